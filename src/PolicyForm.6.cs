using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TradeWright.UI.Forms;
using System.Linq;


namespace InsuranceSmS
{
    public partial class PolicyForm : Form
    {
        /// <summary>
        /// Sends a message to every ticked row of ResultsGrid on a background thread so the form
        /// stays responsive. Every read or write of a control goes through this.Invoke, because
        /// WinForms controls may only be touched on the thread that created them; reading them
        /// directly from the worker thread throws or misbehaves.
        /// </summary>
        private void SendButton_Click(object sender, EventArgs e)
        {
            // The thread is started and never joined, so a second click starts a second worker
            // over the same grid. The per-row lock on Globals.SMSsendLock makes them take turns
            // row by row rather than interleave one send.
            Thread Thranda = new Thread(delegate ()
            {
                string messageInterval = "";
                // Each Invoke blocks until the UI thread runs the delegate, so the captured local
                // holds the value once Invoke returns. If the UI thread is itself blocked waiting
                // on this thread, the worker deadlocks.
                this.Invoke((MethodInvoker)delegate ()
                {
                    messageInterval = Globals.Form1.SmSDelay.Text.Trim();
                });

                int GridRowsCount = 0;
                this.Invoke((MethodInvoker)delegate ()
                {
                    // The row count is taken once. Rows added or removed on the grid after this
                    // point are not seen, and removing rows can make ResultsGrid.Rows[i] fail
                    // further down.
                    GridRowsCount = ResultsGrid.Rows.Count;
                });

                #region fetching data from Grid and sending SmSs
                // With an empty grid nothing is read and nothing is sent; the method just lets the
                // thread end.
                if (GridRowsCount > 0)
                {
                    string MobileToSend = "";
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        // This value is always replaced by each row's Mobile cell before any send,
                        // so it only matters if the grid has rows but the loop body never runs.
                        MobileToSend = TestMobile.Text.Trim();
                    });

                    string Agent = "";
                    string AgentMobile = "";
                    string PolicyCode = "";
                    string Plates = "";
                    string CustomerCode = "";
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

                    string smSText = "";
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        // The body text is upper-cased and trimmed once for the whole batch. Every
                        // recipient gets the same template, and placeholder matching in
                        // ReplaceAddresses sees upper-case text.
                        smSText = SmSText.Text.ToUpper().Trim();
                    });

                    string smsheadertext = "";
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        // The header is also read once. Once a branch below falls back to the
                        // default header, the new value sticks for every later row.
                        smsheadertext = Globals.ClearValueFromChars(SmSEmailHeader.Text.ToUpper().Trim(), false);
                    });
                    #endregion

                    for (int i = 0; i < GridRowsCount; i++)
                    {
                        // The lock covers reading the row, sending, logging and the delay. A
                        // second worker waiting on the same lock therefore waits through this
                        // worker's DoSmSDelay as well.
                        lock (Globals.SMSsendLock)
                        {
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                // A "0" in the Mobile cell acts as the "no number" marker; the
                                // send branches below skip sending and logging for it. An empty or
                                // null cell is not treated the same way, and a null Value throws
                                // here.
                                MobileToSend = ResultsGrid.Rows[i].Cells["Mobile"].Value.ToString().Trim();
                            });
                            #region populating variables
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                Agent = ResultsGrid.Rows[i].Cells["Agent"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                AgentMobile = ResultsGrid.Rows[i].Cells["AgentMobile"].Value.ToString().Trim();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                PolicyCode = ResultsGrid.Rows[i].Cells["PolicyCode"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                Plates = ResultsGrid.Rows[i].Cells["Plates"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                CustomerCode = ResultsGrid.Rows[i].Cells["CustomerCode"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                MasterPolicy = ResultsGrid.Rows[i].Cells["MasterPolicy"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                GrossPremium = ResultsGrid.Rows[i].Cells["GrossPremium"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                // Only the first 10 characters of the date's string form are kept,
                                // which depends on the current culture's date format. A value
                                // shorter than 10 characters throws ArgumentOutOfRangeException on
                                // the worker thread and ends the batch.
                                EffectiveDate = ResultsGrid.Rows[i].Cells["EffectiveDate"].Value.ToString().Substring(0, 10);
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                ExpDate = ResultsGrid.Rows[i].Cells["ExpDate"].Value.ToString().Substring(0, 10);
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                InscoPayCode = ResultsGrid.Rows[i].Cells["InscoPayCode"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                AgencyPayCode = ResultsGrid.Rows[i].Cells["AgencyPayCode"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                BranchName = ResultsGrid.Rows[i].Cells["BranchName"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                Insco = ResultsGrid.Rows[i].Cells["Insco"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                Factory = ResultsGrid.Rows[i].Cells["Factory"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                CarValue = ResultsGrid.Rows[i].Cells["CarValue"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                IssueDate = ResultsGrid.Rows[i].Cells["IssueDate"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                Insured = ResultsGrid.Rows[i].Cells["Insured"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                Duration = ResultsGrid.Rows[i].Cells["Duration"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                // FbcFile and the fbcFire* values are read for every row but are
                                // not passed to ReplaceAddresses or any send call below.
                                FbcFile = ResultsGrid.Rows[i].Cells["Fbc"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                fbcFireAddress = ResultsGrid.Rows[i].Cells["FireAddress"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                fbcFireCity = ResultsGrid.Rows[i].Cells["FireCity"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                fbcFirePrefecture = ResultsGrid.Rows[i].Cells["FirePrefecture"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                fbcFireArea = ResultsGrid.Rows[i].Cells["FireArea"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                fbcFireTK = ResultsGrid.Rows[i].Cells["FireTK"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                fbcFireField1 = ResultsGrid.Rows[i].Cells["FireField1"].Value.ToString();
                            });
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                fbcFireField2 = ResultsGrid.Rows[i].Cells["FireField2"].Value.ToString();
                            });
                            #endregion

                            this.Invoke((MethodInvoker)delegate ()
                            {
                                // The row is coloured as processed before its Chk value is
                                // checked, so unticked rows turn green too.
                                ResultsGrid.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                            });

                            bool IsOkToSend = false;
                            this.Invoke((MethodInvoker)delegate ()
                            {
                                // Chk is read through its string form, so Convert.ToBoolean only
                                // accepts "True"/"False" in any case. A null cell throws before
                                // the conversion.
                                IsOkToSend = System.Convert.ToBoolean(ResultsGrid.Rows[i].Cells["Chk"].Value.ToString());
                            });

                            if (IsOkToSend)
                            {
                                bool sendViaGlobal = false;
                                bool sendViaOpenVox = false;
                                bool sendViaViber = false;


                                // Channel choice is re-read for every row, so toggling the options
                                // during a batch changes the channel from the next row on. When
                                // several options are ticked, the order of the if/else chain
                                // decides: Global first, then OpenVox, then Viber.
                                this.Invoke((MethodInvoker)delegate ()
                                {
                                    sendViaGlobal = Globals.Form1.UseGlobalSmS.Checked;
                                });

                                this.Invoke((MethodInvoker)delegate ()
                                {
                                    sendViaOpenVox = Globals.Form1.UseOpenVox.Checked;
                                });

                                this.Invoke((MethodInvoker)delegate ()
                                {
                                    sendViaViber = Globals.Form1.UseViber.Checked;
                                });
                                           
                                // Cancelling skips the send but still unticks the row and still
                                // runs the delay, so the remaining rows are walked through without
                                // sending.
                                if (Globals.SmSDelayCancel == false)
                                {
                                    if (sendViaGlobal == true)
                                    {
                                        // The label counts grid rows visited, not messages sent.
                                        // With rows 1 and 3 ticked out of 5 it shows "Sent 3 out
                                        // of 5" after the second message.
                                        string reportProgress = "Sent " + (i + 1).ToString() + " out of " + GridRowsCount.ToString();
                                        this.Invoke((MethodInvoker)delegate ()
                                        {
                                            SendingLabel.Text = reportProgress;
                                        });
                                                
                                        if (string.IsNullOrWhiteSpace(smsheadertext))
                                        {
                                            smsheadertext = Globals.senderSmSAndFBCHeader;
                                        }
                                        // The database version is queried once per sent row, not
                                        // once per batch. Version 1 sends the header plus the raw
                                        // text, version 2 fills in the policy fields first.
                                        int versionNumber = Interaction.ExecuteScalarInt(ConnectionString, "select dbVersion from dbversion");
                                        if (MobileToSend != "0")
                                        {
                                            string messageToSend = "";

                                            if (versionNumber == 1)
                                            {
                                                if (smsheadertext.Trim() != "")
                                                {
                                                    messageToSend = smsheadertext + smSText;
                                                }
                                                else
                                                {
                                                    messageToSend = smSText;
                                                }
                                            }
                                            else if (versionNumber == 2)
                                            {
                                                messageToSend = Globals.ReplaceAddresses(smSText, Agent, AgentMobile, PolicyCode, Plates, CustomerCode, MasterPolicy, GrossPremium, EffectiveDate, ExpDate, InscoPayCode, AgencyPayCode, BranchName, Insco, Factory, CarValue, IssueDate, Insured, Duration);
                                                if (smsheadertext.Trim() != "")
                                                {
                                                    messageToSend = smsheadertext + messageToSend;
                                                }
                                            }
                                            else
                                            {
                                                // For any other version the box is shown, but the
                                                // code then goes on to send and log an empty
                                                // message.
                                                this.Invoke((MethodInvoker)delegate ()
                                                {
                                                    MessageBox.Show("Policy form => SendButton => Wrong Version");
                                                });
                                            }

                                            Globals.SendSms(MobileToSend, Globals.senderSmSAndFBCNum, messageToSend);

                                            SmSLog.Log(messageToSend, Globals.senderSmSAndFBCNum, MobileToSend, Globals.MySerial, PolicyCode, "SMS_SENT", "PolicyForm.cs", "SendButton_Click");
                                        }
                                    }
                                    else if (sendViaOpenVox == true)
                                    {
                                        string reportProgress = "Sent " + (i + 1).ToString() + " out of " + GridRowsCount.ToString();
                                        this.Invoke((MethodInvoker)delegate ()
                                        {
                                            SendingLabel.Text = reportProgress;
                                        });

                                        if (string.IsNullOrWhiteSpace(smsheadertext))
                                        {
                                            smsheadertext = Globals.senderSmSAndFBCHeader;
                                        }

                                        if (MobileToSend != "0")
                                        {
                                            string messageToSend = "";

                                            // The OpenVox branch chooses its template mode from
                                            // Globals.VersionSMS rather than from the database
                                            // version used by the other two channels.
                                            if (Globals.VersionSMS == "1")
                                            {
                                                if (smsheadertext.Trim() != "")
                                                {
                                                    messageToSend = smsheadertext + smSText;
                                                }
                                                else
                                                {
                                                    messageToSend = smSText;
                                                }
                                            }
                                            else if (Globals.VersionSMS == "2")
                                            {
                                                messageToSend = Globals.ReplaceAddresses(smSText, Agent, AgentMobile, PolicyCode, Plates, CustomerCode, MasterPolicy, GrossPremium, EffectiveDate, ExpDate, InscoPayCode, AgencyPayCode, BranchName, Insco, Factory, CarValue, IssueDate, Insured, Duration);
                                                if (smsheadertext.Trim() != "")
                                                {
                                                    messageToSend = smsheadertext + messageToSend;
                                                }
                                            }
                                            else
                                            {
                                                this.Invoke((MethodInvoker)delegate ()
                                                {
                                                    MessageBox.Show("Policy form => SendButton => ER1");
                                                });
                                            }

                                            Globals.SendSmSOpenVox(MobileToSend, messageToSend, true, Globals.MySerial);

                                            // The log entry gets three random digits appended, so
                                            // the logged text is not exactly the text that was
                                            // sent.
                                            SmSLog.Log(messageToSend + OpenVoxHelperFunctions.RandomIntegers(3), string.Empty, MobileToSend, Globals.MySerial, PolicyCode, "SMS_SENT", "PolicyForm.cs", "SendButton_Click");  

                                        }
                                    }
                                    else if (sendViaViber == true)
                                    {
                                        string reportProgress = "Sent " + (i + 1).ToString() + " out of " + GridRowsCount.ToString();
                                        this.Invoke((MethodInvoker)delegate ()
                                        {
                                            SendingLabel.Text = reportProgress;
                                        });

                                        // Unlike the other branches, this test does not treat a
                                        // null header as empty. A null value from the header
                                        // cleaner would throw here.
                                        if (smsheadertext.Trim() == "")
                                        {
                                            smsheadertext = Globals.senderSmSAndFBCHeader;
                                        }

                                        int versionNumber = Interaction.ExecuteScalarInt(ConnectionString, "select dbVersion from dbversion");
                                        if (MobileToSend != "0")
                                        {
                                            string messageToSend = "";

                                            if (versionNumber == 1)
                                            {
                                                if (smsheadertext.Trim() != "")
                                                {
                                                    messageToSend = smsheadertext + smSText;
                                                }
                                                else
                                                {
                                                    messageToSend = smSText;
                                                }
                                            }
                                            else if (versionNumber == 2)
                                            {
                                                messageToSend = Globals.ReplaceAddresses(smSText, Agent, AgentMobile, PolicyCode, Plates, CustomerCode, MasterPolicy, GrossPremium, EffectiveDate, ExpDate, InscoPayCode, AgencyPayCode, BranchName, Insco, Factory, CarValue, IssueDate, Insured, Duration);
                                                if (smsheadertext.Trim() != "")
                                                {
                                                    messageToSend = smsheadertext + messageToSend;
                                                }
                                            }
                                            else
                                            {
                                                this.Invoke((MethodInvoker)delegate ()
                                                {
                                                    MessageBox.Show("Policy form => SendButton => Error 71");
                                                });
                                            }

                                            // If Globals.viberResponse does not parse as a number,
                                            // 0 is passed on.
                                            double response = double.TryParse(Globals.viberResponse, out double param) ? param : 0;
                                            // sendingResult is not checked. The row is logged as
                                            // SMS_SENT whatever the outcome.
                                            int sendingResult = Viber.ViberSendViaExe(MobileToSend, messageToSend, Globals.viberExePath, Globals.viberDelay, response, true, "N", Globals.viberPostSendAction, Globals.viberLogLevel);

                                            // The header is already part of messageToSend when it
                                            // is not blank, so the logged text holds it twice,
                                            // separated by a space.
                                            SmSLog.Log(smsheadertext + " " + messageToSend, string.Empty, MobileToSend, Globals.MySerial, PolicyCode, "SMS_SENT", "PolicyForm.cs", "SendButton_Click");
                                        }
                                    }
                                    else
                                    {
                                        string reportProgress = "No SmS sender selected.";
                                        this.Invoke((MethodInvoker)delegate ()
                                        {
                                            SendingLabel.Text = reportProgress;
                                        });
                                        this.Invoke((MethodInvoker)delegate ()
                                        {
                                            // With no channel selected, this box appears again for
                                            // every ticked row.
                                            MessageBox.Show("Policy form => SendButton => Error 191");
                                        });
                                    }
                                }
                                else
                                {
                                    string reportProgress = "SMS delay cancel!";
                                    this.Invoke((MethodInvoker)delegate ()
                                    {
                                        SendingLabel.Text = reportProgress;
                                    });
                                }

                                this.Invoke((MethodInvoker)delegate ()
                                {
                                    // Unticking after handling means the same click will not
                                    // resend this row, and a later click only sends rows ticked
                                    // again.
                                    ResultsGrid.Rows[i].Cells["Chk"].Value = false;
                                });

                                // The delay uses Globals.messageInterval; the messageInterval
                                // local read from SmSDelay at the start is not used here. The
                                // delay runs inside the lock, after the untick.
                                DoSmSDelay(Globals.messageInterval);
                            }
                            else
                            {
                                this.Invoke((MethodInvoker)delegate ()
                                {
                                    ResultsGrid.Rows[i].Cells["Chk"].Value = false;
                                });
                            }
                        }
                    }
                }
            });

            // STA apartment is set before Start, which is the only time it can be set, for
            // COM-based components such as the message boxes shown from this thread.
            Thranda.SetApartmentState(ApartmentState.STA);
            Thranda.Start();
        }
    }

}
