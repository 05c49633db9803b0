/*
 * Defines the XML data contracts that one web service uses to exchange order-loading data.
 * orderLoadWl is the top-level record. It holds repeated band, boxNo and orderLoadPc records as
 * unwrapped child elements, plus a supplyRule value of type serialSupplyRule. XmlSerializer maps
 * each public property to a child element in the type's declared namespace, and every element uses
 * the unqualified form, so child names carry no namespace prefix. The classes hold no logic: each
 * property only reads or writes its backing field, so any validation or consistency between
 * records is left to callers. Each value-typed member has a Specified flag that decides whether
 * its element appears at all, and callers must set that flag along with the value.
 */
namespace dravoTra.RfWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public partial class orderLoadWl {
        
        /// <summary>
        /// Backing store for the band property of the top-level order record. No constructor is
        /// declared, so XmlSerializer uses the compiler's parameterless one to create instances
        /// when reading. Adding a constructor with parameters would also need an explicit
        /// parameterless one, or deserialization stops working.
        /// </summary>
        private band[] bandField;
        
        /// <summary>
        /// Holds only the number. Whether it is sent is decided by barLowerFieldSpecified, because
        /// an int defaults to 0 and a receiver could not otherwise tell an absent value from a real
        /// zero.
        /// </summary>
        private int barLowerField;
        
        /// <summary>
        /// Starts false. A freshly built object therefore omits barLower from the XML even after
        /// barLower is assigned, until barLowerSpecified is also set to true.
        /// </summary>
        private bool barLowerFieldSpecified;
        
        private int barUpperField;
        
        private bool barUpperFieldSpecified;
        
        /// <summary>
        /// Same value-plus-flag pairing as barLowerField. Nothing in this class compares barbeg
        /// with barend, or barLower with barUpper, so any range rule between them lives in the code
        /// that fills or reads them.
        /// </summary>
        private int barbegField;
        
        private bool barbegFieldSpecified;
        
        private int barendField;
        
        private bool barendFieldSpecified;
        
        /// <summary>
        /// String members have no Specified partner. A null string leaves its element out, while an
        /// empty string writes an empty element, so a receiver can tell the two apart.
        /// </summary>
        private string bolExpField;
        
        /// <summary>
        /// Stays null until a caller or the deserializer assigns an array. Code that loops over
        /// boxno needs a null check first.
        /// </summary>
        private boxNo[] boxnoField;
        
        private string flag69Field;
        
        private string gzdescField;
        
        private string illegalCharField;
        
        private string instockPeriodField;
        
        private string legalityField;
        
        private string middleCharField;
        
        /// <summary>
        /// Although the name says List, this is an array. Adding an entry means building a new,
        /// larger array and assigning it back through orderLoadPcList.
        /// </summary>
        private orderLoadPc[] orderLoadPcListField;
        
        private string orderfromField;
        
        private string packageCodeField;
        
        private string prefixField;
        
        private string productCodeField;
        
        private string productDescribingField;
        
        private string remarkField;
        
        private string sn69Field;
        
        private string standardField;
        
        private string subDestinationField;
        
        private string suffixField;
        
        /// <summary>
        /// Has no Specified flag of its own. How it is written depends on the serialSupplyRule
        /// type.
        /// </summary>
        private serialSupplyRule supplyRuleField;
        
        private string tdNoField;
        
        private string unitField;
        
        private string validDateField;
        
        private string validDateControlField;
        
        private string validDateTypeField;
        
        /// <summary>
        /// Paired with ygcjFieldSpecified in the same way as barLowerField. It is a separate value
        /// from the ygcjField held by each orderLoadPc.
        /// </summary>
        private int ygcjField;
        
        private bool ygcjFieldSpecified;
        
        private int yicjField;
        
        private bool yicjFieldSpecified;
        
        /// <summary>
        /// Because the attribute sits on an array, each item becomes its own band sibling element
        /// directly inside this record, with no wrapper element. A null array writes nothing, and
        /// IsNullable lets a null entry inside the array be written as an element marked nil
        /// instead of being dropped. The property shares its name with its element type, and C#
        /// resolves band[] in the declaration to the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("band", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public band[] band {
            get {
                // Returns the stored array reference. Changes a caller makes to its items are seen
                // through this record too.
                return this.bandField;
            }
            // Accepts any array, including null or an empty one, without checks. The serializer
            // then writes that many band elements, or none.
            set {
                this.bandField = value;
            }
        }
        
        /// <summary>
        /// Written only when barLowerSpecified is true. When reading, XmlSerializer sets
        /// barLowerSpecified to true if the element is present. Example: barLower = 5 with
        /// barLowerSpecified left false sends no barLower element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int barLower {
            get {
                return this.barLowerField;
            }
            set {
                this.barLowerField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML itself. XmlSerializer recognises it by the
        /// member-name-plus-Specified pattern and uses it only to gate the barLower element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool barLowerSpecified {
            get {
                return this.barLowerFieldSpecified;
            }
            set {
                this.barLowerFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Follows the same rule as barLower: the element appears only when barUpperSpecified is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int barUpper {
            get {
                return this.barUpperField;
            }
            set {
                this.barUpperField = value;
            }
        }
        
        /// <summary>
        /// Must be set to true together with barUpper. Otherwise the assigned value never reaches
        /// the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool barUpperSpecified {
            get {
                return this.barUpperFieldSpecified;
            }
            set {
                this.barUpperFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Gated by barbegSpecified. When the element is absent on read, barbeg stays 0 and
        /// barbegSpecified stays false, so check the flag before trusting a 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int barbeg {
            get {
                return this.barbegField;
            }
            set {
                this.barbegField = value;
            }
        }
        
        /// <summary>
        /// Set to true by the deserializer when a barbeg element was present, which tells the
        /// caller the barbeg value is real.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool barbegSpecified {
            get {
                return this.barbegFieldSpecified;
            }
            set {
                this.barbegFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Gated by barendSpecified. No ordering against barbeg is enforced here, so barend may be
        /// smaller than barbeg.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int barend {
            get {
                return this.barendField;
            }
            set {
                this.barendField = value;
            }
        }
        
        /// <summary>
        /// Starts false. Setting barend alone does not put the element into the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool barendSpecified {
            get {
                return this.barendFieldSpecified;
            }
            set {
                this.barendFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Held as plain text and passed through unchanged; no parsing happens in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bolExp {
            get {
                return this.bolExpField;
            }
            set {
                this.bolExpField = value;
            }
        }
        
        /// <summary>
        /// The XML element name is boxno, which differs in case from the type name boxNo. XML names
        /// are case-sensitive, so the string in the attribute is what must match the service's
        /// elements. Repeated boxno elements sit directly in this record with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("boxno", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public boxNo[] boxno {
            get {
                return this.boxnoField;
            }
            set {
                this.boxnoField = value;
            }
        }
        
        /// <summary>
        /// Kept as text, so nothing in this class checks the content of flag69 or its relation to
        /// sn69.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flag69 {
            get {
                return this.flag69Field;
            }
            set {
                this.flag69Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gzdesc {
            get {
                return this.gzdescField;
            }
            set {
                this.gzdescField = value;
            }
        }
        
        /// <summary>
        /// prefix, middleChar, suffix and illegalChar are independent strings here. This class
        /// never joins them or checks one against another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string illegalChar {
            get {
                return this.illegalCharField;
            }
            set {
                this.illegalCharField = value;
            }
        }
        
        /// <summary>
        /// A value with the same name exists on each orderLoadPc. The copies are separate, and
        /// nothing here keeps them in step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string instockPeriod {
            get {
                return this.instockPeriodField;
            }
            set {
                this.instockPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string legality {
            get {
                return this.legalityField;
            }
            set {
                this.legalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string middleChar {
            get {
                return this.middleCharField;
            }
            set {
                this.middleCharField = value;
            }
        }
        
        /// <summary>
        /// Written as repeated orderLoadPcList elements, each holding the content of one
        /// orderLoadPc, with no wrapper element. As with band, IsNullable lets a null array entry
        /// appear as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("orderLoadPcList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public orderLoadPc[] orderLoadPcList {
            get {
                return this.orderLoadPcListField;
            }
            set {
                this.orderLoadPcListField = value;
            }
        }
        
        /// <summary>
        /// Also declared on orderLoadPc. Each record carries its own copy, and both are sent as
        /// given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderfrom {
            get {
                return this.orderfromField;
            }
            set {
                this.orderfromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string packageCode {
            get {
                return this.packageCodeField;
            }
            set {
                this.packageCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prefix {
            get {
                return this.prefixField;
            }
            set {
                this.prefixField = value;
            }
        }
        
        /// <summary>
        /// productCode appears on this record, on each band and on each orderLoadPc. No code here
        /// checks that they agree.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productDescribing {
            get {
                return this.productDescribingField;
            }
            set {
                this.productDescribingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sn69 {
            get {
                return this.sn69Field;
            }
            set {
                this.sn69Field = value;
            }
        }
        
        /// <summary>
        /// Free text, with no length or format enforced in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string standard {
            get {
                return this.standardField;
            }
            set {
                this.standardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string subDestination {
            get {
                return this.subDestinationField;
            }
            set {
                this.subDestinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string suffix {
            get {
                return this.suffixField;
            }
            set {
                this.suffixField = value;
            }
        }
        
        /// <summary>
        /// Its element layout comes from the serialSupplyRule type, and like other members it is
        /// written in declaration order among its siblings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serialSupplyRule supplyRule {
            get {
                return this.supplyRuleField;
            }
            set {
                this.supplyRuleField = value;
            }
        }
        
        /// <summary>
        /// Also present on each band. The band copy is not filled from this one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdNo {
            get {
                return this.tdNoField;
            }
            set {
                this.tdNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <summary>
        /// Dates here are plain strings, so they pass through exactly as given. By contrast, band's
        /// createdDate and lastUpdDate are DateTime values that XmlSerializer formats and parses as
        /// xs:dateTime, and a badly formed date string is not caught in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string validDate {
            get {
                return this.validDateField;
            }
            set {
                this.validDateField = value;
            }
        }
        
        /// <summary>
        /// Stored as free text; no set of allowed values is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string validDateControl {
            get {
                return this.validDateControlField;
            }
            set {
                this.validDateControlField = value;
            }
        }
        
        /// <summary>
        /// Like validDate, this is text only. Any interpretation of the type happens outside this
        /// class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string validDateType {
            get {
                return this.validDateTypeField;
            }
            set {
                this.validDateTypeField = value;
            }
        }
        
        /// <summary>
        /// Written only when ygcjSpecified is true. Example: ygcj = 3 with the flag false sends
        /// nothing, and after a read ygcj is 0 whenever the element was missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ygcj {
            get {
                return this.ygcjField;
            }
            set {
                this.ygcjField = value;
            }
        }
        
        /// <summary>
        /// Set to true by the deserializer when ygcj was present. It must be set by hand when
        /// building a request.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ygcjSpecified {
            get {
                return this.ygcjFieldSpecified;
            }
            set {
                this.ygcjFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Gated by yicjSpecified in the same way as ygcj.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int yicj {
            get {
                return this.yicjField;
            }
            set {
                this.yicjField = value;
            }
        }
        
        /// <summary>
        /// The last flag in this record. Like the other Specified members it is never serialized
        /// itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yicjSpecified {
            get {
                return this.yicjFieldSpecified;
            }
            set {
                this.yicjFieldSpecified = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public partial class band {
        
        /// <summary>
        /// Backing store for activeFlag on one band record; orderLoadWl carries any number of these
        /// in its band array. Apart from createdDate, lastUpdDate and printSeq, every member is a
        /// string, so a null field is simply left out when written.
        /// </summary>
        private string activeFlagField;
        
        /// <summary>
        /// add1 to add10 are ten free-text slots. No meaning or format is enforced here.
        /// </summary>
        private string add1Field;
        
        private string add10Field;
        
        private string add2Field;
        
        private string add3Field;
        
        private string add4Field;
        
        private string add5Field;
        
        private string add6Field;
        
        private string add7Field;
        
        private string add8Field;
        
        private string add9Field;
        
        private string areaCodeField;
        
        private string barcodeField;
        
        private string createdByField;
        
        /// <summary>
        /// A DateTime defaults to DateTime.MinValue. createdDateFieldSpecified controls whether
        /// that default, or any value, is sent.
        /// </summary>
        private System.DateTime createdDateField;
        
        private bool createdDateFieldSpecified;
        
        private string custCodeField;
        
        private string handoverCodeField;
        
        private string kddNoField;
        
        private string lastUpdByField;
        
        private System.DateTime lastUpdDateField;
        
        private bool lastUpdDateFieldSpecified;
        
        /// <summary>
        /// A long, so sequence values beyond the int range fit. It is gated by its own Specified
        /// flag.
        /// </summary>
        private long printSeqField;
        
        private bool printSeqFieldSpecified;
        
        private string productCodeField;
        
        private string productStatusField;
        
        private string regionCodeField;
        
        private string signIdField;
        
        private string signNumField;
        
        private string tdItemField;
        
        private string tdNoField;
        
        private string userNameField;
        
        private string whCodeField;
        
        private string workareaCodeField;
        
        /// <summary>
        /// Elements are written in the order the properties are declared. Moving a property changes
        /// where its element appears in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string activeFlag {
            get {
                return this.activeFlagField;
            }
            set {
                this.activeFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add1 {
            get {
                return this.add1Field;
            }
            set {
                this.add1Field = value;
            }
        }
        
        /// <summary>
        /// add10 is declared between add1 and add2, so its element is written in that position, not
        /// after add9.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add10 {
            get {
                return this.add10Field;
            }
            set {
                this.add10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add2 {
            get {
                return this.add2Field;
            }
            set {
                this.add2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add3 {
            get {
                return this.add3Field;
            }
            set {
                this.add3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add4 {
            get {
                return this.add4Field;
            }
            set {
                this.add4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add5 {
            get {
                return this.add5Field;
            }
            set {
                this.add5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add6 {
            get {
                return this.add6Field;
            }
            set {
                this.add6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add7 {
            get {
                return this.add7Field;
            }
            set {
                this.add7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add8 {
            get {
                return this.add8Field;
            }
            set {
                this.add8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add9 {
            get {
                return this.add9Field;
            }
            set {
                this.add9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string areaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <summary>
        /// Serialized as xs:dateTime only when createdDateSpecified is true. Otherwise the element
        /// is skipped and no MinValue date is sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        /// <summary>
        /// When reading, this becomes true only if a createdDate element was present. When it is
        /// false, createdDate holds its default.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDateSpecified {
            get {
                return this.createdDateFieldSpecified;
            }
            set {
                this.createdDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custCode {
            get {
                return this.custCodeField;
            }
            set {
                this.custCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string handoverCode {
            get {
                return this.handoverCodeField;
            }
            set {
                this.handoverCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kddNo {
            get {
                return this.kddNoField;
            }
            set {
                this.kddNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastUpdBy {
            get {
                return this.lastUpdByField;
            }
            set {
                this.lastUpdByField = value;
            }
        }
        
        /// <summary>
        /// Same gating as createdDate. Nothing here requires lastUpdDate to be on or after
        /// createdDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastUpdDate {
            get {
                return this.lastUpdDateField;
            }
            set {
                this.lastUpdDateField = value;
            }
        }
        
        /// <summary>
        /// Must be set to true together with lastUpdDate, or the update time is left out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdDateSpecified {
            get {
                return this.lastUpdDateFieldSpecified;
            }
            set {
                this.lastUpdDateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written only when printSeqSpecified is true. A 0 read back with the flag false means the
        /// element was absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long printSeq {
            get {
                return this.printSeqField;
            }
            set {
                this.printSeqField = value;
            }
        }
        
        /// <summary>
        /// Gates printSeq, the only long in these records.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool printSeqSpecified {
            get {
                return this.printSeqFieldSpecified;
            }
            set {
                this.printSeqFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A separate copy from orderLoadWl's productCode. Filling one does not fill the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productStatus {
            get {
                return this.productStatusField;
            }
            set {
                this.productStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string regionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string signId {
            get {
                return this.signIdField;
            }
            set {
                this.signIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string signNum {
            get {
                return this.signNumField;
            }
            set {
                this.signNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdItem {
            get {
                return this.tdItemField;
            }
            set {
                this.tdItemField = value;
            }
        }
        
        /// <summary>
        /// Shares its name with the parent record's tdNo but is stored independently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdNo {
            get {
                return this.tdNoField;
            }
            set {
                this.tdNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <summary>
        /// Also present on orderLoadPc as a separate value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string whCode {
            get {
                return this.whCodeField;
            }
            set {
                this.whCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string workareaCode {
            get {
                return this.workareaCodeField;
            }
            set {
                this.workareaCodeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public partial class boxNo {
        
        /// <summary>
        /// Backing store for boxCode on one boxNo, a pair of strings for one box that orderLoadWl
        /// holds in its boxno array. Either string may be null, and it is then left out when
        /// written.
        /// </summary>
        private string boxCodeField;
        
        private string packageCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string boxCode {
            get {
                return this.boxCodeField;
            }
            set {
                this.boxCodeField = value;
            }
        }
        
        /// <summary>
        /// Also declared on orderLoadWl. The box entry keeps its own value, unchecked against the
        /// parent's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string packageCode {
            get {
                return this.packageCodeField;
            }
            set {
                this.packageCodeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public partial class orderLoadPc {
        
        /// <summary>
        /// Backing store for add10 on one orderLoadPc, a line of orderLoadWl's orderLoadPcList.
        /// Every member except ygcj and yicj is a string, so quantities such as qut and
        /// palletsortingqty travel as text. Any numeric parsing, and handling of its failures,
        /// falls to the caller.
        /// </summary>
        private string add10Field;
        
        private string bahscField;
        
        private string batchField;
        
        private string custCodeField;
        
        private string goodsBindFlagField;
        
        private string instockPeriodField;
        
        private string orderItemField;
        
        private string orderNoField;
        
        private string orderfromField;
        
        private string palletsortingqtyField;
        
        private string plCodeField;
        
        private string productCodeField;
        
        private string productDescField;
        
        private string qutField;
        
        private string rksnflagField;
        
        private string snflagField;
        
        private string standardField;
        
        private string subDestinationField;
        
        private string synOrderField;
        
        private string unitField;
        
        private string userdefined1Field;
        
        private string validDateField;
        
        private string validDateControlField;
        
        private string validDateTypeField;
        
        private string whCodeField;
        
        private int ygcjField;
        
        private bool ygcjFieldSpecified;
        
        private int yicjField;
        
        private bool yicjFieldSpecified;
        
        /// <summary>
        /// Only add10 exists here, without the add1 to add9 slots that band has.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add10 {
            get {
                return this.add10Field;
            }
            set {
                this.add10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bahsc {
            get {
                return this.bahscField;
            }
            set {
                this.bahscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string batch {
            get {
                return this.batchField;
            }
            set {
                this.batchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custCode {
            get {
                return this.custCodeField;
            }
            set {
                this.custCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string goodsBindFlag {
            get {
                return this.goodsBindFlagField;
            }
            set {
                this.goodsBindFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string instockPeriod {
            get {
                return this.instockPeriodField;
            }
            set {
                this.instockPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderItem {
            get {
                return this.orderItemField;
            }
            set {
                this.orderItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderNo {
            get {
                return this.orderNoField;
            }
            set {
                this.orderNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderfrom {
            get {
                return this.orderfromField;
            }
            set {
                this.orderfromField = value;
            }
        }
        
        /// <summary>
        /// A quantity held as text. null omits the element, "" writes an empty one, and "0" writes
        /// the digit, three cases a receiver sees differently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string palletsortingqty {
            get {
                return this.palletsortingqtyField;
            }
            set {
                this.palletsortingqtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string plCode {
            get {
                return this.plCodeField;
            }
            set {
                this.plCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productDesc {
            get {
                return this.productDescField;
            }
            set {
                this.productDescField = value;
            }
        }
        
        /// <summary>
        /// A string like palletsortingqty, so a non-numeric value is accepted here without error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string qut {
            get {
                return this.qutField;
            }
            set {
                this.qutField = value;
            }
        }
        
        /// <summary>
        /// rksnflag and snflag are plain strings. No set of allowed flag values is enforced in this
        /// class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rksnflag {
            get {
                return this.rksnflagField;
            }
            set {
                this.rksnflagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string snflag {
            get {
                return this.snflagField;
            }
            set {
                this.snflagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string standard {
            get {
                return this.standardField;
            }
            set {
                this.standardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string subDestination {
            get {
                return this.subDestinationField;
            }
            set {
                this.subDestinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string synOrder {
            get {
                return this.synOrderField;
            }
            set {
                this.synOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userdefined1 {
            get {
                return this.userdefined1Field;
            }
            set {
                this.userdefined1Field = value;
            }
        }
        
        /// <summary>
        /// Text, as on the parent record. It may differ from orderLoadWl's validDate, since nothing
        /// here links the two.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string validDate {
            get {
                return this.validDateField;
            }
            set {
                this.validDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string validDateControl {
            get {
                return this.validDateControlField;
            }
            set {
                this.validDateControlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string validDateType {
            get {
                return this.validDateTypeField;
            }
            set {
                this.validDateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string whCode {
            get {
                return this.whCodeField;
            }
            set {
                this.whCodeField = value;
            }
        }
        
        /// <summary>
        /// Gated by ygcjSpecified, separately from the parent record's ygcj and its flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ygcj {
            get {
                return this.ygcjField;
            }
            set {
                this.ygcjField = value;
            }
        }
        
        /// <summary>
        /// Must be set to true for ygcj to be sent. It is set on read when the element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ygcjSpecified {
            get {
                return this.ygcjFieldSpecified;
            }
            set {
                this.ygcjFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written only when yicjSpecified is true. Left at 0 when absent from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int yicj {
            get {
                return this.yicjField;
            }
            set {
                this.yicjField = value;
            }
        }
        
        /// <summary>
        /// The final Specified flag. Like the others it is excluded from the XML by XmlIgnore and
        /// only gates yicj.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yicjSpecified {
            get {
                return this.yicjFieldSpecified;
            }
            set {
                this.yicjFieldSpecified = value;
            }
        }
    }
}
