/*
 * Lets an operator review production-order material lines for a virtual handover, change the
 * quantity on each line, and submit the checked lines to the server. The caller passes the line
 * list in, and Load binds it to the check-box list view, so row i always matches prdorderList[i].
 * Checking a row, either directly or by selecting it, fills its quantity with demand minus
 * accumulated picking. The Add button checks a typed quantity, asks the server to approve it and
 * writes it to the selected row. Submit checks the receiver's password with the server, posts the
 * checked lines, then reloads the list using filters held in static fields of
 * form_virtual_handover_query.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using BraviLin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using dravoTra.model;
using languages;

namespace dravoTra
{
    public class form_virtual_handover : System.Windows.Forms.Form
    {
        private string language;        //语言类型
        private Hashtable hashText;     //hashtable类型，用来存放界面元素和message的文本

        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSelectAll;
        private TextBox txtLoginName;
        private Label lblLoginName;
        private TextBox txtHvAmount;
        private Label lblHvAmount;
        private TextBox txtRfPwd;
        private Label lblRfPwd;
        private ColumnHeader columnHeader13;

        /// <summary>
        /// Row source for lvShow. BindData adds one row per element in order, and the check and
        /// save handlers index this list by list-view row index, so the list and the rows must keep
        /// the same length and order.
        /// </summary>
        private List<PrdorderModel> prdorderList = new List<PrdorderModel>();
        /// <summary>
        /// Line last picked in the list view. Until a row is selected it is an empty model, so
        /// CheckData's quantity limit then uses whatever amounts an empty model holds.
        /// </summary>
        private PrdorderModel selectedPrdorder = new PrdorderModel();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the caller's list as given. Nothing is shown until Load runs BindData, after the
        /// language texts have been read.
        /// </summary>
        public form_virtual_handover(List<PrdorderModel> prdorderList1)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            prdorderList = prdorderList1;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.txtHvAmount = new System.Windows.Forms.TextBox();
            this.lblHvAmount = new System.Windows.Forms.Label();
            this.txtRfPwd = new System.Windows.Forms.TextBox();
            this.lblRfPwd = new System.Windows.Forms.Label();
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
            this.lvShow.Columns.Add(this.columnHeader8);
            this.lvShow.Columns.Add(this.columnHeader9);
            this.lvShow.Columns.Add(this.columnHeader10);
            this.lvShow.Columns.Add(this.columnHeader11);
            this.lvShow.Columns.Add(this.columnHeader12);
            this.lvShow.Columns.Add(this.columnHeader13);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(5, 3);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 159);
            this.lvShow.TabIndex = 538;
            this.lvShow.View = System.Windows.Forms.View.Details;
            this.lvShow.SelectedIndexChanged += new System.EventHandler(this.lvShow_SelectedIndexChanged);
            this.lvShow.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvShow_ItemCheck);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料号";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "本次数量";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "需求数量";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "累计拣配";
            this.columnHeader4.Width = 90;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "累计交接";
            this.columnHeader5.Width = 110;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "工位";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "物料描述";
            this.columnHeader7.Width = 150;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "MRP";
            this.columnHeader8.Width = 60;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "单位";
            this.columnHeader9.Width = 60;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "订单号";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "成品型号";
            this.columnHeader11.Width = 100;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "库存地点";
            this.columnHeader12.Width = 60;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "虚拟库存";
            this.columnHeader13.Width = 80;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(176, 255);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(59, 28);
            this.btnConfirm.TabIndex = 544;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(92, 255);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(59, 28);
            this.btnAdd.TabIndex = 543;
            this.btnAdd.Text = "确认";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSelectAll.Location = new System.Drawing.Point(5, 255);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(59, 28);
            this.btnSelectAll.TabIndex = 542;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(82, 197);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(139, 23);
            this.txtLoginName.TabIndex = 547;
            // 
            // lblLoginName
            // 
            this.lblLoginName.Location = new System.Drawing.Point(12, 198);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new System.Drawing.Size(65, 20);
            this.lblLoginName.Text = "接收人";
            // 
            // txtHvAmount
            // 
            this.txtHvAmount.Location = new System.Drawing.Point(82, 168);
            this.txtHvAmount.Name = "txtHvAmount";
            this.txtHvAmount.Size = new System.Drawing.Size(139, 23);
            this.txtHvAmount.TabIndex = 550;
            this.txtHvAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHvAmount_KeyUp);
            // 
            // lblHvAmount
            // 
            this.lblHvAmount.Location = new System.Drawing.Point(12, 169);
            this.lblHvAmount.Name = "lblHvAmount";
            this.lblHvAmount.Size = new System.Drawing.Size(65, 20);
            this.lblHvAmount.Text = "数量";
            // 
            // txtRfPwd
            // 
            this.txtRfPwd.Location = new System.Drawing.Point(82, 226);
            this.txtRfPwd.Name = "txtRfPwd";
            this.txtRfPwd.PasswordChar = '*';
            this.txtRfPwd.Size = new System.Drawing.Size(139, 23);
            this.txtRfPwd.TabIndex = 553;
            // 
            // lblRfPwd
            // 
            this.lblRfPwd.Location = new System.Drawing.Point(12, 227);
            this.lblRfPwd.Name = "lblRfPwd";
            this.lblRfPwd.Size = new System.Drawing.Size(65, 20);
            this.lblRfPwd.Text = "口令";
            // 
            // form_virtual_handover
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtRfPwd);
            this.Controls.Add(this.lblRfPwd);
            this.Controls.Add(this.txtHvAmount);
            this.Controls.Add(this.lblHvAmount);
            this.Controls.Add(this.txtLoginName);
            this.Controls.Add(this.lblLoginName);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.lvShow);
            this.Name = "form_virtual_handover";
            this.Text = "虚拟单交接";
            this.Load += new System.EventHandler(this.form_virtual_handover_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Applies the typed quantity to the selected row. All the checks are in CheckData.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            CheckData();
        }

        /// <summary>
        /// Runs the checks in order and shows the message for the first one that fails: at least
        /// one checked row (message4), a decimal quantity (message1), a value above zero
        /// (message2), and no more than demand minus accumulated picking (message3). Only after all
        /// of these pass is the server asked through CheckAmount.
        /// </summary>
        private void CheckData()
        {
            bool checkflag = false;
            foreach (ListViewItem item in lvShow.Items)
            {
                checkflag |= item.Checked;
            }

            if (checkflag)
            {
                if (!DataValidate.IsDecimalSign(txtHvAmount.Text.Trim()))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                }
                else if (Convert.ToDecimal(txtHvAmount.Text.Trim()) <= 0)
                {
                    MessageBox.Show(hashText["message2"].ToString());
                }
                else if (Convert.ToDecimal(txtHvAmount.Text.Trim()) + Convert.ToDecimal(selectedPrdorder.totalMoAmount) - Convert.ToDecimal(selectedPrdorder.amount) <= 0)
                {
                    // Reached only when entered + totalMoAmount - amount <= 0, which means entered
                    // <= amount - totalMoAmount. With amount 10 and totalMoAmount 4, entering 6
                    // gives 0 and passes, while entering 7 gives 1 and shows message3.
                    bool flag = CheckAmount();
                    if (flag)
                    {
                        //add item
                        ListView.SelectedIndexCollection selectedIndex = lvShow.SelectedIndices;
                        // Only the first selected row is updated. If no row is selected, nothing
                        // is written and no message appears.
                        if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
                        {
                            lvShow.Items[selectedIndex[0]].SubItems[1].Text = txtHvAmount.Text.Trim();
                            selectedPrdorder.hvAmount = Convert.ToDecimal(txtHvAmount.Text.Trim());
                        }
                    }
                }
                else
                {
                    MessageBox.Show(hashText["message3"].ToString());
                }
            }
            else
            {
                MessageBox.Show(hashText["message4"].ToString());
            }

        }

        /// <summary>
        /// Posts the typed quantity with the selected line's material, MRP, send spot and unit, and
        /// returns true only when the reply code is "1". Any other code returns false with no
        /// message. A failed request or an unreadable reply shows messageerror1 and also returns
        /// false.
        /// </summary>
        private bool CheckAmount()
        {
            //校验数量
            try
            {
                string url = GlobalParams._Url + "virtual/check/amount" + GlobalParams._lang;
                PostJson post = new PostJson();
                // The JSON body is built by string concatenation, so each value is inserted
                // exactly as typed or stored.
                string postStr = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"amount\":\"" + txtHvAmount.Text.Trim()
                   + "\",\"materialCode\":\"" + this.selectedPrdorder.materialCode + "\",\"mrpCode\":\"" + this.selectedPrdorder.mrpCode + "\",\"sapFactoryCode\":\"" + form_virtual_handover_query.sapFactroyCode + "\",\"sendSpot\":\"" + this.selectedPrdorder.sendSpot + "\",\"unit\":\"" + this.selectedPrdorder.unit + "\"}";
                string retJson = "";
                retJson = post.PostData(url, postStr);
                CommonDTO retModel = new CommonDTO();
                retModel = (CommonDTO)JsonConvert.DeserializeObject(retJson, typeof(CommonDTO));
                if (retModel.code == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                return false;
            }
        }

        /// <summary>
        /// Setting Checked raises lvShow_ItemCheck for each row that changes state, which resets
        /// that row's quantity column to its remaining demand.
        /// </summary>
        void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvShow.Items)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// The order matters here. hashText must be loaded before any handler shows a message, and
        /// BindData runs last to fill the rows.
        /// </summary>
        private void form_virtual_handover_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())        //如果是PDA的话执行
            {
                AutoSize asc = new AutoSize();
                asc.AutoScaleControl(this);
            }
            language = MultiLanguage.GetDefaultLanguage();
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);       //加载语言文件

            BindData();
        }

        /// <summary>
        /// Reloads the lines from the server after a submit. The list and the view are emptied
        /// first, so after an error reply or an exception the form stays empty.
        /// </summary>
        private void QueryPrdorderList()
        {
            try
            {
                prdorderList.Clear();
                lvShow.Items.Clear();
                string url = GlobalParams._Url + "virtual/query/ordoutlist" + GlobalParams._lang;
                PostJson post = new PostJson();
                string orderList = JsonConvert.SerializeObject(form_virtual_handover_query.orderNoList);
                string materialCodeList = JsonConvert.SerializeObject(form_virtual_handover_query.materialCodeList);

                // Reuses the query form's stored JSON body. Dropping its last character, the
                // closing brace, lets the order and material lists be appended as extra properties
                // before a new closing brace.
                string postStr = form_virtual_handover_query.postStr.Substring(0, form_virtual_handover_query.postStr.Length - 1) + ",\"orderNoList\":" + orderList
                    + ",\"materialCodeList\":" + materialCodeList + "}";
                string retJson = "";
                retJson = post.PostData(url, postStr);
                PrdorderListDTO retModel = new PrdorderListDTO();
                retModel = (PrdorderListDTO)JsonConvert.DeserializeObject(retJson, typeof(PrdorderListDTO));
                // An empty list counts as a failure and shows messageerror2 together with the
                // server's msg.
                if (retModel.code == "1" && retModel.list.Count > 0)
                {
                    prdorderList = retModel.list;
                    BindData();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + retModel.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Appends one row per line without clearing the view; QueryPrdorderList clears it first.
        /// The sub-item order must match the thirteen column headers, because the handlers read the
        /// quantity columns by position: 1 is current, 2 is demand and 3 is accumulated picking.
        /// </summary>
        private void BindData()
        {
            if (prdorderList != null && prdorderList.Count > 0)
            {
                for (int i = 0; i < prdorderList.Count; i++)
                {
                    ListViewItem item1 = new ListViewItem(prdorderList[i].materialCode);
                    // A null current amount is shown as "0". On the later columns, appending ""
                    // turns null text fields into empty cells.
                    if (prdorderList[i].currentAmount == null)
                    {
                        item1.SubItems.Add("0");
                    }
                    else
                    {
                        item1.SubItems.Add(prdorderList[i].currentAmount.ToString());
                    }
                    item1.SubItems.Add(prdorderList[i].amount.ToString());
                    item1.SubItems.Add(prdorderList[i].totalMoAmount.ToString());
                    item1.SubItems.Add(prdorderList[i].totalHvAmount.ToString());
                    item1.SubItems.Add(prdorderList[i].wkposCode + "");
                    item1.SubItems.Add(prdorderList[i].materialDesc + "");
                    item1.SubItems.Add(prdorderList[i].mrpCode + "");
                    item1.SubItems.Add(prdorderList[i].unit + "");
                    item1.SubItems.Add(prdorderList[i].prdOrder + "");
                    if (string.IsNullOrEmpty(prdorderList[i].prodCode))
                    {
                        item1.SubItems.Add("");
                    }
                    else
                    {
                        item1.SubItems.Add(prdorderList[i].prodCode + "");
                    }
                    item1.SubItems.Add(prdorderList[i].sendSpot + "");
                    item1.SubItems.Add(prdorderList[i].virtualAmount.ToString());
                    lvShow.Items.Add(item1);
                }
            }
        }

        /// <summary>
        /// Selecting a row makes it the target for CheckData and flips its check box, which runs
        /// lvShow_ItemCheck. The quantity box is then filled with amount minus totalMoAmount, so 10
        /// and 4 give 6.
        /// </summary>
        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection selectedIndex = lvShow.SelectedIndices;
            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                selectedPrdorder = prdorderList[selectedIndex[0]];
                lvShow.Items[selectedIndex[0]].Checked = !lvShow.Items[selectedIndex[0]].Checked;
                txtHvAmount.Text = (Convert.ToDecimal(selectedPrdorder.amount) - Convert.ToDecimal(selectedPrdorder.totalMoAmount)).ToString(); ;
            }
        }

        /// <summary>
        /// Submit needs at least one checked row, otherwise message5 is shown. Save runs only after
        /// the receiver's password check returns code "1"; any other result shows the returned msg.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            bool checkflag = false;
            foreach (ListViewItem item in lvShow.Items)
            {
                checkflag |= item.Checked;
            }

            if (checkflag)
            {
                CommonDTO ret = CheckPassword();
                if (ret.code == "1")
                {
                    Save();
                }
                else
                {
                    MessageBox.Show(ret.msg);
                }

            }
            else
            {
                MessageBox.Show(hashText["message5"].ToString());
            }
            
        }

        //主管口令校验
        private CommonDTO CheckPassword()
        {
            // The receiver must differ from the logged-in user; a match returns code "0" with
            // message7 and the server is not called. Otherwise the server's reply is returned
            // unchanged. On an exception, the fresh result is returned after showing
            // messageerror1.
            CommonDTO ret = new CommonDTO();
            try
            {
                if (txtLoginName.Text.Trim() == GlobalParams._loginName)
                {
                    ret.code = "0";
                    ret.msg = hashText["message7"].ToString();
                    return ret;
                }
                
                string url = GlobalParams._Url + "auth/pwd/check" + GlobalParams._lang;
                PostJson post = new PostJson();
                string postStr = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + txtLoginName.Text.Trim() + "\",\"rfPwd\":\"" + txtRfPwd.Text + "\"}";
                string retJson = "";
                retJson = post.PostData(url, postStr);
                ret = (CommonDTO)JsonConvert.DeserializeObject(retJson, typeof(CommonDTO));
                return ret;
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                return ret;
            }
        }

        /// <summary>
        /// Sends the checked lines, taken by row index from prdorderList, with the factory codes,
        /// the current user, the receiver name in operatorPass, and the order-out ids held by
        /// form_virtual_handover_list. Whatever the outcome, QueryPrdorderList then reloads the
        /// lines so the view shows the server's state.
        /// </summary>
        private void Save()
        {
            try
            {
                string url = GlobalParams._Url + "virtual/u/hzlist" + GlobalParams._lang;
                PostJson post = new PostJson();
                VirtualHandoverDTO virtualHandover = new VirtualHandoverDTO();
                virtualHandover.factoryCode = GlobalParams._factoryCode;
                virtualHandover.sapFactoryCode = form_virtual_handover_query.sapFactroyCode;
                virtualHandover.loginName = GlobalParams._loginName;
                virtualHandover.operatorPass = txtLoginName.Text.Trim();
                virtualHandover.dataList = new List<PrdorderModel>();
                foreach (ListViewItem item in lvShow.Items)
                {
                    if (item.Checked)
                    {
                        virtualHandover.dataList.Add(prdorderList[item.Index]);
                    }
                }
                virtualHandover.includeOrderOutIdList = form_virtual_handover_list.orderOutIdList;

                string postStr = JsonConvert.SerializeObject(virtualHandover);

                string retJson = "";
                retJson = post.PostData(url, postStr);
                PrdorderListDTO retModel = new PrdorderListDTO();
                retModel = (PrdorderListDTO)JsonConvert.DeserializeObject(retJson, typeof(PrdorderListDTO));
                if (retModel.code == "1")
                {
                    QueryPrdorderList();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + retModel.msg);
                    QueryPrdorderList();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                QueryPrdorderList();
            }
        }
        /// <summary>
        /// Each key release passes the box to CommonFun.InputDecimal.
        /// </summary>
        private void txtHvAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        /// <summary>
        /// Runs before the check state changes. Checking writes demand minus accumulated picking,
        /// read back from columns 2 and 3, into column 1 and hvAmount. Unchecking sets both to 0,
        /// so re-checking a row replaces any quantity set earlier by CheckData.
        /// </summary>
        private void lvShow_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                lvShow.Items[e.Index].SubItems[1].Text = (Convert.ToDecimal(lvShow.Items[e.Index].SubItems[2].Text) - Convert.ToDecimal(lvShow.Items[e.Index].SubItems[3].Text)).ToString();
                prdorderList[e.Index].hvAmount = Convert.ToDecimal((Convert.ToDecimal(lvShow.Items[e.Index].SubItems[2].Text) - Convert.ToDecimal(lvShow.Items[e.Index].SubItems[3].Text)).ToString());
            }
            else
            {
                lvShow.Items[e.Index].SubItems[1].Text = "0";
                prdorderList[e.Index].hvAmount = 0;
            }
        }
    }

}
