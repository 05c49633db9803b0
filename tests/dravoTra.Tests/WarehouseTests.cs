/*
 * Drives the raw-material warehouse screens through the Harness and then reads the harness
 * server's tables and stock to see what each screen committed. Each test logs in, builds the form
 * and runs its steps inside Harness.Run. Those steps show the form, type into boxes, fire key
 * handlers by name and click buttons. The list Run returns holds the messages the screens raised,
 * in order, and the test compares it as a whole, so an extra or missing message also fails. One
 * theory posts straight to the server to show that a refused post changes nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace dravoTra.Tests
{
    /// <summary>Raw material in the warehouse: transfer, scrap, cost centre (plain and by container), counting, containers, 309, BOM.</summary>
    public class WarehouseTests
    {
        /// <summary>
        /// One shared Enter key event. The KeyUp handlers are fired with it as if the user had
        /// ended a scan.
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

        /// <summary>Types a code into a box and ends it with Enter.</summary>
        private static void Scan(Form form, string box, string code, string handler)
        {
            Set(form, box, code);
            // The text is set before the handler fires because the handler reads the box when
            // Enter arrives. The handler name is passed separately because it does not always
            // match the box, as in the 309 and BOM tests.
            Harness.Fire(form, handler, Enter);
        }

        private static void Click(Form form, string button)
        {
            Harness.Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// The result is null when no record matches. The tests use that to show an order line was
        /// closed or a container removed.
        /// </summary>
        private static JObject Row(Harness h, string table, string field, string value)
        {
            return h.Server.Find(table, field, value);
        }

        [Fact]
        public void Transfer_moves_part_of_a_line_and_the_order_shows_what_remains()
        {
            using (Harness h = new Harness())
            {
                // The login comes before the form is built. The container screens log in with 1 as
                // the second argument and the plain screens with 0.
                h.Login("admin", 0);
                form_raw_transfer f = new form_raw_transfer();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    Scan(f, "txtOrderNo", "YK0001", "txtOrderNo_KeyUp");
                    // Scanning the order fills the source and target locations and proposes the
                    // line's open amount of 40.
                    Assert.Equal(new[] { "L-01-01", "L-01-02", "40" }, new[] { Text(f, "txtOriginWl"), Text(f, "txtAimWl"), Text(f, "txtAmount") });
                    // 50 is above the 40 open, so it is refused with the only message. The 15 that
                    // follows is accepted.
                    Set(f, "txtAmount", "50");
                    Click(f, "btnConfirm");
                    Set(f, "txtAmount", "15");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { "本次数量不能小于0或大于总数" }, messages);
                // 40 − 15 = 25 stays open, both on screen and on the order line. The 15 moved show
                // as the target's stock, and the source ends at 85.
                Assert.Equal(25m, decimal.Parse(Text(f, "txtTotal")));
                Assert.Equal(25m, (decimal)Row(h, "moveOrderLines", "rowId", "YK0001-10")["qty"]);
                Assert.Equal(85m, h.Server.Stock("1100", "L-01-01", "RM10000101"));
                Assert.Equal(15m, h.Server.Stock("1100", "L-01-02", "RM10000101"));
            }
        }

        [Fact]
        public void Transfer_by_containers_takes_their_available_amounts_from_one_sap_location()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 1);
                form_raw_transfer_russia f = new form_raw_transfer_russia();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    Scan(f, "txtOrderNo", "YK0002", "txtOrderNo_KeyUp");
                    // C0000001 is added first. C0000003 is refused because its SAP location
                    // differs, and C0000002 then proposes 10 available.
                    Scan(f, "txtBarcode", "C0000001", "txtBarcode_KeyUp");
                    Click(f, "btnAdd");
                    Scan(f, "txtBarcode", "C0000003", "txtBarcode_KeyUp");
                    Click(f, "btnAdd");
                    Scan(f, "txtBarcode", "C0000002", "txtBarcode_KeyUp");
                    Assert.Equal("10", Text(f, "txtAmount"));
                    Click(f, "btnAdd");
                    // The total of 30 includes C0000002's 10, so C0000001 gave 30 − 10 = 20.
                    Assert.Equal("30", Text(f, "txtTotal"));
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { "SAP库位必须相同" }, messages);
                // Confirming closes the line and empties the material list. C0000001 ends at 0,
                // C0000002 keeps 5, and the target location holds all 30.
                Assert.Null(Row(h, "moveOrderLines", "rowId", "YK0002-10"));
                Assert.Equal(0, Harness.Get<ComboBox>(f, "cbxMatCode").Items.Count);
                Assert.Equal(new[] { "0", "5" }, new[] { "C0000001", "C0000002" }.Select(c => (string)Row(h, "containers", "barcode", c)["qty"]));
                Assert.Equal(30m, h.Server.Stock("1100", "R-01-02", "RM10000201"));
            }
        }

        [Fact]
        public void Scrap_needs_a_file_number_and_scraps_the_whole_line()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_raw_scrap f = new form_raw_scrap();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    Scan(f, "txtOrder3", "BF0001", "txtOrder3_KeyUp");
                    Assert.Equal("CC1001", Text(f, "txtCostCenter"));
                    // This first confirm has no file number and is refused. The second one, with
                    // "F-2024-01", scraps the whole line.
                    Click(f, "btnConfirm");
                    Set(f, "txtFileNo", "F-2024-01");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { "请输入文件号" }, messages);
                Assert.Null(Row(h, "moveOrderLines", "rowId", "BF0001-10"));
                // The source stock ends at 95, and the file number is kept on the move record.
                Assert.Equal(95m, h.Server.Stock("1100", "L-01-01", "RM10000101"));
                Assert.Equal("F-2024-01", (string)Row(h, "rawMoves", "rowId", "BF0001-10")["fileNo"]);
            }
        }

        [Fact]
        public void Scrap_by_containers_needs_exactly_the_requested_total_and_keeps_the_file_number()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 1);
                form_raw_scrap_russia f = new form_raw_scrap_russia();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    Scan(f, "txtOrderNo", "BF0002", "txtOrderNo_KeyUp");
                    Scan(f, "txtBarcode", "C0000001", "txtBarcode_KeyUp");
                    Set(f, "txtAmount", "7");
                    Click(f, "btnAdd");
                    // Only 7 is in the list, so the confirm is refused because the total must
                    // equal the requested amount.
                    Click(f, "btnConfirm");
                    // Switching to the second material and back leaves an empty list and a total
                    // of 0. The earlier 7 is not kept.
                    Harness.Get<ComboBox>(f, "cbxMatCode").SelectedIndex = 1;
                    Harness.Get<ComboBox>(f, "cbxMatCode").SelectedIndex = 0;
                    Assert.Equal(new[] { 0, 0 }, new[] { Harness.Get<ListView>(f, "lvShow").Items.Count, int.Parse(Text(f, "txtTotal")) });
                    Scan(f, "txtBarcode", "C0000001", "txtBarcode_KeyUp");
                    Set(f, "txtAmount", "7");
                    Click(f, "btnAdd");
                    // The same container may be added twice here, 7 + 5 = 12, and this total is
                    // accepted. Container management refuses a repeat.
                    Scan(f, "txtBarcode", "C0000001", "txtBarcode_KeyUp");
                    Set(f, "txtAmount", "5");
                    Click(f, "btnAdd");
                    Set(f, "txtFileNo", "F-77");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { "累计数量必须等于需求数量" }, messages);
                Assert.Null(Row(h, "moveOrderLines", "rowId", "BF0002-10"));
                // C0000001 ends at 8, and each of the two moves records "F-77".
                Assert.Equal("8", (string)Row(h, "containers", "barcode", "C0000001")["qty"]);
                Assert.Equal(new[] { "F-77", "F-77" }, h.Server.Table("rawMoves").Select(m => (string)m["fileNo"]));
            }
        }

        [Fact]
        public void Cost_centre_issues_the_line_to_its_cost_centre_and_account()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_raw_cost_center f = new form_raw_cost_center();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    // Enter on an empty order box only asks for an order number.
                    Harness.Fire(f, "txtOrder3_KeyUp", Enter);
                    Scan(f, "txtOrder3", "LY0001", "txtOrder3_KeyUp");
                    // The line brings its cost centre CC3001 and account 660201 onto the screen.
                    Assert.Equal(new[] { "CC3001", "660201" }, new[] { Text(f, "txtCostCenter"), Text(f, "txtGLaccount") });
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { "请输入订单号" }, messages);
                Assert.Null(Row(h, "moveOrderLines", "rowId", "LY0001-10"));
                Assert.Equal(42m, h.Server.Stock("1100", "L-01-01", "RM10000102"));
                // The account is stored in cpRef5 of the move, and the source stock ends at 42.
                Assert.Equal("660201", (string)Row(h, "rawMoves", "rowId", "LY0001-10")["cpRef5"]);
            }
        }

        [Fact]
        public void Cost_centre_by_containers_shows_the_cost_centre_and_issues_from_a_container()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 1);
                form_raw_cost_center_russia f = new form_raw_cost_center_russia();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    Scan(f, "txtOrderNo", "LY0002", "txtOrderNo_KeyUp");
                    Assert.Equal("CC4001", Text(f, "txtCostCenter"));
                    Scan(f, "txtBarcode", "C0000001", "txtBarcode_KeyUp");
                    Click(f, "btnAdd");
                    Set(f, "txtAmount", "10");
                    Click(f, "btnAdd");
                    // The second material shows an empty list of its own.
                    Harness.Get<ComboBox>(f, "cbxMatCode").SelectedIndex = 1;
                    Assert.Equal(0, Harness.Get<ListView>(f, "lvShow").Items.Count);
                    Harness.Get<ComboBox>(f, "cbxMatCode").SelectedIndex = 0;
                    Scan(f, "txtBarcode", "C0000001", "txtBarcode_KeyUp");
                    // The container looked up for one material is not added under the next one.
                    Harness.Get<ComboBox>(f, "cbxMatCode").SelectedIndex = 1;
                    // No container was scanned under this material, so this add is refused with
                    // the request to scan a container.
                    Set(f, "txtAmount", "4");
                    Click(f, "btnAdd");
                    Harness.Get<ComboBox>(f, "cbxMatCode").SelectedIndex = 0;
                    Scan(f, "txtBarcode", "C0000001", "txtBarcode_KeyUp");
                    Set(f, "txtAmount", "10");
                    Click(f, "btnAdd");
                    // The final add of 10 under the first material brings its total to the
                    // requested amount, so the confirm goes through.
                    Click(f, "btnConfirm");
                });
                // The two messages appear in this order. The second comes from the add under the
                // second material.
                Assert.Equal(new[] { "累计数量必须等于需求数量", "请扫描容器条码" }, messages);
                Assert.Null(Row(h, "moveOrderLines", "rowId", "LY0002-10"));
                Assert.Equal("10", (string)Row(h, "containers", "barcode", "C0000001")["qty"]);
                // C0000001 keeps 10, and the R-01-01 stock ends at 35.
                Assert.Equal(35m, h.Server.Stock("1100", "R-01-01", "RM10000201"));
            }
        }

        /// <summary>Two items of one post: the first fits, the second is refused, so nothing changes.</summary>
        [Theory]
        [InlineData("", "YK0001-10", "0", 31, null, "超过未清数量：40")]
        [InlineData("", "YK0001-10", "1", 5, null, "单据类型不符：YK")]
        [InlineData("/russia", "YK0002-10", "0", 5, "C0000010", "容器不符：C0000010")]
        [InlineData("/russia", "YK0002-10", "0", 5, "C0000002", "超过容器可用数量：C0000002")]
        public void Raw_moves_refuse_what_the_line_or_container_cannot_give_and_change_nothing(string russia, string rowId, string type, int qty, string barCode, string refusal)
        {
            using (Harness h = new Harness())
            {
                // Both items are built from a copy of a real open line, so the server's own
                // records are left untouched until the post.
                JObject ok = (JObject)Row(h, "moveOrderLines", "rowId", rowId).DeepClone();
                ok["type"] = "1";
                ok["orderType"] = "0";
                // The first item fits on its own: 10 on the plain line, or 6 from C0000002 on the
                // container line.
                ok["qty"] = barCode == null ? 10 : 6;
                ok["barCode"] = "C0000002";
                // The second item differs from the first only in order type, amount and container,
                // so each case tests one refusal. For example, 10 + 31 = 41 exceeds the 40 open,
                // and 6 + 5 exceeds what C0000002 can give.
                JObject bad = (JObject)ok.DeepClone();
                bad["orderType"] = type;
                bad["qty"] = qty;
                bad["barCode"] = barCode;
                // The whole database text is captured, so any change to any table, even one from
                // the accepted first item, makes the later comparison fail.
                string before = h.Server.Db.ToString();
                // The post goes straight to the confirm service, and "/russia" selects the
                // container variant without any screen.
                string reply = new BraviLin.PostJson().PostData(BraviLin.GlobalParams._Url + "fg/confirmMove" + russia, new JArray(ok, bad).ToString());
                Assert.Equal(refusal, (string)JObject.Parse(reply)["msg"]);
                Assert.Equal(before, h.Server.Db.ToString());
            }
        }

        [Fact]
        public void Raw_count_adds_whole_quantities_per_model_and_closes_the_sheet()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_row_inventory f = new form_row_inventory();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    Scan(f, "txtPddNo", "PD0001", "txtPddNo_KeyUp");
                    // The sheet shows area L-01-01 and 5 already counted.
                    Assert.Equal(new[] { "L-01-01", "5" }, new[] { Text(f, "txtAreaCode"), Text(f, "txtOrderScanned") });
                    // 2.5 is refused because counts must be whole. 12 is accepted, so 5 + 12 = 17.
                    Set(f, "txtAmount", "2.5");
                    Click(f, "btnConfirm");
                    Set(f, "txtAmount", "12");
                    Click(f, "btnConfirm");
                    Assert.Equal("17", Text(f, "txtOrderScanned"));
                    // Completing the sheet raises the completion message and marks every count
                    // line with status "1".
                    Click(f, "btnComplete");
                });
                Assert.Equal(new[] { "操作失败,数量必须为非负整数：2.5", "盘点单已完成：PD0001" }, messages);
                Assert.Equal(12, (int)Row(h, "rawCountLines", "productCode", "RM10000101")["spQty"]);
                Assert.All(h.Server.Table("rawCountLines"), l => Assert.Equal("1", (string)l["pdStatus"]));
            }
        }

        [Fact]
        public void Model_count_counts_each_serial_number_of_the_model_once()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_material_inventory f = new form_material_inventory();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    Scan(f, "txtPddNo", "PD0002", "txtPddNo_KeyUp");
                    // This barcode has 19 characters, one short of the required 20, and is
                    // refused.
                    Scan(f, "txtBarcode", "RM10000502000000001", "txtBarcode_KeyUp");
                    Scan(f, "txtBarcode", "RM100005010000000001", "txtBarcode_KeyUp");
                    // The second scan of the same serial is refused, so the model's count stays at
                    // 1 even though the sheet total reads 3.
                    Scan(f, "txtBarcode", "RM100005010000000001", "txtBarcode_KeyUp");
                    Assert.Equal(new[] { "1", "3" }, new[] { Text(f, "txtSpQty"), Text(f, "txtOrderScanned") });
                    // CompletePd is private, so the test calls it by reflection and does not click
                    // a button.
                    typeof(form_material_inventory).GetMethod("CompletePd", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                });
                Assert.Equal(new[] { "条码长度必须为20位", "操作失败,SN已盘点：RM100005010000000001" }, messages);
                Assert.Equal(1, (int)Row(h, "snCountLines", "productCode", "RM10000501")["spQty"]);
                Assert.All(h.Server.Table("snCountLines"), l => Assert.Equal("1", (string)l["pdStatus"]));
            }
        }

        [Fact]
        public void Container_management_moves_source_amounts_into_the_target()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_container_management f = new form_container_management();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    // The target container is scanned first. Sources are then added to it one by
                    // one.
                    Scan(f, "txtAimBarcode", "C0000010", "txtAimBarcode_KeyUp");
                    Scan(f, "txtOriginBarcode", "C0000011", "txtOriginBarcode_KeyUp");
                    Click(f, "btnAdd");
                    // Adding C0000011 again is refused because it is already in the list.
                    Scan(f, "txtOriginBarcode", "C0000011", "txtOriginBarcode_KeyUp");
                    Click(f, "btnAdd");
                    Scan(f, "txtOriginBarcode", "C0000012", "txtOriginBarcode_KeyUp");
                    Click(f, "btnAdd");
                    Assert.Equal("15", Text(f, "txtAmount"));
                    // The target ends at the 15 shown. C0000011 is emptied, and C0000012 keeps 1.
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { "该容器已添加" }, messages);
                Assert.Equal(new[] { "15", "0", "1" }, new[] { "C0000010", "C0000011", "C0000012" }.Select(c => (string)Row(h, "containers", "barcode", c)["qty"]));
            }
        }

        [Fact]
        public void Container_scrap_retires_an_empty_container_and_refuses_one_with_stock()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_container_scrap f = new form_container_scrap();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    Scan(f, "txtAimBarcode", "C0000010", "txtAimBarcode_KeyUp");
                    // C0000010 still holds stock, so it cannot be scrapped.
                    Click(f, "btnConfirm");
                    Scan(f, "txtAimBarcode", "C0000020", "txtAimBarcode_KeyUp");
                    // C0000020 is empty and is scrapped with the reason "破损". Scanning it again
                    // reports it as already scrapped.
                    Set(f, "txtReason", "破损");
                    Click(f, "btnConfirm");
                    Scan(f, "txtAimBarcode", "C0000020", "txtAimBarcode_KeyUp");
                });
                Assert.Equal(new[] { "容器仍有库存，不能报废", "操作失败,容器已报废：C0000020" }, messages);
                // The container leaves the containers table, and a record with its reason is
                // stored among scrapped containers.
                Assert.Null(Row(h, "containers", "barcode", "C0000020"));
                Assert.Equal("破损", (string)Row(h, "scrappedContainers", "barcode", "C0000020")["reason"]);
            }
        }

        [Fact]
        public void Conversion_309_turns_the_planned_amount_into_the_target_material()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                material_conversion_309 f = new material_conversion_309();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    // The order box is fired through the handler named txtBarcode_KeyUp. Scanning
                    // it shows the target material and the planned 6.
                    Scan(f, "txtOrderNo", "MC0001", "txtBarcode_KeyUp");
                    Assert.Equal(new[] { "RM10000402", "6" }, new[] { Text(f, "txtRoductCodeTarget"), Text(f, "txtActualQty") });
                    // The first confirm has no remark and is refused. The remark is then entered
                    // and stored in userDefined3.
                    Click(f, "btnConfirm");
                    Set(f, "txtHeaderText", "换包装");
                    Click(f, "btnConfirm");
                    // Scanning the processed order again is refused as missing or already handled.
                    Scan(f, "txtOrderNo", "MC0001", "txtBarcode_KeyUp");
                });
                Assert.Equal(new[] { "请输入备注", "查询失败,单据不存在或已处理：MC0001" }, messages);
                // At L-01-02 the source material ends at 4 and the target at 6.
                Assert.Equal(new[] { 4m, 6m }, new[] { "RM10000401", "RM10000402" }.Select(p => h.Server.Stock("1100", "L-01-02", p)));
                Assert.Equal("换包装", (string)Row(h, "stoAdjustLines", "stoId", "MC0001-1")["userDefined3"]);
            }
        }

        [Fact]
        public void Bom_consumption_takes_the_planned_amount_and_shows_a_refusal()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                // Taking 98 from stock before the screen opens makes the first confirm fail for
                // lack of stock.
                h.Server.StockAdd("1100", "L-01-01", "RM10000101", -98);
                material_relationship_Y01 f = new material_relationship_Y01();
                List<string> messages = Harness.Run(() =>
                {
                    f.Show();
                    Harness.Fire(f, "txtBarcode_KeyUp", Enter);
                    Scan(f, "txtOrderNo", "BM0001", "txtBarcode_KeyUp");
                    Click(f, "btnConfirm");
                    // The stock is restored inside the run, so the second confirm works on the
                    // order still loaded, without a rescan.
                    h.Server.StockAdd("1100", "L-01-01", "RM10000101", 98);
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { "请输入订单号", "提交失败,库存不足：L-01-01" }, messages);
                // After the second confirm the stock is 97, and the adjustment line's orderStatus
                // is "1".
                Assert.Equal(97m, h.Server.Stock("1100", "L-01-01", "RM10000101"));
                Assert.Equal("1", (string)Row(h, "stoAdjustLines", "stoId", "BM0001-1")["orderStatus"]);
            }
        }
    }
}
