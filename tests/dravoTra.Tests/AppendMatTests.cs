/*
 * Drives the material top-up screens through Harness against its fake server, then checks the
 * server's tables. Each test logs in, shows a form inside Harness.Run and works its text boxes,
 * combo boxes and handlers by name. It then compares the message boxes Run collected with the
 * expected list. Row, Enter, Submit and AddFromBin are the shared steps. Enter types a value and
 * fires an Enter key on a handler. Submit confirms with a returner's login name and RF password.
 * AddFromBin adds a quantity from the first bin left by the location filter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace dravoTra.Tests
{
    /// <summary>Material top-up (补料): from bins, containers and virtual stock, and creating top-up lines.</summary>
    public class AppendMatTests
    {
        /// <summary>
        /// Reads the top-up row with this sapSupplyId straight from the server's appendRows table,
        /// so assertions see what was stored rather than what a form displays.
        /// </summary>
        private static JObject Row(Harness h, string id)
        {
            return h.Server.Find("appendRows", "sapSupplyId", id);
        }

        /// <summary>
        /// The handler is called by name with an Enter KeyEventArgs, and it reads the box, so the
        /// text has to be set before the event is fired.
        /// </summary>
        private static void Enter(Form f, string box, string text, string handler)
        {
            Harness.Get<TextBox>(f, box).Text = text;
            Harness.Fire(f, handler, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Returner + Enter (looked up), password, then 提交.</summary>
        private static void Submit(Form f, string returner, string pwd)
        {
            // The login name is confirmed with Enter first so the form looks the returner up
            // before the password and the confirm click are applied.
            Enter(f, "txtLoginName", returner, "txtLoginName_KeyUp");
            Harness.Get<TextBox>(f, "txtRfPwd").Text = pwd;
            Harness.Fire(f, "btnConfirm_Click");
        }

        /// <summary>Filters the bins, picks the first one left and adds qty from it.</summary>
        private static void AddFromBin(form_append_mat m, string filter, string qty)
        {
            Harness.Get<TextBox>(m, "txtQueryLoc").Text = filter;
            // SelectedIndex 0 means the first bin left after txtQueryLoc has narrowed the list, so
            // the filter must be set before the index; with "01-02" that bin is L-01-02.
            Harness.Get<ComboBox>(m, "cbxLocationCode").SelectedIndex = 0;
            Harness.Get<TextBox>(m, "txtNowQty").Text = qty;
            Harness.Fire(m, "btnAdd_Click");
        }

        [Fact]
        public void Query_then_top_up_from_a_filtered_bin_confirmed_by_the_returner()
        {
            // The second callback of Harness.Run receives each form that opens: the detail dialog
            // is read and closed, and the top-up form is worked through while it is still open.
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_append_mat_query q = new form_append_mat_query();
                ListView detail = null;
                List<string> msgs = Harness.Run(() =>
                {
                    q.Show();
                    Harness.Get<TextBox>(q, "txtMrpCode").Text = "M81";
                    Harness.Fire(q, "btnConfim_Click");
                }, f =>
                {
                    if (f is form_append_mat_detail)
                    {
                        detail = Harness.Get<ListView>(f, "lvShow");
                        f.Close();
                    }
                    form_append_mat m = f as form_append_mat;
                    if (m == null)
                        return;
                    // Opening the top-up form from the M81 query has already marked row S80002 as
                    // locked by the logged-in admin.
                    Assert.Equal("admin", (string)Row(h, "S80002")["lockedBy"]);
                    Enter(m, "txtPrdOrder", "AM8001", "txtPrdOrder_KeyUp");
                    // Adding with no quantity raises the only message expected in this run; the
                    // following AddFromBin with 5 from L-01-02 is the real line.
                    Harness.Fire(m, "btnAdd_Click");
                    AddFromBin(m, "01-02", "5");
                    // The returner is worker with its own RF password, not the admin who is logged
                    // in.
                    Submit(m, "worker", "654321");
                    Harness.Fire(m, "btnDetail_Click");
                    m.Close();
                });
                // Worked: bin L-01-02 starts at 30 (see the refused case), so 30 - 5 = 25, and
                // L-01-01 stays at 50. S80001's filled amount goes from 5 to 10, and the submit
                // clears its lock.
                Assert.Equal(new[] { "请输入数量！" }, msgs);
                Assert.Equal(25m, h.Server.Stock("1100", "L-01-02", "AM-8001"));
                Assert.Equal(50m, h.Server.Stock("1100", "L-01-01", "AM-8001"));
                Assert.Equal(10m, (decimal)Row(h, "S80001")["totalFillAmount"]);
                Assert.Equal(JTokenType.Null, Row(h, "S80001")["lockedBy"].Type);
                // Joins the first five columns of the detail dialog's first row with "|" so the
                // whole row is compared in one assertion.
                Assert.Equal("AM-8001|20|10|10|S1", string.Join("|", detail.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(s => s.Text)));
            }
        }

        [Fact]
        public void Russia_top_up_from_scanned_containers_deletes_the_chosen_container()
        {
            using (Harness h = new Harness())
            {
                // Area 1 is the login used for the Russian container screens.
                h.Login("admin", 1);
                form_append_mat_russia m = new form_append_mat_russia();
                List<string> msgs = Harness.Run(() =>
                {
                    m.Show();
                    // A container scanned for one material is not added under the next one.
                    Enter(m, "txtPrdOrder", "AM8001", "txtPrdOrder_KeyUp");
                    Enter(m, "txtBarcode", "AMC8003", "txtBarcode_KeyUp");
                    // Index 1 picks a material that AMC8003 does not hold, so the add is refused
                    // with the mismatch message.
                    Harness.Get<ComboBox>(m, "cbxMaterialCode").SelectedIndex = 1;
                    Harness.Fire(m, "btnAdd_Click");
                    Enter(m, "txtPrdOrder", "AM8002", "txtPrdOrder_KeyUp");
                    // Scanning the same container under the next order's material gives the second
                    // mismatch message.
                    Enter(m, "txtBarcode", "AMC8003", "txtBarcode_KeyUp");
                    foreach (string[] bq in new[] { new[] { "AMC8001", "10" }, new[] { "AMC8002", "20" } })
                    {
                        Enter(m, "txtBarcode", bq[0], "txtBarcode_KeyUp");
                        Harness.Get<TextBox>(m, "txtNowQty").Text = bq[1];
                        Harness.Fire(m, "btnAdd_Click");
                    }
                    // Row 1 of lvShow2 is AMC8002, so after the delete only AMC8001's 10 reaches
                    // the submit.
                    Harness.Get<ListView>(m, "lvShow2").Items[1].Selected = true;
                    Harness.Fire(m, "btnDelete_Click");
                    Submit(m, "admin", "123456");
                });
                Assert.Equal(new[] { "容器物料与所选物料不符！", "容器物料与所选物料不符！" }, msgs);
                // Only AMC8001 is booked: its cpRef4 reads 40 and S80003's filled amount is its
                // 10. AMC8002, deleted before the submit, reads 0.
                Assert.Equal(40m, (decimal)h.Server.Find("containers", "barcode", "AMC8001")["cpRef4"]);
                Assert.Equal(0m, (decimal)h.Server.Find("containers", "barcode", "AMC8002")["cpRef4"]);
                Assert.Equal(10m, (decimal)Row(h, "S80003")["totalFillAmount"]);
            }
        }

        [Fact]
        public void Virtual_top_up_takes_the_station_stock_once_per_station()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                fictitious_append_mat m = new fictitious_append_mat();
                string loc = null;
                List<string> msgs = Harness.Run(() =>
                {
                    m.Show();
                    Enter(m, "txtPrdOrder", "AM8003", "txtPrdOrder_KeyUp");
                    // The location box shows the station with its virtual stock in brackets, here
                    // S3 with 60.
                    loc = Harness.Get<TextBox>(m, "txtLocationCode").Text;
                    // The same material and location are added twice; the second add is refused,
                    // so a single line of 12 is submitted.
                    for (int i = 0; i < 2; i++)
                    {
                        Harness.Get<TextBox>(m, "txtNowQty").Text = "12";
                        Harness.Fire(m, "btnAdd_Click");
                    }
                    Submit(m, "admin", "123456");
                });
                Assert.Equal("S3(60)", loc);
                Assert.Equal(new[] { "明细中存在相同物料和库位！" }, msgs);
                // Worked: 60 - 12 = 48 is left in the virtual stock, and S80004's filled amount is
                // that one 12.
                Assert.Equal(48m, (decimal)h.Server.Table("appendVirtualStock")[0]["amount"]);
                Assert.Equal(12m, (decimal)Row(h, "S80004")["totalFillAmount"]);
            }
        }

        [Fact]
        public void Create_top_up_line_for_a_selected_order_line()
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_append_mat_create c = new form_append_mat_create();
                List<string> msgs = Harness.Run(() =>
                {
                    c.Show();
                    // PerformClick opens the selection dialog, which the callback fills by
                    // querying AM-8005 and confirming its first row.
                    Harness.Get<Button>(c, "btnSelectMat").PerformClick();
                    // The first add has no quantity and only produces the message; 40 is then
                    // entered, added and confirmed.
                    Harness.Fire(c, "btnAdd_Click");
                    Harness.Get<TextBox>(c, "txtQty").Text = "40";
                    Harness.Fire(c, "btnAdd_Click");
                    Harness.Fire(c, "btnConfirm_Click");
                }, f =>
                {
                    if (!(f is form_append_mat_select))
                        return;
                    Harness.Get<TextBox>(f, "txtMaterialCode").Text = "AM-8005";
                    Harness.Fire(f, "btnQuery_Click");
                    Harness.Get<ListView>(f, "lvShow").Items[0].Selected = true;
                    Harness.Fire(f, "btnConfirm_Click");
                });
                Assert.Equal(new[] { "请输入数量！" }, msgs);
                // Single throws unless exactly one appendRows row belongs to order AM8004, so this
                // proves the create added one row.
                JObject row = h.Server.Table("appendRows").OfType<JObject>().Single(s => (string)s["prdOrder"] == "AM8004");
                Assert.Equal("AM-8005|S1|M81|40|0", string.Join("|", new[] { "materialCode", "sendSpot", "mrpCode", "amount", "totalFillAmount" }.Select(k => (string)row[k])));
                // Confirming empties the form's list.
                Assert.Equal(0, Harness.Get<ListView>(c, "lvShow").Items.Count);
            }
        }

        [Fact]
        public void Rows_locked_by_one_user_are_hidden_from_another_until_the_screen_closes()
        {
            using (Harness h = new Harness())
            {
                // Logging in again between runs switches the user that the next form acts as, so a
                // and w are two users' screens on one server.
                h.Login("admin", 0);
                form_append_mat a = new form_append_mat();
                Harness.Run(() => { a.Show(); Enter(a, "txtPrdOrder", "AM8001", "txtPrdOrder_KeyUp"); });
                h.Login("worker", 0);
                form_append_mat w = new form_append_mat();
                // While a holds the AM8001 rows, worker's lookup finds none and gets the no-data
                // message.
                List<string> msgs = Harness.Run(() => { w.Show(); Enter(w, "txtPrdOrder", "AM8001", "txtPrdOrder_KeyUp"); });
                Assert.Equal(new[] { "未查询到补料数据！" }, msgs);
                h.Login("admin", 0);
                // Closing a as admin releases its locks, so worker's next Enter takes the row
                // over.
                Harness.Run(() => a.Close());
                h.Login("worker", 0);
                Harness.Run(() => Enter(w, "txtPrdOrder", "AM8001", "txtPrdOrder_KeyUp"));
                Assert.Equal("worker", (string)Row(h, "S80001")["lockedBy"]);
            }
        }

        /// <summary>
        /// Each case fails one check at submit: a wrong RF password, 31 against a bin holding 30,
        /// and 16 over what the line needs. The message is the fixed prefix followed by the
        /// server's reason.
        /// </summary>
        [Theory]
        [InlineData("5", "654321", "RF密码错误")]
        [InlineData("31", "123456", "库位库存不足：L-01-02")]
        [InlineData("16", "123456", "补料数量超过需求：AM-8001")]
        public void Refused_top_up_changes_nothing(string qty, string pwd, string error)
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                form_append_mat m = new form_append_mat();
                List<string> msgs = Harness.Run(() =>
                {
                    m.Show();
                    Enter(m, "txtPrdOrder", "AM8001", "txtPrdOrder_KeyUp");
                    AddFromBin(m, "01-02", qty);
                    Submit(m, "admin", pwd);
                });
                Assert.Equal(new[] { "提交失败," + error }, msgs);
                // Nothing is booked: the bin stays at 30 and S80001's filled amount stays at 5.
                Assert.Equal(30m, h.Server.Stock("1100", "L-01-02", "AM-8001"));
                Assert.Equal(5m, (decimal)Row(h, "S80001")["totalFillAmount"]);
            }
        }
    }
}
