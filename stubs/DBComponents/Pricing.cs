// Stand-in for the outside data library DBComponents: department lookups in the Departments table.
using System;
using System.Data;
using System.Data.SqlClient;

namespace DBComponents.Pricing
{
    public class PricingDataSet : DataSet
    {
        public class DeptDetails
        {
            public string DeptName = string.Empty;
        }

        /// <summary>
        /// Returns the department's row; a missing department or a failed lookup gives an empty name.
        /// </summary>
        public static DeptDetails GetDepartmentDetails(int deptId)
        {
            DeptDetails details = new DeptDetails();
            try
            {
                using (SqlConnection connection = Database.Open())
                {
                    object name = Database.Execute(connection, "SELECT DeptName FROM Departments WHERE DeptID = @DeptID", "@DeptID", deptId);
                    if (name != null && name != DBNull.Value)
                        details.DeptName = (string)name;
                }
            }
            catch
            {
            }
            return details;
        }
    }
}
