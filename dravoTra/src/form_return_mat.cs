/*
 * Drives a material-return screen. The user enters or searches for a production order, the form
 * posts it to the server and lists the returnable materials in a combo, and choosing one fills
 * read-only fields with its station, factory and returnable amount. A location list loaded at
 * startup supplies the storage location sent with each return. Confirming checks the quantity and
 * the operator, asks the server to verify the password, then posts the request built in
 * returnMatConfirm and reloads the same order. Every server call goes through BraviLin.PostJson
 * with Newtonsoft.Json, and failures are reported with texts from hashText, so that table must be
 * read before the first call.
 */
using dravoTra.model;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dravoTra
{
    public class form_return_mat : Form
    {
        private System.Windows.Forms.ComboBox cbxMaterialDesc;
        private System.Windows.Forms.TextBox txtPrdOrderFrom;
        private System.Windows.Forms.Label lblPrdOrderFrom;
        private System.Windows.Forms.Label lblMaterialDesc;
        private System.Windows.Forms.ComboBox cbxLocationCode;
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
         
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kept in the same order as the items of cbxLocationCode, because the location handler
        /// picks an entry by the combo's SelectedIndex.
        /// </summary>
        private List<MdLocationModel> locationList = new List<MdLocationModel>();
        /// <summary>
        /// The location whose code and send spot ReturnConfirm copies into the request; it is
        /// replaced whenever the location combo's selection changes.
        /// </summary>
        private MdLocationModel selectedLocation = new MdLocationModel();

        /// <summary>
        /// Rows of the last order query. The material filter rebuilds the combo from this list, and
        /// the material handler looks up the chosen row here.
        /// </summary>
        private List<ReturnMatDataItem> returnMatDataItems = new List<ReturnMatDataItem>();
        /// <summary>
        /// Request body for the return post. Clear replaces it with a new instance, so
        /// ReturnConfirm sets every field it needs just before posting.
        /// </summary>
        private ReturnMatConfirmModel returnMatConfirm = new ReturnMatConfirmModel();
        private string language;
        /// <summary>
        /// Messages for this form in the current language, keyed by names such as messageerror1;
        /// filled in the Load handler.
        /// </summary>
        private Hashtable hashText;

        /// <summary>
        /// Material code chosen in the query dialog, used by the search handler to select the
        /// matching combo item.
        /// </summary>
        public string selectedMatCode;

        public form_return_mat()
        {

            InitializeComponent();
        }

        private void cmbMaterialDesc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the blank text left by Clear, which empties the combo.
            if (!string.IsNullOrEmpty(cbxMaterialDesc.Text.Trim()))
            {
                // The item is found by the code shown, since the txtQueryMAT filter rebuilds the
                // combo with only some of returnMatDataItems.
                selectedReturnMatDataItem = returnMatDataItems.Find(m => m.materialCode == cbxMaterialDesc.Text);
                // The lookup compares the combo's displayed text with materialCode, so it relies
                // on each item showing its code as its text.
                if (selectedReturnMatDataItem.materialCode == cbxMaterialDesc.Text)
                {
                    txtSendSpot.Text = selectedReturnMatDataItem.sendSpot.ToString();
                    txtFactoryCode.Text = selectedReturnMatDataItem.factoryCode.ToString();
                    // The quantity box and the read-only returnable box both start at the row's
                    // full amount; for an amount of 3 both show 3, and the user may lower the
                    // quantity.
                    txtNowAmount.Text = selectedReturnMatDataItem.amount.ToString() ;
                    txtAmount.Text = selectedReturnMatDataItem.amount.ToString();
                }

                txtAmount.Focus();
            }
        }



        private void txtPrdOrderFrom_GotFocus(object sender, EventArgs e)
        {
            txtPrdOrderFrom.SelectAll();
        }

        private void txtPrdOrderFrom_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the order query with error messages shown, the same as the search path.
            if (e.KeyValue == (int)Keys.Enter)
            {
                QueryDetail(true);
            }
        }

 


        private void btnConfim_Click(object sender, EventArgs e)
        {
            // ReturnConfirm runs only after every check, including the server password check, has
            // passed.
            if (CheckData())
            {
                ReturnConfirm(); 
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The order row chosen in the material combo. Clear resets it to an empty item rather than
        /// null, so CheckData can read its fields before any order is loaded.
        /// </summary>
        private dravoTra.model.ReturnMatDataItem selectedReturnMatDataItem;

        private void form_return_mat_Load(object sender, EventArgs e)
        {

            // Scaling is applied only on Windows CE devices, before the language texts are loaded.
            if (CommonFun.isWinCE())
            {
                var autoWH = new BraviLin.AutoSize();
                autoWH.AutoScaleControl(this);
            }
           language = languages.MultiLanguage.GetDefaultLanguage();

           // The table must be loaded before GetLocations, because its error path reads hashText.
           hashText =languages.MultiLanguage.ReadMessage(this.Name, language);

           languages.MultiLanguage.LoadLanguage(this);

             // GetLocations runs before Clear, and Clear replaces returnMatConfirm, so the wlCode
             // set by the location handler while loading is dropped; ReturnConfirm sets it again
             // from selectedLocation.
             GetLocations();
             Clear();
             txtPrdOrderFrom.Text = "";
        }

        private void GetLocations()
        {
            // Posts the factory, user and work area from the global parameters and parses the
            // reply as a JSON array of locations.
            var url = BraviLin.GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + BraviLin.GlobalParams._lang;
            try
            {
                var postJs = new BraviLin.PostJson();

                String jsonParam = JsonConvert.SerializeObject(new
                {
                    factoryCode = BraviLin.GlobalParams._factoryCode,
                    loginName = BraviLin.GlobalParams._loginName,
                    sendSpot = (string)null,
                    workArea = BraviLin.GlobalParams._workareaCode
                });
                var returnStr = "";
                returnStr = postJs.PostData(url, jsonParam);

                this.locationList = new List<MdLocationModel>();
                locationList = (List<MdLocationModel>)JsonConvert.DeserializeObject(returnStr, typeof(List<MdLocationModel>));

                cbxLocationCode.Items.Clear();
                foreach (MdLocationModel location in locationList)
                {
                    Property myProperty = new Property();
                    myProperty.Code = location.locationCode;
                    // Desc holds the location code followed by its send spot in brackets.
                    myProperty.Desc = location.locationCode + "(" + location.sendSpot + ")";
                    cbxLocationCode.Items.Add(myProperty);
                }
                // Selecting the first entry fires the location handler, which sets
                // selectedLocation. With an empty list this assignment throws, and the catch below
                // shows messageerror1.
                cbxLocationCode.SelectedIndex = 0;

            }
            catch (Exception exc)
            {

                // A failure in the post, the parse or the combo fill lands here; the location
                // combo may then be partly filled.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// type decides whether a failed or empty result is reported: true for queries the user
        /// starts, false for the quiet reload after a confirmed return.
        /// </summary>
        private void QueryDetail(bool type)
        {
            // Starts from a new empty list and a cleared screen, so rows from a previous order
            // never remain if this query fails.
            returnMatDataItems = new List<ReturnMatDataItem>();
            Clear();
            try
            {
                var url = BraviLin.GlobalParams._Url + "material/comprehensive/detail/q" + BraviLin.GlobalParams._lang;

                var postJs = new BraviLin.PostJson();

                // Requests the first page of 50 rows for the trimmed order number.
                String jsonParam = JsonConvert.SerializeObject(new
                {
                    page = "1",
                    rows = "50",
                    loginName = BraviLin.GlobalParams._loginName,
                    prdOrderFrom = txtPrdOrderFrom.Text.Trim()
                });
                var returnStr = "";
                returnStr = postJs.PostData(url, jsonParam);

                ReturnMatDTO result = new ReturnMatDTO();
                result = (ReturnMatDTO)JsonConvert.DeserializeObject(returnStr, typeof(ReturnMatDTO));

                // Only code "1" together with at least one row counts as success.
                if (result.code == "1" && result.data.Count > 0)
                {
                    this.returnMatDataItems = result.data;
                    foreach (ReturnMatDataItem materialInfo in result.data)
                    {
                        Property myProperty = new Property();
                        myProperty.Code = materialInfo.materialCode;
                        myProperty.Desc = materialInfo.materialCode;
                        cbxMaterialDesc.Items.Add(myProperty);
                    }
                    // Selecting the first item fires the material handler, which fills the detail
                    // fields from the first row.
                    cbxMaterialDesc.SelectedIndex = 0;
                    // ReturnConfirm later overwrites this field with the sapFactoryCode of the
                    // selected row.
                    returnMatConfirm.sapFactoryCode = result.data[0].sapFactoryCode;
                }
                else
                {
                    // With type false, an order that has no rows left is passed over without a
                    // message.
                    if(type)
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + result.msg);
                }
            }
            catch (Exception exc)
            {
 
                MessageBox.Show(hashText["messageerror1"].ToString());
            }

         
        }

        /// <summary>
        /// Looks up the entered login name with auth/userinfo. When a user is found it copies the
        /// first match's loginName into both operator fields; on a miss or an error it empties
        /// both.
        /// </summary>
        private void btnCheckName_Click(object sender, EventArgs e)
        {
         
               try
        {


         var url = BraviLin.GlobalParams._Url + "auth/userinfo"+ BraviLin.GlobalParams._lang;
                var postJs = new BraviLin.PostJson();
                String jsonParam = JsonConvert.SerializeObject(new { loginName = txtLoginName.Text.Trim() });
                var returnStr = "";
                returnStr = postJs.PostData(url, jsonParam);

                             
                ReturnMatLoginNameDTO returnMatLoginNameDTO = new ReturnMatLoginNameDTO();
                returnMatLoginNameDTO = (ReturnMatLoginNameDTO)JsonConvert.DeserializeObject(returnStr, typeof(ReturnMatLoginNameDTO));


                if (returnMatLoginNameDTO.code == "1" && returnMatLoginNameDTO.list.Count > 0)
                {
                    returnMatConfirm.@operator = returnMatLoginNameDTO.list[0].loginName;
                    returnMatConfirm.operatorPass = returnMatLoginNameDTO.list[0].loginName;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + returnMatLoginNameDTO.msg);
                    returnMatConfirm.@operator = "";
                    returnMatConfirm.operatorPass = "";
                }


            }
            catch (Exception exc)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
                returnMatConfirm.@operator = "";
                returnMatConfirm.operatorPass = "";
            }
         
         
        }

        /// <summary>
        /// Returns true only when every local check passes and the server accepts the password;
        /// each failed check shows its own message and stops there.
        /// </summary>
        private Boolean CheckData()
        {
            // The Convert.ToDecimal calls below run only after this check has passed.
            if (!BraviLin.DataValidate.IsDecimalSign(txtNowAmount.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
                return false;
            }
            // Zero and negative quantities are rejected.
            if (Convert.ToDecimal(txtNowAmount.Text.Trim()) <= 0)
            {
                MessageBox.Show(hashText["message4"].ToString());
                return false;
            }

            // The entered quantity may not exceed the returnable amount of the selected row. For
            // example, 5 against an amount of 3 is rejected, while 3 is accepted. Before an order is
            // loaded there is no amount, and any quantity is rejected.
            if (Convert.ToDecimal(txtNowAmount.Text.Trim()) > (selectedReturnMatDataItem.amount ?? 0))
            {
                MessageBox.Show(hashText["message1"].ToString());
                return false;
            }

            // An empty item left by Clear has no sapFactoryCode, so this also rejects a confirm
            // with no row chosen.
            if (string.IsNullOrEmpty(selectedReturnMatDataItem.sapFactoryCode))
            {
                MessageBox.Show(hashText["message2"].ToString());
                return false;
            }

            
            // The operator box must equal the logged-in user exactly: the comparison is ordinal
            // and the text is not trimmed, so a trailing space fails.
            if (txtLoginName.Text != BraviLin.GlobalParams._loginName)
            {
                MessageBox.Show(hashText["message5"].ToString());
                return false;
            }

            // The password check comes last, so the server is asked only after all local checks
            // have passed.
            CommonDTO result = CheckPassword();
            if (result.code == "1")
            {
                return true;
            }
            else
            {
                return false;
            }



           
        }

        /// <summary>
        /// 验证口令返回口令是否正确
        /// </summary>
        /// <returns></returns>
        private CommonDTO CheckPassword()
        {
            // Created before the call so the catch path has an object to return; the caller then
            // sees whatever code a new CommonDTO carries.
            CommonDTO result = new CommonDTO();
            try
            {
                var url = BraviLin.GlobalParams._Url + "auth/pwd/check"+ BraviLin.GlobalParams._lang;
                var postJs = new BraviLin.PostJson();
                // The password is sent as typed, while the login name is trimmed.
                String jsonParam = JsonConvert.SerializeObject(new
                {
                    factoryCode = BraviLin.GlobalParams._factoryCode,
                    loginName = txtLoginName.Text.Trim(),
                    rfPwd = txtRfPwd.Text
                });
                var returnStr = "";
                returnStr = postJs.PostData(url, jsonParam);


                result = (CommonDTO)JsonConvert.DeserializeObject(returnStr, typeof(CommonDTO));
                if (result.code != "1")
                {
                    // A rejected password shows the server's own message, not a text from
                    // hashText.
                    MessageBox.Show(result.msg);
                }

                return result;
            }
            catch (Exception exc)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());

                return result;
            }
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void ReturnConfirm()
        {
       
            try
            {
                
                // Both operator fields are taken from the operator box here, replacing any earlier
                // values.
                returnMatConfirm.operatorPass = txtLoginName.Text;
                 returnMatConfirm.@operator = txtLoginName.Text;


                // CheckData has just validated this same text, so the converted amount is the
                // quantity that passed the checks.
                returnMatConfirm.amount = Convert.ToDecimal(txtNowAmount.Text);
         
                returnMatConfirm.factoryCode = BraviLin.GlobalParams._factoryCode;
                returnMatConfirm.loginName = BraviLin.GlobalParams._loginName;
                returnMatConfirm.materialCode = selectedReturnMatDataItem.materialCode;
                returnMatConfirm.prdOrder = txtPrdOrderFrom.Text.Trim();
                returnMatConfirm.rfPwd = txtRfPwd.Text;

                // Row fields come from selectedReturnMatDataItem, the row chosen in the material
                // combo.
                returnMatConfirm.sapFactoryCode = selectedReturnMatDataItem.sapFactoryCode;
                returnMatConfirm.sendSpot = selectedReturnMatDataItem.sendSpot;
                returnMatConfirm.unit = selectedReturnMatDataItem.unit;

                // Location fields come from selectedLocation: its send spot is sent as wkposCode
                // and its code as both wlName and wlCode.
                returnMatConfirm.wkposCode = selectedLocation.sendSpot;
                returnMatConfirm.wlName = selectedLocation.locationCode;
                returnMatConfirm.wlCode = selectedLocation.locationCode;

                var url = BraviLin.GlobalParams._Url + "tl/u"+ BraviLin.GlobalParams._lang;
                var postJs = new BraviLin.PostJson();
                // The whole returnMatConfirm object is serialized as the request body.
                String jsonParam = JsonConvert.SerializeObject(returnMatConfirm);

                

                var returnStr = "";
                returnStr = postJs.PostData(url, jsonParam);

                CommonDTO result = new CommonDTO();
                result = (CommonDTO)JsonConvert.DeserializeObject(returnStr, typeof(CommonDTO));
                if (result.code == "1")
                {
                    MessageBox.Show(hashText["messagesuccess1"].ToString());
                    // The order number stays in txtPrdOrderFrom, so the quiet reload lists the
                    // same order's rows with their new amounts.
                    Clear();
                    QueryDetail(false);
                }
                else
                {
                    MessageBox.Show(hashText["messageerror3"].ToString()+"," + result.msg);
                }
            }
            catch (Exception exc)
            {

                MessageBox.Show(hashText["messageerror1"].ToString() );
            }
        }

    

        /// <summary>
        /// 清除物料信息
        /// </summary>
        private void Clear()
        {
            // Resets only the material part of the screen; the order number, location, operator
            // and password boxes keep their values.
            txtQueryMAT.Text = "";
            cbxMaterialDesc.Text = "";
            cbxMaterialDesc.Items.Clear();
            txtSendSpot.Text = "";
            txtFactoryCode.Text = "";
            txtNowAmount.Text = "";
            txtAmount.Text = "";
            // When called from QueryDetail, this is the new empty list created just before.
            returnMatDataItems.Clear();

            // A new empty row rather than the old one keeps CheckData and ReturnConfirm from
            // working on a stale selection.
            selectedReturnMatDataItem = new ReturnMatDataItem();
            returnMatConfirm = new ReturnMatConfirmModel();
            
            txtPrdOrderFrom.Focus();
            txtPrdOrderFrom.SelectAll();
        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                // wlCode is set here as well, though ReturnConfirm sets it again from
                // selectedLocation before posting.
                returnMatConfirm.wlCode = ((Property)cbxLocationCode.SelectedItem).Code;
                // The combo index maps straight into locationList because both were filled in the
                // same order.
                selectedLocation = locationList[cbxLocationCode.SelectedIndex];
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Opens the query dialog with the current order text; only an OK result loads a new
            // order.
            form_return_mat_query form_return_mat_query = new form_return_mat_query(txtPrdOrderFrom.Text.Trim());
            if (form_return_mat_query.ShowDialog() == DialogResult.OK)
            {
                this.txtPrdOrderFrom.Text = form_return_mat_query.selectedPrdOrder;
                 selectedMatCode = form_return_mat_query.selectedMatCode;
                 // QueryDetail rebuilds the combo and selects its first item, so the loop below
                 // then moves to the material chosen in the dialog.
                 QueryDetail(true);

                 for (int i = 0; i < cbxMaterialDesc.Items.Count; i++)
                 {
                     if (((Property)cbxMaterialDesc.Items[i]).Code == selectedMatCode)
                     {
                         cbxMaterialDesc.SelectedIndex = i;
                         // Calling the handler directly refreshes the fields even when index i was
                         // already selected and no change event fires, as when the chosen material
                         // is the first row.
                         cmbMaterialDesc_SelectedIndexChanged(null, null);
                     } 
                 }

            }
            else
            {
                // Cancelling empties the order box and the material fields.
                this.txtPrdOrderFrom.Text = "";
                Clear();
            }
        }

        /// <summary>
        /// Wired by the designer to the KeyUp of txtNowAmount, so it runs on each key released in
        /// the quantity box.
        /// </summary>
        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            CommonFun.InputDecimal(sender);
        }

        /// <summary>
        /// 屏蔽物料号过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQueryMAT_LostFocus(object sender, EventArgs e)
        {
            // Hides the filter box and its label, which sit over the order number row.
            this.lblQueryMAT.Visible = false;
            this.txtQueryMAT.Visible = false ;
        }


        private void txtQueryMAT_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the combo from the stored rows each time the filter text changes; an empty
            // filter lists every row, and the match is case-sensitive.
            cbxMaterialDesc.Items.Clear();
            foreach (ReturnMatDataItem materialInfo in returnMatDataItems)
            {
                if (materialInfo.materialCode.Contains(txtQueryMAT.Text.Trim()))
                {
                    Property myProperty = new Property();
                    myProperty.Code = materialInfo.materialCode;
                    myProperty.Desc = materialInfo.materialCode;
                    cbxMaterialDesc.Items.Add(myProperty);
                }
              
            }
        }

        private void cbxMaterialDesc_GotFocus(object sender, EventArgs e)
        {
            // The filter box appears over the order number row whenever the material combo gains
            // focus.
            this.lblQueryMAT.Visible = true;
            this.txtQueryMAT.Visible = true;
        }

        /// <summary>
        /// 失去焦点时隐藏查询框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxMaterialDesc_LostFocus(object sender, EventArgs e)
        {
            // If focus moved into the filter box it stays visible so the user can type; its own
            // LostFocus handler hides it later.
            if (!txtQueryMAT.Focused)
            {
                this.lblQueryMAT.Visible = false;
                this.txtQueryMAT.Visible = false;
            } 
            
        }
        
        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// txtQueryMAT and lblQueryMAT share the positions of txtPrdOrderFrom and lblPrdOrderFrom
        /// and start hidden, so the filter covers the order row only while shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxMaterialDesc = new System.Windows.Forms.ComboBox();
            this.txtPrdOrderFrom = new System.Windows.Forms.TextBox();
            this.lblPrdOrderFrom = new System.Windows.Forms.Label();
            this.lblMaterialDesc = new System.Windows.Forms.Label();
            this.cbxLocationCode = new System.Windows.Forms.ComboBox();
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
            this.SuspendLayout();
            // 
            // cbxMaterialDesc
            // 
            this.cbxMaterialDesc.Location = new System.Drawing.Point(75, 28);
            this.cbxMaterialDesc.Name = "cbxMaterialDesc";
            this.cbxMaterialDesc.Size = new System.Drawing.Size(155, 23);
            this.cbxMaterialDesc.TabIndex = 531;
            this.cbxMaterialDesc.LostFocus += new System.EventHandler(this.cbxMaterialDesc_LostFocus);
            this.cbxMaterialDesc.SelectedIndexChanged += new System.EventHandler(this.cmbMaterialDesc_SelectedIndexChanged);
            this.cbxMaterialDesc.GotFocus += new System.EventHandler(this.cbxMaterialDesc_GotFocus);
            // 
            // txtPrdOrderFrom
            // 
            this.txtPrdOrderFrom.Location = new System.Drawing.Point(75, 4);
            this.txtPrdOrderFrom.Name = "txtPrdOrderFrom";
            this.txtPrdOrderFrom.Size = new System.Drawing.Size(110, 23);
            this.txtPrdOrderFrom.TabIndex = 530;

            this.txtPrdOrderFrom.GotFocus += new System.EventHandler(this.txtPrdOrderFrom_GotFocus);
            this.txtPrdOrderFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPrdOrderFrom_KeyUp);
            // 
            // lblPrdOrderFrom
            // 
            this.lblPrdOrderFrom.Location = new System.Drawing.Point(5, 5);
            this.lblPrdOrderFrom.Name = "lblPrdOrderFrom";
            this.lblPrdOrderFrom.Size = new System.Drawing.Size(72, 20);
            this.lblPrdOrderFrom.Text = "订单号";
            // 
            // lblMaterialDesc
            // 
            this.lblMaterialDesc.Location = new System.Drawing.Point(5, 30);
            this.lblMaterialDesc.Name = "lblMaterialDesc";
            this.lblMaterialDesc.Size = new System.Drawing.Size(72, 20);
            this.lblMaterialDesc.Text = "物料号";
            // 
            // cbxLocationCode
            // 
            this.cbxLocationCode.Location = new System.Drawing.Point(75, 153);
            this.cbxLocationCode.Name = "cbxLocationCode";
            this.cbxLocationCode.Size = new System.Drawing.Size(155, 23);
            this.cbxLocationCode.TabIndex = 535;
            this.cbxLocationCode.SelectedIndexChanged += new System.EventHandler(this.cbxLocationCode_SelectedIndexChanged);
            // 
            // lblLocationCode
            // 
            this.lblLocationCode.Location = new System.Drawing.Point(5, 155);
            this.lblLocationCode.Name = "lblLocationCode";
            this.lblLocationCode.Size = new System.Drawing.Size(72, 20);
            this.lblLocationCode.Text = "库位";
            // 
            // lblSendSpot
            // 
            this.lblSendSpot.Location = new System.Drawing.Point(5, 55);
            this.lblSendSpot.Name = "lblSendSpot";
            this.lblSendSpot.Size = new System.Drawing.Size(72, 20);
            this.lblSendSpot.Text = "Station";
            // 
            // txtRfPwd
            // 
            this.txtRfPwd.Location = new System.Drawing.Point(75, 203);
            this.txtRfPwd.Name = "txtRfPwd";
            this.txtRfPwd.PasswordChar = '*';
            this.txtRfPwd.Size = new System.Drawing.Size(155, 23);
            this.txtRfPwd.TabIndex = 557;
            // 
            // lblRfPwd
            // 
            this.lblRfPwd.Location = new System.Drawing.Point(5, 205);
            this.lblRfPwd.Name = "lblRfPwd";
            this.lblRfPwd.Size = new System.Drawing.Size(65, 20);
            this.lblRfPwd.Text = "口令";
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(75, 178);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(155, 23);
            this.txtLoginName.TabIndex = 556;
            // 
            // lblLoginName
            // 
            this.lblLoginName.Location = new System.Drawing.Point(5, 180);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new System.Drawing.Size(65, 20);
            this.lblLoginName.Text = "退料人";
            // 
            // txtSendSpot
            // 
            this.txtSendSpot.BackColor = System.Drawing.SystemColors.Info;
            this.txtSendSpot.Location = new System.Drawing.Point(75, 53);
            this.txtSendSpot.Name = "txtSendSpot";
            this.txtSendSpot.ReadOnly = true;
            this.txtSendSpot.Size = new System.Drawing.Size(155, 23);
            this.txtSendSpot.TabIndex = 561;
            // 
            // txtFactoryCode
            // 
            this.txtFactoryCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtFactoryCode.Location = new System.Drawing.Point(75, 78);
            this.txtFactoryCode.Name = "txtFactoryCode";
            this.txtFactoryCode.ReadOnly = true;
            this.txtFactoryCode.Size = new System.Drawing.Size(155, 23);
            this.txtFactoryCode.TabIndex = 563;
            // 
            // lblFactoryCode
            // 
            this.lblFactoryCode.Location = new System.Drawing.Point(5, 80);
            this.lblFactoryCode.Name = "lblFactoryCode";
            this.lblFactoryCode.Size = new System.Drawing.Size(72, 20);
            this.lblFactoryCode.Text = "Factory";
            // 
            // txtNowAmount
            // 
            this.txtNowAmount.Location = new System.Drawing.Point(75, 128);
            this.txtNowAmount.Name = "txtNowAmount";
            this.txtNowAmount.Size = new System.Drawing.Size(155, 23);
            this.txtNowAmount.TabIndex = 569;
            this.txtNowAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // lblNowAmount
            // 
            this.lblNowAmount.Location = new System.Drawing.Point(5, 130);
            this.lblNowAmount.Name = "lblNowAmount";
            this.lblNowAmount.Size = new System.Drawing.Size(72, 20);
            this.lblNowAmount.Text = "数量";
            // 
            // btnConfim
            // 
            this.btnConfim.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfim.Location = new System.Drawing.Point(20, 241);
            this.btnConfim.Name = "btnConfim";
            this.btnConfim.Size = new System.Drawing.Size(80, 30);
            this.btnConfim.TabIndex = 572;
            this.btnConfim.Text = "确认";
            this.btnConfim.Click += new System.EventHandler(this.btnConfim_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(140, 241);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(80, 30);
            this.btnBack.TabIndex = 571;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSearch.Location = new System.Drawing.Point(191, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(39, 23);
            this.btnSearch.TabIndex = 592;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.SystemColors.Info;
            this.txtAmount.Location = new System.Drawing.Point(75, 103);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(155, 23);
            this.txtAmount.TabIndex = 603;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(5, 105);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(72, 20);
            this.lblAmount.Text = "Refundable";
            // 
            // txtQueryMAT
            // 
            this.txtQueryMAT.Location = new System.Drawing.Point(75, 4);
            this.txtQueryMAT.Name = "txtQueryMAT";
            this.txtQueryMAT.Size = new System.Drawing.Size(155, 23);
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
            // form_return_mat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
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
            this.Controls.Add(this.cbxLocationCode);
            this.Controls.Add(this.lblLocationCode);
            this.Controls.Add(this.cbxMaterialDesc);
            this.Controls.Add(this.lblMaterialDesc);
            this.Controls.Add(this.lblQueryMAT);
            this.Controls.Add(this.txtQueryMAT);
            this.Controls.Add(this.txtPrdOrderFrom);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblPrdOrderFrom);
  
            this.Name = "form_return_mat";
            this.Text = "退料";
            this.Load += new System.EventHandler(this.form_return_mat_Load);
            this.ResumeLayout(false);
           
        }
        #endregion



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so here only base.Dispose does
            // the work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
