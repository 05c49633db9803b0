namespace dravoTra
{
    partial class form_FG_Cost_Center
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnBack = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.txtProductDescZh = new System.Windows.Forms.TextBox();
            this.lblProductDescZh = new System.Windows.Forms.Label();
            this.lblOriginWl = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtCostCenter = new System.Windows.Forms.TextBox();
            this.lblCostCenter = new System.Windows.Forms.Label();
            this.txtOrder = new System.Windows.Forms.TextBox();
            this.lblOrder = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.cmbProductCode = new System.Windows.Forms.ComboBox();
            this.btnDetail = new System.Windows.Forms.Button();
            this.txtOriginWl = new System.Windows.Forms.TextBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.txtActualQty = new System.Windows.Forms.TextBox();
            this.lblActualQty = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(165, 255);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(60, 25);
            this.btnBack.TabIndex = 570;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(90, 255);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 25);
            this.btnConfirm.TabIndex = 569;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new System.Drawing.Point(15, 40);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(76, 20);
            this.lblProductCode.Text = "成品编码";
            // 
            // txtProductDescZh
            // 
            this.txtProductDescZh.BackColor = System.Drawing.SystemColors.Info;
            this.txtProductDescZh.Location = new System.Drawing.Point(95, 68);
            this.txtProductDescZh.Name = "txtProductDescZh";
            this.txtProductDescZh.ReadOnly = true;
            this.txtProductDescZh.Size = new System.Drawing.Size(135, 23);
            this.txtProductDescZh.TabIndex = 565;
            // 
            // lblProductDescZh
            // 
            this.lblProductDescZh.Location = new System.Drawing.Point(15, 70);
            this.lblProductDescZh.Name = "lblProductDescZh";
            this.lblProductDescZh.Size = new System.Drawing.Size(76, 20);
            this.lblProductDescZh.Text = "成品描述";
            // 
            // lblOriginWl
            // 
            this.lblOriginWl.Location = new System.Drawing.Point(15, 160);
            this.lblOriginWl.Name = "lblOriginWl";
            this.lblOriginWl.Size = new System.Drawing.Size(76, 20);
            this.lblOriginWl.Text = "源库位";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(95, 218);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(105, 23);
            this.txtBarcode.TabIndex = 562;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(15, 220);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(76, 20);
            this.lblBarcode.Text = "条码";
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtQty.Location = new System.Drawing.Point(95, 98);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(135, 23);
            this.txtQty.TabIndex = 580;
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(15, 100);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(76, 20);
            this.lblQty.Text = "数量";
            // 
            // txtCostCenter
            // 
            this.txtCostCenter.BackColor = System.Drawing.SystemColors.Info;
            this.txtCostCenter.Location = new System.Drawing.Point(95, 188);
            this.txtCostCenter.Name = "txtCostCenter";
            this.txtCostCenter.ReadOnly = true;
            this.txtCostCenter.Size = new System.Drawing.Size(135, 23);
            this.txtCostCenter.TabIndex = 588;
            // 
            // lblCostCenter
            // 
            this.lblCostCenter.Location = new System.Drawing.Point(15, 190);
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.Size = new System.Drawing.Size(76, 20);
            this.lblCostCenter.Text = "成本中心";
            // 
            // txtOrder
            // 
            this.txtOrder.Location = new System.Drawing.Point(95, 8);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Size = new System.Drawing.Size(105, 23);
            this.txtOrder.TabIndex = 597;
            this.txtOrder.GotFocus += new System.EventHandler(this.txtOrder_GotFocus);
            this.txtOrder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOrder_KeyUp);
            // 
            // lblOrder
            // 
            this.lblOrder.Location = new System.Drawing.Point(15, 10);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(76, 20);
            this.lblOrder.Text = "报废单";
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(200, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(35, 23);
            this.btnQuery.TabIndex = 599;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbProductCode
            // 
            this.cmbProductCode.Location = new System.Drawing.Point(95, 38);
            this.cmbProductCode.Name = "cmbProductCode";
            this.cmbProductCode.Size = new System.Drawing.Size(135, 23);
            this.cmbProductCode.TabIndex = 600;
            this.cmbProductCode.SelectedIndexChanged += new System.EventHandler(this.cmbProductCode_SelectedIndexChanged);
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(15, 255);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(60, 25);
            this.btnDetail.TabIndex = 601;
            this.btnDetail.Text = "明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // txtOriginWl
            // 
            this.txtOriginWl.BackColor = System.Drawing.SystemColors.Info;
            this.txtOriginWl.Location = new System.Drawing.Point(95, 158);
            this.txtOriginWl.Name = "txtOriginWl";
            this.txtOriginWl.ReadOnly = true;
            this.txtOriginWl.Size = new System.Drawing.Size(135, 23);
            this.txtOriginWl.TabIndex = 610;
            // 
            // btnScan
            // 
            this.btnScan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnScan.Location = new System.Drawing.Point(200, 218);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(35, 23);
            this.btnScan.TabIndex = 618;
            this.btnScan.Text = "Scan";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // txtActualQty
            // 
            this.txtActualQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtActualQty.Location = new System.Drawing.Point(95, 128);
            this.txtActualQty.Name = "txtActualQty";
            this.txtActualQty.ReadOnly = true;
            this.txtActualQty.Size = new System.Drawing.Size(135, 23);
            this.txtActualQty.TabIndex = 641;
            // 
            // lblActualQty
            // 
            this.lblActualQty.Location = new System.Drawing.Point(15, 130);
            this.lblActualQty.Name = "lblActualQty";
            this.lblActualQty.Size = new System.Drawing.Size(76, 20);
            this.lblActualQty.Text = "已扫";
            // 
            // form_FG_Cost_Center
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtActualQty);
            this.Controls.Add(this.lblActualQty);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.txtOriginWl);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.cmbProductCode);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtOrder);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.txtCostCenter);
            this.Controls.Add(this.lblCostCenter);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.txtProductDescZh);
            this.Controls.Add(this.lblProductDescZh);
            this.Controls.Add(this.lblOriginWl);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Name = "form_FG_Cost_Center";
            this.Text = "成品领用借用";
            this.Load += new System.EventHandler(this.form_FG_Transfer_1_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox txtProductDescZh;
        private System.Windows.Forms.Label lblProductDescZh;
        private System.Windows.Forms.Label lblOriginWl;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox txtCostCenter;
        private System.Windows.Forms.Label lblCostCenter;
        private System.Windows.Forms.TextBox txtOrder;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cmbProductCode;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.TextBox txtOriginWl;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.TextBox txtActualQty;
        private System.Windows.Forms.Label lblActualQty;

    }

}
