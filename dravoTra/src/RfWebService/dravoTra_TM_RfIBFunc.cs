#pragma warning disable 1591

namespace dravoTra.RfWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Flat payload that queryOdsPalletSorting carries as its only child. XmlType places the type
    /// in the service namespace, DebuggerStepThrough makes the debugger step over its accessors,
    /// and DesignerCategory("code") opens the class as code rather than in a designer. There is no
    /// constructor, so a new instance starts with null strings, false bools, zero numbers and
    /// default(DateTime) dates. Each of these is then serialized under its own rule.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class odsPalletSortingInputDTO {
        
        /// <summary>
        /// String members are sent as given, with no trimming or format check. XmlSerializer leaves
        /// a null string's element out of the message entirely, so clearing a string removes it
        /// from the request rather than sending it empty.
        /// </summary>
        private string activeFlagField;
        
        private string areaCodeField;
        
        private string barcodeField;
        
        /// <summary>
        /// This bool has no companion Specified flag, so it is always serialized. An instance that
        /// never set it sends false, and the receiver cannot tell "not set" apart from an explicit
        /// false.
        /// </summary>
        private bool collectSnField;
        
        private string cosmoTypeField;
        
        /// <summary>
        /// createBy and createdBy are separate fields, and setting one never fills the other. Both
        /// elements are sent independently, so a caller must set whichever one the receiver reads.
        /// </summary>
        private string createByField;
        
        private string createdByField;
        
        private string createdByNameField;
        
        /// <summary>
        /// Holds the value only. Whether it reaches the wire depends on createdDateFieldSpecified,
        /// and a DateTime left at default is still a valid value the serializer could write.
        /// </summary>
        private System.DateTime createdDateField;
        
        /// <summary>
        /// Gate for createdDate, read by XmlSerializer through the name pattern member plus
        /// Specified. If createdDate is set but this stays false, the createdDate element is
        /// omitted. When XML is read in, the serializer sets it true only if the element was
        /// present. If the element is absent, it stays false and createdDate keeps
        /// default(DateTime).
        /// </summary>
        private bool createdDateFieldSpecified;
        
        /// <summary>
        /// The upper and lower bounds each have their own flag. Setting createdDateMin with its
        /// flag true while createdDateMaxFieldSpecified stays false sends only the lower bound
        /// element.
        /// </summary>
        private System.DateTime createdDateMaxField;
        
        private bool createdDateMaxFieldSpecified;
        
        /// <summary>
        /// String forms sit alongside the DateTime forms with no link between them. Assigning
        /// createdDateMax never updates createdDateMaxStr, and the reverse is also true, so both
        /// can travel with different contents.
        /// </summary>
        private string createdDateMaxStrField;
        
        private System.DateTime createdDateMinField;
        
        private bool createdDateMinFieldSpecified;
        
        private string createdDateMinStrField;
        
        private string createdDateStrField;
        
        /// <summary>
        /// factoryCode and sapFactoryCode are independent strings. Neither is derived from the
        /// other here.
        /// </summary>
        private string factoryCodeField;
        
        /// <summary>
        /// The gmtCreate group repeats the createdDate pattern: a value, a Specified flag, and Min
        /// and Max bounds each with their own flag. Unlike createdDate, it has only one string
        /// form, gmtCreateStr, and no string forms for its bounds.
        /// </summary>
        private System.DateTime gmtCreateField;
        
        private bool gmtCreateFieldSpecified;
        
        private System.DateTime gmtCreateMaxField;
        
        private bool gmtCreateMaxFieldSpecified;
        
        private System.DateTime gmtCreateMinField;
        
        private bool gmtCreateMinFieldSpecified;
        
        /// <summary>
        /// Plain string beside gmtCreate. It is sent whenever non-null, whatever
        /// gmtCreateFieldSpecified says.
        /// </summary>
        private string gmtCreateStrField;
        
        /// <summary>
        /// Same gating as gmtCreate. gmtModified, gmtModifiedMax and gmtModifiedMin each need their
        /// own flag set true before they are written.
        /// </summary>
        private System.DateTime gmtModifiedField;
        
        private bool gmtModifiedFieldSpecified;
        
        private System.DateTime gmtModifiedMaxField;
        
        private bool gmtModifiedMaxFieldSpecified;
        
        private System.DateTime gmtModifiedMinField;
        
        private bool gmtModifiedMinFieldSpecified;
        
        private string gmtModifiedStrField;
        
        /// <summary>
        /// lastModifiedBy, lastUpdBy and lastUpdByName are three unrelated stores. Filling one
        /// leaves the others null, and their elements are then omitted.
        /// </summary>
        private string lastModifiedByField;
        
        private string lastUpdByField;
        
        private string lastUpdByNameField;
        
        /// <summary>
        /// The lastUpdDate group follows the same value, flag and bounds layout as createdDate,
        /// with lastUpdDateStr as its only string form.
        /// </summary>
        private System.DateTime lastUpdDateField;
        
        private bool lastUpdDateFieldSpecified;
        
        private System.DateTime lastUpdDateMaxField;
        
        private bool lastUpdDateMaxFieldSpecified;
        
        private System.DateTime lastUpdDateMinField;
        
        private bool lastUpdDateMinFieldSpecified;
        
        private string lastUpdDateStrField;
        
        /// <summary>
        /// Like collectSn, this bool has no Specified flag and is always written, false by default.
        /// </summary>
        private bool manageSnField;
        
        private string operateTypeField;
        
        /// <summary>
        /// page and rows are ints with no Specified flag, so both are always sent. A caller that
        /// never sets them sends 0 for each, and any meaning of 0 is up to the receiver.
        /// </summary>
        private int pageField;
        
        /// <summary>
        /// Long ids with no Specified flag are always serialized. An unset palletSortId goes out as
        /// 0, not as a missing element.
        /// </summary>
        private long palletSortIdField;
        
        private string productCodeField;
        
        /// <summary>
        /// qty is a long with no flag, so a quantity of 0 and an unset quantity produce identical
        /// XML.
        /// </summary>
        private long qtyField;
        
        private string regionCodeField;
        
        private string remarkField;
        
        /// <summary>
        /// rowId follows the same rule: it is always written, and 0 when unset.
        /// </summary>
        private long rowIdField;
        
        private int rowsField;
        
        private string sapFactoryCodeField;
        
        private string schemaField;
        
        private string serialNoField;
        
        private string shelfAreaField;
        
        /// <summary>
        /// sign is carried as an opaque string. Nothing in this class computes or checks it.
        /// </summary>
        private string signField;
        
        /// <summary>
        /// A second long id that is always written. Its value of 0 when unset cannot be told apart
        /// from an explicit 0.
        /// </summary>
        private long sourcePalletSortIdField;
        
        /// <summary>
        /// sourceTrackNo, targetTrackNo and trackNo are three separate strings, and none is derived
        /// from another.
        /// </summary>
        private string sourceTrackNoField;
        
        private string targetTrackNoField;
        
        private string trackNoField;
        
        /// <summary>
        /// user and userId are kept separately. Setting one does not populate the other.
        /// </summary>
        private string userField;
        
        /// <summary>
        /// The ten userDefined fields follow ordinal text order of their names. That order puts
        /// userDefined10 between userDefined1 and userDefined2.
        /// </summary>
        private string userDefined1Field;
        
        private string userDefined10Field;
        
        private string userDefined2Field;
        
        private string userDefined3Field;
        
        private string userDefined4Field;
        
        private string userDefined5Field;
        
        private string userDefined6Field;
        
        private string userDefined7Field;
        
        private string userDefined8Field;
        
        private string userDefined9Field;
        
        private string userIdField;
        
        private string whCodeField;
        
        /// <summary>
        /// Form=Unqualified writes the child element without the service namespace. Only the
        /// enclosing type carries the namespace from XmlType, and every property below uses the
        /// same form.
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

        /// <summary>
        /// Backs the always-sent collectSn element. There is no way to leave it out of the XML
        /// short of changing the member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool collectSn {
            get {
                return this.collectSnField;
            }
            set {
                this.collectSnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cosmoType {
            get {
                return this.cosmoTypeField;
            }
            set {
                this.cosmoTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createBy {
            get {
                return this.createByField;
            }
            set {
                this.createByField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdByName {
            get {
                return this.createdByNameField;
            }
            set {
                this.createdByNameField = value;
            }
        }
        
        /// <summary>
        /// Assigning this property alone does not put createdDate on the wire. createdDateSpecified
        /// must also be set true.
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
        /// XmlIgnore keeps the flag itself out of the XML. The serializer still consults it by name
        /// to decide whether createdDate is written.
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
        
        /// <summary>
        /// Upper-bound date, written only while createdDateMaxSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDateMax {
            get {
                return this.createdDateMaxField;
            }
            set {
                this.createdDateMaxField = value;
            }
        }
        
        /// <summary>
        /// Gate for createdDateMax. It is set true on deserialization only when that element was
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDateMaxSpecified {
            get {
                return this.createdDateMaxFieldSpecified;
            }
            set {
                this.createdDateMaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Free text beside createdDateMax, sent whenever non-null, independent of the DateTime and
        /// its flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdDateMaxStr {
            get {
                return this.createdDateMaxStrField;
            }
            set {
                this.createdDateMaxStrField = value;
            }
        }
        
        /// <summary>
        /// Lower-bound date, written only while createdDateMinSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDateMin {
            get {
                return this.createdDateMinField;
            }
            set {
                this.createdDateMinField = value;
            }
        }
        
        /// <summary>
        /// Gate for createdDateMin. Leaving it false while Max is enabled sends a one-sided bound.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDateMinSpecified {
            get {
                return this.createdDateMinFieldSpecified;
            }
            set {
                this.createdDateMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdDateMinStr {
            get {
                return this.createdDateMinStrField;
            }
            set {
                this.createdDateMinStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdDateStr {
            get {
                return this.createdDateStrField;
            }
            set {
                this.createdDateStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string factoryCode {
            get {
                return this.factoryCodeField;
            }
            set {
                this.factoryCodeField = value;
            }
        }
        
        /// <summary>
        /// gmtCreate is written only when gmtCreateSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtCreate {
            get {
                return this.gmtCreateField;
            }
            set {
                this.gmtCreateField = value;
            }
        }
        
        /// <summary>
        /// Ignored by XML itself, but it controls whether gmtCreate is emitted and reports whether
        /// it arrived.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtCreateSpecified {
            get {
                return this.gmtCreateFieldSpecified;
            }
            set {
                this.gmtCreateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// gmtCreateMax depends on gmtCreateMaxSpecified, and gmtCreateMin on
        /// gmtCreateMinSpecified. The two bounds are independent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtCreateMax {
            get {
                return this.gmtCreateMaxField;
            }
            set {
                this.gmtCreateMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtCreateMaxSpecified {
            get {
                return this.gmtCreateMaxFieldSpecified;
            }
            set {
                this.gmtCreateMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtCreateMin {
            get {
                return this.gmtCreateMinField;
            }
            set {
                this.gmtCreateMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtCreateMinSpecified {
            get {
                return this.gmtCreateMinFieldSpecified;
            }
            set {
                this.gmtCreateMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gmtCreateStr {
            get {
                return this.gmtCreateStrField;
            }
            set {
                this.gmtCreateStrField = value;
            }
        }
        
        /// <summary>
        /// gmtModified and its bounds behave like gmtCreate. Each needs its own Specified flag set
        /// to reach the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtModified {
            get {
                return this.gmtModifiedField;
            }
            set {
                this.gmtModifiedField = value;
            }
        }
        
        /// <summary>
        /// Flag for gmtModified. When XML is read in without that element, it stays false and the
        /// date stays default(DateTime).
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtModifiedSpecified {
            get {
                return this.gmtModifiedFieldSpecified;
            }
            set {
                this.gmtModifiedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtModifiedMax {
            get {
                return this.gmtModifiedMaxField;
            }
            set {
                this.gmtModifiedMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtModifiedMaxSpecified {
            get {
                return this.gmtModifiedMaxFieldSpecified;
            }
            set {
                this.gmtModifiedMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtModifiedMin {
            get {
                return this.gmtModifiedMinField;
            }
            set {
                this.gmtModifiedMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtModifiedMinSpecified {
            get {
                return this.gmtModifiedMinFieldSpecified;
            }
            set {
                this.gmtModifiedMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gmtModifiedStr {
            get {
                return this.gmtModifiedStrField;
            }
            set {
                this.gmtModifiedStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastUpdByName {
            get {
                return this.lastUpdByNameField;
            }
            set {
                this.lastUpdByNameField = value;
            }
        }
        
        /// <summary>
        /// lastUpdDate is sent only with lastUpdDateSpecified true.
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdDateSpecified {
            get {
                return this.lastUpdDateFieldSpecified;
            }
            set {
                this.lastUpdDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastUpdDateMax {
            get {
                return this.lastUpdDateMaxField;
            }
            set {
                this.lastUpdDateMaxField = value;
            }
        }
        
        /// <summary>
        /// Gate for lastUpdDateMax. The value can be set ahead of time and turned on later by
        /// flipping this flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdDateMaxSpecified {
            get {
                return this.lastUpdDateMaxFieldSpecified;
            }
            set {
                this.lastUpdDateMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastUpdDateMin {
            get {
                return this.lastUpdDateMinField;
            }
            set {
                this.lastUpdDateMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdDateMinSpecified {
            get {
                return this.lastUpdDateMinFieldSpecified;
            }
            set {
                this.lastUpdDateMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastUpdDateStr {
            get {
                return this.lastUpdDateStrField;
            }
            set {
                this.lastUpdDateStrField = value;
            }
        }
        
        /// <summary>
        /// manageSn is always written because it has no companion Specified property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool manageSn {
            get {
                return this.manageSnField;
            }
            set {
                this.manageSnField = value;
            }
        }
        
        /// <summary>
        /// operateType is passed through as text, and a null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string operateType {
            get {
                return this.operateTypeField;
            }
            set {
                this.operateTypeField = value;
            }
        }
        
        /// <summary>
        /// Always serialized, 0 unless set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long palletSortId {
            get {
                return this.palletSortIdField;
            }
            set {
                this.palletSortIdField = value;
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
        
        /// <summary>
        /// Always serialized. An unset qty reads back as 0 on the receiving side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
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
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long rowId {
            get {
                return this.rowIdField;
            }
            set {
                this.rowIdField = value;
            }
        }
        
        /// <summary>
        /// rows has the same always-sent rule as page. Both are written even when paging is not
        /// intended.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sapFactoryCode {
            get {
                return this.sapFactoryCodeField;
            }
            set {
                this.sapFactoryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schema {
            get {
                return this.schemaField;
            }
            set {
                this.schemaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shelfArea {
            get {
                return this.shelfAreaField;
            }
            set {
                this.shelfAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sign {
            get {
                return this.signField;
            }
            set {
                this.signField = value;
            }
        }
        
        /// <summary>
        /// Always written, so an unset sourcePalletSortId is sent as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long sourcePalletSortId {
            get {
                return this.sourcePalletSortIdField;
            }
            set {
                this.sourcePalletSortIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sourceTrackNo {
            get {
                return this.sourceTrackNoField;
            }
            set {
                this.sourceTrackNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetTrackNo {
            get {
                return this.targetTrackNoField;
            }
            set {
                this.targetTrackNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trackNo {
            get {
                return this.trackNoField;
            }
            set {
                this.trackNoField = value;
            }
        }
        
        /// <summary>
        /// The element name is user, taken straight from the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <summary>
        /// The userDefined properties are ordinary nullable strings, each omitted from the XML
        /// while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined1 {
            get {
                return this.userDefined1Field;
            }
            set {
                this.userDefined1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined10 {
            get {
                return this.userDefined10Field;
            }
            set {
                this.userDefined10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined2 {
            get {
                return this.userDefined2Field;
            }
            set {
                this.userDefined2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined3 {
            get {
                return this.userDefined3Field;
            }
            set {
                this.userDefined3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined4 {
            get {
                return this.userDefined4Field;
            }
            set {
                this.userDefined4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined5 {
            get {
                return this.userDefined5Field;
            }
            set {
                this.userDefined5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined6 {
            get {
                return this.userDefined6Field;
            }
            set {
                this.userDefined6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined7 {
            get {
                return this.userDefined7Field;
            }
            set {
                this.userDefined7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined8 {
            get {
                return this.userDefined8Field;
            }
            set {
                this.userDefined8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined9 {
            get {
                return this.userDefined9Field;
            }
            set {
                this.userDefined9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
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
    }

    /// <summary>
    /// Request wrapper whose single child element holds the whole pallet sorting payload. It adds
    /// no fields of its own, so everything sent comes from the DTO.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class queryOdsPalletSorting {
        
        /// <summary>
        /// Null by default. While null, the serializer omits the child element and the wrapper goes
        /// out empty.
        /// </summary>
        private odsPalletSortingInputDTO odsPalletSortingInputDTOField;
        
        /// <summary>
        /// The element name matches the type name odsPalletSortingInputDTO. Renaming the property
        /// changes the XML element name unless an ElementName is added.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public odsPalletSortingInputDTO odsPalletSortingInputDTO {
            get {
                return this.odsPalletSortingInputDTOField;
            }
            set {
                this.odsPalletSortingInputDTOField = value;
            }
        }
    }

    /// <summary>
    /// Response wrapper that exposes the result under an element named return.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class materialInfoResponse {
        
        /// <summary>
        /// Holds whatever handResp the serializer built from the return element. It stays null if
        /// the response had none.
        /// </summary>
        private handResp returnField;
        
        /// <summary>
        /// The @ lets the C# keyword return serve as the property name, and the serialized element
        /// is named return, without the @.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public handResp @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    /// <summary>
    /// Request wrapper that carries one odsProSjMaterial under an element named param.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class materialInfo {
        
        /// <summary>
        /// Null unless set. A null value sends the wrapper with no param element.
        /// </summary>
        private odsProSjMaterial paramField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public odsProSjMaterial param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
    }

    /// <summary>
    /// Material record nested in materialInfo. It extends wmsEntity, so an instance also carries
    /// whatever that base type defines alongside the members listed here.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class odsProSjMaterial : wmsEntity {
        
        /// <summary>
        /// hopeCode is an opaque string, sent only when non-null.
        /// </summary>
        private string hopeCodeField;
        
        private string materialCategoryField;
        
        private string materialCurrencyField;
        
        private string materialDescEnField;
        
        /// <summary>
        /// materialDescEn and materialDescZh are two independent text fields. Neither is filled
        /// from the other.
        /// </summary>
        private string materialDescZhField;
        
        private string materialHnrcodeField;
        
        private string materialHqcodeField;
        
        /// <summary>
        /// Decimal price that is written only when materialPriceFieldSpecified is true.
        /// </summary>
        private decimal materialPriceField;
        
        /// <summary>
        /// Gate for materialPrice. If the price is set but this flag stays false, the price element
        /// is dropped from the request.
        /// </summary>
        private bool materialPriceFieldSpecified;
        
        /// <summary>
        /// Decimal value gated by materialRelationFieldSpecified, following the same pattern as
        /// materialPrice.
        /// </summary>
        private decimal materialRelationField;
        
        private bool materialRelationFieldSpecified;
        
        /// <summary>
        /// materialRelationUnit and materialUnit are stored separately, and this class does no unit
        /// conversion.
        /// </summary>
        private string materialRelationUnitField;
        
        private string materialUnitField;
        
        private string orderCodeField;
        
        private string rowItemField;
        
        /// <summary>
        /// Unlike the long ids in the pallet payload, this id is a string. A null value omits it
        /// instead of sending 0.
        /// </summary>
        private string sjMaterialIdField;
        
        private string supplierCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hopeCode {
            get {
                return this.hopeCodeField;
            }
            set {
                this.hopeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialCategory {
            get {
                return this.materialCategoryField;
            }
            set {
                this.materialCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialCurrency {
            get {
                return this.materialCurrencyField;
            }
            set {
                this.materialCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialDescEn {
            get {
                return this.materialDescEnField;
            }
            set {
                this.materialDescEnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialDescZh {
            get {
                return this.materialDescZhField;
            }
            set {
                this.materialDescZhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialHnrcode {
            get {
                return this.materialHnrcodeField;
            }
            set {
                this.materialHnrcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialHqcode {
            get {
                return this.materialHqcodeField;
            }
            set {
                this.materialHqcodeField = value;
            }
        }
        
        /// <summary>
        /// Setting materialPrice alone does not serialize it. materialPriceSpecified must also be
        /// set true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialPrice {
            get {
                return this.materialPriceField;
            }
            set {
                this.materialPriceField = value;
            }
        }
        
        /// <summary>
        /// Not written to XML itself. It decides whether materialPrice is emitted and reports
        /// whether it was received.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialPriceSpecified {
            get {
                return this.materialPriceFieldSpecified;
            }
            set {
                this.materialPriceFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written only while materialRelationSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialRelation {
            get {
                return this.materialRelationField;
            }
            set {
                this.materialRelationField = value;
            }
        }
        
        /// <summary>
        /// Gate for materialRelation, set true on deserialization only when that element is
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialRelationSpecified {
            get {
                return this.materialRelationFieldSpecified;
            }
            set {
                this.materialRelationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialRelationUnit {
            get {
                return this.materialRelationUnitField;
            }
            set {
                this.materialRelationUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialUnit {
            get {
                return this.materialUnitField;
            }
            set {
                this.materialUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderCode {
            get {
                return this.orderCodeField;
            }
            set {
                this.orderCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rowItem {
            get {
                return this.rowItemField;
            }
            set {
                this.rowItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sjMaterialId {
            get {
                return this.sjMaterialIdField;
            }
            set {
                this.sjMaterialIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supplierCode {
            get {
                return this.supplierCodeField;
            }
            set {
                this.supplierCodeField = value;
            }
        }
    }

    /// <summary>
    /// Response wrapper that exposes an inPostingResult under an element named return.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class inStoragePostingResponse {
        
        /// <summary>
        /// Stays null if the response carried no return element.
        /// </summary>
        private inPostingResult returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inPostingResult @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
}

#pragma warning restore 1591
