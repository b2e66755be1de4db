/*
 * Runs the open records of one reader card for a single kind of record, fixed by _Kind. A card is
 * chosen in a picker or typed as a serial. Its open rows from vwLibrary_Muon_Tra are loaded into
 * dtMuonTra and bound to gdvMuonTra. Every ky_hieu_ca_biet that is scanned, picked or clicked goes
 * through Muon_Tra_Ma_Ca_Biet, which closes a matching open row and otherwise opens a new one. The
 * handlers share state: m_strCurrentID_The gates most actions, m_strLoaiTheDoc picks the
 * AppVariable limits, m_intStatusTheDoc can block new rows, and dtpNgayLamViec supplies the
 * working date written into the date columns. Writes go through Library_Phieu_Muon_TraBLL, and the
 * grid is then patched in place rather than reloaded.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using LorsaFen.Entity;
using CrystalDecisions.CrystalReports.Engine;
using LorsaFen.Reports;
using LorsaFen.BLL;
using Common;
namespace LorsaFen.GUI
{
    public class frmLib_Muon_Tra : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Result of FunctionLibrary.Check_TheDoc_HetHan_GiamThe, recomputed on each
        /// Refresh_Infor_TheDoc. Done_Muon_An_Pham refuses new rows when it is 1 or 2, and any
        /// other value lets them through.
        /// </summary>
        protected int m_intStatusTheDoc;
        /// <summary>
        /// One BLL instance, passed by ref to the two child dialogs, so all three forms work
        /// through the same object.
        /// </summary>
        protected Library_Phieu_Muon_TraBLL objLibrary_Phieu_Muon_TraBLL;
        /// <summary>
        /// Used only by btnPrint_Click, to read a rate value from sys_variable.
        /// </summary>
        protected DTutility.BLL.DsqlBLL objDT;
        /// <summary>
        /// Null until the first Load_Data_From_DB, so every handler that reads it checks for null
        /// first. Each load replaces it, and the grid is bound to it.
        /// </summary>
        protected DataTable dtMuonTra;
        /// <summary>
        /// Scratch entity: btnDelete_Click only sets Ma_Ca_Biet on it, and Done_Muon_An_Pham
        /// replaces it with a fresh instance before filling it.
        /// </summary>
        protected Library_Phieu_Muon_Tra objEntity;
        /// <summary>
        /// Card currently shown, filled either by the picker dialog or by
        /// FunctionLibrary.Get_TheDoc_Entity_By_ID; Refresh_Infor_TheDoc copies it to the screen.
        /// </summary>
        protected Library_The_Doc objTheDoc;
        /// <summary>
        /// The child dialogs are created once in the constructor and reused on every ShowDialog, so
        /// their properties keep values between openings.
        /// </summary>
        protected frmLib_Muon_Tra_Phat_TheDoc_NewEdit frmPhat;
        protected frmChon_An_Pham frmChonAnPham;
        protected frmLib_Xem_Nhat_Ky frmNhatKy;
        protected ReportClass report;
        /// <summary>
        /// Fixed at construction. It decides the visible columns, the report, the kieu_muon value
        /// written and filtered on, the due-date rule, and whether the borrow limit applies.
        /// </summary>
        private KindOfLoaiMuon _Kind;
        /// <summary>
        /// Ma of the shown card, or "" when there is none. Most actions return early on "", and
        /// Refresh_Infor_TheDoc reloads the grid only when this value changes.
        /// </summary>
        protected string m_strCurrentID_The = "";
        /// <summary>
        /// Card type code copied from Ma_Loai_The. "0" and "1" select their own limits and day
        /// counts and other values fall to the Khac settings; "1" also changes the report's unit
        /// label.
        /// </summary>
        protected string m_strLoaiTheDoc = "0";
        public frmLib_Muon_Tra(KindOfLoaiMuon _KindOfLoaiMuon)
        {
            try
            {
                InitializeComponent();

                // Must run before the switch below, because the switch hides and unlocks grid
                // columns by the names that CreateConfigGrid adds.
                CreateConfigGrid();
                objLibrary_Phieu_Muon_TraBLL = new Library_Phieu_Muon_TraBLL(AppVariable.g_strConnection_LorsaFen);
                objDT = new DTutility.BLL.DsqlBLL(AppVariable.g_strConnection_LorsaFen);
                objEntity = new Library_Phieu_Muon_Tra();
                // The dialogs receive the BLL by ref, so it has to be created first.
                frmChonAnPham = new frmChon_An_Pham(ref objLibrary_Phieu_Muon_TraBLL, CheDoChonAnPham.MUON_TRA);
                frmNhatKy = new frmLib_Xem_Nhat_Ky(ref objLibrary_Phieu_Muon_TraBLL);
                frmPhat = new frmLib_Muon_Tra_Phat_TheDoc_NewEdit();

                // TAI_CHO and VE_NHA share one report class and THUE uses the other; the rest of
                // the form only sees the ReportClass base type.
                if (_KindOfLoaiMuon == KindOfLoaiMuon.TAI_CHO || _KindOfLoaiMuon == KindOfLoaiMuon.VE_NHA)
                    report = new rptTV_Phieu_Muon();
                else
                    report = new rptTV_Phieu_Thue();
                // Crystal formula text must be a literal, so each value is wrapped in single
                // quotes; the same pattern is used for every formula set in btnPrint_Click.
                report.DataDefinition.FormulaFields["gs_OfficeName"].Text = "'" + AppVariable.g_sCompanyName0 + "'";
                report.DataDefinition.FormulaFields["gs_SubOfficeName"].Text = "'" + AppVariable.g_sCompanyName.ToUpper() + "'";

                this._Kind = _KindOfLoaiMuon;
                switch (_Kind)
                {
                    case KindOfLoaiMuon.TAI_CHO:
                        this.Text = "Mượn đọc ấn phẩm tại chỗ";
                        // Same-place records get the working date itself as due date (see
                        // Done_Muon_An_Pham), so the due, extension and price columns are hidden
                        // and extension is not offered.
                        gdvMuonTra.Columns["ngay_hen_tra"].Visible = false;
                        gdvMuonTra.Columns["ngay_gia_han"].Visible = false;
                        gdvMuonTra.Columns["ty_le"].Visible = false;
                        gdvMuonTra.Columns["thanh_tien"].Visible = false;
                        btnGiaHan.Visible = false;
                        break;
                    case KindOfLoaiMuon.THUE:
                        this.Text = "Thuê ấn phẩm của thẻ đọc";
                        btnPrint.Text = "In phiếu thuê";

                        btnDelete.Text = "Thu hồi AP cho thuê nhầm";
                        btnXemNhatKy.Visible = false;
                        gdvMuonTra.Columns["gio_muon"].Visible = false;
                        // Only in THUE mode is the due-date column left editable; its default due
                        // date is one year after the working date.
                        gdvMuonTra.Columns["ngay_hen_tra"].ReadOnly = false;
                        gdvMuonTra.Columns["ngay_gia_han"].Visible = false;
                        break;
                    case KindOfLoaiMuon.VE_NHA:
                        gdvMuonTra.Columns["gio_muon"].Visible = false;
                        gdvMuonTra.Columns["ty_le"].Visible = false;
                        gdvMuonTra.Columns["thanh_tien"].Visible = false;
                        break;
                }

            }
            catch (System.Exception ex)
            {
                // Any failure during setup is only shown, so the form can still open with the grid
                // or report partly configured.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the grid's columns by code. The name argument of each AddColumns call is the key
        /// used everywhere else in Cells[...] and Columns[...], so it must match the column names
        /// that vwLibrary_Muon_Tra returns.
        /// </summary>
        private void CreateConfigGrid()
        {
            gdvMuonTra.ModeColorRow = 1;
            gdvMuonTra.SetColorRow(System.Drawing.Color.AliceBlue);
            gdvMuonTra.RowTemplate.Height = 30;

            // Added before any other column so it sits at index 0, which gdvMuonTra_CellClick
            // tests to detect a click on the return button.
            DataGridViewButtonColumn btnColumn = new DataGridViewButtonColumn();
            gdvMuonTra.Columns.Add(btnColumn);
            btnColumn.HeaderText = "";
            btnColumn.Text = "Trả";
            btnColumn.Name = "btn";
            // With UseColumnTextForButtonValue every row's button shows the same "Trả" text rather
            // than a cell value.
            btnColumn.UseColumnTextForButtonValue = true;
            btnColumn.Width = 50;

            gdvMuonTra.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt", 100, true, true, "ML", "");
            gdvMuonTra.AddColumns("TextBox", "ten_sach", "Nhan đề", 300, true, true, "ML", "");
            gdvMuonTra.AddColumns("TextBox", "tac_gia", "Tác giả", 150, true, true, "ML", "");
            gdvMuonTra.AddColumns("TextBox", "don_gia", "Giá bìa", 120, true, true, "MR", "### ### ###");
            gdvMuonTra.AddColumns("TextBox", "ngay_muon", "Ngày mượn", 110, true, false, "MC", "");
            gdvMuonTra.AddColumns("TextBox", "gio_muon", "Giờ mượn", 100, true, false, "MC", "");
            gdvMuonTra.AddColumns("TextBox", "ngay_hen_tra", "Hạn trả", 110, true, false, "MC", "");
            gdvMuonTra.AddColumns("TextBox", "ngay_gia_han", "Gia hạn", 110, true, false, "MC", "");
            gdvMuonTra.AddColumns("TextBox", "ty_le", "Đơn giá thuê (% theo giá bìa)", 150, true, false, "MC", "###");
            gdvMuonTra.AddColumns("TextBox", "thanh_tien", "Thành tiền", 110, true, false, "MR", "### ### ###");

            // Width-1 key columns: ma_sach, ma_ca_biet and ma_hd are read by the delete, extend,
            // loss and return code to address database rows.
            gdvMuonTra.AddColumns("TextBox", "ma_sach", "Mã", 1, false, true, "MR", "");
            gdvMuonTra.AddColumns("TextBox", "ma_ca_biet", "Mã cá biệt", 1, false, true, "MR", "");
            gdvMuonTra.AddColumns("TextBox", "ma_hd", "Số phiếu", 1, false, true, "MR", "");
        }
        /// <summary>
        /// Picks a card through the shared AppVariable.frmSelectTheDoc dialog. Refresh_Filter runs
        /// before showing it, and an empty ID afterwards means nothing was chosen, so the current
        /// card stays.
        /// </summary>
        private void btnChonTheDoc_Click(object sender, EventArgs e)
        {
            AppVariable.frmSelectTheDoc.Refresh_Filter();
            AppVariable.frmSelectTheDoc.ShowDialog();
            if (AppVariable.frmSelectTheDoc.ID == "") return;

            // The new instance is replaced at once by the picker's entity.
            objTheDoc = new Library_The_Doc();
            objTheDoc = AppVariable.frmSelectTheDoc.Get_The_Doc();
            // Loads the grid only if the picked card differs from the current one; picking the
            // same card again does not reload.
            Refresh_Infor_TheDoc();

            // Ma_Trang_Thai is text, so the enum's integer value is converted to text for the
            // comparison. A banned card still shows its list, but entry by picker and by typing is
            // locked until another card is chosen.
            if (objTheDoc.Ma_Trang_Thai ==
                 Convert.ToInt32(TrangThaiTheDoc.CAM_MUON).ToString())
            {
                btnChonMaCaBiet.Enabled = false;
                txtMaCaBiet.ReadOnly = true;
                MessageBox.Show("Thẻ đọc này trong trạng thái cấm mượn.", "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                btnChonMaCaBiet.Enabled = true;
                txtMaCaBiet.ReadOnly = false;
            }
        }
        /// <summary>
        /// Undoes a record made by mistake. The item status is first set with "HUY_MUON", then the
        /// record with the current row's ma_hd is deleted, then the grid row is dropped. Nothing
        /// happens without a card, loaded rows and a selected row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m_strCurrentID_The.Trim() == "")
                return;

            if (dtMuonTra == null || dtMuonTra.Rows.Count == 0)
                return;

            if (gdvMuonTra.CurrentRow == null)
                return;

            if (Common.Messages.ShowYesNo("Huỷ phiếu mượn hiện thời do cho mượn nhầm. Bạn có chắc chắn tiếp tục không?"))
            {
                try
                {
                    objEntity.Ma_Ca_Biet = gdvMuonTra.CurrentRow.Cells["ma_ca_biet"].Value.ToString().Trim();
                    objLibrary_Phieu_Muon_TraBLL.Update_Trang_Thai_An_Pham(objEntity.Ma_Ca_Biet, "HUY_MUON");
                    objLibrary_Phieu_Muon_TraBLL.Delete(gdvMuonTra.CurrentRow.Cells["ma_hd"].Value.ToString());
                    // Removing the bound grid row also removes it from the view, so the list
                    // matches the database without a reload.
                    gdvMuonTra.Rows.Remove(gdvMuonTra.CurrentRow);
                    gdvMuonTra.Refresh();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Prints only the rows whose ngay_muon text equals the working date as shown in
        /// dtpNgayLamViec (dd/MM/yyyy). This text match works because Done_Muon_An_Pham stores
        /// ngay_muon from the same control text.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMuonTra == null || dtMuonTra.Rows.Count == 0) return;

                // The grid is bound to the table's DefaultView, so this filter also hides other
                // rows in the grid. It is cleared both on the empty path and after the report
                // closes.
                dtMuonTra.DefaultView.RowFilter = "(ngay_muon = '" + dtpNgayLamViec.Text.Trim() + "')";
                if (dtMuonTra.DefaultView.Count == 0)
                {
                    Messages.ShowWarning("Không có giao dịch mượn ấn phẩm trong ngày " + dtpNgayLamViec.Text.Trim());
                    dtMuonTra.DefaultView.RowFilter = "";
                    return;
                }

                int nTy_le = 0;
                // The rate is read on every print but only placed on the report in THUE mode.
                nTy_le = objDT.SqlQueryTable("select realvalue from sys_variable", "variable='g_dTyLePhanTram_Thue_AP'");

                report.DataDefinition.FormulaFields["gs_Ngay"].Text = "'" + dtpNgayLamViec.Text.Trim() + "'";
                report.DataDefinition.FormulaFields["gs_Doc_Gia_Ten"].Text = "'" + cclblHoTen.Text.Trim() + "'";
                report.DataDefinition.FormulaFields["gs_Doc_Gia_Don_Vi"].Text = "'" + cclblDonVi.Text.Trim() + "'";
                report.DataDefinition.FormulaFields["gs_Doc_Gia_Ma_The"].Text = "'" + txtMaTheDoc.Text.Trim() + "'";
                // Card type "1" labels the unit field "Khoá - lớp"; every other type labels it
                // "Đơn vị".
                report.DataDefinition.FormulaFields["gs_Ten_Don_Vi"].Text = "'" +
                    (m_strLoaiTheDoc == "1" ? "Khoá - lớp" : "Đơn vị") + "'";
                if (_Kind == KindOfLoaiMuon.THUE)
                    report.DataDefinition.FormulaFields["ty_le"].Text = "'" + nTy_le.ToString() + "'";
                // The report gets the filtered view, not the whole table, so only the working
                // day's rows print.
                report.SetDataSource(dtMuonTra.DefaultView);

                frmReport f = new frmReport();
                f.SetReportSource(report);
                f.ShowDialog();
                dtMuonTra.DefaultView.RowFilter = "";
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Load_Data_From_DB(m_strCurrentID_The);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// Sets a new date in ngay_gia_han. The base is the row's ngay_hen_tra, unless that is
        /// empty or the blank mask "/  /", in which case the current time is used. The row's
        /// card-type day count is added to the base, and ngay_hen_tra itself is left unchanged.
        /// </summary>
        private void btnGiaHan_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMuonTra == null || dtMuonTra.Rows.Count == 0) return;
                if (gdvMuonTra.CurrentRow == null) return;

                if (!Messages.ShowYesNo("Bạn có muốn gia hạn mượn ấn phẩm hay không?")) return;

                DateTime dtiTime = DateTime.Now;
                // "/  /" is how an empty dd/MM/yyyy value appears, so it is treated like an empty
                // cell.
                if (gdvMuonTra.CurrentRow.Cells["ngay_hen_tra"].Value.ToString().Trim() != "" && gdvMuonTra.CurrentRow.Cells["ngay_hen_tra"].Value.ToString().Trim() != "/  /")
                {
                    dtiTime = ConvertData.StringToDate(gdvMuonTra.CurrentRow.Cells["ngay_hen_tra"].Value.ToString());
                    // Today is rebuilt as a dd/MM/yyyy string and parsed back, so its time of day
                    // is dropped; an item due today is not treated as overdue, only one due
                    // earlier. Overdue items need a second confirmation.
                    if (dtiTime < ConvertData.StringToDate(DateTime.Now.Day.ToString().Trim().PadLeft(2, '0') + "/" + DateTime.Now.Month.ToString().Trim().PadLeft(2, '0') + "/" + DateTime.Now.Year.ToString()))
                        if (!Messages.ShowYesNo("Ấn phẩm hiện mượn quá hạn. Bạn có muốn gia hạn mượn ấn phẩm hay không?"))
                            return;
                }

                string strNgayHenTraMoi = "";
                // Example: card type "0" with SoNgayMuonMax_GV of 14 and ngay_hen_tra 10/01 gives
                // 24/01. Here any type other than "0" and "1" uses the Khac count, while the
                // borrow limit in Done_Muon_An_Pham has an explicit "2" case.
                switch (m_strLoaiTheDoc)
                {
                    case "0":
                        strNgayHenTraMoi = ConvertData.DateToString(dtiTime.AddDays(AppVariable.SoNgayMuonMax_GV));
                        break;
                    case "1":
                        strNgayHenTraMoi = ConvertData.DateToString(dtiTime.AddDays(AppVariable.SoNgayMuonMax_SV));
                        break;
                    default:
                        strNgayHenTraMoi = ConvertData.DateToString(dtiTime.AddDays(AppVariable.SoNgayMuonMax_Khac));
                        break;
                }

                string strSql = "Update library_phieu_muon_tra ";
                // Style 103 in SQL Server's Convert reads dd/mm/yyyy, matching the format produced
                // by ConvertData.DateToString and the date picker.
                strSql += " Set ngay_gia_han = Convert(smalldatetime, '" + strNgayHenTraMoi.Replace("'", "''") + "', 103)";
                strSql += " Where (ma_hd = '" + gdvMuonTra.CurrentRow.Cells["ma_hd"].Value.ToString().Replace("'", "''") + "')";
                objLibrary_Phieu_Muon_TraBLL.ExecuteQuery(strSql);
                // The grid cell is patched directly rather than reloading, so the new date shows
                // without a round trip.
                gdvMuonTra.CurrentRow.Cells["ngay_gia_han"].Value = strNgayHenTraMoi;
                gdvMuonTra.Refresh();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the history dialog for the current card, which it receives through Ma_The_Doc
        /// before being shown.
        /// </summary>
        private void btnXemNhatKy_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_strCurrentID_The.Trim() == "")
                {
                    Messages.ShowWarning("Bạn chưa chọn thẻ đọc cần xem nhật ký.");
                    return;
                }
                frmNhatKy.Ma_The_Doc = m_strCurrentID_The;
                frmNhatKy.ShowDialog();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void btnChonMaCaBiet_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_strCurrentID_The.Trim() == "")
                {
                    Messages.ShowWarning("Bạn chưa chọn thẻ đọc thực hiện giao dịch mượn trả");
                    return;
                }
                // The dialog instance is reused, so Successful is reset first; otherwise an
                // earlier success would survive a cancelled selection.
                frmChonAnPham.Successful = false;
                frmChonAnPham.ShowDialog();
                if (frmChonAnPham.Successful == false) return;

                List<string> ListMaCaBiet = frmChonAnPham.LayDanhSachMaCaBietDuocChon;

                // Each selected code is handled on its own. Muon_Tra_Ma_Ca_Biet catches its own
                // errors, so one failed code does not stop the rest.
                for (int i = 0; i < ListMaCaBiet.Count; i++)
                    Muon_Tra_Ma_Ca_Biet(ListMaCaBiet[i]);
                txtMaCaBiet.Text = "";
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the penalty dialog for the current card, passing its Ma and type. The guard checks
        /// only the card textbox text.
        /// </summary>
        private void btnPhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaTheDoc.Text.Trim() == "")
                {
                    Messages.ShowError("Thẻ độc giả chưa xác định.");
                    this.ActiveControl = txtMaTheDoc;
                    return;
                }
                frmPhat.Ma_The_Doc = objTheDoc.Ma;
                frmPhat.Loai_The_Doc = m_strLoaiTheDoc;
                frmPhat.ShowDialog();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles a typed or scanned code. The empty and no-card checks run on every key, but a
        /// record is made or closed only on Enter, and the box is then cleared for the next scan.
        /// </summary>
        private void txtMaCaBiet_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (txtMaCaBiet.Text.Trim() == "") return;

                if (m_strCurrentID_The.Trim() == "")
                {
                    Messages.ShowWarning("Bạn chưa chọn thẻ đọc thực hiện giao dịch mượn trả.");
                    return;
                }

                if (e.KeyCode == Keys.Return)
                {
                    Muon_Tra_Ma_Ca_Biet(txtMaCaBiet.Text.Trim());
                    txtMaCaBiet.Text = "";
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// On Enter an empty box clears the current card and its rows. Otherwise the typed text is
        /// looked up, and a false result leaves the screen as it was.
        /// </summary>
        private void txtMaTheDoc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strMaThe = txtMaTheDoc.Text;
                    if (strMaThe == "")
                    {
                        m_strCurrentID_The = "";
                        if (dtMuonTra != null)
                        {
                            dtMuonTra.Rows.Clear();
                            gdvMuonTra.Refresh();
                        }
                        return;
                    }
                    if (FunctionLibrary.Get_TheDocEntity_By_ID(strMaThe, out objTheDoc) == false)
                        return;

                    Refresh_Infor_TheDoc();
                    // Refresh_Infor_TheDoc loads the list only for a new card, so this second load
                    // makes Enter on the same card refresh its list.
                    Load_Data_From_DB(m_strCurrentID_The);

                    if (objTheDoc.Ma_Trang_Thai ==
                         Convert.ToInt32(TrangThaiTheDoc.CAM_MUON).ToString())
                    {
                        btnChonMaCaBiet.Enabled = false;
                        txtMaCaBiet.ReadOnly = true;
                        MessageBox.Show("Thẻ đọc này trong trạng thái cấm mượn.", "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        btnChonMaCaBiet.Enabled = true;
                        txtMaCaBiet.ReadOnly = false;
                    }

                    // Focus moves to the code box so the next scan goes straight into it.
                    this.ActiveControl = txtMaCaBiet;
                    txtMaCaBiet.Focus();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Clears the card, its labels and the loaded rows, and resets the card type to "0", ready
        /// for the next card. The working date is kept.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                m_strCurrentID_The = "";
                m_strLoaiTheDoc = "0";
                txtMaTheDoc.Text = "";
                cclblHoTen.Text = "";
                cclblNgaySinh.Text = "";
                cclblDonVi.Text = "";
                cclblHanThe.Text = "";

                if (dtMuonTra != null)
                {
                    dtMuonTra.Rows.Clear();
                    // AcceptChanges after Clear leaves the table empty with no pending changes.
                    dtMuonTra.AcceptChanges();
                }
                txtMaCaBiet.Text = "";

                this.ActiveControl = txtMaTheDoc;
                txtMaTheDoc.Focus();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Records the selected item as lost on the working date. It refuses when the item's
        /// ngay_muon is later than that date, then makes three writes in order: the record, the
        /// registration row and the item status.
        /// </summary>
        private void btnMat_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMuonTra == null || dtMuonTra.Rows.Count == 0) return;
                if (gdvMuonTra.CurrentRow == null) return;

                if (!Messages.ShowYesNo("Bạn có muốn ghi nhận độc giả làm mất ấn phẩm " +
                                        gdvMuonTra.CurrentRow.Cells["ten_sach"].Value.ToString().Trim() +
                                        " hay không? \r\nNgày ghi nhận mất " + dtpNgayLamViec.Text)) return;

                DateTime dtiTime = DateTime.Now;
                if (gdvMuonTra.CurrentRow.Cells["ngay_muon"].Value.ToString().Trim() != "" && gdvMuonTra.CurrentRow.Cells["ngay_muon"].Value.ToString().Trim() != "/  /")
                {
                    dtiTime = ConvertData.StringToDate(gdvMuonTra.CurrentRow.Cells["ngay_muon"].Value.ToString());
                    if (dtiTime > dtpNgayLamViec.Value)
                    {
                        Messages.ShowWarning("Ngày ghi nhận mất ấn phẩm nhỏ hơn ngày mượn. Bạn cần kiểm tra lại ngày làm việc.");
                        return;
                    }
                }

                string strSql = "Update library_phieu_muon_tra ";
                // Setting ngay_giam takes the record out of the open list, since Load_Data_From_DB
                // only reads rows where ngay_giam is null.
                strSql += " Set ngay_giam = Convert(smalldatetime, '" + dtpNgayLamViec.Text.Trim() + "', 103)";
                strSql += " Where (ma_hd = '" + gdvMuonTra.CurrentRow.Cells["ma_hd"].Value.ToString().Replace("'", "''") + "')";
                objLibrary_Phieu_Muon_TraBLL.ExecuteQuery(strSql);

                strSql = "Update library_dang_ky_ca_biet ";
                strSql += " Set ngay_giam = Convert(smalldatetime, '" + dtpNgayLamViec.Text.Trim() + "', 103), ";
                // The loss reason is stored as the integer value of KindOfGiamDKCB.DOC_GIA_MAT, as
                // text.
                strSql += " loai_phieu = '" + Convert.ToInt32(KindOfGiamDKCB.DOC_GIA_MAT).ToString().Trim() + "'";
                strSql += " Where (ma_ca_biet = '" + gdvMuonTra.CurrentRow.Cells["ma_ca_biet"].Value.ToString().Replace("'", "''") + "')";
                objLibrary_Phieu_Muon_TraBLL.ExecuteQuery(strSql);

                objLibrary_Phieu_Muon_TraBLL.Update_Trang_Thai_An_Pham(gdvMuonTra.CurrentRow.Cells["ma_ca_biet"].Value.ToString(), "MAT");

                gdvMuonTra.Rows.Remove(gdvMuonTra.CurrentRow);
                gdvMuonTra.Refresh();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Only clicks on column 0 (the button) of a data row act; RowIndex is -1 for the header
        /// row. The clicked code is already open, so Muon_Tra_Ma_Ca_Biet closes it instead of
        /// opening a new record.
        /// </summary>
        private void gdvMuonTra_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 0 || e.RowIndex < 0) return;
                string strCaBiet = gdvMuonTra.Rows[e.RowIndex].Cells["ky_hieu_ca_biet"].Value.ToString();
                if (!Messages.ShowYesNo("Thực hiện trả ấn phẩm " + strCaBiet + ". Tiếp tục hay không?")) return;

                Muon_Tra_Ma_Ca_Biet(strCaBiet);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Recounts on a click on the status bar: all grid rows go to one label, and rows whose
        /// ngay_hen_tra is earlier than the current time go to the overdue label.
        /// Convert.ToDateTime parses with the current culture's date format.
        /// </summary>
        private void gpStatusBar_Click(object sender, EventArgs e)
        {
            lblSoDangMuon.Text = gdvMuonTra.Rows.Count.ToString();
            int nCount = 0;

            for (int i = 0; i < gdvMuonTra.Rows.Count; i++)
            {
                string strNgayTra = gdvMuonTra.Rows[i].Cells["ngay_hen_tra"].Value.ToString().Trim();
                DateTime dtNgayTra = Convert.ToDateTime(strNgayTra);
                if (dtNgayTra < DateTime.Now) nCount++;
            }
            lblSoQuaHan.Text = nCount.ToString();

        }

        #region Helper functions
        /// <summary>
        /// Xác định ngày trả ấn phẩm có tính đến các ngày nghỉ của thư viện
        /// nSoNgayDuocMuon : số ngày theo quy định được phép mượn
        /// </summary>
        protected DateTime XacDinhNgayTraCoTinhDenCacNgayNghiCuaThuVien(int nSoNgayDuocMuon)
        {
            // Returns the due date: the working date plus nSoNgayDuocMuon days, pushed one day
            // later for each closed day found from the working date up to the moving end. Because
            // the loop bound grows with each push, added days are tested too. Example: 3 days from
            // a Friday with Saturday and Sunday flagged; the end starts Monday, Saturday and
            // Sunday each add a day, and Wednesday is returned.
            DateTime dt_Return_Data;
            LorsaFen.BLL.Library_Ds_Ngay_NghiBLL objNgayNghiBLL = new LorsaFen.BLL.Library_Ds_Ngay_NghiBLL(AppVariable.g_strConnection_LorsaFen);
            DataTable dtNgayNghi = new DataTable();

            // All closed-day rows are loaded (empty filter) on each call. With no rows the result
            // is just working date plus the day count.
            dtNgayNghi = objNgayNghiBLL.Load_Items_Into_List("");

            dt_Return_Data = dtpNgayLamViec.Value.AddDays(nSoNgayDuocMuon);
            int nSoDong = dtNgayNghi.Rows.Count;
            if (nSoDong > 0)
            {
                // The working date itself is tested as well, so starting on a closed day also
                // pushes the end out by one.
                for (DateTime dt = dtpNgayLamViec.Value; dt <= dt_Return_Data; dt = dt.AddDays(1))
                {
                    // Reset for each day; the inner loop stops at the first row that marks the day
                    // closed, so one day adds at most one extra day.
                    bool nTrieuChung = false; // = True nếu ngày nghỉ trong tuần
                    for (int i = 0; i < nSoDong; i++)
                    {
                        string strKieuThoiGian = dtNgayNghi.Rows[i]["kieu_thoi_gian"].ToString();
                        int nKieuThoiGian = Convert.ToInt32(strKieuThoiGian);
                        // kieu_thoi_gian 0 rows are inclusive date ranges (tu_ngay to den_ngay);
                        // any other value is a weekly pattern of day flags.
                        if (nKieuThoiGian == 0)
                        {
                            string strTuNgay = dtNgayNghi.Rows[i]["tu_ngay"].ToString();
                            DateTime dtTuNgay = Convert.ToDateTime(strTuNgay);

                            strTuNgay = dtNgayNghi.Rows[i]["den_ngay"].ToString();
                            DateTime dtDenNgay = Convert.ToDateTime(strTuNgay);
                            // dt carries the picker's time of day, so den_ngay is moved to
                            // 23:59:59 to keep a late-in-the-day value inside the last day of the
                            // range.
                            dtDenNgay = dtDenNgay.AddHours(23);
                            dtDenNgay = dtDenNgay.AddMinutes(59);
                            dtDenNgay = dtDenNgay.AddSeconds(59);

                            if (dt >= dtTuNgay && dt <= dtDenNgay)
                            {
                                nTrieuChung = true;
                            }
                        }
                        else
                        {
                            // The flag columns are compared through their string form, so only
                            // values printing as "True" count; thu2 to thu8 map Monday to Sunday
                            // below.
                            bool bThu2 = dtNgayNghi.Rows[i]["thu2"].ToString() == "True";
                            bool bThu3 = dtNgayNghi.Rows[i]["thu3"].ToString() == "True";
                            bool bThu4 = dtNgayNghi.Rows[i]["thu4"].ToString() == "True";
                            bool bThu5 = dtNgayNghi.Rows[i]["thu5"].ToString() == "True";
                            bool bThu6 = dtNgayNghi.Rows[i]["thu6"].ToString() == "True";
                            bool bThu7 = dtNgayNghi.Rows[i]["thu7"].ToString() == "True";
                            bool bThu8 = dtNgayNghi.Rows[i]["thu8"].ToString() == "True";

                            DayOfWeek dtDayOfWeek = dt.DayOfWeek;
                            switch (dtDayOfWeek)
                            {
                                case DayOfWeek.Monday:
                                    nTrieuChung = bThu2;
                                    break;
                                case DayOfWeek.Tuesday:
                                    nTrieuChung = bThu3;
                                    break;
                                case DayOfWeek.Wednesday:
                                    nTrieuChung = bThu4;
                                    break;
                                case DayOfWeek.Thursday:
                                    nTrieuChung = bThu5;
                                    break;
                                case DayOfWeek.Friday:
                                    nTrieuChung = bThu6;
                                    break;
                                case DayOfWeek.Saturday:
                                    nTrieuChung = bThu7;
                                    break;
                                case DayOfWeek.Sunday:
                                    nTrieuChung = bThu8;
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (nTrieuChung == true)
                            break;
                    }

                    if (nTrieuChung == true)
                    {
                        dt_Return_Data = dt_Return_Data.AddDays(1);
                        nTrieuChung = false;
                    }
                }
            }
            return dt_Return_Data;
        }
        /// <summary>
        /// Opens a new record for one code. Card status, the per-type limit and availability are
        /// checked first. The entity is then built, saved with status "MUON", and mirrored into
        /// dtMuonTra. Returns true only after all of that; any refusal or exception returns false.
        /// </summary>
        protected bool Done_Muon_An_Pham(string _Ky_Hieu_Ca_Biet)
        {
            try
            {
                if (m_intStatusTheDoc == 1)
                {
                    Messages.ShowWarning("Thẻ đọc hết hạn lưu hành. Bạn không mượn được ấn phẩm");
                    return false;
                }
                else if (m_intStatusTheDoc == 2)
                {
                    Messages.ShowWarning("Thẻ đọc bị phạt giam thẻ. Bạn không mượn được ấn phẩm");
                    return false;
                }

                int nSoAPDuocMuon = 0;
                // Any card type outside "0", "1" and "2" keeps a limit of 0, so the check below
                // refuses every non-THUE record for it.
                switch (m_strLoaiTheDoc)
                {
                    case "0":
                        nSoAPDuocMuon = AppVariable.SoAP_MuonMax_GV;
                        break;
                    case "1":
                        nSoAPDuocMuon = AppVariable.SoAP_MuonMax_SV;
                        break;
                    case "2":
                        nSoAPDuocMuon = AppVariable.SoAP_MuonMax_Khac;
                        break;
                }
                // RowCount holds only this card's open rows of the current _Kind, because
                // Load_Data_From_DB filters on kieu_muon, so the limit counts each kind
                // separately. AllowUserToAddRows is off, so there is no blank row to count.
                // Example: a limit of 5 with 5 rows refuses the sixth; THUE has no limit.
                if (gdvMuonTra.RowCount >= nSoAPDuocMuon && _Kind != KindOfLoaiMuon.THUE)
                {
                    Messages.ShowWarning("Bạn không mượn được số lượng ấn phẩm quá số lượng giới hạn của thẻ đọc");
                    return false;
                }

                string strSQL = "select * from vwLib_Dang_Ky_Ca_Biet";
                // The stored code is trimmed on both sides before the match, and quotes in the
                // input are doubled for the SQL literal.
                strSQL += "	Where (LTrim(RTrim(ky_hieu_ca_biet)) = '" + _Ky_Hieu_Ca_Biet.Replace("'", "''") + "')";
                strSQL += " And (ma_trang_thai = '9990')";
                DataTable dtTmp = new DataTable();
                dtTmp = objLibrary_Phieu_Muon_TraBLL.SelectTable(strSQL);
                if (dtTmp == null || dtTmp.Rows.Count == 0)
                {
                    Messages.ShowWarning("Mã cá biệt này hiện không có trong kho ấn phẩm. Chọn mã ấn phẩm khác");
                    return false;
                }

                objEntity = new Library_Phieu_Muon_Tra();
                // A new Ma_Hd is taken from the BLL for each record before anything is written.
                objEntity.Ma_Hd = objLibrary_Phieu_Muon_TraBLL.Get_Last_Code_ID("Library_Phieu_Muon_Tra", 10);
                objEntity.Ma_The_Doc = m_strCurrentID_The;
                objEntity.Ma_Nhan_Vien = "";
                objEntity.Ten_Nhan_Vien = "";
                objEntity.Username = "";
                // The integer value of _Kind as text, the same value Load_Data_From_DB filters on,
                // so the new record appears in this mode's list after a reload.
                objEntity.Kieu_Muon = Convert.ToInt32(_Kind).ToString().Trim();
                objEntity.Ma_Sach = dtTmp.Rows[0]["ma_sach"].ToString();
                objEntity.Ma_Ca_Biet = dtTmp.Rows[0]["ma_ca_biet"].ToString();
                objEntity.Ten_Sach = dtTmp.Rows[0]["ten"].ToString();
                objEntity.Ky_Hieu_Ca_Biet = dtTmp.Rows[0]["ky_hieu_ca_biet"].ToString();
                objEntity.Ky_Hieu_Sach = dtTmp.Rows[0]["ky_hieu"].ToString();
                objEntity.Tac_Gia = dtTmp.Rows[0]["tac_gia"].ToString();
                objEntity.Don_Gia = Convert.ToDouble(dtTmp.Rows[0]["don_gia"]);
                objEntity.Ngay_Muon = dtpNgayLamViec.Text.Trim();
                objEntity.Gio_Muon = ConvertData.DateToHour(DateTime.Now);
                objEntity.Ngay_Tra = "";
                if (_Kind == KindOfLoaiMuon.THUE)
                {
                    objEntity.Ty_Le = AppVariable.g_dTyLePhanTram_Thue_AP;
                    // Example: a rate of 10 (percent) on a price of 50000 gives 0.01 × 10 × 50000
                    // = 5000; the other kinds store 0 for both rate and amount.
                    objEntity.Thanh_Tien = 0.01 * AppVariable.g_dTyLePhanTram_Thue_AP * objEntity.Don_Gia;
                }
                else
                {
                    objEntity.Ty_Le = 0;
                    objEntity.Thanh_Tien = 0;
                }
                objEntity.Ma_Tinh_Trang0 = "";
                objEntity.Ma_Tinh_Trang1 = "";
                objEntity.Ghi_Chu0 = "";
                objEntity.Ghi_Chu1 = "";

                // The due date depends on the mode: the working date for TAI_CHO, a date after the
                // closed days for VE_NHA, one year after the working date for THUE.
                switch (_Kind)
                {
                    case KindOfLoaiMuon.TAI_CHO:
                        objEntity.Ngay_Hen_Tra = dtpNgayLamViec.Text.Trim();
                        break;
                    case KindOfLoaiMuon.VE_NHA:
                        DateTime dtNgay = new DateTime(1900, 1, 1);
                        switch (m_strLoaiTheDoc)
                        {
                            case "0":             //đối tượng giáo viên
                                dtNgay = XacDinhNgayTraCoTinhDenCacNgayNghiCuaThuVien(AppVariable.SoNgayMuonMax_GV);
                                break;
                            case "1":             //đối tượng sinh viên
                                dtNgay = XacDinhNgayTraCoTinhDenCacNgayNghiCuaThuVien(AppVariable.SoNgayMuonMax_SV);
                                break;
                            default:             //đối tượng còn lại
                                dtNgay = XacDinhNgayTraCoTinhDenCacNgayNghiCuaThuVien(AppVariable.SoNgayMuonMax_Khac);
                                break;
                        }
                        objEntity.Ngay_Hen_Tra = ConvertData.DateToString(dtNgay);
                        break;
                    case KindOfLoaiMuon.THUE:
                        objEntity.Ngay_Hen_Tra = ConvertData.DateToString(dtpNgayLamViec.Value.AddYears(1));
                        break;

                    default:
                        break;
                }
                // The record is saved first and the item status set afterwards.
                objLibrary_Phieu_Muon_TraBLL.Create_Update(objEntity, "N");
                objLibrary_Phieu_Muon_TraBLL.Update_Trang_Thai_An_Pham(objEntity.Ma_Ca_Biet, "MUON");

                // The new row is appended locally with the saved values instead of re-querying;
                // AcceptChanges marks it unchanged so it looks like a loaded row.
                DataRow dtRow = dtMuonTra.NewRow();
                dtRow["ma_hd"] = objEntity.Ma_Hd;
                dtRow["ma_ca_biet"] = objEntity.Ma_Ca_Biet;
                dtRow["ma_sach"] = objEntity.Ma_Sach;
                dtRow["ngay_muon"] = objEntity.Ngay_Muon;
                dtRow["gio_muon"] = objEntity.Gio_Muon;
                dtRow["ten_sach"] = objEntity.Ten_Sach;
                dtRow["tac_gia"] = objEntity.Tac_Gia;
                dtRow["don_gia"] = objEntity.Don_Gia;
                dtRow["ky_hieu_ca_biet"] = objEntity.Ky_Hieu_Ca_Biet;
                dtRow["ngay_hen_tra"] = objEntity.Ngay_Hen_Tra;
                dtRow["ngay_gia_han"] = "";
                dtRow["ty_le"] = objEntity.Ty_Le;
                dtRow["thanh_tien"] = objEntity.Thanh_Tien;
                dtMuonTra.Rows.Add(dtRow);
                dtMuonTra.AcceptChanges();

                // The view has no sort, so the appended row is last and becomes the selected cell.
                gdvMuonTra.CurrentCell = gdvMuonTra["ky_hieu_ca_biet", dtMuonTra.DefaultView.Count - 1];

                return true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Closes an open record for the code. It returns 0 when no loaded row has that code (the
        /// caller then opens one), 1 after closing it, and -1 when refused or failed (the caller
        /// does nothing more).
        /// </summary>
        protected int Done_Tra_An_Pham(string _Ky_Hieu_Ca_Biet)
        {
            try
            {
                if (dtMuonTra == null || dtMuonTra.Rows.Count == 0) return 0;

                // The match is an exact comparison on ky_hieu_ca_biet in the local table; if
                // several rows match, only the first is used.
                DataRow[] drRow = dtMuonTra.Select("(ky_hieu_ca_biet = '" + _Ky_Hieu_Ca_Biet.Replace("'", "''") + "')");
                if (drRow.Length == 0) return 0;

                DateTime dtiMuonSach = ConvertData.StringToDate(drRow[0]["ngay_muon"].ToString().Trim());
                // A return dated before the record's ngay_muon is refused, so the working date
                // must be moved first.
                if (dtpNgayLamViec.Value < dtiMuonSach)
                {
                    Messages.ShowWarning("Ngày làm việc của hệ thống không hợp lệ. Ngày trả sách nhỏ hơn ngày mượn sách");
                    return -1;
                }
                string strMa_HD = drRow[0]["ma_hd"].ToString().Trim();

                string strSql = "Update library_phieu_muon_tra ";
                // Filling ngay_tra takes the record out of the open list that Load_Data_From_DB
                // reads.
                strSql += "Set ngay_tra = Convert(smalldatetime, '" + dtpNgayLamViec.Text.Trim() + "', 103), ";
                strSql += " gio_tra = '" + ConvertData.DateToHour(DateTime.Now) + "' ";
                strSql += "Where (ma_hd = '" + strMa_HD.Replace("'", "''") + "')";
                objLibrary_Phieu_Muon_TraBLL.ExecuteQuery(strSql);

                objLibrary_Phieu_Muon_TraBLL.Update_Trang_Thai_An_Pham(drRow[0]["ma_ca_biet"].ToString().Trim(), "TRA");
                // The grid row is found again by ma_hd, because the DataRow from Select does not
                // give its grid index.
                for (int i = 0; i < gdvMuonTra.RowCount; i++)
                {
                    if (strMa_HD == gdvMuonTra.Rows[i].Cells["ma_hd"].Value.ToString().Trim())
                    {
                        gdvMuonTra.Rows.RemoveAt(i);
                    }
                }
                gdvMuonTra.Refresh();
                return 1;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }
        /// <summary>
        /// Toggle entry point for the code box, the picker and the grid button: a code already open
        /// for this card is closed; otherwise a new record is opened. Example: scanning a code
        /// twice closes the record the first scan opened.
        /// </summary>
        protected void Muon_Tra_Ma_Ca_Biet(string _Ky_Hieu_Ca_Biet)
        {
            try
            {
                if (Done_Tra_An_Pham(_Ky_Hieu_Ca_Biet) != 0) return;
                Done_Muon_An_Pham(_Ky_Hieu_Ca_Biet);

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the card to the screen and recomputes its status against the working date on
        /// every call, so a changed working date takes effect on the next refresh.
        /// </summary>
        protected void Refresh_Infor_TheDoc()
        {
            if (objTheDoc == null) return;

            m_strLoaiTheDoc = objTheDoc.Ma_Loai_The;
            txtMaTheDoc.Text = objTheDoc.Serial;
            cclblHoTen.Text = objTheDoc.Ho_Ten;
            cclblDonVi.Text = objTheDoc.Ghi_Chu0;
            cclblNgaySinh.Text = objTheDoc.Ngay_Sinh;
            cclblHanThe.Text = objTheDoc.Hansd_Toi;
            this.ActiveControl = txtMaTheDoc;

            m_intStatusTheDoc = FunctionLibrary.Check_TheDoc_HetHan_GiamThe(objTheDoc, dtpNgayLamViec.Text);

            // The grid is reloaded and the code box cleared and focused only when the card differs
            // from the current one.
            if (m_strCurrentID_The != objTheDoc.Ma)
            {
                m_strCurrentID_The = objTheDoc.Ma;
                Load_Data_From_DB(m_strCurrentID_The);

                txtMaCaBiet.Text = "";
                this.ActiveControl = txtMaCaBiet;
                txtMaCaBiet.Focus();
            }
        }
        /// <summary>
        /// Replaces dtMuonTra with the card's open records of this mode: no ngay_tra, no ngay_giam,
        /// and matching kieu_muon, ordered by ngay_muon read as dd/mm/yyyy. An empty id clears the
        /// rows instead of querying.
        /// </summary>
        protected void Load_Data_From_DB(string _MaThe)
        {
            try
            {
                if (_MaThe.Trim() == "")
                {
                    if (dtMuonTra != null)
                    {
                        dtMuonTra.Rows.Clear();
                        dtMuonTra.AcceptChanges();
                    }
                    return;
                }
                // RTrim on the column lets a stored id with trailing spaces still match the id
                // passed in.
                string strWhere = "(Rtrim(ma_the_doc) = '" + _MaThe.Replace("'", "''") + "')";
                strWhere += " And (ngay_tra is null)";
                strWhere += " And (ngay_giam is null)";
                strWhere += " And (kieu_muon = '" + Convert.ToInt32(_Kind).ToString().Trim() + "')";

                // The previous table is disposed before the new one is bound, so nothing else
                // should keep a reference to it.
                if (dtMuonTra != null) dtMuonTra.Dispose();
                dtMuonTra = new DataTable();
                dtMuonTra = objLibrary_Phieu_Muon_TraBLL.SelectTable("Select * from vwLibrary_Muon_Tra Where " + strWhere + " Order By Convert(smalldatetime, ngay_muon, 103)");
                if (dtMuonTra != null)
                {
                    // Binding the table makes the grid show its DefaultView, which btnPrint_Click
                    // filters later; the count label is updated here.
                    gdvMuonTra.DataSource = dtMuonTra;
                    lblSoDangMuon.Text = gdvMuonTra.RowCount.ToString().Trim();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel gpThongTinTheDocGia;
        private BaseControlLib.HeaderLable hlblThongTinTheDocGia;
        private BaseControlLib.NormalLable lblChonTheDoc;
        private System.Windows.Forms.TextBox txtMaTheDoc;
        private DevComponents.DotNetBar.ButtonX btnChonTheDoc;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private BaseControlLib.NormalLable lblHoTen;
        private BaseControlLib.CommentCodeLable cclblHoTen;
        private BaseControlLib.NormalLable lblNgaySinh;
        private BaseControlLib.CommentCodeLable cclblNgaySinh;
        private BaseControlLib.NormalLable lblHanThe;
        private BaseControlLib.CommentCodeLable cclblHanThe;
        private BaseControlLib.NormalLable lblDonVi;
        private BaseControlLib.CommentCodeLable cclblDonVi;
        private DevComponents.DotNetBar.RibbonBar rbCommands;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnGiaHan;
        private DevComponents.DotNetBar.ButtonItem btnPhat;
        private DevComponents.DotNetBar.ButtonItem btnMat;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnXemNhatKy;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gpThongTinAnPhamMuonTra;
        private BaseControlLib.HeaderLable hlblThongTinAnPhamMuonTra;
        private BaseControlLib.NormalLable lblChonMaCaBiet;
        private System.Windows.Forms.TextBox txtMaCaBiet;
        private DevComponents.DotNetBar.ButtonX btnChonMaCaBiet;
        private DevComponents.DotNetBar.Controls.GroupPanel gpNgayLamViec;
        private BaseControlLib.NormalLable lblNgayLamViec;
        /// <summary>
        /// Source of the working date used for every written date, the return and loss checks, the
        /// due-date calculation and the print filter.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpNgayLamViec;
        private BaseControlLib.HeaderLable hlblDanhSachAnPhamDangMuon;
        /// <summary>
        /// Grid bound to dtMuonTra; its index-0 button column and named columns come from
        /// CreateConfigGrid, not from this designer code.
        /// </summary>
        private BaseControlLib.gdvGridView gdvMuonTra;
        private DevComponents.DotNetBar.Controls.GroupPanel gpStatusBar;
        private BaseControlLib.NormalLable lblAnPhamDangMuon;
        private BaseControlLib.NormalLable lblSoDangMuon;
        private BaseControlLib.NormalLable lblAnPhamQuaHan;
        private BaseControlLib.NormalLable lblSoQuaHan;
        /// <summary>
        /// Lays out and wires the form. It hooks the key handlers on both text boxes, the grid's
        /// CellClick, the status bar click and the command buttons, and sets the date picker to the
        /// dd/MM/yyyy format that the string comparisons and SQL style 103 rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Muon_Tra));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gpThongTinTheDocGia = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.txtMaTheDoc = new System.Windows.Forms.TextBox();
            this.hlblThongTinTheDocGia = new BaseControlLib.HeaderLable();
            this.btnChonTheDoc = new DevComponents.DotNetBar.ButtonX();
            this.cclblHanThe = new BaseControlLib.CommentCodeLable();
            this.cclblDonVi = new BaseControlLib.CommentCodeLable();
            this.cclblNgaySinh = new BaseControlLib.CommentCodeLable();
            this.cclblHoTen = new BaseControlLib.CommentCodeLable();
            this.lblNgaySinh = new BaseControlLib.NormalLable();
            this.lblHanThe = new BaseControlLib.NormalLable();
            this.lblDonVi = new BaseControlLib.NormalLable();
            this.lblHoTen = new BaseControlLib.NormalLable();
            this.lblChonTheDoc = new BaseControlLib.NormalLable();
            this.rbCommands = new DevComponents.DotNetBar.RibbonBar();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnGiaHan = new DevComponents.DotNetBar.ButtonItem();
            this.btnPhat = new DevComponents.DotNetBar.ButtonItem();
            this.btnMat = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnXemNhatKy = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gpStatusBar = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSoQuaHan = new BaseControlLib.NormalLable();
            this.lblAnPhamQuaHan = new BaseControlLib.NormalLable();
            this.lblSoDangMuon = new BaseControlLib.NormalLable();
            this.lblAnPhamDangMuon = new BaseControlLib.NormalLable();
            this.gpThongTinAnPhamMuonTra = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtMaCaBiet = new System.Windows.Forms.TextBox();
            this.gpNgayLamViec = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dtpNgayLamViec = new System.Windows.Forms.DateTimePicker();
            this.lblNgayLamViec = new BaseControlLib.NormalLable();
            this.hlblThongTinAnPhamMuonTra = new BaseControlLib.HeaderLable();
            this.btnChonMaCaBiet = new DevComponents.DotNetBar.ButtonX();
            this.lblChonMaCaBiet = new BaseControlLib.NormalLable();
            this.hlblDanhSachAnPhamDangMuon = new BaseControlLib.HeaderLable();
            this.gdvMuonTra = new BaseControlLib.gdvGridView();
            this.gpThongTinTheDocGia.SuspendLayout();
            this.gpStatusBar.SuspendLayout();
            this.gpThongTinAnPhamMuonTra.SuspendLayout();
            this.gpNgayLamViec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvMuonTra)).BeginInit();
            this.SuspendLayout();
            // 
            // gpThongTinTheDocGia
            // 
            this.gpThongTinTheDocGia.AutoScroll = true;
            this.gpThongTinTheDocGia.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpThongTinTheDocGia.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpThongTinTheDocGia.Controls.Add(this.btnNew);
            this.gpThongTinTheDocGia.Controls.Add(this.txtMaTheDoc);
            this.gpThongTinTheDocGia.Controls.Add(this.hlblThongTinTheDocGia);
            this.gpThongTinTheDocGia.Controls.Add(this.btnChonTheDoc);
            this.gpThongTinTheDocGia.Controls.Add(this.cclblHanThe);
            this.gpThongTinTheDocGia.Controls.Add(this.cclblDonVi);
            this.gpThongTinTheDocGia.Controls.Add(this.cclblNgaySinh);
            this.gpThongTinTheDocGia.Controls.Add(this.cclblHoTen);
            this.gpThongTinTheDocGia.Controls.Add(this.lblNgaySinh);
            this.gpThongTinTheDocGia.Controls.Add(this.lblHanThe);
            this.gpThongTinTheDocGia.Controls.Add(this.lblDonVi);
            this.gpThongTinTheDocGia.Controls.Add(this.lblHoTen);
            this.gpThongTinTheDocGia.Controls.Add(this.lblChonTheDoc);
            this.gpThongTinTheDocGia.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpThongTinTheDocGia.Location = new System.Drawing.Point(0, 0);
            this.gpThongTinTheDocGia.Name = "gpThongTinTheDocGia";
            this.gpThongTinTheDocGia.Size = new System.Drawing.Size(892, 94);
            this.gpThongTinTheDocGia.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpThongTinTheDocGia.Style.BackColorGradientAngle = 90;
            this.gpThongTinTheDocGia.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpThongTinTheDocGia.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinTheDocGia.Style.BorderBottomWidth = 1;
            this.gpThongTinTheDocGia.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpThongTinTheDocGia.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinTheDocGia.Style.BorderLeftWidth = 1;
            this.gpThongTinTheDocGia.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinTheDocGia.Style.BorderRightWidth = 1;
            this.gpThongTinTheDocGia.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinTheDocGia.Style.BorderTopWidth = 1;
            this.gpThongTinTheDocGia.Style.CornerDiameter = 4;
            this.gpThongTinTheDocGia.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpThongTinTheDocGia.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpThongTinTheDocGia.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpThongTinTheDocGia.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpThongTinTheDocGia.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNew.Image = global::LorsaFen.Properties.Resources._new;
            this.btnNew.Location = new System.Drawing.Point(370, 26);
            this.btnNew.Name = "btnNew";
            this.btnNew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnNew.Size = new System.Drawing.Size(37, 28);
            this.btnNew.TabIndex = 24;
            this.btnNew.Tooltip = "Chọn thẻ đọc khác";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtMaTheDoc
            // 
            this.txtMaTheDoc.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaTheDoc.Location = new System.Drawing.Point(113, 25);
            this.txtMaTheDoc.Name = "txtMaTheDoc";
            this.txtMaTheDoc.Size = new System.Drawing.Size(212, 29);
            this.txtMaTheDoc.TabIndex = 3;
            this.txtMaTheDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMaTheDoc_KeyDown);
            // 
            // hlblThongTinTheDocGia
            // 
            this.hlblThongTinTheDocGia.BackColor = System.Drawing.Color.SteelBlue;
            this.hlblThongTinTheDocGia.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlblThongTinTheDocGia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlblThongTinTheDocGia.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblThongTinTheDocGia.Location = new System.Drawing.Point(0, 0);
            this.hlblThongTinTheDocGia.Name = "hlblThongTinTheDocGia";
            this.hlblThongTinTheDocGia.Size = new System.Drawing.Size(886, 21);
            this.hlblThongTinTheDocGia.TabIndex = 21;
            this.hlblThongTinTheDocGia.Text = "   Thông tin thẻ đọc giả";
            this.hlblThongTinTheDocGia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnChonTheDoc
            // 
            this.btnChonTheDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChonTheDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnChonTheDoc.Location = new System.Drawing.Point(329, 26);
            this.btnChonTheDoc.Name = "btnChonTheDoc";
            this.btnChonTheDoc.Size = new System.Drawing.Size(37, 28);
            this.btnChonTheDoc.TabIndex = 4;
            this.btnChonTheDoc.Text = "....";
            this.btnChonTheDoc.Click += new System.EventHandler(this.btnChonTheDoc_Click);
            // 
            // cclblHanThe
            // 
            this.cclblHanThe.BackColor = System.Drawing.Color.Transparent;
            this.cclblHanThe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cclblHanThe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cclblHanThe.ForeColor = System.Drawing.Color.DarkRed;
            this.cclblHanThe.Location = new System.Drawing.Point(553, 60);
            this.cclblHanThe.Name = "cclblHanThe";
            this.cclblHanThe.Size = new System.Drawing.Size(95, 23);
            this.cclblHanThe.TabIndex = 5;
            this.cclblHanThe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cclblDonVi
            // 
            this.cclblDonVi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cclblDonVi.BackColor = System.Drawing.Color.Transparent;
            this.cclblDonVi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cclblDonVi.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cclblDonVi.ForeColor = System.Drawing.Color.DarkRed;
            this.cclblDonVi.Location = new System.Drawing.Point(730, 60);
            this.cclblDonVi.Name = "cclblDonVi";
            this.cclblDonVi.Size = new System.Drawing.Size(266, 23);
            this.cclblDonVi.TabIndex = 7;
            this.cclblDonVi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cclblNgaySinh
            // 
            this.cclblNgaySinh.BackColor = System.Drawing.Color.Transparent;
            this.cclblNgaySinh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cclblNgaySinh.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cclblNgaySinh.ForeColor = System.Drawing.Color.DarkRed;
            this.cclblNgaySinh.Location = new System.Drawing.Point(373, 60);
            this.cclblNgaySinh.Name = "cclblNgaySinh";
            this.cclblNgaySinh.Size = new System.Drawing.Size(95, 23);
            this.cclblNgaySinh.TabIndex = 6;
            this.cclblNgaySinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cclblHoTen
            // 
            this.cclblHoTen.BackColor = System.Drawing.Color.Transparent;
            this.cclblHoTen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cclblHoTen.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cclblHoTen.ForeColor = System.Drawing.Color.DarkRed;
            this.cclblHoTen.Location = new System.Drawing.Point(60, 60);
            this.cclblHoTen.Name = "cclblHoTen";
            this.cclblHoTen.Size = new System.Drawing.Size(219, 23);
            this.cclblHoTen.TabIndex = 4;
            this.cclblHoTen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNgaySinh
            // 
            this.lblNgaySinh.AutoSize = true;
            this.lblNgaySinh.BackColor = System.Drawing.Color.Transparent;
            this.lblNgaySinh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgaySinh.ForeColor = System.Drawing.Color.Black;
            this.lblNgaySinh.Location = new System.Drawing.Point(304, 68);
            this.lblNgaySinh.Name = "lblNgaySinh";
            this.lblNgaySinh.Size = new System.Drawing.Size(62, 15);
            this.lblNgaySinh.TabIndex = 19;
            this.lblNgaySinh.Text = "Ngày sinh";
            // 
            // lblHanThe
            // 
            this.lblHanThe.AutoSize = true;
            this.lblHanThe.BackColor = System.Drawing.Color.Transparent;
            this.lblHanThe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHanThe.ForeColor = System.Drawing.Color.Black;
            this.lblHanThe.Location = new System.Drawing.Point(475, 68);
            this.lblHanThe.Name = "lblHanThe";
            this.lblHanThe.Size = new System.Drawing.Size(74, 15);
            this.lblHanThe.TabIndex = 17;
            this.lblHanThe.Text = "Hạn thẻ đến";
            // 
            // lblDonVi
            // 
            this.lblDonVi.AutoSize = true;
            this.lblDonVi.BackColor = System.Drawing.Color.Transparent;
            this.lblDonVi.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDonVi.ForeColor = System.Drawing.Color.Black;
            this.lblDonVi.Location = new System.Drawing.Point(680, 68);
            this.lblDonVi.Name = "lblDonVi";
            this.lblDonVi.Size = new System.Drawing.Size(44, 15);
            this.lblDonVi.TabIndex = 16;
            this.lblDonVi.Text = "Đơn vị";
            // 
            // lblHoTen
            // 
            this.lblHoTen.AutoSize = true;
            this.lblHoTen.BackColor = System.Drawing.Color.Transparent;
            this.lblHoTen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoTen.ForeColor = System.Drawing.Color.Black;
            this.lblHoTen.Location = new System.Drawing.Point(0, 68);
            this.lblHoTen.Name = "lblHoTen";
            this.lblHoTen.Size = new System.Drawing.Size(43, 15);
            this.lblHoTen.TabIndex = 15;
            this.lblHoTen.Text = "Họ tên";
            // 
            // lblChonTheDoc
            // 
            this.lblChonTheDoc.AutoSize = true;
            this.lblChonTheDoc.BackColor = System.Drawing.Color.Transparent;
            this.lblChonTheDoc.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChonTheDoc.ForeColor = System.Drawing.Color.Navy;
            this.lblChonTheDoc.Location = new System.Drawing.Point(3, 38);
            this.lblChonTheDoc.Name = "lblChonTheDoc";
            this.lblChonTheDoc.Size = new System.Drawing.Size(100, 16);
            this.lblChonTheDoc.TabIndex = 14;
            this.lblChonTheDoc.Text = "Chọn mã thẻ:";
            // 
            // rbCommands
            // 
            this.rbCommands.AutoOverflowEnabled = true;
            this.rbCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommands.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrint,
            this.btnGiaHan,
            this.btnPhat,
            this.btnMat,
            this.btnDelete,
            this.btnXemNhatKy,
            this.btnExit});
            this.rbCommands.Location = new System.Drawing.Point(0, 94);
            this.rbCommands.Name = "rbCommands";
            this.rbCommands.ShowShortcutKeysInToolTips = true;
            this.rbCommands.Size = new System.Drawing.Size(892, 73);
            this.rbCommands.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommands.TabIndex = 1;
            this.rbCommands.Text = "Bảng các chức năng";
            // 
            // btnPrint
            // 
            this.btnPrint.BeginGroup = true;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImagePaddingHorizontal = 8;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RibbonWordWrap = false;
            this.btnPrint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnPrint.Text = "In phiếu mượn";
            this.btnPrint.Tooltip = "In phiếu mượn ấn phẩm";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnGiaHan
            // 
            this.btnGiaHan.BeginGroup = true;
            this.btnGiaHan.Image = ((System.Drawing.Image)(resources.GetObject("btnGiaHan.Image")));
            this.btnGiaHan.ImagePaddingHorizontal = 8;
            this.btnGiaHan.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnGiaHan.Name = "btnGiaHan";
            this.btnGiaHan.RibbonWordWrap = false;
            this.btnGiaHan.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlG);
            this.btnGiaHan.Text = "Gia hạn mượn";
            this.btnGiaHan.Tooltip = "Ghi nhận việc gia hạn thời gian mượn ấn phẩm";
            this.btnGiaHan.Click += new System.EventHandler(this.btnGiaHan_Click);
            // 
            // btnPhat
            // 
            this.btnPhat.BeginGroup = true;
            this.btnPhat.Image = ((System.Drawing.Image)(resources.GetObject("btnPhat.Image")));
            this.btnPhat.ImagePaddingHorizontal = 8;
            this.btnPhat.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPhat.Name = "btnPhat";
            this.btnPhat.RibbonWordWrap = false;
            this.btnPhat.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnPhat.Text = "Phạt do vi phạm";
            this.btnPhat.Tooltip = "Ghi nhận độc giả bị phạt do vi phạm các quy định ";
            this.btnPhat.Click += new System.EventHandler(this.btnPhat_Click);
            // 
            // btnMat
            // 
            this.btnMat.BeginGroup = true;
            this.btnMat.Image = ((System.Drawing.Image)(resources.GetObject("btnMat.Image")));
            this.btnMat.ImagePaddingHorizontal = 8;
            this.btnMat.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMat.Name = "btnMat";
            this.btnMat.RibbonWordWrap = false;
            this.btnMat.Text = "Mất ấn phẩm";
            this.btnMat.Tooltip = "Độc giả làm mất ấn phẩm";
            this.btnMat.Click += new System.EventHandler(this.btnMat_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BeginGroup = true;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImagePaddingHorizontal = 8;
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RibbonWordWrap = false;
            this.btnDelete.Text = "Thu hồi AP cho mượn nhầm";
            this.btnDelete.Tooltip = "Xoá lượt mượn trả hiện thời";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnXemNhatKy
            // 
            this.btnXemNhatKy.BeginGroup = true;
            this.btnXemNhatKy.Image = ((System.Drawing.Image)(resources.GetObject("btnXemNhatKy.Image")));
            this.btnXemNhatKy.ImagePaddingHorizontal = 8;
            this.btnXemNhatKy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnXemNhatKy.Name = "btnXemNhatKy";
            this.btnXemNhatKy.RibbonWordWrap = false;
            this.btnXemNhatKy.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnXemNhatKy.Text = "Xem nhật ký mượn trả";
            this.btnXemNhatKy.Tooltip = "Xem toàn bộ nhật ký mượn - trả ấn phẩm";
            this.btnXemNhatKy.Click += new System.EventHandler(this.btnXemNhatKy_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.Image = global::LorsaFen.Properties.Resources.exits;
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Text = "Thoát ";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gpStatusBar
            // 
            this.gpStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpStatusBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpStatusBar.Controls.Add(this.lblSoQuaHan);
            this.gpStatusBar.Controls.Add(this.lblAnPhamQuaHan);
            this.gpStatusBar.Controls.Add(this.lblSoDangMuon);
            this.gpStatusBar.Controls.Add(this.lblAnPhamDangMuon);
            this.gpStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpStatusBar.Location = new System.Drawing.Point(0, 545);
            this.gpStatusBar.Name = "gpStatusBar";
            this.gpStatusBar.Size = new System.Drawing.Size(892, 21);
            this.gpStatusBar.Style.BackColor = System.Drawing.Color.Black;
            this.gpStatusBar.Style.BackColor2 = System.Drawing.SystemColors.ControlDarkDark;
            this.gpStatusBar.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusBar.Style.BorderBottomWidth = 1;
            this.gpStatusBar.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpStatusBar.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusBar.Style.BorderLeftWidth = 1;
            this.gpStatusBar.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusBar.Style.BorderRightWidth = 1;
            this.gpStatusBar.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusBar.Style.BorderTopWidth = 1;
            this.gpStatusBar.Style.CornerDiameter = 4;
            this.gpStatusBar.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpStatusBar.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpStatusBar.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpStatusBar.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpStatusBar.TabIndex = 62;
            this.gpStatusBar.Click += new System.EventHandler(this.gpStatusBar_Click);
            // 
            // lblSoQuaHan
            // 
            this.lblSoQuaHan.AutoSize = true;
            this.lblSoQuaHan.BackColor = System.Drawing.Color.Transparent;
            this.lblSoQuaHan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoQuaHan.ForeColor = System.Drawing.Color.White;
            this.lblSoQuaHan.Location = new System.Drawing.Point(447, 0);
            this.lblSoQuaHan.Name = "lblSoQuaHan";
            this.lblSoQuaHan.Size = new System.Drawing.Size(14, 15);
            this.lblSoQuaHan.TabIndex = 6;
            this.lblSoQuaHan.Text = "0";
            // 
            // lblAnPhamQuaHan
            // 
            this.lblAnPhamQuaHan.AutoSize = true;
            this.lblAnPhamQuaHan.BackColor = System.Drawing.Color.Transparent;
            this.lblAnPhamQuaHan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnPhamQuaHan.ForeColor = System.Drawing.Color.White;
            this.lblAnPhamQuaHan.Location = new System.Drawing.Point(276, 0);
            this.lblAnPhamQuaHan.Name = "lblAnPhamQuaHan";
            this.lblAnPhamQuaHan.Size = new System.Drawing.Size(161, 15);
            this.lblAnPhamQuaHan.TabIndex = 5;
            this.lblAnPhamQuaHan.Text = "Số ấn phẩm mượn quá hạn";
            // 
            // lblSoDangMuon
            // 
            this.lblSoDangMuon.AutoSize = true;
            this.lblSoDangMuon.BackColor = System.Drawing.Color.Transparent;
            this.lblSoDangMuon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoDangMuon.ForeColor = System.Drawing.Color.White;
            this.lblSoDangMuon.Location = new System.Drawing.Point(180, 0);
            this.lblSoDangMuon.Name = "lblSoDangMuon";
            this.lblSoDangMuon.Size = new System.Drawing.Size(21, 15);
            this.lblSoDangMuon.TabIndex = 4;
            this.lblSoDangMuon.Text = "10";
            // 
            // lblAnPhamDangMuon
            // 
            this.lblAnPhamDangMuon.AutoSize = true;
            this.lblAnPhamDangMuon.BackColor = System.Drawing.Color.Transparent;
            this.lblAnPhamDangMuon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnPhamDangMuon.ForeColor = System.Drawing.Color.White;
            this.lblAnPhamDangMuon.Location = new System.Drawing.Point(61, 0);
            this.lblAnPhamDangMuon.Name = "lblAnPhamDangMuon";
            this.lblAnPhamDangMuon.Size = new System.Drawing.Size(113, 15);
            this.lblAnPhamDangMuon.TabIndex = 3;
            this.lblAnPhamDangMuon.Text = "Số ấn phẩm mượn";
            // 
            // gpThongTinAnPhamMuonTra
            // 
            this.gpThongTinAnPhamMuonTra.AutoScroll = true;
            this.gpThongTinAnPhamMuonTra.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpThongTinAnPhamMuonTra.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpThongTinAnPhamMuonTra.Controls.Add(this.txtMaCaBiet);
            this.gpThongTinAnPhamMuonTra.Controls.Add(this.gpNgayLamViec);
            this.gpThongTinAnPhamMuonTra.Controls.Add(this.hlblThongTinAnPhamMuonTra);
            this.gpThongTinAnPhamMuonTra.Controls.Add(this.btnChonMaCaBiet);
            this.gpThongTinAnPhamMuonTra.Controls.Add(this.lblChonMaCaBiet);
            this.gpThongTinAnPhamMuonTra.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpThongTinAnPhamMuonTra.Location = new System.Drawing.Point(0, 167);
            this.gpThongTinAnPhamMuonTra.Name = "gpThongTinAnPhamMuonTra";
            this.gpThongTinAnPhamMuonTra.Size = new System.Drawing.Size(892, 63);
            this.gpThongTinAnPhamMuonTra.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpThongTinAnPhamMuonTra.Style.BackColorGradientAngle = 90;
            this.gpThongTinAnPhamMuonTra.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpThongTinAnPhamMuonTra.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinAnPhamMuonTra.Style.BorderBottomWidth = 1;
            this.gpThongTinAnPhamMuonTra.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpThongTinAnPhamMuonTra.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinAnPhamMuonTra.Style.BorderLeftWidth = 1;
            this.gpThongTinAnPhamMuonTra.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinAnPhamMuonTra.Style.BorderRightWidth = 1;
            this.gpThongTinAnPhamMuonTra.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinAnPhamMuonTra.Style.BorderTopWidth = 1;
            this.gpThongTinAnPhamMuonTra.Style.CornerDiameter = 4;
            this.gpThongTinAnPhamMuonTra.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpThongTinAnPhamMuonTra.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpThongTinAnPhamMuonTra.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpThongTinAnPhamMuonTra.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpThongTinAnPhamMuonTra.TabIndex = 2;
            // 
            // txtMaCaBiet
            // 
            this.txtMaCaBiet.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaCaBiet.Location = new System.Drawing.Point(201, 24);
            this.txtMaCaBiet.Name = "txtMaCaBiet";
            this.txtMaCaBiet.Size = new System.Drawing.Size(212, 29);
            this.txtMaCaBiet.TabIndex = 0;
            this.txtMaCaBiet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMaCaBiet_KeyDown);
            // 
            // gpNgayLamViec
            // 
            this.gpNgayLamViec.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpNgayLamViec.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpNgayLamViec.Controls.Add(this.dtpNgayLamViec);
            this.gpNgayLamViec.Controls.Add(this.lblNgayLamViec);
            this.gpNgayLamViec.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpNgayLamViec.Location = new System.Drawing.Point(594, 21);
            this.gpNgayLamViec.Name = "gpNgayLamViec";
            this.gpNgayLamViec.Size = new System.Drawing.Size(292, 36);
            this.gpNgayLamViec.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpNgayLamViec.Style.BackColorGradientAngle = 90;
            this.gpNgayLamViec.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpNgayLamViec.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNgayLamViec.Style.BorderBottomWidth = 1;
            this.gpNgayLamViec.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpNgayLamViec.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNgayLamViec.Style.BorderLeftWidth = 1;
            this.gpNgayLamViec.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNgayLamViec.Style.BorderRightWidth = 1;
            this.gpNgayLamViec.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNgayLamViec.Style.BorderTopWidth = 1;
            this.gpNgayLamViec.Style.CornerDiameter = 4;
            this.gpNgayLamViec.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpNgayLamViec.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpNgayLamViec.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpNgayLamViec.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpNgayLamViec.TabIndex = 2;
            // 
            // dtpNgayLamViec
            // 
            this.dtpNgayLamViec.CalendarFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayLamViec.CustomFormat = "dd/MM/yyyy";
            this.dtpNgayLamViec.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayLamViec.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNgayLamViec.Location = new System.Drawing.Point(133, 0);
            this.dtpNgayLamViec.Name = "dtpNgayLamViec";
            this.dtpNgayLamViec.Size = new System.Drawing.Size(147, 29);
            this.dtpNgayLamViec.TabIndex = 0;
            // 
            // lblNgayLamViec
            // 
            this.lblNgayLamViec.AutoSize = true;
            this.lblNgayLamViec.BackColor = System.Drawing.Color.Transparent;
            this.lblNgayLamViec.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayLamViec.ForeColor = System.Drawing.Color.Blue;
            this.lblNgayLamViec.Location = new System.Drawing.Point(4, 7);
            this.lblNgayLamViec.Name = "lblNgayLamViec";
            this.lblNgayLamViec.Size = new System.Drawing.Size(115, 19);
            this.lblNgayLamViec.TabIndex = 15;
            this.lblNgayLamViec.Text = "Ngày làm việc";
            // 
            // hlblThongTinAnPhamMuonTra
            // 
            this.hlblThongTinAnPhamMuonTra.BackColor = System.Drawing.Color.SteelBlue;
            this.hlblThongTinAnPhamMuonTra.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlblThongTinAnPhamMuonTra.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlblThongTinAnPhamMuonTra.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblThongTinAnPhamMuonTra.Location = new System.Drawing.Point(0, 0);
            this.hlblThongTinAnPhamMuonTra.Name = "hlblThongTinAnPhamMuonTra";
            this.hlblThongTinAnPhamMuonTra.Size = new System.Drawing.Size(886, 21);
            this.hlblThongTinAnPhamMuonTra.TabIndex = 21;
            this.hlblThongTinAnPhamMuonTra.Text = "   Thông tin ấn phẩm mượn - trả";
            this.hlblThongTinAnPhamMuonTra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnChonMaCaBiet
            // 
            this.btnChonMaCaBiet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChonMaCaBiet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnChonMaCaBiet.Location = new System.Drawing.Point(415, 24);
            this.btnChonMaCaBiet.Name = "btnChonMaCaBiet";
            this.btnChonMaCaBiet.Size = new System.Drawing.Size(68, 29);
            this.btnChonMaCaBiet.TabIndex = 1;
            this.btnChonMaCaBiet.Text = "....";
            this.btnChonMaCaBiet.Click += new System.EventHandler(this.btnChonMaCaBiet_Click);
            // 
            // lblChonMaCaBiet
            // 
            this.lblChonMaCaBiet.AutoSize = true;
            this.lblChonMaCaBiet.BackColor = System.Drawing.Color.Transparent;
            this.lblChonMaCaBiet.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChonMaCaBiet.ForeColor = System.Drawing.Color.Navy;
            this.lblChonMaCaBiet.Location = new System.Drawing.Point(4, 33);
            this.lblChonMaCaBiet.Name = "lblChonMaCaBiet";
            this.lblChonMaCaBiet.Size = new System.Drawing.Size(183, 16);
            this.lblChonMaCaBiet.TabIndex = 14;
            this.lblChonMaCaBiet.Text = "Chọn mã cá biệt ấn phẩm";
            // 
            // hlblDanhSachAnPhamDangMuon
            // 
            this.hlblDanhSachAnPhamDangMuon.BackColor = System.Drawing.Color.SteelBlue;
            this.hlblDanhSachAnPhamDangMuon.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlblDanhSachAnPhamDangMuon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlblDanhSachAnPhamDangMuon.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblDanhSachAnPhamDangMuon.Location = new System.Drawing.Point(0, 230);
            this.hlblDanhSachAnPhamDangMuon.Name = "hlblDanhSachAnPhamDangMuon";
            this.hlblDanhSachAnPhamDangMuon.Size = new System.Drawing.Size(892, 21);
            this.hlblDanhSachAnPhamDangMuon.TabIndex = 65;
            this.hlblDanhSachAnPhamDangMuon.Text = "   Danh sách các ấn phẩm đang mượn";
            this.hlblDanhSachAnPhamDangMuon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gdvMuonTra
            // 
            this.gdvMuonTra.AllowUserToAddRows = false;
            this.gdvMuonTra.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvMuonTra.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvMuonTra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvMuonTra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvMuonTra.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvMuonTra.FontGrid = new System.Drawing.Font("Arial", 10F);
            this.gdvMuonTra.Location = new System.Drawing.Point(0, 251);
            this.gdvMuonTra.ModeColorRow = -1;
            this.gdvMuonTra.MultiSelect = false;
            this.gdvMuonTra.Name = "gdvMuonTra";
            this.gdvMuonTra.RowHeadersWidth = 15;
            this.gdvMuonTra.RowHeight = 22;
            this.gdvMuonTra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvMuonTra.Size = new System.Drawing.Size(892, 294);
            this.gdvMuonTra.TabIndex = 3;
            this.gdvMuonTra.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvMuonTra_CellClick);
            // 
            // frmLib_Muon_Tra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 566);
            this.Controls.Add(this.gdvMuonTra);
            this.Controls.Add(this.hlblDanhSachAnPhamDangMuon);
            this.Controls.Add(this.gpThongTinAnPhamMuonTra);
            this.Controls.Add(this.gpStatusBar);
            this.Controls.Add(this.rbCommands);
            this.Controls.Add(this.gpThongTinTheDocGia);
            this.MinimizeBox = false;
            this.Name = "frmLib_Muon_Tra";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mượn trả ấn phẩm của bạn đọc";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.gpThongTinTheDocGia.ResumeLayout(false);
            this.gpThongTinTheDocGia.PerformLayout();
            this.gpStatusBar.ResumeLayout(false);
            this.gpStatusBar.PerformLayout();
            this.gpThongTinAnPhamMuonTra.ResumeLayout(false);
            this.gpThongTinAnPhamMuonTra.PerformLayout();
            this.gpNgayLamViec.ResumeLayout(false);
            this.gpNgayLamViec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvMuonTra)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
