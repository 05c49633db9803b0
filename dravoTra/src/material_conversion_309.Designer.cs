namespace dravoTra
{
    partial class material_conversion_309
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
            this.lblProductDescZhTarget = new System.Windows.Forms.Label();
            this.txtProductDescZhTarget = new System.Windows.Forms.TextBox();
            this.lblRoductCodeTarget = new System.Windows.Forms.Label();
            this.txtRoductCodeTarget = new System.Windows.Forms.TextBox();
            this.lblProductDescZh = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.txtProductDescZh = new System.Windows.Forms.TextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.btnQueryBarcode = new System.Windows.Forms.Button();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.lblOriginWl = new System.Windows.Forms.Label();
            this.txtOriginWl = new System.Windows.Forms.TextBox();
            this.lblActualQty = new System.Windows.Forms.Label();
            this.txtActualQty = new System.Windows.Forms.TextBox();
            this.cbxProductCode = new System.Windows.Forms.ComboBox();
            this.lblHeaderText = new System.Windows.Forms.Label();
            this.txtHeaderText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblProductDescZhTarget
            // 
            this.lblProductDescZhTarget.Location = new System.Drawing.Point(5, 112);
            this.lblProductDescZhTarget.Name = "lblProductDescZhTarget";
            this.lblProductDescZhTarget.Size = new System.Drawing.Size(65, 20);
            this.lblProductDescZhTarget.Text = "物料描述";
            // 
            // txtProductDescZhTarget
            // 
            this.txtProductDescZhTarget.BackColor = System.Drawing.SystemColors.Info;
            this.txtProductDescZhTarget.Location = new System.Drawing.Point(70, 107);
            this.txtProductDescZhTarget.Name = "txtProductDescZhTarget";
            this.txtProductDescZhTarget.ReadOnly = true;
            this.txtProductDescZhTarget.Size = new System.Drawing.Size(165, 23);
            this.txtProductDescZhTarget.TabIndex = 655;
            // 
            // lblRoductCodeTarget
            // 
            this.lblRoductCodeTarget.Location = new System.Drawing.Point(5, 85);
            this.lblRoductCodeTarget.Name = "lblRoductCodeTarget";
            this.lblRoductCodeTarget.Size = new System.Drawing.Size(65, 20);
            this.lblRoductCodeTarget.Text = "目标物料";
            // 
            // txtRoductCodeTarget
            // 
            this.txtRoductCodeTarget.BackColor = System.Drawing.SystemColors.Info;
            this.txtRoductCodeTarget.Location = new System.Drawing.Point(70, 82);
            this.txtRoductCodeTarget.Name = "txtRoductCodeTarget";
            this.txtRoductCodeTarget.ReadOnly = true;
            this.txtRoductCodeTarget.Size = new System.Drawing.Size(165, 23);
            this.txtRoductCodeTarget.TabIndex = 654;
            // 
            // lblProductDescZh
            // 
            this.lblProductDescZh.Location = new System.Drawing.Point(5, 60);
            this.lblProductDescZh.Name = "lblProductDescZh";
            this.lblProductDescZh.Size = new System.Drawing.Size(65, 20);
            this.lblProductDescZh.Text = "物料描述";
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new System.Drawing.Point(5, 35);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(65, 20);
            this.lblProductCode.Text = "原物料号";
            // 
            // txtProductDescZh
            // 
            this.txtProductDescZh.BackColor = System.Drawing.SystemColors.Info;
            this.txtProductDescZh.Location = new System.Drawing.Point(70, 57);
            this.txtProductDescZh.Name = "txtProductDescZh";
            this.txtProductDescZh.ReadOnly = true;
            this.txtProductDescZh.Size = new System.Drawing.Size(165, 23);
            this.txtProductDescZh.TabIndex = 652;
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(5, 10);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(65, 20);
            this.lblOrderNo.Text = "单号";
            // 
            // btnQueryBarcode
            // 
            this.btnQueryBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryBarcode.Location = new System.Drawing.Point(190, 8);
            this.btnQueryBarcode.Name = "btnQueryBarcode";
            this.btnQueryBarcode.Size = new System.Drawing.Size(45, 23);
            this.btnQueryBarcode.TabIndex = 650;
            this.btnQueryBarcode.Text = "查询";
            this.btnQueryBarcode.Click += new System.EventHandler(this.btnQueryBarcode_Click);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(70, 8);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(115, 23);
            this.txtOrderNo.TabIndex = 651;
            this.txtOrderNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(5, 137);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(65, 20);
            this.lblQty.Text = "计划数量";
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtQty.Location = new System.Drawing.Point(70, 132);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(165, 23);
            this.txtQty.TabIndex = 661;
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(150, 249);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(60, 23);
            this.btnReturn.TabIndex = 664;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(30, 249);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 23);
            this.btnConfirm.TabIndex = 663;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lblOriginWl
            // 
            this.lblOriginWl.Location = new System.Drawing.Point(5, 162);
            this.lblOriginWl.Name = "lblOriginWl";
            this.lblOriginWl.Size = new System.Drawing.Size(65, 20);
            this.lblOriginWl.Text = "原库位";
            // 
            // txtOriginWl
            // 
            this.txtOriginWl.BackColor = System.Drawing.SystemColors.Info;
            this.txtOriginWl.Location = new System.Drawing.Point(70, 158);
            this.txtOriginWl.Name = "txtOriginWl";
            this.txtOriginWl.ReadOnly = true;
            this.txtOriginWl.Size = new System.Drawing.Size(165, 23);
            this.txtOriginWl.TabIndex = 672;
            // 
            // lblActualQty
            // 
            this.lblActualQty.Location = new System.Drawing.Point(6, 187);
            this.lblActualQty.Name = "lblActualQty";
            this.lblActualQty.Size = new System.Drawing.Size(58, 20);
            this.lblActualQty.Text = "数量";
            // 
            // txtActualQty
            // 
            this.txtActualQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtActualQty.Location = new System.Drawing.Point(70, 184);
            this.txtActualQty.Name = "txtActualQty";
            this.txtActualQty.ReadOnly = true;
            this.txtActualQty.Size = new System.Drawing.Size(166, 23);
            this.txtActualQty.TabIndex = 675;
            // 
            // cbxProductCode
            // 
            this.cbxProductCode.Location = new System.Drawing.Point(70, 32);
            this.cbxProductCode.Name = "cbxProductCode";
            this.cbxProductCode.Size = new System.Drawing.Size(165, 23);
            this.cbxProductCode.TabIndex = 683;
            this.cbxProductCode.SelectedIndexChanged += new System.EventHandler(this.cbxProductCode_SelectedIndexChanged);
            // 
            // lblHeaderText
            // 
            this.lblHeaderText.Location = new System.Drawing.Point(6, 213);
            this.lblHeaderText.Name = "lblHeaderText";
            this.lblHeaderText.Size = new System.Drawing.Size(58, 20);
            this.lblHeaderText.Text = "备注";
            // 
            // txtHeaderText
            // 
            this.txtHeaderText.Location = new System.Drawing.Point(70, 210);
            this.txtHeaderText.Name = "txtHeaderText";
            this.txtHeaderText.Size = new System.Drawing.Size(166, 23);
            this.txtHeaderText.TabIndex = 694;
            // 
            // material_conversion_309
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtHeaderText);
            this.Controls.Add(this.lblHeaderText);
            this.Controls.Add(this.cbxProductCode);
            this.Controls.Add(this.lblActualQty);
            this.Controls.Add(this.txtActualQty);
            this.Controls.Add(this.lblOriginWl);
            this.Controls.Add(this.txtOriginWl);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblProductDescZhTarget);
            this.Controls.Add(this.txtProductDescZhTarget);
            this.Controls.Add(this.lblRoductCodeTarget);
            this.Controls.Add(this.txtRoductCodeTarget);
            this.Controls.Add(this.lblProductDescZh);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.txtProductDescZh);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.btnQueryBarcode);
            this.Controls.Add(this.txtOrderNo);
            this.Name = "material_conversion_309";
            this.Text = "309物料转换";
            this.Load += new System.EventHandler(this.material_conversion_309_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblProductDescZhTarget;
        private System.Windows.Forms.TextBox txtProductDescZhTarget;
        private System.Windows.Forms.Label lblRoductCodeTarget;
        private System.Windows.Forms.TextBox txtRoductCodeTarget;
        private System.Windows.Forms.Label lblProductDescZh;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox txtProductDescZh;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.Button btnQueryBarcode;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Label lblOriginWl;
        private System.Windows.Forms.TextBox txtOriginWl;
        private System.Windows.Forms.Label lblActualQty;
        private System.Windows.Forms.TextBox txtActualQty;
        private System.Windows.Forms.ComboBox cbxProductCode;
        private System.Windows.Forms.Label lblHeaderText;
        private System.Windows.Forms.TextBox txtHeaderText;
    }
}
