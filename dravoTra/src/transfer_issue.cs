/*
 * A form for confirming a stock transfer issue. The user enters an order number, and the query
 * posts it with the factory code and login name to the server. The rows that come back fill the
 * material combo box, and choosing a material copies that row's fields into read-only boxes.
 * Confirm posts the chosen row with the last queried order number, and on success it clears the
 * form and runs the query again without messages to show the refreshed rows. The row list and the
 * combo items must stay in the same order, because the combo's selected index is used to index the
 * list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using BraviLin;
using dravoTra.RfWebService;
using Newtonsoft.Json;
using dravoTra.model;
namespace dravoTra
{
    public class transfer_issue : Form
    {
        /// <summary>
        /// Filled in Load; the hashText table loaded next to it supplies the text of every message
        /// box, so the handlers depend on Load having run.
        /// </summary>
        private string language;
        //定义一个变量接收当前语言包
        private Hashtable hashText;
        //定义一个变量接收当前语言包的资源
        public static string str;

        private Button btnQuery;
        private ComboBox cbxMaterialCode;
        private TextBox txtReceiveFactory;
        private Label lblReceiveFactory;
        private Label lblMaterialDesc;
        private Label lblMaterialCode;
        private TextBox txtMaterialDesc;
        private TextBox txtStoNo;
        private Label lblStoNo;
        private TextBox txtDeliveryWlcode;
        private Label lblDeliveryWlcode;
        private TextBox txtDeliveryFactory;
        private Label lblDeliveryFactory;
        private Label lblReceiveWlcode;
        private Button btnReturn;
        private Button btnConfirm;
        private TextBox txtReceiveWlcode;
        private TextBox txtOrderAmount;
        private Label lblOrderAmount;

        /// <summary>
        /// Parallel to cbxMaterialCode.Items: row i here is combo item i. Clear and
        /// QueryListByOrder rebuild both together.
        /// </summary>
        List<TransferReceiptModel> odsProOrderOutList = new List<TransferReceiptModel>();
        /// <summary>
        /// Order number from the last successful query; ConfirmMove sends this rather than the
        /// current text box contents.
        /// </summary>
        private string queriedStoNo = "";
        /// <summary>
        /// The row shown in the detail boxes. Clear resets it to an empty model so that no stale
        /// row survives a new query.
        /// </summary>
        TransferReceiptModel selectedOdsProOrderOut = new TransferReceiptModel();
        private System.ComponentModel.IContainer components = null;
        public transfer_issue()
        {
            InitializeComponent();
        }
        private void transfer_issue_Load(object sender, EventArgs e)
        {
            
            // Controls are rescaled only when CommonFun.isWinCE() returns true; otherwise the
            // designer layout is kept as is.
            if (CommonFun.isWinCE()) //执行窗口界面自适应方法
            {
                BraviLin.AutoSize auto = new BraviLin.AutoSize();
                auto.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            //获取默认语言
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            //获取默认语言下键和值的集合
            languages.MultiLanguage.LoadLanguage(this);
            //开始翻译默认语言
            Clear();
            this.txtStoNo.Focus();
            this.txtStoNo.SelectAll();
        }

        /**
         * 文本框获得焦点时全选
         * **/
        private void txtOrderNo_GotFocus(object sender, EventArgs e)
        {
            // Selecting all on focus lets new input replace the previous order number instead of
            // being appended to it.
            this.txtStoNo.SelectAll();
        }
        private void txtOrderNo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter runs the same query as the button, with error messages on.
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryListByOrder(true);
            }
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryListByOrder(true);
        }

        /**
         * 物料编码下拉选择值改变事件
         * **/
        private void cbxMatCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped when the combo text is empty, as after Clear; otherwise the selected index
            // reads the matching row, e.g. index 2 shows the third row from the server.
            if (!String.IsNullOrEmpty(cbxMaterialCode.Text.Trim()))
            {
                selectedOdsProOrderOut = odsProOrderOutList[cbxMaterialCode.SelectedIndex];
                this.txtMaterialDesc.Text = selectedOdsProOrderOut.materialDesc;
                this.txtOrderAmount.Text = selectedOdsProOrderOut.orderAmount;
                this.txtDeliveryFactory.Text = selectedOdsProOrderOut.deliveryFactory;
                this.txtDeliveryWlcode.Text = selectedOdsProOrderOut.deliveryWlcode;
                this.txtReceiveFactory.Text = selectedOdsProOrderOut.receiveFactory;
                this.txtReceiveWlcode.Text = selectedOdsProOrderOut.receiveWlcode;
            }

        }

        /**
         * 确认按钮事件
         * **/
       private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Checks the order number first, then the material; only when both are present is
            // anything sent.
            if (String.IsNullOrEmpty(txtStoNo.Text.Trim()))
            {
                MessageBox.Show(hashText["message1"].ToString());
            }
            else if (String.IsNullOrEmpty(cbxMaterialCode.Text.Trim()))
            {
                MessageBox.Show(hashText["message2"].ToString());
            }
            else
                ConfirmMove();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /**
         * 清空文本框内容
         * **/
        private void Clear()
        {
            // Clears the items as well as the text, so the combo and odsProOrderOutList are
            // emptied together.
            this.cbxMaterialCode.Items.Clear();
            cbxMaterialCode.Text = "";
            this.txtMaterialDesc.Text = "";
            this.txtDeliveryFactory.Text = "";
            this.txtDeliveryWlcode.Text = "";
            this.txtReceiveFactory.Text = "";
            this.txtReceiveWlcode.Text = "";
            // The amount resets to "0", not to an empty string.
            this.txtOrderAmount.Text = "0";
            this.odsProOrderOutList.Clear();
            this.selectedOdsProOrderOut = new TransferReceiptModel();
        }
        /**
         * 根据订单号查询物料信息
         * **/
        private void QueryListByOrder(Boolean type)
        {
            try
            {
                // Runs before the request, so a failed or thrown query leaves the form empty
                // rather than showing the previous order.
                Clear();
                odsProOrderOutList.Clear();

                // The address is the base URL, the endpoint path and the language suffix joined in
                // that order.
                String url = GlobalParams._Url + "fg/findStoOutOrderInfo/tha" + GlobalParams._lang;
                PostJson PJ = new PostJson();
                // For order number A1 the body reads {"stoNo":"A1","factoryCode":…,"loginName":…},
                // with the trimmed text inserted directly.
                str = "{\"stoNo\":\"" + txtStoNo.Text.Trim() + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                string result = "";
                result = PJ.PostData(url, str);

                TransferReceiptDTO dtoResult = new TransferReceiptDTO();
                dtoResult = JsonConvert.DeserializeObject<TransferReceiptDTO>(result);
                // Only code "1" counts as success; any other code takes the message branch.
                if (dtoResult.code == "1")
                {
                    odsProOrderOutList = dtoResult.data;
                    queriedStoNo = txtStoNo.Text.Trim();
                    // Items are added in list order, which keeps each combo index aligned with its
                    // row.
                    foreach (TransferReceiptModel fc in dtoResult.data)
                    {
                        Property item = new Property();
                        item.Code = fc.materialCode;
                        item.Desc = fc.materialDesc;
                        cbxMaterialCode.Items.Add(item);
                    }
                    if (cbxMaterialCode.Items.Count > 0)
                    {
                        // Setting the index from -1 to 0 raises SelectedIndexChanged, which fills
                        // the detail boxes from the first row.
                        cbxMaterialCode.SelectedIndex = 0;
                    }
                }
                else
                {
                    // type is false only for the refresh after a confirm, so that refresh stays
                    // silent when the server returns a failure code.
                    if (type)
                    {
                        MessageBox.Show(hashText["messageerror2"].ToString() + "," + dtoResult.msg + hashText["message6"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the request or the JSON parsing, shows the same generic
                // message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /**
         * 确认调拨出库事件
         * **/
        private void ConfirmMove()
        {
            try
            {

                String url = GlobalParams._Url + "fg/stoOutOrderDelivery/tha" + GlobalParams._lang;
                PostJson PJ = new PostJson();
                // Every field except the order number comes from selectedOdsProOrderOut, so the
                // request carries whatever row the combo last selected.
                str = "{\"stoNo\":\"" + queriedStoNo + "\",\"stoItem\":\"" + selectedOdsProOrderOut.stoItem + "\",\"materialCode\":\"" + selectedOdsProOrderOut.materialCode + "\",\"orderAmount\":\""
                   + selectedOdsProOrderOut.orderAmount + "\",\"deliveryFactory\":\"" + selectedOdsProOrderOut.deliveryFactory + "\",\"deliveryWlcode\":\"" + selectedOdsProOrderOut.deliveryWlcode + "\",\"receiveFactory\":\""
                  + selectedOdsProOrderOut.receiveFactory + "\",\"receiveWlcode\":\"" + selectedOdsProOrderOut.receiveWlcode + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                string result = "";
                result = PJ.PostData(url, str);
                //json转换
                CommonDTO dtoResult = new CommonDTO();
                dtoResult = JsonConvert.DeserializeObject<CommonDTO>(result);
                // On success the form is cleared and queried again. The refresh reads txtStoNo,
                // which Clear leaves untouched, so the same order is reloaded.
                if (dtoResult.code == "1")
                {
                    Clear();
                    this.txtStoNo.Focus();
                    this.txtStoNo.SelectAll();
                    QueryListByOrder(false);
                }
                else
                {
                    // On failure the form keeps its contents, so the user can retry without
                    // querying again.
                    MessageBox.Show(hashText["messageerror3"].ToString() + "," + dtoResult.msg);
                }

            }
            catch (Exception ex)
            {
                // Shows the same generic message as a failed query; the form is not cleared in
                // this case.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //控制文本框只能输入数字
            CommonFun.InputDecimal(sender);
        }


#region Windows Form Designer generated code


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer component container is disposed here; the base class then disposes
            // the controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: only the order number box and the material combo take input, and the
        /// detail boxes are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnQuery = new System.Windows.Forms.Button();
            this.cbxMaterialCode = new System.Windows.Forms.ComboBox();
            this.txtReceiveFactory = new System.Windows.Forms.TextBox();
            this.lblReceiveFactory = new System.Windows.Forms.Label();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.lblMaterialCode = new System.Windows.Forms.Label();
            this.txtMaterialDesc = new System.Windows.Forms.TextBox();
            this.txtStoNo = new System.Windows.Forms.TextBox();
            this.lblStoNo = new System.Windows.Forms.Label();
            this.txtDeliveryWlcode = new System.Windows.Forms.TextBox();
            this.lblDeliveryWlcode = new System.Windows.Forms.Label();
            this.txtDeliveryFactory = new System.Windows.Forms.TextBox();
            this.lblDeliveryFactory = new System.Windows.Forms.Label();
            this.lblReceiveWlcode = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.txtReceiveWlcode = new System.Windows.Forms.TextBox();
            this.txtOrderAmount = new System.Windows.Forms.TextBox();
            this.lblOrderAmount = new System.Windows.Forms.Label();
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
            // cbxMaterialCode
            // 
            this.cbxMaterialCode.Location = new System.Drawing.Point(90, 38);
            this.cbxMaterialCode.Name = "cbxMaterialCode";
            this.cbxMaterialCode.Size = new System.Drawing.Size(135, 23);
            this.cbxMaterialCode.TabIndex = 597;
            this.cbxMaterialCode.SelectedIndexChanged += new System.EventHandler(this.cbxMatCode_SelectedIndexChanged);
            // 
            // txtReceiveFactory
            // 
            this.txtReceiveFactory.BackColor = System.Drawing.SystemColors.Info;
            this.txtReceiveFactory.Location = new System.Drawing.Point(90, 158);
            this.txtReceiveFactory.Name = "txtReceiveFactory";
            this.txtReceiveFactory.ReadOnly = true;
            this.txtReceiveFactory.Size = new System.Drawing.Size(135, 23);
            this.txtReceiveFactory.TabIndex = 595;
            // 
            // lblReceiveFactory
            // 
            this.lblReceiveFactory.Location = new System.Drawing.Point(10, 160);
            this.lblReceiveFactory.Name = "lblReceiveFactory";
            this.lblReceiveFactory.Size = new System.Drawing.Size(76, 20);
            this.lblReceiveFactory.Text = "目标工厂";
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(10, 70);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(76, 20);
            this.lblMaterialDesc.Text = "物料描述";
            // 
            // lblMaterialCode
            // 
            this.lblMaterialCode.Location = new System.Drawing.Point(10, 40);
            this.lblMaterialCode.Name = "lblMaterialCode";
            this.lblMaterialCode.Size = new System.Drawing.Size(76, 20);
            this.lblMaterialCode.Text = "物料编码";
            // 
            // txtMaterialDesc
            // 
            this.txtMaterialDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaterialDesc.Location = new System.Drawing.Point(90, 68);
            this.txtMaterialDesc.Name = "txtMaterialDesc";
            this.txtMaterialDesc.ReadOnly = true;
            this.txtMaterialDesc.Size = new System.Drawing.Size(135, 23);
            this.txtMaterialDesc.TabIndex = 593;
            // 
            // txtStoNo
            // 
            this.txtStoNo.Location = new System.Drawing.Point(90, 8);
            this.txtStoNo.Name = "txtStoNo";
            this.txtStoNo.Size = new System.Drawing.Size(99, 23);
            this.txtStoNo.TabIndex = 590;
            this.txtStoNo.GotFocus += new System.EventHandler(this.txtOrderNo_GotFocus);
            this.txtStoNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyUp);
            // 
            // lblStoNo
            // 
            this.lblStoNo.Location = new System.Drawing.Point(10, 10);
            this.lblStoNo.Name = "lblStoNo";
            this.lblStoNo.Size = new System.Drawing.Size(76, 20);
            this.lblStoNo.Text = "订单号";
            // 
            // txtDeliveryWlcode
            // 
            this.txtDeliveryWlcode.BackColor = System.Drawing.SystemColors.Info;
            this.txtDeliveryWlcode.Location = new System.Drawing.Point(90, 128);
            this.txtDeliveryWlcode.Name = "txtDeliveryWlcode";
            this.txtDeliveryWlcode.ReadOnly = true;
            this.txtDeliveryWlcode.Size = new System.Drawing.Size(135, 23);
            this.txtDeliveryWlcode.TabIndex = 610;
            // 
            // lblDeliveryWlcode
            // 
            this.lblDeliveryWlcode.Location = new System.Drawing.Point(10, 130);
            this.lblDeliveryWlcode.Name = "lblDeliveryWlcode";
            this.lblDeliveryWlcode.Size = new System.Drawing.Size(76, 20);
            this.lblDeliveryWlcode.Text = "源库位";
            // 
            // txtDeliveryFactory
            // 
            this.txtDeliveryFactory.BackColor = System.Drawing.SystemColors.Info;
            this.txtDeliveryFactory.Location = new System.Drawing.Point(90, 98);
            this.txtDeliveryFactory.Name = "txtDeliveryFactory";
            this.txtDeliveryFactory.ReadOnly = true;
            this.txtDeliveryFactory.Size = new System.Drawing.Size(135, 23);
            this.txtDeliveryFactory.TabIndex = 609;
            // 
            // lblDeliveryFactory
            // 
            this.lblDeliveryFactory.Location = new System.Drawing.Point(10, 100);
            this.lblDeliveryFactory.Name = "lblDeliveryFactory";
            this.lblDeliveryFactory.Size = new System.Drawing.Size(76, 20);
            this.lblDeliveryFactory.Text = "源工厂";
            // 
            // lblReceiveWlcode
            // 
            this.lblReceiveWlcode.Location = new System.Drawing.Point(10, 190);
            this.lblReceiveWlcode.Name = "lblReceiveWlcode";
            this.lblReceiveWlcode.Size = new System.Drawing.Size(76, 20);
            this.lblReceiveWlcode.Text = "目标库位";
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(130, 253);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 30);
            this.btnReturn.TabIndex = 619;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(30, 253);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(80, 30);
            this.btnConfirm.TabIndex = 618;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtReceiveWlcode
            // 
            this.txtReceiveWlcode.BackColor = System.Drawing.SystemColors.Info;
            this.txtReceiveWlcode.Location = new System.Drawing.Point(90, 187);
            this.txtReceiveWlcode.Name = "txtReceiveWlcode";
            this.txtReceiveWlcode.ReadOnly = true;
            this.txtReceiveWlcode.Size = new System.Drawing.Size(135, 23);
            this.txtReceiveWlcode.TabIndex = 627;
            // 
            // txtOrderAmount
            // 
            this.txtOrderAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtOrderAmount.Location = new System.Drawing.Point(90, 216);
            this.txtOrderAmount.Name = "txtOrderAmount";
            this.txtOrderAmount.ReadOnly = true;
            this.txtOrderAmount.Size = new System.Drawing.Size(135, 23);
            this.txtOrderAmount.TabIndex = 629;
            // 
            // lblOrderAmount
            // 
            this.lblOrderAmount.Location = new System.Drawing.Point(10, 219);
            this.lblOrderAmount.Name = "lblOrderAmount";
            this.lblOrderAmount.Size = new System.Drawing.Size(76, 20);
            this.lblOrderAmount.Text = "计划数量";
            // 
            // transfer_issue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtOrderAmount);
            this.Controls.Add(this.lblOrderAmount);
            this.Controls.Add(this.txtReceiveWlcode);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.lblReceiveWlcode);
            this.Controls.Add(this.txtDeliveryWlcode);
            this.Controls.Add(this.lblDeliveryWlcode);
            this.Controls.Add(this.txtDeliveryFactory);
            this.Controls.Add(this.lblDeliveryFactory);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.cbxMaterialCode);
            this.Controls.Add(this.txtReceiveFactory);
            this.Controls.Add(this.lblReceiveFactory);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.lblMaterialCode);
            this.Controls.Add(this.txtMaterialDesc);
            this.Controls.Add(this.txtStoNo);
            this.Controls.Add(this.lblStoNo);
            this.Name = "transfer_issue";
            this.Text = "调拨出库";
            this.Load += new System.EventHandler(this.transfer_issue_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
