/*
 * Shows a login dialog that either takes a user name passed on the command line as already
 * authenticated or checks a typed name and password against the sys_user table of the
 * VEMIS_Launcher database. The Login button runs CheckLogin, which reads the connection string
 * from Con_VEMIS_Launcher.obj, fetches the row for that name and verifies the password with
 * CheckPassword; on success the stored name is kept in _userName. Callers read bAuthentication
 * after the form closes, and GetUserName copies the name into GlobalUser.gs_UserName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using ConnectServerVEMIS;

namespace Common
{
    /// <summary>
    /// Dang nhap: kiem tra ten, mat khau trong bang nguoi dung cua VEMIS_Launcher.
    /// Khi duoc goi tu VEMIS_Launcher (args[0] = ten nguoi dung) thi da xac thuc.
    /// </summary>
    public class Login : Form
    {
        public string strModuleName = "";
        public bool bAuthentication = false;
        private string _userName = "";
        private TextBox txtUserName;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnExit;

        public Login(string[] args)
        {
            // Any non-blank first argument skips the password check entirely: for example, args {
            // " gv01 " } gives the name "gv01" and sets bAuthentication to true before the form is
            // even built.
            if (args != null && args.Length > 0 && args[0].Trim() != "")
            {
                _userName = args[0].Trim();
                bAuthentication = true;
                GlobalUser.gs_UserName = _userName;
            }
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnExit = new Button();
            Label lblUser = new Label { Text = "Tên đăng nhập", Location = new Point(20, 24), Size = new Size(100, 20) };
            Label lblPass = new Label { Text = "Mật khẩu", Location = new Point(20, 56), Size = new Size(100, 20) };
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Location = new Point(125, 20);
            this.txtUserName.Size = new Size(180, 20);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Location = new Point(125, 52);
            this.txtPassword.Size = new Size(180, 20);
            this.txtPassword.PasswordChar = '*';
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Text = "Đăng nhập";
            this.btnLogin.Location = new Point(125, 90);
            this.btnLogin.Size = new Size(85, 26);
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Thoát";
            this.btnExit.Location = new Point(220, 90);
            this.btnExit.Size = new Size(85, 26);
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(330, 135);
            this.Controls.AddRange(new Control[] { lblUser, lblPass, this.txtUserName, this.txtPassword, this.btnLogin, this.btnExit });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Đăng nhập hệ thống";
        }

        public string GetUserName()
        {
            GlobalUser.gs_UserName = _userName;
            return _userName;
        }

        // Tra ve true khi ten va mat khau dung
        public bool CheckLogin(string strUserName, string strPassword)
        {
            // A blank name or an empty password is refused before any connection is opened; the
            // password is not trimmed, so spaces count as characters.
            if (strUserName.Trim() == "" || strPassword == "")
                return false;
            string strConnect = new StringConnectServerVEMIS("Con_VEMIS_Launcher.obj").StringConnect;
            using (SqlConnection conn = new SqlConnection(strConnect))
            {
                SqlCommand cmd = new SqlCommand("Select user_name, password From sys_user Where (user_name = @user_name)", conn);
                cmd.Parameters.Add("@user_name", SqlDbType.NVarChar).Value = strUserName.Trim();
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.Read() || !CheckPassword(strPassword, reader["password"].ToString()))
                        return false;
                    // The name kept is the one stored in the row, not the one typed, so typing
                    // "ADMIN" for a stored "admin" yields "admin".
                    _userName = reader["user_name"].ToString().Trim();
                    return true;
                }
            }
        }

        // Mat khau luu dang "muoi:bam" (base64), bam PBKDF2-HMAC-SHA256 10000 vong
        private static bool CheckPassword(string strPassword, string strStored)
        {
            // The salt is the base64 part before ':' and the hash is the part after it; the
            // derived key is requested at exactly the hash's length so both arrays line up byte
            // for byte.
            string[] parts = strStored.Split(':');
            byte[] expected = Convert.FromBase64String(parts[1]);
            byte[] actual;
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(strPassword, Convert.FromBase64String(parts[0]), 10000, HashAlgorithmName.SHA256))
                actual = pbkdf2.GetBytes(expected.Length);
            // Every byte pair is XORed and ORed into diff without stopping at the first
            // difference, so diff stays 0 only if all bytes match.
            int diff = 0;
            for (int i = 0; i < expected.Length; i++)
                diff |= expected[i] ^ actual[i];
            return diff == 0;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception, such as a missing connection file or an unreachable server, falls
                // to the catch below and leaves bAuthentication as it was.
                if (!CheckLogin(txtUserName.Text, txtPassword.Text))
                {
                    Messages.ShowWarning("Tên đăng nhập hoặc mật khẩu không đúng.");
                    this.txtPassword.Text = "";
                    this.ActiveControl = this.txtPassword;
                    return;
                }
                bAuthentication = true;
                GetUserName();
                this.Close();
            }
            catch (Exception ex)
            {
                Messages.ShowError(ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
