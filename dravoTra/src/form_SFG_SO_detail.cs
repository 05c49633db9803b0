/*
 * Shows the scanned detail lines of one order number in a list view. The constructor stores the
 * number, and `Load` localises the form, puts the number in the text box and runs the first query.
 * The Query button and the Enter key re-run that same query. The query posts the trimmed text box
 * value to the web API, deserialises the reply and, on success, replaces the detail list and adds
 * one list view row per line.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using dravoTra.model;
using languages;
using BraviLin;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace dravoTra
{
    public partial class form_SFG_SO_detail : Form
    {
        private string language;//保存语言

        /// <summary>
        /// Filled from the form's language table during `Load`; every user message below is looked
        /// up here by key, so those lookups depend on `Load` having run.
        /// </summary>
        private System.Collections.Hashtable hashText = new Hashtable();//获取当前窗体语言表
        /// <summary>
        /// Replaced as a whole by each successful query, never merged with earlier results.
        /// </summary>
        private List<SFGSODetailModel> detailList = new List<SFGSODetailModel>();
        private string orderNo = "";
        public form_SFG_SO_detail(string selectedOrderNo)
        {
            InitializeComponent();
            orderNo = selectedOrderNo;
        }

        private void form_SFG_SO_detail_Load(object sender, EventArgs e)
        {
            // Controls are rescaled only on WinCE; on other platforms the designer sizes stay as
            // they are.
            if (CommonFun.isWinCE())
            {
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);
            }

            language = MultiLanguage.GetDefaultLanguage();//取得当前窗体语言
            hashText = MultiLanguage.ReadMessage(this.Name, language);//获取当前窗体语言表
            MultiLanguage.LoadLanguage(this);//遍历加载语言控件中的项
            // Set before the query because the query reads the order number from the text box, not
            // from `orderNo`.
            this.txtDNNo.Text = orderNo;
            QuerySfgListInfoByDnNo();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QuerySfgListInfoByDnNo();
        }

        private void txtDNNo_GotFocus(object sender, EventArgs e)
        {
            txtDNNo.SelectAll();
        }

        private void txtDNNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                QuerySfgListInfoByDnNo();
            }
        }

        //单号库存查询
        private void QuerySfgListInfoByDnNo()
        {
            // A blank or whitespace-only number shows `message5` and sends no request, so the list
            // view keeps its current rows.
            if (string.IsNullOrEmpty(this.txtDNNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }
            try
            {
                // Cleared before the request, so any failure below leaves the list empty rather
                // than showing the previous order.
                this.lvShow.Items.Clear();
                // Plain concatenation: the web API base, the endpoint path, then the language
                // value appended directly after "russia".
                string url = GlobalParams._Url + "fg/querySfgListInfoByDnNo/russia" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                // Hand-built JSON body carrying the session factory code, the login name and the
                // trimmed order number as `order1`.
                string postdata = "{\"factoryCode\":\"" + GlobalParams._factoryCode
                          + "\",\"loginName\":\"" + GlobalParams._loginName
                          + "\",\"order1\":\"" + this.txtDNNo.Text.Trim()
                           + "\"}";
                var result = "";
                result = postJson.PostData(url, postdata);
                var jo = new SFGSODetailDTO();
                jo = JsonConvert.DeserializeObject<SFGSODetailDTO>(result);
                // Only the code "1" counts as success; any other code shows `messageerror2`
                // followed by the server's `msg`.
                if (jo.code == "1")
                {
                    detailList = jo.data;
                    BindData();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "，" + jo.msg);
                    return;
                }
            }
            catch (Exception)
            {
                // Any exception from posting, parsing or reading the reply ends here with the
                // generic `messageerror1`, and the list stays cleared.
                MessageBox.Show(hashText["messageerror1"].ToString()); return;
            }
        }
        //绑定数据
        private void BindData()
        {
            // Columns follow the designer headers: order, product code, name, line item, barcode,
            // location, scan time. Null product name and null line item show "0"; every other null
            // shows an empty cell.
            for (int i = 0; i < detailList.Count; i++)
            {
                ListViewItem item = new ListViewItem(detailList[i].order1);
                item.SubItems.Add(detailList[i].productCode == null ? "" : detailList[i].productCode.ToString());
                item.SubItems.Add(detailList[i].productDescZh == null ? "0" : detailList[i].productDescZh.ToString());
                item.SubItems.Add(detailList[i].order2 == null ? "0" : detailList[i].order2.ToString());
                item.SubItems.Add(detailList[i].barcode == null ? "" : detailList[i].barcode.ToString());
                item.SubItems.Add(detailList[i].locCode == null ? "" : detailList[i].locCode.ToString());
                item.SubItems.Add(detailList[i].createdDate == null ? "" : detailList[i].createdDate.ToString());
                lvShow.Items.Add(item);
            }
        }
    }
}
