/*
 * Drives a put-away screen for spare parts. On load it fetches storage locations from the server
 * into the location combo. An order number, entered with Enter or the query button, fetches that
 * order's lines into the product combo, and choosing a product fills the read-only description and
 * quantity boxes from the matching list entry. A barcode posts the selected line, location and
 * barcode to the put-away endpoint, and on success the order is queried again. Each combo shares
 * indexes with its list (orderList, locationList), so both must be filled in the same order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Newtonsoft.Json;
using BraviLin;
using dravoTra.model;

namespace dravoTra
{
    public partial class form_spare_up_shelf : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lines of the last queried order, in the same order as the items of cmbProductCode;
        /// selectedOrder is the entry at the combo's selected index.
        /// </summary>
        List<SpareUpShelfOrderModel> orderList = new List<SpareUpShelfOrderModel>();
        SpareUpShelfOrderModel selectedOrder = new SpareUpShelfOrderModel();
        /// <summary>
        /// Locations from the server, indexed in step with the items of cbxLocationCode.
        /// </summary>
        List<SpareMdLocationModel> locationList = new List<SpareMdLocationModel>();
        SpareMdLocationModel selectedLocation = new SpareMdLocationModel();

        /// <summary>
        /// Language and message table are set in the Load handler; every message box reads
        /// hashText, so the messages depend on Load having run first.
        /// </summary>
        private string language;
        private Hashtable hashText;
        public form_spare_up_shelf()
        {
            InitializeComponent();
        }

        
        private void form_spare_up_shelf_Load(object sender, System.EventArgs e)
        {
            // Scaling is applied only on Windows CE, before the language texts are loaded.
            if (CommonFun.isWinCE())
            {
                AutoSize auto = new AutoSize();
                auto.AutoScaleControl(this);//自动适应分辨率
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            // Locations are loaded once here; order queries and Clear do not refresh them.
            GetSpareMdLocation();
        }

        /// <summary>
        /// 初始化库位下拉框
        /// </summary>
        private void GetSpareMdLocation()
        {
            try
            {
                // The combo is emptied and the selection reset before posting, so a failed call
                // leaves no stale locations behind.
                this.cbxLocationCode.Items.Clear();
                selectedLocation = new SpareMdLocationModel();
                string url = GlobalParams._Url + "sparePart/getSpareMdLocation" + GlobalParams._lang;
                PostJson post = new PostJson();
                string jsonstring = @"{""factoryCode"":""" + GlobalParams._factoryCode + @""","
                    + @"""loginName"":""" + GlobalParams._loginName + @"""}";
                string jsonResult = "";
                jsonResult = post.PostData(url, jsonstring);
                SpareMdLocationDTO ret = new SpareMdLocationDTO();
                ret = (SpareMdLocationDTO)JsonConvert.DeserializeObject(jsonResult, typeof(SpareMdLocationDTO));
                // Items are added only when the code is "1" and the list is not empty; otherwise
                // the combo stays empty.
                if (ret.code == "1" && ret.data.Count > 0)
                {
                    locationList = ret.data;
                    foreach (SpareMdLocationModel temp in locationList)
                    {
                        Property p = new Property();
                        p.Code = temp.locationCode;
                        // The shown text joins the code with its send spot, e.g. code A01 with
                        // spot S1 shows as A01(S1), while Code keeps only A01.
                        p.Desc = temp.locationCode + "(" + temp.sendSpot + ")";
                        this.cbxLocationCode.Items.Add(p);
                    }
                }
                this.cbxLocationCode.SelectedIndex = 0;
                
            }
            catch (Exception)
            {
                // Any exception in the request, the deserialization or the selection is reported
                // with the same general error message.
                System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 订单号输入框得到焦点全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOrderNo_GotFocus(object sender, EventArgs e)
        {
            this.txtOrderNo.SelectAll();
        }

        /// <summary>
        /// 订单号KeyUp事件，回车是自动查询订单信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOrderNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Passing true means a failed lookup shows its message to the user.
                QueryOnshelfOrder(true);
            }
        }

        /// <summary>
        /// 查询订单信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryOnshelfOrder(true);
        }

        /// <summary>
        /// 调用查询订单接口
        /// </summary>
        private void QueryOnshelfOrder(bool type)
        {
            // The flag only decides whether a failed lookup is reported; an empty order number is
            // always reported with message1.
            if (string.IsNullOrEmpty(this.txtOrderNo.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(hashText["message1"].ToString());//单号不能为空
                return;
            }
            try
            {
                // Clear runs before the request, so a failing or empty result leaves the product
                // fields blank.
                Clear();
                string url = GlobalParams._Url + "sparePart/queryOnshelfOrder" + GlobalParams._lang;
                PostJson post = new PostJson();
                // The body is built by string concatenation from the trimmed order number, the
                // factory code and the login name.
                string jsonstring = @"{""orderNo"":""" + this.txtOrderNo.Text.Trim() + @""","
                    + @"""factoryCode"":""" + GlobalParams._factoryCode + @""","
                    + @"""loginName"":""" + GlobalParams._loginName + @"""}";
                string jsonResult = "";
                jsonResult = post.PostData(url, jsonstring);
                SpareUpShelfOrderDTO ret = new SpareUpShelfOrderDTO();
                ret = (SpareUpShelfOrderDTO)JsonConvert.DeserializeObject(jsonResult, typeof(SpareUpShelfOrderDTO));
                if (ret.code == "1" && ret.data.Count > 0)
                {
                    orderList = ret.data;
                    foreach (SpareUpShelfOrderModel temp in orderList)
                    {
                        Property p = new Property();
                        p.Code = temp.productCode;
                        p.Desc = temp.productCode;
                        this.cmbProductCode.Items.Add(p);
                    }
                    // Selecting index 0 raises SelectedIndexChanged, which fills the description
                    // and quantity boxes from orderList[0]; focus then moves to the barcode box
                    // for scanning.
                    this.cmbProductCode.SelectedIndex = 0;
                    this.txtBarcode.Focus();
                    this.txtBarcode.SelectAll();
                }
                else
                {
                    if (type)
                    {
                        // The message joins the lookup error text, the server's msg and the text
                        // of message6.
                        System.Windows.Forms.MessageBox.Show(hashText["messageerror2"].ToString()
                        + "," + ret.msg + hashText["message6"].ToString());
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 清空控件数据(订单号除外)
        /// </summary>
        private void Clear()
        {
            this.cmbProductCode.Items.Clear();
            this.txtProductDescZh.Text = "";
            this.txtRequestQty.Text = "";
            this.txtActualQty.Text = "";
            this.txtBarcode.Text = "";
            // orderList is emptied together with the combo so that their indexes stay matched.
            orderList.Clear();
            selectedOrder = new SpareUpShelfOrderModel();
        }

        /// <summary>
        /// 单号产品编码下拉框选中事件，放数据到相应控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbProductCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when the combo has been cleared or has no selection, and the fields
            // are then left as they are.
            if (this.cmbProductCode.SelectedIndex < 0)
            {
                return;
            }
            selectedOrder = orderList[this.cmbProductCode.SelectedIndex];
            this.txtProductDescZh.Text = selectedOrder.productDescZh;
            this.txtRequestQty.Text = selectedOrder.qty;
            this.txtActualQty.Text = selectedOrder.actualQty;
        }

        private void cbxLocationCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo index straight to locationList, relying on GetSpareMdLocation having
            // added one item per list entry in order.
            selectedLocation = locationList[this.cbxLocationCode.SelectedIndex];
        }

        /// <summary>
        /// 条码框得到焦点全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            this.txtBarcode.SelectAll();
        }

        /// <summary>
        /// 条码按下回车键自动上架
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                Upshelf();
            }
        }
        private void btnScan_Click(object sender, EventArgs e)
        {
            Upshelf();
        }
        /// <summary>
        /// 备件上架
        /// </summary>
        private void Upshelf()
        {
            // The checks run in order and only the first failing one is reported; none of them
            // sends a request.
            if (string.IsNullOrEmpty(this.txtOrderNo.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(hashText["message1"].ToString());//单号不能为空
            }

            else if (string.IsNullOrEmpty(this.cmbProductCode.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(hashText["message2"].ToString());//物料编码不能为空
            }
            else if (string.IsNullOrEmpty(this.cbxLocationCode.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(hashText["message3"].ToString());//库位不能为空
            }
            else if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(hashText["message4"].ToString());//条码不能为空
            }
            else
            {
                try
                {
                    string url = GlobalParams._Url + "sparePart/upshelf-scan" + GlobalParams._lang;
                    PostJson post = new PostJson();
                    // The request body is the selected order line with login name, factory code,
                    // trimmed barcode and the selected location's code set on it, serialized whole
                    // by Json.NET.
                    SpareUpShelfOrderModel p = this.selectedOrder;
                    p.loginName = GlobalParams._loginName;
                    p.factoryCode = GlobalParams._factoryCode;
                    p.barcode = this.txtBarcode.Text.Trim();
                    p.locCode = this.selectedLocation.locationCode;
                    string jsonstring = JsonConvert.SerializeObject(p);
                    string jsonResult = "";
                    jsonResult = post.PostData(url, jsonstring);
                    CommonNoDataDTO ret = new CommonNoDataDTO();
                    ret = (CommonNoDataDTO)JsonConvert.DeserializeObject(jsonResult, typeof(CommonNoDataDTO));
                    // Only code "1" counts as success; any other code shows messageerror3 followed
                    // by the server's msg.
                    if (ret.code == "1")
                    {
                        // After a successful put-away the order is queried again, so the required
                        // and shelved quantities come from the server. Passing false suppresses
                        // the "not found" message when the server returns no remaining lines, and
                        // the form is then left cleared. The chosen product is selected again.
                        string productCode = p.productCode;
                        QueryOnshelfOrder(false);
                        // The search is by product code because the query rebuilt the list; if
                        // several lines share a code, the first match is used.
                        int index = orderList.FindIndex(m => m.productCode == productCode);
                        // Index 0 is skipped because QueryOnshelfOrder already selects the first
                        // line; -1, when no line matches, also leaves the first line selected.
                        if (index > 0)
                        {
                            this.cmbProductCode.SelectedIndex = index;
                        }
                    }
                    else
                    {
                        //上架失败
                        System.Windows.Forms.MessageBox.Show(hashText["messageerror3"].ToString()
                            + "," + ret.msg);
                    }
                }
                catch (Exception)
                {
                    // Failures in the put-away request or its parsing show the general error; the
                    // re-query handles its own exceptions.
                    System.Windows.Forms.MessageBox.Show(hashText["messageerror1"].ToString());
                }
            }
        }
        private void btnReturn_Click(object sender, System.EventArgs e)
		{
			// Closes the form without any further server call.
			this.Close();
        }


    }
}
