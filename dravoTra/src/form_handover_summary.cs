/*
 * Shows the material rows handed in by the caller as a checkable list, lets the user pick rows and
 * enter a receiver and password, and posts the picked rows as one summary handover. Checking a row
 * fills its current-amount column from columns 3 and 4. Confirm requires at least one checked row,
 * a non-empty amount on each checked row and a password check on the server, in that order, before
 * Save runs. After a successful save the form empties itself, asks the server for the remaining
 * rows and rebuilds the list. The list view rows are kept in the same order as prdorderList, which
 * Save relies on to find each row's model by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using dravoTra.model;

namespace dravoTra
{
    public partial class form_handover_summary : Form
    {

        private List<PrdorderModel> prdorderList = new List<PrdorderModel>();
        /** 
        * PrdorderModel:所有物料列表 
        */
        private PrdorderModel selectedPrdorder = new PrdorderModel();
        /** 
        * PrdorderModel:所有选择的物料信息 
        */
        private string language;
        //语言
        private Hashtable hashText;
        //文字
        private bool selectAll = true;
        //全选checkbox

        public form_handover_summary(List<PrdorderModel> prdorderList1)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // The caller's list reference is kept, not copied, so Clear later empties the caller's
            // list as well.
            prdorderList = prdorderList1;
        }

        /// <summary>
        /// The first click checks every row and the next one unchecks them all, because the flag
        /// flips after each pass; BindData resets it to true.
        /// </summary>
        private void btnSelectAll_Click(System.Object sender, System.EventArgs e)
        {
            foreach (ListViewItem item in lvShow.Items)
            {
                // Each change of Checked raises lvShow_ItemCheck, so bulk selection also
                // recomputes column 1 on every row.
                item.Checked = selectAll;
            }
            selectAll = !selectAll;
        }

        /// <summary>
        /// hashText must be loaded here before any handler shows a message, since every message
        /// text is looked up in it.
        /// </summary>
        private void form_handover_3_Load(System.Object sender, System.EventArgs e)
        {
            //
            // 平台修改
            //
            if (CommonFun.isWinCE())
            {
                // On Windows CE the controls are rescaled to the device before the texts and rows
                // are loaded.
                BraviLin.AutoSize asAutoSize = new BraviLin.AutoSize();
                asAutoSize.AutoScaleControl(this);
            }

            //加载多语言模块
            language = languages.MultiLanguage.GetDefaultLanguage();
            //默认语言
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            //默认语言读取的文字

            languages.MultiLanguage.LoadLanguage(this);
            // Binding runs after language loading so the first rows appear with translated
            // headers.
            BindData();
        }

        /// <summary>
        /// Appends one row per model in list order, so row index i always matches prdorderList[i];
        /// an empty or null list leaves the view empty.
        /// </summary>
        private void BindData()
        {
            // A fresh list has nothing checked, so the next select-all click must check rather
            // than uncheck.
            selectAll = true;
            if (prdorderList != null && prdorderList.Count > 0)
            {
                for (int i = 0; i < prdorderList.Count; i++)
                {
                    ListViewItem item = new ListViewItem(prdorderList[i].materialCode);
                    // Null fields become empty cells; the ItemCheck handler and Save treat empty
                    // columns 3 and 4 as missing amounts.
                    item.SubItems.Add(prdorderList[i].currentAmount == null ? "" : prdorderList[i].currentAmount.ToString());
                    item.SubItems.Add(prdorderList[i].amount == null ? "" : prdorderList[i].amount.ToString());
                    item.SubItems.Add(prdorderList[i].totalMoAmount == null ? "" : prdorderList[i].totalMoAmount.ToString());
                    item.SubItems.Add(prdorderList[i].totalHvAmount == null ? "" : prdorderList[i].totalHvAmount.ToString());
                    item.SubItems.Add(prdorderList[i].wkposCode == null ? "" : prdorderList[i].wkposCode.ToString());
                    item.SubItems.Add(prdorderList[i].materialDesc == null ? "" : prdorderList[i].materialDesc.ToString());
                    item.SubItems.Add(prdorderList[i].unit == null ? "" : prdorderList[i].unit.ToString());
                    item.SubItems.Add(prdorderList[i].prodCode == null ? "" : prdorderList[i].prodCode.ToString());
                    item.SubItems.Add(prdorderList[i].sendSpot == null ? "" : prdorderList[i].sendSpot.ToString());
                    item.SubItems.Add(prdorderList[i].prodDesc == null ? "" : prdorderList[i].prodDesc.ToString());
                    lvShow.Items.Add(item);
                }
            }
        }

        private void lvShow_ItemCheck(System.Object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                // ItemCheck fires before Checked changes, so the new state comes from e.NewValue.
                // A checked row gets picked minus handed over, e.g. 10 picked and 4 handed gives
                // 6. If either cell is empty, column 1 is left empty so confirm asks for the amount.
                if (string.IsNullOrEmpty(lvShow.Items[e.Index].SubItems[3].Text) || string.IsNullOrEmpty(lvShow.Items[e.Index].SubItems[4].Text))
                {
                    lvShow.Items[e.Index].SubItems[1].Text = "";
                }
                else
                {
                    lvShow.Items[e.Index].SubItems[1].Text = (Convert.ToDecimal(lvShow.Items[e.Index].SubItems[3].Text) - Convert.ToDecimal(lvShow.Items[e.Index].SubItems[4].Text)).ToString();
                }
            }
            else
            {
                // An unchecked row is reset to "0", not left empty, so it never trips the
                // required-amount check in btnConfirm_Click.
                lvShow.Items[e.Index].SubItems[1].Text = "0";
            }
        }

        /// <summary>
        /// Selecting a row toggles its checkbox, so tapping anywhere on the row behaves like
        /// tapping the box.
        /// </summary>
        private void lvShow_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection items = this.lvShow.SelectedIndices;
            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                // Only the first selected index is used; the toggle raises lvShow_ItemCheck like a
                // direct click would.
                lvShow.Items[items[0]].Checked = !lvShow.Items[items[0]].Checked;
            }
        }

        private void btnConfirm_Click(System.Object sender, System.EventArgs e)
        {
            // Becomes true as soon as one row is checked; with no checked rows message5 is shown
            // and nothing is sent.
            bool checkeds = false;
            foreach (ListViewItem item in lvShow.Items)
            {
                checkeds = checkeds || item.Checked;
            }
            if (checkeds)
            {
                foreach (ListViewItem item in lvShow.Items)
                {
                    //本次交接数量必录
                    if (item.Checked && string.IsNullOrEmpty(item.SubItems[1].Text))
                    {

                        // Stops at the first checked row whose amount is empty, before any server
                        // call is made.
                        MessageBox.Show(hashText["message6"].ToString());
                        return;
                    }
                }
                // Save runs only when the server answers with code "1"; any other answer shows the
                // returned message.
                CommonDTO result = CheckPassword();
                if (result.code == ("1"))
                {
                    Save();
                }
                else
                {
                    MessageBox.Show((result.msg));
                }
            }
            else
            {
                MessageBox.Show(hashText["message5"].ToString());
            }
        }

        /// <summary>
        /// Returns code "0" with message7 when the receiver equals the logged-in user, so a user
        /// cannot hand over to themselves; otherwise the server's answer is returned as-is.
        /// </summary>
        private CommonDTO CheckPassword()
        {
            CommonDTO commonObj = new CommonDTO();
            try
            {
                if (txtLoginName.Text.Trim() == BraviLin.GlobalParams._loginName)
                {
                    commonObj.code = "0";
                    commonObj.msg = hashText["message7"].ToString();
                    return commonObj;
                }

                //调用后台请求
                string url = BraviLin.GlobalParams._Url + ("auth/pwd/check") + BraviLin.GlobalParams._lang;
                BraviLin.PostJson postClient = new BraviLin.PostJson();
                // JsonConvert.ToString quotes and escapes the typed name and password so they stay
                // valid JSON strings.
                string strCon = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":" + JsonConvert.ToString(txtLoginName.Text.Trim())
                              + ",\"rfPwd\":" + JsonConvert.ToString(txtRfPwd.Text) + "}";
                string stringResponsed = "";
                stringResponsed = postClient.PostData(url, strCon);
                commonObj = (CommonDTO)JsonConvert.DeserializeObject(stringResponsed, typeof(CommonDTO));
                return commonObj;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show((hashText["messageerror1"].ToString()));
                // On any failure the error text is shown and the object created above is returned
                // without a code being set here.
                return commonObj;
            }
        }

        /// <summary>
        /// Builds one payload from every checked row plus all order ids of the list form, posts it,
        /// and on success clears the form, reloads the rows and rebinds.
        /// </summary>
        private void Save()
        {
            try
            {
                //调用后台请求
                string url = BraviLin.GlobalParams._Url + ("sumscan/u/hzlist") + BraviLin.GlobalParams._lang;
                BraviLin.PostJson postClient = new BraviLin.PostJson();
                HandoverHZSaveModel hzModel = new HandoverHZSaveModel();
                hzModel.factoryCode = BraviLin.GlobalParams._factoryCode;
                hzModel.loginName = BraviLin.GlobalParams._loginName;
                // operatorPass carries the receiver name typed on this form, while loginName is
                // the current user.
                hzModel.operatorPass = txtLoginName.Text.Trim();
                hzModel.dataList = new List<HandoverHZListItem>();
                foreach (ListViewItem item in lvShow.Items)
                {
                    if (item.Checked)
                    {
                        // Works because BindData added rows in list order, so item.Index addresses
                        // the matching model.
                        selectedPrdorder = prdorderList[item.Index];
                        HandoverHZListItem hzListModel = new HandoverHZListItem();
                        hzListModel.materialCode = item.SubItems[0].Text;
                        hzListModel.sapFactoryCode = selectedPrdorder.sapFactoryCode;
                        hzListModel.materialDesc = item.SubItems[6].Text;
                        hzListModel.unit = selectedPrdorder.unit;
                        hzListModel.wkposCode = selectedPrdorder.wkposCode;
                        hzListModel.mrpCode = selectedPrdorder.mrpCode;
                        hzListModel.sendSpot = selectedPrdorder.sendSpot;
                        hzListModel.amount = selectedPrdorder.amount.ToString();
                        // Recomputed from columns 3 and 4, e.g. 10 picked and 4 handed gives 6;
                        // the required-amount check keeps rows with an empty column 3 or 4 out of
                        // here, since ItemCheck leaves column 1 empty for them.
                        hzListModel.hvAmount = Convert.ToString(Convert.ToDecimal(item.SubItems[3].Text) - Convert.ToDecimal(item.SubItems[4].Text));
                        hzListModel.serialNo = "";
                        hzListModel.totalMoAmount = selectedPrdorder.totalMoAmount.ToString();
                        hzListModel.totalHvAmount = selectedPrdorder.totalHvAmount.ToString();
                        hzModel.dataList.Add(hzListModel);
                    }
                }
                hzModel.includeOrderOutIdList = new List<string>();
                // Every order id held by form_handover_list is sent, not only those of the checked
                // rows.
                foreach (var prOrder in form_handover_list.prdorderList)
                {
                    hzModel.includeOrderOutIdList.Add(prOrder.orderOutId);
                }
                string strCon = JsonConvert.SerializeObject(hzModel);
                string stringResponsed = "";
                stringResponsed = postClient.PostData(url, strCon);
                PrdorderListDTO resultObj = new PrdorderListDTO();
                resultObj = (PrdorderListDTO)JsonConvert.DeserializeObject(stringResponsed, typeof(PrdorderListDTO));
                if (resultObj.code == ("1"))
                {
                    Clear();
                    // Passing false keeps a failed or empty reload silent; after Clear the list
                    // then stays empty and BindData shows no rows.
                    QueryHzlist(false);
                    BindData();
                }
                else
                {
                    MessageBox.Show((hashText["messageerror2"].ToString() + "," + resultObj.msg));
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show((hashText["messageerror1"].ToString()));
            }
        }

        /// <summary>
        /// Replaces prdorderList only when the server returns code "1" and at least one row;
        /// otherwise the current list is kept and, when type is true, the server message is shown.
        /// </summary>
        private void QueryHzlist(bool type)
        {
            try
            {
                //调用后台请求
                string url = BraviLin.GlobalParams._Url + ("sumscan/query/hzlist") + BraviLin.GlobalParams._lang;
                BraviLin.PostJson postClient = new BraviLin.PostJson();
                string strCon = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName
                    + "\",\"orderOutIdList\":" + JsonConvert.SerializeObject(form_handover_list.orderOutIdList) + "}";
                    string stringResponsed = "";
                stringResponsed = postClient.PostData(url, strCon);
                PrdorderListDTO resultObj = new PrdorderListDTO();
                resultObj = (PrdorderListDTO)JsonConvert.DeserializeObject(stringResponsed, typeof(PrdorderListDTO));
                if (resultObj.code == ("1") && resultObj.list.Count > 0)
                {
                    prdorderList = resultObj.list;
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show((hashText["messageerror2"].ToString() + "," + resultObj.msg));
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void txtHvAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        /// <summary>
        /// Empties the model list, the selected model and the view together so the index match
        /// between rows and models holds for the next BindData.
        /// </summary>
        private void Clear()
        {
            prdorderList.Clear();
            selectedPrdorder = new PrdorderModel();
            lvShow.Items.Clear();
        }
    }
}
