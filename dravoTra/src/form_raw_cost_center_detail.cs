/*
 * Shows a passed-in list of order-out lines in a checkbox list and sends the ticked ones to the
 * server's fg/confirmMove endpoint. The constructor stores the list, and the Load handler loads
 * texts and calls BindData, which fills the grid with every line ticked. Tapping a row flips its
 * tick. On Confirm, ticked rows are matched back to their models by row id, stamped, and posted as
 * JSON. When the server answers code "1", the list is fetched again from fg/listByOrder and the
 * grid is rebuilt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using BraviLin;
using languages;
using dravoTra.model;


namespace dravoTra
{
	/// <summary>
	/// Summary description for form_raw_cost_center_detail.
	/// </summary>
	public class form_raw_cost_center_detail : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnReturn;
        private ColumnHeader columnHeader7;
        string language;
        Hashtable hashText;
        List<OdsProOrderOutModel> odsProOrderOutList = new List<OdsProOrderOutModel>();
        OdsProOrderOutModel selectedodsProOrderOut = new OdsProOrderOutModel();
        private System.ComponentModel.IContainer components = null;
		public form_raw_cost_center_detail(List<OdsProOrderOutModel> odsProOrderOutList1)
		{
			//
			// Required for Windows Form Designer support
			//

			this.InitializeComponent();
            // No copy is made, so the items changed by ConfirmMove belong to the caller. A Clear
            // in QueryListByOrder before the field is reassigned also empties the caller's list.
            this.odsProOrderOutList = odsProOrderOutList1;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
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
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(5, 17);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 210);
            this.lvShow.TabIndex = 537;
            this.lvShow.View = System.Windows.Forms.View.Details;
            this.lvShow.SelectedIndexChanged += new System.EventHandler(this.lvShow_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "单号";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "物料号";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "物料描述";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "数量";
            this.columnHeader4.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "原库位";
            this.columnHeader5.Width = 60;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "目标库位";
            this.columnHeader6.Width = 60;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(14, 246);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(80, 30);
            this.btnConfirm.TabIndex = 545;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(143, 246);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 30);
            this.btnReturn.TabIndex = 544;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "成品中心";
            this.columnHeader7.Width = 60;
            // 
            // form_raw_cost_center_detail_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lvShow);
            this.Name = "form_raw_cost_center_detail_2";
            this.Text = "领用借用明细";
            this.Load += new System.EventHandler(this.form_raw_transfer_2_Load);
            this.ResumeLayout(false);

        }
		#endregion

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            ConfirmMove();
        }


        private void btnReturn_Click(object sender, System.EventArgs e)
        {
            // Closes without posting anything.
            this.Close();
        }


        private void form_raw_transfer_2_Load(object sender, System.EventArgs e)
        {
            // On Windows CE devices, controls are rescaled to the screen before the texts are
            // loaded.
            if (CommonFun.isWinCE())
            {
                AutoSize AutoSizeForm = new AutoSize();
                AutoSizeForm.AutoScaleControl(this);
            }
            language = MultiLanguage.GetDefaultLanguage();
            // hashText holds the messageerror1 and messageerror2 texts shown by ConfirmMove and
            // QueryListByOrder, so those methods rely on Load having run.
            hashText = MultiLanguage.ReadMessage(this.Name, language);

            MultiLanguage.LoadLanguage(this);
            BindData();
        }

       
        private void BindData()
        {
            // Clearing first makes a second call after a refresh replace the rows rather than
            // append to them.
            lvShow.Items.Clear();

            if (odsProOrderOutList.Count > 0)
            {
                for (int i = 0; i < odsProOrderOutList.Count; i++)
                {
                    // ToString is called on every field, so each one must be non-null.
                    ListViewItem lvItem = new ListViewItem(odsProOrderOutList[i].order3.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].productCode.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].productDescZh.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].qty.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].originWl.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].aimWl.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].costCenter.ToString());
                    // This is an eighth cell, but the grid has only seven columns, so it is not
                    // shown; ConfirmMove reads it as SubItems[7] to find the model again.
                    lvItem.SubItems.Add(odsProOrderOutList[i].rowId.ToString());
                    // Lines start ticked, so Confirm sends everything unless the user unticks
                    // rows.
                    lvItem.Checked = true;
                    lvShow.Items.Add(lvItem);
                }
            }
        }

        private void ConfirmMove()
        {
            List<OdsProOrderOutModel> confirmList = new List<OdsProOrderOutModel>();
            try
            {
                foreach (ListViewItem lvi in lvShow.Items)
                {
                    foreach (var item in odsProOrderOutList)
                    {
                       
                        // A model is added once for each ticked row whose hidden id text equals
                        // its rowId, so duplicate row ids would add it more than once. With
                        // nothing ticked, "[]" is still posted.
                        if (lvi.Checked && lvi.SubItems[7].Text == item.rowId)
                        {
                            // These fields are set on the models before posting, and they stay set
                            // whether or not the post succeeds.
                            item.@checked = false;
                            item.type = "1";//手持机端
                            item.keepBy = GlobalParams._loginName;
                            item.orderType = "2";//成品中心 
                            confirmList.Add(item);
                        }
                    }
                }
                string url = GlobalParams._Url + "fg/confirmMove" + GlobalParams._lang;
                PostJson postJson = new PostJson();//post请求
                string json = JsonConvert.SerializeObject(confirmList);
                string retStr = "";
                retStr = postJson.PostData(url, json);//请求返回  
                CommonDTO commonDTO = new CommonDTO();
                commonDTO = JsonConvert.DeserializeObject<CommonDTO>(retStr);//反序列化
                if (commonDTO.code == "1")
                {
                    // The refresh must run before BindData, which reads odsProOrderOutList;
                    // QueryListByOrder may replace or empty that list.
                    QueryListByOrder();
                    BindData();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + commonDTO.msg);

                }
            }
            catch (Exception)
            {
                // Any exception in matching, posting or parsing lands here, including a null reply
                // object when the response is empty.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        private void QueryListByOrder()
        {
            try
            {
                
                string url = GlobalParams._Url + "fg/listByOrder" + GlobalParams._lang;
                PostJson postJson = new PostJson();//post请求
                // The request body is the static string left by form_raw_cost_center, so that form
                // must have set it before this runs.
                string json = form_raw_cost_center.str;
                string retStr = "";
                retStr = postJson.PostData(url, json);//请求返回  
                RawTransferQueryListDTO rawTransfer = new RawTransferQueryListDTO();
                rawTransfer = JsonConvert.DeserializeObject<RawTransferQueryListDTO>(retStr);//反序列化
                // The list is replaced rather than refilled. A code of "1" with no records falls
                // to the else branch, where it clears the list just as code "0" does; any other
                // code shows the server message and keeps the old lines.
                if (rawTransfer.code == "1" && rawTransfer.data.records.Count > 0)
                {
                    odsProOrderOutList=rawTransfer.data.records;
                }
                else
                {
                    if (rawTransfer.code == "0" || rawTransfer.code == "1")
                    {
                        odsProOrderOutList.Clear();
                    }
                    else
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + rawTransfer.msg);
                    }
                    
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indices = lvShow.SelectedIndices;
            // The event also fires when a selection is removed; the count is then zero and nothing
            // is toggled, so one tap flips a row's tick once.
            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                lvShow.Items[indices[0]].Checked = !lvShow.Items[indices[0]].Checked;
            }
        }
	}
}
