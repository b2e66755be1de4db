/*
 * Searches the borrow/return log for one reader card and shows the matching rows in the grid. The
 * card is set either by picking it in a shared selection dialog or by typing it and leaving the
 * box. Either way, Refresh_Infor_TheDoc copies the card's fields into labels, including the hidden
 * barcode label that the search filter reads. Find requires a card, then builds a filter string
 * from the search boxes and passes it to Load_Nhat_Ky_Muon_Tra, which fills the grid and the row
 * count. _MODE_FORM decides whether the date range applies to the borrow date or the return date.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar;
using BaseControlLib;
using Common;
using LorsaFen.BLL;
using LorsaFen.Entity;

namespace LorsaFen.GUI
{
    public partial class frmLib_Find_Muon_Tra : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Result of the last search; it is disposed and replaced on each load.
        /// </summary>
        DataTable dtMain;
        Library_Phieu_Muon_TraBLL objLibrary_Phieu_Muon_TraBLL;
        /// <summary>
        /// Card last picked or validated; Refresh_Infor_TheDoc reads it.
        /// </summary>
        Library_The_Doc objTheDoc;
        /// <summary>
        /// "MUON" filters dates on ngay_muon, and any other value filters them on ngay_tra.
        /// </summary>
        string _MODE_FORM = "";

        public frmLib_Find_Muon_Tra(string _MODE)
        {
            try
            {
                InitializeComponent();
                CreateConfigGrid();
                objLibrary_Phieu_Muon_TraBLL = new Library_Phieu_Muon_TraBLL(AppVariable.g_strConnection_LorsaFen);
                // Upper-casing and trimming lets "muon " match "MUON" in GetFilterExp. A null
                // _MODE throws here, and the catch shows the error.
                _MODE_FORM = _MODE.ToUpper().Trim();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public frmLib_Find_Muon_Tra(ref Library_Phieu_Muon_TraBLL objConnect)
        {
            try
            {
                InitializeComponent();
                CreateConfigGrid();
                // This constructor never sets _MODE_FORM, so it stays empty and the date range is
                // applied to ngay_tra.
                objLibrary_Phieu_Muon_TraBLL = objConnect;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmLib_Nhat_Ky_Muon_Tra_Load(object sender, EventArgs e)
        {

        }

        private void CreateConfigGrid()
        {
            // The designer leaves ModeColorRow at 0, so it is set to 1 here, before the row color
            // is applied.
            gdvListData.ModeColorRow = 1;
            gdvListData.SetColorRow(Color.AliceBlue);

            gdvListData.AddColumns("TextBox", "ma_hd", "ma_hd", 120, false, true, "ML");
            gdvListData.AddColumns("TextBox", "so_the_doc", "Mã thẻ", 100, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ten_the_doc", "Tên chủ thẻ", 150, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ten_sach", "Nhan đề", 300, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ky_hieu_sach", "Mã AP", 100, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt", 100, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ngay_muon", "Ngày mượn", 100, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ngay_hen_tra", "Hẹn trả", 100, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ngay_tra", "Ngày trả", 100, true, true, "ML");
            gdvListData.AddColumns("TextBox", "tac_gia", "Tác giả", 200, true, true, "ML");
            gdvListData.AddColumns("TextBox", "nam_xuat_ban", "Năm XB", 70, true, true, "MC");
            gdvListData.AddColumns("TextBox", "ten_nha_xb", "Nhà xuất bản", 200, true, true, "ML");
            gdvListData.AddColumns("TextBox", "don_gia", "Giá tiền", 100, true, true, "MR");
            gdvListData.AddColumns("TextBox", "ten_kho", "Kho", 100, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ten_linh_vuc", "Lĩnh vực", 150, true, true, "ML");
            gdvListData.AddColumns("TextBox", "ten_ngon_ngu", "Ngôn ngữ", 150, true, true, "ML");
            gdvListData.AddColumns("TextBox", "so_trang", "Số trang", 100, true, true, "MR");
        }

        private string GetFilterExp()
        {
            try
            {
                // Starting with "(1=1)" lets every later clause be appended as " And (...)"
                // without checking whether it is the first.
                string strResult = "(1=1)";

                // Filter về ngày mượn trả
                if (chkNgayMuon.Checked == true)
                {
                    if (_MODE_FORM == "MUON")
                    {
                        // The pickers use the dd/MM/yyyy custom format, which matches SQL Server
                        // style 103 used in the Convert calls.
                        if (f_ngay_tu.Text.Trim() != "/  /")
                        {
                            // Both bounds are inclusive, so a range from 01/03/2024 to 01/03/2024
                            // still matches rows dated that day.
                            strResult += " And (Convert(smalldatetime,ngay_muon,103) >= Convert(SmallDateTime,'" + f_ngay_tu.Text.Trim() + "',103))";
                        }
                        if (f_ngay_toi.Text.Trim() != "/  /")
                        {
                            strResult += " And (Convert(SmallDateTime,ngay_muon,103) <= Convert(SmallDateTime,'" + f_ngay_toi.Text.Trim() + "',103))";
                        }
                    }
                    else
                    {
                        if (f_ngay_tu.Text.Trim() != "/  /")
                        {
                            strResult += " And (Convert(smalldatetime,ngay_tra,103) >= Convert(SmallDateTime,'" + f_ngay_tu.Text.Trim() + "',103))";
                        }
                        if (f_ngay_toi.Text.Trim() != "/  /")
                        {
                            strResult += " And (Convert(SmallDateTime,ngay_tra,103) <= Convert(SmallDateTime,'" + f_ngay_toi.Text.Trim() + "',103))";
                        }

                    }
                }

                // Filter tên ấn phẩm
                if (ten.Text.Trim() != "")
                {
                    // Doubling single quotes keeps the text inside the N'...' literal, so O'Brien
                    // becomes O''Brien. For "Tin hoc" the result so far would be "(1=1) And
                    // (ten_sach LIKE N'%Tin hoc%')".
                    strResult += " And (ten_sach LIKE N'%" + ten.Text.Trim().Replace("'", "''") + "%')";
                }

                // Filter theo kí hiệu ấn phẩm
                if (ky_hieu.Text.Trim() != "")
                {
                    strResult += " And (ky_hieu_sach LIKE N'%" + ky_hieu.Text.Trim().Replace("'", "''") + "%')";
                }

                // Filter theo kí hiệu cá biệt ấn phẩm
                if (ma_ca_biet.Text.Trim() != "")
                {
                    strResult += " And (ky_hieu_ca_biet LIKE N'%" + ma_ca_biet.Text.Trim().Replace("'", "''") + "%')";
                }

                // Filter theo tác giả ấn phẩm
                if (ds_tac_gia.Text.Trim() != "")
                {
                    strResult += " And (tac_gia LIKE N'%" + ds_tac_gia.Text.Trim().Replace("'", "''") + "%')";
                }

                // Filter mã thẻ đọc
                if (ma_the_doc.Text.Trim() != "" && barcode_the_doc.Text.Trim() != "")
                {
                    strResult += " And (ma_the_doc LIKE N'%" + barcode_the_doc.Text.Trim().Replace("'", "''") + "%')";
                }

                // Trả về kết quả filter
                return strResult;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After showing the error, an empty string is returned in place of a filter.
                return "";
            }
        }

        void LoadDataFromDBToGrid()
        {
            try
            {
                if (dtMain != null)
                {
                    // Disposes the previous result before a new table is assigned to dtMain.
                    dtMain.Dispose();
                }
                dtMain = new DataTable();

                dtMain = objLibrary_Phieu_Muon_TraBLL.Load_Nhat_Ky_Muon_Tra(GetFilterExp());
                // When the call returns null, the grid's data source and the count label are not
                // updated.
                if (dtMain != null)
                {
                    gdvListData.DataSource = dtMain;
                    lblSoBanGhi.Text = dtMain.Rows.Count.ToString().Trim();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                // A search needs a card first; with an empty box the user is told and no query
                // runs.
                if (ma_the_doc.Text.Trim() == "")
                {
                    Messages.ShowDialog("Mã thẻ đọc chưa xác định....");
                    return;
                }
                LoadDataFromDBToGrid();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close is followed by Dispose to release the form at once.
            this.Close();
            this.Dispose();
        }

        private void chkNgayMuon_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox. It starts checked in the designer, so the date
            // range is on by default.
            f_ngay_tu.Enabled = chkNgayMuon.Checked;
            f_ngay_toi.Enabled = chkNgayMuon.Checked;
        }

        private void btnSelectMaThe_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection dialog is shared through AppVariable, so its filter is reset
                // before each showing.
                AppVariable.frmSelectTheDoc.Refresh_Filter();
                AppVariable.frmSelectTheDoc.ShowDialog();

                // An empty ID means no card was chosen; the previous card and labels are kept.
                if (AppVariable.frmSelectTheDoc.ID == "")
                {
                    return;
                }

                objTheDoc = new Library_The_Doc();
                // The entity comes from the dialog, and only then are the labels refreshed.
                objTheDoc = AppVariable.frmSelectTheDoc.Get_The_Doc();
                Refresh_Infor_TheDoc();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Refresh_Infor_TheDoc()
        {
            // With no card loaded, the labels keep whatever they showed before.
            if (objTheDoc == null)
            {
                return;
            }
            ma_the_doc.Text = objTheDoc.Serial;
            ma_loai_the.Text = objTheDoc.Ma_Loai_The;
            ho_ten.Text = objTheDoc.Ho_Ten;
            ten_don_vi.Text = objTheDoc.Ghi_Chu0;
            // barcode_the_doc is hidden, but GetFilterExp reads it for the card filter.
            barcode_the_doc.Text = objTheDoc.Ma;
            ngay_sinh.Text = objTheDoc.Ngay_Sinh;
            hansd_toi.Text = objTheDoc.Hansd_Toi;
        }

        private void ma_the_doc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string str_barcode = ma_the_doc.Text;
                // An empty box passes validation without a lookup, so focus can leave the field.
                if (str_barcode == "")
                {
                    return;
                }
                if (FunctionLibrary.Get_TheDocEntity_By_ID(str_barcode, out objTheDoc) == false)
                {
                    // Setting Cancel keeps focus in the card box until a card that can be found is
                    // entered.
                    e.Cancel = true;
                    return;
                }
                // objTheDoc was filled by the out parameter of the lookup just above.
                Refresh_Infor_TheDoc();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
