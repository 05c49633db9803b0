/*
 * A dialog that queries append-detail records from the server by material code and production
 * order, lists them, and hands the chosen record back through a static field. A query clears
 * earlier results, posts a JSON request built from global parameters and both text boxes, and
 * parses the reply. When the reply code is "1", the records are bound to the list view in list
 * order. Confirm copies the selected record and returns OK, while Return just closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using dravoTra.model;
using BraviLin;

namespace dravoTra
{
    public partial class form_append_mat_select : Form
    {
        private string language = "";
        private Hashtable hashText;
        /// <summary>
        /// This field is static, so the chosen record stays readable by the caller after the dialog
        /// closes; it is reset to an empty model on each query.
        /// </summary>
        public static AppendDetailModel selectedAppendDetail = new AppendDetailModel();
        private List<AppendDetailModel> appendDetailList = new List<AppendDetailModel>();

        public form_append_mat_select()
        {
            InitializeComponent();
        }
        private void form_append_mat_select_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);
            }

            language = languages.MultiLanguage.GetDefaultLanguage();
            // hashText holds the localized messages looked up by keys such as "message1", so it
            // must be loaded before any handler shows a message.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language); ;
            languages.MultiLanguage.LoadLanguage(this);
        }


        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryAppendDetail();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (lvShow.SelectedIndices == null || lvShow.SelectedIndices.Count <= 0)
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            // Only the first selected row is used; its index matches appendDetailList because
            // BindData adds the rows in list order.
            int index = lvShow.SelectedIndices[0];
            selectedAppendDetail = appendDetailList[index];

            DialogResult = DialogResult.OK;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Clear()
        {
            lvShow.Items.Clear();
            selectedAppendDetail = new AppendDetailModel();
            appendDetailList.Clear();
        }
        private void QueryAppendDetail()
        {
            try
            {
                // Clearing first means a failed or empty query leaves no stale rows, list entries
                // or earlier selection behind.
                Clear();
                String strUrl = GlobalParams._Url + "bl/queryAppendDetail" + GlobalParams._lang;
                PostJson pj = new PostJson();
                string para = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"materialCode\":\"" + this.txtMaterialCode.Text + "\",\"prdOrder\":\"" + this.txtPrdOrder.Text + "\"}";
                string re = "";

                re = pj.PostData(strUrl, para);
                AppendDetailDTO backModels = new AppendDetailDTO();

                backModels = (AppendDetailDTO)JsonConvert.DeserializeObject(re, typeof(AppendDetailDTO));
                if (backModels.code == "1")
                {
                    // An empty result list leaves the view empty and shows no message.
                    if (backModels.list.Count > 0)
                    {
                        appendDetailList = backModels.list;
                        BindData();
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + backModels.msg);
                }
            }
            catch (Exception)
            {
                // Any exception from the post or from deserialization reaches here, and only a
                // generic localized error is shown.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void BindData()
        {
            try
            {
                foreach (AppendDetailModel m in appendDetailList)
                {
                    ListViewItem lvi = new ListViewItem(m.materialCode);
                    lvi.SubItems.Add(m.materialDesc == null ? "" : m.materialDesc.ToString());
                    lvi.SubItems.Add(m.unit == null ? "" : m.unit.ToString());
                    lvi.SubItems.Add(m.prdOrder == null ? "" : m.prdOrder.ToString());
                    lvShow.Items.Add(lvi);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
