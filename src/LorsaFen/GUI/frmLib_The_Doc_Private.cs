/*
 * A Windows Forms screen lists reader cards that are still in use and lets the user filter them,
 * issue new cards, edit, delete and print them. The grid is bound to dtMain, and filters on its
 * DefaultView decide which rows the grid shows. Entering a grid row sets m_sCurrentID, and
 * DisplayEntity then reloads that card into the detail panel. m_fNewEdit and SetEnabledControl
 * switch the form between browse mode and add/edit mode. Saving and deleting both refresh
 * FunctionLibrary's card list and then reload the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using LorsaFen.BLL;
using LorsaFen.Entity;
using LorsaFen.Reports;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Danh sách thẻ đọc: cấp thẻ mới, sửa, xoá và in thẻ đọc
    /// </summary>
    public partial class frmLib_The_Doc_Private : DevComponents.DotNetBar.Office2007Form
    {
        #region "Các biến cấp Form"
        /// <summary>
        /// Created in the constructor with the application connection string; every database read
        /// and write on this form goes through it.
        /// </summary>
        private Library_The_DocBLL objLibrary_The_DocBLL;
        /// <summary>
        /// Replaced on each reload. Filtering and printing both work on its DefaultView, so they
        /// see only the rows that pass the current filter.
        /// </summary>
        private DataTable dtMain;
        /// <summary>
        /// Holds "N" after New, "E" after Edit, and "" in browse mode. It is passed to the
        /// duplicate check and to Create_Update, and it decides whether a new key is generated.
        /// </summary>
        private string m_fNewEdit = "";
        /// <summary>
        /// Holds the "ma" key of the card shown in the detail panel, or "" when there is none; Edit
        /// and Delete do nothing while it is empty.
        /// </summary>
        private string m_sCurrentID = "";
        #endregion

        #region "Các sự kiện khởi tạo Form"
        public frmLib_The_Doc_Private()
        {
            try
            {
                InitializeComponent();
                objLibrary_The_DocBLL = new Library_The_DocBLL(AppVariable.g_strConnection_LorsaFen);
                // Items are added in this order because a status code is stored as the item's
                // position in this list.
                cbTrangThai.Items.AddRange(new object[] { TenTrangThaiTheDoc.LUU_THONG, TenTrangThaiTheDoc.CHO_KICH_HOAT,
                    TenTrangThaiTheDoc.CAM_MUON, TenTrangThaiTheDoc.KHAC });
                CreateConfigGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmLib_The_Doc_Private_Load(object sender, EventArgs e)
        {
            try
            {
                LoadDataFromDBToGrid();
                SetEnabledControl(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = 1;
            gdvListData.SetColorRow(Color.AliceBlue);
            gdvListData.RowTemplate.Height = 30;
            // The "ma" column is read by name in gdvListData_RowEnter and btnSave_Click, so its
            // name must stay "ma".
            gdvListData.AddColumns("TextBox", "ma", "ma", 60, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "serial", "Số thẻ", 130, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ho_dem", "Họ đệm", 160, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten", "Tên", 80, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_sinh", "Ngày sinh", 100, true, true, "MC", "dd/MM/yyyy");
            gdvListData.AddColumns("TextBox", "ghi_chu0", "Đơn vị / Lớp", 160, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "hansd_tu", "Hạn thẻ từ", 100, true, true, "MC", "dd/MM/yyyy");
            gdvListData.AddColumns("TextBox", "hansd_toi", "Hạn thẻ tới", 100, true, true, "MC", "dd/MM/yyyy");
        }

        /// <summary>
        /// Nạp danh sách thẻ đọc còn sử dụng
        /// </summary>
        private void LoadDataFromDBToGrid()
        {
            // Only cards matching FilterExp.THEDOC_CON_SU_DUNG are loaded. Refresh_Filter then
            // reapplies the text already in the filter boxes to the new table, so a reload keeps
            // the user's filter.
            dtMain = objLibrary_The_DocBLL.Load_Items_Into_List(FilterExp.THEDOC_CON_SU_DUNG);
            gdvListData.DataSource = dtMain;
            Refresh_Filter();
        }
        #endregion

        #region "Các hàm sự kiện"
        private void txtLoc_TextChanged(object sender, EventArgs e)
        {
            Refresh_Filter();
        }

        private void Refresh_Filter()
        {
            // Starting from "(1=1)" lets each condition be appended with " And " without checking
            // whether an earlier one exists. For example, card text "AB" and name "An" give "(1=1)
            // And (serial LIKE 'AB%') And (ten LIKE '%An%')".
            string strRowFilter = "(1=1)";
            if (txtMaThe.Text.Trim() != "")
            {
                // The card number is matched as a prefix, while the name below is matched anywhere
                // in the text. Both values go through EscapeLikeValue before being placed inside
                // the quotes.
                strRowFilter = strRowFilter + " And (serial LIKE '" + Functions.EscapeLikeValue(txtMaThe.Text.Trim()) + "%')";
            }
            if (txtTenChuThe.Text.Trim() != "")
            {
                strRowFilter = strRowFilter + " And (ten LIKE '%" + Functions.EscapeLikeValue(txtTenChuThe.Text.Trim()) + "%')";
            }
            dtMain.DefaultView.RowFilter = strRowFilter;
            // The count is read from the grid after the filter is applied, so it is the number of
            // visible rows.
            lblSoBanGhi.Text = gdvListData.RowCount.ToString().Trim();
            // With no rows left, the grid has no row to enter, so the current key and the detail
            // panel are cleared here instead.
            if (gdvListData.RowCount == 0)
            {
                m_sCurrentID = "";
                DisplayEntity("");
            }
        }

        private void gdvListData_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Each row entered triggers a fresh database read for that key through
                // DisplayEntity.
                m_sCurrentID = gdvListData.Rows[e.RowIndex].Cells["ma"].Value.ToString().Trim();
                DisplayEntity(m_sCurrentID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "Các Event xử lý trên ribbonbar"
        private void btnNew_Click(object sender, EventArgs e)
        {
            m_fNewEdit = "N";
            SetEnabledControl(true);
            // Controls are cleared before the defaults below are set, because clearing afterwards
            // would wipe the defaults.
            SetBlankControl();
            tdtHanSuDungTu.Value = DateTime.Today;
            // The validity end is set to the last day of the application's current year; for year
            // Y the text becomes "31/12/Y".
            tdtHanSuDungToi.Text = "31/12/" + AppVariable.g_intCurrentYear.ToString();
            cbLoaiThe.SelectedIndex = 0;
            // The enum value is used as the combo index, which matches the order in which the
            // constructor added the items.
            cbTrangThai.SelectedIndex = (int)TrangThaiTheDoc.LUU_THONG;
            this.ActiveControl = txtSerial;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (m_sCurrentID == "")
                return;
            // Editing keeps the displayed values and m_sCurrentID, which becomes the key of the
            // saved entity.
            m_fNewEdit = "E";
            SetEnabledControl(true);
            this.ActiveControl = txtSerial;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m_sCurrentID == "")
                return;
            if (!Messages.ShowYesNo("Bạn có chắc chắn xoá thẻ đọc " + txtSerial.Text.Trim() + " không? Không thể khôi phục dữ liệu sau khi xoá."))
                return;
            try
            {
                // A result of 1 blocks the deletion, 2 asks for a second confirmation, and any
                // other value deletes straight away.
                switch (objLibrary_The_DocBLL.CheckValidDeleteTheDoc(m_sCurrentID))
                {
                    case 1:
                        Messages.ShowError("Thẻ " + txtSerial.Text.Trim() + " hiện còn mượn sách chưa trả. Không thể xoá mã thẻ đọc hiện thời...");
                        return;
                    case 2:
                        if (!Messages.ShowYesNo("Thẻ đọc " + txtSerial.Text.Trim() + " đã có quá trình mượn trả ấn phẩm. Xoá thẻ đọc sẽ làm thay đổi số liệu thống kê mượn trả sách.\r\n Bạn có chắc chắn muốn xoá thẻ đọc này hay không?"))
                            return;
                        break;
                }
                objLibrary_The_DocBLL.Delete(m_sCurrentID);
                m_sCurrentID = "";
                // The shared card list is refreshed before the grid is reloaded; the cleared key
                // is set again when the reloaded grid enters a row.
                FunctionLibrary.Get_List_The_Doc();
                LoadDataFromDBToGrid();
                this.ActiveControl = gdvListData;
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
                // For a new card, this call already asks the database for the next key before any
                // validation runs.
                Library_The_Doc objEntity = Create_Entity_From_ControlInput();
                if (!objLibrary_The_DocBLL.CheckValidData(objEntity))
                    return;
                // A count above zero means the serial is already taken. The form stays in add/edit
                // mode with focus on the serial box so it can be corrected.
                if (objLibrary_The_DocBLL.CheckIDExitsInDB(m_fNewEdit, objEntity) > 0)
                {
                    Messages.ShowWarning("Số thẻ " + objEntity.Serial + " đã được cấp cho thẻ đọc khác...");
                    this.ActiveControl = txtSerial;
                    return;
                }
                objLibrary_The_DocBLL.Create_Update(objEntity, m_fNewEdit);
                m_sCurrentID = objEntity.Ma;
                m_fNewEdit = "";
                SetEnabledControl(false);

                FunctionLibrary.Get_List_The_Doc();
                LoadDataFromDBToGrid();
                // The saved card is found again by key and made current, which moves the grid to
                // that row. If the filter hides the card, no row matches and the current row stays
                // as it is.
                foreach (DataGridViewRow dgvRow in gdvListData.Rows)
                {
                    if (dgvRow.Cells["ma"].Value.ToString().Trim() == objEntity.Ma)
                    {
                        gdvListData.CurrentCell = dgvRow.Cells["serial"];
                        break;
                    }
                }
                this.ActiveControl = gdvListData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_fNewEdit = "";
            SetEnabledControl(false);
            // Cancel discards unsaved input by reloading the current card from the database, or by
            // blanking the panel when no card is current.
            DisplayEntity(m_sCurrentID);
            this.ActiveControl = gdvListData;
        }

        /// <summary>
        /// In thẻ đọc của các bạn đọc đang có trong danh sách
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is printed when the table is missing or the filter leaves no rows.
                if (dtMain == null || dtMain.DefaultView.Count == 0)
                    return;
                rptTV_The_Doc_BarCode report = new rptTV_The_Doc_BarCode();
                // The text is wrapped in single quotes so the report formula reads it as a string
                // literal.
                report.DataDefinition.FormulaFields["gs_OfficeName"].Text = "'" + AppVariable.g_sCompanyName0 + "'";
                report.DataDefinition.FormulaFields["gs_SubOfficeName"].Text = "'" + AppVariable.g_sCompanyName + "'";
                // The report is bound to the filtered view, so it prints only the rows currently
                // listed.
                report.SetDataSource(dtMain.DefaultView);

                frmReport objForm = new frmReport();
                objForm.SetReportSource(report);
                objForm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "Hàm put dữ liệu"
        /// <summary>
        /// In add/edit mode only Save and Cancel stay enabled, and the grid is disabled so entering
        /// another row cannot replace the record being edited.
        /// </summary>
        private void SetEnabledControl(bool IsAddEdit)
        {
            btnNew.Enabled = !IsAddEdit;
            btnEdit.Enabled = !IsAddEdit;
            btnDelete.Enabled = !IsAddEdit;
            btnPrint.Enabled = !IsAddEdit;
            btnExit.Enabled = !IsAddEdit;
            btnSave.Enabled = IsAddEdit;
            btnCancel.Enabled = IsAddEdit;

            gdvListData.Enabled = !IsAddEdit;
            gpDieuKienLoc.Enabled = !IsAddEdit;
            gpChiTiet.Enabled = IsAddEdit;
        }

        private void SetBlankControl()
        {
            // Only direct children of the detail panel that are text boxes, masked text boxes or
            // combo boxes are cleared.
            foreach (Control ctl in gpChiTiet.Controls)
            {
                if (ctl is TextBox || ctl is MaskedTextBox || ctl is ComboBox)
                    ctl.Text = "";
            }
            cbLoaiThe.SelectedIndex = -1;
            cbTrangThai.SelectedIndex = -1;
            lblUserName.Text = GlobalUser.gs_UserName;
            lblEditDate.Text = "";
        }

        private Library_The_Doc Create_Entity_From_ControlInput()
        {
            Library_The_Doc objEntity = new Library_The_Doc();
            // A new card takes the next key from Get_Last_Code_ID("Library_The_Doc", 4); an edited
            // card keeps its current key.
            objEntity.Ma = (m_fNewEdit == "N") ? objLibrary_The_DocBLL.Get_Last_Code_ID("Library_The_Doc", 4) : m_sCurrentID;
            objEntity.Serial = txtSerial.Text.Trim();
            objEntity.Ho_Dem = txtHoDem.Text.Trim();
            objEntity.Ten = txtTen.Text.Trim();
            objEntity.Ngay_Sinh = tdtNgaySinh.Text.Trim();
            objEntity.Gioi_Tinh = cbGioiTinh.Text.Trim();
            // The combo position is stored as the code, and no selection (-1) is stored as "0".
            // For example, index 2 gives "2" and index -1 gives "0".
            objEntity.Ma_Loai_The = Math.Max(cbLoaiThe.SelectedIndex, 0).ToString();
            objEntity.Hansd_Tu = tdtHanSuDungTu.Text.Trim();
            objEntity.Hansd_Toi = tdtHanSuDungToi.Text.Trim();
            objEntity.Ghi_Chu = txtNamHoc.Text.Trim();
            objEntity.Ghi_Chu0 = txtDonVi.Text.Trim();
            objEntity.Ghi_Chu1 = txtDiaChi.Text.Trim();
            objEntity.Ghi_Chu2 = "";
            objEntity.Ghi_Chu3 = "";
            objEntity.Ma_Trang_Thai = Math.Max(cbTrangThai.SelectedIndex, 0).ToString();
            objEntity.Barcode = "";
            objEntity.Username = GlobalUser.gs_UserName;
            return objEntity;
        }

        private void DisplayEntity(string strID)
        {
            if (strID == "")
            {
                SetBlankControl();
                return;
            }
            // The detail panel is always filled from the database record, not from the grid row.
            Library_The_Doc objEntity = objLibrary_The_DocBLL.SelectOnlyOneEntityByID(strID);
            txtSerial.Text = objEntity.Serial;
            txtHoDem.Text = objEntity.Ho_Dem;
            txtTen.Text = objEntity.Ten;
            tdtNgaySinh.Text = objEntity.Ngay_Sinh;
            cbGioiTinh.Text = objEntity.Gioi_Tinh;
            // The stored codes are turned back into combo positions by IndexOf.
            cbLoaiThe.SelectedIndex = IndexOf(objEntity.Ma_Loai_The, cbLoaiThe.Items.Count);
            tdtHanSuDungTu.Text = objEntity.Hansd_Tu;
            tdtHanSuDungToi.Text = objEntity.Hansd_Toi;
            txtNamHoc.Text = objEntity.Ghi_Chu;
            txtDonVi.Text = objEntity.Ghi_Chu0;
            txtDiaChi.Text = objEntity.Ghi_Chu1;
            cbTrangThai.SelectedIndex = IndexOf(objEntity.Ma_Trang_Thai, cbTrangThai.Items.Count);
            lblUserName.Text = objEntity.Username;
            lblEditDate.Text = objEntity.Edit_Date;
        }

        // Mã loại thẻ / trạng thái là vị trí của dòng trong hộp chọn
        private static int IndexOf(string strMa, int nCount)
        {
            int nIndex;
            // A null code counts as empty. Text that is not a number, or a number not below the
            // item count, gives -1 (no selection). With 4 items, "2" gives 2, while "7" or "x"
            // gives -1.
            return (int.TryParse((strMa ?? "").Trim(), out nIndex) && nIndex < nCount) ? nIndex : -1;
        }
        #endregion
    }
}
