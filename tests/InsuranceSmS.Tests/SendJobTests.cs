/*
 * Runs the program's sending jobs end to end through its forms. Each test logs in with one send
 * route (UseGlobalSmS, UseOpenVox or UseViber), opens a customer, agent, policy or quick-send
 * form, and clicks its handlers. It then checks the outcome in three places: the message-box texts
 * captured by Dialogs, the database through Query, and the request log services.log kept by the
 * local services. Token makes every message text unique, so queries and log lines match only the
 * current run. ContactMarking and SqliteLog change settings or globals for one test and return an
 * Undo that restores them when its using block ends, in reverse order of the usings.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using InsuranceSmS.Classes.ViberYuboto;
using Xunit;

namespace InsuranceSmS.Tests
{
    /// <summary>
    /// The sending jobs, driven through the forms as the program runs them, against the stand-ins.
    /// </summary>
    public class SendJobTests
    {
        /// <summary>
        /// The box shown when a bulk send finishes. Tests wait for it before they read the database
        /// or the request log.
        /// </summary>
        const string Done = "Αποστολή Ολοκληρώθηκε";
        /// <summary>
        /// Expected once when the unit balance is below UnitNotifyLimit, as the balance test sets
        /// up.
        /// </summary>
        const string UnitWarning = "Αριθμός Μονάδων σε όριο Προειδοποίησης";

        [Fact]
        public void CustomerTestSendThroughGlobalSmsShowsOk()
        {
            // The argument names the radio button on Form1 that picks the send route.
            using (Form1 form1 = Crm.LoginToSend("UseGlobalSmS"))
            {
                var customers = Crm.Open<CustomerForm>(form1, "Customers");
                Ui.Click(customers, "Apply_Click");
                Ui.Get<TextBox>(customers, "TestMobile").Text = "6944123456";
                Ui.Get<TextBox>(customers, "SmSText").Text = "Customer test " + Token();

                Ui.Click(customers, "TestButton_Click");

                // A test send reports only through the TestStatus label and shows no box.
                Assert.Equal("OK", Ui.Get<Label>(customers, "TestStatus").Text);
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void BulkCustomerSendThroughGlobalSmsMarksEachContactAndLogsIt()
        {
            string text = "BULK " + Token();
            string header = "HDR" + Token();
            using (Form1 form1 = Crm.LoginToSend("UseGlobalSmS"))
            using (ContactMarking(form1))
            using (SqliteLog())
            {
                var customers = Crm.Open<CustomerForm>(form1, "Customers");
                Ui.Click(customers, "Apply_Click");
                // The reason text carries the code 2 in parentheses, and the marks' reason column
                // is checked against that code below.
                Ui.Get<ComboBox>(customers, "IwReason").Text = "ΕΥΧΕΣ,(2)";
                Ui.Get<TextBox>(customers, "SmSEmailHeader").Text = header;
                Ui.Get<TextBox>(customers, "SmSText").Text = text;

                Ui.Click(customers, "SmSSendButton_Click");
                // WaitFor returns every text shown up to the done box, including the earlier
                // confirmation with the count.
                List<string> shown = Dialogs.WaitFor(Done, 60);

                // 104 has a landline and 106 no primary address: the other five customers get it.
                int[] sent = { 101, 102, 103, 107, 108 };
                // The count in the confirmation, 5, equals the length of sent.
                Assert.Contains(shown, t => t.Contains("Ετοιμάζεστε να στείλετε 5 Μηνύματα"));
                // The notes column holds the unique message text, which selects only this run's
                // marks. They are ordered by customer to compare with sent, which is already
                // sorted.
                DataTable marks = Query("select customer, actiontype, reason, status from fcusmark where notes = '" + text + "' order by customer");
                Assert.Equal(sent, marks.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["customer"])));
                Assert.All(marks.Rows.Cast<DataRow>(), r =>
                {
                    // Action type 5 is the IwSmSAction value that ContactMarking wrote.
                    Assert.Equal(5, Convert.ToInt32(r["actiontype"]));
                    Assert.Equal(2, Convert.ToInt32(r["reason"]));
                    Assert.Equal("Send", r["status"].ToString());
                });
                // Log rows are matched on the unique header. Their order is not given, so the
                // codes are sorted before the comparison.
                DataTable log = Ui.Finish(SendLogObject.GetTableLogObjectList("Header = '" + header + "'"));
                Assert.Equal(sent, log.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ModuleCode"])).OrderBy(c => c));
                Assert.All(log.Rows.Cast<DataRow>(), r =>
                {
                    Assert.Equal("Customers", r["Module"]);
                    Assert.Equal("OK", r["Status"]);
                    Assert.Equal(text, r["Body"]);
                });
            }
        }

        [Fact]
        public void DirectSendFromTheToolbarGoesThroughGlobalSmsAndIsLoggedAndAWrongMobileIsRefused()
        {
            string text = "DIRECT" + Token();
            using (Form1 form1 = Crm.LoginToSend("UseGlobalSmS"))
            using (SqliteLog())
            {
                // Clicks the QuickForm item of whichever toolbar holds it, then fetches the opened
                // form by name from OpenForms.
                form1.Controls.OfType<ToolStrip>().Single(t => t.Items.ContainsKey("QuickForm")).Items["QuickForm"].PerformClick();
                var quick = (QuickForm)Application.OpenForms["QuickForm"];
                var send = Ui.Get<Button>(quick, "SendButton");
                Ui.Get<TextBox>(quick, "MessageText").Text = text;

                // A five-digit number is refused before anything is sent, and only the
                // wrong-number box appears.
                quick.SearchText.Text = "12345";
                Ui.Click(quick, "SendButton_Click");
                Assert.Equal(new[] { "Δεν υπάρχει σωστό νούμερο κινητού" }, Dialogs.Take());

                quick.SearchText.Text = "6944123456";
                Ui.Click(quick, "SendButton_Click");
                // The Send button is disabled while a send runs, so waiting for it to be enabled
                // again waits for that send to end.
                Assert.True(Ui.WaitFor(() => send.Enabled));

                Assert.Equal("OK", Ui.Get<Label>(quick, "ResultLabel").Text);
                // Exactly one sendSMS request carries this text. The number goes out with the +30
                // prefix: 6944123456 becomes phone=+306944123456, and the trailing & rules out
                // extra digits.
                string request = Assert.Single(ServiceRequests(), l => l.Contains("/sms/sendSMS?") && l.Contains("message=" + text));
                Assert.Contains("phone=+306944123456&", request);
                // A direct send is logged under module "Direct" with the number as it was typed.
                DataRow logged = Assert.Single(Ui.Finish(SendLogObject.GetTableLogObjectList("Body = '" + text + "'")).Rows.Cast<DataRow>());
                Assert.Equal("Direct", logged["Module"]);
                Assert.Equal("6944123456", logged["MobileNo"]);
                Assert.Equal("OK", logged["Status"]);
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void AgentSendThroughOpenVoxReachesTheGatewayAndMarksTheAgents()
        {
            string text = "AGENTS" + Token();
            using (Form1 form1 = Crm.LoginToSend("UseOpenVox"))
            using (ContactMarking(form1))
            {
                var agents = Crm.Open<AgentForm>(form1, "Agents");
                Ui.Click(agents, "Apply_Click");
                Ui.Get<ComboBox>(agents, "IwReason").Text = "ΕΥΧΕΣ,(2)";
                Ui.Get<TextBox>(agents, "SmSText").Text = text;

                Ui.Click(agents, "SmSSendButton_Click");
                List<string> shown = Dialogs.WaitFor(Done, 60);

                // Agents 1 and 2 have mobiles (2's written with spaces); 3 a landline, 4 and 5 none.
                Assert.DoesNotContain(shown, t => t.Contains("OpenVox"));
                // Only gateway lines with this text and a 200 status after the quoted request line
                // are counted.
                string[] gateway = ServiceRequests()
                    .Where(l => l.Contains("/sendsms?") && l.Contains("message=" + text) && l.Contains("\" 200 ")).ToArray();
                Assert.Single(gateway, l => l.Contains("phonenumber=6944111222&"));
                Assert.Single(gateway, l => l.Contains("phonenumber=6945222333&"));
                // One line for each mobile and two in total, so no other agent got a request.
                // Agent 2's number appears without its spaces.
                Assert.Equal(2, gateway.Length);
                // Agent marks live in fAgeMark and are matched on the unique notes text and status
                // 'Send'.
                DataTable marks = Query("select Agent from fAgeMark where notes = '" + text + "' and status = 'Send' order by Agent");
                Assert.Equal(new[] { 1, 2 }, marks.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Agent"])));
            }
        }

        [Fact]
        public void PolicySendThroughViberWritesItsMessageRowWithTheMessageId()
        {
            string text = "Policy viber for Adam " + Token();
            using (Form1 form1 = Crm.LoginToSend("UseViber"))
            {
                // Creates the FIMessages log table before the send writes its row there.
                Ui.Call(form1, "CreateViberLogTable");
                var policies = Crm.OpenPolicyResults(form1);
                var grid = Ui.Get<DataGridView>(policies, "ResultsGrid");
                // Only policy 1001 (customer 101, mobile 6944123456) is sent.
                foreach (DataGridViewRow row in grid.Rows)
                    row.Cells["Chk"].Value = row.Cells["PolicyCode"].Value.ToString() == "1001";
                Ui.Get<TextBox>(policies, "SmSText").Text = text;

                Ui.Click(policies, "SmSSendButton_Click");
                Dialogs.WaitFor(Done, 60);

                // A policy message is stored with IdentityType 4 and the policy code. Its
                // MessageId must parse as a GUID, and its status reads Pending straight after the
                // send.
                DataRow sent = Assert.Single(Query("select IdentityType, IdentityCode, ToFromNumber, MessageId, ViberStatusDescription from FIMessages where MessageText = '" + text + "'").Rows.Cast<DataRow>());
                Assert.Equal(4, Convert.ToInt32(sent["IdentityType"]));
                Assert.Equal(1001, Convert.ToInt32(sent["IdentityCode"]));
                Assert.Equal("6944123456", sent["ToFromNumber"]);
                Assert.True(Guid.TryParse(sent["MessageId"].ToString(), out _), "MessageId: " + sent["MessageId"]);
                Assert.Equal("Pending", sent["ViberStatusDescription"]);
            }
        }

        [Fact]
        public void ViberSyncWritesTheDeliveryStatusOfAnEarlierMessage()
        {
            string text = "Viber sync " + Token();
            using (Form1 form1 = Crm.LoginToSend("UseViber"))
            {
                Ui.Call(form1, "CreateViberLogTable");
                // One message is sent through Globals.SendYubotoViber directly, without a form.
                // Ui.Finish waits for it.
                Ui.Finish(Globals.SendYubotoViber(new Recipient { PhoneNumber = "6977000111", FinalText = text, IdentityType = "4", IdentityCode = "1002", Option1 = "Policy", Option1Code = "1002" }));
                // The sync asks only about messages from the five days before today.
                Query("update FIMessages set RegDate = '" + DateTime.Now.AddDays(-1).ToString("yyyyMMdd HH:mm:ss") + "' where MessageText = '" + text + "'");
                Assert.Equal("Pending", Query("select ViberStatusDescription from FIMessages where MessageText = '" + text + "'").Rows[0][0]);

                Sync(form1);

                DataRow row = Query("select ViberStatusDescription, ViberLastUpdate, SMSLastUpdate, ErrorCode from FIMessages where MessageText = '" + text + "'").Rows[0];
                // Any of Sent, Delivered or Seen is accepted. ViberLastUpdate must be set and
                // ErrorCode must be 0.
                Assert.Contains(row["ViberStatusDescription"].ToString(), new[] { "Sent", "Delivered", "Seen" });
                Assert.NotEqual(DBNull.Value, row["ViberLastUpdate"]);
                // The report has no SMS entry, so the SMS date stays empty.
                Assert.Equal(DBNull.Value, row["SMSLastUpdate"]);
                Assert.Equal(0, Convert.ToInt32(row["ErrorCode"]));
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void AViberImageThatCouldNotBeUploadedIsNotLinkedInTheMessage()
        {
            // A small file with a unique name in the temp folder, passed as the message's
            // attachment.
            string image = Path.Combine(Path.GetTempPath(), "card" + Token() + ".jpg");
            File.WriteAllBytes(image, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            using (Form1 form1 = Crm.LoginToSend("UseViber"))
            {
                // No upload service answers at this address.
                Ui.Get<TextBox>(form1, "UploadUrl").Text = "http://127.0.0.1:1/upload";
                // CreateYubotoMessage is private and static, so it is reached by reflection.
                // Invoke returns the Task<MessageRequest>, which Ui.Finish waits on.
                var create = typeof(Globals).GetMethod("CreateYubotoMessage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                var message = Ui.Finish((Task<MessageRequest>)create.Invoke(null, new object[] { new Recipient { PhoneNumber = "6944123456", FinalText = "With image", FullFileName = image } }));

                // When the upload fails, the message has no image, and a box naming UploadFile
                // appears instead.
                Assert.Null(message.Viber.Image);
                Assert.Contains(Dialogs.Take(), t => t.Contains("UploadFile"));
            }
            File.Delete(image);
        }

        [Fact]
        public void ViberSyncLeavesTheRowOfAnIdTheServiceDoesNotKnowAlone()
        {
            // An id that is unique per run, so the inserted row is the only one with it.
            string id = "unknown-" + Token();
            using (Form1 form1 = Crm.LoginToSend("UseViber"))
            {
                Ui.Call(form1, "CreateViberLogTable");
                // The row starts as Pending with ErrorCode 0, an empty description and yesterday's
                // RegDate, so the sync includes it.
                Query("insert into FIMessages (UserCode, IdentityCode, IdentityType, MessageType, IsReply, IsRead, ToFromNumber, MessageText, MessageId, ErrorCode, ErrorDescription, ViberStatusDescription, RegDate) " +
                    "values (0, 1001, 4, 0, 0, 0, '6944123456', 'x', '" + id + "', 0, '', 'Pending', '" + DateTime.Now.AddDays(-1).ToString("yyyyMMdd HH:mm:ss") + "')");

                Sync(form1);

                // The sync did ask the service about this id, so the unchanged row reflects the
                // service's answer, not a skipped row.
                Assert.Contains(ServiceRequests(), l => l.Contains("/Dlr?id=" + id + "&"));
                DataRow row = Query("select ViberStatusDescription, ViberLastUpdate, ErrorCode, ErrorDescription from FIMessages where MessageId = '" + id + "'").Rows[0];
                Assert.Equal("Pending", row["ViberStatusDescription"]);
                Assert.Equal(DBNull.Value, row["ViberLastUpdate"]);
                Assert.Equal(0, Convert.ToInt32(row["ErrorCode"]));
                Assert.Equal("", row["ErrorDescription"]);
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void APolicySendStampsTheSmsDateAndShowsAStampThatFails()
        {
            using (Form1 form1 = Crm.LoginToSend("UseGlobalSmS"))
            {
                // The previous value is kept and written back in the finally block, even when an
                // assertion fails.
                string mark = ConfigurationManager.AppSettings["FbcPolicySmSDateMark"];
                // The setting names the column the send stamps, SmsDate, which is read back below.
                form1.UpdateSetting("FbcPolicySmSDateMark", "SmsDate");
                try
                {
                    var policies = Crm.OpenPolicyResults(form1);
                    var grid = Ui.Get<DataGridView>(policies, "ResultsGrid");
                    // 1001 is a car policy (FBC00100); 1007 is of branch 003, which has no FBC table.
                    foreach (DataGridViewRow row in grid.Rows)
                        row.Cells["Chk"].Value = new[] { "1001", "1007" }.Contains(row.Cells["PolicyCode"].Value.ToString());
                    // The checked row's date is cleared first, so a value found later can only
                    // come from this send.
                    Query("update FBC00100 set SmsDate = null where PolicyCode = 9001");
                    Ui.Get<TextBox>(policies, "SmSText").Text = "STAMP " + Token();

                    Ui.Click(policies, "SmSSendButton_Click");
                    List<string> shown = Dialogs.WaitFor(Done, 60);

                    // The stamp is today's date.
                    Assert.Equal(DateTime.Today, Convert.ToDateTime(Query("select SmsDate from FBC00100 where PolicyCode = 9001").Rows[0][0]));
                    // The failed stamp for branch 003 shows a box naming FBC00300, and the job
                    // still reaches the done box.
                    Assert.Contains(shown, t => t.Contains("FBC00300"));
                }
                finally
                {
                    form1.UpdateSetting("FbcPolicySmSDateMark", mark);
                }
            }
        }

        [Fact]
        public void BalanceCheckShowsTheUnitsLeftAndASendBelowTheLimitWarns()
        {
            using (Form1 form1 = Crm.LoginToSend("UseGlobalSmS"))
            {
                var units = Ui.Get<TextBox>(form1, "SmSUnits");
                // The balance lands in SmSUnits and is parsed with the invariant culture, so a dot
                // is the decimal separator.
                Ui.Click(form1, "CheckSmSUnits_Click");
                decimal before = decimal.Parse(units.Text, CultureInfo.InvariantCulture);

                var customers = Crm.Open<CustomerForm>(form1, "Customers");
                Ui.Click(customers, "Apply_Click");
                Ui.Get<TextBox>(customers, "TestMobile").Text = "6944123456";
                Ui.Get<TextBox>(customers, "SmSText").Text = "Balance " + Token();
                var limit = Ui.Get<TextBox>(form1, "UnitNotifyLimit");

                // For example, with a balance of 12.40 the limit becomes 13. The balance is below
                // it, so exactly one warning is expected. A limit of 11 then gives none.
                limit.Text = ((int)before + 1).ToString();
                Ui.Click(customers, "TestButton_Click");
                Assert.Equal(new[] { UnitWarning }, Dialogs.Take());

                limit.Text = ((int)before - 1).ToString();
                Ui.Click(customers, "TestButton_Click");
                Assert.Empty(Dialogs.Take());

                // Each one-part test message costs the account 0.05.
                Ui.Click(form1, "CheckSmSUnits_Click");
                // Two test sends at 0.05 each: 12.40 becomes 12.30.
                Assert.Equal(before - 0.10m, decimal.Parse(units.Text, CultureInfo.InvariantCulture));
            }
        }

        [Fact]
        public void UpdateCheckAgainstAnOlderFileOnTheServerSaysNoUpdate()
        {
            using (Form1 form1 = Ui.NewForm1())
            {
                // The program's folder ends in a separator when it runs as InsuranceSmS.exe.
                form1.appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
                DateTime local = File.GetLastWriteTime(form1.appPath + form1.appName);
                // The server copy sits under INSURANCESMS_DATA/update and is dated one day before
                // the local exe.
                string remote = Path.Combine(Environment.GetEnvironmentVariable("INSURANCESMS_DATA"), "update", form1.appName);
                File.WriteAllText(remote, "an older build");
                File.SetLastWriteTime(remote, local.AddDays(-1));
                // Should the check wrongly go on to install, the install works in the current
                // folder: an empty one keeps it from replacing the program under test.
                string cwd = Environment.CurrentDirectory;
                string empty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "upd-" + Token())).FullName;
                Environment.CurrentDirectory = empty;
                try
                {
                    // Drains earlier texts, so the Empty check after the click covers only the
                    // update check.
                    Dialogs.Take();
                    Ui.Click(form1, "UpdateLoginButton_Click");
                }
                finally
                {
                    // Restored in finally, and the temporary folder is removed with its contents.
                    Environment.CurrentDirectory = cwd;
                    Directory.Delete(empty, true);
                }

                // The update button reports the result in its own text.
                Assert.Equal("No Update", Ui.Get<Button>(form1, "UpdateLoginButton").Text);
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void APolicySendWithAWrongSmsPasswordShowsTheErrorAndSendsNothing()
        {
            string text = "WRONGPW " + Token();
            using (Form1 form1 = Crm.LoginToSend("UseGlobalSmS"))
            using (ContactMarking(form1))
            {
                // The wrong SMS password is set on Form1 before the policy form is opened.
                Ui.Get<TextBox>(form1, "SmsPassword").Text = "wrong";
                var policies = Crm.OpenPolicyResults(form1);
                Ui.Get<TextBox>(policies, "SmSText").Text = text;

                Ui.Click(policies, "SmSSendButton_Click");
                var shown = new List<string>();
                // The predicate always returns false, so this polls for the full 3 seconds and
                // collects every text shown in that time. WaitFor's result is ignored.
                Ui.WaitFor(() => { shown.AddRange(Dialogs.Take()); return false; }, 3);

                Assert.Contains(shown, t => t.Contains("Κωδικό SMS"));
                // Compares whole items, so this only fails if a text equal to Done was shown.
                Assert.DoesNotContain(Done, shown);
                // The worker is idle and no fcusmark row carries the text, so the job stopped
                // before anything was marked.
                Assert.False(Ui.Get<System.ComponentModel.BackgroundWorker>(policies, "SendBackGroundWorker").IsBusy);
                Assert.Empty(Query("select customer from fcusmark where notes = '" + text + "'").Rows);
            }
        }

        [Fact]
        public void APolicyTestSendWithAnEmptyUnitLimitShowsTheError()
        {
            using (Form1 form1 = Crm.LoginToSend("UseGlobalSmS"))
            {
                // With the limit left empty, the test click shows a box whose text contains the
                // handler's name, and TestStatus stays empty.
                Ui.Get<TextBox>(form1, "UnitNotifyLimit").Text = "";
                var policies = Crm.OpenPolicyResults(form1);
                Ui.Get<TextBox>(policies, "TestMobile").Text = "6912345678";
                Ui.Get<TextBox>(policies, "SmSText").Text = "Policy test " + Token();

                Ui.Click(policies, "TestButton_Click");

                Dialogs.WaitFor("TestButton_Click");
                Assert.Equal("", Ui.Get<Label>(policies, "TestStatus").Text);
            }
        }

        [Fact]
        public void ClosingThePolicyFormWhileItSendsStopsTheSending()
        {
            string text = "CLOSE" + Token();
            using (Form1 form1 = Crm.LoginToSend("UseOpenVox"))
            {
                // A one-second delay between messages leaves time to close the form after the
                // first request.
                Ui.Get<TextBox>(form1, "SmSDelay").Text = "1";
                var policies = Crm.OpenPolicyResults(form1);
                Ui.Get<TextBox>(policies, "SmSText").Text = text;
                var worker = Ui.Get<System.ComponentModel.BackgroundWorker>(policies, "SendBackGroundWorker");
                // Reads the request log again on every call and counts the gateway requests that
                // carry this text.
                Func<int> sent = () => ServiceRequests().Count(l => l.Contains("/sendsms?") && l.Contains("message=" + text));

                Ui.Click(policies, "SmSSendButton_Click");
                // The close happens only after the first request has been logged.
                Assert.True(Ui.WaitFor(() => sent() == 1));
                policies.Close();   // its prompt is answered OK
                List<string> shown = Dialogs.WaitFor("Αποστολή Ακυρώθηκε");

                // The four policies are due a message each, a second apart: only the first went out.
                Assert.DoesNotContain(Done, shown);
                // After the worker has stopped, two more seconds pass with nothing expected. A
                // message sent late would raise the count above 1.
                Assert.True(Ui.WaitFor(() => !worker.IsBusy));
                Ui.WaitFor(() => false, 2);
                Assert.Equal(1, sent());
            }
        }

        // ---- helpers ----

        static string Token() => Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();

        /// <summary>
        /// Runs on the shared Globals.conn, so it works only after a login has set it.
        /// </summary>
        static DataTable Query(string sql) => Globals.conn.Fetch_dt(sql);

        /// <summary>The requests the stand-in services have answered so far (their log).</summary>
        static string[] ServiceRequests() => File.ReadAllLines(Path.Combine(Environment.GetEnvironmentVariable("INSURANCESMS_DATA"), "services.log"));

        /// <summary>Form1's Viber log synchronisation button, waited on until it turns green.</summary>
        static void Sync(Form1 form1)
        {
            // Drains the box queue first, clicks the sync button, then waits up to 60 seconds for
            // its colour to turn LightGreen.
            var button = Ui.Get<Button>(form1, "SynchLog");
            Dialogs.Take();
            Ui.Click(form1, "SynchLog_Click");
            Assert.True(Ui.WaitFor(() => button.BackColor == System.Drawing.Color.LightGreen, 60));
        }

        /// <summary>
        /// Turns on the contact notes (fcusmark / fAgeMark) as the Parameters page saves them, and
        /// back off at the end.
        /// </summary>
        static IDisposable ContactMarking(Form1 form1)
        {
            // ToDictionary runs at once. For each key it reads the old value, writes the new one,
            // and stores the old value, so both settings are already changed when this returns.
            var saved = new Dictionary<string, string> { ["IwUpdateAllow"] = "True", ["IwSmSAction"] = "5" }
                .ToDictionary(p => p.Key, p => { string old = ConfigurationManager.AppSettings[p.Key]; form1.UpdateSetting(p.Key, p.Value); return old; });
            // Writes each stored old value back under its key.
            return new Undo(() => { foreach (var p in saved) form1.UpdateSetting(p.Key, p.Value); });
        }

        /// <summary>The local SQLite send log, on as with UseSqlLite at start-up.</summary>
        static IDisposable SqliteLog()
        {
            // Remembers the flag, turns it on, and waits for the table-creation task, so the send
            // log exists before any send.
            bool was = Globals.useSqlLite;
            Globals.useSqlLite = true;
            Task create = SendLogObject.CreateSqlLiteSendLogObjectTable();
            Assert.True(Ui.WaitFor(() => create.IsCompleted));
            return new Undo(() => Globals.useSqlLite = was);
        }

        /// <summary>
        /// Runs the given action on Dispose, which lets a using block restore whatever a helper
        /// changed.
        /// </summary>
        sealed class Undo : IDisposable
        {
            readonly Action undo;
            public Undo(Action undo) { this.undo = undo; }
            public void Dispose() => undo();
        }
    }
}
