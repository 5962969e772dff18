/*
 * Exercises the conversion program against a real database. Each test starts from empty tables,
 * then either drives a form through the UI helpers or calls a CustomerTableAdapter method by
 * reflection, and reads the resulting rows back with Sql. Through the "database" collection, every
 * test shares one StandInServer, which starts the server and rewrites PMPlusConnectionString
 * before any test runs. Parallelization is disabled for the assembly, so tests take turns on that
 * single database and each one's clearing step cannot disturb another.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConvertCALDELIX.CustomerDataSetTableAdapters;
using Xunit;

namespace ConvertCALDELIX.Tests
{
    /// <summary>
    /// Joining this collection means the StandInServer fixture exists, and the connection string
    /// points at it, before this constructor first runs.
    /// </summary>
    [Collection("database")]
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            // xUnit builds a new instance for each test, so every test begins with these five
            // tables empty.
            Sql("DELETE FROM Customer; DELETE FROM Orders; DELETE FROM OrderDetails; DELETE FROM Racks; DELETE FROM Departments");
        }

        /// <summary>
        /// namesAndValues alternates parameter names and values, so it must have an even length; an
        /// odd count makes namesAndValues[i + 1] throw IndexOutOfRangeException.
        /// </summary>
        static DataTable Sql(string sql, params object[] namesAndValues)
        {
            // The setting is read on every call, so it picks up the address the fixture wrote into
            // it.
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["PMPlusConnectionString"].ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < namesAndValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
                DataTable table = new DataTable();
                // Fill opens and closes the connection itself; for DELETE, INSERT or UPDATE
                // statements the returned table has no rows.
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        /// <summary>
        /// A customer export line: 56 comma-separated columns, the given ones set.
        /// </summary>
        static string ExportLine(string cusnum, string last, string first, string phone, string starch, string finish, string card)
        {
            // Starting from 56 empty strings makes every column not set below an empty field, so
            // the joined line always has 55 commas.
            string[] columns = Enumerable.Repeat("", 56).ToArray();
            columns[1] = cusnum; columns[2] = "C" + cusnum; columns[4] = last; columns[5] = first; columns[12] = phone;
            // The test expects this date to be stored as firstvisit 2007-01-05 13:01:01.
            columns[14] = "01/05/2007"; columns[16] = "1"; columns[17] = "2"; columns[18] = "Y"; columns[19] = "3";
            columns[20] = starch; columns[21] = finish; columns[35] = "900"; columns[37] = card; columns[38] = "12/25";
            columns[47] = "1500.00"; columns[48] = "0";
            return string.Join(",", columns);
        }

        [Fact]
        public void CustomerConversionWritesOneRowForEachGoodLine()
        {
            string path = Path.GetTempFileName();
            // The third line's customer number "x103" is not numeric, and the test expects that
            // line to be skipped, which gives "2 customers converted".
            File.WriteAllLines(path, new[]
            {
                ExportLine("101", "Smith", "Ann", "(312)555-1234", "Medium", "Hang", "4111 1111 1111 1111"),
                ExportLine("102", "Jones", "Bob", "555-6789", "Light", "Box", ""),
                ExportLine("x103", "Brown", "Cy", "555-0000", "", "", ""),
            });

            using (frmMain main = new frmMain())
            {
                // Showing the form raises its Load event before its controls are used.
                main.Show();
                UI.Get<TextBox>(main, "txtPathToCustomers").Text = path;
                // UI.Click answers each message box while the click runs; Single asserts that
                // exactly one box appeared.
                Assert.Equal("Conversion Complete. \n\n2 customers converted.", UI.Click(main, "btnConvertCustomers").Single());
            }

            // Sorting by last name puts Jones in row 0 and Smith in row 1.
            DataTable rows = Sql("SELECT * FROM Customer ORDER BY custlastname");
            Assert.Equal(2, rows.Rows.Count);
            DataRow jones = rows.Rows[0], smith = rows.Rows[1];
            Assert.Equal("Ann", smith["custfirstname"]);
            // "(312)555-1234" is split into the area "312" and the number "5551234".
            Assert.Equal("312", smith["custphonearea"]);
            Assert.Equal("5551234", smith["custphone"]);
            Assert.Equal("Visa", smith["ccardtype"]);
            Assert.Equal("Credit Card", smith["preferredpaymethod"]);
            Assert.Equal(new DateTime(2007, 1, 5, 13, 1, 1), smith["firstvisit"]);
            Assert.Equal("Medium", smith["starch"]);
            Assert.Equal("Hang", smith["finish"]);
            Assert.Equal(1500m, smith["creditlimit"]);

            // A 7-digit phone has no area code.
            Assert.Equal("   ", jones["custphonearea"]);
            // The area column keeps three spaces, and an empty card type becomes a single space.
            Assert.Equal("5556789", jones["custphone"]);
            Assert.Equal(" ", jones["ccardtype"]);
            Assert.Equal("Light", jones["starch"]);
            // The export value "Box" is stored as "Boxed".
            Assert.Equal("Boxed", jones["finish"]);
        }

        [Fact]
        public void ConvertAddsAnOrderForEachTicketWithLines()
        {
            // The referredbycusid values '77' and '79' are what tickets 501 and 503 match; ticket
            // 504 carries 80, which matches no customer.
            Guid customer = Guid.NewGuid(), other = Guid.NewGuid();
            Sql("INSERT INTO Customer (CustID, custfirstname, custlastname, custphone, referredbycusid) VALUES (@id, 'Ann', 'Smith', '5551234', '77')", "@id", customer);
            Sql("INSERT INTO Customer (CustID, custfirstname, custlastname, custphone, referredbycusid) VALUES (@id, 'Bob', 'Jones', '5556789', '79')", "@id", other);
            Sql("INSERT INTO Departments (DeptID, DeptName) VALUES (1001, 'Shirts'); INSERT INTO Departments (DeptID, DeptName) VALUES (1003, 'Pants')");

            // A shop whose culture writes 1.234,50.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // A German culture shows that amounts in the list are formatted with the current
            // culture; the finally block restores the culture for later tests on this thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (frmTickets form = new frmTickets())
                {
                    form.Show();
                    UI.Load(form, "txtPathToTickets", "btnLoadTickets", Record.File(LoadTests.Ticket(501, 77, 123450, 0),
                        LoadTests.Ticket(502, 78, 0, 0), LoadTests.Ticket(503, 79, 0, 725), LoadTests.Ticket(504, 80, 300, 0)));
                    UI.Load(form, "txtPathToTicketDetails", "btnLoadTicketDetails", Record.File(LoadTests.Detail(501, 1, 2, 1, 1250),
                        LoadTests.Detail(501, 2, 0, 1, 899), LoadTests.Detail(503, 1, 0, 1, 500), LoadTests.Detail(504, 1, 0, 1, 300)));
                    UI.Load(form, "txtPathToRacks", "btnLoadRacks", Record.File(LoadTests.Rack(501, "  ABCDEFGHIJKL")));

                    // The Yes answer confirms the prompt so the conversion goes ahead.
                    Assert.Equal("Orders will now be added.\n\nAre You Sure?", UI.Click(form, "btnConvert", DialogResult.Yes).Single());

                    ListView list = UI.Get<ListView>(form, "lstOrdersAdded");
                    // The first column counts ticket positions, so its values 0, 2 and 3 show that
                    // ticket 502, which has no detail lines, adds no list row.
                    Assert.Equal(3, list.Items.Count);
                    // Per Record's cents rule, 123450 cents shows as "1.234,50". The rack text "
                    // ABCDEFGHIJKL" loses its leading spaces and is cut to 10 characters.
                    Assert.Equal(new[] { "0", "501", "OK", "ABCDEFGHIJ", "1.234,50" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                    // No rack: the Racks column stays empty and the amount stays under PrePaid.
                    Assert.Equal(new[] { "2", "503", "OK", "", "7,25" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                    // No customer 80: no order.
                    Assert.Equal(new[] { "3", "504", "Customer not found" }, list.Items[2].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            // Only tickets 501 and 503 become orders; ticket 504 has no customer.
            DataTable orders = Sql("SELECT * FROM Orders ORDER BY OrderNumber");
            Assert.Equal(2, orders.Rows.Count);
            DataRow order = orders.Rows[0];
            Assert.Equal(customer, order["CustID"]);
            Assert.Equal(new DateTime(2007, 1, 5), order["OrderDate"]);
            // Ticket 501's 123450 cents lands in the cash amount, while ticket 503's 725 lands in
            // the check amount.
            Assert.Equal(1234.50m, order["OrderCashAmt"]);
            Assert.Equal(0m, order["OrderCheckAmt"]);
            Assert.Equal(other, orders.Rows[1]["CustID"]);
            Assert.Equal(7.25m, orders.Rows[1]["OrderCheckAmt"]);

            // Ordering by IConbio puts the Pants line first, so each following array reads Pants,
            // then Shirts.
            DataTable lines = Sql("SELECT * FROM OrderDetails WHERE OrderNumber = @n ORDER BY IConbio", "@n", order["OrderNumber"]);
            Assert.Equal(new object[] { 1003, 1001 }, lines.Rows.Cast<DataRow>().Select(r => r["DeptID"]));
            Assert.Equal(new object[] { 20000182, 20000002 }, lines.Rows.Cast<DataRow>().Select(r => r["ItemID"]));
            Assert.Equal(new object[] { "Pants", "Shirts" }, lines.Rows.Cast<DataRow>().Select(r => r["ItemText"]));
            Assert.Equal(new object[] { (byte)3, (byte)1 }, lines.Rows.Cast<DataRow>().Select(r => r["Dept"]));
            // The 1250 cents from ticket 501's first detail becomes 12.50.
            Assert.Equal(12.50m, lines.Rows[0]["ExtendedPrice"]);

            DataTable racks = Sql("SELECT * FROM Racks");
            // Only ticket 501 had a rack record, so exactly one Racks row exists, and it is tied
            // to that order.
            Assert.Equal(order["OrderNumber"], racks.Rows.Cast<DataRow>().Single()["OrderNumber"]);
            Assert.Equal("ABCDEFGHIJ", racks.Rows[0]["RackFrom"]);
        }

        /// <summary>
        /// Calls an adapter method with its arguments by parameter name; the others are null.
        /// </summary>
        static int Call(string method, Dictionary<string, object> arguments)
        {
            // GetMethod by name alone throws AmbiguousMatchException if the adapter has more than
            // one overload with that name.
            MethodInfo info = typeof(CustomerTableAdapter).GetMethod(method);
            // Parameters missing from the dictionary get null, which Invoke turns into the default
            // value for value-type parameters.
            object[] values = info.GetParameters().Select(p => arguments.TryGetValue(p.Name, out object v) ? v : null).ToArray();
            try
            {
                return (int)info.Invoke(new CustomerTableAdapter(), values);
            }
            catch (TargetInvocationException e)
            {
                // Unwrapping the TargetInvocationException lets Assert.Throws see the adapter's
                // own exception type.
                throw e.InnerException;
            }
        }

        static Dictionary<string, object> NewCustomer(Guid id)
        {
            // These are the arguments the tests set; every other Insert parameter is passed as
            // null.
            return new Dictionary<string, object>
            {
                { "CustID", id }, { "custfirstname", "Ann" }, { "custlastname", "Lee" }, { "custphone", "5551234" },
                { "firstvisit", new DateTime(2007, 1, 5, 13, 1, 1) }, { "taxable", true }, { "tablenum", (byte)3 },
                { "creditlimit", 1500m }, { "custpicture", Common.blankImage }
            };
        }

        [Fact]
        public void InsertAddsOneCustomerAndNeedsAFirstName()
        {
            Guid id = Guid.NewGuid();
            // Insert returns the number of rows it affected.
            Assert.Equal(1, Call("Insert", NewCustomer(id)));

            DataRow row = Sql("SELECT * FROM Customer WHERE CustID = @id", "@id", id).Rows.Cast<DataRow>().Single();
            // cusnum is not among the arguments, so the database must supply a positive value.
            Assert.True((int)row["cusnum"] > 0);
            Assert.Equal("Lee", row["custlastname"]);
            Assert.Equal(new DateTime(2007, 1, 5, 13, 1, 1), row["firstvisit"]);
            Assert.Equal(Common.blankImage, row["custpicture"]);

            Dictionary<string, object> noName = NewCustomer(Guid.NewGuid());
            noName.Remove("custfirstname");
            // With custfirstname null, Insert throws before writing; the next line checks that
            // only the first customer exists.
            Assert.Throws<ArgumentNullException>(() => Call("Insert", noName));
            Assert.Equal(1, Sql("SELECT * FROM Customer").Rows.Count);
        }

        [Fact]
        public void UpdateChangesTheRowOnlyWhileItHoldsTheOriginals()
        {
            Guid id = Guid.NewGuid();
            Call("Insert", NewCustomer(id));
            DataRow stored = Sql("SELECT * FROM Customer WHERE CustID = @id", "@id", id).Rows[0];
            Dictionary<string, object> update = NewCustomer(id);
            update["custfirstname"] = "Anne";
            // Each non-null stored value becomes an Original_ argument, so Update's row match
            // succeeds; null columns stay null.
            foreach (DataColumn column in stored.Table.Columns)
                if (stored[column] != DBNull.Value)
                    update["Original_" + column.ColumnName] = stored[column];

            Assert.Equal(1, Call("Update", update));
            Assert.Equal("Anne", Sql("SELECT custfirstname FROM Customer WHERE CustID = @id", "@id", id).Rows[0][0]);

            // Changing the last name outside the adapter makes Original_custlastname "Lee" stale.
            Sql("UPDATE Customer SET custlastname = 'Leigh' WHERE CustID = @id", "@id", id);
            update["custfirstname"] = "Annie";
            // The first name's original now matches the stored "Anne", so only the last-name
            // mismatch blocks the update and Update reports 0 rows.
            update["Original_custfirstname"] = "Anne";
            Assert.Equal(0, Call("Update", update));
            Assert.Equal("Anne", Sql("SELECT custfirstname FROM Customer WHERE CustID = @id", "@id", id).Rows[0][0]);
        }
    }
}
