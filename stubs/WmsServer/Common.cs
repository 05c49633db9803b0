using System.Linq;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>
    /// What many screens share: locations, stock per location and material, containers, users'
    /// RF passwords, and the move orders (fg/listByOrder, fg/confirmMove) of raw material (type "1",
    /// Warehouse.cs) and finished goods (other types, FinishedGoods.cs).
    /// </summary>
    public partial class Server
    {
        /// <summary>Locations of the factory in a work area (and send spot when given), as a bare array.</summary>
        [Route("fg/queryByFactoryCodeAndWorkAreaCode")]
        private object QueryLocations(Request r)
        {
            return Table("locations").Where(l => (string)l["factoryCode"] == r["factoryCode"]
                && (r["workArea"] == "" || (string)l["workArea"] == r["workArea"])
                && (r["sendSpot"] == "" || (string)l["sendSpot"] == r["sendSpot"])).ToList();
        }

        /// <summary>All locations of the factory (GET, factoryCode in the query).</summary>
        [Route("fg/getMdLocationFgAll")]
        private object QueryLocationsAll(Request r)
        {
            return new { code = "1", msg = "", data = Table("locations").Where(l => (string)l["factoryCode"] == r["factoryCode"]) };
        }

        /// <summary>Locations of the work area holding stock of a material, with the amount there, as a bare array.</summary>
        [Route("sortscan/queryWlByMat")]
        private object QueryLocationsByMaterial(Request r)
        {
            return Table("locations").Where(l => (string)l["factoryCode"] == r["factoryCode"] && (string)l["workArea"] == r["workArea"])
                .Select(l => new { locationCode = l["locationCode"], sendSpot = l["sendSpot"], amount = Stock(r["factoryCode"], (string)l["locationCode"], r["materialCode"]) })
                .Where(l => l.amount > 0).ToList();
        }

        /// <summary>A container (barcode) of the factory; productCode and locCode, when sent, must match it.</summary>
        [Route("bl/getOdsRawStorageSnNew")]
        private object QueryContainer(Request r)
        {
            JObject sn = Table("containers").OfType<JObject>().FirstOrDefault(c =>
                (string)c["barcode"] == r["barcode"] && (string)c["factoryCode"] == r["factoryCode"]);
            if (sn == null)
                return Fail("条码不存在：" + r["barcode"]);
            // A container already handed over from the SFG line (fg/confirmMove/russia, orderType "5")
            // answers "2", on which the SFG handover screen offers to withdraw it.
            if (Table("fgMoves").Any(m => (string)m["barCode"] == r["barcode"] && (string)m["orderType"] == "5"))
                return new { code = "2", msg = "条码已交接：" + r["barcode"] };
            if (r["productCode"] != "" && (string)sn["productCode"] != r["productCode"])
                return Fail("条码物料不符：" + sn["productCode"]);
            if (r["locCode"] != "" && (string)sn["locCode"] != r["locCode"])
                return Fail("条码库位不符：" + sn["locCode"]);
            return new { code = "1", msg = "", data = sn };
        }

        /// <summary>Checks a user's RF password (confirmations by another person).</summary>
        [Route("auth/pwd/check")]
        private object CheckRfPassword(Request r)
        {
            JObject user = Find("users", "loginName", r["loginName"]);
            if (user == null || (string)user["rfPassword"] != r["rfPwd"])
                return Fail("RF密码错误");
            return Ok("");
        }

        [Route("auth/userinfo")]
        private object UserInfo(Request r)
        {
            JObject user = Find("users", "loginName", r["loginName"]);
            if (user == null)
                return Fail("用户不存在：" + r["loginName"]);
            return new { code = "1", msg = "", list = new[] { new { loginName = user["loginName"], factoryCode = user["factoryCode"] } } };
        }

        /// <summary>The lines of a move order (order3 + orderType: YK transfer, BF scrap, LY cost centre...).</summary>
        [Route("fg/listByOrder")]
        private object ListByOrder(Request r)
        {
            var lines = Table("moveOrderLines").Where(l => (string)l["order3"] == r["order3"]
                && (string)l["orderType"] == r["orderType"] && (string)l["factoryCode"] == r["factoryCode"]).ToList();
            if (lines.Count == 0)
                return Fail("单据不存在：" + r["order3"]);
            return new { code = "1", msg = "", data = new { records = lines, page = 1, rows = lines.Count, total = lines.Count } };
        }

        [Route("fg/confirmMove")]
        private object ConfirmMove(Request r)
        {
            return IsRawMove(r) ? ConfirmMoveRaw(r, false) : ConfirmMoveFg(r, false);
        }

        [Route("fg/confirmMove/russia")]
        private object ConfirmMoveRussia(Request r)
        {
            return IsRawMove(r) ? ConfirmMoveRaw(r, true) : ConfirmMoveFg(r, true);
        }

        /// <summary>The handheld's raw-material moves carry type "1"; finished goods "0" or "2".</summary>
        private static bool IsRawMove(Request r)
        {
            JArray items = r.Body as JArray;
            return items != null && items.Count > 0 && (string)items[0]["type"] == "1";
        }

        /// <summary>Stock of a material in a location.</summary>
        public decimal Stock(string factoryCode, string locCode, string productCode)
        {
            JObject row = StockRow(factoryCode, locCode, productCode);
            return row == null ? 0 : (decimal)row["qty"];
        }

        /// <summary>Adds (or, negative, takes) stock of a material in a location.</summary>
        public void StockAdd(string factoryCode, string locCode, string productCode, decimal qty)
        {
            JObject row = StockRow(factoryCode, locCode, productCode);
            if (row == null)
            {
                row = new JObject { ["factoryCode"] = factoryCode, ["locCode"] = locCode, ["productCode"] = productCode, ["qty"] = 0m };
                Table("stock").Add(row);
            }
            row["qty"] = (decimal)row["qty"] + qty;
        }

        private JObject StockRow(string factoryCode, string locCode, string productCode)
        {
            return Table("stock").OfType<JObject>().FirstOrDefault(s => (string)s["factoryCode"] == factoryCode
                && (string)s["locCode"] == locCode && (string)s["productCode"] == productCode);
        }
    }
}
