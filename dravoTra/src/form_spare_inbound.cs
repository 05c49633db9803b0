/*
 * Records spare-part inbound quantities against a production order. On load, the form fetches the
 * locations for the factory and work area into locationList and the combo box. It then queries an
 * order by order number and shows its material and quantities. Each Add appends a location and
 * quantity row to the list view and a matching entry to selectedOrder.wlList, while keeping the
 * running total in step. Delete removes a row by index from both, so the two must stay in the same
 * order. Submit posts the whole selectedOrder and, on success, clears the form and quietly reloads
 * the same order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using Newtonsoft.Json;
using System.Collections;
using dravoTra.model;
using dravoTra.common;

namespace dravoTra
{
    public partial class form_spare_inbound : Form
    {
        /// <summary>
        /// Language code read at load and used to pick the message table.
        /// </summary>
        private string language = "";
        /// <summary>
        /// Localized messages keyed by names such as "message5". These are filled in Load before
        /// any handler looks them up.
        /// </summary>
        private Hashtable hashText = new Hashtable();
        /// <summary>
        /// Locations from the server. The combo box and the filter box are both rebuilt from this
        /// list, and selectedLocation is found in it by locationCode.
        /// </summary>
        private List<MdLocationModel> locationList = new List<MdLocationModel>();
        /// <summary>
        /// Replaced by the locationList entry whose code matches the chosen combo item. Add reads
        /// its locationCode and sendSpot.
        /// </summary>
        private MdLocationModel selectedLocation = new MdLocationModel();
        /// <summary>
        /// Null until a query succeeds, and Clear swaps in an empty model. Add and Delete edit its
        /// wlList and totalProductAmount, and Upload posts it as the request body.
        /// </summary>
        private SpareInQueryOrderModel selectedOrder;

        public form_spare_inbound()
        {
            InitializeComponent();
        }

        private void form_spare_inbound_Load(object sender, EventArgs e)
        {
            // Controls are rescaled only when running on Windows CE.
            if (CommonFun.isWinCE())
            {
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);
            }

            language = languages.MultiLanguage.GetDefaultLanguage();
            // hashText must be loaded before GetLocations runs, because that method's error path
            // reads a message from it.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            GetLocations();
        }

        private void txtPrdOrder_GotFocus(object sender, EventArgs e)
        {
            this.txtPrdOrder.Focus();
            // Selecting all text lets the next typed or entered order number replace the previous
            // one.
            txtPrdOrder.SelectAll();
        }

        private void txtPrdOrder_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs a manual query, so a failed lookup shows a message.
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryOrder(true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            QueryOrder(true);
        }

        private void BindData()
        {
            txtMaterialCode.Text = selectedOrder.materialCode;
            txtMaterialDesc.Text = selectedOrder.materialDesc;
            txtRequestQty.Text = selectedOrder.amount + "";
            // This total seeds the running sum that Add and Delete adjust with decimal arithmetic,
            // so it must hold a number.
            txtTotalQty.Text = selectedOrder.totalProductAmount.ToString();
        }

        private void GetLocations()
        {
            string url = GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + GlobalParams._lang;
            try
            {
                PostJson postJson = new PostJson();
                // The JSON is built by hand, with sendSpot always sent as null.
                string postdata = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName
                                    + "\",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"}";
                string ret = "";
                ret = postJson.PostData(url, postdata);

                locationList = new List<MdLocationModel>();
                // The response is expected to be a JSON array of locations.
                locationList = (List<MdLocationModel>)(JsonConvert.DeserializeObject(ret, typeof(List<MdLocationModel>)));
                cbxLocationCode.Items.Clear();
                foreach (var item in locationList)
                {
                    Property property = new Property();
                    property.Code = item.locationCode;
                    property.Desc = item.locationCode + "(" + item.sendSpot + ")";
                    cbxLocationCode.Items.Add(property);
                }
                // Selecting the first item raises SelectedIndexChanged, which sets
                // selectedLocation. With no items, this assignment throws and the catch shows
                // messageerror1.
                cbxLocationCode.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Checks run in this order: an order must be loaded (material code filled), a quantity
            // must be typed, and that quantity must pass the decimal check.
            if (String.IsNullOrEmpty(txtMaterialCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString());
            }
            else if (String.IsNullOrEmpty(txtNowQty.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
            }
            else if (!DataValidate.IsDecimalSign(txtNowQty.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
            }
            else
            {
                // Every row carries the order's material code, and a new query clears the list. In
                // effect, each location may appear only once and all rows must share one send
                // spot. For example, with rows at send spot "A", picking a location at "B" shows
                // message9.
                foreach (ListViewItem lvi in lvShow2.Items)
                {
                    if (lvi.SubItems[1].Text == selectedLocation.locationCode && lvi.SubItems[0].Text == selectedOrder.materialCode)
                    {
                        MessageBox.Show(hashText["message8"].ToString());
                        return;
                    }
                    //当物料编码相同时判断停靠点是否相同
                    if (lvi.SubItems[4].Text != selectedLocation.sendSpot && lvi.SubItems[0].Text == selectedOrder.materialCode)
                    {
                        MessageBox.Show(hashText["message9"].ToString());
                        return;
                    }
                }
                try
                {
                    // Sub-items are material, location, quantity, a blank under the fourth header,
                    // then sendSpot. The list has four columns, so sendSpot is stored for the
                    // check above but not shown.
                    ListViewItem li = new ListViewItem(selectedOrder.materialCode);
                    li.SubItems.Add(selectedLocation.locationCode);
                    li.SubItems.Add(txtNowQty.Text.Trim());
                    li.SubItems.Add("");
                    li.SubItems.Add(selectedLocation.sendSpot);
                    lvShow2.Items.Add(li);
                    // Example: total "10" plus quantity "2.5" gives "12.5".
                    txtTotalQty.Text = (Convert.ToDecimal(txtTotalQty.Text.Trim()) + Convert.ToDecimal(txtNowQty.Text.Trim())) + "";

                    // The list of entries is created on the first Add for an order.
                    if (selectedOrder.wlList == null)
                    {
                        selectedOrder.wlList = new List<SpareInWlList>();
                    }

                    // Appended at the same position as the list-view row, which is what lets
                    // Delete remove by a shared index.
                    SpareInWlList tempSpareInWl = new SpareInWlList();
                    tempSpareInWl.wlCode = selectedLocation.locationCode;
                    tempSpareInWl.qty = txtNowQty.Text.Trim();
                    selectedOrder.wlList.Add(tempSpareInWl);
                    // Kept as text and posted with the order.
                    selectedOrder.totalProductAmount = txtTotalQty.Text.Trim();

                    txtNowQty.Text = "";
                    txtNowQty.Focus();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ListView.SelectedIndexCollection lsvSelects = lvShow2.SelectedIndices;
                // With nothing selected, message4 is shown and no totals change.
                if (lvShow2.SelectedIndices == null || lvShow2.SelectedIndices.Count <= 0)
                {
                    MessageBox.Show(hashText["message4"].ToString());
                    return;
                }

                // Only the first selected row is removed. Its quantity is subtracted from the
                // total, and the wlList entry at the same index is dropped.
                txtTotalQty.Text = (Convert.ToDecimal(txtTotalQty.Text.Trim()) - Convert.ToDecimal(lvShow2.Items[lsvSelects[0]].SubItems[2].Text)) + "";
                selectedOrder.wlList.Remove(selectedOrder.wlList[lsvSelects[0]]);
                selectedOrder.totalProductAmount = txtTotalQty.Text;

                lvShow2.Items.Remove(lvShow2.Items[lsvSelects[0]]);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The button is disabled during the synchronous upload and re-enabled afterwards.
            // Upload catches its own exceptions, so re-enabling still runs after an error.
            btnConfirm.Enabled = false;
            Upload();
            btnConfirm.Enabled = true;
        }

        /// <summary>
        /// 上传
        /// </summary>
        private void Upload()
        {
            try
            {
                // Nothing is posted if no rows were added.
                if (lvShow2.Items.Count <= 0)
                {
                    MessageBox.Show(hashText["message10"].ToString());
                    return;
                }

                string url = GlobalParams._Url + "material/hei/spareIn/complete" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                // Factory and login are stamped on the order just before serializing, so the body
                // carries them along with wlList and the total.
                selectedOrder.factoryCode = GlobalParams._factoryCode;
                selectedOrder.loginName = GlobalParams._loginName;
                string postdata = JsonConvert.SerializeObject(selectedOrder);
                string ret = "";
                ret = postJson.PostData(url, postdata);

                CommonNoDataDTO entity = new CommonNoDataDTO();
                entity = (CommonNoDataDTO)(JsonConvert.DeserializeObject(ret, typeof(CommonNoDataDTO)));
                // A code of "1" means success. The order number box is left untouched by Clear, so
                // QueryOrder(false) reloads the same order and stays silent if the reload fails.
                if (entity.code == "1")
                {
                    Clear();
                    QueryOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + entity.msg);
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 清除
        /// </summary>
        private void Clear()
        {
            // An empty model rather than null, so code that reads selectedOrder after a clear does
            // not meet a null.
            selectedOrder = new SpareInQueryOrderModel();
            txtMaterialCode.Text = "";
            txtMaterialDesc.Text = "";
            txtRequestQty.Text = "";
            txtTotalQty.Text = "";
            txtNowQty.Text = "";
            lvShow2.Items.Clear();
        }

        /// <summary>
        /// 查询订单
        /// </summary>
        /// <param name="type">true表示是手动查询，false自动查询</param>
        private void QueryOrder(bool type)
        {
            try
            {
                // An empty order number is rejected before clearing, so rows already entered
                // survive.
                if (String.IsNullOrEmpty(txtPrdOrder.Text.Trim()))
                {
                    MessageBox.Show(hashText["message3"].ToString());
                    return;
                }
                // The form is cleared before the request, so a failed query leaves it empty rather
                // than showing the previous order.
                Clear();

                string url = GlobalParams._Url + "material/hei/spareIn/queryOrder" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                string postdata = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName
                                    + "\",\"prdOrder\":\"" + txtPrdOrder.Text.Trim() + "\"}";
                string ret = "";
                ret = postJson.PostData(url, postdata);

                SpareInQueryOrderDTO entity = new SpareInQueryOrderDTO();
                entity = (SpareInQueryOrderDTO)(JsonConvert.DeserializeObject(ret, typeof(SpareInQueryOrderDTO)));

                // On success the returned order becomes selectedOrder. Otherwise the messageError2
                // message appears only for manual queries.
                if (entity.code == "1")
                {
                    selectedOrder = entity.data;
                    BindData();
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(hashText["messageError2"].ToString());
                    }
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnDetail_Click(object sender, System.EventArgs e)
        {
            if (String.IsNullOrEmpty(txtPrdOrder.Text))
            {
                MessageBox.Show(hashText["message3"].ToString());
                return;
            }
            // Opens the detail list modally for the typed order number; no successful query is
            // required first.
            form_spare_inbound_detail form = new form_spare_inbound_detail(txtPrdOrder.Text.Trim());
            form.ShowDialog();
        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!String.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                // The selected item's code is looked up in locationList. The empty-text check
                // avoids the lookup when nothing is selected.
                selectedLocation = locationList.Find(l => l.locationCode == ((Property)cbxLocationCode.SelectedItem).Code);
            }

            // After a choice is made, the filter box is hidden and focus moves on to quantity
            // entry.
            this.lblQueryLoc.Visible = false;
            this.txtQueryLoc.Visible = false;
            txtNowQty.Focus();
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        private void lvShow2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbxLocationCode_GotFocus(object sender, System.EventArgs e)
        {
            // The location filter box is shown only while the combo box is in use.
            this.lblQueryLoc.Visible = true;
            this.txtQueryLoc.Visible = true;
        }

        private void cbxLocationCode_LostFocus(object sender, System.EventArgs e)
        {
            // The filter stays visible if focus moved into it, so the user can type a filter.
            if (!this.txtQueryLoc.Focused)
            {
                this.lblQueryLoc.Visible = false;
                this.txtQueryLoc.Visible = false;
            }
        }

        private void txtQueryLoc_TextChanged(object sender, EventArgs e)
        {
            // The combo box is rebuilt from locationList using an ordinal substring match. For
            // example, "A1" keeps "A10" and "BA1", and empty text keeps all. These items also show
            // the location's amount.
            cbxLocationCode.Items.Clear();
            foreach (var item in locationList)
            {
                if (item.locationCode.Contains(txtQueryLoc.Text.Trim()))
                {
                    Property property = new Property();
                    property.Code = item.locationCode;
                    property.Desc = item.locationCode + "(" + item.sendSpot + ")" + "(" + item.amount + ")";
                    cbxLocationCode.Items.Add(property);
                }
            }
        }

        private void txtQueryLoc_LostFocus(object sender, System.EventArgs e)
        {
            // Leaving the filter box hides it again.
            this.lblQueryLoc.Visible = false;
            this.txtQueryLoc.Visible = false;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closes without submitting. Rows not yet uploaded are discarded with the form.
            this.Close();
        }
    }
}
