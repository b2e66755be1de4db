/*
 * Builds and runs the main MDI window of the library module, the place every other screen is
 * opened from. The constructor builds the controls, sets up CommonTable from a menu business
 * object and loads global settings into AppVariable; the Load handler then runs FunctionLibrary's
 * start-up calls and copies values from AppVariable into the four status bar labels. Almost every
 * menu item and toolbar button opens a new modal dialog. Several handlers share one dialog class
 * and pass it a mode, either an enum value or a fixed string. Toolbar buttons reuse the menu
 * handlers, so each action has one code path.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;


using Common.BLL;
using LorsaFen;
using LorsaFen.GUI;
using LorsaFen.MEL;
using LorsaFen.BLL;



namespace LorsaFen.GUI
{
    /// <summary>
    /// Lop chua giao dien chinh
    /// </summary>
    public class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public frmMain()
        {
            // InitializeComponent has to run first because it creates every control and event
            // hookup; until it has run, the status labels that Load fills in and the menu handlers
            // do not exist.
            InitializeComponent();

            // The business object is built on AppVariable's student connection string, not the
            // library one that most dialogs below use, and is handed straight to
            // CommonTable.InitCommonTable; this happens before the form is shown, so it is done
            // before any menu dialog can open.
            Sys_MenuBLL objSys_BLL = new Sys_MenuBLL(AppVariable.g_strConnection_VEMIS_Student);
            CommonTable.InitCommonTable(objSys_BLL);

            // Load_GlobalVar_FromDB reports success as a bool. On false the constructor only shows
            // a warning and goes on, so the window still opens and later code runs with whatever
            // values AppVariable already holds.
            if (!AppVariable.Load_GlobalVar_FromDB())
            {
                // The warning is shown from inside the constructor, so it appears before the main
                // window becomes visible.
                Common.Messages.ShowWarning("Chương trình không đọc được các tham số hệ thống...");
            }

        }

        /// <summary>
        /// Designer
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Thanh thuc don
        /// </summary>
        private System.Windows.Forms.MenuStrip MenuBar;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem HeThong_Menu;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TroGiup_Menu;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem HeThong_Exit;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TroGiup_TroGiup;

        /// <summary>
        /// Hinh anh trong nen
        /// </summary>
        private System.Windows.Forms.PictureBox HinhNen;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStrip ToolBar;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnNhapMoiAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnMuonTraAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnTimKiem;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnBienMucAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnBaoCao;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.StatusStrip StatusBar;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        public System.Windows.Forms.ToolStripStatusLabel lblKieuDangNhap;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel lblUserName;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel lblTenTruong;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel lblDonViChuQuan;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolTip ToolTip;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem LuuThong_Menu;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem LuuThong_MuonTraAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem LuuThong_MatAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem KhaiBao_Menu;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BaoCao_Menu;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TimKiem_Menu;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem HeThong_ThamSoMuonAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem HeThong_KyNghiNgayLe;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator02;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem LuuThong_DocTaiCho;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem HeThong_CleanAll;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator03;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TimKiem_AnPham;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TimKiem_MaDangKyCaBiet;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TimKiem_MuonAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TimKiem_TraAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem LuuThong_ThueAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem HeThong_Backup;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem HeThong_Restore;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_Menu;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem HeThong_ThongTinDonVi;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_DanhSachTheDoc;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_PhatDocGia;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_GiaHanTheDoc;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_ThayDoiTheDoc;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator06;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator04;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_DuLieuTheTuExcel;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator05;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_GiaoVienPMIS;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_HocSinhVEMIS;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_Menu;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator07;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_NhapMoiAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator09;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_PhichAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_MARC21;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_APNhapKhoTuExcel;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator08;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator01;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_BoSungAPDinhKy;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_DuToanMuaAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_DeNghiThanhLyAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TroGiup_ThongTinChuongTrinh;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_SoDangKyCaBiet;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_SoNhayChungTu;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem KhaiBao_DanhMucChung;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_BienMucAPTuExcel;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_ThanhLyAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_KhoiPhucTrangThai;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_KiemKe;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_TheGiaoVienTuExcel;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_TheHocSinhTuExcel;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BanDoc_TheDocKhacTuExcel;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem LuuThong_PhongDocMo;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_KiemKeAP;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_BangAPDaKiemKe;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_BangAPChuaKiemKe;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_BaoCaoTongHopKiemKe;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem BienMuc_NhanTheoMaCaBiet;

        /// <summary>
        /// Thanh cong cu
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem HeThong_KetNoiMayChuCSDL;

        /// <summary>
        /// Designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.MenuBar = new System.Windows.Forms.MenuStrip();
            this.HeThong_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.HeThong_ThongTinDonVi = new System.Windows.Forms.ToolStripMenuItem();
            this.HeThong_KetNoiMayChuCSDL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator01 = new System.Windows.Forms.ToolStripSeparator();
            this.HeThong_ThamSoMuonAP = new System.Windows.Forms.ToolStripMenuItem();
            this.HeThong_KyNghiNgayLe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator02 = new System.Windows.Forms.ToolStripSeparator();
            this.HeThong_Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.HeThong_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.HeThong_CleanAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator03 = new System.Windows.Forms.ToolStripSeparator();
            this.HeThong_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.KhaiBao_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.KhaiBao_DanhMucChung = new System.Windows.Forms.ToolStripMenuItem();
            this.BanDoc_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.BanDoc_GiaoVienPMIS = new System.Windows.Forms.ToolStripMenuItem();
            this.BanDoc_HocSinhVEMIS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator04 = new System.Windows.Forms.ToolStripSeparator();
            this.BanDoc_DuLieuTheTuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.BanDoc_TheGiaoVienTuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.BanDoc_TheHocSinhTuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.BanDoc_TheDocKhacTuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator05 = new System.Windows.Forms.ToolStripSeparator();
            this.BanDoc_DanhSachTheDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator06 = new System.Windows.Forms.ToolStripSeparator();
            this.BanDoc_PhatDocGia = new System.Windows.Forms.ToolStripMenuItem();
            this.BanDoc_GiaHanTheDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.BanDoc_ThayDoiTheDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.BienMuc_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.BienMuc_NhapMoiAP = new System.Windows.Forms.ToolStripMenuItem();
            this.BienMuc_BoSungAPDinhKy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator07 = new System.Windows.Forms.ToolStripSeparator();
            this.BienMuc_APNhapKhoTuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.BienMuc_BienMucAPTuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator08 = new System.Windows.Forms.ToolStripSeparator();
            this.BienMuc_PhichAP = new System.Windows.Forms.ToolStripMenuItem();
            this.BienMuc_NhanTheoMaCaBiet = new System.Windows.Forms.ToolStripMenuItem();
            this.BienMuc_MARC21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator09 = new System.Windows.Forms.ToolStripSeparator();
            this.BienMuc_DuToanMuaAP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.BienMuc_DeNghiThanhLyAP = new System.Windows.Forms.ToolStripMenuItem();
            this.BienMuc_ThanhLyAP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.BienMuc_KiemKe = new System.Windows.Forms.ToolStripMenuItem();
            this.BienMuc_KiemKeAP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.BienMuc_BangAPDaKiemKe = new System.Windows.Forms.ToolStripMenuItem();
            this.BienMuc_BangAPChuaKiemKe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.BienMuc_BaoCaoTongHopKiemKe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.BienMuc_KhoiPhucTrangThai = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.BienMuc_SoDangKyCaBiet = new System.Windows.Forms.ToolStripMenuItem();
            this.BienMuc_SoNhayChungTu = new System.Windows.Forms.ToolStripMenuItem();
            this.LuuThong_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.LuuThong_PhongDocMo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.LuuThong_DocTaiCho = new System.Windows.Forms.ToolStripMenuItem();
            this.LuuThong_MuonTraAP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.LuuThong_ThueAP = new System.Windows.Forms.ToolStripMenuItem();
            this.LuuThong_MatAP = new System.Windows.Forms.ToolStripMenuItem();
            this.BaoCao_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.TimKiem_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.TimKiem_AnPham = new System.Windows.Forms.ToolStripMenuItem();
            this.TimKiem_MaDangKyCaBiet = new System.Windows.Forms.ToolStripMenuItem();
            this.TimKiem_MuonAP = new System.Windows.Forms.ToolStripMenuItem();
            this.TimKiem_TraAP = new System.Windows.Forms.ToolStripMenuItem();
            this.TroGiup_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.TroGiup_TroGiup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.TroGiup_ThongTinChuongTrinh = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.btnNhapMoiAP = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBienMucAP = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMuonTraAP = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTimKiem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBaoCao = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.lblKieuDangNhap = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTenTruong = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDonViChuQuan = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.HinhNen = new System.Windows.Forms.PictureBox();
            this.MenuBar.SuspendLayout();
            this.ToolBar.SuspendLayout();
            this.StatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HinhNen)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuBar
            // 
            this.MenuBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(210)))), ((int)(((byte)(245)))));
            this.MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HeThong_Menu,
            this.KhaiBao_Menu,
            this.BanDoc_Menu,
            this.BienMuc_Menu,
            this.LuuThong_Menu,
            this.BaoCao_Menu,
            this.TimKiem_Menu,
            this.TroGiup_Menu});
            this.MenuBar.Location = new System.Drawing.Point(0, 0);
            this.MenuBar.Name = "MenuBar";
            this.MenuBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MenuBar.Size = new System.Drawing.Size(1030, 24);
            this.MenuBar.TabIndex = 3;
            this.ToolTip.SetToolTip(this.MenuBar, "Thanh thực đơn");
            // 
            // HeThong_Menu
            // 
            this.HeThong_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HeThong_ThongTinDonVi,
            this.HeThong_KetNoiMayChuCSDL,
            this.toolStripSeparator01,
            this.HeThong_ThamSoMuonAP,
            this.HeThong_KyNghiNgayLe,
            this.toolStripSeparator02,
            this.HeThong_Backup,
            this.HeThong_Restore,
            this.HeThong_CleanAll,
            this.toolStripSeparator03,
            this.HeThong_Exit});
            this.HeThong_Menu.Font = new System.Drawing.Font("Arial", 9.75F);
            this.HeThong_Menu.Name = "HeThong_Menu";
            this.HeThong_Menu.Size = new System.Drawing.Size(87, 20);
            this.HeThong_Menu.Text = "1. Hệ thống";
            // 
            // HeThong_ThongTinDonVi
            // 
            this.HeThong_ThongTinDonVi.Name = "HeThong_ThongTinDonVi";
            this.HeThong_ThongTinDonVi.Size = new System.Drawing.Size(324, 22);
            this.HeThong_ThongTinDonVi.Text = "Thiết lập thông tin đơn vị sử dụng";
            this.HeThong_ThongTinDonVi.Click += new System.EventHandler(this.HeThong_ThongTinDonVi_Click);
            // 
            // HeThong_KetNoiMayChuCSDL
            // 
            this.HeThong_KetNoiMayChuCSDL.Name = "HeThong_KetNoiMayChuCSDL";
            this.HeThong_KetNoiMayChuCSDL.Size = new System.Drawing.Size(324, 22);
            this.HeThong_KetNoiMayChuCSDL.Text = "Kết nối máy chủ CSDL";
            this.HeThong_KetNoiMayChuCSDL.Click += new System.EventHandler(this.HeThong_KetNoiMayChuCSDL_Click);
            // 
            // toolStripSeparator01
            // 
            this.toolStripSeparator01.Name = "toolStripSeparator01";
            this.toolStripSeparator01.Size = new System.Drawing.Size(321, 6);
            // 
            // HeThong_ThamSoMuonAP
            // 
            this.HeThong_ThamSoMuonAP.Name = "HeThong_ThamSoMuonAP";
            this.HeThong_ThamSoMuonAP.Size = new System.Drawing.Size(324, 22);
            this.HeThong_ThamSoMuonAP.Text = "Khai báo tham số mượn ấn phẩm ";
            this.HeThong_ThamSoMuonAP.Click += new System.EventHandler(this.HeThong_ThamSoMuonAP_Click);
            // 
            // HeThong_KyNghiNgayLe
            // 
            this.HeThong_KyNghiNgayLe.Name = "HeThong_KyNghiNgayLe";
            this.HeThong_KyNghiNgayLe.Size = new System.Drawing.Size(324, 22);
            this.HeThong_KyNghiNgayLe.Text = "Khai báo các kỳ nghỉ, ngày lễ nghỉ phục vụ";
            this.HeThong_KyNghiNgayLe.Click += new System.EventHandler(this.HeThong_KyNghiNgayLe_Click);
            // 
            // toolStripSeparator02
            // 
            this.toolStripSeparator02.Name = "toolStripSeparator02";
            this.toolStripSeparator02.Size = new System.Drawing.Size(321, 6);
            // 
            // HeThong_Backup
            // 
            this.HeThong_Backup.Image = ((System.Drawing.Image)(resources.GetObject("HeThong_Backup.Image")));
            this.HeThong_Backup.Name = "HeThong_Backup";
            this.HeThong_Backup.Size = new System.Drawing.Size(324, 22);
            this.HeThong_Backup.Text = "Sao lưu dữ liệu";
            this.HeThong_Backup.Visible = false;
            this.HeThong_Backup.Click += new System.EventHandler(this.HeThong_Backup_Click);
            // 
            // HeThong_Restore
            // 
            this.HeThong_Restore.Image = ((System.Drawing.Image)(resources.GetObject("HeThong_Restore.Image")));
            this.HeThong_Restore.Name = "HeThong_Restore";
            this.HeThong_Restore.Size = new System.Drawing.Size(324, 22);
            this.HeThong_Restore.Text = "Phục hồi dữ liệu";
            this.HeThong_Restore.Visible = false;
            this.HeThong_Restore.Click += new System.EventHandler(this.HeThong_Restore_Click);
            // 
            // HeThong_CleanAll
            // 
            this.HeThong_CleanAll.Name = "HeThong_CleanAll";
            this.HeThong_CleanAll.Size = new System.Drawing.Size(324, 22);
            this.HeThong_CleanAll.Text = "Xoá sạch dữ liệu hiện thời";
            this.HeThong_CleanAll.Click += new System.EventHandler(this.HeThong_CleanAll_Click);
            // 
            // toolStripSeparator03
            // 
            this.toolStripSeparator03.Name = "toolStripSeparator03";
            this.toolStripSeparator03.Size = new System.Drawing.Size(321, 6);
            // 
            // HeThong_Exit
            // 
            this.HeThong_Exit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.HeThong_Exit.Image = ((System.Drawing.Image)(resources.GetObject("HeThong_Exit.Image")));
            this.HeThong_Exit.Name = "HeThong_Exit";
            this.HeThong_Exit.Size = new System.Drawing.Size(324, 22);
            this.HeThong_Exit.Text = "Thoát";
            this.HeThong_Exit.Click += new System.EventHandler(this.HeThong_Exit_Click);
            // 
            // KhaiBao_Menu
            // 
            this.KhaiBao_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.KhaiBao_DanhMucChung});
            this.KhaiBao_Menu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KhaiBao_Menu.Name = "KhaiBao_Menu";
            this.KhaiBao_Menu.Size = new System.Drawing.Size(86, 20);
            this.KhaiBao_Menu.Text = "2. Khai báo";
            // 
            // KhaiBao_DanhMucChung
            // 
            this.KhaiBao_DanhMucChung.Name = "KhaiBao_DanhMucChung";
            this.KhaiBao_DanhMucChung.Size = new System.Drawing.Size(174, 22);
            this.KhaiBao_DanhMucChung.Text = "Danh mục chung";
            this.KhaiBao_DanhMucChung.Click += new System.EventHandler(this.KhaiBao_DanhMucChung_Click);
            // 
            // BanDoc_Menu
            // 
            this.BanDoc_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BanDoc_GiaoVienPMIS,
            this.BanDoc_HocSinhVEMIS,
            this.toolStripSeparator04,
            this.BanDoc_DuLieuTheTuExcel,
            this.toolStripSeparator05,
            this.BanDoc_DanhSachTheDoc,
            this.toolStripSeparator06,
            this.BanDoc_PhatDocGia,
            this.BanDoc_GiaHanTheDoc,
            this.BanDoc_ThayDoiTheDoc});
            this.BanDoc_Menu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BanDoc_Menu.Name = "BanDoc_Menu";
            this.BanDoc_Menu.Size = new System.Drawing.Size(83, 20);
            this.BanDoc_Menu.Text = "3. Bạn đọc";
            // 
            // BanDoc_GiaoVienPMIS
            // 
            this.BanDoc_GiaoVienPMIS.Name = "BanDoc_GiaoVienPMIS";
            this.BanDoc_GiaoVienPMIS.Size = new System.Drawing.Size(337, 22);
            this.BanDoc_GiaoVienPMIS.Text = "Nhận danh sách giáo viên từ PMIS";
            this.BanDoc_GiaoVienPMIS.Click += new System.EventHandler(this.BanDoc_GiaoVienPMIS_Click);
            // 
            // BanDoc_HocSinhVEMIS
            // 
            this.BanDoc_HocSinhVEMIS.Name = "BanDoc_HocSinhVEMIS";
            this.BanDoc_HocSinhVEMIS.Size = new System.Drawing.Size(337, 22);
            this.BanDoc_HocSinhVEMIS.Text = "Nhận danh sách học sinh từ VEMIS_Student";
            this.BanDoc_HocSinhVEMIS.Click += new System.EventHandler(this.BanDoc_HocSinhVEMIS_Click);
            // 
            // toolStripSeparator04
            // 
            this.toolStripSeparator04.Name = "toolStripSeparator04";
            this.toolStripSeparator04.Size = new System.Drawing.Size(334, 6);
            // 
            // BanDoc_DuLieuTheTuExcel
            // 
            this.BanDoc_DuLieuTheTuExcel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BanDoc_TheGiaoVienTuExcel,
            this.BanDoc_TheHocSinhTuExcel,
            this.BanDoc_TheDocKhacTuExcel});
            this.BanDoc_DuLieuTheTuExcel.Name = "BanDoc_DuLieuTheTuExcel";
            this.BanDoc_DuLieuTheTuExcel.Size = new System.Drawing.Size(337, 22);
            this.BanDoc_DuLieuTheTuExcel.Text = "Nhận dữ liệu thẻ đọc từ file Excel";
            // 
            // BanDoc_TheGiaoVienTuExcel
            // 
            this.BanDoc_TheGiaoVienTuExcel.Name = "BanDoc_TheGiaoVienTuExcel";
            this.BanDoc_TheGiaoVienTuExcel.Size = new System.Drawing.Size(154, 22);
            this.BanDoc_TheGiaoVienTuExcel.Text = "Thẻ giáo viên";
            this.BanDoc_TheGiaoVienTuExcel.Click += new System.EventHandler(this.BanDoc_TheGiaoVienTuExcel_Click);
            // 
            // BanDoc_TheHocSinhTuExcel
            // 
            this.BanDoc_TheHocSinhTuExcel.Name = "BanDoc_TheHocSinhTuExcel";
            this.BanDoc_TheHocSinhTuExcel.Size = new System.Drawing.Size(154, 22);
            this.BanDoc_TheHocSinhTuExcel.Text = "Thẻ học sinh";
            this.BanDoc_TheHocSinhTuExcel.Click += new System.EventHandler(this.BanDoc_TheHocSinhTuExcel_Click);
            // 
            // BanDoc_TheDocKhacTuExcel
            // 
            this.BanDoc_TheDocKhacTuExcel.Name = "BanDoc_TheDocKhacTuExcel";
            this.BanDoc_TheDocKhacTuExcel.Size = new System.Drawing.Size(154, 22);
            this.BanDoc_TheDocKhacTuExcel.Text = "Thẻ đọc khác";
            this.BanDoc_TheDocKhacTuExcel.Click += new System.EventHandler(this.BanDoc_TheDocKhacTuExcel_Click);
            // 
            // toolStripSeparator05
            // 
            this.toolStripSeparator05.Name = "toolStripSeparator05";
            this.toolStripSeparator05.Size = new System.Drawing.Size(334, 6);
            // 
            // BanDoc_DanhSachTheDoc
            // 
            this.BanDoc_DanhSachTheDoc.Image = ((System.Drawing.Image)(resources.GetObject("BanDoc_DanhSachTheDoc.Image")));
            this.BanDoc_DanhSachTheDoc.Name = "BanDoc_DanhSachTheDoc";
            this.BanDoc_DanhSachTheDoc.Size = new System.Drawing.Size(337, 22);
            this.BanDoc_DanhSachTheDoc.Text = "Danh sách thẻ đọc";
            this.BanDoc_DanhSachTheDoc.Click += new System.EventHandler(this.BanDoc_DanhSachTheDoc_Click);
            // 
            // toolStripSeparator06
            // 
            this.toolStripSeparator06.Name = "toolStripSeparator06";
            this.toolStripSeparator06.Size = new System.Drawing.Size(334, 6);
            // 
            // BanDoc_PhatDocGia
            // 
            this.BanDoc_PhatDocGia.Name = "BanDoc_PhatDocGia";
            this.BanDoc_PhatDocGia.Size = new System.Drawing.Size(337, 22);
            this.BanDoc_PhatDocGia.Text = "Phạt độc giả do vi phạm";
            this.BanDoc_PhatDocGia.Click += new System.EventHandler(this.BanDoc_PhatDocGia_Click);
            // 
            // BanDoc_GiaHanTheDoc
            // 
            this.BanDoc_GiaHanTheDoc.Name = "BanDoc_GiaHanTheDoc";
            this.BanDoc_GiaHanTheDoc.Size = new System.Drawing.Size(337, 22);
            this.BanDoc_GiaHanTheDoc.Text = "Gia hạn thẻ đọc";
            this.BanDoc_GiaHanTheDoc.Click += new System.EventHandler(this.BanDoc_GiaHanTheDoc_Click);
            // 
            // BanDoc_ThayDoiTheDoc
            // 
            this.BanDoc_ThayDoiTheDoc.Name = "BanDoc_ThayDoiTheDoc";
            this.BanDoc_ThayDoiTheDoc.Size = new System.Drawing.Size(337, 22);
            this.BanDoc_ThayDoiTheDoc.Text = "Xoá thẻ đọc, thay đổi trạng thái, rút hạn thẻ";
            this.BanDoc_ThayDoiTheDoc.Click += new System.EventHandler(this.BanDoc_ThayDoiTheDoc_Click);
            // 
            // BienMuc_Menu
            // 
            this.BienMuc_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BienMuc_NhapMoiAP,
            this.BienMuc_BoSungAPDinhKy,
            this.toolStripSeparator07,
            this.BienMuc_APNhapKhoTuExcel,
            this.BienMuc_BienMucAPTuExcel,
            this.toolStripSeparator08,
            this.BienMuc_PhichAP,
            this.BienMuc_NhanTheoMaCaBiet,
            this.BienMuc_MARC21,
            this.toolStripSeparator09,
            this.BienMuc_DuToanMuaAP,
            this.toolStripSeparator10,
            this.BienMuc_DeNghiThanhLyAP,
            this.BienMuc_ThanhLyAP,
            this.toolStripSeparator11,
            this.BienMuc_KiemKe,
            this.toolStripSeparator14,
            this.BienMuc_KhoiPhucTrangThai,
            this.toolStripSeparator15,
            this.BienMuc_SoDangKyCaBiet,
            this.BienMuc_SoNhayChungTu});
            this.BienMuc_Menu.Font = new System.Drawing.Font("Arial", 9.75F);
            this.BienMuc_Menu.Name = "BienMuc_Menu";
            this.BienMuc_Menu.Size = new System.Drawing.Size(90, 20);
            this.BienMuc_Menu.Text = "4. Biên mục";
            // 
            // BienMuc_NhapMoiAP
            // 
            this.BienMuc_NhapMoiAP.Image = ((System.Drawing.Image)(resources.GetObject("BienMuc_NhapMoiAP.Image")));
            this.BienMuc_NhapMoiAP.Name = "BienMuc_NhapMoiAP";
            this.BienMuc_NhapMoiAP.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_NhapMoiAP.Text = "Nhập mới ấn phẩm";
            this.BienMuc_NhapMoiAP.Click += new System.EventHandler(this.BienMuc_NhapMoiAP_Click);
            // 
            // BienMuc_BoSungAPDinhKy
            // 
            this.BienMuc_BoSungAPDinhKy.Name = "BienMuc_BoSungAPDinhKy";
            this.BienMuc_BoSungAPDinhKy.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_BoSungAPDinhKy.Text = "Bổ sung ấn phẩm định kỳ";
            this.BienMuc_BoSungAPDinhKy.Visible = false;
            this.BienMuc_BoSungAPDinhKy.Click += new System.EventHandler(this.BienMuc_BoSungAPDinhKy_Click);
            // 
            // toolStripSeparator07
            // 
            this.toolStripSeparator07.Name = "toolStripSeparator07";
            this.toolStripSeparator07.Size = new System.Drawing.Size(312, 6);
            this.toolStripSeparator07.Visible = false;
            // 
            // BienMuc_APNhapKhoTuExcel
            // 
            this.BienMuc_APNhapKhoTuExcel.Name = "BienMuc_APNhapKhoTuExcel";
            this.BienMuc_APNhapKhoTuExcel.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_APNhapKhoTuExcel.Text = "Nhận dữ liệu ấn phẩm nhập kho từ Excel";
            this.BienMuc_APNhapKhoTuExcel.Click += new System.EventHandler(this.BienMuc_APNhapKhoTuExcel_Click);
            // 
            // BienMuc_BienMucAPTuExcel
            // 
            this.BienMuc_BienMucAPTuExcel.Name = "BienMuc_BienMucAPTuExcel";
            this.BienMuc_BienMucAPTuExcel.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_BienMucAPTuExcel.Text = "Nhập dữ liệu biên mục ấn phẩm từ Excel";
            this.BienMuc_BienMucAPTuExcel.Visible = false;
            this.BienMuc_BienMucAPTuExcel.Click += new System.EventHandler(this.BienMuc_BienMucAPTuExcel_Click);
            // 
            // toolStripSeparator08
            // 
            this.toolStripSeparator08.Name = "toolStripSeparator08";
            this.toolStripSeparator08.Size = new System.Drawing.Size(312, 6);
            // 
            // BienMuc_PhichAP
            // 
            this.BienMuc_PhichAP.Image = ((System.Drawing.Image)(resources.GetObject("BienMuc_PhichAP.Image")));
            this.BienMuc_PhichAP.Name = "BienMuc_PhichAP";
            this.BienMuc_PhichAP.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_PhichAP.Text = "Tra cứu && in phích ấn phẩm";
            this.BienMuc_PhichAP.Click += new System.EventHandler(this.BienMuc_PhichAP_Click);
            // 
            // BienMuc_NhanTheoMaCaBiet
            // 
            this.BienMuc_NhanTheoMaCaBiet.Name = "BienMuc_NhanTheoMaCaBiet";
            this.BienMuc_NhanTheoMaCaBiet.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_NhanTheoMaCaBiet.Text = "In các nhãn theo mã đăng ký cá biệt";
            this.BienMuc_NhanTheoMaCaBiet.Click += new System.EventHandler(this.BienMuc_NhanTheoMaCaBiet_Click);
            // 
            // BienMuc_MARC21
            // 
            this.BienMuc_MARC21.Name = "BienMuc_MARC21";
            this.BienMuc_MARC21.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_MARC21.Text = "Biên mục theo chuẩn MARC21";
            this.BienMuc_MARC21.Visible = false;
            this.BienMuc_MARC21.Click += new System.EventHandler(this.BienMuc_MARC21_Click);
            // 
            // toolStripSeparator09
            // 
            this.toolStripSeparator09.Name = "toolStripSeparator09";
            this.toolStripSeparator09.Size = new System.Drawing.Size(312, 6);
            // 
            // BienMuc_DuToanMuaAP
            // 
            this.BienMuc_DuToanMuaAP.Name = "BienMuc_DuToanMuaAP";
            this.BienMuc_DuToanMuaAP.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_DuToanMuaAP.Text = "Dự toán mua ấn phẩm";
            this.BienMuc_DuToanMuaAP.Click += new System.EventHandler(this.BienMuc_DuToanMuaAP_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(312, 6);
            this.toolStripSeparator10.Visible = false;
            // 
            // BienMuc_DeNghiThanhLyAP
            // 
            this.BienMuc_DeNghiThanhLyAP.Name = "BienMuc_DeNghiThanhLyAP";
            this.BienMuc_DeNghiThanhLyAP.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_DeNghiThanhLyAP.Text = "Đề nghị thanh lý ấn phẩm";
            this.BienMuc_DeNghiThanhLyAP.Visible = false;
            this.BienMuc_DeNghiThanhLyAP.Click += new System.EventHandler(this.BienMuc_DeNghiThanhLyAP_Click);
            // 
            // BienMuc_ThanhLyAP
            // 
            this.BienMuc_ThanhLyAP.Name = "BienMuc_ThanhLyAP";
            this.BienMuc_ThanhLyAP.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_ThanhLyAP.Text = "Thanh lý ấn phẩm";
            this.BienMuc_ThanhLyAP.Click += new System.EventHandler(this.BienMuc_ThanhLyAP_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(312, 6);
            // 
            // BienMuc_KiemKe
            // 
            this.BienMuc_KiemKe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BienMuc_KiemKeAP,
            this.toolStripSeparator12,
            this.BienMuc_BangAPDaKiemKe,
            this.BienMuc_BangAPChuaKiemKe,
            this.toolStripSeparator13,
            this.BienMuc_BaoCaoTongHopKiemKe});
            this.BienMuc_KiemKe.Name = "BienMuc_KiemKe";
            this.BienMuc_KiemKe.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_KiemKe.Text = "Kiểm kê thư viện";
            // 
            // BienMuc_KiemKeAP
            // 
            this.BienMuc_KiemKeAP.Name = "BienMuc_KiemKeAP";
            this.BienMuc_KiemKeAP.Size = new System.Drawing.Size(262, 22);
            this.BienMuc_KiemKeAP.Text = "Kiểm kê ấn phẩm";
            this.BienMuc_KiemKeAP.Click += new System.EventHandler(this.BienMuc_KiemKeAP_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(259, 6);
            // 
            // BienMuc_BangAPDaKiemKe
            // 
            this.BienMuc_BangAPDaKiemKe.Name = "BienMuc_BangAPDaKiemKe";
            this.BienMuc_BangAPDaKiemKe.Size = new System.Drawing.Size(262, 22);
            this.BienMuc_BangAPDaKiemKe.Text = "Bảng kê ấn phẩm đã kiểm kê";
            this.BienMuc_BangAPDaKiemKe.Click += new System.EventHandler(this.BienMuc_BangAPDaKiemKe_Click);
            // 
            // BienMuc_BangAPChuaKiemKe
            // 
            this.BienMuc_BangAPChuaKiemKe.Name = "BienMuc_BangAPChuaKiemKe";
            this.BienMuc_BangAPChuaKiemKe.Size = new System.Drawing.Size(262, 22);
            this.BienMuc_BangAPChuaKiemKe.Text = "Bảng kê ấn phẩm chưa kiểm kê";
            this.BienMuc_BangAPChuaKiemKe.Click += new System.EventHandler(this.BienMuc_BangAPChuaKiemKe_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(259, 6);
            // 
            // BienMuc_BaoCaoTongHopKiemKe
            // 
            this.BienMuc_BaoCaoTongHopKiemKe.Name = "BienMuc_BaoCaoTongHopKiemKe";
            this.BienMuc_BaoCaoTongHopKiemKe.Size = new System.Drawing.Size(262, 22);
            this.BienMuc_BaoCaoTongHopKiemKe.Text = "Báo cáo tổng hợp kiểm kê";
            this.BienMuc_BaoCaoTongHopKiemKe.Click += new System.EventHandler(this.BienMuc_BaoCaoTongHopKiemKe_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(312, 6);
            // 
            // BienMuc_KhoiPhucTrangThai
            // 
            this.BienMuc_KhoiPhucTrangThai.Name = "BienMuc_KhoiPhucTrangThai";
            this.BienMuc_KhoiPhucTrangThai.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_KhoiPhucTrangThai.Text = "Hồi cố trạng thái ấn phẩm";
            this.BienMuc_KhoiPhucTrangThai.Click += new System.EventHandler(this.BienMuc_KhoiPhucTrangThai_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(312, 6);
            // 
            // BienMuc_SoDangKyCaBiet
            // 
            this.BienMuc_SoDangKyCaBiet.Name = "BienMuc_SoDangKyCaBiet";
            this.BienMuc_SoDangKyCaBiet.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_SoDangKyCaBiet.Text = "Kiểm soát số đăng ký cá biệt";
            this.BienMuc_SoDangKyCaBiet.Click += new System.EventHandler(this.BienMuc_SoDangKyCaBiet_Click);
            // 
            // BienMuc_SoNhayChungTu
            // 
            this.BienMuc_SoNhayChungTu.Name = "BienMuc_SoNhayChungTu";
            this.BienMuc_SoNhayChungTu.Size = new System.Drawing.Size(315, 22);
            this.BienMuc_SoNhayChungTu.Text = "Kiểm soát số nhảy chứng từ";
            this.BienMuc_SoNhayChungTu.Visible = false;
            this.BienMuc_SoNhayChungTu.Click += new System.EventHandler(this.BienMuc_SoNhayChungTu_Click);
            // 
            // LuuThong_Menu
            // 
            this.LuuThong_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LuuThong_PhongDocMo,
            this.toolStripSeparator16,
            this.LuuThong_DocTaiCho,
            this.LuuThong_MuonTraAP,
            this.toolStripSeparator17,
            this.LuuThong_ThueAP,
            this.LuuThong_MatAP});
            this.LuuThong_Menu.Font = new System.Drawing.Font("Arial", 9.75F);
            this.LuuThong_Menu.Name = "LuuThong_Menu";
            this.LuuThong_Menu.Size = new System.Drawing.Size(94, 20);
            this.LuuThong_Menu.Text = "5. Lưu thông";
            // 
            // LuuThong_PhongDocMo
            // 
            this.LuuThong_PhongDocMo.Name = "LuuThong_PhongDocMo";
            this.LuuThong_PhongDocMo.Size = new System.Drawing.Size(235, 22);
            this.LuuThong_PhongDocMo.Text = "Đăng ký vào phòng đọc mở";
            this.LuuThong_PhongDocMo.Click += new System.EventHandler(this.LuuThong_PhongDocMo_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(232, 6);
            // 
            // LuuThong_DocTaiCho
            // 
            this.LuuThong_DocTaiCho.Image = ((System.Drawing.Image)(resources.GetObject("LuuThong_DocTaiCho.Image")));
            this.LuuThong_DocTaiCho.Name = "LuuThong_DocTaiCho";
            this.LuuThong_DocTaiCho.Size = new System.Drawing.Size(235, 22);
            this.LuuThong_DocTaiCho.Text = "Mượn ấn phẩm đọc tại chỗ";
            this.LuuThong_DocTaiCho.Click += new System.EventHandler(this.LuuThong_DocTaiCho_Click);
            // 
            // LuuThong_MuonTraAP
            // 
            this.LuuThong_MuonTraAP.Font = new System.Drawing.Font("Arial", 9.75F);
            this.LuuThong_MuonTraAP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.LuuThong_MuonTraAP.Name = "LuuThong_MuonTraAP";
            this.LuuThong_MuonTraAP.Size = new System.Drawing.Size(235, 22);
            this.LuuThong_MuonTraAP.Text = "Mượn - trả ấn phẩm về nhà";
            this.LuuThong_MuonTraAP.Click += new System.EventHandler(this.LuuThong_MuonTraAP_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(232, 6);
            // 
            // LuuThong_ThueAP
            // 
            this.LuuThong_ThueAP.Name = "LuuThong_ThueAP";
            this.LuuThong_ThueAP.Size = new System.Drawing.Size(235, 22);
            this.LuuThong_ThueAP.Text = "Thuê ấn phẩm";
            this.LuuThong_ThueAP.Click += new System.EventHandler(this.LuuThong_ThueAP_Click);
            // 
            // LuuThong_MatAP
            // 
            this.LuuThong_MatAP.Font = new System.Drawing.Font("Arial", 9.75F);
            this.LuuThong_MatAP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.LuuThong_MatAP.Name = "LuuThong_MatAP";
            this.LuuThong_MatAP.Size = new System.Drawing.Size(235, 22);
            this.LuuThong_MatAP.Text = "Mất ấn phẩm";
            this.LuuThong_MatAP.Click += new System.EventHandler(this.LuuThong_MatAP_Click);
            // 
            // BaoCao_Menu
            // 
            this.BaoCao_Menu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BaoCao_Menu.Name = "BaoCao_Menu";
            this.BaoCao_Menu.Size = new System.Drawing.Size(83, 20);
            this.BaoCao_Menu.Text = "6. Báo cáo";
            this.BaoCao_Menu.Click += new System.EventHandler(this.BaoCao_Click);
            // 
            // TimKiem_Menu
            // 
            this.TimKiem_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TimKiem_AnPham,
            this.TimKiem_MaDangKyCaBiet,
            this.TimKiem_MuonAP,
            this.TimKiem_TraAP});
            this.TimKiem_Menu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimKiem_Menu.Name = "TimKiem_Menu";
            this.TimKiem_Menu.Size = new System.Drawing.Size(88, 20);
            this.TimKiem_Menu.Text = "7. Tìm kiếm";
            // 
            // TimKiem_AnPham
            // 
            this.TimKiem_AnPham.Image = ((System.Drawing.Image)(resources.GetObject("TimKiem_AnPham.Image")));
            this.TimKiem_AnPham.Name = "TimKiem_AnPham";
            this.TimKiem_AnPham.Size = new System.Drawing.Size(236, 22);
            this.TimKiem_AnPham.Text = "Tra cứu ấn phẩm";
            this.TimKiem_AnPham.Click += new System.EventHandler(this.TimKiem_AnPham_Click);
            // 
            // TimKiem_MaDangKyCaBiet
            // 
            this.TimKiem_MaDangKyCaBiet.Name = "TimKiem_MaDangKyCaBiet";
            this.TimKiem_MaDangKyCaBiet.Size = new System.Drawing.Size(236, 22);
            this.TimKiem_MaDangKyCaBiet.Text = "Tra cứu mã đăng ký cá biệt";
            this.TimKiem_MaDangKyCaBiet.Visible = false;
            this.TimKiem_MaDangKyCaBiet.Click += new System.EventHandler(this.TimKiem_MaDangKyCaBiet_Click);
            // 
            // TimKiem_MuonAP
            // 
            this.TimKiem_MuonAP.Name = "TimKiem_MuonAP";
            this.TimKiem_MuonAP.Size = new System.Drawing.Size(236, 22);
            this.TimKiem_MuonAP.Text = "Tra cứu mượn ấn phẩm";
            this.TimKiem_MuonAP.Click += new System.EventHandler(this.TimKiem_MuonAP_Click);
            // 
            // TimKiem_TraAP
            // 
            this.TimKiem_TraAP.Name = "TimKiem_TraAP";
            this.TimKiem_TraAP.Size = new System.Drawing.Size(236, 22);
            this.TimKiem_TraAP.Text = "Tra cứu trả ấn phẩm";
            this.TimKiem_TraAP.Click += new System.EventHandler(this.TimKiem_TraAP_Click);
            // 
            // TroGiup_Menu
            // 
            this.TroGiup_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TroGiup_TroGiup,
            this.toolStripSeparator18,
            this.TroGiup_ThongTinChuongTrinh});
            this.TroGiup_Menu.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TroGiup_Menu.Name = "TroGiup_Menu";
            this.TroGiup_Menu.Size = new System.Drawing.Size(83, 20);
            this.TroGiup_Menu.Text = "8. Trợ giúp";
            // 
            // TroGiup_TroGiup
            // 
            this.TroGiup_TroGiup.AutoSize = false;
            this.TroGiup_TroGiup.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TroGiup_TroGiup.Image = ((System.Drawing.Image)(resources.GetObject("TroGiup_TroGiup.Image")));
            this.TroGiup_TroGiup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TroGiup_TroGiup.Name = "TroGiup_TroGiup";
            this.TroGiup_TroGiup.Size = new System.Drawing.Size(240, 30);
            this.TroGiup_TroGiup.Text = "Trợ giúp";
            this.TroGiup_TroGiup.Click += new System.EventHandler(this.TroGiup_TroGiup_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(223, 6);
            // 
            // TroGiup_ThongTinChuongTrinh
            // 
            this.TroGiup_ThongTinChuongTrinh.AutoSize = false;
            this.TroGiup_ThongTinChuongTrinh.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TroGiup_ThongTinChuongTrinh.Image = ((System.Drawing.Image)(resources.GetObject("TroGiup_ThongTinChuongTrinh.Image")));
            this.TroGiup_ThongTinChuongTrinh.Name = "TroGiup_ThongTinChuongTrinh";
            this.TroGiup_ThongTinChuongTrinh.Size = new System.Drawing.Size(240, 30);
            this.TroGiup_ThongTinChuongTrinh.Text = "Thông tin về chương trình";
            this.TroGiup_ThongTinChuongTrinh.Click += new System.EventHandler(this.TroGiup_ThongTinChuongTrinh_Click);
            // 
            // ToolBar
            // 
            this.ToolBar.AutoSize = false;
            this.ToolBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNhapMoiAP,
            this.toolStripSeparator1,
            this.btnBienMucAP,
            this.toolStripSeparator2,
            this.btnMuonTraAP,
            this.toolStripSeparator3,
            this.btnTimKiem,
            this.toolStripSeparator4,
            this.btnBaoCao,
            this.toolStripLabel1});
            this.ToolBar.Location = new System.Drawing.Point(0, 24);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Size = new System.Drawing.Size(1030, 54);
            this.ToolBar.TabIndex = 5;
            this.ToolTip.SetToolTip(this.ToolBar, "Thanh công cụ");
            // 
            // btnNhapMoiAP
            // 
            this.btnNhapMoiAP.AutoSize = false;
            this.btnNhapMoiAP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNhapMoiAP.Image = ((System.Drawing.Image)(resources.GetObject("btnNhapMoiAP.Image")));
            this.btnNhapMoiAP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNhapMoiAP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNhapMoiAP.Name = "btnNhapMoiAP";
            this.btnNhapMoiAP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNhapMoiAP.Size = new System.Drawing.Size(42, 51);
            this.btnNhapMoiAP.ToolTipText = "Nhập mới ấn phẩm";
            this.btnNhapMoiAP.Click += new System.EventHandler(this.BienMuc_NhapMoiAP_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // btnBienMucAP
            // 
            this.btnBienMucAP.AutoSize = false;
            this.btnBienMucAP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBienMucAP.Image = global::LorsaFen.Properties.Resources.edit;
            this.btnBienMucAP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnBienMucAP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBienMucAP.Name = "btnBienMucAP";
            this.btnBienMucAP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBienMucAP.Size = new System.Drawing.Size(42, 51);
            this.btnBienMucAP.Text = "Biên mục";
            this.btnBienMucAP.ToolTipText = "Biên mục ấn phẩm mới";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 54);
            // 
            // btnMuonTraAP
            // 
            this.btnMuonTraAP.AutoSize = false;
            this.btnMuonTraAP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMuonTraAP.Image = ((System.Drawing.Image)(resources.GetObject("btnMuonTraAP.Image")));
            this.btnMuonTraAP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnMuonTraAP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMuonTraAP.Name = "btnMuonTraAP";
            this.btnMuonTraAP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnMuonTraAP.Size = new System.Drawing.Size(42, 51);
            this.btnMuonTraAP.Text = "toolStripButton1";
            this.btnMuonTraAP.ToolTipText = "Mượn trả ấn phẩm";
            this.btnMuonTraAP.Click += new System.EventHandler(this.LuuThong_MuonTraAP_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 54);
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.AutoSize = false;
            this.btnTimKiem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("btnTimKiem.Image")));
            this.btnTimKiem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnTimKiem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTimKiem.Size = new System.Drawing.Size(60, 51);
            this.btnTimKiem.Text = "toolStripButton1";
            this.btnTimKiem.ToolTipText = "Tìm kiếm ấn phẩm";
            this.btnTimKiem.Click += new System.EventHandler(this.TimKiem_AnPham_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 54);
            // 
            // btnBaoCao
            // 
            this.btnBaoCao.AutoSize = false;
            this.btnBaoCao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBaoCao.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCao.Image")));
            this.btnBaoCao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnBaoCao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBaoCao.Name = "btnBaoCao";
            this.btnBaoCao.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBaoCao.Size = new System.Drawing.Size(42, 51);
            this.btnBaoCao.Text = "Báo cáo";
            this.btnBaoCao.ToolTipText = "Báo cáo tổng hợp";
            this.btnBaoCao.Click += new System.EventHandler(this.BaoCao_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(16, 51);
            this.toolStripLabel1.Text = "   ";
            // 
            // StatusBar
            // 
            this.StatusBar.BackColor = System.Drawing.SystemColors.Control;
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblKieuDangNhap,
            this.lblUserName,
            this.lblTenTruong,
            this.lblDonViChuQuan});
            this.StatusBar.Location = new System.Drawing.Point(0, 546);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(1030, 24);
            this.StatusBar.TabIndex = 6;
            this.ToolTip.SetToolTip(this.StatusBar, "Thanh trạng thái");
            // 
            // lblKieuDangNhap
            // 
            this.lblKieuDangNhap.AutoSize = false;
            this.lblKieuDangNhap.BackColor = System.Drawing.SystemColors.Control;
            this.lblKieuDangNhap.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblKieuDangNhap.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.lblKieuDangNhap.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblKieuDangNhap.ForeColor = System.Drawing.Color.Red;
            this.lblKieuDangNhap.Name = "lblKieuDangNhap";
            this.lblKieuDangNhap.Size = new System.Drawing.Size(200, 19);
            this.lblKieuDangNhap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = false;
            this.lblUserName.BackColor = System.Drawing.SystemColors.Control;
            this.lblUserName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblUserName.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.lblUserName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUserName.ForeColor = System.Drawing.Color.Red;
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(100, 19);
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTenTruong
            // 
            this.lblTenTruong.AutoSize = false;
            this.lblTenTruong.BackColor = System.Drawing.SystemColors.Control;
            this.lblTenTruong.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblTenTruong.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.lblTenTruong.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblTenTruong.ForeColor = System.Drawing.Color.Red;
            this.lblTenTruong.Name = "lblTenTruong";
            this.lblTenTruong.Size = new System.Drawing.Size(400, 19);
            this.lblTenTruong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDonViChuQuan
            // 
            this.lblDonViChuQuan.BackColor = System.Drawing.SystemColors.Control;
            this.lblDonViChuQuan.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblDonViChuQuan.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.lblDonViChuQuan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDonViChuQuan.ForeColor = System.Drawing.Color.Red;
            this.lblDonViChuQuan.Name = "lblDonViChuQuan";
            this.lblDonViChuQuan.Size = new System.Drawing.Size(284, 19);
            this.lblDonViChuQuan.Spring = true;
            this.lblDonViChuQuan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HinhNen
            // 
            this.HinhNen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HinhNen.BackgroundImage")));
            this.HinhNen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HinhNen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HinhNen.Image = global::LorsaFen.Properties.Resources.LorsaFen;
            this.HinhNen.Location = new System.Drawing.Point(0, 78);
            this.HinhNen.Name = "HinhNen";
            this.HinhNen.Size = new System.Drawing.Size(1030, 468);
            this.HinhNen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HinhNen.TabIndex = 7;
            this.HinhNen.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 570);
            this.Controls.Add(this.HinhNen);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.ToolBar);
            this.Controls.Add(this.MenuBar);
            this.IsMdiContainer = true;
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phân hệ quản lý thư viện";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MenuBar.ResumeLayout(false);
            this.MenuBar.PerformLayout();
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HinhNen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs when the form first loads, after the constructor. It runs FunctionLibrary's two
        /// start-up calls and then shows the login type, user name and the two unit names from
        /// AppVariable in the status bar.
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Order matters: Init_Common_Table runs before Init_Variable, and both run before
                // the label assignments, so the labels show the AppVariable values as these calls
                // leave them.
                FunctionLibrary.Init_Common_Table();
                FunctionLibrary.Init_Variable();

                // lblKieuDangNhap is the only public status label, so code outside this form can
                // overwrite this text after Load.
                lblKieuDangNhap.Text = AppVariable.g_sKieuDangNhap;
                lblTenTruong.Text = AppVariable.g_sCompanyName;
                lblUserName.Text = AppVariable.g_sUsername;
                lblDonViChuQuan.Text = AppVariable.g_sCompanyName0;

            }
            catch (Exception ct)
            {
                // Any exception from the start-up calls or the label assignments is shown in full,
                // with type, message and stack trace. The window stays open, and any label not
                // reached before the failure keeps its empty text.
                MessageBox.Show(ct.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        /// <summary>
        /// Application.Exit closes every open form and ends the message loop, so open child windows
        /// and dialogs go away with the main window.
        /// </summary>
        private void HeThong_Exit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The modal handlers in this class follow one pattern: create a fresh dialog and call
        /// ShowDialog, which blocks the main window until the dialog closes. No state is passed
        /// back except in the inventory handler further down.
        /// </summary>
        private void HeThong_ThongTinDonVi_Click(object sender, System.EventArgs e)
        {
            frmSystemVariable iForm = new frmSystemVariable();
            iForm.ShowDialog();
        }

        /// <summary>
        /// Every MDI child is closed before the connection dialog is shown, so no child window
        /// stays open while the server connection is being chosen. Closing them one at a time
        /// inside the loop runs each child's own close handling.
        /// </summary>
        private void HeThong_KetNoiMayChuCSDL_Click(object sender, System.EventArgs e)
        {
            //- xóa tâts cả các form đang mở hiện tại
            foreach (Form iForm in this.MdiChildren)
                iForm.Close();

            //- mở form đăng nhập máy chủ
            frmConnect conn = new frmConnect();
            // The connection dialog does not get its own taskbar entry; ShowDialog keeps it modal
            // over the main window.
            conn.ShowInTaskbar = false;
            conn.ShowDialog();
        }

        /// <summary>
        /// Opens the backup dialog modally. The menu item for it is created hidden in
        /// InitializeComponent, so this runs only if something makes the item visible.
        /// </summary>
        private void HeThong_Backup_Click(object sender, System.EventArgs e)
        {
            frmSys_BackUp iForm = new frmSys_BackUp();
            iForm.ShowDialog();
        }

        private void HeThong_Restore_Click(object sender, System.EventArgs e)
        {
            frmSys_BackUp iForm = new frmSys_BackUp();
            iForm.ShowDialog();
        }

        /// <summary>
        /// Unlike the dialogs created with no arguments, this one receives the library connection
        /// string from AppVariable directly, so it reads whatever value that field holds at click
        /// time.
        /// </summary>
        private void HeThong_ThamSoMuonAP_Click(object sender, System.EventArgs e)
        {
            frmLib_Tham_So_Muon objThamSoMuon = new frmLib_Tham_So_Muon(AppVariable.g_strConnection_LorsaFen);
            objThamSoMuon.ShowDialog();
        }

        /// <summary>
        /// Gets the same library connection string as the borrowing-parameters dialog above and is
        /// shown modally.
        /// </summary>
        private void HeThong_KyNghiNgayLe_Click(object sender, System.EventArgs e)
        {
            frmLib_Ds_Ngay_Nghi iForm = new frmLib_Ds_Ngay_Nghi(AppVariable.g_strConnection_LorsaFen);
            iForm.ShowDialog();
        }

        /// <summary>
        /// Deletes current data only after the user confirms. Answering No returns before any
        /// business object is created. On Yes, Sys_Delete_Database runs on the library connection
        /// and a completion message follows. If the call throws, the catch shows the exception and
        /// the completion message is skipped.
        /// </summary>
        private void HeThong_CleanAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                // ShowYesNo returns true for Yes; the warning tells the user the data cannot be
                // restored after deletion.
                if (!Common.Messages.ShowYesNo("Bạn có chắc chắn việc xoá dữ liệu hiện thời phần mềm không?. Dữ liệu không thể khôi phục sau khi xoá..."))
                    return;

                // A new Library_ReportBLL is built on the library connection string for this one
                // call.
                Library_ReportBLL oDeleteBLL = new Library_ReportBLL(AppVariable.g_strConnection_LorsaFen);
                oDeleteBLL.Sys_Delete_Database();

                Common.Messages.ShowWarning("Chương trình đã thực hiện xoá xong dữ liệu hiện thời...");

            }
            catch (Exception ct)
            {
                MessageBox.Show(ct.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Uses a wait cursor and the CheckExistForm guard. If an MDI child named "frmLib_Dm_Chung"
        /// is open, CheckExistForm brings it forward and no new dialog is created. Otherwise a
        /// fresh catalogue dialog is shown modally.
        /// </summary>
        private void KhaiBao_DanhMucChung_Click(object sender, System.EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!CheckExistForm("frmLib_Dm_Chung"))
                {
                    // DoEvents lets pending messages run, such as the repaint for the wait cursor,
                    // before the dialog is built.
                    Application.DoEvents();

                    frmLib_Dm_Chung iForm = new frmLib_Dm_Chung();
                    iForm.ShowDialog();
                }
                // The cursor goes back to default only on the normal path, after the modal dialog
                // has closed or the existing child was activated.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ct)
            {
                MessageBox.Show(ct.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Opens the modal dialog that takes in the teacher list; it is built with no arguments.
        /// </summary>
        private void BanDoc_GiaoVienPMIS_Click(object sender, System.EventArgs e)
        {
            frmLib_Convert_GiaoVien iForm = new frmLib_Convert_GiaoVien();
            iForm.ShowDialog();
        }

        /// <summary>
        /// Opens the modal dialog that takes in the student list; it is built with no arguments.
        /// </summary>
        private void BanDoc_HocSinhVEMIS_Click(object sender, System.EventArgs e)
        {
            frmLib_Convert_HocSinh iForm = new frmLib_Convert_HocSinh();
            iForm.ShowDialog();
        }

        /// <summary>
        /// frmExcel_ImpExp is shared by five handlers, and the KindOfExcel value picks what it
        /// imports. Here it is THE_DOC_GV for teacher cards; the next two pass THE_DOC_HS and
        /// THE_DOC_KHAC.
        /// </summary>
        private void BanDoc_TheGiaoVienTuExcel_Click(object sender, System.EventArgs e)
        {
            frmExcel_ImpExp iFrom = new frmExcel_ImpExp(KindOfExcel.THE_DOC_GV);
            iFrom.ShowDialog();
        }

        private void BanDoc_TheHocSinhTuExcel_Click(object sender, System.EventArgs e)
        {
            frmExcel_ImpExp iFrom = new frmExcel_ImpExp(KindOfExcel.THE_DOC_HS);
            iFrom.ShowDialog();
        }

        private void BanDoc_TheDocKhacTuExcel_Click(object sender, System.EventArgs e)
        {
            frmExcel_ImpExp iFrom = new frmExcel_ImpExp(KindOfExcel.THE_DOC_KHAC);
            iFrom.ShowDialog();
        }

        /// <summary>
        /// Opens the reader-card list dialog, built with no arguments.
        /// </summary>
        private void BanDoc_DanhSachTheDoc_Click(object sender, System.EventArgs e)
        {
            frmLib_The_Doc_Private iForm = new frmLib_The_Doc_Private();
            iForm.ShowDialog();
        }

        /// <summary>
        /// Opens the reader-fine dialog, built with no arguments.
        /// </summary>
        private void BanDoc_PhatDocGia_Click(object sender, System.EventArgs e)
        {
            frmLib_Phat_The_Doc iForm = new frmLib_Phat_The_Doc();
            iForm.ShowDialog();
        }

        /// <summary>
        /// frmLib_The_Doc_Process takes its mode as a plain string: "GIA_HAN" here for extending
        /// cards, "XOA_THE" in the next handler. The text must match exactly what that form checks.
        /// </summary>
        private void BanDoc_GiaHanTheDoc_Click(object sender, System.EventArgs e)
        {
            frmLib_The_Doc_Process iForm = new frmLib_The_Doc_Process("GIA_HAN");
            iForm.ShowDialog();
        }

        /// <summary>
        /// Same dialog class as the extension handler; the "XOA_THE" mode covers the menu item for
        /// deleting cards, changing their status or shortening their term.
        /// </summary>
        private void BanDoc_ThayDoiTheDoc_Click(object sender, System.EventArgs e)
        {
            frmLib_The_Doc_Process iForm = new frmLib_The_Doc_Process("XOA_THE");
            iForm.ShowDialog();
        }

        /// <summary>
        /// Also wired to the toolbar's btnNhapMoiAP, so the menu item and the button open the same
        /// new-publication dialog.
        /// </summary>
        private void BienMuc_NhapMoiAP_Click(object sender, System.EventArgs e)
        {
            frmLib_Nhap_Moi_An_Pham iForm = new frmLib_Nhap_Moi_An_Pham();
            iForm.ShowDialog();
        }

        private void BienMuc_BoSungAPDinhKy_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Uses the shared import dialog with NHAP_AN_PHAM for stock-intake data.
        /// </summary>
        private void BienMuc_APNhapKhoTuExcel_Click(object sender, System.EventArgs e)
        {
            frmExcel_ImpExp iFrom = new frmExcel_ImpExp(KindOfExcel.NHAP_AN_PHAM);
            iFrom.ShowDialog();
        }

        /// <summary>
        /// Uses the shared import dialog with NHAP_BIEN_MUC. The menu item is created hidden, so it
        /// runs only if the item is made visible.
        /// </summary>
        private void BienMuc_BienMucAPTuExcel_Click(object sender, System.EventArgs e)
        {
            frmExcel_ImpExp iFrom = new frmExcel_ImpExp(KindOfExcel.NHAP_BIEN_MUC);
            iFrom.ShowDialog();
        }

        /// <summary>
        /// Opens the dialog for looking up publications and printing their catalogue cards.
        /// </summary>
        private void BienMuc_PhichAP_Click(object sender, System.EventArgs e)
        {
            frmLib_Print_AnPham iForm = new frmLib_Print_AnPham();
            iForm.ShowDialog();
        }

        /// <summary>
        /// Opens the dialog that prints labels by registration number.
        /// </summary>
        private void BienMuc_NhanTheoMaCaBiet_Click(object sender, System.EventArgs e)
        {
            frmLib_In_Theo_DKCB iForm = new frmLib_In_Theo_DKCB();
            iForm.ShowDialog();
        }

        private void BienMuc_MARC21_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Opens the purchase-estimate dialog and passes it the library connection string.
        /// </summary>
        private void BienMuc_DuToanMuaAP_Click(object sender, System.EventArgs e)
        {
            frmLib_Du_Toan_Mua iFrom = new frmLib_Du_Toan_Mua(AppVariable.g_strConnection_LorsaFen);
            iFrom.ShowDialog();
        }

        private void BienMuc_DeNghiThanhLyAP_Click(object sender, System.EventArgs e)
        {
            frmLib_Du_Toan_Mua iFrom = new frmLib_Du_Toan_Mua(AppVariable.g_strConnection_LorsaFen);
            iFrom.ShowDialog();
        }

        /// <summary>
        /// frmLib_DKCB_Ghi_Giam handles write-offs of registered copies; KindOfGiamDKCB.THANH_LY
        /// selects disposal here, and LuuThong_MatAP passes MAT for lost items.
        /// </summary>
        private void BienMuc_ThanhLyAP_Click(object sender, System.EventArgs e)
        {
            frmLib_DKCB_Ghi_Giam iForm = new frmLib_DKCB_Ghi_Giam(KindOfGiamDKCB.THANH_LY);
            iForm.ShowDialog();
        }

        /// <summary>
        /// The try covers the dialog's constructor as well as ShowDialog, so a failure while the
        /// dialog is being built is shown as an error box and not raised to the caller.
        /// </summary>
        private void BienMuc_KhoiPhucTrangThai_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmLib_Khoi_Phuc_Trang_Thai objPhucHoiTrangThai = new frmLib_Khoi_Phuc_Trang_Thai(AppVariable.g_strConnection_LorsaFen);
                objPhucHoiTrangThai.ShowDialog();
            }
            catch (Exception ct)
            {
                MessageBox.Show(ct.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Opens the dialog for the registration-number counter, on the library connection string.
        /// </summary>
        private void BienMuc_SoDangKyCaBiet_Click(object sender, System.EventArgs e)
        {
            frmLib_MaCaBiet_DangKy iForm = new frmLib_MaCaBiet_DangKy(AppVariable.g_strConnection_LorsaFen);
            iForm.ShowDialog();
        }

        /// <summary>
        /// Same guarded pattern as the status-restore handler. The menu item is created hidden, so
        /// this runs only if the item is made visible.
        /// </summary>
        private void BienMuc_SoNhayChungTu_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmLib_Last_Code_CTu objLib_Last_Code_CTu = new frmLib_Last_Code_CTu(AppVariable.g_strConnection_LorsaFen);
                objLib_Last_Code_CTu.ShowDialog();
            }
            catch (Exception ct)
            {
                MessageBox.Show(ct.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Inventory takes two steps. The first dialog sets ID_Bien_Ban, the record id. An empty
        /// string stops here, for example when the dialog is closed without picking a record. Any
        /// other value is passed to the inventory dialog.
        /// </summary>
        private void BienMuc_KiemKeAP_Click(object sender, System.EventArgs e)
        {
            frmLib_KiemKe_NewEdit iForm1 = new frmLib_KiemKe_NewEdit();
            iForm1.ShowDialog();

            if (iForm1.ID_Bien_Ban == "")
                return;

            frmLib_Kiem_Ke iForm = new frmLib_Kiem_Ke();
            // The id is set before ShowDialog, so the inventory form already has it when it loads
            // and starts its work.
            iForm.ID_BIEN_BAN = iForm1.ID_Bien_Ban;
            iForm.ShowDialog();
        }

        /// <summary>
        /// frmLib_KiemKe_Report is shared by three handlers, and a string code picks the report:
        /// "KK_AP_DA_KIEM" here, then "KK_AP_CHUA_KIEM" and "KK_AP_TONG_HOP".
        /// </summary>
        private void BienMuc_BangAPDaKiemKe_Click(object sender, System.EventArgs e)
        {
            frmLib_KiemKe_Report iForm = new frmLib_KiemKe_Report("KK_AP_DA_KIEM");
            iForm.ShowDialog();
        }

        private void BienMuc_BangAPChuaKiemKe_Click(object sender, System.EventArgs e)
        {
            frmLib_KiemKe_Report iForm = new frmLib_KiemKe_Report("KK_AP_CHUA_KIEM");
            iForm.ShowDialog();
        }

        private void BienMuc_BaoCaoTongHopKiemKe_Click(object sender, System.EventArgs e)
        {
            frmLib_KiemKe_Report iForm = new frmLib_KiemKe_Report("KK_AP_TONG_HOP");
            iForm.ShowDialog();
        }

        /// <summary>
        /// frmLib_Muon_Tra is shared by three circulation handlers, and KindOfLoaiMuon picks the
        /// loan type: TAI_CHO for in-library reading here, THUE for rental and VE_NHA for take-home
        /// loans.
        /// </summary>
        private void LuuThong_DocTaiCho_Click(object sender, System.EventArgs e)
        {
            frmLib_Muon_Tra iForm = new frmLib_Muon_Tra(KindOfLoaiMuon.TAI_CHO);
            iForm.ShowDialog();
        }

        private void LuuThong_ThueAP_Click(object sender, System.EventArgs e)
        {
            frmLib_Muon_Tra iForm = new frmLib_Muon_Tra(KindOfLoaiMuon.THUE);
            iForm.ShowDialog();
        }

        /// <summary>
        /// Opens the open-reading-room dialog, built with no arguments.
        /// </summary>
        private void LuuThong_PhongDocMo_Click(object sender, System.EventArgs e)
        {
            frmLib_Phong_Doc_Mo iForm = new frmLib_Phong_Doc_Mo();
            iForm.ShowDialog();
        }

        /// <summary>
        /// Also wired to the toolbar's btnMuonTraAP, so the button always opens the take-home
        /// (VE_NHA) mode.
        /// </summary>
        private void LuuThong_MuonTraAP_Click(object sender, System.EventArgs e)
        {
            frmLib_Muon_Tra iForm = new frmLib_Muon_Tra(KindOfLoaiMuon.VE_NHA);
            iForm.ShowDialog();
        }

        /// <summary>
        /// Reuses the write-off dialog with KindOfGiamDKCB.MAT for lost publications.
        /// </summary>
        private void LuuThong_MatAP_Click(object sender, System.EventArgs e)
        {
            frmLib_DKCB_Ghi_Giam iForm = new frmLib_DKCB_Ghi_Giam(KindOfGiamDKCB.MAT);
            iForm.ShowDialog();
        }

        /// <summary>
        /// Handles the click on the top-level report menu, which has no drop-down items, and on the
        /// toolbar's btnBaoCao.
        /// </summary>
        private void BaoCao_Click(object sender, System.EventArgs e)
        {
            frmLibrary_Report iForm = new frmLibrary_Report();
            iForm.ShowDialog();
        }

        /// <summary>
        /// Also wired to the toolbar's btnTimKiem. The search dialog receives the library
        /// connection string, and errors from building or showing it appear in an error box.
        /// </summary>
        private void TimKiem_AnPham_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmLibrary_Tim_Kiem iForm = new frmLibrary_Tim_Kiem(AppVariable.g_strConnection_LorsaFen);
                iForm.ShowDialog();
            }
            catch (Exception ct)
            {
                MessageBox.Show(ct.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Builds the same search dialog with the same argument. The menu item is created hidden,
        /// so this runs only if the item is made visible.
        /// </summary>
        private void TimKiem_MaDangKyCaBiet_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmLibrary_Tim_Kiem iForm = new frmLibrary_Tim_Kiem(AppVariable.g_strConnection_LorsaFen);
                iForm.ShowDialog();
            }
            catch (Exception ct)
            {
                MessageBox.Show(ct.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        /// <summary>
        /// frmLib_Find_Muon_Tra takes a string mode: "MUON" for loan lookups here and "TRA" for
        /// returns in the next handler.
        /// </summary>
        private void TimKiem_MuonAP_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmLib_Find_Muon_Tra iForm = new frmLib_Find_Muon_Tra("MUON");
                iForm.ShowDialog();
            }
            catch (Exception ct)
            {
                MessageBox.Show(ct.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void TimKiem_TraAP_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmLib_Find_Muon_Tra iForm = new frmLib_Find_Muon_Tra("TRA");
                iForm.ShowDialog();
            }
            catch (Exception ct)
            {
                MessageBox.Show(ct.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }


        /// <summary>
        /// Looks through the current MDI children for one whose Name property equals formName
        /// exactly; the comparison is ordinal and case-sensitive and checks neither the caption nor
        /// the type. The first match is activated, which brings it to the front, and true is
        /// returned. With no children or no match it returns false and changes nothing.
        /// </summary>
        public Boolean CheckExistForm(string formName)
        {
            foreach (Form iForm in this.MdiChildren)
            {
                if (iForm.Name == formName)
                {
                    iForm.Activate();
                    return true;
                }
            }
            return false;
        }

        /// <summary>---------------------------------------------------------------
        /// Huong dan su dung 
        /// </summary>
        private void TroGiup_TroGiup_Click(object sender, System.EventArgs e)
        {
            // Builds the path to the compiled help file in the program's start-up folder. If the
            // file is missing the click does nothing. Otherwise Process.Start opens it with the
            // program the shell has registered for that file type. Any exception is caught by the
            // empty catch, so a failure shows no message.
            try
            {
                string strTroGiup = Path.Combine(Application.StartupPath, "LorsaFen.chm");
                if (File.Exists(strTroGiup))
                {
                    System.Diagnostics.Process.Start(strTroGiup);
                }
            }
            catch { }
        }

        private void TroGiup_ThongTinChuongTrinh_Click(object sender, System.EventArgs e)
        {
            Version myRuningVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string strAboutName = "Phân hệ quản lý thư viện LorsaFen";

            // The about dialog receives the library connection string, the display title and the
            // version text built above.
            DTutility.VEMIS.frmAboutVEMIS iForm = new DTutility.VEMIS.frmAboutVEMIS(AppVariable.g_strConnection_LorsaFen, strAboutName, myRuningVersion.ToString());
            iForm.ShowDialog();
        }

        /// <summary>
        /// Cleaning resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the ToolTip created in InitializeComponent. It is disposed only
            // when disposing is true, that is from Dispose() and not from a finalizer;
            // base.Dispose then releases the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
