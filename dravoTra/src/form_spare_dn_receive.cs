using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using BraviLin;
using System.Collections.Generic;
using dravoTra.model;
using Newtonsoft.Json;

namespace dravoTra
{
    public class form_spare_dn_receive : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.ComboBox cbxLocationCode;
        private System.Windows.Forms.Label lblLocationCode;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label lblReceiptAmount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRequestAmount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.Label lable1;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.TextBox txtDNNo;
        private System.Windows.Forms.Label lblDNNo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private ComboBox cbxMaterialCode;
        private List<MdLocationModel> locationList = new List<MdLocationModel>();
        private MdLocationModel selectedLocation = new MdLocationModel();
        private Button btnDetail;
        List<MaterialModel> materialList = new List<MaterialModel>();
        private ComboBox cbxPoNo;
        private Label lblPoNo;
        private List<MaterialModel> poMaterialList = new List<MaterialModel>();
        private MaterialModel selectedMaterial = new MaterialModel();
        private POReceiveModel poReceiveModel = new POReceiveModel();
        private string factoryCode;
        private string loginName;
        private string url;
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public form_spare_dn_receive()
        {
            InitializeComponent();
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {

        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void form_spare_dn_receive_Load(object sender, System.EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);

            }

            factoryCode = GlobalParams._factoryCode;
            loginName = GlobalParams._loginName;
            url = GlobalParams._Url;
            language = languages.MultiLanguage.GetDefaultLanguage();
            // The message table must be loaded before Clear and the location query, because their
            // error paths read hashText.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            Clear();
            queryByFactoryCodeAndWorkAreaCode();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbxMaterialCode.Text.Trim()))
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
            if (!DataValidate.IsDecimalSign(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());
                return;
            }
            foreach (ListViewItem lvi in lvShow.Items)
            {
                // A row for the same material, PO line and PO number at the same location is
                // rejected, so each location appears once per PO line.
                if (lvi.SubItems[1].Text == selectedLocation.locationCode && lvi.SubItems[0].Text == selectedMaterial.materialCode && lvi.SubItems[3].Text == selectedMaterial.poLine && lvi.SubItems[4].Text == selectedMaterial.poNo)
                {
                    MessageBox.Show(hashText["message8"].ToString());
                    return;
                }
                // Every row of one PO line must share a single send spot. A location from another
                // send spot is refused once any row for that line exists.
                if (lvi.SubItems[5].Text != selectedLocation.sendSpot && lvi.SubItems[0].Text == selectedMaterial.materialCode && lvi.SubItems[3].Text == selectedMaterial.poLine && lvi.SubItems[4].Text == selectedMaterial.poNo)
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    return;
                }
            }
            try
            {
                // The row's column order is material code, location, quantity, PO line, PO number,
                // send spot. Delete and the duplicate checks read the columns by these indexes.
                ListViewItem item = new ListViewItem(selectedMaterial.materialCode);
                item.SubItems.Add(selectedLocation.locationCode);
                item.SubItems.Add(txtAmount.Text.Trim());
                item.SubItems.Add(selectedMaterial.poLine);
                item.SubItems.Add(selectedMaterial.poNo);
                item.SubItems.Add(selectedLocation.sendSpot);
                this.lvShow.Items.Add(item);
                // This is the running total for the selected line. For example, a shown 4 plus an
                // entered 6 gives 10, and the parent line's receiptAmount takes that value below.
                lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();
                for (int i = 0; i < materialList.Count; i++)
                {
                    // Only lines that already have a wllist are updated. Selecting a material
                    // creates that list, so a line never selected is left out of the upload.
                    if (materialList[i].materialCode == item.SubItems[0].Text && materialList[i].poLine == item.SubItems[3].Text && materialList[i].poNo == item.SubItems[4].Text && materialList[i].wllist != null)
                    {
                        materialList[i].receiptAmount = Convert.ToDecimal(lblReceiptAmount.Text.Trim());
                        MaterialModel mmodel = new MaterialModel();
                        MaterialModel materialModel = materialList[i];
                        // The JSON round trip makes a separate copy of the line. The per-location
                        // entry then shares no fields or list with its parent.
                        string m = JsonConvert.SerializeObject(materialModel);
                        mmodel = JsonConvert.DeserializeObject(m, typeof(MaterialModel)) as MaterialModel;
                        // The location is read from the combo's selected item here, while the
                        // duplicate checks above used selectedLocation. Both come from the same
                        // selection through cbxLocationCode_SelectedIndexChanged.
                        mmodel.wlCode = ((Property)cbxLocationCode.SelectedItem).Code;
                        mmodel.receiptAmount = Convert.ToDecimal(txtAmount.Text.Trim());
                        // The copy's own wllist is emptied, so each entry nested under the parent
                        // carries only its own location and quantity, not the earlier entries.
                        mmodel.wllist.Clear();
                        materialList[i].wllist.Add(mmodel);
                    }
                }


                txtAmount.Text = "";
                txtAmount.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {

            // The button is disabled while the synchronous upload runs, so a second tap cannot
            // send the same receipt twice.
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection collection = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices != null && this.lvShow.SelectedIndices.Count > 0)
            {
                // The quantity of the first selected row is taken back off the running total. For
                // example, 10 minus a deleted 6 leaves 4.
                if (selectedMaterial.materialCode == lvShow.Items[collection[0]].SubItems[0].Text && selectedMaterial.poLine == lvShow.Items[collection[0]].SubItems[3].Text && selectedMaterial.poNo == lvShow.Items[collection[0]].SubItems[4].Text)
                    lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) - Convert.ToDecimal(lvShow.Items[collection[0]].SubItems[2].Text)).ToString();

                if (materialList.Count > 0)
                {
                    for (int i = 0; i < materialList.Count; i++)
                    {
                        if (materialList[i].materialCode == lvShow.Items[collection[0]].SubItems[0].Text && materialList[i].poLine == lvShow.Items[collection[0]].SubItems[3].Text && materialList[i].poNo == lvShow.Items[collection[0]].SubItems[4].Text && materialList[i].wllist != null)
                        {
                            materialList[i].receiptAmount = materialList[i].receiptAmount - Convert.ToDecimal(lvShow.Items[collection[0]].SubItems[2].Text);
                            for (int k = 0; k < materialList[i].wllist.Count; k++)
                            {
                                // An entry is matched on location and quantity together, because
                                // the nested copies hold no other key tied to a list row.
                                if (materialList[i].wllist[k].wlCode == lvShow.Items[collection[0]].SubItems[1].Text && materialList[i].wllist[k].receiptAmount == Convert.ToDecimal(lvShow.Items[collection[0]].SubItems[2].Text))
                                {
                                    materialList[i].wllist.Remove(materialList[i].wllist[k]);
                                }
                            }
                        }
                    }
                }
                // The list row is removed last, because the steps above still read its columns
                // through collection[0].
                this.lvShow.Items.Remove(this.lvShow.Items[collection[0]]);
            }
        }

        private void txtDNNo_GotFocus(object sender, System.EventArgs e)
        {
            this.txtDNNo.SelectAll();
        }

        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter, which a barcode scanner usually sends after the scanned value.
            if (e.KeyValue == (int)Keys.Enter && !string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                GetDNInfo(true);
            }

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                GetDNInfo(true);
            }
        }
        /// <summary>
        /// type decides whether a server-side failure is shown. It is true for a user lookup and
        /// false for the refresh after upload.
        /// </summary>
        private void GetDNInfo(bool type)
        {
            try
            {

                // The form is reset before the request, so a failed lookup leaves an empty screen
                // and not the previous note's data.
                Clear();
                string uri = url + "material/orderin/spartPartDnInfo" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                string data = "{\"factoryCode\":\"" + factoryCode + "\",\"loginName\":\"" + loginName + "\",\"dnNo\":\"" + txtDNNo.Text.Trim() + "\"}";
                string strReturn = "";
                strReturn = postJson.PostData(uri, data);
                POReceiveModel1 poReceiveModel = new POReceiveModel1();
                poReceiveModel = JsonConvert.DeserializeObject(strReturn, typeof(POReceiveModel1)) as POReceiveModel1;
                if (poReceiveModel.code == "1" && poReceiveModel.list.Count > 0)
                {
                    // This list replaces the one emptied by Clear and becomes the single source
                    // for the PO, material and upload steps.
                    materialList = poReceiveModel.list;
                    BindPoNo();
                }
                else if (poReceiveModel.msg == "The order has been received")
                {
                    txtDNNo.SelectAll();
                    txtDNNo.Focus();
                    return;
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + poReceiveModel.msg);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());

            }
        }
        private void BindPoNo()
        {

            cbxPoNo.Items.Clear();
            if (materialList != null && materialList.Count > 0)
            {
                // Each PO number is added once, however many material lines share it.
                foreach (MaterialModel item in materialList)
                {
                    if (cbxPoNo.Items != null && cbxPoNo.Items.Count > 0)
                    {
                        bool flag = false;
                        foreach (Property property1 in cbxPoNo.Items)
                        {
                            flag = flag || property1.Code == item.poNo;
                        }
                        if (!flag)
                        {
                            Property property = new Property();
                            property.Code = item.poNo;
                            property.Desc = item.poNo;
                            cbxPoNo.Items.Add(property);
                        }
                    }
                    else
                    {
                        Property property = new Property();
                        property.Code = item.poNo;
                        property.Desc = item.poNo;
                        cbxPoNo.Items.Add(property);
                    }


                }
            }
            // Selecting index 0 raises cbxPoNo_SelectedIndexChanged, which fills the material
            // combo for the first PO.
            cbxPoNo.SelectedIndex = 0;
        }
        private void queryByFactoryCodeAndWorkAreaCode()
        {
            // This local url hides the field of the same name. The value is built from
            // GlobalParams, as the field's value is.
            string url = BraviLin.GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + BraviLin.GlobalParams._lang;
            try
            {
                PostJson postJson = new PostJson();
                string data = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode +
                    "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\",\"sendSpot\":null,\"workArea\":\"" + BraviLin.GlobalParams._workareaCode + "\"}";
                string strReturn = "";
                strReturn = postJson.PostData(url, data);
                locationList = new List<MdLocationModel>();
                // The location list is loaded once per form load. Later material selections filter
                // this cached list and send no new request.
                locationList = JsonConvert.DeserializeObject(strReturn, typeof(List<MdLocationModel>)) as List<MdLocationModel>;
                cbxLocationCode.Items.Clear();
                foreach (MdLocationModel item in locationList)
                {
                    Property property = new Property();
                    property.Code = item.locationCode;
                    property.Desc = item.locationCode + "(" + item.sendSpot + ")";
                    cbxLocationCode.Items.Add(property);
                }
                cbxLocationCode.SelectedIndex = 0;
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
                // The whole materialList is sent, including each line's nested per-location wllist
                // built by Add.
                string url = BraviLin.GlobalParams._Url + "material/orderin/spartPartDnEnter" + BraviLin.GlobalParams._lang;
                PostJson postJson = new PostJson();
                poReceiveModel.list = new List<MaterialModel>();
                poReceiveModel.list = materialList;
                poReceiveModel.loginName = BraviLin.GlobalParams._loginName;
                poReceiveModel.factoryCode = BraviLin.GlobalParams._factoryCode;
                string data = JsonConvert.SerializeObject(poReceiveModel);
                string strReturn = "";
                strReturn = postJson.PostData(url, data);
                ProductFinishedDTO productFinishedDTO = new ProductFinishedDTO();
                productFinishedDTO = JsonConvert.DeserializeObject(strReturn, typeof(ProductFinishedDTO)) as ProductFinishedDTO;
                if (productFinishedDTO.code == "1")
                {
                    // A successful submit reloads the note with type false. Any error while
                    // refreshing is then shown as no message.
                    GetDNInfo(false);

                }
                else
                {
                    MessageBox.Show(productFinishedDTO.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        private void Clear()
        {
            cbxPoNo.Items.Clear();
            cbxPoNo.Text = "";
            cbxMaterialCode.Items.Clear();
            cbxMaterialCode.Text = "";
            lblMaterialDesc.Text = "";
            lblRequestAmount.Text = "";
            lblReceiptAmount.Text = "";
            lvShow.Items.Clear();
            // The lists are emptied in place, and materialList is later replaced by a new
            // reference in GetDNInfo.
            materialList.Clear();
            poMaterialList.Clear();

            txtDNNo.Focus();
            txtDNNo.SelectAll();
        }

        private void cmbMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (poMaterialList != null && poMaterialList.Count > 0)
            {
                // The combo index lines up with poMaterialList because both are filled in the same
                // loop in cbxPoNo_SelectedIndexChanged.
                selectedMaterial = poMaterialList[cbxMaterialCode.SelectedIndex];
                lblMaterialDesc.Text = selectedMaterial.materialDesc;
                lblRequestAmount.Text = selectedMaterial.requestAmount.ToString();
                lblReceiptAmount.Text = selectedMaterial.receiptAmount.ToString();
                // The default quantity is what is still open. For example, a request of 10 with 4
                // already received suggests 6.
                txtAmount.Text = (Convert.ToDecimal(selectedMaterial.requestAmount) - Convert.ToDecimal(selectedMaterial.receiptAmount)).ToString();
                if (selectedMaterial.wllist == null)
                {
                    // A list is created here so that Add can attach per-location entries to this
                    // line.
                    selectedMaterial.wllist = new List<MaterialModel>();
                }
                // A line with a send spot offers only the locations of that spot. A line without
                // one offers every location.
                if (!string.IsNullOrEmpty(selectedMaterial.sendSpot))
                {
                    cbxLocationCode.Items.Clear();
                    cbxLocationCode.Text = "";
                    foreach (MdLocationModel item in locationList)
                    {
                        if (item.sendSpot == selectedMaterial.sendSpot)
                        {
                            Property property = new Property();
                            property.Code = item.locationCode;
                            property.Desc = item.locationCode + "(" + item.sendSpot + ")";
                            cbxLocationCode.Items.Add(property);
                        }
                    }
                    // Selecting index 0 raises cbxLocationCode_SelectedIndexChanged, so
                    // selectedLocation follows the new list. No location may match the spot.
                    if (cbxLocationCode.Items.Count > 0)
                        cbxLocationCode.SelectedIndex = 0;
                }
                else
                {
                    cbxLocationCode.Items.Clear();
                    foreach (MdLocationModel item in locationList)
                    {
                        Property property = new Property();
                        property.Code = item.locationCode;
                        property.Desc = item.locationCode + "(" + item.sendSpot + ")";
                        cbxLocationCode.Items.Add(property);
                    }
                    cbxLocationCode.SelectedIndex = 0;
                }



            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                form_spare_dn_receive_detail frm = new form_spare_dn_receive_detail(txtDNNo.Text.Trim());
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show(hashText["message6"].ToString());
            }
        }

        private void cbxPoNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxMaterialCode.Items.Clear();
            // Both lists are rebuilt together to keep combo indexes and poMaterialList positions
            // aligned.
            poMaterialList.Clear();
            foreach (MaterialModel item in materialList)
            {
                if (item.poNo == cbxPoNo.Text.Trim())
                {
                    Property property = new Property();
                    property.Code = item.materialCode;
                    property.Desc = item.materialCode + "(" + item.poLine + ")";
                    cbxMaterialCode.Items.Add(property);
                    poMaterialList.Add(item);
                }
            }
            cbxMaterialCode.SelectedIndex = 0;

        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                foreach (MdLocationModel item in locationList)
                {
                    // The location is matched by code. If codes repeat, the last match in
                    // locationList wins.
                    if (item.locationCode == ((Property)cbxLocationCode.SelectedItem).Code)
                    {
                        selectedLocation = item;
                    }
                }

            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnAdd = new System.Windows.Forms.Button();
            txtAmount = new System.Windows.Forms.TextBox();
            lblAmount = new System.Windows.Forms.Label();
            cbxLocationCode = new System.Windows.Forms.ComboBox();
            lblLocationCode = new System.Windows.Forms.Label();
            btnConfirm = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            lblReceiptAmount = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lblRequestAmount = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lblMaterialDesc = new System.Windows.Forms.Label();
            lable1 = new System.Windows.Forms.Label();
            lblMaterialCode = new System.Windows.Forms.Label();
            txtDNNo = new System.Windows.Forms.TextBox();
            lblDNNo = new System.Windows.Forms.Label();
            btnSearch = new System.Windows.Forms.Button();
            btnDetail = new System.Windows.Forms.Button();
            cbxMaterialCode = new System.Windows.Forms.ComboBox();
            cbxPoNo = new System.Windows.Forms.ComboBox();
            lblPoNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(188, 148);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 511;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(70, 148);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(112, 23);
            this.txtAmount.TabIndex = 510;
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(2, 148);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(76, 20);
            this.lblAmount.Text = "数量";
            // 
            // cbxLocationCode
            // 
            this.cbxLocationCode.Location = new System.Drawing.Point(70, 121);
            this.cbxLocationCode.Name = "cbxLocationCode";
            this.cbxLocationCode.Size = new System.Drawing.Size(161, 23);
            this.cbxLocationCode.TabIndex = 509;
            this.cbxLocationCode.SelectedIndexChanged += new System.EventHandler(this.cbxLocationCode_SelectedIndexChanged);
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(2, 122);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(76, 20);
            this.lblLocationCode.Text = "库位";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(88, 265);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(59, 28);
            this.btnConfirm.TabIndex = 508;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(172, 265);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(59, 28);
            this.btnDelete.TabIndex = 507;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(columnHeader4);
            this.lvShow.Columns.Add(columnHeader5);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(3, 173);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 92);
            this.lvShow.TabIndex = 506;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料编码";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "库位";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "项目号";
            columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "采购单号";
            columnHeader5.Width = 150;
            // 
            // lblReceiptAmount
            // 
            lblReceiptAmount.Location = new System.Drawing.Point(60, 98);
            lblReceiptAmount.Name = "lblReceiptAmount";
            lblReceiptAmount.Size = new System.Drawing.Size(51, 20);
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(2, 98);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 20);
            label3.Text = "累计";
            // 
            // lblRequestAmount
            // 
            lblRequestAmount.Location = new System.Drawing.Point(180, 98);
            lblRequestAmount.Name = "lblRequestAmount";
            lblRequestAmount.Size = new System.Drawing.Size(51, 20);
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(122, 98);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(37, 20);
            label2.Text = "需求";
            // 
            // lblMaterialDesc
            // 
            lblMaterialDesc.Location = new System.Drawing.Point(70, 75);
            lblMaterialDesc.Name = "lblMaterialDesc";
            lblMaterialDesc.Size = new System.Drawing.Size(90, 20);
            // 
            // lable1
            // 
            lable1.Location = new System.Drawing.Point(2, 75);
            lable1.Name = "lable1";
            lable1.Size = new System.Drawing.Size(72, 20);
            lable1.Text = "物料名称";
            // 
            // lblMaterialCode
            // 
            lblMaterialCode.Location = new System.Drawing.Point(2, 53);
            lblMaterialCode.Name = "lblMaterialCode";
            lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            lblMaterialCode.Text = "物料编码";
            // 
            // txtDNNo
            // 
            txtDNNo.Location = new System.Drawing.Point(70, 3);
            txtDNNo.Name = "txtDNNo";
            txtDNNo.Size = new System.Drawing.Size(114, 23);
            txtDNNo.TabIndex = 523;
            txtDNNo.GotFocus += new System.EventHandler(this.txtDNNo_GotFocus);
            txtDNNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDNNo_KeyUp);
            // 
            // lblDNNo
            // 
            lblDNNo.Location = new System.Drawing.Point(2, 5);
            lblDNNo.Name = "lblDNNo";
            lblDNNo.Size = new System.Drawing.Size(76, 20);
            lblDNNo.Text = "DN单号";
            // 
            // btnSearch
            // 
            btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            btnSearch.Location = new System.Drawing.Point(190, 3);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(43, 23);
            btnSearch.TabIndex = 525;
            btnSearch.Text = "查询";
            btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDetail
            // 
            btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            btnDetail.Location = new System.Drawing.Point(3, 265);
            btnDetail.Name = "btnDetail";
            btnDetail.Size = new System.Drawing.Size(59, 28);
            btnDetail.TabIndex = 526;
            btnDetail.Text = "收货明细";
            btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // cbxMaterialCode
            // 
            cbxMaterialCode.Location = new System.Drawing.Point(70, 51);
            cbxMaterialCode.Name = "cbxMaterialCode";
            cbxMaterialCode.Size = new System.Drawing.Size(161, 23);
            cbxMaterialCode.TabIndex = 527;
            cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cmbMaterialCode_SelectedIndexChanged);
            // 
            // cbxPoNo
            // 
            cbxPoNo.Location = new System.Drawing.Point(70, 26);
            cbxPoNo.Name = "cbxPoNo";
            cbxPoNo.Size = new System.Drawing.Size(161, 23);
            cbxPoNo.TabIndex = 539;
            cbxPoNo.SelectedIndexChanged += new System.EventHandler(this.cbxPoNo_SelectedIndexChanged);
            // 
            // lblPoNo
            // 
            lblPoNo.Location = new System.Drawing.Point(2, 28);
            lblPoNo.Name = "lblPoNo";
            lblPoNo.Size = new System.Drawing.Size(72, 20);
            lblPoNo.Text = "采购单";
            // 
            // form_spare_dn_receive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(cbxPoNo);
            this.Controls.Add(lblPoNo);
            this.Controls.Add(cbxMaterialCode);
            this.Controls.Add(btnDetail);
            this.Controls.Add(btnSearch);
            this.Controls.Add(txtDNNo);
            this.Controls.Add(lblDNNo);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.cbxLocationCode);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(lblReceiptAmount);
            this.Controls.Add(label3);
            this.Controls.Add(lblRequestAmount);
            this.Controls.Add(label2);
            this.Controls.Add(lblMaterialDesc);
            this.Controls.Add(lable1);
            this.Controls.Add(lblMaterialCode);
            this.Name = "form_spare_dn_receive";
            this.Text = "备件DN收货";
            this.Load += new System.EventHandler(this.form_spare_dn_receive_Load);
            this.ResumeLayout(false);

        }
    }
}
