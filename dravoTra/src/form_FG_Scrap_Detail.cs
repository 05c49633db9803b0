/*
 * Shows the detail lines of one scrap order in a list view. The constructor pre-fills the order
 * box, and on load the form scales itself on CE devices, loads its language text and then queries
 * at once; the search button reruns the same query. The query posts the login name, factory code
 * and trimmed order code as JSON and adds one row per returned item, or shows a localized error
 * and reselects the order box.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using dravoTra.model;
using Newtonsoft.Json;

namespace dravoTra
{
    public partial class form_FG_Scrap_Detail : Form
    {
        private string language;//语言
        private Hashtable hashText;//语言 
        /// <summary>
        /// Because Load queries straight away, an empty order here makes the form show the message1
        /// prompt as soon as it opens.
        /// </summary>
        public form_FG_Scrap_Detail(string order)
        {
            InitializeComponent();
            this.txtOrder.Text = order;
        }
        //加载事件
        private void form_FG_Scrap_Detail_Load(object sender, EventArgs e)
        {
            //CE系统需要做自适应
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asz = new BraviLin.AutoSize();
                asz.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            // hashText must be filled before the query below, since every message the query shows
            // is looked up in it.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            this.QueryDetailByMoveCode();  
                        
        }
        
        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.QueryDetailByMoveCode();
        }
        //返回
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //通过报废单号查询明细
        private void QueryDetailByMoveCode()
        {
            try
            {

                // Trimming first means a code of only spaces counts as empty and no request is
                // sent.
                if (string.IsNullOrEmpty(this.txtOrder.Text.Trim()))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    this.txtOrder.Focus();
                    return;
                }
                // Rows are cleared before the request, so a failed query leaves an empty list
                // rather than the previous order's rows.
                this.lvShow.Items.Clear();
                //json格式：{loginName, factoryCode, proMoveCode}
                string url = BraviLin.GlobalParams._Url + "fg/queryListByMoveCode" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson post = new BraviLin.PostJson();
                string json = "{\"loginName\":\"" + BraviLin.GlobalParams._loginName +
                    "\",\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\"," +
                    "\"proMoveCode\":\"" + this.txtOrder.Text.Trim() + "\"}";
                string rs = "";
                rs = post.PostData(url, json);
                FGScrapDetailDTO dto = new FGScrapDetailDTO();
                dto = (FGScrapDetailDTO)JsonConvert.DeserializeObject(rs, typeof(FGScrapDetailDTO));
                // A code of "1" means success; an empty data list then leaves the view empty
                // without any message.
                if (dto.code == "1")
                {
                    if (dto.data.Count > 0)
                    {
                        for (int i = 0; i < dto.data.Count; i++)
                        {
                            // Sub-items are added in the same order as the seven column headers,
                            // so reordering columns needs both changed.
                            ListViewItem lvi = new ListViewItem(dto.data[i].proMoveCode);

                            // Null fields become empty strings so later values stay under their
                            // own columns.
                            lvi.SubItems.Add(dto.data[i].materialCode == null ? "" : dto.data[i].materialCode.ToString());
                            lvi.SubItems.Add(dto.data[i].materialDesc == null ? "" : dto.data[i].materialDesc.ToString());
                            lvi.SubItems.Add(dto.data[i].barCode == null ? "" : dto.data[i].barCode.ToString());
                            lvi.SubItems.Add(dto.data[i].wlFromCode == null ? "" : dto.data[i].wlFromCode.ToString()); 
                            lvi.SubItems.Add(dto.data[i].wlToCode == null ? "" : dto.data[i].wlToCode.ToString());
                            lvi.SubItems.Add(dto.data[i].moveTime == null ? "" : dto.data[i].moveTime.ToString());
                            this.lvShow.Items.Add(lvi);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString()+","+dto.msg);
                    this.txtOrder.Focus();
                    this.txtOrder.SelectAll();
                }

            }
            catch (Exception)
            {
                // Any exception thrown while posting, parsing the reply or building rows ends here
                // with one generic message.
                MessageBox.Show(hashText["messageerror1"].ToString());
                this.txtOrder.Focus();
                this.txtOrder.SelectAll();
            }
        }
    }
}
