/*
 * Lets the user pick one library report from a fixed list, narrow it by date range, reader card
 * type and store, and view the result in a Crystal Reports window. The constructor fills
 * dtLoaiBaoCao with one row per report type. Each row holds the code, the title, which optional
 * conditions apply ("T" card type, "K" store), the tblData date column to filter on, and a fixed
 * extra condition. Changing the selection enables only the controls that the row's condition flags
 * allow. btnReport_Click validates the dates and calls GetFilterExp to build a SQL condition
 * string. It then switches on the code to choose a Library_ReportBLL query and a report layout,
 * sets the header formula fields and opens frmReport modally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using LorsaFen.BLL;
using LorsaFen.Reports;
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Báo cáo thư viện: sổ sách, bảng kê, tổng hợp, thống kê
    /// </summary>
    public partial class frmLibrary_Report : DevComponents.DotNetBar.Office2007Form
    {
        #region --- variable ---
        // Các loại báo cáo: ma (KindOfReport), ten, dk (T: theo loại bạn đọc, K: theo kho), cot_ngay (cột lọc theo ngày), loc (điều kiện riêng)
        private DataTable dtLoaiBaoCao;
        /// <summary>
        /// Card type choices for f_loai_the; the codes 0, 1 and 2 are the same values that the
        /// fixed "loc" conditions in dtLoaiBaoCao compare tblData.ma_loai_the against.
        /// </summary>
        private DataTable dtLoaiThe;
        /// <summary>
        /// Result of the most recent query, replaced on each successful pass through the switch in
        /// btnReport_Click.
        /// </summary>
        private DataTable dtReport;
        /// <summary>
        /// Layout chosen for the current report type; it is created anew on every report run.
        /// </summary>
        private ReportClass report;
        private Library_ReportBLL objLibrary_ReportBLL;
        #endregion

        #region --- constructor ---
        public frmLibrary_Report()
        {
            try
            {
                InitializeComponent();
                // Every report query in btnReport_Click goes through this one BLL instance, bound
                // to the shared connection string.
                objLibrary_ReportBLL = new Library_ReportBLL(AppVariable.g_strConnection_LorsaFen);

                // All columns are untyped strings. Rows are later read by
                // f_loai_bao_cao.SelectedIndex, so row order must stay the same as the combo's
                // item order.
                dtLoaiBaoCao = new DataTable();
                foreach (string strCot in new string[] { "ma", "ten", "dk", "cot_ngay", "loc" })
                    dtLoaiBaoCao.Columns.Add(strCot);
                Add(KindOfReport.SO_DANG_KY_TONG_QUAT_P1, "Sổ đăng ký tổng quát - Phần I: tổng số ấn phẩm nhập", "K", "ngay", "");
                Add(KindOfReport.SO_DANG_KY_TONG_QUAT_P2, "Sổ đăng ký tổng quát - Phần II: ấn phẩm nhập theo năm", "K", "ngay", "");
                Add(KindOfReport.SO_DANG_KY_CA_BIET_P0, "Sổ đăng ký cá biệt - Tờ bìa", "K", "ngay", "");
                Add(KindOfReport.SO_DANG_KY_CA_BIET_P1, "Sổ đăng ký cá biệt - Phần I: mô tả ấn phẩm", "K", "ngay", "");
                Add(KindOfReport.SO_DANG_KY_CA_BIET_P2, "Sổ đăng ký cá biệt - Phần II: nguồn nhập, kiểm kê", "K", "ngay", "");
                // The three cover-page rows have an empty condition flag, so both the card type
                // and store controls are disabled; the card type is fixed by the "loc" condition
                // instead.
                Add(KindOfReport.BIA_SO_MUON_GIAO_VIEN, "Bìa sổ mượn sách giáo viên", "", "ngay_muon", "tblData.ma_loai_the = '0'");
                Add(KindOfReport.BIA_SO_MUON_HOC_SINH, "Bìa sổ mượn sách học sinh", "", "ngay_muon", "tblData.ma_loai_the = '1'");
                Add(KindOfReport.BIA_SO_MUON_DOI_TUONG_KHAC, "Bìa sổ mượn sách đối tượng khác", "", "ngay_muon", "tblData.ma_loai_the = '2'");
                Add(KindOfReport.SO_MUON_GIAO_VIEN, "Sổ mượn sách giáo viên", "K", "ngay_muon", "tblData.ma_loai_the = '0'");
                Add(KindOfReport.SO_MUON_HOC_SINH, "Sổ mượn sách học sinh", "K", "ngay_muon", "tblData.ma_loai_the = '1'");
                Add(KindOfReport.SO_MUON_DOI_TUONG_KHAC, "Sổ mượn sách đối tượng khác", "K", "ngay_muon", "tblData.ma_loai_the = '2'");
                // "TK" enables both the card type and the store filter for this report.
                Add(KindOfReport.SO_THUE_AN_PHAM, "Sổ cho thuê ấn phẩm", "TK", "ngay_muon", "tblData.kieu_muon = '2'");
                Add(KindOfReport.SO_PHONG_DOC_MO, "Sổ phòng đọc mở", "T", "ngay", "");
                Add(KindOfReport.BK_AN_PHAM_HIEN_CO1, "Bảng kê ấn phẩm hiện có (theo số ĐKCB)", "K", "ngay", "");
                Add(KindOfReport.BK_AN_PHAM_HIEN_CO2, "Bảng kê ấn phẩm hiện có (theo nhan đề)", "K", "ngay", "");
                Add(KindOfReport.BK_AN_PHAM_ALL1, "Bảng kê toàn bộ ấn phẩm (theo số ĐKCB)", "K", "ngay", "");
                Add(KindOfReport.BK_AN_PHAM_ALL2, "Bảng kê toàn bộ ấn phẩm (theo nhan đề)", "K", "ngay", "");
                Add(KindOfReport.BK_AN_PHAM_DANG_MUON, "Bảng kê ấn phẩm đang cho mượn", "TK", "ngay_muon", "tblData.ngay_tra is null");
                // The overdue test compares the due date, parsed as a dd/mm/yyyy string, with the
                // database server's current time, independently of the chosen date range.
                Add(KindOfReport.BK_AN_PHAM_QUA_HAN, "Bảng kê ấn phẩm mượn quá hạn", "TK", "ngay_muon", "tblData.ngay_tra is null And Convert(smalldatetime, tblData.ngay_hen_tra, 103) < getdate()");
                Add(KindOfReport.BK_AN_PHAM_HONG, "Bảng kê ấn phẩm hỏng, mất", "K", "ngay_giam", "");
                Add(KindOfReport.BK_AN_PHAM_MUON, "Bảng kê ấn phẩm cho mượn", "TK", "ngay_muon", "");
                Add(KindOfReport.BK_AN_PHAM_TRA, "Bảng kê ấn phẩm đã trả", "TK", "ngay_tra", "tblData.ngay_tra is not null");
                Add(KindOfReport.BK_CHO_THUE_AN_PHAM, "Bảng kê ấn phẩm cho thuê", "TK", "ngay_muon", "tblData.kieu_muon = '2'");
                Add(KindOfReport.BK_AN_PHAM_THANH_LY, "Bảng kê ấn phẩm thanh lý", "K", "ngay_giam", "");
                Add(KindOfReport.BK_AN_PHAM_MUA, "Bảng kê ấn phẩm nhập mới", "K", "ngay", "");
                // This type has no date column. Its query receives the two date values directly
                // rather than the filter string, and btnReport_Click insists that both dates are
                // filled in.
                Add(KindOfReport.TH_AP_LUU_THONG, "Tổng hợp tình hình lưu thông ấn phẩm", "", "", "");
                Add(KindOfReport.TH_AP_MUON_MAX, "Tổng hợp ấn phẩm được mượn nhiều nhất", "TK", "ngay_muon", "");
                Add(KindOfReport.TH_AP_DOC_GIA_MAX, "Tổng hợp bạn đọc mượn nhiều nhất", "TK", "ngay_muon", "");
                // The fixed status condition is ANDed after any date and store conditions; the two
                // mat/hong codes are joined with "or" inside the parentheses GetFilterExp adds.
                Add(KindOfReport.TH_AN_PHAM_THANH_LY, "Tổng hợp ấn phẩm thanh lý", "K", "ngay_giam", "tblData.ma_trang_thai = '9992'");
                Add(KindOfReport.TH_AN_PHAM_MAT_HONG, "Tổng hợp ấn phẩm mất, hỏng", "K", "ngay_giam", "tblData.ma_trang_thai = '9993' or tblData.ma_trang_thai = '9994'");
                Add(KindOfReport.TK_AP_NHAN_DE, "Thống kê ấn phẩm theo nhan đề", "K", "ngay", "");
                Add(KindOfReport.TK_AP_MON_LOAI, "Thống kê ấn phẩm theo môn loại (DDC)", "K", "ngay", "");
                Add(KindOfReport.TK_AP_NGON_NGU, "Thống kê ấn phẩm theo ngôn ngữ", "K", "ngay", "");
                Add(KindOfReport.TK_AP_KHO_XEP, "Thống kê ấn phẩm theo kho xếp", "K", "ngay", "");
                Add(KindOfReport.TK_AP_NHA_XUAT_BAN, "Thống kê ấn phẩm theo nhà xuất bản", "K", "ngay", "");
                Add(KindOfReport.TK_AP_NAM_XUAT_BAN, "Thống kê ấn phẩm theo năm xuất bản", "K", "ngay", "");
                // The combo's value is the "ma" code and its text is "ten", so each item shows a
                // report title.
                f_loai_bao_cao.SetDataSource(ref dtLoaiBaoCao, "ma", "ten");

                dtLoaiThe = new DataTable();
                dtLoaiThe.Columns.Add("ma");
                dtLoaiThe.Columns.Add("ten");
                dtLoaiThe.Rows.Add("0", "Giáo viên");
                dtLoaiThe.Rows.Add("1", "Học sinh");
                dtLoaiThe.Rows.Add("2", "Đối tượng khác");
                f_loai_the.SetDataSource(ref dtLoaiThe, "ma", "ten");

                // Stores come from the shared CommonTable list. Clearing Text leaves no store
                // selected, so GetFilterExp adds no store condition until one is picked.
                ma_kho.SetDataSource(ref CommonTable.dtTV_Dm_Kho, "ma", "ten");
                ma_kho.Text = "";
                // Runs the handler once so the controls' enabled state matches the initial empty
                // selection, which enables both the card type and store controls.
                f_loai_bao_cao_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                // Setup errors are shown in full; the form is still created.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Arguments map by position to the columns ma, ten, dk, cot_ngay, loc.
        /// </summary>
        private void Add(string strMa, string strTen, string strDk, string strCotNgay, string strLoc)
        {
            dtLoaiBaoCao.Rows.Add(strMa, strTen, strDk, strCotNgay, strLoc);
        }
        #endregion

        #region --- events ---
        /// <summary>
        /// Lập báo cáo theo loại và điều kiện đã chọn
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (f_loai_bao_cao.SelectedIndex < 0)
                {
                    Messages.ShowWarning("Bạn chưa chọn loại báo cáo...");
                    return;
                }
                // Indexing by SelectedIndex assumes the combo shows dtLoaiBaoCao's rows in their
                // original order.
                DataRow drLoai = dtLoaiBaoCao.Rows[f_loai_bao_cao.SelectedIndex];
                string strLoai = drLoai["ma"].ToString();

                // "/  /" is what an empty date box's text trims to, so each flag means the user
                // typed something in that box.
                bool bTuNgay = f_tu_ngay.Text.Trim() != "/  /", bDenNgay = f_den_ngay.Text.Trim() != "/  /";
                // Rejects a typed box whose Value is still DateTime.MinValue, a from-date later
                // than the to-date, and the circulation summary without both dates. A blank box on
                // its own is allowed and simply drops that bound.
                if ((bTuNgay && f_tu_ngay.Value == DateTime.MinValue) || (bDenNgay && f_den_ngay.Value == DateTime.MinValue)
                    || (bTuNgay && bDenNgay && f_tu_ngay.Value > f_den_ngay.Value)
                    || (strLoai == KindOfReport.TH_AP_LUU_THONG && !(bTuNgay && bDenNgay)))
                {
                    Messages.ShowWarning("Khoảng thời gian báo cáo (từ ngày - đến ngày) chưa hợp lệ...");
                    f_tu_ngay.Focus();
                    return;
                }

                // The filter is built once and passed to every query except the circulation
                // summary.
                string strFilter = GetFilterExp(drLoai);
                // Every code added in the constructor has a case here. Types that share a query
                // pass strLoai so the BLL can tell them apart, and they may still use different
                // layouts.
                switch (strLoai)
                {
                    case KindOfReport.SO_DANG_KY_TONG_QUAT_P1:
                        dtReport = objLibrary_ReportBLL.dtSoTongQuatP1(strFilter);
                        // An aggregate query can return a single row whose so_luong is DBNull.
                        // Clearing it makes the empty-data warning below fire instead of printing
                        // a blank register.
                        if (dtReport != null && dtReport.Rows.Count > 0 && dtReport.Rows[0]["so_luong"] == DBNull.Value)
                            dtReport.Rows.Clear();
                        report = new rptTV_So_Tong_Quat_P1();
                        break;
                    case KindOfReport.SO_DANG_KY_TONG_QUAT_P2:
                        dtReport = objLibrary_ReportBLL.dtSoTongQuatP2(strFilter);
                        report = new rptTV_So_Tong_Quat_P2();
                        break;
                    case KindOfReport.SO_DANG_KY_CA_BIET_P0:
                        dtReport = objLibrary_ReportBLL.So_DK_Ca_Biet_ToXacNhan(strFilter);
                        report = new rptTV_Bia_So_DKCB();
                        break;
                    case KindOfReport.SO_DANG_KY_CA_BIET_P1:
                        dtReport = objLibrary_ReportBLL.So_DK_Ca_Biet(strFilter);
                        report = new rptTV_So_DKCB_P1();
                        break;
                    case KindOfReport.SO_DANG_KY_CA_BIET_P2:
                        dtReport = objLibrary_ReportBLL.So_DK_Ca_Biet(strFilter);
                        report = new rptTV_So_DKCB_P2();
                        break;
                    case KindOfReport.BIA_SO_MUON_GIAO_VIEN:
                    case KindOfReport.BIA_SO_MUON_HOC_SINH:
                    case KindOfReport.BIA_SO_MUON_DOI_TUONG_KHAC:
                        dtReport = objLibrary_ReportBLL.Create_Library_Report(strLoai, strFilter);
                        report = new rptToBiaSoMuonSachGVHS();
                        break;
                    case KindOfReport.SO_MUON_GIAO_VIEN:
                    case KindOfReport.SO_MUON_HOC_SINH:
                    case KindOfReport.SO_MUON_DOI_TUONG_KHAC:
                    case KindOfReport.SO_THUE_AN_PHAM:
                        // The loan and rental registers share the loan/return query with the loan
                        // lists further down, but use the register layout.
                        dtReport = objLibrary_ReportBLL.Bang_Ke_An_Pham_Muon_Tra(strLoai, strFilter);
                        report = new rptTV_So_Muon();
                        break;
                    case KindOfReport.SO_PHONG_DOC_MO:
                        dtReport = objLibrary_ReportBLL.Phong_Doc_Mo(strLoai, strFilter);
                        report = new rptTV_So_Phong_Doc_Mo();
                        break;
                    case KindOfReport.BK_AN_PHAM_HIEN_CO1:
                    case KindOfReport.BK_AN_PHAM_HIEN_CO2:
                    case KindOfReport.BK_AN_PHAM_ALL1:
                    case KindOfReport.BK_AN_PHAM_ALL2:
                        dtReport = objLibrary_ReportBLL.Bang_Ke_An_Pham_Ca_Biet(strLoai, strFilter);
                        report = new rptTV_BK_An_Pham();
                        break;
                    case KindOfReport.BK_AN_PHAM_HONG:
                    case KindOfReport.BK_AN_PHAM_THANH_LY:
                        dtReport = objLibrary_ReportBLL.Bang_Ke_An_Pham_Ca_Biet(strLoai, strFilter);
                        report = new rptTV_BK_ThanhLy();
                        break;
                    case KindOfReport.BK_AN_PHAM_DANG_MUON:
                    case KindOfReport.BK_AN_PHAM_QUA_HAN:
                    case KindOfReport.BK_AN_PHAM_MUON:
                    case KindOfReport.BK_AN_PHAM_TRA:
                    case KindOfReport.BK_CHO_THUE_AN_PHAM:
                        dtReport = objLibrary_ReportBLL.Bang_Ke_An_Pham_Muon_Tra(strLoai, strFilter);
                        report = new rptTV_BK_DangMuon();
                        break;
                    case KindOfReport.BK_AN_PHAM_MUA:
                        dtReport = objLibrary_ReportBLL.Bang_Ke_An_Pham_Nhap_Moi(strLoai, strFilter);
                        report = new rptTV_BK_Nhap_Moi();
                        break;
                    case KindOfReport.TH_AP_LUU_THONG:
                        // Uses the two Value properties directly; the validation above has already
                        // required both dates and their order.
                        dtReport = objLibrary_ReportBLL.TH_An_Pham_Luu_Thong(f_tu_ngay.Value, f_den_ngay.Value);
                        report = new rptTV_TH_Luu_Thong();
                        break;
                    case KindOfReport.TH_AP_MUON_MAX:
                        dtReport = objLibrary_ReportBLL.TH_An_Pham_Muon_Max(strFilter);
                        report = new rptTV_TH_AP_Muon_Max();
                        break;
                    case KindOfReport.TH_AP_DOC_GIA_MAX:
                        dtReport = objLibrary_ReportBLL.TH_Doc_Gia_Doc_Max(strFilter);
                        report = new rptTV_TH_DocGia_Muon_Max();
                        break;
                    case KindOfReport.TH_AN_PHAM_THANH_LY:
                    case KindOfReport.TH_AN_PHAM_MAT_HONG:
                        dtReport = objLibrary_ReportBLL.TH_An_Pham_Ghi_Giam(strFilter);
                        report = new rptTV_TH_Ghi_Giam();
                        break;
                    case KindOfReport.TK_AP_NHAN_DE:
                    case KindOfReport.TK_AP_MON_LOAI:
                    case KindOfReport.TK_AP_NGON_NGU:
                    case KindOfReport.TK_AP_KHO_XEP:
                    case KindOfReport.TK_AP_NHA_XUAT_BAN:
                    case KindOfReport.TK_AP_NAM_XUAT_BAN:
                        dtReport = objLibrary_ReportBLL.Thong_Ke(strLoai, strFilter);
                        report = new rptTV_TK_An_Pham();
                        break;
                }

                // Stops before building the report when the query returned nothing, including the
                // cleared case above.
                if (dtReport == null || dtReport.Rows.Count == 0)
                {
                    Messages.ShowWarning("Không phát sinh dữ liệu thống kê thoả mãn điều kiện báo cáo...");
                    return;
                }
                // Tổng hợp "nhiều nhất": xếp giảm dần theo số lượt mượn
                if (strLoai == KindOfReport.TH_AP_MUON_MAX || strLoai == KindOfReport.TH_AP_DOC_GIA_MAX)
                    dtReport.DefaultView.Sort = "N1 DESC";

                // For example, with only the from-date typed the text is "Từ ngày <from> " and the
                // Trim below removes the trailing space. With only the to-date it is "Đến ngày
                // <to>", and with neither it is empty.
                string gs_Title_Date = (bTuNgay ? "Từ ngày " + f_tu_ngay.Text.Trim() + " " : "") + (bDenNgay ? "Đến ngày " + f_den_ngay.Text.Trim() : "");
                // Binding the DefaultView rather than the table lets the N1 DESC sort set above
                // take effect. Other types get the view's unsorted order.
                report.SetDataSource(dtReport.DefaultView);
                // Formula field text is a Crystal formula, so values are wrapped in single quotes
                // to become string literals. Every layout in the switch is expected to define each
                // field named here.
                report.DataDefinition.FormulaFields["gs_OfficeName"].Text = "'" + AppVariable.g_sCompanyName0 + "'";
                report.DataDefinition.FormulaFields["gs_SubOfficeName"].Text = "'" + AppVariable.g_sCompanyName + "'";
                // The report heading is the catalog title in upper case.
                report.DataDefinition.FormulaFields["gs_Title"].Text = "'" + drLoai["ten"].ToString().ToUpper() + "'";
                report.DataDefinition.FormulaFields["gs_Title_Date"].Text = "'" + gs_Title_Date.Trim() + "'";
                // Template number and description are set to empty string literals.
                report.DataDefinition.FormulaFields["gs_TemplateNumber"].Text = "''";
                report.DataDefinition.FormulaFields["gs_TemplateDescription"].Text = "''";
                report.DataDefinition.FormulaFields["g_Sign1"].Text = "'Người lập biểu'";
                report.DataDefinition.FormulaFields["g_Sign2"].Text = "'Phụ trách thư viện'";
                report.DataDefinition.FormulaFields["g_Sign3"].Text = "'Hiệu trưởng'";

                frmReport rpt = new frmReport();
                rpt.SetReportSource(report);
                // The viewer is modal, so this form waits until it is closed.
                rpt.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures from the queries, the report engine or a missing formula field all end
                // here.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Chỉ mở các điều kiện mà loại báo cáo dùng
        /// </summary>
        private void f_loai_bao_cao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected the flags default to "TK", which enables both controls.
            string strDk = f_loai_bao_cao.SelectedIndex < 0 ? "TK" : dtLoaiBaoCao.Rows[f_loai_bao_cao.SelectedIndex]["dk"].ToString();
            // "TK" enables both the card type and store controls, "T" or "K" enables one, and an
            // empty flag enables neither.
            f_loai_the.Enabled = strDk.Contains("T");
            chkKho.Enabled = strDk.Contains("K");
            // The store combo is usable only when the report allows a store filter and the
            // checkbox is ticked. GetFilterExp checks the same Enabled state.
            ma_kho.Enabled = chkKho.Enabled && chkKho.Checked;
        }

        private void chkKho_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the rule from the selection handler when the checkbox is toggled.
            ma_kho.Enabled = chkKho.Enabled && chkKho.Checked;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }
        #endregion

        #region --- filter ---
        /// <summary>
        /// Điều kiện lọc (tblData) cho truy vấn của loại báo cáo
        /// </summary>
        private string GetFilterExp(DataRow drLoai)
        {
            // "(1=1)" gives the string a neutral start, so every later condition can be appended
            // with " And".
            string strFilter = "(1=1)";
            // Every column name is qualified with the tblData alias, which the queries are
            // expected to use.
            string strCotNgay = "tblData." + drLoai["cot_ngay"].ToString();
            // Both sides are converted with style 103 (dd/mm/yyyy), and the bounds are inclusive.
            if (f_tu_ngay.Text.Trim() != "/  /")
                strFilter += " And (Convert(smalldatetime, " + strCotNgay + ", 103) >= Convert(smalldatetime, '" + f_tu_ngay.Text.Trim() + "', 103))";
            if (f_den_ngay.Text.Trim() != "/  /")
                strFilter += " And (Convert(smalldatetime, " + strCotNgay + ", 103) <= Convert(smalldatetime, '" + f_den_ngay.Text.Trim() + "', 103))";
            // The combo's card type is applied only when the report allows it and a value is
            // selected.
            if (f_loai_the.Enabled && f_loai_the.SelectedValueWithDataSource != "")
                strFilter += " And (tblData.ma_loai_the = '" + f_loai_the.SelectedValueWithDataSource + "')";
            // Single quotes in the store code are doubled before it is placed inside the SQL
            // string literal.
            if (ma_kho.Enabled && ma_kho.SelectedValueWithDataSource.Trim() != "")
                strFilter += " And (tblData.ma_kho = '" + ma_kho.SelectedValueWithDataSource.Replace("'", "''") + "')";
            // For example, Sổ mượn sách học sinh with both dates and store A yields "(1=1) And
            // (<ngay_muon >= from>) And (<ngay_muon <= to>) And (tblData.ma_kho = 'A') And
            // (tblData.ma_loai_the = '1')". The card type combo is disabled there, so the last
            // condition comes only from "loc".
            if (drLoai["loc"].ToString() != "")
                strFilter += " And (" + drLoai["loc"] + ")";
            return strFilter;
        }
        #endregion
    }
}
