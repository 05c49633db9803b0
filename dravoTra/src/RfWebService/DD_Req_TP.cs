/*
 * Plain data classes that XmlSerializer turns into XML elements in the namespace named by their
 * XmlType attributes and reads back, so that they can travel in web service messages. pickTask and
 * productInfo are flat records of string elements plus two int elements, ygcj and yicj, each
 * paired with a Specified flag. productInfo also holds a repeated list of mdpackage items.
 * outStorageLoadProductFcc and outStorageLoadProductFccResponse each wrap one child, named param
 * and return respectively, the way a request body and a response body wrap their payload. None of
 * the classes has logic, validation or shared state: every property reads or writes its own
 * backing field.
 */
namespace dravoTra.RfWebService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// XmlType places pickTask's XML type in the given namespace. DebuggerStepThrough makes the
    /// debugger step over these accessors instead of into them. DesignerCategory("code") makes the
    /// IDE open the file as code rather than in a designer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class pickTask {
        
        /// <summary>
        /// Each string field starts as null and stays null until a caller or the deserializer sets
        /// it. With the default IsNullable of false, a null string is left out of the XML entirely
        /// rather than written as an empty element.
        /// </summary>
        private string ccCdField;
        
        private string chCdField;
        
        private string custCodeField;
        
        private string djStatusField;
        
        private string jhStatusField;
        
        private string jhwField;
        
        private string ljStatusField;
        
        private string orderItemField;
        
        private string orderNoField;
        
        private string pickhwField;
        
        private string productCodeField;
        
        private string productDescField;
        
        private string productStatusField;
        
        private string snField;
        
        private string barcideField;
        
        private string standardField;
        
        private string tempLocField;
        
        private string unitField;
        
        private string whCodeField;
        
        /// <summary>
        /// An int cannot be null, so an absent ygcj element and a real zero both read back as 0.
        /// Only ygcjFieldSpecified tells the two apart.
        /// </summary>
        private int ygcjField;
        
        /// <summary>
        /// Starts false, so a new pickTask leaves ygcj out of its XML until this flag is set to
        /// true.
        /// </summary>
        private bool ygcjFieldSpecified;
        
        private int yicjField;
        
        private bool yicjFieldSpecified;
        
        /// <summary>
        /// Form Unqualified writes this child element with no namespace, even though the enclosing
        /// type sits in the namespace above. The same form is used on every element in the file, so
        /// renaming any property changes the element name the other side must match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ccCd {
            get {
                return this.ccCdField;
            }
            set {
                this.ccCdField = value;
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
        public string jhStatus {
            get {
                return this.jhStatusField;
            }
            set {
                this.jhStatusField = value;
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
        public string ljStatus {
            get {
                return this.ljStatusField;
            }
            set {
                this.ljStatusField = value;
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
        public string sn {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string standard
        {
            get
            {
                return this.standardField;
            }
            set
            {
                this.standardField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tempLoc {
            get {
                return this.tempLocField;
            }
            set {
                this.tempLocField = value;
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
        /// XmlSerializer writes this element only when ygcjSpecified is true. For example, setting
        /// ygcj = 5 alone emits nothing, while setting ygcj = 5 and ygcjSpecified = true emits the
        /// element with 5. On reading, the serializer sets ygcjSpecified to true only if the
        /// element was present.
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
        
        /// <summary>
        /// The serializer links this flag to ygcj purely by the name pattern
        /// "&lt;member&gt;Specified", so renaming either property breaks the link. XmlIgnore keeps
        /// the flag itself from appearing as an element.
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
        
        /// <summary>
        /// Works like ygcj: the value is written only when yicjSpecified is true. If the element is
        /// missing on input, yicj stays 0.
        /// </summary>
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
        /// Defaults to false. The deserializer sets it to true when a yicj element is read, so
        /// callers should check it before trusting a 0 in yicj.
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
    /// Same serializer settings as pickTask. Several element names (custCode, productCode,
    /// productDesc, productStatus, whCode, ygcj, yicj) match pickTask's, but the two classes keep
    /// their values apart and nothing here copies between them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class productInfo {
        
        private string ckSnflagField;
        
        private string custCodeField;
        
        private string flag69Field;
        
        private string isBindField;
        
        /// <summary>
        /// Holds the nested mdpackage items. It is null until assigned or until at least one
        /// mdpackages element is read.
        /// </summary>
        private mdpackage[] mdpackagesField;
        
        private string packageCodeField;
        
        private string plCodeField;
        
        private string productCodeField;
        
        private string productDescField;
        
        private string productStatusField;
        
        private string rkSnflagField;
        
        private string sn69Field;
        
        private string snflagField;
        
        private string whCodeField;
        
        /// <summary>
        /// Defaults to 0. It is serialized only when ygcjFieldSpecified is true, following the same
        /// Specified rule as in pickTask.
        /// </summary>
        private int ygcjField;
        
        private bool ygcjFieldSpecified;
        
        private int yicjField;
        
        private bool yicjFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ckSnflag {
            get {
                return this.ckSnflagField;
            }
            set {
                this.ckSnflagField = value;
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
        public string flag69 {
            get {
                return this.flag69Field;
            }
            set {
                this.flag69Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isBind {
            get {
                return this.isBindField;
            }
            set {
                this.isBindField = value;
            }
        }
        
        /// <summary>
        /// Because XmlElement, not XmlArray, is applied to an array, each item is written as its
        /// own sibling element named "mdpackages" directly inside productInfo, with no wrapping
        /// list element. IsNullable=true lets a null entry travel as an element marked xsi:nil
        /// instead of being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mdpackages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public mdpackage[] mdpackages {
            get {
                return this.mdpackagesField;
            }
            set {
                this.mdpackagesField = value;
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
        public string rkSnflag {
            get {
                return this.rkSnflagField;
            }
            set {
                this.rkSnflagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sn69 {
            get {
                return this.sn69Field;
            }
            set {
                this.sn69Field = value;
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
        public string whCode {
            get {
                return this.whCodeField;
            }
            set {
                this.whCodeField = value;
            }
        }
        
        /// <summary>
        /// The serializer emits ygcj only when ygcjSpecified is true. A caller that fills in the
        /// value must also set the flag, or the element is dropped.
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
        
        /// <summary>
        /// The name must stay exactly "ygcjSpecified" for XmlSerializer to treat it as the presence
        /// flag of ygcj. XmlIgnore keeps it out of the XML.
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
        
        /// <summary>
        /// Paired with yicjSpecified below: a value of 0 with the flag false means the element was
        /// absent or was never set.
        /// </summary>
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
        /// Set to true by the deserializer when yicj is present in the input. It must be set to
        /// true by hand before serializing a yicj value.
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
    /// One entry of productInfo.mdpackages, made of three string elements. It has no numeric
    /// fields, so it needs no Specified flags, and any null string is simply not written.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class mdpackage {
        
        private string boxCodeField;
        
        private string packageCodeField;
        
        private string productCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string boxCode {
            get {
                return this.boxCodeField;
            }
            set {
                this.boxCodeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
    }
    
    /// <summary>
    /// Response wrapper whose only content is a "return" element of type ckOrderTdFccResult. If
    /// that property is null, the wrapper serializes with no child.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class outStorageLoadProductFccResponse {
        
        private ckOrderTdFccResult returnField;
        
        /// <summary>
        /// The @ prefix lets the C# keyword "return" serve as the property name. The serializer
        /// uses the name without the @, so the element is called "return".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ckOrderTdFccResult @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    /// <summary>
    /// Request wrapper that carries a single "param" element of type ckTdParam. It must be filled
    /// before serializing, because a null param produces an empty wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class outStorageLoadProductFcc {
        
        private ckTdParam paramField;
        
        /// <summary>
        /// The element name "param" comes from the property name. Renaming the property changes the
        /// XML the receiving side sees.
        /// </summary>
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
}
