using System.Collections.Generic;
using dravoTra.model;

namespace dravoTra.model
{
    /// <summary>
    /// 补料查询数据对象
    /// </summary>
    public class AppendMatQueryResultDTO
    {
        /// <summary>
        /// 代码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 反馈信息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 返回值
        /// </summary>
        public string value { get; set; }
        /// <summary>
        /// 补料确认单列表
        /// </summary>
        public List<AppendMatMaterialModel> list { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public string values { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        public string sortNos { get; set; }
        /// <summary>
        /// 是否成功
        /// </summary>
        public string success { get; set; }

    }
}
