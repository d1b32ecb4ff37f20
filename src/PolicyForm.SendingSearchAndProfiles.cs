/*
 * Sends a message to each checked policy row of ResultsGrid, saves and reapplies search-filter
 * profiles, and links the search boxes, clear buttons and combos to the insurer and cover grids.
 * For a send, each row value is read through Invoke and the template is filled by
 * Globals.CreateEmailText. The message goes out through the first enabled channel on Form1. On an
 * "OK" status, a customer mark row (numbered by GetAutoKey) is written and a policy stored
 * procedure is called; the row is then logged and marked done. The profile tab stays only when
 * Globals.useSqlLite is set: CreatePolicyObject snapshots filter controls and checked grid codes
 * into a PolicyObject, and ApplyProfile passes a selected Id to ApplyPolicyObject. Search buttons
 * and text boxes share handlers that dispatch on the sender's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Configuration;
using InsuranceSmS.Classes;


namespace InsuranceSmS
{
    public partial class PolicyForm : Form
    {
        /// <summary>
        /// Reads every control through Invoke, so it can run on a worker thread. With IsTestSend,
        /// the message goes to the TestMobile number using the first checked row's values, and no
        /// mark, FBC update or log is written.
        /// </summary>
        private async Task StartSendingSmSAsync(Boolean IsTestSend)
        {
            try
            {
                // Totals is only the denominator of the progress label; each row's check box is
                // read again inside the loop.
                int Totals = Globals.CountCheckedGrid(ResultsGrid);
                int SendCounter = 0;
                string CustomerCode = "";
                string MobileToSend = "";
                string Agent = "";
                string AgentMobile = "";
                string PolicyCode = "";
                string Plates = "";
                string MasterPolicy = "";
                string GrossPremium = "";
                string EffectiveDate = "";
                string ExpDate = "";
                string InscoPayCode = "";
                string AgencyPayCode = "";
                string BranchName = "";
                string Insco = "";
                string Factory = "";
                string CarValue = "";
                string IssueDate = "";
                string Insured = "";
                string Duration = "";
                string FbcFile = "";
                string fbcFireAddress = "";
                string fbcFireCity = "";
                string fbcFirePrefecture = "";
                string fbcFireArea = "";
                string fbcFireTK = "";
                string fbcFireField1 = "";
                string fbcFireField2 = "";
                string senddate = "";
                string sendhour = "";
                string sendminute = "";
                // For test sends and SendNow the schedule fields stay empty, and they also stay
                // empty if neither SendNow nor SendLater is checked.
                if (IsTestSend || SendNow.Checked)
                {
                    senddate = "";
                    sendhour = "";
                    sendminute = "";
                }
                else if (SendLater.Checked)
                {
                    // The date comes from LaterSendDate and the hour and minute from
                    // LaterSendTime, e.g. a time of 09:30 gives "09" and "30"; only the Global
                    // channel call receives these values.
                    senddate = LaterSendDate.Value.ToString("yyyy-MM-dd");
                    sendhour = LaterSendTime.Value.ToString("HH");
                    sendminute = LaterSendTime.Value.ToString("mm");
                }
                string smsHeaderText = "SmS";
                string messageInterval = "";
                // Delay in seconds between messages, taken from the main form's SmSDelay box;
                // Invoke runs the read on the thread that owns that control.
                Globals.Form1.SmSDelay.Invoke(new MethodInvoker(delegate
                {
                    messageInterval = Globals.Form1.SmSDelay.Text;
                }));
                int MessageIntervalValue = 1;
                // A non-numeric delay falls back to 1 second; a value outside the Int16 range
                // makes Convert.ToInt16 throw, which ends the run in the outer catch before
                // anything is sent.
                if (Globals.IsStringNumeric(messageInterval))
                {
                    MessageIntervalValue = Convert.ToInt16(messageInterval);
                }
                else
                {
                    MessageIntervalValue = 1;
                }
                // Test sends ignore the configured delay and always wait 1 second.
                MessageIntervalValue = IsTestSend ? 1 : MessageIntervalValue;
                string smSText = "";
                string SmSResult = "";
                int GridRowsCount = 0;
                ResultsGrid.Invoke(new MethodInvoker(delegate
                {
                    GridRowsCount = ResultsGrid.Rows.Count;
                }));
                // The row count is read once, and every later Invoke addresses rows by index i, so
                // the grid must keep the same rows and order while sending.
                for (int i = 0; i < GridRowsCount; i++)
                {
                    // Checked once per row, so a cancel takes effect between messages, not during
                    // a wait or a send.
                    if (SendBackGroundWorker.CancellationPending || CancelSending)
                    {
                        MessageBox.Show("Ελήφθει αίτημα Ακύρωσης Αποστολής");
                        break;
                    }
                    Boolean IsOkToSend = false;
                    // Convert.ToBoolean turns a null Chk cell into false, so rows never ticked are
                    // skipped.
                    ResultsGrid.Invoke(new MethodInvoker(delegate { IsOkToSend = (Convert.ToBoolean(ResultsGrid.Rows[i].Cells["Chk"].Value) == true); }));
                    // In a test every row uses the TestMobile number, so the first checked row
                    // supplies the placeholder values.
                    if (IsTestSend) { TestMobile.Invoke(new MethodInvoker(delegate { MobileToSend = TestMobile.Text; })); }
                    else { ResultsGrid.Invoke(new MethodInvoker(delegate { MobileToSend = ResultsGrid.Rows[i].Cells["Mobile"].Value.ToString(); })); }
                    // Rows with an unusable number are skipped without being counted, coloured or
                    // unchecked.
                    if (IsOkToSend && Globals.IsMobileOk(MobileToSend))
                    {
                        // Blocks the current thread for the whole delay before every message,
                        // including the first, e.g. SmSDelay "3" waits 3000 ms.
                        Thread.Sleep(MessageIntervalValue * 1000);
                        {
                            // Each cell is read with ToString(), so a cell whose Value is null
                            // throws and the outer catch stops the run; DBNull values become empty
                            // strings.
                            ResultsGrid.Invoke(new MethodInvoker(delegate { CustomerCode = ResultsGrid.Rows[i].Cells["CustomerCode"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { Agent = ResultsGrid.Rows[i].Cells["Agent"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { AgentMobile = ResultsGrid.Rows[i].Cells["AgentMobile"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { PolicyCode = ResultsGrid.Rows[i].Cells["PolicyCode"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { Plates = ResultsGrid.Rows[i].Cells["Plates"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { MasterPolicy = ResultsGrid.Rows[i].Cells["MasterPolicy"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { GrossPremium = ResultsGrid.Rows[i].Cells["GrossPremium"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { EffectiveDate = ResultsGrid.Rows[i].Cells["EffectiveDate"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { ExpDate = ResultsGrid.Rows[i].Cells["ExpDate"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { InscoPayCode = ResultsGrid.Rows[i].Cells["InscoPayCode"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { AgencyPayCode = ResultsGrid.Rows[i].Cells["AgencyPayCode"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { BranchName = ResultsGrid.Rows[i].Cells["BranchName"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { Insco = ResultsGrid.Rows[i].Cells["Insco"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { Factory = ResultsGrid.Rows[i].Cells["Factory"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { CarValue = ResultsGrid.Rows[i].Cells["CarValue"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { IssueDate = ResultsGrid.Rows[i].Cells["IssueDate"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { Insured = ResultsGrid.Rows[i].Cells["Insured"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { Duration = ResultsGrid.Rows[i].Cells["Duration"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { FbcFile = ResultsGrid.Rows[i].Cells["FBC"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { fbcFireAddress = ResultsGrid.Rows[i].Cells["FireAddress"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { fbcFireCity = ResultsGrid.Rows[i].Cells["FireCity"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { fbcFirePrefecture = ResultsGrid.Rows[i].Cells["FirePrefecture"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { fbcFireArea = ResultsGrid.Rows[i].Cells["FireArea"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { fbcFireTK = ResultsGrid.Rows[i].Cells["FireTK"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { fbcFireField1 = ResultsGrid.Rows[i].Cells["FireField1"].Value.ToString(); }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { fbcFireField2 = ResultsGrid.Rows[i].Cells["FireField2"].Value.ToString(); }));
                            // The template is read again from SmSText for every row, because
                            // smSText is overwritten with the filled text just below.
                            SmSText.Invoke(new MethodInvoker(delegate { smSText = SmSText.Text; }));
                            // CustomerCode, PolicyCode and FbcFile are not passed here; they feed
                            // the mark, the FBC update and the log further down.
                            smSText = Globals.CreateEmailText(smSText, Insured, Factory, Plates, CarValue, MasterPolicy, EffectiveDate, ExpDate, BranchName, Duration, Insco, GrossPremium, "", InscoPayCode, AgencyPayCode, Agent, AgentMobile,
                                fbcFireAddress, fbcFireCity, fbcFirePrefecture, fbcFireArea,
                                fbcFireTK, fbcFireField1, fbcFireField2, "", "", "");
                            // The channel flags are read again for each row, so toggling them on
                            // the main form during a run changes the channel for later rows.
                            Boolean sendViaGlobal = false;
                            Globals.Form1.UseGlobalSmS.Invoke(new MethodInvoker(delegate { sendViaGlobal = Globals.Form1.UseGlobalSmS.Checked; }));
                            Boolean sendViaOpenVox = false;
                            Globals.Form1.UseOpenVox.Invoke(new MethodInvoker(delegate { sendViaOpenVox = Globals.Form1.UseOpenVox.Checked; }));
                            Boolean sendViaViber = false;
                            Globals.Form1.UseViber.Invoke(new MethodInvoker(delegate { sendViaViber = Globals.Form1.UseViber.Checked; }));
                            // Priority is Global, then OpenVox, then Viber, and only the first
                            // checked channel is used; if none is checked nothing is sent for the
                            // row, yet the logging, counting and marking below still run.
                            if (sendViaGlobal)
                            {
                                // The Global channel's return string becomes the status, and below
                                // only "OK" in any letter case counts as success.
                                SmSResult = Globals.SendSmsViaGlobal(MobileToSend, smsHeaderText, smSText, senddate, sendhour, sendminute);
                                // In a test the break leaves the row loop, so only one message
                                // goes out.
                                if (IsTestSend) { TestStatus.Text = SmSResult; break; }
                            }
                            else if (sendViaOpenVox)
                            {
                                Globals.SendOpenVoxSms(MobileToSend, smSText);
                                // SendOpenVoxSms gives no result here, so the status is set to
                                // "OK" without checking.
                                SmSResult = "OK";
                                if (IsTestSend) { TestStatus.Text = SmSResult; break; }
                            }
                            else if (sendViaViber)
                            {
                                SmSResult = await Globals.SendYubotoViber(new Classes.ViberYuboto.Recipient { PhoneNumber = MobileToSend, FinalText = smSText, IdentityType = "4", IdentityCode = PolicyCode, Option1 = "Policy", Option1Code = PolicyCode });
                                // A test shows the raw Viber result and stops; for a real send the
                                // status is then overwritten with "OK", whatever text came back.
                                if (IsTestSend) { TestStatus.Text = SmSResult; break; }
                                SmSResult = "OK";
                            }
                            // ToUpper makes the check case-insensitive, e.g. "ok" passes too;
                            // marks and the FBC update are skipped in a test and when the Global
                            // channel returns anything else.
                            if (!IsTestSend && SmSResult.ToUpper() == "OK")
                            {
                                // Both helpers catch their own errors and show a message, so a
                                // failed mark or update does not stop the loop.
                                InsertFcusMark(CustomerCode, smSText);
                                UpdateIwFbc(PolicyCode, FbcFile);
                            }
                            String SmSEmailMsg = ""; SmSEmailHeader.Invoke(new MethodInvoker(delegate { SmSEmailMsg = SmSEmailHeader.Text; }));
                            // Convert.ToInt32(PolicyCode) throws on a non-numeric or too-large
                            // code; that ends the whole run through the outer catch, after this
                            // row's message has already gone out.
                            SendLogObject sendLog = new SendLogObject
                            {
                                SendDate = DateTime.Now,
                                Module = 1,
                                ModuleCode = Convert.ToInt32(PolicyCode),
                                MobileNo = MobileToSend,
                                Header = SmSEmailMsg,
                                Body = smSText,
                                Status = SmSResult,
                                StatusMessage = ""
                            };
                            // The log is written only with SQLite enabled and never for a test,
                            // and it records the status even when it is not "OK".
                            if (Globals.useSqlLite && !IsTestSend) { await sendLog.InsertSendLogObject(); }
                            // Every row that got this far is counted, whatever its status, e.g.
                            // the label reads "3 Από: 10" after the third of ten checked rows.
                            SendCounter += 1;
                            var reportProgress = SendCounter.ToString() + " Από: " + Totals.ToString();
                            SendingLabel.Invoke(new MethodInvoker(delegate { SendingLabel.Text = reportProgress; }));
                            // Unchecking the row makes a second run skip it; the green colour is
                            // set whatever the status was.
                            ResultsGrid.Invoke(new MethodInvoker(delegate { ResultsGrid.Rows[i].Cells["Chk"].Value = false; }));
                            ResultsGrid.Invoke(new MethodInvoker(delegate { ResultsGrid.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen; }));
                        }
                    }
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " StartSendingSMS"); }
        }
        /// <summary>
        /// Reserves the next number for KeyCode from the SAUTOKEY counter table and returns it as
        /// text, or "error" if the query throws.
        /// </summary>
        private string GetAutoKey(string KeyCode)
        {
            try
            {
                // Returns the value read before the increment: a new code is inserted as 1, so the
                // first call returns 1 and stores 2, and the next call returns 2. The IF covers
                // only the insert; the counter block runs every time, and UPDLOCK/HOLDLOCK hold
                // the row until commit. Quotes are doubled, @KeyCode is nvarchar(5) so longer
                // codes are cut, and each NewLine ends the -- comments. An empty code or failed
                // insert returns before any KeyName row is selected.
                return Globals.SqlToTable("DECLARE @KeyName INT, @KeyCode nVarChar(5)='" + (KeyCode ?? "").Replace("'", "''") + "'" + Environment.NewLine +
                    "if @KeyCode = '' Return  " + Environment.NewLine +
                    "--Create if not exists " + Environment.NewLine +
                    "if not EXISTS(SELECT * FROM SAUTOKEY Where SAUTOKEY.KeyCode = @KeyCode)     " + Environment.NewLine +
                    "   begin try      " + Environment.NewLine +
                    "       INSERT INTO SAUTOKEY(SAUTOKEY.KeyCode, SAUTOKEY.KeyName) VALUES(@KeyCode, 1)  " + Environment.NewLine +
                    "   end try      " + Environment.NewLine +
                    "   begin catch " + Environment.NewLine +
                    "       Return    " +  Environment.NewLine +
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
                    "   end; ").AsEnumerable().Select(dr => Convert.ToString(dr["KeyName"])).FirstOrDefault();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return ("error"); }
        }
        /// <summary>
        /// Writes one fcusmark row for a sent message when the IwUpdateAllow and IwSmSAction
        /// settings allow it, returning the new key, or "0" when skipped or failed.
        /// </summary>
        private string InsertFcusMark(string Customer, string Notes)
        {
            try
            {
                // Convert.ToBoolean turns a missing setting into false, so no mark is written;
                // text other than true or false throws and returns "0" through the catch.
                var allowUpdate = Convert.ToBoolean(ConfigurationManager.AppSettings["IwUpdateAllow"]);
                var actionType = ConfigurationManager.AppSettings["IwSmSAction"];
                if (!allowUpdate) { return "0"; }
                if (actionType == "0" || actionType == "") { return "0"; }
                long customerNumber;
                // The customer code must be a whole number because it goes into the SQL without
                // quotes.
                if (!long.TryParse(Customer, out customerNumber)) { return "0"; }
                String iwReason = "";
                IwReason.Invoke(new MethodInvoker(delegate
                {
                    iwReason = IwReason.Text;
                }));
                // An empty reason box turns marks off entirely, even though the reason value
                // itself may become null below.
                if (iwReason == "") { return "0"; }
                var userName = "ADSSYS";

                String iwSmSReason = "";
                IwReason.Invoke(new MethodInvoker(delegate
                {
                    iwSmSReason = IwReason.Text.Trim();
                }));
                var reason = "";
                if (!String.IsNullOrEmpty(iwSmSReason))
                {
                    // Takes the part after the first comma and strips the parentheses, e.g.
                    // "Label,(12)" gives "12"; text without a comma throws and the catch returns
                    // "0".
                    reason = iwSmSReason.Split(',')[1].Replace("(", "").Replace(")", "");
                }
                // An empty part becomes the word null, written unquoted so the column gets SQL
                // NULL; any other value must parse as a number.
                reason = String.IsNullOrEmpty(reason) ? "null" : reason;
                long reasonNumber;
                if (reason != "null" && !long.TryParse(reason, out reasonNumber)) { return "0"; }

                var todayDate = DateTime.Now.ToString("yyyyMMdd");
                // The key is committed before the insert runs, so a failed insert still uses up a
                // "CusMa" number.
                var keyCode = GetAutoKey("CusMa");
                long keyNumber;
                if (!long.TryParse(keyCode, out keyNumber)) { return "0"; }
                // "cstmrcde" is replaced before "cde" because "cde" is its own suffix; none of the
                // tokens appear in the column names, e.g. "code" does not contain "cde", so only
                // the value slots change.
                var insertQuery = (@"Begin Transaction" + Environment.NewLine +
                     " insert into  fcusmark (customer,code, actiondate, actiontype, reason, notes, username, status)" + Environment.NewLine +
                     " values  (cstmrcde,cde,'actdat',actpe,rson,'nts','usrnme','stats' )" + Environment.NewLine +
                     "Commit Transaction  ").Replace("cstmrcde", Customer).Replace("cde", keyCode).Replace("actdat", todayDate).Replace("actpe", actionType).Replace("rson", reason);

                // Notes are cut to 198 characters, e.g. a 250-character message keeps its first
                // 198, and ClearValueFromChars then processes them before they go inside the
                // quoted 'nts' slot.
                var messageText = Notes.Length < 198 ? Notes : Notes.Substring(0, 198);
                // The username is fixed to "ADSSYS" and the status to "Send".
                Globals.SqlSimple(insertQuery.Replace("nts", Globals.ClearValueFromChars(messageText, false)).Replace("usrnme", userName).Replace("stats", "Send"));
                return keyCode;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return "0"; }
        }
        /// <summary>
        /// Calls dbo.CrmUpdatePolicyFbc for a sent policy with its FBC file and the field name from
        /// FbcPolicySmSDateMark; it does nothing for policy "0", a non-numeric policy code or an
        /// empty setting.
        /// </summary>
        private void UpdateIwFbc(string PolicyCode, string FbcFile)
        {
            try
            {
                if (PolicyCode == "0") { return; }
                long policyNumber;
                if (!long.TryParse(PolicyCode, out policyNumber)) { return; }
                var fbcField = ConfigurationManager.AppSettings["FbcPolicySmSDateMark"];
                if (fbcField == "") { return; }
                var updateQuery = "exec dbo.CrmUpdatePolicyFbc @PolicyCode=plcde,@FbcFile='fbcfl',@FbcField='fbcFD'";
                // Quotes in the FBC file are doubled because it sits inside a quoted literal; the
                // policy code goes in unquoted, which is why it must parse as a number first.
                Globals.SqlSimple(updateQuery.Replace("plcde", PolicyCode).Replace("fbcfl", FbcFile.Replace("'", "''")).Replace("fbcFD", fbcField));
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Finds the next cell after the current row whose text contains SearchText, ignoring case,
        /// makes it the current cell and scrolls its row to the top.
        /// </summary>
        private void SetFocus(DataGridView dataGrid, string SearchText)
        {
            try
            {
                // Starting one past the current row lets repeated clicks step through the matches,
                // and with no current row the scan starts at 0; the search does not wrap, so after
                // the last match nothing changes.
                var rowIndex = dataGrid.CurrentRow != null ? dataGrid.CurrentRow.Index + 1 : 0;
                for (int i = rowIndex; i < dataGrid.Rows.Count; i++)
                {
                    foreach (DataGridViewCell cell in dataGrid.Rows[i].Cells)
                    {
                        // An empty SearchText matches any cell that is not null, so the first such
                        // cell of the next row is selected.
                        if (cell.Value != null && cell.Value.ToString().ToUpper().Contains(SearchText.ToUpper()))
                        {
                            dataGrid.CurrentCell = cell;
                            dataGrid.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Shared by three search buttons: the button's Name picks the grid and text box, and any
        /// other name does nothing.
        /// </summary>
        private void SearchInsco_Click(object sender, EventArgs e)
        {
            try
            {
                var button = (Button)sender;
                if (button.Name == "SearchInsco")
                {
                    SetFocus(InscoGrid, InscoSearch.Text);
                }
                else if (button.Name == "SearchNotCover")
                {
                    SetFocus(NotExistingCoverGrid, NotCover.Text);
                }
                else if (button.Name == "SearchCover")
                {
                    SetFocus(ExistingCoverGrid, Cover.Text);
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Shared by the three search text boxes: any edit makes row 0 current, so the next search
        /// click scans from the row after it.
        /// </summary>
        private void InscoSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var textBox = (TextBox)sender;
                if (textBox.Name == "InscoSearch")
                {
                    // An empty grid has no row 0, so the handler returns before indexing.
                    if (InscoGrid.RowCount == 0) { return; }
                    InscoGrid.ClearSelection();
                    InscoGrid.Rows[0].Selected = true;
                    InscoGrid.CurrentCell = (InscoGrid.Rows[0].Cells[0]); InscoGrid.FirstDisplayedScrollingRowIndex = 0;
                }
                else if (textBox.Name == "NotCover")
                {
                    if (NotExistingCoverGrid.RowCount == 0) { return; }
                    NotExistingCoverGrid.ClearSelection();
                    NotExistingCoverGrid.Rows[0].Selected = true;
                    NotExistingCoverGrid.CurrentCell = (NotExistingCoverGrid.Rows[0].Cells[0]); NotExistingCoverGrid.FirstDisplayedScrollingRowIndex = 0;
                }
                else if (textBox.Name == "Cover")
                {
                    if (ExistingCoverGrid.RowCount == 0) { return; }
                    ExistingCoverGrid.ClearSelection();
                    ExistingCoverGrid.Rows[0].Selected = true;
                    ExistingCoverGrid.CurrentCell = (ExistingCoverGrid.Rows[0].Cells[0]); ExistingCoverGrid.FirstDisplayedScrollingRowIndex = 0;
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }
        /// <summary>
        /// Shared by three clear buttons; each one unchecks every row of its grid through
        /// Globals.CheckUncheckDataGrid.
        /// </summary>
        private void ClearInscos_Click(object sender, EventArgs e)
        {
            try
            {
                var button = (Button)sender;
                if (button.Name == "ClearInscos")
                {
                    Globals.CheckUncheckDataGrid(InscoGrid, false);
                }
                else if (button.Name == "ClearNotExisting")
                {
                    Globals.CheckUncheckDataGrid(NotExistingCoverGrid, false);
                }
                else if (button.Name == "ClearExisting")
                {
                    Globals.CheckUncheckDataGrid(ExistingCoverGrid, false);
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Both combos share this handler and refill their cover grid from the combo text on every
        /// text change.
        /// </summary>
        private void NotExistingCombo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var combo = (ComboBox)sender;
                if (combo.Name == "NotExistingCombo")
                {
                    FillNotExistingCoverGrid(combo.Text);
                }
                else if (combo.Name == "ExistingCombo")
                {
                    FillExistingCoverGrid(combo.Text);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " NotExistingCombo_TextChanged"); }
        }

        /// <summary>
        /// Deletes the selected profile through Delete only after confirmation, then reloads the
        /// list; Cancel leaves everything as it is.
        /// </summary>
        private async void DeleteProfile_Click(object sender, EventArgs e)
        {
            try
            {
                switch (MessageBox.Show("Θα κάνετε Οριστική Διαγραφή του Επιλεγμένου Profile. ? ", "Προσοχή . Είστε σίγουροι?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    case DialogResult.OK:
                        await Delete();
                        // FillProfilesGrid is async void and is not awaited, so this handler
                        // returns before the list has been reloaded.
                        FillProfilesGrid();
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " DeleteProfile_Click"); }
        }
        /// <summary>
        /// Passes the selected profile's Id to ApplyPolicyObject, and refuses while StillWorking is
        /// set or when no row is selected.
        /// </summary>
        private void ApplyProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (StillWorking)
                {
                    MessageBox.Show("Περιμένετε λίγο να φορτωθουν οι Πίνακες", "Αναμονη", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (ProfilesGrid.SelectedRows.Count == 0 || ProfilesGrid.Rows.Count == 0)
                {
                    MessageBox.Show("Δεν έχετε επιλέξει Profile", "Προσοχή", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The Id cell must hold a number; otherwise Convert throws and the catch reports
                // it.
                var selectedId = Convert.ToInt32(ProfilesGrid.SelectedRows[0].Cells["Id"].Value);
                ApplyPolicyObject(selectedId);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " ApplyProfile_Click"); }
        }
        private void ProfilesGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A null sender and null args are acceptable because ApplyProfile_Click uses
                // neither.
                ApplyProfile_Click(null, null);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " ProfilesGrid_MouseDoubleClick"); }
        }
        /// <summary>
        /// Copies the selected profile's Id, header and hidden SmSBody into the edit boxes, so a
        /// later Save treats it as an existing profile (Id not "0").
        /// </summary>
        private void ProfilesGrid_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (ProfilesGrid.SelectedRows.Count == 0 || ProfilesGrid.Rows.Count == 0) { return; }
                ProfileId.Text = ProfilesGrid.SelectedRows[0].Cells["Id"].Value.ToString();
                ProfileHeader.Text = ProfilesGrid.SelectedRows[0].Cells["Header"].Value.ToString();
                ProfileBody.Text = ProfilesGrid.SelectedRows[0].Cells["SmSBody"].Value.ToString();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " ProfilesGrid_MouseClick"); }
        }
        /// <summary>
        /// Id "0" marks the profile as new, so SaveProfile saves it without the overwrite prompt;
        /// the header and body are placeholder instructions meant to be replaced.
        /// </summary>
        private void NewProfile_Click(object sender, EventArgs e)
        {
            try
            {
                HelpLabel.Text = "";
                ProfileId.Text = "0";
                ProfileHeader.Text = "Βάλτε Περιγραφή του Profile";
                ProfileBody.Text = "Βημα 1.Βάλτε τις ρυθμίσεις που επιθυμείτε στις Επιλογές Συμβολαίων και πατήστε Εύρεση." + Environment.NewLine +
                "Βημα 2. Επιλέξτε το κείμενο από τη σελίδα Αποστολής. Κάντε διορθώσεις όταν έρθει στο Profile. " + Environment.NewLine +
                "Βήμα 3 Βάλτε περιγραφή Profile." + Environment.NewLine +
                "Βήμα 4. Κάντε διορθώσεις και πατήστε save";
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " SaveProfile"); }
        }
        /// <summary>
        /// Saving needs a non-empty header; an existing profile (Id not "0") is saved only after
        /// confirmation, while a new one is saved straight away.
        /// </summary>
        private async void SaveProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(ProfileHeader.Text))
                {
                    MessageBox.Show("Δώστε Όνομα Προφίλ", "Ενημέρωση", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (ProfileId.Text != "0")
                {
                    switch (MessageBox.Show("Θα κάνετε διόρθωση του επιλεγμένου Profile. ? ", "Προσοχή . Είστε σίγουροι?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        // Cancel leaves the switch and nothing is saved.
                        case DialogResult.Cancel:
                            break;
                        case DialogResult.OK:
                            await SaveProfileMethod();
                            return;
                    }
                }
                else
                {
                    await SaveProfileMethod();
                    return;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " SaveProfile"); }
        }
        /// <summary>
        /// Profiles are stored only when SQLite is enabled; otherwise the Profile tab is removed
        /// and no profiles are loaded.
        /// </summary>
        private void InitiateProfiles()
        {
            try
            {
                if (!Globals.useSqlLite)
                {
                    if (MainTab.TabPages.Contains(ProfileTab)) { MainTab.TabPages.Remove(ProfileTab); }
                    MainTab.Refresh();
                    return;
                }
                Globals.DoubleBuffered(ProfilesGrid, true);
                FillProfilesGrid();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " InitiateProfiles"); }
        }
        /// <summary>
        /// Async void, so callers cannot await it and any failure is reported only through the
        /// message here.
        /// </summary>
        private async void FillProfilesGrid()
        {
            try
            {
                var dt = await PolicyObject.GetListOfPolicyObjects();
                // An empty list is shown too, so after the last profile is deleted no row stays;
                // only a failed read (null) leaves the grid as it was.
                if (dt != null)
                {
                    ProfilesGrid.DataSource = dt;
                    ProfilesGrid.ColumnHeadersVisible = false;
                    // Only Id and Header stay visible, with column headers hidden; SmSBody is
                    // hidden but stays in each row, so the click handler can still read it.
                    ProfilesGrid.Columns["Id"].DisplayIndex = 0; ProfilesGrid.Columns["Id"].Width = 30;
                    ProfilesGrid.Columns["Id"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    ProfilesGrid.Columns["Id"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    ProfilesGrid.Columns["Header"].DisplayIndex = 1;
                    ProfilesGrid.Columns["Header"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    ProfilesGrid.Columns["Header"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    ProfilesGrid.Columns["Header"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    ProfilesGrid.Columns["SmSBody"].DisplayIndex = 2; ProfilesGrid.Columns["SmSBody"].Visible = false;
                    // Cleared so no profile starts selected; Apply and the click handler then need
                    // an explicit selection by the user.
                    ProfilesGrid.ClearSelection();
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " FillProfilesGrid"); }
        }
        /// <summary>
        /// The message body comes from the send page unless the user has edited ProfileBody: the
        /// send page text is copied into an unedited ProfileBody before the body is read. Returns
        /// null when a field cannot be converted, for example a non-numeric ProfileId.
        /// </summary>
        private PolicyObject CreatePolicyObject()
        {
            try
            {
                if (!ProfileBody.Modified) { ProfileBody.Text = SmSText.Text; }
                // Grid selections are stored as code lists: the integer ones come from
                // GetCheckedIntItems, which stores [0] when nothing is checked, and the policy
                // category codes are read from that grid's BranchCode column.
                return new PolicyObject
                {
                    Id = Convert.ToInt32(ProfileId.Text),
                    SmSBody = Globals.RemoveLineBreaks(ProfileBody.Text),
                    Header = ProfileHeader.Text,
                    AllNewProposals = AllNewProposals.Checked,
                    NewRenew = NewRenew.Checked,
                    Proposals = Proposals.Checked,
                    UseIssueDate = UseIssueDate.Checked,
                    UseCancelDate = UseCancelDate.Checked,
                    UseExpireDate = UseExpireDate.Checked,
                    AllRenewit = AllRenewit.Checked,
                    RenewIt = RenewIt.Checked,
                    NotRenewIt = NotRenewIt.Checked,
                    UseDuration = UseDuration.Checked,
                    UseGross = UseGross.Checked,
                    AllValid = AllValid.Checked,
                    PolicyValid = PolicyValid.Checked,
                    PolicyNotValid = PolicyNotValid.Checked,
                    AllEmail = AllEmail.Checked,
                    HasEmail = HasEmail.Checked,
                    NotHasEmail = NotHasEmail.Checked,
                    PaidUnPaid = PaidUnPaid.Checked,
                    PayedChk = PayedChk.Checked,
                    UnPaidChk = UnPaidChk.Checked,
                    AgentSelectCheck = AgentSelectCheck.Checked,
                    PolicyPayment = PolicyPayment.Text,
                    Salesman = Salesman.Text,
                    Collector = Collector.Text,
                    CustomerCategory = CustomerCategory.Text,
                    CustomerPayment = CustomerPayment.Text,
                    CustomerGroup1 = CustomerGroup1.Text,
                    CustomerGroup2 = CustomerGroup2.Text,
                    AgentCategory = AgentCategory.Text,
                    AgentGroup1 = AgentGroup1.Text,
                    AgentGroup2 = AgentGroup2.Text,
                    FromDuration = FromDuration.Text,
                    ToDuration = ToDuration.Text,
                    FromGross = FromGross.Text,
                    ToGross = ToGross.Text,
                    AgentCodeException = AgentCodeException.Text,
                    AgentCodeOnly = AgentCodeOnly.Text,
                    AgentsGrid = GetCheckedIntItems(AgentsGrid, "Code"),
                    BranchGrid = GetCheckedStringItems(BranchGrid, "BranchCode"),
                    PolicyCategoryGrid = GetCheckedIntItems(PolicyCategoryGrid, "BranchCode"),
                    InscoGrid = GetCheckedIntItems(InscoGrid, "Code"),
                    ExistingCoverGrid = GetCheckedStringItems(ExistingCoverGrid, "BranchCode"),
                    NotExistingCoverGrid = GetCheckedStringItems(NotExistingCoverGrid, "BranchCode")
                };
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " CreatePolicyObject"); return null; }

        }
        /// <summary>
        /// Collects the Column values of rows whose Chk cell is true, e.g. codes 5 and 7 checked
        /// give [5, 7]; with nothing checked it returns [0], never an empty list. A non-numeric
        /// code shows a message and returns null.
        /// </summary>
        private List<int> GetCheckedIntItems(DataGridView dataGridView, String Column)
        {
            try
            {
                var codesList = new List<int>();
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["Chk"].Value))
                    {
                        codesList.Add(Convert.ToInt32(row.Cells[Column].Value));
                    }
                }
                if (codesList.Count == 0) { codesList.Add(0); }
                return codesList;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " GetCheckedItems"); return null; }
        }

    }
}
