/*
 * Same shape as DNReturnGoodsDetailDTO: a code, a message and a list of DNReturnGoodsQueryModel
 * records.
 */
using System.Collections.Generic;

namespace dravoTra
{
    public class DNReturnGoodsQueryDTO
    {
        //业务编码
        public string code { get; set; }
        //描述信息
        public string msg { get; set; }
        //数据载体
        public List<DNReturnGoodsQueryModel> data { get; set; }
    }
}
