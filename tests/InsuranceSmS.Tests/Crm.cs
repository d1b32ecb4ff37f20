using System.Windows.Forms;
using Xunit;

namespace InsuranceSmS.Tests
{
    /// <summary>Logs in to the SQL Server stand-in through Form1's login panel, as the user does.</summary>
    public static class Crm
    {
        public const string Server = "127.0.0.1,14330";

        public static Form1 Login(string password = "crm1234")
        {
            Form1 form = Ui.NewForm1();
            Ui.Get<TextBox>(form, "LoginPathText").Text = Server;
            Ui.Get<TextBox>(form, "LoginDatabaseText").Text = "InsuranceCrm";
            Ui.Get<TextBox>(form, "LoginUserNameText").Text = "crmuser";
            Ui.Get<TextBox>(form, "LoginPasswordText").Text = password;
            Ui.Click(form, "LoginPanelEnterButton_Click");
            Application.DoEvents();
            return form;
        }

        /// <summary>Logs in and types the Parameters page's passwords, delays and channel.</summary>
        public static Form1 LoginToSend(string channel)
        {
            Form1 form1 = Login();
            Assert.NotNull(Globals.conn);
            Ui.Get<TextBox>(form1, "SmsUserName").Text = "smsuser";
            Ui.Get<TextBox>(form1, "SmsPassword").Text = "sms1234";
            Ui.Get<TextBox>(form1, "OpenVoxUserName").Text = "smsuser";
            Ui.Get<TextBox>(form1, "OpenVoxPassword").Text = "sms1234";
            Ui.Get<TextBox>(form1, "OpenVoxIp").Text = "127.0.0.1:18082";
            Ui.Get<TextBox>(form1, "SmSDelay").Text = "0";
            Ui.Get<TextBox>(form1, "OpenVoxDelay").Text = "0";
            Ui.Get<TextBox>(form1, "UnitNotifyLimit").Text = "0";
            Ui.Get<TextBox>(form1, "ViberSender").Text = "InsuranceSmS";
            Ui.Get<TextBox>(form1, "SmSSender").Text = "Insurance";
            foreach (string name in new[] { "UseGlobalSmS", "UseOpenVox", "UseViber" })
                Ui.Get<RadioButton>(form1, name).Checked = name == channel;
            Dialogs.Take();
            return form1;
        }

        /// <summary>Opens a child form through Form1's own tab handling, as its menu and toolbar do.</summary>
        public static T Open<T>(Form1 form1, string tab) where T : Form
        {
            Dialogs.Take();
            Ui.Call(form1, "OpenChildTab", tab, "");
            Application.DoEvents();
            T child = (T)Application.OpenForms[typeof(T).Name];
            Assert.NotNull(child);
            return child;
        }

        /// <summary>Opens the policy form once its lists are in and shows what its default filter finds.</summary>
        public static PolicyForm OpenPolicyResults(Form1 form1)
        {
            PolicyForm policies = Open<PolicyForm>(form1, "Policies");
            Assert.True(Ui.WaitFor(() => !Ui.Get<bool>(policies, "StillWorking")));
            Ui.Click(policies, "Apply_Click");
            Assert.True(Ui.WaitFor(() => Ui.Get<DataGridView>(policies, "ResultsGrid").Rows.Count > 0));
            return policies;
        }
    }
}
