/*
 * Looks up a delivery number on a server, lets the user scan barcodes against one item of it,
 * collects the accepted scans in a list, and posts them all in one confirm request. A query runs
 * GetDNInfo, which empties the form through Clear, stores the returned items in materialList and
 * binds them to the combo box. Picking an item sets selectedMaterial, and a barcode lookup fills
 * scannedSnInfo. btnAdd_Click checks both before appending a row to lvShow and an entry to
 * confirmData. Those two collections are kept in the same order because deleting removes the same
 * index from each, and ConfirmSpareDeliver sends confirmData and then reloads the number.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using dravoTra.model;

namespace dravoTra
{
    public class form_SFG_SO : System.Windows.Forms.Form
    {
        #region Code
        private string language;
        /// <summary>
        /// Every message box in the form reads its text from this table, which Load fills for this
        /// form's Name. A missing key returns null from the Hashtable indexer, so ToString throws
        /// there.
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// Holds the items of the current delivery number in the same order as the combo box items,
        /// so the combo's SelectedIndex is used directly as an index into this list.
        /// </summary>
        private List<DNDelivergoodsQueryProductModel> materialList = new List<DNDelivergoodsQueryProductModel>();
        private DNDelivergoodsQueryProductModel selectedMaterial = new DNDelivergoodsQueryProductModel();
        /// <summary>
        /// Holds one entry per lvShow row, in the same order as the rows, and is serialized as a
        /// JSON array on confirm.
        /// </summary>
        private List<SFGSOConfirmModel> confirmData = new List<SFGSOConfirmModel>();
        /// <summary>
        /// Holds the result of the last barcode lookup, with amount set to qty minus cpRef4. It is
        /// replaced by an empty model before each lookup and in Clear, so an empty barcode means no
        /// valid scan is pending.
        /// </summary>
        private OdsRawStorageSnModel scannedSnInfo = new OdsRawStorageSnModel();
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cbxMaterialCode;
        private System.Windows.Forms.TextBox txtDNNo;
        private System.Windows.Forms.Label lblDNNo;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.TextBox txtMaterialDesc;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.TextBox txtOrderAmount;
        private System.Windows.Forms.Label lblOrderAmount;
        private System.Windows.Forms.TextBox txtOutAmount;
        private System.Windows.Forms.Label lblOutAmount;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.TextBox txtRowItem;
        private System.Windows.Forms.Label lblRowItem;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnQueryBarcode;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label lblNowAmount;
        private System.Windows.Forms.TextBox txtLocationCode;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtNowAmount;
        private System.Windows.Forms.Label lblLocationCode;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Button btnBackScan;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader5;

        public form_SFG_SO()
        {
            InitializeComponent();
        }


        /// <summary>
        /// On WinCE the controls are rescaled first, then the language is read and hashText and the
        /// control texts are loaded for this form.
        /// </summary>
        private void form_SFG_SO_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asc = new BraviLin.AutoSize();
                asc.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
        }

        private void txtDNNo_GotFocus(object sender, EventArgs e)
        {
            this.txtDNNo.SelectAll();
        }

        /// <summary>
        /// Pressing Enter in the number box runs the same query as btnQuery, with failure messages
        /// shown.
        /// </summary>
        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetDNInfo(true);
            }
        }


        private void btnConfirm_Click(object sender, EventArgs e)
        {
            ConfirmSpareDeliver();
        }

        /// <summary>
        /// Checks only that the combo and number texts are non-empty, then posts the whole
        /// confirmData list. On code "1" it calls GetDNInfo(false), whose Clear empties lvShow and
        /// confirmData so the same rows cannot be posted twice. The false argument suppresses the
        /// failure popup if the reload finds nothing.
        /// </summary>
        private void ConfirmSpareDeliver()
        {
            try
            {
                if (string.IsNullOrEmpty(this.cbxMaterialCode.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message2"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(this.txtDNNo.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message5"].ToString());
                    return;
                }
                string URL = BraviLin.GlobalParams._Url + "fg/confirmSfgDeliver/russia" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson pj = new BraviLin.PostJson();
                string postData = Newtonsoft.Json.JsonConvert.SerializeObject(confirmData);
                string resData = "";
                resData = pj.PostData(URL, postData);
                CommonNoDataDTO cndto = new CommonNoDataDTO();
                // An exception while posting or parsing, or a null result that makes cndto.code
                // throw, ends in the catch below with messageerror1.
                cndto = (CommonNoDataDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(resData,
                    typeof(CommonNoDataDTO));
                if (cndto.code == "1")
                {
                    GetDNInfo(false);
                }
                else
                {
                    // The server's msg is shown after the localized prefix, joined by a full-width
                    // comma.
                    MessageBox.Show(this.hashText["messageerror2"].ToString() + "，" + cndto.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtDNNo.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message5"].ToString());
                return;
            }
            try
            {
                // Passes the number text untrimmed, unlike btnBackScan_Click, which trims it.
                form_SFG_SO_detail frm = new form_SFG_SO_detail(this.txtDNNo.Text);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// The type flag only decides whether a failed query shows messageerror2. It is true for
        /// Enter and btnQuery and false after a successful confirm. Clear runs before the request,
        /// so a failed or empty query leaves the form blank and drops any unposted scans.
        /// </summary>
        private void GetDNInfo(bool type)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtDNNo.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message5"].ToString());
                    return;
                }
                Clear();
                string URL = BraviLin.GlobalParams._Url + "fg/findSfgInfoByDN/russia" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson pj = new BraviLin.PostJson();
                string postData = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\"," +
                                  "\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\"," +
                                  "\"nxOutCode\":\"" + this.txtDNNo.Text.Trim() + "\"}";
                string resData = "";
                resData = pj.PostData(URL, postData);
                DNDelivergoodsQueryProductDTO ndto = new DNDelivergoodsQueryProductDTO();
                ndto = (DNDelivergoodsQueryProductDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(resData,
                    typeof(DNDelivergoodsQueryProductDTO));
                // Success needs code "1" and at least one item, so an empty list is treated as
                // failure. A null data list makes Count throw, and that is reported by the catch
                // as messageerror1.
                if (ndto.code == "1"&&ndto.data.Count>0)
                {
                    this.materialList = ndto.data;
                    BindMaterial();
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(this.hashText["messageerror2"].ToString() + "，" + ndto.msg);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Called only with a non-empty materialList, so index 0 exists. Property objects are
        /// filled with Code set to materialDesc and Desc set to materialCode.
        /// </summary>
        private void BindMaterial()
        {
            this.cbxMaterialCode.Items.Clear();
            this.cbxMaterialCode.Text = "";
            this.txtTotalAmount.Text = "0";
            decimal total = 0;
            foreach (var item in this.materialList)
            {
                Property pp = new Property();
                pp.Code = item.materialDesc;
                pp.Desc = item.materialCode;
                this.cbxMaterialCode.Items.Add(pp);
                if (item.orderAmount != null)
                {
                    // Null order amounts are skipped. For example, amounts 10, null and 5.5 give a
                    // total of 15.5.
                    total = total + (decimal)item.orderAmount;
                }
            }
            this.txtTotalAmount.Text = total.ToString();
            // Setting the index raises SelectedIndexChanged, which fills the description, row and
            // amount boxes for the first item.
            this.cbxMaterialCode.SelectedIndex = 0;
        }

        /// <summary>
        /// The empty-text check covers the combo after Clear, when it has no items. Focus then
        /// moves to the barcode box so the next scan goes there.
        /// </summary>
        private void cbxProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cbxMaterialCode.Text.Trim()))
            {
                this.selectedMaterial = this.materialList[this.cbxMaterialCode.SelectedIndex];
                this.txtMaterialDesc.Text = this.selectedMaterial.materialDesc;
                this.txtRowItem.Text = this.selectedMaterial.rowItem;
                this.txtOrderAmount.Text = this.selectedMaterial.orderAmount.ToString();
                this.txtOutAmount.Text = this.selectedMaterial.outAmount.ToString();
            }
            this.txtBarcode.SelectAll();
            this.txtBarcode.Focus();
        }


        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            this.txtNowAmount.SelectAll();
        }

        /// <summary>
        /// Resets every display field and all four state fields, but leaves txtDNNo so the query
        /// that called it can still read the number. lvShow and confirmData are emptied together to
        /// keep their indexes aligned.
        /// </summary>
        private void Clear()
        {
            this.cbxMaterialCode.Items.Clear();
            this.cbxMaterialCode.Text = "";
            this.txtMaterialDesc.Text = "";
            this.txtTotalAmount.Text = "";
            this.txtRowItem.Text = "";
            this.txtOrderAmount.Text = "";
            this.txtOutAmount.Text = "";
            this.txtBarcode.Text = "";
            this.txtLocationCode.Text = "";
            this.txtNowAmount.Text = "";
            this.lvShow.Items.Clear();
            this.materialList = new List<DNDelivergoodsQueryProductModel>();
            this.selectedMaterial = new DNDelivergoodsQueryProductModel();
            this.scannedSnInfo = new OdsRawStorageSnModel();
            this.confirmData = new List<SFGSOConfirmModel>();
        }

        private void btnBackScan_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtDNNo.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message5"].ToString());
                return;
            }
            // Opens modally with the trimmed number. The form is not reloaded after the dialog
            // closes.
            form_DN_delivergoods_back_scan frm = new form_DN_delivergoods_back_scan(this.txtDNNo.Text.Trim());
            frm.ShowDialog();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetDNInfo(true);
        }

        private void btnQueryBarcode_Click(object sender, EventArgs e)
        {
            GetOdsRawStorageSn();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetOdsRawStorageSn();
            }
        }

        /// <summary>
        /// Empties the amount box and scannedSnInfo before the request, so a failed lookup leaves
        /// nothing that btnAdd_Click will accept. The query is scoped to the materialCode of
        /// selectedMaterial.
        /// </summary>
        private void GetOdsRawStorageSn()
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message12"].ToString());
                    return;
                }
                this.txtNowAmount.Text = "";
                this.scannedSnInfo = new OdsRawStorageSnModel();
                string URL = BraviLin.GlobalParams._Url + "bl/getOdsRawStorageSnNew" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson pj = new BraviLin.PostJson();
                string postData = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\"," +
                                  "\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\"," +
                                  "\"barcode\":\"" + this.txtBarcode.Text.Trim() + "\"," +
                                  "\"productCode\":\"" + this.selectedMaterial.materialCode + "\"}";
                string resData = "";
                resData = pj.PostData(URL, postData);
                OdsRawStorageSnDTO ndto = new OdsRawStorageSnDTO();
                ndto = (OdsRawStorageSnDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(resData,
                    typeof(OdsRawStorageSnDTO));
                if (ndto.code == "1")
                {
                    // Shows the available quantity as qty minus cpRef4. For example, qty "100" and
                    // cpRef4 "30" show 70. A non-numeric value throws here and is reported as
                    // messageerror1.
                    this.txtNowAmount.Text = (Convert.ToDecimal(ndto.data.qty)-Convert.ToDecimal(ndto.data.cpRef4)).ToString();
                    this.txtLocationCode.Text = ndto.data.locCode;
                    this.scannedSnInfo = ndto.data;
                    // This stored amount is the cap btnAdd_Click checks, while the user may lower
                    // the figure in txtNowAmount before adding.
                    this.scannedSnInfo.amount= (Convert.ToDecimal(ndto.data.qty) - Convert.ToDecimal(ndto.data.cpRef4)).ToString();
                }
                else
                {
                    MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + ndto.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Acts on the first selected row only. The shown scanned total is reduced only when the
        /// row belongs to the current item. For example, txtOutAmount "8" and a row quantity "3"
        /// give "5".
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection coll = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices != null && this.lvShow.SelectedIndices.Count > 0)
            {
                if (this.selectedMaterial.materialCode == this.lvShow.Items[coll[0]].SubItems[0].Text)
                {
                    this.txtOutAmount.Text = (Convert.ToDecimal(this.txtOutAmount.Text.Trim())
                        - Convert.ToDecimal(lvShow.Items[coll[0]].SubItems[2].Text)).ToString();
                }
                // Reverses the outAmount increase made in btnAdd_Click on the materialList entry
                // with the same code and row item (row columns 0 and 3).
                this.materialList.Find(m => m.materialCode == lvShow.Items[coll[0]].SubItems[0].Text && m.rowItem == lvShow.Items[coll[0]].SubItems[3].Text).outAmount -= Convert.ToDecimal(lvShow.Items[coll[0]].SubItems[2].Text);
                // Removes by the row's index, which relies on confirmData and lvShow rows being in
                // the same order.
                confirmData.Remove(confirmData[coll[0]]);
                lvShow.Items.Remove(lvShow.Items[coll[0]]);
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure: item chosen, barcode typed,
        /// lookup succeeded, location filled, quantity present and numeric, then the order limit.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.cbxMaterialCode.Text.Trim() == "")
            {
                MessageBox.Show(this.hashText["message1"].ToString());
                return;
            }
            if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message12"].ToString());
                return;
            }
            if (string.IsNullOrEmpty(this.scannedSnInfo.barcode))
            {
                MessageBox.Show(this.hashText["message12"].ToString());
                return;
            }
            if (this.txtLocationCode.Text.Trim() == "")
            {
                MessageBox.Show(this.hashText["message12"].ToString());
                return;
            }
            
            if (this.txtNowAmount.Text.Trim() == "")
            {
                MessageBox.Show(this.hashText["message10"].ToString());
                return;
            }
            if (!BraviLin.DataValidate.IsDecimalSign(this.txtNowAmount.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message11"].ToString());
                return;
            }
            // Rejects when the order amount is below already scanned plus now. For example, order
            // 10 and out 6 accept a quantity of 4 (total 10) but reject 5 (total 11).
            if (this.txtOrderAmount.Text.Trim() == "" || Convert.ToDecimal(this.txtOrderAmount.Text.Trim())
                < Convert.ToDecimal(this.txtOutAmount.Text.Trim()) + Convert.ToDecimal(txtNowAmount.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message3"].ToString());
                return;
            }

            // Sums the quantities already listed for the same barcode (column 5). It also refuses
            // the scan if any listed row for the same item has a different sendSpot (column 4).
            decimal sum = 0;
            foreach (ListViewItem itemData in this.lvShow.Items)
            {
                if (itemData.SubItems[5].Text== this.scannedSnInfo.barcode)
                {
                    sum =sum + Convert.ToDecimal(itemData.SubItems[2].Text);
                }
                if (itemData.SubItems[4].Text != this.scannedSnInfo.sendSpot&&itemData.SubItems[0].Text == this.selectedMaterial.materialCode)
                {
                    MessageBox.Show(this.hashText["message8"].ToString());
                    return;
                }
            }
            // Caps all rows for one barcode at its available amount. For example, amount 70 with
            // 50 already listed rejects 25, because 75 is greater than 70.
            if (Convert.ToDecimal(this.txtNowAmount.Text.Trim()) + sum
                > Convert.ToDecimal(this.scannedSnInfo.amount))
            {
                MessageBox.Show(this.hashText["message14"].ToString());
                return;
            }
            try
            {
                // Row columns are 0 item code, 1 location, 2 quantity, 3 row item, 4 sendSpot, 5
                // barcode and 6 nxOutCode. btnDelete_Click, lvShow_SelectedIndexChanged and the
                // checks above read these indexes.
                ListViewItem item = new ListViewItem(this.selectedMaterial.materialCode);
                item.SubItems.Add(this.scannedSnInfo.locCode);
                item.SubItems.Add(this.txtNowAmount.Text.Trim());
                item.SubItems.Add(this.selectedMaterial.rowItem);
                item.SubItems.Add(this.scannedSnInfo.sendSpot);
                item.SubItems.Add(this.scannedSnInfo.barcode);
                item.SubItems.Add(this.selectedMaterial.nxOutCode);
                this.lvShow.Items.Add(item);
                // Both the shown scanned total and selectedMaterial.outAmount grow by the added
                // quantity. The order-limit check above reads the shown total, and btnDelete_Click
                // reverses both.
                this.txtOutAmount.Text = (Convert.ToDecimal(this.txtOutAmount.Text.Trim())
                    + Convert.ToDecimal(this.txtNowAmount.Text.Trim())).ToString();
                this.selectedMaterial.outAmount += Convert.ToDecimal(this.txtNowAmount.Text.Trim());
                SFGSOConfirmModel cdto = new SFGSOConfirmModel();
                cdto.loginName = BraviLin.GlobalParams._loginName;
                cdto.factoryCode = BraviLin.GlobalParams._factoryCode;
                cdto.nxOutCode = this.selectedMaterial.nxOutCode;
                cdto.rowItem = this.selectedMaterial.rowItem;
                cdto.materialCode = this.selectedMaterial.materialCode;
                cdto.materialDesc = this.selectedMaterial.materialDesc;
                cdto.locCode = this.scannedSnInfo.locCode;
                cdto.barcode = this.scannedSnInfo.barcode;
                cdto.qty = this.txtNowAmount.Text.Trim();
                // Appended right after the lvShow row so both collections keep the same index.
                this.confirmData.Add(cdto);
                // With the barcode and location boxes emptied, the next add is refused until a new
                // lookup fills them again.
                this.txtBarcode.Text = "";
                this.txtLocationCode.Text = "";
                this.txtNowAmount.Text = "";
                this.txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                // Shows the full exception text rather than a localized message.
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion Code

        private void txtNowAmount_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Selects in the combo the materialList entry whose code and row item match the first
        /// selected row. This raises the combo's SelectedIndexChanged and refills the item fields.
        /// If several entries match, the last one is selected.
        /// </summary>
        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection coll = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices != null && this.lvShow.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < this.materialList.Count; i++)
                {
                    if (this.materialList[i].materialCode == this.lvShow.Items[coll[0]].SubItems[0].Text
                        && this.materialList[i].rowItem == this.lvShow.Items[coll[0]].SubItems[3].Text)
                    {
                        this.cbxMaterialCode.SelectedIndex = i;
                    }
                }
            }
        }

        private void txtDNNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblDNNo_ParentChanged(object sender, EventArgs e)
        {

        }

        


        #region Desiner
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer components container, and the base form
            // is always disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.txtOrderAmount = new System.Windows.Forms.TextBox();
            this.lblOrderAmount = new System.Windows.Forms.Label();
            this.txtOutAmount = new System.Windows.Forms.TextBox();
            this.lblOutAmount = new System.Windows.Forms.Label();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.txtRowItem = new System.Windows.Forms.TextBox();
            this.lblRowItem = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnQueryBarcode = new System.Windows.Forms.Button();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblNowAmount = new System.Windows.Forms.Label();
            this.txtLocationCode = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtNowAmount = new System.Windows.Forms.TextBox();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.btnPost = new System.Windows.Forms.Button();
            this.btnBackScan = new System.Windows.Forms.Button();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // cbxMaterialCode
            // 
            this.cbxMaterialCode.Location = new System.Drawing.Point(70, 28);
            this.cbxMaterialCode.Name = "cbxMaterialCode";
            this.cbxMaterialCode.Size = new System.Drawing.Size(165, 23);
            this.cbxMaterialCode.TabIndex = 531;
            this.cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cbxProductCode_SelectedIndexChanged);
            // 
            // txtDNNo
            // 
            this.txtDNNo.Location = new System.Drawing.Point(70, 3);
            this.txtDNNo.Name = "txtDNNo";
            this.txtDNNo.Size = new System.Drawing.Size(115, 23);
            this.txtDNNo.TabIndex = 530;
            this.txtDNNo.TextChanged += new System.EventHandler(this.txtDNNo_TextChanged);
            this.txtDNNo.GotFocus += new System.EventHandler(this.txtDNNo_GotFocus);
            this.txtDNNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDNNo_KeyUp);
            // 
            // lblDNNo
            // 
            this.lblDNNo.Location = new System.Drawing.Point(5, 5);
            this.lblDNNo.Name = "lblDNNo";
            this.lblDNNo.Size = new System.Drawing.Size(65, 20);
            this.lblDNNo.Text = "单号";
            this.lblDNNo.ParentChanged += new System.EventHandler(this.lblDNNo_ParentChanged);
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(5, 30);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(65, 20);
            this.lblMaterialCode.Text = "物料编码";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalAmount.Location = new System.Drawing.Point(70, 78);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(50, 23);
            this.txtTotalAmount.TabIndex = 535;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Location = new System.Drawing.Point(5, 80);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(65, 20);
            this.lblTotalAmount.Text = "单据总数";
            // 
            // txtMaterialDesc
            // 
            this.txtMaterialDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialDesc.Location = new System.Drawing.Point(70, 53);
            this.txtMaterialDesc.Name = "txtMaterialDesc";
            this.txtMaterialDesc.ReadOnly = true;
            this.txtMaterialDesc.Size = new System.Drawing.Size(165, 23);
            this.txtMaterialDesc.TabIndex = 538;
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(5, 55);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(65, 20);
            this.lblMaterialDesc.Text = "物料描述";
            // 
            // txtOrderAmount
            // 
            this.txtOrderAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtOrderAmount.Location = new System.Drawing.Point(70, 103);
            this.txtOrderAmount.Name = "txtOrderAmount";
            this.txtOrderAmount.ReadOnly = true;
            this.txtOrderAmount.Size = new System.Drawing.Size(50, 23);
            this.txtOrderAmount.TabIndex = 544;
            // 
            // lblOrderAmount
            // 
            this.lblOrderAmount.Location = new System.Drawing.Point(5, 105);
            this.lblOrderAmount.Name = "lblOrderAmount";
            this.lblOrderAmount.Size = new System.Drawing.Size(65, 20);
            this.lblOrderAmount.Text = "物料总数";
            // 
            // txtOutAmount
            // 
            this.txtOutAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtOutAmount.Location = new System.Drawing.Point(185, 103);
            this.txtOutAmount.Name = "txtOutAmount";
            this.txtOutAmount.ReadOnly = true;
            this.txtOutAmount.Size = new System.Drawing.Size(50, 23);
            this.txtOutAmount.TabIndex = 547;
            // 
            // lblOutAmount
            // 
            this.lblOutAmount.Location = new System.Drawing.Point(120, 105);
            this.lblOutAmount.Name = "lblOutAmount";
            this.lblOutAmount.Size = new System.Drawing.Size(65, 20);
            this.lblOutAmount.Text = "已扫";
            // 
            // btnDetail
            // 
            this.btnDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDetail.Location = new System.Drawing.Point(192, 240);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(43, 23);
            this.btnDetail.TabIndex = 558;
            this.btnDetail.Text = "明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(192, 211);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(43, 23);
            this.btnConfirm.TabIndex = 556;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtRowItem
            // 
            this.txtRowItem.BackColor = System.Drawing.SystemColors.Info;
            this.txtRowItem.Location = new System.Drawing.Point(185, 78);
            this.txtRowItem.Name = "txtRowItem";
            this.txtRowItem.ReadOnly = true;
            this.txtRowItem.Size = new System.Drawing.Size(50, 23);
            this.txtRowItem.TabIndex = 567;
            // 
            // lblRowItem
            // 
            this.lblRowItem.Location = new System.Drawing.Point(120, 80);
            this.lblRowItem.Name = "lblRowItem";
            this.lblRowItem.Size = new System.Drawing.Size(65, 20);
            this.lblRowItem.Text = "行项目";
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(192, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(43, 23);
            this.btnQuery.TabIndex = 576;
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnQueryBarcode
            // 
            this.btnQueryBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryBarcode.Location = new System.Drawing.Point(192, 128);
            this.btnQueryBarcode.Name = "btnQueryBarcode";
            this.btnQueryBarcode.Size = new System.Drawing.Size(43, 23);
            this.btnQueryBarcode.TabIndex = 648;
            this.btnQueryBarcode.Text = "查询";
            this.btnQueryBarcode.Click += new System.EventHandler(this.btnQueryBarcode_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(70, 128);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(115, 23);
            this.txtBarcode.TabIndex = 647;
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(5, 130);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(65, 20);
            this.lblBarcode.Text = "Barcode";
            // 
            // lblNowAmount
            // 
            this.lblNowAmount.Location = new System.Drawing.Point(95, 155);
            this.lblNowAmount.Name = "lblNowAmount";
            this.lblNowAmount.Size = new System.Drawing.Size(40, 20);
            this.lblNowAmount.Text = "Now";
            // 
            // txtLocationCode
            // 
            this.txtLocationCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtLocationCode.Location = new System.Drawing.Point(45, 153);
            this.txtLocationCode.Name = "txtLocationCode";
            this.txtLocationCode.ReadOnly = true;
            this.txtLocationCode.Size = new System.Drawing.Size(50, 23);
            this.txtLocationCode.TabIndex = 646;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(192, 182);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(43, 23);
            this.btnDelete.TabIndex = 645;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(192, 153);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 644;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtNowAmount
            // 
            this.txtNowAmount.Location = new System.Drawing.Point(135, 153);
            this.txtNowAmount.Name = "txtNowAmount";
            this.txtNowAmount.Size = new System.Drawing.Size(50, 23);
            this.txtNowAmount.TabIndex = 643;
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(5, 155);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(40, 20);
            this.lblLocationCode.Text = "Loc";
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
            this.lvShow.Columns.Add(this.columnHeader6);
            this.lvShow.Columns.Add(this.columnHeader7);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(5, 182);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(180, 85);
            this.lvShow.TabIndex = 642;
            this.lvShow.View = System.Windows.Forms.View.Details;
            this.lvShow.SelectedIndexChanged += new System.EventHandler(this.lvShow_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料编码";
            this.columnHeader1.Width = 120;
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
            this.columnHeader4.Text = "行项目";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "条码";
            this.columnHeader6.Width = 200;
            // 
            // btnPost
            // 
            this.btnPost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnPost.Location = new System.Drawing.Point(192, 269);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(43, 23);
            this.btnPost.TabIndex = 652;
            this.btnPost.Text = "过账";
            // 
            // btnBackScan
            // 
            this.btnBackScan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBackScan.Location = new System.Drawing.Point(5, 269);
            this.btnBackScan.Name = "btnBackScan";
            this.btnBackScan.Size = new System.Drawing.Size(43, 23);
            this.btnBackScan.Text = "退扫";
            this.btnBackScan.Click += new System.EventHandler(this.btnBackScan_Click);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "订单号";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "SAP库位";
            this.columnHeader5.Width = 80;
            // 
            // form_SFG_SO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.btnBackScan);
            this.Controls.Add(this.btnQueryBarcode);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.lblNowAmount);
            this.Controls.Add(this.txtLocationCode);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtNowAmount);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtRowItem);
            this.Controls.Add(this.lblRowItem);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.txtOutAmount);
            this.Controls.Add(this.lblOutAmount);
            this.Controls.Add(this.txtOrderAmount);
            this.Controls.Add(this.lblOrderAmount);
            this.Controls.Add(this.txtMaterialDesc);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.cbxMaterialCode);
            this.Controls.Add(this.txtDNNo);
            this.Controls.Add(this.lblDNNo);
            this.Controls.Add(this.lblMaterialCode);
            this.Name = "form_SFG_SO";
            this.Text = "半成品SO";
            this.Load += new System.EventHandler(this.form_SFG_SO_Load);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion Window Form Designer generated code
    }
}
