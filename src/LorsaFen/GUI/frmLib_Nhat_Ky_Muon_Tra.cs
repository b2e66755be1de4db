/*
 * Searches the library borrowing log by loan and return date ranges, title, item code, copy code,
 * author and reader card. It shows the matching rows in the grid with their count. The
 * constructors attach a business-logic object, either new or passed in, and set up the grid
 * columns. A search builds a filter string from the inputs and hands it to that object. A reader
 * card can be picked from a shared selection dialog or typed in and looked up in a cached card
 * table. Either way the card's code goes into the hidden barcode_the_doc label, which the filter
 * reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseControlLib;
using Common;
using DevComponents.DotNetBar;
using LorsaFen.BLL;
using LorsaFen.Entity;
using LorsaFen.GUI;

namespace LorsaFen.GUI
{
    public partial class frmLib_Nhat_Ky_Muon_Tra : Office2007Form
    {
        /// <summary>
        /// Result table of the last search, bound to the grid; it is disposed before each new
        /// search replaces it.
        /// </summary>
        private DataTable dtMain;
        BLL.Library_Phieu_Muon_TraBLL objLibrary_Phieu_Muon_TraBLL;

        /// <summary>
        /// Builds its own business-logic object from the connection string; any error is shown in a
        /// message box rather than thrown.
        /// </summary>
        public frmLib_Nhat_Ky_Muon_Tra(string strConnectString)
        {
            try
            {
                InitializeComponent();
                // Must follow InitializeComponent, since that is where gdvListData is created.
                CreateConfigGrid();
                objLibrary_Phieu_Muon_TraBLL = new Library_Phieu_Muon_TraBLL(strConnectString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shares a business-logic object already built by the caller instead of opening a new one.
        /// </summary>
        public frmLib_Nhat_Ky_Muon_Tra(ref Library_Phieu_Muon_TraBLL objConnect)
        {
            try
            {
                InitializeComponent();
                CreateConfigGrid();
                objLibrary_Phieu_Muon_TraBLL = objConnect;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //dinh dang luoi hien thi danh sach 
        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = 1;
            gdvListData.SetColorRow(Color.AliceBlue);

            // The column keys must match the field names of the table returned by
            // Load_Nhat_Ky_Muon_Tra. ma_hd is the only column given false as its fifth argument.
            gdvListData.AddColumns("TextBox", "ma_hd", "ma_hd", 120, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ma_the_doc", "Mã thẻ", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten_the_doc", "Tên chủ thẻ", 150, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten_sach", "Nhan đề", 300, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ky_hieu_sach", "Mã AP", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_muon", "Ngày mượn", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_hen_tra", "Hẹn trả", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_tra", "Ngày trả", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "tac_gia", "Tác giả", 200, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "nam_xuat_ban", "Năm XB", 70, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "ten_nha_xb", "Nhà xuất bản", 200, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "don_gia", "Giá tiền", 100, true, true, "MR", "");
            gdvListData.AddColumns("TextBox", "ten_kho", "Kho", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten_linh_vuc", "Lĩnh vực", 150, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten_ngon_ngu", "Ngôn ngữ", 150, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "so_trang", "Số trang", 100, true, true, "MR", "");
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal; for example
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeQuote(string strValue)
        {
            return strValue.Replace("'", "''");
        }

        /// <summary>
        /// Returns a condition string that starts with (1=1), so every later clause can simply
        /// begin with And. On any exception it shows the error and returns an empty string.
        /// </summary>
        private string GetFilterExp()
        {
            try
            {
                // build dieu kien loc

                string strFilter = "(1=1)";

                if (chkNgayMuon.Checked)
                {
                    // A bound is added only when the picker text is not the literal "/  /". Style
                    // 103 reads dd/MM/yyyy, which matches the pickers' CustomFormat.
                    if  (f_ngay_muon_tu.Text.Trim() != "/  /")
                        strFilter = strFilter + " And (Convert(smalldatetime,ngay_muon,103) >= Convert(SmallDateTime,'" + f_ngay_muon_tu.Text.Trim() + "',103))";

                    if (f_ngay_muon_toi.Text.Trim() != "/  /")
                        strFilter = strFilter + " And (Convert(SmallDateTime,ngay_muon,103) <= Convert(SmallDateTime,'" + f_ngay_muon_toi.Text.Trim() + "',103))";
                }
                // Each range depends on the checkbox's Checked state, not on whether the pickers
                // are enabled.
                if (chkNgayTra.Checked)
                {
                    if (f_ngay_tra_tu.Text.Trim() != "/  /")
                        strFilter = strFilter + " And (Convert(smalldatetime,ngay_tra,103) >= Convert(SmallDateTime,'" + f_ngay_tra_tu.Text.Trim() + "',103))";

                    if (f_ngay_tra_toi.Text.Trim() != "/  /")
                        strFilter = strFilter + " And (Convert(SmallDateTime,ngay_tra,103) <= Convert(SmallDateTime,'" + f_ngay_tra_toi.Text.Trim() + "',103))";
                }
                if (ten.Text.Trim() != "")
                {
                    // Text fields use substring matching, so typing Toan matches any title
                    // containing Toan.
                    strFilter = strFilter + " And (ten_sach LIKE N'%" + EscapeQuote(ten.Text.Trim()) + "%')";
                }

                if (ky_hieu.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (ky_hieu_sach LIKE N'%" + EscapeQuote(ky_hieu.Text.Trim()) + "%')";
                }

                if (ma_ca_biet.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (ky_hieu_ca_biet LIKE N'%" + EscapeQuote(ma_ca_biet.Text.Trim()) + "%')";
                }

                if (ds_tac_gia.Text.Trim() != "")
                {
                    strFilter = strFilter + " And (tac_gia LIKE N'%" + EscapeQuote(ds_tac_gia.Text.Trim()) + "%')";
                }
                // Both boxes must be non-empty, but the match uses the code held in
                // barcode_the_doc, not the serial shown in ma_the_doc. Clearing ma_the_doc
                // therefore drops the card filter.
                if ((ma_the_doc.Text.Trim() != "") && (barcode_the_doc.Text.Trim() != ""))
                {
                    strFilter = strFilter + " And (ma_the_doc LIKE N'%" + EscapeQuote(barcode_the_doc.Text.Trim()) + "%')";
                }
                return strFilter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// load thông tin từ csdl ->list 
        /// </summary>
        /// 
        private void LoadDataFromDBToGrid()
        {
            try
            {

                // The previous table is disposed before the search result takes its place.
                if (dtMain != null) dtMain.Dispose();
                dtMain = new DataTable();

                dtMain = objLibrary_Phieu_Muon_TraBLL.Load_Nhat_Ky_Muon_Tra(GetFilterExp());
                // The grid and the count label are updated only when the search returns a table.
                if (dtMain!= null)
                {
                    gdvListData.DataSource = dtMain;
                    lblSoBanGhi.Text = dtMain.Rows.Count.ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                LoadDataFromDBToGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the form and then disposes it, so this instance cannot be shown again.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Turns the loan-date pickers on or off together with their checkbox.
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

        private void btnSelectMaThe_Click(object sender, EventArgs e)
        {
            try
            {
                // The radio choice maps to a card type: teacher is 0, student is 1, and anything
                // else is 2.
                int MaLoai = (optGV.Checked ? 0 : (optHS.Checked ? 1 : 2));
                AppVariable.frmSelectTheDoc.MA_LOAI_THE = MaLoai;
                AppVariable.frmSelectTheDoc.ShowDialog();

                // An empty ID means nothing was picked, so the card fields keep their earlier
                // values.
                if (AppVariable.frmSelectTheDoc.ID == "") return;

                Library_The_Doc objTA = new Library_The_Doc();
                objTA = AppVariable.frmSelectTheDoc.Get_The_Doc();

                ho_ten.Text = objTA.Ho_Ten;
                ten_don_vi.Text = objTA.Ghi_Chu0; //--> Ten Don vi hien thoi
                // The card's Ma goes into the hidden label used by the filter; its Serial is what
                // the user sees in ma_the_doc.
                barcode_the_doc.Text = objTA.Ma;
                ma_the_doc.Text = objTA.Serial;
                ngay_sinh.Text = objTA.Ngay_Sinh;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Looks up the typed text in the ky_hieu column of the cached card table and fills the
        /// reader fields from the first matching row. It returns false after showing an error when
        /// no row matches or the lookup throws.
        /// </summary>
        private bool Get_The_By_ID(string _MaThe)
        {
            try
            {
                DataRow[] arrDR = CommonTable.dtTV_TheDoc.Select("(ky_hieu = '" + EscapeQuote(_MaThe) + "')");

                if (arrDR.Length == 0)
                {
                    Common.Messages.ShowError("Mã thẻ đọc không tồn tại trong danh sách thẻ bạn đọc...");
                    return false;
                }

                barcode_the_doc.Text = arrDR[0]["ma"].ToString().Trim();
                ma_the_doc.Text = arrDR[0]["serial"].ToString().Trim();

                // The full name is joined from the middle-name and given-name columns with one
                // space between them.
                ho_ten.Text = arrDR[0]["ho_dem"].ToString() + " " + arrDR[0]["ten"].ToString();
                
                ngay_sinh.Text = arrDR[0]["ngay_sinh"].ToString();
                ten_don_vi.Text = arrDR[0]["ten_don_vi"].ToString();
                // Fills the hidden card-expiry label, which no other code shown here reads.
                hansd_toi.Text = arrDR[0]["hansd_toi"].ToString();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Runs when focus leaves the card box and resolves the typed code into the reader's
        /// details.
        /// </summary>
        private void ma_the_doc_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                String _MaThe = ma_the_doc.Text;

                // Empty text is accepted without a lookup, so the box can be cleared.
                if (_MaThe == "") return;

                if (!Get_The_By_ID(_MaThe))
                {
                    // Cancelling keeps focus in the box until a known code is entered or the text
                    // is cleared.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
