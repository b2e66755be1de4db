/*
 * Starts the desktop application by loading the stored connection string, checking that a SQL
 * connection opens with it, authenticating the user, checking library compatibility and then
 * running the main form. The first two checks each get one retry after the connection dialog is
 * shown, and a second failure ends Main without further messages. Results pass through static
 * AppVariable fields, which are filled before the main form is created.
 */
using System;
using System.Windows.Forms;
using LorsaFen.GUI;
using Common;
using VersionChecking;

namespace LorsaFen
{
    static class Program
    {
        public const string NAME_LORSAFEN = "LorsaFen";
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                Common.Environment.SetEnvironmentCulture();

                //neu khong Load duoc chuoi ket noi tu file bin
                if (AppVariable.Load_StringConnection() == false)
                {
                    Messages.ShowWarning("Chương trình không cấu hình được file kết nối");
                    frmConnect frm = new frmConnect();
                    frm.ShowDialog();
                    // tra lai gia tri ghi duoc tu file
                    if (AppVariable.Load_StringConnection() == false)
                    {
                        return;
                    }
                }

                // Even after a successful load, the connection string is tested so that wrong
                // parameters are caught before login.
                if (Common.GlobalVar.CheckSqlConnection(AppVariable.g_strConnection_LorsaFen) == false)
                {
                    Messages.ShowWarning("Kết nối thất bại, sai tham số kết nối");
                     frmConnect frm = new frmConnect();
                    frm.ShowDialog();

                    if (Common.GlobalVar.CheckSqlConnection(AppVariable.g_strConnection_LorsaFen) == false)
                    {
                        return;
                    }

                }
                Login login = new Login(args);
                //Dang nhap voi ung dung
                login.strModuleName = NAME_LORSAFEN;
                 
                if (login.bAuthentication == false)
                {
                    // Application.Run blocks until the login form closes, and the flag is read
                    // again afterwards. If the form closes without a successful login, the main
                    // form is skipped and Main ends.
                    Application.Run(login as Form);
                }
                if (login.bAuthentication == true)
                {
                    //Phiên bản Class Library ghi theo APIVersion
                    bool Compatible = VersionChecking.DEFINE_VERSION.CheckCompatibility("5");
                    // An incompatible version ends startup before any username is recorded.
                    if (Compatible == false)
                    {
                        return;
                    }
                    //Gan gia tri Username va trang thai dang nhap cho bien toan cuc
                    if (args.Length > 0)
                    {
                        // When arguments are passed, the first one is taken as the username and
                        // the login mode records a launcher start. Otherwise the name comes from
                        // the login object.
                        AppVariable.g_sKieuDangNhap = "Đăng nhập qua VEMIS_Launcher";
                        AppVariable.g_sUsername = args[0].ToString();
                    }
                    else
                    {
                        AppVariable.g_sKieuDangNhap = "Đăng nhập trực tiếp";
                        AppVariable.g_sUsername = login.GetUserName();
                    }

                    frmMain _f = new frmMain();

                    Common.Environment.GetSizeScreen();

                    Application.Run(_f as Form);
                }

            }
            catch (Exception ex)
            {
                // An exception from startup or from either message loop is shown here with its
                // full text, and the program then exits.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
