using System;
using System.Collections.Generic;

namespace dravoTra.model
{
    public class PrdorderModel
    {
        /// <summary>
        /// 虚拟中间仓收货总数量
        /// </summary>
        public decimal? virtualAmount { get; set; }
        /// <summary>
        /// 仓库区域代码
        /// </summary>
        public string warehouseCode { get; set; }
        /// <summary>
        /// 仓库区域名称
        /// </summary>
        public string warehouseName { get; set; }
        /// <summary>
        /// 仓库区域类型
        /// </summary>
        public string warehouseType { get; set; }
        /// <summary>
        /// 当前登录账号
        /// </summary>
        public string loginName { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 帐套代码
        /// </summary>
        public string factoryCode { get; set; }
        /// <summary>
        /// 帐套名称
        /// </summary>
        public string factoryName { get; set; }
        /// <summary>
        /// sap帐套代码
        /// </summary>
        public string sapFactoryCode { get; set; }
        /// <summary>
        /// 库位代码
        /// </summary>
		public string locationCode { get; set; }
        /// <summary>
        /// 工作区代码
        /// </summary>
		public string workareaCode { get; set; }
        /// <summary>
        /// 容器内部流水号
        /// </summary>
        public string orderOutId { get; set; }
        /// <summary>
        /// 单据编码
        /// </summary>
        public string orderNo { get; set; }
        /// <summary>
        /// 员工账号
        /// </summary>
        public string operatorPass { get; set; }
        /// <summary>
        /// 生产订单号
        /// </summary>
		public string prdOrder { get; set; }
        /// <summary>
        /// 线边仓库位
        /// </summary>
		public string prdLine { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
		public string materialCode { get; set; }
        /// <summary>
        /// 物料描述
        /// </summary>
		public string materialDesc { get; set; }
        /// <summary>
        /// 需求量
        /// </summary>
		public decimal? amount { get; set; }
        /// <summary>
        /// 现在有量/领取数量
        /// </summary>
		public decimal? currentAmount { get; set; }
        /// <summary>
        /// 工单理论量
        /// </summary>
		public decimal? totalMoAmount { get; set; }
        /// <summary>
        /// 领料单号
        /// </summary>
		public string pickNum { get; set; }
        /// <summary>
        /// 欠料数量
        /// </summary>
		public decimal? totalHvAmount { get; set; }
        /// <summary>
        /// 标准数量/领取用量
        /// </summary>
		public decimal? hvAmount { get; set; }
        /// <summary>
        /// 上架点
        /// </summary>
		public string sendSpot { get; set; }
        /// <summary>
        /// 初始上架点
        /// </summary>
		public string oriSendSpot { get; set; }
        /// <summary>
        /// 最后一次上架的上架点
        /// </summary>
		public string currentSendSpot { get; set; }
        /// <summary>
        /// mrp组
        /// </summary>
		public string mrpCode { get; set; }
        /// <summary>
        /// 物控员
        /// </summary>
		public string mrpCtrl { get; set; }
        /// <summary>
        /// 物料单位
        /// </summary>
		public string unit { get; set; }
        /// <summary>
        /// 产品描述
        /// </summary>
        public string prodDesc { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string prodCode { get; set; }
        /// <summary>
        /// 领取入口上架
        /// </summary>
		public string wkposCode { get; set; }
        /// <summary>
        /// 上一个领取入口上架
        /// </summary>
		public string currentWkposCode { get; set; }
        /// <summary>
        /// 锁定标识
        /// </summary>
		public string lockFlag { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
		public string serialNo { get; set; }
        /// <summary>
        /// 领料人
        /// </summary>
		public string @operator { get; set; }
        /// <summary>
        /// 交接班类型
        /// </summary>
		public string tlType { get; set; }
        /// <summary>
        /// 交接班班组
        /// </summary>
		public string tlName { get; set; }
        /// <summary>
        /// 是否被勾选
        /// </summary>
		public bool @checked { get; set; }

        /// <summary>
        /// Barcoded items belonging to this order. This stays null when the JSON has no wlList key
        /// or sends null, so check it before iterating. An empty array in the JSON gives an empty
        /// list instead.
        /// </summary>
        public List<ChildPrdorderModel> wlList { get; set; }
    }
    public class ChildPrdorderModel
    {
        /// <summary>
        /// 条码号
        /// </summary>
        public string barcode { get; set; }
        /// <summary>
        /// 仓库区域代码
        /// </summary>
        public string warehouseCode { get; set; }
        /// <summary>
        /// 仓库区域名称
        /// </summary>
        public string warehouseName { get; set; }
        /// <summary>
        /// 仓库区域类型
        /// </summary>
        public string warehouseType { get; set; }
        /// <summary>
        /// 当前登录账号
        /// </summary>
        public string loginName { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 帐套代码
        /// </summary>
        public string factoryCode { get; set; }
        /// <summary>
        /// 帐套名称
        /// </summary>
        public string factoryName { get; set; }
        /// <summary>
        /// sap帐套代码
        /// </summary>
        public string sapFactoryCode { get; set; }
        /// <summary>
        /// 库位代码
        /// </summary>
		public string locationCode { get; set; }
        /// <summary>
        /// 工作区代码
        /// </summary>
        public string workareaCode { get; set; }
        /// <summary>
        /// 容器内部流水号
        /// </summary>
        public string orderOutId { get; set; }
        /// <summary>
        /// 单据编码
        /// </summary>
        public string orderNo { get; set; }
        /// <summary>
        /// 员工账号
        /// </summary>
        public string operatorPass { get; set; }
        /// <summary>
        /// 生产订单号
        /// </summary>
		public string prdOrder { get; set; }
        /// <summary>
        /// 线边仓库位
        /// </summary>
		public string prdLine { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
		public string materialCode { get; set; }
        /// <summary>
        /// 物料描述
        /// </summary>
		public string materialDesc { get; set; }
        /// <summary>
        /// 需求量
        /// </summary>
		public decimal? amount { get; set; }
        /// <summary>
        /// 现在有量/领取数量
        /// </summary>
		public decimal? currentAmount { get; set; }
        /// <summary>
        /// 工单理论量
        /// </summary>
		public decimal? totalMoAmount { get; set; }
        /// <summary>
        /// 领料单号
        /// </summary>
		public string pickNum { get; set; }
        /// <summary>
        /// 欠料数量
        /// </summary>
		public decimal? totalHvAmount { get; set; }
        /// <summary>
        /// 标准数量/领取用量
        /// </summary>
		public decimal? hvAmount { get; set; }
        /// <summary>
        /// 上架点
        /// </summary>
		public string sendSpot { get; set; }
        /// <summary>
        /// 初始上架点
        /// </summary>
		public string oriSendSpot { get; set; }
        /// <summary>
        /// 最后一次上架的上架点
        /// </summary>
		public string currentSendSpot { get; set; }
        /// <summary>
        /// mrp组
        /// </summary>
		public string mrpCode { get; set; }
        /// <summary>
        /// 物控员
        /// </summary>
		public string mrpCtrl { get; set; }
        /// <summary>
        /// 物料单位
        /// </summary>
		public string unit { get; set; }
        /// <summary>
        /// 产品描述
        /// </summary>
        public string prdMaterialDesc { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string prdMaterialCode { get; set; }
        /// <summary>
        /// 领取入口上架点
        /// </summary>
		public string wkposCode { get; set; }
        /// <summary>
        /// 上一个领取入口上架点
        /// </summary>
		public string currentWkposCode { get; set; }
        /// <summary>
        /// 锁定标识
        /// </summary>
		public string lockFlag { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
		public string serialNo { get; set; }
        /// <summary>
        /// 领料人
        /// </summary>
		public string @operator { get; set; }
        /// <summary>
        /// 交接班类型
        /// </summary>
		public string tlType { get; set; }
        /// <summary>
        /// 交接班班组
        /// </summary>
		public string tlName { get; set; }
        /// <summary>
        /// 是否被勾选
        /// </summary>
		public bool @checked { get; set; }
        /// <summary>
        /// sap物料编码
        /// </summary>
		public string sapCode { get; set; }
        /// <summary>
        /// wl物料编码
        /// </summary>
		public string wlCode { get; set; }
        /// <summary>
        /// 配盘数量
        /// </summary>
		public string qty { get; set; }
    }

    /// <summary>
    /// Body sent for a picking submission. It pairs the account and login with the order rows in
    /// dataList. The includeOrderOutIdList entries match the orderOutId values of the rows. A null
    /// list is written to JSON as null, and an empty list as an empty array. The receiving side may
    /// treat those two differently.
    /// </summary>
    public class PickingModel
    {
        /// <summary>
        /// 帐套代码
        /// </summary>
        public string factoryCode { get; set; }
        /// <summary>
        /// 员工账号
        /// </summary>
        public string loginName { get; set; }
        /// <summary>
        /// 投料数据
        /// </summary>
        public List<PrdorderModel> dataList { get; set; }
        /// <summary>
        /// 需要包含的容器内部流水
        /// </summary>
        public List<String> includeOrderOutIdList { get; set; }
    }

    /// <summary>
    /// Server reply envelope. Every field is a string, including success, so comparisons against it
    /// are text comparisons, not boolean tests.
    /// </summary>
    public class PrdorderListDTO
    {
        /// <summary>
        /// Result code as text. Compare it as a string, not as a number.
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// Message text from the server, suitable for showing to the operator.
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// Single scalar result, kept as raw text.
        /// </summary>
        public string value { get; set; }
        /// <summary>
        /// Orders returned by the server. This is null when the reply has no list key, so test it
        /// before binding or looping.
        /// </summary>
        public List<PrdorderModel> list { get; set; }
        /// <summary>
        /// Plural scalar result, kept as raw text. Any splitting into parts is left to the caller.
        /// </summary>
        public string values { get; set; }
        /// <summary>
        /// Sequence numbers, kept as raw text. The caller parses them.
        /// </summary>
        public string sortNos { get; set; }
        /// <summary>
        /// Success flag as text, not bool. A missing key leaves it null, which matches neither a
        /// true nor a false value.
        /// </summary>
        public string success { get; set; }
    }
}
