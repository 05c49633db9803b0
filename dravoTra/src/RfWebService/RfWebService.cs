/*
 * Declares plain data classes that XmlSerializer maps to and from the element bodies of SOAP-style
 * messages. Every property just reads or writes a private backing field, with no logic in the
 * accessors. Request wrappers such as moveTransferLocComplete, shipmentsScan,
 * outStorageLoadProduct and scanBarcode each carry one parameter object. The matching ...Response
 * wrappers each carry one result object in an element named return. instorageLoadDetailResult adds
 * paging numbers whose ...Specified flags tell the serializer whether each number is present, and
 * the classes share no state beyond the objects a caller links together.
 */
namespace dravoTra.RfWebService {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class confirm {
        
        /// <summary>
        /// The only child of confirm. A null value means the inPostingPara element is left out when
        /// serializing, because XmlSerializer skips null members that are not marked nullable.
        /// </summary>
        private inPostingPara inPostingParaField;
        
        /// <summary>
        /// Unqualified form writes the child element with no namespace prefix, although the class
        /// itself sits in the namespace named on its XmlType attribute. The same setting appears on
        /// every element in this namespace block, so a peer that expects qualified child elements
        /// would not match any of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inPostingPara inPostingPara {
            get {
                // A plain getter that returns the stored reference. XmlSerializer reads it when
                // writing the message.
                return this.inPostingParaField;
            }
            set {
                // The serializer calls this setter when it reads the element. Callers building a
                // request call it too, and nothing is checked or copied on the way in.
                this.inPostingParaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class transferLocCompleteResult {
        
        /// <summary>
        /// The result is carried as two raw strings. Nothing here parses msg or status, so callers
        /// decide what a status value means and must allow for null when an element was absent from
        /// the reply.
        /// </summary>
        private string msgField;
        
        /// <summary>
        /// status is text, not an enum. An unexpected value from the service is stored as-is
        /// instead of failing deserialization.
        /// </summary>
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
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class moveTransferLocCompleteResponse {
        
        private transferLocCompleteResult returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public transferLocCompleteResult @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class moveTransferLocComplete {
        
        /// <summary>
        /// The request wrapper's single param element. Leaving it null sends an empty wrapper
        /// element rather than failing on the client side.
        /// </summary>
        private transferLocCompleteParam paramField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public transferLocCompleteParam param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class transferLocCompleteParam : wmsEntity {
        
        /// <summary>
        /// This and the eleven following fields are all strings, so codes keep leading zeros and
        /// exact formatting. None of them is required or validated here, and each one left null is
        /// omitted from the message. Any public read/write members inherited from wmsEntity are
        /// serialized along with these.
        /// </summary>
        private string areaCodeField;
        
        private string custCodeField;
        
        private string moveTypeField;
        
        private string productCodeField;
        
        private string productDescField;
        
        private string productStatusField;
        
        private string regionCodeField;
        
        /// <summary>
        /// sourceLocCode and targetLocCode, like areaCode and targetAreaCode, are independent
        /// strings. Nothing in this class ties source to target, so a move whose source equals its
        /// target is serialized unchanged.
        /// </summary>
        private string sourceLocCodeField;
        
        /// <summary>
        /// storageLocId is also a string, not a number. A value such as "007" goes out with its
        /// zeros intact.
        /// </summary>
        private string storageLocIdField;
        
        private string targetAreaCodeField;
        
        private string targetLocCodeField;
        
        /// <summary>
        /// whCode is the last field and is treated like the rest: optional, unvalidated text.
        /// </summary>
        private string whCodeField;
        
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
        public string custCode {
            get {
                return this.custCodeField;
            }
            set {
                this.custCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string moveType {
            get {
                return this.moveTypeField;
            }
            set {
                this.moveTypeField = value;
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
        public string regionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sourceLocCode {
            get {
                return this.sourceLocCodeField;
            }
            set {
                this.sourceLocCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageLocId {
            get {
                return this.storageLocIdField;
            }
            set {
                this.storageLocIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetAreaCode {
            get {
                return this.targetAreaCodeField;
            }
            set {
                this.targetAreaCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetLocCode {
            get {
                return this.targetLocCodeField;
            }
            set {
                this.targetLocCodeField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class shipmentsScanResponse {
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class shipmentsScan {
        
        /// <summary>
        /// The shipmentsScan request sends one odsProScanIn under the element name param. This is
        /// the same element name moveTransferLocComplete and outStorageLoadProduct use, so the
        /// enclosing wrapper element is what distinguishes the calls.
        /// </summary>
        private odsProScanIn paramField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public odsProScanIn param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class odsProScanIn : wmsEntity {
        
        /// <summary>
        /// Scan input is five strings with no defaults. Unset fields are simply not sent.
        /// </summary>
        private string cntBagCodeField;
        
        /// <summary>
        /// isDeleteOrScan is a string rather than a bool. Whatever text the caller places here is
        /// sent verbatim, and this class defines no mapping from values to actions.
        /// </summary>
        private string isDeleteOrScanField;
        
        private string materialCodeField;
        
        private string operatorField;
        
        private string proBarCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cntBagCode {
            get {
                return this.cntBagCodeField;
            }
            set {
                this.cntBagCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isDeleteOrScan {
            get {
                return this.isDeleteOrScanField;
            }
            set {
                this.isDeleteOrScanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialCode {
            get {
                return this.materialCodeField;
            }
            set {
                this.materialCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        /// <summary>
        /// The barcode is kept as a string, so long or alphanumeric codes are not truncated or
        /// converted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string proBarCode {
            get {
                return this.proBarCodeField;
            }
            set {
                this.proBarCodeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class completeResponse {
        
        /// <summary>
        /// The completeResponse reply wraps a single homePartsInOutHis. Its content is defined by
        /// that type, not here.
        /// </summary>
        private homePartsInOutHis returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public homePartsInOutHis @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class inventoryConfirmqrkzResponse {
        
        /// <summary>
        /// The inventoryConfirmqrkz reply holds an inventoryConfirmqr in return. It is null if the
        /// reply omitted that element.
        /// </summary>
        private inventoryConfirmqr returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryConfirmqr @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class inventoryConfirmqrkz {
        
        /// <summary>
        /// The request carries an inventoryConfirmcs under the element name inconfmkz. scanBarcode
        /// sends the same type under the name inventoryConfirmcs, so the two calls differ in
        /// wrapper and child element names, not in payload type.
        /// </summary>
        private inventoryConfirmcs inconfmkzField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryConfirmcs inconfmkz {
            get {
                return this.inconfmkzField;
            }
            set {
                this.inconfmkzField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class outStorageLoadProductResponse {
        
        /// <summary>
        /// The outStorageLoadProduct reply carries one ckOrderTdResult. It follows the same
        /// one-child pattern as the other response wrappers.
        /// </summary>
        private ckOrderTdResult returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ckOrderTdResult @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class outStorageLoadProduct {
        
        /// <summary>
        /// The outStorageLoadProduct request sends a ckTdParam as param. A null param produces an
        /// empty request body element.
        /// </summary>
        private ckTdParam paramField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ckTdParam param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class scanBarcodeResponse {
        
        /// <summary>
        /// The scanBarcode reply returns a scanbar object under return. Callers should test it for
        /// null before use.
        /// </summary>
        private scanbar returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public scanbar @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class scanBarcode {
        
        /// <summary>
        /// Here the property and element share the type's name, inventoryConfirmcs. Renaming the
        /// property would change the element name on the wire unless an explicit name is added to
        /// the attribute.
        /// </summary>
        private inventoryConfirmcs inventoryConfirmcsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryConfirmcs inventoryConfirmcs {
            get {
                return this.inventoryConfirmcsField;
            }
            set {
                this.inventoryConfirmcsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class instorageLoaDetailWl {
        
        /// <summary>
        /// One row of the load-detail list that instorageLoadDetailResult returns. It holds sixteen
        /// independent string fields and no numbers, so nothing in a row is parsed or range-checked
        /// during deserialization.
        /// </summary>
        private string custCodeField;
        
        /// <summary>
        /// djStatus, sjStatus and status are three separate strings. This class keeps no relation
        /// between them, and each can be null on its own.
        /// </summary>
        private string djStatusField;
        
        private string locCodeField;
        
        private string orderNoField;
        
        private string plCodeField;
        
        private string productCodeField;
        
        private string productDescField;
        
        private string productStatusField;
        
        private string sjStatusField;
        
        private string statusField;
        
        private string subDestinationField;
        
        /// <summary>
        /// synPallet is text even if the service sends digits or flags, so comparisons against it
        /// must be string comparisons.
        /// </summary>
        private string synPalletField;
        
        private string tdNoField;
        
        private string trackNoField;
        
        /// <summary>
        /// ygcj and yicj are opaque strings here. They are serialized under exactly these element
        /// names.
        /// </summary>
        private string ygcjField;
        
        private string yicjField;
        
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
        public string djStatus {
            get {
                return this.djStatusField;
            }
            set {
                this.djStatusField = value;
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
        public string orderNo {
            get {
                return this.orderNoField;
            }
            set {
                this.orderNoField = value;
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
        public string sjStatus {
            get {
                return this.sjStatusField;
            }
            set {
                this.sjStatusField = value;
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
        public string subDestination {
            get {
                return this.subDestinationField;
            }
            set {
                this.subDestinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string synPallet {
            get {
                return this.synPalletField;
            }
            set {
                this.synPalletField = value;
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
        public string trackNo {
            get {
                return this.trackNoField;
            }
            set {
                this.trackNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ygcj {
            get {
                return this.ygcjField;
            }
            set {
                this.ygcjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yicj {
            get {
                return this.yicjField;
            }
            set {
                this.yicjField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class instorageLoadDetailResult {
        
        /// <summary>
        /// currentPage is an int, so it reads 0 both when the reply said 0 and when the element was
        /// missing. currentPageSpecified is what tells these two cases apart.
        /// </summary>
        private int currentPageField;
        
        /// <summary>
        /// This flag follows the XmlSerializer Specified convention. While it is false, currentPage
        /// is not written even if it holds a value. On reading, it becomes true only when a
        /// currentPage element appears.
        /// </summary>
        private bool currentPageFieldSpecified;
        
        private string msgField;
        
        /// <summary>
        /// Rows of the current page. The field starts null, so check for null before iterating or
        /// reading Length.
        /// </summary>
        private instorageLoaDetailWl[] orderLoadWlListField;
        
        private int pageSizeField;
        
        /// <summary>
        /// pageSizeSpecified works like currentPageSpecified. A reply with currentPage 2 and no
        /// pageSize leaves pageSize 0 with its flag false, while currentPageSpecified is true.
        /// </summary>
        private bool pageSizeFieldSpecified;
        
        private string statusField;
        
        /// <summary>
        /// totalCount is a long while the page numbers are ints, so it can hold a row total above
        /// int.MaxValue without overflow.
        /// </summary>
        private long totalCountField;
        
        private bool totalCountFieldSpecified;
        
        /// <summary>
        /// totalPage has no Specified companion, so it is always written, and a missing element
        /// reads back as 0. Nothing here derives it from totalCount and pageSize. A reply with
        /// totalCount 45 and pageSize 20 keeps whatever totalPage was sent, with no check against
        /// 3.
        /// </summary>
        private int totalPageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int currentPage {
            get {
                return this.currentPageField;
            }
            set {
                this.currentPageField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. The serializer uses it only to decide
        /// whether currentPage is emitted and to record whether currentPage arrived.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentPageSpecified {
            get {
                return this.currentPageFieldSpecified;
            }
            set {
                this.currentPageFieldSpecified = value;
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
        /// This is XmlElement on an array rather than XmlArray, so each row becomes its own
        /// orderLoadWlList element directly under the result, with no wrapper element.
        /// IsNullable=true makes a null entry be written as an element marked xsi:nil instead of
        /// being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("orderLoadWlList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public instorageLoaDetailWl[] orderLoadWlList {
            get {
                return this.orderLoadWlListField;
            }
            set {
                this.orderLoadWlListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. It pairs with pageSize the same way
        /// currentPageSpecified pairs with currentPage.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pageSizeSpecified {
            get {
                return this.pageSizeFieldSpecified;
            }
            set {
                this.pageSizeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// As in transferLocCompleteResult, status and msg are unparsed strings. Callers interpret
        /// them before trusting orderLoadWlList.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long totalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }
        
        /// <summary>
        /// Set this to true together with totalCount when serializing, or the count is dropped from
        /// the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalCountSpecified {
            get {
                return this.totalCountFieldSpecified;
            }
            set {
                this.totalCountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// totalPage is always emitted, even as 0. Unlike the other three numbers, its absence
        /// cannot be detected after reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalPage {
            get {
                return this.totalPageField;
            }
            set {
                this.totalPageField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class queryInstorageLoadDetailResponse {
        
        /// <summary>
        /// The paged load-detail query reply holds a single instorageLoadDetailResult. A missing
        /// return element leaves it null, so callers must check it before reaching the paging
        /// fields or the row array.
        /// </summary>
        private instorageLoadDetailResult returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public instorageLoadDetailResult @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
}
