using System.IO;
using System.Windows.Forms;
using Common;
using LorsaFen.GUI;
using Xunit;

namespace LorsaFen.Tests
{
    public class StartupTests
    {
        public StartupTests() { TestDb.Init(); }

        // frmConnect writes the four connection files next to the program; start-up reads them back
        [Fact]
        public void Connection_dialog_writes_the_files_that_start_up_reads()
        {
            string[] files = { "Con_LorsaFen.obj", "Con_VEMIS_Common.obj", "Con_VEMIS_Student.obj", "Con_VEMIS_Launcher.obj" };
            string lib = AppVariable.g_strConnection_LorsaFen, student = AppVariable.g_strConnection_VEMIS_Student;
            try
            {
                foreach (string f in files)
                    File.Delete(Path.Combine(Application.StartupPath, f));
                using (new Dialogs())
                    Assert.False(AppVariable.Load_StringConnection());
                frmConnect frm = new frmConnect();
                UI.Field<TextBox>(frm, "txtServer").Text = "127.0.0.1," + TestDb.Port;
                UI.Field<TextBox>(frm, "txtUser").Text = "sa";
                UI.Field<TextBox>(frm, "txtPassword").Text = "lorsafen";
                using (new Dialogs())
                    UI.Call(frm, "btnSave_Click");
                Assert.True(AppVariable.Load_StringConnection());
                Assert.Contains("Initial Catalog=VEMIS_Student", AppVariable.g_strConnection_VEMIS_Student);
                Assert.True(GlobalVar.CheckSqlConnection(AppVariable.g_strConnection_LorsaFen));
            }
            finally
            {
                foreach (string f in files)
                    File.Delete(Path.Combine(Application.StartupPath, f));
                AppVariable.g_strConnection_LorsaFen = lib;
                AppVariable.g_strConnection_VEMIS_Student = student;
            }
        }

        [Fact]
        public void Login_accepts_the_seeded_user_and_refuses_a_wrong_or_empty_password()
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, "Con_VEMIS_Launcher.obj"), TestDb.Connection("VEMIS_Launcher"));
            try
            {
                foreach (string password in new[] { "sai", "" })
                {
                    Login refused = new Login(new string[0]);
                    UI.Field<TextBox>(refused, "txtUserName").Text = "admin";
                    UI.Field<TextBox>(refused, "txtPassword").Text = password;
                    using (Dialogs dialogs = new Dialogs())
                    {
                        UI.Call(refused, "btnLogin_Click");
                        Assert.Contains("không đúng", dialogs.All);
                    }
                    Assert.False(refused.bAuthentication);
                }
                Login login = new Login(new string[0]);
                UI.Field<TextBox>(login, "txtUserName").Text = "ADMIN";
                UI.Field<TextBox>(login, "txtPassword").Text = "admin";
                UI.Call(login, "btnLogin_Click");
                Assert.True(login.bAuthentication);
                Assert.Equal("admin", login.GetUserName());
                Assert.Equal("admin", GlobalUser.gs_UserName);
                // launched from VEMIS_Launcher with the user name
                Assert.True(new Login(new[] { "gv01" }).bAuthentication);
            }
            finally
            {
                File.Delete(Path.Combine(Application.StartupPath, "Con_VEMIS_Launcher.obj"));
            }
        }
    }
}
