/*
 * Shows one catalogue record for a publication, lets the user create or finish it, and also
 * searches existing records so one can be picked instead. The constructor binds the combo boxes to
 * the shared CommonTable lookup tables. The caller then sets MaAnPham, which decides new ("N") or
 * edit ("E") mode and calls DisplayEntity to either blank the controls or load the record through
 * the BLL. Saving rebuilds an entity from the controls with Create_Entity_From_ControlInput and
 * passes it, with the mode, to the BLL. Saving and picking a search result both store a code in
 * m_strMaAnPham, set bSuccessful and close the form, so the caller reads GetSuccessful and
 * MaAnPham after the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

using Common;
using LorsaFen.BLL;
using LorsaFen.Entity;

namespace LorsaFen.GUI
{
    public partial class frmLib_Bien_Muc : DevComponents.DotNetBar.Office2007Form
    {
        #region Khai báo biến toàn cục.
        //Khai báo BLL và Entity
        private LorsaFen.BLL.Library_Danh_MucBLL objLibrary_Danh_MucBLL;
        /// <summary>
        /// Holds the entity loaded by DisplayEntity and is replaced in btnSave_Click by the one
        /// built from the controls; Create_Entity_From_ControlInput only fills a local of the same
        /// name.
        /// </summary>
        private LorsaFen.Entity.Library_Danh_Muc objEntity;
        /// <summary>
        /// Result of the last duplicate search; it stays null until btnFind_Click gets a table
        /// back, and btnChonAnPham_Click uses that null as "no search done yet".
        /// </summary>
        private DataTable dtListAP;
        /// <summary>
        /// It is also set to true when an existing record is picked from the search grid, and to
        /// false on exit.
        /// </summary>
        private bool bSuccessful;//Biến cho biết bạn đã nhập chính xác và ghi lại dữ liệu sau khi nhập.
        /// <summary>
        /// Record code. It is written by the MaAnPham setter, by the auto-code button, by save
        /// (copied back from the entity) and by picking a grid row, and is read back through the
        /// MaAnPham getter.
        /// </summary>
        private string m_strMaAnPham = "";
        /// <summary>
        /// "N" when the code given to MaAnPham trims to empty, otherwise "E". Only that setter
        /// writes it, and btnSave_Click passes it unchanged to Create_Update.
        /// </summary>
        private string m_fNewEdit = "";
        #endregion

        #region Hàm dựng - khởi tạo controls ban đầu
        /// <summary>
        /// The connection string only reaches the BLL. InitializeComponent must run before
        /// CreateConfigGrid and the bindings because they use the designer-created controls. An
        /// exception is shown in a message box and skips the remaining steps, but the form is still
        /// constructed.
        /// </summary>
        public frmLib_Bien_Muc(string strConnectString)
        {
            #region try catch
            try
            {
                InitializeComponent();
                CreateConfigGrid();
                // Initializing global variables.
                objLibrary_Danh_MucBLL = new Library_Danh_MucBLL(strConnectString);

                //Khởi tạo các data cho controls dùng chung
                cbCapHoc.DataSource = CommonTable.dtDm_CapHoc;
                // DisplayEntity matches entity codes against this same "ky_hieu" column, and
                // Create_Entity_From_ControlInput reads SelectedValue, so the value column has to
                // stay the same in all three places.
                cbCapHoc.ValueMember = "ky_hieu";
                cbCapHoc.DisplayMember = "ten";
                cbKhoiHoc.DataSource = CommonTable.dtDm_KhoiHoc;
                cbKhoiHoc.ValueMember = "ky_hieu";
                cbKhoiHoc.DisplayMember = "ten";
                cbMonHoc.DataSource = CommonTable.dtDm_MonHoc;
                cbMonHoc.ValueMember = "ky_hieu";
                cbMonHoc.DisplayMember = "ten";

                //Lĩnh vực ấn phẩm là loại kho sách
                //Tiến hành khởi tạo các combobox sử dụng dữ liệu dùng chung
                cbLinhVuc.DataSource = CommonTable.dtTV_Dm_Kho;
                // This combo uses the "ma" column as its value, unlike the three school combos
                // above, which use "ky_hieu".
                cbLinhVuc.ValueMember = "ma";
                cbLinhVuc.DisplayMember = "ten";
                // The source combos are filled through SetDataSource and later selected through
                // SelectedValueWithDataSource, not SelectedValue.
                cbNgonNgu.SetDataSource(ref CommonTable.dtTV_Dm_NgonNgu, "ma", "ten");
                cbDangLuuTru.SetDataSource(ref CommonTable.dtTV_Dm_Dinh_Dang, "ma", "ten");
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion

        }

        /// <summary>
        /// Forces the detail tab to the front, even though the designer leaves the second tab
        /// selected. The auto-code button is disabled when a code is already shown, which happens
        /// when MaAnPham loaded an existing record before the form was shown.
        /// </summary>
        private void frmLib_Bien_Muc_Load(object sender, EventArgs e)
        {
            tcBienMucAnPham.SelectedTab = tabItem2;
            if (txtMaAnPham.Text != "")
            {
                btnSinhMaAnPham.Enabled = false;
            }
            else
                btnSinhMaAnPham.Enabled = true;
        }

        /// <summary>
        /// Columns are keyed by data property name, so they bind to the columns that the query in
        /// btnFind_Click selects. The "ma" column is what btnChonAnPham_Click reads through
        /// Cells["ma"].
        /// </summary>
        private void CreateConfigGrid()
        {
            gdvList.ModeColorRow = 1;
            gdvList.SetColorRow(Color.AliceBlue);
            gdvList.AddColumns("TextBox", "ma", "ma", 120, false, true, "ML", "");
            gdvList.AddColumns("TextBox", "ten", "Nhan đề (245$a)", 300, true, true, "ML", "");
            gdvList.AddColumns("TextBox", "ghi_chu", "Phụ đề (245$b)", 200, true, true, "ML", "");
            gdvList.AddColumns("TextBox", "tt_trach_nhiem", "Thông tin trách nhiệm (245$c)", 150, true, true, "ML", "");
            gdvList.AddColumns("TextBox", "noi_xuat_ban", "Nơi xuất bản (260$a)", 150, true, true, "ML", "");
            gdvList.AddColumns("TextBox", "ten_nha_xb", "Nhà xuất bản (260$b)", 150, true, true, "ML", "");
            gdvList.AddColumns("TextBox", "nam_xuat_ban", "Năm xuất bản (260$c)", 150, true, true, "ML", "");            
            gdvList.AddColumns("TextBox", "minh_hoa", "Minh hoạ (300$a)", 200, true, true, "ML", "");
            gdvList.AddColumns("TextBox", "tai_lieu_nghe_nhin", "Tài liệu nghe nhìn (300$c)", 200, true, true, "ML", "");        
            gdvList.AddColumns("TextBox", "ma_ddc", "Số loại DDC (082$a)", 150, true, true, "ML", "");
            gdvList.AddColumns("TextBox", "ma_chu_bien", "Mã hoá tác giả(082$b)", 180, true, true, "ML", "");
        }

        /// <summary>
        /// Read by the caller after the form closes, to tell a save or pick (true) from exit
        /// (false).
        /// </summary>
        public bool GetSuccessful()
        {
            return bSuccessful;
        }

        /// <summary>
        /// Selects the warehouse item whose value equals the given code by stepping SelectedIndex
        /// through every item and comparing each time. If items A, B, C are loaded and "B" is asked
        /// for, the loop stops at index 1. If no item matches, the last item stays selected. With
        /// no items, nothing changes.
        /// </summary>
        public void SetKhoNhap(string strMaKhoSach)
        {
            for (int i = 0; i < cbLinhVuc.Items.Count; i++)
            {
                cbLinhVuc.SelectedIndex = i;
                string strData = cbLinhVuc.SelectedValue.ToString();
                if (strData == strMaKhoSach)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Only fills the title box. Setting Text from code does not fire Leave, so the title
        /// encoding is not derived until the user leaves the box.
        /// </summary>
        public string NhanDeAnPham
        {
            set { this.txtNhanDe.Text = value; }
        }

        /// <summary>
        /// The mode must be decided before DisplayEntity runs, because saving later relies on it.
        /// Setting an empty code blanks the form for a new record, and a non-empty code loads that
        /// record.
        /// </summary>
        public string MaAnPham
        {
            get { return m_strMaAnPham; }
            set
            {
                m_strMaAnPham = value;

                //Xác định thêm mới hoặc sửa chữa.
                m_fNewEdit = m_strMaAnPham.Trim() == "" ? "N" : "E";
                // In new mode the status bar asks the user to check the ISBN for duplicates first;
                // in edit mode it asks them to complete the existing record.
                if (m_fNewEdit == "N")
                {
                    this.hlblStatus.Text = "Nhập thông tin biên mục cho ấn phẩm. Kiểm tra ISBN chống trùng trước khi biên mục.";
                }
                else
                {
                    this.hlblStatus.Text = "Ấn phẩm đang được biên mục. Kiểm tra và hoàn thiện biên mục.";
                }
                //Hiển thị
                DisplayEntity(m_strMaAnPham);

            }
        }

        /// <summary>
        /// Write-only; it goes to the numeric box's Double property, which
        /// Create_Entity_From_ControlInput reads back as Don_Gia.
        /// </summary>
        public double DonGiaAnPham
        {
            set
            {
                this.txtDonGia.Double = value;
            }
        }
        #endregion       

        #region Hàm Hiển thị Entity ra giao diện
        /// <summary>
        /// An empty ID blanks the controls; any other ID loads the entity through the BLL and
        /// copies every field to its control. The three plain combos are matched by a linear scan
        /// of their shared table. The source combos get their value set and then their text
        /// overwritten with the name looked up from the code.
        /// </summary>
        private void DisplayEntity(string strID)
        {
            #region try catch
            try
            {
                if (strID == "")
                {
                    SetBlankControl();
                    return;
                }
                else
                {
                    objEntity = objLibrary_Danh_MucBLL.SelectOnlyOneEntityByID(strID);
                    // -1 means "not found". It is reset before each scan so a match in one table
                    // is not applied to the next combo, and a miss leaves that combo's selection
                    // unchanged.
                    int index = -1;

                    for (int i = 0; i < CommonTable.dtDm_CapHoc.Rows.Count; i++)
                    {
                        // Only the entity side is trimmed, so a table code with trailing spaces
                        // never matches. A non-string cell makes the cast throw, which the catch
                        // below reports.
                        string ma_cap_hoc = (string)CommonTable.dtDm_CapHoc.Rows[i]["ky_hieu"];
                        if (ma_cap_hoc == objEntity.Ma_Cap_Hoc.Trim())
                        {
                            index = i;
                            break;
                        }
                    }
                    if (index != -1)
                    {
                        cbCapHoc.SelectedIndex = index;
                    }
                    index = -1;
                    for (int i = 0; i < CommonTable.dtDm_KhoiHoc.Rows.Count; i++)
                    {
                        string ma_khoi_hoc = (string)CommonTable.dtDm_KhoiHoc.Rows[i]["ky_hieu"];
                        if (ma_khoi_hoc == objEntity.Ma_Khoi_Hoc.Trim())
                        {
                            index = i;
                            break;
                        }
                    }
                    if (index != -1)
                    {
                        cbKhoiHoc.SelectedIndex = index;
                    }
                    cbLinhVuc.SelectedValueWithDataSource = objEntity.Ma_Linh_Vuc;
                    // The lookup stores its result, and Get_Value_Ten on the next line reads it
                    // back, so the two calls must stay together.
                    Common.CheckValidCodeInput.Get_Ten_From_CodeValue(CommonTable.dtTV_Dm_Kho, objEntity.Ma_Linh_Vuc, "ma", "ten", "ky_hieu");
                    cbLinhVuc.Text = Common.CheckValidCodeInput.Get_Value_Ten();
                    index = -1;
                    for (int i = 0; i < CommonTable.dtDm_MonHoc.Rows.Count; i++)
                    {
                        string ma_mon_hoc = (string)CommonTable.dtDm_MonHoc.Rows[i]["ky_hieu"];
                        if (ma_mon_hoc == objEntity.Ma_Mon_Hoc.Trim())
                        {
                            index = i;
                            break;
                        }
                    }
                    if (index != -1)
                    {
                        cbMonHoc.SelectedIndex = index;
                    }
                    // Pads the stored code to six digits for display, for example "123" becomes
                    // "000123"; a longer code is unchanged. m_strMaAnPham keeps the unpadded
                    // value, and that is what is saved as Ma.
                    txtMaAnPham.Text = objEntity.Ma.PadLeft(6, '0');
                    objEntity.Ky_Hieu = txtMaAnPham.Text;

                    txtSoISBN.Text = objEntity.So_Isbn;
                    txtDonGia.Double = objEntity.Don_Gia;
                    txtMaDDC.Text = objEntity.Ma_Ddc;
                    cbNgonNgu.SelectedValueWithDataSource = objEntity.Ma_Ngon_Ngu;
                    Common.CheckValidCodeInput.Get_Ten_From_CodeValue(CommonTable.dtTV_Dm_NgonNgu, objEntity.Ma_Ngon_Ngu, "ma", "ten", "ky_hieu");
                    cbNgonNgu.Text = Common.CheckValidCodeInput.Get_Value_Ten();
                    txtMaHoaNhanDe.Text = objEntity.Ten_Vtat;
                    txtNhanDe.Text = objEntity.Ten;
                    txtNhanDeSongSong.Text = objEntity.Ten0;
                    txtPhuDe.Text = objEntity.Ghi_Chu;
                    txtMaHoaTacGia.Text = objEntity.Ma_Chu_Bien;
                    // The author code travels separately from the visible name;
                    // Create_Entity_From_ControlInput reads it back as Ma_Tac_Gia. The publisher
                    // code below works the same way.
                    txtTacGiaChinh.CodeID_DataSource = objEntity.Ma_Tac_Gia;
                    txtTacGiaChinh.Text = objEntity.Tac_Gia;
                    txtDongTacGia.Text = objEntity.Ds_Tac_Gia;
                    txtNguoiBienDich.Text = objEntity.Ghi_Chu0;
                    txtTomTatNoiDung.Text = objEntity.Noi_Dung;
                    txtTrachNhiem.Text = objEntity.Tt_Trach_Nhiem;
                    txtTuKhoa.Text = objEntity.Tu_Khoa;
                    txtDeMuc.Text = objEntity.De_Muc;
                    txtTapSo.Text = objEntity.Tap_So;
                    txtTungThu.Text = objEntity.Tung_Thu;
                    txtNhaXuatBan.Text = objEntity.Ten_Nha_Xb;
                    txtNhaXuatBan.CodeID_DataSource = objEntity.Ma_Nha_Xb;
                    txtLanXuatBan.Text = objEntity.Lan_Xuat_Ban;
                    txtNoiXuatBan.Text = objEntity.Noi_Xuat_Ban;
                    txtNamXuatBan.Text = objEntity.Nam_Xuat_Ban;
                    txtSoTrang.Text = objEntity.So_Trang;
                    txtMaKichCo.Text = objEntity.Ma_Size;
                    txtMinhHoa.Text = objEntity.Minh_Hoa;
                    txtTaiLieuNgheNhin.Text = objEntity.Tai_Lieu_Nghe_Nhin;
                    cbDangLuuTru.SelectedValueWithDataSource = objEntity.Ma_Loai;
                    Common.CheckValidCodeInput.Get_Ten_From_CodeValue(CommonTable.dtTV_Dm_Dinh_Dang, objEntity.Ma_Loai, "ma", "ten", "ky_hieu");
                    cbDangLuuTru.Text = Common.CheckValidCodeInput.Get_Value_Ten();
                    txtPhuChu.Text = objEntity.Ghi_Chu1;
                }

            }
            #endregion
            #region catch
            catch (Exception err)
            {
                // Controls filled before the failing step keep their new values.
                MessageBox.Show(err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
     
        #endregion

        #region thuattoan tạo entity từ bàn phím
        /// <summary>
        /// Builds a new entity from the controls. Both branches take Ma from m_strMaAnPham, so a
        /// new record uses the code made by the auto-code button. Fields with no control get "",
        /// Active is set to true and Username comes from the logged-in user. On an exception it
        /// shows the error and returns null.
        /// </summary>
        private Library_Danh_Muc Create_Entity_From_ControlInput()
        {
            #region try catch
            try
            {
                Library_Danh_Muc objEntity = new Library_Danh_Muc();
                if (m_fNewEdit == "N")
                {
                    objEntity.Ma = m_strMaAnPham;
                }
                else
                {
                    objEntity.Ma = m_strMaAnPham;
                }
                // SelectedValue is null when nothing is selected, so these codes can be null
                // rather than "".
                objEntity.Ma_Cap_Hoc = (string)cbCapHoc.SelectedValue;
                objEntity.Ma_Khoi_Hoc = (string)cbKhoiHoc.SelectedValue;
                objEntity.Ma_Mon_Hoc = (string)cbMonHoc.SelectedValue;
                objEntity.Ky_Hieu = txtMaAnPham.Text.Trim();
                objEntity.Ten = txtNhanDe.Text.Trim();
                objEntity.Ten0 = txtNhanDeSongSong.Text.Trim();
                objEntity.Ten_Vtat = txtMaHoaNhanDe.Text.Trim();
                objEntity.Serial = "";
                objEntity.Dvt = "";
                objEntity.Ma_Linh_Vuc = cbLinhVuc.SelectedValueWithDataSource;
                objEntity.Ma_Loai = cbDangLuuTru.SelectedValueWithDataSource;
                objEntity.Ma_Nhom = "";
                // Unlike most text fields here, the author encoding and the size value are stored
                // without trimming.
                objEntity.Ma_Chu_Bien = txtMaHoaTacGia.Text;
                objEntity.Ma_Tac_Gia = txtTacGiaChinh.CodeID_DataSource;
                objEntity.Tac_Gia = txtTacGiaChinh.Text.Trim();
                objEntity.Ds_Tac_Gia = txtDongTacGia.Text.Trim();
                objEntity.Noi_Xuat_Ban = txtNoiXuatBan.Text.Trim();
                // The publisher code comes from the picker or from the loaded record, not from the
                // typed name. Editing the name by hand keeps whatever code was stored before.
                objEntity.Ma_Nha_Xb = txtNhaXuatBan.CodeID_DataSource.Trim();
                objEntity.Ten_Nha_Xb = txtNhaXuatBan.Text.Trim();
                objEntity.Lan_Xuat_Ban = txtLanXuatBan.Text.Trim();
                objEntity.Nam_Xuat_Ban = txtNamXuatBan.Text.Trim();
                objEntity.Nam_Xuat_Ban = txtNamXuatBan.Text.Trim();
                objEntity.Ma_Ngon_Ngu = cbNgonNgu.SelectedValueWithDataSource;
                objEntity.Ma_Size = txtMaKichCo.Text;
                objEntity.Ma_Ca_Biet = "";
                objEntity.So_Trang = txtSoTrang.Text.Trim();
                objEntity.Tap_So = txtTapSo.Text.Trim();
                objEntity.Don_Gia = this.txtDonGia.Double;
                objEntity.Size_Ma_Ca_Biet = "";
                objEntity.Noi_Dung = txtTomTatNoiDung.Text.Trim();
                objEntity.Tt_Trach_Nhiem = txtTrachNhiem.Text.Trim();
                objEntity.Tu_Khoa = txtTuKhoa.Text.Trim();
                objEntity.De_Muc = txtDeMuc.Text.Trim();
                objEntity.Tung_Thu = txtTungThu.Text.Trim();
                objEntity.So_Isbn = txtSoISBN.Text.Trim();
                objEntity.Ma_Ddc = txtMaDDC.Text.Trim();
                objEntity.Minh_Hoa = txtMinhHoa.Text.Trim();
                objEntity.Tai_Lieu_Nghe_Nhin = txtTaiLieuNgheNhin.Text.Trim();
                objEntity.Ghi_Chu = txtPhuDe.Text.Trim();
                objEntity.Ghi_Chu0 = txtNguoiBienDich.Text.Trim();
                objEntity.Ghi_Chu1 = txtPhuChu.Text.Trim();
                objEntity.Ghi_Chu2 = "";
                objEntity.Active = true;
                objEntity.Username = Common.GlobalUser.gs_UserName;
                return objEntity;
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            #endregion
        }

        /// <summary>
        /// Resets the controls for a new record. The price is cleared through Int = 0 rather than
        /// through Text.
        /// </summary>
        private void SetBlankControl()
        {
            cbCapHoc.Text = "";
            cbLinhVuc.Text = "";
            cbKhoiHoc.Text = "";
            cbMonHoc.Text = "";
            txtMaAnPham.Text = "";
            txtSoISBN.Text = "";
            txtDonGia.Int = 0;
            txtMaDDC.Text = "";
            txtMaHoaTacGia.Text = "";
            cbNgonNgu.Text = "";
            txtNhanDe.Text = "";
            txtNhanDeSongSong.Text = "";
            txtPhuDe.Text = "";
            txtMaHoaNhanDe.Text = "";
            txtTacGiaChinh.Text = "";
            txtTacGiaChinh.CodeID_DataSource = "";
            txtDongTacGia.Text = "";
            txtTomTatNoiDung.Text = "";
            txtTrachNhiem.Text = "";
            txtTuKhoa.Text = "";
            txtDeMuc.Text = "";
            txtTapSo.Text = "";
            txtTungThu.Text = "";
            txtNamXuatBan.Text = "";
            txtNoiXuatBan.Text = "";
            txtLanXuatBan.Text = "";
            txtNhaXuatBan.Text = "";
            txtNhaXuatBan.CodeID_DataSource = "";
            txtSoTrang.Text = "";
            txtMaKichCo.Text = "";
            txtMinhHoa.Text = "";
            txtTaiLieuNgheNhin.Text = "";
            cbDangLuuTru.Text = "";
        }
        #endregion

        #region Hàm xử lý dữ liệu

        /// <summary>
        /// Checks the required fields in a fixed order and stops at the first empty one with a
        /// message. The checks compare the raw Text with "", so a field holding only spaces passes
        /// here even though it is trimmed to "" later. It then builds the entity, lets the BLL
        /// validate it, saves it with the current mode and closes. Any exception keeps the form
        /// open with bSuccessful unchanged.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //Kiểm tra hợp lệ của dữ liệu trước khi nhập.
                if (txtMaAnPham.Text == "")
                {
                    MessageBox.Show("Mã ấn phẩm phải nhập đầy đủ", "Lỗi nhập liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (txtMaDDC.Text == "")
                {
                    MessageBox.Show("Mã DDC phải nhập đầy đủ", "Lỗi nhập liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (txtNhanDe.Text == "")
                {
                    MessageBox.Show("Nhan đề phải nhập đầy đủ", "Lỗi nhập liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (txtMaHoaNhanDe.Text == "")
                {
                    MessageBox.Show("Mã hóa nhan đề phải nhập đầy đủ", "Lỗi nhập liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (txtNhaXuatBan.Text == "")
                {
                    MessageBox.Show("Nhà xuất bản phải nhập đầy đủ", "Lỗi nhập liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (txtNamXuatBan.Text == "")
                {
                    MessageBox.Show("Năm xuất bản phải nhập đầy đủ", "Lỗi nhập liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (txtSoTrang.Text == "")
                {
                    MessageBox.Show("Số trang phải nhập đầy đủ", "Lỗi nhập liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (txtMaKichCo.Text == "")
                {
                    MessageBox.Show("Mã kích cỡ phải nhập đầy đủ", "Lỗi nhập liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (txtNoiXuatBan.Text == "")
                {
                    MessageBox.Show("Nơi xuất bản phải nhập đầy đủ", "Lỗi nhập liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Kiểm tra hợp lệ của dữ liệu trước khi nhập.

                #region Đưa thông tin ô nhập thành Entity
                objEntity = Create_Entity_From_ControlInput();
                #endregion
                // When validation fails the form stays open so the user can correct the input.
                if (!objLibrary_Danh_MucBLL.CheckValidData(this.objEntity))
                {
                    return;
                }

                #region  Call BALL Create_Update() function to save entity data into DB.
                objLibrary_Danh_MucBLL.Create_Update(objEntity, m_fNewEdit);
                #endregion

                // Copies the saved code back so the caller can read it through MaAnPham after
                // Close.
                m_strMaAnPham = objEntity.Ma;
                bSuccessful = true;
                this.Close();
            }
            #region catch
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            bSuccessful = false;
            this.Close();
        }

        /// <summary>
        /// The BLL returns a new code, which is stored unpadded and shown padded, for example "57"
        /// shown as "000057". The button is then disabled so only one code is generated. The N/E
        /// mode set earlier by MaAnPham is not touched.
        /// </summary>
        private void btnSinhMaAnPham_Click(object sender, EventArgs e)
        {            
            string maAnPham = objLibrary_Danh_MucBLL.Auto_Ma_An_Pham("CREATE");
            m_strMaAnPham = maAnPham;
            txtMaAnPham.Text = maAnPham.PadLeft(6, '0');
            btnSinhMaAnPham.Enabled = false;
        }

        /// <summary>
        /// Runs the lookup over the DDC table, then reads the chosen values. The box stores the
        /// code in CodeID_DataSource and shows the ky_hieu.
        /// </summary>
        private void btnChonMaDDC_Click(object sender, EventArgs e)
        {
            Common.Check_Valid_ID.Check_ID_In_DataTable(CommonTable.dtTV_Dm_Ma_DDC, "DM_MA_TEN_KY_HIEU", "1=1", "", "", "ma", "ten", "ky_hieu");
            txtMaDDC.CodeID_DataSource = Common.Check_Valid_ID.Get_Value_Ma();
            txtMaDDC.Text = Common.Check_Valid_ID.Get_Value_KyHieu();
        }
        /// <summary>
        /// Same lookup over the publisher table; here the box shows the name and keeps the code
        /// behind it.
        /// </summary>
        private void btnSelectMaNXB_Click(object sender, EventArgs e)
        {
            Common.Check_Valid_ID.Check_ID_In_DataTable(CommonTable.dtTV_Dm_NhaXB, "DM_MA_TEN_KY_HIEU", "1=1", "", "", "ma", "ten", "ky_hieu");
            txtNhaXuatBan.CodeID_DataSource = Common.Check_Valid_ID.Get_Value_Ma();
            txtNhaXuatBan.Text = Common.Check_Valid_ID.Get_Value_Ten();
        }

        /// <summary>
        /// Fills the author name and code, and the author encoding from the chosen ky_hieu. The
        /// Leave handler of the name box recomputes that encoding whenever focus later leaves the
        /// box.
        /// </summary>
        private void btnChonTacGia_Click(object sender, EventArgs e)
        {
            Common.Check_Valid_ID.Check_ID_In_DataTable(CommonTable.dtTV_Dm_TacGia, "DM_MA_TEN_KY_HIEU", "1=1", "", "", "ma", "ten", "ky_hieu");
            txtTacGiaChinh.CodeID_DataSource = Common.Check_Valid_ID.Get_Value_Ma();
            txtTacGiaChinh.Text = Common.Check_Valid_ID.Get_Value_Ten();
            txtMaHoaTacGia.Text = Common.Check_Valid_ID.Get_Value_KyHieu();
        }
        #endregion


        #region Tra trùng biên mục ấn phẩm
        /// <summary>
        /// At least one of title or author must be given. Each non-empty one adds a LIKE '%text%'
        /// condition with single quotes doubled, and the two are joined by AND. For example, title
        /// Toan alone gives "... Where (1=1)AND (ten LIKE N'%Toan%')". The result is bound to the
        /// grid only when it is not null.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            #region try catch
            try
            {
                //Kiểm tra toàn vẹn thông tin
                if (this.txtNhanDe_TabKiemTra.Text.Trim() == "" && this.txtTacGia_TabKiemTra.Text.Trim()=="")
                {
                    Common.Messages.ShowWarning("Nhập giá trị tìm kiếm tra trùng biên mục ấn phẩm ...");
                    return;
                }

                string strSQLQuery = "Select ma, ten, ghi_chu, don_gia, noi_xuat_ban, ten_nha_xb, nam_xuat_ban, minh_hoa, tai_lieu_nghe_nhin," +
                                     "tac_gia, ma_chu_bien, ma_ddc";
                   strSQLQuery += " from Library_Danh_muc";
                   strSQLQuery += " Where (1=1)";
                    strSQLQuery += this.txtNhanDe_TabKiemTra.Text.Trim()=="" ? "" : "AND (ten LIKE N'%" + this.txtNhanDe_TabKiemTra.Text.Trim().Replace("'", "''") + "%')";
                    strSQLQuery += this.txtTacGia_TabKiemTra.Text.Trim() == "" ? "" : "AND (tac_gia LIKE N'%" + this.txtTacGia_TabKiemTra.Text.Trim().Replace("'", "''") + "%')";                           

                //Xử lý tìm kiếm
                dtListAP = new DataTable();
                // The empty table made above is replaced at once. If the BLL returns null,
                // dtListAP becomes null while the grid keeps showing the previous results.
                dtListAP=objLibrary_Danh_MucBLL.SelectTable(strSQLQuery);
                if (dtListAP != null)
                {
                    gdvList.DataSource = dtListAP; // init datagridview
                }
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        /// <summary>
        /// Picks an existing record instead of saving: it needs a completed search and a current
        /// row, stores that row's trimmed "ma" as the result code, marks success and closes.
        /// Nothing is written to the database here.
        /// </summary>
        private void btnChonAnPham_Click(object sender, EventArgs e)
        {
            #region try catch
            try
            {
                if (dtListAP == null)
                {
                    Common.Messages.ShowWarning("Bạn chưa chọn mã ấn phẩm trong danh sách kiểm tra trùng ấn phẩm biên mục");
                    return;
                }

                if(this.gdvList.RowCount ==0)                
                    return;

                if(this.gdvList.CurrentRow ==null)
                     return;

                m_strMaAnPham = this.gdvList.CurrentRow.Cells["ma"].Value.ToString().Trim();
                     bSuccessful = true;
                this.Close();
            }
            #endregion
            #region catch
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        /// <summary>
        /// Derives the author encoding from the first two words of the name: the code for the first
        /// word followed by the prefix of the second, upper-cased. Words after the second are
        /// ignored, and a single word gives the first part only. Split with an empty separator
        /// array splits on whitespace, so two spaces in a row make the second word "".
        /// </summary>
        private void txtTacGiaChinh_Leave(object sender, EventArgs e)
        {
            String sMaTacGia = txtTacGiaChinh.Text;
            sMaTacGia = sMaTacGia.Trim();

            if (sMaTacGia == "")
                return;

            String[] words = sMaTacGia.Split(new char[0]);
            String maVietTat = MaHoaTenAnPhamTacGia.SinhMaChoTenViet(words[0]);   // truyền vào là "NGUYỄN" trả về ma "N"
            String thanhphanprefix;
            if (words.Length == 1)                                  //trường hợp chỉ có nhập duy nhất tên họ
                thanhphanprefix = "";
            else
                thanhphanprefix = MaHoaTenAnPhamTacGia.ThanhPhanPrefix(words[1]); //ĐỨC-> D

            maVietTat = maVietTat + thanhphanprefix;
            txtMaHoaTacGia.Text = maVietTat.ToUpper();
        }

        /// <summary>
        /// Builds the title encoding: the code for the first word in upper case plus the prefix of
        /// the second word in lower case. If that code has a digit at position 2 or later, its
        /// first character stays upper and the rest is lowered; a code "AB3" would become "Ab3". A
        /// digit at position 0 or 1, or none at all, leaves the code upper case.
        /// </summary>
        private void txtNhanDe_Leave(object sender, EventArgs e)
        {
            String sMaNhanDe = txtNhanDe.Text;
            sMaNhanDe = sMaNhanDe.Trim();

            if (sMaNhanDe == "")
                return;

            String[] words = sMaNhanDe.Split(new char[0]);
            String maVietTat = MaHoaTenAnPhamTacGia.SinhMaChoTenViet(words[0]).ToUpper();   // truyền vào là "VIỆC" trả về ma "V"
            String thanhphanprefix;
            if (words.Length == 1)                                  //trường hợp chỉ có nhập duy nhất tên họ
                thanhphanprefix = "";
            else
                thanhphanprefix = MaHoaTenAnPhamTacGia.ThanhPhanPrefix(words[1]).ToLower(); //ĐỨC-> D
            int tmp = maVietTat.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }); //kí tự số của tên
            if (tmp >= 2)
            {
                String _first = maVietTat.Substring(0, 1); //XXXX -> X
                String _remains = maVietTat.Substring(1); //XXXX -> XXX
                maVietTat = _first + _remains.ToLower(); // xong viec xu ly cac ky tu so thi chuyen ky tu con lai thanh thuong
            }

            maVietTat = maVietTat + thanhphanprefix;
            txtMaHoaNhanDe.Text = maVietTat;
        }

        #endregion 

        #region Nạp nhan đề từ biên mục ấn phẩm vào tra trùng biên mục ấn phẩm
        /// <summary>
        /// Opening the search tab copies the current title into the search box, replacing any
        /// search text typed there before.
        /// </summary>
        private void tabItem3_Click(object sender, EventArgs e)
        {
            this.txtNhanDe_TabKiemTra.Text = this.txtNhanDe.Text.ToString();
        }
        #endregion        
    }
}
