/*
 * Scans spare parts off the shelf against an order number. A query posts the number with factory
 * and login to sparePart/queryDownshelfOrder, stores the returned lines in orderList and lists
 * their product codes. Choosing a product sets selectedOrder and shows its description and
 * quantities. A scan posts selectedOrder, with login, factory, barcode and the location of the
 * single fixed entry, to sparePart/offshelf-scan, then re-queries silently and reselects the
 * product. Combo indexes are used directly as indexes into orderList and locationList, so each
 * list must be filled in step with its combo.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using BraviLin;
using dravoTra.model;

namespace dravoTra
{
    public class form_spare_down_shelf : Form
    {
        #region 窗体设计
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cmbProductCode;
        private System.Windows.Forms.TextBox txtRequestQty;
        private System.Windows.Forms.Label lblRequestQty;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox txtProductDescZh;
        private System.Windows.Forms.Label lblProductDescZh;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.TextBox txtActualQty;
        private System.Windows.Forms.Label lblActualQty;
        private System.Windows.Forms.ComboBox cbxLocationCode;
        private System.Windows.Forms.Label lblLocationCode;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnScan;
        #endregion
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// Order lines from the last query, in the same order as the cmbProductCode items, so a
        /// combo index is used directly as a list index.
        /// </summary>
        private List<SpareUpShelfOrderModel> orderList = new List<SpareUpShelfOrderModel>();
        /// <summary>
        /// Line picked in the product combo. Downshelf sets its login, factory, barcode and
        /// location fields and sends it as the request body.
        /// </summary>
        private SpareUpShelfOrderModel selectedOrder = new SpareUpShelfOrderModel();
        /// <summary>
        /// Kept parallel to the cbxLocationCode items; GetSpareMdLocation fills both with one
        /// entry.
        /// </summary>
        private List<SpareMdLocationModel> locationList = new List<SpareMdLocationModel>();
        private SpareMdLocationModel selectedLocation = new SpareMdLocationModel();
        public form_spare_down_shelf()
        {
            InitializeComponent();
        }

        private void form_spare_down_shelf_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize frm = new AutoSize();
                frm.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            // Runs after hashText is loaded because its catch reads it, and it leaves
            // selectedLocation set before any scan can happen.
            GetSpareMdLocation();
        }

        private void GetSpareMdLocation()
        {

            try
            {
                cbxLocationCode.Items.Clear();
                locationList = new List<SpareMdLocationModel>();
                SpareMdLocationModel model = new SpareMdLocationModel();
                // The only location offered is a fixed one whose code and send spot are the same
                // literal, so Desc reads "SP09(SP09)".
                model.locationCode = "SP09";
                model.sendSpot = "SP09";
                locationList.Add(model);
                Property p = new Property();
                p.Code = model.locationCode;
                p.Desc = model.locationCode + "(" + model.sendSpot + ")";
                this.cbxLocationCode.Items.Add(p);
                // Setting the index from -1 to 0 raises SelectedIndexChanged, and
                // cbxLocationCode_SelectedIndexChanged then copies locationList[0] into
                // selectedLocation.
                this.cbxLocationCode.SelectedIndex = 0;
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void txtOrderNo_GotFocus(object sender, EventArgs e)
        {
            // Selecting the text lets the next typed or scanned order number replace the old one.
            this.txtOrderNo.SelectAll();
        }

        private void txtOrderNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryDownshelfOrder(true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryDownshelfOrder(true);
        }

        //查询调出单
        private void QueryDownshelfOrder(bool type)
        {
            if (string.IsNullOrEmpty(txtOrderNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
            }
            else
            {
                try
                {
                    // The form is emptied before the request, so on any failure the product combo,
                    // the fields and orderList stay empty.
                    Clear();
                    string url = GlobalParams._Url + "sparePart/queryDownshelfOrder" + GlobalParams._lang;
                    PostJson http = new PostJson();
                    string sndData = "{\"orderNo\":\"" + this.txtOrderNo.Text.Trim() + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                    string strPost = "";
                    strPost = http.PostData(url, sndData);

                    //构建实体
                    SpareUpShelfOrderDTO dto = new SpareUpShelfOrderDTO();
                    dto = (SpareUpShelfOrderDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(strPost, typeof(SpareUpShelfOrderDTO));
                    // code is checked first, so data is read only when code is "1". A null reply
                    // or null data list throws into the catch.
                    if (dto.code == "1" && dto.data.Count > 0)
                    {
                        // orderList takes the reply list, and the combo items are added in its
                        // order, so index i of both points at the same line.
                        orderList = dto.data;
                        foreach (SpareUpShelfOrderModel model in orderList)
                        {
                            Property p = new Property();
                            p.Code = model.productCode;
                            p.Desc = model.productCode;
                            this.cmbProductCode.Items.Add(p);
                        }
                        // Selecting item 0 fires cmbProductCode_SelectedIndexChanged, which sets
                        // selectedOrder and fills the description and both quantities. Focus then
                        // moves to the barcode box.
                        this.cmbProductCode.SelectedIndex = 0;
                        this.txtBarcode.Focus();
                        this.txtBarcode.SelectAll();
                    }
                    else
                    {
                        if (type)
                        {
                            MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg + hashText["message6"].ToString());
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(hashText["messageerror1"].ToString());
                }
            }
        }

        private void Clear()
        {
            this.cmbProductCode.Items.Clear();
            this.txtProductDescZh.Text = "";
            this.txtRequestQty.Text = "";
            this.txtActualQty.Text = "";
            this.txtBarcode.Text = "";
            orderList.Clear();
            selectedOrder = new SpareUpShelfOrderModel();
        }

        private void cmbProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When Clear empties the combo, SelectedIndex can become -1 and there is nothing to
            // show; otherwise this is only safe while orderList matches the combo items.
            if (this.cmbProductCode.SelectedIndex < 0)
            {
                return;
            }
            selectedOrder = orderList[this.cmbProductCode.SelectedIndex];
            this.txtProductDescZh.Text = selectedOrder.productDescZh;
            this.txtRequestQty.Text = selectedOrder.qty;
            this.txtActualQty.Text = selectedOrder.actualQty;
        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps straight into locationList, which GetSpareMdLocation fills in step
            // with the combo.
            selectedLocation = locationList[this.cbxLocationCode.SelectedIndex];
        }

        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            this.txtBarcode.SelectAll();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Enter in the barcode box and the Scan button take the same path.
                Downshelf();
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            Downshelf();
        }

        //扫描下架
        private void Downshelf()
        {
            // Checks run in order: order number, product, location, barcode. The first blank one
            // shows its message, and nothing is sent.
            if (string.IsNullOrEmpty(txtOrderNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
            }
            else if (string.IsNullOrEmpty(cmbProductCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
            }
            else if (string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
            }
            else if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());
            }
            else
            {
                try
                {
                    string url = GlobalParams._Url + "sparePart/offshelf-scan" + GlobalParams._lang;
                    PostJson http = new PostJson();
                    // The selected line is sent whole as the JSON body, with these four fields set
                    // on it.
                    selectedOrder.loginName = GlobalParams._loginName;
                    selectedOrder.factoryCode = GlobalParams._factoryCode;
                    selectedOrder.barcode = this.txtBarcode.Text.Trim();
                    selectedOrder.locCode = selectedLocation.locationCode;
                    string sndData = Newtonsoft.Json.JsonConvert.SerializeObject(selectedOrder);

                    string strPost = "";
                    strPost = http.PostData(url, sndData);

                    //构建实体
                    CommonNoDataDTO dto = new CommonNoDataDTO();
                    dto = (CommonNoDataDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(strPost, typeof(CommonNoDataDTO));
                    if (dto.code == "1")
                    {
                        // The product code is saved first because the refresh below runs Clear,
                        // which replaces selectedOrder, and then selects item 0.
                        string productCode = selectedOrder.productCode;
                        QueryDownshelfOrder(false);
                        // FindIndex gives -1 when the code is no longer listed. Only a match past
                        // index 0 changes the selection, since the refresh already selected item
                        // 0. Example: a match at 2 sets SelectedIndex to 2, and the handler
                        // refreshes the fields for that line.
                        int index = orderList.FindIndex(m => m.productCode == productCode);
                        if (index > 0)
                        {
                            this.cmbProductCode.SelectedIndex = index;
                        }
                    }
                    else
                    {
                        // A refused scan leaves the current order, selection and barcode on
                        // screen.
                        MessageBox.Show(hashText["messageerror3"].ToString() + "," + dto.msg);
                    }

                }
                catch (Exception)
                {
                    // Reached when the post, the parse or the dto access throws. Exceptions inside
                    // the refresh are caught by QueryDownshelfOrder itself.
                    MessageBox.Show(hashText["messageerror1"].ToString());
                }
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes the description and quantity boxes read-only with the Info colour, and wires the
        /// Enter and focus handlers of the order and barcode boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnQuery = new System.Windows.Forms.Button();
            this.cmbProductCode = new System.Windows.Forms.ComboBox();
            this.txtRequestQty = new System.Windows.Forms.TextBox();
            this.lblRequestQty = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.txtProductDescZh = new System.Windows.Forms.TextBox();
            this.lblProductDescZh = new System.Windows.Forms.Label();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtActualQty = new System.Windows.Forms.TextBox();
            this.lblActualQty = new System.Windows.Forms.Label();
            this.cbxLocationCode = new System.Windows.Forms.ComboBox();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnScan = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(195, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(35, 23);
            this.btnQuery.TabIndex = 641;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbProductCode
            // 
            this.cmbProductCode.Location = new System.Drawing.Point(80, 38);
            this.cmbProductCode.Name = "cmbProductCode";
            this.cmbProductCode.Size = new System.Drawing.Size(150, 23);
            this.cmbProductCode.TabIndex = 640;
            this.cmbProductCode.SelectedIndexChanged += new System.EventHandler(this.cmbProductCode_SelectedIndexChanged);
            // 
            // txtRequestQty
            // 
            this.txtRequestQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtRequestQty.Location = new System.Drawing.Point(80, 98);
            this.txtRequestQty.Name = "txtRequestQty";
            this.txtRequestQty.ReadOnly = true;
            this.txtRequestQty.Size = new System.Drawing.Size(150, 23);
            this.txtRequestQty.TabIndex = 639;
            // 
            // lblRequestQty
            // 
            this.lblRequestQty.Location = new System.Drawing.Point(5, 100);
            this.lblRequestQty.Name = "lblRequestQty";
            this.lblRequestQty.Size = new System.Drawing.Size(75, 20);
            this.lblRequestQty.Text = "需求数量";
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new System.Drawing.Point(5, 40);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(75, 20);
            this.lblProductCode.Text = "物料编码";
            // 
            // txtProductDescZh
            // 
            this.txtProductDescZh.BackColor = System.Drawing.SystemColors.Info;
            this.txtProductDescZh.Location = new System.Drawing.Point(80, 68);
            this.txtProductDescZh.Name = "txtProductDescZh";
            this.txtProductDescZh.ReadOnly = true;
            this.txtProductDescZh.Size = new System.Drawing.Size(150, 23);
            this.txtProductDescZh.TabIndex = 638;
            // 
            // lblProductDescZh
            // 
            this.lblProductDescZh.Location = new System.Drawing.Point(5, 70);
            this.lblProductDescZh.Name = "lblProductDescZh";
            this.lblProductDescZh.Size = new System.Drawing.Size(75, 20);
            this.lblProductDescZh.Text = "物料描述";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(80, 8);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(110, 23);
            this.txtOrderNo.TabIndex = 637;
            this.txtOrderNo.GotFocus += new System.EventHandler(this.txtOrderNo_GotFocus);
            this.txtOrderNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyUp);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(5, 10);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(75, 20);
            this.lblOrderNo.Text = "单号";
            // 
            // txtActualQty
            // 
            this.txtActualQty.BackColor = System.Drawing.SystemColors.Info;
            this.txtActualQty.Location = new System.Drawing.Point(80, 128);
            this.txtActualQty.Name = "txtActualQty";
            this.txtActualQty.ReadOnly = true;
            this.txtActualQty.Size = new System.Drawing.Size(150, 23);
            this.txtActualQty.TabIndex = 647;
            // 
            // lblActualQty
            // 
            this.lblActualQty.Location = new System.Drawing.Point(5, 130);
            this.lblActualQty.Name = "lblActualQty";
            this.lblActualQty.Size = new System.Drawing.Size(75, 20);
            this.lblActualQty.Text = "已上数量";
            // 
            // cbxLocationCode
            // 
            this.cbxLocationCode.Location = new System.Drawing.Point(80, 158);
            this.cbxLocationCode.Name = "cbxLocationCode";
            this.cbxLocationCode.Size = new System.Drawing.Size(150, 23);
            this.cbxLocationCode.TabIndex = 650;
            this.cbxLocationCode.SelectedIndexChanged += new System.EventHandler(this.cbxLocationCode_SelectedIndexChanged);
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(5, 160);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(75, 20);
            this.lblLocationCode.Text = "库位";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(80, 188);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(110, 23);
            this.txtBarcode.TabIndex = 653;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(5, 190);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(75, 20);
            this.lblBarcode.Text = "条码";
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(80, 240);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 30);
            this.btnReturn.TabIndex = 655;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnScan
            // 
            this.btnScan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnScan.Location = new System.Drawing.Point(195, 188);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(35, 23);
            this.btnScan.TabIndex = 663;
            this.btnScan.Text = "扫描";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // form_spare_down_shelf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.cbxLocationCode);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.txtActualQty);
            this.Controls.Add(this.lblActualQty);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.cmbProductCode);
            this.Controls.Add(this.txtRequestQty);
            this.Controls.Add(this.lblRequestQty);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.txtProductDescZh);
            this.Controls.Add(this.lblProductDescZh);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblOrderNo);
            this.Name = "form_spare_down_shelf";
            this.Text = "备件下架";
            this.Load += new System.EventHandler(this.form_spare_down_shelf_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
