using languages;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraviLin;
using Newtonsoft.Json;
using dravoTra.model;

namespace dravoTra
{
    public class form_return_mat_russia : System.Windows.Forms.Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private List<ReturnMatDataItem> returnMatDataItems = new List<ReturnMatDataItem>();
        private List<ReturnMatConfirmModel> returnMatConfirmList = new List<ReturnMatConfirmModel>();
        private OdsRawStorageSnModel scannedSnInfo = new OdsRawStorageSnModel();
        private System.Windows.Forms.ComboBox cbxMaterialDesc;
        private System.Windows.Forms.TextBox txtPrdOrderFrom;
        private System.Windows.Forms.Label lblPrdOrderFrom;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.Label lblLocationCode;
        private System.Windows.Forms.Label lblSendSpot;
        private System.Windows.Forms.TextBox txtRfPwd;
        private System.Windows.Forms.Label lblRfPwd;
        private System.Windows.Forms.TextBox txtLoginName;
        private System.Windows.Forms.Label lblLoginName;
        private System.Windows.Forms.TextBox txtSendSpot;
        private System.Windows.Forms.TextBox txtFactoryCode;
        private System.Windows.Forms.Label lblFactoryCode;
        private System.Windows.Forms.TextBox txtNowAmount;
        private System.Windows.Forms.Label lblNowAmount;
        private System.Windows.Forms.Button btnConfim;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtQueryMAT;
        private System.Windows.Forms.Label lblQueryMAT;
        private System.Windows.Forms.ListView lvShow;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.Button btnSearchBarcode;
        private System.Windows.Forms.TextBox txtLocationCode;
        private System.ComponentModel.IContainer components = null;
        private String language;
        private Hashtable hashText;
        public string selectedMatCode;
        private ReturnMatDataItem selectedReturnMatDataItem;

        #region window designer code


        private void InitializeComponent()
        {
            this.cbxMaterialDesc = new System.Windows.Forms.ComboBox();
            this.txtPrdOrderFrom = new System.Windows.Forms.TextBox();
            this.lblPrdOrderFrom = new System.Windows.Forms.Label();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.lblLocationCode = new System.Windows.Forms.Label();
            this.lblSendSpot = new System.Windows.Forms.Label();
            this.txtRfPwd = new System.Windows.Forms.TextBox();
            this.lblRfPwd = new System.Windows.Forms.Label();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.txtSendSpot = new System.Windows.Forms.TextBox();
            this.txtFactoryCode = new System.Windows.Forms.TextBox();
            this.lblFactoryCode = new System.Windows.Forms.Label();
            this.txtNowAmount = new System.Windows.Forms.TextBox();
            this.lblNowAmount = new System.Windows.Forms.Label();
            this.btnConfim = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtQueryMAT = new System.Windows.Forms.TextBox();
            this.lblQueryMAT = new System.Windows.Forms.Label();
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.btnSearchBarcode = new System.Windows.Forms.Button();
            this.txtLocationCode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cbxMaterialDesc
            // 
            this.cbxMaterialDesc.Location = new System.Drawing.Point(65, 28);
            this.cbxMaterialDesc.Name = "cbxMaterialDesc";
            this.cbxMaterialDesc.Size = new System.Drawing.Size(170, 23);
            this.cbxMaterialDesc.TabIndex = 531;
            this.cbxMaterialDesc.SelectedIndexChanged += new System.EventHandler(this.cmbMaterialDesc_SelectedIndexChanged);
            this.cbxMaterialDesc.LostFocus += new System.EventHandler(this.cbxMaterialDesc_LostFocus);
            this.cbxMaterialDesc.GotFocus += new System.EventHandler(this.cbxMaterialDesc_GotFocus);
            // 
            // txtPrdOrderFrom
            // 
            this.txtPrdOrderFrom.Location = new System.Drawing.Point(65, 4);
            this.txtPrdOrderFrom.Name = "txtPrdOrderFrom";
            this.txtPrdOrderFrom.Size = new System.Drawing.Size(125, 23);
            this.txtPrdOrderFrom.TabIndex = 530;
            this.txtPrdOrderFrom.GotFocus += new System.EventHandler(this.txtPrdOrderFrom_GotFocus);
            this.txtPrdOrderFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPrdOrderFrom_KeyUp);
            // 
            // lblPrdOrderFrom
            // 
            this.lblPrdOrderFrom.Location = new System.Drawing.Point(5, 5);
            this.lblPrdOrderFrom.Name = "lblPrdOrderFrom";
            this.lblPrdOrderFrom.Size = new System.Drawing.Size(60, 20);
            this.lblPrdOrderFrom.Text = "订单号";
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(5, 30);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialDesc.Text = "物料号";
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(5, 130);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(72, 20);
            this.lblLocationCode.Text = "库位";
            // 
            // lblSendSpot
            // 
            this.lblSendSpot.Location = new System.Drawing.Point(5, 55);
            this.lblSendSpot.Name = "lblSendSpot";
            this.lblSendSpot.Size = new System.Drawing.Size(60, 20);
            this.lblSendSpot.Text = "Station";
            // 
            // txtRfPwd
            // 
            this.txtRfPwd.Location = new System.Drawing.Point(180, 268);
            this.txtRfPwd.Name = "txtRfPwd";
            this.txtRfPwd.PasswordChar = '*';
            this.txtRfPwd.Size = new System.Drawing.Size(55, 23);
            this.txtRfPwd.TabIndex = 557;
            // 
            // lblRfPwd
            // 
            this.lblRfPwd.Location = new System.Drawing.Point(120, 270);
            this.lblRfPwd.Name = "lblRfPwd";
            this.lblRfPwd.Size = new System.Drawing.Size(60, 20);
            this.lblRfPwd.Text = "口令";
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(65, 268);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(55, 23);
            this.txtLoginName.TabIndex = 556;
            // 
            // lblLoginName
            // 
            this.lblLoginName.Location = new System.Drawing.Point(5, 270);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new System.Drawing.Size(60, 20);
            this.lblLoginName.Text = "退料人";
            // 
            // txtSendSpot
            // 
            this.txtSendSpot.BackColor = System.Drawing.SystemColors.Info;
            this.txtSendSpot.Location = new System.Drawing.Point(65, 53);
            this.txtSendSpot.Name = "txtSendSpot";
            this.txtSendSpot.ReadOnly = true;
            this.txtSendSpot.Size = new System.Drawing.Size(55, 23);
            this.txtSendSpot.TabIndex = 561;
            // 
            // txtFactoryCode
            // 
            this.txtFactoryCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtFactoryCode.Location = new System.Drawing.Point(180, 53);
            this.txtFactoryCode.Name = "txtFactoryCode";
            this.txtFactoryCode.ReadOnly = true;
            this.txtFactoryCode.Size = new System.Drawing.Size(55, 23);
            this.txtFactoryCode.TabIndex = 563;
            // 
            // lblFactoryCode
            // 
            this.lblFactoryCode.Location = new System.Drawing.Point(120, 55);
            this.lblFactoryCode.Name = "lblFactoryCode";
            this.lblFactoryCode.Size = new System.Drawing.Size(60, 20);
            this.lblFactoryCode.Text = "Factory";
            // 
            // txtNowAmount
            // 
            this.txtNowAmount.Location = new System.Drawing.Point(180, 128);
            this.txtNowAmount.Name = "txtNowAmount";
            this.txtNowAmount.Size = new System.Drawing.Size(55, 23);
            this.txtNowAmount.TabIndex = 569;
            this.txtNowAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblNowAmount
            // 
            this.lblNowAmount.Location = new System.Drawing.Point(120, 130);
            this.lblNowAmount.Name = "lblNowAmount";
            this.lblNowAmount.Size = new System.Drawing.Size(60, 20);
            this.lblNowAmount.Text = "数量";
            // 
            // btnConfim
            // 
            this.btnConfim.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfim.Location = new System.Drawing.Point(196, 211);
            this.btnConfim.Name = "btnConfim";
            this.btnConfim.Size = new System.Drawing.Size(39, 23);
            this.btnConfim.TabIndex = 572;
            this.btnConfim.Text = "确认";
            this.btnConfim.Click += new System.EventHandler(this.btnConfim_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(196, 240);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(39, 23);
            this.btnBack.TabIndex = 571;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearch.Location = new System.Drawing.Point(196, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(39, 23);
            this.btnSearch.TabIndex = 592;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtAmount.Location = new System.Drawing.Point(65, 78);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(55, 23);
            this.txtAmount.TabIndex = 603;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(5, 80);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(60, 20);
            this.lblAmount.Text = "Refundable";
            // 
            // txtQueryMAT
            // 
            this.txtQueryMAT.Location = new System.Drawing.Point(65, 4);
            this.txtQueryMAT.Name = "txtQueryMAT";
            this.txtQueryMAT.Size = new System.Drawing.Size(170, 23);
            this.txtQueryMAT.TabIndex = 614;
            this.txtQueryMAT.Visible = false;
            this.txtQueryMAT.TextChanged += new System.EventHandler(this.txtQueryMAT_TextChanged);
            this.txtQueryMAT.LostFocus += new System.EventHandler(this.txtQueryMAT_LostFocus);
            // 
            // lblQueryMAT
            // 
            this.lblQueryMAT.Location = new System.Drawing.Point(5, 5);
            this.lblQueryMAT.Name = "lblQueryMAT";
            this.lblQueryMAT.Size = new System.Drawing.Size(65, 20);
            this.lblQueryMAT.Text = "查询物料";
            this.lblQueryMAT.Visible = false;
            // 
            // lvShow
            // 
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
            this.lvShow.Columns.Add(this.columnHeader6);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(5, 153);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(185, 110);
            this.lvShow.TabIndex = 616;
            this.lvShow.View = System.Windows.Forms.View.Details;
            this.lvShow.SelectedIndexChanged += new System.EventHandler(this.lvShow_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物料号";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "库位";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "数量";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "订单号";
            this.columnHeader4.Width = 110;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "容器编码";
            this.columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "SAP库位";
            this.columnHeader6.Width = 80;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAdd.Location = new System.Drawing.Point(196, 153);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(39, 23);
            this.btnAdd.TabIndex = 617;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(65, 103);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(125, 23);
            this.txtBarcode.TabIndex = 636;
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(5, 105);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(60, 20);
            this.lblBarcode.Text = "容器码";
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(196, 182);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(39, 23);
            this.btnDelete.TabIndex = 638;
            this.btnDelete.Text = "Del";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalAmount.Location = new System.Drawing.Point(180, 78);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(55, 23);
            this.txtTotalAmount.TabIndex = 640;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Location = new System.Drawing.Point(120, 80);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(60, 20);
            this.lblTotalAmount.Text = "Total";
            // 
            // btnSearchBarcode
            // 
            this.btnSearchBarcode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearchBarcode.Location = new System.Drawing.Point(196, 103);
            this.btnSearchBarcode.Name = "btnSearchBarcode";
            this.btnSearchBarcode.Size = new System.Drawing.Size(39, 23);
            this.btnSearchBarcode.TabIndex = 653;
            this.btnSearchBarcode.Text = "查询";
            this.btnSearchBarcode.Click += new System.EventHandler(this.btnSearchBarcode_Click);
            // 
            // txtLocationCode
            // 
            this.txtLocationCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtLocationCode.Location = new System.Drawing.Point(65, 128);
            this.txtLocationCode.Name = "txtLocationCode";
            this.txtLocationCode.ReadOnly = true;
            this.txtLocationCode.Size = new System.Drawing.Size(55, 23);
            this.txtLocationCode.TabIndex = 666;
            // 
            // form_return_mat_russia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.txtLocationCode);
            this.Controls.Add(this.btnSearchBarcode);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtQueryMAT);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.btnConfim);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtNowAmount);
            this.Controls.Add(this.lblNowAmount);
            this.Controls.Add(this.txtFactoryCode);
            this.Controls.Add(this.lblFactoryCode);
            this.Controls.Add(this.txtSendSpot);
            this.Controls.Add(this.txtRfPwd);
            this.Controls.Add(this.lblRfPwd);
            this.Controls.Add(this.txtLoginName);
            this.Controls.Add(this.lblLoginName);
            this.Controls.Add(this.lblSendSpot);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.cbxMaterialDesc);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.lblQueryMAT);
            this.Controls.Add(this.txtPrdOrderFrom);
            this.Controls.Add(this.lblPrdOrderFrom);
            this.Controls.Add(this.lvShow);
            this.Controls.Add(this.btnSearch);
            this.Name = "form_return_mat_russia";
            this.Text = "退料";
            this.Load += new System.EventHandler(this.form_return_mat_russia_Load);
            this.ResumeLayout(false);
        }

        #endregion
        public form_return_mat_russia()
        {
            InitializeComponent();
        }


        private void cmbMaterialDesc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbxMaterialDesc.Text.Trim()))
            {
                // The item is found by the code shown, since the txtQueryMAT filter rebuilds the
                // combo box with only some of returnMatDataItems.
                selectedReturnMatDataItem = returnMatDataItems.Find(m => m.materialCode == cbxMaterialDesc.Text);
                // The detail fields are filled only when an item has the code shown in the combo
                // box.
                if (selectedReturnMatDataItem.materialCode == cbxMaterialDesc.Text)
                {
                    txtSendSpot.Text = selectedReturnMatDataItem.sendSpot.ToString();
                    txtFactoryCode.Text = selectedReturnMatDataItem.factoryCode.ToString();
                    // The new quantity starts at the full returnable amount, so the user only
                    // edits it down.
                    txtNowAmount.Text = selectedReturnMatDataItem.amount + "";
                    txtAmount.Text = selectedReturnMatDataItem.amount + "";
                }

                //计算下总数量
                decimal totalAmount = 0;
                // The total counts only the rows already added for the selected material. For
                // example, rows of 2.5 and 1 give 3.5.
                foreach (ListViewItem item in lvShow.Items)
                {
                    if (item.SubItems[0].Text == selectedReturnMatDataItem.materialCode)
                    {
                        totalAmount += Convert.ToDecimal(item.SubItems[2].Text);
                    }                
                }
                txtTotalAmount.Text = totalAmount + "";

                txtAmount.Focus();
            }
        }
       
        private void txtPrdOrderFrom_GotFocus(object sender, EventArgs e)
        {
            txtPrdOrderFrom.SelectAll();
        }

        private void txtPrdOrderFrom_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which a barcode scanner typically sends after the code.
            if (e.KeyValue == (int)Keys.Enter)
            {
                //查询明细数据
                QueryDetail(true);
            }
        }
        private void btnConfim_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                ReturnConfirm();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void form_return_mat_russia_Load(object sender, EventArgs e)
        {
            // Controls are rescaled only on Windows CE devices.
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize autoSizeModule = new BraviLin.AutoSize();
                autoSizeModule.AutoScaleControl(this);
            }

            // hashText must be loaded here, because every message box reads its texts by key.
            language = MultiLanguage.GetDefaultLanguage();
            hashText = MultiLanguage.ReadMessage(this.Name, language);
            MultiLanguage.LoadLanguage(this);

            Clear();
            txtPrdOrderFrom.Text = "";
        }

        private void QueryDetail(bool type)
        {
            // Resets the material list so nothing from an earlier order remains if the query
            // fails.
            returnMatDataItems = new List<ReturnMatDataItem>();
            Clear();

            try
            {
                string url = GlobalParams._Url + "material/comprehensive/detail/q" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                String param = "{\"page\":\"1\",\"rows\":\"50\",\"loginName\":\""
                  + GlobalParams._loginName + "\",\"prdOrderFrom\":\""
                  + txtPrdOrderFrom.Text.Trim() + "\"}";

                string sendData = "";
                sendData = postJson.PostData(url, param);
                ReturnMatDTO result = new ReturnMatDTO();
                result = (ReturnMatDTO)JsonConvert.DeserializeObject(sendData, typeof(ReturnMatDTO));

                // The combo box is filled only on code "1" with at least one row. Otherwise it
                // stays empty from Clear.
                if (result.code == "1" && result.data.Count > 0)
                {
                    returnMatDataItems = result.data;
                    foreach (var item in result.data)
                    {
                        Property data = new Property();
                        data.Code = item.materialCode;
                        data.Desc = item.materialCode;
                        cbxMaterialDesc.Items.Add(data);
                    }
                    // Selecting the first item raises SelectedIndexChanged, which fills station,
                    // factory and amounts.
                    cbxMaterialDesc.SelectedIndex = 0;
                }
                else
                {
                    // When type is false, an empty result after a confirm is shown without an
                    // error message.
                    if (type)
                    {
                        System.Windows.Forms.MessageBox.Show(hashText["messageerror2"].ToString() + "," + result.msg);
                    }                        
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 退料人确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckName_Click(object sender, EventArgs e)
        {
            try
            {
                string url = GlobalParams._Url + "auth/userinfo" + GlobalParams._lang;
                PostJson client = new PostJson();
                String param = "{\"loginName\":\"" + txtLoginName.Text.Trim() + "\"}";
                string sendData = "";

                sendData = client.PostData(url, param);
                ReturnMatLoginNameDTO result = new ReturnMatLoginNameDTO();
                result = (ReturnMatLoginNameDTO)JsonConvert.DeserializeObject(sendData, typeof(ReturnMatLoginNameDTO));

                if (result.code == "1" && result.list.Count > 0)
                {
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(hashText["messageerror2"].ToString() + "," + result.msg);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private bool CheckData()
        {
            // A material with no SAP factory code cannot be returned.
            if (string.IsNullOrEmpty(selectedReturnMatDataItem.sapFactoryCode))
            {
                System.Windows.Forms.MessageBox.Show(hashText["message2"].ToString());
                return false;
            }

            // The operator typed in must be the user logged in on this device.
            if (txtLoginName.Text != GlobalParams._loginName)
            {
                System.Windows.Forms.MessageBox.Show(hashText["message5"].ToString());
                return false;
            }

            //检查密码是否正确
            CommonDTO result = CheckPassword();
            // On a server or network failure CheckPassword returns an empty result whose code is
            // not "1", so confirming is refused.
            if (result.code == "1")
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 密码检查
        /// </summary>
        /// <returns></returns>
        private CommonDTO CheckPassword()
        {
            CommonDTO result = new CommonDTO();
            try
            {
                string url = GlobalParams._Url + "auth/pwd/check" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                String param = "{\"factoryCode\":\"" + GlobalParams._factoryCode
                    + "\",\"loginName\":\"" + txtLoginName.Text.Trim() 
                    + "\",\"rfPwd\":\"" + txtRfPwd.Text + "\"}";

                string sendData = "";
                sendData = postJson.PostData(url, param);
                result = (CommonDTO)JsonConvert.DeserializeObject(sendData, typeof(CommonDTO));
                if (result.code != "1")
                {
                    System.Windows.Forms.MessageBox.Show(result.msg);
                }
                return result;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
                return result;
            }            
        }

        private void ReturnConfirm()
        {
            try
            {
                foreach (var item in returnMatConfirmList)
                {
                    // Operator and password are written into every item just before sending, so
                    // rows added earlier take the current entries.
                    item.operatorPass = txtLoginName.Text;
                    item.@operator = txtLoginName.Text;
                    item.rfPwd = txtRfPwd.Text;
                }

                string url = GlobalParams._Url + "tl/uRussia" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                String json = JsonConvert.SerializeObject(returnMatConfirmList);
                string sendData = "";
                sendData = postJson.PostData(url, json);
                CommonDTO result = new CommonDTO();
                result = (CommonDTO)JsonConvert.DeserializeObject(sendData, typeof(CommonDTO));

                if (result.code == "1")
                {
                    System.Windows.Forms.MessageBox.Show(hashText["messagesuccess1"].ToString());
                    Clear();
                    QueryDetail(false);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(hashText["messageerror3"].ToString() + "," + result.msg);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void Clear()
        {
            //输入参数
            txtQueryMAT.Text = "";
            cbxMaterialDesc.Text = "";
            cbxMaterialDesc.Items.Clear();
            txtSendSpot.Text = "";
            txtFactoryCode.Text = "";
            txtNowAmount.Text = "";
            // Total is reset to "0" rather than empty, because Add and Delete convert it to a
            // decimal.
            txtTotalAmount.Text = "0";
            txtBarcode.Text = "";
            txtLocationCode.Text = "";
            txtAmount.Text = "";//查询之后的总数量
            returnMatDataItems.Clear();
            lvShow.Items.Clear();
            // Replaced with an empty item rather than null, so handlers that read its fields
            // before any selection do not fail on a null reference.
            selectedReturnMatDataItem = new ReturnMatDataItem();                
            // The confirm list and the list view are emptied together, which keeps their indexes
            // in step.
            returnMatConfirmList = new List<ReturnMatConfirmModel>();
            // Focus returns to the order number, ready for the next scan.
            txtPrdOrderFrom.Focus();
            txtPrdOrderFrom.SelectAll();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            #region check                
            if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(hashText["message6"].ToString());
                return;
            }

            if (string.IsNullOrEmpty(txtLocationCode.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(hashText["message6"].ToString());
                return;
            }

            if (!DataValidate.IsDecimalSign(txtNowAmount.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(hashText["message3"].ToString());
                return;
            }

            if (Convert.ToDecimal(txtNowAmount.Text.Trim()) <= 0)
            {
                System.Windows.Forms.MessageBox.Show(hashText["message4"].ToString());
                return;
            }

            // The material may have been changed after the scan; the container must hold the
            // material selected now.
            if (scannedSnInfo.productCode != selectedReturnMatDataItem.materialCode)
            {
                System.Windows.Forms.MessageBox.Show(hashText["message15"].ToString());
                return;
            }

            // The rows already added plus the new quantity must not exceed the returnable amount.
            // With an amount of 10, rows totalling 7 and a new entry of 4, the sum is 11, so the
            // row is refused.
            if ((Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtNowAmount.Text)) > selectedReturnMatDataItem.amount.Value)
            {
                System.Windows.Forms.MessageBox.Show(hashText["message1"].ToString());
                return;
            }


            // All rows for the same material must share the station of the container just scanned.
            // A container from a different station is refused while rows for that material exist.
            foreach (ListViewItem item in lvShow.Items)
            {
                if ((item.SubItems[5].Text != scannedSnInfo.sendSpot) && (item.SubItems[0].Text == selectedReturnMatDataItem.materialCode))
                {
                    System.Windows.Forms.MessageBox.Show(hashText["message7"].ToString());
                    return;
                }
            }
            #endregion

            try
            {
                // The columns are filled in the order material, location, quantity, order,
                // barcode, station. Other handlers read columns 0, 2 and 5 by position.
                ListViewItem itemito = new ListViewItem(selectedReturnMatDataItem.materialCode);
                itemito.SubItems.Add(scannedSnInfo.locCode);
                itemito.SubItems.Add(txtNowAmount.Text.Trim());//数量
                itemito.SubItems.Add(selectedReturnMatDataItem.prdOrder);//订单号
                itemito.SubItems.Add(txtBarcode.Text);
                itemito.SubItems.Add(scannedSnInfo.sendSpot);//SAP库位
                lvShow.Items.Add(itemito);//添加行
                // The total is kept as a running sum here and reduced again on delete. It is never
                // recomputed from the whole list.
                txtTotalAmount.Text = (Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtNowAmount.Text)) + "";

                //每添加一行,则生成一个
                ReturnMatConfirmModel confirmItem = new ReturnMatConfirmModel();
                //tl/u中必须字段
                confirmItem.wlCode = scannedSnInfo.locCode;
                confirmItem.amount = Convert.ToDecimal(txtNowAmount.Text);//数量
                confirmItem.factoryCode = GlobalParams._factoryCode;//工厂编码
                confirmItem.loginName = GlobalParams._loginName;
                confirmItem.materialCode = selectedReturnMatDataItem.materialCode;//物料号
                confirmItem.prdOrder = selectedReturnMatDataItem.prdOrder;//订单
                confirmItem.sapFactoryCode = selectedReturnMatDataItem.sapFactoryCode;//SAP工厂
                confirmItem.sendSpot = selectedReturnMatDataItem.sendSpot;//SAP库位
                confirmItem.unit = selectedReturnMatDataItem.unit;//单位
                confirmItem.wkposCode = scannedSnInfo.sendSpot;//工作站
                confirmItem.wlName = scannedSnInfo.locCode;//库位名
                confirmItem.wlCode = scannedSnInfo.locCode;//库位码

                confirmItem.barcode = txtBarcode.Text.Trim();//容器条码                
                returnMatConfirmList.Add(confirmItem);

                // Clearing the quantity stops the same entry from being added twice by accident.
                // The scanned container stays selected, so another quantity can go to it.
                txtNowAmount.Text = "";//输入框置为空 
                txtNowAmount.Focus();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex + "");
            }

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection c = lvShow.SelectedIndices;

            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                // Uses the selected row's index in the confirm list too, which holds only while
                // both lists are appended and removed in step.
                returnMatConfirmList.Remove(returnMatConfirmList[c[0]]);
                // The total must be reduced before the row is removed, because the quantity is
                // read from that row.
                txtTotalAmount.Text = (Convert.ToDecimal(txtTotalAmount.Text) - Convert.ToDecimal(lvShow.Items[c[0]].SubItems[2].Text)) + "";
                lvShow.Items.Remove(lvShow.Items[c[0]]);                
            }
        }

        private void lvShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection c = lvShow.SelectedIndices;
            if (lvShow.SelectedIndices != null && lvShow.SelectedIndices.Count > 0)
            {
                // Selecting a list row also selects its material, which recalculates that
                // material's total.
                for (int i = 0; i < returnMatDataItems.Count; i++)
                {
                    if (returnMatDataItems[i].materialCode == lvShow.Items[c[0]].SubItems[0].Text)
                    {
                        cbxMaterialDesc.SelectedIndex = i;
                    }
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            form_return_mat_query bins = new form_return_mat_query(txtPrdOrderFrom.Text.Trim());
            DialogResult dr = bins.ShowDialog();
            if (dr == DialogResult.OK)
            {                
                txtPrdOrderFrom.Text = bins.selectedPrdOrder;
                selectedMatCode = bins.selectedMatCode;
                QueryDetail(true);
                // After the query the material chosen in the dialog is selected. If the code
                // occurs more than once, the last match wins.
                for (int i = 0; i < cbxMaterialDesc.Items.Count; i++)
                {
                    if (((Property)cbxMaterialDesc.Items[i]).Code == selectedMatCode)
                    {
                        cbxMaterialDesc.SelectedIndex = i;
                    }
                }
            }
            else
            {
                // Cancelling the dialog leaves no order and no material loaded.
                txtPrdOrderFrom.Text = "";
                Clear();
            }
        }
                
        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // Used for both quantity boxes to restrict typing to decimal input.
            CommonFun.InputDecimal(sender);
        }

        private void txtQueryMAT_LostFocus(object sender, EventArgs e)
        {
            lblQueryMAT.Visible = false;
            txtQueryMAT.Visible = false;
        }

        private void txtQueryMAT_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the combo box with only the materials whose code contains the filter text.
            // An empty filter lists them all.
            cbxMaterialDesc.Items.Clear();
            foreach (var item in returnMatDataItems)
            {
                if (item.materialCode.Contains(txtQueryMAT.Text.Trim()))
                {
                    Property data = new Property();
                    data.Code = item.materialCode;
                    data.Desc = item.materialCode;
                    cbxMaterialDesc.Items.Add(data);
                }
            }
        }

        private void cbxMaterialDesc_GotFocus(object sender, EventArgs e)
        {
            lblQueryMAT.Visible = true;
            txtQueryMAT.Visible = true;
        }

        private void cbxMaterialDesc_LostFocus(object sender, EventArgs e)
        {
            // The filter box is hidden only if focus did not move into it. Otherwise typing in it
            // would be impossible.
            if (!txtQueryMAT.Focused)
            {
                lblQueryMAT.Visible = false;
                txtQueryMAT.Visible = false;
            }
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetOdsRawStorageSn();
            }
        }

        private void btnSearchBarcode_Click(object sender, EventArgs e)
        {
            GetOdsRawStorageSn();
        }

        private void GetOdsRawStorageSn()
        {
            try
            {
                if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show(hashText["message6"].ToString());
                    return;
                }

                // A container can only be looked up once a material is selected, since its product
                // is checked against that material.
                if (string.IsNullOrEmpty(cbxMaterialDesc.Text))
                {
                    System.Windows.Forms.MessageBox.Show(hashText["message8"].ToString());
                    return;
                }

                txtLocationCode.Text = "";
                // The previous container is dropped before the lookup, so a failed or refused scan
                // leaves no location and Add is blocked.
                scannedSnInfo = new OdsRawStorageSnModel();
                string url = GlobalParams._Url + "bl/getOdsRawStorageSnNew" + GlobalParams._lang;
                PostJson postJson = new PostJson();
                String param = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"barcode\":\"" + txtBarcode.Text.Trim() + "\"}";
                string sendData = "";
                sendData = postJson.PostData(url, param);
                OdsRawStorageSnDTO result = new OdsRawStorageSnDTO();
                result = (OdsRawStorageSnDTO)JsonConvert.DeserializeObject(sendData, typeof(OdsRawStorageSnDTO));

                if (result.code == "1" )
                {
                    // The scanned container must hold the selected material. Otherwise its
                    // location is not taken.
                    if (result.data.productCode != selectedReturnMatDataItem.materialCode)
                    {
                        System.Windows.Forms.MessageBox.Show(hashText["message15"].ToString());
                        return;
                    }
                    txtLocationCode.Text = result.data.locCode;
                    scannedSnInfo = result.data;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(hashText["messageerror2"].ToString() + "," + result.msg);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
    }
}
