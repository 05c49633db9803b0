namespace dravoTra.Industry
{
    partial class form_industry_scrap
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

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
            // form_industry_scrap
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
            this.Name = "form_industry_scrap";
            this.Text = "报废";
            this.Load += new System.EventHandler(this.form_scrap_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtMaTotal;
        private System.Windows.Forms.Label lblMaTotal;
        private System.Windows.Forms.TextBox txtMaScanned;
        private System.Windows.Forms.Label lblMaScanned;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.TextBox txtMatTotal;
        private System.Windows.Forms.Label lblMatTotal;
        private System.Windows.Forms.Label lblMatDesc;
        private System.Windows.Forms.TextBox txtMatScanned;
        private System.Windows.Forms.Label lblMatScanned;
        private System.Windows.Forms.Label lblMatCode;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Button btnInventory;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.ComboBox cbxMatCode;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtMatDesc;
    }
}
