/*
 * Runs SQL against one SQLite file, InsuranceSmS.db, kept in the application's base directory.
 * Each call opens its own connection, binds named parameters from a dictionary, and closes the
 * connection before returning, so calls share nothing but the file. Only SqliteException is
 * caught: it is shown in a message box and turned into -1 or null, while any other exception
 * reaches the caller.
 */
using System.Data;
using Microsoft.Data.Sqlite;
using System.IO;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace InsuranceSmS
{
    public class SqlLiteHelper
    {
        /// <summary>
        /// With the default open mode, Microsoft.Data.Sqlite creates this file on first open when
        /// it is missing.
        /// </summary>
        private static readonly string _dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InsuranceSmS.db");
        private static readonly string _connectionString = $"Data Source={_dbPath}";

        /// <summary>
        /// Returns the count from ExecuteNonQueryAsync, or -1 after a database error. Used for
        /// statements without parameters, such as table creation.
        /// </summary>
        public static async Task<int> ExecuteSqlAsync(string sql)
        {
            using (var connection = new SqliteConnection(_connectionString))
            {
                try
                {
                    await connection.OpenAsync();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = sql;
                        return await command.ExecuteNonQueryAsync();
                    }
                }
                catch (SqliteException dbEx)
                {
                    MessageBox.Show($"Database error: {dbEx.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // This runs on the success path too, after the result is computed, so
                    // returning from inside the try still leaves the connection closed.
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
            return -1;
        }

        public static async Task<int> ExecuteSqlAsync(string sql, Dictionary<string, object> parameters)
        {
            using (var connection = new SqliteConnection(_connectionString))
            {
                try
                {
                    await connection.OpenAsync();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = sql;
                        AddParameters(command, parameters);
                        return await command.ExecuteNonQueryAsync();
                    }
                }
                catch (SqliteException dbEx)
                {
                    MessageBox.Show($"Database error: {dbEx.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// The DataTable is filled completely from the reader before the connection closes, so
        /// callers can use it after the return. Null means a database error that has already been
        /// shown to the user.
        /// </summary>
        public static async Task<DataTable> GetDataTableAsync(string sql)
        {
            DataTable dataTable = new DataTable();
            using (var connection = new SqliteConnection(_connectionString))
            {
                try
                {
                    await connection.OpenAsync();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = sql;
                        using (var reader = await command.ExecuteReaderAsync())
                        {
                            dataTable.Load(reader);
                            return dataTable;
                        }
                    }
                }
                catch (SqliteException dbEx)
                {
                    MessageBox.Show($"Database error: {dbEx.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Works the same as the overload above, but binds the parameters before executing.
        /// </summary>
        public static async Task<DataTable> GetDataTableAsync(string sql, Dictionary<string, object> parameters)
        {
            DataTable dataTable = new DataTable();
            using (var connection = new SqliteConnection(_connectionString))
            {
                try
                {
                    await connection.OpenAsync();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = sql;
                        AddParameters(command, parameters);
                        using (var reader = await command.ExecuteReaderAsync())
                        {
                            dataTable.Load(reader);
                            return dataTable;
                        }
                    }
                }
                catch (SqliteException dbEx)
                {
                    MessageBox.Show($"Database error: {dbEx.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A null dictionary adds nothing. Null values are bound as DBNull so SQL NULL is stored.
        /// AddWithValue infers each parameter's type from its value, which is how bool properties
        /// reach SQLite as integers.
        /// </summary>
        private static void AddParameters(SqliteCommand command, Dictionary<string, object> parameters)
        {
            if (parameters == null)
            {
                return;
            }
            foreach (var parameter in parameters)
            {
                command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
            }
        }

    }
}
