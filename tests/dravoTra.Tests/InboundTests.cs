/*
 * Covers the raw-material inbound screens: PO, import PO and DN receiving, spare and subcontract
 * receiving, subcontract issue and spare inbound, in the plain and Russian (area 1) variants.
 * Open<T> logs in and shows a form inside Harness.Run. Each test then types into controls, fires
 * Enter handlers and clicks buttons by name. It compares the collected message boxes, then the
 * fake server's stock, order-line and container tables. Expected texts come from Msg, the
 * localized message table, so they follow the default language. Answer replies Yes where a box
 * needs it, and Detail reads one column of a detail dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace dravoTra.Tests
{
    /// <summary>Raw-material inbound: PO, import, DN, spare and subcontract receiving, subcontract issue, spare inbound.</summary>
    public class InboundTests
    {
        /// <summary>
        /// Type goes through Control, so it also sets the text of combo boxes.
        /// </summary>
        private static void Type(Form f, string box, string text) { Harness.Get<Control>(f, box).Text = text; }
        /// <summary>
        /// Calls the handler directly with an Enter event; the box text has to be typed first.
        /// </summary>
        private static void Key(Form f, string handler) { Harness.Fire(f, handler, new KeyEventArgs(Keys.Enter)); }
        private static void Pick(Form f, string combo, int i) { Harness.Get<ComboBox>(f, combo).SelectedIndex = i; }
        /// <summary>
        /// PerformClick raises the button's Click event, whereas Harness.Fire calls a handler by
        /// its name.
        /// </summary>
        private static void Click(Form f, string button) { Harness.Get<Button>(f, button).PerformClick(); }
        private static string Text(Form f, string name) { return Harness.Get<Control>(f, name).Text; }

        private static string Msg(string form, string key)
        {
            // Reads the message from the form's table in the current default language, so the
            // expected text matches what the form shows.
            return (string)languages.MultiLanguage.ReadMessage(form, languages.MultiLanguage.GetDefaultLanguage())[key];
        }

        /// <summary>
        /// Column col of every row, in list order.
        /// </summary>
        private static List<string> Rows(Form f, string list, int col)
        {
            return Harness.Get<ListView>(f, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[col].Text).ToList();
        }

        /// <summary>Opens a detail dialog with the button and returns one column of its list.</summary>
        private static List<string> Detail(Form f, string button, int col)
        {
            List<string> rows = null;
            // The button opens the dialog; the callback reads it and closes it so the click can
            // return.
            Harness.Run(() => Click(f, button), d => { rows = Rows(d, "lvShow", col); d.Close(); });
            return rows;
        }

        private static JObject Row(Harness h, string table, string field, string value, string field2 = null, string value2 = null)
        {
            // Single throws unless exactly one row matches; field2 narrows an order with several
            // lines to one of them.
            return h.Server.Table(table).OfType<JObject>().Single(r => (string)r[field] == value && (field2 == null || (string)r[field2] == value2));
        }

        /// <summary>
        /// Stock is always read for factory 1100.
        /// </summary>
        private static decimal Stock(Harness h, string loc, string material) { return h.Server.Stock("1100", loc, material); }

        /// <summary>The form of the type, shown (Load runs) after logging in to the area.</summary>
        private static T Open<T>(Harness h, int area) where T : Form, new()
        {
            h.Login("admin", area);
            T f = new T();
            // Showing inside Run lets Load run and closes any box it raises before the test's own
            // steps.
            Harness.Run(() => f.Show());
            return f;
        }

        [Fact]
        public void Po_receive_scans_the_po_and_receives_its_lines_in_step_2_and_a_wrong_po_opens_nothing()
        {
            using (Harness h = new Harness())
            {
                form_po_receive_1 f = Open<form_po_receive_1>(h, 0);
                // A valid PO number opens step 2 as a separate form, which is found through
                // Application.OpenForms.
                Harness.Run(() => { Type(f, "txtPONo", "4500006001"); Key(f, "txt_orderno_KeyDown"); });
                form_po_receive_2 f2 = Application.OpenForms.OfType<form_po_receive_2>().Single();
                List<string> msgs = Harness.Run(() =>
                {
                    // The amount defaults to the line's 60. 50 is received instead, and the second
                    // line is added with its own default.
                    Assert.Equal("60", Text(f2, "txtAmount"));
                    Type(f2, "txtAmount", "50");
                    Click(f2, "btnAdd");
                    Pick(f2, "cbxMaterialCode", 1);
                    Click(f2, "btnAdd");
                    Click(f2, "btnConfirm");
                });
                Assert.Empty(msgs);
                // The confirm closes and disposes step 2 without a message.
                Assert.True(f2.IsDisposed);
                Assert.Equal(50m, (decimal)Row(h, "inOrderLines", "poNo", "4500006001", "poLine", "10")["receiptAmount"]);
                Assert.Equal(25m, Stock(h, "L-02-01", "M700"));

                // An unknown PO gives the not-found message and opens no step 2.
                msgs = Harness.Run(() => { Type(f, "txtPONo", "4599999999"); Key(f, "txt_orderno_KeyDown"); });
                Assert.Equal("单据不存在：4599999999", msgs[0]);
                Assert.Empty(Application.OpenForms.OfType<form_po_receive_2>());
            }
        }

        [Fact]
        public void Import_po_receive_takes_every_pallet_of_the_shipping_container_into_the_location()
        {
            using (Harness h = new Harness())
            {
                // Switches the localized messages to Russian; Msg then reads the same language.
                languages.MultiLanguage.SetDefaultLanguage("Russian");
                form_import_po_receive f = Open<form_import_po_receive>(h, 0);
                List<string> msgs = Harness.Run(() =>
                {
                    Click(f, "btnSearch");
                    Type(f, "txtContainerCode", "CNTU7001");
                    Key(f, "txtContainerCode_KeyUp");
                    Assert.Equal(new[] { "10", "20" }, Rows(f, "lvShow", 1));
                    Assert.Equal(new[] { "W7001-01", "W7001-02", "W7001-03" }, Rows(f, "lvShow2", 0));
                    Assert.Contains(" 3 ", Text(f, "lblInfo"));
                    // A container code typed after the lookup, without Enter, does not take its pallets.
                    Type(f, "txtContainerCode", "CNTU7009");
                    Click(f, "btnConfirm");
                    Type(f, "txtContainerCode", "CNTU7001");
                    // Looking up the already received container again is refused with the server's
                    // reason appended to the form's error text.
                    Key(f, "txtContainerCode_KeyUp");
                });
                Assert.Equal(new[] { Msg("form_import_po_receive", "message1"), Msg("form_import_po_receive", "messageerror2") + ",集装箱已收货：CNTU7001" }, msgs);
                Assert.Equal(200m, Stock(h, "L-01-01", "M800"));
                Assert.Equal(100m, (decimal)Row(h, "inOrderLines", "poNo", "4500007001", "poLine", "20")["receiptAmount"]);
                Assert.Equal("L-01-01", (string)Row(h, "containers", "barcode", "W7001-02")["locCode"]);
            }
        }

        [Fact]
        public void Dn_receive_books_each_line_into_its_location_then_the_dn_is_received_and_listed()
        {
            using (Harness h = new Harness())
            {
                form_dn_receive f = Open<form_dn_receive>(h, 0);
                List<string> msgs = Harness.Run(() =>
                {
                    Type(f, "txtDNNo", "DN1001");
                    Key(f, "txtDNNo_KeyUp");
                    Assert.Equal("100", Text(f, "txtAmount"));
                    // "1OO" is not a number and is not added; the valid 100 follows.
                    Type(f, "txtAmount", "1OO");
                    Click(f, "btnAdd");
                    Type(f, "txtAmount", "100");
                    Click(f, "btnAdd");
                    Pick(f, "cbxMaterialCode", 1);
                    // The second material's location combo shows the location of its send spot,
                    // L-02-01 for S2.
                    Assert.Equal("L-02-01(S2)", Text(f, "cbxLocationCode"));
                    Click(f, "btnAdd");
                    // Index 1 of cbxPoNo switches to the next PO of the DN before the last add.
                    Pick(f, "cbxPoNo", 1);
                    Click(f, "btnAdd");
                    Click(f, "btnConfirm");
                    // After the confirm, looking the DN up again offers no PO.
                    Key(f, "txtDNNo_KeyUp");
                });
                Assert.Equal(new[] { Msg("form_dn_receive", "message4") }, msgs);
                Assert.Empty(Harness.Get<ComboBox>(f, "cbxPoNo").Items);
                Assert.Equal(180m, Stock(h, "L-01-01", "M100"));
                Assert.Equal(80m, Stock(h, "L-02-01", "M200"));
                Assert.Equal(30m, Stock(h, "L-01-01", "M300"));
                // Detail column 3 lists the received amounts 100, 50 and 30 in the order they were
                // added.
                Assert.Equal(new[] { "100", "50", "30" }, Detail(f, "btnDetail", 3));
            }
        }

        [Fact]
        public void Dn_receive_russia_receives_by_container_and_a_deleted_container_row_leaves_the_others()
        {
            using (Harness h = new Harness())
            {
                form_dn_receive_russia f = Open<form_dn_receive_russia>(h, 1);
                // One scan types the pallet code, looks it up with Enter and adds it.
                Action<string> scan = p => { Type(f, "txtPalletCode", p); Key(f, "txtPalletCode_KeyUp"); Click(f, "btnAdd"); };
                List<string> msgs = Harness.Run(() =>
                {
                    Type(f, "txtDNNo", "DN2001");
                    Key(f, "txtDNNo_KeyUp");
                    scan("P2001-01");
                    // The repeated scan of P2001-01 produces no message box.
                    scan("P2001-01");
                    scan("P2001-02");
                    Pick(f, "cbxMaterialCode", 1);
                    // With material 1 chosen, row 1 (P2001-02) is deleted; material 1's total
                    // stays 0, and P2001-02 is scanned again later.
                    Harness.Get<ListView>(f, "lvShow").Items[1].Selected = true;
                    Click(f, "btnDelete");
                    Assert.Equal("0", Text(f, "lblReceiptAmount"));
                    scan("P2001-03");
                    Pick(f, "cbxMaterialCode", 0);
                    // Material 0 shows 15 after the delete.
                    Assert.Equal("15", Text(f, "lblReceiptAmount"));
                    scan("P2001-02");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { Msg("form_dn_receive_russia", "message11") }, msgs);
                // The confirm empties the list, and P2001-03 is booked at R-01-02.
                Assert.Empty(Harness.Get<ListView>(f, "lvShow").Items);
                Assert.Equal(70m, Stock(h, "R-01-01", "M100"));
                Assert.Equal("R-01-02", (string)Row(h, "containers", "barcode", "P2001-03")["locCode"]);
                Assert.Equal(new[] { "P2001-01", "P2001-02", "P2001-03" }, Detail(f, "btnDetail", 5));
            }
        }

        [Fact]
        public void Import_dn_receive_receives_the_overseas_dn_and_lists_its_receipts_by_send_spot()
        {
            using (Harness h = new Harness())
            {
                form_import_dn_receive f = Open<form_import_dn_receive>(h, 0);
                List<string> msgs = Harness.Run(() =>
                {
                    Type(f, "txtDNNo", "ODN3001");
                    Key(f, "txtDNNo_KeyUp");
                    // An empty amount is added first; then 20 is added, followed by the second
                    // line with its default.
                    Type(f, "txtAmount", "");
                    Click(f, "btnAdd");
                    Type(f, "txtAmount", "20");
                    Click(f, "btnAdd");
                    Pick(f, "cbxMaterialCode", 1);
                    Click(f, "btnAdd");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { Msg("form_import_dn_receive", "message3") }, msgs);
                Assert.Equal(20m, Stock(h, "L-01-01", "M400"));
                // Detail column 4 shows each receipt's send spot.
                Assert.Equal(new[] { "S1", "S2" }, Detail(f, "btnDetail", 4));
            }
        }

        [Fact]
        public void Spare_dn_receive_refuses_more_than_open_and_then_receives_the_spare_parts()
        {
            using (Harness h = new Harness())
            {
                form_spare_dn_receive f = Open<form_spare_dn_receive>(h, 0);
                List<string> msgs = Harness.Run(() =>
                {
                    Type(f, "txtDNNo", "SDN4001");
                    Key(f, "txtDNNo_KeyUp");
                    // 13 is added, but the confirm is refused with a message naming SP100 and 10.
                    // The row is then deleted and 12 is received instead.
                    Type(f, "txtAmount", "13");
                    Click(f, "btnAdd");
                    Click(f, "btnConfirm");
                    Harness.Get<ListView>(f, "lvShow").Items[0].Selected = true;
                    Click(f, "btnDelete");
                    Type(f, "txtAmount", "12");
                    Click(f, "btnAdd");
                    Pick(f, "cbxMaterialCode", 1);
                    Click(f, "btnAdd");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { "收货数量超过未收数量：SP100(10)" }, msgs);
                Assert.Equal(12m, Stock(h, "L-01-01", "SP100"));
                // Detail column 2 lists both spare materials.
                Assert.Equal(new[] { "SP100", "SP200" }, Detail(f, "btnDetail", 2));
            }
        }

        /// <summary>
        /// request is each form's default amount for the first line of its order.
        /// </summary>
        [Theory]
        [InlineData(typeof(form_dn_receive), "DN1001", "100")]
        [InlineData(typeof(form_import_dn_receive), "ODN3001", "20")]
        [InlineData(typeof(form_spare_dn_receive), "SDN4001", "12")]
        [InlineData(typeof(form_subcontract_in_new), "SCDN5001", "40")]
        public void Deleting_a_row_of_another_line_keeps_each_line_total(Type form, string dnNo, string request)
        {
            using (Harness h = new Harness())
            {
                h.Login("admin", 0);
                Form f = (Form)Activator.CreateInstance(form);
                Harness.Run(() =>
                {
                    f.Show();
                    Type(f, "txtDNNo", dnNo);
                    Key(f, "txtDNNo_KeyUp");
                    Click(f, "btnAdd");
                    Pick(f, "cbxMaterialCode", 1);
                    Harness.Get<ListView>(f, "lvShow").Items[0].Selected = true;
                    Click(f, "btnDelete");
                    Assert.Equal("0", Text(f, "lblReceiptAmount"));
                    Pick(f, "cbxMaterialCode", 0);
                    Assert.Equal("0", Text(f, "lblReceiptAmount"));
                    Assert.Equal(request, Text(f, "txtAmount"));
                });
            }
        }

        [Theory]
        [InlineData(typeof(form_dn_receive), 0, "DN1001", "txtDNNo")]
        [InlineData(typeof(form_dn_receive_russia), 1, "DN2001", "txtDNNo")]
        [InlineData(typeof(form_import_dn_receive), 0, "ODN3001", "txtDNNo")]
        [InlineData(typeof(form_spare_dn_receive), 0, "SDN4001", "txtDNNo")]
        [InlineData(typeof(form_subcontract_in_new), 0, "SCDN5001", "txtDNNo")]
        [InlineData(typeof(form_subcontract_in), 0, "4600008001", "txtPONo")]
        public void A_line_whose_send_spot_has_no_location_offers_none_and_is_not_added(Type form, int area, string order, string box)
        {
            using (Harness h = new Harness())
            {
                // Takes the second line of the order from either table, matched by DN or PO
                // number. Its wlCode, or sendSpot where the line has no wlCode, is set to S9, a
                // spot that offers no location.
                JObject line = h.Server.Table("inOrderLines").Concat(h.Server.Table("inSubcInLines")).OfType<JObject>()
                    .Where(l => (string)l["dnNo"] == order || (string)l["poNo"] == order).ElementAt(1);
                line[line["wlCode"] != null ? "wlCode" : "sendSpot"] = "S9";
                // Logs in only after the edit, so the form loads the changed line.
                h.Login("admin", area);
                Form f = (Form)Activator.CreateInstance(form);
                List<string> msgs = Harness.Run(() =>
                {
                    f.Show();
                    Type(f, box, order);
                    // The handler name is the box name plus _KeyUp.
                    Key(f, box + "_KeyUp");
                    Pick(f, "cbxMaterialCode", 1);
                    Assert.Empty(Harness.Get<ComboBox>(f, "cbxLocationCode").Items);
                    Click(f, "btnAdd");
                });
                // form.Name is the type name, which selects that form's message table.
                Assert.Equal(new[] { Msg(form.Name, "message2") }, msgs);
            }
        }

        /// <summary>Runs act answering each message box with the answer (Harness.Run closes them unanswered).</summary>
        private static List<string> Answer(DialogResult answer, Action act)
        {
            List<string> titles = new List<string>();
            // A WinForms timer ticks on the UI thread, which a modal box keeps pumping, so boxes
            // opened inside act are found every 50 ms.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList copies the matches before answering them, because setting DialogResult
                // closes a box and changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(b => b.Visible && b.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The box's title text is what gets recorded.
                    titles.Add(box.Text);
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return titles;
        }

        [Fact]
        public void Subcontract_in_receives_the_po_over_its_amount_after_yes_and_answers_fully_received()
        {
            using (Harness h = new Harness())
            {
                form_subcontract_in f = Open<form_subcontract_in>(h, 0);
                List<string> msgs = Harness.Run(() =>
                {
                    Click(f, "btnSearch");
                    Type(f, "txtPONo", "4600008001");
                    Key(f, "txtPONo_KeyUp");
                    // 110 exceeds the line's request of 100, and the form warns as soon as it is
                    // typed.
                    Type(f, "txtAmount", "110");
                });
                Assert.Equal(new[] { Msg("form_subcontract_in", "message6") }, msgs);
                // The add asks about the excess; Answer replies Yes, so 110 is listed.
                Assert.Equal(new[] { Msg("form_subcontract_in", "message10") }, Answer(DialogResult.Yes, () => Click(f, "btnAdd")));
                msgs = Harness.Run(() =>
                {
                    Harness.Get<ListView>(f, "lvShow").Items[0].Selected = true;
                    // Selecting the row shows request 100 and receipt 110.
                    Assert.Equal("100", Text(f, "lblRequestAmount"));
                    Assert.Equal("110", Text(f, "lblReceiptAmount"));
                    Pick(f, "cbxMaterialCode", 1);
                    Type(f, "txtAmount", "50");
                    Click(f, "btnAdd");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { Msg("form_subcontract_in", "message11") }, msgs);
                // Both lines are booked: 110 of M510 at L-01-01 and 50 of M520 at L-02-01.
                Assert.Equal(110m, Stock(h, "L-01-01", "M510"));
                Assert.Equal(50m, Stock(h, "L-02-01", "M520"));
                Assert.Equal(new[] { "110", "50" }, Detail(f, "btnDetail", 3));
            }
        }

        [Fact]
        public void Subcontract_in_new_wants_each_viewed_line_in_full_and_then_receives_the_dn()
        {
            using (Harness h = new Harness())
            {
                form_subcontract_in_new f = Open<form_subcontract_in_new>(h, 0);
                List<string> msgs = Harness.Run(() =>
                {
                    Type(f, "txtDNNo", "SCDN5001");
                    Key(f, "txtDNNo_KeyUp");
                    Type(f, "txtAmount", "30");
                    Click(f, "btnAdd");
                    // The first confirm is refused with a message naming M500.
                    Click(f, "btnConfirm");
                    // Location index 1 takes a further 10, so 30 + 10 = 40, which is the line's
                    // full request.
                    Pick(f, "cbxLocationCode", 1);
                    Type(f, "txtAmount", "10");
                    Click(f, "btnAdd");
                    Pick(f, "cbxMaterialCode", 1);
                    Click(f, "btnAdd");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { "M500" + Msg("form_subcontract_in_new", "message5") }, msgs);
                // Worked: L-01-02 holds the 10, and the second line's default puts 25 into
                // L-02-01; detail lists the three locations used.
                Assert.Equal(10m, Stock(h, "L-01-02", "M500"));
                Assert.Equal(25m, Stock(h, "L-02-01", "M600"));
                Assert.Equal(new[] { "L-01-01", "L-01-02", "L-02-01" }, Detail(f, "btnDetail", 4));
            }
        }

        [Fact]
        public void Subcontract_in_russia_names_the_short_line_and_receives_the_dn_by_container()
        {
            using (Harness h = new Harness())
            {
                form_subcontract_in_russia f = Open<form_subcontract_in_russia>(h, 1);
                Action<string> scan = p => { Type(f, "txtBarcode", p); Key(f, "txtBarcode_KeyUp"); Click(f, "btnAdd"); };
                List<string> msgs = Harness.Run(() =>
                {
                    Type(f, "txtDNNo", "SCDN5002");
                    Key(f, "txtDNNo_KeyUp");
                    scan("P5002-01");
                    scan("P5002-02");
                    // Row 1, P5002-02, is deleted, and the next confirm is refused with a message
                    // naming M500.
                    Harness.Get<ListView>(f, "lvShow").Items[1].Selected = true;
                    Click(f, "btnDelete");
                    Pick(f, "cbxMaterialCode", 1);
                    Pick(f, "cbxLocationCode", 1);
                    Click(f, "btnConfirm");
                    // P5002-03 is added under material 1 at location 1, then P5002-02 again under
                    // material 0 at location 0.
                    scan("P5002-03");
                    Pick(f, "cbxMaterialCode", 0);
                    Pick(f, "cbxLocationCode", 0);
                    scan("P5002-02");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { "M500" + Msg("form_subcontract_in_russia", "message5") }, msgs);
                // R-01-01 holds 30 of M500, and P5002-03 sits at R-01-02.
                Assert.Equal(30m, Stock(h, "R-01-01", "M500"));
                Assert.Equal("R-01-02", (string)Row(h, "containers", "barcode", "P5002-03")["locCode"]);
                Assert.Equal(new[] { "P5002-01", "P5002-02", "P5002-03" }, Detail(f, "btnDetail", 5));
            }
        }

        [Fact]
        public void Subcontract_out_issues_the_po_from_the_locations_holding_the_material()
        {
            using (Harness h = new Harness())
            {
                form_subcontract_out f = Open<form_subcontract_out>(h, 0);
                List<string> msgs = Harness.Run(() =>
                {
                    Type(f, "txtPONo", "4600009001");
                    Key(f, "txtPONo_KeyUp");
                    // "4O" is not a number; 40 of the first material is then issued, then 20 of
                    // the second.
                    Type(f, "txtAmount", "4O");
                    Click(f, "btnAdd");
                    Type(f, "txtAmount", "40");
                    Click(f, "btnAdd");
                    Pick(f, "cbxMaterialCode", 1);
                    Type(f, "txtAmount", "20");
                    Click(f, "btnAdd");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { Msg("form_subcontract_out", "message4") }, msgs);
                // After the issue, L-01-01 holds 40 of M100 and L-02-01 holds 10 of M200, and the
                // PO line records 20 issued.
                Assert.Equal(40m, Stock(h, "L-01-01", "M100"));
                Assert.Equal(10m, Stock(h, "L-02-01", "M200"));
                Assert.Equal(20m, (decimal)Row(h, "inSubcOutLines", "poNo", "4600009001", "materialCode", "M200")["outAmount"]);
                Assert.Equal(new[] { "L-01-01", "L-02-01" }, Detail(f, "btnDetail", 4));
            }
        }

        [Fact]
        public void Subcontract_out_russia_issues_by_barcode_up_to_what_each_container_holds()
        {
            using (Harness h = new Harness())
            {
                form_subcontract_out_russia f = Open<form_subcontract_out_russia>(h, 1);
                List<string> msgs = Harness.Run(() =>
                {
                    Type(f, "txtPONo", "4600009002");
                    Key(f, "txtPONo_KeyUp");
                    Type(f, "txtBarcode", "RB9002-01");
                    Key(f, "txtBarcode_KeyUp");
                    // Looking the barcode up fills its amount, 20, and its location.
                    Assert.Equal("20", Text(f, "txtAmount"));
                    Assert.Equal("R-01-01", Text(f, "txtLocationCode"));
                    // 25 is typed and added first, then 20 is typed and added.
                    Type(f, "txtAmount", "25");
                    Click(f, "btnAdd");
                    Type(f, "txtAmount", "20");
                    Click(f, "btnAdd");
                    Type(f, "txtBarcode", "RB9002-02");
                    Key(f, "txtBarcode_KeyUp");
                    Type(f, "txtAmount", "10");
                    Click(f, "btnAdd");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { Msg("form_subcontract_out_russia", "message14") }, msgs);
                // RB9002-01's cpRef4 then reads 25, and R-01-01 is left with 10 of M100.
                Assert.Equal(25m, (decimal)Row(h, "containers", "barcode", "RB9002-01")["cpRef4"]);
                Assert.Equal(10m, Stock(h, "R-01-01", "M100"));
                Assert.Equal(new[] { "RB9002-01", "RB9002-02" }, Detail(f, "btnDetail", 5));
            }
        }

        [Fact]
        public void Spare_inbound_puts_the_order_into_the_filtered_location_the_detail_follows_the_query_and_returns()
        {
            using (Harness h = new Harness())
            {
                form_spare_inbound f = Open<form_spare_inbound>(h, 0);
                List<string> msgs = Harness.Run(() =>
                {
                    Click(f, "btnSearch");
                    Type(f, "txtPrdOrder", "100010001");
                    Key(f, "txtPrdOrder_KeyUp");
                    // Order 100010001 requests 20.
                    Assert.Equal("20", Text(f, "txtRequestQty"));
                    // The filter leaves L-01-02 at index 0 for the first 5; once cleared, index 0
                    // is L-01-01 for the 3.
                    Type(f, "txtQueryLoc", "01-02");
                    Pick(f, "cbxLocationCode", 0);
                    Type(f, "txtNowQty", "5");
                    Click(f, "btnAdd");
                    Type(f, "txtQueryLoc", "");
                    Pick(f, "cbxLocationCode", 0);
                    Type(f, "txtNowQty", "3");
                    Click(f, "btnAdd");
                    Click(f, "btnConfirm");
                });
                Assert.Equal(new[] { Msg("form_spare_inbound", "message3") }, msgs);
                // Worked: the total is 5 + 3 = 8, booked to the two locations separately.
                Assert.Equal("8", Text(f, "txtTotalQty"));
                Assert.Equal(5m, Stock(h, "L-01-02", "SP300"));
                Assert.Equal(3m, Stock(h, "L-01-01", "SP300"));
                List<string> orders = null;
                // The detail lists both locations; queried inside the dialog for another order, it
                // shows only that order.
                Harness.Run(() => Click(f, "btnDetail"), d =>
                {
                    Assert.Equal(new[] { "L-01-02", "L-01-01" }, Rows(d, "lvShow", 3));
                    Type(d, "txtPrdOrder", "100010002");
                    Key(d, "txtPrdOrder_KeyUp");
                    orders = Rows(d, "lvShow", 0);
                    d.Close();
                });
                Assert.Equal(new[] { "100010002" }, orders);
                // Return disposes the form.
                Harness.Run(() => Click(f, "btnReturn"));
                Assert.True(f.IsDisposed);
            }
        }
    }
}
