/*
 * Holds one outbound order line as a flat set of XML-serializable values: address lines, order and
 * product codes, quantities, timestamps, routing and status flags. Each private field is exposed
 * by a public property that only reads or writes it, so the type has no behaviour of its own and
 * ties no field to another. Each DateTime or long element is paired with a bool XmlIgnore property
 * ending in Specified, which decides whether it is written out and records whether it was read in.
 * Strings need no flag, because a null string is left out. Elements are emitted in property order,
 * sorted by member name.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Web.Services.Protocols;
namespace dravoTra.RfWebService {
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these trivial accessors rather than into
    /// them. DesignerCategory("code") makes Visual Studio open the file as code, not in a designer.
    /// The namespace on XmlType names the schema type, while each child element below is marked
    /// Unqualified and so carries no namespace of its own. Because XmlSerializer writes base-class
    /// members first, any members that wmsEntity maps are emitted before the elements declared
    /// here.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class odsProOrderOut : wmsEntity {
        
        /// <summary>
        /// Like every string field here, this starts as null. XmlSerializer omits a null string
        /// element entirely, so an order line that never sets it sends nothing for this name rather
        /// than an empty element.
        /// </summary>
        private string add1Field;
        
        /// <summary>
        /// Names are compared as text, so add10 sorts between add1 and add2. The XML element order
        /// follows the same property order, not the numeric suffix, and a receiver that checks
        /// sequence expects add10 in that position.
        /// </summary>
        private string add10Field;
        
        /// <summary>
        /// Stays null until set or until an incoming add2 element is read. An empty incoming
        /// element yields an empty string instead, so callers can tell "absent" (null) from
        /// "present but blank" ("").
        /// </summary>
        private string add2Field;
        
        private string add3Field;
        
        private string add4Field;
        
        private string add5Field;
        
        private string add6Field;
        
        private string add7Field;
        
        private string add8Field;
        
        private string add9Field;
        
        /// <summary>
        /// Kept as plain text, so leading zeros or non-digit characters in the incoming value
        /// survive unchanged; no length, format or check-digit rule is applied anywhere in this
        /// type.
        /// </summary>
        private string barcodeField;
        
        private string bcFlagField;
        
        private string bhModelField;
        
        private string cdCdField;
        
        private string chCdField;
        
        /// <summary>
        /// Geographic parts such as city, county, prov and shippingAddress are independent strings;
        /// nothing here keeps them consistent with each other or with regionCode.
        /// </summary>
        private string cityField;
        
        private string countyField;
        
        private string cpFlagField;
        
        /// <summary>
        /// DateTime is a value type, so this starts at DateTime.MinValue rather than null. On its
        /// own it cannot say whether a date was sent, which is why the paired flag below exists.
        /// </summary>
        private System.DateTime cpRef1Field;
        
        /// <summary>
        /// False by default, which suppresses the cpRef1 element on output. XmlSerializer sets it
        /// to true when it reads a cpRef1 element, so after a read, false means the element was
        /// missing, not that the date is MinValue.
        /// </summary>
        private bool cpRef1FieldSpecified;
        
        /// <summary>
        /// Unlike cpRef1 to cpRef3, which are DateTime, this one and cpRef4 to cpRef9 are strings,
        /// so they get no Specified partner and no date parsing; mixing the types up when mapping
        /// data breaks the read or the output.
        /// </summary>
        private string cpRef10Field;
        
        private System.DateTime cpRef2Field;
        
        private bool cpRef2FieldSpecified;
        
        private System.DateTime cpRef3Field;
        
        private bool cpRef3FieldSpecified;
        
        private string cpRef4Field;
        
        private string cpRef5Field;
        
        private string cpRef6Field;
        
        private string cpRef7Field;
        
        private string cpRef8Field;
        
        private string cpRef9Field;
        
        private string custCodeField;
        
        /// <summary>
        /// Three related DateTime values, plain, Max and Min, each with its own flag; nothing in
        /// this type checks that Min does not exceed Max, or that the plain value lies between
        /// them.
        /// </summary>
        private System.DateTime djGzTimeField;
        
        /// <summary>
        /// Setting djGzTime alone does not send it; this flag must also be true. For example,
        /// djGzTime set with djGzTimeSpecified left false produces no djGzTime element at all.
        /// </summary>
        private bool djGzTimeFieldSpecified;
        
        private System.DateTime djGzTimeMaxField;
        
        private bool djGzTimeMaxFieldSpecified;
        
        private System.DateTime djGzTimeMinField;
        
        private bool djGzTimeMinFieldSpecified;
        
        private string djStatusField;
        
        private string gmNameField;
        
        private string goodsBindFlagField;
        
        private string gridGroupCdField;
        
        private string gzjdField;
        
        private string jhlxField;
        
        private string kcddCdField;
        
        private string kcfpDesField;
        
        private string kcfpFlagField;
        
        private string ljFlagField;
        
        private string ljStatusField;
        
        private string merchantCodeField;
        
        private string omsOrderItemField;
        
        private string omsOrderNoField;
        
        private string order1Field;
        
        private string order10Field;
        
        private string order11Field;
        
        private string order2Field;
        
        private string order3Field;
        
        private string order4Field;
        
        private string order5Field;
        
        private string order6Field;
        
        private string order7Field;
        
        private string order8Field;
        
        private string order9Field;
        
        /// <summary>
        /// Starts at DateTime.MinValue. A sender that forgets orderDateSpecified would otherwise
        /// have no way to show the date is unset; with the flag false, the element is simply left
        /// out.
        /// </summary>
        private System.DateTime orderDateField;
        
        private bool orderDateFieldSpecified;
        
        private string orderItemField;
        
        private string orderNoField;
        
        private string orderSourceSysField;
        
        private string orderTypeField;
        
        private string packageCodeField;
       
        /// <summary>
        /// A long, so it starts at 0, and 0 cannot be told from "not sent" without
        /// paperPrintNumSpecified. Incoming text that is not a whole number in long range makes
        /// deserialization of the whole object fail, not just this field.
        /// </summary>
        private long paperPrintNumField;
        
        private bool paperPrintNumFieldSpecified;
        
        private System.DateTime pcTimeField;
        
        private bool pcTimeFieldSpecified;
       
        /// <summary>
        /// Holds 0 until set. With pickQtySpecified false the element is dropped on output even
        /// when this is non-zero, and after a read a false flag means pickQty was absent, so its 0
        /// is only the default.
        /// </summary>
        private long pickQtyField;
        
        private bool pickQtyFieldSpecified;
        
        private string pickStatusField;
        
        private string plCodeField;
        
        private string productCodeField;
        
        private string productDescZhField;
        
        private string productGroupCodeField;
        
        private string productStatusField;
        
        private string provField;
        
        private string psfsCdField;
        
        /// <summary>
        /// Example: qty = 12 with qtySpecified = false writes no qty element; setting qtySpecified
        /// = true writes qty as 12. Reading a qty element of 5 sets qty to 5 and qtySpecified to
        /// true; reading none leaves 0 and false.
        /// </summary>
        private long qtyField;
        
        private bool qtyFieldSpecified;
        
        private string qualityFlagField;
        
        private string qutField;
        
        private string qxFlagField;
        
        private string receiverField;
        
        private string receiverPhoneField;
        
        private string regionCodeField;
        
        private string registerFlagField;
        
        /// <summary>
        /// Stored as a string, unlike the long quantity fields, so the text is passed through
        /// exactly as received with no parsing, rounding or range check; any arithmetic on it needs
        /// the caller to convert it and handle failure.
        /// </summary>
        private string roughWeightField;
        
        /// <summary>
        /// The only long here not named as a quantity; like the others it defaults to 0 and depends
        /// on rowIdSpecified to tell a real 0 from a missing value.
        /// </summary>
        private long rowIdField;
        
        private bool rowIdFieldSpecified;
        
        private string scFlagField;
        
        private string sdfCdField;
        
        private string sdfNmField;
        
        private string sfcCdField;
        
        private string shippingAddressField;
        
        private string signpaperFlagField;
        
        private string signtransferFlagField;
        
        private string snFlagField;
        
        private string specAreaField;
        
        private string sscCdField;
        
        private string subDestinationField;
        
        private string tdFlagField;
        
        private string transportRouteField;
        
        private string tsTypeField;
        
        private string typeField;
        
        private string unitField;
        
        /// <summary>
        /// Kept as a string, as is volumnUnit; the two are separate values and nothing here ties a
        /// unit to a figure or converts between units.
        /// </summary>
        private string volumnField;
        
        private string volumnUnitField;
        
        private string weightUnitField;
        
        private string whCodeField;
        
        /// <summary>
        /// Each of the y-prefixed times from here on follows the same pair pattern: a DateTime
        /// defaulting to MinValue plus a bool that gates output and records presence on input.
        /// </summary>
        private System.DateTime yckTimeField;
        
        private bool yckTimeFieldSpecified;
        
        private System.DateTime ydsscTimeField;
        
        private bool ydsscTimeFieldSpecified;
        
        private System.DateTime ydwdTimeField;
        
        private bool ydwdTimeFieldSpecified;
        
        /// <summary>
        /// A further long quantity that is separate from qty and pickQty; no sum or comparison
        /// among them is kept by this type.
        /// </summary>
        private long yjQtyField;
        
        private bool yjQtyFieldSpecified;
        
        /// <summary>
        /// Despite the similar name, this is a string and not a long, so it has no Specified flag
        /// and its text is never parsed as a number here.
        /// </summary>
        private string ysqtylField;
        
        private string ywlyCdField;
        
        private System.DateTime yythTimeField;
       
        private bool yythTimeFieldSpecified;
        
        private System.DateTime yyyhTimeField;
        
        private bool yyyhTimeFieldSpecified;
        
        private string zxCdField;
        
        private string zyFlagField;
        
        /// <summary>
        /// Last field; strings and value types are mixed throughout, and only value-type fields
        /// carry a Specified companion.
        /// </summary>
        private string zyypFlagField;

        /// <summary>
        /// Form Unqualified writes this as a bare add1 element with no namespace prefix, matching
        /// every other element-mapped property here; changing Form on one property alone would put
        /// that element in a different namespace from its siblings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string add1 {
            get {
                // Returns the stored reference as is; no default is substituted, so callers
                // reading an unset or absent element get null.
                return this.add1Field;
            }
            set {
                // Accepts any value, null included, with no trimming or length limit; null makes
                // XmlSerializer omit the element on the next write.
                this.add1Field = value;
            }
        }
        
        /// <summary>
        /// Declared after add1 and before add2, which fixes its position in the XML output between
        /// those two elements.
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
        
        /// <summary>
        /// Renaming any element-mapped property changes the XML element name, since no ElementName
        /// is given; the property name is the wire name.
        /// </summary>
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
        
        /// <summary>
        /// Maps to an element named barcode; the string is written escaped as XML text, so
        /// characters such as ampersands are safe to store as is.
        /// </summary>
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
        public string bcFlag {
            get {
                return this.bcFlagField;
            }
            set {
                this.bcFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bhModel {
            get {
                return this.bhModelField;
            }
            set {
                this.bhModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cdCd {
            get {
                return this.cdCdField;
            }
            set {
                this.cdCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string chCd {
            get {
                return this.chCdField;
            }
            set {
                this.chCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string county {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpFlag {
            get {
                return this.cpFlagField;
            }
            set {
                this.cpFlagField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer writes a DateTime as an xs:dateTime string whose suffix depends on
        /// DateTimeKind: Utc adds Z, Local adds the machine's offset, Unspecified adds none. The
        /// same instant can therefore look different on the wire depending on how it was built.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cpRef1 {
            get {
                // Returns DateTime.MinValue when nothing was set or read; check cpRef1Specified
                // before treating this as a real date.
                return this.cpRef1Field;
            }
            set {
                this.cpRef1Field = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML itself. XmlSerializer pairs it with cpRef1
        /// purely by the name cpRef1 plus Specified, so renaming either property without the other
        /// silently breaks the pairing and the date is always written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpRef1Specified {
            get {
                return this.cpRef1FieldSpecified;
            }
            set {
                // Setting this to false is enough to drop cpRef1 from the output even if a real
                // date is stored; the stored date is left untouched.
                this.cpRef1FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A string between cpRef1 and cpRef2 in element order, because names are sorted as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpRef10 {
            get {
                return this.cpRef10Field;
            }
            set {
                this.cpRef10Field = value;
            }
        }
        
        /// <summary>
        /// Same DateTime rules as cpRef1: value-type default of MinValue, Kind-dependent output
        /// format, and output only when cpRef2Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cpRef2 {
            get {
                return this.cpRef2Field;
            }
            set {
                this.cpRef2Field = value;
            }
        }
        
        /// <summary>
        /// Must be set to true together with cpRef2 for the value to be sent; reading an XML cpRef2
        /// element sets it automatically.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpRef2Specified {
            get {
                return this.cpRef2FieldSpecified;
            }
            set {
                this.cpRef2FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Third and last DateTime in the cpRef group; later cpRef members are strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cpRef3 {
            get {
                return this.cpRef3Field;
            }
            set {
                this.cpRef3Field = value;
            }
        }
        
        /// <summary>
        /// Gates cpRef3 exactly as the other Specified flags gate their values; it is independent
        /// of cpRef1Specified and cpRef2Specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpRef3Specified {
            get {
                return this.cpRef3FieldSpecified;
            }
            set {
                this.cpRef3FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// From here to cpRef9 the cpRef members are strings and need no presence flag: null means
        /// absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpRef4 {
            get {
                return this.cpRef4Field;
            }
            set {
                this.cpRef4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpRef5 {
            get {
                return this.cpRef5Field;
            }
            set {
                this.cpRef5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpRef6 {
            get {
                return this.cpRef6Field;
            }
            set {
                this.cpRef6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpRef7 {
            get {
                return this.cpRef7Field;
            }
            set {
                this.cpRef7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpRef8 {
            get {
                return this.cpRef8Field;
            }
            set {
                this.cpRef8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cpRef9 {
            get {
                return this.cpRef9Field;
            }
            set {
                this.cpRef9Field = value;
            }
        }
        
        /// <summary>
        /// Plain string; no relation to merchantCode or any other code field is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custCode {
            get {
                return this.custCodeField;
            }
            set {
                this.custCodeField = value;
            }
        }
        
        /// <summary>
        /// An incoming value that is not valid xs:dateTime text makes the whole deserialization
        /// fail rather than leaving this at its default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime djGzTime {
            get {
                return this.djGzTimeField;
            }
            set {
                this.djGzTimeField = value;
            }
        }
        
        /// <summary>
        /// Output of djGzTime depends only on this flag; setting djGzTimeMax or djGzTimeMin does
        /// not affect it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool djGzTimeSpecified {
            get {
                return this.djGzTimeFieldSpecified;
            }
            set {
                this.djGzTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Upper value of the djGzTime group; paired with djGzTimeMaxSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime djGzTimeMax {
            get {
                return this.djGzTimeMaxField;
            }
            set {
                this.djGzTimeMaxField = value;
            }
        }
        
        /// <summary>
        /// True after reading a djGzTimeMax element, false otherwise; set it by hand when sending a
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool djGzTimeMaxSpecified {
            get {
                return this.djGzTimeMaxFieldSpecified;
            }
            set {
                this.djGzTimeMaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Lower value of the djGzTime group; paired with djGzTimeMinSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime djGzTimeMin {
            get {
                return this.djGzTimeMinField;
            }
            set {
                this.djGzTimeMinField = value;
            }
        }
        
        /// <summary>
        /// Independent of the other two djGzTime flags, so any mix of the three dates can be sent
        /// or left out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool djGzTimeMinSpecified {
            get {
                return this.djGzTimeMinFieldSpecified;
            }
            set {
                this.djGzTimeMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string djStatus {
            get {
                return this.djStatusField;
            }
            set {
                this.djStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gmName {
            get {
                return this.gmNameField;
            }
            set {
                this.gmNameField = value;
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
        public string gridGroupCd {
            get {
                return this.gridGroupCdField;
            }
            set {
                this.gridGroupCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gzjd {
            get {
                return this.gzjdField;
            }
            set {
                this.gzjdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jhlx {
            get {
                return this.jhlxField;
            }
            set {
                this.jhlxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kcddCd {
            get {
                return this.kcddCdField;
            }
            set {
                this.kcddCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kcfpDes {
            get {
                return this.kcfpDesField;
            }
            set {
                this.kcfpDesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kcfpFlag {
            get {
                return this.kcfpFlagField;
            }
            set {
                this.kcfpFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ljFlag {
            get {
                return this.ljFlagField;
            }
            set {
                this.ljFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ljStatus {
            get {
                return this.ljStatusField;
            }
            set {
                this.ljStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string merchantCode {
            get {
                return this.merchantCodeField;
            }
            set {
                this.merchantCodeField = value;
            }
        }
        
        /// <summary>
        /// Together with omsOrderNo below, a second order-number pair separate from orderNo and
        /// orderItem; this type keeps no link between the two pairs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string omsOrderItem {
            get {
                return this.omsOrderItemField;
            }
            set {
                this.omsOrderItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string omsOrderNo {
            get {
                return this.omsOrderNoField;
            }
            set {
                this.omsOrderNoField = value;
            }
        }
        
        /// <summary>
        /// The order1 to order11 strings sort as text, so output order is order1, order10, order11,
        /// order2 and on through order9.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order1 {
            get {
                return this.order1Field;
            }
            set {
                this.order1Field = value;
            }
        }
        
        /// <summary>
        /// Written right after order1, not after order9, because of the text sort of names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order10 {
            get {
                return this.order10Field;
            }
            set {
                this.order10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order11 {
            get {
                return this.order11Field;
            }
            set {
                this.order11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order2 {
            get {
                return this.order2Field;
            }
            set {
                this.order2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order3 {
            get {
                return this.order3Field;
            }
            set {
                this.order3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order4 {
            get {
                return this.order4Field;
            }
            set {
                this.order4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order5 {
            get {
                return this.order5Field;
            }
            set {
                this.order5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order6 {
            get {
                return this.order6Field;
            }
            set {
                this.order6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order7 {
            get {
                return this.order7Field;
            }
            set {
                this.order7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order8 {
            get {
                return this.order8Field;
            }
            set {
                this.order8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order9 {
            get {
                return this.order9Field;
            }
            set {
                this.order9Field = value;
            }
        }
        
        /// <summary>
        /// Written only when orderDateSpecified is true; otherwise the element is omitted and a
        /// receiver sees no date at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime orderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        /// <summary>
        /// After a read, false means no orderDate element arrived and orderDate is only
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderDateSpecified {
            get {
                return this.orderDateFieldSpecified;
            }
            set {
                this.orderDateFieldSpecified = value;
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
        
        /// <summary>
        /// Plain string with no format rule; the same text can appear alongside a different
        /// omsOrderNo.
        /// </summary>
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
        public string orderSourceSys {
            get {
                return this.orderSourceSysField;
            }
            set {
                this.orderSourceSysField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string packageCode {
            get {
                return this.packageCodeField;
            }
            set {
                this.packageCodeField = value;
            }
        }
        
        /// <summary>
        /// Example: paperPrintNum = 2 with paperPrintNumSpecified = true writes paperPrintNum as 2;
        /// leaving the flag false writes nothing, so a receiver cannot tell 2 from unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long paperPrintNum {
            get {
                return this.paperPrintNumField;
            }
            set {
                this.paperPrintNumField = value;
            }
        }
        
        /// <summary>
        /// Set automatically on read when the element is present; otherwise stays false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paperPrintNumSpecified {
            get {
                return this.paperPrintNumFieldSpecified;
            }
            set {
                this.paperPrintNumFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// DateTime member following the same Kind-dependent output rules as the other timestamps
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime pcTime {
            get {
                return this.pcTimeField;
            }
            set {
                this.pcTimeField = value;
            }
        }
        
        /// <summary>
        /// Gates pcTime output and reports its presence after a read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pcTimeSpecified {
            get {
                return this.pcTimeFieldSpecified;
            }
            set {
                this.pcTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Holds a signed 64-bit count; negative values are accepted by the setter and written as
        /// is, because no range check exists here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long pickQty {
            get {
                return this.pickQtyField;
            }
            set {
                this.pickQtyField = value;
            }
        }
        
        /// <summary>
        /// Must be true for pickQty to appear in the XML, even when pickQty is non-zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pickQtySpecified {
            get {
                return this.pickQtyFieldSpecified;
            }
            set {
                this.pickQtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pickStatus {
            get {
                return this.pickStatusField;
            }
            set {
                this.pickStatusField = value;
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
        public string productDescZh {
            get {
                return this.productDescZhField;
            }
            set {
                this.productDescZhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productGroupCode {
            get {
                return this.productGroupCodeField;
            }
            set {
                this.productGroupCodeField = value;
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
        public string prov {
            get {
                return this.provField;
            }
            set {
                this.provField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string psfsCd {
            get {
                return this.psfsCdField;
            }
            set {
                this.psfsCdField = value;
            }
        }
        
        /// <summary>
        /// Signed 64-bit count, so values up to about nine quintillion fit; an incoming number
        /// outside that range fails deserialization of the whole object.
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
        
        /// <summary>
        /// Lets a sender state an explicit zero: qty = 0 with qtySpecified = true writes qty as 0,
        /// while the flag left false writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtySpecified {
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string qualityFlag {
            get {
                return this.qualityFlagField;
            }
            set {
                this.qualityFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string qut {
            get {
                return this.qutField;
            }
            set {
                this.qutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string qxFlag {
            get {
                return this.qxFlagField;
            }
            set {
                this.qxFlagField = value;
            }
        }
        
        /// <summary>
        /// Personal contact data such as receiver, receiverPhone and shippingAddress is held as
        /// plain text with no masking or format check in this type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiver {
            get {
                return this.receiverField;
            }
            set {
                this.receiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string receiverPhone {
            get {
                return this.receiverPhoneField;
            }
            set {
                this.receiverPhoneField = value;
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
        public string registerFlag {
            get {
                return this.registerFlagField;
            }
            set {
                this.registerFlagField = value;
            }
        }
        
        /// <summary>
        /// Plain text; a value such as a decimal with a comma or point is kept exactly as sent, so
        /// parsing rules belong to whoever reads it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string roughWeight {
            get {
                return this.roughWeightField;
            }
            set {
                this.roughWeightField = value;
            }
        }
        
        /// <summary>
        /// Long with a Specified partner, so a zero row value is only sent when rowIdSpecified is
        /// true.
        /// </summary>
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
        /// Reports whether rowId came from the XML; when false, rowId holds the default 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rowIdSpecified {
            get {
                return this.rowIdFieldSpecified;
            }
            set {
                this.rowIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string scFlag {
            get {
                return this.scFlagField;
            }
            set {
                this.scFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sdfCd {
            get {
                return this.sdfCdField;
            }
            set {
                this.sdfCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sdfNm {
            get {
                return this.sdfNmField;
            }
            set {
                this.sdfNmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sfcCd {
            get {
                return this.sfcCdField;
            }
            set {
                this.sfcCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shippingAddress {
            get {
                return this.shippingAddressField;
            }
            set {
                this.shippingAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string signpaperFlag {
            get {
                return this.signpaperFlagField;
            }
            set {
                this.signpaperFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string signtransferFlag {
            get {
                return this.signtransferFlagField;
            }
            set {
                this.signtransferFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string snFlag {
            get {
                return this.snFlagField;
            }
            set {
                this.snFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specArea {
            get {
                return this.specAreaField;
            }
            set {
                this.specAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sscCd {
            get {
                return this.sscCdField;
            }
            set {
                this.sscCdField = value;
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
        public string tdFlag {
            get {
                return this.tdFlagField;
            }
            set {
                this.tdFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string transportRoute {
            get {
                return this.transportRouteField;
            }
            set {
                this.transportRouteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tsType {
            get {
                return this.tsTypeField;
            }
            set {
                this.tsTypeField = value;
            }
        }
        
        /// <summary>
        /// A property named type is legal C# and maps to an element named type; no special handling
        /// is attached to it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        /// Spelled volumn, and that spelling is the wire element name; correcting it changes the
        /// XML and breaks matching with the other side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string volumn {
            get {
                return this.volumnField;
            }
            set {
                this.volumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string volumnUnit {
            get {
                return this.volumnUnitField;
            }
            set {
                this.volumnUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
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
        /// Timestamp written only when yckTimeSpecified is true; Kind decides whether a Z or an
        /// offset is appended.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime yckTime {
            get {
                return this.yckTimeField;
            }
            set {
                this.yckTimeField = value;
            }
        }
        
        /// <summary>
        /// Pairs with yckTime by name; false on read means the element was absent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yckTimeSpecified {
            get {
                return this.yckTimeFieldSpecified;
            }
            set {
                this.yckTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Independent timestamp with its own flag; no ordering against yckTime or ydwdTime is
        /// enforced.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ydsscTime {
            get {
                return this.ydsscTimeField;
            }
            set {
                this.ydsscTimeField = value;
            }
        }
        
        /// <summary>
        /// Gates ydsscTime output and records its presence on input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ydsscTimeSpecified {
            get {
                return this.ydsscTimeFieldSpecified;
            }
            set {
                this.ydsscTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Another DateTime defaulting to MinValue until set or read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ydwdTime {
            get {
                return this.ydwdTimeField;
            }
            set {
                this.ydwdTimeField = value;
            }
        }
        
        /// <summary>
        /// Gates ydwdTime output and records its presence on input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ydwdTimeSpecified {
            get {
                return this.ydwdTimeFieldSpecified;
            }
            set {
                this.ydwdTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Long quantity defaulting to 0; sent only with yjQtySpecified set to true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long yjQty {
            get {
                return this.yjQtyField;
            }
            set {
                this.yjQtyField = value;
            }
        }
        
        /// <summary>
        /// True after a yjQty element is read, so callers can tell a received 0 from a missing
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yjQtySpecified {
            get {
                return this.yjQtyFieldSpecified;
            }
            set {
                this.yjQtyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// String, so any text, including non-digits, is kept without parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ysqtyl {
            get {
                return this.ysqtylField;
            }
            set {
                this.ysqtylField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ywlyCd {
            get {
                return this.ywlyCdField;
            }
            set {
                this.ywlyCdField = value;
            }
        }
        
        /// <summary>
        /// DateTime with the same MinValue default and flag-gated output as the other times.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime yythTime {
            get {
                return this.yythTimeField;
            }
            set {
                this.yythTimeField = value;
            }
        }
        
        /// <summary>
        /// Controls whether yythTime is written; set automatically when read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yythTimeSpecified {
            get {
                return this.yythTimeFieldSpecified;
            }
            set {
                this.yythTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Last timestamp in name order; same rules as the rest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime yyyhTime {
            get {
                return this.yyyhTimeField;
            }
            set {
                this.yyyhTimeField = value;
            }
        }
        
        /// <summary>
        /// Gates yyyhTime output and records its presence after a read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yyyhTimeSpecified {
            get {
                return this.yyyhTimeFieldSpecified;
            }
            set {
                this.yyyhTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zxCd {
            get {
                return this.zxCdField;
            }
            set {
                this.zxCdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zyFlag {
            get {
                return this.zyFlagField;
            }
            set {
                this.zyFlagField = value;
            }
        }
        
        /// <summary>
        /// Final element in output order, since it sorts last by name; adding a member that sorts
        /// later would be written after it only if declared after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zyypFlag {
            get {
                return this.zyypFlagField;
            }
            set {
                this.zyypFlagField = value;
            }
        }
    }
}
