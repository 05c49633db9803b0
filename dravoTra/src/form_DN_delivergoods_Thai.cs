/*
 * Drives a delivery-note shipping screen. The operator enters a DN number, the form fetches that
 * DN's product rows from the server, and each scanned barcode is sent against the selected row
 * until its scanned count reaches its order amount; the row can then be posted. productList holds
 * the server rows, and the combo box lists them in the same order, so a combo index is also a
 * productList index; selectedProduct and the read-only boxes mirror the chosen row. GetDNInfo is
 * the one loader: Enter in the DN box and the Query button call it with true, while each scan
 * calls it with false to refresh counts and reselect the row kept in MemoryMaterial. Every request
 * body is built with JsonText, and every message comes from hashText, which the Load handler
 * fills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraviLin;
using languages;
using dravoTra.model;
using Newtonsoft.Json;

namespace dravoTra
{
    /// <summary>
    /// DN发货泰国
    /// </summary>
    public class form_DN_delivergoods_Thai : Form
    {
        #region 界面控件

        /// <summary>
        /// Holds one Property per productList entry, added in the same order, so SelectedIndex is
        /// used directly as an index into productList.
        /// </summary>
        private ComboBox cbxProductCode;
        /// <summary>
        /// The DN number is re-read from this box, not from stored state, by the load, scan,
        /// detail, back-scan and posting paths, so editing it changes what each of them sends.
        /// </summary>
        private TextBox txtDNNo;
        private Label lblDNNo;
        private Label lblProductCode;
        private TextBox txtTotalAmount;
        private Label lblTotalAmount;
        private TextBox txtProductDesc;
        private Label lblProductDesc;
        private TextBox txtBarcode;
        private Label lblBarcode;
        /// <summary>
        /// Order and scanned amounts are shown as text and parsed back with Convert.ToDecimal by
        /// the scan and posting checks, so they must hold numbers when those run.
        /// </summary>
        private TextBox txtOrderAmount;
        private Label lblOrderAmount;
        private TextBox txtOutAmount;
        private Label lblOutAmount;
        private Button btnDetail;
        private Button btnBackScan;
        private Button btnPosting;
        /// <summary>
        /// The row item shown here is what the scan and posting requests send as the row of the DN.
        /// </summary>
        private TextBox txtRowItem;
        private Label lblRowItem;
        private Button btnQuery;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 定义变量并初始化

        /// <summary>
        /// 语言
        /// </summary>
        private string language;
        /// <summary>
        /// 多语言哈希表
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// DN信息列表，一个DN号可能存在多个成品，一个成品可能存在多个物料
        /// </summary>
        private List<DNDelivergoodsQueryProductModel> productList = new List<DNDelivergoodsQueryProductModel>();
        /// <summary>
        /// 选中的成品
        /// </summary>
        private DNDelivergoodsQueryProductModel selectedProduct = new DNDelivergoodsQueryProductModel();
        /// <summary>
        /// 物料列表
        /// </summary>
        private List<DNDelivergoodsQueryMaterialModel> materialList = new List<DNDelivergoodsQueryMaterialModel>();
        /// <summary>
        /// 选择的物料
        /// </summary>
        private string MemoryMaterial;

        #endregion

        #region 界面布局

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Only the components container is released here; the controls are disposed by the
                // base Form call that follows.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxProductCode = new ComboBox();
            this.txtDNNo = new TextBox();
            this.lblDNNo = new Label();
            this.lblProductCode = new Label();
            this.txtTotalAmount = new TextBox();
            this.lblTotalAmount = new Label();
            this.txtProductDesc = new TextBox();
            this.lblProductDesc = new Label();
            this.txtBarcode = new TextBox();
            this.lblBarcode = new Label();
            this.txtOrderAmount = new TextBox();
            this.lblOrderAmount = new Label();
            this.txtOutAmount = new TextBox();
            this.lblOutAmount = new Label();
            this.btnDetail = new Button();
            this.btnPosting = new Button();
            this.btnBackScan = new Button();
            this.txtRowItem = new TextBox();
            this.lblRowItem = new Label();
            this.btnQuery = new Button();
            this.SuspendLayout();
            // 
            // cbxProductCode
            // 
            this.cbxProductCode.Location = new Point(70, 38);
            this.cbxProductCode.Name = "cbxProductCode";
            this.cbxProductCode.Size = new Size(161, 23);
            this.cbxProductCode.TabIndex = 531;
            this.cbxProductCode.SelectedIndexChanged += new EventHandler(this.cbxProductCode_SelectedIndexChanged);
            // 
            // txtDNNo
            // 
            this.txtDNNo.Location = new Point(70, 8);
            this.txtDNNo.Name = "txtDNNo";
            this.txtDNNo.Size = new Size(122, 23);
            this.txtDNNo.TabIndex = 530;
            this.txtDNNo.GotFocus += new EventHandler(this.txtDNNo_GotFocus);
            this.txtDNNo.KeyUp += new KeyEventHandler(this.txtDNNo_KeyUp);
            // 
            // lblDNNo
            // 
            this.lblDNNo.Location = new Point(5, 10);
            this.lblDNNo.Name = "lblDNNo";
            this.lblDNNo.Size = new Size(76, 20);
            this.lblDNNo.Text = "DN单号";
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new Point(5, 40);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new Size(72, 20);
            this.lblProductCode.Text = "成品编码";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = SystemColors.Info;
            this.txtTotalAmount.Location = new Point(70, 98);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new Size(161, 23);
            this.txtTotalAmount.TabIndex = 535;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Location = new Point(5, 100);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new Size(76, 20);
            this.lblTotalAmount.Text = "单据总数";
            // 
            // txtProductDesc
            // 
            this.txtProductDesc.BackColor = SystemColors.Info;
            this.txtProductDesc.Location = new Point(70, 68);
            this.txtProductDesc.Name = "txtProductDesc";
            this.txtProductDesc.ReadOnly = true;
            this.txtProductDesc.Size = new Size(161, 23);
            this.txtProductDesc.TabIndex = 538;
            // 
            // lblProductDesc
            // 
            this.lblProductDesc.Location = new Point(5, 70);
            this.lblProductDesc.Name = "lblProductDesc";
            this.lblProductDesc.Size = new Size(76, 20);
            this.lblProductDesc.Text = "成品描述";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new Point(70, 218);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new Size(161, 23);
            this.txtBarcode.TabIndex = 541;
            this.txtBarcode.GotFocus += new EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyUp += new KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new Point(5, 220);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new Size(76, 20);
            this.lblBarcode.Text = "条码";
            // 
            // txtOrderAmount
            // 
            this.txtOrderAmount.BackColor = SystemColors.Info;
            this.txtOrderAmount.Location = new Point(70, 158);
            this.txtOrderAmount.Name = "txtOrderAmount";
            this.txtOrderAmount.ReadOnly = true;
            this.txtOrderAmount.Size = new Size(161, 23);
            this.txtOrderAmount.TabIndex = 544;
            // 
            // lblOrderAmount
            // 
            this.lblOrderAmount.Location = new Point(5, 160);
            this.lblOrderAmount.Name = "lblOrderAmount";
            this.lblOrderAmount.Size = new Size(72, 20);
            this.lblOrderAmount.Text = "物料总数";
            // 
            // txtOutAmount
            // 
            this.txtOutAmount.BackColor = SystemColors.Info;
            this.txtOutAmount.Location = new Point(70, 188);
            this.txtOutAmount.Name = "txtOutAmount";
            this.txtOutAmount.ReadOnly = true;
            this.txtOutAmount.Size = new Size(161, 23);
            this.txtOutAmount.TabIndex = 547;
            // 
            // lblOutAmount
            // 
            this.lblOutAmount.Location = new Point(5, 190);
            this.lblOutAmount.Name = "lblOutAmount";
            this.lblOutAmount.Size = new Size(72, 20);
            this.lblOutAmount.Text = "已扫";
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnDetail.Location = new Point(10, 250);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new Size(60, 30);
            this.btnDetail.TabIndex = 558;
            this.btnDetail.Text = "发货明细";
            this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
            // 
            // btnBackScan
            // 
            this.btnBackScan.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnBackScan.Location = new Point(80, 250);
            this.btnBackScan.Name = "btnBackScan";
            this.btnBackScan.Size = new Size(60, 30);
            this.btnBackScan.TabIndex = 558;
            this.btnBackScan.Text = "退扫";
            this.btnBackScan.Click += new EventHandler(this.btnBackScan_Click);
            // 
            // btnPosting
            // 
            this.btnPosting.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnPosting.Location = new Point(150, 250);
            this.btnPosting.Name = "btnPosting";
            this.btnPosting.Size = new Size(60, 30);
            this.btnPosting.TabIndex = 556;
            this.btnPosting.Text = "过账";
            this.btnPosting.Click += new EventHandler(this.btnPosting_Click);
            // 
            // txtRowItem
            // 
            this.txtRowItem.BackColor = SystemColors.Info;
            this.txtRowItem.Location = new Point(70, 128);
            this.txtRowItem.Name = "txtRowItem";
            this.txtRowItem.ReadOnly = true;
            this.txtRowItem.Size = new Size(161, 23);
            this.txtRowItem.TabIndex = 567;
            // 
            // lblRowItem
            // 
            this.lblRowItem.Location = new Point(5, 130);
            this.lblRowItem.Name = "lblRowItem";
            this.lblRowItem.Size = new Size(72, 20);
            this.lblRowItem.Text = "行项目";
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnQuery.Location = new Point(194, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(37, 23);
            this.btnQuery.TabIndex = 576;
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // form_DN_delivergoods_Thai
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(238, 295);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtRowItem);
            this.Controls.Add(this.lblRowItem);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnBackScan);
            this.Controls.Add(this.btnPosting);
            this.Controls.Add(this.txtOutAmount);
            this.Controls.Add(this.lblOutAmount);
            this.Controls.Add(this.txtOrderAmount);
            this.Controls.Add(this.lblOrderAmount);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtProductDesc);
            this.Controls.Add(this.lblProductDesc);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.cbxProductCode);
            this.Controls.Add(this.txtDNNo);
            this.Controls.Add(this.lblDNNo);
            this.Controls.Add(this.lblProductCode);
            this.Name = "form_DN_delivergoods_Thai";
            this.Text = "DN发货泰国";
            this.Load += new EventHandler(this.form_DN_delivergoods_Thai_Load);
            this.ResumeLayout(false);
        }

        #endregion

        #region Form加载时触发

        /// <summary>
        /// Form加载时触发
        /// </summary>
        public form_DN_delivergoods_Thai()
        {
            // Controls and all event handlers are wired here, while language texts are loaded
            // later in the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// Form加载时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void form_DN_delivergoods_Thai_Load(object sender, EventArgs e)
        {
            //判断是否是CE
            if (CommonFun.isWinCE())
            {
                //调用屏幕自适应
                BraviLin.AutoSize autoSize = new BraviLin.AutoSize();
                // Rescales the controls only on Windows CE; on other platforms the DPI
                // auto-scaling set in InitializeComponent applies alone.
                autoSize.AutoScaleControl(this);
            }
            //获取默认语言版本
            language = MultiLanguage.GetDefaultLanguage();
            //读取多语言XML文件
            hashText = MultiLanguage.ReadMessage(Name, language);
            //加载语言版本
            MultiLanguage.LoadLanguage(this);
        }

        #endregion

        #region 界面成品文本数据发生变化时触发

        /// <summary>
        /// DN单号获取焦点时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDNNo_GotFocus(object sender, EventArgs e)
        {
            // Selecting the whole text lets a new DN number, typed or scanned, replace the old one
            // rather than being appended to it.
            txtDNNo.SelectAll();
        }

        /// <summary>
        /// 在输入框按下键盘时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            //监测键盘是否按了回车键
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Passing true makes the load show a failure message and select the first product,
                // unlike the silent reload after a scan.
                GetDNInfo(true);
            }
        }

        #endregion

        #region 过账按钮按下时触发

        /// <summary>
        /// 过账按钮按下时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPosting_Click(object sender, EventArgs e)
        {
            Posting();
        }

        #endregion

        #region 发货明细按钮按下时触发

        /// <summary>
        /// 发货明细按钮按下时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // A DN number made only of spaces counts as empty, because the text is trimmed first.
            if (string.IsNullOrEmpty(txtDNNo.Text.Trim())) //DN号为空
            {
                //显示提示信息
                MessageBox.Show(hashText["message5"].ToString());
            }
            else//DN号不为空
            {
                try
                {
                    //发送去查询DN信息的地址
                    string url = GlobalParams._Url + "fg/queryListInfoByDnNo" + GlobalParams._lang;
                    //对json数据进行http传输
                    PostJson post = new PostJson();
                    //返回的json数据组合
                    string jsonArray = "{\"factoryCode\":" + JsonText(GlobalParams._factoryCode) + ",\"loginName\":" + JsonText(GlobalParams._loginName) + ",\"order1\":" + JsonText(txtDNNo.Text.Trim()) + "}";
                    // The request sends the DN number under order1, while the product query sends
                    // the same value under nxOutCode.
                    string result = "";
                    //传输http并获得返回数据
                    result = post.PostData(url, jsonArray);
                    //返回数据实例化
                    DNDelivergoodsDetailDTO dNDelivergoodsDetailDTO = new DNDelivergoodsDetailDTO();
                    //json数据格式转换
                    dNDelivergoodsDetailDTO = (DNDelivergoodsDetailDTO)JsonConvert.DeserializeObject(result, typeof(DNDelivergoodsDetailDTO));
                    //code为1，返回成功
                    if (dNDelivergoodsDetailDTO.code == "1" && dNDelivergoodsDetailDTO.data.Count > 0)//返回DN明细数据
                    {
                        //发货明细界面
                        form_DN_delivergoods_detail form_DN_Delivergoods_Detail = new form_DN_delivergoods_detail(dNDelivergoodsDetailDTO.data);
                        //加载发货明细界面
                        form_DN_Delivergoods_Detail.ShowDialog();
                    }
                    else
                    {
                        //显示提示信息
                        MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dNDelivergoodsDetailDTO.msg);
                    }
                }
                catch (Exception)
                {
                    //显示提示信息
                    MessageBox.Show(hashText["messageerror1"].ToString());
                }
            }
        }

        #endregion

        #region 根据DN号查询DN信息

        /// <summary>
        /// 根据DN号查询DN信息
        /// </summary>
        /// <param name="type">True:Query，False：扫描物料条码</param>
        private void GetDNInfo(bool type)
        {
            try
            {
                // Every message box lookup relies on hashText, which is filled only in the Load
                // handler.
                if (string.IsNullOrEmpty(txtDNNo.Text.Trim()))//DN号为空
                {
                    //提示DN号不能为空
                    MessageBox.Show(hashText["message5"].ToString());
                    return;
                }

                // The current product code must be captured before Clear, because Clear empties
                // the combo box; BindProductNew later uses this value to reselect the same row
                // after a scan.
                if (!string.IsNullOrEmpty(cbxProductCode.Text.Trim()))//物料编码不为空
                {
                    MemoryMaterial = cbxProductCode.Text.Trim();
                }

                //清空原有数据
                Clear();

                //发送根据DN号获取DN信息的地址
                string url = GlobalParams._Url + "fg/findProdInfoByDN" + GlobalParams._lang;
                //对json数据进行http传输
                PostJson post = new PostJson();
                //返回的json数据组合
                string jsonArray = "{\"factoryCode\":" + JsonText(GlobalParams._factoryCode) + ",\"loginName\":" + JsonText(GlobalParams._loginName) + ",\"nxOutCode\":" + JsonText(txtDNNo.Text.Trim()) + "}";
                // Any exception from the request, from parsing, or from a response without a data
                // list ends in the catch, which shows the generic error message.
                string result = "";
                //传输http并获得返回数据
                result = post.PostData(url, jsonArray);
                //返回数据实例化
                DNDelivergoodsQueryProductDTO dNDelivergoodsQueryProductDTO = new DNDelivergoodsQueryProductDTO();
                //json数据格式转换
                dNDelivergoodsQueryProductDTO = (DNDelivergoodsQueryProductDTO)JsonConvert.DeserializeObject(result, typeof(DNDelivergoodsQueryProductDTO));

                // An empty data list is treated as a failure, which also protects BindProduct, as
                // it sets SelectedIndex to 0.
                if (dNDelivergoodsQueryProductDTO.code == "1" && dNDelivergoodsQueryProductDTO.data.Count > 0)//返回成功获得DN号信息
                {
                    // The server list replaces productList outright, so combo indexes built next
                    // line up with it.
                    productList = dNDelivergoodsQueryProductDTO.data;
                    if (type)
                    {
                        //绑定信息
                        BindProduct();
                    }
                    else
                    {
                        //绑定信息，扫描条码时回到原先框内的物料
                        BindProductNew();
                    }
                }
                else
                {
                    // On the silent reload after a scan, a failed query leaves the form cleared,
                    // with no message and no product selected.
                    if (type)
                    {
                        //显示查询失败
                        MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dNDelivergoodsQueryProductDTO.msg);
                    }
                }
            }
            catch (Exception)
            {
                //显示查询异常
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 绑定成品
        /// </summary>
        private void BindProduct()
        {
            //清空选中的物料
            MemoryMaterial = "";

            //清空成品码复选框
            cbxProductCode.Items.Clear();
            // Resetting MemoryMaterial above means a manual query always starts on the first
            // product, not on the one chosen before.
            cbxProductCode.Text = "";

            //赋值单据总数
            txtTotalAmount.Text = "0";
            //初始化变量
            decimal totalAmount = 0;

            //循环获取所有成品码和数量总数
            foreach (DNDelivergoodsQueryProductModel dNDelivergoodsQueryProductModel in productList)
            {
                //新建一个property
                Property property = new Property();
                //将成品描述赋值给property的Code
                property.Code = dNDelivergoodsQueryProductModel.materialDesc;
                //将成品码赋值给property的Desc
                property.Desc = dNDelivergoodsQueryProductModel.materialCode;
                //添加到成品码复选框中
                cbxProductCode.Items.Add(property);
                //赋值单据总数
                if (dNDelivergoodsQueryProductModel.orderAmount != null)
                {
                    // Rows with a null orderAmount add nothing; for example amounts 10, null and 5
                    // give a document total of 15.
                    totalAmount = totalAmount + dNDelivergoodsQueryProductModel.orderAmount.Value;
                }
            }

            //赋值单据总数
            txtTotalAmount.Text = totalAmount.ToString();

            //默认选中第一个成品码
            cbxProductCode.SelectedIndex = 0;
        }

        /// <summary>
        /// 绑定成品
        /// </summary>
        private void BindProductNew()
        {
            //清空成品码复选框
            cbxProductCode.Items.Clear();
            // Unlike BindProduct, MemoryMaterial is kept so the row chosen before the scan can be
            // found again below.
            cbxProductCode.Text = "";

            //赋值单据总数
            txtTotalAmount.Text = "0";
            //初始化变量
            decimal totalAmount = 0;

            //循环获取所有成品码和数量总数
            foreach (DNDelivergoodsQueryProductModel dNDelivergoodsQueryProductModel in productList)
            {
                //新建一个property
                Property property = new Property();
                //将成品描述赋值给property的Code
                property.Code = dNDelivergoodsQueryProductModel.materialDesc;
                //将成品码赋值给property的Desc
                property.Desc = dNDelivergoodsQueryProductModel.materialCode;
                //添加到成品码复选框中
                cbxProductCode.Items.Add(property);
                //赋值单据总数
                if (dNDelivergoodsQueryProductModel.orderAmount != null)
                {
                    totalAmount = totalAmount + dNDelivergoodsQueryProductModel.orderAmount.Value;
                }
            }

            //赋值单据总数
            txtTotalAmount.Text = totalAmount.ToString();

            //默认进来选中扫描条码前的物料
            if (!string.IsNullOrEmpty(MemoryMaterial))
            {
                // The loop does not stop at a match, so if several rows share the material code,
                // the last one is selected.
                for (int i = 0; i < productList.Count; i++)
                {
                    if (productList[i].materialCode == MemoryMaterial)
                    {
                        // Setting SelectedIndex raises SelectedIndexChanged, which fills the
                        // detail boxes and selectedProduct; if no row matches, nothing is selected
                        // and the boxes stay empty after Clear.
                        cbxProductCode.SelectedIndex = i;
                    }
                }
            }
        }

        /// <summary>
        /// 当成品码选中项发生变化时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The match needs both the combo text equal to the row's materialCode and the selected
            // index equal to the row's position, so only the row at the chosen position is copied
            // even when codes repeat.
            if (!string.IsNullOrEmpty(cbxProductCode.Text.Trim()))
            {
                for (int i = 0; i < productList.Count; i++)
                {
                    //根据成品码在循环列表里找出成品的物料，订单，已扫数量
                    if (productList[i].materialCode == cbxProductCode.Text.Trim() && cbxProductCode.SelectedIndex == i)
                    {
                        txtProductDesc.Text = productList[i].materialDesc;
                        txtRowItem.Text = productList[i].rowItem;
                        // Null amounts become empty text here, and Convert.ToDecimal cannot parse
                        // empty text in the later checks, so such a row makes scanning and posting
                        // fall into their catch blocks.
                        txtOrderAmount.Text = productList[i].orderAmount.ToString();
                        txtOutAmount.Text = productList[i].outAmount.ToString();
                        //记录选择的成品CODE
                        selectedProduct = productList[i];
                    }
                }
            }
            //光标放在条码文本框
            txtBarcode.SelectAll();
            // Focus always moves to the barcode box, even when no row matched, so the next scan
            // goes there.
            txtBarcode.Focus();
        }

        #endregion

        #region 根据条码查询物料

        /// <summary>
        /// 条码输入框当按下键盘时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            //监测键盘是否按了回车键
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Enter is the trigger, so a scanner that ends each barcode with Enter sends the
                // scan at once.
                GetMaterialByCode();
            }
        }

        /// <summary>
        /// 扫描条码获取焦点时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            txtBarcode.SelectAll();
        }

        /// <summary>
        /// 根据条码查询物料
        /// </summary>
        private void GetMaterialByCode()
        {
            try
            {
                // The checks run in this order and stop at the first failure, so a missing product
                // is reported before the amount or barcode checks.
                if (string.IsNullOrEmpty(cbxProductCode.Text.Trim()))//未选择成品编码
                {
                    //显示提示信息
                    MessageBox.Show(hashText["message2"].ToString());
                    return;
                }
                // Scanning stops once the scanned count reaches the order amount; for example
                // order 10 and scanned 10 gives the completed message, while 10 and 9 lets the
                // scan go on.
                if (Convert.ToDecimal(txtOrderAmount.Text.Trim()) <= Convert.ToDecimal(txtOutAmount.Text.Trim()))//已扫数大于等于定单数
                {
                    //显示成品码扫描完成
                    MessageBox.Show(hashText["message3"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))//条码为空
                {
                    //显示提示信息
                    MessageBox.Show(hashText["message4"].ToString());
                    return;
                }
                // When the barcode does not fit the selected product code, this method shows no
                // message of its own and just selects the barcode text for a rescan.
                if (!CommonFun.CheckBarcode(txtBarcode.Text.Trim(), cbxProductCode.Text.Trim()))
                {
                    //条码与成品编码对应验证失败
                    txtBarcode.SelectAll();
                    txtBarcode.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtDNNo.Text.Trim()))//DN单号为空
                {
                    //显示提示信息
                    MessageBox.Show(hashText["message5"].ToString());
                    return;
                }

                //发送去根据成品条码查询物料的地址
                string url = GlobalParams._Url + "fg/scanBarcodeDN/tha" + GlobalParams._lang;
                //对json数据进行http传输
                PostJson post = new PostJson();
                //返回的json数据组合
                string jsonArray = "{\"factoryCode\":" + JsonText(GlobalParams._factoryCode) + ",\"loginName\":" + JsonText(GlobalParams._loginName) + ",\"barcode\":" + JsonText(txtBarcode.Text.Trim()) + ",\"keepBy\":" + JsonText(GlobalParams._loginName) + ",\"order3\":" + JsonText(selectedProduct.nxOutCode) + ",\"orderItem\":" + JsonText(txtRowItem.Text.Trim()) + ",\"type\":\"0\",\"orderType\":\"4\",\"productCode\":" + JsonText(cbxProductCode.Text.Trim()) + "}";
                // The DN number sent here as order3 comes from selectedProduct, while the row item
                // and product code come from the boxes; type and orderType are fixed values in
                // every scan request.
                string result = "";
                //传输http并获得返回数据
                result = post.PostData(url, jsonArray);
                //返回数据实例化
                CommonNoDataDTO dTO = new CommonNoDataDTO();
                //json数据格式转换
                dTO = (CommonNoDataDTO)JsonConvert.DeserializeObject(result, typeof(CommonNoDataDTO));
                //code为1，返回成功
                if (dTO.code == "1")
                {
                    // Both success and failure reload the DN silently, so the scanned count shown
                    // always comes from the server, not from a local increment.
                    GetDNInfo(false);
                }
                else
                {
                    //提示扫描失败
                    MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dTO.msg);
                    //获取DN信息
                    GetDNInfo(false);
                }
            }
            catch (Exception)
            {
                //显示查询异常
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        #endregion

        #region 清空

        /// <summary>
        /// 清空
        /// </summary>
        private void Clear()
        {
            // Clears the product and count boxes and resets the lists and selectedProduct; the DN
            // number box is left alone so the same DN can be queried again.
            cbxProductCode.Items.Clear();
            cbxProductCode.Text = "";
            txtProductDesc.Text = "";
            txtTotalAmount.Text = "";
            txtRowItem.Text = "";
            txtOrderAmount.Text = "";
            txtOutAmount.Text = "";
            txtBarcode.Text = "";
            productList = new List<DNDelivergoodsQueryProductModel>();
            selectedProduct = new DNDelivergoodsQueryProductModel();
            materialList = new List<DNDelivergoodsQueryMaterialModel>();
        }

        /// <summary>
        /// 转换为带引号的JSON字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string JsonText(object value)
        {
            // Convert.ToString turns null into an empty string and JsonConvert.ToString then
            // quotes and escapes it, so a value such as ab"c becomes "ab\"c" in the body.
            return JsonConvert.ToString(Convert.ToString(value));
        }

        #endregion

        #region 退扫按钮按下时触发

        /// <summary>
        /// 退扫按钮按下时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackScan_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDNNo.Text.Trim()))//DN号为空
            {
                //显示提示信息
                MessageBox.Show(hashText["message5"].ToString());
            }
            else//DN号不为空
            {
                //打开退扫界面
                form_DN_delivergoods_back_scan form_DN_Delivergoods_Back_Scan = new form_DN_delivergoods_back_scan(txtDNNo.Text.Trim());
                // The back-scan dialog gets only the trimmed DN number; this form does not reload
                // its own counts after the dialog closes.
                form_DN_Delivergoods_Back_Scan.ShowDialog();
            }
        }

        #endregion

        #region 过账

        /// <summary>
        /// 过账
        /// </summary>
        private void Posting()
        {
            try
            {
                if (string.IsNullOrEmpty(cbxProductCode.Text.Trim()))//未选择成品编码
                {
                    //显示提示信息
                    MessageBox.Show(hashText["message2"].ToString());
                    return;
                }
                // This check blocks posting only when the scanned count is above the order amount;
                // for example order 10 and scanned 12 is stopped, while 10 and 10 or 10 and 7 go
                // on to the confirmation.
                if (Convert.ToDecimal(txtOrderAmount.Text.Trim()) < Convert.ToDecimal(txtOutAmount.Text.Trim()))//已扫数大于定单数
                {
                    //显示成品码扫描完成
                    MessageBox.Show(hashText["message3"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(txtDNNo.Text.Trim()))//DN单号为空
                {
                    //显示提示信息
                    MessageBox.Show(hashText["message5"].ToString());
                    return;
                }
                // Nothing is sent unless the operator confirms with OK; Cancel leaves the form
                // unchanged.
                if (MessageBox.Show(hashText["message9"].ToString(), hashText["message6"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    //发送去过账的地址
                    string url = GlobalParams._Url + "fg/dnPosting" + GlobalParams._lang;
                    //对json数据进行http传输
                    PostJson post = new PostJson();
                    //返回的json数据组合
                    string jsonArray = "{\"factoryCode\":" + JsonText(GlobalParams._factoryCode) + ",\"loginName\":" + JsonText(GlobalParams._loginName) + ",\"nxOutCode\":" + JsonText(txtDNNo.Text.Trim()) + ",\"rowItem\":" + JsonText(txtRowItem.Text.Trim()) + ",\"materialCode\":" + JsonText(cbxProductCode.Text.Trim()) + "}";
                    // The posting request names the DN number, row item and material code, so it
                    // applies to the currently selected row only.
                    string result = "";
                    //传输http并获得返回数据
                    result = post.PostData(url, jsonArray);
                    //返回数据实例化
                    CommonNoDataDTO dTO = new CommonNoDataDTO();
                    //json数据格式转换
                    dTO = (CommonNoDataDTO)JsonConvert.DeserializeObject(result, typeof(CommonNoDataDTO));
                    //code为1，返回成功
                    if (dTO.code == "1")
                    {
                        //过账成功
                        MessageBox.Show(hashText["messagesuccess1"].ToString());
                        //清空原有数据
                        Clear();
                    }
                    else
                    {
                        //提示过账失败
                        MessageBox.Show(hashText["messageerror3"].ToString() + "，" + dTO.msg);
                    }
                }
            }
            catch (Exception)
            {
                //显示查询异常
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        #endregion

        #region 查询按钮按下时触发

        /// <summary>
        /// 查询按钮按下时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Same path as pressing Enter in the DN box: shows messages on failure and selects the
            // first product.
            GetDNInfo(true);
        }

        #endregion
    }
}
