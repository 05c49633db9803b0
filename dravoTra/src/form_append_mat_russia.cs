using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;

namespace dravoTra
{
    /// <summary>
    /// Screen for issuing extra material to one production order. Each pick row in lvShow2 is
    /// mirrored by an entry in the selected material's wlList, and the row's quantity is added to
    /// that material's fillAmount. Add and delete keep these three in step.
    /// </summary>
    public class form_append_mat_russia : Form
    {
        string language;

        Hashtable hashText;

        List<AppendMatMaterialModel> materialList = new List<AppendMatMaterialModel>();
        /// <summary>
        /// Static, so the last query parameters are shared with every instance of this form.
        /// </summary>
        public static AppendMatQueryParamModel appendMatQuery = new AppendMatQueryParamModel();
        AppendMatMaterialModel selectedMaterial;
        AppendMatSaveDTO appendMatSave = new AppendMatSaveDTO();
        /// <summary>
        /// Supply ids the last query reserved on the server. They are released through bl/unlock
        /// before a new query and when the form closes.
        /// </summary>
        List<string> sapSupplyIdList = new List<string>();
        /// <summary>
        /// amount here holds the quantity still free on the scanned container, qty minus cpRef4. It
        /// is the ceiling btnAdd_Click checks against.
        /// </summary>
        OdsRawStorageSnModel scannedSnInfo = new OdsRawStorageSnModel();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lvShow2;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtNowQty;
        private System.Windows.Forms.Label lblNowQty;
        private System.Windows.Forms.Label lblLocationCode;
        private System.Windows.Forms.Label lblTotalQty;
        private System.Windows.Forms.Label lblSendSpot;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.TextBox txtSendSpot;
        private System.Windows.Forms.TextBox txtTotalQty;
        private System.Windows.Forms.TextBox txtRfPwd;
        private System.Windows.Forms.Label lblRfPwd;
        private System.Windows.Forms.TextBox txtLoginName;
        private System.Windows.Forms.Label lblLoginName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtPrdOrder;
        private System.Windows.Forms.Label lblPrdOrder;
        private System.Windows.Forms.ComboBox cbxMaterialCode;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.TextBox txtMaterialDesc;
        private System.Windows.Forms.TextBox txtRequestQty;
        private System.Windows.Forms.Label lblRequestQty;
        private System.Windows.Forms.TextBox txtAppendedQty;
        private System.Windows.Forms.Label lblAppendedQty;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.TextBox txtLocationCode;
        private System.Windows.Forms.Button btnSearchBarcode;

        public form_append_mat_russia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On Windows CE the controls are rescaled first. The language table is then loaded, and
        /// every hashText message lookup depends on it.
        /// </summary>
        private void form_append_mat_russia_Load(object sender, EventArgs e)
        {
            //系统判断当前为windows还是Windows CE操作系统
            if (CommonFun.isWinCE())
            {
                // 窗体缩放
                BraviLin.AutoSize asc = new BraviLin.AutoSize();
                asc.AutoScaleControl(this);
            }
            //得到当前设置语言
            language = languages.MultiLanguage.GetDefaultLanguage();
            //读取设置语言的文件
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            //变更语言
            languages.MultiLanguage.LoadLanguage(this);
        }

        /// <summary>
        /// Selects the whole order number so the next scan or entry replaces it instead of
        /// appending to it.
        /// </summary>
        private void txtPrdOrder_GotFocus(object sender, EventArgs e)
        {
            txtPrdOrder.Focus();
            txtPrdOrder.SelectAll();
        }

        private void txtPrdOrder_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter, such as a scanner's trailing key, runs the same query as the Search button.
            if (e.KeyValue == (char)Keys.Enter)
            {
                QueryMaterial(true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

            QueryMaterial(true);
        }

        /// <summary>
        /// The combo items are added in materialList order, so the combo index is also the list
        /// index.
        /// </summary>
        private void cmbMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxMaterialCode.SelectedIndex < 0)
            {
                return;
            }
            selectedMaterial = materialList[cbxMaterialCode.SelectedIndex];

            txtMaterialDesc.Text = selectedMaterial.materialDesc;
            txtRequestQty.Text = selectedMaterial.amount.ToString();
            txtAppendedQty.Text = selectedMaterial.totalFillAmount.ToString();
            txtSendSpot.Text = selectedMaterial.sendSpot;
            // Total is this session's fillAmount plus the server's totalFillAmount. For example, 5
            // picked now plus 12 already appended shows 17.
            txtTotalQty.Text = (Convert.ToDecimal(selectedMaterial.fillAmount) + Convert.ToDecimal(selectedMaterial.totalFillAmount)).ToString();

        }

        private void BindData()
        {
            foreach (AppendMatMaterialModel m1 in materialList)
            {
                Property p = new Property();
                p.Code = m1.materialCode;
                p.Desc = m1.materialCode + "(" + m1.sendSpot + ")";
                this.cbxMaterialCode.Items.Add(p);
            }
            // Setting SelectedIndex to 0 makes the first material current. The handler is then
            // also called directly so the detail fields are filled.
            cbxMaterialCode.SelectedIndex = 0;

            cmbMaterialCode_SelectedIndexChanged(null, null);
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Enter)
            {
                GetOdsRawStorageSn();
            }
        }

        private void btnSearchBarcode_Click(object sender, EventArgs e)
        {
            GetOdsRawStorageSn();
        }

        /// <summary>
        /// Looks up a scanned container. It clears the location, quantity and previous scan result
        /// first, so a failed lookup cannot leave stale data for btnAdd_Click.
        /// </summary>
        private void GetOdsRawStorageSn()
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message5"].ToString());
                    return;
                }

                if (string.IsNullOrEmpty(this.cbxMaterialCode.Text))
                {
                    MessageBox.Show(hashText["message3"].ToString());
                    return;
                }

                txtLocationCode.Text = "";
                txtNowQty.Text = "";
                scannedSnInfo = new OdsRawStorageSnModel();

                string purl = GlobalParams._Url + "bl/getOdsRawStorageSnNew" + GlobalParams._lang;

                PostJson pj = new PostJson();
                string jsonPostString = "{\"factoryCode\":\"" + GlobalParams._factoryCode +
                    "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"barcode\":\"" + this.txtBarcode.Text.Trim() + "\"}";
                string httpResult = "";
                httpResult = pj.PostData(purl, jsonPostString);
                OdsRawStorageSnDTO queryResult = new OdsRawStorageSnDTO();

                queryResult = (OdsRawStorageSnDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(httpResult, typeof(OdsRawStorageSnDTO));

                if ("1".Equals(queryResult.code))
                {
                    // The container must hold the material selected in the combo. Otherwise
                    // nothing from the scan is kept.
                    if (queryResult.data.productCode != selectedMaterial.materialCode)
                    {
                        MessageBox.Show(hashText["message15"].ToString());
                        return;
                    }
                    txtLocationCode.Text = queryResult.data.locCode;
                    // Free quantity is qty minus cpRef4. For example, qty 100 and cpRef4 30 gives
                    // 70, which also becomes the pre-filled quantity.
                    txtNowQty.Text = (Convert.ToDecimal(queryResult.data.qty) - Convert.ToDecimal(queryResult.data.cpRef4)).ToString();
                    scannedSnInfo = queryResult.data;
                    scannedSnInfo.amount = (Convert.ToDecimal(queryResult.data.qty) - Convert.ToDecimal(queryResult.data.cpRef4)).ToString();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + queryResult.msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }

            if (string.IsNullOrEmpty(this.txtLocationCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }

            if (string.IsNullOrEmpty(this.txtNowQty.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
                return;
            }

            if (!DataValidate.IsDecimalSign(this.txtNowQty.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }

            // The material may have been changed after the scan; the container must hold the
            // material selected now.
            if (scannedSnInfo.productCode != selectedMaterial.materialCode)
            {
                MessageBox.Show(hashText["message15"].ToString());
                return;
            }

            // List columns: 0 material, 1 location, 2 quantity, 3 target station, 4 the scanned
            // container's sendSpot, 5 barcode.
            decimal totalSubDbQty = 0;
            foreach (ListViewItem lvi in this.lvShow2.Items)
            {
                // All rows for the same material and target station must come from the same
                // scanned sendSpot. A scan from a different one is rejected.
                if (lvi.SubItems[4].Text != scannedSnInfo.sendSpot && lvi.SubItems[0].Text == selectedMaterial.materialCode &&
                    lvi.SubItems[3].Text == selectedMaterial.sendSpot)
                {
                    //同一物料需领取同一工位
                    MessageBox.Show(hashText["message9"].ToString());
                    return;
                }

                // Adds up the quantity already listed from this same container, so several picks
                // from one barcode cannot exceed its free amount.
                if (lvi.SubItems[5].Text == scannedSnInfo.barcode)
                {
                    totalSubDbQty = totalSubDbQty + Convert.ToDecimal(lvi.SubItems[2].Text);
                }
            }

            // The new quantity plus the earlier picks from this barcode must not exceed the free
            // amount. For example, with 70 free and 50 listed, adding 25 is refused because 75 is
            // more than 70.
            if ((Convert.ToDecimal(txtNowQty.Text.Trim()) + totalSubDbQty) > Convert.ToDecimal(scannedSnInfo.amount))
            {
                MessageBox.Show(hashText["message13"].ToString());
                return;
            }
            try
            {
                // 插入数据
                ListViewItem lvi2 = new ListViewItem(selectedMaterial.materialCode);
                lvi2.SubItems.Add(scannedSnInfo.locCode);
                lvi2.SubItems.Add(this.txtNowQty.Text.Trim());
                lvi2.SubItems.Add(selectedMaterial.sendSpot);
                lvi2.SubItems.Add(scannedSnInfo.sendSpot);
                lvi2.SubItems.Add(scannedSnInfo.barcode);
                this.lvShow2.Items.Add(lvi2);

                // The running total on screen grows by the picked quantity and mirrors the
                // fillAmount change below.
                txtTotalQty.Text = (Convert.ToDecimal(txtTotalQty.Text.Trim()) + Convert.ToDecimal(txtNowQty.Text.Trim())).ToString();

                if (selectedMaterial.wlList == null)
                {
                    selectedMaterial.wlList = new List<AppendMatMaterialModel>();
                }
                AppendMatMaterialModel amm = new AppendMatMaterialModel();
                AppendMatMaterialModel amm1 = selectedMaterial;
                // A JSON round trip gives a separate copy of the material. Setting wlCode, qty and
                // barcode on the copy therefore leaves selectedMaterial unchanged.
                string json = JsonConvert.SerializeObject(amm1);
                amm = (AppendMatMaterialModel)JsonConvert.DeserializeObject(json, typeof(AppendMatMaterialModel));

                amm.wlCode = scannedSnInfo.locCode;
                amm.qty = this.txtNowQty.Text.Trim();
                amm.barcode = scannedSnInfo.barcode;
                selectedMaterial.wlList.Add(amm);

                // fillAmount can be null when the query returns it unset. Starting from 0 lets the
                // sum below work.
                if (selectedMaterial.fillAmount == null)
                {
                    selectedMaterial.fillAmount = 0;
                }

                selectedMaterial.fillAmount = selectedMaterial.fillAmount + Convert.ToDecimal(txtNowQty.Text.Trim());
                txtNowQty.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Reverses btnAdd_Click for the first selected row. The row's quantity is removed from the
        /// on-screen total, from wlList and from fillAmount.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection slic = this.lvShow2.SelectedIndices;
            if (this.lvShow2.SelectedIndices == null || this.lvShow2.SelectedIndices.Count <= 0)
            {
                MessageBox.Show(hashText["message4"].ToString());
                return;
            }
            try
            {
                txtTotalQty.Text = (Convert.ToDecimal(txtTotalQty.Text.Trim()) - Convert.ToDecimal(this.lvShow2.Items[slic[0]].SubItems[2].Text)).ToString();

                // Entries are matched by location code and container barcode, and the first match
                // is removed.
                foreach (AppendMatMaterialModel wlm in selectedMaterial.wlList)
                {
                    if (wlm.wlCode == this.lvShow2.Items[slic[0]].SubItems[1].Text && wlm.barcode == this.lvShow2.Items[slic[0]].SubItems[5].Text)
                    {
                        selectedMaterial.wlList.Remove(wlm);
                        break;
                    }
                }

                if (selectedMaterial.fillAmount == null)
                {
                    selectedMaterial.fillAmount = 0;
                }


                selectedMaterial.fillAmount = selectedMaterial.fillAmount - Convert.ToDecimal(this.lvShow2.Items[slic[0]].SubItems[2].Text);

                this.lvShow2.Items.Remove(this.lvShow2.Items[slic[0]]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The post runs synchronously. Disabling the button blocks a second tap from
            // submitting the same picks again.
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        //保存方法
        private void Upload()
        {
            if (this.lvShow2.Items.Count <= 0)
            {
                MessageBox.Show(hashText["message10"].ToString());
                return;
            }

            if (string.IsNullOrEmpty(this.txtLoginName.Text))
            {
                MessageBox.Show(hashText["message11"].ToString());
                return;
            }

            if (string.IsNullOrEmpty(this.txtRfPwd.Text))
            {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }

            try
            {
                string purl = GlobalParams._Url + "bl/uRussia" + GlobalParams._lang;
                PostJson pj = new PostJson();

                // Only materials that have picks are sent. Each pick is given its parent's
                // fillAmount and the device login name.
                appendMatSave.dataList = new List<AppendMatMaterialModel>();
                foreach (AppendMatMaterialModel amm in materialList)
                {
                    if (amm.wlList != null && amm.wlList.Count > 0)
                    {
                        amm.@checked = true;
                        amm.loginName = GlobalParams._loginName;

                        foreach (AppendMatMaterialModel wlm in amm.wlList)
                        {
                            wlm.@checked = true;
                            wlm.loginName = GlobalParams._loginName;
                            wlm.fillAmount = amm.fillAmount;
                        }

                        appendMatSave.dataList.Add(amm);
                    }
                }

                appendMatSave.factoryCode = GlobalParams._factoryCode;
                appendMatSave.loginName = GlobalParams._loginName;
                // The password typed on this screen is sent with the payload. The login name sent
                // is the device login name.
                appendMatSave.rfPwd = this.txtRfPwd.Text;

                string jsonPostString = JsonConvert.SerializeObject(appendMatSave);
                string httpResult = "";

                httpResult = pj.PostData(purl, jsonPostString);
                CommonDTO queryResult = new CommonDTO();

                queryResult = (CommonDTO)JsonConvert.DeserializeObject(httpResult, typeof(CommonDTO));

                // On success the reserved ids are cleared before the requery. Because of this,
                // QueryMaterial does not call bl/unlock for supply that was just submitted.
                if ("1".Equals(queryResult.code))
                {
                    Clear();
                    sapSupplyIdList.Clear();
                    // false suppresses the "no data" message when the order has nothing left after
                    // submitting.
                    QueryMaterial(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + queryResult.msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void Clear()
        {
            materialList.Clear();
            selectedMaterial = new AppendMatMaterialModel();
            appendMatSave = new AppendMatSaveDTO();
            scannedSnInfo = new OdsRawStorageSnModel();

            cbxMaterialCode.Items.Clear();
            txtMaterialDesc.Text = "";
            txtRequestQty.Text = "";
            txtAppendedQty.Text = "";
            txtSendSpot.Text = "";
            txtTotalQty.Text = "";
            txtBarcode.Text = "";
            txtLocationCode.Text = "";
            txtNowQty.Text = "";
            this.lvShow2.Items.Clear();
        }

        /// <summary>
        /// type is true when the operator started the query, which is the only case that shows the
        /// empty-result message.
        /// </summary>
        private void QueryMaterial(bool type)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtPrdOrder.Text.Trim()))
                {
                    MessageBox.Show(hashText["message3"].ToString());
                    return;
                }

                // The parameters are read from txtPrdOrder before Clear, and Clear leaves that box
                // untouched.
                appendMatQuery = new AppendMatQueryParamModel();
                appendMatQuery.loginName = GlobalParams._loginName;
                appendMatQuery.factoryCode = GlobalParams._factoryCode;
                appendMatQuery.inPrdOrderList = new List<String>();
                appendMatQuery.inPrdOrderList.Add(this.txtPrdOrder.Text.Trim());

                Clear();

                // The previous reservation must be released before a new query reserves again. If
                // release fails, the ids are kept and the query is abandoned so a later attempt
                // can retry the release.
                if (sapSupplyIdList.Count > 0)
                {
                    CommonNoDataDTO urr = Unlock();
                    if (!"1".Equals(urr.code))
                    {
                        MessageBox.Show(hashText["message14"].ToString());
                        return;
                    }
                }

                sapSupplyIdList.Clear();

                string purl = GlobalParams._Url + "bl/query" + GlobalParams._lang;
                PostJson pj = new PostJson();

                string jsonPostString = JsonConvert.SerializeObject(appendMatQuery);
                string httpResult = "";
                httpResult = pj.PostData(purl, jsonPostString);
                AppendMatQueryResultDTO queryResult = new AppendMatQueryResultDTO();

                queryResult = (AppendMatQueryResultDTO)JsonConvert.DeserializeObject(httpResult, typeof(AppendMatQueryResultDTO));

                // An empty list counts as failure. BindData needs at least one item because it
                // selects index 0.
                if ("1".Equals(queryResult.code) && queryResult.list.Count > 0)
                {
                    materialList = queryResult.list;
                    foreach (AppendMatMaterialModel amm in materialList)
                    {
                        // Every returned supply id is recorded so it can be released on a requery
                        // or on close.
                        sapSupplyIdList.Add(amm.sapSupplyId);
                    }

                    BindData();
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageError2"].ToString());
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void txtLoginName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Enter)
            {
                CheckAppender();
            }
        }

        /// <summary>
        /// Looks up the entered operator. Its login name becomes operatorPass, which is cleared to
        /// empty on any failure.
        /// </summary>
        private void CheckAppender()
        {
            try
            {
                string purl = GlobalParams._Url + "auth/userinfo" + GlobalParams._lang;

                PostJson pj = new PostJson();
                string jsonPostString = "{\"loginName\":\"" + this.txtLoginName.Text.Trim() + "\"}";
                string httpResult = "";
                httpResult = pj.PostData(purl, jsonPostString);
                ReturnMatLoginNameDTO queryResult = new ReturnMatLoginNameDTO();

                queryResult = (ReturnMatLoginNameDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(httpResult, typeof(ReturnMatLoginNameDTO));

                if ("1".Equals(queryResult.code) && queryResult.list.Count > 0)
                {
                    appendMatSave.operatorPass = queryResult.list[0].loginName;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + queryResult.msg);
                    appendMatSave.operatorPass = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                appendMatSave.operatorPass = "";
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.cbxMaterialCode.Text))
            {
                MessageBox.Show(hashText["message7"].ToString());
                return;
            }
            form_append_mat_detail afm = new form_append_mat_detail(selectedMaterial.prdOrder);
            afm.ShowDialog();
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        /// <summary>
        /// Selecting a pick row makes its material current. The match is on material code and
        /// target station, because one material can appear once per station.
        /// </summary>
        private void lvShow2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection slic = this.lvShow2.SelectedIndices;
            if (this.lvShow2.SelectedIndices != null && this.lvShow2.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < materialList.Count; i++)
                {
                    if (materialList[i].materialCode == this.lvShow2.Items[slic[0]].SubItems[0].Text
                        && materialList[i].sendSpot == this.lvShow2.Items[slic[0]].SubItems[3].Text)
                    {
                        this.cbxMaterialCode.SelectedIndex = i;
                        cmbMaterialCode_SelectedIndexChanged(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Releases every id in sapSupplyIdList in one call. The result is returned even on
        /// failure, so callers decide by its code. After an exception it is an empty result object.
        /// </summary>
        private CommonNoDataDTO Unlock()
        {
            CommonNoDataDTO result = new CommonNoDataDTO();
            try
            {
                string purl = GlobalParams._Url + "bl/unlock" + GlobalParams._lang;
                PostJson pj = new PostJson();

                // The list is serialized as a JSON array and inserted as the value of
                // sapSupplyIdList.
                string sn_json = JsonConvert.SerializeObject(sapSupplyIdList);

                string jsonPostString = "{\"factoryCode\":\"" + GlobalParams._factoryCode +
                    "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"sapSupplyIdList\":" + sn_json + "}";
                string httpResult = "";

                httpResult = pj.PostData(purl, jsonPostString);

                result = (CommonNoDataDTO)JsonConvert.DeserializeObject(httpResult, typeof(CommonNoDataDTO));

                if ("1".Equals(result.code))
                {
                    return result;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + result.msg);
                    return result;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                return result;
            }
        }

        /// <summary>
        /// Closing is cancelled when the release fails, so the form stays open while its
        /// reservations are still held.
        /// </summary>
        private void form_append_mat_russia_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sapSupplyIdList.Count > 0)
            {
                CommonNoDataDTO urr = Unlock();
                if (!"1".Equals(urr.code))
                {
                    MessageBox.Show(hashText["message14"].ToString());
                    e.Cancel = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvShow2 = new System.Windows.Forms.ListView();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtNowQty = new System.Windows.Forms.TextBox();
            this.lblNowQty = new System.Windows.Forms.Label();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.lblSendSpot = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.txtSendSpot = new System.Windows.Forms.TextBox();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.txtRfPwd = new System.Windows.Forms.TextBox();
            this.lblRfPwd = new System.Windows.Forms.Label();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtPrdOrder = new System.Windows.Forms.TextBox();
            this.lblPrdOrder = new System.Windows.Forms.Label();
            this.cbxMaterialCode = new System.Windows.Forms.ComboBox();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.txtMaterialDesc = new System.Windows.Forms.TextBox();
            this.txtRequestQty = new System.Windows.Forms.TextBox();
            this.lblRequestQty = new System.Windows.Forms.Label();
            this.txtAppendedQty = new System.Windows.Forms.TextBox();
            this.lblAppendedQty = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtLocationCode = new System.Windows.Forms.TextBox();
            this.btnSearchBarcode = new System.Windows.Forms.Button();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();

            this.lvShow2.Columns.Add(this.columnHeader21);
            this.lvShow2.Columns.Add(this.columnHeader22);
            this.lvShow2.Columns.Add(this.columnHeader23);
            this.lvShow2.Columns.Add(this.columnHeader24);
            this.lvShow2.Columns.Add(this.columnHeader25);
            this.lvShow2.Columns.Add(this.columnHeader26);
            this.lvShow2.FullRowSelect = true;
            this.lvShow2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow2.Location = new System.Drawing.Point(6, 180);
            this.lvShow2.Name = "lvShow2";
            this.lvShow2.Size = new System.Drawing.Size(180, 85);
            this.lvShow2.TabIndex = 507;
            this.lvShow2.View = System.Windows.Forms.View.Details;
            this.lvShow2.SelectedIndexChanged += new System.EventHandler(this.lvShow2_SelectedIndexChanged);

            this.columnHeader21.Text = "物料编码";
            this.columnHeader21.Width = 120;

            this.columnHeader22.Text = "库位";
            this.columnHeader22.Width = 70;

            this.columnHeader23.Text = "数量";
            this.columnHeader23.Width = 70;

            this.columnHeader24.Text = "目标工位";
            this.columnHeader24.Width = 100;

            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(191, 180);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 22);
            this.btnAdd.TabIndex = 516;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);

            this.txtNowQty.Location = new System.Drawing.Point(185, 153);
            this.txtNowQty.Name = "txtNowQty";
            this.txtNowQty.Size = new System.Drawing.Size(45, 23);
            this.txtNowQty.TabIndex = 515;
            this.txtNowQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);

            this.lblNowQty.Location = new System.Drawing.Point(125, 155);
            this.lblNowQty.Name = "lblNowQty";
            this.lblNowQty.Size = new System.Drawing.Size(60, 20);
            this.lblNowQty.Text = "Now Qty";

            this.lblLocationCode.Location = new System.Drawing.Point(5, 155);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(41, 20);
            this.lblLocationCode.Text = "Loc";

            this.lblTotalQty.Location = new System.Drawing.Point(125, 105);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(60, 20);
            this.lblTotalQty.Text = "Total";

            this.lblSendSpot.Location = new System.Drawing.Point(5, 105);
            this.lblSendSpot.Name = "lblSendSpot";
            this.lblSendSpot.Size = new System.Drawing.Size(63, 20);
            this.lblSendSpot.Text = "Station";

            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(191, 208);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(43, 22);
            this.btnDelete.TabIndex = 528;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(191, 243);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(43, 22);
            this.btnConfirm.TabIndex = 529;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);

            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(191, 269);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(43, 22);
            this.btnDetail.TabIndex = 530;
            this.btnDetail.Text = "明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);

            this.txtSendSpot.BackColor = System.Drawing.SystemColors.Info;
            this.txtSendSpot.Location = new System.Drawing.Point(75, 103);
            this.txtSendSpot.Name = "txtSendSpot";
            this.txtSendSpot.ReadOnly = true;
            this.txtSendSpot.Size = new System.Drawing.Size(44, 23);
            this.txtSendSpot.TabIndex = 539;

            this.txtTotalQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalQty.Location = new System.Drawing.Point(185, 103);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new System.Drawing.Size(45, 23);
            this.txtTotalQty.TabIndex = 540;

            this.txtRfPwd.Location = new System.Drawing.Point(146, 267);
            this.txtRfPwd.Name = "txtRfPwd";
            this.txtRfPwd.PasswordChar = '*';
            this.txtRfPwd.Size = new System.Drawing.Size(40, 23);
            this.txtRfPwd.TabIndex = 561;

            this.lblRfPwd.Location = new System.Drawing.Point(111, 270);
            this.lblRfPwd.Name = "lblRfPwd";
            this.lblRfPwd.Size = new System.Drawing.Size(41, 20);
            this.lblRfPwd.Text = "口令";

            this.txtLoginName.Location = new System.Drawing.Point(62, 267);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(43, 23);
            this.txtLoginName.TabIndex = 560;
            this.txtLoginName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLoginName_KeyUp);

            this.lblLoginName.Location = new System.Drawing.Point(6, 270);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new System.Drawing.Size(50, 20);
            this.lblLoginName.Text = "退料人";

            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearch.Location = new System.Drawing.Point(191, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(39, 23);
            this.btnSearch.TabIndex = 595;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

            this.txtPrdOrder.Location = new System.Drawing.Point(75, 3);
            this.txtPrdOrder.Name = "txtPrdOrder";
            this.txtPrdOrder.Size = new System.Drawing.Size(110, 23);
            this.txtPrdOrder.TabIndex = 594;
            this.txtPrdOrder.GotFocus += new System.EventHandler(this.txtPrdOrder_GotFocus);
            this.txtPrdOrder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPrdOrder_KeyUp);

            this.lblPrdOrder.Location = new System.Drawing.Point(5, 5);
            this.lblPrdOrder.Name = "lblPrdOrder";
            this.lblPrdOrder.Size = new System.Drawing.Size(72, 20);
            this.lblPrdOrder.Text = "订单号";

            this.cbxMaterialCode.Location = new System.Drawing.Point(75, 28);
            this.cbxMaterialCode.Name = "cbxMaterialCode";
            this.cbxMaterialCode.Size = new System.Drawing.Size(155, 23);
            this.cbxMaterialCode.TabIndex = 598;
            this.cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cmbMaterialCode_SelectedIndexChanged);

            this.lblMaterialCode.Location = new System.Drawing.Point(5, 30);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialCode.Text = "物料号";

            this.lblMaterialDesc.Location = new System.Drawing.Point(5, 55);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialDesc.Text = "物料描述";

            this.txtMaterialDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialDesc.Location = new System.Drawing.Point(75, 53);
            this.txtMaterialDesc.Name = "txtMaterialDesc";
            this.txtMaterialDesc.ReadOnly = true;
            this.txtMaterialDesc.Size = new System.Drawing.Size(155, 23);
            this.txtMaterialDesc.TabIndex = 601;

            this.txtRequestQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtRequestQty.Location = new System.Drawing.Point(75, 78);
            this.txtRequestQty.Name = "txtRequestQty";
            this.txtRequestQty.ReadOnly = true;
            this.txtRequestQty.Size = new System.Drawing.Size(44, 23);
            this.txtRequestQty.TabIndex = 604;

            this.lblRequestQty.Location = new System.Drawing.Point(5, 80);
            this.lblRequestQty.Name = "lblRequestQty";
            this.lblRequestQty.Size = new System.Drawing.Size(65, 20);
            this.lblRequestQty.Text = "Request";

            this.txtAppendedQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtAppendedQty.Location = new System.Drawing.Point(185, 78);
            this.txtAppendedQty.Name = "txtAppendedQty";
            this.txtAppendedQty.ReadOnly = true;
            this.txtAppendedQty.Size = new System.Drawing.Size(45, 23);
            this.txtAppendedQty.TabIndex = 607;

            this.lblAppendedQty.Location = new System.Drawing.Point(125, 80);
            this.lblAppendedQty.Name = "lblAppendedQty";
            this.lblAppendedQty.Size = new System.Drawing.Size(71, 20);
            this.lblAppendedQty.Text = "Appended";

            this.txtBarcode.Location = new System.Drawing.Point(75, 128);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(111, 23);
            this.txtBarcode.TabIndex = 634;
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);

            this.lblBarcode.Location = new System.Drawing.Point(5, 130);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(72, 20);
            this.lblBarcode.Text = "容器码";

            this.txtLocationCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtLocationCode.Location = new System.Drawing.Point(52, 153);
            this.txtLocationCode.Name = "txtLocationCode";
            this.txtLocationCode.ReadOnly = true;
            this.txtLocationCode.Size = new System.Drawing.Size(67, 23);
            this.txtLocationCode.TabIndex = 647;

            this.btnSearchBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearchBarcode.Location = new System.Drawing.Point(191, 128);
            this.btnSearchBarcode.Name = "btnSearchBarcode";
            this.btnSearchBarcode.Size = new System.Drawing.Size(39, 23);
            this.btnSearchBarcode.TabIndex = 660;
            this.btnSearchBarcode.Text = "查询";
            this.btnSearchBarcode.Click += new System.EventHandler(this.btnSearchBarcode_Click);

            this.columnHeader25.Text = "SAP库位";
            this.columnHeader25.Width = 80;

            this.columnHeader26.Text = "容器码";
            this.columnHeader26.Width = 300;

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnSearchBarcode);
            this.Controls.Add(this.txtLocationCode);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtMaterialDesc);
            this.Controls.Add(this.txtAppendedQty);
            this.Controls.Add(this.lblAppendedQty);
            this.Controls.Add(this.txtRequestQty);
            this.Controls.Add(this.lblRequestQty);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.cbxMaterialCode);
            this.Controls.Add(this.lblMaterialCode);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtPrdOrder);
            this.Controls.Add(this.lblPrdOrder);
            this.Controls.Add(this.txtRfPwd);
            this.Controls.Add(this.lblRfPwd);
            this.Controls.Add(this.txtLoginName);
            this.Controls.Add(this.lblLoginName);
            this.Controls.Add(this.txtTotalQty);
            this.Controls.Add(this.txtSendSpot);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblTotalQty);
            this.Controls.Add(this.lblSendSpot);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtNowQty);
            this.Controls.Add(this.lblNowQty);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.lvShow2);
            this.Name = "form_append_mat_russia";
            this.Text = "补料";
            this.Load += new System.EventHandler(this.form_append_mat_russia_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.form_append_mat_russia_Closing);
            this.ResumeLayout(false);
        }
    }
}
