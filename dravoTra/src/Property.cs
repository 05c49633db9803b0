namespace dravoTra
{
    /// <summary>
    /// 下拉框选项：Code 为值，Desc 为显示文本
    /// </summary>
    public class Property
    {
        public string Code { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// A ComboBox displays ToString, so items show Desc while Code stays the value.
        /// </summary>
        public override string ToString()
        {
            return Desc;
        }
    }
}
