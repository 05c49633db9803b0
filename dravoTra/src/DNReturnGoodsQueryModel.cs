/*
 * Carries one return-goods record as a flat set of auto-properties, with no logic of its own, and
 * serves as the element type of the data list in both DNReturnGoodsDetailDTO and
 * DNReturnGoodsQueryDTO. It mixes record fields such as order line, material, supplier and
 * quantities with query inputs such as the created and modified time bounds and the paging values.
 * Nearly every field is a string. Only poAmount, amount, baseAmount and splitAmount are nullable
 * decimals, and pageIndex and pageSize are ints that default to 0 when not set.
 */
namespace dravoTra
{
    public class DNReturnGoodsQueryModel
    {
        //条码管理表ID
        public string sn { get; set; }
        //工厂编码
        public string factoryCode { get; set; }
        //登录用户名
        public string loginName { get; set; }
        //sap厂区
        public string sapFactoryCode { get; set; }
        //用户定义字段1
        public string userDefined1 { get; set; }
        /// <summary>
        /// userDefined2 to userDefined5 follow userDefined1 as further user-defined strings, with
        /// no type or format imposed.
        /// </summary>
        public string userDefined2 { get; set; }
        public string userDefined3 { get; set; }
        public string userDefined4 { get; set; }
        public string userDefined5 { get; set; }
        //用户定义字段6
        public string userDefined6 { get; set; }
        /// <summary>
        /// userDefined7 to userDefined10 are likewise untyped strings; DNReturnGoodsSaveModel
        /// reuses the name userDefined10, and its comment there marks it as the current storage
        /// bin.
        /// </summary>
        public string userDefined7 { get; set; }
        public string userDefined8 { get; set; }
        public string userDefined9 { get; set; }
        public string userDefined10 { get; set; }
        /// <summary>
        /// Free-text remark, held as a plain string with no length or content rule applied here.
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// Creator counterpart of lastModifiedBy; createByName below holds the matching name.
        /// </summary>
        public string createBy { get; set; }
        //创建人姓名
        public string createByName { get; set; }
        /// <summary>
        /// Creation time is held as a string rather than a DateTime, so parsing and format are left
        /// to whoever reads it; the comment on gmtCreateStr gives yyyy-mm-dd for the query form.
        /// </summary>
        public string gmtCreate { get; set; }
        //创建人查询时间 格式为yyyy-mm-dd
        public string gmtCreateStr { get; set; }
        //创建时间最大值
        public string gmtCreateMax { get; set; }
        //创建时间最大值字符串
        public string gmtCreateMaxStr { get; set; }
        //创建时间最小值
        public string gmtCreateMin { get; set; }
        //创建时间最小值字符串
        public string gmtCreateMinStr { get; set; }
        //最后编辑人id
        public string lastModifiedBy { get; set; }
        //最后编辑人名字
        public string lastModifiedByName { get; set; }
        //修改时间
        public string gmtModified { get; set; }
        //修改时间字符串
        public string gmtModifiedStr { get; set; }
        //修改时间最大值
        public string gmtModifiedMax { get; set; }
        //修改时间最小值
        public string gmtModifiedMin { get; set; }
        //基础数据生效未生效状态
        public string activeFlag { get; set; }




        //原采购订单内码
        public string rawOrderPoId { get; set; }
        //****交货单号
        public string poNo { get; set; }
        //****采购订单行号 是6位的如000003
        public string poLine { get; set; }
        //****行项目类型
        public string lineType { get; set; }
        //PO标识
        public string poFlag { get; set; }
        //****PO总数量
        public decimal? poAmount { get; set; }
        //当前数量
        public decimal? amount { get; set; }
        //当前数量单位
        public string unit { get; set; }
        //基本标准数量
        public decimal? baseAmount { get; set; }
        //基本标准单位
        public string baseUnit { get; set; }
        //物料分类编码
        public string wlCode { get; set; }
        //*****物料号
        public string materialCode { get; set; }
        //物料描述
        public string materialDesc { get; set; }
        //收货标识 1未收货 2已收货
        public string receiptFlag { get; set; }
        //PO类型
        public string poType { get; set; }

        /// <summary>
        /// Receipt time is also a string. receiptAmount below is a string too, unlike the decimal
        /// amount field, so it must be parsed before any arithmetic.
        /// </summary>
        public string receiptTime { get; set; }
        //供应商编码
        public string supplyCode { get; set; }
        //供应商名称
        public string supplyName { get; set; }
        //收货数量
        public string receiptAmount { get; set; }
        //页数
        public int pageIndex { get; set; }
        //页大小
        public int pageSize { get; set; }
        //拆分数量
        public decimal? splitAmount { get; set; }
        //发票号
        public string invoiceNo { get; set; }
        //质量状态
        public string qualityStatus { get; set; }
        //发货单号字符串
        public string poNoList { get; set; }
        //发货单号数组
        public string poNoArr { get; set; }

        /// <summary>
        /// Kept as a string to match nowAmount in DNReturnGoodsSaveModel, whose comment calls it
        /// the outgoing quantity.
        /// </summary>
        public string nowAmount { get; set; }

        /// <summary>
        /// A string despite its name; it holds no collection.
        /// </summary>
        public string list { get; set; }

        /// <summary>
        /// Order status as a plain string; no set of allowed values is enforced here.
        /// </summary>
        public string orderStatus { get; set; }
        //使用POST请求时 当前扫描用户的姓名
        public string currentLoginName { get; set; }
    }
}
