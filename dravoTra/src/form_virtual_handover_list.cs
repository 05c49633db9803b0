/*
 * Shows the results of a virtual handover query and passes them on for handover. The constructor
 * stores the chosen order numbers and material codes in static lists. Load localizes the form and
 * calls QueryPrdorderList, which adds those lists to form_virtual_handover_query.postStr and posts
 * it to "virtual/query/ordoutlist". It then fills the list view and the static lists
 * orderOutIdList and prdorderList. Confirm hands prdorderList to form_virtual_handover as a modal
 * dialog and closes this form when that dialog ends with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using dravoTra.model;
using System.Collections;

namespace dravoTra
{
    public partial class form_virtual_handover_list : Form
    {
        string language;        //语言类型
        Hashtable hashText;     //多语言资源文件
        /// <summary>
        /// These lists are static, so they are shared by all instances; the constructor stores the
        /// caller's list references rather than copies.
        /// </summary>
        public static List<string> selectedOrderNoList = new List<string>();
        public static List<string> selectedMaterialCodeList = new List<string>();
        /// <summary>
        /// Holds one virtual outbound id per returned row, in row order; QueryHzlist sends it.
        /// </summary>
        public static List<string> orderOutIdList = new List<string>();
        /// <summary>
        /// Cleared at the start of each query. Clear empties whatever list object this field
        /// currently refers to, and a successful result then replaces the reference.
        /// </summary>
        public static List<PrdorderModel> prdorderList = new List<PrdorderModel>();
        /// <summary>
        /// Written only by QueryHzlist.
        /// </summary>
        List<PrdorderModel> prdorderList1 = new List<PrdorderModel>();

        public form_virtual_handover_list(List<string> orderNoList, List<string> materialCodeList)
        {
            InitializeComponent();
            selectedOrderNoList = orderNoList;
            selectedMaterialCodeList = materialCodeList;
        }

        /// <summary>
        /// 虚拟交接查询结果
        /// </summary>
        private void form_virtual_handover_list_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asc = new BraviLin.AutoSize();
                asc.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            // Runs on Load, so the rows are there before the user can press a button.
            QueryPrdorderList();
        }
        /// <summary>
        /// 虚拟交接查询
        /// </summary>
        private void QueryPrdorderList()
        {
            try
            {
                // Resetting before the post means a failed query leaves the ids, the rows and the
                // view empty.
                orderOutIdList.Clear();
                prdorderList.Clear();
                this.lvShow.Items.Clear();   
                string postUrl = BraviLin.GlobalParams._Url + "virtual/query/ordoutlist" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson post = new BraviLin.PostJson();
                string OrderNoStr = JsonConvert.SerializeObject(selectedOrderNoList);
                string MaterialCodeStr = JsonConvert.SerializeObject(selectedMaterialCodeList);
                // Drops the closing brace of the stored JSON and appends both lists. For example,
                // {"factoryCode":"F1"} with ["A"] and ["M"] becomes
                // {"factoryCode":"F1","orderNoList":["A"],"materialCodeList":["M"]}. postStr must
                // be a JSON object with at least one member.
                string postStr = form_virtual_handover_query.postStr.Substring(0, (form_virtual_handover_query.postStr.Length - 1))  + ",\"orderNoList\":" + OrderNoStr + ",\"materialCodeList\":" + MaterialCodeStr + "}";
                string strResult = "";
                strResult = post.PostData(postUrl, postStr);
                PrdorderListDTO result = new PrdorderListDTO();
                result = JsonConvert.DeserializeObject(strResult, typeof(PrdorderListDTO)) as PrdorderListDTO;
                // Success needs code "1" and at least one row.
                if ((result.code == "1") && (result.list.Count > 0))
                {
                    prdorderList = result.list;
                    #region 创建列表
                    for (int i = 0; i < result.list.Count; i++)
                    {
                        //获取虚拟出库id
                        orderOutIdList.Add(result.list[i].orderOutId);
                        // The sub-items follow the column headers in order: amount, picked, handed
                        // over, wkposCode, description, MRP, unit, order, prodCode, sendSpot,
                        // virtual stock.
                        ListViewItem li = new ListViewItem(result.list[i].materialCode);
                        li.SubItems.Add(result.list[i].amount.ToString());
                        li.SubItems.Add(result.list[i].totalMoAmount.ToString());
                        li.SubItems.Add(result.list[i].totalHvAmount.ToString());
                        li.SubItems.Add(result.list[i].wkposCode.ToString());
                        li.SubItems.Add(result.list[i].materialDesc.ToString());
                        li.SubItems.Add(result.list[i].mrpCode.ToString());
                        li.SubItems.Add(result.list[i].unit.ToString());
                        li.SubItems.Add(result.list[i].prdOrder.ToString());
                        // prodCode may be null or empty and then shows a blank cell; the other
                        // fields call ToString directly.
                        if (string.IsNullOrEmpty(result.list[i].prodCode))
                        {
                            li.SubItems.Add("");
                        }
                        else
                        {
                            li.SubItems.Add(result.list[i].prodCode.ToString());
                        }
                        li.SubItems.Add(result.list[i].sendSpot.ToString());
                        li.SubItems.Add(result.list[i].virtualAmount.ToString());
                        this.lvShow.Items.Add(li);
                    }
                    #endregion
                }
                else
                {

                    // Appends the server's msg to the localized error.
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + result.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }

        }
        /// <summary>
        /// 确认
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Only a Cancel result from the handover dialog closes this list; any other result
            // keeps it open with its rows.
            form_virtual_handover form_handover = new form_virtual_handover(prdorderList);
            form_handover.ShowDialog();
            if (form_handover.DialogResult == DialogResult.Cancel)
            {
                this.Close();
            }

        }
        /// <summary>
        /// 虚拟交接汇总查询
        /// </summary>
        private void QueryHzlist()
        {
            try
            {

                string postUrl = BraviLin.GlobalParams._Url + "virtual/query/hzlist" + BraviLin.GlobalParams._lang;
                BraviLin.PostJson post = new BraviLin.PostJson();
                // The body is built by string concatenation: factoryCode and loginName go inside
                // quotes as they are, and the id list is serialized as a JSON array.
                string postStr = "{\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\",\"orderOutIdList\":" + JsonConvert.SerializeObject(orderOutIdList) + "}";
                string strResult = "";
                strResult = post.PostData(postUrl, postStr);
                PrdorderListDTO result = new PrdorderListDTO();
                result = JsonConvert.DeserializeObject(strResult, typeof(PrdorderListDTO)) as PrdorderListDTO;
                if ((result.code == "1") && (result.list.Count > 0))
                {
                    // On failure the previous contents stay.
                    prdorderList1 = result.list;
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + result.msg);

                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        
    }
}
