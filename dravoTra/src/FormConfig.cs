using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BraviLin;

namespace dravoTra
{
    /// <summary>
    /// 配置：修改 wmsConfig.xml 中的服务器地址（Url）与端口（Port），保存后本次运行即生效
    /// </summary>
    public class FormConfig : Form
    {
        private Label lblUrl;
        private TextBox txtUrl;
        private Label lblPort;
        private TextBox txtPort;
        private Button btnSave;
        private Button btnBack;
        private string language;
        private Hashtable hashText;

        public FormConfig()
        {
            this.InitializeComponent();
        }

        private static string ConfigFile
        {
            get { return Path.Combine(Program.CurrentPath, "wmsConfig.xml"); }
        }

        private void InitializeComponent()
        {
            this.lblUrl = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblUrl
            //
            this.lblUrl.Location = new System.Drawing.Point(10, 30);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(218, 20);
            this.lblUrl.Text = "服务器地址";
            //
            // txtUrl
            //
            this.txtUrl.Location = new System.Drawing.Point(10, 52);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(218, 23);
            this.txtUrl.TabIndex = 1;
            //
            // lblPort
            //
            this.lblPort.Location = new System.Drawing.Point(10, 90);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(218, 20);
            this.lblPort.Text = "端口";
            //
            // txtPort
            //
            this.txtPort.Location = new System.Drawing.Point(10, 112);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 23);
            this.txtPort.TabIndex = 2;
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(30, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 30);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnBack
            //
            this.btnBack.Location = new System.Drawing.Point(136, 190);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(72, 30);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            //
            // FormConfig
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.lblUrl);
            this.Name = "FormConfig";
            this.Text = "配置";
            this.Load += new System.EventHandler(this.FormConfig_Load);
            this.ResumeLayout(false);
        }

        private void FormConfig_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            try
            {
                XmlDocument xmlDocConfig = new XmlDocument();
                xmlDocConfig.Load(ConfigFile);
                txtUrl.Text = xmlDocConfig.SelectSingleNode("Config/WebService/Url").InnerText.Trim();
                txtPort.Text = xmlDocConfig.SelectSingleNode("Config/WebService/Port").InnerText.Trim();
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 保存：写入 wmsConfig.xml，并按登录页的规则重算 GlobalParams._Url
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                XmlDocument xmlDocConfig = new XmlDocument();
                xmlDocConfig.Load(ConfigFile);
                xmlDocConfig.SelectSingleNode("Config/WebService/Url").InnerText = txtUrl.Text.Trim();
                xmlDocConfig.SelectSingleNode("Config/WebService/Port").InnerText = txtPort.Text.Trim();
                xmlDocConfig.Save(ConfigFile);
                GlobalParams._Url = txtUrl.Text.Trim() + (txtPort.Text.Trim() != "" ? ":" + txtPort.Text.Trim() : "") + "/wmspda/";
                MessageBox.Show(hashText["message1"].ToString());
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
