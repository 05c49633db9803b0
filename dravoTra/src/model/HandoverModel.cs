/*
 * Holds only data classes made of auto-properties, with no methods or validation. The two DTO
 * classes wrap a string code and msg around a list of their matching model records.
 * ReturnMatConfirmModel and HandoverSaveOrderModel carry credentials and factory fields.
 * HandoverSaveOrderModel nests a list of OrderOutIdAmountModel rows. The quantity fields change
 * type between classes: HandoverQueryOrderModel keeps amount as a string, while
 * OrderOutIdAmountModel uses decimal?, so values copied between them need explicit conversion.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    //returnMatLoginName返回值
    public class ReturnMatLoginNameModel
    {
        /// <summary>
        /// Every field here is a string, including the codes, so any numeric meaning is up to the
        /// caller.
        /// </summary>
        public string factoryCode { get; set; }
        public string factoryName { get; set; }
        public string factoryType { get; set; }
        public string warehouseCode { get; set; }
        public string warehouseName { get; set; }
        public string warehouseType { get; set; }
        public string loginName { get; set; }
        public string userName { get; set; }
        public string sapFactoryCode{ get; set; }
        public string locationCode { get; set; }
        public string workareaCode { get; set; }
    }
    //returnMatLoginName接收值
    public class ReturnMatLoginNameDTO
    {
        public string code { get; set; }
        public string msg { get; set; }
        public string value { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned; iterating it unchecked throws
        /// NullReferenceException.
        /// </summary>
        public List<ReturnMatLoginNameModel> list { get; set; }
        /// <summary>
        /// list1, list2 and values are plain strings, not collections, despite sitting beside the
        /// typed list.
        /// </summary>
        public string list1 { get; set; }
        public string list2 { get; set; }
        public string values { get; set; }
    }


    //returnMatCommon_confirm
    public class ReturnMatConfirmModel
    {
        public string barcode { get; set; }
        public string operatorPass { get; set; }
        public string factoryCode { get; set; }
        //从returnMatLogingName中获取
        public string loginName { get; set; }
        public string unit  { get; set; }
        public string sendSpot { get; set; }
        public string prdOrder { get; set; }
        public string sapFactoryCode { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword operator serve as an identifier; the property's name is
        /// operator.
        /// </summary>
        public string  @operator { get; set; }
        /// <summary>
        /// Nullable, so an unset amount stays null and is distinct from a real amount of 0.
        /// </summary>
        public decimal? amount  { get; set; }
        public string rfPwd { get; set; }
        public string wkposCode { get; set; }
        public string materialCode { get; set; }
        public string wlName { get; set; }
        public string wlCode { get; set; }
    }

    /// <summary>
    /// Declares no members, so an instance carries no data.
    /// </summary>
    public class HandoverDTO
    {
    }
   
    //handover_queryOrder返回DTO
    public class HandoverQueryOrderDTO
    {
        public string code { get; set; }
        public string msg { get; set; }
        public string value { get; set; }
        /// <summary>
        /// Null until assigned, like the other list properties in these classes.
        /// </summary>
        public List<HandoverQueryOrderModel> list { get; set; }
        /// <summary>
        /// Unlike ReturnMatLoginNameDTO, where values is a single string, this values is a
        /// List&lt;string&gt;.
        /// </summary>
        public List<string> values { get; set; }
        public string sortNos { get; set; }
        /// <summary>
        /// A string rather than bool, so callers must compare text to read the outcome.
        /// </summary>
        public string success { get; set; }

    }
    //handover_queryOrder返回Model
    public class HandoverQueryOrderModel
    {
        /// <summary>
        /// 申请单号 ,
        /// </summary>
        public string prdOrder { get; set; }
        /// <summary>
        /// 订单明细数量 ,
        /// </summary>
        public string amount { get; set; }
        /// <summary>
        /// 物料描述 ,
        /// </summary>
        public string materialDesc { get; set; }
        /// <summary>
        /// 物料代码 ,
        /// </summary>
        public string materialCode { get; set; }
        /// <summary>
        /// 订单编号 ,
        /// </summary>
        public string orderOutId { get; set; }
        /// <summary>
        /// 要求交货日期 ,
        /// </summary>
        public string requireDate { get; set; }
        /// <summary>
        /// Like the other fields in this class, these are strings with no typed counterpart to the
        /// decimal quantities in OrderOutIdAmountModel.
        /// </summary>
        public string prodCode { get; set; }
        public string prodDesc { get; set; }
    }
    //orderOutId获取焦点返回的orderOutIdAmount参数Model
    public class OrderOutIdAmountModel
    {
        /// <summary>
        /// 物料编码 ,
        /// </summary>
        public string materialCode { get; set; }
        /// <summary>
        /// 订单明细数量 ,
        /// </summary>
        public decimal? amount { get; set; }
        /// <summary>
        /// 已交接数量 ,
        /// </summary>
        public decimal? totalHvAmount { get; set; }
        /// <summary>
        /// 接收工厂 ,
        /// </summary>
        public string sapFactoryCode { get; set; }
        /// <summary>
        /// 发货地 ,
        /// </summary>
        public string sendSpot { get; set; }
        /// <summary>
        /// 物料描述 ,
        /// </summary>
        public string materialDesc { get; set; }
        /// <summary>
        /// 物料代码 ,
        /// </summary>
        public string mrpCode { get; set; }
        /// <summary>
        /// 计量单位 ,
        /// </summary>
        public string unit { get; set; }
        /// <summary>
        /// 生产订单 ,
        /// </summary>
        public string prdOrder { get; set; }
        /// <summary>
        /// 出库库位 ,
        /// </summary>
        public string wkposCode { get; set; }
        /// <summary>
        /// 已交接数量 ,
        /// </summary>
        public decimal? hvAmount { get; set; }
        /// <summary>
        /// 订单编号 ,
        /// </summary>
        public string orderOutId { get; set; }
        /// <summary>
        /// pickNum, amount, hvAmount and totalHvAmount are all nullable decimals, so C# lifted
        /// arithmetic yields null whenever an operand is null. For example, amount 10 minus a null
        /// totalHvAmount gives null, not 10.
        /// </summary>
        public decimal? pickNum { get; set; }
        public string factoryCode { get; set; }
    }

    //handover_saveOrder返回参数Model
    public class HandoverSaveOrderModel
    {
        public string operatorPass { get; set; }
        public string factoryCode { get; set; }
        //从登录名中获取
        public string loginName { get; set; }
        /// <summary>
        /// Each entry is one OrderOutIdAmountModel row. The property starts as null, so it must be
        /// assigned before rows are added.
        /// </summary>
        public List<OrderOutIdAmountModel> orderOutIdAmountList { get; set; }
    }
}
