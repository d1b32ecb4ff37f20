/*
 * Tests Form1 directly through the Ui helpers. Parameters saved on one form instance come back on
 * a new one, and the SMS password is stored in the exe's app settings in a non-plain form. A
 * template saved on the setup text tab shows at once on its title button and in a new customer
 * form. A login to a server that does not answer shows one message box and keeps the login panel.
 * Message boxes are answered by Dialogs, and their texts are read back with Take.
 */
using System;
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
            // Disposing the form and building a new one makes the settings load again, the way a
            // restart would.
            using (Form1 form = Ui.NewForm1())
            {
                Ui.Get<TextBox>(form, "SmsPassword").Text = "sms1234";
                Ui.Get<TextBox>(form, "SmSDelay").Text = "7";
                Ui.Get<RadioButton>(form, "UseViber").Checked = true;
                Ui.Get<TextBox>(form, "OpenVoxIp").Text = "127.0.0.1:18082";
                Ui.Call(form, "SaveParams");
            }
            var onDisk = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            // The password on disk must differ from the typed text. The delay is stored as it was
            // typed, "7".
            Assert.NotEqual("sms1234", onDisk["SmsPassword"].Value);
            Assert.Equal("7", onDisk["SmSDelay"].Value);

            using (Form1 form = Ui.NewForm1())
            {
                Assert.Equal("sms1234", Ui.Get<TextBox>(form, "SmsPassword").Text);
                Assert.Equal("7", Ui.Get<TextBox>(form, "SmSDelay").Text);
                Assert.True(Ui.Get<RadioButton>(form, "UseViber").Checked);
                Assert.False(Ui.Get<RadioButton>(form, "UseGlobalSmS").Checked);
                Assert.Equal("127.0.0.1:18082", Ui.Get<TextBox>(form, "OpenVoxIp").Text);
                // A password saved under another key can't be read: it comes back empty, not as an error text.
                form.UpdateSetting("SmsPassword", SSTCryptographer.Encrypt("sms1234", "another key"));
            }
            // This third instance loads the value written just above, which was encrypted under a
            // different key.
            using (Form1 form = Ui.NewForm1())
                Assert.Equal("", Ui.Get<TextBox>(form, "SmsPassword").Text);
        }

        [Fact]
        public void ASavedCustomerTemplateShowsAtOnceOnTheTextTabAndInANewCustomerForm()
        {
            // GUID suffixes keep the title and template unique, so a template saved by an earlier
            // run cannot satisfy the checks.
            string title = "TITLE " + Guid.NewGuid().ToString("N"), text = "TEMPLATE " + Guid.NewGuid().ToString("N");
            using (Form1 main = Crm.Login())
            {
                // Opens the setup page as a child tab and selects TextTab, so the template
                // controls are the live ones.
                Ui.Call(main, "OpenChildTab", "setupTabPage", "");
                var setup = Ui.Get<TabControl>(main, "SetupPanel");
                setup.SelectedTab = setup.TabPages["TextTab"];
                var text1 = Ui.Get<RadioButton>(main, "Text1");
                Ui.Get<TextBox>(main, "Subject").Text = title;
                Ui.Get<TextBox>(main, "SmSText").Text = text;
                // With no title button checked the save is refused and the typed template stays.
                Ui.Click(main, "SaveSmSTextButton_Click");
                // The refused save shows exactly one box, with the quoted text.
                Assert.Equal(new[] { "Επιλέξτε Μύνημα" }, Dialogs.Take());
                Assert.Equal(text, Ui.Get<TextBox>(main, "SmSText").Text);
                // With Text1 checked the save goes through and renames that button to the typed
                // title, as checked next.
                text1.Checked = true;
                Ui.Click(main, "SaveSmSTextButton_Click");

                Assert.Equal(title, text1.Text);
                // Clicking the title button loads its saved template back into SmSText.
                Ui.Click(main, "Text1_Click");
                Assert.Equal(text, Ui.Get<TextBox>(main, "SmSText").Text);

                using (CustomerForm form = Crm.Open<CustomerForm>(main, "Customers"))
                {
                    Ui.Click(form, "Apply_Click");
                    var mainTab = Ui.Get<TabControl>(form, "MainTab");
                    mainTab.SelectedTab = mainTab.TabPages["SendTab"];
                    var customerText1 = Ui.Get<RadioButton>(form, "Text1");
                    Assert.Equal(title, customerText1.Text);
                    // In the customer form the same title button fills both the message text and
                    // SmSEmailHeader, which takes the title.
                    customerText1.Checked = true;
                    Ui.Click(form, "Text1_Click");
                    Assert.Equal(text, Ui.Get<TextBox>(form, "SmSText").Text);
                    Assert.Equal(title, Ui.Get<TextBox>(form, "SmSEmailHeader").Text);
                }
                // Neither the accepted save nor the customer-form steps showed any box.
                Assert.Empty(Dialogs.Take());
            }
        }

        [Fact]
        public void LoginToAServerThatIsNotThereShowsTheErrorAndStaysOnThePanel()
        {
            // Clearing conn means the null check below can only pass if the failed login left it
            // unset.
            Globals.conn = null;
            using (Form1 form = Ui.NewForm1())
            {
                // Drains texts from start-up so that Single counts only the login's box.
                Dialogs.Take();
                // The server address uses SQL Server's "host,port" form, with port 1 on the local
                // machine, where nothing is expected to answer.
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
