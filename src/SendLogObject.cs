/*
 * Records each outgoing message as a row of the local SQLite table SendLogObjectTable and reads
 * the log back for display and filtering. CreateSqlLiteSendLogObjectTable must run before the
 * other calls. InsertSendLogObject adds a row, and UpdateSendLogObject later changes only its
 * status fields by Id. The two static readers query either by a caller-built filter or by module
 * and date range. SendDate is stored as sortable text, which both readers rely on for ordering and
 * range checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace InsuranceSmS
{
    public class SendLogObject
    {
       
        public int Id { get; set; }
        public DateTime SendDate { get; set; } // Use DateTime for date-time types
        /// <summary>
        /// Numeric module code. GetTableLogObjectList shows 1 to 4 as Policies, Customers, Agents
        /// and Direct, and any other value as NULL.
        /// </summary>
        public int Module { get; set; }
        public int ModuleCode { get; set; }
        public string MobileNo { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public string Status { get; set; }
        public string StatusMessage { get; set; }

        /// <summary>
        /// All five statements run as one command, and each has IF NOT EXISTS, so repeated calls
        /// keep existing rows and indexes.
        /// </summary>
        public static async Task CreateSqlLiteSendLogObjectTable()
        {
            try
            {
                
                string sql = $@"
                                CREATE TABLE IF NOT EXISTS SendLogObjectTable (
                                    Id INTEGER PRIMARY KEY AUTOINCREMENT,
                                    SendDate DATETIME,
                                    Module INTEGER,
                                    ModuleCode INTEGER,
                                    MobileNo TEXT,
                                    Header TEXT,
                                    Body TEXT,
                                    Status TEXT,
                                    StatusMessage TEXT
                                );
                                CREATE INDEX IF NOT EXISTS idx_SendDate ON SendLogObjectTable (SendDate);
                                CREATE INDEX IF NOT EXISTS idx_Module ON SendLogObjectTable (Module);
                                CREATE INDEX IF NOT EXISTS idx_ModuleCode ON SendLogObjectTable (ModuleCode);
                                CREATE INDEX IF NOT EXISTS idx_Status ON SendLogObjectTable (Status);
                            ";

                await SqlLiteHelper.ExecuteSqlAsync(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " CreateSqlLiteSendLogObjectTable");
            }
        }

        /// <summary>
        /// The new row id is not read back, so Id on this object is unchanged after the insert.
        /// UpdateSendLogObject matches on Id, so the caller must set it.
        /// </summary>
        public async Task InsertSendLogObject()
        {
            try
            {
                string sql = @"
                            INSERT INTO SendLogObjectTable (SendDate, Module, ModuleCode, MobileNo, Header, Body, Status, StatusMessage)
                            VALUES (@SendDate, @Module, @ModuleCode, @MobileNo, @Header, @Body, @Status, @StatusMessage);
                        ";

                // SendDate is written as fixed-width text, largest unit first, so plain text
                // comparison in ORDER BY and BETWEEN follows time order.
                var parameters = new Dictionary<string, object>
                {
                    { "@SendDate", SendDate.ToString("yyyy-MM-dd HH:mm:ss") },
                    { "@Module", Module },
                    { "@ModuleCode", ModuleCode },
                    { "@MobileNo", MobileNo },
                    { "@Header", Header },
                    { "@Body", Body },
                    { "@Status", Status },
                    { "@StatusMessage", StatusMessage }
                };

                await SqlLiteHelper.ExecuteSqlAsync(sql, parameters);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " InsertSendLogObject");
            }
        }

        /// <summary>
        /// Changes only Status and StatusMessage. When no row has this Id, the update affects
        /// nothing and no error is shown.
        /// </summary>
        public async Task UpdateSendLogObject()
        {
            try
            {
                string sql = @"
                                UPDATE SendLogObjectTable
                                SET 
                                    Status = @Status,
                                    StatusMessage = @StatusMessage
                                WHERE Id = @Id;
                            ";

                var parameters = new Dictionary<string, object>
                {
                    { "@Id", Id },
                    { "@Status", Status },
                    { "@StatusMessage", StatusMessage }
                };
                await SqlLiteHelper.ExecuteSqlAsync(sql, parameters);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " UpdateSendLogObject");
            }
        }


        /// <summary>
        /// sqlFilter is placed after WHERE exactly as given, so it must be a complete SQL
        /// condition, for example "1=1" for every row. An empty filter leaves nothing after WHERE;
        /// the helper then reports a syntax error and returns null. Rows come back newest first.
        /// </summary>
        public static async Task<DataTable> GetTableLogObjectList(string sqlFilter)
        {
            try
            {
                string query = $@"SELECT SendDate,
                                       CASE 
                                           WHEN Module = 1 THEN 'Policies'
                                           WHEN Module = 2 THEN 'Customers'
                                           WHEN Module = 3 THEN 'Agents'
                                           WHEN Module = 4 THEN 'Direct'
                                       END as Module,
                                       ModuleCode,
                                       MobileNo,
                                       Header,
                                       Body,
                                       Status 
                                FROM SendLogObjectTable
											WHERE {sqlFilter}
											ORDER BY SendDate DESC";

                return await SqlLiteHelper.GetDataTableAsync(query);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " GetTableLogObject");
                return null;
            }
        }

        /// <summary>
        /// Returns each distinct Header for one module within the inclusive date range. FromDate
        /// and ToDate are compared as text, so they must use the stored format. A ToDate holding
        /// only the date part sorts before every time on that day, which leaves that day's rows
        /// out. Module arrives as text, and SQLite converts it to a number for the integer column.
        /// </summary>
        public static async Task<DataTable> GetTableHeaders(string FromDate, string ToDate, string Module)
        {
            try
            {
                string sql = @"
											SELECT distinct(Header) as Headers FROM SendLogObjectTable
											WHERE Module = @Module AND SendDate BETWEEN @FromDate AND @ToDate
											ORDER BY SendDate DESC;
										";

                var parameters = new Dictionary<string, object>
                {
                    { "@Module", Module },
                    { "@FromDate", FromDate },
                    { "@ToDate", ToDate }
                };
                return await SqlLiteHelper.GetDataTableAsync(sql, parameters);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " GetTableHeaders");
                return null;
            }
        }
    }
}
