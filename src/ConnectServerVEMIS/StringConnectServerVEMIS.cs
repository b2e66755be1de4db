using System.IO;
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
