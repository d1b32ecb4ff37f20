using System;
using System.Data;
using System.Data.SqlClient;

namespace InsuranceSmS
{
    /// <summary>
    /// The CRM database on SQL Server (SQL Server authentication); each batch runs on its own connection.
    /// </summary>
    public class DBO : IDisposable
    {
        public string UserName { get; set; }
        public string PassWord { get; set; }
        public string DBpath { get; set; }
        public string DataBaseName { get; set; }

        private string ConnectionString
        {
            get
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
                {
                    DataSource = DBpath,
                    InitialCatalog = DataBaseName,
                    UserID = UserName,
                    Password = PassWord
                };
                return builder.ConnectionString;
            }
        }

        /// Runs one batch and returns its first result set, an empty table when it returns none; throws on an error.
        /// Values typed by the user go in parameters, which the batch names (@Name) instead of holding their text.
        public DataTable Fetch_dt(string sql, params SqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.Parameters.AddRange(parameters);
                adapter.Fill(dt);
            }
            return dt;
        }

        public void Dispose()
        {
        }
    }
}
