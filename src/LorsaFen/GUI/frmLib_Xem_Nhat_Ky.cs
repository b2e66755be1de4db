/*
 * Lists the borrow and return log entries of one reader card, filtered by borrow dates, return
 * dates, title and item code. The caller passes in the BLL object through the constructor and sets
 * Ma_The_Doc. btnFind_Click then calls LoadDataFromDBToGrid, which builds a filter with
 * GetFilterExp, passes it to Load_Nhat_Ky_Muon_Tra, binds the returned table to the grid and shows
 * its row count. The checkbox handlers enable or disable the date pickers, and GetFilterExp reads
 * the checkbox states to decide which date clauses it includes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using LorsaFen.BLL;

namespace LorsaFen.GUI
{
    public partial class frmLib_Xem_Nhat_Ky : Office2007Form
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel gPanelDetal;
        private BaseControlLib.TextBox_AlphaNumeric ten;
        private BaseControlLib.NormalLable M;
        private BaseControlLib.TextBox_AlphaNumeric ma_ca_biet;
        private BaseControlLib.HeaderLable headerLable1;
        private BaseControlLib.NormalLable lblTen;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNgayMuon;
        private System.Windows.Forms.DateTimePicker f_ngay_muon_toi;
        private System.Windows.Forms.DateTimePicker f_ngay_muon_tu;
        private BaseControlLib.NormalLable normalLable5;
        private System.Windows.Forms.DateTimePicker f_ngay_tra_toi;
        private System.Windows.Forms.DateTimePicker f_ngay_tra_tu;
        private BaseControlLib.NormalLable normalLable1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNgayTra;
        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private ButtonItem btnFind;
        private ButtonItem btnExit;
        private ButtonItem btnEdit;
        private BaseControlLib.CommentCodeLable ten_kho;
        private BaseControlLib.gdvGridView gdvListData;
        private BaseControlLib.NormalLable lblSoBanGhi;
        private BaseControlLib.NormalLable normalLable2;
        /// <summary>
        /// Table currently bound to the grid; each search disposes it and replaces it.
        /// </summary>
        private DataTable dtMain;
        /// <summary>
        /// Supplied by the caller through the constructor rather than created here, and used by
        /// every search.
        /// </summary>
        private LorsaFen.BLL.Library_Phieu_Muon_TraBLL objLibrary_Phieu_Muon_TraBLL;
        #region Declare variable and structure

        /// <summary>
        /// Reader card code set through Ma_The_Doc; GetFilterExp matches it as a prefix of
        /// ma_the_doc.
        /// </summary>
        private string m_sID_The_Doc = "";
        
        #endregion
        #region Contructor
        public frmLib_Xem_Nhat_Ky(ref  LorsaFen.BLL.Library_Phieu_Muon_TraBLL objConnect)
        {
            try
            {
                // InitializeComponent must run first, because CreateConfigGrid adds columns to
                // gdvListData, which exists only after that call.
                InitializeComponent();
                CreateConfigGrid();
                objLibrary_Phieu_Muon_TraBLL = objConnect;
            }
            catch (System.Exception e)
            {
                // If construction fails, the error is shown, and the form can still open without
                // its BLL reference assigned.
                MessageBox.Show(e.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Contructor

        #region Hàm tạo định dạng trên gridcontrol
        /// <summary>
        /// Sets the alternating row colour and adds the eleven text columns in display order; ma_hd
        /// is the only column passed false in the fifth argument.
        /// </summary>
        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = 1;
            gdvListData.SetColorRow(System.Drawing.Color.AliceBlue);

            gdvListData.AddColumns("TextBox", "ma_hd", "ma_hd", 120, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten_sach", "Nhan đề", 250, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ky_hieu_sach", "Mã AP", 80, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt", 90, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_muon", "Ngày mượn", 90, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_hen_tra", "Hẹn trả", 90, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_gia_han", "Gia hạn", 90, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_tra", "Ngày trả", 90, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_giam", "Ngày báo mất", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "tac_gia", "Tác giả", 200, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "nam_xuat_ban", "Năm XB", 70, true, true, "MC", "");
        }
        #endregion Hàm tạo định dạng trên gridcontrol

        #region Các hàm dùng chung
        /// <summary>
        /// Builds an expression of clauses joined with "And" that starts with the card prefix
        /// match. Single quotes in the card code and in the typed text are doubled so they stay
        /// inside the string literals. For example, card TD01 and title Toan with both date boxes
        /// unchecked give (ma_the_doc LIKE N'TD01%') And (ten_sach LIKE N'%Toan%'). If building the
        /// expression throws, an empty string is returned.
        /// </summary>
        string GetFilterExp()
        {
            try
            {
                string sFilter = "(ma_the_doc LIKE N'" + (m_sID_The_Doc ?? "").Replace("'", "''") + "%')";
                if (chkNgayMuon.Checked)
                {
                    // A picker whose text equals the blank "/  /" mask adds no bound. Otherwise
                    // its dd/MM/yyyy text is converted with SQL Server style 103, which reads
                    // day/month/year and so matches the picker's CustomFormat.
                    if (f_ngay_muon_tu.Text.Trim() != "/  /")
                    {
                        sFilter += " And (Convert(smalldatetime,ngay_muon,103) >= Convert(SmallDateTime,'" + f_ngay_muon_tu.Text.Trim() + "',103))";
                    }
                    if (f_ngay_muon_toi.Text.Trim() != "/  /")
                    {
                        sFilter += " And (Convert(SmallDateTime,ngay_muon,103) <= Convert(SmallDateTime,'" + f_ngay_muon_toi.Text.Trim() + "',103))";
                    }
                }
                // The return-date clauses are added only when chkNgayTra is ticked; the designer
                // leaves it unticked.
                if (chkNgayTra.Checked)
                {
                    if (f_ngay_tra_tu.Text.Trim() !="/  /")
                    {
                        sFilter += " And (Convert(smalldatetime,ngay_tra,103) >= Convert(SmallDateTime,'" + f_ngay_tra_tu.Text.Trim() + "',103))";
                    }
                    if (f_ngay_tra_toi.Text.Trim() != "/  /")
                    {
                        sFilter += " And (Convert(SmallDateTime,ngay_tra,103) <= Convert(SmallDateTime,'" + f_ngay_tra_toi.Text.Trim() + "',103))";
                    }
                }
                if (ten.Text.Trim() != "")
                {
                    // The title and item-code values are wrapped in % on both sides, so they match
                    // anywhere in the field, whereas the card code matches only at the start.
                    sFilter += " And (ten_sach LIKE N'%" + ten.Text.Trim().Replace("'", "''") + "%')";
                }
                if (ma_ca_biet.Text.Trim() != "")
                {
                    sFilter += " And (ky_hieu_ca_biet LIKE N'%" + ma_ca_biet.Text.Trim().Replace("'", "''") + "%')";
                }

                return sFilter;
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        private void LoadDataFromDBToGrid()
        {
            try
            {
                if(dtMain != null)
                    dtMain.Dispose();
                dtMain = new DataTable();
                // The empty DataTable created on the previous line is immediately replaced by the
                // query result.
                dtMain = objLibrary_Phieu_Muon_TraBLL.Load_Nhat_Ky_Muon_Tra(GetFilterExp());
                // When the load returns null, the grid source and the count label are left as they
                // were.
                if (dtMain != null)
                {
                    gdvListData.DataSource = dtMain;
                    // The label shows the number of rows returned, not the number of distinct
                    // items.
                    lblSoBanGhi.Text = dtMain.Rows.Count.ToString().Trim();
                }
            }
            catch(System.Exception e)
            {
                MessageBox.Show(e.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }     
        #endregion Các hàm dùng chung

        #region Các hàm sự kiện
        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                // The only path that runs a search; no query runs on opening or when a filter
                // value changes.
                LoadDataFromDBToGrid();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }       
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }        
        /// <summary>
        /// Keeps the two borrow-date pickers editable only while the box is ticked; GetFilterExp
        /// reads Checked, not the pickers' Enabled state.
        /// </summary>
        private void chkNgayMuon_CheckedChanged(object sender, EventArgs e)
        {
            f_ngay_muon_tu.Enabled = chkNgayMuon.Checked;
            f_ngay_muon_toi.Enabled = chkNgayMuon.Checked;

        }

        private void chkNgayTra_CheckedChanged(object sender, EventArgs e)
        {
            f_ngay_tra_tu.Enabled = chkNgayTra.Checked;
            f_ngay_tra_toi.Enabled = chkNgayTra.Checked;
        }
        #endregion Các hàm sự kiện


        #region Khai bao thuoc tinh
        /// <summary>
        /// Write-only, and it must be set before searching because the filter uses the card code.
        /// It also resets the borrow start date to the first of the current month; in month 3, for
        /// example, the text becomes "01/03/" followed by the current year.
        /// </summary>
        public string Ma_The_Doc
        {
            set
            {
                m_sID_The_Doc = value;
                f_ngay_muon_tu.Text = "01/"+System.DateTime.Now.Month.ToString().Trim().PadLeft(2, '0')+"/"+System.DateTime.Now.Year.ToString().Trim();
            }
        }
        #endregion
    }
}
