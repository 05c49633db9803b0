using System;

namespace dravoTra
{
    partial class form_spare_up_shelf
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
            this.btnQuery = new System.Windows.Forms.Button();
            this.cmbProductCode = new System.Windows.Forms.ComboBox();
            this.txtRequestQty = new System.Windows.Forms.TextBox();
            this.lblRequestQty = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.txtProductDescZh = new System.Windows.Forms.TextBox();
            this.lblProductDescZh = new System.Windows.Forms.Label();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtActualQty = new System.Windows.Forms.TextBox();
            this.lblActualQty = new System.Windows.Forms.Label();
            this.cbxLocationCode = new System.Windows.Forms.ComboBox();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnScan = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(195, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(35, 23);
            this.btnQuery.TabIndex = 641;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // cmbProductCode
            // 
            this.cmbProductCode.Location = new System.Drawing.Point(80, 38);
            this.cmbProductCode.Name = "cmbProductCode";
            this.cmbProductCode.Size = new System.Drawing.Size(150, 23);
            this.cmbProductCode.TabIndex = 640;
            this.cmbProductCode.SelectedIndexChanged += new EventHandler(this.cmbProductCode_SelectedIndexChanged);
            // 
            // txtRequestQty
            // 
            this.txtRequestQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtRequestQty.Location = new System.Drawing.Point(80, 98);
            this.txtRequestQty.Name = "txtRequestQty";
            this.txtRequestQty.ReadOnly = true;
            this.txtRequestQty.Size = new System.Drawing.Size(150, 23);
            this.txtRequestQty.TabIndex = 639;
            // 
            // lblRequestQty
            // 
            this.lblRequestQty.Location = new System.Drawing.Point(5, 100);
            this.lblRequestQty.Name = "lblRequestQty";
            this.lblRequestQty.Size = new System.Drawing.Size(75, 20);
            this.lblRequestQty.Text = "需求数量";
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new System.Drawing.Point(5, 40);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(75, 20);
            this.lblProductCode.Text = "物料编码";
            // 
            // txtProductDescZh
            // 
            this.txtProductDescZh.BackColor = System.Drawing.SystemColors.Info;
            this.txtProductDescZh.Location = new System.Drawing.Point(80, 68);
            this.txtProductDescZh.Name = "txtProductDescZh";
            this.txtProductDescZh.ReadOnly = true;
            this.txtProductDescZh.Size = new System.Drawing.Size(150, 23);
            this.txtProductDescZh.TabIndex = 638;
            // 
            // lblProductDescZh
            // 
            this.lblProductDescZh.Location = new System.Drawing.Point(5, 70);
            this.lblProductDescZh.Name = "lblProductDescZh";
            this.lblProductDescZh.Size = new System.Drawing.Size(75, 20);
            this.lblProductDescZh.Text = "物料描述";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(80, 8);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(110, 23);
            this.txtOrderNo.TabIndex = 637;
            this.txtOrderNo.GotFocus += new System.EventHandler(this.txtOrderNo_GotFocus);
            this.txtOrderNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyUp);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(5, 10);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(75, 20);
            this.lblOrderNo.Text = "单号";
            // 
            // txtActualQty
            // 
            this.txtActualQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtActualQty.Location = new System.Drawing.Point(80, 128);
            this.txtActualQty.Name = "txtActualQty";
            this.txtActualQty.ReadOnly = true;
            this.txtActualQty.Size = new System.Drawing.Size(150, 23);
            this.txtActualQty.TabIndex = 647;
            // 
            // lblActualQty
            // 
            this.lblActualQty.Location = new System.Drawing.Point(5, 130);
            this.lblActualQty.Name = "lblActualQty";
            this.lblActualQty.Size = new System.Drawing.Size(75, 20);
            this.lblActualQty.Text = "已上数量";
            // 
            // cbxLocationCode
            // 
            this.cbxLocationCode.Location = new System.Drawing.Point(80, 158);
            this.cbxLocationCode.Name = "cbxLocationCode";
            this.cbxLocationCode.Size = new System.Drawing.Size(150, 23);
            this.cbxLocationCode.TabIndex = 650;
            this.cbxLocationCode.SelectedIndexChanged += new EventHandler(this.cbxLocationCode_SelectedIndexChanged);
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(5, 160);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(75, 20);
            this.lblLocationCode.Text = "库位";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(80, 188);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(110, 23);
            this.txtBarcode.TabIndex = 653;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(5, 190);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(75, 20);
            this.lblBarcode.Text = "条码";
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(80, 240);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 30);
            this.btnReturn.TabIndex = 655;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // btnScan
            // 
            this.btnScan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnScan.Location = new System.Drawing.Point(195, 188);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(35, 23);
            this.btnScan.TabIndex = 663;
            this.btnScan.Text = "扫描";
            this.btnScan.Click += new EventHandler(this.btnScan_Click);
            // 
            // form_spare_up_shelf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.cbxLocationCode);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.txtActualQty);
            this.Controls.Add(this.lblActualQty);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.cmbProductCode);
            this.Controls.Add(this.txtRequestQty);
            this.Controls.Add(this.lblRequestQty);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.txtProductDescZh);
            this.Controls.Add(this.lblProductDescZh);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblOrderNo);
            this.Name = "form_spare_up_shelf";
            this.Text = "备件上架";
            this.Load += new EventHandler(this.form_spare_up_shelf_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cmbProductCode;
        private System.Windows.Forms.TextBox txtRequestQty;
        private System.Windows.Forms.Label lblRequestQty;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox txtProductDescZh;
        private System.Windows.Forms.Label lblProductDescZh;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.TextBox txtActualQty;
        private System.Windows.Forms.Label lblActualQty;
        private System.Windows.Forms.ComboBox cbxLocationCode;
        private System.Windows.Forms.Label lblLocationCode;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnScan;
    }
}
