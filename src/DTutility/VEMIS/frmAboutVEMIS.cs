/*
 * Builds a small fixed-size About dialog entirely in code. The constructor pulls the database name
 * and server out of the connection string, then places three labels and a close button at absolute
 * positions. The connection string is only parsed; no connection is opened.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace DTutility.VEMIS
{
    /// <summary>
    /// Thong tin chuong trinh: ten phan he, phien ban, CSDL dang ket noi
    /// </summary>
    public class frmAboutVEMIS : Form
    {
        public frmAboutVEMIS(string strConnection, string strProgramName, string strVersion)
        {
            string strDatabase = "";
            // A malformed connection string makes the builder throw. The empty catch keeps the
            // dialog usable and leaves strDatabase as "", so the database label ends right after
            // its prefix.
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(strConnection);
                // Shown as catalog, then " - ", then server.
                strDatabase = builder.InitialCatalog + " - " + builder.DataSource;
            }
            catch { }
            Label lblName = new Label { Name = "lblName", Text = strProgramName, Font = new Font(this.Font.FontFamily, 11, FontStyle.Bold), Location = new Point(20, 20), Size = new Size(380, 24) };
            Label lblVersion = new Label { Name = "lblVersion", Text = "Phiên bản: " + strVersion, Location = new Point(20, 55), Size = new Size(380, 20) };
            Label lblDatabase = new Label { Name = "lblDatabase", Text = "Cơ sở dữ liệu: " + strDatabase, Location = new Point(20, 80), Size = new Size(380, 20) };
            // Setting DialogResult.OK makes the button close the form when it is shown with
            // ShowDialog.
            Button btnOK = new Button { Text = "Đóng", DialogResult = DialogResult.OK, Location = new Point(165, 115), Size = new Size(90, 26) };
            this.Controls.AddRange(new Control[] { lblName, lblVersion, lblDatabase, btnOK });
            // Pressing Enter also triggers the close button.
            this.AcceptButton = btnOK;
            this.ClientSize = new Size(420, 155);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Giới thiệu";
        }
    }
}
