/*
 * Builds and shows one of three inventory-check reports for a chosen check record, optionally
 * limited to one warehouse. The constructor fills the record combo from dtMain and the warehouse
 * combo, and fixes which report this form produces through MODE. On the report click, the selected
 * record ID goes into _ID_BienBan, the MODE switch calls one loader that builds SQL and fills
 * dtReport, and the matching Crystal report is bound to dtReport, given its header formulas and
 * shown in frmReport. The loaders read the shared fields and the current combo and checkbox state,
 * so _ID_BienBan must be set before any of them runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using LorsaFen.BLL;
using LorsaFen.Reports;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Bao cao kiem ke
    /// </summary>
    public partial class frmLib_KiemKe_Report : DevComponents.DotNetBar.Office2007Form
    {
        #region --- variable ---
        private DataTable dtMain;
        private DataTable dtReport;
        #endregion

        #region --- bll ---
        private Library_Kiem_KeBLL objLibrary_Kiem_KeBLL;
        #endregion

        #region --- constructor ---
        /// <summary>
        /// Khoi tao case
        /// </summary>
        private string MODE, _ID_BienBan = "";
        private CrystalDecisions.CrystalReports.Engine.ReportClass report;

        public frmLib_KiemKe_Report(string _MODE)
        {
            try
            {
                InitializeComponent();
                objLibrary_Kiem_KeBLL = new Library_Kiem_KeBLL(AppVariable.g_strConnection_LorsaFen);

                #region --- combobox kiem ke ---
                dtMain = new DataTable();
                // tu_ngay comes back as dd/mm/yyyy text (style 103); the loaders read this text
                // back and convert it with the same style, so both sides must keep 103.
                dtMain = objLibrary_Kiem_KeBLL.SelectTable("Select ma_hd, ten, convert(varchar(10), tu_ngay, 103) as tu_ngay from library_bien_ban_kiem_ke");
                // The loaders index dtMain with f_bien_ban.SelectedIndex, so the combo's item
                // order is taken to match dtMain's rows.
                f_bien_ban.SetDataSource(ref dtMain, "ma_hd", "ten");
                f_bien_ban.Text = "";
                #endregion

                ma_kho.SetDataSource(ref CommonTable.dtTV_Dm_Kho, "ma", "ten");
                ma_kho.Text = "";
                report = new CrystalDecisions.CrystalReports.Engine.ReportClass();
                // Upper-casing and trimming let a value such as "kk_ap_da_kiem " match the case
                // labels; if an earlier line throws, MODE stays null and no report case matches.
                MODE = _MODE.ToUpper().Trim();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region --- events ---

        /// <summary>
        /// Bao cao ket qua kiem ke
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Without any loaded check record there is nothing to filter by, so the click does
                // nothing.
                if (dtMain == null || dtMain.Rows.Count == 0)
                    return;

                // Must run before the switch, because every loader filters on _ID_BienBan.
                _ID_BienBan = f_bien_ban.SelectedValueWithDataSource;
                if (dtReport != null)
                    dtReport.Dispose();

                #region --- Train thai bao cao ket qua kiem ke ---
                string gs_Title = "", gs_TemplateNumber = "";
                // Each case fills dtReport first and then replaces report with its own report
                // class; only these three MODE values produce a report.
                switch(MODE)
                {
                    case "KK_AP_DA_KIEM":
                        Load_AnPham_DaKiemKe();
                        gs_Title = "Danh sách ấn phẩm đã được kiểm kê";
                        gs_TemplateNumber = "Mẫu số 01/BK-KK";
                        report = new rptTV_KK_DaKiem();
                        break;

                    case "KK_AP_CHUA_KIEM":
                        Load_AnPham_ChuaKiemKe();
                        gs_Title = "Danh sách ấn phẩm chưa kiểm kê";
                        gs_TemplateNumber = "Mẫu số 02/BK-KK";
                        report = new rptTV_KK_ChuaKiem();
                        break;

                    case "KK_AP_TONG_HOP":
                        gs_Title = "Báo cáo tổng hợp kiểm kê";
                        gs_TemplateNumber = "Mẫu số 01/TH-KK";
                        Load_AnPham_Tong_Hop();
                        report = new rptTV_KK_Tong_Hop();
                        break;
                }
                #endregion
                
                // Also catches loader failures: a loader reports its own exception and leaves
                // dtReport as the new empty table or unchanged, so the user sees this warning
                // instead of a blank report.
                if (dtReport == null || dtReport.Rows.Count == 0)
                {
                    Messages.ShowWarning("Không phát sinh dữ liệu thống kê thoả mãn điều kiện báo cáo...");
                    return;
                }

                report.SetDataSource(dtReport.DefaultView);
                // Each value is wrapped in single quotes so Crystal reads the formula as a string
                // literal; the date and description formulas become the empty string ''.
                report.DataDefinition.FormulaFields["gs_OfficeName"].Text = "'" + AppVariable.g_sCompanyName0 + "'";
                report.DataDefinition.FormulaFields["gs_SubOfficeName"].Text = "'" + AppVariable.g_sCompanyName + "'";
                report.DataDefinition.FormulaFields["gs_Title"].Text = "'" + gs_Title.ToUpper() + "'";
                report.DataDefinition.FormulaFields["gs_Title_Date"].Text = "''";
                report.DataDefinition.FormulaFields["gs_TemplateNumber"].Text = "'" + gs_TemplateNumber + "'";
                report.DataDefinition.FormulaFields["gs_TemplateDescription"].Text = "''";
                report.DataDefinition.FormulaFields["g_Sign1"].Text = "'Người lập biểu'";
                report.DataDefinition.FormulaFields["g_Sign2"].Text = "'Phụ trách quản lý'";
                report.DataDefinition.FormulaFields["g_Sign3"].Text = "'Hiệu trưởng'";

                frmReport rpt = new frmReport();
                rpt.SetReportSource(report);
                // ShowDialog blocks until the viewer is closed.
                rpt.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Thoat khoi form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        /// <summary>
        /// Load data from serve
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLib_KiemKe_Report_Load(object sender, EventArgs e)
        {
        }

        private void chkKho_CheckedChanged(object sender, EventArgs e)
        {
            // The loaders also test chkKho.Checked, so a value left in the disabled combo is
            // ignored.
            ma_kho.Enabled = chkKho.Checked;
        }
        #endregion

        #region --- sql text ---
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted literal, e.g. a'b
            // becomes a''b; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region --- report CASE 1: Danh sach an pham da kiem ---
        //An pham kiem kho
        private void Load_AnPham_DaKiemKe()
        {
            try
            {
                string _sSQL = "Select * from vwLib_RptKiemKe ";
                _sSQL += "Where (ma_hd = '" + SqlText(_ID_BienBan) + "')";
                // The warehouse filter is added only when the box is checked and a non-blank
                // warehouse is selected.
                if (chkKho.Checked && ma_kho.SelectedIndex >= 0 && ma_kho.SelectedValueWithDataSource.Trim() != "")
                    _sSQL += " And (ma_kho = '" + SqlText(ma_kho.SelectedValueWithDataSource) + "')";

                dtReport = new DataTable();
                dtReport = objLibrary_Kiem_KeBLL.SelectTable(_sSQL);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        
        #region --- report CASE 2: Danh sach an pham chua kiem ---
        //An pham kiem kho
        private void Load_AnPham_ChuaKiemKe()
        {
            try
            {
                // The selected record's start date (dd/mm/yyyy text from the constructor query)
                // serves as the cutoff date.
                string _sDateMax = SqlText(dtMain.Rows[f_bien_ban.SelectedIndex]["tu_ngay"].ToString());

                string _secondSQL = "";
                string _sSQL = "Select ma_kho, ten_kho, ngay, ";
                _sSQL += " ma_ca_biet, ma_sach, ky_hieu_ca_biet,";
                _sSQL += " ten as ten_sach, don_gia, tac_gia, nam_xuat_ban ";
                _sSQL += " from vwLib_Dang_Ky_Ca_Biet ";
                _sSQL += " Where ";
                // Keeps items registered on or before the cutoff that were either never removed
                // (ngay_giam null) or removed on or after it.
                _sSQL += " (Convert(smalldatetime, ngay, 103) <= Convert(smalldatetime,'" + _sDateMax + "', 103))";
                _sSQL += " And ((Convert(smalldatetime,ngay_giam,103) >= Convert(SmallDateTime,'" + _sDateMax + "',103))";
                _sSQL += " OR  (ngay_giam is null))";

                //select ma_can_tim
                _secondSQL += "Select ma_ca_biet from vwLib_Kiem_Ke ";
                // Subquery listing the items already counted under this record.
                _secondSQL += "Where (ma_hd = '" + SqlText(_ID_BienBan) + "')";
                // The warehouse filter is appended to the outer query, not to the subquery, so it
                // limits which registered items are listed.
                if (chkKho.Checked && ma_kho.SelectedIndex >= 0 && ma_kho.SelectedValueWithDataSource.Trim() != "")
                    _sSQL += " And (ma_kho = '" + SqlText(ma_kho.SelectedValueWithDataSource) + "')";

                // Excluding the counted items leaves only items present at the cutoff that this
                // record has not counted.
                _sSQL += " And (ma_ca_biet not in (" + _secondSQL + "))";

                dtReport = new DataTable();
                dtReport = objLibrary_Kiem_KeBLL.SelectTable(_sSQL);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region --- report CASE 3: Bao cao tong hop ket qua kiem ke ---
        private void Load_AnPham_Tong_Hop()
        {
            try
            {
                #region --- Danh sach an pham cua kho sach (kiem/ chua kiem) ---
                // Same cutoff as the uncounted list: the selected record's start date.
                string _sDateMax = SqlText(dtMain.Rows[f_bien_ban.SelectedIndex]["tu_ngay"].ToString());

                // One row per warehouse: N1 counts items registered by the cutoff, N2 those with
                // status 9991 or 9995, N3 those with 9994 or 9992 removed on or before the cutoff,
                // and N4 those with 9993.
                string _first_sql = "Select ma_kho, ten_kho, ";
                _first_sql += " count(ma_ca_biet) as N1,";
                _first_sql += " Sum(case when ma_trang_thai = '9991' OR ma_trang_thai = '9995' then 1 else 0 end) as N2,";
                _first_sql += " Sum(case when (ma_trang_thai = '9994' OR ma_trang_thai = '9992') And (Convert(smalldatetime,ngay_giam,103) <= Convert(SmallDateTime,'" + _sDateMax + "',103)) then 1 else 0 end) as N3,";
                _first_sql += " Sum(case when ma_trang_thai = '9993' then 1 else 0 end) as N4 ";
                _first_sql += " from vwLib_Dang_Ky_Ca_Biet ";
                _first_sql += " Where ";
                _first_sql += " (Convert(smalldatetime, ngay, 103) <= Convert(smalldatetime,'" + _sDateMax + "', 103))";
                _first_sql += " Group By ma_kho, ten_kho ";
                _first_sql += " Order By ma_kho, ten_kho ";

                dtReport = new DataTable();
                dtReport = objLibrary_Kiem_KeBLL.SelectTable(_first_sql);
                #endregion

                #region --- insert co cot n5, n6 ----
                // N5 and N6 are filled in memory below and start as DBNull in every row.
                dtReport.Columns.Add("N5", System.Type.GetType("System.Int32"));
                dtReport.Columns.Add("N6", System.Type.GetType("System.Int32"));
                #endregion

                #region --- Danh sach kho da kiem ke ---
                DataTable dtMainKho = new DataTable();
                // N5 here is the number of items counted under this record, per warehouse.
                _first_sql = "Select ma_kho, count(ma_ca_biet) as N5 from vwLib_Kiem_Ke ";
                _first_sql += "Where (ma_hd = '" + SqlText(_ID_BienBan) + "')";
                _first_sql += " Group By ma_kho ";
                dtMainKho = objLibrary_Kiem_KeBLL.SelectTable(_first_sql);
                if (dtMainKho != null)
                {
                    DataRow[] dr;
                    for (int i = 0; i < dtMainKho.Rows.Count; i++)
                    {
                        // The quote doubling also suits a DataTable.Select expression. Only the
                        // first matching row is updated, and warehouses missing from dtReport are
                        // skipped.
                        dr = dtReport.Select("(ma_kho ='" + SqlText(dtMainKho.Rows[i]["ma_kho"].ToString().Trim()) + "')");
                        if (dr.Length > 0)
                        {
                            dr[0]["N5"] = dtMainKho.Rows[i]["N5"];
                        }
                        dtReport.AcceptChanges();
                    }
                }

                for (int i = 0; i < dtReport.Rows.Count; i++)
                {
                    // DBNull.ToString() gives "", so warehouses with nothing counted get 0. This
                    // is needed because Convert.ToInt32 on DBNull throws in the subtraction below.
                    if (dtReport.Rows[i]["N5"].ToString() == "")
                    {
                        dtReport.Rows[i]["N5"] = 0;
                    }
                }
                dtReport.AcceptChanges();
                #endregion

                #region --- tinh so luong chua kiem ---
                for (int i = 0; i < dtReport.Rows.Count; i++)
                {
                    // N6 = N1 − N2 − N3 − N4 − N5; e.g. 100 − 5 − 3 − 2 − 80 = 10.
                    dtReport.Rows[i]["N6"] = Convert.ToInt32(dtReport.Rows[i]["N1"]) - Convert.ToInt32(dtReport.Rows[i]["N2"]) - Convert.ToInt32(dtReport.Rows[i]["N3"]) - Convert.ToInt32(dtReport.Rows[i]["N4"]) - Convert.ToInt32(dtReport.Rows[i]["N5"]);
                }
                dtReport.AcceptChanges();
                #endregion
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
