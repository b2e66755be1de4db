/*
 * Lets the user enter a database server, account and password, checks that these reach the
 * LorsaFen database, then writes one connection string per database into the Con_*.obj files
 * beside the program. ConnectFiles pairs each file name with its database name, and
 * ConnectionString builds the same server and credentials for any catalog. The written text is
 * DPAPI-protected for the local machine and base64-encoded, so it contains no ';'. That is how
 * StringConnectServerVEMIS tells it apart from a plain connection string and knows to decrypt it.
 * After writing, AppVariable.Load_StringConnection reloads the program's connection strings.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Common;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Cau hinh ket noi may chu CSDL: ghi cac file Con_*.obj canh chuong trinh (chuoi ket noi ma hoa DPAPI, base64)
    /// </summary>
    public class frmConnect : Form
    {
        private TextBox txtServer;
        private TextBox txtUser;
        private TextBox txtPassword;
        private Button btnSave;
        private Button btnExit;

        // file ket noi -> ten CSDL
        public static readonly string[,] ConnectFiles = {
            { "Con_LorsaFen.obj", "LorsaFen" }, { "Con_VEMIS_Common.obj", "VEMIS_Common" },
            { "Con_VEMIS_Student.obj", "VEMIS_Student" }, { "Con_VEMIS_Launcher.obj", "VEMIS_Launcher" } };

        public frmConnect()
        {
            this.txtServer = new TextBox { Name = "txtServer", Location = new Point(130, 20), Size = new Size(200, 20) };
            this.txtUser = new TextBox { Name = "txtUser", Location = new Point(130, 52), Size = new Size(200, 20) };
            this.txtPassword = new TextBox { Name = "txtPassword", Location = new Point(130, 84), Size = new Size(200, 20), PasswordChar = '*' };
            this.btnSave = new Button { Name = "btnSave", Text = "Ghi", Location = new Point(130, 120), Size = new Size(95, 26) };
            this.btnExit = new Button { Name = "btnExit", Text = "Thoát", Location = new Point(235, 120), Size = new Size(95, 26) };
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnExit.Click += delegate { this.Close(); };
            this.Controls.AddRange(new Control[] {
                new Label { Text = "Máy chủ CSDL", Location = new Point(20, 24), Size = new Size(105, 20) },
                new Label { Text = "Tài khoản", Location = new Point(20, 56), Size = new Size(105, 20) },
                new Label { Text = "Mật khẩu", Location = new Point(20, 88), Size = new Size(105, 20) },
                this.txtServer, this.txtUser, this.txtPassword, this.btnSave, this.btnExit });
            this.AcceptButton = this.btnSave;
            this.ClientSize = new Size(355, 165);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kết nối máy chủ CSDL";
            // The server and account are prefilled from the current LorsaFen connection string,
            // but the password is not, so it must be typed again before saving. If there is no
            // connection string or it cannot be parsed, the fields stay empty.
            try
            {
                SqlConnectionStringBuilder old = new SqlConnectionStringBuilder(AppVariable.g_strConnection_LorsaFen);
                txtServer.Text = old.DataSource;
                txtUser.Text = old.UserID;
            }
            catch { }
        }

        public string ConnectionString(string strDatabase)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = txtServer.Text.Trim();
            builder.InitialCatalog = strDatabase;
            builder.UserID = txtUser.Text.Trim();
            // The password is kept exactly as typed, unlike the server and account, which are
            // trimmed.
            builder.Password = txtPassword.Text;
            return builder.ConnectionString;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the LorsaFen catalog is tested here; the other three files are written with the
            // same server and credentials without a separate check.
            if (!GlobalVar.CheckSqlConnection(ConnectionString("LorsaFen")))
            {
                Messages.ShowWarning("Không kết nối được máy chủ CSDL với các tham số đã nhập.");
                return;
            }
            // GetLength(0) counts the rows of ConnectFiles, so each of the four files is
            // overwritten with its own catalog; for example, Con_VEMIS_Student.obj gets Initial
            // Catalog=VEMIS_Student.
            for (int i = 0; i < ConnectFiles.GetLength(0); i++)
                File.WriteAllText(Path.Combine(Application.StartupPath, ConnectFiles[i, 0]), Convert.ToBase64String(
                    ProtectedData.Protect(Encoding.UTF8.GetBytes(ConnectionString(ConnectFiles[i, 1])), null, DataProtectionScope.LocalMachine)));
            // Reloading right after writing puts the new strings into AppVariable, so later
            // connections in this run use them.
            AppVariable.Load_StringConnection();
            Messages.ShowDialog("Đã ghi cấu hình kết nối.");
            this.Close();
        }
    }
}
