/*
 * Defines a plain data holder for one subcontract-in purchase-order line, which also carries
 * filter, paging and selection fields in the same shape. It has only auto-implemented properties
 * and no logic, so nothing is validated, defaulted or kept in sync. Every property starts as null,
 * and SubcontractInQueryDTO returns these objects as its data list.
 */
using System;

namespace dravoTra.model
{
    /// <summary>
    /// Most values, including dates and some quantities such as receiptAmount and nowAmount, are
    /// strings, so any parsing or format rule lives with whoever fills or reads them; only
    /// poAmount, baseAmount, splitAmount, pageIndex and pageSize are nullable decimals, where null
    /// means not supplied.
    /// </summary>
    public class SubcontractInMaterial
    {
        // 工厂代码
        public string factoryCode { get; set; }
        // 登录人
        public string loginName { get; set; }
        // SAP工厂
        public string sapFactoryCode { get; set; }
        // 创建人
        public string createBy { get; set; }
        // 创建人名字
        public string createByName { get; set; }
        // 创建日期
        public string gmtCreate { get; set; }
        //gmtCreateStr
        public string gmtCreateStr { get; set; }
        // 创建日期小于
        public string gmtCreateMax { get; set; }
        /// <summary>
        /// Holds a text form next to gmtCreateMax; no code here derives one from the other, so a
        /// caller that sets only one leaves the other null.
        /// </summary>
        public string gmtCreateMaxStr { get; set; }
        // 创建日期大于
        public string gmtCreateMin { get; set; }
        /// <summary>
        /// Same pairing as above for gmtCreateMin: the two properties are independent and each must
        /// be set if it is read.
        /// </summary>
        public string gmtCreateMinStr { get; set; }
        // 最后修改人
        public string lastModifiedBy { get; set; }
        // 最后修改人名字
        public string lastModifiedByName { get; set; }
        // 最后修改时间
        public string gmtModified { get; set; }
        /// <summary>
        /// Text companion of gmtModified, likewise not computed from it; gmtModifiedMax and
        /// gmtModifiedMin have no such string counterpart in this class.
        /// </summary>
        public string gmtModifiedStr { get; set; }
        // 最后修改日期小于
        public string gmtModifiedMax { get; set; }
        // 最后修改日期大于
        public string gmtModifiedMin { get; set; }
        // 是否作废
        public string activeFlag { get; set; }
        // 字段一
        public string userDefined1 { get; set; }
        // 字段二
        public string userDefined2 { get; set; }
        // 字段三
        public string userDefined3 { get; set; }
        // 字段四
        public string userDefined4 { get; set; }
        // 字段五
        public string userDefined5 { get; set; }
        // 字段六
        public string userDefined6 { get; set; }
        // 字段七
        public string userDefined7 { get; set; }
        // 字段八
        public string userDefined8 { get; set; }
        // 字段九
        public string userDefined9 { get; set; }
        // 字段十
        public string userDefined10 { get; set; }
        // 备注
        public string remark { get; set; }
        // orderPoId
        public string rawOrderPoId { get; set; }
        // po单号
        public string poNo { get; set; }
        // 行号
        public string poLine { get; set; }
        // 行类型
        public string lineType { get; set; }
        // poFlag
        public string poFlag { get; set; }
        // po数量
        public Decimal? poAmount { get; set; }
        // 单位
        public string unit { get; set; }
        // 基本计量数量
        public Decimal? baseAmount { get; set; }
        // 基本计量单位
        public string baseUnit { get; set; }
        // 物料长代码
        public string wlCode { get; set; }
        // 物料号
        public string materialCode { get; set; }
        // 物料描述
        public string materialDesc { get; set; }
        // 是否入库
        public string receiptFlag { get; set; }
        // 订单类型
        public string poType { get; set; }
        // 入库时间
        public string receiptTime { get; set; }
        // 供应商代码
        public string supplyCode { get; set; }
        // 供应商名称
        public string supplyName { get; set; }
        // 收货数量
        public string receiptAmount { get; set; }
        // 页号
        public decimal? pageIndex { get; set; }
        // 每页条数
        public decimal? pageSize { get; set; }
        // 拆分数量
        public decimal? splitAmount { get; set; }
        // 发票号
        public string invoiceNo { get; set; }
        // 质检状态
        public string qualityStatus { get; set; }
        // 之前勾选的poNoList的信息
        public string poNoList { get; set; }
        // 单据列表传过来的po
        public string poNoArr { get; set; }
        // 当前po行的数量
        public string nowAmount { get; set; }
        // 所有po信息
        public string list { get; set; }
        // 工单状态
        public string orderStatus { get; set; }
        // 当前操作人
        public string currentLoginName { get; set; }
    }
}
