/*
 * Collects supplementary material lines and submits them as one JSON batch. The user picks a
 * material in a modal selector, which fills the read-only boxes and the pending model. Add stamps
 * the typed quantity, factory and login onto that model, appends it to the list and to a matching
 * grid row, then resets the inputs. Delete drops the first selected row from both collections, and
 * Confirm posts the whole list, clearing everything only when the reply code is "1". Load must run
 * before any handler, since every message shown comes from the text table it reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;
using System.Collections;

namespace dravoTra
{
    public partial class form_append_mat_create : Form
    {
        /// <summary>
        /// Kept in step with lvShow: each Add appends to both and Delete removes the same index
        /// from both, so entry i here is row i in the grid.
        /// </summary>
        private List<AppendDetailModel> appendDetailList = new List<AppendDetailModel>();
        /// <summary>
        /// Model being filled for the next Add; replaced by the selector's result or, after Clear,
        /// by a fresh instance.
        /// </summary>
        private AppendDetailModel selectedAppendDetail=new AppendDetailModel();
        public form_append_mat_create()
        {
            InitializeComponent();
        }

        private string language;
        /// <summary>
        /// Localized messages for this form, keyed by names such as message1; every handler that
        /// reports to the user reads from it.
        /// </summary>
        private Hashtable hashText;
        private void form_append_mat_create_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asize = new BraviLin.AutoSize();
                asize.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
        }

        private void btnSelectMat_Click(object sender, EventArgs e)
        {
            form_append_mat_select frm = new form_append_mat_select();
            frm.ShowDialog();
            // On any result other than OK, the inputs and the pending model stay as they were.
            if (frm.DialogResult== DialogResult.OK)
            {   
                txtMaterialCode.Text = form_append_mat_select.selectedAppendDetail.materialCode;
                txtMaterialDesc.Text = form_append_mat_select.selectedAppendDetail.materialDesc;
                txtPrdOrder.Text = form_append_mat_select.selectedAppendDetail.prdOrder;
                txtUnit.Text = form_append_mat_select.selectedAppendDetail.unit;
                txtSendSpot.Text = form_append_mat_select.selectedAppendDetail.sendSpot;
                selectedAppendDetail = form_append_mat_select.selectedAppendDetail;
            }
        }

        private void txtQty_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ListView.SelectedIndexCollection lvindex = this.lvShow.SelectedIndices;//去掉listview上的记录
                // With nothing selected lvindex is empty, so this check must come before
                // lvindex[0] is read.
                if (lvShow.SelectedIndices == null || lvShow.SelectedIndices.Count <= 0)
                {
                    MessageBox.Show(hashText["message3"].ToString());
                    return;
                }


                // Only the first selected row is removed, even when several are selected; the list
                // entry and the grid row share that index.
                appendDetailList.Remove(appendDetailList[lvindex[0]]);
                lvShow.Items.Remove(lvShow.Items[lvindex[0]]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            CreateAppendList();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Clear()
        {
            txtMaterialCode.Text = "";
            txtMaterialDesc.Text = "";
            txtPrdOrder.Text = "";
            txtUnit.Text = "";
            txtQty.Text = "";
            txtSendSpot.Text = "";
            selectedAppendDetail = new AppendDetailModel();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the code and the quantity are checked; the other boxes are filled by the
                // selector.
                if (string.IsNullOrEmpty(txtMaterialCode.Text))
                {
                    MessageBox.Show(hashText["message1"].ToString());
                    return;
                }
                if (string.IsNullOrEmpty(txtQty.Text))
                {
                    MessageBox.Show(hashText["message2"].ToString());
                    return;
                }
                // Sub-item order matches the column headers: code, receiving spot, order,
                // quantity.
                ListViewItem lvi = new ListViewItem(txtMaterialCode.Text);
                lvi.SubItems.Add(txtSendSpot.Text);
                lvi.SubItems.Add(txtPrdOrder.Text);
                lvi.SubItems.Add(txtQty.Text);
                lvShow.Items.Add(lvi);
                selectedAppendDetail.amount = txtQty.Text;
                selectedAppendDetail.factoryCode = GlobalParams._factoryCode;
                selectedAppendDetail.loginName = GlobalParams._loginName;
                appendDetailList.Add(selectedAppendDetail);
                // Clear assigns a fresh model, so the next Add fills a new entry instead of the
                // one just stored.
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void CreateAppendList()
        {
            try
            {
                string url = GlobalParams._Url + "bl/createAppendList" + GlobalParams._lang;
                PostJson post = new PostJson();
                // The whole list goes in one request; an empty list still posts as "[]".
                string str = JsonConvert.SerializeObject(appendDetailList);
                string strReturnValue = "";
                strReturnValue = post.PostData(url, str);
                CommonNoDataDTO MObj = new CommonNoDataDTO();
                MObj = (CommonNoDataDTO)JsonConvert.DeserializeObject(strReturnValue, typeof(CommonNoDataDTO));
                // Only code "1" counts as success; the inputs, list and grid are then emptied
                // together, which keeps them aligned.
                if (MObj.code == "1")
                {
                    Clear();
                    appendDetailList.Clear();
                    lvShow.Items.Clear();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + MObj.msg);
                }
            }
            catch (Exception)
            {
                // Any failure in the post, the parse or a null reply lands here with one generic
                // message and leaves the list and grid unchanged.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
    }
}
