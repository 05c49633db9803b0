/*
 * A form that looks up a stock transfer order by its number and lists each order line in a
 * material combo box. Choosing a line copies its fields into read-only boxes. Confirm posts that
 * line to the receive endpoint, then queries the same order again so the remaining lines reload.
 * odsProOrderOutList, the combo items and selectedOdsProOrderOut are shared state: the list and
 * the combo are filled together in the same order, so a combo index also picks the matching list
 * entry. A query must succeed before a confirm has a line to send.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using dravoTra.model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace dravoTra
{
    public class transfer_receipt : System.Windows.Forms.Form
    {
        private string language = null;
        /// <summary>
        /// Filled in Load from messages keyed by this form's name and the default language. Every
        /// MessageBox text is looked up here by key, so a missing key throws inside the handler.
        /// </summary>
        private Hashtable hashText = null;
        /// <summary>
        /// Kept parallel to cbxMaterialCode.Items, so entry i is the line shown at combo index i.
        /// </summary>
        List<TransferReceiptModel> odsProOrderOutList = new List<TransferReceiptModel>();
        TransferReceiptModel selectedOdsProOrderOut = new TransferReceiptModel();
        /// <summary>
        /// Set only after a successful query, so Confirm sends the order that was actually loaded
        /// even if the text box was edited afterwards.
        /// </summary>
        private string queriedStoNo = "";

        /// <summary>
        /// Holds the last request body built by either query or confirm; each call overwrites it.
        /// </summary>
        public static string str;

        #region Windows 

        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cbxMaterialCode;
        private System.Windows.Forms.TextBox txtReceiveFactory;
        private System.Windows.Forms.Label lblReceiveFactory;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.Label lblMaterialCode;
        private System.Windows.Forms.TextBox txtMaterialDesc;
        private System.Windows.Forms.TextBox txtStoNo;
        private System.Windows.Forms.Label lblStoNo;
        private System.Windows.Forms.TextBox txtDeliveryWlcode;
        private System.Windows.Forms.Label lblDeliveryWlcode;
        private System.Windows.Forms.TextBox txtDeliveryFactory;
        private System.Windows.Forms.Label lblDeliveryFactory;
        private System.Windows.Forms.Label lblReceiveWlcode;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.TextBox txtReceiveWlcode;
        private System.Windows.Forms.TextBox txtOrderAmount;
        private System.Windows.Forms.Label lblOrderAmount;

        private System.ComponentModel.IContainer components = null;

        public transfer_receipt()
        {
            InitializeComponent(); //Windows
        }

        private void transfer_receipt_Load(object sender, System.EventArgs e)
        {
            // On Windows CE the controls are rescaled to the device before the language texts are
            // applied.
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize x = new BraviLin.AutoSize();
                x.AutoScaleControl(this);
            }
            this.language = languages.MultiLanguage.GetDefaultLanguage();
            this.hashText = languages.MultiLanguage.ReadMessage(this.Name, this.language);
            languages.MultiLanguage.LoadLanguage(this);
            this.Clear();
            this.txtStoNo.Focus();
            this.txtStoNo.SelectAll();
        }


        private void txtOrderNo_GotFocus(object sender, System.EventArgs e)
        {
            this.txtStoNo.SelectAll();
        }

        private void txtOrderNo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                this.QueryListByOrder(true);
            }
        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            this.QueryListByOrder(true);
        }

        private void cbxMatCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After Clear empties the items the text is blank, so this skips; otherwise
            // SelectedIndex indexes odsProOrderOutList, which depends on both being filled in the
            // same order.
            if (!string.IsNullOrEmpty(this.cbxMaterialCode.Text.Trim()))
            {
                this.selectedOdsProOrderOut = this.odsProOrderOutList[this.cbxMaterialCode.SelectedIndex];
                this.txtMaterialDesc.Text = this.selectedOdsProOrderOut.materialDesc;
                this.txtOrderAmount.Text = this.selectedOdsProOrderOut.orderAmount;
                this.txtDeliveryFactory.Text = this.selectedOdsProOrderOut.deliveryFactory;
                this.txtDeliveryWlcode.Text = this.selectedOdsProOrderOut.deliveryWlcode;
                this.txtReceiveFactory.Text = this.selectedOdsProOrderOut.receiveFactory;
                this.txtReceiveWlcode.Text = this.selectedOdsProOrderOut.receiveWlcode;
            }
        }

        //确认按钮
        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            // Checks the current text box, but ConfirmMove sends queriedStoNo, which can differ if
            // the box was edited after the query.
            if (string.IsNullOrEmpty(this.txtStoNo.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message1"].ToString());
            }
            else if(string.IsNullOrEmpty(this.cbxMaterialCode.Text.Trim()))
            {
                MessageBox.Show(this.hashText["message2"].ToString());
            }
            else
                this.ConfirmMove();
        }

        private void btnReturn_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion
        /// <summary>
        /// Resets every detail box, sets the planned amount to "0", empties the line list and
        /// replaces the selection with an empty model. The order number box is left untouched, so a
        /// re-query can reuse it.
        /// </summary>
        private void Clear()
        {
            this.cbxMaterialCode.Items.Clear();
            this.cbxMaterialCode.Text = "";
            this.txtMaterialDesc.Text = "";
            this.txtDeliveryFactory.Text = "";
            this.txtDeliveryWlcode.Text = "";
            this.txtReceiveFactory.Text = "";
            this.txtReceiveWlcode.Text = "";
            this.txtOrderAmount.Text = "0";
            this.odsProOrderOutList.Clear();
            this.selectedOdsProOrderOut = new TransferReceiptModel();
        }

        /// <summary>
        /// type decides whether a reply whose code is not "1" is reported: user-started queries
        /// pass true, and the re-query after a confirm passes false so it fails silently, for
        /// example when the order has no lines left.
        /// </summary>
        private void QueryListByOrder(bool type)
        {
            try
            {
                Clear();
                odsProOrderOutList.Clear();
                // The URL is the global base address, the endpoint path, then "/tha" followed by
                // the global language value.
                string url = BraviLin.GlobalParams._Url + "fg/findStoReceiveOrderInfo" + "/" + "tha" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson postdata = new BraviLin.PostJson();
                str = "{\"stoNo\":\"" + this.txtStoNo.Text.Trim() + "\""
                    + ",\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\""
                    + ",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\"}";
                string _result = "";
                _result = postdata.PostData(url, str);
                TransferReceiptDTO dto = new TransferReceiptDTO();
                dto = (TransferReceiptDTO)JsonConvert.DeserializeObject(_result, typeof(TransferReceiptDTO));
                // Code "1" means success; any other code shows a message only when type is true,
                // with dto.msg between the two localized texts.
                if (dto.code == "1")
                {
                    // The server's list replaces the local one, and the combo items below are
                    // added from that same list in the same order, which keeps the indices
                    // aligned.
                    odsProOrderOutList = dto.data;
                    queriedStoNo = this.txtStoNo.Text.Trim();
                    foreach (TransferReceiptModel m in dto.data)
                    {
                        Property p = new Property();
                        p.Code = m.materialCode;
                        p.Desc = m.materialDesc;
                        cbxMaterialCode.Items.Add(p);
                    }
                    // Selecting index 0 fills the detail boxes through SelectedIndexChanged; an
                    // order with no line left to receive stays empty.
                    if (cbxMaterialCode.Items.Count > 0)
                    {
                        cbxMaterialCode.SelectedIndex = 0;
                    }
                }
                else
                {
                    if (type)
                    {
                        MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + dto.msg + this.hashText["message6"].ToString());
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }

        //确认入库
        private void ConfirmMove()
        {
            try
            {
                // Sends every field of the selected line together with queriedStoNo and the global
                // factory code and login name.
                string url = BraviLin.GlobalParams._Url + "fg/stoOutOrderReceive" + "/" + "tha" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson postdata = new BraviLin.PostJson();
                str = "{\"stoNo\":\"" + this.queriedStoNo + "\""
                    + ",\"stoItem\":\"" + this.selectedOdsProOrderOut.stoItem + "\""
                    + ",\"materialCode\":\"" + this.selectedOdsProOrderOut.materialCode + "\""
                    + ",\"orderAmount\":\"" + this.selectedOdsProOrderOut.orderAmount + "\""
                    + ",\"deliveryFactory\":\"" + this.selectedOdsProOrderOut.deliveryFactory + "\""
                    + ",\"deliveryWlcode\":\"" + this.selectedOdsProOrderOut.deliveryWlcode + "\""
                    + ",\"receiveFactory\":\"" + this.selectedOdsProOrderOut.receiveFactory + "\""
                    + ",\"receiveWlcode\":\"" + this.selectedOdsProOrderOut.receiveWlcode + "\""
                    + ",\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\""
                    + ",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\"}";
                string _result = "";
                _result = postdata.PostData(url, str);
                CommonDTO dto = new CommonDTO();
                dto = (CommonDTO)JsonConvert.DeserializeObject(_result, typeof(CommonDTO));
                // On success the form is cleared and refocused, then the same order number, still
                // in the text box, is queried again without messages so the combo shows only the
                // lines the server still returns.
                if (dto.code == "1")
                {
                    Clear();
                    this.txtStoNo.Focus();
                    this.txtStoNo.SelectAll();
                    QueryListByOrder(false);
                }
                else
                {
                    MessageBox.Show(this.hashText["messageerror3"].ToString() + "," + dto.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.hashText["messageerror1"].ToString());
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        #region Windows 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their events. The detail boxes are read-only,
        /// so they change only through the combo selection, and the Chinese texts set here are the
        /// defaults before Load runs the language loading.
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
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8.0F, System.Drawing.FontStyle.Regular);
            this.btnReturn.Location = new System.Drawing.Point(130, 253);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 30);
            this.btnReturn.TabIndex = 619;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8.0F, System.Drawing.FontStyle.Regular);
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
            // transfer_receipt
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
            this.Name = "transfer_receipt";
            this.Text = "调拨出库";
            this.Load += new System.EventHandler(this.transfer_receipt_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
