using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// 保存虚拟单二传参
    /// </summary>
    public class AppendMatSaveDTO
    {
        /// <summary>
        /// 工厂
        /// </summary>
        public string factoryCode { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string loginName { get; set; }
        /// <summary>
        /// 补料单模型列表
        /// </summary>
        public List<AppendMatMaterialModel> dataList { get; set; }
        /// <summary>
        /// 操作员密码
        /// </summary>
        public string operatorPass { get; set; }
        /// <summary>
        /// Rf密码
        /// </summary>
        public string rfPwd { get; set; }
    }
}
