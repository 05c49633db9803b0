/*
 * Runs a scanning screen tied to one order number: it fetches the order's product lines from a web
 * service, lets the user pick a product, posts each scanned barcode, and finally closes the order.
 * Entering an order, by Enter or the query button, runs GetlistByOrder, which fills orderList and
 * the product combo in the same order, so a combo index picks the matching record into
 * selectedOrder. A barcode scan runs GetMaterialByCode; the record the server returns is stored in
 * odsProStorageRecordsSn, then completed and posted by ConfirmMove, while a reply code of "2"
 * offers BackScan instead. Each successful write reloads the list through GetlistByOrder(false),
 * and every message text comes from the hashText table loaded in the Load handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using dravoTra.model;
using Newtonsoft.Json;
using BraviLin;

namespace dravoTra
{
    public partial class form_FG_Cost_Center : Form
    {
        private String language;
        /// <summary>
        /// Localized message table keyed by names such as "message1" or "messageerror2"; handlers
        /// index it directly, so it must be loaded by the Load handler before any of them run.
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// Records of the current order, index-aligned with cmbProductCode.Items; it is replaced
        /// wholesale by each successful query and emptied by Clear.
        /// </summary>
        private List<OdsProStorageRecordsSnModel> orderList = new List<OdsProStorageRecordsSnModel>();
        /// <summary>
        /// Record for the current combo selection; it supplies the productCode, originWl, aimWl and
        /// order3 that the barcode lookup and ConfirmMove send.
        /// </summary>
        private OdsProStorageRecordsSnModel selectedOrder = new OdsProStorageRecordsSnModel();
        /// <summary>
        /// Record returned by the barcode lookup; GetMaterialByCode resets and fills it, and
        /// ConfirmMove adds order details and posts it.
        /// </summary>
        private OdsProStorageRecordsSnModel odsProStorageRecordsSn = new OdsProStorageRecordsSnModel();

        public form_FG_Cost_Center()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scales the controls when running on Windows CE, loads the language and this form's
        /// message table, then starts from an empty screen with focus on the order box.
        /// </summary>
        private void form_FG_Transfer_1_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize auto = new BraviLin.AutoSize();
                auto.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            Clear();
        }

        private void txtOrder_GotFocus(object sender, EventArgs e)
        {
            txtOrder.SelectAll();
        }

        /// <summary>
        /// Only Enter triggers the query, so typing or a scanner's keystrokes do nothing until the
        /// line ends.
        /// </summary>
        private void txtOrder_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetlistByOrder(true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetlistByOrder(true);
        }

        private void cmbProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against index -1 (no selection) and any index past orderList, such as while
            // the items and the list are being cleared.
            if (cmbProductCode.SelectedIndex < 0 || cmbProductCode.SelectedIndex >= orderList.Count)
            {
                return;
            }
            selectedOrder = orderList[cmbProductCode.SelectedIndex];
            txtProductDescZh.Text = selectedOrder.productDescZh;
            txtQty.Text = selectedOrder.qty.ToString();
            txtActualQty.Text = selectedOrder.actualQty.ToString();
            txtOriginWl.Text = selectedOrder.originWl;
            txtCostCenter.Text = selectedOrder.costCenter;
            // Moves focus to the barcode box so the next scan goes straight into it.
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }

        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            txtBarcode.SelectAll();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetMaterialByCode();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            CloseHandOrder();
        }


        /// <summary>
        /// Resets every field, the combo, orderList and selectedOrder, and returns focus to the
        /// order box; the order number itself is kept so it can be re-queried.
        /// </summary>
        private void Clear()
        {
            cmbProductCode.Text = "";
            txtProductDescZh.Text = "";
            txtQty.Text = "";
            txtActualQty.Text = "";
            txtOriginWl.Text = "";
            txtCostCenter.Text = "";
            txtBarcode.Text = "";
            cmbProductCode.Items.Clear();
            orderList.Clear();
            selectedOrder = new OdsProStorageRecordsSnModel();
            txtOrder.SelectAll();
            txtOrder.Focus();
        }

        /// <summary>
        /// The type flag only controls whether a failed or empty query shows an error dialog;
        /// refreshes after a successful write pass false so an order with no remaining records just
        /// clears silently.
        /// </summary>
        private void GetlistByOrder(bool type)
        {
            // Clearing first means a failed query never leaves an earlier order's data on screen.
            Clear();
            if (string.IsNullOrEmpty(txtOrder.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            try
            {
                orderList.Clear();
                string url = GlobalParams._Url + "fg/listByOrder" + GlobalParams._lang;
                PostJson http = new PostJson();
                // Requests the first page of at most 50 records for this order number, factory and
                // login.
                string postData = "{\"order3\":\"" + txtOrder.Text.Trim() + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"orderType\":\"LY\",\"page\":\"1\",\"rows\":\"50\"}";
                string msg = "";
                msg = http.PostData(url, postData);
                FGTransferQueryListDTO dt = new FGTransferQueryListDTO();
                dt = (FGTransferQueryListDTO)JsonConvert.DeserializeObject(msg, typeof(FGTransferQueryListDTO));
                // Success needs both code "1" and at least one record; anything else counts as a
                // failure.
                if (dt.code == "1" && dt.data.records.Count > 0)
                {
                    orderList = dt.data.records;
                    // Items are added in list order, which keeps combo index i pointing at
                    // orderList[i] for the selection handler.
                    foreach (OdsProStorageRecordsSnModel p in orderList)
                    {
                        Property property = new Property();
                        property.Code = p.productCode;
                        property.Desc = p.productCode;
                        cmbProductCode.Items.Add(property);
                    }
                    // Setting the index raises SelectedIndexChanged, which fills the detail boxes
                    // from the first record and focuses the barcode box; after a refresh the
                    // selection therefore always returns to the first product.
                    cmbProductCode.SelectedIndex = 0;
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + dt.msg);
                    }
                    Clear();
                    txtOrder.Focus();
                    txtOrder.SelectAll();
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                Clear();
                txtOrder.Focus();
                txtOrder.SelectAll();
            }
        }

        /// <summary>
        /// Validates the scanned barcode, looks it up on the server for the selected product and
        /// source location, and either confirms the move or, on reply code "2", offers to undo an
        /// earlier scan.
        /// </summary>
        private void GetMaterialByCode()
        {
            if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
            {

                MessageBox.Show(hashText["message2"].ToString());
                txtBarcode.SelectAll();
                txtBarcode.Focus();
                return;
            }
            // CommonFun.CheckBarcode must accept the barcode against the selected product code
            // before any server call is made.
            if (!CommonFun.CheckBarcode(txtBarcode.Text.Trim(), cmbProductCode.Text.Trim()))
            {
                txtBarcode.SelectAll();
                txtBarcode.Focus();
                return;
            }
            odsProStorageRecordsSn = new OdsProStorageRecordsSnModel();
            try
            {
                string url = GlobalParams._Url + "fg/getMaterialByCode" + GlobalParams._lang;
                PostJson http = new PostJson();
                string postData = "{\"barcode\":\"" + txtBarcode.Text.Trim() + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"productCode\":\"" + selectedOrder.productCode + "\",\"locCode\":\"" + selectedOrder.originWl + "\",\"order1\":\"" + txtOrder.Text.Trim() + "\"}";
                string msg = "";
                msg = http.PostData(url, postData);
                FGTransferQueryListDTO dt = new FGTransferQueryListDTO();
                dt = (FGTransferQueryListDTO)JsonConvert.DeserializeObject(msg, typeof(FGTransferQueryListDTO));
                if (dt.code == "1" && dt.data.records.Count > 0)
                {
                    // Replaces custCode values "0", "1", "2" and "4" with localized names; any
                    // other code keeps the name the server returned.
                    if (dt.data.records[0].custCode == "0")
                    {
                        dt.data.records[0].custCodeName = hashText["custcodename0"].ToString();
                    }
                    if (dt.data.records[0].custCode == "1")
                    {
                        dt.data.records[0].custCodeName = hashText["custcodename1"].ToString();
                    }
                    if (dt.data.records[0].custCode == "2")
                    {
                        dt.data.records[0].custCodeName = hashText["custcodename2"].ToString();
                    }
                    if (dt.data.records[0].custCode == "4")
                    {
                        dt.data.records[0].custCodeName = hashText["custcodename4"].ToString();
                    }
                    odsProStorageRecordsSn = dt.data.records[0];
                    ConfirmMove();
                }
                else
                {
                    // Code "2" gets an OK/Cancel prompt; only OK calls BackScan, and Cancel leaves
                    // the screen unchanged.
                    if (dt.code == "2")
                    {
                        if (MessageBox.Show(dt.msg + "," + hashText["message8"].ToString(), hashText["message6"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            BackScan();
                        }
                    }
                    else
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + dt.msg);
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }

        }

        /// <summary>
        /// Repeats the order, product and barcode checks so each return path shows its own message
        /// before anything is posted.
        /// </summary>
        private void ConfirmMove()
        {

            try
            {
                if (string.IsNullOrEmpty(txtOrder.Text.Trim()))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(cmbProductCode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message3"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message2"].ToString());
                    return;
                }
                string url = GlobalParams._Url + "fg/confirmMove" + GlobalParams._lang;
                PostJson http = new PostJson();
                // The source and target locations and order3 come from the selected order line,
                // not from the lookup result, and the cost center comes from its display box.
                odsProStorageRecordsSn.originWl = selectedOrder.originWl;
                odsProStorageRecordsSn.aimWl = selectedOrder.aimWl;
                odsProStorageRecordsSn.type = "0";
                odsProStorageRecordsSn.orderType = "2";
                odsProStorageRecordsSn.keepBy = GlobalParams._loginName;
                odsProStorageRecordsSn.factoryCode = GlobalParams._factoryCode;
                odsProStorageRecordsSn.costCenter = txtCostCenter.Text.Trim();
                odsProStorageRecordsSn.order3 = selectedOrder.order3;
                List<OdsProStorageRecordsSnModel> odsProStorageRecordsSnList = new List<OdsProStorageRecordsSnModel>();
                // The endpoint receives a JSON array, so the single record is wrapped in a
                // one-item list before serializing.
                odsProStorageRecordsSnList.Add(odsProStorageRecordsSn);
                string postData = Newtonsoft.Json.JsonConvert.SerializeObject(odsProStorageRecordsSnList);
                string msg = "";
                msg = http.PostData(url, postData);
                CommonDTO dt = new CommonDTO();
                dt = (CommonDTO)JsonConvert.DeserializeObject(msg, typeof(CommonDTO));
                if (dt.code == "1")
                {
                    txtBarcode.Text = "";
                    // The refresh clears all fields and re-reads the order, so the quantity boxes
                    // show the server's new counts.
                    GetlistByOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dt.msg);
                    txtBarcode.SelectAll();
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                txtBarcode.SelectAll();
            }
        }

        /// <summary>
        /// Needs an order number and opens the detail form modally for it; the scanning screen
        /// waits until that form is closed.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOrder.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            form_FG_Scrap_Detail form_FG_Cost_Center_Detail = new form_FG_Scrap_Detail(txtOrder.Text.Trim());
            form_FG_Cost_Center_Detail.ShowDialog();
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            GetMaterialByCode();
        }

        /// <summary>
        /// Closing is allowed only when the scanned count equals the required count: for example,
        /// quantity 10 with 8 scanned shows message5 and stops, while 10 and 10 asks for
        /// confirmation first.
        /// </summary>
        private void CloseHandOrder()
        {
            try
            {
                // Empty or non-numeric quantity text makes Convert.ToDecimal throw, which ends in
                // the generic messageerror1 dialog below.
                if (Convert.ToDecimal(txtActualQty.Text) != Convert.ToDecimal(txtQty.Text))
                {
                    MessageBox.Show(hashText["message5"].ToString());
                    return;
                }
                if (Convert.ToDecimal(txtActualQty.Text) == Convert.ToDecimal(txtQty.Text))
                {
                    if (MessageBox.Show(hashText["message7"].ToString(), hashText["message6"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                    {
                        return;
                    }
                }

                string url = GlobalParams._Url + "fg/closeHandOrder" + GlobalParams._lang;
                PostJson http = new PostJson();

                // The order number is sent as proMoveCode here, while the other calls send it as
                // order3 or order1.
                string postData = "{\"proMoveCode\":\"" + txtOrder.Text.Trim() + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                string msg = "";
                msg = http.PostData(url, postData);
                dravoTra.model.CommonNoDataDTO dt = new dravoTra.model.CommonNoDataDTO();
                dt = (dravoTra.model.CommonNoDataDTO)JsonConvert.DeserializeObject(msg, typeof(dravoTra.model.CommonNoDataDTO));
                if (dt.code == "1")
                {
                    txtBarcode.Text = "";
                    GetlistByOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dt.msg);
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// Asks the server to delete the scan of the current barcode for this order, then reloads
        /// the order so the counts reflect the removal.
        /// </summary>
        private void BackScan()
        {
            try
            {
                string url = GlobalParams._Url + "fg/scanBarcodeStock/del" + GlobalParams._lang;
                PostJson http = new PostJson();
                string postData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"orderType\":\"2\",\"order3\":\"" + txtOrder.Text.Trim() + "\",\"barCode\":\"" + txtBarcode.Text.Trim() + "\"}";
                string msg = "";
                msg = http.PostData(url, postData);
                CommonNoDataDTO dt = new CommonNoDataDTO();
                dt = (CommonNoDataDTO)JsonConvert.DeserializeObject(msg, typeof(CommonNoDataDTO));
                if (dt.code == "1")
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    // The silent refresh also clears the barcode box through Clear, so the next
                    // scan starts empty.
                    GetlistByOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + dt.msg);
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
    }
}
