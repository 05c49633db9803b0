/*
 * Collects filters for a material-supplement query and runs it. On load it scales the controls on
 * WinCE, loads localized text and fills the factory box from the first global SAP factory code.
 * Confirm requires an MRP code, then builds a new static AppendMatQueryParamModel from the login
 * globals and every non-empty trimmed field. It posts that model as JSON to the "bl/query"
 * endpoint and then opens form_append_mat as a modal dialog. The parameter model is public static,
 * so the last query stays reachable after this form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using dravoTra.model;

namespace dravoTra
{
    /// <summary>
    /// 补料查询页面
    /// </summary>
    public partial class form_append_mat_query : Form
    {
        string language;        //语言类型
        /// <summary>
        /// Set in Load; Confirm and QueryMaterial read their message texts from it by key, so both
        /// rely on Load having run first.
        /// </summary>
        System.Collections.Hashtable hashText;     //多语言资源文件
        /// <summary>
        /// Replaced by a new instance on every Confirm, so filters from an earlier query never
        /// carry over.
        /// </summary>
        public static AppendMatQueryParamModel appendMatQuery = new AppendMatQueryParamModel();
        /// <summary>
        /// Takes the returned list only on a successful query; on failure it keeps what it held
        /// before.
        /// </summary>
        List<AppendMatMaterialModel> materialList = new List<AppendMatMaterialModel>();
        public form_append_mat_query()
        {
            InitializeComponent();
        }

        private void form_append_mat_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asc = new BraviLin.AutoSize();
                asc.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);

            // Index 0 is used, so an empty _sapFactoryCode fails here with an index exception.
            txtFactoryCode.Text = BraviLin.GlobalParams._sapFactoryCode[0];
        }

        private void txtPrdOrderFrom_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        private void btnConfim_Click(object sender, EventArgs e)
        {
            // loginName and factoryCode come from the login globals, while sapFactoryCode comes
            // from the editable factory box further down.
            appendMatQuery = new AppendMatQueryParamModel();
            appendMatQuery.loginName = BraviLin.GlobalParams._loginName;
            appendMatQuery.factoryCode = BraviLin.GlobalParams._factoryCode;
            // The MRP code is the only required field; Trim makes a blank-only entry count as
            // empty.
            if (string.IsNullOrEmpty(txtMrpCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            else
            {
                if (!string.IsNullOrEmpty(txtMrpCode.Text.Trim()))
                {
                    // Each list filter is sent as a one-element list; a box left empty leaves that
                    // member as the new model initialises it.
                    appendMatQuery.inMrpCodeList = new List<string>();
                    appendMatQuery.inMrpCodeList.Add(txtMrpCode.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txtCredNo.Text.Trim()))
                {
                    appendMatQuery.credNo = txtCredNo.Text.Trim();
                }
                if (!string.IsNullOrEmpty(txtMaterialCode.Text.Trim()))
                {
                    appendMatQuery.materialCodeList = new List<string>();
                    appendMatQuery.materialCodeList.Add(txtMaterialCode.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txtFactoryCode.Text.Trim()))
                {
                    appendMatQuery.sapFactoryCode = txtFactoryCode.Text.Trim();
                }
                if (!string.IsNullOrEmpty(txtSendSpot.Text.Trim()))
                {
                    appendMatQuery.sendSpotList = new List<string>();
                    appendMatQuery.sendSpotList.Add(txtSendSpot.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txtPrdOrder.Text.Trim()))
                {
                    appendMatQuery.inPrdOrderList = new List<string>();
                    appendMatQuery.inPrdOrderList.Add(txtPrdOrder.Text.Trim());
                }
                // The query runs synchronously before the dialog opens. Its errors only show
                // message boxes, so form_append_mat opens whether or not the query succeeded.
                QueryMaterial();
                form_append_mat form = new form_append_mat();
                form.ShowDialog();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 补料查询
        /// </summary>
        private void QueryMaterial()
        {
            try
            {
                // The endpoint is the base URL, then "bl/query", then the global language suffix.
                string postUrl = BraviLin.GlobalParams._Url + "bl/query" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson post = new BraviLin.PostJson();
                string postStr = JsonConvert.SerializeObject(appendMatQuery);
                string strResult = "";
                strResult = post.PostData(postUrl, postStr);
                AppendMatQueryResultDTO result = new AppendMatQueryResultDTO();
                result = JsonConvert.DeserializeObject(strResult, typeof(AppendMatQueryResultDTO)) as AppendMatQueryResultDTO;
                // Success needs code "1" and at least one row; an empty list is reported like a
                // failure.
                if ((result.code == "1") && (result.list.Count > 0))
                {
                    materialList = result.list;
                }
                else
                {
                    MessageBox.Show(hashText["messageError2"].ToString());
                    return;
                }
            }
            catch (Exception)
            {
                // Any exception in the post, the parse or the result access ends here with the
                // generic message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

    }
}
