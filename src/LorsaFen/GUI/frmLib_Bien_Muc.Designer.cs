namespace LorsaFen.GUI
{
    partial class frmLib_Bien_Muc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Bien_Muc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcBienMucAnPham = new DevComponents.DotNetBar.TabControl();
            this.tcpThongTinChiTietAnPhamMoi = new DevComponents.DotNetBar.TabControlPanel();
            this.txtPhuChu = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblPhuChu = new BaseControlLib.NormalLable();
            this.lblUnit_cm = new BaseControlLib.NormalLable();
            this.cbDangLuuTru = new BaseControlLib.SourceComboBox();
            this.txtMaKichCo = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblDangLuuTru = new BaseControlLib.NormalLable();
            this.hlblStatus = new BaseControlLib.HeaderLable();
            this.txtLanXuatBan = new BaseControlLib.TextBox_AlphaNumeric();
            this.rbCommands = new DevComponents.DotNetBar.RibbonBar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.btnChonMaDDC = new DevComponents.DotNetBar.ButtonX();
            this.cbCapHoc = new System.Windows.Forms.ComboBox();
            this.txtTaiLieuNgheNhin = new BaseControlLib.TextBox_AlphaNumeric();
            this.btnChonNhaXuatBan = new DevComponents.DotNetBar.ButtonX();
            this.lblTaiLieuNgheNhin = new BaseControlLib.NormalLable();
            this.txtNguoiBienDich = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtMinhHoa = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblLinhVuc = new BaseControlLib.NormalLable();
            this.lblMoTaVatLy = new BaseControlLib.NormalLable();
            this.lblNguoiBienDich = new BaseControlLib.NormalLable();
            this.txtSoTrang = new BaseControlLib.TextBox_Numeric();
            this.cbLinhVuc = new BaseControlLib.SourceComboBox();
            this.lblSoTrang = new BaseControlLib.NormalLable();
            this.btnSinhMaAnPham = new DevComponents.DotNetBar.ButtonX();
            this.lblMaKichCo = new BaseControlLib.NormalLable();
            this.txtPhuDe = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtNoiXuatBan = new BaseControlLib.TextBox_AlphaNumeric();
            this.btnChonTacGia = new DevComponents.DotNetBar.ButtonX();
            this.lblNoiXuatBan = new BaseControlLib.NormalLable();
            this.lblKhoiHoc = new BaseControlLib.NormalLable();
            this.lblTungThu = new BaseControlLib.NormalLable();
            this.lblPhuDe = new BaseControlLib.NormalLable();
            this.txtTungThu = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblMonHoc = new BaseControlLib.NormalLable();
            this.lblTapSo = new BaseControlLib.NormalLable();
            this.lblDeMuc = new BaseControlLib.NormalLable();
            this.txtTapSo = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtMaHoaNhanDe = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtDeMuc = new BaseControlLib.TextBox_AlphaNumeric();
            this.cbKhoiHoc = new System.Windows.Forms.ComboBox();
            this.lblTuKhoa = new BaseControlLib.NormalLable();
            this.lblLanXuatBan = new BaseControlLib.NormalLable();
            this.txtMaDDC = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblNamXuatBan = new BaseControlLib.NormalLable();
            this.txtTuKhoa = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtNamXuatBan = new BaseControlLib.TextBox_AlphaNumeric();
            this.cbMonHoc = new System.Windows.Forms.ComboBox();
            this.txtNhaXuatBan = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTrachNhiem = new BaseControlLib.NormalLable();
            this.lblNhaXuatBan = new BaseControlLib.NormalLable();
            this.lblCapHoc = new BaseControlLib.NormalLable();
            this.txtTrachNhiem = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtMaAnPham = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblMaAnPham = new BaseControlLib.NormalLable();
            this.lblNgonNgu = new BaseControlLib.NormalLable();
            this.lblDonGia = new BaseControlLib.NormalLable();
            this.cbNgonNgu = new BaseControlLib.SourceComboBox();
            this.txtDonGia = new BaseControlLib.TextBox_Numeric();
            this.txtSoISBN = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblSoISBN = new BaseControlLib.NormalLable();
            this.lblMaDDC = new BaseControlLib.NormalLable();
            this.lblMaHoaTacGia = new BaseControlLib.NormalLable();
            this.txtNhanDe = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtMaHoaTacGia = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblMaHoaNhanDe = new BaseControlLib.NormalLable();
            this.lblTomTatNoiDung = new BaseControlLib.NormalLable();
            this.lblNhanDe = new BaseControlLib.NormalLable();
            this.txtTomTatNoiDung = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblNhanDeSongSong = new BaseControlLib.NormalLable();
            this.txtNhanDeSongSong = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtTacGiaChinh = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTacGiaChinh = new BaseControlLib.NormalLable();
            this.txtDongTacGia = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblDongTacGia = new BaseControlLib.NormalLable();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcpTraTrungAnPham = new DevComponents.DotNetBar.TabControlPanel();
            this.gdvList = new BaseControlLib.gdvGridView();
            this.pnlCommands_TabKiemTra = new System.Windows.Forms.Panel();
            this.btnChonAnPham = new DevComponents.DotNetBar.ButtonX();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.txtTacGia_TabKiemTra = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtNhanDe_TabKiemTra = new BaseControlLib.TextBox_AlphaNumeric();
            this.hlblDanhSachTraTrung = new BaseControlLib.HeaderLable();
            this.lblTacGia_TabKiemTra = new BaseControlLib.NormalLable();
            this.lblNhanDe_TabKiemTra = new BaseControlLib.NormalLable();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tcBienMucAnPham)).BeginInit();
            this.tcBienMucAnPham.SuspendLayout();
            this.tcpThongTinChiTietAnPhamMoi.SuspendLayout();
            this.tcpTraTrungAnPham.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvList)).BeginInit();
            this.pnlCommands_TabKiemTra.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcBienMucAnPham
            // 
            this.tcBienMucAnPham.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tcBienMucAnPham.CanReorderTabs = true;
            this.tcBienMucAnPham.Controls.Add(this.tcpThongTinChiTietAnPhamMoi);
            this.tcBienMucAnPham.Controls.Add(this.tcpTraTrungAnPham);
            this.tcBienMucAnPham.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcBienMucAnPham.Location = new System.Drawing.Point(0, 0);
            this.tcBienMucAnPham.Name = "tcBienMucAnPham";
            this.tcBienMucAnPham.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tcBienMucAnPham.SelectedTabIndex = 1;
            this.tcBienMucAnPham.Size = new System.Drawing.Size(895, 616);
            this.tcBienMucAnPham.TabIndex = 0;
            this.tcBienMucAnPham.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tcBienMucAnPham.Tabs.Add(this.tabItem2);
            this.tcBienMucAnPham.Tabs.Add(this.tabItem3);
            this.tcBienMucAnPham.Text = "tabControl1";
            // 
            // tcpThongTinChiTietAnPhamMoi
            // 
            this.tcpThongTinChiTietAnPhamMoi.AutoScroll = true;
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtPhuChu);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblPhuChu);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblUnit_cm);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.cbDangLuuTru);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtMaKichCo);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblDangLuuTru);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.hlblStatus);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtLanXuatBan);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.rbCommands);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.btnChonMaDDC);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.cbCapHoc);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtTaiLieuNgheNhin);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.btnChonNhaXuatBan);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblTaiLieuNgheNhin);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtNguoiBienDich);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtMinhHoa);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblLinhVuc);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblMoTaVatLy);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblNguoiBienDich);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtSoTrang);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.cbLinhVuc);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblSoTrang);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.btnSinhMaAnPham);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblMaKichCo);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtPhuDe);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtNoiXuatBan);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.btnChonTacGia);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblNoiXuatBan);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblKhoiHoc);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblTungThu);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblPhuDe);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtTungThu);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblMonHoc);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblTapSo);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblDeMuc);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtTapSo);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtMaHoaNhanDe);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtDeMuc);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.cbKhoiHoc);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblTuKhoa);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblLanXuatBan);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtMaDDC);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblNamXuatBan);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtTuKhoa);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtNamXuatBan);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.cbMonHoc);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtNhaXuatBan);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblTrachNhiem);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblNhaXuatBan);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblCapHoc);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtTrachNhiem);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtMaAnPham);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblMaAnPham);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblNgonNgu);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblDonGia);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.cbNgonNgu);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtDonGia);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtSoISBN);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblSoISBN);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblMaDDC);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblMaHoaTacGia);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtNhanDe);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtMaHoaTacGia);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblMaHoaNhanDe);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblTomTatNoiDung);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblNhanDe);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtTomTatNoiDung);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblNhanDeSongSong);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtNhanDeSongSong);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtTacGiaChinh);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblTacGiaChinh);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.txtDongTacGia);
            this.tcpThongTinChiTietAnPhamMoi.Controls.Add(this.lblDongTacGia);
            this.tcpThongTinChiTietAnPhamMoi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpThongTinChiTietAnPhamMoi.Location = new System.Drawing.Point(0, 26);
            this.tcpThongTinChiTietAnPhamMoi.Name = "tcpThongTinChiTietAnPhamMoi";
            this.tcpThongTinChiTietAnPhamMoi.Padding = new System.Windows.Forms.Padding(1);
            this.tcpThongTinChiTietAnPhamMoi.Size = new System.Drawing.Size(895, 590);
            this.tcpThongTinChiTietAnPhamMoi.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tcpThongTinChiTietAnPhamMoi.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tcpThongTinChiTietAnPhamMoi.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpThongTinChiTietAnPhamMoi.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tcpThongTinChiTietAnPhamMoi.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpThongTinChiTietAnPhamMoi.Style.GradientAngle = 90;
            this.tcpThongTinChiTietAnPhamMoi.TabIndex = 2;
            this.tcpThongTinChiTietAnPhamMoi.TabItem = this.tabItem2;
            // 
            // txtPhuChu
            // 
            this.txtPhuChu.BackColor = System.Drawing.Color.White;
            this.txtPhuChu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhuChu.CodeID_DataSource = "";
            this.txtPhuChu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhuChu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPhuChu.Location = new System.Drawing.Point(176, 689);
            this.txtPhuChu.Name = "txtPhuChu";
            this.txtPhuChu.Size = new System.Drawing.Size(691, 21);
            this.txtPhuChu.TabIndex = 33;
            // 
            // lblPhuChu
            // 
            this.lblPhuChu.AutoSize = true;
            this.lblPhuChu.BackColor = System.Drawing.Color.Transparent;
            this.lblPhuChu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhuChu.ForeColor = System.Drawing.Color.Black;
            this.lblPhuChu.Location = new System.Drawing.Point(2, 691);
            this.lblPhuChu.Name = "lblPhuChu";
            this.lblPhuChu.Size = new System.Drawing.Size(147, 15);
            this.lblPhuChu.TabIndex = 205;
            this.lblPhuChu.Text = "Phụ chú ấn phẩm (505$r)";
            // 
            // lblUnit_cm
            // 
            this.lblUnit_cm.AutoSize = true;
            this.lblUnit_cm.BackColor = System.Drawing.Color.Transparent;
            this.lblUnit_cm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit_cm.ForeColor = System.Drawing.Color.Black;
            this.lblUnit_cm.Location = new System.Drawing.Point(571, 606);
            this.lblUnit_cm.Name = "lblUnit_cm";
            this.lblUnit_cm.Size = new System.Drawing.Size(32, 15);
            this.lblUnit_cm.TabIndex = 207;
            this.lblUnit_cm.Text = "(cm)";
            // 
            // cbDangLuuTru
            // 
            this.cbDangLuuTru.BackColor = System.Drawing.Color.White;
            this.cbDangLuuTru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDangLuuTru.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDangLuuTru.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbDangLuuTru.FormattingEnabled = true;
            this.cbDangLuuTru.Location = new System.Drawing.Point(179, 660);
            this.cbDangLuuTru.Name = "cbDangLuuTru";
            this.cbDangLuuTru.ReadOnly = false;
            this.cbDangLuuTru.SelectedValueWithDataSource = "";
            this.cbDangLuuTru.Size = new System.Drawing.Size(182, 23);
            this.cbDangLuuTru.TabIndex = 32;
            // 
            // txtMaKichCo
            // 
            this.txtMaKichCo.BackColor = System.Drawing.Color.White;
            this.txtMaKichCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaKichCo.CodeID_DataSource = "";
            this.txtMaKichCo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaKichCo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaKichCo.Location = new System.Drawing.Point(453, 601);
            this.txtMaKichCo.Name = "txtMaKichCo";
            this.txtMaKichCo.Size = new System.Drawing.Size(118, 21);
            this.txtMaKichCo.TabIndex = 28;
            // 
            // lblDangLuuTru
            // 
            this.lblDangLuuTru.AutoSize = true;
            this.lblDangLuuTru.BackColor = System.Drawing.Color.Transparent;
            this.lblDangLuuTru.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDangLuuTru.ForeColor = System.Drawing.Color.Black;
            this.lblDangLuuTru.Location = new System.Drawing.Point(2, 663);
            this.lblDangLuuTru.Name = "lblDangLuuTru";
            this.lblDangLuuTru.Size = new System.Drawing.Size(79, 15);
            this.lblDangLuuTru.TabIndex = 125;
            this.lblDangLuuTru.Text = "Dạng lưu trữ ";
            // 
            // hlblStatus
            // 
            this.hlblStatus.BackColor = System.Drawing.Color.Black;
            this.hlblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlblStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlblStatus.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblStatus.Location = new System.Drawing.Point(1, 60);
            this.hlblStatus.Name = "hlblStatus";
            this.hlblStatus.Size = new System.Drawing.Size(876, 27);
            this.hlblStatus.TabIndex = 57;
            this.hlblStatus.Text = "   ";
            this.hlblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLanXuatBan
            // 
            this.txtLanXuatBan.BackColor = System.Drawing.Color.White;
            this.txtLanXuatBan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLanXuatBan.CodeID_DataSource = "";
            this.txtLanXuatBan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLanXuatBan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLanXuatBan.Location = new System.Drawing.Point(650, 543);
            this.txtLanXuatBan.Name = "txtLanXuatBan";
            this.txtLanXuatBan.Size = new System.Drawing.Size(215, 21);
            this.txtLanXuatBan.TabIndex = 24;
            // 
            // rbCommands
            // 
            this.rbCommands.AutoOverflowEnabled = true;
            this.rbCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommands.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnExit});
            this.rbCommands.Location = new System.Drawing.Point(1, 1);
            this.rbCommands.Name = "rbCommands";
            this.rbCommands.ShowShortcutKeysInToolTips = true;
            this.rbCommands.Size = new System.Drawing.Size(876, 59);
            this.rbCommands.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommands.TabIndex = 0;
            this.rbCommands.Text = "Bảng các chức năng ";
            // 
            // btnSave
            // 
            this.btnSave.BeginGroup = true;
            this.btnSave.Image = global::LorsaFen.Properties.Resources.save;
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.Name = "btnSave";
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.Text = "Ghi lại";
            this.btnSave.Tooltip = "Tạo biên mục ấn phẩm";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnChonMaDDC
            // 
            this.btnChonMaDDC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChonMaDDC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChonMaDDC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChonMaDDC.Location = new System.Drawing.Point(301, 183);
            this.btnChonMaDDC.Name = "btnChonMaDDC";
            this.btnChonMaDDC.Size = new System.Drawing.Size(49, 23);
            this.btnChonMaDDC.TabIndex = 206;
            this.btnChonMaDDC.Text = "....";
            this.btnChonMaDDC.Tooltip = "Chọn mã DDC từ bảng danh mục";
            this.btnChonMaDDC.Click += new System.EventHandler(this.btnChonMaDDC_Click);
            // 
            // cbCapHoc
            // 
            this.cbCapHoc.BackColor = System.Drawing.Color.White;
            this.cbCapHoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCapHoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCapHoc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbCapHoc.FormattingEnabled = true;
            this.cbCapHoc.Location = new System.Drawing.Point(101, 90);
            this.cbCapHoc.Name = "cbCapHoc";
            this.cbCapHoc.Size = new System.Drawing.Size(163, 23);
            this.cbCapHoc.TabIndex = 0;
            // 
            // txtTaiLieuNgheNhin
            // 
            this.txtTaiLieuNgheNhin.BackColor = System.Drawing.Color.White;
            this.txtTaiLieuNgheNhin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaiLieuNgheNhin.CodeID_DataSource = "";
            this.txtTaiLieuNgheNhin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaiLieuNgheNhin.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTaiLieuNgheNhin.Location = new System.Drawing.Point(268, 630);
            this.txtTaiLieuNgheNhin.Name = "txtTaiLieuNgheNhin";
            this.txtTaiLieuNgheNhin.Size = new System.Drawing.Size(596, 21);
            this.txtTaiLieuNgheNhin.TabIndex = 29;
            // 
            // btnChonNhaXuatBan
            // 
            this.btnChonNhaXuatBan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChonNhaXuatBan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChonNhaXuatBan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChonNhaXuatBan.Location = new System.Drawing.Point(469, 543);
            this.btnChonNhaXuatBan.Name = "btnChonNhaXuatBan";
            this.btnChonNhaXuatBan.Size = new System.Drawing.Size(36, 23);
            this.btnChonNhaXuatBan.TabIndex = 128;
            this.btnChonNhaXuatBan.Text = "....";
            this.btnChonNhaXuatBan.Click += new System.EventHandler(this.btnSelectMaNXB_Click);
            // 
            // lblTaiLieuNgheNhin
            // 
            this.lblTaiLieuNgheNhin.AutoSize = true;
            this.lblTaiLieuNgheNhin.BackColor = System.Drawing.Color.Transparent;
            this.lblTaiLieuNgheNhin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaiLieuNgheNhin.ForeColor = System.Drawing.Color.Black;
            this.lblTaiLieuNgheNhin.Location = new System.Drawing.Point(2, 633);
            this.lblTaiLieuNgheNhin.Name = "lblTaiLieuNgheNhin";
            this.lblTaiLieuNgheNhin.Size = new System.Drawing.Size(229, 15);
            this.lblTaiLieuNgheNhin.TabIndex = 124;
            this.lblTaiLieuNgheNhin.Text = "Khai báo tài liệu nghe nhìn kèm  (300$e)";
            // 
            // txtNguoiBienDich
            // 
            this.txtNguoiBienDich.BackColor = System.Drawing.Color.White;
            this.txtNguoiBienDich.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNguoiBienDich.CodeID_DataSource = "";
            this.txtNguoiBienDich.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNguoiBienDich.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNguoiBienDich.Location = new System.Drawing.Point(176, 355);
            this.txtNguoiBienDich.Name = "txtNguoiBienDich";
            this.txtNguoiBienDich.Size = new System.Drawing.Size(325, 21);
            this.txtNguoiBienDich.TabIndex = 201;
            // 
            // txtMinhHoa
            // 
            this.txtMinhHoa.BackColor = System.Drawing.Color.White;
            this.txtMinhHoa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinhHoa.CodeID_DataSource = "";
            this.txtMinhHoa.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinhHoa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMinhHoa.Location = new System.Drawing.Point(730, 601);
            this.txtMinhHoa.Name = "txtMinhHoa";
            this.txtMinhHoa.Size = new System.Drawing.Size(44, 21);
            this.txtMinhHoa.TabIndex = 27;
            this.txtMinhHoa.Visible = false;
            // 
            // lblLinhVuc
            // 
            this.lblLinhVuc.AutoSize = true;
            this.lblLinhVuc.BackColor = System.Drawing.Color.Transparent;
            this.lblLinhVuc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinhVuc.ForeColor = System.Drawing.Color.Black;
            this.lblLinhVuc.Location = new System.Drawing.Point(4, 123);
            this.lblLinhVuc.Name = "lblLinhVuc";
            this.lblLinhVuc.Size = new System.Drawing.Size(83, 15);
            this.lblLinhVuc.TabIndex = 61;
            this.lblLinhVuc.Text = "Loại ấn phẩm";
            // 
            // lblMoTaVatLy
            // 
            this.lblMoTaVatLy.AutoSize = true;
            this.lblMoTaVatLy.BackColor = System.Drawing.Color.Transparent;
            this.lblMoTaVatLy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoTaVatLy.ForeColor = System.Drawing.Color.Black;
            this.lblMoTaVatLy.Location = new System.Drawing.Point(2, 600);
            this.lblMoTaVatLy.Name = "lblMoTaVatLy";
            this.lblMoTaVatLy.Size = new System.Drawing.Size(65, 15);
            this.lblMoTaVatLy.TabIndex = 121;
            this.lblMoTaVatLy.Text = "Mô tả vật lý";
            // 
            // lblNguoiBienDich
            // 
            this.lblNguoiBienDich.AutoSize = true;
            this.lblNguoiBienDich.BackColor = System.Drawing.Color.Transparent;
            this.lblNguoiBienDich.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguoiBienDich.ForeColor = System.Drawing.Color.Black;
            this.lblNguoiBienDich.Location = new System.Drawing.Point(2, 357);
            this.lblNguoiBienDich.Name = "lblNguoiBienDich";
            this.lblNguoiBienDich.Size = new System.Drawing.Size(95, 15);
            this.lblNguoiBienDich.TabIndex = 202;
            this.lblNguoiBienDich.Text = "Người biên dịch";
            // 
            // txtSoTrang
            // 
            this.txtSoTrang.BackColor = System.Drawing.Color.White;
            this.txtSoTrang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoTrang.CodeID_DataSource = "";
            this.txtSoTrang.Double = 0D;
            this.txtSoTrang.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoTrang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoTrang.Int = 0;
            this.txtSoTrang.Location = new System.Drawing.Point(268, 601);
            this.txtSoTrang.Long = ((long)(0));
            this.txtSoTrang.Name = "txtSoTrang";
            this.txtSoTrang.SetRangerMax = 0D;
            this.txtSoTrang.SetRangerMin = 0D;
            this.txtSoTrang.Size = new System.Drawing.Size(64, 21);
            this.txtSoTrang.SymbolSeperator = ' ';
            this.txtSoTrang.SymbolSign = true;
            this.txtSoTrang.TabIndex = 27;
            this.txtSoTrang.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbLinhVuc
            // 
            this.cbLinhVuc.BackColor = System.Drawing.Color.White;
            this.cbLinhVuc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLinhVuc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLinhVuc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbLinhVuc.FormattingEnabled = true;
            this.cbLinhVuc.Location = new System.Drawing.Point(101, 117);
            this.cbLinhVuc.Name = "cbLinhVuc";
            this.cbLinhVuc.ReadOnly = false;
            this.cbLinhVuc.SelectedValueWithDataSource = "";
            this.cbLinhVuc.Size = new System.Drawing.Size(163, 23);
            this.cbLinhVuc.TabIndex = 2;
            // 
            // lblSoTrang
            // 
            this.lblSoTrang.AutoSize = true;
            this.lblSoTrang.BackColor = System.Drawing.Color.Transparent;
            this.lblSoTrang.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoTrang.ForeColor = System.Drawing.Color.Red;
            this.lblSoTrang.Location = new System.Drawing.Point(148, 603);
            this.lblSoTrang.Name = "lblSoTrang";
            this.lblSoTrang.Size = new System.Drawing.Size(117, 15);
            this.lblSoTrang.TabIndex = 88;
            this.lblSoTrang.Text = "Số trang (300$a) (*)";
            // 
            // btnSinhMaAnPham
            // 
            this.btnSinhMaAnPham.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSinhMaAnPham.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSinhMaAnPham.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSinhMaAnPham.Location = new System.Drawing.Point(219, 152);
            this.btnSinhMaAnPham.Name = "btnSinhMaAnPham";
            this.btnSinhMaAnPham.Size = new System.Drawing.Size(113, 23);
            this.btnSinhMaAnPham.TabIndex = 203;
            this.btnSinhMaAnPham.Text = "Tạo mã tự động";
            this.btnSinhMaAnPham.Click += new System.EventHandler(this.btnSinhMaAnPham_Click);
            // 
            // lblMaKichCo
            // 
            this.lblMaKichCo.AutoSize = true;
            this.lblMaKichCo.BackColor = System.Drawing.Color.Transparent;
            this.lblMaKichCo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaKichCo.ForeColor = System.Drawing.Color.Red;
            this.lblMaKichCo.Location = new System.Drawing.Point(339, 604);
            this.lblMaKichCo.Name = "lblMaKichCo";
            this.lblMaKichCo.Size = new System.Drawing.Size(113, 15);
            this.lblMaKichCo.TabIndex = 75;
            this.lblMaKichCo.Text = "Kích cỡ (300$c) (*)";
            // 
            // txtPhuDe
            // 
            this.txtPhuDe.BackColor = System.Drawing.Color.White;
            this.txtPhuDe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhuDe.CodeID_DataSource = "";
            this.txtPhuDe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhuDe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPhuDe.Location = new System.Drawing.Point(177, 268);
            this.txtPhuDe.Name = "txtPhuDe";
            this.txtPhuDe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPhuDe.Size = new System.Drawing.Size(688, 21);
            this.txtPhuDe.TabIndex = 12;
            // 
            // txtNoiXuatBan
            // 
            this.txtNoiXuatBan.BackColor = System.Drawing.Color.White;
            this.txtNoiXuatBan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoiXuatBan.CodeID_DataSource = "";
            this.txtNoiXuatBan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoiXuatBan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNoiXuatBan.Location = new System.Drawing.Point(177, 572);
            this.txtNoiXuatBan.Name = "txtNoiXuatBan";
            this.txtNoiXuatBan.Size = new System.Drawing.Size(395, 21);
            this.txtNoiXuatBan.TabIndex = 25;
            // 
            // btnChonTacGia
            // 
            this.btnChonTacGia.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChonTacGia.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChonTacGia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChonTacGia.Location = new System.Drawing.Point(504, 297);
            this.btnChonTacGia.Name = "btnChonTacGia";
            this.btnChonTacGia.Size = new System.Drawing.Size(49, 23);
            this.btnChonTacGia.TabIndex = 200;
            this.btnChonTacGia.Text = "....";
            this.btnChonTacGia.Click += new System.EventHandler(this.btnChonTacGia_Click);
            // 
            // lblNoiXuatBan
            // 
            this.lblNoiXuatBan.AutoSize = true;
            this.lblNoiXuatBan.BackColor = System.Drawing.Color.Transparent;
            this.lblNoiXuatBan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoiXuatBan.ForeColor = System.Drawing.Color.Red;
            this.lblNoiXuatBan.Location = new System.Drawing.Point(2, 574);
            this.lblNoiXuatBan.Name = "lblNoiXuatBan";
            this.lblNoiXuatBan.Size = new System.Drawing.Size(141, 15);
            this.lblNoiXuatBan.TabIndex = 119;
            this.lblNoiXuatBan.Text = "Nơi xuất bản (260$a) (*)";
            // 
            // lblKhoiHoc
            // 
            this.lblKhoiHoc.AutoSize = true;
            this.lblKhoiHoc.BackColor = System.Drawing.Color.Transparent;
            this.lblKhoiHoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKhoiHoc.ForeColor = System.Drawing.Color.Black;
            this.lblKhoiHoc.Location = new System.Drawing.Point(277, 99);
            this.lblKhoiHoc.Name = "lblKhoiHoc";
            this.lblKhoiHoc.Size = new System.Drawing.Size(55, 15);
            this.lblKhoiHoc.TabIndex = 102;
            this.lblKhoiHoc.Text = "Khối học";
            // 
            // lblTungThu
            // 
            this.lblTungThu.AutoSize = true;
            this.lblTungThu.BackColor = System.Drawing.Color.Transparent;
            this.lblTungThu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTungThu.ForeColor = System.Drawing.Color.Black;
            this.lblTungThu.Location = new System.Drawing.Point(238, 519);
            this.lblTungThu.Name = "lblTungThu";
            this.lblTungThu.Size = new System.Drawing.Size(102, 15);
            this.lblTungThu.TabIndex = 117;
            this.lblTungThu.Text = "Tùng thư (490$a)";
            // 
            // lblPhuDe
            // 
            this.lblPhuDe.AutoSize = true;
            this.lblPhuDe.BackColor = System.Drawing.Color.Transparent;
            this.lblPhuDe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhuDe.ForeColor = System.Drawing.Color.Black;
            this.lblPhuDe.Location = new System.Drawing.Point(2, 271);
            this.lblPhuDe.Name = "lblPhuDe";
            this.lblPhuDe.Size = new System.Drawing.Size(92, 15);
            this.lblPhuDe.TabIndex = 132;
            this.lblPhuDe.Text = "Phụ đề (245$b)";
            // 
            // txtTungThu
            // 
            this.txtTungThu.BackColor = System.Drawing.Color.White;
            this.txtTungThu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTungThu.CodeID_DataSource = "";
            this.txtTungThu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTungThu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTungThu.Location = new System.Drawing.Point(346, 516);
            this.txtTungThu.Name = "txtTungThu";
            this.txtTungThu.Size = new System.Drawing.Size(519, 21);
            this.txtTungThu.TabIndex = 22;
            // 
            // lblMonHoc
            // 
            this.lblMonHoc.AutoSize = true;
            this.lblMonHoc.BackColor = System.Drawing.Color.Transparent;
            this.lblMonHoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonHoc.ForeColor = System.Drawing.Color.Black;
            this.lblMonHoc.Location = new System.Drawing.Point(276, 124);
            this.lblMonHoc.Name = "lblMonHoc";
            this.lblMonHoc.Size = new System.Drawing.Size(99, 15);
            this.lblMonHoc.TabIndex = 103;
            this.lblMonHoc.Text = "Môn học (526$a)";
            // 
            // lblTapSo
            // 
            this.lblTapSo.AutoSize = true;
            this.lblTapSo.BackColor = System.Drawing.Color.Transparent;
            this.lblTapSo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTapSo.ForeColor = System.Drawing.Color.Black;
            this.lblTapSo.Location = new System.Drawing.Point(2, 519);
            this.lblTapSo.Name = "lblTapSo";
            this.lblTapSo.Size = new System.Drawing.Size(124, 15);
            this.lblTapSo.TabIndex = 98;
            this.lblTapSo.Text = "Thông tin tập (245$n)";
            // 
            // lblDeMuc
            // 
            this.lblDeMuc.AutoSize = true;
            this.lblDeMuc.BackColor = System.Drawing.Color.Transparent;
            this.lblDeMuc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeMuc.ForeColor = System.Drawing.Color.Black;
            this.lblDeMuc.Location = new System.Drawing.Point(2, 490);
            this.lblDeMuc.Name = "lblDeMuc";
            this.lblDeMuc.Size = new System.Drawing.Size(144, 15);
            this.lblDeMuc.TabIndex = 115;
            this.lblDeMuc.Text = "Chủ đề - đề mục (650$a)";
            // 
            // txtTapSo
            // 
            this.txtTapSo.BackColor = System.Drawing.Color.White;
            this.txtTapSo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTapSo.CodeID_DataSource = "";
            this.txtTapSo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTapSo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTapSo.Location = new System.Drawing.Point(177, 516);
            this.txtTapSo.MaxLength = 2;
            this.txtTapSo.Name = "txtTapSo";
            this.txtTapSo.Size = new System.Drawing.Size(51, 21);
            this.txtTapSo.TabIndex = 21;
            // 
            // txtMaHoaNhanDe
            // 
            this.txtMaHoaNhanDe.BackColor = System.Drawing.Color.White;
            this.txtMaHoaNhanDe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaHoaNhanDe.CodeID_DataSource = "";
            this.txtMaHoaNhanDe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaHoaNhanDe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaHoaNhanDe.Location = new System.Drawing.Point(730, 211);
            this.txtMaHoaNhanDe.Name = "txtMaHoaNhanDe";
            this.txtMaHoaNhanDe.Size = new System.Drawing.Size(135, 21);
            this.txtMaHoaNhanDe.TabIndex = 10;
            // 
            // txtDeMuc
            // 
            this.txtDeMuc.BackColor = System.Drawing.Color.White;
            this.txtDeMuc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeMuc.CodeID_DataSource = "";
            this.txtDeMuc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeMuc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDeMuc.Location = new System.Drawing.Point(177, 487);
            this.txtDeMuc.Name = "txtDeMuc";
            this.txtDeMuc.Size = new System.Drawing.Size(688, 21);
            this.txtDeMuc.TabIndex = 20;
            // 
            // cbKhoiHoc
            // 
            this.cbKhoiHoc.BackColor = System.Drawing.Color.White;
            this.cbKhoiHoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKhoiHoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKhoiHoc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbKhoiHoc.FormattingEnabled = true;
            this.cbKhoiHoc.Location = new System.Drawing.Point(378, 90);
            this.cbKhoiHoc.Name = "cbKhoiHoc";
            this.cbKhoiHoc.Size = new System.Drawing.Size(160, 23);
            this.cbKhoiHoc.TabIndex = 1;
            // 
            // lblTuKhoa
            // 
            this.lblTuKhoa.AutoSize = true;
            this.lblTuKhoa.BackColor = System.Drawing.Color.Transparent;
            this.lblTuKhoa.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTuKhoa.ForeColor = System.Drawing.Color.Black;
            this.lblTuKhoa.Location = new System.Drawing.Point(3, 449);
            this.lblTuKhoa.Name = "lblTuKhoa";
            this.lblTuKhoa.Size = new System.Drawing.Size(98, 15);
            this.lblTuKhoa.TabIndex = 113;
            this.lblTuKhoa.Text = "Từ khoá (653$a)";
            // 
            // lblLanXuatBan
            // 
            this.lblLanXuatBan.AutoSize = true;
            this.lblLanXuatBan.BackColor = System.Drawing.Color.Transparent;
            this.lblLanXuatBan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLanXuatBan.ForeColor = System.Drawing.Color.Black;
            this.lblLanXuatBan.Location = new System.Drawing.Point(515, 547);
            this.lblLanXuatBan.Name = "lblLanXuatBan";
            this.lblLanXuatBan.Size = new System.Drawing.Size(123, 15);
            this.lblLanXuatBan.TabIndex = 86;
            this.lblLanXuatBan.Text = "Lần xuất bản (250$a)";
            // 
            // txtMaDDC
            // 
            this.txtMaDDC.BackColor = System.Drawing.Color.White;
            this.txtMaDDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaDDC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaDDC.CodeID_DataSource = "";
            this.txtMaDDC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaDDC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaDDC.Location = new System.Drawing.Point(177, 183);
            this.txtMaDDC.Name = "txtMaDDC";
            this.txtMaDDC.Size = new System.Drawing.Size(121, 21);
            this.txtMaDDC.TabIndex = 7;
            // 
            // lblNamXuatBan
            // 
            this.lblNamXuatBan.AutoSize = true;
            this.lblNamXuatBan.BackColor = System.Drawing.Color.Transparent;
            this.lblNamXuatBan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNamXuatBan.ForeColor = System.Drawing.Color.Red;
            this.lblNamXuatBan.Location = new System.Drawing.Point(643, 575);
            this.lblNamXuatBan.Name = "lblNamXuatBan";
            this.lblNamXuatBan.Size = new System.Drawing.Size(147, 15);
            this.lblNamXuatBan.TabIndex = 84;
            this.lblNamXuatBan.Text = "Năm xuất bản (260$c) (*)";
            // 
            // txtTuKhoa
            // 
            this.txtTuKhoa.BackColor = System.Drawing.Color.White;
            this.txtTuKhoa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTuKhoa.CodeID_DataSource = "";
            this.txtTuKhoa.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTuKhoa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTuKhoa.Location = new System.Drawing.Point(177, 449);
            this.txtTuKhoa.Multiline = true;
            this.txtTuKhoa.Name = "txtTuKhoa";
            this.txtTuKhoa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTuKhoa.Size = new System.Drawing.Size(688, 32);
            this.txtTuKhoa.TabIndex = 19;
            // 
            // txtNamXuatBan
            // 
            this.txtNamXuatBan.BackColor = System.Drawing.Color.White;
            this.txtNamXuatBan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNamXuatBan.CodeID_DataSource = "";
            this.txtNamXuatBan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNamXuatBan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNamXuatBan.Location = new System.Drawing.Point(797, 572);
            this.txtNamXuatBan.Name = "txtNamXuatBan";
            this.txtNamXuatBan.Size = new System.Drawing.Size(68, 21);
            this.txtNamXuatBan.TabIndex = 26;
            // 
            // cbMonHoc
            // 
            this.cbMonHoc.BackColor = System.Drawing.Color.White;
            this.cbMonHoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonHoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMonHoc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbMonHoc.FormattingEnabled = true;
            this.cbMonHoc.Location = new System.Drawing.Point(378, 119);
            this.cbMonHoc.Name = "cbMonHoc";
            this.cbMonHoc.Size = new System.Drawing.Size(160, 23);
            this.cbMonHoc.TabIndex = 3;
            // 
            // txtNhaXuatBan
            // 
            this.txtNhaXuatBan.BackColor = System.Drawing.Color.White;
            this.txtNhaXuatBan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNhaXuatBan.CodeID_DataSource = "";
            this.txtNhaXuatBan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNhaXuatBan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNhaXuatBan.Location = new System.Drawing.Point(177, 544);
            this.txtNhaXuatBan.Name = "txtNhaXuatBan";
            this.txtNhaXuatBan.Size = new System.Drawing.Size(290, 21);
            this.txtNhaXuatBan.TabIndex = 23;
            // 
            // lblTrachNhiem
            // 
            this.lblTrachNhiem.AutoSize = true;
            this.lblTrachNhiem.BackColor = System.Drawing.Color.Transparent;
            this.lblTrachNhiem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrachNhiem.ForeColor = System.Drawing.Color.Black;
            this.lblTrachNhiem.Location = new System.Drawing.Point(2, 424);
            this.lblTrachNhiem.Name = "lblTrachNhiem";
            this.lblTrachNhiem.Size = new System.Drawing.Size(171, 15);
            this.lblTrachNhiem.TabIndex = 111;
            this.lblTrachNhiem.Text = "Thông tin trách nhiệm (245$c)";
            // 
            // lblNhaXuatBan
            // 
            this.lblNhaXuatBan.AutoSize = true;
            this.lblNhaXuatBan.BackColor = System.Drawing.Color.Transparent;
            this.lblNhaXuatBan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNhaXuatBan.ForeColor = System.Drawing.Color.Red;
            this.lblNhaXuatBan.Location = new System.Drawing.Point(2, 547);
            this.lblNhaXuatBan.Name = "lblNhaXuatBan";
            this.lblNhaXuatBan.Size = new System.Drawing.Size(143, 15);
            this.lblNhaXuatBan.TabIndex = 73;
            this.lblNhaXuatBan.Text = "Nhà xuất bản (260$b) (*)";
            // 
            // lblCapHoc
            // 
            this.lblCapHoc.AutoSize = true;
            this.lblCapHoc.BackColor = System.Drawing.Color.Transparent;
            this.lblCapHoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapHoc.ForeColor = System.Drawing.Color.Black;
            this.lblCapHoc.Location = new System.Drawing.Point(4, 96);
            this.lblCapHoc.Name = "lblCapHoc";
            this.lblCapHoc.Size = new System.Drawing.Size(83, 15);
            this.lblCapHoc.TabIndex = 134;
            this.lblCapHoc.Text = "Dùng cho cấp";
            // 
            // txtTrachNhiem
            // 
            this.txtTrachNhiem.BackColor = System.Drawing.Color.White;
            this.txtTrachNhiem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrachNhiem.CodeID_DataSource = "";
            this.txtTrachNhiem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrachNhiem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrachNhiem.Location = new System.Drawing.Point(208, 421);
            this.txtTrachNhiem.Name = "txtTrachNhiem";
            this.txtTrachNhiem.Size = new System.Drawing.Size(656, 21);
            this.txtTrachNhiem.TabIndex = 18;
            // 
            // txtMaAnPham
            // 
            this.txtMaAnPham.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMaAnPham.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaAnPham.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaAnPham.CodeID_DataSource = "";
            this.txtMaAnPham.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaAnPham.ForeColor = System.Drawing.Color.Red;
            this.txtMaAnPham.Location = new System.Drawing.Point(101, 149);
            this.txtMaAnPham.Name = "txtMaAnPham";
            this.txtMaAnPham.ReadOnly = true;
            this.txtMaAnPham.Size = new System.Drawing.Size(112, 23);
            this.txtMaAnPham.TabIndex = 4;
            this.txtMaAnPham.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMaAnPham
            // 
            this.lblMaAnPham.AutoSize = true;
            this.lblMaAnPham.BackColor = System.Drawing.Color.Transparent;
            this.lblMaAnPham.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaAnPham.ForeColor = System.Drawing.Color.Red;
            this.lblMaAnPham.Location = new System.Drawing.Point(4, 157);
            this.lblMaAnPham.Name = "lblMaAnPham";
            this.lblMaAnPham.Size = new System.Drawing.Size(76, 15);
            this.lblMaAnPham.TabIndex = 2;
            this.lblMaAnPham.Text = "Mã ấn phẩm";
            // 
            // lblNgonNgu
            // 
            this.lblNgonNgu.AutoSize = true;
            this.lblNgonNgu.BackColor = System.Drawing.Color.Transparent;
            this.lblNgonNgu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgonNgu.ForeColor = System.Drawing.Color.Black;
            this.lblNgonNgu.Location = new System.Drawing.Point(377, 187);
            this.lblNgonNgu.Name = "lblNgonNgu";
            this.lblNgonNgu.Size = new System.Drawing.Size(108, 15);
            this.lblNgonNgu.TabIndex = 74;
            this.lblNgonNgu.Text = "Ngôn ngữ (041$a)";
            // 
            // lblDonGia
            // 
            this.lblDonGia.AutoSize = true;
            this.lblDonGia.BackColor = System.Drawing.Color.Transparent;
            this.lblDonGia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDonGia.ForeColor = System.Drawing.Color.Black;
            this.lblDonGia.Location = new System.Drawing.Point(675, 156);
            this.lblDonGia.Name = "lblDonGia";
            this.lblDonGia.Size = new System.Drawing.Size(88, 15);
            this.lblDonGia.TabIndex = 90;
            this.lblDonGia.Text = "Giá bìa(020$c)";
            // 
            // cbNgonNgu
            // 
            this.cbNgonNgu.BackColor = System.Drawing.Color.White;
            this.cbNgonNgu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNgonNgu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNgonNgu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbNgonNgu.FormattingEnabled = true;
            this.cbNgonNgu.Location = new System.Drawing.Point(493, 182);
            this.cbNgonNgu.Name = "cbNgonNgu";
            this.cbNgonNgu.ReadOnly = false;
            this.cbNgonNgu.SelectedValueWithDataSource = "";
            this.cbNgonNgu.Size = new System.Drawing.Size(145, 23);
            this.cbNgonNgu.TabIndex = 8;
            // 
            // txtDonGia
            // 
            this.txtDonGia.BackColor = System.Drawing.Color.White;
            this.txtDonGia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDonGia.CodeID_DataSource = "";
            this.txtDonGia.Double = 0D;
            this.txtDonGia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDonGia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDonGia.Int = 0;
            this.txtDonGia.Location = new System.Drawing.Point(764, 151);
            this.txtDonGia.Long = ((long)(0));
            this.txtDonGia.Name = "txtDonGia";
            this.txtDonGia.SetRangerMax = 0D;
            this.txtDonGia.SetRangerMin = 0D;
            this.txtDonGia.Size = new System.Drawing.Size(103, 21);
            this.txtDonGia.SymbolSeperator = ' ';
            this.txtDonGia.SymbolSign = true;
            this.txtDonGia.TabIndex = 6;
            this.txtDonGia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSoISBN
            // 
            this.txtSoISBN.BackColor = System.Drawing.Color.White;
            this.txtSoISBN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoISBN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoISBN.CodeID_DataSource = "";
            this.txtSoISBN.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoISBN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoISBN.Location = new System.Drawing.Point(493, 151);
            this.txtSoISBN.Name = "txtSoISBN";
            this.txtSoISBN.Size = new System.Drawing.Size(168, 21);
            this.txtSoISBN.TabIndex = 5;
            // 
            // lblSoISBN
            // 
            this.lblSoISBN.AutoSize = true;
            this.lblSoISBN.BackColor = System.Drawing.Color.Transparent;
            this.lblSoISBN.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoISBN.ForeColor = System.Drawing.Color.Black;
            this.lblSoISBN.Location = new System.Drawing.Point(377, 157);
            this.lblSoISBN.Name = "lblSoISBN";
            this.lblSoISBN.Size = new System.Drawing.Size(99, 15);
            this.lblSoISBN.TabIndex = 104;
            this.lblSoISBN.Text = "Số ISBN (020$a)";
            // 
            // lblMaDDC
            // 
            this.lblMaDDC.AutoSize = true;
            this.lblMaDDC.BackColor = System.Drawing.Color.Transparent;
            this.lblMaDDC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaDDC.ForeColor = System.Drawing.Color.Red;
            this.lblMaDDC.Location = new System.Drawing.Point(3, 185);
            this.lblMaDDC.Name = "lblMaDDC";
            this.lblMaDDC.Size = new System.Drawing.Size(164, 15);
            this.lblMaDDC.TabIndex = 106;
            this.lblMaDDC.Text = "Ký hiệu phân loại (082$a) (*)";
            // 
            // lblMaHoaTacGia
            // 
            this.lblMaHoaTacGia.AutoSize = true;
            this.lblMaHoaTacGia.BackColor = System.Drawing.Color.Transparent;
            this.lblMaHoaTacGia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaHoaTacGia.ForeColor = System.Drawing.Color.Black;
            this.lblMaHoaTacGia.Location = new System.Drawing.Point(562, 300);
            this.lblMaHoaTacGia.Name = "lblMaHoaTacGia";
            this.lblMaHoaTacGia.Size = new System.Drawing.Size(148, 15);
            this.lblMaHoaTacGia.TabIndex = 108;
            this.lblMaHoaTacGia.Text = "Mã hóa tác giả (082$b) (*)";
            // 
            // txtNhanDe
            // 
            this.txtNhanDe.BackColor = System.Drawing.Color.White;
            this.txtNhanDe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNhanDe.CodeID_DataSource = "";
            this.txtNhanDe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNhanDe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNhanDe.Location = new System.Drawing.Point(177, 211);
            this.txtNhanDe.Name = "txtNhanDe";
            this.txtNhanDe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNhanDe.Size = new System.Drawing.Size(431, 21);
            this.txtNhanDe.TabIndex = 9;
            this.txtNhanDe.Leave += new System.EventHandler(this.txtNhanDe_Leave);
            // 
            // txtMaHoaTacGia
            // 
            this.txtMaHoaTacGia.BackColor = System.Drawing.Color.White;
            this.txtMaHoaTacGia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaHoaTacGia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaHoaTacGia.CodeID_DataSource = "";
            this.txtMaHoaTacGia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaHoaTacGia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaHoaTacGia.Location = new System.Drawing.Point(719, 297);
            this.txtMaHoaTacGia.Name = "txtMaHoaTacGia";
            this.txtMaHoaTacGia.Size = new System.Drawing.Size(145, 21);
            this.txtMaHoaTacGia.TabIndex = 15;
            // 
            // lblMaHoaNhanDe
            // 
            this.lblMaHoaNhanDe.AutoSize = true;
            this.lblMaHoaNhanDe.BackColor = System.Drawing.Color.Transparent;
            this.lblMaHoaNhanDe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaHoaNhanDe.ForeColor = System.Drawing.Color.Red;
            this.lblMaHoaNhanDe.Location = new System.Drawing.Point(616, 215);
            this.lblMaHoaNhanDe.Name = "lblMaHoaNhanDe";
            this.lblMaHoaNhanDe.Size = new System.Drawing.Size(112, 15);
            this.lblMaHoaNhanDe.TabIndex = 130;
            this.lblMaHoaNhanDe.Text = "Mã hóa nhan đề (*)";
            // 
            // lblTomTatNoiDung
            // 
            this.lblTomTatNoiDung.AutoSize = true;
            this.lblTomTatNoiDung.BackColor = System.Drawing.Color.Transparent;
            this.lblTomTatNoiDung.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTomTatNoiDung.ForeColor = System.Drawing.Color.Black;
            this.lblTomTatNoiDung.Location = new System.Drawing.Point(2, 388);
            this.lblTomTatNoiDung.Name = "lblTomTatNoiDung";
            this.lblTomTatNoiDung.Size = new System.Drawing.Size(142, 15);
            this.lblTomTatNoiDung.TabIndex = 28;
            this.lblTomTatNoiDung.Text = "Tóm tắt nội dung(520$a)";
            // 
            // lblNhanDe
            // 
            this.lblNhanDe.AutoSize = true;
            this.lblNhanDe.BackColor = System.Drawing.Color.Transparent;
            this.lblNhanDe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNhanDe.ForeColor = System.Drawing.Color.Red;
            this.lblNhanDe.Location = new System.Drawing.Point(3, 213);
            this.lblNhanDe.Name = "lblNhanDe";
            this.lblNhanDe.Size = new System.Drawing.Size(167, 15);
            this.lblNhanDe.TabIndex = 4;
            this.lblNhanDe.Text = "Nhan đề ấn phẩm (245$a) (*)";
            // 
            // txtTomTatNoiDung
            // 
            this.txtTomTatNoiDung.BackColor = System.Drawing.Color.White;
            this.txtTomTatNoiDung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTomTatNoiDung.CodeID_DataSource = "";
            this.txtTomTatNoiDung.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTomTatNoiDung.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTomTatNoiDung.Location = new System.Drawing.Point(177, 384);
            this.txtTomTatNoiDung.Multiline = true;
            this.txtTomTatNoiDung.Name = "txtTomTatNoiDung";
            this.txtTomTatNoiDung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTomTatNoiDung.Size = new System.Drawing.Size(688, 32);
            this.txtTomTatNoiDung.TabIndex = 17;
            // 
            // lblNhanDeSongSong
            // 
            this.lblNhanDeSongSong.AutoSize = true;
            this.lblNhanDeSongSong.BackColor = System.Drawing.Color.Transparent;
            this.lblNhanDeSongSong.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNhanDeSongSong.ForeColor = System.Drawing.Color.Black;
            this.lblNhanDeSongSong.Location = new System.Drawing.Point(2, 243);
            this.lblNhanDeSongSong.Name = "lblNhanDeSongSong";
            this.lblNhanDeSongSong.Size = new System.Drawing.Size(162, 15);
            this.lblNhanDeSongSong.TabIndex = 99;
            this.lblNhanDeSongSong.Text = "Nhan đề song song (246$a)";
            // 
            // txtNhanDeSongSong
            // 
            this.txtNhanDeSongSong.BackColor = System.Drawing.Color.White;
            this.txtNhanDeSongSong.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNhanDeSongSong.CodeID_DataSource = "";
            this.txtNhanDeSongSong.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNhanDeSongSong.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNhanDeSongSong.Location = new System.Drawing.Point(177, 240);
            this.txtNhanDeSongSong.Name = "txtNhanDeSongSong";
            this.txtNhanDeSongSong.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNhanDeSongSong.Size = new System.Drawing.Size(688, 21);
            this.txtNhanDeSongSong.TabIndex = 11;
            // 
            // txtTacGiaChinh
            // 
            this.txtTacGiaChinh.BackColor = System.Drawing.Color.White;
            this.txtTacGiaChinh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTacGiaChinh.CodeID_DataSource = "";
            this.txtTacGiaChinh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTacGiaChinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTacGiaChinh.Location = new System.Drawing.Point(176, 297);
            this.txtTacGiaChinh.Name = "txtTacGiaChinh";
            this.txtTacGiaChinh.Size = new System.Drawing.Size(325, 21);
            this.txtTacGiaChinh.TabIndex = 14;
            this.txtTacGiaChinh.Leave += new System.EventHandler(this.txtTacGiaChinh_Leave);
            // 
            // lblTacGiaChinh
            // 
            this.lblTacGiaChinh.AutoSize = true;
            this.lblTacGiaChinh.BackColor = System.Drawing.Color.Transparent;
            this.lblTacGiaChinh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTacGiaChinh.ForeColor = System.Drawing.Color.Black;
            this.lblTacGiaChinh.Location = new System.Drawing.Point(1, 301);
            this.lblTacGiaChinh.Name = "lblTacGiaChinh";
            this.lblTacGiaChinh.Size = new System.Drawing.Size(142, 15);
            this.lblTacGiaChinh.TabIndex = 72;
            this.lblTacGiaChinh.Text = "Tác giả chính (100$a) (*)";
            // 
            // txtDongTacGia
            // 
            this.txtDongTacGia.BackColor = System.Drawing.Color.White;
            this.txtDongTacGia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDongTacGia.CodeID_DataSource = "";
            this.txtDongTacGia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDongTacGia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDongTacGia.Location = new System.Drawing.Point(176, 325);
            this.txtDongTacGia.Multiline = true;
            this.txtDongTacGia.Name = "txtDongTacGia";
            this.txtDongTacGia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDongTacGia.Size = new System.Drawing.Size(688, 24);
            this.txtDongTacGia.TabIndex = 16;
            // 
            // lblDongTacGia
            // 
            this.lblDongTacGia.AutoSize = true;
            this.lblDongTacGia.BackColor = System.Drawing.Color.Transparent;
            this.lblDongTacGia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDongTacGia.ForeColor = System.Drawing.Color.Black;
            this.lblDongTacGia.Location = new System.Drawing.Point(2, 327);
            this.lblDongTacGia.Name = "lblDongTacGia";
            this.lblDongTacGia.Size = new System.Drawing.Size(119, 15);
            this.lblDongTacGia.TabIndex = 82;
            this.lblDongTacGia.Text = "Đồng tác giả(700$a)";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tcpThongTinChiTietAnPhamMoi;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "Thông tin tạo biên mục ấn phẩm mới";
            // 
            // tcpTraTrungAnPham
            // 
            this.tcpTraTrungAnPham.Controls.Add(this.gdvList);
            this.tcpTraTrungAnPham.Controls.Add(this.pnlCommands_TabKiemTra);
            this.tcpTraTrungAnPham.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpTraTrungAnPham.Location = new System.Drawing.Point(0, 26);
            this.tcpTraTrungAnPham.Name = "tcpTraTrungAnPham";
            this.tcpTraTrungAnPham.Padding = new System.Windows.Forms.Padding(1);
            this.tcpTraTrungAnPham.Size = new System.Drawing.Size(895, 590);
            this.tcpTraTrungAnPham.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tcpTraTrungAnPham.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tcpTraTrungAnPham.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpTraTrungAnPham.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tcpTraTrungAnPham.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpTraTrungAnPham.Style.GradientAngle = 90;
            this.tcpTraTrungAnPham.TabIndex = 3;
            this.tcpTraTrungAnPham.TabItem = this.tabItem3;
            // 
            // gdvList
            // 
            this.gdvList.AllowUserToAddRows = false;
            this.gdvList.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvList.Font = new System.Drawing.Font("Arial", 9F);
            this.gdvList.FontGrid = new System.Drawing.Font("Arial", 9F);
            this.gdvList.Location = new System.Drawing.Point(1, 59);
            this.gdvList.ModeColorRow = 0;
            this.gdvList.MultiSelect = false;
            this.gdvList.Name = "gdvList";
            this.gdvList.RowHeadersWidth = 15;
            this.gdvList.RowHeight = 25;
            this.gdvList.RowTemplate.Height = 25;
            this.gdvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvList.Size = new System.Drawing.Size(893, 530);
            this.gdvList.TabIndex = 1;
            // 
            // pnlCommands_TabKiemTra
            // 
            this.pnlCommands_TabKiemTra.BackColor = System.Drawing.SystemColors.Info;
            this.pnlCommands_TabKiemTra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCommands_TabKiemTra.Controls.Add(this.btnChonAnPham);
            this.pnlCommands_TabKiemTra.Controls.Add(this.btnFind);
            this.pnlCommands_TabKiemTra.Controls.Add(this.txtTacGia_TabKiemTra);
            this.pnlCommands_TabKiemTra.Controls.Add(this.txtNhanDe_TabKiemTra);
            this.pnlCommands_TabKiemTra.Controls.Add(this.hlblDanhSachTraTrung);
            this.pnlCommands_TabKiemTra.Controls.Add(this.lblTacGia_TabKiemTra);
            this.pnlCommands_TabKiemTra.Controls.Add(this.lblNhanDe_TabKiemTra);
            this.pnlCommands_TabKiemTra.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCommands_TabKiemTra.Location = new System.Drawing.Point(1, 1);
            this.pnlCommands_TabKiemTra.Name = "pnlCommands_TabKiemTra";
            this.pnlCommands_TabKiemTra.Size = new System.Drawing.Size(893, 58);
            this.pnlCommands_TabKiemTra.TabIndex = 0;
            // 
            // btnChonAnPham
            // 
            this.btnChonAnPham.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChonAnPham.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChonAnPham.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChonAnPham.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChonAnPham.Location = new System.Drawing.Point(781, 2);
            this.btnChonAnPham.Name = "btnChonAnPham";
            this.btnChonAnPham.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.btnChonAnPham.Size = new System.Drawing.Size(107, 30);
            this.btnChonAnPham.TabIndex = 3;
            this.btnChonAnPham.Text = "Chọn biên mục đã có";
            this.btnChonAnPham.Click += new System.EventHandler(this.btnChonAnPham_Click);
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFind.Location = new System.Drawing.Point(672, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnFind.Size = new System.Drawing.Size(107, 30);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "Kiểm tra trùng";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtTacGia_TabKiemTra
            // 
            this.txtTacGia_TabKiemTra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTacGia_TabKiemTra.BackColor = System.Drawing.Color.White;
            this.txtTacGia_TabKiemTra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTacGia_TabKiemTra.CodeID_DataSource = "";
            this.txtTacGia_TabKiemTra.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTacGia_TabKiemTra.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTacGia_TabKiemTra.Location = new System.Drawing.Point(493, 6);
            this.txtTacGia_TabKiemTra.Name = "txtTacGia_TabKiemTra";
            this.txtTacGia_TabKiemTra.Size = new System.Drawing.Size(163, 21);
            this.txtTacGia_TabKiemTra.TabIndex = 1;
            // 
            // txtNhanDe_TabKiemTra
            // 
            this.txtNhanDe_TabKiemTra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNhanDe_TabKiemTra.BackColor = System.Drawing.Color.White;
            this.txtNhanDe_TabKiemTra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNhanDe_TabKiemTra.CodeID_DataSource = "";
            this.txtNhanDe_TabKiemTra.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNhanDe_TabKiemTra.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNhanDe_TabKiemTra.Location = new System.Drawing.Point(68, 6);
            this.txtNhanDe_TabKiemTra.Name = "txtNhanDe_TabKiemTra";
            this.txtNhanDe_TabKiemTra.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNhanDe_TabKiemTra.Size = new System.Drawing.Size(364, 21);
            this.txtNhanDe_TabKiemTra.TabIndex = 0;
            // 
            // hlblDanhSachTraTrung
            // 
            this.hlblDanhSachTraTrung.BackColor = System.Drawing.Color.SteelBlue;
            this.hlblDanhSachTraTrung.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hlblDanhSachTraTrung.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlblDanhSachTraTrung.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblDanhSachTraTrung.Location = new System.Drawing.Point(0, 35);
            this.hlblDanhSachTraTrung.Name = "hlblDanhSachTraTrung";
            this.hlblDanhSachTraTrung.Size = new System.Drawing.Size(891, 21);
            this.hlblDanhSachTraTrung.TabIndex = 56;
            this.hlblDanhSachTraTrung.Text = "   Danh sách kết quả tra trùng ấn phẩm đã biên mục";
            this.hlblDanhSachTraTrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTacGia_TabKiemTra
            // 
            this.lblTacGia_TabKiemTra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTacGia_TabKiemTra.AutoSize = true;
            this.lblTacGia_TabKiemTra.BackColor = System.Drawing.Color.Transparent;
            this.lblTacGia_TabKiemTra.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTacGia_TabKiemTra.ForeColor = System.Drawing.Color.Black;
            this.lblTacGia_TabKiemTra.Location = new System.Drawing.Point(439, 9);
            this.lblTacGia_TabKiemTra.Name = "lblTacGia_TabKiemTra";
            this.lblTacGia_TabKiemTra.Size = new System.Drawing.Size(48, 15);
            this.lblTacGia_TabKiemTra.TabIndex = 52;
            this.lblTacGia_TabKiemTra.Text = "Tác giả";
            // 
            // lblNhanDe_TabKiemTra
            // 
            this.lblNhanDe_TabKiemTra.AutoSize = true;
            this.lblNhanDe_TabKiemTra.BackColor = System.Drawing.Color.Transparent;
            this.lblNhanDe_TabKiemTra.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNhanDe_TabKiemTra.ForeColor = System.Drawing.Color.Black;
            this.lblNhanDe_TabKiemTra.Location = new System.Drawing.Point(6, 9);
            this.lblNhanDe_TabKiemTra.Name = "lblNhanDe_TabKiemTra";
            this.lblNhanDe_TabKiemTra.Size = new System.Drawing.Size(53, 15);
            this.lblNhanDe_TabKiemTra.TabIndex = 53;
            this.lblNhanDe_TabKiemTra.Text = "Nhan đề";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tcpTraTrungAnPham;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "Kiểm tra trùng ấn phẩm && chọn ấn phẩm đã biên mục";
            this.tabItem3.Click += new System.EventHandler(this.tabItem3_Click);
            // 
            // frmLib_Bien_Muc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 616);
            this.ControlBox = false;
            this.Controls.Add(this.tcBienMucAnPham);
            this.Name = "frmLib_Bien_Muc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Biên mục ấn phẩm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_Bien_Muc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcBienMucAnPham)).EndInit();
            this.tcBienMucAnPham.ResumeLayout(false);
            this.tcpThongTinChiTietAnPhamMoi.ResumeLayout(false);
            this.tcpThongTinChiTietAnPhamMoi.PerformLayout();
            this.tcpTraTrungAnPham.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdvList)).EndInit();
            this.pnlCommands_TabKiemTra.ResumeLayout(false);
            this.pnlCommands_TabKiemTra.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tcBienMucAnPham;
        private DevComponents.DotNetBar.TabControlPanel tcpThongTinChiTietAnPhamMoi;
        private DevComponents.DotNetBar.RibbonBar rbCommands;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private BaseControlLib.HeaderLable hlblStatus;
        private BaseControlLib.NormalLable lblCapHoc;
        private System.Windows.Forms.ComboBox cbCapHoc;
        private BaseControlLib.NormalLable lblKhoiHoc;
        private System.Windows.Forms.ComboBox cbKhoiHoc;
        private BaseControlLib.NormalLable lblLinhVuc;
        private BaseControlLib.SourceComboBox cbLinhVuc;
        private BaseControlLib.NormalLable lblMonHoc;
        private System.Windows.Forms.ComboBox cbMonHoc;
        private BaseControlLib.NormalLable lblMaAnPham;
        private BaseControlLib.TextBox_AlphaNumeric txtMaAnPham;
        private DevComponents.DotNetBar.ButtonX btnSinhMaAnPham;
        private BaseControlLib.NormalLable lblSoISBN;
        private BaseControlLib.TextBox_AlphaNumeric txtSoISBN;
        private BaseControlLib.NormalLable lblDonGia;
        private BaseControlLib.TextBox_Numeric txtDonGia;
        private BaseControlLib.NormalLable lblMaDDC;
        private BaseControlLib.TextBox_AlphaNumeric txtMaDDC;
        private DevComponents.DotNetBar.ButtonX btnChonMaDDC;
        private BaseControlLib.NormalLable lblNgonNgu;
        private BaseControlLib.SourceComboBox cbNgonNgu;
        private BaseControlLib.NormalLable lblNhanDe;
        private BaseControlLib.TextBox_AlphaNumeric txtNhanDe;
        private BaseControlLib.NormalLable lblMaHoaNhanDe;
        private BaseControlLib.TextBox_AlphaNumeric txtMaHoaNhanDe;
        private BaseControlLib.NormalLable lblNhanDeSongSong;
        private BaseControlLib.TextBox_AlphaNumeric txtNhanDeSongSong;
        private BaseControlLib.NormalLable lblPhuDe;
        private BaseControlLib.TextBox_AlphaNumeric txtPhuDe;
        private BaseControlLib.NormalLable lblTacGiaChinh;
        private BaseControlLib.TextBox_AlphaNumeric txtTacGiaChinh;
        private DevComponents.DotNetBar.ButtonX btnChonTacGia;
        private BaseControlLib.NormalLable lblMaHoaTacGia;
        private BaseControlLib.TextBox_AlphaNumeric txtMaHoaTacGia;
        private BaseControlLib.NormalLable lblDongTacGia;
        private BaseControlLib.TextBox_AlphaNumeric txtDongTacGia;
        private BaseControlLib.NormalLable lblNguoiBienDich;
        private BaseControlLib.TextBox_AlphaNumeric txtNguoiBienDich;
        private BaseControlLib.NormalLable lblTomTatNoiDung;
        private BaseControlLib.TextBox_AlphaNumeric txtTomTatNoiDung;
        private BaseControlLib.NormalLable lblTrachNhiem;
        private BaseControlLib.TextBox_AlphaNumeric txtTrachNhiem;
        private BaseControlLib.NormalLable lblTuKhoa;
        private BaseControlLib.TextBox_AlphaNumeric txtTuKhoa;
        private BaseControlLib.NormalLable lblDeMuc;
        private BaseControlLib.TextBox_AlphaNumeric txtDeMuc;
        private BaseControlLib.NormalLable lblTapSo;
        private BaseControlLib.TextBox_AlphaNumeric txtTapSo;
        private BaseControlLib.NormalLable lblTungThu;
        private BaseControlLib.TextBox_AlphaNumeric txtTungThu;
        private BaseControlLib.NormalLable lblNhaXuatBan;
        private BaseControlLib.TextBox_AlphaNumeric txtNhaXuatBan;
        private DevComponents.DotNetBar.ButtonX btnChonNhaXuatBan;
        private BaseControlLib.NormalLable lblLanXuatBan;
        private BaseControlLib.TextBox_AlphaNumeric txtLanXuatBan;
        private BaseControlLib.NormalLable lblNoiXuatBan;
        private BaseControlLib.TextBox_AlphaNumeric txtNoiXuatBan;
        private BaseControlLib.NormalLable lblNamXuatBan;
        private BaseControlLib.TextBox_AlphaNumeric txtNamXuatBan;
        private BaseControlLib.NormalLable lblMoTaVatLy;
        private BaseControlLib.NormalLable lblSoTrang;
        private BaseControlLib.TextBox_Numeric txtSoTrang;
        private BaseControlLib.NormalLable lblMaKichCo;
        private BaseControlLib.TextBox_AlphaNumeric txtMaKichCo;
        private BaseControlLib.NormalLable lblUnit_cm;
        private BaseControlLib.TextBox_AlphaNumeric txtMinhHoa;
        private BaseControlLib.NormalLable lblTaiLieuNgheNhin;
        private BaseControlLib.TextBox_AlphaNumeric txtTaiLieuNgheNhin;
        private BaseControlLib.NormalLable lblDangLuuTru;
        private BaseControlLib.SourceComboBox cbDangLuuTru;
        private BaseControlLib.NormalLable lblPhuChu;
        private BaseControlLib.TextBox_AlphaNumeric txtPhuChu;
        private DevComponents.DotNetBar.TabControlPanel tcpTraTrungAnPham;
        private System.Windows.Forms.Panel pnlCommands_TabKiemTra;
        private BaseControlLib.NormalLable lblNhanDe_TabKiemTra;
        private BaseControlLib.TextBox_AlphaNumeric txtNhanDe_TabKiemTra;
        private BaseControlLib.NormalLable lblTacGia_TabKiemTra;
        private BaseControlLib.TextBox_AlphaNumeric txtTacGia_TabKiemTra;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.ButtonX btnChonAnPham;
        private BaseControlLib.HeaderLable hlblDanhSachTraTrung;
        private BaseControlLib.gdvGridView gdvList;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabItem tabItem2;
    }
}
