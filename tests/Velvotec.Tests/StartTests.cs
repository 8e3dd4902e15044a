/*
 * Drives the Connect login form the way a user would, without showing it: private controls are
 * found by name through reflection, filled in, and the private Login_Click handler is invoked
 * directly. The assertions then read both the form's own state and the static
 * LoginInfo.CurrentUser that the login fills.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Velvotec.Net;
using Xunit;

namespace Velvotec.Tests
{
    // WinForms: run under xvfb-run; needs the SQL Server replacement with the seed rows.
    public class StartTests
    {
        [Fact]
        public void LoginFillsCurrentUserAndEdition()
        {
            using (Connect connect = new Connect())
            {
                // The assertions below expect this edition text to become edition 2.
                LogIn(connect, "生产管家");

                Assert.Equal(DialogResult.OK, connect.DialogResult);
                Assert.Equal(2, connect.Edition);
                Assert.Equal("100", LoginInfo.CurrentUser.LoginID);
                Assert.Equal("admin", LoginInfo.CurrentUser.UserName);
                // Only the date is compared, because the login time carries hours and minutes.
                Assert.Equal(DateTime.Today, LoginInfo.CurrentUser.LoginDate.Date);
            }
            // The exit logs the host out: the login has registered it.
            Assert.True(new PelreRen.DataAccessProxy.User().ServerLogout(PelreRen.Net.Core.User.HostName));
        }

        [Fact]
        public void EditionChosenAtTheVersionSwitchIsKeptForTheRestartedLogin()
        {
            // 版本切换 shows Connect, then restarts the program, whose Main shows Connect again
            Application.UserAppDataRegistry.DeleteValue("Edition", false);
            using (Connect connect = new Connect())
                LogIn(connect, "生产管家");

            using (Connect restarted = new Connect())
                Assert.Equal(2, restarted.Edition);
        }

        private static void LogIn(Connect connect, string edition)
        {
            ((ElteRia.Win.FastEditors.ComboBoxEdit)Field(connect, "edition")).EditValue = edition;
            Field(connect, "userName").Text = "admin";
            Field(connect, "passWord").Text = "123456";
            // Calling the handler with a null sender skips raising the button's click event.
            typeof(Connect).GetMethod("Login_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(connect, new object[] { null, EventArgs.Empty });
        }

        private static Control Field(Connect connect, string name)
        {
            // If a control is renamed, GetField returns null and this line throws instead of the
            // test silently passing.
            return (Control)typeof(Connect).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(connect);
        }
    }
}
