/*
 * Shows the supplementary inbound detail records of one production order in a list view. The
 * constructor puts the given order number in the text box, and the Load handler sets up scaling
 * and the message table before running the first query. BindData runs that first query, and runs
 * again when the search button is clicked or Enter is released in the text box. It reads the
 * current text box value rather than the stored field, so the user can query another order. It
 * posts the request as JSON to the server and fills one row per returned record.
 */
namespace dravoTra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using dravoTra.model;
    using BraviLin;
    using System.Collections;
    using Newtonsoft.Json;
    using languages;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;


    /// <summary>
    /// 补料入库界面
    /// </summary>
    public class form_spare_inbound_detail : System.Windows.Forms.Form
    {
        // Fields
        private ListView lvShow;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private Button btnBack;
        private ColumnHeader columnHeader1;
        private Button btnSearch;
        private TextBox txtPrdOrder;
        private Label lblPrdOrder;

        /// <summary>
        /// 生产单号
        /// </summary>
        private string prdOrder;

        /// <summary>
        /// 语言
        /// </summary>
        private string language;
        /// <summary>
        /// 多语言Hashtable
        /// </summary>
        private Hashtable hashText;

        private System.ComponentModel.IContainer components = null;


        // Methods
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the controls go with the base form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvShow = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtPrdOrder = new System.Windows.Forms.TextBox();
            this.lblPrdOrder = new System.Windows.Forms.Label();
            base.SuspendLayout();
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
            this.lvShow.Location = new System.Drawing.Point(4, 32);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 215);
            this.lvShow.TabIndex = 539;
            this.lvShow.View = View.Details;
            this.columnHeader1.Text = "单号";
            this.columnHeader1.Width = 110;
            this.columnHeader2.Text = "物料号";
            this.columnHeader2.Width = 110;
            this.columnHeader3.Text = "物料描述";
            this.columnHeader3.Width = 150;
            this.columnHeader4.Text = "库位";
            this.columnHeader4.Width = 100;
            this.columnHeader5.Text = "入库数量";
            this.columnHeader5.Width = 100;
            this.columnHeader6.Text = "操作人";
            this.columnHeader6.Width = 100;
            this.columnHeader7.Text = "入库时间";
            this.columnHeader7.Width = 200;            
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(84, 253);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(60, 28);
            this.btnBack.TabIndex = 543;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearch.Location = new System.Drawing.Point(195, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(39, 23);
            this.btnSearch.TabIndex = 598;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtPrdOrder
            // 
            this.txtPrdOrder.Location = new System.Drawing.Point(75, 3);
            this.txtPrdOrder.Name = "txtPrdOrder";
            this.txtPrdOrder.Size = new System.Drawing.Size(114, 23);
            this.txtPrdOrder.TabIndex = 597;
            this.txtPrdOrder.KeyUp += new KeyEventHandler(this.txtPrdOrder_KeyUp);
            // 
            // lblPrdOrder
            // 
            this.lblPrdOrder.Location = new System.Drawing.Point(5, 5);
            this.lblPrdOrder.Name = "lblPrdOrder";
            this.lblPrdOrder.Size = new System.Drawing.Size(72, 20);
            this.lblPrdOrder.Text = "订单号";
            // 
            // form_spare_inbound_detail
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
            this.Name = "form_spare_inbound_detail";
            this.Text = "补料明细";
            this.Load += new System.EventHandler(this.form_spare_inbound_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// 补料入库界面
        /// </summary>
        public form_spare_inbound_detail(string selectedPrdOrder)
        {
            InitializeComponent();
            // The field is only used to seed the text box; queries read the text box itself.
            this.prdOrder = selectedPrdOrder;
            this.txtPrdOrder.Text = this.prdOrder;
        }

        /// <summary>
        /// 页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void form_spare_inbound_Load(object sender, System.EventArgs e)
        {
              // Scaling is applied only on Windows CE devices; on other platforms the designer
              // layout is kept as is.
              if (CommonFun.isWinCE())
            {
                AutoSize auto = new AutoSize();
                auto.AutoScaleControl(this);
            }


            // hashText must be loaded before BindData, because every message BindData shows is
            // looked up in it.
            language = MultiLanguage.GetDefaultLanguage();
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            //设置显示文字
            MultiLanguage.LoadLanguage(this);
            
            BindData();
        }

        /// <summary>
        /// 返回按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            try
            {
                // The list is cleared first, so an empty order, a failed reply or an exception all
                // leave it empty rather than showing the previous order's rows.
                lvShow.Items.Clear();
                //订单为空验证
                if (string.IsNullOrEmpty(this.txtPrdOrder.Text))
                {
                    // The check runs on the untrimmed text, so text of only spaces passes and is
                    // sent trimmed to an empty order number.
                    MessageBox.Show(hashText["message1"].ToString());
                    return;
                }
                // The endpoint path sits between the server base address and the language suffix.
                string url = GlobalParams._Url + "material/hei/spareIn/queryOrder/detail" + GlobalParams._lang;
                PostJson js = new PostJson();
                // The body carries the factory code and login name along with the trimmed order
                // number.
                string paraJson = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"prdOrder\":\"" + this.txtPrdOrder.Text.Trim() + "\"}";
                string debitProv = "";
                debitProv = js.PostData(url, paraJson);
                
                SpareInOrderDetailDTO dto = new SpareInOrderDetailDTO();
                dto = (SpareInOrderDetailDTO)JsonConvert.DeserializeObject(debitProv, typeof(SpareInOrderDetailDTO));
                // Only code "1" counts as success; any other code shows the server's msg after a
                // localized prefix.
                if (dto.code == "1")
                {
                    for (int i = 0; i < dto.data.Count; i++)
                    {
                        // The first column shows the order number of each record.
                        ListViewItem lt = new ListViewItem(dto.data[i].prdOrder);
                        // Missing text fields show as empty cells, but a missing amount shows as
                        // "0", so the quantity column is never blank.
                        lt.SubItems.Add(dto.data[i].materialCode == null ? "" : (dto.data[i].materialCode).ToString());
                        lt.SubItems.Add(dto.data[i].materialDesc == null ? "" : (dto.data[i].materialDesc).ToString());
                        lt.SubItems.Add(dto.data[i].userDefined1 == null ? "" : (dto.data[i].userDefined1).ToString());
                        lt.SubItems.Add(dto.data[i].amount == null ? "0" : (dto.data[i].amount).ToString());
                        lt.SubItems.Add(dto.data[i].createBy == null ? "" : (dto.data[i].createBy).ToString());
                        // The creation time is printed with ToString, so its format follows the
                        // device's culture settings.
                        lt.SubItems.Add(dto.data[i].gmtCreate.ToString());
                        lvShow.Items.Add(lt);

                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg);

                }
            }
            catch (Exception)
            {
                // Any exception here, whether from the request, the parsing or the row building,
                // shows one generic localized error.
                MessageBox.Show(hashText["messageerror1"].ToString());

            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // Searching repeats the whole query with whatever is now in the text box.
            BindData();
        }

        /// <summary>
        /// 获得焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrdOrder_GotFocus(object sender, System.EventArgs e)
        {
            this.txtPrdOrder.SelectAll();
        }

        /// <summary>
        /// 输入按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrdOrder_KeyUp(object sender, KeyEventArgs e)
        {
            //回车时自动查询
            if (e.KeyValue == (int)Keys.Enter)
            {
                // The query fires when the Enter key is released, so a scanner that ends its input
                // with Enter triggers it too.
                BindData();
            }
        }

        

    }
}
