/*
 * Declares the data shapes that XmlSerializer turns into and out of SOAP message bodies for a web
 * service, and holds no logic beyond plain get and set accessors. wmsEntity carries audit, paging,
 * factory and ten free-text members, and odsProOutWxNew inherits them, so a serialized
 * odsProOutWxNew writes the wmsEntity elements first and its own after. fTiDan and billOfLading
 * each wrap one request object under an element named param, and fTiDanResponse wraps a handResp
 * under an element named return. Every value-type member except pageIndex and pageSize is paired
 * with a bool Specified flag that decides whether its element is written, so callers must set a
 * value and its flag together.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


namespace dravoTra.RfWebService {
    /// <summary>
    /// Registers odsProSjOrderIn with XmlSerializer whenever wmsEntity is mapped, so that type can
    /// appear where wmsEntity is the declared type and is marked there by an xsi:type attribute.
    /// Removing this registration makes the serializer stop knowing that type through wmsEntity.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(odsProSjOrderIn))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class wmsEntity {
        
        /// <summary>
        /// Each private field here is only the backing store for the public property with the same
        /// stem. XmlSerializer reads and writes through the public properties, so the field names
        /// never reach the XML and can be renamed freely.
        /// </summary>
        private string activeFlagField;
        
        private string createByField;
        
        private string createByNameField;
        
        private string factoryCodeField;
        
        /// <summary>
        /// Holds DateTime.MinValue until assigned. That default never goes on the wire as long as
        /// gmtCreateFieldSpecified stays false.
        /// </summary>
        private System.DateTime gmtCreateField;

		/// <summary>
		/// Flag paired with gmtCreateField. When writing, the serializer emits gmtCreate only if
		/// this is true; when reading, it sets this to true if the gmtCreate element was present,
		/// which tells a real value apart from the DateTime.MinValue default.
		/// </summary>
		private bool gmtCreateFieldSpecified;
		
        /// <summary>
        /// Bound values such as this one and gmtCreateMinField are stored independently, each with
        /// its own flag. Nothing in this class checks that a Min is not later than its Max.
        /// </summary>
        private System.DateTime gmtCreateMaxField;

        private bool gmtCreateMaxFieldSpecified;

        /// <summary>
        /// A string member kept beside the DateTime gmtCreateMaxField. Nothing here converts one
        /// into the other, so setting one leaves the other unchanged, and both are sent if both are
        /// set.
        /// </summary>
        private string gmtCreateMaxStrField;
        
        private System.DateTime gmtCreateMinField;

        private bool gmtCreateMinFieldSpecified;

        private string gmtCreateMinStrField;
        
        private string gmtCreateStrField;
        
        private System.DateTime gmtModifiedField;

		private bool gmtModifiedFieldSpecified;
		
        private System.DateTime gmtModifiedMaxField;

        private bool gmtModifiedMaxFieldSpecified;

        private System.DateTime gmtModifiedMinField;

        private bool gmtModifiedMinFieldSpecified;

        private string gmtModifiedStrField;
        
        private string lastModifiedByField;
        
        private string lastModifiedByNameField;
        
        private string loginNameField;
        
        /// <summary>
        /// Has no Specified partner, so pageIndex is written on every serialization, as 0 when the
        /// caller never assigned it.
        /// </summary>
        private int pageIndexField;
        
        /// <summary>
        /// Like pageIndexField, it has no flag and is always sent; an unset value goes out as 0.
        /// </summary>
        private int pageSizeField;
        
        private string remarkField;
        
        private string sapFactoryCodeField;
        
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
        /// Form Unqualified writes &lt;activeFlag&gt; with no namespace. A null string is left out
        /// of the output because the element is not marked nullable, so an unset string member
        /// sends nothing rather than an empty element; an empty string does send an empty element.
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
        public string createBy {
            get {
                return this.createByField;
            }
            set {
                this.createByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createByName {
            get {
                return this.createByNameField;
            }
            set {
                this.createByNameField = value;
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
        /// XmlSerializer writes a DateTime in xs:dateTime form, and the value's Kind decides the
        /// suffix. A Utc value gets a Z, a Local value gets its offset, and an Unspecified value
        /// gets neither, so the same clock reading can serialize three different ways.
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
        /// XmlIgnore keeps this flag out of the XML. The serializer finds it only through the name
        /// pattern of the member name followed by Specified, so renaming either property breaks the
        /// pairing, and gmtCreate would then be written on every call, including as
        /// DateTime.MinValue.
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
        /// Written only when gmtCreateMaxSpecified is true. For example, setting this to a value
        /// but leaving the flag false sends no gmtCreateMax element at all.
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
        
        /// <summary>
        /// Must be set to true by the caller after assigning gmtCreateMax; assigning the DateTime
        /// does not set this flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtCreateMaxSpecified {
            get {
                return this.gmtCreateMaxFieldSpecified;
            }
            set {
                this.gmtCreateMaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Plain string, so it follows the null rule rather than a Specified flag: null is omitted
        /// and any other value, including an empty string, is sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gmtCreateMaxStr {
            get {
                return this.gmtCreateMaxStrField;
            }
            set {
                this.gmtCreateMaxStrField = value;
            }
        }
        
        /// <summary>
        /// Lower bound partner of gmtCreateMax; the two are sent independently, so either bound can
        /// be sent alone by setting only its flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtCreateMin {
            get {
                return this.gmtCreateMinField;
            }
            set {
                this.gmtCreateMinField = value;
            }
        }
        
        /// <summary>
        /// Same pairing rule as gmtCreateSpecified, applied to gmtCreateMin.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtCreateMinSpecified {
            get {
                return this.gmtCreateMinFieldSpecified;
            }
            set {
                this.gmtCreateMinFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// String sibling of gmtCreateMin with no link to it in this class; see gmtCreateMaxStr for
        /// the null rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gmtCreateMinStr {
            get {
                return this.gmtCreateMinStrField;
            }
            set {
                this.gmtCreateMinStrField = value;
            }
        }
        
        /// <summary>
        /// String sibling of gmtCreate. Setting gmtCreate does not fill this member, and setting
        /// this does not fill gmtCreate.
        /// </summary>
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
        /// Same Kind-dependent date format as gmtCreate, and it is sent only when
        /// gmtModifiedSpecified is true.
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
        /// When reading a response, this becomes true only if a gmtModified element was present.
        /// Check it before trusting gmtModified, which otherwise holds DateTime.MinValue.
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
        
        /// <summary>
        /// Upper bound partner of gmtModifiedMin. Unlike gmtCreate, the gmtModified group has no
        /// Max or Min string siblings, only gmtModifiedStr.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtModifiedMax {
            get {
                return this.gmtModifiedMaxField;
            }
            set {
                this.gmtModifiedMaxField = value;
            }
        }
        
        /// <summary>
        /// Same pairing rule as the other Specified flags; false keeps gmtModifiedMax out of the
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gmtModifiedMaxSpecified {
            get {
                return this.gmtModifiedMaxFieldSpecified;
            }
            set {
                this.gmtModifiedMaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Sent only with gmtModifiedMinSpecified set, and it is not compared with gmtModifiedMax
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime gmtModifiedMin {
            get {
                return this.gmtModifiedMinField;
            }
            set {
                this.gmtModifiedMinField = value;
            }
        }
        
        /// <summary>
        /// Flag for gmtModifiedMin; the serializer sets it to true when reading if the element
        /// arrives.
        /// </summary>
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
        /// String sibling of gmtModified with no conversion between the two in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gmtModifiedStr {
            get {
                return this.gmtModifiedStrField;
            }
            set {
                this.gmtModifiedStrField = value;
            }
        }
        
        /// <summary>
        /// The string members from here to sapFactoryCode follow the same null rule: null means no
        /// element, and an empty string means an empty element.
        /// </summary>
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
        public string lastModifiedByName {
            get {
                return this.lastModifiedByNameField;
            }
            set {
                this.lastModifiedByNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string loginName {
            get {
                return this.loginNameField;
            }
            set {
                this.loginNameField = value;
            }
        }
        
        /// <summary>
        /// Written on every call because it has no flag. For example, a new object with pageIndex
        /// left alone and pageSize set to 20 serializes &lt;pageIndex&gt;0&lt;/pageIndex&gt; and
        /// &lt;pageSize&gt;20&lt;/pageSize&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int pageIndex {
            get {
                return this.pageIndexField;
            }
            set {
                this.pageIndexField = value;
            }
        }
        
        /// <summary>
        /// An int, so any value from int.MinValue to int.MaxValue is sent as given; nothing here
        /// rejects 0 or negative sizes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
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
        public string sapFactoryCode {
            get {
                return this.sapFactoryCodeField;
            }
            set {
                this.sapFactoryCodeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer writes members in declaration order, which here puts userDefined10 between
        /// userDefined1 and userDefined2. Re-sorting these properties changes the element order on
        /// the wire.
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
        
        /// <summary>
        /// Declared second among the ten slots, so its element follows userDefined1 in the output,
        /// not userDefined9.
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
        
        /// <summary>
        /// Last member of wmsEntity. In a derived type such as odsProOutWxNew, its element is
        /// followed directly by the derived type's first element, batchNo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userDefined9 {
            get {
                return this.userDefined9Field;
            }
            set {
                this.userDefined9Field = value;
            }
        }
    }
    
    /// <summary>
    /// Extends wmsEntity, so its XML holds every wmsEntity element first and then the members
    /// declared here, all under the same namespace and Form rules. Where the declared type is
    /// exactly this class, as in billOfLading.param, no xsi:type attribute is needed to read it
    /// back.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class odsProOutWxNew : wmsEntity {
        
        /// <summary>
        /// As in the base class, these fields only back the public properties; the element names
        /// come from the property names.
        /// </summary>
        private string batchNoField;
        
        private string billLoadingField;
        
        private string bstkdField;
        
        private string carLicenField;
        
        private string cntBagCodeField;
        
        /// <summary>
        /// Holds DateTime.MinValue until assigned, and it is sent only when
        /// cntBagCreatedTimeFieldSpecified is true.
        /// </summary>
        private System.DateTime cntBagCreatedTimeField;
        
        /// <summary>
        /// Flag for cntBagCreatedTimeField, found by the serializer through the
        /// cntBagCreatedTimeSpecified property name.
        /// </summary>
        private bool cntBagCreatedTimeFieldSpecified;
        
        private System.DateTime cntBagCreatedTimeMaxField;
        
        private bool cntBagCreatedTimeMaxFieldSpecified;
        
        private System.DateTime cntBagCreatedTimeMinField;
        
        private bool cntBagCreatedTimeMinFieldSpecified;
        
        private string cntCodeField;
        
        private string cntItemIdField;
        
        private string customerCodeField;
        
        private string destinCountryField;
        
        /// <summary>
        /// Same DateTime-with-flag pattern; finTime and its Max and Min variants each carry their
        /// own flag.
        /// </summary>
        private System.DateTime finTimeField;
        
        private bool finTimeFieldSpecified;
        
        private System.DateTime finTimeMaxField;
        
        private bool finTimeMaxFieldSpecified;
        
        private System.DateTime finTimeMinField;
        
        private bool finTimeMinFieldSpecified;
        
        private string gmCodeField;
        
        private string gmNameField;
        
        private string isAssignedField;
        
        private string lineCodeField;
        
        private string madeInField;
        
        private string materialCodeField;
        
        private string materialDescField;
        
        private string materialGroupField;
        
        /// <summary>
        /// decimal keeps exact base-10 digits. XmlSerializer writes it in invariant format, so 12.5
        /// goes out as 12.5 whatever the machine's culture.
        /// </summary>
        private decimal orderAmountField;
        
        /// <summary>
        /// Paired flag for orderAmountField. A value of 0 with this flag true sends
        /// &lt;orderAmount&gt;0&lt;/orderAmount&gt;, while the flag false sends nothing, so the
        /// flag alone separates zero from absent.
        /// </summary>
        private bool orderAmountFieldSpecified;
        
        private decimal orderAmountMaxField;
        
        private bool orderAmountMaxFieldSpecified;
        
        private decimal orderAmountMinField;
        
        private bool orderAmountMinFieldSpecified;
        
        /// <summary>
        /// A single date with no Max or Min variants, unlike the other time groups in this class.
        /// </summary>
        private System.DateTime orderShipDateField;
        
        private bool orderShipDateFieldSpecified;
        
        /// <summary>
        /// Same decimal-with-flag rule as orderAmountField, applied to outAmount.
        /// </summary>
        private decimal outAmountField;
        
        private bool outAmountFieldSpecified;
        
        private decimal outAmountMaxField;
        
        private bool outAmountMaxFieldSpecified;
        
        private decimal outAmountMinField;
        
        private bool outAmountMinFieldSpecified;
        
        private string outWxIdField;
        
        private string proFactoryField;
        
        private string proOutCodeField;
        
        private string proOutFromField;
        
        private string proOutTypeField;
        
        private string relMaterialCodeField;
        
        /// <summary>
        /// A 64-bit integer, unlike the int paging members in the base class. It is written only
        /// when rowItemFieldSpecified is true.
        /// </summary>
        private long rowItemField;

        private bool rowItemFieldSpecified;
		
        /// <summary>
        /// Uses a Begin and End pair rather than the Min and Max naming of the other time groups.
        /// Each end has its own flag, so either can be sent alone.
        /// </summary>
        private System.DateTime scanTimeBeginField;
        
        private bool scanTimeBeginFieldSpecified;
        
        private System.DateTime scanTimeEndField;
        
        private bool scanTimeEndFieldSpecified;
        
        private string sealNumberField;
        
        private string statusField;
        
        private string tdCodeField;
        
        private string tdNameField;
        
        private string unitField;
        
        private string wdCodeField;
        
        private string whCodeField;
        
        private string wlCodeField;
        
        /// <summary>
        /// The string members of this class follow the same rule as in wmsEntity: null is omitted
        /// and an empty string is sent as an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string batchNo {
            get {
                return this.batchNoField;
            }
            set {
                this.batchNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string billLoading {
            get {
                return this.billLoadingField;
            }
            set {
                this.billLoadingField = value;
            }
        }
        
        /// <summary>
        /// The element is named bstkd exactly as the property is spelled, since the property name
        /// doubles as the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bstkd {
            get {
                return this.bstkdField;
            }
            set {
                this.bstkdField = value;
            }
        }
        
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
        public string cntBagCode {
            get {
                return this.cntBagCodeField;
            }
            set {
                this.cntBagCodeField = value;
            }
        }
        
        /// <summary>
        /// Same Kind-dependent date format as the base class DateTime members, and it is gated by
        /// cntBagCreatedTimeSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cntBagCreatedTime {
            get {
                return this.cntBagCreatedTimeField;
            }
            set {
                this.cntBagCreatedTimeField = value;
            }
        }
        
        /// <summary>
        /// Must be set by the caller; assigning cntBagCreatedTime leaves this false, so the value
        /// would not be sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cntBagCreatedTimeSpecified {
            get {
                return this.cntBagCreatedTimeFieldSpecified;
            }
            set {
                this.cntBagCreatedTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cntBagCreatedTimeMax {
            get {
                return this.cntBagCreatedTimeMaxField;
            }
            set {
                this.cntBagCreatedTimeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cntBagCreatedTimeMaxSpecified {
            get {
                return this.cntBagCreatedTimeMaxFieldSpecified;
            }
            set {
                this.cntBagCreatedTimeMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime cntBagCreatedTimeMin {
            get {
                return this.cntBagCreatedTimeMinField;
            }
            set {
                this.cntBagCreatedTimeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cntBagCreatedTimeMinSpecified {
            get {
                return this.cntBagCreatedTimeMinFieldSpecified;
            }
            set {
                this.cntBagCreatedTimeMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cntCode {
            get {
                return this.cntCodeField;
            }
            set {
                this.cntCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cntItemId {
            get {
                return this.cntItemIdField;
            }
            set {
                this.cntItemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerCode {
            get {
                return this.customerCodeField;
            }
            set {
                this.customerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string destinCountry {
            get {
                return this.destinCountryField;
            }
            set {
                this.destinCountryField = value;
            }
        }
        
        /// <summary>
        /// Sent only with finTimeSpecified true; when a response is read, that flag shows whether
        /// finTime really arrived.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime finTime {
            get {
                return this.finTimeField;
            }
            set {
                this.finTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finTimeSpecified {
            get {
                return this.finTimeFieldSpecified;
            }
            set {
                this.finTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime finTimeMax {
            get {
                return this.finTimeMaxField;
            }
            set {
                this.finTimeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finTimeMaxSpecified {
            get {
                return this.finTimeMaxFieldSpecified;
            }
            set {
                this.finTimeMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime finTimeMin {
            get {
                return this.finTimeMinField;
            }
            set {
                this.finTimeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finTimeMinSpecified {
            get {
                return this.finTimeMinFieldSpecified;
            }
            set {
                this.finTimeMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gmCode {
            get {
                return this.gmCodeField;
            }
            set {
                this.gmCodeField = value;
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
        public string isAssigned {
            get {
                return this.isAssignedField;
            }
            set {
                this.isAssignedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lineCode {
            get {
                return this.lineCodeField;
            }
            set {
                this.lineCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string madeIn {
            get {
                return this.madeInField;
            }
            set {
                this.madeInField = value;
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
        public string materialDesc {
            get {
                return this.materialDescField;
            }
            set {
                this.materialDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialGroup {
            get {
                return this.materialGroupField;
            }
            set {
                this.materialGroupField = value;
            }
        }
        
        /// <summary>
        /// Worked case: setting orderAmount to 5 without setting orderAmountSpecified to true sends
        /// no orderAmount element. Both assignments are needed for the value to go out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal orderAmount {
            get {
                return this.orderAmountField;
            }
            set {
                this.orderAmountField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag off the wire; the serializer reads it by name to decide
        /// whether orderAmount is emitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderAmountSpecified {
            get {
                return this.orderAmountFieldSpecified;
            }
            set {
                this.orderAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Independent of orderAmountMin, with no ordering check between the two here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal orderAmountMax {
            get {
                return this.orderAmountMaxField;
            }
            set {
                this.orderAmountMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderAmountMaxSpecified {
            get {
                return this.orderAmountMaxFieldSpecified;
            }
            set {
                this.orderAmountMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal orderAmountMin {
            get {
                return this.orderAmountMinField;
            }
            set {
                this.orderAmountMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderAmountMinSpecified {
            get {
                return this.orderAmountMinFieldSpecified;
            }
            set {
                this.orderAmountMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime orderShipDate {
            get {
                return this.orderShipDateField;
            }
            set {
                this.orderShipDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderShipDateSpecified {
            get {
                return this.orderShipDateFieldSpecified;
            }
            set {
                this.orderShipDateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same decimal-with-flag rule as orderAmount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal outAmount {
            get {
                return this.outAmountField;
            }
            set {
                this.outAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outAmountSpecified {
            get {
                return this.outAmountFieldSpecified;
            }
            set {
                this.outAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal outAmountMax {
            get {
                return this.outAmountMaxField;
            }
            set {
                this.outAmountMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outAmountMaxSpecified {
            get {
                return this.outAmountMaxFieldSpecified;
            }
            set {
                this.outAmountMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal outAmountMin {
            get {
                return this.outAmountMinField;
            }
            set {
                this.outAmountMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outAmountMinSpecified {
            get {
                return this.outAmountMinFieldSpecified;
            }
            set {
                this.outAmountMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outWxId {
            get {
                return this.outWxIdField;
            }
            set {
                this.outWxIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string proFactory {
            get {
                return this.proFactoryField;
            }
            set {
                this.proFactoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string proOutCode {
            get {
                return this.proOutCodeField;
            }
            set {
                this.proOutCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string proOutFrom {
            get {
                return this.proOutFromField;
            }
            set {
                this.proOutFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string proOutType {
            get {
                return this.proOutTypeField;
            }
            set {
                this.proOutTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string relMaterialCode {
            get {
                return this.relMaterialCodeField;
            }
            set {
                this.relMaterialCodeField = value;
            }
        }
        
        /// <summary>
        /// long range, from long.MinValue to long.MaxValue, sent as an integer element when
        /// rowItemSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long rowItem {
            get {
                return this.rowItemField;
            }
            set {
                this.rowItemField = value;
            }
        }
        
        /// <summary>
        /// When reading, this becomes true only if a rowItem element was present. Otherwise rowItem
        /// reads as 0, which looks the same as a real row value of 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rowItemSpecified {
            get {
                return this.rowItemFieldSpecified;
            }
            set {
                this.rowItemFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written only with scanTimeBeginSpecified true, in the same Kind-dependent format as the
        /// other DateTime members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime scanTimeBegin {
            get {
                return this.scanTimeBeginField;
            }
            set {
                this.scanTimeBeginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scanTimeBeginSpecified {
            get {
                return this.scanTimeBeginFieldSpecified;
            }
            set {
                this.scanTimeBeginFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Not checked against scanTimeBegin here, so an End earlier than its Begin is sent
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime scanTimeEnd {
            get {
                return this.scanTimeEndField;
            }
            set {
                this.scanTimeEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scanTimeEndSpecified {
            get {
                return this.scanTimeEndFieldSpecified;
            }
            set {
                this.scanTimeEndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sealNumber {
            get {
                return this.sealNumberField;
            }
            set {
                this.sealNumberField = value;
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
        public string tdCode {
            get {
                return this.tdCodeField;
            }
            set {
                this.tdCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tdName {
            get {
                return this.tdNameField;
            }
            set {
                this.tdNameField = value;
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
        public string wdCode {
            get {
                return this.wdCodeField;
            }
            set {
                this.wdCodeField = value;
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
        /// Last member of the class, so wlCode is the final element inside a serialized
        /// odsProOutWxNew.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wlCode {
            get {
                return this.wlCodeField;
            }
            set {
                this.wlCodeField = value;
            }
        }
    }
    

    /// <summary>
    /// Request wrapper whose only member is written as a child element named param. If param is
    /// null, that element is left out and the wrapper goes out empty.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class fTiDan {
        
        /// <summary>
        /// Typed as odsProSjOrderIn directly, so an instance of exactly that type serializes under
        /// param without an xsi:type marker.
        /// </summary>
        private odsProSjOrderIn paramField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public odsProSjOrderIn param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class fTiDanResponse {
        
        private handResp returnField;
        
        /// <summary>
        /// The @ prefix escapes the C# keyword. The serializer uses the plain name, so the element
        /// read and written is named return.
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
    /// Request wrapper for an odsProOutWxNew under an element named param. Inside it, the inherited
    /// wmsEntity elements come before the odsProOutWxNew ones.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class billOfLading {
        
        /// <summary>
        /// A null value here omits the param element. Any non-null value is serialized with all its
        /// set members and flagged values.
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
}
