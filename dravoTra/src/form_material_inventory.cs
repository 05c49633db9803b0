/*
 * Drives a stock count screen against a count document number. Pressing Enter in the document
 * field posts the number to the server's findMaterialByPddNoWl endpoint, which loads a product
 * list into the combo box along with per-product and total scanned counts. Each scanned barcode is
 * checked locally and then posted to inventoryUploadSn as one unit, and on success both counters
 * rise by one on screen. Confirm posts completePd and clears the screen. productList, the combo
 * box items and selectedProduct share one index and are reset together by Clear, and hashText must
 * be loaded in Load before any handler shows a message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using languages;
using dravoTra.model;
using BraviLin;
using Newtonsoft.Json;

namespace dravoTra
{
    public class form_material_inventory : Form
    {
        /// <summary>
        /// Designer container that Dispose releases only when disposing and when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnConfirm;
        private Button btnBack;
        private Button btnClear;
        private TextBox txtBarcode;
        private Label lblPddNo;
        private Label lblBarcode;
        private TextBox txtPddNo;
        private TextBox txtProductDescZh;
        private Label lblProductDescZh;
        private ComboBox cbxProductCode;
        private Label lblProductCode;
        private TextBox txtSpQty;
        private Label lblSpQty;
        private TextBox txtAreaCode;
        private Label lblAreaCode;
        private TextBox txtOrderScanned;
        private Label lblOrderScanned;
        private String language;//语言类型
        /// <summary>
        /// Localized messages for this form's Name and the current language; the handlers read the
        /// keys messageerror1, messageerror2, message1 and message2.
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// Kept in the same order as the combo box items added in BindData, so the combo's
        /// SelectedIndex indexes straight into this list.
        /// </summary>
        private List<Product> productList = new List<Product>();
        /// <summary>
        /// Starts as an empty Product, so the upload and completion requests send its default field
        /// values if no product has been selected.
        /// </summary>
        private Product selectedProduct = new Product();
        public form_material_inventory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClear = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.cbxProductCode = new System.Windows.Forms.ComboBox();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.txtSpQty = new System.Windows.Forms.TextBox();
            this.lblSpQty = new System.Windows.Forms.Label();
            this.txtAreaCode = new System.Windows.Forms.TextBox();
            this.lblAreaCode = new System.Windows.Forms.Label();
            this.txtOrderScanned = new System.Windows.Forms.TextBox();
            this.lblOrderScanned = new System.Windows.Forms.Label();
            this.txtProductDescZh = new System.Windows.Forms.TextBox();
            this.lblProductDescZh = new System.Windows.Forms.Label();
            this.txtPddNo = new System.Windows.Forms.TextBox();
            this.lblPddNo = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnClear.Location = new System.Drawing.Point(12, 246);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 30);
            this.btnClear.TabIndex = 590;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(162, 246);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(60, 30);
            this.btnBack.TabIndex = 589;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(87, 246);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 30);
            this.btnConfirm.TabIndex = 588;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // cbxProductCode
            // 
            this.cbxProductCode.Location = new System.Drawing.Point(92, 109);
            this.cbxProductCode.Name = "cbxProductCode";
            this.cbxProductCode.Size = new System.Drawing.Size(135, 23);
            this.cbxProductCode.TabIndex = 587;
            this.cbxProductCode.SelectedIndexChanged += new System.EventHandler(this.cbxProductCode_SelectedIndexChanged);
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new System.Drawing.Point(12, 111);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(76, 20);
            this.lblProductCode.Text = "型号编码";
            // 
            // txtSpQty
            // 
            this.txtSpQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtSpQty.Location = new System.Drawing.Point(92, 169);
            this.txtSpQty.Name = "txtSpQty";
            this.txtSpQty.ReadOnly = true;
            this.txtSpQty.Size = new System.Drawing.Size(135, 23);
            this.txtSpQty.TabIndex = 586;
            // 
            // lblSpQty
            // 
            this.lblSpQty.Location = new System.Drawing.Point(12, 171);
            this.lblSpQty.Name = "lblSpQty";
            this.lblSpQty.Size = new System.Drawing.Size(76, 20);
            this.lblSpQty.Text = "型号已扫";
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtAreaCode.Location = new System.Drawing.Point(92, 79);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.ReadOnly = true;
            this.txtAreaCode.Size = new System.Drawing.Size(135, 23);
            this.txtAreaCode.TabIndex = 585;
            // 
            // lblAreaCode
            // 
            this.lblAreaCode.Location = new System.Drawing.Point(12, 81);
            this.lblAreaCode.Name = "lblAreaCode";
            this.lblAreaCode.Size = new System.Drawing.Size(76, 20);
            this.lblAreaCode.Text = "库区";
            // 
            // txtOrderScanned
            // 
            this.txtOrderScanned.BackColor = System.Drawing.SystemColors.Info;
            this.txtOrderScanned.Location = new System.Drawing.Point(92, 49);
            this.txtOrderScanned.Name = "txtOrderScanned";
            this.txtOrderScanned.ReadOnly = true;
            this.txtOrderScanned.Size = new System.Drawing.Size(135, 23);
            this.txtOrderScanned.TabIndex = 584;
            // 
            // lblOrderScanned
            // 
            this.lblOrderScanned.Location = new System.Drawing.Point(12, 51);
            this.lblOrderScanned.Name = "lblOrderScanned";
            this.lblOrderScanned.Size = new System.Drawing.Size(76, 20);
            this.lblOrderScanned.Text = "单据已扫";
            // 
            // txtProductDescZh
            // 
            this.txtProductDescZh.BackColor = System.Drawing.SystemColors.Info;
            this.txtProductDescZh.Location = new System.Drawing.Point(92, 139);
            this.txtProductDescZh.Name = "txtProductDescZh";
            this.txtProductDescZh.ReadOnly = true;
            this.txtProductDescZh.Size = new System.Drawing.Size(135, 23);
            this.txtProductDescZh.TabIndex = 583;
            // 
            // lblProductDescZh
            // 
            this.lblProductDescZh.Location = new System.Drawing.Point(12, 141);
            this.lblProductDescZh.Name = "lblProductDescZh";
            this.lblProductDescZh.Size = new System.Drawing.Size(76, 20);
            this.lblProductDescZh.Text = "型号名称";
            // 
            // txtPddNo
            // 
            this.txtPddNo.Location = new System.Drawing.Point(92, 19);
            this.txtPddNo.Name = "txtPddNo";
            this.txtPddNo.Size = new System.Drawing.Size(135, 23);
            this.txtPddNo.TabIndex = 582;
            this.txtPddNo.GotFocus += new System.EventHandler(this.txtPddNo_GotFocus);
            this.txtPddNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPddNo_KeyUp);
            // 
            // lblPddNo
            // 
            this.lblPddNo.Location = new System.Drawing.Point(12, 21);
            this.lblPddNo.Name = "lblPddNo";
            this.lblPddNo.Size = new System.Drawing.Size(76, 20);
            this.lblPddNo.Text = "盘点单号";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(92, 199);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(135, 23);
            this.txtBarcode.TabIndex = 581;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(12, 201);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(76, 20);
            this.lblBarcode.Text = "条码";
            // 
            // form_material_inventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnConfirm);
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
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Name = "form_material_inventory";
            this.Text = "型号盘点";
            this.Load += new System.EventHandler(this.form_material_inventory_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private void form_material_inventory_Load(object sender, EventArgs e)
        {
            // Scaling is applied only when running on WinCE.
            if (CommonFun.isWinCE())
            {
                AutoSize auto = new AutoSize();
                auto.AutoScaleControl(this);
            }

            language = MultiLanguage.GetDefaultLanguage();
            // Must run before any handler that shows a message, because those handlers index into
            // hashText.
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
            // Resets the fields to their zero or empty state, then puts the cursor on the document
            // number to begin.
            Clear();
            txtPddNo.Focus();
        }

        /// <summary>
        /// 获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPddNo_GotFocus(object sender, EventArgs e)
        {
            txtPddNo.SelectAll();
        }

        /// <summary>
        /// 盘点单回车查找一物多料行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPddNo_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires for every key, so the lookup runs only on Enter with non-blank trimmed
            // text, such as a scanner input that ends in Enter.
            if (e.KeyValue == (int)Keys.Enter && !string.IsNullOrEmpty((txtPddNo.Text.Trim())))
            {
                // true makes a failed or empty lookup show the server's message to the user.
                FindMaterialByPddNoWl(true);
            }
        }     

        /// <summary>
        /// 下拉型号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when nothing is selected, for example after Clear empties the items,
            // and there is then no product to show.
            if (cbxProductCode.SelectedIndex < 0)
            {
                return;
            }
            // The item and list orders match, so index 2 picks the third product that BindData
            // added.
            selectedProduct = productList[cbxProductCode.SelectedIndex];
            txtProductDescZh.Text = selectedProduct.productDescZh;
            txtSpQty.Text = selectedProduct.spQty.ToString();
        }


        /// <summary>
        /// 获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            txtBarcode.SelectAll();
        }

        /// <summary>
        /// 条码回车型号盘点上架
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            // The same Enter and non-blank rule as the document field; each Enter uploads one
            // barcode.
            if (e.KeyValue == (int)Keys.Enter && !string.IsNullOrEmpty((txtBarcode.Text.Trim())))
            {
                InventoryUploadSn();
            }
        }


        /// <summary>
        /// 获取待盘点的型号信息
        /// </summary>
        private void FindMaterialByPddNoWl(bool type)
        {
            try
            {
                // Clearing first means a failed lookup leaves an empty screen instead of the
                // previous document's products.
                this.Clear();
                string url = GlobalParams._Url + "fg/findMaterialByPddNoWl" + GlobalParams._lang;
                PostJson posturl = new PostJson();                
                string str = "{" +
                    "\"factoryCode\":\"" + GlobalParams._factoryCode + "\"" +
                    ",\"loginName\":\""+GlobalParams._loginName+"\""+
                    ",\"pddNo\":\"" + txtPddNo.Text.Trim() + "\"" +
                    "}";
                string ret = "";
                ret = posturl.PostData(url, str);
                MaterialInventoryQueryDTO jsonObj = new MaterialInventoryQueryDTO();
                jsonObj = JsonConvert.DeserializeObject(ret, typeof(MaterialInventoryQueryDTO)) as MaterialInventoryQueryDTO;
                // Success needs code "1" and at least one product. An unparseable reply makes
                // jsonObj null, and it ends in the catch block with messageerror1, as network
                // errors do.
                if (jsonObj.code == "1" && jsonObj.data.Count > 0)
                {
                    productList = jsonObj.data;
                    BindData();
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + jsonObj.msg);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }


        /// <summary>
        /// 处理下拉数据
        /// </summary>
        private void BindData()
        {
            // Total of spQty across all products. For example, products with 3 and 5 already
            // scanned show 8.
            int spQty = 0;
            foreach (Product product in productList)
            {
                // Overwritten on each pass, so the field ends up showing the last product's area
                // code.
                this.txtAreaCode.Text = product.areaCode;
                Property prty = new Property();
                prty.Code = product.productDescZh;
                prty.Desc = product.productCode;
                this.cbxProductCode.Items.Add(prty);
                spQty += product.spQty;
            }

            txtOrderScanned.Text = spQty.ToString();
            // Setting index 0 raises SelectedIndexChanged, which sets selectedProduct, the
            // description and the per-product count. The caller guarantees at least one item.
            cbxProductCode.SelectedIndex = 0;
        }


        /// <summary>
        /// 上传SN进行盘点
        /// </summary>
        private void InventoryUploadSn()
        {
            try
            {
                // Validates the barcode against the combo box's displayed text; a rejected barcode
                // is reselected so the next scan replaces it.
                if (!CommonFun.CheckBarcode(this.txtBarcode.Text.Trim(), this.cbxProductCode.Text.Trim()))
                {
                    this.txtBarcode.SelectAll();
                    this.txtBarcode.Focus();
                    return ;
                }

                string url = GlobalParams._Url + "fg/inventoryUploadSn" + GlobalParams._lang;
                MaterialInventoryScanQuery inventoryScanQuery = new MaterialInventoryScanQuery();
                inventoryScanQuery.factoryCode = GlobalParams._factoryCode;
                inventoryScanQuery.user = GlobalParams._loginName;
                inventoryScanQuery.pdCd = txtPddNo.Text.Trim();
                // Location, flag and mode fields come from whichever product is currently selected
                // in the combo box.
                inventoryScanQuery.regionCode = selectedProduct.regionCode;
                inventoryScanQuery.areaCode = selectedProduct.areaCode;
                inventoryScanQuery.whCode = selectedProduct.whCode;
                inventoryScanQuery.snFlag = selectedProduct.snFlag;
                inventoryScanQuery.pdMode = selectedProduct.pdMode;
                inventoryScanQuery.sn = this.txtBarcode.Text.Trim();
                inventoryScanQuery.productCode = selectedProduct.productCode;
                // Each scan counts as exactly one unit.
                inventoryScanQuery.qty = "1";
                PostJson posturl = new PostJson();
                string str = JsonConvert.SerializeObject(inventoryScanQuery);                
                string ret = "";
                ret = posturl.PostData(url, str);
                CommonNoDataDTO jsonObj = new CommonNoDataDTO();
                jsonObj = JsonConvert.DeserializeObject(ret, typeof(CommonNoDataDTO)) as CommonNoDataDTO;
                if (jsonObj.code == "1")
                {
                    // Counters are bumped locally rather than re-read from the server. For
                    // example, "4" and "9" become "5" and "10". Convert.ToInt32 relies on these
                    // fields holding numbers, which Clear and BindData set.
                    this.txtSpQty.Text = (Convert.ToInt32(this.txtSpQty.Text.Trim()) + 1).ToString();
                    txtOrderScanned.Text = (Convert.ToInt32(txtOrderScanned.Text.Trim()) + 1).ToString();
                    // Reselecting the barcode lets the next scan overwrite it without manual
                    // deletion.
                    this.txtBarcode.SelectAll();
                    this.txtBarcode.Focus();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + jsonObj.msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }


        /// <summary>
        /// 型号盘点确定
        /// </summary>
        private void CompletePd()
        {
            try
            {
                 // The request carries the document number plus the currently selected product's
                 // region, area, warehouse, flag and mode.
                 string url = GlobalParams._Url + "fg/completePd" + GlobalParams._lang;               
                MaterialInventoryCompleteQuery inventoryCompleteQuery = new MaterialInventoryCompleteQuery();
                inventoryCompleteQuery.factoryCode = GlobalParams._factoryCode;
                inventoryCompleteQuery.user = GlobalParams._loginName;
                inventoryCompleteQuery.pddno = this.txtPddNo.Text.Trim();
                inventoryCompleteQuery.regionCode = selectedProduct.regionCode;
                inventoryCompleteQuery.areaCode = selectedProduct.areaCode;
                inventoryCompleteQuery.whCode = selectedProduct.whCode;
                inventoryCompleteQuery.snFlag = selectedProduct.snFlag;
                inventoryCompleteQuery.pdMode = selectedProduct.pdMode;                
                PostJson posturl = new PostJson();
                string str = JsonConvert.SerializeObject(inventoryCompleteQuery);
                string ret = "";
                ret = posturl.PostData(url, str);
                CommonNoDataDTO jsonObj = new CommonNoDataDTO();
                jsonObj = JsonConvert.DeserializeObject(ret, typeof(CommonNoDataDTO)) as CommonNoDataDTO;
                if (jsonObj.code == "1")
                {
                    // Focus is set before Clear; Clear does not touch txtPddNo, so the old number
                    // stays selected, ready to be overwritten by the next document.
                    txtPddNo.Focus();
                    txtPddNo.SelectAll();
                    Clear();                    
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + jsonObj.msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }


        /// <summary>
        /// 清空界面
        /// </summary>
        private void Clear()
        {
            // Resets the shared list, selection and combo items together so their indexes stay
            // aligned, and sets both counters to "0" for the later integer parsing.
            selectedProduct = new Product();
            productList = new List<Product>();
            txtOrderScanned.Text = "0";
            txtAreaCode.Text = "";
            cbxProductCode.Items.Clear();
            cbxProductCode.Text = "";
            txtProductDescZh.Text = "";
            txtSpQty.Text = "0";
            txtBarcode.Text = "";
        }


        /// <summary>
        /// 清空当前界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
            txtPddNo.Focus();
            // Unlike Clear alone, the clear button also empties the document number.
            txtPddNo.Text = "";
        }
        

        /// <summary>
        /// 本次盘点的型号全部扫描完后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Completion runs only if the user presses OK, which is the default button.
            if (MessageBox.Show(hashText["message2"].ToString(), hashText["message1"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                CompletePd();
            }
        }
       

        /// <summary>
        /// 返回到菜单页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Closing the form returns control to whatever opened it.
            this.Close();
        }
    }
}
