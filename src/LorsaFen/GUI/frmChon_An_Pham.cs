/*
 * Lets the user search registered copies by title, author and storage location, tick rows in a
 * grid, and hand back the ticked copy codes. The mode passed to the constructor picks the captions
 * and, for KIEM_KE, adds a Da_KK column. In that mode each search result is checked against
 * vwLib_Kiem_Ke for the period in MaDotKiemKe, and rows already counted cannot be ticked.
 * btnFind_Click fills dtMaCaBiet, the grid shows it, and btnChonAnPham_Click reads the ticks from
 * it. Callers set MaDotKiemKe before searching, then read Successful and
 * LayDanhSachMaCaBietDuocChon after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;

namespace LorsaFen.GUI
{
    public partial class frmChon_An_Pham : Office2007Form
    {
        /// <summary>
        /// Period code used by the KIEM_KE lookup in btnFind_Click; it stays empty unless a caller
        /// sets MaDotKiemKe.
        /// </summary>
        private String m_strMaDotKiemKe = "";
        /// <summary>
        /// Set true by btnChonAnPham_Click and false by btnExit_Click before each closes the form.
        /// </summary>
        bool m_bSuccessful;
        CheDoChonAnPham m_nCheDoChon;
        /// <summary>
        /// Created on the first choose and cleared in Load; stays null if the user never chooses.
        /// </summary>
        List<string> m_lstDanhSachMaCaBietDuocChon;
        /// <summary>
        /// Result of the last search; null until btnFind_Click runs.
        /// </summary>
        DataTable dtMaCaBiet = null;
        LorsaFen.BLL.Library_Phieu_Muon_TraBLL objLibrary_Phieu_Muon_TraBLL = null;
        /// <summary>
        /// Opens its own business object on the application connection string. A failure is only
        /// shown in a message box, so the form can still be built with fields unset.
        /// </summary>
        public frmChon_An_Pham(CheDoChonAnPham nCheDo)
        {
            try
            {
                // Must be stored before CreateConfigGrid, which reads it to decide whether to add
                // the Da_KK column.
                this.m_nCheDoChon = nCheDo;
                InitializeComponent();
                CreateConfigGrid();
                this.cbKhoAnPham.SetDataSource(ref CommonTable.dtTV_Dm_Kho, "ky_hieu", "ten");
                //Tao doi tuong de truy xuat csdl
                this.objLibrary_Phieu_Muon_TraBLL = new LorsaFen.BLL.Library_Phieu_Muon_TraBLL(AppVariable.g_strConnection_LorsaFen);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shares the caller's business object instead of opening a new one.
        /// </summary>
        public frmChon_An_Pham(ref LorsaFen.BLL.Library_Phieu_Muon_TraBLL objConnectBLL, CheDoChonAnPham nCheDo)
        {
            try
            {
                this.m_nCheDoChon = nCheDo;
                InitializeComponent();
                CreateConfigGrid();
                this.cbKhoAnPham.SetDataSource(ref CommonTable.dtTV_Dm_Kho, "ky_hieu", "ten");
                //Tao doi tuong de truy xuat csdl
                this.objLibrary_Phieu_Muon_TraBLL = objConnectBLL;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void frmChon_An_Pham_Load(object sender, EventArgs e)
        {
            if (m_lstDanhSachMaCaBietDuocChon != null)
            {
                m_lstDanhSachMaCaBietDuocChon.Clear();
            }
            cbKhoAnPham.Text = "";
            // Only these three modes replace the designer captions; any other value keeps them.
            switch (m_nCheDoChon)
            {
                case LorsaFen.CheDoChonAnPham.GHI_GIAM:
                    this.Text = "Chọn ấn phẩm để thanh lý, ghi giảm";
                    this.hlblDanhSachMaCaBietTrongKho.Text = "   Các mã cá biệt đã đăng ký có thể bị thanh lý";
                    break;
                case LorsaFen.CheDoChonAnPham.KIEM_KE:
                    this.Text = "Chọn ấn phẩm phục vụ kiểm kê";
                    this.hlblDanhSachMaCaBietTrongKho.Text = "   Các mã cá biệt đã đăng ký có thể được kiểm kê";
                    break;
                case LorsaFen.CheDoChonAnPham.MUON_TRA:
                    this.Text = "Chọn ấn phẩm phục vụ mượn trả";
                    this.hlblDanhSachMaCaBietTrongKho.Text = "   Các mã cá biệt đã đăng ký có thể phục vụ mượn trả";
                    break;
            }
        }
        /// <summary>
        /// Column names match the fields that btnFind_Click puts in dtMaCaBiet, including the
        /// in-memory chon and Da_KK columns.
        /// </summary>
        private void CreateConfigGrid()
        {
            gdvMaCaBiet.ModeColorRow = 1;
            gdvMaCaBiet.SetColorRow(Color.AliceBlue);
            gdvMaCaBiet.RowTemplate.Height = 30;
            // The checkbox is added first, so it becomes column 0, the index that
            // gdvMaCaBiet_CellClick tests.
            gdvMaCaBiet.AddColumns("CheckBox", "chon", "X",
                   35, true, false, "MC", "");
            gdvMaCaBiet.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt",
                   100, true, true, "MR", "");
            gdvMaCaBiet.AddColumns("TextBox", "ten", "Nhan đề",
                   300, true, true, "ML", "");
            gdvMaCaBiet.AddColumns("TextBox", "tac_gia", "Tác giả",
                   250, true, true, "ML", "");
            gdvMaCaBiet.AddColumns("TextBox", "ma_sach", "Mã ấn phẩm",
                   120, true, true, "MR", "");
            gdvMaCaBiet.AddColumns("TextBox", "nam_xuat_ban", "Năm xuất bản",
                   150, true, true, "MR", "");
            gdvMaCaBiet.AddColumns("TextBox", "ten_nha_xb", "Nhà xuất bản",
                   150, true, true, "MR", "");
            switch (m_nCheDoChon)
            {
                case LorsaFen.CheDoChonAnPham.KIEM_KE:
                    // Only KIEM_KE gets this column, matching the Da_KK data column that
                    // btnFind_Click adds in the same mode.
                    gdvMaCaBiet.AddColumns("CheckBox", "Da_KK", "Đã KK",
                       30, true, true, "MC", "");
                    break;
                case LorsaFen.CheDoChonAnPham.GHI_GIAM:
                    break;
                case LorsaFen.CheDoChonAnPham.MUON_TRA:
                    break;
            }
        }
        /// <summary>
        /// Mã đợt kiểm kê
        /// </summary>
        public String MaDotKiemKe
        {
            get { return m_strMaDotKiemKe; }
            set { m_strMaDotKiemKe = value; }
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien; null becomes "".
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Runs on both the button click and a grid double-click.
        /// </summary>
        private void btnChonAnPham_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when there are no search results or no current row, leaving the
                // form open with Successful unchanged.
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0)
                {
                    return;
                }
                if (gdvMaCaBiet.RowCount == 0)
                {
                    return;
                }
                if (gdvMaCaBiet.CurrentRow == null)
                {
                    return;
                }
                if (m_lstDanhSachMaCaBietDuocChon == null)
                {
                    m_lstDanhSachMaCaBietDuocChon = new List<string>();
                }
                // Appends the ky_hieu_ca_biet of every ticked row in grid order; inserting at
                // Count is an append.
                for (int i = 0; i < gdvMaCaBiet.Rows.Count; i++)
                {
                    if (gdvMaCaBiet.Rows[i].Cells["chon"].Value.ToString() == "True")
                    {
                        string strKyHieuCaBiet = gdvMaCaBiet.Rows[i].Cells["ky_hieu_ca_biet"].Value.ToString();
                        int nIndex = m_lstDanhSachMaCaBietDuocChon.Count;
                        m_lstDanhSachMaCaBietDuocChon.Insert(nIndex, strKyHieuCaBiet);
                    }
                }
                m_bSuccessful = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            m_bSuccessful = false;
            this.Close();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts from the fixed ma_trang_thai condition, and each non-empty filter adds
                // one AND clause.
                string strSQL = "Select ma_sach, ma_ca_biet, ky_hieu_ca_biet, ten, tac_gia, ten_nha_xb, nam_xuat_ban ";
                strSQL += " from vwLib_Dang_Ky_Ca_Biet";
                strSQL += " Where (ma_trang_thai ='9990')";
                if (txtNhanDe.Text.Trim() != "")
                {
                    // Title and author are substring matches, e.g. "toan" becomes LIKE N'%toan%'.
                    strSQL += " And (ten LIKE N'%" + EscapeSql(txtNhanDe.Text.Trim()) + "%')";
                }
                if (txtTacGia.Text.Trim() != "")
                {
                    strSQL += " And (tac_gia LIKE N'%" + EscapeSql(txtTacGia.Text.Trim()) + "%')";
                }
                // Applied only when the combo has both text and a selection. It is a prefix match
                // on the copy code, so a selected value "TK" matches "TK00012".
                if (cbKhoAnPham.Text.Trim() != "" && cbKhoAnPham.SelectedIndex >= 0)
                {
                    strSQL += " And (ky_hieu_ca_biet LIKE N'" + EscapeSql(cbKhoAnPham.SelectedValueWithDataSource.Trim()) + "%')";
                }
                dtMaCaBiet = new DataTable();
                dtMaCaBiet = objLibrary_Phieu_Muon_TraBLL.SelectTable(strSQL);
                // chon is not in the query; it exists only in memory to hold the user's ticks.
                dtMaCaBiet.Columns.Add("chon", Type.GetType("System.Boolean"));
                //Kiem tra ky hieu ca biet da kiem ke hay chua
                switch (this.m_nCheDoChon)
                {
                    case LorsaFen.CheDoChonAnPham.KIEM_KE:
                        //KIEM TRA MA CA BIET DA KIEM KE CHUA
                        dtMaCaBiet.Columns.Add("Da_KK", Type.GetType("System.Boolean"));
                        // Runs one query per result row, each with a new Library_Kiem_KeBLL, so
                        // cost grows with the number of rows. Any matching row for the code and
                        // period sets Da_KK true.
                        for (int i = 0; i < dtMaCaBiet.Rows.Count; i++)
                        {
                            string strKyHieuCaBiet = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"].ToString();
                            string strSQLKT = "Select * from vwLib_Kiem_Ke where (ky_hieu_ca_biet = '" + EscapeSql(strKyHieuCaBiet);
                            strSQLKT = strSQLKT + "') AND (ma_hd = '" + EscapeSql(this.MaDotKiemKe);
                            strSQLKT = strSQLKT + "')";
                            LorsaFen.BLL.Library_Kiem_KeBLL objLibrary_Kiem_KeBLL = new LorsaFen.BLL.Library_Kiem_KeBLL(AppVariable.g_strConnection_LorsaFen);
                            DataTable dt = new DataTable();
                            dt = objLibrary_Kiem_KeBLL.SelectTable(strSQLKT);
                            if (dt.Rows.Count == 0)
                            {
                                dtMaCaBiet.Rows[i]["Da_KK"] = false;
                            }
                            else
                            {

                                dtMaCaBiet.Rows[i]["Da_KK"] = true;
                            }
                        }
                        break;
                    case LorsaFen.CheDoChonAnPham.GHI_GIAM:
                        break;
                    case LorsaFen.CheDoChonAnPham.MUON_TRA:
                        break;
                }
                // Every row starts unticked, so the later ToString comparisons see "False" rather
                // than an empty value.
                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++)
                {
                    dtMaCaBiet.Rows[i]["chon"] = false;
                }
                if (dtMaCaBiet != null)
                {
                    gdvMaCaBiet.DataSource = dtMaCaBiet;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggles ticks by hand on column 0. Header clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void gdvMaCaBiet_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            switch (m_nCheDoChon)
            {
                // In KIEM_KE, a copy already counted gets a read-only tick cell and returns before
                // the toggle, so it cannot be selected.
                case LorsaFen.CheDoChonAnPham.KIEM_KE:
                    if (gdvMaCaBiet.Rows[e.RowIndex].Cells["Da_KK"].Value.ToString() == "True")
                    {
                        this.ActiveControl = gdvMaCaBiet;
                        gdvMaCaBiet.Rows[e.RowIndex].Cells["chon"].ReadOnly = true;
                        return;
                    }
                    break;
            }
            if (e.ColumnIndex == 0)
            {
                // Compares the boolean's text form, so any value other than "False" is treated as
                // ticked and cleared.
                if (gdvMaCaBiet.Rows[e.RowIndex].Cells["chon"].Value.ToString() == "False")
                {
                    gdvMaCaBiet.Rows[e.RowIndex].Cells["chon"].Value = true;
                }
                else
                {
                    gdvMaCaBiet.Rows[e.RowIndex].Cells["chon"].Value = false;
                }
            }
        }
        //Cac thuoc tinh
        public bool Successful
        {
            get { return m_bSuccessful; }
            // Setting this to any value also empties dtMaCaBiet and accepts the change, which
            // clears the rows bound to the grid.
            set
            {
                m_bSuccessful = value;
                if (dtMaCaBiet != null)
                {
                    dtMaCaBiet.Rows.Clear();
                    dtMaCaBiet.AcceptChanges();
                }
            }
        }
        /// <summary>
        /// Returns the list itself, not a copy; it is null if nothing was ever chosen.
        /// </summary>
        public List<string> LayDanhSachMaCaBietDuocChon
        {
            get
            {
                return m_lstDanhSachMaCaBietDuocChon;
            }
        }
    }
}
