/*
 * Tests for the purchase-estimate, write-off and status-restore windows. Stock seeds each test
 * with its own store, a title, one intake slip and its copies by plain SQL. It then reloads the
 * shared tables so the forms see the new data. Forms are driven through private handlers, and
 * their dialogs are answered by Dialogs. Results are read back from the forms, from the report
 * window, and from the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseControlLib;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using LorsaFen.GUI;
using Xunit;

namespace LorsaFen.Tests
{
    // Stores, copies and form plumbing shared by the estimate, disposal and stocktake tests
    internal static class Stock
    {
        // A store (ma "M" + k, ky_hieu k) with one title received on strNgay and a copy k-0, k-1, ... in each status given; returns k
        public static string Store(string strNgay, params string[] statuses)
        {
            // The code k names everything seeded below: the store symbol, the title code, the slip
            // serial, and the copy keys k+i and symbols k-i.
            string k = TestDb.NewCode("K");
            TestDb.Execute("Insert into library_dm_chung (ma, ten, ky_hieu, table_name) Values ('M" + k + "', N'Kho " + k + "', '" + k + "', 'lib_dm_kho_an_pham')");
            TestDb.Execute("Insert into library_danh_muc (ma, ten, tac_gia) Values ('" + k + "', N'Lịch sử Việt Nam', N'Trần Quốc Vượng')");
            // ma_id is one above the current maximum, and so_luong is the number of statuses.
            // Style 103 reads strNgay as dd/mm/yyyy.
            TestDb.Execute("Insert into library_nhap_an_pham (ma_id, ngay, serial, ma_kho, ma_sach, ten, so_luong) Select coalesce(max(ma_id), 0) + 1, " +
                "Convert(smalldatetime, '" + strNgay + "', 103), '" + k + "', 'M" + k + "', '" + k + "', N'Lịch sử Việt Nam', " + statuses.Length + " From library_nhap_an_pham");
            // Example: Store(d, "9990", "9991") makes copy k-0 with status 9990 and copy k-1 with
            // status 9991, both linked to the slip found by serial k.
            for (int i = 0; i < statuses.Length; i++)
                TestDb.Execute("Insert into library_dang_ky_ca_biet (id_hoa_don, ma_hd, ma_sach, ma_ca_biet, ky_hieu_ca_biet, ma_trang_thai) Select ma_id, serial, ma_sach, '" +
                    k + i + "', '" + k + "-" + i + "', '" + statuses[i] + "' From library_nhap_an_pham Where serial = '" + k + "'");
            // Reloads the shared tables so forms opened afterwards include the new store.
            FunctionLibrary.Init_Common_Table();
            return k;
        }

        public static DataRow Copy(string strKyHieu)
        {
            // Rows[0] throws if no copy has that symbol.
            return TestDb.Select("Select * from vwLib_Dang_Ky_Ca_Biet Where ky_hieu_ca_biet = '" + strKyHieu + "'").Rows[0];
        }

        // Runs a handler with the arguments a validation or a grid click would give
        public static void Raise(object form, string strHandler, EventArgs e)
        {
            // The form itself is passed as the sender.
            form.GetType().GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
        }

        // Types an accession number into a box and leaves it
        public static void Type(Form form, string strBox, string strText)
        {
            UI.Field<TextBox>(form, strBox).Text = strText;
            // A fresh CancelEventArgs is passed; whether the handler sets Cancel is not checked.
            Raise(form, strBox + "_Validating", new CancelEventArgs());
        }

        // The rows a report window shows
        public static DataView Shown(Form report)
        {
            // The rows come from the grid field "rows" of the window's crystalReportViewer.
            return (DataView)UI.Field<DataGridView>(UI.Field<CrystalReportViewer>(report, "crystalReportViewer"), "rows").DataSource;
        }

        public static string Texts(Form box)
        {
            // The labels' texts are joined with spaces, so Contains checks can match a message
            // shown on a custom form.
            return string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text));
        }
    }

    public class EstimateDisposalTests
    {
        public EstimateDisposalTests() { TestDb.Init(); }

        /// <summary>
        /// This dd/MM/yyyy form matches SQL style 103 and the text typed into the date boxes, so it
        /// can be compared with them.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("dd/MM/yyyy");

        // An estimate dated today with two lines for store k, selected in the estimate window
        private static frmLib_Du_Toan_Mua OpenEstimate(string k, string so)
        {
            // The header's ma_hd and serial are both so.
            TestDb.Execute("Insert into library_du_toan (ma_hd, ngay, serial, dien_giai) Values ('" + so + "', Convert(smalldatetime, '" + Today + "', 103), '" + so + "', N'Mua bổ sung')");
            // Two lines for store k: 3 × 50000 = 150000 and 2 × 30000 = 60000.
            TestDb.Execute("Insert into library_du_toan_chi_tiet (ma_hd, ten, so_luong, don_gia, thanh_tien, ma_kho) Values ('" + so + "', N'Từ điển Anh - Việt', 3, 50000, 150000, '" + k +
                "'), ('" + so + "', N'Atlas địa lý', 2, 30000, 60000, '" + k + "')");
            frmLib_Du_Toan_Mua form = UI.Open(new frmLib_Du_Toan_Mua(TestDb.Lib));
            DataGridView list = UI.Field<DataGridView>(form, "gdvListData");
            // Putting the current cell on the ngay column of the row whose ma_hd is so selects
            // that estimate for the handlers that follow.
            list.CurrentCell = list["ngay", list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ma_hd"].Value.ToString() == so).Index];
            return form;
        }

        [Fact]
        public void Estimate_is_saved_with_its_line_and_deleted_and_an_empty_number_or_date_is_refused()
        {
            string k = Stock.Store("01/01/2026"), so = TestDb.NewCode("DT");
            string strLines = "Select c.* From library_du_toan d Join library_du_toan_chi_tiet c On c.ma_hd = d.ma_hd Where d.serial = '" + so + "'";
            frmLib_Du_Toan_Mua form = UI.Open(new frmLib_Du_Toan_Mua(TestDb.Lib));
            using (Dialogs d = new Dialogs())
            {
                // A new estimate is saved with no number, and the first message mentions the
                // estimate number.
                UI.Call(form, "btnNew_Click");
                UI.Call(form, "btnSave_Click");
                Assert.Contains("Số dự toán", d.All);
                UI.Field<TextBox>(form, "serial").Text = so;
                UI.Field<TextBox_DateTime>(form, "ngay").Text = "";
                UI.Call(form, "btnSave_Click");
                // With a number but an empty date, the second message starts with the date label.
                Assert.StartsWith("Ngày", d.Texts.Last());
                UI.Field<TextBox_DateTime>(form, "ngay").Text = Today;
                UI.Field<TextBox>(form, "dien_giai").Text = "Mua từ điển";
                UI.Field<DataSourceComboBox>(form, "ma_kho").SelectedValueWithDataSource = k;
                UI.Field<TextBox>(form, "txtTen").Text = "Từ điển Anh - Việt";
                UI.Field<TextBox_Numeric>(form, "txtSL").Double = 3;
                UI.Field<TextBox_Numeric>(form, "txtGia").Double = 50000;
                // Adds a line of 3 at 50000, so the total box reads 3 × 50000 = 150000.
                UI.Call(form, "cmdSave_Click");
                Assert.Equal(150000d, UI.Field<TextBox_Numeric>(form, "tong_tien").Double);
                UI.Call(form, "btnSave_Click");
                // Still two messages, so the complete save raised nothing new.
                Assert.Equal(2, d.Texts.Count);

                // an edit given up shows the estimate as saved
                UI.Call(form, "btnEdit_Click");
                UI.Field<TextBox>(form, "dien_giai").Text = "Mua sách giáo khoa";
                UI.Call(form, "btnCancel_Click");
                Assert.Equal("Mua từ điển", UI.Field<TextBox>(form, "dien_giai").Text);

                DataRow line = TestDb.Select(strLines).Rows.Cast<DataRow>().Single();
                Assert.Equal(150000d, line["thanh_tien"]);
                Assert.Equal(k, line["ma_kho"]);
                // The description typed into dien_giai shows up as ghi_chu in the form's dtParents
                // row for this serial.
                Assert.Equal("Mua từ điển", Assert.Single(UI.Field<DataTable>(form, "dtParents").Select("serial = '" + so + "'"))["ghi_chu"]);

                // The default Yes answer confirms the delete, after which the estimate's lines are
                // gone from the table.
                UI.Call(form, "btnDelete_Click");
                Assert.Empty(TestDb.Select(strLines).Rows);
            }
            form.Close();
        }

        [Fact]
        public void Estimate_prints_its_lines_as_a_new_purchase_estimate()
        {
            string so = TestDb.NewCode("DT");
            frmLib_Du_Toan_Mua form = OpenEstimate(Stock.Store("01/01/2026"), so);
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnPrint_Click");
                // The report window is the only non-message dialog, and it shows both lines.
                Assert.Equal(2, Stock.Shown(Assert.Single(d.Forms)).Count);
            }
            ReportClass report = UI.Field<ReportClass>(form, "report");
            Assert.Equal("'PHIẾU DỰ TOÁN NHẬP MỚI'", report.DataDefinition.FormulaFields["gs_Title"].Text);
            // The serial formula holds the estimate number as a quoted literal.
            Assert.Equal("'" + so + "'", report.DataDefinition.FormulaFields["g_Serial"].Text);
            form.Close();
        }

        [Fact]
        public void Ticked_lines_become_intake_lines_of_their_store_and_moving_them_again_is_reported()
        {
            string k = Stock.Store("01/01/2026"), so = TestDb.NewCode("DT");
            // Intake rows made from this estimate carry 'PDT ' plus its number in ghi_chu. Sorting
            // by ten puts "Atlas địa lý" before "Từ điển Anh - Việt".
            string strIntake = "Select ma_kho, ten, so_luong From library_nhap_an_pham Where ghi_chu = 'PDT " + so + "' Order By ten";
            frmLib_Du_Toan_Mua form = OpenEstimate(k, so);
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnSelectAll_Click");
                UI.Call(form, "btnCopy_Click");
                // The success notice is a custom form, so its label texts are read and not Texts.
                Assert.Contains("Kết chuyển thành công 2 mục", Stock.Texts(Assert.Single(d.Forms)));
                DataRow added = CommonTable.dtLibrary_Nhap_An_Pham.Rows.Cast<DataRow>().Last();
                // The new intake line in the shared table keeps the store's code "M"+k and also
                // shows its symbol k.
                Assert.Equal("M" + k, added["ma_kho"]);
                Assert.Equal(k, added["ky_hieu_kho"]);

                UI.Call(form, "btnCopy_Click");
                // The second copy attempt shows a second custom form naming the estimate the lines
                // were already moved with.
                Assert.Contains("Đã kết chuyển ấn phẩm này với số phiếu dự toán " + so, Stock.Texts(d.Forms[1]));
            }
            DataTable intake = TestDb.Select(strIntake);
            // Still two rows, so the second attempt added nothing. The first row is the Atlas
            // line, with its quantity of 2.
            Assert.Equal(2, intake.Rows.Count);
            Assert.Equal("M" + k, intake.Rows[0]["ma_kho"]);
            Assert.Equal(2d, intake.Rows[0]["so_luong"]);
            form.Close();
        }

        [Fact]
        public void Copy_in_stock_is_written_off_and_a_copy_not_in_stock_is_refused()
        {
            // Copy k-0 has status 9990 and k-1 has 9991; only the first one is accepted below.
            string k = Stock.Store("01/01/2026", "9990", "9991");
            frmLib_DKCB_Ghi_Giam form = UI.Open(new frmLib_DKCB_Ghi_Giam(KindOfGiamDKCB.THANH_LY));
            using (Dialogs d = new Dialogs())
            {
                Stock.Type(form, "txtChonMaCaBiet", k + "-1");
                // Typing k-1 raises the not-in-stock message, and the copy is not added.
                Assert.Contains("Mã cá biệt này hiện đang không có trong kho ấn phẩm", d.All);
                Stock.Type(form, "txtChonMaCaBiet", k + "-0");
                // Typing k-0 raises no further message and appends it as the last row of dtMain.
                Assert.Single(d.Texts);
                Assert.Equal(k + "-0", UI.Field<DataTable>(form, "dtMain").Rows.Cast<DataRow>().Last()["ky_hieu_ca_biet"]);
                form.Close();
            }
            // After the form is closed, the accepted copy has status 9992, loai_phieu "0" and
            // today's date. The refused copy keeps 9991.
            DataRow copy = Stock.Copy(k + "-0");
            Assert.Equal("9992", copy["ma_trang_thai"]);
            Assert.Equal("0", copy["loai_phieu"]);
            Assert.Equal(Today, copy["ngay_giam"]);
            Assert.Equal("9991", Stock.Copy(k + "-1")["ma_trang_thai"]);
        }

        [Fact]
        public void Written_off_copies_are_found_by_date_and_accession_number_and_printed()
        {
            string k = Stock.Store("01/01/2026", "9992", "9992");
            // The two copies are written off on different days, only the first of them inside
            // March 2026.
            TestDb.Execute("Update library_dang_ky_ca_biet Set loai_phieu = '0', ngay_giam = Convert(smalldatetime, '15/03/2026', 103) Where ky_hieu_ca_biet = '" + k + "-0'");
            TestDb.Execute("Update library_dang_ky_ca_biet Set loai_phieu = '0', ngay_giam = Convert(smalldatetime, '15/05/2026', 103) Where ky_hieu_ca_biet = '" + k + "-1'");
            frmLib_DKCB_Ghi_Giam form = UI.Open(new frmLib_DKCB_Ghi_Giam(KindOfGiamDKCB.THANH_LY));
            DataGridView grid = UI.Field<DataGridView>(form, "gdvListData");
            UI.Field<TextBox>(form, "txtMaCaBiet").Text = k;
            UI.Field<DateTimePicker>(form, "dtpTuNgay").Value = new DateTime(2026, 3, 1);
            UI.Field<DateTimePicker>(form, "dtpToiNgay").Value = new DateTime(2026, 3, 31);
            using (Dialogs d = new Dialogs())
            {
                UI.Call(form, "btnFind_Click");
                // With the date filter on, only k-0 (15/03) falls between 1 and 31 March.
                Assert.Equal(k + "-0", grid.Rows.Cast<DataGridViewRow>().Single().Cells["ky_hieu_ca_biet"].Value);
                UI.Field<CheckBox>(form, "ckbTheoNgay").Checked = false;
                UI.Call(form, "btnFind_Click");
                // Unticking ckbTheoNgay drops the date range, so both copies with this prefix
                // show.
                Assert.Equal(2, grid.RowCount);

                UI.Call(form, "btnPrint_Click");
                Assert.Equal(2, Stock.Shown(Assert.Single(d.Forms)).Count);
                Assert.Equal("'PHIẾU KÊ ẤN PHẨM ĐƯỢC THANH LÝ'", UI.Field<ReportClass>(form, "report").DataDefinition.FormulaFields["gs_Title"].Text);
            }
            form.Close();
        }

        [Fact]
        public void Written_off_damaged_or_lost_copy_goes_back_to_stock_unless_the_user_says_no()
        {
            // k-0 is also marked written off, and the search on prefix k finds all three copies.
            string k = Stock.Store("01/01/2026", "9992", "9993", "9994");
            TestDb.Execute("Update library_dang_ky_ca_biet Set loai_phieu = '0', ngay_giam = getdate() Where ky_hieu_ca_biet = '" + k + "-0'");
            frmLib_Khoi_Phuc_Trang_Thai form = UI.Open(new frmLib_Khoi_Phuc_Trang_Thai(TestDb.Lib));
            DataGridView grid = UI.Field<DataGridView>(form, "gdvListData");
            UI.Field<TextBox>(form, "ma_ca_biet").Text = k;
            UI.Call(form, "btnFind_Click");
            Assert.Equal(3, grid.RowCount);
            // Answering No to the restore question leaves all three rows in place.
            using (Dialogs d = new Dialogs(DialogResult.No))
                UI.Call(form, "btnXemChiTiet_Click");
            Assert.Equal(3, grid.RowCount);
            using (Dialogs d = new Dialogs())
                for (int i = 0; i < 3; i++)
                {
                    // Each pass restores the current first row. A restored row leaves the grid, so
                    // three passes empty it.
                    grid.CurrentCell = grid["ky_hieu_ca_biet", 0];
                    UI.Call(form, "btnXemChiTiet_Click");
                }
            Assert.Equal(0, grid.RowCount);
            for (int i = 0; i < 3; i++)
            {
                DataRow copy = Stock.Copy(k + "-" + i);
                // Each restored copy is back to status 9990, with no write-off date and an empty
                // loai_phieu.
                Assert.Equal("9990", copy["ma_trang_thai"]);
                Assert.Equal(DBNull.Value, copy["ngay_giam"]);
                Assert.Equal("", copy["loai_phieu"]);
            }
            form.Close();
        }
    }
}
