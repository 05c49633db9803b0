namespace dravoTra {
    partial class form_return_mat_query {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent() {
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.lblRequireDateMin = new System.Windows.Forms.Label();
            this.lblRequireDateMax = new System.Windows.Forms.Label();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnConfim = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtPrdOrderFrom = new System.Windows.Forms.TextBox();
            this.lblPrdOrderFrom = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(80, 34);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(150, 24);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(80, 59);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(150, 24);
            this.dateTimePicker2.TabIndex = 1;
            // 
            // lblRequireDateMin
            // 
            this.lblRequireDateMin.Location = new System.Drawing.Point(5, 35);
            this.lblRequireDateMin.Name = "lblRequireDateMin";
            this.lblRequireDateMin.Size = new System.Drawing.Size(72, 20);
            this.lblRequireDateMin.Text = "开始时间";
            // 
            // lblRequireDateMax
            // 
            this.lblRequireDateMax.Location = new System.Drawing.Point(5, 60);
            this.lblRequireDateMax.Name = "lblRequireDateMax";
            this.lblRequireDateMax.Size = new System.Drawing.Size(72, 20);
            this.lblRequireDateMax.Text = "结束时间";
            // 
            // lvShow
            // 
            this.lvShow.CheckBoxes = true;
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(4, 89);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 150);
            this.lvShow.TabIndex = 538;
            this.lvShow.View = System.Windows.Forms.View.Details;
            this.lvShow.SelectedIndexChanged += new System.EventHandler(this.lvShow_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "单号";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "物料号";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "接收工位";
            this.columnHeader3.Width = 70;
            // 
            // btnConfim
            // 
            this.btnConfim.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfim.Location = new System.Drawing.Point(90, 250);
            this.btnConfim.Name = "btnConfim";
            this.btnConfim.Size = new System.Drawing.Size(60, 30);
            this.btnConfim.TabIndex = 574;
            this.btnConfim.Text = "确认";
            this.btnConfim.Click += new System.EventHandler(this.btnConfim_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(160, 250);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(60, 30);
            this.btnBack.TabIndex = 573;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(20, 250);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 30);
            this.btnQuery.TabIndex = 575;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtPrdOrderFrom
            // 
            this.txtPrdOrderFrom.Location = new System.Drawing.Point(80, 8);
            this.txtPrdOrderFrom.Name = "txtPrdOrderFrom";
            this.txtPrdOrderFrom.Size = new System.Drawing.Size(150, 23);
            this.txtPrdOrderFrom.TabIndex = 579;
            // 
            // lblPrdOrderFrom
            // 
            this.lblPrdOrderFrom.Location = new System.Drawing.Point(5, 10);
            this.lblPrdOrderFrom.Name = "lblPrdOrderFrom";
            this.lblPrdOrderFrom.Size = new System.Drawing.Size(72, 20);
            this.lblPrdOrderFrom.Text = "订单号";
            // 
            // form_return_mat_query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtPrdOrderFrom);
            this.Controls.Add(this.lblPrdOrderFrom);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnConfim);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.lblRequireDateMax);
            this.Controls.Add(this.lblRequireDateMin);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Name = "form_return_mat_query";
            this.Text = "查询单号";
            this.Load += new System.EventHandler(this.form_return_mat_query_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label lblRequireDateMin;
        private System.Windows.Forms.Label lblRequireDateMax;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button btnConfim;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TextBox txtPrdOrderFrom;
        private System.Windows.Forms.Label lblPrdOrderFrom;
    }
}
