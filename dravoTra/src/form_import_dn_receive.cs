using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;

namespace dravoTra
{
    /// <summary>
    /// Receipt screen for one delivery note. The user picks a purchase order and material, collects
    /// location and quantity rows in lvShow, then submits them together with materialList.
    /// </summary>
    public class form_import_dn_receive : System.Windows.Forms.Form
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
        private System.ComponentModel.IContainer components = null;
        private List<MdLocationModel> locationList = new List<MdLocationModel>();

        private string factoryCode;
        private dravoTra.model.MdLocationModel selectedLocation = new MdLocationModel();
        private System.Windows.Forms.TextBox txtDNNo;
        private System.Windows.Forms.Label lblDNNo;
        private MaterialModel selectedMaterial = new MaterialModel();
        private List<MaterialModel> materialList = new List<MaterialModel>();
        private List<MaterialModel> poMaterialList = new List<MaterialModel>();
        private string loginName;
        private System.Windows.Forms.Button btnSearch;
        private string url;
        private string language;
        private Hashtable hashText;
        private POReceiveModel poReceiveModel = new POReceiveModel();
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.ComboBox cbxMaterialCode;
        private System.Windows.Forms.ComboBox cbxPoNo;
        private System.Windows.Forms.Label lblPoNo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;


        public form_import_dn_receive()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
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
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(188, 95);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 49);
            this.btnAdd.TabIndex = 511;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(45, 123);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(50, 23);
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
            this.btnDelete.Location = new System.Drawing.Point(172, 255);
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
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(3, 149);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 100);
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
            // lblReceiptAmount
            // 
            this.lblReceiptAmount.Location = new System.Drawing.Point(132, 126);
            this.lblReceiptAmount.Name = "lblReceiptAmount";
            this.lblReceiptAmount.Size = new System.Drawing.Size(50, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(100, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 20);
            this.label3.Text = "累计";
            // 
            // lblRequestAmount
            // 
            this.lblRequestAmount.Location = new System.Drawing.Point(197, 75);
            this.lblRequestAmount.Name = "lblRequestAmount";
            this.lblRequestAmount.Size = new System.Drawing.Size(41, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(158, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 20);
            this.label2.Text = "需求";
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(70, 75);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(90, 20);
            // 
            // lable1
            // 
            this.lable1.Location = new System.Drawing.Point(2, 75);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(72, 20);
            this.lable1.Text = "物料名称";
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(2, 53);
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
            this.cbxMaterialCode.Location = new System.Drawing.Point(70, 51);
            this.cbxMaterialCode.Name = "cbxMaterialCode";
            this.cbxMaterialCode.Size = new System.Drawing.Size(161, 23);
            this.cbxMaterialCode.TabIndex = 527;
            this.cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cmbMaterialCode_SelectedIndexChanged);
            // 
            // cbxPoNo
            // 
            this.cbxPoNo.Location = new System.Drawing.Point(70, 26);
            this.cbxPoNo.Name = "cbxPoNo";
            this.cbxPoNo.Size = new System.Drawing.Size(161, 23);
            this.cbxPoNo.TabIndex = 539;
            this.cbxPoNo.SelectedIndexChanged += new System.EventHandler(this.cbxPoNo_SelectedIndexChanged);
            // 
            // lblPoNo
            // 
            this.lblPoNo.Location = new System.Drawing.Point(2, 28);
            this.lblPoNo.Name = "lblPoNo";
            this.lblPoNo.Size = new System.Drawing.Size(72, 20);
            this.lblPoNo.Text = "采购单";
            // 
            // form_import_dn_receive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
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
            this.Name = "form_import_dn_receive";
            this.Text = "海外DN收货";
            this.Load += new System.EventHandler(this.form_dn_receive_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The message table is read before Clear and the location query, because their error paths
        /// show text from hashText.
        /// </summary>
        private void form_dn_receive_Load(object sender, System.EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize asc = new AutoSize();
                asc.AutoScaleControl(this);
            }
            factoryCode = GlobalParams._factoryCode;
            loginName = GlobalParams._loginName;
            url = GlobalParams._Url;
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            Clear();
            // Fills locationList and cbxLocationCode with every location of the current work area.
            // A material with a sendSpot later narrows this list.
            queryByFactoryCodeAndWorkAreaCode();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(cbxMaterialCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            if(string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
                return;
            }
            if(string.IsNullOrEmpty(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
                return;
            }
            if(!DataValidate.IsDecimalSign(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());
                return;
            }
            // Each row holds material, location, amount, PO line, PO number and, in SubItems[5],
            // the location's sendSpot. SubItems[5] has no column header, so it is stored but not
            // shown.
            foreach (var item in lvShow.Items)
            {
                var it = (ListViewItem) item;
                // The same material line cannot be booked twice to the same location.
                if (it.SubItems[1].Text == selectedLocation.locationCode
                    && it.SubItems[0].Text == selectedMaterial.materialCode
                    && it.SubItems[3].Text == selectedMaterial.poLine
                    && it.SubItems[4].Text == selectedMaterial.poNo)
                {
                    MessageBox.Show(hashText["message8"].ToString());
                    return;
                }
                // All rows for one material line must share one sendSpot. A second location from a
                // different sendSpot is rejected.
                if (it.SubItems[5].Text != selectedLocation.sendSpot
                    && it.SubItems[0].Text == selectedMaterial.materialCode
                    && it.SubItems[3].Text == selectedMaterial.poLine
                    && it.SubItems[4].Text == selectedMaterial.poNo)
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    return;
                }
            }
            try
            {
                var item1=new ListViewItem(selectedMaterial.materialCode);
                item1.SubItems.Add(selectedLocation.locationCode);
                item1.SubItems.Add(txtAmount.Text.Trim());
                item1.SubItems.Add(selectedMaterial.poLine);
                item1.SubItems.Add(selectedMaterial.poNo);
                item1.SubItems.Add(selectedLocation.sendSpot);
                lvShow.Items.Add(item1);
                // lblReceiptAmount is the running total for the selected material line. It starts
                // at the server's receiptAmount and grows with each row, e.g. 10 already received
                // + 4 added shows 14.
                lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();
                for (int i = 0; i < materialList.Count; i++)
                {
                    if (materialList[i].materialCode == item1.SubItems[0].Text
                        && materialList[i].poLine == item1.SubItems[3].Text
                        && (materialList[i].poNo == item1.SubItems[4].Text)
                        && materialList[i].wllist != null)
                    {
                        // The line's receiptAmount follows the displayed total, so the value
                        // uploaded includes the rows added here.
                        materialList[i].receiptAmount = Convert.ToDecimal(lblReceiptAmount.Text.Trim());
                        var model = new MaterialModel();
                        var m = materialList[i];
                        // The JSON round trip builds a separate copy of the line. Clearing the
                        // copy's wllist then leaves the parent's list intact, and the copy carries
                        // only this row's location and amount.
                        var temp = JsonConvert.SerializeObject(m);
                        model = (MaterialModel) JsonConvert.DeserializeObject(temp, typeof(MaterialModel));
                        // wlCode takes the Code of the selected combo item, which is the
                        // locationCode.
                        model.wlCode = ((Property)cbxLocationCode.SelectedItem).Code;
                        model.receiptAmount = Convert.ToDecimal(txtAmount.Text.Trim());
                        model.wllist.Clear();
                        materialList[i].wllist.Add(model);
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

        /// <summary>
        /// The button stays disabled while the synchronous upload runs, so a second tap cannot
        /// resubmit.
        /// </summary>
        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedIndexCollection selInd = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices != null && this.lvShow.SelectedIndices.Count > 0)
            {
                // Subtracting the removed row's amount keeps the total in step with the rows left,
                // e.g. 14 - 4 = 10.
                if (selectedMaterial.materialCode == lvShow.Items[selInd[0]].SubItems[0].Text && selectedMaterial.poLine == lvShow.Items[selInd[0]].SubItems[3].Text && selectedMaterial.poNo == lvShow.Items[selInd[0]].SubItems[4].Text)
                    lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) - Convert.ToDecimal(lvShow.Items[selInd[0]].SubItems[2].Text)).ToString();
                if (materialList.Count > 0)
                {
                    for (int i = 0; i < materialList.Count; i++)
                    {
                        if (materialList[i].materialCode == lvShow.Items[selInd[0]].SubItems[0].Text
                        && materialList[i].poLine == lvShow.Items[selInd[0]].SubItems[3].Text
                        && (materialList[i].poNo == lvShow.Items[selInd[0]].SubItems[4].Text)
                        && materialList[i].wllist != null)
                        {
                            materialList[i].receiptAmount = materialList[i].receiptAmount - Convert.ToDecimal(lvShow.Items[selInd[0]].SubItems[2].Text);
                            for (int j = 0; j < materialList[i].wllist.Count; j++)
                            {
                                // The wllist entry is matched by location and amount, the two
                                // values that set it apart from the parent's other entries.
                                if (materialList[i].wllist[j].wlCode == lvShow.Items[selInd[0]].SubItems[1].Text
                                    && materialList[i].wllist[j].receiptAmount == Convert.ToDecimal(lvShow.Items[selInd[0]].SubItems[2].Text))
                                {
                                    materialList[i].wllist.Remove(materialList[i].wllist[j]);
                                }   
                            }
                            
                        }
                    }
                }
                // The row is removed last, because the steps above read its subitems through
                // selInd[0].
                lvShow.Items.Remove(lvShow.Items[selInd[0]]);
            }
        }

        private void txtDNNo_GotFocus(object sender, EventArgs e)
        {
            txtDNNo.SelectAll();
        }

        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is the Enter key, as sent by a scanner ending a scanned delivery note
            // number.
            if ((e.KeyValue == (int)Keys.Enter)&&!string.IsNullOrEmpty(txtDNNo.Text.Trim()))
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
        /// Reloads the delivery note from the server. type controls whether a failure is shown to
        /// the user. Upload passes false, so a refresh after a successful submit raises no message.
        /// </summary>
        private void GetDNInfo(bool type)
        {
            try
            {
                // Clear runs before the request, so a failed or empty lookup leaves the screen
                // empty rather than showing the previous note.
                Clear();
                String url = this.url + "material/orderin/overseasDnInfo" + GlobalParams._lang;
                PostJson pd = new PostJson();
                string paraStr = "{\"factoryCode\":\"" + factoryCode
                                 + "\",\"loginName\":\"" + loginName
                                 + "\",\"dnNo\":\"" + txtDNNo.Text.Trim() + "\"}";
                string result = "";
                result = pd.PostData(url, paraStr);
                var tempModel = new POReceiveModel1();
                tempModel = (POReceiveModel1)JsonConvert.DeserializeObject(result, typeof(POReceiveModel1));

                if (tempModel.code == "1" && tempModel.list.Count > 0)
                {
                    materialList = tempModel.list;
                    BindPoNo();
                }
                else
                {
                    // This server reply for a note that was already received is handled quietly.
                    // Focus returns to the note number for the next scan.
                    if (tempModel.msg == "The order has been received")
                    {
                        txtDNNo.SelectAll();
                        txtDNNo.Focus();
                        return;
                    }
                    if(type)
                       MessageBox.Show(hashText["messageerror2"].ToString() + "," + tempModel.msg);
                }
            }

            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Fills cbxPoNo with each distinct poNo in materialList, kept in first-seen order.
        /// </summary>
        private void BindPoNo()
        {
            cbxPoNo.Items.Clear();
            if (materialList != null && materialList.Count > 0)
            {
                foreach (var m in materialList)
                {
                    if (cbxPoNo.Items != null && cbxPoNo.Items.Count > 0)
                    {
                        bool tmpExist = false;
                        foreach (Property item in cbxPoNo.Items)
                        {

                            // Duplicate PO numbers are skipped, since one PO can have several
                            // material lines.
                            tmpExist = tmpExist || item.Code == m.poNo;
                        }
                        if (!tmpExist)
                        {
                            var tmAdd = new Property();
                            tmAdd.Code = m.poNo;
                            tmAdd.Desc = m.poNo;
                            cbxPoNo.Items.Add(tmAdd);
                        }
                    }
                    else
                    {
                        var tmAdd = new Property();
                        tmAdd.Code = m.poNo;
                        tmAdd.Desc = m.poNo;
                        cbxPoNo.Items.Add(tmAdd);
                    }
                }
            }
            // Selecting the first PO raises cbxPoNo_SelectedIndexChanged, which fills the material
            // list in turn.
            cbxPoNo.SelectedIndex = 0;
        }

        private void queryByFactoryCodeAndWorkAreaCode()
        {
            String url = GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + GlobalParams._lang;
            try
            {
                PostJson pd = new PostJson();
                string paraStr = "{\"factoryCode\":\"" + GlobalParams._factoryCode
                                 + "\",\"loginName\":\"" + GlobalParams._loginName
                                 + "\",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"}";
                string result = "";
                result = pd.PostData(url, paraStr);
                locationList = new List<MdLocationModel>();
                locationList = (List<MdLocationModel>)JsonConvert.DeserializeObject(result, typeof(List<MdLocationModel>));
                cbxLocationCode.Items.Clear();
                foreach (var item in locationList)
                {
                    var tempItem=new Property();
                    tempItem.Code = item.locationCode;
                    // The location shows with its sendSpot so the user can see which group it
                    // belongs to. The Code stays the bare locationCode for matching.
                    tempItem.Desc = item.locationCode + "(" + item.sendSpot + ")";
                    cbxLocationCode.Items.Add(tempItem);
                }
                cbxLocationCode.SelectedIndex = 0;
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Sends the whole materialList, each line carrying the location rows collected in its
        /// wllist. On success, the note is reloaded with fresh amounts from the server.
        /// </summary>
        private void Upload()
        {
            try
            {
                String url = GlobalParams._Url + "material/orderin/enter" + GlobalParams._lang;
                PostJson pd = new PostJson();
                poReceiveModel.list = new List<MaterialModel>();
                poReceiveModel.list = materialList;
                poReceiveModel.loginName = GlobalParams._loginName;
                poReceiveModel.factoryCode = GlobalParams._factoryCode;
                string paraStr = JsonConvert.SerializeObject(poReceiveModel);
                string result = "";
                result = pd.PostData(url, paraStr);
                ProductFinishedDTO tempModel = new ProductFinishedDTO();
                tempModel = (ProductFinishedDTO)JsonConvert.DeserializeObject(result, typeof(ProductFinishedDTO));
                if (tempModel.code == "1")
                {
                     GetDNInfo(false);
                }
                else
                {
                    MessageBox.Show(tempModel.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Resets every PO, material and row list, and leaves focus in the note number field ready
        /// for the next scan.
        /// </summary>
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
            materialList.Clear();
            poMaterialList.Clear();
            txtDNNo.Focus();
            txtDNNo.SelectAll();
        }

        /// <summary>
        /// poMaterialList is filled in the same order as cbxMaterialCode's items, so SelectedIndex
        /// picks the matching model.
        /// </summary>
        private void cmbMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (poMaterialList != null && poMaterialList.Count > 0)
            {
                selectedMaterial = poMaterialList[cbxMaterialCode.SelectedIndex];
                lblMaterialDesc.Text = selectedMaterial.materialDesc;
                lblRequestAmount.Text = (selectedMaterial.requestAmount).ToString();
                lblReceiptAmount.Text = (selectedMaterial.receiptAmount).ToString();
                // The amount box is prefilled with the quantity still open, e.g. 100 requested -
                // 30 received = 70.
                txtAmount.Text = (Convert.ToDecimal(selectedMaterial.requestAmount)
                                  - Convert.ToDecimal(selectedMaterial.receiptAmount)).ToString();
                // An empty wllist is created here so btnAdd, which skips lines whose wllist is
                // null, can add rows to this line.
                if(selectedMaterial.wllist==null)
                    selectedMaterial.wllist=new List<MaterialModel>();
                // A material with a sendSpot may only go to locations of that sendSpot. Otherwise,
                // all work area locations are offered.
                if (!string.IsNullOrEmpty(selectedMaterial.sendSpot))
                {
                    {
                        cbxLocationCode.Items.Clear();
                        cbxLocationCode.Text = "";
                        foreach (var l in locationList)
                        {
                            if (l.sendSpot == selectedMaterial.sendSpot)
                            {
                                var item = new Property();
                                item.Code = l.locationCode;
                                item.Desc = l.locationCode + "(" + l.sendSpot + ")";
                                cbxLocationCode.Items.Add(item);
                            }
                        }
                        if (cbxLocationCode.Items.Count > 0)
                            cbxLocationCode.SelectedIndex = 0;
                    }

                }
                else
                {
                    cbxLocationCode.Items.Clear();
                    foreach (var l in locationList)
                    {
                        var item = new Property();
                        item.Code = l.locationCode;
                        item.Desc = l.locationCode + "(" + l.sendSpot + ")";
                        cbxLocationCode.Items.Add(item);
                    }
                    cbxLocationCode.SelectedIndex = 0;
                }
                
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                var frm = new form_import_dn_receive_detail(txtDNNo.Text.Trim());
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show(hashText["message6"].ToString());
            }

        }

        /// <summary>
        /// Rebuilds the material list for the chosen PO. poMaterialList is kept index-aligned with
        /// the combo items.
        /// </summary>
        private void cbxPoNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxMaterialCode.Items.Clear();
            poMaterialList.Clear();
            foreach (var item in materialList)
            {
                if(item.poNo==cbxPoNo.Text.Trim())
                {
                    var m=new Property();
                    m.Code=item.materialCode;
                    // The PO line is shown beside the code, since one material can appear on
                    // several lines of the same PO.
                    m.Desc=item.materialCode + "(" + item.poLine + ")";
                    cbxMaterialCode.Items.Add(m);
                    poMaterialList.Add(item);
                }
            }
            cbxMaterialCode.SelectedIndex=0;
        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                // selectedLocation is looked up by code in locationList, because the combo holds
                // only Property items.
                foreach (var item in locationList)
                {
                    if(item.locationCode==((Property)cbxLocationCode.SelectedItem).Code)
                    {
                        selectedLocation=item;
                    }
                }
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        
    }
}
