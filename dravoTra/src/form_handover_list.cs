/*
 * Lists the handover lines that match the filters chosen on form_handover_query and lets the user
 * open an order view or a summary view. On Load, QueryPrdorderList posts the query form's request,
 * extended with the selected order and material lists. It refills the two public static lists and
 * the list view. Both view buttons build a lock request from every orderOutId in prdorderList. The
 * order button locks first and opens form_handover_order. The summary button fetches aggregated
 * lines with QueryHzlist and opens form_handover_summary. When either child dialog returns Cancel,
 * the lines are unlocked and the list is queried again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using dravoTra.common;
using dravoTra.model;
using Newtonsoft.Json;
using languages;


namespace dravoTra
{
    public partial class form_handover_list : Form
    {
        /// <summary>
        /// Static and public, so every instance and any other form see the same IDs.
        /// QueryPrdorderList clears and refills it, and QueryHzlist sends it to the server.
        /// </summary>
        public static List<string> orderOutIdList = new List<string>();//构造出库列表
        /// <summary>
        /// QueryPrdorderList replaces this with the server's list object on success. Until then it
        /// holds an emptied list.
        /// </summary>
        public static List<PrdorderModel> prdorderList = new List<PrdorderModel>();//构造出库列表

        String language;
        Hashtable hashText;
        /// <summary>
        /// These two filters are set in the constructor from form_handover_query's static lists and
        /// are sent as orderNoList and materialCodeList.
        /// </summary>
        private List<string> selectedOrderNoList=new List<string>();
        private List<string> selectedMaterialCodeList=new List<string>();
        /// <summary>
        /// Aggregated lines from QueryHzlist that are passed to the summary form. If that query
        /// fails, the previous contents, at first an empty list, are passed instead.
        /// </summary>
        private List<PrdorderModel> prdorderList1 = new List<PrdorderModel>();//构造出库列表

        public form_handover_list()
        {
            InitializeComponent();
            // This assigns a reference, not a copy, so it reads whatever form_handover_query holds
            // when this form is built.
            selectedOrderNoList = form_handover_query.orderNoList;
            selectedMaterialCodeList = form_handover_query.materialCodeList;
        }

        private void form_pick_up_2_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize aSize = new AutoSize();
                aSize.AutoScaleControl(this);
            }
            language = MultiLanguage.GetDefaultLanguage();
            hashText = MultiLanguage.ReadMessage(Name, language);
            MultiLanguage.LoadLanguage(this);
            QueryPrdorderList(); //查询待拣配列表
        }

        /// <summary>
        /// 查询待拣配列表
        /// </summary>
        private void QueryPrdorderList()
        {
            try
            {
                // Clearing first means a failed or empty query leaves no stale IDs, lines or rows
                // behind.
                orderOutIdList.Clear();//先清空排空列表
                prdorderList.Clear();//先清空排空列表
                lvShow.Items.Clear();//先清空ListView
                string url = GlobalParams._Url + "sumscan/query/ordoutlist" + GlobalParams._lang;
                PostJson pj = new PostJson();
                var ordernoStr = JsonConvert.SerializeObject(selectedOrderNoList);
                var materStr = JsonConvert.SerializeObject(selectedMaterialCodeList);
                // Drops the last character of postStr, expected to be its closing brace, and
                // appends the two arrays. For example, {"a":"b"} becomes
                // {"a":"b","orderNoList":[...],"materialCodeList":[...]}. An empty postStr makes
                // Substring throw, and the catch shows messageerror1.
                string Str = form_handover_query.postStr.Substring(0, form_handover_query.postStr.Length-1)
                    + ",\"orderNoList\":"+ordernoStr+ ",\"materialCodeList\":"+materStr+"}";
                string returnStr = "";
                returnStr = pj.PostData(url, Str);
                PrdorderListDTO prdorderListDTO = new PrdorderListDTO();
                prdorderListDTO = (PrdorderListDTO)JsonConvert.DeserializeObject(returnStr, typeof(PrdorderListDTO));
                // On a null response, or a null list when code is "1", the code throws and
                // messageerror1 is shown. On any other failure, the server's msg is shown.
                if (prdorderListDTO.code == "1" && prdorderListDTO.list.Count > 0)
                {
                    // From here on, prdorderList and the DTO list are the same object, so the lock
                    // requests use exactly the rows displayed.
                    prdorderList = prdorderListDTO.list;//构造出库集合

                    for (int i = 0; i < prdorderListDTO.list.Count; i++)
                    {
                        orderOutIdList.Add(prdorderListDTO.list[i].orderOutId);//构造订单出库列表
                        ListViewItem item = new ListViewItem(prdorderListDTO.list[i].materialCode);
                        // Missing quantities are shown as "0" and missing text fields as "".
                        // Sub-items must stay in the designer's column order.
                        item.SubItems.Add((!prdorderListDTO.list[i].amount.HasValue) ? "0" : prdorderListDTO.list[i].amount.ToString());
                        item.SubItems.Add((!prdorderListDTO.list[i].totalMoAmount.HasValue) ? "0" : prdorderListDTO.list[i].totalMoAmount.ToString());
                        item.SubItems.Add((!prdorderListDTO.list[i].totalHvAmount.HasValue) ? "0" : prdorderListDTO.list[i].totalHvAmount.ToString());
                        item.SubItems.Add((prdorderListDTO.list[i].wkposCode == null) ? "" : prdorderListDTO.list[i].wkposCode.ToString());
                        item.SubItems.Add((prdorderListDTO.list[i].materialDesc == null) ? "" : prdorderListDTO.list[i].materialDesc.ToString());
                        item.SubItems.Add((prdorderListDTO.list[i].mrpCode == null) ? "" : prdorderListDTO.list[i].mrpCode.ToString());
                        item.SubItems.Add((prdorderListDTO.list[i].unit == null) ? "" : prdorderListDTO.list[i].unit.ToString());
                        item.SubItems.Add((prdorderListDTO.list[i].prdOrder == null) ? "" : prdorderListDTO.list[i].prdOrder.ToString());
                        item.SubItems.Add((prdorderListDTO.list[i].prodCode == null) ? "" : prdorderListDTO.list[i].prodCode.ToString());
                        item.SubItems.Add((prdorderListDTO.list[i].sendSpot == null) ? "" : prdorderListDTO.list[i].sendSpot.ToString());
                        item.SubItems.Add((prdorderListDTO.list[i].prodDesc == null) ? "" : prdorderListDTO.list[i].prodDesc.ToString());
                        lvShow.Items.Add(item);
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString()+ "," + prdorderListDTO.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            //根据OrderOut构造流水线对象列表
            LockInModel lockInModel = new LockInModel();
            // Locks every listed orderOutId for this factory and login before the order view
            // opens.
            lockInModel.factoryCode = GlobalParams._factoryCode;
            lockInModel.loginName = GlobalParams._loginName;
            lockInModel.orderOutIdList = new List<string>();
            foreach (var ordoit in prdorderList)
            {
                lockInModel.orderOutIdList.Add(ordoit.orderOutId);
            }
            LockOutModel lockOutModel = LockAndUnlock.Lock(language, lockInModel);
            // If the lock does not return code "1", this handler does nothing further.
            if (lockOutModel.code == "1")//锁定成功
            {
                form_handover_order form_order = new form_handover_order();//带系统提示信息窗体
                form_order.ShowDialog();//中间窗口
                // Only Cancel unlocks and requeries. Any other dialog result leaves the lock in
                // place and the list unchanged.
                if (form_order.DialogResult == DialogResult.Cancel)
                {
                    lockOutModel = LockAndUnlock.UnLock(language, lockInModel);
                    //退回refresh界面
                    QueryPrdorderList();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Runs before the dialog so that prdorderList1 holds the aggregated lines for the
            // current orderOutIdList.
            QueryHzlist();//重新查询数据
            //根据OrderOut构造流水线对象列表
            LockInModel lockInModel = new LockInModel();
            lockInModel.factoryCode = GlobalParams._factoryCode;
            lockInModel.loginName = GlobalParams._loginName;
            lockInModel.orderOutIdList = new List<string>();
            foreach (var ordoit in prdorderList)
            {
                lockInModel.orderOutIdList.Add(ordoit.orderOutId);
            }
            // Unlike the order button, this path calls no Lock before the summary dialog opens.
            form_handover_summary form_Summary = new form_handover_summary(prdorderList1);
            form_Summary.ShowDialog();//中间窗口
            // On Cancel, the same set of orderOutIds is unlocked and the list is reloaded, which
            // also rebuilds orderOutIdList.
            if (form_Summary.DialogResult == DialogResult.Cancel)
            {
                LockOutModel lockOutModel = LockAndUnlock.UnLock(language, lockInModel);
                //退回refresh界面
                QueryPrdorderList();
            }
        }
        private void QueryHzlist()
        {
            try
            {
                string url = GlobalParams._Url + "sumscan/query/hzlist" + GlobalParams._lang;
                PostJson pj = new PostJson();
                // Sends factory, login and the IDs gathered by the last QueryPrdorderList. For
                // example, for the IDs A and B the body ends with "orderOutIdList":["A","B"]}.
                string Str = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\""
                    + ",\"orderOutIdList\":" + JsonConvert.SerializeObject(orderOutIdList) + "}";
                string returnStr = "";
                returnStr = pj.PostData(url, Str);
                PrdorderListDTO prdorderListDTO = new PrdorderListDTO();
                prdorderListDTO = (PrdorderListDTO)JsonConvert.DeserializeObject(returnStr, typeof(PrdorderListDTO));
                if (prdorderListDTO.code == "1" && prdorderListDTO.list.Count > 0)
                {
                    // Only a successful, non-empty reply replaces prdorderList1. On failure, the
                    // form keeps the last value and shows a message.
                    prdorderList1 = prdorderListDTO.list;//构造出库集合
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + prdorderListDTO.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
