/*
 * Shows a read-only table of delivery detail records handed in by the caller. The constructor
 * stores the list, and the Load handler scales the form on Windows CE, applies the current
 * language texts and adds one list row per record. The back button closes the form. Nothing is
 * fetched or changed here, so the rows reflect the list as it stands at load time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using System.Collections;
using dravoTra.model;

namespace dravoTra
{
    /// <summary>
    /// 窗体类
    /// </summary>
    public partial class form_Spare_delivergoods_detail : System.Windows.Forms.Form
    {
        //语言
        private string language;
        private Hashtable hashText;

        private List<DNDelivergoodsDetailModel> detailList = new List<DNDelivergoodsDetailModel>();

        /// <summary>
        /// 初始化
        /// </summary>
        public form_Spare_delivergoods_detail(List<DNDelivergoodsDetailModel> selectedDetailList)
        {
            this.InitializeComponent();
            // Keeps the caller's list itself rather than a copy, replacing the empty default list;
            // a null argument would fail at Count in Load.
            detailList = selectedDetailList;
        }

        /// <summary>
        /// 窗体加载触发初始化
        /// </summary>
        private void form_Spare_delivergoods_detail_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                BraviLin.AutoSize asobj = new BraviLin.AutoSize();
                asobj.AutoScaleControl(this);
            }
            #region 多语言控制
            language = languages.MultiLanguage.GetDefaultLanguage();
            // 从XML中读取对应语言的配置文件
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);

            // 窗体加载时，调用控件多语转换方法
            languages.MultiLanguage.LoadLanguage(this);
            #endregion

            #region 初始化明细

            // 创建luv 数据展示格子
            for (int i = 0; i < detailList.Count; ++i)
            {
                // Each record becomes one row whose cells follow the column order from DN number
                // to scan time; a null description or line item shows "0", while other null cells
                // show an empty string.
                ListViewItem li = new ListViewItem(detailList[i].order1);
                li.SubItems.Add(detailList[i].productCode == null ? "" : detailList[i].productCode.ToString());
                li.SubItems.Add(detailList[i].productDescZh == null ? "0" : detailList[i].productDescZh.ToString());
                li.SubItems.Add(detailList[i].order2 == null ? "0" : detailList[i].order2.ToString());
                li.SubItems.Add(detailList[i].barcode == null ? "" : detailList[i].barcode.ToString());
                li.SubItems.Add(detailList[i].locCode == null ? "" : detailList[i].locCode.ToString());
                li.SubItems.Add(detailList[i].createdDate == null ? "" : detailList[i].createdDate.ToString());
                lvShow.Items.Add(li);
            }
            #endregion

        }

        /// <summary>
        /// 返回
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
