namespace dravoTra
{
    partial class form_append_mat_select
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        private void InitializeComponent()
        {
            this.txtMaterialCode = new System.Windows.Forms.TextBox();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.txtPrdOrder = new System.Windows.Forms.TextBox();
            this.lblPrdOrder = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // txtMaterialCode
            this.txtMaterialCode.Location = new System.Drawing.Point(80, 3);
            this.txtMaterialCode.Name = "txtMaterialCode";
            this.txtMaterialCode.Size = new System.Drawing.Size(150, 23);
            this.txtMaterialCode.TabIndex = 608;
            // lblMaterialCode
            this.lblMaterialCode.Location = new System.Drawing.Point(10, 5);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialCode.Text = "物料编码";
            // btnConfirm
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(90, 60);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 28);
            this.btnConfirm.TabIndex = 634;
            this.btnConfirm.Text = "选择";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // btnReturn
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(175, 60);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(60, 28);
            this.btnReturn.TabIndex = 633;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // btnQuery
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(10, 60);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 28);
            this.btnQuery.TabIndex = 632;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // lvShow
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(10, 100);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(225, 187);
            this.lvShow.TabIndex = 635;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // columnHeader1
            this.columnHeader1.Text = "物料编码";
            this.columnHeader1.Width = 119;
            // columnHeader2
            this.columnHeader2.Text = "物料描述";
            this.columnHeader2.Width = 150;
            // columnHeader3
            this.columnHeader3.Text = "单位";
            this.columnHeader3.Width = 70;
            // columnHeader4
            this.columnHeader4.Text = "生产订单";
            this.columnHeader4.Width = 150;
            // txtPrdOrder
            this.txtPrdOrder.Location = new System.Drawing.Point(80, 28);
            this.txtPrdOrder.Name = "txtPrdOrder";
            this.txtPrdOrder.Size = new System.Drawing.Size(150, 23);
            this.txtPrdOrder.TabIndex = 638;
            // lblPrdOrder
            this.lblPrdOrder.Location = new System.Drawing.Point(10, 30);
            this.lblPrdOrder.Name = "lblPrdOrder";
            this.lblPrdOrder.Size = new System.Drawing.Size(72, 20);
            this.lblPrdOrder.Text = "订单号";
            // form_append_mat_select
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtPrdOrder);
            this.Controls.Add(this.lblPrdOrder);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtMaterialCode);
            this.Controls.Add(this.lblMaterialCode);
            this.Name = "form_append_mat_select";
            this.Text = "选择物料";
            this.Load += new System.EventHandler(this.form_append_mat_select_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtMaterialCode;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TextBox txtPrdOrder;
        private System.Windows.Forms.Label lblPrdOrder;
    }
}
