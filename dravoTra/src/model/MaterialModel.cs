/*
 * Holds one material or inbound-order record as a flat set of public properties, and each one only
 * stores and returns its private backing field, which has the same name plus a trailing 1. Most
 * values are strings, including dates, times, flags and status codes. Quantities use nullable
 * decimals, and paging uses plain ints. Many attributes also have Max and Min or Str companions
 * that hold query bounds, and nothing ties a value to its companions. The wllist property nests
 * further instances of this same type, which is why System.Collections.Generic is imported.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// Nothing here initialises a value and no constructor is declared. A new instance therefore
    /// starts with every string, every decimal? and wllist at null, and with pageIndex and pageSize
    /// at 0.
    /// </summary>
    public class MaterialModel
    {
  
        /**
         * sn
         */
        private string sn1;
        /// <summary>
        /// Stored exactly as given, with no trimming or format check. An empty string and null
        /// remain distinct values.
        /// </summary>
        public string sn
        {
            get { return this.sn1; }
            set { this.sn1 = value; }
        }
        /**
         * 条码
         */
        private string palletCode1;
        /// <summary>
        /// Kept as text, so leading zeros in a scanned code survive. No length or pattern is
        /// enforced on assignment.
        /// </summary>
        public string palletCode
        {
            get { return this.palletCode1; }
            set { this.palletCode1 = value; }
        }
        /**
         * 工厂编码
         */
        private string factoryCode1;
        /// <summary>
        /// factoryCode, sapFactoryCode and factoryCodeSap have separate backing fields. Setting one
        /// never updates the others, so code that needs them to agree must assign each one.
        /// </summary>
        public string factoryCode
        {
            get { return this.factoryCode1; }
            set { this.factoryCode1 = value; }
        }
        /**
         * 工号
         */
        private string loginName1;
        /// <summary>
        /// Unrelated to createBy and lastModifiedBy in this class. Nothing copies the login into
        /// those audit properties.
        /// </summary>
        public string loginName
        {
            get { return this.loginName1; }
            set { this.loginName1 = value; }
        }
        /**
         * SAP工厂编码
         */
        private string sapFactoryCode1;
        public string sapFactoryCode
        {
            get { return this.sapFactoryCode1; }
            set { this.sapFactoryCode1 = value; }
        }
        /**
         * 创建人
         */
        private string createBy1;
        /// <summary>
        /// The code and its display name in createByName are stored independently. If only one of
        /// them is assigned, they can disagree.
        /// </summary>
        public string createBy
        {
            get { return this.createBy1; }
            set { this.createBy1 = value; }
        }
        /**
        * 创建人名称
        */
        private string createByName1;
        public string createByName
        {
            get { return this.createByName1; }
            set { this.createByName1 = value; }
        }
        /**
         * 创建日期
         */
        private string gmtCreate1;
        /// <summary>
        /// A string rather than a DateTime, so nothing is parsed and no time zone is applied here,
        /// and an unparsable value is accepted. Under ordinal string comparison, a text such as "9"
        /// orders after "10" because the first characters compare '9' &gt; '1'.
        /// </summary>
        public string gmtCreate
        {
            get { return this.gmtCreate1; }
            set { this.gmtCreate1 = value; }
        }
        /**
        * 创建日期时间字符串。用于接收前台参数
        */
        private string gmtCreateStr1;
        /// <summary>
        /// Sits beside gmtCreate with its own field, and neither value is converted into the other.
        /// Whichever caller reads them decides which one counts.
        /// </summary>
        public string gmtCreateStr
        {
            get { return this.gmtCreateStr1; }
            set { this.gmtCreateStr1 = value; }
        }
        /**
        * 创建日期最大值
        */
        private string gmtCreateMax1;
        /// <summary>
        /// Nothing checks that gmtCreateMax is not earlier than gmtCreateMin. An inverted pair is
        /// stored as given.
        /// </summary>
        public string gmtCreateMax
        {
            get { return this.gmtCreateMax1; }
            set { this.gmtCreateMax1 = value; }
        }
        /**
        * 创建日期最大值时间字符串。用于接收前台参数
        */
        private string gmtCreateMaxStr1;
        /// <summary>
        /// Stored independently of gmtCreateMax. Assigning one leaves the other unchanged.
        /// </summary>
        public string gmtCreateMaxStr
        {
            get { return this.gmtCreateMaxStr1; }
            set { this.gmtCreateMaxStr1 = value; }
        }
        /**
     * 创建日期最小值
     */
        private string gmtCreateMin1;
        /// <summary>
        /// Holds the lower bound as plain text and has no default. An unset bound reads back as
        /// null.
        /// </summary>
        public string gmtCreateMin
        {
            get { return this.gmtCreateMin1; }
            set { this.gmtCreateMin1 = value; }
        }
        /**
        * 创建日期最小值时间字符串。用于接收前台参数
        */
        private string gmtCreateMinStr1;
        public string gmtCreateMinStr
        {
            get { return this.gmtCreateMinStr1; }
            set { this.gmtCreateMinStr1 = value; }
        }
        /**
         * 最后修改人
         */
        private string lastModifiedBy1;
        /// <summary>
        /// lastModifiedBy and lastModifiedByName are separate fields. No setter here fills one from
        /// the other.
        /// </summary>
        public string lastModifiedBy
        {
            get { return this.lastModifiedBy1; }
            set { this.lastModifiedBy1 = value; }
        }
        /**
       * 最后修改人名称
       */
        private string lastModifiedByName1;
        public string lastModifiedByName
        {
            get { return this.lastModifiedByName1; }
            set { this.lastModifiedByName1 = value; }
        }
        /**
         * 最后修改日期
         */
        private string gmtModified1;
        /// <summary>
        /// Assigning gmtModified leaves gmtCreate untouched. No ordering between creation and
        /// modification is checked.
        /// </summary>
        public string gmtModified
        {
            get { return this.gmtModified1; }
            set { this.gmtModified1 = value; }
        }
        /**
        * 最后修改日期时间字符串。用于接收前台参数
        */
        private string gmtModifiedStr1;
        public string gmtModifiedStr
        {
            get { return this.gmtModifiedStr1; }
            set { this.gmtModifiedStr1 = value; }
        }
        /**
     * 最后修改日期最大值
     */
        private string gmtModifiedMax1;
        /// <summary>
        /// The modified-date range has only raw Max and Min values. Unlike the creation range, it
        /// has no MaxStr or MinStr companions.
        /// </summary>
        public string gmtModifiedMax
        {
            get { return this.gmtModifiedMax1; }
            set { this.gmtModifiedMax1 = value; }
        }
        /**
     * 最后修改日期最小值
     */
        private string gmtModifiedMin1;
        public string gmtModifiedMin
        {
            get { return this.gmtModifiedMin1; }
            set { this.gmtModifiedMin1 = value; }
        }
        /**
         * 有效标志
         */
        private string activeFlag1;
        /// <summary>
        /// A string rather than a bool, so any text is accepted. The class does not define which
        /// strings mean active.
        /// </summary>
        public string activeFlag
        {
            get { return this.activeFlag1; }
            set { this.activeFlag1 = value; }
        }
        /**
         * 自定义栏位1
         */
        private string userDefined11;
        /// <summary>
        /// userDefined1 through userDefined10 are ten interchangeable free-text slots. Their
        /// backing fields append 1 to the number, so userDefined1 uses userDefined11 and
        /// userDefined10 uses userDefined101. That naming is easy to misread when editing.
        /// </summary>
        public string userDefined1
        {
            get { return this.userDefined11; }
            set { this.userDefined11 = value; }
        }
        /**
         * 自定义栏位2
         */
        private string userDefined21;
        public string userDefined2
        {
            get { return this.userDefined21; }
            set { this.userDefined21 = value; }
        }
        /**
         * 自定义栏位3
         */
        private string userDefined31;
        public string userDefined3
        {
            get { return this.userDefined31; }
            set { this.userDefined31 = value; }
        }
        /**
         * 自定义栏位4
         */
        private string userDefined41;
        public string userDefined4
        {
            get { return this.userDefined41; }
            set { this.userDefined41 = value; }
        }
        /**
         * 自定义栏位5
         */
        private string userDefined51;
        public string userDefined5
        {
            get { return this.userDefined51; }
            set { this.userDefined51 = value; }
        }
        /**
         * 自定义栏位6
         */
        private string userDefined61;
        public string userDefined6
        {
            get { return this.userDefined61; }
            set { this.userDefined61 = value; }
        }
        /**
         * 自定义栏位7
         */
        private string userDefined71;
        public string userDefined7
        {
            get { return this.userDefined71; }
            set { this.userDefined71 = value; }
        }
        /**
         * 自定义栏位8
         */
        private string userDefined81;
        public string userDefined8
        {
            get { return this.userDefined81; }
            set { this.userDefined81 = value; }
        }
        /**
         * 自定义栏位9
         */
        private string userDefined91;
        public string userDefined9
        {
            get { return this.userDefined91; }
            set { this.userDefined91 = value; }
        }
        /**
         * 自定义栏位10
         */
        private string userDefined101;
        /// <summary>
        /// The tenth slot's backing field is userDefined101, not userDefined10. Any rename must
        /// keep the getter and setter pointing at the same field.
        /// </summary>
        public string userDefined10
        {
            get { return this.userDefined101; }
            set { this.userDefined101 = value; }
        }
        /**
         * 备注
         */
        private string remark1;
        /// <summary>
        /// Free text with no length limit applied here.
        /// </summary>
        public string remark
        {
            get { return this.remark1; }
            set { this.remark1 = value; }
        }
        /**
         * 入库通知单主表主键
         */
        private string rawOrderInId1;
        /// <summary>
        /// Kept as a string. An identifier that is numeric elsewhere is compared here as text, so
        /// "7" and "07" differ.
        /// </summary>
        public string rawOrderInId
        {
            get { return this.rawOrderInId1; }
            set { this.rawOrderInId1 = value; }
        }
        /**
         * 发货地
         */
        private string whCode1;
        /// <summary>
        /// whCode and waCode are separate strings. Nothing checks that the location in waCode
        /// belongs to the place in whCode.
        /// </summary>
        public string whCode
        {
            get { return this.whCode1; }
            set { this.whCode1 = value; }
        }
        /**
         * 发货库位
         */
        private string waCode1;
        public string waCode
        {
            get { return this.waCode1; }
            set { this.waCode1 = value; }
        }
        private string qualityBy1;
        /// <summary>
        /// Holds whatever string a caller assigns. It is paired with qualityDate by name only, and
        /// nothing keeps the two consistent.
        /// </summary>
        public string qualityBy
        {
            get { return this.qualityBy1; }
            set { this.qualityBy1 = value; }
        }
        /**
         * PO标记(1.过账,2: 确认,3:缺料)
         */
        private string poFlag1;
        /// <summary>
        /// The codes are strings, so the flag must be compared against the text "1", not the number
        /// 1. Any other text is also accepted, because the value is not limited to the listed
        /// codes.
        /// </summary>
        public string poFlag
        {
            get { return this.poFlag1; }
            set { this.poFlag1 = value; }
        }
        private string qualityDate1;
        /// <summary>
        /// A string with no format rule. Like the other date-like properties here, it is never
        /// parsed.
        /// </summary>
        public string qualityDate
        {
            get { return this.qualityDate1; }
            set { this.qualityDate1 = value; }
        }
        /**
         * 入库业务类型
         */
        private string flag1;
        /// <summary>
        /// Free text with no default. An unset value reads back as null, not as any particular
        /// business type.
        /// </summary>
        public string flag
        {
            get { return this.flag1; }
            set { this.flag1 = value; }
        }
        /**
         * 入库类型
         */
        private string orderInType1;
        public string orderInType
        {
            get { return this.orderInType1; }
            set { this.orderInType1 = value; }
        }
        /**
         * 单号, 可能是出库单, 也可能是生产订单(SAP)
         */
        private string orderNo1;
        /// <summary>
        /// Nothing in this class records which kind of number orderNo holds. The value alone does
        /// not tell them apart.
        /// </summary>
        public string orderNo
        {
            get { return this.orderNo1; }
            set { this.orderNo1 = value; }
        }
        /**
         * DN单号
         */
        private string dnNo1;
        public string dnNo
        {
            get { return this.dnNo1; }
            set { this.dnNo1 = value; }
        }
        /**
         * 发票单号
         */
        private string invoiceNo1;
        public string invoiceNo
        {
            get { return this.invoiceNo1; }
            set { this.invoiceNo1 = value; }
        }
        /**
         * 交货单号
         */
        private string kdOrderNo1;
        public string kdOrderNo
        {
            get { return this.kdOrderNo1; }
            set { this.kdOrderNo1 = value; }
        }
        /**
         * FULL:交货单号隐藏货号。在显示的时候隐藏前8位为“*”(只有字符串,数字会变成科学计数法)
         */
        private string hideKdOrderNo1;
        /// <summary>
        /// The setter stores the value unchanged and applies no masking itself. Whatever fills this
        /// property must supply the already hidden form. Keeping it as a string also stops the
        /// digits from being turned into a number.
        /// </summary>
        public string hideKdOrderNo
        {
            get { return this.hideKdOrderNo1; }
            set { this.hideKdOrderNo1 = value; }
        }
        /**
         * 线上物品单号
         */
        private string onlineOrderNo1;
        public string onlineOrderNo
        {
            get { return this.onlineOrderNo1; }
            set { this.onlineOrderNo1 = value; }
        }
        /**
         * 采购订单单号
         */
        private string poNo1;
        public string poNo
        {
            get { return this.poNo1; }
            set { this.poNo1 = value; }
        }
        /**
         * 采购Po的行项目
         */
        private string poLine1;
        /// <summary>
        /// A string, so "10" and "00010" are different values under string equality even though
        /// they look like the same line.
        /// </summary>
        public string poLine
        {
            get { return this.poLine1; }
            set { this.poLine1 = value; }
        }
        /**
         * 采购类别
         */
        private string poType1;
        public string poType
        {
            get { return this.poType1; }
            set { this.poType1 = value; }
        }
        /**
         * 采购凭证编号
         */
        private string poVoucher1;
        public string poVoucher
        {
            get { return this.poVoucher1; }
            set { this.poVoucher1 = value; }
        }
        /**
         * 生产订单
         */
        private string proOrder1;
        /// <summary>
        /// Separate from orderNo and returnPrdOrder. Setting one does not copy into the others.
        /// </summary>
        public string proOrder
        {
            get { return this.proOrder1; }
            set { this.proOrder1 = value; }
        }
        /**
         * 物料编码
         */
        private string materialCode1;
        /// <summary>
        /// Separate from wlCode at the end of the class. The two are never synchronised here.
        /// </summary>
        public string materialCode
        {
            get { return this.materialCode1; }
            set { this.materialCode1 = value; }
        }
        /**
         * 存货档案描述
         */
        private string materialDesc1;
        public string materialDesc
        {
            get { return this.materialDesc1; }
            set { this.materialDesc1 = value; }
        }
        /**
         * 单位
         */
        private string unit1;
        public string unit
        {
            get { return this.unit1; }
            set { this.unit1 = value; }
        }
        /**
         * 明细行出库的时候，称量单位转换为基本单位，单位改变、计划数量改变
         */
        private string baseUnit1;
        /// <summary>
        /// Assigning baseUnit does not touch unit or requestAmount. Any unit conversion and any
        /// matching change to the planned quantity must be done by the caller before setting them.
        /// </summary>
        public string baseUnit
        {
            get { return this.baseUnit1; }
            set { this.baseUnit1 = value; }
        }
        /**
         * 货主(客户编码)
         */
        private string owner1;
        /// <summary>
        /// Plain text with no lookup against any customer list.
        /// </summary>
        public string owner
        {
            get { return this.owner1; }
            set { this.owner1 = value; }
        }
        /**
         * 物料状态, 良品, 不良品
         */
        private string qualityStatus1;
        /// <summary>
        /// Any string is accepted. The class defines no fixed set of quality states.
        /// </summary>
        public string qualityStatus
        {
            get { return this.qualityStatus1; }
            set { this.qualityStatus1 = value; }
        }
        /**
         * 采购组
         */
        private string buyerGroup1;
        public string buyerGroup
        {
            get { return this.buyerGroup1; }
            set { this.buyerGroup1 = value; }
        }
        /**
         * 供应商编码
         */
        private string supplyCode1;
        public string supplyCode
        {
            get { return this.supplyCode1; }
            set { this.supplyCode1 = value; }
        }
        /**
         * 供应商名称
         */
        private string supplyName1;
        /// <summary>
        /// Stored apart from supplyCode, so a code and a name from different suppliers can coexist
        /// on one instance.
        /// </summary>
        public string supplyName
        {
            get { return this.supplyName1; }
            set { this.supplyName1 = value; }
        }
        /**
         * _SAP 工厂编码
         */
        private string factoryCodeSap1;
        /// <summary>
        /// A third factory-code slot with its own backing field, distinct from both factoryCode and
        /// sapFactoryCode.
        /// </summary>
        public string factoryCodeSap
        {
            get { return this.factoryCodeSap1; }
            set { this.factoryCodeSap1 = value; }
        }
        /**
         * 送货地点
         */
        private string sendSpot1;
        public string sendSpot
        {
            get { return this.sendSpot1; }
            set { this.sendSpot1 = value; }
        }
        /**
         * 转储总量
         */
        private string splitAmount1;
        /// <summary>
        /// Unlike requestAmount and shelvesAmount, splitAmount and unqualifyAmount are strings.
        /// Arithmetic on them needs parsing first, and a non-numeric string is accepted here.
        /// </summary>
        public string splitAmount
        {
            get { return this.splitAmount1; }
            set { this.splitAmount1 = value; }
        }
        /**
         * 不良总量
         */
        private string unqualifyAmount1;
        public string unqualifyAmount
        {
            get { return this.unqualifyAmount1; }
            set { this.unqualifyAmount1 = value; }
        }
        /**
         * 不良原因
         */
        private string unqualifyReason1;
        /// <summary>
        /// Free text that nothing here ties to unqualifyAmount. A reason can be set while the
        /// amount is null, and the reverse is also possible.
        /// </summary>
        public string unqualifyReason
        {
            get { return this.unqualifyReason1; }
            set { this.unqualifyReason1 = value; }
        }
        /**
         * 计划数量
         */
        private decimal? requestAmount1;
        /// <summary>
        /// As a nullable decimal, null means no value was set, which is distinct from 0. For
        /// example, requestAmount = 12.5m and requestAmountMin = 20m are both accepted, even though
        /// the value lies below the bound, because nothing compares them.
        /// </summary>
        public decimal? requestAmount
        {
            get { return this.requestAmount1; }
            set { this.requestAmount1 = value; }
        }
        /**
         * 计划数量最大值
         */
        private decimal? requestAmountMax1;
        /// <summary>
        /// A null bound stays null. Nothing substitutes a maximum decimal or any other default.
        /// </summary>
        public decimal? requestAmountMax
        {
            get { return this.requestAmountMax1; }
            set { this.requestAmountMax1 = value; }
        }
        /**
         * 计划数量最小值
         */
        private decimal? requestAmountMin1;
        public decimal? requestAmountMin
        {
            get { return this.requestAmountMin1; }
            set { this.requestAmountMin1 = value; }
        }
        /**
         * 收货总量(弃用)
         */
        private decimal? receiptAmount1;
        /// <summary>
        /// Still fully readable and writable like the other quantities. Nothing in this class
        /// blocks its use.
        /// </summary>
        public decimal? receiptAmount
        {
            get { return this.receiptAmount1; }
            set { this.receiptAmount1 = value; }
        }
        /**
         * 收货总量最大值(弃用)
         */
        private decimal? receiptAmountMax1;
        public decimal? receiptAmountMax
        {
            get { return this.receiptAmountMax1; }
            set { this.receiptAmountMax1 = value; }
        }
        /**
         * 收货总量最小值(弃用)
         */
        private decimal? receiptAmountMin1;
        public decimal? receiptAmountMin
        {
            get { return this.receiptAmountMin1; }
            set { this.receiptAmountMin1 = value; }
        }
        /**
         * 可上架数量
         */
        private decimal? shelvesAmount1;
        /// <summary>
        /// No relation to requestAmount is enforced. A shelvable quantity larger than the planned
        /// one is stored as given.
        /// </summary>
        public decimal? shelvesAmount
        {
            get { return this.shelvesAmount1; }
            set { this.shelvesAmount1 = value; }
        }
        /**
         * 可上架数量最大值
         */
        private decimal? shelvesAmountMax1;
        public decimal? shelvesAmountMax
        {
            get { return this.shelvesAmountMax1; }
            set { this.shelvesAmountMax1 = value; }
        }
        /**
         * 可上架数量最小值
         */
        private decimal? shelvesAmountMin1;
        public decimal? shelvesAmountMin
        {
            get { return this.shelvesAmountMin1; }
            set { this.shelvesAmountMin1 = value; }
        }
        /**
         * 灭菌数量
         */
        private decimal? sterilisationAmount1;
        /// <summary>
        /// Holds its own nullable value. Setting it does not reduce shelvesAmount or any other
        /// quantity.
        /// </summary>
        public decimal? sterilisationAmount
        {
            get { return this.sterilisationAmount1; }
            set { this.sterilisationAmount1 = value; }
        }
        /**
         * 退货数量
         */
        private decimal? returnAmount1;
        /// <summary>
        /// Independent of requestAmount, and negative values are accepted because decimal? has no
        /// range limit here.
        /// </summary>
        public decimal? returnAmount
        {
            get { return this.returnAmount1; }
            set { this.returnAmount1 = value; }
        }
        /**
         * 收货状态(Y：已收货  N：未收货)
         */
        private string receiptFlag1;
        /// <summary>
        /// Any text is accepted, including a lowercase "y" or an empty string. Only the callers'
        /// comparisons give the value meaning.
        /// </summary>
        public string receiptFlag
        {
            get { return this.receiptFlag1; }
            set { this.receiptFlag1 = value; }
        }
        /**
         * 预约号
         */
        private string appointmentNo1;
        public string appointmentNo
        {
            get { return this.appointmentNo1; }
            set { this.appointmentNo1 = value; }
        }
        /**
         * 车牌号
         */
        private string carNo1;
        /// <summary>
        /// Stored as typed, with no normalisation of case or spaces.
        /// </summary>
        public string carNo
        {
            get { return this.carNo1; }
            set { this.carNo1 = value; }
        }
        /**
         * 预约时间
         */
        private string bookingTime1;
        /// <summary>
        /// Held as text like the other times here. Its Max and Min companions are separate fields
        /// with no check between them.
        /// </summary>
        public string bookingTime
        {
            get { return this.bookingTime1; }
            set { this.bookingTime1 = value; }
        }
        /**
     * 预约时间最大值
     */
        private string bookingTimeMax1;
        public string bookingTimeMax
        {
            get { return this.bookingTimeMax1; }
            set { this.bookingTimeMax1 = value; }
        }
        /**
     * 预约时间最小值
     */
        private string bookingTimeMin1;
        public string bookingTimeMin
        {
            get { return this.bookingTimeMin1; }
            set { this.bookingTimeMin1 = value; }
        }
        /**
         * 上架类型
         */
        private string platform1;
        /// <summary>
        /// Free text. The class defines no list of allowed values.
        /// </summary>
        public string platform
        {
            get { return this.platform1; }
            set { this.platform1 = value; }
        }
        /**
         * MRPCODE
         */
        private string mrpCode1;
        public string mrpCode
        {
            get { return this.mrpCode1; }
            set { this.mrpCode1 = value; }
        }
        /**
         * 发送SRMID
         */
        private string srmId1;
        /// <summary>
        /// Plain string with no format rule applied.
        /// </summary>
        public string srmId
        {
            get { return this.srmId1; }
            set { this.srmId1 = value; }
        }
        /**
         * 捡配线
         */
        private string line1;
        public string line
        {
            get { return this.line1; }
            set { this.line1 = value; }
        }
        /**
         * 库位  库位
         */
        private string location1;
        /// <summary>
        /// Plain string that nothing here relates to waCode or lockFlag.
        /// </summary>
        public string location
        {
            get { return this.location1; }
            set { this.location1 = value; }
        }
        /**
         * 操作请求时间
         */
        private string requestTime1;
        /// <summary>
        /// requestTime and its Max and Min companions are independent strings. Assigning the value
        /// does not move either bound.
        /// </summary>
        public string requestTime
        {
            get { return this.requestTime1; }
            set { this.requestTime1 = value; }
        }
        /**
         * 操作请求时间最大值
         */
        private string requestTimeMax1;
        public string requestTimeMax
        {
            get { return this.requestTimeMax1; }
            set { this.requestTimeMax1 = value; }
        }
        /**
         * 操作请求时间最小值
         */
        private string requestTimeMin1;
        public string requestTimeMin
        {
            get { return this.requestTimeMin1; }
            set { this.requestTimeMin1 = value; }
        }
        /**
         * 工艺版本
         */
        private string productionVersion1;
        public string productionVersion
        {
            get { return this.productionVersion1; }
            set { this.productionVersion1 = value; }
        }
        /**
         * 要求接货日期
         */
        private string requestDate1;
        /// <summary>
        /// A string date with no parsing. requestDateMax and requestDateMin follow the same rules
        /// as the other ranges.
        /// </summary>
        public string requestDate
        {
            get { return this.requestDate1; }
            set { this.requestDate1 = value; }
        }
        /**
         * 要求接货日期最大值
         */
        private string requestDateMax1;
        public string requestDateMax
        {
            get { return this.requestDateMax1; }
            set { this.requestDateMax1 = value; }
        }
        /**
         * 要求接货日期最小值
         */
        private string requestDateMin1;
        public string requestDateMin
        {
            get { return this.requestDateMin1; }
            set { this.requestDateMin1 = value; }
        }
        /**
         * 单据状态(10, 入库计划已建 20,部分收货 30, 全部收货 40, 部分合格品上架 50, 全部合格品上架, 60 CLOSED 70 补货单已建 80, 驳回)
         */
        private string orderStatus1;
        /// <summary>
        /// The codes are held as strings such as "10" or "60". Ordinal comparison puts "80" after
        /// "70" only while every code has two digits. A code like "100" would sort before "20".
        /// </summary>
        public string orderStatus
        {
            get { return this.orderStatus1; }
            set { this.orderStatus1 = value; }
        }
        /**
         * 收货操作人
         */
        private string receiptOperator1;
        /// <summary>
        /// Like the creator and modifier pairs, receiptOperator and receiptOperatorName are stored
        /// separately and can disagree.
        /// </summary>
        public string receiptOperator
        {
            get { return this.receiptOperator1; }
            set { this.receiptOperator1 = value; }
        }
        /**
       * 收货操作人名称
       */
        private string receiptOperatorName1;
        public string receiptOperatorName
        {
            get { return this.receiptOperatorName1; }
            set { this.receiptOperatorName1 = value; }
        }
        /**
         * 收货时间
         */
        private string receiptTime1;
        /// <summary>
        /// A string time with no parsing. Setting it does not change receiptFlag.
        /// </summary>
        public string receiptTime
        {
            get { return this.receiptTime1; }
            set { this.receiptTime1 = value; }
        }
        /**
     * 收货时间最大值
     */
        private string receiptTimeMax1;
        public string receiptTimeMax
        {
            get { return this.receiptTimeMax1; }
            set { this.receiptTimeMax1 = value; }
        }
        /**
     * 收货时间最小值
     */
        private string receiptTimeMin1;
        public string receiptTimeMin
        {
            get { return this.receiptTimeMin1; }
            set { this.receiptTimeMin1 = value; }
        }
        /**
         * 上架操作人
         */
        private string shelvesOperator1;
        /// <summary>
        /// shelvesOperator and shelvesOperatorName are separate properties, and the name appears
        /// much further down this class.
        /// </summary>
        public string shelvesOperator
        {
            get { return this.shelvesOperator1; }
            set { this.shelvesOperator1 = value; }
        }
        /**
         * 上架时间
         */
        private string shelvesTime1;
        /// <summary>
        /// Assigning a shelving time does not update orderStatus or shelvesAmount. Each field
        /// changes only through its own setter.
        /// </summary>
        public string shelvesTime
        {
            get { return this.shelvesTime1; }
            set { this.shelvesTime1 = value; }
        }
        /**
     * 上架时间最大值
     */
        private string shelvesTimeMax1;
        public string shelvesTimeMax
        {
            get { return this.shelvesTimeMax1; }
            set { this.shelvesTimeMax1 = value; }
        }
        /**
     * 上架时间最小值
     */
        private string shelvesTimeMin1;
        public string shelvesTimeMin
        {
            get { return this.shelvesTimeMin1; }
            set { this.shelvesTimeMin1 = value; }
        }
        /**
         * 退供操作人
         */
        private string returnName1;
        public string returnName
        {
            get { return this.returnName1; }
            set { this.returnName1 = value; }
        }
        /**
         * 退供操作人密码
         */
        private string returnPassword1;
        public string returnPassword
        {
            get { return this.returnPassword1; }
            set { this.returnPassword1 = value; }
        }
        /**
         * 退供对应的生产订单
         */
        private string returnPrdOrder1;
        public string returnPrdOrder
        {
            get { return this.returnPrdOrder1; }
            set { this.returnPrdOrder1 = value; }
        }
        /**
         * 退供状态
         */
        private string returnStatus1;
        /// <summary>
        /// Free text with no defined set of states here. It is not derived from returnMessage.
        /// </summary>
        public string returnStatus
        {
            get { return this.returnStatus1; }
            set { this.returnStatus1 = value; }
        }
        /**
         * 退供时间
         */
        private string returnTime1;
        public string returnTime
        {
            get { return this.returnTime1; }
            set { this.returnTime1 = value; }
        }
        /**
         * 退供时接收的SAP消息字符串
         */
        private string returnMessage1;
        /// <summary>
        /// The message text is kept as received and is not parsed. Callers must interpret it.
        /// </summary>
        public string returnMessage
        {
            get { return this.returnMessage1; }
            set { this.returnMessage1 = value; }
        }
        /**
         * 记账状态(Y：2001  N：4001)
         */
        private string accountingStatus1;
        /// <summary>
        /// The status and its descriptive text in accountingStatusCn are stored separately and
        /// never derived from each other. Setting one leaves the other as it was.
        /// </summary>
        public string accountingStatus
        {
            get { return this.accountingStatus1; }
            set { this.accountingStatus1 = value; }
        }
        /**
         * 记账状态中文描述(已记账  未记账)
         */
        private string accountingStatusCn1;
        public string accountingStatusCn
        {
            get { return this.accountingStatusCn1; }
            set { this.accountingStatusCn1 = value; }
        }
        /**
         * 记账时间
         */
        private string accountingTime1;
        /// <summary>
        /// Text like the other times. Its range companions accountingTimeMax and accountingTimeMin
        /// are unchecked strings.
        /// </summary>
        public string accountingTime
        {
            get { return this.accountingTime1; }
            set { this.accountingTime1 = value; }
        }
        /**
     * 记账时间时间最大值
     */
        private string accountingTimeMax1;
        public string accountingTimeMax
        {
            get { return this.accountingTimeMax1; }
            set { this.accountingTimeMax1 = value; }
        }
        /**
     * 记账时间时间最小值
     */
        private string accountingTimeMin1;
        public string accountingTimeMin
        {
            get { return this.accountingTimeMin1; }
            set { this.accountingTimeMin1 = value; }
        }
        /**
         * 记账时接收的SAP消息字符串
         */
        private string accountingMessage1;
        /// <summary>
        /// Stored unparsed, independent of accountingStatus and accountingPingZheng.
        /// </summary>
        public string accountingMessage
        {
            get { return this.accountingMessage1; }
            set { this.accountingMessage1 = value; }
        }
        /**
         * 序列号
         */
        private string serialNo1;
        public string serialNo
        {
            get { return this.serialNo1; }
            set { this.serialNo1 = value; }
        }
        /**
         * 库区是否被锁定标志
         */
        private string lockFlag1;
        /// <summary>
        /// Any string is accepted. Nothing here ties the flag to location or prevents other
        /// properties from changing while it is set.
        /// </summary>
        public string lockFlag
        {
            get { return this.lockFlag1; }
            set { this.lockFlag1 = value; }
        }
        /**
         * 对应单号(用于计算标签规格)
         */
        private string correspondingOrder1;
        public string correspondingOrder
        {
            get { return this.correspondingOrder1; }
            set { this.correspondingOrder1 = value; }
        }
        /**
         * 验车单号
         */
        private string checkOrder1;
        /// <summary>
        /// Plain string with no relation to appointmentNo enforced.
        /// </summary>
        public string checkOrder
        {
            get { return this.checkOrder1; }
            set { this.checkOrder1 = value; }
        }
        /**
         * 到站时间
         */
        private string arriveTime1;
        public string arriveTime
        {
            get { return this.arriveTime1; }
            set { this.arriveTime1 = value; }
        }
        /**
         * 离开时间
         */
        private string leaveTime1;
        /// <summary>
        /// No ordering between arriveTime and leaveTime is checked, so a leave time before the
        /// arrival is stored as given.
        /// </summary>
        public string leaveTime
        {
            get { return this.leaveTime1; }
            set { this.leaveTime1 = value; }
        }
        /**
     * 到站时间最大值
     */
        private string arriveTimeMax1;
        /// <summary>
        /// Only arrival time has Max and Min bounds. leaveTime has no range companions.
        /// </summary>
        public string arriveTimeMax
        {
            get { return this.arriveTimeMax1; }
            set { this.arriveTimeMax1 = value; }
        }
        /**
     * 到站时间最小值
     */
        private string arriveTimeMin1;
        public string arriveTimeMin
        {
            get { return this.arriveTimeMin1; }
            set { this.arriveTimeMin1 = value; }
        }
        /**
         * 记账凭证
         */
        private string accountingPingZheng1;
        public string accountingPingZheng
        {
            get { return this.accountingPingZheng1; }
            set { this.accountingPingZheng1 = value; }
        }
        /**
         * 上架操作人名称
         */
        private string shelvesOperatorName1;
        public string shelvesOperatorName
        {
            get { return this.shelvesOperatorName1; }
            set { this.shelvesOperatorName1 = value; }
        }
        /**
         * 到站状态(0已到站 1未到站 2凌晨收货)
         */
        private string arriveStatus1;
        /// <summary>
        /// The codes are the strings "0", "1" and "2". A numeric comparison would need parsing, and
        /// any other text is accepted as well.
        /// </summary>
        public string arriveStatus
        {
            get { return this.arriveStatus1; }
            set { this.arriveStatus1 = value; }
        }
        /**
         * 预约状态(0正常   1丢弃)
         */
        private string appointmentStatus1;
        /// <summary>
        /// Any text is accepted, and nothing here ties the value to arriveStatus or appointmentNo.
        /// </summary>
        public string appointmentStatus
        {
            get { return this.appointmentStatus1; }
            set { this.appointmentStatus1 = value; }
        }
        /**
         *  判断上架方式的首次定义的上架方式
         */
        private string locFirst1;
        public string locFirst
        {
            get { return this.locFirst1; }
            set { this.locFirst1 = value; }
        }
        /**
         * 页码
         */
        private int pageIndex1;
        /// <summary>
        /// A plain int that defaults to 0, so an unset page index cannot be told apart from an
        /// explicit 0. Negative values are accepted, and the class does not fix whether pages count
        /// from 0 or from 1.
        /// </summary>
        public int pageIndex
        {
            get { return this.pageIndex1; }
            set { this.pageIndex1 = value; }
        }
        /**
         * 每页条数
         */
        private int pageSize1;
        /// <summary>
        /// Also defaults to 0 and has no bounds. Unlike the filter properties, pageIndex and
        /// pageSize are value types and cannot be null, so they always carry some number.
        /// </summary>
        public int pageSize
        {
            get { return this.pageSize1; }
            set { this.pageSize1 = value; }
        }
        /// <summary>
        /// Starts as null, not as an empty list. Reading wllist.Count on a fresh instance therefore
        /// throws a NullReferenceException.
        /// </summary>
        private List<MaterialModel> wllist1;

        /// <summary>
        /// The getter returns the same list object that was set, so changes made through either
        /// reference show in both. Each child is a MaterialModel with its own wllist, so nesting
        /// can go to any depth. An instance can even be placed inside its own list, and a plain
        /// recursive walk would then never end.
        /// </summary>
        public List<MaterialModel> wllist
        {
            get { return this.wllist1; }
            set { this.wllist1 = value; }
        }
        private string wlCode1;

        /// <summary>
        /// Free text with no relation to materialCode or materialDesc enforced.
        /// </summary>
        public string wlCode
        {
            get { return this.wlCode1; }
            set { this.wlCode1 = value; }
        }

    }
    }
