namespace LorsaFen.GUI
{
    partial class frmLib_Khoi_Phuc_Trang_Thai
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Khoi_Phuc_Trang_Thai));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.f_ma_trang_thai = new BaseControlLib.SourceComboBox();
            this.chkTrangThai = new System.Windows.Forms.CheckBox();
            this.normalLable1 = new BaseControlLib.NormalLable();
            this.chu_de = new BaseControlLib.TextBox_AlphaNumeric();
            this.normalLable8 = new BaseControlLib.NormalLable();
            this.lan_tai_ban = new BaseControlLib.TextBox_AlphaNumeric();
            this.normalLable2 = new BaseControlLib.NormalLable();
            this.nam_xuat_ban = new BaseControlLib.TextBox_AlphaNumeric();
            this.ten_nha_xb = new BaseControlLib.TextBox_AlphaNumeric();
            this.normalLable7 = new BaseControlLib.NormalLable();
            this.ds_tac_gia = new BaseControlLib.TextBox_AlphaNumeric();
            this.ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblMa_Tk_Gia_Von = new BaseControlLib.NormalLable();
            this.ma_nha_xb = new BaseControlLib.TextBox_AlphaNumeric();
            this.M = new BaseControlLib.NormalLable();
            this.ma_ca_biet = new BaseControlLib.TextBox_AlphaNumeric();
            this.headerLable1 = new BaseControlLib.HeaderLable();
            this.lblKy_Hieu = new BaseControlLib.NormalLable();
            this.ky_hieu = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTen = new BaseControlLib.NormalLable();
            this.lblGhi_Chu = new BaseControlLib.NormalLable();
            this.noi_dung = new BaseControlLib.TextBox_AlphaNumeric();
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnXemChiTiet = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.gPanelDetal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // gPanelDetal
            // 
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.f_ma_trang_thai);
            this.gPanelDetal.Controls.Add(this.chkTrangThai);
            this.gPanelDetal.Controls.Add(this.normalLable1);
            this.gPanelDetal.Controls.Add(this.chu_de);
            this.gPanelDetal.Controls.Add(this.normalLable8);
            this.gPanelDetal.Controls.Add(this.lan_tai_ban);
            this.gPanelDetal.Controls.Add(this.normalLable2);
            this.gPanelDetal.Controls.Add(this.nam_xuat_ban);
            this.gPanelDetal.Controls.Add(this.ten_nha_xb);
            this.gPanelDetal.Controls.Add(this.normalLable7);
            this.gPanelDetal.Controls.Add(this.ds_tac_gia);
            this.gPanelDetal.Controls.Add(this.ten);
            this.gPanelDetal.Controls.Add(this.lblMa_Tk_Gia_Von);
            this.gPanelDetal.Controls.Add(this.ma_nha_xb);
            this.gPanelDetal.Controls.Add(this.M);
            this.gPanelDetal.Controls.Add(this.ma_ca_biet);
            this.gPanelDetal.Controls.Add(this.headerLable1);
            this.gPanelDetal.Controls.Add(this.lblKy_Hieu);
            this.gPanelDetal.Controls.Add(this.ky_hieu);
            this.gPanelDetal.Controls.Add(this.lblTen);
            this.gPanelDetal.Controls.Add(this.lblGhi_Chu);
            this.gPanelDetal.Controls.Add(this.noi_dung);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 0);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(792, 227);
            this.gPanelDetal.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gPanelDetal.Style.BackColorGradientAngle = 90;
            this.gPanelDetal.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gPanelDetal.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelDetal.Style.BorderBottomWidth = 1;
            this.gPanelDetal.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gPanelDetal.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelDetal.Style.BorderLeftWidth = 1;
            this.gPanelDetal.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelDetal.Style.BorderRightWidth = 1;
            this.gPanelDetal.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelDetal.Style.BorderTopWidth = 1;
            this.gPanelDetal.Style.CornerDiameter = 4;
            this.gPanelDetal.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gPanelDetal.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gPanelDetal.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gPanelDetal.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gPanelDetal.TabIndex = 0;
            // 
            // f_ma_trang_thai
            // 
            this.f_ma_trang_thai.BackColor = System.Drawing.Color.White;
            this.f_ma_trang_thai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.f_ma_trang_thai.Enabled = false;
            this.f_ma_trang_thai.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_ma_trang_thai.ForeColor = System.Drawing.SystemColors.WindowText;
            this.f_ma_trang_thai.FormattingEnabled = true;
            this.f_ma_trang_thai.Location = new System.Drawing.Point(307, 192);
            this.f_ma_trang_thai.Name = "f_ma_trang_thai";
            this.f_ma_trang_thai.ReadOnly = false;
            this.f_ma_trang_thai.SelectedValueWithDataSource = "";
            this.f_ma_trang_thai.Size = new System.Drawing.Size(183, 24);
            this.f_ma_trang_thai.TabIndex = 90;
            // 
            // chkTrangThai
            // 
            this.chkTrangThai.AutoSize = true;
            this.chkTrangThai.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrangThai.Location = new System.Drawing.Point(97, 196);
            this.chkTrangThai.Name = "chkTrangThai";
            this.chkTrangThai.Size = new System.Drawing.Size(204, 20);
            this.chkTrangThai.TabIndex = 89;
            this.chkTrangThai.Text = "Chỉ hiện ấn phẩm có trạng thái";
            this.chkTrangThai.UseVisualStyleBackColor = true;
            this.chkTrangThai.CheckedChanged += new System.EventHandler(this.chkTrangThai_CheckedChanged);
            // 
            // normalLable1
            // 
            this.normalLable1.AutoSize = true;
            this.normalLable1.BackColor = System.Drawing.Color.Transparent;
            this.normalLable1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable1.ForeColor = System.Drawing.Color.Black;
            this.normalLable1.Location = new System.Drawing.Point(-1, 145);
            this.normalLable1.Name = "normalLable1";
            this.normalLable1.Size = new System.Drawing.Size(54, 16);
            this.normalLable1.TabIndex = 88;
            this.normalLable1.Text = "Chủ đề";
            // 
            // chu_de
            // 
            this.chu_de.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chu_de.BackColor = System.Drawing.Color.White;
            this.chu_de.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chu_de.CodeID_DataSource = "";
            this.chu_de.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chu_de.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chu_de.Location = new System.Drawing.Point(97, 138);
            this.chu_de.Name = "chu_de";
            this.chu_de.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.chu_de.Size = new System.Drawing.Size(686, 23);
            this.chu_de.TabIndex = 8;
            // 
            // normalLable8
            // 
            this.normalLable8.AutoSize = true;
            this.normalLable8.BackColor = System.Drawing.Color.Transparent;
            this.normalLable8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable8.ForeColor = System.Drawing.Color.Black;
            this.normalLable8.Location = new System.Drawing.Point(648, 90);
            this.normalLable8.Name = "normalLable8";
            this.normalLable8.Size = new System.Drawing.Size(79, 16);
            this.normalLable8.TabIndex = 86;
            this.normalLable8.Text = "Lần tái bản";
            // 
            // lan_tai_ban
            // 
            this.lan_tai_ban.BackColor = System.Drawing.Color.White;
            this.lan_tai_ban.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lan_tai_ban.CodeID_DataSource = "";
            this.lan_tai_ban.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lan_tai_ban.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lan_tai_ban.Location = new System.Drawing.Point(733, 83);
            this.lan_tai_ban.Name = "lan_tai_ban";
            this.lan_tai_ban.Size = new System.Drawing.Size(50, 23);
            this.lan_tai_ban.TabIndex = 6;
            // 
            // normalLable2
            // 
            this.normalLable2.AutoSize = true;
            this.normalLable2.BackColor = System.Drawing.Color.Transparent;
            this.normalLable2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable2.ForeColor = System.Drawing.Color.Black;
            this.normalLable2.Location = new System.Drawing.Point(478, 62);
            this.normalLable2.Name = "normalLable2";
            this.normalLable2.Size = new System.Drawing.Size(94, 16);
            this.normalLable2.TabIndex = 84;
            this.normalLable2.Text = "Năm xuất bản";
            // 
            // nam_xuat_ban
            // 
            this.nam_xuat_ban.BackColor = System.Drawing.Color.White;
            this.nam_xuat_ban.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nam_xuat_ban.CodeID_DataSource = "";
            this.nam_xuat_ban.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nam_xuat_ban.ForeColor = System.Drawing.SystemColors.WindowText;
            this.nam_xuat_ban.Location = new System.Drawing.Point(577, 55);
            this.nam_xuat_ban.Name = "nam_xuat_ban";
            this.nam_xuat_ban.Size = new System.Drawing.Size(67, 23);
            this.nam_xuat_ban.TabIndex = 3;
            // 
            // ten_nha_xb
            // 
            this.ten_nha_xb.BackColor = System.Drawing.Color.White;
            this.ten_nha_xb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten_nha_xb.CodeID_DataSource = "";
            this.ten_nha_xb.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten_nha_xb.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ten_nha_xb.Location = new System.Drawing.Point(211, 83);
            this.ten_nha_xb.Name = "ten_nha_xb";
            this.ten_nha_xb.Size = new System.Drawing.Size(433, 23);
            this.ten_nha_xb.TabIndex = 5;
            // 
            // normalLable7
            // 
            this.normalLable7.AutoSize = true;
            this.normalLable7.BackColor = System.Drawing.Color.Transparent;
            this.normalLable7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable7.ForeColor = System.Drawing.Color.Black;
            this.normalLable7.Location = new System.Drawing.Point(-1, 119);
            this.normalLable7.Name = "normalLable7";
            this.normalLable7.Size = new System.Drawing.Size(55, 16);
            this.normalLable7.TabIndex = 82;
            this.normalLable7.Text = "Tác giả";
            // 
            // ds_tac_gia
            // 
            this.ds_tac_gia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ds_tac_gia.BackColor = System.Drawing.Color.White;
            this.ds_tac_gia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ds_tac_gia.CodeID_DataSource = "";
            this.ds_tac_gia.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ds_tac_gia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ds_tac_gia.Location = new System.Drawing.Point(97, 112);
            this.ds_tac_gia.Name = "ds_tac_gia";
            this.ds_tac_gia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ds_tac_gia.Size = new System.Drawing.Size(686, 23);
            this.ds_tac_gia.TabIndex = 7;
            // 
            // ten
            // 
            this.ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ten.BackColor = System.Drawing.Color.White;
            this.ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten.CodeID_DataSource = "";
            this.ten.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ten.Location = new System.Drawing.Point(97, 28);
            this.ten.Name = "ten";
            this.ten.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ten.Size = new System.Drawing.Size(686, 23);
            this.ten.TabIndex = 0;
            // 
            // lblMa_Tk_Gia_Von
            // 
            this.lblMa_Tk_Gia_Von.AutoSize = true;
            this.lblMa_Tk_Gia_Von.BackColor = System.Drawing.Color.Transparent;
            this.lblMa_Tk_Gia_Von.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_Tk_Gia_Von.ForeColor = System.Drawing.Color.Black;
            this.lblMa_Tk_Gia_Von.Location = new System.Drawing.Point(-1, 90);
            this.lblMa_Tk_Gia_Von.Name = "lblMa_Tk_Gia_Von";
            this.lblMa_Tk_Gia_Von.Size = new System.Drawing.Size(91, 16);
            this.lblMa_Tk_Gia_Von.TabIndex = 73;
            this.lblMa_Tk_Gia_Von.Text = "Nhà xuất bản";
            // 
            // ma_nha_xb
            // 
            this.ma_nha_xb.BackColor = System.Drawing.Color.White;
            this.ma_nha_xb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ma_nha_xb.CodeID_DataSource = "";
            this.ma_nha_xb.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_nha_xb.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ma_nha_xb.Location = new System.Drawing.Point(97, 83);
            this.ma_nha_xb.Name = "ma_nha_xb";
            this.ma_nha_xb.Size = new System.Drawing.Size(113, 23);
            this.ma_nha_xb.TabIndex = 4;
            this.ma_nha_xb.Validating += new System.ComponentModel.CancelEventHandler(this.ma_nha_xb_Validating);
            // 
            // M
            // 
            this.M.AutoSize = true;
            this.M.BackColor = System.Drawing.Color.Transparent;
            this.M.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M.ForeColor = System.Drawing.Color.Black;
            this.M.Location = new System.Drawing.Point(229, 62);
            this.M.Name = "M";
            this.M.Size = new System.Drawing.Size(73, 16);
            this.M.TabIndex = 76;
            this.M.Text = "Mã cá biệt";
            // 
            // ma_ca_biet
            // 
            this.ma_ca_biet.BackColor = System.Drawing.Color.White;
            this.ma_ca_biet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ma_ca_biet.CodeID_DataSource = "";
            this.ma_ca_biet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_ca_biet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ma_ca_biet.Location = new System.Drawing.Point(312, 55);
            this.ma_ca_biet.Name = "ma_ca_biet";
            this.ma_ca_biet.Size = new System.Drawing.Size(161, 23);
            this.ma_ca_biet.TabIndex = 2;
            // 
            // headerLable1
            // 
            this.headerLable1.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable1.Location = new System.Drawing.Point(0, 0);
            this.headerLable1.Name = "headerLable1";
            this.headerLable1.Size = new System.Drawing.Size(786, 21);
            this.headerLable1.TabIndex = 55;
            this.headerLable1.Text = "   Thông tin tìm kiếm ấn phẩm cần khôi phục trạng thái ";
            this.headerLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKy_Hieu
            // 
            this.lblKy_Hieu.AutoSize = true;
            this.lblKy_Hieu.BackColor = System.Drawing.Color.Transparent;
            this.lblKy_Hieu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKy_Hieu.ForeColor = System.Drawing.Color.Black;
            this.lblKy_Hieu.Location = new System.Drawing.Point(-1, 62);
            this.lblKy_Hieu.Name = "lblKy_Hieu";
            this.lblKy_Hieu.Size = new System.Drawing.Size(86, 16);
            this.lblKy_Hieu.TabIndex = 2;
            this.lblKy_Hieu.Text = "Mã ấn phẩm";
            // 
            // ky_hieu
            // 
            this.ky_hieu.BackColor = System.Drawing.Color.White;
            this.ky_hieu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ky_hieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ky_hieu.CodeID_DataSource = "";
            this.ky_hieu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ky_hieu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ky_hieu.Location = new System.Drawing.Point(97, 55);
            this.ky_hieu.Name = "ky_hieu";
            this.ky_hieu.Size = new System.Drawing.Size(117, 23);
            this.ky_hieu.TabIndex = 1;
            // 
            // lblTen
            // 
            this.lblTen.AutoSize = true;
            this.lblTen.BackColor = System.Drawing.Color.Transparent;
            this.lblTen.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen.ForeColor = System.Drawing.Color.Black;
            this.lblTen.Location = new System.Drawing.Point(-1, 35);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(61, 16);
            this.lblTen.TabIndex = 4;
            this.lblTen.Text = "Nhan đề";
            // 
            // lblGhi_Chu
            // 
            this.lblGhi_Chu.AutoSize = true;
            this.lblGhi_Chu.BackColor = System.Drawing.Color.Transparent;
            this.lblGhi_Chu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGhi_Chu.ForeColor = System.Drawing.Color.Black;
            this.lblGhi_Chu.Location = new System.Drawing.Point(-1, 172);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(61, 16);
            this.lblGhi_Chu.TabIndex = 28;
            this.lblGhi_Chu.Text = "Từ khoá";
            // 
            // noi_dung
            // 
            this.noi_dung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.noi_dung.BackColor = System.Drawing.Color.White;
            this.noi_dung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.noi_dung.CodeID_DataSource = "";
            this.noi_dung.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noi_dung.ForeColor = System.Drawing.SystemColors.WindowText;
            this.noi_dung.Location = new System.Drawing.Point(97, 165);
            this.noi_dung.Name = "noi_dung";
            this.noi_dung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noi_dung.Size = new System.Drawing.Size(686, 23);
            this.noi_dung.TabIndex = 9;
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.AutoOverflowEnabled = true;
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFind,
            this.btnXemChiTiet,
            this.btnExit});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 227);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.ShowShortcutKeysInToolTips = true;
            this.ribbonCommand.Size = new System.Drawing.Size(792, 70);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 1;
            this.ribbonCommand.Text = "Bảng các chức năng ";
            // 
            // btnFind
            // 
            this.btnFind.BeginGroup = true;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImagePaddingHorizontal = 8;
            this.btnFind.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFind.Name = "btnFind";
            this.btnFind.RibbonWordWrap = false;
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnFind.Text = "Đọc dữ liệu";
            this.btnFind.Tooltip = "Đọc dữ liệu";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnXemChiTiet
            // 
            this.btnXemChiTiet.BeginGroup = true;
            this.btnXemChiTiet.Image = ((System.Drawing.Image)(resources.GetObject("btnXemChiTiet.Image")));
            this.btnXemChiTiet.ImagePaddingHorizontal = 8;
            this.btnXemChiTiet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnXemChiTiet.Name = "btnXemChiTiet";
            this.btnXemChiTiet.RibbonWordWrap = false;
            this.btnXemChiTiet.Text = "Khôi phục trạng thái";
            this.btnXemChiTiet.Tooltip = "Thay đổi trạng thái của ấn phẩm";
            this.btnXemChiTiet.Click += new System.EventHandler(this.btnXemChiTiet_Click);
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
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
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
            this.gdvListData.Location = new System.Drawing.Point(0, 297);
            this.gdvListData.ModeColorRow = 0;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 25;
            this.gdvListData.RowTemplate.Height = 25;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(792, 269);
            this.gdvListData.TabIndex = 2;
            // 
            // frmLib_Khoi_Phuc_Trang_Thai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.ribbonCommand);
            this.Controls.Add(this.gPanelDetal);
            this.MinimizeBox = false;
            this.Name = "frmLib_Khoi_Phuc_Trang_Thai";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm kiếm ấn phẩm đã biên mục";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLib_Khoi_Phuc_Trang_Thai_FormClosed);
            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel gPanelDetal;
        private BaseControlLib.NormalLable normalLable8;
        private BaseControlLib.TextBox_AlphaNumeric lan_tai_ban;
        private BaseControlLib.NormalLable normalLable2;
        private BaseControlLib.TextBox_AlphaNumeric nam_xuat_ban;
        private BaseControlLib.TextBox_AlphaNumeric ten_nha_xb;
        private BaseControlLib.NormalLable normalLable7;
        private BaseControlLib.TextBox_AlphaNumeric ds_tac_gia;
        private BaseControlLib.TextBox_AlphaNumeric ten;
        private BaseControlLib.NormalLable lblMa_Tk_Gia_Von;
        private BaseControlLib.TextBox_AlphaNumeric ma_nha_xb;
        private BaseControlLib.NormalLable M;
        private BaseControlLib.TextBox_AlphaNumeric ma_ca_biet;
        private BaseControlLib.HeaderLable headerLable1;
        private BaseControlLib.NormalLable lblKy_Hieu;
        private BaseControlLib.TextBox_AlphaNumeric ky_hieu;
        private BaseControlLib.NormalLable lblTen;
        private BaseControlLib.NormalLable lblGhi_Chu;
        private BaseControlLib.TextBox_AlphaNumeric noi_dung;
        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private BaseControlLib.gdvGridView gdvListData;
        private BaseControlLib.NormalLable normalLable1;
        private BaseControlLib.TextBox_AlphaNumeric chu_de;
        private DevComponents.DotNetBar.ButtonItem btnXemChiTiet;
        private System.Windows.Forms.CheckBox chkTrangThai;
        private BaseControlLib.SourceComboBox f_ma_trang_thai;
    }
}
