/*
 * UI tests for the shared code-list window frmLib_Dm_Chung. Each test opens the window on one list
 * of its tree and drives it through private handlers called by reflection. Entry dialogs and
 * message boxes are answered by Dialogs, and the outcome is checked both on screen and in the
 * database. Symbols are built on a code from TestDb.NewCode, and every query filters on that
 * prefix.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LorsaFen.BLL;
using LorsaFen.Entity;
using LorsaFen.GUI;
using LorsaFen.Reports;
using Xunit;

namespace LorsaFen.Tests
{
    public class CodeListTests
    {
        /// <summary>
        /// Each test starts with TestDb.Init, so the database and connection are ready before any
        /// form is built.
        /// </summary>
        public CodeListTests() { TestDb.Init(); }

        /// <summary>
        /// Text of the question asked after a successful save; Enter returns exactly this when the
        /// OK click raised no other message.
        /// </summary>
        const string Next = "Bạn có muốn vào tiếp dữ liệu danh mục chung không?";

        // frmLib_Dm_Chung opened on one list of its tree (double-click on the node)
        private static frmLib_Dm_Chung Open(string strList)
        {
            // Find searches the whole tree for a node keyed by the list name; [0] throws if the
            // list is not in the tree.
            frmLib_Dm_Chung frm = UI.Open(new frmLib_Dm_Chung());
            TreeView tree = UI.Field<TreeView>(frm, "tvwListTool");
            tree.SelectedNode = tree.Nodes.Find(strList, true)[0];
            UI.Call(frm, "tvwListTool_DoubleClick");
            return frm;
        }

        private static void AddEntry(string strList, string strKyHieu, string strTen)
        {
            // Writes the entry through the business layer instead of the form, so a test can seed
            // data before the window loads.
            Library_Dm_ChungBLL bll = new Library_Dm_ChungBLL(TestDb.Lib);
            bll.Create_Update(new Library_Dm_Chung { Ma = bll.Get_Last_Code_ID("Library_Dm_Chung", 4), Ky_Hieu = strKyHieu, Ten = strTen,
                Active = true, Table_Name = strList }, "N");
        }

        // Thêm mới / Sửa: fill the entry dialog that opens and save, answering No to "vào tiếp"; returns the messages shown
        private static string Enter(frmLib_Dm_Chung frm, string strHandler, string strKyHieu, string strTen)
        {
            // Stays null if no entry dialog opened, so a caller comparing with Next then fails.
            string texts = null;
            using (Dialogs dialogs = new Dialogs())
            {
                // The outer Dialogs hands the entry dialog opened by strHandler to this callback,
                // which fills the two boxes and presses OK.
                dialogs.OnForm = dlg =>
                {
                    UI.Field<TextBox>(dlg, "ky_hieu").Text = strKyHieu;
                    UI.Field<TextBox>(dlg, "ten").Text = strTen;
                    // The inner Dialogs answers No, and it collects only the messages raised by
                    // this OK click; those become the return value.
                    using (Dialogs inner = new Dialogs(DialogResult.No))
                    {
                        UI.Call(dlg, "cmdOK_Click");
                        texts = inner.All;
                    }
                    // The dialog is closed explicitly so the handler that opened it returns and
                    // the test continues.
                    dlg.Close();
                };
                UI.Call(frm, strHandler);
            }
            return texts;
        }

        private static void Select(frmLib_Dm_Chung frm, string strKyHieu)
        {
            DataGridView grid = UI.Field<DataGridView>(frm, "gdvListData");
            // First throws if no row has that symbol; setting CurrentCell moves the grid's current
            // row to the match.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ky_hieu"].Value.ToString() == strKyHieu).Cells["ky_hieu"];
        }

        private static string[] Names(string strKyHieu)
        {
            // Reads straight from the table, ordered by symbol, so code+"A" comes before code+"B".
            // It is fixed to the supplier list.
            return TestDb.Select("Select ten from library_dm_chung where table_name = 'lib_dm_nha_cung_cap' And ky_hieu LIKE '" + strKyHieu + "%' Order by ky_hieu")
                .Rows.Cast<DataRow>().Select(r => r["ten"].ToString()).ToArray();
        }

        [Fact]
        public void Add_edit_and_delete_entries_of_a_list_with_the_symbol_required_and_unique()
        {
            string code = TestDb.NewCode("NCC");
            frmLib_Dm_Chung frm = Open("lib_dm_nha_cung_cap");
            // An empty symbol is refused with a message instead of the save question.
            Assert.Contains("Ký hiệu  không được để trống", Enter(frm, "btnNew_Click", "", "Nhà sách Tiền Phong"));
            Assert.Equal(Next, Enter(frm, "btnNew_Click", code + "A", "Nhà sách Tiền Phong"));
            Assert.Equal(Next, Enter(frm, "btnNew_Click", code + "B", "Công ty Sách Đông Á"));
            // Reusing symbol A is refused; Names below shows only the two accepted entries, so
            // neither refused entry reached the table.
            Assert.Contains("Mã này đã được sử dụng", Enter(frm, "btnNew_Click", code + "A", "Trùng ký hiệu"));
            Assert.Equal(new[] { "Nhà sách Tiền Phong", "Công ty Sách Đông Á" }, Names(code));

            Select(frm, code + "A");
            Assert.Equal(Next, Enter(frm, "btnEdit_Click", code + "A", "Nhà sách Tiền Phong - chi nhánh 2"));
            Select(frm, code + "B");
            // Yes answers the delete confirmation.
            using (new Dialogs(DialogResult.Yes))
                UI.Call(frm, "btnDelete_Click");
            Assert.Equal(new[] { "Nhà sách Tiền Phong - chi nhánh 2" }, Names(code));

            frm.Close();
            // Once the window is closed, the shared supplier table holds exactly one row for this
            // prefix: the edited entry A.
            Assert.Single(CommonTable.dtTV_Dm_NhaCungCap.Select("ky_hieu LIKE '" + code + "%'"));
        }

        [Fact]
        public void Filter_shows_the_entries_whose_symbol_starts_with_and_whose_name_contains_the_texts()
        {
            string code = TestDb.NewCode("LD");
            AddEntry("lib_dm_ly_do_phat", code + "1", "Làm rách sách");
            AddEntry("lib_dm_ly_do_phat", code + "2", "Trả sách quá hạn");
            frmLib_Dm_Chung frm = Open("lib_dm_ly_do_phat");
            // Setting the filter boxes below is enough to change the grid; no further search call
            // is made.
            UI.Call(frm, "btnFind_Click");
            UI.Field<TextBox>(frm, "f_ky_hieu").Text = code;
            DataGridView grid = UI.Field<DataGridView>(frm, "gdvListData");
            // Both seeded symbols start with code, so both rows show.
            Assert.Equal(2, grid.Rows.Count);
            UI.Field<TextBox>(frm, "f_ten").Text = "quá hạn";
            // Only the second name contains "quá hạn", so exactly one row is left.
            Assert.Equal(code + "2", grid.Rows.Cast<DataGridViewRow>().Single().Cells["ky_hieu"].Value);
            frm.Close();
        }

        [Fact]
        public void Print_shows_the_listed_entries_under_the_list_title()
        {
            string code = TestDb.NewCode("NN");
            AddEntry("lib_dm_ngon_ngu", code, "Tiếng Việt");
            frmLib_Dm_Chung frm = Open("lib_dm_ngon_ngu");
            UI.Call(frm, "btnFind_Click");
            UI.Field<TextBox>(frm, "f_ky_hieu").Text = code;
            DataView shown = null;
            using (Dialogs dialogs = new Dialogs())
            {
                // The report window's rows are read from the first DataGridView inside its first
                // control, and then the window is closed.
                dialogs.OnForm = f => { shown = (DataView)f.Controls[0].Controls.OfType<DataGridView>().First().DataSource; f.Close(); };
                UI.Call(frm, "btnPrint_Click");
            }
            Assert.Equal("Tiếng Việt", shown.Cast<DataRowView>().Single()["ten"]);
            // The title formula holds a quoted string literal, so the expected text includes the
            // single quotes.
            Assert.Equal("'DANH SÁCH NGÔN NGỮ'", UI.Field<rptSys_Dm_Ky_Hieu_Ten>(frm, "report").DataDefinition.FormulaFields["gs_Title"].Text);
            frm.Close();
        }

        [Fact]
        public void Vemis_parameters_copy_the_system_list_once_and_are_refused_for_a_library_list()
        {
            string code = TestDb.NewCode("TBM");
            // Seeds two rows in the separate VEMIS_Common database, which is the source the
            // dm_bo_mon list copies from.
            TestDb.Execute("Insert into VEMIS_Common.dbo.DM_ToBoMon (ToBoMonID, TenToBoMon) Values ('" + code + "1', N'Tổ Toán - Tin'), ('" + code + "2', N'Tổ Ngữ văn')");
            frmLib_Dm_Chung frm = Open("lib_dm_kho_an_pham");
            using (Dialogs dialogs = new Dialogs())
            {
                UI.Call(frm, "btnVEMIS_Click");
                // lib_dm_kho_an_pham is not one of the lists that may take VEMIS data, so the
                // click only shows a refusal.
                Assert.Contains("Chỉ nhận dữ liệu từ VEMIS những bảng hệ thống", dialogs.All);
            }
            frm.Close();

            frm = Open("dm_bo_mon");
            using (Dialogs dialogs = new Dialogs())
            {
                UI.Call(frm, "btnVEMIS_Click");
                UI.Call(frm, "btnVEMIS_Click");
                // All ends with the second click's message, which reports 0 records because both
                // rows were already copied by the first click.
                Assert.EndsWith("Chương trình đã chuyển 0 bản ghi vào CSDL thư viện.", dialogs.All);
            }
            frm.Close();
            // Exactly two entries prove the first click copied each source row once and the second
            // click added nothing.
            Assert.Equal(2, TestDb.Select("Select ma from library_dm_chung where table_name = 'dm_bo_mon' And ky_hieu LIKE '" + code + "%'").Rows.Count);
        }
    }
}
