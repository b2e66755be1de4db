using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace ConnectServerVEMIS
{
    /// <summary>
    /// Doc chuoi ket noi tu file (Con_*.obj) nam canh chuong trinh; null neu chua co file
    /// </summary>
    public class StringConnectServerVEMIS
    {
        private string _stringConnect = null;

        public StringConnectServerVEMIS(string strFileName)
        {
            string strPath = Path.Combine(Application.StartupPath, strFileName);
            if (File.Exists(strPath))
            {
                string s = File.ReadAllText(strPath).Trim();
                // file do frmConnect ghi: chuoi ket noi ma hoa DPAPI (base64, khong co ';'); chuoi ket noi thuong doc nguyen
                if (s != "" && s.IndexOf(';') < 0)
                    s = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(s), null, DataProtectionScope.LocalMachine));
                if (s != "")
                    _stringConnect = s;
            }
        }

        public string StringConnect
        {
            get { return _stringConnect; }
        }
    }
}
