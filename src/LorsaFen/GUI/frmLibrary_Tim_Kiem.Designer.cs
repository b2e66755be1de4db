namespace LorsaFen.GUI
{
    partial class frmLibrary_Tim_Kiem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLibrary_Tim_Kiem));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.normalLable1 = new BaseControlLib.NormalLable();
            this.de_muc = new BaseControlLib.TextBox_AlphaNumeric();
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
            this.ma_an_pham = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTen = new BaseControlLib.NormalLable();
            this.lblGhi_Chu = new BaseControlLib.NormalLable();
            this.tu_khoa = new BaseControlLib.TextBox_AlphaNumeric();
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.btnXemChiTiet = new DevComponents.DotNetBar.ButtonItem();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.gPanelDetal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // gPanelDetal
            // 
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.normalLable1);
            this.gPanelDetal.Controls.Add(this.de_muc);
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
            this.gPanelDetal.Controls.Add(this.ma_an_pham);
            this.gPanelDetal.Controls.Add(this.lblTen);
            this.gPanelDetal.Controls.Add(this.lblGhi_Chu);
            this.gPanelDetal.Controls.Add(this.tu_khoa);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 0);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(792, 196);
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
            // de_muc
            // 
            this.de_muc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.de_muc.BackColor = System.Drawing.Color.White;
            this.de_muc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.de_muc.CodeID_DataSource = "";
            this.de_muc.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_muc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.de_muc.Location = new System.Drawing.Point(97, 138);
            this.de_muc.Name = "de_muc";
            this.de_muc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.de_muc.Size = new System.Drawing.Size(686, 23);
            this.de_muc.TabIndex = 8;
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
            this.nam_xuat_ban.MaxLength = 4;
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
            this.ds_tac_gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.ten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.M.Visible = false;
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
            this.ma_ca_biet.Visible = false;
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
            this.headerLable1.Text = "   Thông tin tìm kiếm ấn phẩm";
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
            // ma_an_pham
            // 
            this.ma_an_pham.BackColor = System.Drawing.Color.White;
            this.ma_an_pham.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ma_an_pham.CodeID_DataSource = "";
            this.ma_an_pham.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_an_pham.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ma_an_pham.Location = new System.Drawing.Point(97, 55);
            this.ma_an_pham.Name = "ma_an_pham";
            this.ma_an_pham.Size = new System.Drawing.Size(117, 23);
            this.ma_an_pham.TabIndex = 1;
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
            // tu_khoa
            // 
            this.tu_khoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tu_khoa.BackColor = System.Drawing.Color.White;
            this.tu_khoa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tu_khoa.CodeID_DataSource = "";
            this.tu_khoa.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tu_khoa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tu_khoa.Location = new System.Drawing.Point(97, 165);
            this.tu_khoa.Name = "tu_khoa";
            this.tu_khoa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tu_khoa.Size = new System.Drawing.Size(686, 23);
            this.tu_khoa.TabIndex = 9;
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.AutoOverflowEnabled = true;
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // 
            // 
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFind,
            this.btnExit,
            this.btnXemChiTiet});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 196);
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
            this.btnFind.Text = "Tìm kiếm";
            this.btnFind.Tooltip = "Tìm kiếm ấn phẩm";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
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
            // btnXemChiTiet
            // 
            this.btnXemChiTiet.BeginGroup = true;
            this.btnXemChiTiet.Image = ((System.Drawing.Image)(resources.GetObject("btnXemChiTiet.Image")));
            this.btnXemChiTiet.ImagePaddingHorizontal = 8;
            this.btnXemChiTiet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnXemChiTiet.Name = "btnXemChiTiet";
            this.btnXemChiTiet.RibbonWordWrap = false;
            this.btnXemChiTiet.Text = "Xem chi tiết ấn phẩm";
            this.btnXemChiTiet.Tooltip = "Xem chi tiết ấn phẩm";
            this.btnXemChiTiet.Click += new System.EventHandler(this.btnXemChiTiet_Click);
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
            this.gdvListData.Location = new System.Drawing.Point(0, 266);
            this.gdvListData.ModeColorRow = BaseControlLib.ModeColorRow.Mẫu_2_Màu;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 25;
            this.gdvListData.RowTemplate.Height = 25;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(792, 300);
            this.gdvListData.TabIndex = 2;
            // 
            // frmLibrary_Tim_Kiem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.ribbonCommand);
            this.Controls.Add(this.gPanelDetal);
            this.MinimizeBox = false;
            this.Name = "frmLibrary_Tim_Kiem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm kiếm ấn phẩm đã biên mục";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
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
        private BaseControlLib.TextBox_AlphaNumeric ma_an_pham;
        private BaseControlLib.NormalLable lblTen;
        private BaseControlLib.NormalLable lblGhi_Chu;
        private BaseControlLib.TextBox_AlphaNumeric tu_khoa;
        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private BaseControlLib.gdvGridView gdvListData;
        private BaseControlLib.NormalLable normalLable1;
        private BaseControlLib.TextBox_AlphaNumeric de_muc;
        private DevComponents.DotNetBar.ButtonItem btnXemChiTiet;

    }
}
