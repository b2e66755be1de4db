/*
 * Builds a store, titles with one copy per status, reader cards and loans in the test database. It
 * then runs frmLibrary_Report for one report kind, limited to that store, and checks the rows it
 * hands to the report window. Store must come first, because it reloads the common tables the
 * form's store list comes from; Title, Card and Loan only insert rows by SQL. Print compares the
 * number of recorded forms before and after btnReport_Click to tell a shown report from a refusal,
 * and then reads the form's dtReport view.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseControlLib;
using CrystalDecisions.CrystalReports.Engine;
using LorsaFen.GUI;
using LorsaFen.Reports;
using Xunit;

namespace LorsaFen.Tests
{
    // Menu "6. Báo cáo": registers, lists, summaries and counts of frmLibrary_Report, over a store of the test's own
    public class ReportTests
    {
        public ReportTests() { TestDb.Init(); }

        // A store, reloaded into the program's store list; returns its code
        private static string Store()
        {
            string kho = TestDb.NewCode("K");
            TestDb.Execute("Insert into library_dm_chung (ma, ten, ky_hieu, table_name) Values ('" + kho + "', N'Kho " + kho + "', '" + kho + "', 'lib_dm_kho_an_pham')");
            FunctionLibrary.Init_Common_Table();
            return kho;
        }

        // A title received into the store on 05/09/2025, one copy per status given (accession numbers <title>-1, -2, ...); returns the title's code
        private static string Title(string strKho, string strNgonNgu, params string[] arrTrangThai)
        {
            string ma = TestDb.NewCode("T");
            TestDb.Execute("Insert into library_danh_muc (ma, ten, tac_gia, ma_ngon_ngu) Values ('" + ma + "', N'Sách " + ma + "', N'Tô Hoài', '" + strNgonNgu + "')");
            // ma_id is one above the table's highest, computed inside the same insert. serial is
            // set to the title code, so the copy inserts below can find this receipt.
            TestDb.Execute("Insert into library_nhap_an_pham (ma_id, ngay, serial, ma_kho, ma_sach, so_luong) Select coalesce(max(ma_id), 0) + 1, " +
                "Convert(smalldatetime, '05/09/2025', 103), '" + ma + "', '" + strKho + "', '" + ma + "', " + arrTrangThai.Length + " From library_nhap_an_pham");
            // Copy i+1 takes the i-th status. Title(kho, "", "9990", "9991") gives copies
            // <title>-1 and <title>-2 with those statuses, on a receipt of 2.
            for (int i = 0; i < arrTrangThai.Length; i++)
                TestDb.Execute("Insert into library_dang_ky_ca_biet (id_hoa_don, ma_sach, ma_ca_biet, ky_hieu_ca_biet, ma_trang_thai) Select ma_id, ma_sach, '" +
                    ma + "-" + (i + 1) + "', '" + ma + "-" + (i + 1) + "', '" + arrTrangThai[i] + "' From library_nhap_an_pham Where serial = '" + ma + "'");
            return ma;
        }

        // A reader card (0 teacher, 1 pupil); returns its code
        private static string Card(string strLoai)
        {
            string ma = TestDb.NewCode("C");
            TestDb.Execute("Insert into library_the_doc (ma, serial, ho_dem, ten, ma_loai_the) Values ('" + ma + "', 'S" + ma + "', N'Lê Thị', N'Hoa', '" + strLoai + "')");
            return ma;
        }

        // A loan of copy <title>-<n> on 01/10/2025, returned on 05/10/2025 or not
        private static void Loan(string strThe, string strSach, int n, bool bDaTra)
        {
            // Dates use SQL Server style 103 (dd/mm/yyyy): lent 1 October 2025, due 10 October,
            // returned 5 October or left null.
            TestDb.Execute("Insert into library_phieu_muon_tra (ma_hd, ma_the_doc, ma_sach, ma_ca_biet, ngay_muon, ngay_hen_tra, ngay_tra) Values ('" +
                TestDb.NewCode("M") + "', '" + strThe + "', '" + strSach + "', '" + strSach + "-" + n + "', Convert(smalldatetime, '01/10/2025', 103), " +
                "Convert(smalldatetime, '10/10/2025', 103), " + (bDaTra ? "Convert(smalldatetime, '05/10/2025', 103)" : "null") + ")");
        }

        private static frmLibrary_Report Form(string strLoai, string strKho)
        {
            frmLibrary_Report form = UI.Open(new frmLibrary_Report());
            // The store is ticked and chosen, so the exact row lists asserted below assume only
            // this store's rows appear.
            UI.Field<ComboBox_Normal>(form, "f_loai_bao_cao").SelectedValueWithDataSource = strLoai;
            UI.Field<CheckBox>(form, "chkKho").Checked = true;
            UI.Field<SourceComboBox>(form, "ma_kho").SelectedValueWithDataSource = strKho;
            return form;
        }

        // Báo cáo: the rows shown in the report window, null when none opened
        private static DataRowView[] Print(frmLibrary_Report form, Dialogs d)
        {
            // A refused or empty report opens no window, so an unchanged form count returns null.
            int n = d.Forms.Count;
            UI.Call(form, "btnReport_Click");
            if (d.Forms.Count == n)
                return null;
            Assert.IsType<frmReport>(d.Forms[n]);
            // Rows are read through the table's DefaultView, in the view's order.
            return UI.Field<DataTable>(form, "dtReport").DefaultView.Cast<DataRowView>().ToArray();
        }

        private static string[] Column(DataRowView[] rows, string strCot)
        {
            // Sorted, so the checks do not depend on the report's row order.
            return rows.Select(r => r[strCot].ToString()).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void Accession_register_lists_the_copies_received_in_the_period_refusing_a_reversed_period_and_an_empty_one()
        {
            string kho = Store(), sach = Title(kho, "", "9990", "9991", "9994");
            using (Dialogs d = new Dialogs())
            {
                frmLibrary_Report form = Form(KindOfReport.SO_DANG_KY_CA_BIET_P1, kho);
                // 01/09 comes after 30/09, so the period is refused and no window opens.
                UI.Field<TextBox_DateTime>(form, "f_tu_ngay").Text = "30/09/2025";
                UI.Field<TextBox_DateTime>(form, "f_den_ngay").Text = "01/09/2025";
                Assert.Null(Print(form, d));
                Assert.Contains("Khoảng thời gian báo cáo (từ ngày - đến ngày) chưa hợp lệ", d.All);

                UI.Field<TextBox_DateTime>(form, "f_tu_ngay").Text = "01/09/2025";
                UI.Field<TextBox_DateTime>(form, "f_den_ngay").Text = "30/09/2025";
                DataRowView[] rows = Print(form, d);
                // All three copies were received on 05/09/2025, inside September. Each row shows
                // day and month 05/09 and an n3 of 1.
                Assert.Equal(new[] { sach + "-1", sach + "-2", sach + "-3" }, rows.Select(r => r["ky_hieu_ca_biet"].ToString()));
                Assert.All(rows, r => Assert.Equal("05/09", r["ngay"]));
                Assert.All(rows, r => Assert.Equal(1, Convert.ToInt32(r["n3"])));
                Assert.IsType<rptTV_So_DKCB_P1>(UI.Field<ReportClass>(form, "report"));
                Assert.Equal("'Từ ngày 01/09/2025 Đến ngày 30/09/2025'", UI.Field<ReportClass>(form, "report").DataDefinition.FormulaFields["gs_Title_Date"].Text);

                // Nothing was received in October, so the last message is the no-data notice and
                // no window opens.
                UI.Field<TextBox_DateTime>(form, "f_tu_ngay").Text = "01/10/2025";
                UI.Field<TextBox_DateTime>(form, "f_den_ngay").Text = "31/10/2025";
                Assert.Null(Print(form, d));
                Assert.Contains("Không phát sinh dữ liệu", d.Texts.Last());
                form.Close();
            }
        }

        [Fact]
        public void On_loan_list_shows_the_copies_not_returned_nor_lost_and_filters_by_reader_type()
        {
            // Copies 1 to 4 have statuses 9991, 9991, 9990 and 9994. Copies 1, 2 and 4 are still
            // out; copy 3 was returned.
            string kho = Store(), sach = Title(kho, "", "9991", "9991", "9990", "9994");
            string gv = Card("0"), hs = Card("1");
            Loan(hs, sach, 1, false);
            Loan(gv, sach, 2, false);
            Loan(hs, sach, 3, true);
            Loan(hs, sach, 4, false);
            using (Dialogs d = new Dialogs())
            {
                frmLibrary_Report form = Form(KindOfReport.BK_AN_PHAM_DANG_MUON, kho);
                // Only copies 1 and 2 are expected: copy 3 was returned, and copy 4, though still
                // out, has status 9994.
                Assert.Equal(new[] { sach + "-1", sach + "-2" }, Column(Print(form, d), "ky_hieu_ca_biet"));
                Assert.IsType<rptTV_BK_DangMuon>(UI.Field<ReportClass>(form, "report"));

                // Reader type 1 keeps only the pupil card's loan of copy 1; copy 2 is out on the
                // teacher card.
                UI.Field<ComboBox_Normal>(form, "f_loai_the").SelectedValueWithDataSource = "1";
                Assert.Equal(new[] { sach + "-1" }, Column(Print(form, d), "ky_hieu_ca_biet"));
                form.Close();
            }
        }

        [Fact]
        public void Most_borrowed_summary_counts_the_loans_of_each_title_most_first()
        {
            // Title a gets three loans (copy 1 twice, copy 2 once) and b gets one, so a comes
            // first with n1 3, then b with 1.
            string kho = Store(), a = Title(kho, "", "9990", "9991"), b = Title(kho, "", "9990");
            string hs = Card("1");
            Loan(hs, b, 1, true);
            Loan(hs, a, 1, true);
            Loan(hs, a, 1, true);
            Loan(hs, a, 2, false);
            using (Dialogs d = new Dialogs())
            {
                frmLibrary_Report form = Form(KindOfReport.TH_AP_MUON_MAX, kho);
                DataRowView[] rows = Print(form, d);
                Assert.Equal(new[] { a, b }, rows.Select(r => r["ma_sach"].ToString()));
                Assert.Equal(new[] { 3, 1 }, rows.Select(r => Convert.ToInt32(r["n1"])));
                Assert.IsType<rptTV_TH_AP_Muon_Max>(UI.Field<ReportClass>(form, "report"));
                form.Close();
            }
        }

        [Fact]
        public void Count_by_language_splits_each_language_copies_by_status()
        {
            string kho = Store(), vi = TestDb.NewCode("N"), en = vi + "E";
            TestDb.Execute("Insert into library_dm_chung (ma, ten, ky_hieu, table_name) Values ('" + vi + "', N'Tiếng Việt', 'VI', 'lib_dm_ngon_ngu'), ('" +
                en + "', N'Tiếng Anh', 'EN', 'lib_dm_ngon_ngu')");
            // By the expected figures, Tiếng Việt's 9990, 9991, 9990 give 3 copies: 2 in N2, 1 in
            // N3. Tiếng Anh's 9994, 9990 give 2: 1 in N2, 1 in N5. The title with no language
            // gives 1 copy in N4, under 'Chưa xác định'.
            Title(kho, vi, "9990", "9991", "9990");
            Title(kho, en, "9994", "9990");
            Title(kho, "", "9992");
            using (Dialogs d = new Dialogs())
            {
                frmLibrary_Report form = Form(KindOfReport.TK_AP_NGON_NGU, kho);
                DataRowView[] rows = Print(form, d);
                // noi_dung, N1 copies, N2 in stock, N3 on loan, N4 disposed, N5 lost, N6 other
                Func<DataRowView, string> figures = r => r["noi_dung"] + ":" + string.Join(",", Enumerable.Range(1, 6).Select(i => Convert.ToInt32(r["n" + i])));
                // Sorted, so the order of languages in the report does not matter.
                Assert.Equal(new[] { "Chưa xác định:1,0,0,1,0,0", "Tiếng Anh:2,1,0,0,1,0", "Tiếng Việt:3,2,1,0,0,0" }, rows.Select(figures).OrderBy(s => s));
                Assert.IsType<rptTV_TK_An_Pham>(UI.Field<ReportClass>(form, "report"));
                form.Close();
            }
        }
    }
}
