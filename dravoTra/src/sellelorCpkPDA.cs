/*
 * Two read-only detail screens, each built from a document number passed to its constructor. On
 * Load, each form scales itself on WinCE, loads its language texts into hashText and then calls
 * BindData. BindData posts a hand-built JSON body to a server endpoint, deserializes the reply and
 * fills the ListView one row per returned item. Failures are reported through MessageBox using
 * keys from hashText, so hashText must be loaded before BindData runs.
 */
using System;
using System.Web;
using dravoTra.model;
using System.Windows.Forms;
using BraviLin;
using Newtonsoft.Json;
using System.Collections;
using languages;

namespace dravoTra
{
    /// <summary>
    /// Lists the received lines of one DN: material code, description, requested and actual
    /// quantity, and location.
    /// </summary>
    public class form_import_dn_receive_detail : Form
    {
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnReturn;
        /// <summary>
        /// Never assigned in this class, so Dispose skips it and only base.Dispose does any work.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// Set once by the constructor and sent unchanged as dnNo in the request body.
        /// </summary>
        private string queryDNNo = "";//定义查询DN单号
        /// <summary>
        /// Builds the controls first. No data is fetched until the Load event fires.
        /// </summary>
        public form_import_dn_receive_detail(string dnNo)
        {       
          InitializeComponent();
          queryDNNo = dnNo;
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnReturn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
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
            this.columnHeader1.Text = "物料号";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "物料描述";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "需求数量";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "实际数量";
            this.columnHeader4.Width = 100;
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
            // form_import_dn_receive_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lvShow);
            this.Name = "form_import_dn_receive_detail";
            this.Text = "海外DN收货明细";
            this.Load += new System.EventHandler(this.form_dn_receive_2_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 返回点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closes only this detail form; nothing is saved or sent.
            this.Close();
        }
        private void form_dn_receive_2_Load(object sender, EventArgs e)
        {
            // Scaling is done before the texts are loaded, so it applies to the laid-out controls.
            if (CommonFun.isWinCE())
            {
                AutoSize s = new AutoSize();
                s.AutoScaleControl(this);
            }
            // 获取默认语言
            language = languages.MultiLanguage.GetDefaultLanguage();
            // 加载所有可以翻译控件的资源信息
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            // 变换窗体文本
            languages.MultiLanguage.LoadLanguage(this);

            // Must follow ReadMessage, because both error branches in BindData index hashText.
            BindData();
        }
        private void BindData()
        {
            // Cleared before the request, so a failed call leaves the list empty rather than
            // showing stale rows.
            lvShow.Items.Clear();
            try
            {
                // The language suffix is appended directly after the path, with no separator added
                // here.
                String url = GlobalParams._Url + "material/getDnRecSn" + GlobalParams._lang;
                PostJson myDataPost = new PostJson();
                // Built by concatenation. For example, dnNo ABC and loginName u1 give
                // {"dnNo":"ABC","loginName":"u1"}.
                String postData = "{\"dnNo\":\"" + queryDNNo + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                String responseFromServer = "";
                responseFromServer = myDataPost.PostData(url, postData);
                POReceiveModel1 myItem = new POReceiveModel1();
                // Replaces the empty instance made on the previous line with the parsed reply.
                myItem = (POReceiveModel1)JsonConvert.DeserializeObject(responseFromServer, typeof(POReceiveModel1));
                // Both conditions are required. A reply with code "1" but an empty list still goes
                // to the error branch. A null reply or null list throws here and lands in the
                // catch block.
                if (myItem.code == "1" && myItem.list.Count > 0)
                {
                    foreach (MaterialModel myobj in myItem.list)
                    {
                        // Subitems are added in column order: description, requested amount,
                        // received amount, then location.
                        ListViewItem lvi = new ListViewItem(myobj.materialCode);
                        lvi.SubItems.Add(myobj.materialDesc);
                        lvi.SubItems.Add(myobj.requestAmount.ToString());
                        lvi.SubItems.Add(myobj.receiptAmount.ToString());
                        lvi.SubItems.Add(myobj.sendSpot);
                        this.lvShow.Items.Add(lvi);
                    }
                }
                else
                {
                    // Shows the localized messageerror2 text, a comma, then the server's msg.
                    MessageBox.Show(hashText["messageerror2"].ToString() + ","+ myItem.msg);
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether network, parse or null access, shows only messageerror1;
                // the exception details are not shown.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
    }
}

namespace dravoTra
{
    /// <summary>
    /// Lists the lines issued out for one PO, with code, name, amount, storage location and a
    /// barcode value.
    /// </summary>
    public class form_subcontract_out_detail : Form
    {
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.ComponentModel.IContainer components = null;
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// Set once by the constructor and sent as poNo in the request.
        /// </summary>
        private string PONo = "";
        public form_subcontract_out_detail(string inputPONo)
        {
            InitializeComponent();
            PONo = inputPONo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnBack = new System.Windows.Forms.Button();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(92, 240);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(60, 28);
            this.btnBack.TabIndex = 546;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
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
            this.lvShow.Location = new System.Drawing.Point(5, 3);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 222);
            this.lvShow.TabIndex = 545;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "PO单号";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "物料编码";
            this.columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "物料名称";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "数量";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "库位";
            this.columnHeader5.Width = 70;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "条码";
            this.columnHeader6.Width = 200;
            // 
            // form_subcontract_out_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lvShow);
            this.Name = "form_subcontract_out_detail";
            this.Text = "委外出库明细";
            this.Load += new System.EventHandler(this.form_subcontract_out_2_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Follows the same order as the DN form: scale, load texts, then bind.
        /// </summary>
        private void form_subcontract_out_2_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize s = new AutoSize();
                s.AutoScaleControl(this);
            }
            language = MultiLanguage.GetDefaultLanguage();
            // 加载所有可以翻译控件的资源信息
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            // 变换窗体文本
            MultiLanguage.LoadLanguage(this); 

            BindData();
        }
        private void BindData()
        {
            lvShow.Items.Clear();
            try
            {
                String url = GlobalParams._Url + "material/outsourcing/outInfo" + GlobalParams._lang;
                PostJson myDataPost = new PostJson();
                // Unlike the DN request, this one also sends the global factoryCode. For example,
                // poNo P1, loginName u1 and factoryCode F1 give
                // {"poNo":"P1","loginName":"u1","factoryCode":"F1"}.
                String postData = "{\"poNo\":\"" + PONo + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\"}";
                String responseFromServer = "";
                responseFromServer = myDataPost.PostData(url, postData);
                SubcontractInDetailDTO myItem = new SubcontractInDetailDTO();
                myItem = (SubcontractInDetailDTO)JsonConvert.DeserializeObject(responseFromServer, typeof(SubcontractInDetailDTO));
                // Success again needs code "1" and at least one row in data. Otherwise the
                // server's msg is shown.
                if (myItem.code == "1" && myItem.data.Count > 0)
                {
                    for(int i=0;i<myItem.data.Count;i++){
                        // poNo fills the first column. Each later column turns a null field into
                        // "" (or "0" for the amount), so no row is left with missing cells.
                        ListViewItem lvi = new ListViewItem(myItem.data[i].poNo);
                        lvi.SubItems.Add(myItem.data[i].materialCode == null ? "" : myItem.data[i].materialCode.ToString());
                        lvi.SubItems.Add(myItem.data[i].materialDesc == null ? "" : myItem.data[i].materialDesc.ToString());
                        lvi.SubItems.Add(myItem.data[i].outAmount == null ? "0" : myItem.data[i].outAmount.ToString());
                        lvi.SubItems.Add(myItem.data[i].wlCode == null ? "" : myItem.data[i].wlCode.ToString());
                        // userDefined6 fills the sixth, barcode column.
                        lvi.SubItems.Add(myItem.data[i].userDefined6 == null ? "" : myItem.data[i].userDefined6.ToString());
                        this.lvShow.Items.Add(lvi);
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + myItem.msg);
                }
            }
            catch (Exception ex)
            {
                // Catches every exception and shows the generic localized message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Closes only this form.
            this.Close();
        }
    }
}
