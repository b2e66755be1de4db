/*
 * Lists imported publication entries from the business layer and is the starting point for editing
 * an entry, cataloguing it and registering accession codes. Each action reads the current grid
 * row, including its id and stock columns, and opens a modal form. Afterwards the list is reloaded
 * where the entry may have changed. Accession registration requires the entry to be catalogued
 * first, which is recognised by a non-empty ma_sach.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using LorsaFen.BLL;
using LorsaFen.Entity;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Nhập mới ấn phẩm: danh sách các ấn phẩm nhập kho; từ đây nhập/sửa phiếu nhập, biên mục ấn phẩm
    /// và đăng ký mã cá biệt (in nhãn, phích) cho từng dòng nhập.
    /// </summary>
    public partial class frmLib_Nhap_Moi_An_Pham : DevComponents.DotNetBar.Office2007Form
    {
        #region Khai báo biến
        /// <summary>
        /// One business-layer instance for this form, also handed by reference to the entry editor
        /// so both work through the same object.
        /// </summary>
        private Library_Nhap_An_PhamBLL objLibrary_Nhap_An_PhamBLL;
        #endregion

        #region Khởi tạo
        public frmLib_Nhap_Moi_An_Pham()
        {
            InitializeComponent();
            CreateConfigGrid();
            objLibrary_Nhap_An_PhamBLL = new Library_Nhap_An_PhamBLL(AppVariable.g_strConnection_LorsaFen);
        }

        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = 1;
            gdvListData.SetColorRow(Color.AliceBlue);
            gdvListData.AddColumns("TextBox", "ngay", "Ngày vào sổ", 90, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "serial", "Số phiếu", 90, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten_kho_nx", "Nhận từ", 150, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ky_hieu_kho", "Kho nhập", 70, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "ten", "Nhan đề", 250, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "so_luong", "Số lượng", 70, true, true, "MR", "### ###");
            gdvListData.AddColumns("TextBox", "don_gia", "Đơn giá", 90, true, true, "MR", "### ### ###");
            gdvListData.AddColumns("TextBox", "thanh_tien", "Thành tiền", 100, true, true, "MR", "### ### ###");
            gdvListData.AddColumns("TextBox", "ma_sach", "Mã ấn phẩm", 80, true, true, "MC", "");
            // The last three columns carry the entry id, ma_hd and the stock code, which the
            // button handlers read from the current row.
            gdvListData.AddColumns("TextBox", "ma_id", "ma_id", 1, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ma_hd", "ma_hd", 1, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ma_kho", "ma_kho", 1, false, true, "ML", "");
        }

        private void frmLib_Nhap_Moi_An_Pham_Load(object sender, EventArgs e)
        {
            Load_Data_From_DB();
        }

        private void Load_Data_From_DB()
        {
            try
            {
                // Replaces the shared table in CommonTable and rebinds the grid; on failure the
                // previous data stays bound and the error text is shown.
                CommonTable.dtLibrary_Nhap_An_Pham = objLibrary_Nhap_An_PhamBLL.Load_Items_Into_List("");
                gdvListData.DataSource = CommonTable.dtLibrary_Nhap_An_Pham;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Phiếu nhập ấn phẩm
        private void btnNew_Click(object sender, EventArgs e)
        {
            // 0 is passed for a new entry; btnEdit passes the row's ma_id instead.
            Show_NewEdit(0);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (gdvListData.CurrentRow == null) return;
            Show_NewEdit(Convert.ToInt32(gdvListData.CurrentRow.Cells["ma_id"].Value));
        }

        private void Show_NewEdit(int intID)
        {
            // intID reaches the dialog only through its Load event, so it is applied when the form
            // is shown rather than at construction.
            frmLib_Nhap_An_Pham_NewEdit frmNewEdit = new frmLib_Nhap_An_Pham_NewEdit(ref objLibrary_Nhap_An_PhamBLL);
            //Nạp dòng nhập sau khi form đã xoá trắng các ô chọn lúc Load
            frmNewEdit.Load += delegate { frmNewEdit.ID = intID; };
            frmNewEdit.ShowDialog();
            // The list is reloaded after the dialog closes whether or not anything was saved.
            Load_Data_From_DB();
        }
        #endregion

        #region Biên mục, đăng ký mã cá biệt
        private void btnBienMuc_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = gdvListData.CurrentRow;
                if (row == null) return;

                frmLib_Bien_Muc frmBienMuc = new frmLib_Bien_Muc(AppVariable.g_strConnection_LorsaFen);
                // An empty ma_sach means the entry has not been catalogued yet; in that case the
                // entry's title and unit price seed a new record.
                frmBienMuc.MaAnPham = row.Cells["ma_sach"].Value.ToString().Trim();
                frmBienMuc.SetKhoNhap(row.Cells["ma_kho"].Value.ToString().Trim());
                if (frmBienMuc.MaAnPham == "")
                {
                    frmBienMuc.NhanDeAnPham = row.Cells["ten"].Value.ToString().Trim();
                    frmBienMuc.DonGiaAnPham = Convert.ToDouble(row.Cells["don_gia"].Value);
                }
                frmBienMuc.ShowDialog();
                // Cancelled or unsuccessful cataloguing leaves the entry untouched.
                if (!frmBienMuc.GetSuccessful()) return;

                //Gắn mã ấn phẩm đã biên mục vào dòng nhập
                Library_Nhap_An_Pham objEntity = objLibrary_Nhap_An_PhamBLL.SelectOnlyOneEntityByID(Convert.ToInt32(row.Cells["ma_id"].Value));
                // The entry is re-read from the database by ma_id rather than built from the grid
                // row, so only Ma_Sach changes before it is saved in "E" mode.
                objEntity.Ma_Sach = frmBienMuc.MaAnPham;
                objLibrary_Nhap_An_PhamBLL.Create_Update(ref objEntity, "E");
                Load_Data_From_DB();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnMaCaBiet_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = gdvListData.CurrentRow;
            if (row == null) return;
            // Same catalogued test as btnBienMuc: without a publication code there is nothing to
            // register accession codes for.
            if (row.Cells["ma_sach"].Value.ToString().Trim() == "")
            {
                Messages.ShowWarning("Ấn phẩm này chưa được biên mục. Biên mục ấn phẩm trước khi đăng ký mã cá biệt...");
                return;
            }
            frmLib_MaCaBiet frmMaCaBiet = new frmLib_MaCaBiet(AppVariable.g_strConnection_LorsaFen);
            // The grid row itself is handed over, so the dialog reads the entry's cells directly;
            // no reload follows.
            frmMaCaBiet.SetRowDataGridView(row);
            frmMaCaBiet.ShowDialog();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
