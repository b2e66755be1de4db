/*
 * Finds copies whose status is '9993', '9994' or '9992', lists them in the grid, and sets the
 * selected copy's status back to '9990'. The constructor narrows the shared status table's default
 * view to those three codes for the combo box. The FormClosed handler clears that filter again. A
 * search runs btnFind_Click, then LoadDataFromDBToGrid, which uses GetFilterExp's WHERE text to
 * query vwLib_Dang_Ky_Ca_Biet and keeps the result in dtMain. The restore button relies on that
 * result and on the grid's current row.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using LorsaFen.BLL;
using DataTable = System.Data.DataTable;

namespace LorsaFen.GUI
{
    public partial class frmLib_Khoi_Phuc_Trang_Thai : DevComponents.DotNetBar.Office2007Form
    {
        #region Private Variables
        /// <summary>
        /// Holds the last search result bound to the grid; it stays null until the first search,
        /// and the restore button does nothing while it is null or empty.
        /// </summary>
        private DataTable dtMain;
        private Library_Danh_MucBLL objLibrary_Danh_MucBLL;
        #endregion

        #region Contructor
        public frmLib_Khoi_Phuc_Trang_Thai(string strConnectString)
        {
            try
            {
                InitializeComponent();
                CreateConfigGrid();
                // The filter goes on the DefaultView of a table held in CommonTable, so it affects
                // every other user of that view until FormClosed resets it to "".
                CommonTable.dtTV_Dm_Trang_Thai.DefaultView.RowFilter = "(ma = '9993')" +
                                                                 "OR (ma = '9994')" +
                                                                 "OR (ma = '9992')";
                f_ma_trang_thai.SetDataSource(ref CommonTable.dtTV_Dm_Trang_Thai, "ma", "ten");
                // If an earlier step throws, this line is skipped and the BLL object stays null;
                // later searches then fail inside their own try blocks and show the error message.
                objLibrary_Danh_MucBLL = new Library_Danh_MucBLL(strConnectString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Looks up the typed code in the publisher table, then stores the code in
        /// CodeID_DataSource, puts the ky_hieu value back into the box and fills the publisher name
        /// beside it.
        /// </summary>
        private void ma_nha_xb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Common.Check_Valid_ID.Check_ID_In_DataTable(CommonTable.dtTV_Dm_NhaXB, "DM_MA_TEN_KY_HIEU",
                                    ma_nha_xb.Text.ToString().Trim(), "", "",
                                    "ma", "ten", "ky_hieu");

            ma_nha_xb.CodeID_DataSource = Common.Check_Valid_ID.Get_Value_Ma();
            ma_nha_xb.Text = Common.Check_Valid_ID.Get_Value_KyHieu();
            ten_nha_xb.Text = Common.Check_Valid_ID.Get_Value_Ten();
        }
        #endregion

        

        #region Private Methods
        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = 1;
            gdvListData.SetColorRow(Color.AliceBlue);
            gdvListData.RowTemplate.Height = 30;
            // btnXemChiTiet_Click reads Cells["ma_ca_biet"], so this hidden column must keep that
            // name.
            gdvListData.AddColumns("TextBox", "ma_ca_biet", "ma_ca_biet", 120, false, true, "ML");
            gdvListData.AddColumns("TextBox", "ky_hieu_ca_biet", "Ký hiệu cá biệt", 100, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ten", "Nhan đề", 300, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ten_kho", "Kho", 150, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ten_trang_thai", "Trạng thái", 150, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ma_trang_thai", "Trạng thái", 150, false, false, "ML");
            gdvListData.AddColumns("TextBox", "tac_gia", "Tác giả", 200, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ten_nha_xb", "Nhà xuất bản", 200, true, true, "ML");
            gdvListData.AddColumns("TextBox", "nam_xuat_ban", "Năm XB", 70, true, true, "MC");
            gdvListData.AddColumns("TextBox", "don_gia", "Giá tiền", 100, true, true, "MR","### ### ###");
            gdvListData.AddColumns("TextBox", "so_trang", "Số trang", 100, true, true, "MR");
            gdvListData.AddColumns("TextBox", "ma_ddc", "Số PL DDC", 150, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ten_linh_vuc", "Lĩnh vực", 150, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ten_ngon_ngu", "Ngôn ngữ", 150, true, true, "ML");
        }

        /// <summary>
        /// Doubles each single quote so a typed value stays inside its quoted SQL literal, e.g.
        /// O'Brien becomes O''Brien; null becomes "".
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private string GetFilterExp()
        {
            try
            {
                // Starting with (1=1) lets every condition be appended the same way. For example,
                // a title "abc" with every other box empty gives "(1=1)And ((ma_trang_thai =
                // '9993')OR ...) And (ten LIKE N'%abc%')".
                string Sqlstr = "(1=1)";
                Sqlstr += "And ((ma_trang_thai = '9993')" +
                                    "OR (ma_trang_thai = '9994')" +
                                    "OR (ma_trang_thai = '9992'))";
                if (ten.Text.Trim() != "")
                {
                    Sqlstr = Sqlstr + " And (ten LIKE N'%"
                                       + EscapeSql(ten.Text.Trim()) + "%')";
                }
                if (ky_hieu.Text.Trim() != "")
                {
                    Sqlstr = Sqlstr + " And (ky_hieu LIKE N'%"
                                       + EscapeSql(ky_hieu.Text.Trim()) + "%')";
                }
                if (ma_ca_biet.Text.Trim() != "")
                {
                    // The box named ma_ca_biet filters the ky_hieu_ca_biet column, not ma_ca_biet.
                    Sqlstr = Sqlstr + " And (ky_hieu_ca_biet LIKE N'%"
                                       + EscapeSql(ma_ca_biet.Text.Trim()) + "%')";
                }
                if (nam_xuat_ban.Text.Trim() != "")
                {
                    Sqlstr = Sqlstr + " And (nam_xuat_ban LIKE N'%"
                                       + EscapeSql(nam_xuat_ban.Text.Trim()) + "%')";
                }
                if (ds_tac_gia.Text.Trim() != "")
                {
                    Sqlstr = Sqlstr + " And (tac_gia LIKE N'%"
                                       + EscapeSql(ds_tac_gia.Text.Trim()) + "%')";
                }
                // Applies only when the box is ticked and a row is selected. It can narrow the
                // result only to one of the three codes already required above.
                if (chkTrangThai.Checked == true && f_ma_trang_thai.Text.Trim() != "" && f_ma_trang_thai.SelectedIndex >= 0)
                {
                    Sqlstr = Sqlstr + " And (ma_trang_thai = '"
                                       + EscapeSql(f_ma_trang_thai.SelectedValueWithDataSource.Trim()) + "')";
                }
                
                return Sqlstr;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After showing the error, the caller still appends this empty string after "
                // Where ".
                return "";
            }
        }
        

        private void LoadDataFromDBToGrid()
        {
            try
            {
                // The previous table is disposed before the new query runs. If SelectTable returns
                // null, dtMain stays null and the grid keeps its earlier DataSource.
                if (dtMain != null) dtMain.Dispose();
                dtMain = new DataTable();
                //Get value from form to fill SQL FILTER string in the Select Command.
                string strSQL = "Select * from vwLib_Dang_Ky_Ca_Biet ";
                strSQL += " Where " + GetFilterExp();
                dtMain = objLibrary_Danh_MucBLL.SelectTable(strSQL);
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
            // Close raises FormClosed, which clears the shared status filter, before the form is
            // disposed.
            Close();
            Dispose();
        }

        private void btnXemChiTiet_Click(object sender, EventArgs e)
        {
            try
            {
                // With no search result or no selected row there is nothing to restore, so the
                // handler returns without asking.
                if (dtMain == null || dtMain.Rows.Count == 0) return;
                if (gdvListData.CurrentRow == null) return;
                if (!Common.Messages.ShowYesNo("Bạn có chắc chắn muốn hồi cố ấn phẩm này không?..."))
                    return;
                string strSQL = "Update Library_Dang_Ky_Ca_Biet ";
                // Besides resetting the status to '9990', the update clears ngay_giam and empties
                // loai_phieu for the one copy whose ma_ca_biet matches the current row.
                strSQL += " Set ma_trang_thai = '9990'," +
                            "ngay_giam = null, loai_phieu = '' ";
                strSQL += " Where (ma_ca_biet = '" +
                            EscapeSql(gdvListData.CurrentRow.Cells["ma_ca_biet"].Value.ToString().Trim()) + "')";
                objLibrary_Danh_MucBLL.ExecuteQuery(strSQL);
                // The row leaves the grid only after ExecuteQuery returns without throwing, so a
                // failed update keeps it listed. The grid is not re-queried.
                gdvListData.Rows.Remove(gdvListData.CurrentRow);
                gdvListData.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        private void chkTrangThai_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the combo usable only while the box is ticked, the same condition GetFilterExp
            // checks before using it.
            f_ma_trang_thai.Enabled = chkTrangThai.Checked;
        }

        private void frmLib_Khoi_Phuc_Trang_Thai_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the three-code filter from the shared status table so other forms see every
            // status again.
            if (CommonTable.dtTV_Dm_Trang_Thai != null)
                CommonTable.dtTV_Dm_Trang_Thai.DefaultView.RowFilter = "";
        }

        

        
    }
}
