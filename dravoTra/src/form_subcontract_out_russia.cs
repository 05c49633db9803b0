/*
 * A Windows Forms screen for shipping a purchase order's materials out by container. The user
 * queries a PO number, the server returns its materials, one is picked in the combo box, and a
 * container barcode is looked up to get its location and remaining quantity. Each Add puts a row
 * in lvShow and a matching record in subcontractOut, and Confirm posts all records at once. The
 * order is query PO, select material, scan barcode, add, confirm. A successful upload silently
 * re-queries the order, which clears every pending row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using languages;
using dravoTra.model;
using Newtonsoft.Json;

namespace dravoTra
{
    public partial class form_subcontract_out_russia : Form
    {
        /// <summary>
        /// Language code read in Load and used to pick the message table.
        /// </summary>
        private string language;
        /// <summary>
        /// Message strings keyed "message1", "messageerror1" and so on, filled in Load; every
        /// MessageBox in the form reads from it.
        /// </summary>
        private System.Collections.Hashtable hashText;
        private List<MdLocationModel> locationList = new List<MdLocationModel>();
        private MdLocationModel selectedLocation = new MdLocationModel();
        /// <summary>
        /// Replaced by each successful order query. Its order matches the combo items because
        /// BindMaterial adds them in list order, so a combo index can be used directly as a list
        /// index.
        /// </summary>
        private List<SubcontractOutMaterial> materialList = new List<SubcontractOutMaterial>();
        /// <summary>
        /// After a combo selection this references an element of materialList, so changing its
        /// outAmount also changes that list entry.
        /// </summary>
        private SubcontractOutMaterial selectedMaterial = new SubcontractOutMaterial();
        /// <summary>
        /// Pending upload records, one per lvShow row and in the same order; btnDelete_Click
        /// removes from both by the same index, so the two must stay aligned.
        /// </summary>
        private List<SubcontractOutModel> subcontractOut = new List<SubcontractOutModel>();
        /// <summary>
        /// Data for the last container looked up; amount is overwritten with the computed remaining
        /// quantity. It is reset before every lookup and by Clear.
        /// </summary>
        private OdsRawStorageSnModel scannedSnInfo = new OdsRawStorageSnModel();
        public form_subcontract_out_russia()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Scales controls on WinCE, loads the texts for the current language, then calls Clear so
        /// the form starts empty with focus on the PO box.
        /// </summary>
        private void form_subcontract_out_russia_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize _as = new AutoSize();
                _as.AutoScaleControl(this);
            }
            language = MultiLanguage.GetDefaultLanguage();
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
            Clear();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cbxMaterialCode.Text.Trim() == "")
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            if (String.IsNullOrEmpty(txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }
            // A barcode in the text box is not enough; the lookup must have succeeded, because
            // scannedSnInfo is only filled on a successful response.
            if (String.IsNullOrEmpty(scannedSnInfo.barcode))
            {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }
            if (txtLocationCode.Text.Trim()=="")
            {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }
            if (txtAmount.Text.Trim() == "")
            {
                MessageBox.Show(hashText["message3"].ToString());
                return;
            }
            if (!DataValidate.IsDecimalSign(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());
                return;
            }
            // Over-delivery asks rather than refuses. For example, with request 100 and cumulative
            // 90, entering 15 gives 105 > 100, so the user must press OK to continue.
            if (Convert.ToDecimal(lblReceiptAmount.Text) + Convert.ToDecimal(txtAmount.Text) > Convert.ToDecimal(lblRequestAmount.Text))
            {
                if (MessageBox.Show(hashText["message5"].ToString(), hashText["message10"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    return;
                }
            }
            // tempValue totals the quantities already added from this container. The same pass
            // rejects the add if a row for this material has a different SAP location than the
            // scanned container.
            decimal tempValue = 0;
            foreach (ListViewItem lv in lvShow.Items)
            {
                if ((lv.SubItems[4].Text) == scannedSnInfo.barcode)
                {
                    tempValue = tempValue + Convert.ToDecimal((lv.SubItems[2].Text));
                }
                if (lv.SubItems[3].Text != scannedSnInfo.sendSpot)
                {
                    //sap库位不相同无法出库
                    if ((lv.SubItems[0].Text) == selectedMaterial.materialCode)
                    {
                        MessageBox.Show(hashText["message9"].ToString());
                        return;
                    }
                }
            }
            // Caps the total taken from one container. With remaining 20 and 12 already added,
            // entering 10 gives 22 > 20 and is rejected.
            if (Convert.ToDecimal(txtAmount.Text.Trim()) + tempValue > Convert.ToDecimal(scannedSnInfo.amount))
            {
                MessageBox.Show(hashText["message14"].ToString());
                return;
            }

            try
            {
                // Subitem order is material, location, quantity, SAP location, container code,
                // matching the lvShow headers; indices 0, 2, 3 and 4 are read back elsewhere.
                ListViewItem lvi = new ListViewItem(selectedMaterial.materialCode);
                lvi.SubItems.Add(scannedSnInfo.locCode);
                lvi.SubItems.Add(txtAmount.Text.Trim());
                lvi.SubItems.Add(scannedSnInfo.sendSpot);
                lvi.SubItems.Add(scannedSnInfo.barcode);
                lvShow.Items.Add(lvi);
                // Updates both the visible cumulative and the material's outAmount, so switching
                // away and back in the combo still shows the new total.
                lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();
                selectedMaterial.outAmount = selectedMaterial.outAmount + Convert.ToDecimal(txtAmount.Text.Trim());
                SubcontractOutModel subcontractOutModel = new SubcontractOutModel();
                subcontractOutModel.barCode = scannedSnInfo.barcode;
                subcontractOutModel.poNo = txtPONo.Text.Trim();
           
                subcontractOutModel.materialCode = selectedMaterial.materialCode;
                subcontractOutModel.loginName = GlobalParams._loginName;
                subcontractOutModel.factoryCode = GlobalParams._factoryCode;
                subcontractOutModel.wlCode = scannedSnInfo.locCode;
                subcontractOutModel.nowAmount = txtAmount.Text.Trim();
                subcontractOut.Add(subcontractOutModel);
                // Only the quantity is cleared; the scanned container stays, so more can be added
                // from it up to its remaining amount.
                txtAmount.Text = "";
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }


        }

        /// <summary>
        /// The button is disabled while Upload runs and re-enabled whatever the result, since
        /// Upload catches its own exceptions.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        /// <summary>
        /// Undoes btnAdd_Click for the first selected row. It subtracts from the visible cumulative
        /// only if the row's material is the one shown, subtracts from every materialList entry
        /// with that code, and removes the upload record and the row at the same index.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection index = this.lvShow.SelectedIndices;
            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                if (selectedMaterial.materialCode == lvShow.Items[index[0]].SubItems[0].Text)
                {
                    lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) - Convert.ToDecimal(lvShow.Items[index[0]].SubItems[2].Text)).ToString();
                }
                foreach (SubcontractOutMaterial item in materialList)
                {
                    if (item.materialCode == (lvShow.Items[index[0]].SubItems[0].Text))
                    {
                        item.outAmount = item.outAmount - Convert.ToDecimal(lvShow.Items[index[0]].SubItems[2].Text);
                    }
                }
                subcontractOut.Remove(subcontractOut[index[0]]);
                lvShow.Items.Remove(lvShow.Items[index[0]]);
            }
        }

        private void txtPONo_GotFocus(object sender, EventArgs e)
        {
            txtPONo.SelectAll();
        }

        /// <summary>
        /// Enter with a non-empty PO number runs the query with error messages shown.
        /// </summary>
        private void txtPONo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter && !String.IsNullOrEmpty(txtPONo.Text.Trim()))
            {
                GetDNInfo(true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPONo.Text.Trim()))
            {
                MessageBox.Show(hashText["message6"].ToString());
                return;
            }
            GetDNInfo(true);

        }
        /// <summary>
        /// type controls whether a failed query shows a message; Upload passes false so a refresh
        /// after submitting stays silent. Clear runs first, so pending rows and the scanned
        /// container are discarded even if the query then fails.
        /// </summary>
        private void GetDNInfo(bool type)
        {
            try
            {
                Clear();
                string Url = GlobalParams._Url + "material/outsourcing/queryOrder" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                string postData, result = "";
                postData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"poNo\":\"" + txtPONo.Text.Trim() + "\"}";
                result = "";
                result = postJson.PostData(Url, postData);
                SubcontractOutQueryDTO dtos = new SubcontractOutQueryDTO();
                dtos = (SubcontractOutQueryDTO)JsonConvert.DeserializeObject(result, typeof(SubcontractOutQueryDTO));
                // Needs code "1" and at least one material. A null data list throws, and the catch
                // below shows the general error message.
                if (dtos.code == "1" && dtos.data.Count > 0)
                {
                    materialList = dtos.data;
                    BindMaterial();
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + dtos.msg);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Each material code is used as both Code and Desc of the combo item. Setting
        /// SelectedIndex to 0 fires cbxMaterialCode_SelectedIndexChanged, which fills the labels
        /// for the first material.
        /// </summary>
        private void BindMaterial()
        {
            cbxMaterialCode.Items.Clear();
            if (materialList != null && materialList.Count > 0)
            {
                foreach (SubcontractOutMaterial model in materialList)
                {
                    Property dics = new Property();
                    dics.Code = model.materialCode;
                    dics.Desc = model.materialCode;
                    cbxMaterialCode.Items.Add(dics);
                }
            }
            cbxMaterialCode.SelectedIndex = 0;
        }

        /// <summary>
        /// Serializes the whole subcontractOut list as one JSON array. On code "1" the order is
        /// re-queried so amounts come from the server and pending rows are cleared. On failure the
        /// rows stay so the user can submit again.
        /// </summary>
        private void Upload()
        {
            try
            {
                string Url = GlobalParams._Url + "material/outsourcing/materialComplete/russia" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                string postData = JsonConvert.SerializeObject(subcontractOut);
                string result = "";
                result = postJson.PostData(Url, postData);
                ProductFinishedDTO _Result = new ProductFinishedDTO();
                _Result = (ProductFinishedDTO)JsonConvert.DeserializeObject(result, typeof(ProductFinishedDTO));
                if (_Result.code == "1")
                {
                    GetDNInfo(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() );
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// txtBarcode, txtAmount and scannedSnInfo are reset here, so a previously scanned
        /// container must be scanned again after a new order query.
        /// </summary>
        private void Clear()
        {
            // materialList and selectedMaterial are not reset here; only the combo items, labels,
            // inputs, rows and pending records are.
            cbxMaterialCode.Items.Clear();
            cbxMaterialCode.Text = "";
            lblMaterialDesc.Text = "";
            lblRequestAmount.Text = "";
            lblReceiptAmount.Text = "";
            txtLocationCode.Text = "";
            txtBarcode.Text = "";
            txtAmount.Text = "";
            scannedSnInfo = new OdsRawStorageSnModel();
            lvShow.Items.Clear();
            subcontractOut.Clear();
            txtPONo.SelectAll();
            txtPONo.Focus();
        }

        private void cbxMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (materialList != null && materialList.Count > 0)
            {
                // Relies on the combo and materialList having the same order. A null outAmount is
                // shown as "0".
                selectedMaterial = materialList[cbxMaterialCode.SelectedIndex];
                lblRequestAmount.Text = selectedMaterial.orderAmount.ToString();
                lblReceiptAmount.Text = selectedMaterial.outAmount == null? "0" : selectedMaterial.outAmount.ToString();
                lblMaterialDesc.Text = selectedMaterial.materialDesc;
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPONo.Text.Trim()))
            {
                MessageBox.Show(hashText["message6"].ToString());
                return;
            }
            // Opens the detail form modally for the PO number currently typed, even if it has not
            // been queried.
            form_subcontract_out_detail form_Subcontract_Out_Detail = new form_subcontract_out_detail(txtPONo.Text.Trim());
            form_Subcontract_Out_Detail.ShowDialog();
        }
          private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a row switches the combo to that row's material. The handler is called
            // explicitly because SelectedIndexChanged does not fire when the index is unchanged.
            // If codes repeat, the last match wins.
            ListView.SelectedIndexCollection index = this.lvShow.SelectedIndices;
            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < materialList.Count; i++)
                {
                    if (materialList[i].materialCode == (lvShow.Items[index[0]].SubItems[0].Text))
                    {
                        cbxMaterialCode.SelectedIndex = i;
                        cbxMaterialCode_SelectedIndexChanged(null, null);
                    }
                }
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Closes without uploading, so rows not yet confirmed are lost.
            Close();
        }
        // 关单 Finish which this DN

        private void CloseOrder()
        {
            // Posts a close request for the typed PO; on success the form is cleared and focus
            // returns to the PO box.
            try
            {
                string Url = GlobalParams._Url + "material/outsourcing/close" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                string postData, result = "";
                postData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"poNo\":\"" + txtPONo.Text.Trim() + "\"}";
                result = "";
                result = postJson.PostData(Url, postData);
                CommonNoDataDTO dtos = new CommonNoDataDTO();
                dtos = (CommonNoDataDTO)JsonConvert.DeserializeObject(result, typeof(CommonNoDataDTO));
                if (dtos.code == "1")
                {
                    Clear();
                    txtPONo.Focus();
                    txtPONo.SelectAll();

                }
                else
                {
                    MessageBox.Show( hashText["messageerror3"].ToString());
                }
            }
            catch (Exception)
            {

                MessageBox.Show(hashText["messageerror1"].ToString());
            }

        }

        private void btnQueryBarcode_Click(object sender, EventArgs e)
        {
            // The button and Enter in the barcode box both run the same lookup.
            GetOdsRawStorageSn();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetOdsRawStorageSn();
            }
        }
        private void GetOdsRawStorageSn()
        {
            try
            {
                if (String.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message12"].ToString());
                    return;
                }
                // Resetting before the request means a failed lookup leaves no stale container,
                // and btnAdd_Click then refuses to add.
                txtAmount.Text="";
                scannedSnInfo = new OdsRawStorageSnModel();
                string Url = GlobalParams._Url + "bl/getOdsRawStorageSnNew" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                string postData, result = "";
                // productCode is the currently selected material, so a material should be picked
                // before scanning.
                postData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"barcode\":\"" + txtBarcode.Text.Trim() + "\",\"productCode\":\"" + selectedMaterial.materialCode +"\"}";
                result = "";
                result = postJson.PostData(Url, postData);
                OdsRawStorageSnDTO odsRawStorageSnDTO = new OdsRawStorageSnDTO();
                odsRawStorageSnDTO = (OdsRawStorageSnDTO)JsonConvert.DeserializeObject(result, typeof(OdsRawStorageSnDTO));
                if (odsRawStorageSnDTO.code == "1")
                {
                    // Remaining quantity is qty minus cpRef4. For example, qty 50 and cpRef4 30
                    // give 20, which is prefilled as the amount and stored as the cap that
                    // btnAdd_Click checks against.
                    txtAmount.Text = (Convert.ToDecimal(odsRawStorageSnDTO.data.qty) - Convert.ToDecimal(odsRawStorageSnDTO.data.cpRef4)).ToString();
                    txtLocationCode.Text = odsRawStorageSnDTO.data.locCode;
                    scannedSnInfo =odsRawStorageSnDTO.data;
                    scannedSnInfo.amount = (Convert.ToDecimal(odsRawStorageSnDTO.data.qty) - Convert.ToDecimal(odsRawStorageSnDTO.data.cpRef4)).ToString();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + odsRawStorageSnDTO.msg);
                }
            }
           
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
    }
}
