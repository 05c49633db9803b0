/*
 * Looks up a scanned container barcode by posting JSON to the server, shows its material,
 * remaining amount and location, and then posts a scrap request with a reason. GetRawStorageSn
 * fills scannedBarcodeInfo, and ScrapContainers reads it, so a successful lookup must come before
 * Confirm. Confirm is refused while the remaining amount is above zero. Both requests show any
 * server or exception failure through messages from hashText, which the Load handler fills.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Drawing.Imaging;
using System.Web.Services;

namespace dravoTra
{
    public partial class form_container_scrap : Form
    {
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// Holds the last successful lookup. While its barcode is empty, no container has been
        /// looked up, and Confirm is refused.
        /// </summary>
        dravoTra.model.OdsRawStorageSnModel scannedBarcodeInfo = new dravoTra.model.OdsRawStorageSnModel();

        public form_container_scrap()
        {
            InitializeComponent();
        }
        private void form_container_scrap_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asize = new BraviLin.AutoSize();
                asize.AutoScaleControl(this);
            }

            language = languages.MultiLanguage.GetDefaultLanguage();
            // Loads the message table for this form and language. Every message box reads from it,
            // so this must run before any handler.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
        }

        private void btnQueryAimBarcode_Click(object sender, EventArgs e)
        {
            GetRawStorageSn();
        }

        private void txtAimBarcode_GotFocus(object sender, EventArgs e)
        {
            txtAimBarcode.SelectAll();
        }

        private void txtAimBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the barcode box runs the same lookup as the query button.
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetRawStorageSn();
            }
        }

        private void GetRawStorageSn()
        {
            try
            {
                if (string.IsNullOrEmpty(txtAimBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    return;
                }

                // The details and model are reset before the request, so a failed lookup leaves
                // nothing stale that Confirm could scrap.
                Clear();
                scannedBarcodeInfo = new dravoTra.model.OdsRawStorageSnModel();

                string url = BraviLin.GlobalParams._Url + "material/getRawStorageSnNew" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson http = new BraviLin.PostJson();

                string param = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName
                    + "\",\"barcode\":\"" + txtAimBarcode.Text.Trim() + "\"}";
                string retStr = "";

                retStr = http.PostData(url, param);
                dravoTra.model.OdsRawStorageSnDTO obj = new dravoTra.model.OdsRawStorageSnDTO();
                obj = (dravoTra.model.OdsRawStorageSnDTO)JsonConvert.DeserializeObject(retStr, typeof(dravoTra.model.OdsRawStorageSnDTO));

                if (obj.code == "1")
                {
                    // The remaining amount is qty minus cpRef4. For example, qty "10" and cpRef4
                    // "4" give "6", which blocks scrapping, while "10" and "10" give "0", which
                    // allows it. Non-numeric text throws and reaches the catch.
                    obj.data.amount = (Convert.ToDecimal(obj.data.qty) - Convert.ToDecimal(obj.data.cpRef4)).ToString();
                    scannedBarcodeInfo = obj.data;

                    txtMatCode.Text = scannedBarcodeInfo.productCode;
                    txtMatDesc.Text = scannedBarcodeInfo.productDescZh;
                    txtAmount.Text = scannedBarcodeInfo.amount;
                    txtLoc.Text = scannedBarcodeInfo.locCode;
                }
                else
                {
                    // Any code other than "1" shows the server's msg after the localized prefix.
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + obj.msg);
                }
            }
            catch (Exception)
            {
                // Network, parsing or conversion exceptions all end here with one generic message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            ScrapContainers();
        }

        private void ScrapContainers()
        {
            try
            {
                if (string.IsNullOrEmpty(txtAimBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    return;
                }

                // If a barcode was typed but never successfully looked up, the model's barcode is
                // still empty, so this check catches it.
                if (string.IsNullOrEmpty(scannedBarcodeInfo.barcode))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    return;
                }

                // Scrapping is allowed only when the amount computed at lookup is zero or less.
                if (Convert.ToDecimal(scannedBarcodeInfo.amount) > 0)
                {
                    MessageBox.Show(hashText["message2"].ToString());
                    return;
                }

                string url = BraviLin.GlobalParams._Url + "material/scrapContainers" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson http = new BraviLin.PostJson();
                // The body uses the looked-up values, not the current barcode box text.
                // Description and reason go through JsonText, which supplies their quotes; the
                // other fields are placed as is between literal quotes.
                string param = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName
                    + "\",\"barcode\":\"" + scannedBarcodeInfo.barcode + "\",\"productCode\":\"" + scannedBarcodeInfo.productCode + "\",\"productDescZh\":" + JsonText(scannedBarcodeInfo.productDescZh)
                    + ",\"locCode\":\"" + scannedBarcodeInfo.locCode + "\",\"qty\":\"" + scannedBarcodeInfo.qty
                    + "\",\"cpRef4\":\"" + scannedBarcodeInfo.cpRef4 + "\",\"reason\":" + JsonText(txtReason.Text.Trim()) + "}";
                string retStr = "";

                retStr = http.PostData(url, param);
                dravoTra.model.CommonNoDataDTO obj = new dravoTra.model.CommonNoDataDTO();
                obj = (dravoTra.model.CommonNoDataDTO)JsonConvert.DeserializeObject(retStr, typeof(dravoTra.model.CommonNoDataDTO));

                if (obj.code == "1")
                {
                    // A successful scrap clears the details and refocuses the code box, ready for
                    // the next scan. scannedBarcodeInfo is reset so a new lookup is needed.
                    Clear();
                    // Resetting the model means another Confirm needs a fresh lookup.
                    scannedBarcodeInfo = new dravoTra.model.OdsRawStorageSnModel();

                    txtAimBarcode.Focus();
                    txtAimBarcode.SelectAll();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + obj.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// Turns a value into a quoted JSON string literal with escaping. Null becomes "" through
        /// Convert.ToString, and the text a"b becomes "a\"b".
        /// </summary>
        private static string JsonText(object value)
        {
            return JsonConvert.ToString(Convert.ToString(value));
        }

        /// <summary>
        /// Empties the detail boxes and the reason, but leaves the barcode box and
        /// scannedBarcodeInfo alone, so callers reset the model themselves.
        /// </summary>
        private void Clear()
        {
            txtMatCode.Text = "";
            txtMatDesc.Text = "";
            txtAmount.Text = "";
            txtLoc.Text = "";
            txtReason.Text = "";
        }
    }
}
