namespace dravoTra
{
    partial class form_pick_up_summary_russia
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
            this.lvShow2 = new System.Windows.Forms.ListView();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblTotalHvAmount = new System.Windows.Forms.Label();
            this.lblSendSpot = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.txtSendSpot = new System.Windows.Forms.TextBox();
            this.txtTotalHvAmount = new System.Windows.Forms.TextBox();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtLocationCode = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.btnQueryBarcode = new System.Windows.Forms.Button();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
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
            this.lvShow2.Location = new System.Drawing.Point(5, 192);
            this.lvShow2.Name = "lvShow2";
            this.lvShow2.Size = new System.Drawing.Size(180, 100);
            this.lvShow2.TabIndex = 507;
            this.lvShow2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "库位";
            this.columnHeader21.Width = 80;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "数量";
            this.columnHeader22.Width = 60;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(190, 163);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 516;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblTotalHvAmount
            // 
            this.lblTotalHvAmount.Location = new System.Drawing.Point(118, 112);
            this.lblTotalHvAmount.Name = "lblTotalHvAmount";
            this.lblTotalHvAmount.Size = new System.Drawing.Size(76, 20);
            this.lblTotalHvAmount.Text = "累计数量";
            // 
            // lblSendSpot
            // 
            this.lblSendSpot.Location = new System.Drawing.Point(2, 112);
            this.lblSendSpot.Name = "lblSendSpot";
            this.lblSendSpot.Size = new System.Drawing.Size(72, 20);
            this.lblSendSpot.Text = "目标工位";
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(190, 192);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(43, 23);
            this.btnDelete.TabIndex = 528;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(190, 240);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(43, 23);
            this.btnConfirm.TabIndex = 529;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(190, 269);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(43, 23);
            this.btnDetail.TabIndex = 530;
            this.btnDetail.Text = "明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
            this.lvShow.Columns.Add(this.columnHeader6);
            this.lvShow.Columns.Add(this.columnHeader7);
            this.lvShow.Columns.Add(this.columnHeader8);
            this.lvShow.Columns.Add(this.columnHeader9);
            this.lvShow.Columns.Add(this.columnHeader10);
            this.lvShow.Columns.Add(this.columnHeader11);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(5, 3);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 106);
            this.lvShow.TabIndex = 538;
            this.lvShow.View = System.Windows.Forms.View.Details;
            this.lvShow.SelectedIndexChanged += new System.EventHandler(this.lvShow_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料号";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "需求数量";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "短缺数量";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "本次拣配数量";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "已拣配数量";
            this.columnHeader5.Width = 60;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "已交接数量";
            this.columnHeader6.Width = 60;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "目标工位";
            this.columnHeader7.Width = 60;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "物料描述";
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "单位";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "成品型号";
            this.columnHeader10.Width = 110;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "成品描述";
            this.columnHeader11.Width = 150;
            // 
            // txtSendSpot
            // 
            this.txtSendSpot.BackColor = System.Drawing.SystemColors.Info;
            this.txtSendSpot.Location = new System.Drawing.Point(70, 110);
            this.txtSendSpot.Name = "txtSendSpot";
            this.txtSendSpot.ReadOnly = true;
            this.txtSendSpot.Size = new System.Drawing.Size(51, 23);
            this.txtSendSpot.TabIndex = 539;
            // 
            // txtTotalHvAmount
            // 
            this.txtTotalHvAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalHvAmount.Location = new System.Drawing.Point(182, 110);
            this.txtTotalHvAmount.Name = "txtTotalHvAmount";
            this.txtTotalHvAmount.ReadOnly = true;
            this.txtTotalHvAmount.Size = new System.Drawing.Size(51, 23);
            this.txtTotalHvAmount.TabIndex = 540;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(71, 135);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(113, 23);
            this.txtBarcode.TabIndex = 555;
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(6, 137);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(69, 20);
            this.lblBarcode.Text = "Barcode";
            // 
            // txtLocationCode
            // 
            this.txtLocationCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtLocationCode.Location = new System.Drawing.Point(41, 163);
            this.txtLocationCode.Name = "txtLocationCode";
            this.txtLocationCode.ReadOnly = true;
            this.txtLocationCode.Size = new System.Drawing.Size(50, 23);
            this.txtLocationCode.TabIndex = 554;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(134, 163);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(50, 23);
            this.txtAmount.TabIndex = 553;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(96, 165);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(35, 20);
            this.lblAmount.Text = "Qty";
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(6, 165);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(35, 20);
            this.lblLocationCode.Text = "Loc";
            // 
            // btnQueryBarcode
            // 
            this.btnQueryBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryBarcode.Location = new System.Drawing.Point(190, 135);
            this.btnQueryBarcode.Name = "btnQueryBarcode";
            this.btnQueryBarcode.Size = new System.Drawing.Size(43, 23);
            this.btnQueryBarcode.TabIndex = 559;
            this.btnQueryBarcode.Text = "查询";
            this.btnQueryBarcode.Click += new System.EventHandler(this.btnQueryBarcode_Click);
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "SAP库位";
            this.columnHeader23.Width = 80;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "容器码";
            this.columnHeader24.Width = 200;
            // 
            // form_pick_up_summary_russia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnQueryBarcode);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtLocationCode);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.txtTotalHvAmount);
            this.Controls.Add(this.txtSendSpot);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblTotalHvAmount);
            this.Controls.Add(this.lblSendSpot);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvShow2);
            this.Name = "form_pick_up_summary_russia";
            this.Text = "汇总拣配";
            this.Load += new System.EventHandler(this.form_pick_up_summary_russia_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvShow2;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblTotalHvAmount;
        private System.Windows.Forms.Label lblSendSpot;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.TextBox txtSendSpot;
        private System.Windows.Forms.TextBox txtTotalHvAmount;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.TextBox txtLocationCode;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblLocationCode;
        private System.Windows.Forms.Button btnQueryBarcode;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
    }
}
