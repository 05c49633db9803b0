/*
 * Drives the login window and what it leads to: the version label, the language choice, the server
 * settings, the credential checks, the warehouse area choice, the main and child menus, the
 * industry menu, logout on close and the update prompt. Login is the common path. It fills the
 * login boxes and clicks, then handles each form that Harness.Run passes to its callback: it picks
 * a row in any area chooser and hands every other form to the caller. Later checks read the static
 * GlobalParams, and two tests rewrite wmsConfig.xml or setup.xml on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BraviLin;
using dravoTra.Industry;
using dravoTra.inbound;
using Xunit;

namespace dravoTra.Tests
{
    /// <summary>Start, language, settings, login, area choice, menus, industry menu, logout, update check.</summary>
    public class StartupTests
    {
        /// <summary>Logs in through Form_Login; each dialog that opens goes to onForm, a Form_selectWL picks row.</summary>
        private static List<string> Login(Form_Login login, string user, string password, int row, Action<Form> onForm)
        {
            // The returned list is what Harness.Run collected during the login. Callers compare it
            // with the refusal messages they expect.
            return Harness.Run(() =>
            {
                login.Show();
                Harness.Get<TextBox>(login, "txtLoginName").Text = user;
                Harness.Get<TextBox>(login, "txtPassword").Text = password;
                Harness.Get<Button>(login, "btnLogin").PerformClick();
            }, form =>
            {
                // The area chooser is answered here, so callers only see the forms that come after
                // it, such as the main menu.
                Form_selectWL select = form as Form_selectWL;
                if (select != null)
                {
                    // Row is an index into the chooser's grid. Callers of Login pass 0, and the
                    // area-switch test picks index 2 in the same way.
                    Harness.Get<DataGrid>(select, "dataGrid1").CurrentRowIndex = row;
                    Harness.Get<Button>(select, "btnOK").PerformClick();
                }
                else
                    onForm(form);
            });
        }

        /// <summary>Clicks a picture box of the main menu (its Click event, sender included).</summary>
        private static void Click(Form menu, string picture)
        {
            // PictureBox has no PerformClick, so the protected OnClick is called through
            // reflection. This raises Click with the picture box as sender, just as a real tap
            // would.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Harness.Get<PictureBox>(menu, picture), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Keeps those of the seven fixed icon names whose picture box is visible. Callers sort the
        /// result ordinally before comparing, so the order of this array does not matter.
        /// </summary>
        private static List<string> VisibleIcons(Form menu)
        {
            return new[] { "PicReceive", "PicDNReturn", "PicRawWH", "PicHandover", "picSpare", "picSubcontract", "picSFG" }
                .Where(n => Harness.Get<PictureBox>(menu, n).Visible).ToList();
        }

        /// <summary>
        /// The label must show 1.0.0, the version written in setup.xml.
        /// </summary>
        [Fact]
        public void Start_shows_the_version_of_setup_xml()
        {
            using (new Harness())
            {
                Form_Login login = new Form_Login();
                Harness.Run(() => login.Show());
                Assert.Equal("1.0.0", Harness.Get<Label>(login, "version_rf").Text);
            }
        }

        [Fact]
        public void Language_choice_switches_the_texts_is_kept_and_reaches_the_server()
        {
            using (new Harness())
            {
                Form_Login login = new Form_Login();
                // A wrong password is sent on purpose. The refusal comes back in English, which
                // shows that the language choice reached the server as well as the captions.
                List<string> messages = Harness.Run(() =>
                {
                    login.Show();
                    Harness.Get<ComboBox>(login, "cmbLang").Text = "English";
                    Harness.Get<TextBox>(login, "txtLoginName").Text = "admin";
                    Harness.Get<TextBox>(login, "txtPassword").Text = "wrong";
                    Harness.Get<Button>(login, "btnLogin").PerformClick();
                });
                Assert.Equal("Login", Harness.Get<Button>(login, "btnLogin").Text);
                // After the attempt, GlobalParams._lang must hold the en_US query suffix.
                Assert.Equal("?lang=en_US", GlobalParams._lang);
                Assert.Equal(new[] { "Wrong user name or password" }, messages);

                // A new login window must open in English, which proves the choice was kept beyond
                // the first window.
                Form_Login next = new Form_Login();
                Harness.Run(() => next.Show());
                Assert.Equal("English", Harness.Get<ComboBox>(next, "cmbLang").Text);
                Assert.Equal("Login", Harness.Get<Button>(next, "btnLogin").Text);
            }
        }

        [Fact]
        public void Config_changes_the_server_address_that_login_uses()
        {
            using (Harness h = new Harness())
            {
                // The port in wmsConfig.xml is first broken to 1. The later login can only succeed
                // if the settings dialog saved the harness port back.
                File.WriteAllText("wmsConfig.xml", File.ReadAllText("wmsConfig.xml").Replace("<Port>" + h.Port + "</Port>", "<Port>1</Port>"));
                Form_Login login = new Form_Login();
                Harness.Run(() =>
                {
                    login.Show();
                    // The settings dialog opened by btnConfig goes to the second callback, which
                    // types the real port and saves.
                    Harness.Get<Button>(login, "btnConfig").PerformClick();
                }, form =>
                {
                    Harness.Get<TextBox>(form, "txtPort").Text = h.Port.ToString();
                    Harness.Get<Button>(form, "btnSave").PerformClick();
                });
                Assert.Contains("<Port>" + h.Port + "</Port>", File.ReadAllText("wmsConfig.xml"));
                bool menuShown = false;
                // The menu is closed at once, because only its type is checked.
                Login(login, "admin", "123456", 0, form => { menuShown = form is FormMainMenu; form.Close(); });
                Assert.True(menuShown);
            }
        }

        [Fact]
        public void Factory_login_refuses_missing_or_wrong_credentials_then_shows_the_areas_menu()
        {
            using (new Harness())
            {
                Form_Login login = new Form_Login();
                // Each refused attempt yields exactly one message. An empty user name is checked
                // before the password, and the credentials are judged only when both are filled.
                Assert.Equal(new[] { "请输入用户名" }, Login(login, "", "", 0, f => f.Close()));
                Assert.Equal(new[] { "请输入密码" }, Login(login, "admin", "", 0, f => f.Close()));
                Assert.Equal(new[] { "用户名或密码错误" }, Login(login, "admin", "bad", 0, f => f.Close()));

                List<string> icons = null;
                string caption = null;
                // Row 0 of the chooser gives warehouse RM01 and work area W01. Its menu shows six
                // icons and keeps picSFG hidden.
                Login(login, "admin", "123456", 0, menu =>
                {
                    icons = VisibleIcons(menu);
                    caption = Harness.Get<Label>(menu, "label1").Text;
                    menu.Close();
                });
                Assert.Equal(new[] { "PicDNReturn", "PicHandover", "PicRawWH", "PicReceive", "picSpare", "picSubcontract" }, icons.OrderBy(i => i, StringComparer.Ordinal));
                Assert.Equal("原材料入库", caption);
                Assert.Equal("RM01", GlobalParams._warehouseCode);
                Assert.Equal("W01", GlobalParams._workareaCode);
            }
        }

        [Fact]
        public void Switching_area_from_the_main_menu_gives_that_areas_menu()
        {
            using (new Harness())
            {
                List<string> icons = null;
                Login(new Form_Login(), "admin", "123456", 0, form =>
                {
                    // The guard lets only the first RM01 main menu start an area switch. Any other
                    // form that reaches this callback is just closed.
                    if (form is FormMainMenu && icons == null && GlobalParams._warehouseCode == "RM01")
                    {
                        // pictureBox8 opens the area chooser again. Row 2 is picked there, and the
                        // menu built for that area is read and closed inside the nested run.
                        Harness.Run(() => Click(form, "pictureBox8"), inner =>
                        {
                            Form_selectWL select = inner as Form_selectWL;
                            if (select != null)
                            {
                                Harness.Get<DataGrid>(select, "dataGrid1").CurrentRowIndex = 2;
                                Harness.Get<Button>(select, "btnOK").PerformClick();
                            }
                            else
                            {
                                icons = VisibleIcons(inner);
                                inner.Close();
                            }
                        });
                    }
                    form.Close();
                });
                // Row 2 is warehouse FG01. Its menu shows picSFG and hides the handover, spare and
                // subcontract icons.
                Assert.Equal("FG01", GlobalParams._warehouseCode);
                Assert.Equal(new[] { "PicDNReturn", "PicRawWH", "PicReceive", "picSFG" }, icons.OrderBy(i => i, StringComparer.Ordinal));
            }
        }

        [Fact]
        public void Main_menu_opens_a_child_menu_and_its_screens_and_an_entry_without_children()
        {
            using (new Harness())
            {
                Form opened = null, childMenu = null, returns = null;
                Login(new Form_Login(), "admin", "123456", 0, menu =>
                {
                    // PicRawWH opens a FormChildMenu; Single asserts that exactly one is open. Its
                    // rawTransfer button then opens the raw transfer screen.
                    Click(menu, "PicRawWH");
                    childMenu = Application.OpenForms.OfType<FormChildMenu>().Single();
                    Button first = childMenu.Controls.Find("rawTransfer", true).OfType<Button>().Single();
                    Assert.Equal("原材料移库", first.Text);
                    first.PerformClick();
                    opened = Application.OpenForms.OfType<form_raw_transfer>().Single();
                    // PicDNReturn opens its screen directly, with no child menu in between.
                    Click(menu, "PicDNReturn");
                    returns = Application.OpenForms.OfType<form_dn_return_goods_russia>().Single();
                    menu.Close();
                });
                Assert.NotNull(opened);
                Assert.NotNull(returns);
            }
        }

        [Fact]
        public void Industry_user_gets_the_granted_buttons_and_both_screens_list_an_orders_materials()
        {
            using (new Harness())
            {
                Form_Login login = new Form_Login();
                List<string> visible = null;
                Login(login, "industry", "123456", 0, menu =>
                {
                    // An industry user's menu is a set of buttons. Only the visible names are
                    // kept, and they are compared after an ordinal sort.
                    visible = menu.Controls.OfType<Button>().Where(b => b.Visible).Select(b => b.Name).ToList();
                    foreach (string button in new[] { "btfgScrap", "btfgMergeDnGi" })
                    {
                        Harness.Get<Button>(menu, button).PerformClick();
                        // The screen that was just opened is taken as the last entry of
                        // Application.OpenForms.
                        Form screen = Application.OpenForms.Cast<Form>().Last();
                        Assert.IsType(button == "btfgScrap" ? typeof(form_industry_scrap) : typeof(form_industry_fgmergedngi), screen);
                        // Querying with an empty order box must give only the order-number prompt.
                        // A real order number then fills the material combo with two items.
                        Assert.Equal(new[] { "请输入订单号" }, Harness.Run(() => Harness.Get<Button>(screen, "btnQuery").PerformClick()));
                        Harness.Get<TextBox>(screen, "txtOrderNo").Text = "PDD20240001";
                        Harness.Run(() => Harness.Get<Button>(screen, "btnQuery").PerformClick());
                        Assert.Equal(2, Harness.Get<ComboBox>(screen, "cbxMatCode").Items.Count);
                        screen.Close();
                    }
                    menu.Close();
                });
                Assert.Equal(new[] { "btfgDnGi", "btfgInbound", "btfgMergeDnGi", "btfgScrap" }, visible.OrderBy(b => b, StringComparer.Ordinal));
            }
        }

        [Fact]
        public void Closing_the_login_window_logs_out()
        {
            using (Harness h = new Harness())
            {
                Form_Login login = new Form_Login();
                Login(login, "admin", "123456", 0, menu => menu.Close());
                // Closing the login window must leave one entry in the server's logouts table,
                // holding the user name and 1100 in remark.
                Harness.Run(() => login.Close());
                Assert.Equal("admin", (string)h.Server.Table("logouts").Single()["loginName"]);
                Assert.Equal("1100", (string)h.Server.Table("logouts").Single()["remark"]);
            }
        }

        /// <summary>
        /// Either answer to the prompt ends the process, so the login runs in a second test run
        /// that writes the prompt to a file before it is answered.
        /// </summary>
        [Fact]
        public void Update_check_prompts_when_the_server_has_a_newer_version()
        {
            // When UPDATE_PROMPT_FILE is set, this run is the child process started further down;
            // otherwise it is the parent.
            string promptFile = Environment.GetEnvironmentVariable("UPDATE_PROMPT_FILE");
            using (Harness h = new Harness())
            {
                // The update check in setup.xml points at port 8090. It is rewritten to the
                // harness port so the check reaches the test server.
                File.WriteAllText("setup.xml", File.ReadAllText("setup.xml").Replace(":8090/", ":" + h.Port + "/"));
                if (promptFile != null)
                {
                    // The child creates an empty Update.exe in the working folder, and the parent
                    // deletes it once the child has ended.
                    File.WriteAllText("Update.exe", "");
                    // During this login, opened forms are closed, and the text of each message box
                    // is written to the prompt file before the box is answered.
                    Harness.Run(() =>
                    {
                        Form_Login login = new Form_Login();
                        login.Show();
                        Harness.Get<TextBox>(login, "txtLoginName").Text = "admin";
                        Harness.Get<TextBox>(login, "txtPassword").Text = "123456";
                        Harness.Get<Button>(login, "btnLogin").PerformClick();
                    }, form => form.Close(), box => File.WriteAllText(promptFile, Harness.MessageText(box)));
                    // The child stops here; the parent makes the assertion.
                    return;
                }
                // Any prompt file left over from an earlier run is deleted first, so the final
                // read can only see what this child wrote.
                promptFile = Path.GetFullPath("prompt.txt");
                File.Delete(promptFile);
                // The child reruns only this test method under mono, without a separate app
                // domain. The environment variable tells it where to write the prompt.
                System.Diagnostics.ProcessStartInfo child = new System.Diagnostics.ProcessStartInfo("mono",
                    "\"" + Environment.GetCommandLineArgs()[0] + "\" dravoTra.Tests.dll -noappdomain -method " + GetType().FullName + ".Update_check_prompts_when_the_server_has_a_newer_version");
                child.UseShellExecute = false;
                child.EnvironmentVariables["UPDATE_PROMPT_FILE"] = promptFile;
                // The parent waits up to 60 seconds for the child, then checks the prompt text the
                // child recorded.
                System.Diagnostics.Process.Start(child).WaitForExit(60000);
                File.Delete("Update.exe");
                Assert.Equal("检测到有新版本,是否更新程序?", File.ReadAllText(promptFile));
            }
        }
    }
}
