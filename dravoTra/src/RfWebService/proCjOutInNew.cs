/*
 * Defines XML-serializable data contracts for a SOAP web service client. An XmlSerializer turns
 * each public property into a child element of the same name and reads those elements back. Most
 * value-type properties have a companion bool property ending in Specified: the serializer writes
 * the element only when that flag is true, and sets the flag when it reads the element. The
 * classes only hold data, with no logic between them. Larger records nest inside small holder
 * types that expose a single child element, named return or after the holder's property, so the
 * child types' shapes are the actual payload.
 */
namespace dravoTra.RfWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// Flat record of strings, decimals and DateTimes. Its base class wmsEntity contributes
    /// whatever members it declares to the same XML element. DebuggerStepThrough makes the debugger
    /// step over these accessors, and DesignerCategory("code") makes the IDE open the file as code
    /// rather than in a designer. Every value-type member is paired with a Specified flag, so a
    /// freshly constructed instance writes none of its dates or amounts, only the strings that have
    /// been set.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class proCjOutInNew : wmsEntity {
        
        /// <summary>
        /// String fields start as null. Because their XmlElement attributes leave IsNullable false,
        /// a null string is left out of the XML entirely, whereas an empty string is written as an
        /// empty element.
        /// </summary>
        private string applyCodeField;
        
        private string applyNameField;
        
        private string applyReasonField;
        
        /// <summary>
        /// A DateTime cannot be null, so this defaults to DateTime.MinValue. That default is
        /// indistinguishable from a real value, which is why the separate flag below decides
        /// whether the element is sent at all.
        /// </summary>
        private System.DateTime applyTimeField;
        
        /// <summary>
        /// Starts false. The serializer consults it through the applyTimeSpecified property: false
        /// means no applyTime element is written, even if applyTimeField holds a real date.
        /// </summary>
        private bool applyTimeFieldSpecified;
        
        /// <summary>
        /// applyTimeMax and applyTimeMin are stored independently with their own flags. Nothing in
        /// this class checks that Min is not later than Max, and either one can be sent alone.
        /// </summary>
        private System.DateTime applyTimeMaxField;
        
        private bool applyTimeMaxFieldSpecified;
        
        private System.DateTime applyTimeMinField;
        
        private bool applyTimeMinFieldSpecified;
        
        private string batchNoField;

        private string carCodeField;
        
        private string cjCodeField;
        
        private System.DateTime fintimeField;
        
        private bool fintimeFieldSpecified;
        
        /// <summary>
        /// maiterialCodeField and materialCodeField below are two distinct fields mapped to two
        /// distinct elements. Setting one never fills the other, so a maintainer must pick the
        /// element name the service actually reads.
        /// </summary>
        private string maiterialCodeField;
        
        private string materialCodeField;
        
        private string materialDescField;
        
        /// <summary>
        /// Decimal amounts default to 0. Only the matching Specified flag tells a received zero
        /// apart from an amount that was never sent.
        /// </summary>
        private decimal proCjInAmountField;
        
        private bool proCjInAmountFieldSpecified;
        
        private decimal proCjInAmountMaxField;
        
        private bool proCjInAmountMaxFieldSpecified;
        
        private decimal proCjInAmountMinField;
        
        private bool proCjInAmountMinFieldSpecified;
        
        private System.DateTime proCjInTimeField;
        
        private bool proCjInTimeFieldSpecified;
        
        private System.DateTime proCjInTimeMaxField;
        
        private bool proCjInTimeMaxFieldSpecified;
        
        private System.DateTime proCjInTimeMinField;
        
        private bool proCjInTimeMinFieldSpecified;
        
        /// <summary>
        /// Held as a string like the other codes, so the serializer passes identifiers through
        /// unchanged without parsing or validating them.
        /// </summary>
        private string proCjOutInIdField;
        
        private string proFactoryField;
        
        private decimal proOutAmountField;
        
        private bool proOutAmountFieldSpecified;
        
        private decimal proOutAmountMaxField;
        
        private bool proOutAmountMaxFieldSpecified;
        
        private decimal proOutAmountMinField;
        
        private bool proOutAmountMinFieldSpecified;
        
        private string proOutCodeField;
        
        private System.DateTime proOutPlanTimeField;
        
        private bool proOutPlanTimeFieldSpecified;
        
        private System.DateTime proOutPlanTimeMaxField;
        
        private bool proOutPlanTimeMaxFieldSpecified;
        
        private System.DateTime proOutPlanTimeMinField;
        
        private bool proOutPlanTimeMinFieldSpecified;
        
        private string proOutTypeField;
        
        private decimal proPlanOutAmountField;
        
        private bool proPlanOutAmountFieldSpecified;
        
        private decimal proPlanOutAmountMaxField;
        
        private bool proPlanOutAmountMaxFieldSpecified;
        
        private decimal proPlanOutAmountMinField;
        
        private bool proPlanOutAmountMinFieldSpecified;
        
        private string productTypeField;
        
        private string productTypeCnField;

        /// <summary>
        /// scanTimeBegin and scanTimeEnd below follow the same flag pattern as the Min and Max
        /// pairs, and nothing here orders them relative to each other.
        /// </summary>
        private System.DateTime scanTimeBeginField;

        private bool scanTimeBeginFieldSpecified;

        private System.DateTime scanTimeEndField;

        private bool scanTimeEndFieldSpecified;

        private string scanedByField;
        
        private string statusField;
        
        private string toWdCodeField;
        
        private string toWhCodeField;
        
        private string unitField;
        
        private string wdCodeField;
        
        private string whCodeField;

        /// <summary>
        /// Form Unqualified writes the child element with no namespace prefix even though the type
        /// is declared in a namespace. Changing it would rename every element on the wire and break
        /// matching on the other side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applyCode {
            get {
                return this.applyCodeField;
            }
            set {
                this.applyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applyName {
            get {
                return this.applyNameField;
            }
            set {
                this.applyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string applyReason {
            get {
                return this.applyReasonField;
            }
            set {
                this.applyReasonField = value;
            }
        }
        
        /// <summary>
        /// The serializer writes a DateTime as an xs:dateTime whose zone suffix depends on its
        /// Kind. Local values carry an offset, Utc values end in Z, and Unspecified values carry no
        /// zone, so the Kind chosen by the caller shapes what the service receives.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime applyTime {
            get {
                return this.applyTimeField;
            }
            set {
                this.applyTimeField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. The serializer still finds it by the
        /// name applyTime plus Specified, so renaming either property silently breaks the pairing
        /// and the element is then always written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applyTimeSpecified {
            get {
                return this.applyTimeFieldSpecified;
            }
            set {
                this.applyTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Upper bound of an applyTime range, sent only when applyTimeMaxSpecified is true. A
        /// caller that sets the value but not the flag sends no upper bound at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime applyTimeMax {
            get {
                return this.applyTimeMaxField;
            }
            set {
                this.applyTimeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applyTimeMaxSpecified {
            get {
                return this.applyTimeMaxFieldSpecified;
            }
            set {
                this.applyTimeMaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Lower bound counterpart. Setting applyTimeMin = X without also setting
        /// applyTimeMinSpecified = true leaves the element out, so the receiver sees no lower
        /// bound.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime applyTimeMin {
            get {
                return this.applyTimeMinField;
            }
            set {
                this.applyTimeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applyTimeMinSpecified {
            get {
                return this.applyTimeMinFieldSpecified;
            }
            set {
                this.applyTimeMinFieldSpecified = value;
            }
        }
        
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
        public string carCode {
            get {
                return this.carCodeField;
            }
            set {
                this.carCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cjCode {
            get {
                return this.cjCodeField;
            }
            set {
                this.cjCodeField = value;
            }
        }
        
        /// <summary>
        /// Sent only with fintimeSpecified. After deserialization a false flag means the element
        /// was absent and the value is still DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime fintime {
            get {
                return this.fintimeField;
            }
            set {
                this.fintimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fintimeSpecified {
            get {
                return this.fintimeFieldSpecified;
            }
            set {
                this.fintimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Serialized under the element name maiterialCode exactly as spelled, because the
        /// serializer derives element names from property names when no name is given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string maiterialCode {
            get {
                return this.maiterialCodeField;
            }
            set {
                this.maiterialCodeField = value;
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
        
        /// <summary>
        /// Worked example: setting proCjInAmount = 12.5m and proCjInAmountSpecified = true writes
        /// &lt;proCjInAmount&gt;12.5&lt;/proCjInAmount&gt;. Decimals are formatted with the
        /// invariant culture, so the decimal separator is always a dot. Leaving the flag false
        /// writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal proCjInAmount {
            get {
                return this.proCjInAmountField;
            }
            set {
                this.proCjInAmountField = value;
            }
        }
        
        /// <summary>
        /// On reading, the serializer sets this to true when a proCjInAmount element is present.
        /// Absent input leaves it false with the amount at 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proCjInAmountSpecified {
            get {
                return this.proCjInAmountFieldSpecified;
            }
            set {
                this.proCjInAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// proCjInAmountMax and proCjInAmountMin are separate optional bounds, each sent only when
        /// its own flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal proCjInAmountMax {
            get {
                return this.proCjInAmountMaxField;
            }
            set {
                this.proCjInAmountMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proCjInAmountMaxSpecified {
            get {
                return this.proCjInAmountMaxFieldSpecified;
            }
            set {
                this.proCjInAmountMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal proCjInAmountMin {
            get {
                return this.proCjInAmountMinField;
            }
            set {
                this.proCjInAmountMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proCjInAmountMinSpecified {
            get {
                return this.proCjInAmountMinFieldSpecified;
            }
            set {
                this.proCjInAmountMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime proCjInTime {
            get {
                return this.proCjInTimeField;
            }
            set {
                this.proCjInTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proCjInTimeSpecified {
            get {
                return this.proCjInTimeFieldSpecified;
            }
            set {
                this.proCjInTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime proCjInTimeMax {
            get {
                return this.proCjInTimeMaxField;
            }
            set {
                this.proCjInTimeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proCjInTimeMaxSpecified {
            get {
                return this.proCjInTimeMaxFieldSpecified;
            }
            set {
                this.proCjInTimeMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime proCjInTimeMin {
            get {
                return this.proCjInTimeMinField;
            }
            set {
                this.proCjInTimeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proCjInTimeMinSpecified {
            get {
                return this.proCjInTimeMinFieldSpecified;
            }
            set {
                this.proCjInTimeMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string proCjOutInId {
            get {
                return this.proCjOutInIdField;
            }
            set {
                this.proCjOutInIdField = value;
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
        
        /// <summary>
        /// Same pattern as the other amounts: 0 by default, and written only when
        /// proOutAmountSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal proOutAmount {
            get {
                return this.proOutAmountField;
            }
            set {
                this.proOutAmountField = value;
            }
        }
        
        /// <summary>
        /// Must be set to true whenever proOutAmount is assigned for sending, or the amount is
        /// silently dropped.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proOutAmountSpecified {
            get {
                return this.proOutAmountFieldSpecified;
            }
            set {
                this.proOutAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Upper bound on proOutAmount. It has no relation to proOutAmount itself beyond sharing
        /// the flag pattern.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal proOutAmountMax {
            get {
                return this.proOutAmountMaxField;
            }
            set {
                this.proOutAmountMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proOutAmountMaxSpecified {
            get {
                return this.proOutAmountMaxFieldSpecified;
            }
            set {
                this.proOutAmountMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal proOutAmountMin {
            get {
                return this.proOutAmountMinField;
            }
            set {
                this.proOutAmountMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proOutAmountMinSpecified {
            get {
                return this.proOutAmountMinFieldSpecified;
            }
            set {
                this.proOutAmountMinFieldSpecified = value;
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
        
        /// <summary>
        /// Sent only when proOutPlanTimeSpecified is true. The Max and Min variants below are
        /// independent optional bounds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime proOutPlanTime {
            get {
                return this.proOutPlanTimeField;
            }
            set {
                this.proOutPlanTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proOutPlanTimeSpecified {
            get {
                return this.proOutPlanTimeFieldSpecified;
            }
            set {
                this.proOutPlanTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime proOutPlanTimeMax {
            get {
                return this.proOutPlanTimeMaxField;
            }
            set {
                this.proOutPlanTimeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proOutPlanTimeMaxSpecified {
            get {
                return this.proOutPlanTimeMaxFieldSpecified;
            }
            set {
                this.proOutPlanTimeMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime proOutPlanTimeMin {
            get {
                return this.proOutPlanTimeMinField;
            }
            set {
                this.proOutPlanTimeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proOutPlanTimeMinSpecified {
            get {
                return this.proOutPlanTimeMinFieldSpecified;
            }
            set {
                this.proOutPlanTimeMinFieldSpecified = value;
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
        
        /// <summary>
        /// proPlanOutAmount and its Max and Min variants each need their own flag. Setting
        /// proPlanOutAmountSpecified does not cause the bounds to be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal proPlanOutAmount {
            get {
                return this.proPlanOutAmountField;
            }
            set {
                this.proPlanOutAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proPlanOutAmountSpecified {
            get {
                return this.proPlanOutAmountFieldSpecified;
            }
            set {
                this.proPlanOutAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal proPlanOutAmountMax {
            get {
                return this.proPlanOutAmountMaxField;
            }
            set {
                this.proPlanOutAmountMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proPlanOutAmountMaxSpecified {
            get {
                return this.proPlanOutAmountMaxFieldSpecified;
            }
            set {
                this.proPlanOutAmountMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal proPlanOutAmountMin {
            get {
                return this.proPlanOutAmountMinField;
            }
            set {
                this.proPlanOutAmountMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proPlanOutAmountMinSpecified {
            get {
                return this.proPlanOutAmountMinFieldSpecified;
            }
            set {
                this.proPlanOutAmountMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productTypeCn {
            get {
                return this.productTypeCnField;
            }
            set {
                this.productTypeCnField = value;
            }
        }
        
        /// <summary>
        /// Sent only with scanTimeBeginSpecified. Its Kind controls the zone suffix as described
        /// for applyTime.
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
        /// The end of the scan window. The class does not require scanTimeEnd to follow
        /// scanTimeBegin.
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
        public string scanedBy {
            get {
                return this.scanedByField;
            }
            set {
                this.scanedByField = value;
            }
        }
        
        /// <summary>
        /// A free string with no parsing here. Any allowed values are defined by the service, not
        /// by this class.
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
        
        /// <summary>
        /// toWdCode and toWhCode are plain strings beside wdCode and whCode. They are separate
        /// elements, so filling one pair never fills the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string toWdCode {
            get {
                return this.toWdCodeField;
            }
            set {
                this.toWdCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string toWhCode {
            get {
                return this.toWhCodeField;
            }
            set {
                this.toWhCodeField = value;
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
    }
    
    /// <summary>
    /// Single-child holder whose XML element contains exactly one proCjOutIn element carrying a
    /// proCjOutInNew record. A null child is omitted, leaving an empty element.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class pickUp {
        
        private proCjOutInNew proCjOutInField;
        
        /// <summary>
        /// The element name comes from the property name proCjOutIn, not from the type name
        /// proCjOutInNew. Renaming the property changes what goes on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public proCjOutInNew proCjOutIn {
            get {
                return this.proCjOutInField;
            }
            set {
                this.proCjOutInField = value;
            }
        }
    }
    
    /// <summary>
    /// One product line with a code, a description and a quantity, used as the item type of
    /// productDtoList in inventoryGetProductListResultDTO below.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class inventoryGetProductListResult2DTO {
        
        /// <summary>
        /// productCode and productDesc are strings omitted from the XML when null, following the
        /// same rule as the record above.
        /// </summary>
        private string productCodeField;
        
        private string productDescField;
        
        private long qtyField;
        
        private bool qtyFieldSpecified;
        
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
        
        /// <summary>
        /// qty is a 64-bit long, so the serializer rejects any incoming value outside the long
        /// range instead of truncating it. It defaults to 0 when absent.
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
        /// Distinguishes a qty of 0 that was actually received from a qty that was missing. It must
        /// be true for qty to be written when serializing.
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
    }
    
    /// <summary>
    /// Result envelope holding a status string, a message and the list of product lines. Its status
    /// and msg are independent strings, so a reader has to check the status text itself rather than
    /// whether the list is present.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class inventoryGetProductListResultDTO {
        
        /// <summary>
        /// Omitted from the XML when null, like the other strings.
        /// </summary>
        private string msgField;
        
        private inventoryGetProductListResult2DTO[] productDtoListField;
        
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
        
        /// <summary>
        /// Applying XmlElement to an array makes the serializer write one productDtoList element
        /// per item, with no wrapping list element. IsNullable=true writes a null item as an
        /// element marked xsi:nil. For example, an array of three items becomes three sibling
        /// productDtoList elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("productDtoList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public inventoryGetProductListResult2DTO[] productDtoList {
            get {
                return this.productDtoListField;
            }
            set {
                this.productDtoListField = value;
            }
        }
        
        /// <summary>
        /// A separate status string from the one on proCjOutInNew, and it lives on the result
        /// envelope rather than on each product line.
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
    /// Holder for the result envelope, exposed under a single child element named return.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class inventoryGetProductListResponse {
        
        private inventoryGetProductListResultDTO returnField;
        
        /// <summary>
        /// The @ prefix lets the C# keyword return serve as a property name, so the element is
        /// named return with no @ in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryGetProductListResultDTO @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    /// <summary>
    /// Holder that carries an inventoryGetProductListInDTO as its only child element. That element
    /// is omitted when the property is null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class inventoryGetProductList {
        
        private inventoryGetProductListInDTO inventoryGetProductListInDTOField;
        
        /// <summary>
        /// The property and its type share the name inventoryGetProductListInDTO, so the element
        /// name follows the property and keeps working if the type is renamed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryGetProductListInDTO inventoryGetProductListInDTO {
            get {
                return this.inventoryGetProductListInDTOField;
            }
            set {
                this.inventoryGetProductListInDTOField = value;
            }
        }
    }
    
    /// <summary>
    /// Holder for an rfBaseResult under a return element, following the same single-child pattern
    /// as inventoryGetProductListResponse.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class updateWxQianFengCodeFccResponse {
        
        private rfBaseResult returnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rfBaseResult @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    /// <summary>
    /// Holder that sends one odsQianFengDTO under an element named param. A null param leaves the
    /// element out.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cosmo.ixridex.com/")]
    public class updateWxQianFengCodeFcc {
        
        private odsQianFengDTO paramField;
        
        /// <summary>
        /// Element name param comes from the property name. Both it and the Unqualified form must
        /// stay as they are for the element to match what the service expects.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public odsQianFengDTO param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
            }
        }
    }
}
