/*
 * A search form for catalogued publications. The user fills any of the criteria boxes, and the
 * search button turns each non-empty box into a SQL condition and loads the matching rows from
 * Library_Danh_MucBLL into the grid. The detail button reads the current row's id, loads that
 * publication's entity and its list of copies, and shows both in a reused detail dialog. dtMain
 * holds the last result and decides whether a detail view is possible. The constructor must run
 * InitializeComponent before CreateConfigGrid, because the columns are added to the grid that the
 * designer code creates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using LorsaFen.BLL;
using LorsaFen.Entity;
namespace LorsaFen.GUI
{
    public partial class frmLibrary_Tim_Kiem : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Last search result bound to the grid; null until the first search returns a table.
        /// </summary>
        DataTable dtMain;
        Library_Danh_MucBLL objLibrary_Danh_MucBLL;
        Library_Danh_Muc objEntity;
        /// <summary>
        /// Copies of the publication last opened in the detail dialog; replaced on every detail
        /// request.
        /// </summary>
        DataTable dtMaCaBiet;

        /// <summary>
        /// If any step throws, the error is shown and the remaining steps are skipped, but the form
        /// is still constructed.
        /// </summary>
        public frmLibrary_Tim_Kiem(string strConnectString)
        {
            try
            {
                InitializeComponent();

                CreateConfigGrid();

                objLibrary_Danh_MucBLL = new Library_Danh_MucBLL(strConnectString);

                frmChiTiet = new frmLibrary_TimKiem_ChiTiet();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = BaseControlLib.ModeColorRow.Mẫu_2_Màu;
            gdvListData.SetColorRow(Color.AliceBlue);
            // The "ma" column is the only one whose fifth argument is false, and btnXemChiTiet
            // reads its value through Cells["ma"] as the publication id.
            gdvListData.AddColumns("TextBox", "ma", "ma", 120, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten", "Nhan đề", 300, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ky_hieu", "Mã AP", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "tac_gia", "Tác giả", 200, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "nam_xuat_ban", "Năm XB", 70, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "ten_nha_xb", "Nhà xuất bản", 200, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "don_gia", "Giá tiền", 100, true, true, "MR", "");
            gdvListData.AddColumns("TextBox", "ten_kho", "Kho", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ma_ddc", "Ký hiệu phân loại", 150, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten_linh_vuc", "Lĩnh vực", 150, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten_ngon_ngu", "Ngôn ngữ", 150, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "so_trang", "Số trang", 100, true, true, "MR", "");
        }

        //validating
        #region Input Validating
        private void ma_nha_xb_Validating(object sender, CancelEventArgs e)
        {
            // The lookup and the three Get_Value_* getters share static state in Check_Valid_ID,
            // so the lookup must run first. The code goes into CodeID_DataSource, the box shows
            // ky_hieu, and the name fills ten_nha_xb, which GetFilterExp then filters on. e.Cancel
            // is never set, so focus can always leave the box.
            Common.Check_Valid_ID.Check_ID_In_DataTable(CommonTable.dtTV_Dm_NhaXB,
                "DM_MA_TEN_KY_HIEU",
                ma_nha_xb.Text.ToString().Trim(),"","","ma","ten","ky_hieu");
            ma_nha_xb.CodeID_DataSource = Common.Check_Valid_ID.Get_Value_Ma();
            ma_nha_xb.Text = Common.Check_Valid_ID.Get_Value_KyHieu();
            ten_nha_xb.Text = Common.Check_Valid_ID.Get_Value_Ten();
        }
        #endregion

        //procedure
        #region Procedure
        private static string EscapeSql(string strValue)
        {
            // Doubles single quotes so a value stays inside its quoted literal, e.g. O'Neil
            // becomes O''Neil; % and _ typed by the user still act as LIKE wildcards.
            return strValue.Replace("'", "''");
        }

        private string GetFilterExp()
        {
            try
            {
                // Starting with (1=1) lets every clause be appended with " And"; with all boxes
                // empty the whole filter is "(1=1)". Example: title "Toán" and year 2020 give
                // "(1=1) And (vwLibrary_An_Pham.ten LIKE N'%Toán%') And
                // (vwLibrary_An_Pham.nam_xuat_ban = '2020')".
                string strFilter = "(1=1)";
                if (ten.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (vwLibrary_An_Pham.ten LIKE N'%" + EscapeSql(ten.Text.Trim()) + "%')";
                }
                // This box is hidden by the designer, so it only contributes if its text is set in
                // code.
                if (ma_ca_biet.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (vwLibrary_An_Pham.ma_ca_biet LIKE N'%" + EscapeSql(ma_ca_biet.Text.Trim()) + "%')";
                }
                if (ma_an_pham.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (vwLibrary_An_Pham.ky_hieu LIKE N'%" + EscapeSql(ma_an_pham.Text.Trim()) + "%')";
                }
                if (nam_xuat_ban.Text.Trim() != "")
                {
                    // Year and edition match exactly rather than with LIKE; the lan_tai_ban box
                    // maps to the lan_xuat_ban column.
                    strFilter = strFilter + " And (vwLibrary_An_Pham.nam_xuat_ban = '" + EscapeSql(nam_xuat_ban.Text.Trim()) + "')";
                }
                if (lan_tai_ban.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (vwLibrary_An_Pham.lan_xuat_ban = '" + EscapeSql(lan_tai_ban.Text.Trim()) + "')";
                }
                if (ds_tac_gia.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (vwLibrary_An_Pham.tac_gia LIKE N'%" + EscapeSql(ds_tac_gia.Text.Trim()) + "%')";
                }
                if (de_muc.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (vwLibrary_An_Pham.de_muc LIKE N'%" + EscapeSql(de_muc.Text.Trim()) + "%')";
                }
                if (tu_khoa.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (vwLibrary_An_Pham.tu_khoa LIKE N'%" + EscapeSql(tu_khoa.Text.Trim()) + "%')";
                }
                if (ten_nha_xb.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (vwLibrary_An_Pham.ten_nha_xb LIKE N'%" + EscapeSql(ten_nha_xb.Text.Trim()) + "%')";
                }
                return strFilter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure an empty string is returned and passed on to Load_Items_Into_List
                // unchanged.
                return "";
            }
        }

        private void LoadDataFromDBToGrid()
        {
            try
            {
                // The previous result is disposed before being replaced.
                if (dtMain != null)
                {
                    dtMain.Dispose();
                }
                dtMain = new DataTable();
                dtMain = objLibrary_Danh_MucBLL.Load_Items_Into_List(GetFilterExp());
                // When the business layer returns null, the grid keeps its previous binding.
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
        #endregion

        //action
        #region Action

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                LoadDataFromDBToGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close runs first so closing events fire before the form is disposed.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Created once in the constructor and refilled for every detail request.
        /// </summary>
        frmLibrary_TimKiem_ChiTiet frmChiTiet;
        private void btnXemChiTiet_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a result there is no current row to read, so the click does nothing.
                if (dtMain == null || dtMain.Rows.Count == 0)
                {
                    return;
                }
                string strAnPhamID = gdvListData.CurrentRow.Cells["ma"].Value.ToString().Trim();
                // Lists each copy of the selected publication, ordered by its copy symbol.
                string aSQL = "Select ma_ca_biet, ky_hieu_ca_biet, ten_trang_thai, ten_kho, ngay from vwLib_Dang_Ky_Ca_Biet";
                aSQL = aSQL + " Where (ma_sach ='" + EscapeSql(strAnPhamID) + "')";
                aSQL = aSQL + " Order by ky_hieu_ca_biet";
                dtMaCaBiet = new DataTable();
                dtMaCaBiet = objLibrary_Danh_MucBLL.SelectTable(aSQL);

                objEntity = objLibrary_Danh_MucBLL.SelectOnlyOneEntityByID(strAnPhamID);

                // The dialog is filled before ShowDialog because ShowDialog blocks until the user
                // closes it.
                frmChiTiet.DisplayEntityAnPham(objEntity, dtMaCaBiet);
                frmChiTiet.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

    }
}
