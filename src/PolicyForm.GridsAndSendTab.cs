/*
 * Fills the grids and combo box of PolicyForm's sending tab and starts SMS sending. Each Fill
 * method runs a SQL query through Globals.MainSqlToTableNewConnection on a thread-pool task, binds
 * the returned DataTable to a grid, then labels, orders and aligns the columns by name, so the
 * query's column aliases must match those names. The grids share a bit column named Chk that
 * serves as the row selection: CheckUncheckDatagrid sets it on every row, and ModifyResultsGrid
 * clears it for rows whose mobile number fails validation. SmSSendButton_Click validates, asks for
 * confirmation and starts SendBackGroundWorker, whose DoWork blocks on
 * StartSendingSmSAsync(false), while TestButton_Click awaits StartSendingSmSAsync(true) directly.
 * The CancelSending field is reset by both send paths, set by the cancel button, and read by the
 * completion handler to choose its message.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace InsuranceSmS
{
    public partial class PolicyForm : Form
    {

        /// <summary>
        /// Loads every cover of active branches into NotExistingCoverGrid, optionally narrowed to
        /// one branch by its description. Because it is async void, callers cannot await it, and
        /// its exceptions are caught here and shown in a message box. When it is started on the UI
        /// thread, the code after the await resumes there, so the grid is changed from the thread
        /// that owns it.
        /// </summary>
        private async void FillNotExistingCoverGrid(string Branch)
        {
            try
            {
                // The AppStarting cursor signals background work while the form stays usable.
                Cursor.Current = Cursors.AppStarting;

                // The implicit join ties FbrCover.Branch to FBRANCH.BranchCode. The constant 0
                // cast to BIT gives every row an unchecked Chk column, which the grid shows as a
                // checkbox. Cover is aliased to BranchCode so that the column names match the ones
                // configured below.
                string sql = "select CAST(0 AS BIT) as Chk,fbranch.Description as Branch,Cover as BranchCode, FbrCover.Description from dbo.FbrCover,dbo.FBRANCH where fbranch.BranchCode=FBRCOVER.Branch and fbranch.Inactive=0";
                // A null or empty Branch keeps all active branches. Otherwise single quotes are
                // doubled, so a value such as O'Neil becomes 'O''Neil' inside the SQL literal and
                // the string is not cut short.
                sql = string.IsNullOrEmpty(Branch) ? sql : sql + " and fbranch.Description='" + Branch.Replace("'", "''") + "'";

                // The query runs on a thread-pool thread with its own connection, so the form
                // stays responsive while it runs.
                DataTable dataTable = await Task.Run(() => Globals.MainSqlToTableNewConnection("MainSql", sql));

                // Binding generates one column per query alias, and every column lookup by name
                // below depends on those aliases.
                NotExistingCoverGrid.DataSource = dataTable;
                NotExistingCoverGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                NotExistingCoverGrid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                // ReadOnly is cleared so the user can tick the Chk checkboxes.
                NotExistingCoverGrid.ReadOnly = false;

                NotExistingCoverGrid.Columns["Chk"].HeaderText = "Επιλογή";
                NotExistingCoverGrid.Columns["Chk"].DisplayIndex = 0;
                NotExistingCoverGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                NotExistingCoverGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                NotExistingCoverGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

                NotExistingCoverGrid.Columns["Branch"].HeaderText = "Κλάδος";
                NotExistingCoverGrid.Columns["Branch"].DisplayIndex = 1;
                NotExistingCoverGrid.Columns["Branch"].Width = 110;
                NotExistingCoverGrid.Columns["Branch"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                NotExistingCoverGrid.Columns["Branch"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                NotExistingCoverGrid.Columns["BranchCode"].HeaderText = "Κωδικός";
                NotExistingCoverGrid.Columns["BranchCode"].DisplayIndex = 2;
                NotExistingCoverGrid.Columns["BranchCode"].Width = 60;
                NotExistingCoverGrid.Columns["BranchCode"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                NotExistingCoverGrid.Columns["BranchCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // Description takes the panel width left after the fixed columns. For example, a
                // 530-pixel panel gives it 300 pixels.
                int cWidth = NotExistingCoversPanel.Width - 230;
                NotExistingCoverGrid.Columns["Description"].HeaderText = "Κάλυψη";
                NotExistingCoverGrid.Columns["Description"].DisplayIndex = 3;
                NotExistingCoverGrid.Columns["Description"].Width = cWidth;
                NotExistingCoverGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                NotExistingCoverGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " FillNotExistingCoverGrid");
            }
            finally
            {
                // The finally block restores the cursor after both success and failure.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills a combo box with the descriptions of active branches, once only. A box that
        /// already has items returns at once, so repeated calls do not duplicate entries. These are
        /// the same FBRANCH.Description values that FillNotExistingCoverGrid can filter by.
        /// </summary>
        private async void FillCombos(ComboBox comboBox)
        {
            try
            {
                Cursor.Current = Cursors.AppStarting;
                if (comboBox.Items.Count > 0)
                { return; }
                string query = @"select description from dbo.FBRANCH where FBRANCH.Inactive=0";
                DataTable dataTable = await Task.Run(() => Globals.MainSqlToTableNewConnection("MainSql", query));
                foreach (DataRow row in dataTable.Rows)
                {
                    // ToString turns a DBNull description into an empty string instead of
                    // throwing.
                    comboBox.Items.Add(row["description"].ToString());
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " FillCombos");
            }
        }
        /// <summary>
        /// Reloads PolicyCategoryGrid with the policy types whose Group is in the set chosen by the
        /// three radio buttons. It returns true on success, or false after showing the error, so an
        /// awaiting caller can tell whether the grid was filled.
        /// </summary>
        private async Task<bool> FillPoTypeGrid()
        {
            try
            {
                Cursor.Current = Cursors.AppStarting;

                string sFilter = "";

                // The radio buttons are tested in order, and the first checked one decides the
                // Group list. Each list is made of quoted SQL literals separated by commas and is
                // spliced directly into the IN clause.
                if (AllNewProposals.Checked)
                {
                    sFilter = " 'AGR','NEW','PAG','PCA','PDV','PIV','PNV','RAG','REN'";
                }
                else if (NewRenew.Checked)
                {
                    sFilter = " 'NEW','REN'";
                }
                else if (Proposals.Checked)
                {
                    sFilter = "'RAG','AGR'";
                }

                // Here Chk is 1, so every policy type starts selected, unlike the other grids,
                // which start unchecked.
                string PolicyCategories = "Select CAST(1 AS BIT) as Chk, Code as BranchCode,Description from dbo.FPotype where [Group] in (" + sFilter + ") order by code ";

                DataTable PolicyCategoriesDt = await Task.Run(() => Globals.MainSqlToTableNewConnection("MainSql", PolicyCategories));


                // Invoke runs the grid changes on the thread that owns the control and blocks
                // until they finish, so the binding happens on the UI thread wherever the code
                // after the await is running.
                PolicyCategoryGrid.Invoke(new MethodInvoker(delegate
                {
                    // Clearing DataSource first drops the old columns, so the new binding rebuilds
                    // them from the new table before they are configured by name.
                    PolicyCategoryGrid.DataSource = null;
                    PolicyCategoryGrid.Refresh();

                    PolicyCategoryGrid.DataSource = PolicyCategoriesDt;

                    PolicyCategoryGrid.Columns["Chk"].HeaderText = " ";
                    PolicyCategoryGrid.Columns["Chk"].ReadOnly = false;
                    PolicyCategoryGrid.Columns["Chk"].DisplayIndex = 0;
                    PolicyCategoryGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    PolicyCategoryGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    PolicyCategoryGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    PolicyCategoryGrid.Columns["BranchCode"].HeaderText = " ";
                    PolicyCategoryGrid.Columns["BranchCode"].DisplayIndex = 1;
                    PolicyCategoryGrid.Columns["BranchCode"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    PolicyCategoryGrid.Columns["BranchCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    PolicyCategoryGrid.Columns["BranchCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    PolicyCategoryGrid.Columns["Description"].HeaderText = " ";
                    PolicyCategoryGrid.Columns["Description"].DisplayIndex = 2;
                    PolicyCategoryGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    PolicyCategoryGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    // Fill lets Description take the width left over by the two columns sized to
                    // their displayed cells.
                    PolicyCategoryGrid.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }));
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " FillPoTypeGrid");
                return false;
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        /// <summary>
        /// Formats ResultsGrid after it has been bound. It hides the detail columns, labels and
        /// orders the visible ones, then unchecks and highlights rows whose mobile fails validation
        /// and writes the counts to SendLabel. Every column named here, Chk included, must exist in
        /// the bound data. A missing one throws and ends in the message box, which leaves the later
        /// steps undone.
        /// </summary>
        private void ModifyResultsGrid()
        {
            try
            {
                ResultsGrid.ReadOnly = false;

                ResultsGrid.Columns["Factory"].Visible = false;
                ResultsGrid.Columns["CarValue"].Visible = false;
                ResultsGrid.Columns["CarCC"].Visible = false;
                // Insured is hidden here but made visible again further down, so it ends up shown
                // at display index 6.
                ResultsGrid.Columns["IssueDate"].Visible = false;
                ResultsGrid.Columns["Insured"].Visible = false;
                ResultsGrid.Columns["Duration"].Visible = false;
                ResultsGrid.Columns["FBC"].Visible = false;

                ResultsGrid.Columns["Chk"].HeaderText = "Επιλεγμένο";
                ResultsGrid.Columns["Chk"].Visible = true;
                ResultsGrid.Columns["Chk"].DisplayIndex = 0;
                ResultsGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ResultsGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ResultsGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

                ResultsGrid.Columns["PolicyCode"].HeaderText = "Κωδ. Συμβ.";
                ResultsGrid.Columns["PolicyCode"].Visible = true;
                ResultsGrid.Columns["PolicyCode"].Width = 50;
                ResultsGrid.Columns["PolicyCode"].DisplayIndex = 1;
                ResultsGrid.Columns["PolicyCode"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["PolicyCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                ResultsGrid.Columns["Plates"].HeaderText = "Χαρακτηριστικό";
                ResultsGrid.Columns["Plates"].Visible = true;
                ResultsGrid.Columns["Plates"].Width = 100;
                ResultsGrid.Columns["Plates"].DisplayIndex = 2;
                ResultsGrid.Columns["Plates"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["Plates"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                ResultsGrid.Columns["CustomerCode"].HeaderText = "Κωδ. Πελάτη";
                ResultsGrid.Columns["CustomerCode"].Visible = true;
                ResultsGrid.Columns["CustomerCode"].Width = 50;
                ResultsGrid.Columns["CustomerCode"].DisplayIndex = 3;
                ResultsGrid.Columns["CustomerCode"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["CustomerCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                ResultsGrid.Columns["Customer"].HeaderText = "Πελάτης";
                ResultsGrid.Columns["Customer"].Visible = true;
                ResultsGrid.Columns["Customer"].Width = 150;
                ResultsGrid.Columns["Customer"].DisplayIndex = 4;
                ResultsGrid.Columns["Customer"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["Customer"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                ResultsGrid.Columns["Mobile"].HeaderText = "Κινητό";
                ResultsGrid.Columns["Mobile"].Visible = true;
                ResultsGrid.Columns["Mobile"].Width = 100;
                ResultsGrid.Columns["Mobile"].DisplayIndex = 5;
                ResultsGrid.Columns["Mobile"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["Mobile"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                ResultsGrid.Columns["Insured"].HeaderText = "Ασφαλιζόμενος";
                ResultsGrid.Columns["Insured"].Visible = true;
                ResultsGrid.Columns["Insured"].Width = 150;
                ResultsGrid.Columns["Insured"].DisplayIndex = 6;
                ResultsGrid.Columns["Insured"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["Insured"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                ResultsGrid.Columns["Agent"].HeaderText = "Συνεργάτης";
                ResultsGrid.Columns["Agent"].Visible = true;
                ResultsGrid.Columns["Agent"].Width = 150;
                ResultsGrid.Columns["Agent"].DisplayIndex = 7;
                ResultsGrid.Columns["Agent"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["Agent"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                ResultsGrid.Columns["AgentMobile"].HeaderText = "Κινητό Συνεργάτη";
                ResultsGrid.Columns["AgentMobile"].Visible = true;
                ResultsGrid.Columns["AgentMobile"].Width = 100;
                ResultsGrid.Columns["AgentMobile"].DisplayIndex = 8;
                ResultsGrid.Columns["AgentMobile"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["AgentMobile"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                ResultsGrid.Columns["BranchName"].HeaderText = "Κλαδος";
                ResultsGrid.Columns["BranchName"].DisplayIndex = 9;
                ResultsGrid.Columns["BranchName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["BranchName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["BranchName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                ResultsGrid.Columns["Insco"].HeaderText = "Εταιρεία";
                ResultsGrid.Columns["Insco"].DisplayIndex = 10;
                ResultsGrid.Columns["Insco"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["Insco"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["Insco"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                ResultsGrid.Columns["MasterPolicy"].HeaderText = "Συμβόλαιο";
                ResultsGrid.Columns["MasterPolicy"].DisplayIndex = 11;
                ResultsGrid.Columns["MasterPolicy"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["MasterPolicy"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["MasterPolicy"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                ResultsGrid.Columns["GrossPremium"].HeaderText = "Μικτά ";
                ResultsGrid.Columns["GrossPremium"].DisplayIndex = 12;
                ResultsGrid.Columns["GrossPremium"].Width = 70;
                ResultsGrid.Columns["GrossPremium"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["GrossPremium"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The format "#,##0.##" adds group separators and up to two decimals and drops
                // trailing zeros. With the current culture's separators, 1234.5 shows as 1,234.5
                // and 1200 shows as 1,200.
                ResultsGrid.Columns["GrossPremium"].DefaultCellStyle.Format = "#,##0.##";

                ResultsGrid.Columns["EffectiveDate"].HeaderText = "Εναρξη";
                ResultsGrid.Columns["EffectiveDate"].DisplayIndex = 13;
                ResultsGrid.Columns["EffectiveDate"].Width = 90;
                ResultsGrid.Columns["EffectiveDate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["EffectiveDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Both date columns use day/month/year with a four-digit year, whatever the
                // culture's default date pattern is.
                ResultsGrid.Columns["EffectiveDate"].DefaultCellStyle.Format = "dd/MM/yyyy";

                ResultsGrid.Columns["ExpDate"].HeaderText = "Λήξη";
                ResultsGrid.Columns["ExpDate"].DisplayIndex = 14;
                ResultsGrid.Columns["ExpDate"].Width = 90;
                ResultsGrid.Columns["ExpDate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["ExpDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["ExpDate"].DefaultCellStyle.Format = "dd/MM/yyyy";

                ResultsGrid.Columns["InscoPayCode"].HeaderText = "Κωδ.Πλ.Εταιρείας";
                ResultsGrid.Columns["InscoPayCode"].DisplayIndex = 15;
                ResultsGrid.Columns["InscoPayCode"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["InscoPayCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["InscoPayCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                ResultsGrid.Columns["AgencyPayCode"].HeaderText = "Κωδ.Πλ.Πρακτορείου";
                ResultsGrid.Columns["AgencyPayCode"].DisplayIndex = 16;
                ResultsGrid.Columns["AgencyPayCode"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["AgencyPayCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["AgencyPayCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;



                // Each row whose Mobile fails Globals.IsMobileOk gets Chk set to false and a
                // salmon background, and is counted. With 40 rows and 3 bad mobiles, the label
                // shows 40 in total and 37 to send. The second figure is the row count minus the
                // bad mobiles, not a count of checked rows.
                int BadMobiles = 0;
                for (int i = 0; i < ResultsGrid.Rows.Count; i++)
                {
                    if (!Globals.IsMobileOk(ResultsGrid.Rows[i].Cells["Mobile"].Value.ToString()))
                    {
                        ResultsGrid.Rows[i].Cells["Chk"].Value = false;
                        ResultsGrid.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                        BadMobiles++;
                    }

                }
                SendLabel.Text = "Σύνολο: " + ResultsGrid.Rows.Count + " Προς Αποστολή : " + (ResultsGrid.Rows.Count - BadMobiles);
                // ClearSelection removes the current selection, such as the cell the grid selects
                // after binding.
                ResultsGrid.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " ModifyResultsGrid");
            }
        }
        /// <summary>
        /// Loads active agents into AgentsGrid, ordered by Code and all unchecked. It returns a
        /// Task so callers can await it, but it catches and shows its own errors, so the task
        /// completes normally even after a failure.
        /// </summary>
        private async Task FillAgentsGrid()
        {
            try
            {
                string sql = "select CAST(0 AS BIT) as Chk,Code,Description From dbo.FAgents where inactive=0 Order by Code";

                // As in the other Fill methods, the query runs off the UI thread on a new
                // connection, and the code after the await does the binding.
                DataTable dataTable = await Task.Run(() => Globals.MainSqlToTableNewConnection("MainSql", sql));

                AgentsGrid.DataSource = dataTable;

                // ReadOnly is cleared so the user can tick the Chk checkboxes.
                AgentsGrid.ReadOnly = false;

                AgentsGrid.Columns["Chk"].HeaderText = "Επιλογή";
                AgentsGrid.Columns["Chk"].DisplayIndex = 0;
                AgentsGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                AgentsGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                AgentsGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

                AgentsGrid.Columns["Code"].HeaderText = "Code";
                AgentsGrid.Columns["Code"].DisplayIndex = 1;
                AgentsGrid.Columns["Code"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                AgentsGrid.Columns["Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                AgentsGrid.Columns["Code"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

                AgentsGrid.Columns["Description"].HeaderText = "Περιγραφή";
                AgentsGrid.Columns["Description"].DisplayIndex = 2;
                AgentsGrid.Columns["Description"].Width = 200;
                AgentsGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                AgentsGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " FillAgentsGrid");
            }
        }
        /// <summary>
        /// Sets the Chk cell of every row to CheckAll, so it works on any grid that has a Chk
        /// column. On a grid without one, the first row throws and the error is shown.
        /// </summary>
        private void CheckUncheckDatagrid(DataGridView dataGridView, bool CheckAll)
        {
            try
            {
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    dataGridView.Rows[i].Cells["Chk"].Value = CheckAll;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Replaces the message text with the result of Globals.ConvertToGreekCapital applied to
        /// it.
        /// </summary>
        private void ToCapital_Click(object sender, EventArgs e)
        {
            try
            {
                SmSText.Text = Globals.ConvertToGreekCapital(SmSText.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sets CancelSending, which the completion handler reads to choose its message.
        /// CancelAsync only raises the worker's CancellationPending flag and does not stop the work
        /// by itself. The send controls are restored at once, without waiting for the worker to
        /// finish.
        /// </summary>
        private void SmSCancelSendButton_Click(object sender, EventArgs e)
        {
            CancelSending = true;
            if (SendBackGroundWorker.IsBusy) { SendBackGroundWorker.CancelAsync(); }
            SmSSendButton.Visible = true;
            TestButton.Visible = true;
            SmSText.Enabled = true;

        }
        /// <summary>
        /// Validates the send and, after confirmation, starts SendBackGroundWorker. The checks run
        /// in this order: a missing IwReason only warns, empty text stops, and an unreachable
        /// device stops when UseGlobalSmS is off. When UseGlobalSmS is on, a failed internet check
        /// stops and a low unit balance only warns.
        /// </summary>
        private void SmSSendButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToBoolean gives false for a missing key, whose value is null. Any text
                // other than True or False (case-insensitive) throws FormatException, which ends
                // in the message box.
                bool iwUpdateAllow = Convert.ToBoolean(ConfigurationManager.AppSettings["IwUpdateAllow"]);
                string IwSmSAction = ConfigurationManager.AppSettings["IwSmSAction"];
                // The warning appears only when updates are allowed, IwSmSAction is not "0" and no
                // reason is chosen, and sending continues after it.
                if (IwReason.Text == "" & iwUpdateAllow && IwSmSAction != "0")
                {
                    MessageBox.Show("Δεν Επιλέξατε Αιτία Αποστολής SMS για την Ενημέρωση του Iw. Αν Συνεχίσετε δεν θα γίνει ενημέρωση");
                }
                if (string.IsNullOrEmpty(SmSText.Text)) { MessageBox.Show("Επιλέξτε Κείμενο Αποστολής"); return; }

                if (!Globals.Form1.UseGlobalSmS.Checked && !Globals.IsOpenVoxDeviceReachable())
                {
                    MessageBox.Show("OpenVox Unreachable. Ελεγξτε ρυθμισεις και συσκευή");
                    return;

                }

                if (Globals.Form1.UseGlobalSmS.Checked)
                {

                    if (!Globals.CheckInternetConnection()) { MessageBox.Show("Πρόβλημα Internet.Δεν μπορεί να γίνει Αποστολή"); return; }
                    // Any euro sign is stripped from the remaining-units text, which is then
                    // parsed with the current culture. For example, a balance of 12.50 against a
                    // limit of 20 shows the warning, and sending goes on afterwards.
                    if (Convert.ToDecimal(Globals.RestSmsUnitsGlobal().Replace("€", "")) < Convert.ToInt32(Globals.Form1.UnitNotifyLimit.Text)) { MessageBox.Show("Αριθμός Μονάδων σε όριο Προειδοποίησης.Ελέγξτε αν επαρκούν για την Αποστολή"); }

                }
                // The number of checked rows is counted for the confirmation text.
                int Items = Globals.CountCheckedGrid(ResultsGrid);
                if (Items == 0)
                { MessageBox.Show("Δεν υπάρχουν πελάτες για Αποστολή"); }

                // CancelSending is reset before a new run, so an earlier cancellation does not
                // mark this run as cancelled.
                CancelSending = false;
                // RefreshEdit reloads the current cell from its underlying value if that cell is
                // being edited.
                ResultsGrid.RefreshEdit();
                string sendDate = LaterSendDate.Value.ToString("dd/MM/yyyy");
                // "HH" is the 24-hour format, so 2 PM gives 14, and "mm" gives the minutes with
                // two digits.
                string sendHour = LaterSendTime.Value.ToString("HH");
                string sendMin = LaterSendTime.Value.ToString("mm");
                // If SendLater is checked, the confirmation names the chosen day and time.
                // Otherwise it uses a fixed immediate-send text.
                string hSendWhen = SendLater.Checked ? " την " + sendDate + " " + sendHour + ":" + sendMin + ". " : " Αμεσα.";
                switch (MessageBox.Show(" Ετοιμάζεστε να στείλετε " + Items + " Μηνύματα " + hSendWhen, "Προσοχή. Είστε σίγουροι?", MessageBoxButtons.OKCancel))
                {
                    case DialogResult.OK:
                        // IsBusy guards the RunWorkerAsync call, which throws
                        // InvalidOperationException on a worker that is already running.
                        if (!SendBackGroundWorker.IsBusy)
                        {
                            // Hiding the buttons and disabling the text stop a second start or a
                            // text change while sending. RunWorkerCompleted or the cancel button
                            // restore them.
                            SmSSendButton.Visible = false;
                            TestButton.Visible = false;
                            SmSText.Enabled = false;
                            MainTab.SelectedTab = MainTab.TabPages["ResultsTab"];

                            SendBackGroundWorker.RunWorkerAsync();
                        }
                        else
                        {
                            MessageBox.Show("Αποστολή σε εξέλιξη. Περιμένετε να ολοκληρωθεί.");
                        }

                        break;
                    case DialogResult.Cancel:

                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs a test send through StartSendingSmSAsync(true), awaited on the UI thread instead of
        /// on the background worker. TestMobile must pass IsMobileOk first. Unlike the normal send,
        /// the internet and unit checks come before the device check, and there is no confirmation
        /// dialog.
        /// </summary>
        private async void TestButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (Globals.IsMobileOk(TestMobile.Text))
                {
                    bool smsglobal = Globals.Form1.UseGlobalSmS.Checked;
                    if (smsglobal)
                    {
                        if (!Globals.CheckInternetConnection()) { MessageBox.Show("Πρόβλημα Internet.Δεν μπορεί να γίνει Αποστολή"); return; }
                        if (Convert.ToDecimal(Globals.RestSmsUnitsGlobal().Replace("€", "")) < Convert.ToInt32(Globals.Form1.UnitNotifyLimit.Text)) { MessageBox.Show("Αριθμός Μονάδων σε όριο Προειδοποίησης"); }

                    }

                    if (!smsglobal && !Globals.IsOpenVoxDeviceReachable())
                    {
                        MessageBox.Show("OpenVox Unreachable. Ελεγξτε ρυθμισεις και συσκευή");
                        return;

                    }

                    int Items = Globals.CountCheckedGrid(ResultsGrid);
                    if (Items == 0)
                    { MessageBox.Show("Δεν υπάρχουν πελάτες για Αποστολή"); }
                    // Empty text stops the test here, after the checked-row count.
                    if (string.IsNullOrEmpty(SmSText.Text)) { MessageBox.Show("Επιλέξτε Κείμενο Αποστολής"); return; }

                    CancelSending = false;

                    await StartSendingSmSAsync(true);

                }
                else { MessageBox.Show("Δεν υπάρχει σωστό νούμερο κινητού στη σελίδα του κειμένου"); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " TestButton_Click");
            }

        }
        /// <summary>
        /// Loads the template text and header that belong to the checked radio button.
        /// </summary>
        private void Text1_Click(object sender, EventArgs e)
        {
            GetTextBodyAndLabel();
        }
        /// <summary>
        /// Sets the captions of the radio buttons Text1 to Text10 in TitlePanel from the app
        /// settings PolText1Label to PolText10Label. A number with no matching radio button is
        /// skipped.
        /// </summary>
        private void InitiateRadio()
        {
            try
            {
                string BaseRadioName = "Pol";
                // The loop bound 11 gives i the values 1 to 10 inclusive.
                for (int i = 1; i < 11; i++)
                {
                    string RadioAppSettingsKey = BaseRadioName + "Text" + i.ToString() + "Label";
                    string RadioToFill = "Text" + i.ToString();
                    foreach (var item in TitlePanel.Controls)
                    {
                        if (item is RadioButton r)
                        {
                            if (r.Name == RadioToFill)
                            {
                                r.Text = ConfigurationManager.AppSettings[RadioAppSettingsKey];
                                // break stops scanning the panel once the named radio button is
                                // found, because control names are unique within a container.
                                break;
                            }

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Finds the checked radio button in TitlePanel and loads the setting "Pol" plus its name
        /// into SmSText and "Pol" plus its name plus "Label" into SmSEmailHeader. For example,
        /// radio Text3 reads PolText3 and PolText3Label, the same key InitiateRadio uses for its
        /// caption. If no radio is checked, FirstOrDefault returns null and reading Name throws,
        /// which ends in the message box.
        /// </summary>
        private void GetTextBodyAndLabel()
        {
            try
            {
                RadioButton textRadioButton = TitlePanel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
                string Base = "Pol";
                string KeyToFindText = Base + textRadioButton.Name;
                SmSText.Text = ConfigurationManager.AppSettings[KeyToFindText];
                string KeyToFindLabel = Base + textRadioButton.Name + "Label";
                SmSEmailHeader.Text = ConfigurationManager.AppSettings[KeyToFindLabel];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread, and Wait blocks it until sending finishes, so
        /// RunWorkerCompleted fires only after the send ends. Wait wraps failures in an
        /// AggregateException, so ex.Message here is the wrapper's message.
        /// </summary>
        private void SendBackGroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                StartSendingSmSAsync(false).Wait();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " SendBackGroundWorker_DoWork");
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. It chooses its message from CancelSending
        /// rather than e.Cancelled, because DoWork never sets e.Cancel. It then restores the
        /// controls that SmSSendButton_Click hid.
        /// </summary>
        private void SendBackGroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            try
            {
                MessageBox.Show(CancelSending ? "Αποστολή Ακυρώθηκε" : "Αποστολή Ολοκληρώθηκε");
                SmSSendButton.Visible = true;
                TestButton.Visible = true;
                SmSText.Enabled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


    }
}
