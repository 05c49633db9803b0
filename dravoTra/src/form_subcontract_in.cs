using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraviLin;
using Newtonsoft.Json;
using dravoTra.model;
using System.Collections;

namespace dravoTra
{
    /// <summary>
    /// 委外入库
    /// </summary>
    public class form_subcontract_in : Form
    {
        #region 系统变量
        #region 构造函数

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
        private string language;
        private Hashtable hashText;
        #endregion

        private System.ComponentModel.IContainer components = null;
        #region 页面参数变量
        private List<MdLocationModel> locationList = new List<MdLocationModel>();
        private MdLocationModel selectedLocation = new MdLocationModel();
        private List<SubcontractOutMaterial> materialList = new List<SubcontractOutMaterial>();
        private SubcontractOutMaterial selectedMaterial = new SubcontractOutMaterial();
        private List<SubcontractOutModel> subcontractIn = new List<SubcontractOutModel>();
        #endregion

        public form_subcontract_in()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing) 
                if (this.components != null) 
                    this.components.Dispose();
            base.Dispose(disposing);
        }
             #endregion

        #region Windows Form Designer generated code
        
        /// <summary>
        /// 设计器支持需要的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            this.btnFinish.Text = "关闭";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // form_subcontract_in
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
            this.Name = "form_subcontract_in";
            this.Text = "委外入库";
            this.Load += new System.EventHandler(this.form_subcontract_in_Load);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 返回
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
             this.Close();
        }
        #region 方法

        private void form_subcontract_in_Load(object sender, EventArgs e)
        {
            // Control scaling is applied only on Windows CE devices.
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asize = new BraviLin.AutoSize();
                asize.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            // The message table must be loaded before Clear and the location query, because their
            // error paths read hashText.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            Clear();
            //加载界面初始参数
            queryByFactoryCodeAndWorkAreaCode();
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cbxMaterialCode.Text.Trim() == "")
            {
                MessageBox.Show(hashText["message1"].ToString());//请选择一个物料
                return;
            }
            if (cbxLocationCode.Text.Trim() == "" || cbxLocationCode.SelectedItem == null)
            {
                MessageBox.Show(hashText["message2"].ToString());//请选择一个库位
                return;
            }
            if (txtAmount.Text.Trim() == "")
            {
                MessageBox.Show(hashText["message3"].ToString());//请输入数量
                return;
            }
            if (!DataValidate.IsDecimalSign(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());//只允许输入数字
                return;
            }
            // Over-receipt check, e.g. 80 already counted plus 30 entered against a request of 100
            // gives 110 > 100, so the user is asked before the line is added.
            if (Convert.ToDecimal(lblReceiptAmount.Text) + Convert.ToDecimal(txtAmount.Text) > Convert.ToDecimal(lblRequestAmount.Text))//超委外数入库
            {
                if (MessageBox.Show(hashText["message5"].ToString(), hashText["message10"].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }
            }
            foreach (ListViewItem i in lvShow.Items)
            {
                // Two rules per material. The same material may not be added twice to the same
                // location. Every line of one material must also share a single sendSpot, which is
                // kept in the fourth sub-item (index 3). That sub-item has no column header, so it
                // is stored on the row but never shown.
                if (i.SubItems[1].Text == ((Property)cbxLocationCode.SelectedItem).Code && i.SubItems[0].Text == selectedMaterial.materialCode)
                {
                    MessageBox.Show(hashText["message8"].ToString());
                    return;
                }
                else
                {
                    if (i.SubItems[3].Text != selectedLocation.sendSpot && i.SubItems[0].Text == selectedMaterial.materialCode)
                    {
                        MessageBox.Show(hashText["message9"].ToString());
                        return;
                    }
                }
            }
            try
            {
                ListViewItem li = new ListViewItem(selectedMaterial.materialCode);
                li.SubItems.Add(((Property)cbxLocationCode.SelectedItem).Code);
                li.SubItems.Add(txtAmount.Text.Trim());
                li.SubItems.Add(selectedLocation.sendSpot);
                lvShow.Items.Add(li);
                //本次入库
                lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();
                //历史入库
                selectedMaterial.receiptAmount = (selectedMaterial.receiptAmount ?? 0) + Convert.ToDecimal(txtAmount.Text.Trim());
                // One receipt entry per added row, holding the entered quantity as text exactly as
                // shown in the list.
                SubcontractOutModel sin = new SubcontractOutModel();
                sin.poNo = txtPONo.Text.Trim();
                sin.materialCode = selectedMaterial.materialCode;
                sin.loginName = GlobalParams._loginName;
                sin.factoryCode = GlobalParams._factoryCode;
                sin.wlCode = ((Property)cbxLocationCode.SelectedItem).Code;
                sin.nowAmount = txtAmount.Text.Trim();
                subcontractIn.Add(sin);
                txtAmount.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 提交
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The post is synchronous, so the button stays disabled for the whole round trip,
            // blocking a second tap from sending the same lines twice.
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection c = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices != null && this.lvShow.SelectedIndices.Count > 0)
            {
                if (selectedMaterial.materialCode == lvShow.Items[c[0]].SubItems[0].Text)
                {
                    // The running total label only belongs to the material currently shown, so it
                    // is reduced only when the removed row is that material.
                    lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) - Convert.ToDecimal(lvShow.Items[c[0]].SubItems[2].Text)).ToString();
                }
                foreach (SubcontractOutMaterial m in materialList)
                {
                    if (m.materialCode == lvShow.Items[c[0]].SubItems[0].Text)
                    {
                        m.receiptAmount = m.receiptAmount - Convert.ToDecimal(lvShow.Items[c[0]].SubItems[2].Text);
                    }
                }
                // Each entry in subcontractIn is added together with its list row in btnAdd_Click,
                // in the same order, so one selected index addresses both. The two removals must
                // stay paired, or later deletes will drop the wrong pending line.
                subcontractIn.Remove(subcontractIn[c[0]]);
                lvShow.Items.Remove(lvShow.Items[c[0]]);
            }
        }

        /// <summary>
        /// PO单号获取焦点
        /// </summary>
        private void txtPONo_GotFocus(object sender, EventArgs e)
        {
            // Selecting all text lets a new scan overwrite the previous PO number.
            txtPONo.SelectAll();
        }

        /// <summary>
        /// 回车查询PO单
        /// </summary>
        private void txtPONo_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so scanning or typing a PO and pressing Enter runs the same
            // lookup as the search button.
            if (e.KeyValue == (int)Keys.Enter && !string.IsNullOrEmpty(txtPONo.Text.Trim()))
            {
                this.GetDNInfo(true);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPONo.Text.Trim()))
            {
                MessageBox.Show(hashText["message6"].ToString());//请输入PO单号
                return;
            }
            else
                this.GetDNInfo(true);
        }

        /// <summary>
        /// 获取PO单明细
        /// </summary>
        private void GetDNInfo(bool type)
        {
            try
            {
                // Clearing first drops pending lines from any previous order, so lines of two
                // orders are never submitted together.
                Clear();
                string url = GlobalParams._Url + "material/outsourcing/into/queryOrder" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                string postData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"poNo\":\"" + txtPONo.Text.Trim() + "\"}";
                string responseText = "";
                responseText = postJson.PostData(url, postData);
                SubcontractOutQueryDTO dto = new SubcontractOutQueryDTO();
                dto = (SubcontractOutQueryDTO)JsonConvert.DeserializeObject(responseText, typeof(SubcontractOutQueryDTO));
                // Only a success code with at least one material replaces materialList; otherwise
                // the previous list is kept while the screen has already been cleared.
                if (dto.code == "1" && dto.data.Count > 0)
                {
                    materialList = dto.data;
                    BindMaterial();
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg);//没找到相关信息
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//抱歉,出现异常从而无法执行相关功能!
            }

        }

        /// <summary>
        /// 加载物料数组
        /// </summary>
        private void BindMaterial()
        {
            cbxMaterialCode.Items.Clear();
            if (materialList != null && materialList.Count > 0)
            {
                foreach (SubcontractOutMaterial m in materialList)
                {
                    Property ptm = new Property();
                    ptm.Code = m.materialCode;
                    ptm.Desc = m.materialCode;
                    cbxMaterialCode.Items.Add(ptm);
                }
            }
            // Setting index 0 fires cbxMaterialCode_SelectedIndexChanged, which fills the amount
            // labels and the location list for the first material.
            cbxMaterialCode.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取库位信息
        /// </summary>
        private void queryByFactoryCodeAndWorkAreaCode()
        {
            string url = GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + GlobalParams._lang;
            try
            {
                PostJson postJson = new PostJson();
                // sendSpot is sent as null so the server returns the locations of the whole work
                // area, not of one spot.
                string postData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"}";
                string responseText = "";
                responseText = postJson.PostData(url, postData);
                locationList = new List<MdLocationModel>();
                locationList = (List<MdLocationModel>)JsonConvert.DeserializeObject(responseText, typeof(List<MdLocationModel>));
                cbxLocationCode.Items.Clear();
                foreach (MdLocationModel m in locationList)
                {
                    Property ptm = new Property();
                    ptm.Code = m.locationCode;
                    ptm.Desc = m.locationCode + "(" + m.sendSpot + ")";
                    cbxLocationCode.Items.Add(ptm);
                }
                // Selecting the first location fires cbxLocationCode_SelectedIndexChanged so
                // selectedLocation is set before any Add.
                cbxLocationCode.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//抱歉,出现异常从而无法执行相关功能!
            }
        }

        /// <summary>
        /// 提交
        /// </summary>
        private void Upload()
        {
            try
            {
                string url = GlobalParams._Url + "material/outsourcing/into/materialComplete" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                // The whole pending list is sent in one request; each entry already carries its
                // own PO number, user, factory and location.
                string postData = JsonConvert.SerializeObject(subcontractIn);
                string responseText = "";
                responseText = postJson.PostData(url, postData);
                ProductFinishedDTO dto = new ProductFinishedDTO();
                dto = (ProductFinishedDTO)JsonConvert.DeserializeObject(responseText, typeof(ProductFinishedDTO));
                if (dto.code == "1")
                {
                    // Re-querying the order runs Clear(), which also empties the pending lines and
                    // the list after a successful submit. Passing false suppresses the "not found"
                    // message.
                    GetDNInfo(false);
                }
                else if (dto.code == "2")
                {
                    GetDNInfo(false);
                    MessageBox.Show(hashText["message11"].ToString());
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + dto.msg);//入库失败
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//抱歉,出现异常从而无法执行相关功能!
            }
        }

        /// <summary>
        /// 清除
        /// </summary>
        private void Clear()
        {
            // Resets the material, amounts, pending lines and list, then puts the cursor on the PO
            // field. The location list and locationList are kept, since they depend only on the
            // work area.
            cbxMaterialCode.Items.Clear();
            cbxMaterialCode.Text = "";
            lblMaterialDesc.Text = "";
            lblRequestAmount.Text = "";
            lblReceiptAmount.Text = "";
            cbxLocationCode.Text = "";
            lvShow.Items.Clear();
            subcontractIn.Clear();
            txtPONo.SelectAll();
            txtPONo.Focus();
        }

        /// <summary>
        /// 选择物料
        /// </summary>
        private void cbxMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (materialList != null && materialList.Count > 0)
            {
                // The combo index equals the materialList index because BindMaterial adds one item
                // per material in list order; reordering either breaks this lookup.
                selectedMaterial = materialList[cbxMaterialCode.SelectedIndex];
                lblRequestAmount.Text = selectedMaterial.poAmount.ToString();
                // A missing receiptAmount is shown as 0 so the over-receipt sum can parse the
                // label.
                lblReceiptAmount.Text = selectedMaterial.receiptAmount == null ? "0" : selectedMaterial.receiptAmount.ToString();
                lblMaterialDesc.Text = selectedMaterial.materialDesc;
                //加载库位
                if (!string.IsNullOrEmpty(selectedMaterial.wlCode))
                {
                    cbxLocationCode.Items.Clear();
                    foreach (MdLocationModel m in locationList)
                    {
                        if (m.sendSpot == selectedMaterial.wlCode)
                        {

                            Property ptm = new Property();
                            ptm.Code = m.locationCode;
                            ptm.Desc = m.locationCode + "(" + m.sendSpot + ")";
                            cbxLocationCode.Items.Add(ptm);
                        }
                    }
                    if (cbxLocationCode.Items.Count > 0)
                        cbxLocationCode.SelectedIndex = 0;
                }
                else//否则加载全部
                {
                    cbxLocationCode.Items.Clear();
                    foreach (MdLocationModel m in locationList)
                    {
                        Property ptm = new Property();
                        ptm.Code = m.locationCode;
                        ptm.Desc = m.locationCode + "(" + m.sendSpot + ")";
                        cbxLocationCode.Items.Add(ptm);
                    }
                    cbxLocationCode.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 明细
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPONo.Text.Trim()))
            {
                MessageBox.Show(hashText["message6"].ToString());//请输入PO单号
                return;
            }
            // The detail form is modal and receives only the trimmed PO number.
            form_dn_receive_detail form = new form_dn_receive_detail(txtPONo.Text.Trim());
            form.ShowDialog();
        }

        /// <summary>
        /// 选择库位
        /// </summary>
        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                Property ptm = cbxLocationCode.SelectedItem as Property;
                foreach (MdLocationModel m in locationList)
                {
                    // Matches on the "locationCode(sendSpot)" text built identically here and in
                    // the fill loops, so all these formats must stay in sync or selectedLocation
                    // stops updating.
                    if (ptm != null && m.locationCode + "(" + m.sendSpot + ")" == ptm.Desc)
                    {
                        selectedLocation = m;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 只运保留数字
        /// </summary>
        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        /// <summary>
        /// 改变选中物料
        /// </summary>
        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection c = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices != null && this.lvShow.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < materialList.Count; i++)
                {
                    if (materialList[i].materialCode == lvShow.Items[c[0]].SubItems[0].Text)
                    {
                        cbxMaterialCode.SelectedIndex = i;
                        // Called directly because setting SelectedIndex to the index it already
                        // holds raises no SelectedIndexChanged, and the labels and locations still
                        // need refreshing.
                        cbxMaterialCode_SelectedIndexChanged(null, null);                        
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            CloseOrder();
        }

        /// <summary>
        /// 关闭订单
        /// </summary>
        private void CloseOrder()
        {
            try
            {
                // Closing uses the PO number currently in the text box, not the last one
                // successfully queried.
                string url = GlobalParams._Url + "material/outsourcing/into/close" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                string postData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"poNo\":\"" + txtPONo.Text.Trim() + "\"}";
                string responseText = "";
                responseText = postJson.PostData(url, postData);
                CommonNoDataDTO dto = new CommonNoDataDTO();
                dto = (CommonNoDataDTO)JsonConvert.DeserializeObject(responseText, typeof(CommonNoDataDTO));
                if (dto.code == "1")
                {
                    MessageBox.Show(hashText["message7"].ToString());
                    // After a successful close the screen is emptied and focus returns to the PO
                    // field for the next order.
                    Clear();
                    txtPONo.Focus();
                    txtPONo.SelectAll();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + dto.msg);//入库失败
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//抱歉,出现异常从而无法执行相关功能!
            }
        }
    }
}
