using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Collections;
using BraviLin;
using dravoTra.model;
namespace dravoTra
{
    /// <summary>
    /// 补料明细
    /// </summary>
    public class form_append_mat_detail : System.Windows.Forms.Form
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
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.TextBox txtPrdOrder;
        private System.Windows.Forms.Label lblPrdOrder;
        /// <summary>
        /// 当前语言
        /// </summary>
        private string language;

        /// <summary>
        /// 语言文本变量
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// Order number whose detail is shown. The constructor sets it once, and it is used both
        /// for display and as the query parameter.
        /// </summary>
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
this.btnBack = new System.Windows.Forms.Button();
this.txtPrdOrder = new System.Windows.Forms.TextBox();
this.lblPrdOrder = new System.Windows.Forms.Label();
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
this.columnHeader3.Text = "累计补料";
this.columnHeader3.Width = 70;
// 
// columnHeader4
// 
this.columnHeader4.Text = "欠料数量";
this.columnHeader4.Width = 70;
// 
// columnHeader5
// 
this.columnHeader5.Text = "工位";
this.columnHeader5.Width = 70;
// 
// columnHeader6
// 
this.columnHeader6.Text = "物料描述";
this.columnHeader6.Width = 70;
// 
// columnHeader7
// 
this.columnHeader7.Text = "单位";
this.columnHeader7.Width = 60;
// 
// columnHeader8
// 
this.columnHeader8.Text = "凭证号";
this.columnHeader8.Width = 110;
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
this.txtPrdOrder.ReadOnly = true;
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
// form_append_mat_detail
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
this.AutoScroll = true;
this.ClientSize = new System.Drawing.Size(238, 295);
this.Controls.Add(this.txtPrdOrder);
this.Controls.Add(this.lblPrdOrder);
this.Controls.Add(this.btnBack);
this.Controls.Add(this.lvShow);
this.Name = "form_append_mat_detail";
this.Text = "补料明细";
this.Load += new System.EventHandler(this.form_append_mat_detail_Load);
this.ResumeLayout(false);

}
		#endregion
        /// <summary>
        /// 构造方法
        /// </summary>
        public form_append_mat_detail(string selectedPrdOrder)
        {
            this.InitializeComponent();
            prdOrder = selectedPrdOrder;
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void form_append_mat_detail_Load(object sender, System.EventArgs e)
        {
            // On Windows CE the controls are rescaled before the language texts are applied.
            if (CommonFun.isWinCE())
            {
                //屏幕自适应
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);
            }
            //多语言显示初始化
            this.language = languages.MultiLanguage.GetDefaultLanguage();
            this.hashText = languages.MultiLanguage.ReadMessage(this.Name, this.language);
            languages.MultiLanguage.LoadLanguage(this);
            this.txtPrdOrder.Text = prdOrder;
            // The query runs after the language table is read, because both of its error paths
            // look up hashText.
            BindData(prdOrder);
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(string prdOrder)
        {
            // Rows are cleared before the request, so a failed query leaves the list empty instead
            // of showing an earlier result.
            lvShow.Items.Clear();
            try
            {
                string url = GlobalParams._Url + "bl/queryDetail" + GlobalParams._lang;
                PostJson pj = new PostJson();
                string postStr = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"prdOrder\":\"" + prdOrder + "\"}";
                string ReServer = "";
                ReServer = pj.PostData(url, postStr);
                AppendMatDetailDTO retobj = new AppendMatDetailDTO();
                retobj = (AppendMatDetailDTO)JsonConvert.DeserializeObject<AppendMatDetailDTO>(ReServer);
                // An empty list is reported the same way as a failure code, with the server's msg
                // appended.
                if (retobj.code == "1" && retobj.list.Count > 0)
                {
                    for (int i = 0; i < retobj.list.Count; i++)
                    {
                        // Sub-items must follow the column order: material, required, total
                        // filled, shortage, station, description, unit, voucher number. Missing
                        // quantities show as 0 and missing texts as empty.
                        ListViewItem lvi = new ListViewItem(retobj.list[i].materialCode);
                        lvi.SubItems.Add(retobj.list[i].amount == null ? "0" : retobj.list[i].amount.ToString());
                        lvi.SubItems.Add(retobj.list[i].totalFillAmount == null ? "0" : retobj.list[i].totalFillAmount.ToString());
                        lvi.SubItems.Add(retobj.list[i].shortAmount == null ? "0" : retobj.list[i].shortAmount.ToString());
                        lvi.SubItems.Add(retobj.list[i].sendSpot == null ? "" : retobj.list[i].sendSpot.ToString());
                        lvi.SubItems.Add(retobj.list[i].materialDesc == null ? "" : retobj.list[i].materialDesc.ToString());
                        lvi.SubItems.Add(retobj.list[i].unit == null ? "" : retobj.list[i].unit.ToString());
                        lvi.SubItems.Add(retobj.list[i].credNo == null ? "" : retobj.list[i].credNo.ToString());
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
                // Any exception from the post, the parsing or the row building lands here. Rows
                // added before the failure stay in the list.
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
    }
}
