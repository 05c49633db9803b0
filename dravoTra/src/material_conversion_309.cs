/*
 * Looks up a conversion order by its number, lists the order's material lines in a combo box,
 * shows the chosen line in read-only boxes and posts a confirmation for that line. Pressing Enter
 * in the order box or clicking the query button runs GetMaterialStorageSn, which fills
 * materialList and calls BindMaterial. BindMaterial selects the first item, which fires
 * cbxProductCode_SelectedIndexChanged; that handler copies the matching list entry into
 * scannedBarcodeInfo and the text boxes. Confirm runs Submit, which builds the request from
 * scannedBarcodeInfo plus the quantity and remark boxes. The load handler must fill hashText
 * first, because every message shown here is read from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using dravoTra.model;

namespace dravoTra
{
    /// <summary>
    /// 物料转换
    /// </summary>
    public partial class material_conversion_309 : Form
    {
        /// <summary>
        /// Set on load, and used together with the form name to read hashText.
        /// </summary>
        private string language;
        // 语言
        private Hashtable hashText;

        // 全局变量
        List<MaterialConversionModel> materialList = new List<MaterialConversionModel>();
        /// <summary>
        /// The selected order line; Submit reads its fields, so it must be set by a selection
        /// before confirming.
        /// </summary>
        MaterialConversionModel scannedBarcodeInfo = new MaterialConversionModel();

        /// <summary>
        /// 构造函数
        /// </summary>
        public material_conversion_309()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void material_conversion_309_Load(object sender, EventArgs e)
        {
            //分辨率自适应
            if (CommonFun.isWinCE())
            {
                // Controls are rescaled only when running on Windows CE.
                BraviLin.AutoSize Auto_Size = new BraviLin.AutoSize();
                Auto_Size.AutoScaleControl(this);
            }

            // 语言
            this.language = languages.MultiLanguage.GetDefaultLanguage();
            // A missing message key gives null here, and the later ToString call then throws.
            this.hashText = languages.MultiLanguage.ReadMessage(this.Name, this.language);

            languages.MultiLanguage.LoadLanguage(this);
        }

        /// <summary>
        /// 查询单据物料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQueryBarcode_Click(object sender, EventArgs e)
        {
            GetMaterialStorageSn();
        }

        /// <summary>
        /// 文本框获取焦点时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAimBarcode_GotFocus(object sender, EventArgs e)
        {
            this.txtOrderNo.SelectAll();
        }

        /// <summary>
        /// txtBarcode键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            // The check runs on key release, so the query runs once per Enter press.
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetMaterialStorageSn();
            }
        }

        /// <summary>
        /// 查询单据物料
        /// </summary>
        private void GetMaterialStorageSn()
        {
            try
            {
                // Trim makes an order number that is only whitespace count as empty.
                if (string.IsNullOrEmpty(this.txtOrderNo.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message1"].ToString());
                    return;
                }

                // Details are cleared before the request, so a failed lookup leaves no details
                // from the previous order on screen.
                Clear();
                this.cbxProductCode.Items.Clear();

                materialList = new List<MaterialConversionModel>();
                scannedBarcodeInfo = new MaterialConversionModel();

                string url = BraviLin.GlobalParams._Url + "fg/stoAdjusList" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson post = new BraviLin.PostJson();
                // The order number goes through JsonText, so it is quoted and escaped. The order
                // type and status are fixed filters.
                string postData = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode
                    + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName
                    + "\",\"orderNo\":" + JsonText(this.txtOrderNo.Text.Trim())
                    + ",\"orderType\":\"MC\",\"orderStatus\":\"0\"}";
                string strResult = "";
                strResult = post.PostData(url, postData);

                MaterialConversionDTO responseInfo = new MaterialConversionDTO();
                responseInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<MaterialConversionDTO>(strResult);

                // Both a code of "1" and at least one record are required. A successful call with
                // zero records still shows the error text with the server message.
                if (responseInfo.code == "1" && responseInfo.data.totalCount > 0)
                {
                    materialList = responseInfo.data.records;
                    BindMaterial();
                }
                else
                {
                    MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + responseInfo.msg);
                }
            }
            catch (Exception)
            {
                // Network errors, unparsable replies and a missing data object all end here with
                // the same generic message.
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 绑定物料
        /// </summary>
        private void BindMaterial()
        {
            cbxProductCode.Items.Clear();
            this.cbxProductCode.Text = "";

            // Items are added in list order, so combo index N matches materialList[N]; the
            // selection handler depends on this.
            foreach (var materialInfo in materialList)
            {
                Property prop = new Property();
                prop.Code = materialInfo.productCode;
                prop.Desc = materialInfo.productDescZh;
                cbxProductCode.Items.Add(prop);

            }

            // Setting the index fires SelectedIndexChanged, which fills the detail boxes for the
            // first line.
            this.cbxProductCode.SelectedIndex = 0;

        }

        /// <summary>
        /// 返回键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // 退出
            this.Close();
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Submit();
        }

        /// <summary>
        /// 提交转换
        /// </summary>
        private void Submit()
        {
            try
            {
                // This box is read-only and filled only by the selection handler, so an empty
                // value means no line is chosen or the line has no quantity.
                if (string.IsNullOrEmpty(this.txtActualQty.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message2"].ToString());
                    return;
                }

                // The remark is required before submitting.
                if (string.IsNullOrEmpty(this.txtHeaderText.Text.Trim()))
                {
                    MessageBox.Show(this.hashText["message3"].ToString());
                    return;
                }

                string url = BraviLin.GlobalParams._Url + "fg/confirmMoveStoAdjus" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson post = new BraviLin.PostJson();
                // The body is a JSON array holding one object. Descriptions and the remark go
                // through JsonText. Other values are placed between literal quotes as they are,
                // and actualQty is sent as a string.
                string postData = "[{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode
                    + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName
                    + "\",\"orderNo\":\"" + scannedBarcodeInfo.orderNo
                    + "\",\"stoId\":\"" + scannedBarcodeInfo.stoId
                    + "\",\"productCode\":\"" + scannedBarcodeInfo.productCode
                    + "\",\"productDescZh\":" + JsonText(scannedBarcodeInfo.productDescZh)
                    + ",\"productCodeTarget\":\"" + scannedBarcodeInfo.productCodeTarget
                    + "\",\"productDescZhTarget\":" + JsonText(scannedBarcodeInfo.productDescZhTarget)
                    + ",\"originWl\":\"" + scannedBarcodeInfo.originWl
                    + "\",\"type\":\"" + scannedBarcodeInfo.type
                    + "\",\"orderType\":\"" + scannedBarcodeInfo.orderType
                    + "\",\"actualQty\":\"" + this.txtActualQty.Text.Trim()
                    + "\",\"userDefined3\":" + JsonText(this.txtHeaderText.Text.Trim())
                    + "}]";
                string strResult = "";
                strResult = post.PostData(url, postData);

                CommonDTO responseInfo = new CommonDTO();
                responseInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<CommonDTO>(strResult);

                // On success only the detail boxes are cleared. The combo items, materialList and
                // scannedBarcodeInfo keep the previous order's data.
                if (responseInfo.code == "1")
                {
                    Clear();

                    this.txtOrderNo.Focus();
                    this.txtOrderNo.SelectAll();
                }
                else
                {
                    // On failure the inputs stay as they are, so the user can retry.
                    MessageBox.Show(this.hashText["messageError3"].ToString() + "," + responseInfo.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Turns any value into a quoted JSON string literal, and null becomes "". For example, the
        /// text ab"c becomes "ab\"c" with its surrounding quotes.
        /// </summary>
        private static string JsonText(object value)
        {
            return Newtonsoft.Json.JsonConvert.ToString(Convert.ToString(value));
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void Clear()
        {
            // The order number, combo items and materialList are left unchanged.
            this.cbxProductCode.Text = "";
            this.txtProductDescZh.Text = "";
            this.txtRoductCodeTarget.Text = "";
            this.txtProductDescZhTarget.Text = "";
            this.txtQty.Text = "";
            this.txtOriginWl.Text = "";
            this.txtActualQty.Text = "";
            this.txtHeaderText.Text = "";
        }

        private void cbxProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the copy when the combo text is blank.
            if (!string.IsNullOrEmpty(this.cbxProductCode.Text.Trim()))
            {
                // Uses the combo index directly as the list index.
                scannedBarcodeInfo = materialList[this.cbxProductCode.SelectedIndex];
                this.cbxProductCode.Text = scannedBarcodeInfo.productCode;
                this.txtProductDescZh.Text = scannedBarcodeInfo.productDescZh;
                this.txtRoductCodeTarget.Text = scannedBarcodeInfo.productCodeTarget;
                this.txtProductDescZhTarget.Text = scannedBarcodeInfo.productDescZhTarget;
                this.txtQty.Text = scannedBarcodeInfo.qty;
                this.txtOriginWl.Text = scannedBarcodeInfo.originWl;
                // The actual quantity starts as the planned quantity. The box is read-only, so the
                // planned quantity is what Submit sends.
                this.txtActualQty.Text = scannedBarcodeInfo.qty;
            }
            // Focus goes back to the order number box, ready for the next query.
            this.txtOrderNo.SelectAll();
            this.txtOrderNo.Focus();

        }
    }
}
