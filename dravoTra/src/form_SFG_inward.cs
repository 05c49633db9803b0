/*
 * Runs a handheld screen that books scanned semi-finished items onto locations and sends them to
 * the server as one batch. On load it fetches every location for the factory and work area into
 * locationList. Each scan or query posts the barcode and holds the reply in scannedProduct, then
 * narrows the location combo to that product's sendSpot. The combo's SelectedIndexChanged handler
 * keeps selectedLocation in step. Add appends the item to both lstBarcode and productFinishedList
 * in the same order, which Delete relies on. Confirm posts the whole list and clears everything on
 * success, while the scanner is stopped during a lookup and restarted afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using BraviLin;
using dravoTra.model;

namespace dravoTra
{
    public class form_SFG_inward : System.Windows.Forms.Form
    {
        /// <summary>
        /// Language code read at load and passed to the message lookup.
        /// </summary>
        private string language;//当前语言
        /// <summary>
        /// Message texts for this form, keyed by names such as "message1" and "messageerror1", and
        /// read at load from the form's Name; every MessageBox here takes its text from it.
        /// </summary>
        private System.Collections.Hashtable hashText; //当前消息键值对
        /// <summary>
        /// Stays null until the Load handler creates it and subscribes bcReader_ListChanged.
        /// </summary>
        private BarcodeReader bcReader = null;//扫描引擎

        /// <summary>
        /// Items waiting to be sent, kept index for index with the rows of lstBarcode because
        /// btnAdd adds to both and btnDelete removes by shared index.
        /// </summary>
        private List<ProductFinishedModel> productFinishedList = new List<ProductFinishedModel>();//待整板
        /// <summary>
        /// Last lookup result; SearchMaterial replaces it with a new object rather than changing
        /// it, so entries already added to productFinishedList keep their own data.
        /// </summary>
        private ProductFinishedModel scannedProduct = new ProductFinishedModel();//扫描的行包
        /// <summary>
        /// All locations loaded at start; BindData filters it by sendSpot and
        /// cmbLocCode_SelectedIndexChanged resolves combo entries back to it.
        /// </summary>
        private List<MdLocationModel> locationList = new List<MdLocationModel>();//库位队
        /// <summary>
        /// Set only by the combo's SelectedIndexChanged handler; btnAdd takes the stored location
        /// code from here.
        /// </summary>
        private MdLocationModel selectedLocation = new MdLocationModel();//已选库位
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ListView lstBarcode;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.ComboBox cmbLocCode;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtMaterialDesc;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.TextBox txtMaterialCode;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Button btnQuery;

        public form_SFG_inward()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter moves focus to the barcode box only when the combo has non-blank text; otherwise
        /// the key does nothing here.
        /// </summary>
        private void cmbLocCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (this.cmbLocCode.Text.ToString().Trim().Equals(""))
                    return;
                this.txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Enter triggers the lookup; every other key goes to Hotkey, where only Escape has an
        /// effect.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                SearchMaterial();
            }
            else
            {
                Hotkey(sender, e);
            }
        }

        /// <summary>
        /// Escape closes the form; other keys are ignored.
        /// </summary>
        private void Hotkey(object sender, KeyEventArgs e)
        {
            if (Convert.ToInt32(e.KeyCode) == (int)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Scanner callback: with the barcode box focused the code is written there and looked up
        /// at once. With the combo focused, the scanned code is not used and focus just returns to
        /// the barcode box with its text selected.
        /// </summary>
        private void bcReader_ListChanged(string barcode)
        {
            if (txtBarcode.Focused)
            {
                txtBarcode.Text = barcode;
                SearchMaterial();
            }
            else if (this.cmbLocCode.Focused)
            {
                this.txtBarcode.Focus();
                this.txtBarcode.SelectAll();
            }
        }

        /// <summary>
        /// Messages are loaded before anything can show a MessageBox, and locations are fetched
        /// last so locationList is ready before the first scan reaches BindData.
        /// </summary>
        private void form_SFG_inward_Load(object sender, EventArgs e)
        {
            this.language = languages.MultiLanguage.GetDefaultLanguage();
            this.hashText = languages.MultiLanguage.ReadMessage(this.Name, this.language);
            languages.MultiLanguage.LoadLanguage(this);
            this.bcReader = new BarcodeReader();
            this.bcReader.ListChanged += new BarcodeReader.ReadNotifyDelegate(bcReader_ListChanged);
            if (CommonFun.isWinCE())
            {
                AutoSize ass = new AutoSize();
                ass.AutoScaleControl(this);
            }
            GetMdLocation();
        }

        /// <summary>
        /// Posts factory, login, work area and a null sendSpot as hand-built JSON, then fills the
        /// combo with one entry per location shown as code and sendSpot, e.g. code "A01" with
        /// sendSpot "S2" gives "A01(S2)". Any failure, including bad JSON, shows messageerror1.
        /// </summary>
        private void GetMdLocation()
        {
            string URL = BraviLin.GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + GlobalParams._lang;
            try
            {
                BraviLin.PostJson pJson = new BraviLin.PostJson();
                string str = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"}";
                string result = "";
                result = pJson.PostData(URL, str);
                this.locationList = new List<MdLocationModel>();
                locationList = (List<MdLocationModel>)JsonConvert.DeserializeObject(result, typeof(List<MdLocationModel>));      
                this.cmbLocCode.Items.Clear();
                foreach (MdLocationModel m in locationList)
                {
                    Property p = new Property();
                    p.Code = m.locationCode;
                    p.Desc = m.locationCode+"("+ m.sendSpot+")";
                    this.cmbLocCode.Items.Add(p);
                }
                // Changing SelectedIndex raises SelectedIndexChanged, so selectedLocation becomes
                // the first location.
                this.cmbLocCode.SelectedIndex = 0;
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
            // Resetting scannedProduct leaves orderNo empty, so btnAdd refuses to add until a
            // later lookup succeeds.
            scannedProduct = new ProductFinishedModel();
            this.txtOrderNo.Text = "";
            this.txtMaterialCode.Text = "";
            this.txtMaterialDesc.Text = "";
            this.txtAmount.Text = "";
            this.txtUnit.Text = "";
        }

        /// <summary>
        /// 查询条码
        /// </summary>
        private void SearchMaterial()
        {
            // The scanner stays stopped while a scan is shown. It is restarted on a failed lookup
            // or after btnAdd_Click. The early returns for an invalid barcode or a duplicate also
            // restart it.
            bcReader.Stop();
            // A barcode that fails CheckBarcode is never sent; the text is selected for
            // rescanning.
            if (!CommonFun.CheckBarcode(this.txtBarcode.Text.Trim(), null))
            {
                this.txtBarcode.SelectAll();
                this.txtBarcode.Focus();
                bcReader.Start();
                return;
            }
            try
            {

                Clear();
                // Rejects a barcode already in the first column of the list before any request is
                // made.
                foreach (ListViewItem iitem in this.lstBarcode.Items)
                {
                    if (iitem.SubItems[0].Text == this.txtBarcode.Text.Trim())
                    {
                        MessageBox.Show(hashText["message2"].ToString());
                        bcReader.Start();
                        return;
                    }
                }
                //通过条码查询信息
                string URL = BraviLin.GlobalParams._Url + "product/finished/show-info/russia" + GlobalParams._lang;
                BraviLin.PostJson pJson = new BraviLin.PostJson();
                // Body is built by concatenation, e.g.
                // {"barcode":"<scanned>","loginName":"<user>"}.
                string str = "{\"barcode\":\"" + this.txtBarcode.Text.Trim() +"\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                string result = "";
                result = pJson.PostData(URL, str);

                ProductFinishedDTO reObj = new ProductFinishedDTO();
                reObj = (ProductFinishedDTO)JsonConvert.DeserializeObject(result, typeof(ProductFinishedDTO));

                // Success needs both code "1" and a non-null data; a "1" with no data is handled
                // as a failed lookup.
                if (reObj.code == "1" && reObj.data != null)
                {
                    scannedProduct = reObj.data;
                    //带入界面
                    BindData();
                }
                else
                {
                    // The server's msg is appended to the local text so the reason for the failure
                    // is visible.
                    MessageBox.Show(hashText["messageerror2"].ToString() + "，" + reObj.msg);
                    this.txtBarcode.SelectAll();
                    this.txtBarcode.Focus();
                    bcReader.Start();
                    return;
                }               
            }
            catch (Exception ex)
            {
                // Network, parse or null-reply failures all end here with the same generic
                // message.
                MessageBox.Show(hashText["messageerror1"].ToString());
                this.txtBarcode.SelectAll();
                this.txtBarcode.Focus();
                bcReader.Start();
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            //主界面
            this.cmbLocCode.Items.Clear();
            // Quantity is shown with ToString; the other fields are copied as they are.
            this.txtOrderNo.Text = scannedProduct.orderNo;
            this.txtMaterialCode.Text = scannedProduct.productCode;
            this.txtMaterialDesc.Text = scannedProduct.productDesc;
            this.txtAmount.Text = scannedProduct.qty.ToString();
            this.txtUnit.Text = scannedProduct.unit;
            //库位
            foreach(MdLocationModel m in locationList)
            {
                // Only locations whose sendSpot equals the product's stay selectable, so an item
                // can only be placed where its sendSpot matches.
                if (m.sendSpot == scannedProduct.sendSpot)
                {
                    Property p = new Property();
                    p.Code = m.locationCode;
                    p.Desc = m.locationCode +"("+ m.sendSpot +")";
                    cmbLocCode.Items.Add(p);
                }
            }
            // Selecting the first match fires the combo handler, which updates selectedLocation.
            this.cmbLocCode.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears only the combo text and barcode box; the list, productFinishedList and
        /// scannedProduct are left as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.cmbLocCode.Text = "";
            this.txtBarcode.Text = "";
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Checks every row so that Delete removes them all.
            for (int i = 0; i < lstBarcode.Items.Count; i++)
            {
                lstBarcode.Items[i].Checked = true;
            }
        }

        /// <summary>
        /// Stamps each pending item with factory, warehouse, region and user before serializing the
        /// whole list as one JSON array. regionCode and areaCode both take g_regionCode. An empty
        /// list is posted as [].
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                string URL = BraviLin.GlobalParams._Url + "product/finished/batch-offline/russia" + GlobalParams._lang;
                BraviLin.PostJson pJson = new BraviLin.PostJson();
                foreach (ProductFinishedModel m in productFinishedList)
                {
                    m.factoryCode = BraviLin.GlobalParams._factoryCode;
                    m.warehouseCode = BraviLin.GlobalParams._warehouseCode;
                    m.regionCode = iwmsGlobal.g_regionCode;
                    m.areaCode = iwmsGlobal.g_regionCode;
                    m.@operator = BraviLin.GlobalParams._loginName;
                    m.loginName = BraviLin.GlobalParams._loginName;
                }
                string str = JsonConvert.SerializeObject(productFinishedList);
                string result = "";
                result = pJson.PostData(URL, str);

                ProductFinishedDTO reObj = new ProductFinishedDTO();
                reObj = (ProductFinishedDTO)JsonConvert.DeserializeObject(result, typeof(ProductFinishedDTO));

                // The list and screen are cleared only on code "1"; any other reply keeps every
                // item so Confirm can be pressed again.
                if (reObj.code == "1")
                {
                    productFinishedList.Clear();
                    this.lstBarcode.Items.Clear();
                    Clear();
                    this.txtBarcode.Text = "";
                    this.txtBarcode.Focus();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "，" + reObj.msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Walks backwards so that removing a row does not shift the indices of rows not yet
            // visited. The same index is then removed from productFinishedList, which holds its
            // items in row order.
            for (int i = lstBarcode.Items.Count - 1; i >= 0; i--)
            {
                if (lstBarcode.Items[i].Checked)
                {
                    lstBarcode.Items.Remove(lstBarcode.Items[i]);
                    productFinishedList.Remove(productFinishedList[i]);
                }
            }
        }

        /// <summary>
        /// Tapping a row toggles its check box, using the first selected index.
        /// </summary>
        private void lst_barcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection col = this.lstBarcode.SelectedIndices;
            if (this.lstBarcode.SelectedIndices != null && this.lstBarcode.SelectedIndices.Count > 0)
            {
                this.lstBarcode.Items[col[0]].Checked = !this.lstBarcode.Items[col[0]].Checked;
            }
        }       

        /// <summary>
        /// Selecting on focus lets the next scan or typing replace the old barcode.
        /// </summary>
        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            this.txtBarcode.SelectAll();
        }

        /// <summary>
        /// Both the stored result and the shown order number must be present. After a failed or
        /// duplicate lookup both are empty from Clear.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(scannedProduct.orderNo))
            {
                MessageBox.Show(hashText["message3"].ToString());
                this.txtBarcode.SelectAll();
                this.txtBarcode.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.txtOrderNo.Text))
            {
                MessageBox.Show(hashText["message3"].ToString());
                this.txtBarcode.SelectAll();
                this.txtBarcode.Focus();
                return;
            }
            // Only checks the combo text. The code that is stored comes from selectedLocation,
            // which is checked against the selected entry below.
            if (this.cmbLocCode.Text.Trim() == "")
            {
                MessageBox.Show(hashText["message1"].ToString());
                this.cmbLocCode.Focus();
                return;
            }
            foreach (ListViewItem iitem in this.lstBarcode.Items)
            {
                if (iitem.SubItems[0].Text == this.txtBarcode.Text.Trim())
                {
                    MessageBox.Show(hashText["message2"].ToString());
                    this.txtBarcode.SelectAll();
                    this.txtBarcode.Focus();
                    return;
                }
            }
            // selectedLocation can still hold an earlier choice once the combo was cleared or
            // typed over, so the stored code must match the selected entry.
            Property selectedItem = this.cmbLocCode.SelectedItem as Property;
            if (selectedItem == null || selectedItem.Code != selectedLocation.locationCode)
            {
                MessageBox.Show(hashText["message1"].ToString());
                this.cmbLocCode.Focus();
                return;
            }
            // Row columns are barcode, product code and location, matching the three headers; the
            // row starts checked.
            ListViewItem lvi = new ListViewItem(scannedProduct.barcode);
            lvi.SubItems.Add(scannedProduct.productCode.ToString());
            lvi.SubItems.Add(selectedLocation.locationCode);
            lvi.Checked = true;
            this.lstBarcode.Items.Add(lvi);
            //将该行列表信息加入列表
            scannedProduct.locCode = selectedLocation.locationCode;
            productFinishedList.Add(scannedProduct);
            // Emptying the combo leaves SelectedItem null, so another Add fails the location check
            // until the next lookup refills it.
            cmbLocCode.Items.Clear();
            this.txtBarcode.SelectAll();
            this.txtBarcode.Focus();
            // Restarts the scanner that SearchMaterial stopped when it showed this item.
            bcReader.Start();
        }

        /// <summary>
        /// Runs the same lookup as pressing Enter in the barcode box.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            SearchMaterial();
        }

        /// <summary>
        /// Resolves the chosen entry back to its full location by code, taking the first match.
        /// Typed text with no selected entry leaves selectedLocation unchanged.
        /// </summary>
        private void cmbLocCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Property p = cmbLocCode.SelectedItem as Property;
            if (p == null)
                return;
            foreach (MdLocationModel m in locationList)
            {
                if (m.locationCode == p.Code)
                {
                    selectedLocation = m;
                    break;
                }
            }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer's component container when it exists, then the form's own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The list's column order
        /// (barcode, product code, location) is the one btnAdd fills and the duplicate checks read
        /// through SubItems[0].
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLocation = new System.Windows.Forms.Label();
            this.lstBarcode = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.cmbLocCode = new System.Windows.Forms.ComboBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtMaterialDesc = new System.Windows.Forms.TextBox();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.txtMaterialCode = new System.Windows.Forms.TextBox();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(5, 130);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(65, 20);
            this.lblLocation.Text = "库位";
            // 
            // lstBarcode
            // 
            this.lstBarcode.CheckBoxes = true;
            this.lstBarcode.Columns.Add(this.columnHeader1);
            this.lstBarcode.Columns.Add(this.columnHeader2);
            this.lstBarcode.Columns.Add(this.columnHeader3);
            this.lstBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lstBarcode.FullRowSelect = true;
            this.lstBarcode.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstBarcode.Location = new System.Drawing.Point(5, 155);
            this.lstBarcode.Name = "lstBarcode";
            this.lstBarcode.Size = new System.Drawing.Size(230, 105);
            this.lstBarcode.TabIndex = 245;
            this.lstBarcode.View = System.Windows.Forms.View.Details;
            this.lstBarcode.SelectedIndexChanged += new System.EventHandler(this.lst_barcode_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "条码";
            this.columnHeader1.Width = 160;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "物料编码";
            this.columnHeader2.Width = 168;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "库位";
            this.columnHeader3.Width = 60;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(70, 3);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(120, 23);
            this.txtBarcode.TabIndex = 244;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(5, 5);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(65, 20);
            this.lblBarcode.Text = "条码";
            // 
            // cmbLocCode
            // 
            this.cmbLocCode.Location = new System.Drawing.Point(70, 128);
            this.cmbLocCode.Name = "cmbLocCode";
            this.cmbLocCode.Size = new System.Drawing.Size(120, 23);
            this.cmbLocCode.TabIndex = 250;
            this.cmbLocCode.SelectedIndexChanged += new System.EventHandler(this.cmbLocCode_SelectedIndexChanged);
            this.cmbLocCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbLocCode_KeyDown);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(65, 264);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(50, 28);
            this.btnClear.TabIndex = 254;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(125, 264);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 28);
            this.btnSelect.TabIndex = 255;
            this.btnSelect.Text = "全选";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(185, 264);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(50, 28);
            this.btnConfirm.TabIndex = 256;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(5, 264);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 28);
            this.btnDelete.TabIndex = 264;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(194, 128);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(41, 23);
            this.btnAdd.TabIndex = 267;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtMaterialDesc
            // 
            this.txtMaterialDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialDesc.Location = new System.Drawing.Point(70, 78);
            this.txtMaterialDesc.Name = "txtMaterialDesc";
            this.txtMaterialDesc.ReadOnly = true;
            this.txtMaterialDesc.Size = new System.Drawing.Size(165, 23);
            this.txtMaterialDesc.TabIndex = 540;
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(5, 80);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(65, 20);
            this.lblMaterialDesc.Text = "物料描述";
            // 
            // txtMaterialCode
            // 
            this.txtMaterialCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialCode.Location = new System.Drawing.Point(70, 53);
            this.txtMaterialCode.Name = "txtMaterialCode";
            this.txtMaterialCode.ReadOnly = true;
            this.txtMaterialCode.Size = new System.Drawing.Size(165, 23);
            this.txtMaterialCode.TabIndex = 543;
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(5, 55);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(65, 20);
            this.lblMaterialCode.Text = "物料编码";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BackColor = System.Drawing.SystemColors.Info;
            this.txtOrderNo.Location = new System.Drawing.Point(70, 28);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.ReadOnly = true;
            this.txtOrderNo.Size = new System.Drawing.Size(165, 23);
            this.txtOrderNo.TabIndex = 546;
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(5, 30);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(65, 20);
            this.lblOrderNo.Text = "订单号";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtAmount.Location = new System.Drawing.Point(70, 103);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(50, 23);
            this.txtAmount.TabIndex = 549;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(5, 105);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(65, 20);
            this.lblAmount.Text = "数量";
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.SystemColors.Info;
            this.txtUnit.Location = new System.Drawing.Point(185, 103);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(50, 23);
            this.txtUnit.TabIndex = 552;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(120, 105);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(65, 20);
            this.lblUnit.Text = "单位";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(194, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(41, 23);
            this.btnQuery.TabIndex = 561;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // form_SFG_inward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.txtMaterialCode);
            this.Controls.Add(this.lblMaterialCode);
            this.Controls.Add(this.txtMaterialDesc);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.cmbLocCode);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lstBarcode);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Name = "form_SFG_inward";
            this.Text = "半成品下线";
            this.Load += new System.EventHandler(this.form_SFG_inward_Load);
            this.ResumeLayout(false);

        }
    }
}
