/*
 * Creates or edits one import slip record through a shared BLL object and mirrors each saved
 * record into the in-memory table CommonTable.dtLibrary_Nhap_An_Pham. Setting ID picks the mode: 0
 * clears the controls for a new entry ("N"), and any other value loads that record into the
 * controls ("E"). DoSave builds an entity from the controls, validates it, writes it through
 * Create_Update, then adds or updates the matching in-memory row. The copy button saves, keeps the
 * header fields and clears only the item fields so another item can be entered under the same
 * slip.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Common;
using LorsaFen.BLL;
using LorsaFen.Entity;

#endregion

namespace LorsaFen.GUI
{
    public partial class frmLib_Nhap_An_Pham_NewEdit : DevComponents.DotNetBar.Office2007Form
    {
        #region Khai báo biến
        /// <summary>
        /// Key of the record being edited; DoSave fills it with a new key in "N" mode.
        /// </summary>
        int _ID;
        /// <summary>
        /// Mode flag read by DoSave and serial_Validating: "N" new, "E" edit, "" after the form is
        /// closed through the exit button.
        /// </summary>
        string _m_fNewEdit = "";
        Library_Nhap_An_PhamBLL objLibrary_Nhap_An_PhamBLL;
        /// <summary>
        /// Holds the loaded entity in edit mode; DoSave replaces it with a freshly built one on
        /// each save.
        /// </summary>
        Library_Nhap_An_Pham objEntity;
        #endregion

        #region Khởi tạo
        /// <summary>
        /// Creates its own BLL on the global connection, then binds the three combos to the shared
        /// lookup tables, with "ma" as the value and "ten" as the display text.
        /// </summary>
        public frmLib_Nhap_An_Pham_NewEdit()
        {
            InitializeComponent();
            objLibrary_Nhap_An_PhamBLL = new Library_Nhap_An_PhamBLL(AppVariable.g_strConnection_LorsaFen);
            cbKhoNhap.SetDataSource(ref CommonTable.dtTV_Dm_Kho, "ma", "ten");
            cbMaKho.SetDataSource(ref CommonTable.dtTV_Dm_NhaCungCap, "ma", "ten");
            cbNguonKinhPhi.SetDataSource(ref CommonTable.dtTV_Dm_NguonKP, "ma", "ten");
        }

        /// <summary>
        /// Same setup as the default constructor, but reuses the caller's BLL instance instead of
        /// creating one.
        /// </summary>
        public frmLib_Nhap_An_Pham_NewEdit(ref Library_Nhap_An_PhamBLL objConnectBLL)
        {
            InitializeComponent();
            objLibrary_Nhap_An_PhamBLL = objConnectBLL;
            cbKhoNhap.SetDataSource(ref CommonTable.dtTV_Dm_Kho, "ma", "ten");
            cbMaKho.SetDataSource(ref CommonTable.dtTV_Dm_NhaCungCap, "ma", "ten");
            cbNguonKinhPhi.SetDataSource(ref CommonTable.dtTV_Dm_NguonKP, "ma", "ten");
        }

        /// <summary>
        /// Walks the items, setting SelectedIndex at each step so SelectedValue reflects that item,
        /// and stops at the first match. With no match the loop ends with the last item selected;
        /// with no items nothing changes.
        /// </summary>
        public void SetKhoNhap(string strMaKhoSach)
        {
            for (int i = 0; i < cbKhoNhap.Items.Count; i++)
            {
                cbKhoNhap.SelectedIndex = i;
                string strMaKhoDisplay = cbKhoNhap.SelectedValue.ToString();
                if (strMaKhoDisplay == strMaKhoSach)
                {
                    return;
                }
            }
        }

        public int ID
        {
            set
            {
                _ID = value;
                // The mode is set before loading or clearing, so DoSave and serial_Validating see
                // the right mode afterwards.
                _m_fNewEdit = _ID == 0 ? "N" : "E";
                if (_ID == 0)
                {
                    SetBlankControl();
                }
                else
                {
                    // Edit mode: reads the record by key and copies every stored field into its
                    // control, including the hidden VAT box.
                    objEntity = objLibrary_Nhap_An_PhamBLL.SelectOnlyOneEntityByID(_ID);
                    dtNgayVaoSo.Text = objEntity.Ngay;
                    txtSoPhieu.Text = objEntity.Serial;
                    cbMaKho.SelectedValueWithDataSource = objEntity.Ma_Kho_Nx;

                    txtSoHDTC.Text = objEntity.So_Hdtc;
                    dtNgayHDTC.Text = objEntity.Ngay_Hdtc;
                    cbNguonKinhPhi.SelectedValueWithDataSource = objEntity.Ma_Nguon_Von;


                    ////Nhóm ấn phẩm
                    cbKhoNhap.SelectedValueWithDataSource = objEntity.Ma_Kho;

                    txtAnPham.CodeID_DataSource = objEntity.Ma_Sach;
                    txtAnPham.Text = objEntity.Ten;

                    txtSoLuong.Double = objEntity.So_Luong;
                    txtDonGia.Double = objEntity.Don_Gia;
                    txtThanhTien.Double = objEntity.Thanh_Tien;
                    txtVAT.Double = objEntity.Vat;
                }
            }
            get { return _ID; }
        }
        #endregion

        #region Private method

        bool DoSave()
        {
            try
            {
                objEntity = new Library_Nhap_An_Pham();
                if (_m_fNewEdit == "N")
                {
                    int ID;
                    // Takes the lowest unused integer in column ma_id of table
                    // Library_nhap_an_pham; a result of -1 falls back to key 1.
                    ID = FunctionLibrary.GetLowestEmptyPrimaryKey_IntegerType("Library_nhap_an_pham", "ma_id");
                    _ID = ID != -1 ? ID : 1;
                    objEntity.Ma_Id = _ID;
                }
                else
                {
                    objEntity.Ma_Id = _ID;
                }

                objEntity.Ngay = dtNgayVaoSo.Text;
                objEntity.Serial = txtSoPhieu.Text;
                objEntity.Ma_Kho_Nx = cbMaKho.SelectedValueWithDataSource;
                objEntity.Ten_Kho_Nx = cbMaKho.Text;
                // Fields the form has no control for are written as empty strings or 0.
                objEntity.Dia_Chi_Kho_Nx = "";

                objEntity.So_Hdtc = txtSoHDTC.Text;
                objEntity.Ky_Hieu_Hdtc = "";
                objEntity.Ngay_Hdtc = dtNgayHDTC.Text.Trim();
                objEntity.Ma_Nguon_Von = cbNguonKinhPhi.SelectedValueWithDataSource;

                objEntity.Ma_Ly_Do = "";
                objEntity.Ma_Tcnx = "";

                //Nhóm Kho sách
                objEntity.Ma_Kho = cbKhoNhap.SelectedValueWithDataSource;

                string strMaSach = txtAnPham.CodeID_DataSource;
                objEntity.Ma_Sach = strMaSach;
                objEntity.Ten = txtAnPham.Text;
                objEntity.So_Luong = txtSoLuong.Int;
                objEntity.Don_Gia = txtDonGia.Double;
                objEntity.Thanh_Tien = txtThanhTien.Double;
                objEntity.Vat = txtVAT.Double;

                objEntity.Chiet_Khau = 0;

                objEntity.Ghi_Chu = "";
                objEntity.Ghi_Chu0 = "";
                objEntity.Ghi_Chu1 = "";
                objEntity.Username = Common.GlobalUser.gs_UserName;

                // On failed validation nothing is written and the form stays open.
                if (!objLibrary_Nhap_An_PhamBLL.CheckValidData(objEntity))
                {
                    return false;
                }

                // Passes the mode so the BLL decides between insert and update.
                objLibrary_Nhap_An_PhamBLL.Create_Update(ref objEntity, _m_fNewEdit);

                ///ADD VÀO BẢNG DATA TẠM ĐỂ HIỂN THI
                DataRow dr;
                // The in-memory row is only touched after the database call returned without
                // throwing.
                if (_m_fNewEdit == "N")
                {
                    dr = CommonTable.dtLibrary_Nhap_An_Pham.NewRow();
                    dr["ma_id"] = _ID;

                    dr["ma_sach"] = strMaSach;
                    dr["ten"] = txtAnPham.Text.Trim();
                    dr["so_luong"] = txtSoLuong.Double;
                    dr["don_gia"] = txtDonGia.Double;
                    dr["thanh_tien"] = txtThanhTien.Double;

                    dr["ngay"] = dtNgayVaoSo.Text.Trim();
                    dr["serial"] = txtSoPhieu.Text.Trim();
                    dr["ma_kho"] = cbKhoNhap.SelectedValueWithDataSource;
                    // The short warehouse code is read from dtTV_Dm_Kho at the combo's
                    // SelectedIndex, so it relies on the combo items being in the same order as
                    // the table rows; an empty table or no selection gives "".
                    dr["ky_hieu_kho"] = (CommonTable.dtTV_Dm_Kho.Rows.Count > 0 &&  cbKhoNhap.SelectedIndex >= 0) ? CommonTable.dtTV_Dm_Kho.Rows[cbKhoNhap.SelectedIndex]["ky_hieu"].ToString().Trim() : "";
                    dr["ma_kho_nx"] = cbMaKho.SelectedValueWithDataSource;
                    dr["ten_kho_nx"] = cbMaKho.Text;

                    CommonTable.dtLibrary_Nhap_An_Pham.Rows.Add(dr);
                    // AcceptChanges marks the new row Unchanged, so it counts as already stored.
                    CommonTable.dtLibrary_Nhap_An_Pham.AcceptChanges();
                }
                else
                {
                    // Finds the row by key; if it is not in the table, false is returned even
                    // though Create_Update has already run, and the form stays open.
                    DataRow[] arrDr = CommonTable.dtLibrary_Nhap_An_Pham.Select("ma_id= " + _ID);
                    if (arrDr.Length == 0) return false;
                    dr = arrDr[0];

                    dr["ma_sach"] = txtAnPham.CodeID_DataSource;
                    dr["ten"] = txtAnPham.Text.Trim();
                    dr["so_luong"] = txtSoLuong.Double;
                    dr["don_gia"] = txtDonGia.Double;
                    dr["thanh_tien"] = txtThanhTien.Double;

                    dr["ngay"] = dtNgayVaoSo.Text.Trim();
                    dr["serial"] = txtSoPhieu.Text.Trim();
                    dr["ma_kho"] = cbKhoNhap.SelectedValueWithDataSource;
                    dr["ky_hieu_kho"] = (CommonTable.dtTV_Dm_Kho.Rows.Count > 0 &&  cbKhoNhap.SelectedIndex >= 0) ?CommonTable.dtTV_Dm_Kho.Rows[cbKhoNhap.SelectedIndex]["ky_hieu"].ToString().Trim() : "";
                    dr["ma_kho_nx"] = cbMaKho.SelectedValueWithDataSource;
                    dr["ten_kho_nx"] = cbMaKho.Text;

                    CommonTable.dtLibrary_Nhap_An_Pham.AcceptChanges();           
                }

                return true;
            }
            catch (Exception objSQLException)
            {
                // Any exception, from validation, the database or the table, is shown in full and
                // the method returns false.
                MessageBox.Show(objSQLException.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            return false;
        }

        void SetBlankControl()
        {
            // The entry date defaults to the application's working day; focus then goes to the
            // slip number box.
            dtNgayVaoSo.Text = AppVariable.g_sWorkingDay;
            txtSoPhieu.Text = "";
            cbMaKho.Text = "";
            txtSoHDTC.Text = "";
            dtNgayHDTC.Text = "";
            cbNguonKinhPhi.Text = "";
            cbKhoNhap.Text = ""; //Nhóm ấn phẩm
            txtAnPham.Text = "";
            txtAnPham.CodeID_DataSource = "";
            txtSoLuong.Int = 0;
            txtDonGia.Int = 0;
            txtThanhTien.Int = 0;
            txtVAT.Int = 0;


            ActiveControl = txtSoPhieu;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Recomputes the total as quantity × price × (1 + VAT/100), e.g. 3 × 10000 with VAT 10
        /// gives 33000. It is wired only to the quantity and price boxes, and with VAT 0, as a
        /// blank form leaves it, the total is just quantity × price.
        /// </summary>
        private void Refresh_TT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                double TT = txtSoLuong.Double;
                double DG = txtDonGia.Double;
                double VAT = txtVAT.Double;
                txtThanhTien.Double = TT*DG*(1.0 + 0.01*VAT);
            }
            catch (Exception exception)
            {
                Common.Messages.ShowError("Lỗi khi nhập liệu :" + exception.ToString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DoSave()) return;
                Close();
            }
            catch (Exception objSQLException)
            {
                MessageBox.Show(objSQLException.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resetting the mode and key before closing lets a caller reading ID afterwards see 0.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            _m_fNewEdit = "";
            _ID = 0;
            Close();
        }

        /// <summary>
        /// Goes through the ID setter, so the controls are cleared and the mode becomes "N".
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            ID = 0;
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Forcing "N" after the save makes the next save take a new key, while the slip
            // number, dates, supplier and funding source stay filled in.
            if (!DoSave()) return;
            _m_fNewEdit = "N";
            txtAnPham.Text = "";
            txtAnPham.CodeID_DataSource = "";
            txtSoLuong.Double = 0;
            txtDonGia.Double = 0;
            txtThanhTien.Double = 0;
            txtVAT.Double = 0;
            ActiveControl = cbKhoNhap;
        }

        /// <summary>
        /// Only runs the lookup in new mode with a non-blank slip number; the validation is never
        /// cancelled.
        /// </summary>
        private void serial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (_m_fNewEdit == "E")
                {
                    return;
                }
                string prmstrValue = txtSoPhieu.Text.Trim();
                if (prmstrValue == "")
                {
                    return;
                }
                // This local objEntity hides the field, so the form's stored entity is left
                // untouched.
                Library_Nhap_An_Pham objEntity = new Library_Nhap_An_Pham();
                objEntity = objLibrary_Nhap_An_PhamBLL.Get_Entity_By_Serial(prmstrValue);
                // A non-empty Serial means a record with this slip number already exists;
                // answering yes copies its header fields and warehouse into the form, while
                // answering no leaves the typed values as they are.
                if (objEntity.Serial != "")
                {
                    if (
                        Common.Messages.ShowYesNo("Số phiếu nhập " + prmstrValue +
                                                  " đã có. Nhập tiếp số phiếu đó hay nhập mới phiếu khác?"))
                    {
                        dtNgayVaoSo.Text = objEntity.Ngay;
                        cbMaKho.SelectedValueWithDataSource = objEntity.Ma_Kho_Nx;

                        txtSoHDTC.Text = objEntity.So_Hdtc;
                        dtNgayHDTC.Text = objEntity.Ngay_Hdtc;
                        cbNguonKinhPhi.SelectedValueWithDataSource = objEntity.Ma_Nguon_Von;

                        cbKhoNhap.SelectedValueWithDataSource = objEntity.Ma_Kho;
                        ActiveControl = cbKhoNhap;
                    }
                }
            }
            catch (Exception objSQLException)
            {
                MessageBox.Show(objSQLException.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Clears the displayed text of the three combos when the form loads.
        /// </summary>
        private void frmLib_Nhap_An_Pham_NewEdit_Load(object sender, EventArgs e)
        {
            cbKhoNhap.Text = "";
            cbMaKho.Text = "";
            cbNguonKinhPhi.Text = "";
        }
        
    }
}
