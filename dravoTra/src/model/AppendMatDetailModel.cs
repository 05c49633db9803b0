namespace dravoTra.model
{
    public class AppendMatDetailModel
    {

        /// <summary>
        /// 工厂代码
        /// </summary>
        public string factoryCode { get; set; }

        /// <summary>
        /// 当前登录人用户名
        /// </summary>
        public string loginName { get; set; }

        /// <summary>
        /// SAP工厂代码
        /// </summary>
        public string sapFactoryCode { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string createBy { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string createByName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string gmtCreate { get; set; }

        /// <summary>
        /// 创建时间(字符串)
        /// </summary>
        public string gmtCreateStr { get; set; }

        /// <summary>
        /// 创建时间最大值
        /// </summary>
        public string gmtCreateMax { get; set; }

        /// <summary>
        /// 创建时间最大值(字符串)
        /// </summary>
        public string gmtCreateMaxStr { get; set; }

        /// <summary>
        /// 创建时间最小值
        /// </summary>
        public string gmtCreateMin { get; set; }

        /// <summary>
        /// 创建时间最小值(字符串)
        /// </summary>
        public string gmtCreateMinStr { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>
        public string lastModifiedBy { get; set; }

        /// <summary>
        /// 更新人姓名
        /// </summary>
        public string lastModifiedByName { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string gmtModified { get; set; }

        /// <summary>
        /// 更新时间(字符串)
        /// </summary>
        public string gmtModifiedStr { get; set; }

        /// <summary>
        /// 更新时间最大值
        /// </summary>
        public string gmtModifiedMax { get; set; }

        /// <summary>
        /// 更新时间最小值
        /// </summary>
        public string gmtModifiedMin { get; set; }

        /// <summary>
        /// 有效性标记
        /// </summary>
        public string activeFlag { get; set; }

        /// <summary>
        /// 用户自定义字段1
        /// </summary>
        public string userDefined1 { get; set; }

        /// <summary>
        /// 用户自定义字段2
        /// </summary>
        public string userDefined2 { get; set; }

        /// <summary>
        /// 用户自定义字段3
        /// </summary>
        public string userDefined3 { get; set; }

        /// <summary>
        /// 用户自定义字段4
        /// </summary>
        public string userDefined4 { get; set; }

        /// <summary>
        /// 用户自定义字段5
        /// </summary>
        public string userDefined5 { get; set; }

        /// <summary>
        /// 用户自定义字段6
        /// </summary>
        public string userDefined6 { get; set; }

        /// <summary>
        /// 用户自定义字段7
        /// </summary>
        public string userDefined7 { get; set; }

        /// <summary>
        /// 用户自定义字段8
        /// </summary>
        public string userDefined8 { get; set; }

        /// <summary>
        /// 用户自定义字段9
        /// </summary>
        public string userDefined9 { get; set; }

        /// <summary>
        /// 用户自定义字段10
        /// </summary>
        public string userDefined10 { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 送货单列表数据
        /// </summary>
        public string wlList { get; set; }

        /// <summary>
        /// 传输状态
        /// </summary>
        public string fedStatus { get; set; }

        /// <summary>
        /// 物料代码
        /// </summary>
        public string wlCode { get; set; }

        /// <summary>
        /// 缺件数量
        /// </summary>
        public decimal? shortAmount { get; set; }

        /// <summary>
        /// SAP供应商代码
        /// </summary>
        public string sapSupplyId { get; set; }

        /// <summary>
        /// 凭证日期
        /// </summary>
        public string credDate { get; set; }

        /// <summary>
        /// 凭证日期最大
        /// </summary>
        public string credDateMax { get; set; }

        /// <summary>
        /// 凭证日期最小
        /// </summary>
        public string credDateMin { get; set; }

        /// <summary>
        /// 凭证号
        /// </summary>
        public string credNo { get; set; }

        /// <summary>
        /// 送货单类型
        /// </summary>
        public string orderOutType { get; set; }

        /// <summary>
        /// 送货单号
        /// </summary>
        public string orderNo { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public string deptCode { get; set; }

        /// <summary>
        /// 部门描述
        /// </summary>
        public string deptName { get; set; }

        /// <summary>
        /// 生产订单号(平台)
        /// </summary>
        public string prdOrder { get; set; }

        /// <summary>
        /// 生产订单号(搬送预约单)
        /// </summary>
        public string inPrdOrderList { get; set; }

        /// <summary>
        /// 平台序列号
        /// </summary>
        public string hvSerialNo { get; set; }

        /// <summary>
        /// 配送跟单组
        /// </summary>
        public string groupId { get; set; }

        /// <summary>
        /// 发货地
        /// </summary>
        public string wkposCode { get; set; }

        /// <summary>
        /// 收货地
        /// </summary>
        public string sendSpot { get; set; }

        /// <summary>
        /// 收货地列表
        /// </summary>
        public string sendSpotList { get; set; }

        /// <summary>
        /// MRP代码
        /// </summary>
        public string mrpCode { get; set; }

        /// <summary>
        /// MRP代码列表
        /// </summary>
        public string inMrpCodeList { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string materialCode { get; set; }

        /// <summary>
        /// 物料编码列表
        /// </summary>
        public string materialCodeList { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string unit { get; set; }

        /// <summary>
        /// 物料描述
        /// </summary>
        public string materialDesc { get; set; }

        /// <summary>
        /// 要求数量
        /// </summary>
        public decimal? amount { get; set; }

        /// <summary>
        /// 要求数量Max
        /// </summary>
        public string amountMax { get; set; }

        /// <summary>
        /// 要求数量Min
        /// </summary>
        public string amountMin { get; set; }

        /// <summary>
        /// 要求数量聚合
        /// </summary>
        public string amountBL { get; set; }

        /// <summary>
        /// 累计已上架数量
        /// </summary>
        public decimal? totalFillAmount { get; set; }

        /// <summary>
        /// 累计已上架数量Max
        /// </summary>
        public string totalFillAmountMax { get; set; }

        /// <summary>
        /// 累计已上架数量Min
        /// </summary>
        public string totalFillAmountMin { get; set; }

        /// <summary>
        /// 上架数量
        /// </summary>
        public decimal? fillAmount { get; set; }

        /// <summary>
        /// 最后一次上架时间
        /// </summary>
        public string totalFillDate { get; set; }

        /// <summary>
        /// 锁定标识
        /// </summary>
        public string lockFlag { get; set; }

        /// <summary>
        /// 过账标识
        /// </summary>
        public string procFlag { get; set; }

        /// <summary>
        /// 入账日期
        /// </summary>
        public string postDate { get; set; }

        /// <summary>
        /// 预留1
        /// </summary>
        public string date1 { get; set; }

        /// <summary>
        /// 预留2
        /// </summary>
        public string date2 { get; set; }

        /// <summary>
        /// 凭证年度
        /// </summary>
        public string credYear { get; set; }

        /// <summary>
        /// 过账人
        /// </summary>
        public string operatorId { get; set; }

        /// <summary>
        /// 采购组
        /// </summary>
        public string purchaseGroup { get; set; }

        /// <summary>
        /// 采购组描述
        /// </summary>
        public string purchaseGroupDesc { get; set; }

        /// <summary>
        /// 大屏过来扫描数据的标识
        /// </summary>
        public string schema { get; set; }

        /// <summary>
        /// 当前登录人
        /// </summary>
        public string currentLoginName { get; set; }




    }
}
