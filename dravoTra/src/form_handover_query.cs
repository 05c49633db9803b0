/*
 * Queries production orders from a web service and lets the user pick which ones to pass on to the
 * handover list form. The Load handler clears the inputs, presets the SAP factory code and loads
 * the localized message table into hashText, which every message box afterwards reads. Search
 * builds a JSON body by string concatenation, posts it, deserializes the reply into
 * HandoverQueryOrderDTO and fills lvShow with checked rows. Confirm copies the order and material
 * codes of checked rows into two public static lists and then opens form_handover_list.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using dravoTra;
using BraviLin;
using dravoTra.model;

namespace dravoTra
{
	public class form_handover_query : System.Windows.Forms.Form
	{
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// Public static copy of the last request body QueryOrderNo posted, set just before the
        /// post.
        /// </summary>
        public static string postStr;

        /// <summary>
        /// Refilled on each confirm with column 1 (order number) of every checked row; being
        /// static, it is shared by all instances of this form.
        /// </summary>
        public static System.Collections.Generic.List<string> orderNoList = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Filled in the same loop as orderNoList, so index i in both lists comes from the same
        /// row.
        /// </summary>
        public static System.Collections.Generic.List<string> materialCodeList = new System.Collections.Generic.List<string>();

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
        private System.Windows.Forms.TextBox txtOrderNoStart;
        private System.Windows.Forms.Label lblOrderNoStart;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Button btnSelectAll;
        /// <summary>
        /// Value the select-all button applies on its next click; it starts true, so the first
        /// click checks every row.
        /// </summary>
        private Boolean selectAll = true;
        private System.Windows.Forms.Label lblRequestTime;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Button btnEnable;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public form_handover_query()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

	

		private void btnSerach_Click(object sender, System.EventArgs e)
		{
            // A search leaves all new rows checked, so the next select-all click should uncheck
            // them.
            selectAll = false; 
            QueryOrderNo();
		}

		private void form_handover_query_Load(object sender, System.EventArgs e)
		{

            // Controls are rescaled only when running on Windows CE.
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize autoSize = new BraviLin.AutoSize();
                autoSize.AutoScaleControl(this);
            }
          
            Clear();
            // Defaults to the first configured SAP factory code; the user can still edit it.
            txtSapFactoryCode.Text = GlobalParams._sapFactoryCode[0];
            this.language = languages.MultiLanguage.GetDefaultLanguage();
            this.hashText = languages.MultiLanguage.ReadMessage(base.Name, this.language);
            languages.MultiLanguage.LoadLanguage(this);
            // The date filter starts off; btnEnable toggles it, and QueryOrderNo sends requestTime
            // only while the picker is enabled.
            dateTimePicker.Enabled = false;

		}

        private void Clear()
        {
            this.txtMRP.Text = "";
            this.txtOrderNoStart.Text = "";
            this.txtOrderNoEnd.Text = "";
            this.txtMaterialCode.Text = "";
            this.lvShow.Items.Clear();
        }

        private void QueryOrderNo() 
        {
            try
            {
                // MRP and SAP factory code are required; the order range and material code may be
                // blank and are then sent as empty strings or left out.
                if (string.IsNullOrEmpty(this.txtMRP.Text))
                {
                    MessageBox.Show(this.hashText["message3"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(this.txtSapFactoryCode.Text))
                {
                    MessageBox.Show(this.hashText["message4"].ToString());
                    return;
                }
                // Rows are cleared before the post, so a failed query leaves the list empty.
                this.lvShow.Items.Clear();
                string webUrl7 = GlobalParams._Url + "sumscan/query/orderno" + GlobalParams._lang;
                PostJson pj7 = new PostJson();

                // wkposCode is always sent as an empty string, and materialCodeList carries at
                // most the one code typed in.
                string text9 = "{\"mrpScope\":\"" + this.txtMRP.Text.Trim() + "\",\"orderNoStart\":\"" + this.txtOrderNoStart.Text.Trim() + "\",\"orderNoEnd\":\"" + this.txtOrderNoEnd.Text.Trim() + "\",\"sapFactoryCode\":\"" + this.txtSapFactoryCode.Text.Trim() + "\",\"wkposCode\":\"\",";
                if (!string.IsNullOrEmpty(this.txtMaterialCode.Text.Trim()))
                {
                    text9 += "\"materialCodeList\":[\"" + this.txtMaterialCode.Text.Trim() + "\"],";
                }

                // The loginName value is left without its closing quote; either the requestTime
                // fragment or the final fragment starts with that quote, so both branches yield
                // valid JSON.
                text9 += "\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName;
                if (dateTimePicker.Enabled) 
                {
                    // The date is sent as eight digits, year then month then day, with no time
                    // part.
                    text9 += "\",\"requestTime\":\"" + dateTimePicker.Value.ToString("yyyyMMdd");
                }
                text9 += "\"}";
                string results2 = "";

                postStr = text9;
                results2 = pj7.PostData(webUrl7, text9);
                HandoverQueryOrderDTO list = new HandoverQueryOrderDTO();

                // If the reply cannot be parsed, or its list is missing, the exception is caught
                // below and messageerror1 is shown.
                list = (HandoverQueryOrderDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(results2, typeof(HandoverQueryOrderDTO));
                // Success needs code "1" and at least one row; a successful reply with zero rows
                // also shows messageerror2 with the server's msg.
                if ((list.code == "1") && (list.list.Count > 0))
                {

                    for (int i = 0; i < list.list.Count; i++)
                    {
                        // The first column holds the zero-based row index; the sub-items follow
                        // the column order, and btnConfim reads order number at index 1 and
                        // material code at index 2.
                        ListViewItem item = new ListViewItem(i.ToString());
                        item.SubItems.Add(list.list[i].prdOrder);
                        item.SubItems.Add(list.list[i].materialCode);
                        item.SubItems.Add(list.list[i].materialDesc);
                        item.SubItems.Add(list.list[i].amount);
                        item.SubItems.Add(list.list[i].orderOutId);
                        item.SubItems.Add(list.list[i].requireDate);
                        item.SubItems.Add(list.list[i].prodDesc);
                        item.Checked = true;
                        this.lvShow.Items.Add(item);
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + list.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
            
        
        }

        private void btnConfim_Click(object sender, System.EventArgs e)
        {

            // Clearing first keeps codes from an earlier confirm from carrying over.
            orderNoList.Clear();
            materialCodeList.Clear();

            foreach (ListViewItem item in lvShow.Items) 
            {
                if (item.Checked) 
                {
                    orderNoList.Add(item.SubItems[1].Text);
                    materialCodeList.Add(item.SubItems[2].Text);
                }
            }

            if (orderNoList.Count <= 0)
            {
                // Shown when no row is checked.
                MessageBox.Show(hashText["message1"].ToString());
            }
            else 
            {
                if (materialCodeList.Count <= 0)
                {
                    MessageBox.Show(hashText["message2"].ToString());
                } 
                else
                {
                    // The handover form opens non-modally and this form stays open, so the user
                    // can return and confirm again.
                    form_handover_list handOver = new form_handover_list();
                    handOver.Show();
                }
            }
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }

        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            foreach (ListViewItem item in lvShow.Items) 
            {
                item.Checked = selectAll;
            }
            // Flipping after each click makes the button alternate between checking and unchecking
            // all rows.
            selectAll = !selectAll;
        }

        private void btnEnable_Click(object sender, System.EventArgs e)
        {
            // Each click switches whether requestTime is included in the next query.
            dateTimePicker.Enabled = !dateTimePicker.Enabled;
        }

       

        #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not from the finalizer
			// path.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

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
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.txtOrderNoStart = new System.Windows.Forms.TextBox();
            this.lblOrderNoStart = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblRequestTime = new System.Windows.Forms.Label();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.btnEnable = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtMRP
            // 
            this.txtMRP.Location = new System.Drawing.Point(85, 4);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Size = new System.Drawing.Size(139, 23);
            this.txtMRP.TabIndex = 525;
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
            this.lvShow.Columns.Add(this.columnHeader7);
            this.lvShow.Columns.Add(this.columnHeader8);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(5, 155);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 104);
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
            this.columnHeader4.Text = "物料名称";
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
            // columnHeader7
            // 
            this.columnHeader7.Text = "需求时间";
            this.columnHeader7.Width = 150;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "成品名称";
            this.columnHeader8.Width = 150;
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
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSelectAll.Location = new System.Drawing.Point(8, 264);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(50, 25);
            this.btnSelectAll.TabIndex = 551;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblRequestTime
            // 
            this.lblRequestTime.Location = new System.Drawing.Point(15, 130);
            this.lblRequestTime.Name = "lblRequestTime";
            this.lblRequestTime.Size = new System.Drawing.Size(65, 20);
            this.lblRequestTime.Text = "需求时间";
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Location = new System.Drawing.Point(85, 128);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(113, 24);
            this.dateTimePicker.TabIndex = 559;
            // 
            // btnEnable
            // 
            this.btnEnable.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnEnable.Location = new System.Drawing.Point(199, 128);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(39, 24);
            this.btnEnable.TabIndex = 560;
            this.btnEnable.Text = "Enable";
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // form_handover_query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnEnable);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.lblRequestTime);
            this.Controls.Add(this.btnSelectAll);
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
            this.Name = "form_handover_query";
            this.Text = "交接查询";
            this.Load += new System.EventHandler(this.form_handover_query_Load);
            this.ResumeLayout(false);

        }

		#endregion
		
	}
}
