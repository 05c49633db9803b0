/*
 * Collects finished-goods barcodes into a pending list and submits them to the server in one
 * batch. A barcode comes from the BarcodeReader event or from Enter in txtBarcode and goes to
 * SearchMaterial. SearchMaterial checks it, rejects barcodes already listed and fetches the
 * product by posting JSON; GetMdLocation then fills cmbLocCode with that product's locations.
 * btnAdd_Click appends the looked-up product with the chosen location, both as a ListView row and
 * to productFinishedList, and the two stay parallel by index. The remember and autoloc toggles let
 * a lookup add the product without pressing Add, and btnConfirm_Click posts the whole list and
 * clears all state on success.
 */
using BraviLin;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Web.Services;
using Newtonsoft.Json;
using dravoTra.model;

namespace dravoTra
{
    public class form_FG_inward : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Label lblLocation;
        private ListView lstBarcode;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private TextBox txtBarcode;
        private Label lblBarcode;
        private ComboBox cmbLocCode;
        private Button btnClear;
        private Button btnSelect;
        private Button btnConfirm;
        private Button btnDelete;
        private Button btnAdd;
        private Button btnRemember;
        private StatusBar statusBar;
        private Button buttonLoc;

        /// <summary>
        /// Pending products, in the same order as the rows of lstBarcode; btnAdd_Click,
        /// btnDelete_Click and btnConfirm_Click change both together, and btnDelete_Click relies on
        /// a row's index matching its list index.
        /// </summary>
        private List<ProductFinishedModel> productFinishedList = new List<ProductFinishedModel>();
        /// <summary>
        /// Result of the last successful lookup; btnAdd_Click stores it and then replaces it with
        /// an empty model, so an empty barcode here means no product is waiting to be added.
        /// </summary>
        private ProductFinishedModel scannedProduct = new ProductFinishedModel();

        private String language;
        /// <summary>
        /// Message texts for this form in the current language, keyed such as "message1" or
        /// "messageerror1"; filled in the Load handler, so any handler that shows a message needs
        /// Load to have run.
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// Number shown in the first column; raised per add, lowered per deleted row and reset to 0
        /// on a successful confirm, so it stays equal to the number of rows.
        /// </summary>
        private int SN;
        /// <summary>
        /// Created in the Load handler; SearchMaterial stops it while a barcode is checked and
        /// looked up, and btnAdd_Click or a failure branch starts it again.
        /// </summary>
        private BarcodeReader bcReader;

        public form_FG_inward()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the control handlers and the Load handler
        /// from_dn_return_1_Load, which sets up the language texts and the barcode reader.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLocation = new System.Windows.Forms.Label();
            this.lstBarcode = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.cmbLocCode = new System.Windows.Forms.ComboBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemember = new System.Windows.Forms.Button();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.buttonLoc = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(12, 37);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(49, 20);
            this.lblLocation.Text = "库位";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lstBarcode
            // 
            this.lstBarcode.CheckBoxes = true;
            this.lstBarcode.Columns.Add(this.columnHeader1);
            this.lstBarcode.Columns.Add(this.columnHeader2);
            this.lstBarcode.Columns.Add(this.columnHeader3);
            this.lstBarcode.Columns.Add(this.columnHeader4);
            this.lstBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lstBarcode.FullRowSelect = true;
            this.lstBarcode.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstBarcode.Location = new System.Drawing.Point(6, 63);
            this.lstBarcode.Name = "lstBarcode";
            this.lstBarcode.Size = new System.Drawing.Size(230, 174);
            this.lstBarcode.TabIndex = 245;
            this.lstBarcode.TabStop = false;
            this.lstBarcode.View = System.Windows.Forms.View.Details;
            this.lstBarcode.SelectedIndexChanged += new System.EventHandler(this.lst_barcode_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 48;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "条码";
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "物料编码";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "库位";
            this.columnHeader4.Width = 60;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(68, 10);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(120, 23);
            this.txtBarcode.TabIndex = 244;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(12, 12);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(49, 20);
            this.lblBarcode.Text = "条码";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbLocCode
            // 
            this.cmbLocCode.Location = new System.Drawing.Point(68, 35);
            this.cmbLocCode.Name = "cmbLocCode";
            this.cmbLocCode.Size = new System.Drawing.Size(87, 23);
            this.cmbLocCode.TabIndex = 250;
            this.cmbLocCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbLocCode_KeyDown);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(65, 243);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(50, 28);
            this.btnClear.TabIndex = 254;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(125, 243);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 28);
            this.btnSelect.TabIndex = 255;
            this.btnSelect.Text = "全选";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(185, 243);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(50, 28);
            this.btnConfirm.TabIndex = 256;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(5, 243);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 28);
            this.btnDelete.TabIndex = 264;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(199, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(35, 23);
            this.btnAdd.TabIndex = 267;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemember
            // 
            this.btnRemember.Location = new System.Drawing.Point(199, 35);
            this.btnRemember.Name = "btnRemember";
            this.btnRemember.Size = new System.Drawing.Size(35, 23);
            this.btnRemember.TabIndex = 270;
            this.btnRemember.Text = "Rmb";
            this.btnRemember.Click += new System.EventHandler(this.btnRemember_Click);
            // 
            // statusBar
            // 
            this.statusBar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.statusBar.Location = new System.Drawing.Point(0, 275);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(238, 20);
            this.statusBar.Text = "库位记忆功能未启用";
            // 
            // buttonLoc
            // 
            this.buttonLoc.Location = new System.Drawing.Point(161, 35);
            this.buttonLoc.Name = "buttonLoc";
            this.buttonLoc.Size = new System.Drawing.Size(35, 23);
            this.buttonLoc.TabIndex = 273;
            this.buttonLoc.Text = "Loc";
            this.buttonLoc.Click += new System.EventHandler(this.buttonLoc_Click);
            // 
            // form_FG_inward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.buttonLoc);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.btnRemember);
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
            this.Name = "form_FG_inward";
            this.Text = "成品下线";
            this.Load += new System.EventHandler(this.from_dn_return_1_Load);
            this.ResumeLayout(false);
        }

        private void cmbLocCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the barcode box only when a location has been typed or chosen;
            // with a blank location focus stays in the combo.
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (cmbLocCode.Text.ToString().Trim().Equals(""))
                {
                    return;
                }
                else
                {
                    txtBarcode.Focus();
                }
            }
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the lookup of the typed barcode; any other key goes to Hotkey, where
            // only Escape has an effect and closes the form.
            if (e.KeyValue == (int)Keys.Enter)
            {
                SearchMaterial();
            }
            else
            {
                Hotkey(sender, e);
            }
        }

        private void Hotkey(object sender, KeyEventArgs e)
        {
            if (Convert.ToInt32(e.KeyCode) == (int)Keys.Escape) //ESC
            {
                this.Close();
            }
        }

        //监听扫描事件
        private void bcReader_ListChanged(string barcode)
        {
            // A scan is used only while txtBarcode has focus; if the location combo has focus the
            // scanned value is dropped and focus moves to the barcode box, and with neither
            // focused nothing happens.
            if (txtBarcode.Focused)
            {
                txtBarcode.Text = barcode;
                SearchMaterial();
            }
            else if (cmbLocCode.Focused)
            {
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
        }

        private void from_dn_return_1_Load(object sender, EventArgs e)
        {
            this.language = languages.MultiLanguage.GetDefaultLanguage();
            // Texts are read under this.Name, so the keys used in this form depend on the Name set
            // in InitializeComponent.
            this.hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            //-----------------------------------------------

            bcReader = new BarcodeReader();
            // Scans reach the form only through this event; SearchMaterial and btnAdd_Click stop
            // and start the reader.
            bcReader.ListChanged += new BarcodeReader.ReadNotifyDelegate(bcReader_ListChanged);

            if (CommonFun.isWinCE())
            {
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);
            }
            // Both toggles start off, and the status bar shows the same message5 text that
            // btnRemember_Click shows when remember is turned off.
            statusBar.Text = hashText["message5"].ToString();
            remember = false;
            autoloc = false;
        }

        /// <summary>
        /// Fills the location combo with the locations the server returns for a product code,
        /// posting the factory code, login name and product code as JSON.
        /// </summary>
        private void GetMdLocation(string productCode)
        {
            String reqUrl = GlobalParams._Url + "fg/getMdLocationProd" + GlobalParams._lang;
            try
            {
                PostJson postJson = new PostJson();
                String param = "{\"factoryCode\":\"" + GlobalParams._factoryCode
                                + "\",\"loginName\":\"" + GlobalParams._loginName
                                + "\",\"prodCode\":\"" + productCode + "\"}";
                String resultStr = "";
                resultStr = postJson.PostData(reqUrl, param);
                MdLocationDTO dto = new MdLocationDTO();
                dto = (MdLocationDTO)JsonConvert.DeserializeObject(resultStr, typeof(MdLocationDTO));
                // Items are replaced only when the reply succeeds and lists at least one location;
                // selecting index 0 makes the first location the combo text that btnAdd_Click
                // reads. Otherwise the old items remain and the server message follows
                // messageerror2.
                if (dto.code == "1" && dto.data.Count > 0)
                {
                    cmbLocCode.Items.Clear();
                    foreach (MdLocationModel model in dto.data)
                    {
                        Property property = new Property();
                        property.Code = model.locationCode;
                        property.Desc = model.locationCode;
                        cmbLocCode.Items.Add(property);
                    }
                    cmbLocCode.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dto.msg);
                }
            }
            catch (Exception)
            {
                // A failed post or an unparseable or null reply lands here (a null reply or null
                // data list throws on the check above), and only the generic messageerror1 text is
                // shown.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        //搜索物料
        private void SearchMaterial()
        {
            // Scanning is paused during the check and lookup; each failure branch below restarts
            // it, while on success it stays stopped until btnAdd_Click completes an add.
            bcReader.Stop();
            // 条码检查
            if (!CommonFun.CheckBarcode(txtBarcode.Text.Trim(), null))
            {
                // The invalid barcode is left selected so a typed barcode replaces it.
                txtBarcode.SelectAll();
                txtBarcode.Focus();
                bcReader.Start();
            }
            else
            {
                try {
                    //检查扫描条码是否已经在列表中存在
                    scannedProduct = new ProductFinishedModel();
                    // Duplicates are rejected before the server call, comparing against the
                    // barcode column (sub-item 1). This path restarts the reader before
                    // returning.
                    foreach (ListViewItem it in lstBarcode.Items)
                    {
                        if (it.SubItems[1].Text == txtBarcode.Text.Trim())
                        {
                            MessageBox.Show(hashText["message2"].ToString());
                            bcReader.Start();
                            return;
                        }
                    }

                    string url = GlobalParams._Url + "product/finished/show-info" + GlobalParams._lang;
                    PostJson poster = new PostJson();
                    string param = "{\"barcode\":\"" + txtBarcode.Text.Trim()
                                + "\",\"loginName\":\"" + GlobalParams._loginName
                                + "\"}";
                    string result = "";
                    result = poster.PostData(url, param);
                    ProductFinishedDTO dto = new ProductFinishedDTO();
                    dto = (ProductFinishedDTO)JsonConvert.DeserializeObject(result, typeof(ProductFinishedDTO));
                    // The reply is parsed into ProductFinishedDTO; only code "1" with non-null
                    // data counts as a found product.
                    if (dto.code == "1" && dto.data != null)
                    {
                        scannedProduct = dto.data;
                        // Without remember, the product's locations are fetched first and the add
                        // happens at once only when autoloc is on; otherwise the user picks a
                        // location and presses Add. With remember, no lookup is made and the
                        // current combo text is used as the location for an immediate add.
                        if (!remember)
                        {
                            GetMdLocation(scannedProduct.productCode.ToString());
                            if (autoloc)
                            {
                                btnAdd_Click(null, null);
                            }
                        }
                        else
                        {
                            btnAdd_Click(null, null);
                        }
                    }
                    else
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dto.msg);
                        txtBarcode.SelectAll();
                        txtBarcode.Focus();
                        bcReader.Start();
                        return;
                    }
                }
                catch (Exception)
                {
                    // Any failure in the post or parse shows messageerror1 and hands the barcode
                    // box and scanner back to the user.
                    MessageBox.Show(hashText["messageerror1"].ToString());
                    txtBarcode.SelectAll();
                    txtBarcode.Focus();
                    bcReader.Start();
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the two inputs are cleared; the pending rows and productFinishedList are kept.
            cmbLocCode.Text = "";
            txtBarcode.Text = "";
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Check marks only choose rows for btnDelete_Click; btnConfirm_Click sends every
            // pending product whatever its check state.
            for (int i = 0; i < this.lstBarcode.Items.Count; i++)
            {
                this.lstBarcode.Items[i].Checked = true;
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                String reqUrl = GlobalParams._Url + "product/finished/batch-offline" + GlobalParams._lang;
                PostJson postJson = new PostJson();

                //设置及参数
                foreach (ProductFinishedModel model in productFinishedList)
                {
                    // Each pending product is stamped with the session's factory, warehouse,
                    // region, work area and user just before sending, so the values current at
                    // confirm time are the ones sent.
                    model.factoryCode = GlobalParams._factoryCode;
                    model.warehouseCode = GlobalParams._warehouseCode;
                    model.regionCode = iwmsGlobal.g_regionCode;
                    model.areaCode = GlobalParams._workareaCode;
                    model.@operator = GlobalParams._loginName;
                    model.loginName = GlobalParams._loginName;
                }

                // The whole list goes as one JSON array; with no rows it is an empty array.
                String param = JsonConvert.SerializeObject(productFinishedList);
                String resultStr = "";
                resultStr = postJson.PostData(reqUrl, param);
                ProductFinishedDTO dto = new ProductFinishedDTO();
                dto = (ProductFinishedDTO)JsonConvert.DeserializeObject(resultStr, typeof(ProductFinishedDTO));
                // Only code "1" clears the list, rows, counter and inputs; on any other reply or
                // an exception everything stays so the batch can be sent again.
                if (dto.code == "1")
                {
                    this.productFinishedList.Clear();
                    this.lstBarcode.Items.Clear();
                    this.SN = 0;
                    this.cmbLocCode.Text = "";
                    this.txtBarcode.Text = "";
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "，" + dto.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Rows are walked from the end so removing one does not shift the indices still to be
            // visited; the same index is removed from productFinishedList, which works only while
            // both collections keep the same order.
            for (int i = lstBarcode.Items.Count - 1; i >= 0; i--)
            {
                if (this.lstBarcode.Items[i].Checked == true)
                {
                    this.lstBarcode.Items.Remove(this.lstBarcode.Items[i]);
                    this.productFinishedList.Remove(this.productFinishedList[i]);
                    // Lowered once per removed row so SN stays equal to the row count.
                    this.SN--;
                }
            }
        }

        private void lst_barcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection iindex = lstBarcode.SelectedIndices;

            if (lstBarcode.SelectedIndices != null && lstBarcode.SelectedIndices.Count > 0)
            {
                // Selecting a row flips its check box; only the first selected index is used.
                lstBarcode.Items[iindex[0]].Checked = !lstBarcode.Items[iindex[0]].Checked;
            }
        }


        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            // Selecting all on focus lets a typed barcode replace the previous one.
            txtBarcode.SelectAll();
        }

        /// <summary>
        /// Appends the looked-up product as a row and a pending item. It runs from the Add button
        /// or directly from SearchMaterial with null arguments; the barcode and duplicate checks
        /// are repeated because the button can be pressed without a lookup.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // 条码检查
            if (!CommonFun.CheckBarcode(txtBarcode.Text.Trim(), null))
            {
                txtBarcode.SelectAll();
                txtBarcode.Focus();
            }
            else
            {
                // 判断库位是否为空 
                if (cmbLocCode.Text.Trim() == "")
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    cmbLocCode.Focus();
                    return;
                }

                // 检查扫描条码是否已经在列表中存在 
                foreach (ListViewItem it in lstBarcode.Items)
                {
                    if (it.SubItems[1].Text == txtBarcode.Text.Trim())
                    {
                        MessageBox.Show(hashText["message2"].ToString());
                        txtBarcode.SelectAll();
                        txtBarcode.Focus();
                        return;
                    }
                }

                // Catches Add without a successful lookup: typing a new barcode and pressing Add
                // without Enter passes the checks above but finds scannedProduct empty, because it
                // is replaced after each add.
                if (string.IsNullOrEmpty(scannedProduct.barcode))
                {
                    MessageBox.Show(hashText["message3"].ToString());
                    txtBarcode.SelectAll();
                    txtBarcode.Focus();
                    return;
                }

                SN++;
                // Columns are SN, barcode, product code and location; the duplicate checks read
                // the barcode from SubItems[1]. New rows start checked.
                ListViewItem item = new ListViewItem(this.SN.ToString());
                item.SubItems.Add(scannedProduct.barcode.ToString());
                item.SubItems.Add(scannedProduct.productCode.ToString());
                item.SubItems.Add(this.cmbLocCode.Text);
                item.Checked = true;

                this.lstBarcode.Items.Add(item);
                // The location is copied onto the model too, since productFinishedList, not the
                // rows, is what btnConfirm_Click sends.
                scannedProduct.locCode = cmbLocCode.Text;
                this.productFinishedList.Add(scannedProduct);

                // With remember off the location choices are cleared after each add; with it on
                // the items and combo text are left for the next scan.
                if (remember)
                {
                    rememberedLoc = this.cmbLocCode.Text;
                }
                else
                {
                    this.cmbLocCode.Items.Clear();
                }

                // A new instance is assigned rather than its fields cleared, because the entry
                // just stored in productFinishedList is this same object.
                this.scannedProduct = new ProductFinishedModel();
                this.txtBarcode.SelectAll();
                this.txtBarcode.Focus();

                bcReader.Start();
            }
        }

        /// <summary>
        /// When true, a successful lookup skips the location query and adds at once with the
        /// current combo text as the location.
        /// </summary>
        private bool remember;
        private String rememberedLoc;
        /// <summary>
        /// Toggles remember mode and shows its state in the status bar with message4 or message5.
        /// </summary>
        private void btnRemember_Click(object sender, EventArgs e)
        {
            remember = !remember;

            if (remember)
            {
                statusBar.Text = hashText["message4"].ToString();
                if (String.IsNullOrEmpty(cmbLocCode.Text))
                {
                    rememberedLoc = "";
                }
                else
                {
                    rememberedLoc = cmbLocCode.Text;
                }
            }
            else
            {
                statusBar.Text = hashText["message5"].ToString();
                rememberedLoc = "";
            }
        }


        /// <summary>
        /// When true and remember is off, a successful lookup fetches the product's locations and
        /// adds at once with whichever location ends up selected; switching it changes nothing in
        /// the status bar.
        /// </summary>
        private bool autoloc;

        private void buttonLoc_Click(object sender, EventArgs e)
        {

            autoloc = !autoloc;
            if (autoloc)
            {
                if (String.IsNullOrEmpty(cmbLocCode.Text))
                {
                    rememberedLoc = "";
                }
                else
                {
                    rememberedLoc = cmbLocCode.Text;
                }
            }
            else
            {
                rememberedLoc = "";
            }
        }
    }
}
