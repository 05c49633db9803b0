/*
 * Shows order-out records in a checkbox list view, all checked at first, and confirms a move for
 * the checked rows. On load the form scales itself on Windows CE, loads its localized texts and
 * binds the list passed to the constructor. Confirm matches each checked row to its record by the
 * row id in the seventh column, stamps those records and posts them as JSON to the confirmMove
 * endpoint. On success it re-runs the listByOrder query with the request body held by
 * form_raw_transfer and rebinds the view. Tapping a row toggles its check box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dravoTra.model;
using Newtonsoft.Json;
using System.Collections;

namespace dravoTra
{
    public  class form_raw_transfer_detail : Form
    {
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// Replaced by QueryListByOrder on a successful reload, or cleared when the server returns
        /// code "0".
        /// </summary>
        private List<OdsProOrderOutModel> odsProOrderOutList = new List<OdsProOrderOutModel>();
        private OdsProOrderOutModel selectedodsProOrderOut = new OdsProOrderOutModel();
        private ListView lvShow;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Button btnConfirm;
        private Button btnReturn;
        private ColumnHeader columnHeader7;
        private IContainer components = null;

        public form_raw_transfer_detail(List<OdsProOrderOutModel> odsProOrderOutList1)
        {
            InitializeComponent();
            // The caller's list is kept by reference, so ConfirmMove changes the caller's record
            // objects. A Clear() on code "0" also empties the caller's list, as long as no reload
            // has replaced this field first.
            odsProOrderOutList = odsProOrderOutList1;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            ConfirmMove();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void form_raw_transfer_2_Load(object sender, EventArgs e)
        {
            
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asize = new BraviLin.AutoSize();
                asize.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            // Name is set to "form_raw_transfer_2" in InitializeComponent, so the texts are read
            // under that key. hashText must be loaded here before any error message can be shown.
            hashText = languages.MultiLanguage.ReadMessage(Name, language);
            languages.MultiLanguage.LoadLanguage(this);

            BindData();
        }

        private void BindData()
        {
            // Clearing first keeps a rebind after a confirm from adding the rows a second time.
            lvShow.Items.Clear();
            if (odsProOrderOutList.Count > 0)
            {
                for (int i = 0; i < odsProOrderOutList.Count; i++)
                {
                    ListViewItem lvItem = new ListViewItem(odsProOrderOutList[i].order3.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].productCode.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].productDescZh.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].qty.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].originWl.ToString());
                    lvItem.SubItems.Add(odsProOrderOutList[i].aimWl.ToString());
                    // rowId goes into the seventh column, sub-item index 6, and ConfirmMove reads
                    // it from that index, so the column order must not change.
                    lvItem.SubItems.Add(odsProOrderOutList[i].rowId.ToString());
                    // Every row starts checked, so pressing Confirm without touching the list
                    // sends every record.
                    lvItem.Checked = true;                    
                    lvShow.Items.Add(lvItem); 
                }
            }
        }

        private void ConfirmMove()
        {
            List<OdsProOrderOutModel> odsProOrderOutList2 = new List<OdsProOrderOutModel>();
            try
            {
                foreach (ListViewItem item in lvShow.Items)
                {
                    foreach (OdsProOrderOutModel od in odsProOrderOutList)
                    {
                        // Each row is compared with every record. A record is added once for each
                        // checked row that carries its rowId.
                        if (item.Checked && item.SubItems[6].Text == od.rowId)
                        {
                            od.@checked = false;
                            od.type = "1";
                            od.keepBy = BraviLin.GlobalParams._loginName;
                            od.orderType = "0";
                            odsProOrderOutList2.Add(od);
                        }
                    }
                }


                string result = BraviLin.GlobalParams._Url + "fg/confirmMove" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson resultHelp = new BraviLin.PostJson();
                string str = JsonConvert.SerializeObject(odsProOrderOutList2);
                string httpResult = "";
                // The request is posted even when no row is checked. In that case the body is the
                // empty JSON array "[]".
                httpResult = resultHelp.PostData(result, str);

                CommonDTO commonDTO = new CommonDTO();
                commonDTO = (CommonDTO)JsonConvert.DeserializeObject(httpResult, typeof(CommonDTO));
                    // Only code "1" counts as success, and the list is then reloaded and rebound.
                    // Any other code shows the server's msg and leaves the view as it was.
                    if (commonDTO.code == "1")
                    {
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
                // Any exception thrown while matching, posting, parsing or reloading ends up here
                // with the generic message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void QueryListByOrder()
        {
            try
            {
                string url = BraviLin.GlobalParams._Url + "fg/listByOrder" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson resultHelp = new BraviLin.PostJson();
                // Reuses the request body that form_raw_transfer last stored, so the reload
                // repeats that form's query.
                string str = form_raw_transfer.str;
                string httpResult = "";
                httpResult = resultHelp.PostData(url, str);
                
                
                RawTransferQueryListDTO queryList = new RawTransferQueryListDTO();
                queryList = (RawTransferQueryListDTO)JsonConvert.DeserializeObject(httpResult, typeof(RawTransferQueryListDTO));
                // Code "0" empties the list and code "1" replaces it, even with no records. Any other
                // result keeps the previous list, and BindData shows it again.
                if (queryList.code == "1")
                {
                    //物料
                    odsProOrderOutList = queryList.data.records;
                }
                else
                {
                    if (queryList.code == "0")
                    {
                        odsProOrderOutList.Clear();
                    }
                    else
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + queryList.msg);
                    }
                }
            }
            catch (Exception)
            {
                // After an exception the previous list is kept, and ConfirmMove still rebinds it.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indices = lvShow.SelectedIndices;
            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                // With FullRowSelect, a tap anywhere on a row selects it, and this flips the check
                // box of the first selected row.
                lvShow.Items[indices[0]].Checked = !lvShow.Items[indices[0]].Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// columnHeader7 is added seventh, which gives the rowId column that ConfirmMove reads at
        /// index 6.
        /// </summary>
        private void InitializeComponent()
        {
            lvShow = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            btnConfirm = new Button();
            btnReturn = new Button();
            columnHeader7 = new ColumnHeader();
            SuspendLayout();
            lvShow.CheckBoxes = true;
            lvShow.Columns.Add(columnHeader1);
            lvShow.Columns.Add(columnHeader2);
            lvShow.Columns.Add(columnHeader3);
            lvShow.Columns.Add(columnHeader4);
            lvShow.Columns.Add(columnHeader5);
            lvShow.Columns.Add(columnHeader6);
            lvShow.Columns.Add(columnHeader7);
            lvShow.FullRowSelect = true;
            lvShow.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvShow.Location = new Point(5, 17);
            lvShow.Name = "lvShow";
            lvShow.Size = new Size(230, 210);
            lvShow.TabIndex = 537;
            lvShow.View = View.Details;
            lvShow.SelectedIndexChanged += lvShow_SelectedIndexChanged;
            columnHeader1.Text = "单号";
            columnHeader1.Width = 110;
            columnHeader2.Text = "物料号";
            columnHeader2.TextAlign = HorizontalAlignment.Center;
            columnHeader2.Width = 110;
            columnHeader3.Text = "物料描述";
            columnHeader3.Width = 150;
            columnHeader4.Text = "数量";
            columnHeader4.Width = 60;
            columnHeader5.Text = "原库位";
            columnHeader5.Width = 60;
            columnHeader6.Text = "目标库位";
            columnHeader6.Width = 60;
            btnConfirm.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnConfirm.Location = new Point(14, 246);
            btnConfirm.Name = "btnConfirm";
            btnConfirm.Size = new Size(80, 30);
            btnConfirm.TabIndex = 545;
            btnConfirm.Text = "确认";
            btnConfirm.Click += btnConfirm_Click;
            btnReturn.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnReturn.Location = new Point(143, 246);
            btnReturn.Name = "btnReturn";
            btnReturn.Size = new Size(80, 30);
            btnReturn.TabIndex = 544;
            btnReturn.Text = "返回";
            btnReturn.Click += btnReturn_Click;
            columnHeader7.Text = "成本中心";
            columnHeader7.Width = 60;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(238, 295);
            Controls.Add(btnConfirm);
            Controls.Add(btnReturn);
            Controls.Add(lvShow);
            Name = "form_raw_transfer_2";
            Text = "移库明细";
            Load += form_raw_transfer_2_Load;
            ResumeLayout(false);
        }
    }
}
