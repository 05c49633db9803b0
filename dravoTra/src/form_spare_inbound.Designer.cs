namespace dravoTra
{
    partial class form_spare_inbound
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lvShow2;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtNowQty;
        private System.Windows.Forms.Label lblNowQty;
        private System.Windows.Forms.ComboBox cbxLocationCode;
        private System.Windows.Forms.Label lblLocationCode;
        private System.Windows.Forms.Label lblTotalQty;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.TextBox txtTotalQty;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtPrdOrder;
        private System.Windows.Forms.Label lblPrdOrder;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.TextBox txtMaterialDesc;
        private System.Windows.Forms.TextBox txtRequestQty;
        private System.Windows.Forms.Label lblRequestQty;
        private System.Windows.Forms.TextBox txtQueryLoc;
        private System.Windows.Forms.Label lblQueryLoc;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.TextBox txtMaterialCode;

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
            this.lvShow2 = new System.Windows.Forms.ListView();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtNowQty = new System.Windows.Forms.TextBox();
            this.lblNowQty = new System.Windows.Forms.Label();
            this.cbxLocationCode = new System.Windows.Forms.ComboBox();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtPrdOrder = new System.Windows.Forms.TextBox();
            this.lblPrdOrder = new System.Windows.Forms.Label();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.txtMaterialDesc = new System.Windows.Forms.TextBox();
            this.txtRequestQty = new System.Windows.Forms.TextBox();
            this.lblRequestQty = new System.Windows.Forms.Label();
            this.txtQueryLoc = new System.Windows.Forms.TextBox();
            this.lblQueryLoc = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.txtMaterialCode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lvShow2
            // 
            this.lvShow2.Columns.Add(this.columnHeader21);
            this.lvShow2.Columns.Add(this.columnHeader22);
            this.lvShow2.Columns.Add(this.columnHeader23);
            this.lvShow2.Columns.Add(this.columnHeader24);
            this.lvShow2.FullRowSelect = true;
            this.lvShow2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow2.Location = new System.Drawing.Point(5, 153);
            this.lvShow2.Name = "lvShow2";
            this.lvShow2.Size = new System.Drawing.Size(230, 100);
            this.lvShow2.TabIndex = 507;
            this.lvShow2.View = System.Windows.Forms.View.Details;
            this.lvShow2.SelectedIndexChanged += new System.EventHandler(this.lvShow2_SelectedIndexChanged);
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "物料编码";
            this.columnHeader21.Width = 120;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "库位";
            this.columnHeader22.Width = 70;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "数量";
            this.columnHeader23.Width = 70;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "目标工位";
            this.columnHeader24.Width = 100;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(190, 104);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 22);
            this.btnAdd.TabIndex = 516;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtNowQty
            // 
            this.txtNowQty.Location = new System.Drawing.Point(75, 129);
            this.txtNowQty.Name = "txtNowQty";
            this.txtNowQty.Size = new System.Drawing.Size(110, 23);
            this.txtNowQty.TabIndex = 515;
            this.txtNowQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblNowQty
            // 
            this.lblNowQty.Location = new System.Drawing.Point(5, 130);
            this.lblNowQty.Name = "lblNowQty";
            this.lblNowQty.Size = new System.Drawing.Size(72, 20);
            this.lblNowQty.Text = "Now Qty";
            // 
            // cbxLocationCode
            // 
            this.cbxLocationCode.Location = new System.Drawing.Point(75, 103);
            this.cbxLocationCode.Name = "cbxLocationCode";
            this.cbxLocationCode.Size = new System.Drawing.Size(110, 23);
            this.cbxLocationCode.TabIndex = 514;
            this.cbxLocationCode.LostFocus += new System.EventHandler(this.cbxLocationCode_LostFocus);
            this.cbxLocationCode.SelectedIndexChanged += new System.EventHandler(this.cbxLocationCode_SelectedIndexChanged);
            this.cbxLocationCode.GotFocus += new System.EventHandler(this.cbxLocationCode_GotFocus);
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(5, 106);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(72, 20);
            this.lblLocationCode.Text = "Loc";
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.Location = new System.Drawing.Point(125, 81);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(60, 20);
            this.lblTotalQty.Text = "Total";
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(190, 129);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(43, 22);
            this.btnDelete.TabIndex = 528;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(90, 260);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 25);
            this.btnConfirm.TabIndex = 529;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(15, 260);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(60, 25);
            this.btnDetail.TabIndex = 530;
            this.btnDetail.Text = "明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalQty.Location = new System.Drawing.Point(185, 78);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new System.Drawing.Size(45, 23);
            this.txtTotalQty.TabIndex = 540;
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearch.Location = new System.Drawing.Point(191, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(39, 23);
            this.btnSearch.TabIndex = 595;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtPrdOrder
            // 
            this.txtPrdOrder.Location = new System.Drawing.Point(75, 3);
            this.txtPrdOrder.Name = "txtPrdOrder";
            this.txtPrdOrder.Size = new System.Drawing.Size(110, 23);
            this.txtPrdOrder.TabIndex = 594;
            this.txtPrdOrder.GotFocus += new System.EventHandler(this.txtPrdOrder_GotFocus);
            this.txtPrdOrder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPrdOrder_KeyUp);
            // 
            // lblPrdOrder
            // 
            this.lblPrdOrder.Location = new System.Drawing.Point(5, 5);
            this.lblPrdOrder.Name = "lblPrdOrder";
            this.lblPrdOrder.Size = new System.Drawing.Size(72, 20);
            this.lblPrdOrder.Text = "订单号";
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(5, 30);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialCode.Text = "物料号";
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(5, 55);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialDesc.Text = "物料描述";
            // 
            // txtMaterialDesc
            // 
            this.txtMaterialDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialDesc.Location = new System.Drawing.Point(75, 53);
            this.txtMaterialDesc.Name = "txtMaterialDesc";
            this.txtMaterialDesc.ReadOnly = true;
            this.txtMaterialDesc.Size = new System.Drawing.Size(155, 23);
            this.txtMaterialDesc.TabIndex = 601;
            // 
            // txtRequestQty
            // 
            this.txtRequestQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtRequestQty.Location = new System.Drawing.Point(75, 78);
            this.txtRequestQty.Name = "txtRequestQty";
            this.txtRequestQty.ReadOnly = true;
            this.txtRequestQty.Size = new System.Drawing.Size(44, 23);
            this.txtRequestQty.TabIndex = 604;
            // 
            // lblRequestQty
            // 
            this.lblRequestQty.Location = new System.Drawing.Point(5, 80);
            this.lblRequestQty.Name = "lblRequestQty";
            this.lblRequestQty.Size = new System.Drawing.Size(65, 20);
            this.lblRequestQty.Text = "Request";
            // 
            // txtQueryLoc
            // 
            this.txtQueryLoc.Location = new System.Drawing.Point(75, 78);
            this.txtQueryLoc.Name = "txtQueryLoc";
            this.txtQueryLoc.Size = new System.Drawing.Size(110, 23);
            this.txtQueryLoc.TabIndex = 620;
            this.txtQueryLoc.Visible = false;
            this.txtQueryLoc.TextChanged += new System.EventHandler(this.txtQueryLoc_TextChanged);
            this.txtQueryLoc.LostFocus += new System.EventHandler(this.txtQueryLoc_LostFocus);
            // 
            // lblQueryLoc
            // 
            this.lblQueryLoc.Location = new System.Drawing.Point(5, 77);
            this.lblQueryLoc.Name = "lblQueryLoc";
            this.lblQueryLoc.Size = new System.Drawing.Size(72, 20);
            this.lblQueryLoc.Text = "Query";
            this.lblQueryLoc.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(165, 260);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(60, 25);
            this.btnReturn.TabIndex = 633;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // txtMaterialCode
            // 
            this.txtMaterialCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialCode.Location = new System.Drawing.Point(75, 28);
            this.txtMaterialCode.Name = "txtMaterialCode";
            this.txtMaterialCode.ReadOnly = true;
            this.txtMaterialCode.Size = new System.Drawing.Size(155, 23);
            this.txtMaterialCode.TabIndex = 641;
            // 
            // form_spare_inbound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtMaterialCode);
            this.Controls.Add(this.txtQueryLoc);
            this.Controls.Add(this.lblQueryLoc);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.txtMaterialDesc);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.lblMaterialCode);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtPrdOrder);
            this.Controls.Add(this.lblPrdOrder);
            this.Controls.Add(this.txtTotalQty);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblTotalQty);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtNowQty);
            this.Controls.Add(this.lblNowQty);
            this.Controls.Add(this.cbxLocationCode);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.lvShow2);
            this.Controls.Add(this.txtRequestQty);
            this.Controls.Add(this.lblRequestQty);
            this.Controls.Add(this.btnDetail);
            this.Name = "form_spare_inbound";
            this.Text = "备件入库";
            this.Load += new System.EventHandler(this.form_spare_inbound_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
