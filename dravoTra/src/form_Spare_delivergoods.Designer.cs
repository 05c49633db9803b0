namespace dravoTra
{
    partial class form_Spare_delivergoods
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxMaterialCode = new System.Windows.Forms.ComboBox();
            this.txtDNNo = new System.Windows.Forms.TextBox();
            this.lblDNNo = new System.Windows.Forms.Label();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtMaterialDesc = new System.Windows.Forms.TextBox();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtOrderAmount = new System.Windows.Forms.TextBox();
            this.lblOrderAmount = new System.Windows.Forms.Label();
            this.txtOutAmount = new System.Windows.Forms.TextBox();
            this.lblOutAmount = new System.Windows.Forms.Label();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.txtRowItem = new System.Windows.Forms.TextBox();
            this.lblRowItem = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.cmbLocCode = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbxMaterialCode
            // 
            this.cbxMaterialCode.Location = new System.Drawing.Point(70, 33);
            this.cbxMaterialCode.Name = "cbxMaterialCode";
            this.cbxMaterialCode.Size = new System.Drawing.Size(161, 23);
            this.cbxMaterialCode.TabIndex = 531;
            this.cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cbxProductCode_SelectedIndexChanged);
            // 
            // txtDNNo
            // 
            this.txtDNNo.Location = new System.Drawing.Point(70, 8);
            this.txtDNNo.Name = "txtDNNo";
            this.txtDNNo.Size = new System.Drawing.Size(122, 23);
            this.txtDNNo.TabIndex = 530;
            this.txtDNNo.GotFocus += new System.EventHandler(this.txtDNNo_GotFocus);
            this.txtDNNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDNNo_KeyUp);
            // 
            // lblDNNo
            // 
            this.lblDNNo.Location = new System.Drawing.Point(5, 10);
            this.lblDNNo.Name = "lblDNNo";
            this.lblDNNo.Size = new System.Drawing.Size(76, 20);
            this.lblDNNo.Text = "DN单号";
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(5, 35);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialCode.Text = "物料编码";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalAmount.Location = new System.Drawing.Point(70, 83);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(161, 23);
            this.txtTotalAmount.TabIndex = 535;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Location = new System.Drawing.Point(5, 85);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(76, 20);
            this.lblTotalAmount.Text = "单据总数";
            // 
            // txtMaterialDesc
            // 
            this.txtMaterialDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialDesc.Location = new System.Drawing.Point(70, 58);
            this.txtMaterialDesc.Name = "txtMaterialDesc";
            this.txtMaterialDesc.ReadOnly = true;
            this.txtMaterialDesc.Size = new System.Drawing.Size(161, 23);
            this.txtMaterialDesc.TabIndex = 538;
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(5, 60);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(76, 20);
            this.lblMaterialDesc.Text = "物料描述";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(70, 208);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(161, 23);
            this.txtQty.TabIndex = 541;
            this.txtQty.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(5, 210);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(76, 20);
            this.lblQty.Text = "数量";
            // 
            // txtOrderAmount
            // 
            this.txtOrderAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtOrderAmount.Location = new System.Drawing.Point(70, 133);
            this.txtOrderAmount.Name = "txtOrderAmount";
            this.txtOrderAmount.ReadOnly = true;
            this.txtOrderAmount.Size = new System.Drawing.Size(161, 23);
            this.txtOrderAmount.TabIndex = 544;
            // 
            // lblOrderAmount
            // 
            this.lblOrderAmount.Location = new System.Drawing.Point(5, 135);
            this.lblOrderAmount.Name = "lblOrderAmount";
            this.lblOrderAmount.Size = new System.Drawing.Size(72, 20);
            this.lblOrderAmount.Text = "物料总数";
            // 
            // txtOutAmount
            // 
            this.txtOutAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtOutAmount.Location = new System.Drawing.Point(70, 158);
            this.txtOutAmount.Name = "txtOutAmount";
            this.txtOutAmount.ReadOnly = true;
            this.txtOutAmount.Size = new System.Drawing.Size(161, 23);
            this.txtOutAmount.TabIndex = 547;
            // 
            // lblOutAmount
            // 
            this.lblOutAmount.Location = new System.Drawing.Point(5, 160);
            this.lblOutAmount.Name = "lblOutAmount";
            this.lblOutAmount.Size = new System.Drawing.Size(72, 20);
            this.lblOutAmount.Text = "已扫";
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(40, 250);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(60, 30);
            this.btnDetail.TabIndex = 558;
            this.btnDetail.Text = "发货明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(140, 250);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 30);
            this.btnConfirm.TabIndex = 556;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtRowItem
            // 
            this.txtRowItem.BackColor = System.Drawing.SystemColors.Info;
            this.txtRowItem.Location = new System.Drawing.Point(70, 108);
            this.txtRowItem.Name = "txtRowItem";
            this.txtRowItem.ReadOnly = true;
            this.txtRowItem.Size = new System.Drawing.Size(161, 23);
            this.txtRowItem.TabIndex = 567;
            // 
            // lblRowItem
            // 
            this.lblRowItem.Location = new System.Drawing.Point(5, 110);
            this.lblRowItem.Name = "lblRowItem";
            this.lblRowItem.Size = new System.Drawing.Size(72, 20);
            this.lblRowItem.Text = "行项目";
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(194, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(37, 23);
            this.btnQuery.TabIndex = 576;
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbLocCode
            // 
            this.cmbLocCode.Location = new System.Drawing.Point(70, 183);
            this.cmbLocCode.Name = "cmbLocCode";
            this.cmbLocCode.Size = new System.Drawing.Size(161, 23);
            this.cmbLocCode.TabIndex = 586;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(5, 185);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(72, 20);
            this.lblLocation.Text = "库位";
            // 
            // form_Spare_delivergoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.cmbLocCode);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtRowItem);
            this.Controls.Add(this.lblRowItem);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.txtOutAmount);
            this.Controls.Add(this.lblOutAmount);
            this.Controls.Add(this.txtOrderAmount);
            this.Controls.Add(this.lblOrderAmount);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtMaterialDesc);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.cbxMaterialCode);
            this.Controls.Add(this.txtDNNo);
            this.Controls.Add(this.lblDNNo);
            this.Controls.Add(this.lblMaterialCode);
            this.Name = "form_Spare_delivergoods";
            this.Text = "备件发货";
            this.Load += new System.EventHandler(this.form_Spare_delivergoods_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbxMaterialCode;
        private System.Windows.Forms.TextBox txtDNNo;
        private System.Windows.Forms.Label lblDNNo;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.TextBox txtMaterialDesc;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox txtOrderAmount;
        private System.Windows.Forms.Label lblOrderAmount;
        private System.Windows.Forms.TextBox txtOutAmount;
        private System.Windows.Forms.Label lblOutAmount;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.TextBox txtRowItem;
        private System.Windows.Forms.Label lblRowItem;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cmbLocCode;
        private System.Windows.Forms.Label lblLocation;
    }
}
