/*
 * A handheld form that moves stock from source containers into one target container. Querying the
 * target barcode first clears any earlier work and fills the read-only product, amount and
 * location boxes. Each source-barcode query sends the target's product code and location along, so
 * the target should be looked up first. Every added source line goes into both lvShow and
 * restructureContainerList at the same position, and txtAmount keeps a running total that rises on
 * add and falls on delete. Confirm posts the target plus that list, and on success resets the
 * screen for the next target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using Newtonsoft.Json;
using BraviLin;
using dravoTra.model;

namespace dravoTra
{
    public partial class form_container_management : Form
    {
        public form_container_management()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set on load and used for each MessageBox lookup in hashText.
        /// </summary>
        String language;                                //语种
        Hashtable hashText;                             //语句
        /// <summary>
        /// Filled by GetRawStorageSn; its productCode and locCode filter the source query, and its
        /// barcode, product and location head the confirm payload.
        /// </summary>
        OdsRawStorageSnModel scannedAimBarcodeInfo = new OdsRawStorageSnModel();//目标容器条码信息
        /// <summary>
        /// Last successful source lookup; btnAdd_Click refuses to add while its barcode is empty
        /// and resets it after each add, so one lookup yields at most one row.
        /// </summary>
        OdsRawStorageSnModel scannedSnInfo = new OdsRawStorageSnModel();//查询SN条码信息
        /// <summary>
        /// Kept row-for-row in step with lvShow, since btnDelete_Click removes from both by the
        /// same index.
        /// </summary>
        List<RestructureContainerModel> restructureContainerList = new List<RestructureContainerModel>();

        /// <summary>
        /// Rescales controls only on Windows CE, then loads this form's message table by Name;
        /// every hashText key used below comes from that table.
        /// </summary>
        private void form_container_management_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize formSize = new AutoSize();
                formSize.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(Name, language);
            languages.MultiLanguage.LoadLanguage(this);
        }

        private void txtAimBarcode_GotFocus(object sender, EventArgs e)
        {
            // Selecting all on focus lets the next scan replace the old barcode instead of
            // appending to it.
            txtAimBarcode.SelectAll();
        }

        private void txtAimBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter from a scanner or keyboard runs the same lookup as the query button.
            if (e.KeyValue == (int)Keys.Enter) {
                GetRawStorageSn();
            }
        }

        private void btnQueryAimBarcode_Click(object sender, EventArgs e)
        {
            GetRawStorageSn();
        }

        private void txtOriginBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                GetOdsRawStorageSn();
            }
        }

        private void txtOriginBarcode_GotFocus(object sender, EventArgs e)
        {
            txtOriginBarcode.SelectAll();
        }

        private void btnQueryOriginBarcode_Click(object sender, EventArgs e)
        {
            GetOdsRawStorageSn();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: source text present, a source lookup
        /// done, quantity present, quantity numeric, quantity within the available amount, and
        /// barcode not already listed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOriginBarcode.Text.Trim()))
            {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }else if (string.IsNullOrEmpty(scannedSnInfo.barcode)) {
                MessageBox.Show(hashText["message12"].ToString());
                return;
            }
            else if (string.IsNullOrEmpty(txtQty.Text.Trim()))
            {
                MessageBox.Show(hashText["message3"].ToString());
                return;
            }
            else if (!DataValidate.IsDecimalSign(txtQty.Text.Trim()))
            {
                MessageBox.Show(hashText["message4"].ToString());
                return;
            }else if (Convert.ToDecimal(txtQty.Text.Trim())>Convert.ToDecimal(scannedSnInfo.amount))
            {
                MessageBox.Show(hashText["message13"].ToString());
                return;
            }
            else
            {
                // Column 0 of each row holds the source barcode, so the same container cannot be
                // added twice.
                foreach (ListViewItem lvi in lvShow.Items)
                {
                    if (lvi.SubItems[0].Text == scannedSnInfo.barcode)
                    {
                        MessageBox.Show(hashText["message10"].ToString());
                        return;
                    }
                }

                try
                {
                    ListViewItem lvItem = new ListViewItem(scannedSnInfo.barcode);
                    lvItem.SubItems.Add(txtQty.Text.Trim());
                    lvItem.SubItems.Add(scannedSnInfo.locCode);
                    lvShow.Items.Add(lvItem);
                    // Adds this quantity to the shown total; e.g. target amount 5 plus quantity 3
                    // gives 8.
                    txtAmount.Text = (Convert.ToDecimal(txtAmount.Text.Trim()) 
                        + Convert.ToDecimal(txtQty.Text.Trim())).ToString();

                    RestructureContainerModel restructureModel = new RestructureContainerModel();
                    restructureModel.barcode = scannedSnInfo.barcode;
                    restructureModel.productCode = scannedSnInfo.productCode;
                    restructureModel.productDescZh = scannedSnInfo.productDescZh;
                    restructureModel.locCode = scannedSnInfo.locCode;
                    // Quantity is kept as the trimmed text the user entered, matching the list
                    // view column.
                    restructureModel.qty = txtQty.Text.Trim();
                    restructureContainerList.Add(restructureModel);

                    // Clearing the inputs and resetting scannedSnInfo forces a fresh source lookup
                    // before the next add.
                    txtOriginBarcode.Text = "";
                    txtQty.Text = "";
                    scannedSnInfo = new OdsRawStorageSnModel();
                    txtOriginBarcode.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());

                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected index is used, so one row is removed per click.
            ListView.SelectedIndexCollection srcRows = lvShow.SelectedIndices;
            if ((lvShow.SelectedIndices == null) || (lvShow.SelectedIndices.Count <= 0))
            {
                MessageBox.Show(hashText["message7"].ToString());
            }
            else
            {
                try
                {
                    // Subtracts the row's quantity (column 1) from the total before the row is
                    // removed, reversing what btnAdd_Click added.
                    txtAmount.Text = (Convert.ToDecimal(txtAmount.Text.Trim())
                        - Convert.ToDecimal(lvShow.Items[srcRows[0]].SubItems[1].Text)).ToString();
                    // The list and the view are removed at the same index, relying on them being
                    // added together.
                    restructureContainerList.Remove(restructureContainerList[srcRows[0]]);
                    lvShow.Items.Remove(lvShow.Items[srcRows[0]]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            RestructureContainer();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closes without posting; any rows in the list are dropped.
            Close();
        }
        /// <summary>
        /// 查询容器，靠包装箱条码查询包装行，产品代码库位用于原条码查询
        /// </summary>
        private void GetRawStorageSn()
        {
            
            try
            {
                if (String.IsNullOrEmpty(txtAimBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message11"].ToString());
                    return;
                }
                // Clears before the request, so source lines from an earlier target are discarded
                // even if this lookup then fails.
                Clear();
                scannedAimBarcodeInfo = new OdsRawStorageSnModel();
                // The endpoint path is appended to the configured base URL, with the language
                // suffix at the end.
                string url = GlobalParams._Url + "material/getRawStorageSnNew" + GlobalParams._lang;
                PostJson pj = new PostJson();
                string jsonStr = "{\"factoryCode\":\"" + GlobalParams._factoryCode +
                    "\",\"loginName\":\"" + GlobalParams._loginName +
                    "\",\"barcode\":\"" + txtAimBarcode.Text.Trim() +
                    "\"}";
                string returnStr = "";
                returnStr = pj.PostData(url, jsonStr);
                OdsRawStorageSnDTO dto = new OdsRawStorageSnDTO();
                dto = (OdsRawStorageSnDTO)JsonConvert.DeserializeObject(returnStr, typeof(OdsRawStorageSnDTO));
                // A code of "1" means success; otherwise the server's msg is shown after the
                // generic error text.
                if (dto.code == "1")
                {
                    scannedAimBarcodeInfo = dto.data;
                    // Available amount is qty minus cpRef4; e.g. qty 20 and cpRef4 5 gives 15,
                    // which becomes the starting total in txtAmount.
                    scannedAimBarcodeInfo.amount = (Convert.ToDecimal(dto.data.qty)- Convert.ToDecimal(dto.data.cpRef4)).ToString();

                    txtMatCode.Text= scannedAimBarcodeInfo.productCode;
                    txtMatDesc.Text= scannedAimBarcodeInfo.productDescZh;
                    txtAmount.Text= scannedAimBarcodeInfo.amount;
                    txtLoc.Text= scannedAimBarcodeInfo.locCode;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed post or a response that cannot be parsed, shows
                // only the generic message.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// 产品代码库位用于原条码查询
        /// </summary>
        private void GetOdsRawStorageSn()
        {

            try
            {
                if (String.IsNullOrEmpty(txtOriginBarcode.Text.Trim()))
                {
                    MessageBox.Show(hashText["message12"].ToString());
                    return;
                }
                // Resetting before the request means a failed lookup leaves nothing that
                // btnAdd_Click will accept.
                txtQty.Text = "";
                scannedSnInfo = new OdsRawStorageSnModel();
                string url = GlobalParams._Url + "bl/getOdsRawStorageSnNew" + GlobalParams._lang;
                PostJson pj = new PostJson();
                string jsonStr = "{\"factoryCode\":\"" + GlobalParams._factoryCode +
                    "\",\"loginName\":\"" + GlobalParams._loginName +
                    "\",\"barcode\":\"" + txtOriginBarcode.Text.Trim() +
                    "\",\"productCode\":\"" + scannedAimBarcodeInfo.productCode +
                    "\",\"locCode\":\"" + scannedAimBarcodeInfo.locCode +
                    "\"}";
                string returnStr = "";
                returnStr = pj.PostData(url, jsonStr);
                OdsRawStorageSnDTO dto = new OdsRawStorageSnDTO();
                dto = (OdsRawStorageSnDTO)JsonConvert.DeserializeObject(returnStr, typeof(OdsRawStorageSnDTO));
                if (dto.code == "1")
                {
                    scannedSnInfo = dto.data;
                    // Same qty minus cpRef4 calculation as for the target, giving the most this
                    // source can contribute.
                    scannedSnInfo.amount = (Convert.ToDecimal(dto.data.qty)- Convert.ToDecimal(dto.data.cpRef4)).ToString();

                    // Prefills the full available amount; the user may lower it before adding.
                    txtQty.Text = scannedSnInfo.amount;

                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto.msg);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }
        /// <summary>
        /// 容器重组
        /// </summary>
        private void RestructureContainer()
        {
            try
            {
                // Unlike the lookups, the request body is built by serializing a DTO, with the
                // accumulated list attached as-is.
                string url = GlobalParams._Url + "material/restructureContainer/russia" + GlobalParams._lang;
                PostJson pj = new PostJson();
                RestructureContainerDTO dto = new RestructureContainerDTO();
                dto.factoryCode = GlobalParams._factoryCode;
                dto.loginName = GlobalParams._loginName;
                dto.barcode = scannedAimBarcodeInfo.barcode;
                dto.productCode = scannedAimBarcodeInfo.productCode;
                dto.productDescZh = scannedAimBarcodeInfo.productDescZh;
                dto.locCode = scannedAimBarcodeInfo.locCode;
                dto.list = restructureContainerList;
                var jsonStr = JsonConvert.SerializeObject(dto);
                string returnStr = "";
                returnStr = pj.PostData(url, jsonStr);
                CommonNoDataDTO dto2 = new CommonNoDataDTO();
                dto2 = (CommonNoDataDTO)JsonConvert.DeserializeObject(returnStr, typeof(CommonNoDataDTO));
                if (dto2.code == "1")
                {
                    // On success the list and fields are cleared but the target barcode text
                    // stays, selected so the next scan overwrites it.
                    Clear();
                    txtAimBarcode.SelectAll();
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dto2.msg);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failures leave the list and total untouched, so the user can retry confirm.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
         }

        /// <summary>
        /// Leaves txtAimBarcode and scannedAimBarcodeInfo alone, and clears lvShow and the list
        /// together to keep them aligned.
        /// </summary>
        private void Clear()
        {
            txtMatCode.Text = "";
            txtMatDesc.Text = "";
            txtAmount.Text = "";
            txtLoc.Text = "";
            txtOriginBarcode.Text = "";
            txtQty.Text = "";
            lvShow.Items.Clear();
            restructureContainerList.Clear();
        }
    }
}
