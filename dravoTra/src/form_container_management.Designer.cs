namespace dravoTra
{
    partial class form_container_management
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
            this.lblAimBarcode = new System.Windows.Forms.Label();
            this.btnQueryAimBarcode = new System.Windows.Forms.Button();
            this.txtAimBarcode = new System.Windows.Forms.TextBox();
            this.lblMatDesc = new System.Windows.Forms.Label();
            this.lblMatCode = new System.Windows.Forms.Label();
            this.txtMatDesc = new System.Windows.Forms.TextBox();
            this.txtMatCode = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblLoc = new System.Windows.Forms.Label();
            this.txtLoc = new System.Windows.Forms.TextBox();
            this.lblOriginBarcode = new System.Windows.Forms.Label();
            this.btnQueryOriginBarcode = new System.Windows.Forms.Button();
            this.txtOriginBarcode = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAimBarcode
            // 
            this.lblAimBarcode.Location = new System.Drawing.Point(5, 5);
            this.lblAimBarcode.Name = "lblAimBarcode";
            this.lblAimBarcode.Size = new System.Drawing.Size(65, 20);
            this.lblAimBarcode.Text = "目标容器";
            // 
            // btnQueryAimBarcode
            // 
            this.btnQueryAimBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryAimBarcode.Location = new System.Drawing.Point(190, 3);
            this.btnQueryAimBarcode.Name = "btnQueryAimBarcode";
            this.btnQueryAimBarcode.Size = new System.Drawing.Size(45, 23);
            this.btnQueryAimBarcode.TabIndex = 631;
            this.btnQueryAimBarcode.Text = "查询";
            this.btnQueryAimBarcode.Click += new System.EventHandler(this.btnQueryAimBarcode_Click);
            // 
            // txtAimBarcode
            // 
            this.txtAimBarcode.Location = new System.Drawing.Point(70, 3);
            this.txtAimBarcode.Name = "txtAimBarcode";
            this.txtAimBarcode.Size = new System.Drawing.Size(115, 23);
            this.txtAimBarcode.TabIndex = 632;
            this.txtAimBarcode.GotFocus += new System.EventHandler(this.txtAimBarcode_GotFocus);
            this.txtAimBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAimBarcode_KeyUp);
            // 
            // lblMatDesc
            // 
            this.lblMatDesc.Location = new System.Drawing.Point(5, 55);
            this.lblMatDesc.Name = "lblMatDesc";
            this.lblMatDesc.Size = new System.Drawing.Size(65, 20);
            this.lblMatDesc.Text = "物料描述";
            // 
            // lblMatCode
            // 
            this.lblMatCode.Location = new System.Drawing.Point(5, 30);
            this.lblMatCode.Name = "lblMatCode";
            this.lblMatCode.Size = new System.Drawing.Size(65, 20);
            this.lblMatCode.Text = "物料编码";
            // 
            // txtMatDesc
            // 
            this.txtMatDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMatDesc.Location = new System.Drawing.Point(70, 53);
            this.txtMatDesc.Name = "txtMatDesc";
            this.txtMatDesc.ReadOnly = true;
            this.txtMatDesc.Size = new System.Drawing.Size(165, 23);
            this.txtMatDesc.TabIndex = 635;
            // 
            // txtMatCode
            // 
            this.txtMatCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtMatCode.Location = new System.Drawing.Point(70, 28);
            this.txtMatCode.Name = "txtMatCode";
            this.txtMatCode.ReadOnly = true;
            this.txtMatCode.Size = new System.Drawing.Size(165, 23);
            this.txtMatCode.TabIndex = 639;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(5, 80);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(65, 20);
            this.lblAmount.Text = "数量";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtAmount.Location = new System.Drawing.Point(70, 78);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(50, 23);
            this.txtAmount.TabIndex = 641;
            // 
            // lblLoc
            // 
            this.lblLoc.Location = new System.Drawing.Point(120, 80);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new System.Drawing.Size(65, 20);
            this.lblLoc.Text = "库位";
            // 
            // txtLoc
            // 
            this.txtLoc.BackColor = System.Drawing.SystemColors.Info;
            this.txtLoc.Location = new System.Drawing.Point(185, 78);
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.ReadOnly = true;
            this.txtLoc.Size = new System.Drawing.Size(50, 23);
            this.txtLoc.TabIndex = 644;
            // 
            // lblOriginBarcode
            // 
            this.lblOriginBarcode.Location = new System.Drawing.Point(5, 105);
            this.lblOriginBarcode.Name = "lblOriginBarcode";
            this.lblOriginBarcode.Size = new System.Drawing.Size(65, 20);
            this.lblOriginBarcode.Text = "源容器";
            // 
            // btnQueryOriginBarcode
            // 
            this.btnQueryOriginBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryOriginBarcode.Location = new System.Drawing.Point(190, 103);
            this.btnQueryOriginBarcode.Name = "btnQueryOriginBarcode";
            this.btnQueryOriginBarcode.Size = new System.Drawing.Size(45, 23);
            this.btnQueryOriginBarcode.TabIndex = 647;
            this.btnQueryOriginBarcode.Text = "查询";
            this.btnQueryOriginBarcode.Click += new System.EventHandler(this.btnQueryOriginBarcode_Click);
            // 
            // txtOriginBarcode
            // 
            this.txtOriginBarcode.Location = new System.Drawing.Point(70, 103);
            this.txtOriginBarcode.Name = "txtOriginBarcode";
            this.txtOriginBarcode.Size = new System.Drawing.Size(115, 23);
            this.txtOriginBarcode.TabIndex = 648;
            this.txtOriginBarcode.GotFocus += new System.EventHandler(this.txtOriginBarcode_GotFocus);
            this.txtOriginBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOriginBarcode_KeyUp);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(5, 130);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(65, 20);
            this.lblQty.Text = "数量";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(190, 128);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(45, 23);
            this.btnAdd.TabIndex = 651;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(70, 128);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(115, 23);
            this.txtQty.TabIndex = 652;
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(5, 155);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 109);
            this.lvShow.TabIndex = 654;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "容器条码";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "本次数量";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "库位";
            this.columnHeader3.Width = 80;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(15, 268);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 23);
            this.btnConfirm.TabIndex = 655;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(165, 268);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(60, 23);
            this.btnReturn.TabIndex = 656;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(90, 268);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 23);
            this.btnDelete.TabIndex = 657;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // form_container_management
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblOriginBarcode);
            this.Controls.Add(this.btnQueryOriginBarcode);
            this.Controls.Add(this.txtOriginBarcode);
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
            this.Name = "form_container_management";
            this.Text = "容器管理";
            this.Load += new System.EventHandler(this.form_container_management_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblAimBarcode;
        private System.Windows.Forms.Button btnQueryAimBarcode;
        private System.Windows.Forms.TextBox txtAimBarcode;
        private System.Windows.Forms.Label lblMatDesc;
        private System.Windows.Forms.Label lblMatCode;
        private System.Windows.Forms.TextBox txtMatDesc;
        private System.Windows.Forms.TextBox txtMatCode;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblLoc;
        private System.Windows.Forms.TextBox txtLoc;
        private System.Windows.Forms.Label lblOriginBarcode;
        private System.Windows.Forms.Button btnQueryOriginBarcode;
        private System.Windows.Forms.TextBox txtOriginBarcode;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnDelete;
    }
}
