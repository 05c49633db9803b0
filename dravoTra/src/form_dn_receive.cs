using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using dravoTra.model;
using BraviLin;
using Newtonsoft.Json;
using System.Collections;
using languages;

namespace dravoTra
{
    public class form_dn_receive : Form
    {
        private string factoryCode;
        private string loginName;
        private string url;
        private List<MdLocationModel> locationList = new List<MdLocationModel>();//当前工厂下的库位，用于待转库
        private MdLocationModel selectedLocation = new MdLocationModel();//选中的库位
        private string language;
        private Hashtable hashText;//文本multilanguage
        private List<MaterialModel> materialList = new List<MaterialModel>();//物料list
        private List<MaterialModel> poMaterialList = new List<MaterialModel>();//当前采购单下的物料list
        private MaterialModel selectedMaterial = new MaterialModel();//选中的物料
        private POReceiveModel poReceiveModel = new POReceiveModel();//收货信息
        private Button btnAdd;
        private TextBox txtAmount;
        private Label lblAmount;
        private ComboBox cbxLocationCode;
        private Label lblLocationCode;
        private Button btnConfirm;
        private Button btnDelete;
        private ListView lvShow;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Label lblReceiptAmount;
        private Label label3;
        private Label lblRequestAmount;
        private Label label2;
        private Label lblMaterialDesc;
        private Label lable1;
        private Label lblMaterialCode;
        private TextBox txtDNNo;
        private Label lblDNNo;
        private Button btnSearch;
        private Button btnDetail;
        private ComboBox cbxMaterialCode;
        private ComboBox cbxPoNo;
        private Label lblPoNo;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private System.ComponentModel.IContainer components = null;


        public form_dn_receive()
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
            if (CommonFun.isWinCE())
            {
                AutoSize asize = new AutoSize();
                //读取设备分辨率
                asize.AutoScaleControl(this);
            }
            //链接请求参数
            factoryCode = GlobalParams._factoryCode;
            loginName = GlobalParams._loginName;
            url = GlobalParams._Url;
            // hashText must be loaded before the location query, because its error handler reads a
            // message from it.
            language = MultiLanguage.GetDefaultLanguage();
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
            Clear();
            // Locations are loaded once, on form load, for the logged-in factory and work area.
            // Material selection filters this list and does not query again.
            queryByFactoryCodeAndWorkAreaCode();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            #region 校验

            if (string.IsNullOrEmpty(cbxMaterialCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());//请填写收货物料
                return;
            }
            if (string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());//请填写待转库位
                return;
            }
            if (string.IsNullOrEmpty(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());//请填写收货数量
                return;
            }
            if (!DataValidate.IsDecimalSign(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());//数量必须为数字，且最多能有两位小数
                return;
            }
            #endregion

            #region list中重复数据校验
            foreach (ListViewItem item in lvShow.Items)
            {
                // Each list row holds material code, location, quantity, PO line, PO number and
                // send spot, in that order. The sixth value has no column header, so it is stored
                // but not shown. The same material, PO line and PO number may appear only once per
                // location.
                if (item.SubItems[1].Text == selectedLocation.locationCode && item.SubItems[0].Text == selectedMaterial.materialCode && item.SubItems[3].Text == selectedMaterial.poLine && item.SubItems[4].Text == selectedMaterial.poNo)//同一采购单下同一物料同一库位的不允许添加
                {
                    MessageBox.Show(hashText["message8"].ToString());//本次收货已存在该采购单行项中该物料该库位
                    return;
                }
                else if (item.SubItems[5].Text != selectedLocation.sendSpot && item.SubItems[0].Text == selectedMaterial.materialCode && item.SubItems[3].Text == selectedMaterial.poLine && item.SubItems[4].Text == selectedMaterial.poNo)//同一采购单下同一物料的送达地号必须一样
                {
                    MessageBox.Show(hashText["message9"].ToString());//选择的库位对应的送达地号与本次收货已存在库位送达地号不一致，请重新选择收货库位
                    return;
                }
            }
            #endregion
            try
            {
                ListViewItem item = new ListViewItem(selectedMaterial.materialCode);
                item.SubItems.Add(selectedLocation.locationCode);
                item.SubItems.Add(txtAmount.Text.Trim());
                item.SubItems.Add(selectedMaterial.poLine);
                item.SubItems.Add(selectedMaterial.poNo);
                item.SubItems.Add(selectedLocation.sendSpot);
                lvShow.Items.Add(item);
                //合计收货数量增加
                lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();
                //物料list中绑定添加到本次收货的数据
                for (int i = 0; i < materialList.Count; i++)
                {
                    // Only lines whose wllist exists take part. The material selection handler
                    // creates that list, so a line never selected is skipped.
                    if (materialList[i].materialCode == item.SubItems[0].Text && materialList[i].poLine == item.SubItems[3].Text && materialList[i].poNo == item.SubItems[4].Text && materialList[i].wllist != null)
                    {
                        // The parent line's receipt amount takes the running total, while the
                        // child entry below takes only this row's quantity.
                        materialList[i].receiptAmount = Convert.ToDecimal(lblReceiptAmount.Text.Trim());
                        MaterialModel materialModel = new MaterialModel();
                        MaterialModel mm = materialList[i];
                        #region 模型拷贝
                        //序列化 
                        string str = Newtonsoft.Json.JsonConvert.SerializeObject(mm);
                        //反序列化
                        materialModel = (MaterialModel)(Newtonsoft.Json.JsonConvert.DeserializeObject(str, typeof(MaterialModel)));
                        #endregion
                        materialModel.wlCode = ((Property)cbxLocationCode.SelectedItem).Code;
                        materialModel.receiptAmount = Convert.ToDecimal(txtAmount.Text.Trim());//当前本次收货数量
                        // The child's own list is emptied so the entry added to the parent does
                        // not nest the entries collected so far.
                        materialModel.wllist.Clear();
                        materialList[i].wllist.Add(materialModel);
                    }
                }
                //数据赋为空
                txtAmount.Text = "";
                txtAmount.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Disabling the button around the synchronous upload stops a second tap from sending
            // the same receipt twice.
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection sic = this.lvShow.SelectedIndices;
            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                // Only the first selected row is removed, even when several are selected.
                if (selectedMaterial.materialCode == lvShow.Items[sic[0]].SubItems[0].Text && selectedMaterial.poLine == lvShow.Items[sic[0]].SubItems[3].Text && selectedMaterial.poNo == lvShow.Items[sic[0]].SubItems[4].Text)
                    lblReceiptAmount.Text = (Convert.ToDecimal(lblReceiptAmount.Text.Trim()) - Convert.ToDecimal(lvShow.Items[sic[0]].SubItems[2].Text)).ToString();
                if (materialList.Count > 0)
                {
                    for (int i = 0; i < materialList.Count; i++)
                    {
                        if (materialList[i].materialCode == lvShow.Items[sic[0]].SubItems[0].Text && materialList[i].poLine == lvShow.Items[sic[0]].SubItems[3].Text && materialList[i].poNo == lvShow.Items[sic[0]].SubItems[4].Text && materialList[i].wllist != null)
                        {
                            materialList[i].receiptAmount = materialList[i].receiptAmount - Convert.ToDecimal(lvShow.Items[sic[0]].SubItems[2].Text);
                            for (int j = 0; j < materialList[i].wllist.Count; j++)
                            {
                                // A child entry is matched only by location and quantity, so it
                                // must agree with the row's text on both to be removed.
                                if (materialList[i].wllist[j].wlCode == lvShow.Items[sic[0]].SubItems[1].Text
                                    && materialList[i].wllist[j].receiptAmount == Convert.ToDecimal(lvShow.Items[sic[0]].SubItems[2].Text))
                                {
                                    materialList[i].wllist.Remove(materialList[i].wllist[j]);
                                }
                            }
                        }
                    }

                }
                lvShow.Items.Remove(lvShow.Items[sic[0]]);
            }
        }

        private void txtDNNo_GotFocus(object sender, EventArgs e)
        {
            txtDNNo.SelectAll();
        }

        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, such as a scanner ending its input, and it starts the query
            // like the search button does.
            if (e.KeyValue == (int)Keys.Enter && !string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                GetDNInfo(true);
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                GetDNInfo(true);
            }
        }

        /// <summary>
        /// DN单信息查询
        /// </summary>
        /// <param name="type">是否弹出提示框</param>
        private void GetDNInfo(bool type)
        {
            try
            {
                // Everything is cleared before the query, so old lines and entries disappear even
                // if the query fails or returns nothing.
                Clear();
                #region 查询信息
                //url
                string requrl = url + "material/orderin/dnInfo" + GlobalParams._lang;
                //初始化工具类
                PostJson pj = new PostJson();
                //参数
                string postdata = "{\"factoryCode\":\"" + factoryCode + "\",\"loginName\":\"" + loginName + "\",\"dnNo\":\"" + txtDNNo.Text.Trim() + "\"}";
                string resultStr = "";
                resultStr = pj.PostData(requrl, postdata);//得到返回字符流
                //解析返回信息
                POReceiveModel1 poReceiveModel = new POReceiveModel1();
                poReceiveModel = (POReceiveModel1)JsonConvert.DeserializeObject(resultStr, typeof(POReceiveModel1));
                // Code "1" with at least one line is treated as success, and the returned lines
                // replace materialList.
                if (poReceiveModel.code == "1" && poReceiveModel.list.Count > 0)
                {
                    materialList = poReceiveModel.list;
                    //采购单绑定
                    BindPoNo();
                }
                else
                {
                    // This exact server message is matched literally. For an already received note
                    // no box is shown, and the number stays selected so the next note can be
                    // scanned.
                    if (poReceiveModel.msg == "The order has been received")//关闭单据此时提示信息不显示，且文本框内容选中直接进行下一个单据收货
                    {
                        txtDNNo.SelectAll();
                        txtDNNo.Focus();
                    }
                    else
                    {
                        // When called after a successful submit, errors are not shown.
                        if (type)
                        {
                            MessageBox.Show(hashText["messageerror2"].ToString() + "," + poReceiveModel.msg);
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//链接异常
            }
        }

        /// <summary>
        /// 采购单下拉绑定
        /// </summary>
        private void BindPoNo()
        {
            cbxPoNo.Items.Clear();
            if (materialList != null && materialList.Count > 0)
            {
                // POs are listed once each, in the order their first line appears in the returned
                // list.
                foreach (MaterialModel item in materialList)
                {
                    if (cbxPoNo.Items != null && cbxPoNo.Items.Count > 0)
                    {
                        bool isExist = false;
                        foreach (Property x in cbxPoNo.Items)
                        {
                            // The OR keeps isExist true once any existing item has the same PO
                            // number.
                            isExist = isExist || x.Code == item.poNo;
                        }

                        if (!isExist)
                        {
                            Property p = new Property();
                            p.Code = item.poNo;
                            p.Desc = item.poNo;
                            cbxPoNo.Items.Add(p);
                        }
                    }
                    else
                    {
                        Property p = new Property();
                        p.Code = item.poNo;
                        p.Desc = item.poNo;
                        cbxPoNo.Items.Add(p);
                    }
                }
            }
            cbxPoNo.SelectedIndex = 0;
        }

        #region 查询当前工厂下的对应库区下的库位


        /// <summary>
        /// 根据工厂和库区查询当前工厂下的对应库区下的库位
        /// </summary>
        private void queryByFactoryCodeAndWorkAreaCode()
        {
            string requrl = BraviLin.GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + GlobalParams._lang;
            try
            {
                //工具类实例化
                PostJson pj = new PostJson();
                //参数
                string postdata = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"}";
                string resultStr = "";
                //得到返回字符流
                resultStr = pj.PostData(requrl, postdata);
                //解析返回信息
                locationList = new List<MdLocationModel>();
                // A new list replaces the old one from the server response. The combo box then
                // shows each location with its send spot in brackets.
                locationList = (List<MdLocationModel>)(JsonConvert.DeserializeObject(resultStr, typeof(List<MdLocationModel>)));
                cbxLocationCode.Items.Clear();
                foreach (MdLocationModel item in locationList)
                {
                    Property pro = new Property();
                    pro.Code = item.locationCode;
                    pro.Desc = item.locationCode + "(" + item.sendSpot + ")";
                    cbxLocationCode.Items.Add(pro);
                }
                cbxLocationCode.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//链接异常
            }
        }
        #endregion

        #region 上传
        /// <summary>
        /// 上传
        /// </summary>
        private void Upload()
        {
            try
            {
                string requrl = BraviLin.GlobalParams._Url + "material/orderin/enter" + GlobalParams._lang;
                //工具类实例化
                PostJson pj = new PostJson();
                poReceiveModel.list = new List<MaterialModel>();
                // The submit sends materialList itself, with each line's wllist holding the
                // entries added on screen.
                poReceiveModel.list = materialList;
                poReceiveModel.loginName = GlobalParams._loginName;
                poReceiveModel.factoryCode = GlobalParams._factoryCode;
                string postdata = Newtonsoft.Json.JsonConvert.SerializeObject(poReceiveModel);
                string resultStr = "";
                //得到返回字符流
                resultStr = pj.PostData(requrl, postdata);
                //解析返回信息
                ProductFinishedDTO pf = new ProductFinishedDTO();
                pf = (ProductFinishedDTO)JsonConvert.DeserializeObject(resultStr, typeof(ProductFinishedDTO));

                if (pf.code == "1")
                {
                    //收货成功后，刷新采购单，之前的收货数据清除
                    GetDNInfo(false);
                }
                else
                {
                    MessageBox.Show(pf.msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//链接异常
            }
        }
        #endregion

        /// <summary>
        /// 清理数据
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
            // The list object is emptied in place, so anything else that holds this same list sees
            // it empty too.
            materialList.Clear();
            poMaterialList.Clear();
            // Focus returns to the note number with its text selected, ready for the next scan.
            txtDNNo.Focus();
            txtDNNo.SelectAll();
        }

        private void cmbMaterialCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (poMaterialList != null && poMaterialList.Count > 0)
            {
                // Index lookup relies on the PO handler filling poMaterialList and the material
                // combo box in the same loop, so both stay in the same order.
                selectedMaterial = poMaterialList[cbxMaterialCode.SelectedIndex];
                lblMaterialDesc.Text = selectedMaterial.materialDesc;
                lblRequestAmount.Text = selectedMaterial.requestAmount.ToString();
                lblReceiptAmount.Text = selectedMaterial.receiptAmount.ToString();
                // The quantity defaults to what is still open. For example, 100 requested and 40
                // received gives 60.
                txtAmount.Text = (Convert.ToDecimal(selectedMaterial.requestAmount) - Convert.ToDecimal(selectedMaterial.receiptAmount)).ToString();//默认带需求收货数量
                if (selectedMaterial.wllist == null)
                {
                    selectedMaterial.wllist = new List<MaterialModel>();
                }

                //下拉库位展示
                if (!string.IsNullOrEmpty(selectedMaterial.sendSpot))
                {
                    cbxLocationCode.Items.Clear();
                    cbxLocationCode.Text = "";
                    foreach (MdLocationModel item in locationList)
                    {
                        if (item.sendSpot == selectedMaterial.sendSpot)
                        {
                            Property pro = new Property();
                            pro.Code = item.locationCode;
                            pro.Desc = item.locationCode + "(" + item.sendSpot + ")";
                            cbxLocationCode.Items.Add(pro);
                        }
                    }
                    if (cbxLocationCode.Items.Count > 0)
                        cbxLocationCode.SelectedIndex = 0;
                }
                else
                {
                    cbxLocationCode.Items.Clear();
                    foreach (MdLocationModel item in locationList)
                    {
                        Property pro = new Property();
                        pro.Code = item.locationCode;
                        pro.Desc = item.locationCode + "(" + item.sendSpot + ")";
                        cbxLocationCode.Items.Add(pro);
                    }
                    cbxLocationCode.SelectedIndex = 0;
                }

            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                // The detail form gets the trimmed note number and is opened modally.
                form_dn_receive_detail dnReceiveDetail = new form_dn_receive_detail(txtDNNo.Text.Trim());
                dnReceiveDetail.ShowDialog();
            }
            else
            {
                MessageBox.Show(hashText["message6"].ToString());//请输入DN单号
            }
        }

        /// <summary>
        /// Rebuilding the material list here also resets poMaterialList, so the indexes used in the
        /// material handler match the new PO.
        /// </summary>
        private void cbxPoNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxMaterialCode.Items.Clear();
            poMaterialList.Clear();
            foreach (MaterialModel item in materialList)
            {
                if (item.poNo == cbxPoNo.Text.Trim())
                {
                    Property p = new Property();
                    p.Code = item.materialCode;
                    p.Desc = item.materialCode + "(" + item.poLine + ")";
                    cbxMaterialCode.Items.Add(p);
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
                    // The combo box item's Code is looked up in locationList to get the full
                    // record with its send spot. The duplicate and send spot checks use this
                    // record.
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
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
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
            this.lblReceiptAmount.Location = new System.Drawing.Point(60, 98);
            this.lblReceiptAmount.Name = "lblReceiptAmount";
            this.lblReceiptAmount.Size = new System.Drawing.Size(51, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(2, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 20);
            this.label3.Text = "累计";
            // 
            // lblRequestAmount
            // 
            this.lblRequestAmount.Location = new System.Drawing.Point(180, 98);
            this.lblRequestAmount.Name = "lblRequestAmount";
            this.lblRequestAmount.Size = new System.Drawing.Size(51, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(122, 98);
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
            this.btnDetail.Location = new System.Drawing.Point(3, 265);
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
            // form_dn_receive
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
            this.Name = "form_dn_receive";
            this.Text = "本地DN收货";
            this.Load += new System.EventHandler(this.form_dn_receive_Load);
            this.ResumeLayout(false);

        }

    }
}
