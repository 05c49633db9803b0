/*
 * Drives a receiving screen for import purchase orders. The operator scans or types a container
 * code, the form posts it to a lookup service, and it shows the returned PO lines and pallet lines
 * in two list views. The operator then picks a storage location and submits the pallet lines for
 * that container. Locations are loaded once on form load into locationList and copied, in the same
 * order, into the combo box, so the combo's selected index doubles as an index into that list.
 * importPoInfo and importPoContainerCode carry the lookup result from search to submit, and Clear
 * resets the display and the DTO before each lookup and after a successful submit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using languages;
using Newtonsoft.Json;
using System.Linq;
using BraviLin;

namespace dravoTra
{
    public partial class form_import_po_receive : Form
    {
        string language;
        private Hashtable hashText;
        /// <summary>
        /// Kept in step with cbxLocationCode.Items: combo item i was built from element i here,
        /// which cbxLocationCode_SelectedIndexChanged relies on.
        /// </summary>
        List<dravoTra.model.MdLocationModel> locationList = new List<dravoTra.model.MdLocationModel>();
        /// <summary>
        /// Starts as an empty model, so a submit before any location is selected sends that model's
        /// default locationCode.
        /// </summary>
        dravoTra.model.MdLocationModel selectedLocation = new dravoTra.model.MdLocationModel();
        /// <summary>
        /// Replaced by a fresh DTO in Clear and by the server response on a successful lookup;
        /// SaveContainerInfo sends its containerList.
        /// </summary>
        dravoTra.model.ImportPoInfoDTO importPoInfo;
        /// <summary>
        /// Container code of the last successful lookup; the pallet lines in importPoInfo belong to it.
        /// </summary>
        string importPoContainerCode = "";

        public form_import_po_receive()
        {
            InitializeComponent();
        }
        private void form_import_po_receive_Load(object sender, EventArgs e)
        {
            // On Windows CE the controls are rescaled before the language text is applied.
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asize = new BraviLin.AutoSize();
                asize.AutoScaleControl(this);
            }
            #region multiLanguage
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            #endregion

            // Clear runs first so the label shows a count of 0 in the chosen language instead of
            // the designer's placeholder text.
            Clear();
            QueryByFactoryCodeAndWorkAreaCode();
        }
        private void txtContainerCode_GotFocus(object sender, EventArgs e)
        {
            txtContainerCode.SelectAll();
        }
        private void txtContainerCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter acts like the search button, so a scanner that ends each code with Enter
            // triggers the lookup directly.
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetPoInfo(true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetPoInfo(true);
        }


        private void QueryByFactoryCodeAndWorkAreaCode()
        {
            string URL = GlobalParams._Url + "fg/queryByFactoryCodeAndWorkAreaCode" + GlobalParams._lang;
            try
            {
                BraviLin.PostJson post = new BraviLin.PostJson();
                // The request body is built by string concatenation, and sendSpot is always sent
                // as JSON null.
                string postData = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\",\"sendSpot\":null,\"workArea\":\"" + GlobalParams._workareaCode + "\"}";
                string result = "";
                result = post.PostData(URL, postData);
                locationList = new List<dravoTra.model.MdLocationModel>();
                // A null or unparsable result makes the deserializer or the foreach below throw,
                // which lands in the catch and shows messageerror1.
                locationList = (List<dravoTra.model.MdLocationModel>)JsonConvert.DeserializeObject(result, typeof(List<dravoTra.model.MdLocationModel>));
                cbxLocationCode.Items.Clear();
                foreach (dravoTra.model.MdLocationModel locationInfo in locationList)
                {
                    Property property = new Property();
                    property.Code = locationInfo.locationCode;
                    // The display text joins code and send spot; for example, locationCode "A01"
                    // with sendSpot "S2" gives "A01(S2)".
                    property.Desc = locationInfo.locationCode + "(" + locationInfo.sendSpot + ")";
                    cbxLocationCode.Items.Add(property);
                }
                // Selecting index 0 raises SelectedIndexChanged, which sets selectedLocation to
                // locationList[0]; with an empty list this assignment throws and the catch shows
                // messageerror1.
                cbxLocationCode.SelectedIndex = 0;
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// The type flag only controls the message shown for a non-success code; both callers pass
        /// true, and exceptions always show messageerror1.
        /// </summary>
        private void GetPoInfo(bool type)
        {
            if (string.IsNullOrEmpty(txtContainerCode.Text))
            {
                System.Windows.Forms.MessageBox.Show(hashText["message1"].ToString());
                return;
            }
            // Clearing before the request means a failed lookup leaves both lists empty, while
            // importPoContainerCode still holds the previous successful code.
            Clear();
            try
            {
                string URL = GlobalParams._Url + "material/orderin/poinfo/overseas/russia" + GlobalParams._lang;
                BraviLin.PostJson post = new BraviLin.PostJson();
                string postData = "{\"containerCode\":\"" + txtContainerCode.Text.Trim() + "\",\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\"}";
                string result = "";
                result = post.PostData(URL, postData);
                dravoTra.model.ImportPoInfoDTO dto = new dravoTra.model.ImportPoInfoDTO();
                dto = (dravoTra.model.ImportPoInfoDTO)JsonConvert.DeserializeObject(result, typeof(dravoTra.model.ImportPoInfoDTO));
                // "1" is the only code treated as success; any other code shows messageerror2
                // followed by the server's msg.
                if (dto.code == "1")
                {
                    importPoInfo = dto;
                    importPoContainerCode = txtContainerCode.Text.Trim();
                    BindData();
                }
                else
                {
                    if (type)
                    {
                        System.Windows.Forms.MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg);
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void BindData()
        {
            // The label counts the pallet lines in containerList, not the PO lines in list.
            ShowLabelInfo(importPoInfo.containerList.Count());
            if (importPoInfo.list.Count > 0)
            {
                foreach (dravoTra.model.ImportPoInfoModel model in importPoInfo.list)
                {
                    ListViewItem lsvitem1 = new ListViewItem(model.poNo);
                    lsvitem1.SubItems.Add(model.poLine);
                    lsvitem1.SubItems.Add(model.materialCode);
                    lsvitem1.SubItems.Add(model.materialDesc);
                    lsvitem1.SubItems.Add(model.poAmount);
                    lsvitem1.SubItems.Add(model.unit);
                    lvShow.Items.Add(lsvitem1);
                }
            }
            if (importPoInfo.containerList.Count > 0)
            {
                foreach (dravoTra.model.ImportContainerInfoModel model in importPoInfo.containerList)
                {
                    // Seven sub-items in the order pallet, PO number, line, material code,
                    // description, amount and unit, matching the column order added to lvShow2.
                    ListViewItem lsvitem1 = new ListViewItem(model.palletCode);
                    lsvitem1.SubItems.Add(model.poNo);
                    lsvitem1.SubItems.Add(model.poLine);
                    lsvitem1.SubItems.Add(model.materialCode);
                    lsvitem1.SubItems.Add(model.materialDesc);
                    lsvitem1.SubItems.Add(model.poAmount);
                    lsvitem1.SubItems.Add(model.unit);
                    lvShow2.Items.Add(lsvitem1);
                }
            }

        }

        private void Clear()
        {
            ShowLabelInfo(0);
            lvShow.Items.Clear();
            lvShow2.Items.Clear();
            // Resetting the DTO means a submit after clearing sends this fresh DTO's containerList
            // rather than lines from an earlier lookup.
            importPoInfo = new dravoTra.model.ImportPoInfoDTO();
        }
        /// <summary>
        /// For example, amount 3 with language "English" gives "There are total 3 containers in
        /// WMP".
        /// </summary>
        private void ShowLabelInfo(int amount)
        {
            // Chinese, English and Russian update the label; for any other, the designer text
            // stays.
            if (language== "ChineseSimplified") { 
            lblInfo.Text = "WPM总共有 " + amount.ToString() + " 个容器";
            }
            if (language== "English")
            {
                lblInfo.Text = "There are total " + amount.ToString() + " containers in WMP";
            }
            if (language == "Russian")
            {
                lblInfo.Text = "Всего в WPM " + amount.ToString() + " контейнеров";
            }
        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the assignment when the combo shows no text, as after its items are
            // cleared; otherwise the selected index reads locationList directly.
            if (!string.IsNullOrEmpty(cbxLocationCode.Text.Trim()))
            {
                selectedLocation = locationList[cbxLocationCode.SelectedIndex];
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the save runs, and since SaveContainerInfo catches
            // every exception it is always re-enabled afterwards.
            btnConfirm.Enabled = false;
            SaveContainerInfo();
            btnConfirm.Enabled = true;
        }
        private void SaveContainerInfo()
        {
            try
            {
                string URL = GlobalParams._Url + "material/orderin/enter/overseas/russia" + GlobalParams._lang;
                BraviLin.PostJson post = new BraviLin.PostJson();
                dravoTra.model.ImportContainerInfoDTO dto = new dravoTra.model.ImportContainerInfoDTO();
                dto.wlCode = selectedLocation.locationCode;
                // Uses the code from the last successful lookup, not the current text box, so
                // edits to the box after searching do not change what is submitted.
                dto.containerCode = importPoContainerCode;
                dto.loginName = GlobalParams._loginName;
                dto.factoryCode = GlobalParams._factoryCode;
                dto.list = importPoInfo.containerList;
                string postData = JsonConvert.SerializeObject(dto);
                string result = "";
                result = post.PostData(URL, postData);
                dravoTra.model.CommonNoDataDTO commondto = new dravoTra.model.CommonNoDataDTO();
                commondto = (dravoTra.model.CommonNoDataDTO)JsonConvert.DeserializeObject(result, typeof(dravoTra.model.CommonNoDataDTO));
                if (commondto.code == "1")
                {
                    // On success the lists and the DTO are cleared, but the container code text
                    // and the selected location stay.
                    Clear();
                }
                else
                {
                    // The server msg is appended directly after message3 with no separator.
                    System.Windows.Forms.MessageBox.Show(hashText["message3"].ToString() +commondto.msg);
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
