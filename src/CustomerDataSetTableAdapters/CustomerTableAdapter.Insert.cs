/*
 * Inserts one customer row by copying the 62 arguments into the adapter's insert command and
 * running it. Each argument goes to a fixed parameter slot, from 0 to 61, in the same order as the
 * method signature. Null strings, null byte arrays and empty nullables become DBNull, except for
 * three required strings, which throw ArgumentNullException instead. Once every slot is filled,
 * the method opens the command's connection if it is not already open and executes the insert. It
 * closes the connection again only if it found it closed, so the connection is left in the state
 * the caller had it in.
 */
namespace ConvertCALDELIX.CustomerDataSetTableAdapters {
    
    
    public partial class CustomerTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Marks this method as the default Insert operation for design-time data binding, so data
        /// source components that look for DataObjectMethodType.Insert will pick this overload.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Guid CustID, string custfirstname, string custlastname, string othername, global::System.Nullable<bool> isbusiness, string custphonearea, string custphone, string baddr1, string baddr2, string bcity, string bstate, string bzip, string bcountry, string saddr1, string saddr2, string scity, string sstate, string szip, string scountry, string altphone, string workphone, string taxidnum, string terms, string preferredpaymethod, string employer, string ccardnum, string ccardtype, string ccardexpire, string empidsignup, global::System.Nullable<System.DateTime> firstvisit, string empidedit, string ssn, global::System.Nullable<System.DateTime> birthdate, global::System.Nullable<bool> alertflag, global::System.Nullable<bool> accountok, global::System.Nullable<bool> printinvoices, global::System.Nullable<bool> financecharge, string paytype, global::System.Nullable<byte> tablenum, global::System.Nullable<bool> callflag, global::System.Nullable<bool> longdist, global::System.Nullable<bool> taxable, string starch, string finish, global::System.Nullable<bool> isVIP, string referredbycusid, string rewardsnum, string rewardspassw, global::System.Nullable<decimal> frequentcredit, global::System.Nullable<decimal> creditlimit, string discounttype, global::System.Nullable<bool> ok2charge, global::System.Nullable<bool> shownotes, global::System.Nullable<bool> emailnotify, string emailhome, global::System.Nullable<bool> ehomeok, string emailwork, global::System.Nullable<bool> eworkok, string custstorenum, string driverslicnum, string notes, byte[] custpicture) {
            // CustID is a non-nullable Guid, so it has no null branch and is always written to
            // slot 0, even when it is Guid.Empty. Slots are positional: moving a parameter in the
            // command's collection would send every later value to the wrong column.
            this.Adapter.InsertCommand.Parameters[0].Value = ((System.Guid)(CustID));
            // custfirstname is one of three required strings. A null here throws before the
            // command runs. Slot 0 has already been assigned by then and keeps that value on the
            // shared command until the next call overwrites it.
            if ((custfirstname == null)) {
                throw new global::System.ArgumentNullException("custfirstname");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(custfirstname));
            }
            // A null last name throws the same way. Slots 0 and 1 are already filled at that point
            // and the insert is never executed.
            if ((custlastname == null)) {
                throw new global::System.ArgumentNullException("custlastname");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(custlastname));
            }
            // This is the pattern for optional strings. Only a null reference becomes DBNull,
            // which the provider sends as SQL NULL. Any non-null string, whatever its length, is
            // passed through unchanged.
            if ((othername == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(othername));
            }
            // This is the pattern for nullable value types. HasValue decides between the unwrapped
            // value and DBNull. For example, isbusiness = false stores the boolean false in slot
            // 4, while isbusiness = null stores DBNull, so the column gets NULL rather than false.
            if ((isbusiness.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((bool)(isbusiness.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // The area code is optional, so a null area code becomes NULL in slot 5. The phone
            // number in the next check is required.
            if ((custphonearea == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(custphonearea));
            }
            // custphone is the third and last required string. A null throws after slots 0 through
            // 5 are already set, and nothing is executed.
            if ((custphone == null)) {
                throw new global::System.ArgumentNullException("custphone");
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(custphone));
            }
            // The billing address fields, in slots 7 to 12, each follow the optional-string rule
            // on their own. Any mix of null and non-null values is accepted, so an address with
            // only a city is possible.
            if ((baddr1 == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(baddr1));
            }
            if ((baddr2 == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(baddr2));
            }
            if ((bcity == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(bcity));
            }
            if ((bstate == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(bstate));
            }
            if ((bzip == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(bzip));
            }
            if ((bcountry == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(bcountry));
            }
            // The shipping address fields fill slots 13 to 18 the same way. Nothing copies billing
            // values here, so a null shipping field stays NULL even when its billing counterpart
            // is set.
            if ((saddr1 == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(saddr1));
            }
            if ((saddr2 == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(saddr2));
            }
            if ((scity == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(scity));
            }
            if ((sstate == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(sstate));
            }
            if ((szip == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(szip));
            }
            if ((scountry == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(scountry));
            }
            // The phone, tax, terms, payment and card fields in slots 19 to 28 are all optional
            // strings. Any content or format checking they get happens outside this method.
            if ((altphone == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(altphone));
            }
            if ((workphone == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(workphone));
            }
            if ((taxidnum == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(taxidnum));
            }
            if ((terms == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(terms));
            }
            if ((preferredpaymethod == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(preferredpaymethod));
            }
            if ((employer == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(employer));
            }
            if ((ccardnum == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(ccardnum));
            }
            if ((ccardtype == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(ccardtype));
            }
            if ((ccardexpire == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(ccardexpire));
            }
            if ((empidsignup == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(empidsignup));
            }
            // firstvisit is a nullable DateTime. With a value, the DateTime is passed as is,
            // without time zone or date-only conversion. Without one, the column receives NULL.
            if ((firstvisit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((System.DateTime)(firstvisit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((empidedit == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(empidedit));
            }
            // The ssn string is treated like the other optional strings. A null gives NULL, and
            // any other value is stored unchanged in slot 31.
            if ((ssn == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(ssn));
            }
            // birthdate follows the same nullable DateTime rule as firstvisit and fills slot 32.
            if ((birthdate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((System.DateTime)(birthdate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // The four flags in slots 33 to 36 are nullable booleans. Each one is three-valued:
            // true, false, or NULL when the caller passes null.
            if ((alertflag.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((bool)(alertflag.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((accountok.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(accountok.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((printinvoices.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((bool)(printinvoices.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((financecharge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((bool)(financecharge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((paytype == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(paytype));
            }
            // tablenum is a nullable byte, so the C# type alone limits a supplied value to 0
            // through 255. An out-of-range number cannot reach this line without a conversion by
            // the caller.
            if ((tablenum.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((byte)(tablenum.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // The flags in slots 39 to 41 are set independently, so a NULL in one does not affect
            // the others.
            if ((callflag.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((bool)(callflag.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((longdist.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((bool)(longdist.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((taxable.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((bool)(taxable.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // The starch and finish strings in slots 42 and 43 follow the optional-string rule.
            if ((starch == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(starch));
            }
            if ((finish == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(finish));
            }
            // isVIP is another nullable boolean. Passing null leaves it NULL rather than false.
            if ((isVIP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((bool)(isVIP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // referredbycusid is a string, not a Guid like CustID, so no format check ties it to
            // an existing customer key here.
            if ((referredbycusid == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(referredbycusid));
            }
            if ((rewardsnum == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(rewardsnum));
            }
            if ((rewardspassw == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(rewardspassw));
            }
            // frequentcredit and creditlimit are nullable decimals. A value such as 250.00m is
            // passed without rounding, so any precision or scale limit is applied by the provider
            // or the database, not here.
            if ((frequentcredit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((decimal)(frequentcredit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((creditlimit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(creditlimit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((discounttype == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(discounttype));
            }
            // The flags ok2charge, shownotes and emailnotify fill slots 51 to 53 with true, false
            // or NULL.
            if ((ok2charge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((bool)(ok2charge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((shownotes.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((bool)(shownotes.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((emailnotify.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((bool)(emailnotify.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            // Each email address is followed by its own nullable boolean in the next slot. The two
            // are written independently, so an address with a NULL flag, or a flag with a NULL
            // address, is accepted.
            if ((emailhome == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(emailhome));
            }
            if ((ehomeok.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((bool)(ehomeok.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((emailwork == null)) {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(emailwork));
            }
            if ((eworkok.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((bool)(eworkok.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // The store number, license number and notes in slots 58 to 60 are the last optional
            // strings.
            if ((custstorenum == null)) {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = ((string)(custstorenum));
            }
            if ((driverslicnum == null)) {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = ((string)(driverslicnum));
            }
            if ((notes == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(notes));
            }
            // custpicture is the only byte array parameter. Only a null reference becomes DBNull.
            // A non-null array, including one of zero length, is assigned as that array reference.
            if ((custpicture == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((byte[])(custpicture));
            }
            // The state is captured before any Open call, so the finally block can tell whether
            // this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enumeration, so the Open bit is tested with a mask. For
            // example, Closed is 0, and 0 & Open gives 0, which differs from Open, so Open() is
            // called. A state that already includes the Open bit skips the call.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of affected rows reported by the provider.
                // Any database error propagates out as an exception after the finally block has
                // run.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed on entry. A connection the caller
                // opened stays open for the caller's later commands or transaction. A connection
                // in any other prior state is also left as it is.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The affected-row count from ExecuteNonQuery is returned unchanged, without checking
            // that exactly one row was inserted.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
