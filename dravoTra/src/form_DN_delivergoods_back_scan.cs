/*
 * A form that reverses barcode scans against one DN number. On load it scales itself when running
 * on WinCE, loads its localized texts, and posts the DN number to fg/queryAmountByDn to show the
 * scanned and back-scanned counts. Each barcode, sent by the Enter key or the confirm button, is
 * posted to fg/scanBarcodeDN/del. On success the back-scan count is raised by one locally instead
 * of being queried again. Every message box reads hashText, so the Load handler must run before
 * any query or scan.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Newtonsoft.Json;
using dravoTra.model;

namespace dravoTra
{
    /// <summary>
    /// DN退扫
    /// </summary>
    public partial class form_DN_delivergoods_back_scan : System.Windows.Forms.Form
    {
        string language;
        /// <summary>
        /// Message texts for this form in the current language, looked up by keys such as
        /// "message1" and "messageerror1" to "messageerror3".
        /// </summary>
        Hashtable hashText;
        #region 窗体事件

        /// <summary>
        /// 构造函数
        /// </summary>
        public form_DN_delivergoods_back_scan(string DNNo)
        {
            InitializeComponent();
            // Set before Load runs, so the first query already sends this DN number.
            txtDNNo.Text = DNNo;
        }
        private void form_DN_delivergoods_back_scan_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asSize = new BraviLin.AutoSize();
                asSize.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);

            // Runs after hashText is filled, because both its error paths read hashText.
            QueryAmountByDn();
        }
        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            // Selecting all lets the next scan replace the previous barcode instead of appending
            // to it.
            this.txtBarcode.SelectAll();
        }
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Enter does nothing while the DN box is blank; the confirm button calls BackScan
                // without this check.
                if (!string.IsNullOrEmpty(txtDNNo.Text.Trim()))
                {
                    //扫描条码
                    BackScan();
                }
            }
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            //扫描条码
            BackScan();
        }
        #endregion
        /// <summary>
        /// 查询
        /// </summary>
        private void QueryAmountByDn()
        {
            try
            {
                string scan_url = BraviLin.GlobalParams._Url + "fg/queryAmountByDn" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson post = new BraviLin.PostJson();
                string values = JsonConvert.SerializeObject(new
                {
                    factoryCode = BraviLin.GlobalParams._factoryCode,
                    loginName = BraviLin.GlobalParams._loginName,
                    nxOutCode = this.txtDNNo.Text.Trim()
                });
                string result = "";
                result = post.PostData(scan_url, values);
                DNDelivergoodsBackScanDTO dto = new DNDelivergoodsBackScanDTO();
                dto = (DNDelivergoodsBackScanDTO)JsonConvert.DeserializeObject(result, typeof(DNDelivergoodsBackScanDTO));

                // Success needs code "1" and a data block; any other reply shows messageerror2
                // followed by the server's msg.
                if (dto.code == "1" && dto.data != null)
                {
                    this.txtOutAmount.Text = dto.data.outAmount;
                    this.txtBackScanAmount.Text = dto.data.backScanAmount;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg);
                }
            }
            catch (Exception)
            {
                // Any exception, including a failed post or a reply that cannot be parsed, ends
                // here with the generic messageerror1.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// 退扫
        /// </summary>
        private void BackScan()
        {
            // A blank or whitespace-only barcode is rejected before any request is sent.
            if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
            }
            else
            {
                try
                {
                    string scan_url = BraviLin.GlobalParams._Url + "fg/scanBarcodeDN/del" + BraviLin.GlobalParams._lang;
                    BraviLin.PostJson post = new BraviLin.PostJson();
                    string values = JsonConvert.SerializeObject(new
                    {
                        factoryCode = BraviLin.GlobalParams._factoryCode,
                        loginName = BraviLin.GlobalParams._loginName,
                        keepBy = BraviLin.GlobalParams._loginName,
                        order3 = this.txtDNNo.Text.Trim(),
                        barCode = this.txtBarcode.Text.Trim()
                    });
                    string result = "";
                    result = post.PostData(scan_url, values);
                    CommonNoDataDTO dto = new CommonNoDataDTO();
                    dto = (CommonNoDataDTO)JsonConvert.DeserializeObject(result, typeof(CommonNoDataDTO));

                    if (dto.code == "1")
                    {
                        // Counts up from the value shown, so "5" becomes "6". This relies on the
                        // box holding an integer from the earlier query; other text makes
                        // Convert.ToInt32 throw into the catch below.
                        this.txtBackScanAmount.Text = (Convert.ToInt32(this.txtBackScanAmount.Text.Trim()) + 1).ToString();
                        // Reselecting and refocusing the box readies it for the next scan.
                        this.txtBarcode.SelectAll();
                        this.txtBarcode.Focus();
                    }
                    else
                    {
                        // A rejected scan leaves the count unchanged.
                        MessageBox.Show(hashText["messageerror3"].ToString() + "," + dto.msg);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(hashText["messageerror1"].ToString());
                }
            }
        }
    }
}
