/*
 * Tests the system menu forms against the test database. Each editing test changes the form's grid
 * table or fields and runs the save handler inside a Dialogs scope that collects the refusal text.
 * It then checks the result where the program reads it: FunctionLibrary.Init_Variable for
 * variables and loan limits, and the loan form's due date for holidays. Finally blocks write back
 * the changed rows and reload the AppVariable statics, which every test in the run shares. The
 * wipe test calls Sys_Delete_Database directly and counts the tables afterwards.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using BaseControlLib;
using LorsaFen.BLL;
using LorsaFen.GUI;
using LorsaFen.MEL;
using Xunit;

namespace LorsaFen.Tests
{
    /// <summary>Menu "1. Hệ thống": school details, loan limits, holidays, wiping the current data.</summary>
    public class SystemTests
    {
        public SystemTests() { TestDb.Init(); }

        /// <summary>
        /// The cast assumes the grid is bound to a DataTable; editing that table's rows is how
        /// these tests change grid cells.
        /// </summary>
        private static DataTable Grid(Form form)
        {
            return (DataTable)UI.Field<gdvGridView>(form, "gdvListData").DataSource;
        }

        [Fact]
        public void School_details_saved_are_what_start_up_reads_back_and_a_rental_rate_that_is_not_a_number_is_refused()
        {
            // Keeps every variable, not only the two edited, so the finally block can write them
            // all back.
            DataTable dtOld = TestDb.Select("select variable, realvalue from sys_variable");
            string strName = TestDb.NewCode("Trường THCS ");
            frmSystemVariable form = UI.Open(new frmSystemVariable());
            try
            {
                DataRow rowName = Grid(form).Select("variable = 'g_sCompanyName'")[0];
                DataRow rowRate = Grid(form).Select("variable = 'g_dTyLePhanTram_Thue_AP'")[0];
                using (Dialogs dialogs = new Dialogs())
                {
                    rowName["realvalue"] = strName;
                    // The save with 5% is refused as a whole: the company name is not written
                    // either, as the next assertion checks.
                    rowRate["realvalue"] = "5%";
                    UI.Call(form, "btnSave_Click");
                    Assert.Contains("Tỷ lệ phần trăm tiền thuê ấn phẩm  không được để trống hoặc không hợp lệ", dialogs.All);
                    Assert.NotEqual(strName, TestDb.Select("select realvalue from sys_variable where variable = 'g_sCompanyName'").Rows[0][0]);

                    rowRate["realvalue"] = "7";
                    UI.Call(form, "btnSave_Click");
                }
                // Clears the static first, so the equality below shows Init_Variable read the
                // saved value from the database.
                AppVariable.g_sCompanyName = "";
                Assert.True(FunctionLibrary.Init_Variable());
                Assert.Equal(strName, AppVariable.g_sCompanyName);
                Assert.Equal(7.0, AppVariable.g_dTyLePhanTram_Thue_AP);
            }
            finally
            {
                form.Close();
                foreach (DataRow row in dtOld.Rows)
                    TestDb.Execute("update sys_variable set realvalue = N'" + row["realvalue"].ToString().Replace("'", "''") + "' where variable = '" + row["variable"] + "'");
                // Reloads the statics from the restored rows so later tests see the original
                // values.
                AppVariable.Get_GlobalVar_FromDB(TestDb.Select("select * from sys_variable order by ma_id"));
            }
        }

        [Fact]
        public void Loan_limit_saved_is_what_the_loan_form_gets_at_start_up_and_zero_days_is_refused()
        {
            frmLib_Tham_So_Muon form = UI.Open(new frmLib_Tham_So_Muon(TestDb.Lib));
            DataTable dt = Grid(form);
            // Row index 3 is the stt = 4 row, as the database check and the restore show; its
            // values load into the _GV limits, and the old ones are kept for restoring.
            object oDays = dt.Rows[3]["thoi_gian_max"], oItems = dt.Rows[3]["so_luong_max"];
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    dt.Rows[3]["thoi_gian_max"] = 21;
                    // Zero days on the next row triggers the refusal although row 3 is valid, and
                    // the stt 4 row keeps its old days.
                    dt.Rows[4]["thoi_gian_max"] = 0;
                    UI.Call(form, "btnSave_Click");
                    Assert.Contains("Số ngày và số ấn phẩm mượn tối đa của Học sinh phải lớn hơn 0", dialogs.All);
                    Assert.Equal(oDays.ToString(), TestDb.Select("select thoi_gian_max from library_tham_so_muon where stt = 4").Rows[0][0].ToString());

                    // RejectChanges puts row 4 back; row 3 keeps its 21 days, gets 4 items, and
                    // the second save stores both.
                    dt.Rows[4].RejectChanges();
                    dt.Rows[3]["so_luong_max"] = 4;
                    UI.Call(form, "btnSave_Click");
                }
                // Zeroed first, so reading 21 afterwards must come from the database.
                AppVariable.SoNgayMuonMax_GV = 0;
                Assert.True(FunctionLibrary.Init_Variable());
                Assert.Equal(21, AppVariable.SoNgayMuonMax_GV);
                Assert.Equal(4, AppVariable.SoAP_MuonMax_GV);
            }
            finally
            {
                form.Close();
                TestDb.Execute("update library_tham_so_muon set thoi_gian_max = " + oDays + ", so_luong_max = " + oItems + " where stt = 4");
                AppVariable.Get_Variable_Muon_Tra(TestDb.Select("select * from library_tham_so_muon"));
            }
        }

        [Fact]
        public void Holiday_saved_moves_the_due_date_of_the_loan_form_until_deleted_and_a_reversed_range_is_refused()
        {
            string strNote = TestDb.NewCode("Nghỉ giữa kỳ ");
            // The loan form is never shown; its private due-date method is called by reflection
            // with 10 days from the dtpNgayLamViec date.
            frmLib_Muon_Tra frmMuon = new frmLib_Muon_Tra(KindOfLoaiMuon.VE_NHA);
            UI.Field<DateTimePicker>(frmMuon, "dtpNgayLamViec").Value = new DateTime(2031, 3, 3);
            MethodInfo dueDate = typeof(frmLib_Muon_Tra).GetMethod("XacDinhNgayTraCoTinhDenCacNgayNghiCuaThuVien", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<DateTime> due = () => (DateTime)dueDate.Invoke(frmMuon, new object[] { 10 });
            DateTime dtBefore = due();
            frmLib_Ds_Ngay_Nghi form = UI.Open(new frmLib_Ds_Ngay_Nghi(TestDb.Lib));
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    UI.Call(form, "btnNew_Click");
                    UI.Field<TextBox_DateTime>(form, "tu_ngay").Text = "06/03/2031";
                    // An end date before the start date is refused.
                    UI.Field<TextBox_DateTime>(form, "den_ngay").Text = "04/03/2031";
                    UI.Field<TextBox_Character>(form, "ghi_chu").Text = strNote;
                    UI.Call(form, "btnSave_Click");
                    Assert.Contains("đến ngày phải lớn hơn hoặc bằng từ ngày", dialogs.All);

                    UI.Field<TextBox_DateTime>(form, "den_ngay").Text = "08/03/2031";
                    UI.Call(form, "btnSave_Click");
                    // A three-day holiday, counted inclusively, inside the loan period moves the
                    // due date three days later than the baseline.
                    Assert.Equal(dtBefore.AddDays(3), due());

                    gdvGridView grid = UI.Field<gdvGridView>(form, "gdvListData");
                    foreach (DataGridViewRow row in grid.Rows)
                        if (row.Cells["ghi_chu"].Value.ToString() == strNote) grid.CurrentCell = row.Cells["tu_ngay"];
                    UI.Call(form, "btnDelete_Click");
                }
                Assert.Equal(dtBefore, due());
            }
            finally
            {
                form.Close();
                frmMuon.Dispose();
                // Removes the holiday by its note in case the test stopped before the delete.
                TestDb.Execute("delete from library_ds_ngay_nghi where ghi_chu = N'" + strNote + "'");
            }
        }

        [Fact]
        public void Wiping_the_current_data_empties_the_transactions_and_keeps_code_lists_variables_loan_limits_and_users()
        {
            // Adds a reading-room row so the zero total below shows that the wipe emptied that
            // table too.
            TestDb.Execute("insert into library_phong_doc_mo (ma_hd, ma_the_doc, ngay, gio) values ('" + TestDb.NewCode("PD") + "', 'X', getdate(), '08:00')");

            // as frmMain's "Xoá sạch dữ liệu hiện thời" after the user answers Yes
            Assert.True(new Library_ReportBLL(AppVariable.g_strConnection_LorsaFen).Sys_Delete_Database());

            // The sum of the transaction table counts must be 0, while the code list, the
            // variables, the six loan-limit rows and the admin user remain.
            Assert.Equal("0", TestDb.Select("select (select count(*) from library_phieu_muon_tra) + (select count(*) from library_phong_doc_mo)" +
                " + (select count(*) from library_phat_the_doc) + (select count(*) from library_dang_ky_ca_biet)" +
                " + (select count(*) from library_nhap_an_pham) + (select count(*) from library_kiem_ke)" +
                " + (select count(*) from library_bien_ban_kiem_ke) + (select count(*) from library_du_toan)" +
                " + (select count(*) from library_de_nghi)").Rows[0][0].ToString());
            Assert.Equal(1, TestDb.Select("select ma from library_dm_chung where ma = '9990'").Rows.Count);
            Assert.Equal(1, TestDb.Select("select variable from sys_variable where variable = 'g_sCompanyName'").Rows.Count);
            Assert.Equal(6, TestDb.Select("select * from library_tham_so_muon").Rows.Count);
            Assert.Equal(1, TestDb.Select("select user_name from VEMIS_Launcher.dbo.sys_user where user_name = 'admin'").Rows.Count);
        }
    }
}
