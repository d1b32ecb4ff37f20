/*
 * Logs in with a wrong password and expects a "Login failed" box, the login panel still visible
 * and no connection. Then it logs in with the default password and expects no box, the panel
 * hidden, a connection, a visible but empty tab control and a menu strip on the form.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace InsuranceSmS.Tests
{
    public class LoginTests
    {
        [Fact]
        public void TheRightPasswordOpensTheMainWindowAndAWrongOneIsRefused()
        {
            // Cleared so the null check reflects only the failed attempt.
            Globals.conn = null;
            using (Form1 form = Crm.Login("wrong"))
            {
                Assert.Contains(Dialogs.Take(), text => text.Contains("Login failed"));
                Assert.True(Ui.Get<Panel>(form, "LoginPanel").Visible);
                Assert.Null(Globals.conn);
            }
            using (Form1 form = Crm.Login())
            {
                Assert.Empty(Dialogs.Take());
                Assert.False(Ui.Get<Panel>(form, "LoginPanel").Visible);
                Assert.NotNull(Globals.conn);
                var tabForms = Ui.Get<TabControl>(form, "tabForms");
                Assert.True(tabForms.Visible);
                Assert.Empty(tabForms.TabPages);
                Assert.Contains(form.Controls.Cast<Control>(), c => c is MenuStrip);
            }
        }
    }
}
