using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// 虚拟交接提交参数
    /// </summary>
    public class VirtualHandoverDTO
    {
        /// <summary>
        /// 帐套代码
        /// </summary>
        public string factoryCode { get; set; }
        /// <summary>
        /// sap帐套代码
        /// </summary>
        public string sapFactoryCode { get; set; }
        /// <summary>
        /// 当前登录账号
        /// </summary>
        public string loginName { get; set; }
        /// <summary>
        /// 接收人账号
        /// </summary>
        public string operatorPass { get; set; }
        /// <summary>
        /// 勾选的交接明细
        /// </summary>
        public List<PrdorderModel> dataList { get; set; }
        /// <summary>
        /// 包含的出库单号列表
        /// </summary>
        public List<string> includeOrderOutIdList { get; set; }
    }
}
