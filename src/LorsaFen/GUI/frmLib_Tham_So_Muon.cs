/*
 * Edits the borrowing limits per reader category stored in library_tham_so_muon: the maximum
 * number of days and the maximum number of items. Load fills the grid straight from a SQL select.
 * Save first checks every row, then issues one UPDATE per row. It then pushes the new values into
 * the application's borrowing variables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseControlLib;
using Common;
using LorsaFen.BLL;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Khai báo tham số mượn ấn phẩm: số ngày và số ấn phẩm được mượn tối đa theo đối tượng bạn đọc (library_tham_so_muon)
    /// </summary>
    public partial class frmLib_Tham_So_Muon : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Bound to the grid; also holds stt, the row key used in each UPDATE.
        /// </summary>
        DataTable dtMain;
        Library_Dm_ChungBLL objLibrary_Dm_ChungBLL;

        public frmLib_Tham_So_Muon(string strConnectString)
        {
            InitializeComponent();

            CreateConfigGrid();
            objLibrary_Dm_ChungBLL = new Library_Dm_ChungBLL(strConnectString);
        }

        private void frmLib_Tham_So_Muon_Load(object sender, EventArgs e)
        {
            try
            {
                dtMain = objLibrary_Dm_ChungBLL.SelectTable("Select stt, ten, thoi_gian_max, so_luong_max from library_tham_so_muon");
                gdvListData.DataSource = dtMain;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If nothing was loaded, for example because the select failed, there is nothing
                // to save.
                if (dtMain == null || dtMain.Rows.Count == 0) return;
                gdvListData.EndEdit();
                foreach (DataRow row in dtMain.Rows)
                {
                    // All rows are validated before any write, so a single row with 0 days or 0
                    // items aborts the whole save and the table stays unchanged.
                    if (Convert.ToInt32(row["thoi_gian_max"]) <= 0 || Convert.ToInt32(row["so_luong_max"]) <= 0)
                    {
                        Messages.ShowDialog("Số ngày và số ấn phẩm mượn tối đa của " + row["ten"].ToString().Trim() + " phải lớn hơn 0.");
                        return;
                    }
                }
                // Every row is written, edited or not, and each row's username is set to the
                // current user.
                foreach (DataRow row in dtMain.Rows)
                {
                    string strSQL = "Update library_tham_so_muon";
                    // Converting to int before concatenating puts a plain number into the SQL
                    // text.
                    strSQL += " Set thoi_gian_max = " + Convert.ToInt32(row["thoi_gian_max"]).ToString();
                    strSQL += ", so_luong_max = " + Convert.ToInt32(row["so_luong_max"]).ToString();
                    // Doubling single quotes keeps a name containing an apostrophe inside the
                    // N'...' literal.
                    strSQL += ", username = N'" + GlobalUser.gs_UserName.Replace("'", "''") + "'";
                    strSQL += " Where (stt = " + row["stt"].ToString() + ")";
                    objLibrary_Dm_ChungBLL.ExecuteQuery(strSQL);
                }
                // Phiếu mượn dùng ngay các tham số mới
                AppVariable.Get_Variable_Muon_Tra(dtMain);
                Messages.ShowDialog("Đã ghi tham số mượn ấn phẩm vào CSDL.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = gdvGridView.eModeColorRow.second;
            gdvListData.RowTemplate.Height = 28;
            gdvListData.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // stt is carried so each row keeps its key for the UPDATE.
            gdvListData.AddColumns("TextBox", "stt", "stt", 1, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten", "Đối tượng bạn đọc", 250, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "thoi_gian_max", "Số ngày mượn tối đa", 150, true, false, "MR", "");
            gdvListData.AddColumns("TextBox", "so_luong_max", "Số ấn phẩm mượn tối đa", 150, true, false, "MR", "");
        }
    }
}
