namespace dravoTra
{
    partial class form_append_mat_query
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
            this.txtMrpCode = new System.Windows.Forms.TextBox();
            this.lblMrpCode = new System.Windows.Forms.Label();
            this.txtFactoryCode = new System.Windows.Forms.TextBox();
            this.lblFactoryCode = new System.Windows.Forms.Label();
            this.txtPrdOrder = new System.Windows.Forms.TextBox();
            this.lblPrdOrder = new System.Windows.Forms.Label();
            this.txtSendSpot = new System.Windows.Forms.TextBox();
            this.lblSendSpot = new System.Windows.Forms.Label();
            this.txtCredNo = new System.Windows.Forms.TextBox();
            this.lblCredNo = new System.Windows.Forms.Label();
            this.txtMaterialCode = new System.Windows.Forms.TextBox();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.btnConfim = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtMrpCode
            // 
            this.txtMrpCode.Location = new System.Drawing.Point(80, 14);
            this.txtMrpCode.Name = "txtMrpCode";
            this.txtMrpCode.Size = new System.Drawing.Size(155, 23);
            this.txtMrpCode.TabIndex = 532;
            // 
            // lblMrpCode
            // 
            this.lblMrpCode.Location = new System.Drawing.Point(5, 15);
            this.lblMrpCode.Name = "lblMrpCode";
            this.lblMrpCode.Size = new System.Drawing.Size(72, 20);
            this.lblMrpCode.Text = "MRP";
            // 
            // txtFactoryCode
            // 
            this.txtFactoryCode.Location = new System.Drawing.Point(80, 119);
            this.txtFactoryCode.Name = "txtFactoryCode";
            this.txtFactoryCode.Size = new System.Drawing.Size(155, 23);
            this.txtFactoryCode.TabIndex = 563;
            // 
            // lblFactoryCode
            // 
            this.lblFactoryCode.Location = new System.Drawing.Point(5, 120);
            this.lblFactoryCode.Name = "lblFactoryCode";
            this.lblFactoryCode.Size = new System.Drawing.Size(72, 20);
            this.lblFactoryCode.Text = "工厂";
            // 
            // txtPrdOrder
            // 
            this.txtPrdOrder.Location = new System.Drawing.Point(80, 189);
            this.txtPrdOrder.Name = "txtPrdOrder";
            this.txtPrdOrder.Size = new System.Drawing.Size(155, 23);
            this.txtPrdOrder.TabIndex = 566;
            // 
            // lblPrdOrder
            // 
            this.lblPrdOrder.Location = new System.Drawing.Point(5, 190);
            this.lblPrdOrder.Name = "lblPrdOrder";
            this.lblPrdOrder.Size = new System.Drawing.Size(72, 20);
            this.lblPrdOrder.Text = "订单号";
            // 
            // txtSendSpot
            // 
            this.txtSendSpot.Location = new System.Drawing.Point(80, 154);
            this.txtSendSpot.Name = "txtSendSpot";
            this.txtSendSpot.Size = new System.Drawing.Size(155, 23);
            this.txtSendSpot.TabIndex = 569;
            // 
            // lblSendSpot
            // 
            this.lblSendSpot.Location = new System.Drawing.Point(5, 155);
            this.lblSendSpot.Name = "lblSendSpot";
            this.lblSendSpot.Size = new System.Drawing.Size(72, 20);
            this.lblSendSpot.Text = "工位";
            // 
            // txtCredNo
            // 
            this.txtCredNo.Location = new System.Drawing.Point(80, 49);
            this.txtCredNo.Name = "txtCredNo";
            this.txtCredNo.Size = new System.Drawing.Size(155, 23);
            this.txtCredNo.TabIndex = 572;
            // 
            // lblCredNo
            // 
            this.lblCredNo.Location = new System.Drawing.Point(5, 50);
            this.lblCredNo.Name = "lblCredNo";
            this.lblCredNo.Size = new System.Drawing.Size(72, 20);
            this.lblCredNo.Text = "凭证号";
            // 
            // txtMaterialCode
            // 
            this.txtMaterialCode.Location = new System.Drawing.Point(80, 84);
            this.txtMaterialCode.Name = "txtMaterialCode";
            this.txtMaterialCode.Size = new System.Drawing.Size(155, 23);
            this.txtMaterialCode.TabIndex = 575;
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(5, 85);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialCode.Text = "物料号";
            // 
            // btnConfim
            // 
            this.btnConfim.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfim.Location = new System.Drawing.Point(15, 240);
            this.btnConfim.Name = "btnConfim";
            this.btnConfim.Size = new System.Drawing.Size(80, 30);
            this.btnConfim.TabIndex = 578;
            this.btnConfim.Text = "确认";
            this.btnConfim.Click += new System.EventHandler(this.btnConfim_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(145, 240);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(80, 30);
            this.btnBack.TabIndex = 577;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // form_append_mat_query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnConfim);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtMaterialCode);
            this.Controls.Add(this.lblMaterialCode);
            this.Controls.Add(this.txtCredNo);
            this.Controls.Add(this.lblCredNo);
            this.Controls.Add(this.txtSendSpot);
            this.Controls.Add(this.lblSendSpot);
            this.Controls.Add(this.txtPrdOrder);
            this.Controls.Add(this.lblPrdOrder);
            this.Controls.Add(this.txtFactoryCode);
            this.Controls.Add(this.lblFactoryCode);
            this.Controls.Add(this.txtMrpCode);
            this.Controls.Add(this.lblMrpCode);
            this.Name = "form_append_mat_query";
            this.Text = "补料";
            this.Load += new System.EventHandler(this.form_append_mat_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtMrpCode;
        private System.Windows.Forms.Label lblMrpCode;
        private System.Windows.Forms.TextBox txtFactoryCode;
        private System.Windows.Forms.Label lblFactoryCode;
        private System.Windows.Forms.TextBox txtPrdOrder;
        private System.Windows.Forms.Label lblPrdOrder;
        private System.Windows.Forms.TextBox txtSendSpot;
        private System.Windows.Forms.Label lblSendSpot;
        private System.Windows.Forms.TextBox txtCredNo;
        private System.Windows.Forms.Label lblCredNo;
        private System.Windows.Forms.TextBox txtMaterialCode;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.Button btnConfim;
        private System.Windows.Forms.Button btnBack;
    }
}
