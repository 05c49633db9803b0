/*
 * Drives a handheld screen that moves raw material for one order from an origin location to a
 * target location. The user loads an order's material lines from the server, picks one line, then
 * scans container barcodes and adds quantities to a pending list shown in lvShow. Each added row
 * is also kept as a copied order-line record in a parallel list, and that list is posted as one
 * JSON array when the move is confirmed. The list view, the pending list and the running total in
 * txtTotal must stay in step, so rows are only added and removed together.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BraviLin;
using System.Collections.Generic;
using Newtonsoft.Json;
using dravoTra.model;

namespace dravoTra
{
    public partial class form_raw_transfer_russia : System.Windows.Forms.Form
    {
        #region 共通变量
        /// <summary>
        /// Filled from the order query; its order matches the combo box items, so a combo index can
        /// be used directly as an index into this list.
        /// </summary>
        List<OdsProOrderOutModel> odsProOrderOutList = new List<OdsProOrderOutModel>();//订单下的所有物料
        OdsProOrderOutModel selectedOdsProOrderOut = new OdsProOrderOutModel();//选中的物料
        OdsRawStorageSnModel scannedSnInfo = new OdsRawStorageSnModel();//扫描的条码对应的容器
        /// <summary>
        /// Pending move records to post on confirm; entry i always belongs to row i of lvShow,
        /// which btnDelete relies on.
        /// </summary>
        List<OdsProOrderOutModel> selectedOdsProOrderOutList = new List<OdsProOrderOutModel>();//发货单列表
        /// <summary>
        /// Holds the JSON body of the most recent order query; public and static, so it is shared
        /// by every instance of this form.
        /// </summary>
        public static string str;
        #endregion

        #region 系统多语言变量
        private string language;
        /// <summary>
        /// Localized message texts keyed as "message1", "messageerror1" and so on; loaded in the
        /// Load handler and read by every validation message below.
        /// </summary>
        private Hashtable hashText;
        #endregion

        public form_raw_transfer_russia()
        {
            InitializeComponent();
        }

        private void form_raw_transfer_russia_Load(object sender, EventArgs e)
        {
            // Scaling is applied only on Windows CE devices, before the language texts are loaded.
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize auto = new BraviLin.AutoSize();
                auto.AutoScaleControl(this);
            }
            //设置语言
            language = languages.MultiLanguage.GetDefaultLanguage();
            // Texts are looked up by this form's Name, so renaming the form changes which message
            // set is read.
            hashText = languages.MultiLanguage.ReadMessage(Name, language);
            languages.MultiLanguage.LoadLanguage(this);

            // Starts from an empty state, with no material lines, no pending rows and empty
            // read-only fields.
            Clear();

            txtOrderNo.Focus();

            txtOrderNo.SelectAll();
        }

        private void txtOrderNo_GotFocus(object sender, EventArgs e)
        {
            // Selecting all lets the next scan or typed entry replace the previous order number
            // instead of being appended to it.
            txtOrderNo.SelectAll();
        }

        /// <summary>
        /// 回车查询订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOrderNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryListByOrder(true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryListByOrder(true);
        }

        private void cbxMatCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler runs when the combo box is filled as well as when the user picks an
            // item, and it only acts if an item is shown.
            if (!string.IsNullOrEmpty(cbxMatCode.Text.Trim()))
            {
                // Choosing another material line discards every pending row, because the rows
                // belong to the previous line.
                selectedOdsProOrderOut = odsProOrderOutList[cbxMatCode.SelectedIndex];
                selectedOdsProOrderOutList.Clear();
                lvShow.Items.Clear();

                txtMatDesc.Text = selectedOdsProOrderOut.productDescZh;
                txtOriginWl.Text = selectedOdsProOrderOut.originWl;
                txtAimWl.Text = selectedOdsProOrderOut.aimWl;
                txtRequest.Text = selectedOdsProOrderOut.qty.ToString();
                // The running total starts from the line's actualQty, and added rows are summed on
                // top of it. For example, actualQty 60 plus a 30 row gives 90.
                txtTotal.Text = selectedOdsProOrderOut.actualQty + "";
                txtAmount.Text = "0";
            }
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOrderNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
            }
            else if (string.IsNullOrEmpty(cbxMatCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
            }
            else if (Convert.ToDecimal(txtTotal.Text.Trim()) < 0 || Convert.ToDecimal(txtTotal.Text.Trim()) > selectedOdsProOrderOut.qty)
            {
                MessageBox.Show(hashText["message5"].ToString());
            }
            else
            {
                ConfirmMove();
            }

        }

        /// <summary>
        /// 返回按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 清空控件值
        /// </summary>
        private void Clear()
        {
            // Clears only the fields that depend on the order. txtOrderNo is kept, so a re-query
            // after confirming uses the same order number.
            txtMatDesc.Text = "";
            txtOriginWl.Text = "";
            txtAimWl.Text = "";
            txtRequest.Text = "";
            txtTotal.Text = "";
            txtBarcode.Text = "";
            txtAmount.Text = "";
            lvShow.Items.Clear();
            odsProOrderOutList.Clear();
            selectedOdsProOrderOut = new OdsProOrderOutModel();
            selectedOdsProOrderOutList.Clear();
            cbxMatCode.Items.Clear();
        }

        /// <summary>
        /// 根据订单号查询物料列表
        /// </summary>
        private void QueryListByOrder(Boolean type)
        {
            // The type flag decides only whether an empty or failed result is reported. A silent
            // refresh passes false.
            if (string.IsNullOrEmpty(txtOrderNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
            }
            else
            {
                try
                {
                    // Resets all order state before the request, so a failed query leaves an empty
                    // form rather than stale lines.
                    Clear();
                    odsProOrderOutList.Clear();
                    //创建url
                    string getUrl = GlobalParams._Url + "fg/listByOrder" + GlobalParams._lang;
                    //建立实例
                    PostJson post = new PostJson();
                    //先转换为Json格式待发送数据

                    str = "{\"order3\":\"" + txtOrderNo.Text.Trim() + "\",\"orderType\":\"YK\",\"page\":1,\"rows\":50,\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                    //处理Json数据，并提交
                    string sResult = "";
                    // Requests one page of at most 50 lines for the order, with order type "YK",
                    // for the current factory and user.
                    sResult = post.PostData(getUrl, str);
                    //处理返回值
                    RawTransferQueryListDTO dto = new RawTransferQueryListDTO();//返回对象
                    dto = (RawTransferQueryListDTO)JsonConvert.DeserializeObject(sResult, typeof(RawTransferQueryListDTO));
                    // Code "1" with at least one record counts as success; anything else falls to
                    // the message branch.
                    if (dto.code == "1" && dto.data.records.Count > 0)
                    {
                        odsProOrderOutList = dto.data.records;
                        foreach (OdsProOrderOutModel item in dto.data.records)
                        {
                            // Adds one combo item per record in the same order as the records,
                            // which keeps the index mapping used by the selection handler.
                            Property g;
                            g = new Property();
                            g.Code = item.productDescZh;
                            g.Desc = item.productCode;
                            cbxMatCode.Items.Add(g);
                        }
                        // Selecting the first item fires SelectedIndexChanged, which fills the
                        // description, locations, request and total fields.
                        cbxMatCode.SelectedIndex = 0;
                    }
                    else
                    {
                        if (type)
                        {
                            MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg + hashText["message6"].ToString());
                        }
                    }


                }
                catch (Exception m)
                {
                    // Any exception, including a failed request or a response that cannot be
                    // parsed, ends up here and shows only the generic error text.
                    MessageBox.Show(hashText["messageerror1"].ToString());
                }
            }
        }

        /// <summary>
        /// 确认移库
        /// </summary>
        private void ConfirmMove()
        {
            // Posts every pending row as one JSON array. The rows are sent even if the list is
            // empty, because btnConfirm checks only the order, the material and the total.
            try
            {
                //创建url
                string getUrl = GlobalParams._Url + "fg/confirmMove/russia" + GlobalParams._lang;
                //建立实例
                PostJson post = new PostJson();
                //转换为Json格式待发送数据
                string json = JsonConvert.SerializeObject(selectedOdsProOrderOutList);
                //处理Json数据，并提交
                string sResult = "";
                sResult = post.PostData(getUrl, json);
                //处理返回值
                CommonDTO dto = new CommonDTO();//返回对象
                dto = (CommonDTO)JsonConvert.DeserializeObject(sResult, typeof(CommonDTO));
                // On success the form is cleared and the same order is queried again without
                // messages, so the updated quantities from the server are shown.
                if (dto.code == "1")
                {
                    Clear();
                    txtOrderNo.Focus();
                    txtOrderNo.SelectAll();
                    QueryListByOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + dto.msg);
                }
            }
            catch (Exception m)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key release passes the amount box to the shared decimal-input helper.
            CommonFun.InputDecimal(sender);
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetOdsRawStorageSn();
            }
        }

        private void btnQueryBarcode_Click(object sender, EventArgs e)
        {
            GetOdsRawStorageSn();
         
        }

        private void GetOdsRawStorageSn()
        {
            try
            {
                // A scan with no barcode stops here, before any request is sent or any state is
                // reset.
                if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message12"].ToString());
                    return;
                }
                // Clears the previous scan result first, so a failed lookup leaves no container
                // that btnAdd could use.
                txtAmount.Text = "";
                scannedSnInfo = new OdsRawStorageSnModel();
                //创建url
                string getUrl = GlobalParams._Url + "bl/getOdsRawStorageSnNew" + GlobalParams._lang;
                //建立实例
                PostJson post = new PostJson();
                //先转换为Json格式待发送数据

                String str = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName
                    + "\",\"barcode\":\"" + txtBarcode.Text.Trim() + "\",\"productCode\":\"" + selectedOdsProOrderOut.productCode + "\",\"locCode\":\"" + selectedOdsProOrderOut.originWl + "\"}";
                //处理Json数据，并提交
                string sResult = "";
                // The lookup is tied to the selected material line's product code and origin
                // location.
                sResult = post.PostData(getUrl, str);
                //处理返回值
                OdsRawStorageSnDTO dto = new OdsRawStorageSnDTO();//返回对象
                dto = (OdsRawStorageSnDTO)JsonConvert.DeserializeObject(sResult, typeof(OdsRawStorageSnDTO));
                if (dto.code == "1")
                {
                    // The available quantity is qty minus cpRef4. For example, 100 and 30 give 70,
                    // and the amount box is filled with this full value.
                    txtAmount.Text = (Convert.ToDecimal(dto.data.qty) - Convert.ToDecimal(dto.data.cpRef4)).ToString();
                    scannedSnInfo = dto.data;
                    // 库存数量  打描条码对应的扫描数量
                    scannedSnInfo.amount = (Convert.ToDecimal(dto.data.qty) - Convert.ToDecimal(dto.data.cpRef4)).ToString();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg);
                }


            }
            catch (Exception m)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message12"].ToString());
            }
            else if (string.IsNullOrEmpty(scannedSnInfo.barcode))
            {
                MessageBox.Show(hashText["message12"].ToString());
            }
            else if (string.IsNullOrEmpty(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
            }
            else if (!DataValidate.IsDecimalSign(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());
            }
            else if (Convert.ToDecimal(txtTotal.Text.Trim()) + Convert.ToDecimal(txtAmount.Text.Trim()) > selectedOdsProOrderOut.qty)
            {
                MessageBox.Show(hashText["message5"].ToString());
            }
            else
            {
                
                // Checks already listed rows before adding the new one: every row must share the
                // scanned container's location, and rows for the same barcode are summed.
                Decimal sameSnAmount = 0;
                foreach (ListViewItem item  in lvShow.Items)
                {

                    // Column 2 holds each row's location; a container from a different location is
                    // rejected.
                    if (item.SubItems[2].Text != scannedSnInfo.sendSpot)
                    {
                        MessageBox.Show(hashText["message9"].ToString());
                        return;
                    }
                    if (item.SubItems[4].Text == scannedSnInfo.barcode)
                    {
                        sameSnAmount = sameSnAmount + Convert.ToDecimal(item.SubItems[1].Text);
                    }
                }
                // Rows for the same container must not exceed its available amount. With 70
                // available and 40 already listed, adding 35 gives 75 and is refused.
                if (Convert.ToDecimal(txtAmount.Text.Trim()) + sameSnAmount > Convert.ToDecimal(scannedSnInfo.amount))
                {
                    MessageBox.Show(hashText["message13"].ToString());
                }
                else
                {
                    try
                    {
                        // Column order here must match the indices read above and in btnDelete: 0
                        // product, 1 quantity, 2 location, 3 order, 4 barcode.
                        ListViewItem item = new ListViewItem(selectedOdsProOrderOut.productCode);
                        item.SubItems.Add(txtAmount.Text.Trim());
                        item.SubItems.Add(scannedSnInfo.sendSpot);
                        item.SubItems.Add(txtOrderNo.Text.Trim());
                        item.SubItems.Add(scannedSnInfo.barcode);
                        lvShow.Items.Add(item);
                        txtTotal.Text = (Convert.ToDecimal(txtTotal.Text.Trim())
                            + Convert.ToDecimal(txtAmount.Text.Trim())).ToString();

                        // 组装可发送数据
                        OdsProOrderOutModel outModel = new OdsProOrderOutModel();
                        // The JSON round trip builds a separate copy of the selected line, so
                        // setting the barcode and qty below leaves the selected line unchanged.
                        String json = JsonConvert.SerializeObject(selectedOdsProOrderOut);
                        outModel = (OdsProOrderOutModel)JsonConvert.DeserializeObject(json, typeof(OdsProOrderOutModel));
                        outModel.barCode = scannedSnInfo.barcode;
                        outModel.@checked = false;
                        outModel.type = "1";
                        outModel.keepBy = GlobalParams._loginName;
                        outModel.orderType = "0";
                        // The copy's qty becomes this row's moved amount, not the line's requested
                        // quantity.
                        outModel.qty = Convert.ToDecimal(txtAmount.Text.Trim());
                        selectedOdsProOrderOutList.Add(outModel);


                        txtBarcode.Text = "";
                        txtAmount.Text = "";
                        // Resetting the scan forces a new lookup before the next row can be added,
                        // because btnAdd checks the scan's barcode.
                        scannedSnInfo = new OdsRawStorageSnModel();

                    }
                    catch (Exception m)
                    {
                        MessageBox.Show(m + "");
                    }

                }

               
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed, even if several rows are selected.
            ListView.SelectedIndexCollection s = lvShow.SelectedIndices;
            if (lvShow.SelectedIndices == null || lvShow.SelectedIndices.Count <= 0)
            {
                MessageBox.Show(hashText["message7"].ToString());

            }
            else
            {

                try
                {
                    // Subtracts the row's quantity from the total, then removes the matching
                    // entries at the same index from both lists so they stay aligned.
                    txtTotal.Text = (Convert.ToDecimal(txtTotal.Text.Trim()) - Convert.ToDecimal(lvShow.Items[s[0]].SubItems[1].Text)).ToString();
                    selectedOdsProOrderOutList.Remove(selectedOdsProOrderOutList[s[0]]);
                    lvShow.Items.Remove(lvShow.Items[s[0]]);

                }
                catch (Exception m)
                {
                    MessageBox.Show(m + "");
                }


            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            
        }

      
    }
}
