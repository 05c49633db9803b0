namespace dravoTra
{
    partial class form_raw_cost_center_russia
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
            this.btnQuery = new System.Windows.Forms.Button();
            this.cbxMatCode = new System.Windows.Forms.ComboBox();
            this.txtRequest = new System.Windows.Forms.TextBox();
            this.lblRequest = new System.Windows.Forms.Label();
            this.lblMatDesc = new System.Windows.Forms.Label();
            this.lblMatCode = new System.Windows.Forms.Label();
            this.txtMatDesc = new System.Windows.Forms.TextBox();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtCostCenter = new System.Windows.Forms.TextBox();
            this.lblCostCenter = new System.Windows.Forms.Label();
            this.txtOriginWl = new System.Windows.Forms.TextBox();
            this.lblOriginWl = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnQueryBarcode = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(192, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(43, 23);
            this.btnQuery.TabIndex = 598;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cbxMatCode
            // 
            this.cbxMatCode.Location = new System.Drawing.Point(70, 33);
            this.cbxMatCode.Name = "cbxMatCode";
            this.cbxMatCode.Size = new System.Drawing.Size(165, 23);
            this.cbxMatCode.TabIndex = 597;
            this.cbxMatCode.SelectedIndexChanged += new System.EventHandler(this.cbxMatCode_SelectedIndexChanged);
            // 
            // txtRequest
            // 
            this.txtRequest.BackColor = System.Drawing.SystemColors.Info;
            this.txtRequest.Location = new System.Drawing.Point(70, 108);
            this.txtRequest.Name = "txtRequest";
            this.txtRequest.ReadOnly = true;
            this.txtRequest.Size = new System.Drawing.Size(50, 23);
            this.txtRequest.TabIndex = 595;
            // 
            // lblRequest
            // 
            this.lblRequest.Location = new System.Drawing.Point(5, 110);
            this.lblRequest.Name = "lblRequest";
            this.lblRequest.Size = new System.Drawing.Size(65, 20);
            this.lblRequest.Text = "request";
            // 
            // lblMatDesc
            // 
            this.lblMatDesc.Location = new System.Drawing.Point(5, 60);
            this.lblMatDesc.Name = "lblMatDesc";
            this.lblMatDesc.Size = new System.Drawing.Size(65, 20);
            this.lblMatDesc.Text = "物料描述";
            // 
            // lblMatCode
            // 
            this.lblMatCode.Location = new System.Drawing.Point(5, 35);
            this.lblMatCode.Name = "lblMatCode";
            this.lblMatCode.Size = new System.Drawing.Size(65, 20);
            this.lblMatCode.Text = "物料编码";
            // 
            // txtMatDesc
            // 
            this.txtMatDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMatDesc.Location = new System.Drawing.Point(70, 58);
            this.txtMatDesc.Name = "txtMatDesc";
            this.txtMatDesc.ReadOnly = true;
            this.txtMatDesc.Size = new System.Drawing.Size(165, 23);
            this.txtMatDesc.TabIndex = 593;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(70, 8);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(115, 23);
            this.txtOrderNo.TabIndex = 590;
            this.txtOrderNo.GotFocus += new System.EventHandler(this.txtOrderNo_GotFocus);
            this.txtOrderNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyUp);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(5, 10);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(65, 20);
            this.lblOrderNo.Text = "订单号";
            // 
            // txtCostCenter
            // 
            this.txtCostCenter.BackColor = System.Drawing.SystemColors.Info;
            this.txtCostCenter.Location = new System.Drawing.Point(185, 83);
            this.txtCostCenter.Name = "txtCostCenter";
            this.txtCostCenter.ReadOnly = true;
            this.txtCostCenter.Size = new System.Drawing.Size(50, 23);
            this.txtCostCenter.TabIndex = 610;
            // 
            // lblCostCenter
            // 
            this.lblCostCenter.Location = new System.Drawing.Point(120, 85);
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.Size = new System.Drawing.Size(65, 20);
            this.lblCostCenter.Text = "Cost Center";
            // 
            // txtOriginWl
            // 
            this.txtOriginWl.BackColor = System.Drawing.SystemColors.Info;
            this.txtOriginWl.Location = new System.Drawing.Point(70, 83);
            this.txtOriginWl.Name = "txtOriginWl";
            this.txtOriginWl.ReadOnly = true;
            this.txtOriginWl.Size = new System.Drawing.Size(50, 23);
            this.txtOriginWl.TabIndex = 609;
            // 
            // lblOriginWl
            // 
            this.lblOriginWl.Location = new System.Drawing.Point(5, 85);
            this.lblOriginWl.Name = "lblOriginWl";
            this.lblOriginWl.Size = new System.Drawing.Size(65, 20);
            this.lblOriginWl.Text = "Origin";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(70, 158);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(115, 23);
            this.txtAmount.TabIndex = 614;
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(5, 160);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(35, 20);
            this.lblAmount.Text = "now";
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(191, 269);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(43, 23);
            this.btnReturn.TabIndex = 619;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(191, 240);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(43, 23);
            this.btnConfirm.TabIndex = 618;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(70, 133);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(115, 23);
            this.txtBarcode.TabIndex = 629;
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(5, 135);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(65, 20);
            this.lblBarcode.Text = "Barcode";
            // 
            // btnQueryBarcode
            // 
            this.btnQueryBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryBarcode.Location = new System.Drawing.Point(192, 133);
            this.btnQueryBarcode.Name = "btnQueryBarcode";
            this.btnQueryBarcode.Size = new System.Drawing.Size(43, 23);
            this.btnQueryBarcode.TabIndex = 628;
            this.btnQueryBarcode.Text = "查询";
            this.btnQueryBarcode.Click += new System.EventHandler(this.btnQueryBarcode_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(191, 187);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(43, 23);
            this.btnDelete.TabIndex = 632;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(191, 158);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 631;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(5, 187);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(180, 105);
            this.lvShow.TabIndex = 633;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料编码";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "本次数量";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "SAP库位";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "订单号";
            this.columnHeader4.Width = 110;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "容器编码";
            this.columnHeader5.Width = 200;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.Location = new System.Drawing.Point(184, 108);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(50, 23);
            this.txtTotal.TabIndex = 643;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(120, 110);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(65, 20);
            this.lblTotal.Text = "total";
            // 
            // form_raw_cost_center_russia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.btnQueryBarcode);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtCostCenter);
            this.Controls.Add(this.lblCostCenter);
            this.Controls.Add(this.txtOriginWl);
            this.Controls.Add(this.lblOriginWl);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.cbxMatCode);
            this.Controls.Add(this.lblRequest);
            this.Controls.Add(this.lblMatDesc);
            this.Controls.Add(this.lblMatCode);
            this.Controls.Add(this.txtMatDesc);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.txtRequest);
            this.Name = "form_raw_cost_center_russia";
            this.Text = "原材料领用借用";
            this.Load += new System.EventHandler(this.form_raw_cost_center_russia_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cbxMatCode;
        private System.Windows.Forms.TextBox txtRequest;
        private System.Windows.Forms.Label lblRequest;
        private System.Windows.Forms.Label lblMatDesc;
        private System.Windows.Forms.Label lblMatCode;
        private System.Windows.Forms.TextBox txtMatDesc;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.TextBox txtCostCenter;
        private System.Windows.Forms.Label lblCostCenter;
        private System.Windows.Forms.TextBox txtOriginWl;
        private System.Windows.Forms.Label lblOriginWl;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Button btnQueryBarcode;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
    }
}
