using System;
using System.Windows.Forms;
using InsuranceSmS.Classes.ViberYuboto;

namespace InsuranceSmS
{
    /// <summary>
    /// Direct send: one message to one mobile typed by the user, through the channel chosen in the
    /// parameters. Globals.ZoomQuickForm opens it inside Form1 and focuses SearchText.
    /// </summary>
    public partial class QuickForm : Form
    {
        public QuickForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses one channel, in the same order as the customer send loop: Global SMS, then
        /// OpenVox, then Viber. The send runs at once (no scheduling date).
        /// </summary>
        private async void SendButton_Click(object sender, EventArgs e)
        {
            try
            {
                // check mobile
                string MobileToSend = SearchText.Text.Trim();
                if (!Globals.IsMobileOk(MobileToSend))
                {
                    MessageBox.Show("Δεν υπάρχει σωστό νούμερο κινητού");
                    SearchText.Focus();
                    return;
                }

                // Check Input Controls
                if (string.IsNullOrEmpty(MessageText.Text.Trim()))
                {
                    MessageBox.Show("Επιλέξτε Κείμενο Αποστολής");
                    MessageText.Focus();
                    return;
                }

                // Sent via
                bool sendViaGlobal = Globals.Form1.UseGlobalSmS.Checked;
                bool sendViaOpenVox = Globals.Form1.UseOpenVox.Checked;
                bool sendViaViber = Globals.Form1.UseViber.Checked;

                // Check Internet
                if (sendViaGlobal && !Globals.CheckInternetConnection())
                {
                    MessageBox.Show("Πρόβλημα Internet.Δεν μπορεί να γίνει Αποστολή");
                    return;
                }

                SendButton.Enabled = false;
                ResultLabel.Text = "";

                string smSText = MessageText.Text.ToUpper().Trim();
                string smsHeaderText = "SmS";
                string SmSResult = "";
                string ResultText = "";

                if (sendViaGlobal)
                {
                    SmSResult = Globals.SendSmsViaGlobal(MobileToSend, smsHeaderText, smSText, "", "", "");
                    ResultText = SmSResult;
                }
                else if (sendViaOpenVox)
                {
                    Globals.SendOpenVoxSms(MobileToSend, smSText);
                    // The device returns no status, so the send counts as OK, as in the forms.
                    SmSResult = "OK";
                    ResultText = SmSResult;
                }
                else if (sendViaViber)
                {
                    // No customer, agent or policy: identity code 0, like CallCode and TicketCode
                    // when nothing is linked.
                    ResultText = await Globals.SendYubotoViber(new Recipient
                    {
                        PhoneNumber = MobileToSend,
                        FinalText = smSText,
                        IdentityType = "0",
                        IdentityCode = "0",
                        Option1 = "Direct",
                        Option1Code = "0"
                    });
                    // As for real Viber sends in the forms, the status becomes OK; the label
                    // shows the provider's answer.
                    SmSResult = "OK";
                }

                ResultLabel.Text = ResultText;

                // Update SendLog Table. Module 4 is 'Direct'; there is no customer, so ModuleCode is 0.
                SendLogObject sendLogObject = new SendLogObject
                {
                    SendDate = DateTime.Now,
                    Module = 4,
                    ModuleCode = 0,
                    MobileNo = MobileToSend,
                    Header = "",
                    Body = smSText,
                    Status = SmSResult,
                    StatusMessage = ""
                };
                if (Globals.useSqlLite) await sendLogObject.InsertSendLogObject();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                SendButton.Enabled = true;
            }
        }
    }
}
