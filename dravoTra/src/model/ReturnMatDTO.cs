using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// 退料明细查询返回DTO
    /// </summary>
    public class ReturnMatDTO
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
        /// 退料明细列表
        /// </summary>
        public List<ReturnMatDataItem> data { get; set; }
    }
}
