namespace LorsaFen.GUI
{
    partial class frmLib_The_Doc_Process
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_The_Doc_Process));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbCommands = new DevComponents.DotNetBar.RibbonBar();
            this.btnGiaHan = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnTrangThai = new DevComponents.DotNetBar.ButtonItem();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gpDieuKienLoc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblLopHoc = new System.Windows.Forms.Label();
            this.lblNamHoc = new System.Windows.Forms.Label();
            this.btnRemoveAll = new DevComponents.DotNetBar.ButtonX();
            this.cbLopHoc = new System.Windows.Forms.ComboBox();
            this.btnSelectAll = new DevComponents.DotNetBar.ButtonX();
            this.cbNamHoc = new System.Windows.Forms.ComboBox();
            this.lblLoaiThe = new BaseControlLib.NormalLable();
            this.ckbKhac = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbHocSinh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbGiaoVien = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gpDanhSachTheDoc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSoBanGhi = new BaseControlLib.NormalLable();
            this.lblTongSo = new BaseControlLib.NormalLable();
            this.lblHanSuDungToi = new BaseControlLib.NormalLable();
            this.tdtHanSuDungToi = new BaseControlLib.TextBox_DateTime();
            this.tdtHanSuDungTu = new BaseControlLib.TextBox_DateTime();
            this.lblHanSuDungTu = new BaseControlLib.NormalLable();
            this.txtMaThe = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblMaThe = new BaseControlLib.NormalLable();
            this.txtTenChuThe = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTenChuThe = new BaseControlLib.NormalLable();
            this.lblHeaderDanhSachTheDoc = new BaseControlLib.HeaderLable();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.gpDieuKienLoc.SuspendLayout();
            this.gpDanhSachTheDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // rbCommands
            // 
            this.rbCommands.AutoOverflowEnabled = true;
            this.rbCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommands.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGiaHan,
            this.btnDelete,
            this.btnTrangThai,
            this.btnFind,
            this.btnExit});
            this.rbCommands.Location = new System.Drawing.Point(0, 0);
            this.rbCommands.Name = "rbCommands";
            this.rbCommands.ShowShortcutKeysInToolTips = true;
            this.rbCommands.Size = new System.Drawing.Size(900, 71);
            this.rbCommands.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommands.TabIndex = 0;
            this.rbCommands.Text = "Bảng các chức năng ";
            // 
            // btnGiaHan
            // 
            this.btnGiaHan.BeginGroup = true;
            this.btnGiaHan.Image = ((System.Drawing.Image)(resources.GetObject("btnGiaHan.Image")));
            this.btnGiaHan.ImagePaddingHorizontal = 8;
            this.btnGiaHan.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnGiaHan.Name = "btnGiaHan";
            this.btnGiaHan.RibbonWordWrap = false;
            this.btnGiaHan.Text = "Gia hạn thẻ";
            this.btnGiaHan.Tooltip = "Gia hạn thẻ thời hạn sử dụng";
            this.btnGiaHan.Visible = false;
            this.btnGiaHan.Click += new System.EventHandler(this.btnGiaHan_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BeginGroup = true;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImagePaddingHorizontal = 8;
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RibbonWordWrap = false;
            this.btnDelete.Text = "Xoá thẻ đọc";
            this.btnDelete.Tooltip = "Xoá bản ghi hiện thời";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnTrangThai
            // 
            this.btnTrangThai.BeginGroup = true;
            this.btnTrangThai.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangThai.Image")));
            this.btnTrangThai.ImagePaddingHorizontal = 8;
            this.btnTrangThai.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTrangThai.Name = "btnTrangThai";
            this.btnTrangThai.RibbonWordWrap = false;
            this.btnTrangThai.Text = "Thiết lập trạng thái";
            this.btnTrangThai.Tooltip = "Thiết lập trạng thái của thẻ";
            this.btnTrangThai.Visible = false;
            this.btnTrangThai.Click += new System.EventHandler(this.btnTrangThai_Click);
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
            this.btnFind.Tooltip = "Tim kiếm theo yêu cầu : F5";
            this.btnFind.Visible = false;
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
            // gpDieuKienLoc
            // 
            this.gpDieuKienLoc.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpDieuKienLoc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpDieuKienLoc.Controls.Add(this.lblLopHoc);
            this.gpDieuKienLoc.Controls.Add(this.lblNamHoc);
            this.gpDieuKienLoc.Controls.Add(this.btnRemoveAll);
            this.gpDieuKienLoc.Controls.Add(this.cbLopHoc);
            this.gpDieuKienLoc.Controls.Add(this.btnSelectAll);
            this.gpDieuKienLoc.Controls.Add(this.cbNamHoc);
            this.gpDieuKienLoc.Controls.Add(this.lblLoaiThe);
            this.gpDieuKienLoc.Controls.Add(this.ckbKhac);
            this.gpDieuKienLoc.Controls.Add(this.ckbHocSinh);
            this.gpDieuKienLoc.Controls.Add(this.ckbGiaoVien);
            this.gpDieuKienLoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpDieuKienLoc.Location = new System.Drawing.Point(0, 71);
            this.gpDieuKienLoc.Name = "gpDieuKienLoc";
            this.gpDieuKienLoc.Size = new System.Drawing.Size(900, 33);
            // 
            // 
            // 
            this.gpDieuKienLoc.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackColor2;
            this.gpDieuKienLoc.Style.BackColorGradientAngle = 90;
            this.gpDieuKienLoc.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackColor;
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
            this.gpDieuKienLoc.TabIndex = 1;
            // 
            // lblLopHoc
            // 
            this.lblLopHoc.AutoSize = true;
            this.lblLopHoc.BackColor = System.Drawing.Color.Transparent;
            this.lblLopHoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblLopHoc.Location = new System.Drawing.Point(665, 6);
            this.lblLopHoc.Name = "lblLopHoc";
            this.lblLopHoc.Size = new System.Drawing.Size(28, 13);
            this.lblLopHoc.TabIndex = 34;
            this.lblLopHoc.Text = "Lớp";
            // 
            // lblNamHoc
            // 
            this.lblNamHoc.AutoSize = true;
            this.lblNamHoc.BackColor = System.Drawing.Color.Transparent;
            this.lblNamHoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblNamHoc.Location = new System.Drawing.Point(475, 8);
            this.lblNamHoc.Name = "lblNamHoc";
            this.lblNamHoc.Size = new System.Drawing.Size(57, 13);
            this.lblNamHoc.TabIndex = 33;
            this.lblNamHoc.Text = "Năm học";
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemoveAll.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRemoveAll.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Location = new System.Drawing.Point(45, 0);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlB);
            this.btnRemoveAll.Size = new System.Drawing.Size(42, 26);
            this.btnRemoveAll.TabIndex = 1;
            this.btnRemoveAll.Text = "-";
            this.btnRemoveAll.Tooltip = "Bỏ chọn tất cả các thẻ hiện thời";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // cbLopHoc
            // 
            this.cbLopHoc.FormattingEnabled = true;
            this.cbLopHoc.Location = new System.Drawing.Point(703, 4);
            this.cbLopHoc.Name = "cbLopHoc";
            this.cbLopHoc.Size = new System.Drawing.Size(85, 21);
            this.cbLopHoc.TabIndex = 32;
            this.cbLopHoc.SelectedIndexChanged += new System.EventHandler(this.cbLopHoc_SelectedIndexChanged);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Location = new System.Drawing.Point(1, 0);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.btnSelectAll.Size = new System.Drawing.Size(42, 26);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "+";
            this.btnSelectAll.Tooltip = "Chọn tất cả các thẻ hiện thời";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // cbNamHoc
            // 
            this.cbNamHoc.FormattingEnabled = true;
            this.cbNamHoc.Location = new System.Drawing.Point(540, 4);
            this.cbNamHoc.Name = "cbNamHoc";
            this.cbNamHoc.Size = new System.Drawing.Size(115, 21);
            this.cbNamHoc.TabIndex = 31;
            this.cbNamHoc.SelectedIndexChanged += new System.EventHandler(this.cbNamHoc_SelectedIndexChanged);
            // 
            // lblLoaiThe
            // 
            this.lblLoaiThe.AutoSize = true;
            this.lblLoaiThe.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaiThe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblLoaiThe.ForeColor = System.Drawing.Color.Navy;
            this.lblLoaiThe.Location = new System.Drawing.Point(93, 6);
            this.lblLoaiThe.Name = "lblLoaiThe";
            this.lblLoaiThe.Size = new System.Drawing.Size(53, 13);
            this.lblLoaiThe.TabIndex = 26;
            this.lblLoaiThe.Text = "Loại thẻ";
            // 
            // ckbKhac
            // 
            this.ckbKhac.AutoSize = true;
            this.ckbKhac.BackColor = System.Drawing.Color.Transparent;
            this.ckbKhac.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbKhac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ckbKhac.Location = new System.Drawing.Point(357, 6);
            this.ckbKhac.Name = "ckbKhac";
            this.ckbKhac.Size = new System.Drawing.Size(98, 15);
            this.ckbKhac.TabIndex = 4;
            this.ckbKhac.Text = "Đối tượng khác";
            this.ckbKhac.CheckedChanged += new System.EventHandler(this.optLoaiThe_CheckedChanged);
            // 
            // ckbHocSinh
            // 
            this.ckbHocSinh.AutoSize = true;
            this.ckbHocSinh.BackColor = System.Drawing.Color.Transparent;
            this.ckbHocSinh.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbHocSinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ckbHocSinh.Location = new System.Drawing.Point(261, 7);
            this.ckbHocSinh.Name = "ckbHocSinh";
            this.ckbHocSinh.Size = new System.Drawing.Size(66, 15);
            this.ckbHocSinh.TabIndex = 3;
            this.ckbHocSinh.Text = "Học sinh";
            this.ckbHocSinh.CheckedChanged += new System.EventHandler(this.optLoaiThe_CheckedChanged);
            // 
            // ckbGiaoVien
            // 
            this.ckbGiaoVien.AutoSize = true;
            this.ckbGiaoVien.BackColor = System.Drawing.Color.Transparent;
            this.ckbGiaoVien.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbGiaoVien.Checked = true;
            this.ckbGiaoVien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbGiaoVien.CheckValue = "Y";
            this.ckbGiaoVien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ckbGiaoVien.Location = new System.Drawing.Point(164, 7);
            this.ckbGiaoVien.Name = "ckbGiaoVien";
            this.ckbGiaoVien.Size = new System.Drawing.Size(70, 15);
            this.ckbGiaoVien.TabIndex = 2;
            this.ckbGiaoVien.Text = "Giáo viên";
            this.ckbGiaoVien.CheckedChanged += new System.EventHandler(this.optLoaiThe_CheckedChanged);
            // 
            // gpDanhSachTheDoc
            // 
            this.gpDanhSachTheDoc.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpDanhSachTheDoc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpDanhSachTheDoc.Controls.Add(this.lblSoBanGhi);
            this.gpDanhSachTheDoc.Controls.Add(this.lblTongSo);
            this.gpDanhSachTheDoc.Controls.Add(this.lblHanSuDungToi);
            this.gpDanhSachTheDoc.Controls.Add(this.tdtHanSuDungToi);
            this.gpDanhSachTheDoc.Controls.Add(this.tdtHanSuDungTu);
            this.gpDanhSachTheDoc.Controls.Add(this.lblHanSuDungTu);
            this.gpDanhSachTheDoc.Controls.Add(this.txtMaThe);
            this.gpDanhSachTheDoc.Controls.Add(this.lblMaThe);
            this.gpDanhSachTheDoc.Controls.Add(this.txtTenChuThe);
            this.gpDanhSachTheDoc.Controls.Add(this.lblTenChuThe);
            this.gpDanhSachTheDoc.Controls.Add(this.lblHeaderDanhSachTheDoc);
            this.gpDanhSachTheDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpDanhSachTheDoc.Location = new System.Drawing.Point(0, 104);
            this.gpDanhSachTheDoc.Name = "gpDanhSachTheDoc";
            this.gpDanhSachTheDoc.Size = new System.Drawing.Size(900, 57);
            // 
            // 
            // 
            this.gpDanhSachTheDoc.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackColor2;
            this.gpDanhSachTheDoc.Style.BackColorGradientAngle = 90;
            this.gpDanhSachTheDoc.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackColor;
            this.gpDanhSachTheDoc.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDanhSachTheDoc.Style.BorderBottomWidth = 1;
            this.gpDanhSachTheDoc.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpDanhSachTheDoc.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDanhSachTheDoc.Style.BorderLeftWidth = 1;
            this.gpDanhSachTheDoc.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDanhSachTheDoc.Style.BorderRightWidth = 1;
            this.gpDanhSachTheDoc.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDanhSachTheDoc.Style.BorderTopWidth = 1;
            this.gpDanhSachTheDoc.Style.CornerDiameter = 4;
            this.gpDanhSachTheDoc.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpDanhSachTheDoc.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpDanhSachTheDoc.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpDanhSachTheDoc.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpDanhSachTheDoc.TabIndex = 2;
            // 
            // lblSoBanGhi
            // 
            this.lblSoBanGhi.AutoSize = true;
            this.lblSoBanGhi.BackColor = System.Drawing.Color.Transparent;
            this.lblSoBanGhi.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoBanGhi.ForeColor = System.Drawing.Color.Black;
            this.lblSoBanGhi.Location = new System.Drawing.Point(88, 29);
            this.lblSoBanGhi.Name = "lblSoTheDoc";
            this.lblSoBanGhi.Size = new System.Drawing.Size(16, 18);
            this.lblSoBanGhi.TabIndex = 89;
            this.lblSoBanGhi.Text = "0";
            // 
            // lblTongSo
            // 
            this.lblTongSo.AutoSize = true;
            this.lblTongSo.BackColor = System.Drawing.Color.Transparent;
            this.lblTongSo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTongSo.ForeColor = System.Drawing.Color.Navy;
            this.lblTongSo.Location = new System.Drawing.Point(3, 29);
            this.lblTongSo.Name = "lblTongSo";
            this.lblTongSo.Size = new System.Drawing.Size(74, 18);
            this.lblTongSo.TabIndex = 88;
            this.lblTongSo.Text = "Tổng số :";
            // 
            // lblHanSuDungToi
            // 
            this.lblHanSuDungToi.AutoSize = true;
            this.lblHanSuDungToi.BackColor = System.Drawing.Color.Transparent;
            this.lblHanSuDungToi.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHanSuDungToi.ForeColor = System.Drawing.Color.Black;
            this.lblHanSuDungToi.Location = new System.Drawing.Point(768, 29);
            this.lblHanSuDungToi.Name = "lblHanSuDungToi";
            this.lblHanSuDungToi.Size = new System.Drawing.Size(24, 16);
            this.lblHanSuDungToi.TabIndex = 87;
            this.lblHanSuDungToi.Text = "tới";
            // 
            // tdtHanSuDungToi
            // 
            this.tdtHanSuDungToi.BackColor = System.Drawing.Color.White;
            this.tdtHanSuDungToi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tdtHanSuDungToi.CheckRanger = false;
            this.tdtHanSuDungToi.Day = 0;
            this.tdtHanSuDungToi.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdtHanSuDungToi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tdtHanSuDungToi.Location = new System.Drawing.Point(793, 25);
            this.tdtHanSuDungToi.Mask = "##/##/####";
            this.tdtHanSuDungToi.Month = 0;
            this.tdtHanSuDungToi.Name = "tdtHanSuDungToi";
            this.tdtHanSuDungToi.RangerMax = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.tdtHanSuDungToi.RangerMin = new System.DateTime(1920, 1, 1, 0, 0, 0, 0);
            this.tdtHanSuDungToi.Size = new System.Drawing.Size(82, 24);
            this.tdtHanSuDungToi.TabIndex = 3;
            this.tdtHanSuDungToi.Text = "01011920";
            this.tdtHanSuDungToi.Value = new System.DateTime(1920, 1, 1, 0, 0, 0, 0);
            this.tdtHanSuDungToi.Year = 0;
            // 
            // tdtHanSuDungTu
            // 
            this.tdtHanSuDungTu.BackColor = System.Drawing.Color.White;
            this.tdtHanSuDungTu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tdtHanSuDungTu.CheckRanger = false;
            this.tdtHanSuDungTu.Day = 0;
            this.tdtHanSuDungTu.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdtHanSuDungTu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tdtHanSuDungTu.Location = new System.Drawing.Point(676, 26);
            this.tdtHanSuDungTu.Mask = "##/##/####";
            this.tdtHanSuDungTu.Month = 0;
            this.tdtHanSuDungTu.Name = "tdtHanSuDungTu";
            this.tdtHanSuDungTu.RangerMax = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.tdtHanSuDungTu.RangerMin = new System.DateTime(1920, 1, 1, 0, 0, 0, 0);
            this.tdtHanSuDungTu.Size = new System.Drawing.Size(82, 24);
            this.tdtHanSuDungTu.TabIndex = 2;
            this.tdtHanSuDungTu.Text = "01011920";
            this.tdtHanSuDungTu.Value = new System.DateTime(1920, 1, 1, 0, 0, 0, 0);
            this.tdtHanSuDungTu.Year = 0;
            // 
            // lblHanSuDungTu
            // 
            this.lblHanSuDungTu.AutoSize = true;
            this.lblHanSuDungTu.BackColor = System.Drawing.Color.Transparent;
            this.lblHanSuDungTu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHanSuDungTu.ForeColor = System.Drawing.Color.Black;
            this.lblHanSuDungTu.Location = new System.Drawing.Point(545, 28);
            this.lblHanSuDungTu.Name = "lblHanSuDungTu";
            this.lblHanSuDungTu.Size = new System.Drawing.Size(130, 16);
            this.lblHanSuDungTu.TabIndex = 84;
            this.lblHanSuDungTu.Text = "Hạn sử dụng thẻ từ";
            // 
            // txtMaThe
            // 
            this.txtMaThe.BackColor = System.Drawing.Color.White;
            this.txtMaThe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaThe.CodeID_DataSource = "";
            this.txtMaThe.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaThe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaThe.Location = new System.Drawing.Point(385, 26);
            this.txtMaThe.Name = "txtMaThe";
            this.txtMaThe.Size = new System.Drawing.Size(148, 23);
            this.txtMaThe.TabIndex = 1;
            this.txtMaThe.TextChanged += new System.EventHandler(this.optLoaiThe_CheckedChanged);
            // 
            // lblMaThe
            // 
            this.lblMaThe.AutoSize = true;
            this.lblMaThe.BackColor = System.Drawing.Color.Transparent;
            this.lblMaThe.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaThe.ForeColor = System.Drawing.Color.Black;
            this.lblMaThe.Location = new System.Drawing.Point(334, 28);
            this.lblMaThe.Name = "lblMaThe";
            this.lblMaThe.Size = new System.Drawing.Size(51, 16);
            this.lblMaThe.TabIndex = 83;
            this.lblMaThe.Text = "Mã thẻ";
            // 
            // txtTenChuThe
            // 
            this.txtTenChuThe.BackColor = System.Drawing.Color.White;
            this.txtTenChuThe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTenChuThe.CodeID_DataSource = "";
            this.txtTenChuThe.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenChuThe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTenChuThe.Location = new System.Drawing.Point(217, 25);
            this.txtTenChuThe.Name = "txtTenChuThe";
            this.txtTenChuThe.Size = new System.Drawing.Size(105, 23);
            this.txtTenChuThe.TabIndex = 0;
            this.txtTenChuThe.TextChanged += new System.EventHandler(this.optLoaiThe_CheckedChanged);
            // 
            // lblTenChuThe
            // 
            this.lblTenChuThe.AutoSize = true;
            this.lblTenChuThe.BackColor = System.Drawing.Color.Transparent;
            this.lblTenChuThe.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenChuThe.ForeColor = System.Drawing.Color.Black;
            this.lblTenChuThe.Location = new System.Drawing.Point(132, 31);
            this.lblTenChuThe.Name = "lblTenChuThe";
            this.lblTenChuThe.Size = new System.Drawing.Size(84, 16);
            this.lblTenChuThe.TabIndex = 81;
            this.lblTenChuThe.Text = "Tên chủ thẻ";
            // 
            // lblHeaderDanhSachTheDoc
            // 
            this.lblHeaderDanhSachTheDoc.BackColor = System.Drawing.Color.SteelBlue;
            this.lblHeaderDanhSachTheDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderDanhSachTheDoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderDanhSachTheDoc.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeaderDanhSachTheDoc.Location = new System.Drawing.Point(0, 0);
            this.lblHeaderDanhSachTheDoc.Name = "lblHeaderDanhSachTheDoc";
            this.lblHeaderDanhSachTheDoc.Size = new System.Drawing.Size(894, 21);
            this.lblHeaderDanhSachTheDoc.TabIndex = 79;
            this.lblHeaderDanhSachTheDoc.Text = "   Danh sách thẻ đọc";
            this.lblHeaderDanhSachTheDoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.gdvListData.Location = new System.Drawing.Point(0, 161);
            this.gdvListData.ModeColorRow = BaseControlLib.gdvGridView.ModeColor.SingleColor;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 25;
            this.gdvListData.RowTemplate.Height = 25;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(900, 405);
            this.gdvListData.TabIndex = 3;
            this.gdvListData.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvListData_RowEnter);
            // 
            // frmLib_The_Doc_Process
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 566);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.gpDanhSachTheDoc);
            this.Controls.Add(this.gpDieuKienLoc);
            this.Controls.Add(this.rbCommands);
            this.MinimizeBox = false;
            this.Name = "frmLib_The_Doc_Process";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lập thẻ đọc";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_The_Doc_Private_Load);
            this.gpDieuKienLoc.ResumeLayout(false);
            this.gpDieuKienLoc.PerformLayout();
            this.gpDanhSachTheDoc.ResumeLayout(false);
            this.gpDanhSachTheDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar rbCommands;
        private DevComponents.DotNetBar.ButtonItem btnGiaHan;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnTrangThai;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gpDieuKienLoc;
        private DevComponents.DotNetBar.ButtonX btnRemoveAll;
        private DevComponents.DotNetBar.ButtonX btnSelectAll;
        private BaseControlLib.NormalLable lblLoaiThe;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbGiaoVien;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbHocSinh;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbKhac;
        private System.Windows.Forms.Label lblLopHoc;
        private System.Windows.Forms.Label lblNamHoc;
        private System.Windows.Forms.ComboBox cbLopHoc;
        private System.Windows.Forms.ComboBox cbNamHoc;
        private DevComponents.DotNetBar.Controls.GroupPanel gpDanhSachTheDoc;
        private BaseControlLib.HeaderLable lblHeaderDanhSachTheDoc;
        private BaseControlLib.NormalLable lblTongSo;
        private BaseControlLib.NormalLable lblSoBanGhi;
        private BaseControlLib.NormalLable lblTenChuThe;
        private BaseControlLib.TextBox_AlphaNumeric txtTenChuThe;
        private BaseControlLib.NormalLable lblMaThe;
        private BaseControlLib.TextBox_AlphaNumeric txtMaThe;
        private BaseControlLib.NormalLable lblHanSuDungTu;
        private BaseControlLib.NormalLable lblHanSuDungToi;
        private BaseControlLib.TextBox_DateTime tdtHanSuDungToi;
        private BaseControlLib.TextBox_DateTime tdtHanSuDungTu;
        private BaseControlLib.gdvGridView gdvListData;
    }
}
