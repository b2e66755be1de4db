/*
 * Builds its controls in code and sends one BACKUP or RESTORE statement at a time to the server
 * named in the application connection string. The file path is given to the server, which writes
 * or reads it on its own disk. Execute runs the statement and copies the server's informational
 * messages and any SQL error into the read-only result box.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace LorsaFen.MEL
{
    /// <summary>
    /// Sao lưu / phục hồi CSDL LorsaFen ra / từ một tệp trên máy chủ SQL Server (BACKUP / RESTORE DATABASE)
    /// </summary>
    public class frmSys_BackUp : DevComponents.DotNetBar.Office2007Form
    {
        private TextBox txtFile;
        private TextBox txtResult;

        public frmSys_BackUp()
        {
            // The default file name embeds today's date in yyyyMMdd form.
            this.txtFile = new TextBox { Name = "txtFile", Location = new Point(120, 20), Size = new Size(330, 20),
                Text = "LorsaFen_" + DateTime.Now.ToString("yyyyMMdd") + ".bak" };
            this.txtResult = new TextBox { Name = "txtResult", Location = new Point(20, 90), Size = new Size(470, 120),
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            Button btnBrowse = new Button { Text = "...", Location = new Point(455, 19), Size = new Size(35, 22) };
            Button btnBackUp = new Button { Name = "btnBackUp", Text = "Sao lưu", Location = new Point(120, 52), Size = new Size(100, 26) };
            Button btnRestore = new Button { Name = "btnRestore", Text = "Phục hồi", Location = new Point(230, 52), Size = new Size(100, 26) };
            Button btnExit = new Button { Text = "Thoát", Location = new Point(340, 52), Size = new Size(100, 26) };
            btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            btnBackUp.Click += new EventHandler(this.btnBackUp_Click);
            btnRestore.Click += new EventHandler(this.btnRestore_Click);
            btnExit.Click += delegate { this.Close(); };
            this.Controls.AddRange(new Control[] {
                new Label { Text = "Tệp sao lưu", Location = new Point(20, 23), Size = new Size(95, 20) },
                this.txtFile, btnBrowse, btnBackUp, btnRestore, btnExit, this.txtResult });
            this.ClientSize = new Size(510, 230);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sao lưu / phục hồi dữ liệu";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // OverwritePrompt is off because picking an existing file is normal here; the backup
            // overwrites its contents via WITH INIT.
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Tệp sao lưu (*.bak)|*.bak|Tất cả (*.*)|*.*", OverwritePrompt = false, FileName = txtFile.Text })
            {
                if (dlg.ShowDialog() == DialogResult.OK) txtFile.Text = dlg.FileName;
            }
        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(AppVariable.g_strConnection_LorsaFen);
            // The database name comes from the connection string's Initial Catalog. WITH INIT
            // replaces any backup sets already in the file instead of appending.
            Execute(csb.ConnectionString, "BACKUP DATABASE [" + csb.InitialCatalog + "] TO DISK = N'" + txtFile.Text.Trim().Replace("'", "''") + "' WITH INIT");
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (!Messages.ShowYesNo("Dữ liệu hiện thời sẽ bị thay bằng dữ liệu của tệp sao lưu. Bạn có chắc chắn phục hồi không?")) return;
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(AppVariable.g_strConnection_LorsaFen);
            string strDatabase = csb.InitialCatalog;
            // A database cannot be restored while the connection is using it, so the command runs
            // from master.
            csb.InitialCatalog = "master";
            // Pooled connections of this process may still hold the database open; clearing the
            // pools lets RESTORE get exclusive access.
            SqlConnection.ClearAllPools();
            // WITH REPLACE lets the restore overwrite the existing database.
            Execute(csb.ConnectionString, "RESTORE DATABASE [" + strDatabase + "] FROM DISK = N'" + txtFile.Text.Trim().Replace("'", "''") + "' WITH REPLACE");
        }

        // Gửi lệnh cho máy chủ và hiện câu trả lời của máy chủ
        private void Execute(string strConnection, string strSQL)
        {
            // The statement is shown first so the box records what was sent.
            txtResult.Text = strSQL + "\r\n";
            try
            {
                using (SqlConnection cnn = new SqlConnection(strConnection))
                {
                    // Progress and completion messages from BACKUP and RESTORE arrive as info
                    // messages and are appended as they come.
                    cnn.InfoMessage += delegate (object s, SqlInfoMessageEventArgs args) { txtResult.AppendText(args.Message + "\r\n"); };
                    SqlCommand cmd = new SqlCommand(strSQL, cnn);
                    // 0 removes the command timeout, since a backup or restore of a large database
                    // can run for minutes.
                    cmd.CommandTimeout = 0;
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
                txtResult.AppendText("Đã thực hiện xong.");
            }
            catch (SqlException ex)
            {
                // Only SQL errors are shown here; other exception types are not caught in this
                // method.
                txtResult.AppendText(ex.Message);
            }
        }
    }
}
