namespace dravoTra
{
    partial class form_append_mat_create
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
            this.txtMaterialDesc = new System.Windows.Forms.TextBox();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.txtMaterialCode = new System.Windows.Forms.TextBox();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.txtPrdOrder = new System.Windows.Forms.TextBox();
            this.lblPrdOrder = new System.Windows.Forms.Label();
            this.btnSelectMat = new System.Windows.Forms.Button();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblSendSpot = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.txtSendSpot = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtMaterialDesc
            // 
            this.txtMaterialDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialDesc.Location = new System.Drawing.Point(80, 28);
            this.txtMaterialDesc.Name = "txtMaterialDesc";
            this.txtMaterialDesc.ReadOnly = true;
            this.txtMaterialDesc.Size = new System.Drawing.Size(155, 23);
            this.txtMaterialDesc.TabIndex = 603;
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(10, 30);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialDesc.Text = "物料描述";
            // 
            // txtMaterialCode
            // 
            this.txtMaterialCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialCode.Location = new System.Drawing.Point(80, 3);
            this.txtMaterialCode.Name = "txtMaterialCode";
            this.txtMaterialCode.ReadOnly = true;
            this.txtMaterialCode.Size = new System.Drawing.Size(125, 23);
            this.txtMaterialCode.TabIndex = 606;
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(10, 5);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialCode.Text = "物料编码";
            // 
            // txtPrdOrder
            // 
            this.txtPrdOrder.BackColor = System.Drawing.SystemColors.Info;
            this.txtPrdOrder.Location = new System.Drawing.Point(80, 53);
            this.txtPrdOrder.Name = "txtPrdOrder";
            this.txtPrdOrder.ReadOnly = true;
            this.txtPrdOrder.Size = new System.Drawing.Size(155, 23);
            this.txtPrdOrder.TabIndex = 612;
            // 
            // lblPrdOrder
            // 
            this.lblPrdOrder.Location = new System.Drawing.Point(10, 55);
            this.lblPrdOrder.Name = "lblPrdOrder";
            this.lblPrdOrder.Size = new System.Drawing.Size(72, 20);
            this.lblPrdOrder.Text = "生产订单";
            // 
            // btnSelectMat
            // 
            this.btnSelectMat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSelectMat.Location = new System.Drawing.Point(208, 3);
            this.btnSelectMat.Name = "btnSelectMat";
            this.btnSelectMat.Size = new System.Drawing.Size(27, 23);
            this.btnSelectMat.TabIndex = 614;
            this.btnSelectMat.Text = "SEL";
            this.btnSelectMat.Click += new System.EventHandler(this.btnSelectMat_Click);
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(175, 78);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(60, 23);
            this.txtQty.TabIndex = 621;
            this.txtQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyUp);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(130, 80);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(45, 20);
            this.lblQty.Text = "数量";
            // 
            // lblSendSpot
            // 
            this.lblSendSpot.Location = new System.Drawing.Point(10, 105);
            this.lblSendSpot.Name = "lblSendSpot";
            this.lblSendSpot.Size = new System.Drawing.Size(72, 20);
            this.lblSendSpot.Text = "接收工位";
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.SystemColors.Info;
            this.txtUnit.Location = new System.Drawing.Point(55, 78);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(60, 23);
            this.txtUnit.TabIndex = 625;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(10, 80);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(45, 20);
            this.lblUnit.Text = "单位";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(208, 103);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(27, 23);
            this.btnAdd.TabIndex = 627;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.FullRowSelect = true;
            this.lvShow.Location = new System.Drawing.Point(10, 128);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(225, 126);
            this.lvShow.TabIndex = 628;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料编码";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "接收工位";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "生产订单";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "补料数量";
            this.columnHeader4.Width = 100;
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(175, 260);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(60, 28);
            this.btnReturn.TabIndex = 630;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(10, 260);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 28);
            this.btnDelete.TabIndex = 629;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(90, 260);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 28);
            this.btnConfirm.TabIndex = 631;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtSendSpot
            // 
            this.txtSendSpot.BackColor = System.Drawing.SystemColors.Info;
            this.txtSendSpot.Location = new System.Drawing.Point(80, 103);
            this.txtSendSpot.Name = "txtSendSpot";
            this.txtSendSpot.ReadOnly = true;
            this.txtSendSpot.Size = new System.Drawing.Size(125, 23);
            this.txtSendSpot.TabIndex = 638;
            // 
            // form_append_mat_create
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtSendSpot);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.lblSendSpot);
            this.Controls.Add(this.btnSelectMat);
            this.Controls.Add(this.txtPrdOrder);
            this.Controls.Add(this.lblPrdOrder);
            this.Controls.Add(this.txtMaterialCode);
            this.Controls.Add(this.lblMaterialCode);
            this.Controls.Add(this.txtMaterialDesc);
            this.Controls.Add(this.lblMaterialDesc);
            this.Name = "form_append_mat_create";
            this.Text = "补料创建";
            this.Load += new System.EventHandler(this.form_append_mat_create_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtMaterialDesc;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.TextBox txtMaterialCode;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.TextBox txtPrdOrder;
        private System.Windows.Forms.Label lblPrdOrder;
        private System.Windows.Forms.Button btnSelectMat;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblSendSpot;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.TextBox txtSendSpot;
    }
}
