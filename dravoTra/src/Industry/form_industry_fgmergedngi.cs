/*
 * A Windows Forms screen, maximized when running on Windows CE, where the user enters an order
 * number and fetches that order's materials from a server. Load reads the current language and
 * this form's message table. GetMaOrderInfo then serializes a query built from global login and
 * warehouse settings, posts it as JSON, and fills the material combo box with the returned product
 * codes. Pressing Enter in the order box and clicking the query button both call it and differ
 * only in the flag they pass. All user messages come from hashText, so Load must have run before
 * any query.
 */
namespace dravoTra.Industry
{
    using BraviLin;
    using dravoTra.model;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using languages;

    public class form_industry_fgmergedngi : Form
    {
        /// <summary>
        /// Compared against "English" and "ChineseSimplified" in GetMaOrderInfo to choose the
        /// query's lang value.
        /// </summary>
        private string language;
        /// <summary>
        /// Message table filled in Load, and all later MessageBox texts are looked up here by key.
        /// The keys used below ("message1", "messageerror1", "messageerror2") must exist in the
        /// table read for this form's Name.
        /// </summary>
        private Hashtable hashText;

        private TextBox txtMaTotal;
        private Label lblMaTotal;
        private TextBox txtMaScanned;
        private Label lblMaScanned;
        private TextBox txtOrderNo;
        private Label lblOrderNo;
        private TextBox txtMatTotal;
        private Label lblMatTotal;
        private Label lblMatDesc;
        private TextBox txtMatScanned;
        private Label lblMatScanned;
        private Label lblMatCode;
        private TextBox txtBarcode;
        private Label lblBarcode;
        private Button btnPost;
        private Button btnInventory;
        private Button btnDetail;
        private Button btnScan;
        private ComboBox cbxMatCode;
        private Button btnQuery;
        private TextBox txtMatDesc;

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components = null;
        public form_industry_fgmergedngi()
        {
            this.InitializeComponent();
        }
        private void form_industry_fgmergedngi_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            language = MultiLanguage.GetDefaultLanguage();
            // Messages are read by this.Name, which InitializeComponent sets to
            // "form_industry_fgmergedngi", so renaming the form changes which table loads.
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
        }

        /// <summary>
        /// Selecting all text lets a newly typed or scanned order number replace the old one
        /// instead of appending to it.
        /// </summary>
        private void txtOrderNo_GotFocus(object sender, EventArgs e)
        {
            this.txtOrderNo.SelectAll();
        }

        private void txtOrderNo_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter sends tdflag "TD", while btnQuery_Click sends "CXTD". The rest of the request
            // is identical.
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.GetMaOrderInfo("TD");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.GetMaOrderInfo("CXTD");
        }

        private void cbxMatCode_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }
        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            this.txtBarcode.SelectAll();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter && !string.IsNullOrEmpty(txtBarcode.Text))
            {
                
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {

        }

        private void btnDetail_Click(object sender, EventArgs e)
        {

        }

        private void btnInventory_Click(object sender, EventArgs e)
        {

        }

        private void btnPost_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sends the order lookup and reloads cbxMatCode from the reply, with type copied into
        /// query.tdflag.
        /// </summary>
        private void GetMaOrderInfo(string type)
        {
            // With an empty order number, no request is sent and focus returns to the order box.
            if (string.IsNullOrEmpty(txtOrderNo.Text))
            {
                MessageBox.Show(hashText["message1"].ToString());
                txtOrderNo.Focus();
                return;
            }
            try
            {
                IndustryScrapMaOrderInfoQuery query = new IndustryScrapMaOrderInfoQuery();
                string path = GlobalParams._Url + "fg/findMaterialByPddNo" + GlobalParams._lang;
                // For any other language, lang is left at the query object's default.
                if (language == "English")
                {
                    query.lang = "en";
                }
                if (language == "ChineseSimplified")
                {
                    query.lang = "zh";
                }
                query.sign = "";
                query.user = GlobalParams._loginName;
                query.whCode = GlobalParams._warehouseCode;
                query.areaCode = GlobalParams._workareaCode;
                query.factoryCode = GlobalParams._factoryCode;
                query.tdflag = type;
                query.jhtype = "PTCK";
                query.orderType = "JHD";
                query.orderNo = txtOrderNo.Text;
                query.orderSourceSys = "WMS";
                query.isCkJhRwDetail = "1";
                PostJson json = new PostJson();
                string postdata = JsonConvert.SerializeObject(query);
                string str3 = "";
                str3 = json.PostData(path, postdata);
                IndustryScrapMaOrderInfoDTO ftdto = new IndustryScrapMaOrderInfoDTO();
                ftdto = JsonConvert.DeserializeObject(str3, typeof(IndustryScrapMaOrderInfoDTO)) as IndustryScrapMaOrderInfoDTO;
                // Success needs both code "1" and at least one row. Code "1" with an empty list
                // still falls to the error message and leaves the combo's previous items in place.
                if (ftdto.code == "1" && ftdto.data.Count > 0)
                {
                    // Items are cleared first so that repeated queries don't accumulate
                    // duplicates. Setting SelectedIndex to 0 then raises SelectedValueChanged for
                    // the first code.
                    this.cbxMatCode.Items.Clear();
                    foreach (IndustryScrapMaOrderInfoModel m in ftdto.data)
                    {
                        this.cbxMatCode.Items.Add(m.productCode);
                    }
                    this.cbxMatCode.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + ftdto.msg);
                }
            }
            catch (Exception)
            {
                // Any failure lands here with one generic message, for example a failed post,
                // unparsable JSON, or a null reply whose code is read.
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtMaTotal = new System.Windows.Forms.TextBox();
            this.lblMaTotal = new System.Windows.Forms.Label();
            this.txtMaScanned = new System.Windows.Forms.TextBox();
            this.lblMaScanned = new System.Windows.Forms.Label();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtMatTotal = new System.Windows.Forms.TextBox();
            this.lblMatTotal = new System.Windows.Forms.Label();
            this.lblMatDesc = new System.Windows.Forms.Label();
            this.txtMatScanned = new System.Windows.Forms.TextBox();
            this.lblMatScanned = new System.Windows.Forms.Label();
            this.lblMatCode = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnPost = new System.Windows.Forms.Button();
            this.btnInventory = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnScan = new System.Windows.Forms.Button();
            this.cbxMatCode = new System.Windows.Forms.ComboBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtMatDesc = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtMaTotal
            // 
            this.txtMaTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaTotal.Location = new System.Drawing.Point(170, 33);
            this.txtMaTotal.Name = "txtMaTotal";
            this.txtMaTotal.ReadOnly = true;
            this.txtMaTotal.Size = new System.Drawing.Size(53, 23);
            this.txtMaTotal.TabIndex = 549;
            // 
            // lblMaTotal
            // 
            this.lblMaTotal.Location = new System.Drawing.Point(120, 35);
            this.lblMaTotal.Name = "lblMaTotal";
            this.lblMaTotal.Size = new System.Drawing.Size(51, 20);
            this.lblMaTotal.Text = "总数";
            // 
            // txtMaScanned
            // 
            this.txtMaScanned.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaScanned.Location = new System.Drawing.Point(60, 33);
            this.txtMaScanned.Name = "txtMaScanned";
            this.txtMaScanned.ReadOnly = true;
            this.txtMaScanned.Size = new System.Drawing.Size(54, 23);
            this.txtMaScanned.TabIndex = 548;
            // 
            // lblMaScanned
            // 
            this.lblMaScanned.Location = new System.Drawing.Point(10, 35);
            this.lblMaScanned.Name = "lblMaScanned";
            this.lblMaScanned.Size = new System.Drawing.Size(44, 20);
            this.lblMaScanned.Text = "已扫";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(90, 3);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(99, 23);
            this.txtOrderNo.TabIndex = 547;
            this.txtOrderNo.GotFocus += new System.EventHandler(this.txtOrderNo_GotFocus);
            this.txtOrderNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyUp);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(10, 5);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(76, 20);
            this.lblOrderNo.Text = "订单号";
            // 
            // txtMatTotal
            // 
            this.txtMatTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtMatTotal.Location = new System.Drawing.Point(170, 133);
            this.txtMatTotal.Name = "txtMatTotal";
            this.txtMatTotal.ReadOnly = true;
            this.txtMatTotal.Size = new System.Drawing.Size(53, 23);
            this.txtMatTotal.TabIndex = 560;
            // 
            // lblMatTotal
            // 
            this.lblMatTotal.Location = new System.Drawing.Point(120, 135);
            this.lblMatTotal.Name = "lblMatTotal";
            this.lblMatTotal.Size = new System.Drawing.Size(51, 20);
            this.lblMatTotal.Text = "总数";
            // 
            // lblMatDesc
            // 
            this.lblMatDesc.Location = new System.Drawing.Point(10, 100);
            this.lblMatDesc.Name = "lblMatDesc";
            this.lblMatDesc.Size = new System.Drawing.Size(76, 20);
            this.lblMatDesc.Text = "物料描述";
            // 
            // txtMatScanned
            // 
            this.txtMatScanned.BackColor = System.Drawing.SystemColors.Info;
            this.txtMatScanned.Location = new System.Drawing.Point(60, 133);
            this.txtMatScanned.Name = "txtMatScanned";
            this.txtMatScanned.ReadOnly = true;
            this.txtMatScanned.Size = new System.Drawing.Size(54, 23);
            this.txtMatScanned.TabIndex = 559;
            // 
            // lblMatScanned
            // 
            this.lblMatScanned.Location = new System.Drawing.Point(10, 135);
            this.lblMatScanned.Name = "lblMatScanned";
            this.lblMatScanned.Size = new System.Drawing.Size(44, 20);
            this.lblMatScanned.Text = "已扫";
            // 
            // lblMatCode
            // 
            this.lblMatCode.Location = new System.Drawing.Point(10, 65);
            this.lblMatCode.Name = "lblMatCode";
            this.lblMatCode.Size = new System.Drawing.Size(76, 20);
            this.lblMatCode.Text = "物料号";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(90, 168);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(135, 23);
            this.txtBarcode.TabIndex = 566;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(10, 170);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(76, 20);
            this.lblBarcode.Text = "扫码";
            // 
            // btnPost
            // 
            this.btnPost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnPost.Location = new System.Drawing.Point(130, 250);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(80, 30);
            this.btnPost.TabIndex = 569;
            this.btnPost.Text = "记账";
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnInventory
            // 
            this.btnInventory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnInventory.Location = new System.Drawing.Point(30, 250);
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.Size = new System.Drawing.Size(80, 30);
            this.btnInventory.TabIndex = 568;
            this.btnInventory.Text = "库存";
            this.btnInventory.Click += new System.EventHandler(this.btnInventory_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(130, 210);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(80, 30);
            this.btnDetail.TabIndex = 571;
            this.btnDetail.Text = "明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnScan
            // 
            this.btnScan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnScan.Location = new System.Drawing.Point(30, 210);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(80, 30);
            this.btnScan.TabIndex = 570;
            this.btnScan.Text = "扫描";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // cbxMatCode
            // 
            this.cbxMatCode.Location = new System.Drawing.Point(90, 63);
            this.cbxMatCode.Name = "cbxMatCode";
            this.cbxMatCode.Size = new System.Drawing.Size(135, 23);
            this.cbxMatCode.TabIndex = 580;
            this.cbxMatCode.SelectedValueChanged += new System.EventHandler(this.cbxMatCode_SelectedValueChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(193, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(43, 23);
            this.btnQuery.TabIndex = 581;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtMatDesc
            // 
            this.txtMatDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMatDesc.Location = new System.Drawing.Point(90, 98);
            this.txtMatDesc.Name = "txtMatDesc";
            this.txtMatDesc.ReadOnly = true;
            this.txtMatDesc.Size = new System.Drawing.Size(135, 23);
            this.txtMatDesc.TabIndex = 557;
            // 
            // form_industry_fgmergedngi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.cbxMatCode);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.btnInventory);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtMatTotal);
            this.Controls.Add(this.lblMatTotal);
            this.Controls.Add(this.lblMatDesc);
            this.Controls.Add(this.txtMatScanned);
            this.Controls.Add(this.lblMatScanned);
            this.Controls.Add(this.lblMatCode);
            this.Controls.Add(this.txtMatDesc);
            this.Controls.Add(this.txtMaTotal);
            this.Controls.Add(this.lblMaTotal);
            this.Controls.Add(this.txtMaScanned);
            this.Controls.Add(this.lblMaScanned);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblOrderNo);
            this.Name = "form_industry_fgmergedngi";
            this.Text = "成品合并拣配";
            this.Load += new System.EventHandler(this.form_industry_fgmergedngi_Load);
            this.ResumeLayout(false);

        }
    }
}
