using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>
    /// Finished and semi-finished goods: offline inbound, transfer, scrap, cost centre, SFG handover, SFG SO.
    /// Tables: fgProducts (product, its FG locations), fgOffline (units made but not yet in stock),
    /// fgUnits (FG units in stock: barcode, productCode, locCode, status "in"/"out"), containers (SFG
    /// containers, shared), sfgLines (SFG line locations), fgMoveBatches (move batch codes), fgMoves
    /// (the move journal), moveOrderLines (BF scrap / LY cost-centre lines, shared) and
    /// fgClosedOrderLines (lines of closed orders).
    /// </summary>
    public partial class Server
    {
        /// <summary>A unit made offline: refused when unknown or already in stock.</summary>
        [Route("product/finished/show-info")]
        private object FgShowInfo(Request r)
        {
            JObject made = Find("fgOffline", "barcode", r["barcode"]);
            if (made == null)
                return Fail("条码不存在：" + r["barcode"]);
            if (FgInStock(r["barcode"]))
                return Fail("条码已入库：" + r["barcode"]);
            return new { code = "1", msg = "", data = made };
        }

        [Route("product/finished/show-info/russia")]
        private object FgShowInfoRussia(Request r)
        {
            return FgShowInfo(r);
        }

        /// <summary>Puts the listed FG units into stock, each at its locCode (a location of the factory).</summary>
        [Route("product/finished/batch-offline")]
        private object FgBatchOffline(Request r)
        {
            string error = FgCheckOffline(r, false);
            if (error != null)
                return Fail(error);
            foreach (JObject item in r.Body)
            {
                Table("fgUnits").Add(new JObject
                {
                    ["factoryCode"] = item["factoryCode"], ["barcode"] = item["barcode"], ["productCode"] = item["productCode"],
                    ["productDescZh"] = item["productDesc"], ["locCode"] = item["locCode"], ["qty"] = 1, ["actualQty"] = 1,
                    ["custCode"] = Find("fgOffline", "barcode", (string)item["barcode"])["custCode"], ["status"] = "in"
                });
            }
            return Ok("");
        }

        /// <summary>Puts the listed SFG containers into stock at locCode, whose send spot must be the product's.</summary>
        [Route("product/finished/batch-offline/russia")]
        private object FgBatchOfflineRussia(Request r)
        {
            string error = FgCheckOffline(r, true);
            if (error != null)
                return Fail(error);
            foreach (JObject item in r.Body)
            {
                Table("containers").Add(new JObject
                {
                    ["factoryCode"] = item["factoryCode"], ["barcode"] = item["barcode"], ["productCode"] = item["productCode"],
                    ["productDescZh"] = item["productDesc"], ["locCode"] = item["locCode"], ["qty"] = item["qty"],
                    ["cpRef4"] = "0", ["sendSpot"] = Find("fgOffline", "barcode", (string)item["barcode"])["sendSpot"]
                });
            }
            return Ok("");
        }

        /// <summary>Why a batch of offline items cannot go into stock, or null.</summary>
        private string FgCheckOffline(Request r, bool sfg)
        {
            JArray items = r.Body as JArray;
            if (items == null || items.Count == 0)
                return "没有要入库的条码";
            HashSet<string> seen = new HashSet<string>();
            foreach (JObject item in items)
            {
                string barcode = (string)item["barcode"];
                JObject made = Find("fgOffline", "barcode", barcode);
                if (made == null)
                    return "条码不存在：" + barcode;
                if (FgInStock(barcode) || !seen.Add(barcode))
                    return "条码已入库：" + barcode;
                JObject loc = Table("locations").OfType<JObject>().FirstOrDefault(l =>
                    (string)l["factoryCode"] == (string)item["factoryCode"] && (string)l["locationCode"] == (string)item["locCode"]);
                if (loc == null)
                    return "库位不存在：" + item["locCode"];
                if (sfg && (string)loc["sendSpot"] != (string)made["sendSpot"])
                    return "库位配送点不符：" + item["locCode"];
            }
            return null;
        }

        private bool FgInStock(string barcode)
        {
            return Find("fgUnits", "barcode", barcode) != null || Find("containers", "barcode", barcode) != null;
        }

        /// <summary>The locations a product is stored in.</summary>
        [Route("fg/getMdLocationProd")]
        private object FgLocationsOfProduct(Request r)
        {
            JObject product = Find("fgProducts", "productCode", r["prodCode"]);
            if (product == null)
                return Fail("产品不存在：" + r["prodCode"]);
            return new { code = "1", msg = "", data = product["locations"].Select(l => new { locationCode = l, factoryCode = r["factoryCode"] }) };
        }

        /// <summary>SFG line locations of the factory (GET).</summary>
        [Route("fg/getMdLocationSfgLine")]
        private object FgSfgLineLocations(Request r)
        {
            return new { code = "1", msg = "", data = Table("sfgLines").Where(l => (string)l["factoryCode"] == r["factoryCode"]) };
        }

        [Route("fg/getCpMoveBatchNo")]
        private object FgNewMoveBatch(Request r)
        {
            return FgNewBatch(r, "CPYK");
        }

        [Route("fg/getSfgMoveBatchNo")]
        private object FgNewSfgMoveBatch(Request r)
        {
            return FgNewBatch(r, "SFGYK");
        }

        /// <summary>A new unique move batch code of the kind (prefix).</summary>
        private object FgNewBatch(Request r, string prefix)
        {
            string code;
            int n = Table("fgMoveBatches").Count;
            do
                code = prefix + DateTime.Now.ToString("yyyyMMdd") + (++n).ToString("000");
            while (Find("fgMoveBatches", "code", code) != null);
            Table("fgMoveBatches").Add(new JObject { ["code"] = code, ["loginName"] = r["loginName"] });
            return new { code = "1", msg = "", data = code };
        }

        /// <summary>The journal rows of a batch or order, one per moved unit.</summary>
        [Route("fg/queryListByMoveCode")]
        private object FgMovesOf(Request r)
        {
            return new { code = "1", msg = "", data = FgJournal(r) };
        }

        /// <summary>The journal rows of a move batch grouped per material, proNum = units moved.</summary>
        [Route("fg/queryGroupListByMoveCode")]
        private object FgMoveGroupsOf(Request r)
        {
            if (Find("fgMoveBatches", "code", r["proMoveCode"]) == null)
                return Fail("移库码不存在：" + r["proMoveCode"]);
            return new
            {
                code = "1", msg = "",
                data = FgJournal(r).GroupBy(m => (string)m["materialCode"]).Select(g => new
                {
                    proMoveCode = r["proMoveCode"], materialCode = g.Key, materialDesc = g.First()["materialDesc"], proNum = g.Count().ToString()
                })
            };
        }

        private List<JObject> FgJournal(Request r)
        {
            return Table("fgMoves").OfType<JObject>().Where(m => (string)m["proMoveCode"] == r["proMoveCode"]
                && (string)m["factoryCode"] == r["factoryCode"]).ToList();
        }

        /// <summary>
        /// An FG unit in stock for a move: "2" when already moved in batch/order order1; else it must be
        /// in stock and match productCode and locCode when sent.
        /// </summary>
        [Route("fg/getMaterialByCode")]
        private object FgUnitForMove(Request r)
        {
            JObject unit = Table("fgUnits").OfType<JObject>().FirstOrDefault(u =>
                (string)u["barcode"] == r["barcode"] && (string)u["factoryCode"] == r["factoryCode"]);
            if (unit == null)
                return Fail("条码不存在：" + r["barcode"]);
            if (r["order1"] != "" && Table("fgMoves").Any(m => (string)m["proMoveCode"] == r["order1"] && (string)m["barCode"] == r["barcode"]))
                return new { code = "2", msg = "条码已扫描：" + r["barcode"] };
            if ((string)unit["status"] != "in")
                return Fail("条码不在库：" + r["barcode"]);
            if (r["productCode"] != "" && (string)unit["productCode"] != r["productCode"])
                return Fail("条码物料不符：" + unit["productCode"]);
            if (r["locCode"] != "" && (string)unit["locCode"] != r["locCode"])
                return Fail("条码库位不符：" + unit["locCode"]);
            return new { code = "1", msg = "", data = new { records = new[] { unit }, page = 1, rows = 1 } };
        }

        /// <summary>
        /// fg/confirmMove(/russia) of finished (type "0", fgUnits) or semi-finished (type "2", containers)
        /// units: each must be at originWl; transfers (orderType 0, 5) need a known batch in userDefined4,
        /// scrap / cost-centre moves (1, 2) an open line of order3 with room left, whose actualQty grows
        /// and whose units leave the stock. Each move is journalled under the batch or order.
        /// </summary>
        private object ConfirmMoveFg(Request r, bool russia)
        {
            foreach (JObject item in r.Body)
            {
                string barcode = (string)item["barcode"], orderType = (string)item["orderType"];
                bool sfg = (string)item["type"] == "2", order = orderType == "1" || orderType == "2";
                JObject unit = Table(sfg ? "containers" : "fgUnits").OfType<JObject>().FirstOrDefault(u =>
                    (string)u["barcode"] == barcode && (string)u["factoryCode"] == (string)item["factoryCode"]);
                if (unit == null || (!sfg && (string)unit["status"] != "in"))
                    return Fail("条码不在库：" + barcode);
                if ((string)unit["locCode"] != (string)item["originWl"])
                    return Fail("条码库位不符：" + unit["locCode"]);
                if (string.IsNullOrEmpty((string)item["aimWl"]))
                    return Fail("目标库位不能为空");
                string code = order ? (string)item["order3"] : (string)item["userDefined4"];
                JObject line = Table("moveOrderLines").OfType<JObject>().FirstOrDefault(l => (string)l["order3"] == code
                    && (string)l["orderType"] == (orderType == "1" ? "BF" : "LY") && (string)l["productCode"] == (string)unit["productCode"]);
                if (order && line == null)
                    return Fail("单据没有该物料：" + unit["productCode"]);
                if (order && (int)line["actualQty"] >= (int)line["qty"])
                    return Fail("该物料已扫描完成：" + unit["productCode"]);
                if (!order && Find("fgMoveBatches", "code", code) == null)
                    return Fail("移库码不存在：" + code);
                if (Table("fgMoves").Any(m => (string)m["proMoveCode"] == code && (string)m["barCode"] == barcode))
                    return Fail("条码已扫描：" + barcode);
                if (order)
                {
                    line["actualQty"] = (int)line["actualQty"] + 1;
                    unit["status"] = "out";
                }
                Table("fgMoves").Add(new JObject
                {
                    ["factoryCode"] = item["factoryCode"], ["proMoveCode"] = code, ["orderType"] = orderType,
                    ["materialCode"] = unit["productCode"], ["materialDesc"] = unit["productDescZh"], ["barCode"] = barcode,
                    ["wlFromCode"] = unit["locCode"], ["wlToCode"] = item["aimWl"], ["keepBy"] = item["keepBy"], ["fileNo"] = item["fileNo"],
                    ["moveTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ["proNum"] = "1"
                });
                unit["locCode"] = item["aimWl"];
            }
            return new { code = "1", msg = "", data = "" };
        }

        /// <summary>
        /// Undoes the move of barCode in batch/order order3 booked with orderType: the unit goes back to
        /// its source location (and into stock), the order line's actualQty drops, the journal row goes.
        /// </summary>
        [Route("fg/scanBarcodeStock/del")]
        private object FgUndoMove(Request r)
        {
            JObject move = Table("fgMoves").OfType<JObject>().FirstOrDefault(m => (string)m["proMoveCode"] == r["order3"]
                && (string)m["barCode"] == r["barCode"] && (string)m["orderType"] == r["orderType"] && (string)m["factoryCode"] == r["factoryCode"]);
            if (move == null)
                return Fail("条码未在该单据中扫描：" + r["barCode"]);
            JObject unit = Find(r["orderType"] == "5" ? "containers" : "fgUnits", "barcode", r["barCode"]);
            if (r["orderType"] == "1" || r["orderType"] == "2")
            {
                JObject line = Table("moveOrderLines").OfType<JObject>().FirstOrDefault(l => (string)l["order3"] == r["order3"]
                    && (string)l["productCode"] == (string)move["materialCode"]);
                if (line == null)
                    return Fail("单据已关闭：" + r["order3"]);
                line["actualQty"] = (int)line["actualQty"] - 1;
                unit["status"] = "in";
            }
            unit["locCode"] = move["wlFromCode"];
            move.Remove();
            return Ok("");
        }

        /// <summary>Closes a scrap / cost-centre order whose lines are all fully scanned: its lines leave moveOrderLines.</summary>
        [Route("fg/closeHandOrder")]
        private object FgCloseOrder(Request r)
        {
            List<JObject> lines = Table("moveOrderLines").OfType<JObject>().Where(l => (string)l["order3"] == r["proMoveCode"]
                && (string)l["factoryCode"] == r["factoryCode"] && ((string)l["orderType"] == "BF" || (string)l["orderType"] == "LY")).ToList();
            if (lines.Count == 0)
                return Fail("单据不存在：" + r["proMoveCode"]);
            JObject open = lines.FirstOrDefault(l => (int)l["actualQty"] != (int)l["qty"]);
            if (open != null)
                return Fail("单据未扫描完成：" + open["productCode"]);
            foreach (JObject line in lines)
            {
                line.Remove();
                Table("fgClosedOrderLines").Add(line);
            }
            return Ok("");
        }
    }
}
