/*
 * Reads a comma-separated customer export line by line and turns each line into a customer row.
 * ConvertMan2SQL opens the file, and for each line ConvertLine2Rec peels fields off the front with
 * GetField and fills one shared CustomerPM200xStruct. When parsing succeeds, WriteRecordToSQL
 * copies that struct into a CustomerDetails object, using GetCCType, ConvertDate, ConvertStarch
 * and ConvertFinish to translate codes and dates. Because the same struct is reused for every
 * line, each parser resets or reassigns the fields it owns before a record is written.
 * WriteRecordToPM200x, AppendNulls and FormatHexNumber form a second output path that writes
 * fixed-width, null-padded text.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;


namespace ConvertCALDELIX
{
    class SpotConvert
    {
        // Sets the two digit values used for each byte
        private static char[] hexDigits =
        {
            '0', '1', '2', '3', '4', '5', '6', '7',
            '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
        };

        /// <summary>
        /// Counts lines that get past the opening fields in either parser. It is static and private
        /// to this class, so it keeps counting across calls to ConvertMan2SQL within one process,
        /// and only the line that brings it to exactly 20 sets Name.
        /// </summary>
        private static int Count = 0;

        /// <summary>
        /// Converts the file line by line into customer rows. Progress advances once per line,
        /// whether or not the line converts. If the file cannot be read, a message shows the error
        /// and no completion message is shown.
        /// </summary>
        public static void ConvertMan2SQL(string ManFileName, ref System.Windows.Forms.ProgressBar progBar)
        {
            // This converts the man file to SQL customer records

            int Ccount = 0;
            // One instance is reused for every line, so fields a parser does not assign keep the
            // previous line's values. A line that fails partway leaves a mix of old and new
            // values, which is not written because the parser returns false.
            CustomerPM200xStruct tempCust = new CustomerPM200xStruct();

            try
            {
                using (StreamReader sr = new StreamReader(ManFileName))
                {
                    // find out file size for progress bar

                    FileInfo fInfo = new System.IO.FileInfo(ManFileName);
                    // The progress maximum is the file length divided by 475 with integer
                    // division, e.g. a 9,500-byte file gives 20. ProgressBar.Increment stops at
                    // Maximum, so a file with more lines than that just leaves the bar full.
                    progBar.Maximum = (int)(fInfo.Length / 475);
                    string Line;

                    // ReadLine returns null only at end of file, which ends the loop. An empty
                    // line still runs through the parser, which fails on the numeric conversion of
                    // its empty customer number and so skips it.
                    while ((Line = sr.ReadLine()) != null)
                    {
                        Line.Trim();

                        // Line is passed by reference and consumed field by field, so after this
                        // call it holds whatever followed the last field read, or an empty string.
                        if (ConvertLine2Rec(ref Line, ref tempCust))
                        {
                            // only write records with data

                            WriteRecordToSQL(ref tempCust);

                            // Ccount counts only lines the parser accepted, not every line read.
                            Ccount++;
                        }

                        progBar.Increment(1);
                    }

                    System.Windows.Forms.MessageBox.Show("Conversion Complete. \n\n" + Ccount.ToString() + " customers converted.");
                }
            }
            catch (Exception e)
            {
                // Any exception from opening the file, reading it or adding a record stops
                // processing at that line and shows this message instead of the completion count.
                System.Windows.Forms.MessageBox.Show("The file could not be read:\n\n" + e.Message);
            }
        }

        /// <summary>
        /// Holds the last and first name, joined as "Last, First", from the line that brings Count
        /// to exactly 20; otherwise it keeps its earlier value.
        /// </summary>
        static string Name;

        /// <summary>
        /// Parses one comma-separated line in a fixed column order into Cust and returns true only
        /// if every step through the last column completes. Columns are read strictly in sequence
        /// with GetField, so adding, removing or reordering a call shifts every later column;
        /// unused columns are still read to keep the position. Any exception, such as a non-numeric
        /// route number, is caught and yields false, leaving Cust partly updated.
        /// </summary>
        private static bool ConvertLine2Rec(ref string Line, ref CustomerPM200xStruct Cust)
        {
            bool found = false;
            string field;

            try
            {
                // PM200x only fields

                Cust.taxidnum = "";
                Cust.deliveryday = "";
                Cust.employer = "";
                Cust.recacct1 = 0;
                Cust.recacct2 = 0;
                // Birth is a fixed placeholder, "01/01/1980", which ConvertDate later parses with
                // its four-digit-year branch.
                Cust.birth = new DateTime(1980, 1, 1, 0, 0, 0).ToString("MM/dd/yyyy");
                Cust.alertflag = 0;
                Cust.accountok = 0;
                Cust.printinvoices = 0;
                Cust.financecharge = 0;
                Cust.paytype = 0;
                Cust.callflag = 0;
                Cust.longdist = 0;
                Cust.deletable = 0;
                Cust.oktocharge = 0;

                field = GetField(ref Line);	// Internal format

                // this will not be used for the conversion

                field = GetField(ref Line); //cusnum

                // Convert.ToInt32 throws on an empty or non-numeric value, which rejects the whole
                // line through the catch below.
                Cust.cusnum = Convert.ToInt32(field);

                field = GetField(ref Line); //cusid

                // Each text field is cut with Math.Min so that Substring never runs past a short
                // value. For example, a 30-character id keeps its first 20 characters, and a
                // 5-character id stays whole.
                Cust.cusid = field.Substring(0, Math.Min(field.Length, 20));

                // This column is read only to advance past it; the same holds for the other reads
                // whose result is overwritten before use.
                field = GetField(ref Line);

                // Reached only after the customer number converted. On the twentieth counted line,
                // Name starts with the last name, and the first name is appended after it.
                Count++;

                field = GetField(ref Line);	// lastname

                Cust.lastname = field.Substring(0, Math.Min(field.Length, 25));

                if (Count == 20)
                {
                    Name = string.Empty;
                    Name = field;
                }

                field = GetField(ref Line);

                Cust.firstname = field.Substring(0, Math.Min(field.Length, 15));

                if (Count == 20)
                    Name = Name + ", " + field;

                field = GetField(ref Line);

                // One source value fills both the billing and the service field; city, county,
                // state and zip below follow the same pattern.
                Cust.baddress1 = field.Substring(0, Math.Min(field.Length, 24));
                Cust.saddress1 = field.Substring(0, Math.Min(field.Length, 24));

                field = GetField(ref Line);

                Cust.baddress2 = field.Substring(0, Math.Min(field.Length, 24));
                Cust.saddress2 = field.Substring(0, Math.Min(field.Length, 24));

                field = GetField(ref Line);

                Cust.scity = field.Substring(0, Math.Min(field.Length, 20));
                Cust.bcity = field.Substring(0, Math.Min(field.Length, 20));

                field = GetField(ref Line);

                Cust.scounty = field.Substring(0, Math.Min(field.Length, 24));
                Cust.bcounty = field.Substring(0, Math.Min(field.Length, 24));

                field = GetField(ref Line);

                Cust.sstate = field.Substring(0, Math.Min(field.Length, 2));
                Cust.bstate = field.Substring(0, Math.Min(field.Length, 2));

                field = GetField(ref Line);

                Cust.szip = field.Substring(0, Math.Min(field.Length, 9));
                Cust.bzip = field.Substring(0, Math.Min(field.Length, 9));

                field = GetField(ref Line);

                // Punctuation is removed before the length test, so "555-123-4567" becomes
                // "5551234567", which is 10 characters and splits into 555, 123 and 4567. Spaces
                // inside the value stay, so "(555) 123-4567" becomes 11 characters and matches
                // none of the cases.
                field = field.Replace("-", string.Empty);
                field = field.Replace("(", string.Empty);
                field = field.Replace(")", string.Empty);
                field = field.Trim();

                // These blank placeholders, sized 3, 4 and 3, remain whenever the cleaned number
                // is not 3, 7 or 10 characters long.
                Cust.phonearea = "   ";
                Cust.phonepost = "    ";
                Cust.phonepre = "   ";

                if (field.Length == 3)
                {
                    // Only area code available
                    Cust.phonearea = field.Substring(0, Math.Min(field.Length, 3));
                    Cust.phonepre = "000";
                    Cust.phonepost = "0000";
                }
                else if (field.Length == 7)
                {
                    // No area code, but prefix + postfix
                    Cust.phonepre = field.Substring(0, 3);
                    Cust.phonepost = field.Substring(3, 4);
                }
                else if (field.Length == 10)
                {
                    // all three fields included
                    Cust.phonearea = field.Substring(0, Math.Min(field.Length, 3));
                    Cust.phonepre = field.Substring(3, 3);
                    Cust.phonepost = field.Substring(6, 4);
                }

                field = GetField(ref Line);

                field = field.Replace("-", string.Empty);
                field = field.Replace("(", string.Empty);
                field = field.Replace(")", string.Empty);
                field = field.Trim();

                // The alternate phone is cleaned the same way but kept whole, up to 10 characters,
                // without being split.
                Cust.altphone = field.Substring(0, Math.Min(field.Length, 10));

                field = GetField(ref Line);

                // Signup is stored as read. ConvertDate turns it into a DateTime when the row is
                // written and falls back to the current time if the value does not fit its fixed
                // MM/DD/YY positions.
                Cust.signup = field;

                field = GetField(ref Line);
                field = GetField(ref Line);

                // Two columns are read here and only the second becomes the route number.
                // Convert.ToInt16 throws on empty text or on values outside -32768 to 32767, which
                // rejects the line.
                Cust.routenum = Convert.ToInt16(field);

                field = GetField(ref Line);

                Cust.stopnum = Convert.ToInt16(field);

                field = GetField(ref Line);

                // Only the exact text "Y" gives taxable 0; any other value, including an empty
                // field, gives 1.
                if (field == "Y")
                    Cust.taxable = 0;
                else
                    Cust.taxable = 1;

                field = GetField(ref Line);

                Cust.tablenum = Convert.ToInt16(field);

                field = GetField(ref Line);	// starch

                // The comparison is exact and case-sensitive, so "light" falls through to 0.
                // ConvertStarch maps these numbers back to the same words.
                if (field == "Light")
                    Cust.starch = 1;
                else if (field == "Medium")
                    Cust.starch = 2;
                else if (field == "Heavy")
                    Cust.starch = 3;
                else
                    Cust.starch = 0;	// none

                field = GetField(ref Line);	// pressed

                // Only "Hang" and "Box" are recognized. ConvertFinish later turns 2, 1 and 0 into
                // "Hang", "Boxed" and "Folded".
                if (field == "Hang")
                    Cust.finish = 2;	//hanging
                else if (field == "Box")
                    Cust.finish = 1;	//boxed
                else
                    Cust.finish = 0;	// folded

                // The columns from here to the combo type are read only to keep the position in
                // the line.
                field = GetField(ref Line); //jumper

                field = GetField(ref Line); //package

                field = GetField(ref Line); //rawcust

                field =     GetField(ref Line); //label

                field = GetField(ref Line); //ticket

                field =     GetField(ref Line); //delinqueny

                field = GetField(ref Line); //flag

                field =     GetField(ref Line); //next date

                field = GetField(ref Line); //next order

                field =     GetField(ref Line); //lost date

                field = GetField(ref Line); //priceclass

                field =     GetField(ref Line); //combotype

                field = GetField(ref Line);

                field = GetField(ref Line);	// referredby

                // Kept as text of at most 20 characters and later stored as the referring customer
                // id of the row.
                Cust.referredby = field.Substring(0, Math.Min(field.Length, 20));

                field = GetField(ref Line); //delivery500

                field = GetField(ref Line);

                // Spaces are removed, so a grouped number such as "4000 0000 0000 0000" is stored
                // as 16 digits; GetCCType later reads its first digit.
                field = field.Replace(" ", string.Empty);

                Cust.creditcardnum = field.Substring(0, Math.Min(field.Length, 30));

                field = GetField(ref Line);

                // Slashes are removed, e.g. "12/09" becomes "1209". The result stays text and is
                // copied unchanged into the written row.
                field = field.Replace("/", string.Empty);

                Cust.ccexpdate = field;

                field = GetField(ref Line); //hfudge

                field = GetField(ref Line); //home

                field = GetField(ref Line); //work

                field = GetField(ref Line); //inforowid

                field = GetField(ref Line); //modifydate

                field = GetField(ref Line); //midblanket

                field =     GetField(ref Line); //largeitem

                field = GetField(ref Line);

                // Convert.ToInt32 rejects text with a decimal point, so the value is parsed as a
                // double first. The double-to-int conversion rounds to the nearest integer with
                // ties to even, so "250.50" gives 250 and "251.50" gives 252.
                field = GetField(ref Line);	// credit limit

                // can't go direct here

                Cust.creditlimit = Convert.ToInt32(Convert.ToDouble(field));

                field = GetField(ref Line);	// discount number

                // The discount number must be a valid Int16, or the line is rejected.
                Cust.discountnum = Convert.ToInt16(field);

                field =     GetField(ref Line); //discountclass

                field = GetField(ref Line); //HalipSymbol

                field =     GetField(ref Line); //nonresusable

                field = GetField(ref Line); //SymbolLoc

                field = GetField(ref Line); //HsymbolLoc

                field =     GetField(ref Line); //CommentFlag

                // Reading past the end does not throw, because GetField returns an empty string
                // once the line is used up. Only the numeric conversions above can reject a short
                // line.
                field = GetField(ref Line);

                found = true;
            }
            catch
            {
                found = false;
            }

            return found;
        }

        /// <summary>
        /// Parses a second column layout into Cust in the same sequential way. This layout has no
        /// cusid column, the last name follows the customer number, and many phone and date columns
        /// are skipped. The customer number is the only value converted to a number, so it is the
        /// main step here that makes the method return false.
        /// </summary>
        private static bool ConvertAccountCustomers(ref string Line, ref CustomerPM200xStruct Cust)
        {
            string field;
            bool retVal = false;

            try
            {
                // PM200x only fields

                Cust.taxidnum = "";
                // Taxable is fixed at 1 because no column is read for it. Starch, finish, route,
                // stop and credit fields are not assigned in this method.
                Cust.taxable = 1;
                Cust.deliveryday = "";
                Cust.employer = "";
                Cust.recacct1 = 0;
                Cust.recacct2 = 0;
                Cust.birth = new DateTime(1980, 1, 1, 0, 0, 0).ToString("MM/dd/yyyy");
                Cust.alertflag = 0;
                Cust.accountok = 0;
                Cust.printinvoices = 0;
                Cust.financecharge = 0;
                Cust.paytype = 0;
                Cust.callflag = 0;
                Cust.longdist = 0;
                Cust.deletable = 0;
                Cust.oktocharge = 0;

                field = GetField(ref Line);	// Internal format

                // this will not be used for the conversion

                field = GetField(ref Line); //cusnum

                Cust.cusnum = Convert.ToInt32(field);

                // Count and Name follow the same twentieth-line rule as in ConvertLine2Rec and
                // share the same static counter.
                Count++;

                field = GetField(ref Line);	// lastname

                Cust.lastname = field.Substring(0, Math.Min(field.Length, 25));

                if (Count == 20)
                {
                    Name = string.Empty;
                    Name = field;
                }

                field = GetField(ref Line);

                Cust.firstname = field.Substring(0, Math.Min(field.Length, 15));

                if (Count == 20)
                    Name = Name + ", " + field;

                field = GetField(ref Line);

                Cust.baddress1 = field.Substring(0, Math.Min(field.Length, 24));
                Cust.saddress1 = field.Substring(0, Math.Min(field.Length, 24));

                field = GetField(ref Line);

                Cust.baddress2 = field.Substring(0, Math.Min(field.Length, 24));
                Cust.saddress2 = field.Substring(0, Math.Min(field.Length, 24));

                field = GetField(ref Line);

                Cust.scity = field.Substring(0, Math.Min(field.Length, 20));
                Cust.bcity = field.Substring(0, Math.Min(field.Length, 20));

                field = GetField(ref Line);

                Cust.sstate = field.Substring(0, Math.Min(field.Length, 2));
                Cust.bstate = field.Substring(0, Math.Min(field.Length, 2));

                field = GetField(ref Line);

                Cust.szip = field.Substring(0, Math.Min(field.Length, 9));
                Cust.bzip = field.Substring(0, Math.Min(field.Length, 9));

                field = GetField(ref Line);

                field = field.Replace("-", string.Empty);
                field = field.Replace("(", string.Empty);
                field = field.Replace(")", string.Empty);
                field = field.Trim();

                Cust.phonearea = "   ";
                Cust.phonepost = "    ";
                Cust.phonepre = "   ";

                if (field.Length == 3)
                    Cust.phonearea = field.Substring(0, Math.Min(field.Length, 3));
                else if (field.Length == 7)
                {
                    // No area code, but prefix + postfix
                    Cust.phonearea = field.Substring(0, Math.Min(field.Length, 3));
                    field = field.Substring(3, field.Length - 3);
                    Cust.phonepre = field;
                }
                else if (field.Length == 10)
                {
                    // all three fields included
                    Cust.phonearea = field.Substring(0, Math.Min(field.Length, 3));
                    Cust.phonepre = field.Substring(3, 3);
                    Cust.phonepost = field.Substring(6, 4);
                }

                field = GetField(ref Line); //Dphonework

                field = GetField(ref Line);	// cellular phone

                field = GetField(ref Line); //toll-free

                field = GetField(ref Line); //pager

                field = GetField(ref Line); //custype

                field = GetField(ref Line); //fax

                field = GetField(ref Line); //otherphone

                // altphone takes the otherphone column as returned by GetField, without the
                // punctuation removal or the 10-character cut used in ConvertLine2Rec.
                Cust.altphone = field;

                // Two columns are skipped, and the third is used as the signup date.
                field = GetField(ref Line);

                field = GetField(ref Line);

                field = GetField(ref Line);

                Cust.signup = field;

                field = GetField(ref Line); //lastorder

                field = GetField(ref Line); //updated date

                field = GetField(ref Line); //orders

                field = GetField(ref Line); //sales

                field = GetField(ref Line); //tickets/labels

                field = GetField(ref Line); //returns

                field = GetField(ref Line); //assigned date

                field = GetField(ref Line); //coffee

                field = GetField(ref Line); //activedate

                field = GetField(ref Line); //notused 17

                field = GetField(ref Line); //deliveryday

                field = GetField(ref Line); //email

                field = GetField(ref Line); //taxid

                field = GetField(ref Line); //recurringacct

                field = GetField(ref Line); //cardnum

                retVal = true;
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the next block of up to 492 bytes from fs, decodes it as UTF-8 and slices it at
        /// fixed offsets with helpers from Common. It returns the number of bytes read, so 0
        /// signals end of stream. If an exception occurs, every message in the inner-exception
        /// chain is shown and the count already stored is returned, which is 0 when Read itself
        /// threw.
        /// </summary>
        private static int ReadManRecordLine(FileStream fs)
        {
            string record;
            byte[] rbuf = new byte[492];    // size of the data structure
            string MaskTrim = " " + '\0';
            UTF8Encoding encoding = new UTF8Encoding(true);
            int bytes = 0;

            try
            {
                // rbuf is allocated on each call, so a short final read leaves the unread tail as
                // zero bytes. GetString still decodes all 492 bytes, and that tail becomes '\0'
                // characters.
                if ((bytes = fs.Read(rbuf, 0, rbuf.Length)) > 0)
                {
                    record = encoding.GetString(rbuf);

                    string first = Common.BTCharToString(record.Substring( 0,  4));	// Internal format

                    string cusnum = Common.BTCharToString(record.Substring( 4,  4));

                    string cusid = Common.BTCharToString(record.Substring( 8, 20));

                    string lastname = Common.BTCharToString(record.Substring( 29, 25));

                    string firstname = Common.BTCharToString(record.Substring( 55, 15));

                    string phonearea = Common.BTCharToString(record.Substring( 71, 3));

                    string phonepre = Common.BTCharToString(record.Substring( 75, 3));

                    string phonepost = Common.BTCharToString(record.Substring( 79, 4));

                    string baddress1 = Common.BTCharToString(record.Substring( 84, 24));

                    string baddress2 = Common.BTCharToString(record.Substring( 109, 24));

                    string bcity = Common.BTCharToString(record.Substring( 134, 20));

                    string bstate = Common.BTCharToString(record.Substring( 155, 2));

                    string bzip = Common.BTCharToString(record.Substring( 158, 24));

                    string bcounty = Common.BTCharToString(record.Substring( 183, 9));

                    string saddress1 = Common.BTCharToString(record.Substring( 193, 24));

                    string saddress2 = Common.BTCharToString(record.Substring( 219, 24));

                    string scity = Common.BTCharToString(record.Substring( 243, 20));

                    string sstate = Common.BTCharToString(record.Substring( 264, 2));

                    string scounty = Common.BTCharToString(record.Substring( 267, 24));

                    string szip = Common.BTCharToString(record.Substring( 292, 9));

                    string altphone = Common.BTCharToString(record.Substring( 302, 10));

                    string taxidnum = Common.BTCharToString(record.Substring( 313, 10));

                    string deliveryday = Common.BTCharToString(record.Substring( 324, 10));

                    string employer = Common.BTCharToString(record.Substring( 335, 20));

                    string creditcardnum = Common.BTCharToString(record.Substring( 356, 30));

                    string recacct1 = Common.BTCharToString(record.Substring( 387, 4));

                    string recacct2 = Common.BTCharToString(record.Substring( 391, 4));

                    string custype = Common.BTCharToString(record.Substring( 395, 4));

                    string notused1 = Common.BTCharToString(record.Substring( 399, 2));

                    // Dates are taken from the raw byte buffer at byte offsets, while the text
                    // fields above use character offsets in the decoded string.
                    DateTime signup = Common.StringToDate(rbuf, 401);

                    string firstvisit = Common.DTtoString(signup);

                    DateTime birth = Common.StringToDate(rbuf, 405);

                    DateTime ccexpdate = Common.StringToDate(rbuf, 409);

                    string alertflag = Common.BTCharToString(record.Substring( 413, 2));

                    string accountok = Common.BTCharToString(record.Substring( 415, 2));

                    string printinvoices = Common.BTCharToString(record.Substring( 417, 2));

                    string financecharge = Common.BTCharToString(record.Substring( 419, 2));

                    string paytype = Common.BTCharToString(record.Substring( 421, 2));

                    int tablenum = Common.StringToInt16(record.Substring( 424, 1));

                    string callflag = Common.BTCharToString(record.Substring( 425, 2));

                    string longdist = Common.BTCharToString(record.Substring( 427, 2));

                    string taxable = Common.BTCharToString(record.Substring( 429, 2));

                    string starch = Common.BTCharToString(record.Substring( 431, 2));

                    string finish = Common.BTCharToString(record.Substring( 433, 2));

                    string deletable = Common.BTCharToString(record.Substring( 435, 2));

                    string routenum = Common.BTCharToString(record.Substring( 437, 2));

                    string stopnum = Common.BTCharToString(record.Substring( 439, 2));

                    decimal creditlimit =
                    Common.StringToDecimal(record.Substring( 441, 4));

                    int discountnum = Common.StringToInt(record.Substring( 445, 2));

                    string referredby = Common.BTCharToString(record.Substring( 447, 30));

                    string oktocharge = Common.StringToYesNo(record.Substring( 468, 2));

                    string shownotes = Common.StringToYesNo(record.Substring( 470, 2));

                    decimal referraltotal =
                    Common.StringToDecimal(record.Substring( 472, 4));

                    DateTime referraltotalfrom1st = Common.StringToDate(rbuf, 476);

                    // MaskTrim holds a space and a null character, so TrimEnd strips either kind
                    // of padding from these one-character flags before conversion.
                    string multistopcustomer = Common.StringToYesNo(record.Substring( 480, 1).TrimEnd(MaskTrim.ToCharArray()));

                    string emailnotify = Common.StringToYesNo(record.Substring( 481, 1).TrimEnd(MaskTrim.ToCharArray()));


                    Guid secondvisit = System.Guid.NewGuid();
                }
            }
            catch (Exception exc)
            {
                // handle any exception raised in the real data access code

                string message = "";
                // Walks from the outer exception through each InnerException and appends every
                // message followed by a blank line, so all nested causes appear in one dialog.
                Exception exceptionToHandle = exc;

                while (exceptionToHandle != null)
                {
                    message = message + exceptionToHandle.Message + Environment.NewLine + Environment.NewLine;
                    exceptionToHandle = exceptionToHandle.InnerException;

                }

                System.Windows.Forms.MessageBox.Show(
                    string.Format("There were some problems while trying to use the Data Access Application block, please check the following error messages: {0}",
                    Environment.NewLine + message),
                    "Application error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bytes;
        }

        // this will write a pm200x style file
        private static void WriteRecordToPM200x(int count, StreamWriter sw, ref CustomerPM200xStruct Cust)
        {
            // Writes one comma-separated line that starts with the literal 486 and the
            // hex-formatted count. Each text field is then padded with '\0' to its fixed width by
            // AppendNulls; values longer than the width are written whole. Numbers and dates use
            // their default text, and the line ends with a comma before the newline. The caller
            // owns sw and its flushing.
            sw.Write("486,");
            // FormatHexNumber accepts counts from 0 to 255 only; larger values make Convert.ToByte
            // throw OverflowException out of this method.
            sw.Write(FormatHexNumber(count));
            sw.Write(",");
            sw.Write(AppendNulls(20, Cust.cusnum.ToString()));
            sw.Write(",");
            sw.Write(AppendNulls(20, Cust.cusid));	// cusid
            sw.Write(",");
            sw.Write(AppendNulls(25, Cust.lastname));
            sw.Write(",");
            sw.Write(AppendNulls(15, Cust.firstname));
            sw.Write(",");
            sw.Write(AppendNulls(3, Cust.phonearea));
            sw.Write(",");
            sw.Write(AppendNulls(3, Cust.phonepre));	// phone
            sw.Write(",");
            sw.Write(AppendNulls(4, Cust.phonepost));	// phone
            sw.Write(",");
            sw.Write(AppendNulls(24, Cust.baddress1));	// baddr1
            sw.Write(",");
            sw.Write(AppendNulls(24, Cust.baddress2));	// baddr2
            sw.Write(",");
            sw.Write(AppendNulls(20, Cust.bcity));	// bcity
            sw.Write(",");
            sw.Write(AppendNulls(2, Cust.bstate));	// bstate
            sw.Write(",");
            sw.Write(AppendNulls(24, Cust.bcounty));	// bcounty
            sw.Write(",");
            sw.Write(AppendNulls(9, Cust.bzip));	// bzip
            sw.Write(",");
            sw.Write(AppendNulls(24, Cust.saddress1));	// saddr1
            sw.Write(",");
            sw.Write(AppendNulls(24, Cust.saddress2));	// saddr2
            sw.Write(",");
            sw.Write(AppendNulls(20, Cust.scity));	// scity
            sw.Write(",");
            sw.Write(AppendNulls(2, Cust.sstate));	// sstate
            sw.Write(",");
            sw.Write(AppendNulls(24, Cust.scounty));	// scounty
            sw.Write(",");
            sw.Write(AppendNulls(9, Cust.szip));	// szip
            sw.Write(",");
            sw.Write(AppendNulls(10, Cust.altphone));	// altphone
            sw.Write(",");
            sw.Write(AppendNulls(10, Cust.taxidnum));	// taxidnum
            sw.Write(",");
            sw.Write(AppendNulls(10, Cust.deliveryday));	// deliveryday
            sw.Write(",");
            sw.Write(AppendNulls(20, Cust.employer));	// employer
            sw.Write(",");
            sw.Write(AppendNulls(30, Cust.creditcardnum));	// creditcardnum
            sw.Write(",");
            sw.Write(Cust.recacct1);		// recacct1
            sw.Write(",");
            sw.Write(Cust.recacct2);		// recacct2
            sw.Write(",");
            sw.Write(Cust.custype);
            sw.Write(",");
            // With the default notused1 of one space, this writes a space followed by two null
            // characters.
            sw.Write(AppendNulls(3, Cust.notused1));
            sw.Write(",");
            sw.Write(Cust.cctype);
            sw.Write(",");
            sw.Write(Cust.ccexpdate);	// ccexpdate
            sw.Write(",");
            sw.Write(Cust.signup);		// signup
            sw.Write(",");
            sw.Write(Cust.birth);		// birth
            sw.Write(",");
            sw.Write(Cust.alertflag);	// alertflag
            sw.Write(",");
            sw.Write(Cust.accountok);	// accountok
            sw.Write(",");
            sw.Write(Cust.printinvoices);	// printinvoices
            sw.Write(",");
            sw.Write(Cust.financecharge);	// financecharge
            sw.Write(",");

            sw.Write("\n");
        }

        // this will write a normal record	1/13/07
        private static void WriteRecordToSQL(ref CustomerPM200xStruct Cust)
        {
            // Copies one parsed struct into a new CustomerDetails with a fresh Guid as its id and
            // fills the fields the source lacks with fixed defaults. A new object is created on
            // each call, so no two rows share one instance.
            DBComponents.Customer.CustomerDetails CustDetails = new DBComponents.Customer.CustomerDetails();
            CustDetails.CustID = System.Guid.NewGuid();
            CustDetails.Custnum = Cust.cusnum;
            CustDetails.CustLastname = Cust.lastname;
            CustDetails.CustFirstname = Cust.firstname;
            CustDetails.CustOthername = string.Empty;
            CustDetails.CustPhoneArea = Cust.phonearea;
            // The prefix and suffix join into the local number, e.g. "123" and "4567" give
            // "1234567"; the blank placeholders join to seven spaces.
            CustDetails.CustPhone = Cust.phonepre + Cust.phonepost;
            CustDetails.Workphone = Cust.phonearea;
            CustDetails.Baddr1 = Cust.baddress1;
            CustDetails.Baddr2 = Cust.baddress2;
            CustDetails.Bcity = Cust.bcity;
            CustDetails.Bcountry = "USA";
            CustDetails.Bstate = Cust.bstate;
            CustDetails.Bzip = Cust.bzip;
            CustDetails.Saddr1 = Cust.saddress1;
            CustDetails.Saddr2 = Cust.saddress2;
            CustDetails.Scity = Cust.scity;
            CustDetails.Sstate = Cust.sstate;
            CustDetails.Scountry = "USA";
            CustDetails.Szip = Cust.szip;
            CustDetails.Altphone = Cust.altphone;
            CustDetails.Taxidnum = Cust.taxidnum;
            CustDetails.Employer = Cust.employer;
            // Every row starts with COD terms and cash payment. Credit card replaces cash below
            // only when a card type is recognized.
            CustDetails.Terms = "COD";
            CustDetails.Preferredpaymethod = "Cash";
            CustDetails.Ccardnum = Cust.creditcardnum;
            CustDetails.Ccardexpire = Cust.ccexpdate;
            // GetCCType returns a single space for an empty, null or unrecognized number, which is
            // the value tested on the next line.
            CustDetails.Ccardtype = GetCCType(Cust.creditcardnum);
            if (CustDetails.Ccardtype != " ")
                CustDetails.Preferredpaymethod = "Credit Card";
            // ConvertDate always returns a value, substituting the current time for an unparseable
            // signup, so every row gets a first-visit date.
            CustDetails.Firstvisit = ConvertDate(Cust.signup);
            CustDetails.Birthdate = ConvertDate(Cust.birth);
            // Each Int16 flag becomes a bool through ShortToBool, so the zeros set by the parser's
            // reset become false.
            CustDetails.Alertflag = ShortToBool(Cust.alertflag);
            CustDetails.Accountok = ShortToBool(Cust.accountok);
            CustDetails.Printinvoices = ShortToBool(Cust.printinvoices);
            CustDetails.Financecharge = ShortToBool(Cust.financecharge);
            CustDetails.Paytype = "";   //-- pm200x custom field
            CustDetails.Tablenum = 0;   //-- pm200x custom field
            CustDetails.Callflag = ShortToBool(Cust.callflag);
            CustDetails.Longdist = ShortToBool(Cust.longdist);
            CustDetails.Taxable = ShortToBool(Cust.taxable);
            // Starch and finish codes go back through ConvertStarch and ConvertFinish, so a source
            // value "Box" ends up as "Boxed" and an unrecognized finish as "Folded".
            CustDetails.Starch = ConvertStarch(Cust.starch);
            CustDetails.Finish = ConvertFinish(Cust.finish);
            CustDetails.Empidsignup = "-1";
            CustDetails.Empidedit = "-1";
            CustDetails.Ssn = " ";
            CustDetails.Rewardsnum = " ";
            CustDetails.Rewardspassw = " ";
            CustDetails.Emailhome = " ";
            CustDetails.emailnotify = false;
            CustDetails.Emailwork = " ";
            CustDetails.Creditlimit = Cust.creditlimit;
            CustDetails.Discounttype = " ";
            CustDetails.Refferedbycusid = Cust.referredby;
            CustDetails.Ok2charge = false;
            CustDetails.Shownotes = false;
            CustDetails.Custstorenum = " ";
            CustDetails.Driverslicnum = " ";
            CustDetails.Notes = " ";
            CustDetails.CustPic = Common.blankImage;

            DBComponents.Customer.CustomerDataSet.Add(ref CustDetails);
        }

        /// <summary>
        /// Removes and returns the text before the first comma, replacing double quotes with spaces
        /// and trimming, and leaves Line holding the rest after that comma. For example,
        /// "\"Smith\", John,12" yields "Smith" and leaves " John,12". When no comma remains, the
        /// whole remainder is returned and Line becomes empty, so further calls return an empty
        /// string. Quotes do not group text, so a value containing a comma is split at that comma.
        /// </summary>
        private static string GetField(ref string Line)
        {
            string unquoted;

            string field = string.Empty;
            Int32 i;

            if ((i = Line.IndexOf(',')) == -1)
            {
                unquoted = Line.Replace('\"', ' ');
                field = unquoted.Trim();
                Line = "";
            }
            else
            {
                field = Line.Substring(0, i);
                unquoted = field.Replace('\"', ' ');
                field = unquoted.Trim();
                Line = Line.Substring(i + 1);
            }

            return field;
        }

        /// <summary>
        /// Classifies a card number by its first character only: 3, 4, 5 and 6 give AMEX, Visa,
        /// MasterCard and Discover. Anything else, including an empty string, gives a single space.
        /// A null argument throws when Length is read inside the try, and the empty catch turns
        /// that into the same default.
        /// </summary>
        public static string GetCCType(string ccnumber)
        {
            string ccType = " ";

            try
            {
                if (ccnumber.Length < 1)
                    return ccType;

                string ccfirst = ccnumber.Substring(0, 1);
                if (ccfirst == "3")
                    ccType = "AMEX";
                else if (ccfirst == "4")
                    ccType = "Visa";
                else if (ccfirst == "5")
                    ccType = "MasterCard";
                else if (ccfirst == "6")
                    ccType = "Discover";
            }
            catch
            {
            }

            return ccType;
        }

        /// <summary>
        /// Rebuilds a date written with '/' or '-' separators as digits only, adding one leading
        /// zero to each part shorter than two characters. For example, "1/5/07" gives "010507" and
        /// "12-25-2007" gives "12252007". Each separator is looked up independently, so mixed
        /// separators work. With fewer than two separators, IndexOf returns -1 and Substring throws
        /// ArgumentOutOfRangeException, which is not caught here.
        /// </summary>
        public static string ConverttocDate(string str)
        {
            string temp = "";
            string retVal = "";

            Int32 i;

            if ((i = str.IndexOf('/')) == -1)
                i = str.IndexOf('-');

            temp = str.Substring(0, i);

            if (temp.Length < 2)
                retVal = "0";

            retVal = retVal + temp;
            temp = string.Empty;

            str = str.Substring(i + 1);
            if ((i = str.IndexOf('/')) == -1)
                i = str.IndexOf('-');

            temp = str.Substring(0, i);

            if (temp.Length < 2)
                retVal = retVal + "0";

            retVal = retVal + temp;

            str = str.Substring(i + 1);

            if (str.Length < 2)
                retVal = retVal + "0";

            retVal = retVal + str;

            return retVal;
        }

        /// <summary>
        /// Any nonzero value, negative included, counts as true.
        /// </summary>
        public static bool ShortToBool(Int16 sh)
        {
            if (sh == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Reverses the starch codes set in ConvertLine2Rec; codes outside 0 to 3 also give "None".
        /// </summary>
        public static string ConvertStarch(Int16 sh)
        {
            if (sh == 0)
                return "None";
            else if (sh == 1)
                return "Light";
            else if (sh == 2)
                return "Medium";
            else if (sh == 3)
                return "Heavy";
            else
                return "None";
        }

        /// <summary>
        /// Code 2 and any unknown code give "Hang", so only 0 and 1 produce "Folded" and "Boxed".
        /// </summary>
        public static string ConvertFinish(Int16 sh)
        {
            if (sh == 0)
                return "Folded";
            else if (sh == 1)
                return "Boxed";
            else if (sh == 2)
                return "Hang";
            else
                return "Hang";
        }

        /// <summary>
        /// Parses fixed positions: month from characters 0–1, day from 3–4 and the year from
        /// character 6 on, so the separators can be any character but single-digit months or days
        /// fail. A two-digit year below 15 becomes 20xx and others 19xx, so "01/01/07" gives 2007
        /// and "03/04/98" gives 1998; any other year length is taken as written. The time is fixed
        /// at 13:01:01, and any failure returns DateTime.Now.
        /// </summary>
        public static DateTime ConvertDate(string sDate)
        {
            int month, day, year, yearlen;
            DateTime date;
            DateTime retval;

            try
            {
                // 01/01/07

                month = Convert.ToInt16(sDate.Substring(0, 2));
                day = Convert.ToInt16(sDate.Substring(3, 2));
                yearlen = sDate.Length - 6;

                if (yearlen == 2)
                {
                    year = Convert.ToInt16(sDate.Substring(6, yearlen));
                    if (year < 15)
                        year += 2000;
                    else
                        year += 1900;
                }
                else
                    year = Convert.ToInt16(sDate.Substring(6, yearlen));

                date = new DateTime(year, month, day, 13, 1, 1);
                retval = date;
            }
            catch
            {
                retval = DateTime.Now;	// signup unknown - give it the conversion date
            }

            return retval;
        }

        /// <summary>
        /// Pads input on the right with '\0' up to numchars characters, e.g. (3, "NY") gives
        /// "NY\0". When input is already that long or longer, the loop does not run and input comes
        /// back unchanged rather than cut. A null input throws NullReferenceException when its
        /// Length is read.
        /// </summary>
        public static string AppendNulls(int numchars, string input)
        {
            // append the extra nulls

            int plen = numchars - input.Length;

            for (int i = 0; i < plen; i++)
            {
                input = input + '\0';	// append a null at end
            }

            return input;
        }

        /// <summary>
        /// Places num in the first of four bytes and hex-formats all four, so a successful result
        /// is eight characters ending in six zeros, e.g. 26 gives "1A000000". Convert.ToByte throws
        /// OverflowException for values below 0 or above 255.
        /// </summary>
        public static string FormatHexNumber(int num)
        {
            // converts to 16 bit number
            byte[] mybytes = new byte[4];

            mybytes[0] = Convert.ToByte(num);

            return ToHexChars(mybytes);
        }

        /// <summary>
        /// Writes two uppercase hex characters per byte, high nibble first. For 0x1A, 0x1A &gt;&gt;
        /// 4 is 1, giving '1', and 0x1A &amp; 0xF is 10, giving 'A'. An empty array yields an empty
        /// string.
        /// </summary>
        public static string ToHexChars(byte[] bytes)
        {
            // Takes bytes array and converts the hex to 2 chars

            char[] chars = new char[bytes.Length * 2];

            for (int i = 0; i < bytes.Length; i++)
            {
                int d = bytes[i];
                chars[i * 2] = hexDigits[d >> 4];
                chars[i * 2 + 1] = hexDigits[d & 0xF];
            }

            return new string(chars);
        }
    }
}
