using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// 拣货查询生产订单返回DTO
    /// </summary>
    public class PickUpDTO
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
        /// 订单列表; rows have the same shape as the handover order query rows.
        /// </summary>
        public List<HandoverQueryOrderModel> list { get; set; }
    }
}
