/*
 * Runs one form that lists, prints and records copies taken out of stock, with titles, header
 * texts, status filters and written values picked by the KindOfGiamDKCB passed to the constructor.
 * On load and on Find, LoadDataFromDBToGrid queries vwLib_Dang_Ky_Ca_Biet by loai_phieu and the
 * search boxes into dtMain, which is bound to gdvListData. Entering a code in txtChonMaCaBiet, or
 * picking codes in frmChon_An_Pham, sends each code through Ghi_Giam_Ma_Ca_Biet. That method
 * checks the copy's status, updates its row in library_dang_ky_ca_biet and appends a matching row
 * to dtMain without requerying. Print hands dtMain's default view to a Crystal report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using Common;

using LorsaFen.BLL;
using LorsaFen.Reports;

namespace LorsaFen.GUI
{
    public partial class frmLib_DKCB_Ghi_Giam : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds the rows shown in the grid and printed. LoadDataFromDBToGrid replaces it, and
        /// Ghi_Giam_Ma_Ca_Biet appends to it, so it must be loaded before any code is recorded.
        /// </summary>
        private DataTable dtMain;

        /// <summary>
        /// A single data-access object runs every select, update and status change on this form.
        /// The same object is handed to the picker form.
        /// </summary>
        private Library_Phieu_Muon_TraBLL objLibrary_Phieu_Muon_TraBLL;
        /// <summary>
        /// Built once in the constructor and shown again on each click, so its state carries over
        /// between picks.
        /// </summary>
        private frmChon_An_Pham frmChonAnPham;
        
        /// <summary>
        /// Created once and refilled with a new data source and formula texts on every print.
        /// </summary>
        private rptTV_BK_ThanhLy report;
        /// <summary>
        /// Fixed at construction. It chooses texts, grid header, query filter, allowed statuses and
        /// the loai_phieu value that is written.
        /// </summary>
        private KindOfGiamDKCB _KindOfGiamDKCB;

        /// <summary>
        /// InitializeComponent must run first, because grid setup and header texts use the controls
        /// it creates. The BLL must exist before frmChon_An_Pham, which receives it by ref. Any
        /// exception is shown in a message box and the form is still constructed.
        /// </summary>
        public frmLib_DKCB_Ghi_Giam(KindOfGiamDKCB _Kind)
        {
            try
            {
                _KindOfGiamDKCB = _Kind;
                this.InitializeComponent();

                report = new rptTV_BK_ThanhLy();

                this.CreateConfigGrid();

                objLibrary_Phieu_Muon_TraBLL = new Library_Phieu_Muon_TraBLL(AppVariable.g_strConnection_LorsaFen);

                frmChonAnPham = new frmChon_An_Pham(ref objLibrary_Phieu_Muon_TraBLL, CheDoChonAnPham.GHI_GIAM);

                // Only the window title and the three header labels change here. A kind not listed
                // keeps the designer texts.
                switch (_KindOfGiamDKCB)
                {
                    case KindOfGiamDKCB.THANH_LY: 
                    {
                        this.Text = "Ghi nhận ấn phẩm thanh lý";
                        this.hlblThongTinTimKiem.Text = "Thông tin tìm kiếm các ấn phẩm đã thanh lý";
                        this.hlblThongTinAnPham.Text = "Thông tin ấn phẩm cần thanh lý";
                        this.hlblDanhSachAnPham.Text = "Danh sách các ấn phẩm đã thanh lý thoả mãn điều kiện tìm kiếm";
                        break;
                    }
                    case KindOfGiamDKCB.DOC_GIA_MAT:
                    {
                        this.Text = "Ghi nhận ấn phẩm do độc giả làm mất";
                        this.hlblThongTinTimKiem.Text = "Thông tin tìm kiếm các ấn phẩm do độc giả làm mất";
                        this.hlblThongTinAnPham.Text = "Thông tin ấn phẩm cần ghi giảm";
                        this.hlblDanhSachAnPham.Text = "Danh sách các ấn phẩm do độc giả làm mất";
                        break;
                    }
                    case KindOfGiamDKCB.KIEM_KE_MAT:    
                    {
                        this.Text = "Ghi nhận ấn phẩm mất mát khi kiểm kê phát hiện được";
                        this.hlblThongTinTimKiem.Text = "Thông tin tìm kiếm các ấn phẩm đã mất khi được kiểm kê";
                        this.hlblThongTinAnPham.Text = "Thông tin ấn phẩm cần ghi giảm";
                        this.hlblDanhSachAnPham.Text = "Danh sách các ấn phẩm phát hiện mất sau khi kiểm kê";
                        break;
                    }
                    case KindOfGiamDKCB.MAT: 
                    {
                        this.Text = "Ghi nhận ấn phẩm mất mát khi kiểm kê phát hiện hoặc do độc giả làm mất";
                        this.hlblThongTinTimKiem.Text = "Thông tin tìm kiếm các ấn phẩm đã mất";
                        this.hlblThongTinAnPham.Text = "Thông tin ấn phẩm cần ghi giảm";
                        this.hlblDanhSachAnPham.Text = "Danh sách các ấn phẩm đã ghi nhận mất";
                        break;
                    }
                }
                
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// l'eau becomes l''eau. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets the start date to 1 January of AppVariable.g_intCurrentYear, for example year Y
        /// gives "01/01/Y", then runs the first query so dtMain is ready before any code is
        /// recorded.
        /// </summary>
        private void frmLib_DKCB_Ghi_Giam_Load(object sender, EventArgs e)
        {
            this.dtpTuNgay.Text = "01/01/" + AppVariable.g_intCurrentYear.ToString().Trim();

            this.LoadDataFromDBToGrid();
        }

        /// <summary>
        /// ModeColorRow and SetColorRow come from BaseControlLib and set the row colouring before
        /// any columns are added.
        /// </summary>
        private void CreateConfigGrid()
        {
            this.gdvListData.ModeColorRow = 1;
            this.gdvListData.SetColorRow(Color.AliceBlue);

            // Only the caption of the ngay_giam column changes by kind: one caption for THANH_LY
            // and a shared one for all the other kinds.
            if (_KindOfGiamDKCB == KindOfGiamDKCB.THANH_LY)
            { this.gdvListData.AddColumns("TextBox", "ngay_giam", "Ngày thanh lý", 100, true, true, "ML", ""); }
            else
            { this.gdvListData.AddColumns("TextBox", "ngay_giam", "Ngày ghi nhận mất", 100, true, true, "ML", ""); }
            // The second argument of each column matches a column name in dtMain. That is why the
            // query aliases ten AS ten_sach and why Ghi_Giam_Ma_Ca_Biet fills dr["ten_sach"].
            this.gdvListData.AddColumns("TextBox", "ten_sach", "Nhan đề", 300, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt", 100, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "nam_xuat_ban", "Năm XB", 70, true, true, "MC", "");
            this.gdvListData.AddColumns("TextBox", "don_gia", "Giá tiền", 100, true, true, "MR", "");
            this.gdvListData.AddColumns("TextBox", "ten_nha_xb", "Nhà xuất bản", 200, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "tac_gia", "Tác giả", 200, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "so_trang", "Số trang", 100, true, true, "MR", "");
            // ma_hd is added with width 0 and false for the first flag, unlike every other column.
            this.gdvListData.AddColumns("TextBox", "ma_hd", "Số phiếu", 0, false, true, "ML", "");
        }

        /// <summary>
        /// Builds a select over vwLib_Dang_Ky_Ca_Biet with a loai_phieu condition plus optional AND
        /// clauses, runs it through the BLL, and rebinds the grid. Errors end in a message box, and
        /// dtMain may then be left disposed.
        /// </summary>
        private void LoadDataFromDBToGrid()
        {
            try
            {
                // Releases the previous table before it is replaced. Ghi_Giam_Ma_Ca_Biet always
                // works on the table assigned below.
                if (dtMain != null) { dtMain.Dispose(); }

                string strFilter = "";
                // Date bounds apply only while the box is ticked. Both ends are inclusive and are
                // compared on ngay_giam, parsed with SQL Server style 103 (dd/mm/yyyy) to match
                // the pickers' dd/MM/yyyy format.
                if (this.ckbTheoNgay.Checked)
                {
                    string strTuNgay = this.dtpTuNgay.Text.ToString();
                    string strToiNgay = this.dtpToiNgay.Text.ToString();

                    strFilter = strFilter + " AND (Convert(smalldatetime, ngay_giam, 103) <= Convert(smalldatetime, '" + SqlText(strToiNgay) + "' , 103))";
                    strFilter = strFilter + " AND (Convert(smalldatetime, ngay_giam, 103) >= Convert(smalldatetime, '" + SqlText(strTuNgay) + "', 103))";
                }
                // Each non-empty box adds a LIKE '%text%' clause, so a partial match passes. The N
                // prefix keeps Vietnamese text as Unicode. All clauses are ANDed together.
                if (this.txtMaCaBiet.Text != "") { strFilter = strFilter + " AND (ky_hieu_ca_biet like N'%" + SqlText(this.txtMaCaBiet.Text) + "%')"; }
                if (this.txtNhanDe.Text != "") { strFilter = strFilter + " AND (ten like N'%" + SqlText(this.txtNhanDe.Text) + "%')"; }
                if (this.txtTacGia.Text != "") { strFilter = strFilter + " AND (tac_gia like N'%" + SqlText(this.txtTacGia.Text) + "%')"; }

                // ten is returned as ten_sach so that it matches the grid column and the row built
                // in Ghi_Giam_Ma_Ca_Biet.
                string strSQL = "Select ma_id, id_hoa_don, ma_ca_biet, ky_hieu_ca_biet, ma_trang_thai, active, ma_sach, ma_hd, ";
                strSQL += "ngay, ma_kho, ky_hieu_kho, ten_kho, so_luong, don_gia, ten AS ten_sach, ky_hieu, ten_vtat, ";
                strSQL += "noi_dung, ma_ngon_ngu, ma_tac_gia, tac_gia, ds_tac_gia, nam_xuat_ban, ma_nha_xb, ten_nha_xb, lan_xuat_ban, ";
                strSQL += "ma_linh_vuc, ma_loai, ma_nhom, ma_size, so_trang, ten_ngon_ngu, ten_linh_vuc, ten_loai, so_isbn, ";
                strSQL += "ma_ddc, ma_chu_bien, ma_mon_hoc, ma_khoi_hoc, tung_thu, tap_so, ma_cap_hoc, ky_hieu_linh_vuc, minh_hoa, ";
                strSQL += "tai_lieu_nghe_nhin, size_ma_ca_biet, tt_trach_nhiem, tu_khoa, de_muc, ten0, noi_xuat_ban, ten_mon_hoc, ";
                strSQL += "ten_khoi_hoc, ten_trang_thai, ngay_giam, loai_phieu, ma_nguon_von, ten_nguon_von from vwLib_Dang_Ky_Ca_Biet ";

                dtMain = new DataTable();
                // For every kind except MAT, rows are matched on the enum's integer value written
                // as text, the same value that Ghi_Giam_Ma_Ca_Biet stores in loai_phieu.
                if (this._KindOfGiamDKCB != KindOfGiamDKCB.MAT)
                {
                    this.dtMain =
                        this.objLibrary_Phieu_Muon_TraBLL.SelectTable(strSQL +
                                                        " where (loai_phieu = '" +
                                                        Convert.ToInt32(this._KindOfGiamDKCB).ToString().Trim() + "')" + strFilter);
                }
                else
                {
                    // MAT has a loai_phieu value of its own. Instead it lists rows whose value is
                    // either KIEM_KE_MAT or DOC_GIA_MAT, with both ORs wrapped in one bracket so
                    // the ANDed filter applies to both.
                    this.dtMain =
                        this.objLibrary_Phieu_Muon_TraBLL.SelectTable(strSQL +
                                                        " where ((loai_phieu = '" +
                                                        Convert.ToInt32(KindOfGiamDKCB.KIEM_KE_MAT).ToString().Trim() + "')" +
                                                        " OR (loai_phieu = '" +
                                                        Convert.ToInt32(KindOfGiamDKCB.DOC_GIA_MAT).ToString().Trim() + "'))" + strFilter);
                }

                // The grid is only rebound when the BLL returned a table. A null result leaves the
                // grid showing its previous source.
                if (dtMain != null) { this.gdvListData.DataSource = dtMain; }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Reruns the query with the current search boxes.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                this.LoadDataFromDBToGrid();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses whatever dtMain holds, including rows appended by Ghi_Giam_Ma_Ca_Biet since the
        /// last query.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid prints nothing and shows no message.
                if (this.gdvListData.RowCount == 0) { return; }

                // The default view is passed, so the report receives the same row set the grid
                // shows.
                report.SetDataSource(this.dtMain.DefaultView);
                // Each formula text is wrapped in single quotes so the report reads it as a string
                // literal.
                report.DataDefinition.FormulaFields["gs_OfficeName"].Text = "'" + AppVariable.g_sCompanyName0 + "'";
                report.DataDefinition.FormulaFields["gs_SubOfficeName"].Text = "'" + AppVariable.g_sCompanyName + "'";

                // The title is chosen by kind and upper-cased before quoting. A kind not listed
                // keeps the title from the last print.
                switch (_KindOfGiamDKCB)
                {
                    case KindOfGiamDKCB.THANH_LY:
                    {
                        report.DataDefinition.FormulaFields["gs_Title"].Text = "'" + "Phiếu kê ấn phẩm được thanh lý".ToUpper() + "'";
                        break;
                    }
                    case KindOfGiamDKCB.DOC_GIA_MAT:
                    {
                        report.DataDefinition.FormulaFields["gs_Title"].Text = "'" + "Phiếu kê ấn phẩm do độc giả làm mất".ToUpper() + "'";
                        break;
                    }
                    case KindOfGiamDKCB.KIEM_KE_MAT:
                    {
                        report.DataDefinition.FormulaFields["gs_Title"].Text = "'" + "Phiếu kê ấn phẩm mất sau kiểm kê".ToUpper() + "'";
                        break;
                    }
                    case KindOfGiamDKCB.MAT:
                    {
                        report.DataDefinition.FormulaFields["gs_Title"].Text = "'" + "Phiếu kê ấn phẩm đã mất".ToUpper() + "'";
                        break;
                    }
                }

                // The report date is the working-day picker, not the search range.
                report.DataDefinition.FormulaFields["gs_Title_Date"].Text = "'" + this.dtpNgayLamViec.Text.ToString().Trim() + "'";
                report.DataDefinition.FormulaFields["gs_TemplateNumber"].Text = "''";
                report.DataDefinition.FormulaFields["gs_TemplateDescription"].Text = "''";
                
                report.DataDefinition.FormulaFields["g_Sign1"].Text = "'Người lập biểu'";
                report.DataDefinition.FormulaFields["g_Sign2"].Text = "'Phụ trách quản lý'";
                report.DataDefinition.FormulaFields["g_Sign3"].Text = "'Hiệu trưởng'";
                

                // A new viewer is opened modally for each print, while the report object itself is
                // reused.
                frmReport frm = new frmReport();
                frm.SetReportSource(report);
                frm.ShowDialog();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Dispose runs right after Close, so the form cannot be shown again.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            Dispose();
        }

        /// <summary>
        /// Opens the picker and records every code it returns, one at a time, then refreshes the
        /// status bar.
        /// </summary>
        private void btnChonMaCaBiet_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared before each show, so closing the picker without confirming is not
                // mistaken for the result of an earlier pick.
                frmChonAnPham.Successful = false;
                frmChonAnPham.ShowDialog();

                if (frmChonAnPham.Successful == false) { return; }

                // Codes are recorded in list order. A code that fails its check only shows a
                // warning and the loop goes on with the next one.
                List<string> lstMaCaBiet = frmChonAnPham.LayDanhSachMaCaBietDuocChon;
                int N = lstMaCaBiet.Count;
                for (int i = 0; i < N; i++)
                {
                    Ghi_Giam_Ma_Ca_Biet(lstMaCaBiet[i]);
                }

                // Called directly so the count and timestamp reflect the rows just added.
                this.gpStatusBar_Click(sender, e);

                // This clears the search box, not the entry box txtChonMaCaBiet.
                this.txtMaCaBiet.Text = "";
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fires when focus leaves the entry box. A non-blank, trimmed code is recorded right away.
        /// The event is never cancelled, so focus always moves on.
        /// </summary>
        private void txtChonMaCaBiet_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Blank or whitespace-only input is ignored without a warning.
                if (this.txtChonMaCaBiet.Text.Trim() == "") { return; }
                else { Ghi_Giam_Ma_Ca_Biet(this.txtChonMaCaBiet.Text.Trim()); }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the status line from the current row count of the grid. It is also called from
        /// code after codes are recorded.
        /// </summary>
        private void gpStatusBar_Click(object sender, EventArgs e)
        {
            #region Phần hiển thị thông tin của thanh trạng thái của form
            // With 3 rows in THANH_LY mode, the label reads "Có 3 ấn phẩm được thanh lý". A kind
            // not listed leaves the label unchanged.
            switch (_KindOfGiamDKCB)
            {
                case KindOfGiamDKCB.THANH_LY:
                    { this.lblSoBanGhi.Text = "Có " + gdvListData.RowCount + " ấn phẩm được thanh lý"; break; }
                case KindOfGiamDKCB.DOC_GIA_MAT: 
                    { this.lblSoBanGhi.Text = "Có " + gdvListData.RowCount + " ấn phẩm bị độc giả làm mất"; break; }
                case KindOfGiamDKCB.KIEM_KE_MAT: 
                    { this.lblSoBanGhi.Text = "Có " + gdvListData.RowCount + " ấn phẩm phát hiện mất sau khi kiểm kê"; break; }
                case KindOfGiamDKCB.MAT: 
                    { this.lblSoBanGhi.Text = "Có " + gdvListData.RowCount + " ấn phẩm bị mất"; break; }
            }
            // The timestamp uses the current culture's default format.
            this.lblEditDate.Text = DateTime.Now.ToString();
            #endregion          
        }

        /// <summary>
        /// The date pickers are usable only while date filtering is on. The box starts ticked in
        /// the designer, so they start enabled.
        /// </summary>
        private void ckbTheoNgay_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpTuNgay.Enabled = ckbTheoNgay.Checked;
            this.dtpToiNgay.Enabled = ckbTheoNgay.Checked;
        }

        /// <summary>
        /// Looks up one copy by its code, checks that its status is allowed for the current kind,
        /// writes the working date and loai_phieu, changes its status through the BLL, and appends
        /// the copy to dtMain.
        /// </summary>
        private void Ghi_Giam_Ma_Ca_Biet(string _Ky_Hieu_Ca_Biet)
        {
            try
            {
                // Starting with an always-false term lets each case add " OR ..." with no special
                // first clause. For example, DOC_GIA_MAT gives "(1 != 1) OR (ma_trang_thai =
                // '9991')".
                string strFilter = "(1 != 1)";

                switch (_KindOfGiamDKCB)
                {
                    case KindOfGiamDKCB.KIEM_KE_MAT: strFilter += " OR (ma_trang_thai = '9990')"; break;
                    case KindOfGiamDKCB.DOC_GIA_MAT: strFilter += " OR (ma_trang_thai = '9991')"; break;
                    case KindOfGiamDKCB.THANH_LY: 
                        {
                            strFilter += " OR (ma_trang_thai = '9990')" + " OR (ma_trang_thai = '9993')";
                            break;
                        }
                    case KindOfGiamDKCB.MAT: strFilter += " OR (ma_trang_thai = '9990')" + " OR (ma_trang_thai = '9991')"; break;
                    default: strFilter += " OR (ma_trang_thai = '9990')"; break;
                }

                // The stored code is trimmed on both sides before it is compared with the trimmed
                // input, so padding in the table does not stop a match. The tab character only
                // separates the view name from Where.
                strFilter = "select * from vwLib_Dang_Ky_Ca_Biet" +
                                "\tWhere (LTrim(RTrim(ky_hieu_ca_biet)) = '" + SqlText(_Ky_Hieu_Ca_Biet) + "') And (" + strFilter + ")";
                
                DataTable dt = new DataTable();
                dt = this.objLibrary_Phieu_Muon_TraBLL.SelectTable(strFilter);
                // No match means the copy is missing or has a status not allowed for this kind.
                // Both cases show the same warning and nothing is written.
                if (dt == null || dt.Rows.Count == 0)
                {
                    Messages.ShowWarning("Mã cá biệt này hiện đang không có trong kho ấn phẩm. Chọn mã ấn phẩm khác");
                    return;
                }
                // Only the first matching row is used. Its ma_ca_biet, not the typed code, is the
                // key for the update below.
                string ma_ca_biet = dt.Rows[0]["ma_ca_biet"].ToString();

                strFilter = "Update library_dang_ky_ca_biet ";
                // ngay_giam is parsed from the working-day picker with style 103, the same format
                // the search compares against.
                strFilter = strFilter + "Set ngay_giam = Convert(smalldatetime, '" + SqlText(this.dtpNgayLamViec.Text.Trim()) + "', 103), ";
                switch (_KindOfGiamDKCB)
                {
                    case KindOfGiamDKCB.THANH_LY: strFilter = strFilter + " loai_phieu = '" + Convert.ToInt32(KindOfGiamDKCB.THANH_LY).ToString().Trim() + "' "; break;
                    case KindOfGiamDKCB.DOC_GIA_MAT: strFilter = strFilter + " loai_phieu = '" + Convert.ToInt32(KindOfGiamDKCB.DOC_GIA_MAT).ToString().Trim() + "' "; break;
                    case KindOfGiamDKCB.KIEM_KE_MAT: strFilter = strFilter + " loai_phieu = '" + Convert.ToInt32(KindOfGiamDKCB.KIEM_KE_MAT).ToString().Trim() + "' "; break;
                    // MAT mode writes the KIEM_KE_MAT value. Rows recorded here therefore appear
                    // in later KIEM_KE_MAT and MAT listings, but not in DOC_GIA_MAT ones.
                    case KindOfGiamDKCB.MAT: strFilter = strFilter + " loai_phieu = '" + Convert.ToInt32(KindOfGiamDKCB.KIEM_KE_MAT).ToString().Trim() + "' "; break;
                }
                strFilter = strFilter + " Where (ma_ca_biet = '" + SqlText(ma_ca_biet) + "')";
                // The update runs before the status change, and the two calls are separate, so a
                // failure in the second leaves loai_phieu and ngay_giam already written.
                this.objLibrary_Phieu_Muon_TraBLL.ExecuteQuery(strFilter);

                // THANH_LY passes "THANH_LY", and all three loss kinds pass "MAT" to
                // Update_Trang_Thai_An_Pham.
                switch (_KindOfGiamDKCB)
                {
                    case KindOfGiamDKCB.THANH_LY: 
                    { 
                        this.objLibrary_Phieu_Muon_TraBLL.Update_Trang_Thai_An_Pham(ma_ca_biet, "THANH_LY"); 
                        break; 
                    }
                    case KindOfGiamDKCB.KIEM_KE_MAT:
                    case KindOfGiamDKCB.DOC_GIA_MAT:
                    case KindOfGiamDKCB.MAT: 
                    { 
                        this.objLibrary_Phieu_Muon_TraBLL.Update_Trang_Thai_An_Pham(ma_ca_biet, "MAT"); 
                        break; 
                    }
                }

                // hiển thị thông tin lên lưới danh sách các ấn phẩm
                DataRow dr = dtMain.NewRow();
                // The new row copies its values from the lookup row, except ngay_giam, which comes
                // from the picker text. Columns not filled here stay empty until the next query.
                dr["ma_hd"] = dt.Rows[0]["ma_hd"].ToString();
                dr["ma_ca_biet"] = dt.Rows[0]["ma_ca_biet"].ToString();
                dr["ngay_giam"] = this.dtpNgayLamViec.Text.Trim();
                dr["ma_sach"] = dt.Rows[0]["ma_sach"].ToString();
                dr["ten_sach"] = dt.Rows[0]["ten"].ToString();
                dr["tac_gia"] = dt.Rows[0]["tac_gia"].ToString();
                dr["ky_hieu_ca_biet"] = dt.Rows[0]["ky_hieu_ca_biet"].ToString();
                dr["nam_xuat_ban"] = dt.Rows[0]["nam_xuat_ban"].ToString();
                dr["don_gia"] = dt.Rows[0]["don_gia"].ToString();
                dr["ten_nha_xb"] = dt.Rows[0]["ten_nha_xb"].ToString();
                dr["tac_gia"] = dt.Rows[0]["tac_gia"].ToString();
                dr["so_trang"] = dt.Rows[0]["so_trang"].ToString();
                dtMain.Rows.Add(dr);
                // AcceptChanges marks the appended row as unchanged, so dtMain holds no pending
                // edits.
                dtMain.AcceptChanges();

                // Hiển thị dòng sau cùng của dữ liệu
                gdvListData.CurrentCell = this.gdvListData["ky_hieu_ca_biet", this.dtMain.DefaultView.Count - 1];
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a filter text over loai_phieu, the date range on ngay, and the four search boxes.
        /// It returns an empty string if building it fails.
        /// </summary>
        private string GetFilterExp()
        {
            try
            {
                // "(1=1)" lets every later clause start with " And" without a special case.
                string strFilter = "(1=1)";
                strFilter = strFilter + " And (loai_phieu ='" + Convert.ToInt32(this._KindOfGiamDKCB).ToString().Trim() + "')";
                if (ckbTheoNgay.Checked == true)
                {
                    // Each date bound is added only when the picker text, once trimmed, is not "/
                    // /". Bounds are inclusive and parsed with style 103.
                    if (this.dtpTuNgay.Text.Trim() != "/  /") { strFilter = strFilter + " And (Convert(smalldatetime,ngay,103) >= Convert(SmallDateTime,'" + SqlText(this.dtpTuNgay.Text.Trim()) + "',103))"; }
                    if (this.dtpToiNgay.Text.Trim() != "/  /") { strFilter = strFilter + " And (Convert(SmallDateTime,ngay,103) <= Convert(SmallDateTime,'" + SqlText(this.dtpToiNgay.Text.Trim()) + "',103))"; }
                }
                if (this.txtNhanDe.Text.Trim() != "") { strFilter = strFilter + " And (ten_sach LIKE N'%" + SqlText(this.txtNhanDe.Text.Trim()) + "%')"; }
                if (this.txtMaAnPham.Text.Trim() != "") { strFilter = strFilter + " And (ky_hieu_sach LIKE N'%" + SqlText(this.txtMaAnPham.Text.Trim()) + "%')"; }
                if (this.txtMaCaBiet.Text.Trim() != "") { strFilter = strFilter + " And (ky_hieu_ca_biet LIKE N'%" + SqlText(this.txtMaCaBiet.Text.Trim()) + "%')"; }
                if (this.txtTacGia.Text.Trim() != "") { strFilter = strFilter + " And (tac_gia LIKE N'%" + SqlText(this.txtTacGia.Text.Trim()) + "%')"; }
                return strFilter;
            }
            catch (Exception Err)
            {
                // After the message box, the caller receives an empty string rather than an
                // exception.
                MessageBox.Show(Err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

    }
}
