namespace LorsaFen.GUI
{
    partial class frmLib_Dm_Chung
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Dm_Chung));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Kho ấn phẩm");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Ngôn ngữ");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Tác giả");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Nhà xuất bản");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Danh mục môn loại (19 lớp)");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Định dạng tài liệu");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Phân loại ấn phẩm");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Nguồn cung cấp ấn phẩm");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Tính chất nguồn nhập");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Trạng thái ấn phẩm");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Tình trạng ấn phẩm");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Lý do phạt thẻ đọc");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Dùng riêng cho Thư viện", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Bộ môn - Tổ");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Môn học");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Năm học");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Khối lớp");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Lớp học");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Cấp học");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Hệ thống", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19});
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.btnTop = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrev = new DevComponents.DotNetBar.ButtonItem();
            this.btnNext = new DevComponents.DotNetBar.ButtonItem();
            this.btnBottom = new DevComponents.DotNetBar.ButtonItem();
            this.btnVEMIS = new DevComponents.DotNetBar.ButtonItem();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.tvwListTool = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.lblTitle = new BaseControlLib.HeaderLable();
            this.gPanelFind = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.f_ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.f_ky_hieu = new BaseControlLib.TextBox_AlphaNumeric();
            this.barStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblUserName = new BaseControlLib.NormalLable();
            this.lblEditDate = new BaseControlLib.NormalLable();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.gPanelFind.SuspendLayout();
            this.barStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.AutoOverflowEnabled = true;
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTop,
            this.btnPrev,
            this.btnNext,
            this.btnBottom,
            this.btnVEMIS,
            this.btnNew,
            this.btnPrint,
            this.btnEdit,
            this.btnDelete,
            this.btnFind,
            this.btnExit});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 0);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.ShowShortcutKeysInToolTips = true;
            this.ribbonCommand.Size = new System.Drawing.Size(835, 75);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 2;
            this.ribbonCommand.Text = "Bảng các chức năng";
            // 
            // btnTop
            // 
            this.btnTop.Image = ((System.Drawing.Image)(resources.GetObject("btnTop.Image")));
            this.btnTop.ImagePaddingHorizontal = 8;
            this.btnTop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTop.Name = "btnTop";
            this.btnTop.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltUp);
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
            this.btnPrev.ImagePaddingHorizontal = 8;
            this.btnPrev.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltLeft);
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImagePaddingHorizontal = 8;
            this.btnNext.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNext.Name = "btnNext";
            this.btnNext.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltRight);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBottom
            // 
            this.btnBottom.Image = ((System.Drawing.Image)(resources.GetObject("btnBottom.Image")));
            this.btnBottom.ImagePaddingHorizontal = 8;
            this.btnBottom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltDown);
            this.btnBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // btnVEMIS
            // 
            this.btnVEMIS.BeginGroup = true;
            this.btnVEMIS.Image = ((System.Drawing.Image)(resources.GetObject("btnVEMIS.Image")));
            this.btnVEMIS.ImagePaddingHorizontal = 8;
            this.btnVEMIS.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnVEMIS.Name = "btnVEMIS";
            this.btnVEMIS.RibbonWordWrap = false;
            this.btnVEMIS.Text = "Lấy tham sồ từ VEMIS";
            this.btnVEMIS.Tooltip = "Ghi vao CSDL : Ctrl S";
            this.btnVEMIS.Click += new System.EventHandler(this.btnVEMIS_Click);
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
            this.btnNew.Tooltip = "Thêm mớii bản ghi";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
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
            this.btnPrint.Tooltip = "In ?n : F4";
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
            this.btnEdit.Tooltip = "Sửa thông tin bản ghi hiện thời";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImagePaddingHorizontal = 8;
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Xoá";
            this.btnDelete.Tooltip = "Xoá b?n ghi hi?n th?i";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            this.btnFind.Tooltip = "Tìm kiếm theo yêu cầu";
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
            // tvwListTool
            // 
            this.tvwListTool.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvwListTool.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvwListTool.ImageIndex = 1;
            this.tvwListTool.ImageList = this.imageList1;
            this.tvwListTool.Location = new System.Drawing.Point(0, 75);
            this.tvwListTool.Name = "tvwListTool";
            treeNode1.Name = "lib_dm_kho_an_pham";
            treeNode1.Text = "Kho ấn phẩm";
            treeNode2.Name = "lib_dm_ngon_ngu";
            treeNode2.Text = "Ngôn ngữ";
            treeNode3.Name = "lib_dm_tac_gia";
            treeNode3.Text = "Tác giả";
            treeNode4.Name = "lib_dm_nha_xuat_ban";
            treeNode4.Text = "Nhà xuất bản";
            treeNode5.Name = "lib_dm_ma_ddc";
            treeNode5.Text = "Danh mục môn loại (19 lớp)";
            treeNode6.Name = "lib_dm_dinh_dang";
            treeNode6.Text = "Định dạng tài liệu";
            treeNode7.Name = "lib_dm_linh_vuc";
            treeNode7.Text = "Phân loại ấn phẩm";
            treeNode8.Name = "lib_dm_nha_cung_cap";
            treeNode8.Text = "Nguồn cung cấp ấn phẩm";
            treeNode9.Name = "lib_dm_nguon_kp";
            treeNode9.Text = "Tính chất nguồn nhập";
            treeNode10.Name = "lib_dm_trang_thai";
            treeNode10.Text = "Trạng thái ấn phẩm";
            treeNode11.Name = "lib_dm_tinh_trang";
            treeNode11.Text = "Tình trạng ấn phẩm";
            treeNode12.Name = "lib_dm_ly_do_phat";
            treeNode12.Text = "Lý do phạt thẻ đọc";
            treeNode13.ImageIndex = 0;
            treeNode13.Name = "Node7";
            treeNode13.SelectedImageIndex = 0;
            treeNode13.Text = "Dùng riêng cho Thư viện";
            treeNode14.Name = "dm_bo_mon";
            treeNode14.Text = "Bộ môn - Tổ";
            treeNode15.Name = "dm_mon_hoc";
            treeNode15.Text = "Môn học";
            treeNode16.Name = "dm_nam_hoc";
            treeNode16.Text = "Năm học";
            treeNode17.Name = "dm_khoi_hoc";
            treeNode17.Text = "Khối lớp";
            treeNode18.Name = "dm_lop_hoc";
            treeNode18.Text = "Lớp học";
            treeNode19.Name = "dm_cap_hoc";
            treeNode19.Text = "Cấp học";
            treeNode20.ImageIndex = 0;
            treeNode20.Name = "Node8";
            treeNode20.SelectedImageIndex = 0;
            treeNode20.Text = "Hệ thống";
            this.tvwListTool.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode20});
            this.tvwListTool.SelectedImageIndex = 1;
            this.tvwListTool.Size = new System.Drawing.Size(237, 498);
            this.tvwListTool.TabIndex = 3;
            this.tvwListTool.DoubleClick += new System.EventHandler(this.tvwListTool_DoubleClick);
            this.tvwListTool.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvwListTool_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(237, 75);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(1, 498);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 27;
            this.expandableSplitter1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblTitle.Location = new System.Drawing.Point(238, 75);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(597, 30);
            this.lblTitle.TabIndex = 81;
            this.lblTitle.Text = "   Danh sách kho ấn phẩm";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gPanelFind
            // 
            this.gPanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelFind.Controls.Add(this.f_ten);
            this.gPanelFind.Controls.Add(this.f_ky_hieu);
            this.gPanelFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanelFind.Location = new System.Drawing.Point(238, 105);
            this.gPanelFind.Name = "gPanelFind";
            this.gPanelFind.Size = new System.Drawing.Size(597, 31);
            this.gPanelFind.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gPanelFind.Style.BackColorGradientAngle = 90;
            this.gPanelFind.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gPanelFind.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelFind.Style.BorderBottomWidth = 1;
            this.gPanelFind.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gPanelFind.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelFind.Style.BorderLeftWidth = 1;
            this.gPanelFind.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelFind.Style.BorderRightWidth = 1;
            this.gPanelFind.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelFind.Style.BorderTopWidth = 1;
            this.gPanelFind.Style.CornerDiameter = 4;
            this.gPanelFind.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gPanelFind.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gPanelFind.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gPanelFind.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gPanelFind.TabIndex = 83;
            this.gPanelFind.Visible = false;
            // 
            // f_ten
            // 
            this.f_ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.f_ten.BackColor = System.Drawing.Color.White;
            this.f_ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.f_ten.CodeID_DataSource = "";
            this.f_ten.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_ten.ForeColor = System.Drawing.SystemColors.WindowText;
            this.f_ten.Location = new System.Drawing.Point(163, 1);
            this.f_ten.Name = "f_ten";
            this.f_ten.Size = new System.Drawing.Size(437, 24);
            this.f_ten.TabIndex = 1;
            this.f_ten.TextChanged += new System.EventHandler(this.f_TextBox_TextChanged);
            // 
            // f_ky_hieu
            // 
            this.f_ky_hieu.BackColor = System.Drawing.Color.White;
            this.f_ky_hieu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.f_ky_hieu.CodeID_DataSource = "";
            this.f_ky_hieu.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_ky_hieu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.f_ky_hieu.Location = new System.Drawing.Point(1, 1);
            this.f_ky_hieu.Name = "f_ky_hieu";
            this.f_ky_hieu.Size = new System.Drawing.Size(161, 24);
            this.f_ky_hieu.TabIndex = 0;
            this.f_ky_hieu.TextChanged += new System.EventHandler(this.f_TextBox_TextChanged);
            // 
            // barStatus
            // 
            this.barStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.barStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.Controls.Add(this.lblUserName);
            this.barStatus.Controls.Add(this.lblEditDate);
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.Location = new System.Drawing.Point(238, 552);
            this.barStatus.Name = "barStatus";
            this.barStatus.Size = new System.Drawing.Size(597, 21);
            this.barStatus.Style.BackColor = System.Drawing.Color.Black;
            this.barStatus.Style.BackColor2 = System.Drawing.SystemColors.ControlDarkDark;
            this.barStatus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderBottomWidth = 1;
            this.barStatus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.barStatus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderLeftWidth = 1;
            this.barStatus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderRightWidth = 1;
            this.barStatus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderTopWidth = 1;
            this.barStatus.Style.CornerDiameter = 4;
            this.barStatus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.barStatus.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.barStatus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.barStatus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.barStatus.TabIndex = 84;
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
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 10.5F);
            this.gdvListData.FontGrid = new System.Drawing.Font("Arial", 10.5F);
            this.gdvListData.Location = new System.Drawing.Point(238, 136);
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 30;
            this.gdvListData.RowTemplate.Height = 30;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(597, 416);
            this.gdvListData.TabIndex = 85;
            this.gdvListData.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvListData_RowEnter);
            this.gdvListData.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // frmLib_Dm_Chung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 573);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.gPanelFind);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.tvwListTool);
            this.Controls.Add(this.ribbonCommand);
            this.MinimizeBox = false;
            this.Name = "frmLib_Dm_Chung";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Khai báo danh mục dùng chung - Quản lý thư viện";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_Dm_Chung_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLib_Dm_Chung_FormClosing);
            this.gPanelFind.ResumeLayout(false);
            this.gPanelFind.PerformLayout();
            this.barStatus.ResumeLayout(false);
            this.barStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnTop;
        private DevComponents.DotNetBar.ButtonItem btnPrev;
        private DevComponents.DotNetBar.ButtonItem btnNext;
        private DevComponents.DotNetBar.ButtonItem btnBottom;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnEdit;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private System.Windows.Forms.TreeView tvwListTool;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private BaseControlLib.HeaderLable lblTitle;
        private DevComponents.DotNetBar.Controls.GroupPanel gPanelFind;
        private BaseControlLib.TextBox_AlphaNumeric f_ten;
        private BaseControlLib.TextBox_AlphaNumeric f_ky_hieu;
        private DevComponents.DotNetBar.Controls.GroupPanel barStatus;
        private BaseControlLib.NormalLable lblUserName;
        private BaseControlLib.NormalLable lblEditDate;
        private System.Windows.Forms.ImageList imageList1;
        private BaseControlLib.gdvGridView gdvListData;
        private DevComponents.DotNetBar.ButtonItem btnVEMIS;
    }
}
