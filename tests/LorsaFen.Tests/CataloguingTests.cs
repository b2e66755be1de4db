/*
 * Drives the cataloguing windows the way a user would and checks both the messages shown and the
 * rows left in the test database. The constructor makes sure the test store exists, and
 * TitleWithCopies inserts a catalogued title with three copies for the printing tests. Each test
 * opens a form with UI.Open and calls its private click handlers by name with UI.Call. A Dialogs
 * scope gathers what those handlers show: OnForm answers each dialog as it opens, and the tests
 * assert on the gathered texts and forms. Module-level tables such as CommonTable, Phich,
 * NhanCaBiet, NhanLoai and NhanGay are read back after a handler runs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BaseControlLib;
using LorsaFen.BLL;
using LorsaFen.Class;
using LorsaFen.GUI;
using Xunit;

namespace LorsaFen.Tests
{
    /// <summary>
    /// Menu "4. Biên mục": receiving publications, cataloguing, accession numbers, labels and catalogue cards.
    /// </summary>
    public class CataloguingTests
    {
        // The test store: its symbol gives the 3-character prefix of the accession numbers
        private const string MA_KHO = "T4KHO", KY_HIEU_KHO = "T4K", TEN_KHO = "Kho sách thiếu nhi (kiểm thử)";

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one. The "not
        /// exists" guard keeps the store to a single row however many tests or runs insert it.
        /// Init_Common_Table comes after the insert, so whatever it loads already includes the
        /// store.
        /// </summary>
        public CataloguingTests()
        {
            TestDb.Init();
            TestDb.Execute("Insert into library_dm_chung (ma, ten, ky_hieu, ghi_chu, active, ma_parent, username, table_name) "
                + "Select '" + MA_KHO + "', N'" + TEN_KHO + "', '" + KY_HIEU_KHO + "', '', true, '', 'test', 'lib_dm_kho_an_pham' "
                + "Where not exists (Select ma from library_dm_chung Where ma = '" + MA_KHO + "')");
            FunctionLibrary.Init_Common_Table();
        }

        private static T Field<T>(Form form, string name) { return UI.Field<T>(form, name); }

        /// <summary>
        /// Puts the grid's current cell on the "ten" cell of the first row whose trimmed column
        /// text equals strValue and, when strSerial is given, whose untrimmed serial matches it. If
        /// no row matches, First throws and the test fails right here.
        /// </summary>
        private static void SelectRow(gdvGridView grid, string strColumn, string strValue, string strSerial = null)
        {
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[strColumn].Value.ToString().Trim() == strValue
                && (strSerial == null || r.Cells["serial"].Value.ToString() == strSerial)).Cells["ten"];
        }

        // A catalogued title with three copies in the test store; gives its code
        private static string TitleWithCopies(string strDdc)
        {
            // The title is stored with author code Đ400G, abbreviation Đr and the given DDC class;
            // the label assertions below expect exactly these values. The copies are numbered from
            // the title code, so a code X gives X1, X2 and X3 with symbols T4K-X1, T4K-X2 and
            // T4K-X3, a blank ma_hd and status 9990.
            string strMa = TestDb.NewCode("T");
            TestDb.Execute("Insert into library_danh_muc (ma, ten, ten0, ten_vtat, tac_gia, ds_tac_gia, ma_chu_bien, ma_ddc, noi_xuat_ban, "
                + "ten_nha_xb, nam_xuat_ban, lan_xuat_ban, so_trang, ma_size, tai_lieu_nghe_nhin, tung_thu, ghi_chu, ghi_chu1, don_gia, ma_linh_vuc) "
                + "Values ('" + strMa + "', N'Đất rừng phương Nam " + strMa + "', '', 'Đr', N'Đoàn Giỏi', '', 'Đ400G', '" + strDdc + "', N'Hà Nội', "
                + "N'Kim Đồng', '2019', '', '320', '19', '', '', '', '', 68000, '" + MA_KHO + "')");
            for (int i = 1; i <= 3; i++)
                TestDb.Execute("Insert into library_dang_ky_ca_biet (ma_hd, ma_sach, ma_ca_biet, ky_hieu_ca_biet, ma_trang_thai) Values ('', '"
                    + strMa + "', '" + strMa + i + "', '" + KY_HIEU_KHO + "-" + strMa + i + "', '9990')");
            return strMa;
        }

        // two new titles on one voucher, the first catalogued, three accession numbers for it
        [Fact]
        public void New_intake_takes_two_titles_catalogues_one_and_registers_its_three_accession_numbers()
        {
            string strSerial = TestDb.NewCode("PN");
            // The counter is read before anything is numbered, so the numbers expected at the end
            // can be derived from it.
            int iNext = new Library_Dang_Ky_Ca_BietBLL(TestDb.Lib).Get_So_DK_Ma_Ca_Biet(KY_HIEU_KHO);
            frmLib_Nhap_Moi_An_Pham form = UI.Open(new frmLib_Nhap_Moi_An_Pham());
            gdvGridView grid = Field<gdvGridView>(form, "gdvListData");
            using (Dialogs d = new Dialogs())
            {
                // each dialog the intake window opens is filled in from its own message loop
                d.OnForm = f => f.BeginInvoke((Action)(() => Fill(f, strSerial)));
                // The intake dialog is answered by Fill. Its first copy attempt has no store
                // selected, and that refusal is what puts "Kho nhập ấn phẩm" into the gathered
                // texts.
                UI.Call(form, "btnNew_Click");
                Assert.Contains("Kho nhập ấn phẩm", d.All);
                // Fill saves two lines on this voucher: Dế Mèn phiêu lưu ký with 3 copies and
                // Truyện Kiều with 2.
                Assert.Equal(2, CommonTable.dtLibrary_Nhap_An_Pham.Select("serial = '" + strSerial + "'").Length);

                SelectRow(grid, "ten", "Dế Mèn phiêu lưu ký", strSerial);
                UI.Call(form, "btnMaCaBiet_Click");                  // not catalogued yet
                Assert.Contains("chưa được biên mục", d.All);

                // This opens frmLib_Bien_Muc, where Fill generates a code and enters DDC 895.922.
                // The assertions below read that code back from the cached table and check the
                // stored class.
                UI.Call(form, "btnBienMuc_Click");
                string strMaSach = CommonTable.dtLibrary_Nhap_An_Pham.Select("serial = '" + strSerial + "' And ten = 'Dế Mèn phiêu lưu ký'")[0]["ma_sach"].ToString().Trim();
                Assert.NotEqual("", strMaSach);
                Assert.Equal("895.922", TestDb.Select("Select ma_ddc from library_danh_muc Where ma = '" + strMaSach + "'").Rows[0][0]);

                // the catalogued line edited (only its invoice number) keeps its title
                SelectRow(grid, "ma_sach", strMaSach);
                // Only the invoice number changes here. Finding the row by so_hdtc = 'HD9' and
                // comparing its ma_sach shows that the edit kept the catalogued title.
                d.OnForm = f => f.BeginInvoke((Action)(() => { Field<TextBox>(f, "txtSoHDTC").Text = "HD9"; UI.Call(f, "btnSave_Click"); }));
                UI.Call(form, "btnEdit_Click");
                Assert.Equal(strMaSach, TestDb.Select("Select ma_sach from library_nhap_an_pham Where serial = '" + strSerial + "' And so_hdtc = 'HD9'").Rows[0][0]);

                // OnForm is set back to Fill, so the accession dialogs opened next run the
                // frmLib_MaCaBiet branch and the final else branch.
                d.OnForm = f => f.BeginInvoke((Action)(() => Fill(f, strSerial)));
                SelectRow(grid, "ma_sach", strMaSach);
                UI.Call(form, "btnMaCaBiet_Click");
                Assert.DoesNotContain("Exception", d.All);
            }
            // saved, renumbered and saved again: the same three copies with the new numbers
            DataTable dtCopies = TestDb.Select("Select ky_hieu_ca_biet, ma_ca_biet from library_dang_ky_ca_biet Where ma_hd = '" + strSerial + "' Order by 1");
            // The first save uses numbers iNext to iNext+2, and renumbering hands out the next
            // three. With iNext = 12, for example, the expected symbols are T4K-00015, T4K-00016
            // and T4K-00017. The code that was added and then removed uses up no number. Padding
            // to five digits keeps the text sort of "Order by 1" in numeric order.
            Assert.Equal(new[] { iNext + 3, iNext + 4, iNext + 5 }.Select(n => KY_HIEU_KHO + "-" + n.ToString().PadLeft(5, '0')),
                dtCopies.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // Three distinct ma_ca_biet values show that renumbering updated the three copies and
            // created no further rows.
            Assert.Equal(3, dtCopies.Rows.Cast<DataRow>().Select(r => r[1].ToString()).Distinct().Count());
            form.Close();
        }

        // What the user does in the dialogs of the intake window
        private static void Fill(Form f, string strSerial)
        {
            // The branches are chosen by the dialog's type. Any type not named here falls to the
            // last branch and is simply saved.
            if (f is frmLib_Nhap_An_Pham_NewEdit)
            {
                Field<TextBox>(f, "txtSoPhieu").Text = strSerial;
                Field<TextBox>(f, "txtAnPham").Text = "Dế Mèn phiêu lưu ký";
                Field<TextBox_Numeric>(f, "txtSoLuong").Int = 3;
                Field<TextBox_Numeric>(f, "txtDonGia").Double = 45000;
                UI.Call(f, "btnCopy_Click");                         // no store yet: refused
                // With the store chosen, the same button now succeeds and keeps the dialog open
                // for the second title, which the following lines fill in.
                Field<ComboBox_Normal>(f, "cbKhoNhap").SelectedValueWithDataSource = MA_KHO;
                UI.Call(f, "btnCopy_Click");                         // saved, the voucher goes on
                Field<TextBox>(f, "txtAnPham").Text = "Truyện Kiều";
                Field<TextBox_Numeric>(f, "txtSoLuong").Int = 2;
                UI.Call(f, "btnSave_Click");
            }
            else if (f is frmLib_Bien_Muc)
            {
                // A title code is generated before the fields are filled, so the saved line gets a
                // non-empty ma_sach.
                UI.Call(f, "btnSinhMaAnPham_Click");
                Field<TextBox>(f, "txtMaDDC").Text = "895.922";
                Field<TextBox>(f, "txtMaHoaNhanDe").Text = "D200m";
                Field<TextBox>(f, "txtNhaXuatBan").Text = "Kim Đồng";
                Field<TextBox>(f, "txtNoiXuatBan").Text = "Hà Nội";
                Field<TextBox>(f, "txtNamXuatBan").Text = "2020";
                Field<TextBox>(f, "txtSoTrang").Text = "144";
                Field<TextBox>(f, "txtMaKichCo").Text = "19";
                UI.Call(f, "btnSave_Click");
            }
            else if (f is frmLib_MaCaBiet)
            {
                UI.Call(f, "btnNew_Click");                          // "Tạo mã cá biệt", then "Ghi vào CSDL"
                UI.Call(f, "btnSave_Click");
                UI.Call(f, "btnReset_MaCaBiet_Click");               // "Đánh lại mã cá biệt", then "Ghi" again
                UI.Call(f, "btnSave_Click");
                UI.Call(f, "btnAdd_Click");                          // a code added by mistake, ticked and removed, then "Ghi"
                DataGridView g = Field<DataGridView>(f, "gdvListData");
                // The last row is the code just added by btnAdd_Click. Ticking it first means
                // btnRemove_Click removes only that row.
                g.Rows[g.RowCount - 1].Cells["chon"].Value = 1;
                UI.Call(f, "btnRemove_Click");
                UI.Call(f, "btnSave_Click");
                f.Close();
            }
            else
                UI.Call(f, "btnSave_Click");                         // frmLib_MaCaBiet_New: "Ghi nhận" the proposed numbers
        }

        // the Excel intake saves the good rows; a date not in dd/mm/yyyy is reported and its row skipped
        [Fact]
        public void Excel_intake_reports_a_wrong_date_and_skips_the_row()
        {
            // The serial and store are fixed values that must match rows of the Excel file in the
            // Data folder next to this source.
            string strCount = "Select count(*) from library_nhap_an_pham Where serial = 'PNX-2025-07' And ma_kho = '" + MA_KHO + "'";
            // Counting before and after lets the test pass on a database that already holds rows
            // from earlier runs.
            int iBefore = Convert.ToInt32(TestDb.Select(strCount).Rows[0][0]);
            frmExcel_ImpExp form = UI.Open(new frmExcel_ImpExp(KindOfExcel.NHAP_AN_PHAM));
            using (Dialogs d = new Dialogs())
            {
                // Unlike the intake test, this handler works on the dialog at once. It writes the
                // file path into every editable combo box of the dialog and presses its accept
                // button.
                d.OnForm = f =>
                {
                    foreach (ComboBox box in Controls(f).OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                        box.Text = DataFile("nhap_an_pham.xls");
                    f.AcceptButton.PerformClick();
                };
                UI.Call(form, "btnSelect_Click");
                UI.Call(form, "btnSave_Click");
                Assert.Contains("2025-03-16 không đúng định dạng chuẩn dd/mm/yyyy ngày tháng vào sổ tại ô (2, 2).", d.All);
                Assert.Contains("kết chuyển 1 mục", d.All);
                Assert.Contains("không thể kết chuyển 1 mục", d.All);     // the row whose quantity is not a number
            }
            // Exactly one new row means the row with the wrong date and the row with a non-numeric
            // quantity were both skipped.
            Assert.Equal(iBefore + 1, Convert.ToInt32(TestDb.Select(strCount).Rows[0][0]));
            form.Close();
        }

        // catalogue cards of the ticked titles, each listing its accession numbers; nothing ticked is refused
        [Fact]
        public void Catalogue_cards_are_printed_for_the_ticked_titles_only()
        {
            string strMa = TitleWithCopies("895.922");
            frmLib_Print_AnPham form = UI.Open(new frmLib_Print_AnPham());
            DataTable dtBienMuc = Field<DataTable>(form, "dtBienMuc");
            // No title matches this text, so a typed "[" is taken literally rather than as a
            // pattern character.
            Field<TextBox>(form, "f_ten").Text = "Đất rừng [";         // a bracket is searched as typed
            Assert.Equal(0, dtBienMuc.DefaultView.Count);
            Field<TextBox>(form, "f_ten").Text = "";
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnPhich_TacGia_Click");
                Assert.Contains("Bạn chưa chọn các phích cần in", d.All);
                // No form in the gathered list shows that the refusal returned before any report
                // was opened.
                Assert.Empty(d.Forms);

                dtBienMuc.Select("ma = '" + strMa + "'")[0]["chon"] = 1;
                UI.Call(form, "btnPhich_TacGia_Click");
                Assert.IsType<frmReport>(d.Forms.Single());
            }
            // The card table is read after the report has been built. Its field phich0_02 holds
            // the accession codes, one per line.
            DataRow card = Phich.dtList.Rows[0];
            Assert.Equal("ĐOÀN GIỎI", card["phich0_03"]);
            Assert.Equal(KY_HIEU_KHO, card["phich0_01"]);
            // The codes are split on CRLF and sorted, so the check does not depend on the order of
            // the copies.
            Assert.Equal(Codes(strMa, ""), card["phich0_02"].ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).OrderBy(c => c));
            form.Close();
        }

        // accession labels (A4 and decal 110), shelf labels and spine labels of the copies chosen for printing;
        // nothing ticked is refused, a spine label by class needs the title's DDC class
        [Fact]
        public void Labels_are_printed_for_the_ticked_copies_and_refused_when_none_is_ticked()
        {
            string strMa = TitleWithCopies("895.922"), strKhongDdc = TitleWithCopies("");
            frmLib_In_Theo_DKCB form = UI.Open(new frmLib_In_Theo_DKCB());
            gdvGridView gdvBienMuc = Field<gdvGridView>(form, "gdvBienMuc"), gdvMaCaBiet = Field<gdvGridView>(form, "gdvMaCaBiet");
            DataTable dtPrint = Field<DataTable>(form, "dtPrint");
            // Each title is selected in turn, all its copies are ticked, and they are added to the
            // print list: 3 copies × 2 titles gives the 6 rows checked below.
            foreach (string strTitle in new[] { strMa, strKhongDdc })
            {
                SelectRow(gdvBienMuc, "ma", strTitle);
                Tick(gdvMaCaBiet, r => true);
                UI.Call(form, "btnDKCB_Click");                     // "Chọn ĐKCB in"
            }
            Assert.Equal(6, dtPrint.Rows.Count);
            gdvGridView gdvPrint = Field<gdvGridView>(form, "gdvPrint");
            using (Dialogs d = new Dialogs())
            {
                // Every row is unticked, so the A4 label and the shelf label are both refused,
                // which gives the two texts counted below.
                Tick(gdvPrint, r => false);
                UI.Call(form, "btnDKCB_MauA4_Click");
                UI.Call(form, "btnPrint_NhanAP_KHO_Click");
                Assert.Equal(2, d.Texts.Count(t => t.StartsWith("Bạn phải chọn mã cá biệt cần in nhãn")));
                Assert.Empty(d.Forms);

                Tick(gdvPrint, r => r["ma_sach"].ToString() == strMa);
                UI.Call(form, "btnDKCB_MauA4_Click");
                // Single requires all three copies to land on one row of the label table, one in
                // each of the label columns nhan0 to nhan2.
                DataRow nhan = NhanCaBiet.dtList.Rows.Cast<DataRow>().Single();     // three labels in a row
                Assert.Equal(TEN_KHO, nhan["nhan0_02"]);
                Assert.Equal(Codes(strMa, KY_HIEU_KHO + "-"), new[] { nhan["nhan0_03"], nhan["nhan1_03"], nhan["nhan2_03"] }.Select(c => c.ToString()).OrderBy(c => c));
                UI.Call(form, "btnDKCB_Mau110_Click");
                UI.Call(form, "btnPrint_NhanAP_KHO_Click");
                // The shelf label joins the author code and the abbreviation that TitleWithCopies
                // stored for the title.
                Assert.Equal("Đ400G Đr", NhanLoai.dtList.Rows[0]["nhan0_03"]);
                UI.Call(form, "btnPrint_NhanGay_TacGia_Click");
                Assert.Equal(new object[] { "895.922", "Đ400G" }, new[] { NhanGay.dtList.Rows[0]["nhan0_01"], NhanGay.dtList.Rows[0]["nhan0_02"] });
                // Four forms so far: the A4 labels, the decal 110 labels, the shelf label and the
                // spine label by author.
                Assert.Equal(4, d.Forms.Count);

                Tick(gdvPrint, r => r["ma_sach"].ToString() == strKhongDdc);
                // Only the copies of the title without a DDC class are ticked now, so the spine
                // label by class finds no data and opens no form.
                UI.Call(form, "btnPrint_NhanGay_TenAP_Click");
                Assert.Contains("Không có dữ liệu thoả mãn yêu cầu", d.All);
                UI.Call(form, "btnPrint_NhanGay_KhoAP_Click");
                Assert.Equal(KY_HIEU_KHO, NhanGay.dtList.Rows[0]["nhan0_01"]);
                // Label columns nhan0 to nhan2 hold the three copy codes, without the store
                // prefix, under the store symbol.
                Assert.Equal(Codes(strKhongDdc, ""), Enumerable.Range(0, 3).Select(k => NhanGay.dtList.Rows[0]["nhan" + k + "_02"].ToString()).OrderBy(c => c));
                Assert.Equal(5, d.Forms.Count);
            }
            form.Close();
        }

        // the next accession number of each store is shown and can be set; a number below 1 is refused
        [Fact]
        public void Accession_counter_of_a_store_is_shown_and_set()
        {
            Library_Dang_Ky_Ca_BietBLL bll = new Library_Dang_Ky_Ca_BietBLL(TestDb.Lib);
            frmLib_MaCaBiet_DangKy form = UI.Open(new frmLib_MaCaBiet_DangKy(TestDb.Lib));
            DataRow row = Field<DataTable>(form, "dtMain").Select("ky_hieu = '" + KY_HIEU_KHO + "'")[0];
            // The form shows the same next number for the test store as the business layer
            // reports.
            Assert.Equal(bll.Get_So_DK_Ma_Ca_Biet(KY_HIEU_KHO), row["code_id"]);
            int iNext = Convert.ToInt32(row["code_id"]) + 50;
            using (Dialogs d = new Dialogs())
            {
                row["code_id"] = 0;
                UI.Call(form, "btnSave_Click");
                Assert.Contains("phải lớn hơn 0", d.All);
                row["code_id"] = iNext;
                UI.Call(form, "btnSave_Click");
                // After both saves the refusal is the only text gathered, so saving a valid number
                // shows no message.
                Assert.Single(d.Texts);
            }
            Assert.Equal(iNext, bll.Get_So_DK_Ma_Ca_Biet(KY_HIEU_KHO));
            form.Close();
        }

        // Ticks the chosen rows of a grid's table (column chon). The user first clicks a copy's code: the tick box of the
        // grid's current cell stays in edit and would write its old value back on the form's EndEdit (Mono)
        private static void Tick(gdvGridView grid, Func<DataRow, bool> pick)
        {
            // The ticks are written straight into the bound table as 1 or 0. Every row gets a
            // value, so ticks left from a previous call are cleared.
            foreach (DataRow r in ((DataTable)grid.DataSource).Rows) r["chon"] = pick(r) ? 1 : 0;
        }

        private static string[] Codes(string strMa, string strPrefix)
        {
            // Gives the three copy codes TitleWithCopies creates, with an optional prefix: code X
            // with prefix "T4K-" gives T4K-X1, T4K-X2 and T4K-X3.
            return Enumerable.Range(1, 3).Select(i => strPrefix + strMa + i).ToArray();
        }

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            // Walks the control tree depth-first, yielding each parent before its children, so
            // controls nested inside panels are reached too.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c)) yield return child;
            }
        }

        private static string DataFile(string strName, [CallerFilePath] string strSource = "")
        {
            // CallerFilePath is filled in at compile time with the path of this source file. The
            // data file is therefore looked up in a Data folder beside it, so that folder must
            // still be on disk when the tests run.
            return Path.Combine(Path.GetDirectoryName(strSource), "Data", strName);
        }
    }
}
