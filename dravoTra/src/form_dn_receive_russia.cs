using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using dravoTra.model;
using BraviLin;

namespace dravoTra
{
    /// <summary>
    /// Receiving screen for one delivery note. materialList holds the note's lines, and each line's
    /// wllist collects the per-location, per-container receipts that Upload sends.
    /// </summary>
    public class form_dn_receive_russia : Form
    {
        #region params

        private string factoryCode = null;
        private string loginName = null;
        private string url = null;
        private string language = null;
        private Hashtable hashText = null;
        private List<MdLocationModel> locationList = new List<MdLocationModel>();
        private MdLocationModel selectedLocation = new MdLocationModel();
        private List<MaterialModel> materialList = new List<MaterialModel>();
        private List<MaterialModel> poMaterialList = new List<MaterialModel>();
        private MaterialModel selectedMaterial = new MaterialModel();
        private POReceiveModel poReceiveModel = new POReceiveModel();
        private QueryContainerModel scannedSnInfo = new QueryContainerModel();

        #endregion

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
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.ComboBox cbxMaterialCode;
        private System.Windows.Forms.ComboBox cbxPoNo;
        private System.Windows.Forms.Label lblPoNo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.TextBox txtPalletCode;
        private System.Windows.Forms.Label lblPalletCode;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Button btnQueryBarcode;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.ComponentModel.IContainer components = null;

        public form_dn_receive_russia()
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

        private void form_dn_receive_russia_Load(object sender, EventArgs e)
        {
            // Controls are rescaled only on Windows CE devices. The designer layout is used
            // unchanged elsewhere.
            if (CommonFun.isWinCE())
            {
                AutoSize asize = new AutoSize();
                asize.AutoScaleControl(this);
            }
            factoryCode = GlobalParams._factoryCode;
            loginName = GlobalParams._loginName;
            url = GlobalParams._Url;
            language = languages.MultiLanguage.GetDefaultLanguage();
            // Message texts are read by form name, so hashText keys such as "message1" must exist
            // for this form in every language.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);

            // Clear runs before the location query, so the screen starts empty even if that query
            // fails.
            Clear();
            queryByFactoryCodeAndWorkAreaCode();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(cbxMaterialCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            else if (String.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
                return;
            }

            else if (String.IsNullOrEmpty(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message10"].ToString());
                txtAmount.Focus();
                return;
            }
            else if (!DataValidate.IsDecimalSign(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());
                txtAmount.SelectAll();
                return;
            }

            else if (String.IsNullOrEmpty(txtPalletCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message10"].ToString());
                txtPalletCode.Focus();
                return;
            }
            foreach (ListViewItem item in lvShow.Items)
            {
                // Column 6 holds the container code. A container can appear only once in the
                // pending list.
                if (item.SubItems[6].Text == txtPalletCode.Text)
                {
                    MessageBox.Show(hashText["message11"].ToString());
                    return;
                }
                // A material, PO line and PO number already listed under a different sendSpot is
                // rejected. Each line is received into one sendSpot only.
                if (item.SubItems[5].Text != selectedLocation.sendSpot && item.SubItems[0].Text == selectedMaterial.materialCode &&
                    item.SubItems[3].Text == selectedMaterial.poLine && item.SubItems[4].Text == selectedMaterial.poNo)
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    return;
                }
            }
            try
            {
                ListViewItem listitem = new ListViewItem(selectedMaterial.materialCode);
                listitem.SubItems.Add(selectedLocation.locationCode);
                listitem.SubItems.Add(txtAmount.Text.Trim());
                listitem.SubItems.Add(selectedMaterial.poLine);
                listitem.SubItems.Add(selectedMaterial.poNo);
                listitem.SubItems.Add(selectedLocation.sendSpot);
                // The container column comes from the last successful scan, not the text box. The
                // duplicate check above compares against the text box.
                listitem.SubItems.Add(scannedSnInfo.palletCode);
                lvShow.Items.Add(listitem);
                // The label keeps a running total for the line. For example, 40 shown plus 20
                // added gives 60.
                lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();

                for (int i = 0; i < materialList.Count; i++)
                {
                    if (materialList[i].materialCode == listitem.SubItems[0].Text && materialList[i].poLine == listitem.SubItems[3].Text &&
                        materialList[i].poNo == listitem.SubItems[4].Text && materialList[i].wllist!=null)
                    {
                        // The line's receiptAmount takes the running total from the label, not
                        // just this addition.
                        materialList[i].receiptAmount = Convert.ToDecimal(lblReceiptAmount.Text.Trim());
                        MaterialModel mat = new MaterialModel();
                        MaterialModel mm = materialList[i];
                        // The JSON round trip makes an independent copy of the line. Setting
                        // location, amount and container on the copy leaves the parent line
                        // unchanged.
                        string input = Newtonsoft.Json.JsonConvert.SerializeObject(mm);
                        mat = (MaterialModel)Newtonsoft.Json.JsonConvert.DeserializeObject(input, typeof(MaterialModel));
                        mat.wlCode = ((Property)cbxLocationCode.SelectedItem).Code;
                        mat.receiptAmount = Convert.ToDecimal(txtAmount.Text.Trim());
                        mat.palletCode = txtPalletCode.Text.Trim();
                        // The copy's own wllist is emptied so the entry added to the parent
                        // carries no nested receipts.
                        mat.wllist.Clear();
                        materialList[i].wllist.Add(mat);
                    }
                }
                txtAmount.Text = "";
                txtPalletCode.Text = "";
                txtPalletCode.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The button stays disabled while Upload runs so repeated taps don't post twice.
            // Upload catches its own exceptions, so it is always re-enabled.
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection SelectedItems = lvShow.SelectedIndices;
            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                // Only the first selected row is used. Its amount is subtracted from the running
                // total, e.g. 60 minus 20 gives 40.
                if (selectedMaterial.materialCode == lvShow.Items[SelectedItems[0]].SubItems[0].Text && selectedMaterial.poLine == lvShow.Items[SelectedItems[0]].SubItems[3].Text && selectedMaterial.poNo == lvShow.Items[SelectedItems[0]].SubItems[4].Text)
                    lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) - Convert.ToDecimal(lvShow.Items[SelectedItems[0]].SubItems[2].Text)).ToString();
                if (materialList.Count > 0)
                {
                    for (int i = 0; i < materialList.Count; i++)
                    {
                        if (materialList[i].materialCode == lvShow.Items[SelectedItems[0]].SubItems[0].Text && materialList[i].poLine == lvShow.Items[SelectedItems[0]].SubItems[3].Text &&
                            materialList[i].poNo == lvShow.Items[SelectedItems[0]].SubItems[4].Text && materialList[i].wllist!=null)
                        {
                            materialList[i].receiptAmount = materialList[i].receiptAmount - Convert.ToDecimal(lvShow.Items[SelectedItems[0]].SubItems[2].Text);
                            for (int j = 0; j < materialList[i].wllist.Count; j++)
                            {
                                // A receipt entry is matched by location code, amount and container code.
                                if (materialList[i].wllist[j].wlCode == lvShow.Items[SelectedItems[0]].SubItems[1].Text &&
                                    materialList[i].wllist[j].receiptAmount == Convert.ToDecimal(lvShow.Items[SelectedItems[0]].SubItems[2].Text) &&
                                    materialList[i].wllist[j].palletCode == lvShow.Items[SelectedItems[0]].SubItems[6].Text)
                                {
                                    materialList[i].wllist.Remove(materialList[i].wllist[j]);
                                }
                            }
                        }
                    }
                }
                // The row is removed last because the lookups above read its subitems through the
                // selected index.
                lvShow.Items.Remove(lvShow.Items[SelectedItems[0]]);
            }
        }

        private void txtDNNo_GotFocus(object sender, EventArgs e)
        {
            txtDNNo.SelectAll();
        }

        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which ends a typed or scanned note number.
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (!String.IsNullOrEmpty(txtDNNo.Text.Trim()))
                {
                    GetDNInfo(true);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                GetDNInfo(true);
            }
        }

        private void GetDNInfo(bool type)
        {
            try
            {
                // Everything is cleared before the request, so a failed or empty reply leaves no
                // lines from the previous note.
                Clear();
                string strUrl = url + "material/orderin/dnInfo" + GlobalParams._lang;
                PostJson pj = new PostJson();
                string strpara = "{\"factoryCode\":\"" + factoryCode + "\",\"loginName\":\"" + loginName +
                "\",\"dnNo\":\"" + txtDNNo.Text.Trim() + "\"}";
                String sret = "";
                sret = pj.PostData(strUrl, strpara);
                POReceiveModel1 model = new POReceiveModel1();
                model = (POReceiveModel1)Newtonsoft.Json.JsonConvert.DeserializeObject(sret, typeof(POReceiveModel1));
                // Lines are loaded only when the server reports code "1" and returns at least one
                // line.
                if (model.code == "1" && model.list.Count > 0)
                {
                    materialList = model.list;
                    BindPoNo();
                }
                else
                {
                    // This exact server message only refocuses the note number, with no popup.
                    if (model.msg == "The order has been received")
                    {
                        txtDNNo.SelectAll();
                        txtDNNo.Focus();
                        return;
                    }
                    // With type false no error is shown. The refresh after a successful upload
                    // uses this path.
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + model.msg);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        //将采购单添加到下拉列表
        private void BindPoNo()
        {
            cbxPoNo.Items.Clear();
            if (materialList != null && materialList.Count > 0)
            {
                foreach (MaterialModel m in materialList)
                {
                    // Each PO number is added to the combo box once, however many lines share it.
                    if (cbxPoNo.Items != null && cbxPoNo.Items.Count > 0)
                    {
                        bool isContain = false;
                        foreach (Property p in cbxPoNo.Items)
                        {
                            isContain = isContain || (p.Code == m.poNo);
                        }
                        if (!isContain)
                        {
                            Property p = new Property();
                            p.Code = m.poNo;
                            p.Desc = m.poNo;
                            cbxPoNo.Items.Add(p);
                        }
                    }
                    else
                    {
                        Property pm = new Property();
                        pm.Code = m.poNo;
                        pm.Desc = m.poNo;
                        cbxPoNo.Items.Add(pm);
                    }
                }
            }
            // Selecting the first PO raises cbxPoNo_SelectedIndexChanged, which fills the material
            // list. With no items this line throws, and GetDNInfo's catch handles it.
            cbxPoNo.SelectedIndex = 0;
        }

        //查询库位列表
        private void queryByFactoryCodeAndWorkAreaCode()
        {
            string url = GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + GlobalParams._lang;
            try
            {
                PostJson pj = new PostJson();
                // sendSpot is sent as JSON null, so the query is limited only by factory and work
                // area.
                string strpara = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName +
                "\",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"}";
                String sret = "";
                sret = pj.PostData(url, strpara);
                locationList = new List<MdLocationModel>();
                locationList = (List<MdLocationModel>)Newtonsoft.Json.JsonConvert.DeserializeObject(sret, typeof(List<MdLocationModel>));
                cbxLocationCode.Items.Clear();
                foreach (MdLocationModel c in locationList)
                {
                    Property pm = new Property();
                    pm.Code = c.locationCode;
                    // Locations are shown as "code(sendSpot)", and Code keeps the bare location
                    // code used for matching.
                    pm.Desc = c.locationCode + "(" + c.sendSpot + ")";
                    cbxLocationCode.Items.Add(pm);
                }
                // Selecting the first location raises cbxLocationCode_SelectedIndexChanged, which
                // sets selectedLocation.
                cbxLocationCode.SelectedIndex = 0;
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                return;
            }
        }

        //提交保存收货信息
        private void Upload()
        {
            try
            {
                string url = GlobalParams._Url + "material/orderin/enter/russia" + GlobalParams._lang;
                PostJson pj = new PostJson();
                poReceiveModel.list = new List<MaterialModel>();
                // The whole material list is sent as is, including each line's wllist built by
                // btnAdd_Click.
                poReceiveModel.list = materialList;
                poReceiveModel.loginName = GlobalParams._loginName;
                poReceiveModel.factoryCode = GlobalParams._factoryCode;
                string strpara = Newtonsoft.Json.JsonConvert.SerializeObject(poReceiveModel);
                String sret = "";
                sret = pj.PostData(url, strpara);
                ProductFinishedDTO ireturn = new ProductFinishedDTO();
                ireturn = (ProductFinishedDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(sret, typeof(ProductFinishedDTO));
                if (ireturn.code == "1")
                {
                    // After a successful post the note is reloaded quietly, which clears the
                    // pending list and shows updated amounts.
                    GetDNInfo(false);
                }
                else
                {
                    //弹出操作提示（包括后台传回的异常错误）
                    MessageBox.Show(ireturn.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        //窗体数据初始化
        private void Clear()
        {
            cbxPoNo.Items.Clear();
            // Clearing Items does not reset the text of an editable combo box, so the text is
            // cleared too.
            cbxPoNo.Text = "";
            cbxMaterialCode.Items.Clear();
            cbxMaterialCode.Text = "";
            lblMaterialDesc.Text = "";
            lblRequestAmount.Text = "";
            lblReceiptAmount.Text = "";
            lvShow.Items.Clear();
            materialList.Clear();
            poMaterialList.Clear();
            scannedSnInfo = new QueryContainerModel();
            txtDNNo.Focus();
            txtDNNo.SelectAll();
        }

        private void cmbMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (poMaterialList != null && poMaterialList.Count > 0)
            {
                // poMaterialList is filled in the same order as the combo box items, so the
                // selected index maps directly to a line.
                selectedMaterial = poMaterialList[cbxMaterialCode.SelectedIndex];
                lblMaterialDesc.Text = selectedMaterial.materialDesc;
                lblRequestAmount.Text = selectedMaterial.requestAmount.ToString();
                lblReceiptAmount.Text = selectedMaterial.receiptAmount.ToString();
                // The suggested amount is the quantity still open, e.g. request 100 minus received
                // 40 gives 60.
                txtAmount.Text = (Convert.ToDecimal(selectedMaterial.requestAmount) - Convert.ToDecimal(selectedMaterial.receiptAmount)).ToString();
                if (selectedMaterial.wllist == null)
                {
                    // A non-null wllist is needed because btnAdd_Click and btnDelete_Click only
                    // update lines whose wllist is set.
                    selectedMaterial.wllist = new List<MaterialModel>();
                }
                // If the line names a sendSpot, only locations with that sendSpot are offered.
                // Otherwise all locations are listed.
                if (!String.IsNullOrEmpty(selectedMaterial.sendSpot))
                {
                    cbxLocationCode.Items.Clear();
                    cbxLocationCode.Text = "";
                    foreach (var loc in locationList)
                    {
                        if (loc.sendSpot == selectedMaterial.sendSpot)
                        {
                            Property pm = new Property();
                            pm.Code = loc.locationCode;
                            pm.Desc = loc.locationCode + "(" + loc.sendSpot + ")";
                            cbxLocationCode.Items.Add(pm);
                        }
                    }
                    // No location may match the sendSpot; the combo then stays empty.
                    if (cbxLocationCode.Items.Count > 0)
                        cbxLocationCode.SelectedIndex = 0;
                }
                else
                {
                    cbxLocationCode.Items.Clear();
                    foreach (var loc in locationList)
                    {
                        Property pm = new Property();
                        pm.Code = loc.locationCode;
                        pm.Desc = loc.locationCode + "(" + loc.sendSpot + ")";
                        cbxLocationCode.Items.Add(pm);
                    }
                    cbxLocationCode.SelectedIndex = 0;
                }
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                //单据明细界面
                form_dn_receive_detail fcd = new form_dn_receive_detail(txtDNNo.Text.Trim());
                fcd.ShowDialog();
            }
            else
            {
                MessageBox.Show(hashText["message6"].ToString());
            }
        }

        //根据采购单查询物料列表
        private void cbxPoNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxMaterialCode.Items.Clear();
            poMaterialList.Clear();
            foreach(MaterialModel m in materialList)
            {
                // Lines are matched on the PO combo box text, which holds the PO number.
                if(m.poNo == cbxPoNo.Text.Trim())
                {
                    Property p = new Property();
                    p.Code = m.materialCode;
                    p.Desc = m.materialCode + "(" + m.poLine + ")";
                    cbxMaterialCode.Items.Add(p);
                    poMaterialList.Add(m);
                }
            }
            // Selecting the first material raises cmbMaterialCode_SelectedIndexChanged, which
            // fills the detail labels and locations.
            cbxMaterialCode.SelectedIndex = 0;
        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                foreach (MdLocationModel l in locationList)
                {
                    // If several locations share a code, the last one in locationList is selected.
                    if (l.locationCode == ((Property)cbxLocationCode.SelectedItem).Code)
                    {
                        selectedLocation = l;
                    }
                }
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // The amount box is read-only in the designer, so the quantity normally comes from the
            // container query.
            CommonFun.InputDecimal((object)sender);
        }

        private void txtPalletCode_GotFocus(object sender, EventArgs e)
        {
            txtPalletCode.SelectAll();
        }

        private void txtPalletCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter from the scanner triggers the container lookup.
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryContainer();
            }
        }

        private void btnQueryBarcode_Click(object sender, EventArgs e)
        {
            QueryContainer();
        }

        /// <summary>
        /// 根据容器编码查询数量
        /// </summary>
        private void QueryContainer()
        {
            try
            {
                if (String.IsNullOrEmpty(txtPalletCode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message10"].ToString());
                    return;
                }
                // The amount and previous scan are reset first, so a failed query leaves nothing
                // from an earlier container.
                txtAmount.Text = "";
                scannedSnInfo = new QueryContainerModel();
                string url = GlobalParams._Url + "material/orderin/queryContainer" + GlobalParams._lang;
                PostJson pj = new PostJson();
                // The PO number is taken from the combo box text, and the line and material come
                // from selectedMaterial. A PO and material must be chosen before scanning.
                string strpara = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName +
                "\",\"dnNo\":\"" + txtDNNo.Text.Trim() + "\",\"poNo\":\"" + cbxPoNo.Text + "\",\"poLine\":\"" + selectedMaterial.poLine +
                "\",\"materialCode\":\"" + selectedMaterial.materialCode + "\",\"palletCode\":\"" + txtPalletCode.Text.Trim() + "\"}";
                String sret = "";
                sret = pj.PostData(url, strpara);
                QueryContainerDTO model = new QueryContainerDTO();
                model = (QueryContainerDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(sret, typeof(QueryContainerDTO));
                if (model.code == "1")
                {
                    scannedSnInfo = model.data;
                    // The container's quantity becomes the amount to receive.
                    txtAmount.Text = model.data.requestAmount;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + model.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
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
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.cbxLocationCode = new System.Windows.Forms.ComboBox();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.lblReceiptAmount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRequestAmount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.lable1 = new System.Windows.Forms.Label();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.txtDNNo = new System.Windows.Forms.TextBox();
            this.lblDNNo = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.cbxMaterialCode = new System.Windows.Forms.ComboBox();
            this.cbxPoNo = new System.Windows.Forms.ComboBox();
            this.lblPoNo = new System.Windows.Forms.Label();
            this.txtPalletCode = new System.Windows.Forms.TextBox();
            this.lblPalletCode = new System.Windows.Forms.Label();
            this.btnQueryBarcode = new System.Windows.Forms.Button();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(188, 150);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 511;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtAmount.Location = new System.Drawing.Point(140, 150);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(44, 23);
            this.txtAmount.TabIndex = 510;
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(102, 152);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(38, 20);
            this.lblAmount.Text = "数量";
            // 
            // cbxLocationCode
            // 
            this.cbxLocationCode.Location = new System.Drawing.Point(40, 150);
            this.cbxLocationCode.Name = "cbxLocationCode";
            this.cbxLocationCode.Size = new System.Drawing.Size(60, 23);
            this.cbxLocationCode.TabIndex = 509;
            this.cbxLocationCode.SelectedIndexChanged += new System.EventHandler(this.cbxLocationCode_SelectedIndexChanged);
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(2, 152);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(38, 20);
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
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
            this.lvShow.Columns.Add(this.columnHeader6);
            this.lvShow.Columns.Add(this.columnHeader7);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(3, 175);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(228, 90);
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
            this.columnHeader4.Text = "项目号";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "采购单号";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "容器编码";
            this.columnHeader7.Width = 150;
            // 
            // lblReceiptAmount
            // 
            this.lblReceiptAmount.Location = new System.Drawing.Point(70, 100);
            this.lblReceiptAmount.Name = "lblReceiptAmount";
            this.lblReceiptAmount.Size = new System.Drawing.Size(50, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(2, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 20);
            this.label3.Text = "累计";
            // 
            // lblRequestAmount
            // 
            this.lblRequestAmount.Location = new System.Drawing.Point(190, 100);
            this.lblRequestAmount.Name = "lblRequestAmount";
            this.lblRequestAmount.Size = new System.Drawing.Size(41, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(122, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 20);
            this.label2.Text = "需求";
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(70, 78);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(161, 20);
            // 
            // lable1
            // 
            this.lable1.Location = new System.Drawing.Point(2, 80);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(72, 20);
            this.lable1.Text = "物料名称";
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(2, 55);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialCode.Text = "物料编码";
            // 
            // txtDNNo
            // 
            this.txtDNNo.Location = new System.Drawing.Point(70, 3);
            this.txtDNNo.Name = "txtDNNo";
            this.txtDNNo.Size = new System.Drawing.Size(114, 23);
            this.txtDNNo.TabIndex = 523;
            this.txtDNNo.GotFocus += new System.EventHandler(this.txtDNNo_GotFocus);
            this.txtDNNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDNNo_KeyUp);
            // 
            // lblDNNo
            // 
            this.lblDNNo.Location = new System.Drawing.Point(2, 5);
            this.lblDNNo.Name = "lblDNNo";
            this.lblDNNo.Size = new System.Drawing.Size(76, 20);
            this.lblDNNo.Text = "DN单号";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearch.Location = new System.Drawing.Point(188, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(43, 23);
            this.btnSearch.TabIndex = 525;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(3, 265);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(59, 28);
            this.btnDetail.TabIndex = 526;
            this.btnDetail.Text = "收货明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // cbxMaterialCode
            // 
            this.cbxMaterialCode.Location = new System.Drawing.Point(70, 53);
            this.cbxMaterialCode.Name = "cbxMaterialCode";
            this.cbxMaterialCode.Size = new System.Drawing.Size(161, 23);
            this.cbxMaterialCode.TabIndex = 527;
            this.cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cmbMaterialCode_SelectedIndexChanged);
            // 
            // cbxPoNo
            // 
            this.cbxPoNo.Location = new System.Drawing.Point(70, 28);
            this.cbxPoNo.Name = "cbxPoNo";
            this.cbxPoNo.Size = new System.Drawing.Size(161, 23);
            this.cbxPoNo.TabIndex = 539;
            this.cbxPoNo.SelectedIndexChanged += new System.EventHandler(this.cbxPoNo_SelectedIndexChanged);
            // 
            // lblPoNo
            // 
            this.lblPoNo.Location = new System.Drawing.Point(2, 30);
            this.lblPoNo.Name = "lblPoNo";
            this.lblPoNo.Size = new System.Drawing.Size(72, 20);
            this.lblPoNo.Text = "采购单";
            // 
            // txtPalletCode
            // 
            this.txtPalletCode.Location = new System.Drawing.Point(70, 125);
            this.txtPalletCode.Name = "txtPalletCode";
            this.txtPalletCode.Size = new System.Drawing.Size(114, 23);
            this.txtPalletCode.TabIndex = 552;
            this.txtPalletCode.GotFocus += new System.EventHandler(this.txtPalletCode_GotFocus);
            this.txtPalletCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPalletCode_KeyUp);
            // 
            // lblPalletCode
            // 
            this.lblPalletCode.Location = new System.Drawing.Point(2, 127);
            this.lblPalletCode.Name = "lblPalletCode";
            this.lblPalletCode.Size = new System.Drawing.Size(76, 20);
            this.lblPalletCode.Text = "容器编码";
            // 
            // btnQueryBarcode
            // 
            this.btnQueryBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryBarcode.Location = new System.Drawing.Point(188, 125);
            this.btnQueryBarcode.Name = "btnQueryBarcode";
            this.btnQueryBarcode.Size = new System.Drawing.Size(43, 23);
            this.btnQueryBarcode.TabIndex = 565;
            this.btnQueryBarcode.Text = "查询";
            this.btnQueryBarcode.Click += new System.EventHandler(this.btnQueryBarcode_Click);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "SAP库位";
            this.columnHeader6.Width = 80;
            // 
            // form_dn_receive_russia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnQueryBarcode);
            this.Controls.Add(this.txtPalletCode);
            this.Controls.Add(this.lblPalletCode);
            this.Controls.Add(this.cbxPoNo);
            this.Controls.Add(this.lblPoNo);
            this.Controls.Add(this.cbxMaterialCode);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtDNNo);
            this.Controls.Add(this.lblDNNo);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.cbxLocationCode);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.lblReceiptAmount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblRequestAmount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.lable1);
            this.Controls.Add(this.lblMaterialCode);
            this.Name = "form_dn_receive_russia";
            this.Text = "本地DN收货";
            this.Load += new System.EventHandler(this.form_dn_receive_russia_Load);
            this.ResumeLayout(false);
        }
    }
}
