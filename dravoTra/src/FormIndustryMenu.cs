/*
 * A permission-filtered menu form: every function button is created hidden, and only buttons whose
 * Tag equals the href of an entry in the list passed to the constructor are shown.
 * InitializeComponent builds the controls and wires their clicks. Load then applies screen scaling
 * and language, lays out the matched buttons in a two-column grid in list order, and fills the
 * status bar from global session values. Each click opens a new form modelessly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;

namespace dravoTra
{
    public class FormIndustryMenu : Form
    {
        private StatusBar statusBar;
        private Button btfgDnGi;  // DN出库
        private Button btfgMergeDnGi;  // 成品合并拣配
        private Button btfgInbound;  // 内向交货
        private Button btfgSrnReceive;
        private Button btfgTransfer;
        private Button btfgTransferOrder;
        private Button btfgStocktaking;
        private Button btfgStocktakingWithMat;
        private Button btfgStocktakingWithBin;
        private Button btfgManualReceive;
        private Button btfgManualDelivery;
        private Button btfgScrap;
        private Button btfgConsume;
        private Button btfgToFixAssert;
        /// <summary>
        /// Menu entries granted to the user; their href values are matched against button Tags in
        /// Load, and their order decides the on-screen order.
        /// </summary>
        private List<RFMenuModelList> childResource;
        private string language;
        /// <summary>
        /// Messages read in Load for this form's Name in the current language.
        /// </summary>
        private Hashtable hashText;
        private System.ComponentModel.IContainer components = null;

        /**
         * 构造方法
         * @param childResource
         * 用户所持menu
         */
        public FormIndustryMenu(System.Collections.Generic.List<RFMenuModelList> childResource)
        {
            // Controls must exist before Load runs; a null list would only fail later, when Load
            // reads Count.
            this.InitializeComponent();
            this.childResource = childResource;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each button's Tag is its menu key. Buttons start with Visible false, and the Location
        /// set here is replaced in Load for any button that gets shown.
        /// </summary>
        private void InitializeComponent()
        {
            statusBar = new System.Windows.Forms.StatusBar();
            btfgDnGi = new Button();
            btfgMergeDnGi = new Button();
            btfgInbound = new Button();
            btfgSrnReceive = new Button();
            btfgTransfer = new Button();
            btfgTransferOrder = new Button();
            btfgStocktaking = new Button();
            btfgStocktakingWithMat = new Button();
            btfgStocktakingWithBin = new Button();
            btfgManualReceive = new Button();
            btfgManualDelivery = new Button();
            btfgScrap = new Button();
            btfgConsume = new Button();
            btfgToFixAssert = new Button();
            this.SuspendLayout();
            //
            // statusBar
            //
            statusBar.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            statusBar.Location = new System.Drawing.Point(0, 272);
            statusBar.Name = "statusBar";
            statusBar.Size = new System.Drawing.Size(318, 20);
            statusBar.Text = "操作员：           工厂：         仓库：";
            //
            // btfgDnGi
            //
            btfgDnGi.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgDnGi.ForeColor = Color.Black;
            btfgDnGi.Location = new Point(216, 13);
            btfgDnGi.Name = "btfgDnGi";
            btfgDnGi.Size = new Size(88, 37);
            btfgDnGi.TabIndex = 286;
            btfgDnGi.Tag = "fgDnGi";
            btfgDnGi.Text = "DN出库";
            btfgDnGi.Visible = false;
            btfgDnGi.Click += new EventHandler(btfgDnGi_Click);
            //
            // btfgMergeDnGi
            //
            btfgMergeDnGi.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgMergeDnGi.ForeColor = Color.Black;
            btfgMergeDnGi.Location = new Point(12, 13);
            btfgMergeDnGi.Name = "btfgMergeDnGi";
            btfgMergeDnGi.Size = new Size(88, 37);
            btfgMergeDnGi.TabIndex = 288;
            btfgMergeDnGi.Tag = "fgMergeDnGi";
            btfgMergeDnGi.Text = "成品合并拣配";
            btfgMergeDnGi.Visible = false;
            btfgMergeDnGi.Click += new EventHandler(btfgMergeDnGi_Click);
            //
            // btfgInbound
            //
            btfgInbound.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgInbound.ForeColor = Color.Black;
            btfgInbound.Location = new Point(115, 13);
            btfgInbound.Name = "btfgInbound";
            btfgInbound.Size = new Size(88, 37);
            btfgInbound.TabIndex = 289;
            btfgInbound.Tag = "fgInbound";
            btfgInbound.Text = "内向交货";
            btfgInbound.Visible = false;
            btfgInbound.Click += new EventHandler(btfgInbound_Click);
            //
            // btfgSrnReceive
            //
            btfgSrnReceive.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgSrnReceive.ForeColor = Color.Black;
            btfgSrnReceive.Location = new Point(12, 56);
            btfgSrnReceive.Name = "btfgSrnReceive";
            btfgSrnReceive.Size = new Size(88, 37);
            btfgSrnReceive.TabIndex = 290;
            btfgSrnReceive.Tag = "fgSrnReceive";
            btfgSrnReceive.Text = "DN退货";
            btfgSrnReceive.Visible = false;
            btfgSrnReceive.Click += new EventHandler(btfgSrnReceive_Click);
            //
            // btfgTransfer
            //
            btfgTransfer.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgTransfer.ForeColor = Color.Black;
            btfgTransfer.Location = new Point(115, 56);
            btfgTransfer.Name = "btfgTransfer";
            btfgTransfer.Size = new Size(88, 37);
            btfgTransfer.TabIndex = 291;
            btfgTransfer.Tag = "fgTransfer";
            btfgTransfer.Text = "移库";
            btfgTransfer.Visible = false;
            btfgTransfer.Click += new EventHandler(btfgTransfer_Click);
            //
            // btfgTransferOrder
            //
            btfgTransferOrder.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgTransferOrder.ForeColor = Color.Black;
            btfgTransferOrder.Location = new Point(216, 56);
            btfgTransferOrder.Name = "btfgTransferOrder";
            btfgTransferOrder.Size = new Size(88, 37);
            btfgTransferOrder.TabIndex = 292;
            btfgTransferOrder.Tag = "fgTransferOrder";
            btfgTransferOrder.Text = "按单移库";
            btfgTransferOrder.Visible = false;
            btfgTransferOrder.Click += new EventHandler(btfgTransferOrder_Click);
            //
            // btfgStocktaking
            //
            btfgStocktaking.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgStocktaking.ForeColor = Color.Black;
            btfgStocktaking.Location = new Point(12, 99);
            btfgStocktaking.Name = "btfgStocktaking";
            btfgStocktaking.Size = new Size(88, 37);
            btfgStocktaking.TabIndex = 293;
            btfgStocktaking.Tag = "fgStocktaking";
            btfgStocktaking.Text = "盘点（Loc）";
            btfgStocktaking.Visible = false;
            btfgStocktaking.Click += new EventHandler(btfgStocktaking_Click);
            //
            // btfgStocktakingWithMat
            //
            btfgStocktakingWithMat.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgStocktakingWithMat.ForeColor = Color.Black;
            btfgStocktakingWithMat.Location = new Point(115, 99);
            btfgStocktakingWithMat.Name = "btfgStocktakingWithMat";
            btfgStocktakingWithMat.Size = new Size(88, 37);
            btfgStocktakingWithMat.TabIndex = 294;
            btfgStocktakingWithMat.Tag = "fgStocktakingWithMat";
            btfgStocktakingWithMat.Text = "盘点（Mat）";
            btfgStocktakingWithMat.Visible = false;
            btfgStocktakingWithMat.Click += new EventHandler(btfgStocktakingWithMat_Click);
            //
            // btfgStocktakingWithBin
            //
            btfgStocktakingWithBin.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgStocktakingWithBin.ForeColor = Color.Black;
            btfgStocktakingWithBin.Location = new Point(216, 99);
            btfgStocktakingWithBin.Name = "btfgStocktakingWithBin";
            btfgStocktakingWithBin.Size = new Size(88, 37);
            btfgStocktakingWithBin.TabIndex = 295;
            btfgStocktakingWithBin.Tag = "fgStocktakingWithBin";
            btfgStocktakingWithBin.Text = "盘点（bin位）";
            btfgStocktakingWithBin.Visible = false;
            btfgStocktakingWithBin.Click += new EventHandler(btfgStocktakingWithBin_Click);
            //
            // btfgManualReceive
            //
            btfgManualReceive.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgManualReceive.ForeColor = Color.Black;
            btfgManualReceive.Location = new Point(12, 142);
            btfgManualReceive.Name = "btfgManualReceive";
            btfgManualReceive.Size = new Size(88, 37);
            btfgManualReceive.TabIndex = 296;
            btfgManualReceive.Tag = "fgManualReceive";
            btfgManualReceive.Text = "手工入库";
            btfgManualReceive.Visible = false;
            btfgManualReceive.Click += new EventHandler(btfgManualReceive_Click);
            //
            // btfgManualDelivery
            //
            btfgManualDelivery.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgManualDelivery.ForeColor = Color.Black;
            btfgManualDelivery.Location = new Point(115, 142);
            btfgManualDelivery.Name = "btfgManualDelivery";
            btfgManualDelivery.Size = new Size(88, 37);
            btfgManualDelivery.TabIndex = 297;
            btfgManualDelivery.Tag = "fgManualDelivery";
            btfgManualDelivery.Text = "手工出库";
            btfgManualDelivery.Visible = false;
            btfgManualDelivery.Click += new EventHandler(btfgManualDelivery_Click);
            //
            // btfgScrap
            //
            btfgScrap.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgScrap.ForeColor = Color.Black;
            btfgScrap.Location = new Point(216, 142);
            btfgScrap.Name = "btfgScrap";
            btfgScrap.Size = new Size(88, 37);
            btfgScrap.TabIndex = 298;
            btfgScrap.Tag = "fgScrap";
            btfgScrap.Text = "报废";
            btfgScrap.Visible = false;
            btfgScrap.Click += new EventHandler(btfgScrap_Click);
            //
            // btfgConsume
            //
            btfgConsume.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgConsume.ForeColor = Color.Black;
            btfgConsume.Location = new Point(12, 185);
            btfgConsume.Name = "btfgConsume";
            btfgConsume.Size = new Size(88, 37);
            btfgConsume.TabIndex = 299;
            btfgConsume.Tag = "fgConsume";
            btfgConsume.Text = "领用";
            btfgConsume.Visible = false;
            btfgConsume.Click += new EventHandler(btfgConsume_Click);
            //
            // btfgToFixAssert
            //
            btfgToFixAssert.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            btfgToFixAssert.ForeColor = Color.Black;
            btfgToFixAssert.Location = new Point(115, 185);
            btfgToFixAssert.Name = "btfgToFixAssert";
            btfgToFixAssert.Size = new Size(88, 37);
            btfgToFixAssert.TabIndex = 300;
            btfgToFixAssert.Tag = "fgToFixAssert";
            btfgToFixAssert.Text = "转固定资产";
            btfgToFixAssert.Visible = false;
            btfgToFixAssert.Click += new EventHandler(btfgToFixAssert_Click);
            //
            // FormIndustryMenu
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(318, 292);
            this.Controls.Add(btfgToFixAssert);
            this.Controls.Add(btfgConsume);
            this.Controls.Add(btfgScrap);
            this.Controls.Add(btfgManualDelivery);
            this.Controls.Add(btfgManualReceive);
            this.Controls.Add(btfgStocktakingWithBin);
            this.Controls.Add(btfgStocktakingWithMat);
            this.Controls.Add(btfgStocktaking);
            this.Controls.Add(btfgTransferOrder);
            this.Controls.Add(btfgTransfer);
            this.Controls.Add(btfgSrnReceive);
            this.Controls.Add(btfgInbound);
            this.Controls.Add(btfgMergeDnGi);
            this.Controls.Add(btfgDnGi);
            this.Controls.Add(statusBar);
            this.Name = "FormIndustryMenu";
            this.Text = "菜单";
            this.Load += new System.EventHandler(this.FormIndustryMenu_Load);
            this.ResumeLayout(false);

        }

        private void FormIndustryMenu_Load(object sender, System.EventArgs e)
        {
            // Scaling is applied only on Windows CE, before the layout loop sets fixed
            // coordinates.
            if (CommonFun.isWinCE())
            {
                AutoSize asSize = new AutoSize();
                asSize.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            // Grid cursor. The column depends on the index i in childResource, not on how many
            // buttons were shown. Entries 0, 1, 2 with buttons land at (56,72), (172,72),
            // (56,128). If entry 0 has no button, entry 1 is odd, so it lands at (56,72) and wraps
            // the row alone.
            int x = 56;
            int y = 72;
            for (int i = 0; i < childResource.Count; i++)
            {
                // The status bar has a null Tag and is skipped. If two entries share an href, the
                // same button is moved twice, keeping the later position while the cursor advances
                // both times.
                foreach (Control item in this.Controls)
                {
                    if (item.Tag != null && item.Tag.ToString() == childResource[i].href)
                    {
                        // True for odd i: the button goes in the right-hand slot, then the cursor
                        // moves to the next row's left column.
                        if (Convert.ToBoolean(i % 2))
                        {
                            item.Location = new Point(x, y);
                            item.Visible = true;
                            y += 56;
                            x = 56;
                        }
                        else
                        {
                            item.Location = new Point(x, y);
                            item.Visible = true;
                            // Even i fills the left slot and shifts 116 pixels right for the next
                            // entry.
                            x += 116;
                        }
                    }
                }
            }

            // Replaces the placeholder design-time text with the operator, region and warehouse
            // held in global state.
            this.statusBar.Text = "操作员:" + GlobalParams._Username + "    区域:" + iwmsGlobal.g_regionName + "    仓库:" + GlobalParams._warehouseName;
        }
        /// <summary>
        /// Every button handler opens a new, separate form each time it is clicked: the combined
        /// picking form here, the scrapping form in the others.
        /// </summary>
        private void btfgMergeDnGi_Click(object sender, EventArgs e)
        {
            Industry.form_industry_fgmergedngi scrapForm = new Industry.form_industry_fgmergedngi();
            // Show does not block, so the menu stays usable and repeated clicks stack separate
            // windows.
            scrapForm.Show();
        }

        private void btfgInbound_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgDnGi_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgSrnReceive_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgTransfer_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgTransferOrder_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgStocktaking_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgStocktakingWithMat_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgStocktakingWithBin_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgManualReceive_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgManualDelivery_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgScrap_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgConsume_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }

        private void btfgToFixAssert_Click(object sender, EventArgs e)
        {
            Industry.form_industry_scrap scrapForm = new Industry.form_industry_scrap();
            scrapForm.Show();
        }
    }
}
