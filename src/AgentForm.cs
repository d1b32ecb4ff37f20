/*
 * Lets a user pick agents from the FAgents table by filters, list them with their mobile numbers,
 * and send one text to each checked row over the channel chosen on the main form. Apply_Click
 * calls GetResultsToSend, which runs a query ending in the filter text from CreateSqlFilter. The
 * Results and Send tabs are shown only when rows come back, and ModifyResultsGrid unticks rows
 * whose mobile fails IsMobileOk. A real send runs StartSendingSmS on SendBackGroundWorker, which
 * reads controls through Invoke, pauses between messages, logs each message and writes an agent
 * mark through InsertFAgeMark and GetAutoKey. A test send calls the same method on the UI thread,
 * with the test number in place of each row's mobile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using InsuranceSmS.Classes.ViberYuboto;

namespace InsuranceSmS
{
    public partial class AgentForm : Form
    {
        /// <summary>
        /// Shared between the cancel button, the send loop and the completion handler. It is reset
        /// to false before every send or test and checked at the top of each row, and it decides
        /// which end message RunWorkerCompleted shows.
        /// </summary>
        private bool CancelSending;
        public AgentForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Registers the form in Globals.AgentForm for other code, fills the agent picker, then
        /// sizes the form. ResultsGrid has no rows yet, so Setformsizes removes the Results and
        /// Send tabs and only the filter tab shows at first.
        /// </summary>
        private void AgentForm_Load(object sender, EventArgs e)
        {
            Globals.AgentForm = this;
            Globals.SetAllGridSizes(this);
            InitiateList();
            Setformsizes();
        }
        private void AgentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a running background send needs confirmation. OK lets the close go ahead, and
            // Cancel sets e.Cancel to keep the form open.
            if (SendBackGroundWorker.IsBusy)
            {
                const string informationMessage = " Διαδικασία Σε εξέλιξη. Αν κλείσετε την εφαρμογή θα διακοπεί";
                var dlgResult = MessageBox.Show("Βγαίνετε από την εφαρμογή ? " + Environment.NewLine + informationMessage, @"Προσοχή . Είστε σίγουροι?", MessageBoxButtons.OKCancel);
                switch (dlgResult)
                {
                    case DialogResult.OK:
                        break;
                    case DialogResult.Cancel:
                        {
                            e.Cancel = true;
                            break;
                        }
                }
            }
        }
        private void AgentForm_Resize(object sender, EventArgs e)
        {
            Setformsizes();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all its child controls
                // bottom-up with double buffering. This cuts flicker when the docked panels and
                // grids are resized.
                cp.ExStyle |= 0x02000000;  // WS_EX_COMPOSITED
                return cp;
            }
        }
        private void MainTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The radio captions are reloaded from app settings every time the Send tab is
                // selected, so changes to the settings file show without reopening the form.
                if (MainTab.SelectedTab == MainTab.TabPages["SendTab"])
                {
                    InitiateRadio();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Also runs on every Resize. The Results and Send tabs are removed only while ResultsGrid
        /// has no rows; only GetResultsToSend adds them back.
        /// </summary>
        private void Setformsizes()
        {
            try
            {
                MainTab.Dock = DockStyle.Fill;
                AgentGrid.Dock = DockStyle.Fill;
                AgentGrid.BringToFront();
                ResultsGrid.Dock = DockStyle.Fill;
                ResultsGrid.BringToFront();
                // Double buffering on the results grid reduces redraw flicker while rows are
                // recoloured during a send.
                Globals.DoubleBuffered(ResultsGrid, true);
                SmSText.Dock = DockStyle.Fill;
                SmSText.BringToFront();
                if (ResultsGrid.Rows.Count == 0) MainTab.TabPages.Remove(ResultsTab);
                if (ResultsGrid.Rows.Count == 0) MainTab.TabPages.Remove(SendTab);
                // Scheduling is enabled only for the UseGlobalSmS channel, because
                // SendSmsViaGlobal is the only send call that receives the date, hour and minute.
                SendLaterGroup.Enabled = Globals.Form1.UseGlobalSmS.Checked;
                // The button caption and its image follow UseViber on the main form: index 20 or
                // 19 in imageList1.
                SmSSendButton.Text = (Globals.Form1.UseViber.Checked ? "Αποστολή Viber" : "Αποστολή SmS");
                SmSSendButton.ImageIndex = (Globals.Form1.UseViber.Checked ? 20 : 19);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void InitiateList()
        {
            try
            {
                // Loads only active agents, with a computed Chk bit that starts false, so by
                // default no agent is picked.
                AgentGrid.DataSource = Globals.SqlToTable("select CAST(0 AS BIT) as Chk,Code,Description From dbo.FAgents where inactive=0 Order by Code");
                // The designer marks the grid read-only. This line turns that off so the Chk boxes
                // can be ticked.
                AgentGrid.ReadOnly = false;
                AgentGrid.Columns["Chk"].HeaderText = "Επιλογή";
                AgentGrid.Columns["Chk"].DisplayIndex = 0;
                AgentGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                AgentGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                AgentGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                AgentGrid.Columns["Code"].HeaderText = "Code";
                AgentGrid.Columns["Code"].DisplayIndex = 1;
                AgentGrid.Columns["Code"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                AgentGrid.Columns["Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                AgentGrid.Columns["Code"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                AgentGrid.Columns["Description"].HeaderText = "Περιγραφή";
                AgentGrid.Columns["Description"].DisplayIndex = 2;
                AgentGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                AgentGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Description takes the remaining width, while Chk and Code size to their headers.
                AgentGrid.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void Excel_Click(object sender, EventArgs e)
        {
            Globals.ExportToExcel(ResultsGrid);
        }
        private void Apply_Click(object sender, EventArgs e)
        {
            GetResultsToSend();
        }
        /// <summary>
        /// Shared DropDown handler for Category, Group1, Group2 and Supervisor, and the Click
        /// handler of IwReason. It picks the query by the sender's Name. Category and group lists
        /// come from smtables by a pn1code key.
        /// </summary>
        private void Category_DropDown(object sender, EventArgs e)
        {
            try
            {
                var c = (ComboBox)sender;
                string squery = "select pn1name as ItemName from smtables where pn1code=";
                switch (c.Name)
                {
                    case "Category":
                        squery += "'cocat'";
                        break;
                    case "Payment":
                        squery = "select REPLACE( Description,',','') +',('+ Convert(NvarChar(6),Code )+')' as ItemName from fpaytype ";
                        break;
                    case "Group1":
                    case "Group2":
                        squery += "'cugro'";
                        break;
                    case "Supervisor":
                        // Lists only active agents that supervise at least one active agent.
                        // Commas are stripped from Description so the one comma left separates the
                        // name from the code, as in "North Office,(7)". CreateSqlFilter relies on
                        // this when it splits on the comma.
                        squery = "select REPLACE( Description,',','') +',('+ Convert(NvarChar(6),Code )+')' as ItemName from dbo.Fagents where Inactive=0 and exists (select code from Fagents Age where Age.supervisor=Fagents.Code and Age.Inactive=0)";
                        break;
                    case "IwReason":
                        squery = "select REPLACE( Description,',','') +',('+ Convert(NvarChar(6),Code )+')' as ItemName from dbo.freasons ";
                        break;
                }
                // The list is filled only on the first open. Later changes in the tables show only
                // after the form is reopened.
                if (c.Items.Count == 0)
                {
                    foreach (DataRow dr in Globals.SqlToTable(squery).Rows)
                        c.Items.Add(dr["ItemName"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Shared by all three date checkboxes. Each click re-syncs all three range panels from
        /// their boxes, so the sender does not matter.
        /// </summary>
        private void ChristianNameDay_Click(object sender, EventArgs e)
        {
            ChristianNameDayPanel.Enabled = ChristianNameDay.Checked;
            BithDatePanel.Enabled = BirthDay.Checked;
            RegDatePanel.Enabled = RegDate.Checked;
        }
        private void AgentCodeException_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, comma and backspace while typing. Pasted text is not filtered
            // here, so CreateSqlFilter strips anything else before use.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Builds a comma-separated list of the Code values of ticked rows. For example, codes 5
        /// and 12 ticked give "5,12," and the trailing comma is then trimmed to "5,12". With no
        /// rows ticked it returns an empty string, and after a failure it shows the message and
        /// returns "error".
        /// </summary>
        public static string GetCheckedAgents(DataGridView dataGridView)
        {
            try
            {
                string agents = "";
                foreach (DataGridViewRow dataGridViewRow in dataGridView.Rows)
                {
                    if (Convert.ToBoolean(dataGridViewRow.Cells["chk"].Value))
                    {
                        agents += dataGridViewRow.Cells["Code"].Value.ToString() + ",";
                    }
                }

                agents = agents != "" ? agents.Substring(0, agents.Length - 1) : "";

                return agents;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "error";
            }
        }
        /// <summary>
        /// Returns text appended after "where Code&gt;0" in GetResultsToSend. Each used filter adds
        /// its own " and ..." line, and empty combos or boxes add nothing. Single quotes in combo
        /// text are doubled before being placed in the literals.
        /// </summary>
        private string CreateSqlFilter()
        {
            try
            {
                string squery = (Category.Text == "" ? "" : " and Fagents.Category='" + Category.Text.Replace("'", "''") + "'" + Environment.NewLine);
                squery += (Group1.Text == "" ? "" : " and Fagents.Group1='" + Group1.Text.Replace("'", "''") + "'" + Environment.NewLine);
                squery += (Group2.Text == "" ? "" : " and Fagents.Group2='" + Group2.Text.Replace("'", "''") + "'" + Environment.NewLine);
                // Takes the part after the comma of a Supervisor item: "North Office,(7)" gives
                // "(7)", then 7. Typed text without that form makes int.Parse throw, and the catch
                // shows the message and returns "error".
                squery += (Supervisor.Text == "" ? "" : " and Fagents.supervisor=" + int.Parse(Supervisor.Text.Split(',')[1].Replace("(", "").Replace(")", "")) + Environment.NewLine);
                // Keeps only digits and commas: "12, 15a" becomes "12,15", which then goes into a
                // not in list.
                string codeException = new string(CodeException.Text.Where(ch => char.IsDigit(ch) || ch == ',').ToArray());
                squery += (codeException == "" ? "" : " and Fagents.Code not in (" + codeException + ")" + Environment.NewLine);
                string agentsChecked = GetCheckedAgents(AgentGrid);
                // When no agent is ticked in the picker, no in restriction is added, so all agents
                // matching the other filters qualify.
                agentsChecked = (agentsChecked == "" ? "" : " and Fagents.Code in (" + agentsChecked + ")" + Environment.NewLine);
                squery += agentsChecked;
                // AllActive adds no condition. Only Active or Inactive narrows the Inactive
                // column.
                string activeinactive = "";
                if (Active.Checked)
                {
                    activeinactive = " and Fagents.Inactive=0";
                }
                else if (Inactive.Checked)
                {
                    activeinactive = " and Fagents.Inactive=1";
                }

                // The month and day names are placeholders, replaced just below. Month and day are
                // compared together as month*100+day, so 10/03 to 20/05 keeps 25/04. A range whose
                // start comes after its end, such as 20/12 to 10/01, crosses the year end and joins
                // the two bounds with or.
                squery += ChristianNameDay.Checked ? " and FirstName in (select FirstName from FCELEB where (month*100+day >= Frmchrmon*100+Frmchrday AndOr month*100+day <= ToChrMnth*100+Tochrday)) " + Environment.NewLine : "";
                // These parts replace the placeholder names in the name-day clause. For 10/03 the
                // first test becomes "month*100+day >= 3*100+10". When the box is unchecked the
                // names are absent and the Replace calls change nothing.
                string FromChrMonth = FromChristianDate.Value.Month.ToString();
                string FromChrDay = FromChristianDate.Value.Day.ToString();
                string ToChrMonth = ToChristianDate.Value.Month.ToString();
                string ToChrDay = ToChristianDate.Value.Day.ToString();

                squery = squery.Replace("Frmchrmon", FromChrMonth);
                squery = squery.Replace("ToChrMnth", ToChrMonth);
                squery = squery.Replace("Frmchrday", FromChrDay);
                squery = squery.Replace("Tochrday", ToChrDay);
                // The zero-padded MMdd strings compare in calendar order ("0310" before "0520"),
                // so a start after the end picks or.
                squery = squery.Replace("AndOr", FromChristianDate.Value.ToString("MMdd").CompareTo(ToChristianDate.Value.ToString("MMdd")) > 0 ? "or" : "and");

                // Bounded like the name-day filter: month and day are compared together, with the
                // year ignored.
                squery += (BirthDay.Checked ? " and (DATEPART(Month,Fagents.birthdate)*100+DATEPART(day,Fagents.birthdate) >= " + FromBirthDate.Value.Month + "*100+" + FromBirthDate.Value.Day +
                                              (FromBirthDate.Value.ToString("MMdd").CompareTo(ToBirthDate.Value.ToString("MMdd")) > 0 ? " or" : " and") + Environment.NewLine +
                                              " DATEPART(Month,Fagents.birthdate)*100+DATEPART(day,Fagents.birthdate) <= " + ToBirthDate.Value.Month + "*100+" + ToBirthDate.Value.Day + ")" : "");
                var emailFilter = "";
                if (HasEmail.Checked)
                {
                    // The LIKE pattern needs at least one character before the @, one between the
                    // @ and a dot, and one after that dot.
                    emailFilter = " and Fagents.Email IS NOT NULL AND Email LIKE '%_@_%._%';";
                }
                else if (NotHasEmail.Checked)
                {
                    emailFilter = " and (Fagents.Email IS NULL OR Email NOT LIKE '%_@_%._%') ";
                }

                // Both ends are inclusive through between, and only the day part of each picker
                // goes into the yyyyMMdd literals.
                squery += (RegDate.Checked ? " and Fagents.RegDate between '" + FromRegDate.Value.ToString("yyyyMMdd") + "' and '" + ToRegDate.Value.ToString("yyyyMMdd") + "'" + Environment.NewLine : "");
                // The active and email conditions go last, after every optional line.
                squery = squery + activeinactive + emailFilter;
                return squery;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "error";
            }
        }
        private void GetResultsToSend()
        {
            try
            {
                // The cursor is restored in finally, on both success and failure.
                Cursor.Current = Cursors.AppStarting;
                // Every result row starts ticked. Mobile is PhoneNo4 with spaces removed, and null
                // becomes an empty string, so later ToString calls on the cell get text. The fixed
                // Code>0 condition lets every filter start with " and".
                DataTable dt = Globals.SqlToTable("select  CAST(1 AS BIT) as Chk, Fagents.code as Code,Fagents.description as AgentDescription,isnull(REPLACE(PhoneNo4, ' ', ''), '') as Mobile" + Environment.NewLine +
                                                  " from dbo.Fagents where Code>0 " + CreateSqlFilter());
                if (dt.Rows.Count > 0)
                {
                    ResultsGrid.DataSource = dt;
                    // The tabs are added only when missing, Results before Send, so they appear
                    // after the filter tab in that order.
                    if (!MainTab.TabPages.Contains(ResultsTab))
                    {
                        MainTab.TabPages.Add(ResultsTab);
                    }

                    if (!MainTab.TabPages.Contains(SendTab))
                    {
                        MainTab.TabPages.Add(SendTab);
                    }

                    MainTab.Refresh();
                    MainTab.SelectedTab = MainTab.TabPages["ResultsTab"];
                    // Runs after DataSource is set, because it looks up the bound columns by name.
                    ModifyResultsGrid();
                    // The Apply button's colour shows the last outcome: green when rows were
                    // found, red when none matched.
                    Apply.ForeColor = Color.DarkGreen;
                }
                else
                {
                    // With no matches both tabs are removed and the grid is cleared, so a send
                    // cannot use rows from an earlier search.
                    if (MainTab.TabPages.Contains(ResultsTab))
                    {
                        MainTab.TabPages.Remove(ResultsTab);
                    }

                    if (MainTab.TabPages.Contains(SendTab))
                    {
                        MainTab.TabPages.Remove(SendTab);
                    }

                    MainTab.Refresh();
                    ResultsGrid.DataSource = null;
                    ResultsGrid.Refresh();
                    Apply.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void ModifyResultsGrid()
        {
            try
            {
                ResultsGrid.ReadOnly = false;
                // All bound columns are hidden first, then only Chk, Code, AgentDescription and
                // Mobile are shown in that order.
                foreach (DataGridViewColumn dgc in ResultsGrid.Columns)
                {
                    dgc.Visible = false;
                }

                ResultsGrid.Columns["Chk"].HeaderText = "Επιλεγμένο";
                ResultsGrid.Columns["Chk"].Visible = true;
                ResultsGrid.Columns["Chk"].DisplayIndex = 0;
                ResultsGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ResultsGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ResultsGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                ResultsGrid.Columns["Code"].HeaderText = "Κωδικός";
                ResultsGrid.Columns["Code"].Visible = true;
                ResultsGrid.Columns["Code"].DisplayIndex = 1;
                ResultsGrid.Columns["Code"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ResultsGrid.Columns["Code"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                ResultsGrid.Columns["AgentDescription"].HeaderText = "Ονομα Συνεργάτη";
                ResultsGrid.Columns["AgentDescription"].Visible = true;
                ResultsGrid.Columns["AgentDescription"].DisplayIndex = 2;
                ResultsGrid.Columns["AgentDescription"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["AgentDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["AgentDescription"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                ResultsGrid.Columns["Mobile"].HeaderText = "Κινητό Τηλεφωνο";
                ResultsGrid.Columns["Mobile"].Visible = true;
                ResultsGrid.Columns["Mobile"].DisplayIndex = 3;
                ResultsGrid.Columns["Mobile"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["Mobile"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ResultsGrid.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                int notOk = 0;
                // Rows whose mobile fails IsMobileOk are unticked and coloured salmon. For
                // example, 40 rows with 3 bad numbers give a label of total 40 and 37 to send.
                for (int r = 0; r < ResultsGrid.Rows.Count; r++)
                {
                    if (!Globals.IsMobileOk(ResultsGrid.Rows[r].Cells["Mobile"].Value.ToString()))
                    {
                        ResultsGrid.Rows[r].Cells["Chk"].Value = false;
                        ResultsGrid.Rows[r].DefaultCellStyle.BackColor = Color.LightSalmon;
                        notOk++;
                    }
                }

                SendLabel.Text = "Σύνολο: " + ResultsGrid.Rows.Count + " Προς Αποστολή : " + (ResultsGrid.Rows.Count - notOk);
                // Clears the default selection so the salmon and later green row colours stay
                // visible.
                ResultsGrid.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void ToCapital_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaces the whole message with the result of ConvertToGreekCapital.
                SmSText.Text = Globals.ConvertToGreekCapital(SmSText.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void SmSCancelSendButton_Click(object sender, EventArgs e)
        {
            // The flag is set before anything else so a running loop stops at its next row. This
            // also stops a test send, which does not use the worker.
            CancelSending = true;
            if (SendBackGroundWorker.IsBusy)
            {
                SendBackGroundWorker.CancelAsync();
            }
            // The controls come back at once, without waiting for the worker to finish its current
            // message.
            SmSSendButton.Visible = true;
            TestButton.Visible = true;
            SmSText.Enabled = true;
        }
        private void SmSSendButton_Click(object sender, EventArgs e)
        {
            // Checks run in order: text present, internet for UseGlobalSmS, device reachability
            // when UseGlobalSmS is off, then a units warning. The units warning and the zero-rows
            // warning do not stop the send.
            if (string.IsNullOrEmpty(SmSText.Text))
            {
                MessageBox.Show("Επιλέξτε Κείμενο Αποστολής");
                return;
            }

            if (!Globals.CheckInternetConnection() && Globals.Form1.UseGlobalSmS.Checked)
            {
                MessageBox.Show("Πρόβλημα Internet.Δεν μπορεί να γίνει Αποστολή");
                return;
            }
            if (!Globals.Form1.UseGlobalSmS.Checked && !Globals.IsOpenVoxDeviceReachable())
            {
                MessageBox.Show("OpenVox Unreachable. Ελεγξτε ρυθμισεις και συσκευή");
                return;
            }
            // The remaining balance comes back as text with a euro sign, which is stripped before
            // comparing with UnitNotifyLimit.
            if (Globals.Form1.UseGlobalSmS.Checked && Convert.ToDecimal(Globals.RestSmsUnitsGlobal().Replace("€", "")) < Convert.ToInt32(Globals.Form1.UnitNotifyLimit.Text))
            {
                MessageBox.Show("Αριθμός Μονάδων σε όριο Προειδοποίησης.Ελέγξτε αν επαρκούν για την Αποστολή");
            }

            int iTotals = Globals.CountCheckedGrid(ResultsGrid);
            if (iTotals == 0)
            {
                MessageBox.Show("Δεν υπάρχουν πελάτες για Αποστολή");
            }

            CancelSending = false;
            ResultsGrid.RefreshEdit();
            // This dd/MM/yyyy form is only for the confirmation text. The worker builds its own
            // yyyy-MM-dd value.
            string sendDate = LaterSendDate.Value.ToString("dd/MM/yyyy");
            string hour = LaterSendTime.Value.ToString("HH");
            string min = LaterSendTime.Value.ToString("mm");
            string timeSend = SendLater.Checked ? " την " + sendDate + " " + hour + ":" + min + ". " : " Αμεσα.";

            var dlgResult = MessageBox.Show(" Ετοιμάζεστε να στείλετε " + iTotals + " Μηνύματα " + timeSend, "Προσοχή. Είστε σίγουροι?", MessageBoxButtons.OKCancel);
            if (dlgResult != DialogResult.OK)
            {
                return;
            }
            // Hides the send and test buttons and locks the text while the worker runs. It
            // switches to the Results tab so rows can be seen turning green.
            if (!SendBackGroundWorker.IsBusy)
            {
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
        }
        private void TestButton_Click(object sender, EventArgs e)
        {
            // The test number is checked first, then the same checks as a real send, with the
            // units warning before the device check.
            if (Globals.IsMobileOk(TestMobile.Text))
            {
                if (string.IsNullOrEmpty(SmSText.Text))
                {
                    MessageBox.Show("Επιλέξτε Κείμενο Αποστολής");
                    return;
                }

                if (!Globals.CheckInternetConnection() && Globals.Form1.UseGlobalSmS.Checked)
                {
                    MessageBox.Show("Πρόβλημα Internet.Δεν μπορεί να γίνει Αποστολή");
                    return;
                }

                if (Globals.Form1.UseGlobalSmS.Checked && Convert.ToDecimal(Globals.RestSmsUnitsGlobal().Replace("€", "")) < Convert.ToInt32(Globals.Form1.UnitNotifyLimit.Text))
                {
                    MessageBox.Show("Αριθμός Μονάδων σε όριο Προειδοποίησης");
                }
                if (!Globals.Form1.UseGlobalSmS.Checked && !Globals.IsOpenVoxDeviceReachable())
                {
                    MessageBox.Show("OpenVox Unreachable. Ελεγξτε ρυθμισεις και συσκευή");
                    return;
                }
                // A test still walks the result rows and sends only for the first ticked row with
                // a valid mobile, to the test number. With no ticked rows nothing is sent, so this
                // warning comes first.
                if (Globals.CountCheckedGrid(ResultsGrid) == 0)
                {
                    MessageBox.Show("Δεν υπάρχουν Συνεργάτες για Αποστολή");
                }

                CancelSending = false;
                // Runs on the UI thread without the worker and is not awaited. After each await it
                // resumes on the UI thread, so Invoke calls inside run directly.
                StartSendingSmS(true);
            }
            else
            {
                MessageBox.Show("Δεν υπάρχει σωστό νούμερο κινητού δοκιμής");
            }
        }
        private void Text1_Click(object sender, EventArgs e)
        {
            // Shared by all ten template radios.
            GetTextBodyAndLabel();
        }
        private void InitiateRadio()
        {
            try
            {
                // For i = 3 the radio Text3 gets its caption from the setting AgeText3Label.
                string prefix = "Age";
                for (int i = 1; i < 11; i++)
                {
                    string appSetting = prefix + "Text" + i + "Label";
                    string radioName = "Text" + i;
                    foreach (var c in TitlePanel.Controls)
                    {
                        if (c is RadioButton)
                        {
                            RadioButton t = (RadioButton)c;

                            if (t.Name == radioName)
                            {
                                t.Text = ConfigurationManager.AppSettings[appSetting];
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
        private void GetTextBodyAndLabel()
        {
            try
            {

                // The checked radio's name picks the settings. For example, Text3 gives the body
                // from AgeText3 and the header from AgeText3Label, the same key as its caption. If
                // no radio is checked, c is null and the exception is shown by the catch.
                var c = TitlePanel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
                string prefix = "Age";
                string appSetting = prefix + c.Name;
                SmSText.Text = ConfigurationManager.AppSettings[appSetting];
                string appSettingLabel = prefix + c.Name + "Label";
                SmSEmailHeader.Text = ConfigurationManager.AppSettings[appSettingLabel];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void SendBackGroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Wait blocks the worker thread until the async send ends, so RunWorkerCompleted
                // fires only after the last message. With no synchronization context here, awaits
                // resume on pool threads, which is why control reads go through Invoke.
                StartSendingSmS(false).Wait();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void SendBackGroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs when the worker ends. CancelSending picks the completed or cancelled
                // message, and the send controls are restored.
                MessageBox.Show(!CancelSending ? "Αποστολή Ολοκληρώθηκε" : "Αποστολή Ακυρώθηκε");
                SmSSendButton.Visible = true;
                TestButton.Visible = true;
                SmSText.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private async Task StartSendingSmS(bool IsTestSend)
        {

            try
            {


                // The number of ticked rows at the start, used as the denominator of the progress
                // label.
                int Totals = Globals.CountCheckedGrid(ResultsGrid);
                int SendCounter = 0;
                string AgentCode = "";
                string MobileToSend = "";
                string senddate = "";
                string sendhour = "";
                string sendminute = "";

                // A test or SendNow leaves the date parts empty. SendLater formats them, and only
                // SendSmsViaGlobal receives them.
                if (IsTestSend || SendNow.Checked)
                {
                    senddate = "";
                    sendhour = "";
                    sendminute = "";
                }
                else if (SendLater.Checked)
                {
                    senddate = LaterSendDate.Value.ToString("yyyy-MM-dd");
                    sendhour = LaterSendTime.Value.ToString("HH");
                    sendminute = LaterSendTime.Value.ToString("mm");
                }
                string headerText = "";
                SmSEmailHeader.Invoke((MethodInvoker)delegate
                {
                    headerText = SmSEmailHeader.Text.ToUpper().Trim();
                }
                );
                // A fixed sender header passed only to SendSmsViaGlobal.
                string smsHeaderText = "SmS";
                string messageInterval = "";
                Globals.Form1.SmSDelay.Invoke((MethodInvoker)delegate
                {
                    messageInterval = Globals.Form1.SmSDelay.Text.Trim();
                }
                );
                // The pause in seconds comes from SmSDelay on the main form. Non-numeric text
                // gives 1, and a test always uses 1. For example, "3" means a 3000 ms wait before
                // each message.
                int MessageIntervalValue = 1;
                if (Globals.IsStringNumeric(messageInterval))
                {
                    MessageIntervalValue = Convert.ToInt16(messageInterval);
                }
                else
                {
                    MessageIntervalValue = 1;
                }

                MessageIntervalValue = IsTestSend ? 1 : MessageIntervalValue;
                string smSText = "";
                string SmSResult = "";
                int GridRowsCount = 0;
                ResultsGrid.Invoke((MethodInvoker)delegate
                {
                    // Read once. Rows added to the grid during the loop are not visited.
                    GridRowsCount = ResultsGrid.Rows.Count;
                }
                );
                for (int i = 0; i < GridRowsCount; i++)
                {
                    // Checked before each row, so a message already in progress still completes.
                    if (SendBackGroundWorker.CancellationPending || CancelSending)
                    {
                        MessageBox.Show("Ελήφθει αίτημα Ακύρωσης Αποστολής");
                        break;
                    }
                    bool IsOkToSend = false;
                    ResultsGrid.Invoke((MethodInvoker)delegate
                    {
                        IsOkToSend = Convert.ToBoolean(ResultsGrid.Rows[i].Cells["Chk"].Value.ToString());
                    }
                    );
                    ResultsGrid.Invoke((MethodInvoker)delegate
                    {
                        MobileToSend = ResultsGrid.Rows[i].Cells["Mobile"].Value.ToString().Trim();
                    }
                    );
                    // A test replaces the row's number with TestMobile but still uses the row's
                    // Chk and Code.
                    if (IsTestSend)
                    {
                        TestMobile.Invoke((MethodInvoker)delegate
                        {
                            MobileToSend = TestMobile.Text.Trim();
                        }
                        );
                    }

                    if ((IsOkToSend) && (Globals.IsMobileOk(MobileToSend)))
                    {
                        // The pause comes before every message, including the first.
                        await Task.Delay(MessageIntervalValue * 1000);
                        ResultsGrid.Invoke((MethodInvoker)delegate
                        {
                            AgentCode = ResultsGrid.Rows[i].Cells["Code"].Value.ToString();
                        }
                        );
                        SmSText.Invoke((MethodInvoker)delegate
                        {
                            // The text is read and uppercased for each message, so "hello" is sent
                            // as "HELLO".
                            smSText = SmSText.Text.ToUpper().Trim();
                        }
                        );
                        // Channel flags are read for each message. Priority is UseGlobalSmS, then
                        // UseOpenVox, then UseViber.
                        bool sendViaGlobal = false;
                        Globals.Form1.UseGlobalSmS.Invoke((MethodInvoker)delegate
                        {
                            sendViaGlobal = Globals.Form1.UseGlobalSmS.Checked;
                        });
                        bool sendViaOpenVox = false;
                        Globals.Form1.UseOpenVox.Invoke((MethodInvoker)delegate
                        {
                            sendViaOpenVox = Globals.Form1.UseOpenVox.Checked;
                        });
                        bool sendViaViber = false;
                        Globals.Form1.UseViber.Invoke((MethodInvoker)delegate
                        {
                            sendViaViber = Globals.Form1.UseViber.Checked;
                        });
                        // On every channel a test stops after the first message and shows the
                        // provider result.
                        if (sendViaGlobal)
                        {
                            // SmSResult holds the provider's reply. Only a reply equal to "OK", in
                            // any case, leads to the agent mark below.
                            SmSResult = Globals.SendSmsViaGlobal(MobileToSend, smsHeaderText, smSText, senddate, sendhour, sendminute);
                            if (IsTestSend)
                            {
                                // Set without Invoke; a test runs on the UI thread. Each break
                                // ends the test after one message.
                                TestStatus.Text = SmSResult;
                                break;
                            }
                        }
                        else if (sendViaOpenVox)
                        {
                            // The device call gives no status here, so the result is set to "OK".
                            Globals.SendOpenVoxSms(MobileToSend, smSText);
                            SmSResult = "OK";
                            if (IsTestSend)
                            {
                                TestStatus.Text = SmSResult;
                                break;
                            }
                        }
                        else if (sendViaViber)
                        {
                            // The Viber reply is shown for a test. In a real send SmSResult is
                            // then set to "OK", so the mark below is written whatever the reply
                            // says.
                            SmSResult = await Globals.SendYubotoViber(new Recipient { PhoneNumber = MobileToSend, FinalText = smSText, IdentityType = "1", IdentityCode = AgentCode, Option1 = "Agents", Option1Code = AgentCode });
                            if (IsTestSend)
                            {
                                TestStatus.Text = SmSResult;
                                break;
                            }
                            SmSResult = "OK";
                        }
                        SmSEmailHeader.Invoke((MethodInvoker)delegate
                        {
                            // The header is read again and passed through ClearValueFromChars
                            // before it goes into the log.
                            headerText = Globals.ClearValueFromChars(SmSEmailHeader.Text.ToUpper().Trim(),false);
                        }
            );
                        SendLogObject sendLogObject = new SendLogObject
                        {
                            SendDate = DateTime.Now,
                            Module = 3,
                            ModuleCode = Convert.ToInt32(AgentCode),
                            MobileNo = MobileToSend,
                            Header = headerText,
                            Body = smSText,
                            Status = SmSResult,
                            StatusMessage = "",
                        };
                        // Each real message is logged only when useSqlLite is set. Tests are never
                        // logged.
                        if (Globals.useSqlLite)
                        {
                            if (!IsTestSend)
                            {
                                await sendLogObject.InsertSendLogObject();
                            }
                        }
                        if (!IsTestSend && SmSResult.ToUpper()=="OK")
                            InsertFAgeMark(AgentCode, smSText);
                        // Counts only messages that passed the tick and number checks. For
                        // example, it shows "12 Από: 40".
                        SendCounter += 1;
                        string reportProgress = SendCounter + " Από: " + Totals;
                        SendingLabel.Invoke((MethodInvoker)delegate
                        {
                            SendingLabel.Text = reportProgress;
                        }
            );
                        ResultsGrid.Invoke((MethodInvoker)delegate
                        {
                            // Each handled row turns green and is unticked, so running the send
                            // again after a cancel skips rows already done.
                            ResultsGrid.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                        );
                        ResultsGrid.Invoke((MethodInvoker)delegate
                        {
                            ResultsGrid.Rows[i].Cells["Chk"].Value = false;
                        }
                        );
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private string GetAutoKey(string KeyCode)
        {
            try
            {
                string sql = "DECLARE @KeyName INT, @KeyCode nVarChar(5)='" + KeyCode + "'" + Environment.NewLine +
                                "if @KeyCode = '' Return  " + Environment.NewLine +
                                "--Create if not exists " + Environment.NewLine +
                                "if not EXISTS(SELECT * FROM SAUTOKEY Where SAUTOKEY.KeyCode = @KeyCode)     " + Environment.NewLine +
                                "   begin try      " + Environment.NewLine +
                                "       INSERT INTO SAUTOKEY(SAUTOKEY.KeyCode, SAUTOKEY.KeyName) VALUES(@KeyCode, 1)  " + Environment.NewLine +
                                "   end try      " + Environment.NewLine +
                                "   begin catch " + Environment.NewLine +
                                "       Return    " + Environment.NewLine +
                                "   end catch " + Environment.NewLine +
                                "   begin-- Get Next Number " + Environment.NewLine +
                                "       begin try " + Environment.NewLine +
                                "           begin transaction  " + Environment.NewLine +
                                "               SELECT SAUTOKEY.KeyName FROM SAUTOKEY WITH(UPDLOCK, ROWLOCK, HOLDLOCK) WHERE SAUTOKEY.KeyCode = @KeyCode;  " + Environment.NewLine +
                                "       end try" + Environment.NewLine +
                                "       begin catch  " + Environment.NewLine +
                                "       end catch;  " + Environment.NewLine +
                                "       begin try " + Environment.NewLine +
                                "           UPDATE SAUTOKEY SET SAUTOKEY.KeyName = SAUTOKEY.KeyName + 1 Where SAUTOKEY.KeyCode = @KeyCode;" + Environment.NewLine +
                                "           Commit Transaction;   " + Environment.NewLine +
                                "       end try   " + Environment.NewLine +
                                "       begin catch  " + Environment.NewLine +
                                "           RollBack Transaction;  " + Environment.NewLine +
                                "       end catch;  " + Environment.NewLine +
                                "   end; ";
                // Only the first row of the first result, the value read before the update,
                // becomes the key.
                return Globals.SqlToTable(sql).AsEnumerable().Select(dr => Convert.ToString(dr["KeyName"])).FirstOrDefault();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "error";
            }
        }
        private string InsertFAgeMark(string Agent, string Notes)
        {
            try
            {

                // Returns "0" without writing when IwUpdateAllow is false or missing, when
                // IwSmSAction is "0" or empty, or when no reason is chosen.
                bool IwUpdateAllow = Convert.ToBoolean(ConfigurationManager.AppSettings["IwUpdateAllow"]);
                string IwSmSAction = ConfigurationManager.AppSettings["IwSmSAction"];
                if (!IwUpdateAllow)
                    return "0";
                if (IwSmSAction == "0" || IwSmSAction == "")
                    return "0";
                string iwReason = "";
                IwReason.Invoke((MethodInvoker)delegate
                {
                    iwReason = IwReason.Text;
                }
);
                if (iwReason == "")
                    return "0";

                var Username = "ADSSYS";
                string iwSmSReason = "";
                IwReason.Invoke((MethodInvoker)delegate
                {
                    iwSmSReason = IwReason.Text.Trim();
                }
                );
                string IwReasonValue = "";
                if (!string.IsNullOrEmpty(iwSmSReason))
                {
                    // A reason item such as "Late payment,(4)" gives "4". Parsing it as an integer
                    // means only a number goes into the statement.
                    IwReasonValue = iwSmSReason.Split(',')[1].Replace("(", "").Replace(")", "");
                }
                IwReasonValue = string.IsNullOrEmpty(IwReasonValue) ? "null" : IwReasonValue;
                if (IwReasonValue != "null")
                {
                    IwReasonValue = int.Parse(IwReasonValue, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                }
                string transactionDate = DateTime.Now.ToString("yyyyMMdd");
                // Each mark takes a new number from the AgeMa counter, which becomes the mark's
                // code and the return value.
                string key = GetAutoKey("AgeMa");
                string queryInsert = "Begin Transaction" + Environment.NewLine +
                                     " insert into  fAgeMark (Agent,code, actiondate, actiontype, reason, notes, username, status)" + Environment.NewLine +
                                     " values  (cstmrcde,cde,'actdat',actpe,rson,'nts','usrnme','stats' )" + Environment.NewLine +
                                     "Commit Transaction  ";
                // Order matters: cstmrcde ends with cde, so it must be replaced before cde or the
                // agent placeholder would be broken.
                queryInsert = queryInsert.Replace("cstmrcde", Agent)
                    .Replace("cde", key)
                    .Replace("actdat", transactionDate)
                    .Replace("actpe", IwSmSAction)
                    .Replace("rson", IwReasonValue);
                // Notes are cut to 198 characters, so a 250-character message keeps its first 198.
                var noteToWrite = Notes.Length < 198 ? Notes : Notes.Substring(0, 198);
                Globals.SqlSimple(queryInsert
                    .Replace("nts", Globals.ClearValueFromChars(noteToWrite,false))
                    .Replace("usrnme", Username)
                    .Replace("stats", "Send"));
                return key;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "0";
            }
        }
    }
}
