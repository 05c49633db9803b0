/*
 * Shows the return line details for one order number. The constructor stores the number, and the
 * Load handler scales the form on WinCE and loads the localized message table. BindData then posts
 * the number, the login name and the factory code to the return-info service and fills the list
 * view with one row per returned line. Both failure paths show entries from that message table, so
 * it must be loaded before BindData runs.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BraviLin;

namespace dravoTra
{
    /// <summary>
    /// DN退货明细
    /// </summary>
    public partial class form_dn_return_goods_detail : System.Windows.Forms.Form
    {
        string language;
        Hashtable hashText;
        /// <summary>
        /// Order number passed to the constructor; BindData sends it unchanged as poNo.
        /// </summary>
        string PONo;
        public form_dn_return_goods_detail( string queryPONo)
        {
            InitializeComponent();
            PONo = queryPONo;
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }



        private void form_dn_return_goods_3_Load(object sender, System.EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize _autoSize = new BraviLin.AutoSize();
                _autoSize.AutoScaleControl(this);
            }
            language = global::languages.MultiLanguage.GetDefaultLanguage();
            // Message table keyed by this form's Name; BindData's error branches index into it,
            // which is why it is read before BindData is called.
            hashText = global::languages.MultiLanguage.ReadMessage(this.Name, language);
            global::languages.MultiLanguage.LoadLanguage(this);
            BindData();
        }

        private void BindData()
        {
            // Clearing first keeps rows from an earlier call from mixing with the new result.
            this.lvShow.Items.Clear();


            try
            {
                string url = GlobalParams._Url + "material/poReturn/info" + GlobalParams._lang;
                PostJson _post = new PostJson();

                string postData = "{\"poNo\":\"" + PONo + "\"," +
                "\"loginName\":\"" + GlobalParams._loginName + "\"," +
                "\"factoryCode\":\"" + GlobalParams._factoryCode + "\"}";
                string receiveResult = "";
                receiveResult = _post.PostData(url, postData);

                DNReturnGoodsDetailDTO mdoel = new DNReturnGoodsDetailDTO();
                mdoel = (DNReturnGoodsDetailDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(receiveResult, typeof(DNReturnGoodsDetailDTO));
                // Rows are added only when the service answers code "1" with at least one line. A
                // "1" with an empty list also falls to the error message, followed by the
                // service's msg text.
                if (mdoel.code == "1" && mdoel.data.Count > 0)
                {
                    for (int i = 0; i < mdoel.data.Count; i++)
                    {
                        // Columns follow the designer's header order: material code, cumulative
                        // return quantity, description, line item, supplier, order type, storage
                        // location, container code. A null amount shows as "0", and nulls in the
                        // last five fields show as empty text.
                        ListViewItem vi = new ListViewItem(mdoel.data[i].materialCode);
                        vi.SubItems.Add(mdoel.data[i].amount == null ? "0" : mdoel.data[i].amount.ToString());
                        vi.SubItems.Add(mdoel.data[i].materialDesc == null ? "0" : mdoel.data[i].materialDesc.ToString());
                        vi.SubItems.Add(mdoel.data[i].poLine == null ? "" : mdoel.data[i].poLine.ToString());
                        vi.SubItems.Add(mdoel.data[i].supplyCode == null ? "" : mdoel.data[i].supplyCode.ToString());
                        vi.SubItems.Add(mdoel.data[i].poType == null ? "" : mdoel.data[i].poType.ToString());
                        vi.SubItems.Add(mdoel.data[i].wlCode == null ? "" : mdoel.data[i].wlCode.ToString());
                        vi.SubItems.Add(mdoel.data[i].sn == null ? "" : mdoel.data[i].sn.ToString());
                        this.lvShow.Items.Add(vi);
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + mdoel.msg);
                    return;
                }
            }
            catch (Exception)
            {
                // Any exception from posting, parsing or reading the reply, such as a null data
                // list, ends here with the generic message and stops filling the list.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
