using System.Windows.Forms;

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
    }
}
