/*
 * Data shapes that Json.NET maps to and from the server's JSON: the query reply, the material
 * model, which also serves as the per-location entry inside wlList, and the save request.
 */
using System;
using System.Collections.Generic;

namespace dravoTra.model
{
    public class AppendMatQueryResultDTO
    {
        /// <summary>
        /// The form treats "1" as success; any other code goes with msg.
        /// </summary>
        public string code { get; set; }
        public string msg { get; set; }
        public string version { get; set; }
        public List<AppendMatMaterialModel> list { get; set; }
    }

    public class AppendMatMaterialModel
    {
        /// <summary>
        /// 物料编号
        /// </summary>
        public string materialCode { get; set; }
        /// <summary>
        /// 物料描述
        /// </summary>
        public string materialDesc { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public Decimal amount { get; set; }
        /// <summary>
        /// 可用数量
        /// </summary>
        public decimal? availableAmount { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createdDate { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string prdOrder { get; set; }
        /// <summary>
        /// Quantity added on the form in this session; null until the first add. Upload copies the
        /// parent's value into each of its entries.
        /// </summary>
        public Decimal? fillAmount { get; set; }

        /// <summary>
        /// 送货工位
        /// </summary>
        public string sendSpot { get; set; }
        /// <summary>
        /// 仓位
        /// </summary>
        public string wlCode { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string locationCode { get; set; }
        /// <summary>
        /// 工厂代码
        /// </summary>
        public string factoryCode { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword checked be used as a property name, so it is serialized
        /// as "checked".
        /// </summary>
        public bool @checked { get; set; }
        /// <summary>
        /// Per-location entries the form adds, each a copy of the material with wlCode and qty set.
        /// </summary>
        public List<AppendMatMaterialModel> wlList { get; set; }
        public decimal? totalFillAmount { get; set; }
        public string tagNumber { get; set; }
        public string mrpCode { get; set; }
        public string qty { get; set; }
        public string loginName { get; set; }
        public string sapSupplyId { get; set; }
    }

    public class AppendMatSaveDTO
    {
        public List<AppendMatMaterialModel> dataList { get; set; }
        public string factoryCode { get; set; }
        public string rfPwd { get; set; }
        public string loginName { get; set; }
        /// <summary>
        /// Filled from the user lookup that the form runs when Enter is pressed in the name box.
        /// </summary>
        public string operatorPass { get; set; }
    }
}
