/*
 * Runs a scrap-order screen. An order number typed into txtOrder3 is sent with order type BF to
 * the fg/listByOrder endpoint, on Enter or the query button. Each returned record becomes one
 * entry in cmbProductCode. Picking an entry copies that record into selectedOrder and shows its
 * read-only fields. The confirm button stamps selectedOrder with the login name and the typed file
 * number, then posts it to fg/confirmMove as a one-element JSON array. orderList and
 * cmbProductCode.Items are filled in the same order, so an item's position is also its record's
 * position, and a successful confirm quietly reruns the query.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using dravoTra.model;
using Newtonsoft.Json;
using BraviLin;

namespace dravoTra
{
    public class form_raw_scrap : Form
	{
		private Button btnConfirm;
		private Button btnReturn;
		private TextBox txtOrder3;
		private Label lblOrder3;
		private TextBox txtOriginWl;
		private ComboBox cmbProductCode;
		private TextBox txtCostCenter;
		private Label lblCostCenter;
		private TextBox txtQty;
		private Label lblQty;
		private Label lblProductCode;
		private TextBox txtProductDescZh;
		private Label lblProductDescZh;
		private Label lblAimWl;
		private TextBox txtAimWl;
		private Label lblOriginWl;
		private Button btnQuery;
        private TextBox txtFileNo;
        private Label lblFileNo;

        private string language;
        /// <summary>
        /// Message texts are looked up by keys such as message1 and messageerror1. Every MessageBox
        /// in this form reads from this table, so the Load handler must fill it before any query or
        /// confirm runs.
        /// </summary>
        private Hashtable hashText;

        /// <summary>
        /// Holds the JSON body of the last listByOrder request. Because it is static, all instances
        /// of this form share it.
        /// </summary>
        public static string str;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The orderList
        /// </summary>
        private List<OdsProOrderOutModel> orderList = new List<OdsProOrderOutModel>();

        /// <summary>
        /// The selected order
        /// </summary>
        private OdsProOrderOutModel selectedOrder = new OdsProOrderOutModel();

        public form_raw_scrap()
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
            this.txtQty = new TextBox();
            this.lblQty = new Label();
            this.lblProductCode = new Label();
            this.txtProductDescZh = new TextBox();
            this.lblProductDescZh = new Label();
            this.lblAimWl = new Label();
            this.txtAimWl = new TextBox();
            this.lblOriginWl = new Label();
            this.btnQuery = new Button();
            this.txtFileNo = new TextBox();
            this.lblFileNo = new Label();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnConfirm.Location = new Point(16, 249);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(80, 30);
            this.btnConfirm.TabIndex = 543;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnReturn.Location = new Point(145, 249);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(80, 30);
            this.btnReturn.TabIndex = 542;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // txtOrder3
            // 
            this.txtOrder3.Location = new Point(86, 4);
            this.txtOrder3.Name = "txtOrder3";
            this.txtOrder3.Size = new Size(108, 23);
            this.txtOrder3.TabIndex = 541;
            this.txtOrder3.GotFocus += new EventHandler(this.txtOrder3_GotFocus);
            this.txtOrder3.KeyUp += new KeyEventHandler(this.txtOrder3_KeyUp);
            // 
            // lblOrder3
            // 
            this.lblOrder3.Location = new Point(6, 6);
            this.lblOrder3.Name = "lblOrder3";
            this.lblOrder3.Size = new Size(76, 20);
            this.lblOrder3.Text = "单号";
            // 
            // txtOriginWl
            // 
            this.txtOriginWl.BackColor = SystemColors.Info;
            this.txtOriginWl.Location = new Point(86, 124);
            this.txtOriginWl.Name = "txtOriginWl";
            this.txtOriginWl.ReadOnly = true;
            this.txtOriginWl.Size = new Size(139, 23);
            this.txtOriginWl.TabIndex = 624;
            // 
            // cmbProductCode
            // 
            this.cmbProductCode.Location = new Point(86, 34);
            this.cmbProductCode.Name = "cmbProductCode";
            this.cmbProductCode.Size = new Size(139, 23);
            this.cmbProductCode.TabIndex = 623;
            this.cmbProductCode.SelectedIndexChanged += new EventHandler(this.cmbProductCode_SelectedIndexChanged);
            // 
            // txtCostCenter
            // 
            this.txtCostCenter.BackColor = SystemColors.Info;
            this.txtCostCenter.Location = new Point(86, 184);
            this.txtCostCenter.Name = "txtCostCenter";
            this.txtCostCenter.ReadOnly = true;
            this.txtCostCenter.Size = new Size(139, 23);
            this.txtCostCenter.TabIndex = 621;
            // 
            // lblCostCenter
            // 
            this.lblCostCenter.Location = new Point(6, 186);
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.Size = new Size(76, 20);
            this.lblCostCenter.Text = "成本中心";
            // 
            // txtQty
            // 
            this.txtQty.BackColor = SystemColors.Info;
            this.txtQty.Location = new Point(86, 94);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new Size(139, 23);
            this.txtQty.TabIndex = 620;
            // 
            // lblQty
            // 
            this.lblQty.Location = new Point(6, 96);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new Size(76, 20);
            this.lblQty.Text = "数量";
            // 
            // lblProductCode
            // 
            this.lblProductCode.Location = new Point(6, 36);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new Size(76, 20);
            this.lblProductCode.Text = "物料编码";
            // 
            // txtProductDescZh
            // 
            this.txtProductDescZh.BackColor = SystemColors.Info;
            this.txtProductDescZh.Location = new Point(86, 64);
            this.txtProductDescZh.Name = "txtProductDescZh";
            this.txtProductDescZh.ReadOnly = true;
            this.txtProductDescZh.Size = new Size(139, 23);
            this.txtProductDescZh.TabIndex = 619;
            // 
            // lblProductDescZh
            // 
            this.lblProductDescZh.Location = new Point(6, 66);
            this.lblProductDescZh.Name = "lblProductDescZh";
            this.lblProductDescZh.Size = new Size(76, 20);
            this.lblProductDescZh.Text = "物料描述";
            // 
            // lblAimWl
            // 
            this.lblAimWl.Location = new Point(6, 156);
            this.lblAimWl.Name = "lblAimWl";
            this.lblAimWl.Size = new Size(76, 20);
            this.lblAimWl.Text = "目标库位";
            // 
            // txtAimWl
            // 
            this.txtAimWl.BackColor = SystemColors.Info;
            this.txtAimWl.Location = new Point(86, 154);
            this.txtAimWl.Name = "txtAimWl";
            this.txtAimWl.ReadOnly = true;
            this.txtAimWl.Size = new Size(139, 23);
            this.txtAimWl.TabIndex = 618;
            // 
            // lblOriginWl
            // 
            this.lblOriginWl.Location = new Point(6, 126);
            this.lblOriginWl.Name = "lblOriginWl";
            this.lblOriginWl.Size = new Size(76, 20);
            this.lblOriginWl.Text = "源库位";
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnQuery.Location = new Point(200, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(35, 23);
            this.btnQuery.TabIndex = 632;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // txtFileNo
            // 
            this.txtFileNo.Location = new Point(86, 213);
            this.txtFileNo.Name = "txtFileNo";
            this.txtFileNo.Size = new Size(139, 23);
            this.txtFileNo.TabIndex = 641;
            // 
            // lblFileNo
            // 
            this.lblFileNo.Location = new Point(6, 215);
            this.lblFileNo.Name = "lblFileNo";
            this.lblFileNo.Size = new Size(76, 20);
            this.lblFileNo.Text = "文件号";
            // 
            // form_raw_scrap
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(238, 295);
            this.Controls.Add(this.txtFileNo);
            this.Controls.Add(this.lblFileNo);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtOriginWl);
            this.Controls.Add(this.cmbProductCode);
            this.Controls.Add(this.txtCostCenter);
            this.Controls.Add(this.lblCostCenter);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.txtProductDescZh);
            this.Controls.Add(this.lblProductDescZh);
            this.Controls.Add(this.lblAimWl);
            this.Controls.Add(this.txtAimWl);
            this.Controls.Add(this.lblOriginWl);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.txtOrder3);
            this.Controls.Add(this.lblOrder3);
            this.Name = "form_raw_scrap";
            this.Text = "原材料报废";
            this.Load += new EventHandler(this.form_raw_transfer_1_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// On Windows CE the controls are scaled first. The handler then loads the message table
        /// for this form's Name, applies the translated control texts, and empties the order box
        /// and every result field.
        /// </summary>
        private void form_raw_transfer_1_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize resizing = new BraviLin.AutoSize();
                resizing.AutoScaleControl(this);
            }

            //读取配置文件
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);

            this.txtOrder3.Text = "";
            Clear();
        }

        private void txtOrder3_GotFocus(object sender, EventArgs e)
        {
            this.txtOrder3.SelectAll();
        }

        private void txtOrder3_KeyUp(object sender, KeyEventArgs e)
        {
            // 按下回车
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Passing true means an empty or failed lookup is reported to the user.
                this.QueryListByOrder(true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.QueryListByOrder(true);
        }

        private void cmbProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1, which means no selection, or one past the end of orderList is
            // ignored, and selectedOrder keeps its current value.
            if (this.cmbProductCode.SelectedIndex < 0 || this.cmbProductCode.SelectedIndex >= this.orderList.Count)
            {
                return;
            }

            // The index is valid for orderList because the combo items were added in the same
            // order as its records.
            this.selectedOrder = this.orderList[this.cmbProductCode.SelectedIndex];

            this.txtProductDescZh.Text = this.selectedOrder.productDescZh;
            this.txtQty.Text = this.selectedOrder.qty.ToString();
            this.txtOriginWl.Text = this.selectedOrder.originWl;
            this.txtAimWl.Text = this.selectedOrder.aimWl;
            this.txtCostCenter.Text = selectedOrder.costCenter;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.ConfirmMove();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empties the result fields, the file number, the combo items and orderList, and replaces
        /// selectedOrder with a new empty model. txtOrder3 is left alone so the same order can be
        /// queried again.
        /// </summary>
        private void Clear()
        {
            this.cmbProductCode.Text = "";
            this.txtProductDescZh.Text = "";
            this.txtQty.Text = "";
            this.txtOriginWl.Text = "";
            this.txtAimWl.Text = "";
            this.txtCostCenter.Text = "";
            this.txtFileNo.Text = "";
            this.cmbProductCode.Items.Clear();

            this.orderList.Clear();
            this.selectedOrder = new OdsProOrderOutModel();
        }

        /// <summary>
        /// The type flag only decides whether a non-success code or an empty result shows a
        /// message. Any exception, including a response without data, always shows messageerror1.
        /// </summary>
        private void QueryListByOrder(bool type)
        {
            if (string.IsNullOrEmpty(this.txtOrder3.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(this.hashText["message1"].ToString());
            }
            else
            {
                try
                {
                    // Clearing comes first, so a failed lookup leaves the form empty instead of
                    // still showing the previous order's records.
                    this.Clear();
                    this.orderList.Clear();

                    string url = BraviLin.GlobalParams._Url + "fg/listByOrder" + BraviLin.GlobalParams._lang;
                    BraviLin.PostJson post = new BraviLin.PostJson();
                    // The body asks for page 1 with up to 50 rows, filtered by the entered order
                    // number, order type BF, and the current factory and login.
                    form_raw_scrap.str = "{\"order3\":\"" + this.txtOrder3.Text.Trim() +
                        "\",\"orderType\":\"BF\"" +
                        ",\"page\":1" +
                        ",\"rows\":50" +
                        ",\"factoryCode\":\"" + GlobalParams._factoryCode + "\"" +
                        ",\"loginName\":\"" + GlobalParams._loginName + "\"" +
                        "}";

                    string str = "";
                    str = post.PostData(url, form_raw_scrap.str);
                    RawTransferQueryListDTO dto = new RawTransferQueryListDTO();
                    dto = (RawTransferQueryListDTO)JsonConvert.DeserializeObject(str, typeof(RawTransferQueryListDTO));
                    // The records are used only when the code is "1" and at least one record came
                    // back. Anything else counts as a failed lookup.
                    if (dto.code == "1" && dto.data.records.Count > 0)
                    {
                        orderList = dto.data.records;

                        foreach (OdsProOrderOutModel model in orderList)
                        {
                            Property pro1 = new Property();
                            pro1.Code = model.productCode;
                            pro1.Desc = model.productCode;
                            this.cmbProductCode.Items.Add(pro1);
                        }

                        // This moves the selection from -1 to 0, which raises SelectedIndexChanged
                        // and fills the detail fields from the first record.
                        this.cmbProductCode.SelectedIndex = 0;

                        // The order text is selected and focused so the next scanned or typed
                        // number replaces it.
                        this.txtOrder3.SelectAll();
                        this.txtOrder3.Focus();
                    }
                    else
                    {
                        // When called after a confirm, this is false, so an order with nothing
                        // left simply leaves the form cleared without a message.
                        if (type)
                        {
                            System.Windows.Forms.MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + dto.msg + this.hashText["message6"].ToString());
                        }
                    }
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show(this.hashText["messageerror1"].ToString());
                }
            }
        }

        /// <summary>
        /// The order number, product code and file number are checked in that order, and only the
        /// first missing one is reported. After that the currently selected record is sent.
        /// </summary>
        private void ConfirmMove()
        {
            if (string.IsNullOrEmpty(this.txtOrder3.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(this.hashText["message1"].ToString());
            }
            else if (string.IsNullOrEmpty(this.cmbProductCode.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(this.hashText["message2"].ToString());
            }
            else if (string.IsNullOrEmpty(this.txtFileNo.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(this.hashText["message3"].ToString());
            }
            else
            {
                try
                {
                    List<OdsProOrderOutModel> list = new List<OdsProOrderOutModel>();
                    selectedOrder.@checked = false;
                    selectedOrder.type = "1";
                    selectedOrder.keepBy = GlobalParams._loginName;
                    selectedOrder.orderType = "1";
                    selectedOrder.fileNo = txtFileNo.Text.Trim();

                    // The endpoint takes an array, so the single record is wrapped in a
                    // one-element list.
                    list.Add(selectedOrder);
                    string url = BraviLin.GlobalParams._Url + "fg/confirmMove" + BraviLin.GlobalParams._lang;
                    BraviLin.PostJson post = new BraviLin.PostJson();
                    string jsonstr = JsonConvert.SerializeObject(list);

                    string str = "";
                    str = post.PostData(url, jsonstr);
                    CommonDTO dto = new CommonDTO();
                    dto = (CommonDTO)JsonConvert.DeserializeObject(str, typeof(CommonDTO));
                    if (dto.code == "1")
                    {
                        // On success the order is queried again without messages. This clears the
                        // file number and reloads the combo with the records the server still
                        // returns.
                        this.QueryListByOrder(false);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(this.hashText["messageerror3"].ToString() + "," + dto.msg);
                    }
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show(this.hashText["messageerror1"].ToString());
                }
            }
        }
    }
}
