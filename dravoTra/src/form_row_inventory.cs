/*
 * A stock-count screen for one count order, with the user's entries sent as JSON posts to the
 * server. Entering or querying an order number clears the form, posts the number and loads the
 * returned product rows into materialList and the product combo box. Choosing a product fills in
 * its description and counted quantity. Confirm posts the quantity typed for the selected product
 * and then reloads the order. Complete posts the order number alone, and a filter box narrows the
 * combo box by product code.
 */
namespace dravoTra
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BraviLin;
    using dravoTra.model;
    using languages;
    using Newtonsoft.Json;

    /// <summary>
    /// 按型号盘点
    /// </summary>
    public class form_row_inventory : Form
    {
        /// <summary>
        /// 当前语言
        /// </summary>
        private string language;

        /// <summary>
        /// 语言集合
        /// </summary>
        private Hashtable hashText;
        private Button btnConfirm;
        private Button btnReturn;
        private Button btnComplete;
        private ComboBox cbxProductCode;
        private Label lblProductCode;
        private TextBox txtSpQty;
        private Label lblSpQty;
        private TextBox txtAreaCode;
        private Label lblAreaCode;
        private TextBox txtOrderScanned;
        private Label lblOrderScanned;
        private TextBox txtProductDescZh;
        private Label lblProductDescZh;
        private TextBox txtPddNo;
        private Label lblPddNo;
        private TextBox txtAmount;
        private Label lblAmount;
        private Button btnQuery;
        private TextBox txtQueryMAT;
        private Label lblQueryMAT;
        /// <summary>
        /// 物料信息列表集合
        /// </summary>
        List<CheckRawProductCodeModel> materialList = new List<CheckRawProductCodeModel>();
        /// <summary>
        /// 所选物料
        /// </summary>
        CheckRawProductCodeModel selectedMaterial = new CheckRawProductCodeModel();

        private IContainer components = null;

        public form_row_inventory()
        {
            this.InitializeComponent();
        }

        #region 页面加载
        /// <summary>
        /// Scaling runs only on Windows CE. The message table is loaded before Clear so that later
        /// error boxes can look up their text.
        /// </summary>
        private void form_row_inventory_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize asize = new AutoSize();
                asize.AutoScaleControl(this);
            }

            language = MultiLanguage.GetDefaultLanguage();
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
            Clear();
        }
        #endregion

        #region 盘点单回车查询物料
        private void txtPddNo_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter on a non-blank order number starts a query; other keys and blank input do
            // nothing here.
            if (e.KeyValue == (int)Keys.Enter && !string.IsNullOrEmpty(txtPddNo.Text.Trim()))
                CheckRaw(true);
        }
        #endregion

        #region 选择物料时查询物料已盘数量
        private void cbxProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No break, so if codes repeat, the last match wins. If nothing matches,
            // selectedMaterial keeps its previous value.
            foreach (CheckRawProductCodeModel model in materialList)
            {
                if (model.productCode == cbxProductCode.Text)
                    selectedMaterial = model;
            }
            txtProductDescZh.Text = selectedMaterial.productDescZh;
            txtSpQty.Text = selectedMaterial.spQty.ToString();
            lblQueryMAT.Visible = false;
            txtQueryMAT.Visible = false;
            // Hides the filter box opened on focus and moves the cursor to the quantity box for
            // the next entry.
            txtAmount.Focus();
        }
        #endregion

        #region 盘点单获取焦点
        private void txtPddNo_GotFocus(object sender, EventArgs e)
        {
        }
        #endregion

        #region 输入小数
        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after every key release, so the quantity text is passed to
            // CommonFun.InputDecimal as it is typed.
            CommonFun.InputDecimal(sender);
        }
        #endregion

        #region 返回
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 提交数据
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            CheckRawProductComplete();
        }

        /// <summary>
        /// 型号盘点数量提交
        /// </summary>
        private void CheckRawProductComplete()
        {
            try
            {
                // The language suffix is appended after the path, as in the other two endpoints of
                // this form.
                string url = GlobalParams._Url + "product/finished/checkRaw/productComplete" + GlobalParams._lang;
                PostJson json = new PostJson();
                // The body is built by string concatenation, and the quantity goes as a JSON
                // string, not a number.
                string strParams = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"pddNo\":\"" + txtPddNo.Text.Trim() + "\",\"productCode\":\"" + cbxProductCode.Text.Trim() + "\",\"productDescZh\":\""
                    + txtProductDescZh.Text.Trim() + "\",\"spQty\":\"" + txtAmount.Text.Trim() + "\"}";
                string strJson = "";
                strJson = json.PostData(url, strParams);

                //json data
                CommonNoDataDTO resultDTO = new CommonNoDataDTO();
                resultDTO = JsonConvert.DeserializeObject<CommonNoDataDTO>(strJson);

                // On success CheckRaw reloads the order, which clears the quantity box and
                // refreshes the per-product and order totals from the server.
                if (resultDTO.code == "1")
                {
                    CheckRaw(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + resultDTO.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        #endregion

        #region 盘点单完成
        /// <summary>
        /// Posts only the order number; on success the server's message is shown and the form's
        /// fields are left as they are.
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            try
            {
                string url = GlobalParams._Url + "product/finished/checkRaw/orderComplete" + GlobalParams._lang;
                PostJson json = new PostJson();
                string strParams = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"pddNo\":\"" + txtPddNo.Text.Trim() + "\"}";
                string strJson = "";
                strJson = json.PostData(url, strParams);

                //json data
                CommonNoDataDTO resultDTO = new CommonNoDataDTO();
                resultDTO = JsonConvert.DeserializeObject<CommonNoDataDTO>(strJson);

                if (resultDTO.code == "1")
                {
                    MessageBox.Show(resultDTO.msg);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + resultDTO.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        #endregion

        #region 盘点单查询物料
        /// <summary>
        /// Clear runs first, so a failed or empty reply leaves the form blank rather than showing
        /// the previous order.
        /// </summary>
        private void CheckRaw(bool type)
        {
            try
            {
                Clear();
                string url = GlobalParams._Url + "product/finished/checkRaw/order" + GlobalParams._lang;
                PostJson json = new PostJson();
                string strParams = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"pddNo\":\"" + txtPddNo.Text.Trim() + "\"}";
                string strJson = "";
                strJson = json.PostData(url, strParams);

                //json data
                CheckRawProductCodeDTO resultDTO = new CheckRawProductCodeDTO();
                resultDTO = JsonConvert.DeserializeObject<CheckRawProductCodeDTO>(strJson);

                if (resultDTO.code == "1")
                {
                    // A success with zero rows leaves the cleared form and skips BindData, which
                    // needs at least one item for SelectedIndex = 0.
                    if (resultDTO.data.Count > 0)
                    {
                        materialList = resultDTO.data;
                        //绑定物料下拉列表
                        BindData();
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + resultDTO.msg);
                    // The order number is wiped on a server error or an exception, so the user
                    // must re-enter it.
                    txtPddNo.Text = "";
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                txtPddNo.Text = "";
            }
        }
        /// <summary>
        /// 绑定物料下拉列表
        /// </summary>
        private void BindData()
        {
            // Sums counted quantities across all rows, so rows with spQty 3 and 5 show 8 as the
            // order total.
            int spQty = 0;
            foreach (CheckRawProductCodeModel model in materialList)
            {
                // Overwritten on each pass, so the area box shows the locCode of the last row.
                txtAreaCode.Text = model.locCode;
                Property _p = new Property();
                _p.Code = model.productDescZh;
                _p.Desc = model.productCode;
                cbxProductCode.Items.Add(_p);
                spQty += model.spQty;
            }
            txtOrderScanned.Text = spQty.ToString();
            // Selecting index 0 raises SelectedIndexChanged, which fills in the first product's
            // description and count.
            cbxProductCode.SelectedIndex = 0;
        }
        #endregion

        #region 界面初始化
        private void Clear()
        {
            txtQueryMAT.Text = "";
            materialList.Clear();
            selectedMaterial = new CheckRawProductCodeModel();
            txtOrderScanned.Text = "0";
            txtAreaCode.Text = "";
            cbxProductCode.Items.Clear();
            cbxProductCode.Text = "";
            txtProductDescZh.Text = "";
            txtSpQty.Text = "0";
            txtAmount.Text = "";
        }
        #endregion

        #region 查询盘点单物料
        /// <summary>
        /// Unlike Enter in the order box, this sends the query even when the order number is blank.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            CheckRaw(true);
        }
        #endregion

        #region 型号下拉菜单获取焦点时显示查询框
        private void cbxProductCode_GotFocus(object sender, EventArgs e)
        {
            // The filter box sits at the same position as the area box, so showing it covers the
            // area row.
            lblQueryMAT.Visible = true;
            txtQueryMAT.Visible = true;
        }
        #endregion

        #region 失去焦点、查询框
        private void cbxProductCode_LostFocus(object sender, EventArgs e)
        {
            // The box stays visible when focus has moved into the filter box itself, so the user
            // can type there.
            if (!txtQueryMAT.Focused)
            {
                lblQueryMAT.Visible = false;
                txtQueryMAT.Visible = false;
            }
        }

        private void txtQueryMAT_LostFocus(object sender, EventArgs e)
        {
            lblQueryMAT.Visible = false;
            txtQueryMAT.Visible = false;
        }
        #endregion

        #region 按查询内容筛选型号下拉菜单
        private void txtQueryMAT_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the items from materialList without changing the list. Contains is
            // case-sensitive, and empty text matches every row. For example, "12" keeps A123 and
            // drops B45.
            cbxProductCode.Items.Clear();
            foreach (CheckRawProductCodeModel model in materialList)
            {
                if (model.productCode.Contains(txtQueryMAT.Text.Trim()))
                {
                    Property _p = new Property();
                    _p.Code = model.productCode;
                    _p.Desc = model.productCode;
                    cbxProductCode.Items.Add(_p);
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so only the base disposal runs in
            // that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls between SuspendLayout and ResumeLayout. It wires each
        /// event handler and starts the filter label and box hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnConfirm = new Button();
            this.btnReturn = new Button();
            this.btnComplete = new Button();
            this.cbxProductCode = new ComboBox();
            this.lblProductCode = new Label();
            this.txtSpQty = new TextBox();
            this.lblSpQty = new Label();
            this.txtAreaCode = new TextBox();
            this.lblAreaCode = new Label();
            this.txtOrderScanned = new TextBox();
            this.lblOrderScanned = new Label();
            this.txtProductDescZh = new TextBox();
            this.lblProductDescZh = new Label();
            this.txtPddNo = new TextBox();
            this.lblPddNo = new Label();
            this.txtAmount = new TextBox();
            this.lblAmount = new Label();
            this.btnQuery = new Button();
            this.txtQueryMAT = new TextBox();
            this.lblQueryMAT = new Label();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnConfirm.Location = new Point(6, 248);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(59, 28);
            this.btnConfirm.TabIndex = 561;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnReturn.Location = new Point(173, 248);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(59, 28);
            this.btnReturn.TabIndex = 560;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // btnComplete
            // 
            this.btnComplete.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnComplete.Location = new Point(92, 248);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new Size(59, 28);
            this.btnComplete.TabIndex = 559;
            this.btnComplete.Text = "完成";
            this.btnComplete.Click += new EventHandler(this.btnComplete_Click);
            // 
            // cbxProductCode
            // 
            this.cbxProductCode.Location = new Point(92, 109);
            this.cbxProductCode.Name = "cbxProductCode";
            this.cbxProductCode.Size = new Size(135, 23);
            this.cbxProductCode.TabIndex = 601;
            this.cbxProductCode.LostFocus += new EventHandler(this.cbxProductCode_LostFocus);
            this.cbxProductCode.SelectedIndexChanged += new EventHandler(this.cbxProductCode_SelectedIndexChanged);
            this.cbxProductCode.GotFocus += new EventHandler(this.cbxProductCode_GotFocus);
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new Point(12, 111);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new Size(76, 20);
            this.lblProductCode.Text = "型号编码";
            // 
            // txtSpQty
            // 
            this.txtSpQty.BackColor = SystemColors.Info;
            this.txtSpQty.Location = new Point(92, 169);
            this.txtSpQty.Name = "txtSpQty";
            this.txtSpQty.ReadOnly = true;
            this.txtSpQty.Size = new Size(135, 23);
            this.txtSpQty.TabIndex = 600;
            // 
            // lblSpQty
            // 
            this.lblSpQty.Location = new Point(12, 171);
            this.lblSpQty.Name = "lblSpQty";
            this.lblSpQty.Size = new Size(76, 20);
            this.lblSpQty.Text = "型号已盘";
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.BackColor = SystemColors.Info;
            this.txtAreaCode.Location = new Point(92, 79);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.ReadOnly = true;
            this.txtAreaCode.Size = new Size(135, 23);
            this.txtAreaCode.TabIndex = 599;
            // 
            // lblAreaCode
            // 
            this.lblAreaCode.Location = new Point(12, 81);
            this.lblAreaCode.Name = "lblAreaCode";
            this.lblAreaCode.Size = new Size(76, 20);
            this.lblAreaCode.Text = "库区";
            // 
            // txtOrderScanned
            // 
            this.txtOrderScanned.BackColor = SystemColors.Info;
            this.txtOrderScanned.Location = new Point(92, 49);
            this.txtOrderScanned.Name = "txtOrderScanned";
            this.txtOrderScanned.ReadOnly = true;
            this.txtOrderScanned.Size = new Size(135, 23);
            this.txtOrderScanned.TabIndex = 598;
            // 
            // lblOrderScanned
            // 
            this.lblOrderScanned.Location = new Point(12, 51);
            this.lblOrderScanned.Name = "lblOrderScanned";
            this.lblOrderScanned.Size = new Size(76, 20);
            this.lblOrderScanned.Text = "单据已盘";
            // 
            // txtProductDescZh
            // 
            this.txtProductDescZh.BackColor = SystemColors.Info;
            this.txtProductDescZh.Location = new Point(92, 139);
            this.txtProductDescZh.Name = "txtProductDescZh";
            this.txtProductDescZh.ReadOnly = true;
            this.txtProductDescZh.Size = new Size(135, 23);
            this.txtProductDescZh.TabIndex = 597;
            // 
            // lblProductDescZh
            // 
            this.lblProductDescZh.Location = new Point(12, 141);
            this.lblProductDescZh.Name = "lblProductDescZh";
            this.lblProductDescZh.Size = new Size(76, 20);
            this.lblProductDescZh.Text = "型号名称";
            // 
            // txtPddNo
            // 
            this.txtPddNo.Location = new Point(92, 19);
            this.txtPddNo.Name = "txtPddNo";
            this.txtPddNo.Size = new Size(108, 23);
            this.txtPddNo.TabIndex = 596;
            this.txtPddNo.GotFocus += new EventHandler(this.txtPddNo_GotFocus);
            this.txtPddNo.KeyUp += new KeyEventHandler(this.txtPddNo_KeyUp);
            // 
            // lblPddNo
            // 
            this.lblPddNo.Location = new Point(12, 21);
            this.lblPddNo.Name = "lblPddNo";
            this.lblPddNo.Size = new Size(76, 20);
            this.lblPddNo.Text = "盘点单号";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new Point(92, 199);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new Size(135, 23);
            this.txtAmount.TabIndex = 595;
            this.txtAmount.KeyUp += new KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new Point(12, 201);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(76, 20);
            this.lblAmount.Text = "本次数量";
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnQuery.Location = new Point(200, 19);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(38, 23);
            this.btnQuery.TabIndex = 609;
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // txtQueryMAT
            // 
            this.txtQueryMAT.Location = new Point(92, 79);
            this.txtQueryMAT.Name = "txtQueryMAT";
            this.txtQueryMAT.Size = new Size(135, 23);
            this.txtQueryMAT.TabIndex = 618;
            this.txtQueryMAT.Visible = false;
            this.txtQueryMAT.TextChanged += new EventHandler(this.txtQueryMAT_TextChanged);
            this.txtQueryMAT.LostFocus += new EventHandler(this.txtQueryMAT_LostFocus);
            // 
            // lblQueryMAT
            // 
            this.lblQueryMAT.Location = new Point(12, 81);
            this.lblQueryMAT.Name = "lblQueryMAT";
            this.lblQueryMAT.Size = new Size(76, 20);
            this.lblQueryMAT.Text = "查询物料";
            this.lblQueryMAT.Visible = false;
            // 
            // form_row_inventory
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(238, 295);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.cbxProductCode);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.txtSpQty);
            this.Controls.Add(this.lblSpQty);
            this.Controls.Add(this.txtAreaCode);
            this.Controls.Add(this.lblAreaCode);
            this.Controls.Add(this.txtOrderScanned);
            this.Controls.Add(this.lblOrderScanned);
            this.Controls.Add(this.txtProductDescZh);
            this.Controls.Add(this.lblProductDescZh);
            this.Controls.Add(this.txtPddNo);
            this.Controls.Add(this.lblPddNo);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnComplete);
            this.Controls.Add(this.lblQueryMAT);
            this.Controls.Add(this.txtQueryMAT);
            this.Name = "form_row_inventory";
            this.Text = "原材料盘点";
            this.Load += new EventHandler(this.form_row_inventory_Load);
            this.ResumeLayout(false);
        }
    }
}
