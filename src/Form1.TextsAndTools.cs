/*
 * Runs several screens of the SMS form: editing message templates, formatting the SMS log grid,
 * listing customer diagnostics and announcing name days. Templates live in application settings
 * under keys built from a group prefix ("Cust", "Age" or "Pol", chosen by the Customers, Agents
 * and Policies radio buttons) plus the name of a Text1 to Text10 radio button in TitlePanel, so
 * the body key is, for example, "PolText4" and the title key is "PolText4Label". GetTextLabels
 * fills the radio captions, GetTextBodyAndLabel loads the checked template into the editors, and
 * SaveText writes it back. The placeholder buttons insert fixed tokens into the body. The
 * diagnostics and name-day methods query the database through Globals.SqlToTable.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;
using System.Linq;
using System.Speech.Synthesis;

namespace InsuranceSmS
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up every SmSLogGrid column by name, so it must run after the grid is bound to data
        /// that has SendDate, Module, ModuleCode, MobileNo, Header, Body and Status. If any column
        /// is missing, the indexer returns null, the access throws, and the catch shows the message
        /// with " ModifySmSLog" appended, leaving the remaining columns unformatted.
        /// </summary>
        private void ModifySmSLog()
        {
            try
            {

                SmSLogGrid.Columns["SendDate"].HeaderText = "Ημερομηνία";
                SmSLogGrid.Columns["SendDate"].Width = 140;
                SmSLogGrid.Columns["SendDate"].DisplayIndex = 0;
                SmSLogGrid.Columns["SendDate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                SmSLogGrid.Columns["SendDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Module stays in the data but is hidden; it still takes display slot 1, so the
                // visible order runs 0, 2, 3 and so on.
                SmSLogGrid.Columns["Module"].Visible = false;
                SmSLogGrid.Columns["Module"].DisplayIndex = 1;
                SmSLogGrid.Columns["ModuleCode"].HeaderText = "Κωδικός";
                SmSLogGrid.Columns["ModuleCode"].Width = 80;
                SmSLogGrid.Columns["ModuleCode"].DisplayIndex = 2;
                SmSLogGrid.Columns["ModuleCode"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                SmSLogGrid.Columns["ModuleCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                SmSLogGrid.Columns["MobileNo"].HeaderText = "Τηλεφωνο";
                SmSLogGrid.Columns["MobileNo"].Width = 80;
                SmSLogGrid.Columns["MobileNo"].DisplayIndex = 3;
                SmSLogGrid.Columns["MobileNo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                SmSLogGrid.Columns["MobileNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                SmSLogGrid.Columns["Header"].HeaderText = "Τίτλος";
                SmSLogGrid.Columns["Header"].Width = 200;
                SmSLogGrid.Columns["Header"].DisplayIndex = 4;
                SmSLogGrid.Columns["Header"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                SmSLogGrid.Columns["Header"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                SmSLogGrid.Columns["Body"].HeaderText = "Κείμενο";
                SmSLogGrid.Columns["Body"].DisplayIndex = 5;
                SmSLogGrid.Columns["Body"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                SmSLogGrid.Columns["Body"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Body gets no fixed width and fills whatever width the fixed-width columns leave.
                SmSLogGrid.Columns["Body"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                SmSLogGrid.Columns["Status"].HeaderText = "Κατάσταση";
                SmSLogGrid.Columns["Status"].Width = 80;
                SmSLogGrid.Columns["Status"].DisplayIndex = 6;
                SmSLogGrid.Columns["Status"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                SmSLogGrid.Columns["Status"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " ModifySmSLog");
            }
        }
        /// <summary>
        /// Warns on every keystroke while the title is empty, but does not set e.Handled, so the
        /// typed character still reaches the text box.
        /// </summary>
        private void SmSText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (string.IsNullOrEmpty(Subject.Text))
            {
                MessageBox.Show("Επιλέξτε Μύνημα");
            }
        }
        private void ToCapital_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaces the whole body with the result of Globals.ConvertToGreekCapital, not
                // just the selected text.
                SmSText.Text = Globals.ConvertToGreekCapital(SmSText.Text);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private void Text1_Click(object sender, EventArgs e)
        {


            // Loads the template for whichever radio button in TitlePanel is checked, read from
            // the panel rather than from the sender.
            GetTextBodyAndLabel();

        }

        /// <summary>
        /// Checks that a title exists and that some template slot is checked before calling
        /// SaveText, which dereferences the checked button without a null check.
        /// </summary>
        private void SaveSmSTextButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Subject.Text))
            {
                MessageBox.Show("Βάλτε Τίτλο.");
                return;
            }
            if (!TitlePanel.Controls.OfType<RadioButton>().Any(r => r.Checked))
            {
                MessageBox.Show("Επιλέξτε Μύνημα");
                return;
            }
            SaveText();
            // Re-reads the radio captions from AppSettings after saving, then clears both editors
            // so the next edit starts empty.
            GetTextLabels();
            SmSText.Text = "";
            Subject.Text = "";

        }
        private void CancelTextButton_Click(object sender, EventArgs e)
        {
            // Cancelling does not restore the previous text; it resets the panel to its initial
            // state, including switching back to the Customers group.
            InitiateTextPanel();

        }
        /// <summary>
        /// Runs whenever the group changes: it first refreshes the ten captions for the new prefix,
        /// then sets which placeholder panels apply. Customers gets only GeneralPanel. Policies
        /// enables all four panels. Agents hides ButtonTab and leaves the panel states as they
        /// were.
        /// </summary>
        private void Customers_Click(object sender, EventArgs e)
        {
            GetTextLabels();
            if (Agents.Checked)
            {
                ButtonTab.Visible = false;
            }
            else if (Customers.Checked)
            {
                ButtonTab.Visible = true;
                FieldsPanel.Enabled = false;
                FireFieldsPanel.Enabled = false;
                PolicyPanel.Enabled = false;
                GeneralPanel.Enabled = true;
            }
            else if (Policies.Checked)
            {
                ButtonTab.Visible = true;
                FieldsPanel.Enabled = true;
                FireFieldsPanel.Enabled = true;
                PolicyPanel.Enabled = true;
                GeneralPanel.Enabled = true;
            }
        }

        /// <summary>
        /// Sets up the template editor: the panel and text box fill their parent, the captions are
        /// loaded, and the Customers group is selected.
        /// </summary>
        private void InitiateTextPanel()
        {
            try
            {
                TextPanel.Dock = DockStyle.Fill;
                TextPanel.BringToFront();
                SmSText.Dock = DockStyle.Fill;
                SmSText.BringToFront();
                GetTextLabels();
                DisableFieldsFromFBC();
                Customers.Checked = true;
                // The handler ignores sender and e, so null is passed to apply the Customers
                // settings at once; setting Checked in code does not raise Click.
                Customers_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// For x from 1 to 10, finds the radio button named "Text" + x in TitlePanel and sets its
        /// caption from the setting module + "Text" + x + "Label". For example, with Agents checked
        /// and x = 3, button Text3 gets setting "AgeText3Label". A missing key yields null from
        /// AppSettings, which leaves the caption empty.
        /// </summary>
        private void GetTextLabels()
        {
            string module = "Cust";
            try
            {

                // Agents takes precedence over Policies; when neither is checked the prefix stays
                // "Cust". GetTextBodyAndLabel and SaveText repeat this same choice, so the three
                // methods agree on keys.
                if (Agents.Checked) { module = "Age"; }
                else if (Policies.Checked) { module = "Pol"; }

                for (int x = 1; x < 11; x++)
                {
                    string label = module + "Text" + x.ToString() + "Label";
                    string buttonName = "Text" + x.ToString();
                    foreach (object item in TitlePanel.Controls)
                    {
                        if (item is RadioButton)
                        {
                            RadioButton rb = (RadioButton)item;
                            if (rb.Name == buttonName)
                            {
                                rb.Text = System.Configuration.ConfigurationManager.AppSettings[label];
                                // Stops scanning the panel at the first match, so each x updates
                                // at most one button.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " GetTextLabels");
            }

        }
        /// <summary>
        /// Builds the keys from the prefix and the checked button's name: with Policies checked and
        /// Text2 checked, the body comes from "PolText2" and the title from "PolText2Label". If no
        /// button is checked, checkedButton is null, reading Name throws, and the catch shows the
        /// message with nothing loaded.
        /// </summary>
        private void GetTextBodyAndLabel()
        {
            try
            {
                RadioButton checkedButton = TitlePanel.Controls.OfType<RadioButton>()
                                          .FirstOrDefault(r => r.Checked);
                string module = "Cust";
                if (Agents.Checked) { module = "Age"; }
                else if (Policies.Checked) { module = "Pol"; }
                string body = module + checkedButton.Name;

                SmSText.Text = System.Configuration.ConfigurationManager.AppSettings[body];
                string title = module + checkedButton.Name + "Label";
                Subject.Text = System.Configuration.ConfigurationManager.AppSettings[title];


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes the body and the title back under the same keys that GetTextBodyAndLabel reads,
        /// through UpdateSetting.
        /// </summary>
        private void SaveText()
        {
            try
            {
                RadioButton checkedButton = TitlePanel.Controls.OfType<RadioButton>()
                                            .FirstOrDefault(r => r.Checked);
                string module = "Cust";
                if (Agents.Checked) { module = "Age"; }
                else if (Policies.Checked) { module = "Pol"; }
                // The body is trimmed and passed through Globals.RemoveLineBreaks before storing;
                // the title is only trimmed.
                string smsText = Globals.RemoveLineBreaks(SmSText.Text.Trim());
                UpdateSetting(module +
                                   checkedButton.Name, smsText);
                UpdateSetting(module + checkedButton.Name + "Label", Subject.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " SaveText");
            }
        }
        /// <summary>
        /// One handler for every placeholder button. It matches sender.Name and writes a fixed
        /// token, padded with a space on each side, into SmSText. Assigning SelectedText replaces
        /// the current selection, or inserts at the caret when nothing is selected. A name not in
        /// the list inserts nothing but still refocuses the text box.
        /// </summary>
        private void InsuredButton_Click(object sender, EventArgs e)
        {
            try
            {
                Button b = sender as Button;
                // Returns quietly when the event comes from something that is not a Button.
                if (b == null)
                {
                    return;
                }
                if (b.Name == "InsuredButton")
                {
                    SmSText.SelectedText = " INSRD ";
                }
                else if (b.Name == "FactoryButton")
                {
                    SmSText.SelectedText = " FCTR ";
                }
                else if (b.Name == "PlateButton")
                {
                    SmSText.SelectedText = " PLTS ";
                }
                else if (b.Name == "CarValueButton")
                {
                    SmSText.SelectedText = " CRVAL ";
                }
                else if (b.Name == "MasterPolicyButton")
                {
                    SmSText.SelectedText = " MSPLC ";
                }
                else if (b.Name == "EffectiveButton")
                {
                    SmSText.SelectedText = " EFCTV ";
                }
                else if (b.Name == "ExpireButton")
                {
                    SmSText.SelectedText = " EXPR ";
                }
                else if (b.Name == "BranchButton")
                {
                    SmSText.SelectedText = " BRNCH ";
                }
                else if (b.Name == "DurationButton")
                {
                    SmSText.SelectedText = " DRTN ";
                }
                else if (b.Name == "InscoButton")
                {
                    SmSText.SelectedText = " INSCM ";
                }
                else if (b.Name == "GrossButton")
                {
                    SmSText.SelectedText = " GRSS ";
                }
                else if (b.Name == "InscoPaycodeButton")
                {
                    SmSText.SelectedText = " INPCD ";
                }
                else if (b.Name == "AgencyPaycodeButton")
                {
                    SmSText.SelectedText = " AGPCD ";
                }
                else if (b.Name == "SignButton")
                {
                    SmSText.SelectedText = " SGNT ";
                }
                else if (b.Name == "AgentButton")
                {
                    SmSText.SelectedText = " AGNTNM ";
                }
                else if (b.Name == "AgentMobileButton")
                {
                    SmSText.SelectedText = " AGMBL ";
                }
                else if (b.Name == "AddressButton")
                {
                    SmSText.SelectedText = " ADDRS ";
                }
                else if (b.Name == "CityButton")
                {
                    SmSText.SelectedText = " CITTY ";
                }
                else if (b.Name == "PrefectureButton")
                {
                    SmSText.SelectedText = " PRFCT ";
                }
                else if (b.Name == "AreaButton")
                {
                    SmSText.SelectedText = " AREAB ";
                }
                else if (b.Name == "TkButton")
                {
                    SmSText.SelectedText = " TKBTN ";
                }
                else if (b.Name == "Field1Button")
                {
                    SmSText.SelectedText = " FLD1B ";
                }
                else if (b.Name == "Field2Button")
                {
                    SmSText.SelectedText = " FLD2B ";
                }
                else if (b.Name == "ReclaimsCharacteristic")
                {
                    SmSText.SelectedText = " RECHAR ";
                }
                else if (b.Name == "ReclaimNewExpireDate")
                {
                    SmSText.SelectedText = " RECNEXP ";
                }
                else if (b.Name == "ReclaimExpireDate")
                {
                    SmSText.SelectedText = " RECLEXR ";
                }
                // Puts the focus back in the body so typing continues right after the inserted
                // token.
                SmSText.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Hides the fire fields only when IwFireFbc is empty; nothing here makes the panel visible
        /// again once hidden.
        /// </summary>
        private void DisableFieldsFromFBC()
        {
            try
            {
                if (string.IsNullOrEmpty(IwFireFbc.Text))
                {
                    FireFieldsPanel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void DiagRefreshButton_Click(object sender, EventArgs e)
        {
            FillDiagnosticsGrid();
        }
        private void HelpButton_Click(object sender, EventArgs e)
        {
            // Opens the help page with Process.Start, which hands the address to the system's
            // default handler.
            System.Diagnostics.Process.Start("http://www.smshelp.example/HelpFiles/SmSSchedulerHelp.html");
        }
        /// <summary>
        /// Makes the diagnostics grid fill its container and sit above any other controls there.
        /// </summary>
        private void InitDiagPage()
        {
            DiagnosticsGrid.Dock = DockStyle.Fill;
            DiagnosticsGrid.BringToFront();
        }
        /// <summary>
        /// Runs the query for the checked report and binds the result. Report 1 lists customers
        /// with ComViaSms = 0.
        /// </summary>
        private void FillDiagnosticsGrid()
        {



            try
            {
                string sql = "";
                string sql1 = "Select Code,Description,Agent from Fcustomr where ComViaSms=0";
                // Report 2 is a union of two customer sets, both with ComViaSms = 1. The first
                // holds customers whose primary address has a mobile that is not 10 long or lacks
                // the "69" prefix. The second holds customers with no
                // FCUSADDR row marked primary at all. In both, PrimaryAddress reads 'Error' when
                // the first address row is not primary, or, through isnull, when the customer has
                // no address row.
                string sql2 = @"Select Code, Description, Agent,(Select top 1 Mobile from FCUSADDR where FCUSADDR.Customer = FCUSTOMR.code)as Mobile,
isnull((Select top 1 iif(PrimaryAddress = 0, 'Error', '') from FCUSADDR where FCUSADDR.Customer = FCUSTOMR.code),'Error')as PrimaryAddress	  
from Fcustomr where ComViaSms = 1	
and Code in	
(	 
	Select Customer from FCUSADDR where PrimaryAddress = 1 and (LEN(Mobile)<> 10 or Left(mobile,2)<> '69') 
)	 
union	
Select Code, Description, Agent,(Select top 1 Mobile from FCUSADDR where FCUSADDR.Customer = FCUSTOMR.code)as Mobile,	
isnull((Select top 1 iif(PrimaryAddress = 0, 'Error', '') from FCUSADDR where FCUSADDR.Customer = FCUSTOMR.code),'Error')as PrimaryAddress	 
from Fcustomr where ComViaSms = 1 
and Code not in 
( 
	Select Customer from FCUSADDR where PrimaryAddress = 1	
) ";
                if (DiagReport1.Checked)
                {
                    sql = sql1;
                }
                else if (DiagReport2.Checked)
                {
                    sql = sql2;
                }

                // Globals.SqlToTable runs the chosen text as SQL and returns a DataTable.
                var DT = Globals.SqlToTable(sql);
                // Only a non-empty result is bound and formatted. An empty one clears DataSource
                // so old rows do not stay on screen, and ModifyDiagGrid is skipped.
                if (DT.Rows.Count > 0)
                {
                    DiagnosticsGrid.DataSource = DT;
                    ModifyDiagGrid();
                }
                else
                {
                    DiagnosticsGrid.DataSource = null;
                    DiagnosticsGrid.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mobile and PrimaryAddress exist only in report 2's result, so they are formatted only
        /// when that report is checked. Code, Description and Agent appear in both queries and are
        /// always formatted.
        /// </summary>
        private void ModifyDiagGrid()
        {
            try
            {
                if (DiagReport2.Checked)
                {
                    DiagnosticsGrid.Columns["Mobile"].HeaderText = "Κινητό";
                    DiagnosticsGrid.Columns["Mobile"].DisplayIndex = 3;
                    DiagnosticsGrid.Columns["Mobile"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    DiagnosticsGrid.Columns["Mobile"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    DiagnosticsGrid.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    DiagnosticsGrid.Columns["PrimaryAddress"].HeaderText = "Λάθος Διεύθυνση";
                    DiagnosticsGrid.Columns["PrimaryAddress"].DisplayIndex = 4;
                    DiagnosticsGrid.Columns["PrimaryAddress"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    DiagnosticsGrid.Columns["PrimaryAddress"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    DiagnosticsGrid.Columns["PrimaryAddress"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                }
                DiagnosticsGrid.Columns["Code"].HeaderText = "Κωδικός";
                DiagnosticsGrid.Columns["Code"].DisplayIndex = 0;
                DiagnosticsGrid.Columns["Code"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DiagnosticsGrid.Columns["Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DiagnosticsGrid.Columns["Code"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                DiagnosticsGrid.Columns["Description"].HeaderText = "Πελάτης";
                DiagnosticsGrid.Columns["Description"].DisplayIndex = 1;
                DiagnosticsGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DiagnosticsGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Description fills the leftover width; the other columns size to their displayed
                // cells or header.
                DiagnosticsGrid.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DiagnosticsGrid.Columns["Agent"].HeaderText = "Συνεργάτης";
                DiagnosticsGrid.Columns["Agent"].DisplayIndex = 2;
                DiagnosticsGrid.Columns["Agent"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DiagnosticsGrid.Columns["Agent"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DiagnosticsGrid.Columns["Agent"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a two-part notice for today and tomorrow: the names listed in Fceleb for that
        /// month and day, and how many Fcustomr rows have one of those first names. Unless
        /// AutoNameCheck is checked, it returns before any query.
        /// </summary>
        private void GetAllChristianNames()
        {

            if (!AutoNameCheck.Checked)
            {
                return;
            }
            string message = "";
            try
            {

                string message1 = "Σήμερα έχουμε την Εορτή ";
                string christianName = "";
                string noOfCustomers = "";
                // Month and day are plain numbers without leading zeros, placed straight into the
                // query text. For 5 March, "month = chrmon and day = chrday" becomes "month = 3
                // and day = 5".
                string m = DateTime.Now.Month.ToString();
                string d = DateTime.Now.Day.ToString();

                string sql = "select FirstName from dbo.Fceleb where  month = chrmon and day = chrday ";
                string sql2 = " select count(code) as NoOfCustomers from dbo.Fcustomr where FirstName in (select FirstName from dbo.Fceleb where  month = chrmon and day = chrday )";
                sql = sql.Replace("chrmon", m).Replace("chrday", d);
                sql2 = sql2.Replace("chrmon", m);
                sql2 = sql2.Replace("chrday", d);
                var DT = Globals.SqlToTable(sql);
                foreach (DataRow dr in DT.Rows)
                {
                    // Each name is trimmed and followed by a comma, so two names A and B give
                    // "A,B,".
                    christianName = christianName + dr["FirstName"].ToString().Trim() + ",";
                }

                DT = Globals.SqlToTable(sql2);

                foreach (DataRow dr in DT.Rows)
                {
                    // The count query returns a single row, so this loop just takes its value.
                    noOfCustomers = dr["NoOfCustomers"].ToString().Trim();
                }

                // Drops the trailing comma, so "A,B," becomes "A,B". An empty string stays empty,
                // which selects the no-celebration message.
                if (christianName.Length > 0) christianName = christianName.Substring(0, christianName.Length - 1);

                if (christianName.Length < 1)
                {
                    message = " Δεν Υπάρχουν Καταχωρημένες Εορτές για Σήμερα.";

                }
                else
                {
                    message = message1 + " " + christianName + " Με : " + noOfCustomers + " Πελάτες " + " για να στείλετε SMS αν επιθυμείτε.";

                }
                // Two line breaks separate today's part from tomorrow's part in the single message
                // box.
                message = message + Environment.NewLine;
                message = message + Environment.NewLine;
                string message2 = "Αυριο έχουμε την Εορτή ";
                string christianName2 = "";
                string noOfCustomers2 = "";
                // AddDays(1) carries over month and year, so on 31 January the second query uses
                // month 2 and day 1.
                string m2 = DateTime.Now.AddDays(1).Month.ToString();
                string d2 = DateTime.Now.AddDays(1).Day.ToString();
                string sql1 = "select FirstName from Fceleb where  month = chrmon and day = chrday ";
                sql2 = " select count(code) as NoOfCustomers from Fcustomr where FirstName in (select FirstName from Fceleb where  month = chrmon and day = chrday )";
                sql1 = sql1.Replace("chrmon", m2).Replace("chrday", d2);
                sql2 = sql2.Replace("chrmon", m2);
                sql2 = sql2.Replace("chrday", d2);

                DT = Globals.SqlToTable(sql1);
                foreach (DataRow dr in DT.Rows)
                {
                    christianName2 = christianName2 + dr["FirstName"].ToString().Trim() + ",";
                }

                DT = Globals.SqlToTable(sql2);

                foreach (DataRow dr in DT.Rows)
                {
                    noOfCustomers2 = dr["NoOfCustomers"].ToString().Trim();
                }
                if (christianName2.Length > 0) christianName2 = christianName2.Substring(0, christianName2.Length - 1);
                // Tomorrow's result is appended to the existing message, either the no-entries
                // sentence or the names and count.
                if (christianName2.Length < 1)
                {
                    message += " Δεν Υπάρχουν Καταχωρημένες Εορτές για Αύριο.";

                }
                else
                {
                    message = message + message2 + " " + christianName2 + " Με : " + noOfCustomers2 + " Πελάτες " + " για να στείλετε SMS αν επιθυμείτε.";
                }
                // Both days are shown together in a single message box; a failing query skips the
                // notice and shows the error instead.
                MessageBox.Show(message);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Runs the name-day check in the BackgroundWorker's DoWork event, so the queries run off
        /// the UI thread.
        /// </summary>
        private void NameBackWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GetAllChristianNames();
        }
    }
}
