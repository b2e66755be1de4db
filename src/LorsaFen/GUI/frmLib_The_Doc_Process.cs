/*
 * Shows library reader cards from the shared table CommonTable.dtTV_TheDoc in a grid, narrows them
 * by card type, class, serial prefix and holder name, and lets the user tick rows and then renew,
 * delete or change the status of the ticked ones. The MODE string given to the constructor picks
 * which ribbon buttons are shown and which dialog (renewal date or status) is created. Filtering
 * never queries the database: optLoaiThe_CheckedChanged rebuilds a RowFilter on the shared table's
 * DefaultView, and the grid follows it because it is bound to that table. It is reached from Load,
 * the type radios, both search boxes and the class combo. Each action walks the grid, acts on rows
 * whose "chon" cell reads "1", writes to the database through the BLL object, updates the grid
 * cells, clears the ticks and calls AcceptChanges on the shared table.
 */
#region "Namespaces"
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using Common;
using LorsaFen.BLL;
using System.Linq;
#endregion
namespace LorsaFen.GUI
{
    /// <summary>
    /// Gia hạn, xoá hoặc thay đổi trạng thái thẻ đọc
    /// </summary>
    public partial class frmLib_The_Doc_Process : DevComponents.DotNetBar.Office2007Form
    {
        #region "Các biến cấp Form"
        /// <summary>
        /// Built in the constructor from the application connection string, then used for the year
        /// and class lookups, delete checks, deletes and the update statements.
        /// </summary>
        private LorsaFen.BLL.Library_The_DocBLL objLibrary_The_DocBLL;
        /// <summary>
        /// Created only in "GIA_HAN" mode, which is also the only mode that makes btnGiaHan
        /// visible, so the renew handler can only be reached when it exists.
        /// </summary>
        private frmLib_The_Doc_Gia_Han frmGiaHan;
        /// <summary>
        /// Created only in "XOA_THE" mode, the only mode that shows btnTrangThai.
        /// </summary>
        private frmLib_The_Doc_Trang_Thai frmTrangThai;
        //Xác dịnh đối tượng click được
        private string m_sCurrentID = "";
        #endregion
        #region "Các sử kiện khởi tạo Form"
        /// <summary>
        /// Khởi tạo các property
        /// </summary>
        public frmLib_The_Doc_Process(string MODE)
            : base()
        {
            // Any exception here is shown in a message box and not rethrown, so the form can still
            // open with only part of its setup done.
            try
            {
                // Has to run first, because every step below touches the grid or the combo boxes
                // it creates.
                InitializeComponent();
                objLibrary_The_DocBLL = new LorsaFen.BLL.Library_The_DocBLL(AppVariable.g_strConnection_LorsaFen);
                // Defines the grid columns by field name before the shared table is bound below.
                // The names must match the table's fields and the names used in the filter
                // strings.
                CreateConfigGrid();
                // Filling the year combo and setting its index raises
                // cbNamHoc_SelectedIndexChanged, which loads the class list before the form is
                // shown.
                LoadDanhMucNamHoc();
                // The shared table outlives this form, so a second opening finds the column
                // already there; without this check DataColumnCollection.Add would throw
                // DuplicateNameException.
                if (!CommonTable.dtTV_TheDoc.Columns.Contains("trang_thai"))
                {
                    CommonTable.dtTV_TheDoc.Columns.Add("trang_thai", System.Type.GetType("System.String"));
                }

                // Turns each row's status code into display text. A code matching none of the four
                // enum values leaves trang_thai as it was: null on the first pass, or the text
                // from an earlier opening.
                for (int i = 0; i < CommonTable.dtTV_TheDoc.Rows.Count; i++)
                {
                    string sMa_Trang_Thai = CommonTable.dtTV_TheDoc.Rows[i]["ma_trang_thai"].ToString();
                    if (sMa_Trang_Thai == ((int)TrangThaiTheDoc.LUU_THONG).ToString())
                    {
                        CommonTable.dtTV_TheDoc.Rows[i]["trang_thai"] = "Đang lưu thông";
                    }
                    else if (sMa_Trang_Thai == ((int)TrangThaiTheDoc.CHO_KICH_HOAT).ToString())
                    {
                        CommonTable.dtTV_TheDoc.Rows[i]["trang_thai"] = "Chờ kích hoạt";
                    }
                    else if (sMa_Trang_Thai == ((int)TrangThaiTheDoc.CAM_MUON).ToString())
                    {
                        CommonTable.dtTV_TheDoc.Rows[i]["trang_thai"] = "Cấm mượn";
                    }
                    else if (sMa_Trang_Thai == ((int)TrangThaiTheDoc.KHAC).ToString())
                    {
                        CommonTable.dtTV_TheDoc.Rows[i]["trang_thai"] = "Khác";
                    }
                }
                // Binding the shared table means the grid shows its DefaultView, so the RowFilter
                // set in optLoaiThe_CheckedChanged directly decides which rows appear.
                gdvListData.DataSource = CommonTable.dtTV_TheDoc;
                // Any MODE other than these two leaves all three action buttons hidden, as the
                // designer set them, and creates neither dialog, so only Find and Exit stay
                // usable.
                switch (MODE)
                {
                    case "GIA_HAN":
                        btnGiaHan.Visible = true;
                        btnDelete.Visible = false;
                        btnTrangThai.Visible = false;
                        this.Text = "Gia hạn thẻ đọc";
                        frmGiaHan = new frmLib_The_Doc_Gia_Han();
                        break;
                    case "XOA_THE":
                        this.Text = "Xoá hoặc thay đổi trạng thái thẻ đọc";
                        btnGiaHan.Visible = false;
                        btnDelete.Visible = true;
                        btnTrangThai.Visible = true;
                        frmTrangThai = new frmLib_The_Doc_Trang_Thai();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Khởi tạo dữ liệu khi nạp Form
        /// </summary>
        private void frmLib_The_Doc_Private_Load(object sender, EventArgs e)
        {
            try
            {
                // Empties the two date boxes, which the designer fills with a default value.
                tdtHanSuDungTu.Text = "";
                tdtHanSuDungToi.Text = "";
                // Applies the first filter. The designer checks ckbGiaoVien, so with empty search
                // boxes the filter starts as "(1=1)And (ma_loai_the = '0')".
                optLoaiThe_CheckedChanged(sender, e);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads the distinct year ids from the class table and gives each one a display name of
        /// the id, a dash and the id plus one. For example "1234" becomes "1234-1235". It then
        /// selects the row whose id equals AppVariable.g_strNamHocID.
        /// </summary>
        private void LoadDanhMucNamHoc()
        {
            try
            {
                CommonTable.dtDm_NamHoc = new DataTable();
                CommonTable.dtDm_NamHoc = objLibrary_The_DocBLL.SelectTable("Select distinct FK_NamHocID as ma from VEMIS_Student.dbo.HS_LopHoc order by ma");
                CommonTable.dtDm_NamHoc.Columns.Add("Ten", typeof(string));
                int nNamHoc = 0;
                // Stays -1 when the current year id is not among the rows, so the combo ends with
                // nothing selected.
                int nIndex = -1;
                for (int i = 0; i < CommonTable.dtDm_NamHoc.Rows.Count; i++)
                {
                    // The direct cast needs the "ma" column to hold strings; a DBNull or numeric
                    // value throws InvalidCastException, which the catch below reports.
                    string Ma = ((string)CommonTable.dtDm_NamHoc.Rows[i]["ma"]);
                    if (Ma == AppVariable.g_strNamHocID)
                        nIndex = i;
                    // Convert.ToInt32 throws FormatException for an id that is not numeric, so the
                    // whole list load stops at the message box.
                    nNamHoc = Convert.ToInt32(Ma) + 1;
                    CommonTable.dtDm_NamHoc.Rows[i]["ten"] = CommonTable.dtDm_NamHoc.Rows[i]["ma"].ToString().Trim() + "-" + nNamHoc.ToString().Trim();
                }
                // Commits the added names so the rows are not left marked as modified.
                CommonTable.dtDm_NamHoc.AcceptChanges();
                cbNamHoc.DataSource = CommonTable.dtDm_NamHoc;
                cbNamHoc.ValueMember = "ma";
                cbNamHoc.DisplayMember = "ten";
                // Raises SelectedIndexChanged, so the class list is reloaded for the chosen year.
                // With -1 that handler falls back to AppVariable.g_strNamHocID.
                cbNamHoc.SelectedIndex = nIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The "chon" checkbox column is what every action checks, and "ma" supplies the key placed
        /// in each update and delete. The other columns show the card fields, and "trang_thai"
        /// shows the text filled in by the constructor.
        /// </summary>
        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = BaseControlLib.gdvGridView.ModeColor.one_color;
            gdvListData.SetColorRow(Color.AliceBlue);
            gdvListData.RowTemplate.Height = 30;
            gdvListData.AddColumns( "CheckBox","chon", "X", 35, true, false, "ML", "");            
            gdvListData.AddColumns("TextBox", "ma", "ma", 120, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "serial", "Số thẻ", 150, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ho_dem", "Họ đệm", 180, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten", "Tên", 80, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_sinh", "Ngày sinh", 120, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "hansd_toi", "Hạn thẻ tới", 100, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "ghi_chu0", "Tên đơn vị", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ghi_chu1", "Địa chỉ liên hệ", 250, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ghi_chu", "Năm học", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "trang_thai", "Trạng thái", 150, true, true, "ML", "");
        }
        #endregion
        #region "Các sự kiện thay đổi trạng thái của control"
        /// <summary>
        ///  - Nếu click nút tất cả, tất cả các record trong list view được chọn
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Without rows there is nothing to tick, so the method ends before the loop.
                if (gdvListData.RowCount == 0)
                {
                    return;
                }
                for (int i = 0; i < gdvListData.RowCount; i++)
                {
                    // Stores 1, which the action handlers compare as the string "1" after
                    // ToString.
                    gdvListData.Rows[i].Cells["chon"].Value = 1;
                }
                gdvListData.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// - Nếu click nút tắt cả, tất cả các record trong list bỏ chọn
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.RowCount == 0)
                {
                    return;
                }
                for (int i = 0; i < gdvListData.RowCount; i++)
                {
                    gdvListData.Rows[i].Cells["chon"].Value = 0;
                }
                gdvListData.Refresh();
                // Commits the pending changes on the shared table so the untick is not left as a
                // row edit.
                CommonTable.dtTV_TheDoc.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region "Các hàm sự kiện"
        /// <summary>
        /// - Khi chuyển sang record khác, xác định record được chọn
        /// </summary>
        private void gdvListData_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An empty grid has no row to read, so the current id is cleared instead.
                if (gdvListData.RowCount == 0)
                {
                    m_sCurrentID = "";
                    return;
                }
                // RowEnter gives the index of the row being entered; its "ma" cell becomes the id
                // that btnDelete_Click checks before it starts.
                DataGridViewRow drv = gdvListData.Rows[e.RowIndex];
                if (drv != null)
                    m_sCurrentID = drv.Cells["ma"].Value.ToString();
                else
                    m_sCurrentID = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// - Khi loại thẻ thay đổi, xử lý điều kiện lọc theo loại thẻ
        /// </summary>
        private void optLoaiThe_CheckedChanged(object sender, EventArgs e)
        {
            // "(1=1)" is always true, so every later clause can simply be appended with "And" no
            // matter which ones apply.
            string sDieuKienLoc_LoaiThe = "(1=1)";
            // Each type branch also renames the ghi_chu0 header and shows or hides the ghi_chu
            // column to fit that card type. The radios are styled as a group, so normally only one
            // branch runs.
            if (ckbGiaoVien.Checked == true)
            {
                sDieuKienLoc_LoaiThe = sDieuKienLoc_LoaiThe + "And (ma_loai_the = '0')";
                gdvListData.Columns["ghi_chu0"].HeaderText = "Tổ bộ môn";
                gdvListData.Columns["ghi_chu"].Visible = false;
            }
            if (ckbHocSinh.Checked == true)
            {
                lblNamHoc.Visible = true;
                cbNamHoc.Visible = true;
                lblLopHoc.Visible = true;
                cbLopHoc.Visible = true;
                sDieuKienLoc_LoaiThe = sDieuKienLoc_LoaiThe + "And (ma_loai_the = '1')";
                // Adds the class filter only when a class is chosen. It compares ghi_chu0 with the
                // class name and ghi_chu with the year text, for example "1234-1235", and doubles
                // single quotes to keep each literal intact.
                if (cbLopHoc.SelectedIndex != -1)
                {
                    sDieuKienLoc_LoaiThe = sDieuKienLoc_LoaiThe + "AND (ghi_chu0 = '" + cbLopHoc.Text.Replace("'", "''") + "') ";
                    sDieuKienLoc_LoaiThe = sDieuKienLoc_LoaiThe + "AND (ghi_chu = '" + cbNamHoc.Text.Replace("'", "''") + "') ";
                }
                gdvListData.Columns["ghi_chu0"].HeaderText = "Lớp";
                gdvListData.Columns["ghi_chu"].Visible = true;
            }
            else
            {
                // For teachers and other holders the year and class pickers are hidden, so they
                // cannot change the filter.
                lblNamHoc.Visible = false;
                cbNamHoc.Visible = false;
                lblLopHoc.Visible = false;
                cbLopHoc.Visible = false;
            }
            if (ckbKhac.Checked == true)
            {
                sDieuKienLoc_LoaiThe = sDieuKienLoc_LoaiThe + "And (ma_loai_the = '2')";
                gdvListData.Columns["ghi_chu0"].HeaderText = "Cơ quan công tác";
                gdvListData.Columns["ghi_chu"].Visible = false;
            }

            // Serial is matched as a prefix: typing "AB" adds "And (serial LIKE 'AB%')", with the
            // text first passed through Functions.EscapeLikeValue.
            if (txtMaThe.Text.Trim() != "")
            {
                sDieuKienLoc_LoaiThe = sDieuKienLoc_LoaiThe + "And (serial LIKE '" + Functions.EscapeLikeValue(txtMaThe.Text.Trim()) + "%')";

            }
            // The holder's given name is matched anywhere in the field: "an" gives "ten LIKE
            // '%an%'".
            if (txtTenChuThe.Text.Trim() != "")
            {
                sDieuKienLoc_LoaiThe = sDieuKienLoc_LoaiThe + "And (ten LIKE '%" + Functions.EscapeLikeValue(txtTenChuThe.Text.Trim()) + "%')";

            }
            // Setting RowFilter reshapes the bound grid at once. An empty string would be invalid
            // here, but the "(1=1)" seed means it is never empty.
            CommonTable.dtTV_TheDoc.DefaultView.RowFilter = sDieuKienLoc_LoaiThe;
            // When nothing is left, no RowEnter fires to reset the id, so it is cleared here and
            // btnDelete_Click stops at its guard.
            if (CommonTable.dtTV_TheDoc.DefaultView.Count == 0)
            {
                m_sCurrentID = "";
            }
            // Reads the grid's row count after filtering, so the total shown is the number of
            // visible cards.
            lblSoBanGhi.Text = gdvListData.RowCount.ToString().Trim();
        }
        #endregion

        #region "Các Event xử lý trên ribbonbar"
        /// <summary>
        /// The guards only need a current row and a non-empty current id. The deletion itself runs
        /// over every ticked row, and m_sCurrentID is overwritten with each row's id as it goes.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gdvListData.RowCount == 0 || gdvListData.CurrentRow == null)
            {
                return;
            }
            if (m_sCurrentID.Trim() == "")
            {
                return;
            }
            string strMessage = "Bạn có chắc chắn xoá thẻ đọc của độc giả không? Không thể khôi phục dữ liệu sau khi xoá.";
            strMessage = strMessage + "\r\n Chỉ xoá được các thẻ đọc hiện không mượn ấn phẩm nào.";
            if (!Messages.ShowYesNo(strMessage))
                return;
            try
            {
                // Commits a checkbox the user has just clicked but not yet left, so that tick is
                // counted in the loop.
                gdvListData.EndEdit();
                // Runs from the last row to the first because RemoveAt shifts later rows up; a
                // forward loop would skip the row after each deletion.
                for (int i = gdvListData.RowCount - 1; i >= 0; i--)
                {
                    if (Convert.ToString(gdvListData.Rows[i].Cells["chon"].Value).Trim() != "1")
                    {
                        continue;
                    }
                    m_sCurrentID = gdvListData.Rows[i].Cells["ma"].Value.ToString().Trim();
                    // A result of 1 blocks the delete with an error and skips the card. A result
                    // of 2 asks for a second confirmation. Any other value goes straight to the
                    // delete.
                    int nResult = objLibrary_The_DocBLL.CheckValidDeleteTheDoc(m_sCurrentID);
                    switch (nResult)
                    {
                        case 1:
                            Messages.ShowError("Thẻ " + gdvListData.Rows[i].Cells["serial"].Value.ToString().Trim() + " hiện còn mượn sách chưa trả. Không thể xoá mã thẻ đọc hiện thời...");
                            continue;
                        case 2:
                            if (!Messages.ShowYesNo("Thẻ đọc " + gdvListData.Rows[i].Cells["serial"].Value.ToString().Trim() + " đã có quá trình mượn trả ấn phẩm. Xoá thẻ đọc sẽ làm thay đổi số liệu thống kê mượn trả sách.\r\n. Bạn có chắc chắc muốn xoá thẻ đọc này hay không?"))
                            {
                                continue;
                            }
                            break;
                    }
                    // The database row is deleted first, and then the grid row is removed.
                    objLibrary_The_DocBLL.Delete(m_sCurrentID);
                    // On a grid bound to a DataView, RemoveAt deletes the matching row of the
                    // shared table; the AcceptChanges below makes that deletion final.
                    gdvListData.Rows.RemoveAt(i);
                    gdvListData.Refresh();
                }
                CommonTable.dtTV_TheDoc.AcceptChanges();
                gdvListData.Refresh();
                this.ActiveControl = gdvListData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the form and then disposes it, so the instance cannot be shown again.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Applies one expiry date from the renewal dialog to every ticked row. An empty date from
        /// the dialog means the user gave none, and nothing changes.
        /// </summary>
        private void btnGiaHan_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.RowCount == 0 || gdvListData.CurrentRow == null)
                {
                    return;
                }
                this.frmGiaHan.ShowDialog();
                string strNgayHetHan = this.frmGiaHan.Get_Date;
                if (strNgayHetHan == string.Empty)
                {
                    return;
                }
                gdvListData.EndEdit();
                string strSQL = "";
                for (int i = 0; i < gdvListData.RowCount; i++)
                {
                    string sChon = Convert.ToString(gdvListData.Rows[i].Cells["chon"].Value).Trim();
                    if (sChon == "1")
                    {
                        // The grid cell is written through to the shared table row, so the new
                        // date is kept even after the filter changes.
                        gdvListData.Rows[i].Cells["hansd_toi"].Value = strNgayHetHan;
                        // Style 103 in the SQL Convert call reads the text as dd/mm/yyyy, so the
                        // dialog's date string must be in that order.
                        strSQL = "Update library_the_doc Set hansd_toi = Convert(smalldatetime, '" + strNgayHetHan.Replace("'", "''") + "', 103)";
                        strSQL = strSQL + " Where (ma = '" + gdvListData.Rows[i].Cells["ma"].Value.ToString().Trim().Replace("'", "''") + "')";
                        objLibrary_The_DocBLL.ExecuteQuery(strSQL);
                    }
                    // Clears every tick, ticked or not, so the next action starts with nothing
                    // selected.
                    gdvListData.Rows[i].Cells["chon"].Value = 0;
                }
                CommonTable.dtTV_TheDoc.AcceptChanges();
                gdvListData.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Sets the status code from the status dialog on every ticked card. An empty code means no
        /// status was chosen, and the method returns.
        /// </summary>
        private void btnTrangThai_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.RowCount == 0 || gdvListData.CurrentRow == null)
                {
                    return;
                }
                this.frmTrangThai.ShowDialog();
                string strMa_Trang_Thai = this.frmTrangThai.Get_Ma_Trang_Thai;
                string strTen_Trang_Thai = this.frmTrangThai.Get_Ten_Trang_Thai;
                if (strMa_Trang_Thai == string.Empty)
                {
                    return;
                }
                string strSQL = "";
                gdvListData.EndEdit();
                for (int i = 0; i < gdvListData.RowCount; i++)
                {
                    // An unset checkbox cell can hold null, so it is checked before ToString is
                    // called on it.
                    object objChon = gdvListData.Rows[i].Cells["chon"].Value;
                    if (objChon != null)
                    {
                        string sChon = objChon.ToString().Trim();
                        if (sChon == "1")
                        {
                            strSQL = "Update library_the_doc Set ma_trang_thai = '" + strMa_Trang_Thai.Replace("'", "''") + "' ";
                            strSQL = strSQL + " Where (ma = '" + gdvListData.Rows[i].Cells["ma"].Value.ToString().Trim().Replace("'", "''") + "')";
                            objLibrary_The_DocBLL.ExecuteQuery(strSQL);
                            // Uses the same code-to-text mapping as the constructor, so both
                            // places must change together.
                            if (strMa_Trang_Thai == ((int)TrangThaiTheDoc.LUU_THONG).ToString())
                            {
                                gdvListData.Rows[i].Cells["trang_thai"].Value = "Đang lưu thông";
                            }
                            else if (strMa_Trang_Thai == ((int)TrangThaiTheDoc.CHO_KICH_HOAT).ToString())
                            {
                                gdvListData.Rows[i].Cells["trang_thai"].Value = "Chờ kích hoạt";
                            }
                            else if (strMa_Trang_Thai == ((int)TrangThaiTheDoc.CAM_MUON).ToString())
                            {
                                gdvListData.Rows[i].Cells["trang_thai"].Value = "Cấm mượn";
                            }
                            else if (strMa_Trang_Thai == ((int)TrangThaiTheDoc.KHAC).ToString())
                            {
                                gdvListData.Rows[i].Cells["trang_thai"].Value = "Khác";
                            }
                            // Writes the new code into the shared table's row as well, so it
                            // matches the new text when the constructor maps the codes again.
                            DataRowView drvChon = gdvListData.Rows[i].DataBoundItem as DataRowView;
                            if (drvChon != null)
                                drvChon.Row["ma_trang_thai"] = strMa_Trang_Thai;
                        }
                    }
                    gdvListData.Rows[i].Cells["chon"].Value = 0;
                }
                CommonTable.dtTV_TheDoc.AcceptChanges();

                gdvListData.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clearing the two boxes fires their TextChanged handlers, which rerun the filter with
        /// only the type and class conditions. Focus then goes to the serial box for a new search.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            txtMaThe.Text = "";
            txtTenChuThe.Text = "";
            this.ActiveControl = txtMaThe;
            txtMaThe.Focus();

        }

        /// <summary>
        /// Tạo sự kiện SelectedIndexChanged của combobox (NamHoc): nạp danh sách lớp theo năm học
        /// </summary>
        private void cbNamHoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Falls back to the current year unless a selected value of exactly four
                // characters is present.
                string namHoc = AppVariable.g_strNamHocID;
                if (cbNamHoc.SelectedIndex != -1 && cbNamHoc.SelectedValue.ToString().Length == 4)
                {
                    namHoc = cbNamHoc.SelectedValue.ToString();
                }

                CommonTable.dtDm_LopHoc = new DataTable();
                // Reloads the classes for that year. Any change in the class selection that
                // follows triggers cbLopHoc_SelectedIndexChanged and so reruns the filter.
                CommonTable.dtDm_LopHoc = objLibrary_The_DocBLL.SelectTable("Select distinct LopHocID as ma, TenLopHoc as ten, FK_NamHocID, FK_HocKyID from VEMIS_Student.dbo.HS_LopHoc where FK_NamHocID = '" + Convert.ToString(namHoc).Replace("'", "''") + "'");
                CommonTable.dtDm_LopHoc.AcceptChanges();
                cbLopHoc.DataSource = CommonTable.dtDm_LopHoc;
                cbLopHoc.ValueMember = "ma";
                cbLopHoc.DisplayMember = "ten";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tạo sự kiện SelectedIndexChanged của combobox (LopHoc)
        /// </summary>
        private void cbLopHoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reruns the whole filter; the class and year texts only take part when the student
            // radio is checked.
            optLoaiThe_CheckedChanged(sender, e);
        }
        #endregion
    }
}
