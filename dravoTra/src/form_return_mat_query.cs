/*
 * Lets the user pick one production order and material from a search of return-material records.
 * The constructor prefills the order filter, and the Load handler scales the form on WinCE, loads
 * the localized message table and runs the query at once, so the list is filled on opening. The
 * query posts the fuzzy order text and the date range from the two pickers, and it lists order,
 * material and receiving station for each record. Selecting a row checks only that row, and
 * confirming copies its order and material into the public fields and returns OK.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using BraviLin;
using dravoTra.model;

namespace dravoTra {
    /// <summary>
    /// 退料查询
    /// </summary>
    public partial class form_return_mat_query : System.Windows.Forms.Form {
        string language;
        Hashtable hashText;
        /// <summary>
        /// Set only by a confirmed selection; both stay null if the form is closed with Back.
        /// </summary>
        public string selectedPrdOrder;
        public string selectedMatCode;
        public form_return_mat_query(string orderNo) {
            InitializeComponent();
            txtPrdOrderFrom.Text = orderNo;
        }

        private void form_return_mat_query_Load(object sender, System.EventArgs e) {
            if (CommonFun.isWinCE()) {
                AutoSize _autoSize = new BraviLin.AutoSize();
                _autoSize.AutoScaleControl(this);
            }
            language = global::languages.MultiLanguage.GetDefaultLanguage();
            // Reads messages under a fixed name; btnQuery_Click needs this table for its error
            // text, so it is loaded before the first query.
            hashText = global::languages.MultiLanguage.ReadMessage("form_return_mat_query", language);
            global::languages.MultiLanguage.LoadLanguage(this);

            // Null sender and args are harmless here because the handler uses neither.
            btnQuery_Click(null, null);
        }

        private void btnConfim_Click(object sender, EventArgs e) {
            ListView.SelectedIndexCollection lvSelectIndex = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices != null && this.lvShow.SelectedIndices.Count > 0) {
                // Columns are read by position: column 1 is the material code and column 0 the
                // production order, matching the order the query adds them. Only the first
                // selected index counts.
                selectedMatCode = this.lvShow.Items[lvSelectIndex[0]].SubItems[1].Text;
                selectedPrdOrder = this.lvShow.Items[lvSelectIndex[0]].SubItems[0].Text;
                // Setting DialogResult on a form shown with ShowDialog closes it and hands OK back
                // to the caller, so no Close call is needed.
                this.DialogResult = DialogResult.OK;
            } else {
                MessageBox.Show(hashText["message1"].ToString());
            }

        }

        private void btnBack_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnQuery_Click(object sender, EventArgs e) {
            lvShow.Items.Clear();

            try {
                string url = GlobalParams._Url + "material/comprehensive/detail/q" + GlobalParams._lang;
                PostJson _post = new PostJson();
                // Both pickers are sent as date-only text in yyyy-MM-dd form; the time part of
                // each value is dropped.
                string requireDateMin = dateTimePicker1.Value.ToString("yyyy-MM-dd");
                string requireDateMax = dateTimePicker2.Value.ToString("yyyy-MM-dd");

                // Asks for the first page only, with 50 rows, so matches beyond that are not
                // listed.
                string postData = "{\"page\":\"1\",\"rows\":\"50\"," +
                "\"loginName\":\"" + GlobalParams._loginName + "\"," +
                "\"prdOrderFuzzy\":\"" + txtPrdOrderFrom.Text.Trim() + "\"," +
                "\"requireDateMin\":\"" + requireDateMin + "\"," +
                "\"requireDateMax\":\"" + requireDateMax + "\"}";
                string receiveResult = "";
                receiveResult = _post.PostData(url, postData);

                ReturnMatDTO tmpMdoel = new ReturnMatDTO();
                tmpMdoel = (ReturnMatDTO)Newtonsoft.Json.JsonConvert.DeserializeObject(receiveResult, typeof(ReturnMatDTO));

                // A code other than "1", or an empty result, shows the failure message with the
                // service's msg text. Exceptions, including a null data list, go to the generic
                // message.
                if (tmpMdoel.code == "1" && tmpMdoel.data.Count > 0) {
                    foreach (ReturnMatDataItem _mode in tmpMdoel.data) {
                        ListViewItem listViewItem = new ListViewItem(_mode.prdOrder);
                        listViewItem.SubItems.Add(_mode.materialCode);
                        listViewItem.SubItems.Add(_mode.sendSpot);
                        
                        lvShow.Items.Add(listViewItem);
                    }
                }
                else {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + tmpMdoel.msg);
                }
            }
            catch (Exception) {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void lvShow_SelectedIndexChanged(object sender, EventArgs e) {
            ListView.SelectedIndexCollection lvSelectIndex = this.lvShow.SelectedIndices;
            if (this.lvShow.SelectedIndices != null && this.lvShow.SelectedIndices.Count > 0) {
                // Unchecking every item before checking the selected one leaves exactly the
                // selected row checked, so the checkboxes follow the selection.
                foreach (ListViewItem item in lvShow.Items) {
                    item.Checked = false;
                }
                lvShow.Items[lvSelectIndex[0]].Checked = true;
            }
        }

        private void txtPrdOrderFrom_GotFocus(object sender, EventArgs e) {

        }

        private void txtPrdOrderFrom_KeyUp(object sender, KeyEventArgs e) {

        }
    }
}
