using System.Linq;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>The industry (non-factory) screens: the materials of an order.</summary>
    public partial class Server
    {
        /// <summary>The materials of an order of the caller's factory (table industryOrders).</summary>
        [Route("fg/findMaterialByPddNo")]
        private object FindMaterialByPddNo(Request r)
        {
            JObject order = Table("industryOrders").OfType<JObject>().FirstOrDefault(o =>
                (string)o["orderNo"] == r["orderNo"] && (string)o["factoryCode"] == r["factoryCode"]);
            if (order == null)
                return Fail(r["lang"] == "zh" ? "订单不存在：" + r["orderNo"] : "Order not found: " + r["orderNo"]);
            return new { code = "1", msg = "", data = order["materials"] };
        }
    }
}
