namespace dravoTra.model
{
    /// <summary>
    /// sfg_storage_sn实体类
    /// </summary>
    public class SFGStorageSnModel
    {
        /// <summary>
        /// Property names are used as they stand as the JSON keys when this record is exchanged
        /// with the server, so renaming or recasing any property here changes the wire format.
        /// Fields from factoryCode to schema describe the request and its caller rather than the
        /// stored item, and travel in the same object as the stock data.
        /// </summary>
        public string factoryCode { get; set; }
        public string cosmoType { get; set; }
        public string sapFactoryCode { get; set; }
        public string user { get; set; }
        public string loginName { get; set; }
        public string sign { get; set; }
        /// <summary>
        /// page and rows are ints, so an unset value is sent as 0 rather than left out. Any paging
        /// logic that reads them has to treat 0 as "not given".
        /// </summary>
        public int page { get; set; }
        public int rows { get; set; }
        public string schema { get; set; }
        public string lastModifiedBy { get; set; }
        /// <summary>
        /// Dates are strings, not DateTime, so no parsing or time zone conversion happens on the
        /// device. The Str, Max and Min variants are separate values that must each be filled.
        /// Setting one does not derive the others.
        /// </summary>
        public string gmtCreate { get; set; }
        public string createdBy { get; set; }
        public string createdByName { get; set; }
        public string warehouseCode { get; set; }
        public string warehouseName { get; set; }
        public string warehouseType { get; set; }
        public string workareaCode { get; set; }
        public string createdDate { get; set; }
        public string createdDateStr { get; set; }
        public string createdDateMax { get; set; }
        public string createdDateMaxStr { get; set; }
        public string createdDateMin { get; set; }
        public string createdDateMinStr { get; set; }
        public string lastUpdBy { get; set; }
        public string lastUpdByName { get; set; }
        public string lastUpdDate { get; set; }
        public string lastUpdDateStr { get; set; }
        public string lastUpdDateMax { get; set; }
        public string lastUpdDateMin { get; set; }
        /// <summary>
        /// activeFlag is a free string. This class applies no default or check to it.
        /// </summary>
        public string activeFlag { get; set; }
        /// <summary>
        /// userDefined1 to userDefined10 are spare string slots with no meaning fixed by this
        /// class.
        /// </summary>
        public string userDefined1 { get; set; }
        public string userDefined2 { get; set; }
        public string userDefined3 { get; set; }
        public string userDefined4 { get; set; }
        public string userDefined5 { get; set; }
        public string userDefined6 { get; set; }
        public string userDefined7 { get; set; }
        public string userDefined8 { get; set; }
        public string userDefined9 { get; set; }
        public string userDefined10 { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// createBy sits next to createdBy with a one-letter difference. They are different keys,
        /// so using the wrong one leaves the intended field empty.
        /// </summary>
        public string createBy { get; set; }
        public string gmtCreateMin { get; set; }
        public string gmtCreateStr { get; set; }
        public string gmtCreateMax { get; set; }
        public string gmtModified { get; set; }
        public string gmtModifiedStr { get; set; }
        public string gmtModifiedMax { get; set; }
        public string gmtModifiedMin { get; set; }
        /// <summary>
        /// 行号ID
        /// </summary>
        public int rowId { get; set; }//(自增ID)
        /// <summary>
        /// 仓库
        /// </summary>
        public string whCode { get; set; }//(WH code)
        /// <summary>
        /// 储区
        /// </summary>
        public string regionCode { get; set; }//(储区编码)
        /// <summary>
        /// 储位
        /// </summary>
        public string locCode { get; set; }//(储位编码)
        /// <summary>
        /// 发货网点
        /// </summary>
        public string sendSpot { get; set; }//(出库网点)
        /// <summary>
        /// 移动类型
        /// </summary>
        public string ydType { get; set; }//(移动类型)
        /// <summary>
        /// 出入库类型
        /// </summary>
        public string oiType { get; set; }//(出入库类型，A为入库，B为出库)
        /// <summary>
        /// 产品编码
        /// </summary>
        public string productCode { get; set; }//(产品编码)
        /// <summary>
        /// 产品状态
        /// </summary>
        public string productStatus { get; set; }//(产品状态)
        /// <summary>
        /// SN号
        /// </summary>
        public string barcode { get; set; }//(SN号)
        /// <summary>
        /// 产品描述简体中文（FSN+ 局びBBS+ 一级果场称）
        /// </summary>
        public string productDescZh { get; set; }//(产品描述简体中文（FSN+ 局びBBS+ 一级果场称）)
        /// <summary>
        /// qty is the booked stock and actualQty the counted quantity. Both default to 0, so a
        /// record that never had a count cannot be told apart from one counted as zero by these
        /// fields alone.
        /// </summary>
        public int qty { get; set; }//(库存量)
        public int actualQty { get; set; }//(实盘量)
        public string plCode { get; set; }//(铁牌单号)
        public string productGroupCode { get; set; }//(产品代码大类编码)
        public string merchantCode { get; set; }//(客户编码)
        /// <summary>
        /// locUse is kept as a one-letter string, not an enum. Only the letters named in its
        /// comment (Y, N, W) carry meaning here, and any other value passes through unchecked.
        /// </summary>
        public string locUse { get; set; }//(储位启用状态(Y启用，N停用，W预约))
        /// <summary>
        /// custCode and merchantCode carry the same trailing description, but they are separate
        /// properties with separate JSON keys. Filling one does not fill the other.
        /// </summary>
        public string custCode { get; set; }//(客户编码)
        public string custCodeName { get; set; }//(客户编码名称)
        /// <summary>
        /// snFlag is a Y/N string rather than a bool. Null, empty or lower-case values are not
        /// converted and reach the server as given.
        /// </summary>
        public string snFlag { get; set; }//(是否唯一标识码(Y/N))
        /// <summary>
        /// 入库序号
        /// </summary>
        public string instockSerial { get; set; }//(入库序号)
        /// <summary>
        /// 出库序号
        /// </summary>
        public string outstockSerial { get; set; }//(出库序号)
        /// <summary>
        /// 货主物料号
        /// </summary>
        public string orderItem { get; set; }//(货主物料号)
        /// <summary>
        /// 货主单号
        /// </summary>
        public string orderNo { get; set; }//(货主单号)
        /// <summary>
        /// 厂区
        /// </summary>
        public string order1 { get; set; }//(厂区)
        /// <summary>
        /// 配送方式
        /// </summary>
        public string order2 { get; set; }//(配送方式)
        /// <summary>
        /// 货主供货地
        /// </summary>
        public string order3 { get; set; }//(货主供货地)
        /// <summary>
        /// 货主供应商码
        /// </summary>
        public string order4 { get; set; }//(货主供应商码)
        /// <summary>
        /// 冷链温层
        /// </summary>
        public string order5 { get; set; }//(冷链温层)
        /// <summary>
        /// 物流温层
        /// </summary>
        public string order6 { get; set; }//(物流温层)
        /// <summary>
        /// 铁牌的一级更改功能
        /// </summary>
        public string order7 { get; set; }//(铁牌的一级更改功能)
        /// <summary>
        /// 铁牌的二级更改
        /// </summary>
        public string order8 { get; set; }//(铁牌的二级更改)
        /// <summary>
        /// 铁牌的三级更改功能
        /// </summary>
        public string order9 { get; set; }//(铁牌的三级更改功能)
        /// <summary>
        /// 铁牌的四级更改功能
        /// </summary>
        public string order10 { get; set; }//(铁牌的四级更改功能)
        /// <summary>
        /// ANSI温层
        /// </summary>
        public string order11 { get; set; }//(ANSI温层)
        /// <summary>
        /// 入库记录id
        /// </summary>
        public int recordsId { get; set; }//(入库记录id)
        /// <summary>
        /// 成品备用字段，
        /// </summary>
        public string cpRef1 { get; set; }//(成品备用字段，1对应出库柜台id, 11对应待定（旧）)
        /// <summary>
        /// 成品备用字段
        /// </summary>
        public string cpRef2 { get; set; }//(成品备用字段2)
        /// <summary>
        /// 成品备用字段
        /// </summary>
        public string cpRef3 { get; set; }//(成品备用字段3)
        /// <summary>
        /// 成品备用字段
        /// </summary>
        public string cpRef4 { get; set; }//(成品备用字段4)
        /// <summary>
        /// 成品备用字段
        /// </summary>
        public string cpRef5 { get; set; }//(成品备用字段5)
        /// <summary>
        /// 成品备用字段
        /// </summary>
        public string cpRef6 { get; set; }//(成品备用字段6)
        /// <summary>
        /// 成品备用字段
        /// </summary>
        public string cpRef7 { get; set; }//(成品备用字段7)
        /// <summary>
        /// 成品备用字段
        /// </summary>
        public string cpRef8 { get; set; }//(成品备用字段8)
        /// <summary>
        /// 成品备用字段
        /// </summary>
        public string cpRef9 { get; set; }//(成品备用字段9)
        /// <summary>
        /// 成品备用字段
        /// </summary>
        public string cpRef10 { get; set; }//(成品备用字段10)
        /// <summary>
        /// 自提商家id
        /// </summary>
        public string add1 { get; set; }//(自提商家id)
        /// <summary>
        /// 报关地类型
        /// </summary>
        public string add2 { get; set; }//(清关地类型 1002：保税、1001：一般贸易)
        /// <summary>
        /// 运输工具类型
        /// </summary>
        public string add3 { get; set; }//(运输工具类型)
        /// <summary>
        /// 船次号
        /// </summary>
        public string add4 { get; set; }//(船次号)
        /// <summary>
        /// 货运进口申报单位
        /// </summary>
        public string add5 { get; set; }//(货运进口申报单位)
        /// <summary>
        /// 存放地
        /// </summary>
        public string add6 { get; set; }//(存放地)
        /// <summary>
        /// 备用字段
        /// </summary>
        public string add7 { get; set; }//(备用字段)
        /// <summary>
        /// 备用字段
        /// </summary>
        public string add8 { get; set; }//(备用字段)
        /// <summary>
        /// 备用字段
        /// </summary>
        public string add9 { get; set; }//(备用字段)
        /// <summary>
        /// 备用字段
        /// </summary>
        public string add10 { get; set; }//(备用字段)
        /// <summary>
        /// 原物流中心
        /// </summary>
        public string originWl { get; set; }//(原物流中心)
        /// <summary>
        /// 调拨对应的目的物流中心
        /// </summary>
        public string aimWl { get; set; }//(调拨对应的目的物流中心)
        /// <summary>
        /// type and orderType are separate codes, both unchecked strings.
        /// </summary>
        public string type { get; set; }//(类型)
        public string orderType { get; set; }//(单据类型)
        /// <summary>
        /// keepBy is tied by its comment to costing and is separate from createdBy, so setting it
        /// does not change who appears as creator.
        /// </summary>
        public string keepBy { get; set; }//(创建人（成本字段）)
        public string costCenter { get; set; }//(成本中心)

    }
}
