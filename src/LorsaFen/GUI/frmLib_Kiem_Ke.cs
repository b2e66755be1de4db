/*
 * Records copies held in stock into one inventory session, whose id the caller must assign to
 * ID_BIEN_BAN before the form loads, because Load and every query use it. On Load the session
 * header fills the caption and LoadDataFromDBToGrid fills dtMain with the copies already recorded.
 * Codes typed into the text box, or picked in frmChon_An_Pham, each pass through
 * Kiem_Ke_Ma_Ca_Biet. That method checks stock and checks dtMain for duplicates before inserting.
 * The grid is then reloaded, so dtMain is current for the next duplicate check.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using LorsaFen.BLL;
using LorsaFen.Entity;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Kiểm kê ấn phẩm: ghi nhận các mã cá biệt có trong kho vào đợt kiểm kê ID_BIEN_BAN
    /// </summary>
    public partial class frmLib_Kiem_Ke : DevComponents.DotNetBar.Office2007Form
    {
        private string m_ID_BienBan = "";
        /// <summary>
        /// Rows already recorded for this session; the duplicate check in Kiem_Ke_Ma_Ca_Biet reads
        /// it, so it is refreshed after inserts.
        /// </summary>
        private DataTable dtMain;
        private Library_Kiem_KeBLL objLibrary_Kiem_KeBLL;

        public frmLib_Kiem_Ke()
        {
            try
            {
                InitializeComponent();
                CreateConfigGrid();
                objLibrary_Kiem_KeBLL = new Library_Kiem_KeBLL(AppVariable.g_strConnection_LorsaFen);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public string ID_BIEN_BAN
        {
            get { return m_ID_BienBan; }
            set { m_ID_BienBan = value; }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL or DataTable filter
        /// literal; for example O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmLib_Kiem_Ke_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception from this lookup or the grid load is shown in a message box and
                // the form stays open.
                Library_Kiem_Ke objBienBan = objLibrary_Kiem_KeBLL.SelectOnlyOneEntityByID(m_ID_BienBan);
                this.hlblThongTinAnPham.Text = "   Đợt kiểm kê: " + objBienBan.Ten + " (từ ngày " + objBienBan.Tu_Ngay + " tới ngày " + objBienBan.Toi_Ngay + ")";
                this.LoadDataFromDBToGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CreateConfigGrid()
        {
            this.gdvListData.ModeColorRow = 1;
            this.gdvListData.SetColorRow(Color.AliceBlue);
            this.gdvListData.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt", 100, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ten_sach", "Nhan đề", 300, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "tac_gia", "Tác giả", 200, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ten_kho", "Kho", 150, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ngay", "Ngày kiểm kê", 100, true, true, "MC", "");
            this.gdvListData.AddColumns("TextBox", "ten_tinh_trang", "Tình trạng", 150, true, true, "ML", "");
        }

        private void LoadDataFromDBToGrid()
        {
            // Builds a filter such as "(ma_hd = '12')" for session 12; the count label is taken
            // from the rows returned.
            dtMain = objLibrary_Kiem_KeBLL.Load_Items_Into_List("(ma_hd = '" + SqlText(m_ID_BienBan) + "')");
            this.gdvListData.DataSource = dtMain;
            this.lblSoBanGhi.Text = "Đã kiểm kê " + dtMain.Rows.Count + " ấn phẩm";
        }

        private void txtChonMaCaBiet_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Blank input is ignored; e.Cancel is never set, so focus always leaves the box,
                // which is cleared after a code is recorded.
                if (this.txtChonMaCaBiet.Text.Trim() == "") { return; }
                Kiem_Ke_Ma_Ca_Biet(this.txtChonMaCaBiet.Text.Trim());
                this.txtChonMaCaBiet.Text = "";
                this.LoadDataFromDBToGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnChonMaCaBiet_Click(object sender, EventArgs e)
        {
            try
            {
                frmChon_An_Pham frmChonAnPham = new frmChon_An_Pham(CheDoChonAnPham.KIEM_KE);
                frmChonAnPham.MaDotKiemKe = m_ID_BienBan;
                frmChonAnPham.ShowDialog();
                // A cancelled picker records nothing and leaves the grid as it is.
                if (frmChonAnPham.Successful == false) { return; }

                // Each picked code gets the same stock and duplicate checks; the grid is reloaded
                // once, after the loop.
                foreach (string strKyHieuCaBiet in frmChonAnPham.LayDanhSachMaCaBietDuocChon)
                {
                    Kiem_Ke_Ma_Ca_Biet(strKyHieuCaBiet);
                }
                this.LoadDataFromDBToGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Ghi nhận một mã cá biệt đang có trong kho vào đợt kiểm kê
        private void Kiem_Ke_Ma_Ca_Biet(string _Ky_Hieu_Ca_Biet)
        {
            // Stored codes are trimmed before comparing, so stray spaces in the view do not block
            // a match; only rows whose ma_trang_thai equals the literal in the query count as in
            // stock.
            DataTable dt = objLibrary_Kiem_KeBLL.SelectTable("Select ma_ca_biet, ma_trang_thai from vwLib_Dang_Ky_Ca_Biet Where (LTrim(RTrim(ky_hieu_ca_biet)) = '" + SqlText(_Ky_Hieu_Ca_Biet) + "') And (ma_trang_thai = '9990')");
            if (dt.Rows.Count == 0)
            {
                Messages.ShowWarning("Mã cá biệt này hiện đang không có trong kho ấn phẩm. Chọn mã ấn phẩm khác");
                return;
            }
            // The duplicate test compares the internal ma_ca_biet from the view against dtMain,
            // not the text the user typed.
            if (dtMain.Select("(ma_ca_biet = '" + SqlText(dt.Rows[0]["ma_ca_biet"].ToString()) + "')").Length > 0)
            {
                Messages.ShowWarning("Mã cá biệt " + _Ky_Hieu_Ca_Biet + " đã được kiểm kê trong đợt này");
                return;
            }

            Library_Kiem_Ke objEntity = new Library_Kiem_Ke();
            objEntity.Ma_Hd = m_ID_BienBan;
            objEntity.Ma_Ca_Biet = dt.Rows[0]["ma_ca_biet"].ToString();
            // Because of the query filter, the status saved here is always that same literal
            // value.
            objEntity.Ma_Tinh_Trang = dt.Rows[0]["ma_trang_thai"].ToString();
            // The date is saved as the picker's display text.
            objEntity.Ngay = this.dtpNgayKiemKe.Text.Trim();
            objEntity.Ghi_Chu = "";
            objEntity.Username = GlobalUser.gs_UserName;
            objLibrary_Kiem_KeBLL.Insert_Kiem_Ke(objEntity);
        }
    }
}
