/*
 * Lets an operator look up the materials of a production order, add quantities for the location
 * the server reports, and submit them together. Enter in the order box or the search button fills
 * the static appendMatQuery, and QueryMaterial then clears the form, unlocks any previously held
 * sapSupplyIds and posts the query. It fills materialList and sapSupplyIdList, and BindData loads
 * the combo. Choosing a material fills the read-only boxes and calls GetLocations, which sets
 * selectedLocation; btnAdd and btnDelete keep the ListView rows, selectedMaterial.wlList and
 * fillAmount in step. Upload sends every material that has entries and, on success, requeries, and
 * closing the form unlocks the held ids first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using dravoTra.model;
using BraviLin;
using Newtonsoft.Json;
using languages;
using System.Collections;

namespace dravoTra
{
    public partial class fictitious_append_mat : Form
    {
        private string language;//当前语言版本
        /// <summary>
        /// Message table loaded in the Load handler; every MessageBox in the form looks up a key
        /// here.
        /// </summary>
        private Hashtable hashText;//所有控件名称
        /// <summary>
        /// Last reply from GetLocations; its data becomes selectedLocation only when code is "1".
        /// </summary>
        private AppendVirtualOrderAmountDTO locationList = new AppendVirtualOrderAmountDTO();//货位
        /// <summary>
        /// Points at an element of materialList, so Add and Delete change the very objects Upload
        /// later sends. It is null until the first selection, and Clear replaces it with an empty
        /// model.
        /// </summary>
        private AppendMatMaterialModel selectedMaterial = null;//选中的物料
        /// <summary>
        /// Its locationCode and sendSpot go into each new ListView row; it keeps the previous value
        /// when a lookup fails.
        /// </summary>
        private AppendMatMaterialModel selectedLocation = new AppendMatMaterialModel();//选中的库位
        /// <summary>
        /// Combo item i corresponds to element i, because BindData adds items in list order.
        /// </summary>
        private List<AppendMatMaterialModel> materialList = new List<AppendMatMaterialModel>();
        /// <summary>
        /// operatorPass is set by CheckAppender and the rest by Upload; Clear replaces the object,
        /// so a name checked before a new query or a successful submit must be checked again.
        /// </summary>
        private AppendMatSaveDTO appendMatSave = new AppendMatSaveDTO();
        /// <summary>
        /// sapSupplyId of each loaded material; while non-empty, these ids are posted to Unlock
        /// before the next query and before the form closes.
        /// </summary>
        private List<string> sapSupplyIdList = new List<string>();

        public fictitious_append_mat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载完时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fictitious_append_mat_Load(object sender, EventArgs e)
        {
            //修改分辨率自适应
            if (CommonFun.isWinCE())
            {
                AutoSize asobj = new AutoSize();
                asobj.AutoScaleControl(this);
            }

            language = MultiLanguage.GetDefaultLanguage();      //设置语言环境            
            hashText = MultiLanguage.ReadMessage(this.Name, language);//获取当前语言
            MultiLanguage.LoadLanguage(this);                 //加载语言信息
        }
        
        /// <summary>
        /// Selects the whole order number on focus so a new scan or typed value replaces it.
        /// </summary>
        private void txtPrdOrder_GotFocus(object sender, EventArgs e)
        {
            this.txtPrdOrder.Focus();
            this.txtPrdOrder.SelectAll();
        }

        /// <summary>
        /// txtPrdOrder回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrdOrder_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same checks and query as btnSearch_Click.
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (string.IsNullOrEmpty(txtPrdOrder.Text.Trim()))
                {
                    MessageBox.Show(hashText["message3"].ToString());
                    return;
                }
                else
                {
                    // A fresh query model replaces the static one; QueryMaterial serializes it as
                    // it stands, and the requery after a successful submit reuses it.
                    appendMatQuery = new AppendMatQueryParamModel();
                    appendMatQuery.loginName = GlobalParams._loginName;
                    appendMatQuery.factoryCode = GlobalParams._factoryCode;
                    appendMatQuery.inPrdOrderList = new List<string>();
                    appendMatQuery.inPrdOrderList.Add(txtPrdOrder.Text.Trim());

                    // true marks a manual query, so an empty result shows messageError2.
                    QueryMaterial(true);
                }

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPrdOrder.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
                return;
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
            // SelectedIndex is -1 after Items.Clear or when nothing is chosen; returning here
            // avoids indexing materialList with -1.
            if (cbxMaterialCode.SelectedIndex < 0)
            {
                return;
            }
            selectedMaterial = materialList[cbxMaterialCode.SelectedIndex];
            txtMaterialDesc.Text = selectedMaterial.materialDesc;
            txtRequestQty.Text = selectedMaterial.amount.ToString();
            txtAppendedQty.Text = selectedMaterial.totalFillAmount.ToString();
            txtSendSpot.Text = selectedMaterial.sendSpot;
            // fillAmount (added on this form) plus totalFillAmount (already appended); a null
            // nullable is boxed to null and Convert.ToDecimal turns it into 0. Example: fillAmount
            // null and totalFillAmount 5 give 0 + 5 = 5; after adding 3 they give 8.
            txtTotalQty.Text = (Convert.ToDecimal(selectedMaterial.fillAmount) + Convert.ToDecimal(selectedMaterial.totalFillAmount)).ToString();
            // Each selection, including the one made by BindData and by clicking a row, posts a
            // new location lookup.
            GetLocations();
        }
       
        /// <summary>
        /// Adds combo items after Clear has emptied the combo, then selects the first one; index 0
        /// needs a non-empty materialList, which QueryMaterial checks before calling. The handler
        /// is then also called directly.
        /// </summary>
        private void BindData()
        {
            foreach (AppendMatMaterialModel item in materialList)
            {
                Property pro = new Property();
                pro.Code = item.materialCode;
                // Desc joins code and send spot, e.g. code M100 and spot S1 give "M100(S1)".
                pro.Desc = item.materialCode + "(" + item.sendSpot + ")";
                cbxMaterialCode.Items.Add(pro);
            }
            cbxMaterialCode.SelectedIndex = 0;
            cmbMaterialCode_SelectedIndexChanged(null, null);
        }
        private void GetLocations()
        {
            string url = GlobalParams._Url + "bl/queryVirtualOrderAmountBl" + GlobalParams._lang;
            try
            {
                PostJson pj = new PostJson();
                // Request body built by string concatenation from the global factory and login and
                // the selected material's mrpCode, sendSpot and materialCode; it needs
                // selectedMaterial to be set.
                string data = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"mrpCode\":\"" + selectedMaterial.mrpCode + "\",\"sendSpot\":\"" + selectedMaterial.sendSpot + "\",\"materialCode\":\"" + selectedMaterial.materialCode + "\"}";
                string result = "";
                result = pj.PostData(url, data);
                locationList = new AppendVirtualOrderAmountDTO();
                locationList = (AppendVirtualOrderAmountDTO)JsonConvert.DeserializeObject(result, typeof(AppendVirtualOrderAmountDTO));

                // "1" is the success code; the box shows the spot with its amount, e.g. spot A01
                // and amount 20 give "A01(20)".
                if (locationList.code == "1")
                {
                    txtLocationCode.Text = locationList.data.sendSpot + "(" + locationList.data.amount + ")";
                    selectedLocation = locationList.data;
                }
                else
                {
                    // On failure selectedLocation and the location box keep their previous values.
                    MessageBox.Show(hashText["message13"].ToString() + ":" + locationList.msg);
                    return;
                }

            }
            catch (Exception ee)
            {
                // Any exception, including a reply that deserializes to null, ends in the same
                // generic message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// 添加物料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNowQty.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
                return;
            }
            // The box must hold text that DataValidate accepts as a decimal before the list is
            // touched.
            if (!DataValidate.IsDecimalSign(txtNowQty.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            // Columns of each row: 0 material code, 1 location code, 2 quantity, 3 material send
            // spot, 4 location send spot.
            foreach (ListViewItem item in this.lvShow2.Items)
            {
                // The same material, send spot and location listed twice is refused with message8.
                if (item.SubItems[1].Text == selectedLocation.locationCode && item.SubItems[0].Text == selectedMaterial.materialCode && item.SubItems[3].Text == selectedMaterial.sendSpot)
                {
                    MessageBox.Show(hashText["message8"].ToString());
                    return;
                }
                // The same material and send spot already listed with a different location send
                // spot is refused with message9, so one material's rows share one target spot.
                if (item.SubItems[4].Text != selectedLocation.sendSpot && item.SubItems[0].Text == selectedMaterial.materialCode && item.SubItems[3].Text == selectedMaterial.sendSpot)
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    return;
                }
            }
            //显示在界面中
            try
            {
                ListViewItem lview = new ListViewItem(selectedMaterial.materialCode);
                lview.SubItems.Add(selectedLocation.locationCode);
                lview.SubItems.Add(txtNowQty.Text.Trim());
                lview.SubItems.Add(selectedMaterial.sendSpot);
                lview.SubItems.Add(selectedLocation.sendSpot);
                this.lvShow2.Items.Add(lview);
                // Running total grows by the entered quantity, e.g. 8 + 2 gives 10.
                txtTotalQty.Text = (Convert.ToDecimal(txtTotalQty.Text.Trim()) + Convert.ToDecimal(txtNowQty.Text.Trim())).ToString();
                if (selectedMaterial.wlList == null)
                {
                    selectedMaterial.wlList = new List<AppendMatMaterialModel>();
                }
                AppendMatMaterialModel tmp = new AppendMatMaterialModel();
                AppendMatMaterialModel sourceMaterial = selectedMaterial;
                // The JSON round trip gives a separate copy of selectedMaterial; since wlList is
                // serialized too, the copy carries the entries that were in the list at that
                // moment.
                string json = JsonConvert.SerializeObject(sourceMaterial);
                tmp = (AppendMatMaterialModel)JsonConvert.DeserializeObject(json, typeof(AppendMatMaterialModel));
                // The entry records the location in wlCode and the quantity as the trimmed text.
                tmp.wlCode = selectedLocation.locationCode;
                tmp.qty = txtNowQty.Text.Trim();
                selectedMaterial.wlList.Add(tmp);
                // Adding to a null decimal? yields null, so fillAmount starts from 0 before the
                // first sum.
                if (selectedMaterial.fillAmount == null)
                {
                    selectedMaterial.fillAmount = 0;
                }
                selectedMaterial.fillAmount = selectedMaterial.fillAmount + Convert.ToDecimal(txtNowQty.Text.Trim());

                txtNowQty.Text = "";
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
                return;
            }
        }
        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected row is handled.
            ListView.SelectedIndexCollection indices = lvShow2.SelectedIndices;
            if (lvShow2.SelectedIndices == null || lvShow2.SelectedIndices.Count <= 0)
            {
                MessageBox.Show(hashText["message4"].ToString());
            }
            else
            {
                try
                {
                    // Takes the row's quantity back off the total, e.g. 10 - 2 gives 8.
                    txtTotalQty.Text = (Convert.ToDecimal(txtTotalQty.Text.Trim()) - Convert.ToDecimal( lvShow2.Items[indices[0]].SubItems[2].Text)).ToString();
                    // Removes the first wlList entry whose wlCode equals the row's location; the
                    // break is required because changing a List while enumerating it throws on the
                    // next step.
                    foreach (AppendMatMaterialModel item in selectedMaterial.wlList)
                    {
                        if (item.wlCode == lvShow2.Items[indices[0]].SubItems[1].Text)
                        {
                            selectedMaterial.wlList.Remove(item);
                            break;
                        }
                    }
                    if (selectedMaterial.fillAmount == null)
                    {
                        selectedMaterial.fillAmount = 0;
                    }
                    // fillAmount drops by the same quantity, e.g. 5 - 2 gives 3.
                    selectedMaterial.fillAmount = selectedMaterial.fillAmount.Value - Convert.ToDecimal(lvShow2.Items[indices[0]].SubItems[2].Text);
                    // The row is removed last because the lines above read its cells.
                    lvShow2.Items.Remove(lvShow2.Items[indices[0]]);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.ToString());
                    return;
                }
            }
        }
        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Disabled while Upload runs; Upload catches its own exceptions, so the button is
            // always re-enabled.
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        private void Upload()
        {
            try
            {
                // Requires at least one row, a name and a password; CheckAppender is not re-run
                // here.
                if (!(lvShow2.Items.Count > 0))
                {
                    MessageBox.Show(hashText["message10"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(txtLoginName.Text))
                {
                    MessageBox.Show(hashText["message11"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(txtRfPwd.Text))
                {
                    MessageBox.Show(hashText["message12"].ToString());
                    return;
                }
                string url = GlobalParams._Url + "bl/u/virtual" + GlobalParams._lang;
                PostJson pj = new PostJson();
                // dataList is rebuilt on each submit, so a failed submit can be retried with the
                // same rows.
                appendMatSave.dataList = new List<AppendMatMaterialModel>();
                foreach (AppendMatMaterialModel item in materialList)
                {
                    // Only materials with entries are sent; each one and its entries are marked
                    // checked and given the global login name, and every entry takes the parent's
                    // accumulated fillAmount.
                    if (item.wlList != null && item.wlList.Count >0)
                    {
                        item.@checked = true;
                        item.loginName = GlobalParams._loginName;
                        foreach (AppendMatMaterialModel item2 in item.wlList)
                        {
                            item2.@checked = true;
                            item2.loginName = GlobalParams._loginName;
                            item2.fillAmount = item.fillAmount;
                        }
                        appendMatSave.dataList.Add(item);
                    }
                }
                appendMatSave.factoryCode = GlobalParams._factoryCode;
                appendMatSave.loginName = GlobalParams._loginName;
                appendMatSave.rfPwd = txtRfPwd.Text;

                string SaveData=JsonConvert.SerializeObject(appendMatSave);
                string result = "";
                result = pj.PostData(url, SaveData);

                CommonDTO dto = new CommonDTO();
                dto = (CommonDTO)JsonConvert.DeserializeObject(result, typeof(CommonDTO));
                // On success the form is cleared and the id list emptied, so QueryMaterial skips
                // Unlock; false keeps an empty requery result silent.
                if (dto.code == "1")
                {
                    Clear();
                    sapSupplyIdList.Clear();
                    QueryMaterial(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + dto.msg);
                    return ;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Resets the material data and the boxes, but not sapSupplyIdList, selectedLocation, the
        /// location box, the login fields or the static query.
        /// </summary>
        private void Clear()
        {
            this.materialList.Clear();
            selectedMaterial = new AppendMatMaterialModel();
            appendMatSave = new AppendMatSaveDTO();

            cbxMaterialCode.Items.Clear();
            txtMaterialDesc.Text = "";
            txtRequestQty.Text = "";
            txtAppendedQty.Text = "";
            txtSendSpot.Text = "";
            txtTotalQty.Text = "";
            txtNowQty.Text = "";
            lvShow2.Items.Clear();
        }

        /// <summary>
        /// 查询物料
        /// </summary>
        private void QueryMaterial(bool type)//type为true表示手动查询
        {
            // Clearing comes first, so even a failed query leaves the form empty.
            try
            {
                Clear();
                // Held ids are unlocked before querying again; if that fails, message14 is shown,
                // the query is skipped and the ids stay in the list.
                if (sapSupplyIdList.Count > 0)
                {
                    CommonNoDataDTO remessage = Unlock();
                    if (remessage.code != "1")
                    {
                        MessageBox.Show(hashText["message14"].ToString());
                        return;
                    }              
                }
                // Reached only after a successful unlock or when nothing was held.
                sapSupplyIdList.Clear();


                string url = GlobalParams._Url + "bl/query" + GlobalParams._lang;
                PostJson pj = new PostJson();
                // Sends the static appendMatQuery, which the Enter or search handler must have
                // filled.
                string tmpjson = JsonConvert.SerializeObject(appendMatQuery);
                string result = "";
                result = pj.PostData(url, tmpjson);
                AppendMatQueryResultDTO relMessage = new AppendMatQueryResultDTO();
                relMessage = (AppendMatQueryResultDTO)JsonConvert.DeserializeObject(result, typeof(AppendMatQueryResultDTO));
                // A code other than "1" skips the list check; a "1" reply with a null list throws
                // and ends in the generic message.
                if (relMessage.code == "1" && relMessage.list.Count > 0)
                {
                    // The reply's list becomes materialList, which fixes the combo order BindData
                    // will use.
                    materialList = relMessage.list;
                    foreach (AppendMatMaterialModel item in materialList)
                    {
                        // Each loaded material's id is recorded so it can be unlocked later.
                        sapSupplyIdList.Add(item.sapSupplyId);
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
            catch (Exception ee)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 登陆人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLoginName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                CheckAppender();
            }
        }
        /// <summary>
        /// Looks the entered name up on the server; on success operatorPass takes the first
        /// returned loginName, and on failure or exception it is set to "".
        /// </summary>
        private void CheckAppender()
        {
            try
            {
                string url = GlobalParams._Url + "auth/userinfo" + GlobalParams._lang;
                PostJson pj = new PostJson();
                string strjson = "{\"loginName\":\"" + txtLoginName.Text.Trim() + "\"}";
                string result = "";
                result = pj.PostData(url, strjson);
                ReturnMatLoginNameDTO relMessage = new ReturnMatLoginNameDTO();
                relMessage = (ReturnMatLoginNameDTO)JsonConvert.DeserializeObject(result, typeof(ReturnMatLoginNameDTO));
                if (relMessage.code == "1" && relMessage.list.Count > 0)
                {
                    appendMatSave.operatorPass = relMessage.list[0].loginName;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + relMessage.msg);
                    appendMatSave.operatorPass = "";
                    return;
                }

            }
            catch (Exception ee)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                appendMatSave.operatorPass = "";
            }
        }
        /// <summary>
        /// 明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // An empty combo text means no material is loaded.
            if (string.IsNullOrEmpty(cbxMaterialCode.Text))
            {
                MessageBox.Show(hashText["message7"].ToString());
                return;
            }
            // Opens the detail dialog for the selected material's order and waits until it closes.
            form_append_mat_detail detail = new form_append_mat_detail(selectedMaterial.prdOrder);
            detail.ShowDialog();
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        private void lvShow2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indices = lvShow2.SelectedIndices;
            // Selecting a row moves the combo to the material with the same code and send spot,
            // which refreshes the boxes and asks for the location again.
            if (lvShow2.SelectedIndices != null && lvShow2.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < materialList.Count; i++)
                {
                    if (materialList[i].materialCode == lvShow2.Items[indices[0]].SubItems[0].Text && materialList[i].sendSpot == lvShow2.Items[indices[0]].SubItems[3].Text)
                    {
                        cbxMaterialCode.SelectedIndex = i;
                        cmbMaterialCode_SelectedIndexChanged(null, null);
                    }
                }
            }
            
        }

        /// <summary>
        /// Posts the held ids and returns the reply; on an exception it returns an empty DTO whose
        /// null code callers treat as failure, since it is not "1".
        /// </summary>
        private CommonNoDataDTO Unlock()//解锁
        {
            CommonNoDataDTO relMessage = new CommonNoDataDTO();
            try
            {
                string url = GlobalParams._Url + "bl/unlock" + GlobalParams._lang;
                PostJson pj = new PostJson();

                // The id list becomes a JSON array that is spliced into the hand-built body.
                string tmpjson = JsonConvert.SerializeObject(sapSupplyIdList);
                string strjson = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"sapSupplyIdList\":" + tmpjson + "}";
                string result = "";
                result = pj.PostData(url, strjson);
                relMessage = (CommonNoDataDTO)JsonConvert.DeserializeObject(result, typeof(CommonNoDataDTO));
                if (relMessage.code == "1")
                {
                    return relMessage;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + relMessage.msg);
                    return relMessage;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                return relMessage;
            }
        }

        /// <summary>
        /// If held ids cannot be unlocked, closing is cancelled so the form stays open; the user
        /// then sees Unlock's own error and message14.
        /// </summary>
        private void fictitious_append_mat_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sapSupplyIdList.Count > 0)
            {
                CommonNoDataDTO remessage = Unlock();
                if (remessage.code != "1")
                {
                    MessageBox.Show(hashText["message14"].ToString());
                    e.Cancel = true;
                }
            }
        }
    }
}
