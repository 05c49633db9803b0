namespace dravoTra
{
    partial class form_SFG_SO_detail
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
            this.btnBack = new System.Windows.Forms.Button();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtDNNo = new System.Windows.Forms.TextBox();
            this.lblDNNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(92, 256);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(60, 28);
            this.btnBack.TabIndex = 544;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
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
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(5, 28);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 213);
            this.lvShow.TabIndex = 543;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "DN单号";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "型号编码";
            this.columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "型号名称";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "行项目";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "条码号";
            this.columnHeader5.Width = 110;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "库位";
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "扫描时间";
            this.columnHeader7.Width = 230;
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(192, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(43, 23);
            this.btnQuery.TabIndex = 579;
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtDNNo
            // 
            this.txtDNNo.Location = new System.Drawing.Point(70, 3);
            this.txtDNNo.Name = "txtDNNo";
            this.txtDNNo.Size = new System.Drawing.Size(115, 23);
            this.txtDNNo.TabIndex = 578;
            this.txtDNNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDNNo_KeyUp);
            // 
            // lblDNNo
            // 
            this.lblDNNo.Location = new System.Drawing.Point(5, 5);
            this.lblDNNo.Name = "lblDNNo";
            this.lblDNNo.Size = new System.Drawing.Size(65, 20);
            this.lblDNNo.Text = "单号";
            // 
            // form_SFG_SO_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtDNNo);
            this.Controls.Add(this.lblDNNo);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lvShow);
            this.Name = "form_SFG_SO_detail";
            this.Text = "DN发货明细";
            this.Load += new System.EventHandler(this.form_SFG_SO_detail_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtDNNo;
        private System.Windows.Forms.Label lblDNNo;
    }
}
