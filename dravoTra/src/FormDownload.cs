using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BraviLin;

namespace dravoTra
{
    /// <summary>
    /// 手动更新：取服务器上的 setup.xml 存为 temp/setup.xml，显示本地与服务器版本，版本不同时运行 Update.exe
    /// </summary>
    public class FormDownload : Form
    {
        private Label lblVersion;
        private Label version_local;
        private Label lblNewVersion;
        private Label version_remote;
        private Button btnUpdate;
        private Button btnBack;
        private string updatePdaUrl;  //pda更新地址
        private string language;
        private Hashtable hashText;

        public FormDownload(string updatePdaUrl)
        {
            this.InitializeComponent();
            this.updatePdaUrl = updatePdaUrl;
        }

        private void InitializeComponent()
        {
            this.lblVersion = new System.Windows.Forms.Label();
            this.version_local = new System.Windows.Forms.Label();
            this.lblNewVersion = new System.Windows.Forms.Label();
            this.version_remote = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblVersion
            //
            this.lblVersion.Location = new System.Drawing.Point(10, 40);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(100, 20);
            this.lblVersion.Text = "当前版本";
            //
            // version_local
            //
            this.version_local.ForeColor = System.Drawing.Color.Red;
            this.version_local.Location = new System.Drawing.Point(120, 40);
            this.version_local.Name = "version_local";
            this.version_local.Size = new System.Drawing.Size(108, 20);
            //
            // lblNewVersion
            //
            this.lblNewVersion.Location = new System.Drawing.Point(10, 80);
            this.lblNewVersion.Name = "lblNewVersion";
            this.lblNewVersion.Size = new System.Drawing.Size(100, 20);
            this.lblNewVersion.Text = "最新版本";
            //
            // version_remote
            //
            this.version_remote.ForeColor = System.Drawing.Color.Red;
            this.version_remote.Location = new System.Drawing.Point(120, 80);
            this.version_remote.Name = "version_remote";
            this.version_remote.Size = new System.Drawing.Size(108, 20);
            //
            // btnUpdate
            //
            this.btnUpdate.Location = new System.Drawing.Point(30, 190);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(72, 30);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            //
            // btnBack
            //
            this.btnBack.Location = new System.Drawing.Point(136, 190);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(72, 30);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            //
            // FormDownload
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.version_remote);
            this.Controls.Add(this.lblNewVersion);
            this.Controls.Add(this.version_local);
            this.Controls.Add(this.lblVersion);
            this.Name = "FormDownload";
            this.Text = "更新";
            this.Load += new System.EventHandler(this.FormDownload_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 读本地版本，取服务器上的 setup.xml（同登录时的更新检查）
        /// </summary>
        private void FormDownload_Load(object sender, EventArgs e)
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
                XmlDocument xmlDocSetup = new XmlDocument();
                xmlDocSetup.Load(Path.Combine(Program.CurrentPath, "setup.xml"));
                version_local.Text = xmlDocSetup.SelectSingleNode("scanapply/version").InnerText.Trim();
                Directory.CreateDirectory(Path.Combine(Program.CurrentPath, "temp"));
                xmlDocSetup.LoadXml(new PostJson().httpGet(updatePdaUrl + "/setup.xml"));
                xmlDocSetup.Save(Path.Combine(Path.Combine(Program.CurrentPath, "temp"), "setup.xml"));
                version_remote.Text = xmlDocSetup.SelectSingleNode("scanapply/version").InnerText.Trim();
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 更新：版本不同且 Update.exe 存在时运行它并退出本程序
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string updateExe = Path.Combine(Program.CurrentPath, "Update.exe");
            if (version_remote.Text == "" || version_remote.Text == version_local.Text)
            {
                MessageBox.Show(hashText["message1"].ToString());
            }
            else if (!File.Exists(updateExe))
            {
                MessageBox.Show(hashText["message2"].ToString());
            }
            else
            {
                Process.Start(updateExe, null);
                Process.GetCurrentProcess().Kill();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
