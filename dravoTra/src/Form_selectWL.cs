using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;

namespace dravoTra
{
    /// <summary>
    /// 选择库区：列出工厂/仓库/区域/工作区，确定后取所选库区的菜单
    /// </summary>
    public class Form_selectWL : Form
    {
        public Label label1;
        private DataGrid dataGrid1;
        private Button btnOK;
        private Button btnCancel;
        private string[][] rows;
        protected string language;
        protected Hashtable hashText;
        /// <summary>所选的行：工厂、登录用户、仓库、仓库名称、区域、区域名称、工作区、工作区名称、仓库类型</summary>
        public string[] backMsg;
        public RFMenusDTO RFMenus;

        /// <param name="header">列标题，"标题|宽度"，宽度为0的列隐藏</param>
        public Form_selectWL(string[] header, string[][] rows)
        {
            this.InitializeComponent();
            this.rows = rows;
            new PublicFunc().AddColumn(dataGrid1, new List<string>(header), rows);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 20);
            this.label1.Text = "请选择库区";
            //
            // dataGrid1
            //
            this.dataGrid1.Location = new System.Drawing.Point(3, 30);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(232, 218);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(30, 258);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(136, 258);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 28);
            this.btnCancel.Text = "返回";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // Form_selectWL
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.label1);
            this.Name = "Form_selectWL";
            this.Text = "选择库区";
            this.Load += new System.EventHandler(this.Form_selectWL_Load);
            this.ResumeLayout(false);
        }

        private void Form_selectWL_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
        }

        /// <summary>
        /// 确定：取所选库区的菜单。首次登录时 _loginName、_factoryCode 尚未赋值，取所选行的值
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // CurrentRowIndex is -1 when no row is selected; both checks keep the lookup below
            // inside the array.
            if (rows.Length == 0 || dataGrid1.CurrentRowIndex < 0)
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            // The grid row index maps straight into rows, so the grid must show rows in the same
            // order as the array.
            string[] row = rows[dataGrid1.CurrentRowIndex];
            try
            {
                string url = GlobalParams._Url + "system/menu" + GlobalParams._lang;
                // Indices follow the backMsg layout; only the codes are sent, not the names at the
                // odd positions.
                string param = JsonConvert.SerializeObject(new
                {
                    factoryCode = row[0],
                    loginName = row[1],
                    warehouseCode = row[2],
                    regionCode = row[4],
                    workareaCode = row[6]
                });
                string result = new PostJson().PostData(url, param);
                CommonNoDataDTO reply = JsonConvert.DeserializeObject<CommonNoDataDTO>(result);
                // The reply is parsed twice: here only for code, then in full by ReadMenus.
                if (reply.code == "1")
                {
                    ReadMenus(result);
                    backMsg = row;
                    // Setting DialogResult closes the modal form, so backMsg and RFMenus are
                    // already filled when the caller sees OK.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + reply.msg);
                }
            }
            catch (Exception)
            {
                // Any failure, including a network or parse error, leaves the dialog open for
                // another try.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 保存菜单应答
        /// </summary>
        protected virtual void ReadMenus(string result)
        {
            RFMenus = JsonConvert.DeserializeObject<RFMenusDTO>(result);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
