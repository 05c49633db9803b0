/*
 * Lets the user look up the materials of one production order, split a quantity for each material
 * across storage locations, and submit those splits to the server. A search posts appendMatQuery
 * to bl/query and fills materialList and the material combo. Choosing a material shows its
 * quantities and posts to sortscan/queryWlByMatBL for its locations. Each Add puts a row in
 * lvShow2 and also records it in the selected material's wlList and fillAmount. Confirm posts
 * every material that has rows to bl/u. The sapSupplyId of every loaded material is kept so the
 * form can post bl/unlock before the next query and when it closes; a failed unlock stops the
 * query or cancels the close.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using BraviLin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using languages;
using dravoTra.model;

namespace dravoTra
{
    public partial class form_append_mat : Form
    {
        private String language;
        private Hashtable hashText;
        /// <summary>
        /// Public and static, so every instance of this form shares it. Each search rebuilds it
        /// with a single order number, and QueryMaterial serializes whatever it holds at that
        /// moment.
        /// </summary>
        public static AppendMatQueryParamModel appendMatQuery=new AppendMatQueryParamModel();
        /// <summary>
        /// The full result of the last GetLocations call. The filter box rebuilds the location
        /// combo from this list, and a combo selection is looked up here by code.
        /// </summary>
        private List<MdLocationModel> locationList = new List<MdLocationModel>();
        private MdLocationModel selectedLocation = new MdLocationModel();
        /// <summary>
        /// Kept in the same order as the items of cbxMaterialCode, because BindData adds the items
        /// in list order. cmbMaterialCode_SelectedIndexChanged and lvShow2_SelectedIndexChanged
        /// index this list by combo position.
        /// </summary>
        private List<AppendMatMaterialModel> materialList = new List<AppendMatMaterialModel>();
        /// <summary>
        /// Refers to an element of materialList, so the wlList and fillAmount edits made in Add and
        /// Delete go straight into the objects that Upload sends.
        /// </summary>
        private AppendMatMaterialModel selectedMaterial;
        /// <summary>
        /// Clear replaces this object, so an operatorPass set by CheckAppender does not survive a
        /// new query or a successful upload.
        /// </summary>
        private AppendMatSaveDTO appendMatSave = new AppendMatSaveDTO();
        /// <summary>
        /// Holds the ids from the last query. While it is not empty, Unlock must succeed before the
        /// form runs another query or closes.
        /// </summary>
        private List<string> sapSupplyIdList = new List<string>();
        public form_append_mat()
        {
            InitializeComponent();
        }

        private void form_append_mat_Load(object sender, EventArgs e)
        {
            //窗体自动缩放
            if (CommonFun.isWinCE())
            {
                AutoSize asc = new AutoSize();
                asc.AutoScaleControl(this);
            }
            //多语言
            language = MultiLanguage.GetDefaultLanguage();
            // hashText provides the text of every MessageBox in this form, looked up by key for
            // the current language.
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
        }
        private void txtPrdOrder_GotFocus(object sender, EventArgs e)
        {
            this.txtPrdOrder.Focus();
            // Selecting the whole text lets the next typed or scanned order number replace the
            // previous one.
            this.txtPrdOrder.SelectAll();
        }
        private void txtPrdOrder_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (string.IsNullOrEmpty(txtPrdOrder.Text.Trim()))
                {
                    MessageBox.Show(hashText["message3"].ToString()); //请输入订单号!
                }
                else
                {
                    // A fresh query object is built each time, so its order list only ever holds
                    // the single number just entered. btnSearch_Click builds it the same way.
                    appendMatQuery = new AppendMatQueryParamModel();
                    appendMatQuery.loginName = GlobalParams._loginName;
                    appendMatQuery.factoryCode = GlobalParams._factoryCode;
                    appendMatQuery.inPrdOrderList = new List<string>();
                    appendMatQuery.inPrdOrderList.Add(txtPrdOrder.Text.Trim());
                    QueryMaterial(true);
                }
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPrdOrder.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString()); //请输入订单号!
            }
            else
            {
                appendMatQuery = new AppendMatQueryParamModel();
                appendMatQuery.loginName = GlobalParams._loginName;
                appendMatQuery.factoryCode = GlobalParams._factoryCode;
                appendMatQuery.inPrdOrderList = new List<string>();
                appendMatQuery.inPrdOrderList.Add(txtPrdOrder.Text.Trim());
                QueryMaterial(true);
            }
        }
        private void cmbMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the combo's items can leave SelectedIndex at -1; without this check the
            // list lookup below would fail.
            if (cbxMaterialCode.SelectedIndex < 0)
            {
                return;
            }
            // Works only because materialList and the combo items are in the same order.
            selectedMaterial = materialList[cbxMaterialCode.SelectedIndex];
            this.txtMaterialDesc.Text = selectedMaterial.materialDesc;
            this.txtRequestQty.Text = selectedMaterial.amount.ToString();
            this.txtAppendedQty.Text = selectedMaterial.totalFillAmount.ToString();
            this.txtSendSpot.Text = selectedMaterial.sendSpot;
            // Total is the quantity added in this session plus the quantity already appended.
            // Convert.ToDecimal turns a null object into 0. Example: fillAmount 2 and
            // totalFillAmount 5 show 7.
            txtTotalQty.Text = (Convert.ToDecimal(selectedMaterial.fillAmount) + Convert.ToDecimal(selectedMaterial.totalFillAmount)).ToString();
            // Every change of material replaces locationList and the location combo with that
            // material's locations.
            GetLocations();
        }

        private void BindData()
        {
            foreach (AppendMatMaterialModel obj in materialList)
            {
                Property p = new Property();
                p.Code = obj.materialCode;
                // The station is part of the label because the same material code can come back
                // once per station, and rows are matched on both values.
                p.Desc = obj.materialCode + "(" + obj.sendSpot + ")";
                cbxMaterialCode.Items.Add(p);
            }
            // Callers invoke this only after QueryMaterial has seen a non-empty list, so index 0
            // exists.
            cbxMaterialCode.SelectedIndex = 0;
            // Called directly so the description, quantities and locations of the first material
            // are filled in.
            cmbMaterialCode_SelectedIndexChanged(null,null);
        }
        private void GetLocations()
        {
            string uriString = GlobalParams._Url + "sortscan/queryWlByMatBL" + GlobalParams._lang;
            try
            {
                PostJson pjson = new PostJson();
                // The JSON is built by hand. sendSpot is sent as null, and the work area is taken
                // from the global parameters.
                string p = "{\"factoryCode\":\"" + GlobalParams._factoryCode
                        + "\",\"loginName\":\"" + GlobalParams._loginName
                        + "\",\"sendSpot\":null"
                        + ",\"workArea\":\"" + GlobalParams._workareaCode
                        + "\",\"materialCode\":\"" + selectedMaterial.materialCode
                        + "\"}";
                string resJson = ""; //返回的json
                resJson = pjson.PostData(uriString, p);
                
                locationList = new List<MdLocationModel>();
                locationList = (List<MdLocationModel>)JsonConvert.DeserializeObject(resJson, typeof(List<MdLocationModel>));

                // The old locations are removed before the new list is shown, even when the new
                // list is empty.
                this.cbxLocationCode.Items.Clear();
                if (locationList.Count > 0)
                {
                    foreach (MdLocationModel obj in locationList)
                    {
                        Property item = new Property();
                        item.Code = obj.locationCode;
                        item.Desc = obj.locationCode + "(" + obj.sendSpot + ")(" + obj.amount + ")";
                        cbxLocationCode.Items.Add(item);
                    }
                    // Setting the index raises cbxLocationCode_SelectedIndexChanged, which sets
                    // selectedLocation and moves focus to the quantity box.
                    cbxLocationCode.SelectedIndex = 0;
                }
                else
                {
                    // When there are no locations the combo stays empty, and btnAdd then rejects
                    // the row because the location text is empty.
                    MessageBox.Show(hashText["message13"].ToString() + ":" + selectedMaterial.materialCode); //物料无可用库位
                }
            }
            catch (Exception)
            {
                // A failed request or a failed parse of the response both end up here.
                MessageBox.Show(hashText["messageerror1"].ToString()); //"获取库位失败！"
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString()); //'请选择库位！'
            }
            else if (string.IsNullOrEmpty(txtNowQty.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString()); //'请输入数量！'
            }
            else if (!DataValidate.IsDecimalSign(txtNowQty.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString()); //'请输入正确的数量！'
            }
            else
            {
                // A row is rejected when the same material, station and location are already
                // listed. It is also rejected when another row for the same material and station
                // has a different target station. Example: material M at station S is listed from
                // a location whose station is T1; adding M/S from a location whose station is T2
                // is refused.
                foreach (ListViewItem item in lvShow2.Items)
                {
                    if (item.SubItems[1].Text == selectedLocation.locationCode && item.SubItems[0].Text == selectedMaterial.materialCode && item.SubItems[3].Text == selectedMaterial.sendSpot)
                    {
                        MessageBox.Show(hashText["message8"].ToString()); //'明细中存在相同物料和库位！'
                        return;
                    }
                    if (item.SubItems[4].Text != selectedLocation.sendSpot && item.SubItems[0].Text == selectedMaterial.materialCode && item.SubItems[3].Text == selectedMaterial.sendSpot)
                    {
                        MessageBox.Show(hashText["message9"].ToString()); //'该物料库位存在不同的目标工位！'
                        return;
                    }
                }
                try
                {
                    // The columns are material, location, quantity, material station and location
                    // station. Only four headers exist, so the fifth value is not shown but is
                    // still compared above.
                    ListViewItem it = new ListViewItem(selectedMaterial.materialCode);
                    it.SubItems.Add(selectedLocation.locationCode);
                    it.SubItems.Add(txtNowQty.Text.Trim());
                    it.SubItems.Add(selectedMaterial.sendSpot);
                    it.SubItems.Add(selectedLocation.sendSpot);
                    lvShow2.Items.Add(it);
                    // Keeps the Total box equal to totalFillAmount plus fillAmount. Example: a
                    // total of 7 and a new quantity of 3 give 10.
                    this.txtTotalQty.Text = (Convert.ToDecimal(txtTotalQty.Text.Trim()) + Convert.ToDecimal(txtNowQty.Text.Trim())).ToString();
                    if (selectedMaterial.wlList == null)
                    {
                        selectedMaterial.wlList = new List<AppendMatMaterialModel>();
                    }
                    AppendMatMaterialModel obj = new AppendMatMaterialModel();
                    AppendMatMaterialModel temp = selectedMaterial;
                    // Serializing and then deserializing gives a separate copy of the material, so
                    // setting wlCode and qty below changes only the copy.
                    string jsonStr = JsonConvert.SerializeObject(temp);
                    obj = (AppendMatMaterialModel)JsonConvert.DeserializeObject(jsonStr, typeof(AppendMatMaterialModel));
                    obj.wlCode = selectedLocation.locationCode;
                    obj.qty = txtNowQty.Text.Trim();
                    selectedMaterial.wlList.Add(obj);
                    if (selectedMaterial.fillAmount == null)
                    {
                        selectedMaterial.fillAmount = 0;
                    }
                    // fillAmount adds up every quantity added for this material. Upload later
                    // copies this sum to each location row.
                    selectedMaterial.fillAmount = selectedMaterial.fillAmount + Convert.ToDecimal(txtNowQty.Text.Trim());
                    txtNowQty.Text = "";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection index = this.lvShow2.SelectedIndices;
            if (this.lvShow2.SelectedIndices == null || this.lvShow2.SelectedIndices.Count <= 0)
            {
                MessageBox.Show(hashText["message4"].ToString()); //'请选择要删除的明细行！'
            }
            else
            {
                try
                {
                    // Only the first selected row is handled. Its quantity is taken back off the
                    // Total box.
                    this.txtTotalQty.Text = (Convert.ToDecimal(txtTotalQty.Text.Trim()) - Convert.ToDecimal(lvShow2.Items[index[0]].SubItems[2].Text)).ToString();
                    // Selecting a row already made that row's material the selectedMaterial, so
                    // the search runs over the right wlList. The break is needed because changing
                    // a list while a foreach walks it would throw on the next step.
                    foreach (AppendMatMaterialModel m in selectedMaterial.wlList)
                    {
                        if (m.wlCode == lvShow2.Items[index[0]].SubItems[1].Text)
                        {
                            selectedMaterial.wlList.Remove(m);
                            break;
                        }
                    }
                    if (selectedMaterial.fillAmount == null)
                    {
                        selectedMaterial.fillAmount = 0;
                    }
                    // Undoes what btnAdd added to fillAmount, so fillAmount keeps matching the
                    // rows that remain.
                    selectedMaterial.fillAmount = selectedMaterial.fillAmount - Convert.ToDecimal(lvShow2.Items[index[0]].SubItems[2].Text);
                    lvShow2.Items.Remove(lvShow2.Items[index[0]]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the synchronous upload runs, so a second tap cannot
            // send the same data twice.
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }
        private void Upload()
        {
            try
            {
                if (lvShow2.Items.Count <= 0)
                {
                    MessageBox.Show(hashText["message10"].ToString()); //'请先添加明细！'
                    return;
                }
                if (string.IsNullOrEmpty(this.txtLoginName.Text))
                {
                    MessageBox.Show(hashText["message11"].ToString()); //'请输入退料人！'
                    return;
                }
                if (string.IsNullOrEmpty(this.txtRfPwd.Text))
                {
                    MessageBox.Show(hashText["message12"].ToString()); //'请输入退料口令！'
                    return;
                }
                string uriString = GlobalParams._Url + "bl/u" + GlobalParams._lang;
                PostJson pjson = new PostJson();
                // The list is built again on each attempt, so a retry after a failure sends no
                // materials twice.
                appendMatSave.dataList = new List<AppendMatMaterialModel>();
                foreach (AppendMatMaterialModel traceOut in materialList)
                {
                    // Only materials that have at least one location row are sent. Each one is
                    // marked checked and carries its rows in wlList.
                    if (traceOut.wlList != null && traceOut.wlList.Count > 0)
                    {
                        traceOut.@checked = true;
                        traceOut.loginName = GlobalParams._loginName;
                        foreach (AppendMatMaterialModel m in traceOut.wlList)
                        {
                            m.@checked = true;
                            m.loginName = GlobalParams._loginName;
                            // Each location row gets the material's total fillAmount, not its own
                            // qty.
                            m.fillAmount = traceOut.fillAmount;
                        }
                        appendMatSave.dataList.Add(traceOut);
                    }
                }
                appendMatSave.factoryCode = GlobalParams._factoryCode;
                appendMatSave.loginName = GlobalParams._loginName;
                appendMatSave.rfPwd = txtRfPwd.Text;
                // The request also carries operatorPass if CheckAppender set it earlier.
                string p = JsonConvert.SerializeObject(appendMatSave);
                string resJson = ""; //返回的json
                resJson = pjson.PostData(uriString, p);
                CommonDTO objJson = new CommonDTO();
                objJson = (CommonDTO)JsonConvert.DeserializeObject(resJson, typeof(CommonDTO));
                // The ids are cleared before the new query, so QueryMaterial does not call unlock
                // after a successful submit. Passing false means an empty result shows no message.
                if (objJson.code == "1")
                {
                    Clear();
                    sapSupplyIdList.Clear();
                    QueryMaterial(false);
                }
                else
                {
                    // On failure the rows and the material state are kept, so the user can correct
                    // the input and submit again.
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + objJson.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        private void Clear()
        {
            materialList.Clear();
            selectedMaterial = new AppendMatMaterialModel();
            appendMatSave = new AppendMatSaveDTO();
            this.cbxMaterialCode.Items.Clear();
            this.txtMaterialDesc.Text = "";
            this.txtRequestQty.Text = "";
            this.txtAppendedQty.Text = "";
            this.txtSendSpot.Text = "";
            this.txtTotalQty.Text = "";
            this.txtNowQty.Text = "";
            lvShow2.Items.Clear();
        }
        /// <summary>
        /// type is true for searches the user starts, which show a message when nothing is found.
        /// After an upload it is false, so an empty result is silent.
        /// </summary>
        private void QueryMaterial(bool type)
        {
            try
            {
                // The screen is cleared before the unlock attempt, so the form is empty even when
                // the unlock fails and the query stops.
                Clear();
                if (sapSupplyIdList.Count > 0)
                {
                    // Materials from the previous query are released first. A failed release stops
                    // the new query, and the old ids stay in the list for the next try.
                    CommonNoDataDTO commonResult = Unlock();
                    if (commonResult.code != "1")
                    {
                        MessageBox.Show(hashText["message14"].ToString()); //"释放物料失败！"
                        return;
                    }
                }
                sapSupplyIdList.Clear();
                string uriString = GlobalParams._Url + "bl/query" + GlobalParams._lang;
                PostJson pjson = new PostJson();
                string p = JsonConvert.SerializeObject(appendMatQuery);
                string resJson = ""; //返回的json
                resJson = pjson.PostData(uriString, p);
                AppendMatQueryResultDTO result = new AppendMatQueryResultDTO();
                result = (AppendMatQueryResultDTO)JsonConvert.DeserializeObject(resJson, typeof(AppendMatQueryResultDTO));
                // A result counts as found only when code is "1" and the list has at least one
                // entry.
                if (result.code == "1" && result.list.Count > 0)
                {
                    materialList = result.list;
                    foreach (AppendMatMaterialModel obj in materialList)
                    {
                        // Every returned material adds its id, so these are exactly the ids that
                        // Unlock releases later.
                        sapSupplyIdList.Add(obj.sapSupplyId);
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
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        private void txtLoginName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                CheckAppender();
            }
        }
        private void CheckAppender()
        {
            //验证退料人,验证通过,将退料人#存入appendMatSave.operatorPass中
            try
            {
                string uriString = GlobalParams._Url + "auth/userinfo" + GlobalParams._lang;
                PostJson pjson = new PostJson();
                string p = "{\"loginName\":\"" + txtLoginName.Text.Trim() + "\"}";
                string resJson = ""; //返回的json
                resJson = pjson.PostData(uriString, p);
                ReturnMatLoginNameDTO obj = new ReturnMatLoginNameDTO();
                obj = (ReturnMatLoginNameDTO)JsonConvert.DeserializeObject(resJson, typeof(ReturnMatLoginNameDTO));
                if (obj.code == "1" && obj.list.Count > 0)
                {
                    // The login name returned by the server, not the typed text, is stored as
                    // operatorPass.
                    appendMatSave.operatorPass = obj.list[0].loginName;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + obj.msg);
                    // On failure operatorPass is reset, so an earlier successful check does not
                    // remain in effect.
                    appendMatSave.operatorPass = "";
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                appendMatSave.operatorPass = "";
            }
        }
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbxMaterialCode.Text)) {
                MessageBox.Show(hashText["message7"].ToString());  //请选择物料
            } else
            {
                // The dialog is modal and receives the selected material's order number.
                form_append_mat_detail appendDetailForm = new form_append_mat_detail(selectedMaterial.prdOrder);
                appendDetailForm.ShowDialog();
            }
        }

        /// <summary>
        /// Finds the chosen location in locationList by its code, since the filter box can leave the
        /// combo with only some of the locations.
        /// </summary>
        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text is checked because rebuilding the items from the filter box can raise this
            // event with nothing selected.
            if (!string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                selectedLocation = locationList.Find(l => l.locationCode == ((Property)cbxLocationCode.SelectedItem).Code);
            }
            //自动查询的label隐藏
            lblQueryLoc.Visible = false;
            // The filter box is hidden once a location has been chosen, and focus moves on to the
            // quantity.
            txtQueryLoc.Visible = false;
            //焦点
            txtNowQty.Focus();
        }
        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        private void lvShow2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection index = this.lvShow2.SelectedIndices;
            if (this.lvShow2.SelectedIndices != null && this.lvShow2.SelectedIndices.Count > 0)
            {
                // Every material with the row's code and station is selected in the combo. The
                // handler reloads its fields and locations and makes it selectedMaterial, which
                // btnDelete then uses.
                for (int i = 0; i < materialList.Count; i++)
                {
                    if (materialList[i].materialCode == lvShow2.Items[index[0]].SubItems[0].Text && materialList[i].sendSpot == lvShow2.Items[index[0]].SubItems[3].Text)
                    {
                        cbxMaterialCode.SelectedIndex = i;
                        cmbMaterialCode_SelectedIndexChanged(null, null);
                    }
                }
            }
        }
        #region 自动查询库位

        private void cbxLocationCode_GotFocus(object sender, EventArgs e)
        {
            // The filter box appears only while the location combo has focus.
            lblQueryLoc.Visible = true;
            txtQueryLoc.Visible = true;
        }

        private void cbxLocationCode_LostFocus(object sender, EventArgs e)
        {
            // The filter stays visible when focus has moved into the filter box itself, so the
            // user can type in it.
            if (!txtQueryLoc.Focused)
            {
                lblQueryLoc.Visible = false;
                txtQueryLoc.Visible = false;
            }
        }

        private void txtQueryLoc_TextChanged(object sender, EventArgs e)
        {
            // The combo is rebuilt from the full locationList by substring match, and no item is
            // selected afterwards. Empty text matches every location. Example: "A1" matches both
            // A10 and BA1.
            cbxLocationCode.Items.Clear();
            foreach (MdLocationModel obj in locationList)
            {
                if (obj.locationCode.Contains(txtQueryLoc.Text.Trim()))
                {
                    Property p = new Property();
                    p.Code = obj.locationCode;
                    p.Desc = obj.locationCode + "(" + obj.sendSpot + ")(" + obj.amount + ")";
                    cbxLocationCode.Items.Add(p);
                }
            }
        }

        private void txtQueryLoc_LostFocus(object sender, EventArgs e)
        {
            lblQueryLoc.Visible = false;
            txtQueryLoc.Visible = false;
        }
        #endregion

        private CommonNoDataDTO Unlock()
        {
            CommonNoDataDTO objJson = new CommonNoDataDTO();
            try
            {
                string uriString = GlobalParams._Url + "bl/unlock" + GlobalParams._lang;
                PostJson pjson = new PostJson();
                // The ids are serialized as a JSON array and placed in the hand-built request.
                string ids = JsonConvert.SerializeObject(sapSupplyIdList);
                string p = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\""
                        + ",\"loginName\":\"" + GlobalParams._loginName + "\""
                        + ",\"sapSupplyIdList\":" + ids
                        + "}";
                string resJson = ""; //返回的json
                resJson = pjson.PostData(uriString, p);
                // Callers treat any code other than "1" as a failed release. The server's message
                // is shown here before the result is returned.
                objJson = (CommonNoDataDTO)JsonConvert.DeserializeObject(resJson, typeof(CommonNoDataDTO));
                if (objJson.code != "1")
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + objJson.msg);
                    return objJson;
                }
                return objJson;
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                // After an exception the caller receives the DTO that was created at the start,
                // not a server reply.
                return objJson;
            }
        }

        private void form_append_mat_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sapSupplyIdList.Count > 0)
            {
                CommonNoDataDTO commonResult = Unlock();
                if (commonResult.code != "1")
                {
                    MessageBox.Show(hashText["message14"].ToString()); //"释放物料失败！"
                    // Cancelling the close keeps the form open, so the ids stay listed and can be
                    // released on a later attempt.
                    e.Cancel = true;
                }
            }
        }
    }
}
