/*
 * Runs a scan-and-confirm workflow for one order against a remote service. Entering an order posts
 * to fg/listByOrder and fills the product combo with one entry per returned record. Choosing an
 * entry copies that record into the detail boxes and moves focus to the barcode box. A barcode
 * scan is checked locally, looked up through fg/getMaterialByCode and, on success, posted at once
 * by ConfirmMove; a code "2" reply offers to undo the scan through BackScan. Each successful
 * server action reloads the order with GetlistByOrder(false), which first calls Clear, so
 * orderList, selectedOrder and the text boxes are rebuilt after every action.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Newtonsoft.Json;
using dravoTra.model;

namespace dravoTra
{
    public partial class form_FG_Scrap : Form
    {
        private String language;
        /// <summary>
        /// Holds every message shown by this form, keyed by names such as "message1"; it stays null
        /// until the Load handler runs, and a key missing from the table yields null, so its
        /// ToString call would throw.
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// Records from the latest listByOrder reply; combo item i is built from record i in the
        /// same order, and cmbProductCode_SelectedIndexChanged relies on that index match.
        /// </summary>
        List<dravoTra.model.OdsProStorageRecordsSnModel> orderList = new List<dravoTra.model.OdsProStorageRecordsSnModel>();
        /// <summary>
        /// Record for the current combo selection; it supplies productCode and originWl to the
        /// barcode lookup and originWl, aimWl and order3 to ConfirmMove, and Clear resets it to an
        /// empty model.
        /// </summary>
        dravoTra.model.OdsProStorageRecordsSnModel selectedOrder = new dravoTra.model.OdsProStorageRecordsSnModel();
        /// <summary>
        /// Record returned by the barcode lookup, completed with form and login values and posted
        /// by ConfirmMove.
        /// </summary>
        dravoTra.model.OdsProStorageRecordsSnModel odsProStorageRecordsSn = new dravoTra.model.OdsProStorageRecordsSnModel();

        public form_FG_Scrap()
        {
            InitializeComponent();
        }

        #region 页面初始化
        /// <summary>
        /// The text table is loaded before Clear so that later handlers can look up their messages;
        /// scaling runs only when CommonFun.isWinCE returns true.
        /// </summary>
        private void form_FG_Transfer_1_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asize = new BraviLin.AutoSize();
                asize.AutoScaleControl(this); //先自动缩放控件
            }

            // 初始化多语言（包括多语言加载方式）
            language = languages.MultiLanguage.GetDefaultLanguage();
            this.hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            Clear();
        }
        #endregion

        
        /// <summary>
        /// Selecting all on focus lets the next typed or scanned value replace the old one.
        /// </summary>
        private void txtOrder_GotFocus(object sender, EventArgs e)
        {
            txtOrder.SelectAll();
        }

        /// <summary>
        /// Enter runs the same query as the query button, with failure dialogs enabled.
        /// </summary>
        private void txtOrder_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)//回车键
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
            // Covers -1, meaning no selection, and any index past the end of orderList, so
            // orderList is never indexed out of range.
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
            
            // Focus moves to the barcode box so the next scan lands there.
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }

        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            txtBarcode.SelectAll();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)//回车键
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
        /// Resets every input except txtOrder, including txtFileNo; orderList and the combo items
        /// are emptied together so their indexes stay aligned.
        /// </summary>
        private void Clear()
        {
            cmbProductCode.Text = "";
            txtProductDescZh.Text = "";
            txtQty.Text = "";
            txtActualQty.Text = "";
            txtOriginWl.Text = "";       
            txtCostCenter.Text = "";
            txtFileNo.Text = "";
            txtBarcode.Text = "";
            cmbProductCode.Items.Clear();
            orderList.Clear();
            selectedOrder = new dravoTra.model.OdsProStorageRecordsSnModel();
        }

        /// <summary>
        /// When type is false the failure dialog is skipped; the reloads after a successful action
        /// pass false, so an empty reply then shows no error.
        /// </summary>
        private void GetlistByOrder(bool type)
        {
            // Clearing first means even the empty-order branch leaves all fields blank.
            Clear();

            if (String.IsNullOrEmpty(txtOrder.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());               
            }
            else
            {
                try
                {
                    orderList.Clear();

                    String URL = BraviLin.GlobalParams._Url + "fg/listByOrder" + BraviLin.GlobalParams._lang;
                    BraviLin.PostJson httpjson = new BraviLin.PostJson();
                    // The body asks for page 1 with 50 rows and orderType BF for the trimmed order
                    // number.
                    String json = "{\"order3\":\"" + txtOrder.Text.Trim()
                        + "\",\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode
                        + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName
                        + "\",\"orderType\":\"BF\",\"page\":\"1\",\"rows\":\"50\"}";

                    String apiReturn = "";
                    apiReturn = httpjson.PostData(URL, json);
                    FGTransferQueryListDTO ret = new FGTransferQueryListDTO();
                    ret = JsonConvert.DeserializeObject<FGTransferQueryListDTO>(apiReturn);
                    // Success needs code "1" and at least one record; a null reply or null data
                    // throws here and is handled by the catch.
                    if (ret.code == "1" && ret.data.records.Count > 0)
                    {
                        orderList = ret.data.records;
                        foreach (OdsProStorageRecordsSnModel r in orderList)
                        {
                            Property prop = new Property();
                            prop.Code = r.productCode;
                            prop.Desc = r.productCode;
                            cmbProductCode.Items.Add(prop);
                        }
                        // Moving the index from -1 to 0 raises SelectedIndexChanged, which fills
                        // the detail boxes from the first record and focuses the barcode box.
                        cmbProductCode.SelectedIndex = 0;                      
                    }
                    else
                    {
                        if (type)
                        {
                            MessageBox.Show(hashText["messageerror2"].ToString() + "," + ret.msg);
                        }                       
                        Clear();
                        txtOrder.Focus();
                        txtOrder.SelectAll();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, such as a network error or an unparseable reply, ends here with
                    // the form cleared and focus on the order box.
                    MessageBox.Show(hashText["messageerror1"].ToString());                    
                    Clear();
                    txtOrder.Focus();
                    txtOrder.SelectAll();
                }
            }
        }

        /// <summary>
        /// Runs only the lookup itself; on success it hands the returned record straight to
        /// ConfirmMove, so one scan both looks up and posts.
        /// </summary>
        private void GetMaterialByCode()
        {
            if (String.IsNullOrEmpty(txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
            }
            else
            {
                // CommonFun.CheckBarcode receives the barcode and the combo text; when it returns
                // false no request is sent and the barcode box is reselected.
                if (!CommonFun.CheckBarcode(txtBarcode.Text.Trim(),cmbProductCode.Text.Trim()))
                {
                    txtBarcode.SelectAll();
                    txtBarcode.Focus();
                    return;
                }

                // Reset before each lookup so no record from an earlier scan carries into this
                // one.
                odsProStorageRecordsSn = new OdsProStorageRecordsSnModel();

                try
                {
                    String URL = BraviLin.GlobalParams._Url + "fg/getMaterialByCode" + BraviLin.GlobalParams._lang;
                    BraviLin.PostJson httpjson = new BraviLin.PostJson();
                    // productCode and locCode come from selectedOrder, so without a selection they
                    // carry whatever the empty model holds.
                    String json = "{\"barcode\":\"" + txtBarcode.Text.Trim()
                        + "\",\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode
                        + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName
                        + "\",\"productCode\":\"" + selectedOrder.productCode
                        + "\",\"locCode\":\"" + selectedOrder.originWl + "\""
                        + ",\"order1\":\"" + txtOrder.Text.Trim()
                        + "\"}";

                    String apiReturn = "";
                    apiReturn = httpjson.PostData(URL, json);
                    FGTransferQueryListDTO ret = new FGTransferQueryListDTO();
                    ret = JsonConvert.DeserializeObject<FGTransferQueryListDTO>(apiReturn);
                    if (ret.code == "1" && ret.data.records.Count > 0)
                    {
                        // Maps custCode "0", "1", "2" and "4" to localized names; for example
                        // custCode "2" gets the custcodename2 text, and any other code keeps
                        // custCodeName as returned.
                        if (ret.data.records[0].custCode == "0")
                        {
                            ret.data.records[0].custCodeName = hashText["custcodename0"].ToString();
                        }
                        if (ret.data.records[0].custCode == "1")
                        {
                            ret.data.records[0].custCodeName = hashText["custcodename1"].ToString();
                        }
                        if (ret.data.records[0].custCode == "2")
                        {
                            ret.data.records[0].custCodeName = hashText["custcodename2"].ToString();
                        }
                        if (ret.data.records[0].custCode == "4")
                        {
                            ret.data.records[0].custCodeName = hashText["custcodename4"].ToString();
                        }

                        odsProStorageRecordsSn = ret.data.records[0];

                        ConfirmMove();
                    }
                    else
                    {
                        // Code "2" asks a Yes/No question with No as the default button; Yes calls
                        // BackScan, which uses the barcode text still in the box.
                        if (ret.code == "2")
                        {
                            if (MessageBox.Show(ret.msg + "," + hashText["message8"].ToString(), hashText["message6"].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                BackScan();
                            }
                        }
                        else
                        {
                            MessageBox.Show(hashText["messageerror2"].ToString() + "," + ret.msg);
                            txtBarcode.Focus();
                            txtBarcode.SelectAll();

                        }

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(hashText["messageerror1"].ToString());
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
            }
        }

        /// <summary>
        /// Validates four inputs, completes the looked-up record and posts it; it is reached only
        /// after a successful barcode lookup.
        /// </summary>
        private void ConfirmMove()
        {
            try
            {
                if (String.IsNullOrEmpty(txtOrder.Text.Trim()))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    return;
                }

                if (String.IsNullOrEmpty(cmbProductCode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message3"].ToString());
                    return;
                }

                // An empty file number stops here after the lookup has already succeeded, so
                // nothing is posted for that scan.
                if (String.IsNullOrEmpty(txtFileNo.Text.Trim()))
                {
                    MessageBox.Show(hashText["message4"].ToString());
                    return;
                }

                if (String.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message2"].ToString());
                    return;
                }

                String URL = BraviLin.GlobalParams._Url + "fg/confirmMove" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson httpjson = new BraviLin.PostJson();
                // Location and order fields are overwritten from selectedOrder, identity fields
                // from the login globals, and costCenter and fileNo from the text boxes; type "0"
                // and orderType "1" are fixed.
                odsProStorageRecordsSn.originWl = selectedOrder.originWl;
                odsProStorageRecordsSn.aimWl = selectedOrder.aimWl;
                odsProStorageRecordsSn.type = "0";
                odsProStorageRecordsSn.orderType = "1";
                odsProStorageRecordsSn.keepBy = BraviLin.GlobalParams._loginName;
                odsProStorageRecordsSn.factoryCode = BraviLin.GlobalParams._factoryCode;
                odsProStorageRecordsSn.costCenter = txtCostCenter.Text.Trim();
                odsProStorageRecordsSn.fileNo = txtFileNo.Text.Trim();
                odsProStorageRecordsSn.order3 = selectedOrder.order3;

                // The record is sent as a JSON array holding one element.
                List<OdsProStorageRecordsSnModel> productSnList = new List<OdsProStorageRecordsSnModel>();
                productSnList.Add(odsProStorageRecordsSn);
                
                String json = JsonConvert.SerializeObject(productSnList);

                String apiReturn = "";
                apiReturn = httpjson.PostData(URL, json);
                CommonDTO ret = new CommonDTO();
                ret = JsonConvert.DeserializeObject<CommonDTO>(apiReturn);
                if (ret.code == "1")
                {
                    txtBarcode.Text ="";
                    // Because the reload starts with Clear, txtFileNo is emptied and the combo
                    // returns to index 0, so the file number must be entered again before the next
                    // scan.
                    GetlistByOrder(false);
                }
                else
                {
                    // On rejection the barcode stays in the box, selected for a rescan.
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + ret.msg);
                    txtBarcode.SelectAll();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                txtBarcode.SelectAll();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtOrder.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
            }
            else
            {
                // Opens the detail view modally for the trimmed order number; an empty order shows
                // message1 instead.
                form_FG_Scrap_Detail form_detail = new form_FG_Scrap_Detail(txtOrder.Text.Trim());
                form_detail.ShowDialog();
            }  
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            GetMaterialByCode();
        }

        /// <summary>
        /// Closes the order only when actual quantity equals planned quantity: for example qty 10
        /// and actual 8 shows message5 and stops, while 10 and 10 asks for confirmation with No as
        /// the default.
        /// </summary>
        private void CloseHandOrder()
        {
            try
            {
                // Convert.ToDecimal throws on empty or non-numeric text, for example before any
                // product is selected, and the catch then shows messageerror1.
                if (Convert.ToDecimal(txtActualQty.Text) != Convert.ToDecimal(txtQty.Text))
                {
                    MessageBox.Show(hashText["message5"].ToString());                    
                    return;
                }
                else if (Convert.ToDecimal(txtActualQty.Text) == Convert.ToDecimal(txtQty.Text))
                {
                    if (MessageBox.Show(hashText["message7"].ToString(), hashText["message6"].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                String URL = BraviLin.GlobalParams._Url + "fg/closeHandOrder" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson httpjson = new BraviLin.PostJson();
                // The order number is sent under the name proMoveCode.
                String json = "{\"proMoveCode\":\"" + txtOrder.Text.Trim()
                    + "\",\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode
                    + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName
                    + "\"}";

                String apiReturn = "";
                apiReturn = httpjson.PostData(URL, json);
                CommonNoDataDTO ret = new CommonNoDataDTO();
                ret = JsonConvert.DeserializeObject<CommonNoDataDTO>(apiReturn);
                if (ret.code == "1")
                {
                    txtBarcode.Text = "";
                    // Reloads silently, so the form shows the order's state after closing.
                    GetlistByOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + ret.msg);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Asks the service to delete the scan of the current barcode for this order, using
        /// orderType "1" as ConfirmMove does.
        /// </summary>
        private void BackScan()
        {
            try
            {
                String URL = BraviLin.GlobalParams._Url + "fg/scanBarcodeStock/del" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson httpjson = new BraviLin.PostJson();
                String json = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode
                    + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName
                    + "\",\"orderType\":\"1\",\"order3\":\"" + txtOrder.Text.Trim()
                    + "\",\"barCode\":\"" + txtBarcode.Text.Trim()
                    + "\"}";

                String apiReturn = "";
                apiReturn = httpjson.PostData(URL, json);
                CommonNoDataDTO ret = new CommonNoDataDTO();
                ret = JsonConvert.DeserializeObject<CommonNoDataDTO>(apiReturn);
                // Success shows message9 and reloads the order; failure shows messageerror3 with
                // the server text, and the form keeps its current values.
                if (ret.code == "1")
                {
                    MessageBox.Show(hashText["message9"].ToString());
                    GetlistByOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + ret.msg);
                }

            }
            catch (Exception ex)
            {
                // Any exception, including an unparseable reply, only shows messageerror1 and
                // changes no field.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
    }
}
