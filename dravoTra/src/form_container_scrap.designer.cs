using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Drawing.Imaging;
using System.Web.Services;

namespace dravoTra
{
    partial class form_container_scrap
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblLoc = new System.Windows.Forms.Label();
            this.txtLoc = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtMatCode = new System.Windows.Forms.TextBox();
            this.lblMatDesc = new System.Windows.Forms.Label();
            this.lblMatCode = new System.Windows.Forms.Label();
            this.txtMatDesc = new System.Windows.Forms.TextBox();
            this.lblAimBarcode = new System.Windows.Forms.Label();
            this.btnQueryAimBarcode = new System.Windows.Forms.Button();
            this.txtAimBarcode = new System.Windows.Forms.TextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLoc
            // 
            this.lblLoc.Location = new System.Drawing.Point(5, 130);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new System.Drawing.Size(65, 20);
            this.lblLoc.Text = "库位";
            // 
            // txtLoc
            // 
            this.txtLoc.BackColor = System.Drawing.SystemColors.Info;
            this.txtLoc.Location = new System.Drawing.Point(70, 128);
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.ReadOnly = true;
            this.txtLoc.Size = new System.Drawing.Size(165, 23);
            this.txtLoc.TabIndex = 655;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(5, 100);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(65, 20);
            this.lblAmount.Text = "数量";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtAmount.Location = new System.Drawing.Point(70, 98);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(165, 23);
            this.txtAmount.TabIndex = 654;
            // 
            // txtMatCode
            // 
            this.txtMatCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtMatCode.Location = new System.Drawing.Point(70, 38);
            this.txtMatCode.Name = "txtMatCode";
            this.txtMatCode.ReadOnly = true;
            this.txtMatCode.Size = new System.Drawing.Size(165, 23);
            this.txtMatCode.TabIndex = 653;
            // 
            // lblMatDesc
            // 
            this.lblMatDesc.Location = new System.Drawing.Point(5, 70);
            this.lblMatDesc.Name = "lblMatDesc";
            this.lblMatDesc.Size = new System.Drawing.Size(65, 20);
            this.lblMatDesc.Text = "物料描述";
            // 
            // lblMatCode
            // 
            this.lblMatCode.Location = new System.Drawing.Point(5, 40);
            this.lblMatCode.Name = "lblMatCode";
            this.lblMatCode.Size = new System.Drawing.Size(65, 20);
            this.lblMatCode.Text = "物料编码";
            // 
            // txtMatDesc
            // 
            this.txtMatDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMatDesc.Location = new System.Drawing.Point(70, 68);
            this.txtMatDesc.Name = "txtMatDesc";
            this.txtMatDesc.ReadOnly = true;
            this.txtMatDesc.Size = new System.Drawing.Size(165, 23);
            this.txtMatDesc.TabIndex = 652;
            // 
            // lblAimBarcode
            // 
            this.lblAimBarcode.Location = new System.Drawing.Point(5, 10);
            this.lblAimBarcode.Name = "lblAimBarcode";
            this.lblAimBarcode.Size = new System.Drawing.Size(65, 20);
            this.lblAimBarcode.Text = "容器码";
            // 
            // btnQueryAimBarcode
            // 
            this.btnQueryAimBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryAimBarcode.Location = new System.Drawing.Point(190, 8);
            this.btnQueryAimBarcode.Name = "btnQueryAimBarcode";
            this.btnQueryAimBarcode.Size = new System.Drawing.Size(45, 23);
            this.btnQueryAimBarcode.TabIndex = 650;
            this.btnQueryAimBarcode.Text = "查询";
            this.btnQueryAimBarcode.Click += new System.EventHandler(this.btnQueryAimBarcode_Click);
            // 
            // txtAimBarcode
            // 
            this.txtAimBarcode.Location = new System.Drawing.Point(70, 8);
            this.txtAimBarcode.Name = "txtAimBarcode";
            this.txtAimBarcode.Size = new System.Drawing.Size(115, 23);
            this.txtAimBarcode.TabIndex = 651;
            this.txtAimBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAimBarcode_KeyUp);
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(5, 160);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(65, 20);
            this.lblReason.Text = "报废原因";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(70, 158);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(165, 23);
            this.txtReason.TabIndex = 661;
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(150, 230);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(60, 23);
            this.btnReturn.TabIndex = 664;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(30, 230);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 23);
            this.btnConfirm.TabIndex = 663;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // form_container_scrap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblLoc);
            this.Controls.Add(this.txtLoc);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtMatCode);
            this.Controls.Add(this.lblMatDesc);
            this.Controls.Add(this.lblMatCode);
            this.Controls.Add(this.txtMatDesc);
            this.Controls.Add(this.lblAimBarcode);
            this.Controls.Add(this.btnQueryAimBarcode);
            this.Controls.Add(this.txtAimBarcode);
            this.Name = "form_container_scrap";
            this.Text = "容器报废";
            this.Load += new System.EventHandler(this.form_container_scrap_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblLoc;
        private System.Windows.Forms.TextBox txtLoc;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtMatCode;
        private System.Windows.Forms.Label lblMatDesc;
        private System.Windows.Forms.Label lblMatCode;
        private System.Windows.Forms.TextBox txtMatDesc;
        private System.Windows.Forms.Label lblAimBarcode;
        private System.Windows.Forms.Button btnQueryAimBarcode;
        private System.Windows.Forms.TextBox txtAimBarcode;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnConfirm;
    }
}
