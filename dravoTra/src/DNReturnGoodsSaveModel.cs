/*
 * Groups one barcode with its order line, material, user, factory, quantity and bin, all as
 * strings, reusing the field names of DNReturnGoodsQueryModel.
 */
namespace dravoTra
{
    public class DNReturnGoodsSaveModel
    {
        //--拆分件条码  长度13位
        public string barcode { get; set; }
        //--交货单号
        public string poNo { get; set; }
        //--行项目
        public string poLine { get; set; }
        //--物料号
        public string materialCode { get; set; }
        //--登录用户名
        public string loginName { get; set; }
        //--工厂码
        public string factoryCode { get; set; }
        //--物料分类编码
        public string wlCode { get; set; }
        //--出货数量
        public string nowAmount { get; set; }
        //--当前仓位
        public string userDefined10 { get; set; }
    }
}
