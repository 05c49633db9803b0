/*
 * Answers the raw-material in-warehouse calls against tables of the in-memory state.
 * ConfirmMoveRaw, WhRestructureContainer and WhConfirmStoAdjust each post in two passes. The first
 * pass runs through every submitted item, totals the amounts per line or container and checks
 * them, and returns Fail at the first problem before any row changes. The second pass applies
 * those totals. A container can give at most its qty less its cpRef4. A count sheet's lines are
 * found only while their pdStatus is "0", and closing a sheet sets all of them to "1", so a closed
 * sheet then reads as missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>Raw-material in-warehouse screens: transfer, scrap, cost centre, counting, containers, 309, BOM.</summary>
    public partial class Server
    {
        /// <summary>The order type of a line (YK/BF/LY) for the client's orderType "0" transfer, "1" scrap, "2" cost centre.</summary>
        private static readonly string[] WhMoveTypes = { "YK", "BF", "LY" };

        /// <summary>
        /// fg/confirmMove(/russia) of raw material (items of type "1"). Plain: each item takes its qty
        /// from the line's open qty and from stock at originWl. Russia: each item takes its qty from
        /// container barCode (of the line's product, at originWl) and adds it to the line's actualQty.
        /// A transfer puts the amount into aimWl; scrap and cost centre issue it. A finished line leaves
        /// the order. Everything is checked before anything changes.
        /// </summary>
        private object ConfirmMoveRaw(Request r, bool russia)
        {
            var lineTaken = new Dictionary<JObject, decimal>();
            var snTaken = new Dictionary<JObject, decimal>();
            foreach (JObject it in (JArray)r.Body)
            {
                JObject line = Find("moveOrderLines", "rowId", (string)it["rowId"]);
                if (line == null || (string)line["factoryCode"] != (string)it["factoryCode"])
                    return Fail("单据行不存在：" + it["rowId"]);
                if (Array.IndexOf(WhMoveTypes, (string)line["orderType"]).ToString() != (string)it["orderType"])
                    return Fail("单据类型不符：" + line["orderType"]);
                decimal q = (decimal)it["qty"];
                lineTaken[line] = (lineTaken.ContainsKey(line) ? lineTaken[line] : 0) + q;
                if (!russia)
                {
                    if (lineTaken[line] > (decimal)line["qty"])
                        return Fail("超过未清数量：" + line["qty"]);
                    if (Stock((string)line["factoryCode"], (string)line["originWl"], (string)line["productCode"]) < lineTaken[line])
                        return Fail("库存不足：" + line["originWl"]);
                    continue;
                }
                if (lineTaken[line] + (decimal)line["actualQty"] > (decimal)line["qty"])
                    return Fail("超过需求数量：" + line["qty"]);
                JObject sn = Table("containers").OfType<JObject>().FirstOrDefault(c =>
                    (string)c["barcode"] == (string)it["barCode"] && (string)c["factoryCode"] == (string)line["factoryCode"]);
                if (sn == null || (string)sn["productCode"] != (string)line["productCode"] || (string)sn["locCode"] != (string)line["originWl"])
                    return Fail("容器不符：" + it["barCode"]);
                snTaken[sn] = (snTaken.ContainsKey(sn) ? snTaken[sn] : 0) + q;
                if (snTaken[sn] > (decimal)sn["qty"] - (decimal)sn["cpRef4"])
                    return Fail("超过容器可用数量：" + sn["barcode"]);
            }
            foreach (var s in snTaken)
                s.Key["qty"] = ((decimal)s.Key["qty"] - s.Value).ToString();
            foreach (var l in lineTaken)
            {
                JObject line = l.Key;
                StockAdd((string)line["factoryCode"], (string)line["originWl"], (string)line["productCode"], -l.Value);
                if ((string)line["orderType"] == "YK")
                    StockAdd((string)line["factoryCode"], (string)line["aimWl"], (string)line["productCode"], l.Value);
                if (russia)
                    line["actualQty"] = ((decimal)line["actualQty"] + l.Value).ToString();
                else
                    line["qty"] = (decimal)line["qty"] - l.Value;
                if (russia ? (decimal)line["actualQty"] >= (decimal)line["qty"] : (decimal)line["qty"] == 0)
                    line.Remove();
            }
            foreach (JObject it in (JArray)r.Body)
                Table("rawMoves").Add(new JObject { ["rowId"] = it["rowId"], ["order3"] = it["order3"], ["orderType"] = it["orderType"],
                    ["productCode"] = it["productCode"], ["qty"] = it["qty"], ["originWl"] = it["originWl"], ["aimWl"] = it["aimWl"],
                    ["barCode"] = it["barCode"], ["fileNo"] = it["fileNo"], ["costCenter"] = it["costCenter"], ["cpRef5"] = it["cpRef5"], ["keepBy"] = it["keepBy"] });
            return Ok("");
        }

        /// <summary>A container by barcode only (the target of a regrouping, or one to scrap).</summary>
        [Route("material/getRawStorageSnNew")]
        private object WhQueryContainer(Request r)
        {
            JObject sn = WhContainer(r["factoryCode"], r["barcode"]);
            if (sn == null)
                return Fail(Find("scrappedContainers", "barcode", r["barcode"]) != null ? "容器已报废：" + r["barcode"] : "条码不存在：" + r["barcode"]);
            return new { code = "1", msg = "", data = sn };
        }

        /// <summary>Moves the listed amounts from source containers into the target container (same material and location).</summary>
        [Route("material/restructureContainer/russia")]
        private object WhRestructureContainer(Request r)
        {
            JObject target = WhContainer(r["factoryCode"], r["barcode"]);
            if (target == null)
                return Fail("目标容器不存在：" + r["barcode"]);
            JArray list = r.Body["list"] as JArray;
            if (list == null || list.Count == 0)
                return Fail("没有源容器");
            var taken = new Dictionary<JObject, decimal>();
            foreach (JToken it in list)
            {
                JObject sn = WhContainer(r["factoryCode"], (string)it["barcode"]);
                if (sn == null || sn == target || (string)sn["productCode"] != (string)target["productCode"] || (string)sn["locCode"] != (string)target["locCode"])
                    return Fail("源容器不符：" + it["barcode"]);
                taken[sn] = (taken.ContainsKey(sn) ? taken[sn] : 0) + (decimal)it["qty"];
                if (taken[sn] > (decimal)sn["qty"] - (decimal)sn["cpRef4"])
                    return Fail("超过容器可用数量：" + it["barcode"]);
            }
            foreach (var t in taken)
            {
                t.Key["qty"] = ((decimal)t.Key["qty"] - t.Value).ToString();
                target["qty"] = ((decimal)target["qty"] + t.Value).ToString();
            }
            return Ok("");
        }

        /// <summary>Retires a container that holds nothing: it leaves the containers for scrappedContainers.</summary>
        [Route("material/scrapContainers")]
        private object WhScrapContainer(Request r)
        {
            JObject sn = WhContainer(r["factoryCode"], r["barcode"]);
            if (sn == null)
                return WhQueryContainer(r);
            if ((decimal)sn["qty"] > 0)
                return Fail("容器仍有库存，不能报废：" + sn["qty"]);
            sn.Remove();
            sn["reason"] = r["reason"];
            sn["scrappedBy"] = r["loginName"];
            Table("scrappedContainers").Add(sn);
            return Ok("");
        }

        private JObject WhContainer(string factoryCode, string barcode)
        {
            return Table("containers").OfType<JObject>().FirstOrDefault(c => (string)c["barcode"] == barcode && (string)c["factoryCode"] == factoryCode);
        }

        /// <summary>The lines (one per material) of an open raw-material count sheet.</summary>
        [Route("product/finished/checkRaw/order")]
        private object WhCountSheet(Request r)
        {
            List<JObject> lines = WhCountLines("rawCountLines", r["factoryCode"], r["pddNo"]);
            if (lines.Count == 0)
                return Fail("盘点单不存在或已完成：" + r["pddNo"]);
            return new { code = "1", msg = "", data = lines };
        }

        /// <summary>Adds this pass's counted quantity (a whole number) to the material's line.</summary>
        [Route("product/finished/checkRaw/productComplete")]
        private object WhCountMaterial(Request r)
        {
            JObject line = WhCountLines("rawCountLines", r["factoryCode"], r["pddNo"]).FirstOrDefault(l => (string)l["productCode"] == r["productCode"]);
            if (line == null)
                return Fail("盘点单无此物料：" + r["productCode"]);
            int qty;
            if (!int.TryParse(r["spQty"], out qty) || qty < 0)
                return Fail("数量必须为非负整数：" + r["spQty"]);
            line["spQty"] = (int)line["spQty"] + qty;
            return Ok("");
        }

        /// <summary>Closes a raw-material count sheet.</summary>
        [Route("product/finished/checkRaw/orderComplete")]
        private object WhCloseCountSheet(Request r)
        {
            List<JObject> lines = WhCountLines("rawCountLines", r["factoryCode"], r["pddNo"]);
            if (lines.Count == 0)
                return Fail("盘点单不存在或已完成：" + r["pddNo"]);
            lines.ForEach(l => l["pdStatus"] = "1");
            return Ok("盘点单已完成：" + r["pddNo"]);
        }

        /// <summary>The models of an open serial-number count sheet.</summary>
        [Route("fg/findMaterialByPddNoWl")]
        private object WhSnCountSheet(Request r)
        {
            List<JObject> lines = WhCountLines("snCountLines", r["factoryCode"], r["pddNo"]);
            if (lines.Count == 0)
                return Fail("盘点单不存在或已完成：" + r["pddNo"]);
            return new { code = "1", msg = "", data = lines };
        }

        /// <summary>Counts one serial number of a model: 20 letters/digits starting like the model, once per sheet.</summary>
        [Route("fg/inventoryUploadSn")]
        private object WhCountSn(Request r)
        {
            JObject line = WhCountLines("snCountLines", r["factoryCode"], r["pdCd"]).FirstOrDefault(l => (string)l["productCode"] == r["productCode"]);
            if (line == null)
                return Fail("盘点单无此型号：" + r["productCode"]);
            string sn = r["sn"];
            if (!Regex.IsMatch(sn, "^[0-9a-zA-Z]{20}$") || !sn.StartsWith(r["productCode"].Substring(0, 9)))
                return Fail("SN与型号不符：" + sn);
            if (Table("snCountScans").Any(s => (string)s["pddNo"] == r["pdCd"] && (string)s["sn"] == sn))
                return Fail("SN已盘点：" + sn);
            Table("snCountScans").Add(new JObject { ["pddNo"] = r["pdCd"], ["productCode"] = r["productCode"], ["sn"] = sn, ["user"] = r["user"] });
            line["spQty"] = (int)line["spQty"] + int.Parse(r["qty"]);
            return Ok("");
        }

        /// <summary>Closes a serial-number count sheet.</summary>
        [Route("fg/completePd")]
        private object WhCloseSnCountSheet(Request r)
        {
            List<JObject> lines = WhCountLines("snCountLines", r["factoryCode"], r["pddno"]);
            if (lines.Count == 0)
                return Fail("盘点单不存在或已完成：" + r["pddno"]);
            lines.ForEach(l => l["pdStatus"] = "1");
            return Ok("");
        }

        private List<JObject> WhCountLines(string table, string factoryCode, string pddNo)
        {
            return Table(table).OfType<JObject>().Where(l => (string)l["pddNo"] == pddNo
                && (string)l["factoryCode"] == factoryCode && (string)l["pdStatus"] == "0").ToList();
        }

        /// <summary>The lines of a stock-adjust order (MC 309 conversion, BM BOM consumption) in a status.</summary>
        [Route("fg/stoAdjusList")]
        private object WhStoAdjustList(Request r)
        {
            var lines = Table("stoAdjustLines").Where(l => (string)l["orderNo"] == r["orderNo"] && (string)l["orderType"] == r["orderType"]
                && (string)l["orderStatus"] == r["orderStatus"] && (string)l["factoryCode"] == r["factoryCode"]).ToList();
            if (lines.Count == 0)
                return Fail("单据不存在或已处理：" + r["orderNo"]);
            return new { code = "1", msg = "", data = new { records = lines, totalCount = lines.Count } };
        }

        /// <summary>
        /// Posts stock-adjust lines: actualQty (up to the planned qty) of productCode leaves originWl;
        /// a 309 conversion (MC) puts it back as productCodeTarget. The line is then done.
        /// </summary>
        [Route("fg/confirmMoveStoAdjus")]
        private object WhConfirmStoAdjust(Request r)
        {
            foreach (JToken it in (JArray)r.Body)
            {
                JObject line = Find("stoAdjustLines", "stoId", (string)it["stoId"]);
                if (line == null || (string)line["orderStatus"] != "0")
                    return Fail("单据行不存在或已处理：" + it["stoId"]);
                decimal q;
                if (!decimal.TryParse((string)it["actualQty"], out q) || q <= 0 || q > (decimal)line["qty"])
                    return Fail("数量不正确：" + it["actualQty"]);
                if (Stock((string)line["factoryCode"], (string)line["originWl"], (string)line["productCode"]) < q)
                    return Fail("库存不足：" + line["originWl"]);
            }
            foreach (JToken it in (JArray)r.Body)
            {
                JObject line = Find("stoAdjustLines", "stoId", (string)it["stoId"]);
                decimal q = decimal.Parse((string)it["actualQty"]);
                StockAdd((string)line["factoryCode"], (string)line["originWl"], (string)line["productCode"], -q);
                if ((string)line["orderType"] == "MC")
                    StockAdd((string)line["factoryCode"], (string)line["originWl"], (string)line["productCodeTarget"], q);
                line["actualQty"] = q.ToString();
                line["userDefined3"] = it["userDefined3"];
                line["orderStatus"] = "1";
            }
            return Ok("");
        }
    }
}
