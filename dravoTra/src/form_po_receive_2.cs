/*
 * Receives goods against a purchase order, line item by line item. On load it fetches the
 * locations of the current factory and work area, turns the rows of form_po_receive_1.dt into line
 * items and fills the line combo. Picking a line shows its amounts, proposes the open quantity and
 * lists only locations matching its send spot. Add appends a location and quantity entry to the
 * line's wllist and raises its receiptAmount, and Delete reverses this through the list row's Tag.
 * Confirm posts all lines with their entries in one request and closes the form with OK when the
 * reply code is "1".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;
using languages;

namespace dravoTra
{
    /// <summary>
    /// PO收货第二步：form_po_receive_1.dt 的行项目逐行选库位、填数量，提交到 material/orderin/enter
    /// </summary>
    public class form_po_receive_2 : Form
    {
        private string kdh;//PO单号
        private string language;
        /// <summary>
        /// Holds the localized message texts read on load; message1 to message4 and messageerror1
        /// are looked up by key.
        /// </summary>
        private Hashtable hashText;//文本multilanguage
        /// <summary>
        /// Filled once on load from the server and filtered per line in
        /// cbxMaterialCode_SelectedIndexChanged.
        /// </summary>
        private List<MdLocationModel> locationList = new List<MdLocationModel>();//当前工厂下的库位
        /// <summary>
        /// Set by cbxLocationCode_SelectedIndexChanged; btnAdd_Click stores its locationCode in
        /// each new entry.
        /// </summary>
        private MdLocationModel selectedLocation = new MdLocationModel();//选中的库位
        private List<MaterialModel> materialList = new List<MaterialModel>();//PO行项目
        /// <summary>
        /// The same object as the entry in materialList, so changes made through it are what Upload
        /// sends.
        /// </summary>
        private MaterialModel selectedMaterial = new MaterialModel();//选中的行项目
        private POReceiveModel poReceiveModel = new POReceiveModel();//收货信息
        private Label lblPoNo;
        private Label lblPoNoValue;
        private Label lblMaterialCode;
        private ComboBox cbxMaterialCode;
        private Label lable1;
        private Label lblMaterialDesc;
        private Label label2;
        private Label lblRequestAmount;
        private Label label3;
        private Label lblReceiptAmount;
        private Label lblLocationCode;
        private ComboBox cbxLocationCode;
        private Label lblAmount;
        private TextBox txtAmount;
        private Button btnAdd;
        private ListView lvShow;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Button btnConfirm;
        private Button btnDelete;

        /// <summary>
        /// kdh is only kept here and shown in lblPoNoValue when the form loads.
        /// </summary>
        public form_po_receive_2(string kdh)
        {
            InitializeComponent();
            this.kdh = kdh;
        }

        private void form_po_receive_2_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize asize = new AutoSize();
                asize.AutoScaleControl(this);
            }
            language = MultiLanguage.GetDefaultLanguage();
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
            lblPoNoValue.Text = kdh;
            queryByFactoryCodeAndWorkAreaCode();
            // 第一步的表按列名转成行项目，物料号、描述、单位的列名不同，逐行补上
            materialList = DtToList<MaterialModel>.ConvertToModel(form_po_receive_1.dt);
            // Pairs materialList[i] with dt.Rows[i], so both must hold the same rows in the same
            // order.
            for (int i = 0; i < materialList.Count; i++)
            {
                materialList[i].materialCode = form_po_receive_1.dt.Rows[i]["wlh"].ToString();
                materialList[i].materialDesc = form_po_receive_1.dt.Rows[i]["wlm"].ToString();
                materialList[i].unit = form_po_receive_1.dt.Rows[i]["dw"].ToString();
                Property p = new Property();
                p.Code = materialList[i].materialCode;
                p.Desc = materialList[i].materialCode + "(" + materialList[i].poLine + ")";
                cbxMaterialCode.Items.Add(p);
            }
            // Fires cbxMaterialCode_SelectedIndexChanged, which fills the details for the first
            // line.
            cbxMaterialCode.SelectedIndex = 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbxMaterialCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());//请选择行项目
                return;
            }
            if (string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());//请选择库位
                return;
            }
            if (string.IsNullOrEmpty(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());//请填写收货数量
                return;
            }
            // Convert.ToDecimal below runs only after this check passes.
            if (!DataValidate.IsDecimalSign(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());//数量必须为数字，且最多能有两位小数
                return;
            }
            // 行项目的 wllist 收集本次各库位的收货，列表行的 Tag 指向其中一条，删除时据此移除
            MaterialModel wl = new MaterialModel();
            wl.wlCode = selectedLocation.locationCode;
            wl.receiptAmount = Convert.ToDecimal(txtAmount.Text.Trim());
            selectedMaterial.wllist.Add(wl);
            // For example, entries of 30 and then 20 against a line with 0 received give a
            // receiptAmount of 50.
            selectedMaterial.receiptAmount = selectedMaterial.receiptAmount + wl.receiptAmount;
            ListViewItem item = new ListViewItem(selectedMaterial.materialCode);
            item.SubItems.Add(wl.wlCode);
            item.SubItems.Add(txtAmount.Text.Trim());
            item.SubItems.Add(selectedMaterial.poLine);
            // The Tag is the same entry object that went into wllist, so Delete can find and
            // remove it there.
            item.Tag = wl;
            lvShow.Items.Add(item);
            lblReceiptAmount.Text = selectedMaterial.receiptAmount.ToString();
            txtAmount.Text = "";
            txtAmount.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvShow.SelectedIndices.Count > 0)
            {
                ListViewItem item = lvShow.Items[lvShow.SelectedIndices[0]];
                // Searches every line, because the selected row may belong to a line other than
                // the one shown now.
                foreach (MaterialModel m in materialList)
                {
                    if (m.wllist != null && m.wllist.Remove((MaterialModel)item.Tag))
                    {
                        m.receiptAmount = m.receiptAmount - ((MaterialModel)item.Tag).receiptAmount;
                    }
                }
                // Refreshes the total of the line currently shown, which may differ from the line
                // of the deleted row.
                lblReceiptAmount.Text = selectedMaterial.receiptAmount.ToString();
                lvShow.Items.Remove(item);
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Upload runs synchronously, and the button stays disabled until it returns.
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        /// <summary>
        /// 根据工厂和库区查询库位
        /// </summary>
        private void queryByFactoryCodeAndWorkAreaCode()
        {
            string requrl = GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + GlobalParams._lang;
            try
            {
                PostJson pj = new PostJson();
                // sendSpot is sent as null; the send-spot filtering happens locally per line.
                string postdata = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"}";
                string resultStr = pj.PostData(requrl, postdata);
                // If the post or parse throws, locationList keeps its empty initial list and no
                // locations are offered.
                locationList = (List<MdLocationModel>)JsonConvert.DeserializeObject(resultStr, typeof(List<MdLocationModel>));
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//链接异常
            }
        }

        /// <summary>
        /// 提交：整张PO的行项目连同各自的 wllist 一起上传，成功后关闭本界面
        /// </summary>
        private void Upload()
        {
            try
            {
                string requrl = GlobalParams._Url + "material/orderin/enter" + GlobalParams._lang;
                PostJson pj = new PostJson();
                // Sends every line, including lines that have no entries.
                poReceiveModel.list = materialList;
                poReceiveModel.loginName = GlobalParams._loginName;
                poReceiveModel.factoryCode = GlobalParams._factoryCode;
                string resultStr = pj.PostData(requrl, JsonConvert.SerializeObject(poReceiveModel));
                ProductFinishedDTO pf = (ProductFinishedDTO)JsonConvert.DeserializeObject(resultStr, typeof(ProductFinishedDTO));
                // On any other code the server's msg is shown, and the form stays open with its
                // entries kept.
                if (pf.code == "1")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(pf.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//链接异常
            }
        }

        private void cbxMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index maps directly to materialList, as built on load.
            selectedMaterial = materialList[cbxMaterialCode.SelectedIndex];
            lblMaterialDesc.Text = selectedMaterial.materialDesc;
            lblRequestAmount.Text = selectedMaterial.requestAmount.ToString();
            lblReceiptAmount.Text = selectedMaterial.receiptAmount.ToString();
            // Proposes the open quantity: requested 100 with 30 already received gives 70.
            txtAmount.Text = (Convert.ToDecimal(selectedMaterial.requestAmount) - Convert.ToDecimal(selectedMaterial.receiptAmount)).ToString();//默认带未收数量
            // Created here so that btnAdd_Click can append to it.
            if (selectedMaterial.wllist == null)
            {
                selectedMaterial.wllist = new List<MaterialModel>();
            }
            // 行项目有送货地点时只列出该送货地点的库位
            cbxLocationCode.Items.Clear();
            cbxLocationCode.Text = "";
            foreach (MdLocationModel item in locationList)
            {
                // A line with no send spot is offered every location.
                if (string.IsNullOrEmpty(selectedMaterial.sendSpot) || item.sendSpot == selectedMaterial.sendSpot)
                {
                    Property pro = new Property();
                    pro.Code = item.locationCode;
                    pro.Desc = item.locationCode + "(" + item.sendSpot + ")";
                    cbxLocationCode.Items.Add(pro);
                }
            }
            // Selecting index 0 fires cbxLocationCode_SelectedIndexChanged, which sets
            // selectedLocation.
            if (cbxLocationCode.Items.Count > 0)
                cbxLocationCode.SelectedIndex = 0;
        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The loop does not stop at the first match, so with duplicate codes the last one
            // wins.
            foreach (MdLocationModel item in locationList)
            {
                if (item.locationCode == ((Property)cbxLocationCode.SelectedItem).Code)
                {
                    selectedLocation = item;
                }
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        /// <summary>
        /// Lays out the controls in a 238×295 client area and wires the Load, SelectedIndexChanged,
        /// KeyUp and Click handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPoNo = new System.Windows.Forms.Label();
            this.lblPoNoValue = new System.Windows.Forms.Label();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.cbxMaterialCode = new System.Windows.Forms.ComboBox();
            this.lable1 = new System.Windows.Forms.Label();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRequestAmount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblReceiptAmount = new System.Windows.Forms.Label();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.cbxLocationCode = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPoNo
            // 
            this.lblPoNo.Location = new System.Drawing.Point(2, 5);
            this.lblPoNo.Name = "lblPoNo";
            this.lblPoNo.Size = new System.Drawing.Size(72, 20);
            this.lblPoNo.Text = "采购单";
            // 
            // lblPoNoValue
            // 
            this.lblPoNoValue.Location = new System.Drawing.Point(70, 5);
            this.lblPoNoValue.Name = "lblPoNoValue";
            this.lblPoNoValue.Size = new System.Drawing.Size(161, 20);
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(2, 30);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialCode.Text = "物料编码";
            // 
            // cbxMaterialCode
            // 
            this.cbxMaterialCode.Location = new System.Drawing.Point(70, 28);
            this.cbxMaterialCode.Name = "cbxMaterialCode";
            this.cbxMaterialCode.Size = new System.Drawing.Size(161, 23);
            this.cbxMaterialCode.TabIndex = 1;
            this.cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cbxMaterialCode_SelectedIndexChanged);
            // 
            // lable1
            // 
            this.lable1.Location = new System.Drawing.Point(2, 54);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(72, 20);
            this.lable1.Text = "物料名称";
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(70, 54);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(161, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.Text = "需求";
            // 
            // lblRequestAmount
            // 
            this.lblRequestAmount.Location = new System.Drawing.Point(57, 76);
            this.lblRequestAmount.Name = "lblRequestAmount";
            this.lblRequestAmount.Size = new System.Drawing.Size(55, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(118, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 20);
            this.label3.Text = "累计";
            // 
            // lblReceiptAmount
            // 
            this.lblReceiptAmount.Location = new System.Drawing.Point(174, 76);
            this.lblReceiptAmount.Name = "lblReceiptAmount";
            this.lblReceiptAmount.Size = new System.Drawing.Size(57, 20);
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(2, 100);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(72, 20);
            this.lblLocationCode.Text = "库位";
            // 
            // cbxLocationCode
            // 
            this.cbxLocationCode.Location = new System.Drawing.Point(70, 98);
            this.cbxLocationCode.Name = "cbxLocationCode";
            this.cbxLocationCode.Size = new System.Drawing.Size(161, 23);
            this.cbxLocationCode.TabIndex = 2;
            this.cbxLocationCode.SelectedIndexChanged += new System.EventHandler(this.cbxLocationCode_SelectedIndexChanged);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(2, 126);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(72, 20);
            this.lblAmount.Text = "数量";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(70, 124);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(112, 23);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(188, 124);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(3, 151);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 110);
            this.lvShow.TabIndex = 5;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料编码";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "库位";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width = 60;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "项目号";
            this.columnHeader4.Width = 60;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(88, 265);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(59, 28);
            this.btnConfirm.TabIndex = 6;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(172, 265);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(59, 28);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // form_po_receive_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.lblPoNo);
            this.Controls.Add(this.lblPoNoValue);
            this.Controls.Add(this.lblMaterialCode);
            this.Controls.Add(this.cbxMaterialCode);
            this.Controls.Add(this.lable1);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblRequestAmount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblReceiptAmount);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.cbxLocationCode);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnDelete);
            this.Name = "form_po_receive_2";
            this.Text = "PO收货";
            this.Load += new System.EventHandler(this.form_po_receive_2_Load);
            this.ResumeLayout(false);
        }
    }
}
