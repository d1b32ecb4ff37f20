/*
 * Stores a saved set of filter options and a message text as one row of the local SQLite table
 * PolicyObjectTable, and can also load, list and delete those rows. CreateSqlLitePolicyObjectTable
 * must have run before the other calls, because each of them reads or writes that table through
 * SqlLiteHelper. SavePolicyObjectAsync inserts when Id is 0 and updates otherwise, then writes the
 * row id back into Id. GetPolicyObject rebuilds an instance from a row. The six list properties
 * are stored as comma-joined text, so saving and loading must agree on that format. Failures are
 * shown in a message box and reported as -1 or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace InsuranceSmS
{
    /// <summary>
    /// Each property maps to the column of the same name, except ToGross, which is bound to the
    /// column spelled ΤοGross in the schema, insert, update and read, so a rename must change all
    /// four places. Id 0 marks an object that has not been saved yet.
    /// </summary>
    public class PolicyObject
    {
        public int Id { get; set; }
        public string Header { get; set; }
        public Boolean AllNewProposals { get; set; } //  Όλα τα νέα
        public Boolean NewRenew { get; set; }// Νέα
        public Boolean Proposals { get; set; } // Προτάσεις
        public Boolean UseIssueDate { get; set; }//  Ημ. εκδοσης
        public Boolean UseCancelDate { get; set; }//  Ημ. ακύρωσης
        public Boolean UseExpireDate { get; set; }//  Ημ. λήξης
        public Boolean AllRenewit { get; set; } // Όλα νέα+ανανέωσιμα
        public Boolean RenewIt { get; set; } // Ανανεωσιμα
        public Boolean NotRenewIt { get; set; }// Μη Ανανεωσιμα
        public Boolean UseDuration { get; set; }//  Διάρκεια
        public Boolean UseGross { get; set; }//  Ποσό/Ξένο Ποσό
        public Boolean AllValid { get; set; } // Όλα Ισχύοντα στο χρονικό διάστημα
        public Boolean PolicyValid { get; set; }// Ισχύει στο διάστημα
        public Boolean PolicyNotValid { get; set; }// Δεν Ισχύει στο διάστημα
        public Boolean AllEmail { get; set; } // Όλα
        public Boolean HasEmail { get; set; } // Έχει E-mail
        public Boolean NotHasEmail { get; set; }// Δεν έχει Ε-mail
        public Boolean PaidUnPaid { get; set; } // Άμεση/Καρτέλα
        public Boolean PayedChk { get; set; } // Άμεση
        public Boolean UnPaidChk { get; set; }// Καρτέλα
        public Boolean AgentSelectCheck { get; set; } 
        public string PolicyPayment { get; set; }
        public string Salesman { get; set; }
        public string Collector { get; set; }
        public string CustomerCategory { get; set; }
        public string CustomerPayment { get; set; }
        public string CustomerGroup1 { get; set; }
        public string CustomerGroup2 { get; set; }
        public string AgentCategory { get; set; }
        public string AgentGroup1 { get; set; }
        public string AgentGroup2{ get; set; }
        public string FromDuration { get; set; }
        public string ToDuration { get; set; }
        public string FromGross { get; set; }
        public string ToGross { get; set; }
        public string AgentCodeException { get; set; }
        public string AgentCodeOnly{ get; set; }
        /// <summary>
        /// The four int lists and two string lists are stored as comma-joined text, so a string
        /// element that itself contains a comma comes back as two elements after GetPolicyObject
        /// splits it.
        /// </summary>
        public List<int> AgentsGrid { get; set; }
        public List<string> BranchGrid { get; set; }
        public List<int> PolicyCategoryGrid { get; set; }
        public List<int> InscoGrid { get; set; }
        public List<string> ExistingCoverGrid { get; set; }
        public List<string> NotExistingCoverGrid { get; set; }
        /// <summary>
        /// Saved after the same Globals conversion as Header, so the stored body is whatever those
        /// helpers return, not the raw property text.
        /// </summary>
        public string SmSBody { get; set; }

        /// <summary>
        /// The table is created only if it is absent, so this can run at every start-up without
        /// losing saved rows. The helper already catches SqliteException and returns -1, which is
        /// ignored here, so this catch only sees other exceptions.
        /// </summary>
        public static async Task CreateSqlLitePolicyObjectTable()
        {
            try
            {
                string sql = @"
                    CREATE TABLE IF NOT EXISTS PolicyObjectTable (
                        Id INTEGER PRIMARY KEY AUTOINCREMENT,
                        Header TEXT,
                        AllNewProposals BOOLEAN,
                        NewRenew BOOLEAN,
                        Proposals BOOLEAN,
                        UseIssueDate BOOLEAN,
                        UseCancelDate BOOLEAN,
                        UseExpireDate BOOLEAN,
						AllRenewit BOOLEAN,
                        RenewIt BOOLEAN,
                        NotRenewIt BOOLEAN,
                        UseDuration BOOLEAN,
                        UseGross BOOLEAN,
						AllValid BOOLEAN,
                        PolicyValid BOOLEAN,
                        PolicyNotValid BOOLEAN,
						AllEmail BOOLEAN,
                        HasEmail BOOLEAN,
                        NotHasEmail BOOLEAN,
						PaidUnPaid BOOLEAN,
                        PayedChk BOOLEAN,
                        UnPaidChk BOOLEAN,
                        AgentSelectCheck BOOLEAN,

                        PolicyPayment TEXT,
                        Salesman TEXT,
                        Collector TEXT,
                        CustomerCategory TEXT,
                        CustomerPayment TEXT,
                        CustomerGroup1 TEXT,
                        CustomerGroup2 TEXT,
                        AgentCategory TEXT,
                        AgentGroup1 TEXT,
                        AgentGroup2 TEXT,
                        FromDuration TEXT,
                        ToDuration TEXT,
                        FromGross TEXT,
                        ΤοGross TEXT,
                        AgentCodeException TEXT,
                        AgentCodeOnly TEXT,

						AgentsGrid TEXT,
						BranchGrid TEXT,
						PolicyCategoryGrid TEXT,
						InscoGrid TEXT,
						ExistingCoverGrid TEXT,
						NotExistingCoverGrid TEXT,

                        SmSBody TEXT
                    );";


                await SqlLiteHelper.ExecuteSqlAsync(sql);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " CreateSqlLiteTables");
            }
        }

        /// <summary>
        /// Returns the row id on success and -1 on failure. Example: a new object with Id 0 runs
        /// the insert, the trailing SELECT returns last_insert_rowid() as NewId, say 7, and Id
        /// becomes 7. A second call on the same object then runs the update instead of adding
        /// another row.
        /// </summary>
        public  async Task<int> SavePolicyObjectAsync()
        {
            try
            {
                string query;

                // Only Id 0 counts as new. Any other Id takes the update branch, including one
                // with no matching row; that update changes nothing but still returns the same Id.
                if (this.Id == 0)
                {
                    // The SELECT after the INSERT is what produces the NewId row.
                    // last_insert_rowid() is tracked per connection, and both statements run in
                    // one command on the same connection.
                    query = @"  
                       INSERT INTO PolicyObjectTable (  
                           Header, AllNewProposals, NewRenew, Proposals, UseIssueDate, UseCancelDate,  
                           UseExpireDate, AllRenewit, RenewIt, NotRenewIt, UseDuration, UseGross,  
                           AllValid, PolicyValid, PolicyNotValid, AllEmail, HasEmail, NotHasEmail,  
                           PaidUnPaid, PayedChk, UnPaidChk, AgentSelectCheck, PolicyPayment, Salesman,  
                           Collector, CustomerCategory, CustomerPayment, CustomerGroup1, CustomerGroup2,  
                           AgentCategory, AgentGroup1, AgentGroup2, FromDuration, ToDuration, FromGross,  
                           ΤοGross, AgentCodeException, AgentCodeOnly, AgentsGrid, BranchGrid,  
                           PolicyCategoryGrid, InscoGrid, ExistingCoverGrid, NotExistingCoverGrid, SmSBody  
                       ) VALUES (  
                           @Header, @AllNewProposals, @NewRenew, @Proposals, @UseIssueDate, @UseCancelDate,  
                           @UseExpireDate, @AllRenewit, @RenewIt, @NotRenewIt, @UseDuration, @UseGross,  
                           @AllValid, @PolicyValid, @PolicyNotValid, @AllEmail, @HasEmail, @NotHasEmail,  
                           @PaidUnPaid, @PayedChk, @UnPaidChk, @AgentSelectCheck, @PolicyPayment, @Salesman,  
                           @Collector, @CustomerCategory, @CustomerPayment, @CustomerGroup1, @CustomerGroup2,  
                           @AgentCategory, @AgentGroup1, @AgentGroup2, @FromDuration, @ToDuration, @FromGross,  
                           @ToGross, @AgentCodeException, @AgentCodeOnly, @AgentsGrid, @BranchGrid,  
                           @PolicyCategoryGrid, @InscoGrid, @ExistingCoverGrid, @NotExistingCoverGrid, @SmSBody  
                       );  
                       SELECT last_insert_rowid() as NewId;";
                }
                else
                {
                    // The trailing SELECT echoes @Id, so both branches yield a NewId column and
                    // the code after the query does not need to know which branch ran.
                    query = @"  
                       UPDATE PolicyObjectTable SET  
                           Header = @Header, AllNewProposals = @AllNewProposals, NewRenew = @NewRenew,  
                           Proposals = @Proposals, UseIssueDate = @UseIssueDate, UseCancelDate = @UseCancelDate,  
                           UseExpireDate = @UseExpireDate, AllRenewit = @AllRenewit, RenewIt = @RenewIt,  
                           NotRenewIt = @NotRenewIt, UseDuration = @UseDuration, UseGross = @UseGross,  
                           AllValid = @AllValid, PolicyValid = @PolicyValid, PolicyNotValid = @PolicyNotValid,  
                           AllEmail = @AllEmail, HasEmail = @HasEmail, NotHasEmail = @NotHasEmail,  
                           PaidUnPaid = @PaidUnPaid, PayedChk = @PayedChk, UnPaidChk = @UnPaidChk,  
                           AgentSelectCheck = @AgentSelectCheck, PolicyPayment = @PolicyPayment, Salesman = @Salesman,  
                           Collector = @Collector, CustomerCategory = @CustomerCategory, CustomerPayment = @CustomerPayment,  
                           CustomerGroup1 = @CustomerGroup1, CustomerGroup2 = @CustomerGroup2, AgentCategory = @AgentCategory,  
                           AgentGroup1 = @AgentGroup1, AgentGroup2 = @AgentGroup2, FromDuration = @FromDuration,  
                           ToDuration = @ToDuration, FromGross = @FromGross, ΤοGross = @ToGross,  
                           AgentCodeException = @AgentCodeException, AgentCodeOnly = @AgentCodeOnly,  
                           AgentsGrid = @AgentsGrid, BranchGrid = @BranchGrid, PolicyCategoryGrid = @PolicyCategoryGrid,  
                           InscoGrid = @InscoGrid, ExistingCoverGrid = @ExistingCoverGrid, NotExistingCoverGrid = @NotExistingCoverGrid,  
                           SmSBody = @SmSBody  
                       WHERE Id = @Id;  
                       SELECT @Id as NewId;";
                }

                // @Id is added in both cases, but only the update text refers to it. Null strings
                // are stored as SQL NULL by SqlLiteHelper.AddParameters. string.Join throws on a
                // null list, so all six list properties must be set, even to empty lists, before
                // saving; otherwise the catch below returns -1. An empty list is stored as an
                // empty string, and an AgentsGrid of [3, 17] as "3,17".
                var parameters = new Dictionary<string, object>
                {
                    { "@Id", Id },
                    { "@Header", Globals.ClearValueFromChars(Globals.ConvertToGreekCapital(Header), false) },
                    { "@AllNewProposals", AllNewProposals },
                    { "@NewRenew", NewRenew },
                    { "@Proposals", Proposals },
                    { "@UseIssueDate", UseIssueDate },
                    { "@UseCancelDate", UseCancelDate },
                    { "@UseExpireDate", UseExpireDate },
                    { "@AllRenewit", AllRenewit },
                    { "@RenewIt", RenewIt },
                    { "@NotRenewIt", NotRenewIt },
                    { "@UseDuration", UseDuration },
                    { "@UseGross", UseGross },
                    { "@AllValid", AllValid },
                    { "@PolicyValid", PolicyValid },
                    { "@PolicyNotValid", PolicyNotValid },
                    { "@AllEmail", AllEmail },
                    { "@HasEmail", HasEmail },
                    { "@NotHasEmail", NotHasEmail },
                    { "@PaidUnPaid", PaidUnPaid },
                    { "@PayedChk", PayedChk },
                    { "@UnPaidChk", UnPaidChk },
                    { "@AgentSelectCheck", AgentSelectCheck },
                    { "@PolicyPayment", PolicyPayment },
                    { "@Salesman", Salesman },
                    { "@Collector", Collector },
                    { "@CustomerCategory", CustomerCategory },
                    { "@CustomerPayment", CustomerPayment },
                    { "@CustomerGroup1", CustomerGroup1 },
                    { "@CustomerGroup2", CustomerGroup2 },
                    { "@AgentCategory", AgentCategory },
                    { "@AgentGroup1", AgentGroup1 },
                    { "@AgentGroup2", AgentGroup2 },
                    { "@FromDuration", FromDuration },
                    { "@ToDuration", ToDuration },
                    { "@FromGross", FromGross },
                    { "@ToGross", ToGross },
                    { "@AgentCodeException", AgentCodeException },
                    { "@AgentCodeOnly", AgentCodeOnly },
                    { "@AgentsGrid", string.Join(",", AgentsGrid) },
                    { "@BranchGrid", string.Join(",", BranchGrid) },
                    { "@PolicyCategoryGrid", string.Join(",", PolicyCategoryGrid) },
                    { "@InscoGrid", string.Join(",", InscoGrid) },
                    { "@ExistingCoverGrid", string.Join(",", ExistingCoverGrid) },
                    { "@NotExistingCoverGrid", string.Join(",", NotExistingCoverGrid) },
                    { "@SmSBody", Globals.ClearValueFromChars(Globals.ConvertToGreekCapital(SmSBody), false) }
                };

                // After showing its own message for a SqliteException, the helper returns null.
                // The Rows access below then throws, so this method's catch shows a second message
                // and returns -1.
                var dataTable = await SqlLiteHelper.GetDataTableAsync(query, parameters);
        
                // When the query returns no row, Id keeps its previous value.
                if (dataTable.Rows.Count > 0)
                {
                    this.Id = Convert.ToInt32(dataTable.Rows[0]["NewId"]);
                }
                return this.Id;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " SavePolicyObjectAsync");
                // -1 signals failure; ids assigned by the autoincrement insert start at 1.
                return -1;
            }

        }

        /// <summary>
        /// Returns only the Id, Header and SmSBody of every row, with no ORDER BY. Returns null
        /// when the helper or this method fails.
        /// </summary>
        public static async Task<DataTable> GetListOfPolicyObjects()
        {
            try
            {
                return await SqlLiteHelper.GetDataTableAsync("SELECT Id,Header,SmSBody FROM PolicyObjectTable");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " GetListOfPolicyObjects");
                return null;
            }
        }

        /// <summary>
        /// Id is a string and is bound as text; SQLite applies the Id column's integer affinity to
        /// it, so "7" matches row 7. Null is returned both when no row matches and when any field
        /// fails to convert, so null alone does not say which happened.
        /// </summary>
        public static async Task<PolicyObject> GetPolicyObject(string Id)
        {
            try
            {
                var dataTable = await SqlLiteHelper.GetDataTableAsync("SELECT * FROM PolicyObjectTable where Id=@Id",
                    new Dictionary<string, object> { { "@Id", Id } });
                if (dataTable.Rows.Count == 0)
                {
                    return null;
                }

                // Id is the primary key, so at most one row matches. Boolean columns come back as
                // the integers 0 or 1, and Convert.ToBoolean maps any nonzero value to true. A
                // NULL in a boolean column makes Convert.ToBoolean throw, so the whole load
                // returns null, whereas NULL text columns become empty strings through
                // DBNull.ToString.
                DataRow row = dataTable.Rows[0];
                // For a NULL column, row[...] yields DBNull, not null, so the ?. in the list lines
                // does not stop the chain. DBNull gives an empty string, which RemoveEmptyEntries
                // turns into an empty list. "3,17" becomes [3, 17]; a non-numeric entry in an int
                // list makes int.Parse throw and the method return null.
                return new PolicyObject
                {
                    Id = Convert.ToInt32(row["Id"]),
                    Header = row["Header"].ToString(),
                    AllNewProposals = Convert.ToBoolean(row["AllNewProposals"]),
                    NewRenew = Convert.ToBoolean(row["NewRenew"]),
                    Proposals = Convert.ToBoolean(row["Proposals"]),
                    UseIssueDate = Convert.ToBoolean(row["UseIssueDate"]),
                    UseCancelDate = Convert.ToBoolean(row["UseCancelDate"]),
                    UseExpireDate = Convert.ToBoolean(row["UseExpireDate"]),
                    AllRenewit = Convert.ToBoolean(row["AllRenewit"]),
                    RenewIt = Convert.ToBoolean(row["RenewIt"]),
                    NotRenewIt = Convert.ToBoolean(row["NotRenewIt"]),
                    UseDuration = Convert.ToBoolean(row["UseDuration"]),
                    UseGross = Convert.ToBoolean(row["UseGross"]),
                    AllValid = Convert.ToBoolean(row["AllValid"]),
                    PolicyValid = Convert.ToBoolean(row["PolicyValid"]),
                    PolicyNotValid = Convert.ToBoolean(row["PolicyNotValid"]),
                    AllEmail = Convert.ToBoolean(row["AllEmail"]),
                    HasEmail = Convert.ToBoolean(row["HasEmail"]),
                    NotHasEmail = Convert.ToBoolean(row["NotHasEmail"]),
                    PaidUnPaid = Convert.ToBoolean(row["PaidUnPaid"]),
                    PayedChk = Convert.ToBoolean(row["PayedChk"]),
                    UnPaidChk = Convert.ToBoolean(row["UnPaidChk"]),
                    AgentSelectCheck = Convert.ToBoolean(row["AgentSelectCheck"]),
                    PolicyPayment = row["PolicyPayment"].ToString(),
                    Salesman = row["Salesman"].ToString(),
                    Collector = row["Collector"].ToString(),
                    CustomerCategory = row["CustomerCategory"].ToString(),
                    CustomerPayment = row["CustomerPayment"].ToString(),
                    CustomerGroup1 = row["CustomerGroup1"].ToString(),
                    CustomerGroup2 = row["CustomerGroup2"].ToString(),
                    AgentCategory = row["AgentCategory"].ToString(),
                    AgentGroup1 = row["AgentGroup1"].ToString(),
                    AgentGroup2 = row["AgentGroup2"].ToString(),
                    FromDuration = row["FromDuration"].ToString(),
                    ToDuration = row["ToDuration"].ToString(),
                    FromGross = row["FromGross"].ToString(),
                    ToGross = row["ΤοGross"].ToString(),
                    AgentCodeException = row["AgentCodeException"].ToString(),
                    AgentCodeOnly = row["AgentCodeOnly"].ToString(),

                    AgentsGrid = row["AgentsGrid"]?.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList(),
                    BranchGrid = row["BranchGrid"]?.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList(),
                    PolicyCategoryGrid = row["PolicyCategoryGrid"]?.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList(),
                    InscoGrid = row["InscoGrid"]?.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList(),
                    ExistingCoverGrid = row["ExistingCoverGrid"]?.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList(),
                    NotExistingCoverGrid = row["NotExistingCoverGrid"]?.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList(),

                    SmSBody = row["SmSBody"].ToString()
                };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " GetPolicyObjects");
                return null;
            }
        }

        /// <summary>
        /// Returns the number of rows removed: 0 when no row has that Id, and -1 when the helper
        /// reports a database error or this method catches another exception.
        /// </summary>
        public static async Task<int> DeletePolicyObject(string Id)
        {
            try
            {
                return await SqlLiteHelper.ExecuteSqlAsync("DELETE FROM PolicyObjectTable WHERE Id=@Id",
                    new Dictionary<string, object> { { "@Id", Id } });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " DeletePolicyObject");
                return -1;
            }
        }
    }
}
