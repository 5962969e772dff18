// Stand-in for the outside data library DBComponents: an order's racks and the Racks table.
using System;
using System.Data;
using System.Data.SqlClient;

namespace DBComponents.Racks
{
    public class RackDataSet : DataSet
    {
        public RacksDataTable Racks { get; } = new RacksDataTable();

        public RackDataSet()
        {
            Tables.Add(Racks);
        }

        /// <summary>
        /// Inserts every row of the set into the Racks table. Returns string.Empty, or the error's message.
        /// </summary>
        public static string Add(ref RackDataSet ds)
        {
            try
            {
                using (SqlConnection connection = Database.Open())
                {
                    foreach (RacksRow row in ds.Racks.Rows)
                        Database.Execute(connection, "INSERT INTO Racks (OrderNumber, RackFrom, RackText, RackDate) VALUES (@OrderNumber, @RackFrom, @RackText, @RackDate)",
                            "@OrderNumber", row["OrderNumber"], "@RackFrom", row["RackFrom"], "@RackText", row["RackText"], "@RackDate", row["RackDate"]);
                }
            }
            catch (Exception e)
            {
                return e.Message;
            }
            return string.Empty;
        }

        public class RacksDataTable : DataTable
        {
            public RacksDataTable() : base("Racks")
            {
                Columns.Add("OrderNumber", typeof(int));
                Columns.Add("RackFrom", typeof(string));
                Columns.Add("RackText", typeof(string));
                Columns.Add("RackDate", typeof(DateTime));
            }

            public RacksRow this[int index] { get { return (RacksRow)Rows[index]; } }

            public RacksRow AddRacksRow(int OrderNumber, string RackFrom, string RackText, DateTime RackDate)
            {
                return (RacksRow)Rows.Add(OrderNumber, RackFrom, RackText, RackDate);
            }

            protected override Type GetRowType() { return typeof(RacksRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RacksRow(builder); }
        }

        public class RacksRow : DataRow
        {
            internal RacksRow(DataRowBuilder builder) : base(builder) { }

            public string RackFrom { get { return (string)this["RackFrom"]; } }
        }
    }
}
