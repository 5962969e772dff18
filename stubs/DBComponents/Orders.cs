// Stand-in for the outside data library DBComponents: orders and their lines in the Orders and
// OrderDetails tables.
using System;
using System.Data;
using System.Data.SqlClient;

namespace DBComponents.Orders
{
    public class OrderDataSet : DataSet
    {
        static readonly string[] StatusTexts = { "New", "In Process", "Ready", "Picked Up" };

        public DataTable Orders { get; } = new DataTable("Orders");
        public OrderDetailsDataTable OrderDetails { get; } = new OrderDetailsDataTable();

        public OrderDataSet()
        {
            Orders.Columns.Add("OrderNumber", typeof(int));
            Orders.Columns.Add("CustID", typeof(Guid));
            Orders.Columns.Add("OrderDate", typeof(DateTime));
            Orders.Columns.Add("ReadyDate", typeof(DateTime));
            Orders.Columns.Add("DueDate", typeof(DateTime));
            Orders.Columns.Add("OrderStatus", typeof(string));
            Tables.Add(Orders);
            Tables.Add(OrderDetails);
        }

        public static string GetOrderStatusText(int status)
        {
            return status >= 0 && status < StatusTexts.Length ? StatusTexts[status] : "Unknown";
        }

        /// <summary>
        /// Adds one order row to ds; nothing is written to the database.
        /// </summary>
        public static void BuildOrderRow(Guid custId, string orderNumber, DateTime orderDate, DateTime readyDate, DateTime dueDate, string status, ref OrderDataSet ds)
        {
            ds.Orders.Rows.Add(Convert.ToInt32(orderNumber), custId, orderDate, readyDate, dueDate, status);
        }

        /// <summary>
        /// Writes the lines of details under an order. Order number "-1" first inserts the first row of
        /// order as a new order for custId; newOrderNumber is the number the database gave it. Returns
        /// string.Empty, or the error's message.
        /// </summary>
        public static string CreateDetailOrder(Guid custId, string orderNumber, DateTime date, ref OrderDataSet order, ref OrderDataSet details, ref int newOrderNumber)
        {
            try
            {
                using (SqlConnection connection = Database.Open())
                {
                    if (orderNumber == "-1")
                    {
                        DataRow o = order.Orders.Rows[0];
                        newOrderNumber = Convert.ToInt32(Database.Execute(connection,
                            "INSERT INTO Orders (CustID, OrderDate, ReadyDate, DueDate, OrderStatus) VALUES (@CustID, @OrderDate, @ReadyDate, @DueDate, @OrderStatus); SELECT SCOPE_IDENTITY()",
                            "@CustID", custId, "@OrderDate", o["OrderDate"], "@ReadyDate", o["ReadyDate"], "@DueDate", o["DueDate"], "@OrderStatus", o["OrderStatus"]));
                    }
                    else
                        newOrderNumber = Convert.ToInt32(orderNumber);

                    foreach (DataRow d in details.OrderDetails.Rows)
                    {
                        // The line's columns, with the order's number in place of the row's own.
                        object[] values = new object[2 * d.Table.Columns.Count];
                        string names = string.Empty, parameters = string.Empty;
                        for (int i = 0; i < d.Table.Columns.Count; i++)
                        {
                            string name = d.Table.Columns[i].ColumnName;
                            names += (i == 0 ? "" : ", ") + name;
                            parameters += (i == 0 ? "@" : ", @") + name;
                            values[2 * i] = "@" + name;
                            values[2 * i + 1] = i == 0 ? newOrderNumber : d[i];
                        }
                        Database.Execute(connection, "INSERT INTO OrderDetails (" + names + ") VALUES (" + parameters + ")", values);
                    }
                }
            }
            catch (Exception e)
            {
                return e.Message;
            }
            return string.Empty;
        }

        /// <summary>
        /// Runs the given SQL as it is; rows it returns go into ds. Returns string.Empty, or the error's
        /// message.
        /// </summary>
        public static string ExecuteSQL(string sql, ref OrderDataSet ds)
        {
            try
            {
                using (SqlConnection connection = Database.Open())
                    new SqlDataAdapter(sql, connection).Fill(ds);
            }
            catch (Exception e)
            {
                return e.Message;
            }
            return string.Empty;
        }

        public class OrderDetailsDataTable : DataTable
        {
            public OrderDetailsDataTable() : base("OrderDetails")
            {
                Columns.Add("OrderNumber", typeof(int));
                Columns.Add("IConbio", typeof(int));
                Columns.Add("ItemID", typeof(int));
                Columns.Add("DeptID", typeof(int));
                Columns.Add("ItemText", typeof(string));
                Columns.Add("ExtendedPrice", typeof(decimal));
                Columns.Add("Qty", typeof(int));
                Columns.Add("Tagnum", typeof(int));
                Columns.Add("Discount", typeof(decimal));
                Columns.Add("Delamt", typeof(decimal));
                Columns.Add("Disamt", typeof(decimal));
                Columns.Add("Docolor", typeof(byte));
                Columns.Add("Transid", typeof(int));
                Columns.Add("Apdisid", typeof(int));
                Columns.Add("Dept", typeof(byte));
            }

            public DataRow AddOrderDetailsRow(int OrderNumber, int IConbio, int ItemID, int DeptID, string ItemText, decimal ExtendedPrice, int Qty, int Tagnum,
                                              decimal Discount, decimal Delamt, decimal Disamt, byte Docolor, int Transid, int Apdisid, byte Dept)
            {
                return Rows.Add(OrderNumber, IConbio, ItemID, DeptID, ItemText, ExtendedPrice, Qty, Tagnum, Discount, Delamt, Disamt, Docolor, Transid, Apdisid, Dept);
            }
        }
    }
}
