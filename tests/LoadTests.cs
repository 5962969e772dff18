/*
 * Tests the ticket conversion form end to end. Each test builds fixed-width records with Record
 * and writes them to a file. It then enters the path and clicks a load button through UI, and
 * checks the status message and the cells of the matching grid. xUnit creates a new instance for
 * every test, so each test gets its own shown frmTickets, which Dispose closes again. Money is
 * written as whole cents and read back as decimals, so 1250 comes back as 12.50m.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConvertCALDELIX.Tests
{
    public class LoadTests : IDisposable
    {
        /// <summary>
        /// The constructor shows this form and Dispose closes it. Every load within one test acts
        /// on this same instance, so the grids and counts of earlier loads in that test are still
        /// there.
        /// </summary>
        readonly frmTickets form = new frmTickets();

        public LoadTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        /// <summary>
        /// Builds a 174-byte ticket. The date at offset 73 is the OrderDate column, which the
        /// zero-date test overwrites. Check cents are signed, so -725 is expected back as -7.25m.
        /// </summary>
        internal static Record Ticket(int number, int customer, int cashCents, int checkCents)
        {
            return new Record(174).Number(4, number, 4).Number(8, customer, 4).Text(12, "Smith").Text(38, "Ann").Number(67, 3, 2)
                .Date(73, 2007, 1, 5).Number(81, cashCents, 4).Number(85, checkCents, 4).Date(91, 2007, 1, 8).Date(99, 2007, 1, 9);
        }

        /// <summary>
        /// Builds a 68-byte detail. The quantity goes into a 2-byte field, so a value such as 40000
        /// can be written but cannot fit the Int16 Qty column.
        /// </summary>
        internal static Record Detail(int ticket, int line, int dept, int qty, int amountCents)
        {
            return new Record(68).Number(3, ticket, 4).Number(7, line, 2).Number(9, dept, 2).Number(11, 5, 2)
                .Number(25, qty, 2).Number(27, amountCents, 4).Text(35, "Blue shirt");
        }

        internal static Record Rack(int ticket, string rack)
        {
            // The rack text is written from offset 7, and the racks test expects its leading
            // spaces back unchanged.
            return new Record(55).Number(3, ticket, 4).Text(7, rack);
        }

        [Fact]
        public void StartOpensTheMainWindowAndItsButtonOpensTicketConversion()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                UI.Click(main, "btnTickets");
                // Single leaves out the fixture's own form, so the button must have opened exactly
                // one more frmTickets, or Single throws.
                Form tickets = Application.OpenForms.OfType<frmTickets>().Single(f => f != form);
                Assert.Equal("Ticket Conversion", tickets.Text);
                // The window the button opened is closed here, because Dispose closes only the
                // fixture's form.
                tickets.Close();
            }
        }

        [Fact]
        public void LoadTicketsFillsTheGridAndReportsCounts()
        {
            // The cash of 1250 cents on ticket 501 and the check of -725 cents on ticket 502 are
            // expected back as 12.50m in row 0 and -7.25m in row 1.
            string path = Record.File(Ticket(501, 77, 1250, 0), Ticket(502, 78, 0, -725));

            // The short tail is read as a record too: its zero date counts as an error.
            Assert.Equal("Ticket conversion complete. Converted: 2 Errors: 1", UI.Load(form, "txtPathToTickets", "btnLoadTickets", path));
            Assert.Equal(2, UI.Rows(form, "dataGridTickets"));
            Assert.Equal("501", UI.Cell(form, "dataGridTickets", 0, "TicketNum"));
            Assert.Equal("77", UI.Cell(form, "dataGridTickets", 0, "CustNum"));
            Assert.Equal("Smith", UI.Cell(form, "dataGridTickets", 0, "LastName"));
            Assert.Equal("3", UI.Cell(form, "dataGridTickets", 0, "Status"));
            Assert.Equal(new DateTime(2007, 1, 5), UI.Cell(form, "dataGridTickets", 0, "OrderDate"));
            Assert.Equal(12.50m, UI.Cell(form, "dataGridTickets", 0, "PrePayCash"));
            Assert.Equal(-7.25m, UI.Cell(form, "dataGridTickets", 1, "PrePayCheck"));

            // The file is closed after a load, so it loads again, with the same counts.
            Assert.Equal("Ticket conversion complete. Converted: 2 Errors: 1", UI.Load(form, "txtPathToTickets", "btnLoadTickets", path));
        }

        [Fact]
        public void LoadTicketDetailsFillsTheGrid()
        {
            string path = Record.File(Detail(501, 1, 2, 2, 1250), Detail(501, 2, 0, 1, 899));

            Assert.Equal("Ticket details conversion complete. Converted: 3 Errors: 0", UI.Load(form, "txtPathToTicketDetails", "btnLoadTicketDetails", path));
            Assert.Equal(2, UI.Rows(form, "dataGridDetails"));
            Assert.Equal("501", UI.Cell(form, "dataGridDetails", 0, "TicketNum"));
            Assert.Equal("2", UI.Cell(form, "dataGridDetails", 0, "Dept"));
            Assert.Equal((short)2, UI.Cell(form, "dataGridDetails", 0, "Qty"));
            Assert.Equal(12.50m, UI.Cell(form, "dataGridDetails", 0, "Amount"));
            Assert.Equal("Blue shirt", UI.Cell(form, "dataGridDetails", 0, "Comments"));
            Assert.Equal("2", UI.Cell(form, "dataGridDetails", 1, "LineNum"));
        }

        [Fact]
        public void LoadRacksFillsTheGridAndReportsOnlyItsOwnCounts()
        {
            // Details are loaded first, so the racks message is checked after another load has
            // already reported its own counts on the same form.
            UI.Load(form, "txtPathToTicketDetails", "btnLoadTicketDetails", Record.File(Detail(501, 1, 2, 2, 1250)));
            string path = Record.File(Rack(501, "  ABCDEFGHIJKL"), Rack(503, "B7"));

            Assert.Equal("Racks conversion complete. Converted: 3 Errors: 0", UI.Load(form, "txtPathToRacks", "btnLoadRacks", path));
            Assert.Equal(2, UI.Rows(form, "dataGridRacks"));
            Assert.Equal("  ABCDEFGHIJKL", UI.Cell(form, "dataGridRacks", 0, "RackNum"));
            Assert.Equal("503", UI.Cell(form, "dataGridRacks", 1, "TicketNum"));
        }

        [Fact]
        public void LoadAccountsFillsTheGrid()
        {
            Record account = new Record(79).Number(3, 77, 4).Number(7, 9001, 4).Number(11, 2, 2).Number(13, 1999, 4).Date(21, 2007, 2, 1).Number(29, 500, 4);
            // Writes six dates at offsets 33, 41, 49, 57, 65 and 73, with day 1 + date / 8. Offset
            // 33 gives day 5, and offset 73 gives 1 + 9 = 10, which is the LastDate6 value checked
            // below.
            for (int date = 33; date <= 73; date += 8)
                account.Date(date, 2007, 1, 1 + date / 8);
            // The same account record is written twice. As with the tickets, two rows and one
            // error are expected.
            string path = Record.File(account, account);

            Assert.Equal("Accounts conversion complete. Converted: 2 Errors: 1", UI.Load(form, "txtPathToAccounts", "btnLoadAccounts", path));
            Assert.Equal(2, UI.Rows(form, "dataGridAccounts"));
            Assert.Equal(9001, UI.Cell(form, "dataGridAccounts", 0, "AccountNum"));
            Assert.Equal((short)2, UI.Cell(form, "dataGridAccounts", 0, "Counter"));
            Assert.Equal(19.99m, UI.Cell(form, "dataGridAccounts", 0, "AmtCurrent"));
            Assert.Equal(new DateTime(2007, 2, 1), UI.Cell(form, "dataGridAccounts", 0, "DueDate"));
            Assert.Equal(5.00m, UI.Cell(form, "dataGridAccounts", 1, "LastPay1"));
            Assert.Equal(new DateTime(2007, 1, 10), UI.Cell(form, "dataGridAccounts", 1, "LastDate6"));
        }

        [Fact]
        public void LoadPaymentsFillsTheGrid()
        {
            // Payment date at offset 3, ticket 501 at 15, 1250 cents cash at 19, time 1330 at 37
            // and check number 1017 at 41.
            Record payment = new Record(65).Date(3, 2007, 1, 6).Number(7, 5, 4).Number(11, 77, 4).Number(15, 501, 4)
                .Number(19, 1250, 4).Number(35, 1, 2).Number(37, 1330, 4).Number(41, 1017, 4);
            string path = Record.File(payment, payment);

            Assert.Equal("Payments conversion complete. Converted: 2 Errors: 1", UI.Load(form, "txtPathToPayments", "btnLoadPayments", path));
            Assert.Equal(2, UI.Rows(form, "dataGridPayments"));
            Assert.Equal(new DateTime(2007, 1, 6), UI.Cell(form, "dataGridPayments", 0, "PayDate"));
            Assert.Equal(501, UI.Cell(form, "dataGridPayments", 0, "TicketNum"));
            Assert.Equal(12.50m, UI.Cell(form, "dataGridPayments", 0, "AmtCash"));
            Assert.Equal((short)1330, UI.Cell(form, "dataGridPayments", 1, "Time"));
            Assert.Equal(1017, UI.Cell(form, "dataGridPayments", 1, "CheckNum"));
        }

        [Fact]
        public void FieldsThatDoNotDecodeAreCountedAsErrors()
        {
            // A zero date: the row is left out.
            Record zeroDate = Ticket(502, 78, 0, 0).Date(73, 0, 0, 0);
            // Two errors are expected: the zero date and the short tail described in the first
            // ticket test. Only ticket 501 reaches the grid.
            Assert.Equal("Ticket conversion complete. Converted: 1 Errors: 2",
                UI.Load(form, "txtPathToTickets", "btnLoadTickets", Record.File(Ticket(501, 77, 0, 0), zeroDate)));
            Assert.Equal(1, UI.Rows(form, "dataGridTickets"));

            // A 2-byte quantity above 32767 does not fit the Int16 column.
            Assert.Equal("Ticket details conversion complete. Converted: 2 Errors: 1",
                UI.Load(form, "txtPathToTicketDetails", "btnLoadTicketDetails", Record.File(Detail(501, 1, 2, 40000, 100), Detail(501, 2, 2, 1, 100))));
        }
    }
}
