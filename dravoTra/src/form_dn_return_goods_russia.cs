/*
 * Handles returns against a purchase order in five steps: look up the order, choose one of its
 * lines, scan a container barcode, add quantities, then upload them all in one request. QueryOrder
 * fills materialList and the combo box in the same order, so the combo index is also the list
 * index. A container lookup stores its result in scannedSnInfo, and btnAdd_Click checks the
 * entered quantity against it. btnAdd_Click and btnDelete_Click change the list view and saveData
 * together, keeping each row at the same index as its save model, and they adjust the selected
 * line's receiptAmount in place. A successful Upload clears the form and reloads the same order.
 */
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dravoTra
{
    /// <summary>
    /// DN退货
    /// </summary>
    public partial class form_dn_return_goods_russia : Form
    {
        /// <summary>
        /// 语言
        /// </summary>
        string language;
        /// <summary>
        /// 共用用语 
        /// </summary>
        System.Collections.Hashtable hashText = new System.Collections.Hashtable();
        /// <summary>
        /// 物料查询model
        /// </summary>
        List<DNReturnGoodsQueryModel> materialList = new List<DNReturnGoodsQueryModel>();
        /// <summary>
        /// 选中物料
        /// </summary>
        DNReturnGoodsQueryModel selectedMaterial = new DNReturnGoodsQueryModel();
        /// <summary>
        /// 上传的数据
        /// </summary>
        List<DNReturnGoodsSaveModel> saveData = new List<DNReturnGoodsSaveModel>();
        /// <summary>
        /// po
        /// </summary>
        string PONo;
        /// <summary>
        /// Result of the last container lookup, reset before each lookup; amount is replaced by the
        /// remaining quantity (qty minus cpRef4), and btnAdd_Click reads locCode, sendSpot, barcode
        /// and amount from it.
        /// </summary>
        OdsRawStorageSnModel scannedSnInfo = new OdsRawStorageSnModel();
        public form_dn_return_goods_russia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On WinCE devices the controls are rescaled first; then the dialog texts are loaded and
        /// the form starts empty.
        /// </summary>
        private void form_dn_return_goods_russia_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize wf = new BraviLin.AutoSize();
                wf.AutoScaleControl(this);
            }
            //多语言
            language = languages.MultiLanguage.GetDefaultLanguage();
            // Every MessageBox in this form reads its text from this table by key (message1,
            // messageerror2 and so on), loaded for this form's Name and the default language.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            Clear();
        }


        private void txtPONo_GotFocus(object sender, EventArgs e)
        {
            txtPONo.Focus();
            // Selecting the whole text lets a new scan or typed number replace the old PO number.
            this.txtPONo.SelectAll();
        }


        private void txtPONo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Enter runs the query with type true, so a failed or empty result is reported to
                // the user.
                QueryOrder(true);
            }
        }

        #region 控件点击事件、选中改变事件、选中、删除、提交等


        private void btnSearch_Click(object sender, EventArgs e)
        {
            QueryOrder(true);
        }


        /// <summary>
        /// Fills the read-only fields from the chosen order line; the combo index is used directly
        /// as an index into materialList because BindData adds items in the same order.
        /// </summary>
        private void cbxMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //查询物料对应的信息
            if (this.cbxMaterialCode.SelectedIndex < 0)
            {
                return;
            }
            selectedMaterial = this.materialList[this.cbxMaterialCode.SelectedIndex];
            this.txtMaterialDesc.Text = selectedMaterial.materialDesc;
            this.txtPoAmount.Text = selectedMaterial.poAmount.ToString();
            // An empty received amount is shown as 0; BindData already sets empty values to "0",
            // so this covers only lines it has not touched.
            this.txtReceiptAmount.Text = string.IsNullOrEmpty(selectedMaterial.receiptAmount) ? "0" : selectedMaterial.receiptAmount.ToString();
            this.txtWlCode.Text = selectedMaterial.wlCode;
            this.txtPoType.Text = selectedMaterial.poType;
            this.txtSupplyCode.Text = selectedMaterial.supplyCode;
            // The quantity box is prefilled with the full PO amount; a later container scan
            // overwrites it with the container's remaining quantity.
            this.txtNowAmount.Text = selectedMaterial.poAmount.ToString();
        }


        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtPONo.Text))
            {
                MessageBox.Show(hashText["message7"].ToString());
            }
            else
            {
                // Opens the detail form modally for whatever PO number is in the text box, which
                // may differ from the order last queried.
                form_dn_return_goods_detail form = new form_dn_return_goods_detail(this.txtPONo.Text);
                form.ShowDialog();
            }
        }


        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.btnConfirm.Enabled = false;
            // All rows are uploaded once, after every line has been confirmed; a No on any line
            // uploads nothing. A successful Upload clears and reloads the form.
            foreach (DNReturnGoodsQueryModel wait in this.materialList)
            {
                // A line whose received amount is non-zero and differs from its PO amount needs a
                // Yes from the user.
                if (!String.IsNullOrEmpty(wait.receiptAmount) && wait.receiptAmount != "0" && Convert.ToDecimal(wait.receiptAmount) != wait.poAmount.Value)
                {
                    // Button1 (Yes) is the default. For example, receipt "5" against PO amount 10
                    // asks, while receipt "0", empty or "10" does not.
                    if (MessageBox.Show(wait.materialCode + ":" + hashText["message6"].ToString(), hashText["message10"].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    {
                        this.btnConfirm.Enabled = true;
                        return;
                    }
                }
            }
            Upload();
            this.btnConfirm.Enabled = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used; it is the same index in lvShow and saveData
            // because btnAdd_Click appends to both.
            System.Windows.Forms.ListView.SelectedIndexCollection selectedIndices = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices == null || this.lvShow.SelectedIndices.Count <= 0)
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }
            try
            {
                // Subtracts the row's quantity (column 2) from the shown total and from
                // selectedMaterial, which lvShow_SelectedIndexChanged has set to the row's line
                // when the row was selected.
                this.txtReceiptAmount.Text = (Convert.ToDecimal(this.txtReceiptAmount.Text.Trim()) - Convert.ToDecimal(this.lvShow.Items[selectedIndices[0]].SubItems[2].Text)).ToString();
                selectedMaterial.receiptAmount = (Convert.ToDecimal(selectedMaterial.receiptAmount.Trim()) - Convert.ToDecimal(this.lvShow.Items[selectedIndices[0]].SubItems[2].Text)).ToString();
                // saveData is removed first because removing the list item changes
                // SelectedIndices, and the index would then no longer point at this row.
                this.saveData.Remove(this.saveData[selectedIndices[0]]);
                this.lvShow.Items.Remove(this.lvShow.Items[selectedIndices[0]]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            //已经添加的item
            System.Windows.Forms.ListView.SelectedIndexCollection selectedIndices = this.lvShow.SelectedIndices;
            // A location appears in txtLocationCode only after a successful container lookup, so
            // the second check also requires a scanned barcode.
            if (String.IsNullOrEmpty(this.cbxMaterialCode.Text))
            {
                MessageBox.Show(hashText["message1"].ToString());
            }
            else if (String.IsNullOrEmpty(this.txtLocationCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
            }
            else if (String.IsNullOrEmpty(this.txtNowAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
            }
            else if (!DataValidate.IsDecimalSign(this.txtNowAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());
            }
            else
            {
                //当前条码已经有的数量
                decimal nowScanAmount = 0;
                // Goes through the rows already added: a row for the same material and PO line
                // with a different delivery point is refused, and rows from the same barcode
                // (column 5) are summed.
                foreach (System.Windows.Forms.ListViewItem ad in this.lvShow.Items)
                {
                    if (ad.SubItems[4].Text != scannedSnInfo.sendSpot && ad.SubItems[0].Text == selectedMaterial.materialCode && ad.SubItems[3].Text == selectedMaterial.poLine)
                    {
                        MessageBox.Show(hashText["message9"].ToString());
                        return;
                    }
                    if (ad.SubItems[5].Text == scannedSnInfo.barcode)
                    {
                        nowScanAmount += Convert.ToDecimal(ad.SubItems[2].Text);
                    }
                }
                // The new quantity plus what this container already gave may not exceed its
                // remaining amount; e.g. remaining 10 with 6 already added allows 4 but refuses 5.
                if ((Convert.ToDecimal(this.txtNowAmount.Text.Trim()) + nowScanAmount) > Convert.ToDecimal(scannedSnInfo.amount))
                {
                    MessageBox.Show(hashText["message13"].ToString());
                    return;
                }
                try
                {
                    // Column order is material, location, quantity, PO line, delivery point,
                    // barcode; btnDelete_Click, btnAdd_Click and lvShow_SelectedIndexChanged read
                    // columns by these positions.
                    System.Windows.Forms.ListViewItem add = new System.Windows.Forms.ListViewItem(selectedMaterial.materialCode);
                    add.SubItems.Add(scannedSnInfo.locCode);
                    add.SubItems.Add(this.txtNowAmount.Text.Trim());
                    add.SubItems.Add(selectedMaterial.poLine);
                    add.SubItems.Add(scannedSnInfo.sendSpot);//送货点
                    add.SubItems.Add(scannedSnInfo.barcode);

                    this.lvShow.Items.Add(add);
                    this.txtReceiptAmount.Text = (Convert.ToDecimal(this.txtReceiptAmount.Text.Trim()) + Convert.ToDecimal(this.txtNowAmount.Text.Trim())).ToString();
                    // selectedMaterial is the same object held in materialList, so
                    // btnConfirm_Click sees this updated received amount.
                    selectedMaterial.receiptAmount = (Convert.ToDecimal(selectedMaterial.receiptAmount.Trim()) + Convert.ToDecimal(this.txtNowAmount.Text.Trim())).ToString();

                    DNReturnGoodsSaveModel saveModel = new DNReturnGoodsSaveModel();
                    saveModel.barcode = scannedSnInfo.barcode;
                    saveModel.poNo = selectedMaterial.poNo;
                    saveModel.poLine = selectedMaterial.poLine;
                    saveModel.materialCode = selectedMaterial.materialCode;
                    saveModel.loginName = GlobalParams._loginName;
                    saveModel.factoryCode = GlobalParams._factoryCode;
                    // The save model's wlCode is filled with the container's location code, not
                    // with the line's wlCode.
                    saveModel.wlCode = scannedSnInfo.locCode;
                    saveModel.nowAmount = this.txtNowAmount.Text.Trim();

                    this.saveData.Add(saveModel);
                    // Emptying the quantity means the next Add fails the empty-amount check until
                    // a quantity is entered or a new scan fills it.
                    this.txtNowAmount.Text = "";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }

        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion


        /// <summary>
        /// 查询DN单据
        /// </summary>
        private void QueryOrder(bool type)
        {
            try
            {
                // A missing PO number stops here, before Clear, so the form's current contents
                // stay.
                if (String.IsNullOrEmpty(this.txtPONo.Text))
                {
                    MessageBox.Show(hashText["message7"].ToString());
                    return;
                }
                // Clear runs before the request, so a failed or empty query leaves the form empty;
                // materialList itself is replaced only when data comes back.
                Clear();

                String url = GlobalParams._Url + "material/poReturn/queryOrder" + GlobalParams._lang;
                string param = "{\"poNo\":\"" + this.txtPONo.Text + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                PostJson post = new PostJson();
                string str = "";
                str = post.PostData(url, param);
                DNReturnGoodsQueryDTO dnData = new DNReturnGoodsQueryDTO();
                dnData = (DNReturnGoodsQueryDTO)JsonConvert.DeserializeObject(str, typeof(DNReturnGoodsQueryDTO));
                // Only code "1" with at least one line counts as success; otherwise the server's
                // msg is shown when type is true and nothing is shown when it is false.
                if (dnData.code == "1" && dnData.data.Count > 0)
                {
                    materialList = dnData.data;
                    BindData();
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + dnData.msg);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }


        /// <summary>
        /// Sets empty received amounts to "0" so the decimal arithmetic in btnAdd_Click and
        /// btnDelete_Click can parse them.
        /// </summary>
        void BindData()
        {
            for (int i = 0; i < materialList.Count; i++)
            {
                if (string.IsNullOrEmpty(materialList[i].receiptAmount))
                {
                    materialList[i].receiptAmount = "0";
                }
                Property materialProperty = new Property();
                materialProperty.Code = materialList[i].materialCode;
                materialProperty.Desc = materialList[i].materialCode + "(" + materialList[i].poLine + ")";
                this.cbxMaterialCode.Items.Add(materialProperty);
                this.cbxMaterialCode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 上传数据
        /// </summary>
        private void Upload()
        {
            try
            {
                String url = GlobalParams._Url + "material/poReturn/materialCompleteTwo" + GlobalParams._lang;
                PostJson post = new PostJson();
                // Sends every row in saveData in one request, in the order they were added.
                string param = JsonConvert.SerializeObject(saveData);

                string str = "";
                str = post.PostData(url, param);
                CommonNoDataDTO cnData = new CommonNoDataDTO();
                cnData = (CommonNoDataDTO)JsonConvert.DeserializeObject(str, typeof(CommonNoDataDTO));
                if (cnData.code == "1")
                {
                    Clear();
                    // Clear keeps txtPONo, so the order can be reloaded, and passing false
                    // suppresses an error message if the reload returns nothing.
                    QueryOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + cnData.msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }


        /// <summary>
        /// Resets everything tied to the current order except txtPONo, materialList and
        /// scannedSnInfo; amounts are set to "0" so later additions and subtractions can parse
        /// them.
        /// </summary>
        private void Clear()
        {
            saveData.Clear();
            selectedMaterial = new DNReturnGoodsQueryModel();
            this.cbxMaterialCode.Items.Clear();
            this.cbxMaterialCode.Text = "";
            this.txtMaterialDesc.Text = "";
            this.txtPoAmount.Text = "0";
            this.txtReceiptAmount.Text = "0";
            this.txtWlCode.Text = "";
            this.txtPoType.Text = "";
            this.txtSupplyCode.Text = "";
            this.txtBarcode.Text = "";
            this.txtLocationCode.Text = "";
            this.txtNowAmount.Text = "";
            this.lvShow.Items.Clear();
        }

        private void txtNowAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // Passes the box to the shared decimal-input helper after each key.
            CommonFun.InputDecimal(sender);
        }

        /// <summary>
        /// Selecting a row selects the order line with the same material code (column 0) and PO
        /// line (column 3), so Delete subtracts from the right line.
        /// </summary>
        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedIndexCollection selectedIndices = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices != null && this.lvShow.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < materialList.Count; i++)
                {
                    if (this.lvShow.Items[selectedIndices[0]].SubItems[0].Text == materialList[i].materialCode
                        && this.lvShow.Items[selectedIndices[0]].SubItems[3].Text == materialList[i].poLine)
                    {
                        this.cbxMaterialCode.SelectedIndex = i;
                        // The explicit call refreshes the fields even when the combo was already
                        // at index i; it also resets the quantity box to the PO amount.
                        cbxMaterialCode_SelectedIndexChanged(null, null);
                    }
                }
            }
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Enter in the barcode box runs the same container lookup as the query button.
                GetOdsRawStorageSn();
            }
        }

        /// <summary>
        /// 查询容器信息
        /// </summary>
        private void btnQueryBarcode_Click(object sender, EventArgs e)
        {
            GetOdsRawStorageSn();
        }

        /// <summary>
        /// 查询容器信息
        /// </summary>
        private void GetOdsRawStorageSn()
        {
            try
            {
                if (String.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message11"].ToString());
                    return;
                }
                if (String.IsNullOrEmpty(this.cbxMaterialCode.Text))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    return;
                }
                // Location and quantity are emptied first, so a failed or mismatched lookup leaves
                // no location, and btnAdd_Click then refuses to add.
                this.txtLocationCode.Text = "";
                this.txtNowAmount.Text = "";

                scannedSnInfo = new OdsRawStorageSnModel();
                String url = GlobalParams._Url + "bl/getOdsRawStorageSnNew" + GlobalParams._lang;
                string param = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"barcode\":\"" + this.txtBarcode.Text.Trim() + "\"}";
                PostJson post = new PostJson();
                string str = "";
                str = post.PostData(url, param);
                OdsRawStorageSnDTO dnData = new OdsRawStorageSnDTO();
                dnData = (OdsRawStorageSnDTO)JsonConvert.DeserializeObject(str, typeof(OdsRawStorageSnDTO));
                if (dnData.code == "1")
                {
                    // A container holding a different product is refused; scannedSnInfo stays the
                    // empty object created above.
                    if (dnData.data.productCode != selectedMaterial.materialCode)
                    {
                        MessageBox.Show(hashText["message15"].ToString());
                        return;
                    }
                    this.txtLocationCode.Text = dnData.data.locCode;
                    // Remaining quantity is qty minus cpRef4; e.g. qty 20 and cpRef4 5 give 15,
                    // which is both the suggested amount and the upper limit checked in
                    // btnAdd_Click.
                    this.txtNowAmount.Text = (Convert.ToDecimal(dnData.data.qty) - Convert.ToDecimal(dnData.data.cpRef4)).ToString();
                    scannedSnInfo = dnData.data;
                    scannedSnInfo.amount = (Convert.ToDecimal(dnData.data.qty) - Convert.ToDecimal(dnData.data.cpRef4)).ToString();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dnData.msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            // Selecting the whole text lets the next scan replace the previous barcode.
            this.txtBarcode.SelectAll();
        }
    }
}
