/*
 * Moves finished-goods units, one barcode at a time, from their current location to a chosen
 * target location under one move code. On load it localizes the form and fills the target-location
 * list. The user then generates or types a move code, and Enter in that box loads the code's
 * product groups into the product combo and sums their quantities. Enter in the barcode box looks
 * the unit up and keeps the returned record in odsProStorageRecordsSn, which CheckData validates
 * and ConfirmMove completes and posts. After a successful move or a return through BackScan, the
 * group list is reloaded, and its Clear step empties the barcode so the next unit must be looked
 * up again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using dravoTra.model;
using BraviLin;
using Newtonsoft.Json;

namespace dravoTra
{
    /// <summary>
    /// 成品移库
    /// </summary>
    public partial class form_FG_Transfer : Form
    {
        /// <summary>
        /// Record from the last successful barcode lookup, and the one ConfirmMove posts. It is
        /// replaced by an empty model whenever the barcode text changes or a new lookup starts, so
        /// an empty productCode means no valid lookup is pending.
        /// </summary>
        private OdsProStorageRecordsSnModel odsProStorageRecordsSn = new OdsProStorageRecordsSnModel();
        /// <summary>
        /// Groups for the current move code, kept in the same order as cmbProductCode's items so
        /// that a combo index picks the matching entry here.
        /// </summary>
        private List<FGScrapDetailModel> transferDetailList = new List<FGScrapDetailModel>();
        /// <summary>
        /// Group picked in the product combo; it is only used to fill the description and quantity
        /// boxes.
        /// </summary>
        private FGScrapDetailModel selectedTransferDetail = new FGScrapDetailModel();

        public form_FG_Transfer()
        {
            InitializeComponent();
        }

        private void form_FG_Transfer_Load(object sender, EventArgs e)
        {
            // Controls are rescaled to the screen only when running on Windows CE.
            if (CommonFun.isWinCE())
             {
                AutoSize au = new AutoSize();
                au.AutoScaleControl(this);
                
             }
            //获取当前语言
            language = languages.MultiLanguage.GetDefaultLanguage();
            // Every dialog on this form takes its text from hashText by key, so it must be loaded
            // before Clear and GetMdLocation run, since GetMdLocation's error paths read it.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);

            Clear();
            GetMdLocation();
        }

        //输入移库号监听
        private void txtCpMoveBatchNo_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter starts the query; other keys just edit the move code.
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryGroupListByMoveCode(true);
            }
        }

        //成品编码变化监听
        private void cmbProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after Clear empties the
            // items, and then there is no entry to read.
            if (cmbProductCode.SelectedIndex < 0)
            {
                return;
            }
            // Relies on cmbProductCode and transferDetailList being filled together, in the same
            // order.
            selectedTransferDetail = transferDetailList[cmbProductCode.SelectedIndex];

            txtProductDescZh.Text = selectedTransferDetail.materialDesc;
            txtQty.Text = selectedTransferDetail.proNum;
            // Selecting and focusing the barcode box lets the next entry overwrite the old
            // barcode.
            txtBarcode.SelectAll();
            txtBarcode.Focus();
        }

        //明细
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Without a move code there is nothing to show; message5 is the same prompt that
            // CheckData and the group query use.
            if (string.IsNullOrEmpty(txtCpMoveBatchNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }

            // Opens the detail form modally for the trimmed move code, so this form waits until it
            // closes.
            form_SFG_outbound_Detail form = new form_SFG_outbound_Detail(txtCpMoveBatchNo.Text.Trim());
            form.ShowDialog();
        }

        //返回
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //确定
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // ConfirmMove runs only when every check passes. Either way the barcode text is then
            // selected, so the next entry replaces it.
            if (CheckData())
            {
                ConfirmMove();
            }
            txtBarcode.SelectAll();
        }

        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            txtBarcode.SelectAll();
        }

        //输入条码
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetMaterialByCode();
            }
        }

        /// <summary>
        /// Because of this reset, CheckData rejects a confirm with message2 until Enter is pressed
        /// again on the edited barcode.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the barcode drops the record looked up for the previous text.
            odsProStorageRecordsSn = new OdsProStorageRecordsSnModel();
        }

        //页面初始化
        private void Clear()
        {
            // The list and the combo items are cleared together to keep their indexes aligned; the
            // total box and the move code box are not touched.
            transferDetailList.Clear();
            cmbProductCode.Items.Clear();

            txtProductDescZh.Text = "";
            txtQty.Text = "";
            txtLocCode.Text = "";
            txtBarcode.Text = "";
        }

        //根据移库号查询
        private void QueryGroupListByMoveCode(bool type)
        {
            try
            {
                // Clearing first means a failed or empty response leaves no stale groups. Emptying
                // the barcode also fires txtBarcode_TextChanged, which drops any pending record.
                Clear();
                if (string.IsNullOrEmpty(txtCpMoveBatchNo.Text.Trim()))
                {
                    MessageBox.Show(hashText["message5"].ToString());
                    return;
                }
                String url = GlobalParams._Url + "fg/queryGroupListByMoveCode" + GlobalParams._lang;
                PostJson postData = new PostJson();
                // The JSON body is built by hand from the trimmed move code and the global factory
                // code and login name.
                String param = "{\"proMoveCode\":\"" + txtCpMoveBatchNo.Text.Trim() + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                String Msg = "";
                Msg = postData.PostData(url, param);
                FGScrapDetailDTO modelCommon = new FGScrapDetailDTO();
                modelCommon = JsonConvert.DeserializeObject<FGScrapDetailDTO>(Msg);
                if (modelCommon.code == "1")
                {
                    // With an empty data list nothing is added or selected, so no group details
                    // are shown.
                    if (modelCommon.data.Count > 0)
                    {
                        transferDetailList = modelCommon.data;
                        //遍历总数
                        int totalQty=0;
                        foreach (var item in transferDetailList)
                        {
                            // proNum arrives as text; for example, groups with "12" and "8" give a
                            // total of 20. A value that is not an integer throws and lands in the
                            // catch, which clears the form.
                            totalQty = totalQty + Convert.ToInt32(item.proNum);

                            // Each combo item shows the material code as both its code and its
                            // description.
                            Property gsProperty = new Property();
                            gsProperty.Code = item.materialCode;
                            gsProperty.Desc = item.materialCode;
                            cmbProductCode.Items.Add(gsProperty);
                        }
                        txtTotalQty.Text = totalQty + "";
                        // Selecting the first group fires cmbProductCode_SelectedIndexChanged,
                        // which shows that group's description and quantity and moves focus to the
                        // barcode box.
                        cmbProductCode.SelectedIndex = 0;
                      
                    }
                }
                else
                {
                    // Any code other than "1" counts as a failure, and the server's msg is
                    // appended to the localized error.
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + modelCommon.msg);
                    Clear();
                    txtBarcode.SelectAll();
                }
            }
            catch (System.Exception)
            {
                // Any exception, whether from the request, the JSON parse or a bad quantity, ends
                // here with a generic error.
                MessageBox.Show(hashText["messageerror1"].ToString());
                Clear();
                txtBarcode.SelectAll();
            }
        }

        //获取目标库位
        private void GetMdLocation()
        {
            // This endpoint is read with a GET, so factory code and login name are sent in the URL
            // rather than in a body.
            string url = GlobalParams._Url + "fg/getMdLocationFgAll" + GlobalParams._lang + "&factoryCode=" + GlobalParams._factoryCode + "&loginName=" + GlobalParams._loginName;
            try
            {
                PostJson postData = new PostJson();
                string Msg = "";
                Msg = postData.httpGet(url);
                MdLocationDTO locationRquest = new MdLocationDTO();
                locationRquest = JsonConvert.DeserializeObject<MdLocationDTO>(Msg);
                if (locationRquest.code == "1")
                {
                    // If the server returns no locations, the previous list is kept.
                    if (locationRquest.data.Count > 0)
                    {
                        cmbAimLocCode.Items.Clear();
                        // The blank first entry is selected below, so the target starts empty and
                        // CheckData makes the user pick one.
                        cmbAimLocCode.Items.Add("");
                        foreach (var item in locationRquest.data)
                        {
                            Property gsProperty = new Property();
                            gsProperty.Code = item.locationCode;
                            gsProperty.Desc = item.locationCode;
                            cmbAimLocCode.Items.Add(gsProperty);
                        }
                        cmbAimLocCode.SelectedIndex = 0;
                    }

                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString());
                    // On a failure code the list is emptied, leaving no target to pick.
                    cmbAimLocCode.Items.Clear();
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        //根据条码查询
        private void GetMaterialByCode()
        {
            // Resetting up front means any early return, failed lookup or exception leaves no
            // record, and CheckData will then refuse to confirm.
            odsProStorageRecordsSn = new OdsProStorageRecordsSnModel();
            try
            {
                // CheckBarcode decides whether the text is acceptable. If it is rejected, the text
                // is selected for re-entry and no request is sent.
                if (!CommonFun.CheckBarcode(txtBarcode.Text.Trim(), null))
                {
                    txtBarcode.SelectAll();
                    txtBarcode.Focus();
                    return;
                }
                String url = GlobalParams._Url + "fg/getMaterialByCode" + GlobalParams._lang;
                PostJson postData = new PostJson();
                // order1 carries the current move code, so the lookup is made against that move.
                String param = "{\"barcode\":\"" + txtBarcode.Text.Trim() + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"order1\":\"" + txtCpMoveBatchNo.Text.Trim() + "\"}";
                string Msg = "";
                Msg = postData.PostData(url, param);
                FGTransferQueryListDTO modelCommon = new FGTransferQueryListDTO();
                modelCommon = JsonConvert.DeserializeObject<FGTransferQueryListDTO>(Msg);
                if (modelCommon.code == "1")
                {
                    //返回的总记录数不为0
                    if (modelCommon.data.records.Count > 0)
                    {
                        // Only the first record is used. custCode values 0, 1, 2 and 4 get a
                        // localized name from hashText; any other value keeps the custCodeName the
                        // server sent.
                        if (modelCommon.data.records[0].custCode == "0")
                        {
                            modelCommon.data.records[0].custCodeName = hashText["custcodename0"].ToString();
                        }
                        if (modelCommon.data.records[0].custCode == "1")
                        {
                            modelCommon.data.records[0].custCodeName = hashText["custcodename1"].ToString();
                        }
                        if (modelCommon.data.records[0].custCode == "2")
                        {
                            modelCommon.data.records[0].custCodeName = hashText["custcodename2"].ToString();
                        }
                        if (modelCommon.data.records[0].custCode == "4")
                        {
                            modelCommon.data.records[0].custCodeName = hashText["custcodename4"].ToString();
                        }
                        odsProStorageRecordsSn = modelCommon.data.records[0];
                        // The source location shown here is what CheckData compares with the
                        // target.
                        txtLocCode.Text = modelCommon.data.records[0].locCode.ToString();
                        txtBarcode.SelectAll();
                        txtBarcode.Focus();

                    }
                }
                else if (modelCommon.code == "2")
                {
                    //增加提示
                    if (MessageBox.Show(modelCommon.msg + "," + hashText["message8"].ToString(), hashText["message6"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        // Code "2" shows the server's msg in a confirmation dialog. Only OK sends
                        // this barcode to BackScan; Cancel leaves the form as it is.
                        BackScan();
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + modelCommon.msg);
                    txtBarcode.SelectAll();
                    txtBarcode.Focus();
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                txtBarcode.SelectAll();
                txtBarcode.Focus();
            }
        }

        //检查数据
        private bool CheckData()
        {
            // Checks run in order and stop at the first failure, each with its own message. flag
            // is never changed, so passing all five checks returns true.
            bool flag = true;
            if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return false;
            }
            //物料码判空
            if (string.IsNullOrEmpty(odsProStorageRecordsSn.productCode))
            {
                // An empty productCode means there has been no successful lookup since the barcode
                // last changed.
                MessageBox.Show(hashText["message2"].ToString());
                txtBarcode.SelectAll();
                return false;
            }

            //目标库位不能为空
            if (string.IsNullOrEmpty(cmbAimLocCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
                return false;
            }

            //目标库位不能和原库位相同
            if (txtLocCode.Text == cmbAimLocCode.Text.Trim())
            {
                // Compares the shown source location with the trimmed target; equal values would
                // move the unit to the place it already is.
                MessageBox.Show(hashText["message4"].ToString());
                return false;
            }

            //移库码判空
            if (string.IsNullOrEmpty(txtCpMoveBatchNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString());
                return false;
            }
            return flag;
        }

        //出库移库确认接口
        private void ConfirmMove()
        {
            try
            {
                String url = GlobalParams._Url + "fg/confirmMove" + GlobalParams._lang;
                PostJson postData = new PostJson();
                // The looked-up record is completed in place before sending. The source comes from
                // its own locCode and the target from the combo, the move code goes in
                // userDefined4, and type and order type are fixed at "0".
                odsProStorageRecordsSn.originWl = odsProStorageRecordsSn.locCode;
                odsProStorageRecordsSn.aimWl = cmbAimLocCode.Text.Trim();
                odsProStorageRecordsSn.type = "0";
                odsProStorageRecordsSn.orderType = "0";
                odsProStorageRecordsSn.keepBy = GlobalParams._loginName;
                odsProStorageRecordsSn.factoryCode = GlobalParams._factoryCode;
                odsProStorageRecordsSn.userDefined4 = txtCpMoveBatchNo.Text.Trim();
                //上传
                List<OdsProStorageRecordsSnModel> list = new List<OdsProStorageRecordsSnModel>();
                // The endpoint receives a JSON array, here with exactly one record.
                list.Add(odsProStorageRecordsSn);
                string param = JsonConvert.SerializeObject(list);
                String Msg = "";
                Msg = postData.PostData(url, param);
                CommonDTO modelCommon = new CommonDTO();
                modelCommon = JsonConvert.DeserializeObject<CommonDTO>(Msg);
                if (modelCommon.code == "1")
                {
                    // Success reloads the groups and the total. The Clear inside also empties the
                    // barcode, which resets the record, so the same unit cannot be confirmed twice
                    // without a new lookup.
                    QueryGroupListByMoveCode(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + modelCommon.msg);
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
        }


        //生成
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Generating only fills the move code box; groups are loaded later, when Enter is
            // pressed there.
            GetCpMoveBatchNo();
        }
        //获取成品移库号
        private void GetCpMoveBatchNo()
        {
            try
            {
                String url = GlobalParams._Url + "fg/getCpMoveBatchNo" + GlobalParams._lang;
                PostJson postData = new PostJson();
                String param = "{\"loginName\":\"" + GlobalParams._loginName + "\"}";
                String Msg = "";
                Msg = postData.PostData(url, param);
                CommonDTO modelCommon = new CommonDTO();
                modelCommon = JsonConvert.DeserializeObject<CommonDTO>(Msg);
                if (modelCommon.code == "1")
                {
                    txtCpMoveBatchNo.Text = modelCommon.data;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + modelCommon.msg);
                    // On failure the product and barcode fields are cleared, but the move code box
                    // keeps its text.
                    Clear();
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                Clear();
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
        }



        //根据条码退回
        private void BackScan()
        {
            try
            {
                String url = GlobalParams._Url + "fg/scanBarcodeStock/del" + GlobalParams._lang;
                PostJson postData = new PostJson();
                // The return request sends the move code as order3 and the trimmed barcode as
                // barCode, with order type "0".
                String param = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"orderType\":\"0\",\"order3\":\"" + txtCpMoveBatchNo.Text.Trim() + "\"" +
                                    ",\"barCode\":\"" + txtBarcode.Text.Trim() + "\"}";
                String Msg = "";
                Msg = postData.PostData(url, param);
                CommonNoDataDTO modelCommon = new CommonNoDataDTO();
                modelCommon = JsonConvert.DeserializeObject<CommonNoDataDTO>(Msg);
                if (modelCommon.code == "1")
                {
                    // The reload that follows clears the barcode and the pending record, so the
                    // returned unit has to be looked up again before any further confirm.
                    MessageBox.Show(hashText["message9"].ToString());
                    //退回成功则更新列表数据
                    QueryGroupListByMoveCode(false);

                }
                else
                {
                    // A failure only shows the message; the barcode and the rest of the form stay
                    // as they were, ready for another try.
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + modelCommon.msg);
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

    }
}
