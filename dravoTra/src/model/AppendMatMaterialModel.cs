using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// 补料单模型
    /// </summary>
    public class AppendMatMaterialModel
    {
        /// <summary>
        /// 条码号
        /// </summary>
        public string barcode { get; set; }
        /// <summary>
        /// 工厂代码
        /// </summary>
        public string factoryCode { get; set; }
        /// <summary>
        /// 工厂名称
        /// </summary>
        public string factoryName { get; set; }
        /// <summary>
        /// 工厂类型
        /// </summary>
        public string factoryType { get; set; }
        /// <summary>
        /// 仓位代码
        /// </summary>
        public string warehouseCode { get; set; }
        /// <summary>
        /// 仓位名称
        /// </summary>
        public string warehouseName { get; set; }
        /// <summary>
        /// 仓位类型
        /// </summary>
        public string warehouseType { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string loginName { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// sap工厂
        /// </summary>
        public string sapFactoryCode { get; set; }
        /// <summary>
        /// 储位代码
        /// </summary>
        public string locationCode { get; set; }
        /// <summary>
        /// 工作区代码
        /// </summary>
        public string workareaCode { get; set; }
        /// <summary>
        /// 供应商代码
        /// </summary>
        public string sapSupplyIdList { get; set; }
        /// <summary>
        /// 数据列表
        /// </summary>
        public string dataList { get; set; }
        /// <summary>
        /// 供应商代码
        /// </summary>
        public string sapSupplyId { get; set; }
        /// <summary>
        /// 操作员密码
        /// </summary>
        public string operatorPass { get; set; }
        /// <summary>
        /// 凭单日期
        /// </summary>
        public string credDate { get; set; }
        /// <summary>
        /// 凭单日期字符串
        /// </summary>
        public string credDateStr { get; set; }
        /// <summary>
        /// 凭单代码
        /// </summary>
        public string credNo { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string orderOutType { get; set; }
        /// <summary>
        /// 订单代码
        /// </summary>
        public string orderNo { get; set; }
        /// <summary>
        /// 部门代码
        /// </summary>
        public string deptCode { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string deptName { get; set; }
        /// <summary>
        /// 生产订单号
        /// </summary>
        public string prdOrder { get; set; }
        /// <summary>
        /// 生产订单列表
        /// </summary>
        public string inPrdOrderList { get; set; }
        /// <summary>
        /// hv序列号
        /// </summary>
        public string hvSerialNo { get; set; }
        /// <summary>
        /// This is a plain string with no type or format enforced here. Any value the server sends,
        /// including null, is taken as it stands.
        /// </summary>
        public string groupId { get; set; }
        /// <summary>
        /// 工作站
        /// </summary>
        public string wkposCode { get; set; }
        /// <summary>
        /// 工作站父节点代码
        /// </summary>
        public string wkposCodeP { get; set; }
        /// <summary>
        /// 发货点
        /// </summary>
        public string sendSpot { get; set; }
        /// <summary>
        /// 发货点列表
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
        /// 物料代码
        /// </summary>
        public string materialCode { get; set; }
        /// <summary>
        /// 物料代码列表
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
        /// 数量
        /// </summary>
        public decimal? amount { get; set; }
        /// <summary>
        /// 总填充量
        /// </summary>
        public decimal? totalFillAmount { get; set; }
        /// <summary>
        /// 补料数量
        /// </summary>
        public decimal? fillAmount { get; set; }
        /// <summary>
        /// 总填充日期
        /// </summary>
        public string totalFillDate { get; set; }
        /// <summary>
        /// 锁定标志
        /// </summary>
        public string lockFlag { get; set; }
        /// <summary>
        /// 处理标志
        /// </summary>
        public string procFlag { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string postDate { get; set; }
        /// <summary>
        /// 日期1
        /// </summary>
        public string date1 { get; set; }
        /// <summary>
        /// 日期2
        /// </summary>
        public string date2 { get; set; }
        /// <summary>
        /// 凭单年份
        /// </summary>
        public string credYear { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string operatorId { get; set; }
        /// <summary>
        /// 是否勾选
        /// </summary>
        public bool @checked { get; set; }
        /// <summary>
        /// 凭单数量
        /// </summary>
        public decimal? receiptAmount { get; set; }
        /// <summary>
        /// Each entry of this list is a string, so any quantity carried here has to be parsed
        /// before it can be added up. The count need not match the count of wlList, since nothing
        /// in this class pairs them.
        /// </summary>
        public List<string> wlQTyList { get; set; }
        /// <summary>
        /// This list nests the same model type, so one instance can carry child lines of its own.
        /// Serializing an instance that refers back to itself through this list would recurse
        /// without end, so child lines must not point back to their parent.
        /// </summary>
        public List<AppendMatMaterialModel> wlList { get; set; }
        /// <summary>
        /// This field is a plain string with no link to materialCode or wlList. It is filled or
        /// read on its own by whatever code builds the object.
        /// </summary>
        public string wlCode { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string qty { get; set; }
    }
}
