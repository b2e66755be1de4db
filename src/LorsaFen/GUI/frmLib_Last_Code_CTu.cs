/*
 * Lets the user view and edit, one year at a time, the per-document-type counters stored in
 * Library_last_code, and seed twelve counter rows for a year that has none. The constructor sets
 * up the grid columns before the data layer object exists, and Load then picks the current year
 * and fills the grid. Changing the year spinner reloads the rows, editing a cell enables Save,
 * Save writes each row's code_id back keyed by year and code, and Create inserts the seed rows and
 * reloads. dtMain is the shared state: it is the grid's data source and the table that Save and
 * Create read.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using Common;
using LorsaFen.BLL;
using BaseControlLib;

namespace LorsaFen.GUI
{
    public partial class frmLib_Last_Code_CTu : DevComponents.DotNetBar.Office2007Form
    {
        #region Biến liên kết
        /// <summary>
        /// Holds the rows for the year shown in the spinner; it is replaced on every reload.
        /// </summary>
        DataTable dtMain;
        Library_Danh_MucBLL objLibrary_Danh_MucBLL;

        #endregion
        //Tạo form lần đầu
        public frmLib_Last_Code_CTu(string strConnectString)
        {
            InitializeComponent();
            
            CreateConfigGrid();
            objLibrary_Danh_MucBLL = new Library_Danh_MucBLL(strConnectString);
        }

        #region Các sự kiện chính

        private void frmLib_Last_Code_CTu_Load(object sender, EventArgs e)
        {
            // The designer caps the spinner at 2020, and assigning a Value above Maximum throws,
            // so the cap is raised to the current year first.
            if (System.DateTime.Now.Year > nam.Maximum) nam.Maximum = System.DateTime.Now.Year;
            // If this changes the value, ValueChanged has already loaded the data, so the next
            // line loads it a second time.
            nam.Value = System.DateTime.Now.Year;
            Load_Data_From_DB((int)nam.Value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing loaded means nothing to write, and the button state is left as it is.
                if (dtMain == null || dtMain.Rows.Count == 0) return;
                int _Nam = (int)nam.Value;
                string strSQL = "";
                for (int i = 0; i < dtMain.Rows.Count; i++)
                {
                    strSQL = "Update Library_last_code ";
                    // Uses the invariant culture so the decimal is written with a dot whatever the
                    // machine locale is; for example 12.5 gives "12.5", not "12,5".
                    strSQL += " Set Code_Id = " + Convert.ToDecimal(dtMain.Rows[i]["code_id"]).ToString(CultureInfo.InvariantCulture);
                    strSQL += " Where (nam = " + _Nam.ToString().Trim() + ")";
                    // Doubles single quotes, so a code A'B becomes 'A''B' and stays one string
                    // literal.
                    strSQL += " And (ma = '" + dtMain.Rows[i]["ma"].ToString().Trim().Replace("'", "''") + "')";
                    objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);

                }//Xu lý xong.
                // If a row fails partway through, the catch runs, rows already updated stay
                // written, and Save remains enabled.
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        #endregion

        #region Các chức năng phụ 

        private void Load_Data_From_DB(int _Nam)
        {
            try
            {
                // Frees the previous table before the reference is replaced.
                if (dtMain != null) dtMain.Dispose();
                dtMain = new DataTable();
                dtMain = objLibrary_Danh_MucBLL.SelectTable("Select nam, ma, ten, code_id from Library_last_code Where (nam = " + _Nam.ToString() + ")");
                // A null result leaves the grid's DataSource unchanged.
                if (dtMain != null)
                {
                    gdvListData.DataSource = dtMain;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = gdvGridView.eModeColorRow.second;
            gdvListData.RowTemplate.Height = 30;
            // Overrides the designer's FullRowSelect so single cells can be selected for editing.
            gdvListData.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // Column names match the fields selected in Load_Data_From_DB, so binding fills them.
            gdvListData.AddColumns("TextBox", "nam", "nam", 120, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ma", "ma", 120, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten", "Loại phiếu - chứng từ", 350, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "code_id", "Số phiếu", 150, true, false, "MR", "### ### ###");

            gdvListData.Columns["code_id"].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
        }

        #endregion

        private void nam_ValueChanged(object sender, EventArgs e)
        {
            // Unsaved edits to the previous year's rows are dropped without a prompt.
            Load_Data_From_DB((int)nam.Value);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // Kiem tra rang buoc
                if (dtMain != null && dtMain.Rows.Count > 0)
                {
                    Messages.ShowDialog("Số nhảy của chứng từ này đã có...Nhập lại..");
                    return;
                }
                int _Nam = (int)nam.Value;
                string strSQL = "";
                // Each of the twelve inserts starts its counter at 1. If one fails, the earlier
                // inserts stay, and the reload below is skipped.
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'N001', N'Chứng từ nhập ấn phẩm', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'N002', N'Phiếu trả sách', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'X001', N'Phiếu mượn sách', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'X002', N'Phiếu thanh lý sách', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'X003', N'Phiếu ghi sách mất', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'X004', N'Phiếu ghi sách hỏng, rách', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'PHAT', N'Phiếu phạt bạn đọc', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'BBKK', N'Biên bản kiểm kê', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'KKM', N'Kiểm kê thiếu', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'KKT', N'Kiểm kê thừa', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'N999', N'Chứng từ nhập khác', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                strSQL = "Insert into Library_last_code (nam, ma, ten, code_id) Values (" + _Nam.ToString().Trim() + ",'X999', N'Chứng từ xuất khác', 1)";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);

                // Load chứng từ mới
                Load_Data_From_DB(_Nam);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any finished cell edit enables Save, even when the value did not change.
        /// </summary>
        private void gdvListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            btnSave.Enabled = true;
        }

    }
}
