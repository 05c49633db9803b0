namespace dravoTra
{
    partial class form_import_po_receive
    {
        System.ComponentModel.IContainer components = null;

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
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtContainerCode = new System.Windows.Forms.TextBox();
            this.lblContainerCode = new System.Windows.Forms.Label();
            this.cbxLocationCode = new System.Windows.Forms.ComboBox();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.TabInfo = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lvShow = new System.Windows.Forms.ListView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lvShow2 = new System.Windows.Forms.ListView();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.TabInfo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearch.Location = new System.Drawing.Point(192, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(43, 23);
            this.btnSearch.TabIndex = 528;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtContainerCode
            // 
            this.txtContainerCode.Location = new System.Drawing.Point(75, 3);
            this.txtContainerCode.Name = "txtContainerCode";
            this.txtContainerCode.Size = new System.Drawing.Size(111, 23);
            this.txtContainerCode.TabIndex = 527;
            this.txtContainerCode.GotFocus += new System.EventHandler(this.txtContainerCode_GotFocus);
            this.txtContainerCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtContainerCode_KeyUp);
            // 
            // lblContainerCode
            // 
            this.lblContainerCode.Location = new System.Drawing.Point(4, 5);
            this.lblContainerCode.Name = "lblContainerCode";
            this.lblContainerCode.Size = new System.Drawing.Size(70, 20);
            this.lblContainerCode.Text = "集装箱号";
            // 
            // cbxLocationCode
            // 
            this.cbxLocationCode.Location = new System.Drawing.Point(75, 34);
            this.cbxLocationCode.Name = "cbxLocationCode";
            this.cbxLocationCode.Size = new System.Drawing.Size(160, 23);
            this.cbxLocationCode.TabIndex = 531;
            this.cbxLocationCode.SelectedIndexChanged += new System.EventHandler(this.cbxLocationCode_SelectedIndexChanged);
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(4, 35);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(70, 20);
            this.lblLocationCode.Text = "库位";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(4, 65);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(231, 20);
            this.lblInfo.Text = "WPM总共10个容器";
            // 
            // TabInfo
            // 
            this.TabInfo.Controls.Add(this.tabPage1);
            this.TabInfo.Controls.Add(this.tabPage2);
            this.TabInfo.Location = new System.Drawing.Point(4, 98);
            this.TabInfo.Name = "TabInfo";
            this.TabInfo.SelectedIndex = 0;
            this.TabInfo.Size = new System.Drawing.Size(231, 163);
            this.TabInfo.TabIndex = 534;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lvShow);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(223, 134);
            this.tabPage1.Text = "PO计划";
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
            this.lvShow.Columns.Add(this.columnHeader6);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(0, 0);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(227, 138);
            this.lvShow.TabIndex = 535;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lvShow2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(223, 134);
            this.tabPage2.Text = "WPM信息";
            // 
            // lvShow2
            // 
            this.lvShow2.Columns.Add(this.columnHeader21);
            this.lvShow2.Columns.Add(this.columnHeader22);
            this.lvShow2.Columns.Add(this.columnHeader23);
            this.lvShow2.Columns.Add(this.columnHeader24);
            this.lvShow2.Columns.Add(this.columnHeader25);
            this.lvShow2.Columns.Add(this.columnHeader26);
            this.lvShow2.Columns.Add(this.columnHeader27);
            this.lvShow2.FullRowSelect = true;
            this.lvShow2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow2.Location = new System.Drawing.Point(0, 0);
            this.lvShow2.Name = "lvShow2";
            this.lvShow2.Size = new System.Drawing.Size(227, 138);
            this.lvShow2.TabIndex = 535;
            this.lvShow2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "容器编码";
            this.columnHeader21.Width = 150;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "行项目";
            this.columnHeader23.Width = 80;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "物料编码";
            this.columnHeader24.Width = 150;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "物料描述";
            this.columnHeader25.Width = 150;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "需求数量";
            this.columnHeader26.Width = 80;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(40, 265);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 25);
            this.btnConfirm.TabIndex = 535;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(140, 265);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(60, 25);
            this.btnReturn.TabIndex = 536;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "PO单号";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "行项目";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "物料号";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "物料描述";
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "需求数量";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "单位";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "PO单号";
            this.columnHeader22.Width = 150;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "单位";
            this.columnHeader27.Width = 80;
            // 
            // form_import_po_receive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.TabInfo);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.cbxLocationCode);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtContainerCode);
            this.Controls.Add(this.lblContainerCode);
            this.Name = "form_import_po_receive";
            this.Text = "Import PO Receive";
            this.Load += new System.EventHandler(this.form_import_po_receive_Load);
            this.TabInfo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtContainerCode;
        private System.Windows.Forms.Label lblContainerCode;
        private System.Windows.Forms.ComboBox cbxLocationCode;
        private System.Windows.Forms.Label lblLocationCode;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TabControl TabInfo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ListView lvShow2;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader27;
    }
}
