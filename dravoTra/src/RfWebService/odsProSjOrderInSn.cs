/*
 * Holds one record of the web-service data model as plain properties that XmlSerializer turns into
 * XML elements and back. Every decimal and DateTime value is paired with a bool "Specified" flag,
 * and the serializer writes that element only while its flag is true. When reading XML, the
 * serializer sets the flag true for each element it finds. String values have no flag: a null
 * string is simply left out. Nothing in the class computes, checks or links values; each property
 * reads or writes only its own backing field.
 */
namespace dravoTra.RfWebService {
    using System.Xml.Serialization;

    /// <summary>
    /// Tells the debugger to step over these accessors, so stepping through code that fills or
    /// reads this object does not stop in every getter and setter.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wms.example/")]
    public class odsProSjOrderInSn : wmsEntity {
        
        /// <summary>
        /// String fields start as null. A null string produces no element on output, so "absent"
        /// and "empty string" stay different: an empty string is written as an empty element.
        /// </summary>
        private string containerCodeField;

        /// <summary>
        /// A decimal cannot be null, so 0 is both the default and a real value. Only
        /// countFieldSpecified tells them apart on the wire.
        /// </summary>
        private decimal countField;

        /// <summary>
        /// Starts false, so a new instance writes no count element even after count is assigned,
        /// until countSpecified is also set to true.
        /// </summary>
        private bool countFieldSpecified;

        /// <summary>
        /// The Min and Max fields are separate values with their own flags. No code here checks
        /// that countMin is not above countMax or that count lies between them.
        /// </summary>
        private decimal countMaxField;

        private bool countMaxFieldSpecified;

        private decimal countMinField;

        private bool countMinFieldSpecified;

        /// <summary>
        /// An unset DateTime holds default(DateTime). Without gmtOrderinFieldSpecified, a receiver
        /// could not tell that default from a real time.
        /// </summary>
        private System.DateTime gmtOrderinField;

        /// <summary>
        /// Keeps gmtOrderin out of the XML until it is set to true. Deserializing a document that
        /// contains gmtOrderin sets it to true.
        /// </summary>
        private bool gmtOrderinFieldSpecified;

        private System.DateTime gmtOrderinMaxField;

        private bool gmtOrderinMaxFieldSpecified;

        private System.DateTime gmtOrderinMinField;

        private bool gmtOrderinMinFieldSpecified;

        private System.DateTime gmtOrderoutField;

        private bool gmtOrderoutFieldSpecified;

        private System.DateTime gmtOrderoutMaxField;

        private bool gmtOrderoutMaxFieldSpecified;

        private System.DateTime gmtOrderoutMinField;

        private bool gmtOrderoutMinFieldSpecified;

        /// <summary>
        /// Like the other decimal fields, it keeps the full decimal precision and scale, so a value
        /// such as 12.345 is not rounded by float conversion on the way to XML.
        /// </summary>
        private decimal grossWeightField;

        private bool grossWeightFieldSpecified;

        private decimal grossWeightMaxField;

        private bool grossWeightMaxFieldSpecified;

        private decimal grossWeightMinField;

        private bool grossWeightMinFieldSpecified;

        /// <summary>
        /// The "sum" fields are stored, not computed. Changing grossWeight never updates
        /// grossWeightsum, and the reverse is also true.
        /// </summary>
        private decimal grossWeightsumField;

        private bool grossWeightsumFieldSpecified;

        private decimal grossWeightsumMaxField;

        private bool grossWeightsumMaxFieldSpecified;

        private decimal grossWeightsumMinField;

        private bool grossWeightsumMinFieldSpecified;

        /// <summary>
        /// One of the string fields that has no Specified partner. Its presence in the XML depends
        /// only on whether it is null.
        /// </summary>
        private string hopeCodeField;

        /// <summary>
        /// incount and outcount are independent decimals. Nothing here derives one from the other
        /// or from quantity.
        /// </summary>
        private decimal incountField;

        private bool incountFieldSpecified;

        private string materialCategoryField;

        private string materialDescEnField;

        private string materialDescZhField;

        private string materialHqcodeField;

        /// <summary>
        /// A decimal despite its name, with its own Specified flag like the other numeric fields.
        /// </summary>
        private decimal materialRelationField;

        private bool materialRelationFieldSpecified;

        /// <summary>
        /// Net and gross weights are stored side by side with no check between them, for example
        /// that net is not above gross.
        /// </summary>
        private decimal netWeightField;

        private bool netWeightFieldSpecified;

        private decimal netWeightMaxField;

        private bool netWeightMaxFieldSpecified;

        private decimal netWeightMinField;

        private bool netWeightMinFieldSpecified;

        private decimal netWeightsumField;

        private bool netWeightsumFieldSpecified;

        private decimal netWeightsumMaxField;

        private bool netWeightsumMaxFieldSpecified;

        private decimal netWeightsumMinField;

        private bool netWeightsumMinFieldSpecified;

        /// <summary>
        /// A plain string with no format check. Whatever the caller assigns is written as element
        /// text, with XML escaping done by the serializer.
        /// </summary>
        private string orderCodeField;

        private string orderinByField;

        /// <summary>
        /// The quantity family comes in orderin, plain and relation variants, each with Min and Max
        /// companions. All of them follow the same value-plus-flag pattern.
        /// </summary>
        private decimal orderinQuantityField;

        private bool orderinQuantityFieldSpecified;

        private decimal orderinQuantityMaxField;

        private bool orderinQuantityMaxFieldSpecified;

        private decimal orderinQuantityMinField;

        private bool orderinQuantityMinFieldSpecified;

        private string orderoutByField;

        /// <summary>
        /// Pairs with outcountFieldSpecified. If the flag stays false, a value stored here never
        /// leaves the object.
        /// </summary>
        private decimal outcountField;

        private bool outcountFieldSpecified;

        private string palletCodeField;

        /// <summary>
        /// The base quantity value. Like the others it defaults to 0 and is unflagged until
        /// quantitySpecified is set.
        /// </summary>
        private decimal quantityField;

        private bool quantityFieldSpecified;

        private decimal quantityMaxField;

        private bool quantityMaxFieldSpecified;

        private decimal quantityMinField;

        private bool quantityMinFieldSpecified;

        /// <summary>
        /// Another stored decimal. No code here multiplies or relates it to materialRelation or
        /// quantity.
        /// </summary>
        private decimal relationQuantityField;

        private bool relationQuantityFieldSpecified;

        private decimal relationQuantityMaxField;

        private bool relationQuantityMaxFieldSpecified;

        private decimal relationQuantityMinField;

        private bool relationQuantityMinFieldSpecified;

        private string rowItemField;

        private string sealCodeField;

        /// <summary>
        /// Held as a string, so any identifier text round-trips unchanged, including leading zeros
        /// that a numeric type would drop.
        /// </summary>
        private string sjOrderInIdField;

        /// <summary>
        /// A free string with no list of allowed values. Any text, including null, is accepted and
        /// passed through.
        /// </summary>
        private string statusField;

        private string supplierCodeField;

        private string supplierDescField;

        private string tidanCodeField;

        /// <summary>
        /// Unqualified means the element is written as a bare containerCode with no namespace.
        /// Incoming XML must use the bare name too, or the value is not read and stays null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string containerCode {
            get {
                return this.containerCodeField;
            }
            set {
                this.containerCodeField = value;
            }
        }

        /// <summary>
        /// On output the decimal is written in invariant-culture form, for example 1234.5 becomes
        /// "1234.5", whatever the thread culture. On input, text such as "1E3" does not parse as a
        /// decimal, and XmlSerializer reports it as an InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer recognises the name
        /// pattern "countSpecified" and uses it to decide whether count is written. Renaming either
        /// property breaks that link.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countSpecified {
            get {
                return this.countFieldSpecified;
            }
            set {
                this.countFieldSpecified = value;
            }
        }

        /// <summary>
        /// Setting countMax = 10 with countMaxSpecified still false writes nothing for countMax.
        /// Both assignments are needed for the element to appear.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal countMax {
            get {
                return this.countMaxField;
            }
            set {
                this.countMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countMaxSpecified {
            get {
                return this.countMaxFieldSpecified;
            }
            set {
                this.countMaxFieldSpecified = value;
            }
        }

        /// <summary>
        /// Setting countMinSpecified back to false hides the element again but keeps the stored
        /// number. The flag and the value are never reset together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal countMin {
            get {
                return this.countMinField;
            }
            set {
                this.countMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countMinSpecified {
            get {
                return this.countMinFieldSpecified;
            }
            set {
                this.countMinFieldSpecified = value;
            }
        }

        /// <summary>
        /// The serializer writes this as an xs:dateTime string. The DateTime's Kind decides the
        /// suffix: a UTC value gets "Z", a local one gets its offset, and an unspecified one gets
        /// neither. The value is written as it stands and not converted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtOrderin {
            get {
                return this.gmtOrderinField;
            }
            set {
                this.gmtOrderinField = value;
            }
        }

        /// <summary>
        /// When reading, a present gmtOrderin element sets this flag to true. A missing one leaves
        /// the flag false and the value at default(DateTime).
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtOrderinSpecified {
            get {
                return this.gmtOrderinFieldSpecified;
            }
            set {
                this.gmtOrderinFieldSpecified = value;
            }
        }

        /// <summary>
        /// gmtOrderinMax and gmtOrderinMin are separate timestamps. Neither is checked against the
        /// other or against gmtOrderin.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtOrderinMax {
            get {
                return this.gmtOrderinMaxField;
            }
            set {
                this.gmtOrderinMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtOrderinMaxSpecified {
            get {
                return this.gmtOrderinMaxFieldSpecified;
            }
            set {
                this.gmtOrderinMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtOrderinMin {
            get {
                return this.gmtOrderinMinField;
            }
            set {
                this.gmtOrderinMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtOrderinMinSpecified {
            get {
                return this.gmtOrderinMinFieldSpecified;
            }
            set {
                this.gmtOrderinMinFieldSpecified = value;
            }
        }

        /// <summary>
        /// Follows the same DateTime and flag rules as gmtOrderin. Nothing here requires
        /// gmtOrderout to come after gmtOrderin.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtOrderout {
            get {
                return this.gmtOrderoutField;
            }
            set {
                this.gmtOrderoutField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtOrderoutSpecified {
            get {
                return this.gmtOrderoutFieldSpecified;
            }
            set {
                this.gmtOrderoutFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtOrderoutMax {
            get {
                return this.gmtOrderoutMaxField;
            }
            set {
                this.gmtOrderoutMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtOrderoutMaxSpecified {
            get {
                return this.gmtOrderoutMaxFieldSpecified;
            }
            set {
                this.gmtOrderoutMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtOrderoutMin {
            get {
                return this.gmtOrderoutMinField;
            }
            set {
                this.gmtOrderoutMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtOrderoutMinSpecified {
            get {
                return this.gmtOrderoutMinFieldSpecified;
            }
            set {
                this.gmtOrderoutMinFieldSpecified = value;
            }
        }

        /// <summary>
        /// Read and written only through grossWeightSpecified. With the flag false, a value such as
        /// 25.5 stays in memory and is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal grossWeight {
            get {
                return this.grossWeightField;
            }
            set {
                this.grossWeightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grossWeightSpecified {
            get {
                return this.grossWeightFieldSpecified;
            }
            set {
                this.grossWeightFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal grossWeightMax {
            get {
                return this.grossWeightMaxField;
            }
            set {
                this.grossWeightMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grossWeightMaxSpecified {
            get {
                return this.grossWeightMaxFieldSpecified;
            }
            set {
                this.grossWeightMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal grossWeightMin {
            get {
                return this.grossWeightMinField;
            }
            set {
                this.grossWeightMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grossWeightMinSpecified {
            get {
                return this.grossWeightMinFieldSpecified;
            }
            set {
                this.grossWeightMinFieldSpecified = value;
            }
        }

        /// <summary>
        /// Returns the stored field only. It is not the total of any grossWeight values; the caller
        /// or the remote side provides it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal grossWeightsum {
            get {
                return this.grossWeightsumField;
            }
            set {
                this.grossWeightsumField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grossWeightsumSpecified {
            get {
                return this.grossWeightsumFieldSpecified;
            }
            set {
                this.grossWeightsumFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal grossWeightsumMax {
            get {
                return this.grossWeightsumMaxField;
            }
            set {
                this.grossWeightsumMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grossWeightsumMaxSpecified {
            get {
                return this.grossWeightsumMaxFieldSpecified;
            }
            set {
                this.grossWeightsumMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal grossWeightsumMin {
            get {
                return this.grossWeightsumMinField;
            }
            set {
                this.grossWeightsumMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grossWeightsumMinSpecified {
            get {
                return this.grossWeightsumMinFieldSpecified;
            }
            set {
                this.grossWeightsumMinFieldSpecified = value;
            }
        }

        /// <summary>
        /// Returns and stores the reference as given. Assigning null removes the element from the
        /// next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hopeCode {
            get {
                return this.hopeCodeField;
            }
            set {
                this.hopeCodeField = value;
            }
        }

        /// <summary>
        /// After deserialization, incountSpecified tells whether the sender actually provided
        /// incount or whether 0 is just the default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal incount {
            get {
                return this.incountField;
            }
            set {
                this.incountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incountSpecified {
            get {
                return this.incountFieldSpecified;
            }
            set {
                this.incountFieldSpecified = value;
            }
        }

        /// <summary>
        /// Like the other material strings, it is written and read verbatim. An empty string
        /// produces an empty element, while null produces none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialCategory {
            get {
                return this.materialCategoryField;
            }
            set {
                this.materialCategoryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialDescEn {
            get {
                return this.materialDescEnField;
            }
            set {
                this.materialDescEnField = value;
            }
        }

        /// <summary>
        /// XML text carries any Unicode, so non-Latin characters survive the round trip. The
        /// serializer escapes characters such as &amp; and &lt; automatically.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialDescZh {
            get {
                return this.materialDescZhField;
            }
            set {
                this.materialDescZhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialHqcode {
            get {
                return this.materialHqcodeField;
            }
            set {
                this.materialHqcodeField = value;
            }
        }

        /// <summary>
        /// A decimal in a group of strings. Unlike its material neighbours, it needs
        /// materialRelationSpecified before it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal materialRelation {
            get {
                return this.materialRelationField;
            }
            set {
                this.materialRelationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialRelationSpecified {
            get {
                return this.materialRelationFieldSpecified;
            }
            set {
                this.materialRelationFieldSpecified = value;
            }
        }

        /// <summary>
        /// Independent of grossWeight: setting netWeight = 8 and grossWeight = 5 is accepted,
        /// because no rule here compares them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal netWeight {
            get {
                return this.netWeightField;
            }
            set {
                this.netWeightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netWeightSpecified {
            get {
                return this.netWeightFieldSpecified;
            }
            set {
                this.netWeightFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal netWeightMax {
            get {
                return this.netWeightMaxField;
            }
            set {
                this.netWeightMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netWeightMaxSpecified {
            get {
                return this.netWeightMaxFieldSpecified;
            }
            set {
                this.netWeightMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal netWeightMin {
            get {
                return this.netWeightMinField;
            }
            set {
                this.netWeightMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netWeightMinSpecified {
            get {
                return this.netWeightMinFieldSpecified;
            }
            set {
                this.netWeightMinFieldSpecified = value;
            }
        }

        /// <summary>
        /// Like grossWeightsum, it is stored rather than computed, so it can disagree with
        /// netWeight unless the caller keeps them in step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal netWeightsum {
            get {
                return this.netWeightsumField;
            }
            set {
                this.netWeightsumField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netWeightsumSpecified {
            get {
                return this.netWeightsumFieldSpecified;
            }
            set {
                this.netWeightsumFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal netWeightsumMax {
            get {
                return this.netWeightsumMaxField;
            }
            set {
                this.netWeightsumMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netWeightsumMaxSpecified {
            get {
                return this.netWeightsumMaxFieldSpecified;
            }
            set {
                this.netWeightsumMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal netWeightsumMin {
            get {
                return this.netWeightsumMinField;
            }
            set {
                this.netWeightsumMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netWeightsumMinSpecified {
            get {
                return this.netWeightsumMinFieldSpecified;
            }
            set {
                this.netWeightsumMinFieldSpecified = value;
            }
        }

        /// <summary>
        /// A null orderCode leaves the element out entirely. Code on the receiving side has to
        /// tolerate its absence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderCode {
            get {
                return this.orderCodeField;
            }
            set {
                this.orderCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderinBy {
            get {
                return this.orderinByField;
            }
            set {
                this.orderinByField = value;
            }
        }

        /// <summary>
        /// The value is written only while orderinQuantitySpecified is true. For example,
        /// orderinQuantity = 3 with the flag true writes
        /// &lt;orderinQuantity&gt;3&lt;/orderinQuantity&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal orderinQuantity {
            get {
                return this.orderinQuantityField;
            }
            set {
                this.orderinQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderinQuantitySpecified {
            get {
                return this.orderinQuantityFieldSpecified;
            }
            set {
                this.orderinQuantityFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal orderinQuantityMax {
            get {
                return this.orderinQuantityMaxField;
            }
            set {
                this.orderinQuantityMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderinQuantityMaxSpecified {
            get {
                return this.orderinQuantityMaxFieldSpecified;
            }
            set {
                this.orderinQuantityMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal orderinQuantityMin {
            get {
                return this.orderinQuantityMinField;
            }
            set {
                this.orderinQuantityMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderinQuantityMinSpecified {
            get {
                return this.orderinQuantityMinFieldSpecified;
            }
            set {
                this.orderinQuantityMinFieldSpecified = value;
            }
        }

        /// <summary>
        /// Plain text with no flag. Its counterpart orderinBy follows the same null-means-absent
        /// rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderoutBy {
            get {
                return this.orderoutByField;
            }
            set {
                this.orderoutByField = value;
            }
        }

        /// <summary>
        /// Written only while outcountSpecified is true. On read, a present element also sets that
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal outcount {
            get {
                return this.outcountField;
            }
            set {
                this.outcountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outcountSpecified {
            get {
                return this.outcountFieldSpecified;
            }
            set {
                this.outcountFieldSpecified = value;
            }
        }

        /// <summary>
        /// One of several code strings (container, pallet, seal) that are stored independently.
        /// Nothing here ties a pallet to a container.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string palletCode {
            get {
                return this.palletCodeField;
            }
            set {
                this.palletCodeField = value;
            }
        }

        /// <summary>
        /// The central quantity value. quantityMin and quantityMax below are stored next to it with
        /// no bounds check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal quantityMax {
            get {
                return this.quantityMaxField;
            }
            set {
                this.quantityMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantityMaxSpecified {
            get {
                return this.quantityMaxFieldSpecified;
            }
            set {
                this.quantityMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal quantityMin {
            get {
                return this.quantityMinField;
            }
            set {
                this.quantityMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantityMinSpecified {
            get {
                return this.quantityMinFieldSpecified;
            }
            set {
                this.quantityMinFieldSpecified = value;
            }
        }

        /// <summary>
        /// Defaults to 0 with relationQuantitySpecified false, so it is left out until both are
        /// set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal relationQuantity {
            get {
                return this.relationQuantityField;
            }
            set {
                this.relationQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool relationQuantitySpecified {
            get {
                return this.relationQuantityFieldSpecified;
            }
            set {
                this.relationQuantityFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal relationQuantityMax {
            get {
                return this.relationQuantityMaxField;
            }
            set {
                this.relationQuantityMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool relationQuantityMaxSpecified {
            get {
                return this.relationQuantityMaxFieldSpecified;
            }
            set {
                this.relationQuantityMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal relationQuantityMin {
            get {
                return this.relationQuantityMinField;
            }
            set {
                this.relationQuantityMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool relationQuantityMinSpecified {
            get {
                return this.relationQuantityMinFieldSpecified;
            }
            set {
                this.relationQuantityMinFieldSpecified = value;
            }
        }

        /// <summary>
        /// Kept as a string rather than a number, so values like "0010" keep their leading zeros
        /// when serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rowItem {
            get {
                return this.rowItemField;
            }
            set {
                this.rowItemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sealCode {
            get {
                return this.sealCodeField;
            }
            set {
                this.sealCodeField = value;
            }
        }

        /// <summary>
        /// A string identifier that is passed through unchanged. Null simply leaves the element
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sjOrderInId {
            get {
                return this.sjOrderInIdField;
            }
            set {
                this.sjOrderInIdField = value;
            }
        }

        /// <summary>
        /// Whatever text is assigned is written as element content. No enumeration or validation
        /// limits the values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supplierCode {
            get {
                return this.supplierCodeField;
            }
            set {
                this.supplierCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supplierDesc {
            get {
                return this.supplierDescField;
            }
            set {
                this.supplierDescField = value;
            }
        }

        /// <summary>
        /// The last property. Like every string here, it has no Specified flag, and a null value
        /// leaves its element out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tidanCode {
            get {
                return this.tidanCodeField;
            }
            set {
                this.tidanCodeField = value;
            }
        }
    }
}
