/*
 * UI tests for material return, stock transport order issue and receipt, and spare-part shelving.
 * Each test logs in through a Harness, drives one WinForms screen inside Harness.Run by setting
 * control text, clicking buttons and firing key handlers, then checks three things: the list that
 * Run returns (compared with the expected message texts in order), the server tables and stock
 * afterwards, and the controls left on the form. Type and Row are shared helpers. Later lets a
 * test answer a dialog the form opens from its own message loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace dravoTra.Tests
{
    /// <summary>Material return, stock transport issue and receipt, spare-part shelving.</summary>
    public class ReturnsTests
    {
        /// <summary>
        /// One shared Enter key event, passed as the event argument whenever a test fires a KeyUp
        /// handler by name.
        /// </summary>
        private static readonly KeyEventArgs Enter = new KeyEventArgs(Keys.Enter);

        /// <summary>
        /// Sets a named TextBox's text. When a handler name is given, it also passes that name and
        /// Enter to Harness.Fire, so the form reacts as if Enter had been pressed in the box.
        /// Without a handler, only the text changes and the form gets no key event.
        /// </summary>
        private static void Type(Form form, string box, string text, string handler = null)
        {
            Harness.Get<TextBox>(form, box).Text = text;
            if (handler != null)
                Harness.Fire(form, handler, Enter);
        }

        /// <summary>
        /// Finds the first server row in the table whose field equals value. When field2 is given,
        /// field2 must also equal value2. LINQ First throws if no row matches, so a missing row
        /// fails the test at this call.
        /// </summary>
        private static JToken Row(Harness h, string table, string field, string value, string field2 = null, string value2 = null)
        {
            return h.Server.Table(table).First(r => (string)r[field] == value && (field2 == null || (string)r[field2] == value2));
        }

        /// <summary>Runs act in the dialog's own loop, once no message box (such as one its Load opened) is up.</summary>
        private static void Later(Action act)
        {
            // Polls every 100 ms rather than acting at once, so the dialog's Load and any message
            // box it raises can finish first.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Skips this tick while any message box form is open, and tries again on the next
                // tick.
                if (Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"))
                    return;
                // Disposed before act runs so the action happens once. A click inside act can open
                // a modal box whose loop would otherwise keep delivering ticks and run act again.
                timer.Dispose();
                act();
            };
            timer.Start();
        }

        [Fact]
        public void Return_mat_finds_the_order_in_the_query_dialog_and_returns_after_the_rf_password()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_return_mat form = new form_return_mat();
                // Filled in by the dialog callback, which runs inside Run, and read after Run
                // returns.
                int found = 0;
                Form query = null;
                List<string> messages = Harness.Run(() =>
                {
                    form.Show();
                    // Confirm before an order is loaded is refused.
                    Type(form, "txtNowAmount", "2");
                    // No order is loaded yet, so this click must be refused; it yields the first
                    // expected message.
                    Harness.Get<Button>(form, "btnConfim").PerformClick();
                    Type(form, "txtPrdOrderFrom", "MO-RT");
                    // Searching the partial number opens the query dialog, which the callback
                    // below answers.
                    Harness.Get<Button>(form, "btnSearch").PerformClick();
                    Harness.Get<ComboBox>(form, "cbxLocationCode").SelectedIndex = 2;
                    Type(form, "txtNowAmount", "2");
                    Type(form, "txtLoginName", "admin");
                    // The wrong RF password must be rejected before the correct one is tried on
                    // the next confirm.
                    Type(form, "txtRfPwd", "000000");
                    Harness.Get<Button>(form, "btnConfim").PerformClick();
                    Type(form, "txtRfPwd", "123456");
                    Harness.Get<Button>(form, "btnConfim").PerformClick();
                }, dialog => Later(() =>
                {
                    query = dialog;
                    Harness.Get<DateTimePicker>(dialog, "dateTimePicker1").Value = new DateTime(2026, 11, 1);
                    Harness.Get<DateTimePicker>(dialog, "dateTimePicker2").Value = new DateTime(2026, 12, 31);
                    // With the date range set, the query lists four rows, asserted through found
                    // below.
                    Harness.Get<Button>(dialog, "btnQuery").PerformClick();
                    ListView rows = Harness.Get<ListView>(dialog, "lvShow");
                    found = rows.Items.Count;
                    // Picks the second listed row, which the later assertions show is MO-RT-01. If
                    // too few rows come back, Back is clicked instead so the dialog still closes
                    // and the test fails on found rather than hanging.
                    if (found > 1)
                        rows.Items[1].Selected = true;
                    Harness.Get<Button>(dialog, found > 1 ? "btnConfim" : "btnBack").PerformClick();
                }));
                // The dialog is kept by the callback and released here, after Run has finished.
                query.Dispose();
                Assert.Equal(4, found);
                Assert.Equal(new[] { "退料数量不能大于可退数量", "查询失败,没有可退物料", "RF密码错误", "退料成功" }, messages);
                Assert.Equal(3m, (decimal)Row(h, "returnMatLines", "prdOrder", "MO-RT-01", "materialCode", "RT1002")["amount"]);
                // The 2 typed into txtNowAmount shows up as stock of RT1002 at L-02-01, the
                // location chosen by index 2.
                Assert.Equal(2m, h.Server.Stock("1100", "L-02-01", "RT1002"));
                Assert.Equal("MO-RT-01", Harness.Get<TextBox>(form, "txtPrdOrderFrom").Text);
                // After the dialog choice, the order box holds the full order number and the
                // material list has two entries.
                Assert.Equal(2, Harness.Get<ComboBox>(form, "cbxMaterialDesc").Items.Count);
            }
        }

        [Fact]
        public void Return_mat_after_the_material_filter_returns_the_material_shown()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_return_mat form = new form_return_mat();
                List<string> messages = Harness.Run(() =>
                {
                    form.Show();
                    // KeyUp with Enter loads order MO-RT-01 directly, without the query dialog.
                    Type(form, "txtPrdOrderFrom", "MO-RT-01", "txtPrdOrderFrom_KeyUp");
                    // The filter narrows the material list, so index 0 here is the material shown,
                    // RT1002. The RT1001 line is checked below to be unchanged at 10.
                    Type(form, "txtQueryMAT", "1002");
                    Harness.Get<ComboBox>(form, "cbxMaterialDesc").SelectedIndex = 0;
                    Type(form, "txtNowAmount", "1");
                    Type(form, "txtLoginName", "admin");
                    Type(form, "txtRfPwd", "123456");
                    Harness.Get<Button>(form, "btnConfim").PerformClick();
                });
                Assert.Equal(new[] { "退料成功" }, messages);
                Assert.Equal(4m, (decimal)Row(h, "returnMatLines", "prdOrder", "MO-RT-01", "materialCode", "RT1002")["amount"]);
                Assert.Equal(10m, (decimal)Row(h, "returnMatLines", "prdOrder", "MO-RT-01", "materialCode", "RT1001")["amount"]);
            }
        }

        [Fact]
        public void Return_mat_russia_returns_into_scanned_containers()
        {
            using (Harness h = new Harness())
            {
                // Logs in with a different second argument from the other tests, before opening
                // the russia variant of the return screen.
                h.Login("admin", 1);
                form_return_mat_russia form = new form_return_mat_russia();
                List<string> messages = Harness.Run(() =>
                {
                    form.Show();
                    // A container scanned for one material is not added under the next one.
                    Type(form, "txtPrdOrderFrom", "MO-RT-01", "txtPrdOrderFrom_KeyUp");
                    Type(form, "txtBarcode", "C-RT-03", "txtBarcode_KeyUp");
                    Harness.Get<ComboBox>(form, "cbxMaterialDesc").SelectedIndex = 1;
                    Harness.Get<Button>(form, "btnAdd").PerformClick();
                    // The second order, MO-RT-11, is the one later posted. Rescanning C-RT-03
                    // under it is refused again, and C-RT-01 is then accepted.
                    Type(form, "txtPrdOrderFrom", "MO-RT-11", "txtPrdOrderFrom_KeyUp");
                    Type(form, "txtBarcode", "C-RT-03", "txtBarcode_KeyUp");
                    Type(form, "txtBarcode", "C-RT-01", "txtBarcode_KeyUp");
                    Type(form, "txtNowAmount", "3");
                    Harness.Get<Button>(form, "btnAdd").PerformClick();
                    // Repeating Add with the same container adds no second quantity. The total
                    // below counts only 3 and 1.5.
                    Harness.Get<Button>(form, "btnAdd").PerformClick();
                    Type(form, "txtNowAmount", "1.5");
                    Harness.Get<Button>(form, "btnAdd").PerformClick();
                    // 3 + 1.5 = 4.5: only two Add clicks were accepted.
                    Assert.Equal("4.5", Harness.Get<TextBox>(form, "txtTotalAmount").Text);
                    Type(form, "txtLoginName", "admin");
                    Type(form, "txtRfPwd", "123456");
                    Harness.Get<Button>(form, "btnConfim").PerformClick();
                });
                // Two mismatch refusals and one quantity refusal come before success.
                Assert.Equal(new[] { "容器物料与所选物料不符", "容器物料与所选物料不符", "请输入正确的数量", "退料成功" }, messages);
                Assert.Equal(6.5m, (decimal)Row(h, "containers", "barcode", "C-RT-01")["qty"]);
                Assert.Equal(3.5m, (decimal)Row(h, "returnMatLines", "prdOrder", "MO-RT-11")["amount"]);
                Assert.Equal("3.5", Harness.Get<TextBox>(form, "txtAmount").Text);
            }
        }

        [Fact]
        public void Transfer_issue_takes_the_line_out_of_the_delivering_location()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                transfer_issue form = null;
                List<string> messages = Harness.Run(() =>
                {
                    // The FG offline outbound entry, which has no child menu, opens this screen.
                    typeof(FormMainMenu).GetMethod("ShowDialogWithOutChildMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(new FormMainMenu(null, "admin", null), new object[] { new PictureBox { Tag = "/pages/product/outbound/stoOutbound/index" } });
                    // Single throws if the menu entry opened no transfer_issue, or more than one.
                    form = Application.OpenForms.OfType<transfer_issue>().Single();
                    // Clicked before an order is queried, giving the empty-order message.
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                    Type(form, "txtStoNo", "STO-RT-01", "txtOrderNo_KeyUp");
                    Assert.Equal("5", Harness.Get<TextBox>(form, "txtOrderAmount").Text);
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                });
                Assert.Equal(new[] { "订单号不能为空", "调拨出库失败,库存不足：RT1002@L-01-01" }, messages);
                Assert.Equal("issued", (string)Row(h, "stoLines", "stoNo", "STO-RT-01", "stoItem", "10")["status"]);
                Assert.Equal(15m, h.Server.Stock("1100", "L-01-01", "RT1001"));
                // After the post, the screen shows another line of the order, whose quantity is
                // 30.
                Assert.Equal("30", Harness.Get<TextBox>(form, "txtOrderAmount").Text);
            }
        }

        [Fact]
        public void Transfer_receipt_puts_the_issued_line_into_the_receiving_location()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                transfer_receipt form = new transfer_receipt();
                List<string> messages = Harness.Run(() =>
                {
                    form.Show();
                    Type(form, "txtStoNo", "STO-RT-02", "txtOrderNo_KeyUp");
                    // The queried order's line quantity is shown before anything is posted.
                    Assert.Equal("2", Harness.Get<TextBox>(form, "txtOrderAmount").Text);
                    // An order number typed after the query, without Enter, is not posted with its line.
                    Type(form, "txtStoNo", "STO-RT-01");
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                    Harness.Get<Button>(form, "btnConfirm").PerformClick();
                });
                // Of the two confirms, one yields the select-material message and the other posts
                // STO-RT-02 silently. STO-RT-01 is left alone.
                Assert.Equal(new[] { "请选择物料" }, messages);
                Assert.Equal("received", (string)Row(h, "stoLines", "stoNo", "STO-RT-02")["status"]);
                // The received quantity of 2 lands as RT1001 stock at L-02-01.
                Assert.Equal(2m, h.Server.Stock("1100", "L-02-01", "RT1001"));
            }
        }

        [Fact]
        public void Spare_up_shelf_puts_a_scanned_barcode_on_the_location()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_spare_up_shelf form = new form_spare_up_shelf();
                List<string> messages = Harness.Run(() =>
                {
                    form.Show();
                    // Location index 1 is the one SPB-0001 is later found at, SP02.
                    Harness.Get<ComboBox>(form, "cbxLocationCode").SelectedIndex = 1;
                    Type(form, "txtOrderNo", "SPI-RT-01", "txtOrderNo_KeyUp");
                    // An empty scan gives the only expected message. Every later scan passes
                    // silently.
                    Type(form, "txtBarcode", "", "txtBarcode_KeyUp");
                    Type(form, "txtBarcode", "SPB-0001", "txtBarcode_KeyUp");
                    // One accepted scan sets the actual quantity to 1.
                    Assert.Equal("1", Harness.Get<TextBox>(form, "txtActualQty").Text);
                    // The product chosen for a scan stays chosen after the order is queried again.
                    Harness.Get<ComboBox>(form, "cmbProductCode").SelectedIndex = 1;
                    // This scan would be refused under the first product. After SP1002 is chosen,
                    // it is accepted without a message, and the product and count stay as
                    // asserted.
                    Type(form, "txtBarcode", "SPB-0003", "txtBarcode_KeyUp");
                });
                Assert.Equal(new[] { "条码不能为空" }, messages);
                Assert.Equal("SP02", (string)Row(h, "spareShelfBarcodes", "barcode", "SPB-0001")["locCode"]);
                Assert.Equal("SP1002", Harness.Get<ComboBox>(form, "cmbProductCode").Text);
                Assert.Equal("1", Harness.Get<TextBox>(form, "txtActualQty").Text);
            }
        }

        [Theory]
        [InlineData("SPB-0004", "上架失败,条码已上架：SPB-0004")]
        [InlineData("SPB-0003", "上架失败,条码物料不符：SP1002")]
        [InlineData("SPB-9999", "上架失败,条码不存在：SPB-9999")]
        public void Spare_up_shelf_refuses_a_shelved_foreign_or_unknown_barcode(string barcode, string message)
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_spare_up_shelf form = new form_spare_up_shelf();
                List<string> messages = Harness.Run(() =>
                {
                    form.Show();
                    Type(form, "txtOrderNo", "SPI-RT-01", "txtOrderNo_KeyUp");
                    Type(form, "txtBarcode", barcode, "txtBarcode_KeyUp");
                });
                Assert.Equal(new[] { message }, messages);
                Assert.Equal(0, (int)Row(h, "spareUpShelfLines", "orderItem", "10")["actualQty"]);
            }
        }

        [Fact]
        public void Spare_down_shelf_takes_a_shelved_barcode_to_SP09_and_returns()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_spare_down_shelf form = new form_spare_down_shelf();
                List<string> messages = Harness.Run(() =>
                {
                    form.Show();
                    Type(form, "txtOrderNo", "SPO-RT-01", "txtOrderNo_KeyUp");
                    Type(form, "txtBarcode", "", "txtBarcode_KeyUp");
                    // SPB-0001 is refused as not on a shelf. SPB-0004 is accepted and moved to
                    // SP09, with the count at 1.
                    Type(form, "txtBarcode", "SPB-0001", "txtBarcode_KeyUp");
                    Type(form, "txtBarcode", "SPB-0004", "txtBarcode_KeyUp");
                    Assert.Equal("1", Harness.Get<TextBox>(form, "txtActualQty").Text);
                    // Return closes the screen, which is checked through IsDisposed after Run.
                    Harness.Get<Button>(form, "btnReturn").PerformClick();
                });
                Assert.Equal(new[] { "条码不能为空", "下架失败,条码不在货架上：SPB-0001" }, messages);
                Assert.Equal("SP09", (string)Row(h, "spareShelfBarcodes", "barcode", "SPB-0004")["locCode"]);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
