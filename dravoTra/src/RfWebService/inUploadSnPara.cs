/*
 * Carries a flat set of values that XmlSerializer writes to XML and reads back, one child element
 * per public property, for the RfWebService calls. Each private field is reached only through its
 * property, whose getter and setter pass the value through untouched. Every DateTime, and the int
 * number, is paired with an XmlIgnore bool ...Specified property. The serializer checks that flag
 * before writing the element and sets it to true after reading one. page, rows and palletSugQty
 * have no such flag. No member validates, converts or links values, so any rule about which fields
 * go together belongs to the callers.
 */
namespace dravoTra.RfWebService {

    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType places this type in the service's XML namespace. The Unqualified form on each
    /// property puts the child elements in no namespace, so both sides must match them by bare
    /// local name. XmlSerializer builds instances through the implicit public parameterless
    /// constructor. Adding a constructor with parameters without also declaring a parameterless one
    /// would make creating an XmlSerializer for this type throw. DebuggerStepThrough makes the
    /// debugger step over the trivial accessors, and DesignerCategory("code") keeps Visual Studio
    /// opening the file as code.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.example/")]
    public class inUploadSnPara {
        
        /// <summary>
        /// Every field starts at its type default: strings and the array null, ints 0, bools false,
        /// DateTimes DateTime.MinValue. Traced through serialization, a freshly created instance
        /// writes no string, date, number or orderNo element. It still writes page, rows and
        /// palletSugQty, each as 0, because those three ints have no Specified flag.
        /// </summary>
        private string activeFlagField;
        
        private string actualLocField;
        
        /// <summary>
        /// add1 through add10 are ten unrelated string elements. The digit is only part of each
        /// element name, with no array or index behind it, so a caller cannot loop over them and
        /// must set each one by name.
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
        
        private string bhRoomCodeField;
        
        private string cosmoTypeField;
        
        /// <summary>
        /// The cpFef members are numbered 1 and 4 to 10. By default XmlSerializer skips child
        /// elements it has no member for, so an incoming element with another number in that series
        /// is dropped silently instead of causing an error.
        /// </summary>
        private string cpFef1Field;
        
        private string cpFef10Field;
        
        private string cpFef4Field;
        
        private string cpFef5Field;
        
        private string cpFef6Field;
        
        private string cpFef7Field;
        
        private string cpFef8Field;
        
        private string cpFef9Field;
        
        /// <summary>
        /// createByField and createdByField are separate values serialized as separate elements,
        /// createBy and createdBy. Setting one never fills the other, so a caller must set
        /// whichever one the receiving side reads, or both.
        /// </summary>
        private string createByField;
        
        private string createdByField;
        
        private string createdByNameField;
        
        /// <summary>
        /// A DateTime cannot be null, so this field is paired with createdDateFieldSpecified just
        /// below. While that flag is false, the element is left out whatever date the field holds.
        /// </summary>
        private System.DateTime createdDateField;
        
        private bool createdDateFieldSpecified;
        
        /// <summary>
        /// createdDateMax and createdDateMin are stored side by side but never compared. A Max
        /// earlier than its Min is kept and sent exactly as set.
        /// </summary>
        private System.DateTime createdDateMaxField;
        
        private bool createdDateMaxFieldSpecified;
        
        /// <summary>
        /// Several DateTime values have a string twin, such as createdDateMaxStr. The class never
        /// fills one from the other, so setting createdDateMax leaves createdDateMaxStr null. A
        /// string here is sent as raw text with no date format check.
        /// </summary>
        private string createdDateMaxStrField;
        
        private System.DateTime createdDateMinField;
        
        private bool createdDateMinFieldSpecified;
        
        private string createdDateMinStrField;
        
        private string createdDateStrField;
        
        private string custCodeField;
        
        private string factoryCodeField;
        
        /// <summary>
        /// The gmtCreate group has only one string twin, gmtCreateStr, while the created group also
        /// has createdDateMinStr and createdDateMaxStr. Here the Min and Max bounds travel only as
        /// DateTime values with their flags.
        /// </summary>
        private System.DateTime gmtCreateField;
        
        private bool gmtCreateFieldSpecified;
        
        private System.DateTime gmtCreateMaxField;
        
        private bool gmtCreateMaxFieldSpecified;
        
        private System.DateTime gmtCreateMinField;
        
        private bool gmtCreateMinFieldSpecified;
        
        private string gmtCreateStrField;
        
        /// <summary>
        /// gmtModified uses the same value, flag and bounds layout as gmtCreate. Each of its three
        /// dates needs its own flag set to true before it is sent.
        /// </summary>
        private System.DateTime gmtModifiedField;
        
        private bool gmtModifiedFieldSpecified;
        
        private System.DateTime gmtModifiedMaxField;
        
        private bool gmtModifiedMaxFieldSpecified;
        
        private System.DateTime gmtModifiedMinField;
        
        private bool gmtModifiedMinFieldSpecified;
        
        private string gmtModifiedStrField;
        
        /// <summary>
        /// Flag-like values such as goodbindFlag, isBang and isBrokenScrenn are strings, not bools,
        /// so any text is accepted and sent. The class fixes no set of allowed values, and null
        /// leaves the element out.
        /// </summary>
        private string goodbindFlagField;
        
        private string handoverCodeField;
        
        private string isBangField;
        
        private string isBrokenScrennField;
        
        private string jhTypeField;
        
        private string jhwCodeField;
        
        /// <summary>
        /// lastModifiedByField, lastUpdByField and lastUpdByNameField are three independent
        /// strings. None is derived from another, and each becomes its own element.
        /// </summary>
        private string lastModifiedByField;
        
        private string lastUpdByField;
        
        private string lastUpdByNameField;
        
        private System.DateTime lastUpdDateField;
        
        private bool lastUpdDateFieldSpecified;
        
        private System.DateTime lastUpdDateMaxField;
        
        private bool lastUpdDateMaxFieldSpecified;
        
        private System.DateTime lastUpdDateMinField;
        
        private bool lastUpdDateMinFieldSpecified;
        
        private string lastUpdDateStrField;
        
        /// <summary>
        /// The underscore is part of the element name, because the element takes the mac_Id
        /// property name verbatim.
        /// </summary>
        private string mac_IdField;
        
        private string mdRoomCodeField;
        
        private string mdflagField;
        
        /// <summary>
        /// number is the only int with a Specified flag. Unset, it is not sent at all, whereas
        /// page, rows and palletSugQty are always sent, even at 0.
        /// </summary>
        private int numberField;
        
        private bool numberFieldSpecified;
        
        /// <summary>
        /// orderNoField is the only repeating value. It serializes as one orderNo element per
        /// entry, with no wrapper element around them.
        /// </summary>
        private string[] orderNoField;
        
        private string orderTypeField;
        
        /// <summary>
        /// Without a Specified flag, 0 cannot be told apart from not set. Both produce a page
        /// element holding 0, and an incoming message without a page element also leaves 0 here.
        /// </summary>
        private int pageField;
        
        private string palletNoField;
        
        /// <summary>
        /// As an int, palletSugQty holds only whole numbers from Int32.MinValue to Int32.MaxValue.
        /// Incoming text such as 2.5 or 3000000000 cannot be read into it, and the whole
        /// Deserialize call throws.
        /// </summary>
        private int palletSugQtyField;
        
        private string pdFlagField;
        
        private string poCustCodeField;
        
        private string productCodeField;
        
        private string productDescZhField;
        
        private string productStatusField;
        
        private string regionCodeField;
        
        private string remarkField;
        
        private string rkTypeField;
        
        private string rksnflagField;
        
        /// <summary>
        /// rowsField is always sent, just like pageField. Negative values are neither rejected nor
        /// clamped on either side of the wire.
        /// </summary>
        private int rowsField;
        
        /// <summary>
        /// The field starts with a lowercase s, but the property, and so the XML element, is
        /// SKUcode. The wire name comes from the property, not the field.
        /// </summary>
        private string sKUcodeField;
        
        private string sapFactoryCodeField;
        
        /// <summary>
        /// schemaField and toSchemaField are plain strings carried as two elements. Nothing here
        /// relates them or checks their content.
        /// </summary>
        private string schemaField;
        
        private string scrqField;
        
        private string signField;
        
        private string signIdField;
        
        private string sjTypeField;
        
        /// <summary>
        /// snField and snflagField become the distinct elements sn and snflag. Setting sn does not
        /// touch snflag.
        /// </summary>
        private string snField;
        
        private string snflagField;
        
        private string stockTurnField;
        
        private string tdColumnField;
        
        private string toSchemaField;
        
        private string userField;
        
        /// <summary>
        /// userDefined1 to userDefined10 work like add1 to add10: ten independent string elements
        /// reached only by name, each left out while null.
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
        
        /// <summary>
        /// validDate is text, not a DateTime, so it has no Specified flag. Null omits it, and any
        /// string, date-shaped or not, is sent unchanged.
        /// </summary>
        private string validDateField;
        
        private string validDateControlField;
        
        private string validDateTypeField;
        
        private string warehouseType2Field;
        
        /// <summary>
        /// Like every field above, whCodeField is read and written only by its own property. The
        /// class has no other code touching its fields.
        /// </summary>
        private string whCodeField;
        
        /// <summary>
        /// Each string property has this shape. The attribute names no element, so the element name
        /// is the property name, here activeFlag. Null omits the element on write. An empty string
        /// writes an empty element and reads back as an empty string, not null. Renaming the
        /// property changes the wire name unless ElementName is added to the attribute.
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
        public string actualLoc {
            get {
                return this.actualLocField;
            }
            set {
                this.actualLocField = value;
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
        public string bhRoomCode {
            get {
                return this.bhRoomCodeField;
            }
            set {
                this.bhRoomCodeField = value;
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
        public string cpFef1 {
            get {
                return this.cpFef1Field;
            }
            set {
                this.cpFef1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpFef10 {
            get {
                return this.cpFef10Field;
            }
            set {
                this.cpFef10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpFef4 {
            get {
                return this.cpFef4Field;
            }
            set {
                this.cpFef4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpFef5 {
            get {
                return this.cpFef5Field;
            }
            set {
                this.cpFef5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpFef6 {
            get {
                return this.cpFef6Field;
            }
            set {
                this.cpFef6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpFef7 {
            get {
                return this.cpFef7Field;
            }
            set {
                this.cpFef7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpFef8 {
            get {
                return this.cpFef8Field;
            }
            set {
                this.cpFef8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpFef9 {
            get {
                return this.cpFef9Field;
            }
            set {
                this.cpFef9Field = value;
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
        /// When createdDateSpecified is true, this is written as xs:dateTime text whose suffix
        /// depends on Kind. Utc ends in Z, Local carries the machine's current offset, and
        /// Unspecified carries none. Reading text that has an offset yields a Local value converted
        /// to the reading machine's zone.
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
        /// The serializer checks this flag before writing createdDate and sets it to true when it
        /// reads a createdDate element. After a read, a caller can therefore tell a sent
        /// DateTime.MinValue from an absent element. Setting createdDate to a date while this stays
        /// false produces XML with no createdDate element.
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
        /// A bound travels only through its own flag. createdDateMax needs createdDateMaxSpecified
        /// set to true even when createdDate is already being sent.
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
        /// XmlIgnore keeps this flag itself out of the XML. The receiver sees only its effect:
        /// whether createdDateMax is present.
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
        /// If createdDateMax (with its flag) and createdDateMaxStr are both set, both elements are
        /// written, even when they disagree. No precedence between them is applied here.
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
        /// A Min whose flag is true but whose value is still DateTime.MinValue is written anyway,
        /// as the earliest representable date, because the flag alone decides.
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
        public string custCode {
            get {
                return this.custCodeField;
            }
            set {
                this.custCodeField = value;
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
        /// An incoming gmtCreate element whose text is not a valid xs:dateTime does not just leave
        /// this at its default. XmlSerializer.Deserialize throws InvalidOperationException for the
        /// whole message.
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
        /// When an instance is reused, resetting this to false is what removes an earlier gmtCreate
        /// from the next message. Setting gmtCreate back to DateTime.MinValue alone would still
        /// send it.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtModified {
            get {
                return this.gmtModifiedField;
            }
            set {
                this.gmtModifiedField = value;
            }
        }
        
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
        public string goodbindFlag {
            get {
                return this.goodbindFlagField;
            }
            set {
                this.goodbindFlagField = value;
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
        public string isBang {
            get {
                return this.isBangField;
            }
            set {
                this.isBangField = value;
            }
        }
        
        /// <summary>
        /// The element name is spelled exactly like the property, isBrokenScrenn. Changing the
        /// spelling in code would change the element name and stop matching the other side, unless
        /// ElementName keeps the old one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isBrokenScrenn {
            get {
                return this.isBrokenScrennField;
            }
            set {
                this.isBrokenScrennField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jhType {
            get {
                return this.jhTypeField;
            }
            set {
                this.jhTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jhwCode {
            get {
                return this.jhwCodeField;
            }
            set {
                this.jhwCodeField = value;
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
        /// Code that copies values from another instance must copy this flag too. Copying
        /// lastUpdDate alone yields an object that silently drops the date.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mac_Id {
            get {
                return this.mac_IdField;
            }
            set {
                this.mac_IdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mdRoomCode {
            get {
                return this.mdRoomCodeField;
            }
            set {
                this.mdRoomCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mdflag {
            get {
                return this.mdflagField;
            }
            set {
                this.mdflagField = value;
            }
        }
        
        /// <summary>
        /// When numberSpecified is true, number is written as plain integer text such as 42 or -7.
        /// There is no range check, so any Int32 is sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <summary>
        /// After a read, this is true only if a number element arrived. That is how a caller
        /// separates a sent 0 from no value, a check page and rows do not offer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberSpecified {
            get {
                return this.numberFieldSpecified;
            }
            set {
                this.numberFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// With XmlElement on an array and no XmlArray, entries appear as sibling orderNo elements
        /// directly in the parent, so {"x", "y"} becomes two orderNo elements. IsNullable=true
        /// turns a null entry into an orderNo element marked xsi:nil instead of dropping it, so
        /// entry count and positions survive. A null or empty array writes no orderNo element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("orderNo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] orderNo {
            get {
                // The getter hands out the stored array itself. Writing an entry through the
                // returned reference changes what this object serializes next.
                return this.orderNoField;
            }
            set {
                // The caller's array reference is kept as is. Later changes the caller makes to
                // that array show up in the next serialization.
                this.orderNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs a flag with a member by name. Only a bool named pageSpecified could
        /// make page optional, and none exists, so page is always written.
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
        public string palletNo {
            get {
                return this.palletNoField;
            }
            set {
                this.palletNoField = value;
            }
        }
        
        /// <summary>
        /// An incoming empty palletSugQty element is not read as 0. Empty text is not a valid int,
        /// so Deserialize throws.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int palletSugQty {
            get {
                return this.palletSugQtyField;
            }
            set {
                this.palletSugQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pdFlag {
            get {
                return this.pdFlagField;
            }
            set {
                this.pdFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string poCustCode {
            get {
                return this.poCustCodeField;
            }
            set {
                this.poCustCodeField = value;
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
        /// Non-ASCII text is carried unchanged. The encoding of the surrounding XML writer, not
        /// this class, decides its bytes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productDescZh {
            get {
                return this.productDescZhField;
            }
            set {
                this.productDescZhField = value;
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
        
        /// <summary>
        /// remark is free text. XmlSerializer escapes characters such as &lt; and &amp; on write
        /// and restores them on read, so callers pass and receive raw text.
        /// </summary>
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
        public string rkType {
            get {
                return this.rkTypeField;
            }
            set {
                this.rkTypeField = value;
            }
        }
        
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
        public int rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        /// <summary>
        /// XML element names are case-sensitive. An incoming skucode or SkuCode element does not
        /// bind here and is skipped; only SKUcode is read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SKUcode {
            get {
                return this.sKUcodeField;
            }
            set {
                this.sKUcodeField = value;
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
        public string scrq {
            get {
                return this.scrqField;
            }
            set {
                this.scrqField = value;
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
        public string sjType {
            get {
                return this.sjTypeField;
            }
            set {
                this.sjTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sn {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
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
        public string stockTurn {
            get {
                return this.stockTurnField;
            }
            set {
                this.stockTurnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdColumn {
            get {
                return this.tdColumnField;
            }
            set {
                this.tdColumnField = value;
            }
        }
        
        /// <summary>
        /// toSchema is set and read independently of schema. Assigning one never copies into the
        /// other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string toSchema {
            get {
                return this.toSchemaField;
            }
            set {
                this.toSchemaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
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
        
        /// <summary>
        /// validDate, validDateControl and validDateType are three separate strings. The class does
        /// not check one against another before sending.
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
        public string warehouseType2 {
            get {
                return this.warehouseType2Field;
            }
            set {
                this.warehouseType2Field = value;
            }
        }
        
        /// <summary>
        /// whCode is the last element this class defines. On read, any other child element is
        /// skipped. On write, nothing beyond these properties is produced.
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
    }
}
