using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>
    /// Production-line handover (sumscan), virtual handover (virtual) and picking (sortscan) on the
    /// production-order lines of table prdOrderLines (key orderOutId; amount = demand,
    /// totalMoAmount = picked, totalHvAmount = handed over, lockedBy, virtual). Virtual stock is
    /// table virtualStock (sapFactoryCode, materialCode, mrpCode, sendSpot, amount); handovers and
    /// pick records are written to handovers and pickRecords.
    /// </summary>
    public partial class Server
    {
        [Route("sumscan/query/orderno")]
        private object HoQueryOrderNo(Request r)
        {
            return HoReply(HoFind(r, false).Where(l => HoD(l["totalMoAmount"]) > HoD(l["totalHvAmount"])));
        }

        [Route("sumscan/query/ordoutlist")]
        private object HoQueryOrdOutList(Request r)
        {
            return HoReply(HoPairs(r, false).Where(l => HoD(l["totalMoAmount"]) > HoD(l["totalHvAmount"])));
        }

        /// <summary>The lines of the ids summed per material (and station, work position, unit), those with something to hand over.</summary>
        [Route("sumscan/query/hzlist")]
        private object HoQueryHzList(Request r)
        {
            return HoReply(HoGroups(r.Body["orderOutIdList"]).Where(g => HoD(g["totalMoAmount"]) > HoD(g["totalHvAmount"])));
        }

        /// <summary>Locks the lines for the user; refused when another user holds one.</summary>
        [Route("sumscan/lock")]
        private object HoLock(Request r)
        {
            List<JObject> lines = HoByIds(r.Body["orderOutIdList"]);
            JObject held = lines.FirstOrDefault(l => HoLockedByOther(l, r));
            if (held != null)
                return Fail("订单 " + held["prdOrder"] + " 物料 " + held["materialCode"] + " 已被 " + held["lockedBy"] + " 锁定");
            foreach (JObject l in lines)
                l["lockedBy"] = r["loginName"];
            return Ok("");
        }

        /// <summary>Releases the user's own locks; lines not locked by the user are left as they are.</summary>
        [Route("sumscan/unlock")]
        private object HoUnlock(Request r)
        {
            foreach (JObject l in HoByIds(r.Body["orderOutIdList"]).Where(l => (string)l["lockedBy"] == r["loginName"]))
                l["lockedBy"] = "";
            return Ok("");
        }

        /// <summary>Hands over line by line: each hvAmount at most picked minus handed over, on lines the giver has locked.</summary>
        [Route("sumscan/u/order")]
        private object HoSaveOrder(Request r)
        {
            JArray items = r.Body["orderOutIdAmountList"] as JArray ?? new JArray();
            string error = HoCheckReceiver(r) ?? (items.Count == 0 ? "没有交接明细" : null);
            foreach (JToken i in items)
            {
                JObject l = HoLine((string)i["orderOutId"]);
                if (error != null)
                    break;
                if (l == null || (bool?)l["virtual"] == true)
                    error = "出库单不存在：" + i["orderOutId"];
                else if ((string)l["lockedBy"] != r["loginName"])
                    error = "请先锁定订单 " + l["prdOrder"] + " 物料 " + l["materialCode"];
                else if (HoD(i["hvAmount"]) <= 0 || HoD(i["hvAmount"]) > HoD(l["totalMoAmount"]) - HoD(l["totalHvAmount"]))
                    error = "订单 " + l["prdOrder"] + " 物料 " + l["materialCode"] + " 交接数量超出可交接数量";
            }
            if (error != null)
                return Fail(error);
            foreach (JToken i in items)
                HoHandOver(HoLine((string)i["orderOutId"]), HoD(i["hvAmount"]), r);
            return Ok("");
        }

        /// <summary>Hands over per material: each group's hvAmount is spread over its lines among the ids, oldest first.</summary>
        [Route("sumscan/u/hzlist")]
        private object HoSaveHzList(Request r)
        {
            JArray items = r.Body["dataList"] as JArray ?? new JArray();
            string error = HoCheckReceiver(r) ?? (items.Count == 0 ? "没有交接明细" : null);
            foreach (JToken i in items)
            {
                List<JObject> lines = HoByIds(r.Body["includeOrderOutIdList"]).Where(l => HoKey(l) == HoKey(i)).ToList();
                JObject held = lines.FirstOrDefault(l => HoLockedByOther(l, r));
                if (error != null)
                    break;
                if (held != null)
                    error = "订单 " + held["prdOrder"] + " 物料 " + held["materialCode"] + " 已被 " + held["lockedBy"] + " 锁定";
                else if (HoD(i["hvAmount"]) <= 0 || HoD(i["hvAmount"]) > lines.Sum(l => HoD(l["totalMoAmount"]) - HoD(l["totalHvAmount"])))
                    error = "物料 " + i["materialCode"] + " 交接数量超出可交接数量";
            }
            if (error != null)
                return Fail(error);
            foreach (JToken i in items)
            {
                decimal rest = HoD(i["hvAmount"]);
                foreach (JObject l in HoByIds(r.Body["includeOrderOutIdList"]).Where(l => HoKey(l) == HoKey(i)))
                {
                    decimal take = Math.Min(rest, HoD(l["totalMoAmount"]) - HoD(l["totalHvAmount"]));
                    if (take > 0)
                        HoHandOver(l, take, r);
                    rest -= Math.Max(take, 0);
                }
            }
            return Ok("");
        }

        [Route("virtual/query/orderno")]
        private object HoVirtualOrderNo(Request r)
        {
            return HoReply(HoFind(r, true).Where(l => HoD(l["amount"]) > HoD(l["totalMoAmount"])));
        }

        /// <summary>The virtual lines with the virtual stock of their material at their station (virtualAmount).</summary>
        [Route("virtual/query/ordoutlist")]
        private object HoVirtualOrdOutList(Request r)
        {
            return HoReply(HoPairs(r, true).Where(l => HoD(l["amount"]) > HoD(l["totalMoAmount"])).Select(l =>
            {
                JObject c = (JObject)l.DeepClone();
                c["virtualAmount"] = HoNum(HoVirtualStock(l) == null ? 0 : HoD(HoVirtualStock(l)["amount"]));
                return c;
            }));
        }

        /// <summary>"1" when the virtual stock of the material at the station covers the amount.</summary>
        [Route("virtual/check/amount")]
        private object HoVirtualCheck(Request r)
        {
            JObject s = HoVirtualStock(r.Body);
            decimal stock = s == null ? 0 : HoD(s["amount"]);
            return HoD(r["amount"]) <= stock ? Ok("") : Fail("虚拟库存不足：" + stock);
        }

        /// <summary>Hands over from virtual stock: hvAmount at most demand minus picked and within the stock; counts as picked and handed over.</summary>
        [Route("virtual/u/hzlist")]
        private object HoVirtualSave(Request r)
        {
            JArray items = r.Body["dataList"] as JArray ?? new JArray();
            string error = HoCheckReceiver(r) ?? (items.Count == 0 ? "没有交接明细" : null);
            foreach (JToken i in items)
            {
                JObject l = HoLine((string)i["orderOutId"]);
                if (error != null)
                    break;
                if (l == null || (bool?)l["virtual"] != true)
                    error = "出库单不存在：" + i["orderOutId"];
                else if (HoD(i["hvAmount"]) <= 0 || HoD(i["hvAmount"]) > HoD(l["amount"]) - HoD(l["totalMoAmount"]))
                    error = "订单 " + l["prdOrder"] + " 物料 " + l["materialCode"] + " 交接数量超出需求";
                else if (items.Where(o => HoVirtualStock(HoLine((string)o["orderOutId"])) == HoVirtualStock(l)).Sum(o => HoD(o["hvAmount"]))
                    > (HoVirtualStock(l) == null ? 0 : HoD(HoVirtualStock(l)["amount"])))
                    error = "物料 " + l["materialCode"] + " 虚拟库存不足";
            }
            if (error != null)
                return Fail(error);
            foreach (JToken i in items)
            {
                JObject l = HoLine((string)i["orderOutId"]);
                JObject s = HoVirtualStock(l);
                s["amount"] = HoNum(HoD(s["amount"]) - HoD(i["hvAmount"]));
                l["totalMoAmount"] = HoNum(HoD(l["totalMoAmount"]) + HoD(i["hvAmount"]));
                HoHandOver(l, HoD(i["hvAmount"]), r);
            }
            return Ok("");
        }

        /// <summary>Lines still to be picked (demand above picked).</summary>
        [Route("sortscan/query/prdorder")]
        private object HoQueryPrdOrder(Request r)
        {
            return HoReply(HoFind(r, false).Where(l => HoD(l["amount"]) > HoD(l["totalMoAmount"])));
        }

        /// <summary>The chosen lines summed per material (and station, work position, unit).</summary>
        [Route("sortscan/query/aggregate/list")]
        private object HoAggregateList(Request r)
        {
            return HoReply(HoGroups(r.Body["orderOutIdList"]));
        }

        [Route("sortscan/save/aggregate")]
        private object HoSavePick(Request r)
        {
            return HoPick(r, false);
        }

        [Route("sortscan/save/aggregate/russia")]
        private object HoSavePickRussia(Request r)
        {
            return HoPick(r, true);
        }

        /// <summary>The pick records of a production order.</summary>
        [Route("sortscan/getJhListSn")]
        private object HoPickRecords(Request r)
        {
            List<JObject> list = Table("pickRecords").OfType<JObject>().Where(p => (string)p["prdOrder"] == r["prdOrder"]).ToList();
            return list.Count == 0 ? Fail("没有拣配记录：" + r["prdOrder"]) : new { code = "1", msg = "", list = list };
        }

        /// <summary>
        /// Takes each wlList qty off its bin (StockAdd) or, russia, off its container (cpRef4), then
        /// spreads it over the material's lines among includeOrderOutIdList, oldest first, into
        /// totalMoAmount (an over-pick goes to the last line) and writes one pick record a part.
        /// </summary>
        private object HoPick(Request r, bool russia)
        {
            JToken g = (r.Body["dataList"] as JArray ?? new JArray()).FirstOrDefault();
            JArray wl = g == null ? null : g["wlList"] as JArray;
            if (wl == null || wl.Count == 0)
                return Fail("没有拣配明细");
            List<JObject> lines = HoByIds(r.Body["includeOrderOutIdList"]).Where(l => HoKey(l) == HoKey(g)).ToList();
            string factory = r["factoryCode"], material = (string)g["materialCode"];
            if (lines.Count == 0)
                return Fail("出库单不存在：" + material);
            foreach (var source in wl.GroupBy(w => (string)w[russia ? "barcode" : "wlCode"]))
            {
                decimal qty = source.Sum(w => HoD(w["qty"]));
                JObject c = Table("containers").OfType<JObject>().FirstOrDefault(o => (string)o["barcode"] == source.Key && (string)o["factoryCode"] == factory);
                if (source.Any(w => HoD(w["qty"]) <= 0))
                    return Fail("拣配数量必须大于0");
                if (russia && (c == null || (string)c["productCode"] != material))
                    return Fail("容器不存在或物料不符：" + source.Key);
                if (russia ? qty > HoD(c["qty"]) - HoD(c["cpRef4"]) : qty > Stock(factory, source.Key, material))
                    return Fail((russia ? "容器" : "库位") + " " + source.Key + " 库存不足");
            }
            foreach (JToken w in wl)
            {
                decimal qty = HoD(w["qty"]);
                JObject c = Table("containers").OfType<JObject>().FirstOrDefault(o => (string)o["barcode"] == (string)w["barcode"] && (string)o["factoryCode"] == factory);
                JObject bin = Table("locations").OfType<JObject>().FirstOrDefault(o => (string)o["locationCode"] == (string)w["wlCode"] && (string)o["factoryCode"] == factory);
                if (russia)
                    c["cpRef4"] = HoNum(HoD(c["cpRef4"]) + qty);
                else
                    StockAdd(factory, (string)w["wlCode"], material, -qty);
                for (int i = 0; i < lines.Count && qty > 0; i++)
                {
                    decimal take = i == lines.Count - 1 ? qty : Math.Min(qty, Math.Max(0, HoD(lines[i]["amount"]) - HoD(lines[i]["totalMoAmount"])));
                    if (take == 0)
                        continue;
                    lines[i]["totalMoAmount"] = HoNum(HoD(lines[i]["totalMoAmount"]) + take);
                    qty -= take;
                    Table("pickRecords").Add(new JObject
                    {
                        ["factoryCode"] = factory, ["prdOrder"] = lines[i]["prdOrder"], ["materialCode"] = material,
                        ["materialDesc"] = lines[i]["materialDesc"], ["unit"] = lines[i]["unit"], ["amount"] = lines[i]["amount"],
                        ["operatorAmount"] = HoNum(take), ["originLocation"] = russia ? w["sapCode"] : (bin == null ? null : bin["sendSpot"]),
                        ["destinationLocation"] = lines[i]["sendSpot"], ["wlCode"] = w["wlCode"],
                        ["userDefined1"] = russia ? w["barcode"] : "", ["loginName"] = r["loginName"]
                    });
                }
            }
            return Ok("");
        }

        /// <summary>Lines of the query screens' filters: MRP, order range (blank = open), plant, materials, date.</summary>
        private List<JObject> HoFind(Request r, bool isVirtual)
        {
            // The handover screens send mrpScope/orderNoStart/orderNoEnd/requestTime, picking
            // mrpCodeRegion/prdOrderFrom/prdOrderTo/requireDateRegion; each sends one of a pair.
            string mrp = r["mrpScope"] + r["mrpCodeRegion"], from = r["orderNoStart"] + r["prdOrderFrom"];
            string to = r["orderNoEnd"] + r["prdOrderTo"], date = r["requestTime"] + r["requireDateRegion"];
            JArray materials = r.Body["materialCodeList"] as JArray;
            return Table("prdOrderLines").OfType<JObject>().Where(l => ((bool?)l["virtual"] ?? false) == isVirtual
                && (string)l["factoryCode"] == r["factoryCode"]
                && (mrp == "" || (string)l["mrpCode"] == mrp)
                && (from == "" || string.CompareOrdinal((string)l["prdOrder"], from) >= 0)
                && (to == "" || string.CompareOrdinal((string)l["prdOrder"], to) <= 0)
                && (r["sapFactoryCode"] == "" || (string)l["sapFactoryCode"] == r["sapFactoryCode"])
                && (materials == null || materials.Count == 0 || materials.Any(m => (string)m == (string)l["materialCode"]))
                && (date == "" || (string)l["requireDate"] == date)).ToList();
        }

        /// <summary>The lines of the query whose (prdOrder, materialCode) is a pair of orderNoList/materialCodeList.</summary>
        private List<JObject> HoPairs(Request r, bool isVirtual)
        {
            List<string> orders = (r.Body["orderNoList"] as JArray ?? new JArray()).Select(o => (string)o).ToList();
            List<string> materials = (r.Body["materialCodeList"] as JArray ?? new JArray()).Select(o => (string)o).ToList();
            return HoFind(r, isVirtual).Where(l => Enumerable.Range(0, Math.Min(orders.Count, materials.Count))
                .Any(i => orders[i] == (string)l["prdOrder"] && materials[i] == (string)l["materialCode"])).ToList();
        }

        /// <summary>Lines of the ids, oldest (requireDate, orderOutId) first.</summary>
        private List<JObject> HoByIds(JToken ids)
        {
            List<string> list = (ids as JArray ?? new JArray()).Select(i => (string)i).ToList();
            return Table("prdOrderLines").OfType<JObject>().Where(l => list.Contains((string)l["orderOutId"]))
                .OrderBy(l => (string)l["requireDate"]).ThenBy(l => (string)l["orderOutId"]).ToList();
        }

        private List<JObject> HoGroups(JToken ids)
        {
            return HoByIds(ids).GroupBy(HoKey).Select(g =>
            {
                JObject sum = (JObject)g.First().DeepClone();
                foreach (string f in new[] { "amount", "totalMoAmount", "totalHvAmount", "currentAmount" })
                    sum[f] = HoNum(g.Sum(l => HoD(l[f])));
                return sum;
            }).ToList();
        }

        private static string HoKey(JToken o)
        {
            return o["materialCode"] + "|" + o["sendSpot"] + "|" + o["wkposCode"] + "|" + o["unit"];
        }

        private JObject HoLine(string orderOutId)
        {
            return Find("prdOrderLines", "orderOutId", orderOutId);
        }

        private JObject HoVirtualStock(JToken o)
        {
            return Table("virtualStock").OfType<JObject>().FirstOrDefault(s => (string)s["sapFactoryCode"] == (string)o["sapFactoryCode"]
                && (string)s["materialCode"] == (string)o["materialCode"] && (string)s["mrpCode"] == (string)o["mrpCode"] && (string)s["sendSpot"] == (string)o["sendSpot"]);
        }

        /// <summary>The receiver (operatorPass) must be another known user; null when so.</summary>
        private string HoCheckReceiver(Request r)
        {
            if (r["operatorPass"] == "" || r["operatorPass"] == r["loginName"])
                return "接收人不能为空或为本人";
            return Find("users", "loginName", r["operatorPass"]) == null ? "接收人不存在：" + r["operatorPass"] : null;
        }

        private static bool HoLockedByOther(JObject line, Request r)
        {
            string by = (string)line["lockedBy"] ?? "";
            return by != "" && by != r["loginName"];
        }

        private void HoHandOver(JObject line, decimal hvAmount, Request r)
        {
            line["totalHvAmount"] = HoNum(HoD(line["totalHvAmount"]) + hvAmount);
            Table("handovers").Add(new JObject
            {
                ["orderOutId"] = line["orderOutId"], ["prdOrder"] = line["prdOrder"], ["materialCode"] = line["materialCode"],
                ["hvAmount"] = HoNum(hvAmount), ["loginName"] = r["loginName"], ["operatorPass"] = r["operatorPass"], ["virtual"] = line["virtual"]
            });
        }

        private static object HoReply(IEnumerable<JObject> rows)
        {
            List<JObject> list = rows.ToList();
            return list.Count == 0 ? Fail("没有符合条件的数据") : new { code = "1", msg = "", list = list };
        }

        /// <summary>A quantity sent as number or text; missing or blank is 0.</summary>
        private static decimal HoD(JToken t)
        {
            decimal d;
            return t != null && decimal.TryParse(t.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>Whole quantities are kept as integers, so the screens show 60, not 60.0.</summary>
        private static JToken HoNum(decimal d)
        {
            return d == Math.Truncate(d) ? new JValue((long)d) : new JValue(d);
        }
    }
}
