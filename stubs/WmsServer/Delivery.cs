using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>
    /// DN delivery and PO returns. DN lines (table dnLines) come in three families: "fg" (units of
    /// fgUnits scanned by barcode), "spare" (by quantity from stock, or spareShelfBarcodes units into
    /// boxes of dnSpareBoxes) and "sfg" (quantities taken from containers). Every scan against a DN
    /// is a row of dnScans (order1 = DN, order2 = row item); an undone scan keeps its row with
    /// backScan = true. PO returns: poReturnLines and their records poReturnRecords.
    /// </summary>
    public partial class Server
    {
        private IEnumerable<JObject> DnLines(string factoryCode, string dn, string family)
        {
            return Table("dnLines").OfType<JObject>().Where(l => (string)l["factoryCode"] == factoryCode
                && (string)l["nxOutCode"] == dn && (family == null || (string)l["family"] == family));
        }

        private JObject DnLine(string factoryCode, string dn, string rowItem, string family)
        {
            return DnLines(factoryCode, dn, family).FirstOrDefault(l => (string)l["rowItem"] == rowItem);
        }

        private IEnumerable<JObject> DnScans(string factoryCode, string dn)
        {
            return Table("dnScans").OfType<JObject>().Where(s => (string)s["factoryCode"] == factoryCode
                && (string)s["order1"] == dn && !(bool)s["backScan"]);
        }

        private object DnLinesReply(Request r, string family)
        {
            List<JObject> lines = DnLines(r["factoryCode"], r["nxOutCode"], family).ToList();
            if (lines.Count == 0)
                return Fail("DN不存在：" + r["nxOutCode"]);
            return new { code = "1", msg = "", data = lines };
        }

        private object DnScansReply(Request r, string family, bool failWhenEmpty)
        {
            List<JObject> rows = DnScans(r["factoryCode"], r["order1"]).Where(s => (string)s["family"] == family).ToList();
            if (rows.Count == 0 && failWhenEmpty)
                return Fail("没有发货明细：" + r["order1"]);
            return new { code = "1", msg = "", data = rows };
        }

        /// <summary>A quantity as JSON: whole numbers without a decimal point, as the client shows them.</summary>
        private static JToken DnNum(decimal qty)
        {
            return qty == decimal.Truncate(qty) ? new JValue((long)qty) : new JValue(qty);
        }

        /// <summary>Records a scan on a DN line and raises the line's outAmount by qty.</summary>
        private void DnScanAdd(string loginName, JObject line, string barcode, string locCode, decimal qty, string boxCode)
        {
            Table("dnScans").Add(new JObject
            {
                ["factoryCode"] = line["factoryCode"], ["family"] = line["family"], ["order1"] = line["nxOutCode"],
                ["order2"] = line["rowItem"], ["productCode"] = line["materialCode"], ["productDescZh"] = line["materialDesc"],
                ["barcode"] = barcode, ["locCode"] = locCode, ["qty"] = DnNum(qty), ["boxCode"] = boxCode, ["backScan"] = false,
                ["createdBy"] = loginName, ["createdDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
            });
            line["outAmount"] = DnNum((decimal)line["outAmount"] + qty);
        }

        [Route("fg/findProdInfoByDN")]
        private object DnFindProd(Request r)
        {
            return DnLinesReply(r, "fg");
        }

        [Route("fg/findSpareInfoByDN")]
        private object DnFindSpare(Request r)
        {
            return DnLinesReply(r, "spare");
        }

        [Route("fg/findSfgInfoByDN/russia")]
        private object DnFindSfg(Request r)
        {
            return DnLinesReply(r, "sfg");
        }

        [Route("fg/queryListInfoByDnNo")]
        private object DnListFg(Request r)
        {
            return DnScansReply(r, "fg", true);
        }

        [Route("fg/querySpareListInfoByDnNo")]
        private object DnListSpare(Request r)
        {
            return DnScansReply(r, "spare", true);
        }

        [Route("fg/querySfgListInfoByDnNo/russia")]
        private object DnListSfg(Request r)
        {
            return DnScansReply(r, "sfg", false);
        }

        /// <summary>
        /// An FG unit in stock scanned on a line of the DN: the unit must be of the line's product
        /// and not scanned yet ("2" when already on this DN), the line open and not full.
        /// </summary>
        [Route("fg/scanBarcodeDN")]
        private object DnScanFg(Request r)
        {
            JObject line = DnLine(r["factoryCode"], r["order3"], r["orderItem"], "fg");
            if (line == null)
                return Fail("DN行不存在：" + r["order3"] + "/" + r["orderItem"]);
            if ((bool)line["posted"])
                return Fail("该行已过账：" + r["orderItem"]);
            JObject scan = Table("dnScans").OfType<JObject>().FirstOrDefault(s => (string)s["barcode"] == r["barcode"] && !(bool)s["backScan"]);
            if (scan != null)
            {
                if ((string)scan["order1"] == r["order3"])
                    return new { code = "2", msg = "条码已扫描：" + r["barcode"] };
                return Fail("条码已在其他DN扫描：" + scan["order1"]);
            }
            JObject unit = Table("fgUnits").OfType<JObject>().FirstOrDefault(u => (string)u["barcode"] == r["barcode"] && (string)u["factoryCode"] == r["factoryCode"]);
            if (unit == null || (string)unit["status"] != "in")
                return Fail("条码不在库：" + r["barcode"]);
            if ((string)unit["productCode"] != (string)line["materialCode"] || r["productCode"] != (string)line["materialCode"])
                return Fail("条码成品不符：" + unit["productCode"]);
            if ((decimal)line["outAmount"] >= (decimal)line["orderAmount"])
                return Fail("该行已扫描完成：" + r["orderItem"]);
            DnScanAdd(r["loginName"], line, r["barcode"], (string)unit["locCode"], 1, null);
            unit["status"] = "out";
            return Ok("");
        }

        /// <summary>The Thai scan: the same rules, but a unit already on the DN is refused (no undo prompt there).</summary>
        [Route("fg/scanBarcodeDN/tha")]
        private object DnScanFgThai(Request r)
        {
            object reply = DnScanFg(r);
            JObject result = JObject.FromObject(reply);
            return (string)result["code"] == "2" ? Fail((string)result["msg"]) : reply;
        }

        /// <summary>Undoes the latest scan of a barcode on a DN (FG unit, spare unit or SFG container) while its line is not posted.</summary>
        [Route("fg/scanBarcodeDN/del")]
        private object DnScanDel(Request r)
        {
            JObject scan = DnScans(r["factoryCode"], r["order3"]).LastOrDefault(s => (string)s["barcode"] == r["barCode"] && r["barCode"] != "");
            if (scan == null)
                return Fail("条码未在该DN扫描：" + r["barCode"]);
            JObject line = DnLine(r["factoryCode"], (string)scan["order1"], (string)scan["order2"], (string)scan["family"]);
            if ((bool)line["posted"])
                return Fail("该行已过账：" + line["rowItem"]);
            scan["backScan"] = true;
            line["outAmount"] = DnNum((decimal)line["outAmount"] - (decimal)scan["qty"]);
            if ((string)scan["family"] == "sfg")
            {
                JObject sn = Table("containers").OfType<JObject>().First(c => (string)c["barcode"] == r["barCode"] && (string)c["factoryCode"] == r["factoryCode"]);
                sn["qty"] = DnNum((decimal)sn["qty"] + (decimal)scan["qty"]);
            }
            else if ((string)scan["family"] == "fg")
                Table("fgUnits").OfType<JObject>().First(u => (string)u["barcode"] == r["barCode"] && (string)u["factoryCode"] == r["factoryCode"])["status"] = "in";
            return Ok("");
        }

        /// <summary>The DN's scanned total and the count of undone scans.</summary>
        [Route("fg/queryAmountByDn")]
        private object DnAmount(Request r)
        {
            List<JObject> lines = DnLines(r["factoryCode"], r["nxOutCode"], null).ToList();
            if (lines.Count == 0)
                return Fail("DN不存在：" + r["nxOutCode"]);
            int back = Table("dnScans").OfType<JObject>().Count(s => (string)s["factoryCode"] == r["factoryCode"] && (string)s["order1"] == r["nxOutCode"] && (bool)s["backScan"]);
            return new
            {
                code = "1", msg = "", data = new
                {
                    nxOutCode = r["nxOutCode"], orderAmount = lines.Sum(l => (decimal)l["orderAmount"]).ToString(),
                    outAmount = lines.Sum(l => (decimal)l["outAmount"]).ToString(), backScanAmount = back.ToString()
                }
            };
        }

        /// <summary>Goods issue of one FG line (its scanned units left stock when scanned): a part-scanned line may be posted, an empty one not; a posted line takes no more scans or undos.</summary>
        [Route("fg/dnPosting")]
        private object DnPosting(Request r)
        {
            JObject line = DnLine(r["factoryCode"], r["nxOutCode"], r["rowItem"], "fg");
            if (line == null || (string)line["materialCode"] != r["materialCode"])
                return Fail("DN行不存在：" + r["nxOutCode"] + "/" + r["rowItem"]);
            if ((bool)line["posted"])
                return Fail("该行已过账：" + r["rowItem"]);
            if ((decimal)line["outAmount"] <= 0)
                return Fail("该行没有扫描数据：" + r["rowItem"]);
            line["posted"] = true;
            return Ok("");
        }

        /// <summary>Ships a quantity of a spare-part line from a location's stock.</summary>
        [Route("fg/confirmSpareDeliver")]
        private object DnSpareDeliver(Request r)
        {
            JObject line = DnLine(r["factoryCode"], r["nxOutCode"], r["rowItem"], "spare");
            if (line == null || (string)line["materialCode"] != r["materialCode"])
                return Fail("DN行不存在：" + r["nxOutCode"] + "/" + r["rowItem"]);
            decimal qty;
            if (!decimal.TryParse(r["qty"], out qty) || qty <= 0)
                return Fail("数量错误：" + r["qty"]);
            if ((decimal)line["outAmount"] + qty > (decimal)line["orderAmount"])
                return Fail("超出DN数量：" + line["orderAmount"]);
            if (Stock(r["factoryCode"], r["locCode"], r["materialCode"]) < qty)
                return Fail("库位库存不足：" + r["locCode"]);
            StockAdd(r["factoryCode"], r["locCode"], r["materialCode"], -qty);
            DnScanAdd(r["loginName"], line, "", r["locCode"], qty, null);
            return Ok("");
        }

        [Route("sparePart/scanBox")]
        private object DnSpareBox(Request r)
        {
            JObject box = Table("dnSpareBoxes").OfType<JObject>().FirstOrDefault(b => (string)b["barcode"] == r["barcode"] && (string)b["factoryCode"] == r["factoryCode"]);
            if (box == null)
                return Fail("箱号不存在：" + r["barcode"]);
            return new { code = "1", msg = "", data = new { barcode = box["barcode"] } };
        }

        /// <summary>A spare unit (spareShelfBarcodes) of the line's material, not yet on a DN, issued on a spare DN line into a box.</summary>
        [Route("fg/sparepart/sale/scan")]
        private object DnSpareScan(Request r)
        {
            JObject line = DnLine(r["factoryCode"], r["nxOutCode"], r["rowItem"], "spare");
            if (line == null)
                return Fail("DN行不存在：" + r["nxOutCode"] + "/" + r["rowItem"]);
            if (!Table("dnSpareBoxes").OfType<JObject>().Any(b => (string)b["barcode"] == r["boxCode"] && (string)b["factoryCode"] == r["factoryCode"]))
                return Fail("箱号不存在：" + r["boxCode"]);
            JObject unit = Table("spareShelfBarcodes").OfType<JObject>().FirstOrDefault(u => (string)u["barcode"] == r["barcode"] && (string)u["factoryCode"] == r["factoryCode"]);
            if (unit == null)
                return Fail("条码不存在：" + r["barcode"]);
            if (Table("dnScans").OfType<JObject>().Any(x => (string)x["barcode"] == r["barcode"] && !(bool)x["backScan"]))
                return Fail("条码已扫描：" + r["barcode"]);
            if ((string)unit["productCode"] != (string)line["materialCode"])
                return Fail("条码物料不符：" + unit["productCode"]);
            if ((decimal)line["outAmount"] >= (decimal)line["orderAmount"])
                return Fail("该行已出库完成：" + r["rowItem"]);
            DnScanAdd(r["loginName"], line, r["barcode"], (string)unit["locCode"], 1, r["boxCode"]);
            return Ok("");
        }

        /// <summary>
        /// Ships SFG from containers: every row's container must hold the line's material and, over
        /// all rows, enough available quantity; no line may go past its order amount.
        /// </summary>
        [Route("fg/confirmSfgDeliver/russia")]
        private object DnSfgDeliver(Request r)
        {
            JArray rows = r.Body as JArray;
            if (rows == null || rows.Count == 0)
                return Fail("没有发货数据");
            Dictionary<JObject, decimal> taken = new Dictionary<JObject, decimal>(), added = new Dictionary<JObject, decimal>();
            foreach (JObject row in rows)
            {
                JObject line = DnLine((string)row["factoryCode"], (string)row["nxOutCode"], (string)row["rowItem"], "sfg");
                if (line == null || (string)line["materialCode"] != (string)row["materialCode"])
                    return Fail("DN行不存在：" + row["nxOutCode"] + "/" + row["rowItem"]);
                JObject sn = Table("containers").OfType<JObject>().FirstOrDefault(c => (string)c["barcode"] == (string)row["barcode"] && (string)c["factoryCode"] == (string)row["factoryCode"]);
                if (sn == null || (string)sn["productCode"] != (string)line["materialCode"])
                    return Fail("容器物料不符：" + row["barcode"]);
                decimal qty;
                if (!decimal.TryParse((string)row["qty"], out qty) || qty <= 0)
                    return Fail("数量错误：" + row["qty"]);
                taken[sn] = (taken.ContainsKey(sn) ? taken[sn] : 0) + qty;
                added[line] = (added.ContainsKey(line) ? added[line] : 0) + qty;
                if (taken[sn] > (decimal)sn["qty"] - ((decimal?)sn["cpRef4"] ?? 0))
                    return Fail("容器可用数量不足：" + row["barcode"]);
                if ((decimal)line["outAmount"] + added[line] > (decimal)line["orderAmount"])
                    return Fail("超出DN数量：" + row["rowItem"]);
            }
            foreach (JObject row in rows)
            {
                JObject sn = taken.Keys.First(c => (string)c["barcode"] == (string)row["barcode"]);
                sn["qty"] = DnNum((decimal)sn["qty"] - decimal.Parse((string)row["qty"]));
                DnScanAdd((string)row["loginName"], DnLine((string)row["factoryCode"], (string)row["nxOutCode"], (string)row["rowItem"], "sfg"), (string)row["barcode"], (string)sn["locCode"], decimal.Parse((string)row["qty"]), null);
            }
            return Ok("");
        }

        /// <summary>The lines of a PO open for return, with the amount returned so far.</summary>
        [Route("material/poReturn/queryOrder")]
        private object PoReturnQuery(Request r)
        {
            List<JObject> lines = Table("poReturnLines").OfType<JObject>().Where(l => (string)l["factoryCode"] == r["factoryCode"] && (string)l["poNo"] == r["poNo"]).ToList();
            if (lines.Count == 0)
                return Fail("PO不存在：" + r["poNo"]);
            return new { code = "1", msg = "", data = lines };
        }

        [Route("material/poReturn/info")]
        private object PoReturnInfo(Request r)
        {
            List<JObject> rows = Table("poReturnRecords").OfType<JObject>().Where(l => (string)l["factoryCode"] == r["factoryCode"] && (string)l["poNo"] == r["poNo"]).ToList();
            if (rows.Count == 0)
                return Fail("没有退货记录：" + r["poNo"]);
            return new { code = "1", msg = "", data = rows };
        }

        /// <summary>
        /// Returns material of PO lines out of containers: each row's container must hold the line's
        /// material with enough available quantity over all rows, and no line may be returned past
        /// its PO amount. Takes the amounts off the containers, adds them to the lines and records them.
        /// </summary>
        [Route("material/poReturn/materialCompleteTwo")]
        private object PoReturnComplete(Request r)
        {
            JArray rows = r.Body as JArray;
            if (rows == null || rows.Count == 0)
                return Fail("没有退货数据");
            Dictionary<JObject, decimal> taken = new Dictionary<JObject, decimal>(), added = new Dictionary<JObject, decimal>();
            foreach (JObject row in rows)
            {
                JObject line = Table("poReturnLines").OfType<JObject>().FirstOrDefault(l => (string)l["factoryCode"] == (string)row["factoryCode"]
                    && (string)l["poNo"] == (string)row["poNo"] && (string)l["poLine"] == (string)row["poLine"]);
                if (line == null || (string)line["materialCode"] != (string)row["materialCode"])
                    return Fail("PO行不存在：" + row["poNo"] + "/" + row["poLine"]);
                JObject sn = Table("containers").OfType<JObject>().FirstOrDefault(c => (string)c["barcode"] == (string)row["barcode"] && (string)c["factoryCode"] == (string)row["factoryCode"]);
                if (sn == null || (string)sn["productCode"] != (string)line["materialCode"])
                    return Fail("容器物料不符：" + row["barcode"]);
                decimal qty;
                if (!decimal.TryParse((string)row["nowAmount"], out qty) || qty <= 0)
                    return Fail("数量错误：" + row["nowAmount"]);
                taken[sn] = (taken.ContainsKey(sn) ? taken[sn] : 0) + qty;
                added[line] = (added.ContainsKey(line) ? added[line] : 0) + qty;
                if (taken[sn] > (decimal)sn["qty"] - ((decimal?)sn["cpRef4"] ?? 0))
                    return Fail("容器可用数量不足：" + row["barcode"]);
                if (decimal.Parse((string)line["receiptAmount"]) + added[line] > (decimal)line["poAmount"])
                    return Fail("超出PO数量：" + row["poLine"]);
            }
            foreach (JObject row in rows)
            {
                decimal qty = decimal.Parse((string)row["nowAmount"]);
                JObject sn = taken.Keys.First(c => (string)c["barcode"] == (string)row["barcode"]);
                JObject line = added.Keys.First(l => (string)l["poNo"] == (string)row["poNo"] && (string)l["poLine"] == (string)row["poLine"]);
                sn["qty"] = DnNum((decimal)sn["qty"] - qty);
                line["receiptAmount"] = (decimal.Parse((string)line["receiptAmount"]) + qty).ToString();
                Table("poReturnRecords").Add(new JObject
                {
                    ["factoryCode"] = line["factoryCode"], ["poNo"] = line["poNo"], ["poLine"] = line["poLine"], ["materialCode"] = line["materialCode"],
                    ["materialDesc"] = line["materialDesc"], ["amount"] = DnNum(qty), ["supplyCode"] = line["supplyCode"], ["poType"] = line["poType"],
                    ["wlCode"] = row["wlCode"], ["sn"] = row["barcode"], ["createBy"] = row["loginName"]
                });
            }
            return Ok("");
        }
    }
}
