/*
 * Tests stocktaking: creating a session, counting copies into it, and the three reports built from
 * a session. Session saves a session through Library_Kiem_KeBLL under a code from Get_Last_Code_ID
 * and returns that code. Counted builds a five-copy store with Stock.Store, opens a session and
 * inserts counted lines for two copies, so the report tests start from known numbers. Report opens
 * frmLib_KiemKe_Report in a mode, picks the session and optionally a store, and runs the report.
 * It returns the rows of the single form shown and hands out the report object, whose formula
 * fields carry the title and template text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseControlLib;
using CrystalDecisions.CrystalReports.Engine;
using LorsaFen.BLL;
using LorsaFen.Entity;
using LorsaFen.GUI;
using Xunit;

namespace LorsaFen.Tests
{
    public class StocktakeTests
    {
        /// <summary>
        /// Prepares the test database before each test.
        /// </summary>
        public StocktakeTests() { TestDb.Init(); }

        // A session from 01/06/2026 as the first step records it
        private static string Session()
        {
            Library_Kiem_KeBLL bll = new Library_Kiem_KeBLL(TestDb.Lib);
            Library_Kiem_Ke session = new Library_Kiem_Ke();
            // The session's code comes from Get_Last_Code_ID and is the value the tests later
            // select the session by.
            session.Ma_Hd = bll.Get_Last_Code_ID("BIEN_BAN_KIEM_KE", 10);
            session.Ten = "Kiểm kê giữa năm";
            session.Tu_Ngay = "01/06/2026";
            session.Toi_Ngay = "05/06/2026";
            session.Ghi_Chu = "";
            // Saved with mode "N"; the code set on the entity beforehand is what the method
            // returns.
            bll.Create_Update(session, "N");
            return session.Ma_Hd;
        }

        // A store of five copies (three in stock, one on loan, one damaged) and a session in which k-0 and k-1 were counted
        private static string Counted(out string k)
        {
            // Each status argument adds one copy, so these five give copies ending -0 to -4, the
            // numbers the report tests compare against.
            k = Stock.Store("15/01/2026", "9990", "9990", "9990", "9991", "9993");
            string id = Session();
            // Counts only the first two copies, leaving three for the not-counted report to list.
            for (int i = 0; i < 2; i++)
            {
                Library_Kiem_Ke line = new Library_Kiem_Ke();
                line.Ma_Hd = id;
                // The copy id is the store value with the loop index appended.
                line.Ma_Ca_Biet = k + i;
                line.Ma_Tinh_Trang = "9990";
                line.Ngay = "02/06/2026";
                line.Ghi_Chu = line.Username = "";
                new Library_Kiem_KeBLL(TestDb.Lib).Insert_Kiem_Ke(line);
            }
            return id;
        }

        // The rows the report of a mode shows for a session (and a store, when one is chosen)
        private static DataView Report(string strMode, string id, out ReportClass report, string strKho = null)
        {
            frmLib_KiemKe_Report form = UI.Open(new frmLib_KiemKe_Report(strMode));
            UI.Field<DataSourceComboBox>(form, "f_bien_ban").SelectedValueWithDataSource = id;
            // Ticks the store filter before choosing the store; with strKho null the report covers
            // every store of the session.
            if (strKho != null)
            {
                UI.Field<CheckBox>(form, "chkKho").Checked = true;
                UI.Field<SourceComboBox>(form, "ma_kho").SelectedValueWithDataSource = strKho;
            }
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnReport_Click");
                // Reads the report object from the form after the click and before Close.
                report = UI.Field<ReportClass>(form, "report");
                form.Close();
                // Assert.Single fails if the click showed no form or more than one.
                return Stock.Shown(Assert.Single(d.Forms));
            }
        }

        [Fact]
        public void Session_is_created_an_empty_name_is_refused_and_the_session_is_picked_again()
        {
            // Saving with optNew and no name must show the refusal and leave ID_Bien_Ban empty;
            // after the name and range are filled in, the same form saves and sets the id.
            frmLib_KiemKe_NewEdit form = UI.Open(new frmLib_KiemKe_NewEdit());
            using (Dialogs d = new Dialogs())
            {
                UI.Field<CheckBox>(form, "optNew").Checked = true;
                UI.Call(form, "btnSave_Click");
                Assert.Contains("Tên đợt kiểm kê chưa xác định", d.All);
                Assert.Equal("", form.ID_Bien_Ban);
                UI.Field<TextBox>(form, "ten").Text = "Kiểm kê cuối năm";
                UI.Field<DateTimePicker>(form, "tu_ngay").Value = new DateTime(2026, 6, 1);
                UI.Field<DateTimePicker>(form, "toi_ngay").Value = new DateTime(2026, 6, 5);
                UI.Call(form, "btnSave_Click");
            }
            // The view gives the dates back as day/month/year text, matching what the pickers were
            // set to.
            DataRow session = TestDb.Select("Select * from vwLib_Bien_Ban_Kiem_Ke Where ma_hd = '" + form.ID_Bien_Ban + "'").Rows[0];
            Assert.Equal("Kiểm kê cuối năm", session["ten"]);
            Assert.Equal("01/06/2026", session["tu_ngay"]);
            Assert.Equal("05/06/2026", session["toi_ngay"]);

            // A second form in optKK mode selects the existing session instead of creating one,
            // and saving hands back the same id.
            frmLib_KiemKe_NewEdit again = UI.Open(new frmLib_KiemKe_NewEdit());
            UI.Field<CheckBox>(again, "optKK").Checked = true;
            UI.Field<DataSourceComboBox>(again, "f_bien_ban").SelectedValueWithDataSource = form.ID_Bien_Ban;
            UI.Call(again, "btnSave_Click");
            Assert.Equal(form.ID_Bien_Ban, again.ID_Bien_Ban);
        }

        [Fact]
        public void Copies_are_counted_by_accession_number_or_with_the_picker_and_a_counted_or_absent_copy_is_refused()
        {
            // On a three-copy store, typing -0 counts silently, -0 again is refused as already
            // counted in this session, and -2 is refused as not in the store.
            string k = Stock.Store("15/01/2026", "9990", "9990", "9991"), id = Session();
            frmLib_Kiem_Ke form = new frmLib_Kiem_Ke();
            form.ID_BIEN_BAN = id;
            UI.Open(form);
            // Starts true, so the final check fails if the picker callback never ran.
            bool bCountedTicked = true;
            using (Dialogs d = new Dialogs())
            {
                Stock.Type(form, "txtChonMaCaBiet", k + "-0");
                Assert.Empty(d.Texts);
                Stock.Type(form, "txtChonMaCaBiet", k + "-0");
                Assert.Contains("đã được kiểm kê trong đợt này", d.All);
                Stock.Type(form, "txtChonMaCaBiet", k + "-2");
                Assert.Contains("không có trong kho ấn phẩm", d.Texts.Last());

                // Runs on the picker that btnChonMaCaBiet_Click opens: it lists the store, clicks
                // every grid row, records whether the already counted row became ticked, then
                // confirms the choice.
                d.OnForm = picker =>
                {
                    UI.Field<DataSourceComboBox>(picker, "cbKhoAnPham").SelectedValueWithDataSource = k;
                    UI.Call(picker, "btnFind_Click");
                    DataGridView grid = UI.Field<DataGridView>(picker, "gdvMaCaBiet");
                    foreach (DataGridViewRow row in grid.Rows)
                        Stock.Raise(picker, "gdvMaCaBiet_CellClick", new DataGridViewCellEventArgs(0, row.Index));
                    // Single needs exactly one row with Da_KK set, the copy counted by typing
                    // above.
                    bCountedTicked = (bool)grid.Rows.Cast<DataGridViewRow>().Single(r => (bool)r.Cells["Da_KK"].Value).Cells["chon"].Value;
                    UI.Call(picker, "btnChonAnPham_Click");
                };
                UI.Call(form, "btnChonMaCaBiet_Click");
                // Two texts in all, both from typing, so the picker step showed no message.
                Assert.Equal(2, d.Texts.Count);
            }
            // The counted row stayed unticked though it was clicked, so the picker does not count
            // a copy twice.
            Assert.False(bCountedTicked);
            DataTable counted = UI.Field<DataTable>(form, "dtMain");
            // dtMain and the table agree on exactly two copies: -0 from typing and -1 from the
            // picker.
            Assert.Equal(new[] { k + "-0", k + "-1" }, counted.Rows.Cast<DataRow>().Select(r => r["ky_hieu_ca_biet"].ToString()).OrderBy(s => s));
            Assert.Equal(2, TestDb.Select("Select * from library_kiem_ke Where ma_hd = '" + id + "'").Rows.Count);
            form.Close();
        }

        [Fact]
        public void Counted_list_shows_the_counted_copies_and_without_a_session_gives_no_data()
        {
            string k, id = Counted(out k);
            frmLib_KiemKe_Report form = UI.Open(new frmLib_KiemKe_Report("KK_AP_DA_KIEM"));
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnReport_Click");
                // With no session chosen, All holds only the no-data message.
                Assert.Equal("Không phát sinh dữ liệu thống kê thoả mãn điều kiện báo cáo...", d.All);
            }
            form.Close();
            ReportClass report;
            DataView rows = Report("KK_AP_DA_KIEM", id, out report);
            Assert.Equal(new[] { k + "-0", k + "-1" }, rows.Cast<DataRowView>().Select(r => r["ky_hieu_ca_biet"].ToString()).OrderBy(s => s));
            Assert.Equal("'DANH SÁCH ẤN PHẨM ĐÃ ĐƯỢC KIỂM KÊ'", report.DataDefinition.FormulaFields["gs_Title"].Text);
        }

        [Fact]
        public void Not_counted_list_shows_the_copies_of_the_store_left_out_of_the_session()
        {
            string k, id = Counted(out k);
            ReportClass report;
            // Filtered to the store code, "M" followed by the Stock.Store value, the report lists
            // the three copies Counted left out.
            DataView rows = Report("KK_AP_CHUA_KIEM", id, out report, "M" + k);
            Assert.Equal(new[] { k + "-2", k + "-3", k + "-4" }, rows.Cast<DataRowView>().Select(r => r["ky_hieu_ca_biet"].ToString()).OrderBy(s => s));
            Assert.Equal("'Mẫu số 02/BK-KK'", report.DataDefinition.FormulaFields["gs_TemplateNumber"].Text);
        }

        [Fact]
        public void Summary_gives_the_totals_of_the_store()
        {
            string k, id = Counted(out k);
            ReportClass report;
            // Single needs exactly one summary row for that store code among all stores in the
            // report.
            DataRowView store = Report("KK_AP_TONG_HOP", id, out report).Cast<DataRowView>().Single(r => r["ma_kho"].ToString() == "M" + k);
            // The six N columns of that row, read as integers, must match the store Counted built.
            Assert.Equal(new[] { 5, 1, 0, 1, 2, 1 }, new[] { "N1", "N2", "N3", "N4", "N5", "N6" }.Select(n => Convert.ToInt32(store[n])));
            Assert.Equal("'BÁO CÁO TỔNG HỢP KIỂM KÊ'", report.DataDefinition.FormulaFields["gs_Title"].Text);
        }
    }
}
