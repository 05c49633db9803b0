namespace dravoTra
{
    partial class form_DN_delivergoods_back_scan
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
            this.txtOutAmount = new System.Windows.Forms.TextBox();
            this.lblOutAmount = new System.Windows.Forms.Label();
            this.txtDNNo = new System.Windows.Forms.TextBox();
            this.lblDNNo = new System.Windows.Forms.Label();
            this.txtBackScanAmount = new System.Windows.Forms.TextBox();
            this.lblBackScanAmount = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtOutAmount
            // 
            this.txtOutAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtOutAmount.Location = new System.Drawing.Point(74, 73);
            this.txtOutAmount.Name = "txtOutAmount";
            this.txtOutAmount.ReadOnly = true;
            this.txtOutAmount.Size = new System.Drawing.Size(161, 23);
            this.txtOutAmount.TabIndex = 551;
            // 
            // lblOutAmount
            // 
            this.lblOutAmount.Location = new System.Drawing.Point(9, 75);
            this.lblOutAmount.Name = "lblOutAmount";
            this.lblOutAmount.Size = new System.Drawing.Size(72, 20);
            this.lblOutAmount.Text = "已扫数量";
            // 
            // txtDNNo
            // 
            this.txtDNNo.BackColor = System.Drawing.SystemColors.Info;
            this.txtDNNo.Location = new System.Drawing.Point(74, 28);
            this.txtDNNo.Name = "txtDNNo";
            this.txtDNNo.ReadOnly = true;
            this.txtDNNo.Size = new System.Drawing.Size(161, 23);
            this.txtDNNo.TabIndex = 550;
            // 
            // lblDNNo
            // 
            this.lblDNNo.Location = new System.Drawing.Point(9, 30);
            this.lblDNNo.Name = "lblDNNo";
            this.lblDNNo.Size = new System.Drawing.Size(76, 20);
            this.lblDNNo.Text = "DN单号";
            // 
            // txtBackScanAmount
            // 
            this.txtBackScanAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtBackScanAmount.Location = new System.Drawing.Point(74, 118);
            this.txtBackScanAmount.Name = "txtBackScanAmount";
            this.txtBackScanAmount.ReadOnly = true;
            this.txtBackScanAmount.Size = new System.Drawing.Size(161, 23);
            this.txtBackScanAmount.TabIndex = 555;
            // 
            // lblBackScanAmount
            // 
            this.lblBackScanAmount.Location = new System.Drawing.Point(9, 120);
            this.lblBackScanAmount.Name = "lblBackScanAmount";
            this.lblBackScanAmount.Size = new System.Drawing.Size(72, 20);
            this.lblBackScanAmount.Text = "退扫数量";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(74, 163);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(161, 23);
            this.txtBarcode.TabIndex = 558;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(9, 165);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(76, 20);
            this.lblBarcode.Text = "条码";
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(40, 225);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(60, 25);
            this.btnBack.TabIndex = 561;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(140, 225);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 25);
            this.btnConfirm.TabIndex = 560;
            this.btnConfirm.Text = "退扫";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // form_DN_delivergoods_back_scan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtBackScanAmount);
            this.Controls.Add(this.lblBackScanAmount);
            this.Controls.Add(this.txtOutAmount);
            this.Controls.Add(this.lblOutAmount);
            this.Controls.Add(this.txtDNNo);
            this.Controls.Add(this.lblDNNo);
            this.Name = "form_DN_delivergoods_back_scan";
            this.Text = "DN发货退扫";
            this.Load += new System.EventHandler(this.form_DN_delivergoods_back_scan_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtOutAmount;
        private System.Windows.Forms.Label lblOutAmount;
        private System.Windows.Forms.TextBox txtDNNo;
        private System.Windows.Forms.Label lblDNNo;
        private System.Windows.Forms.TextBox txtBackScanAmount;
        private System.Windows.Forms.Label lblBackScanAmount;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnConfirm;
    }
}
