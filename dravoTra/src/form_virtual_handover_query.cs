/*
 * Finds orders by MRP scope, order-number range, SAP factory code and an optional material code,
 * then passes the ticked rows on to form_virtual_handover_list. Load clears the inputs and
 * pre-fills the factory code from GlobalParams. QueryOrderNo posts the criteria to
 * virtual/query/orderno and lists every returned line already checked. Confirming rebuilds the
 * static order and material lists from the checked rows, stores the factory code statically and
 * opens the list form.
 */
using BraviLin;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dravoTra
{
    /// <summary>
    /// 虚拟单查询
    /// </summary>
    public class form_virtual_handover_query : Form
    {
        /// <summary>
        /// These are parallel lists: entry i of each comes from the same checked row, with the
        /// order number taken from column 1 and the material code from column 2. Both lists are
        /// cleared by every query and every confirm.
        /// </summary>
        public static List<string> orderNoList = new List<string>();
        public static List<string> materialCodeList = new List<string>();
        /// <summary>
        /// 当前语言
        /// </summary>
        private string language;
        /// <summary>
        /// 语言文本变量
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// Holds the last query body sent by QueryOrderNo. It is set there through the class name
        /// because a local of the same name hides it.
        /// </summary>
        public static string postStr;
        /// <summary>
        /// Factory code read from the text box at the moment of confirm, not at query time.
        /// </summary>
        public static string sapFactroyCode;
        private System.Windows.Forms.TextBox txtMRP;
        private System.Windows.Forms.Label lblMRP;
        private System.Windows.Forms.TextBox txtMaterialCode;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.TextBox txtSapFactoryCode;
        private System.Windows.Forms.Label lblSapFactoryCode;
        private System.Windows.Forms.TextBox txtOrderNoEnd;
        private System.Windows.Forms.Label lblOrderNoEnd;
        private System.Windows.Forms.Button btnSerach;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnConfim;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TextBox txtOrderNoStart;
        private System.Windows.Forms.Label lblOrderNoStart;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button btnAll;
        /// <summary>
        /// select all or no select
        /// </summary>
        private bool selectAll = true;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造方法
        /// </summary>
        public form_virtual_handover_query()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSerach_Click(object sender, EventArgs e)
        {
            // Every fresh query checks all rows, so the flag is set false to make the next
            // select-all press uncheck them.
            selectAll = false;
            QueryOrderNo();
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void form_virtual_handover_query_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                //屏幕自适应
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);
            }
            // Clear also empties the MRP box, so its designer default never shows. The factory box
            // is then overwritten with the first entry of GlobalParams._sapFactoryCode.
            Clear();
            this.txtSapFactoryCode.Text = GlobalParams._sapFactoryCode[0];
            //多语言显示初始化
            this.language = languages.MultiLanguage.GetDefaultLanguage();
            // hashText is loaded here, and QueryOrderNo and btnConfim_Click read their messages
            // from it.
            this.hashText = languages.MultiLanguage.ReadMessage(this.Name, this.language);
            languages.MultiLanguage.LoadLanguage(this);
        }

        private void Clear()
        {
            if (txtMRP.Text != null) txtMRP.Text = "";
            if (txtOrderNoStart.Text != null) txtOrderNoStart.Text = "";
            if (txtOrderNoEnd.Text != null) txtOrderNoEnd.Text = "";
            if (txtMaterialCode.Text != null) txtMaterialCode.Text = "";
            lvShow.Items.Clear();
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void QueryOrderNo()
        {
            try
            {
                // MRP scope and factory code are required. The order range is sent as empty
                // strings when blank, and the material code is left out entirely.
                if(string.IsNullOrEmpty(txtMRP.Text))
                {
                    MessageBox.Show(this.hashText["message3"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(txtSapFactoryCode.Text))
                {
                    MessageBox.Show(this.hashText["message4"].ToString());
                    return;
                }
                // Earlier results are discarded before the request, so a failed query leaves the
                // list view and both static lists empty.
                orderNoList.Clear();
                materialCodeList.Clear();
                lvShow.Items.Clear();
                string url = GlobalParams._Url + "virtual/query/orderno" + GlobalParams._lang;
                PostJson pj = new PostJson();
                // Each fragment ends with a comma so the next can follow, and the last one closes
                // the object. With material M the body continues
                // "wkposCode":"","materialCodeList":["M"],"factoryCode":...; without it the array
                // key is absent.
                string postStr = "{\"mrpScope\":\"" + txtMRP.Text.Trim() + "\",\"orderNoStart\":\"" + txtOrderNoStart.Text.Trim() + "\",\"orderNoEnd\":\"" + txtOrderNoEnd.Text.Trim() + "\",\"sapFactoryCode\":\"" + txtSapFactoryCode.Text.Trim()+ "\",\"wkposCode\":\"\",";
                if (!string.IsNullOrEmpty(txtMaterialCode.Text.Trim()))
                {
                    postStr = postStr + "\"materialCodeList\":[\"" + txtMaterialCode.Text.Trim() + "\"],";
                }
                postStr = postStr + "\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                string ReServer = "";
                form_virtual_handover_query.postStr = postStr;
                ReServer = pj.PostData(url, postStr);
                model.HandoverQueryOrderDTO retobj = new model.HandoverQueryOrderDTO();
                retobj = (model.HandoverQueryOrderDTO)JsonConvert.DeserializeObject<model.HandoverQueryOrderDTO>(ReServer);
                // A code other than "1", or "1" with no lines, shows messageerror2 and the server
                // msg. Exceptions while posting or parsing show messageerror1 instead.
                if (retobj.code == "1" && retobj.list.Count > 0)
                {
                    for (int i = 0; i < retobj.list.Count; i++)
                    {
                        // The first column is the zero-based row index, so the first line shows 0.
                        // The zero-width sixth column carries orderOutId.
                        ListViewItem lvi = new ListViewItem(i.ToString());
                       
                        lvi.SubItems.Add(retobj.list[i].prdOrder);
                        lvi.SubItems.Add(retobj.list[i].materialCode);
                        lvi.SubItems.Add(retobj.list[i].materialDesc);
                        lvi.SubItems.Add(retobj.list[i].amount);
                        lvi.SubItems.Add(retobj.list[i].orderOutId);
                        lvi.Checked = true;
                        lvShow.Items.Add(lvi);
                    }
                }
                else
                {
                    MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + retobj.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }

        }
        /// <summary>
        /// 确认操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfim_Click(object sender, EventArgs e)
        {
            orderNoList.Clear();
            materialCodeList.Clear();
            // SubItems[1] and [2] are the order number and material code added in QueryOrderNo, so
            // changing that column order requires changing these indexes.
            foreach (ListViewItem item in lvShow.Items)
            {
                if (item.Checked)
                {
                    orderNoList.Add(item.SubItems[1].Text);
                    materialCodeList.Add(item.SubItems[2].Text);
                }
            }
            // With no checked row, message1 is shown and no form opens.
            if (!(orderNoList.Count > 0))
            {
                MessageBox.Show(this.hashText["message1"].ToString());
            }
            else
            {
                sapFactroyCode = this.txtSapFactoryCode.Text.Trim();
                // Opened with Show, so this query form stays open behind it.
                form_virtual_handover_list frm = new form_virtual_handover_list(orderNoList,materialCodeList);
                frm.Show();
            }
        }
        /// <summary>
        /// 返回按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Applies the current flag to every row, then flips it. After a search the flag is false,
        /// so the first press unchecks all rows and the second checks them again.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvShow.Items)
            {
                item.Checked = selectAll;
            }
            selectAll = !selectAll;
        }

        private void lblOrderNoEnd_ParentChanged(object sender, EventArgs e)
        {

        }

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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
{
this.txtMRP = new System.Windows.Forms.TextBox();
this.lblMRP = new System.Windows.Forms.Label();
this.txtMaterialCode = new System.Windows.Forms.TextBox();
this.lblMaterialCode = new System.Windows.Forms.Label();
this.txtSapFactoryCode = new System.Windows.Forms.TextBox();
this.lblSapFactoryCode = new System.Windows.Forms.Label();
this.txtOrderNoEnd = new System.Windows.Forms.TextBox();
this.lblOrderNoEnd = new System.Windows.Forms.Label();
this.btnSerach = new System.Windows.Forms.Button();
this.btnBack = new System.Windows.Forms.Button();
this.btnConfim = new System.Windows.Forms.Button();
this.lvShow = new System.Windows.Forms.ListView();
this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
this.txtOrderNoStart = new System.Windows.Forms.TextBox();
this.lblOrderNoStart = new System.Windows.Forms.Label();
this.btnAll = new System.Windows.Forms.Button();
this.SuspendLayout();
// 
// txtMRP
// 
this.txtMRP.Location = new System.Drawing.Point(85, 4);
this.txtMRP.Name = "txtMRP";
this.txtMRP.Size = new System.Drawing.Size(139, 23);
this.txtMRP.TabIndex = 525;
this.txtMRP.Text = "R01";
// 
// lblMRP
// 
this.lblMRP.Location = new System.Drawing.Point(15, 5);
this.lblMRP.Name = "lblMRP";
this.lblMRP.Size = new System.Drawing.Size(65, 20);
this.lblMRP.Text = "MRP";
// 
// txtMaterialCode
// 
this.txtMaterialCode.Location = new System.Drawing.Point(85, 104);
this.txtMaterialCode.Name = "txtMaterialCode";
this.txtMaterialCode.Size = new System.Drawing.Size(139, 23);
this.txtMaterialCode.TabIndex = 528;
// 
// lblMaterialCode
// 
this.lblMaterialCode.Location = new System.Drawing.Point(15, 105);
this.lblMaterialCode.Name = "lblMaterialCode";
this.lblMaterialCode.Size = new System.Drawing.Size(65, 20);
this.lblMaterialCode.Text = "物料号";
// 
// txtSapFactoryCode
// 
this.txtSapFactoryCode.Location = new System.Drawing.Point(85, 79);
this.txtSapFactoryCode.Name = "txtSapFactoryCode";
this.txtSapFactoryCode.Size = new System.Drawing.Size(139, 23);
this.txtSapFactoryCode.TabIndex = 531;
this.txtSapFactoryCode.Text = "6668";
// 
// lblSapFactoryCode
// 
this.lblSapFactoryCode.Location = new System.Drawing.Point(15, 80);
this.lblSapFactoryCode.Name = "lblSapFactoryCode";
this.lblSapFactoryCode.Size = new System.Drawing.Size(65, 20);
this.lblSapFactoryCode.Text = "工厂";
// 
// txtOrderNoEnd
// 
this.txtOrderNoEnd.Location = new System.Drawing.Point(85, 54);
this.txtOrderNoEnd.Name = "txtOrderNoEnd";
this.txtOrderNoEnd.Size = new System.Drawing.Size(139, 23);
this.txtOrderNoEnd.TabIndex = 534;
// 
// lblOrderNoEnd
// 
this.lblOrderNoEnd.Location = new System.Drawing.Point(15, 55);
this.lblOrderNoEnd.Name = "lblOrderNoEnd";
this.lblOrderNoEnd.Size = new System.Drawing.Size(65, 20);
this.lblOrderNoEnd.Text = "订单号终";
this.lblOrderNoEnd.ParentChanged += new System.EventHandler(this.lblOrderNoEnd_ParentChanged);
// 
// btnSerach
// 
this.btnSerach.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
this.btnSerach.Location = new System.Drawing.Point(66, 264);
this.btnSerach.Name = "btnSerach";
this.btnSerach.Size = new System.Drawing.Size(50, 25);
this.btnSerach.TabIndex = 537;
this.btnSerach.Text = "查询";
this.btnSerach.Click += new System.EventHandler(this.btnSerach_Click);
// 
// btnBack
// 
this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
this.btnBack.Location = new System.Drawing.Point(182, 264);
this.btnBack.Name = "btnBack";
this.btnBack.Size = new System.Drawing.Size(50, 25);
this.btnBack.TabIndex = 538;
this.btnBack.Text = "返回";
this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
// 
// btnConfim
// 
this.btnConfim.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
this.btnConfim.Location = new System.Drawing.Point(124, 264);
this.btnConfim.Name = "btnConfim";
this.btnConfim.Size = new System.Drawing.Size(50, 25);
this.btnConfim.TabIndex = 539;
this.btnConfim.Text = "确认";
this.btnConfim.Click += new System.EventHandler(this.btnConfim_Click);
// 
// lvShow
// 
this.lvShow.CheckBoxes = true;
this.lvShow.Columns.Add(this.columnHeader1);
this.lvShow.Columns.Add(this.columnHeader2);
this.lvShow.Columns.Add(this.columnHeader3);
this.lvShow.Columns.Add(this.columnHeader4);
this.lvShow.Columns.Add(this.columnHeader5);
this.lvShow.Columns.Add(this.columnHeader6);
this.lvShow.FullRowSelect = true;
this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
this.lvShow.Location = new System.Drawing.Point(5, 133);
this.lvShow.Name = "lvShow";
this.lvShow.Size = new System.Drawing.Size(230, 126);
this.lvShow.TabIndex = 536;
this.lvShow.View = System.Windows.Forms.View.Details;
// 
// columnHeader1
// 
this.columnHeader1.Text = "序号";
this.columnHeader1.Width = 60;
// 
// columnHeader2
// 
this.columnHeader2.Text = "订单号";
this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.columnHeader2.Width = 110;
// 
// columnHeader3
// 
this.columnHeader3.Text = "物料编码";
this.columnHeader3.Width = 110;
// 
// columnHeader4
// 
this.columnHeader4.Text = "物料描述";
this.columnHeader4.Width = 110;
// 
// columnHeader5
// 
this.columnHeader5.Text = "数量";
this.columnHeader5.Width = 60;
// 
// columnHeader6
// 
this.columnHeader6.Text = "订单ID";
this.columnHeader6.Width = 0;
// 
// txtOrderNoStart
// 
this.txtOrderNoStart.Location = new System.Drawing.Point(85, 29);
this.txtOrderNoStart.Name = "txtOrderNoStart";
this.txtOrderNoStart.Size = new System.Drawing.Size(139, 23);
this.txtOrderNoStart.TabIndex = 545;
// 
// lblOrderNoStart
// 
this.lblOrderNoStart.Location = new System.Drawing.Point(15, 30);
this.lblOrderNoStart.Name = "lblOrderNoStart";
this.lblOrderNoStart.Size = new System.Drawing.Size(65, 20);
this.lblOrderNoStart.Text = "订单号始";
// 
// btnAll
// 
this.btnAll.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
this.btnAll.Location = new System.Drawing.Point(8, 264);
this.btnAll.Name = "btnAll";
this.btnAll.Size = new System.Drawing.Size(50, 25);
this.btnAll.TabIndex = 551;
this.btnAll.Text = "全选";
this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
// 
// form_virtual_handover_query
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
this.AutoScroll = true;
this.ClientSize = new System.Drawing.Size(238, 295);
this.Controls.Add(this.btnAll);
this.Controls.Add(this.txtOrderNoStart);
this.Controls.Add(this.lblOrderNoStart);
this.Controls.Add(this.btnConfim);
this.Controls.Add(this.btnBack);
this.Controls.Add(this.btnSerach);
this.Controls.Add(this.lvShow);
this.Controls.Add(this.txtOrderNoEnd);
this.Controls.Add(this.lblOrderNoEnd);
this.Controls.Add(this.txtSapFactoryCode);
this.Controls.Add(this.lblSapFactoryCode);
this.Controls.Add(this.txtMaterialCode);
this.Controls.Add(this.lblMaterialCode);
this.Controls.Add(this.txtMRP);
this.Controls.Add(this.lblMRP);
this.ForeColor = System.Drawing.Color.CornflowerBlue;
this.Name = "form_virtual_handover_query";
this.Text = "虚拟单查询";
this.Load += new System.EventHandler(this.form_virtual_handover_query_Load);
this.ResumeLayout(false);

}
        #endregion
    }
}
