/*
 * Serves login, work-area menus, the SOAP logout and the update file from the in-memory state.
 * Login and menu look the user up in the users table by loginName. Menu then picks the entry of
 * that user's areas that matches both codes and returns the menus list that the entry's menu field
 * names.
 */
using System.Linq;
using System.Xml;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>Login, menus of a work area, the SOAP logout and the update file.</summary>
    public partial class Server
    {
        [Route("system/login")]
        private object Login(Request r)
        {
            JObject user = Find("users", "loginName", r["userName"]);
            if (user == null || (string)user["password"] != r["passWord"])
                return Fail(r["lang"] == "zh_CN" ? "用户名或密码错误" : "Wrong user name or password");
            return new
            {
                code = "1",
                msg = "",
                userId = user["userId"],
                loginName = user["loginName"],
                userName = user["userName"],
                factory = user["factory"],
                factoryCode = user["factoryCode"],
                list = user["areas"],
                sapList = user["sapList"].Select(s => new { factoryCode = user["factoryCode"], sapFactoryCode = s })
            };
        }

        /// <summary>The menus of the chosen work area: data as a tree, list as its top-level entries.</summary>
        [Route("system/menu")]
        private object Menu(Request r)
        {
            JObject user = Find("users", "loginName", r["loginName"]);
            JToken area = user == null ? null : user["areas"].FirstOrDefault(a =>
                (string)a["warehouseCode"] == r["warehouseCode"] && (string)a["workareaCode"] == r["workareaCode"]);
            if (area == null)
                return Fail("no menus for this work area");
            JArray menus = (JArray)Db["menus"][(string)area["menu"]];
            return new
            {
                code = "1",
                data = menus,
                list = menus.Select(m => new { engResourceName = m["engResourceName"], href = m["href"] })
            };
        }

        /// <summary>SOAP logout of RfWebServiceImplService: records who logged out.</summary>
        [Route("RfWebService")]
        private object Logout(Request r)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(r.Text);
            XmlNode param = doc.GetElementsByTagName("param")[0];
            Table("logouts").Add(new JObject
            {
                ["loginName"] = param["loginName"] == null ? "" : param["loginName"].InnerText,
                ["remark"] = param["remark"] == null ? "" : param["remark"].InnerText
            });
            return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<logoutResponse xmlns=\"http://cosmo.ixridex.com/\"/></soap:Body></soap:Envelope>";
        }

        /// <summary>The setup.xml of the newest program version, read by the update check.</summary>
        [Route("update/setup.xml")]
        private object UpdateSetup(Request r)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><scanapply><version>" + Db["update"]["version"]
                + "</version><url>" + Db["update"]["url"] + "</url></scanapply>";
        }
    }
}
