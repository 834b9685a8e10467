// Tests of the FINANCIAL jobs: multiple account ledger, trading / P&L / balance sheet,
// balance sheet schedule, discount credit note without GST. No present screen posts to LEDGER, so
// the tests insert the postings; the figures are worked out by hand in the comments.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp.Tests
{
    [Collection("ui")]
    public class FinancialTests
    {
        /// <summary>
        /// Inserts one PMAS account with city SURAT and user group ADMIN. In Books the schedule
        /// code decides where the account's balance is reported, as the asserted totals show: T1
        /// and T2 on the trading account, P1 on profit and loss, and BA and BL on the balance
        /// sheet.
        /// </summary>
        static void Account(string code, string name, string sch) =>
            TestDb.Exec("INSERT INTO PMAS (CODE, NAME, CITY, SCH, USERGROUP) VALUES (@c, @n, 'SURAT', @s, 'ADMIN')",
                ("@c", code), ("@n", name), ("@s", sch));

        /// <summary>
        /// Writes one LEDGER line for firm 01 in book JV. The voucher number is reused as UNQ and
        /// as the tail of the narration, so voucher 3 reads NARR3. Double entry is up to the
        /// caller: each voucher in Books posts one debit and one equal credit under the same
        /// number.
        /// </summary>
        static void Post(string pcode, string date, decimal debit, decimal credit, string vn) =>
            TestDb.Exec("INSERT INTO LEDGER (FIRMCODE, PCODE, DATE, BOOK, VN, NARRATION, DEBIT, CREDIT, UNQ) VALUES ('01', @p, @d, 'JV', @v, 'NARR' || @v, @dr, @cr, @v)",
                ("@p", pcode), ("@d", DateTime.Parse(date)), ("@v", vn), ("@dr", debit), ("@cr", credit));

        /// <summary>Schedules and a year of double-entry postings: capital 10000 into cash, purchase
        /// 6000 in cash, sale 9000 to a debtor, rent 1000 in cash.</summary>
        static void Books()
        {
            // The six schedules are inserted before the accounts that name them in SCH.
            foreach (var s in new[] { ("T1", "PURCHASE A/C"), ("T2", "SALES A/C"), ("P1", "EXPENSES"), ("BA1", "SUNDRY DEBTORS"), ("BA2", "CASH IN HAND"), ("BL1", "CAPITAL A/C") })
                TestDb.Exec("INSERT INTO SCH (SCH, NAME) VALUES (@s, @n)", ("@s", s.Item1), ("@n", s.Item2));
            Account("PUR", "PURCHASE", "T1"); Account("SAL", "SALES", "T2"); Account("RENT", "RENT", "P1");
            Account("DEB", "RAM TRADERS", "BA1"); Account("CASH", "CASH", "BA2"); Account("CAP", "OWNER CAPITAL", "BL1");
            // Voucher 1 debits cash 10000 and credits capital 10000. After vouchers 2 to 4, cash
            // is 10000 - 6000 - 1000 = 3000 DR and debtors are 9000 DR. Gross profit is 9000 -
            // 6000 = 3000 and net profit is 3000 - 1000 = 2000, so capital 10000 + profit 2000 =
            // 12000 matches assets 3000 + 9000 = 12000.
            Post("CASH", "2026-04-02", 10000, 0, "1"); Post("CAP", "2026-04-02", 0, 10000, "1");
            Post("PUR", "2026-04-05", 6000, 0, "2"); Post("CASH", "2026-04-05", 0, 6000, "2");
            Post("DEB", "2026-04-10", 9000, 0, "3"); Post("SAL", "2026-04-10", 0, 9000, "3");
            Post("RENT", "2026-04-30", 1000, 0, "4"); Post("CASH", "2026-04-30", 0, 1000, "4");
        }

        /// <summary>Whether the preview text shows the number, thousands separators dropped.</summary>
        static bool Shows(string text, string number) => Regex.IsMatch(text.Replace(",", ""), @"(?<![\d.])" + number + @"(\.0+)?(?![\d.])");

        [Fact]
        public void MultiLedger_PrintsRunningBalancePerAccount()
        {
            // Every test starts from a fresh database, so counts and voucher numbers start from
            // nothing.
            TestDb.Fresh();
            Account("RAM", "RAM TRADERS", "BA1"); Account("SHYAM", "SHYAM SILK", "BA1");
            Post("RAM", "2026-03-20", 0, 5000, "1");   // before the range: opening 5000 CR
            Post("RAM", "2026-04-10", 2000, 0, "2");   // 3000 CR
            Post("RAM", "2026-05-05", 0, 700, "3");    // 3700 CR
            Post("SHYAM", "2026-04-15", 1250, 0, "4"); // 1250 DR
            // The answerer records the text of each message box, so a failed assertion can show
            // what the form said.
            using (var boxes = new MessageBoxAnswerer())
            using (var f = Ui.Open<MULTILEDGER>())
            {
                // The date boxes take dd/MM/yyyy text; this range leaves the March posting before
                // it, so that posting becomes the opening balance.
                Ui.Find<TextBox>(f, "dtfromdate").Text = "01/04/2026";
                Ui.Find<TextBox>(f, "dttodate").Text = "31/03/2027";
                Ui.Find<RadioButton>(f, "radioButton1").Checked = true;
                // Ticks every account on the left; the centre button then moves the ticked
                // accounts to the right grid, which must hold both RAM and SHYAM.
                Ui.Click(f, "btnleft_all");
                Ui.Click(f, "centerbutton");
                Assert.Equal(2, Ui.Find<DataGridView>(f, "dataGridRight").Rows.Count);
                Ui.Click(f, "btnok");
                // Lets pending window messages run before the preview text is read.
                Application.DoEvents();

                string text = Ui.PreviewText();
                // An empty preview means no report was produced; the message lists any box texts
                // to explain why.
                Assert.True(text.Length > 0, "no preview: " + string.Join(" | ", boxes.Texts));
                Assert.Contains("OPENING BALANCE", text);
                Assert.Contains("NARR3", text); // narration + ' ' + opening narration joined as text
                // Shows requires whole-number matches, so 5000 is not found inside 15000 and a
                // trailing .00 is allowed.
                foreach (string n in new[] { "5000", "3000", "3700", "1250" }) Assert.True(Shows(text, n), n + " missing in: " + text);
                // SHYAM's 1250 is a debit balance, so its side must be marked DR.
                Assert.Contains("DR", text);
            }
        }

        /// <summary>The ledger preview of the accounts ticked on the left, for May and June.</summary>
        static string PrintMayJune(string mode)
        {
            // The box texts are added to the returned preview, so a refusal message can also be
            // found by the caller's checks.
            using (var boxes = new MessageBoxAnswerer())
            using (var f = Ui.Open<MULTILEDGER>())
            {
                Ui.Find<TextBox>(f, "dtfromdate").Text = "01/05/2026";
                Ui.Find<TextBox>(f, "dttodate").Text = "30/06/2026";
                // The mode is the name of the radio button that chooses which accounts are listed.
                Ui.Find<RadioButton>(f, mode).Checked = true;
                Ui.Click(f, "btnleft_all");
                Ui.Click(f, "centerbutton");
                Ui.Click(f, "btnok");
                return Ui.PreviewText() + string.Join(" | ", boxes.Texts);
            }
        }

        [Fact]
        public void MultiLedger_RunningBalanceFollowsDateOrder()
        {
            // Entry order and date order differ here. In date order the balance goes 60000 CR,
            // then 20000 CR after the 20/05 debit, then 19000 CR after the 02/06 debit. In entry
            // order the 1000 line would show 59000 instead.
            TestDb.Fresh();
            Account("RAM", "RAM TRADERS", "BA1");
            Post("RAM", "2026-04-10", 0, 60000, "1");   // opening 60000 CR
            Post("RAM", "2026-06-02", 1000, 0, "2");    // entered first, dated later
            Post("RAM", "2026-05-20", 40000, 0, "3");   // 20/05: 20000 CR, then 02/06: 19000 CR
            string[] lines = PrintMayJune("radioButton1").Split('\n');
            // Single fails unless exactly one preview line carries 40000, and that line must show
            // the 20000 running balance.
            Assert.True(Shows(lines.Single(l => Shows(l, "40000")), "20000"), string.Join("\n", lines));
            // The line with the 1000 debit must show 19000, the balance after both May and June
            // postings.
            Assert.True(Shows(lines.Single(l => Shows(l, "1000") && !Shows(l, "40000")), "19000"), string.Join("\n", lines));
        }

        [Fact]
        public void MultiLedger_GroupWisePrintsTheGroupsAccounts()
        {
            TestDb.Fresh();
            // Group G1 holds RAM and SHYAM only; HARI stays outside it.
            TestDb.Exec("INSERT INTO GROUPMAS (CODE, NAME, USERGROUP) VALUES ('G1', 'WEAVERS', 'ADMIN')");
            Account("RAM", "RAM TRADERS", "BA1"); Account("SHYAM", "SHYAM SILK", "BA1"); Account("HARI", "HARI DYES", "BA1");
            TestDb.Exec("UPDATE PMAS SET GRPCODE = 'G1' WHERE CODE IN ('RAM', 'SHYAM')");
            Post("RAM", "2026-05-05", 0, 700, "1"); Post("SHYAM", "2026-05-15", 1250, 0, "2"); Post("HARI", "2026-05-25", 90, 0, "3");
            string text = PrintMayJune("radioButton5");
            Assert.True(Shows(text, "700") && Shows(text, "1250"), text);
            // HARI's 90 must not appear, because only the group's accounts are printed.
            Assert.False(Shows(text, "90"), text);
        }

        [Fact]
        public void MultiLedger_WithNoAccountTicked_Refuses()
        {
            TestDb.Fresh();
            Account("RAM", "RAM TRADERS", "BA1"); Account("SHYAM", "SHYAM SILK", "BA1");
            using (var boxes = new MessageBoxAnswerer())
            using (var f = Ui.Open<MULTILEDGER>())
            {
                Ui.Find<RadioButton>(f, "radioButton1").Checked = true;
                Ui.Click(f, "btnleft_all");
                // The left grid is filtered to RAM after every account was ticked; the right grid
                // must then receive one row.
                Ui.Find<TextBox>(f, "SEARCHGRIDLEFT").Text = "RAM";   // ticks made before a search stay
                Ui.Click(f, "centerbutton");
                Assert.Equal(1, Ui.Find<DataGridView>(f, "dataGridRight").Rows.Count);
                Ui.Click(f, "btnclear_right");
                Ui.Find<TextBox>(f, "SEARCHGRIDRIGHT").Text = "RAM";  // and so do ticks cleared before one
                // The right grid was cleared and then filtered, so OK must refuse with the message
                // below rather than print.
                Ui.Click(f, "btnok");
                Assert.Contains(boxes.Texts, t => t.Contains("Please select at least one account"));
            }
        }

        [Fact]
        public void TradingPnlAndBalanceSheet_TotalsAndPrints()
        {
            TestDb.Fresh();
            Books();
            using (var boxes = new MessageBoxAnswerer())
            using (var f = Ui.Open<tradingpnl>())
            {
                // Only the to-date is set; each statement is built up to 31/03/2027.
                Ui.Find<TextBox>(f, "dttodate").Text = "31/03/2027";
                string Box(string n) => Ui.Find<TextBox>(f, n).Text;

                // Trading: sales 9000 against purchase 6000, gross profit 3000.
                Ui.Click(f, "btntradingaccount");
                // Credit total is sales, debit total is purchases, and the debit balance is 9000 -
                // 6000 = 3000 gross profit.
                Assert.Equal(new[] { "9000.00", "6000.00", "3000.00" }, new[] { Box("totalcr"), Box("totaldr"), Box("baldr") });
                Assert.Equal("GROSS PROFIT TRANSFER TO P&L A/C", Ui.Find<Label>(f, "labelcrnote").Text);
                Ui.Click(f, "btntrad_print");
                Assert.True(Ui.PreviewText().Length > 0, "no TRADING_REPORT preview: " + string.Join(" | ", boxes.Texts));

                // P&L: gross profit 3000 against rent 1000, net profit 2000.
                Ui.Click(f, "btnpnlaccount");
                // The 3000 gross profit is carried to the credit side against rent 1000, leaving
                // 2000 net profit.
                Assert.Equal(new[] { "3000.00", "1000.00", "2000.00" }, new[] { Box("totalcr"), Box("totaldr"), Box("baldr") });
                Assert.Equal("NET PROFIT TRANSFER TO B/S", Ui.Find<Label>(f, "labelcrnote").Text);

                // Balance sheet: profit 2000 + capital 10000 = cash 3000 + debtors 9000.
                Ui.Click(f, "btnbalancesheet");
                // Both sides total 12000, as traced in Books, so neither balance box holds a
                // difference.
                Assert.Equal(new[] { "12000.00", "12000.00", "0.00", "0.00" }, new[] { Box("totalcr"), Box("totaldr"), Box("baldr"), Box("balcr") });
                Ui.Click(f, "btntrad_print");
                Assert.True(Shows(Ui.PreviewText(), "12000"), "no BS_REPORT preview: " + string.Join(" | ", boxes.Texts));

                // As on a day before the first entry, nothing has a balance: an empty statement, no error.
                Ui.Find<TextBox>(f, "dttodate").Text = "01/04/2026";
                // The message count is taken before the click, so the check below proves that no
                // new box appeared.
                int said = boxes.Texts.Count;
                Ui.Click(f, "btnbalancesheet");
                Assert.Equal(said, boxes.Texts.Count);
                // 01/04/2026 is before the first posting on 02/04, so both totals must be zero.
                Assert.Equal(new[] { "0.00", "0.00" }, new[] { Box("totalcr"), Box("totaldr") });
            }
        }

        [Fact]
        public void BalanceSheetSchedule_SidesAgree()
        {
            TestDb.Fresh();
            Books();
            using (var boxes = new MessageBoxAnswerer())
            using (var f = Ui.Open<balancesheet_schedule>())
            {
                Ui.Find<TextBox>(f, "dttodate").Text = "31/03/2027";
                Ui.Click(f, "btnbalancesheet");
                var grid = Ui.Find<DataGridView>(f, "dataGridView1");
                // Each grid row is flattened to debitname=debit|creditname=credit. The amounts use
                // thousands separators and two decimals.
                var cells = grid.Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells["debitname"].Value}={r.Cells["debit"].Value}|{r.Cells["creditname"].Value}={r.Cells["credit"].Value}").ToList();
                // Profit and capital sit on the debit-name side of this grid, and cash and debtors
                // on the credit-name side.
                Assert.Contains(cells, c => c.StartsWith("NET PROFIT FROM TRAD=2,000.00|"));
                Assert.Contains(cells, c => c.StartsWith("OWNER CAPITAL=10,000.00|"));
                Assert.Contains(cells, c => c.EndsWith("|CASH=3,000.00"));
                Assert.Contains(cells, c => c.EndsWith("|RAM TRADERS=9,000.00"));
                Assert.Equal("12,000.00", Ui.Find<TextBox>(f, "totalcr").Text);
                Assert.Equal("12,000.00", Ui.Find<TextBox>(f, "totaldr").Text);
                Assert.Equal("0.00", Ui.Find<TextBox>(f, "baldr").Text);
                // A balanced schedule must come out without any message box.
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void CreditNote_SavedSearchedEditedDeleted()
        {
            TestDb.Fresh();
            Account("RAM", "RAM TRADERS", "BA1"); Account("DISC", "DISCOUNT A/C", "P1");
            // Yes answers every confirmation, including the delete prompt.
            using (var boxes = new MessageBoxAnswerer(DialogResult.Yes))
            {
                using (var f = Ui.Open<NONGSTCNOTE>())
                {
                    Ui.Click(f, "BTNADD");
                    // The first note in an empty table is numbered 1.
                    Assert.Equal("1", Ui.Find<TextBox>(f, "txtvn").Text);
                    Ui.Find<TextBox>(f, "dtentdate").Text = "15/04/2026";
                    // The party and the debit account are set directly on the form instead of
                    // being chosen by search.
                    f.PCODE1 = "RAM"; f.DRCODE1 = "DISC";
                    Ui.Find<TextBox>(f, "nunetamount").Text = "250.50";
                    Ui.Find<TextBox>(f, "txtnote").Text = "RATE DIFFERENCE";
                    Ui.Click(f, "BTNSAVE");
                    Assert.Equal("RAM TRADERS", Ui.Find<TextBox>(f, "chTXTNAME").Text);
                    Assert.Equal("DISCOUNT A/C", Ui.Find<TextBox>(f, "creditaccount").Text);
                    // The party is stored as CRCODE and the discount account as DRCODE. 250.50 is
                    // stored as 250.5, the type is C, and the bill number is the voucher number
                    // followed by 26-27 for a 15/04/2026 note.
                    Assert.Equal("1|2026-04-15|RAM|DISC|250.5|C|1/26-27", TestDb.Scalar(
                        "SELECT VN || '|' || substr(DATE, 1, 10) || '|' || CRCODE || '|' || DRCODE || '|' || AMT || '|' || TYPE || '|' || GSTBILLNO FROM NONGSTDNOTE"));

                    Ui.Click(f, "BTNEDIT");
                    Ui.Find<TextBox>(f, "nunetamount").Text = "300";
                    Ui.Click(f, "BTNSAVE");
                    // Saving after edit changes the same row: there is still one note, and its
                    // amount is now 300.
                    Assert.Equal("1|300", TestDb.Scalar("SELECT COUNT(*) || '|' || MAX(AMT) FROM NONGSTDNOTE"));
                }

                // A new form instance proves that the search reads the saved note back from the
                // database.
                using (var f = Ui.Open<NONGSTCNOTE>())
                {
                    // The search lists the note by party name; the first row is chosen as ENTER would.
                    using (new SearchPicker("")) Ui.Click(f, "BTNSEARCH");
                    Assert.Equal("1", Ui.Find<TextBox>(f, "txtvn").Text);
                    Assert.Equal("300", Ui.Find<TextBox>(f, "nunetamount").Text);
                    Assert.Equal("RAM TRADERS", Ui.Find<TextBox>(f, "chTXTNAME").Text);

                    // Delete goes through the Yes answer and removes the note row.
                    Ui.Click(f, "BTNDELETE");
                    Assert.Equal(0, Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM NONGSTDNOTE")));
                }
            }
        }

        [Fact]
        public void CreditNote_WithoutPartyOrAccount_IsNotSaved()
        {
            TestDb.Fresh();
            Account("DISC", "DISCOUNT A/C", "P1");
            using (var boxes = new MessageBoxAnswerer())
            using (var f = Ui.Open<NONGSTCNOTE>())
            {
                Ui.Click(f, "BTNADD");
                // Only the debit account is set, so the party is missing.
                f.DRCODE1 = "DISC";
                Ui.Find<TextBox>(f, "nunetamount").Text = "100";
                Ui.Click(f, "BTNSAVE");
                Assert.Contains(boxes.Texts, t => t.Contains("Party or Debit Account missing!"));
                // The refusal must also leave the table empty.
                Assert.Equal(0, Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM NONGSTDNOTE")));
            }
        }
    }
}
