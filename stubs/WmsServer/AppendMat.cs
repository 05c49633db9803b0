using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>
    /// Material top-up (补料): supply rows (table appendRows: sapSupplyId, factoryCode, sapFactoryCode,
    /// prdOrder, materialCode, materialDesc, unit, mrpCode, sendSpot, credNo, amount, totalFillAmount,
    /// lockedBy) raised from production-order lines (table appendOrderLines) and filled from storage
    /// bins (table stock), containers (table containers) or virtual stock at the station (table
    /// appendVirtualStock: factoryCode, materialCode, mrpCode, sendSpot, amount).
    /// </summary>
    public partial class Server
    {
        /// <summary>Open supply rows (filled less than requested) that no other user holds; locks them to the caller.</summary>
        [Route("bl/query")]
        private object AppendQuery(Request r)
        {
            JObject b = (JObject)r.Body;
            List<JObject> rows = Table("appendRows").OfType<JObject>().Where(s => (string)s["factoryCode"] == r["factoryCode"]
                && (decimal)s["totalFillAmount"] < (decimal)s["amount"]
                && (((string)s["lockedBy"] ?? "") == "" || (string)s["lockedBy"] == r["loginName"])
                && AppendIn(b["inPrdOrderList"], s["prdOrder"]) && AppendIn(b["inMrpCodeList"], s["mrpCode"])
                && AppendIn(b["materialCodeList"], s["materialCode"]) && AppendIn(b["sendSpotList"], s["sendSpot"])
                && (r["credNo"] == "" || (string)s["credNo"] == r["credNo"])
                && (r["sapFactoryCode"] == "" || (string)s["sapFactoryCode"] == r["sapFactoryCode"])).ToList();
            foreach (JObject s in rows)
                s["lockedBy"] = r["loginName"];
            return new { code = "1", msg = "", list = rows };
        }

        /// <summary>A null (unset) filter list lets every value through.</summary>
        private static bool AppendIn(JToken list, JToken value)
        {
            return list == null || list.Type != JTokenType.Array || list.Any(v => (string)v == (string)value);
        }

        /// <summary>Releases the caller's own locks on the given rows; rows held by others or free stay as they are.</summary>
        [Route("bl/unlock")]
        private object AppendUnlock(Request r)
        {
            foreach (JToken id in (JArray)r.Body["sapSupplyIdList"] ?? new JArray())
            {
                JObject s = Find("appendRows", "sapSupplyId", (string)id);
                if (s != null && (string)s["lockedBy"] == r["loginName"])
                    s["lockedBy"] = null;
            }
            return Ok("");
        }

        /// <summary>Bins of the work area holding the material, with the amount there (bare array), as for picking.</summary>
        [Route("sortscan/queryWlByMatBL")]
        private object AppendLocations(Request r)
        {
            return QueryLocationsByMaterial(r);
        }

        /// <summary>Virtual stock of the material at the station; its location is the station itself.</summary>
        [Route("bl/queryVirtualOrderAmountBl")]
        private object AppendVirtualAmount(Request r)
        {
            JObject v = AppendVirtualRow(r["factoryCode"], r["materialCode"], r["mrpCode"], r["sendSpot"]);
            if (v == null)
                return Fail("无虚拟库存：" + r["materialCode"] + "/" + r["sendSpot"]);
            return new { code = "1", msg = "", data = new { sendSpot = v["sendSpot"], locationCode = v["sendSpot"], amount = v["amount"] } };
        }

        private JObject AppendVirtualRow(string factoryCode, string materialCode, string mrpCode, string sendSpot)
        {
            return Table("appendVirtualStock").OfType<JObject>().FirstOrDefault(v => (string)v["factoryCode"] == factoryCode
                && (string)v["materialCode"] == materialCode && (string)v["mrpCode"] == mrpCode && (string)v["sendSpot"] == sendSpot);
        }

        [Route("bl/u")]
        private object AppendSave(Request r)
        {
            return AppendFill(r, (s, e, qty) =>
            {
                if (qty > Stock(r["factoryCode"], (string)e["wlCode"], (string)s["materialCode"]))
                    return "库位库存不足：" + e["wlCode"];
                StockAdd(r["factoryCode"], (string)e["wlCode"], (string)s["materialCode"], -qty);
                return null;
            });
        }

        [Route("bl/uRussia")]
        private object AppendSaveRussia(Request r)
        {
            return AppendFill(r, (s, e, qty) =>
            {
                JObject c = Table("containers").OfType<JObject>().FirstOrDefault(x => (string)x["barcode"] == (string)e["barcode"] && (string)x["factoryCode"] == r["factoryCode"]);
                if (c == null || (string)c["productCode"] != (string)s["materialCode"])
                    return "容器码无效：" + e["barcode"];
                if (qty > (decimal)c["qty"] - (decimal)(c["cpRef4"] ?? 0))
                    return "容器可用数量不足：" + e["barcode"];
                c["cpRef4"] = (decimal)(c["cpRef4"] ?? 0) + qty;
                return null;
            });
        }

        [Route("bl/u/virtual")]
        private object AppendSaveVirtual(Request r)
        {
            return AppendFill(r, (s, e, qty) =>
            {
                JObject v = AppendVirtualRow(r["factoryCode"], (string)s["materialCode"], (string)s["mrpCode"], (string)e["wlCode"]);
                if (v == null || qty > (decimal)v["amount"])
                    return "虚拟库存不足：" + e["wlCode"];
                v["amount"] = (decimal)v["amount"] - qty;
                return null;
            });
        }

        /// <summary>
        /// The common part of the three saves: the RF password of the returner (operatorPass, else the
        /// caller), then each material's wlList entries taken from their source by take (which
        /// answers an error text or null). The fill may not pass the requested amount. Nothing
        /// changes unless every entry can be taken; the rows are then released.
        /// </summary>
        private object AppendFill(Request r, System.Func<JObject, JObject, decimal, string> take)
        {
            JObject user = Find("users", "loginName", r["operatorPass"] != "" ? r["operatorPass"] : r["loginName"]);
            if (user == null || (string)user["rfPassword"] != r["rfPwd"])
                return Fail("RF密码错误");
            JArray data = (JArray)r.Body["dataList"] ?? new JArray();
            if (data.Count == 0)
                return Fail("没有补料明细");
            JObject before = new JObject();
            foreach (string t in new[] { "appendRows", "stock", "containers", "appendVirtualStock" })
                before[t] = Table(t).DeepClone();
            foreach (JObject m in data)
            {
                JObject s = Find("appendRows", "sapSupplyId", (string)m["sapSupplyId"]);
                if (s == null || (string)s["factoryCode"] != r["factoryCode"])
                    return AppendUndo(before, "补料单不存在：" + m["sapSupplyId"]);
                if ((string)s["lockedBy"] != r["loginName"])
                    return AppendUndo(before, "补料单未锁定或被他人锁定：" + s["materialCode"]);
                decimal fill = 0;
                foreach (JObject e in (JArray)m["wlList"] ?? new JArray())
                {
                    decimal qty;
                    if (!decimal.TryParse((string)e["qty"], out qty) || qty <= 0)
                        return AppendUndo(before, "数量无效：" + e["qty"]);
                    string error = take(s, e, qty);
                    if (error != null)
                        return AppendUndo(before, error);
                    fill += qty;
                }
                if ((decimal)s["totalFillAmount"] + fill > (decimal)s["amount"])
                    return AppendUndo(before, "补料数量超过需求：" + s["materialCode"]);
                s["totalFillAmount"] = (decimal)s["totalFillAmount"] + fill;
                s["lockedBy"] = null;
            }
            return Ok("");
        }

        /// <summary>Puts the tables a save touches back as they were before it was refused.</summary>
        private object AppendUndo(JObject before, string msg)
        {
            foreach (JProperty p in before.Properties())
                Db[p.Name] = p.Value;
            return Fail(msg);
        }

        /// <summary>Production-order lines of the factory that a top-up can be raised for; blank material/order = any.</summary>
        [Route("bl/queryAppendDetail")]
        private object AppendOrderLines(Request r)
        {
            return new { code = "1", msg = "", list = Table("appendOrderLines").Where(l => (string)l["factoryCode"] == r["factoryCode"]
                && (r["materialCode"] == "" || (string)l["materialCode"] == r["materialCode"])
                && (r["prdOrder"] == "" || (string)l["prdOrder"] == r["prdOrder"])).ToList() };
        }

        /// <summary>One new supply row per item (a JSON array), taken from its production-order line, under one new voucher.</summary>
        [Route("bl/createAppendList")]
        private object AppendCreate(Request r)
        {
            JArray items = r.Body as JArray;
            if (items == null || items.Count == 0)
                return Fail("没有补料明细");
            JArray rows = Table("appendRows");
            string credNo = "BL" + (rows.Select(s => (string)s["credNo"]).Distinct().Count() + 1).ToString("D6");
            List<JObject> added = new List<JObject>();
            foreach (JObject item in items)
            {
                JObject line = Find("appendOrderLines", "orderOutId", (string)item["orderOutId"]);
                decimal amount;
                if (line == null || (string)line["factoryCode"] != (string)item["factoryCode"])
                    return Fail("订单行不存在：" + item["prdOrder"] + "/" + item["materialCode"]);
                if (!decimal.TryParse((string)item["amount"], out amount) || amount <= 0)
                    return Fail("数量无效：" + item["amount"]);
                added.Add(new JObject
                {
                    ["sapSupplyId"] = "S" + (rows.Count + added.Count + 1).ToString("D5"), ["factoryCode"] = line["factoryCode"],
                    ["sapFactoryCode"] = line["sapFactoryCode"], ["prdOrder"] = line["prdOrder"], ["materialCode"] = line["materialCode"],
                    ["materialDesc"] = line["materialDesc"], ["unit"] = line["unit"], ["mrpCode"] = line["mrpCode"],
                    ["sendSpot"] = line["sendSpot"], ["credNo"] = credNo, ["amount"] = amount, ["totalFillAmount"] = 0m,
                    ["lockedBy"] = null, ["createBy"] = item["loginName"]
                });
            }
            foreach (JObject s in added)
                rows.Add(s);
            return Ok(credNo);
        }

        /// <summary>The supply rows of a production order with what is still short (read only: takes no lock).</summary>
        [Route("bl/queryDetail")]
        private object AppendDetail(Request r)
        {
            var list = Table("appendRows").Where(s => (string)s["factoryCode"] == r["factoryCode"] && (string)s["prdOrder"] == r["prdOrder"])
                .Select(s => new { materialCode = s["materialCode"], materialDesc = s["materialDesc"], unit = s["unit"], amount = s["amount"],
                    totalFillAmount = s["totalFillAmount"], shortAmount = (decimal)s["amount"] - (decimal)s["totalFillAmount"],
                    sendSpot = s["sendSpot"], credNo = s["credNo"], sapSupplyId = s["sapSupplyId"], prdOrder = s["prdOrder"] }).ToList();
            if (list.Count == 0)
                return Fail("订单无补料记录：" + r["prdOrder"]);
            return new { code = "1", msg = "", list = list };
        }
    }
}
