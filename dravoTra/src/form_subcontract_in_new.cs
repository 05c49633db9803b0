/*
 * Runs a handheld receiving screen for subcontract delivery notes. A typed or scanned note number
 * is posted to a web service, and the returned material lines are grouped by PO number in a combo.
 * Picking a PO and then a material fills the requested and received amounts and narrows the
 * location list to that material's sendSpot. Each add appends a list-view row and, for materials
 * that carry a wllist, a cloned per-location entry, while delete reverses both. Upload posts the
 * whole materialList only when every tracked material is fully received, then reloads the note.
 * The combos depend on each other, so they fill in order: locations on load, then PO, then
 * material, with state shared through materialList, poMaterialList, selectedMaterial and
 * selectedLocation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using dravoTra.model;
using BraviLin;
using Newtonsoft.Json;

namespace dravoTra
{
    /// <summary>
    /// 委外入库
    /// </summary>
    public partial class form_subcontract_in_new : Form
    {
        private string factoryCode;
        private string loginName;
        private string url;
        private string language;
        /// <summary>
        /// Localized message texts keyed by names such as "message1", read during Load; every
        /// message box in the form looks its text up here.
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// Every location for the current factory and work area, loaded once on Load; it both
        /// refills cbxLocationCode and resolves the selected item back to a model.
        /// </summary>
        private List<MdLocationModel> locationList = new List<MdLocationModel>();
        private MdLocationModel selectedLocation = new MdLocationModel();
        /// <summary>
        /// All lines of the current delivery note; add and delete change receiptAmount and wllist
        /// on these entries, and Upload posts the whole list.
        /// </summary>
        private List<MaterialModel> materialList = new List<MaterialModel>();
        /// <summary>
        /// Materials of the selected PO, in the same order as the items of cbxMaterialCode, so a
        /// combo index is also an index into this list.
        /// </summary>
        private List<MaterialModel> poMaterialList = new List<MaterialModel>();
        private MaterialModel selectedMaterial = new MaterialModel();
        /// <summary>
        /// Request body reused by every upload; only its list, loginName and factoryCode are set
        /// before serializing.
        /// </summary>
        private POReceiveModel poReceiveModel = new POReceiveModel();

        public form_subcontract_in_new()
        {
            InitializeComponent();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       
        private void form_dn_receive_Load(object sender, EventArgs e)
        {
            // On Windows CE the controls are rescaled to the device screen before any text or data
            // is loaded.
            if (CommonFun.isWinCE())//判断当前操作系统版本
            {
                AutoSize autosize = new AutoSize();
                autosize.AutoScaleControl(this);
            }

            this.factoryCode = BraviLin.GlobalParams._factoryCode;
            this.loginName = BraviLin.GlobalParams._loginName;
            this.url = GlobalParams._Url;

            this.language = languages.MultiLanguage.GetDefaultLanguage();
            this.hashText = languages.MultiLanguage.ReadMessage(this.Name, this.language);
            languages.MultiLanguage.LoadLanguage(this);
            // Clear runs before the location query and also puts the focus on the note number box,
            // ready for the first scan.
            this.Clear();
            //查询仓库
            this.queryByFactoryCodeAndWorkAreaCode();
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The inputs are checked in this order, and the first one that fails shows its own
            // message and stops the add.
            if (string.IsNullOrEmpty(this.cbxMaterialCode.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message1"].ToString());
                return;
            }
            if (string.IsNullOrEmpty(this.cbxLocationCode.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message2"].ToString());
                return;
            }
            if (string.IsNullOrEmpty(this.txtAmount.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message3"].ToString());
                return;
            }
            // The amount must pass the decimal check here, because the Convert.ToDecimal calls
            // below assume a numeric string.
            if (!DataValidate.IsDecimalSign(this.txtAmount.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message4"].ToString());
                return;
            }

            //把这条记录添加到列表框上显示
            foreach (ListViewItem item in this.lvShow.Items)
            {
                // Two rules for the same material, poLine and poNo: a row at the same location is
                // rejected as a duplicate, and a row whose sendSpot differs from an existing one
                // is rejected too. For example, with M/10/P already at L1 (spot S1), adding it at
                // L2 with S1 is allowed, but adding it at L3 with S2 is not.
                if (item.SubItems[1].Text == this.selectedLocation.locationCode && item.SubItems[0].Text == this.selectedMaterial.materialCode && item.SubItems[3].Text == this.selectedMaterial.poLine && item.SubItems[4].Text == this.selectedMaterial.poNo)
                {
                    MessageBox.Show(this.hashText["message8"].ToString());
                    return;
                }
                else if (item.SubItems[5].Text != this.selectedLocation.sendSpot && item.SubItems[0].Text == this.selectedMaterial.materialCode && item.SubItems[3].Text == this.selectedMaterial.poLine && item.SubItems[4].Text == this.selectedMaterial.poNo)
                {
                    MessageBox.Show(this.hashText["message9"].ToString());
                    return;
                }
            }
            try
            {
                // Column layout: 0 material, 1 location, 2 amount, 3 poLine, 4 poNo, 5 sendSpot.
                // The duplicate check and delete read the cells by these indexes.
                ListViewItem listViewItem = new ListViewItem(this.selectedMaterial.materialCode);
                listViewItem.SubItems.Add(this.selectedLocation.locationCode);
                listViewItem.SubItems.Add(this.txtAmount.Text.Trim());
                listViewItem.SubItems.Add(this.selectedMaterial.poLine);
                listViewItem.SubItems.Add(this.selectedMaterial.poNo);
                listViewItem.SubItems.Add(this.selectedLocation.sendSpot);
                this.lvShow.Items.Add(listViewItem);

                // The label holds the running total for the selected material. For example, 40
                // already received plus 25 entered shows 65.
                this.lblReceiptAmount.Text = (Convert.ToDecimal(this.lblReceiptAmount.Text.Trim()) + Convert.ToDecimal(this.txtAmount.Text.Trim())).ToString();
                for (int i = 0; i < materialList.Count; i++)
                {
                    // A note line is identified by material code, poLine and poNo together, since
                    // the same material can appear on several lines.
                    if (materialList[i].materialCode == listViewItem.SubItems[0].Text && materialList[i].poLine == listViewItem.SubItems[3].Text && materialList[i].poNo == listViewItem.SubItems[4].Text)
                    {
                        if (materialList[i].wllist != null)
                        {
                            // The material's receiptAmount takes the running total just shown in
                            // the label, and Upload later compares it with requestAmount.
                            materialList[i].receiptAmount = Convert.ToDecimal(this.lblReceiptAmount.Text.Trim());
                            MaterialModel wlmodel = new MaterialModel();
                            MaterialModel wlmodel1 = materialList[i];
                            // A JSON round trip produces a separate object, so setting wlCode and
                            // clearing wllist on the copy leaves the original material unchanged.
                            var wlmodel2 = JsonConvert.SerializeObject(wlmodel1);
                            wlmodel = (MaterialModel)JsonConvert.DeserializeObject(wlmodel2, typeof(MaterialModel));
                            // wlCode is the location code of the selected combo item, and
                            // receiptAmount is only this row's amount, not the running total.
                            wlmodel.wlCode = ((Property)this.cbxLocationCode.SelectedItem).Code;
                            wlmodel.receiptAmount = Convert.ToDecimal(this.txtAmount.Text.Trim());
                            // The nested entry keeps an empty wllist, so the entries copied in
                            // earlier do not nest inside each new one.
                            wlmodel.wllist.Clear();
                            materialList[i].wllist.Add(wlmodel);
                        }
                    }
                }
          
                // The amount box is emptied and focused so the next quantity can be keyed straight
                // in.
                this.txtAmount.Text = "";
                this.txtAmount.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 提交操作
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the synchronous Upload runs, and Upload catches its
            // own exceptions, so the button is enabled again afterwards.
            this.btnConfirm.Enabled = false;
         
                this.Upload();
          
            this.btnConfirm.Enabled = true;
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected row is deleted.
            ListView.SelectedIndexCollection listView = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices != null && this.lvShow.SelectedIndices.Count > 0)
            {
                // The label shows only the selected material's total, so it is reduced only when
                // the deleted row belongs to that material.
                if (selectedMaterial.materialCode == this.lvShow.Items[listView[0]].SubItems[0].Text && selectedMaterial.poLine == this.lvShow.Items[listView[0]].SubItems[3].Text && selectedMaterial.poNo == this.lvShow.Items[listView[0]].SubItems[4].Text)
                    this.lblReceiptAmount.Text = (Convert.ToDecimal(this.lblReceiptAmount.Text.Trim()) - Convert.ToDecimal(this.lvShow.Items[listView[0]].SubItems[2].Text)).ToString();
                if (materialList.Count>0)
                {
                    for (int i = 0; i < materialList.Count; i++)
                    {
                        // For the matching tracked note line, the row amount is subtracted from
                        // receiptAmount and the nested entry with the same location code and
                        // amount is removed. For example, with entries L1/20 and L2/20, deleting
                        // the L1 row removes L1/20.
                        if (materialList[i].materialCode == this.lvShow.Items[listView[0]].SubItems[0].Text&&materialList[i].poLine==this.lvShow.Items[listView[0]].SubItems[3].Text&&materialList[i].poNo==this.lvShow.Items[listView[0]].SubItems[4].Text&&materialList[i].wllist!=null)
                        {
                            materialList[i].receiptAmount = materialList[i].receiptAmount - Convert.ToDecimal(this.lvShow.Items[listView[0]].SubItems[2].Text);
                            for (int j = 0; j < materialList[i].wllist.Count; j++)
                            {
                                if (materialList[i].wllist[j].wlCode ==this.lvShow.Items[listView[0]].SubItems[1].Text && materialList[i].wllist[j].receiptAmount == Convert.ToDecimal(this.lvShow.Items[listView[0]].SubItems[2].Text))
                                {
                                    materialList[i].wllist.Remove(materialList[i].wllist[j]);
                                }
                            }                            
                        }
                    }
                }             
                // The row is removed last, because every step above reads its cells.
                this.lvShow.Items.Remove(this.lvShow.Items[listView[0]]);
            }
        }

        private void txtDNNo_GotFocus(object sender, EventArgs e)
        {
            // The whole text is selected so that the next scan replaces the previous note number.
            this.txtDNNo.SelectAll();
        }

        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            // A scanner's trailing Enter starts the lookup, and an empty box is ignored.
            if (e.KeyValue == (int)Keys.Enter && !string.IsNullOrEmpty(this.txtDNNo.Text.Trim()))
            {
                GetDNInfo(true);            
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtDNNo.Text.Trim()))
            {
                GetDNInfo(true);
            }
        }


        /// <summary>
        /// The type flag decides whether a failed lookup is reported; Upload passes false to reload
        /// the note without a message.
        /// </summary>
        private void GetDNInfo(Boolean type)
        {

            try
            {
                // The screen and both material lists are cleared first, so unsent rows from the
                // previous note are dropped.
                Clear();
                string serviceAddress = url + "material/orderin/subcDnInfo" + BraviLin.GlobalParams._lang;
                PostJson postJson = new PostJson();
                // The request JSON is built by concatenating the factory, login and note number
                // strings.
                var s = "{\"factoryCode\":\"" + factoryCode + "\",\"loginName\":\"" + loginName + "\",\"dnNo\":\"" + this.txtDNNo.Text.Trim() + "\"}";
                string result = "";
                result = postJson.PostData(serviceAddress, s);
                POReceiveModel1 model = new POReceiveModel1();
                model = (POReceiveModel1)JsonConvert.DeserializeObject(result, typeof(POReceiveModel1));

                // The reply is accepted only when code is "1" and the list holds at least one
                // line; it then replaces materialList and fills the PO combo.
                if (model.code == "1" && model.list.Count > 0)
                {
                    materialList = model.list;
                    BindPoNo();

                }
                else
                {
                    // When the server reply carries this exact message text, the note number is
                    // reselected for a new scan and no popup is shown.
                    if (model.msg == "The order has been received")
                    {
                        this.txtDNNo.SelectAll();
                        this.txtDNNo.Focus();
                        return;
                    }
                    if (type)
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + model.msg);
                }
            }
            catch (Exception)
            {
                // Any exception, including a network error or a reply that cannot be parsed, shows
                // the same generic error message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Fills cbxPoNo with the distinct PO numbers in first-seen order. For example, lines with
        /// P1, P2, P1 give the items P1 and P2.
        /// </summary>
        private void BindPoNo()
        {
            this.cbxPoNo.Items.Clear();
            if (materialList != null && materialList.Count > 0)
            {
                foreach (var model in materialList)
                {
                    if (this.cbxPoNo.Items != null && this.cbxPoNo.Items.Count > 0)
                    {
                        Boolean flag = false;
                        foreach (Property item in this.cbxPoNo.Items)
                        {
                            flag = flag || item.Code == model.poNo;
                        }
                        if (!flag)
                        {
                            Property property = new Property();
                            property.Code = model.poNo;
                            property.Desc = model.poNo;
                            this.cbxPoNo.Items.Add(property);
                        }
                    }
                    else
                    {
                        Property property = new Property();
                        property.Code = model.poNo;
                        property.Desc = model.poNo;
                        this.cbxPoNo.Items.Add(property);
                    }
                }
            }
            // Selecting the first PO raises cbxPoNo_SelectedIndexChanged, which fills the material
            // combo.
            this.cbxPoNo.SelectedIndex = 0;
        }

        private void queryByFactoryCodeAndWorkAreaCode()
        {
            // Sends sendSpot as null along with the work area, and the reply is read as the full
            // list of locations.
            string serviceAdress = BraviLin.GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + BraviLin.GlobalParams._lang;
            try
            {
                PostJson postJson = new PostJson();
                string s = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\",\"sendSpot\":null,\"workArea\":\"" + BraviLin.GlobalParams._workareaCode + "\"}";
                string result = "";
                result = postJson.PostData(serviceAdress, s);
                this.locationList = new List<MdLocationModel>();
                this.locationList = (List<MdLocationModel>)JsonConvert.DeserializeObject(result, typeof(List<MdLocationModel>));
                this.cbxLocationCode.Items.Clear();

                foreach (MdLocationModel model in locationList)
                {
                    Property property = new Property();
                    property.Code = model.locationCode;
                    // Items show "locationCode(sendSpot)" but keep the bare location code as Code,
                    // which the selection handlers compare.
                    property.Desc = model.locationCode + "(" + model.sendSpot + ")";
                    this.cbxLocationCode.Items.Add(property);
                }
                // Selecting the first item raises cbxLocationCode_SelectedIndexChanged, which sets
                // selectedLocation.
                this.cbxLocationCode.SelectedIndex = 0;
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void Upload()
        {

            try
            {
                foreach (MaterialModel model in materialList)
                {
                    // Only materials with a wllist are checked, and each must be fully received.
                    // For example, requestAmount 100 with receiptAmount 65 blocks the upload and
                    // shows the material code.
                    if (model.wllist != null && model.receiptAmount != model.requestAmount)
                    {
                        MessageBox.Show(model.materialCode + hashText["message5"].ToString());
                        return;
                    }
                }
                String serviceAddress = GlobalParams._Url + "material/orderin/subcDnEnter" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                poReceiveModel.list = new List<MaterialModel>();
                // The posted list carries each material's wllist of per-location entries built by
                // the add button.
                poReceiveModel.list = materialList;
                poReceiveModel.loginName = BraviLin.GlobalParams._loginName;
                poReceiveModel.factoryCode = BraviLin.GlobalParams._factoryCode;
                string s = JsonConvert.SerializeObject(poReceiveModel);
                string result = "";
                result = postJson.PostData(serviceAddress, s);

                ProductFinishedDTO model1 = new ProductFinishedDTO();
                model1 = (ProductFinishedDTO)JsonConvert.DeserializeObject(result, typeof(ProductFinishedDTO));
                if (model1.code == "1")
                {
                    // After a successful post the note is reloaded silently, which clears the
                    // screen and shows the server's current state.
                    GetDNInfo(false);
                }
                else
                {
                    MessageBox.Show(model1.msg);
                }

            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void Clear()
        {
            // Resets the PO, material and amount fields, the rows and both material lists, but
            // keeps locationList, which is loaded only once on Load.
            this.cbxPoNo.Items.Clear();
            this.cbxPoNo.Text = "";
            this.cbxMaterialCode.Items.Clear();
            this.cbxMaterialCode.Text = "";
            this.lblMaterialDesc.Text = "";
            this.lblRequestAmount.Text = "";
            this.lblReceiptAmount.Text = "";          
            this.lvShow.Items.Clear();
            this.materialList.Clear();
            this.poMaterialList.Clear();
            this.txtDNNo.Focus();
            this.txtDNNo.SelectAll();
        }

        private void cmbMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (poMaterialList != null && poMaterialList.Count > 0)
            {
                // The combo index is used directly as an index into poMaterialList, which
                // cbxPoNo_SelectedIndexChanged fills in the same order.
                selectedMaterial = poMaterialList[this.cbxMaterialCode.SelectedIndex];
                this.lblMaterialDesc.Text = selectedMaterial.materialDesc;
                this.lblRequestAmount.Text = selectedMaterial.requestAmount.ToString();
                this.lblReceiptAmount.Text = selectedMaterial.receiptAmount.ToString();
                // The default quantity is the remaining amount. For example, requested 100 minus
                // received 65 proposes 35.
                this.txtAmount.Text = (Convert.ToDecimal(selectedMaterial.requestAmount) - Convert.ToDecimal(selectedMaterial.receiptAmount)).ToString();
                if (selectedMaterial.wllist == null)
                {
                    // Giving the material an empty wllist makes add, delete and Upload treat it as
                    // a tracked material.
                    selectedMaterial.wllist = new List<MaterialModel>();
                }
                // When the material has a sendSpot, the locations are limited to those with the
                // same sendSpot. When no location matches, the combo stays empty.
                if (!string.IsNullOrEmpty(selectedMaterial.sendSpot))
                {
                    this.cbxLocationCode.Items.Clear();
                    this.cbxLocationCode.Text = "";
                    foreach (MdLocationModel model in locationList)
                    {
                        if (model.sendSpot == selectedMaterial.sendSpot)
                        {
                            Property property = new Property();
                            property.Code = model.locationCode;
                            property.Desc = model.locationCode + "(" + model.sendSpot + ")";
                            this.cbxLocationCode.Items.Add(property);
                        }
                    }
                    if (this.cbxLocationCode.Items.Count > 0)
                        this.cbxLocationCode.SelectedIndex = 0;
                }
                else
                {
                    // Without a sendSpot, every loaded location is offered again.
                    this.cbxLocationCode.Items.Clear();
                    foreach (MdLocationModel model in locationList)
                    {
                        Property property = new Property();
                        property.Code = model.locationCode;
                        property.Desc = model.locationCode + "(" + model.sendSpot + ")";
                        this.cbxLocationCode.Items.Add(property);
                    }
                    this.cbxLocationCode.SelectedIndex = 0;
                }
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // The detail view needs a note number, so an empty box shows a message instead.
            if (string.IsNullOrEmpty(this.txtDNNo.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message6"].ToString());
                return;
            }
            form_dn_receive_detail form_Subcontract_In_Detail = new form_dn_receive_detail(this.txtDNNo.Text.Trim());
            // Opens the detail dialog modally for the typed note number.
            form_Subcontract_In_Detail.ShowDialog();
        }

        private void cbxPoNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The material combo and poMaterialList are rebuilt together so their indexes stay
            // aligned.
            this.cbxMaterialCode.Items.Clear();
            this.poMaterialList.Clear();
            foreach (MaterialModel model in this.materialList)
            {
                if (model.poNo == this.cbxPoNo.Text.Trim())
                {
                    Property property = new Property();
                    property.Code = model.materialCode;
                    // Items show "materialCode(poLine)", so the same material on different PO
                    // lines can be told apart.
                    property.Desc = model.materialCode + "(" + model.poLine + ")";
                    this.cbxMaterialCode.Items.Add(property);
                    this.poMaterialList.Add(model);
                }
            }
            // Selecting the first material raises cmbMaterialCode_SelectedIndexChanged, which
            // fills the amounts and locations.
            this.cbxMaterialCode.SelectedIndex = 0;
        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the combo is empty, as happens after filtering leaves no matching
            // locations.
            if (!string.IsNullOrEmpty(this.cbxLocationCode.Text.Trim()))
            {
                foreach (MdLocationModel model in this.locationList)
                {
                    // The selected item is matched back to its model by location code; if several
                    // models share a code, the last one wins.
                    if (model.locationCode == ((Property)this.cbxLocationCode.SelectedItem).Code)
                    {
                        selectedLocation = model;
                    }
                }
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // Passes the text box to CommonFun.InputDecimal on every key release.
            CommonFun.InputDecimal(sender);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closes the form the same way as the exit button.
            this.Close();
        }
    }
}
