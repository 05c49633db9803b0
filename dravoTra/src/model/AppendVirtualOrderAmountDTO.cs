namespace dravoTra.model
{
    /// <summary>
    /// This is the reply for one order. The order line comes in data, alongside the same code, msg
    /// and value fields that AppendMatQueryResultDTO returns for a list.
    /// </summary>
    public class AppendVirtualOrderAmountDTO
    {
        /// <summary>
        /// The status travels as a string, not a number. Callers therefore compare it as text, and
        /// it is null when the reply leaves it out.
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 反馈消息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 返回值
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// 补料单模型
        /// </summary>
        public AppendMatMaterialModel data { get; set; }
    }
}
