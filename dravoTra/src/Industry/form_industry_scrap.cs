/*
 * Drives a scrap screen: an order number typed into txtOrderNo is posted as JSON to the
 * fg/findMaterialByPddNo service, and the returned product codes fill cbxMatCode. The Load handler
 * must run before any lookup, because it sets language and hashText, which GetMaOrderInfo reads
 * for the request language and for every message box. The Enter key in the order box and the query
 * button both call GetMaOrderInfo and differ only in the tdflag value they pass.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using dravoTra.model;
using BraviLin;

namespace dravoTra.Industry
{
    /// <summary>
    /// 报废
    /// </summary>
    public partial class form_industry_scrap : Form
    {
        public form_industry_scrap()
        {
            InitializeComponent();
        }

        private void form_scrap_Load(object sender, EventArgs e)
        {
            //设置窗体属性
            if (CommonFun.isWinCE())
            {
                // The form is maximized only on Windows CE; elsewhere it keeps the designer's
                // client size.
                this.WindowState = FormWindowState.Maximized;
            }

            //多语言设置
            language = languages.MultiLanguage.GetDefaultLanguage();
            // hashText is keyed by message names such as message1 and messageerror1, loaded for
            // this form's Name and the chosen language.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
        }

        string language;

        /// <summary>
        /// hash表存放多语言
        /// </summary>
        Hashtable hashText;
        #region 公用方法
        /// <summary>
        /// 获取工单详情项目
        /// </summary>
        private void GetMaOrderInfo(string type)
        {
            // An empty order number stops the request before any network call and puts focus back
            // in the box.
            if (string.IsNullOrEmpty(txtOrderNo.Text))
            {
                MessageBox.Show(hashText["message1"].ToString());
                txtOrderNo.Focus();
                return;
            }
            try
            {
                IndustryScrapMaOrderInfoQuery dto = new IndustryScrapMaOrderInfoQuery();
                string msgurl = BraviLin.GlobalParams._Url + "fg/findMaterialByPddNo" + BraviLin.GlobalParams._lang;
                // Only English and ChineseSimplified map to a lang code; any other language leaves
                // dto.lang unassigned here.
                if (language == "English")
                {
                    dto.lang = "en";
                }
                if (language == "ChineseSimplified")
                {
                    dto.lang = "zh";
                }
                dto.sign = "";
                dto.user = GlobalParams._loginName;
                dto.whCode = GlobalParams._warehouseCode;
                dto.areaCode = GlobalParams._workareaCode;
                dto.factoryCode = GlobalParams._factoryCode;
                // tdflag carries the caller's argument, TD from the Enter key or CXTD from the
                // query button; the other fields are fixed values or session values from
                // GlobalParams.
                dto.tdflag = type;
                dto.jhtype = "PTCK";
                dto.orderType = "JHD";
                dto.orderNo = txtOrderNo.Text;
                dto.orderSourceSys = "WMS";
                dto.isCkJhRwDetail = "1";
                // JSON序列化
                BraviLin.PostJson pj = new BraviLin.PostJson();
                string ms = Newtonsoft.Json.JsonConvert.SerializeObject(dto);
                string result0 = "";
                result0 = pj.PostData(msgurl, ms);
                IndustryScrapMaOrderInfoDTO dto0 = new IndustryScrapMaOrderInfoDTO();
                dto0 = (IndustryScrapMaOrderInfoDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(result0, typeof(IndustryScrapMaOrderInfoDTO));
                // The code is compared as text. Only "1" with at least one data row refreshes the
                // list, so after any failure the previous material codes stay in the combo box.
                if (dto0.code == "1")
                {
                    if (dto0.data.Count > 0)
                    {
                        //物料展示
                        cbxMatCode.Items.Clear();
                        foreach (IndustryScrapMaOrderInfoModel m in dto0.data)
                        {
                            // Codes are added in server order, one entry per row, so a repeated
                            // productCode appears more than once.
                            cbxMatCode.Items.Add(m.productCode);
                        }
                        // Selecting the first entry raises cbxMatCode_SelectedValueChanged.
                        cbxMatCode.SelectedIndex = 0;
                    }
                    else
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString()+","+ dto0.msg);
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString()+","+ dto0.msg);
                }
            }
            catch (Exception ex)
            {
                // Any exception from posting, parsing or reading the response ends here with the
                // generic messageerror1 text, including a reply that deserializes to null.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }



        #endregion
        #region 响应按键事件
        /// <summary>
        /// Selecting all the text on focus lets the next typed or scanned value replace the old one
        /// instead of being appended to it.
        /// </summary>
        private void txtOrderNo_GotFocus(object sender, EventArgs e)
        {
            txtOrderNo.SelectAll();
        }

        private void txtOrderNo_KeyUp(object sender, KeyEventArgs e)
        {
            //回车执行操作
            if (e.KeyValue == (int)Keys.Enter)
            {
                //获取工单信息
                GetMaOrderInfo("TD");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            //查询该工单详情
            this.GetMaOrderInfo("CXTD");
        }

        private void cbxMatCode_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            txtBarcode.SelectAll();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            //Enter键
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (!string.IsNullOrEmpty(txtBarcode.Text))
                {
                }
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
        }

        private void btnInventory_Click(object sender, EventArgs e)
        {
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
