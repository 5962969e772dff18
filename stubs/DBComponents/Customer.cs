// Stand-in for the outside data library DBComponents: customers in the Customer table.
using System;
using System.Data;
using System.Data.SqlClient;

namespace DBComponents.Customer
{
    public class CustomerDetails
    {
        public Guid CustID;
        public int Custnum;
        public string CustLastname, CustFirstname, CustOthername, CustPhoneArea, CustPhone, Workphone;
        public string Baddr1, Baddr2, Bcity, Bcountry, Bstate, Bzip, Saddr1, Saddr2, Scity, Sstate, Scountry, Szip;
        public string Altphone, Taxidnum, Employer, Terms, Preferredpaymethod, Ccardnum, Ccardexpire, Ccardtype;
        public DateTime Firstvisit, Birthdate;
        public bool Alertflag, Accountok, Printinvoices, Financecharge, Callflag, Longdist, Taxable;
        public string Paytype;
        public byte Tablenum;
        public string Starch, Finish, Empidsignup, Empidedit, Ssn, Rewardsnum, Rewardspassw, Emailhome, Emailwork;
        public bool emailnotify;
        public decimal Creditlimit;
        public string Discounttype, Refferedbycusid;
        public bool Ok2charge, Shownotes;
        public string Custstorenum, Driverslicnum, Notes;
        public byte[] CustPic;
    }

    public class CustomerDataSet : DataSet
    {
        public CustomerDataTable Customer { get; } = new CustomerDataTable();

        public CustomerDataSet()
        {
            Tables.Add(Customer);
        }

        /// <summary>
        /// Fills ds with the rows of the given SELECT. Returns string.Empty, or the error's message.
        /// </summary>
        public static string GetCustomerDataSet(string sql, ref CustomerDataSet ds)
        {
            try
            {
                using (SqlConnection connection = Database.Open())
                    new SqlDataAdapter(sql, connection).Fill(ds.Customer);
            }
            catch (Exception e)
            {
                return e.Message;
            }
            return string.Empty;
        }

        /// <summary>
        /// Inserts one Customer row; cusnum is given by the database. Returns string.Empty, or the
        /// error's message.
        /// </summary>
        public static string Add(ref CustomerDetails c)
        {
            object[] values =
            {
                "@CustID", c.CustID, "@custfirstname", c.CustFirstname, "@custlastname", c.CustLastname, "@othername", c.CustOthername,
                "@custphonearea", c.CustPhoneArea, "@custphone", c.CustPhone, "@workphone", c.Workphone,
                "@baddr1", c.Baddr1, "@baddr2", c.Baddr2, "@bcity", c.Bcity, "@bcountry", c.Bcountry, "@bstate", c.Bstate, "@bzip", c.Bzip,
                "@saddr1", c.Saddr1, "@saddr2", c.Saddr2, "@scity", c.Scity, "@sstate", c.Sstate, "@scountry", c.Scountry, "@szip", c.Szip,
                "@altphone", c.Altphone, "@taxidnum", c.Taxidnum, "@employer", c.Employer, "@terms", c.Terms,
                "@preferredpaymethod", c.Preferredpaymethod, "@ccardnum", c.Ccardnum, "@ccardexpire", c.Ccardexpire, "@ccardtype", c.Ccardtype,
                "@firstvisit", c.Firstvisit, "@birthdate", c.Birthdate, "@alertflag", c.Alertflag, "@accountok", c.Accountok,
                "@printinvoices", c.Printinvoices, "@financecharge", c.Financecharge, "@paytype", c.Paytype, "@tablenum", c.Tablenum,
                "@callflag", c.Callflag, "@longdist", c.Longdist, "@taxable", c.Taxable, "@starch", c.Starch, "@finish", c.Finish,
                "@empidsignup", c.Empidsignup, "@empidedit", c.Empidedit, "@ssn", c.Ssn, "@rewardsnum", c.Rewardsnum,
                "@rewardspassw", c.Rewardspassw, "@emailhome", c.Emailhome, "@emailnotify", c.emailnotify, "@emailwork", c.Emailwork,
                "@creditlimit", c.Creditlimit, "@discounttype", c.Discounttype, "@referredbycusid", c.Refferedbycusid,
                "@ok2charge", c.Ok2charge, "@shownotes", c.Shownotes, "@custstorenum", c.Custstorenum,
                "@driverslicnum", c.Driverslicnum, "@notes", c.Notes, "@custpicture", c.CustPic
            };
            string names = string.Empty;
            for (int i = 0; i < values.Length; i += 2)
                names += (i == 0 ? "" : ", ") + (string)values[i];
            try
            {
                using (SqlConnection connection = Database.Open())
                    Database.Execute(connection, "INSERT INTO Customer (" + names.Replace("@", "") + ") VALUES (" + names + ")", values);
            }
            catch (Exception e)
            {
                return e.Message;
            }
            return string.Empty;
        }

        public class CustomerDataTable : DataTable
        {
            public CustomerDataTable() : base("Customer") { }

            public int Count { get { return Rows.Count; } }

            public CustomerRow this[int index] { get { return (CustomerRow)Rows[index]; } }

            protected override Type GetRowType() { return typeof(CustomerRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CustomerRow(builder); }
        }

        public class CustomerRow : DataRow
        {
            internal CustomerRow(DataRowBuilder builder) : base(builder) { }

            public Guid CustID { get { return (Guid)this["CustID"]; } }
        }
    }
}
