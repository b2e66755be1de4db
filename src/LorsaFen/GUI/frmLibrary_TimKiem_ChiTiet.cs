/*
 * Shows one catalogued publication read-only, with its item copies in a grid. The constructor
 * builds the designer controls and then the grid's columns. A caller then passes the publication
 * and its copies table to DisplayEntityAnPham, which fills the text boxes, binds the grid and sets
 * the copy count.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LorsaFen.Entity;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Xem chi tiết ấn phẩm đã biên mục và danh sách mã cá biệt của ấn phẩm
    /// </summary>
    public partial class frmLibrary_TimKiem_ChiTiet : DevComponents.DotNetBar.Office2007Form
    {
        public frmLibrary_TimKiem_ChiTiet()
        {
            try
            {
                InitializeComponent();
                // The grid is set up only after InitializeComponent has created gdvMaCaBiet.
                CreateConfigGrid();
            }
            catch (Exception ex)
            {
                // A failure is shown in a message box and is not rethrown, so the caller still
                // gets a form, which may be only partly built.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CreateConfigGrid()
        {
            gdvMaCaBiet.ModeColorRow = BaseControlLib.ModeColorRow.Mẫu_2_Màu;
            gdvMaCaBiet.SetColorRow(Color.AliceBlue);
            gdvMaCaBiet.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt", 150, true, true, "ML", "");
            gdvMaCaBiet.AddColumns("TextBox", "ten_trang_thai", "Trạng thái", 200, true, true, "ML", "");
            gdvMaCaBiet.AddColumns("TextBox", "ten_kho", "Kho", 200, true, true, "ML", "");
            gdvMaCaBiet.AddColumns("TextBox", "ngay", "Ngày nhập", 100, true, true, "MC", "");
        }

        /// <summary>
        /// Hiển thị thông tin ấn phẩm và các mã cá biệt của ấn phẩm
        /// </summary>
        public void DisplayEntityAnPham(Library_Danh_Muc objEntity, DataTable dtMaCaBiet)
        {
            ten.Text = objEntity.Ten;
            ky_hieu.Text = objEntity.Ky_Hieu;
            tac_gia.Text = objEntity.Tac_Gia;
            ten_nha_xb.Text = objEntity.Ten_Nha_Xb;
            nam_xuat_ban.Text = objEntity.Nam_Xuat_Ban;
            lan_xuat_ban.Text = objEntity.Lan_Xuat_Ban;
            so_trang.Text = objEntity.So_Trang;
            ma_ddc.Text = objEntity.Ma_Ddc;
            de_muc.Text = objEntity.De_Muc;
            tu_khoa.Text = objEntity.Tu_Khoa;
            gdvMaCaBiet.DataSource = dtMaCaBiet;
            // dtMaCaBiet must not be null, since its row count is read here. For example, a table
            // with 3 rows gives a label ending in "3 bản".
            lblMaCaBiet.Text = "   Danh sách mã cá biệt của ấn phẩm: " + dtMaCaBiet.Rows.Count.ToString() + " bản";
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
