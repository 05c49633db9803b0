/*
 * A Windows Forms screen that looks up an order number on a server, lists the returned records by
 * product code, shows the chosen record in read-only boxes and posts a confirmation for that
 * record. Pressing Enter in the order box or clicking the query button runs QueryListByOrder,
 * which clears the screen, posts a JSON query and fills orderList and the combo box in the same
 * order. Picking a combo entry copies that record into selectedOrder. ConfirmMove sends
 * selectedOrder and, on success, silently reruns the query. Every message text comes from
 * hashText, which the Load handler fills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using dravoTra.model;
using languages;
using Newtonsoft.Json;
using BraviLin;

namespace dravoTra
{
    public class form_raw_cost_center : Form
    {
        private Button btnConfirm;
        private Button btnReturn;
        private TextBox txtOrder3;
        private Label lblOrder3;
        private TextBox txtOriginWl;
        private ComboBox cmbProductCode;
        private TextBox txtCostCenter;
        private Label lblCostCenter;
        private TextBox txtGLaccount;
        private Label lblGLaccount;
        private TextBox txtQty;
        private Label lblQty;
        private Label lblProductCode;
        private TextBox txtProductDescZh;
        private Label lblProductDescZh;
        private Label lblOriginWl;
        private Button btnQuery;
        private string language;
        private Hashtable hashText;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kept parallel to cmbProductCode.Items: combo index i always refers to orderList[i], so
        /// both are cleared and filled together.
        /// </summary>
        private List<OdsProOrderOutModel> orderList = new List<OdsProOrderOutModel>();
        /// <summary>
        /// The record ConfirmMove sends. Clear resets it to a fresh instance, so confirming with
        /// nothing selected posts an empty model.
        /// </summary>
        private OdsProOrderOutModel selectedOrder = new OdsProOrderOutModel();
        /// <summary>
        /// Holds the last query body written by QueryListByOrder; ConfirmMove declares a local str
        /// that hides this field.
        /// </summary>
        public static string str;

        public form_raw_cost_center()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnConfirm = new Button();
            this.btnReturn = new Button();
            this.txtOrder3 = new TextBox();
            this.lblOrder3 = new Label();
            this.txtOriginWl = new TextBox();
            this.cmbProductCode = new ComboBox();
            this.txtCostCenter = new TextBox();
            this.lblCostCenter = new Label();
            this.txtGLaccount = new TextBox();
            this.lblGLaccount = new Label();
            this.txtQty = new TextBox();
            this.lblQty = new Label();
            this.lblProductCode = new Label();
            this.txtProductDescZh = new TextBox();
            this.lblProductDescZh = new Label();
            this.lblOriginWl = new Label();
            this.btnQuery = new Button();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnConfirm.Location = new Point(16, 247);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(80, 30);
            this.btnConfirm.TabIndex = 543;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnReturn.Location = new Point(145, 247);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(80, 30);
            this.btnReturn.TabIndex = 542;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // txtOrder3
            // 
            this.txtOrder3.Location = new Point(86, 16);
            this.txtOrder3.Name = "txtOrder3";
            this.txtOrder3.Size = new Size(109, 23);
            this.txtOrder3.TabIndex = 541;
            this.txtOrder3.GotFocus += new EventHandler(this.txtOrder3_GotFocus);
            this.txtOrder3.KeyUp += new KeyEventHandler(this.txtOrder3_KeyUp);
            // 
            // lblOrder3
            // 
            this.lblOrder3.Location = new Point(6, 18);
            this.lblOrder3.Name = "lblOrder3";
            this.lblOrder3.Size = new Size(76, 20);
            this.lblOrder3.Text = "单号";
            // 
            // txtOriginWl
            // 
            this.txtOriginWl.BackColor = SystemColors.Info;
            this.txtOriginWl.Location = new Point(86, 136);
            this.txtOriginWl.Name = "txtOriginWl";
            this.txtOriginWl.ReadOnly = true;
            this.txtOriginWl.Size = new Size(139, 23);
            this.txtOriginWl.TabIndex = 654;
            // 
            // cmbProductCode
            // 
            this.cmbProductCode.Location = new Point(86, 46);
            this.cmbProductCode.Name = "cmbProductCode";
            this.cmbProductCode.Size = new Size(139, 23);
            this.cmbProductCode.TabIndex = 653;
            this.cmbProductCode.SelectedIndexChanged += new EventHandler(this.cmbProductCode_SelectedIndexChanged);
            // 
            // txtCostCenter
            // 
            this.txtCostCenter.BackColor = SystemColors.Info;
            this.txtCostCenter.Location = new Point(86, 165);
            this.txtCostCenter.Name = "txtCostCenter";
            this.txtCostCenter.ReadOnly = true;
            this.txtCostCenter.Size = new Size(139, 23);
            this.txtCostCenter.TabIndex = 652;
            // 
            // lblCostCenter
            // 
            this.lblCostCenter.Location = new Point(6, 167);
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.Size = new Size(76, 20);
            this.lblCostCenter.Text = "成本中心";
            // 
            // txtGLaccount
            // 
            this.txtGLaccount.BackColor = SystemColors.Info;
            this.txtGLaccount.Location = new Point(86, 195);
            this.txtGLaccount.Name = "txtGLaccount";
            this.txtGLaccount.ReadOnly = true;
            this.txtGLaccount.Size = new Size(139, 23);
            this.txtGLaccount.TabIndex = 652;
            // 
            // lblGLaccount
            // 
            this.lblGLaccount.Location = new Point(6, 197);
            this.lblGLaccount.Name = "lblGLaccount";
            this.lblGLaccount.Size = new Size(76, 20);
            this.lblGLaccount.Text = "会计总账";
            // 
            // txtQty
            // 
            this.txtQty.BackColor = SystemColors.Info;
            this.txtQty.Location = new Point(86, 106);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new Size(139, 23);
            this.txtQty.TabIndex = 651;
            // 
            // lblQty
            // 
            this.lblQty.Location = new Point(6, 108);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new Size(76, 20);
            this.lblQty.Text = "数量";
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new Point(6, 48);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new Size(76, 20);
            this.lblProductCode.Text = "物料编码";
            // 
            // txtProductDescZh
            // 
            this.txtProductDescZh.BackColor = SystemColors.Info;
            this.txtProductDescZh.Location = new Point(86, 76);
            this.txtProductDescZh.Name = "txtProductDescZh";
            this.txtProductDescZh.ReadOnly = true;
            this.txtProductDescZh.Size = new Size(139, 23);
            this.txtProductDescZh.TabIndex = 650;
            // 
            // lblProductDescZh
            // 
            this.lblProductDescZh.Location = new Point(6, 78);
            this.lblProductDescZh.Name = "lblProductDescZh";
            this.lblProductDescZh.Size = new Size(76, 20);
            this.lblProductDescZh.Text = "物料描述";
            // 
            // lblOriginWl
            // 
            this.lblOriginWl.Location = new Point(6, 138);
            this.lblOriginWl.Name = "lblOriginWl";
            this.lblOriginWl.Size = new Size(76, 20);
            this.lblOriginWl.Text = "源库位";
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnQuery.Location = new Point(200, 16);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(35, 23);
            this.btnQuery.TabIndex = 663;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // form_raw_cost_center
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(238, 295);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtOriginWl);
            this.Controls.Add(this.cmbProductCode);
            this.Controls.Add(this.txtCostCenter);
            this.Controls.Add(this.lblCostCenter);
            this.Controls.Add(this.txtGLaccount);
            this.Controls.Add(this.lblGLaccount);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.txtProductDescZh);
            this.Controls.Add(this.lblProductDescZh);
            this.Controls.Add(this.lblOriginWl);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.txtOrder3);
            this.Controls.Add(this.lblOrder3);
            this.Name = "form_raw_cost_center";
            this.Text = "原材料领用借用";
            this.Load += new EventHandler(this.form_raw_cost_center_Load);
            this.ResumeLayout(false);
        }

        private void form_raw_cost_center_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                new BraviLin.AutoSize().AutoScaleControl(this);
            }

            // hashText must be loaded here before any query or confirm, because every MessageBox
            // call indexes into it.
            language = MultiLanguage.GetDefaultLanguage();
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);

            txtOrder3.Text = "";
            Clear();

        }

        private void txtOrder3_GotFocus(object sender, EventArgs e)
        {
            txtOrder3.SelectAll();
        }

        private void txtOrder3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryListByOrder(true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryListByOrder(true);
        }

        private void cmbProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing Items can leave SelectedIndex at -1; returning here keeps orderList from
            // being indexed out of range.
            if (cmbProductCode.SelectedIndex < 0)
            {
                return;
            }
            selectedOrder = orderList[cmbProductCode.SelectedIndex];
            txtProductDescZh.Text = selectedOrder.productDescZh;
            txtQty.Text = selectedOrder.qty.ToString();
            txtOriginWl.Text = selectedOrder.originWl;
            txtCostCenter.Text = selectedOrder.costCenter;
            // The GL account box shows the record's cpRef5 value.
            txtGLaccount.Text = selectedOrder.cpRef5;

        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            ConfirmMove();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Clear()
        {
            cmbProductCode.Text = "";
            txtProductDescZh.Text = "";
            txtQty.Text = "";
            txtOriginWl.Text = "";
            txtCostCenter.Text = "";
            txtGLaccount.Text = "";
            // Items and orderList are cleared together so the index mapping stays aligned for the
            // next fill.
            cmbProductCode.Items.Clear();
            orderList.Clear();
            selectedOrder = new OdsProOrderOutModel();
        }

        private void QueryListByOrder(bool type)
        {
            // A blank or all-space order number shows message1 and makes no server call.
            if (string.IsNullOrEmpty(txtOrder3.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return;
            }

            try
            {
                Clear();
                orderList.Clear();

                string strUrl = GlobalParams._Url + "fg/listByOrder" + GlobalParams._lang;
                PostJson p = new PostJson();
                // The request body is built by string concatenation with the trimmed order text,
                // orderType "LY" and the first page of 50 rows.
                str = "{\"order3\":\"" + txtOrder3.Text.Trim() + "\",\"orderType\":\"LY\",\"page\":1,\"rows\":50,\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";

                string str1 = "";

                str1 = p.PostData(strUrl, str);
                RawTransferQueryListDTO t1 = new RawTransferQueryListDTO();
                t1 = (RawTransferQueryListDTO)JsonConvert.DeserializeObject(str1, typeof(RawTransferQueryListDTO));
                // The combo is filled only when code is "1" and records is non-empty. If the
                // response has no data object, the exception lands in the catch below.
                if (t1.code == "1" && t1.data.records.Count > 0)
                {
                    orderList = t1.data.records;
                    foreach (OdsProOrderOutModel model in orderList)
                    {
                        Property pp = new Property();
                        pp.Code = model.productCode;
                        pp.Desc = model.productCode;
                        cmbProductCode.Items.Add(pp);
                    }
                    // Setting index 0 fires SelectedIndexChanged, which fills the detail boxes
                    // with the first record.
                    cmbProductCode.SelectedIndex = 0;
                    txtOrder3.SelectAll();
                    txtOrder3.Focus();
                }
                else
                {
                    // type is false only for the refresh after a successful confirm, so an empty
                    // result then shows no message and leaves the screen cleared.
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + t1.msg + hashText["message6"].ToString());
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void ConfirmMove()
        {
            try
            {
                List<OdsProOrderOutModel> detailList = new List<OdsProOrderOutModel>();
                // These four fields are set before sending: checked false, type "1", keepBy the
                // login name, orderType "2". The record is posted as a one-element JSON array.
                selectedOrder.@checked = false;
                selectedOrder.type = "1";

                selectedOrder.keepBy = GlobalParams._loginName;

                selectedOrder.orderType = "2";

                detailList.Add(selectedOrder);

                string strUrl = GlobalParams._Url + "fg/confirmMove" + GlobalParams._lang;
                PostJson p = new PostJson();
                string str = JsonConvert.SerializeObject(detailList);

                string str1 = "";

                str1 = p.PostData(strUrl, str);
                CommonDTO dto = new CommonDTO();
                dto = (CommonDTO)JsonConvert.DeserializeObject(str1, typeof(CommonDTO));
                if (dto.code == "1")
                {
                    // The re-query reloads the list from the server so the screen reflects the
                    // confirmed move.
                    QueryListByOrder(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + dto.msg);
                }


            }
            catch (Exception ex)
            {
                // Any exception, from posting or parsing alike, ends in the generic messageerror1
                // text.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
    }
}
