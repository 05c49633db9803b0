using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BraviLin;
using WmsServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dravoTra.Tests
{
    /// <summary>
    /// A server stand-in of its own on a free port for each test, the program's settings beside the
    /// test assembly, and a recorder that answers the modal dialogs a screen opens.
    /// </summary>
    public class Harness : IDisposable
    {
        public Server Server { get; private set; }
        public int Port { get; private set; }

        public Harness()
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(Harness).Assembly.Location));
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            File.WriteAllText("wmsConfig.xml", File.ReadAllText("wmsConfig.xml.orig").Replace("<Port>8090</Port>", "<Port>" + Port + "</Port>"));
            File.Copy("setup.xml.orig", "setup.xml", true);
            Server = new Server("seed.json");
            Server.Start(Port);
            GlobalParams._Url = "http://127.0.0.1:" + Port + "/wmspda/";
            GlobalParams._lang = "?lang=zh_CN";
        }

        /// <summary>The globals Form_Login sets for a factory user who chose an area (index in the user's areas).</summary>
        public void Login(string loginName, int area)
        {
            Newtonsoft.Json.Linq.JObject user = Server.Find("users", "loginName", loginName);
            Newtonsoft.Json.Linq.JToken a = user["areas"][area];
            GlobalParams._Username = GlobalParams._loginName = iwmsGlobal.g_userName = loginName;
            GlobalParams._factoryCode = (string)user["factoryCode"];
            GlobalParams._sapFactoryCode = user["sapList"].Select(s => (string)s).ToList();
            GlobalParams._warehouseCode = (string)a["warehouseCode"];
            GlobalParams._warehouseName = (string)a["warehouseName"];
            iwmsGlobal.g_regionCode = (string)a["regionCode"];
            iwmsGlobal.g_regionName = (string)a["regionDesc"];
            GlobalParams._workareaCode = (string)a["workareaCode"];
            GlobalParams._workareaName = (string)a["workareaName"];
        }

        /// <summary>
        /// Runs act; each message box it opens is recorded and closed, each other modal form that
        /// opens is handed to onForm (posted, so that the dialogs it opens are answered too).
        /// Returns the texts of the message boxes. When runs nest (a Run inside onForm), the innermost
        /// one answers.
        /// </summary>
        public static List<string> Run(Action act, Action<Form> onForm = null, Action<Form> onMessage = null)
        {
            List<string> messages = new List<string>();
            List<string> outer = active;
            active = messages;
            Exception failure = null;
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                if (active != messages)
                    return;
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || !form.Modal || !seen.Add(form))
                        continue;
                    dialogs.Add(form);
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(MessageText(form));
                        if (onMessage != null)
                            onMessage(form);
                        form.Close();
                    }
                    else if (onForm != null)
                        form.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                onForm(form);
                            }
                            catch (Exception ex)
                            {
                                failure = failure ?? ex;
                                form.Close();
                            }
                        });
                }
            };
            timer.Start();
            try
            {
                act();
                for (int i = 0; i < 3; i++)
                    Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
                active = outer;
            }
            if (failure != null)
                throw new Exception("in a dialog: " + failure.Message, failure);
            return messages;
        }

        private static List<string> active;

        /// <summary>The dialogs of this test, disposed at its end (a dialog's finalizer crashes Mono at exit).</summary>
        private static readonly List<Form> dialogs = new List<Form>();

        public static string MessageText(Form box)
        {
            for (Type t = box.GetType(); t != typeof(Form); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (f.FieldType == typeof(string) && (string)f.GetValue(box) != box.Text)
                        return (string)f.GetValue(box);
                }
            }
            return box.Text;
        }

        /// <summary>The control of a form by its designer name.</summary>
        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Calls a form's private handler, as its control's event would.</summary>
        public static void Fire(object form, string handler, EventArgs e = null)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Concat(dialogs).ToList())
                form.Dispose();
            dialogs.Clear();
            Server.Stop();
        }
    }
}
