/*
 * Reads fixed-length binary record files (tickets, ticket details, racks, accounts and payments)
 * into DataTables shown in grids, then turns the loaded tickets into orders through the
 * DBComponents data sets. Each Load method opens its file with OpenFile, builds the table's
 * columns, and calls its Parse method once per record until a read returns fewer bytes than the
 * record size. The parsers share the g_convcnt and g_errcnt counters, which each load resets and
 * reports. ProcessOrderList reads its input back from the ticket, detail and rack grids by column
 * name, so those three loads must run before conversion. Customers are looked up by SQL on each
 * ticket's customer number.
 */
namespace ConvertCALDELIX {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using System.IO;

    using DBComponents;         // SQL Database Component DataSet
    using DBComponents.Pricing; // SQL Database Component DataSet
    using DBComponents.Orders;

    public partial class frmTickets : Form {

        /// <summary>
        /// Counts records whose parse threw. Every load resets it. The ticket and detail loads
        /// compare it before and after each parse to decide whether to keep the row.
        /// </summary>
        int g_errcnt = 0;
        /// <summary>
        /// Counts records whose fields were all parsed. It is incremented only after the last field
        /// assignment succeeds, so a record that throws part way is not counted.
        /// </summary>
        int g_convcnt = 0;
        /// <summary>
        /// Bytes read per ticket record. The load loop keeps reading only while a read returns
        /// exactly this many bytes, so a shorter final chunk ends the loop and is not added.
        /// ParseBtrieveTickets reads up to byte 173, the last index of a 174-byte buffer.
        /// </summary>
        int TicketRecSize = 174;
        /// <summary>
        /// Bytes read per ticket detail record. ParseBtrieveTDetails reads fields up to byte 65 (31
        /// comment bytes from offset 35), so bytes 66 and 67 are read but not mapped.
        /// </summary>
        int TDetailRecSize = 68;
        /// <summary>
        /// Bytes read per rack record. Only bytes 3 to 32 are mapped into the row.
        /// </summary>
        int RacksRecSize = 55;
        /// <summary>
        /// Bytes read per account record. It is the read size and the stop test for LoadAccounts.
        /// </summary>
        int AccountsRecSize = 79;
        /// <summary>
        /// Bytes read per payment record. It is the read size and the stop test for LoadPayments.
        /// </summary>
        int PaymentsRecSize = 65;

        PricingDataSet depts = new PricingDataSet();
        PricingDataSet items = new PricingDataSet();

        public frmTickets() {
            InitializeComponent();
        }

        private void frmTickets_Load(object sender, EventArgs e) {

        }


        /// <summary>
        /// Open the source file for reading only, block other applications from accessing the file
        /// </summary>
        /// <param name="path">Path to the source file</param>
        FileStream OpenFile(string path) {

            // FileShare.None locks the file so no other process can open it while it is read. Each
            // load closes the stream when it has read it.
            FileStream fs = File.Open(path,FileMode.Open,FileAccess.Read,FileShare.None);
            
            return fs;
        }

        /// <summary>
        /// Builds orders from whatever the ticket, detail and rack grids hold at the moment of the
        /// click. Nothing is re-read from the files here.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e) {
            ProcessOrderList();
        }

        #region Tickets

        private void btnLoadTickets_Click(object sender, EventArgs e) {

            LoadTickets();
        }

        /// <summary>
        /// Replaces the ticket grid's data with a new table on every run, so loading twice does not
        /// append. The table it binds is the source that ProcessOrderList walks row by row.
        /// </summary>
        private void LoadTickets() {
            g_convcnt = 0;
            g_errcnt = 0;
            string path = txtPathToTickets.Text;
            int thisrecsize = 0;

            // Open ticket file
            try {
                // File.Open throws when the path is missing, unreadable or locked by another
                // process, so a bad path ends in the catch below rather than in the null test.
                FileStream fsTickets = OpenFile(path);

                if (fsTickets != null) {

                    // A new table per load means rows from an earlier file never mix with this one
                    // once it is bound.
                    DataTable dtTickets = new DataTable("Tickets");
                    BuildTicketsTableColumns(ref dtTickets);

                    // ProgressBar.Increment stops at Maximum, so a file with more than 14500
                    // records simply leaves the bar full.
                    progressBar1.Maximum = 14500;

                    // The body runs at least once. An empty file gives one read of 0 bytes, adds
                    // no row and ends the loop. A file of 3 whole records reads 174, 174, 174 and
                    // then 0, which gives 3 rows and 4 increments.
                    do {
                        DataRow newRow = dtTickets.NewRow();
                        // Snapshot of the error counter. If the parse raises it, the record threw
                        // part way through and the row is left out.
                        int errors = g_errcnt;
                        thisrecsize = ParseBtrieveTickets(fsTickets, ref newRow);

                        // A row is added only after a full-length record that parsed without an
                        // error, which keeps the column layout aligned with the file.
                        if (thisrecsize == TicketRecSize && g_errcnt == errors) { dtTickets.Rows.Add(newRow); }

                        progressBar1.Increment(1);
                    } while (thisrecsize == TicketRecSize);
                    // The stream is closed only after the final short read, so the file stays
                    // locked against other processes for the whole loop.
                    fsTickets.Close();

                    // Converted counts records that parsed completely. Errors counts records that
                    // threw, including a short final chunk whose fields failed.
                    MessageBox.Show("Ticket conversion complete. Converted: " + g_convcnt.ToString() + " Errors: " + g_errcnt.ToString());
                    // Binding through the binding source lets the grid show the table's columns by
                    // name. Later steps read cells by those same names.
                    bindingSourceTickets.DataSource = dtTickets;
                    dataGridTickets.DataSource = bindingSourceTickets;

                }
            } catch (Exception e) {
                // Collects the message of the exception and of every inner exception, each
                // followed by a blank line, so the box shows the whole chain.
                string msgText = "";
                Exception currentException = e;
                while (currentException != null) {
                    msgText += currentException.Message + Environment.NewLine + Environment.NewLine;
                    currentException = currentException.InnerException;
                }
                MessageBox.Show(msgText, "Tickets Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The column names here are the keys used by ParseBtrieveTickets and read back by
        /// ProcessOrderList, GetCustomerGuid, GetOrderDate and UpdatePrePaids, so renaming one
        /// means changing each of those readers.
        /// </summary>
        private void BuildTicketsTableColumns(ref DataTable dt) {
            dt.Columns.Add("TicketNum", typeof(string));    // int32
            dt.Columns.Add("CustNum", typeof(string));      // int32
            dt.Columns.Add("LastName", typeof(string));     // txt26
            dt.Columns.Add("FirstName", typeof(string));    // txt16
            dt.Columns.Add("Status", typeof(string));       // int16
            // Typed as DateTime so that GetOrderDate's direct cast of the cell value succeeds.
            dt.Columns.Add("OrderDate", typeof(DateTime));
            // Both prepay columns are typed decimal because UpdatePrePaids casts the cell value
            // straight to decimal. Any other type makes that cast throw, and the amount is then
            // treated as 0.
            dt.Columns.Add("PrePayCash", typeof(decimal));  // int32
            dt.Columns.Add("PrePayCheck", typeof(decimal)); // int32
        }

        /// <summary>
        /// Reads one ticket record into a fresh buffer and, if any bytes came back, fills the row's
        /// eight columns from fixed offsets. It returns the byte count, which the caller compares
        /// with TicketRecSize to decide whether to keep the row and whether to read again.
        /// </summary>
        private int ParseBtrieveTickets(FileStream fs, ref DataRow newRow) {
            // A new buffer for each call means bytes beyond a short read stay zero and never carry
            // over from the previous record.
            byte[] data = new byte[TicketRecSize];
            int numread = 0;

            try {

                // Read returns 0 at end of file, which skips parsing and returns 0 to stop the
                // caller's loop.
                if ((numread = fs.Read(data, 0, data.Length)) > 0) {
                    // TicketNum comes from the four bytes at offset 4. ProcessOrderList later
                    // turns this text into an int with Convert.ToInt32 and matches it against the
                    // detail and rack TicketNum values, so all three must come out in the same
                    // form.
                    newRow["TicketNum"] = Common.HexToString(data, 4, 4);
                    newRow["CustNum"] = Common.HexToString(data, 8, 4);
                    // LastName occupies bytes 12 to 37 and FirstName bytes 38 to 53, following the
                    // layout listed below.
                    newRow["LastName"] = Common.ByteToString(data, 12, 26);
                    newRow["FirstName"] = Common.ByteToString(data, 38, 16);

                    // Status is two bytes at offset 67, converted to a number and stored as its
                    // text.
                    newRow["Status"] = Common.HexToInt(data, 67, 2).ToString();
                    // OrderDate is read from the same offset 73 that the layout below calls the
                    // transaction date.
                    newRow["OrderDate"] = Common.StringToDate(data, 73);

                    // The prepay amounts come from bytes 81 to 84 and 85 to 88 as decimals. They
                    // feed UpdatePrePaids through the grid.
                    newRow["PrePayCash"] = Common.HexToDecimal(data, 81, 4);
                    newRow["PrePayCheck"] = Common.HexToDecimal(data, 85, 4);

                    TicketDetails candidate;

                    candidate.TicketNum = Common.HexToString(data, 4, 4);
                    candidate.CustNum = Common.HexToString(data, 8, 4);
                    candidate.LastName = Common.ByteToString(data, 12, 26);
                    candidate.FirstName = Common.ByteToString(data, 38, 16);


                    candidate.PhoneArea = Common.ByteToString(data, 54, 4);
                    candidate.PhonePre = Common.ByteToString(data, 58, 4);
                    candidate.PhonePost = Common.ByteToString(data, 62, 5);

                    candidate.Status = Common.HexToInt(data, 67, 2).ToString();
                    candidate.RouteNum = Common.ByteToString(data, 69, 2);
                    candidate.StopNum = Common.ByteToString(data, 71, 2);

                    DateTime dt = Common.StringToDate(data, 73);
                    candidate.TranDate = Common.DTtoString(dt);
                    candidate.TranTime = Common.ByteToString(data, 77, 4);

                    candidate.PrePayCash = Common.ByteToString(data, 81, 4);
                    candidate.PrePayCheck = Common.ByteToString(data, 85, 4);
                    candidate.PostStatus = Common.ByteToString(data, 89, 2);
                    dt = Common.StringToDate(data, 91);
                    candidate.RDate = Common.DTtoString(dt);
                    candidate.RTime = Common.ByteToString(data, 95, 4);
                    dt = Common.StringToDate(data, 99);
                    candidate.EDate = Common.DTtoString(dt);
                    candidate.ETime = Common.ByteToString(data, 103, 4);
                    candidate.AmPm = Common.ByteToString(data, 107, 1);

                    candidate.TableNum = Common.ByteToString(data, 108, 2);

                    candidate.Empid_add = Common.ByteToString(data, 110, 4);
                    candidate.Empid_edit1 = Common.ByteToString(data, 114, 4);
                    candidate.Empid_edit2 = Common.ByteToString(data, 118, 4);
                    candidate.Empid_edit3 = Common.ByteToString(data, 122, 4);
                    candidate.Empid_edit4 = Common.ByteToString(data, 126, 4);

                    candidate.Cash = Common.ByteToString(data, 130, 4);
                    candidate.Check = Common.ByteToString(data, 134, 4);
                    candidate.CCard = Common.ByteToString(data, 138, 4);
                    candidate.CCardType = Common.ByteToString(data, 142, 2);
                    candidate.OnAccount = Common.ByteToString(data, 144, 4);
                    candidate.GstRate = Common.ByteToString(data, 148, 2);
                    candidate.PstRate = Common.ByteToString(data, 150, 2);
                    candidate.NumItems = Common.ByteToString(data, 152, 2);
                    candidate.PrePayCCard = Common.ByteToString(data, 154, 4);
                    candidate.PrePayOnAccount = Common.ByteToString(data, 158, 4);
                    candidate.Starch = Common.ByteToString(data, 162, 1);
                    candidate.Finish = Common.ByteToString(data, 163, 1);
                    candidate.Misc3 = Common.ByteToString(data, 164, 8);
                    candidate.PickupTime = Common.ByteToString(data, 168, 4);
                    candidate.TagNum = Common.ByteToString(data, 172, 2);

                    /*
                            Bytes 0 - 3     Rec type 0x21
                            Bytes 4 - 7     Ticket Number (INTs)
                            Bytes 8 - 11    Customer Number (INTs)
                            Bytes 12 - 53   Customer Name LastName (26 Chars), FirstName (16 Chars)
                            Bytes 54 - 66   Phone number
                            Byte 67         Start of Ticket Status indicator
                            Bytes 69 - 70   Route Number (Chars)
                            Bytes 71 - 72   Stop Number (Chars)
                            Byte  73 - 76   Transaction Date
                            Byte  77 - 80   Transaction Time
                            Bytes 81 - 84   Pre Pay Cash amt
                            Bytes 85 - 88   Pre Pay Chk amt
                            Bytes 91 - 94   Ready Date
                            Bytes 95 - 98   Time ready
                            Bytes 99 - 102  Estimated Date
                            Bytes 103 - 106 Estimated Time
                            Byte 107        am - pm indicator
                            Bytes 108 - 109 Table Number
                            Bytes 110 - 113 Employee id who put the order into the system (Add)
                            Bytes 114 - 129 Employee ids (Edit 1 - 4)
                            Bytes 130 - 133 Cash Amt
                            Bytes 134 - 137 Cheque Amt
                            Bytes 138 - 141 CCard Amt
                            Bytes 142 - 143 CCard Type
                            Bytes 144 - 147 OnAccount Amt
                            Bytes 148 - 149 Tax GST rate
                            Bytes 150 - 151 Tax PST rate
                            Bytes 152 - 153 Num Items
                            Bytes 154 - 157 Pre Pay CCard amt
                            Bytes 158 - 161 Pre Pay OnAccount amt
                            Byte  162       Starch Flag
                            Byte  163       Finish Flag
                            Bytes 164 - 171 Misc3
                            Bytes 168 - 171 Pickup time
                            Bytes 172 - 173 TagNum
                    */

                    g_convcnt++;
                }
            } catch {
                // Any field that throws lands here with numread already set, so the caller still
                // sees a full-length read. Only the raised counter keeps the partly filled row
                // out. If Read itself throws, numread stays 0 and the load stops.
                g_errcnt++;
            }

            // The byte count is returned even when a field fails to parse. The caller sees the
            // error counter move and leaves the partly filled row out.
            return numread;
        }

        /// <summary>
        /// Stores the chosen path only when the dialog returns OK, and enables the Convert button.
        /// Cancel leaves both the path and the button as they were.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e) {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK) {
                txtPathToTickets.Text = openFileDialog1.FileName;
                btnConvert.Enabled = true;
            }
        }
        #endregion

        private void btnLoadTicketDetails_Click(object sender, EventArgs e) {
            LoadDetails();
        }


        /// <summary>
        /// Same read loop as LoadTickets, over 68-byte detail records. Its table feeds
        /// FindDetailsForTicketNum during conversion.
        /// </summary>
        private void LoadDetails() {
            string path = txtPathToTicketDetails.Text;
            int thisrecsize = 0;

            // Counters are reset by every load, so each message gives that load's own counts.
            g_convcnt = 0;
            g_errcnt = 0;

            // Open ticket file
            try {
                FileStream fsTickDetails = OpenFile(path);

                if (fsTickDetails != null) {

                    // Each load builds and binds a new table, so details from an earlier file are
                    // replaced, not merged.
                    DataTable dtTickDetails = new DataTable("TDetails");
                    BuildTDetailsTableColumns(ref dtTickDetails);

                    // Loop through the file until we're at the last record
                    progressBar1.Maximum = 14500;

                    // As with tickets, the loop stops on the first read that is not exactly
                    // TDetailRecSize bytes, including the 0-byte read at end of file.
                    do {
                        DataRow newRow = dtTickDetails.NewRow();
                        int errors = g_errcnt;
                        thisrecsize = ParseBtrieveTDetails(fsTickDetails, ref newRow);

                        // A row is kept only when the read was full and the error counter did not
                        // move during its parse.
                        if (thisrecsize == TDetailRecSize && g_errcnt == errors) { dtTickDetails.Rows.Add(newRow); }

                        progressBar1.Increment(1);
                    } while (thisrecsize == TDetailRecSize);
                    fsTickDetails.Close();

                    // The counts shown are this load's own, because both counters were reset
                    // above.
                    MessageBox.Show("Ticket details conversion complete. Converted: " + g_convcnt.ToString() + " Errors: " + g_errcnt.ToString());
                    bindingSourceDetails.DataSource = dtTickDetails;
                    dataGridDetails.DataSource = bindingSourceDetails;
                }
            } catch (Exception e) {
                string msgText = "";
                Exception currentException = e;
                while (currentException != null) {
                    msgText += currentException.Message + Environment.NewLine + Environment.NewLine;
                    currentException = currentException.InnerException;
                }
                MessageBox.Show(msgText, "Ticket Details Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Most columns are strings. Qty is typed Int16 and Amount decimal while the parser assigns
        /// text, so the row converts the text on assignment. Text it cannot convert makes the
        /// assignment throw, which ParseBtrieveTDetails counts as an error.
        /// </summary>
        private void BuildTDetailsTableColumns(ref DataTable dt) {
            dt.Columns.Add("TicketNum", typeof(string));
            dt.Columns.Add("LineNum", typeof(string));
            // Dept must stay a string column because FindDetailsForTicketNum casts the cell value
            // to string before passing it to GetDeptID.
            dt.Columns.Add("Dept", typeof(string));
            dt.Columns.Add("Item", typeof(string));
            dt.Columns.Add("Upcharge", typeof(string));
            dt.Columns.Add("Adjustments", typeof(string));
            dt.Columns.Add("Subdept", typeof(string));
            dt.Columns.Add("Reasons", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("Pattern", typeof(string));
            dt.Columns.Add("Qty", typeof(Int16));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("Tax", typeof(string));
            dt.Columns.Add("Comments", typeof(string));
        }

        /// <summary>
        /// Reads one detail record and maps it from offset 3 onward, one byte earlier than the
        /// ticket layout, following the layout in the comment below. It returns the byte count for
        /// the caller's size and loop tests.
        /// </summary>
        private int ParseBtrieveTDetails(FileStream fs, ref DataRow newRow) {
            byte[] data = new byte[TDetailRecSize];
            int numread = 0;

            /*
             Bytes 0-2   rec type = 0x21
             Bytes 3-6   Ticket Number (int32)
             Bytes 7-8   Line Number
             Bytes 9-10  Dept
             Bytes 11-12 Item
             Bytes 13-14 Upcharge
             Bytes 15-16 Adjustments
             Bytes 17-18 Subdept
             Bytes 19-20 Reasons
             Bytes 21-22 Colour
             Bytes 23-24 Pattern
             Bytes 25-26 Qty
             Bytes 27-30 Amount
             Bytes 31-34 Tax
             Bytes 35-65 Comments
     */

            try {

                if ((numread = fs.Read(data, 0, data.Length)) > 0) {
                    // The four-byte ticket number at offset 3 is what FindDetailsForTicketNum
                    // compares with each ticket's number.
                    newRow["TicketNum"] = Common.HexToString(data, 3, 4);
                    newRow["LineNum"] = Common.HexToString(data, 7, 2);

                    newRow["Dept"] = Common.HexToString(data, 9, 2);
                    newRow["Item"] = Common.HexToString(data, 11, 2);
                    newRow["Upcharge"] = Common.HexToString(data, 13, 2);
                    newRow["Adjustments"] = Common.HexToString(data, 15, 2);
                    newRow["Subdept"] = Common.HexToString(data, 17, 2);
                    newRow["Reasons"] = Common.HexToString(data, 19, 2);
                    newRow["Color"] = Common.HexToString(data, 21, 2);
                    newRow["Pattern"] = Common.HexToString(data, 23, 2);
                    // Qty is two bytes at offset 25. Its text is converted back to Int16 by the
                    // typed column.
                    newRow["Qty"] = Common.HexToInt(data, 25, 2).ToString();
                    // Amount is formatted with "N", which gives two decimals and group separators
                    // in the current culture (1234.5 becomes "1,234.50" under en-US). The text is
                    // then converted again by the decimal column.
                    newRow["Amount"] = Common.HexToDecimal(data, 27, 4).ToString("N");
                    newRow["Tax"] = Common.ByteToString(data, 31, 4);
                    // Comments are 31 bytes from offset 35, ending at byte 65.
                    newRow["Comments"] = Common.ByteToString(data, 35, 31);

                    g_convcnt++;
                }
            } catch {
                // A throwing field leaves numread at the full size, and the raised counter is what
                // makes LoadDetails drop the row.
                g_errcnt++;
            }


            return numread;
        }

        private void btnLoadRacks_Click(object sender, EventArgs e) {
            LoadRacks();
        }


        /// <summary>
        /// Same read loop as the other loaders, over 55-byte rack records. The keep test here
        /// checks only the record size, so a full-length record whose parse threw is still added
        /// with the fields set before the throw.
        /// </summary>
        private void LoadRacks() {
            g_convcnt = 0;
            g_errcnt = 0;
            string path = txtPathToRacks.Text;
            int thisrecsize = 0;

            // Open racks file
            try {
                FileStream fsRacks = OpenFile(path);

                if (fsRacks != null) {

                    DataTable dtRacks = new DataTable("Racks");
                    BuildRacksTableColumns(ref dtRacks);

                    // Loop through the file until we're at the last record
                    progressBar1.Maximum = 199999;

                    // The loop stops on the first read shorter than RacksRecSize.
                    do {
                        DataRow newRow = dtRacks.NewRow();
                        thisrecsize = ParseBtrieveRacks(fsRacks, ref newRow);

                        // Unlike the ticket and detail loads, the error counter is not compared
                        // here.
                        if (thisrecsize == RacksRecSize) { dtRacks.Rows.Add(newRow); }

                        progressBar1.Increment(1);
                    } while (thisrecsize == RacksRecSize);
                    fsRacks.Close();
                    // Converted and Errors are both this load's counts, because the counters were
                    // reset at the start.
                    MessageBox.Show("Racks conversion complete. Converted: " + g_convcnt.ToString() + " Errors: " + g_errcnt.ToString());
                    bindingSourceRacks.DataSource = dtRacks;
                    dataGridRacks.DataSource = bindingSourceRacks;
                }
            } catch (Exception e) {
                string msgText = "";
                Exception currentException = e;
                while (currentException != null) {
                    msgText += currentException.Message + Environment.NewLine + Environment.NewLine;
                    currentException = currentException.InnerException;
                }
                MessageBox.Show(msgText, "Racks Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// FindRacksForTicketNum reads both columns by these names and casts RackNum to string, so
        /// both must stay string columns.
        /// </summary>
        private void BuildRacksTableColumns(ref DataTable dt) {
            dt.Columns.Add("TicketNum", typeof(string));
            dt.Columns.Add("RackNum", typeof(string));
        }


        /// <summary>
        /// Maps the ticket number at offset 3 and a 26-byte rack text at offset 7. Bytes 33 to 54
        /// of each record are read but not mapped.
        /// </summary>
        private int ParseBtrieveRacks(FileStream fs, ref DataRow newRow) {
            byte[] data = new byte[RacksRecSize];
            int numread = 0;


            /* TicketRack
             *       Bytes 0 - 2    Rec Type 21
             *       Bytes 3 - 6    Ticket Number 
             *       Bytes 7 - 32   Rack
             */

            try {

                if ((numread = fs.Read(data, 0, data.Length)) > 0) {
                    newRow["TicketNum"] = Common.HexToString(data, 3, 4);
                    // The rack text is taken at its full 26-byte width. FindRacksForTicketNum
                    // later trims it and cuts it to 10 characters.
                    newRow["RackNum"] = Common.ByteToString(data, 7, 26);

                    g_convcnt++;
                }
            } catch {
                g_errcnt++;
            }

            return numread;
        }

        /// <summary>
        /// Stores the rack file path only on OK, and also enables the Convert button.
        /// </summary>
        private void btnBrowse3_Click(object sender, EventArgs e) {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK) {
                txtPathToRacks.Text = openFileDialog1.FileName;
                btnConvert.Enabled = true;
            }
        }


        #region AddOrders
        /// <summary>
        /// Asks for confirmation, then handles each ticket grid row in order. For each row it finds
        /// the customer and order date, gathers the matching detail lines, builds an order and its
        /// detail rows through OrderDataSet, adds at most one rack, and writes any prepayment to
        /// the stored order. Each ticket adds a ListView line reporting its outcome, except tickets
        /// with no detail lines.
        /// </summary>
        private void ProcessOrderList() {
            // The three data sets are created once and reused for every ticket. ods is cleared
            // before each order is built, FindDetailsForTicketNum clears OrderDetails, and
            // FindRacksForTicketNum clears the Racks table, so nothing carries over between
            // tickets.
            OrderDataSet ods = new OrderDataSet();
            OrderDataSet OrderDetails = new OrderDataSet();
            DBComponents.Racks.RackDataSet rds = new DBComponents.Racks.RackDataSet();

            // Only Yes starts the conversion. No leaves the grids and the database untouched.
            if (MessageBox.Show("Orders will now be added.\n\nAre You Sure?", "Add Orders", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                int numrecs = 0;
                // newordnum is filled by CreateDetailOrder through ref and then serves as the
                // order number for the rack row and the prepayment UPDATE.
                int newordnum = 0;

                // The bar's maximum is the grid row count and it restarts at 0, so one step per
                // row fills it exactly at the end.
                progressBar1.Maximum = dataGridTickets.Rows.Count;
                progressBar1.Value = 0;
                //
                // Loop thru the Grid of Tickets
                for (int i = 0; i < dataGridTickets.Rows.Count; i++) {
                    // The ticket number text from the grid is converted to an int for matching
                    // against detail and rack rows.
                    int thisTicketNum = System.Convert.ToInt32(dataGridTickets.Rows[i].Cells["TicketNum"].Value);

                    Guid custID = GetCustomerGuid(i);
                    DateTime orderDate = GetOrderDate(i);
                    // The same status text, looked up with index 3, is given to every order built
                    // in this run.
                    string status = DBComponents.Orders.OrderDataSet.GetOrderStatusText(3);

                    //
                    // Go Through Tickets Det List and find any that share this Ticket Number
                    //
                    numrecs = FindDetailsForTicketNum(thisTicketNum, custID, orderDate, ref OrderDetails);

                    // A ticket with no detail lines creates no order and adds no list entry, but
                    // it still advances the progress bar. A ticket whose customer is not found
                    // creates no order, and the list says so.
                    if (numrecs > 0 && custID == Guid.Empty) {
                        // Fills the Cnt column with the grid row index, Order# with the ticket
                        // number and Status with the reason, matching the ListView columns set up
                        // in the designer.
                        ListViewItem missing = new ListViewItem(i.ToString(), 0);
                        missing.SubItems.Add(thisTicketNum.ToString());
                        missing.SubItems.Add("Customer not found");
                        lstOrdersAdded.Items.Add(missing);
                    } else if (numrecs > 0) {
                        #region buildOrder
                        //
                        // Create a Order Record for this Ticket
                        //
                        ods.Clear();
                        // Builds the order header row in ods from the customer, the ticket's order
                        // date and the fixed status. CreateDetailOrder below then takes ods and
                        // the gathered detail rows.
                        DBComponents.Orders.OrderDataSet.BuildOrderRow(custID,
                                                                       "-1",
                                                                       orderDate,   // From Ticket List, created by
                                                                       DateTime.Now,
                                                                       DateTime.Now,
                                                                       status,
                                                                       ref ods);

                        // Commits the newly built row inside ods before ods is handed to
                        // CreateDetailOrder.
                        ods.AcceptChanges();

                        // nested NEW OrderDetails 
                        string error = DBComponents.Orders.OrderDataSet.CreateDetailOrder(custID,
                                                                                          "-1", // New
                                                                                          DateTime.Now,
                                                                                          ref ods,
                                                                                          ref OrderDetails,
                                                                                          ref newordnum);

                        // The list line starts with the grid row index and the ticket number, like
                        // the customer-not-found line above.
                        ListViewItem orderItem = new ListViewItem(i.ToString(), 0);
                        orderItem.SubItems.Add(thisTicketNum.ToString());
                        // An empty string from CreateDetailOrder means success. Any other text is
                        // the error and is shown in the Status column instead of "OK".
                        if (error == string.Empty) {
                            orderItem.SubItems.Add("OK");
                        } else {
                            orderItem.SubItems.Add(error);
                        }
                        #endregion

                        #region racks

                        //
                        // Go Through Racks and find any that share this Ticket Number
                        //
                        int numracks = FindRacksForTicketNum(thisTicketNum, newordnum, ref rds);

                        // numracks is 0 or 1, because FindRacksForTicketNum stops at the first
                        // matching rack row.
                        if (numracks > 0) {
                            // RackDataSet.Add reports failure as a non-empty string. On success
                            // the Racks column shows RackFrom of the single row just added.
                            error = DBComponents.Racks.RackDataSet.Add(ref rds);
                            if (error == string.Empty) {
                                orderItem.SubItems.Add(rds.Racks[0].RackFrom);
                            } else {
                                orderItem.SubItems.Add("Racking error " + error);
                            }
                        } else {
                            // An empty sub-item keeps the next value in the PrePaid column when
                            // the ticket has no rack.
                            orderItem.SubItems.Add(string.Empty);
                        }
                        #endregion

                        #region Payments
                        // add prepayments
                        decimal prepaid = UpdatePrePaids(newordnum, i);

                        // The prepaid column is added only when a payment exists.
                        if (prepaid > 0) { orderItem.SubItems.Add(prepaid.ToString("N")); }
                        #endregion
                        // The line is added only after all its sub-items are set, so the ListView
                        // shows the finished status, rack and prepaid values.
                        lstOrdersAdded.Items.Add(orderItem);
                    }

                    // The bar advances once per grid row whether the row produced an order, a
                    // customer-not-found line or nothing.
                    progressBar1.Value += 1;

                }
            }
        }

        /// <summary>
        /// Scans every detail grid row for this ticket number and adds one OrderDetails row for
        /// each match, then returns the match count. The scan runs once per ticket, so the work
        /// grows with tickets times details. For example, a ticket whose lines sit at grid rows 7
        /// and 8 gets two rows and returns 2.
        /// </summary>
        private int FindDetailsForTicketNum(int TicketNum, Guid CustID, DateTime OrderDate, ref DBComponents.Orders.OrderDataSet detailDS) {
            int results = 0;
            string ItemText = string.Empty;
            detailDS.Clear();

            for (int i = 0; i < dataGridDetails.Rows.Count; i++) {

                if (TicketNum == Convert.ToInt32(dataGridDetails.Rows[i].Cells["TicketNum"].Value)) {
                    int qty = 1;
                    // The source department code is mapped to a target department ID through the
                    // combo boxes in GetDeptID. Codes it does not recognise become 1012.
                    int deptid = GetDeptID((string)dataGridDetails.Rows[i].Cells["Dept"].Value);

                    //  get itemid
                    int itemid = CalculateItemID(deptid, out ItemText);
                    // The extended price of the line is the Amount cell converted to decimal.
                    decimal price = System.Convert.ToDecimal(dataGridDetails.Rows[i].Cells["Amount"].Value);
                    // The byte department is the target ID minus 1000, so 1004 gives 4.
                    byte dept = System.Convert.ToByte(deptid - 1000);

                    // One detail row per matching line, with the line's item ID, department ID,
                    // department text and price. Discount and the other trailing values are fixed.
                    detailDS.OrderDetails.AddOrderDetailsRow(
                                               -1,                  // Order # & Es Order#
                                               i,                   //int IConbio,           // included in HM, OC
                                               itemid,              // Item ID
                                               deptid,              // Dept ID
                                               ItemText,            // Item Text - calc price
                                               price,         // Extended Price
                                               1,                     // qty
                                               qty,                 //int Tagnum,
                                               0,                   // decimal discount
                                               1,                   // delamt,
                                               0,                   // disamt
                                               0,                   // byte docolor,
                                               0,                   //int transid,
                                               0,                   //int apdisid,
                                               dept                 // byte dept
                                               );
                    // Each added row is committed right away, so detailDS holds only unchanged
                    // rows when CreateDetailOrder receives it.
                    detailDS.AcceptChanges();
                    results++;
                }
            }

            return results;
        }

        /// <summary>
        /// Clears the Racks table, then adds a row for the first rack grid row whose ticket number
        /// matches, keyed to the new order number and stamped with the current time. It returns 1
        /// when a rack was found and 0 otherwise. For example, a 26-character value that starts "
        /// B12" followed by spaces becomes "B12".
        /// </summary>
        private int FindRacksForTicketNum(int TicketNum, int OrderNumber, ref DBComponents.Racks.RackDataSet rackDS) {
            int results = 0;

            rackDS.Racks.Clear();

            for (int i = 0; i < dataGridRacks.Rows.Count; i++) {

                if (TicketNum == Convert.ToInt32(dataGridRacks.Rows[i].Cells["TicketNum"].Value)) {

                    // The cell is cast to string, which the string-typed RackNum column
                    // guarantees.
                    string rwithsep = (string)dataGridRacks.Rows[i].Cells["RackNum"].Value;
                    string rnonsep = rwithsep.Trim();
                    // The trimmed value is cut to 10 characters.
                    if (rnonsep.Length > 10) { rnonsep = rnonsep.Substring(0, 10); }

                    // The row holds the order number, the shortened rack text, an empty string and
                    // the current time, and RackDataSet.Add stores it afterwards.
                    rackDS.Racks.AddRacksRow(OrderNumber, rnonsep, string.Empty, DateTime.Now);

                    results++;
                    // Stopping here means later rack rows for the same ticket are ignored.
                    break;                            // only 1 rack per order!!
                }
            }

            return results;
        }

        /// <summary>
        /// Finds the customer whose referredbycusid column equals the ticket's customer number text
        /// and returns that customer's CustID. Any lookup error, empty result or exception gives
        /// Guid.Empty, which ProcessOrderList reports as customer not found.
        /// </summary>
        private Guid GetCustomerGuid(int iIndex) {
            string tickCustNum = string.Empty;
            string error = string.Empty;

            try {
                DBComponents.Customer.CustomerDataSet cds = new DBComponents.Customer.CustomerDataSet();

                tickCustNum = (string)dataGridTickets.Rows[iIndex].Cells["CustNum"].Value;

                // A null customer number becomes an empty string, and each single quote is doubled
                // so the value stays one SQL string literal. For example, 12'3 is sent as '12''3'.
                string sqlcmd = "SELECT * From Customer WHERE referredbycusid = '" + (tickCustNum ?? string.Empty).Replace("'", "''") + "' ";
                error = DBComponents.Customer.CustomerDataSet.GetCustomerDataSet(sqlcmd, ref cds);

                // Several matching customers are possible. Only the first row returned is used.
                if (error == string.Empty && cds.Customer.Count > 0) {
                    return cds.Customer[0].CustID;
                }
            } catch {

            }

            // When no customer is found, or the lookup throws, Guid.Empty is returned, and no
            // order is built for the ticket.
            return Guid.Empty;
        }

        private DateTime GetOrderDate(int iIndex) {
            DateTime thisDate = DateTime.Now;
            try {
                // This falls back to the current time when the cell does not hold a DateTime, for
                // example the empty cell of the grid's new-row placeholder.
                thisDate = (DateTime)dataGridTickets.Rows[iIndex].Cells["OrderDate"].Value;
            } catch {

            }
            return thisDate;
        }

        /// <summary>
        /// Reads the ticket row's prepaid cash and check amounts. When either is positive, it sets
        /// the order's cash amount, check amount and OrderCCAcqrefdata in one UPDATE. It returns
        /// the sum only when the update reported no error. For example, cash 20 and check 5.25 send
        /// one UPDATE and return 25.25.
        /// </summary>
        private decimal UpdatePrePaids(int OrderNumber, int iTickListRow) {
            //
            // update OrderCashAmt
            // update OrderCheckAmt
            // update OrderCCAcqrefdata
            //
            string error = String.Empty;
            decimal cash = 0, check = 0;

            try {
                // The data set is only passed to ExecuteSQL by ref. It is not read here
                // afterwards.
                OrderDataSet prepay = new OrderDataSet();
                try {
                    // A failed cast leaves the amount at 0. Reading null or DBNull therefore just
                    // skips that prepayment.
                    cash = (decimal)dataGridTickets.Rows[iTickListRow].Cells["PrePayCash"].Value;
                } catch { }
                try {
                    check = (decimal)dataGridTickets.Rows[iTickListRow].Cells["PrePayCheck"].Value;
                } catch { }

                // When both amounts are 0, no SQL runs, error stays empty and the method returns
                // 0. A negative amount is still written if the other one is positive.
                if (cash > 0 || check > 0) {
                    // The amounts are written with a point and no group separators, whatever the
                    // current culture. For example, 1234.5 is sent as '1234.5'.
                    string sqlcmd = "UPDATE Orders SET OrderCashAmt = '" + cash.ToString(CultureInfo.InvariantCulture) +
                                               "',     OrderCheckAmt= '" + check.ToString(CultureInfo.InvariantCulture) +
                                               "',     OrderCCAcqrefdata = 1 WHERE (OrderNumber = '" + OrderNumber.ToString() + "') ";

                    // ExecuteSQL reports failure as a non-empty string, which makes the return
                    // below give 0.
                    error = DBComponents.Orders.OrderDataSet.ExecuteSQL(sqlcmd, ref prepay);
                }
            } catch (Exception e) {
                // An exception is kept as the error text, so the return below yields 0 and the
                // list shows no prepaid column for this order.
                error = e.Message;
            }

            // Nothing is returned as prepaid when the UPDATE failed or threw, so the list shows
            // no figure that was never stored.
            return error == string.Empty ? cash + check : 0;
        }


        /// <summary>
        /// Maps a source department code to the ID chosen in the matching combo box: codes 0 to 11
        /// use cmbDept0 to cmbDept11, and -1 uses cmbDept12, the box labelled "Default Dept-". Any
        /// other code, text that is not a number, or combo text that is not a number leaves 1012.
        /// For example, "3" with cmbDept3 showing 1004 gives 1004.
        /// </summary>
        private int GetDeptID(string sDeptID) {
            int id = 1012;       // misc

            try {
                // Convert.ToInt16 turns a null string into 0, so a missing code maps through
                // cmbDept0.
                int orig = System.Convert.ToInt16(sDeptID);
                switch (orig) {
                    case 0: id = System.Convert.ToInt16(cmbDept0.Text); break;
                    case 1: id = System.Convert.ToInt16(cmbDept1.Text); break;
                    case 2: id = System.Convert.ToInt16(cmbDept2.Text); break;
                    case 3: id = System.Convert.ToInt16(cmbDept3.Text); break;
                    case 4: id = System.Convert.ToInt16(cmbDept4.Text); break;
                    case 5: id = System.Convert.ToInt16(cmbDept5.Text); break;
                    case 6: id = System.Convert.ToInt16(cmbDept6.Text); break;
                    case 7: id = System.Convert.ToInt16(cmbDept7.Text); break;
                    case 8: id = System.Convert.ToInt16(cmbDept8.Text); break;
                    case 9: id = System.Convert.ToInt16(cmbDept9.Text); break;
                    case 10: id = System.Convert.ToInt16(cmbDept10.Text); break;
                    case 11: id = System.Convert.ToInt16(cmbDept11.Text); break;
                    case -1: id = System.Convert.ToInt16(cmbDept12.Text); break;
                }
            } catch {

            }

            return id;
        }

        /// <summary>
        /// Derives the item ID arithmetically from the department ID and returns the department's
        /// name through ItemText. For example, 1004 gives (1004 - 1001) * 90 + 20000000 + 1 + 1 =
        /// 20000272. Only IDs 1001 to 1012 look up a name, and any other ID keeps "Misc.".
        /// </summary>
        private int CalculateItemID(int iDeptID, out string ItemText) {
            PricingDataSet.DeptDetails d = new PricingDataSet.DeptDetails();
            ItemText = "Misc.";

            if (iDeptID >= 1001 && iDeptID <= 1012) {
                d = PricingDataSet.GetDepartmentDetails(iDeptID);
                ItemText = d.DeptName;
            }

            // curlvl is fixed at 1, so every ID ends in the same +2 offset within its block of 90.
            int curlvl = 1;
            int dept0 = iDeptID - 1001;

            int itemID = dept0 * 90 + 20000000 + curlvl + 1;

            return itemID;
        }

        private void btnLoadAccounts_Click(object sender, EventArgs e) {
            LoadAccounts();
        }

        /// <summary>
        /// Same read loop as the other loaders, over 79-byte account records, binding the result to
        /// the accounts grid. Rows are kept on record size alone, as in LoadRacks.
        /// </summary>
        private void LoadAccounts() {
            g_convcnt = 0;
            g_errcnt = 0;
            string path = txtPathToAccounts.Text;
            int thisrecsize = 0;

            // Open accounts file
            try {
                FileStream fsAccounts = OpenFile(path);

                if (fsAccounts != null) {

                    DataTable dtAccounts = new DataTable("Accounts");
                    BuildAccountsTableColumns(ref dtAccounts);

                    // Loop through the file until we're at the last record
                    progressBar1.Maximum = 199999;

                    // The loop stops on the first read shorter than AccountsRecSize, including the
                    // 0-byte read at end of file.
                    do {
                        DataRow newRow = dtAccounts.NewRow();
                        thisrecsize = ParseBtrieveAccounts(fsAccounts, ref newRow);

                        if (thisrecsize == AccountsRecSize) { dtAccounts.Rows.Add(newRow); }

                        progressBar1.Increment(1);
                    } while (thisrecsize == AccountsRecSize);
                    fsAccounts.Close();
                    MessageBox.Show("Accounts conversion complete. Converted: " + g_convcnt.ToString() + " Errors: " + g_errcnt.ToString());
                    bindingSourceAccounts.DataSource = dtAccounts;
                    dataGridAccounts.DataSource = bindingSourceAccounts;
                }
            } catch (Exception e) {
                string msgText = "";
                Exception currentException = e;
                while (currentException != null) {
                    msgText += currentException.Message + Environment.NewLine + Environment.NewLine;
                    currentException = currentException.InnerException;
                }
                // The message wraps the collected exception chain with a fixed heading, unlike the
                // ticket loads, which show the chain alone.
                MessageBox.Show(string.Format("Error, please check the following error messages: {0}", Environment.NewLine + msgText), "Application error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// CusNum, AccountNum and Counter are numeric columns while the parser assigns text, so the
        /// row converts the text on assignment. Text that does not convert throws inside
        /// ParseBtrieveAccounts and counts as an error.
        /// </summary>
        private void BuildAccountsTableColumns(ref DataTable dt) {
            dt.Columns.Add("CusNum", typeof(int));
            dt.Columns.Add("AccountNum", typeof(int));
            dt.Columns.Add("Counter", typeof(Int16));
            dt.Columns.Add("AmtCurrent", typeof(decimal));
            dt.Columns.Add("AmtDue", typeof(decimal));
            dt.Columns.Add("DueDate", typeof(DateTime));
            dt.Columns.Add("AmtPastDue", typeof(decimal));
            dt.Columns.Add("LastPay1", typeof(decimal));
            dt.Columns.Add("LastDate1", typeof(DateTime));
            dt.Columns.Add("LastPay2", typeof(decimal));
            dt.Columns.Add("LastDate2", typeof(DateTime));
            dt.Columns.Add("LastPay3", typeof(decimal));
            dt.Columns.Add("LastDate3", typeof(DateTime));
            dt.Columns.Add("LastPay4", typeof(decimal));
            dt.Columns.Add("LastDate4", typeof(DateTime));
            dt.Columns.Add("LastPay5", typeof(decimal));
            dt.Columns.Add("LastDate5", typeof(DateTime));
            dt.Columns.Add("LastPay6", typeof(decimal));
            dt.Columns.Add("LastDate6", typeof(DateTime));
        }

        /// <summary>
        /// Maps the account record from offset 3. After the due amounts, the six payment amounts
        /// and dates alternate every 8 bytes: LastPay k sits at 29 + 8(k-1) and LastDate k four
        /// bytes later, ending with LastDate6 at offset 73.
        /// </summary>
        private int ParseBtrieveAccounts(FileStream fs, ref DataRow newRow) {
            byte[] data = new byte[AccountsRecSize];
            int numread = 0;

            /*
                Rec Type 0x24
                CusNum 3
                AccountNum 7
                Counter 11
                AmtCurrent 13
                AmtDue 17
                DueDate 21
                AmtPastDue 25
                LastPay1 29
                LastDate1 33
                LastPay2 37
                LastDate2 41
                LastPay3 45
                LastDate3 49
                LastPay4 53
                LastDate4 57
                LastPay5 61
                LastDate5 65
                LastPay6 69
                LastDate6 73
    */
            try {

                if ((numread = fs.Read(data, 0, data.Length)) > 0) {
                    newRow["CusNum"] = Common.HexToString(data, 3, 4);
                    newRow["AccountNum"] = Common.HexToString(data, 7, 4);
                    newRow["Counter"] = Common.HexToString(data, 11, 2);
                    newRow["AmtCurrent"] = Common.HexToDecimal(data, 13, 4);
                    newRow["AmtDue"] = Common.HexToDecimal(data, 17, 4);
                    newRow["DueDate"] = Common.StringToDate(data, 21);
                    newRow["AmtPastDue"] = Common.HexToDecimal(data, 25, 4);
                    newRow["LastPay1"] = Common.HexToDecimal(data, 29, 4);
                    newRow["LastDate1"] = Common.StringToDate(data, 33);
                    newRow["LastPay2"] = Common.HexToDecimal(data, 37, 4);
                    newRow["LastDate2"] = Common.StringToDate(data, 41);
                    newRow["LastPay3"] = Common.HexToDecimal(data, 45, 4);
                    newRow["LastDate3"] = Common.StringToDate(data, 49);
                    newRow["LastPay4"] = Common.HexToDecimal(data, 53, 4);
                    newRow["LastDate4"] = Common.StringToDate(data, 57);
                    newRow["LastPay5"] = Common.HexToDecimal(data, 61, 4);
                    newRow["LastDate5"] = Common.StringToDate(data, 65);
                    newRow["LastPay6"] = Common.HexToDecimal(data, 69, 4);
                    newRow["LastDate6"] = Common.StringToDate(data, 73);

                    g_convcnt++;
                }
            } catch {
                g_errcnt++;
            }

            return numread;
        }

        /// <summary>
        /// Stores the accounts path on OK. Unlike the ticket, detail and rack browse buttons, it
        /// does not enable Convert.
        /// </summary>
        private void btnBrowse4_Click(object sender, EventArgs e) {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK) {
                txtPathToAccounts.Text = openFileDialog1.FileName;
            }
        }

        private void btnLoadPayments_Click(object sender, EventArgs e) {
            LoadPayments();
        }

        /// <summary>
        /// Same read loop as the other loaders, over 65-byte payment records, binding the result to
        /// the payments grid. Rows are kept on record size alone.
        /// </summary>
        private void LoadPayments() {
            g_convcnt = 0;
            g_errcnt = 0;
            string path = txtPathToPayments.Text;
            int thisrecsize = 0;

            // Open payments file
            try {
                FileStream fsPayments = OpenFile(path);

                if (fsPayments != null) {

                    DataTable dtPayments = new DataTable("Payments");
                    BuildPaymentsTableColumns(ref dtPayments);

                    // Loop through the file until we're at the last record
                    progressBar1.Maximum = 199999;

                    // The loop stops on the first read shorter than PaymentsRecSize.
                    do {
                        DataRow newRow = dtPayments.NewRow();
                        thisrecsize = ParseBtrievePayments(fsPayments, ref newRow);

                        if (thisrecsize == PaymentsRecSize) { dtPayments.Rows.Add(newRow); }

                        progressBar1.Increment(1);
                    } while (thisrecsize == PaymentsRecSize);
                    fsPayments.Close();
                    MessageBox.Show("Payments conversion complete. Converted: " + g_convcnt.ToString() + " Errors: " + g_errcnt.ToString());
                    bindingSourcePayments.DataSource = dtPayments;
                    dataGridPayments.DataSource = bindingSourcePayments;
                }
            } catch (Exception e) {
                string msgText = "";
                Exception currentException = e;
                while (currentException != null) {
                    msgText += currentException.Message + Environment.NewLine + Environment.NewLine;
                    currentException = currentException.InnerException;
                }
                MessageBox.Show(string.Format("Error, please check the following error messages: {0}", Environment.NewLine + msgText), "Application error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The column order follows the payment layout in ParseBtrievePayments. EmpID, CusNum,
        /// TicketNum and CheckNum are int columns while some values are assigned as text, which the
        /// row converts on assignment.
        /// </summary>
        private void BuildPaymentsTableColumns(ref DataTable dt) {
            dt.Columns.Add("PayDate", typeof(DateTime));
            dt.Columns.Add("EmpID", typeof(int));
            dt.Columns.Add("CusNum", typeof(int));
            dt.Columns.Add("TicketNum", typeof(int));
            dt.Columns.Add("AmtCash", typeof(decimal));
            dt.Columns.Add("AmtCheck", typeof(decimal));
            dt.Columns.Add("AmtCCard", typeof(decimal));
            dt.Columns.Add("AmtOnAcct", typeof(decimal));
            dt.Columns.Add("Type", typeof(Int16));
            dt.Columns.Add("Time", typeof(Int16));
            dt.Columns.Add("CheckNum", typeof(int));
        }

        /// <summary>
        /// Maps the payment record from offset 3: the date, three four-byte numbers at 7, 11 and
        /// 15, four amounts at 19 to 34, a two-byte type at 35, and four-byte time and check number
        /// at 37 and 41. Bytes 45 to 64 are read but not mapped.
        /// </summary>
        private int ParseBtrievePayments(FileStream fs, ref DataRow newRow) {
            byte[] data = new byte[PaymentsRecSize];
            int numread = 0;

            /* Payments
             *     Bytes 0 - 2 Rec type
             *     PayDate, EmpID, CusNum, TicketNum, AmtCash, AmtCheck, AmtCCard, AmtOnAcct, Type, Time, CheckNum
            */

            try {

                if ((numread = fs.Read(data, 0, data.Length)) > 0) {
                    newRow["PayDate"] = Common.StringToDate(data, 3);
                    newRow["EmpID"] = Common.HexToString(data, 7, 4);
                    newRow["CusNum"] = Common.HexToString(data, 11, 4);
                    newRow["TicketNum"] = Common.HexToString(data, 15, 4);
                    newRow["AmtCash"] = Common.HexToDecimal(data, 19, 4);
                    newRow["AmtCheck"] = Common.HexToDecimal(data, 23, 4);
                    newRow["AmtCCard"] = Common.HexToDecimal(data, 27, 4);
                    newRow["AmtOnAcct"] = Common.HexToDecimal(data, 31, 4);
                    newRow["Type"] = Common.HexToInt(data, 35, 2);
                    newRow["Time"] = Common.HexToInt(data, 37, 4);
                    newRow["CheckNum"] = Common.HexToInt(data, 41, 4);

                    g_convcnt++;
                }
            } catch {
                g_errcnt++;
            }

            return numread;
        }

        /// <summary>
        /// Stores the payments path on OK and, like the accounts browse, leaves the Convert button
        /// as it is.
        /// </summary>
        private void btnBrowse5_Click(object sender, EventArgs e) {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK) {
                txtPathToPayments.Text = openFileDialog1.FileName;
            }
        }

        #endregion

        /// <summary>
        /// Stores the ticket details path on OK and enables Convert, like the ticket and rack
        /// browse buttons.
        /// </summary>
        private void btnBrowse2_Click(object sender, EventArgs e) {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK) {
                txtPathToTicketDetails.Text = openFileDialog1.FileName;
                btnConvert.Enabled = true;
            }
        }
    }
}
