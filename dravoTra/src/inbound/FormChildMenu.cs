/*
 * Builds a second-level menu window from a list of child menu entries and opens the screen each
 * entry points to. The constructor only stores the entries and the title. The buttons are made in
 * the Load handler, one per entry in list order, each captioned from this form's Message texts in
 * the current language and holding the entry's href in its Tag. A click passes that Tag to
 * CreateForm, which maps known href paths to new form instances and shows them without blocking
 * this menu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;

namespace dravoTra.inbound
{
    /// <summary>
    /// 二级菜单：每个子菜单一个按钮，点击打开其 href 对应的界面
    /// </summary>
    public class FormChildMenu : Form
    {
        private StatusBar statusBar;
        private Label lblTitle;
        private Panel pnlMenu;
        /// <summary>
        /// Read only when the form loads, so the list must be non-null and filled before the window
        /// is shown.
        /// </summary>
        private List<ChildRFMenuModel> childResource;
        private string language;
        /// <summary>
        /// Maps each Message Key to its text for this form in the current language; it is filled on
        /// Load and used for the button captions.
        /// </summary>
        private Hashtable hashText;

        public FormChildMenu(List<ChildRFMenuModel> childResource, string printName)
        {
            // InitializeComponent must run first, because it creates lblTitle, which the next
            // lines write to.
            this.InitializeComponent();
            this.childResource = childResource;
            this.lblTitle.Text = printName;
        }

        private void InitializeComponent()
        {
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            //
            // statusBar
            //
            this.statusBar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.statusBar.Location = new System.Drawing.Point(0, 275);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(238, 20);
            this.statusBar.Text = "操作员：           工厂：         仓库：";
            //
            // lblTitle
            //
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(3, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(232, 22);
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // pnlMenu
            //
            this.pnlMenu.AutoScroll = true;
            this.pnlMenu.Location = new System.Drawing.Point(0, 30);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(238, 242);
            //
            // FormChildMenu
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.statusBar);
            this.Name = "FormChildMenu";
            this.Text = "菜单";
            this.Load += new System.EventHandler(this.FormChildMenu_Load);
            this.ResumeLayout(false);
        }

        private void FormChildMenu_Load(object sender, EventArgs e)
        {
            language = languages.MultiLanguage.GetDefaultLanguage();
            // this.Name is set to "FormChildMenu" in InitializeComponent, so the Message texts
            // come from that form's section of the language file.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            // 按 childResource 的顺序，每个子菜单一个按钮，标题取语言文件中小写的 engResourceName
            for (int i = 0; i < childResource.Count; i++)
            {
                Button button = new Button();
                button.Font = new Font("Tahoma", 9F, FontStyle.Bold);
                // Buttons stack 40 pixels apart from y=6, so i=2 gives y=86. At 34 pixels high,
                // six buttons end at y=240 inside the 242-pixel panel, and a seventh at y=246
                // makes the panel scroll.
                button.Location = new Point(20, 6 + i * 40);
                button.Size = new Size(180, 34);
                // Name keeps the entry's original case, so a Text entry with exactly that name is
                // matched later by LoadLanguage.
                button.Name = childResource[i].engResourceName;
                button.Tag = childResource[i].href;
                // The lowercased engResourceName must be a Message Key of this form (e.g.
                // "Transfer" looks up "transfer"), since the Hashtable gives null for an absent
                // key.
                button.Text = hashText[childResource[i].engResourceName.ToLower()].ToString();
                button.Click += new EventHandler(button_Click);
                pnlMenu.Controls.Add(button);
            }
            if (CommonFun.isWinCE())
            {
                AutoSize asSize = new AutoSize();
                asSize.AutoScaleControl(this);
            }
            // This runs after the buttons are added because Controls.Find also searches nested
            // controls, so a Text entry named like a button replaces the caption set above. A Text
            // entry named lblTitle would likewise replace the constructor's title.
            languages.MultiLanguage.LoadLanguage(this);
            // This is set after LoadLanguage so that any translated statusBar text is replaced by
            // the live operator, region and warehouse line.
            statusBar.Text = "操作员:" + GlobalParams._Username + "    区域:" + iwmsGlobal.g_regionName + "    仓库:" + GlobalParams._warehouseName;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Tag holds the href set at load, and each click builds a new form instance, so
            // clicking twice opens two windows.
            Form form = CreateForm(((Button)sender).Tag.ToString());
            // An href with no case in CreateForm gives null, and the click then does nothing.
            if (form != null)
            {
                form.Show();
            }
        }

        /// <summary>
        /// href 对应的界面；未知的 href 不打开任何界面
        /// </summary>
        private static Form CreateForm(string href)
        {
            // The string switch compares the whole path exactly and with case, so
            // "/pages/raw/spare/spareInbound/index" opens form_spare_inbound, while a trailing
            // slash or different casing falls to default. Paths with the RUS- prefix open forms of
            // their own.
            switch (href)
            {
                case "/pages/raw/ingoods/importPoReceive/index": return new form_import_po_receive();
                case "/pages/raw/ingoods/dnReceive/index": return new form_dn_receive();
                case "/pages/raw/ingoods/importDnReceive/index": return new form_import_dn_receive();
                case "/pages/raw/ingoods/dnReturnGoodsQuery/index": return new form_dn_return_goods_query();
                case "/pages/raw/inWarehouse/rawTransfer/index": return new form_raw_transfer();
                case "/pages/raw/inWarehouse/rawScrap/index": return new form_raw_scrap();
                case "/pages/raw/inWarehouse/rawCostCenter/index": return new form_raw_cost_center();
                case "/pages/raw/inWarehouse/rowInventory/index": return new form_row_inventory();
                case "/pages/raw/inWarehouse/materialInventory/index": return new form_material_inventory();
                case "/pages/raw/inWarehouse/containerManagement/index": return new form_container_management();
                case "/pages/raw/inWarehouse/containerScrap/index": return new form_container_scrap();
                case "/pages/raw/inWarehouse/materialConversion309/index": return new material_conversion_309();
                case "/pages/raw/inWarehouse/materialRelationshipY01/index": return new material_relationship_Y01();
                case "/pages/raw/handover/returnMat/index": return new form_return_mat();
                case "/pages/raw/handover/handoverQuery/index": return new form_handover_query();
                case "/pages/raw/handover/virtualHandoverQuery/index": return new form_virtual_handover_query();
                case "/pages/raw/handover/appendMatCreate/index": return new form_append_mat_create();
                case "/pages/raw/handover/transferIssue/index": return new transfer_issue();
                case "/pages/raw/handover/transferReceipt/index": return new transfer_receipt();
                case "/pages/raw/subcontract/subcontractOut/index": return new form_subcontract_out();
                case "/pages/raw/spare/spareDnReceive/index": return new form_spare_dn_receive();
                case "/pages/raw/spare/spareInbound/index": return new form_spare_inbound();
                case "/pages/raw/spare/spareUpShelf/index": return new form_spare_up_shelf();
                case "/pages/raw/spare/spareDownShelf/index": return new form_spare_down_shelf();
                case "/pages/raw/spare/spareGoodsIssue/index": return new form_spare_goods_issue();
                case "/pages/raw/spare/spareDeliverGoods/index": return new form_Spare_delivergoods();
                case "/pages/raw/ingoods/RUS-dnReceive/index": return new form_dn_receive_russia();
                case "/pages/raw/inWarehouse/RUS-rawTransfer/index": return new form_raw_transfer_russia();
                case "/pages/raw/inWarehouse/RUS-rawScrap/index": return new form_raw_scrap_russia();
                case "/pages/raw/inWarehouse/RUS-rawCostCenter/index": return new form_raw_cost_center_russia();
                case "/pages/raw/handover/RUS-returnMat/index": return new form_return_mat_russia();
                case "/pages/raw/subcontract/RUS-subcontractOut/index": return new form_subcontract_out_russia();
                case "/pages/product/outbound/dnDeliverGoods/index": return new form_DN_delivergoods();
                case "/pages/product/outbound/dnDeliverGoodsThai/index": return new form_DN_delivergoods_Thai();
                case "/pages/product/inWarehouse/fgScrap/index": return new form_FG_Scrap();
                case "/pages/product/sfg/sfgInward/index": return new form_SFG_inward();
                case "/pages/product/sfg/sfgOutbound/index": return new form_SFG_outbound();
                case "/pages/product/sfg/sfgSo/index": return new form_SFG_SO();
                case "/pages/raw/handover/pickUpQuery/index": return new form_pick_up_query();
                case "/pages/raw/handover/appendMatQuery/index": return new form_append_mat_query();
                case "/pages/raw/handover/RUS-appendMat/index": return new form_append_mat_russia();
                case "/pages/product/inWarehouse/fgTransfer/index": return new form_FG_Transfer();
                case "/pages/raw/handover/fictitiousAppendMat/index": return new fictitious_append_mat();
                case "/pages/product/inWarehouse/fgCostCenter/index": return new form_FG_Cost_Center();
                case "/pages/raw/ingoods/poReceive/index": return new form_po_receive_1();
                case "/pages/raw/subcontract/subcontractIn/index": return new form_subcontract_in();
                case "/pages/raw/subcontract/subcontractInNew/index": return new form_subcontract_in_new();
                case "/pages/raw/subcontract/RUS-subcontractInNew/index": return new form_subcontract_in_russia();
                default: return null;
            }
        }
    }
}
