/*
 * Drives the handover, virtual handover and picking screens end to end against the Harness server.
 * Each test logs in and opens a list screen through Query. It fires a list button to open a modal
 * form and works that form inside the onForm callback of Harness.Run. At the end it checks the
 * server's records. Harness.Run returns the texts of the message boxes raised while its action
 * runs, so each expected message list also proves that no other box appeared. Order lines are read
 * through Line, and the lock test writes into such a record before firing a button.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace dravoTra.Tests
{
    /// <summary>Production-line handover (by order, summed), virtual handover and picking (bins, containers).</summary>
    public class HandoverTests
    {
        /// <summary>
        /// Fills a text box by its designer name; Harness.Get throws unless exactly one control of
        /// that name exists anywhere in the form.
        /// </summary>
        private static void Set(Form form, string box, string text)
        {
            Harness.Get<TextBox>(form, box).Text = text;
        }

        private static ListView Rows(Form form, string name = "lvShow")
        {
            return Harness.Get<ListView>(form, name);
        }

        /// <summary>
        /// Returns the prdOrderLines record whose orderOutId matches, read after a screen's action
        /// to see what the server now holds for that line.
        /// </summary>
        private static JObject Line(Harness h, string id)
        {
            return h.Server.Find("prdOrderLines", "orderOutId", id);
        }

        /// <summary>Fills a query screen, searches, confirms and returns the list screen it opens.</summary>
        private static T Query<T>(Form query, string order, string material) where T : Form
        {
            // The whole fill, search and confirm sequence runs inside one Harness.Run, so boxes
            // raised by the search are recorded and closed instead of blocking. The pick query
            // names its order box txtPrdOrderFrom and the other queries txtOrderNoStart; every
            // query gets MRP R01.
            Harness.Run(() =>
            {
                query.Show();
                Set(query, "txtMRP", "R01");
                Set(query, query is form_pick_up_query ? "txtPrdOrderFrom" : "txtOrderNoStart", order);
                Set(query, "txtMaterialCode", material);
                Harness.Fire(query, "btnSerach_Click");
                Harness.Fire(query, "btnConfim_Click");
            });
            // The list screen is taken as the last open form of type T, so a list of the same type
            // left open earlier in the test is not the one returned.
            return Application.OpenForms.OfType<T>().Last();
        }

        [Fact]
        public void Handover_by_order_locks_the_lines_checks_the_receiver_and_hands_over()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_handover_list list = Query<form_handover_list>(new form_handover_query(), "PO7001", "RM-7001");
                Assert.Equal(2, Rows(list).Items.Count);
                // These locals are filled inside the callback and asserted only after Run returns,
                // because the callback runs posted on the dialog's message loop, and Run rethrows
                // a failure there wrapped as "in a dialog".
                string lockedWhileOpen = null;
                List<string> messages = new List<string>();
                int rowsAfter = -1;
                Harness.Run(() => Harness.Fire(list, "button2_Click"), order =>
                {
                    // Read while the order form is open: opening it must already have locked
                    // OO7001 for admin. The check after the form closes shows lockedBy back to an
                    // empty string.
                    lockedWhileOpen = (string)Line(h, "OO7001")["lockedBy"];
                    Rows(order).Items[0].Checked = true;
                    Assert.Equal("40", Rows(order).Items[0].SubItems[1].Text);
                    // The three receivers are tried in order. Admin is the logged-in user and is
                    // refused as receiving from himself. Worker with 123456 fails the RF password
                    // check. Only worker with 654321 goes through, which leaves exactly two
                    // messages.
                    foreach (string[] receiver in new[] { new[] { "admin", "123456" }, new[] { "worker", "123456" }, new[] { "worker", "654321" } })
                    {
                        Set(order, "txtLoginName", receiver[0]);
                        Set(order, "txtRfPwd", receiver[1]);
                        messages.AddRange(Harness.Run(() => Harness.Fire(order, "btnConfirm_Click")));
                    }
                    // After the handover one of the two rows is left. OO7001's totalHvAmount ends
                    // at 60, and the single handovers record stores worker as operatorPass.
                    rowsAfter = Rows(order).Items.Count;
                    order.Close();
                });
                Assert.Equal("admin", lockedWhileOpen);
                Assert.Equal(new[] { "接收人不能是本人", "RF密码错误" }, messages);
                Assert.Equal(1, rowsAfter);
                Assert.Equal(60, (int)Line(h, "OO7001")["totalHvAmount"]);
                Assert.Equal("", (string)Line(h, "OO7001")["lockedBy"]);
                Assert.Equal("worker", (string)h.Server.Table("handovers").Single()["operatorPass"]);
            }
        }

        [Fact]
        public void Summary_handover_spreads_each_materials_amount_over_its_lines_oldest_first()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_handover_list list = Query<form_handover_list>(new form_handover_query(), "PO7001", "RM-7001");
                List<string> messages = null;
                Harness.Run(() => Harness.Fire(list, "button1_Click"), summary =>
                {
                    Assert.Equal(1, Rows(summary).Items.Count);
                    // Confirming before any row is checked gives the only expected message, which
                    // asks to tick a material. The list Run returns here is then extended by the
                    // second confirm, which must add nothing.
                    messages = Harness.Run(() => Harness.Fire(summary, "btnConfirm_Click"));
                    Rows(summary).Items[0].Checked = true;
                    // The summary has one row per material, here 90 for RM-7001. Confirming
                    // spreads that amount over the material's lines, leaving totalHvAmount at 60
                    // on OO7001 and 50 on OO7002.
                    Assert.Equal("90", Rows(summary).Items[0].SubItems[1].Text);
                    Set(summary, "txtLoginName", "worker");
                    Set(summary, "txtRfPwd", "654321");
                    messages.AddRange(Harness.Run(() => Harness.Fire(summary, "btnConfirm_Click")));
                    summary.Close();
                });
                Assert.Equal(new[] { "请勾选要交接的物料" }, messages);
                Assert.Equal(60, (int)Line(h, "OO7001")["totalHvAmount"]);
                Assert.Equal(50, (int)Line(h, "OO7002")["totalHvAmount"]);
            }
        }

        [Fact]
        public void Lines_another_user_holds_are_refused_and_closing_the_summary_leaves_his_lock()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_handover_list list = Query<form_handover_list>(new form_handover_query(), "PO7001", "RM-7001");
                // Marks OO7001 as held by worker in the server's record before either button is
                // fired, so both the by-order path and the summary path meet another user's lock.
                Line(h, "OO7001")["lockedBy"] = "worker";
                bool opened = false;
                // The onForm callback only sets opened, so its staying false shows that the
                // by-order form never opens; the refusal names the order, the material and the
                // holder.
                List<string> messages = Harness.Run(() => Harness.Fire(list, "button2_Click"), order => opened = true);
                Harness.Run(() => Harness.Fire(list, "button1_Click"), summary =>
                {
                    Rows(summary).Items[0].Checked = true;
                    Set(summary, "txtLoginName", "worker");
                    Set(summary, "txtRfPwd", "654321");
                    // The summary form does open, but its confirm is refused with the
                    // submit-failed variant of the same message, and no handovers record is
                    // written.
                    messages.AddRange(Harness.Run(() => Harness.Fire(summary, "btnConfirm_Click")));
                    summary.Close();
                });
                Assert.False(opened);
                Assert.Equal(new[] { "操作失败,订单 PO7001 物料 RM-7001 已被 worker 锁定", "提交失败,订单 PO7001 物料 RM-7001 已被 worker 锁定" }, messages);
                // After the summary closes, OO7001 still names worker and OO7002 is empty, so
                // closing the summary did not release the other user's lock.
                Assert.Equal(new[] { "worker", "" }, new[] { (string)Line(h, "OO7001")["lockedBy"], (string)Line(h, "OO7002")["lockedBy"] });
                Assert.Empty(h.Server.Table("handovers"));
            }
        }

        [Fact]
        public void Virtual_handover_checks_the_amount_and_takes_it_off_virtual_stock()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                // Virtual stock is set to 14 before the query; the list shows it in column 11 of
                // the row.
                h.Server.Table("virtualStock").Single()["amount"] = 14;
                form_virtual_handover_list list = Query<form_virtual_handover_list>(new form_virtual_handover_query(), "", "RM-7101");
                Assert.Equal("14", Rows(list).Items[0].SubItems[11].Text);
                List<string> messages = new List<string>();
                Harness.Run(() => Harness.Fire(list, "button1_Click"), handover =>
                {
                    Rows(handover).Items[0].Selected = true;
                    // Selecting the row proposes 15 in the amount box, one more than the 14 of
                    // virtual stock.
                    Assert.Equal("15", Harness.Get<TextBox>(handover, "txtHvAmount").Text);
                    // The amounts are tried in order. 16 is refused with the demand-minus-picked
                    // message. 12 is accepted, and the row shows 12. The later 15 raises no
                    // message and leaves the row at 12.
                    foreach (string amount in new[] { "16", "12", "15" })
                    {
                        Set(handover, "txtHvAmount", amount);
                        messages.AddRange(Harness.Run(() => Harness.Fire(handover, "btnAdd_Click")));
                    }
                    Assert.Equal("12", Rows(handover).Items[0].SubItems[1].Text);
                    Set(handover, "txtLoginName", "worker");
                    Set(handover, "txtRfPwd", "654321");
                    messages.AddRange(Harness.Run(() => Harness.Fire(handover, "btnConfirm_Click")));
                    handover.Close();
                });
                Assert.Equal(new[] { "数量不能超过需求数量减累计拣配" }, messages);
                // Confirming takes the 12 off virtual stock, so 14 − 12 leaves 2. OO7101's
                // totalMoAmount and totalHvAmount both end at 17.
                Assert.Equal(17, (int)Line(h, "OO7101")["totalMoAmount"]);
                Assert.Equal(17, (int)Line(h, "OO7101")["totalHvAmount"]);
                Assert.Equal(2, (int)h.Server.Table("virtualStock").Single()["amount"]);
            }
        }

        /// <summary>
        /// Select-all tries every row at once. With stock 18 it is refused as insufficient: the
        /// stock stays 18 and OO7101 and OO7102 read 5 and 0. With stock 30 the rows go through:
        /// the lines reach 20 and 10, growing by 15 and 10, and the stock drops by those 25 to 5.
        /// The expected message in that case is still the no-matching-data one.
        /// </summary>
        [Theory]
        [InlineData(18, "操作失败,物料 RM-7101 虚拟库存不足")]
        [InlineData(30, "操作失败,没有符合条件的数据")]
        public void Virtual_select_all_hands_over_every_row_within_the_virtual_stock(int stock, string message)
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                h.Server.Table("virtualStock").Single()["amount"] = stock;
                form_virtual_handover_list list = Query<form_virtual_handover_list>(new form_virtual_handover_query(), "", "RM-7101");
                List<string> messages = null;
                Harness.Run(() => Harness.Fire(list, "button1_Click"), handover =>
                {
                    Harness.Fire(handover, "btnSelectAll_Click");
                    Set(handover, "txtLoginName", "worker");
                    Set(handover, "txtRfPwd", "654321");
                    messages = Harness.Run(() => Harness.Fire(handover, "btnConfirm_Click"));
                    handover.Close();
                });
                Assert.Equal(new[] { message }, messages);
                Assert.Equal(stock == 30 ? new[] { 20, 10, 5 } : new[] { 5, 0, 18 },
                    new[] { (int)Line(h, "OO7101")["totalMoAmount"], (int)Line(h, "OO7102")["totalMoAmount"], (int)h.Server.Table("virtualStock").Single()["amount"] });
            }
        }

        [Fact]
        public void Pick_summary_takes_bins_stock_spreads_it_over_the_lines_and_detail_shows_the_records()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_pick_up_list list = Query<form_pick_up_list>(new form_pick_up_query(), "PO7002", "RM-7002");
                // The list shows the material's open 120 in column 1.
                Assert.Equal("120", Rows(list).Items[0].SubItems[1].Text);
                List<string> messages = new List<string>();
                int detailRows = 0;
                Harness.Run(() => Harness.Fire(list, "button1_Click"), summary =>
                {
                    Rows(summary).Items[0].Selected = true;
                    ComboBox bins = Harness.Get<ComboBox>(summary, "cbxLocationCode");
                    // Three bins are offered. The first bin with 90 is accepted. The third bin
                    // with 5 is refused because its station differs from the one already added.
                    // The second bin with 30 is accepted, bringing the total box to 120.
                    Assert.Equal(3, bins.Items.Count);
                    foreach (string[] add in new[] { new[] { "0", "90" }, new[] { "2", "5" }, new[] { "1", "30" } })
                    {
                        bins.SelectedIndex = int.Parse(add[0]);
                        Set(summary, "txtAmount", add[1]);
                        messages.AddRange(Harness.Run(() => Harness.Fire(summary, "btnAdd_Click")));
                    }
                    Assert.Equal("120", Harness.Get<TextBox>(summary, "txtTotalHvAmount").Text);
                    messages.AddRange(Harness.Run(() => Harness.Fire(summary, "btnConfirm_Click")));
                    // The detail form opened from the summary, searched for PO7003, lists two
                    // records.
                    Harness.Run(() => Harness.Fire(summary, "btnDetail_Click"), detail =>
                    {
                        Set(detail, "txtPrdOrder", "PO7003");
                        Harness.Run(() => Harness.Fire(detail, "btnSearch_Click"));
                        detailRows = Rows(detail).Items.Count;
                        detail.Close();
                    });
                    summary.Close();
                });
                Assert.Equal(new[] { "工位与已添加的不一致" }, messages);
                // Confirming spreads the 120 over the order lines as 80 for OO7003 and 40 for
                // OO7004. L-01-01 ends at 10, its 100 less the 90 taken, and L-01-02 ends at 0.
                Assert.Equal(80, (int)Line(h, "OO7003")["totalMoAmount"]);
                Assert.Equal(40, (int)Line(h, "OO7004")["totalMoAmount"]);
                Assert.Equal(10m, h.Server.Stock("1100", "L-01-01", "RM-7002"));
                Assert.Equal(0m, h.Server.Stock("1100", "L-01-02", "RM-7002"));
                Assert.Equal(2, detailRows);
            }
        }

        [Fact]
        public void Pick_beyond_a_bins_stock_is_refused_and_changes_nothing()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_pick_up_list list = Query<form_pick_up_list>(new form_pick_up_query(), "PO7002", "RM-7002");
                List<string> messages = null;
                Harness.Run(() => Harness.Fire(list, "button1_Click"), summary =>
                {
                    Rows(summary).Items[0].Selected = true;
                    // No bin is chosen, so the add uses the bin selected by default. 101 is more
                    // than the 100 L-01-01 holds, so the confirm is refused naming that bin, and
                    // the stock and totalMoAmount stay as they were.
                    Set(summary, "txtAmount", "101");
                    // Fired without a Run of its own, so any box it raised would be answered by
                    // the enclosing Run, whose message list this test does not check.
                    Harness.Fire(summary, "btnAdd_Click");
                    messages = Harness.Run(() => Harness.Fire(summary, "btnConfirm_Click"));
                    summary.Close();
                });
                Assert.Equal(new[] { "提交失败,库位 L-01-01 库存不足" }, messages);
                Assert.Equal(100m, h.Server.Stock("1100", "L-01-01", "RM-7002"));
                Assert.Equal(0, (int)Line(h, "OO7003")["totalMoAmount"]);
            }
        }

        /// <summary>Going back to a material rebuilds its bin rows; their station must survive, or the next 添加 fails.</summary>
        [Fact]
        public void Pick_summary_keeps_the_station_of_bins_added_before_switching_material()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_pick_up_list list = Query<form_pick_up_list>(new form_pick_up_query(), "PO7001", "");
                Harness.Run(() => Harness.Fire(list, "button1_Click"), summary =>
                {
                    // Each step selects a material row and then, unless its bin index is −1, picks
                    // that bin and adds 5. The steps are row 1 with bin 1, then row 0 only, then
                    // row 1 again with bin 0. Both adds must land, giving two rows in lvShow2 and
                    // a total of 10.
                    foreach (int[] step in new[] { new[] { 1, 1 }, new[] { 0, -1 }, new[] { 1, 0 } })
                    {
                        // Clearing the selection first keeps exactly one row selected, so each
                        // step works on the row it names.
                        Rows(summary).SelectedItems.Clear();
                        Rows(summary).Items[step[0]].Selected = true;
                        if (step[1] < 0)
                            continue;
                        Harness.Get<ComboBox>(summary, "cbxLocationCode").SelectedIndex = step[1];
                        Set(summary, "txtAmount", "5");
                        Harness.Run(() => Harness.Fire(summary, "btnAdd_Click"));
                    }
                    Assert.Equal(2, Rows(summary, "lvShow2").Items.Count);
                    Assert.Equal("10", Harness.Get<TextBox>(summary, "txtTotalHvAmount").Text);
                    summary.Close();
                });
            }
        }

        [Fact]
        public void Russian_pick_summary_scans_containers_and_takes_their_free_quantity()
        {
            using (Harness h = new Harness())
            {
                // Logs in to area index 1 of admin's areas; button2 opens the container-scanning
                // summary instead of the bin one.
                h.Login("admin", 1);
                form_pick_up_list list = Query<form_pick_up_list>(new form_pick_up_query(), "PO7002", "RM-7002");
                List<string> messages = new List<string>();
                Harness.Run(() => Harness.Fire(list, "button2_Click"), summary =>
                {
                    // Confirm before a material is chosen uploads nothing.
                    messages.AddRange(Harness.Run(() => Harness.Fire(summary, "btnConfirm_Click")));
                    Rows(summary).Items[0].Selected = true;
                    // A null amount keeps what the scan filled in. C7003 is refused as another
                    // material, and the add after it finds no scanned container. C7002 goes
                    // through, 60 is more than C7001 has free, and 50 from C7001 goes through.
                    foreach (string[] scan in new[] { new[] { "C7003", null }, new[] { "C7002", null }, new[] { "C7001", "60" }, new[] { "C7001", "50" } })
                    {
                        Set(summary, "txtBarcode", scan[0]);
                        messages.AddRange(Harness.Run(() => Harness.Fire(summary, "txtBarcode_KeyUp", new KeyEventArgs(Keys.Enter))));
                        if (scan[1] != null)
                            Set(summary, "txtAmount", scan[1]);
                        messages.AddRange(Harness.Run(() => Harness.Fire(summary, "btnAdd_Click")));
                    }
                    Assert.Equal(2, Rows(summary, "lvShow2").Items.Count);
                    messages.AddRange(Harness.Run(() => Harness.Fire(summary, "btnConfirm_Click")));
                    summary.Close();
                });
                Assert.Equal(new[] { "容器物料与所选物料不符", "请扫描容器码", "数量超过容器可用数量" }, messages);
                // OO7003's totalMoAmount ends at 70, with cpRef4 at 30 for C7002 and 50 for C7001.
                // There is one pick record per container, in the order added, carrying the barcode
                // in userDefined1.
                Assert.Equal(70, (int)Line(h, "OO7003")["totalMoAmount"]);
                Assert.Equal(30, (int)h.Server.Find("containers", "barcode", "C7002")["cpRef4"]);
                Assert.Equal(50, (int)h.Server.Find("containers", "barcode", "C7001")["cpRef4"]);
                Assert.Equal(new[] { "C7002", "C7001" }, h.Server.Table("pickRecords").Select(p => (string)p["userDefined1"]));
            }
        }
    }
}
