namespace LorsaFen.GUI
{
    partial class frmLib_Phat_The_Doc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Phat_The_Doc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbCommands = new DevComponents.DotNetBar.RibbonBar();
            this.btnTop = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrev = new DevComponents.DotNetBar.ButtonItem();
            this.btnNext = new DevComponents.DotNetBar.ButtonItem();
            this.btnBottom = new DevComponents.DotNetBar.ButtonItem();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancel = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gpThongTinChiTietThePhat = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnChonMaThe = new DevComponents.DotNetBar.ButtonX();
            this.cclDonVi = new BaseControlLib.CommentCodeLable();
            this.lblPhatTienSoTien = new BaseControlLib.NormalLable();
            this.lblDonVi = new BaseControlLib.NormalLable();
            this.txtPhatTienSoTien = new BaseControlLib.TextBox_Numeric();
            this.cclHoTenChuThe = new BaseControlLib.CommentCodeLable();
            this.txtHinhThucKhac = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblHoTenChuThe = new BaseControlLib.NormalLable();
            this.dtpGiamTheToiNgay = new System.Windows.Forms.DateTimePicker();
            this.txtMaTheDoc = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblChonMaThe = new BaseControlLib.NormalLable();
            this.lblGiamTheToiNgay = new BaseControlLib.NormalLable();
            this.dtpGiamTheTuNgay = new System.Windows.Forms.DateTimePicker();
            this.lblGiamTheTuNgay = new BaseControlLib.NormalLable();
            this.ckbHinhThucKhac = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbPhatTien = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbGiamThe = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtpNgayPhat = new System.Windows.Forms.DateTimePicker();
            this.txtMaLyDo = new BaseControlLib.TextBox_AlphaNumeric();
            this.gpStatusBar = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblUserName = new BaseControlLib.NormalLable();
            this.lblEditDate = new BaseControlLib.NormalLable();
            this.lblHinhThucPhat = new BaseControlLib.NormalLable();
            this.lblHeaderThongTinChiTietThePhat = new BaseControlLib.HeaderLable();
            this.lblLyDo = new BaseControlLib.NormalLable();
            this.txtTenLyDo = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblNgayPhat = new BaseControlLib.NormalLable();
            this.lblGhiChu = new BaseControlLib.NormalLable();
            this.txtGhiChu = new BaseControlLib.TextBox_AlphaNumeric();
            this.gpDanhSachTheBiPhat = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.bnDanhSachTheBiPhat = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tslSoLuotPhat = new System.Windows.Forms.ToolStripLabel();
            this.tslSoBanGhi = new System.Windows.Forms.ToolStripLabel();
            this.epDieuKienLocThePhat = new DevComponents.DotNetBar.ExpandablePanel();
            this.dtpToiNgay = new System.Windows.Forms.DateTimePicker();
            this.dtpTuNgay = new System.Windows.Forms.DateTimePicker();
            this.lblTuNgay = new BaseControlLib.NormalLable();
            this.lblToiNgay = new BaseControlLib.NormalLable();
            this.lblHeaderDanhSachTheBiPhat = new BaseControlLib.HeaderLable();
            this.gpThongTinChiTietThePhat.SuspendLayout();
            this.gpStatusBar.SuspendLayout();
            this.gpDanhSachTheBiPhat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bnDanhSachTheBiPhat)).BeginInit();
            this.bnDanhSachTheBiPhat.SuspendLayout();
            this.epDieuKienLocThePhat.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbCommands
            // 
            this.rbCommands.AutoOverflowEnabled = true;
            this.rbCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommands.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTop,
            this.btnPrev,
            this.btnNext,
            this.btnBottom,
            this.btnNew,
            this.btnSave,
            this.btnCancel,
            this.btnPrint,
            this.btnEdit,
            this.btnDelete,
            this.btnExit});
            this.rbCommands.Location = new System.Drawing.Point(0, 0);
            this.rbCommands.Name = "rbCommands";
            this.rbCommands.ShowShortcutKeysInToolTips = true;
            this.rbCommands.Size = new System.Drawing.Size(842, 75);
            this.rbCommands.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommands.TabIndex = 0;
            this.rbCommands.Text = "Bảng các chức năng ";
            // 
            // btnTop
            // 
            this.btnTop.Image = ((System.Drawing.Image)(resources.GetObject("btnTop.Image")));
            this.btnTop.ImagePaddingHorizontal = 8;
            this.btnTop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTop.Name = "btnTop";
            this.btnTop.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltUpArrow);
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
            this.btnPrev.ImagePaddingHorizontal = 8;
            this.btnPrev.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltLeftArrow);
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImagePaddingHorizontal = 8;
            this.btnNext.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNext.Name = "btnNext";
            this.btnNext.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltRightArrow);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBottom
            // 
            this.btnBottom.Image = ((System.Drawing.Image)(resources.GetObject("btnBottom.Image")));
            this.btnBottom.ImagePaddingHorizontal = 8;
            this.btnBottom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltDownArrow);
            this.btnBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // btnNew
            // 
            this.btnNew.BeginGroup = true;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImagePaddingHorizontal = 8;
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Name = "btnNew";
            this.btnNew.RibbonWordWrap = false;
            this.btnNew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnNew.Text = "Thêm mới";
            this.btnNew.Tooltip = "Thêm mới bản ghi: F2";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.BeginGroup = true;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Name = "btnSave";
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.Text = "Ghi";
            this.btnSave.Tooltip = "Ghi vao CSDL";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImagePaddingHorizontal = 8;
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlH);
            this.btnCancel.Text = "&Ko lưu";
            this.btnCancel.Tooltip = "Bỏ qua các thay đổi : Ctrl H";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BeginGroup = true;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImagePaddingHorizontal = 8;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnPrint.Text = "In";
            this.btnPrint.Tooltip = "In ấn : F4";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BeginGroup = true;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImagePaddingHorizontal = 8;
            this.btnEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnEdit.Text = "Sửa";
            this.btnEdit.Tooltip = "Sửa thông tin bản ghi hiện thời : F3";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImagePaddingHorizontal = 8;
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Xoá";
            this.btnDelete.Tooltip = "Xoá bản ghi hiện thời";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            // gpThongTinChiTietThePhat
            // 
            this.gpThongTinChiTietThePhat.AutoScroll = true;
            this.gpThongTinChiTietThePhat.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpThongTinChiTietThePhat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpThongTinChiTietThePhat.Controls.Add(this.btnChonMaThe);
            this.gpThongTinChiTietThePhat.Controls.Add(this.cclDonVi);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblPhatTienSoTien);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblDonVi);
            this.gpThongTinChiTietThePhat.Controls.Add(this.txtPhatTienSoTien);
            this.gpThongTinChiTietThePhat.Controls.Add(this.cclHoTenChuThe);
            this.gpThongTinChiTietThePhat.Controls.Add(this.txtHinhThucKhac);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblHoTenChuThe);
            this.gpThongTinChiTietThePhat.Controls.Add(this.dtpGiamTheToiNgay);
            this.gpThongTinChiTietThePhat.Controls.Add(this.txtMaTheDoc);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblChonMaThe);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblGiamTheToiNgay);
            this.gpThongTinChiTietThePhat.Controls.Add(this.dtpGiamTheTuNgay);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblGiamTheTuNgay);
            this.gpThongTinChiTietThePhat.Controls.Add(this.ckbHinhThucKhac);
            this.gpThongTinChiTietThePhat.Controls.Add(this.ckbPhatTien);
            this.gpThongTinChiTietThePhat.Controls.Add(this.ckbGiamThe);
            this.gpThongTinChiTietThePhat.Controls.Add(this.dtpNgayPhat);
            this.gpThongTinChiTietThePhat.Controls.Add(this.txtMaLyDo);
            this.gpThongTinChiTietThePhat.Controls.Add(this.gpStatusBar);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblHinhThucPhat);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblHeaderThongTinChiTietThePhat);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblLyDo);
            this.gpThongTinChiTietThePhat.Controls.Add(this.txtTenLyDo);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblNgayPhat);
            this.gpThongTinChiTietThePhat.Controls.Add(this.lblGhiChu);
            this.gpThongTinChiTietThePhat.Controls.Add(this.txtGhiChu);
            this.gpThongTinChiTietThePhat.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpThongTinChiTietThePhat.Location = new System.Drawing.Point(414, 75);
            this.gpThongTinChiTietThePhat.Name = "gpThongTinChiTietThePhat";
            this.gpThongTinChiTietThePhat.Size = new System.Drawing.Size(428, 491);
            this.gpThongTinChiTietThePhat.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpThongTinChiTietThePhat.Style.BackColorGradientAngle = 90;
            this.gpThongTinChiTietThePhat.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpThongTinChiTietThePhat.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinChiTietThePhat.Style.BorderBottomWidth = 1;
            this.gpThongTinChiTietThePhat.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpThongTinChiTietThePhat.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinChiTietThePhat.Style.BorderLeftWidth = 1;
            this.gpThongTinChiTietThePhat.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinChiTietThePhat.Style.BorderRightWidth = 1;
            this.gpThongTinChiTietThePhat.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpThongTinChiTietThePhat.Style.BorderTopWidth = 1;
            this.gpThongTinChiTietThePhat.Style.CornerDiameter = 4;
            this.gpThongTinChiTietThePhat.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpThongTinChiTietThePhat.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpThongTinChiTietThePhat.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpThongTinChiTietThePhat.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpThongTinChiTietThePhat.TabIndex = 2;
            // 
            // btnChonMaThe
            // 
            this.btnChonMaThe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChonMaThe.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChonMaThe.Location = new System.Drawing.Point(351, 24);
            this.btnChonMaThe.Name = "btnChonMaThe";
            this.btnChonMaThe.Size = new System.Drawing.Size(68, 29);
            this.btnChonMaThe.TabIndex = 1;
            this.btnChonMaThe.Text = "....";
            this.btnChonMaThe.Click += new System.EventHandler(this.btnSelectMaThe_Click);
            // 
            // cclDonVi
            // 
            this.cclDonVi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cclDonVi.BackColor = System.Drawing.Color.Transparent;
            this.cclDonVi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cclDonVi.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cclDonVi.ForeColor = System.Drawing.Color.Black;
            this.cclDonVi.Location = new System.Drawing.Point(122, 94);
            this.cclDonVi.Name = "cclDonVi";
            this.cclDonVi.Size = new System.Drawing.Size(268, 23);
            this.cclDonVi.TabIndex = 89;
            this.cclDonVi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhatTienSoTien
            // 
            this.lblPhatTienSoTien.AutoSize = true;
            this.lblPhatTienSoTien.BackColor = System.Drawing.Color.Transparent;
            this.lblPhatTienSoTien.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhatTienSoTien.ForeColor = System.Drawing.Color.Black;
            this.lblPhatTienSoTien.Location = new System.Drawing.Point(71, 288);
            this.lblPhatTienSoTien.Name = "lblPhatTienSoTien";
            this.lblPhatTienSoTien.Size = new System.Drawing.Size(52, 16);
            this.lblPhatTienSoTien.TabIndex = 75;
            this.lblPhatTienSoTien.Text = "Số tiền";
            // 
            // lblDonVi
            // 
            this.lblDonVi.AutoSize = true;
            this.lblDonVi.BackColor = System.Drawing.Color.Transparent;
            this.lblDonVi.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDonVi.ForeColor = System.Drawing.Color.Black;
            this.lblDonVi.Location = new System.Drawing.Point(8, 102);
            this.lblDonVi.Name = "lblDonVi";
            this.lblDonVi.Size = new System.Drawing.Size(44, 15);
            this.lblDonVi.TabIndex = 88;
            this.lblDonVi.Text = "Đơn vị";
            // 
            // txtPhatTienSoTien
            // 
            this.txtPhatTienSoTien.BackColor = System.Drawing.Color.White;
            this.txtPhatTienSoTien.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhatTienSoTien.CodeID_DataSource = "";
            this.txtPhatTienSoTien.Double = 0D;
            this.txtPhatTienSoTien.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhatTienSoTien.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPhatTienSoTien.Int = 0;
            this.txtPhatTienSoTien.Location = new System.Drawing.Point(134, 281);
            this.txtPhatTienSoTien.Long = ((long)(0));
            this.txtPhatTienSoTien.Name = "txtPhatTienSoTien";
            this.txtPhatTienSoTien.SetRangerMax = 0D;
            this.txtPhatTienSoTien.SetRangerMin = 0D;
            this.txtPhatTienSoTien.Size = new System.Drawing.Size(127, 23);
            this.txtPhatTienSoTien.SymbolSeperator = ' ';
            this.txtPhatTienSoTien.SymbolSign = true;
            this.txtPhatTienSoTien.TabIndex = 9;
            this.txtPhatTienSoTien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cclHoTenChuThe
            // 
            this.cclHoTenChuThe.BackColor = System.Drawing.Color.Transparent;
            this.cclHoTenChuThe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cclHoTenChuThe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cclHoTenChuThe.ForeColor = System.Drawing.Color.Black;
            this.cclHoTenChuThe.Location = new System.Drawing.Point(122, 59);
            this.cclHoTenChuThe.Name = "cclHoTenChuThe";
            this.cclHoTenChuThe.Size = new System.Drawing.Size(268, 29);
            this.cclHoTenChuThe.TabIndex = 86;
            this.cclHoTenChuThe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHinhThucKhac
            // 
            this.txtHinhThucKhac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHinhThucKhac.BackColor = System.Drawing.Color.White;
            this.txtHinhThucKhac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHinhThucKhac.CodeID_DataSource = "";
            this.txtHinhThucKhac.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHinhThucKhac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtHinhThucKhac.Location = new System.Drawing.Point(134, 312);
            this.txtHinhThucKhac.Multiline = true;
            this.txtHinhThucKhac.Name = "txtHinhThucKhac";
            this.txtHinhThucKhac.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHinhThucKhac.Size = new System.Drawing.Size(285, 48);
            this.txtHinhThucKhac.TabIndex = 11;
            // 
            // lblHoTenChuThe
            // 
            this.lblHoTenChuThe.AutoSize = true;
            this.lblHoTenChuThe.BackColor = System.Drawing.Color.Transparent;
            this.lblHoTenChuThe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoTenChuThe.ForeColor = System.Drawing.Color.Black;
            this.lblHoTenChuThe.Location = new System.Drawing.Point(8, 73);
            this.lblHoTenChuThe.Name = "lblHoTenChuThe";
            this.lblHoTenChuThe.Size = new System.Drawing.Size(112, 15);
            this.lblHoTenChuThe.TabIndex = 87;
            this.lblHoTenChuThe.Text = "Họ tên chủ thẻ đọc";
            // 
            // dtpGiamTheToiNgay
            // 
            this.dtpGiamTheToiNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpGiamTheToiNgay.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpGiamTheToiNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGiamTheToiNgay.Location = new System.Drawing.Point(318, 240);
            this.dtpGiamTheToiNgay.Name = "dtpGiamTheToiNgay";
            this.dtpGiamTheToiNgay.Size = new System.Drawing.Size(101, 24);
            this.dtpGiamTheToiNgay.TabIndex = 7;
            // 
            // txtMaTheDoc
            // 
            this.txtMaTheDoc.BackColor = System.Drawing.Color.White;
            this.txtMaTheDoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaTheDoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaTheDoc.CodeID_DataSource = "";
            this.txtMaTheDoc.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaTheDoc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaTheDoc.Location = new System.Drawing.Point(122, 24);
            this.txtMaTheDoc.Name = "txtMaTheDoc";
            this.txtMaTheDoc.Size = new System.Drawing.Size(228, 29);
            this.txtMaTheDoc.TabIndex = 0;
            this.txtMaTheDoc.Validating += new System.ComponentModel.CancelEventHandler(this.ma_the_doc_Validating);
            // 
            // lblChonMaThe
            // 
            this.lblChonMaThe.AutoSize = true;
            this.lblChonMaThe.BackColor = System.Drawing.Color.Transparent;
            this.lblChonMaThe.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChonMaThe.ForeColor = System.Drawing.Color.Black;
            this.lblChonMaThe.Location = new System.Drawing.Point(8, 37);
            this.lblChonMaThe.Name = "lblChonMaThe";
            this.lblChonMaThe.Size = new System.Drawing.Size(104, 16);
            this.lblChonMaThe.TabIndex = 85;
            this.lblChonMaThe.Text = "Chọn mã  thẻ:";
            // 
            // lblGiamTheToiNgay
            // 
            this.lblGiamTheToiNgay.AutoSize = true;
            this.lblGiamTheToiNgay.BackColor = System.Drawing.Color.Transparent;
            this.lblGiamTheToiNgay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGiamTheToiNgay.ForeColor = System.Drawing.Color.Black;
            this.lblGiamTheToiNgay.Location = new System.Drawing.Point(249, 248);
            this.lblGiamTheToiNgay.Name = "lblGiamTheToiNgay";
            this.lblGiamTheToiNgay.Size = new System.Drawing.Size(67, 16);
            this.lblGiamTheToiNgay.TabIndex = 71;
            this.lblGiamTheToiNgay.Text = "đến ngày";
            // 
            // dtpGiamTheTuNgay
            // 
            this.dtpGiamTheTuNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpGiamTheTuNgay.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpGiamTheTuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGiamTheTuNgay.Location = new System.Drawing.Point(134, 240);
            this.dtpGiamTheTuNgay.Name = "dtpGiamTheTuNgay";
            this.dtpGiamTheTuNgay.Size = new System.Drawing.Size(101, 24);
            this.dtpGiamTheTuNgay.TabIndex = 6;
            // 
            // lblGiamTheTuNgay
            // 
            this.lblGiamTheTuNgay.AutoSize = true;
            this.lblGiamTheTuNgay.BackColor = System.Drawing.Color.Transparent;
            this.lblGiamTheTuNgay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGiamTheTuNgay.ForeColor = System.Drawing.Color.Black;
            this.lblGiamTheTuNgay.Location = new System.Drawing.Point(71, 248);
            this.lblGiamTheTuNgay.Name = "lblGiamTheTuNgay";
            this.lblGiamTheTuNgay.Size = new System.Drawing.Size(61, 16);
            this.lblGiamTheTuNgay.TabIndex = 69;
            this.lblGiamTheTuNgay.Text = "Từ ngày";
            // 
            // ckbHinhThucKhac
            // 
            this.ckbHinhThucKhac.AutoSize = true;
            this.ckbHinhThucKhac.BackColor = System.Drawing.Color.Transparent;
            this.ckbHinhThucKhac.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbHinhThucKhac.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbHinhThucKhac.Location = new System.Drawing.Point(11, 312);
            this.ckbHinhThucKhac.Name = "ckbHinhThucKhac";
            this.ckbHinhThucKhac.Size = new System.Drawing.Size(116, 18);
            this.ckbHinhThucKhac.TabIndex = 10;
            this.ckbHinhThucKhac.Text = "Hình thức khác";
            this.ckbHinhThucKhac.CheckedChanged += new System.EventHandler(this.chkPhat_CheckedChanged);
            // 
            // ckbPhatTien
            // 
            this.ckbPhatTien.AutoSize = true;
            this.ckbPhatTien.BackColor = System.Drawing.Color.Transparent;
            this.ckbPhatTien.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbPhatTien.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPhatTien.Location = new System.Drawing.Point(11, 268);
            this.ckbPhatTien.Name = "ckbPhatTien";
            this.ckbPhatTien.Size = new System.Drawing.Size(77, 18);
            this.ckbPhatTien.TabIndex = 8;
            this.ckbPhatTien.Text = "Phạt tiền";
            this.ckbPhatTien.CheckedChanged += new System.EventHandler(this.chkPhat_CheckedChanged);
            // 
            // ckbGiamThe
            // 
            this.ckbGiamThe.AutoSize = true;
            this.ckbGiamThe.BackColor = System.Drawing.Color.Transparent;
            this.ckbGiamThe.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbGiamThe.Checked = true;
            this.ckbGiamThe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGiamThe.CheckValue = "Y";
            this.ckbGiamThe.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbGiamThe.Location = new System.Drawing.Point(11, 222);
            this.ckbGiamThe.Name = "ckbGiamThe";
            this.ckbGiamThe.Size = new System.Drawing.Size(105, 18);
            this.ckbGiamThe.TabIndex = 5;
            this.ckbGiamThe.Text = "Giam thẻ đọc";
            this.ckbGiamThe.CheckedChanged += new System.EventHandler(this.chkPhat_CheckedChanged);
            // 
            // dtpNgayPhat
            // 
            this.dtpNgayPhat.CustomFormat = "dd/MM/yyyy";
            this.dtpNgayPhat.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayPhat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNgayPhat.Location = new System.Drawing.Point(103, 129);
            this.dtpNgayPhat.Name = "dtpNgayPhat";
            this.dtpNgayPhat.Size = new System.Drawing.Size(101, 24);
            this.dtpNgayPhat.TabIndex = 2;
            // 
            // txtMaLyDo
            // 
            this.txtMaLyDo.BackColor = System.Drawing.Color.White;
            this.txtMaLyDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaLyDo.CodeID_DataSource = "";
            this.txtMaLyDo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaLyDo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaLyDo.Location = new System.Drawing.Point(103, 163);
            this.txtMaLyDo.Name = "txtMaLyDo";
            this.txtMaLyDo.Size = new System.Drawing.Size(53, 23);
            this.txtMaLyDo.TabIndex = 3;
            this.txtMaLyDo.Validating += new System.ComponentModel.CancelEventHandler(this.ma_ly_do_Validating);
            // 
            // gpStatusBar
            // 
            this.gpStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpStatusBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpStatusBar.Controls.Add(this.lblUserName);
            this.gpStatusBar.Controls.Add(this.lblEditDate);
            this.gpStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpStatusBar.Location = new System.Drawing.Point(0, 464);
            this.gpStatusBar.Name = "gpStatusBar";
            this.gpStatusBar.Size = new System.Drawing.Size(422, 21);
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
            this.gpStatusBar.TabIndex = 62;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(9, 1);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(44, 15);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Text = "ADMIN";
            // 
            // lblEditDate
            // 
            this.lblEditDate.AutoSize = true;
            this.lblEditDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEditDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditDate.ForeColor = System.Drawing.Color.White;
            this.lblEditDate.Location = new System.Drawing.Point(128, 0);
            this.lblEditDate.Name = "lblEditDate";
            this.lblEditDate.Size = new System.Drawing.Size(120, 15);
            this.lblEditDate.TabIndex = 1;
            this.lblEditDate.Text = "21/10/2008 10:30:20";
            // 
            // lblHinhThucPhat
            // 
            this.lblHinhThucPhat.AutoSize = true;
            this.lblHinhThucPhat.BackColor = System.Drawing.Color.Transparent;
            this.lblHinhThucPhat.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHinhThucPhat.ForeColor = System.Drawing.Color.Black;
            this.lblHinhThucPhat.Location = new System.Drawing.Point(-1, 197);
            this.lblHinhThucPhat.Name = "lblHinhThucPhat";
            this.lblHinhThucPhat.Size = new System.Drawing.Size(101, 16);
            this.lblHinhThucPhat.TabIndex = 59;
            this.lblHinhThucPhat.Text = "Hình thức phạt";
            // 
            // lblHeaderThongTinChiTietThePhat
            // 
            this.lblHeaderThongTinChiTietThePhat.BackColor = System.Drawing.Color.SteelBlue;
            this.lblHeaderThongTinChiTietThePhat.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderThongTinChiTietThePhat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderThongTinChiTietThePhat.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeaderThongTinChiTietThePhat.Location = new System.Drawing.Point(0, 0);
            this.lblHeaderThongTinChiTietThePhat.Name = "lblHeaderThongTinChiTietThePhat";
            this.lblHeaderThongTinChiTietThePhat.Size = new System.Drawing.Size(422, 21);
            this.lblHeaderThongTinChiTietThePhat.TabIndex = 57;
            this.lblHeaderThongTinChiTietThePhat.Text = "  Thông tin chi tiết phạt thẻ";
            this.lblHeaderThongTinChiTietThePhat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLyDo
            // 
            this.lblLyDo.AutoSize = true;
            this.lblLyDo.BackColor = System.Drawing.Color.Transparent;
            this.lblLyDo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLyDo.ForeColor = System.Drawing.Color.Black;
            this.lblLyDo.Location = new System.Drawing.Point(-1, 170);
            this.lblLyDo.Name = "lblLyDo";
            this.lblLyDo.Size = new System.Drawing.Size(75, 16);
            this.lblLyDo.TabIndex = 2;
            this.lblLyDo.Text = "Lý do phạt";
            // 
            // txtTenLyDo
            // 
            this.txtTenLyDo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenLyDo.BackColor = System.Drawing.Color.White;
            this.txtTenLyDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTenLyDo.CodeID_DataSource = "";
            this.txtTenLyDo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenLyDo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTenLyDo.Location = new System.Drawing.Point(157, 163);
            this.txtTenLyDo.Name = "txtTenLyDo";
            this.txtTenLyDo.Size = new System.Drawing.Size(262, 23);
            this.txtTenLyDo.TabIndex = 4;
            // 
            // lblNgayPhat
            // 
            this.lblNgayPhat.AutoSize = true;
            this.lblNgayPhat.BackColor = System.Drawing.Color.Transparent;
            this.lblNgayPhat.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayPhat.ForeColor = System.Drawing.Color.Black;
            this.lblNgayPhat.Location = new System.Drawing.Point(-1, 137);
            this.lblNgayPhat.Name = "lblNgayPhat";
            this.lblNgayPhat.Size = new System.Drawing.Size(77, 16);
            this.lblNgayPhat.TabIndex = 4;
            this.lblNgayPhat.Text = "Ngày phạt";
            // 
            // lblGhiChu
            // 
            this.lblGhiChu.AutoSize = true;
            this.lblGhiChu.BackColor = System.Drawing.Color.Transparent;
            this.lblGhiChu.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGhiChu.ForeColor = System.Drawing.Color.Black;
            this.lblGhiChu.Location = new System.Drawing.Point(3, 366);
            this.lblGhiChu.Name = "lblGhiChu";
            this.lblGhiChu.Size = new System.Drawing.Size(62, 16);
            this.lblGhiChu.TabIndex = 6;
            this.lblGhiChu.Text = "Ghi chú";
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGhiChu.BackColor = System.Drawing.Color.White;
            this.txtGhiChu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGhiChu.CodeID_DataSource = "";
            this.txtGhiChu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGhiChu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGhiChu.Location = new System.Drawing.Point(71, 366);
            this.txtGhiChu.Multiline = true;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGhiChu.Size = new System.Drawing.Size(347, 92);
            this.txtGhiChu.TabIndex = 12;
            // 
            // gpDanhSachTheBiPhat
            // 
            this.gpDanhSachTheBiPhat.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpDanhSachTheBiPhat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpDanhSachTheBiPhat.Controls.Add(this.gdvListData);
            this.gpDanhSachTheBiPhat.Controls.Add(this.bnDanhSachTheBiPhat);
            this.gpDanhSachTheBiPhat.Controls.Add(this.epDieuKienLocThePhat);
            this.gpDanhSachTheBiPhat.Controls.Add(this.lblHeaderDanhSachTheBiPhat);
            this.gpDanhSachTheBiPhat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDanhSachTheBiPhat.Location = new System.Drawing.Point(0, 75);
            this.gpDanhSachTheBiPhat.Name = "gpDanhSachTheBiPhat";
            this.gpDanhSachTheBiPhat.Size = new System.Drawing.Size(414, 491);
            this.gpDanhSachTheBiPhat.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpDanhSachTheBiPhat.Style.BackColorGradientAngle = 90;
            this.gpDanhSachTheBiPhat.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpDanhSachTheBiPhat.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDanhSachTheBiPhat.Style.BorderBottomWidth = 1;
            this.gpDanhSachTheBiPhat.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpDanhSachTheBiPhat.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDanhSachTheBiPhat.Style.BorderLeftWidth = 1;
            this.gpDanhSachTheBiPhat.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDanhSachTheBiPhat.Style.BorderRightWidth = 1;
            this.gpDanhSachTheBiPhat.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDanhSachTheBiPhat.Style.BorderTopWidth = 1;
            this.gpDanhSachTheBiPhat.Style.CornerDiameter = 4;
            this.gpDanhSachTheBiPhat.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpDanhSachTheBiPhat.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpDanhSachTheBiPhat.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpDanhSachTheBiPhat.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpDanhSachTheBiPhat.TabIndex = 1;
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
            this.gdvListData.Location = new System.Drawing.Point(0, 109);
            this.gdvListData.ModeColorRow = 0;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 25;
            this.gdvListData.RowTemplate.Height = 25;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(408, 376);
            this.gdvListData.TabIndex = 3;
            this.gdvListData.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvListData_RowEnter);
            // 
            // bnDanhSachTheBiPhat
            // 
            this.bnDanhSachTheBiPhat.AddNewItem = null;
            this.bnDanhSachTheBiPhat.CountItem = null;
            this.bnDanhSachTheBiPhat.CountItemFormat = "/ {0}";
            this.bnDanhSachTheBiPhat.DeleteItem = null;
            this.bnDanhSachTheBiPhat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.toolStripSeparator2,
            this.tslSoLuotPhat,
            this.toolStripSeparator3,
            this.tslSoBanGhi});
            this.bnDanhSachTheBiPhat.Location = new System.Drawing.Point(0, 84);
            this.bnDanhSachTheBiPhat.MoveFirstItem = null;
            this.bnDanhSachTheBiPhat.MoveLastItem = null;
            this.bnDanhSachTheBiPhat.MoveNextItem = null;
            this.bnDanhSachTheBiPhat.MovePreviousItem = null;
            this.bnDanhSachTheBiPhat.Name = "bnDanhSachTheBiPhat";
            this.bnDanhSachTheBiPhat.PositionItem = null;
            this.bnDanhSachTheBiPhat.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bnDanhSachTheBiPhat.Size = new System.Drawing.Size(408, 25);
            this.bnDanhSachTheBiPhat.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RightToLeftAutoMirrorImage = true;
            this.btnRefresh.Size = new System.Drawing.Size(108, 22);
            this.btnRefresh.Text = "Đọc dữ liệu";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tslSoLuotPhat
            // 
            this.tslSoLuotPhat.BackColor = System.Drawing.Color.Transparent;
            this.tslSoLuotPhat.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslSoLuotPhat.Name = "tslSoLuotPhat";
            this.tslSoLuotPhat.Size = new System.Drawing.Size(110, 22);
            this.tslSoLuotPhat.Text = "      Số lượt phạt";
            // 
            // tslSoBanGhi
            // 
            this.tslSoBanGhi.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslSoBanGhi.Name = "tslSoBanGhi";
            this.tslSoBanGhi.Size = new System.Drawing.Size(16, 22);
            this.tslSoBanGhi.Text = "0";
            // 
            // epDieuKienLocThePhat
            // 
            this.epDieuKienLocThePhat.CanvasColor = System.Drawing.SystemColors.Control;
            this.epDieuKienLocThePhat.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.epDieuKienLocThePhat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.epDieuKienLocThePhat.Controls.Add(this.dtpToiNgay);
            this.epDieuKienLocThePhat.Controls.Add(this.dtpTuNgay);
            this.epDieuKienLocThePhat.Controls.Add(this.lblTuNgay);
            this.epDieuKienLocThePhat.Controls.Add(this.lblToiNgay);
            this.epDieuKienLocThePhat.Dock = System.Windows.Forms.DockStyle.Top;
            this.epDieuKienLocThePhat.Location = new System.Drawing.Point(0, 21);
            this.epDieuKienLocThePhat.Name = "epDieuKienLocThePhat";
            this.epDieuKienLocThePhat.Size = new System.Drawing.Size(408, 63);
            this.epDieuKienLocThePhat.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.epDieuKienLocThePhat.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.epDieuKienLocThePhat.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epDieuKienLocThePhat.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.epDieuKienLocThePhat.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epDieuKienLocThePhat.Style.GradientAngle = 90;
            this.epDieuKienLocThePhat.TabIndex = 1;
            this.epDieuKienLocThePhat.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.epDieuKienLocThePhat.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.epDieuKienLocThePhat.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epDieuKienLocThePhat.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epDieuKienLocThePhat.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epDieuKienLocThePhat.TitleStyle.GradientAngle = 90;
            this.epDieuKienLocThePhat.TitleText = "  Điều kiện hiển thị các lượt phạt ";
            // 
            // dtpToiNgay
            // 
            this.dtpToiNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpToiNgay.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToiNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToiNgay.Location = new System.Drawing.Point(295, 30);
            this.dtpToiNgay.Name = "dtpToiNgay";
            this.dtpToiNgay.Size = new System.Drawing.Size(101, 24);
            this.dtpToiNgay.TabIndex = 1;
            // 
            // dtpTuNgay
            // 
            this.dtpTuNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpTuNgay.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTuNgay.Location = new System.Drawing.Point(118, 30);
            this.dtpTuNgay.Name = "dtpTuNgay";
            this.dtpTuNgay.Size = new System.Drawing.Size(101, 24);
            this.dtpTuNgay.TabIndex = 0;
            // 
            // lblTuNgay
            // 
            this.lblTuNgay.AutoSize = true;
            this.lblTuNgay.BackColor = System.Drawing.Color.Transparent;
            this.lblTuNgay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTuNgay.ForeColor = System.Drawing.Color.Black;
            this.lblTuNgay.Location = new System.Drawing.Point(35, 39);
            this.lblTuNgay.Name = "lblTuNgay";
            this.lblTuNgay.Size = new System.Drawing.Size(79, 15);
            this.lblTuNgay.TabIndex = 18;
            this.lblTuNgay.Text = "Ngày phạt từ";
            // 
            // lblToiNgay
            // 
            this.lblToiNgay.AutoSize = true;
            this.lblToiNgay.BackColor = System.Drawing.Color.Transparent;
            this.lblToiNgay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToiNgay.ForeColor = System.Drawing.Color.Black;
            this.lblToiNgay.Location = new System.Drawing.Point(233, 38);
            this.lblToiNgay.Name = "lblToiNgay";
            this.lblToiNgay.Size = new System.Drawing.Size(56, 15);
            this.lblToiNgay.TabIndex = 19;
            this.lblToiNgay.Text = "Tới ngày";
            // 
            // lblHeaderDanhSachTheBiPhat
            // 
            this.lblHeaderDanhSachTheBiPhat.BackColor = System.Drawing.Color.SteelBlue;
            this.lblHeaderDanhSachTheBiPhat.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderDanhSachTheBiPhat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderDanhSachTheBiPhat.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeaderDanhSachTheBiPhat.Location = new System.Drawing.Point(0, 0);
            this.lblHeaderDanhSachTheBiPhat.Name = "lblHeaderDanhSachTheBiPhat";
            this.lblHeaderDanhSachTheBiPhat.Size = new System.Drawing.Size(408, 21);
            this.lblHeaderDanhSachTheBiPhat.TabIndex = 0;
            this.lblHeaderDanhSachTheBiPhat.Text = "  Thông tin danh sách các thẻ đọc bị phạt";
            this.lblHeaderDanhSachTheBiPhat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmLib_Phat_The_Doc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 566);
            this.Controls.Add(this.gpDanhSachTheBiPhat);
            this.Controls.Add(this.gpThongTinChiTietThePhat);
            this.Controls.Add(this.rbCommands);
            this.MinimizeBox = false;
            this.Name = "frmLib_Phat_The_Doc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phạt thẻ đọc";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_Phat_The_Doc_Load);
            this.gpThongTinChiTietThePhat.ResumeLayout(false);
            this.gpThongTinChiTietThePhat.PerformLayout();
            this.gpStatusBar.ResumeLayout(false);
            this.gpStatusBar.PerformLayout();
            this.gpDanhSachTheBiPhat.ResumeLayout(false);
            this.gpDanhSachTheBiPhat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bnDanhSachTheBiPhat)).EndInit();
            this.bnDanhSachTheBiPhat.ResumeLayout(false);
            this.bnDanhSachTheBiPhat.PerformLayout();
            this.epDieuKienLocThePhat.ResumeLayout(false);
            this.epDieuKienLocThePhat.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar rbCommands;
        private DevComponents.DotNetBar.ButtonItem btnTop;
        private DevComponents.DotNetBar.ButtonItem btnPrev;
        private DevComponents.DotNetBar.ButtonItem btnNext;
        private DevComponents.DotNetBar.ButtonItem btnBottom;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnCancel;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnEdit;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gpDanhSachTheBiPhat;
        private BaseControlLib.HeaderLable lblHeaderDanhSachTheBiPhat;
        private DevComponents.DotNetBar.ExpandablePanel epDieuKienLocThePhat;
        private BaseControlLib.NormalLable lblTuNgay;
        private System.Windows.Forms.DateTimePicker dtpTuNgay;
        private BaseControlLib.NormalLable lblToiNgay;
        private System.Windows.Forms.DateTimePicker dtpToiNgay;
        private System.Windows.Forms.BindingNavigator bnDanhSachTheBiPhat;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel tslSoLuotPhat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tslSoBanGhi;
        private DevComponents.DotNetBar.Controls.GroupPanel gpThongTinChiTietThePhat;
        private BaseControlLib.HeaderLable lblHeaderThongTinChiTietThePhat;
        private BaseControlLib.NormalLable lblChonMaThe;
        private BaseControlLib.TextBox_AlphaNumeric txtMaTheDoc;
        private DevComponents.DotNetBar.ButtonX btnChonMaThe;
        private BaseControlLib.NormalLable lblHoTenChuThe;
        private BaseControlLib.CommentCodeLable cclHoTenChuThe;
        private BaseControlLib.NormalLable lblDonVi;
        private BaseControlLib.CommentCodeLable cclDonVi;
        private BaseControlLib.NormalLable lblNgayPhat;
        private System.Windows.Forms.DateTimePicker dtpNgayPhat;
        private BaseControlLib.NormalLable lblLyDo;
        private BaseControlLib.TextBox_AlphaNumeric txtMaLyDo;
        private BaseControlLib.TextBox_AlphaNumeric txtTenLyDo;
        private BaseControlLib.NormalLable lblHinhThucPhat;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbGiamThe;
        private BaseControlLib.NormalLable lblGiamTheTuNgay;
        private System.Windows.Forms.DateTimePicker dtpGiamTheTuNgay;
        private BaseControlLib.NormalLable lblGiamTheToiNgay;
        private System.Windows.Forms.DateTimePicker dtpGiamTheToiNgay;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbPhatTien;
        private BaseControlLib.NormalLable lblPhatTienSoTien;
        private BaseControlLib.TextBox_Numeric txtPhatTienSoTien;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbHinhThucKhac;
        private BaseControlLib.TextBox_AlphaNumeric txtHinhThucKhac;
        private BaseControlLib.NormalLable lblGhiChu;
        private BaseControlLib.TextBox_AlphaNumeric txtGhiChu;
        private BaseControlLib.gdvGridView gdvListData;
        private DevComponents.DotNetBar.Controls.GroupPanel gpStatusBar;
        private BaseControlLib.NormalLable lblUserName;
        private BaseControlLib.NormalLable lblEditDate;
    }
}
