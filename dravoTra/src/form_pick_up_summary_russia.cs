/*
 * Runs a picking screen for summarized production orders. The caller's order list fills lvShow,
 * and selecting a row makes that order current. Scanning or typing a storage barcode asks the
 * server for its location and remaining quantity. Add and delete change entries in lvShow2, which
 * mirror the current order's wlList index by index and move its currentAmount. Confirm posts the
 * current order with its entries, then reloads the list from the server. The intended order is
 * select a row, look up a barcode, add entries, then confirm; each handler checks only part of
 * this order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using dravoTra.model;
using Newtonsoft.Json;
using BraviLin;
using languages;

namespace dravoTra
{
    public partial class form_pick_up_summary_russia : Form
    {
        private string language;
        /// <summary>
        /// Message table keyed by message name, loaded for this form's name and the default
        /// language in the Load handler; every MessageBox text is read from it, so it is null until
        /// Load has run.
        /// </summary>
        private Hashtable hashText;

        /// <summary>
        /// Orders shown in lvShow: at first the list object passed to the constructor, later
        /// replaced by the list a successful refresh returns.
        /// </summary>
        private List<PrdorderModel> prdorderList = new List<PrdorderModel>();
        /// <summary>
        /// After a row is selected, this references the matching element of prdorderList, not a
        /// copy, so changes through either name show in both; Clear replaces it with an empty model
        /// whose amount makes confirm skip the upload.
        /// </summary>
        private PrdorderModel selectedPrdorder = new PrdorderModel();

        private List<MdLocationModel> locationList = new List<MdLocationModel>();
        private MdLocationModel selectedLocation = new MdLocationModel();
        /// <summary>
        /// Order ids sent both with the upload and with the refresh query.
        /// </summary>
        private List<string> selectedPrdorderOld = new List<string>();

        /// <summary>
        /// Result of the last successful barcode lookup; its amount is overwritten with the
        /// remaining quantity, and btnAdd checks location, target spot and quantity against it.
        /// </summary>
        private OdsRawStorageSnModel scannedSnInfo = new OdsRawStorageSnModel();

        public form_pick_up_summary_russia(List<PrdorderModel> selectedPrdorderList)
        {
            InitializeComponent();
            // Keeps the caller's list reference, so added entries and changed currentAmount values
            // are visible to the caller's objects as well.
            prdorderList = selectedPrdorderList;
            // Reads the static ids of form_pick_up_query once, when this form is built; later
            // changes to that field are not seen here.
            selectedPrdorderOld = form_pick_up_query.ids;
        }

        private void form_pick_up_summary_russia_Load(object sender, EventArgs e)
        {
            // Rescales the controls only when running on Windows CE.
            if (CommonFun.isWinCE())
            {
                AutoSize asize = new AutoSize();
                asize.AutoScaleControl(this);
            }
            language = MultiLanguage.GetDefaultLanguage();
            // Must come before BindDate and any user action, since every validation message is
            // looked up in hashText.
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
            BindDate();
        }

        /// <summary>
        /// Appends one lvShow row per order without clearing first, so callers clear lvShow before
        /// rebinding. Later handlers rely on the column positions set here: 3 is currentAmount, 4
        /// totalMoAmount and 6 sendSpot.
        /// </summary>
        private void BindDate()
        {
            for (int i = 0; i < prdorderList.Count; i++)
            {
                ListViewItem li = new ListViewItem(prdorderList[i].materialCode);
                li.SubItems.Add(prdorderList[i].amount == null ? "0" : prdorderList[i].amount.ToString());
                // Shortage column is amount minus totalMoAmount, each null taken as 0; for example
                // amount 100 and totalMoAmount 40 give 60, and a null amount with totalMoAmount 40
                // gives -40.
                li.SubItems.Add(((prdorderList[i].amount==null?0:prdorderList[i].amount) - (prdorderList[i].totalMoAmount==null?0: prdorderList[i].totalMoAmount)).ToString());
                li.SubItems.Add(prdorderList[i].currentAmount == null ? "0" : prdorderList[i].currentAmount.ToString());
                li.SubItems.Add(prdorderList[i].totalMoAmount == null ? "0" : prdorderList[i].totalMoAmount.ToString());
                li.SubItems.Add(prdorderList[i].totalHvAmount == null ? "0" : prdorderList[i].totalHvAmount.ToString());
                li.SubItems.Add(prdorderList[i].sendSpot == null ? "" : prdorderList[i].sendSpot.ToString());
                li.SubItems.Add(prdorderList[i].materialDesc == null ? "" : prdorderList[i].materialDesc.ToString());
                li.SubItems.Add(prdorderList[i].unit == null ? "" : prdorderList[i].unit.ToString());
                li.SubItems.Add(prdorderList[i].prodCode == null ? "" : prdorderList[i].prodCode.ToString());
                li.SubItems.Add(prdorderList[i].prodDesc == null ? "" : prdorderList[i].prodDesc.ToString());

                this.lvShow.Items.Add(li);
            }
        }

        /// <summary>
        /// Adds one picking entry from the last barcode lookup to the current order, after checks
        /// on the selection, the inputs and the scanned remaining quantity.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lvShow.SelectedIndices == null || (lvShow.SelectedIndices.Count <= 0))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }

            if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }
            // txtLocationCode is read-only and filled only by a successful lookup, so an empty
            // value means no barcode has been looked up since the last reset.
            if (string.IsNullOrEmpty(this.txtLocationCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }
            if (string.IsNullOrEmpty(this.txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
                return;
            }
            if (DataValidate.IsDecimalSign(this.txtAmount.Text.Trim()) == false)
            {
                MessageBox.Show(hashText["message4"].ToString());
                return;
            }
            // Every entry already listed must have the scanned barcode's target spot, and
            // quantities already listed for the same barcode are summed so the barcode's remaining
            // quantity is not counted twice.
            decimal cfdb = 0;
            foreach (ListViewItem li in lvShow2.Items)
            {
                if (li.SubItems[2].Text != scannedSnInfo.sendSpot)
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    return;
                }
                if (li.SubItems[3].Text == scannedSnInfo.barcode)
                {
                    cfdb += Convert.ToDecimal(li.SubItems[1].Text);
                }
            }
            // For example, a remaining 30 with 10 already listed for this barcode rejects an entry
            // of 25, since 25 + 10 = 35 > 30, but accepts 20.
            if (Convert.ToDecimal(this.txtAmount.Text.Trim())+cfdb>Convert.ToDecimal(scannedSnInfo.amount))
            {
                MessageBox.Show(hashText["message13"].ToString());
                return;
            }
            try
            {
                ListViewItem li = new ListViewItem(scannedSnInfo.locCode);
                li.SubItems.Add(this.txtAmount.Text.Trim());
                li.SubItems.Add(scannedSnInfo.sendSpot);
                li.SubItems.Add(scannedSnInfo.barcode);
                lvShow2.Items.Add(li);
                // Needs a numeric total, which selecting a row provides; after Clear the total is
                // empty and the conversion throws into the catch below.
                this.txtTotalHvAmount.Text = (Convert.ToDecimal(this.txtTotalHvAmount.Text.Trim()) + Convert.ToDecimal(this.txtAmount.Text.Trim())).ToString();
                for (int i = 0; i < prdorderList.Count; i++)
                {
                    // Each order whose materialCode equals the selected one gets the entry and the
                    // added quantity.
                    if (prdorderList[i].materialCode == this.selectedPrdorder.materialCode)
                    {
                        if (prdorderList[i].wlList == null)
                        {
                            prdorderList[i].wlList = new List<ChildPrdorderModel>();
                        }
                        if (selectedPrdorder.wlList == null)
                        {
                            selectedPrdorder.wlList = new List<ChildPrdorderModel>();
                        }
                        ChildPrdorderModel csw = new ChildPrdorderModel();
                        PrdorderModel csw1 = prdorderList[i];
                        // A JSON round trip copies the order's same-named properties into a new
                        // ChildPrdorderModel, so each entry carries the order's fields plus the
                        // scan data set below.
                        var str = JsonConvert.SerializeObject(csw1);
                        csw = (ChildPrdorderModel)JsonConvert.DeserializeObject(str, typeof(ChildPrdorderModel));
                        csw.barcode = scannedSnInfo.barcode;
                        csw.sapCode = scannedSnInfo.sendSpot;
                        csw.wlCode = scannedSnInfo.locCode;
                        csw.qty = this.txtAmount.Text.Trim();
                        prdorderList[i].wlList.Add(csw);
                        if (prdorderList[i].currentAmount == null)
                        {
                            prdorderList[i].currentAmount = 0;
                        }
                        prdorderList[i].currentAmount = prdorderList[i].currentAmount + Convert.ToDecimal(this.txtAmount.Text.Trim());
                    }
                }
                // Only the row selected in lvShow is checked, so only that row's current-picking
                // column (index 3) grows by the entered quantity.
                foreach (ListViewItem li1 in lvShow.Items)
                {
                    if (li1.Checked == true)
                    {
                        li1.SubItems[3].Text = (Convert.ToDecimal(li1.SubItems[3].Text) + Convert.ToDecimal(this.txtAmount.Text.Trim())).ToString();
                    }
                }
                this.txtAmount.Text = "";

            }
            catch (Exception em)
            {
                MessageBox.Show(em.ToString());
            }
        }

       

        /// <summary>
        /// Removes the selected entry from lvShow2 and undoes its effect on the running total, the
        /// order's entries and currentAmount, and lvShow column 3.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection c = lvShow2.SelectedIndices;
            if (lvShow2.SelectedIndices == null || (lvShow2.SelectedIndices.Count <= 0))
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }
            try
            {
                this.txtTotalHvAmount.Text = (Convert.ToDecimal(this.txtTotalHvAmount.Text.Trim()) - Convert.ToDecimal(lvShow2.Items[c[0]].SubItems[1].Text)).ToString();
                for (int i = 0; i < prdorderList.Count; i++)
                {
                    if (prdorderList[i].materialCode == selectedPrdorder.materialCode)
                    {
                        if (prdorderList[i].wlList != null && prdorderList[i].wlList.Count > 0)
                        {
                            // Removes by lvShow2 position, which lines up with wlList because
                            // lvShow2 is built from wlList in order and both get new entries
                            // appended.
                            prdorderList[i].wlList.Remove(prdorderList[i].wlList[c[0]]);
                            if (prdorderList[i].currentAmount == null)
                            {
                                prdorderList[i].currentAmount = 0;
                            }
                            prdorderList[i].currentAmount = prdorderList[i].currentAmount - Convert.ToDecimal(lvShow2.Items[c[0]].SubItems[1].Text);
                        }
                    }
                }
                foreach (ListViewItem li1 in lvShow.Items)
                {
                    if (li1.Checked == true)
                    {
                        li1.SubItems[3].Text = (Convert.ToDecimal(li1.SubItems[3].Text) - Convert.ToDecimal(lvShow2.Items[c[0]].SubItems[1].Text)).ToString();
                    }
                }
                // The row is removed last because every earlier step reads its quantity through
                // the index c[0].
                lvShow2.Items.Remove(lvShow2.Items[c[0]]);

            }
            catch (Exception em)
            {
                MessageBox.Show(em.ToString());
            }
        }

        /// <summary>
        /// Makes the clicked order current. It checks only that row, shows its target spot and
        /// total, and lists its existing entries in lvShow2.
        /// </summary>
        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ListView.SelectedIndexCollection c = lvShow.SelectedIndices;
                if (lvShow.SelectedIndices != null && (lvShow.SelectedIndices.Count > 0))
                {
                    // An order without a target spot (column 6) cannot be picked; the previous
                    // selection and its entries stay on screen.
                    if (string.IsNullOrEmpty(lvShow.Items[c[0]].SubItems[6].Text))
                    {
                        MessageBox.Show(hashText["message10"].ToString());
                        return;
                    }
                    lvShow2.Items.Clear();
                    foreach (ListViewItem li in lvShow.Items)
                    {
                        li.Checked = false;
                    }
                    lvShow.Items[c[0]].Checked = true;

                    this.txtSendSpot.Text = lvShow.Items[c[0]].SubItems[6].Text;
                    // Total shown is column 4 plus column 3, that is totalMoAmount plus
                    // currentAmount; for example 80 and 30 show 110.
                    this.txtTotalHvAmount.Text = (Convert.ToDecimal(lvShow.Items[c[0]].SubItems[4].Text) + Convert.ToDecimal(lvShow.Items[c[0]].SubItems[3].Text)).ToString();
                    for (int i = 0; i < prdorderList.Count; i++)
                    {
                        // Matches by materialCode. If several orders share a code, the last one
                        // becomes selectedPrdorder and the entries of all of them are listed.
                        if (prdorderList[i].materialCode == lvShow.Items[c[0]].SubItems[0].Text)
                        {
                            selectedPrdorder = prdorderList[i];
                            if (prdorderList[i].wlList != null && prdorderList[i].wlList.Count > 0)
                            {
                                foreach (ChildPrdorderModel prd in prdorderList[i].wlList)
                                {
                                    ListViewItem li = new ListViewItem(prd.wlCode.ToString());
                                    li.SubItems.Add(prd.qty.ToString());
                                    li.SubItems.Add(prd.sapCode);
                                    li.SubItems.Add(prd.barcode);
                                    lvShow2.Items.Add(li);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception em)
            {
                MessageBox.Show(em.ToString());
            }
        }

        /// <summary>
        /// Uploads the current order when its quantities stay within the requirement, or after
        /// confirmation when they exceed it.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The button stays disabled until this handler finishes and is enabled again on every
            // path.
            this.btnConfirm.Enabled = false;
            // A missing currentAmount counts as 0. A missing amount, as with no row selected, fails
            // the comparison. Upload goes ahead directly when both the total and this picking stay
            // within the requirement.
            if (selectedPrdorder.amount != null && Convert.ToDecimal(this.txtTotalHvAmount.Text.Trim()) <= selectedPrdorder.amount && (selectedPrdorder.currentAmount ?? 0) <= selectedPrdorder.amount)
            {
                this.Upload();
                this.btnConfirm.Enabled = true;
            }
            else
            {
                // For example amount 100, totalMoAmount 80 and currentAmount 30 give 110 > 100, so
                // the user is asked first. If the sum does not exceed amount, or amount is null,
                // nothing is uploaded and no message is shown.
                if (((selectedPrdorder.currentAmount ?? 0) + (selectedPrdorder.totalMoAmount ?? 0)) > selectedPrdorder.amount)
                {
                    if (MessageBox.Show(hashText["message6"].ToString(), hashText["message7"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        this.Upload();
                        this.btnConfirm.Enabled = true;
                        return;
                    }
                }
                this.btnConfirm.Enabled = true;
            }
        }

        /// <summary>
        /// Posts the current order as the only element of dataList, together with the factory, user
        /// and old order ids, and on success rebuilds the screen from the server.
        /// </summary>
        private void Upload()
        {
            try
            {
                string strUrl = GlobalParams._Url + "sortscan/save/aggregate/russia" + GlobalParams._lang;
                PostJson post = new PostJson();
                // Orders with no entries are still sent, just without the checked flag and user
                // name set.
                if (selectedPrdorder.wlList != null && selectedPrdorder.wlList.Count > 0)
                {
                    selectedPrdorder.@checked = true;
                    selectedPrdorder.loginName = GlobalParams._loginName;
                    foreach (ChildPrdorderModel wl in selectedPrdorder.wlList)
                    {
                        wl.@checked = true;
                        wl.loginName = GlobalParams._loginName;
                        // Each entry carries the order's accumulated currentAmount, not its own
                        // quantity.
                        wl.currentAmount = selectedPrdorder.currentAmount;
                    }
                }
                PickingModel pmd = new PickingModel();
                pmd.dataList = new List<PrdorderModel>();
                pmd.dataList.Add(selectedPrdorder);
                pmd.factoryCode = GlobalParams._factoryCode;
                pmd.loginName = GlobalParams._loginName;
                pmd.includeOrderOutIdList = this.selectedPrdorderOld;
                string str1 = JsonConvert.SerializeObject(pmd);
                string result = "";
                result = post.PostData(strUrl, str1);

                CommonDTO cdo = new CommonDTO();
                cdo = (CommonDTO)JsonConvert.DeserializeObject(result, typeof(CommonDTO));
                // Server reports success with code "1"; any other code shows its msg and leaves
                // the screen unchanged.
                if (cdo.code == "1")
                {
                    // Clear empties the list, the query refills it, and BindDate draws it; if the
                    // query fails or returns no rows, lvShow stays empty.
                    Clear();
                    QueryPrdorderList(false);
                    BindDate();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + cdo.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// Reloads the orders for the old order ids. The argument only decides whether a
        /// server-side failure is shown to the user; this form always passes false.
        /// </summary>
        private void QueryPrdorderList(bool type)
        {
            try
            {
                string strUrl = GlobalParams._Url + "sortscan/query/aggregate/list" + GlobalParams._lang;
                PostJson post = new PostJson();
                var str = JsonConvert.SerializeObject(this.selectedPrdorderOld);
                string str1 = @"{""factoryCode"":""" + GlobalParams._factoryCode + @""",""loginName"":""" + GlobalParams._loginName + @""",""orderOutIdList"":" + str + @"}";
                string result = "";
                result = post.PostData(strUrl, str1);
                PrdorderListDTO dto = new PrdorderListDTO();
                dto = (PrdorderListDTO)JsonConvert.DeserializeObject(result, typeof(PrdorderListDTO));
                // prdorderList is replaced only when the server returns code "1" with at least one
                // row. If it returns code "1" with no list, the Count call throws and the generic
                // error message appears.
                if (dto.code == "1" && dto.list.Count > 0)
                {
                    prdorderList = dto.list;
                }
                else
                {
                    if (type == true)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg);
                    }
                }

            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Resets the screen and the current selection, so a row must be selected again before add
        /// or confirm can work.
        /// </summary>
        private void Clear()
        {
            this.lvShow.Items.Clear();
            // Empties the list object prdorderList refers to, which is still the constructor
            // argument unless a refresh replaced it.
            prdorderList.Clear();
            selectedPrdorder = new PrdorderModel();

            this.txtSendSpot.Text = "";
            this.txtTotalHvAmount.Text = "";
            this.txtBarcode.Text = "";
            this.txtLocationCode.Text = "";
            this.txtAmount.Text = "";
            lvShow2.Items.Clear();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Opens the detail form modally, blocking this form until it closes.
            form_pick_up_detail fpg = new form_pick_up_detail("", 2);
            fpg.ShowDialog();
        }



        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        /// <summary>
        /// Enter in the barcode box runs the same lookup as the query button.
        /// </summary>
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter) {
                GetOdsRawStorageSn();
            }
        }

        private void btnQueryBarcode_Click(object sender, EventArgs e)
        {
            GetOdsRawStorageSn();
        }

        /// <summary>
        /// 根据条码查询
        /// </summary>
        private void GetOdsRawStorageSn() {
            // Looks up the typed barcode on the server. It fills location and remaining quantity
            // only when the scanned product matches the selected order's material.
            try
            {
                if (lvShow.SelectedIndices == null || (lvShow.SelectedIndices.Count <= 0))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message12"].ToString());
                    return;
                }
                this.txtLocationCode.Text = "";
                this.txtAmount.Text = "";
                // Clears earlier results before the request, so a failed or rejected lookup leaves
                // no location and nothing for btnAdd to accept.
                scannedSnInfo = new OdsRawStorageSnModel();
                string strUrl = GlobalParams._Url + "bl/getOdsRawStorageSnNew" + GlobalParams._lang;
                PostJson post = new PostJson();
                string str = @"{""factoryCode"":""" + GlobalParams._factoryCode + @""",""loginName"":""" + GlobalParams._loginName + @""",""barcode"":""" + this.txtBarcode.Text.Trim() + @"""}";
                string result = "";
                result = post.PostData(strUrl, str);
                OdsRawStorageSnDTO dto = new OdsRawStorageSnDTO();
                dto = (OdsRawStorageSnDTO)JsonConvert.DeserializeObject(result, typeof(OdsRawStorageSnDTO));
                if (dto.code == "1")
                {
                    // A barcode whose productCode differs from the selected order's materialCode
                    // is rejected, leaving location and quantity empty.
                    if (dto.data.productCode != selectedPrdorder.materialCode)
                    {
                        MessageBox.Show(hashText["message15"].ToString());
                        return;
                    }
                    this.txtLocationCode.Text = dto.data.locCode;
                    // Remaining quantity is qty minus cpRef4; for example 50 and 20 give 30. It is
                    // both proposed as the amount and stored as the limit that btnAdd enforces.
                    this.txtAmount.Text = (Convert.ToDecimal(dto.data.qty)-Convert.ToDecimal(dto.data.cpRef4)).ToString();
                    scannedSnInfo = dto.data;
                    scannedSnInfo.amount= (Convert.ToDecimal(dto.data.qty) - Convert.ToDecimal(dto.data.cpRef4)).ToString();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg);
                }

            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

    }
}
