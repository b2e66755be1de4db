/*
 * Records readers entering and leaving the open reading room for the working day chosen in the
 * date picker. On load and on every date change, the day's visits are read into dtList, which is
 * bound to the grid and narrowed by the radio options through its DefaultView.RowFilter. A card
 * code typed and confirmed with Enter, or picked from the selection dialog, sets objTheDoc and
 * goes to Process_Done_Check. That method closes the card's open visit if dtList holds one, and
 * otherwise opens a new visit. The grid's button column, Delete and Penalty act on a single row
 * identified by its hidden ma_hd and ma_the_doc cells.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Common;
using LorsaFen.Entity;
using LorsaFen.BLL;

namespace LorsaFen.GUI
{
    public partial class frmLib_Phong_Doc_Mo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Card being processed. Both the picker and the typed-code lookup overwrite it, and the
        /// check-in and check-out methods read it.
        /// </summary>
        private Library_The_Doc objTheDoc;
        private Library_Phong_Doc_Mo objEntity;
        private Library_Phong_Doc_MoBLL objLibrary_Phong_Doc_MoBLL;
        /// <summary>
        /// Visits of the selected day, bound to the grid. Done_CheckOut searches it for open
        /// visits, so it must be loaded before any card is processed.
        /// </summary>
        private DataTable dtList;

        /// <summary>
        /// One penalty form is created in the constructor and reused through ShowDialog for every
        /// penalty, with its card fields reset before each showing.
        /// </summary>
        private frmLib_Muon_Tra_Phat_TheDoc_NewEdit frmPhat;

        public frmLib_Phong_Doc_Mo()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the grid object only exists once the
            // designer code has created it.
            this.CreateConfigGrid();
            this.objLibrary_Phong_Doc_MoBLL = new Library_Phong_Doc_MoBLL(AppVariable.g_strConnection_LorsaFen);
            this.frmPhat = new frmLib_Muon_Tra_Phat_TheDoc_NewEdit();
        }
        //Create grid
        private void CreateConfigGrid()
        {
            this.gdvListData.ModeColorRow = 1;
            this.gdvListData.SetColorRow(Color.AliceBlue);
            this.gdvListData.RowTemplate.Height = 30;
            //Thêm cột trả thẻ
            DataGridViewButtonColumn btnDel = new DataGridViewButtonColumn();
            // The button column is added before any other, so it sits at column index 0.
            // gdvListData_CellClick relies on that index to detect a click on the return-card
            // button.
            this.gdvListData.Columns.Add(btnDel);
            btnDel.HeaderText = "X";
            btnDel.Text = "Trả thẻ";
            btnDel.Name = "btn";
            // Makes every row's button show the column Text instead of a cell value.
            btnDel.UseColumnTextForButtonValue = true; 
            btnDel.Width = 60;

            this.gdvListData.AddColumns("TextBox", "gio", "Giờ vào", 70, true, true, "MC", "");
            this.gdvListData.AddColumns("TextBox", "gio0", "Giờ ra", 70, true, true, "MC", "");
            this.gdvListData.AddColumns("TextBox", "loai_the", "Loại thẻ", 50, true, true, "MC", "");
            this.gdvListData.AddColumns("TextBox", "so_the_doc", "Số thẻ đọc", 150, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ho_dem", "Họ đệm", 180, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ten", "Tên", 100, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ngay_sinh", "Ngày sinh", 120, true, true, "MC", "");
            this.gdvListData.AddColumns("TextBox", "gioi_tinh", "Giới tính", 70, true, true, "MC", "");
            this.gdvListData.AddColumns("TextBox", "hansd_toi", "Hạn thẻ", 120, true, true, "MC", "");
            // This column and the next three are only 1 pixel wide. They carry the keys the
            // handlers read back from a row: ma_loai_the and ma_the_doc for the penalty form, and
            // ma_hd for delete and check-out.
            this.gdvListData.AddColumns("TextBox", "ma_loai_the", "Mã loại thẻ", 1, false, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "active", "X", 1, false, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ma_the_doc", "ma", 1, false, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ma_hd", "Mã HD", 1, false, true, "MR", "");
        }
        //Chọn mã thẻ bằng giao diện
        private void btnSelectMaCaBiet_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the picker closes. An empty ID ends the handler and leaves
            // objTheDoc as it was.
            AppVariable.frmSelectTheDoc.Refresh_Filter();
            AppVariable.frmSelectTheDoc.ShowDialog();
            if (AppVariable.frmSelectTheDoc.ID == "") return;

            this.objTheDoc = new Library_The_Doc();
            this.objTheDoc = AppVariable.frmSelectTheDoc.Get_The_Doc();
            
            this.Process_Done_Check();
        }
        //Phạt độc giả
        private void btnPhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gdvListData.RowCount == 0) return;
                if (this.gdvListData.CurrentRow == null) return;

                this.frmPhat.Ma_The_Doc = this.gdvListData.CurrentRow.Cells["ma_the_doc"].Value.ToString().Trim();
                this.frmPhat.Loai_The_Doc = this.gdvListData.CurrentRow.Cells["ma_loai_the"].Value.ToString().Trim();

                this.frmPhat.ShowDialog();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        //Get code
        private void ma_the_doc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys.Return))
                {
                    string strCodeID = this.ma_the_doc.Text;
                    if (strCodeID == "") return;
                    // Because the argument is an out parameter, objTheDoc is replaced by whatever
                    // the lookup assigns, even when it returns false.
                    if (!FunctionLibrary.Get_TheDocEntity_By_ID(strCodeID, out this.objTheDoc)) return;

                    this.Process_Done_Check();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        //Vào phòng đọc
        private bool Done_CheckIn()
        {
            try
            {
                // Returns false before the day's list is loaded or before a card has been chosen.
                // In that case nothing is written to the database.
                if (this.objTheDoc == null) return false;
                if (this.dtList == null) return false;

                this.objEntity = new Library_Phong_Doc_Mo();

                // The new visit key comes from the BLL before the record is saved, and the same
                // key is copied into the in-memory row below.
                this.objEntity.Ma_Hd = this.objLibrary_Phong_Doc_MoBLL.Get_Last_Code_ID("phong_doc_mo", 10);
                // Stores the picker text, which the designer formats as dd/MM/yyyy. The check-out
                // SQL parses this same format with style 103.
                this.objEntity.Ngay = this.ngay_lam_viec.Text;
                this.objEntity.Gio = ConvertData.DateToHour(DateTime.Now);
                this.objEntity.Ngay0 = "";
                this.objEntity.Gio0 = "";
                this.objEntity.Ghi_Chu = "";
                this.objEntity.Ma_The_Doc = this.objTheDoc.Ma;
                // 0 marks a visit that is still open. Done_CheckOut looks for exactly this value
                // and sets it to 1 when the reader leaves.
                this.objEntity.Active = 0;
                this.objLibrary_Phong_Doc_MoBLL.Create_Update(this.objEntity, "N");

                //Add to list
                DataRow row = this.dtList.NewRow();
                row["ma_hd"] = this.objEntity.Ma_Hd;
                row["ma_the_doc"] = this.objEntity.Ma_The_Doc;
                // Maps the type code to the short label shown in the grid: 0 becomes GV, 1 becomes
                // HS, and any other code, for example 2, becomes KH.
                row["loai_the"] = this.objTheDoc.Ma_Loai_The == "0" ? "GV" : (this.objTheDoc.Ma_Loai_The == "1" ? "HS" : "KH");
                row["ma_loai_the"] = this.objTheDoc.Ma_Loai_The;
                row["so_the_doc"] = this.objTheDoc.Serial;
                row["ho_dem"] = this.objTheDoc.Ho_Dem;
                row["ten"] = this.objTheDoc.Ten;
                row["ngay_sinh"] = this.objTheDoc.Ngay_Sinh;
                row["gioi_tinh"] = this.objTheDoc.Gioi_Tinh;
                row["hansd_toi"] = this.objTheDoc.Hansd_Toi;
                row["gio"] = this.objEntity.Gio;
                row["gio0"] = this.objEntity.Gio0;
                row["ngay"] = this.objEntity.Ngay;
                row["ngay0"] = this.objEntity.Ngay0;
                row["active"] = 0;
                this.dtList.Rows.Add(row);
                // Marks the new row as unchanged, so the table holds no pending edits after the
                // record has already been saved through the BLL.
                this.dtList.AcceptChanges();

                // Re-applies the current options, so the new row stays hidden if, for example,
                // only completed visits are being shown.
                this.Refresh_Filter();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return false;
        }
        //Xác nhận rời phòng đọc
        private bool Done_CheckOut()
        {
            try
            {
                if (this.objTheDoc == null) return false;
                if (this.dtList == null || this.dtList.Rows.Count == 0) return false;

                // Only the first open visit for this card is closed. Example: a first scan adds an
                // active 0 row, a second scan closes it and returns true, and a third scan finds
                // no open row and checks the reader in again.
                for (int i = 0; i < this.dtList.Rows.Count; i++)
                {
                    // Comparing through ToString matches the value whether the active column holds
                    // a number or text.
                    if (this.dtList.Rows[i]["ma_the_doc"].ToString().Trim() == this.objTheDoc.Ma && this.dtList.Rows[i]["active"].ToString().Trim() == "0")
                    {
                        string strGio0 = ConvertData.DateToHour(DateTime.Now);
                        this.dtList.Rows[i]["ngay0"] = this.ngay_lam_viec.Text.Trim();
                        this.dtList.Rows[i]["gio0"] = strGio0;
                        this.dtList.Rows[i]["active"] = 1;
                        this.dtList.AcceptChanges();

                        string strSQL = "Update library_phong_doc_mo ";
                        // Single quotes are doubled so the values stay inside their SQL string
                        // literals.
                        strSQL += "Set gio0 = '" + strGio0.Replace("'", "''") + "', ";
                        // In SQL Server, style 103 reads the text as day/month/year, which matches
                        // the picker's format.
                        strSQL += " ngay0 = " + "Convert(smalldatetime, '" + this.ngay_lam_viec.Text.Trim().Replace("'", "''") + "', 103) ";
                        strSQL += "Where (ma_hd = '" + this.dtList.Rows[i]["ma_hd"].ToString().Trim().Replace("'", "''") + "')";
                        this.objLibrary_Phong_Doc_MoBLL.ExecuteQuery(strSQL);

                        this.Refresh_Filter();
                        return true;
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return false;
        }
        //Thực hiện kiểm tra lần vào phòng đọc, hay chỉ mới rời phòng đọc
        private void Process_Done_Check()
        {
            try
            {
                //Thực hiện ghi nhận rời phòng đọc mở, nếu trước đó có tồn tại mã Thẻ này trong danh sách đang quản lý
                if (this.Done_CheckOut() == true) return;
                //Done_CheckIn
                if (this.Done_CheckIn() == false) return;//Nếu thực hiện không thành công
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        //Load data to list
        private void Load_List_TheDoc_From_DB()
        {
            try
            {
                // The previous table is disposed and replaced by the one returned for the date, so
                // any in-memory rows are rebuilt from the database.
                if (this.dtList != null) this.dtList.Dispose();
                this.dtList = new DataTable();
                //Load từ CSDL ngày làm việc được chọn
                this.dtList = this.objLibrary_Phong_Doc_MoBLL.Load_Items_Into_List_By_Date(this.ngay_lam_viec.Text.Trim());

                this.gdvListData.DataSource = this.dtList;
                this.Refresh_Filter();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void Refresh_Filter()
        {
            try
            {
                // On an empty table the method returns without touching RowFilter.
                if (this.dtList == null || this.dtList.Rows.Count == 0) return;

                //lọc dữ liệu
                string strFilter = "(1=1)";
                if (this.optGV.Checked == true)
                {
                    strFilter += " And (ma_loai_the = '0')";
                }
                if (this.optHS.Checked == true)
                {
                    strFilter += " And (ma_loai_the = '1')";
                }
                if (this.optKhac.Checked == true)
                {
                    strFilter += " And (ma_loai_the = '2')";
                }
                //Giao diện sự kiện
                if (this.optCheckIn.Checked == true)
                {
                    strFilter += " And (active = 0)";
                }
                if (this.optCheckOut.Checked == true)
                {
                    strFilter += " And (active = 1)";
                }

                // With Tất cả and the whole-day option checked, no clause is added, and the empty
                // string removes filtering altogether.
                if (strFilter == "(1=1)") strFilter = "";

                this.dtList.DefaultView.RowFilter = strFilter;
                this.gdvListData.Refresh();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Shared by all seven radio options. It runs for every option whose checked state changes,
        /// so one click can refilter more than once.
        /// </summary>
        private void optFilter_CheckedChanged(object sender, EventArgs e)
        {
            this.Refresh_Filter();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dtList == null || this.dtList.Rows.Count == 0) return;
            if (this.gdvListData.CurrentRow == null) return;

            // The user must confirm before the visit record is deleted.
            if (Messages.ShowYesNo("Huỷ đăng ký vào phòng đọc mở do nhập nhầm thẻ đọc. Bạn có chắc chắn tiếp tục không?") == false) return;

            try
            {
                // The database record is deleted first. Removing the bound grid row then deletes
                // its DataRow through the view, and AcceptChanges drops it from dtList.
                this.objLibrary_Phong_Doc_MoBLL.Delete(this.gdvListData.CurrentRow.Cells["ma_hd"].Value.ToString());
                this.gdvListData.Rows.Remove(this.gdvListData.CurrentRow);
                this.dtList.AcceptChanges();
                this.gdvListData.Refresh();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void frmLib_Phong_Doc_Mo_Load(object sender, EventArgs e)
        {
            this.Load_List_TheDoc_From_DB();
        }

        /// <summary>
        /// Each date change reloads the whole list from the database for the new date.
        /// </summary>
        private void ngay_lam_viec_ValueChanged(object sender, EventArgs e)
        {
            this.Load_List_TheDoc_From_DB();
        }

        private void gdvListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks on the button column count; a header click has row index -1.
                if (e.ColumnIndex != 0) return;
                if (e.RowIndex < 0) return;
                if (Messages.ShowYesNo("Thực hiện trả thẻ đọc  " + this.gdvListData.Rows[e.RowIndex].Cells["so_the_doc"].Value.ToString() + ". Tiếp tục hay không?") == false)
                {
                    return;
                }

                // Closes the clicked visit with the same UPDATE that Done_CheckOut uses. Nothing
                // checks whether the visit is already closed, so a second click overwrites the
                // exit time.
                string strMaHD = this.gdvListData.Rows[e.RowIndex].Cells["ma_hd"].Value.ToString();
                string strGio0 = ConvertData.DateToHour(DateTime.Now);
                string strSQL = "Update library_phong_doc_mo ";
                strSQL += "Set gio0 = '" + strGio0.Replace("'", "''") + "', ";
                strSQL += " ngay0 = Convert(smalldatetime, '" + this.ngay_lam_viec.Text.Trim().Replace("'", "''") + "', 103) ";
                strSQL += "Where (ma_hd = '" + strMaHD.Replace("'", "''") + "')";
                this.objLibrary_Phong_Doc_MoBLL.ExecuteQuery(strSQL);
                this.gdvListData.Rows[e.RowIndex].Cells["gio0"].Value = strGio0;
                // Editing the bound cells writes through to dtList, so later scans of that card no
                // longer find the visit open.
                this.gdvListData.Rows[e.RowIndex].Cells["active"].Value = 1;
                this.gdvListData.Refresh();
                // Re-filtering hides the row that was just closed while only in-room visits are
                // shown.
                this.Refresh_Filter();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
    }
}
