/*
 * Shows the material lines of the selected production orders as checkable rows, lets the user
 * check the ones to hand over, and submits them once the receiver's login name and password pass a
 * server check. The constructor takes the row list and the order and material filters prepared by
 * form_handover_list and form_handover_query. On load the form is localized and BindData fills
 * lvShow in list order. Checking a row fills its quantity column. Confirm runs CheckPassword and
 * then Save. After a successful save the form clears, queries again with the same filters and
 * rebinds. Save finds each row's model by item index, so lvShow and prdorderList must stay in the
 * same order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dravoTra.common;
using dravoTra.model;
using languages;
using BraviLin;
using Newtonsoft.Json;


namespace dravoTra
{
    /// <summary>
    /// 按单交接
    /// </summary>
    public class form_handover_order : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvShow;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        /// <summary>
        /// Order numbers taken from the query screen; QueryPrdorderList sends them again as the
        /// orderNoList filter when it reloads after a save.
        /// </summary>
        private List<string> selectedOrderNoList = new List<string>();
        private List<string> selectedMaterialCodeList = new List<string>();
        /// <summary>
        /// Source of the rows. The list index must equal the lvShow item index, because Save looks
        /// models up by item.Index.
        /// </summary>
        private List<PrdorderModel> prdorderList = new List<PrdorderModel>();
        private PrdorderModel selectedPrdorder = new PrdorderModel();
        private ColumnHeader columnHeader2;
        private Button btnConfirm;
        private Button btnSelectAll;
        /// <summary>
        /// The Checked value the next select-all click applies. It flips after each click, and
        /// BindData resets it to true, so the first click checks every row.
        /// </summary>
        private bool selectAll = true;
        private TextBox txtLoginName;
        private Label lblLoginName;
        private TextBox txtRfPwd;
        private Label lblRfPwd;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;

        /// <summary>
        /// 语言
        /// </summary>
        String language = null;
        /// <summary>
        /// 语言文本信息hashTable
        /// </summary>
        Hashtable hashText;

        /// <summary>
        /// 清空所有资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column order fixes the subitem indices used below: 0 material code, 1 quantity for this
        /// handover, 2 required, 3 picked total, 4 handed-over total, 6 material description, 12
        /// hidden order-out id (width 0), 13 product name.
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
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.txtRfPwd = new System.Windows.Forms.TextBox();
            this.lblRfPwd = new System.Windows.Forms.Label();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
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
            this.lvShow.Columns.Add(this.columnHeader14);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(5, 3);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 188);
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
            this.columnHeader6.Width = 60;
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
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(140, 255);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 28);
            this.btnConfirm.TabIndex = 544;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSelectAll.Location = new System.Drawing.Point(40, 255);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(60, 28);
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
            // columnHeader13
            // 
            this.columnHeader13.Text = "id";
            this.columnHeader13.Width = 0;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "成品名称";
            this.columnHeader14.Width = 150;
            // 
            // form_handover_order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtRfPwd);
            this.Controls.Add(this.lblRfPwd);
            this.Controls.Add(this.txtLoginName);
            this.Controls.Add(this.lblLoginName);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.lvShow);
            this.Name = "form_handover_order";
            this.Text = "按单交接";
            this.Load += new System.EventHandler(this.form_handover_order_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public form_handover_order()
        {
            InitializeComponent();
            // Rows and filters come from the previous screens, so this form shows nothing until
            // those screens have filled them.
            prdorderList = form_handover_list.prdorderList; ;
            selectedOrderNoList = form_handover_query.orderNoList;
            selectedMaterialCodeList = form_handover_query.materialCodeList;            
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Each Checked change raises lvShow_ItemCheck, so every row's column 1 is recalculated
            // or reset to "0" here.
            foreach (ListViewItem item in lvShow.Items)
                item.Checked = selectAll;
            selectAll = !selectAll;
        }

        private void form_handover_order_Load(object sender, EventArgs e)
        {
            // Controls are rescaled only on Windows CE devices.
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize AutoResize = new BraviLin.AutoSize();
                AutoResize.AutoScaleControl(this);
            }
            language = MultiLanguage.GetDefaultLanguage();
            // Loads this form's message texts by form name. Every handler later reads message keys
            // from hashText, so this must run before any button is used.
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
            BindData();
        }

        private void BindData()
        {
            // Resets the toggle so the first select-all click after a rebind checks all rows.
            selectAll = true;
            // A null or empty list leaves the view untouched. Rows are appended, not replaced, so
            // callers clear lvShow first.
            if (prdorderList != null)
            {
                if (prdorderList.Count > 0)
                {
                    for (int i = 0; i < prdorderList.Count; i++)
                    {
                        ListViewItem item = new ListViewItem(prdorderList[i].materialCode);
                        // A null number is shown as "0" so the Convert.ToDecimal calls in
                        // ItemCheck and Save have a number to parse. Null text fields become empty
                        // strings instead.
                        item.SubItems.Add(prdorderList[i].currentAmount == null ? "0" : prdorderList[i].currentAmount.ToString());
                        item.SubItems.Add(prdorderList[i].amount == null ? "0" : prdorderList[i].amount.ToString());
                        item.SubItems.Add(prdorderList[i].totalMoAmount == null ? "0" : prdorderList[i].totalMoAmount.ToString());
                        item.SubItems.Add(prdorderList[i].totalHvAmount == null ? "0" : prdorderList[i].totalHvAmount.ToString());
                        item.SubItems.Add(prdorderList[i].wkposCode == null ? "" : prdorderList[i].wkposCode.ToString());
                        item.SubItems.Add(prdorderList[i].materialDesc == null ? "" : prdorderList[i].materialDesc.ToString());
                        item.SubItems.Add(prdorderList[i].mrpCode == null ? "" : prdorderList[i].mrpCode.ToString());
                        item.SubItems.Add(prdorderList[i].unit == null ? "" : prdorderList[i].unit.ToString());
                        item.SubItems.Add(prdorderList[i].prdOrder == null ? "" : prdorderList[i].prdOrder.ToString());
                        item.SubItems.Add(prdorderList[i].prodCode == null ? "" : prdorderList[i].prodCode.ToString());
                        item.SubItems.Add(prdorderList[i].sendSpot == null ? "" : prdorderList[i].sendSpot.ToString());
                        // The order-out id goes into the zero-width column, so it is stored on the
                        // row but not visible.
                        item.SubItems.Add(prdorderList[i].orderOutId == null ? "" : prdorderList[i].orderOutId.ToString());
                        item.SubItems.Add(prdorderList[i].prodDesc == null ? "" : prdorderList[i].prodDesc.ToString());
                        lvShow.Items.Add(item);
                    }
                }
            }
        }

        private void lvShow_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the state changes, so the code reads e.NewValue. A newly
            // checked row gets picked minus handed over. For example, picked 10 and handed over 4
            // puts 6 in column 1.
            if (e.NewValue == CheckState.Checked)
            {
                lvShow.Items[e.Index].SubItems[1].Text = (Convert.ToDecimal(lvShow.Items[e.Index].SubItems[3].Text) - Convert.ToDecimal(lvShow.Items[e.Index].SubItems[4].Text)).ToString();
            }
            else
            {
                // An unchecked row's quantity is reset to "0".
                lvShow.Items[e.Index].SubItems[1].Text = "0";
            }
        }

        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection list = lvShow.SelectedIndices;
            if (lvShow.SelectedIndices != null)
            {
                if (lvShow.SelectedIndices.Count > 0)
                {
                    // Tapping a row toggles its checkbox, which raises ItemCheck in turn. Only the
                    // first selected index is used.
                    lvShow.Items[list[0]].Checked = !lvShow.Items[list[0]].Checked;
                }
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // True if at least one row is checked. With no checked rows, message5 is shown and
            // nothing is sent.
            bool isChecked = false;
            foreach (ListViewItem item in lvShow.Items)
                isChecked = isChecked || item.Checked;
            if (isChecked)
            {
                // A checked row with empty quantity text stops the submit with message6 before any
                // server call.
                foreach (ListViewItem item in lvShow.Items)
                    if (item.Checked && string.IsNullOrEmpty(item.SubItems[1].Text))
                    {
                        MessageBox.Show(hashText["message6"].ToString());
                        return;
                    }
                // Save runs only when the check returns code "1". Any other code shows the
                // returned msg.
                CommonDTO passwordResult = CheckPassword();
                if (passwordResult.code == "1")
                {
                    Save();
                }
                else
                {
                    MessageBox.Show(passwordResult.msg);
                }
            }
            else
            {
                MessageBox.Show(hashText["message5"].ToString());
            }

        }

        private CommonDTO CheckPassword()
        {
            CommonDTO res = new CommonDTO();
            try
            {
                // A receiver name equal to the logged-in user is rejected locally with code "0"
                // and message7, without calling the server.
                if (txtLoginName.Text.Trim() == GlobalParams._loginName)
                {
                    res.code = "0";
                    res.msg = hashText["message7"].ToString();
                    return res;
                }
                string GetWorkOrderURL = GlobalParams._Url + "auth/pwd/check" + GlobalParams._lang;
                PostJson p = new PostJson();
                // The request body carries the factory code, the trimmed receiver name and the
                // password exactly as typed.
                string GetWorkOrderStr = JsonConvert.SerializeObject(new
                {
                    factoryCode = GlobalParams._factoryCode,
                    loginName = txtLoginName.Text.Trim(),
                    rfPwd = txtRfPwd.Text
                });
                string GetWorkOrderResult = "";
                GetWorkOrderResult = p.PostData(GetWorkOrderURL, GetWorkOrderStr);
                // The server's CommonDTO is returned unchanged. On an exception the freshly
                // constructed res is returned after the error message, and the caller's code check
                // then decides what happens.
                res = (CommonDTO)JsonConvert.DeserializeObject(GetWorkOrderResult, typeof(CommonDTO));
                return res;
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                return res;
            }
        }

        private void Save()
        {
            try
            {
                String WorkOrderURL = GlobalParams._Url + "sumscan/u/order" + GlobalParams._lang;
                PostJson p = new PostJson();
                HandoverSaveOrderModel model = new HandoverSaveOrderModel();
                model.factoryCode = GlobalParams._factoryCode;
                model.loginName = GlobalParams._loginName;
                // operatorPass carries the receiver name from txtLoginName. The password is sent
                // only by CheckPassword.
                model.operatorPass = txtLoginName.Text.Trim();
                model.orderOutIdAmountList = new List<OrderOutIdAmountModel>();
                foreach (ListViewItem item in lvShow.Items)
                {
                    if (item.Checked)
                    {
                        OrderOutIdAmountModel om = new OrderOutIdAmountModel();
                        // Maps the row back to its model by position. This holds only while lvShow
                        // keeps prdorderList's order.
                        selectedPrdorder = prdorderList[item.Index];
                        om.amount = selectedPrdorder.amount;
                        om.factoryCode = GlobalParams._factoryCode;
                        // hvAmount is computed again from columns 3 and 4 (picked minus handed
                        // over). pickNum below reads column 1, which ItemCheck filled with the
                        // same difference.
                        om.hvAmount = Convert.ToDecimal(item.SubItems[3].Text) - Convert.ToDecimal(item.SubItems[4].Text);
                        om.materialCode = item.SubItems[0].Text;
                        om.materialDesc = item.SubItems[6].Text;
                        om.mrpCode = selectedPrdorder.mrpCode;
                        om.orderOutId = selectedPrdorder.orderOutId;
                        om.pickNum = Convert.ToDecimal(item.SubItems[1].Text);
                        om.prdOrder = selectedPrdorder.prdOrder;
                        om.sapFactoryCode = selectedPrdorder.sapFactoryCode;
                        om.sendSpot = selectedPrdorder.sendSpot;
                        om.totalHvAmount = selectedPrdorder.totalHvAmount;
                        om.unit = selectedPrdorder.unit;
                        om.wkposCode = selectedPrdorder.wkposCode;
                        model.orderOutIdAmountList.Add(om);
                    }
                }
                string WorkOrderStr = JsonConvert.SerializeObject(model);
                string WorkOrderResult = "";
                WorkOrderResult = p.PostData(WorkOrderURL, WorkOrderStr);
                PrdorderListDTO orderListDTO = new PrdorderListDTO();
                orderListDTO = (PrdorderListDTO)JsonConvert.DeserializeObject(WorkOrderResult, typeof(PrdorderListDTO));
                // On code "1" the list and view are emptied, then reloaded quietly (type false)
                // and rebound. If the reload fails or returns no rows, prdorderList stays empty
                // and the view stays blank.
                if (orderListDTO.code == "1")
                {
                    Clear();
                    QueryPrdorderList(false);
                    BindData();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString()+","+orderListDTO.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// type decides whether a failed or empty result shows messageerror2. The reload after a
        /// save passes false.
        /// </summary>
        private void QueryPrdorderList(bool type)
        {
            try
            {
                String getdetailedListURL = GlobalParams._Url + "sumscan/query/ordoutlist" + GlobalParams._lang;
                PostJson p = new PostJson();
                string _orderNoList = JsonConvert.SerializeObject(selectedOrderNoList);
                string _materialCodeList = JsonConvert.SerializeObject(selectedMaterialCodeList);
                // Treats postStr as a JSON object, drops its last character (the closing brace)
                // and appends the two filter arrays. For example, {"a":1} becomes
                // {"a":1,"orderNoList":[...],"materialCodeList":[...]}.
                String getdetailedListStr = form_handover_query.postStr.Substring(0, form_handover_query.postStr.Length - 1)
                    + ",\"orderNoList\":" + _orderNoList
                    + ",\"materialCodeList\":" + _materialCodeList + "}";
                string getdetailedListResult = "";
                getdetailedListResult = p.PostData(getdetailedListURL, getdetailedListStr);
                PrdorderListDTO p_result = new PrdorderListDTO();
                p_result = (PrdorderListDTO)JsonConvert.DeserializeObject(getdetailedListResult, typeof(PrdorderListDTO));
                // prdorderList is replaced only when the call succeeds with at least one row.
                // Otherwise the current list is kept.
                if (p_result.code == "1" && p_result.list.Count > 0)
                {
                    prdorderList = p_result.list;
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString()+","+p_result.msg);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        
        private void txtHvAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // Passes the edited control to CommonFun.InputDecimal on each key release.
            CommonFun.InputDecimal(sender);
        }
        
        /// <summary>
        /// Needed before rebinding, because BindData appends rows. Without it the old rows would
        /// appear twice and item indices would no longer match prdorderList.
        /// </summary>
        private void Clear()
        {
            prdorderList.Clear();
            selectedPrdorder = new PrdorderModel();
            lvShow.Items.Clear();
        }
    }
}
