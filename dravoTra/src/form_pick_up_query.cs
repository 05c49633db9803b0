/*
 * A form that queries production orders by MRP region, order number, factory code, material code
 * and an optional require date, and lists the results with checkboxes. Searching clears the list,
 * posts a hand-built JSON body to the server, and fills one pre-checked row per returned order.
 * Confirming copies the hidden order IDs of checked rows into the static ids list and the factory
 * code into the static field, then opens form_pick_up_list with that list. The message texts are
 * loaded in the Load handler, so search and confirm expect Load to have run first.
 */
namespace dravoTra
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using languages;
    using dravoTra.model;
    using Newtonsoft.Json;

    public class form_pick_up_query : Form
    {
        private TextBox txtMRP;
        private Label lblMRP;
        private TextBox txtMaterialCode;
        private Label lblMaterialCode;
        private Label lblSapFactoryCode;
        private TextBox txtPrdOrderFrom;
        private Label lblPrdOrderFrom;
        private Button btnSerach;
        private Button btnBack;
        private Button btnConfim;
        private ListView lvShow;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader6;
        private TextBox txtSapFactoryCode;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private Button btnSelectAll;
        private Label lblRequireDateRegion;
        private DateTimePicker dateTimePicker;
        private ColumnHeader columnHeader7;
        private Button btnEnable;
        private ColumnHeader columnHeader8;
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// Static, so it is shared across all instances; each confirm clears and refills this same
        /// list object before passing it on.
        /// </summary>
        public static List<string> ids = new List<string>();
        /// <summary>
        /// The check state the next select-all click applies, flipped after each click; it is reset
        /// to false on search because a search already checks every row.
        /// </summary>
        private bool selectAll;
        /// <summary>
        /// Written only when confirm finds at least one checked row.
        /// </summary>
        public static string sapFactoryCode;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtMRP = new TextBox();
            this.lblMRP = new Label();
            this.txtMaterialCode = new TextBox();
            this.lblMaterialCode = new Label();
            this.txtSapFactoryCode = new TextBox();
            this.lblSapFactoryCode = new Label();
            this.txtPrdOrderFrom = new TextBox();
            this.lblPrdOrderFrom = new Label();
            this.btnSerach = new Button();
            this.btnBack = new Button();
            this.btnConfim = new Button();
            this.lvShow = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.btnSelectAll = new Button();
            this.lblRequireDateRegion = new Label();
            this.dateTimePicker = new DateTimePicker();
            this.btnEnable = new Button();
            this.columnHeader8 = new ColumnHeader();
            base.SuspendLayout();
            this.txtMRP.Location = new Point(0x55, 3);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Size = new Size(0x8b, 0x17);
            this.txtMRP.TabIndex = 0x20d;
            this.txtMRP.Text = "R01";
            this.lblMRP.Location = new Point(15, 5);
            this.lblMRP.Name = "lblMRP";
            this.lblMRP.Size = new Size(0x41, 20);
            this.lblMRP.Text = "MRP";
            this.txtMaterialCode.Location = new Point(0x55, 0x4e);
            this.txtMaterialCode.Name = "txtMaterialCode";
            this.txtMaterialCode.Size = new Size(0x8b, 0x17);
            this.txtMaterialCode.TabIndex = 0x210;
            this.lblMaterialCode.Location = new Point(15, 80);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new Size(0x41, 20);
            this.lblMaterialCode.Text = "物料号";
            this.txtSapFactoryCode.Location = new Point(0x55, 0x35);
            this.txtSapFactoryCode.Name = "txtSapFactoryCode";
            this.txtSapFactoryCode.Size = new Size(0x8b, 0x17);
            this.txtSapFactoryCode.TabIndex = 0x213;
            this.txtSapFactoryCode.Text = "6668";
            this.lblSapFactoryCode.Location = new Point(15, 0x37);
            this.lblSapFactoryCode.Name = "lblSapFactoryCode";
            this.lblSapFactoryCode.Size = new Size(0x41, 20);
            this.lblSapFactoryCode.Text = "工厂";
            this.txtPrdOrderFrom.Location = new Point(0x55, 0x1c);
            this.txtPrdOrderFrom.Name = "txtPrdOrderFrom";
            this.txtPrdOrderFrom.Size = new Size(0x8b, 0x17);
            this.txtPrdOrderFrom.TabIndex = 0x216;
            this.lblPrdOrderFrom.Location = new Point(15, 30);
            this.lblPrdOrderFrom.Name = "lblPrdOrderFrom";
            this.lblPrdOrderFrom.Size = new Size(0x41, 20);
            this.lblPrdOrderFrom.Text = "订单号";
            this.btnSerach.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnSerach.Location = new Point(0x42, 0x109);
            this.btnSerach.Name = "btnSerach";
            this.btnSerach.Size = new Size(50, 0x19);
            this.btnSerach.TabIndex = 0x219;
            this.btnSerach.Text = "查询";
            this.btnSerach.Click += new EventHandler(this.btnSerach_Click);
            this.btnBack.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnBack.Location = new Point(0xb6, 0x109);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(50, 0x19);
            this.btnBack.TabIndex = 0x21a;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.btnConfim.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnConfim.Location = new Point(0x7c, 0x109);
            this.btnConfim.Name = "btnConfim";
            this.btnConfim.Size = new Size(50, 0x19);
            this.btnConfim.TabIndex = 0x21b;
            this.btnConfim.Text = "确认";
            this.btnConfim.Click += new EventHandler(this.btnConfim_Click);
            this.lvShow.CheckBoxes = true;
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
            this.lvShow.Columns.Add(this.columnHeader6);
            this.lvShow.Columns.Add(this.columnHeader7);
            this.lvShow.Columns.Add(this.columnHeader8);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new Point(5, 0x80);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new Size(230, 0x83);
            this.lvShow.TabIndex = 536;
            this.lvShow.View = View.Details;
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 40;
            this.columnHeader2.Text = "订单号";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 110;
            this.columnHeader3.Text = "物料编码";
            this.columnHeader3.Width = 110;
            this.columnHeader4.Text = "物料名称";
            this.columnHeader4.Width = 110;
            this.columnHeader5.Text = "数量";
            this.columnHeader5.Width = 60;
            this.columnHeader6.Text = "订单ID";
            this.columnHeader6.Width = 0;
            this.columnHeader7.Text = "需求时间";
            this.columnHeader7.Width = 150;
            this.btnSelectAll.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnSelectAll.Location = new Point(8, 0x109);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(50, 0x19);
            this.btnSelectAll.TabIndex = 0x220;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.lblRequireDateRegion.Location = new Point(15, 0x69);
            this.lblRequireDateRegion.Name = "lblRequireDateRegion";
            this.lblRequireDateRegion.Size = new Size(0x41, 20);
            this.lblRequireDateRegion.Text = "需求时间";
            this.dateTimePicker.Location = new Point(0x55, 0x67);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new Size(0x73, 0x18);
            this.dateTimePicker.TabIndex = 552;
            this.btnEnable.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnEnable.Location = new Point(200, 0x67);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new Size(0x26, 0x19);
            this.btnEnable.TabIndex = 0x22e;
            this.btnEnable.Text = "Enable";
            this.btnEnable.Click += new EventHandler(this.btnEnable_Click);
            this.columnHeader8.Text = "成品名称";
            this.columnHeader8.Width = 150;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.AutoScroll = true;
            base.ClientSize = new Size(0xee, 0x127);
            base.Controls.Add(this.btnEnable);
            base.Controls.Add(this.dateTimePicker);
            base.Controls.Add(this.lblRequireDateRegion);
            base.Controls.Add(this.btnSelectAll);
            base.Controls.Add(this.btnConfim);
            base.Controls.Add(this.btnBack);
            base.Controls.Add(this.btnSerach);
            base.Controls.Add(this.lvShow);
            base.Controls.Add(this.txtPrdOrderFrom);
            base.Controls.Add(this.lblPrdOrderFrom);
            base.Controls.Add(this.txtSapFactoryCode);
            base.Controls.Add(this.lblSapFactoryCode);
            base.Controls.Add(this.txtMaterialCode);
            base.Controls.Add(this.lblMaterialCode);
            base.Controls.Add(this.txtMRP);
            base.Controls.Add(this.lblMRP);
            this.ForeColor = Color.CornflowerBlue;
            base.Name = "form_pick_up_query";
            this.Text = "拣配查询";
            base.Load += new EventHandler(this.form_pick_up_query_Load);
            base.ResumeLayout(false);
        }

        public form_pick_up_query()
        {
            this.InitializeComponent();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnConfim_Click(object sender, EventArgs e)
        {
            // Clearing first makes the list hold only the rows checked at this moment.
            ids.Clear();
            foreach (ListViewItem item in this.lvShow.Items)
            {
                if (item.Checked)
                {
                    // Sub-item 5 is orderOutId, matching the add order in QueryPrdorder; its
                    // column has width 0, so it is hidden.
                    ids.Add(item.SubItems[5].Text);
                }
            }
            if (ids.Count <= 0)
            {
                MessageBox.Show(this.hashText["message1"].ToString());
            }
            else
            {
                sapFactoryCode = this.txtSapFactoryCode.Text.Trim();
                form_pick_up_list list = new form_pick_up_list(ids);
                list.Show();
            }
        }

        private void btnEnable_Click(object sender, EventArgs e)
        {
            // The enabled state decides whether QueryPrdorder sends requireDateRegion.
            this.dateTimePicker.Enabled = !this.dateTimePicker.Enabled;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvShow.Items)
            {
                // After a search selectAll is false, so the first click unchecks every row, the
                // second checks them all again.
                item.Checked = this.selectAll;
            }
            this.selectAll = !this.selectAll;
        }

        private void btnSerach_Click(object sender, EventArgs e)
        {
            this.selectAll = false;
            this.QueryPrdorder();
        }

        private void QueryPrdorder()
        {
            try
            {
                this.lvShow.Items.Clear();
                string url = BraviLin.GlobalParams._Url + "sortscan/query/prdorder" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson json = new BraviLin.PostJson();
                // prdOrderTo and wkposCode are always sent empty, and field text is inserted
                // without JSON escaping.
                string str2 = "{\"mrpCodeRegion\":\"" + this.txtMRP.Text.Trim() + "\",\"prdOrderFrom\":\"" + this.txtPrdOrderFrom.Text.Trim() + "\",\"prdOrderTo\":\"\",\"sapFactoryCode\":\"" +
                    this.txtSapFactoryCode.Text.Trim() + "\",\"wkposCode\":\"\",";
                if (!string.IsNullOrEmpty(this.txtMaterialCode.Text.Trim()))
                {
                    // The trailing comma is valid because factoryCode always follows.
                    str2 = str2 + "\"materialCodeList\":[\"" + this.txtMaterialCode.Text.Trim() + "\"],";
                }

                // The loginName value is left without its closing quote; the next append closes
                // it.
                string str3 = str2 + "\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName;
                if (this.dateTimePicker.Enabled)
                {
                    // The date is formatted as eight digits, year then month then day.
                    str3 = str3 + "\",\"requireDateRegion\":\"" + this.dateTimePicker.Value.ToString("yyyyMMdd");
                }
                // This closes the last open string value and the object, whichever field came
                // last.
                str3 = str3 + "\"}";

                string str4 = "";
                str4 = json.PostData(url, str3);
                PickUpDTO o = new PickUpDTO();
                o = (PickUpDTO)JsonConvert.DeserializeObject(str4, typeof(PickUpDTO));
                // A success code with an empty list also goes to the error branch, showing the
                // server msg.
                if ((o.code == "1") && (o.list.Count > 0))
                {
                    for (int i = 0; i < o.list.Count; i++)
                    {
                        // The first column holds a zero-based row number.
                        ListViewItem item = new ListViewItem(i.ToString());
                        item.SubItems.Add(o.list[i].prdOrder);
                        item.SubItems.Add(o.list[i].materialCode);
                        item.SubItems.Add(o.list[i].materialDesc);
                        item.SubItems.Add(o.list[i].amount);
                        item.SubItems.Add(o.list[i].orderOutId);
                        item.SubItems.Add(o.list[i].requireDate);
                        item.SubItems.Add(o.list[i].prodDesc);
                        item.Checked = true;
                        this.lvShow.Items.Add(item);
                    }
                }
                else
                {
                    MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + o.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }

        private void form_pick_up_query_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                new BraviLin.AutoSize().AutoScaleControl(this);
            }
            // Clear wipes the designer default in txtMRP, and the next line replaces the designer
            // factory code with the first configured code.
            this.Clear();
            this.txtSapFactoryCode.Text = BraviLin.GlobalParams._sapFactoryCode[0];
            this.language = MultiLanguage.GetDefaultLanguage();
            // The buttons read their messages from hashText, which is filled only here.
            this.hashText = MultiLanguage.ReadMessage(base.Name, this.language);
            MultiLanguage.LoadLanguage(this);
            // The date filter starts off, so requireDateRegion is left out until Enable is
            // clicked.
            this.dateTimePicker.Enabled = false;
        }

        private void Clear()
        {
            this.txtMRP.Text = "";
            this.txtPrdOrderFrom.Text = "";
            this.txtMaterialCode.Text = "";
            this.lvShow.Items.Clear();
        }
    }
}
