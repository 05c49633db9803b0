namespace dravoTra.model
{
    /// <summary>
    /// Lighter detail row. Unlike AppendMatDetailModel, amount is a string here, so it must be
    /// parsed before any arithmetic. A parse that fails or gets an empty value should be handled by
    /// the caller. orderOutId identifies the delivery line the row belongs to.
    /// </summary>
    public class AppendDetailModel
    {

        /// <summary>
        /// 送货单行号ID
        /// </summary>
        public string orderOutId { get; set; }

        /// <summary>
        /// 生产订单号(平台)
        /// </summary>
        public string prdOrder { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string materialCode { get; set; }

        /// <summary>
        /// 物料描述
        /// </summary>
        public string materialDesc { get; set; }

        //MRP代码
        public string mrpCode { get; set; }

        /// <summary>
        /// 收获地
        /// </summary>
        public string sendSpot { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string unit { get; set; }

        /// <summary>
        /// 要求数量
        /// </summary>
        public string amount { get; set; }

        /// <summary>
        /// 工厂代码
        /// </summary>
        public string factoryCode { get; set; }

        /// <summary>
        /// 当前登录人用户名
        /// </summary>
        public string loginName { get; set; }



    }
}
