/*
 * Shows the pick-up detail lines of one production order in a list view, fetched from the server's
 * sortscan/getJhListSn endpoint. The constructor only stores an order number and a mode. The Load
 * handler loads the language texts and then either locks the order box and fetches at once, or
 * leaves the box editable for the search button. BindData posts the order and login name,
 * deserializes the reply and adds one row per returned line.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Collections;
using BraviLin;
using dravoTra.model;
namespace dravoTra
{
    /// <summary>
    /// 拣配明细
    /// </summary>
    public class form_pick_up_detail : System.Windows.Forms.Form
    {

        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.TextBox txtPrdOrder;
        private System.Windows.Forms.Label lblPrdOrder;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        /// <summary>
        /// 当前语言
        /// </summary>
        private string language;
        /// <summary>
        /// Display mode from the constructor: 1 shows a fixed order and fetches it at once, 2 lets
        /// the user type an order and search. Any other value runs neither branch in Load, so
        /// nothing is fetched.
        /// </summary>
        private int type;

        /// <summary>
        /// 语言文本变量
        /// </summary>
        private Hashtable hashText;
        private string prdOrder;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if (components != null) 
				{
					components.Dispose();
				}
            }
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
{
this.lvShow = new System.Windows.Forms.ListView();
this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
this.btnBack = new System.Windows.Forms.Button();
this.txtPrdOrder = new System.Windows.Forms.TextBox();
this.lblPrdOrder = new System.Windows.Forms.Label();
this.btnSearch = new System.Windows.Forms.Button();
this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
this.SuspendLayout();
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
this.lvShow.Location = new System.Drawing.Point(3, 36);
this.lvShow.Name = "lvShow";
this.lvShow.Size = new System.Drawing.Size(230, 199);
this.lvShow.TabIndex = 538;
this.lvShow.View = System.Windows.Forms.View.Details;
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
this.columnHeader3.Text = "累计拣配";
this.columnHeader3.Width = 70;
// 
// columnHeader4
// 
this.columnHeader4.Text = "工位";
this.columnHeader4.Width = 70;
// 
// columnHeader5
// 
this.columnHeader5.Text = "物料描述";
this.columnHeader5.Width = 70;
// 
// columnHeader6
// 
this.columnHeader6.Text = "单位";
this.columnHeader6.Width = 60;
// 
// columnHeader7
// 
this.columnHeader7.Text = "工厂";
this.columnHeader7.Width = 60;
// 
// columnHeader8
// 
this.columnHeader8.Text = "库存地点";
this.columnHeader8.Width = 70;
// 
// columnHeader9
// 
this.columnHeader9.Text = "订单号";
this.columnHeader9.Width = 110;
// 
// columnHeader10
// 
this.columnHeader10.Text = "库区";
this.columnHeader10.Width = 60;
// 
// btnBack
// 
this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
this.btnBack.Location = new System.Drawing.Point(90, 250);
this.btnBack.Name = "btnBack";
this.btnBack.Size = new System.Drawing.Size(60, 28);
this.btnBack.TabIndex = 542;
this.btnBack.Text = "返回";
this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
// 
// txtPrdOrder
// 
this.txtPrdOrder.Location = new System.Drawing.Point(75, 7);
this.txtPrdOrder.Name = "txtPrdOrder";
this.txtPrdOrder.Size = new System.Drawing.Size(110, 23);
this.txtPrdOrder.TabIndex = 544;
// 
// lblPrdOrder
// 
this.lblPrdOrder.Location = new System.Drawing.Point(4, 10);
this.lblPrdOrder.Name = "lblPrdOrder";
this.lblPrdOrder.Size = new System.Drawing.Size(65, 20);
this.lblPrdOrder.Text = "订单号";
// 
// btnSearch
// 
this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
this.btnSearch.Location = new System.Drawing.Point(191, 7);
this.btnSearch.Name = "btnSearch";
this.btnSearch.Size = new System.Drawing.Size(42, 23);
this.btnSearch.TabIndex = 546;
this.btnSearch.Text = "查询";
this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
// 
// columnHeader11
// 
this.columnHeader11.Text = "容器码";
this.columnHeader11.Width = 200;
// 
// form_pick_up_detail
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
this.AutoScroll = true;
this.ClientSize = new System.Drawing.Size(238, 295);
this.Controls.Add(this.btnSearch);
this.Controls.Add(this.txtPrdOrder);
this.Controls.Add(this.lblPrdOrder);
this.Controls.Add(this.btnBack);
this.Controls.Add(this.lvShow);
this.Name = "form_pick_up_detail";
this.Text = "拣配明细";
this.Load += new System.EventHandler(this.form_pick_up_detail_Load);
this.ResumeLayout(false);

}
		#endregion
        /// <summary>
        /// 构造方法
        /// </summary>
        public form_pick_up_detail(string selectedPrdOrder, int selectedType)
        {
            this.InitializeComponent();
            prdOrder = selectedPrdOrder;
            type = selectedType;
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void form_pick_up_detail_Load(object sender, System.EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                //屏幕自适应
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);
            }
            //多语言显示初始化
            this.language = languages.MultiLanguage.GetDefaultLanguage();
            // hashText must be filled before BindData runs below, because every message in
            // BindData and btnSearch_Click is looked up from it by key.
            this.hashText = languages.MultiLanguage.ReadMessage(this.Name, this.language);
            languages.MultiLanguage.LoadLanguage(this);
            // Mode 1 hides the search button and makes the box read-only, so this fetch is the
            // only one.
            if(type==1)
            {
                this.txtPrdOrder.Text = prdOrder;
                this.txtPrdOrder.ReadOnly = true;
                this.btnSearch.Visible = false;
                BindData(prdOrder);
            }
            if (type == 2)
            {
                this.txtPrdOrder.Text = prdOrder;
                this.txtPrdOrder.ReadOnly = false;
                this.btnSearch.Visible = true;
            }
            
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(string prdOrder)
        {
            // The list is emptied first, so a failed or empty reply leaves no rows from an earlier
            // order.
            lvShow.Items.Clear();
            try
            {
                string url = GlobalParams._Url + "sortscan/getJhListSn" + GlobalParams._lang;
                PostJson pj = new PostJson();
                // Request body is hand-built JSON with two string fields: the order number and the
                // login name held in GlobalParams.
                string postStr = "{\"prdOrder\":\"" + prdOrder + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                string ReServer = "";
                ReServer = pj.PostData(url, postStr);
                model.PickUpDetialDTO retobj = new model.PickUpDetialDTO();
                retobj = (model.PickUpDetialDTO)JsonConvert.DeserializeObject<model.PickUpDetialDTO>(ReServer);
                // Rows are added only when the code is "1" and the list is non-empty. A code of
                // "1" with zero lines still goes to the else branch and shows messageerror2 plus
                // the server's msg.
                if (retobj.code == "1" && retobj.list.Count > 0)
                {
                    for (int i = 0; i < retobj.list.Count; i++)
                    {
                        // The first column is the material code and the ten sub-items follow the
                        // designer's header order, so adding or reordering a field means changing
                        // both places.
                        ListViewItem lvi = new ListViewItem(retobj.list[i].materialCode);
                        lvi.SubItems.Add(retobj.list[i].amount == null ? "" : retobj.list[i].amount.ToString());
                        // A null operatorAmount or originLocation shows "0", while other null
                        // fields show blank. For example, a line with operatorAmount null displays
                        // 0 in the third column.
                        lvi.SubItems.Add(retobj.list[i].operatorAmount == null ? "0" : retobj.list[i].operatorAmount.ToString());
                        lvi.SubItems.Add(retobj.list[i].originLocation == null ? "0" : retobj.list[i].originLocation.ToString());
                        lvi.SubItems.Add(retobj.list[i].materialDesc == null ? "" : retobj.list[i].materialDesc.ToString());
                        lvi.SubItems.Add(retobj.list[i].unit == null ? "" : retobj.list[i].unit.ToString());
                        lvi.SubItems.Add(retobj.list[i].factoryCode == null ? "" : retobj.list[i].factoryCode.ToString());
                        lvi.SubItems.Add(retobj.list[i].destinationLocation == null ? "" : retobj.list[i].destinationLocation.ToString());
                        lvi.SubItems.Add(retobj.list[i].prdOrder == null ? "" : retobj.list[i].prdOrder.ToString());
                        lvi.SubItems.Add(retobj.list[i].wlCode == null ? "" : retobj.list[i].wlCode.ToString());
                        lvi.SubItems.Add(retobj.list[i].userDefined1 == null ? "" : retobj.list[i].userDefined1.ToString());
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
                // Any exception from the post, the parsing or the row building lands here with
                // messageerror1, and rows added before the failure stay in the list.
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// 返回按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Input is trimmed before both the check and the query, so an entry of only spaces
            // shows message1 and sends no request.
            if(string.IsNullOrEmpty(this.txtPrdOrder.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message1"].ToString());
                return;
            }
            BindData(this.txtPrdOrder.Text.Trim());
        }
    }
}
