using System.Linq;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>
    /// Material return (production-order material back into a location or containers), stock
    /// transport orders (issue, then receipt) and spare-part shelving (up and down by barcode).
    /// </summary>
    public partial class Server
    {
        /// <summary>Returnable material of production orders (amount left &gt; 0): exact order, or fuzzy order and require-date range.</summary>
        [Route("material/comprehensive/detail/q")]
        private object ReturnMatQuery(Request r)
        {
            JObject user = Find("users", "loginName", r["loginName"]);
            if (user == null)
                return Fail("用户不存在：" + r["loginName"]);
            var lines = Table("returnMatLines").Where(l => (string)l["factoryCode"] == (string)user["factoryCode"] && (decimal)l["amount"] > 0
                && (r["prdOrderFrom"] == "" || (string)l["prdOrder"] == r["prdOrderFrom"])
                && ((string)l["prdOrder"]).Contains(r["prdOrderFuzzy"])
                && (r["requireDateMin"] == "" || string.CompareOrdinal((string)l["requireDate"], r["requireDateMin"]) >= 0)
                && (r["requireDateMax"] == "" || string.CompareOrdinal((string)l["requireDate"], r["requireDateMax"]) <= 0)).ToList();
            if (lines.Count == 0)
                return Fail("没有可退物料");
            int rows = r["rows"] == "" ? 50 : int.Parse(r["rows"]);
            int page = r["page"] == "" ? 1 : int.Parse(r["page"]);
            return new { code = "1", msg = "", data = lines.Skip((page - 1) * rows).Take(rows) };
        }

        /// <summary>Returns a quantity of an order's material into a location: its stock grows, the returnable amount shrinks.</summary>
        [Route("tl/u")]
        private object ReturnMat(Request r)
        {
            JObject line;
            string error = RtCheckReturn(r.Body, out line);
            if (error == null && Table("locations").All(l => (string)l["locationCode"] != r["wlCode"] || (string)l["factoryCode"] != r["factoryCode"]))
                error = "库位不存在：" + r["wlCode"];
            if (error != null)
                return Fail(error);
            StockAdd(r["factoryCode"], r["wlCode"], r["materialCode"], (decimal)r.Body["amount"]);
            line["amount"] = (decimal)line["amount"] - (decimal)r.Body["amount"];
            return Ok("退料成功");
        }

        /// <summary>Returns quantities into containers (one row each); all rows are checked before any is booked.</summary>
        [Route("tl/uRussia")]
        private object ReturnMatRussia(Request r)
        {
            JArray items = r.Body as JArray;
            if (items == null || items.Count == 0)
                return Fail("没有退料明细");
            foreach (JToken item in items)
            {
                JObject line;
                string error = RtCheckReturn(item, out line);
                if (error != null)
                    return Fail(error);
                JObject sn = RtContainer(item);
                if (sn == null || (string)sn["productCode"] != (string)item["materialCode"] || (string)sn["locCode"] != (string)item["wlCode"])
                    return Fail("容器不存在或物料、库位不符：" + item["barcode"]);
                if (items.Where(i => (string)i["prdOrder"] == (string)item["prdOrder"] && (string)i["materialCode"] == (string)item["materialCode"])
                    .Sum(i => (decimal)i["amount"]) > (decimal)line["amount"])
                    return Fail("退料数量超过可退数量：" + item["materialCode"]);
            }
            foreach (JToken item in items)
            {
                JObject line;
                RtCheckReturn(item, out line);
                JObject sn = RtContainer(item);
                sn["qty"] = (decimal)sn["qty"] + (decimal)item["amount"];
                line["amount"] = (decimal)line["amount"] - (decimal)item["amount"];
            }
            return Ok("退料成功");
        }

        /// <summary>
        /// Finds the order line of a return row; the error when the operator's RF password is wrong,
        /// the line is unknown or the amount is not in (0, returnable], else null.
        /// </summary>
        private string RtCheckReturn(JToken item, out JObject line)
        {
            JObject user = Find("users", "loginName", (string)item["operator"]);
            line = Table("returnMatLines").OfType<JObject>().FirstOrDefault(l => (string)l["factoryCode"] == (string)item["factoryCode"]
                && (string)l["prdOrder"] == (string)item["prdOrder"] && (string)l["materialCode"] == (string)item["materialCode"]);
            decimal amount = item["amount"] == null || item["amount"].Type == JTokenType.Null ? 0 : (decimal)item["amount"];
            if (user == null || (string)user["rfPassword"] != (string)item["rfPwd"])
                return "RF密码错误";
            if (line == null)
                return "订单物料不存在：" + item["prdOrder"] + "/" + item["materialCode"];
            if (amount <= 0 || amount > (decimal)line["amount"])
                return "退料数量超过可退数量：" + item["materialCode"];
            return null;
        }

        private JObject RtContainer(JToken item)
        {
            return Table("containers").OfType<JObject>().FirstOrDefault(c => (string)c["barcode"] == (string)item["barcode"]
                && (string)c["factoryCode"] == (string)item["factoryCode"]);
        }

        /// <summary>The lines of a stock transport order still to be issued (an existing order may have none left).</summary>
        [Route("fg/findStoOutOrderInfo/tha")]
        private object StoOutLines(Request r)
        {
            return RtStoLines(r, "open");
        }

        /// <summary>The issued lines of a stock transport order, waiting for receipt.</summary>
        [Route("fg/findStoReceiveOrderInfo/tha")]
        private object StoReceiveLines(Request r)
        {
            return RtStoLines(r, "issued");
        }

        private object RtStoLines(Request r, string status)
        {
            var lines = Table("stoLines").Where(l => (string)l["stoNo"] == r["stoNo"] && (string)l["factoryCode"] == r["factoryCode"]).ToList();
            if (lines.Count == 0)
                return Fail("调拨单不存在：" + r["stoNo"]);
            return new { code = "1", msg = "", data = lines.Where(l => (string)l["status"] == status) };
        }

        /// <summary>Goods issue of an open line: its amount leaves the delivering location; the line waits for receipt.</summary>
        [Route("fg/stoOutOrderDelivery/tha")]
        private object StoDelivery(Request r)
        {
            JObject line = RtStoLine(r);
            if (line == null || (string)line["status"] != "open")
                return Fail("调拨单行不存在或已出库：" + r["stoNo"] + "/" + r["stoItem"]);
            decimal amount = (decimal)line["orderAmount"];
            if (Stock(r["factoryCode"], (string)line["deliveryWlcode"], (string)line["materialCode"]) < amount)
                return Fail("库存不足：" + line["materialCode"] + "@" + line["deliveryWlcode"]);
            StockAdd(r["factoryCode"], (string)line["deliveryWlcode"], (string)line["materialCode"], -amount);
            line["status"] = "issued";
            return Ok("出库成功");
        }

        /// <summary>Goods receipt of an issued line: its amount enters the receiving location; the line is closed.</summary>
        [Route("fg/stoOutOrderReceive/tha")]
        private object StoReceive(Request r)
        {
            JObject line = RtStoLine(r);
            if (line == null || (string)line["status"] != "issued")
                return Fail("调拨单行不存在、未出库或已入库：" + r["stoNo"] + "/" + r["stoItem"]);
            StockAdd(r["factoryCode"], (string)line["receiveWlcode"], (string)line["materialCode"], (decimal)line["orderAmount"]);
            line["status"] = "received";
            return Ok("入库成功");
        }

        private JObject RtStoLine(Request r)
        {
            return Table("stoLines").OfType<JObject>().FirstOrDefault(l => (string)l["stoNo"] == r["stoNo"]
                && (string)l["stoItem"] == r["stoItem"] && (string)l["factoryCode"] == r["factoryCode"]);
        }

        /// <summary>The spare-part shelf locations of the factory.</summary>
        [Route("sparePart/getSpareMdLocation")]
        private object SpareLocations(Request r)
        {
            return new { code = "1", msg = "", data = Table("spareLocations").Where(l => (string)l["factoryCode"] == r["factoryCode"]) };
        }

        [Route("sparePart/queryOnshelfOrder")]
        private object SpareUpLines(Request r)
        {
            return RtSpareLines(r, "spareUpShelfLines");
        }

        [Route("sparePart/queryDownshelfOrder")]
        private object SpareDownLines(Request r)
        {
            return RtSpareLines(r, "spareDownShelfLines");
        }

        /// <summary>The lines of a spare order not yet done (actualQty &lt; qty).</summary>
        private object RtSpareLines(Request r, string table)
        {
            var lines = Table(table).Where(l => (string)l["orderNo"] == r["orderNo"] && (string)l["factoryCode"] == r["factoryCode"]
                && (int)l["actualQty"] < (int)l["qty"]).ToList();
            if (lines.Count == 0)
                return Fail("单据不存在或已完成：" + r["orderNo"]);
            return new { code = "1", msg = "", data = lines };
        }

        /// <summary>Puts a received spare barcode (not yet on a shelf) of the line's product on the location; the line counts one more.</summary>
        [Route("sparePart/upshelf-scan")]
        private object SpareUpScan(Request r)
        {
            return RtSpareScan(r, "spareUpShelfLines", true);
        }

        /// <summary>Takes a shelved spare barcode of the line's product off to the location (SP09); the line counts one more.</summary>
        [Route("sparePart/offshelf-scan")]
        private object SpareDownScan(Request r)
        {
            return RtSpareScan(r, "spareDownShelfLines", false);
        }

        private object RtSpareScan(Request r, string table, bool up)
        {
            JObject line = Table(table).OfType<JObject>().FirstOrDefault(l => (string)l["orderNo"] == r["orderNo"]
                && (string)l["orderItem"] == r["orderItem"] && (string)l["factoryCode"] == r["factoryCode"]);
            if (line == null || (int)line["actualQty"] >= (int)line["qty"])
                return Fail("单据行不存在或已完成：" + r["orderNo"] + "/" + r["orderItem"]);
            JObject sn = Table("spareShelfBarcodes").OfType<JObject>().FirstOrDefault(b => (string)b["barcode"] == r["barcode"] && (string)b["factoryCode"] == r["factoryCode"]);
            if (sn == null)
                return Fail("条码不存在：" + r["barcode"]);
            if ((string)sn["productCode"] != (string)line["productCode"])
                return Fail("条码物料不符：" + sn["productCode"]);
            bool shelved = (string)sn["locCode"] != "" && (string)sn["locCode"] != "SP09";
            if (shelved == up)
                return Fail((up ? "条码已上架：" : "条码不在货架上：") + r["barcode"]);
            sn["locCode"] = r["locCode"];
            line["actualQty"] = (int)line["actualQty"] + 1;
            return Ok(up ? "上架成功" : "下架成功");
        }
    }
}
