/*
 * Drives a summary-picking screen. The order rows handed over from the query screen are listed in
 * lvShow, and choosing one loads that material's storage boxes from the server into
 * cbxLocationCode and rebuilds lvShow2 from the row's saved wlList. Add and Delete keep four
 * things in step for the chosen material: the lvShow2 rows, the running total in txtTotalHvAmount,
 * each matching order's wlList and currentAmount, and column 3 of the checked lvShow row. Confirm
 * checks the quantities against the order's amount and posts the selected order with the previous
 * screen's ids, then clears the form, queries the list again and rebinds it. The Load handler must
 * fill hashText before any message is shown. A row must be selected before adding, because
 * selectedPrdorder, locationList and selectedLocation are filled through the selection and combo
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using dravoTra.model;
using Newtonsoft.Json;
using System.Collections;
using System.Net.NetworkInformation;
using BraviLin;

namespace dravoTra
{
    /// <summary>
    /// 汇总拣配
    /// </summary>
    public partial class form_pick_up_summary : Form
    {
        /// <summary>
        /// Rows are built with three cells: location code, quantity and send station. Only two of
        /// them have headers, and btnAdd reads the third to keep one send station per list.
        /// </summary>
        System.Windows.Forms.ListView lvShow2;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private Button btnAdd;
        private TextBox txtAmount;
        private Label lblAmount;
        private ComboBox cbxLocationCode;
        private Label lblLocationCode;


        /// <summary>
        /// 存放所有的Prdorder列表信息
        /// </summary>
        List<PrdorderModel> prdorderList = new List<PrdorderModel>();
        /// <summary>
        /// Set to the very list element whose material matches the selected lvShow row, so changes
        /// made through prdorderList[j] are seen here too; Clear puts back an empty model.
        /// </summary>
        PrdorderModel selectedPrdorder = new PrdorderModel();
        /// <summary>
        /// Items in cbxLocationCode are added in the same order as this list, so a combo index
        /// picks the matching element in cbxLocationCode_SelectedIndexChanged.
        /// </summary>
        List<MdLocationModel> locationList = new List<MdLocationModel>();
        /// <summary>
        /// Follows the combo selection; its sendSpot fills the third cell of new lvShow2 rows and
        /// is compared against the rows already added.
        /// </summary>
        MdLocationModel selectedLocation = new MdLocationModel();
        /// <summary>
        /// Sent back as includeOrderOutIdList on upload and as orderOutIdList when the list is
        /// queried again.
        /// </summary>
        List<string> selectedPrdorderOld = new List<string>();
        private Label lblTotalHvAmount;
        private Label lblSendSpot;
        private Button btnDelete;
        private Button btnConfirm;
        private Button btnDetail;
        /// <summary>
        /// Cells are read by index: 0 is the material code, 3 the this-time quantity, 4 the picked
        /// quantity and 6 the send station. The Checked flag marks the row chosen in
        /// lvShow_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ListView lvShow;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private TextBox txtSendSpot;
        /// <summary>
        /// Holds decimal text that btnAdd and btnDelete parse and adjust; any non-number here makes
        /// Convert.ToDecimal throw, and the handler then shows the exception text.
        /// </summary>
        private TextBox txtTotalHvAmount;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private string language;
        /// <summary>
        /// Message texts keyed by names such as message1, read in the Load handler; the handlers
        /// look up their message texts here.
        /// </summary>
        private Hashtable hashText;

        public form_pick_up_summary(List<PrdorderModel> selectedPrdorderList)
        {
            InitializeComponent();
            // Keeps the caller's list object itself. Edits to wlList and currentAmount, and the
            // Clear call after an upload, act on that same list until QueryPrdorderList replaces
            // the reference.
            this.prdorderList = selectedPrdorderList;
            //记录上一界面选中的数据
            selectedPrdorderOld = form_pick_up_query.ids;
        }

        private void form_pick_up_summary_Load(object sender, EventArgs e)
        {
            //初始化多语言初始化
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asc = new BraviLin.AutoSize();
                asc.AutoScaleControl(this);
            }
            // hashText must be filled before any handler shows a message, since they index into
            // it.
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            BindDate();
        }
        /// <summary>
        /// Appends one lvShow row per order without clearing first, which is why Upload calls Clear
        /// before rebinding; missing numbers show as 0 and missing texts as empty.
        /// </summary>
        private void BindDate()
        {
            for (int i = 0; i < prdorderList.Count; i++)
            {
                ListViewItem item = new ListViewItem(prdorderList[i].materialCode);
                item.SubItems.Add((prdorderList[i].amount == null ? "0" : prdorderList[i].amount.ToString()));
                // Shortage is amount minus totalMoAmount with null counted as 0, e.g. amount 100
                // and totalMoAmount 30 give 70.
                item.SubItems.Add((((prdorderList[i].amount == null ? 0 : prdorderList[i].amount) - (prdorderList[i].totalMoAmount == null ? 0 : prdorderList[i].totalMoAmount)).ToString()));
                item.SubItems.Add((prdorderList[i].currentAmount == null ? "0" : prdorderList[i].currentAmount.ToString()));
                item.SubItems.Add((prdorderList[i].totalMoAmount == null ? "0" : prdorderList[i].totalMoAmount.ToString()));
                item.SubItems.Add((prdorderList[i].totalHvAmount == null ? "0" : prdorderList[i].totalHvAmount.ToString()));
                item.SubItems.Add((prdorderList[i].sendSpot == null ? "" : prdorderList[i].sendSpot).ToString());
                item.SubItems.Add((prdorderList[i].materialDesc == null ? "" : prdorderList[i].materialDesc).ToString());
                item.SubItems.Add((prdorderList[i].unit == null ? "" : prdorderList[i].unit).ToString());
                item.SubItems.Add((prdorderList[i].prodCode == null ? "" : prdorderList[i].prodCode).ToString());
                item.SubItems.Add((prdorderList[i].prodDesc == null ? "" : prdorderList[i].prodDesc).ToString());
                this.lvShow.Items.Add(item);
            }
        }

        /// <summary>
        /// Posts the factory, login, work area and the selected material code, with the send
        /// station null, and expects a JSON array of locations that replaces locationList and the
        /// combo items.
        /// </summary>
        private void GetLocations()
        {
            //根据物料编码获取快箱代码和快箱工位
            string url = BraviLin.GlobalParams._Url + "sortscan/queryWlByMat" + BraviLin.GlobalParams._lang;
            try
            {
                BraviLin.PostJson pj = new BraviLin.PostJson();
                string sendDataJson = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\",\"sendSpot\":null,\"workArea\":\"" + BraviLin.GlobalParams._workareaCode + "\",\"materialCode\":\"" + selectedPrdorder.materialCode + "\"}";
                string m = "";
                //调用接口获取数据
                m = pj.PostData(url, sendDataJson);
                //解析得到的库位信息
                locationList = new List<MdLocationModel>();
                locationList = JsonConvert.DeserializeObject<List<MdLocationModel>>(m);
                // Cleared before the count check, so the previous material's boxes do not stay
                // listed when the reply is empty.
                this.cbxLocationCode.Items.Clear();
                if (locationList.Count > 0)
                {
                    //绑定料箱
                    foreach (MdLocationModel model in locationList)
                    {
                        Property pp2 = new Property();
                        pp2.Code = model.locationCode;
                        // Shown text is code, send station and amount, e.g. A01 with station S1
                        // and amount 5 gives A01(S1)(5); Code keeps just the location code for
                        // btnAdd.
                        pp2.Desc = model.locationCode + "(" + model.sendSpot + ")(" + model.amount + ")";
                        cbxLocationCode.Items.Add(pp2);
                    }
                    // Setting the index raises SelectedIndexChanged, which sets selectedLocation
                    // to the first location.
                    cbxLocationCode.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show(hashText["message11"].ToString() + ":" + selectedPrdorder.materialCode);
                }
            }
            catch (Exception ex)
            {
                // Network errors and parse errors both end here with the same generic message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Checks run in order, and the first failure shows its message and stops: a selected
        /// lvShow row, then a location, then a non-empty amount, then a decimal amount.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            //1. 校验合法性：要求选中记录，选择快箱工位，输入本次数量。
            if (lvShow.SelectedIndices == null || lvShow.SelectedIndices.Count <= 0)
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            if (string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
                return;
            }
            if (string.IsNullOrEmpty(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
                return;
            }
            if (!BraviLin.DataValidate.IsDecimalSign(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());
                return;
            }            
            // An existing lvShow2 row rejects a location code that was already added (message8)
            // and any send station that differs from the chosen location's (message9), so every
            // row in the list shares one send station.
            foreach (ListViewItem item in lvShow2.Items)
            {
                //检验是否添加过此拣配工位
                if (item.SubItems[0].Text == ((Property)cbxLocationCode.SelectedItem).Code)
                {
                    MessageBox.Show(hashText["message8"].ToString());
                    return;
                }
                //检验添加的库位合法性
                if (item.SubItems[2].Text != selectedLocation.sendSpot)
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    return;
                }
            }

            try
            {
                // The new row is added and the total raised before the orders are updated. The
                // total step parses both texts, e.g. 30 plus 5 gives 35.
                ListViewItem item1 = new ListViewItem(((Property)cbxLocationCode.SelectedItem).Code);
                item1.SubItems.Add(txtAmount.Text.Trim());
                item1.SubItems.Add(selectedLocation.sendSpot);
                lvShow2.Items.Add(item1);


                txtTotalHvAmount.Text = (Convert.ToDecimal(txtTotalHvAmount.Text.Trim()) + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();

                //将快箱库位、本次汇总数量添加到list中
                for (int j = 0; j < prdorderList.Count; j++)
                {
                    // Every order with the selected material gets the entry and the quantity, not
                    // only selectedPrdorder.
                    if (prdorderList[j].materialCode == selectedPrdorder.materialCode)
                    {
                        if (prdorderList[j].wlList == null)
                        {
                            prdorderList[j].wlList = new List<ChildPrdorderModel>();
                        }
                        if (selectedPrdorder.wlList == null)
                        {
                            selectedPrdorder.wlList = new List<ChildPrdorderModel>();
                        }                        
                        ChildPrdorderModel cm = new ChildPrdorderModel();
                        // The order is copied into a child record by a JSON round trip, so
                        // properties with matching names carry over; then the location code and
                        // the trimmed quantity text are set.
                        PrdorderModel pdm = prdorderList[j];
                        string json = JsonConvert.SerializeObject(pdm); ;
                        cm = JsonConvert.DeserializeObject<ChildPrdorderModel>(json);
                        cm.wlCode = ((Property)cbxLocationCode.SelectedItem).Code;
                        cm.qty = txtAmount.Text.Trim();
                        prdorderList[j].wlList.Add(cm);

                        // A null currentAmount counts as 0, so adding 5 gives 5.
                        if (prdorderList[j].currentAmount == null)
                        {
                            prdorderList[j].currentAmount = 0;
                        }
                        prdorderList[j].currentAmount = prdorderList[j].currentAmount + Convert.ToDecimal(txtAmount.Text.Trim());
                    }
                }

                //重置数据
                foreach (ListViewItem item in lvShow.Items)
                {
                    // The checked row is the one lvShow_SelectedIndexChanged chose, and its column
                    // 3 started from currentAmount, so both grow by the same quantity.
                    if (item.Checked)
                    {
                        // Only the row checked on selection is updated, from its own column 3.
                        item.SubItems[3].Text = (Convert.ToDecimal(item.SubItems[3].Text) + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();
                    }
                }

                txtAmount.Text = "";//将数量文本框置空
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.ToString());
            }
        }

        /// <summary>
        /// Removes the first selected lvShow2 row and undoes what btnAdd did for it. The wlList
        /// entry is removed by the same index, which relies on lvShow2 rows being in wlList order,
        /// as both btnAdd and the selection handler build them.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //获取选择的index，由于只能单选，所以取第一个
            ListView.SelectedIndexCollection indexs = lvShow2.SelectedIndices;

            if (lvShow2.SelectedIndices == null || lvShow2.SelectedIndices.Count <= 0)
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }
            try
            {
                // Example: a total of 35 and a row quantity of 5 give 30; the same quantity is
                // then taken from currentAmount and from column 3 of the checked row.
                txtTotalHvAmount.Text = (Convert.ToDecimal(txtTotalHvAmount.Text.Trim()) - Convert.ToDecimal(lvShow2.Items[(int)indexs[0]].SubItems[1].Text)).ToString();
                for (int i = 0; i < prdorderList.Count; i++)
                {
                    if (prdorderList[i].materialCode == selectedPrdorder.materialCode && prdorderList[i].wlList != null && prdorderList[i].wlList.Count > 0)
                    {
                        prdorderList[i].wlList.Remove(prdorderList[i].wlList[((int)indexs[0])]);
                        if (prdorderList[i].currentAmount == null)
                        {
                            prdorderList[i].currentAmount = 0;
                        }
                        prdorderList[i].currentAmount = prdorderList[i].currentAmount - Convert.ToDecimal(lvShow2.Items[(int)indexs[0]].SubItems[1].Text);
                    }
                }


                foreach (ListViewItem item in lvShow.Items)
                {
                    if (item.Checked)
                    {
                        item.SubItems[3].Text = (Convert.ToDecimal(item.SubItems[3].Text) - Convert.ToDecimal(lvShow2.Items[(int)indexs[0]].SubItems[1].Text)).ToString();
                    }
                }

                // The row is removed last because every step above reads its quantity cell.
                lvShow2.Items.Remove(lvShow2.Items[(int)indexs[0]]);
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.ToString());
            }
        }

        /// <summary>
        /// Nothing happens while no row is selected. A row with an empty send station (column 6)
        /// shows message10 and leaves the previous state as it was.
        /// </summary>
        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ListView.SelectedIndexCollection indexs = lvShow.SelectedIndices;
                if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
                {
                    if (string.IsNullOrEmpty(lvShow.Items[(int)indexs[0]].SubItems[6].Text))
                    {
                        MessageBox.Show(hashText["message10"].ToString());
                        return;
                    }
                    // lvShow2 is emptied and only the selected row is checked, which is the marker
                    // btnAdd and btnDelete use to update column 3.
                    lvShow2.Items.Clear();
                    //重新绑定订单相关信息
                    foreach (ListViewItem item in lvShow.Items)
                    {
                        item.Checked = false;
                    }
                    lvShow.Items[(int)indexs[0]].Checked = true;
                    txtSendSpot.Text = lvShow.Items[(int)indexs[0]].SubItems[6].Text;
                    // The starting total is the picked quantity plus the this-time quantity,
                    // columns 4 and 3, e.g. 30 and 5 give 35.
                    txtTotalHvAmount.Text = (Convert.ToDecimal(lvShow.Items[(int)indexs[0]].SubItems[4].Text) + Convert.ToDecimal(lvShow.Items[(int)indexs[0]].SubItems[3].Text)).ToString();

                    
                    for (int j = 0; j < prdorderList.Count; j++)
                    {
                        if (prdorderList[j].materialCode == (lvShow.Items[(int)indexs[0]].SubItems[0].Text))
                        {
                            // Each match sets selectedPrdorder and calls GetLocations again, so
                            // with a repeated material code the last match wins.
                            selectedPrdorder = prdorderList[j];
                            //获取快箱工位信息                
                            GetLocations();
                            // A saved row gets its send station cell only when its code is found
                            // in locationList.
                            if (prdorderList[j].wlList != null && prdorderList[j].wlList.Count > 0)
                            {
                                foreach (ChildPrdorderModel cm in prdorderList[j].wlList)
                                {
                                    ListViewItem item1 = new ListViewItem(cm.wlCode.ToString());
                                    item1.SubItems.Add(cm.qty.ToString());
                                    // locationList holds this material's boxes, loaded just above,
                                    // so each rebuilt row gets its send station cell.
                                    foreach (MdLocationModel md in locationList)
                                    {
                                        if (md.locationCode == cm.wlCode.ToString())
                                        {
                                            item1.SubItems.Add(md.sendSpot);
                                        }
                                    }

                                    lvShow2.Items.Add(item1);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.ToString());
            }
        }

        /// <summary>
        /// The button stays disabled while the check and any upload run, and it is enabled again
        /// after each branch.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            btnConfirm.Enabled = false; 
            // A direct upload needs a known amount, with both the total field and currentAmount
            // (null as 0) at or below it; e.g. amount 100, total 90 and currentAmount 60 upload at
            // once.
            if (selectedPrdorder.amount != null && Convert.ToDecimal(txtTotalHvAmount.Text.Trim()) <= selectedPrdorder.amount && (selectedPrdorder.currentAmount ?? 0) <= selectedPrdorder.amount)
            {
                //输入的数据正常,直接上传
                Upload();
                btnConfirm.Enabled = true;
            }
            else
            {
                // Otherwise the user is asked only when currentAmount plus totalMoAmount exceeds
                // amount, e.g. 80 plus 30 against 100. With amount null the lifted comparison is
                // false, so nothing is sent.
                if ((selectedPrdorder.currentAmount ?? 0) + (selectedPrdorder.totalMoAmount ?? 0) > selectedPrdorder.amount)
                {
                    DialogResult dr = MessageBox.Show(hashText["message6"].ToString(), hashText["message7"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.OK)
                    {
                        Upload();
                        btnConfirm.Enabled = true;
                        return;
                    }
                }
                btnConfirm.Enabled = true;
            }
        }

        /// <summary>
        /// Sends only selectedPrdorder, wrapped in a PickingModel with the factory, the login and
        /// the previous screen's ids. A reply code of "1" clears the form, queries the list again
        /// without error popups and rebinds lvShow.
        /// </summary>
        private void Upload()
        {
            //提交
            try
            {
                string url = BraviLin.GlobalParams._Url + "sortscan/save/aggregate" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson pj = new BraviLin.PostJson();

                #region
                //设置当前订单下，选中快箱库位的订单均为选中
                if (selectedPrdorder.wlList != null && selectedPrdorder.wlList.Count > 0)
                {
                    // The order and each child are marked checked and get the login name; each
                    // child gets the order's whole currentAmount, not its own qty.
                    selectedPrdorder.@checked = true;
                    selectedPrdorder.loginName = BraviLin.GlobalParams._loginName;
                    foreach (ChildPrdorderModel model in selectedPrdorder.wlList)
                    {
                        model.@checked = true;
                        model.loginName = BraviLin.GlobalParams._loginName;
                        model.currentAmount = selectedPrdorder.currentAmount;
                    }
                    
                }

                PickingModel am = new PickingModel();
                am.dataList = new List<PrdorderModel>();
                am.dataList.Add(selectedPrdorder);
                am.factoryCode = BraviLin.GlobalParams._factoryCode;
                am.loginName = BraviLin.GlobalParams._loginName;
                am.includeOrderOutIdList = selectedPrdorderOld;
                //根据参数生成需要发送的Json格式数据
                string sendDataJson = JsonConvert.SerializeObject(am);
                string result = "";
                //调用接口并获取返回值
                result = pj.PostData(url, sendDataJson);
                //解析返回的结果集
                CommonDTO result1 = new CommonDTO();
                result1 = JsonConvert.DeserializeObject<CommonDTO>(result);
                if (result1.code == "1")
                {
                    // Clear empties prdorderList in place before QueryPrdorderList swaps in the
                    // new list; if that query fails, the list stays empty and BindDate shows no
                    // rows.
                    Clear();
                    //上传库位打印成功之后，重新查询。
                    QueryPrdorderList(false);
                    BindDate();
                    return;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + result1.msg);
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Posts the factory, the login and the previous screen's ids, and on code "1" replaces
        /// prdorderList with the returned list. The type flag only controls whether a server
        /// failure is shown, while an exception always shows messageerror1.
        /// </summary>
        private void QueryPrdorderList(bool type)
        {
            //根据工位和外部订单号获取数据
            try
            {
                string url = BraviLin.GlobalParams._Url + "sortscan/query/aggregate/list" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson pj = new BraviLin.PostJson();
                string json1 = JsonConvert.SerializeObject(selectedPrdorderOld);
                string sendData = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\",\"orderOutIdList\":" + json1 + "}";
                string result = "";
                result = pj.PostData(url, sendData);
                PrdorderListDTO result1 = new PrdorderListDTO();
                result1 = JsonConvert.DeserializeObject<PrdorderListDTO>(result);
                if (result1.code == "1")
                {
                    prdorderList = result1.list;
                    return;
                }
                else
                {
                    if (type == true)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + result1.msg);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                return;
            }
        }

        /// <summary>
        /// Resets the rows, the order list, the selection and all text fields, so a row must be
        /// selected again before Add can work with the total.
        /// </summary>
        private void Clear()
        {
            lvShow.Items.Clear();
            prdorderList.Clear();
            selectedPrdorder = new PrdorderModel();
            txtSendSpot.Text = "";
            txtTotalHvAmount.Text = "";
            txtAmount.Text = "";
            lvShow2.Items.Clear();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            //传一个状态参数标识入口参数是入口外键还是出口外键
            form_pick_up_detail form_sy09 = new form_pick_up_detail("",2);
            // ShowDialog keeps this form waiting until the detail form closes.
            form_sy09.ShowDialog();
        }
        /// <summary>
        /// Runs when GetLocations sets index 0 and when the user picks a location; the index lookup
        /// works because the combo items and locationList share one order.
        /// </summary>
        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                selectedLocation = (MdLocationModel)locationList[cbxLocationCode.SelectedIndex];                
            }
        }

        /// <summary>
        /// Key filtering is left to CommonFun.InputDecimal; btnAdd still checks the text with
        /// IsDecimalSign before using it.
        /// </summary>
        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }
    }
}
