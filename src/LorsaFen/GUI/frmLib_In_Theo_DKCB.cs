/*
 * Lets the user pick catalogue records, tick the copy codes of each one, gather the ticked copies
 * into a print list, and print label reports from that list. Typing in the title and author boxes
 * filters dtBienMuc through its DefaultView. Entering a row in gdvBienMuc sets m_sCurrentID, and
 * DisplayEntity then loads that record's copies into dtMaCaBiet. btnDKCB_Click appends the ticked
 * copies to dtPrint. Each print handler selects the dtPrint rows whose chon is 1. It passes them
 * to NhanCaBiet, NhanLoai or NhanGay to build a dtList, binds that table to a Crystal report and
 * shows it in a modal frmReport.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Common;
using BaseControlLib;
using LorsaFen.Reports;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using LorsaFen.GUI;
using LorsaFen.Class;

namespace LorsaFen.GUI {
    #region ***** Lib_UserForm *****
    public partial class frmLib_In_Theo_DKCB : DevComponents.DotNetBar.Office2007Form {

        #region ***** Constructor & Member variables *****
        /// <summary>
        /// Key ("ma" cell) of the catalogue row last entered in gdvBienMuc; an empty string means
        /// no record is current, and DisplayEntity then clears the copy list.
        /// </summary>
        private string m_sCurrentID = "";

        /// <summary>
        /// The grid columns are created before any DataSource is set, so the bound tables map onto
        /// the columns declared in CreateConfigGrid.
        /// </summary>
        public frmLib_In_Theo_DKCB() {
            InitializeComponent();
            CreateConfigGrid();

            objLibrary_Danh_MucBLL = new LorsaFen.BLL.Library_Danh_MucBLL(AppVariable.g_strConnection_LorsaFen);

            // Four of the report objects are created once here and reused on every click, with
            // SetDataSource rebinding them; the NhanLoai reports are instead created per click.
            reportPhich = new rptTV_Phich_01();
            report_NhanGay_MonLoai = new rptTV_Nhan_Gay_Mau1();
            report_DKCB_A4 = new rptTV_Nhan_DKCB_A4();
            report_DKCB_110 = new rptTV_Nhan_DKCB_Size110();

            dtPrint = new DataTable();
            // dtPrint gets its columns from the same call that DisplayEntity uses for dtMaCaBiet,
            // with "chon" appended last in both, because btnDKCB_Click copies cells by column
            // position.
            dtPrint = FunctionLibrary.Get_List_MaCaBiet_Of_AnPham("");
            // Int32 flag behind the "chon" checkbox column; rows start with DBNull, which neither
            // the "1" test nor the "chon = 1" select treats as ticked.
            dtPrint.Columns.Add("chon", Type.GetType("System.Int32"));

            gdvPrint.DataSource = dtPrint;
        }

        /// <summary>
        /// The string passed as the second argument must match a column in the bound table: "ma",
        /// "ky_hieu_ca_biet", "chon" and the others are read by name elsewhere in this form.
        /// </summary>
        private void CreateConfigGrid() {
            // Grid Header : AnPham
            gdvBienMuc.ModeColorRow = 1;
            gdvBienMuc.SetColorRow(Color.AliceBlue);
            // gdvBienMuc_RowEnter reads this "ma" column to get the record key.
            gdvBienMuc.AddColumns("TextBox", "ma", "ma", 1, false, true, "ML", "");
            gdvBienMuc.AddColumns("TextBox", "ten", "Nhan đề", 250, true, true, "ML", "");
            gdvBienMuc.AddColumns("TextBox", "tac_gia", "Chủ biên", 150, true, true, "ML", "");
            gdvBienMuc.AddColumns("TextBox", "nam_xuat_ban", "Năm XB", 50, true, true, "MC", "");
            gdvBienMuc.AddColumns("TextBox", "ten_nha_xb", "Nhà XB", 150, true, true, "ML", "");
            gdvBienMuc.AddColumns("TextBox", "ma_ddc", "Mã DDC", 90, true, true, "ML", "");
            gdvBienMuc.AddColumns("TextBox", "don_gia", "Giá bìa", 90, true, true, "MR", "### ### ###");

            // Grid Detail : CaBiet
            gdvMaCaBiet.ModeColorRow = 1;
            gdvMaCaBiet.SetColorRow(Color.AliceBlue);
            // The editable checkbox is bound to the "chon" column that the constructor and
            // DisplayEntity add to the tables.
            gdvMaCaBiet.AddColumns("CheckBox", "chon", "X", 35, true, false, "MC", "");
            gdvMaCaBiet.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt", 90, true, true, "ML", "");
            gdvMaCaBiet.AddColumns("TextBox", "ten_trang_thai", "Trạng thái", 160, true, true, "ML", "");
            gdvMaCaBiet.AddColumns("TextBox", "ngay", "Ngày ghi sổ", 120, true, true, "MC", "");
            gdvMaCaBiet.AddColumns("TextBox", "ten_kho", "Kho ấn phẩm", 200, true, true, "ML", "");
            gdvMaCaBiet.AddColumns("TextBox", "ma_ca_biet", "ma_ca_biet", 1, false, true, "ML", "");

            gdvPrint.ModeColorRow = 1;
            gdvPrint.SetColorRow(Color.AliceBlue);
            gdvPrint.AddColumns("CheckBox", "chon", "X", 35, true, false, "MC", "");
            gdvPrint.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt", 90, true, true, "ML", "");
            gdvPrint.AddColumns("TextBox", "ten", "Nhan đề", 160, true, true, "ML", "");
            gdvPrint.AddColumns("TextBox", "tac_gia", "Tác giả", 160, true, true, "ML", "");
            gdvPrint.AddColumns("TextBox", "ngay", "Ngày ghi sổ", 120, true, true, "MC", "");
            gdvPrint.AddColumns("TextBox", "ten_kho", "Kho ấn phẩm", 200, true, true, "ML", "");
            gdvPrint.AddColumns("TextBox", "ma_ca_biet", "ma_ca_biet", 1, false, true, "ML", "");
        }

        #endregion

        #region ***** Menu & Toolbar event handlers *****

        private void btnExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        #endregion

        #region ***** Load Event *****
        /// <summary>
        /// The filter is applied after loading so that any text already in the boxes takes effect
        /// on the fresh table.
        /// </summary>
        private void frmLib_Print_AnPham_Load(object sender, EventArgs e) {
            LoadDataFromDBToGrid();
            Refresh_Filter();
        }

        /// <summary>
        /// Reloads the full catalogue list, rebinds gdvBienMuc and either clears the copy panel or
        /// moves focus to the grid.
        /// </summary>
        private void LoadDataFromDBToGrid() {

            try {
                // The key is reset first, so if the list comes back empty, DisplayEntity clears
                // the copies instead of showing those of a record that is no longer listed.
                m_sCurrentID = "";
                if (dtBienMuc != null) {
                    dtBienMuc.Dispose();
                }

                // Load Danh sách An phẩm Header
                dtBienMuc = new DataTable();
                // A null result leaves the grid bound to whatever it had before; only a non-null
                // table is rebound.
                dtBienMuc = objLibrary_Danh_MucBLL.Load_Items_Into_List("");
                if (dtBienMuc != null) {
                    dtBienMuc.Columns.Add("chon", Type.GetType("System.Int32"));
                    gdvBienMuc.DataSource = dtBienMuc;

                    if (dtBienMuc.Rows.Count == 0) {
                        // With m_sCurrentID empty, this clears dtMaCaBiet and disables btnDKCB.
                        DisplayEntity();
                    } else {
                        this.ActiveControl = gdvBienMuc;
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared by f_ten and f_tac_gia, so a change in either box rebuilds the whole filter from
        /// both.
        /// </summary>
        private void f_TextBox_TextChanged(object sender, EventArgs e) {
            Refresh_Filter();
        }

        /// <summary>
        /// Builds a DataView RowFilter from the two text boxes. For example, a title of "abc" with
        /// an empty author box gives "(1=1) And (ten LIKE '%abc%')".
        /// </summary>
        private void Refresh_Filter() {

            try {
                if (dtBienMuc == null)
                    return;
                // "(1=1)" is a neutral start, so each condition can be appended with " And "
                // without tracking whether it is the first.
                string f_strFilter = "(1=1)";

                if (f_ten.Text.Trim() != "")
                    f_strFilter += " And (ten LIKE '%" + Functions.EscapeLikeValue(f_ten.Text.Trim()) + "%')";
                if (f_tac_gia.Text.Trim() != "")
                    f_strFilter += " And (ten_tac_gia LIKE '%" + Functions.EscapeLikeValue(f_tac_gia.Text.Trim()) + "%')";

                // If neither box added a condition, the filter is cleared so every row shows.
                if (f_strFilter == "(1=1)")
                    f_strFilter = "";
                dtBienMuc.DefaultView.RowFilter = f_strFilter;
                gdvBienMuc.Refresh();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Fires each time a row becomes current, including during keyboard navigation, so the copy
        /// list always follows the highlighted record.
        /// </summary>
        private void gdvBienMuc_RowEnter(object sender, DataGridViewCellEventArgs e) {
            if (gdvBienMuc.RowCount == 0) {
                m_sCurrentID = "";
                return;
            }

            DataGridViewRow r = gdvBienMuc.Rows[e.RowIndex];
            if(r != null){
                // The key comes from the "ma" column rather than the visible title, so filtering
                // or sorting the grid does not change which record is loaded.
                m_sCurrentID = r.Cells["ma"].Value.ToString();
            }else{
                m_sCurrentID="";
            }
            DisplayEntity();
        }

        /// <summary>
        /// Shows the copies of the record in m_sCurrentID and enables btnDKCB only when there is at
        /// least one copy to add.
        /// </summary>
        private void DisplayEntity() {

            try {
                if (m_sCurrentID == "") {
                    if (dtMaCaBiet != null) {
                        // The existing table is emptied rather than replaced, so the grid stays
                        // bound to it and shows no rows.
                        dtMaCaBiet.Rows.Clear();
                    }
                    btnDKCB.Enabled = false;
                } else {
                    dtMaCaBiet = new DataTable();
                    // A new table is fetched on each row change, so ticks made in gdvMaCaBiet are
                    // lost when the user moves to another record; ticked rows must be added with
                    // btnDKCB first.
                    dtMaCaBiet = FunctionLibrary.Get_List_MaCaBiet_Of_AnPham(m_sCurrentID);
                    dtMaCaBiet.Columns.Add("chon", Type.GetType("System.Int32"));
                    gdvMaCaBiet.DataSource = dtMaCaBiet;

                    btnDKCB.Enabled = (dtMaCaBiet.Rows.Count > 0 );
                    // The full entity of the current record is kept in objEntity as well.
                    objEntity = objLibrary_Danh_MucBLL.SelectOnlyOneEntityByID(m_sCurrentID);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region ***** Điều khiển Checkbox in *****

        /// <summary>
        /// Sets "chon" to 0 on every copy row, just as btnRemoveAll_Click does.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e) {
            try {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0)
                    return;
                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++) {
                    dtMaCaBiet.Rows[i]["chon"] = 0;
                }
                dtMaCaBiet.AcceptChanges();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ticks every row of dtMaCaBiet, the copy list of the current record, not the print list
        /// in dtPrint.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e) {
            try {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0)
                    return;
                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++) {
                    dtMaCaBiet.Rows[i]["chon"] = 1;
                }
                // AcceptChanges commits the edits so the rows are not left in the Modified state.
                dtMaCaBiet.AcceptChanges();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Unticks every row of dtMaCaBiet; an empty or unloaded table is left alone.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e) {
            try {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0)
                    return;
                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++) {
                    dtMaCaBiet.Rows[i]["chon"] = 0;
                }
                dtMaCaBiet.AcceptChanges();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Does the same as btnSelectAll_Click; both link labels and both toolstrip buttons act on
        /// dtMaCaBiet.
        /// </summary>
        private void lblSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0)
                    return;
                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++) {
                    dtMaCaBiet.Rows[i]["chon"] = 1;
                }
                dtMaCaBiet.AcceptChanges();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void lblRemoveAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0)
                    return;
                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++) {
                    dtMaCaBiet.Rows[i]["chon"] = 0;
                }
                dtMaCaBiet.AcceptChanges();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region ***** In các mẫu nhãn theo ĐKCB *****
        /// <summary>
        /// Appends the ticked copies of the current record to dtPrint. No check is made for copies
        /// already in dtPrint, so a second click adds the same rows again.
        /// </summary>
        private void btnDKCB_Click(object sender, EventArgs e) {
            try {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0)
                    return;

                // EndEdit commits a checkbox still being edited, since the grid uses EditOnEnter;
                // without it, the last tick would not yet be in dtMaCaBiet.
                gdvMaCaBiet.EndEdit();
                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++) {
                    // ToString of DBNull is empty, so only rows whose chon is exactly 1 are
                    // copied.
                    if (dtMaCaBiet.Rows[i]["chon"].ToString().Trim() != "1")
                        continue;
                    DataRow row = dtPrint.NewRow();
                    // Copies cells by index, including "chon", so each row arrives in dtPrint
                    // already ticked (chon = 1) and is printed by default.
                    for (int j = 0; j < dtMaCaBiet.Columns.Count; j++) {
                        row[j] = dtMaCaBiet.Rows[i][j];
                    }
                    dtPrint.Rows.Add(row);
                }
                dtPrint.AcceptChanges();
                gdvPrint.Refresh();
                // The counter shows the total number of rows in dtPrint, not the number added by
                // this click.
                lblSoCaBiet.Text = dtPrint.Rows.Count.ToString();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds NhanCaBiet's label table from the ticked rows of dtPrint; ColumnPrint is passed
        /// through unchanged to NhanCaBiet.DK_Ca_Biet.
        /// </summary>
        private void DoPrint_DKCB(int ColumnPrint) {
            try {
                // CreateTemplate runs before any early return, so it is called on every click even
                // when nothing ends up being printed.
                NhanCaBiet.CreateTemplate();
                // Commits an in-progress checkbox edit in gdvPrint so the Select below sees the
                // user's latest ticks.
                gdvPrint.EndEdit();
                dtPrint.AcceptChanges();
                if (dtPrint == null || dtPrint.Rows.Count == 0)
                    return;

                // Rows whose chon is DBNull or 0 are excluded; a print list whose rows are all
                // unticked stops here with a warning.
                DataRow[] rows = dtPrint.Select("chon = 1");
                if (rows.Length == 0) {
                    Messages.ShowWarning("Bạn phải chọn mã cá biệt cần in nhãn....");
                    return;
                }

                // Tao Table nhan cá biệt
                NhanCaBiet.DK_Ca_Biet(rows, ColumnPrint);
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints copy-code labels on the A4 report; the report is shown only if NhanCaBiet.dtList
        /// has rows after DoPrint_DKCB.
        /// </summary>
        private void btnDKCB_MauA4_Click(object sender, EventArgs e) {
            try {

                // Passes 3 as ColumnPrint; the 110 template passes 4.
                DoPrint_DKCB(3);

                // DoPrint_DKCB catches its own errors, so this count check is what keeps an empty
                // report from opening.
                if (NhanCaBiet.dtList.Rows.Count == 0)
                    return;

                report_DKCB_A4.SetDataSource(NhanCaBiet.dtList);
                frmReport f = new frmReport();
                f.SetReportSource(report_DKCB_A4);
                f.ShowDialog();

            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as btnDKCB_MauA4_Click, but with ColumnPrint 4 and the report_DKCB_110 report.
        /// </summary>
        private void btnDKCB_Mau110_Click(object sender, EventArgs e) {
            try {

                DoPrint_DKCB(4);

                if (NhanCaBiet.dtList.Rows.Count == 0)
                    return;

                report_DKCB_110.SetDataSource(NhanCaBiet.dtList);
                frmReport f = new frmReport();
                f.SetReportSource(report_DKCB_110);
                f.ShowDialog();

            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region ***** In các mẫu nhãn nhan đề theo kho, số ĐKCB *****

        /// <summary>
        /// Same selection steps as DoPrint_DKCB, but it fills NhanLoai.dtList for the given kind
        /// and shows nothing itself.
        /// </summary>
        private void DoPrint_NhanLoai(KindOfNhanLoai kind) {
            try {
                NhanLoai.CreateTemplate();
                gdvPrint.EndEdit();
                dtPrint.AcceptChanges();
                if (dtPrint == null || dtPrint.Rows.Count == 0)
                    return;

                DataRow[] rows = dtPrint.Select("chon = 1");
                if (rows.Length == 0) {
                    Messages.ShowWarning("Bạn phải chọn mã cá biệt cần in nhãn gáy ấn phẩm....");
                    return;
                }

                // Tao Table nhan loai
                NhanLoai.CreateNhanLoai(rows, kind);

            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This handler has no try/catch of its own; it relies on DoPrint_NhanLoai catching build
        /// errors and on the null and row-count check before binding.
        /// </summary>
        private void btnPrint_NhanAP_KHO_Click(object sender, EventArgs e) {

            DoPrint_NhanLoai(KindOfNhanLoai.KHO_SACH);

            if (NhanLoai.dtList == null || NhanLoai.dtList.Rows.Count == 0)
                return;

            // A new report instance is created on each click and replaces the previous one in
            // rptNhanLoai; KHO_SACH uses Mau1 and SO_DKCB uses Mau2.
            rptNhanLoai = new rptTV_Nhan_Loai_Mau1();
            rptNhanLoai.SetDataSource(NhanLoai.dtList);            
            frmReport f = new frmReport();
            f.SetReportSource(rptNhanLoai);
            f.ShowDialog();
        }

        /// <summary>
        /// Same as btnPrint_NhanAP_KHO_Click except for the SO_DKCB kind and the
        /// rptTV_Nhan_Loai_Mau2 report.
        /// </summary>
        private void btnPrint_NhanAP_DKCB_Click(object sender, EventArgs e) {

            DoPrint_NhanLoai(KindOfNhanLoai.SO_DKCB);
            if (NhanLoai.dtList == null || NhanLoai.dtList.Rows.Count == 0)
                return;

            rptNhanLoai = new rptTV_Nhan_Loai_Mau2();
            rptNhanLoai.SetDataSource(NhanLoai.dtList);           
            frmReport f = new frmReport();
            f.SetReportSource(rptNhanLoai);
            f.ShowDialog();
        }
        #endregion

        #region ***** In các mẫu nhãn gáy theo tên Mô loại - nhan đề *****

        /// <summary>
        /// Unlike the other print paths, this one builds the table and also shows the report.
        /// NhanGay's template is created only after at least one ticked row is found.
        /// </summary>
        private void DoPrintNhanGay(KindOfNhanGay kind) {
            try {
                gdvPrint.EndEdit();
                dtPrint.AcceptChanges();
                if (dtPrint == null || dtPrint.Rows.Count == 0)
                    return;

                DataRow[] rows = dtPrint.Select("chon = 1");
                if (rows.Length == 0) {
                    Messages.ShowWarning("Bạn phải chọn mã cá biệt cần in nhãn gáy ấn phẩm....");
                    return;
                }

                // Tao Table nhan gay
                NhanGay.CreateTemplate();
                // All three KindOfNhanGay values go through this call and are bound to the same
                // report_NhanGay_MonLoai; only the kind passed to NhanGay changes the content.
                NhanGay.Ceate_Nhan_Gay(rows , kind);
                // An empty result shows a message instead of opening an empty report.
                if (NhanGay.dtList.Rows.Count == 0) {
                    Messages.ShowDialog("Không có dữ liệu thoả mãn yêu cầu");
                    return;
                }
                report_NhanGay_MonLoai.SetDataSource(NhanGay.dtList);

                frmReport f = new frmReport();
                f.SetReportSource(report_NhanGay_MonLoai);
                f.ShowDialog();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each of the three spine-label menu items maps to one KindOfNhanGay value and shares
        /// DoPrintNhanGay.
        /// </summary>
        private void btnPrint_NhanGay_TenAP_Click(object sender, EventArgs e) {
            DoPrintNhanGay(KindOfNhanGay.MON_LOAI_NHAN_DE);
        }

        private void btnPrint_NhanGay_TacGia_Click(object sender, EventArgs e) {
            DoPrintNhanGay(KindOfNhanGay.MON_LOAI_TAC_GIA);
        }

        private void btnPrint_NhanGay_KhoAP_Click(object sender, EventArgs e) {
            DoPrintNhanGay(KindOfNhanGay.KHO_AN_PHAM);
        }
        #endregion

    }
    #endregion
}
