/*
 * Drives the delivery, undo-scan and PO return screens through their own event handlers against
 * the Harness server, then checks both what the screens show and what the server's tables hold.
 * Each test signs in, opens a form and wraps its steps in Run. Run answers every message box with
 * a chosen result, collects the box texts, and hands any other modal dialog to a callback: detail
 * lists, the back-scan dialog or the opened return screen. Type fills a box and fires its key
 * handler with Enter, while Line, Row and Rows read DN lines, table rows by barcode and a detail
 * dialog's list. The two theory-style checks post raw JSON bodies and require that each refused
 * call leaves the server data unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace dravoTra.Tests
{
    /// <summary>DN delivery (FG, Thai, spare parts, spare goods issue, SFG SO), the DN scan undo and PO returns.</summary>
    public class DeliveryTests
    {
        /// <summary>
        /// Shared Enter key arguments, passed to every handler that Type fires.
        /// </summary>
        private static readonly KeyEventArgs Enter = new KeyEventArgs(Keys.Enter);

        /// <summary>Like Harness.Run, but each message box is answered with answer instead of closed; its dialogs are disposed at the end.</summary>
        private static List<string> Run(DialogResult answer, Action act, Action<Form> onForm = null)
        {
            List<string> messages = new List<string>();
            // Forms already open are pre-seeded here, so the timer never answers them or hands
            // them to onForm; only dialogs opened during act are handled.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer, so Tick runs on the UI thread. It fires every 50 ms inside
            // the modal loops of the message boxes and dialogs that act opens, which is the only
            // time act is blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // seen.Add returns true only the first time a form is met, so each modal dialog is
                // answered or handed on once even though it stays open across several ticks.
                // ToList copies the forms first because closing one changes OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && seen.Add(f)).ToList())
                {
                    // Message boxes are matched by runtime type name. Any other modal form goes to
                    // onForm through BeginInvoke, so the callback runs after this tick, inside the
                    // dialog's own loop, where it may close the dialog.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Harness.MessageText(form));
                        // Setting DialogResult closes the box, and the blocked call in the
                        // screen's handler returns answer as the user's choice.
                        form.DialogResult = answer;
                    }
                    else if (onForm != null)
                        form.BeginInvoke((MethodInvoker)(() => onForm(form)));
                }
            };
            timer.Start();
            try
            {
                // act runs synchronously, and each modal dialog it opens blocks here until the
                // timer closes it.
                act();
                // Three extra DoEvents passes let posted onForm callbacks and a last tick run
                // before the timer is disposed.
                for (int i = 0; i < 3; i++)
                    Application.DoEvents();
            }
            finally
            {
                // Disposing stops the ticks, so a later Run starts with its own timer and its own
                // seen set.
                timer.Dispose();
                foreach (Form dialog in seen.Where(f => f.Modal))
                    dialog.Dispose();
            }
            // Texts come in the order the boxes appeared. Tests compare the whole list, so one
            // extra or missing box fails them.
            return messages;
        }

        private static void Type(Form form, string box, string text, string handler = null)
        {
            // Read through Control, so text boxes and combo boxes both work. With no handler only
            // the text changes, as for quantity boxes that a button reads later.
            Harness.Get<Control>(form, box).Text = text;
            if (handler != null)
                Harness.Fire(form, handler, Enter);
        }

        private static string Text(Form form, string box)
        {
            return Harness.Get<Control>(form, box).Text;
        }

        private static JObject Line(Harness h, string dn, string rowItem)
        {
            // Single throws unless exactly one DN line matches both the DN number and the row
            // item, so a missing or duplicated line fails the test here.
            return h.Server.Table("dnLines").OfType<JObject>().Single(l => (string)l["nxOutCode"] == dn && (string)l["rowItem"] == rowItem);
        }

        private static JObject Row(Harness h, string table, string barcode)
        {
            return h.Server.Find(table, "barcode", barcode);
        }

        /// <summary>The rows of the list a detail dialog shows, as "barcode|location" (columns by index).</summary>
        private static List<string> Rows(Form form, int barcode, int loc)
        {
            // Columns differ per dialog, so callers pass the indexes. For example, Rows(detail, 5,
            // 6) gives "FG1000001DL000000002|FG-01-01".
            return Harness.Get<ListView>(form, "lvShow").Items.Cast<ListViewItem>().Select(i => i.SubItems[barcode].Text + "|" + i.SubItems[loc].Text).ToList();
        }

        /// <summary>Undoes a scan in form_DN_delivergoods_back_scan as it opens; returns its "scanned/undone" counts.</summary>
        private static Action<Form> BackScan(string barcode, List<string> counts)
        {
            // The returned callback becomes Run's onForm, so it runs on the back-scan dialog while
            // the click that opened it is still blocked.
            return form =>
            {
                Assert.IsType<form_DN_delivergoods_back_scan>(form);
                // Tally before the undo, for example "2/0": two out, none undone yet.
                counts.Add(Text(form, "txtOutAmount") + "/" + Text(form, "txtBackScanAmount"));
                Type(form, "txtBarcode", barcode);
                // Confirm undoes the typed barcode. The second tally, for example "2/1", shows the
                // undone count grew while the out amount shown in this dialog stays the same.
                Harness.Get<Button>(form, "btnConfirm").PerformClick();
                counts.Add(Text(form, "txtOutAmount") + "/" + Text(form, "txtBackScanAmount"));
                // Closing ends the dialog's modal loop, so the test's button click returns.
                form.Close();
            };
        }

        [Fact]
        public void DN_delivery_scans_units_per_line_undoes_a_rescan_shows_the_detail_and_posts_the_line()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 2);
                form_DN_delivergoods form = new form_DN_delivergoods();
                // Every box is answered OK, which also accepts the undo offer when a unit is
                // scanned twice.
                List<string> messages = Run(DialogResult.OK, () =>
                {
                    form.Show();
                    // Enter on the DN number loads the first line: product, total, row item, order
                    // amount and out amount.
                    Type(form, "txtDNNo", "DN001", "txtDNNo_KeyUp");
                    Assert.Equal(new[] { "FG1000001", "5", "10", "3", "0" }, new[] { "cbxProductCode", "txtTotalAmount", "txtRowItem", "txtOrderAmount", "txtOutAmount" }.Select(b => Text(form, b)));
                    // A unit of another product is refused with the first message and is not
                    // counted.
                    Type(form, "txtBarcode", "FG1000002DL000000001", "txtBarcode_KeyUp");
                    // The accepted unit makes out 1, and the server marks it out.
                    Type(form, "txtBarcode", "FG1000001DL000000001", "txtBarcode_KeyUp");
                    Assert.Equal("1", Text(form, "txtOutAmount"));
                    Assert.Equal("out", (string)Row(h, "fgUnits", "FG1000001DL000000001")["status"]);
                    Type(form, "txtBarcode", "FG1000001DL000000002", "txtBarcode_KeyUp");
                    // Rescanning unit 001 offers an undo. Answered OK, it is undone, so out falls
                    // from 2 back to 1 and the unit returns to in.
                    Type(form, "txtBarcode", "FG1000001DL000000001", "txtBarcode_KeyUp");
                });
                Assert.Equal(new[] { "条码与产品编码不符", "条码已扫描：FG1000001DL000000001,是否退扫？", "退扫成功" }, messages);
                Assert.Equal(new[] { "FG1000001", "1" }, new[] { Text(form, "cbxProductCode"), Text(form, "txtOutAmount") });
                Assert.Equal("in", (string)Row(h, "fgUnits", "FG1000001DL000000001")["status"]);

                List<string> rows = null;
                // The detail dialog is modal, so its list is read inside onForm. Only unit 002
                // remains after the undo.
                Run(DialogResult.OK, () => Harness.Get<Button>(form, "btnDetail").PerformClick(),
                    detail => { rows = Rows(detail, 5, 6); detail.Close(); });
                Assert.Equal(new[] { "FG1000001DL000000002|FG-01-01" }, rows);

                // Posting asks first and is accepted. After it succeeds, the screen clears the
                // product code, as checked below.
                messages = Run(DialogResult.OK, () => Harness.Get<Button>(form, "btnPosting").PerformClick());
                Assert.Equal(new[] { "确定过账该行项目吗？", "过账成功" }, messages);
                Assert.True((bool)Line(h, "DN001", "10")["posted"]);
                Assert.Equal("", Text(form, "cbxProductCode"));
            }
        }

        [Fact]
        public void Thai_delivery_refuses_a_rescan_and_its_back_scan_dialog_undoes_a_unit_before_posting()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 2);
                form_DN_delivergoods_Thai form = new form_DN_delivergoods_Thai();
                List<string> counts = new List<string>();
                // Unlike the DN screen, the Thai screen refuses a rescan outright, so undoing a
                // unit goes through its back-scan dialog.
                List<string> messages = Run(DialogResult.OK, () =>
                {
                    form.Show();
                    Type(form, "txtDNNo", "DN002", "txtDNNo_KeyUp");
                    // The empty barcode gives the scan prompt and the repeated 003 is refused.
                    // Units 003 and 004 count, giving out 2.
                    foreach (string unit in new[] { "", "FG1000001DL000000003", "FG1000001DL000000003", "FG1000001DL000000004" })
                        Type(form, "txtBarcode", unit, "txtBarcode_KeyUp");
                    Assert.Equal("2", Text(form, "txtOutAmount"));
                    // The back-scan dialog opens modally, and BackScan undoes 003 there, tallying
                    // 2/0 and then 2/1.
                    Harness.Get<Button>(form, "btnBackScan").PerformClick();
                }, BackScan("FG1000001DL000000003", counts));
                Assert.Equal(new[] { "请扫描条码/SN码", "操作失败，条码已扫描：FG1000001DL000000003" }, messages);
                Assert.Equal(new[] { "2/0", "2/1" }, counts);
                Assert.Equal("in", (string)Row(h, "fgUnits", "FG1000001DL000000003")["status"]);

                messages = Run(DialogResult.OK, () =>
                {
                    // Query reloads the line from the server, where the undo took effect, so out
                    // reads 1.
                    Harness.Get<Button>(form, "btnQuery").PerformClick();
                    Assert.Equal("1", Text(form, "txtOutAmount"));
                    Harness.Get<Button>(form, "btnPosting").PerformClick();
                });
                Assert.Equal(new[] { "确定过账该行项目吗？", "过账成功" }, messages);
                Assert.Equal(new object[] { 1L, true }, new[] { "outAmount", "posted" }.Select(f => ((JValue)Line(h, "DN002", "10")[f]).Value));
            }
        }

        [Fact]
        public void Spare_delivery_ships_a_quantity_from_a_location_and_refuses_more_than_the_line()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_Spare_delivergoods form = new form_Spare_delivergoods();
                List<string> rows = null;
                List<string> messages = Run(DialogResult.OK, () =>
                {
                    form.Show();
                    Type(form, "txtDNNo", "SDN001", "txtDNNo_KeyUp");
                    // The SDN001 line loads with order amount 5 and nothing shipped yet.
                    Assert.Equal(new[] { "SP1001", "轴承", "5", "0" }, new[] { "cbxMaterialCode", "txtMaterialDesc", "txtOrderAmount", "txtOutAmount" }.Select(b => Text(form, b)));
                    Harness.Get<ComboBox>(form, "cmbLocCode").Text = "L-01-01";
                    // 6 exceeds the line's 5 and is refused. 4 then ships and out reads 4.
                    Type(form, "txtQty", "6");
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                    Type(form, "txtQty", "4");
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                    Assert.Equal("4", Text(form, "txtOutAmount"));
                    Harness.Get<Button>(form, "btnDetail").PerformClick();
                }, detail => { rows = Rows(detail, 4, 5); detail.Close(); });
                Assert.Equal(new[] { "发货数量超出物料总数" }, messages);
                // Quantity shipments carry no barcode, so the barcode column is empty and the row
                // reads "|L-01-01".
                Assert.Equal(new[] { "|L-01-01" }, rows);
                // Stock for SP1001 at factory 1100, location L-01-01 reads 6 after the 4 shipped.
                Assert.Equal(6, h.Server.Stock("1100", "L-01-01", "SP1001"));
            }
        }

        [Fact]
        public void Spare_goods_issue_packs_units_into_a_confirmed_box_shows_them_and_undoes_one()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_spare_goods_issue form = new form_spare_goods_issue();
                List<string> rows = null, counts = new List<string>();
                List<string> messages = Run(DialogResult.OK, () =>
                {
                    form.Show();
                    Type(form, "txtDNNo", "SDN002", "txtDNNo_KeyUp");
                    // A barcode scanned before any box is refused and not counted.
                    Type(form, "txtBarcode", "SPB-DL01", "txtBarcode_KeyUp");
                    Type(form, "txtBoxCode", "BOX001", "txtBoxCode_KeyUp");
                    // After box BOX001, the same barcode counts, and its scan row stores that box
                    // code.
                    Type(form, "txtBarcode", "SPB-DL01", "txtBarcode_KeyUp");
                    Assert.Equal("1", Text(form, "txtOutAmount"));
                    Harness.Get<Button>(form, "btnDetail").PerformClick();
                }, detail => { rows = Rows(detail, 4, 5); detail.Close(); });
                Assert.Equal(new[] { "请先扫描箱号" }, messages);
                Assert.Equal(new[] { "SPB-DL01|SP09" }, rows);
                Assert.Equal("BOX001", (string)Row(h, "dnScans", "SPB-DL01")["boxCode"]);

                // Back scan undoes SPB-DL01, tallying 1/0 then 1/1, and the server line's out
                // amount drops to 0.
                Run(DialogResult.OK, () => Harness.Get<Button>(form, "btnBackScan").PerformClick(), BackScan("SPB-DL01", counts));
                Assert.Equal(new[] { "1/0", "1/1" }, counts);
                Assert.Equal(0, (int)Line(h, "SDN002", "10")["outAmount"]);
            }
        }

        [Fact]
        public void SFG_SO_ships_from_containers_within_their_available_quantity_and_undoes_a_container()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 2);
                form_SFG_SO form = new form_SFG_SO();
                List<string> rows = null, counts = new List<string>();
                List<string> messages = Run(DialogResult.OK, () =>
                {
                    form.Show();
                    Type(form, "txtDNNo", "SO001", "txtDNNo_KeyUp");
                    // Scanning a container fills the now-amount with its available quantity, 70,
                    // and fills its location.
                    Type(form, "txtBarcode", "C-SFG-002", "txtBarcode_KeyUp");
                    Assert.Equal(new[] { "70", "FG-02-01" }, new[] { "txtNowAmount", "txtLocationCode" }.Select(b => Text(form, b)));
                    // 30 is added. Then 50 for the same container is refused, because 30 pending
                    // plus 50 is 80, over the 70 available.
                    foreach (string qty in new[] { "30", "50" })
                    {
                        Type(form, "txtBarcode", "C-SFG-002", "txtBarcode_KeyUp");
                        Type(form, "txtNowAmount", qty);
                        Harness.Get<Button>(form, "btnAdd").PerformClick();
                    }
                    // Confirm ships only the accepted 30, so the container's qty of 80, which the
                    // undo below restores, becomes 50.
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                    Assert.Equal("30", Text(form, "txtOutAmount"));
                    Harness.Get<Button>(form, "btnDetail").PerformClick();
                }, detail => { rows = Rows(detail, 4, 5); detail.Close(); });
                Assert.Equal(new[] { "超出容器可用数量" }, messages);
                Assert.Equal(new[] { "C-SFG-002|FG-02-01" }, rows);
                Assert.Equal(50, (int)Row(h, "containers", "C-SFG-002")["qty"]);

                // Undoing the container gives the 30 back: qty returns to 80 and the SO line's out
                // amount to 0.
                Run(DialogResult.OK, () => Harness.Get<Button>(form, "btnBackScan").PerformClick(), BackScan("C-SFG-002", counts));
                Assert.Equal(new[] { "30/0", "30/1" }, counts);
                Assert.Equal(80, (int)Row(h, "containers", "C-SFG-002")["qty"]);
                Assert.Equal(0, (int)Line(h, "SO001", "10")["outAmount"]);
            }
        }

        [Fact]
        public void SFG_SO_keeps_a_lines_pending_rows_in_its_scanned_count_when_the_line_is_picked_again()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 2);
                form_SFG_SO form = new form_SFG_SO();
                List<string> messages = Run(DialogResult.OK, () =>
                {
                    form.Show();
                    Type(form, "txtDNNo", "SO001", "txtDNNo_KeyUp");
                    ComboBox line = Harness.Get<ComboBox>(form, "cbxMaterialCode");
                    // Each container is added at its default amount, then the line is re-picked
                    // (index 1, then 0). The first container's pending row must still count, so
                    // adding the second is refused as over the line total.
                    foreach (string container in new[] { "C-SFG-002", "C-SFG-001" })
                    {
                        Type(form, "txtBarcode", container, "txtBarcode_KeyUp");
                        Harness.Get<Button>(form, "btnAdd").PerformClick();
                        line.SelectedIndex = 1;
                        line.SelectedIndex = 0;
                    }
                    // 70 is the first container's pending amount, kept across the re-pick.
                    Assert.Equal("70", Text(form, "txtOutAmount"));
                    Harness.Get<ListView>(form, "lvShow").Items[0].Selected = true;
                    // Deleting that pending row drops the count to 0.
                    Harness.Get<Button>(form, "btnDelete").PerformClick();
                    Assert.Equal("0", Text(form, "txtOutAmount"));
                });
                Assert.Equal(new[] { "数量超出物料总数" }, messages);
            }
        }

        /// <summary>
        /// Fields common to every theory body. Single quotes become double quotes before posting.
        /// </summary>
        private const string U = "'factoryCode':'1100','loginName':'admin',";
        /// <summary>
        /// # marks the last digit of the DN number. The setup call posts it as 2 and the checked
        /// call as 1, so the same unit is scanned into DN002 and then DN001.
        /// </summary>
        private const string Unit1 = "{" + U + "'barcode':'FG1000001DL000000001','order3':'DN00#','orderItem':'10','productCode':'FG1000001'}";

        /// <summary>The rules the server keeps where the screens do not check: each call (after an optional one that succeeds) is refused and changes nothing.</summary>
        [Theory]
        [InlineData("fg/scanBarcodeDN", Unit1, "fg/scanBarcodeDN", Unit1, "条码已在其他DN扫描")]
        [InlineData("fg/dnPosting", "{" + U + "'nxOutCode':'DN001','rowItem':'10','materialCode':'FG1000001'}", null, null, "该行没有扫描数据")]
        [InlineData("fg/sparepart/sale/scan", "{" + U + "'nxOutCode':'SDN002','rowItem':'20','materialCode':'SP1002','boxCode':'BOX001','barcode':'SPB-DL01'}", null, null, "条码物料不符")]
        [InlineData("fg/confirmSpareDeliver", "{" + U + "'nxOutCode':'SDN001','rowItem':'20','materialCode':'SP1002','locCode':'L-01-01','qty':'3'}", null, null, "库位库存不足")]
        [InlineData("fg/confirmSfgDeliver/russia", "[{" + U + "'nxOutCode':'SO001','rowItem':'10','materialCode':'SFG300003','barcode':'C-SFG-001','qty':'40'},{" + U + "'nxOutCode':'SO001','rowItem':'10','materialCode':'SFG300003','barcode':'C-SFG-001','qty':'30'}]", null, null, "容器可用数量不足")]
        [InlineData("material/poReturn/materialCompleteTwo", "[{" + U + "'poNo':'PO001','poLine':'10','materialCode':'RM-5001','barcode':'C-RET-001','nowAmount':'-5'}]", null, null, "数量错误")]
        [InlineData("material/poReturn/materialCompleteTwo", "[{" + U + "'poNo':'PO001','poLine':'10','materialCode':'RM-5001','barcode':'C-RET-001','nowAmount':'30'},{" + U + "'poNo':'PO001','poLine':'10','materialCode':'RM-5001','barcode':'C-RET-002','nowAmount':'20'}]", null, null, "超出PO数量")]
        public void Server_refuses_what_the_screens_cannot_check(string path, string body, string nextPath, string nextBody, string refusal)
        {
            using (Harness h = new Harness())
            {
                if (nextPath != null)
                {
                    // The setup call must succeed with code "1", or the refusal below would not
                    // involve a unit already scanned elsewhere.
                    Assert.Equal("1", JsonConvert.DeserializeObject<CommonNoDataDTO>(new PostJson().PostData(GlobalParams._Url + path, body.Replace('\'', '"').Replace("#", "2"))).code);
                    path = nextPath;
                    body = nextBody;
                }
                // Snapshot of the whole server data taken just before the call that must be
                // refused.
                JToken before = h.Server.Db.DeepClone();
                CommonNoDataDTO reply = JsonConvert.DeserializeObject<CommonNoDataDTO>(new PostJson().PostData(GlobalParams._Url + path, body.Replace('\'', '"').Replace("#", "1")));
                // Code "0" is a refusal. The message only has to start with the expected text.
                Assert.Equal("0", reply.code);
                Assert.StartsWith(refusal, reply.msg);
                // Deep equality with the snapshot proves the refusal changed nothing, including
                // partial writes from multi-row bodies.
                Assert.True(JToken.DeepEquals(before, h.Server.Db));
            }
        }

        [Fact]
        public void Return_query_shows_a_POs_supplier_and_opens_the_return_screen()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_dn_return_goods_query form = new form_dn_return_goods_query();
                Form opened = null;
                List<string> messages = Run(DialogResult.OK, () =>
                {
                    form.Show();
                    // An unknown PO gives the not-found message. PO001 then fills the supplier,
                    // the PO type and the third box.
                    Type(form, "txtPONo", "PO999", "txtPONo_KeyUp");
                    Type(form, "txtPONo", "PO001", "txtPONo_KeyUp");
                    Assert.Equal(new[] { "SUP01", "NB", "S1" }, new[] { "txtSupplyCode", "txtPOType", "txtWlCode" }.Select(b => Text(form, b)));
                    // Confirm opens the return screen modally, and onForm captures and closes it.
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                }, screen => { opened = screen; screen.Close(); });
                Assert.Equal(new[] { "查询失败,PO不存在：PO999" }, messages);
                Assert.IsType<form_dn_return_goods_russia>(opened);
            }
        }

        [Theory]
        [InlineData("/pages/raw/ingoods/dnReturnGoods/Location")]
        [InlineData("/pages/raw/ingoods/RUS-dnReturnGoods/Location")]
        public void Return_href_opens_the_return_screen_which_returns_from_containers_and_lists_the_returns(string href)
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 1);
                // The private menu handler is invoked by reflection with a PictureBox whose Tag
                // holds the href, so both hrefs are routed as the menu routes them.
                FormMainMenu menu = new FormMainMenu(null, "admin", null);
                List<string> rows = null;
                Form form = null;
                // Answering Yes accepts the prompt that the return amount differs from the order
                // amount.
                List<string> messages = Run(DialogResult.Yes, () =>
                {
                    typeof(FormMainMenu).GetMethod("ShowDialogWithOutChildMenu", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { new PictureBox { Tag = href } });
                    // Single fails unless the href opened exactly one form of the return screen
                    // type.
                    form = Application.OpenForms.OfType<form_dn_return_goods_russia>().Single();
                    Type(form, "txtPONo", "PO001", "txtPONo_KeyUp");
                    Assert.Equal(new[] { "RM-5001(10)", "钢板", "40", "0", "SUP01" }, new[] { "cbxMaterialCode", "txtMaterialDesc", "txtPoAmount", "txtReceiptAmount", "txtSupplyCode" }.Select(b => Text(form, b)));
                    Type(form, "txtBarcode", "C-RET-002", "txtBarcode_KeyUp");
                    Assert.Equal(new[] { "20", "L-01-02" }, new[] { "txtNowAmount", "txtLocationCode" }.Select(b => Text(form, b)));
                    // 15 is added. 10 more is refused, because 15 plus 10 is 25, over the 20
                    // available.
                    foreach (string qty in new[] { "15", "10" })
                    {
                        Type(form, "txtNowAmount", qty);
                        Harness.Get<Button>(form, "btnAdd").PerformClick();
                    }
                    // Confirm warns that 15 differs from 40. Answered Yes, it uploads, and the
                    // line stays listed (two items) with 15 received.
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                    Assert.Equal(2, Harness.Get<ComboBox>(form, "cbxMaterialCode").Items.Count);
                    Assert.Equal("15", Text(form, "txtReceiptAmount"));
                    Harness.Get<Button>(form, "btnDetail").PerformClick();
                }, detail => { rows = Rows(detail, 1, 7); detail.Close(); });
                Assert.Equal(new[] { "超出容器可用数量", "RM-5001:退货数量与订单数量不一致，是否提交？" }, messages);
                // In this dialog, column 1 holds the amount and column 7 the container.
                Assert.Equal(new[] { "15|C-RET-002" }, rows);
                Assert.Equal(10, (int)Row(h, "containers", "C-RET-002")["qty"]);
                Assert.Equal("15", (string)h.Server.Table("poReturnLines")[0]["receiptAmount"]);
            }
        }

        [Fact]
        public void Return_answered_No_for_a_part_returned_line_uploads_none_of_the_rows()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 1);
                form_dn_return_goods_russia form = new form_dn_return_goods_russia();
                // Answering No declines the mismatch prompt.
                List<string> messages = Run(DialogResult.No, () =>
                {
                    form.Show();
                    Type(form, "txtPONo", "PO001", "txtPONo_KeyUp");
                    // The second line gets C-RET-003 at its default amount and RM-5001 gets 5. The
                    // single prompt names RM-5001.
                    Harness.Get<ComboBox>(form, "cbxMaterialCode").SelectedIndex = 1;
                    Type(form, "txtBarcode", "C-RET-003", "txtBarcode_KeyUp");
                    Harness.Get<Button>(form, "btnAdd").PerformClick();
                    Harness.Get<ComboBox>(form, "cbxMaterialCode").SelectedIndex = 0;
                    Type(form, "txtBarcode", "C-RET-001", "txtBarcode_KeyUp");
                    Type(form, "txtNowAmount", "5");
                    Harness.Get<Button>(form, "btnAdd").PerformClick();
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                });
                Assert.Equal(new[] { "RM-5001:退货数量与订单数量不一致，是否提交？" }, messages);
                // Declining keeps both rows on screen and posts no return record, not even for the
                // other line.
                Assert.Equal(2, Harness.Get<ListView>(form, "lvShow").Items.Count);
                Assert.Empty(h.Server.Table("poReturnRecords"));
            }
        }
    }
}
