/*
 * Two XML-serializable classes for a SOAP-style service contract that hold state only:
 * inPostingResult carries a flat set of string, DateTime, long and int elements, and
 * inStoragePosting wraps one inPostingPara element. XmlSerializer reads and writes them through
 * the public properties, and each property passes straight through to one private backing field,
 * so nothing here validates or converts. DateTime and long members are value types, so each is
 * paired with an XmlIgnore'd bool *Specified property. The serializer checks that flag before
 * writing the value and sets it when reading, which is how a missing element is shown for types
 * that cannot be null. Both types sit in the service's XML namespace, while their child elements
 * are unqualified.
 */
namespace dravoTra.RfWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class inPostingResult {
        
        /// <summary>
        /// Backing store for activeFlag. Like each string field here it starts null, and
        /// XmlSerializer leaves a null string out of the output instead of writing an empty
        /// element.
        /// </summary>
        private string activeFlagField;
        
        /// <summary>
        /// Backing store for cosmoType, passed through unchanged; the class ties no allowed set of
        /// values to it.
        /// </summary>
        private string cosmoTypeField;
        
        /// <summary>
        /// createBy and createdBy (next field) are two separate elements; nothing in the class
        /// copies one to the other, so a caller that fills only one leaves the other null.
        /// </summary>
        private string createByField;
        
        private string createdByField;
        
        /// <summary>
        /// Stored apart from createdBy, with no lookup from one to the other.
        /// </summary>
        private string createdByNameField;
        
        /// <summary>
        /// DateTime is a value type, so this starts as default(DateTime) rather than null;
        /// createdDateFieldSpecified decides whether it appears in the XML, not its value.
        /// </summary>
        private System.DateTime createdDateField;
        
        /// <summary>
        /// Presence flag for createdDate. Example: setting createdDate without setting this to true
        /// gives XML with no createdDate element; reading XML that has createdDate sets this true,
        /// and reading XML without it leaves it false with createdDate at default(DateTime).
        /// </summary>
        private bool createdDateFieldSpecified;
        
        /// <summary>
        /// createdDateMax has its own Specified flag, so only that flag tells a deliberately sent
        /// default(DateTime) apart from one that was never set.
        /// </summary>
        private System.DateTime createdDateMaxField;
        
        private bool createdDateMaxFieldSpecified;
        
        /// <summary>
        /// String element beside createdDateMax; the class does not parse or format between the
        /// two, so a caller that fills both must keep them consistent.
        /// </summary>
        private string createdDateMaxStrField;
        
        /// <summary>
        /// Same value-plus-flag pairing as createdDateMax; no check here keeps Min at or below Max.
        /// </summary>
        private System.DateTime createdDateMinField;
        
        private bool createdDateMinFieldSpecified;
        
        private string createdDateMinStrField;
        
        /// <summary>
        /// Text element beside createdDate; it is serialized whenever it is non-null, whatever
        /// createdDateSpecified says.
        /// </summary>
        private string createdDateStrField;
        
        /// <summary>
        /// factoryCode and sapFactoryCode are separate elements, with no mapping between them in
        /// this class.
        /// </summary>
        private string factoryCodeField;
        
        /// <summary>
        /// The gmtCreate, gmtModified and lastUpdDate groups repeat the createdDate layout: a
        /// DateTime with a flag, Max and Min DateTimes each with a flag, and one string. Unlike
        /// createdDate, these groups have no MaxStr or MinStr string.
        /// </summary>
        private System.DateTime gmtCreateField;
        
        private bool gmtCreateFieldSpecified;
        
        private System.DateTime gmtCreateMaxField;
        
        private bool gmtCreateMaxFieldSpecified;
        
        private System.DateTime gmtCreateMinField;
        
        private bool gmtCreateMinFieldSpecified;
        
        /// <summary>
        /// This is the only string element in the gmtCreate group, so a textual Max or Min bound
        /// has no field of its own.
        /// </summary>
        private string gmtCreateStrField;
        
        private System.DateTime gmtModifiedField;
        
        private bool gmtModifiedFieldSpecified;
        
        private System.DateTime gmtModifiedMaxField;
        
        private bool gmtModifiedMaxFieldSpecified;
        
        private System.DateTime gmtModifiedMinField;
        
        private bool gmtModifiedMinFieldSpecified;
        
        private string gmtModifiedStrField;
        
        /// <summary>
        /// lastModifiedBy, lastUpdBy and lastUpdByName are unrelated string elements as far as this
        /// class goes; setting one does not fill the others.
        /// </summary>
        private string lastModifiedByField;
        
        private string lastUpdByField;
        
        private string lastUpdByNameField;
        
        /// <summary>
        /// Whether lastUpdDate appears in the XML follows lastUpdDateFieldSpecified, as with
        /// createdDate.
        /// </summary>
        private System.DateTime lastUpdDateField;
        
        private bool lastUpdDateFieldSpecified;
        
        private System.DateTime lastUpdDateMaxField;
        
        private bool lastUpdDateMaxFieldSpecified;
        
        private System.DateTime lastUpdDateMinField;
        
        private bool lastUpdDateMinFieldSpecified;
        
        private string lastUpdDateStrField;
        
        /// <summary>
        /// A free string element; the class does not tie it to status or any other field.
        /// </summary>
        private string msgField;
        
        /// <summary>
        /// A long backing field. As a value type it defaults to 0, so okdlFieldSpecified is the
        /// only way to tell a sent 0 from an absent element.
        /// </summary>
        private long okdlField;
        
        /// <summary>
        /// Example: okdl = 0 with okdlSpecified false writes nothing; okdl = 0 with okdlSpecified
        /// true writes the element with value 0.
        /// </summary>
        private bool okdlFieldSpecified;
        
        /// <summary>
        /// oksl uses the same long-plus-flag pairing as okdl and is independent of it.
        /// </summary>
        private long okslField;
        
        private bool okslFieldSpecified;
        
        /// <summary>
        /// page has no Specified partner, so XmlSerializer writes it on each serialization, as 0
        /// when it was never set; a reader cannot tell an explicit 0 from an untouched one.
        /// </summary>
        private int pageField;
        
        private string remarkField;
        
        /// <summary>
        /// rows works like page: an int with no presence flag, serialized even at its default of 0.
        /// Nothing here ties rows to page or rejects negative values.
        /// </summary>
        private int rowsField;
        
        private string sapFactoryCodeField;
        
        /// <summary>
        /// A plain string element; no XML schema processing is attached to it.
        /// </summary>
        private string schemaField;
        
        /// <summary>
        /// Stored and returned as given; the class computes nothing from the other fields to
        /// produce or check it.
        /// </summary>
        private string signField;
        
        /// <summary>
        /// Free-form string; no set of allowed values is enforced here.
        /// </summary>
        private string statusField;
        
        /// <summary>
        /// Another plain string element, separate from the createdBy and lastUpdBy elements.
        /// </summary>
        private string userField;
        
        /// <summary>
        /// The ten userDefined fields are interchangeable string slots; the class gives none of
        /// them a fixed meaning.
        /// </summary>
        private string userDefined1Field;
        
        /// <summary>
        /// userDefined10 is declared between userDefined1 and userDefined2, so the source follows
        /// text order rather than numeric order for these slots.
        /// </summary>
        private string userDefined10Field;
        
        private string userDefined2Field;
        
        private string userDefined3Field;
        
        private string userDefined4Field;
        
        private string userDefined5Field;
        
        private string userDefined6Field;
        
        private string userDefined7Field;
        
        private string userDefined8Field;
        
        private string userDefined9Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string activeFlag {
            get {
                // Returns the field directly with no defaulting, so a never-set or omitted element
                // reads back as null.
                return this.activeFlagField;
            }
            set {
                // Stores the reference as given; null is accepted, and the element is then left
                // out when serializing.
                this.activeFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cosmoType {
            // Like each element in this class, cosmoType is written unqualified, so it carries no
            // namespace even though the enclosing type sits in the service namespace.
            get {
                return this.cosmoTypeField;
            }
            set {
                this.cosmoTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createBy {
            // DebuggerStepThrough on the class makes the debugger step over this and the other
            // accessors instead of stopping inside them.
            get {
                return this.createByField;
            }
            set {
                this.createByField = value;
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
        public string createdByName {
            get {
                return this.createdByNameField;
            }
            set {
                this.createdByNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDate {
            get {
                // Returns the stored value even when createdDateSpecified is false, so callers
                // should check the flag before relying on it.
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDateSpecified {
            get {
                // XmlSerializer reads this when writing; XmlIgnore on the property keeps the flag
                // itself out of the XML.
                return this.createdDateFieldSpecified;
            }
            set {
                // Changing this flag does not touch createdDate itself; it only decides whether
                // the serializer writes that value.
                this.createdDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDateMax {
            get {
                // Returns createdDateMax even when createdDateMaxSpecified is false; the value is
                // then whatever was last assigned, or default(DateTime).
                return this.createdDateMaxField;
            }
            set {
                this.createdDateMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDateMaxSpecified {
            get {
                return this.createdDateMaxFieldSpecified;
            }
            set {
                this.createdDateMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdDateMaxStr {
            get {
                // No formatting from createdDateMax happens here; the string comes back exactly as
                // last set or read.
                return this.createdDateMaxStrField;
            }
            set {
                this.createdDateMaxStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdDateMin {
            get {
                return this.createdDateMinField;
            }
            set {
                this.createdDateMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdDateMinSpecified {
            get {
                // XmlSerializer sets this true when it reads a createdDateMin element.
                return this.createdDateMinFieldSpecified;
            }
            set {
                this.createdDateMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdDateMinStr {
            get {
                return this.createdDateMinStrField;
            }
            set {
                this.createdDateMinStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdDateStr {
            get {
                // Returned as stored, with no link to the createdDate value.
                return this.createdDateStrField;
            }
            set {
                this.createdDateStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string factoryCode {
            get {
                return this.factoryCodeField;
            }
            set {
                this.factoryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtCreate {
            get {
                // As with createdDate, this value only means something when gmtCreateSpecified is
                // true.
                return this.gmtCreateField;
            }
            set {
                this.gmtCreateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtCreateSpecified {
            get {
                return this.gmtCreateFieldSpecified;
            }
            set {
                // Clearing this after a value was set drops gmtCreate from the next serialized
                // output but keeps the stored DateTime.
                this.gmtCreateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtCreateMax {
            get {
                return this.gmtCreateMaxField;
            }
            set {
                this.gmtCreateMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtCreateMaxSpecified {
            get {
                return this.gmtCreateMaxFieldSpecified;
            }
            set {
                this.gmtCreateMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtCreateMin {
            get {
                return this.gmtCreateMinField;
            }
            set {
                this.gmtCreateMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtCreateMinSpecified {
            get {
                return this.gmtCreateMinFieldSpecified;
            }
            set {
                this.gmtCreateMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gmtCreateStr {
            get {
                return this.gmtCreateStrField;
            }
            set {
                this.gmtCreateStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtModified {
            get {
                return this.gmtModifiedField;
            }
            set {
                this.gmtModifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtModifiedSpecified {
            get {
                // Read after deserializing, false means the gmtModified element was absent and
                // gmtModified holds default(DateTime).
                return this.gmtModifiedFieldSpecified;
            }
            set {
                this.gmtModifiedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtModifiedMax {
            get {
                return this.gmtModifiedMaxField;
            }
            set {
                this.gmtModifiedMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtModifiedMaxSpecified {
            get {
                return this.gmtModifiedMaxFieldSpecified;
            }
            set {
                this.gmtModifiedMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtModifiedMin {
            get {
                return this.gmtModifiedMinField;
            }
            set {
                this.gmtModifiedMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtModifiedMinSpecified {
            get {
                return this.gmtModifiedMinFieldSpecified;
            }
            set {
                this.gmtModifiedMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gmtModifiedStr {
            get {
                return this.gmtModifiedStrField;
            }
            set {
                this.gmtModifiedStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastUpdBy {
            get {
                return this.lastUpdByField;
            }
            set {
                this.lastUpdByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastUpdByName {
            get {
                return this.lastUpdByNameField;
            }
            set {
                this.lastUpdByNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastUpdDate {
            get {
                // Returned without regard to lastUpdDateSpecified.
                return this.lastUpdDateField;
            }
            set {
                this.lastUpdDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdDateSpecified {
            get {
                return this.lastUpdDateFieldSpecified;
            }
            set {
                // The serializer sets this when lastUpdDate is present on read; callers set it
                // before sending so that lastUpdDate is included.
                this.lastUpdDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastUpdDateMax {
            get {
                return this.lastUpdDateMaxField;
            }
            set {
                this.lastUpdDateMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdDateMaxSpecified {
            get {
                return this.lastUpdDateMaxFieldSpecified;
            }
            set {
                this.lastUpdDateMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime lastUpdDateMin {
            get {
                return this.lastUpdDateMinField;
            }
            set {
                this.lastUpdDateMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdDateMinSpecified {
            get {
                return this.lastUpdDateMinFieldSpecified;
            }
            set {
                this.lastUpdDateMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastUpdDateStr {
            get {
                return this.lastUpdDateStrField;
            }
            set {
                this.lastUpdDateStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msg {
            get {
                // Null when the element was missing from the XML that was read.
                return this.msgField;
            }
            set {
                this.msgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long okdl {
            get {
                // Returns 0 both when okdl was absent and when it was sent as 0; okdlSpecified
                // separates the two cases.
                return this.okdlField;
            }
            set {
                this.okdlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool okdlSpecified {
            get {
                return this.okdlFieldSpecified;
            }
            set {
                // A caller that wants okdl written must set this true, even after giving okdl a
                // non-zero value.
                this.okdlFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long oksl {
            get {
                return this.okslField;
            }
            set {
                this.okslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool okslSpecified {
            get {
                // Reads false after deserializing XML that has no oksl element.
                return this.okslFieldSpecified;
            }
            set {
                this.okslFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int page {
            get {
                // Returns 0 when the page element was missing on read, because nothing else sets
                // the field.
                return this.pageField;
            }
            set {
                this.pageField = value;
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
        public int rows {
            get {
                // Reads back 0 when absent, the same as page.
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sapFactoryCode {
            get {
                return this.sapFactoryCodeField;
            }
            set {
                this.sapFactoryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schema {
            get {
                return this.schemaField;
            }
            set {
                this.schemaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sign {
            get {
                return this.signField;
            }
            set {
                this.signField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined1 {
            get {
                // Slot values are stored and returned without trimming or length checks.
                return this.userDefined1Field;
            }
            set {
                this.userDefined1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined10 {
            get {
                return this.userDefined10Field;
            }
            set {
                this.userDefined10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined2 {
            get {
                return this.userDefined2Field;
            }
            set {
                this.userDefined2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined3 {
            get {
                return this.userDefined3Field;
            }
            set {
                this.userDefined3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined4 {
            get {
                return this.userDefined4Field;
            }
            set {
                this.userDefined4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined5 {
            get {
                return this.userDefined5Field;
            }
            set {
                this.userDefined5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined6 {
            get {
                return this.userDefined6Field;
            }
            set {
                this.userDefined6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined7 {
            get {
                return this.userDefined7Field;
            }
            set {
                this.userDefined7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined8 {
            get {
                return this.userDefined8Field;
            }
            set {
                this.userDefined8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined9 {
            get {
                return this.userDefined9Field;
            }
            set {
                // Like the other setters, it raises no notification and validates nothing.
                this.userDefined9Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class inStoragePosting {
        
        /// <summary>
        /// inStoragePosting holds only this one reference; when it is null, XmlSerializer writes no
        /// inPostingPara element.
        /// </summary>
        private inPostingPara inPostingParaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inPostingPara inPostingPara {
            get {
                return this.inPostingParaField;
            }
            set {
                // Accepts null; the wrapper does not require inPostingPara to be present before
                // serialization.
                this.inPostingParaField = value;
            }
        }
    }
}
