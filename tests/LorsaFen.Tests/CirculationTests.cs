using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Common;
using CrystalDecisions.CrystalReports.Engine;
using LorsaFen.GUI;
using Xunit;

namespace LorsaFen.Tests
{
    // Menu "5. Lưu thông": reading room, loans on site / home / rentals, renewals, losses, slips and history
    public class CirculationTests
    {
        public CirculationTests() { TestDb.Init(); }

        private static string Today { get { return ConvertData.DateToString(DateTime.Today); } }

        // A reader card (0 teacher, 1 pupil, 2 other), reloaded into the program's card list; returns its card number
        private static string Card(string strLoai, string strHanToi = "2099-12-31", string strTrangThai = "0")
        {
            string ma = TestDb.NewCode("C");
            TestDb.Execute("Insert into library_the_doc (ma, serial, ho_dem, ten, ma_loai_the, hansd_toi, ghi_chu0, ma_trang_thai) Values ('" +
                ma + "', 'S" + ma + "', N'Nguyễn Văn', N'An', '" + strLoai + "', '" + strHanToi + "', N'Lớp 8A', '" + strTrangThai + "')");
            FunctionLibrary.Init_Variable();
            return "S" + ma;
        }

        /// <summary>
        /// Strips the S that Card puts before the card code, giving ma_the_doc from a serial.
        /// </summary>
        private static string Ma(string strSerial) { return strSerial.Substring(1); }

        // A title with one copy in stock (9990); returns the copy's accession number
        private static string Copy(double dDonGia = 50000, string strKyHieu = null)
        {
            string ma = TestDb.NewCode("T");
            TestDb.Execute("Insert into library_danh_muc (ma, ten, tac_gia, don_gia) Values ('" + ma + "', N'Dế Mèn " + ma + "', N'Tô Hoài', " + dDonGia + ")");
            TestDb.Execute("Insert into library_dang_ky_ca_biet (ma_sach, ma_ca_biet, ky_hieu_ca_biet, ma_trang_thai) Values ('" +
                ma + "', '" + ma + "', '" + (strKyHieu ?? "K" + ma) + "', '9990')");
            return strKyHieu ?? "K" + ma;
        }

        private static DataRow CopyRow(string strKyHieu)
        {
            return TestDb.Select("Select * from vwLib_Dang_Ky_Ca_Biet Where ky_hieu_ca_biet = '" + strKyHieu + "'").Rows[0];
        }

        private static DataTable LoanRows(string strKyHieu)
        {
            return TestDb.Select("Select * from vwLibrary_Muon_Tra Where ky_hieu_ca_biet = '" + strKyHieu + "'");
        }

        // Runs a form's handler with the event arguments a key press or a validation would give
        private static void Raise(object form, string strHandler, EventArgs e)
        {
            // Handlers are private instance methods, called by name with the form as sender. A
            // misspelt name makes GetMethod return null and the call throw.
            form.GetType().GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
        }

        private static void Type(Form form, string strBox, string strText, string strHandler)
        {
            UI.Field<TextBox>(form, strBox).Text = strText;
            Raise(form, strHandler, new KeyEventArgs(Keys.Return));
        }

        private static frmLib_Muon_Tra LoanForm(KindOfLoaiMuon kind, string strSerial, DateTime dNgayLamViec)
        {
            frmLib_Muon_Tra form = UI.Open(new frmLib_Muon_Tra(kind));
            // The working date is set before the card and copies are typed, because the loans take
            // their dates from it.
            UI.Field<DateTimePicker>(form, "dtpNgayLamViec").Value = dNgayLamViec;
            Type(form, "txtMaTheDoc", strSerial, "txtMaTheDoc_KeyDown");
            return form;
        }

        private static void Scan(Form form, string strKyHieu)
        {
            Type(form, "txtMaCaBiet", strKyHieu, "txtMaCaBiet_KeyDown");
        }

        // a pupil borrows two books home (due date skips the library's holidays) and returns one by scanning it again
        [Fact]
        public void Pupil_borrows_two_books_home_and_returns_one()
        {
            string the = Card("1"), sach1 = Copy(), sach2 = Copy();
            DateTime ngay = new DateTime(2031, 3, 3);
            // The holidays of 4 and 5 March fall inside the loan, so the due date moves by two
            // days. ghi_chu holds the card serial, so the finally removes only these rows.
            TestDb.Execute("Insert into library_ds_ngay_nghi (kieu_thoi_gian, tu_ngay, den_ngay, ghi_chu) Values (0, '2031-03-04', '2031-03-05', N'" + the + "')");
            try
            {
                using (Dialogs d = new Dialogs())
                {
                    frmLib_Muon_Tra form = LoanForm(KindOfLoaiMuon.VE_NHA, the, ngay);
                    Scan(form, sach1);
                    Scan(form, sach2);
                    // Scanning a copy already lent to this card returns it.
                    Scan(form, sach1);
                    // Neither the loans nor the return show any message.
                    Assert.Equal("", d.All);
                    DataGridView grid = UI.Field<DataGridView>(form, "gdvMuonTra");
                    Assert.Equal(1, grid.RowCount);
                    Assert.Equal(sach2, grid.Rows[0].Cells["ky_hieu_ca_biet"].Value);
                    form.Close();
                }
            }
            finally { TestDb.Execute("Delete from library_ds_ngay_nghi Where ghi_chu = '" + the + "'"); }
            DataRow tra = LoanRows(sach1).Rows[0], muon = LoanRows(sach2).Rows[0];
            // The return is dated with the working date, not today.
            Assert.Equal("03/03/2031", tra["ngay_tra"]);
            Assert.Equal("9990", CopyRow(sach1)["ma_trang_thai"]);
            Assert.Equal("0", muon["kieu_muon"]);
            Assert.Equal(DBNull.Value, muon["ngay_tra"]);
            // With SoNgayMuonMax_SV at 7, for instance, a loan of 3 March is due on 3 + 7 + 2 = 12
            // March.
            Assert.Equal(ConvertData.DateToString(ngay.AddDays(AppVariable.SoNgayMuonMax_SV + 2)), muon["ngay_hen_tra"]);
            Assert.Equal("9991", CopyRow(sach2)["ma_trang_thai"]);
        }

        // a teacher borrows a copy to read on site, due the same day; a code not in stock is refused
        [Fact]
        public void Teacher_borrows_a_copy_to_read_on_site()
        {
            string the = Card("0"), sach = Copy();
            using (Dialogs d = new Dialogs())
            {
                frmLib_Muon_Tra form = LoanForm(KindOfLoaiMuon.TAI_CHO, the, DateTime.Today);
                // A symbol absent from the database is refused and no loan is made.
                Scan(form, "KHONG-CO-" + sach);
                Assert.Contains("Mã cá biệt này hiện không có trong kho ấn phẩm", d.All);
                Scan(form, sach);
                form.Close();
            }
            DataRow muon = LoanRows(sach).Rows[0];
            Assert.Equal("1", muon["kieu_muon"]);
            Assert.Equal(Today, muon["ngay_muon"]);
            // On-site loans are due on the day they are made.
            Assert.Equal(Today, muon["ngay_hen_tra"]);
            Assert.Equal("9991", CopyRow(sach)["ma_trang_thai"]);
        }

        // a guest rents a copy for a year at the rental rate, and the rental slip prints with the rate
        [Fact]
        public void Guest_rents_a_copy_and_the_rental_slip_prints()
        {
            string the = Card("2"), sach = Copy(80000);
            // Read from sys_variable, because the report formula must show this same value.
            string tyLe = TestDb.Select("Select realvalue from sys_variable Where variable = 'g_dTyLePhanTram_Thue_AP'").Rows[0][0].ToString();
            using (Dialogs d = new Dialogs())
            {
                frmLib_Muon_Tra form = LoanForm(KindOfLoaiMuon.THUE, the, DateTime.Today);
                Scan(form, sach);
                UI.Call(form, "btnPrint_Click");
                Assert.IsType<frmReport>(Assert.Single(d.Forms));
                ReportClass report = Assert.IsType<LorsaFen.Reports.rptTV_Phieu_Thue>(UI.Field<ReportClass>(form, "report"));
                Assert.Equal("'" + tyLe + "'", report.DataDefinition.FormulaFields["ty_le"].Text);
                form.Close();
            }
            DataRow thue = LoanRows(sach).Rows[0];
            Assert.Equal("2", thue["kieu_muon"]);
            Assert.Equal(AppVariable.g_dTyLePhanTram_Thue_AP, Convert.ToDouble(thue["ty_le"]));
            // The rate is a percentage, so 80000 × rate / 100 is expected: a rate of 10 gives
            // 8000. The comparison is to six decimal places.
            Assert.Equal(800 * AppVariable.g_dTyLePhanTram_Thue_AP, Convert.ToDouble(thue["thanh_tien"]), 6);
            Assert.Equal(ConvertData.DateToString(DateTime.Today.AddYears(1)), thue["ngay_hen_tra"]);
        }

        // renewing an overdue loan asks twice and extends it from its due date by the card type's days
        [Fact]
        public void Overdue_loan_is_renewed_from_its_due_date()
        {
            string the = Card("1"), sach = Copy();
            using (Dialogs d = new Dialogs())
            {
                // Lent 20 days ago, so the due date has passed when the renewal is asked for.
                frmLib_Muon_Tra form = LoanForm(KindOfLoaiMuon.VE_NHA, the, DateTime.Today.AddDays(-20));
                Scan(form, sach);
                UI.Call(form, "btnGiaHan_Click");
                Assert.Contains("Ấn phẩm hiện mượn quá hạn", d.All);
                form.Close();
            }
            DataRow muon = LoanRows(sach).Rows[0];
            DateTime hanTra = ConvertData.StringToDate(muon["ngay_hen_tra"].ToString());
            Assert.True(hanTra < DateTime.Today);
            // The renewal counts from the old due date, not from today.
            Assert.Equal(ConvertData.DateToString(hanTra.AddDays(AppVariable.SoNgayMuonMax_SV)), muon["ngay_gia_han"]);
        }

        // a reader's loss is refused before the loan date, then written on the loan and the copy (status 9994)
        [Fact]
        public void Reader_loses_a_borrowed_copy()
        {
            string the = Card("1"), sach = Copy();
            using (Dialogs d = new Dialogs())
            {
                frmLib_Muon_Tra form = LoanForm(KindOfLoaiMuon.VE_NHA, the, DateTime.Today);
                Scan(form, sach);
                DateTimePicker ngay = UI.Field<DateTimePicker>(form, "dtpNgayLamViec");
                // A loss dated the day before the loan is refused and writes nothing.
                ngay.Value = DateTime.Today.AddDays(-1);
                UI.Call(form, "btnMat_Click");
                Assert.Contains("Ngày ghi nhận mất ấn phẩm nhỏ hơn ngày mượn", d.All);
                Assert.Equal(DBNull.Value, LoanRows(sach).Rows[0]["ngay_giam"]);
                ngay.Value = DateTime.Today;
                UI.Call(form, "btnMat_Click");
                Assert.Equal(0, UI.Field<DataGridView>(form, "gdvMuonTra").RowCount);
                form.Close();
            }
            Assert.Equal(Today, LoanRows(sach).Rows[0]["ngay_giam"]);
            DataRow copy = CopyRow(sach);
            Assert.Equal("9994", copy["ma_trang_thai"]);
            // loai_phieu 2 marks a reader's loss; the write-off test gives 1.
            Assert.Equal("2", copy["loai_phieu"]);
            Assert.Equal(Today, copy["ngay_giam"]);
        }

        // a copy lent by mistake is recalled: the loan is deleted and the copy is back in stock
        [Fact]
        public void Copy_lent_by_mistake_is_recalled()
        {
            string the = Card("1"), sach = Copy();
            using (Dialogs d = new Dialogs())
            {
                frmLib_Muon_Tra form = LoanForm(KindOfLoaiMuon.VE_NHA, the, DateTime.Today);
                Scan(form, sach);
                // Deleting removes the loan row itself, unlike a return, which only dates it.
                UI.Call(form, "btnDelete_Click");
                Assert.Equal(0, UI.Field<DataGridView>(form, "gdvMuonTra").RowCount);
                form.Close();
            }
            Assert.Equal(0, LoanRows(sach).Rows.Count);
            Assert.Equal("9990", CopyRow(sach)["ma_trang_thai"]);
        }

        // the loan slip lists the loans of the working date; a day without loans is refused
        [Fact]
        public void Loan_slip_prints_the_loans_of_the_working_date()
        {
            string the = Card("0"), cu = Copy(), moi = Copy();
            using (Dialogs d = new Dialogs())
            {
                // One loan two days ago and one today, so the day in between has none.
                frmLib_Muon_Tra form = LoanForm(KindOfLoaiMuon.VE_NHA, the, DateTime.Today.AddDays(-2));
                Scan(form, cu);
                DateTimePicker ngay = UI.Field<DateTimePicker>(form, "dtpNgayLamViec");
                ngay.Value = DateTime.Today;
                Scan(form, moi);
                ngay.Value = DateTime.Today.AddDays(-1);
                UI.Call(form, "btnPrint_Click");
                Assert.Contains("Không có giao dịch mượn ấn phẩm trong ngày " + ConvertData.DateToString(DateTime.Today.AddDays(-1)), d.All);
                ngay.Value = DateTime.Today;
                string trenPhieu = "";
                d.OnForm = f =>
                {
                    // Reads the slip's rows while the report form is up, then closes it so the
                    // print call returns.
                    foreach (DataRowView row in UI.Field<DataTable>(form, "dtMuonTra").DefaultView)
                        trenPhieu += row["ky_hieu_ca_biet"];
                    f.Close();
                };
                UI.Call(form, "btnPrint_Click");
                // Only today's copy is on the slip.
                Assert.Equal(moi, trenPhieu);
                Assert.Equal("'" + Today + "'", UI.Field<ReportClass>(form, "report").DataDefinition.FormulaFields["gs_Ngay"].Text);
                form.Close();
            }
        }

        // the reader's log lists the loans of the card, returned or not
        [Fact]
        public void Loan_log_shows_the_readers_loans_and_returns()
        {
            string the = Card("1"), sach1 = Copy(), sach2 = Copy();
            using (Dialogs d = new Dialogs())
            {
                frmLib_Muon_Tra form = UI.Open(new frmLib_Muon_Tra(KindOfLoaiMuon.VE_NHA));
                UI.Call(form, "btnXemNhatKy_Click");
                Assert.Contains("Bạn chưa chọn thẻ đọc cần xem nhật ký.", d.All);
                Type(form, "txtMaTheDoc", the, "txtMaTheDoc_KeyDown");
                Scan(form, sach1);
                Scan(form, sach2);
                Scan(form, sach1);
                DataTable log = null;
                // Searches the log form, keeps its table and closes it from within the dialog
                // hook.
                d.OnForm = f => { UI.Call(f, "btnFind_Click"); log = UI.Field<DataTable>(f, "dtMain"); f.Close(); };
                UI.Call(form, "btnXemNhatKy_Click");
                form.Close();
                // One row per copy, because the return fills ngay_tra on the loan's own row.
                Assert.Equal(2, log.Rows.Count);
                Assert.Equal(Today, log.Select("ky_hieu_ca_biet = '" + sach1 + "'")[0]["ngay_tra"]);
                Assert.Equal(DBNull.Value, log.Select("ky_hieu_ca_biet = '" + sach2 + "'")[0]["ngay_tra"]);
            }
        }

        // a suspension fine recorded from the loan form (needs a card) stops the card from borrowing
        [Fact]
        public void Suspension_fine_from_the_loan_form_stops_lending()
        {
            string the = Card("1"), sach = Copy(), lyDo = TestDb.NewCode("L");
            // A fine reason of its own, for the lookup box of the fine dialog.
            TestDb.Execute("Insert into library_dm_chung (ma, ten, ky_hieu, table_name) Values ('" + lyDo + "', N'Vi phạm nội quy', '" + lyDo + "', 'lib_dm_ly_do_phat')");
            using (Dialogs d = new Dialogs())
            {
                frmLib_Muon_Tra form = UI.Open(new frmLib_Muon_Tra(KindOfLoaiMuon.VE_NHA));
                UI.Call(form, "btnPhat_Click");
                Assert.Contains("Thẻ độc giả chưa xác định.", d.All);
                Type(form, "txtMaTheDoc", the, "txtMaTheDoc_KeyDown");
                d.OnForm = f =>
                {
                    UI.Field<BaseControlLib.TextBox_AlphaNumeric>(f, "ma_ly_do").CodeID_DataSource = lyDo;
                    UI.Field<DevComponents.DotNetBar.Controls.CheckBoxX>(f, "chkPhat_The").Checked = true;
                    UI.Field<DateTimePicker>(f, "phat_the_toi").Value = DateTime.Today.AddDays(7);
                    UI.Call(f, "btnSave_Click");
                };
                UI.Call(form, "btnPhat_Click");
                // The card is typed again so the new fine is read before the scan.
                Type(form, "txtMaTheDoc", the, "txtMaTheDoc_KeyDown");
                Scan(form, sach);
                Assert.Contains("Thẻ đọc bị phạt giam thẻ", d.All);
                form.Close();
            }
            DataRow phat = TestDb.Select("Select * from vwLib_Phat_The_Doc Where ma_the_doc = '" + Ma(the) + "'").Rows[0];
            Assert.Equal("0", phat["ma_hinh_thuc"]);
            Assert.Equal(lyDo, phat["ma_ly_do"]);
            Assert.Equal(ConvertData.DateToString(DateTime.Today.AddDays(7)), phat["phat_toi_ngay"]);
            // The refused scan leaves the copy in stock.
            Assert.Equal("9990", CopyRow(sach)["ma_trang_thai"]);
        }

        // Card checks of lending: an expired card, a banned card picked from the list, and the item limit of "other" readers
        [Fact]
        public void Lending_refuses_expired_and_banned_cards_and_stops_at_the_item_limit()
        {
            string hetHan = Card("1", "2020-05-31"), camMuon = Card("0", "2099-12-31", "2"), khac = Card("2"), sach1 = Copy(), sach2 = Copy();
            int nMax = AppVariable.SoAP_MuonMax_Khac;
            // A static setting shared by every test. The finally puts the old value back even when
            // an assert fails.
            AppVariable.SoAP_MuonMax_Khac = 1;
            try
            {
                using (Dialogs d = new Dialogs())
                {
                    frmLib_Muon_Tra form = LoanForm(KindOfLoaiMuon.VE_NHA, hetHan, DateTime.Today);
                    Scan(form, sach1);
                    Assert.Contains("Thẻ đọc hết hạn lưu hành", d.All);

                    d.OnForm = f =>
                    {
                        UI.Field<TextBox>(f, "txtMaTheDoc").Text = camMuon;
                        DataGridView grid = UI.Field<DataGridView>(f, "gdvListData");
                        // The card is chosen by giving the dialog a current row and its ID before
                        // btnSelect_Click.
                        grid.CurrentCell = grid.Rows[0].Cells["serial"];
                        ((frmSelect_TheDoc)f).ID = Ma(camMuon);
                        UI.Call(f, "btnSelect_Click");
                    };
                    UI.Call(form, "btnChonTheDoc_Click");
                    Assert.Contains("Thẻ đọc này trong trạng thái cấm mượn.", d.All);
                    // A banned card leaves the copy picker disabled.
                    Assert.False(UI.Field<Control>(form, "btnChonMaCaBiet").Enabled);

                    Type(form, "txtMaTheDoc", khac, "txtMaTheDoc_KeyDown");
                    Scan(form, sach1);
                    Scan(form, sach2);
                    Assert.Contains("Bạn không mượn được số lượng ấn phẩm quá số lượng giới hạn của thẻ đọc", d.All);

                    // the banned card typed into the card box is refused as when picked from the list
                    Type(form, "txtMaTheDoc", camMuon, "txtMaTheDoc_KeyDown");
                    Assert.Equal(2, d.Texts.FindAll(t => t == "Thẻ đọc này trong trạng thái cấm mượn.").Count);
                    Assert.True(UI.Field<TextBox>(form, "txtMaCaBiet").ReadOnly);
                    form.Close();
                }
            }
            finally { AppVariable.SoAP_MuonMax_Khac = nMax; }
            // sach1 is on loan to the other reader, and sach2 was stopped by the limit of one
            // item.
            Assert.Equal(Ma(khac), LoanRows(sach1).Rows[0]["ma_the_doc"]);
            Assert.Equal(0, LoanRows(sach2).Rows.Count);
        }

        private static frmLib_Phong_Doc_Mo ReadingRoom(string strSerial)
        {
            frmLib_Phong_Doc_Mo form = UI.Open(new frmLib_Phong_Doc_Mo());
            Type(form, "ma_the_doc", strSerial, "ma_the_doc_KeyDown");
            return form;
        }

        private static DataTable Visits(string strSerial)
        {
            return TestDb.Select("Select * from vwLib_Phong_Doc_Mo Where so_the_doc = '" + strSerial + "'");
        }

        // a card scanned once checks the reader into the open reading room, again checks them out; an unknown card is refused
        [Fact]
        public void Reading_room_checks_a_reader_in_and_out()
        {
            string the = Card("1");
            using (Dialogs d = new Dialogs())
            {
                frmLib_Phong_Doc_Mo form = ReadingRoom(the);
                // The first scan checks in: the visit has today's date and active 0 until the
                // reader leaves.
                DataRow vao = Visits(the).Rows[0];
                Assert.Equal(Today, vao["ngay"]);
                Assert.Equal(0, Convert.ToInt32(vao["active"]));
                // The second scan of the same card checks the reader out.
                Type(form, "ma_the_doc", the, "ma_the_doc_KeyDown");
                Type(form, "ma_the_doc", "X" + the, "ma_the_doc_KeyDown");
                Assert.Contains("Mã thẻ đọc không tồn tại trong danh sách thẻ bạn đọc.", d.All);
                form.Close();
            }
            DataTable luot = Visits(the);
            Assert.Equal(1, luot.Rows.Count);
            // Checking out fills ngay0 and sets active to 1 on the same row.
            Assert.Equal(Today, luot.Rows[0]["ngay0"]);
            Assert.Equal(1, Convert.ToInt32(luot.Rows[0]["active"]));

            // back the same day: a new visit, the first one keeps its leaving time
            using (new Dialogs())
                ReadingRoom(the).Close();
            luot = Visits(the);
            Assert.Equal(2, luot.Rows.Count);
            Assert.Equal(1, luot.Select("active = 0").Length);
        }

        // a mistaken reading-room entry is deleted after Yes, kept after No
        [Fact]
        public void Mistaken_reading_room_entry_is_deleted()
        {
            string the = Card("0");
            frmLib_Phong_Doc_Mo form;
            using (new Dialogs())
                form = ReadingRoom(the);
            DataGridView grid = UI.Field<DataGridView>(form, "gdvListData");
            // Moves the current row to this card's visit, since other rows may be in the grid.
            foreach (DataGridViewRow row in grid.Rows)
                if (row.Cells["so_the_doc"].Value.ToString() == the)
                    grid.CurrentCell = row.Cells["so_the_doc"];
            // Answering No keeps the visit.
            using (new Dialogs(DialogResult.No))
                UI.Call(form, "btnDelete_Click");
            Assert.Equal(1, Visits(the).Rows.Count);
            string the2 = Card("0");
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnDelete_Click");
                // Typing the next card after the delete must not fail on the removed row.
                Type(form, "ma_the_doc", the2, "ma_the_doc_KeyDown");        // the next reader comes in
                Assert.DoesNotContain("Exception", d.All);
            }
            Assert.Equal(0, Visits(the).Rows.Count);
            Assert.Equal(1, Visits(the2).Rows.Count);
            form.Close();
        }

        // a copy in stock or on loan is written off as lost (loai_phieu 1, status 9994); an unknown code is refused
        [Fact]
        public void Lost_copies_are_written_off()
        {
            string trongKho = Copy(), dangMuon = Copy();
            // The second copy is set as on loan, so writing off a lent copy is covered too.
            TestDb.Execute("Update library_dang_ky_ca_biet Set ma_trang_thai = '9991' Where ky_hieu_ca_biet = '" + dangMuon + "'");
            using (Dialogs d = new Dialogs())
            {
                frmLib_DKCB_Ghi_Giam form = UI.Open(new frmLib_DKCB_Ghi_Giam(KindOfGiamDKCB.MAT));
                foreach (string ma in new[] { "X" + trongKho, trongKho, dangMuon })
                {
                    UI.Field<TextBox>(form, "txtChonMaCaBiet").Text = ma;
                    // Validating runs the write-off of the typed code.
                    Raise(form, "txtChonMaCaBiet_Validating", new System.ComponentModel.CancelEventArgs());
                }
                // Exactly one message, for the unknown code; the two real copies pass without one.
                Assert.Equal("Mã cá biệt này hiện đang không có trong kho ấn phẩm. Chọn mã ấn phẩm khác", d.All);
                form.Close();
            }
            foreach (string ma in new[] { trongKho, dangMuon })
            {
                DataRow copy = CopyRow(ma);
                Assert.Equal("9994", copy["ma_trang_thai"]);
                Assert.Equal("1", copy["loai_phieu"]);
                Assert.Equal(Today, copy["ngay_giam"]);
            }
        }

        // the search lists the copies lost (at stock-taking or by readers), not those disposed of, and prints them
        [Fact]
        public void Lost_copies_are_found_and_printed()
        {
            string ma = TestDb.NewCode("M");
            for (int i = 0; i < 3; i++)
            {
                // Three lost copies with loai_phieu 0, 1 and 2 and symbols ma-0 to ma-2. getdate
                // is SQL Server's current date and time.
                Copy(50000, ma + "-" + i);
                TestDb.Execute("Update library_dang_ky_ca_biet Set ma_trang_thai = '9994', ngay_giam = getdate(), loai_phieu = '" + i + "' Where ky_hieu_ca_biet = '" + ma + "-" + i + "'");
            }
            using (Dialogs d = new Dialogs())
            {
                frmLib_DKCB_Ghi_Giam form = UI.Open(new frmLib_DKCB_Ghi_Giam(KindOfGiamDKCB.MAT));
                DataGridView grid = UI.Field<DataGridView>(form, "gdvListData");
                TextBox maCaBiet = UI.Field<TextBox>(form, "txtMaCaBiet");
                // A code matching nothing, so printing opens no report.
                maCaBiet.Text = "X" + ma;
                UI.Call(form, "btnFind_Click");
                UI.Call(form, "btnPrint_Click");
                Assert.Empty(d.Forms);
                maCaBiet.Text = ma;
                UI.Call(form, "btnFind_Click");
                // Two of the three are listed by the search on the shared prefix.
                Assert.Equal(2, grid.RowCount);
                UI.Call(form, "btnPrint_Click");
                Assert.IsType<frmReport>(Assert.Single(d.Forms));
                Assert.Equal("'PHIẾU KÊ ẤN PHẨM ĐÃ MẤT'", UI.Field<ReportClass>(form, "report").DataDefinition.FormulaFields["gs_Title"].Text);
                form.Close();
            }
        }
    }
}
