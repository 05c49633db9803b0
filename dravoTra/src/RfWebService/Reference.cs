#pragma warning disable 1591

namespace dravoTra.RfWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class odsProYkOutDto : userInfo {
        
        /// <summary>
        /// odsProYkOutDto extends userInfo, so XmlSerializer writes the inherited members before
        /// these. Within this class, elements follow the declaration order of the properties, so
        /// moving a property moves its element in the output. Each element name is the property
        /// name exactly, so renaming a property renames the element on the wire.
        /// </summary>
        private string areaCodeField;
        
        /// <summary>
        /// The four long counters here (caCnt, ckCnt, wulCnt, xxCnt) have no Specified flag, so
        /// they are always serialized. An untouched instance sends 0 for each. On reading, a
        /// missing element also leaves 0, so a counter that was absent and one that was sent as
        /// zero cannot be told apart.
        /// </summary>
        private long caCntField;
        
        private long ckCntField;
        
        /// <summary>
        /// Backs list. XmlElementAttribute maps the array to repeated sibling list elements with no
        /// wrapping element; for example a two-item array {"A","B"} is written as two list elements
        /// in array order. IsNullable=true makes a null item inside the array appear as a list
        /// element marked xsi:nil rather than being skipped.
        /// </summary>
        private string[] listField;
        
        private string materialCodeField;
        
        private string materialDescField;
        
        private string mesnoField;
        
        /// <summary>
        /// Holds nested instances of this same type, so one object can carry a tree: each child is
        /// written as an odsList element containing its own full set of members, including its own
        /// odsList and the inherited userInfo members. Serialization walks every level, so the
        /// depth and width of this graph set the size of the message.
        /// </summary>
        private odsProYkOutDto[] odsListField;
        
        private string orderOutCodeField;
        
        private string proBarcodeField;
        
        private string regionCodeField;
        
        private string toWdCodeField;
        
        private string toWdlCodeField;
        
        private string toWhCodeField;
        
        private string wdCodeField;
        
        private string wdNameField;
        
        private string whCodeField;
        
        /// <summary>
        /// whCode_old is a separate element from whCode, with the underscore kept in its name.
        /// Nothing in this class copies one value into the other; both are exactly what the caller
        /// or the incoming XML put there.
        /// </summary>
        private string whCode_oldField;
        
        private string whNameField;
        
        private string wlCodeField;
        
        /// <summary>
        /// Like whCode_old, wlCode_old is its own element and is never derived from wlCode inside
        /// this class.
        /// </summary>
        private string wlCode_oldField;
        
        private string wlNameField;
        
        private long wulCntField;
        
        private long xxCntField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string areaCode {
            // Every getter in this file returns the backing field unchanged, so a property yields
            // exactly the reference last assigned by a caller or by the deserializer. A null
            // string is left out of the output entirely rather than written as an empty element.
            get {
                return this.areaCodeField;
            }
            // No validation, trimming or length check happens here. An empty string is still
            // serialized, producing an empty areaCode element, whereas null produces no element at
            // all; callers who need the element omitted must store null.
            set {
                this.areaCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long caCnt {
            // Returns 0 until a value is set or read from XML, since a long field starts at its
            // default and this counter has no Specified flag to mark it as unset.
            get {
                return this.caCntField;
            }
            set {
                this.caCntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long ckCnt {
            // Same rule as caCnt: ckCnt is always written, so storing 0 and never touching the
            // property send identical XML.
            get {
                return this.ckCntField;
            }
            set {
                this.ckCntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("list", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] list {
            // Returns the stored array itself, so a caller who changes items in the returned array
            // changes what the next serialization of this object sends.
            get {
                return this.listField;
            }
            // Assigning null writes no list elements; assigning an empty array also writes none,
            // so the receiver sees the same XML for both.
            set {
                this.listField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialCode {
            get {
                return this.materialCodeField;
            }
            set {
                this.materialCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialDesc {
            get {
                return this.materialDescField;
            }
            set {
                this.materialDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mesno {
            get {
                return this.mesnoField;
            }
            set {
                this.mesnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("odsList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public odsProYkOutDto[] odsList {
            // Returns the stored child array itself; edits to its items show up in the parent's
            // next serialization.
            get {
                return this.odsListField;
            }
            // Assigning null or an empty array omits every odsList element. A null item inside the
            // array is written as an odsList element marked xsi:nil because IsNullable is true.
            set {
                this.odsListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderOutCode {
            get {
                return this.orderOutCodeField;
            }
            set {
                this.orderOutCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string proBarcode {
            get {
                return this.proBarcodeField;
            }
            set {
                this.proBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string regionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string toWdCode {
            // toWdCode, toWdlCode and toWhCode are stored independently of wdCode, wlCode and
            // whCode; this class keeps no link between a to-prefixed value and the similarly named
            // one.
            get {
                return this.toWdCodeField;
            }
            set {
                this.toWdCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string toWdlCode {
            get {
                return this.toWdlCodeField;
            }
            set {
                this.toWdlCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string toWhCode {
            get {
                return this.toWhCodeField;
            }
            set {
                this.toWhCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wdCode {
            // wdCode and wdName are separate strings; setting one never fills in the other.
            get {
                return this.wdCodeField;
            }
            set {
                this.wdCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wdName {
            get {
                return this.wdNameField;
            }
            set {
                this.wdNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string whCode {
            get {
                return this.whCodeField;
            }
            set {
                this.whCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string whCode_old {
            get {
                return this.whCode_oldField;
            }
            set {
                this.whCode_oldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string whName {
            get {
                return this.whNameField;
            }
            set {
                this.whNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wlCode {
            get {
                return this.wlCodeField;
            }
            set {
                this.wlCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wlCode_old {
            get {
                return this.wlCode_oldField;
            }
            set {
                this.wlCode_oldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wlName {
            get {
                return this.wlNameField;
            }
            set {
                this.wlNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long wulCnt {
            // wulCnt has no Specified flag, so it is written on every serialization, as 0 if never
            // set.
            get {
                return this.wulCntField;
            }
            set {
                this.wulCntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long xxCnt {
            // xxCnt follows the same rule as the other long counters: always written, and 0 when
            // absent on input.
            get {
                return this.xxCntField;
            }
            set {
                this.xxCntField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class homePartsInOut : userInfo {
        
        /// <summary>
        /// homePartsInOut also extends userInfo. It mixes strings, which are omitted when null,
        /// with four int members (id, inscanqty, outscanqty, quantity), each of which has a
        /// Specified companion that controls whether its element is sent.
        /// </summary>
        private string add1Field;
        
        private string add2Field;
        
        private string add3Field;
        
        private string add4Field;
        
        private string add5Field;
        
        /// <summary>
        /// Backs id; it stays 0 until set, and its element is written only when idFieldSpecified is
        /// true.
        /// </summary>
        private int idField;
        
        /// <summary>
        /// XmlSerializer pairs this flag with id through the public idSpecified property by name.
        /// On writing it emits id only when the flag is true; on reading it sets the flag to true
        /// when an id element was present. Example: id = 42 with the flag left false sends no id
        /// element at all.
        /// </summary>
        private bool idFieldSpecified;
        
        private string innoteField;
        
        /// <summary>
        /// Backs inscanqty; sent only when inscanqtyFieldSpecified is true.
        /// </summary>
        private int inscanqtyField;
        
        /// <summary>
        /// Companion of inscanqty under the same naming rule as idFieldSpecified; false by default,
        /// so a fresh instance never sends inscanqty.
        /// </summary>
        private bool inscanqtyFieldSpecified;
        
        private string instatusField;
        
        /// <summary>
        /// ischeck is a string, not a bool, so any text can be stored and sent; no mapping to true
        /// or false happens in this class.
        /// </summary>
        private string ischeckField;
        
        private string manufactorcodeField;
        
        private string note1Field;
        
        private string note2Field;
        
        private string oidcodeField;
        
        private string outnoteField;
        
        /// <summary>
        /// Backs outscanqty; like inscanqty, its value is only sent when its own flag is set, and
        /// the two flags are independent of each other.
        /// </summary>
        private int outscanqtyField;
        
        private bool outscanqtyFieldSpecified;
        
        private string outstatusField;
        
        private string partsvcodeField;
        
        private string productcodeField;
        
        private int quantityField;
        
        /// <summary>
        /// Gates quantity. With the flag true, quantity 0 is written as a quantity element holding
        /// 0; with it false, nothing is written, so unlike the counters in odsProYkOutDto a zero
        /// can be told apart from absence.
        /// </summary>
        private bool quantityFieldSpecified;
        
        private string remarkField;
        
        private string suppliervcodeField;
        
        private string ysjField;
        
        private string zgjcodeField;
        
        private string zgjnameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add1 {
            get {
                return this.add1Field;
            }
            set {
                this.add1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add2 {
            get {
                return this.add2Field;
            }
            set {
                this.add2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add3 {
            get {
                return this.add3Field;
            }
            set {
                this.add3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add4 {
            get {
                return this.add4Field;
            }
            set {
                this.add4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add5 {
            get {
                return this.add5Field;
            }
            set {
                this.add5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int id {
            // Reading id after deserialization gives 0 when the element was missing; check
            // idSpecified to know whether 0 was actually sent.
            get {
                return this.idField;
            }
            // Setting id does not set idSpecified. Callers must set both, or the assigned value
            // never reaches the wire.
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            // True after deserialization only if an id element was present in the incoming XML.
            get {
                return this.idFieldSpecified;
            }
            // Setting this true while id is untouched sends id with the value 0.
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string innote {
            // The element name here is innote, all lowercase. XML names are case-sensitive, so
            // this does not match the inNote element of homePartsInOutHis, and data cannot be
            // moved between the two types by element name alone.
            get {
                return this.innoteField;
            }
            set {
                this.innoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int inscanqty {
            // Same as id: 0 both when never set and when the element was missing;
            // inscanqtySpecified tells which.
            get {
                return this.inscanqtyField;
            }
            // Does not set inscanqtySpecified; both must be assigned for the value to be sent.
            set {
                this.inscanqtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inscanqtySpecified {
            // Set to true by the deserializer when an inscanqty element was read.
            get {
                return this.inscanqtyFieldSpecified;
            }
            // Turning this off drops inscanqty from the output even if a non-zero count is stored.
            set {
                this.inscanqtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string instatus {
            get {
                return this.instatusField;
            }
            set {
                this.instatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ischeck {
            get {
                return this.ischeckField;
            }
            set {
                this.ischeckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string manufactorcode {
            get {
                return this.manufactorcodeField;
            }
            set {
                this.manufactorcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string note1 {
            get {
                return this.note1Field;
            }
            set {
                this.note1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string note2 {
            get {
                return this.note2Field;
            }
            set {
                this.note2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oidcode {
            get {
                return this.oidcodeField;
            }
            set {
                this.oidcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outnote {
            get {
                return this.outnoteField;
            }
            set {
                this.outnoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int outscanqty {
            // Returns the stored count; pair the read with outscanqtySpecified to tell a sent zero
            // from an absent element.
            get {
                return this.outscanqtyField;
            }
            // Assigning here leaves outscanqtySpecified as it was, so a count set without the flag
            // is not sent.
            set {
                this.outscanqtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outscanqtySpecified {
            // Reflects whether an outscanqty element was present on input, or whatever the caller
            // last set.
            get {
                return this.outscanqtyFieldSpecified;
            }
            // Independent of inscanqtySpecified; enabling one never enables the other.
            set {
                this.outscanqtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outstatus {
            get {
                return this.outstatusField;
            }
            set {
                this.outstatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partsvcode {
            get {
                return this.partsvcodeField;
            }
            set {
                this.partsvcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productcode {
            get {
                return this.productcodeField;
            }
            set {
                this.productcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int quantity {
            // Returns 0 when quantity was missing from the input; quantitySpecified distinguishes
            // that from an explicit 0.
            get {
                return this.quantityField;
            }
            // Example: quantity = 5 with quantitySpecified left false writes no quantity element;
            // setting the flag true as well writes a quantity element holding 5.
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            // True after reading only if a quantity element was present.
            get {
                return this.quantityFieldSpecified;
            }
            // Must be set by the caller whenever quantity should be sent, including when the value
            // is 0.
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string suppliervcode {
            get {
                return this.suppliervcodeField;
            }
            set {
                this.suppliervcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ysj {
            get {
                return this.ysjField;
            }
            set {
                this.ysjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zgjcode {
            get {
                return this.zgjcodeField;
            }
            set {
                this.zgjcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zgjname {
            get {
                return this.zgjnameField;
            }
            set {
                this.zgjnameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class homePartsInOutHis : userInfo {
        
        /// <summary>
        /// homePartsInOutHis extends userInfo. Three of its members are value types gated by
        /// Specified flags: id and the two DateTime members createdDate and lastUpdateDate; every
        /// other member is a string omitted when null.
        /// </summary>
        private string add1Field;
        
        private string add2Field;
        
        private string add3Field;
        
        private string add4Field;
        
        private string add5Field;
        
        private string barcodeField;
        
        private string createdByField;
        
        /// <summary>
        /// Backs createdDate. XmlSerializer writes DateTime in xsd:dateTime form, and the value's
        /// Kind decides whether a UTC marker, a local offset or no offset is added, so the same
        /// clock time can be read differently by the receiver depending on how it was created.
        /// </summary>
        private System.DateTime createdDateField;
        
        /// <summary>
        /// Gates createdDate. While false, the date is not sent at all, so leaving it false avoids
        /// sending the default DateTime value.
        /// </summary>
        private bool createdDateFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string inNoteField;
        
        /// <summary>
        /// iotype is free text here; this class does not restrict it to any set of values.
        /// </summary>
        private string iotypeField;
        
        private string lastUpdateByField;
        
        /// <summary>
        /// Backs lastUpdateDate; the same Kind and Specified rules as createdDate apply, through
        /// lastUpdateDateFieldSpecified.
        /// </summary>
        private System.DateTime lastUpdateDateField;
        
        /// <summary>
        /// Independent of createdDateFieldSpecified; either date can be sent without the other.
        /// </summary>
        private bool lastUpdateDateFieldSpecified;
        
        private string outNoteField;
        
        private string productcodeField;
        
        private string zgjcodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add1 {
            get {
                return this.add1Field;
            }
            set {
                this.add1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add2 {
            get {
                return this.add2Field;
            }
            set {
                this.add2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add3 {
            get {
                return this.add3Field;
            }
            set {
                this.add3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add4 {
            get {
                return this.add4Field;
            }
            set {
                this.add4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add5 {
            get {
                return this.add5Field;
            }
            set {
                this.add5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDate {
            // Returns DateTime.MinValue if never set or if the element was missing;
            // createdDateSpecified tells which.
            get {
                return this.createdDateField;
            }
            // Stores the value as given, Kind included; no conversion to UTC or local time takes
            // place here.
            set {
                this.createdDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDateSpecified {
            // Set to true by the deserializer when a createdDate element was read.
            get {
                return this.createdDateFieldSpecified;
            }
            // Must be set true alongside createdDate for the date to be written.
            set {
                this.createdDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inNote {
            // The element name is inNote in camel case, which differs from the innote element of
            // homePartsInOut; outNote likewise differs from outnote.
            get {
                return this.inNoteField;
            }
            set {
                this.inNoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string iotype {
            get {
                return this.iotypeField;
            }
            set {
                this.iotypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastUpdateBy {
            get {
                return this.lastUpdateByField;
            }
            set {
                this.lastUpdateByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastUpdateDate {
            // Returns DateTime.MinValue when unset or absent; check lastUpdateDateSpecified before
            // trusting it.
            get {
                return this.lastUpdateDateField;
            }
            // Does not set lastUpdateDateSpecified; assign both to send the date.
            set {
                this.lastUpdateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdateDateSpecified {
            // True after reading only if a lastUpdateDate element was present.
            get {
                return this.lastUpdateDateFieldSpecified;
            }
            // Setting this true without assigning lastUpdateDate sends the default DateTime value.
            set {
                this.lastUpdateDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outNote {
            get {
                return this.outNoteField;
            }
            set {
                this.outNoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productcode {
            get {
                return this.productcodeField;
            }
            set {
                this.productcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zgjcode {
            get {
                return this.zgjcodeField;
            }
            set {
                this.zgjcodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class odsPalletSortingSn : wmsEntity {
        
        /// <summary>
        /// odsPalletSortingSn extends wmsEntity rather than userInfo. Its ten add fields are
        /// declared in the order add1, add10, add2 through add9, and since output follows
        /// declaration order, add10 is written right after add1.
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

        /// <summary>
        /// createdDateBegin and createdDateEnd each have their own Specified flag, so either bound
        /// can be sent alone. Nothing in this class checks that the begin value is not later than
        /// the end value.
        /// </summary>
        private System.DateTime createdDateBeginField;
        
        private bool createdDateBeginFieldSpecified;
        
        private System.DateTime createdDateEndField;
        
        private bool createdDateEndFieldSpecified;
        
        /// <summary>
        /// lastUpdDateBegin and lastUpdDateEnd follow the same pattern: independent flags and no
        /// ordering check between the two.
        /// </summary>
        private System.DateTime lastUpdDateBeginField;
        
        private bool lastUpdDateBeginFieldSpecified;
        
        private System.DateTime lastUpdDateEndField;
        
        private bool lastUpdDateEndFieldSpecified;
        
        private string mac_IdField;
        
        /// <summary>
        /// Backs orderNo, written as repeated orderNo elements with no wrapping element; a null
        /// item appears as an element marked xsi:nil.
        /// </summary>
        private string[] orderNoField;
        
        /// <summary>
        /// Backs palletSortId, a long that is sent only when palletSortIdFieldSpecified is true.
        /// </summary>
        private long palletSortIdField;
        
        private bool palletSortIdFieldSpecified;
        
        private string productCodeField;
        
        private string productStatusField;
        
        /// <summary>
        /// Unlike the counters in odsProYkOutDto, this long has a Specified flag, so a qty of 0 is
        /// only sent when qtySpecified is true.
        /// </summary>
        private long qtyField;
        
        private bool qtyFieldSpecified;
        
        private string regionCodeField;
        
        /// <summary>
        /// rowId is gated the same way; a fresh instance sends no rowId element.
        /// </summary>
        private long rowIdField;
        
        private bool rowIdFieldSpecified;
        
        private string tdColumnField;
        
        /// <summary>
        /// trackNo and trackeNo are two separate elements with differing names; setting one leaves
        /// the other untouched, and the receiver sees them as different fields.
        /// </summary>
        private string trackNoField;
        
        private string trackeNoField;
        
        private string whCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add1 {
            get {
                return this.add1Field;
            }
            set {
                this.add1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add10 {
            get {
                return this.add10Field;
            }
            set {
                this.add10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add2 {
            get {
                return this.add2Field;
            }
            set {
                this.add2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add3 {
            get {
                return this.add3Field;
            }
            set {
                this.add3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add4 {
            get {
                return this.add4Field;
            }
            set {
                this.add4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add5 {
            get {
                return this.add5Field;
            }
            set {
                this.add5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add6 {
            get {
                return this.add6Field;
            }
            set {
                this.add6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add7 {
            get {
                return this.add7Field;
            }
            set {
                this.add7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add8 {
            get {
                return this.add8Field;
            }
            set {
                this.add8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add9 {
            get {
                return this.add9Field;
            }
            set {
                this.add9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string areaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDateBegin {
            // Returns DateTime.MinValue until set or read; createdDateBeginSpecified shows whether
            // it was present.
            get {
                return this.createdDateBeginField;
            }
            // Stores the value with its Kind unchanged; see createdDateBeginSpecified for when it
            // is sent.
            set {
                this.createdDateBeginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDateBeginSpecified {
            // True after reading only if a createdDateBegin element was present.
            get {
                return this.createdDateBeginFieldSpecified;
            }
            // Must be true for createdDateBegin to be written; createdDateEnd is governed by its
            // own flag.
            set {
                this.createdDateBeginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDateEnd {
            // Same rules as createdDateBegin, through createdDateEndSpecified.
            get {
                return this.createdDateEndField;
            }
            set {
                this.createdDateEndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDateEndSpecified {
            // Independent of createdDateBeginSpecified; sending only the end bound is possible.
            get {
                return this.createdDateEndFieldSpecified;
            }
            set {
                this.createdDateEndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastUpdDateBegin {
            // Returns DateTime.MinValue until set or read from XML.
            get {
                return this.lastUpdDateBeginField;
            }
            set {
                this.lastUpdDateBeginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdDateBeginSpecified {
            // Gates lastUpdDateBegin on output and records its presence on input.
            get {
                return this.lastUpdDateBeginFieldSpecified;
            }
            set {
                this.lastUpdDateBeginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastUpdDateEnd {
            get {
                return this.lastUpdDateEndField;
            }
            set {
                this.lastUpdDateEndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdDateEndSpecified {
            // Gates lastUpdDateEnd in the same way, separately from the begin flag.
            get {
                return this.lastUpdDateEndFieldSpecified;
            }
            set {
                this.lastUpdDateEndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mac_Id {
            get {
                return this.mac_IdField;
            }
            set {
                this.mac_IdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("orderNo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] orderNo {
            // Returns the stored array itself, so changes to its items show up in the next
            // serialization.
            get {
                return this.orderNoField;
            }
            // Assigning null or an empty array writes no orderNo elements.
            set {
                this.orderNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long palletSortId {
            // Returns 0 when never set or when the element was missing; palletSortIdSpecified
            // tells which.
            get {
                return this.palletSortIdField;
            }
            // Does not set palletSortIdSpecified; set both for the value to be sent.
            set {
                this.palletSortIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool palletSortIdSpecified {
            // Set to true by the deserializer when a palletSortId element was read.
            get {
                return this.palletSortIdFieldSpecified;
            }
            set {
                this.palletSortIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productStatus {
            get {
                return this.productStatusField;
            }
            set {
                this.productStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long qty {
            // Returns 0 both for an absent qty and for an explicit zero; qtySpecified separates
            // the cases.
            get {
                return this.qtyField;
            }
            // Example: qty = 0 with qtySpecified true writes a qty element holding 0; with the
            // flag false, no qty element is written.
            set {
                this.qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtySpecified {
            // True after reading only if a qty element was present.
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string regionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long rowId {
            // Returns 0 until set or read; rowIdSpecified shows whether a value actually arrived.
            get {
                return this.rowIdField;
            }
            set {
                this.rowIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rowIdSpecified {
            // Gates rowId: the element is written only while this is true.
            get {
                return this.rowIdFieldSpecified;
            }
            set {
                this.rowIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdColumn {
            get {
                return this.tdColumnField;
            }
            set {
                this.tdColumnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trackNo {
            // Returns the trackNo string only; trackeNo is not consulted.
            get {
                return this.trackNoField;
            }
            set {
                this.trackNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trackeNo {
            // Returns the trackeNo string only; trackNo is not consulted.
            get {
                return this.trackeNoField;
            }
            set {
                this.trackeNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string whCode {
            // Returns whCode; null here means no whCode element is written.
            get {
                return this.whCodeField;
            }
            set {
                this.whCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class fConfirm {
        
        /// <summary>
        /// fConfirm has no base class and one member: the odsProSjOrderInSn object is written as a
        /// single unqualified param child element. Leaving it null omits that element, so the
        /// fConfirm element is sent with no children.
        /// </summary>
        private odsProSjOrderInSn paramField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public odsProSjOrderInSn param {
            // Returns the stored object itself, so edits a caller makes to it change what is sent.
            get {
                return this.paramField;
            }
            // Storing null drops the param element from the output; no check is made on the
            // assigned object.
            set {
                this.paramField = value;
            }
        }
    }
}

#pragma warning restore 1591
