/*
 * Loads an order's material lines from a web service, lets the user scan barcodes to queue
 * quantities against one chosen line, and posts the queued rows in a single request.
 * QueryListByOrder fills odsProOrderOutList and the combo box in the same order. Choosing a combo
 * entry makes that record selectedOdsProOrderOut, shows its fields and empties the queue.
 * GetOdsRawStorageSn stores a barcode's available quantity in scannedSnInfo, which btnAdd_Click
 * checks and then discards. lvShow rows and selectedOdsProOrderOutList entries stay index-aligned,
 * and txtTotal tracks the line's actualQty plus the queued amounts; ConfirmMove posts only when
 * that total equals the line's qty, then clears and reloads the order.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using dravoTra;
using dravoTra.model;
using Newtonsoft.Json;


namespace dravoTra
{
    public class form_raw_scrap_russia : System.Windows.Forms.Form
    {
        private string language;
        /// <summary>
        /// Localized message texts for this form, looked up by keys such as "message1" for every
        /// MessageBox shown here.
        /// </summary>
        private Hashtable hashText;

        /// <summary>
        /// Records returned by the last order query, in the same order as the cbxMatCode items, so
        /// a combo index is also an index into this list.
        /// </summary>
        List<OdsProOrderOutModel> odsProOrderOutList = new List<OdsProOrderOutModel>();
        /// <summary>
        /// The order line the user is working on; its qty is the upper bound for txtTotal, and its
        /// productCode and originWl are sent with each barcode lookup.
        /// </summary>
        OdsProOrderOutModel selectedOdsProOrderOut = new OdsProOrderOutModel();

        /// <summary>
        /// Result of the last successful barcode lookup; reset to an empty model before each lookup
        /// and after each add, so an empty barcode means there is nothing valid to add.
        /// </summary>
        OdsRawStorageSnModel scannedSnInfo = new OdsRawStorageSnModel();

        /// <summary>
        /// Rows queued for submission, one per Add, at the same index as the matching lvShow row;
        /// btnDelete_Click depends on that alignment.
        /// </summary>
        List<OdsProOrderOutModel> selectedOdsProOrderOutList = new List<OdsProOrderOutModel>();

        /// <summary>
        /// Holds the request body of the most recent order query; ConfirmMove and
        /// GetOdsRawStorageSn use their own local str instead.
        /// </summary>
        public static string str;

        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cbxMatCode;
        private System.Windows.Forms.TextBox txtRequest;
        private System.Windows.Forms.Label lblRequest;
        private System.Windows.Forms.Label lblMatDesc;
        private System.Windows.Forms.Label lblMatCode;
        private System.Windows.Forms.TextBox txtMatDesc;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label lblOrderNo;

        private System.Windows.Forms.TextBox txtCostCenter;
        private System.Windows.Forms.Label lblCostCenter;
        private System.Windows.Forms.TextBox txtOriginWl;
        private System.Windows.Forms.Label lblOriginWl;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Button btnQueryBarcode;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtFileNo;
        private System.Windows.Forms.Label lblFileNo;
        private System.ComponentModel.IContainer components = null;

        public form_raw_scrap_russia()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        private void form_raw_scrap_russia_Load(object sender, System.EventArgs e)
        {
            // On Windows CE devices the controls are rescaled to the screen before anything else
            // is shown.
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize ad = new BraviLin.AutoSize();
                ad.AutoScaleControl(this);
            }

            language = languages.MultiLanguage.GetDefaultLanguage();
            // Must run before any MessageBox call, since every message text comes from hashText.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);

            // Starts from an empty state; the order number and file number boxes are not touched
            // by Clear.
            Clear();
            this.txtOrderNo.Focus();
            this.txtOrderNo.SelectAll();
        }

        private void txtOrderNo_GotFocus(object sender, System.EventArgs e)
        {
            this.txtOrderNo.SelectAll();
        }

        private void txtOrderNo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryListByOrder(true);
            }
        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            QueryListByOrder(true);
        }

        private void cbxMatCode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cbxMatCode.Text.Trim()))
            {
                // Valid because QueryListByOrder adds the combo items in the same order as
                // odsProOrderOutList.
                this.selectedOdsProOrderOut = odsProOrderOutList[this.cbxMatCode.SelectedIndex];
                // Rows built for another material line are dropped from the submit list and the
                // list view, and the total is reset from actualQty below.
                this.selectedOdsProOrderOutList.Clear();
                lvShow.Items.Clear();

                this.txtMatDesc.Text = this.selectedOdsProOrderOut.productDescZh;
                this.txtOriginWl.Text = this.selectedOdsProOrderOut.originWl;
                this.txtCostCenter.Text = this.selectedOdsProOrderOut.costCenter;
                this.txtRequest.Text = this.selectedOdsProOrderOut.qty.ToString();
                // The running total starts at the line's actualQty, not at zero. Example: qty 10
                // and actualQty 4 leave 6 that can still be added before Confirm is accepted.
                this.txtTotal.Text = this.selectedOdsProOrderOut.actualQty.ToString();
                this.txtAmount.Text = "0";
            }
        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtOrderNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }

            if (string.IsNullOrEmpty(this.cbxMatCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
                return;
            }

            // Confirm is accepted only when the total exactly matches the requested qty; with qty
            // 10, a total of 9 or 11 is rejected.
            if (Convert.ToDecimal(this.txtTotal.Text.Trim()) < 0 || Convert.ToDecimal(this.txtTotal.Text.Trim()) != this.selectedOdsProOrderOut.qty)
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }

            ConfirmMove();
        }

        private void btnReturn_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Resets the line fields, the queue and the list view together so they cannot disagree;
        /// txtOrderNo and txtFileNo keep their text, which lets a reload reuse the order number.
        /// </summary>
        private void Clear()
        {
            this.txtMatDesc.Text = "";
            this.txtOriginWl.Text = "";
            this.txtCostCenter.Text = "";
            this.txtRequest.Text = "";
            this.txtTotal.Text = "";
            this.txtBarcode.Text = "";
            this.txtAmount.Text = "";

            lvShow.Items.Clear();

            odsProOrderOutList.Clear();
            selectedOdsProOrderOut = new OdsProOrderOutModel();
            selectedOdsProOrderOutList.Clear();

            this.cbxMatCode.Items.Clear();
        }

        /// <summary>
        /// 根据领料单号查询领料单
        /// </summary>
        private void QueryListByOrder(bool type)
        {
            // The type flag only controls whether a failed or empty reply is reported; with false
            // the form stays cleared without a message.
            if (string.IsNullOrEmpty(this.txtOrderNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }

            try
            {
                Clear();

                this.odsProOrderOutList.Clear();

                string strURL = BraviLin.GlobalParams._Url + "fg/listByOrder" + BraviLin.GlobalParams._lang;
                var postJson = new BraviLin.PostJson();
                // The body is built by string concatenation and asks for the first page of 50
                // records for order type BF in the current factory.
                str = "{\"order3\":\"" + this.txtOrderNo.Text.Trim() + "\",\"orderType\":\"BF\",\"page\":1,\"rows\":50,\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\"}";

                string rsl = "";
                rsl = postJson.PostData(strURL, str);

                RawTransferQueryListDTO rsp = new RawTransferQueryListDTO();
                rsp = JsonConvert.DeserializeObject<RawTransferQueryListDTO>(rsl);
                // Success needs code "1" and at least one record; otherwise the combo stays empty
                // and nothing can be added or confirmed.
                if (rsp.code == "1" && rsp.data.records.Count > 0)
                {
                    this.odsProOrderOutList = rsp.data.records;

                    foreach (OdsProOrderOutModel model in rsp.data.records)
                    {
                        Property property = new Property();
                        property.Code = model.productDescZh;
                        property.Desc = model.productCode;
                        this.cbxMatCode.Items.Add(property);
                    }

                    // Setting the index raises cbxMatCode_SelectedIndexChanged, which fills the
                    // line fields for the first record.
                    this.cbxMatCode.SelectedIndex = 0;
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + rsp.msg + hashText["message6"].ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 确认提交
        /// </summary>
        private void ConfirmMove()
        {
            try
            {
                // Posts the whole queue as a JSON array of order-line models, one entry per queued
                // barcode row.
                string strURL = BraviLin.GlobalParams._Url + "fg/confirmMove/russia" + BraviLin.GlobalParams._lang;
                var postJson = new BraviLin.PostJson();

                // The file number is copied again at submit time, so text changed after rows were
                // added still applies to every row.
                foreach (OdsProOrderOutModel row in selectedOdsProOrderOutList)
                    row.fileNo = this.txtFileNo.Text.Trim();
                string str = JsonConvert.SerializeObject(selectedOdsProOrderOutList);

                string rsl = "";
                rsl = postJson.PostData(strURL, str);

                CommonDTO rsp = new CommonDTO();
                rsp = JsonConvert.DeserializeObject<CommonDTO>(rsl);
                if (rsp.code == "1")
                {
                    Clear();
                    this.txtOrderNo.Focus();
                    this.txtOrderNo.SelectAll();

                    // Reloads the same order, since Clear keeps txtOrderNo, so the refreshed
                    // actualQty is shown; false suppresses the not-found message.
                    QueryListByOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + rsp.msg);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetOdsRawStorageSn();
            }
        }

        private void btnQueryBarcode_Click(object sender, System.EventArgs e)
        {
            GetOdsRawStorageSn();
        }

        /// <summary>
        /// 根据条码查询条码信息
        /// </summary>
        private void GetOdsRawStorageSn()
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message12"].ToString());
                    return;
                }
                // Clearing the amount and scannedSnInfo first means a failed lookup leaves nothing
                // that btnAdd_Click would accept.
                this.txtAmount.Text = "";
                scannedSnInfo = new OdsRawStorageSnModel();

                string strURL = BraviLin.GlobalParams._Url + "bl/getOdsRawStorageSnNew" + BraviLin.GlobalParams._lang;
                var postJson = new BraviLin.PostJson();
                // The lookup is scoped to the selected line's productCode and its originWl as
                // locCode, so it needs a material line to be chosen first.
                string str = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\",\"barcode\":\"" + this.txtBarcode.Text.Trim() + "\",\"productCode\":\"" + this.selectedOdsProOrderOut.productCode + "\",\"locCode\":\"" + this.selectedOdsProOrderOut.originWl + "\"}";

                string rsl = "";
                rsl = postJson.PostData(strURL, str);

                OdsRawStorageSnDTO rsp = new OdsRawStorageSnDTO();
                rsp = JsonConvert.DeserializeObject<OdsRawStorageSnDTO>(rsl);
                if (rsp.code == "1")
                {
                    // Available quantity is qty minus cpRef4; for example, qty 100 and cpRef4 30
                    // give 70, shown as the default amount and kept in scannedSnInfo.amount for
                    // the limit check in btnAdd_Click.
                    this.txtAmount.Text = (Convert.ToDecimal(rsp.data.qty) - Convert.ToDecimal(rsp.data.cpRef4)).ToString();
                    scannedSnInfo = rsp.data;
                    scannedSnInfo.amount = (Convert.ToDecimal(rsp.data.qty) - Convert.ToDecimal(rsp.data.cpRef4)).ToString();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + rsp.msg);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }

            // Requires a successful barcode lookup since the last add, because
            // scannedSnInfo.barcode is set only on success.
            if (string.IsNullOrEmpty(scannedSnInfo.barcode))
            {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }

            if (string.IsNullOrEmpty(this.txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
                return;
            }

            if (!BraviLin.DataValidate.IsDecimalSign(this.txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());
                return;
            }

            // The queued total plus this amount may not exceed the line's qty; with qty 10 and a
            // total of 8, adding 3 is rejected.
            if (Convert.ToDecimal(this.txtTotal.Text.Trim()) + Convert.ToDecimal(this.txtAmount.Text.Trim()) > this.selectedOdsProOrderOut.qty)
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }

            decimal amount = new decimal(0);
            // Column 2 holds sendSpot and column 4 the barcode, as filled below; these indices
            // must follow the SubItems order in the try block.
            foreach (ListViewItem item in lvShow.Items)
            {
                // Every queued row must come from the same sendSpot as the new barcode, so one
                // submit never mixes them.
                if (item.SubItems[2].Text != this.scannedSnInfo.sendSpot)
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    return;
                }

                // Sums what is already queued from this same barcode so repeated adds cannot
                // exceed its available quantity.
                if (item.SubItems[4].Text == this.scannedSnInfo.barcode)
                {
                    amount += Convert.ToDecimal(item.SubItems[1].Text);
                }
            }

            // Example: available 70, 50 already queued from this barcode, and a new amount of 30
            // make 80, which is over 70 and rejected.
            if ((Convert.ToDecimal(this.txtAmount.Text.Trim()) + amount) > Convert.ToDecimal(this.scannedSnInfo.amount))
            {
                MessageBox.Show(hashText["message13"].ToString());
                return;
            }

            try
            {
                //显示
                ListViewItem myItem = new ListViewItem(this.selectedOdsProOrderOut.productCode);
                myItem.SubItems.Add(this.txtAmount.Text.Trim());
                myItem.SubItems.Add(this.scannedSnInfo.sendSpot);
                myItem.SubItems.Add(this.txtOrderNo.Text.Trim());
                myItem.SubItems.Add(this.scannedSnInfo.barcode);
                lvShow.Items.Add(myItem);

                //领料数量 = 领料数量 + 本次领料数量
                this.txtTotal.Text = (Convert.ToDecimal(this.txtTotal.Text.Trim()) + Convert.ToDecimal(this.txtAmount.Text.Trim())).ToString();

                OdsProOrderOutModel odsProOrderOutModel = new OdsProOrderOutModel();
                // The JSON round trip yields a new model instance, so the changes below do not
                // alter selectedOdsProOrderOut or earlier queued rows.
                var str = JsonConvert.SerializeObject(this.selectedOdsProOrderOut);
                odsProOrderOutModel = JsonConvert.DeserializeObject<OdsProOrderOutModel>(str);
                odsProOrderOutModel.barCode = this.scannedSnInfo.barcode;
                odsProOrderOutModel.@checked = false;
                odsProOrderOutModel.type = "1";
                odsProOrderOutModel.keepBy = BraviLin.GlobalParams._loginName;
                odsProOrderOutModel.orderType = "1";
                odsProOrderOutModel.fileNo = this.txtFileNo.Text.Trim();
                // Each queued row carries only this scan's amount as qty, not the line's requested
                // qty.
                odsProOrderOutModel.qty = Convert.ToDecimal(this.txtAmount.Text.Trim());
                selectedOdsProOrderOutList.Add(odsProOrderOutModel);

                this.txtBarcode.Text = "";
                this.txtAmount.Text = "";
                // Forces a fresh barcode lookup before the next add.
                scannedSnInfo = new OdsRawStorageSnModel();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Only the first selected row is removed, even when several are selected.
            System.Windows.Forms.ListView.SelectedIndexCollection selectedIndex = this.lvShow.SelectedIndices;
            if (lvShow.SelectedIndices == null || lvShow.SelectedIndices.Count <= 0)
            {
                MessageBox.Show(hashText["message7"].ToString());
                return;
            }

            try
            {
                // Subtracts the removed row's amount (column 1) from the total before the row is
                // gone.
                this.txtTotal.Text = (Convert.ToDecimal(this.txtTotal.Text.Trim()) - Convert.ToDecimal(lvShow.Items[selectedIndex[0]].SubItems[1].Text)).ToString();

                // Removes the queued entry at the same index as the list view row; this relies on
                // both having been added in the same order.
                selectedOdsProOrderOutList.Remove(this.selectedOdsProOrderOutList[selectedIndex[0]]);

                lvShow.Items.Remove(lvShow.Items[selectedIndex[0]]);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void btnDetail_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit Dispose call; the base form
            // then releases its own resources.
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
            this.btnQuery = new System.Windows.Forms.Button();
            this.cbxMatCode = new System.Windows.Forms.ComboBox();
            this.txtRequest = new System.Windows.Forms.TextBox();
            this.lblRequest = new System.Windows.Forms.Label();
            this.lblMatDesc = new System.Windows.Forms.Label();
            this.lblMatCode = new System.Windows.Forms.Label();
            this.txtMatDesc = new System.Windows.Forms.TextBox();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtCostCenter = new System.Windows.Forms.TextBox();
            this.lblCostCenter = new System.Windows.Forms.Label();
            this.txtOriginWl = new System.Windows.Forms.TextBox();
            this.lblOriginWl = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnQueryBarcode = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtFileNo = new System.Windows.Forms.TextBox();
            this.lblFileNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQuery.Location = new System.Drawing.Point(192, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(43, 23);
            this.btnQuery.TabIndex = 598;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cbxMatCode
            // 
            this.cbxMatCode.Location = new System.Drawing.Point(70, 33);
            this.cbxMatCode.Name = "cbxMatCode";
            this.cbxMatCode.Size = new System.Drawing.Size(165, 23);
            this.cbxMatCode.TabIndex = 597;
            this.cbxMatCode.SelectedIndexChanged += new System.EventHandler(this.cbxMatCode_SelectedIndexChanged);
            // 
            // txtRequest
            // 
            this.txtRequest.BackColor = System.Drawing.SystemColors.Info;
            this.txtRequest.Location = new System.Drawing.Point(70, 108);
            this.txtRequest.Name = "txtRequest";
            this.txtRequest.ReadOnly = true;
            this.txtRequest.Size = new System.Drawing.Size(50, 23);
            this.txtRequest.TabIndex = 595;
            // 
            // lblRequest
            // 
            this.lblRequest.Location = new System.Drawing.Point(5, 110);
            this.lblRequest.Name = "lblRequest";
            this.lblRequest.Size = new System.Drawing.Size(65, 20);
            this.lblRequest.Text = "request";
            // 
            // lblMatDesc
            // 
            this.lblMatDesc.Location = new System.Drawing.Point(5, 60);
            this.lblMatDesc.Name = "lblMatDesc";
            this.lblMatDesc.Size = new System.Drawing.Size(65, 20);
            this.lblMatDesc.Text = "物料描述";
            // 
            // lblMatCode
            // 
            this.lblMatCode.Location = new System.Drawing.Point(5, 35);
            this.lblMatCode.Name = "lblMatCode";
            this.lblMatCode.Size = new System.Drawing.Size(65, 20);
            this.lblMatCode.Text = "物料编码";
            // 
            // txtMatDesc
            // 
            this.txtMatDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMatDesc.Location = new System.Drawing.Point(70, 58);
            this.txtMatDesc.Name = "txtMatDesc";
            this.txtMatDesc.ReadOnly = true;
            this.txtMatDesc.Size = new System.Drawing.Size(165, 23);
            this.txtMatDesc.TabIndex = 593;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(70, 8);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(115, 23);
            this.txtOrderNo.TabIndex = 590;
            this.txtOrderNo.GotFocus += new System.EventHandler(this.txtOrderNo_GotFocus);
            this.txtOrderNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyUp);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(5, 10);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(65, 20);
            this.lblOrderNo.Text = "订单号";
            // 
            // txtCostCenter
            // 
            this.txtCostCenter.BackColor = System.Drawing.SystemColors.Info;
            this.txtCostCenter.Location = new System.Drawing.Point(185, 83);
            this.txtCostCenter.Name = "txtCostCenter";
            this.txtCostCenter.ReadOnly = true;
            this.txtCostCenter.Size = new System.Drawing.Size(50, 23);
            this.txtCostCenter.TabIndex = 610;
            // 
            // lblCostCenter
            // 
            this.lblCostCenter.Location = new System.Drawing.Point(120, 85);
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.Size = new System.Drawing.Size(65, 20);
            this.lblCostCenter.Text = "Cost Center";
            // 
            // txtOriginWl
            // 
            this.txtOriginWl.BackColor = System.Drawing.SystemColors.Info;
            this.txtOriginWl.Location = new System.Drawing.Point(70, 83);
            this.txtOriginWl.Name = "txtOriginWl";
            this.txtOriginWl.ReadOnly = true;
            this.txtOriginWl.Size = new System.Drawing.Size(50, 23);
            this.txtOriginWl.TabIndex = 609;
            // 
            // lblOriginWl
            // 
            this.lblOriginWl.Location = new System.Drawing.Point(5, 85);
            this.lblOriginWl.Name = "lblOriginWl";
            this.lblOriginWl.Size = new System.Drawing.Size(65, 20);
            this.lblOriginWl.Text = "Origin";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(70, 158);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(115, 23);
            this.txtAmount.TabIndex = 614;
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(5, 160);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(35, 20);
            this.lblAmount.Text = "now";
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(191, 271);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(43, 23);
            this.btnReturn.TabIndex = 619;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(191, 242);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(43, 23);
            this.btnConfirm.TabIndex = 618;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(70, 133);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(115, 23);
            this.txtBarcode.TabIndex = 629;
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(5, 135);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(65, 20);
            this.lblBarcode.Text = "Barcode";
            // 
            // btnQueryBarcode
            // 
            this.btnQueryBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnQueryBarcode.Location = new System.Drawing.Point(192, 133);
            this.btnQueryBarcode.Name = "btnQueryBarcode";
            this.btnQueryBarcode.Size = new System.Drawing.Size(43, 23);
            this.btnQueryBarcode.TabIndex = 628;
            this.btnQueryBarcode.Text = "查询";
            this.btnQueryBarcode.Click += new System.EventHandler(this.btnQueryBarcode_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(191, 187);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(43, 23);
            this.btnDelete.TabIndex = 632;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(191, 158);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.TabIndex = 631;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
            this.lvShow.Location = new System.Drawing.Point(5, 183);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(180, 86);
            this.lvShow.TabIndex = 633;
            this.lvShow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料编码";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "本次数量";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "SAP库位";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "订单号";
            this.columnHeader4.Width = 110;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "容器编码";
            this.columnHeader5.Width = 200;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.Location = new System.Drawing.Point(184, 108);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(50, 23);
            this.txtTotal.TabIndex = 643;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(120, 110);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(65, 20);
            this.lblTotal.Text = "total";
            // 
            // txtFileNo
            // 
            this.txtFileNo.Location = new System.Drawing.Point(70, 271);
            this.txtFileNo.Name = "txtFileNo";
            this.txtFileNo.Size = new System.Drawing.Size(115, 23);
            this.txtFileNo.TabIndex = 654;
            // 
            // lblFileNo
            // 
            this.lblFileNo.Location = new System.Drawing.Point(5, 273);
            this.lblFileNo.Name = "lblFileNo";
            this.lblFileNo.Size = new System.Drawing.Size(65, 20);
            this.lblFileNo.Text = "文件号";
            // 
            // form_raw_scrap_russia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtFileNo);
            this.Controls.Add(this.lblFileNo);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.btnQueryBarcode);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtCostCenter);
            this.Controls.Add(this.lblCostCenter);
            this.Controls.Add(this.txtOriginWl);
            this.Controls.Add(this.lblOriginWl);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.cbxMatCode);
            this.Controls.Add(this.lblRequest);
            this.Controls.Add(this.lblMatDesc);
            this.Controls.Add(this.lblMatCode);
            this.Controls.Add(this.txtMatDesc);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.txtRequest);
            this.Name = "form_raw_scrap_russia";
            this.Text = "原材料报废";
            this.Load += new System.EventHandler(this.form_raw_scrap_russia_Load);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
