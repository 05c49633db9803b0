/*
 * Defines the data shapes that XmlSerializer turns into and reads from XML elements in the
 * service's namespace for a SOAP web service. odsProSjOrderIn extends wmsEntity with order,
 * material, supplier, quantity and time values. outstorageDelSnNoFcc wraps one
 * outStorageScanParam. outstorageDelSnNoFccResponse wraps an outStorageScanBatchResult, which
 * holds repeated outStorageScanResult items, and each of those holds its own repeated
 * outStorageScanParam items. Every decimal, int and DateTime member has a paired bool Specified
 * flag that the serializer consults. A value only reaches the XML when its flag is true, and after
 * reading, the flag shows whether the element was present.
 */
namespace dravoTra.RfWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;

    
    /// <summary>
    /// The XmlSerializer writes base-class members before this class's own members. Fields
    /// inherited from wmsEntity therefore come first in the XML, and the element order here
    /// follows the property declaration order below. Reordering the properties changes the element
    /// sequence the service receives.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class odsProSjOrderIn : wmsEntity {
        
        /// <summary>
        /// Backing value for actualQuantity. A decimal can never be null, so whether it appears in
        /// the XML is tracked by actualQuantityFieldSpecified and not by the value itself.
        /// </summary>
        private decimal actualQuantityField;
        
        /// <summary>
        /// Starts false, so a new instance sends no actualQuantity element until this flag is set.
        /// Each other *FieldSpecified field in these classes follows the same rule for its paired
        /// value.
        /// </summary>
        private bool actualQuantityFieldSpecified;
        
        /// <summary>
        /// String fields have no presence flag. A null reference leaves the element out of the XML,
        /// while an empty string still produces an empty element.
        /// </summary>
        private string countryCodeField;
        
        /// <summary>
        /// Paired with cycountFieldSpecified. A value of 0 is only sent when that flag is true.
        /// </summary>
        private decimal cycountField;
        
        private bool cycountFieldSpecified;
        
        private string hopeCodeField;
        
        private decimal incountField;
        
        private bool incountFieldSpecified;
        
        private string materialHqcodeField;
        
        private string materialUnitField;
        
        private string orderCodeField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue. That default is written only if orderTimeFieldSpecified
        /// is true, so leaving the flag false is how an unset time is expressed.
        /// </summary>
        private System.DateTime orderTimeField;
        
        private bool orderTimeFieldSpecified;
        
        /// <summary>
        /// Has its own flag and is written independently of orderTime, so any of the three time
        /// values can be sent without the others.
        /// </summary>
        private System.DateTime orderTimeMaxField;
        
        private bool orderTimeMaxFieldSpecified;
        
        private System.DateTime orderTimeMinField;
        
        private bool orderTimeMinFieldSpecified;
        
        private decimal outcountField;
        
        private bool outcountFieldSpecified;
        
        private decimal plannedQuantityField;
        
        private bool plannedQuantityFieldSpecified;
        
        private string rowItemField;
        
        /// <summary>
        /// Kept as a string, so null omits the element and no flag is needed.
        /// </summary>
        private string sjOrderImportIdField;
        
        private string supplierCodeField;
        
        private string supplierDescField;
        
        private decimal sycountField;
        
        private bool sycountFieldSpecified;
        
        /// <summary>
        /// The element name is the property name. Because Form is Unqualified, the element is
        /// written without a namespace even though the type itself belongs to the service
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal actualQuantity {
            get {
                return this.actualQuantityField;
            }
            set {
                this.actualQuantityField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer links this to actualQuantity by the name pattern. When writing,
        /// actualQuantity is emitted only if this is true. When reading, this is set true if the
        /// element was present. XmlIgnore keeps the flag itself out of the XML. Example:
        /// actualQuantity = 12.5 with this left false sends nothing, and a reply without the
        /// element reads back as 0 with false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actualQuantitySpecified {
            get {
                return this.actualQuantityFieldSpecified;
            }
            set {
                this.actualQuantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <summary>
        /// Written only while cycountSpecified is true. Otherwise the element is omitted whatever
        /// the value is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal cycount {
            get {
                return this.cycountField;
            }
            set {
                this.cycountField = value;
            }
        }
        
        /// <summary>
        /// A caller assigning cycount must also set this to true, or the assignment never reaches
        /// the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cycountSpecified {
            get {
                return this.cycountFieldSpecified;
            }
            set {
                this.cycountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hopeCode {
            get {
                return this.hopeCodeField;
            }
            set {
                this.hopeCodeField = value;
            }
        }
        
        /// <summary>
        /// Same flag rule as the other decimals: the value is sent only when incountSpecified is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal incount {
            get {
                return this.incountField;
            }
            set {
                this.incountField = value;
            }
        }
        
        /// <summary>
        /// After reading, false here means the element was missing, and incount then holds 0 rather
        /// than a received zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incountSpecified {
            get {
                return this.incountFieldSpecified;
            }
            set {
                this.incountFieldSpecified = value;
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
        
        /// <summary>
        /// Written as xsd:dateTime text. The DateTime Kind decides whether a time-zone suffix is
        /// emitted (Utc, Local or none for Unspecified), so the Kind of the assigned value matters
        /// to the receiver.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime orderTime {
            get {
                return this.orderTimeField;
            }
            set {
                this.orderTimeField = value;
            }
        }
        
        /// <summary>
        /// Must be set true whenever orderTime is assigned. Otherwise the element is left out and
        /// the receiver sees no time at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderTimeSpecified {
            get {
                return this.orderTimeFieldSpecified;
            }
            set {
                this.orderTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Serialized the same way as orderTime, including the effect of DateTime Kind on the
        /// emitted offset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime orderTimeMax {
            get {
                return this.orderTimeMaxField;
            }
            set {
                this.orderTimeMaxField = value;
            }
        }
        
        /// <summary>
        /// Independent of orderTimeSpecified and orderTimeMinSpecified. Setting one flag does not
        /// set the others.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderTimeMaxSpecified {
            get {
                return this.orderTimeMaxFieldSpecified;
            }
            set {
                this.orderTimeMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime orderTimeMin {
            get {
                return this.orderTimeMinField;
            }
            set {
                this.orderTimeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderTimeMinSpecified {
            get {
                return this.orderTimeMinFieldSpecified;
            }
            set {
                this.orderTimeMinFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Sent only when outcountSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// Example: plannedQuantity = 3 with plannedQuantitySpecified = true produces a
        /// plannedQuantity element containing 3. With the flag false, no element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal plannedQuantity {
            get {
                return this.plannedQuantityField;
            }
            set {
                this.plannedQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool plannedQuantitySpecified {
            get {
                return this.plannedQuantityFieldSpecified;
            }
            set {
                this.plannedQuantityFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Null omits the element, and an empty string sends an empty one.
        /// </summary>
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
        public string sjOrderImportId {
            get {
                return this.sjOrderImportIdField;
            }
            set {
                this.sjOrderImportIdField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string supplierDesc {
            get {
                return this.supplierDescField;
            }
            set {
                this.supplierDescField = value;
            }
        }
        
        /// <summary>
        /// Last of this class's own elements. It follows every wmsEntity member and every property
        /// above it in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sycount {
            get {
                return this.sycountField;
            }
            set {
                this.sycountField = value;
            }
        }
        
        /// <summary>
        /// The last presence flag in this class. After a read, it is false if the sycount element
        /// was absent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sycountSpecified {
            get {
                return this.sycountFieldSpecified;
            }
            set {
                this.sycountFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Single-member wrapper around an outStorageScanBatchResult. DebuggerStepThrough makes the
    /// debugger step over these accessors rather than into them, and DesignerCategory("code") opens
    /// the class in the code view.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class outstorageDelSnNoFccResponse {
        
        /// <summary>
        /// Stays null if the XML read into this object has no return element.
        /// </summary>
        private outStorageScanBatchResult returnField;
        
        /// <summary>
        /// The @ prefix only lets the C# keyword serve as an identifier, and the serializer names
        /// the element return. Since this is a reference, callers should check it for null before
        /// reading msg, orderNo, status or the result array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public outStorageScanBatchResult @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups a message, an order number and a status string with a repeated set of per-item
    /// outStorageScanResult entries. Every member is a reference type, so none needs a presence
    /// flag.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class outStorageScanBatchResult {
        
        private string msgField;
        
        private string orderNoField;
        
        /// <summary>
        /// Can be null after a read that found no outStorageScanResults elements, so it should be
        /// checked before indexing or taking Length.
        /// </summary>
        private outStorageScanResult[] outStorageScanResultsField;
        
        private string statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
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
        
        /// <summary>
        /// XmlElement on an array writes each item as its own sibling outStorageScanResults
        /// element, with no wrapping container. IsNullable=true writes a null item as an element
        /// marked xsi:nil instead of dropping it, so item positions are kept. A null array writes
        /// no elements at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("outStorageScanResults", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public outStorageScanResult[] outStorageScanResults {
            get {
                return this.outStorageScanResultsField;
            }
            set {
                this.outStorageScanResultsField = value;
            }
        }
        
        /// <summary>
        /// A free-form string. This class applies no fixed set of values and does no check on it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    /// One entry of the batch result: a set of string values, six int values each with its own
    /// Specified flag, and a nested array of outStorageScanParam items.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class outStorageScanResult {
        
        /// <summary>
        /// Like every string field in this class, null leaves the element out and no flag applies.
        /// </summary>
        private string custCodeField;
        
        private string jhwField;
        
        private string ljOrderField;
        
        private string locCodeField;
        
        private string msgField;
        
        private string pickhwField;
        
        private string productCodeField;
        
        private string productDescField;
        
        private string productStatusField;
        
        private string signNumField;
        
        private string snField;
        
        private string standardField;
        
        private string statusField;
        
        private string tdNoField;
        
        private string unitField;
        
        /// <summary>
        /// The int defaults to 0. wlygcjFieldSpecified tells a received 0 apart from a missing
        /// element.
        /// </summary>
        private int wlygcjField;
        
        /// <summary>
        /// Starts false. It is set true only when a read finds the wlygcj element, or when a caller
        /// sets it.
        /// </summary>
        private bool wlygcjFieldSpecified;
        
        private int wlyicjField;
        
        private bool wlyicjFieldSpecified;
        
        private int ygcjField;
        
        private bool ygcjFieldSpecified;
        
        private int yicjField;
        
        private bool yicjFieldSpecified;
        
        private int zlygcjField;
        
        private bool zlygcjFieldSpecified;
        
        private int zlyicjField;
        
        private bool zlyicjFieldSpecified;
        
        /// <summary>
        /// Declared after all scalar fields, so its list elements come last in each serialized
        /// outStorageScanResult.
        /// </summary>
        private outStorageScanParam[] listField;
        
        /// <summary>
        /// Written without a namespace because of the Unqualified form, the same as every other
        /// element in these classes.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string jhw {
            get {
                return this.jhwField;
            }
            set {
                this.jhwField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ljOrder {
            get {
                return this.ljOrderField;
            }
            set {
                this.ljOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string locCode {
            get {
                return this.locCodeField;
            }
            set {
                this.locCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pickhw {
            get {
                return this.pickhwField;
            }
            set {
                this.pickhwField = value;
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
        public string signNum {
            get {
                return this.signNumField;
            }
            set {
                this.signNumField = value;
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
        public string standard {
            get {
                return this.standardField;
            }
            set {
                this.standardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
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
        /// Written only when wlygcjSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int wlygcj {
            get {
                return this.wlygcjField;
            }
            set {
                this.wlygcjField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer uses this to decide whether wlygcj is sent, and it sets this flag when the
        /// element is read. XmlIgnore keeps the flag out of the XML itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wlygcjSpecified {
            get {
                return this.wlygcjFieldSpecified;
            }
            set {
                this.wlygcjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int wlyicj {
            get {
                return this.wlyicjField;
            }
            set {
                this.wlyicjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wlyicjSpecified {
            get {
                return this.wlyicjFieldSpecified;
            }
            set {
                this.wlyicjFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Example: ygcj = 0 with ygcjSpecified = true sends a ygcj element holding 0. With the
        /// flag false, nothing is sent.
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ygcjSpecified {
            get {
                return this.ygcjFieldSpecified;
            }
            set {
                this.ygcjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int yicj {
            get {
                return this.yicjField;
            }
            set {
                this.yicjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yicjSpecified {
            get {
                return this.yicjFieldSpecified;
            }
            set {
                this.yicjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int zlygcj {
            get {
                return this.zlygcjField;
            }
            set {
                this.zlygcjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zlygcjSpecified {
            get {
                return this.zlygcjFieldSpecified;
            }
            set {
                this.zlygcjFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The last int member. It follows the same flag rule as the five ints above it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int zlyicj {
            get {
                return this.zlyicjField;
            }
            set {
                this.zlyicjField = value;
            }
        }
        
        /// <summary>
        /// Must be set along with zlyicj when building an instance to send.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zlyicjSpecified {
            get {
                return this.zlyicjFieldSpecified;
            }
            set {
                this.zlyicjFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Uses the same unwrapped repeated-element form as outStorageScanResults, named list. A
        /// null item becomes an xsi:nil element, and a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("list", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public outStorageScanParam[] list {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps one outStorageScanParam as its only element.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class outstorageDelSnNoFcc {
        
        /// <summary>
        /// Null until assigned. While it stays null, the param element is left out.
        /// </summary>
        private outStorageScanParam paramField;
        
        /// <summary>
        /// Because Form is Unqualified, the param element carries no namespace, even though the
        /// enclosing type belongs to the service namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public outStorageScanParam param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
    }
}
