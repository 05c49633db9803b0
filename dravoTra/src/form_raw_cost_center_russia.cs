/*
 * A handheld form for moving materials against an order to a cost center. Entering an order number
 * posts to fg/listByOrder and fills the material combo box from the returned lines. Scanning a
 * barcode posts to bl/getOdsRawStorageSnNew and works out the quantity still available on that
 * container. Each Add puts a row in the list view and a matching copy of the selected order line
 * in a pending list. Confirm posts that pending list to fg/confirmMove/russia once the running
 * total equals the requested quantity.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Symbol.Barcode;
using System.Collections;
using languages;
using dravoTra.model;


namespace dravoTra
{
    public partial class form_raw_cost_center_russia : Form
    {
        /// <summary>
        /// Order lines from the last query, in the same order as the combo box items, so
        /// cbxMatCode.SelectedIndex indexes straight into this list.
        /// </summary>
        List<OdsProOrderOutModel> odsProOrderOutList = new List<OdsProOrderOutModel>();
        OdsProOrderOutModel selectedOdsProOrderOut = new OdsProOrderOutModel();
        /// <summary>
        /// The last container looked up by barcode. An empty barcode here means no lookup has
        /// succeeded since the last reset, and btnAdd_Click refuses to add in that state.
        /// </summary>
        OdsRawStorageSnModel scannedSnInfo = new OdsRawStorageSnModel();
        /// <summary>
        /// Lines waiting to be confirmed, one per lvShow row and in the same order; btnDelete_Click
        /// removes from both by the same index, so the two must stay aligned.
        /// </summary>
        List<OdsProOrderOutModel> selectedOdsProOrderOutList = new List<OdsProOrderOutModel>();

        private string language;
        Hashtable hashText;
        /// <summary>
        /// Static, so it is shared by every instance of the form; it holds the JSON body of the
        /// most recent request.
        /// </summary>
        public static string str;

        public form_raw_cost_center_russia()
        {
            InitializeComponent();
        }
        #region 语言更改触发的函数
        /// <summary>
        /// hashText is loaded here and supplies every message text on the form, so it must be
        /// filled before any handler shows a message.
        /// </summary>
        private void form_raw_cost_center_russia_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize autoSize = new BraviLin.AutoSize();
                autoSize.AutoScaleControl(this);
            }

            language = MultiLanguage.GetDefaultLanguage();
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);

            this.Clear();
            this.txtOrderNo.Focus();
            this.txtOrderNo.SelectAll();
        }
        #endregion

        private void txtOrderNo_GotFocus(object sender, EventArgs e)
        {
            this.txtOrderNo.SelectAll();
        }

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
            // Guards against running with nothing selected, where SelectedIndex would not be a
            // valid index into odsProOrderOutList.
            if (!string.IsNullOrEmpty(this.cbxMatCode.Text.Trim()))
            {
                selectedOdsProOrderOut = odsProOrderOutList[this.cbxMatCode.SelectedIndex];
                // Changing material drops the pending confirmation lines built for the previous
                // one, and the container looked up for it.
                selectedOdsProOrderOutList.Clear();
                scannedSnInfo = new OdsRawStorageSnModel();
                this.lvShow.Items.Clear();
                this.txtMatDesc.Text = selectedOdsProOrderOut.productDescZh;
                this.txtOriginWl.Text = selectedOdsProOrderOut.originWl;
                this.txtCostCenter.Text = selectedOdsProOrderOut.costCenter;
                this.txtRequest.Text = selectedOdsProOrderOut.qty.ToString();
                // The running total starts from the quantity already moved on the server, not from
                // zero. With qty 10 and actualQty 3, only 7 more can be added.
                this.txtTotal.Text = selectedOdsProOrderOut.actualQty.ToString();
                this.txtAmount.Text = "0";
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtOrderNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }

            if(string.IsNullOrEmpty(this.cbxMatCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
                return;
            }   

            // Confirm only goes ahead when the total matches the requested quantity exactly. With
            // qty 10 and total 10 it posts; with a total of 8 it shows message5.
            if (Convert.ToDecimal(this.txtTotal.Text.Trim()) < 0 || Convert.ToDecimal(this.txtTotal.Text.Trim()) != selectedOdsProOrderOut.qty)
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }

            this.ConfirmMove();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 重置界面数据
        /// </summary>
        private void Clear()
        {
            this.txtMatDesc.Text = "";
            this.txtOriginWl.Text = "";
            this.txtCostCenter.Text = "";
            this.txtRequest.Text = "";
            this.txtTotal.Text = "";
            this.txtAmount.Text = "";
            this.lvShow.Items.Clear();
            odsProOrderOutList.Clear();
            selectedOdsProOrderOut = new OdsProOrderOutModel();
            selectedOdsProOrderOutList.Clear();
            this.cbxMatCode.Items.Clear();
        }
        
        /// <summary>
        /// type controls only whether an empty or failed result is reported. ConfirmMove passes
        /// false so that a silent refresh does not raise an error when the order has no lines left.
        /// </summary>
        private void QueryListByOrder(bool type)
        {
            try
            {
                this.Clear();
                odsProOrderOutList.Clear();
                string url = BraviLin.GlobalParams._Url + "fg/listByOrder" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson execJs = new BraviLin.PostJson();
                // The request body is built by string concatenation, with the order number
                // inserted as typed and only the first page of 50 records asked for.
                str = "{\"order3\":\"" + this.txtOrderNo.Text.Trim() + "\",\"orderType\":\"LY\",\"page\":1,\"rows\":50" + ",\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\"}";
                string rstDatas = "";
                rstDatas = execJs.PostData(url, str);
                RawTransferQueryListDTO rawTransferQueryListDto = new RawTransferQueryListDTO();
                rawTransferQueryListDto = (RawTransferQueryListDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(rstDatas, typeof(RawTransferQueryListDTO));
                // A response counts as success only when code is "1" and at least one record came
                // back.
                if (rawTransferQueryListDto.code == "1" && rawTransferQueryListDto.data.records.Count > 0)
                {
                    odsProOrderOutList = rawTransferQueryListDto.data.records;
                    foreach(OdsProOrderOutModel OdsProOrderOut in rawTransferQueryListDto.data.records)
                    {
                        Property p = new Property();
                        p.Code = OdsProOrderOut.productDescZh;
                        p.Desc = OdsProOrderOut.productCode;
                        this.cbxMatCode.Items.Add(p);
                    }
                    // Selecting the first item raises SelectedIndexChanged, which fills the detail
                    // fields for that line.
                    this.cbxMatCode.SelectedIndex = 0;
                }
                else
                {
                    if(type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + rawTransferQueryListDto.msg + hashText["message6"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a network failure, a parse failure or a missing data
                // object, ends up here with the same generic message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void ConfirmMove()
        {
            try
            {
                // The body is the whole pending list, so every row added since the last material
                // change is sent in one request.
                string url = BraviLin.GlobalParams._Url + "fg/confirmMove/russia" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson execJs = new BraviLin.PostJson();
                str = Newtonsoft.Json.JsonConvert.SerializeObject(selectedOdsProOrderOutList);
                string rstDatas = "";
                rstDatas = execJs.PostData(url, str);
                CommonDTO commonDto = new CommonDTO();
                commonDto = (CommonDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(rstDatas, typeof(CommonDTO));
                if (commonDto.code == "1")
                {
                    // On success the form is reset and the order is queried again silently, so the
                    // fields show the server's updated quantities.
                    this.Clear();
                    this.txtOrderNo.Focus();
                    this.txtOrderNo.SelectAll();
                    QueryListByOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + commonDto.msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.GetOdsRawStorageSn();
            }
        }

        private void btnQueryBarcode_Click(object sender, EventArgs e)
        {
            this.GetOdsRawStorageSn();
        }

        private void GetOdsRawStorageSn()
        {
            try
            {
                if(string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message12"].ToString());
                    return;
                }
                // The amount and the container are reset before the request, so a failed lookup
                // leaves no earlier container behind for Add to use.
                this.txtAmount.Text = "";
                scannedSnInfo = new OdsRawStorageSnModel();
                string url = BraviLin.GlobalParams._Url + "bl/getOdsRawStorageSnNew" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson execJs = new BraviLin.PostJson();
                str = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\",\"barcode\":\"" + this.txtBarcode.Text.Trim()
                    + "\",\"productCode\":\"" + selectedOdsProOrderOut.productCode + "\",\"locCode\":\"" + selectedOdsProOrderOut.originWl + "\"}";
                string rstDatas = "";
                rstDatas = execJs.PostData(url, str);
                OdsRawStorageSnDTO odsRawStorageSnDTO = new OdsRawStorageSnDTO();
                odsRawStorageSnDTO = (OdsRawStorageSnDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(rstDatas, typeof(OdsRawStorageSnDTO));
                if (odsRawStorageSnDTO.code == "1")
                {
                    // The available quantity is qty minus cpRef4. For example, qty 50 with cpRef4
                    // 20 gives 30.
                    this.txtAmount.Text = (Convert.ToDecimal(odsRawStorageSnDTO.data.qty) - Convert.ToDecimal(odsRawStorageSnDTO.data.cpRef4)).ToString();
                    scannedSnInfo = odsRawStorageSnDTO.data;
                    // The same remainder is kept on the container as the upper limit that
                    // btnAdd_Click checks.
                    scannedSnInfo.amount = (Convert.ToDecimal(odsRawStorageSnDTO.data.qty) - Convert.ToDecimal(odsRawStorageSnDTO.data.cpRef4)).ToString();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + odsRawStorageSnDTO.msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }

            // Text in the barcode box is not enough on its own. The barcode must also have gone
            // through a successful lookup.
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

            // The order limit: with qty 10, total 6 and amount 5, 6 + 5 = 11 > 10, so the add is
            // rejected.
            if ((Convert.ToDecimal(this.txtTotal.Text.Trim()) + Convert.ToDecimal(this.txtAmount.Text.Trim())) > selectedOdsProOrderOut.qty)
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }

            decimal totalPieceQty;  //总数量
            //检查此次操作的scannedSn是否重复
            totalPieceQty = 0;
            // Columns are 0 product code, 1 amount, 2 sendSpot, 3 order number and 4 barcode.
            // Every row must share the scanned container's sendSpot, and amounts already taken
            // from the same barcode are summed.
            foreach (ListViewItem lvTemp in lvShow.Items)
            {
                if(lvTemp.SubItems[2].Text != scannedSnInfo.sendSpot)
                {
                     MessageBox.Show(hashText["message9"].ToString());
                    return;
                }
                if (lvTemp.SubItems[4].Text == scannedSnInfo.barcode)
                {
                    totalPieceQty = totalPieceQty + Convert.ToDecimal(lvTemp.SubItems[1].Text);
                }
            }

            // The container limit: with 30 available and 20 already listed for this barcode, a new
            // amount of 15 gives 35 > 30, so it is rejected.
            if ((Convert.ToDecimal(this.txtAmount.Text.Trim()) + totalPieceQty) > Convert.ToDecimal(scannedSnInfo.amount))
            {
                MessageBox.Show(hashText["message13"].ToString());
                return;
            }

            try
            {
                //添加进列表
                ListViewItem lvTemplate = new ListViewItem(selectedOdsProOrderOut.productCode);
                lvTemplate.SubItems.Add(this.txtAmount.Text.Trim());
                lvTemplate.SubItems.Add(scannedSnInfo.sendSpot);
                lvTemplate.SubItems.Add(this.txtOrderNo.Text.Trim());
                lvTemplate.SubItems.Add(scannedSnInfo.barcode);
                lvShow.Items.Add(lvTemplate);
                this.txtTotal.Text = (Convert.ToDecimal(this.txtTotal.Text.Trim()) + Convert.ToDecimal(this.txtAmount.Text.Trim())).ToString();

                OdsProOrderOutModel odsProOrderOutMethod = new OdsProOrderOutModel();
                // A serialize and deserialize round trip gives an independent copy, so setting qty
                // and the other fields below leaves selectedOdsProOrderOut unchanged.
                string url = Newtonsoft.Json.JsonConvert.SerializeObject(selectedOdsProOrderOut);
                odsProOrderOutMethod = (OdsProOrderOutModel)Newtonsoft.Json.JsonConvert.DeserializeObject(url, typeof(OdsProOrderOutModel));
                odsProOrderOutMethod.barCode = scannedSnInfo.barcode;
                odsProOrderOutMethod.@checked = false;
                odsProOrderOutMethod.type = "1";
                odsProOrderOutMethod.keepBy = BraviLin.GlobalParams._loginName;
                odsProOrderOutMethod.orderType = "2";
                // The pending line carries only the amount taken from this container, not the
                // order's requested quantity.
                odsProOrderOutMethod.qty = Convert.ToDecimal(this.txtAmount.Text.Trim());
                selectedOdsProOrderOutList.Add(odsProOrderOutMethod);
                this.txtBarcode.Text = "";
                this.txtAmount.Text = "";
                // Clearing the container means the next Add needs a new barcode lookup.
                scannedSnInfo = new OdsRawStorageSnModel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

            ListView.SelectedIndexCollection listViewItem = this.lvShow.SelectedIndices;
            //先判断是否选中了行
            if (this.lvShow.SelectedIndices == null || this.lvShow.SelectedIndices.Count <= 0)
            {
                MessageBox.Show(hashText["message7"].ToString());
                return;
            }

            try
            {
                // The row's amount is taken back out of the running total before the row is
                // removed, while its index is still valid.
                this.txtTotal.Text = (Convert.ToDecimal(this.txtTotal.Text.Trim()) - Convert.ToDecimal(this.lvShow.Items[listViewItem[0]].SubItems[1].Text)).ToString();
                // The pending entry is removed at the same index as the list view row, which
                // depends on the two lists staying aligned.
                this.selectedOdsProOrderOutList.Remove(selectedOdsProOrderOutList[listViewItem[0]]);
                this.lvShow.Items.Remove(this.lvShow.Items[listViewItem[0]]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
        }
    }
}
