using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>
    /// Raw-material inbound: PO, DN (local, Russian by container, overseas, spare parts, subcontract)
    /// and import-container receiving, subcontract receipt/issue by PO, spare parts into stock.
    /// inOrderLines holds the lines of every order kind (type DN, OVERSEAS, SPARE, SUBC, PO), each
    /// receipt leaves a row in inReceipts (what material/getDnRecSn lists).
    /// </summary>
    public partial class Server
    {
        [Route("material/orderin/dnInfo")]
        private object InDnInfo(Request r) { return InLinesInfo(r, "DN", "dnNo"); }

        [Route("material/orderin/overseasDnInfo")]
        private object InOverseasDnInfo(Request r) { return InLinesInfo(r, "OVERSEAS", "dnNo"); }

        [Route("material/orderin/spartPartDnInfo")]
        private object InSpareDnInfo(Request r) { return InLinesInfo(r, "SPARE", "dnNo"); }

        [Route("material/orderin/subcDnInfo")]
        private object InSubcDnInfo(Request r) { return InLinesInfo(r, "SUBC", "dnNo"); }

        [Route("material/orderin/poInfo")]
        private object InPoInfo(Request r) { return InLinesInfo(r, "PO", "poNo"); }

        /// <summary>The open lines of an order; a fully received one answers the text the screens match.</summary>
        private object InLinesInfo(Request r, string type, string key)
        {
            List<JObject> lines = Table("inOrderLines").OfType<JObject>().Where(l => (string)l["type"] == type
                && (string)l["factoryCode"] == r["factoryCode"] && (string)l[key] == r[key]).ToList();
            if (lines.Count == 0)
                return Fail("单据不存在：" + r[key]);
            List<JObject> open = lines.Where(l => (decimal)l["receiptAmount"] < (decimal)l["requestAmount"]).ToList();
            if (open.Count == 0)
                return Fail("The order has been received");
            return new { code = "1", msg = "", list = open };
        }

        [Route("material/orderin/enter")]
        private object InEnter(Request r) { return InEnterLines(r, new[] { "DN", "OVERSEAS", "PO" }, false); }

        [Route("material/orderin/enter/russia")]
        private object InEnterRussia(Request r) { return InEnterLines(r, new[] { "DN" }, true); }

        [Route("material/orderin/spartPartDnEnter")]
        private object InSpareDnEnter(Request r) { return InEnterLines(r, new[] { "SPARE" }, false); }

        [Route("material/orderin/subcDnEnter")]
        private object InSubcDnEnter(Request r) { return InEnterLines(r, new[] { "SUBC" }, false); }

        [Route("material/orderin/subcDnEnter/russia")]
        private object InSubcDnEnterRussia(Request r) { return InEnterLines(r, new[] { "SUBC" }, true); }

        /// <summary>
        /// Receives the wllist entries of the posted lines (the line's own receiptAmount is a client
        /// running total and is not read): each entry's location must exist and, when the line has a
        /// send spot, belong to it; a line may not get more than it still lacks; by container, each
        /// entry is a registered, not yet received container of that line. All is checked first.
        /// </summary>
        private object InEnterLines(Request r, string[] types, bool byContainer)
        {
            string factory = r["factoryCode"];
            var todo = new List<Tuple<JObject, JObject, JObject>>();
            foreach (JObject item in (r.Body["list"] as JArray ?? new JArray()).OfType<JObject>())
            {
                JArray wl = item["wllist"] as JArray;
                if (wl == null || wl.Count == 0)
                    continue;
                JObject line = Table("inOrderLines").OfType<JObject>().FirstOrDefault(l => types.Contains((string)l["type"])
                    && (string)l["factoryCode"] == factory && (string)l["dnNo"] == (string)item["dnNo"]
                    && (string)l["poNo"] == (string)item["poNo"] && (string)l["poLine"] == (string)item["poLine"]);
                if (line == null)
                    return Fail("行项目不存在：" + item["poNo"] + "/" + item["poLine"]);
                if ((decimal)line["receiptAmount"] + wl.Sum(w => (decimal)w["receiptAmount"]) > (decimal)line["requestAmount"])
                    return Fail("收货数量超过未收数量：" + line["materialCode"] + "(" + line["poLine"] + ")");
                foreach (JObject w in wl)
                {
                    JObject loc = InLocation(factory, (string)w["wlCode"]);
                    if (loc == null || !string.IsNullOrEmpty((string)line["sendSpot"]) && (string)loc["sendSpot"] != (string)line["sendSpot"])
                        return Fail("库位不属于该行项目的送货地点：" + w["wlCode"]);
                    JObject pallet = null;
                    if (byContainer)
                    {
                        pallet = InPallet(factory, (string)w["palletCode"]);
                        string wrong = InPalletMismatch(pallet, line);
                        if (wrong != null || todo.Any(t => t.Item3 == pallet))
                            return Fail(wrong ?? "容器重复：" + w["palletCode"]);
                        if ((decimal)pallet["qty"] != (decimal)w["receiptAmount"])
                            return Fail("数量与容器不符：" + w["palletCode"]);
                    }
                    todo.Add(Tuple.Create(line, w, pallet));
                }
            }
            if (todo.Count == 0)
                return Fail("没有收货明细");
            foreach (var t in todo)
            {
                decimal qty = (decimal)t.Item2["receiptAmount"];
                string wlCode = (string)t.Item2["wlCode"];
                InReceive(factory, r["loginName"], t.Item1, wlCode, qty, t.Item3 == null ? null : (string)t.Item3["palletCode"]);
                if (t.Item3 != null)
                {
                    t.Item3["received"] = true;
                    InContainerAdd(factory, t.Item1, wlCode, qty, (string)t.Item3["palletCode"]);
                }
            }
            return Ok("收货成功");
        }

        /// <summary>A container registered on a DN line: it must be that line's and not received yet.</summary>
        [Route("material/orderin/queryContainer")]
        private object InQueryContainer(Request r)
        {
            JObject pallet = InPallet(r["factoryCode"], r["palletCode"]);
            JObject line = new JObject { ["dnNo"] = r["dnNo"], ["poNo"] = r["poNo"], ["poLine"] = r["poLine"], ["materialCode"] = r["materialCode"] };
            string wrong = InPalletMismatch(pallet, line);
            if (wrong != null)
                return Fail(wrong);
            return new { code = "1", msg = "", data = new { dnNo = pallet["dnNo"], poNo = pallet["poNo"], poLine = pallet["poLine"],
                materialCode = pallet["materialCode"], materialDesc = pallet["materialDesc"], palletCode = pallet["palletCode"],
                requestAmount = InText((decimal)pallet["qty"]) } };
        }

        private JObject InPallet(string factory, string palletCode)
        {
            return Table("inDnPallets").OfType<JObject>().FirstOrDefault(p => (string)p["factoryCode"] == factory && (string)p["palletCode"] == palletCode);
        }

        private static string InPalletMismatch(JObject pallet, JObject line)
        {
            if (pallet == null)
                return "容器不存在";
            if ((string)pallet["dnNo"] != (string)line["dnNo"] || (string)pallet["poNo"] != (string)line["poNo"]
                || (string)pallet["poLine"] != (string)line["poLine"] || (string)pallet["materialCode"] != (string)line["materialCode"])
                return "容器不属于该行项目：" + pallet["palletCode"];
            if ((bool)pallet["received"])
                return "容器已收货：" + pallet["palletCode"];
            return null;
        }

        /// <summary>The receipt records of a DN (or, for subcontract receipts by PO, of the PO).</summary>
        [Route("material/getDnRecSn")]
        private object InReceipts(Request r)
        {
            List<JObject> list = Table("inReceipts").OfType<JObject>().Where(x => (string)x["dnNo"] == r["dnNo"]
                || string.IsNullOrEmpty((string)x["dnNo"]) && (string)x["poNo"] == r["dnNo"]).ToList();
            if (list.Count == 0)
                return Fail("没有收货记录：" + r["dnNo"]);
            return new { code = "1", msg = "", list = list };
        }

        /// <summary>The PO plan lines and the not yet received pallets of an import shipping container.</summary>
        [Route("material/orderin/poinfo/overseas/russia")]
        private object InImportInfo(Request r)
        {
            List<JObject> pallets = Table("inImportPallets").OfType<JObject>().Where(p => (string)p["factoryCode"] == r["factoryCode"]
                && (string)p["containerCode"] == r["containerCode"]).ToList();
            if (pallets.Count == 0)
                return Fail("集装箱不存在：" + r["containerCode"]);
            pallets = pallets.Where(p => !(bool)p["received"]).ToList();
            if (pallets.Count == 0)
                return Fail("集装箱已收货：" + r["containerCode"]);
            List<string> poNos = pallets.Select(p => (string)p["poNo"]).Distinct().ToList();
            return new { code = "1", msg = "",
                list = Table("inOrderLines").OfType<JObject>().Where(l => (string)l["type"] == "PO" && (string)l["factoryCode"] == r["factoryCode"]
                    && poNos.Contains((string)l["poNo"])).Select(l => new { poNo = l["poNo"], poLine = l["poLine"], materialCode = l["materialCode"],
                    materialDesc = l["materialDesc"], poAmount = InText((decimal)l["requestAmount"]), unit = l["unit"] }),
                containerList = pallets.Select(p => new { palletCode = p["palletCode"], poNo = p["poNo"], poLine = p["poLine"], materialCode = p["materialCode"],
                    materialDesc = p["materialDesc"], poAmount = InText((decimal)p["qty"]), unit = p["unit"] }) };
        }

        /// <summary>Receives the listed pallets of the shipping container (their own quantities) into one location.</summary>
        [Route("material/orderin/enter/overseas/russia")]
        private object InImportEnter(Request r)
        {
            string factory = r["factoryCode"];
            if (InLocation(factory, r["wlCode"]) == null)
                return Fail("库位不存在：" + r["wlCode"]);
            JArray list = r.Body["list"] as JArray;
            if (list == null || list.Count == 0)
                return Fail("没有容器");
            var pallets = new List<JObject>();
            foreach (JToken it in list)
            {
                JObject p = Table("inImportPallets").OfType<JObject>().FirstOrDefault(x => (string)x["factoryCode"] == factory
                    && (string)x["containerCode"] == r["containerCode"] && (string)x["palletCode"] == (string)it["palletCode"]);
                if (p == null || (bool)p["received"] || pallets.Contains(p))
                    return Fail("容器不可收货：" + it["palletCode"]);
                pallets.Add(p);
            }
            foreach (JObject p in pallets)
            {
                JObject line = Table("inOrderLines").OfType<JObject>().First(l => (string)l["type"] == "PO" && (string)l["factoryCode"] == factory
                    && (string)l["poNo"] == (string)p["poNo"] && (string)l["poLine"] == (string)p["poLine"]);
                InReceive(factory, r["loginName"], line, r["wlCode"], (decimal)p["qty"], (string)p["palletCode"]);
                InContainerAdd(factory, line, r["wlCode"], (decimal)p["qty"], (string)p["palletCode"]);
                p["received"] = true;
            }
            return Ok("收货成功");
        }

        /// <summary>One receipt: stock into the location, the line's received amount, a receipt record.</summary>
        private void InReceive(string factory, string loginName, JObject line, string wlCode, decimal qty, string sn)
        {
            StockAdd(factory, wlCode, (string)line["materialCode"], qty);
            line["receiptAmount"] = InNum((decimal)line["receiptAmount"] + qty);
            Table("inReceipts").Add(new JObject { ["factoryCode"] = factory, ["dnNo"] = line["dnNo"], ["poNo"] = line["poNo"], ["poLine"] = line["poLine"],
                ["materialCode"] = line["materialCode"], ["materialDesc"] = line["materialDesc"], ["requestAmount"] = line["requestAmount"],
                ["receiptAmount"] = InNum(qty), ["wlCode"] = wlCode, ["sn"] = sn, ["sendSpot"] = InLocation(factory, wlCode)["sendSpot"], ["createBy"] = loginName });
        }

        /// <summary>A container received by a Russian screen becomes a stock container (bl/getOdsRawStorageSnNew).</summary>
        private void InContainerAdd(string factory, JObject line, string wlCode, decimal qty, string barcode)
        {
            Table("containers").Add(new JObject { ["factoryCode"] = factory, ["barcode"] = barcode, ["productCode"] = line["materialCode"],
                ["productDescZh"] = line["materialDesc"], ["locCode"] = wlCode, ["sendSpot"] = InLocation(factory, wlCode)["sendSpot"],
                ["qty"] = InNum(qty), ["cpRef4"] = 0, ["useFlag"] = "1" });
        }

        private JObject InLocation(string factory, string locationCode)
        {
            return Table("locations").OfType<JObject>().FirstOrDefault(l => (string)l["factoryCode"] == factory && (string)l["locationCode"] == locationCode);
        }

        /// <summary>Quantities stay integers in the replies when they are whole (the screens show them as they come).</summary>
        private static JValue InNum(decimal d)
        {
            return d == decimal.Truncate(d) ? new JValue((long)d) : new JValue(d);
        }

        private static string InText(decimal d)
        {
            return d.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>The material lines of an open subcontract PO to receive back (inSubcInLines).</summary>
        [Route("material/outsourcing/into/queryOrder")]
        private object InSubcInQuery(Request r)
        {
            List<JObject> lines = InSubcLines("inSubcInLines", r["factoryCode"], r["poNo"]);
            if (lines.Count == 0)
                return Fail("委外订单不存在：" + r["poNo"]);
            if ((bool)lines[0]["closed"])
                return Fail("委外订单已关闭：" + r["poNo"]);
            return new { code = "1", msg = "", data = lines };
        }

        /// <summary>
        /// Receives the rows (stock, receiptAmount, a receipt record); more than ordered is allowed
        /// (the screen asks first). Code "2" when the PO is then fully received.
        /// </summary>
        [Route("material/outsourcing/into/materialComplete")]
        private object InSubcInComplete(Request r)
        {
            JArray rows = r.Body as JArray;
            if (rows == null || rows.Count == 0)
                return Fail("没有入库明细");
            var todo = new List<Tuple<JObject, JObject>>();
            foreach (JObject row in rows)
            {
                JObject line = InSubcLines("inSubcInLines", (string)row["factoryCode"], (string)row["poNo"]).FirstOrDefault(l => (string)l["materialCode"] == (string)row["materialCode"]);
                if (line == null || (bool)line["closed"])
                    return Fail("委外订单行不存在或已关闭：" + row["poNo"] + "/" + row["materialCode"]);
                JObject loc = InLocation((string)row["factoryCode"], (string)row["wlCode"]);
                if (loc == null || !string.IsNullOrEmpty((string)line["wlCode"]) && (string)loc["sendSpot"] != (string)line["wlCode"])
                    return Fail("库位不属于该物料的库存地点：" + row["wlCode"]);
                todo.Add(Tuple.Create(line, row));
            }
            foreach (var t in todo)
            {
                decimal qty = (decimal)t.Item2["nowAmount"];
                StockAdd((string)t.Item2["factoryCode"], (string)t.Item2["wlCode"], (string)t.Item1["materialCode"], qty);
                t.Item1["receiptAmount"] = InNum((decimal)t.Item1["receiptAmount"] + qty);
                Table("inReceipts").Add(new JObject { ["factoryCode"] = t.Item2["factoryCode"], ["dnNo"] = null, ["poNo"] = t.Item1["poNo"],
                    ["materialCode"] = t.Item1["materialCode"], ["materialDesc"] = t.Item1["materialDesc"], ["requestAmount"] = t.Item1["poAmount"],
                    ["receiptAmount"] = InNum(qty), ["wlCode"] = t.Item2["wlCode"], ["sendSpot"] = t.Item1["wlCode"], ["createBy"] = t.Item2["loginName"] });
            }
            if (InSubcLines("inSubcInLines", (string)rows[0]["factoryCode"], (string)rows[0]["poNo"]).All(l => (decimal)l["receiptAmount"] >= (decimal)l["poAmount"]))
                return new { code = "2", msg = "委外订单已全部入库" };
            return Ok("入库成功");
        }

        [Route("material/outsourcing/into/close")]
        private object InSubcInClose(Request r)
        {
            List<JObject> lines = InSubcLines("inSubcInLines", r["factoryCode"], r["poNo"]);
            if (lines.Count == 0)
                return Fail("委外订单不存在：" + r["poNo"]);
            foreach (JObject l in lines)
                l["closed"] = true;
            return Ok("");
        }

        private List<JObject> InSubcLines(string table, string factory, string poNo)
        {
            return Table(table).OfType<JObject>().Where(l => (string)l["factoryCode"] == factory && (string)l["poNo"] == poNo).ToList();
        }

        /// <summary>The material lines of a subcontract PO to issue (inSubcOutLines).</summary>
        [Route("material/outsourcing/queryOrder")]
        private object InSubcOutQuery(Request r)
        {
            List<JObject> lines = InSubcLines("inSubcOutLines", r["factoryCode"], r["poNo"]);
            if (lines.Count == 0)
                return Fail("委外订单不存在：" + r["poNo"]);
            return new { code = "1", msg = "", data = lines };
        }

        [Route("material/outsourcing/materialComplete")]
        private object InSubcOutComplete(Request r) { return InSubcOutIssue(r, false); }

        [Route("material/outsourcing/materialComplete/russia")]
        private object InSubcOutCompleteRussia(Request r) { return InSubcOutIssue(r, true); }

        /// <summary>
        /// Issues the rows from stock: the location (or, by barcode, the container's free quantity
        /// qty-cpRef4, which grows by what is taken) must hold them; outAmount grows and an issue
        /// record (barcode in userDefined6) is written for material/outsourcing/outInfo.
        /// </summary>
        private object InSubcOutIssue(Request r, bool byBarcode)
        {
            JArray rows = r.Body as JArray;
            if (rows == null || rows.Count == 0)
                return Fail("没有出库明细");
            var taken = new Dictionary<string, decimal>();
            foreach (JObject row in rows)
            {
                string factory = (string)row["factoryCode"];
                decimal qty = (decimal)row["nowAmount"];
                if (!InSubcLines("inSubcOutLines", factory, (string)row["poNo"]).Any(l => (string)l["materialCode"] == (string)row["materialCode"]))
                    return Fail("委外订单行不存在：" + row["poNo"] + "/" + row["materialCode"]);
                string key = byBarcode ? "B" + row["barCode"] : "L" + row["wlCode"] + "/" + row["materialCode"];
                taken[key] = (taken.ContainsKey(key) ? taken[key] : 0) + qty;
                if (byBarcode)
                {
                    JObject sn = Table("containers").OfType<JObject>().FirstOrDefault(c => (string)c["factoryCode"] == factory && (string)c["barcode"] == (string)row["barCode"]);
                    if (sn == null || (string)sn["productCode"] != (string)row["materialCode"] || (string)sn["locCode"] != (string)row["wlCode"])
                        return Fail("条码与物料或库位不符：" + row["barCode"]);
                    if (taken[key] > (decimal)sn["qty"] - (decimal)sn["cpRef4"])
                        return Fail("超过条码可用数量：" + row["barCode"]);
                }
                else if (taken[key] > Stock(factory, (string)row["wlCode"], (string)row["materialCode"]))
                    return Fail("库存不足：" + row["wlCode"] + "/" + row["materialCode"]);
            }
            foreach (JObject row in rows)
            {
                string factory = (string)row["factoryCode"];
                decimal qty = (decimal)row["nowAmount"];
                JObject line = InSubcLines("inSubcOutLines", factory, (string)row["poNo"]).First(l => (string)l["materialCode"] == (string)row["materialCode"]);
                if (byBarcode)
                {
                    JObject sn = Table("containers").OfType<JObject>().First(c => (string)c["factoryCode"] == factory && (string)c["barcode"] == (string)row["barCode"]);
                    sn["cpRef4"] = InNum((decimal)sn["cpRef4"] + qty);
                }
                StockAdd(factory, (string)row["wlCode"], (string)row["materialCode"], -qty);
                line["outAmount"] = InNum((decimal)line["outAmount"] + qty);
                Table("inSubcOutRecords").Add(new JObject { ["factoryCode"] = factory, ["poNo"] = row["poNo"], ["materialCode"] = row["materialCode"],
                    ["materialDesc"] = line["materialDesc"], ["outAmount"] = InNum(qty), ["wlCode"] = row["wlCode"], ["userDefined6"] = row["barCode"],
                    ["createBy"] = row["loginName"] });
            }
            return Ok("出库成功");
        }

        [Route("material/outsourcing/outInfo")]
        private object InSubcOutInfo(Request r)
        {
            List<JObject> list = InSubcLines("inSubcOutRecords", r["factoryCode"], r["poNo"]);
            if (list.Count == 0)
                return Fail("没有出库记录：" + r["poNo"]);
            return new { code = "1", msg = "", data = list };
        }

        /// <summary>A production order's spare material: request (amount) and received so far (totalProductAmount).</summary>
        [Route("material/hei/spareIn/queryOrder")]
        private object InSpareQuery(Request r)
        {
            JObject order = InSpareOrder(r["factoryCode"], r["prdOrder"]);
            if (order == null)
                return Fail("订单不存在：" + r["prdOrder"]);
            return new { code = "1", msg = "", data = new { factoryCode = order["factoryCode"], prdOrder = order["prdOrder"], materialCode = order["materialCode"],
                materialDesc = order["materialDesc"], amount = InText((decimal)order["amount"]), totalProductAmount = InText((decimal)order["totalProductAmount"]) } };
        }

        /// <summary>Puts each wlList entry into stock; the total received is recounted here from the entries.</summary>
        [Route("material/hei/spareIn/complete")]
        private object InSpareComplete(Request r)
        {
            JObject order = InSpareOrder(r["factoryCode"], r["prdOrder"]);
            if (order == null)
                return Fail("订单不存在：" + r["prdOrder"]);
            JArray wl = r.Body["wlList"] as JArray;
            if (wl == null || wl.Count == 0)
                return Fail("没有入库明细");
            if (wl.Any(w => InLocation(r["factoryCode"], (string)w["wlCode"]) == null))
                return Fail("库位不存在");
            foreach (JToken w in wl)
            {
                decimal qty = (decimal)w["qty"];
                StockAdd(r["factoryCode"], (string)w["wlCode"], (string)order["materialCode"], qty);
                order["totalProductAmount"] = InNum((decimal)order["totalProductAmount"] + qty);
                Table("inSpareRecords").Add(new JObject { ["factoryCode"] = r["factoryCode"], ["prdOrder"] = order["prdOrder"], ["materialCode"] = order["materialCode"],
                    ["materialDesc"] = order["materialDesc"], ["userDefined1"] = w["wlCode"], ["amount"] = InText(qty), ["createBy"] = r["loginName"],
                    ["gmtCreate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) });
            }
            return Ok("入库成功");
        }

        [Route("material/hei/spareIn/queryOrder/detail")]
        private object InSpareDetail(Request r)
        {
            if (InSpareOrder(r["factoryCode"], r["prdOrder"]) == null)
                return Fail("订单不存在：" + r["prdOrder"]);
            return new { code = "1", msg = "", data = Table("inSpareRecords").OfType<JObject>().Where(x => (string)x["factoryCode"] == r["factoryCode"] && (string)x["prdOrder"] == r["prdOrder"]) };
        }

        private JObject InSpareOrder(string factory, string prdOrder)
        {
            return Table("inSpareOrders").OfType<JObject>().FirstOrDefault(o => (string)o["factoryCode"] == factory && (string)o["prdOrder"] == prdOrder);
        }
    }
}
