using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Collections.Generic;
using BraviLin;
using dravoTra.model;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using languages;

namespace dravoTra
{
    public class form_subcontract_in_russia : System.Windows.Forms.Form
    {
        private string factoryCode;
        private string loginName;
        private string url;

        private string language;
        private Hashtable hashText;
        private List<MdLocationModel> locationList = new List<MdLocationModel>(); //仓位集合
        private MdLocationModel selectedLocation = new MdLocationModel();
        private List<MaterialModel> materialList = new List<MaterialModel>(); //当前DN下的物料集合
        private List<MaterialModel> poMaterialList = new List<MaterialModel>(); //当前单号下的物料集合
        private MaterialModel selectedMaterial = new MaterialModel();
        private POReceiveModel poReceiveModel = new POReceiveModel();
        private QueryContainerModel scannedSnInfo = new QueryContainerModel(); //扫描的SN号
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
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
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Button btnQueryBarcode;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ComboBox cbxLocationCode;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public form_subcontract_in_russia()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void form_subcontract_in_russia_Load(object sender, System.EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize asc = new AutoSize();
                asc.AutoScaleControl(this);
            }
            factoryCode = GlobalParams._factoryCode;
            loginName = GlobalParams._loginName;
            url = GlobalParams._Url;
            language = MultiLanguage.GetDefaultLanguage();
            this.hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
            Clear();
            queryByFactoryCodeAndWorkAreaCode();
        }


        //供应商平台查询库位列表接口
        private void queryByFactoryCodeAndWorkAreaCode()
        {
            string uri = GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + GlobalParams._lang; //接口地址
            try
            {
                PostJson pj = new PostJson();
                string postDataJson = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"}";
                string result = "";
                result = pj.PostData(uri, postDataJson);
                locationList = new List<MdLocationModel>();
                locationList = (List<MdLocationModel>)JsonConvert.DeserializeObject(result, typeof(List<MdLocationModel>));
                cbxLocationCode.Items.Clear();
                foreach (MdLocationModel md2 in locationList)
                {
                    Property item = new Property();
                    item.Code = md2.locationCode;
                    item.Desc = md2.locationCode + "(" + md2.sendSpot + ")";
                    cbxLocationCode.Items.Add(item);
                }
                cbxLocationCode.SelectedIndex = 0;
            }
            catch (Exception Error)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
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
            if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message12"].ToString());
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
            foreach (ListViewItem child in lvShow.Items)
            {
                if (child.SubItems[6].Text == txtBarcode.Text)
                {
                    MessageBox.Show(hashText["message10"].ToString());
                    return;

                }
                if (child.SubItems[5].Text != selectedLocation.sendSpot && child.SubItems[0].Text == selectedMaterial.materialCode
                    && child.SubItems[3].Text == selectedMaterial.poLine && child.SubItems[4].Text == selectedMaterial.poNo)
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    return;
                }
            }
            try
            {
                ListViewItem item = new ListViewItem(selectedMaterial.materialCode);
                item.SubItems.Add(selectedLocation.locationCode);
                item.SubItems.Add(txtAmount.Text.Trim());
                item.SubItems.Add(selectedMaterial.poLine);
                item.SubItems.Add(selectedMaterial.poNo);
                item.SubItems.Add(selectedLocation.sendSpot);
                item.SubItems.Add(txtBarcode.Text);
                lvShow.Items.Add(item);
                lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();
                for (int i = 0; i < materialList.Count; i++)
                {
                    if (materialList[i].materialCode == item.SubItems[0].Text && materialList[i].poLine == item.SubItems[3].Text && materialList[i].poNo == item.SubItems[4].Text && materialList[i].wllist != null)
                    {
                        materialList[i].receiptAmount = Convert.ToDecimal(lblReceiptAmount.Text.Trim());
                        MaterialModel node = new MaterialModel();
                        MaterialModel node1 = materialList[i];
                        string serializeString = JsonConvert.SerializeObject(node1);
                        node = (MaterialModel)JsonConvert.DeserializeObject(serializeString, typeof(MaterialModel));
                        node.wlCode = selectedLocation.locationCode;
                        node.palletCode = txtBarcode.Text;
                        node.receiptAmount = Convert.ToDecimal(txtAmount.Text.Trim());
                        node.wllist.Clear();
                        materialList[i].wllist.Add(node);//将选择的仓库放入集合中
                    }
                }
                txtBarcode.Text = "";
                txtAmount.Text = "";
                txtBarcode.Focus();
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.ToString());
            }
        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        //删除确认框中的信息
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection indices = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices == null || this.lvShow.SelectedIndices.Count <= 0)
            {
                return;
            }
            if (selectedMaterial.materialCode == this.lvShow.Items[indices[0]].SubItems[0].Text && selectedMaterial.poLine == this.lvShow.Items[indices[0]].SubItems[3].Text && selectedMaterial.poNo == this.lvShow.Items[indices[0]].SubItems[4].Text)
                lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) - Convert.ToDecimal(this.lvShow.Items[indices[0]].SubItems[2].Text)).ToString();
            if (materialList.Count > 0)
            {
                for (int i = 0; i < materialList.Count; i++)
                {
                    if (materialList[i].materialCode == this.lvShow.Items[indices[0]].SubItems[0].Text && materialList[i].poLine == this.lvShow.Items[indices[0]].SubItems[3].Text && materialList[i].poNo == this.lvShow.Items[indices[0]].SubItems[4].Text && materialList[i].wllist != null)
                    {
                        materialList[i].receiptAmount = materialList[i].receiptAmount - Convert.ToDecimal(this.lvShow.Items[indices[0]].SubItems[2].Text);
                        for (int j = 0; j < materialList[i].wllist.Count; j++)
                        {
                            if (materialList[i].wllist[j].wlCode == this.lvShow.Items[indices[0]].SubItems[1].Text && materialList[i].wllist[j].receiptAmount == Convert.ToDecimal(this.lvShow.Items[indices[0]].SubItems[2].Text) && materialList[i].wllist[j].palletCode == this.lvShow.Items[indices[0]].SubItems[6].Text)
                            {
                                materialList[i].wllist.Remove(materialList[i].wllist[j]);
                            }
                        }
                    }
                }
            }
            this.lvShow.Items.Remove(this.lvShow.Items[indices[0]]);
        }

        private void txtDNNo_GotFocus(object sender, System.EventArgs e)
        {
            txtDNNo.SelectAll();
        }

        private void txtDNNo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter && !string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                GetDNInfo(true);
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                GetDNInfo(true);
            }
        }

        //通过DN单号获取当前DN单下的信息及当前物料信息
        private void GetDNInfo(bool type)
        {
            try
            {
                Clear();
                string uri = url + "material/orderin/subcDnInfo" + GlobalParams._lang;
                PostJson pj = new PostJson();
                string param = "{\"factoryCode\":\"" + factoryCode + "\",\"loginName\":\"" + loginName + "\",\"dnNo\":\"" + txtDNNo.Text.Trim() + "\"}";
                string result = "";
                result = pj.PostData(uri, param);
                POReceiveModel1 node = new POReceiveModel1();
                node = (POReceiveModel1)JsonConvert.DeserializeObject(result, typeof(POReceiveModel1));
                if (node.code == "1" && node.list.Count > 0)
                {
                    materialList = node.list;
                    BindPoNo();
                }
                else
                {
                    if (node.msg == "The order has been received")
                    {
                        txtDNNo.SelectAll();
                        txtDNNo.Focus();
                        return;
                    }
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + node.msg);
                    }
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        //绑定单号
        private void BindPoNo()
        {
            cbxPoNo.Items.Clear();
            if (materialList != null && materialList.Count > 0)
            {
                foreach (MaterialModel m in materialList)
                {
                    //获取采购单类型
                    if (cbxPoNo.Items != null && cbxPoNo.Items.Count > 0)
                    {
                        bool flag = false;
                        foreach (Property p in cbxPoNo.Items)
                        {
                            flag = flag || p.Code == m.poNo;
                        }
                        if (!flag)
                        {
                            Property item = new Property();
                            item.Code = m.poNo;
                            item.Desc = m.poNo;
                            cbxPoNo.Items.Add(item);
                        }
                    }
                    else
                    {
                        Property item = new Property();
                        item.Code = m.poNo;
                        item.Desc = m.poNo;
                        cbxPoNo.Items.Add(item);
                    }
                }
            }
            cbxPoNo.SelectedIndex = 0;
        }

        //DN物料上传
        private void Upload()
        {
            try
            {
                foreach (MaterialModel model in materialList)
                {
                    //判断当前物料接收数量是否等于需求数量
                    if (model.wllist != null && model.receiptAmount != model.requestAmount)
                    {
                        MessageBox.Show(model.materialCode + hashText["message5"].ToString());
                        return;
                    }
                }
                string uri = GlobalParams._Url + "material/orderin/subcDnEnter/russia" + GlobalParams._lang;
                PostJson pj = new PostJson();
                poReceiveModel.list = new List<MaterialModel>();
                poReceiveModel.list = materialList;
                poReceiveModel.loginName = GlobalParams._loginName;
                poReceiveModel.factoryCode = GlobalParams._factoryCode;
                string postData = JsonConvert.SerializeObject(poReceiveModel);
                string result = "";
                result = pj.PostData(uri, postData);
                ProductFinishedDTO dto = new ProductFinishedDTO();
                dto = (ProductFinishedDTO)JsonConvert.DeserializeObject(result, typeof(ProductFinishedDTO));
                if (dto.code == "1")
                {
                    GetDNInfo(false);
                }
                else
                {
                    MessageBox.Show(dto.msg);
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        //清空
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

        //物料编码改变
        private void cmbMaterialCode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (poMaterialList != null && poMaterialList.Count > 0)
            {
                selectedMaterial = poMaterialList[cbxMaterialCode.SelectedIndex];
                lblMaterialDesc.Text = selectedMaterial.materialDesc;
                lblRequestAmount.Text = selectedMaterial.requestAmount.ToString();
                lblReceiptAmount.Text = selectedMaterial.receiptAmount.ToString();
                txtAmount.Text = (Convert.ToDecimal(selectedMaterial.requestAmount) - Convert.ToDecimal(selectedMaterial.receiptAmount)).ToString();
                if (selectedMaterial.wllist == null)
                {
                    selectedMaterial.wllist = new List<MaterialModel>();
                }
            }
        }

        private void btnDetail_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message6"].ToString());
                return;
            }
            form_dn_receive_detail pre_In_Detail = new form_dn_receive_detail(txtDNNo.Text.Trim());
            pre_In_Detail.ShowDialog();
        }

        private void cbxPoNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxMaterialCode.Items.Clear();
            poMaterialList.Clear();
            foreach (MaterialModel m in materialList)
            {
                if (m.poNo == cbxPoNo.Text.Trim())
                {
                    Property item = new Property();
                    item.Code = m.materialCode;
                    item.Desc = m.materialCode + "(" + m.poLine + ")";
                    cbxMaterialCode.Items.Add(item);
                    poMaterialList.Add(m);
                }
            }
            cbxMaterialCode.SelectedIndex = 0;
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnQueryBarcode_Click(object sender, EventArgs e)
        {
            QueryContainer();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryContainer();
            }
        }

        //容器号查询容器号中的数量
        private void QueryContainer()
        {
            try
            {
                if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message12"].ToString());
                    return;
                }
                this.txtAmount.Text = "";
                scannedSnInfo = new QueryContainerModel();
                string uri = GlobalParams._Url + "material/orderin/queryContainer" + GlobalParams._lang; ;
                PostJson pj = new PostJson();
                string postDataJson = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"dnNo\":\"" + txtDNNo.Text.Trim() + "\",\"poNo\":\"" + cbxPoNo.Text + "\",\"poLine\":\"" + selectedMaterial.poLine + "\",\"materialCode\":\"" + selectedMaterial.materialCode + "\",\"palletCode\":\"" + txtBarcode.Text.Trim() + "\"}";
                string result = "";
                result = pj.PostData(uri, postDataJson);
                QueryContainerDTO node = new QueryContainerDTO();
                node = (QueryContainerDTO)JsonConvert.DeserializeObject(result, typeof(QueryContainerDTO));
                if (node.code == "1")
                {
                    scannedSnInfo = node.data;
                    this.txtAmount.Text = node.data.requestAmount;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + node.msg);
                    return;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                return;
            }

        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                foreach (MdLocationModel item in locationList)
                {
                    if (item.locationCode == ((Property)cbxLocationCode.SelectedItem).Code)
                    {
                        selectedLocation = item;
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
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
            this.btnReturn = new System.Windows.Forms.Button();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnQueryBarcode = new System.Windows.Forms.Button();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.cbxLocationCode = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(188, 145);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 511;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtAmount.Location = new System.Drawing.Point(140, 145);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(40, 23);
            this.txtAmount.TabIndex = 510;
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(100, 147);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(40, 20);
            this.lblAmount.Text = "数量";
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(0, 147);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(40, 20);
            this.lblLocationCode.Text = "库位";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(188, 211);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(43, 23);
            this.btnConfirm.TabIndex = 508;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(188, 173);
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
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
            this.lvShow.Columns.Add(this.columnHeader6);
            this.lvShow.Columns.Add(this.columnHeader7);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(3, 173);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(177, 119);
            this.lvShow.TabIndex = 506;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料编码";
            this.columnHeader1.Width = 110;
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
            // columnHeader6
            // 
            this.columnHeader6.Text = "SAP库位";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "容器码";
            this.columnHeader7.Width = 200;
            // 
            // lblReceiptAmount
            // 
            this.lblReceiptAmount.Location = new System.Drawing.Point(70, 97);
            this.lblReceiptAmount.Name = "lblReceiptAmount";
            this.lblReceiptAmount.Size = new System.Drawing.Size(40, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "累计";
            // 
            // lblRequestAmount
            // 
            this.lblRequestAmount.Location = new System.Drawing.Point(190, 97);
            this.lblRequestAmount.Name = "lblRequestAmount";
            this.lblRequestAmount.Size = new System.Drawing.Size(40, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(120, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "需求";
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(70, 75);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(159, 20);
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
            this.btnDetail.Location = new System.Drawing.Point(188, 240);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(43, 23);
            this.btnDetail.TabIndex = 526;
            this.btnDetail.Text = "明细";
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
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(188, 269);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(43, 23);
            this.btnReturn.TabIndex = 565;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(0, 120);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(70, 20);
            this.lblBarcode.Text = "Barcode";
            // 
            // btnQueryBarcode
            // 
            this.btnQueryBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryBarcode.Location = new System.Drawing.Point(188, 118);
            this.btnQueryBarcode.Name = "btnQueryBarcode";
            this.btnQueryBarcode.Size = new System.Drawing.Size(43, 23);
            this.btnQueryBarcode.TabIndex = 631;
            this.btnQueryBarcode.Text = "查询";
            this.btnQueryBarcode.Click += new System.EventHandler(this.btnQueryBarcode_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(70, 118);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(110, 23);
            this.txtBarcode.TabIndex = 632;
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // cbxLocationCode
            // 
            this.cbxLocationCode.Location = new System.Drawing.Point(40, 145);
            this.cbxLocationCode.Name = "cbxLocationCode";
            this.cbxLocationCode.Size = new System.Drawing.Size(60, 23);
            this.cbxLocationCode.TabIndex = 644;
            this.cbxLocationCode.SelectedIndexChanged += new System.EventHandler(this.cbxLocationCode_SelectedIndexChanged);
            // 
            // form_subcontract_in_russia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.cbxLocationCode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.btnQueryBarcode);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.btnReturn);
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
            this.Name = "form_subcontract_in_russia";
            this.Text = "委外入库";
            this.Load += new System.EventHandler(this.form_subcontract_in_russia_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
