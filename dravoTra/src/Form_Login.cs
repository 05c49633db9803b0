/*
 * Runs the login screen of a warehouse client. On load it builds two base addresses from setup.xml
 * and wmsConfig.xml: the web-service root, which it publishes in GlobalParams._Url, and the update
 * address. A login click first runs Update, which compares the local setup.xml version with the
 * server's copy and may end the process. If the process survives, Login posts the credentials to
 * system/login, reads a loginDTO and, depending on its factory flag, opens one of two
 * warehouse-selection dialogs and then a menu form. The fields url, updatePdaUrl, language and
 * hashText are filled by the Load and language handlers and read later, so Load must have run
 * before a login. Closing the form sends a logout for a user whose factory code was set.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.Net;
using System.IO;
using BraviLin;
using dravoTra.model;
using dravoTra.RfWebService;
using Newtonsoft.Json;
namespace dravoTra
{
    public class Form_Login : System.Windows.Forms.Form
    {
        #region components
        private System.Windows.Forms.TextBox txtLoginName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnLogin;
        private TextBox txtPassword;
        private Label lblPassword;
        private Label lblLoginName;
        private Button btn_down;
        private Label version_rf;
        private Label lblLang;
        /// <summary>
        /// Local version text read from scanapply/version in setup.xml during Load and shown in
        /// version_rf.
        /// </summary>
        string version;
        private ComboBox cmbLang;
        private Button btnConfig;
        /// <summary>
        /// WebService/Url text joined directly to scanapply/url, with no port and no separator
        /// added. Update uses it as the base for the server's setup.xml, and the download form
        /// receives it.
        /// </summary>
        string updatePdaUrl;  //pda更新地址
        /// <summary>
        /// Holds "ChineseSimplified", "English" or "Russian" when a known language is chosen. With
        /// any other value Login sends no lang entry and Update shows no prompt.
        /// </summary>
        string language;
        /// <summary>
        /// Message table for this form in the current language, looked up by keys such as message1
        /// in Login. It stays null until SetLanguage runs, so Login depends on Load having reached
        /// that call.
        /// </summary>
        Hashtable hashText;
        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Name of the PlatformID enum value, such as "WinCE" or "Win32NT", compared as a string by
        /// CurrentPath.
        /// </summary>
        private static string platform
        {
            get { return Environment.OSVersion.Platform.ToString(); }
        }

        public Form_Login()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }
        /// <summary>
        /// Cache behind CurrentPath. It keeps the last computed folder and is null until a
        /// recognised platform sets it.
        /// </summary>
        private static string _mCurrentPath;
        /// <summary>
        /// Recomputed on every read for WinCE, Win32NT and Unix. On any other platform it returns
        /// the cached value, which is null if never set. Callers append names such as "\\setup.xml"
        /// to it.
        /// </summary>
        private static string CurrentPath
        {
            get
            {
                if (platform.Equals("WinCE"))
                {
                    // Uses the folder of the running assembly's code base rather than a working
                    // directory.
                    _mCurrentPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase); 
                }
                else if (platform.Equals("Win32NT") || platform.Equals("Unix"))
                {
                    // Uses the process working directory, so the XML files and Update.exe are
                    // found only when the program is started from its own folder.
                    _mCurrentPath = Directory.GetCurrentDirectory();
                }
                return _mCurrentPath;
            }
        }

        private void Form_Login_Load(object sender, System.EventArgs e)
        {
            // If either XML file or any of the selected nodes is missing, the exception is
            // swallowed and the remaining steps, including setting GlobalParams._Url and the
            // version label, are skipped.
            try
            {
                // Control rescaling is applied only on Windows CE devices.
                if (CommonFun.isWinCE())
                {
                    AutoSize autoSize = new AutoSize();
                    autoSize.AutoScaleControl(this);
                }
                // Runs before any file is read, so hashText and the language list are ready even
                // when the configuration files fail to load.
                SetLanguage();
                XmlDocument xmlDocSetup = new XmlDocument();
                xmlDocSetup.Load(CurrentPath + "\\setup.xml");
                this.version = xmlDocSetup.SelectSingleNode("scanapply/version").InnerText.Trim();
                XmlDocument xmlDocConfig = new XmlDocument();
                xmlDocConfig.Load(CurrentPath + "\\wmsConfig.xml");
                // Example: Url "host" and scanapply/url "/pda" give "host/pda".
                this.updatePdaUrl = xmlDocConfig.SelectSingleNode("Config/WebService/Url").InnerText.Trim() + xmlDocSetup.SelectSingleNode("scanapply/url").InnerText.Trim();
                // The url field starts empty, so after this line it equals the WebService Url
                // text. Running Load again would append to the earlier value.
                url = url + xmlDocConfig.SelectSingleNode("Config/WebService/Url").InnerText.Trim();
                // The port is optional. Example: Url "host" and Port "8080" give "host:8080", and
                // the next step makes it "host:8080/wmspda/".
                if (!string.IsNullOrEmpty(xmlDocConfig.SelectSingleNode("Config/WebService/Port").InnerText.Trim()))
                {
                    url += ":" + xmlDocConfig.SelectSingleNode("Config/WebService/Port").InnerText.Trim();
                }
               url = url + "/wmspda/";
                this.version_rf.Text = version;
                // Published globally; Login and other forms build request addresses from this
                // value.
                GlobalParams._Url = url;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter in the user-name box only moves focus to the password box.
        /// </summary>
        private void txtLoginName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtPassword.Focus();
            }
        }

        private void txtPassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnLogin.Focus();
                // Enter in the password box takes the same path as clicking the login button,
                // including the update check.
                this.btnLogin_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// The order matters: Update may kill the process when the versions differ, so Login runs
        /// only when the versions match or the check failed with an error.
        /// </summary>
        private void btnLogin_Click(object sender, System.EventArgs e)
        {
            //更新程序。
            this.Update();
            this.Login();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Terminates the process at once, so the Closed handler and its logout request do not
            // run on this path.
            Process p = Process.GetCurrentProcess();
            p.Kill();
        }

        //此代码表示登录页面一旦关闭，请求下退出user的登录状态
        private void Form_Login_Closed(object sender, EventArgs e)
        {
            // _factoryCode is set only after a warehouse has been chosen in Login, so the logout
            // request is sent only for a user who completed selection.
            if (GlobalParams._factoryCode != null && !GlobalParams._factoryCode.Equals(""))
            {
                try
                {
                    baseUserPara u = new baseUserPara();
                    u.loginName = GlobalParams._loginName;
                    u.remark = GlobalParams._factoryCode;//工厂信息
                    // Sends the login name with the factory code in remark. Any exception is
                    // swallowed, so closing never fails because of the network.
                    iwmsGlobal.rfWebService.logout(u);
                }
                catch (Exception)
                {
                    //do nothing
                }
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
				{
					components.Dispose();
				}
            }
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.btn_down = new System.Windows.Forms.Button();
            this.version_rf = new System.Windows.Forms.Label();
            this.lblLang = new System.Windows.Forms.Label();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.btnConfig = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(94, 80);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(110, 23);
            this.txtLoginName.TabIndex = 8;
            this.txtLoginName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoginName_KeyDown);
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular);
            this.lblVersion.ForeColor = System.Drawing.Color.Red;
            this.lblVersion.Location = new System.Drawing.Point(51, 61);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(79, 16);
            this.lblVersion.Text = "版本：V";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(1, 26);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(236, 35);
            this.lblTitle.Text = "Northwind WMS系统";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(165, 190);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(60, 30);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(90, 190);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(60, 30);
            this.btnLogin.TabIndex = 11;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(94, 115);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(110, 23);
            this.txtPassword.TabIndex = 9;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // lblPassword
            // 
            this.lblPassword.ForeColor = System.Drawing.Color.Black;
            this.lblPassword.Location = new System.Drawing.Point(15, 120);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(73, 14);
            this.lblPassword.Text = "密码";
            // 
            // lblLoginName
            // 
            this.lblLoginName.ForeColor = System.Drawing.Color.Black;
            this.lblLoginName.Location = new System.Drawing.Point(15, 84);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new System.Drawing.Size(73, 14);
            this.lblLoginName.Text = "用户名";
            // 
            // btn_down
            // 
            this.btn_down.Location = new System.Drawing.Point(90, 238);
            this.btn_down.Name = "btn_down";
            this.btn_down.Size = new System.Drawing.Size(60, 30);
            this.btn_down.TabIndex = 31;
            this.btn_down.Text = "更新";
            this.btn_down.Visible = false;
            this.btn_down.Click += new System.EventHandler(this.btn_down_click);
            // 
            // version_rf
            // 
            this.version_rf.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular);
            this.version_rf.ForeColor = System.Drawing.Color.Red;
            this.version_rf.Location = new System.Drawing.Point(121, 61);
            this.version_rf.Name = "version_rf";
            this.version_rf.Size = new System.Drawing.Size(53, 16);
            this.version_rf.Text = "6.5";
            this.version_rf.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLang
            // 
            this.lblLang.Location = new System.Drawing.Point(15, 154);
            this.lblLang.Name = "lblLang";
            this.lblLang.Size = new System.Drawing.Size(73, 20);
            this.lblLang.Text = "语言";
            // 
            // cmbLang
            // 
            this.cmbLang.Location = new System.Drawing.Point(94, 151);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(110, 23);
            this.cmbLang.TabIndex = 38;
            this.cmbLang.SelectedIndexChanged += new System.EventHandler(this.cmbLang_SelectedIndexChanged);
            // 
            // btnConfig
            // 
            this.btnConfig.Location = new System.Drawing.Point(15, 190);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(60, 30);
            this.btnConfig.TabIndex = 45;
            this.btnConfig.Text = "配置";
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // Form_Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.cmbLang);
            this.Controls.Add(this.lblLang);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btn_down);
            this.Controls.Add(this.txtLoginName);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblLoginName);
            this.Controls.Add(this.version_rf);
            this.Controls.Add(this.lblVersion);
            this.Name = "Form_Login";
            this.Text = "登录";
            this.Deactivate += new System.EventHandler(this.Form_Login_Deactivate);
            this.Load += new System.EventHandler(this.Form_Login_Load);
            this.Closed += new System.EventHandler(this.Form_Login_Closed);
            this.Activated += new System.EventHandler(this.Form_Login_Activated);
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// 网站地址
        /// </summary>
        string url = "";


        private void Form_Login_Activated(object sender, EventArgs e)
        {
        }

        private void Form_Login_Deactivate(object sender, EventArgs e)
        {
        }

        //更新
        private void btn_down_click(object sender, System.EventArgs e)
        {
            // Opens the download form modally with the update address built in Load.
            FormDownload _form = new FormDownload(updatePdaUrl);
            _form.ShowDialog();
        }

        /// <summary>
        /// Lists the three language names in fixed order and selects the one matching the stored
        /// default. It then translates this form's controls and loads the message table used by
        /// Login.
        /// </summary>
        private void SetLanguage()
        {
            this.cmbLang.Items.Add("简体中文");
            this.cmbLang.Items.Add("English");
            this.cmbLang.Items.Add("русский язык");
            // If the stored default is none of the three names, no item is selected, but
            // LoadLanguage and ReadMessage still receive that value.
            language = languages.MultiLanguage.GetDefaultLanguage();
            if (language == "ChineseSimplified")
            {
                this.cmbLang.Text = "简体中文";
            }
            else if (language == "English")
            {
                this.cmbLang.Text = "English";
            }
            else if (language == "Russian")
            {
                this.cmbLang.Text = "русский язык";
            }
            // Must precede ReadMessage only in the sense that both use the same language value;
            // hashText is what Login's messages rely on.
            languages.MultiLanguage.LoadLanguage(this);
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
        }

        /// <summary>
        /// Maps the chosen display name to a language key, saves it as the default, reapplies the
        /// texts and reloads hashText. It also stores a query-string suffix in GlobalParams._lang
        /// for other code to append.
        /// </summary>
        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is disabled while the form's texts are reloaded and is re-enabled at the
            // end, whichever branch ran.
            this.cmbLang.Enabled = false;
            if (this.cmbLang.Text == "简体中文")
            {
                language = "ChineseSimplified";
                languages.MultiLanguage.SetDefaultLanguage("ChineseSimplified");
                languages.MultiLanguage.LoadLanguage(this);
                hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
                // The zh_CN, en_US and ru_RU codes used here match the lang values Login sends for
                // the same languages.
                GlobalParams._lang = "?lang=zh_CN";
            }
            else if (this.cmbLang.Text == "English")
            {
                language = "English";
                languages.MultiLanguage.SetDefaultLanguage("English");
                languages.MultiLanguage.LoadLanguage(this);
                hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
                GlobalParams._lang = "?lang=en_US";
            }
            else if (this.cmbLang.Text == "русский язык")
            {
                language = "Russian";
                languages.MultiLanguage.SetDefaultLanguage("Russian");
                languages.MultiLanguage.LoadLanguage(this);
                hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
                GlobalParams._lang = "?lang=ru_RU";
            }
            this.cmbLang.Enabled = true;
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            // Opens the configuration form modally. The address already built by Load is not
            // rebuilt here.
            FormConfig config = new FormConfig();
            config.ShowDialog();
        }

        /// <summary>
        /// 更新程序。
        /// </summary>
        private void Update()
        {
            // Makes sure the temp and msCPKLogs folders exist, then checks for updates only when
            // Update.exe is present beside the program. It downloads the server's setup.xml into
            // temp and compares its version text with the local one. If they differ, the process
            // ends whichever button is pressed, so login can continue only when the versions are
            // equal.
            try
            {
                if (!Directory.Exists(CurrentPath + "/temp")){
                    Directory.CreateDirectory(CurrentPath + "/temp");
                }
                //创建日志目录
                if (!Directory.Exists(CurrentPath + "/msCPKLogs")){
                    Directory.CreateDirectory(CurrentPath + "/msCPKLogs");
                }
                // Without a local Update.exe the version check is skipped entirely and login
                // proceeds.
                if (File.Exists(CurrentPath + "\\Update.exe"))
                {
                    //当前版本
                    XmlDocument xmlDocSetup = new XmlDocument();
                    xmlDocSetup.Load(CurrentPath + "\\setup.xml");
                    string currentUrl = this.updatePdaUrl;
                    string version = xmlDocSetup.SelectSingleNode("scanapply/version").InnerText.Trim();
                    //获取网站上的版本信息
                    HttpWebRequest httprequest = (HttpWebRequest)HttpWebRequest.Create(currentUrl + "/setup.xml");
                    // Requests updatePdaUrl plus "/setup.xml"; for example, "host/pda" becomes
                    // "host/pda/setup.xml".
                    HttpWebResponse httpwrp = (HttpWebResponse)httprequest.GetResponse();
                    try
                    {
                        //保存文件
                        BinaryReader bdr = new BinaryReader(httpwrp.GetResponseStream());
                        long l = httpwrp.ContentLength;
                        // Reads exactly ContentLength bytes. When the server sends no length, the
                        // value is -1, ReadBytes throws, and the catch at the end shows the error
                        // text.
                        byte[] content = bdr.ReadBytes((int)l);
                        bdr.Close();
                        // FileMode.Create overwrites any copy left by an earlier check.
                        FileStream fs = new FileStream(CurrentPath + "/temp/setup.xml", FileMode.Create);
                        BinaryWriter _w = new BinaryWriter(fs);
                        try
                        {
                            _w.Write(content, 0, (int)l);
                        }
                        finally
                        {
                            _w.Close();
                        }
                    }
                    finally
                    {
                        httpwrp.Close();
                    }

                   // Reloading replaces the local document's contents, but the local version
                   // string was already captured in the variable version.
                   xmlDocSetup.Load(CurrentPath + "/temp/setup.xml");

                    // Any difference counts, not only a higher number: a local "6.5" against a
                    // server "6.4" still triggers the prompt.
                    if (xmlDocSetup.SelectSingleNode("scanapply/version").InnerText.Trim() != version)
                    {
                        if (language == "ChineseSimplified")
                        {
                            // OK starts Update.exe and then kills this process. Cancel also kills
                            // it, so the user cannot keep running a mismatched version.
                            if (MessageBox.Show("检测到有新版本,是否更新程序?", "消息框", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                System.Diagnostics.Process.Start(CurrentPath + "/Update.exe", null);
                                System.Diagnostics.Process.GetCurrentProcess().Kill();
                            }
                            else
                            {
                                System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
                                p.Kill();
                            }
                        }
                        // Russian uses the English prompt text. A language outside the three known
                        // values gets no prompt, and login continues despite the version
                        // difference.
                        if (language == "English" || language == "Russian")
                        {
                            if (MessageBox.Show("A new version is detected. Do you want to update the program?", "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                System.Diagnostics.Process.Start(CurrentPath + "/Update.exe", null);
                                System.Diagnostics.Process.GetCurrentProcess().Kill();
                            }
                            else
                            {
                                System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
                                p.Kill();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, such as a network error, missing file or bad XML, is shown with its
                // message, and btnLogin_Click still goes on to Login.
                MessageBox.Show("系统异常："+e.Message);
            }
        }
        /// <summary>
        /// Validates both fields, posts them to the login endpoint and deserializes the reply into
        /// loginDTO. On success it builds one nine-column row per warehouse entry, lets the user
        /// pick one, copies the choice into GlobalParams and iwmsGlobal, then opens a menu form
        /// modally.
        /// </summary>
        private void Login()
        {
            // An empty user name or password shows a translated message and moves focus to the
            // field, without any request.
            if (string.IsNullOrEmpty(txtLoginName.Text))
            {
                MessageBox.Show(hashText["message1"].ToString());
                txtLoginName.Focus();
            }
            else if (string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageBox.Show(hashText["message2"].ToString());
                txtPassword.Focus();
            }
            else
            {
                baseUserPara restV = new baseUserPara();
                restV.loginName = txtLoginName.Text;
                restV.password = txtPassword.Text;
                try
                {
                    // Example: GlobalParams._Url "host:8080/wmspda/" gives
                    // "host:8080/wmspda/system/login".
                    string url = GlobalParams._Url + "system/login";
                    PostJson JsonHelper = new PostJson();
                    // Sends the keys userName, passWord and lang. lang is added only for the three
                    // known languages.
                    Dictionary<String,String> di = new Dictionary<String,String>();
                    di.Add("userName",txtLoginName.Text);
                    di.Add("passWord",txtPassword.Text);
                    if (language == "ChineseSimplified")
                    {
                        di.Add("lang", "zh_CN");
                    }
                    if (language == "English")
                    {
                        di.Add("lang", "en_US");
                    }
                    if (language == "Russian")
                    {
                        di.Add("lang", "ru_RU");
                    }
                   
                    string resultStr = "";
                    resultStr = JsonHelper.httpPost(url,di);
                    loginDTO result = new loginDTO();
                    // An empty or unparsable reply leaves result null or throws, and either case
                    // ends in the generic messageerror1 message below.
                    result = JsonConvert.DeserializeObject<loginDTO>(resultStr);
                    // Code "1" means success. Any other code shows result.msg and returns.
                    if (result.code == "1")
                    {
                        // The factory flag chooses between the Form_selectWL dialog with
                        // FormMainMenu and the industry dialog with FormIndustryMenu.
                        if (result.factory == true)
                        {
                            GlobalParams._Username = txtLoginName.Text;
                            GlobalParams._sapFactoryCode = new List<string>();
                            // Rebuilds the SAP factory code list on each login. A null sapList
                            // throws and ends in the generic error message.
                            foreach (Sap s in result.sapList)
                            {
                                GlobalParams._sapFactoryCode.Add(s.sapFactoryCode);
                            }

                            // A reply with no warehouse entries shows message3 and returns focus
                            // to the password box.
                            if (result.list == null || result.list.Count == 0)
                            {
                                MessageBox.Show(hashText["message3"].ToString());
                                txtPassword.Focus();
                                return;
                            }
                            else if (result.list.Count > 0)
                            {
                                iwmsGlobal.g_Menu.Clear();
                                // Each row puts factoryCode and loginName from the reply, then
                                // eight values from one warehouse entry, in the same order as the
                                // nine header entries.
                                string[][] menus = new string[result.list.Count][];
                                int i = 0;
                                foreach (WareHouseModel w in result.list)
                                {

                                    string[] _data = { result.factoryCode, result.loginName,
                                                                         w.warehouseCode,   w.warehouseName,
                                                                          w.regionCode,      w.regionDesc,
                                                                          w.workareaCode,    w.workareaName,
                                                                          w.warehouseType};
                                    menus[i] = _data;
                                    i++;
                                }
                                // Each header entry is a caption and a number joined by "|", one
                                // per column of the rows. This default is replaced below for the
                                // three known languages.
                                string[] _Header = { "工厂|0", "登录用户|0", 
                                                           "仓库|80", "仓库名称|100", 
                                                           "区域|0", "区域名称|100", 
                                                           "工作区|0","工作区名称|100", "仓库类型|50" };

                                if (language == "ChineseSimplified")
                                {
                                    _Header = new string[] { "工厂|0", "登录用户|0", 
                                                           "仓库|80", "仓库名称|100", 
                                                           "区域|0", "区域名称|100", 
                                                           "工作区|0","工作区名称|100", "仓库类型|50" };
                                }
                                else if (language == "English" || language == "Russian")
                                {
                                    // Russian shares the English captions.
                                    _Header = new string[] { "Factory|0", "LoginName|0", 
                                                           "WH|80", "WH Name|100", 
                                                           "Region|0", "Region Name|100", 
                                                           "Work Area|0","Work Area Name|100", "WH Type|50" };
                                }
                                Form_selectWL f_select = new Form_selectWL(_Header, menus);
                                // Only an OK result stores the selection. Any other result returns
                                // to the login form with nothing stored.
                                if (f_select.ShowDialog() == DialogResult.OK)
                                {
                                    iwmsGlobal.g_userNo = txtLoginName.Text.Trim();
                                    iwmsGlobal.g_userName = txtLoginName.Text.Trim();
                                    iwmsGlobal.g_sign = "";
                                    GlobalParams._Username = txtLoginName.Text.Trim();
                                    GlobalParams._loginName = txtLoginName.Text.Trim();
                                    // backMsg entries are copied by position into the global
                                    // session fields; setting _factoryCode here is what later
                                    // enables the logout on close.
                                    GlobalParams._factoryCode = f_select.backMsg[0];
                                    GlobalParams._factoryName = f_select.backMsg[1];
                                    GlobalParams._warehouseCode = f_select.backMsg[2];
                                    GlobalParams._warehouseName = f_select.backMsg[3];
                                    iwmsGlobal.g_regionCode = f_select.backMsg[4];
                                    iwmsGlobal.g_regionName = f_select.backMsg[5];
                                    GlobalParams._workareaCode = f_select.backMsg[6];
                                    GlobalParams._workareaName = f_select.backMsg[7];
                                    RFMenusDTO model = f_select.RFMenus;
                                    // The main menu receives the selection model, the trimmed
                                    // login name and the whole login reply. It is modal, so the
                                    // login form resumes when it closes.
                                    FormMainMenu mainMenu = new FormMainMenu(model, txtLoginName.Text.Trim(), result);
                                    mainMenu.ShowDialog();
                                }
                            }
                            else
                            {
                                MessageBox.Show(hashText["message4"].ToString());
                            }
                        }
                        else
                        {
                            // Non-factory users follow the same row-building steps but use the
                            // industry selection dialog and menu.
                            GlobalParams._Username = txtLoginName.Text;
                            if (result.list == null || result.list.Count == 0)
                            {
                                // This empty-list message is fixed text, not looked up in
                                // hashText.
                                MessageBox.Show("用户无任何库区权限！");
                                txtPassword.Focus();
                                return;
                            }
                            else if (result.list.Count > 0)
                            {
                                iwmsGlobal.g_Menu.Clear();
                                string[][] menus = new string[result.list.Count][];
                                int i = 0;
                                foreach (WareHouseModel w in result.list)
                                {

                                    string[] _data = { result.factoryCode, result.loginName,
                                                                         w.warehouseCode,   w.warehouseName,
                                                                          w.regionCode,      w.regionDesc,
                                                                          w.workareaCode,    w.workareaName,
                                                                          w.warehouseType};
                                    menus[i] = _data;
                                    i++;
                                }
                                string[] _Header = { "工厂|0", "登录用户|0", 
                                                           "仓库|80", "仓库名称|100", 
                                                           "区域|0", "区域名称|100", 
                                                           "工作区|0","工作区名称|100", "仓库类型|50" };

                                if (language == "ChineseSimplified")
                                {
                                    _Header = new string[] { "工厂|0", "登录用户|0", 
                                                           "仓库|80", "仓库名称|100", 
                                                           "区域|0", "区域名称|100", 
                                                           "工作区|0","工作区名称|100", "仓库类型|50" };
                                }
                                else if (language == "English")
                                {
                                    _Header = new string[] { "工厂|0", "登录用户|0", 
                                                           "WH|80", "WH Name|100", 
                                                           "Region|0", "Region Name|100", 
                                                           "Work Area|0","Work Area Name|100", "WH Type|50" };
                                }
                                // The user id from the reply is stored before the dialog opens, so
                                // it is kept even when selection is cancelled.
                                iwmsGlobal.g_userId = result.userId;
                                Form_selectWL_Industry fselect = new Form_selectWL_Industry(_Header, menus);
                                // The dialog's label text is set directly here, after the dialog
                                // is created and before it is shown.
                                fselect.label1.Text = "请选择登陆区域";
                                if (fselect.ShowDialog() == DialogResult.OK)
                                {
                                    iwmsGlobal.g_userName = txtLoginName.Text.Trim();
                                    iwmsGlobal.g_sign = "";
                                    GlobalParams._Username = txtLoginName.Text.Trim();
                                    GlobalParams._loginName = txtLoginName.Text.Trim();
                                    GlobalParams._factoryCode = fselect.backMsg[0];
                                    GlobalParams._factoryName = fselect.backMsg[1];
                                    GlobalParams._warehouseCode = fselect.backMsg[2];
                                    GlobalParams._warehouseName = fselect.backMsg[3];
                                    iwmsGlobal.g_regionCode = fselect.backMsg[4];
                                    iwmsGlobal.g_regionName = fselect.backMsg[5];
                                    GlobalParams._workareaCode = fselect.backMsg[6];
                                    GlobalParams._workareaName = fselect.backMsg[7];
                                    RFMenusDTO1 model = fselect.RFMenus;
                                    // The industry menu receives only the list part of the
                                    // selection model.
                                    FormIndustryMenu mainMenu = new FormIndustryMenu(model.list);
                                    mainMenu.ShowDialog();
                                }
                            }
                            else
                            {
                                MessageBox.Show(hashText["message4"].ToString());
                            }
                        }
                    }
                    else
                    {
                        // This exact resolver message is prefixed with the translated
                        // messageerror2 text; every other failure message is shown unchanged.
                        if (result.msg == "The remote name could not be resolved")
                        {
                            MessageBox.Show(hashText["messageerror2"].ToString() + ","+result.msg);
                            return;
                        }
                        
                        MessageBox.Show(result.msg);
                        return;
                    }
                }
                catch (Exception)
                {
                    // Any exception during the request, parsing or menu handling is reported only
                    // through the translated messageerror1 text.
                    MessageBox.Show(hashText["messageerror1"].ToString());
                }
            }

        }
    }
}
