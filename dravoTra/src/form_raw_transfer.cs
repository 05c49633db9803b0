/*
 * Runs a raw-material transfer screen. The user enters an order number, the form posts it to
 * fg/listByOrder, and the returned records go into a material combo box; picking one fills the
 * read-only description, source location, target location and total boxes. Confirm checks the
 * typed amount against the selected record's qty, posts that record to fg/confirmMove, then
 * reloads the list for the same order. odsProOrderOutList and selectedOdsProOrderOut are the
 * shared state; Clear resets both, and the combo's item positions must stay in step with the list.
 * Message texts come from hashText, which the Load handler fills.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using dravoTra.model;
using Newtonsoft.Json;
using dravoTra;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using languages;
using BraviLin;

namespace dravoTra
{
    public class form_raw_transfer : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cbxMatCode;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblMatDesc;
        private System.Windows.Forms.Label lblMatCode;
        private System.Windows.Forms.TextBox txtMatDesc;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.TextBox txtAimWl;
        private System.Windows.Forms.Label lblAimWl;
        private System.Windows.Forms.TextBox txtOriginWl;
        private System.Windows.Forms.Label lblOriginWl;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnConfirm;
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// Holds the JSON body of the most recent list request; being static, it is shared by every
        /// instance of this form.
        /// </summary>
        public static string str;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The Chinese captions set here show unless MultiLanguage.LoadLanguage, called from the
        /// Load handler, changes them; the read-only boxes get their values from the selected
        /// record.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnQuery = new System.Windows.Forms.Button();
            this.cbxMatCode = new System.Windows.Forms.ComboBox();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblMatDesc = new System.Windows.Forms.Label();
            this.lblMatCode = new System.Windows.Forms.Label();
            this.txtMatDesc = new System.Windows.Forms.TextBox();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtAimWl = new System.Windows.Forms.TextBox();
            this.lblAimWl = new System.Windows.Forms.Label();
            this.txtOriginWl = new System.Windows.Forms.TextBox();
            this.lblOriginWl = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(193, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(43, 23);
            this.btnQuery.TabIndex = 598;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cbxMatCode
            // 
            this.cbxMatCode.Location = new System.Drawing.Point(90, 38);
            this.cbxMatCode.Name = "cbxMatCode";
            this.cbxMatCode.Size = new System.Drawing.Size(135, 23);
            this.cbxMatCode.TabIndex = 597;
            this.cbxMatCode.SelectedIndexChanged += new System.EventHandler(this.cbxMatCode_SelectedIndexChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.Location = new System.Drawing.Point(90, 158);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(135, 23);
            this.txtTotal.TabIndex = 595;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(10, 160);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(76, 20);
            this.lblTotal.Text = "总数";
            // 
            // lblMatDesc
            // 
            this.lblMatDesc.Location = new System.Drawing.Point(10, 70);
            this.lblMatDesc.Name = "lblMatDesc";
            this.lblMatDesc.Size = new System.Drawing.Size(76, 20);
            this.lblMatDesc.Text = "物料描述";
            // 
            // lblMatCode
            // 
            this.lblMatCode.Location = new System.Drawing.Point(10, 40);
            this.lblMatCode.Name = "lblMatCode";
            this.lblMatCode.Size = new System.Drawing.Size(76, 20);
            this.lblMatCode.Text = "物料编码";
            // 
            // txtMatDesc
            // 
            this.txtMatDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMatDesc.Location = new System.Drawing.Point(90, 68);
            this.txtMatDesc.Name = "txtMatDesc";
            this.txtMatDesc.ReadOnly = true;
            this.txtMatDesc.Size = new System.Drawing.Size(135, 23);
            this.txtMatDesc.TabIndex = 593;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(90, 8);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(99, 23);
            this.txtOrderNo.TabIndex = 590;
            this.txtOrderNo.GotFocus += new System.EventHandler(this.txtOrderNo_GotFocus);
            this.txtOrderNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyUp);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(10, 10);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(76, 20);
            this.lblOrderNo.Text = "订单号";
            // 
            // txtAimWl
            // 
            this.txtAimWl.BackColor = System.Drawing.SystemColors.Info;
            this.txtAimWl.Location = new System.Drawing.Point(90, 128);
            this.txtAimWl.Name = "txtAimWl";
            this.txtAimWl.ReadOnly = true;
            this.txtAimWl.Size = new System.Drawing.Size(135, 23);
            this.txtAimWl.TabIndex = 610;
            // 
            // lblAimWl
            // 
            this.lblAimWl.Location = new System.Drawing.Point(10, 130);
            this.lblAimWl.Name = "lblAimWl";
            this.lblAimWl.Size = new System.Drawing.Size(76, 20);
            this.lblAimWl.Text = "入库库位";
            // 
            // txtOriginWl
            // 
            this.txtOriginWl.BackColor = System.Drawing.SystemColors.Info;
            this.txtOriginWl.Location = new System.Drawing.Point(90, 98);
            this.txtOriginWl.Name = "txtOriginWl";
            this.txtOriginWl.ReadOnly = true;
            this.txtOriginWl.Size = new System.Drawing.Size(135, 23);
            this.txtOriginWl.TabIndex = 609;
            // 
            // lblOriginWl
            // 
            this.lblOriginWl.Location = new System.Drawing.Point(10, 100);
            this.lblOriginWl.Name = "lblOriginWl";
            this.lblOriginWl.Size = new System.Drawing.Size(76, 20);
            this.lblOriginWl.Text = "出库库位";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(90, 188);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(135, 23);
            this.txtAmount.TabIndex = 614;
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(10, 190);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(76, 20);
            this.lblAmount.Text = "本次数量";
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8.0F,System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(130, 230);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 30);
            this.btnReturn.TabIndex = 619;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8.0F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(30, 230);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(80, 30);
            this.btnConfirm.TabIndex = 618;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // form_raw_transfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAimWl);
            this.Controls.Add(this.lblAimWl);
            this.Controls.Add(this.txtOriginWl);
            this.Controls.Add(this.lblOriginWl);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.cbxMatCode);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblMatDesc);
            this.Controls.Add(this.lblMatCode);
            this.Controls.Add(this.txtMatDesc);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblOrderNo);
            this.Name = "form_raw_transfer";
            this.Text = "原材料移库";
            this.Load += new System.EventHandler(this.form_raw_transfer_1_Load);
            this.ResumeLayout(false);

        }

        private IContainer components = null;
        /// <summary>
        /// Records from the last successful query, in the same order as cbxMatCode.Items.
        /// </summary>
        private List<OdsProOrderOutModel> odsProOrderOutList = new List<OdsProOrderOutModel>();
        /// <summary>
        /// The record the combo currently points at is an element of odsProOrderOutList, not a
        /// copy, so changes made to it in ConfirmMove also change that list entry.
        /// </summary>
        private OdsProOrderOutModel selectedOdsProOrderOut = new OdsProOrderOutModel();
        public form_raw_transfer()
        {
            InitializeComponent();
        }
        //*********************************   Form事件   *******************************
        private void form_raw_transfer_1_Load(object sender, EventArgs e)
        {
            // On Windows CE, every control is rescaled through BraviLin.AutoSize before the texts
            // are loaded.
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize AS = new BraviLin.AutoSize();
                AS.AutoScaleControl(this);
            }
            language = MultiLanguage.GetDefaultLanguage();
            // hashText maps keys such as message1 to localized text for this form's name; every
            // MessageBox call below reads from it.
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);

            Clear();
            // Focusing and selecting the order box lets a newly typed or scanned number replace
            // the old one at once; the GotFocus handler does the same on later visits.
            txtOrderNo.Focus();
            this.txtOrderNo.SelectAll();
        }

        private void txtOrderNo_GotFocus(object sender, EventArgs e)
        {
            this.txtOrderNo.SelectAll();
        }
        private void txtOrderNo_KeyUp(object sender, KeyEventArgs e)
        {
            // A query runs only on Enter; passing true makes an empty or failed result show a
            // message.
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryListByOrder(true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryListByOrder(true);
        }



        private void cbxMatCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens when the combo shows no text, as when Clear has emptied its items.
            // The items and odsProOrderOutList are filled from the same records in the same order,
            // so SelectedIndex picks the matching record, and the amount defaults to the full qty.
            if (!string.IsNullOrEmpty(cbxMatCode.Text.Trim()))
            {
                selectedOdsProOrderOut = odsProOrderOutList[cbxMatCode.SelectedIndex];
                txtMatDesc.Text = selectedOdsProOrderOut.productDescZh;
                txtOriginWl.Text = selectedOdsProOrderOut.originWl;
                txtAimWl.Text = selectedOdsProOrderOut.aimWl;
                txtTotal.Text = selectedOdsProOrderOut.qty.ToString();
                txtAmount.Text = selectedOdsProOrderOut.qty.ToString();
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The checks run in this order and stop at the first failure: order number, material,
            // empty amount, number format, then range.
            if (string.IsNullOrEmpty(txtOrderNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            if (string.IsNullOrEmpty(cbxMatCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
                return;
            }
            if (string.IsNullOrEmpty(txtAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
                return;
            }
            if (!BraviLin.DataValidate.IsDecimalSign((txtAmount.Text.Trim())))
            {
                MessageBox.Show(hashText["message4"].ToString());
                return;
            }
            // The amount must lie between 0 and the selected qty, with both ends allowed: with qty
            // 20, an amount of 20 or 0 passes and 25 shows message5.
            if (Convert.ToDecimal(txtAmount.Text.Trim()) < 0 || Convert.ToDecimal(txtAmount.Text.Trim()) > selectedOdsProOrderOut.qty)
            {
                MessageBox.Show(hashText["message5"].ToString());
                return;
            }
            ConfirmMove();
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 清空页面数据
        /// </summary>
        private void Clear()
        {
            txtMatDesc.Text = "";
            txtOriginWl.Text = "";
            txtAimWl.Text = "";
            txtTotal.Text = "";
            // The amount box restarts at "0", and the fresh model leaves Confirm's range check
            // with a record that holds no server data.
            txtAmount.Text = "0";
            odsProOrderOutList.Clear();
            selectedOdsProOrderOut = new OdsProOrderOutModel();
            //物料下拉框
            cbxMatCode.Items.Clear();
        }
        /// <summary>
        /// 查询列表
        /// </summary>
        private void QueryListByOrder(bool type)
        {
            try
            {
                // The previous order's records and selection are dropped first, so a failed query
                // leaves the form empty.
                Clear();
                odsProOrderOutList.Clear();
                string url = GlobalParams._Url + "fg/listByOrder" + GlobalParams._lang;
                PostJson post = new PostJson();
                // The request asks for page 1 with 50 rows, orderType YK, filtered by the entered
                // order number, the factory and the login name.
                str = "{\"order3\":\"" + this.txtOrderNo.Text.Trim()
                    + "\",\"orderType\":\"YK\",\"page\":1,\"rows\":50,\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                string temp = "";
                temp = post.PostData(url, str);

                RawTransferQueryListDTO list = new RawTransferQueryListDTO();
                list = (RawTransferQueryListDTO)JsonConvert.DeserializeObject(temp, typeof(RawTransferQueryListDTO));
                // Success needs both code "1" and at least one record; any other reply falls to
                // the else branch, and an exception such as a null data object falls to the catch.
                if (list.code == "1" && list.data.records.Count > 0)
                {
                    odsProOrderOutList = list.data.records;
                    //物料展示
                    foreach (OdsProOrderOutModel d in list.data.records)
                    {
                        Property pro = new Property();
                        pro.Code = d.productDescZh;
                        pro.Desc = d.productCode;
                        cbxMatCode.Items.Add(pro);
                    }
                    // Setting index 0 raises SelectedIndexChanged, which fills the detail boxes
                    // from the first record.
                    cbxMatCode.SelectedIndex = 0;
                }
                else
                {
                    // After a confirm the refresh passes false, so an order with no records left
                    // clears the form without a message.
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + list.msg+hashText["message6"].ToString());
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, whether from the post, the parsing or a missing field, ends in
                // this one generic message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// 确认移库
        /// </summary>
        private void ConfirmMove()
        {
            //定义一个集合对象  
            List<OdsProOrderOutModel> oList = new List<OdsProOrderOutModel>();
            try
            {
                // The record is sent with these fixed flags, the current login as keepBy and the
                // typed amount as qty, in place of the values the query returned.
                selectedOdsProOrderOut.@checked = false;
                selectedOdsProOrderOut.type = "1";
                selectedOdsProOrderOut.keepBy = GlobalParams._loginName;
                selectedOdsProOrderOut.orderType = "0";
                selectedOdsProOrderOut.qty= Convert.ToDecimal(txtAmount.Text.Trim());
                oList.Add(selectedOdsProOrderOut);
                string url = GlobalParams._Url + "fg/confirmMove" + GlobalParams._lang;
                PostJson psot = new PostJson();
                // The server receives a JSON array that holds this one record.
                string s = JsonConvert.SerializeObject(oList);
                string temp = "";
                temp = psot.PostData(url, s);

                CommonDTO dto = new CommonDTO();
                dto = (CommonDTO)JsonConvert.DeserializeObject(temp, typeof(CommonDTO));
                // On success the form resets and reloads using the order number still in the text
                // box, so that order's current records are shown again.
                if (dto.code == "1")
                {
                    Clear();
                    txtOrderNo.Focus();
                    this.txtOrderNo.SelectAll();
                    QueryListByOrder(false);
                }
                else
                {
                    // On failure nothing is reset, but the selected record's qty already holds the
                    // amount that was sent, and the next range check compares against it.
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + dto.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key release hands the amount box to CommonFun.InputDecimal.
            CommonFun.InputDecimal(sender);
        }
    }
}
