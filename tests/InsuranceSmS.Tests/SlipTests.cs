/*
 * Logs in through Form1 with Crm, opens the agent, customer and policy forms, and drives them by
 * calling their private handlers by name through Ui. Each test fills a form's grid with
 * Apply_Click, sets the message text, clicks send or test, and then waits while the window thread
 * keeps running. It then checks the grid, the dialogs, the send log or the OpenVox request lines
 * in services.log. Token makes every message text unique, so log lines can be matched to a single
 * test. Checked reads the Chk column, and ApplyPolicyFilter waits on the policy form's
 * StillWorking flag and the Apply button's colour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace InsuranceSmS.Tests
{
    /// <summary>
    /// One test per slip mended in "Mend the policy send's column names, OpenVox test sends, send
    /// completion, ...", each through the forms' own code after a login through Form1.
    /// </summary>
    public class SlipTests
    {
        /// <summary>
        /// This is the dialog text that tells the tests a bulk send has finished.
        /// </summary>
        const string Completed = "Αποστολή Ολοκληρώθηκε";

        [Fact]
        public void AnOpenVoxTestSendSendsOneMessageAndShowsItsResult()
        {
            using (Form1 form = Crm.LoginToSend("UseOpenVox"))
            {
                var agents = Crm.Open<AgentForm>(form, "Agents");
                Ui.Click(agents, "Apply_Click");
                // TestSendThroughOpenVox needs at least two checked rows, so Apply_Click has to
                // have filled the grid first.
                TestSendThroughOpenVox(agents);

                var policies = Crm.Open<PolicyForm>(form, "Policies");
                ApplyPolicyFilter(policies);
                TestSendThroughOpenVox(policies);
            }
        }

        [Fact]
        public void SendingCompletedShowsOnlyAfterEveryCheckedRowIsSent()
        {
            using (Form1 form = Crm.LoginToSend("UseViber"))
            {
                Ui.Call(form, "CreateViberLogTable");
                var customers = Crm.Open<CustomerForm>(form, "Customers");
                Ui.Click(customers, "Apply_Click");
                SendAndCheckRowsAtCompletion(customers);

                var policies = Crm.Open<PolicyForm>(form, "Policies");
                ApplyPolicyFilter(policies);
                SendAndCheckRowsAtCompletion(policies);
            }
        }

        [Fact]
        public void AgentSendsThroughOpenVoxDoNotNeedTheGlobalSmsBalance()
        {
            using (Form1 form = Crm.LoginToSend("UseOpenVox"))
            {
                Ui.Get<TextBox>(form, "SmsPassword").Text = "";   // the Global SMS balance can't be read
                var agents = Crm.Open<AgentForm>(form, "Agents");
                Ui.Click(agents, "Apply_Click");
                var grid = Ui.Get<DataGridView>(agents, "ResultsGrid");
                // The number of checked agents is the number of OpenVox requests expected: one GET
                // /sendsms line per agent carrying this send's token.
                int rows = Checked(grid).Count;
                Assert.True(rows > 0);

                // Two separate tokens keep the bulk send's log lines apart from the test send's
                // when OpenVoxSends counts them.
                string sent = Token(), test = Token();
                Ui.Get<TextBox>(agents, "SmSText").Text = sent;
                Ui.Click(agents, "SmSSendButton_Click");
                List<string> shown = Dialogs.WaitFor(Completed);
                Assert.Equal(rows, OpenVoxSends(sent));

                Ui.Click(agents, "Apply_Click");   // the sent agents come back checked
                Ui.Get<TextBox>(agents, "SmSText").Text = test;
                Ui.Get<TextBox>(agents, "TestMobile").Text = "6912345678";
                Ui.Click(agents, "TestButton_Click");
                // The wait ends on either a status text or no checked rows left. Only the log
                // count is asserted, not the label.
                Ui.WaitFor(() => Ui.Get<Label>(agents, "TestStatus").Text != "" || Checked(grid).Count == 0);
                Assert.True(OpenVoxSends(test) > 0, "the test message did not go out");
                // With SmsPassword blank, a dialog naming RestSmsUnits would mean the balance was
                // checked for an agent send.
                Assert.DoesNotContain(shown.Concat(Dialogs.Take()), text => text.Contains("RestSmsUnits"));
            }
        }

        [Fact]
        public void AnAgentSendLogsTheHeaderItWasSentWith()
        {
            // Globals is static, so the flag is saved here and restored in finally, keeping other
            // tests from seeing the change.
            bool useSqlLite = Globals.useSqlLite;
            using (Form1 form = Crm.LoginToSend("UseOpenVox"))
            {
                try
                {
                    Globals.useSqlLite = true;
                    // Running on the thread pool keeps the async call's continuations off the
                    // window thread, which Wait blocks.
                    Task.Run(() => SendLogObject.CreateSqlLiteSendLogObjectTable()).Wait();
                    var agents = Crm.Open<AgentForm>(form, "Agents");
                    Ui.Click(agents, "Apply_Click");
                    var grid = Ui.Get<DataGridView>(agents, "ResultsGrid");
                    foreach (DataGridViewRow row in Checked(grid).Skip(1)) row.Cells["Chk"].Value = false;

                    string text = Token(), header = "HEADER " + Token();
                    Ui.Get<TextBox>(agents, "SmSText").Text = text;
                    Ui.Get<TextBox>(agents, "SmSEmailHeader").Text = header;
                    Ui.Click(agents, "SmSSendButton_Click");
                    Dialogs.WaitFor(Completed);

                    DataTable log = Task.Run(() => SendLogObject.GetTableLogObjectList("Body = '" + text + "'")).Result;
                    DataRow logged = Assert.Single(log.Rows.Cast<DataRow>());
                    Assert.Equal("Agents", logged["Module"]);
                    Assert.Equal(header, logged["Header"]);
                }
                finally
                {
                    Globals.useSqlLite = useSqlLite;
                }
            }
        }

        [Fact]
        public void TheSupervisorFilterKeepsOnlyThatSupervisorsAgents()
        {
            using (Form1 form = Crm.LoginToSend("UseOpenVox"))
            {
                var agents = Crm.Open<AgentForm>(form, "Agents");
                var supervisor = Ui.Get<ComboBox>(agents, "Supervisor");
                // OnDropDown is protected, so Raise calls it the way a user's drop-down would,
                // letting the form's handler fill Items. The test expects exactly one item.
                Raise(supervisor, typeof(ComboBox), "OnDropDown");
                supervisor.SelectedItem = Assert.Single(supervisor.Items.Cast<string>());
                Assert.Equal("ΠΑΠΑΔΟΠΟΥΛΟΣ ΓΙΩΡΓΟΣ,(1)", supervisor.Text);

                Ui.Click(agents, "Apply_Click");

                // The codes are sorted before comparing, because the test does not depend on the
                // grid's row order.
                var codes = Ui.Get<DataGridView>(agents, "ResultsGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["Code"].Value));
                Assert.Equal(new[] { 2, 3, 4 }, codes.OrderBy(c => c));   // crm_sample.sql: 1 supervises 2, 3 and 4
            }
        }

        [Fact]
        public void GrossAndDurationChecksEnableTheirRangesAndTheRangesFilter()
        {
            using (Form1 form = Crm.LoginToSend("UseOpenVox"))
            {
                var policies = Crm.Open<PolicyForm>(form, "Policies");
                // The policy form may still be loading when it opens, so the test waits for
                // StillWorking to clear before touching it.
                Assert.True(Ui.WaitFor(() => !Ui.Get<bool>(policies, "StillWorking")));
                // GetMethod on Control still dispatches virtually, so CheckBox's own OnClick runs.
                // It flips Checked as a user click would, and the Click handler then enables the
                // range panel.
                Raise(Ui.Get<CheckBox>(policies, "UseGross"), typeof(Control), "OnClick");
                Raise(Ui.Get<CheckBox>(policies, "UseDuration"), typeof(Control), "OnClick");
                Assert.True(Ui.Get<CheckBox>(policies, "UseGross").Checked && Ui.Get<CheckBox>(policies, "UseDuration").Checked);
                Assert.True(Ui.Get<Panel>(policies, "panel5").Enabled, "the gross premium range (panel5) stays disabled");
                Assert.True(Ui.Get<Panel>(policies, "panel4").Enabled, "the duration range (panel4) stays disabled");

                Ui.Get<TextBox>(policies, "FromGross").Text = "300";
                Ui.Get<TextBox>(policies, "ToGross").Text = "1000";
                Ui.Get<TextBox>(policies, "FromDuration").Text = "12";
                Ui.Get<TextBox>(policies, "ToDuration").Text = "12";
                ApplyPolicyFilter(policies);

                var rows = Ui.Get<DataGridView>(policies, "ResultsGrid").Rows.Cast<DataGridViewRow>().ToList();
                Assert.NotEmpty(rows);
                // InRange is inclusive, so premiums of exactly 300 or 1000 pass.
                Assert.All(rows, r => Assert.InRange(Convert.ToDouble(r.Cells["GrossPremium"].Value), 300, 1000));
                Assert.All(rows, r => Assert.Equal(12, Convert.ToInt32(r.Cells["Duration"].Value)));
                Assert.Contains(rows, r => Convert.ToInt32(r.Cells["PolicyCode"].Value) == 1001);   // 320.5, 12 months
            }
        }

        // Raises a control's event the way Windows Forms does for the user, so the designer's wiring runs.
        static void Raise(Control control, Type declaring, string onEvent) =>
            declaring.GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// Runs the policy filter and waits for it to finish. The wait has to come first, or
        /// Apply_Click could run while the form is still loading.
        /// </summary>
        static void ApplyPolicyFilter(PolicyForm policies)
        {
            Assert.True(Ui.WaitFor(() => !Ui.Get<bool>(policies, "StillWorking")));
            var apply = Ui.Get<Button>(policies, "Apply");
            apply.ForeColor = Color.Black;   // GetResultsToSend turns it green (rows) or red (none)
            Ui.Click(policies, "Apply_Click");
            // The wait accepts either colour, so an empty result also ends it. A 30-second timeout
            // makes WaitFor return false and fails the assertion.
            Assert.True(Ui.WaitFor(() => apply.ForeColor == Color.DarkGreen || apply.ForeColor == Color.Red));
        }

        /// <summary>
        /// Sends one test message to a fixed number while two or more grid rows are checked. It
        /// passes only if exactly one OpenVox request carries the text and the label reads OK.
        /// </summary>
        static void TestSendThroughOpenVox(Form child)
        {
            var grid = Ui.Get<DataGridView>(child, "ResultsGrid");
            Assert.True(Checked(grid).Count >= 2);
            var status = Ui.Get<Label>(child, "TestStatus");
            string text = Token();
            Ui.Get<TextBox>(child, "SmSText").Text = text;
            Ui.Get<TextBox>(child, "TestMobile").Text = "6912345678";

            Ui.Click(child, "TestButton_Click");
            // Ends either at the result or, when the loop goes on, once every checked row is done.
            Ui.WaitFor(() => status.Text != "" || Checked(grid).Count == 0);

            // The count must be 1 even with several rows checked, so the test send reaches only
            // the test mobile, not each checked row.
            Assert.Equal(1, OpenVoxSends(text));
            Assert.Equal("OK", status.Text);
        }

        /// <summary>
        /// Limits the send to the first two checked rows and reads each row's state at the moment
        /// the completion dialog appears.
        /// </summary>
        static void SendAndCheckRowsAtCompletion(Form child)
        {
            var grid = Ui.Get<DataGridView>(child, "ResultsGrid");
            List<DataGridViewRow> rows = Checked(grid);
            Assert.True(rows.Count >= 2);
            // Unchecking the rows after the second keeps the send short, and it leaves rows still
            // to be sent if completion appears too early.
            foreach (DataGridViewRow row in rows.Skip(2)) row.Cells["Chk"].Value = false;
            rows = rows.Take(2).ToList();
            Ui.Get<TextBox>(child, "SmSText").Text = Token();

            Ui.Click(child, "SmSSendButton_Click");
            Dialogs.WaitFor(Completed, 60);
            // Each row as the completion message is answered: sent (unchecked and green) or not.
            bool[] sent = rows.Select(r => !Convert.ToBoolean(r.Cells["Chk"].Value) && r.DefaultCellStyle.BackColor == Color.LightGreen).ToArray();
            Ui.WaitFor(() => Checked(grid).Count == 0);   // a send still going on ends before the form closes

            // Both rows must already be sent when completion shows. A row still checked, or not
            // LightGreen, gives false.
            Assert.Equal(new[] { true, true }, sent);
        }

        /// <summary>
        /// Convert.ToBoolean of a null cell value gives false, so rows whose Chk is unset count as
        /// unchecked.
        /// </summary>
        static List<DataGridViewRow> Checked(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["Chk"].Value)).ToList();

        /// <summary>
        /// Gives "SLIP" plus the first 12 hex digits of a fresh GUID in upper case, for 16 letters
        /// and digits in all, so the text needs no escaping when matched against "message=" in the
        /// request lines.
        /// </summary>
        static string Token() => "SLIP" + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant();

        // OpenVox messages with this text, from the stand-in's request log (tests/run's services.log).
        static int OpenVoxSends(string text)
        {
            // If INSURANCESMS_DATA is unset, Path.Combine receives null and throws
            // ArgumentNullException.
            string log = Path.Combine(Environment.GetEnvironmentVariable("INSURANCESMS_DATA"), "services.log");
            // FileShare.ReadWrite lets the log be read while another process still has it open for
            // writing. A line counts only if it holds both the sendsms request and this exact
            // message text.
            using (var reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd().Split('\n').Count(line => line.Contains("GET /sendsms?") && line.Contains("message=" + text));
        }
    }
}
