namespace dravoTra
{
    partial class form_po_receive_1
    {
        private System.ComponentModel.IContainer components = null;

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
            this.txtPONo = new System.Windows.Forms.TextBox();
            this.lblPONo = new System.Windows.Forms.Label();
            this.txtPOType = new System.Windows.Forms.TextBox();
            this.lblPOType = new System.Windows.Forms.Label();
            this.txtSendSpot = new System.Windows.Forms.TextBox();
            this.lblSendSpot = new System.Windows.Forms.Label();
            this.txtSupplyCode = new System.Windows.Forms.TextBox();
            this.lblSupplyCode = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.SuspendLayout();
            // 
            // txtPONo
            // 
            this.txtPONo.Location = new System.Drawing.Point(75, 26);
            this.txtPONo.Name = "txtPONo";
            this.txtPONo.Size = new System.Drawing.Size(150, 23);
            this.txtPONo.TabIndex = 479;
            this.txtPONo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_orderno_KeyDown);
            // 
            // lblPONo
            // 
            this.lblPONo.Location = new System.Drawing.Point(4, 29);
            this.lblPONo.Name = "lblPONo";
            this.lblPONo.Size = new System.Drawing.Size(65, 20);
            this.lblPONo.Text = "PO单号";
            // 
            // txtPOType
            // 
            this.txtPOType.BackColor = System.Drawing.SystemColors.Info;
            this.txtPOType.Location = new System.Drawing.Point(75, 126);
            this.txtPOType.Name = "txtPOType";
            this.txtPOType.ReadOnly = true;
            this.txtPOType.Size = new System.Drawing.Size(150, 23);
            this.txtPOType.TabIndex = 482;
            // 
            // lblPOType
            // 
            this.lblPOType.Location = new System.Drawing.Point(4, 129);
            this.lblPOType.Name = "lblPOType";
            this.lblPOType.Size = new System.Drawing.Size(65, 20);
            this.lblPOType.Text = "订单类型";
            // 
            // txtSendSpot
            // 
            this.txtSendSpot.BackColor = System.Drawing.SystemColors.Info;
            this.txtSendSpot.Location = new System.Drawing.Point(75, 176);
            this.txtSendSpot.Name = "txtSendSpot";
            this.txtSendSpot.ReadOnly = true;
            this.txtSendSpot.Size = new System.Drawing.Size(150, 23);
            this.txtSendSpot.TabIndex = 485;
            // 
            // lblSendSpot
            // 
            this.lblSendSpot.Location = new System.Drawing.Point(4, 179);
            this.lblSendSpot.Name = "lblSendSpot";
            this.lblSendSpot.Size = new System.Drawing.Size(65, 20);
            this.lblSendSpot.Text = "库存地址";
            // 
            // txtSupplyCode
            // 
            this.txtSupplyCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtSupplyCode.Location = new System.Drawing.Point(75, 76);
            this.txtSupplyCode.Name = "txtSupplyCode";
            this.txtSupplyCode.ReadOnly = true;
            this.txtSupplyCode.Size = new System.Drawing.Size(150, 23);
            this.txtSupplyCode.TabIndex = 488;
            // 
            // lblSupplyCode
            // 
            this.lblSupplyCode.Location = new System.Drawing.Point(4, 79);
            this.lblSupplyCode.Name = "lblSupplyCode";
            this.lblSupplyCode.Size = new System.Drawing.Size(65, 20);
            this.lblSupplyCode.Text = "供应商";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(15, 224);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(71, 32);
            this.btnNext.TabIndex = 490;
            this.btnNext.Text = "继续";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(154, 224);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(71, 32);
            this.btnExit.TabIndex = 491;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // statusBar
            // 
            this.statusBar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.statusBar.Location = new System.Drawing.Point(0, 275);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(238, 20);
            this.statusBar.Text = "操作员：           工厂：         仓库：";
            // 
            // form_po_receive_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtSupplyCode);
            this.Controls.Add(this.lblSupplyCode);
            this.Controls.Add(this.txtSendSpot);
            this.Controls.Add(this.lblSendSpot);
            this.Controls.Add(this.txtPOType);
            this.Controls.Add(this.lblPOType);
            this.Controls.Add(this.txtPONo);
            this.Controls.Add(this.lblPONo);
            this.Name = "form_po_receive_1";
            this.Text = "PO收货";
            this.Load += new System.EventHandler(this.form_po_receive_1_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtPONo;
        private System.Windows.Forms.Label lblPONo;
        private System.Windows.Forms.TextBox txtPOType;
        private System.Windows.Forms.Label lblPOType;
        private System.Windows.Forms.TextBox txtSendSpot;
        private System.Windows.Forms.Label lblSendSpot;
        private System.Windows.Forms.TextBox txtSupplyCode;
        private System.Windows.Forms.Label lblSupplyCode;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.StatusBar statusBar;
    }
}
