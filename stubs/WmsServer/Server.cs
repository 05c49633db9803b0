// Stand-in for the warehouse server (outside code that cannot be had here): an HttpListener on
// 127.0.0.1 that answers the endpoints the handheld client calls under /wmspda/, reading and
// changing an in-memory state seeded from seed.json beside it. Each endpoint is a method marked
// [Route("path")] in one of the partial files of this class.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    [AttributeUsage(AttributeTargets.Method)]
    public class RouteAttribute : Attribute
    {
        public string Path { get; private set; }

        public RouteAttribute(string path)
        {
            Path = path;
        }
    }

    /// <summary>Writes a whole decimal as an integer (25, not 25.0), as a server's numbers come.</summary>
    public class WholeDecimalConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(decimal);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            decimal d = (decimal)value;
            if (d == decimal.Truncate(d))
                writer.WriteValue((long)d);
            else
                writer.WriteValue(d);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override bool CanRead
        {
            get { return false; }
        }
    }

    /// <summary>
    /// One call: the JSON or form body, and the query string.
    /// </summary>
    public class Request
    {
        public JToken Body { get; set; }
        public NameValueCollection Query { get; set; }
        public string Text { get; set; }

        /// <summary>A field of the body object, else of the query string, as text ("" when absent).</summary>
        public string this[string name]
        {
            get
            {
                JObject obj = Body as JObject;
                if (obj != null && obj[name] != null && obj[name].Type != JTokenType.Null)
                    return obj[name].ToString();
                return Query[name] ?? "";
            }
        }
    }

    public partial class Server
    {
        /// <summary>The whole state: the tables of seed.json, changed by the calls.</summary>
        public JObject Db { get; private set; }

        private readonly Dictionary<string, MethodInfo> routes = new Dictionary<string, MethodInfo>();
        private HttpListener listener;

        public Server(string seedFile)
        {
            Db = JObject.Parse(File.ReadAllText(seedFile));
            foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                foreach (RouteAttribute route in method.GetCustomAttributes(typeof(RouteAttribute), false))
                    routes.Add(route.Path, method);
            }
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread thread = new Thread(Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Handle(context);
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            path = path.StartsWith("/wmspda/") ? path.Substring("/wmspda/".Length) : path.TrimStart('/');
            string text;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd();
            object result;
            MethodInfo method;
            if (!routes.TryGetValue(path, out method))
            {
                context.Response.StatusCode = 404;
                result = Fail("no endpoint " + path);
            }
            else
            {
                Request request = new Request { Query = context.Request.QueryString, Text = text, Body = ParseBody(context.Request.ContentType, text) };
                try
                {
                    lock (Db)
                        result = method.Invoke(this, new object[] { request });
                }
                catch (TargetInvocationException ex)
                {
                    result = new { code = "999", msg = ex.InnerException.Message };
                }
            }
            string reply = result as string ?? JsonConvert.SerializeObject(result, new WholeDecimalConverter());
            byte[] data = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = result is string ? "text/xml; charset=utf-8" : "application/json; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        private static JToken ParseBody(string contentType, string text)
        {
            if (string.IsNullOrEmpty(text))
                return new JObject();
            if (contentType != null && contentType.StartsWith("application/x-www-form-urlencoded"))
            {
                NameValueCollection form = HttpUtility.ParseQueryString(text);
                JObject obj = new JObject();
                foreach (string key in form.AllKeys)
                    obj[key] = form[key];
                return obj;
            }
            try
            {
                return JToken.Parse(text);
            }
            catch (JsonException)
            {
                return new JObject();
            }
        }

        /// <summary>The rows of a table of the state.</summary>
        public JArray Table(string name)
        {
            if (Db[name] == null)
                Db[name] = new JArray();
            return (JArray)Db[name];
        }

        /// <summary>The first row of a table whose field has the value, or null.</summary>
        public JObject Find(string table, string field, string value)
        {
            return Table(table).OfType<JObject>().FirstOrDefault(row => (string)row[field] == value);
        }

        public static object Fail(string msg)
        {
            return new { code = "0", msg = msg };
        }

        public static object Ok(string msg)
        {
            return new { code = "1", msg = msg };
        }
    }
}
