/*
 * Shows a read-only table of delivery-note detail records supplied by the caller. The constructor
 * stores the list, and the Load handler adds one ListView row per record, filling the seven
 * columns in the order their headers were added. The only action is the back button, which closes
 * the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using dravoTra.model;

namespace dravoTra
{
    public class form_spare_goods_issue_detail : Form
	{
		private Button btnBack;
		private ListView lvShow;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;

        private string language;
        private Hashtable hashText;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The detailList
        /// </summary>
        private List<DNDelivergoodsDetailModel> detailList = new List<DNDelivergoodsDetailModel>();

        /// <summary>
        /// Keeps the caller's list. Rows are built from it only when the form loads, not here.
        /// </summary>
        public form_spare_goods_issue_detail(List<DNDelivergoodsDetailModel> selectedDetailList)
		{
			InitializeComponent();
            this.detailList = selectedDetailList;
        }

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
            this.btnBack = new Button();
            this.lvShow = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnBack.Location = new Point(91, 240);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(60, 28);
            this.btnBack.TabIndex = 544;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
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
            this.lvShow.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new Point(4, 12);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new Size(230, 213);
            this.lvShow.TabIndex = 543;
            this.lvShow.View = View.Details;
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
            // form_spare_goods_issue_detail
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(238, 295);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lvShow);
            this.Name = "form_spare_goods_issue_detail";
            this.Text = "备件出库明细";
            this.Load += new EventHandler(this.form_Spare_delivergoods_detail_Load);
            this.ResumeLayout(false);
        }
        
		private void form_Spare_delivergoods_detail_Load(object sender, EventArgs e)
		{
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize resizing = new BraviLin.AutoSize();
                resizing.AutoScaleControl(this);
            }

            //读取配置文件
            language = languages.MultiLanguage.GetDefaultLanguage();
            // The message table is loaded here, but nothing on this form reads it.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);

            // Null fields show as empty text, except productDescZh and order2, which show "0". For
            // example, a record whose order2 is null shows 0 in the fourth column, under the
            // line-item header.
            for (int i = 0; i < detailList.Count; i++)
			{
                // order1 becomes the row's first-column text and is used as is, with no null
                // substitution.
                ListViewItem li = new ListViewItem(detailList[i].order1);
                li.SubItems.Add(detailList[i].productCode == null ? "" : detailList[i].productCode.ToString());
                li.SubItems.Add(detailList[i].productDescZh == null ? "0" : detailList[i].productDescZh.ToString());
                li.SubItems.Add(detailList[i].order2 == null ? "0" : detailList[i].order2.ToString());
                li.SubItems.Add(detailList[i].barcode == null ? "" : detailList[i].barcode.ToString());
                li.SubItems.Add(detailList[i].locCode == null ? "" : detailList[i].locCode.ToString());
                li.SubItems.Add(detailList[i].createdDate == null ? "" : detailList[i].createdDate.ToString());
                this.lvShow.Items.Add(li);
            }
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
