/*
 * Windows Forms screen that issues spare parts against a delivery note (DN) number by talking to a
 * server over JSON posts. A DN lookup, from Enter or Query, fills the combo box with the DN's
 * material lines and totals their order amounts. Choosing a line shows its details and moves focus
 * to the box code. The server checks the box code, and the accepted code is kept in scanedBoxCode.
 * A barcode scan then posts the selected line, box and barcode, and on success reloads the DN
 * silently so the issued amounts are current.
 */
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace dravoTra
{
    public class form_spare_goods_issue : Form
    {
        #region Designer
        private IContainer components = null;

        private ComboBox cbxMaterialCode;
        private TextBox txtDNNo;
        private Label lblDNNo;
        private Label lblMaterialCode;
        private TextBox txtTotalAmount;
        private Label lblTotalAmount;
        private TextBox txtMaterialDesc;
        private Label lblMaterialDesc;
        private TextBox txtBarcode;
        private Label lblBarcode;
        private TextBox txtOrderAmount;
        private Label lblOrderAmount;
        private TextBox txtOutAmount;
        private Label lblOutAmount;
        private Button btnDetail;
        private Button btnReturn;
        private Button btnBackScan;
        private TextBox txtRowItem;
        private Label lblRowItem;
        private Button btnQuery;
        private Label lblBoxCode;
        private TextBox txtBoxCode;
        private Button btnScanBarcode;
        private Button btnScanBoxCode;
        /// <summary>
        /// Apart from layout, this wires each scan text box's KeyUp and GotFocus and each button's
        /// Click to the handlers below, so typing Enter in a box does the same as its Scan or Query
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxMaterialCode = new System.Windows.Forms.ComboBox();
            this.txtDNNo = new System.Windows.Forms.TextBox();
            this.lblDNNo = new System.Windows.Forms.Label();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtMaterialDesc = new System.Windows.Forms.TextBox();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtOrderAmount = new System.Windows.Forms.TextBox();
            this.lblOrderAmount = new System.Windows.Forms.Label();
            this.txtOutAmount = new System.Windows.Forms.TextBox();
            this.lblOutAmount = new System.Windows.Forms.Label();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnBackScan = new System.Windows.Forms.Button();
            this.txtRowItem = new System.Windows.Forms.TextBox();
            this.lblRowItem = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblBoxCode = new System.Windows.Forms.Label();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.btnScanBarcode = new System.Windows.Forms.Button();
            this.btnScanBoxCode = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbxMaterialCode
            // 
            this.cbxMaterialCode.Location = new System.Drawing.Point(70, 33);
            this.cbxMaterialCode.Name = "cbxMaterialCode";
            this.cbxMaterialCode.Size = new System.Drawing.Size(161, 23);
            this.cbxMaterialCode.TabIndex = 531;
            this.cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cbxProductCode_SelectedIndexChanged);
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
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(5, 35);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialCode.Text = "物料编码";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalAmount.Location = new System.Drawing.Point(70, 83);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(161, 23);
            this.txtTotalAmount.TabIndex = 535;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Location = new System.Drawing.Point(5, 85);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(76, 20);
            this.lblTotalAmount.Text = "单据总数";
            // 
            // txtMaterialDesc
            // 
            this.txtMaterialDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialDesc.Location = new System.Drawing.Point(70, 58);
            this.txtMaterialDesc.Name = "txtMaterialDesc";
            this.txtMaterialDesc.ReadOnly = true;
            this.txtMaterialDesc.Size = new System.Drawing.Size(161, 23);
            this.txtMaterialDesc.TabIndex = 538;
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(5, 60);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(76, 20);
            this.lblMaterialDesc.Text = "物料描述";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(70, 208);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(122, 23);
            this.txtBarcode.TabIndex = 541;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(5, 210);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(76, 20);
            this.lblBarcode.Text = "条码";
            // 
            // txtOrderAmount
            // 
            this.txtOrderAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtOrderAmount.Location = new System.Drawing.Point(70, 133);
            this.txtOrderAmount.Name = "txtOrderAmount";
            this.txtOrderAmount.ReadOnly = true;
            this.txtOrderAmount.Size = new System.Drawing.Size(161, 23);
            this.txtOrderAmount.TabIndex = 544;
            // 
            // lblOrderAmount
            // 
            this.lblOrderAmount.Location = new System.Drawing.Point(5, 135);
            this.lblOrderAmount.Name = "lblOrderAmount";
            this.lblOrderAmount.Size = new System.Drawing.Size(72, 20);
            this.lblOrderAmount.Text = "计划数量";
            // 
            // txtOutAmount
            // 
            this.txtOutAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtOutAmount.Location = new System.Drawing.Point(70, 158);
            this.txtOutAmount.Name = "txtOutAmount";
            this.txtOutAmount.ReadOnly = true;
            this.txtOutAmount.Size = new System.Drawing.Size(161, 23);
            this.txtOutAmount.TabIndex = 547;
            // 
            // lblOutAmount
            // 
            this.lblOutAmount.Location = new System.Drawing.Point(5, 160);
            this.lblOutAmount.Name = "lblOutAmount";
            this.lblOutAmount.Size = new System.Drawing.Size(72, 20);
            this.lblOutAmount.Text = "已出数量";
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
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(140, 250);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(60, 30);
            this.btnReturn.TabIndex = 556;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnBackScan
            // 
            this.btnBackScan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBackScan.Location = new System.Drawing.Point(101, 250);
            this.btnBackScan.Name = "btnBackScan";
            this.btnBackScan.Size = new System.Drawing.Size(38, 30);
            this.btnBackScan.Text = "退扫";
            this.btnBackScan.Click += new System.EventHandler(this.btnBackScan_Click);
            // 
            // txtRowItem
            // 
            this.txtRowItem.BackColor = System.Drawing.SystemColors.Info;
            this.txtRowItem.Location = new System.Drawing.Point(70, 108);
            this.txtRowItem.Name = "txtRowItem";
            this.txtRowItem.ReadOnly = true;
            this.txtRowItem.Size = new System.Drawing.Size(161, 23);
            this.txtRowItem.TabIndex = 567;
            // 
            // lblRowItem
            // 
            this.lblRowItem.Location = new System.Drawing.Point(5, 110);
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
            // lblBoxCode
            // 
            this.lblBoxCode.Location = new System.Drawing.Point(5, 185);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Size = new System.Drawing.Size(72, 20);
            this.lblBoxCode.Text = "箱号";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new System.Drawing.Point(70, 183);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(122, 23);
            this.txtBoxCode.TabIndex = 596;
            this.txtBoxCode.GotFocus += new System.EventHandler(this.txtBoxCode_GotFocus);
            this.txtBoxCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxCode_KeyUp);
            // 
            // btnScanBarcode
            // 
            this.btnScanBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnScanBarcode.Location = new System.Drawing.Point(194, 208);
            this.btnScanBarcode.Name = "btnScanBarcode";
            this.btnScanBarcode.Size = new System.Drawing.Size(37, 23);
            this.btnScanBarcode.TabIndex = 597;
            this.btnScanBarcode.Text = "Scan";
            this.btnScanBarcode.Click += new System.EventHandler(this.btnScanBarcode_Click);
            // 
            // btnScanBoxCode
            // 
            this.btnScanBoxCode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnScanBoxCode.Location = new System.Drawing.Point(194, 183);
            this.btnScanBoxCode.Name = "btnScanBoxCode";
            this.btnScanBoxCode.Size = new System.Drawing.Size(37, 23);
            this.btnScanBoxCode.TabIndex = 598;
            this.btnScanBoxCode.Text = "Scan";
            this.btnScanBoxCode.Click += new System.EventHandler(this.btnScanBoxCode_Click);
            // 
            // form_spare_goods_issue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnScanBoxCode);
            this.Controls.Add(this.btnScanBarcode);
            this.Controls.Add(this.txtBoxCode);
            this.Controls.Add(this.lblBoxCode);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtRowItem);
            this.Controls.Add(this.lblRowItem);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnBackScan);
            this.Controls.Add(this.txtOutAmount);
            this.Controls.Add(this.lblOutAmount);
            this.Controls.Add(this.txtOrderAmount);
            this.Controls.Add(this.lblOrderAmount);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtMaterialDesc);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.cbxMaterialCode);
            this.Controls.Add(this.txtDNNo);
            this.Controls.Add(this.lblDNNo);
            this.Controls.Add(this.lblMaterialCode);
            this.Name = "form_spare_goods_issue";
            this.Text = "备件出库";
            this.Load += new System.EventHandler(this.form_Spare_delivergoods_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private string language;
        /// <summary>
        /// Localized message texts read at Load for this form's Name; every MessageBox in the form
        /// looks its text up here by key.
        /// </summary>
        private Hashtable hashText;

        /// <summary>
        /// Lines of the current DN, in the same order as the combo box items, so a SelectedIndex
        /// can be used directly as an index into this list; Clear and a successful lookup replace
        /// the whole list.
        /// </summary>
        List<DNDelivergoodsQueryProductModel> materialList = new List<DNDelivergoodsQueryProductModel>();
        /// <summary>
        /// The line whose fields ScanBarcode sends; after Clear it is a fresh empty model until a
        /// line is selected again.
        /// </summary>
        DNDelivergoodsQueryProductModel selectedMaterial = new DNDelivergoodsQueryProductModel();
        /// <summary>
        /// Box code the server last accepted; ScanBarcode refuses to post unless it is set and
        /// still equals the box code text.
        /// </summary>
        string scanedBoxCode;
        public form_spare_goods_issue()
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
        /// On Windows CE the controls are rescaled first; then the language is read, the message
        /// table loaded, and the control texts translated.
        /// </summary>
        private void form_Spare_delivergoods_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize auto = new AutoSize();
                auto.AutoScaleControl(this);
            }

            language = languages.MultiLanguage.GetDefaultLanguage();

            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);

            languages.MultiLanguage.LoadLanguage(this);
        }
        /// <summary>
        /// Selecting all on focus lets a new scan or typed value replace the old text instead of
        /// being appended to it.
        /// </summary>
        private void txtDNNo_GotFocus(object sender, EventArgs e)
        {
            txtDNNo.SelectAll();
        }

        /// <summary>
        /// Passes true so that a failed or empty lookup is reported to the user.
        /// </summary>
        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                FindSpareInfoByDN(true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            FindSpareInfoByDN(true);
        }

        /// <summary>
        /// When type is false, a failed or empty result is not shown; the silent refresh after a
        /// successful barcode scan uses false. An empty DN returns before Clear, so the screen
        /// keeps its current data. Any exception, such as a network or parse error, shows the
        /// generic error text.
        /// </summary>
        private void FindSpareInfoByDN(bool type)
        {
            try
            {
                if (String.IsNullOrEmpty(txtDNNo.Text.Trim()))
                {
                    MessageBox.Show(hashText["message5"].ToString());
                    return;
                }
                // Clearing before the request means that on failure the form shows no lines,
                // rather than the previous DN's lines next to the new number.
                Clear();
                string findUrl = GlobalParams._Url + "fg/findSpareInfoByDN" + GlobalParams._lang;
                PostJson pj = new PostJson();
                string findJson = "{\"factoryCode\":" + JsonText(GlobalParams._factoryCode) + ",\"loginName\":" + JsonText(GlobalParams._loginName) + ",\"nxOutCode\":" + JsonText(txtDNNo.Text.Trim()) + "}";
                string findResult = "";
                findResult = pj.PostData(findUrl, findJson);
                DNDelivergoodsQueryProductDTO dTemp = new DNDelivergoodsQueryProductDTO();
                dTemp = (DNDelivergoodsQueryProductDTO)JsonConvert.DeserializeObject(findResult, typeof(DNDelivergoodsQueryProductDTO));
                // Code "1" is success; at least one line is required because BindMaterial selects
                // index 0.
                if (dTemp.code == "1" && dTemp.data.Count > 0)
                {
                    materialList = dTemp.data;
                    BindMaterial();
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dTemp.msg);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// Adds one combo item per line in list order and sums orderAmount, skipping null values;
        /// for example amounts 5, null and 3 give a total of 8.
        /// </summary>
        private void BindMaterial()
        {
            txtTotalAmount.Text = "0";
            decimal amount = 0;

            foreach (DNDelivergoodsQueryProductModel p in materialList)
            {
                Property temp = new Property();
                temp.Code = p.materialDesc;
                temp.Desc = p.materialCode;
                this.cbxMaterialCode.Items.Add(temp);
                if (p.orderAmount != null)
                {
                    amount += (decimal)p.orderAmount;
                }
            }
            this.txtTotalAmount.Text = amount.ToString();
            // Moving from no selection to 0 raises SelectedIndexChanged, which fills the detail
            // boxes and focuses the box code. Because of this, after every reload, including the
            // one after a scan, the first line is selected again.
            this.cbxMaterialCode.SelectedIndex = 0;
        }
        private void cbxProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text check skips the lookup when nothing is shown; in either case focus moves to
            // the box code box.
            if (!String.IsNullOrEmpty(this.cbxMaterialCode.Text.Trim()))
            {
                selectedMaterial = materialList[this.cbxMaterialCode.SelectedIndex];
                this.txtMaterialDesc.Text = selectedMaterial.materialDesc;
                this.txtRowItem.Text = selectedMaterial.rowItem;
                this.txtOrderAmount.Text = selectedMaterial.orderAmount.ToString();
                this.txtOutAmount.Text = selectedMaterial.outAmount.ToString();
            }
            this.txtBoxCode.Focus();
            this.txtBoxCode.SelectAll();
        }
        private void txtBoxCode_GotFocus(object sender, EventArgs e)
        {
            txtBoxCode.SelectAll();
        }
        private void txtBoxCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                ScanBox();
            }
        }
        private void btnScanBoxCode_Click(object sender, EventArgs e)
        {
            ScanBox();
        }
        /// <summary>
        /// scanedBoxCode is emptied first, so a rejected box, an empty input or an exception leaves
        /// no earlier accepted code for ScanBarcode to use. On success the code stored is the
        /// barcode the server returns, not the typed text.
        /// </summary>
        private void ScanBox()
        {
            try
            {
                this.scanedBoxCode = "";
                if (String.IsNullOrEmpty(txtBoxCode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message10"].ToString());
                    return;
                }
                string checkurl = GlobalParams._Url + "sparePart/scanBox" + GlobalParams._lang;
                PostJson pj = new PostJson();
                string json = "{\"factoryCode\":" + JsonText(GlobalParams._factoryCode) + ",\"loginName\":" + JsonText(GlobalParams._loginName) + ",\"barcode\":" + JsonText(txtBoxCode.Text.Trim()) + "}";
                string resultcheckboard = "";
                resultcheckboard = pj.PostData(checkurl, json);
                SpareBoxDTO dTemp = new SpareBoxDTO();
                dTemp = (SpareBoxDTO)JsonConvert.DeserializeObject(resultcheckboard, typeof(SpareBoxDTO));
                if (dTemp.code == "1")
                {
                    this.scanedBoxCode = dTemp.data.barcode;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dTemp.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            txtBarcode.SelectAll();
        }
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                ScanBarcode();
            }
        }
        private void btnScanBarcode_Click(object sender, EventArgs e)
        {
            ScanBarcode();
        }
        /// <summary>
        /// Four checks run in order before posting. The first three share message10: no box code
        /// typed, no box accepted, or the typed box differs from the accepted one. For example, if
        /// box B1 was accepted and the user then types B2 without pressing Enter, the scan is
        /// refused until B2 is checked. The comparison is exact against the trimmed text.
        /// </summary>
        private void ScanBarcode()
        {
            try
            {
                if (String.IsNullOrEmpty(txtBoxCode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message10"].ToString());
                    return;
                }
                if (String.IsNullOrEmpty(this.scanedBoxCode))
                {
                    MessageBox.Show(hashText["message10"].ToString());
                    return;
                }
                if (this.scanedBoxCode != txtBoxCode.Text.Trim())
                {
                    MessageBox.Show(hashText["message10"].ToString());
                    return;
                }
                if (String.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message4"].ToString());
                    return;
                }
                string scanurl = GlobalParams._Url + "fg/sparepart/sale/scan" + GlobalParams._lang;
                PostJson pj = new PostJson();
                // The DN number, row item and material sent here come from the selected line, not
                // from the DN text box, so editing txtDNNo without a new query does not change
                // what is posted.
                string scanjson = "{\"factoryCode\":" + JsonText(GlobalParams._factoryCode) + ",\"loginName\":" + JsonText(GlobalParams._loginName) + ",\"nxOutCode\":" + JsonText(this.selectedMaterial.nxOutCode) + ",\"rowItem\":" + JsonText(this.selectedMaterial.rowItem) + ",\"materialCode\":" + JsonText(this.selectedMaterial.materialCode) + ",\"materialDesc\":" + JsonText(this.selectedMaterial.materialDesc) + ",\"boxCode\":" + JsonText(this.scanedBoxCode) + ",\"barcode\":" + JsonText(txtBarcode.Text.Trim()) + "}";
                string scanresult = "";
                scanresult = pj.PostData(scanurl, scanjson);
                CommonNoDataDTO dTemp = new CommonNoDataDTO();
                dTemp = (CommonNoDataDTO)JsonConvert.DeserializeObject(scanresult, typeof(CommonNoDataDTO));
                if (dTemp.code == "1")
                {
                    // The reload updates the issued amount. Clear empties the barcode box but
                    // leaves txtBoxCode and scanedBoxCode, so further barcodes can go into the
                    // same box without rescanning it.
                    FindSpareInfoByDN(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dTemp.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Posts the DN number under the key order1 and opens the detail form modally with the
        /// returned rows; an empty result or failure shows the server's message instead.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtDNNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }
            try
            {
                string findDetailUrl =
                        GlobalParams._Url + "fg/querySpareListInfoByDnNo" + GlobalParams._lang;
                PostJson pj = new PostJson();
                string findDetailJson =
                    "{\"factoryCode\":" + JsonText(GlobalParams._factoryCode) + ",\"loginName\":" + JsonText(GlobalParams._loginName) + ",\"order1\":" + JsonText(this.txtDNNo.Text.Trim()) + "}";

                string findDetailResult = "";
                findDetailResult = pj.PostData(findDetailUrl, findDetailJson);
                DNDelivergoodsDetailDTO dTemp = new DNDelivergoodsDetailDTO();
                dTemp = (DNDelivergoodsDetailDTO)JsonConvert.DeserializeObject(findDetailResult, typeof(DNDelivergoodsDetailDTO));

                if (dTemp.code == "1" && dTemp.data.Count > 0)
                {
                    form_spare_goods_issue_detail temp = new form_spare_goods_issue_detail(dTemp.data);
                    temp.ShowDialog();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "，" + dTemp.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// Turns any value into a quoted, escaped JSON string literal, with null becoming an empty
        /// string; for example ab"c becomes "ab\"c". Every field in the request bodies is therefore
        /// sent as a string.
        /// </summary>
        private static string JsonText(object value)
        {
            return JsonConvert.ToString(value == null ? "" : value.ToString());
        }
        /// <summary>
        /// Resets the lines, the selection, the display boxes and the barcode box. The DN number,
        /// box code text and accepted box code are left as they are.
        /// </summary>
        void Clear()
        {
            this.cbxMaterialCode.Items.Clear();
            this.cbxMaterialCode.Text = "";
            this.txtMaterialDesc.Text = "";
            this.txtTotalAmount.Text = "";
            this.txtRowItem.Text = "";
            this.txtOrderAmount.Text = "";
            this.txtOutAmount.Text = "";
            this.txtBarcode.Text = "";
            this.materialList = new List<DNDelivergoodsQueryProductModel>();
            this.selectedMaterial = new DNDelivergoodsQueryProductModel();
        }

        /// <summary>
        /// Requires a DN number and opens the back-scan form modally for it. The amounts on this
        /// form are not reloaded when that form closes; Query reloads them.
        /// </summary>
        private void btnBackScan_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtDNNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }
            form_DN_delivergoods_back_scan dn_giveback = new form_DN_delivergoods_back_scan(txtDNNo.Text.Trim());
            dn_giveback.ShowDialog();
        }
    }
}
