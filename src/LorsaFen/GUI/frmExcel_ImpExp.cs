/*
 * Loads an .xls workbook into a DataTable, shows it in the grid, and on save turns each row into
 * library records of the kind fixed by the mode given to the constructor: reader cards, catalogue
 * entries or publication intake entries. It can also copy the blank template workbook for the
 * current mode to a path the user picks. btnSelect_Click fills dtExcel and enables the save
 * button, which the designer creates disabled. btnSave_Click then hands dtExcel to one of three
 * converters, and each converter reads cells by column index. The shared state is dtExcel and
 * _MODE, so a file must be selected before saving does anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

using DevComponents.DotNetBar;

using DTutility;
using Common;
using BaseControlLib;
using LorsaFen.Entity;
using LorsaFen.BLL;

namespace LorsaFen.GUI
{
    public partial class frmExcel_ImpExp : DevComponents.DotNetBar.Office2007Form
    {
        #region "DECLARATION AREA..."
        
        /// <summary>
        /// Created once in the constructor with the application connection string; Convert_The_Doc
        /// uses it for the duplicate serial check, for new codes and for the insert.
        /// </summary>
        private Library_The_DocBLL objLibrary_The_DocBLL;
        //bien duoc dinh nghia theo muc dich nhap xuat (on/off) ten mau tuong ung voi flag
        private KindOfExcel _MODE;
        /// <summary>
        /// Holds the last sheet loaded by btnSelect_Click. Column 0 is only narrowed in the grid,
        /// and the converters read their data from column 1 onward.
        /// </summary>
        private DataTable dtExcel;
        
        #endregion

        //--------------------------------------------------------------------------
        
        #region "ROUTINE AREA..."
        
        //--------------------------------------------------------------------------
        public frmExcel_ImpExp(KindOfExcel MODE)
        {
            InitializeComponent();
            // Builds the business object before any click handler can run, so Convert_The_Doc can
            // rely on it being set.
            objLibrary_The_DocBLL = new Library_The_DocBLL(AppVariable.g_strConnection_LorsaFen);
            _MODE = MODE;
            // Starts empty, so btnSave_Click's row-count check returns early when no file has been
            // loaded yet.
            dtExcel = new DataTable();
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Escapes a value for use inside a LIKE pattern of a DataTable filter expression.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Null and empty input are returned unchanged. An empty name then builds the pattern
            // '%%', which matches any row whose ten is not null.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    // The filter builder wraps the value in single quotes, so a quote inside the
                    // value is doubled. For example, O'Hara becomes O''Hara.
                    case '\'':
                        sb.Append("''");
                        break;
                    // Wildcard and bracket characters are wrapped in brackets so they match
                    // themselves. For example, "50%" becomes "50[%]" and "[A]" becomes
                    // "[[][A][]]".
                    case '*':
                    case '%':
                    case '[':
                    case ']':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
        
        #endregion
        
        //--------------------------------------------------------------------------

        #region "CONTROL EVEVT AREA..."
        
        //--------------------------------------------------------------------------
        /// <summary>
        /// Lựa chọn file mà người dùng muốn upload từ phần mờm Excel vào phần mềm...
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog saveFile = new OpenFileDialog();
                // Only .xls files are offered, which matches the template files copied by
                // btnExcel_Click.
                saveFile.Filter = "*.xls|*.xls";
                saveFile.RestoreDirectory = true;
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    txtFileName.Text = saveFile.FileName;

                    // The previous table is released before a new one replaces it. If the dialog
                    // is cancelled, this block is skipped and the old data stays in the grid.
                    if (dtExcel != null)
                    {
                        dtExcel.Dispose();
                    }
                    // Each mode has its own LibExcel reader. The table it returns decides which
                    // column indexes the matching converter may read.
                    switch(_MODE)
                    {
                        case KindOfExcel.THE_DOC_HS :
                            dtExcel = LibExcel.Import_DS_HocSinh(txtFileName.Text); 
                            gdvListData.DataSource = dtExcel;
                            // Column 0 is narrowed to 35 pixels. A table with no columns throws
                            // here, and the catch below then disables saving.
                            gdvListData.Columns[0].Width = 35;
                            break;
                        case KindOfExcel.THE_DOC_GV :
                            dtExcel = LibExcel.Import_DS_GiaoVien(txtFileName.Text); 
                            gdvListData.DataSource = dtExcel;
                            gdvListData.Columns[0].Width = 35;
                            break;
                        case KindOfExcel.THE_DOC_KHAC:
                            dtExcel = LibExcel.Import_DS_TheKhac(txtFileName.Text); 
                            gdvListData.DataSource = dtExcel;
                            gdvListData.Columns[0].Width = 35;
                            break;
                        case KindOfExcel.NHAP_BIEN_MUC:
                            dtExcel = LibExcel.Import_Bien_Muc(txtFileName.Text);
                            gdvListData.DataSource = dtExcel;
                            gdvListData.Columns[0].Width = 35;
                            break;
                        case KindOfExcel.NHAP_AN_PHAM:
                            dtExcel = LibExcel.Import_Nhap_An_Pham(txtFileName.Text);
                            gdvListData.DataSource = dtExcel;
                            gdvListData.Columns[0].Width = 35;
                            break;
                    }

                }
                saveFile.Dispose();

                // Saving is enabled even after a cancelled dialog. btnSave_Click handles that case
                // by returning when dtExcel has no rows.
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                // The full exception text is shown, and saving is turned off so a failed load
                // cannot be converted.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnSave.Enabled = false;
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Close form...
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Tạo file mẫu...
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Filter = "*.xls|*.xls";
                saveFile.RestoreDirectory = true;
                // Nothing is copied if the user cancels the save dialog.
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    string ExcelOut = saveFile.FileName;
                    string ExcelFile = "";
                    // Each mode maps to one template under the Template folder next to the
                    // executable. A mode not listed leaves ExcelFile empty, so File.Copy throws
                    // and the catch reports it.
                    switch(_MODE)
                    {
                        case KindOfExcel.THE_DOC_GV:
                            ExcelFile = Application.StartupPath + "\\Template\\M01_DS_GV.xls";
                            break;
                        case KindOfExcel.THE_DOC_HS :
                            ExcelFile = Application.StartupPath + "\\Template\\M02_DS_HS.xls";
                            break;
                        case KindOfExcel.THE_DOC_KHAC :
                            ExcelFile = Application.StartupPath + "\\Template\\M03_DS_THE.xls";
                            break;
                        case KindOfExcel.NHAP_BIEN_MUC :
                            ExcelFile = Application.StartupPath + "\\Template\\M04_bien_muc.xls";
                            break;
                        case KindOfExcel.NHAP_AN_PHAM:
                            ExcelFile = Application.StartupPath + "\\Template\\M05_nhap_an_pham.xls";
                            break;
                    }
                    // Copy New Excel from Template...
                    ExcelFile = ExcelFile.Replace('\\', Path.DirectorySeparatorChar);
                    // The third argument lets the copy overwrite a file that already exists at the
                    // chosen path.
                    System.IO.File.Copy(ExcelFile, ExcelOut, true);
                }
                saveFile.Dispose();
            }
            catch (System.Exception ex)
            {
                // Any failure, such as a missing template or a locked target file, is shown with
                // its full exception text.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        //--------------------------------------------------------------------------

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Protects against a cancelled selection or a sheet with no rows; in either case
                // nothing is written.
                if (dtExcel == null || dtExcel.Rows.Count == 0)
                {
                    return;
                }
                // Commits any cell still being edited in the bound grid, so the user's last change
                // reaches dtExcel before conversion.
                gdvListData.EndEdit();
                // The three reader-card modes share one converter, which branches on _MODE again
                // to set the card type.
                switch (_MODE)
                {
                    case KindOfExcel.THE_DOC_GV:
                    case KindOfExcel.THE_DOC_HS:
                    case KindOfExcel.THE_DOC_KHAC:
                        Convert_The_Doc();
                        break;
                    case KindOfExcel.NHAP_BIEN_MUC:
                        Convert_Bien_Muc();
                        break;
                    case KindOfExcel.NHAP_AN_PHAM:
                        Convert_Nhap_An_Pham();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns each sheet row into a reader card. It reads serial (column 1), full name (2),
        /// birth date (3), gender (4) and note columns (5 to 7), and inserts only serials that the
        /// BLL check reports as new. At the end it reports the number inserted, reloads the card
        /// list and warns about the skipped serials.
        /// </summary>
        private void Convert_The_Doc()
        {
            try
            {
                Library_The_Doc objLibrary_The_Doc = new Library_The_Doc();
                string so_the = "";
                // Collects skipped serials as a semicolon-separated list, for example "A01;A07;",
                // which is shown in one warning at the end.
                string the_da_ton_tai = "";
                int dem = 0;
                for (int i = 0; i < dtExcel.Rows.Count; i++)
                {
                    string strSerial = dtExcel.Rows[i][1].ToString().Trim();
                    string hoten = dtExcel.Rows[i][2].ToString().Trim();

                    // Rows without a serial or a name are skipped silently. They are counted
                    // neither as inserted nor as duplicates.
                    if (strSerial == "" || hoten == "")
                    {
                        continue;
                    }

                    so_the = strSerial;
                    string strNgay_Sinh = dtExcel.Rows[i][3].ToString().Trim();
                    string strGioi_Tinh = dtExcel.Rows[i][4].ToString().Trim();
                    // The existence check runs before a new code is requested, so a duplicate row
                    // never reaches Get_Last_Code_ID or Create_Update.
                    if (objLibrary_The_DocBLL.CheckSoTheExistInDB("N", so_the, "") > 0)
                    {
                        the_da_ton_tai += so_the + ";";
                        continue;
                    }

                    objLibrary_The_Doc = new Library_The_Doc();

                    // A fresh Ma is requested for every row from the BLL, passing the table name
                    // and 4.
                    objLibrary_The_Doc.Ma = objLibrary_The_DocBLL.Get_Last_Code_ID("Library_The_Doc", 4);
                    // The modes differ only in card type ("1" for THE_DOC_HS, "0" for THE_DOC_GV,
                    // "2" for THE_DOC_KHAC) and in whether column 7 fills Ghi_Chu. Only THE_DOC_HS
                    // reads column 7.
                    switch (_MODE)
                    {
                        case KindOfExcel.THE_DOC_HS:
                            objLibrary_The_Doc.Serial = strSerial;
                            // The full name is split by the helper functions into Ho_Dem (first
                            // word) and Ten (last word).
                            objLibrary_The_Doc.Ho_Dem = Common.Functions.StringGetFirstWord(hoten);
                            objLibrary_The_Doc.Ten = Common.Functions.StringGetLastWord(hoten);
                            objLibrary_The_Doc.Ngay_Sinh = strNgay_Sinh;
                            objLibrary_The_Doc.Gioi_Tinh = strGioi_Tinh;
                            objLibrary_The_Doc.Ghi_Chu1 = dtExcel.Rows[i][5].ToString().Trim();
                            objLibrary_The_Doc.Ghi_Chu0 = dtExcel.Rows[i][6].ToString().Trim();
                            objLibrary_The_Doc.Ghi_Chu = dtExcel.Rows[i][7].ToString().Trim();
                            objLibrary_The_Doc.Ghi_Chu2 = "";
                            objLibrary_The_Doc.Ghi_Chu3 = "";
                            objLibrary_The_Doc.Hansd_Tu = "";
                            // The expiry is the text "31/12/" followed by the current four-digit
                            // year, so every imported card expires at the end of the year of
                            // import.
                            objLibrary_The_Doc.Hansd_Toi = "31/12/" + DateTime.Now.Year.ToString();
                            objLibrary_The_Doc.Ma_Loai_The = "1";
                            objLibrary_The_Doc.Ma_Trang_Thai = ((int)TrangThaiTheDoc.LUU_THONG).ToString();
                            objLibrary_The_Doc.Barcode = "";
                            objLibrary_The_Doc.Username = GlobalUser.gs_UserName;
                            break;
                        case KindOfExcel.THE_DOC_GV:
                            objLibrary_The_Doc.Serial = strSerial;
                            objLibrary_The_Doc.Ho_Dem = Common.Functions.StringGetFirstWord(hoten);
                            objLibrary_The_Doc.Ten = Common.Functions.StringGetLastWord(hoten);
                            objLibrary_The_Doc.Ngay_Sinh = strNgay_Sinh;
                            objLibrary_The_Doc.Gioi_Tinh = strGioi_Tinh;
                            objLibrary_The_Doc.Ghi_Chu = "";
                            objLibrary_The_Doc.Ghi_Chu1 = dtExcel.Rows[i][5].ToString().Trim();
                            objLibrary_The_Doc.Ghi_Chu0 = dtExcel.Rows[i][6].ToString().Trim();
                            objLibrary_The_Doc.Ghi_Chu2 = "";
                            objLibrary_The_Doc.Ghi_Chu3 = "";
                            objLibrary_The_Doc.Hansd_Tu = "";
                            objLibrary_The_Doc.Hansd_Toi = "31/12/" + DateTime.Now.Year.ToString();
                            objLibrary_The_Doc.Ma_Loai_The = "0";
                            objLibrary_The_Doc.Ma_Trang_Thai = ((int)TrangThaiTheDoc.LUU_THONG).ToString();
                            objLibrary_The_Doc.Barcode = "";
                            objLibrary_The_Doc.Username = GlobalUser.gs_UserName;
                            break;
                        case KindOfExcel.THE_DOC_KHAC:
                            objLibrary_The_Doc.Serial = strSerial;
                            objLibrary_The_Doc.Ho_Dem = Common.Functions.StringGetFirstWord(hoten);
                            objLibrary_The_Doc.Ten = Common.Functions.StringGetLastWord(hoten);
                            objLibrary_The_Doc.Ngay_Sinh = strNgay_Sinh;
                            objLibrary_The_Doc.Gioi_Tinh = strGioi_Tinh;
                            objLibrary_The_Doc.Ghi_Chu = "";
                            objLibrary_The_Doc.Ghi_Chu0 = dtExcel.Rows[i][6].ToString().Trim();
                            objLibrary_The_Doc.Ghi_Chu1 = dtExcel.Rows[i][5].ToString().Trim();
                            objLibrary_The_Doc.Ghi_Chu2 = "";
                            objLibrary_The_Doc.Ghi_Chu3 = "";
                            objLibrary_The_Doc.Hansd_Tu = "";
                            objLibrary_The_Doc.Hansd_Toi = "31/12/" + DateTime.Now.Year.ToString();
                            objLibrary_The_Doc.Ma_Loai_The = "2";
                            objLibrary_The_Doc.Ma_Trang_Thai = ((int)TrangThaiTheDoc.LUU_THONG).ToString();
                            objLibrary_The_Doc.Barcode = "";
                            objLibrary_The_Doc.Username = GlobalUser.gs_UserName;
                            break;
                        // Any other mode skips the row without saving and without counting it.
                        default:
                            continue;
                    }
                    // The insert uses the "N" flag. dem counts only rows that reach this call.
                    objLibrary_The_DocBLL.Create_Update(objLibrary_The_Doc, "N");
                    dem++;
                }
                if (dem > 0)
                {
                    Common.Messages.ShowDialog("Chương trình đã kết chuyển " + dem.ToString().Trim() + " thẻ đọc sang phân hệ thư viện.");
                    // The shared card list is reloaded only when at least one card was inserted.
                    FunctionLibrary.Get_List_The_Doc();
                }
                if (the_da_ton_tai.Trim() != "")
                {
                    Common.Messages.ShowWarning("Mã thẻ đọc: " + the_da_ton_tai + " đã tồn tại trong CSDL.");
                }
            }
            catch (System.Exception ex)
            {
                // An exception stops the loop at the failing row. Neither summary message is shown
                // after that.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns each sheet row that has a title in column 1 into an active catalogue entry with a
        /// generated code. Columns 5 and 11 are not read, and a sheet with fewer than 13 columns
        /// throws at the first titled row.
        /// </summary>
        private void Convert_Bien_Muc()
        {
            try
            {
                Library_Danh_MucBLL objLibrary_Danh_MucBLL = new Library_Danh_MucBLL(AppVariable.g_strConnection_LorsaFen);
                Library_Danh_Muc objLibrary_Danh_Muc = new Library_Danh_Muc();
                int dem = 0;
                for (int i = 0; i < dtExcel.Rows.Count; i++)
                {
                    // A row with an empty title is skipped and not counted.
                    if (dtExcel.Rows[i][1].ToString().Trim() == "")
                    {
                        continue;
                    }

                    objLibrary_Danh_Muc = new Library_Danh_Muc();
                    // The code comes from Auto_Ma_An_Pham("CREATE"). Ky_Hieu is that code
                    // left-padded with zeros to six characters, so "42" becomes "000042".
                    objLibrary_Danh_Muc.Ma = objLibrary_Danh_MucBLL.Auto_Ma_An_Pham("CREATE");
                    objLibrary_Danh_Muc.Ky_Hieu = objLibrary_Danh_Muc.Ma.PadLeft(6, '0');
                    objLibrary_Danh_Muc.Ma_Cap_Hoc = "";
                    objLibrary_Danh_Muc.Ma_Khoi_Hoc = "";
                    objLibrary_Danh_Muc.Ma_Mon_Hoc = "";
                    // The mapping is: 1 title, 2 short title, 3 author, 4 author code, 6 year, 7
                    // publisher name, 8 place of publication, 9 page count, 10 size code and 12
                    // DDC code. All other fields are set empty.
                    objLibrary_Danh_Muc.Ten = dtExcel.Rows[i][1].ToString().Trim();
                    objLibrary_Danh_Muc.Ten0 = "";
                    objLibrary_Danh_Muc.Ten_Vtat = dtExcel.Rows[i][2].ToString().Trim();
                    objLibrary_Danh_Muc.Serial = "";
                    objLibrary_Danh_Muc.Dvt = "";
                    objLibrary_Danh_Muc.Ma_Linh_Vuc = "";
                    objLibrary_Danh_Muc.Ma_Loai = "";
                    objLibrary_Danh_Muc.Ma_Nhom = "";
                    objLibrary_Danh_Muc.Ma_Chu_Bien = "";
                    objLibrary_Danh_Muc.Tac_Gia = dtExcel.Rows[i][3].ToString().Trim();
                    objLibrary_Danh_Muc.Ma_Tac_Gia = dtExcel.Rows[i][4].ToString().Trim();
                    objLibrary_Danh_Muc.Ds_Tac_Gia = "";
                    objLibrary_Danh_Muc.Noi_Xuat_Ban = dtExcel.Rows[i][8].ToString().Trim();
                    objLibrary_Danh_Muc.Ma_Nha_Xb = "";
                    objLibrary_Danh_Muc.Ten_Nha_Xb = dtExcel.Rows[i][7].ToString().Trim();
                    objLibrary_Danh_Muc.Lan_Xuat_Ban = "";
                    objLibrary_Danh_Muc.Nam_Xuat_Ban = dtExcel.Rows[i][6].ToString().Trim();
                    objLibrary_Danh_Muc.Ma_Ngon_Ngu = "";
                    objLibrary_Danh_Muc.Ma_Size = dtExcel.Rows[i][10].ToString().Trim();
                    objLibrary_Danh_Muc.Ma_Ca_Biet = "";
                    objLibrary_Danh_Muc.So_Trang = dtExcel.Rows[i][9].ToString().Trim();
                    objLibrary_Danh_Muc.Tap_So = "";
                    // The price is not imported and is always zero for these entries.
                    objLibrary_Danh_Muc.Don_Gia = 0d;
                    objLibrary_Danh_Muc.Size_Ma_Ca_Biet = "";
                    objLibrary_Danh_Muc.Noi_Dung = "";
                    objLibrary_Danh_Muc.Tt_Trach_Nhiem = "";
                    objLibrary_Danh_Muc.Tu_Khoa = "";
                    objLibrary_Danh_Muc.De_Muc = "";
                    objLibrary_Danh_Muc.Tung_Thu = "";
                    objLibrary_Danh_Muc.So_Isbn = "";
                    objLibrary_Danh_Muc.Ma_Ddc = dtExcel.Rows[i][12].ToString().Trim();
                    objLibrary_Danh_Muc.Minh_Hoa = "";
                    objLibrary_Danh_Muc.Tai_Lieu_Nghe_Nhin = "";
                    objLibrary_Danh_Muc.Ghi_Chu = "";
                    objLibrary_Danh_Muc.Ghi_Chu0 = "";
                    objLibrary_Danh_Muc.Ghi_Chu1 = "";
                    objLibrary_Danh_Muc.Ghi_Chu2 = "";
                    objLibrary_Danh_Muc.Active = true;
                    objLibrary_Danh_Muc.Username = GlobalUser.gs_UserName;
                    // Each entry is inserted as soon as it is built. A later failure does not stop
                    // the rows already passed to Create_Update.
                    objLibrary_Danh_MucBLL.Create_Update(objLibrary_Danh_Muc, "N");
                    dem++;
                }
                if (dem > 0)
                {
                    Common.Messages.ShowDialog("Chương trình đã kết chuyển " + dem.ToString().Trim() + " biên mục sang phân hệ thư viện...");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //--------------------------------------------------------------------------
        private void Convert_Nhap_An_Pham()
        {
            // Turns each sheet row into a publication intake entry. It validates the date in
            // column 1, reads the serial, names, quantity and price, and resolves the funding
            // source and store names to codes through the cached lookup tables.
            try
            {
                Library_Nhap_An_PhamBLL objLibrary_Nhap_An_PhamBLL = new Library_Nhap_An_PhamBLL(AppVariable.g_strConnection_LorsaFen);
                Library_Nhap_An_Pham objLibrary_Nhap_An_Pham = new Library_Nhap_An_Pham();
                int dem = 0;
                int dem_LOI = 0;
                for (int i = 0; i < dtExcel.Rows.Count; i++)
                {
                    // The per-row try counts a failing row in dem_LOI and moves on. The other
                    // converters stop at the first error instead.
                    try
                    {
                        string ngay = dtExcel.Rows[i][1].ToString().Trim();
                        int count = 0;
                        int j = 0;
                        int index = 0;
                        // Counts the '/' characters in the date text. For example, "dd/mm/yyyy"
                        // gives 2 and passes, while "05/09" gives 1 and an empty cell gives 0, and
                        // both are rejected. Only the count is checked, not whether the parts are
                        // numbers.
                        while (j < ngay.Length)
                        {
                            index = ngay.IndexOf('/', j);
                            if (index != -1)
                            {
                                count++;
                                j = index + 1;
                            }
                            else
                            {
                                j = ngay.Length;
                            }
                        }
                        if (count != 2)
                        {
                            // Không đúng định dạng ngày tháng năm nhập sổ
                            MessageBox.Show(ngay + " không đúng định dạng chuẩn dd/mm/yyyy ngày tháng vào sổ tại ô (" + ((i + 1)).ToString() + ", 2).", "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }
                        string Serial = dtExcel.Rows[i][2].ToString().Trim();
                        string Ten_Kho_Nx = dtExcel.Rows[i][3].ToString().Trim();
                        string Ten_Nguon_KP = dtExcel.Rows[i][4].ToString().Trim();
                        string Ten_Kho = dtExcel.Rows[i][5].ToString().Trim();
                        string Ten_Ban_Sao = dtExcel.Rows[i][6].ToString().Trim();
                        double So_Luong = Convert.ToDouble(dtExcel.Rows[i][7]);
                        double Don_Gia = Convert.ToDouble(dtExcel.Rows[i][8]);
                        objLibrary_Nhap_An_Pham = new Library_Nhap_An_Pham();
                        // Ma_Id is the lowest unused integer key in the ma_id column of the intake
                        // table.
                        objLibrary_Nhap_An_Pham.Ma_Id = FunctionLibrary.GetLowestEmptyPrimaryKey_IntegerType("Library_nhap_an_pham", "ma_id");
                        objLibrary_Nhap_An_Pham.Ngay = ngay;
                        objLibrary_Nhap_An_Pham.Serial = Serial;
                        objLibrary_Nhap_An_Pham.Ma_Kho_Nx = "";
                        objLibrary_Nhap_An_Pham.Ten_Kho_Nx = Ten_Kho_Nx;
                        objLibrary_Nhap_An_Pham.Dia_Chi_Kho_Nx = "";
                        objLibrary_Nhap_An_Pham.So_Hdtc = "";
                        objLibrary_Nhap_An_Pham.Ky_Hieu_Hdtc = "";
                        objLibrary_Nhap_An_Pham.Ngay_Hdtc = "";
                        objLibrary_Nhap_An_Pham.Ma_Nguon_Von = "";
                        objLibrary_Nhap_An_Pham.Ma_Ly_Do = "";
                        objLibrary_Nhap_An_Pham.Ma_Tcnx = "";
                        objLibrary_Nhap_An_Pham.Ma_Kho = "";
                        string Ma_Sach = "";
                        objLibrary_Nhap_An_Pham.Ma_Sach = Ma_Sach;
                        objLibrary_Nhap_An_Pham.Ten = Ten_Ban_Sao;
                        objLibrary_Nhap_An_Pham.So_Luong = So_Luong;
                        objLibrary_Nhap_An_Pham.Don_Gia = Don_Gia;
                        // The total is quantity times unit price; for example, 3 copies at 25000
                        // gives 75000. VAT and discount are fixed at zero.
                        objLibrary_Nhap_An_Pham.Thanh_Tien = objLibrary_Nhap_An_Pham.So_Luong * objLibrary_Nhap_An_Pham.Don_Gia;
                        objLibrary_Nhap_An_Pham.Vat = 0;
                        objLibrary_Nhap_An_Pham.Chiet_Khau = 0;
                        objLibrary_Nhap_An_Pham.Ghi_Chu = "";
                        objLibrary_Nhap_An_Pham.Ghi_Chu0 = "";
                        objLibrary_Nhap_An_Pham.Ghi_Chu1 = "";
                        objLibrary_Nhap_An_Pham.Username = GlobalUser.gs_UserName;
                        // The funding source is matched by substring against the cached table, and
                        // the first matching row's ma is used. With no table or no match,
                        // Ma_Nguon_Von stays as the empty string set above.
                        if (CommonTable.dtTV_Dm_NguonKP != null)
                        {
                            DataRow[] arr = CommonTable.dtTV_Dm_NguonKP.Select("ten LIKE '%" + EscapeLikeValue(Ten_Nguon_KP) + "%'");
                            if (arr.Length > 0)
                            {
                                objLibrary_Nhap_An_Pham.Ma_Nguon_Von = arr[0]["ma"].ToString().Trim();
                            }
                        }
                        if (CommonTable.dtTV_Dm_Kho != null)
                        {
                            // The store name is matched the same way, and the first row whose name
                            // contains Ten_Kho supplies Ma_Kho.
                            DataRow[] arr = CommonTable.dtTV_Dm_Kho.Select("ten LIKE '%" + EscapeLikeValue(Ten_Kho) + "%'");
                            if (arr.Length > 0)
                            {
                                objLibrary_Nhap_An_Pham.Ma_Kho = arr[0]["ma"].ToString().Trim();
                            }
                        }
                        // The entry is passed by reference, so the BLL may replace or update it
                        // during the insert.
                        objLibrary_Nhap_An_PhamBLL.Create_Update(ref objLibrary_Nhap_An_Pham, "N");
                        dem++;
                    }
                    catch { dem_LOI++; }
                }
                // Success and failure counts are reported separately. Rows rejected for their date
                // were already reported one by one.
                if (dem > 0)
                {
                    Common.Messages.ShowDialog("Chương trình đã kết chuyển " + dem.ToString().Trim() + " mục nhập ấn phẩm vào CSDL LorsaFen.");
                }
                if (dem_LOI > 0)
                {
                    Common.Messages.ShowDialog("Chương trình không thể kết chuyển " + dem_LOI.ToString().Trim() + " mục nhập ấn phẩm vào CSDL LorsaFen.");
                }
            }
            catch (System.Exception ex)
            {
                // This catch only sees errors outside the per-row try, such as a failure creating
                // the BLL object.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    
        //--------------------------------------------------------------------------

    }
}
