/*
 * Looks up a purchase order on the server, shows its supplier and order type, and loads its lines
 * into a shared table before opening form_po_receive_2 for that order. Load copies the factory
 * code, login name and base URL from GlobalParams, and the Enter handler relies on them. The Enter
 * handler posts a JSON request, deserializes the reply into POReceiveModel1, and fills
 * materialList and the static DataTable dt. goOn runs after every lookup and on the Next button,
 * and it moves on only when materialList holds lines. The static fields outlive any one form
 * instance, so their contents carry over between openings of this form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using BraviLin;

namespace dravoTra
{
    public partial class form_po_receive_1 : Form
    {
        /// <summary>
        /// Order number from the last successful lookup; goOn passes it to form_po_receive_2 and
        /// reset clears it.
        /// </summary>
        static string kdh = "";
        static string flag_td = "";
        static string flag = "";
        /// <summary>
        /// Row indexes whose sendSpot came back null or empty; nothing in this class clears it, so
        /// indexes from earlier lookups stay in it.
        /// </summary>
        static List<int> ListSendSpot = new List<int>();
        /// <summary>
        /// Public and static, so its columns and rows persist across instances; each successful
        /// lookup replaces the rows.
        /// </summary>
        public static DataTable dt = new DataTable();
        private string factoryCode;
        private string loginName;
        private string url;
        private string language;
        /// <summary>
        /// Lines from the last lookup; goOn opens the next form only when this is non-empty.
        /// </summary>
        private List<dravoTra.model.MaterialModel> materialList = new List<dravoTra.model.MaterialModel>();
        public form_po_receive_1()
        {
            InitializeComponent();
           
        }

        private void txt_orderno_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with a non-empty PO number triggers a lookup; every other key passes
            // through untouched.
            if (e.KeyValue == (int)Keys.Enter && !string.IsNullOrEmpty(txtPONo.Text) )
            {
                string orderNo = txtPONo.Text;
                // Built from the base URL cached in Load, so a lookup before Load has run would
                // post to a bare path.
                string aspxUrl = url + "material/orderin/poInfo" + BraviLin.GlobalParams._lang;
                PostJson post = new PostJson();
                string param = "{\"factoryCode\":\"" + factoryCode + "\",\"loginName\":\"" + loginName + "\",\"poNo\":\"" + txtPONo.Text + "\"}";
                string resp = "";
                resp = post.PostData(aspxUrl, param);
                dravoTra.model.POReceiveModel1 md = new dravoTra.model.POReceiveModel1();
                md = Newtonsoft.Json.JsonConvert.DeserializeObject<dravoTra.model.POReceiveModel1>(resp);
                // A lookup counts as successful only when the code is "1" and at least one line
                // came back.
                if (md.code == "1" && md.list.Count > 0)
                {
                    materialList = md.list;
                    // The supplier and order type shown come from the first line only.
                    string supplyCode = md.list[0].supplyCode;
                    string poType = md.list[0].poType;
                    kdh = orderNo;
                    txtSupplyCode.Text = supplyCode;
                    txtPOType.Text = poType;
                    // Clearing first makes a new lookup replace the previous order's lines instead
                    // of appending to them.
                    if (dt.Rows.Count > 0)
                    {
                        dt.Rows.Clear();
                    }
                    // The schema is added only once because dt survives across instances, and
                    // adding a column name that already exists throws. requestAmount,
                    // receiptAmount and shelvesAmount are decimal columns; the rest hold strings.
                    if (dt.Columns.Count == 0)
                    {
                        dt.Columns.Add("wlh");
                        dt.Columns.Add("wlm");
                        dt.Columns.Add("dw");
                        dt.Columns.Add("requestAmount", typeof(decimal));
                        dt.Columns.Add("kw");
                        dt.Columns.Add("rawOrderInId");
                        dt.Columns.Add("accountingStatus");
                        dt.Columns.Add("accountingMessage");
                        dt.Columns.Add("poNo");
                        dt.Columns.Add("poLine");
                        dt.Columns.Add("factoryCodeSap");
                        dt.Columns.Add("qualityStatus");
                        dt.Columns.Add("supplyCode");
                        dt.Columns.Add("buyerGroup");
                        dt.Columns.Add("receiptAmount", typeof(decimal));
                        dt.Columns.Add("sendSpot");
                        dt.Columns.Add("userdefined10");
                        dt.Columns.Add("shelvesAmount", typeof(decimal));
                        dt.Columns.Add("requestDate");
                        dt.Columns.Add("userDefined8");
                    }
                    for (int i = 0; i < materialList.Count; i++)
                    {
                        string materialCode = materialList[i].materialCode;

                        string materialDesc = materialList[i].materialDesc;

                        string unit = materialList[i].unit;

                        // Null quantities become 0, so a line with no request amount still gets a
                        // row with 0 rather than DBNull.
                        decimal requestAmount = new decimal(0);
                        if (materialList[i].requestAmount != null)
                        {
                            requestAmount = materialList[i].requestAmount.Value;
                        }
                        // The storage-location column starts blank for every row.
                        string kW = "";

                        string rawOrderInId = materialList[i].rawOrderInId;

                        string accountingStatus = materialList[i].accountingStatus;

                        string accountingMessage = materialList[i].accountingMessage;

                        string poNo = materialList[i].poNo;

                        string poLine = materialList[i].poLine;

                        string sendSpot = materialList[i].sendSpot;

                        string qualityStatus = materialList[i].qualityStatus;

                        string supplyCode1 = materialList[i].supplyCode;

                        string buyerGroup = materialList[i].buyerGroup;

                        decimal receiptAmount = new decimal(0);
                        if (materialList[i].receiptAmount != null)
                        {
                            receiptAmount = materialList[i].receiptAmount.Value;
                        }

                        string userDefined10 = materialList[i].userDefined10;

                        decimal shelvesAmount = new decimal(0);
                        if (materialList[i].shelvesAmount != null)
                        {
                            shelvesAmount = materialList[i].shelvesAmount.Value;
                        }

                        string requestDate = "";
                        if (materialList[i].requestDate != null)
                        {
                            requestDate = materialList[i].requestDate;
                        }

                        string userDefined8 = materialList[i].userDefined8;

                        DataRow newRow = dt.NewRow();
                        newRow["wlh"] = materialCode;
                        newRow["wlm"] = materialDesc;
                        newRow["dw"] = unit;
                        newRow["requestAmount"] = requestAmount;
                        newRow["kw"] = kW;
                        newRow["rawOrderInId"] = rawOrderInId;
                        newRow["accountingStatus"] = accountingStatus;
                        newRow["accountingMessage"] = accountingMessage;
                        newRow["poNo"] = poNo;
                        newRow["poLine"] = poLine;
                        // factoryCodeSap is always left blank here, whatever the server returned.
                        newRow["factoryCodeSap"] = "";
                        newRow["qualityStatus"] = qualityStatus;
                        newRow["supplyCode"] = supplyCode1;
                        newRow["buyerGroup"] = buyerGroup;
                        newRow["receiptAmount"] = receiptAmount;
                        newRow["sendSpot"] = sendSpot;
                        if (string.IsNullOrEmpty(sendSpot))
                        {
                            ListSendSpot.Add(i);
                        }
                        newRow["userdefined10"] = userDefined10;
                        newRow["shelvesAmount"] = shelvesAmount;
                        newRow["requestDate"] = requestDate;
                        newRow["userDefined8"] = userDefined8;

                        dt.Rows.Add(newRow);
                    }
                    txtPONo.SelectAll();
                    // Marks that an order is loaded; reset sets it back to empty.
                    flag_td = "1";
                }
                else
                {
                    // A failed lookup shows the server message, or an empty box if there is none,
                    // and empties materialList so goOn will not open the next form.
                    MessageBox.Show(md.msg == null ? "" : md.msg);
                    materialList.Clear();
                }
                txtPONo.SelectAll();
                // Because goOn runs here, a successful lookup opens the next form at once. A
                // failed one shows the press-Enter prompt after the error message.
                goOn();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            goOn();
        }

        private void form_po_receive_1_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize autoSize = new AutoSize();

                autoSize.AutoScaleControl(this);
            }
            txtPONo.Focus();
            // The status bar shows the operator, factory and warehouse names held in GlobalParams.
            statusBar.Text = "操作员:" + BraviLin.GlobalParams._Username + "    工厂:" + BraviLin.GlobalParams._factoryName + "    仓库:" + BraviLin.GlobalParams._warehouseName;
            factoryCode = BraviLin.GlobalParams._factoryCode;
            loginName = BraviLin.GlobalParams._loginName;
            url = BraviLin.GlobalParams._Url;
            language = languages.MultiLanguage.GetDefaultLanguage();
        }
        /// <summary>
        /// Three outcomes: an empty PO box asks for a scan; loaded lines open the second form;
        /// otherwise the user is told to press Enter to query.
        /// </summary>
        void goOn()
        {
            if (txtPONo.Text == "")
            {
                MessageBox.Show("请扫描PO单号");
                this.txtPONo.Focus();
                txtPONo.SelectAll();
            }
            else
            {
                if (materialList.Count > 0)
                {
                    // The fields are cleared before the second form opens, so returning here shows
                    // a blank screen.
                    txtPONo.Text = "";
                    txtSupplyCode.Text = "";
                    txtPOType.Text = "";
                    txtSendSpot.Text = "";
                    // kdh has to be read here, before reset clears it on the next steps.
                    form_po_receive_2 frm = new form_po_receive_2(kdh);
                    // Show returns without waiting, so reset runs right away whatever the second
                    // form later does.
                    frm.Show();
                    reset();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        reset();
                    }
                }
                else
                {
                    MessageBox.Show("扫描PO单号请按回车键查询");
                    this.txtPONo.Focus();
                    txtPONo.SelectAll();
                }
            }
        }
        /// <summary>
        /// Clears the order number, the displayed fields and the flag. dt, materialList and
        /// ListSendSpot are left as they are.
        /// </summary>
        void reset()
        {
            kdh = "";
            this.txtPONo.Text = "";
            this.txtPONo.Focus();
            txtSupplyCode.Text = "";
            txtPOType.Text = "";
            flag_td = "";
        }
    }
}
