/*
 * Drives a DN shipping screen. The DN number is posted to the server to fetch its product rows,
 * which fill the product combo and the total, and choosing a row shows its description, row item,
 * ordered and scanned quantities. Each barcode is posted against the selected row, and the rows
 * are then fetched again so the scanned count updates; when the server answers code 2, the user
 * can undo that scan. Posting confirms and posts the selected row, and the detail button opens a
 * dialog listing the DN's records. All requests share GlobalParams' base URL, language suffix,
 * factory code and login name.
 */
using System;
using System.Collections.Generic;
using dravoTra.model;
using System.Drawing;
using System.Windows.Forms;

using BraviLin;
using Newtonsoft.Json;
using System.Collections;


namespace dravoTra
{
    public class form_DN_delivergoods : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ComboBox cbxProductCode;
        private System.Windows.Forms.TextBox txtDNNo;
        private System.Windows.Forms.Label lblDNNo;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.TextBox txtProductDesc;
        private System.Windows.Forms.Label lblProductDesc;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.TextBox txtOrderAmount;
        private System.Windows.Forms.Label lblOrderAmount;
        private System.Windows.Forms.TextBox txtOutAmount;
        private System.Windows.Forms.Label lblOutAmount;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnPosting;
        private System.Windows.Forms.TextBox txtRowItem;
        private System.Windows.Forms.Label lblRowItem;
        private System.Windows.Forms.Button btnQuery;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Product rows of the current DN as last returned by the server. The combo's items are
        /// built from it in the same order, so a combo index is also an index into this list.
        /// </summary>
        private List<DNDelivergoodsQueryProductModel> productList = new List<DNDelivergoodsQueryProductModel>();

        /// <summary>
        /// The row picked in the combo. Its nxOutCode is sent as order3 with each scanned barcode.
        /// </summary>
        private DNDelivergoodsQueryProductModel selectedProduct = new DNDelivergoodsQueryProductModel();

        private List<DNDelivergoodsQueryMaterialModel> materialList = new List<DNDelivergoodsQueryMaterialModel>();

        private string language;
        /// <summary>
        /// Localized texts for this form, keyed by message name such as message5 or messageerror1.
        /// They are read in the Load handler, so every handler below assumes Load has already run.
        /// </summary>
        private Hashtable hashText;

        /// <summary>
        /// Material code of the row chosen before a refresh. GetDNInfo saves it before Clear
        /// empties the combo, BindProductNew reselects the row with this code, and BindProduct
        /// resets it to empty.
        /// </summary>
        private String MemoryMaterial;

        #region Windows 窗体设计器

        public form_DN_delivergoods()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

        }

        /// <summary>
        /// Clean up any resources being used，
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer components are released only on an explicit dispose, not on the
            // finalizer path.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxProductCode = new System.Windows.Forms.ComboBox();
            this.txtDNNo = new System.Windows.Forms.TextBox();
            this.lblDNNo = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtProductDesc = new System.Windows.Forms.TextBox();
            this.lblProductDesc = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtOrderAmount = new System.Windows.Forms.TextBox();
            this.lblOrderAmount = new System.Windows.Forms.Label();
            this.txtOutAmount = new System.Windows.Forms.TextBox();
            this.lblOutAmount = new System.Windows.Forms.Label();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnPosting = new System.Windows.Forms.Button();
            this.txtRowItem = new System.Windows.Forms.TextBox();
            this.lblRowItem = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbxProductCode
            // 
            this.cbxProductCode.Location = new System.Drawing.Point(70, 38);
            this.cbxProductCode.Name = "cbxProductCode";
            this.cbxProductCode.Size = new System.Drawing.Size(161, 23);
            this.cbxProductCode.TabIndex = 531;
            this.cbxProductCode.SelectedIndexChanged += new System.EventHandler(this.cbxProductCode_SelectedIndexChanged);
            // 
            // txtDNNo
            // 
            this.txtDNNo.Location = new System.Drawing.Point(70, 8);
            this.txtDNNo.Name = "txtDNNo";
            this.txtDNNo.Size = new System.Drawing.Size(122, 23);
            this.txtDNNo.TabIndex = 530;
            this.txtDNNo.GotFocus += new System.EventHandler(this.txtDNNo_GotFocus);
            this.txtDNNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDNNo_KeyUp);
            // 
            // lblDNNo
            // 
            this.lblDNNo.Location = new System.Drawing.Point(5, 10);
            this.lblDNNo.Name = "lblDNNo";
            this.lblDNNo.Size = new System.Drawing.Size(76, 20);
            this.lblDNNo.Text = "DN单号";
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new System.Drawing.Point(5, 40);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(72, 20);
            this.lblProductCode.Text = "成品编码";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalAmount.Location = new System.Drawing.Point(70, 98);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(161, 23);
            this.txtTotalAmount.TabIndex = 535;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Location = new System.Drawing.Point(5, 100);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(76, 20);
            this.lblTotalAmount.Text = "单据总数";
            // 
            // txtProductDesc
            // 
            this.txtProductDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtProductDesc.Location = new System.Drawing.Point(70, 68);
            this.txtProductDesc.Name = "txtProductDesc";
            this.txtProductDesc.ReadOnly = true;
            this.txtProductDesc.Size = new System.Drawing.Size(161, 23);
            this.txtProductDesc.TabIndex = 538;
            // 
            // lblProductDesc
            // 
            this.lblProductDesc.Location = new System.Drawing.Point(5, 70);
            this.lblProductDesc.Name = "lblProductDesc";
            this.lblProductDesc.Size = new System.Drawing.Size(76, 20);
            this.lblProductDesc.Text = "成品描述";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(70, 218);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(161, 23);
            this.txtBarcode.TabIndex = 541;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(5, 220);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(76, 20);
            this.lblBarcode.Text = "条码";
            // 
            // txtOrderAmount
            // 
            this.txtOrderAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtOrderAmount.Location = new System.Drawing.Point(70, 158);
            this.txtOrderAmount.Name = "txtOrderAmount";
            this.txtOrderAmount.ReadOnly = true;
            this.txtOrderAmount.Size = new System.Drawing.Size(161, 23);
            this.txtOrderAmount.TabIndex = 544;
            // 
            // lblOrderAmount
            // 
            this.lblOrderAmount.Location = new System.Drawing.Point(5, 160);
            this.lblOrderAmount.Name = "lblOrderAmount";
            this.lblOrderAmount.Size = new System.Drawing.Size(72, 20);
            this.lblOrderAmount.Text = "物料总数";
            // 
            // txtOutAmount
            // 
            this.txtOutAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtOutAmount.Location = new System.Drawing.Point(70, 188);
            this.txtOutAmount.Name = "txtOutAmount";
            this.txtOutAmount.ReadOnly = true;
            this.txtOutAmount.Size = new System.Drawing.Size(161, 23);
            this.txtOutAmount.TabIndex = 547;
            // 
            // lblOutAmount
            // 
            this.lblOutAmount.Location = new System.Drawing.Point(5, 190);
            this.lblOutAmount.Name = "lblOutAmount";
            this.lblOutAmount.Size = new System.Drawing.Size(72, 20);
            this.lblOutAmount.Text = "已扫";
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(40, 250);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(60, 30);
            this.btnDetail.TabIndex = 558;
            this.btnDetail.Text = "发货明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnPosting
            // 
            this.btnPosting.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnPosting.Location = new System.Drawing.Point(140, 250);
            this.btnPosting.Name = "btnPosting";
            this.btnPosting.Size = new System.Drawing.Size(60, 30);
            this.btnPosting.TabIndex = 556;
            this.btnPosting.Text = "过账";
            this.btnPosting.Click += new System.EventHandler(this.btnPosting_Click);
            // 
            // txtRowItem
            // 
            this.txtRowItem.BackColor = System.Drawing.SystemColors.Info;
            this.txtRowItem.Location = new System.Drawing.Point(70, 128);
            this.txtRowItem.Name = "txtRowItem";
            this.txtRowItem.ReadOnly = true;
            this.txtRowItem.Size = new System.Drawing.Size(161, 23);
            this.txtRowItem.TabIndex = 567;
            // 
            // lblRowItem
            // 
            this.lblRowItem.Location = new System.Drawing.Point(5, 130);
            this.lblRowItem.Name = "lblRowItem";
            this.lblRowItem.Size = new System.Drawing.Size(72, 20);
            this.lblRowItem.Text = "行项目";
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(194, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(37, 23);
            this.btnQuery.TabIndex = 576;
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // form_DN_delivergoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtRowItem);
            this.Controls.Add(this.lblRowItem);
            this.Controls.Add(this.btnDetail);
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
            this.Name = "form_DN_delivergoods";
            this.Text = "DN发货";
            this.Load += new System.EventHandler(this.form_DN_delivergoods_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// On Windows CE the controls are rescaled first. Then the current language's texts for
        /// this form are looked up by the form's Name into hashText and applied to the controls.
        /// </summary>
        private void form_DN_delivergoods_Load(object sender, EventArgs e)
        {
            //调用自适应分辨率类
            if (CommonFun.isWinCE())
            {
                AutoSize autoSizeForm = new AutoSize();
                autoSizeForm.AutoScaleControl(this);

            }
            language = languages.MultiLanguage.GetDefaultLanguage();//获取当前语言
            hashText = languages.MultiLanguage.ReadMessage(base.Name, language);//读取本页面的语言
            languages.MultiLanguage.LoadLanguage(this);

        }

        private void txtDNNo_GotFocus(object sender, EventArgs e)
        {
            // Selecting all the text lets the next typed or scanned DN number replace the old one.
            txtDNNo.SelectAll();
        }

        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs a full lookup with type true, the same as the Query button, so the first
            // product is selected and a failed reply is reported.
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetDNInfo(true);
            }
        }

        private void btnPosting_Click(object sender, EventArgs e)
        {
            Posting();
        }


        /// <summary>
        /// Asks the server for the DN's records, sending the DN number as order1, and shows them in
        /// a modal detail dialog. A reply whose code is not 1, or which has no data, shows the
        /// server's msg instead.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString());//请填写DN单号
                return;
            }
            try
            {
                String url = GlobalParams._Url + "fg/queryListInfoByDnNo" + GlobalParams._lang;
                PostJson pj = new PostJson();
                String param = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"order1\":\"" + txtDNNo.Text.Trim() + "\"}";
                String value = "";
                value = pj.PostData(url, param);

                DNDelivergoodsDetailDTO dtolist = new DNDelivergoodsDetailDTO();
                dtolist = JsonConvert.DeserializeObject<DNDelivergoodsDetailDTO>(value);
                #region
                if (dtolist.code == "1" && dtolist.data.Count > 0)
                {
                    form_DN_delivergoods_detail fodg = new form_DN_delivergoods_detail(dtolist.data);
                    fodg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dtolist.msg);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, including a reply that cannot be deserialized, ends here with the
                // network-error text.
                MessageBox.Show(hashText["messageerror1"].ToString());//网络访问异常
            }
        }

        /// <summary>
        /// Fetches the product rows of the typed DN and rebinds the form. With type true (Enter
        /// key, Query button) the first row is selected and a failed reply is reported. With type
        /// false (the refresh after a scan, an undo or a server error) the previously chosen
        /// material is reselected and a failed reply is silent.
        /// </summary>
        private void GetDNInfo(bool type)
        {
            try
            {
                if (String.IsNullOrEmpty(txtDNNo.Text.Trim()))
                {
                    MessageBox.Show(hashText["message5"].ToString());//请填写DN单号
                    return;
                }
                if (!String.IsNullOrEmpty(cbxProductCode.Text.Trim()))
                {
                    // Saved before Clear, which empties the combo, so that a refresh can restore
                    // the same row.
                    MemoryMaterial = cbxProductCode.Text.Trim();
                }
                
                // The form is cleared before the request, so after a failed reply or an exception
                // the fields stay empty rather than showing the previous DN.
                Clear();

                #region
                String url = GlobalParams._Url + "fg/findProdInfoByDN" + GlobalParams._lang;
                PostJson pj = new PostJson();
                String param = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"nxOutCode\":\"" + txtDNNo.Text.Trim() + "\"}";
                String value = "";
                value = pj.PostData(url, param);

                DNDelivergoodsQueryProductDTO dtolist = new DNDelivergoodsQueryProductDTO();
                dtolist = JsonConvert.DeserializeObject<DNDelivergoodsQueryProductDTO>(value);
                #region
                if (dtolist.code == "1" && dtolist.data.Count > 0)
                {
                    // Replaces the list that Clear emptied; both bind methods read it.
                    productList = dtolist.data;

                    if (type)
                    {
                        BindProduct();

                    }
                    else
                    {
                        BindProductNew();

                    }
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dtolist.msg);
                    }
                    
                }
                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//网络访问异常
            }

        }

        /// <summary>
        /// Binds a freshly looked-up DN. It forgets any remembered material, adds one combo item
        /// per row and sums the ordered quantities, skipping nulls; for example, 10, null and 5
        /// give a total of 15. Setting SelectedIndex to 0 raises the selection handler, which fills
        /// the row fields. GetDNInfo calls this only when the list has at least one row.
        /// </summary>
        private void BindProduct()
        {
            MemoryMaterial = "";

            cbxProductCode.Items.Clear();
            cbxProductCode.Text = "";
            txtTotalAmount.Text = "0";

            Decimal Amount = 0;
            foreach (DNDelivergoodsQueryProductModel model in productList)
            {
                Property pro = new Property();
                pro.Code = model.materialDesc;
                pro.Desc = model.materialCode;
                cbxProductCode.Items.Add(pro);

                if (model.orderAmount != null)
                {
                    Amount += (Decimal)model.orderAmount;
                }
            }
            txtTotalAmount.Text = Amount.ToString();

            cbxProductCode.SelectedIndex = 0;

        }

        /// <summary>
        /// Does the same binding and summing as BindProduct, but keeps MemoryMaterial and reselects
        /// the row by it. Nothing is selected when nothing was remembered or no row matches.
        /// </summary>
        private void BindProductNew()
        {
            cbxProductCode.Items.Clear();
            cbxProductCode.Text = "";
            txtTotalAmount.Text = "0";

            Decimal Amount = 0;
            foreach (DNDelivergoodsQueryProductModel model in productList)
            {
                Property pro = new Property();
                pro.Code = model.materialDesc;
                pro.Desc = model.materialCode;
                cbxProductCode.Items.Add(pro);

                if (model.orderAmount != null)
                {
                    Amount += (Decimal)model.orderAmount;
                }
            }
            txtTotalAmount.Text = Amount.ToString();

            if (!String.IsNullOrEmpty(MemoryMaterial))
            {
                // The loop does not stop at the first match, so when several rows share the
                // material code the last of them ends up selected.
                for (int i = 0; i < productList.Count; i++)
                {
                    if (productList[i].materialCode == MemoryMaterial)
                    {
                        cbxProductCode.SelectedIndex = i;
                    }
                }
            }
        }


        /// <summary>
        /// Copies the chosen row into the read-only fields and selectedProduct. A row is taken only
        /// if the combo text equals its materialCode and its index is the selected index, which
        /// ties the choice to one row even when codes repeat. When no row matches, the fields keep
        /// their previous values. Focus then moves to the barcode box for the next scan.
        /// </summary>
        private void cbxProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cbxProductCode.Text.Trim()))
            {
                for (int i = 0; i < productList.Count; i++)
                {
                    if (productList[i].materialCode == cbxProductCode.Text.Trim() && cbxProductCode.SelectedIndex == i)
                    {
                        txtProductDesc.Text = productList[i].materialDesc;
                        txtRowItem.Text = productList[i].rowItem;
                        txtOrderAmount.Text = productList[i].orderAmount.ToString();
                        txtOutAmount.Text = productList[i].outAmount.ToString();
                        selectedProduct = productList[i];
                    }
                }
            }
            txtBarcode.SelectAll();
            txtBarcode.Focus();
        }


        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter submits the barcode typed or scanned into the box.
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetMaterialByCode();
            }
        }

        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            txtBarcode.SelectAll();
        }

        /// <summary>
        /// Runs five checks in order and stops at the first that fails: a product is chosen, its
        /// scanned count is below the ordered count, a barcode is present, CommonFun.CheckBarcode
        /// accepts the barcode for the product code, and a DN number is present. For example, with
        /// ordered 10 and scanned 10, the test 10 &lt;= 10 holds and the scan is refused.
        /// </summary>
        private void GetMaterialByCode()
        {
            try
            {
                if (String.IsNullOrEmpty(cbxProductCode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message2"].ToString());//请选择成品编码
                    return;
                }
                if (Convert.ToDecimal(txtOrderAmount.Text.Trim()) <= Convert.ToDecimal(txtOutAmount.Text.Trim()))
                {
                    MessageBox.Show(hashText["message3"].ToString());//该成品编码所有数量已经扫描完
                    return;
                }
                if (String.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message4"].ToString());//请扫描条码/SN码
                    return;
                }
                if (!CommonFun.CheckBarcode(txtBarcode.Text.Trim(), cbxProductCode.Text.Trim()))
                {
                    // A rejected barcode gets no message here; its text is selected so the next
                    // scan overwrites it.
                    txtBarcode.SelectAll();
                    txtBarcode.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(txtDNNo.Text.Trim()))
                {
                    MessageBox.Show(hashText["message5"].ToString());//请填写DN单号
                    return;
                }

                #region
                String url = GlobalParams._Url + "fg/scanBarcodeDN" + GlobalParams._lang;
                PostJson pj = new PostJson();
                // The row is identified by selectedProduct.nxOutCode as order3 and by the row item
                // box. The type value 0 and orderType value 4 are fixed.
                String param = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"barcode\":\""
                    + txtBarcode.Text.Trim() + "\",\"keepBy\":\"" + GlobalParams._loginName + "\",\"order3\":\"" + selectedProduct.nxOutCode + "\",\"orderItem\":\""
                    + txtRowItem.Text.Trim() + "\",\"type\":\"0\",\"orderType\":\"4\",\"productCode\":\"" + cbxProductCode.Text.Trim() + "\"}";
                String value = "";
                value = pj.PostData(url, param);

                CommonNoDataDTO dtolist = new CommonNoDataDTO();
                dtolist = JsonConvert.DeserializeObject<CommonNoDataDTO>(value);
                #region
                // Code 1 means the scan was accepted. Code 2 asks the user whether to undo it
                // through BackScan, and any other code shows the server message. Every branch then
                // refreshes with type false, so the scanned count updates and the same row stays
                // selected.
                if (dtolist.code == "1")
                {
                    GetDNInfo(false);
                }
                else if (dtolist.code == "2")
                {
                    if (MessageBox.Show(dtolist.msg + "," + hashText["message7"].ToString(), hashText["message6"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        BackScan();
                    }
                    GetDNInfo(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dtolist.msg);
                    GetDNInfo(false);
                }
                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                // Also reached when a quantity box holds text that Convert.ToDecimal cannot parse,
                // which shows the same network-error text.
                MessageBox.Show(hashText["messageerror1"].ToString());//网络访问异常
            }
        }

        /// <summary>
        /// Asks the server to delete the scan of the barcode still in txtBarcode, sending the typed
        /// DN number as order3. It then reports the result and refreshes the rows in either case.
        /// </summary>
        private void BackScan()
        {
            try
            {
                #region
                String url = GlobalParams._Url + "fg/scanBarcodeDN/del" + GlobalParams._lang;
                PostJson pj = new PostJson();
                String param = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"keepBy\":\""
                                        + GlobalParams._loginName + "\",\"order3\":\"" + txtDNNo.Text.Trim() + "\",\"barCode\":\"" + txtBarcode.Text.Trim() + "\"}";
                String value = "";
                value = pj.PostData(url, param);

                CommonNoDataDTO dtolist = new CommonNoDataDTO();
                dtolist = JsonConvert.DeserializeObject<CommonNoDataDTO>(value);
                #region
                if (dtolist.code == "1")
                {
                    MessageBox.Show(hashText["message8"].ToString());
                    GetDNInfo(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "，" + dtolist.msg);
                    GetDNInfo(false);
                }
                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//网络访问异常
            }
        }

        /// <summary>
        /// Empties every displayed field and resets the product list, selection and material list.
        /// It leaves txtDNNo and MemoryMaterial alone, so a following lookup can reuse both.
        /// </summary>
        private void Clear()
        {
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
        /// Requires a DN number, then opens the scan-undo dialog for it.
        /// </summary>
        private void btnBackScan_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString());//请填写DN单号
                return;
            }

            form_DN_delivergoods_back_scan fdbs = new form_DN_delivergoods_back_scan(txtDNNo.Text.Trim());
            fdbs.ShowDialog();
        }

        /// <summary>
        /// Posts the selected row after the user confirms. Its quantity check stops only when
        /// scanned exceeds ordered, so with ordered 10 and scanned 10 posting goes ahead, while the
        /// scan check refuses further scans at that point.
        /// </summary>
        private void Posting()
        {
            try
            {
                if (String.IsNullOrEmpty(cbxProductCode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message2"].ToString());//请选择成品编码
                    return;
                }
                if (Convert.ToDecimal(txtOrderAmount.Text.Trim()) < Convert.ToDecimal(txtOutAmount.Text.Trim()))
                {
                    MessageBox.Show(hashText["message3"].ToString());//该成品编码所有数量已经扫描完
                    return;
                }
                if (String.IsNullOrEmpty(txtDNNo.Text.Trim()))
                {
                    MessageBox.Show(hashText["message5"].ToString());//请填写DN单号
                    return;
                }

                // Nothing is sent unless the user answers OK.
                if (MessageBox.Show(hashText["message9"].ToString(), hashText["message6"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    #region
                    String url = GlobalParams._Url + "fg/dnPosting" + GlobalParams._lang;
                    PostJson pj = new PostJson();
                    // The DN number, row item and product code together identify the row to post.
                    String param = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"nxOutCode\":\""
                        + txtDNNo.Text.Trim() + "\",\"rowItem\":\"" + txtRowItem.Text.Trim() + "\",\"materialCode\":\"" + cbxProductCode.Text.Trim() + "\"}";
                    String value = "";
                    value = pj.PostData(url, param);

                    CommonNoDataDTO dtolist = new CommonNoDataDTO();
                    dtolist = JsonConvert.DeserializeObject<CommonNoDataDTO>(value);
                    #region
                    if (dtolist.code == "1")
                    {
                        MessageBox.Show(hashText["messagesuccess1"].ToString());
                        // Clear keeps the DN number, so pressing Query reloads the DN.
                        Clear();
                    }
                    else
                    {
                        MessageBox.Show(hashText["messageerror3"].ToString() + "，" + dtolist.msg);
                    }
                    #endregion

                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());//网络访问异常
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Runs the same full lookup as pressing Enter in the DN box.
            GetDNInfo(true);

        }
    }
}
