/*
 * Shows a list of order-out records as checkable rows and posts the ticked ones to the server's
 * fg/confirmMove endpoint. The records come in through the constructor and are drawn into the list
 * view on Load, after the language text is read. After a successful confirm, the list is fetched
 * again from fg/listByOrder and redrawn, so the form stays open for further confirms. The request
 * body for that fetch is the string held in form_raw_scrap.str. Request and parse failures are
 * reported in message boxes using text looked up in hashText.
 */
namespace dravoTra
{
    using languages;
    using dravoTra.model;
    using BraviLin;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class form_raw_scrap_detail : Form
    {
        private Button btnConfirm;
        private Button btnReturn;
        private IContainer components = null;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private string language;
        /// <summary>
        /// Message texts for this form's Name and the current language, filled on Load; ConfirmMove
        /// and QueryListByOrder index it with messageerror1 and messageerror2, so they rely on Load
        /// having run first.
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// Records drawn into lvShow; after a successful confirm, QueryListByOrder replaces this
        /// reference with the server's records or clears it.
        /// </summary>
        private List<OdsProOrderOutModel> odsProOrderOutList = new List<OdsProOrderOutModel>();
        private OdsProOrderOutModel selectedodsProOrderOut = new OdsProOrderOutModel();
        private ListView lvShow;


       
        /// <summary>
        /// The caller's list is kept by reference, so the field changes ConfirmMove makes on its
        /// records are seen by the caller until a requery replaces the list.
        /// </summary>
        public form_raw_scrap_detail(List<OdsProOrderOutModel> odsProOrderOutList1)
        {
            this.InitializeComponent();
            this.odsProOrderOutList = odsProOrderOutList1;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.ConfirmMove();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void form_raw_transfer_2_Load(object sender, EventArgs e)
        {
            // Scaling runs before the language text is loaded and the rows are bound.
            if (CommonFun.isWinCE())
            {
                new AutoSize().AutoScaleControl(this);
            }
            this.language = MultiLanguage.GetDefaultLanguage();
            // base.Name is set to "form_raw_scrap_2" in InitializeComponent, so that is the key
            // the messages are read under.
            this.hashText = MultiLanguage.ReadMessage(base.Name, this.language);
            MultiLanguage.LoadLanguage(this);
            this.BindData();
        }

        private void BindData()
        {
            this.lvShow.Items.Clear();
            if (this.odsProOrderOutList.Count > 0)
            {
                for (int i = 0; i < this.odsProOrderOutList.Count; i++)
                {
                    // order3 becomes the row text (SubItems[0]) and seven fields follow at indexes
                    // 1 to 7; rowId lands at index 7, which has no column header, so it is carried
                    // for matching but not shown. ToString is called on every field, so each must
                    // be non-null.
                    ListViewItem item = new ListViewItem(this.odsProOrderOutList[i].order3.ToString());
                    item.SubItems.Add(this.odsProOrderOutList[i].productCode.ToString());
                    item.SubItems.Add(this.odsProOrderOutList[i].productDescZh.ToString());
                    item.SubItems.Add(this.odsProOrderOutList[i].qty.ToString());
                    item.SubItems.Add(this.odsProOrderOutList[i].originWl.ToString());
                    item.SubItems.Add(this.odsProOrderOutList[i].aimWl.ToString());
                    item.SubItems.Add(this.odsProOrderOutList[i].costCenter.ToString());
                    item.SubItems.Add(this.odsProOrderOutList[i].rowId.ToString());
                    // Every row starts ticked, so a confirm without changes sends all records.
                    item.Checked = true;
                    this.lvShow.Items.Add(item);
                }
            }
        }

        private void ConfirmMove()
        {
            List<OdsProOrderOutModel> list = new List<OdsProOrderOutModel>();
            try
            {
                // Each ticked row is matched back to its record through the rowId at SubItems[7];
                // if two records share a rowId, both are sent. With nothing ticked, an empty JSON
                // array is still posted.
                foreach (ListViewItem item in this.lvShow.Items)
                {
                    foreach (OdsProOrderOutModel modelOutModel2 in this.odsProOrderOutList)
                    {
                        if (item.Checked && (item.SubItems[7].Text == modelOutModel2.rowId))
                        {
                            modelOutModel2.@checked = false;
                            modelOutModel2.type = "1";
                            modelOutModel2.keepBy = GlobalParams._loginName;
                            modelOutModel2.orderType = "1";
                            list.Add(modelOutModel2);
                        }
                    }
                }
                string url = GlobalParams._Url+ "fg/confirmMove" + GlobalParams._lang;
                PostJson json = new PostJson();
                string str2 = JsonConvert.SerializeObject(list);
                string postData = "";
                postData = json.PostData(url, str2);
                CommonDTO commondto =  JsonConvert.DeserializeObject(postData, typeof(CommonDTO)) as CommonDTO;
                // Only a code of "1" counts as success; any other code shows the server's msg and
                // leaves the list unchanged.
                if (commondto.code == "1")
                {
                    // Requery first, then redraw, so lvShow reflects the server's state rather
                    // than the local records.
                    this.QueryListByOrder();
                    this.BindData();
                }
                else
                {
                    MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + commondto.msg);
                }

            }
            catch (Exception)
            {
                // Any exception, including a failed request or a null or unparsable response, ends
                // here with a generic message.
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }
        private void QueryListByOrder()
        {
            try
            {
                string url = GlobalParams._Url + "fg/listByOrder" + GlobalParams._lang;
                PostJson json = new PostJson();
                string str2 = form_raw_scrap.str;
                string postData = "";
                postData = json.PostData(url, str2);
                dravoTra.model.RawTransferQueryListDTO rawtransferquerylistdto = new dravoTra.model.RawTransferQueryListDTO();
                rawtransferquerylistdto = (dravoTra.model.RawTransferQueryListDTO)JsonConvert.DeserializeObject(postData, typeof(dravoTra.model.RawTransferQueryListDTO));
                // Records replace the list only when the code is "1" and at least one record came
                // back; a code of "0" empties the list, so BindData then shows no rows.
                if ((rawtransferquerylistdto.code == "1") && (rawtransferquerylistdto.data.records.Count > 0))
                {
                    this.odsProOrderOutList = rawtransferquerylistdto.data.records;
                }
                else if (rawtransferquerylistdto.code == "0")
                {
                    this.odsProOrderOutList.Clear();
                }
                else
                {
                    MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + rawtransferquerylistdto.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }

        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection selectedIndices = this.lvShow.SelectedIndices;
            if ((this.lvShow.SelectedIndices != null) && (this.lvShow.SelectedIndices.Count > 0))
            {
                // With FullRowSelect on, tapping anywhere on a row flips its tick, not only the
                // checkbox.
                this.lvShow.Items[selectedIndices[0]].Checked = !this.lvShow.Items[selectedIndices[0]].Checked;
            }
        }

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
            this.lvShow.Location = new System.Drawing.Point(5, 0x11);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 210);
            this.lvShow.TabIndex = 0x219;
            this.lvShow.View = System.Windows.Forms.View.Details;
            this.lvShow.SelectedIndexChanged += new EventHandler(this.lvShow_SelectedIndexChanged);
            this.columnHeader1.Text = "单号";
            this.columnHeader1.Width = 110;
            this.columnHeader2.Text = "物料号";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 110;
            this.columnHeader3.Text = "物料描述";
            this.columnHeader3.Width = 150;
            this.columnHeader4.Text = "数量";
            this.columnHeader4.Width = 60;
            this.columnHeader5.Text = "原库位";
            this.columnHeader5.Width = 60;
            this.columnHeader6.Text = "目标库位";
            this.columnHeader6.Width = 60;
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(14, 0xf6);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(80, 30);
            this.btnConfirm.TabIndex = 0x221;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(0x8f, 0xf6);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 30);
            this.btnReturn.TabIndex = 0x220;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            this.columnHeader7.Text = "成品中心";
            this.columnHeader7.Width = 60;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.AutoScroll = true;
            base.ClientSize = new Size(0xee, 0x127);
            base.Controls.Add(this.btnConfirm);
            base.Controls.Add(this.btnReturn);
            base.Controls.Add(this.lvShow);
            base.Name = "form_raw_scrap_2";
            this.Text = "报废明细";
            base.Load += new EventHandler(this.form_raw_transfer_2_Load);
            base.ResumeLayout(false);
        }
    }
}
