/*
 * Looks up an order's material adjustment records from the server and posts a confirmation for one
 * of them. A query, started by the button or by Enter in the order box, clears the form, fetches
 * records into materialList and fills the combo box. Choosing an entry copies that record into
 * scannedBarcodeInfo and the read-only fields, and confirming sends scannedBarcodeInfo plus the
 * quantity box to the confirm endpoint. Combo box positions must stay aligned with materialList,
 * since a selection looks up its record by index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using System.Collections;
using Newtonsoft.Json;
using dravoTra.model;
using Newtonsoft.Json.Linq;
using Symbol.Barcode;


namespace dravoTra
{
    /// <summary>
    /// 窗体类
    /// </summary>
    public partial class material_relationship_Y01 : System.Windows.Forms.Form
    {
        //语言
        private string language;
        /// <summary>
        /// Message texts for this form and language, keyed by names such as "message1"; it is
        /// filled in Load, so a lookup before Load would fail.
        /// </summary>
        private Hashtable hashText;

        /// <summary>
        /// Records from the last successful query, in the same order as the combo box items.
        /// </summary>
        private List<MaterialConversionModel> materialList = new List<MaterialConversionModel>();

        /// <summary>
        /// Record currently chosen in the combo box; Submit takes every posted field except the
        /// quantity from here.
        /// </summary>
        private MaterialConversionModel scannedBarcodeInfo = new MaterialConversionModel();


        public material_relationship_Y01()
        {
            InitializeComponent();
        }

        private void material_relationship_Y01_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asobj = new BraviLin.AutoSize();
                asobj.AutoScaleControl(this);
            }
            #region 多语言控制
            language = languages.MultiLanguage.GetDefaultLanguage();
            // 从XML中读取对应语言的配置文件
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            // 窗体加载时，调用控件多语转换方法
            languages.MultiLanguage.LoadLanguage(this);
            #endregion
        }

        private void btnQueryBarcode_Click(object sender, EventArgs e)
        {
            GetMaterialStorageSn();
        }


        private void txtAimBarcode_GotFocus(object sender, EventArgs e)
        {
            txtOrderNo.SelectAll();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetMaterialStorageSn();
            }
        }

        private void GetMaterialStorageSn()
        {
            try
            {
                // An empty or whitespace-only order number stops before anything is cleared or
                // sent.
                if (string.IsNullOrEmpty(txtOrderNo.Text.Trim()))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    return;
                }
                // Old records, the selection and the fields are reset before the request, so a
                // failed query leaves no earlier record ready to confirm.
                Clear();
                cbxProductCode.Items.Clear();
                materialList = new List<MaterialConversionModel>();
                scannedBarcodeInfo = new MaterialConversionModel();

                string url = GlobalParams._Url + "fg/stoAdjusList" + GlobalParams._lang;
                PostJson json = new PostJson();
                string Json1 = "";
                string Json = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\""
                    + GlobalParams._loginName + "\",\"orderNo\":\"" + txtOrderNo.Text.Trim()
                     + "\",\"orderType\":\"BM\",\"orderStatus\":\"0\"}";
                Json1 = json.PostData(url, Json);
                MaterialConversionDTO mcdto = new MaterialConversionDTO();
                mcdto = (MaterialConversionDTO)JsonConvert.DeserializeObject(Json1, typeof(MaterialConversionDTO));

                // Records are bound only when the server reports code "1" and at least one record;
                // a null reply or missing data throws and ends in the catch with the generic
                // error.
                if (mcdto.code == "1" && mcdto.data.totalCount > 0)
                {
                    materialList = mcdto.data.records;
                    BindMaterial();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + mcdto.msg);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }

        }

        private void BindMaterial()
        {
            cbxProductCode.Items.Clear();
            cbxProductCode.Text = "";
            foreach (MaterialConversionModel model in materialList)
            {
                Property zone1 = new Property();
                zone1.Code = model.productCode;
                zone1.Desc = model.productDescZh;
                cbxProductCode.Items.Add(zone1);
            }
            // Selecting the first item raises SelectedIndexChanged, which fills the detail fields
            // from materialList[0] straight away.
            cbxProductCode.SelectedIndex = 0;
        }


        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Submit();
        }

        private void Submit()
        {
            try
            {
                // The quantity box is read-only and filled only by a selection, so an empty value
                // means no record has been chosen since the last query or confirm.
                if (string.IsNullOrEmpty(txtActualQty.Text.Trim()))
                {
                    MessageBox.Show(hashText["message2"].ToString());
                    return;
                }
                string url = GlobalParams._Url + "fg/confirmMoveStoAdjus" + GlobalParams._lang;
                PostJson json = new PostJson();
                string Json1 = "";
                // The body is a one-element array; each value passes through JsonText so quotes
                // and backslashes are escaped, and the quantity goes out as a string, not a
                // number.
                string Json = "[{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\""
                    + GlobalParams._loginName + "\",\"orderNo\":" + JsonText(scannedBarcodeInfo.orderNo)
                    + ",\"stoId\":" + JsonText(scannedBarcodeInfo.stoId)
                    + ",\"productCode\":" + JsonText(scannedBarcodeInfo.productCode)
                    + ",\"productDescZh\":" + JsonText(scannedBarcodeInfo.productDescZh)
                    + ",\"productCodeTarget\":" + JsonText(scannedBarcodeInfo.productCodeTarget)
                    + ",\"productDescZhTarget\":" + JsonText(scannedBarcodeInfo.productDescZhTarget)
                    + ",\"originWl\":" + JsonText(scannedBarcodeInfo.originWl)
                    + ",\"type\":" + JsonText(scannedBarcodeInfo.type)
                    + ",\"orderType\":" + JsonText(scannedBarcodeInfo.orderType)
                    + ",\"actualQty\":" + JsonText(txtActualQty.Text.Trim())
                    + "}]";
                Json1 = json.PostData(url, Json);
                CommonDTO commonDTO = new CommonDTO();
                commonDTO = (CommonDTO)JsonConvert.DeserializeObject(Json1, typeof(CommonDTO));

                if (commonDTO.code == "1")
                {
                    // After success only the fields are cleared; materialList, the combo items and
                    // scannedBarcodeInfo remain, so another item from the same list can be picked
                    // without a new query.
                    Clear();
                    txtOrderNo.Focus();
                    txtOrderNo.SelectAll();
                }
                else
                {
                    MessageBox.Show(hashText["messageError3"].ToString() + "," + commonDTO.msg);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }

        }

        /// <summary>
        /// Turns any value into a quoted JSON string literal; null becomes an empty string first,
        /// so null gives "" and 5 gives "5", both with quotes.
        /// </summary>
        private static string JsonText(object value)
        {
            return JsonConvert.ToString(Convert.ToString(value));
        }

        /// <summary>
        /// Empties the visible fields only; the combo items and the order number box are kept.
        /// </summary>
        private void Clear()
        {
            cbxProductCode.Text = "";
            txtProductDescZh.Text = "";
            txtQty.Text = "";
            txtOriginWl.Text = "";
            txtActualQty.Text = "";
        }

        private void cbxProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The non-empty text guard skips the lookup when nothing is shown; otherwise
            // SelectedIndex picks the record at the same position in materialList.
            if (!string.IsNullOrEmpty(cbxProductCode.Text.Trim()))
            {
                scannedBarcodeInfo = materialList[cbxProductCode.SelectedIndex];
                cbxProductCode.Text = scannedBarcodeInfo.productCode;
                txtProductDescZh.Text = scannedBarcodeInfo.productDescZh;
                txtQty.Text = scannedBarcodeInfo.qty;
                txtOriginWl.Text = scannedBarcodeInfo.originWl;
                // The quantity to confirm starts as the planned quantity, and because the box is
                // read-only it is sent unchanged.
                txtActualQty.Text = scannedBarcodeInfo.qty;
            }
            // Focus returns to the order box with its text selected, so the next input replaces
            // it.
            txtOrderNo.SelectAll();
            txtOrderNo.Focus();
        }
    }

}
