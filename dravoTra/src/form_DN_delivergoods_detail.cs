/*
 * Shows a read-only table of DN delivery detail entries handed in by the caller and closes when
 * the back button is pressed. The constructor stores the list. The Load handler then rescales
 * controls on Windows CE, loads the form's language texts and adds one lvShow row per entry.
 */
using System;
using System.Windows.Forms;
using dravoTra.model;
using System.Collections;

namespace dravoTra
{
    public partial class form_DN_delivergoods_detail : Form
    {
        //构造函数
        private System.Collections.Generic.List<dravoTra.model.DNDelivergoodsDetailModel> detailList = new System.Collections.Generic.List<model.DNDelivergoodsDetailModel>();
        public form_DN_delivergoods_detail(System.Collections.Generic.List<dravoTra.model.DNDelivergoodsDetailModel> selectedDetailList)
        {
            InitializeComponent();
            // The caller's list replaces the empty initial list and must not be null, because Load
            // reads its Count.
            detailList = selectedDetailList;
        }

        String language; Hashtable hashText;
        private void form_DN_delivergoods_detail_Load(object sender, EventArgs e) {
            //不同分辨率设置
            if (CommonFun.isWinCE()) {
                // Rescaling runs only when CommonFun.isWinCE reports Windows CE; on other systems
                // the designer sizes are kept.
                BraviLin.AutoSize auto = new BraviLin.AutoSize();
                auto.AutoScaleControl(this);
            }
            //多语言
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(Name, language);
            languages.MultiLanguage.LoadLanguage(this);

            for (int i = 0; i < detailList.Count; i++) {
                // The first column is a 1-based running number, so the third entry shows 3. The
                // seven subitems then fill the columns in header order, from order1 under DN
                // number to createdDate under scan time. A null field shows as an empty string,
                // except productDescZh and order2, which show 0.
                ListViewItem items = new ListViewItem((i + 1).ToString());
                //序号
                items.SubItems.Add(detailList[i].order1 == null ? "" : detailList[i].order1.ToString());
                //DN订单号
                items.SubItems.Add(detailList[i].productCode == null ? "" : detailList[i].productCode.ToString());
                //型号编码
                items.SubItems.Add(detailList[i].productDescZh == null ? "0" : detailList[i].productDescZh.ToString());
                //型号名称
                items.SubItems.Add(detailList[i].order2 == null ? "0" : detailList[i].order2.ToString());
                //行项目
                items.SubItems.Add(detailList[i].barcode == null ? "" : detailList[i].barcode.ToString());
                //条码号
                items.SubItems.Add(detailList[i].locCode == null ? "" : detailList[i].locCode.ToString());
                //库位
                items.SubItems.Add(detailList[i].createdDate == null ? "" : detailList[i].createdDate.ToString());
                //扫描时间
                lvShow.Items.Add(items);
            }
        }

        //返回按钮
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Closing only reads nothing back, so the caller's list is left as it was.
            this.Close();
        }
    }
}
