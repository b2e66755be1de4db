/*
 * Pulls student records from the VEMIS_Student and VEMIS_Common databases into a grid, lets the
 * user tick rows, and writes each ticked student as a library reader card through
 * Library_The_DocBLL. The constructor builds the grid columns and fills the school-year combo.
 * Choosing a year reloads the class combo, and choosing a class runs the student query. The query
 * result lives in the shared CommonTable.dtDm_HocSinh table, which the grid binds to and which the
 * select, unselect and import handlers all read and write. A timer enables or disables the action
 * buttons depending on whether the grid has rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using BaseControlLib;
using LorsaFen.BLL;
using LorsaFen.Entity;

using Common;

namespace LorsaFen.GUI
{
    public class frmLib_Convert_HocSinh : DevComponents.DotNetBar.Office2007Form
    {
        #region Declare variables

        /// <summary>
        /// Built with the application connection string; every query on this screen goes through
        /// its SelectTable, and every card lookup and write goes through it too.
        /// </summary>
        private Library_The_DocBLL objLibrary_The_DocBLL;

        #endregion

        #region Init screen
        public frmLib_Convert_HocSinh()
        {
            try
            {
                // The order matters: controls must exist before the grid is configured, and the
                // grid columns must exist before any data is bound. LoadDanhMucNamHoc sets
                // cbNamHoc.SelectedIndex, which raises cbNamHoc_SelectedIndexChanged when the
                // index changes and so fills the class combo.
                InitializeComponent();
                objLibrary_The_DocBLL = new Library_The_DocBLL(AppVariable.g_strConnection_LorsaFen);
                CreateConfigGrid();

                LoadDanhMucNamHoc();
            }
            catch (Exception exp)
            {
                // A failure anywhere in setup is only shown, so the form still opens with whatever
                // was loaded before the error.
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmLib_Convert_HocSinh_Load(object sender, EventArgs e)
        {
            cbNamHoc.Text = "";
            // Index 0 is the first of cbHocKy's two fixed entries, so the term filter in
            // LoadDanhSachHocSinh starts as term "01".
            cbHocKy.SelectedIndex = 0;
            txtTenHocSinh.Text = "";
            txtMaHocSinh.Text = "";
        }
        #endregion

        #region Load data into Grid

        /// <summary>
        /// Load danh sách học sinh
        /// </summary>
        private void LoadDanhSachHocSinh()
        {
            try
            {
                string sSQL = "";

                // The outer joins start from class assignments (HS_PhanLop), but the three INNER
                // JOINs to the province, district and ward tables drop any student whose address
                // keys have no match there.
                sSQL = "SELECT\tVEMIS_Student.dbo.HS_HoSoHocSinh.HocSinhID as ma, ";
                // Each part is trimmed, the parts are joined by one space, and the result is
                // trimmed again, so an empty TenDem leaves no trailing space: 'Le  ' and '' give
                // 'Le'.
                sSQL += "Rtrim(Rtrim(VEMIS_Student.dbo.HS_HoSoHocSinh.HoDem) + Space(1) + Rtrim(VEMIS_Student.dbo.HS_HoSoHocSinh.TenDem)) as ho_dem,";
                sSQL += "VEMIS_Student.dbo.HS_HoSoHocSinh.Ten,";
                sSQL += "VEMIS_Student.dbo.HS_HoSoHocSinh.NgaySinh as ngay_sinh, ";
                sSQL += "VEMIS_Student.dbo.HS_HoSoHocSinh.NoiOHienNay + ' - ' + ";
                sSQL += "VEMIS_Common.dbo.DM_PhuongXa.TenPhuongXa + ' - ' + ";
                sSQL += "VEMIS_Common.dbo.DM_QuanHuyen.TenQuanHuyen + ' - ' + ";
                sSQL += "VEMIS_Common.dbo.DM_Tinh.TenTinh as dia_chi, ";
                // Only GioiTinh = 0 gives N'Nam'; every other value, including NULL (because NULL
                // = 0 is not true), gives N'Nữ'.
                sSQL += "case when VEMIS_Student.dbo.HS_HoSoHocSinh.GioiTinh = 0 then N'Nam' else N'Nữ' end as gioi_tinh, ";
                sSQL += "VEMIS_Student.dbo.HS_LopHoc.FK_NamHocID,";
                sSQL += "VEMIS_Student.dbo.HS_LopHoc.FK_HocKyID,";
                sSQL += "VEMIS_Student.dbo.HS_LopHoc.TenLopHoc,";
                sSQL += "VEMIS_Student.dbo.HS_LopHoc.LopHocID ";
                sSQL += "FROM  ";
                sSQL += "VEMIS_Student.dbo.HS_LopHoc ";
                sSQL += "RIGHT OUTER JOIN ";
                sSQL += "VEMIS_Student.dbo.HS_PhanLop ";
                sSQL += "ON VEMIS_Student.dbo.HS_LopHoc.LopHocID = VEMIS_Student.dbo.HS_PhanLop.FK_LopHocID ";
                sSQL += "LEFT OUTER JOIN ";
                sSQL += "VEMIS_Student.dbo.HS_HoSoHocSinh ";
                sSQL += "ON VEMIS_Student.dbo.HS_PhanLop.FK_HocSinhID = VEMIS_Student.dbo.HS_HoSoHocSinh.HocSinhID ";

                sSQL += "INNER JOIN VEMIS_Common.dbo.DM_Tinh ON (FK_MaTinhID = TinhID) ";
                sSQL += "INNER JOIN VEMIS_Common.dbo.DM_QuanHuyen ON (FK_MaHuyenID = QuanHuyenID) ";
                sSQL += "INNER JOIN VEMIS_Common.dbo.DM_PhuongXa ON (FK_MaXaID = PhuongXaID)";

                // The always-true condition lets each optional filter below append " And (...)"
                // without tracking whether it is the first.
                sSQL += " Where (1=1)";

                if (cbHocKy.Text.Trim() != "" && cbHocKy.SelectedIndex >= 0)
                {
                    // The term ID is the combo position plus one, zero-padded to two characters:
                    // index 0 gives "01" and index 1 gives "02". It is compared as a quoted
                    // string.
                    int iHocKy = cbHocKy.SelectedIndex +1;
                    sSQL += " And ( VEMIS_Student.dbo.HS_PhanLop.FK_HocKyID = '" + iHocKy.ToString().Trim().PadLeft(2, '0') + "')";
                }

                if (cbNamHoc.Text.Trim() != "" && cbNamHoc.SelectedIndex >= 0)
                {
                    // The year filter uses the combo's bound value ("ma"), not its display text.
                    // Single quotes are doubled so the value fits inside the quoted SQL literal.
                    sSQL += " And ( VEMIS_Student.dbo.HS_PhanLop.FK_NamHocID = '" + (cbNamHoc.SelectedValueWithDataSource ?? "").Replace("'", "''") + "')";
                }

                if (cbLopHoc.Text.Trim() != "" && cbLopHoc.SelectedIndex >= 0)
                {
                    sSQL += " And ( VEMIS_Student.dbo.HS_PhanLop.FK_LopHocID = '" + (cbLopHoc.SelectedValueWithDataSource ?? "").Replace("'", "''") + "')";
                }

                // The query result replaces the shared table that btnImportList_Click,
                // btnSelectAll_Click and btnRemoveAll_Click read. Any earlier ticks are lost on
                // each reload.
                CommonTable.dtDm_HocSinh = new DataTable();
                CommonTable.dtDm_HocSinh = objLibrary_The_DocBLL.SelectTable(sSQL);
                // The "chon" column backs the checkbox column built in CreateConfigGrid. It starts
                // as DBNull on every row, so nothing is ticked until the user or btnSelectAll sets
                // it.
                CommonTable.dtDm_HocSinh.Columns.Add("chon", typeof(int));                
                gdvListData.DataSource = CommonTable.dtDm_HocSinh;

                lblSoBanGhi.Text = gdvListData.RowCount.ToString().Trim();

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Load danh mục năm học
        /// </summary>
        private void LoadDanhMucNamHoc()
        {
            try
            {
                CommonTable.dtDm_NamHoc = new DataTable();
                // Takes each distinct school-year ID from the classes, sorted. The cast on the
                // next lines needs the "ma" column to be a string type.
                CommonTable.dtDm_NamHoc = objLibrary_The_DocBLL.SelectTable("Select distinct FK_NamHocID as ma from VEMIS_Student.dbo.HS_LopHoc order by ma");
                CommonTable.dtDm_NamHoc.Columns.Add("Ten");

                int iAfterYear = 0;
                int index = -1;
                for (int row = 0; row < CommonTable.dtDm_NamHoc.Rows.Count; row++)
                {
                    string strNamHoc = (string)CommonTable.dtDm_NamHoc.Rows[row]["ma"];                    
                    // Remembers the row that matches the application's current year. If no row
                    // matches, index stays -1 and the combo is left with nothing selected.
                    if (strNamHoc == AppVariable.g_strNamHocID)
                    {
                        index = row;
                    }

                    // Convert.ToInt32 throws on a non-numeric ID; the catch below then shows the
                    // error and the combo is never bound.
                    iAfterYear = Convert.ToInt32(strNamHoc) + 1;
                    // The display text is the ID, a dash and the ID plus one, so "N" becomes
                    // "N-(N+1)". "ten" resolves to the added "Ten" column because DataTable column
                    // lookup falls back to case-insensitive matching.
                    CommonTable.dtDm_NamHoc.Rows[row]["ten"] = CommonTable.dtDm_NamHoc.Rows[row]["ma"].ToString().Trim() +
                                                "-" + iAfterYear.ToString().Trim();
                }
                // AcceptChanges marks the filled-in display names as unchanged rows before the
                // table is bound to the combo.
                CommonTable.dtDm_NamHoc.AcceptChanges();
                cbNamHoc.SetDataSource(ref CommonTable.dtDm_NamHoc, "ma", "ten");

                // Setting the index here fires the year-change handler, which loads the classes
                // for the selected year.
                cbNamHoc.SelectedIndex = index;                
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Init grid
        /// <summary>
        /// Khởi tạo các column của grid
        /// </summary>
        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = 1;
            gdvListData.SetColorRow(Color.AliceBlue);

            gdvListData.RowTemplate.Height = 30;

            // Binds to the "chon" column that LoadDanhSachHocSinh adds after each query. The other
            // columns bind to the aliases produced by the student query.
            gdvListData.AddColumns("CheckBox", "chon", "X", 35, true, false, "MC", "");
            gdvListData.AddColumns("TextBox", "ma", "Số hồ sơ", 120, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ho_dem", "Họ đệm", 150, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten", "Tên", 60, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_sinh", "Ngày sinh", 100, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "gioi_tinh", "Giới tính", 50, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "dia_chi", "Địa chỉ hiện nay", 300, true, true, "ML", "");
        }
        #endregion

        #region Keyboard events

        private void btnImportList_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to import, so the handler returns before touching the
            // shared table.
            if (gdvListData.RowCount == 0)
            {
                return;
            }

            Library_The_Doc tEntity = new Library_The_Doc();
            string doc_id = "";
            int iCount = 0;            

            // Commits any checkbox edit still in progress into the bound DataTable, so the "chon"
            // check below sees the latest tick.
            gdvListData.EndEdit();

            try
            {                
                #region Chuyển vào Library_The_Doc
                string sMaThe = "";
                for (int row = 0; row < CommonTable.dtDm_HocSinh.Rows.Count; row++)
                {
                    // Only rows whose "chon" text is "1" are processed. DBNull becomes "", so rows
                    // never ticked are skipped.
                    if (CommonTable.dtDm_HocSinh.Rows[row]["chon"].ToString().Trim() == "1")
                    {
                        doc_id = CommonTable.dtDm_HocSinh.Rows[row]["ma"].ToString().Trim();

                        bool isTheDocExisted = false;
                        // A positive result means a card keyed by this student ID already exists.
                        // Its ID is added to the ";"-separated list shown in the warning at the
                        // end.
                        if (objLibrary_The_DocBLL.CheckSoTheExistInDB("N", doc_id, "") > 0)
                        {
                            sMaThe = sMaThe + doc_id + ";";
                            isTheDocExisted = true;
                        }

                        tEntity = new Library_The_Doc();

                        if (isTheDocExisted)
                        {
                            // An existing card is reloaded so that fields not set below keep their
                            // stored values. A new card instead gets its Ma from Get_Last_Code_ID.
                            FunctionLibrary.Get_TheDocEntity_By_ID(doc_id, out tEntity);
                        }
                        else
                        {
                            tEntity.Ma = objLibrary_The_DocBLL.Get_Last_Code_ID("Library_The_Doc", 4);
                        }
                        
                        // The fields from here on are overwritten for both new and existing cards.
                        // Serial holds the student ID, Ghi_Chu the year combo's display text,
                        // Ghi_Chu0 the class name and Ghi_Chu1 the address.
                        tEntity.Ho_Dem = CommonTable.dtDm_HocSinh.Rows[row]["ho_dem"].ToString().Trim();
                        tEntity.Ten = CommonTable.dtDm_HocSinh.Rows[row]["ten"].ToString().Trim();
                        tEntity.Serial = CommonTable.dtDm_HocSinh.Rows[row]["ma"].ToString().Trim();
                        tEntity.Ghi_Chu = cbNamHoc.Text;
                        tEntity.Ghi_Chu0 = CommonTable.dtDm_HocSinh.Rows[row]["TenLopHoc"].ToString().Trim();
                        tEntity.Ghi_Chu1 = CommonTable.dtDm_HocSinh.Rows[row]["dia_chi"].ToString().Trim();
                        tEntity.Ghi_Chu2 = "";
                        tEntity.Ghi_Chu3 = "";

                        tEntity.Gioi_Tinh = CommonTable.dtDm_HocSinh.Rows[row]["gioi_tinh"].ToString().Trim();
                        tEntity.Ngay_Sinh = CommonTable.dtDm_HocSinh.Rows[row]["ngay_sinh"].ToString().Trim();
                        tEntity.Hansd_Tu = "";
                        // The expiry is built as a "31/12/" string followed by the application's
                        // current year.
                        tEntity.Hansd_Toi = "31/12/" + AppVariable.g_intCurrentYear.ToString();
                        tEntity.Ma_Loai_The = "1";
                        tEntity.Ma_Trang_Thai = Convert.ToInt32(TrangThaiTheDoc.LUU_THONG).ToString();                        
                        tEntity.Barcode = "";
                        tEntity.Username = GlobalUser.gs_UserName;
                        
                        // Mode "E" updates an existing card and mode "N" creates one. Only
                        // creations are counted in iCount.
                        if (isTheDocExisted)
                        {
                            objLibrary_The_DocBLL.Create_Update(tEntity, "E");
                        }
                        else
                        {
                            objLibrary_The_DocBLL.Create_Update(tEntity, "N");
                            iCount += 1;
                        }
                    }
                }

                // If an exception stops the loop, rows already written stay written, and neither
                // this summary nor the warning below is shown.
                if (iCount > 0)
                {
                    Common.Messages.ShowDialog("Chương trình đã kết chuyển " + iCount.ToString().Trim() + " học sinh từ VEMIS_Student sang LorsaFen.");
                    // The card list is refreshed only when at least one card was created; a run
                    // that only updates cards skips this refresh.
                    FunctionLibrary.Get_List_The_Doc();
                }

                if (sMaThe.Trim() != "")
                {
                    Common.Messages.ShowWarning("Mã thẻ đọc: " + sMaThe + " đã tồn tại trong CSDL nên chỉ cập nhật thông tin người dùng.");
                }
                
                #endregion
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonTable.dtDm_HocSinh == null || CommonTable.dtDm_HocSinh.Rows.Count == 0)
                {
                    return;
                }

                // Writing through the grid cells pushes the value into the bound DataTable. The
                // value then stays in the table after AcceptChanges, which is where
                // btnImportList_Click reads it.
                for (int row = 0; row < gdvListData.RowCount; row++)
                {
                    gdvListData.Rows[row].Cells["chon"].Value = 1;
                }
                gdvListData.Refresh();
                CommonTable.dtDm_HocSinh.AcceptChanges();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonTable.dtDm_HocSinh == null || CommonTable.dtDm_HocSinh.Rows.Count == 0)
                {
                    return;
                }

                // Sets every row's "chon" to 0, which fails the "1" test in btnImportList_Click,
                // so no row is imported.
                for (int row = 0; row < gdvListData.RowCount; row++)
                {
                    gdvListData.Rows[row].Cells["chon"].Value = 0;
                }
                gdvListData.Refresh();
                CommonTable.dtDm_HocSinh.AcceptChanges();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void cbNamHoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string strNamHocID = AppVariable.g_strNamHocID;

                // Uses the combo value only when an item is selected and its value is exactly four
                // characters long. Any other value falls back to the application's current year.
                if (cbNamHoc.SelectedIndex != -1 && cbNamHoc.SelectedValue.ToString().Length == 4)
                {
                    strNamHocID = cbNamHoc.SelectedValue.ToString();
                }

                CommonTable.dtDm_LopHoc = new DataTable();
                // Loads the classes of the chosen year and binds them to cbLopHoc. That binding
                // can raise cbLopHoc_SelectedIndexChanged and so reload the student grid.
                CommonTable.dtDm_LopHoc = objLibrary_The_DocBLL.SelectTable("Select distinct " +
                                                                            "LopHocID as ma, " +
                                                                            "TenLopHoc as ten, " +
                                                                            "FK_NamHocID, " +
                                                                            "FK_HocKyID " +
                                                                            "from VEMIS_Student.dbo.HS_LopHoc where FK_NamHocID = '" + (strNamHocID ?? "").Replace("'", "''") + "'");                
                CommonTable.dtDm_LopHoc.AcceptChanges();
                cbLopHoc.SetDataSource(ref CommonTable.dtDm_LopHoc, "ma", "ten");
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void cbLopHoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every class change, including changes caused by rebinding the combo, reruns the
            // student query with the current term, year and class filters.
            LoadDanhSachHocSinh();            
        }
        
        #endregion

        #region Timer Control

        /// <summary>
        /// Polls the grid's row count on each tick and enables the three action buttons only when
        /// it has rows.
        /// </summary>
        private void timerMenuCheck_Tick(object sender, EventArgs e)
        {
            if (gdvListData.Rows.Count == 0)
            {
                btnImportList.Enabled = false;
                btnSelectAll.Enabled = false;
                btnRemoveAll.Enabled = false;
            }
            else
            {
                btnImportList.Enabled = true;
                btnSelectAll.Enabled = true;
                btnRemoveAll.Enabled = true;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.RibbonBar rbCommand;
        private DevComponents.DotNetBar.ButtonItem btnImportList;
        private DevComponents.DotNetBar.ButtonItem btnSelectAll;
        private DevComponents.DotNetBar.ButtonItem btnRemoveAll;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gpStatusBar;
        private BaseControlLib.NormalLable lblSoHocSinhCuaLop;
        private BaseControlLib.NormalLable lblSoBanGhi;
        private DevComponents.DotNetBar.Controls.GroupPanel gpChonLop;
        private BaseControlLib.SourceComboBox cbLopHoc;
        private BaseControlLib.NormalLable lblLopHoc;
        private BaseControlLib.SourceComboBox cbNamHoc;
        private BaseControlLib.NormalLable lblNamHoc;
        private BaseControlLib.SourceComboBox cbHocKy;
        private BaseControlLib.NormalLable lblHocKy;
        private DevComponents.DotNetBar.Controls.GroupPanel gpDieuKienLoc;
        private BaseControlLib.TextBox_AlphaNumeric txtMaHocSinh;
        private BaseControlLib.NormalLable lblMaHocSinh;
        private BaseControlLib.TextBox_AlphaNumeric txtTenHocSinh;
        private BaseControlLib.NormalLable lblTenHocSinh;
        private BaseControlLib.gdvGridView gdvListData;
        private System.Windows.Forms.Timer timerMenuCheck;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. cbHocKy's two fixed entries are the positions that LoadDanhSachHocSinh
        /// turns into term IDs "01" and "02". timerMenuCheck starts enabled with a 3 ms interval,
        /// so the button states follow the grid almost at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Convert_HocSinh));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbCommand = new DevComponents.DotNetBar.RibbonBar();
            this.btnImportList = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.btnSelectAll = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemoveAll = new DevComponents.DotNetBar.ButtonItem();
            this.cbLopHoc = new BaseControlLib.SourceComboBox();
            this.lblLopHoc = new BaseControlLib.NormalLable();
            this.cbNamHoc = new BaseControlLib.SourceComboBox();
            this.lblNamHoc = new BaseControlLib.NormalLable();
            this.gpStatusBar = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSoHocSinhCuaLop = new BaseControlLib.NormalLable();
            this.lblSoBanGhi = new BaseControlLib.NormalLable();
            this.gpChonLop = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbHocKy = new BaseControlLib.SourceComboBox();
            this.lblHocKy = new BaseControlLib.NormalLable();
            this.txtMaHocSinh = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblMaHocSinh = new BaseControlLib.NormalLable();
            this.txtTenHocSinh = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTenHocSinh = new BaseControlLib.NormalLable();
            this.gpDieuKienLoc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.timerMenuCheck = new System.Windows.Forms.Timer(this.components);
            this.gpStatusBar.SuspendLayout();
            this.gpChonLop.SuspendLayout();
            this.gpDieuKienLoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // rbCommand
            // 
            this.rbCommand.AutoOverflowEnabled = false;
            this.rbCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnImportList,
            this.btnExit,
            this.btnSelectAll,
            this.btnRemoveAll});
            this.rbCommand.Location = new System.Drawing.Point(0, 0);
            this.rbCommand.Name = "rbCommand";
            this.rbCommand.ShowShortcutKeysInToolTips = true;
            this.rbCommand.Size = new System.Drawing.Size(1030, 75);
            this.rbCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommand.TabIndex = 0;
            this.rbCommand.Text = "Bảng các chức năng ";
            // 
            // btnImportList
            // 
            this.btnImportList.BeginGroup = true;
            this.btnImportList.Image = ((System.Drawing.Image)(resources.GetObject("btnImportList.Image")));
            this.btnImportList.ImagePaddingHorizontal = 8;
            this.btnImportList.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnImportList.Name = "btnImportList";
            this.btnImportList.RibbonWordWrap = false;
            this.btnImportList.Text = "Nhận danh sách";
            this.btnImportList.Tooltip = "Chuyển danh sách học sinh";
            this.btnImportList.Click += new System.EventHandler(this.btnImportList_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Text = "Thoát";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BeginGroup = true;
            this.btnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.Image")));
            this.btnSelectAll.ImagePaddingHorizontal = 8;
            this.btnSelectAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.RibbonWordWrap = false;
            this.btnSelectAll.Text = "Đánh dấu tất cả";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.BeginGroup = true;
            this.btnRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAll.Image")));
            this.btnRemoveAll.ImagePaddingHorizontal = 8;
            this.btnRemoveAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.RibbonWordWrap = false;
            this.btnRemoveAll.Text = "Bỏ đánh dấu";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // cbLopHoc
            // 
            this.cbLopHoc.BackColor = System.Drawing.Color.White;
            this.cbLopHoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLopHoc.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLopHoc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbLopHoc.FormattingEnabled = true;
            this.cbLopHoc.Items.AddRange(new object[] {
            "Thẻ giáo viên",
            "Thẻ học sinh",
            "Đối tượng khác"});
            this.cbLopHoc.Location = new System.Drawing.Point(555, 3);
            this.cbLopHoc.Name = "cbLopHoc";
            this.cbLopHoc.ReadOnly = false;
            this.cbLopHoc.SelectedValueWithDataSource = "";
            this.cbLopHoc.Size = new System.Drawing.Size(144, 24);
            this.cbLopHoc.TabIndex = 106;
            this.cbLopHoc.SelectedIndexChanged += new System.EventHandler(this.cbLopHoc_SelectedIndexChanged);
            // 
            // lblLopHoc
            // 
            this.lblLopHoc.AutoSize = true;
            this.lblLopHoc.BackColor = System.Drawing.Color.Transparent;
            this.lblLopHoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLopHoc.ForeColor = System.Drawing.Color.Red;
            this.lblLopHoc.Location = new System.Drawing.Point(486, 12);
            this.lblLopHoc.Name = "lblLopHoc";
            this.lblLopHoc.Size = new System.Drawing.Size(54, 15);
            this.lblLopHoc.TabIndex = 107;
            this.lblLopHoc.Text = "Lớp học";
            // 
            // cbNamHoc
            // 
            this.cbNamHoc.BackColor = System.Drawing.Color.White;
            this.cbNamHoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNamHoc.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNamHoc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbNamHoc.FormattingEnabled = true;
            this.cbNamHoc.Items.AddRange(new object[] {
            "Thẻ giáo viên",
            "Thẻ học sinh",
            "Đối tượng khác"});
            this.cbNamHoc.Location = new System.Drawing.Point(307, 3);
            this.cbNamHoc.Name = "cbNamHoc";
            this.cbNamHoc.ReadOnly = false;
            this.cbNamHoc.SelectedValueWithDataSource = "";
            this.cbNamHoc.Size = new System.Drawing.Size(147, 24);
            this.cbNamHoc.TabIndex = 104;
            this.cbNamHoc.SelectedIndexChanged += new System.EventHandler(this.cbNamHoc_SelectedIndexChanged);
            // 
            // lblNamHoc
            // 
            this.lblNamHoc.AutoSize = true;
            this.lblNamHoc.BackColor = System.Drawing.Color.Transparent;
            this.lblNamHoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNamHoc.ForeColor = System.Drawing.Color.Red;
            this.lblNamHoc.Location = new System.Drawing.Point(241, 12);
            this.lblNamHoc.Name = "lblNamHoc";
            this.lblNamHoc.Size = new System.Drawing.Size(57, 15);
            this.lblNamHoc.TabIndex = 105;
            this.lblNamHoc.Text = "Năm học";
            // 
            // gpStatusBar
            // 
            this.gpStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpStatusBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpStatusBar.Controls.Add(this.lblSoHocSinhCuaLop);
            this.gpStatusBar.Controls.Add(this.lblSoBanGhi);
            this.gpStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpStatusBar.Location = new System.Drawing.Point(0, 549);
            this.gpStatusBar.Name = "gpStatusBar";
            this.gpStatusBar.Size = new System.Drawing.Size(1030, 21);
            this.gpStatusBar.Style.BackColor = System.Drawing.Color.Black;
            this.gpStatusBar.Style.BackColor2 = System.Drawing.SystemColors.ControlDarkDark;
            this.gpStatusBar.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusBar.Style.BorderBottomWidth = 1;
            this.gpStatusBar.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpStatusBar.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusBar.Style.BorderLeftWidth = 1;
            this.gpStatusBar.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusBar.Style.BorderRightWidth = 1;
            this.gpStatusBar.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusBar.Style.BorderTopWidth = 1;
            this.gpStatusBar.Style.CornerDiameter = 4;
            this.gpStatusBar.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpStatusBar.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpStatusBar.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpStatusBar.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpStatusBar.TabIndex = 4;
            // 
            // lblSoHocSinhCuaLop
            // 
            this.lblSoHocSinhCuaLop.AutoSize = true;
            this.lblSoHocSinhCuaLop.BackColor = System.Drawing.Color.Transparent;
            this.lblSoHocSinhCuaLop.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoHocSinhCuaLop.ForeColor = System.Drawing.Color.White;
            this.lblSoHocSinhCuaLop.Location = new System.Drawing.Point(9, 1);
            this.lblSoHocSinhCuaLop.Name = "lblSoHocSinhCuaLop";
            this.lblSoHocSinhCuaLop.Size = new System.Drawing.Size(119, 15);
            this.lblSoHocSinhCuaLop.TabIndex = 2;
            this.lblSoHocSinhCuaLop.Text = "Số học sinh của lớp:";
            // 
            // lblSoBanGhi
            // 
            this.lblSoBanGhi.AutoSize = true;
            this.lblSoBanGhi.BackColor = System.Drawing.Color.Transparent;
            this.lblSoBanGhi.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoBanGhi.ForeColor = System.Drawing.Color.White;
            this.lblSoBanGhi.Location = new System.Drawing.Point(128, 0);
            this.lblSoBanGhi.Name = "lblSoBanGhi";
            this.lblSoBanGhi.Size = new System.Drawing.Size(52, 16);
            this.lblSoBanGhi.TabIndex = 1;
            this.lblSoBanGhi.Text = "10/200";
            // 
            // gpChonLop
            // 
            this.gpChonLop.AutoScroll = true;
            this.gpChonLop.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpChonLop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpChonLop.Controls.Add(this.cbHocKy);
            this.gpChonLop.Controls.Add(this.lblHocKy);
            this.gpChonLop.Controls.Add(this.cbLopHoc);
            this.gpChonLop.Controls.Add(this.cbNamHoc);
            this.gpChonLop.Controls.Add(this.lblLopHoc);
            this.gpChonLop.Controls.Add(this.lblNamHoc);
            this.gpChonLop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpChonLop.Location = new System.Drawing.Point(0, 75);
            this.gpChonLop.Name = "gpChonLop";
            this.gpChonLop.Size = new System.Drawing.Size(1030, 38);
            this.gpChonLop.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpChonLop.Style.BackColorGradientAngle = 90;
            this.gpChonLop.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpChonLop.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChonLop.Style.BorderBottomWidth = 1;
            this.gpChonLop.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpChonLop.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChonLop.Style.BorderLeftWidth = 1;
            this.gpChonLop.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChonLop.Style.BorderRightWidth = 1;
            this.gpChonLop.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChonLop.Style.BorderTopWidth = 1;
            this.gpChonLop.Style.CornerDiameter = 4;
            this.gpChonLop.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpChonLop.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpChonLop.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpChonLop.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpChonLop.TabIndex = 1;
            // 
            // cbHocKy
            // 
            this.cbHocKy.BackColor = System.Drawing.Color.White;
            this.cbHocKy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHocKy.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHocKy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbHocKy.FormattingEnabled = true;
            this.cbHocKy.Items.AddRange(new object[] {
            "Học kỳ 1",
            "Học kỳ 2"});
            this.cbHocKy.Location = new System.Drawing.Point(71, 3);
            this.cbHocKy.Name = "cbHocKy";
            this.cbHocKy.ReadOnly = false;
            this.cbHocKy.SelectedValueWithDataSource = "";
            this.cbHocKy.Size = new System.Drawing.Size(147, 24);
            this.cbHocKy.TabIndex = 108;
            // 
            // lblHocKy
            // 
            this.lblHocKy.AutoSize = true;
            this.lblHocKy.BackColor = System.Drawing.Color.Transparent;
            this.lblHocKy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHocKy.ForeColor = System.Drawing.Color.Red;
            this.lblHocKy.Location = new System.Drawing.Point(5, 12);
            this.lblHocKy.Name = "lblHocKy";
            this.lblHocKy.Size = new System.Drawing.Size(45, 15);
            this.lblHocKy.TabIndex = 109;
            this.lblHocKy.Text = "Học kỳ";
            // 
            // txtMaHocSinh
            // 
            this.txtMaHocSinh.BackColor = System.Drawing.Color.White;
            this.txtMaHocSinh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaHocSinh.CodeID_DataSource = "";
            this.txtMaHocSinh.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaHocSinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaHocSinh.Location = new System.Drawing.Point(309, 5);
            this.txtMaHocSinh.Name = "txtMaHocSinh";
            this.txtMaHocSinh.Size = new System.Drawing.Size(144, 23);
            this.txtMaHocSinh.TabIndex = 3;
            // 
            // lblMaHocSinh
            // 
            this.lblMaHocSinh.AutoSize = true;
            this.lblMaHocSinh.BackColor = System.Drawing.Color.Transparent;
            this.lblMaHocSinh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaHocSinh.ForeColor = System.Drawing.Color.Black;
            this.lblMaHocSinh.Location = new System.Drawing.Point(248, 12);
            this.lblMaHocSinh.Name = "lblMaHocSinh";
            this.lblMaHocSinh.Size = new System.Drawing.Size(48, 16);
            this.lblMaHocSinh.TabIndex = 8;
            this.lblMaHocSinh.Text = "Mã HS";
            // 
            // txtTenHocSinh
            // 
            this.txtTenHocSinh.BackColor = System.Drawing.Color.White;
            this.txtTenHocSinh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTenHocSinh.CodeID_DataSource = "";
            this.txtTenHocSinh.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenHocSinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTenHocSinh.Location = new System.Drawing.Point(89, 5);
            this.txtTenHocSinh.Name = "txtTenHocSinh";
            this.txtTenHocSinh.Size = new System.Drawing.Size(128, 23);
            this.txtTenHocSinh.TabIndex = 2;
            // 
            // lblTenHocSinh
            // 
            this.lblTenHocSinh.AutoSize = true;
            this.lblTenHocSinh.BackColor = System.Drawing.Color.Transparent;
            this.lblTenHocSinh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenHocSinh.ForeColor = System.Drawing.Color.Black;
            this.lblTenHocSinh.Location = new System.Drawing.Point(2, 12);
            this.lblTenHocSinh.Name = "lblTenHocSinh";
            this.lblTenHocSinh.Size = new System.Drawing.Size(82, 16);
            this.lblTenHocSinh.TabIndex = 2;
            this.lblTenHocSinh.Text = "Tên học sinh";
            // 
            // gpDieuKienLoc
            // 
            this.gpDieuKienLoc.AutoScroll = true;
            this.gpDieuKienLoc.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpDieuKienLoc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpDieuKienLoc.Controls.Add(this.txtMaHocSinh);
            this.gpDieuKienLoc.Controls.Add(this.txtTenHocSinh);
            this.gpDieuKienLoc.Controls.Add(this.lblMaHocSinh);
            this.gpDieuKienLoc.Controls.Add(this.lblTenHocSinh);
            this.gpDieuKienLoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpDieuKienLoc.Location = new System.Drawing.Point(0, 113);
            this.gpDieuKienLoc.Name = "gpDieuKienLoc";
            this.gpDieuKienLoc.Size = new System.Drawing.Size(1030, 38);
            this.gpDieuKienLoc.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpDieuKienLoc.Style.BackColorGradientAngle = 90;
            this.gpDieuKienLoc.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpDieuKienLoc.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDieuKienLoc.Style.BorderBottomWidth = 1;
            this.gpDieuKienLoc.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpDieuKienLoc.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDieuKienLoc.Style.BorderLeftWidth = 1;
            this.gpDieuKienLoc.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDieuKienLoc.Style.BorderRightWidth = 1;
            this.gpDieuKienLoc.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDieuKienLoc.Style.BorderTopWidth = 1;
            this.gpDieuKienLoc.Style.CornerDiameter = 4;
            this.gpDieuKienLoc.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpDieuKienLoc.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpDieuKienLoc.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpDieuKienLoc.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpDieuKienLoc.TabIndex = 2;
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.FontGrid = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.Location = new System.Drawing.Point(0, 151);
            this.gdvListData.ModeColorRow = 0;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 25;
            this.gdvListData.RowTemplate.Height = 25;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(1030, 398);
            this.gdvListData.TabIndex = 3;
            // 
            // timerMenuCheck
            // 
            this.timerMenuCheck.Enabled = true;
            this.timerMenuCheck.Interval = 3;
            this.timerMenuCheck.Tick += new System.EventHandler(this.timerMenuCheck_Tick);
            // 
            // frmLib_Convert_HocSinh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 570);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.gpDieuKienLoc);
            this.Controls.Add(this.gpChonLop);
            this.Controls.Add(this.gpStatusBar);
            this.Controls.Add(this.rbCommand);
            this.MinimizeBox = false;
            this.Name = "frmLib_Convert_HocSinh";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách học sinh";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_Convert_HocSinh_Load);
            this.gpStatusBar.ResumeLayout(false);
            this.gpStatusBar.PerformLayout();
            this.gpChonLop.ResumeLayout(false);
            this.gpChonLop.PerformLayout();
            this.gpDieuKienLoc.ResumeLayout(false);
            this.gpDieuKienLoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
