/*
 * Drives spare-part delivery against a DN number on a handheld form. Loading reads the language
 * texts and fills the location list; Enter in the DN box or Query posts the DN to the server, and
 * the returned lines fill the material combo box and the running totals. Picking a line copies its
 * fields into the read-only boxes and keeps that line as the selection, and Submit checks the
 * quantity against what is left before posting it. After a successful submit the DN is reloaded,
 * so the scanned amount shown comes from the server.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using Newtonsoft.Json;
using dravoTra.model;
using System.Collections;
using languages;

namespace dravoTra
{
    public partial class form_Spare_delivergoods : Form
    {
        /// <summary>
        /// Lines of the current DN, in the same order as the combo box items, so the combo's
        /// SelectedIndex can index straight into this list.
        /// </summary>
        private List<DNDelivergoodsQueryProductModel> materialList = new List<DNDelivergoodsQueryProductModel>();
        /// <summary>
        /// The line chosen in the combo box; its nxOutCode is sent on submit, and Clear resets it
        /// to an empty model.
        /// </summary>
        private DNDelivergoodsQueryProductModel selectedMaterial = new DNDelivergoodsQueryProductModel();

        /// <summary>
        /// 选择的语言类型
        /// </summary>
        private string language;

        /// <summary>
        /// 语音读取值 Hashtable中国存放的键值对，例如message，操作成功+++Message，Operation successful
        /// </summary>
        private Hashtable hashText;

        public form_Spare_delivergoods()
        {
            InitializeComponent();
        }

        private void form_Spare_delivergoods_Load(object sender, EventArgs e)
        {
            // Controls are rescaled only when running on Windows CE.
            if (CommonFun.isWinCE())
            {
                AutoSize auto = new AutoSize();
                auto.AutoScaleControl(this);
            }
            //控制多语言显示
            language = MultiLanguage.GetDefaultLanguage();
            // The message table must be loaded before GetMdLocation runs, because its error paths
            // read messages from it.
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);
            GetMdLocation();
        }
        private void GetMdLocation()
        {
            cmbLocCode.Items.Clear();
            string url = GlobalParams._Url + "fg/getMdLocationFgAll" + GlobalParams._lang + "&factoryCode=" + GlobalParams._factoryCode + "&loginName=" + GlobalParams._loginName;


            try
            {
                PostJson httpPost = new PostJson();
                string result = "";
                result = httpPost.httpGet(url);
                MdLocationDTO locRes = new MdLocationDTO();
                locRes = (MdLocationDTO)JsonConvert.DeserializeObject(result, typeof(MdLocationDTO));

                if (locRes.code == "1")
                {
                    if (locRes.data.Count > 0)
                    {
                        foreach (MdLocationModel item in locRes.data)
                        {
                            Property property = new Property();
                            // The location code serves as both the code and the description of
                            // each entry.
                            property.Code = item.locationCode;
                            property.Desc = item.locationCode;
                            cmbLocCode.Items.Add(property);
                        }
                        // The first location is preselected; with no locations the box stays empty
                        // and an empty locCode is sent on submit.
                        cmbLocCode.SelectedIndex = 0;
                    }

                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString());

                }
            }

            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());

            }
        }


        private void txtDNNo_GotFocus(object sender, EventArgs e)
        {
            // Selecting all lets a newly scanned or typed DN number replace the old one.
            this.txtDNNo.SelectAll();
        }

        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same lookup as the Query button, with error messages shown.
            if (e.KeyValue == (int)Keys.Enter)
            {
                // 获取DN信息
                GetDNInfo(true);
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            ConfirmSpareDeliver();
        }

        private void ConfirmSpareDeliver()
        {
            try
            {
                // Checks run in this order: material, quantity, remaining amount, DN number; the
                // first one that fails shows its message and stops.
                if (string.IsNullOrEmpty(cbxMaterialCode.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message2"].ToString());
                    return;

                }
                if (string.IsNullOrEmpty(txtQty.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message4"].ToString());
                    return;

                }
                // Rejects a quantity that would push the scanned amount past the ordered amount,
                // e.g. ordered 10, scanned 7, qty 4 gives 10 < 11 and is refused, while qty 3
                // passes. Text that is not numeric makes Convert.ToDecimal throw, and the catch
                // below shows messageerror1.
                if (Convert.ToDecimal(txtOrderAmount.Text.Trim()) < (Convert.ToDecimal(txtOutAmount.Text.Trim())) + ((Convert.ToDecimal(txtQty.Text.Trim()))))
                {
                    MessageBox.Show(this.hashText["message3"].ToString());
                    return;

                }
                if (string.IsNullOrEmpty(txtDNNo.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message5"].ToString());
                    return;

                }
                String url = GlobalParams._Url + "fg/confirmSpareDeliver" + GlobalParams._lang;
                PostJson httpPost = new PostJson();
                // The JSON is built by string concatenation, with each field value quoted and
                // escaped by JsonText so quotes and backslashes stay valid inside the body.
                String postData = "{\"factoryCode\":" + JsonText(GlobalParams._factoryCode) + ",\"loginName\":" + JsonText(GlobalParams._loginName) + ",\"nxOutCode\":" + JsonText(selectedMaterial.nxOutCode) + ",\"rowItem\":" + JsonText(txtRowItem.Text.Trim()) + ",\"materialCode\":" + JsonText(cbxMaterialCode.Text.Trim()) + ",\"materialDesc\":" + JsonText(txtMaterialDesc.Text.Trim()) + ",\"locCode\":" + JsonText(cmbLocCode.Text) + ",\"qty\":" + JsonText(txtQty.Text.Trim()) + "}";
                String result = "";
                result = httpPost.PostData(url, postData);
                CommonNoDataDTO commonDTO = new CommonNoDataDTO();
                commonDTO = (CommonNoDataDTO)JsonConvert.DeserializeObject(result, typeof(CommonNoDataDTO));
                if (commonDTO.code == "1")
                {
                    // The DN is reloaded to refresh the scanned amount; false keeps the lookup
                    // quiet when it comes back with no lines.
                    GetDNInfo(false);
                }
                else
                {
                    MessageBox.Show(this.hashText["messageerror2"].ToString() + "，" + commonDTO.msg);

                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());

            }
        }


        /// <summary>
        /// Convert.ToString turns null into an empty string, and JsonConvert.ToString then wraps
        /// the text in double quotes and escapes it, so abc becomes "abc" with the quotes included.
        /// </summary>
        private static string JsonText(object value)
        {
            return JsonConvert.ToString(Convert.ToString(value));
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message5"].ToString());
                return;

            }
            try
            {
                String url = GlobalParams._Url + "fg/querySpareListInfoByDnNo" + GlobalParams._lang;
                PostJson httpPost = new PostJson();
                string postData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"order1\":\"" + txtDNNo.Text.Trim() + "\"}";
                String result = "";
                result = httpPost.PostData(url, postData);
                DNDelivergoodsDetailDTO deliveDTO = new DNDelivergoodsDetailDTO();
                deliveDTO = (DNDelivergoodsDetailDTO)JsonConvert.DeserializeObject(result, typeof(DNDelivergoodsDetailDTO));
                // The detail form opens modally, and only when the server answers success with at
                // least one line.
                if (deliveDTO.code == "1" && deliveDTO.data.Count > 0)
                {
                    form_Spare_delivergoods_detail fdelivdetail = new form_Spare_delivergoods_detail(deliveDTO.data);
                    fdelivdetail.ShowDialog();
                }
                else
                {
                    MessageBox.Show(this.hashText["messageerror2"].ToString() + "，" + deliveDTO.msg);

                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());

            }
        }

        private void GetDNInfo(bool type)
        {
            try
            {
                if (string.IsNullOrEmpty(txtDNNo.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message5"].ToString());

                    return;

                }
                // Clearing before the request means a failed lookup leaves the fields empty and no
                // earlier selection can be submitted against the new DN.
                Clear();
                String url = GlobalParams._Url + "fg/findSpareInfoByDN" + GlobalParams._lang;
                PostJson httpPost = new PostJson();
                String postData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"nxOutCode\":\"" + txtDNNo.Text.Trim() + "\"}";
                String result = "";
                result = httpPost.PostData(url, postData);
                DNDelivergoodsQueryProductDTO commonDTO = new DNDelivergoodsQueryProductDTO();
                commonDTO = (DNDelivergoodsQueryProductDTO)JsonConvert.DeserializeObject(result, typeof(DNDelivergoodsQueryProductDTO));
                // The lines are bound only on success with a non-empty list, which is what lets
                // BindMaterial select index 0 without checking.
                if (commonDTO.code == "1" && commonDTO.data.Count > 0)
                {
                    materialList = commonDTO.data;
                    BindMaterial();
                }
                else
                {
                    // The type flag is true for lookups the user starts and false for the refresh
                    // after a submit, where an empty answer is not reported.
                    if (type)
                    {
                        MessageBox.Show(this.hashText["messageerror2"].ToString() + "，" + commonDTO.msg);
                    }

                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());

            }
        }

        private void BindMaterial()
        {
            this.cbxMaterialCode.Items.Clear();
            this.cbxMaterialCode.Text = "";
            txtTotalAmount.Text = "0";
            decimal pinSum = 0;
            foreach (DNDelivergoodsQueryProductModel material in materialList)
            {
                Property property = new Property();
                // Code gets the description and Desc gets the material code; the combo displays
                // each item through Property.
                property.Code = material.materialDesc;
                property.Desc = material.materialCode;
                this.cbxMaterialCode.Items.Add(property);
                if (material.orderAmount != null)
                {
                    // Lines with no order amount add nothing, so amounts 5, none and 3 give a
                    // document total of 8.
                    pinSum = pinSum + material.orderAmount.Value;
                }
            }
            txtTotalAmount.Text = pinSum.ToString();
            // Setting the index raises SelectedIndexChanged, which fills the detail boxes from the
            // first line.
            cbxMaterialCode.SelectedIndex = 0;

        }

        private void cbxProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard keeps an empty combo box, whose SelectedIndex is -1, from indexing the
            // list.
            if (!string.IsNullOrEmpty(cbxMaterialCode.Text.Trim()))
            {
                // This relies on the combo items having been added in the same order as
                // materialList in BindMaterial.
                selectedMaterial = materialList[cbxMaterialCode.SelectedIndex];
                txtMaterialDesc.Text = selectedMaterial.materialDesc;
                txtRowItem.Text = selectedMaterial.rowItem;
                // The amounts are nullable; a missing value turns into an empty string here and
                // makes the decimal conversion on submit throw.
                txtOrderAmount.Text = selectedMaterial.orderAmount.ToString();
                txtOutAmount.Text = selectedMaterial.outAmount.ToString();
            }
            // Focus moves to the quantity box with its text selected, so the next input replaces
            // it.
            txtQty.SelectAll();
            txtQty.Focus();
        }

        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            // This handler is wired to the quantity box, so focusing it selects the old quantity
            // for overwriting.
            this.txtQty.SelectAll();
        }

        private void Clear()
        {
            this.cbxMaterialCode.Items.Clear();
            this.cbxMaterialCode.Text = "";
            this.txtMaterialDesc.Text = "";
            this.txtTotalAmount.Text = "";
            this.txtRowItem.Text = "";
            this.txtOrderAmount.Text = "";
            this.txtOutAmount.Text = "";
            this.txtQty.Text = "";
            // Fresh instances replace the list and the selection, so no line from the previous DN
            // survives a reload.
            materialList = new List<DNDelivergoodsQueryProductModel>();
            selectedMaterial = new DNDelivergoodsQueryProductModel();

        }
        private void btnBackScan_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDNNo.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message5"].ToString());

                return;

            }
            // The back-scan form receives the trimmed DN number and opens modally.
            form_DN_delivergoods_back_scan fdtbs = new form_DN_delivergoods_back_scan(txtDNNo.Text.Trim());
            fdtbs.ShowDialog();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetDNInfo(true);
        }

        private void cmbLocCode_KeyDown(object sender, KeyEventArgs e)
        {

        }
    }
}
