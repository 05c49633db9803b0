/*
 * Defines the XML message classes for a SOAP-style web service, read and written by XmlSerializer
 * through their public properties. Two request/response pairs wrap one payload each: the requests
 * carry their input under a single child element, and the responses carry their result under an
 * element named "return". ckOrderTdFccResult holds a list of ckOrderTdResult entries, and each
 * entry can hold driversInfo records and further nested lists. None of the types hold logic or
 * shared state, so the property names and attributes alone decide the XML shape.
 */
namespace dravoTra.RfWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors, and
    /// DesignerCategory("code") keeps the designer from opening the class as a component. The
    /// XmlType namespace applies to the type itself, and each child element below is Unqualified,
    /// so children are written without a namespace prefix.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jalvarex.ixridex.com/")]
    public class inventoryLoadProductResponse {
        
        /// <summary>
        /// When this is null, XmlSerializer writes no "return" element, because the element is not
        /// marked IsNullable.
        /// </summary>
        private inventoryLoadProductResultDTO returnField;
        
        /// <summary>
        /// The @ prefix lets the C# keyword serve as a property name, so the element is named
        /// exactly "return".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryLoadProductResultDTO @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }

    /// <summary>
    /// Request wrapper whose single child element takes its name from the property below, which
    /// shares its name with its type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jalvarex.ixridex.com/")]
    public class inventoryLoadProduct {
        
        /// <summary>
        /// Left null, the input element is omitted from the request entirely rather than sent
        /// empty.
        /// </summary>
        private inventoryLoadProductInDTO inventoryLoadProductInDTOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryLoadProductInDTO inventoryLoadProductInDTO {
            get {
                return this.inventoryLoadProductInDTOField;
            }
            set {
                this.inventoryLoadProductInDTOField = value;
            }
        }
    }

    /// <summary>
    /// Response wrapper paired with goodsKeepAccounts below, and shaped the same way as
    /// inventoryLoadProductResponse, with a different result type under "return".
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jalvarex.ixridex.com/")]
    public class goodsKeepAccountsResponse {
        
        private wsOdsProOutWxNewOut returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsOdsProOutWxNewOut @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }

    /// <summary>
    /// Request wrapper whose payload element is named "param" after the property.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jalvarex.ixridex.com/")]
    public class goodsKeepAccounts {
        
        /// <summary>
        /// Null here drops the "param" element from the outgoing message.
        /// </summary>
        private odsProOutWxNew paramField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public odsProOutWxNew param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
    }

    /// <summary>
    /// Order result that carries its own msg, orderNo and status next to a list of per-entry
    /// results, so callers may need to check status at both levels.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jalvarex.ixridex.com/")]
    public class ckOrderTdFccResult {
        
        private ckOrderTdResult[] ckOrderTdResultsField;
        
        private string msgField;
        
        private string orderNoField;
        
        private string statusField;
        
        /// <summary>
        /// XmlElement on an array writes each item as a repeated sibling "ckOrderTdResults" element
        /// with no wrapping parent, and IsNullable lets a null item appear as an element marked
        /// xsi:nil instead of being skipped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ckOrderTdResults", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ckOrderTdResult[] ckOrderTdResults {
            get {
                return this.ckOrderTdResultsField;
            }
            set {
                this.ckOrderTdResultsField = value;
            }
        }
        
        /// <summary>
        /// msg, orderNo and status are plain strings that nothing here parses or checks, so their
        /// meaning rests with the service.
        /// </summary>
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
    /// One entry in ckOrderTdFccResult.ckOrderTdResults; its array properties repeat the flattened,
    /// nil-capable element pattern, and its value-type fields rely on Specified flags where
    /// present.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jalvarex.ixridex.com/")]
    public class ckOrderTdResult {
        
        private string countryField;
        
        /// <summary>
        /// Items are driversInfo records, written one "driversInfos" element per item.
        /// </summary>
        private driversInfo[] driversInfosField;
        
        private string ljOrderField;
        
        /// <summary>
        /// Each string becomes its own "locList" element, and a null entry is written as nil rather
        /// than dropped.
        /// </summary>
        private string[] locListField;
        
        private string msgField;
        
        private odsProOrderOut[] odsProOrderOutListField;
        
        private string orderNoField;
        
        /// <summary>
        /// A long cannot be null, so orderQtyFieldSpecified carries whether the element exists.
        /// </summary>
        private long orderQtyField;
        
        /// <summary>
        /// XmlSerializer reads orderQtySpecified before writing orderQty and sets it on reading.
        /// Example: orderQty 0 with the flag false writes nothing, while the flag true writes
        /// orderQty with the value 0; a reply without orderQty leaves the flag false and the value
        /// 0.
        /// </summary>
        private bool orderQtyFieldSpecified;
        
        private pickTask[] pickTaskListField;
        
        private productInfo[] productInfosField;
        
        /// <summary>
        /// pxFlag has no Specified companion, so it is always written, and a reply that lacks it
        /// reads as false, which cannot be told apart from an explicit false.
        /// </summary>
        private bool pxFlagField;
        
        private string statusField;
        
        /// <summary>
        /// ygcj and yicj each follow the same Specified pattern as orderQty, so setting either
        /// value alone does not put it on the wire.
        /// </summary>
        private int ygcjField;

        private bool ygcjFieldSpecified;

        private int yicjField;

        private bool yicjFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("driversInfos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public driversInfo[] driversInfos {
            get {
                return this.driversInfosField;
            }
            set {
                this.driversInfosField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("locList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] locList {
            get {
                return this.locListField;
            }
            set {
                this.locListField = value;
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
        
        /// <summary>
        /// Items are odsProOrderOut records, each emitted as a separate "odsProOrderOutList"
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("odsProOrderOutList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public odsProOrderOut[] odsProOrderOutList {
            get {
                return this.odsProOrderOutListField;
            }
            set {
                this.odsProOrderOutListField = value;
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
        public long orderQty {
            get {
                return this.orderQtyField;
            }
            set {
                this.orderQtyField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; it only steers whether orderQty is
        /// serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderQtySpecified {
            get {
                return this.orderQtyFieldSpecified;
            }
            set {
                this.orderQtyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Each pickTask becomes a "pickTaskList" element, and null items appear as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("pickTaskList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public pickTask[] pickTaskList {
            get {
                return this.pickTaskListField;
            }
            set {
                this.pickTaskListField = value;
            }
        }
        
        /// <summary>
        /// Same flattened pattern for productInfo items under the element name "productInfos".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("productInfos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public productInfo[] productInfos {
            get {
                return this.productInfosField;
            }
            set {
                this.productInfosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool pxFlag {
            get {
                return this.pxFlagField;
            }
            set {
                this.pxFlagField = value;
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
        public int ygcj {
            get {
                return this.ygcjField;
            }
            set {
                this.ygcjField = value;
            }
        }
        
        /// <summary>
        /// Set this to true together with ygcj when sending, or the value is dropped from the
        /// message.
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
        /// Must be true for yicj to be written; after reading, false means the element was absent
        /// and yicj holds its default 0.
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

    /// <summary>
    /// Record type carried in ckOrderTdResult.driversInfos; every field is a string, so a null
    /// property is simply omitted from the XML and no Specified flags are needed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jalvarex.ixridex.com/")]
    public class driversInfo {
        
        private string carLicenField;
        
        private string signatureField;
        
        private string userDefined10Field;
        
        private string userDefined7Field;
        
        private string userDefined8Field;

        /// <summary>
        /// carLicen and signature are passed through unchanged; nothing in this class validates or
        /// formats them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string carLicen {
            get {
                return this.carLicenField;
            }
            set {
                this.carLicenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        /// <summary>
        /// The userDefined properties are declared in the order 10, 7, 8, and XmlSerializer writes
        /// elements in declaration order, so reordering these properties changes the element order
        /// in the XML.
        /// </summary>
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
    }
}
