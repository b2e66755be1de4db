/*
 * These xUnit tests drive the start-up path through the real forms against the database set up by
 * TestDb.Init. One test takes the connection files from absent, to plain text pointing at a dead
 * port, to the encrypted files that frmConnect writes. One logs in through the Login form's click
 * handler, and one opens the main window and clicks every visible menu leaf and toolbar button.
 * Dialogs captures message boxes and opened forms so nothing blocks, and UI reads private fields
 * and invokes private handlers by name. Each test puts back the files, global connection strings
 * or system variables it changes.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Common;
using LorsaFen.GUI;
using Xunit;

namespace LorsaFen.Tests
{
    public class StartupTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the database is initialised before every
        /// test rather than once.
        /// </summary>
        public StartupTests() { TestDb.Init(); }

        // frmConnect writes the four connection files next to the program and leaves the program on them;
        // start-up reads them back
        [Fact]
        public void Connection_dialog_writes_the_files_that_start_up_reads()
        {
            string[] files = { "Con_LorsaFen.obj", "Con_VEMIS_Common.obj", "Con_VEMIS_Student.obj", "Con_VEMIS_Launcher.obj" };
            // The four global connection strings are saved here and restored in finally, because
            // the test overwrites them through Load_StringConnection.
            string lib = AppVariable.g_strConnection_LorsaFen, student = AppVariable.g_strConnection_VEMIS_Student;
            string system = AppVariable.g_strConnection_VEMIS_System, launcher = AppVariable.g_strConnection_VEMIS_Launcher;
            try
            {
                foreach (string f in files)
                    File.Delete(Path.Combine(Application.StartupPath, f));
                // With none of the files present, loading fails; Dialogs captures any message that
                // shows.
                using (new Dialogs())
                    Assert.False(AppVariable.Load_StringConnection());
                // files pointing at a server that does not answer
                foreach (string f in files)
                    File.WriteAllText(Path.Combine(Application.StartupPath, f), "Data Source=127.0.0.1,1;Initial Catalog=LorsaFen;User ID=sa;Password=lorsafen");
                // These strings contain ';', so they are read as plain text, and loading reports
                // success even though the next line shows the server is unreachable.
                Assert.True(AppVariable.Load_StringConnection());
                Assert.False(GlobalVar.CheckSqlConnection(AppVariable.g_strConnection_LorsaFen));
                frmConnect frm = new frmConnect();
                // The dialog prefills the server from the LorsaFen string loaded just above.
                Assert.Equal("127.0.0.1,1", UI.Field<TextBox>(frm, "txtServer").Text);
                UI.Field<TextBox>(frm, "txtServer").Text = "127.0.0.1," + TestDb.Port;
                UI.Field<TextBox>(frm, "txtUser").Text = "sa";
                UI.Field<TextBox>(frm, "txtPassword").Text = "lorsafen";
                using (new Dialogs())
                    UI.Call(frm, "btnSave_Click");
                Assert.True(GlobalVar.CheckSqlConnection(AppVariable.g_strConnection_LorsaFen));
                // the password is not readable in the files
                Assert.DoesNotContain("Password=lorsafen", File.ReadAllText(Path.Combine(Application.StartupPath, "Con_LorsaFen.obj")));
                Assert.True(AppVariable.Load_StringConnection());
                // Reading the encrypted files back gives each database its own catalog.
                Assert.Contains("Initial Catalog=VEMIS_Student", AppVariable.g_strConnection_VEMIS_Student);
            }
            finally
            {
                foreach (string f in files)
                    File.Delete(Path.Combine(Application.StartupPath, f));
                AppVariable.g_strConnection_LorsaFen = lib;
                AppVariable.g_strConnection_VEMIS_Student = student;
                AppVariable.g_strConnection_VEMIS_System = system;
                AppVariable.g_strConnection_VEMIS_Launcher = launcher;
            }
        }

        [Fact]
        public void Login_accepts_the_seeded_user_and_refuses_a_wrong_or_empty_password()
        {
            // A plain, unencrypted connection string is written; it contains ';', so
            // StringConnectServerVEMIS uses it as is.
            File.WriteAllText(Path.Combine(Application.StartupPath, "Con_VEMIS_Launcher.obj"), TestDb.Connection("VEMIS_Launcher"));
            // the password is stored hashed
            Assert.NotEqual("admin", TestDb.Select("select password from VEMIS_Launcher.dbo.sys_user where user_name = 'admin'").Rows[0][0]);
            try
            {
                // "sai" fails the hash check against the database, while the empty password is
                // refused before any connection; both must show the warning and leave
                // bAuthentication false.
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
                // The name is typed in capitals, but GetUserName returns the stored "admin"
                // because CheckLogin keeps the name read from the row.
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

        // The main window shows the login, the user and the school; each visible menu item and toolbar button opens its form
        [Fact]
        public void Main_window_shows_who_is_logged_in_and_each_visible_menu_item_opens_its_form()
        {
            // The school name is changed in sys_variable for this test only and is put back by
            // Dispose in finally.
            SystemVariableRestore school = new SystemVariableRestore("g_sCompanyName", "Trường THCS Thử Nghiệm");
            try
            {
                AppVariable.g_sKieuDangNhap = AppVariable.DIRECT_LOGIN;
                AppVariable.g_sUsername = "admin";
                frmMain main = UI.Open(new frmMain());
                Assert.Equal("Trường THCS Thử Nghiệm", UI.Field<ToolStripStatusLabel>(main, "lblTenTruong").Text);
                Assert.Equal("admin", UI.Field<ToolStripStatusLabel>(main, "lblUserName").Text);
                Assert.Equal(AppVariable.DIRECT_LOGIN, main.lblKieuDangNhap.Text);

                List<ToolStripItem> items = new List<ToolStripItem>();
                foreach (ToolStripItem top in UI.Field<MenuStrip>(main, "MenuBar").Items)
                    Leaves(top, items);
                foreach (ToolStripItem button in UI.Field<ToolStrip>(main, "ToolBar").Items)
                    if (button is ToolStripButton && button.Available)
                        items.Add(button);
                // answered No: wiping the data asks first and changes nothing
                using (Dialogs dialogs = new Dialogs(DialogResult.No))
                {
                    // Each click must add at least one captured form or message (for example, a
                    // count of 3 before and 4 after passes), and no captured text may mention an
                    // exception; DialogResult.No answers every question, so a confirmation such as
                    // wiping the data changes nothing.
                    foreach (ToolStripItem item in items)
                    {
                        // Exit ends the program; no help file ships; btnBienMucAP has no handler in the code
                        if (item.Name == "HeThong_Exit" || item.Name == "TroGiup_TroGiup" || item.Name == "btnBienMucAP")
                            continue;
                        int before = dialogs.Forms.Count + dialogs.Texts.Count;
                        item.PerformClick();
                        // DoEvents lets window messages queued by the click be handled before the
                        // counts are compared.
                        Application.DoEvents();
                        Assert.True(dialogs.Forms.Count + dialogs.Texts.Count > before, item.Name + " opened nothing");
                        Assert.DoesNotContain("Exception", dialogs.All);
                    }
                }
                main.Close();
            }
            finally
            {
                school.Dispose();
            }
        }

        /// <summary>
        /// Collects the leaves of a menu tree depth-first. Anything that is not an available
        /// ToolStripMenuItem ends the walk for that branch, so hidden submenus and separators add
        /// nothing, and an item is added only when it has no drop-down items.
        /// </summary>
        private static void Leaves(ToolStripItem item, List<ToolStripItem> leaves)
        {
            ToolStripMenuItem menu = item as ToolStripMenuItem;
            if (menu == null || !menu.Available)
                return;
            if (menu.DropDownItems.Count == 0)
                leaves.Add(menu);
            foreach (ToolStripItem child in menu.DropDownItems)
                Leaves(child, leaves);
        }

        // Sets a system variable for the test and puts its value back afterwards
        private sealed class SystemVariableRestore : System.IDisposable
        {
            /// <summary>
            /// variable names the sys_variable row, and old holds its realvalue from before the
            /// test.
            /// </summary>
            private readonly string variable, old;

            public SystemVariableRestore(string variable, string value)
            {
                this.variable = variable;
                old = TestDb.Select("select realvalue from sys_variable where variable = '" + variable + "'").Rows[0][0].ToString();
                TestDb.Execute("update sys_variable set realvalue = N'" + value + "' where variable = '" + variable + "'");
            }

            public void Dispose()
            {
                // Single quotes in the old value are doubled so it fits inside the SQL string
                // literal.
                TestDb.Execute("update sys_variable set realvalue = N'" + old.Replace("'", "''") + "' where variable = '" + variable + "'");
            }
        }
    }
}
