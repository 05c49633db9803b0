/*
 * Shows the move records for one move code in a seven-column list. The constructor puts the code
 * into the text box. On Load the form rescales on WinCE and loads its language strings into
 * hashText. It then runs the same query that the search button runs. The query posts the code,
 * login name and factory code as JSON to the server, deserializes the reply and fills one row per
 * returned record. hashText must be loaded before any query runs, because every message box reads
 * its text from it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using dravoTra.model;
using BraviLin;

namespace dravoTra
{
	/// <summary>
	/// form_SFG_outbound_Detail 的摘要说明。
	/// </summary>
	public class form_SFG_outbound_Detail : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.TextBox txtCpMoveBatchNo;
		private System.Windows.Forms.Label lblCpMoveBatchNo;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.ListView lvShow;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;

		private string language;// 当前使用的语言
		/// <summary>
		/// Filled in the Load handler and read by key ("message1", "messageerror1",
		/// "messageerror2"), so a query run before Load would fail when it shows a message.
		/// </summary>
		private Hashtable hashText; // 当前语言对应的信息

		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public form_SFG_outbound_Detail(string CpMoveBatchNo)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// The prefilled code is what the query in the Load handler searches for, so the form
			// opens already showing results.
			this.txtCpMoveBatchNo.Text = CpMoveBatchNo;
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSearch = new System.Windows.Forms.Button();
			this.txtCpMoveBatchNo = new System.Windows.Forms.TextBox();
			this.lblCpMoveBatchNo = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
			this.lvShow = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// btnSearch
			// 
			this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnSearch.Location = new System.Drawing.Point(192, 12);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(42, 23);
			this.btnSearch.TabIndex = 551;
			this.btnSearch.Text = "查询";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtCpMoveBatchNo
			// 
			this.txtCpMoveBatchNo.Location = new System.Drawing.Point(76, 12);
			this.txtCpMoveBatchNo.Name = "txtCpMoveBatchNo";
			this.txtCpMoveBatchNo.Size = new System.Drawing.Size(110, 23);
			this.txtCpMoveBatchNo.TabIndex = 550;
			// 
			// lblCpMoveBatchNo
			// 
			this.lblCpMoveBatchNo.Location = new System.Drawing.Point(5, 15);
			this.lblCpMoveBatchNo.Name = "lblCpMoveBatchNo";
			this.lblCpMoveBatchNo.Size = new System.Drawing.Size(65, 20);
			this.lblCpMoveBatchNo.Text = "移库码";
			// 
			// btnBack
			// 
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnBack.Location = new System.Drawing.Point(91, 255);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(60, 28);
			this.btnBack.TabIndex = 549;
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
            this.lvShow.Location = new System.Drawing.Point(4, 41);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 206);
            this.lvShow.TabIndex = 554;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "单号";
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
            this.columnHeader4.Text = "条码号";
            this.columnHeader4.Width = 160;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "源库位";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "目标库位";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "操作时间";
            this.columnHeader7.Width = 160;
            // 
            // form_SFG_outbound_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtCpMoveBatchNo);
            this.Controls.Add(this.lblCpMoveBatchNo);
            this.Controls.Add(this.btnBack);
            this.Name = "form_SFG_outbound_Detail";
            this.Text = "移库明细";
            this.Load += new System.EventHandler(this.form_SFG_outbound_Detail_Load);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 加载当前窗体触发此事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void form_SFG_outbound_Detail_Load(object sender, System.EventArgs e)
		{
		   //长宽自适应...
           if (CommonFun.isWinCE())
           {
               // Runs only on WinCE; on other platforms the designer sizes stay as they are.
               BraviLin.AutoSize autoSizeForm = new BraviLin.AutoSize();
               autoSizeForm.AutoScaleControl(this);
           }
			// 获得当前默认语言
			this.language = languages.MultiLanguage.GetDefaultLanguage();
			// 通过当前语言读取resx文件
			this.hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
			// 根据hash表加载语言
			languages.MultiLanguage.LoadLanguage(this);

            // Placed after the language load because the query's messages read from hashText.
            QueryDetailByMoveCode();
		}

		/// <summary>
		/// Button事件，关闭当前窗体
		/// </summary>
		/// <param name="sender">激发事件的对象</param>
		/// <param name="e">包含事件数据的事件数据</param>
		private void btnBack_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        private void btnSearch_Click(object sender, EventArgs e)
        {   //查询按钮
            // Runs the query again with whatever is now typed in the box.
            QueryDetailByMoveCode();
        }
        //查询移库明细
        private void QueryDetailByMoveCode()
        {
            try
            {
                // A blank or whitespace-only code stops here, before the list is cleared, so rows
                // from an earlier query stay visible.
                if (string.IsNullOrEmpty(this.txtCpMoveBatchNo.Text.Trim()))
                {   //移库码未输入
                    MessageBox.Show(hashText["message1"].ToString());
                    this.txtCpMoveBatchNo.Focus();
                    return;
                }
                // Cleared before the request, so a failed or rejected request leaves the list
                // empty.
                lvShow.Items.Clear();
                // The URL is the base address, then the endpoint path, then the language suffix.
                String url = GlobalParams._Url + "fg/queryListByMoveCode" + GlobalParams._lang;
                PostJson device = new PostJson();
                // The code is trimmed, matching the check above, and sent as proMoveCode next to
                // the global login name and factory code.
                string str_poststring = "{\"loginName\":\"" + GlobalParams._loginName +
                                               "\",\"factoryCode\":\"" + GlobalParams._factoryCode +
                                               "\",\"proMoveCode\":\"" + this.txtCpMoveBatchNo.Text.Trim() +
                                               "\"}";
                string str_return = "";//请求服务获得返回数据
                str_return = device.PostData(url, str_poststring);
                FGScrapDetailDTO resultDTO = new FGScrapDetailDTO();
                resultDTO = (FGScrapDetailDTO)JsonConvert.DeserializeObject(str_return, typeof(FGScrapDetailDTO));

                // "1" marks success. A success with an empty data list adds no rows and shows no
                // message.
                if (resultDTO.code == "1")
                {   //请求成功
                    if (resultDTO.data.Count > 0)
                    {   //加载数据到列表中
                        for (int i = 0; i < resultDTO.data.Count; i++)
                        {
                            // Subitems are added in the same order as the seven column headers.
                            // The first column uses proMoveCode as is, and the other six show null
                            // fields as empty strings.
                            ListViewItem lvi = new ListViewItem(resultDTO.data[i].proMoveCode);
                            lvi.SubItems.Add(resultDTO.data[i].materialCode == null ? "" : resultDTO.data[i].materialCode.ToString());
                            lvi.SubItems.Add(resultDTO.data[i].materialDesc == null ? "" : resultDTO.data[i].materialDesc.ToString());
                            lvi.SubItems.Add(resultDTO.data[i].barCode == null ? "" : resultDTO.data[i].barCode.ToString());
                            lvi.SubItems.Add(resultDTO.data[i].wlFromCode == null ? "" : resultDTO.data[i].wlFromCode.ToString());
                            lvi.SubItems.Add(resultDTO.data[i].wlToCode == null ? "" : resultDTO.data[i].wlToCode.ToString());
                            lvi.SubItems.Add(resultDTO.data[i].moveTime == null ? "" : resultDTO.data[i].moveTime.ToString());
                            lvShow.Items.Add(lvi);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString()+","+resultDTO.msg);
                    this.txtCpMoveBatchNo.Focus();
                    this.txtCpMoveBatchNo.SelectAll();
                }
            }
            catch (Exception)
            {   //获取数据错误，网络请求错误。
                // Any exception from the request, the deserialization or the row filling ends
                // here, with the generic error text and the code selected for re-entry.
                MessageBox.Show(hashText["messageerror1"].ToString());
                this.txtCpMoveBatchNo.Focus();
                this.txtCpMoveBatchNo.SelectAll();
            }
        }
	}
}
