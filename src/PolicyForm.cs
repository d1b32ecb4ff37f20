/*
 * A Windows Forms screen for choosing policies through filters (branches, InscoGrid entries,
 * covers, categories, agents, date ranges, gross and duration ranges), listing the matching
 * results, and composing SMS or Viber text that a background worker sends. On Load the form stores
 * itself in Globals and starts InitiateList, which queries the MainSql database off the UI thread
 * and binds the returned tables to the grids and cover combos. Setformsizes then docks the
 * controls, splits the cover panels and hides the results and send tabs while ResultsGrid has no
 * rows. Apply runs GetResultsToSend, and entering the send tab calls InitiateRadio. Two flags are
 * shared across these paths: StillWorking is cleared when loading finishes, and CancelSending is
 * raised when the form closes during a send.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Management;
using System.Data.SqlClient;
using System.ComponentModel;
using System.IO.Ports;
using System.Net.Http;
using Microsoft.Data.Sqlite;
using TradeWright.UI.Forms;
using System.Net.Security;
using System.Net.Mail;

namespace InsuranceSmS
{
    public partial class PolicyForm : Form
    {
        /// <summary>
        /// Starts true and is set false only at the end of a successful InitiateList run, after the
        /// branch, InscoGrid, FillPoTypeGrid and cover loads have all completed; if any of them
        /// throws, it stays true.
        /// </summary>
        bool StillWorking = true;
        /// <summary>
        /// Raised together with SendBackGroundWorker.CancelAsync when the user lets the form close
        /// while the worker is busy.
        /// </summary>
        bool CancelSending;
        // The parameters that CreateSqlFilter names in the filter, for the results query.
        List<SqlParameter> FilterParameters = new List<SqlParameter>();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl MainTab;
        private System.Windows.Forms.TabPage FilterTab;
        private System.Windows.Forms.Panel LeftPanel1;
        private System.Windows.Forms.Button Apply;
        private System.Windows.Forms.Panel AgentPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox AgentCodeOnly;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox AgentCodeException;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox AgentGroup2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox AgentGroup1;
        private System.Windows.Forms.ComboBox AgentCategory;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.ComboBox CustomerGroup2;
        private System.Windows.Forms.ComboBox CustomerGroup1;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.ComboBox CustomerPayment;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.ComboBox CustomerCategory;
        private System.Windows.Forms.TabPage ResultsTab;
        private System.Windows.Forms.TabPage SendTab;
        private System.Windows.Forms.TabControl PolicySelectionTab;
        private System.Windows.Forms.TabPage PolicySecondaryTab;
        private System.Windows.Forms.TabPage PolicyMainTab;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel PolicyStatusPanel;
        private System.Windows.Forms.Panel PolicyStatus;
        private System.Windows.Forms.RadioButton AllValid;
        private System.Windows.Forms.RadioButton PolicyNotValid;
        private System.Windows.Forms.RadioButton PolicyValid;
        private System.Windows.Forms.Panel PolicyBalance;
        private System.Windows.Forms.RadioButton UnPaidChk;
        private System.Windows.Forms.RadioButton PaidUnPaid;
        private System.Windows.Forms.RadioButton PayedChk;
        private System.Windows.Forms.Panel PolicyDates;
        private System.Windows.Forms.CheckBox UseIssueDate;
        private System.Windows.Forms.DateTimePicker ToIssueDate;
        private System.Windows.Forms.DateTimePicker FromIssueDate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox PolicyPayment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker ToExpireDate;
        private System.Windows.Forms.DateTimePicker ToCancelDate;
        private System.Windows.Forms.DateTimePicker FromExpireDate;
        private System.Windows.Forms.DateTimePicker FromCancelDate;
        private System.Windows.Forms.DateTimePicker ToEffectiveDate;
        private System.Windows.Forms.DateTimePicker FromEffectiveDate;
        private System.Windows.Forms.CheckBox UseExpireDate;
        private System.Windows.Forms.CheckBox UseCancelDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox Collector;
        private System.Windows.Forms.ComboBox Salesman;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton AllRenewit;
        private System.Windows.Forms.RadioButton NotRenewIt;
        private System.Windows.Forms.RadioButton RenewIt;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel InscoPanel;
        private System.Windows.Forms.DataGridView InscoGrid;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel NotExistingCoversPanel;
        private System.Windows.Forms.DataGridView NotExistingCoverGrid;
        private System.Windows.Forms.Label NotExistingCoverGridLabel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox ToGross;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox FromGross;
        private System.Windows.Forms.CheckBox UseGross;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox ToDuration;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox FromDuration;
        private System.Windows.Forms.CheckBox UseDuration;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel BothBranchPanels;
        private System.Windows.Forms.Panel PotypePanel;
        private System.Windows.Forms.Panel NewRenewPanel;
        private System.Windows.Forms.RadioButton AllNewProposals;
        private System.Windows.Forms.RadioButton Proposals;
        private System.Windows.Forms.RadioButton NewRenew;
        private System.Windows.Forms.DataGridView PolicyCategoryGrid;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel BranchPanel;
        private System.Windows.Forms.DataGridView BranchGrid;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel ExistingCoversPanel;
        private System.Windows.Forms.DataGridView ExistingCoverGrid;
        private System.Windows.Forms.Label ExistingCoverGridLabel;
        private System.Windows.Forms.Panel ResultsTopPanel;
        private System.Windows.Forms.Label SendLabel;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.DataGridView ResultsGrid;
        private System.Windows.Forms.Panel SmSBodyPanel;
        private System.Windows.Forms.TextBox SmSEmailHeader;
        private System.Windows.Forms.Panel TextRightPanel;
        private System.Windows.Forms.ComboBox IwReason;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox SendLaterGroup;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.RadioButton SendLater;
        private System.Windows.Forms.DateTimePicker LaterSendTime;
        private System.Windows.Forms.RadioButton SendNow;
        private System.Windows.Forms.DateTimePicker LaterSendDate;
        private System.Windows.Forms.GroupBox policysmstestbox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label TestStatus;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox TestMobile;
        private System.Windows.Forms.Button TestButton;
        private System.Windows.Forms.TextBox SmSText;
        private System.Windows.Forms.Panel TitlePanel;
        private System.Windows.Forms.Label SendingLabel;
        private System.Windows.Forms.RadioButton Text10;
        private System.Windows.Forms.RadioButton Text9;
        private System.Windows.Forms.RadioButton Text8;
        private System.Windows.Forms.RadioButton Text7;
        private System.Windows.Forms.RadioButton Text6;
        private System.Windows.Forms.RadioButton Text5;
        private System.Windows.Forms.RadioButton Text4;
        private System.Windows.Forms.RadioButton Text3;
        private System.Windows.Forms.RadioButton Text2;
        private System.Windows.Forms.RadioButton Text1;
        private System.Windows.Forms.Panel TextBottomPanel;
        private System.Windows.Forms.Button ToCapital;
        private System.Windows.Forms.Button SmSCancelSendButton;
        private System.Windows.Forms.Button SmSSendButton;
        /// <summary>
        /// FormClosing checks IsBusy on this worker to decide whether to warn the user and request
        /// cancellation before the form closes.
        /// </summary>
        public System.ComponentModel.BackgroundWorker SendBackGroundWorker;
        private System.Windows.Forms.Button UnCheckAll;
        private System.Windows.Forms.Button CheckAll;
        private System.Windows.Forms.DataGridView AgentsGrid;
        private System.Windows.Forms.Panel AgentSelectionPanel;
        private System.Windows.Forms.CheckBox AgentSelectCheck;
        private System.Windows.Forms.Button UnCheckAllAgents;
        private System.Windows.Forms.Button CheckAllAgents;
        private System.Windows.Forms.Button UnCheckAllResults;
        private System.Windows.Forms.Button CheckAllResults;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button ClearExisting;
        private System.Windows.Forms.ComboBox ExistingCombo;
        private System.Windows.Forms.Button SearchCover;
        private System.Windows.Forms.TextBox Cover;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button ClearNotExisting;
        private System.Windows.Forms.ComboBox NotExistingCombo;
        private System.Windows.Forms.Button SearchNotCover;
        private System.Windows.Forms.TextBox NotCover;
        private System.Windows.Forms.Panel InscoFilterPanel;
        private System.Windows.Forms.Button ClearInscos;
        private System.Windows.Forms.Button SearchInsco;
        private System.Windows.Forms.TextBox InscoSearch;
        private System.Windows.Forms.Panel EmailPanel;
        private System.Windows.Forms.RadioButton AllEmail;
        private System.Windows.Forms.RadioButton NotHasEmail;
        private System.Windows.Forms.RadioButton HasEmail;
        private System.Windows.Forms.PictureBox EmailPicture;
        private System.Windows.Forms.TabPage ProfileTab;
        private System.Windows.Forms.Panel LeftProfilePanel;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel RightProfilePanel;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel ButtonsPanel;
        private System.Windows.Forms.TextBox ProfileBody;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox ProfileHeader;
        private System.Windows.Forms.Button DeleteProfile;
        private System.Windows.Forms.Button NewProfile;
        private System.Windows.Forms.Button SaveProfile;
        private System.Windows.Forms.DataGridView ProfilesGrid;
        private System.Windows.Forms.Button ApplyProfile;
        private System.Windows.Forms.TextBox ProfileId;
        private System.Windows.Forms.Label HelpLabel;
        private System.Windows.Forms.Label WaitLabel;

        /// <summary>
        /// Only builds the designer controls; data loading and layout wait for the Load event.
        /// </summary>
        public PolicyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: InitiateList is async void, so it runs only up to its first await and
        /// then returns. Setformsizes and InitiateProfiles therefore run while the branch query is
        /// still pending. Setformsizes reads Globals.Form1, so that must already be set when this
        /// form loads.
        /// </summary>
        private void PolicyForm_Load(object sender, EventArgs e)
        {
            // Stores this instance in the shared Globals.PolicyForm field before any loading
            // starts.
            Globals.PolicyForm = this;
            Globals.SetAllGridSizes(this);
            // Errors inside InitiateList are reported by its own message box and are never thrown
            // back here.
            InitiateList();
            Setformsizes();
            InitiateProfiles();
        }

        /// <summary>
        /// Only warns while SendBackGroundWorker is busy; with no send running, the form closes
        /// without a prompt.
        /// </summary>
        private void PolicyForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (SendBackGroundWorker.IsBusy)
            {
                string MessageToAdd = " Διαδικασία Σε εξέλιξη. Αν κλείσετε την εφαρμογή θα διακοπεί";
                DialogResult myDialogResult = MessageBox.Show("Βγαίνετε από την εφαρμογή ? " + Environment.NewLine + MessageToAdd, "Προσοχή . Είστε σίγουροι?", MessageBoxButtons.OKCancel);
                // Only Cancel keeps the form open; OK, or closing the dialog any other way, lets
                // the close go ahead and stops the sending worker, as the cancel button does.
                if (myDialogResult != DialogResult.OK)
                {
                    switch (myDialogResult)
                    {
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                }
                // CancelAsync only sets CancellationPending, so the worker can still be running
                // when the form finishes closing; CancelSending is raised as a second stop signal.
                if (!e.Cancel) { CancelSending = true; SendBackGroundWorker.CancelAsync(); }

            }

        }

        /// <summary>
        /// Every resize reruns the whole layout, so the cover panels are re-split to the new width
        /// and the send button text is refreshed.
        /// </summary>
        private void PolicyForm_Resize(object sender, EventArgs e)
        {
            Setformsizes();
        }
        /// <summary>
        /// The composited extended style makes Windows paint the form and all its child controls
        /// double-buffered, which cuts flicker when the many docked panels and grids redraw during
        /// a resize.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Runs on every tab change, so InitiateRadio is called on each visit to the send tab, not
        /// only the first. While SendTab is removed, looking it up by key returns null, and the
        /// comparison is then false.
        /// </summary>
        private void MainTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                
                if (MainTab.SelectedTab == MainTab.TabPages["SendTab"])
                {
                    InitiateRadio();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " MainTab_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Docks the grids to fill their panels and brings each to the front so it is not hidden
        /// behind sibling labels. Any exception is shown in a message box and the remaining steps
        /// are skipped.
        /// </summary>
        private void Setformsizes()
        {
            try
            {
                MainTab.Dock = DockStyle.Fill;
                PolicySelectionTab.Dock = DockStyle.Fill;
                PolicySelectionTab.BringToFront();



                BranchGrid.Dock = DockStyle.Fill;
                BranchGrid.BringToFront();
                PolicyCategoryGrid.Dock = DockStyle.Fill;
                PolicyCategoryGrid.BringToFront();

                InscoGrid.Dock = DockStyle.Fill;
                InscoGrid.BringToFront();
                PolicyStatus.Dock = DockStyle.Fill;




                int CoverPanelWidth;
                // The two cover panels share the width left over by InscoPanel. For example, a tab
                // 1001 wide with InscoPanel 300 gives (1001 - 300) / 2 = 350 for each panel;
                // integer division drops the odd pixel.
                CoverPanelWidth = (PolicySelectionTab.Width - InscoPanel.Width) / 2;
                ExistingCoversPanel.Width = CoverPanelWidth;
                NotExistingCoversPanel.Width = CoverPanelWidth;
                // Both panels dock Left, so their left-to-right order follows their z-order among
                // the sibling controls.
                ExistingCoversPanel.Dock = DockStyle.Left;
                NotExistingCoversPanel.Dock = DockStyle.Left;

                NotExistingCoverGrid.Dock = DockStyle.Fill;
                NotExistingCoverGrid.BringToFront();
                ExistingCoverGrid.Dock = DockStyle.Fill;
                ExistingCoverGrid.BringToFront();
                ResultsGrid.Dock = DockStyle.Fill;
                ResultsGrid.BringToFront();


                // Each of the six data grids is passed to Globals.DoubleBuffered with true on
                // every layout pass, alongside the composited window style above.
                Globals.DoubleBuffered(BranchGrid, true);
                Globals.DoubleBuffered(PolicyCategoryGrid, true);
                Globals.DoubleBuffered(InscoGrid, true);
                Globals.DoubleBuffered(NotExistingCoverGrid, true);
                Globals.DoubleBuffered(ExistingCoverGrid, true);
                Globals.DoubleBuffered(ResultsGrid, true);

                SmSText.Dock = System.Windows.Forms.DockStyle.Fill;
                SmSText.BringToFront();

                // The results and send tabs are removed while there are no results, so they stay
                // hidden until GetResultsToSend adds them back with rows; a resize keeps them then.
                if (ResultsGrid.Rows.Count == 0)
                {
                    MainTab.TabPages.Remove(ResultsTab);
                    MainTab.TabPages.Remove(SendTab);
                }

                AgentsGrid.Dock = DockStyle.Fill;
                AgentsGrid.BringToFront();

                // These reads of Globals.Form1 happen on each layout pass, so a change to
                // UseGlobalSmS or UseViber on the main form shows here after the next resize. For
                // example, with UseViber checked the button reads "Αποστολή Viber" with image
                // index 20; otherwise it shows the SMS text with index 19.
                SendLaterGroup.Enabled = Globals.Form1.UseGlobalSmS.Checked;
                SmSSendButton.Text = Globals.Form1.UseViber.Checked ? "Αποστολή Viber" : "Αποστολή SmS";
                SmSSendButton.ImageIndex = Globals.Form1.UseViber.Checked ? 20 : 19;
            }
            catch (Exception ex)
            {
                // If Globals.Form1 is null, the exception lands here, and the send group and
                // button keep their designer state.
                MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// Loads the filter lists once at startup. Each query runs on a worker thread through
        /// Task.Run, and the WinForms synchronization context resumes each await on the UI thread,
        /// so binding and column setup touch the grids safely. WaitLabel covers the whole load.
        /// </summary>
        private async void InitiateList()
        {
            try
            {
                DataTable branches;
                DataTable inscos;
                try
                {
                    WaitLabel.Visible = true;
                    // Casting 0 to BIT adds a Chk column that is false on every row; the grid
                    // shows it as an unticked check box. Only branches with inactive=0 are listed.
                    string sql = "select CAST(0 AS BIT) as Chk,BranchCode,Description From dbo.Fbranch where inactive=0";
                    branches = await Task.Run(() => Globals.MainSqlToTableNewConnection("MainSql", sql));
                    BranchGrid.DataSource = branches;
                    // ReadOnly is turned off so the Chk boxes can be ticked. BranchCode is hidden
                    // but stays in the bound DataTable, so each ticked row still carries its code.
                    BranchGrid.ReadOnly = false;
                    BranchGrid.Columns["Chk"].HeaderText = "Επιλογή";
                    BranchGrid.Columns["Chk"].DisplayIndex = 0;
                    BranchGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    BranchGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    BranchGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    BranchGrid.Columns["BranchCode"].HeaderText = "";
                    BranchGrid.Columns["BranchCode"].Visible = false;
                    BranchGrid.Columns["Description"].HeaderText = "Περιγραφή";
                    BranchGrid.Columns["Description"].DisplayIndex = 1;
                    BranchGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    BranchGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    BranchGrid.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    // The same pattern is used for InscoGrid, except that Code stays visible and
                    // Description gets a fixed width of 250 instead of filling the grid.
                    sql = "select CAST(0 AS BIT) as Chk,Code,Description From dbo.Finscomp where inactive=0";
                    inscos = await Task.Run(() => Globals.MainSqlToTableNewConnection("MainSql", sql));
                    InscoGrid.DataSource = inscos;
                    InscoGrid.ReadOnly = false;
                    InscoGrid.Columns["Chk"].HeaderText = "Επιλογή";
                    InscoGrid.Columns["Chk"].DisplayIndex = 0;
                    InscoGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    InscoGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    InscoGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    InscoGrid.Columns["Code"].HeaderText = "Code";
                    InscoGrid.Columns["Code"].DisplayIndex = 1;
                    InscoGrid.Columns["Code"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    InscoGrid.Columns["Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    InscoGrid.Columns["Code"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    InscoGrid.Columns["Description"].HeaderText = "Περιγραφή";
                    InscoGrid.Columns["Description"].DisplayIndex = 2;
                    InscoGrid.Columns["Description"].Width = 250;
                    InscoGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    InscoGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // Task.Run with a lambda that returns a Task unwraps it, so this await waits
                    // until FillPoTypeGrid has fully completed, not just until it has started.
                    await Task.Run(() => FillPoTypeGrid());

                    // These handlers set combo box text and swap TextChanged handlers, so they run
                    // here on the UI thread; FillNotExistingCoverGrid, FillExistingCoverGrid and
                    // FillCombos run their queries on worker threads themselves.
                    NotExistingCoverGridLabel_Click(null, null);
                    // Both resets run one after the other on the UI thread, and StillWorking is
                    // cleared only after they return.
                    ExistingCoverGridLabel_Click(null, null);

                    StillWorking = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " InitiateList");
                }
            }
            
            finally
            {
                // The finally block hides WaitLabel whether the load succeeded or a message box
                // reported an error.
                WaitLabel.Visible = false;
            }
        }

        /// <summary>
        /// Reruns FillPoTypeGrid each time this control is clicked; awaiting it keeps the UI
        /// responsive while it runs.
        /// </summary>
        private async void NewRenew_Click(object sender, EventArgs e)
        {
            await FillPoTypeGrid();
        }

        /// <summary>
        /// Resets the not-existing cover filter: the grid is refilled with an empty search, the
        /// combo text is cleared and the combo items are reloaded. The TextChanged handler is
        /// detached while Text is cleared, so clearing does not fire it. The -= before += also
        /// keeps exactly one subscription however often this runs.
        /// </summary>
        private void NotExistingCoverGridLabel_Click(object sender, EventArgs e)
        {
            try
            {
                FillNotExistingCoverGrid("");
                NotExistingCombo.TextChanged -= NotExistingCombo_TextChanged;
                NotExistingCombo.Text = "";
                FillCombos(NotExistingCombo);
                NotExistingCombo.TextChanged += NotExistingCombo_TextChanged;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " NotExistingCoverGridLabel_Click");
            }
        }
        /// <summary>
        /// Does the same reset for the existing cover grid and combo. ExistingCombo is wired to the
        /// same NotExistingCombo_TextChanged handler, which is detached and reattached here in the
        /// same way.
        /// </summary>
        private void ExistingCoverGridLabel_Click(object sender, EventArgs e)
        {
            try
            {
                FillExistingCoverGrid("");
                ExistingCombo.TextChanged -= NotExistingCombo_TextChanged;
                ExistingCombo.Text = "";
                FillCombos(ExistingCombo);
                ExistingCombo.TextChanged += NotExistingCombo_TextChanged;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " ExistingCoverGridLabel_Click");
            }
        }

        /// <summary>
        /// Hands ResultsGrid, with whatever rows it currently holds, to Globals.ExportToExcel.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            Globals.ExportToExcel(ResultsGrid);
        }

        /// <summary>
        /// WaitLabel stays visible until GetResultsToSend has finished. Any exception from it is
        /// caught here and shown with the handler's name.
        /// </summary>
        private async void Apply_Click(object sender, EventArgs e)
        {
            try
            {
                WaitLabel.Visible = true;
                await GetResultsToSend();
                WaitLabel.Visible = false;

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message + " Apply_Click");
            }

        }

        /// <summary>
        /// One handler updates every optional range from its check box, so it can be wired to each
        /// of them: a date pair or the gross and duration panels are enabled only while their Use
        /// check box is ticked.
        /// </summary>
        private void UseIssueDate_Click(object sender, EventArgs e)
        {
            FromIssueDate.Enabled = UseIssueDate.Checked;
            ToIssueDate.Enabled = UseIssueDate.Checked;
            FromCancelDate.Enabled = UseCancelDate.Checked;
            ToCancelDate.Enabled = UseCancelDate.Checked;
            FromExpireDate.Enabled = UseExpireDate.Checked;
            ToExpireDate.Enabled = UseExpireDate.Checked;
            panel5.Enabled = UseGross.Checked;
            panel4.Enabled = UseDuration.Checked;
        }

        /// <summary>
        /// Serves several combo boxes and picks the query by the combo's Name. Categories and
        /// groups come from smtables by pn1code, and payment types, reasons and agents come from
        /// their own tables.
        /// </summary>
        private async void Category_DropDown(object sender, EventArgs e)
        {
            try
            {
                string sql = "select pn1name as ItemName from smtables where pn1code=";
                System.Windows.Forms.ComboBox FilterCombo = (System.Windows.Forms.ComboBox)sender;
                switch (FilterCombo.Name)
                {
                    case "CustomerCategory":
                        sql = sql + "'cucat'";
                        break;
                    case "CustomerPayment":
                    case "PolicyPayment":
                        // Commas are stripped from Description, so the only comma left separates
                        // the text from the code in parentheses. For example, a description of
                        // "Cash, monthly" with Code 3 becomes "Cash monthly,(3)".
                        sql = "select REPLACE( Description,',','') +',('+ Convert(NvarChar(9),Code )+')' as ItemName from dbo.fpaytype ";
                        break;
                    case "CustomerGroup1":
                    case "CustomerGroup2":
                    case "AgentGroup1":
                    case "AgentGroup2":
                        sql = sql + "'cugro'";
                        break;
                    case "AgentCategory":
                        sql = sql + "'cocat'";
                        break;
                    case "IwReason":
                        sql = "select REPLACE( Description,',','') +',('+ Convert(NvarChar(9),Code )+')' as ItemName from dbo.freasons ";
                        break;
                    case "Collector":
                        // Lists only agents that appear as Collector on at least one row of
                        // Fpolicy; the Salesman query does the same for the Salesman column.
                        sql = "select REPLACE( Description,',','') +',('+ Convert(NvarChar(9),Code )+')' as ItemName from dbo.Fagents where exists(select policycode from dbo.Fpolicy where Collector=FAGENTS.Code)";
                        break;
                    case "Salesman":
                        sql = "select REPLACE( Description,',','') +',('+ Convert(NvarChar(9),Code )+')' as ItemName from dbo.Fagents where exists(select policycode from dbo.Fpolicy where Salesman=FAGENTS.Code)";
                        break;
                }
                // Items are loaded only on the first drop-down, while the list is empty; later
                // drop-downs reuse the same items without querying again.
                if (FilterCombo.Items.Count == 0)
                {
                    DataTable items = await Task.Run(() => Globals.MainSqlToTableNewConnection("MainSql", sql));

                    foreach (DataRow row in items.Rows)
                    {
                        FilterCombo.Items.Add(row["ItemName"].ToString());
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " Category_DropDown");
            }

        }

        /// <summary>
        /// Lets only digits, Backspace and commas through from typed keys, so the field holds
        /// comma-separated numeric codes; any other keystroke is marked handled and dropped.
        /// </summary>
        private void AgentCodeException_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == (char)(Keys.Back)) || (e.KeyChar == ','))
            {
            }
            else
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Shared by six buttons and dispatched by Name to CheckUncheckDatagrid with the target
        /// grid and the tick state: PolicyCategoryGrid, AgentsGrid or ResultsGrid, with true to
        /// tick and false to clear. Any other button name does nothing.
        /// </summary>
        private void UnCheckAll_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
                if (button.Name == "CheckAll")
                {
                    CheckUncheckDatagrid(PolicyCategoryGrid, true);

                }
                else if (button.Name == "UnCheckAll")
                {

                    CheckUncheckDatagrid(PolicyCategoryGrid, false);
                }
                else if (button.Name == "CheckAllAgents")
                {

                    CheckUncheckDatagrid(AgentsGrid, true);
                }
                else if (button.Name == "UnCheckAllAgents")
                {

                    CheckUncheckDatagrid(AgentsGrid, false);
                }
                else if (button.Name == "CheckAllResults")
                {

                    CheckUncheckDatagrid(ResultsGrid, true);
                }
                else if (button.Name == "UnCheckAllResults")
                {

                    CheckUncheckDatagrid(ResultsGrid, false);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// AgentsGrid is shown only while the box is ticked. FillAgentsGrid reloads it on every
        /// tick, while unticking only hides the grid.
        /// </summary>
        private async void AgentSelectCheck_Click(object sender, EventArgs e)
        {
            try
            {
                AgentsGrid.Visible = AgentSelectCheck.Checked;
                if (AgentSelectCheck.Checked)
                {
                    await FillAgentsGrid();
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "AgentSelectCheck_Click ");

            }
        }


    }
}
