using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// 补料查询参数; serialized whole, so members left unset are sent as null.
    /// </summary>
    public class AppendMatQueryParamModel
    {
        /// <summary>
        /// 当前登录账号
        /// </summary>
        public string loginName { get; set; }
        /// <summary>
        /// 帐套代码
        /// </summary>
        public string factoryCode { get; set; }
        /// <summary>
        /// sap帐套代码
        /// </summary>
        public string sapFactoryCode { get; set; }
        /// <summary>
        /// 凭证号
        /// </summary>
        public string credNo { get; set; }
        /// <summary>
        /// 生产订单列表
        /// </summary>
        public List<string> inPrdOrderList { get; set; }
        /// <summary>
        /// mrp组列表
        /// </summary>
        public List<string> inMrpCodeList { get; set; }
        /// <summary>
        /// 物料编码列表
        /// </summary>
        public List<string> materialCodeList { get; set; }
        /// <summary>
        /// 上架点列表
        /// </summary>
        public List<string> sendSpotList { get; set; }
    }
}
