/*
 * Shows the received lines of one delivery number in a read-only six-column list. The constructor
 * only stores the number. The Load handler scales the form on Windows CE, loads the language texts
 * and then calls BindData. BindData posts the number and login name to material/getDnRecSn,
 * deserializes the reply into POReceiveModel1 and adds one row per list entry.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;

namespace dravoTra
{
    public class form_spare_dn_receive_detail : Form
    {
        #region 窗体设计

        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        #endregion
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// Delivery number from the constructor, sent as dnNo in the BindData request.
        /// </summary>
        private string queryDNNo;

        /// <summary>
        /// Clean up any resources being used.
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
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnReturn = new System.Windows.Forms.Button();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
            this.lvShow.Columns.Add(this.columnHeader6);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(3, 3);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 232);
            this.lvShow.TabIndex = 538;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "行项目";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "PO单号";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "物料号";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "数量";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "库存地点";
            this.columnHeader5.Width = 80;
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(90, 250);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(60, 28);
            this.btnReturn.TabIndex = 542;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "容器码";
            this.columnHeader6.Width = 200;
            // 
            // form_spare_dn_receive_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lvShow);
            this.Name = "form_spare_dn_receive_detail";
            this.Text = "DN收货明细";
            this.Load += new System.EventHandler(this.form_spare_dn_receive_2_Load);
            this.ResumeLayout(false);

        }
        #endregion
        public form_spare_dn_receive_detail(string dnNo)
        {
            InitializeComponent();
            // The number is only stored here; no request is made until the Load event runs
            // BindData.
            queryDNNo = dnNo;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void form_spare_dn_receive_2_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize frm = new AutoSize();
                frm.AutoScaleControl(this);
            }
            // Texts are loaded before BindData because its error branches index hashText, which is
            // still null until this point.
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            BindData();
        }

        private void BindData()
        {
            // Clearing first means a failed or empty reply leaves the list empty.
            this.lvShow.Items.Clear();
            try
            {
                string url = GlobalParams._Url + "material/getDnRecSn" + GlobalParams._lang;
                PostJson http = new PostJson();
                string sndData = "{\"dnNo\":\"" + this.queryDNNo + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                string strPost = "";
                strPost = http.PostData(url, sndData);

                //构建实体
                POReceiveModel1 ReceiveModel2 = new POReceiveModel1();
                ReceiveModel2 = (POReceiveModel1)Newtonsoft.Json.JsonConvert.DeserializeObject(strPost, typeof(POReceiveModel1));
                // Because of the short-circuit, list is read only when code is "1". A success with
                // zero rows goes to the error message. A null reply object or null list throws and
                // lands in the catch.
                if (ReceiveModel2.code == "1" && ReceiveModel2.list.Count > 0)
                {
                    foreach (MaterialModel model in ReceiveModel2.list)
                    {
                        // Cells follow the header order set in InitializeComponent: line, PO
                        // number, material, quantity, location, then sn in the wide last column.
                        ListViewItem item = new ListViewItem(model.poLine);
                        item.SubItems.Add(model.poNo);
                        item.SubItems.Add(model.materialCode);
                        item.SubItems.Add(model.receiptAmount.ToString());
                        item.SubItems.Add(model.wlCode);
                        item.SubItems.Add(model.sn);
                        this.lvShow.Items.Add(item);
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + ReceiveModel2.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
    }
}
