namespace LorsaFen.GUI
{
    partial class frmLib_DKCB_Ghi_Giam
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_DKCB_Ghi_Giam));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbCommands = new DevComponents.DotNetBar.RibbonBar();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gpThongTinTimKiem = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cclblRanhGioi_DieuKienTimKiem = new BaseControlLib.CommentCodeLable();
            this.dtpToiNgay = new System.Windows.Forms.DateTimePicker();
            this.dtpTuNgay = new System.Windows.Forms.DateTimePicker();
            this.lblToiNgay = new BaseControlLib.NormalLable();
            this.lblTacGia = new BaseControlLib.NormalLable();
            this.txtTacGia = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtNhanDe = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblMaCaBiet = new BaseControlLib.NormalLable();
            this.txtMaCaBiet = new BaseControlLib.TextBox_AlphaNumeric();
            this.hlblThongTinTimKiem = new BaseControlLib.HeaderLable();
            this.lblMaAnPham = new BaseControlLib.NormalLable();
            this.txtMaAnPham = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblNhanDe = new BaseControlLib.NormalLable();
            this.ckbTheoNgay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gpThongTinAnPham = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gpNgayLamViec = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dtpNgayLamViec = new System.Windows.Forms.DateTimePicker();
            this.lblNgayLamViec = new BaseControlLib.NormalLable();
            this.hlblThongTinAnPham = new BaseControlLib.HeaderLable();
            this.btnChonMaCaBiet = new DevComponents.DotNetBar.ButtonX();
            this.txtChonMaCaBiet = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblChonMaCaBiet = new BaseControlLib.NormalLable();
            this.hlblDanhSachAnPham = new BaseControlLib.HeaderLable();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.gpStatusBar = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSoBanGhi = new BaseControlLib.NormalLable();
            this.lblEditDate = new BaseControlLib.NormalLable();
            this.gpThongTinTimKiem.SuspendLayout();
            this.gpThongTinAnPham.SuspendLayout();
            this.gpNgayLamViec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.gpStatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbCommands
            // 
            this.rbCommands.AutoOverflowEnabled = true;
            this.rbCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommands.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFind,
            this.btnPrint,
            this.btnExit});
            this.rbCommands.Location = new System.Drawing.Point(0, 0);
            this.rbCommands.Name = "rbCommands";
            this.rbCommands.ShowShortcutKeysInToolTips = true;
            this.rbCommands.Size = new System.Drawing.Size(864, 71);
            this.rbCommands.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommands.TabIndex = 2;
            this.rbCommands.Text = "Bảng các chức năng";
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
            // btnPrint
            // 
            this.btnPrint.BeginGroup = true;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImagePaddingHorizontal = 8;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnPrint.Text = "In";
            this.btnPrint.Tooltip = "In ấn : F4";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // gpThongTinTimKiem
            // 
            this.gpThongTinTimKiem.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpThongTinTimKiem.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpThongTinTimKiem.Controls.Add(this.cclblRanhGioi_DieuKienTimKiem);
            this.gpThongTinTimKiem.Controls.Add(this.dtpToiNgay);
            this.gpThongTinTimKiem.Controls.Add(this.dtpTuNgay);
            this.gpThongTinTimKiem.Controls.Add(this.lblToiNgay);
            this.gpThongTinTimKiem.Controls.Add(this.lblTacGia);
            this.gpThongTinTimKiem.Controls.Add(this.txtTacGia);
            this.gpThongTinTimKiem.Controls.Add(this.txtNhanDe);
            this.gpThongTinTimKiem.Controls.Add(this.lblMaCaBiet);
            this.gpThongTinTimKiem.Controls.Add(this.txtMaCaBiet);
            this.gpThongTinTimKiem.Controls.Add(this.hlblThongTinTimKiem);
            this.gpThongTinTimKiem.Controls.Add(this.lblMaAnPham);
            this.gpThongTinTimKiem.Controls.Add(this.txtMaAnPham);
            this.gpThongTinTimKiem.Controls.Add(this.lblNhanDe);
            this.gpThongTinTimKiem.Controls.Add(this.ckbTheoNgay);
            this.gpThongTinTimKiem.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpThongTinTimKiem.Location = new System.Drawing.Point(0, 71);
            this.gpThongTinTimKiem.Name = "gpThongTinTimKiem";
            this.gpThongTinTimKiem.Size = new System.Drawing.Size(864, 93);
            // 
            // 
            // 
            this.gpThongTinTimKiem.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpThongTinTimKiem.Style.BackColorGradientAngle = 90;
            this.gpThongTinTimKiem.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpThongTinTimKiem.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinTimKiem.Style.BorderBottomWidth = 1;
            this.gpThongTinTimKiem.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpThongTinTimKiem.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinTimKiem.Style.BorderLeftWidth = 1;
            this.gpThongTinTimKiem.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinTimKiem.Style.BorderRightWidth = 1;
            this.gpThongTinTimKiem.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinTimKiem.Style.BorderTopWidth = 1;
            this.gpThongTinTimKiem.Style.CornerDiameter = 4;
            this.gpThongTinTimKiem.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpThongTinTimKiem.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpThongTinTimKiem.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpThongTinTimKiem.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpThongTinTimKiem.TabIndex = 3;
            // 
            // cclblRanhGioi_DieuKienTimKiem
            // 
            this.cclblRanhGioi_DieuKienTimKiem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cclblRanhGioi_DieuKienTimKiem.BackColor = System.Drawing.Color.White;
            this.cclblRanhGioi_DieuKienTimKiem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cclblRanhGioi_DieuKienTimKiem.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular);
            this.cclblRanhGioi_DieuKienTimKiem.ForeColor = System.Drawing.Color.Black;
            this.cclblRanhGioi_DieuKienTimKiem.Location = new System.Drawing.Point(0, 53);
            this.cclblRanhGioi_DieuKienTimKiem.Name = "cclblRanhGioi_DieuKienTimKiem";
            this.cclblRanhGioi_DieuKienTimKiem.Size = new System.Drawing.Size(857, 2);
            this.cclblRanhGioi_DieuKienTimKiem.TabIndex = 96;
            this.cclblRanhGioi_DieuKienTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpToiNgay
            // 
            this.dtpToiNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpToiNgay.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.dtpToiNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToiNgay.Location = new System.Drawing.Point(283, 24);
            this.dtpToiNgay.Name = "dtpToiNgay";
            this.dtpToiNgay.Size = new System.Drawing.Size(101, 24);
            this.dtpToiNgay.TabIndex = 1;
            // 
            // dtpTuNgay
            // 
            this.dtpTuNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpTuNgay.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.dtpTuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTuNgay.Location = new System.Drawing.Point(100, 24);
            this.dtpTuNgay.Name = "dtpTuNgay";
            this.dtpTuNgay.Size = new System.Drawing.Size(101, 24);
            this.dtpTuNgay.TabIndex = 0;
            // 
            // lblToiNgay
            // 
            this.lblToiNgay.AutoSize = true;
            this.lblToiNgay.BackColor = System.Drawing.Color.Transparent;
            this.lblToiNgay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lblToiNgay.ForeColor = System.Drawing.Color.Black;
            this.lblToiNgay.Location = new System.Drawing.Point(210, 32);
            this.lblToiNgay.Name = "lblToiNgay";
            this.lblToiNgay.Size = new System.Drawing.Size(64, 16);
            this.lblToiNgay.TabIndex = 90;
            this.lblToiNgay.Text = "Tới ngày";
            // 
            // lblTacGia
            // 
            this.lblTacGia.AutoSize = true;
            this.lblTacGia.BackColor = System.Drawing.Color.Transparent;
            this.lblTacGia.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lblTacGia.ForeColor = System.Drawing.Color.Black;
            this.lblTacGia.Location = new System.Drawing.Point(574, 67);
            this.lblTacGia.Name = "lblTacGia";
            this.lblTacGia.Size = new System.Drawing.Size(55, 16);
            this.lblTacGia.TabIndex = 82;
            this.lblTacGia.Text = "Tác giả";
            // 
            // txtTacGia
            // 
            this.txtTacGia.BackColor = System.Drawing.Color.White;
            this.txtTacGia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTacGia.CodeID_DataSource = "";
            this.txtTacGia.Font = new System.Drawing.Font("Arial", 10F);
            this.txtTacGia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTacGia.Location = new System.Drawing.Point(638, 60);
            this.txtTacGia.Name = "txtTacGia";
            this.txtTacGia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTacGia.Size = new System.Drawing.Size(219, 23);
            this.txtTacGia.TabIndex = 5;
            // 
            // txtNhanDe
            // 
            this.txtNhanDe.BackColor = System.Drawing.Color.White;
            this.txtNhanDe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNhanDe.CodeID_DataSource = "";
            this.txtNhanDe.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.txtNhanDe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNhanDe.Location = new System.Drawing.Point(82, 60);
            this.txtNhanDe.Name = "txtNhanDe";
            this.txtNhanDe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNhanDe.Size = new System.Drawing.Size(469, 23);
            this.txtNhanDe.TabIndex = 4;
            // 
            // lblMaCaBiet
            // 
            this.lblMaCaBiet.AutoSize = true;
            this.lblMaCaBiet.BackColor = System.Drawing.Color.Transparent;
            this.lblMaCaBiet.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblMaCaBiet.ForeColor = System.Drawing.Color.Black;
            this.lblMaCaBiet.Location = new System.Drawing.Point(389, 31);
            this.lblMaCaBiet.Name = "lblMaCaBiet";
            this.lblMaCaBiet.Size = new System.Drawing.Size(74, 16);
            this.lblMaCaBiet.TabIndex = 76;
            this.lblMaCaBiet.Text = "Mã cá biệt";
            // 
            // txtMaCaBiet
            // 
            this.txtMaCaBiet.BackColor = System.Drawing.Color.White;
            this.txtMaCaBiet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaCaBiet.CodeID_DataSource = "";
            this.txtMaCaBiet.Font = new System.Drawing.Font("Arial", 10F);
            this.txtMaCaBiet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaCaBiet.Location = new System.Drawing.Point(468, 24);
            this.txtMaCaBiet.Name = "txtMaCaBiet";
            this.txtMaCaBiet.Size = new System.Drawing.Size(161, 23);
            this.txtMaCaBiet.TabIndex = 2;
            // 
            // hlblThongTinTimKiem
            // 
            this.hlblThongTinTimKiem.BackColor = System.Drawing.Color.SteelBlue;
            this.hlblThongTinTimKiem.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlblThongTinTimKiem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.hlblThongTinTimKiem.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblThongTinTimKiem.Location = new System.Drawing.Point(0, 0);
            this.hlblThongTinTimKiem.Name = "hlblThongTinTimKiem";
            this.hlblThongTinTimKiem.Size = new System.Drawing.Size(858, 21);
            this.hlblThongTinTimKiem.TabIndex = 55;
            this.hlblThongTinTimKiem.Text = "   Thông tin tìm kiếm các ấn phẩm ";
            this.hlblThongTinTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaAnPham
            // 
            this.lblMaAnPham.AutoSize = true;
            this.lblMaAnPham.BackColor = System.Drawing.Color.Transparent;
            this.lblMaAnPham.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lblMaAnPham.ForeColor = System.Drawing.Color.Black;
            this.lblMaAnPham.Location = new System.Drawing.Point(647, 31);
            this.lblMaAnPham.Name = "lblMaAnPham";
            this.lblMaAnPham.Size = new System.Drawing.Size(86, 16);
            this.lblMaAnPham.TabIndex = 2;
            this.lblMaAnPham.Text = "Mã ấn phẩm";
            // 
            // txtMaAnPham
            // 
            this.txtMaAnPham.BackColor = System.Drawing.Color.White;
            this.txtMaAnPham.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaAnPham.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaAnPham.CodeID_DataSource = "";
            this.txtMaAnPham.Font = new System.Drawing.Font("Arial", 10F);
            this.txtMaAnPham.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaAnPham.Location = new System.Drawing.Point(740, 24);
            this.txtMaAnPham.Name = "txtMaAnPham";
            this.txtMaAnPham.Size = new System.Drawing.Size(117, 23);
            this.txtMaAnPham.TabIndex = 3;
            // 
            // lblNhanDe
            // 
            this.lblNhanDe.AutoSize = true;
            this.lblNhanDe.BackColor = System.Drawing.Color.Transparent;
            this.lblNhanDe.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lblNhanDe.ForeColor = System.Drawing.Color.Black;
            this.lblNhanDe.Location = new System.Drawing.Point(3, 67);
            this.lblNhanDe.Name = "lblNhanDe";
            this.lblNhanDe.Size = new System.Drawing.Size(61, 16);
            this.lblNhanDe.TabIndex = 4;
            this.lblNhanDe.Text = "Nhan đề";
            // 
            // ckbTheoNgay
            // 
            this.ckbTheoNgay.BackColor = System.Drawing.Color.Transparent;
            this.ckbTheoNgay.Checked = true;
            this.ckbTheoNgay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbTheoNgay.CheckValue = "Y";
            this.ckbTheoNgay.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.ckbTheoNgay.Location = new System.Drawing.Point(6, 25);
            this.ckbTheoNgay.Name = "ckbTheoNgay";
            this.ckbTheoNgay.Size = new System.Drawing.Size(89, 23);
            this.ckbTheoNgay.TabIndex = 0;
            this.ckbTheoNgay.Text = "Theo ngày";
            this.ckbTheoNgay.CheckedChanged += new System.EventHandler(this.ckbTheoNgay_CheckedChanged);
            // 
            // gpThongTinAnPham
            // 
            this.gpThongTinAnPham.AutoScroll = true;
            this.gpThongTinAnPham.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpThongTinAnPham.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpThongTinAnPham.Controls.Add(this.gpNgayLamViec);
            this.gpThongTinAnPham.Controls.Add(this.hlblThongTinAnPham);
            this.gpThongTinAnPham.Controls.Add(this.btnChonMaCaBiet);
            this.gpThongTinAnPham.Controls.Add(this.txtChonMaCaBiet);
            this.gpThongTinAnPham.Controls.Add(this.lblChonMaCaBiet);
            this.gpThongTinAnPham.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpThongTinAnPham.Location = new System.Drawing.Point(0, 164);
            this.gpThongTinAnPham.Name = "gpThongTinAnPham";
            this.gpThongTinAnPham.Size = new System.Drawing.Size(864, 63);
            // 
            // 
            // 
            this.gpThongTinAnPham.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpThongTinAnPham.Style.BackColorGradientAngle = 90;
            this.gpThongTinAnPham.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpThongTinAnPham.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinAnPham.Style.BorderBottomWidth = 1;
            this.gpThongTinAnPham.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpThongTinAnPham.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinAnPham.Style.BorderLeftWidth = 1;
            this.gpThongTinAnPham.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinAnPham.Style.BorderRightWidth = 1;
            this.gpThongTinAnPham.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinAnPham.Style.BorderTopWidth = 1;
            this.gpThongTinAnPham.Style.CornerDiameter = 4;
            this.gpThongTinAnPham.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpThongTinAnPham.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpThongTinAnPham.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpThongTinAnPham.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpThongTinAnPham.TabIndex = 4;
            // 
            // gpNgayLamViec
            // 
            this.gpNgayLamViec.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpNgayLamViec.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpNgayLamViec.Controls.Add(this.dtpNgayLamViec);
            this.gpNgayLamViec.Controls.Add(this.lblNgayLamViec);
            this.gpNgayLamViec.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpNgayLamViec.Location = new System.Drawing.Point(566, 21);
            this.gpNgayLamViec.Name = "gpNgayLamViec";
            this.gpNgayLamViec.Size = new System.Drawing.Size(292, 36);
            // 
            // 
            // 
            this.gpNgayLamViec.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpNgayLamViec.Style.BackColorGradientAngle = 90;
            this.gpNgayLamViec.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpNgayLamViec.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNgayLamViec.Style.BorderBottomWidth = 1;
            this.gpNgayLamViec.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpNgayLamViec.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNgayLamViec.Style.BorderLeftWidth = 1;
            this.gpNgayLamViec.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNgayLamViec.Style.BorderRightWidth = 1;
            this.gpNgayLamViec.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNgayLamViec.Style.BorderTopWidth = 1;
            this.gpNgayLamViec.Style.CornerDiameter = 4;
            this.gpNgayLamViec.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpNgayLamViec.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpNgayLamViec.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpNgayLamViec.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpNgayLamViec.TabIndex = 2;
            // 
            // dtpNgayLamViec
            // 
            this.dtpNgayLamViec.CalendarFont = new System.Drawing.Font("Arial", 12F);
            this.dtpNgayLamViec.CustomFormat = "dd/MM/yyyy";
            this.dtpNgayLamViec.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.dtpNgayLamViec.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNgayLamViec.Location = new System.Drawing.Point(133, 0);
            this.dtpNgayLamViec.Name = "dtpNgayLamViec";
            this.dtpNgayLamViec.Size = new System.Drawing.Size(147, 29);
            this.dtpNgayLamViec.TabIndex = 0;
            // 
            // lblNgayLamViec
            // 
            this.lblNgayLamViec.AutoSize = true;
            this.lblNgayLamViec.BackColor = System.Drawing.Color.Transparent;
            this.lblNgayLamViec.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblNgayLamViec.ForeColor = System.Drawing.Color.Blue;
            this.lblNgayLamViec.Location = new System.Drawing.Point(4, 7);
            this.lblNgayLamViec.Name = "lblNgayLamViec";
            this.lblNgayLamViec.Size = new System.Drawing.Size(115, 19);
            this.lblNgayLamViec.TabIndex = 15;
            this.lblNgayLamViec.Text = "Ngày làm việc";
            // 
            // hlblThongTinAnPham
            // 
            this.hlblThongTinAnPham.BackColor = System.Drawing.Color.SteelBlue;
            this.hlblThongTinAnPham.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlblThongTinAnPham.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.hlblThongTinAnPham.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblThongTinAnPham.Location = new System.Drawing.Point(0, 0);
            this.hlblThongTinAnPham.Name = "hlblThongTinAnPham";
            this.hlblThongTinAnPham.Size = new System.Drawing.Size(858, 21);
            this.hlblThongTinAnPham.TabIndex = 21;
            this.hlblThongTinAnPham.Text = "   Thông tin ấn phẩm";
            this.hlblThongTinAnPham.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnChonMaCaBiet
            // 
            this.btnChonMaCaBiet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChonMaCaBiet.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnChonMaCaBiet.Location = new System.Drawing.Point(415, 24);
            this.btnChonMaCaBiet.Name = "btnChonMaCaBiet";
            this.btnChonMaCaBiet.Size = new System.Drawing.Size(68, 29);
            this.btnChonMaCaBiet.TabIndex = 1;
            this.btnChonMaCaBiet.Text = "...";
            this.btnChonMaCaBiet.Click += new System.EventHandler(this.btnChonMaCaBiet_Click);
            // 
            // txtChonMaCaBiet
            // 
            this.txtChonMaCaBiet.BackColor = System.Drawing.Color.White;
            this.txtChonMaCaBiet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChonMaCaBiet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChonMaCaBiet.CodeID_DataSource = "";
            this.txtChonMaCaBiet.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.txtChonMaCaBiet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtChonMaCaBiet.Location = new System.Drawing.Point(200, 24);
            this.txtChonMaCaBiet.Name = "txtChonMaCaBiet";
            this.txtChonMaCaBiet.Size = new System.Drawing.Size(213, 29);
            this.txtChonMaCaBiet.TabIndex = 0;
            this.txtChonMaCaBiet.Validating += new System.ComponentModel.CancelEventHandler(this.txtChonMaCaBiet_Validating);
            // 
            // lblChonMaCaBiet
            // 
            this.lblChonMaCaBiet.AutoSize = true;
            this.lblChonMaCaBiet.BackColor = System.Drawing.Color.Transparent;
            this.lblChonMaCaBiet.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblChonMaCaBiet.ForeColor = System.Drawing.Color.Red;
            this.lblChonMaCaBiet.Location = new System.Drawing.Point(4, 33);
            this.lblChonMaCaBiet.Name = "lblChonMaCaBiet";
            this.lblChonMaCaBiet.Size = new System.Drawing.Size(183, 16);
            this.lblChonMaCaBiet.TabIndex = 14;
            this.lblChonMaCaBiet.Text = "Chọn mã cá biệt ấn phẩm";
            // 
            // hlblDanhSachAnPham
            // 
            this.hlblDanhSachAnPham.BackColor = System.Drawing.Color.SteelBlue;
            this.hlblDanhSachAnPham.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlblDanhSachAnPham.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.hlblDanhSachAnPham.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblDanhSachAnPham.Location = new System.Drawing.Point(0, 227);
            this.hlblDanhSachAnPham.Name = "hlblDanhSachAnPham";
            this.hlblDanhSachAnPham.Size = new System.Drawing.Size(864, 21);
            this.hlblDanhSachAnPham.TabIndex = 67;
            this.hlblDanhSachAnPham.Text = "   Danh sách các ấn phẩm";
            this.hlblDanhSachAnPham.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gdvListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.FontGrid = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.Location = new System.Drawing.Point(0, 248);
            this.gdvListData.ModeColorRow = -1;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 30;
            this.gdvListData.RowTemplate.Height = 30;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(864, 238);
            this.gdvListData.TabIndex = 68;
            // 
            // gpStatusBar
            // 
            this.gpStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpStatusBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpStatusBar.Controls.Add(this.lblSoBanGhi);
            this.gpStatusBar.Controls.Add(this.lblEditDate);
            this.gpStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpStatusBar.Location = new System.Drawing.Point(0, 465);
            this.gpStatusBar.Name = "gpStatusBar";
            this.gpStatusBar.Size = new System.Drawing.Size(864, 21);
            // 
            // 
            // 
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
            this.gpStatusBar.TabIndex = 69;
            this.gpStatusBar.Click += new System.EventHandler(this.gpStatusBar_Click);
            // 
            // lblSoBanGhi
            // 
            this.lblSoBanGhi.AutoSize = true;
            this.lblSoBanGhi.BackColor = System.Drawing.Color.Transparent;
            this.lblSoBanGhi.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSoBanGhi.ForeColor = System.Drawing.Color.White;
            this.lblSoBanGhi.Location = new System.Drawing.Point(9, 1);
            this.lblSoBanGhi.Name = "lblSoBanGhi";
            this.lblSoBanGhi.Size = new System.Drawing.Size(0, 15);
            this.lblSoBanGhi.TabIndex = 2;
            // 
            // lblEditDate
            // 
            this.lblEditDate.AutoSize = true;
            this.lblEditDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEditDate.Font = new System.Drawing.Font("Arial", 9F);
            this.lblEditDate.ForeColor = System.Drawing.Color.White;
            this.lblEditDate.Location = new System.Drawing.Point(313, 0);
            this.lblEditDate.Name = "lblEditDate";
            this.lblEditDate.Size = new System.Drawing.Size(120, 15);
            this.lblEditDate.TabIndex = 1;
            this.lblEditDate.Text = "21/10/2008 10:30:20";
            // 
            // frmLib_DKCB_Ghi_Giam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 486);
            this.Controls.Add(this.gpStatusBar);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.hlblDanhSachAnPham);
            this.Controls.Add(this.gpThongTinAnPham);
            this.Controls.Add(this.gpThongTinTimKiem);
            this.Controls.Add(this.rbCommands);
            this.Name = "frmLib_DKCB_Ghi_Giam";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_DKCB_Ghi_Giam_Load);
            this.gpThongTinTimKiem.ResumeLayout(false);
            this.gpThongTinTimKiem.PerformLayout();
            this.gpThongTinAnPham.ResumeLayout(false);
            this.gpThongTinAnPham.PerformLayout();
            this.gpNgayLamViec.ResumeLayout(false);
            this.gpNgayLamViec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.gpStatusBar.ResumeLayout(false);
            this.gpStatusBar.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar rbCommands;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gpThongTinTimKiem;
        private BaseControlLib.HeaderLable hlblThongTinTimKiem;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbTheoNgay;
        private System.Windows.Forms.DateTimePicker dtpTuNgay;
        private BaseControlLib.NormalLable lblToiNgay;
        private System.Windows.Forms.DateTimePicker dtpToiNgay;
        private BaseControlLib.NormalLable lblMaCaBiet;
        private BaseControlLib.TextBox_AlphaNumeric txtMaCaBiet;
        private BaseControlLib.NormalLable lblMaAnPham;
        private BaseControlLib.TextBox_AlphaNumeric txtMaAnPham;
        private BaseControlLib.CommentCodeLable cclblRanhGioi_DieuKienTimKiem;
        private BaseControlLib.NormalLable lblNhanDe;
        private BaseControlLib.TextBox_AlphaNumeric txtNhanDe;
        private BaseControlLib.NormalLable lblTacGia;
        private BaseControlLib.TextBox_AlphaNumeric txtTacGia;
        private DevComponents.DotNetBar.Controls.GroupPanel gpThongTinAnPham;
        private BaseControlLib.HeaderLable hlblThongTinAnPham;
        private BaseControlLib.NormalLable lblChonMaCaBiet;
        private BaseControlLib.TextBox_AlphaNumeric txtChonMaCaBiet;
        private DevComponents.DotNetBar.ButtonX btnChonMaCaBiet;
        private DevComponents.DotNetBar.Controls.GroupPanel gpNgayLamViec;
        private BaseControlLib.NormalLable lblNgayLamViec;
        private System.Windows.Forms.DateTimePicker dtpNgayLamViec;
        private BaseControlLib.HeaderLable hlblDanhSachAnPham;
        private BaseControlLib.gdvGridView gdvListData;
        private DevComponents.DotNetBar.Controls.GroupPanel gpStatusBar;
        private BaseControlLib.NormalLable lblSoBanGhi;
        private BaseControlLib.NormalLable lblEditDate;
    }
}
