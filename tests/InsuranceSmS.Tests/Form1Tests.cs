using System.Configuration;
using System.Windows.Forms;
using Xunit;

namespace InsuranceSmS.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void SavedParametersComeBackAfterARestartWithPasswordsEncryptedOnDisk()
        {
            using (Form1 form = Ui.NewForm1())
            {
                Ui.Get<TextBox>(form, "SmsPassword").Text = "sms1234";
                Ui.Get<TextBox>(form, "SmSDelay").Text = "7";
                Ui.Get<RadioButton>(form, "UseViber").Checked = true;
                Ui.Get<TextBox>(form, "OpenVoxIp").Text = "127.0.0.1:18082";
                Ui.Call(form, "SaveParams");
            }
            var onDisk = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            Assert.NotEqual("sms1234", onDisk["SmsPassword"].Value);
            Assert.Equal("7", onDisk["SmSDelay"].Value);

            using (Form1 form = Ui.NewForm1())
            {
                Assert.Equal("sms1234", Ui.Get<TextBox>(form, "SmsPassword").Text);
                Assert.Equal("7", Ui.Get<TextBox>(form, "SmSDelay").Text);
                Assert.True(Ui.Get<RadioButton>(form, "UseViber").Checked);
                Assert.False(Ui.Get<RadioButton>(form, "UseGlobalSmS").Checked);
                Assert.Equal("127.0.0.1:18082", Ui.Get<TextBox>(form, "OpenVoxIp").Text);
            }
        }

        [Fact]
        public void LoginToAServerThatIsNotThereShowsTheErrorAndStaysOnThePanel()
        {
            Globals.conn = null;
            using (Form1 form = Ui.NewForm1())
            {
                Dialogs.Take();
                Ui.Get<TextBox>(form, "LoginPathText").Text = "127.0.0.1,1";
                Ui.Get<TextBox>(form, "LoginDatabaseText").Text = "InsuranceCrm";
                Ui.Get<TextBox>(form, "LoginUserNameText").Text = "crmuser";
                Ui.Get<TextBox>(form, "LoginPasswordText").Text = "crm1234";
                Ui.Click(form, "LoginPanelEnterButton_Click");

                Assert.Single(Dialogs.Take());
                Assert.True(Ui.Get<Panel>(form, "LoginPanel").Visible);
                Assert.Null(Globals.conn);
            }
        }
    }
}
