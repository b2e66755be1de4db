/*
 * Exercises two search windows and the help menu against rows each test inserts. NewTitles adds
 * two titles of one publisher, a store and two copies of the first title. The catalogue tests type
 * into a criterion box of frmLibrary_Tim_Kiem, call btnFind_Click and read the titles from its
 * grid. NewLoans adds a pupil card with one returned and one open loan; the loan and return
 * lookups type the card, run its Validating handler, set the date range and read the loan codes
 * listed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorsaFen.GUI;
using Xunit;

namespace LorsaFen.Tests
{
    public class SearchTests
    {
        public SearchTests() { TestDb.Init(); }

        // Two titles of one publisher; the first has two copies received into a store (not its ma_linh_vuc)
        private static string NewTitles(string code)
        {
            // Clock ticks modulo 1,000,000,000 stay below int.MaxValue (2,147,483,647), so the
            // cast cannot overflow. The value keys the receipt and its copies.
            int id = (int)(DateTime.Now.Ticks % 1000000000);
            TestDb.Execute("Insert into library_dm_chung (ma, ten, ky_hieu, table_name) Values ('" + code + "K', N'Kho sách tham khảo', '" + code + "K', 'lib_dm_kho_an_pham')");
            // Both titles name the publisher 'NXB Giáo dục <code>', the one criterion they share,
            // so a publisher search finds both.
            TestDb.Execute("Insert into library_danh_muc (ma, ten, ky_hieu, tac_gia, nam_xuat_ban, lan_xuat_ban, ten_nha_xb, de_muc, tu_khoa, so_trang) Values " +
                "('" + code + "1', N'Việt Nam sử lược " + code + "', '" + code + "1', N'Trần Trọng Kim', '2019', '3', N'NXB Giáo dục " + code + "', N'Lịch sử', N'sử lược', '450'), " +
                "('" + code + "2', N'Truyện Kiều " + code + "', '" + code + "2', N'Nguyễn Du', '2020', '1', N'NXB Giáo dục " + code + "', N'Văn học', N'truyện thơ', '320')");
            TestDb.Execute("Insert into library_nhap_an_pham (ma_id, serial, ma_kho, ma_sach, so_luong) Values (" + id + ", '" + code + "', '" + code + "K', '" + code + "1', 2)");
            // Copy TK-<code>1 has status 9990 and TK-<code>2 status 9991. The details grid is
            // expected to show them as 'Sẵn sàng trong kho' and 'Đang cho mượn'.
            TestDb.Execute("Insert into library_dang_ky_ca_biet (id_hoa_don, ma_hd, ma_sach, ma_ca_biet, ky_hieu_ca_biet, ma_trang_thai) Values " +
                "(" + id + ", '" + code + "', '" + code + "1', '" + code + "C1', 'TK-" + code + "1', '9990'), (" + id + ", '" + code + "', '" + code + "1', '" + code + "C2', 'TK-" + code + "2', '9991')");
            return code;
        }

        private static frmLibrary_Tim_Kiem Find(frmLibrary_Tim_Kiem frm, string strField, string strValue)
        {
            UI.Field<TextBox>(frm, strField).Text = strValue;
            UI.Call(frm, "btnFind_Click");
            return frm;
        }

        private static string[] Titles(Form frm)
        {
            return UI.Field<DataGridView>(frm, "gdvListData").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ten"].Value.ToString()).ToArray();
        }

        [Fact]
        public void Catalogue_search_narrows_by_each_criterion_and_shows_the_store_of_the_copies()
        {
            string code = NewTitles(TestDb.NewCode("J2S"));
            // Each value matches title 1 only: 'sử lược' in its name and keyword, 2019, edition 3,
            // its author and its subject. Title 2 differs on each.
            string[] fields = { "ten", "ma_an_pham", "ma_ca_biet", "nam_xuat_ban", "lan_tai_ban", "ds_tac_gia", "de_muc", "tu_khoa" };
            string[] values = { "sử lược", code + "1", "TK-" + code + "2", "2019", "3", "Trọng Kim", "Lịch sử", "sử lược" };
            frmLibrary_Tim_Kiem frm = UI.Open(new frmLibrary_Tim_Kiem(TestDb.Lib));
            Assert.Equal(2, Titles(Find(frm, "ten_nha_xb", "Giáo dục " + code)).Length);
            // All eight boxes are cleared before each search. ten_nha_xb is not among them, so the
            // publisher typed above stays in every search.
            for (int i = 0; i < fields.Length; i++)
            {
                foreach (string f in fields)
                    UI.Field<TextBox>(frm, f).Text = "";
                Assert.Equal(new[] { "Việt Nam sử lược " + code }, Titles(Find(frm, fields[i], values[i])));
            }
            // After the last search, row 0 is title 1, whose store is the one its copies were
            // received into; its field stays empty.
            DataGridViewRow row = UI.Field<DataGridView>(frm, "gdvListData").Rows[0];
            Assert.Equal("Kho sách tham khảo", row.Cells["ten_kho"].Value);
            Assert.Equal(DBNull.Value, row.Cells["ten_linh_vuc"].Value);
            frm.Close();
        }

        [Fact]
        public void Title_details_show_the_title_and_its_copies_and_nothing_opens_on_an_empty_list()
        {
            string code = NewTitles(TestDb.NewCode("J2D"));
            frmLibrary_Tim_Kiem frm = UI.Open(new frmLibrary_Tim_Kiem(TestDb.Lib));
            Form details = null;
            using (Dialogs dialogs = new Dialogs())
            {
                // Records any form that opens and closes it at once.
                dialogs.OnForm = f => { details = f; f.Close(); };
                // With nothing found yet, the details button opens nothing.
                UI.Call(frm, "btnXemChiTiet_Click");
                Assert.Null(details);
                UI.Call(Find(frm, "ma_an_pham", code + "1"), "btnXemChiTiet_Click");
            }
            Assert.IsType<frmLibrary_TimKiem_ChiTiet>(details);
            Assert.Equal("Việt Nam sử lược " + code, UI.Field<TextBox>(details, "ten").Text);
            Assert.Equal("Trần Trọng Kim", UI.Field<TextBox>(details, "tac_gia").Text);
            Assert.Equal(new[] { "TK-" + code + "1 Sẵn sàng trong kho Kho sách tham khảo", "TK-" + code + "2 Đang cho mượn Kho sách tham khảo" },
                UI.Field<DataGridView>(details, "gdvMaCaBiet").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["ky_hieu_ca_biet"].Value + " " + r.Cells["ten_trang_thai"].Value + " " + r.Cells["ten_kho"].Value));
            frm.Close();
        }

        // A reader card with two loans: one returned on 15/09/2025, one lent on 01/10/2025 and still out
        private static string NewLoans(string code)
        {
            TestDb.Execute("Insert into library_the_doc (ma, serial, ho_dem, ten, ma_loai_the) Values ('" + code + "', 'HS" + code + "', N'Nguyễn Thị', N'Mai', '1')");
            TestDb.Execute("Insert into library_phieu_muon_tra (ma_hd, ma_the_doc, ngay_muon, ngay_tra, ma_ca_biet) Values " +
                "('" + code + "1', '" + code + "', Convert(smalldatetime, '10/09/2025', 103), Convert(smalldatetime, '15/09/2025', 103), 'X'), " +
                "('" + code + "2', '" + code + "', Convert(smalldatetime, '01/10/2025', 103), NULL, 'X')");
            // Init_Variable runs so that the lookup form can find the newly inserted card.
            FunctionLibrary.Init_Variable();
            return code;
        }

        // Types the card number, as the user does, and leaves the box (Validating); returns whether the card was refused
        private static bool TypeCard(frmLib_Find_Muon_Tra frm, string strCard)
        {
            UI.Field<TextBox>(frm, "ma_the_doc").Text = strCard;
            CancelEventArgs e = new CancelEventArgs();
            // The Cancel flag set by the handler is the refusal this method returns.
            frm.GetType().GetMethod("ma_the_doc_Validating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, e });
            return e.Cancel;
        }

        private static string[] Search(frmLib_Find_Muon_Tra frm, DateTime dFrom, DateTime dTo)
        {
            UI.Field<DateTimePicker>(frm, "f_ngay_tu").Value = dFrom;
            UI.Field<DateTimePicker>(frm, "f_ngay_toi").Value = dTo;
            UI.Call(frm, "btnFind_Click");
            return UI.Field<DataGridView>(frm, "gdvListData").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ma_hd"].Value.ToString()).ToArray();
        }

        [Fact]
        public void Loan_lookup_lists_a_readers_loans_in_the_date_range_and_refuses_no_card_or_an_unknown_card()
        {
            string code = NewLoans(TestDb.NewCode("J2M"));
            frmLib_Find_Muon_Tra frm = UI.Open(new frmLib_Find_Muon_Tra("MUON"));
            using (Dialogs dialogs = new Dialogs())
            {
                // Find with no card typed gives the first message, the unknown card gives the
                // second, and the grid stays empty.
                UI.Call(frm, "btnFind_Click");
                Assert.True(TypeCard(frm, "KHONG_CO_" + code));
                Assert.Equal("Mã thẻ đọc chưa xác định....\nMã thẻ đọc không tồn tại trong danh sách thẻ bạn đọc.", dialogs.All);
                Assert.Empty(UI.Field<DataGridView>(frm, "gdvListData").Rows);
            }
            Assert.False(TypeCard(frm, "HS" + code));
            Assert.Equal("Nguyễn Thị Mai", UI.Field<Label>(frm, "ho_ten").Text);
            // code1 was lent on 10/09 and code2 on 01/10. Both fall in 01/09-31/12; only code2
            // falls in the range starting 15/09.
            Assert.Equal(new[] { code + "1", code + "2" }, Search(frm, new DateTime(2025, 9, 1), new DateTime(2025, 12, 31)));
            Assert.Equal(new[] { code + "2" }, Search(frm, new DateTime(2025, 9, 15), new DateTime(2025, 12, 31)));
            frm.Close();
        }

        [Fact]
        public void Return_lookup_lists_a_readers_returns_in_the_date_range()
        {
            string code = NewLoans(TestDb.NewCode("J2T"));
            frmLib_Find_Muon_Tra frm = UI.Open(new frmLib_Find_Muon_Tra("TRA"));
            Assert.False(TypeCard(frm, "HS" + code));
            // Only code1 has a return date, 15/09/2025, so it is found from 01/09 but not from
            // 16/09; the open loan never appears.
            Assert.Equal(new[] { code + "1" }, Search(frm, new DateTime(2025, 9, 1), new DateTime(2025, 12, 31)));
            Assert.Empty(Search(frm, new DateTime(2025, 9, 16), new DateTime(2025, 12, 31)));
            frm.Close();
        }

        [Fact]
        public void Help_opens_nothing_and_says_nothing_when_no_help_file_ships()
        {
            // The test assumes no help file sits next to the program; the click must then show
            // neither a message nor a form.
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "LorsaFen.chm")));
            frmMain main = UI.Open(new frmMain());
            using (Dialogs dialogs = new Dialogs())
            {
                UI.Field<ToolStripMenuItem>(main, "TroGiup_TroGiup").PerformClick();
                // Lets any work started by the menu click run before the checks.
                Application.DoEvents();
                Assert.Empty(dialogs.Texts);
                Assert.Empty(dialogs.Forms);
            }
            main.Close();
        }
    }
}
