/*
 * Records outgoing stock against a purchase order: the user looks up an order number, picks one of
 * its materials and a storage location, enters amounts, and builds a list of pending lines that is
 * posted to the server in a single request. An order query fills materialList and the material
 * combo; choosing a material loads that material's locations into locationList and the location
 * combo. Each Add appends a ListView row and a SubcontractOutModel at the same index of
 * lvShow.Items and subcontractOut, and Delete removes both by that shared index. Confirm
 * serializes subcontractOut and, on success, re-queries the order, which clears the pending lines.
 * Every request is a JSON post built from GlobalParams, and every message text comes from
 * hashText, loaded when the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using BraviLin;
using dravoTra.common;
using Newtonsoft.Json;
using dravoTra.model;

namespace dravoTra
{
    /// <summary>
    /// 委外出库
    /// </summary>
    public class form_subcontract_out : Form
    {
        private string language;
        /// <summary>
        /// Message table read at each MessageBox by keys such as "message1" or "messageerror1"; it
        /// is filled in the Load handler from the form's Name and the default language.
        /// </summary>
        private Hashtable hashText;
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
        private System.Windows.Forms.TextBox txtPONo;
        private System.Windows.Forms.Label lblPONo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.ComboBox cbxMaterialCode;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button btnFinish;
        //库位列表
        List<MdLocationModel> locationList = new List<MdLocationModel>();
        /// <summary>
        /// Set by cbxLocationCode_SelectedIndexChanged from locationList; its sendSpot becomes the
        /// fourth sub-item of each added row, which lvShow does not display because it has only
        /// three columns.
        /// </summary>
        MdLocationModel selectedLocation = new MdLocationModel();

        /// <summary>
        /// Replaced by each successful order query; BindMaterial adds combo items in list order, so
        /// a cbxMaterialCode index is also an index into this list.
        /// </summary>
        List<SubcontractOutMaterial> materialList = new List<SubcontractOutMaterial>();
        /// <summary>
        /// Refers to an entry of materialList, so raising its outAmount in btnAdd_Click also
        /// changes that list entry.
        /// </summary>
        SubcontractOutMaterial selectedMaterial = new SubcontractOutMaterial();

        /// <summary>
        /// Pending upload lines, kept parallel to lvShow.Items so that row i and entry i describe
        /// the same line.
        /// </summary>
        List<SubcontractOutModel> subcontractOut = new List<SubcontractOutModel>();

        private System.ComponentModel.IContainer components = null;
        public form_subcontract_out()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
  
        private void form_subcontract_out_Load(object sender, EventArgs e)
        {
            // Layout is rescaled only when CommonFun.isWinCE() is true, and this happens before
            // the language texts are applied.
            if (CommonFun.isWinCE())
            {
                AutoSize a = new AutoSize();
                a.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            // Starts with empty fields and an empty pending list, with focus in the order number
            // box.
            Clear();
        }

        //添加出库明细
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Checks run in order: material, then location (which needs both text and a real
            // SelectedItem, because SelectedItem is cast to Property below), then a non-empty
            // amount, then a decimal amount per DataValidate.IsDecimalSign; the first check that
            // fails shows its message and nothing is added.
            if (cbxMaterialCode.Text.Trim() == "")
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            if (cbxLocationCode.Text.Trim() == "" || cbxLocationCode.SelectedItem == null)
            {
                MessageBox.Show(hashText["message2"].ToString());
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

            //判断累计数量和需求数量的关系
            if (Convert.ToDecimal(lblReceiptAmount.Text) + Convert.ToDecimal(txtAmount.Text) > Convert.ToDecimal(lblRequestAmount.Text))
            {
                // Going over the requirement only asks for confirmation: with requirement 100 and
                // accumulated 80, entering 30 gives 110 > 100, so a Yes/No prompt appears and any
                // answer but Yes adds nothing.
                if (MessageBox.Show(hashText["message5"].ToString(), hashText["message10"].ToString(),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;
            }
            // Row sub-items hold material code, location code, amount and send spot at indices 0
            // to 3; the first check refuses a second row with the same material and location code
            // (message8).
            foreach (ListViewItem item in lvShow.Items)
            {
                if (item.SubItems[1].Text == ((Property)cbxLocationCode.SelectedItem).Code && item.SubItems[0].Text == selectedMaterial.materialCode)
                {
                    MessageBox.Show(hashText["message8"].ToString());
                    return;
                }
                //同一物料不能对应多个送货地点
                if (item.SubItems[3].Text != selectedLocation.sendSpot && item.SubItems[0].Text == selectedMaterial.materialCode)
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    return;
                }
            }

            try
            {
                // The sub-item order matters: btnDelete_Click reads index 0 for the material and
                // index 2 for the amount, and lvShow_SelectedIndexChanged reads index 0.
                ListViewItem lvi = new ListViewItem(selectedMaterial.materialCode);
                lvi.SubItems.Add(((Property)cbxLocationCode.SelectedItem).Code);
                lvi.SubItems.Add(txtAmount.Text.Trim());
                lvi.SubItems.Add(selectedLocation.sendSpot);
                lvShow.Items.Add(lvi);

                // The accumulated label and the material's outAmount grow by the same amount; with
                // outAmount null, entering 5 gives 5 and a later 3 gives 8, and
                // cbxMaterialCode_SelectedIndexChanged rebuilds the label from outAmount when the
                // material is chosen again.
                lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();
                selectedMaterial.outAmount = (selectedMaterial.outAmount ?? 0) + Convert.ToDecimal(txtAmount.Text.Trim());

                // The model mirrors the row just added and keeps the amount as trimmed text;
                // appending it now keeps its index equal to the row's index.
                SubcontractOutModel model = new SubcontractOutModel();
                model.poNo = txtPONo.Text.Trim();
                model.materialCode = selectedMaterial.materialCode;
                model.loginName = GlobalParams._loginName;
                model.factoryCode = GlobalParams._factoryCode;
                model.wlCode = ((Property)cbxLocationCode.SelectedItem).Code;
                model.nowAmount = txtAmount.Text.Trim();
                subcontractOut.Add(model);

                // Only the amount is cleared, so the same material and location can be used for
                // the next line.
                txtAmount.Text = "";
            }
            catch (Exception ex)
            {
                // Unlike the network methods, this shows the full exception text.
                MessageBox.Show(ex.ToString());
            }
        }

        //【确定】-提交本次出库信息
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The button stays disabled while Upload runs and is re-enabled afterwards whatever
            // the result, because Upload catches its own exceptions.
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        //删除出库明细
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected index is acted on.
            ListView.SelectedIndexCollection SIC = this.lvShow.SelectedIndices;

            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                // The accumulated label drops only when the deleted row belongs to the material
                // now shown, while the matching materialList entry's outAmount always drops; with
                // outAmount 8 and a row amount of 3 it becomes 5.
                if (selectedMaterial.materialCode == lvShow.Items[SIC[0]].SubItems[0].Text)
                {
                    lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) - Convert.ToDecimal(lvShow.Items[SIC[0]].SubItems[2].Text)).ToString();
                }
                foreach (SubcontractOutMaterial item in materialList)
                {
                    if (item.materialCode == lvShow.Items[SIC[0]].SubItems[0].Text)
                    {
                        item.outAmount = item.outAmount - Convert.ToDecimal(lvShow.Items[SIC[0]].SubItems[2].Text);
                    }
                }
                // The model is removed first, while SIC[0] still refers to the selected row.
                subcontractOut.Remove(subcontractOut[SIC[0]]);
                lvShow.Items.Remove(lvShow.Items[SIC[0]]);
            }
        }

        private void txtPONo_GotFocus(object sender, EventArgs e)
        {
            // Selecting all on focus lets new input replace the previous order number.
            this.txtPONo.SelectAll();
        }

        private void txtPONo_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; an empty order number is ignored, and passing true lets a
            // failed query show its message.
            if (e.KeyValue.Equals(13) && !string.IsNullOrEmpty(this.txtPONo.Text.Trim()))
            {
                GetDNInfo(true);
            }
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Does the same as Enter in the order box, but warns with message6 when the box is
            // empty.
            if (string.IsNullOrEmpty(this.txtPONo.Text.Trim()))
            {
                MessageBox.Show(hashText["message6"].ToString());
            }
            else
                GetDNInfo(true);
        }

        //获取订单物料信息
        private void GetDNInfo(bool type)
        {
            try
            {
                // Clearing first discards any pending, unsent lines before the new order is
                // loaded.
                this.Clear();
                string url = GlobalParams._Url + "material/outsourcing/queryOrder" + GlobalParams._lang;
                PostJson post = new PostJson();
                string sendData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\""
                    + ",\"loginName\":\"" + GlobalParams._loginName + "\""
                    + ",\"poNo\":\"" + this.txtPONo.Text.Trim() + "\"}";
                string responseData = "";
                responseData = post.PostData(url, sendData);
                SubcontractOutQueryDTO model = new SubcontractOutQueryDTO();
                model = (SubcontractOutQueryDTO)JsonConvert.DeserializeObject(responseData, typeof(SubcontractOutQueryDTO));

                // Success needs code "1" and at least one material; only then is materialList
                // replaced and the combo refilled.
                if (model.code == "1" && model.data.Count > 0)
                {
                    materialList = model.data;
                    BindMaterial();
                }
                else
                {
                    // The flag keeps this message silent when Upload refreshes the order; a shown
                    // message appends the server's msg.
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + model.msg);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the request or while parsing shows the generic
                // messageerror1 without the exception details.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        //绑定物料码
        void BindMaterial()
        {
            cbxMaterialCode.Items.Clear();
            if (materialList != null && materialList.Count > 0)
            {
                foreach (SubcontractOutMaterial dmm in materialList)
                {
                    Property p = new Property();
                    // Code and Desc are both the material code.
                    p.Code = dmm.materialCode;
                    p.Desc = dmm.materialCode;
                    cbxMaterialCode.Items.Add(p);
                }
            }
            // Moving from no selection to index 0 raises SelectedIndexChanged, which loads the
            // first material's amounts and locations.
            cbxMaterialCode.SelectedIndex = 0;
        }

        //查询本工区下的库位信息
        private void queryByFactoryCodeAndWorkAreaCode()
        {
            // Loads every location of the work area (sendSpot sent as null) into locationList and
            // the combo, each shown as code(sendSpot).
            string url = GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + GlobalParams._lang;
            try
            {
                PostJson post = new PostJson();
                string sendData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\""
                                + ",\"loginName\":\"" + GlobalParams._loginName + "\""
                                + ",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"}";
                string responseData = "";
                responseData = post.PostData(url, sendData);
                locationList = new List<MdLocationModel>();
                locationList = (List<MdLocationModel>)JsonConvert.DeserializeObject(responseData, typeof(List<MdLocationModel>));
                cbxLocationCode.Items.Clear();
                foreach (MdLocationModel item in locationList)
                {
                    Property p = new Property();
                    p.Code = item.locationCode;
                    p.Desc = item.locationCode + "(" + item.sendSpot + ")";
                    cbxLocationCode.Items.Add(p);
                }
                cbxLocationCode.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        //【提交】-上传出库明细
        private void Upload()
        {
            try
            {
                string url = GlobalParams._Url + "material/outsourcing/materialComplete" + GlobalParams._lang;
                PostJson post = new PostJson();
                // The whole pending list goes as one JSON array, one object per added row.
                string sendData = JsonConvert.SerializeObject(this.subcontractOut);
                string responseData = "";
                responseData = post.PostData(url, sendData);
                ProductFinishedDTO model = new ProductFinishedDTO();
                model = (ProductFinishedDTO)JsonConvert.DeserializeObject(responseData, typeof(ProductFinishedDTO));

                // On code "1" the order is queried again silently, which clears the uploaded rows
                // and reloads the amounts; on any other code the rows stay so the user can submit
                // again.
                if (model.code == "1")
                {
                    GetDNInfo(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }


        //初始化
        private void Clear()
        {
            // Only the on-screen fields and subcontractOut are reset; materialList, locationList
            // and the selected models keep their values until the next query or selection replaces
            // them.
            cbxMaterialCode.Items.Clear();
            cbxMaterialCode.Text = "";
            lblMaterialDesc.Text = "";
            lblRequestAmount.Text = "";
            lblReceiptAmount.Text = "";
            cbxLocationCode.Text = "";
            lvShow.Items.Clear();
            subcontractOut.Clear();
            txtPONo.SelectAll();
            txtPONo.Focus();
        }

        private void cbxMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (materialList != null && materialList.Count > 0)
            {
                // The combo index maps straight onto materialList because BindMaterial adds items
                // in list order.
                selectedMaterial = materialList[cbxMaterialCode.SelectedIndex];
                lblRequestAmount.Text = selectedMaterial.orderAmount.ToString();
                // A null outAmount is shown as "0" so that btnAdd_Click can add to the label as a
                // decimal.
                lblReceiptAmount.Text = selectedMaterial.outAmount == null ? "0" : selectedMaterial.outAmount.ToString();
                lblMaterialDesc.Text = selectedMaterial.materialDesc;
                // Each change of material reloads the locations for that material.
                GetLocations();
            }
        }

        private void GetLocations()
        {
            string url = GlobalParams._Url + "sortscan/queryWlByMat" + GlobalParams._lang;
            try
            {
                PostJson post = new PostJson();
                string responseData = "";
                // Same request shape as the work-area query, plus the material code to filter the
                // locations.
                string sendData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\""
                        + ",\"loginName\":\"" + GlobalParams._loginName + "\""
                        + ",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"" +
                        ",\"materialCode\":\"" + this.selectedMaterial.materialCode + "\"}";
                responseData = post.PostData(url, sendData);
                locationList = new List<MdLocationModel>();
                locationList = (List<MdLocationModel>)JsonConvert.DeserializeObject(responseData, typeof(List<MdLocationModel>));
                cbxLocationCode.Items.Clear();
                if (locationList.Count > 0)
                {
                    foreach (MdLocationModel item in locationList)
                    {
                        Property p = new Property();
                        p.Code = item.locationCode;
                        // The text shown adds send spot and amount, while Property.Code keeps the
                        // bare location code that btnAdd_Click writes into rows and models.
                        p.Desc = item.locationCode + "(" + item.sendSpot + ")(" + item.amount + ")";
                        cbxLocationCode.Items.Add(p);
                    }
                    // Selecting index 0 raises cbxLocationCode_SelectedIndexChanged, which sets
                    // selectedLocation.
                    cbxLocationCode.SelectedIndex = 0;
                }
                else
                {
                    // With no locations the combo stays empty, so btnAdd_Click is stopped by its
                    // SelectedItem check.
                    MessageBox.Show(hashText["message11"].ToString() + ":" + this.selectedMaterial.materialCode);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPONo.Text.Trim()))
            {
                MessageBox.Show(hashText["message6"].ToString());
            }
            else
            {
                // Opens a modal detail form for the trimmed order number.
                form_subcontract_out_detail fsrd = new form_subcontract_out_detail(this.txtPONo.Text.Trim());
                fsrd.ShowDialog();
            }
        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                // The combo index matches locationList because both location loaders add items in
                // list order.
                selectedLocation = locationList[cbxLocationCode.SelectedIndex];
            }
        }

        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection SIC = this.lvShow.SelectedIndices;

            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                // Selecting a row switches the material combo to that row's material.
                for (int i = 0; i < this.materialList.Count; i++)
                {
                    if (materialList[i].materialCode == lvShow.Items[SIC[0]].SubItems[0].Text)
                    {
                        cbxMaterialCode.SelectedIndex = i;
                        // The explicit call refreshes the details and locations even when the
                        // index was already i, because setting an unchanged SelectedIndex raises
                        // no event.
                        cbxMaterialCode_SelectedIndexChanged(null, null);
                    }
                }
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 关闭订单
        /// </summary>
        private void CloseOrder()
        {
            try
            {
                // Posts the order number to close the order; on code "1" the form is reset for a
                // new order, and any other code leaves the form unchanged and shows messageerror3.
                string url = GlobalParams._Url + "material/outsourcing/close" + GlobalParams._lang;
                PostJson post = new PostJson();
                string sendData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\""
                    + ",\"loginName\":\"" + GlobalParams._loginName + "\""
                    + ",\"poNo\":\"" + this.txtPONo.Text.Trim() + "\"}";
                string responseData = "";
                responseData = post.PostData(url, sendData);
                CommonNoDataDTO model = new CommonNoDataDTO();
                model = (CommonNoDataDTO)JsonConvert.DeserializeObject(responseData, typeof(CommonNoDataDTO));
                if (model.code == "1")
                {
                    this.Clear();
                    this.txtPONo.Focus();
                    this.txtPONo.SelectAll();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        #region
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 视图初始化
        /// </summary>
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
            this.lblReceiptAmount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRequestAmount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.lable1 = new System.Windows.Forms.Label();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.txtPONo = new System.Windows.Forms.TextBox();
            this.lblPONo = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.cbxMaterialCode = new System.Windows.Forms.ComboBox();
            this.btnFinish = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(188, 95);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 511;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(45, 123);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(137, 23);
            this.txtAmount.TabIndex = 510;
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(2, 126);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(37, 20);
            this.lblAmount.Text = "数量";
            // 
            // cbxLocationCode
            // 
            this.cbxLocationCode.Location = new System.Drawing.Point(45, 95);
            this.cbxLocationCode.Name = "cbxLocationCode";
            this.cbxLocationCode.Size = new System.Drawing.Size(137, 23);
            this.cbxLocationCode.TabIndex = 509;
            this.cbxLocationCode.SelectedIndexChanged += new System.EventHandler(this.cbxLocationCode_SelectedIndexChanged);
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(2, 97);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(76, 20);
            this.lblLocationCode.Text = "库位";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(88, 255);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(59, 28);
            this.btnConfirm.TabIndex = 508;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(188, 123);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(43, 23);
            this.btnDelete.TabIndex = 507;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(3, 149);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 100);
            this.lvShow.TabIndex = 506;
            this.lvShow.View = System.Windows.Forms.View.Details;
            this.lvShow.SelectedIndexChanged += new System.EventHandler(this.lvShow_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料编码";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "库位";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width = 90;
            // 
            // lblReceiptAmount
            // 
            this.lblReceiptAmount.Location = new System.Drawing.Point(174, 74);
            this.lblReceiptAmount.Name = "lblReceiptAmount";
            this.lblReceiptAmount.Size = new System.Drawing.Size(57, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(118, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 20);
            this.label3.Text = "累计";
            // 
            // lblRequestAmount
            // 
            this.lblRequestAmount.Location = new System.Drawing.Point(57, 74);
            this.lblRequestAmount.Name = "lblRequestAmount";
            this.lblRequestAmount.Size = new System.Drawing.Size(55, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.Text = "需求";
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(70, 54);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(161, 20);
            // 
            // lable1
            // 
            this.lable1.Location = new System.Drawing.Point(2, 54);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(72, 20);
            this.lable1.Text = "物料名称";
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(2, 30);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialCode.Text = "物料编码";
            // 
            // txtPONo
            // 
            this.txtPONo.Location = new System.Drawing.Point(70, 3);
            this.txtPONo.Name = "txtPONo";
            this.txtPONo.Size = new System.Drawing.Size(114, 23);
            this.txtPONo.TabIndex = 523;
            this.txtPONo.GotFocus += new System.EventHandler(this.txtPONo_GotFocus);
            this.txtPONo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPONo_KeyUp);
            // 
            // lblPONo
            // 
            this.lblPONo.Location = new System.Drawing.Point(2, 5);
            this.lblPONo.Name = "lblPONo";
            this.lblPONo.Size = new System.Drawing.Size(76, 20);
            this.lblPONo.Text = "PO单号";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearch.Location = new System.Drawing.Point(190, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(43, 23);
            this.btnSearch.TabIndex = 525;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(3, 255);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(59, 28);
            this.btnDetail.TabIndex = 526;
            this.btnDetail.Text = "收货明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // cbxMaterialCode
            // 
            this.cbxMaterialCode.Location = new System.Drawing.Point(70, 28);
            this.cbxMaterialCode.Name = "cbxMaterialCode";
            this.cbxMaterialCode.Size = new System.Drawing.Size(163, 23);
            this.cbxMaterialCode.TabIndex = 527;
            this.cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cbxMaterialCode_SelectedIndexChanged);
            // 
            // btnFinish
            // 
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFinish.Location = new System.Drawing.Point(172, 255);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(59, 28);
            this.btnFinish.TabIndex = 538;
            this.btnFinish.Text = "返回";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // form_subcontract_out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.cbxMaterialCode);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtPONo);
            this.Controls.Add(this.lblPONo);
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
            this.Name = "form_subcontract_out";
            this.Text = "委外出库";
            this.Load += new System.EventHandler(this.form_subcontract_out_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
