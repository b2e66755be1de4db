/*
 * Drives the reader-card forms through their private click and Validating handlers against the
 * test database. The tests cover importing teachers from PMIS, pupils from VEMIS and cards from
 * Excel files, exporting an import template, and issuing, fining, renewing, deleting and setting
 * the status of cards. Each test writes its own rows, most with codes from TestDb.NewCode, and
 * calls Reload before opening a form that reads them. It marks list rows by setting their chon
 * column, then runs the handler inside a Dialogs scope that records the messages and forms shown;
 * OnForm answers a child dialog as it opens. Results are read back from library_the_doc through
 * Card.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ExcelDataReader;
using LorsaFen.GUI;
using Xunit;

namespace LorsaFen.Tests
{
    /// <summary>
    /// Menu "3. Bạn đọc": reader cards from PMIS, VEMIS and Excel, the card list, fines, renewal, deletion and status.
    /// </summary>
    public class ReaderTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so TestDb.Init runs before every test.
        /// </summary>
        public ReaderTests() { TestDb.Init(); }

        [Fact]
        public void Teachers_from_PMIS_become_teacher_cards_and_a_known_number_is_reported_and_skipped()
        {
            // Only strKnown gets a card before the import; strNew has none, so strNew is the only
            // one expected to be moved.
            string strKnown = TestDb.NewCode("PM") + "1", strNew = TestDb.NewCode("PM") + "2";
            NewCard(strKnown, "Cũ");
            // Day, month and year sit in separate columns. strNew's 9, 4, 1985 is expected back as
            // ngay_sinh 9 April 1985, and the full name 'Trần Thị Hoa' as ho_dem 'Trần Thị'.
            TestDb.Execute("Insert into PEMIS.PMIS.soyeu (shcc, hoten, ma_gioitinh, ngaysinh, thangsinh, namsinh, tocmon, dctt) values ('"
                + strKnown + "', N'Lê Văn Tám', 1, 1, 2, 1980, N'Tổ Toán', N'Huế'), ('" + strNew + "', N'Trần Thị Hoa', 0, 9, 4, 1985, N'Tổ Văn', N'Huế')");
            // Reloads before the form opens, so that dtDm_GiaoVien already holds the two teachers
            // Tick marks.
            Reload();
            frmLib_Convert_GiaoVien form = UI.Open(new frmLib_Convert_GiaoVien());
            Tick(CommonTable.dtDm_GiaoVien, "ma", strKnown, strNew);
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnSelect_Click");
                // Only strNew counts as moved; strKnown is named in the same messages instead.
                Assert.Contains("kết chuyển 1 giáo viên", d.All);
                Assert.Contains("Mã thẻ đọc: " + strKnown + ";", d.All);
            }
            form.Close();
            DataRow card = Card(strNew);
            Assert.Equal("0", card["ma_loai_the"]);
            Assert.Equal("Trần Thị", card["ho_dem"]);
            Assert.Equal(new DateTime(1985, 4, 9), card["ngay_sinh"]);
            // The existing card keeps its name 'Cũ', so a known number is skipped, not
            // overwritten.
            Assert.Equal("Cũ", Card(strKnown)["ten"]);
        }

        [Fact]
        public void Pupils_of_a_chosen_class_become_pupil_cards_and_a_known_card_is_updated()
        {
            string strLop = TestDb.NewCode("L"), strKnown = TestDb.NewCode("HS") + "1", strNew = TestDb.NewCode("HS") + "2";
            NewCard(strKnown, "Cũ");
            // Closes each pupil's name literal and fills the province, district and ward IDs with
            // the class code, which the three lookup rows below also use as their IDs.
            string strDiaChi = "', '" + strLop + "', '" + strLop + "', '" + strLop + "')";
            // Class 10A9 in year 2025, term 01, with both pupils placed in it through HS_PhanLop.
            TestDb.Execute("Insert into VEMIS_Common.dbo.DM_Tinh (TinhID, TenTinh) values ('" + strLop + "', N'Huế');"
                + "Insert into VEMIS_Common.dbo.DM_QuanHuyen (QuanHuyenID, TenQuanHuyen) values ('" + strLop + "', N'TP Huế');"
                + "Insert into VEMIS_Common.dbo.DM_PhuongXa (PhuongXaID, TenPhuongXa) values ('" + strLop + "', N'Phú Hội');"
                + "Insert into VEMIS_Student.dbo.HS_LopHoc (LopHocID, TenLopHoc, FK_NamHocID, FK_HocKyID) values ('" + strLop + "', '10A9', '2025', '01');"
                + "Insert into VEMIS_Student.dbo.HS_HoSoHocSinh (HocSinhID, HoDem, TenDem, Ten, FK_MaTinhID, FK_MaHuyenID, FK_MaXaID) values ('"
                + strKnown + "', N'Phạm', N'Gia', N'Huy" + strDiaChi + ", ('" + strNew + "', N'Võ', N'Ngọc', N'Lan" + strDiaChi + ";"
                + "Insert into VEMIS_Student.dbo.HS_PhanLop (FK_LopHocID, FK_HocSinhID, FK_HocKyID, FK_NamHocID) values ('"
                + strLop + "', '" + strKnown + "', '01', '2025'), ('" + strLop + "', '" + strNew + "', '01', '2025')");
            Reload();
            frmLib_Convert_HocSinh form = UI.Open(new frmLib_Convert_HocSinh());
            UI.Field<BaseControlLib.SourceComboBox>(form, "cbNamHoc").SelectedValueWithDataSource = "2025";
            UI.Field<BaseControlLib.SourceComboBox>(form, "cbLopHoc").SelectedValueWithDataSource = strLop;
            // Both pupils are ticked; the known one is expected to be updated rather than skipped.
            Tick(CommonTable.dtDm_HocSinh, "ma", strKnown, strNew);
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnImportList_Click");
                Assert.Contains("kết chuyển 1 học sinh", d.All);
                Assert.Contains(strKnown + "; đã tồn tại trong CSDL nên chỉ cập nhật", d.All);
            }
            form.Close();
            DataRow card = Card(strNew);
            Assert.Equal("1", card["ma_loai_the"]);
            // Year 2025 is expected as the label 2025-2026 in ghi_chu, and the class name in
            // ghi_chu0.
            Assert.Equal("2025-2026", card["ghi_chu"]);
            Assert.Equal("10A9", card["ghi_chu0"]);
            // Unlike the teacher import, the known card's name changes from 'Cũ' to the VEMIS name
            // 'Huy'.
            Assert.Equal("Huy", Card(strKnown)["ten"]);
        }

        [Fact]
        public void Excel_teacher_file_gives_cards_skipping_a_known_number_and_a_row_without_name()
        {
            // The Excel samples carry fixed serials, so cards from earlier runs are removed first;
            // otherwise the counts asserted below would differ.
            TestDb.Execute("Delete from library_the_doc where serial LIKE 'XLGV%'");
            // XLGV000001 exists before the import, so only two of the file's rows become new
            // cards.
            NewCard("XLGV000001", "Cũ");
            Reload();
            string strMessages = Import(KindOfExcel.THE_DOC_GV, "the_doc_gv.xls");
            Assert.Contains("kết chuyển 2 thẻ đọc", strMessages);
            Assert.Contains("Mã thẻ đọc: XLGV000001; đã tồn tại", strMessages);
            DataRow card = Card("XLGV000003");
            Assert.Equal("0", card["ma_loai_the"]);
            Assert.Equal("Châu", card["ten"]);
            Assert.Equal(new DateTime(1979, 7, 1), card["ngay_sinh"]);
            Assert.Equal("Tổ Tiếng Anh", card["ghi_chu0"]);
            // No card for XLGV000004, the row without a name.
            Assert.Null(Card("XLGV000004"));
            Assert.Equal("Cũ", Card("XLGV000001")["ten"]);
            // the card list refilled after the import holds each card once
            Assert.Equal(3, CommonTable.dtTV_TheDoc.Select("serial LIKE 'XLGV%'").Length);
        }

        [Fact]
        public void Excel_pupil_and_other_files_give_pupil_and_other_cards()
        {
            TestDb.Execute("Delete from library_the_doc where (serial LIKE 'XLHS%') Or (serial LIKE 'XLKH%')");
            Reload();
            // Each file is expected to give three cards: pupil cards as type 1, other cards as
            // type 2.
            Assert.Contains("kết chuyển 3 thẻ đọc", Import(KindOfExcel.THE_DOC_HS, "the_doc_hs.xls"));
            Assert.Contains("kết chuyển 3 thẻ đọc", Import(KindOfExcel.THE_DOC_KHAC, "the_doc_khac.xls"));
            DataRow card = Card("XLHS000003");
            Assert.Equal("1", card["ma_loai_the"]);
            Assert.Equal("2025-2026", card["ghi_chu"]);
            Assert.Equal("10A2", card["ghi_chu0"]);
            card = Card("XLKH000003");
            Assert.Equal("2", card["ma_loai_the"]);
            Assert.Equal("Thư viện tỉnh", card["ghi_chu0"]);
        }

        [Fact]
        public void Template_is_exported_with_the_header_the_import_reads()
        {
            // A unique file name in the temp folder, deleted at the end.
            string strOut = Path.Combine(Path.GetTempPath(), TestDb.NewCode("M02_") + ".xls");
            // The templates ship next to the program; the test host runs from elsewhere
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Template"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "M02_DS_HS.xls"),
                Path.Combine(Application.StartupPath, "Template", "M02_DS_HS.xls"), true);
            frmExcel_ImpExp form = UI.Open(new frmExcel_ImpExp(KindOfExcel.THE_DOC_HS));
            using (Dialogs d = new Dialogs())
            {
                // The save dialog that the export opens is answered with strOut.
                d.OnForm = f => ChooseFile(f, strOut);
                UI.Call(form, "btnExcel_Click");
                // No message at all is expected; if one appears, d.All becomes the failure text.
                Assert.True(d.Texts.Count == 0, d.All);
            }
            form.Close();
            // The exported template holds only the header, so the importer reads no data rows from
            // it.
            DataTable dt = LibExcel.Import_DS_HocSinh(strOut);
            Assert.Equal(0, dt.Rows.Count);
            // The first row must match, cell by cell and in order, the column names the importer
            // gives its table.
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(File.OpenRead(strOut)))
            {
                reader.Read();
                Assert.Equal(dt.Columns.Count, reader.FieldCount);
                for (int i = 0; i < reader.FieldCount; i++)
                    Assert.Equal(dt.Columns[i].ColumnName, reader.GetString(i));
            }
            File.Delete(strOut);
        }

        [Fact]
        public void Card_list_issues_edits_prints_and_deletes_a_card()
        {
            string strSerial = TestDb.NewCode("TD");
            frmLib_The_Doc_Private form = UI.Open(new frmLib_The_Doc_Private());
            using (Dialogs d = new Dialogs())
            {
                // TD12345 has 7 characters, fewer than the 10 required, so the first save is
                // refused.
                UI.Call(form, "btnNew_Click");
                UI.Field<TextBox>(form, "txtSerial").Text = "TD12345";
                UI.Field<TextBox>(form, "txtHoDem").Text = "Nguyễn Văn";
                UI.Field<TextBox>(form, "txtTen").Text = "An";
                UI.Call(form, "btnSave_Click");
                Assert.Contains("tối thiểu 10 ký tự", d.All);
                // The same entry is saved again with a NewCode serial, which the test expects to
                // pass the length check.
                UI.Field<TextBox>(form, "txtSerial").Text = strSerial;
                UI.Call(form, "btnSave_Click");
                Assert.Equal("An", Card(strSerial)["ten"]);

                // Edit then save writes the new name over the same row.
                UI.Call(form, "btnEdit_Click");
                UI.Field<TextBox>(form, "txtTen").Text = "Bình";
                UI.Call(form, "btnSave_Click");
                Assert.Equal("Bình", Card(strSerial)["ten"]);

                // Print uses the number in txtMaThe and should open exactly one report window, the
                // only form recorded in this scope.
                UI.Field<TextBox>(form, "txtMaThe").Text = strSerial;
                UI.Call(form, "btnPrint_Click");
                Assert.IsType<frmReport>(Assert.Single(d.Forms));

                UI.Call(form, "btnDelete_Click");
                Assert.Null(Card(strSerial));
            }
            form.Close();
        }

        [Fact]
        public void Fine_is_saved_printed_and_deleted_and_reversed_dates_or_an_unknown_card_are_refused()
        {
            string strSerial = TestDb.NewCode("PT"), strLyDo = TestDb.NewCode("LD");
            // The fine table links to the card by the ma that NewCard returns, not by the serial
            // typed on the form.
            string strMa = NewCard(strSerial, "Phạt");
            // A fine reason stored in the shared code table under lib_dm_ly_do_phat; Reload puts
            // it into the cached lists.
            TestDb.Execute("Insert into library_dm_chung (ma, ten, ky_hieu, table_name) values ('" + strLyDo + "', N'Làm rách sách', '" + strLyDo + "', 'lib_dm_ly_do_phat')");
            Reload();
            string strFines = "Select ma_hd from library_phat_the_doc where ma_the_doc = '" + strMa + "'";
            frmLib_Phat_The_Doc form = UI.Open(new frmLib_Phat_The_Doc());
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnNew_Click");
                // An unknown number, the serial with X in front, is refused by the card box's
                // Validating handler.
                UI.Field<TextBox>(form, "txtMaTheDoc").Text = "X" + strSerial;
                Validate(form, "ma_the_doc_Validating");
                Assert.Contains("Mã thẻ đọc không tồn tại trong danh sách thẻ bạn đọc.", d.All);
                UI.Field<TextBox>(form, "txtMaTheDoc").Text = strSerial;
                Validate(form, "ma_the_doc_Validating");
                UI.Field<TextBox>(form, "txtMaLyDo").Text = strLyDo;
                Validate(form, "ma_ly_do_Validating");
                // A card hold from 10/03/2026 to 01/03/2026 runs backwards, so saving is refused
                // and no fine row appears.
                UI.Field<CheckBox>(form, "ckbGiamThe").Checked = true;
                UI.Field<DateTimePicker>(form, "dtpGiamTheTuNgay").Value = new DateTime(2026, 3, 10);
                UI.Field<DateTimePicker>(form, "dtpGiamTheToiNgay").Value = new DateTime(2026, 3, 1);
                UI.Call(form, "btnSave_Click");
                Assert.Contains("Giá trị ngày phạt không hợp lệ", d.All);
                Assert.Equal(0, TestDb.Select(strFines).Rows.Count);
                // With the end moved to 20/03/2026 the fine saves, and the card's ma_trang_thai
                // becomes 1.
                UI.Field<DateTimePicker>(form, "dtpGiamTheToiNgay").Value = new DateTime(2026, 3, 20);
                UI.Call(form, "btnSave_Click");
                Assert.Equal(1, TestDb.Select(strFines).Rows.Count);
                Assert.Equal("1", Card(strSerial)["ma_trang_thai"]);

                // The printed hold line carries both dates in dd/MM/yyyy, quoted as a Crystal
                // Reports string formula.
                UI.Call(form, "btnPrint_Click");
                ReportDocument report = (ReportDocument)UI.Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(Assert.Single(d.Forms), "crystalReportViewer").ReportSource;
                Assert.Equal("'Phạt giam thẻ từ ngày 10/03/2026 đến ngày 20/03/2026'", report.DataDefinition.FormulaFields["gs_Hinh_Thuc"].Text);

                UI.Call(form, "btnDelete_Click");
                Assert.Equal(0, TestDb.Select(strFines).Rows.Count);
            }
            form.Close();
        }

        [Fact]
        public void Renewal_sets_the_date_chosen_on_ticked_cards_and_the_dialog_refuses_a_bad_date()
        {
            frmLib_The_Doc_Gia_Han dialog = UI.Open(new frmLib_The_Doc_Gia_Han());
            using (Dialogs d = new Dialogs())
            {
                // 31/02/2027 is not a real date, so the dialog refuses it and Get_Date stays
                // empty.
                UI.Field<MaskedTextBox>(dialog, "tdtNgayHetHan").Text = "31/02/2027";
                UI.Call(dialog, "btnOK_Click");
                Assert.Contains("Ngày hết hạn thẻ không hợp lệ", d.All);
                Assert.Equal("", dialog.Get_Date);
            }
            dialog.Close();

            string strSerial = TestDb.NewCode("GH");
            NewCard(strSerial, "Hạn");
            Reload();
            // GIA_HAN opens the processing list in its renewal mode; the card is ticked in
            // dtTV_TheDoc.
            frmLib_The_Doc_Process form = UI.Open(new frmLib_The_Doc_Process("GIA_HAN"));
            Tick(CommonTable.dtTV_TheDoc, "serial", strSerial);
            using (Dialogs d = new Dialogs())
            {
                // The date dialog opened by btnGiaHan_Click is answered with 30/06/2030 and OK,
                // which is expected as hansd_toi of the ticked card.
                d.OnForm = f =>
                {
                    UI.Field<MaskedTextBox>(f, "tdtNgayHetHan").Text = "30/06/2030";
                    UI.Call(f, "btnOK_Click");
                };
                UI.Call(form, "btnGiaHan_Click");
            }
            form.Close();
            Assert.Equal(new DateTime(2030, 6, 30), Card(strSerial)["hansd_toi"]);
        }

        [Fact]
        public void Deleting_ticked_cards_keeps_a_card_with_an_unreturned_loan()
        {
            string strFree = TestDb.NewCode("XF"), strFree2 = strFree + "2", strLoan = strFree + "3";
            NewCard(strFree, "Trả");
            NewCard(strFree2, "Trả");
            string strMaLoan = NewCard(strLoan, "Mượn");
            // A loan with no return date keeps strLoan's card in use.
            TestDb.Execute("Insert into library_phieu_muon_tra (ma_hd, ma_the_doc, ma_sach, ngay_muon) values ('" + TestDb.NewCode("MT") + "', '" + strMaLoan + "', 'S1', getdate())");
            Reload();
            frmLib_The_Doc_Process form = UI.Open(new frmLib_The_Doc_Process("XOA_THE"));
            UI.Field<TextBox>(form, "txtMaThe").Text = strFree;
            // All three cards are ticked; only the two free cards should be deleted.
            Tick(CommonTable.dtTV_TheDoc, "serial", strLoan, strFree, strFree2);
            // the user's last click was on the last row, the loan card: the cards deleted stand above it
            DataGridView gdv = UI.Field<DataGridView>(form, "gdvListData");
            gdv.CurrentCell = gdv.Rows[gdv.RowCount - 1].Cells["serial"];
            // Lets the grid process the change of current cell before the delete runs.
            Application.DoEvents();
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnDelete_Click");
                // The kept card is named in a message, and no exception text appears among the
                // messages.
                Assert.Contains("Thẻ " + strLoan + " hiện còn mượn sách chưa trả", d.All);
                Assert.DoesNotContain("Exception", d.All);
            }
            form.Close();
            Assert.NotNull(Card(strLoan));
            Assert.Null(Card(strFree));
            Assert.Null(Card(strFree2));

            // the loan form then picks the card kept from the same card list
            frmLib_Muon_Tra loan = UI.Open(new frmLib_Muon_Tra(KindOfLoaiMuon.VE_NHA));
            using (Dialogs d = new Dialogs())
            {
                // The card picker opened by btnChonTheDoc_Click is given the kept card's serial
                // and ma, with row 0 made current, before Select is pressed.
                d.OnForm = f =>
                {
                    UI.Field<TextBox>(f, "txtMaTheDoc").Text = strLoan;
                    DataGridView grid = UI.Field<DataGridView>(f, "gdvListData");
                    grid.CurrentCell = grid.Rows[0].Cells["serial"];
                    ((frmSelect_TheDoc)f).ID = strMaLoan;
                    UI.Call(f, "btnSelect_Click");
                };
                UI.Call(loan, "btnChonTheDoc_Click");
            }
            // The card chosen in the loan form is the one the delete kept.
            Assert.Equal(strMaLoan, UI.Field<LorsaFen.Entity.Library_The_Doc>(loan, "objTheDoc").Ma);
            loan.Close();
        }

        [Fact]
        public void Status_chosen_in_the_dialog_is_set_on_ticked_cards_and_a_cancelled_dialog_changes_nothing()
        {
            string strSerial = TestDb.NewCode("TT");
            NewCard(strSerial, "Khoá");
            Reload();
            using (Dialogs d = new Dialogs())
            {
                // Cancel runs first because its check expects ma_trang_thai still at 0; an earlier
                // OK would already have changed it to 2.
                foreach (string strNut in new[] { "btnCancel_Click", "btnOK_Click" })
                {
                    // Each round uses a fresh form and a fresh tick, since the form is closed at
                    // the end of the round.
                    frmLib_The_Doc_Process form = UI.Open(new frmLib_The_Doc_Process("XOA_THE"));
                    Tick(CommonTable.dtTV_TheDoc, "serial", strSerial);
                    // ckbCamMuon is ticked in the status dialog both times; only OK is expected to
                    // apply it, as status 2.
                    d.OnForm = f =>
                    {
                        UI.Field<CheckBox>(f, "ckbCamMuon").Checked = true;
                        UI.Call(f, strNut);
                    };
                    UI.Call(form, "btnTrangThai_Click");
                    form.Close();
                    Assert.Equal(strNut == "btnOK_Click" ? "2" : "0", Card(strSerial)["ma_trang_thai"]);
                }
            }
        }

        // A teacher card of the test's own
        private static string NewCard(string strSerial, string strTen)
        {
            // Returns the generated ma, the key that fines and loans refer to; the serial is the
            // number typed on forms.
            string strMa = TestDb.NewCode("T");
            TestDb.Execute("Insert into library_the_doc (ma, serial, ho_dem, ten, ma_loai_the) values ('" + strMa + "', '" + strSerial + "', N'Nguyễn', N'" + strTen + "', '0')");
            return strMa;
        }

        private static DataRow Card(string strSerial)
        {
            DataTable dt = TestDb.Select("Select * from library_the_doc where serial = '" + strSerial + "'");
            // Returns null when no row matches, which the deletion checks test for.
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        // The program's start-up loads the code lists and the cached card list
        private static void Reload()
        {
            FunctionLibrary.Init_Common_Table();
            FunctionLibrary.Init_Variable();
        }

        // Ticks the rows of a list as the X column of its grid does
        private static void Tick(DataTable dt, string strColumn, params string[] arrCode)
        {
            // Cells are trimmed before matching, so a code padded with spaces still ticks its row;
            // rows not listed keep their chon value.
            foreach (DataRow dr in dt.Rows)
                if (Array.IndexOf(arrCode, dr[strColumn].ToString().Trim()) >= 0)
                    dr["chon"] = 1;
        }

        private static void Validate(Form form, string strHandler)
        {
            // Calls the private handler with the form as sender and a fresh CancelEventArgs;
            // whether it cancelled is discarded.
            form.GetType().GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new CancelEventArgs() });
        }

        private static string DataFile(string strName, [CallerFilePath] string strSource = "")
        {
            // CallerFilePath gives this source file's path at compile time, so the Excel samples
            // are read from its Data folder, not from the output folder.
            return Path.Combine(Path.GetDirectoryName(strSource), "Data", strName);
        }

        // Answers a file dialog: types the path and presses its Open / Save button
        private static void ChooseFile(Form dialog, string strPath)
        {
            // Walks every control of the dialog depth first with a stack, writing the path into
            // each editable (DropDown) combo box, then presses the dialog's accept button.
            Stack<Control> stack = new Stack<Control>();
            stack.Push(dialog);
            while (stack.Count > 0)
            {
                Control ctl = stack.Pop();
                foreach (Control child in ctl.Controls) stack.Push(child);
                if (ctl is ComboBox && ((ComboBox)ctl).DropDownStyle == ComboBoxStyle.DropDown) ctl.Text = strPath;
            }
            dialog.AcceptButton.PerformClick();
        }

        // "..." chooses the file, "Lưu vào CSDL" saves its readers; gives the messages shown
        private static string Import(KindOfExcel eKind, string strFile)
        {
            frmExcel_ImpExp form = UI.Open(new frmExcel_ImpExp(eKind));
            using (Dialogs d = new Dialogs())
            {
                // The open-file dialog from '...' is answered with the sample file before the save
                // handler runs; the messages from both steps are returned together.
                d.OnForm = f => ChooseFile(f, DataFile(strFile));
                UI.Call(form, "btnSelect_Click");
                UI.Call(form, "btnSave_Click");
                form.Close();
                return d.All;
            }
        }
    }
}
