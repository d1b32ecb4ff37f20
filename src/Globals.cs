/*
 * Static helpers shared by the WinForms insurance app: database access, grid and control layout,
 * text cleanup and validation, Excel export, message templating, and sending SMS or Viber messages
 * over HTTP. Database calls either reuse the shared connection in conn or build a per-call copy
 * guarded by a per-key SemaphoreSlim, and every database path does nothing when isLocal is false.
 * The messaging methods read credentials, URLs and port choices from controls on the static Form1
 * through Invoke, so Form1 must be assigned before any of them runs, and they can be called from
 * worker threads. Most methods catch their own exceptions, show a MessageBox and return a sentinel
 * such as null, "0", "ERROR" or false instead of throwing.
 */
using InsuranceSmS.Classes.ViberYuboto;
using Newtonsoft.Json;
using OfficeOpenXml;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace InsuranceSmS
{
    /// <summary>
    /// Holds application-wide state in static fields; callers reach every public helper through the
    /// type name.
    /// </summary>
    internal class Globals
    {
        /// <summary>
        /// Static handle to the main form. SendOpenVoxSms, SendSmsViaGlobal, RestSmsUnitsGlobal and
        /// the Viber methods read their settings from its controls, so it must be set before they
        /// are called; otherwise they fail with a NullReferenceException that their catch blocks
        /// turn into a message box.
        /// </summary>
        public static Form1 Form1;
        public static CustomerForm CustomerForm;
        public static AgentForm AgentForm;
        public static PolicyForm PolicyForm;

        /// <summary>
        /// Shared main connection, used directly by SqlToTable and SqlSimple and copied property by
        /// property in CreateConnection; it must be configured before any of these run.
        /// </summary>
        public static DBO conn;
        public static string encryptpass = "ENCRYPT_PASS_PLACEHOLDER";

        /// <summary>
        /// Gate for all database helpers. When false, CreateConnection returns null and SqlToTable
        /// and SqlSimple skip the query, so SqlToTable returns null.
        /// </summary>
        public static bool isLocal = true;
        public static bool ShowIcons = true;
        /// <summary>
        /// Point size that SetAllGridSizes applies to the Tahoma cell font; changing it only
        /// affects grids styled after the change.
        /// </summary>
        public static int GridFontSize = 8;

        public static bool useCrmLiteDb = false;
        public static string crmDataBaseName = "";
        public static bool useSqlLite = false;



        // Concurrent dictionary to store SemaphoreSlim instances for different DBO connections
        private static readonly ConcurrentDictionary<string, SemaphoreSlim> _semaphoreDict =
            new ConcurrentDictionary<string, SemaphoreSlim>
            {
                ["MainSql"] = new SemaphoreSlim(1, 1),
                ["MainIw"] = new SemaphoreSlim(1, 1),
                ["MainRoad"] = new SemaphoreSlim(1, 1)
            };

        // Open a connection on demand and close it after use to handle a small number of concurrent queries
        public static DataTable MainSqlToTableNewConnection(string key, string SqlString, params SqlParameter[] parameters)
        {
            // The lookup sits outside the try, so a key other than the three registered ones
            // throws KeyNotFoundException straight to the caller without a message box. Each
            // semaphore has a count of one, so queries on the same key run one at a time while
            // different keys do not block each other.
            SemaphoreSlim semaphore = _semaphoreDict[key];
            try
            {
                // Wait blocks the calling thread until the key is free; called from the UI thread,
                // it leaves the form unresponsive for as long as another query on the same key is
                // running.
                semaphore.Wait();
                DataTable dt = null;

                // CreateConnection returns a fresh copy of conn's settings only for "MainSql". For
                // "MainIw" or "MainRoad" it shows its own error and returns null, and this method
                // then shows a second message and returns null.
                DBO newConnection = CreateConnection(key);
                if (newConnection == null)
                {
                    MessageBox.Show("Connection to DB is Null");
                    return null;
                }
                // The using disposes the copy once the table is fetched, so each call opens and
                // closes its own connection and the shared conn is not used for the query.
                using (DBO connection = newConnection)
                {
                    if (connection != null)
                    {
                        dt = connection.Fetch_dt(SqlString, parameters);
                    }
                }

                // A null result means either that the connection could not be created or that an
                // exception was already reported; callers cannot tell these apart from the return
                // value.
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " SqlToTableNewConnection");
                return null;
            }
            finally
            {
                // Release the semaphore
                semaphore.Release();
            }
        }

        /// <summary>
        /// Uses the same locking and connection copy as MainSqlToTableNewConnection, for statements
        /// whose result table is not needed; failures are reported by message box and the method
        /// simply returns.
        /// </summary>
        public static void MainSqlSimpleNewConnection(string key, string SqlString)
        {
            SemaphoreSlim semaphore = _semaphoreDict[key];
            try
            {
                semaphore.Wait();

                DBO newConnection = CreateConnection(key);
                if (newConnection == null)
                {
                    MessageBox.Show("Connection to DB is Null");
                }
                // Execution reaches here even when newConnection is null. A using over null is
                // allowed in C#, and the null check below skips the query.
                using (DBO connection = newConnection)
                {
                    if (connection != null)
                        connection.Fetch_dt(SqlString);
                }

                return;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " MainSqlSimpleNewConnection");
                return;
            }
            finally
            {
                // Release the semaphore
                semaphore.Release();
            }
        }

        /// <summary>
        /// Builds a new DBO carrying the user name, password, server path and database name of the
        /// shared conn, so the caller can own and dispose it. Only "MainSql" is accepted: any other
        /// key throws and is reported as "Invalid key for connection", and an unassigned conn
        /// surfaces as a NullReferenceException. Both cases end in a message box and a null return.
        /// </summary>
        public static DBO CreateConnection(string key)
        {
            try
            {
                // With isLocal false, no connection is built and callers treat the null as a
                // failure.
                if (!isLocal)
                {
                    return null;
                }
                //this is a copy of the main connection
                DBO copy = new DBO();
                if (key == "MainSql")
                {
                    copy.UserName = conn.UserName;
                    copy.PassWord = conn.PassWord;
                    copy.DBpath = conn.DBpath;
                    copy.DataBaseName = conn.DataBaseName;
                }
                else
                {
                    throw new Exception("Invalid key for connection");
                }

                return copy;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " CreateConnection");
                return null;
            }
        }

        /// <summary>
        /// Runs a query on the shared conn without the semaphores. Returns the table, or null when
        /// isLocal is false or when Fetch_dt throws, after showing the error text.
        /// </summary>
        public static DataTable SqlToTable(string SqlString)
        {
            try
            {
               DataTable dt = null;
                if (isLocal)
                {
                    dt = conn.Fetch_dt(SqlString);
                }
               
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Executes a statement on the shared conn and discards any result; it does nothing when
        /// isLocal is false and reports exceptions instead of rethrowing them.
        /// </summary>
        public static void SqlSimple(string SqlString)
        {

            try
            {
                if (isLocal)
                {
                    conn.Fetch_dt(SqlString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " SqlSimple");
            }
        }



            /// <summary>
            /// Centres A inside B using B's outer Width and Height; for example, B at 400×300 and A
            /// at 100×50 give Location (150, 125). The location is in A's parent's coordinates, so
            /// A is expected to sit inside B. Setting Anchor to None afterwards keeps A at the same
            /// relative position when B is resized instead of pinning it to the top-left.
            /// </summary>
            public static void PlaceControlAInMiddleOfB(Control A, Control B)
        {
            try
            {
                A.Location = new Point(B.Width / 2 - A.Size.Width / 2,
                              B.Height / 2 - A.Size.Height / 2);
                A.Anchor = AnchorStyles.None;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Widens a combo box while its list is open and restores it when closed: Open=true moves
        /// it left by HowLeft and adds HowMuch to its width, and Open=false undoes exactly that.
        /// For example, Left 200 and Width 150 with HowMuch 100 and HowLeft 50 become Left 150 and
        /// Width 250 on open, then return to 200 and 150 on close. Calls must alternate, because
        /// two opens in a row shift and widen twice.
        /// </summary>
        public static void MoveComboOnOpening(ComboBox Cmb, bool Open, int HowMuch, int HowLeft)
        {
            try
            {
                if (Open)
                {
                    Cmb.Left = Cmb.Left - HowLeft;
                    Cmb.Width = Cmb.Width + HowMuch;
                }
                else
                {
                    Cmb.Left = Cmb.Left + HowLeft;
                    Cmb.Width = Cmb.Width - HowMuch;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Walks the control tree depth-first and applies the same header colours, alternating row
        /// colours, Tahoma font at GridFontSize points, full-row selection and user permissions to
        /// every DataGridView found.
        /// </summary>
        public static void SetAllGridSizes(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // The exact-type test means a class derived from DataGridView is not styled: it
                // goes to the else branch and only its child controls are searched. The children
                // of a matched grid are not searched.
                if (control.GetType() == typeof(DataGridView))
                {
                    ((DataGridView)control).EnableHeadersVisualStyles = true;
                    ((DataGridView)control).ColumnHeadersDefaultCellStyle.BackColor = SystemColors.GradientActiveCaption;
                    ((DataGridView)control).EnableHeadersVisualStyles = true;
                    ((DataGridView)control).CellBorderStyle = DataGridViewCellBorderStyle.Raised;
                    ((DataGridView)control).BackgroundColor = SystemColors.GradientActiveCaption;
                    ((DataGridView)control).DefaultCellStyle.Font = new Font("Tahoma", GridFontSize);
                    ((DataGridView)control).RowsDefaultCellStyle.BackColor = SystemColors.GradientActiveCaption;
                    ((DataGridView)control).AlternatingRowsDefaultCellStyle.BackColor = SystemColors.GradientInactiveCaption;
                    ((DataGridView)control).RowHeadersVisible = false;
                    ((DataGridView)control).AllowUserToAddRows = false;
                    ((DataGridView)control).AllowUserToOrderColumns = true;
                    ((DataGridView)control).AllowUserToResizeColumns = true;
                    ((DataGridView)control).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                }
                else
                {
                    // Recursion reaches grids nested inside panels, tab pages, group boxes and
                    // similar containers at any depth.
                    SetAllGridSizes(control);
                }
            }
        }

        /// <summary>
        /// Strips the tonos from the lowercase Greek vowels and the dialytika from ϊ, then
        /// upper-cases using the current culture, so "καλή" becomes "ΚΑΛΗ" instead of keeping an
        /// accented capital. Null or empty input returns null. Accented capitals and ΰ, ΐ and ϋ are
        /// not in the list, so only ToUpper acts on them.
        /// </summary>
        public static string ConvertToGreekCapital(string intext)
        {
            try
            {
                if (string.IsNullOrEmpty(intext)) { return null; }
                return intext.Replace("ά", "α").Replace("έ", "ε").Replace("ή", "η").Replace("ί", "ι").Replace("ό", "ο").Replace("ύ", "υ").Replace("ώ", "ω").Replace("ϊ", "ι").ToUpper();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " ConvertToGreekCapital");
                return null;
            }
        }

        /// <summary>
        /// Key filter that marks the event handled, which drops every key other than digits and
        /// control keys such as Backspace.
        /// </summary>
        private void Pass1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        public static string ClearValueFromChars(string intext, bool isemail)
        {
            try
            {
                if (string.IsNullOrEmpty(intext)) { return null; }

                string clean = "";
                clean = intext.Replace(",", "");
                clean = clean.Replace("'", "");
                clean = clean.Replace("#", "");
                clean = clean.Replace("&", "");
                clean = clean.Replace("!", "");
                clean = clean.Replace("\"", "");
                clean = clean.Replace("[", "");
                clean = clean.Replace("]", "");
                clean = clean.Replace("%", "");
                clean = clean.Replace(";", "");
                if (isemail)
                {
                    clean = System.Text.RegularExpressions.Regex.Replace(clean, @"\s+", "");
                    clean = clean.Trim();
                }

                return clean;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " ClearValueFromChars");
                return null;
            }
        }

        /// <summary>
        /// True only when the text parses as a 32-bit int under the current culture, so "12.5", an
        /// empty string, null and values above 2147483647 all give false.
        /// </summary>
        public static bool IsStringNumeric(string Testtext)
        {
            try
            {
                int result;
                return int.TryParse(Testtext, out result);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Decimal.TryParse uses the current culture, so whether "12,5" or "12.5" is accepted
        /// depends on the machine's regional settings; null yields false.
        /// </summary>
        public static bool IsStringDecimal(string Testtext)
        {
            try
            {
                decimal result;
                return Decimal.TryParse(Testtext, out result);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only three exact layouts, parsed with the invariant culture so separators are
        /// not localised: day/month/year with slashes, eight digits in year-month-day order, and
        /// year/month/day with slashes. Day and month need two digits each, so a single-digit day
        /// fails, and impossible dates such as day 31 of a 30-day month are rejected by the parser.
        /// </summary>
        public static bool IsStringDate(string Testtext)
        {
            try
            {
                DateTime result;
                string[] formats = new[] { "dd/MM/yyyy", "yyyyMMdd", "yyyy/MM/dd" };
                // for DB input format ="yyyyMMdd"
                if (DateTime.TryParseExact(Testtext, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out result))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Normalises any layout that IsStringDate accepts to dd/MM/yyyy; for example, eight digits
        /// in yyyyMMdd order come back as the same day written dd/MM/yyyy. Null, empty or
        /// unparseable input returns the string "0", which callers must check for instead of null.
        /// </summary>
        public static string ConvertStringToDateDDMMYYYY(string Input)
        {
            try
            {
                if (!string.IsNullOrEmpty(Input) && IsStringDate(Input))
                {
                    // Define the original formats, those IsStringDate accepts
                    string[] origFormat = { "dd/MM/yyyy", "yyyyMMdd", "yyyy/MM/dd" };

                    // Parse the input string to DateTime
                    DateTime dateValue = DateTime.ParseExact(Input, origFormat, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);

                    // Convert to the desired format
                    return dateValue.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    return "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "0";

            }
        }


        /// <summary>
        /// Sets the grid's protected DoubleBuffered property through reflection, because it cannot
        /// be set from outside the control; enabling it reduces flicker while the grid scrolls or
        /// repaints. There is no catch, so a reflection failure reaches the caller.
        /// </summary>
        public static void DoubleBuffered(DataGridView dgv, bool setting)
        {
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered",
                BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        }

        /// <summary>
        /// Writes the grid's bound data to a new workbook chosen by the user and then opens it. The
        /// DataSource must be a DataTable, because it is cast directly; the table's own columns and
        /// rows are written, so grid sorting, hidden columns and column reordering are not
        /// reflected. An empty grid returns before any dialog is shown, and cancelling the dialog
        /// does nothing.
        /// </summary>
        public static void ExportToExcel(DataGridView dgv)
        {
            if (dgv.Rows.Count == 0)
            {
                return;
            }

            int ColumnsCount = dgv.Columns.Count;

            SaveFileDialog sfd = new SaveFileDialog();
            string userProfile = Environment.ExpandEnvironmentVariables("%userprofile%");
            string myDocumentsPath = Path.Combine(userProfile, "Documents");
            sfd.InitialDirectory = myDocumentsPath;
            sfd.Filter = "Excel Files (*.xlsx;*.xls;)|*.xlsx;*.xls;";
            sfd.FilterIndex = 1;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileInfo currentfile = new FileInfo(sfd.FileName);
                    // An existing file is deleted first so that the package starts empty; opening
                    // the old workbook instead would keep its sheets, and adding "Sheet1" could
                    // collide with an existing sheet of that name.
                    if (currentfile.Exists)
                    {
                        currentfile.Delete();
                    }
                    using (ExcelPackage excelPackage = new ExcelPackage(currentfile))
                    {
                        ExcelWorksheet excelWorksheet = excelPackage.Workbook.Worksheets.Add("Sheet1");
                        // LoadFromDataTable with true writes the column names in row 1 and the
                        // data from row 2, which is why row "1:1" is made bold below.
                        excelWorksheet.Cells["A1"].LoadFromDataTable((DataTable)dgv.DataSource, true);
                        excelWorksheet.Cells.AutoFitColumns();
                        excelWorksheet.Cells["1:1"].Style.Font.Bold = true;
                        excelPackage.Save();
                    }
                }
                catch (Exception ex)
                {
                    // On failure the method returns before Process.Start, so the file is opened
                    // only after a successful save.
                    MessageBox.Show("Failed to export to Excel. Original error: " + ex.Message);
                    return;
                }

                // Open the Excel file
                Process.Start(sfd.FileName);
            }
        }


        /// <summary>
        /// Counts rows whose "chk" cell converts to true. A null cell value converts to false, and
        /// a grid without a "chk" column throws, which is reported and yields 0.
        /// </summary>
        public static int CountCheckedGrid(DataGridView dgv)
        {
            try
            {
                int result = 0;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgv.Rows[i].Cells["chk"].Value) == true)
                    {
                        result = result + 1;
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Gives the same count as CountCheckedGrid using LINQ over the rows, with an early 0 for
        /// an empty grid and the same failure behaviour.
        /// </summary>
        static int CountCheckedGrid1(DataGridView dataGridView)
        {
            try
            {
                if (dataGridView.Rows.Count == 0)
                {
                    return 0;
                }
                var checkedBoxes =
                    dataGridView.Rows.Cast<DataGridViewRow>()
                                     .Where(c => Convert.ToBoolean(c.Cells["chk"].Value) == true)
                                     .ToList();

                return checkedBoxes.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Builds a parenthesised, comma-separated list from the "Code" cells of checked rows; for
        /// example, codes 12 and 15 give "(12,15)". With IsCodeInStrings, each code is quoted and
        /// its apostrophes doubled, so A'B and C give "('A''B','C')". Returns null when the grid is
        /// empty, when nothing is checked, or on error, so callers must handle null before
        /// appending the result to a query.
        /// </summary>
        public static string GetCheckedValues(DataGridView dataGridView, bool IsCodeInStrings)
        {
            try
            {
                // Check if the DataGridView has any rows
                if (dataGridView.Rows.Count == 0)
                {
                    return null;
                }

                string codes = "";

                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dataGridView.Rows[i].Cells["chk"].Value) == true)
                    {
                        if (IsCodeInStrings)
                        {
                            // Doubling the apostrophe keeps a code that contains one inside its
                            // SQL string literal; the other branch inserts the raw text, so it
                            // relies on the codes being numeric.
                            codes = codes + "'" + dataGridView.Rows[i].Cells["Code"].Value.ToString().Replace("'", "''") + "',";
                        }
                        else
                        {
                            codes = codes + dataGridView.Rows[i].Cells["Code"].Value.ToString() + ",";
                        }
                    }
                }
                // A length of zero means no row was checked. Otherwise every appended code ended
                // with a comma, which the next step trims before the list is wrapped in
                // parentheses.
                if (codes.Length == 0)
                {
                    return null;
                }
                //remove le last coma.
                codes = codes.Substring(0, codes.Length - 1);
                codes = "(" + codes + ")";
                return codes;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Sets "chk" on every row in Rows to IsChecked, including rows that are not visible.
        /// </summary>
        public static void CheckUncheckDataGrid(DataGridView dgv, bool IsChecked)
        {
            try
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    dgv.Rows[i].Cells["chk"].Value = IsChecked;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills a message template by replacing fixed uppercase placeholder tokens with the
        /// policy, agent and property values, then strips time-of-day fragments. The replacements
        /// run one after another on the whole text, so a value that itself contains a later token
        /// such as "GRSS" is also replaced. A null value removes its token, because String.Replace
        /// treats a null replacement as empty, while a null ImportText or Gross throws.
        /// </summary>
        public static string CreateEmailText(string ImportText, string Insured, string Factory, string Plate, string CarValue, string Master,
          string Effective, string Expire, string Branch, string Duration, string Insco, string Gross, string EposCode, string InscoPayCode,
            string AgencyPayCode, string AgentName, string AgentMobile, string fbcFireAddress, string fbcFireCity, string fbcFirePrefecture,
            string fbcFireArea, string fbcFireTK, string fbcFireField1, string fbcFireField2,
             string ReclaimCharacteristic, string ReclaimsNewExpire, string ReclaimsExpire)
        {
            try
            {
                // Time fragments removed at the end. "12:00:00" comes before "12:00" so the longer
                // form is removed whole; otherwise "12:00" would match first and leave ":00"
                // behind.
                string[] Pms = { "pm", "PM", "πμ", "ΠΜ", "12:00:00", "AM", "am", "12:00", "00:00:00" };

                ImportText = ImportText.Replace("INSRD", Insured);
                ImportText = ImportText.Replace("FCTR", Factory);
                ImportText = ImportText.Replace("PLTS", Plate);
                ImportText = ImportText.Replace("CRVAL", CarValue);
                ImportText = ImportText.Replace("MSPLC", Master);
                ImportText = ImportText.Replace("EFCTV", Effective);
                ImportText = ImportText.Replace("EXPR", Expire);
                ImportText = ImportText.Replace("BRNCH", Branch);
                ImportText = ImportText.Replace("DRTN", Duration);
                ImportText = ImportText.Replace("INSCM", Insco);

                ImportText = ImportText.Replace("RECHAR", ReclaimCharacteristic);
                ImportText = ImportText.Replace("RECNEXP", ReclaimsNewExpire);
                ImportText = ImportText.Replace("RECLEXR", ReclaimsExpire);


                // Inserts a comma before the last two characters when Gross has more than two
                // characters and no comma, so "12550" becomes "125,50" and then "125,50€". Values
                // of one or two characters, such as "50", are left as they are and become "50€".
                if ((Gross.Length > 2) && (!Gross.Contains(",")))
                {
                    int len = Gross.Length - 2;
                    Gross = Gross.Insert(len, ",");
                }
                ImportText = ImportText.Replace("GRSS", Gross + "€");
                ImportText = ImportText.Replace("EPSSCDE", EposCode);
                ImportText = ImportText.Replace("INPCD", InscoPayCode);
                ImportText = ImportText.Replace("AGPCD", AgencyPayCode);
                ImportText = ImportText.Replace("AGNTNM", AgentName);
                ImportText = ImportText.Replace("AGMBL", AgentMobile);

                ImportText = ImportText.Replace("ADDRS", fbcFireAddress);
                ImportText = ImportText.Replace("CITTY", fbcFireCity);
                ImportText = ImportText.Replace("PRFCT", fbcFirePrefecture);
                ImportText = ImportText.Replace("AREAB", fbcFireArea);
                ImportText = ImportText.Replace("TKBTN", fbcFireTK);
                ImportText = ImportText.Replace("FLD1B", fbcFireField1);
                ImportText = ImportText.Replace("FLD2B", fbcFireField2);

                //replace AM/PM
                foreach (string item in Pms)
                {
                    // Each entry is matched as a whole word through \b, so "am" inside "game" is
                    // kept but a standalone "AM" or "00:00:00" is deleted wherever it appears,
                    // including inside inserted values. Matching is case-sensitive, which is why
                    // both cases are listed.
                    ImportText = System.Text.RegularExpressions.Regex.Replace(ImportText, @"\b" + item + @"\b", "");
                }
                return ImportText;
            }
            catch (Exception ex)
            {
                // Any exception shows the message, asks the application to exit and returns
                // "error"; Application.Exit does not stop this method, so callers still receive
                // "error".
                MessageBox.Show(ex.Message);
                Application.Exit();
                return "error";
            }
        }

        /// <summary>
        /// Sends one SMS through the HTTP gateway whose address, user and password are typed on
        /// Form1, choosing GSM port 1 or 2 from two check boxes. Each control value is read through
        /// Invoke, which runs synchronously on the UI thread, so each local is filled before the
        /// next line and the method can run on a worker thread. The gateway is pinged first, and
        /// the HTTP reply is read but not inspected.
        /// </summary>
        public static void SendOpenVoxSms(string Number, string Body)
        {
            try
            {
                string User = "";
                string Pass = "";
                string Ip = "";
                string MyPort = "";
                bool Gsm1 = false;
                // Invoke on any control of Form1 runs on the same UI thread, so OpenVoxUserName
                // serves to read the check boxes as well.
                Form1.OpenVoxUserName.Invoke(new MethodInvoker(delegate {
                    Gsm1 = Form1.Gsm1.Checked; })
                );

                bool Gsm2 = false;
                Form1.OpenVoxUserName.Invoke(new MethodInvoker(delegate {
                    Gsm2 = Form1.Gsm2.Checked; })
                );

                // Gsm1 wins when both boxes are checked. With neither checked, MyPort stays empty
                // and the "&port" token is removed from the URL, so no port parameter is sent.
                if (Gsm1)
                {
                    MyPort = "&port=1";
                }
                else if (Gsm2)
                {
                    MyPort = "&port=2";
                }

                Form1.OpenVoxUserName.Invoke(new MethodInvoker(delegate {
                    User = Form1.OpenVoxUserName.Text.Trim(); })
                );
                Form1.OpenVoxPassword.Invoke(new MethodInvoker(delegate {
                    Pass = Form1.OpenVoxPassword.Text.Trim(); })
                );
                Form1.OpenVoxIp.Invoke(new MethodInvoker(delegate {
                    Ip = Form1.OpenVoxIp.Text.Trim(); })
                );

                // A failed ping shows a warning and returns without sending; the check can block
                // for up to the ping timeout when the device is absent.
                if (!IsOpenVoxGatewayPresent(Ip))
                {
                    MessageBox.Show("Προσοχή. To OpenVox δεν είναι σε λειτουργία στην διευθυνση :" + Ip + " Διακόψτε την λειτουργία της εφαρμογής και διορθώστε");
                    return;
                }

                // Template tokens are replaced one by one. The body passes through
                // RemoveLineBreaks, which drops line breaks, apostrophes and ampersands so the
                // message stays on one line and cannot open a new query parameter. For example,
                // with Gsm2 checked and body "HELLO", the URL ends in "&message=HELLO&port=2".
                string url = "http://$ip/sendsms?username=$usrnme&password=$psswrd&phonenumber=$phnnmbr&message=$mssg&port";
                url = url.Replace("$ip", Ip);
                url = url.Replace("$usrnme", User);
                url = url.Replace("$psswrd", Pass);
                url = url.Replace("$phnnmbr", Number);
                url = url.Replace("$mssg", RemoveLineBreaks(Body));
                url = url.Replace("&port", MyPort);

                try
                {
                    WebRequest req = WebRequest.Create(url);
                    // Ten-second timeout for the HTTP call. A WebException, including one raised
                    // by the timeout, is caught by the inner handler and shown as "Error
                    // WebRequest".
                    req.Timeout = 10000;
                    using (WebResponse response = req.GetResponse())
                    using (Stream stream = response.GetResponseStream())
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string result = reader.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error WebRequest : " + ex.Message);
                }
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message + "timeout error SendOpenVoxSms");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " SendOpenVoxSms");
            }
        }


        /// <summary>
        /// Prepares text for a URL query by removing apostrophes, ampersands, carriage returns and
        /// line feeds, so "A&amp;B\r\nC" becomes "ABC". Null or empty input returns null, which the
        /// SMS senders then place into their URLs as nothing.
        /// </summary>
        public static string RemoveLineBreaks(string input)
        {
            try
            {
                if (string.IsNullOrEmpty(input)) return null;
                input = input.Replace("'", "");
                input = input.Replace("&", "");

                return input.Replace("\r", "").Replace("\n", "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " RemoveLineBreaks");
                return null;
            }
        }


        /// <summary>
        /// Checks if the OpenVox gateway is present at the specified IP address by sending an ICMP ping.
        /// </summary>
        /// <param name="ipAddressWithPort">The IP address and port of the OpenVox gateway.</param>
        /// <returns>True if the gateway is reachable, false otherwise.</returns>
        public static bool IsOpenVoxGatewayPresent(string ipAddressWithPort)
        {
            try
            {
                // Extract the IP address from the provided string
                string ipAddress = ipAddressWithPort.Split(':')[0];
              

                // Use Ping class to send an ICMP ping to the specified IP address
                Ping ping = new Ping();
                // Ping.Send uses its default timeout of about five seconds, and any non-success
                // status such as TimedOut gives false. Only PingException is caught, so a null or
                // empty host raises a different exception that reaches the caller.
                PingReply reply = ping.Send(ipAddress);

                // Check if the ping was successful
                return reply.Status == IPStatus.Success;
            }
            catch (PingException)
            {
                // Ping request failed
                return false;
            }
        }

        public static bool IsOpenVoxDeviceReachable()
        {
            try
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }




        /// <summary>
        /// Sends an SMS through the HTTP API whose base address is the GlobalSmsAddress app
        /// setting, and returns the raw response body, or "System Error" after showing the
        /// exception. The number gets a "+30" prefix unless it already starts with it, so
        /// "6912345678" becomes "+306912345678"; a number shorter than three characters makes
        /// Substring throw and ends in the error path. The body is upper-cased and then cleaned by
        /// RemoveLineBreaks.
        /// </summary>
        public static string SendSmsViaGlobal(string number, string header, string body, string senddate, string sendhour, string sendminute)
        {
            try
            {
                body = body.ToUpper();
                number = number.Substring(0, 3) == "+30" ? number : "+30" + number;


                string UsrName = "";
                string Paswrd = "";
                string SmSSenderName = "";
                Form1.SmsUserName.Invoke(new MethodInvoker(delegate {
                    UsrName = Form1.SmsUserName.Text.Trim(); })
                );
                Form1.SmsPassword.Invoke(new MethodInvoker(delegate {
                    Paswrd = Form1.SmsPassword.Text.Trim(); })
                );
                Form1.SmSName.Invoke(new MethodInvoker(delegate {
                    SmSSenderName = Form1.SmSName.Text.Trim(); })
                );

                body = RemoveLineBreaks(body);
                string url = "";
                // An empty senddate sends at once and includes header as the title. Any other
                // value, null included, sends a scheduled message with schedulingDate,
                // schedulingHour and sendMinute, and leaves the title out.
                if (senddate == "")
                {
                    url = System.Configuration.ConfigurationManager.AppSettings["GlobalSmsAddress"] + "/sms/sendSMS?username=" + UsrName + "&password=" + Paswrd + "&phone=" + number + "&senderId=" + SmSSenderName + "&title=" + header + "&message=" + body;
                }
                else
                {
                    url = System.Configuration.ConfigurationManager.AppSettings["GlobalSmsAddress"] + "/sms/sendSMS?username=" + UsrName + "&password=" + Paswrd + "&phone=" + number + "&senderId=" + SmSSenderName + "&message=" + body + "&schedulingDate=" + senddate + "&schedulingHour=" + sendhour + "&sendMinute=" + sendminute;
                }
                System.Text.Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                // The response is decoded as UTF-8, with detectEncodingFromByteOrderMarks set to
                // true so that a byte-order mark overrides it. A non-success HTTP status makes
                // GetResponse throw a WebException, which is reported.
                using (HttpWebResponse resp = (HttpWebResponse)httpWebRequest.GetResponse())
                    return new StreamReader(resp.GetResponseStream(), encode, true).ReadToEnd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " SendSmsViaGlobal");
                return "System Error";
            }
        }

        /// <summary>
        /// Queries the remaining SMS balance at the GlobalSmsBalanceAddress app setting, using the
        /// user name and password on Form1, and returns it as text, or "ERROR" after a message box.
        /// </summary>
        public static string RestSmsUnitsGlobal()
        {
            try
            {
                string UsrName = "";
                string Paswrd = "";
                string SmSSenderName = "";
                Form1.SmsUserName.Invoke(new MethodInvoker(delegate {
                    UsrName = Form1.SmsUserName.Text.Trim(); })
                );
                Form1.SmsPassword.Invoke(new MethodInvoker(delegate {
                    Paswrd = Form1.SmsPassword.Text.Trim(); })
                );
                Form1.SmSName.Invoke(new MethodInvoker(delegate {
                    SmSSenderName = Form1.SmSName.Text.Trim(); })
                );

                string url = System.Configuration.ConfigurationManager.AppSettings["GlobalSmsBalanceAddress"] + "/sms/getBalance?username=" + UsrName + "&password=" + Paswrd;
                System.Text.Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                string digits;
                using (HttpWebResponse resp = (HttpWebResponse)httpWebRequest.GetResponse())
                    digits = new StreamReader(resp.GetResponseStream(), encode, true).ReadToEnd();
                // The last character of the reply is dropped before parsing, and decimal.Parse
                // uses the current culture; a reply whose body up to its final character is "150"
                // yields "150". An empty reply (Substring with length -1) or a non-numeric
                // remainder throws and takes the error path.
                decimal result = decimal.Parse(digits.Substring(0, digits.Length - 1));
                return result.ToString();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "RestSmsUnits Επαληθεύστε Ονομα Χρήστη και Κωδικό SMS. Αν το πρόβλημα συνεχιστεί, επικοινωνήστε με GlobalSmS 2106090850");
                return "ERROR";
            }
        }

        /// <summary>
        /// Treats the connection as up when a read stream to the GlobalSmsAddress setting can be
        /// opened. Any failure, including a missing setting, returns false, and the stream is
        /// disposed without being read.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            try
            {

                using (var client = new WebClient())
                using (var stream = client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["GlobalSmsAddress"]))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Estimates how many SMS parts a text needs, returning "1" to "5", or "---" when the text
        /// is empty or longer than five parts allow. A text containing any of the listed lowercase
        /// unaccented Greek letters counts as UNICODE and anything else as GSM, so uppercase or
        /// accented Greek letters alone do not switch the type.
        /// </summary>
        public static string SmsUnitsNo(string text)
        {
            string SmSType = "";
            string SmsLen = "";
            // Length is counted in .NET chars, and a null text throws NullReferenceException to
            // the caller, since there is no try block.
            int TextLen = text.Length;

            if (text.Contains("α") || text.Contains("β") || text.Contains("γ") || text.Contains("δ")
                || text.Contains("ε") || text.Contains("ζ") || text.Contains("η") || text.Contains("θ")
                 || text.Contains("ι") || text.Contains("κ") || text.Contains("λ") || text.Contains("μ")
                || text.Contains("ν") || text.Contains("ξ") || text.Contains("ο") || text.Contains("π")
                || text.Contains("ρ") || text.Contains("σ") || text.Contains("τ") || text.Contains("υ")
                || text.Contains("φ") || text.Contains("χ") || text.Contains("ψ") || text.Contains("ω"))
            {
                SmSType = "UNICODE";
            }
            else
            {
                SmSType = "GSM";
            }

            // GSM thresholds are 160 chars for one part, then 304, 459, 612 and 765 in total; for
            // example, 200 chars give "2" and 770 give "---".
            if (SmSType == "GSM")
            {
                if (TextLen > 0 && TextLen < 161)
                    SmsLen = "1";
                else if (TextLen > 160 && TextLen < 305)
                    SmsLen = "2";
                else if (TextLen > 304 && TextLen < 460)
                    SmsLen = "3";
                else if (TextLen > 459 && TextLen < 613)
                    SmsLen = "4";
                else if (TextLen > 612 && TextLen < 766)
                    SmsLen = "5";
                else { SmsLen = "---"; }
            }

            // UNICODE thresholds are 70 chars for one part, then 134, 201, 268 and 335. A 100-char
            // text containing "α" gives "2", while the same length without those letters gives
            // "1".
            if (SmSType == "UNICODE")
            {
                if (TextLen > 0 && TextLen < 71)
                    SmsLen = "1";
                else if (TextLen > 70 && TextLen < 135)
                    SmsLen = "2";
                else if (TextLen > 134 && TextLen < 202)
                    SmsLen = "3";
                else if (TextLen > 201 && TextLen < 269)
                    SmsLen = "4";
                else if (TextLen > 268 && TextLen < 336)
                    SmsLen = "5";
                else { SmsLen = "---"; }
            }
            return (SmsLen);
        }
        /// <summary>
        /// Accepts only ten-character strings that start with "69", such as "6912345678". Only
        /// length and prefix are checked, so letters after "69" pass and a "+30" prefix fails on
        /// length. A null argument throws inside the try and is reported before the method returns
        /// false.
        /// </summary>
        public static bool IsMobileOk(string MobileNumber)
        {
            try
            {
                if (MobileNumber.Length != 10)
                {
                    return false;
                };
                if (MobileNumber.Substring(0, 2) != "69")
                { return false; }
                return true;//everything is ok
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " Globals.IsMobileOk");
                return false;
            }
        }
        /// <summary>
        /// Returns true when the whole body at address downloads without an exception; any failure,
        /// including an invalid URL or an HTTP error status, returns false.
        /// </summary>
        public static bool IsAddressAvailable(string address)
        {
            try
            {
                var webClient = new WebClient();
                byte[] data = webClient.DownloadData(address);
                return true;
            }
            catch
            {
                return false;
            }


        }

        /// <summary>
        /// Creates a QuickForm, embeds it inside InWhichForm as a child window without minimise or
        /// maximise buttons, and focuses its SearchText box. TopLevel must be false before the form
        /// is added to Controls, because WinForms refuses to add a top-level form as a child
        /// control. A new QuickForm is created on every call, and BringToFront places it above the
        /// host's other controls.
        /// </summary>
        public static void ZoomQuickForm(Form InWhichForm)
        {
            try
            {
                QuickForm QuickForm = new QuickForm();
                QuickForm.FormBorderStyle = FormBorderStyle.Fixed3D;
                QuickForm.TopLevel = false;
                QuickForm.MinimizeBox = false;
                QuickForm.MaximizeBox = false;
                InWhichForm.Controls.Add(QuickForm);
                QuickForm.Parent = InWhichForm;
                QuickForm.WindowState = FormWindowState.Normal;
                QuickForm.Show();
                // KeyPreview lets the form's key handlers see keystrokes before the focused
                // SearchText box does.
                QuickForm.KeyPreview = true;
                QuickForm.Focus();
                QuickForm.SearchText.Focus();
                QuickForm.BringToFront();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Lets the user pick one file, starting in the Pictures folder; FilterIndex 2 preselects
        /// "All files".
        /// </summary>
        private void SendFile_Click(object sender, EventArgs e)
        {
            try
            {

                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                openFileDialog.CheckFileExists = true;
                openFileDialog.CheckPathExists = true;
                openFileDialog.DefaultExt = "pdf";
                openFileDialog.Filter =
                    "Images (*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.Multiselect = false;
                openFileDialog.RestoreDirectory = true;
                openFileDialog.ReadOnlyChecked = true;
                openFileDialog.ShowReadOnly = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (String file in openFileDialog.FileNames)
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " SendFile_Click");
            }
        }


        /// <summary>
        /// Builds the request for one recipient: a Viber part with an optional image and an SMS
        /// part carrying an uppercase copy of FinalText, each with Validity 120 and every
        /// FallbackOnFailed flag set. Sender names, the status callback URL and the upload URL are
        /// read from Form1 through Invoke. On any failure it shows the full exception and returns
        /// null.
        /// </summary>
        private static async Task<MessageRequest> CreateYubotoMessage(Recipient recipient)
        {
            try
            {
                string sender = "";
                Form1.ViberSender.Invoke(new MethodInvoker(delegate {
                    sender = Form1.ViberSender.Text; })
                );

                string smSSender = "";
                Form1.SmSSender.Invoke(new MethodInvoker(delegate {
                    smSSender = Form1.SmSSender.Text; })
                );

                string viberStatusUrl = "";
                Form1.ViberStatusUrl.Invoke(new MethodInvoker(delegate {
                    viberStatusUrl = Form1.ViberStatusUrl.Text; })
                );

                string uploadUrl = "";
                Form1.UploadUrl.Invoke(new MethodInvoker(delegate {
                    uploadUrl = Form1.UploadUrl.Text; })
                );

                bool IsUploaded = false;
                bool IsFileExists = false;
                string FileUrl = null;

                // An image is attached only when the local file exists and an upload URL is set;
                // File.Exists returns false for a null or empty path, so recipients without a file
                // skip the upload. The public URL is formed as uploadUrl + "/" + file name and
                // checked with a GET after uploading; if either step fails, FileUrl is reset to
                // null and the message is sent as text only.
                if (File.Exists(recipient.FullFileName) && !string.IsNullOrEmpty(uploadUrl))
                {
                    string fullFileName = string.IsNullOrEmpty(recipient.FullFileName) ? null : recipient.FullFileName;
                    string extention = string.IsNullOrEmpty(recipient.FullFileName) ? null : Path.GetExtension(recipient.FullFileName).Replace(".", "");
                    FileUrl = uploadUrl + "/" + Path.GetFileName(fullFileName);
                    IsUploaded = await UploadFile(fullFileName);
                    IsFileExists = await VerifyFileExistsAsync(FileUrl);
                    if (!IsUploaded || !IsFileExists) FileUrl = null;

                }

                // The number gets the "30" prefix unless it already starts with "30". The change
                // is written back to the caller's recipient object, which SendYubotoViber later
                // passes to InsertViberMessage, and a number shorter than two characters makes
                // Substring throw, leading to the null return.
                if (recipient.PhoneNumber.Substring(0, 2) != "30")
                {
                    recipient.PhoneNumber = "30" + recipient.PhoneNumber;
                }
                var messageRequest = new MessageRequest
                {
                    Dlr = true,
                    CallbackUrl = viberStatusUrl,
                    Option1 = recipient.Option1,
                    Option2 = recipient.Option1Code,
                    contacts = new List<Contact>
            {
                new Contact
                {
                    Phonenumber = recipient.PhoneNumber,
                    FirstName = recipient.RecipientName,
                    Option1 = recipient.Option1
                }

                    // Add more contacts as needed
                },
                    DateinToSend = null,
                    TimeinToSend = null,
                    Viber = new Viber
                    {
                        Sender = sender, //required
                        Text = recipient.FinalText,// required
                        Image = FileUrl, //if not null it will override msg.FullFileName
                        ButtonAction = null, //if Image is not null
                        ButtonCaption = null,//if Image is not null
                        FileName = null, //if FullFileName is not null
                        FileType = null, //if FullFileName is not null
                        Validity = 120,
                        ExpiryText = "",
                        priority = 0,
                        FallbackOnFailed = new FallbackOnFailed
                        {
                            notDelivered = true,
                            userBlocked = true,
                            expired = true,
                            error = true,
                            rejected = true
                        },
                    },

                Sms = new Sms
                {
                    Sender = smSSender, //required
                    Text = recipient.FinalText.ToUpper(), //required
                    Validity = 120,
                    Typesms = "sms", //required
                    Longsms = true,
                    Priority = 1,
                    FallbackOnFailed = new FallbackOnFailed
                    {
                        notDelivered = true,
                        userBlocked = true,
                        expired = true,
                        error = true,
                        rejected = true
                    },
                }
                };
                return messageRequest;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error inCreateMessage " + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Sends one recipient's message: it builds the request and posts it as JSON with a Basic
        /// authorization header whose parameter is the API key text exactly as typed. On success it
        /// stores the message through InsertViberMessage and then UpdateViberResponse. Returns the
        /// description looked up for the first message's error code, or an error string for an HTTP
        /// failure, a null message list or an exception.
        /// </summary>
        public static async Task<string> SendYubotoViber(Recipient recipient)
        {
            try
            {
                string apiKey = "";
                Form1.ViberAPIKey.Invoke(new MethodInvoker(delegate {
                    apiKey = Form1.ViberAPIKey.Text; })
                );
                string url = "";
                Form1.ViberUrl.Invoke(new MethodInvoker(delegate {
                    url = Form1.ViberUrl.Text; })
                );
                string messageDescription = "";


                var messageRequest = await CreateYubotoMessage(recipient);
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", apiKey);

                    var json = JsonConvert.SerializeObject(messageRequest);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");
                    var response = await client.PostAsync(url, content);
                    var responseContent = await response.Content.ReadAsStringAsync();

                    // A non-success status returns the status code plus the raw body, and nothing
                    // is stored in that case.
                    if (response.IsSuccessStatusCode)
                    {
                        var responseObject = JsonConvert.DeserializeObject<Response>(responseContent);

                        // Only the first element of Message is read, matching the single contact
                        // sent per request; an empty list throws and ends in "error SendViber".
                        if (responseObject.Message != null)
                        {
                            string messageId = responseObject.Message[0].Id;
                            string channel = responseObject.Message[0].Channel;
                            int SendErrorCode = responseObject.ErrorCode;
                            string SendErrorDescription = responseObject.ErrorMessage;
                            string phoneNumber = responseObject.Message[0].Phonenumber;
                            string messageStatus = responseObject.Message[0].Status;
                            int messageErrorCode = responseObject.Message[0].ErrorCode;
                            string description = "";
                            // Codes missing from ErrorCodesDescriptions.errorCodeDescriptions give
                            // "Unknown error code."; this text is what the method returns on the
                            // success path.
                            if (ErrorCodesDescriptions.errorCodeDescriptions.TryGetValue(messageErrorCode, out description))
                            {
                                messageDescription = description;
                            }
                            else
                            {
                                messageDescription = "Unknown error code.";
                            }

                            // InsertViberMessage returns a code as a string. The two-second delay
                            // comes before the status update, and the update runs only when that
                            // code is neither "0" nor "".
                            string NewFIMessagesCode = await messageRequest.InsertViberMessage(recipient);
                            await Task.Delay(2000);
                            // The response passed to UpdateViberResponse is rebuilt from the
                            // top-level error fields plus the first message's Id, Status and
                            // ErrorCode.
                            Response ViberResponse = new Response
                            {
                                ErrorCode = SendErrorCode,
                                ErrorMessage = SendErrorDescription,
                                Message = new List<Classes.ViberYuboto.Message>
                               {
                               new Classes.ViberYuboto.Message
                               {
                                    Id = messageId,
                                    Status = messageStatus,
                                    ErrorCode = messageErrorCode
                               }
                               }
                            };
                            if ((NewFIMessagesCode != "0") && (NewFIMessagesCode != ""))
                            {
                                await ViberResponse.UpdateViberResponse(NewFIMessagesCode);
                            }
                        }
                        else
                        {
                            return "error. responseObject.Message= null";
                        }
                    }
                    else
                    {
                        return "Request failed: " + response.StatusCode + " with Response : " + Environment.NewLine + responseContent;
                    }
                }
                return messageDescription;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error SendViber " + ex.ToString());
                return "error SendViber";
            }
        }

        /// <summary>
        /// Posts the file as multipart form data under the field name "file" with its own file
        /// name, after reading the whole file into memory. Returns true for a success status; a
        /// failure shows the status code and the server response in two message boxes, and
        /// exceptions such as a missing file are reported before the method returns false. A
        /// message box is also shown on success, so each uploaded file raises one box.
        /// </summary>
        private static async Task<bool> UploadFile(string FileToUpload)
        {
            try
            {
                string uploadUrl = "";
                Form1.UploadUrl.Invoke(new MethodInvoker(delegate {
                    uploadUrl = Form1.UploadUrl.Text; })
                );
                using (var httpClient = new HttpClient())
                {
                    using (var formData = new MultipartFormDataContent())
                    {
                        var fileContent = new ByteArrayContent(File.ReadAllBytes(FileToUpload));
                        formData.Add(fileContent, "file", Path.GetFileName(FileToUpload));

                        var response = await httpClient.PostAsync(uploadUrl, formData);
                        if (response.IsSuccessStatusCode)
                        {
                            MessageBox.Show("File uploaded successfully.");
                            return response.IsSuccessStatusCode;
                        }
                        else
                        {
                            // Display error message
                            MessageBox.Show($"Failed to upload file. Status code: {response.StatusCode}");

                            // Display the response content for more details
                            MessageBox.Show("Server response: " + await response.Content.ReadAsStringAsync());
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " UploadFile");
                return false;

            }
        }

        // With WebClient
        private bool UploadWebClient(string FileToUpload)
        {
            // Synchronous counterpart of UploadFile: WebClient.UploadFile posts the file to the
            // URL typed on Form1, and any exception, including one for an HTTP error status, is
            // reported and returns false.
            try
            {
                string uploadUrl = "";
                Form1.UploadUrl.Invoke(new MethodInvoker(delegate {
                    uploadUrl = Form1.UploadUrl.Text; })
                );
                using (var webClient = new WebClient())
                {
                    webClient.UploadFile(uploadUrl, FileToUpload);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " UploadWebClient");
                return false;
            }
        }


        /// <summary>
        /// Treats the uploaded file as present when a GET on its public URL returns a success
        /// status. Network errors are shown and give false, which makes CreateYubotoMessage drop
        /// the image.
        /// </summary>
        private static async Task<bool> VerifyFileExistsAsync(string FileUrl)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(FileUrl);
                    return response.IsSuccessStatusCode;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " VerifyFileExistsAsync");
                return false;
            }
        }
    }



}
