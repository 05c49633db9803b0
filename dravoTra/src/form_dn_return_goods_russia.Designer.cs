namespace dravoTra
{
    partial class form_dn_return_goods_russia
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtWlCode = new System.Windows.Forms.TextBox();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblWlCode = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtNowAmount = new System.Windows.Forms.TextBox();
            this.lblNowAmount = new System.Windows.Forms.Label();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.txtPONo = new System.Windows.Forms.TextBox();
            this.lblPONo = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtMaterialDesc = new System.Windows.Forms.TextBox();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.cbxMaterialCode = new System.Windows.Forms.ComboBox();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.txtReceiptAmount = new System.Windows.Forms.TextBox();
            this.lblReceiptAmount = new System.Windows.Forms.Label();
            this.txtPoAmount = new System.Windows.Forms.TextBox();
            this.lblPoAmount = new System.Windows.Forms.Label();
            this.lblPoType = new System.Windows.Forms.Label();
            this.txtPoType = new System.Windows.Forms.TextBox();
            this.txtSupplyCode = new System.Windows.Forms.TextBox();
            this.lblSupplyCode = new System.Windows.Forms.Label();
            this.txtLocationCode = new System.Windows.Forms.TextBox();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnQueryBarcode = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtWlCode
            // 
            this.txtWlCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtWlCode.Location = new System.Drawing.Point(70, 103);
            this.txtWlCode.Name = "txtWlCode";
            this.txtWlCode.ReadOnly = true;
            this.txtWlCode.Size = new System.Drawing.Size(45, 23);
            this.txtWlCode.TabIndex = 553;
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(190, 269);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(43, 23);
            this.btnDetail.TabIndex = 551;
            this.btnDetail.Text = "明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(190, 240);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(43, 23);
            this.btnConfirm.TabIndex = 550;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(190, 205);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(43, 23);
            this.btnDelete.TabIndex = 549;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblWlCode
            // 
            this.lblWlCode.Location = new System.Drawing.Point(5, 105);
            this.lblWlCode.Name = "lblWlCode";
            this.lblWlCode.Size = new System.Drawing.Size(65, 20);
            this.lblWlCode.Text = "Station";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(190, 178);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 548;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtNowAmount
            // 
            this.txtNowAmount.Location = new System.Drawing.Point(135, 178);
            this.txtNowAmount.Name = "txtNowAmount";
            this.txtNowAmount.Size = new System.Drawing.Size(50, 23);
            this.txtNowAmount.TabIndex = 547;
            this.txtNowAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNowAmount_KeyUp);
            // 
            // lblNowAmount
            // 
            this.lblNowAmount.Location = new System.Drawing.Point(95, 180);
            this.lblNowAmount.Name = "lblNowAmount";
            this.lblNowAmount.Size = new System.Drawing.Size(40, 20);
            this.lblNowAmount.Text = "Now";
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(5, 180);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(40, 20);
            this.lblLocationCode.Text = "Loc";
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
            this.lvShow.Location = new System.Drawing.Point(6, 205);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(180, 87);
            this.lvShow.TabIndex = 545;
            this.lvShow.View = System.Windows.Forms.View.Details;
            this.lvShow.SelectedIndexChanged += new System.EventHandler(this.lvShow_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料编码";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "库位";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "行项目";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "容器码";
            this.columnHeader5.Width = 200;
            // 
            // txtPONo
            // 
            this.txtPONo.Location = new System.Drawing.Point(70, 3);
            this.txtPONo.Name = "txtPONo";
            this.txtPONo.Size = new System.Drawing.Size(115, 23);
            this.txtPONo.TabIndex = 560;
            this.txtPONo.GotFocus += new System.EventHandler(this.txtPONo_GotFocus);
            this.txtPONo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPONo_KeyUp);
            // 
            // lblPONo
            // 
            this.lblPONo.Location = new System.Drawing.Point(5, 5);
            this.lblPONo.Name = "lblPONo";
            this.lblPONo.Size = new System.Drawing.Size(65, 20);
            this.lblPONo.Text = "PO单号";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearch.Location = new System.Drawing.Point(195, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(39, 23);
            this.btnSearch.TabIndex = 593;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtMaterialDesc
            // 
            this.txtMaterialDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialDesc.Location = new System.Drawing.Point(70, 53);
            this.txtMaterialDesc.Name = "txtMaterialDesc";
            this.txtMaterialDesc.ReadOnly = true;
            this.txtMaterialDesc.Size = new System.Drawing.Size(164, 23);
            this.txtMaterialDesc.TabIndex = 605;
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(5, 55);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(65, 20);
            this.lblMaterialDesc.Text = "物料描述";
            // 
            // cbxMaterialCode
            // 
            this.cbxMaterialCode.Location = new System.Drawing.Point(70, 28);
            this.cbxMaterialCode.Name = "cbxMaterialCode";
            this.cbxMaterialCode.Size = new System.Drawing.Size(164, 23);
            this.cbxMaterialCode.TabIndex = 604;
            this.cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cbxMaterialCode_SelectedIndexChanged);
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(5, 30);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(65, 20);
            this.lblMaterialCode.Text = "物料号";
            // 
            // txtReceiptAmount
            // 
            this.txtReceiptAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtReceiptAmount.Location = new System.Drawing.Point(190, 78);
            this.txtReceiptAmount.Name = "txtReceiptAmount";
            this.txtReceiptAmount.ReadOnly = true;
            this.txtReceiptAmount.Size = new System.Drawing.Size(45, 23);
            this.txtReceiptAmount.TabIndex = 611;
            // 
            // lblReceiptAmount
            // 
            this.lblReceiptAmount.Location = new System.Drawing.Point(125, 80);
            this.lblReceiptAmount.Name = "lblReceiptAmount";
            this.lblReceiptAmount.Size = new System.Drawing.Size(65, 20);
            this.lblReceiptAmount.Text = "Total";
            // 
            // txtPoAmount
            // 
            this.txtPoAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtPoAmount.Location = new System.Drawing.Point(70, 78);
            this.txtPoAmount.Name = "txtPoAmount";
            this.txtPoAmount.ReadOnly = true;
            this.txtPoAmount.Size = new System.Drawing.Size(45, 23);
            this.txtPoAmount.TabIndex = 610;
            // 
            // lblPoAmount
            // 
            this.lblPoAmount.Location = new System.Drawing.Point(5, 80);
            this.lblPoAmount.Name = "lblPoAmount";
            this.lblPoAmount.Size = new System.Drawing.Size(65, 20);
            this.lblPoAmount.Text = "Request";
            // 
            // lblPoType
            // 
            this.lblPoType.Location = new System.Drawing.Point(125, 105);
            this.lblPoType.Name = "lblPoType";
            this.lblPoType.Size = new System.Drawing.Size(65, 20);
            this.lblPoType.Text = "PO Type";
            // 
            // txtPoType
            // 
            this.txtPoType.BackColor = System.Drawing.SystemColors.Info;
            this.txtPoType.Location = new System.Drawing.Point(190, 103);
            this.txtPoType.Name = "txtPoType";
            this.txtPoType.ReadOnly = true;
            this.txtPoType.Size = new System.Drawing.Size(45, 23);
            this.txtPoType.TabIndex = 554;
            // 
            // txtSupplyCode
            // 
            this.txtSupplyCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtSupplyCode.Location = new System.Drawing.Point(70, 128);
            this.txtSupplyCode.Name = "txtSupplyCode";
            this.txtSupplyCode.ReadOnly = true;
            this.txtSupplyCode.Size = new System.Drawing.Size(165, 23);
            this.txtSupplyCode.TabIndex = 623;
            // 
            // lblSupplyCode
            // 
            this.lblSupplyCode.Location = new System.Drawing.Point(5, 130);
            this.lblSupplyCode.Name = "lblSupplyCode";
            this.lblSupplyCode.Size = new System.Drawing.Size(65, 20);
            this.lblSupplyCode.Text = "Supplier";
            // 
            // txtLocationCode
            // 
            this.txtLocationCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtLocationCode.Location = new System.Drawing.Point(45, 178);
            this.txtLocationCode.Name = "txtLocationCode";
            this.txtLocationCode.ReadOnly = true;
            this.txtLocationCode.Size = new System.Drawing.Size(50, 23);
            this.txtLocationCode.TabIndex = 634;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(70, 153);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(115, 23);
            this.txtBarcode.TabIndex = 636;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(5, 155);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(65, 20);
            this.lblBarcode.Text = "Barcode";
            // 
            // btnQueryBarcode
            // 
            this.btnQueryBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryBarcode.Location = new System.Drawing.Point(190, 153);
            this.btnQueryBarcode.Name = "btnQueryBarcode";
            this.btnQueryBarcode.Size = new System.Drawing.Size(43, 23);
            this.btnQueryBarcode.TabIndex = 638;
            this.btnQueryBarcode.Text = "查询";
            this.btnQueryBarcode.Click += new System.EventHandler(this.btnQueryBarcode_Click);
            // 
            // form_dn_return_goods_russia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnQueryBarcode);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.lblNowAmount);
            this.Controls.Add(this.txtLocationCode);
            this.Controls.Add(this.txtSupplyCode);
            this.Controls.Add(this.lblSupplyCode);
            this.Controls.Add(this.txtReceiptAmount);
            this.Controls.Add(this.lblReceiptAmount);
            this.Controls.Add(this.txtPoAmount);
            this.Controls.Add(this.lblPoAmount);
            this.Controls.Add(this.txtMaterialDesc);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.cbxMaterialCode);
            this.Controls.Add(this.lblMaterialCode);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtPONo);
            this.Controls.Add(this.lblPONo);
            this.Controls.Add(this.txtPoType);
            this.Controls.Add(this.txtWlCode);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblPoType);
            this.Controls.Add(this.lblWlCode);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtNowAmount);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.lvShow);
            this.Name = "form_dn_return_goods_russia";
            this.Text = "PO退货";
            this.Load += new System.EventHandler(this.form_dn_return_goods_russia_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtWlCode;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblWlCode;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtNowAmount;
        private System.Windows.Forms.Label lblNowAmount;
        private System.Windows.Forms.Label lblLocationCode;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TextBox txtPONo;
        private System.Windows.Forms.Label lblPONo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtMaterialDesc;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.ComboBox cbxMaterialCode;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.TextBox txtReceiptAmount;
        private System.Windows.Forms.Label lblReceiptAmount;
        private System.Windows.Forms.TextBox txtPoAmount;
        private System.Windows.Forms.Label lblPoAmount;
        private System.Windows.Forms.Label lblPoType;
        private System.Windows.Forms.TextBox txtPoType;
        private System.Windows.Forms.TextBox txtSupplyCode;
        private System.Windows.Forms.Label lblSupplyCode;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TextBox txtLocationCode;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Button btnQueryBarcode;
        private System.Windows.Forms.ColumnHeader columnHeader5;
    }
}
