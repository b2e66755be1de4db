/*
 * Lists every stock (kho) with its three-character extract code and the next accession number, and
 * lets the user change that number. Load builds a local table from the shared stock list and asks
 * the business layer for each code's next number. It then accepts the rows so they start
 * unchanged. Editing a cell enables Save, which writes back only the rows the user modified.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using LorsaFen.BLL;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Kiểm soát số đăng ký cá biệt: số đăng ký tiếp theo của từng kho ấn phẩm (mã trích 3 ký tự của kho).
    /// </summary>
    public partial class frmLib_MaCaBiet_DangKy : DevComponents.DotNetBar.Office2007Form
    {
        #region Biến liên kết
        /// <summary>
        /// Local table bound to the grid; its code_id column is typed int, so that column only
        /// holds whole numbers.
        /// </summary>
        private DataTable dtMain;
        private Library_Dang_Ky_Ca_BietBLL objLibrary_Dang_Ky_Ca_BietBLL;
        #endregion

        public frmLib_MaCaBiet_DangKy(string strConnectString)
        {
            InitializeComponent();
            CreateConfigGrid();
            objLibrary_Dang_Ky_Ca_BietBLL = new Library_Dang_Ky_Ca_BietBLL(strConnectString);
        }

        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = 1;
            gdvListData.RowTemplate.Height = 30;
            gdvListData.AddColumns("TextBox", "ky_hieu", "Ký hiệu kho", 100, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "ten", "Kho ấn phẩm", 250, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ma_kho", "Mã trích", 80, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "code_id", "Số ĐKCB tiếp theo", 130, true, false, "MR", "");
        }

        private void frmLib_MaCaBiet_DangKy_Load(object sender, EventArgs e)
        {
            try
            {
                dtMain = new DataTable();
                dtMain.Columns.Add("ky_hieu", typeof(string));
                dtMain.Columns.Add("ten", typeof(string));
                dtMain.Columns.Add("ma_kho", typeof(string));
                dtMain.Columns.Add("code_id", typeof(int));
                foreach (DataRow rowKho in CommonTable.dtTV_Dm_Kho.Rows)
                {
                    //Mã trích kho như khi tạo mã cá biệt (frmLib_MaCaBiet)
                    string strMaKho = rowKho["ky_hieu"].ToString().Trim().PadLeft(3, 'S').Substring(0, 3);
                    // strMaKho examples: "AB" becomes "SAB", "ABCD" becomes "ABC" and an empty
                    // code becomes "SSS". Two stocks whose codes share their first three
                    // characters pass the same code to the business layer.
                    dtMain.Rows.Add(rowKho["ky_hieu"], rowKho["ten"], strMaKho, objLibrary_Dang_Ky_Ca_BietBLL.Get_So_DK_Ma_Ca_Biet(strMaKho));
                }
                // Accepting here leaves every row Unchanged, so btnSave sees only the rows edited
                // afterwards.
                dtMain.AcceptChanges();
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
                // Commits a cell still being edited so its value reaches dtMain before row states
                // are checked.
                gdvListData.EndEdit();
                foreach (DataRow row in dtMain.Rows)
                {
                    if (row.RowState != DataRowState.Modified) continue;
                    // Stops at the first non-positive number. Rows already written stay Modified
                    // because AcceptChanges is skipped, so the next Save writes them again.
                    if (Convert.ToInt32(row["code_id"]) <= 0)
                    {
                        Messages.ShowWarning("Số đăng ký cá biệt tiếp theo của kho " + row["ky_hieu"] + " phải lớn hơn 0...");
                        return;
                    }
                    objLibrary_Dang_Ky_Ca_BietBLL.Set_So_DK_Ma_Ca_Biet(row["ma_kho"].ToString(), Convert.ToInt32(row["code_id"]));
                }
                dtMain.AcceptChanges();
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
        }

        private void gdvListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Fires on any finished edit, even when the value did not change.
            btnSave.Enabled = true;
        }
    }
}
