/*
 * Lists catalogue entries so the user can tick some and print cards for them. Load adds a
 * client-side "chon" column to dtBienMuc for the tick boxes. The two text boxes narrow what is
 * shown through the table's DefaultView. Each print button calls DoPrint_Phich with its card kind;
 * it collects the ticked rows, fills Phich.dtList through the static Phich calls and shows the
 * report bound to that list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using LorsaFen.BLL;
using LorsaFen.Reports;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Tra cứu ấn phẩm đã biên mục và in phích (mỗi biên mục đánh dấu một phích, kèm các mã cá biệt của nó).
    /// </summary>
    public partial class frmLib_Print_AnPham : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Null until Load succeeds; both the filter and print paths return early while it is null.
        /// </summary>
        private DataTable dtBienMuc;
        private Library_Danh_MucBLL objLibrary_Danh_MucBLL;

        public frmLib_Print_AnPham()
        {
            InitializeComponent();
            CreateConfigGrid();
            objLibrary_Danh_MucBLL = new Library_Danh_MucBLL(AppVariable.g_strConnection_LorsaFen);
        }

        private void CreateConfigGrid()
        {
            gdvBienMuc.ModeColorRow = 1;
            gdvBienMuc.SetColorRow(Color.AliceBlue);
            gdvBienMuc.AddColumns("CheckBox", "chon", "X", 35, true, false, "MC", "");
            gdvBienMuc.AddColumns("TextBox", "ma", "ma", 1, false, true, "ML", "");
            gdvBienMuc.AddColumns("TextBox", "ten", "Nhan đề", 280, true, true, "ML", "");
            gdvBienMuc.AddColumns("TextBox", "tac_gia", "Chủ biên", 150, true, true, "ML", "");
            gdvBienMuc.AddColumns("TextBox", "nam_xuat_ban", "Năm XB", 60, true, true, "MC", "");
            gdvBienMuc.AddColumns("TextBox", "ten_nha_xb", "Nhà XB", 150, true, true, "ML", "");
            gdvBienMuc.AddColumns("TextBox", "ma_ddc", "Mã DDC", 90, true, true, "ML", "");
            gdvBienMuc.AddColumns("TextBox", "ma_ca_biet", "Mã cá biệt", 200, true, true, "ML", "");
        }

        private void frmLib_Print_AnPham_Load(object sender, EventArgs e)
        {
            try
            {
                dtBienMuc = objLibrary_Danh_MucBLL.Load_Items_Into_List("");
                // The column exists only in memory; unticked rows hold DBNull, so the "chon = 1"
                // query in DoPrint_Phich relies on ticked cells storing 1.
                dtBienMuc.Columns.Add("chon", typeof(int));
                gdvBienMuc.DataSource = dtBienMuc;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void f_TextBox_TextChanged(object sender, EventArgs e)
        {
            if (dtBienMuc == null) return;
            // Starting with "(1=1)" lets each non-empty box append " And (...)"; for example a
            // title "an" gives "(1=1) And (ten LIKE '%an%')", and two empty boxes show every row.
            string f_strFilter = "(1=1)";
            if (f_ten.Text.Trim() != "")
                f_strFilter += " And (ten LIKE '%" + Functions.EscapeLikeValue(f_ten.Text.Trim()) + "%')";
            if (f_tac_gia.Text.Trim() != "")
                f_strFilter += " And (tac_gia LIKE '%" + Functions.EscapeLikeValue(f_tac_gia.Text.Trim()) + "%')";
            // Only the view is filtered; DataTable.Select works on the whole table, so ticked rows
            // hidden by the filter are still printed.
            dtBienMuc.DefaultView.RowFilter = f_strFilter;
        }

        private void DoPrint_Phich(KindOfPhich kind)
        {
            try
            {
                if (dtBienMuc == null) return;
                // Commits a tick still being edited so it reaches dtBienMuc before the Select.
                gdvBienMuc.EndEdit();
                DataRow[] rows = dtBienMuc.Select("chon = 1");
                if (rows.Length == 0)
                {
                    Messages.ShowWarning("Bạn chưa chọn các phích cần in...");
                    return;
                }

                // The template is created before the rows are filled in, and the report reads
                // Phich.dtList only after both calls.
                Phich.CreateTemplate();
                Phich.Print_Phich_Mau_Mult_DKCB(rows, kind);

                rptTV_Phich_01 report = new rptTV_Phich_01();
                report.SetDataSource(Phich.dtList);
                frmReport f = new frmReport();
                f.SetReportSource(report);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPhich_NhanDe_Click(object sender, EventArgs e)
        {
            // The three print buttons differ only in the card kind they pass.
            DoPrint_Phich(KindOfPhich.NHAN_DE);
        }

        private void btnPhich_TacGia_Click(object sender, EventArgs e)
        {
            DoPrint_Phich(KindOfPhich.TAC_GIA);
        }

        private void btnPhich_MonLoai_Click(object sender, EventArgs e)
        {
            DoPrint_Phich(KindOfPhich.MON_LOAI);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
