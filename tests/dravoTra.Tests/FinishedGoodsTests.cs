/*
 * Exercises the finished- and semi-finished-goods screens. These cover offline inbound of FG units
 * and SFG containers, FG transfer under a generated move batch, scrap and cost-centre issue
 * against an order, and SFG handover to a line. Each screen test logs in to area 2 and drives a
 * form by control and handler names inside Harness.Run or Ask. It then reads the fake server's
 * fgUnits, containers, fgMoves and order tables. Detail opens a screen's detail dialog and returns
 * barcode-to-location pairs. The closing theory posts JSON straight to server endpoints to check
 * refusals that a screen does not reach.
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
    /// <summary>Finished and semi-finished goods: offline inbound, transfer, scrap, cost centre, SFG handover.</summary>
    public class FinishedGoodsTests
    {
        /// <summary>
        /// Twenty-character unit barcodes. Made1 to Made3 are not yet in stock and are used for
        /// inward. A1/A2 and B1/B2 are in stock; each pair shares its first nine characters,
        /// FG1000001 and FG1000002, which is the code the server's messages name.
        /// </summary>
        private const string Made1 = "FG100000125010100001", Made2 = "FG100000125010100002", Made3 = "FG100000125010100003";
        private const string A1 = "FG100000125010200001", A2 = "FG100000125010200002", B1 = "FG100000225010200001", B2 = "FG100000225010200002";
        /// <summary>
        /// One Enter event is shared by every key handler fired in this class.
        /// </summary>
        private static readonly KeyEventArgs Enter = new KeyEventArgs(Keys.Enter);

        private static void Set(Form form, string box, string text)
        {
            Harness.Get<TextBox>(form, box).Text = text;
        }

        private static string Text(Form form, string box)
        {
            return Harness.Get<TextBox>(form, box).Text;
        }

        private static void Pick(Form form, string combo, string text)
        {
            ComboBox c = Harness.Get<ComboBox>(form, combo);
            // FindStringExact returns -1 when no item matches exactly, and setting -1 clears the
            // selection rather than throwing.
            c.SelectedIndex = c.FindStringExact(text);
        }

        /// <summary>
        /// table defaults to fgUnits; the SFG checks pass "containers".
        /// </summary>
        private static JObject Unit(Harness h, string barcode, string table = "fgUnits")
        {
            return h.Server.Find(table, "barcode", barcode);
        }

        /// <summary>Harness.Run answering every message box with answer (OK / Yes).</summary>
        private static List<string> Ask(DialogResult answer, Action act)
        {
            // Run calls its third argument with each message box, so setting DialogResult closes
            // every box with the given answer instead of leaving it unanswered.
            return Harness.Run(act, null, box => box.DialogResult = answer);
        }

        /// <summary>The rows the detail dialog a screen's 明细 button opens shows.</summary>
        private static List<string> Detail(Form form, string type)
        {
            List<string> rows = null;
            // Fires the screen's detail button and checks the dialog's type name in the form
            // callback. It reads columns 3 and 5 of every row as "barcode>location", then closes
            // the dialog so Run can return.
            Harness.Run(() => Harness.Fire(form, "btnDetail_Click"), detail =>
            {
                Assert.Equal(type, detail.GetType().Name);
                rows = Harness.Get<ListView>(detail, "lvShow").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text + ">" + i.SubItems[5].Text).ToList();
                detail.Close();
            });
            return rows;
        }

        [Fact]
        public void FG_inward_puts_the_listed_units_into_stock_and_refuses_duplicates_and_short_barcodes()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 2);
                form_FG_inward form = new form_FG_inward();
                ListView list = Harness.Get<ListView>(form, "lstBarcode");
                List<string> messages = Harness.Run(() =>
                {
                    form.Show();
                    // buttonLoc_Click sets the location the listed units take; every row then
                    // shows FG-01-01.
                    Harness.Fire(form, "buttonLoc_Click");
                    // Made1 a second time gives the duplicate message, and the nine-character code
                    // gives the length message; neither is listed.
                    foreach (string barcode in new[] { Made1, Made2, Made1, "FG1000001" })
                    {
                        Set(form, "txtBarcode", barcode);
                        Harness.Fire(form, "txtBarcode_KeyDown", Enter);
                    }
                });
                Assert.Equal(new[] { "条码已在列表中", "条码长度必须为20位" }, messages);
                // Each listed row reduced to its number, barcode and location.
                Assert.Equal(new[] { "1 " + Made1 + " FG-01-01", "2 " + Made2 + " FG-01-01" },
                    list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text + " " + i.SubItems[3].Text));
                Harness.Run(() =>
                {
                    // Confirm books the listed units and empties the list, so Made3, scanned
                    // afterwards, is numbered 1 again.
                    Harness.Fire(form, "btnConfirm_Click");
                    Set(form, "txtBarcode", Made3);
                    Harness.Fire(form, "txtBarcode_KeyDown", Enter);
                });
                Assert.Equal("FG-01-01", (string)Unit(h, Made2)["locCode"]);
                Assert.Equal("in", (string)Unit(h, Made1)["status"]);
                Assert.Equal("1", list.Items.Cast<ListViewItem>().Single().Text);
            }
        }

        [Fact]
        public void SFG_inward_offers_the_locations_of_the_products_send_spot_and_stocks_the_container()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 2);
                form_SFG_inward form = new form_SFG_inward();
                ComboBox locations = Harness.Get<ComboBox>(form, "cmbLocCode");
                Harness.Run(() =>
                {
                    form.Show();
                    // The query fills order, description and amount from the container barcode. It
                    // loads only the locations of its send spot, each suffixed with that spot.
                    Set(form, "txtBarcode", "SF200000125010100001");
                    Harness.Fire(form, "btnQuery_Click");
                });
                Assert.Equal("MO25010003 半成品蒸发器 50", Text(form, "txtOrderNo") + " " + Text(form, "txtMaterialDesc") + " " + Text(form, "txtAmount"));
                Assert.Equal(new[] { "SFG-01-01(L1)", "SFG-01-02(L1)" }, locations.Items.Cast<object>().Select(o => o.ToString()));
                // Index 1 picks SFG-01-02; adding the same barcode twice lists it once and raises
                // the duplicate message.
                locations.SelectedIndex = 1;
                List<string> messages = Harness.Run(() =>
                {
                    Harness.Fire(form, "btnAdd_Click");
                    Harness.Fire(form, "btnAdd_Click");
                    Harness.Fire(form, "btnConfirm_Click");
                });
                Assert.Equal(new[] { "条码已在列表中" }, messages);
                JObject container = Unit(h, "SF200000125010100001", "containers");
                // The container is booked at the chosen location with its full 50 and send spot
                // L1, and the confirm clears the list.
                Assert.Equal("SFG-01-02 50 L1", container["locCode"] + " " + container["qty"] + " " + container["sendSpot"]);
                Assert.Empty(Harness.Get<ListView>(form, "lstBarcode").Items);
            }
        }

        [Fact]
        public void FG_transfer_moves_a_unit_under_a_new_batch_and_undoes_it()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 2);
                form_FG_Transfer form = new form_FG_Transfer();
                List<string> messages = Harness.Run(() =>
                {
                    form.Show();
                    // btnCreate generates the move batch, prefixed CPYK, that the move is stored
                    // under.
                    Harness.Fire(form, "btnCreate_Click");
                    Set(form, "txtBarcode", A1);
                    Harness.Fire(form, "txtBarcode_KeyUp", Enter);
                    // The unit's own location is refused as a target; FG-01-02 is then accepted.
                    Pick(form, "cmbAimLocCode", "FG-01-01");
                    Harness.Fire(form, "btnConfirm_Click");
                    Pick(form, "cmbAimLocCode", "FG-01-02");
                    Harness.Fire(form, "btnConfirm_Click");
                });
                string batch = Text(form, "txtCpMoveBatchNo");
                Assert.Equal(new[] { "目标库位不能与当前库位相同" }, messages);
                Assert.StartsWith("CPYK", batch);
                Assert.Equal("FG-01-02", (string)Unit(h, A1)["locCode"]);
                // The total counts the units moved under this batch.
                Assert.Equal("1", Text(form, "txtTotalQty"));
                Assert.Equal(new[] { A1 + ">FG-01-02" }, Detail(form, "form_SFG_outbound_Detail"));

                // Scanning A1 again while it is in the batch asks whether to withdraw it. OK moves
                // it back to FG-01-01 and removes the batch's move row.
                messages = Ask(DialogResult.OK, () =>
                {
                    Set(form, "txtBarcode", A1);
                    Harness.Fire(form, "txtBarcode_KeyUp", Enter);
                });
                Assert.Equal(new[] { "条码已扫描：" + A1 + ",是否退扫该条码？", "退扫成功" }, messages);
                Assert.Equal("FG-01-01", (string)Unit(h, A1)["locCode"]);
                Assert.DoesNotContain(h.Server.Table("fgMoves"), m => (string)m["proMoveCode"] == batch);
            }
        }

        [Fact]
        public void FG_scrap_scraps_units_against_the_order_and_closes_it_only_when_every_line_is_done()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 2);
                form_FG_Scrap form = new form_FG_Scrap();
                // Ask answers Yes to every box, including the completion question.
                List<string> messages = Ask(DialogResult.Yes, () =>
                {
                    form.Show();
                    Set(form, "txtOrder", "BF2025001");
                    Harness.Fire(form, "btnQuery_Click");
                    // txtFileNo is set only after each scan, so the first A1 scan has no file
                    // number and is refused; the second A1 and then A2 go through.
                    foreach (string barcode in new[] { A1, A1, A2 })
                    {
                        Set(form, "txtBarcode", barcode);
                        Harness.Fire(form, "btnScan_Click");
                        Set(form, "txtFileNo", "F-01");
                    }
                    // The confirm is asked and answered, then refused, because the FG1000002 line
                    // has nothing scanned yet.
                    Harness.Fire(form, "btnConfirm_Click");
                    // Index 1 selects the second product line, and B1 is scanned with Enter rather
                    // than with the scan button.
                    Harness.Get<ComboBox>(form, "cmbProductCode").SelectedIndex = 1;
                    Set(form, "txtFileNo", "F-01");
                    Set(form, "txtBarcode", B1);
                    Harness.Fire(form, "txtBarcode_KeyUp", Enter);
                });
                Assert.Equal(new[] { "请输入文件号", "确认完成该单据？", "操作失败,单据未扫描完成：FG1000002" }, messages);
                Assert.Equal(new[] { A1 + ">BF-01", A2 + ">BF-01", B1 + ">BF-01" }, Detail(form, "form_FG_Scrap_Detail"));
                // Each scrapped unit's move row carries the file number entered.
                Assert.Equal(new[] { "F-01", "F-01", "F-01" }, h.Server.Table("fgMoves").Where(m => (string)m["proMoveCode"] == "BF2025001").Select(m => (string)m["fileNo"]));
                Assert.Equal("2/2", Text(form, "txtActualQty") + "/" + Text(form, "txtQty"));

                // With every line scanned, the second confirm closes the order. B1 goes out to
                // BF-01, the order's move lines are removed, the closed lines record 2 and 1
                // units, and the product list empties.
                messages = Ask(DialogResult.Yes, () => Harness.Fire(form, "btnConfirm_Click"));
                Assert.Equal(new[] { "确认完成该单据？" }, messages);
                Assert.Equal("out BF-01", Unit(h, B1)["status"] + " " + Unit(h, B1)["locCode"]);
                Assert.DoesNotContain(h.Server.Table("moveOrderLines"), l => (string)l["order3"] == "BF2025001");
                Assert.Equal(new[] { 2, 1 }, h.Server.Table("fgClosedOrderLines").Select(l => (int)l["actualQty"]));
                Assert.Empty(Harness.Get<ComboBox>(form, "cmbProductCode").Items);
            }
        }

        [Fact]
        public void FG_cost_centre_issues_units_undoes_one_and_closes_the_order()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 2);
                form_FG_Cost_Center form = new form_FG_Cost_Center();
                List<string> messages = Ask(DialogResult.OK, () =>
                {
                    form.Show();
                    Set(form, "txtOrder", "LY2025001");
                    // The order and both B units are taken by Enter without any message box.
                    Harness.Fire(form, "txtOrder_KeyUp", Enter);
                    foreach (string barcode in new[] { B1, B2 })
                    {
                        Set(form, "txtBarcode", barcode);
                        Harness.Fire(form, "txtBarcode_KeyUp", Enter);
                    }
                });
                Assert.Empty(messages);
                Assert.Equal(new[] { B1 + ">LY-01", B2 + ">LY-01" }, Detail(form, "form_FG_Scrap_Detail"));
                messages = Ask(DialogResult.OK, () =>
                {
                    // Scanning B2 again with the scan button withdraws it back to FG-02-01. The
                    // confirm is then refused because the scanned 1 does not match the order.
                    Set(form, "txtBarcode", B2);
                    Harness.Fire(form, "btnScan_Click");
                    Harness.Fire(form, "btnConfirm_Click");
                });
                Assert.Equal(new[] { "条码已扫描：" + B2 + ",是否退扫该条码？", "退扫成功", "已扫数量与数量不符，不能完成" }, messages);
                Assert.Equal("in FG-02-01", Unit(h, B2)["status"] + " " + Unit(h, B2)["locCode"]);
                Assert.Equal("1", Text(form, "txtActualQty"));

                messages = Ask(DialogResult.OK, () =>
                {
                    // Scanning B2 once more restores the count, and the confirm closes the order
                    // with actualQty 2 and clears the count box.
                    Set(form, "txtBarcode", B2);
                    Harness.Fire(form, "btnScan_Click");
                    Harness.Fire(form, "btnConfirm_Click");
                });
                Assert.Equal(new[] { "确认完成该单据？" }, messages);
                Assert.Equal(2, (int)h.Server.Find("fgClosedOrderLines", "order3", "LY2025001")["actualQty"]);
                Assert.Equal("", Text(form, "txtActualQty"));
            }
        }

        [Fact]
        public void SFG_outbound_hands_a_container_to_a_line_under_an_SFG_batch_and_undoes_it()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 2);
                form_SFG_outbound form = new form_SFG_outbound();
                const string container = "SF200000125010200001";
                List<string> messages = Harness.Run(() =>
                {
                    form.Show();
                    // The new batch number starts with SFGYK. Confirming before a target is chosen
                    // gives the choose-target message and moves nothing.
                    Harness.Fire(form, "btnCreate_Click");
                    Set(form, "txtBarcode", container);
                    Harness.Fire(form, "txtBarcode_KeyUp", Enter);
                    Harness.Fire(form, "btnConfirm_Click");
                    Pick(form, "cmbAimLocCode", "LINE-01");
                    Harness.Fire(form, "btnConfirm_Click");
                });
                Assert.Equal(new[] { "请选择目标库位" }, messages);
                Assert.StartsWith("SFGYK", Text(form, "txtCpMoveBatchNo"));
                // The container now sits at LINE-01, and the total shows one.
                Assert.Equal("LINE-01", (string)Unit(h, container, "containers")["locCode"]);
                Assert.Equal("1", Text(form, "txtTotalQty"));
                Assert.Equal(new[] { container + ">LINE-01" }, Detail(form, "form_SFG_outbound_Detail"));

                // Scanning a handed-over container again offers to withdraw it.
                Set(form, "txtBarcode", container);
                // Answered with OK, the withdrawal returns the container to SFG-01-01; only the
                // last message is checked.
                messages = Ask(DialogResult.OK, () => Harness.Fire(form, "txtBarcode_KeyUp", Enter));
                Assert.Equal("退扫成功", messages.Last());
                Assert.Equal("SFG-01-01", (string)Unit(h, container, "containers")["locCode"]);

                // A barcode typed over the looked-up one, without Enter, is not moved as that container.
                messages = Harness.Run(() =>
                {
                    Set(form, "txtBarcode", container);
                    Harness.Fire(form, "txtBarcode_KeyUp", Enter);
                    Set(form, "txtBarcode", "SF200000125010200009");
                    Pick(form, "cmbAimLocCode", "LINE-01");
                    Harness.Fire(form, "btnConfirm_Click");
                });
                // The confirm is refused until the new barcode has been looked up with Enter, so
                // the container stays where it was.
                Assert.Equal(new[] { "请先回车查询条码" }, messages);
                Assert.Equal("SFG-01-01", (string)Unit(h, container, "containers")["locCode"]);
            }
        }

        /// <summary>
        /// Each case names an endpoint, the items of its body and the expected reason. The reasons
        /// cover a mismatched origin location, an unknown batch, an order without the unit's
        /// material, a second unit for a line already complete, a unit already in stock, an unknown
        /// location, and a location of another send spot.
        /// </summary>
        [Theory]
        [InlineData("fg/confirmMove", "{'barcode':'" + A1 + "','type':'0','orderType':'0','originWl':'FG-01-02','aimWl':'FG-02-01','userDefined4':'CPYK20250101001'}", "条码库位不符：FG-01-01")]
        [InlineData("fg/confirmMove", "{'barcode':'" + A1 + "','type':'0','orderType':'0','originWl':'FG-01-01','aimWl':'FG-02-01','userDefined4':'CPYK1'}", "移库码不存在：CPYK1")]
        [InlineData("fg/confirmMove", "{'barcode':'" + A1 + "','type':'0','orderType':'1','originWl':'FG-01-01','aimWl':'BF-01','order3':'LY2025001'}", "单据没有该物料：FG1000001")]
        [InlineData("fg/confirmMove", "{'barcode':'" + B1 + "','type':'0','orderType':'1','originWl':'FG-02-01','aimWl':'BF-01','order3':'BF2025001'},"
            + "{'barcode':'" + B2 + "','type':'0','orderType':'1','originWl':'FG-02-01','aimWl':'BF-01','order3':'BF2025001'}", "该物料已扫描完成：FG1000002")]
        [InlineData("product/finished/batch-offline", "{'barcode':'" + A1 + "','locCode':'FG-01-01'}", "条码已入库：" + A1)]
        [InlineData("product/finished/batch-offline", "{'barcode':'" + Made1 + "','locCode':'X-9'}", "库位不存在：X-9")]
        [InlineData("product/finished/batch-offline/russia", "{'barcode':'SF200000125010100001','locCode':'SFG-02-01'}", "库位配送点不符：SFG-02-01")]
        public void Moves_and_offline_inbound_refuse_what_the_stock_does_not_allow(string path, string items, string message)
        {
            using (Harness h = new Harness())
            {
                // Items are written with single quotes, which JArray.Parse accepts, and wrapping
                // them in brackets lets one case post two items.
                JArray body = JArray.Parse("[" + items + "]");
                foreach (JObject item in body)
                    item["factoryCode"] = "1100";
                // PostJson posts the body to GlobalParams._Url + path, and the reply is read as a
                // CommonNoDataDTO.
                CommonNoDataDTO reply = JsonConvert.DeserializeObject<CommonNoDataDTO>(new PostJson().PostData(GlobalParams._Url + path, body.ToString()));
                // Code and message are compared together, since a refusal comes back as code 0
                // with the reason.
                Assert.Equal("0 " + message, reply.code + " " + reply.msg);
            }
        }
    }
}
