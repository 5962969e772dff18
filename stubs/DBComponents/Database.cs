// Stand-in for the outside data library DBComponents: the connection that every call below opens.
using System.Configuration;
using System.Data.SqlClient;

namespace DBComponents
{
    internal static class Database
    {
        /// <summary>
        /// Opens a connection from the program's one connection-string setting.
        /// </summary>
        public static SqlConnection Open()
        {
            SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["PMPlusConnectionString"].ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Runs one statement with its values as parameters; a null value is sent as NULL.
        /// </summary>
        public static object Execute(SqlConnection connection, string sql, params object[] namesAndValues)
        {
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < namesAndValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1] ?? System.DBNull.Value);
                return command.ExecuteScalar();
            }
        }
    }
}
