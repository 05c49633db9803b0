/*
 * Builds the handheld main menu from the top-level menu entries handed in at login and routes each
 * tap to the matching screen. On load, every entry claims its picture control by engResourceName,
 * moves it into a three-column grid by its index in the list, and stores the entry's href in the
 * control's Tag, with a localized caption label under it. A tap looks up the tapped entry by that
 * href and opens a child menu form when the entry has children. Otherwise a fixed form is chosen
 * by the href alone. The form can also switch warehouse through a selection dialog, which opens a
 * new main menu modally, and exit logs out through the web service before killing the process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.Drawing;
using dravoTra.model;
using BraviLin;

namespace dravoTra
{
    public partial class FormMainMenu : FormModules
    {
        /// <summary>
        /// Captions read in FormMainMenu_Load, keyed by lower-cased engResourceName; ShowChiledMenu
        /// reads it too, so it must be loaded before any tap.
        /// </summary>
        private Hashtable hashText;
        /// <summary>
        /// Set in FormMainMenu_Load; only "ChineseSimplified", "English" and "Russian" are checked,
        /// and any other value leaves the hard-coded texts and the default column headers.
        /// </summary>
        private string language = null;
        RFMenusDTO RFMenus = new RFMenusDTO();//一级功能菜单
        string userName = "";
        loginDTO loginResult;
        /// <summary>
        /// Child entries of the menu entry most recently matched in ShowChiledMenu; a non-empty
        /// list decides that a child menu form opens.
        /// </summary>
        List<ChildRFMenuModel> childResource;
        /// <summary>
        /// Only stores the login results; nothing is laid out until the Load event, which reads
        /// RFMenus.data.
        /// </summary>
        public FormMainMenu(RFMenusDTO RFMenus, string username, loginDTO loginResult)
        {
            InitializeComponent();
            this.userName = username;
            this.RFMenus = RFMenus;
            this.loginResult = loginResult;
        }
       
        //设置参数
        private void picSpare_Click(object sender, EventArgs e)
        {
            // Every menu tap handler funnels into ShowChiledMenu; the cast throws
            // InvalidCastException if the event source is not a PictureBox.
            ShowChiledMenu((PictureBox)sender);
        }

        //调拨菜单
        private void button4_Click(object sender, EventArgs e)
        {
            ShowChiledMenu((PictureBox)sender);
        }   

        /// <summary>
        /// Same routing as the other handlers; which screen opens depends only on the Tag set in
        /// FormMainMenu_Load.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            ShowChiledMenu((PictureBox)sender);
        }

        //退货出库
        private void button2_Click(object sender, EventArgs e)
        {

            ShowChiledMenu((PictureBox)sender);
        }

        //收货入库按钮
        private void button1_Click(object sender, EventArgs e)
        {

            ShowChiledMenu((PictureBox)sender);
        }
        //退出按钮
        private void btn_Back_Click(object sender, EventArgs e)
        {
            // The logout call is made only when a factory code has been chosen; a null or empty
            // code skips straight to ending the process.
            if (GlobalParams._factoryCode != null && !GlobalParams._factoryCode.Equals(""))
            {
                //调用网络服务方法退出
                try
                {
                    // The logout parameter carries the login name and puts the factory code in
                    // remark.
                    dravoTra.RfWebService.baseUserPara para = new dravoTra.RfWebService.baseUserPara();
                    para.loginName = GlobalParams._loginName;
                    para.remark = GlobalParams._factoryCode;
                    // Any exception from the logout call is swallowed so that exiting never fails
                    // because of the network.
                    iwmsGlobal.rfWebService.logout(para);
                }
                catch (Exception) { }
            }
            // Kill ends the process at once, including any other open forms, without running
            // normal shutdown.
            Process.GetCurrentProcess().Kill(); 
        }

        //程序启动自动加载菜单信息
        private void FormMainMenu_Load(object sender, EventArgs e)
        {
            language = languages.MultiLanguage.GetDefaultLanguage();
            // Captions are read for this form's Name in the default language; the later label code
            // indexes this table directly.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);  //读取语言文件

            //二次布局
            for (int i = 0; i < RFMenus.data.Count; i++)
            {
                // For each menu index i every control is scanned, so one entry can place both its
                // picture and its label in the same pass.
                System.Windows.Forms.Control.ControlCollection controlCol = this.Controls;
                //遍历图片URL
                foreach (Control ctl in controlCol)
                {
                    //收货入库图片||成品上架图片
                    if ((RFMenus.data[i].engResourceName == "rawMenu_ReceivingGoods" || RFMenus.data[i].engResourceName == "FinishProductEnterTheWarehouse") && ctl.Name == "PicReceive")
                    {
                        // Grid rule shared by all picture blocks: indexes 0-2 go in the row at
                        // y=20, 3-5 at y=100 and 6 upward at y=180, with x=15+column*73; for
                        // example i=4 gives column 1, so (88,100). Index 9 would land at x=234, a
                        // fourth column in the last row.
                        if (i < 3)
                        {
                            ctl.Location = new System.Drawing.Point(15 + i * 73, 20);
                        }
                        else if (i < 6)
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 3) * 73, 100);
                        }
                        else
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 6) * 73, 180);
                        }
                        ctl.Visible = true;
                        // The href stored in Tag is the key ShowChiledMenu later matches against,
                        // so a picture only works if it was tagged here.
                        ctl.Tag = RFMenus.data[i].href;
                    }
                    //交接图片
                    if (RFMenus.data[i].engResourceName == "rawMenu_Handover" && ctl.Name == "PicHandover")
                    {
                        // Same grid placement as above; the picture blocks differ only in control
                        // name and in the engResourceName values they accept.
                        if (i < 3)
                        {
                            ctl.Location = new System.Drawing.Point(15 + i * 73, 20);
                        }
                        else if (i < 6)
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 3) * 73, 100);
                        }
                        else
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 6) * 73, 180);
                        }
                        ctl.Visible = true;
                        ctl.Tag = RFMenus.data[i].href;
                    }
                    //库内管理图片||成品库内管理
                    if ((RFMenus.data[i].engResourceName == "rawMenu_InTheLibrary" || RFMenus.data[i].engResourceName == "Warehouse") && ctl.Name == "PicRawWH")
                    {
                        if (i < 3)
                        {
                            ctl.Location = new System.Drawing.Point(15 + i * 73, 20);
                        }
                        else if (i < 6)
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 3) * 73, 100);
                        }
                        else
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 6) * 73, 180);
                        }
                        ctl.Visible = true;
                        ctl.Tag = RFMenus.data[i].href;
                    }
                    //退仓管理
                    if ((RFMenus.data[i].engResourceName == "rawMenu_ReturnGoods" || RFMenus.data[i].engResourceName == "GetOutOfTheWarehouse")
                        && ctl.Name == "PicDNReturn")
                    {
                        if (i < 3)
                        {
                            ctl.Location = new System.Drawing.Point(15 + i * 73, 20);
                        }
                        else if (i < 6)
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 3) * 73, 100);
                        }
                        else
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 6) * 73, 180);
                        }
                        ctl.Visible = true;
                        ctl.Tag = RFMenus.data[i].href;
                    }
                    //委外
                    if (RFMenus.data[i].engResourceName == "subcontract"
                        && ctl.Name == "picSubcontract")
                    {
                        if (i < 3)
                        {
                            ctl.Location = new System.Drawing.Point(15 + i * 73, 20);
                        }
                        else if (i < 6)
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 3) * 73, 100);
                        }
                        else
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 6) * 73, 180);
                        }
                        ctl.Visible = true;
                        ctl.Tag = RFMenus.data[i].href;
                    }
                    //设置||抽检
                    if (RFMenus.data[i].engResourceName == "management"//设置
                        && ctl.Name == "picSpare")
                    {
                        // picSpare is claimed only by the "management" entry.
                        if (i < 3)
                        {
                            ctl.Location = new System.Drawing.Point(15 + i * 73, 20);
                        }
                        else if (i < 6)
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 3) * 73, 100);
                        }
                        else
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 6) * 73, 180);
                        }
                        ctl.Visible = true;
                        ctl.Tag = RFMenus.data[i].href;
                    }
                    //半成品菜单
                    if (RFMenus.data[i].engResourceName == "Warehouse_BCP"
                        && ctl.Name == "picSFG")
                    {
                        if (i < 3)
                        {
                            ctl.Location = new System.Drawing.Point(15 + i * 73, 20);
                        }
                        else if (i < 6)
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 3) * 73, 100);
                        }
                        else
                        {
                            ctl.Location = new System.Drawing.Point(15 + (i - 6) * 73, 180);
                        }
                        ctl.Visible = true;
                        ctl.Tag = RFMenus.data[i].href;
                    }
                    //Build表格标题Label
                    if (i < 3)
                    {
                        // Label i+1 is placed 57 px below its picture's row (y 77, 157 or 237) at
                        // the same x; for i=4, label5 goes to (88,157). Its text comes from
                        // hashText, so a missing key yields null and ToString throws
                        // NullReferenceException. Only the first nine entries get a label.
                        if (ctl.Name == "label" + (i + 1))
                        {
                            ctl.Text = hashText[RFMenus.data[i].engResourceName.ToLower()].ToString();
                            ctl.Location = new System.Drawing.Point(15 + i * 73, 77);
                            ctl.Visible = true;
                        }
                    }
                    if (3 <= i && i < 6)
                    {
                        if (ctl.Name == "label" + (i + 1))
                        {
                            ctl.Text = hashText[RFMenus.data[i].engResourceName.ToLower()].ToString();
                            ctl.Location = new System.Drawing.Point(15 + (i - 3) * 73, 157);
                            ctl.Visible = true;
                        }
                    }
                    if (6 <= i && i < 9)
                    {
                        if (ctl.Name == "label" + (i + 1))
                        {
                            ctl.Text = hashText[RFMenus.data[i].engResourceName.ToLower()].ToString();
                            ctl.Location = new System.Drawing.Point(15 + (i - 6) * 73, 237);
                            ctl.Visible = true;
                        }
                    }
                }
            }

            // Scaling runs after the grid layout so the computed positions are scaled together
            // with the controls.
            if (CommonFun.isWinCE())
            {
                AutoSize autoSize = new AutoSize();
                autoSize.AutoScaleControl(this);
            }
            // The texts below are assigned after LoadLanguage, so they replace anything it set on
            // label8 or the status bar.
            languages.MultiLanguage.LoadLanguage(this);

            if (language == "ChineseSimplified")
            {
                label8.Text = "选择库区";
                statusBar.Text = "操作员:" + GlobalParams._Username + "    区域:" + iwmsGlobal.g_regionName + "    仓库:" + GlobalParams._warehouseName;
            }
            if (language == "English")
            {
                label8.Text = "SEL WH";
                statusBar.Text = "operator:" + GlobalParams._Username + "    region:" + iwmsGlobal.g_regionName + "    warehouse:" + GlobalParams._warehouseName;
            }
            if (language == "Russian")
            {
                // The Russian branch shows the same English texts.
                label8.Text = "SEL WH";
                statusBar.Text = "operator:" + GlobalParams._Username + "    region:" + iwmsGlobal.g_regionName + "    warehouse:" + GlobalParams._warehouseName;
            }
        }

        private void FormMainMenu_Closed(object sender, EventArgs e)
        {
            // Runs on the Closed event and calls Close on the form again.
            this.Close();
        }

        //委外菜单
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            ShowChiledMenu((PictureBox)sender);
        }
        //半成品小标签菜单
        private void picSFG_Click(object sender, EventArgs e)
        {
            ShowChiledMenu((PictureBox)sender);
        }
        /// <summary>
        /// 选择库区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            // A login with no warehouse permission rows only shows a message and changes nothing.
            if (loginResult.list == null || loginResult.list.Count == 0)
            {
                MessageBox.Show("用户无任何库区权限！");
            }
            else
            {
                // The selection dialog opens only when there is more than one permission row;
                // exactly one row shows the "no menu information" message instead.
                if (loginResult.list.Count > 1) {
                // The global menu is cleared before the dialog opens, even if the user then
                // cancels.
                iwmsGlobal.g_Menu.Clear();
                string[][] wareList = new string[loginResult.list.Count][];
                int i = 0;
                foreach (var item in loginResult.list) {
                    // One row per permission entry with nine columns in a fixed order: factory,
                    // login name, warehouse code and name, region code and description, work area
                    // code and name, warehouse type.
                    wareList[i] = new string[] {loginResult.factoryCode,loginResult.loginName,item.warehouseCode,item.warehouseName,item.regionCode,item.regionDesc,item.workareaCode,item.workareaName,item.warehouseType};
                    i++;
                }

                // Each header is text, a bar, and a number; factory, login user, region code and
                // work area code carry 0. The default list is used for Russian as well.
                string[] Col = new string[] { "工厂|0", "登录用户|0", "仓库|80", "仓库名称|100", "区域|0", "区域名称|100", "工作区|0", "工作区名称|100","仓库类型|50"};

                if (language == "ChineseSimplified")
                {
                    Col = new string[] { "工厂|0","登录用户|0","仓库|80", "仓库名称|100", "区域|0", "区域名称|100", "工作区|0", "工作区名称|100", "仓库类型|50"};
                }
                if (language == "English")
                {
                    // The English headers keep the first two columns in Chinese.
                    Col = new string[] { "工厂|0", "登录用户|0", "WH|80", "WH Name|100", "Region|0", "Region Name|100", "Work Area|0", "Work Area Name|100", "WH Type|50" };
                }


                Form_selectWL wlForm = new Form_selectWL(Col, wareList);
                wlForm.label1.Text = "请选择登陆区域";

                if (wlForm.ShowDialog() == DialogResult.OK)
                {
                    // backMsg is read by position 0 to 7, in the same column order as the rows
                    // built above.
                    GlobalParams._factoryCode = wlForm.backMsg[0];
                    GlobalParams._factoryName = wlForm.backMsg[1];
                    GlobalParams._warehouseCode = wlForm.backMsg[2];
                    GlobalParams._warehouseName = wlForm.backMsg[3];
                    iwmsGlobal.g_regionCode = wlForm.backMsg[4];
                    iwmsGlobal.g_regionName = wlForm.backMsg[5];
                    GlobalParams._workareaCode = wlForm.backMsg[6];
                    GlobalParams._workareaName =wlForm.backMsg[7];
                    
                        // The menus come from the dialog rather than from this form, and the new
                        // main menu opens modally on top while this instance stays open beneath
                        // it.
                        RFMenusDTO RFMenus = wlForm.RFMenus;
                        FormMainMenu form = new FormMainMenu(RFMenus, userName, loginResult);
                       
                        form.ShowDialog();
                }
                } else {
                    MessageBox.Show("未获取到菜单信息");
                }
            }
        }


        /// <summary>
        /// 显示有下阶菜单的菜单
        /// </summary>
        private void ShowChiledMenu(PictureBox sender) {
            // Localized title passed to the child menu form; it stays empty if no entry matches
            // the tapped href.
            string printName = "";
            if (RFMenus.data != null && RFMenus.data.Count > 0)
            {
                foreach (var item in RFMenus.data)
                {
                    // The entry is found by comparing its href with the picture's Tag; the first
                    // match wins, and a null Tag would throw on ToString.
                    if (item.href == sender.Tag.ToString())
                    {
                        childResource = item.childResource;
                        printName = hashText[item.engResourceName.ToLower()].ToString() ;
                        break;

                    }
                }
                //存在下阶菜单跳转到对应界面，不存在直接进入入口菜单
                if (childResource != null && childResource.Count > 0)//显示子菜单
                {

                    // The child menu is shown modeless, so this menu remains usable behind it.
                    dravoTra.inbound.FormChildMenu formMenu = new dravoTra.inbound.FormChildMenu(childResource,printName);
                    formMenu.Show();
                }
                else
                {
                    // Entries without children are dispatched by href alone.
                    ShowDialogWithOutChildMenu(sender);
                }

            }
            else
            {
                // A null or empty top-level list shows a failure message instead of opening
                // anything.
                MessageBox.Show("获取菜单列表失败");
            }
        }

        /// <summary>
        /// 无子菜单的菜单入口
        /// </summary>
        private void ShowDialogWithOutChildMenu(PictureBox sender) {
            //退货出库
            if (sender.Tag.ToString() == "/pages/raw/ingoods/dnReturnGoods/Location")
            {
                // This href and the Russian one below both open form_dn_return_goods_russia; an
                // href matching none of the four checks opens nothing.
                form_dn_return_goods_russia form = new form_dn_return_goods_russia();
                form.Show();
            }
            if (sender.Tag.ToString() == "/pages/raw/ingoods/RUS-dnReturnGoods/Location")
            {//俄罗斯
                form_dn_return_goods_russia form = new form_dn_return_goods_russia();
               form.Show();
            }
            //成品线下收货
            if (sender.Tag.ToString() == "/pages/product/inbound/finishProductOffline/index")
            {
                // The offline finished-goods receiving href opens form_FG_inward.
                form_FG_inward form = new form_FG_inward();
                form.Show();
            }
            //成品线下出库
            if (sender.Tag.ToString() == "/pages/product/outbound/stoOutbound/index")
            {
                // The finished-goods outbound href opens transfer_issue, shown modeless like the
                // other forms here.
                transfer_issue form = new transfer_issue();
                form.Show();
            }
        }
    }
}
