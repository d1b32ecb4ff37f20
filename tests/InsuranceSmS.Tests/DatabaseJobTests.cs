/*
 * Runs the program's database jobs end to end against the sample CRM and checks what they find.
 * Each test logs in through Crm.Login, then opens a form through Crm.Open or OpenPolicyForm, or
 * works on Form1 itself. It sets the form's controls by name and calls their handlers through Ui.
 * It then reads the result grids through the Codes, Cell, Row and Checked helpers at the end of
 * the class. Most tests end by asserting that Dialogs.Take gives nothing back. The two profile
 * tests switch Globals.useSqlLite on and restore it in a finally block, because other tests read
 * the same static.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using InsuranceSmS.Classes.ViberYuboto;
using Xunit;

namespace InsuranceSmS.Tests
{
    /// <summary>
    /// The jobs that read the CRM database: the filter forms and their results, the policy filter
    /// profiles, the name-day check, the diagnostics, the car branch check and the Viber log.
    /// What each filter should find is in stubs/sqlserver/crm_sample.sql.
    /// </summary>
    public class DatabaseJobTests
    {
        [Fact]
        public void CustomerFilterFindsTheGroupsCustomersWithAnEmailAndTheirMobilesWithoutSpaces()
        {
            using (Form1 main = Crm.Login())
            using (CustomerForm form = Crm.Open<CustomerForm>(main, "Customers"))
            {
                var group1 = Ui.Get<ComboBox>(form, "Group1");
                // The handler is called before SelectedItem is set, as opening the list would call
                // it. A SelectedItem that is not among Items leaves the combo with nothing
                // selected, so the filter would then run without a group.
                Ui.Call(form, "Category_DropDown", group1, EventArgs.Empty);
                group1.SelectedItem = "ΑΘΗΝΑ";
                Ui.Get<RadioButton>(form, "HasEmail").Checked = true;
                Ui.Click(form, "Apply_Click");

                var results = Ui.Get<DataGridView>(form, "ResultsGrid");
                // 105 is in the group with an email but refuses SMS; 102 and 106 have no email.
                Assert.Equal(new[] { 101, 107 }, Codes(results, "Code"));
                // Cell compares the cell as text, so a mobile still holding spaces would fail
                // here.
                Assert.Equal("6971234567", Cell(results, "Code", 107, "Mobile"));
                // Every row the filter returns starts out checked for sending.
                Assert.All(results.Rows.Cast<DataGridViewRow>(), row => Assert.True((bool)row.Cells["Chk"].Value));
                Assert.Contains(Ui.Get<TabPage>(form, "SendTab"), Ui.Get<TabControl>(form, "MainTab").TabPages.Cast<TabPage>());
                Assert.Empty(Dialogs.Take());

                // This resize check runs while the results of the first filter are still on the
                // form.
                ResizeKeepsTheResults(form);

                // 108 was born on 29/06; 102 on 15/08 and 104 on 03/03.
                group1.Text = "";
                // AllEmail drops the email restriction and the group text is cleared, so from here
                // on only the birthday range filters.
                Ui.Get<RadioButton>(form, "AllEmail").Checked = true;
                Ui.Get<CheckBox>(form, "BirthDay").Checked = true;
                // The range runs from 20/05 to 10/07. 108's 29/06 lies inside it, while 102's
                // 15/08 and 104's 03/03 lie outside.
                SetRange(form, "BirthDate", new DateTime(2000, 5, 20), new DateTime(2000, 7, 10));
                Ui.Click(form, "Apply_Click");
                Assert.Contains(108, Codes(results, "Code"));
                Assert.DoesNotContain(102, Codes(results, "Code"));
                Assert.DoesNotContain(104, Codes(results, "Code"));

                // ΔΗΜΗΤΡΗΣ (106) has his name day in 30 days, Κατερινα (107) in 90.
                Ui.Get<CheckBox>(form, "BirthDay").Checked = false;
                Ui.Get<CheckBox>(form, "ChristianNameDay").Checked = true;
                // With the name day 30 days ahead, the window covers that day but ends on the 1st
                // of the next month, before 107's day 90 days ahead.
                SetMonthsAround(form, "ChristianDate", DateTime.Today.AddDays(30));
                Ui.Click(form, "Apply_Click");
                Assert.Contains(106, Codes(results, "Code"));
                Assert.DoesNotContain(107, Codes(results, "Code"));
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void ReclaimsListTheCarBranchCustomersWhoLeftForACheckedInsurer()
        {
            using (Form1 main = Crm.Login())
            using (CustomerForm form = Crm.Open<CustomerForm>(main, "Customers"))
            {
                var mainTab = Ui.Get<TabControl>(form, "MainTab");
                // The insurer grid is awaited because SelectAllInscos can only check rows that are
                // already there.
                mainTab.SelectedTab = mainTab.TabPages["ReclaimsTab"];
                var inscos = Ui.Get<DataGridView>(form, "ReclaimsInscoGrid");
                Assert.True(Ui.WaitFor(() => inscos.Rows.Count > 0));
                Ui.Call(form, "SelectAllInscos_Click", Ui.Get<Button>(form, "SelectAllInscos"), EventArgs.Empty);
                // The branch is given as the combo's text, the name and code joined by a comma.
                Ui.Get<ComboBox>(form, "ReclaimsBranchDescription").Text = "ΑΥΤΟΚΙΝΗΤΑ,001";
                Ui.Click(form, "ReclaimsResultsButton_Click");

                var results = Ui.Get<DataGridView>(form, "ResultsGrid");
                // 105 refuses SMS, 107 has no new insurer, 102 left the fire branch.
                Assert.Equal(new[] { 101, 103 }, Codes(results, "Code"));
                Assert.Equal("ΙΚΧ-1234", Cell(results, "Code", 101, "ReclaimsCharacteristic"));
                Assert.Equal("Allianz", Cell(results, "Code", 103, "NewInsuranceCompany"));
                Assert.True((bool)Row(results, "Code", 103).Cells["Chk"].Value);
                // The results button's text colour is part of what the test checks once results
                // are in.
                Assert.Equal(Color.DarkGreen, Ui.Get<Button>(form, "ReclaimsResultsButton").ForeColor);
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void AgentFilterFindsTheActiveAgentsOfASupervisorAndUnchecksALandline()
        {
            using (Form1 main = Crm.Login())
            using (AgentForm form = Crm.Open<AgentForm>(main, "Agents"))
            {
                var supervisor = Ui.Get<ComboBox>(form, "Supervisor");
                // The supervisor list is filled through the same drop-down handler, then read back
                // as "name,(code)" items.
                Ui.Call(form, "Category_DropDown", supervisor, EventArgs.Empty);
                // 4 supervises 5 but is inactive; 0 and the others supervise no one.
                Assert.Equal(new object[] { "ΠΑΠΑΔΟΠΟΥΛΟΣ ΓΙΩΡΓΟΣ,(1)" }, supervisor.Items.Cast<object>());
                supervisor.SelectedIndex = 0;
                Ui.Get<RadioButton>(form, "Active").Checked = true;
                Ui.Click(form, "Apply_Click");

                var results = Ui.Get<DataGridView>(form, "ResultsGrid");
                // 4 is supervised by 1 too, but inactive.
                Assert.Equal(new[] { 2, 3 }, Codes(results, "Code"));
                Assert.Equal("6945222333", Cell(results, "Code", 2, "Mobile"));
                Assert.True((bool)Row(results, "Code", 2).Cells["Chk"].Value);
                // Agent 3 is returned but left unchecked, as the test name says of a landline.
                Assert.False((bool)Row(results, "Code", 3).Cells["Chk"].Value);
                Assert.Empty(Dialogs.Take());

                ResizeKeepsTheResults(form);

                // 3 was born on 21/01, inside a range over the year end; 2 on 21/05.
                supervisor.SelectedIndex = -1;
                supervisor.Text = "";
                Ui.Get<RadioButton>(form, "AllActive").Checked = true;
                Ui.Get<CheckBox>(form, "BirthDay").Checked = true;
                // From is later than To in the same year, and the test expects the range to wrap
                // past 31/12. So 21/01 counts as inside and 21/05 does not.
                SetRange(form, "BirthDate", new DateTime(2000, 12, 20), new DateTime(2000, 1, 25));
                Ui.Click(form, "Apply_Click");
                Assert.Contains(3, Codes(results, "Code"));
                Assert.DoesNotContain(2, Codes(results, "Code"));

                // ΓΙΩΡΓΟΣ (1) has his name day in 120 days, ΜΑΡΙΑ (2) today.
                Ui.Get<CheckBox>(form, "BirthDay").Checked = false;
                Ui.Get<CheckBox>(form, "ChristianNameDay").Checked = true;
                // The window is built around the day 120 days ahead, so today's name day (agent 2)
                // falls outside it. Assert.Equal therefore expects agent 1 alone.
                SetMonthsAround(form, "ChristianDate", DateTime.Today.AddDays(120));
                Ui.Click(form, "Apply_Click");
                Assert.Equal(new[] { 1 }, Codes(results, "Code"));
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void PolicyFilterFindsTodaysNewAndRenewalPoliciesOfTheCheckedBranch()
        {
            using (Form1 main = Crm.Login())
            using (PolicyForm form = OpenPolicyForm(main))
            {
                // CheckRow throws if no row of BranchGrid has code "001", so a missing branch
                // fails the test here.
                CheckRow(Ui.Get<DataGridView>(form, "BranchGrid"), "BranchCode", "001");
                // Apply returns only after the grid has been bound to a new source.
                var results = Apply(form);

                // 1006 refuses SMS, 1008 is a proposal, 1012 a cancellation, 1004, 1005 and 1011
                // start later, 1003 and 1007 are of other branches.
                Assert.Equal(new[] { 1001, 1002 }, Codes(results, "PolicyCode"));
                Assert.Equal("6944123456", Cell(results, "PolicyCode", 1001, "Mobile"));
                Assert.Equal("ΑΥΤΟΚΙΝΗΤΑ", Cell(results, "PolicyCode", 1001, "BranchName"));
                Assert.Equal("INTERAMERICAN", Cell(results, "PolicyCode", 1001, "Insco"));
                Assert.Equal("FBC00100", Cell(results, "PolicyCode", 1002, "FBC"));

                ResizeKeepsTheResults(form);
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void PolicyFilterLeavesOutOrKeepsOnlyTheTypedAgentCodes()
        {
            using (Form1 main = Crm.Login())
            using (PolicyForm form = OpenPolicyForm(main))
            {
                // Of today's new and renewal policies agent 2 has 1002, agent 1 the others. The
                // codes end in a comma, as typing the next one leaves them.
                Ui.Get<TextBox>(form, "AgentCodeException").Text = "2,";
                // Agent 2's policy 1002 is left out and agent 1's policies stay.
                Assert.Equal(new[] { 1001, 1003, 1007 }, Codes(Apply(form), "PolicyCode"));

                Ui.Get<TextBox>(form, "AgentCodeException").Text = "";
                Ui.Get<TextBox>(form, "AgentCodeOnly").Text = "2,";
                // The same code in AgentCodeOnly keeps only agent 2's policy.
                Assert.Equal(new[] { 1002 }, Codes(Apply(form), "PolicyCode"));
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void PolicyFormFillsItsCoverGridsOnTheWindowThread()
        {
            using (Form1 main = Crm.Login())
            using (var form = new PolicyForm())
            {
                // Windows Forms controls may only be touched from the thread that made them.
                Thread window = Thread.CurrentThread;
                var grids = new[] { Ui.Get<DataGridView>(form, "ExistingCoverGrid"), Ui.Get<DataGridView>(form, "NotExistingCoverGrid") };
                var onWindowThread = new List<bool>();
                foreach (DataGridView grid in grids)
                    grid.DataSourceChanged += (sender, e) => onWindowThread.Add(Thread.CurrentThread == window);

                form.Show();
                // The wait needs exactly two bindings. A third binding before the check would keep
                // Count from equalling 2, and the wait would fail.
                Assert.True(Ui.WaitFor(() => onWindowThread.Count == 2 && grids.All(g => g.Columns["Description"]?.HeaderText == "Κάλυψη")));
                Assert.Equal(new[] { true, true }, onWindowThread);
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void PolicyFilterForProposalsListsTodaysProposalsOnly()
        {
            using (Form1 main = Crm.Login())
            using (PolicyForm form = OpenPolicyForm(main))
            {
                Ui.Get<RadioButton>(form, "Proposals").Checked = true;
                // Switching to proposals reloads the policy category grid. The category codes are
                // read as integers and must become 3 and 4.
                Ui.Click(form, "NewRenew_Click");
                var categories = Ui.Get<DataGridView>(form, "PolicyCategoryGrid");
                Assert.True(Ui.WaitFor(() => Codes(categories, "BranchCode").SequenceEqual(new[] { 3, 4 })));

                var results = Apply(form);
                // Only 1008 and 1009 come back, from today's proposals.
                Assert.Equal(new[] { 1008, 1009 }, Codes(results, "PolicyCode"));
                // 1008's customer has a landline as primary mobile.
                Assert.False((bool)Row(results, "PolicyCode", 1008).Cells["Chk"].Value);
                Assert.True((bool)Row(results, "PolicyCode", 1009).Cells["Chk"].Value);
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void PolicyFilterPaidAndUnpaidFollowTheBalances()
        {
            using (Form1 main = Crm.Login())
            using (PolicyForm form = OpenPolicyForm(main))
            {
                // Of today's new and renewal policies 1001 and 1003 are paid, 1002 owes 180 and
                // 1007 has no ledger lines.
                Ui.Get<RadioButton>(form, "PayedChk").Checked = true;
                // Paid keeps 1001 and 1003. 1007, which has no ledger lines, is not among them.
                Assert.Equal(new[] { 1001, 1003 }, Codes(Apply(form), "PolicyCode"));

                Ui.Get<RadioButton>(form, "UnPaidChk").Checked = true;
                // Unpaid keeps only 1002; 1007 is missing from this list as well.
                Assert.Equal(new[] { 1002 }, Codes(Apply(form), "PolicyCode"));
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void ASavedPolicyProfileSetsTheFilterAgainInANewPolicyForm()
        {
            // Each run gets a fresh header, so the lookups below find this run's profile and not
            // one left in the SQLite file by an earlier run.
            string header = "PROFILE " + Guid.NewGuid().ToString("N").ToUpperInvariant();
            using (Form1 main = Crm.Login())
            {
                // Profiles live in the local SQLite file; start-up creates their table when it is on.
                bool sqlLite = Globals.useSqlLite;
                // Profiles are written only when SQLite is on, so the flag is forced on. The old
                // value is kept so the finally block can restore it.
                Globals.useSqlLite = true;
                // The table must exist before the form saves or lists profiles, and Finish waits
                // for that task while letting the window thread run.
                Finish(PolicyObject.CreateSqlLitePolicyObjectTable());
                try
                {
                    using (PolicyForm form = OpenPolicyForm(main))
                    {
                        CheckRow(Ui.Get<DataGridView>(form, "BranchGrid"), "BranchCode", "002");
                        CheckRow(Ui.Get<DataGridView>(form, "InscoGrid"), "Code", 2);
                        Ui.Get<RadioButton>(form, "RenewIt").Checked = true;
                        Ui.Get<RadioButton>(form, "HasEmail").Checked = true;
                        Ui.Get<RadioButton>(form, "UnPaidChk").Checked = true;
                        Ui.Get<ComboBox>(form, "CustomerGroup1").Text = "ΑΘΗΝΑ";
                        Ui.Get<TextBox>(form, "SmSText").Text = "ΚΑΛΗ ΑΝΑΝΕΩΣΗ";
                        Ui.Get<TextBox>(form, "ProfileHeader").Text = header;
                        Ui.Click(form, "SaveProfile_Click");
                        // The save is done once its confirmation dialog has appeared.
                        Dialogs.WaitFor("Profile Saved");
                    }

                    using (PolicyForm form = OpenPolicyForm(main))
                    {
                        var profiles = Ui.Get<DataGridView>(form, "ProfilesGrid");
                        // The profile list fills after the form opens, so the test waits for the
                        // saved header to show up.
                        Assert.True(Ui.WaitFor(() => Row(profiles, "Header", header) != null));
                        // Clearing the selection first leaves only the new profile selected when
                        // ApplyProfile runs.
                        profiles.ClearSelection();
                        Row(profiles, "Header", header).Selected = true;
                        Ui.Click(form, "ApplyProfile_Click");
                        // The confirmation text must name the applied profile's header.
                        Assert.Contains(Dialogs.WaitFor("Profile:"), t => t.Contains("Profile:") && t.Contains(header));

                        // Checked returns the cells as text, so the insurer code is compared as
                        // "2".
                        Assert.Equal(new[] { "002" }, Checked(Ui.Get<DataGridView>(form, "BranchGrid"), "BranchCode"));
                        Assert.Equal(new[] { "2" }, Checked(Ui.Get<DataGridView>(form, "InscoGrid"), "Code"));
                        Assert.True(Ui.Get<RadioButton>(form, "RenewIt").Checked);
                        Assert.True(Ui.Get<RadioButton>(form, "HasEmail").Checked);
                        Assert.True(Ui.Get<RadioButton>(form, "UnPaidChk").Checked);
                        Assert.Equal("ΑΘΗΝΑ", Ui.Get<ComboBox>(form, "CustomerGroup1").Text);
                        Assert.Equal("ΚΑΛΗ ΑΝΑΝΕΩΣΗ", Ui.Get<TextBox>(form, "SmSText").Text);
                        Assert.Empty(Dialogs.Take());
                    }
                }
                finally
                {
                    Globals.useSqlLite = sqlLite;
                }
            }
        }

        [Fact]
        public void APolicyProfileKeepsTheBodyEditedOnItsTabAndComesBackWithoutTheBranchesAndCoversItHadNone()
        {
            string header = "PROFILE " + Guid.NewGuid().ToString("N").ToUpperInvariant();
            using (Form1 main = Crm.Login())
            {
                bool sqlLite = Globals.useSqlLite;
                Globals.useSqlLite = true;
                Finish(PolicyObject.CreateSqlLitePolicyObjectTable());
                try
                {
                    using (PolicyForm form = OpenPolicyForm(main))
                    {
                        Ui.Get<TextBox>(form, "SmSText").Text = "ΚΑΛΗ ΑΝΑΝΕΩΣΗ";
                        Ui.Click(form, "NewProfile_Click");
                        Ui.Get<TextBox>(form, "ProfileHeader").Text = header;
                        var body = Ui.Get<TextBox>(form, "ProfileBody");
                        body.Text = "ΚΑΛΗ ΑΝΑΝΕΩΣΗ ΑΠΟ ΤΟ ΓΡΑΦΕΙΟ";
                        // Setting Text from code resets Modified to false in Windows Forms, so the
                        // flag is set again by hand.
                        body.Modified = true;   // as typing in it leaves it
                        Ui.Click(form, "SaveProfile_Click");
                        Dialogs.WaitFor("Profile Saved");
                    }
                    // Single throws on zero or several rows with this header. The fresh GUID
                    // header means only this save can match at this point.
                    DataRow saved = Ui.Finish(PolicyObject.GetListOfPolicyObjects()).Rows.Cast<DataRow>().Single(r => r["Header"].ToString() == header);
                    Assert.Equal("ΚΑΛΗ ΑΝΑΝΕΩΣΗ ΑΠΟ ΤΟ ΓΡΑΦΕΙΟ", saved["SmSBody"]);

                    var none = new PolicyObject
                    {
                        Header = header, SmSBody = "", AgentsGrid = new List<int>(), BranchGrid = new List<string>(), PolicyCategoryGrid = new List<int>(),
                        InscoGrid = new List<int>(), ExistingCoverGrid = new List<string>(), NotExistingCoverGrid = new List<string>()
                    };
                    // The empty profile is saved under the same header only after the lookup
                    // above. It is then read back by the id the save returns, and must come back
                    // with empty branch and cover lists.
                    PolicyObject loaded = Ui.Finish(PolicyObject.GetPolicyObject(Ui.Finish(none.SavePolicyObjectAsync()).ToString()));
                    Assert.Empty(loaded.BranchGrid);
                    Assert.Empty(loaded.ExistingCoverGrid);
                    Assert.Empty(loaded.NotExistingCoverGrid);
                    Assert.Empty(Dialogs.Take());
                }
                finally
                {
                    Globals.useSqlLite = sqlLite;
                }
            }
        }

        [Fact]
        public void NameDayCheckNamesTodaysAndTomorrowsNamesWithTheirCustomerCounts()
        {
            using (Form1 main = Crm.Login())
            {
                // Any dialog left over from the login is discarded, so the single dialog taken
                // below comes from the name-day job.
                Dialogs.Take();
                Ui.Get<CheckBox>(main, "AutoNameCheck").Checked = true;
                var worker = Ui.Get<System.ComponentModel.BackgroundWorker>(main, "NameBackWorker");
                // The worker is started directly rather than waiting for the program to start it,
                // and the test polls until it finishes.
                worker.RunWorkerAsync();
                Assert.True(Ui.WaitFor(() => !worker.IsBusy));

                // The one dialog holds one non-empty line for today and one for tomorrow.
                string[] lines = Assert.Single(Dialogs.Take()).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(2, lines.Length);
                // Γιαννης (101) and Μαρια (102) today, ΝΙΚΟΣ (104) tomorrow; ΝΙΚΟΛΑΟΣ is an agent.
                Assert.Contains("ΓΙΑΝΝΗΣ", lines[0]);
                Assert.Contains("ΜΑΡΙΑ", lines[0]);
                Assert.Contains("Με : 2 Πελάτες", lines[0]);
                Assert.Contains("ΝΙΚΟΣ", lines[1]);
                // ΝΙΚΟΛΑΟΣ is on tomorrow's line, yet the count is 1, which is 104 alone.
                Assert.Contains("ΝΙΚΟΛΑΟΣ", lines[1]);
                Assert.Contains("Με : 1 Πελάτες", lines[1]);
            }
        }

        [Fact]
        public void DiagnosticsListTheCustomersWithoutSmsAndThoseWithABadOrNoPrimaryMobile()
        {
            using (Form1 main = Crm.Login())
            {
                var grid = Ui.Get<DataGridView>(main, "DiagnosticsGrid");
                Ui.Click(main, "DiagRefreshButton_Click");
                // The default report lists the customers who refuse SMS, and in the sample that is
                // 105 alone.
                Assert.Equal(new[] { 105 }, Codes(grid, "Code"));

                Ui.Get<RadioButton>(main, "DiagReport2").Checked = true;
                Ui.Click(main, "DiagRefreshButton_Click");
                // 104 has a landline, 107 a mobile with spaces, 106 no primary address; 102 a good
                // primary mobile and a landline on another address.
                Assert.Equal(new[] { 104, 106, 107 }, Codes(grid, "Code"));
                // 106 has no primary address and shows "Error" in that column. 104 has an address
                // with a landline and shows an empty cell.
                Assert.Equal("Error", Cell(grid, "Code", 106, "PrimaryAddress"));
                Assert.Equal("", Cell(grid, "Code", 104, "PrimaryAddress"));
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void CarBranchCheckFindsTheBranchsFbcFileAndMarksAnUnknownBranchRed()
        {
            using (Form1 main = Crm.Login())
            {
                var branch = Ui.Get<TextBox>(main, "IwCarBranch");
                var fbc = Ui.Get<TextBox>(main, "IwCarFbc");
                branch.Text = "001";
                // The check is called directly; the code of the branch typed above selects the FBC
                // file.
                Ui.Call(main, "VerifyCarFbc");
                Assert.Equal("FBC00100", fbc.Text);
                Assert.Equal(Color.GreenYellow, fbc.BackColor);

                branch.Text = "999";
                Ui.Call(main, "VerifyCarFbc");
                // For an unknown branch the FBC box is emptied and turned red, not left with the
                // previous value.
                Assert.Equal("", fbc.Text);
                Assert.Equal(Color.Red, fbc.BackColor);
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void TheViberLogTableIsCreatedOnceMissingAndTheLogShowsTodaysCustomerMessages()
        {
            using (Form1 main = Crm.Login())
            {
                // A CRM without the log, whatever tests before this one did.
                Globals.SqlSimple("IF EXISTS (SELECT * FROM sysobjects WHERE name = 'FIMessages' AND xtype = 'U') DROP TABLE FIMessages");
                // Ui.Call returns object, so the result is cast to bool.
                Assert.False((bool)Ui.Call(main, "IsViberLogCreated"));
                Ui.Call(main, "CreateViberLogTable");
                Assert.True((bool)Ui.Call(main, "IsViberLogCreated"));

                // A fresh text tells this run's rows apart from any others logged today.
                string text = "Viber " + Guid.NewGuid().ToString("N");
                LogViberMessage("0", "101", "30 6944-123456", text);
                // Identity type "1" with code 2 is agent 2, whose message the default view must
                // not show.
                LogViberMessage("1", "2", "6945222333", text);
                Ui.Call(main, "FillViberLog");

                var grid = Ui.Get<DataGridView>(main, "ViberLogGrid");
                // The log grid is bound later than FillViberLog returns, so the test waits for a
                // data source.
                Assert.True(Ui.WaitFor(() => grid.DataSource != null));
                // The customers' view (the default) leaves out the message to agent 2.
                DataGridViewRow row = Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["MessageText"].Value.ToString() == text);
                Assert.Equal("ΠΑΠΑΔΑΚΗΣ ΓΙΑΝΝΗΣ", row.Cells["IdentityName"].Value);
                Assert.Equal("6944123456", row.Cells["ToFromNumber"].Value);
                Assert.Empty(Dialogs.Take());
            }
        }

        // A resize of a form with results leaves its results and send tabs in place.
        private static void ResizeKeepsTheResults(Form form)
        {
            // DoEvents runs the queued layout and resize messages before the tab pages are read.
            form.WindowState = FormWindowState.Normal;
            Application.DoEvents();
            var tabs = Ui.Get<TabControl>(form, "MainTab").TabPages.Cast<TabPage>();
            Assert.Contains(Ui.Get<TabPage>(form, "ResultsTab"), tabs);
            Assert.Contains(Ui.Get<TabPage>(form, "SendTab"), tabs);
        }

        /// <summary>
        /// The two pickers are named by prefix. For example, "BirthDate" sets FromBirthDate and
        /// ToBirthDate.
        /// </summary>
        private static void SetRange(Form form, string pickers, DateTime from, DateTime to)
        {
            Ui.Get<DateTimePicker>(form, "From" + pickers).Value = from;
            Ui.Get<DateTimePicker>(form, "To" + pickers).Value = to;
        }

        // From the 28th of the month before the day to the 1st of the month after it, so the
        // range's first day of the month is after its last.
        private static void SetMonthsAround(Form form, string pickers, DateTime day)
        {
            DateTime first = new DateTime(day.Year, day.Month, 1);
            // For a day of 9 April 2024, first is 1 April and From is 1 March plus 27 days, which
            // is 28 March. To is 1 May. The day lies inside, and From's day (28) is above To's
            // (1).
            SetRange(form, pickers, first.AddMonths(-1).AddDays(27), first.AddMonths(1));
        }

        // The policy form's cover grids and branch combos come in after StillWorking is cleared;
        // it is ready once the last of them is in.
        private static PolicyForm OpenPolicyForm(Form1 main)
        {
            PolicyForm form = Crm.Open<PolicyForm>(main, "Policies");
            Func<string, bool> coversIn = grid => Ui.Get<DataGridView>(form, grid).Columns["Description"]?.HeaderText == "Κάλυψη";
            Func<string, bool> branchesIn = combo => Ui.Get<ComboBox>(form, combo).Items.Count > 0;
            // The "?." gives null while a grid still has no Description column, so the wait keeps
            // polling rather than throwing.
            Assert.True(Ui.WaitFor(() => !Ui.Get<bool>(form, "StillWorking") && coversIn("ExistingCoverGrid") && coversIn("NotExistingCoverGrid")
                && branchesIn("ExistingCombo") && branchesIn("NotExistingCombo")));
            return form;
        }

        private static DataGridView Apply(PolicyForm form)
        {
            var results = Ui.Get<DataGridView>(form, "ResultsGrid");
            object before = results.DataSource;
            Ui.Click(form, "Apply_Click");
            // The wait compares references. If Apply_Click rebinds nothing, or binds the same
            // object again, the wait runs out and the assert fails.
            Assert.True(Ui.WaitFor(() => results.DataSource != before));
            return results;
        }

        private static void LogViberMessage(string identityType, string identityCode, string phone, string text)
        {
            var request = new MessageRequest
            {
                contacts = new List<Contact> { new Contact { Phonenumber = phone } },
                Viber = new Viber { Text = text }
            };
            // The program's own insert writes the row, and Ui.Finish waits for its task and
            // returns its text.
            string code = Ui.Finish(request.InsertViberMessage(new Recipient { IdentityType = identityType, IdentityCode = identityCode }));
            // The returned text must parse as an integer, and it is shown as the failure message
            // when it does not.
            Assert.True(int.TryParse(code, out _), code);
        }

        // Lets the window thread run while the program's own task completes, as its handlers would.
        private static void Finish(Task task)
        {
            // Polling through Ui.WaitFor lets the window thread run while the task completes.
            Assert.True(Ui.WaitFor(() => task.IsCompleted));
            // GetResult rethrows the task's own exception rather than wrapping it in an
            // AggregateException.
            task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Convert.ToInt32 turns text codes such as "001" into 1, and the codes come back sorted in
        /// ascending order.
        /// </summary>
        private static int[] Codes(DataGridView grid, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[column].Value)).OrderBy(c => c).ToArray();

        /// <summary>
        /// Convert.ToBoolean reads a null Chk cell as unchecked. Values come back in grid order and
        /// as text.
        /// </summary>
        private static string[] Checked(DataGridView grid, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["Chk"].Value)).Select(r => r.Cells[column].Value.ToString()).ToArray();

        /// <summary>
        /// Both sides are compared as text, so an int key matches a cell holding the same digits as
        /// a string. FirstOrDefault returns null when no row matches.
        /// </summary>
        private static DataGridViewRow Row(DataGridView grid, string column, object value) =>
            grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[column].Value?.ToString() == value.ToString());

        /// <summary>
        /// A missing row makes this throw a NullReferenceException rather than fail an assert.
        /// </summary>
        private static string Cell(DataGridView grid, string keyColumn, object key, string column) =>
            Row(grid, keyColumn, key).Cells[column].Value.ToString();

        /// <summary>
        /// As in Cell, a value that no row holds throws here.
        /// </summary>
        private static void CheckRow(DataGridView grid, string column, object value) =>
            Row(grid, column, value).Cells["Chk"].Value = true;
    }
}
