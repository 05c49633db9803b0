/*
 * Shows the received lines of one delivery note (DN) in a list view. The constructor stores the DN
 * number. On Load, the form first scales itself on WinCE and loads its language texts, then calls
 * BindData. BindData posts the DN number and login name to the server and adds one row per
 * returned record. The return button closes the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BraviLin;
using languages;
using dravoTra.common;
using dravoTra.model;
using Newtonsoft.Json;

namespace dravoTra
{
    public partial class form_dn_receive_detail : Form
    {
        private String language;
        Hashtable hashText;
        /// <summary>
        /// DN number given by the caller; it is sent unchanged as dnNo in the query body.
        /// </summary>
        private string queryDNNo ;

        public form_dn_receive_detail(string dnNo)
        {
            InitializeComponent();
            queryDNNo = dnNo;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void form_dn_receive_2_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize aSize = new AutoSize();
                aSize.AutoScaleControl(this);
            }

            language = MultiLanguage.GetDefaultLanguage();
            // hashText has to be loaded before BindData runs, because both of its error messages
            // are looked up in this table.
            hashText = MultiLanguage.ReadMessage(Name, language);
            MultiLanguage.LoadLanguage(this);
            BindData();
        }

        /// <summary>
        /// 重新绑定
        /// </summary>
        private void BindData()
        {
            lvShow.Items.Clear();
            try
            {
                string url = GlobalParams._Url + "material/getDnRecSn" + GlobalParams._lang;
                PostJson pj = new PostJson();
                // The JSON body is built by hand. For example, a dnNo of D1 and a login of u1 give
                // {"dnNo":"D1","loginName":"u1"}.
                string Str = "{\"dnNo\":\"" + queryDNNo + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                string returnStr = "";
                returnStr = pj.PostData(url, Str);
                POReceiveModel1 materialModel = new POReceiveModel1();
                materialModel = (POReceiveModel1)JsonConvert.DeserializeObject(returnStr, typeof(POReceiveModel1));
                // Rows are added only when code is "1" and the list has items. An empty list shows
                // messageerror2 with the server's msg. A null response or null list throws, and
                // the catch shows messageerror1.
                if (materialModel.code == "1" && materialModel.list.Count > 0)
                {
                    foreach (MaterialModel mm in materialModel.list)
                    {
                        // The first cell and the five sub-items must follow the designer's column
                        // order: line item, PO number, material, quantity, storage location,
                        // container code.
                        ListViewItem item = new ListViewItem(mm.poLine);
                        item.SubItems.Add(mm.poNo);
                        item.SubItems.Add(mm.materialCode);
                        item.SubItems.Add(mm.receiptAmount.ToString());
                        item.SubItems.Add(mm.wlCode);
                        item.SubItems.Add(mm.sn);
                        lvShow.Items.Add(item);
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + materialModel.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
    }
}
