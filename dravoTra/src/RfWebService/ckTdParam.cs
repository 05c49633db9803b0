/*
 * Defines the data objects that an XML web service client exchanges: one large parameter object,
 * one result object, and a request wrapper and a response wrapper for each of two operations.
 * Every class only stores values in private backing fields behind plain get/set properties, with
 * no validation or logic. The System.Xml.Serialization attributes decide how each property becomes
 * a namespace-qualified XML element. Optional DateTime values are paired with bool ...Specified
 * flags, which the serializer reads to decide whether each date element is written at all. A
 * caller fills a request wrapper (getWdcode or storageTransferSnBeggar) and serializes it, and the
 * reply is read back into the matching Response wrapper, whose single return property carries the
 * payload.
 */
namespace dravoTra.RfWebService {
    /// <summary>
    /// Flat bag of values sent to the service. Nothing in it checks combinations, so a caller can
    /// set a DateTime, its Min/Max bounds and its Str twin all at once, and each is serialized on
    /// its own. Strings left null are omitted from the XML, the two int properties are always
    /// written, and DateTime properties are written only when their Specified flag is true.
    /// DebuggerStepThrough makes the debugger step over these trivial accessors.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class ckTdParam {
        
        /// <summary>
        /// Every string field here starts as null. A null value means the serializer writes no
        /// element for it, not an empty one; assigning "" instead produces an empty element, which
        /// the service sees differently.
        /// </summary>
        private string activeFlagField;
        
        private string areaCodeField;
        
        private string callQtyField;
        
        private string carBatchnoField;
        
        private string cosmoTypeField;
        
        /// <summary>
        /// createBy and createdBy (next field) are two distinct elements. Setting one never sets
        /// the other, so the caller must fill whichever one the service reads.
        /// </summary>
        private string createByField;
        
        private string createdByField;
        
        private string createdByNameField;
        
        /// <summary>
        /// DateTime is a value type and cannot be null. An unset field holds DateTime.MinValue,
        /// which would look like a real date on the wire if the flag below were not consulted.
        /// </summary>
        private System.DateTime createdDateField;
        
        /// <summary>
        /// The backing store for createdDateSpecified. It defaults to false, so a date assigned to
        /// createdDate without also setting this flag is silently left out of the request. When a
        /// reply is deserialized, the serializer sets it to true for each createdDate element it
        /// reads.
        /// </summary>
        private bool createdDateFieldSpecified;
        
        /// <summary>
        /// Upper bound of the createdDate Min/Max pair. It has its own flag, independent of
        /// createdDateField, so sending a bound needs both the date and createdDateMaxSpecified
        /// set.
        /// </summary>
        private System.DateTime createdDateMaxField;
        
        private bool createdDateMaxFieldSpecified;
        
        /// <summary>
        /// String counterpart of createdDateMaxField, sent as a separate element. Nothing keeps the
        /// two in step; e.g. setting only createdDateMaxStr sends that string and no createdDateMax
        /// element, because the flag is still false.
        /// </summary>
        private string createdDateMaxStrField;
        
        private System.DateTime createdDateMinField;
        
        private bool createdDateMinFieldSpecified;
        
        private string createdDateMinStrField;
        
        /// <summary>
        /// Only the createdDate group has Str fields for the value and for both bounds; the
        /// gmtCreate and gmtModified groups have a single Str field each.
        /// </summary>
        private string createdDateStrField;
        
        private string deliveryLocField;
        
        private string factoryCodeField;
        
        /// <summary>
        /// Same pattern as createdDateField: a value-type date whose presence in the XML is
        /// governed entirely by gmtCreateFieldSpecified.
        /// </summary>
        private System.DateTime gmtCreateField;
        
        private bool gmtCreateFieldSpecified;
        
        private System.DateTime gmtCreateMaxField;
        
        private bool gmtCreateMaxFieldSpecified;
        
        private System.DateTime gmtCreateMinField;
        
        private bool gmtCreateMinFieldSpecified;
        
        /// <summary>
        /// Plain string element with no link to gmtCreateField or its bounds. Whatever text it
        /// holds is sent as is, with no format check in this class.
        /// </summary>
        private string gmtCreateStrField;
        
        private System.DateTime gmtModifiedField;
        
        private bool gmtModifiedFieldSpecified;
        
        private System.DateTime gmtModifiedMaxField;
        
        private bool gmtModifiedMaxFieldSpecified;
        
        private System.DateTime gmtModifiedMinField;
        
        private bool gmtModifiedMinFieldSpecified;
        
        private string gmtModifiedStrField;
        
        private string handoverField;
        
        private string isBHField;
        
        private string isCkJhRwField;
        
        private string isCkJhRwDetailField;
        
        private string isSmallModeField;
        
        private string isSmartHouseField;
        
        private string jhtypeField;
        
        private string kcfpFlagField;
        
        /// <summary>
        /// lastModifiedBy and lastUpdBy (next field) are separate elements with no link between
        /// them, as with createBy and createdBy.
        /// </summary>
        private string lastModifiedByField;
        
        private string lastUpdByField;
        
        private string lastUpdByNameField;
        
        /// <summary>
        /// Follows the DateTime-plus-flag pattern. Only lastUpdDateFieldSpecified decides whether
        /// this value leaves the client.
        /// </summary>
        private System.DateTime lastUpdDateField;
        
        private bool lastUpdDateFieldSpecified;
        
        private System.DateTime lastUpdDateMaxField;
        
        private bool lastUpdDateMaxFieldSpecified;
        
        private System.DateTime lastUpdDateMinField;
        
        private bool lastUpdDateMinFieldSpecified;
        
        private string lastUpdDateStrField;
        
        private string locCodeField;
        
        private string orderCodeField;
        
        /// <summary>
        /// Array backing orderList. Null and empty both produce no orderList elements; see the
        /// property for how individual entries are written.
        /// </summary>
        private string[] orderListField;
        
        private string orderNoField;
        
        private string orderSourceSysField;
        
        private string orderTypeField;
        
        /// <summary>
        /// Plain int with no Specified partner, so page is written on every request; left unset, it
        /// goes out as 0.
        /// </summary>
        private int pageField;
        
        private string platformNoField;
        
        private string productCodeField;
        
        private string productStatusField;
        
        private string regionCodeField;
        
        private string remarkField;
        
        /// <summary>
        /// Like pageField, always serialized. An unset rows goes out as 0, and this class does not
        /// reject 0 or negative values.
        /// </summary>
        private int rowsField;
        
        private string sapFactoryCodeField;
        
        private string schemaField;
        
        private string signField;
        
        private string signIdField;
        
        private string snField;
        
        private string tdColumnField;
        
        private string tdflagField;
        
        private string uiflagField;
        
        private string userField;
        
        /// <summary>
        /// The userDefined fields are declared in lexical order, so userDefined10 sits between 1
        /// and 2. Each is an independent optional string element.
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
        
        private string whCodeField;
        
        private string workareaField;
        
        /// <summary>
        /// Form=Qualified puts the element in the namespace set by the class's XmlType. No element
        /// name is given, so the XML name is the property name exactly, case included; renaming the
        /// property changes what goes on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string activeFlag {
            get {
                return this.activeFlagField;
            }
            set {
                this.activeFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string areaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string callQty {
            get {
                return this.callQtyField;
            }
            set {
                this.callQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string carBatchno {
            get {
                return this.carBatchnoField;
            }
            set {
                this.carBatchnoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string cosmoType {
            get {
                return this.cosmoTypeField;
            }
            set {
                this.cosmoTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string createBy {
            get {
                return this.createByField;
            }
            set {
                this.createByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string createdByName {
            get {
                return this.createdByNameField;
            }
            set {
                this.createdByNameField = value;
            }
        }
        
        /// <summary>
        /// Serialized only when createdDateSpecified is true. E.g. setting createdDate to a date
        /// and leaving the flag false sends no createdDate element. The serializer writes DateTime
        /// as xs:dateTime text, and the value's Kind decides whether an offset is included.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime createdDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. The serializer finds it by the naming
        /// convention of property name plus Specified, so renaming either property breaks the
        /// pairing; createdDate would then be written on every call, MinValue included.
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
        /// Range upper bound; emitted only when createdDateMaxSpecified is true, just like
        /// createdDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime createdDateMax {
            get {
                return this.createdDateMaxField;
            }
            set {
                this.createdDateMaxField = value;
            }
        }
        
        /// <summary>
        /// Governs createdDateMax alone. Setting it does not imply anything about createdDateMin or
        /// createdDate.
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
        /// Sent as its own element whenever non-null, regardless of createdDateMaxSpecified. Both
        /// this and createdDateMax can go out in the same request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string createdDateMaxStr {
            get {
                return this.createdDateMaxStrField;
            }
            set {
                this.createdDateMaxStrField = value;
            }
        }
        
        /// <summary>
        /// Lower bound, with the same rule: no element unless createdDateMinSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime createdDateMin {
            get {
                return this.createdDateMinField;
            }
            set {
                this.createdDateMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDateMinSpecified {
            get {
                return this.createdDateMinFieldSpecified;
            }
            set {
                this.createdDateMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string createdDateMinStr {
            get {
                return this.createdDateMinStrField;
            }
            set {
                this.createdDateMinStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string createdDateStr {
            get {
                return this.createdDateStrField;
            }
            set {
                this.createdDateStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string deliveryLoc {
            get {
                return this.deliveryLocField;
            }
            set {
                this.deliveryLocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string factoryCode {
            get {
                return this.factoryCodeField;
            }
            set {
                this.factoryCodeField = value;
            }
        }
        
        /// <summary>
        /// Emitted only when gmtCreateSpecified is true. Like every DateTime here, it holds
        /// DateTime.MinValue until assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime gmtCreate {
            get {
                return this.gmtCreateField;
            }
            set {
                this.gmtCreateField = value;
            }
        }
        
        /// <summary>
        /// Naming-convention flag for gmtCreate. After deserializing, it tells whether the reply
        /// actually contained a gmtCreate element or the value is just the default.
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
        /// The Min/Max bounds of gmtCreate each need their own Specified flag set before they are
        /// sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string gmtCreateStr {
            get {
                return this.gmtCreateStrField;
            }
            set {
                this.gmtCreateStrField = value;
            }
        }
        
        /// <summary>
        /// Same DateTime-plus-flag rule: the value is ignored by the serializer until
        /// gmtModifiedSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime gmtModified {
            get {
                return this.gmtModifiedField;
            }
            set {
                this.gmtModifiedField = value;
            }
        }
        
        /// <summary>
        /// Default false. A caller that copies gmtModified from another object must copy this flag
        /// too, or the date is dropped from the request.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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
        
        /// <summary>
        /// Independent string element; it is not derived from gmtModified, and no check in this
        /// class ties the two.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string gmtModifiedStr {
            get {
                return this.gmtModifiedStrField;
            }
            set {
                this.gmtModifiedStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string handover {
            get {
                return this.handoverField;
            }
            set {
                this.handoverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string isBH {
            get {
                return this.isBHField;
            }
            set {
                this.isBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string isCkJhRw {
            get {
                return this.isCkJhRwField;
            }
            set {
                this.isCkJhRwField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string isCkJhRwDetail {
            get {
                return this.isCkJhRwDetailField;
            }
            set {
                this.isCkJhRwDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string isSmallMode {
            get {
                return this.isSmallModeField;
            }
            set {
                this.isSmallModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string isSmartHouse {
            get {
                return this.isSmartHouseField;
            }
            set {
                this.isSmartHouseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string jhtype {
            get {
                return this.jhtypeField;
            }
            set {
                this.jhtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string kcfpFlag {
            get {
                return this.kcfpFlagField;
            }
            set {
                this.kcfpFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string lastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }
        
        /// <summary>
        /// A separate element from lastModifiedBy and from lastUpdByName; each is sent or omitted
        /// on its own null check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string lastUpdBy {
            get {
                return this.lastUpdByField;
            }
            set {
                this.lastUpdByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string lastUpdByName {
            get {
                return this.lastUpdByNameField;
            }
            set {
                this.lastUpdByNameField = value;
            }
        }
        
        /// <summary>
        /// Written only when lastUpdDateSpecified is true; otherwise omitted even if assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime lastUpdDate {
            get {
                return this.lastUpdDateField;
            }
            set {
                this.lastUpdDateField = value;
            }
        }
        
        /// <summary>
        /// Paired with lastUpdDate by name. Renaming either breaks the link, and the date would
        /// then be sent every time.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime lastUpdDateMax {
            get {
                return this.lastUpdDateMaxField;
            }
            set {
                this.lastUpdDateMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdDateMaxSpecified {
            get {
                return this.lastUpdDateMaxFieldSpecified;
            }
            set {
                this.lastUpdDateMaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Lower bound of lastUpdDate, controlled by lastUpdDateMinSpecified alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string lastUpdDateStr {
            get {
                return this.lastUpdDateStrField;
            }
            set {
                this.lastUpdDateStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string locCode {
            get {
                return this.locCodeField;
            }
            set {
                this.locCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string orderCode {
            get {
                return this.orderCodeField;
            }
            set {
                this.orderCodeField = value;
            }
        }
        
        /// <summary>
        /// XmlElement (not XmlArray) flattens the array: each entry becomes a repeated orderList
        /// element directly under the parent, with no wrapper element. IsNullable=true writes a
        /// null entry as an xsi:nil element, keeping its position; e.g. {"A", null} gives two
        /// orderList elements, the second nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("orderList", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=true)]
        public string[] orderList {
            get {
                return this.orderListField;
            }
            set {
                this.orderListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string orderNo {
            get {
                return this.orderNoField;
            }
            set {
                this.orderNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string orderSourceSys {
            get {
                return this.orderSourceSysField;
            }
            set {
                this.orderSourceSysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string orderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        /// <summary>
        /// Always written because int has no null state and no Specified flag. E.g. a fresh object
        /// sends page as 0; a caller that wants a particular page must assign it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string platformNo {
            get {
                return this.platformNoField;
            }
            set {
                this.platformNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string productStatus {
            get {
                return this.productStatusField;
            }
            set {
                this.productStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string regionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <summary>
        /// Always written, 0 by default, with no range check in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string sapFactoryCode {
            get {
                return this.sapFactoryCodeField;
            }
            set {
                this.sapFactoryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string schema {
            get {
                return this.schemaField;
            }
            set {
                this.schemaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string sign {
            get {
                return this.signField;
            }
            set {
                this.signField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string signId {
            get {
                return this.signIdField;
            }
            set {
                this.signIdField = value;
            }
        }
        
        /// <summary>
        /// Optional string element; omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string sn {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string tdColumn {
            get {
                return this.tdColumnField;
            }
            set {
                this.tdColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string tdflag {
            get {
                return this.tdflagField;
            }
            set {
                this.tdflagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string uiflag {
            get {
                return this.uiflagField;
            }
            set {
                this.uiflagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string userDefined1 {
            get {
                return this.userDefined1Field;
            }
            set {
                this.userDefined1Field = value;
            }
        }
        
        /// <summary>
        /// Element name is userDefined10. Declaration order is lexical, so it appears between
        /// userDefined1 and userDefined2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string userDefined10 {
            get {
                return this.userDefined10Field;
            }
            set {
                this.userDefined10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string userDefined2 {
            get {
                return this.userDefined2Field;
            }
            set {
                this.userDefined2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string userDefined3 {
            get {
                return this.userDefined3Field;
            }
            set {
                this.userDefined3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string userDefined4 {
            get {
                return this.userDefined4Field;
            }
            set {
                this.userDefined4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string userDefined5 {
            get {
                return this.userDefined5Field;
            }
            set {
                this.userDefined5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string userDefined6 {
            get {
                return this.userDefined6Field;
            }
            set {
                this.userDefined6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string userDefined7 {
            get {
                return this.userDefined7Field;
            }
            set {
                this.userDefined7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string userDefined8 {
            get {
                return this.userDefined8Field;
            }
            set {
                this.userDefined8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string userDefined9 {
            get {
                return this.userDefined9Field;
            }
            set {
                this.userDefined9Field = value;
            }
        }
        
        /// <summary>
        /// Optional string element, omitted while null, like the other string properties.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string whCode {
            get {
                return this.whCodeField;
            }
            set {
                this.whCodeField = value;
            }
        }
        
        /// <summary>
        /// Last member of the parameter object; it follows the same null-means-omitted rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string workarea {
            get {
                return this.workareaField;
            }
            set {
                this.workareaField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class getWdcodeResponse {
        
        /// <summary>
        /// Holds whatever handResp the serializer builds from the return element; null until then.
        /// </summary>
        private handResp returnField;
        
        /// <summary>
        /// The @ prefix only lets C# use the keyword return as an identifier. The XML element name
        /// is plain return, namespace-qualified like every other element here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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
    /// Request wrapper whose only content is one odsProYkOutDto element. Leaving that property null
    /// omits the element, so the request goes out with an empty body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class getWdcode {
        
        /// <summary>
        /// Populated by the caller before serialization; this class neither creates nor validates
        /// it.
        /// </summary>
        private odsProYkOutDto odsProYkOutDtoField;
        
        /// <summary>
        /// Element name equals the type name, odsProYkOutDto. Renaming the property would change
        /// the element the service receives.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public odsProYkOutDto odsProYkOutDto {
            get {
                return this.odsProYkOutDtoField;
            }
            set {
                this.odsProYkOutDtoField = value;
            }
        }
    }
    
    /// <summary>
    /// Result payload returned by storageTransferSnBeggar. Every member is a string, kcQty
    /// included, so deserialization does no numeric or status parsing. A caller comparing or
    /// summing quantities must convert the values and handle null for any element the reply
    /// omitted.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transferCompleteResult {
        
        private string custCodeField;
        
        /// <summary>
        /// Kept as text. E.g. a reply carrying kcQty "12" gives the string "12", and converting it
        /// is left to the caller.
        /// </summary>
        private string kcQtyField;
        
        private string merchantCodeField;
        
        /// <summary>
        /// msg and status (see statusField) are separate elements; the class enforces no rule tying
        /// one to the other.
        /// </summary>
        private string msgField;
        
        private string plCodeField;
        
        private string productCodeField;
        
        private string productDescField;
        
        private string productGroupCodeField;
        
        private string productStatusField;
        
        private string snField;
        
        /// <summary>
        /// A separate element from sn; both are plain strings with no relation enforced here.
        /// </summary>
        private string sn69Field;
        
        private string snFlagField;
        
        private string sourceLocCodeField;
        
        /// <summary>
        /// Read straight from the reply as a string; interpreting its values happens outside this
        /// class.
        /// </summary>
        private string statusField;
        
        /// <summary>
        /// Same qualified-element rule as the parameter object: the element name must match the
        /// property name exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string custCode {
            get {
                return this.custCodeField;
            }
            set {
                this.custCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string kcQty {
            get {
                return this.kcQtyField;
            }
            set {
                this.kcQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string merchantCode {
            get {
                return this.merchantCodeField;
            }
            set {
                this.merchantCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string plCode {
            get {
                return this.plCodeField;
            }
            set {
                this.plCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string productDesc {
            get {
                return this.productDescField;
            }
            set {
                this.productDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string productGroupCode {
            get {
                return this.productGroupCodeField;
            }
            set {
                this.productGroupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string productStatus {
            get {
                return this.productStatusField;
            }
            set {
                this.productStatusField = value;
            }
        }
        
        /// <summary>
        /// Optional string. Null after deserialization means the reply carried no sn element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string sn {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string sn69 {
            get {
                return this.sn69Field;
            }
            set {
                this.sn69Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string snFlag {
            get {
                return this.snFlagField;
            }
            set {
                this.snFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string sourceLocCode {
            get {
                return this.sourceLocCodeField;
            }
            set {
                this.sourceLocCodeField = value;
            }
        }
        
        /// <summary>
        /// Last field of the result; like the others, null when absent from the reply.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    /// <summary>
    /// Response wrapper for storageTransferSnBeggar. Its return element is read into a
    /// transferCompleteResult, following the same pattern as getWdcodeResponse, so a missing return
    /// leaves the property null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class storageTransferSnBeggarResponse {
        
        /// <summary>
        /// Null until the serializer fills it from a reply.
        /// </summary>
        private transferCompleteResult returnField;
        
        /// <summary>
        /// The @ prefix is only for the C# keyword; the wire name is return.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public transferCompleteResult @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    /// <summary>
    /// Request wrapper holding one transferCompleteBiggerParam under the element name param. The
    /// attributes are listed in a different order than on the other classes, which has no effect on
    /// serialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class storageTransferSnBeggar {
        
        /// <summary>
        /// Set by the caller; a null value omits the param element entirely.
        /// </summary>
        private transferCompleteBiggerParam paramField;
        
        /// <summary>
        /// param is not a C# keyword, so no @ prefix is needed, and the element name is exactly
        /// param.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public transferCompleteBiggerParam param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
    }
}
