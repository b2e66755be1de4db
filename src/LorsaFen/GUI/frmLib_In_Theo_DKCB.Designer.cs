namespace LorsaFen.GUI {
    partial class frmLib_In_Theo_DKCB {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_In_Theo_DKCB));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gdvMaCaBiet = new BaseControlLib.gdvGridView();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnDKCB = new DevComponents.DotNetBar.ButtonX();
            this.lblRemoveAll = new System.Windows.Forms.LinkLabel();
            this.lblSelectAll = new System.Windows.Forms.LinkLabel();
            this.headerLable1 = new BaseControlLib.HeaderLable();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gdvBienMuc = new BaseControlLib.gdvGridView();
            this.headerLable2 = new BaseControlLib.HeaderLable();
            this.f_tac_gia = new BaseControlLib.TextBox_AlphaNumeric();
            this.normalLable24 = new BaseControlLib.NormalLable();
            this.f_ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.normalLable27 = new BaseControlLib.NormalLable();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint_NhanAP_KHO = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint_NhanAP_DKCB = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint_GaySach = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint_NhanGay_TenAP = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint_NhanGay_TacGia = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint_NhanGay_KhoAP = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRemoveAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.lblSoCaBiet = new System.Windows.Forms.ToolStripLabel();
            this.gdvPrint = new BaseControlLib.gdvGridView();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnDKCB_MauA4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnDKCB_Mau110 = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvMaCaBiet)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvBienMuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.gdvMaCaBiet);
            this.groupPanel1.Controls.Add(this.groupPanel3);
            this.groupPanel1.Controls.Add(this.headerLable1);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(517, 566);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 0;
            // 
            // gdvMaCaBiet
            // 
            this.gdvMaCaBiet.AllowUserToAddRows = false;
            this.gdvMaCaBiet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvMaCaBiet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvMaCaBiet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvMaCaBiet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvMaCaBiet.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gdvMaCaBiet.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvMaCaBiet.FontGrid = new System.Drawing.Font("Arial", 10F);
            this.gdvMaCaBiet.Location = new System.Drawing.Point(0, 338);
            this.gdvMaCaBiet.ModeColorRow = -1;
            this.gdvMaCaBiet.MultiSelect = false;
            this.gdvMaCaBiet.Name = "gdvMaCaBiet";
            this.gdvMaCaBiet.RowHeadersWidth = 15;
            this.gdvMaCaBiet.RowHeight = 22;
            this.gdvMaCaBiet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gdvMaCaBiet.Size = new System.Drawing.Size(511, 222);
            this.gdvMaCaBiet.TabIndex = 60;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.btnDKCB);
            this.groupPanel3.Controls.Add(this.lblRemoveAll);
            this.groupPanel3.Controls.Add(this.lblSelectAll);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.Location = new System.Drawing.Point(0, 312);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(511, 26);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.TabIndex = 59;
            // 
            // btnDKCB
            // 
            this.btnDKCB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDKCB.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDKCB.Image = ((System.Drawing.Image)(resources.GetObject("btnDKCB.Image")));
            this.btnDKCB.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnDKCB.Location = new System.Drawing.Point(378, -1);
            this.btnDKCB.Name = "btnDKCB";
            this.btnDKCB.Size = new System.Drawing.Size(122, 22);
            this.btnDKCB.TabIndex = 14;
            this.btnDKCB.Text = "Chọn ĐKCB in";
            this.btnDKCB.ThemeAware = true;
            this.btnDKCB.Click += new System.EventHandler(this.btnDKCB_Click);
            // 
            // lblRemoveAll
            // 
            this.lblRemoveAll.AutoSize = true;
            this.lblRemoveAll.Location = new System.Drawing.Point(78, 4);
            this.lblRemoveAll.Name = "lblRemoveAll";
            this.lblRemoveAll.Size = new System.Drawing.Size(47, 13);
            this.lblRemoveAll.TabIndex = 13;
            this.lblRemoveAll.TabStop = true;
            this.lblRemoveAll.Text = "Bỏ chọn";
            this.lblRemoveAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblRemoveAll_LinkClicked);
            // 
            // lblSelectAll
            // 
            this.lblSelectAll.AutoSize = true;
            this.lblSelectAll.Location = new System.Drawing.Point(1, 4);
            this.lblSelectAll.Name = "lblSelectAll";
            this.lblSelectAll.Size = new System.Drawing.Size(62, 13);
            this.lblSelectAll.TabIndex = 12;
            this.lblSelectAll.TabStop = true;
            this.lblSelectAll.Text = "Chọn tất cả";
            this.lblSelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSelectAll_LinkClicked);
            // 
            // headerLable1
            // 
            this.headerLable1.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable1.Location = new System.Drawing.Point(0, 291);
            this.headerLable1.Name = "headerLable1";
            this.headerLable1.Size = new System.Drawing.Size(511, 21);
            this.headerLable1.TabIndex = 58;
            this.headerLable1.Text = "   Danh sách các mã đăng ký cá biệt của ấn phẩm";
            this.headerLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.gdvBienMuc);
            this.groupPanel2.Controls.Add(this.headerLable2);
            this.groupPanel2.Controls.Add(this.f_tac_gia);
            this.groupPanel2.Controls.Add(this.normalLable24);
            this.groupPanel2.Controls.Add(this.f_ten);
            this.groupPanel2.Controls.Add(this.normalLable27);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(511, 291);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.TabIndex = 0;
            // 
            // gdvBienMuc
            // 
            this.gdvBienMuc.AllowUserToAddRows = false;
            this.gdvBienMuc.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvBienMuc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gdvBienMuc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvBienMuc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gdvBienMuc.Font = new System.Drawing.Font("Arial", 9F);
            this.gdvBienMuc.FontGrid = new System.Drawing.Font("Arial", 9F);
            this.gdvBienMuc.Location = new System.Drawing.Point(0, 58);
            this.gdvBienMuc.ModeColorRow = 0;
            this.gdvBienMuc.MultiSelect = false;
            this.gdvBienMuc.Name = "gdvBienMuc";
            this.gdvBienMuc.RowHeadersWidth = 15;
            this.gdvBienMuc.RowHeight = 25;
            this.gdvBienMuc.RowTemplate.Height = 25;
            this.gdvBienMuc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvBienMuc.Size = new System.Drawing.Size(505, 227);
            this.gdvBienMuc.TabIndex = 58;
            this.gdvBienMuc.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvBienMuc_RowEnter);
            // 
            // headerLable2
            // 
            this.headerLable2.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable2.Location = new System.Drawing.Point(0, 0);
            this.headerLable2.Name = "headerLable2";
            this.headerLable2.Size = new System.Drawing.Size(505, 21);
            this.headerLable2.TabIndex = 57;
            this.headerLable2.Text = "   Danh sách các biên mục";
            this.headerLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // f_tac_gia
            // 
            this.f_tac_gia.BackColor = System.Drawing.Color.White;
            this.f_tac_gia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.f_tac_gia.CodeID_DataSource = "";
            this.f_tac_gia.Font = new System.Drawing.Font("Arial", 9.75F);
            this.f_tac_gia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.f_tac_gia.Location = new System.Drawing.Point(340, 30);
            this.f_tac_gia.Name = "f_tac_gia";
            this.f_tac_gia.Size = new System.Drawing.Size(160, 22);
            this.f_tac_gia.TabIndex = 11;
            this.f_tac_gia.TextChanged += new System.EventHandler(this.f_TextBox_TextChanged);
            // 
            // normalLable24
            // 
            this.normalLable24.AutoSize = true;
            this.normalLable24.BackColor = System.Drawing.Color.Transparent;
            this.normalLable24.Font = new System.Drawing.Font("Arial", 10F);
            this.normalLable24.ForeColor = System.Drawing.Color.Black;
            this.normalLable24.Location = new System.Drawing.Point(272, 36);
            this.normalLable24.Name = "normalLable24";
            this.normalLable24.Size = new System.Drawing.Size(65, 16);
            this.normalLable24.TabIndex = 12;
            this.normalLable24.Text = "Chủ biên";
            // 
            // f_ten
            // 
            this.f_ten.BackColor = System.Drawing.Color.White;
            this.f_ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.f_ten.CodeID_DataSource = "";
            this.f_ten.Font = new System.Drawing.Font("Arial", 9.75F);
            this.f_ten.ForeColor = System.Drawing.SystemColors.WindowText;
            this.f_ten.Location = new System.Drawing.Point(68, 30);
            this.f_ten.Name = "f_ten";
            this.f_ten.Size = new System.Drawing.Size(171, 22);
            this.f_ten.TabIndex = 10;
            this.f_ten.TextChanged += new System.EventHandler(this.f_TextBox_TextChanged);
            // 
            // normalLable27
            // 
            this.normalLable27.AutoSize = true;
            this.normalLable27.BackColor = System.Drawing.Color.Transparent;
            this.normalLable27.Font = new System.Drawing.Font("Arial", 10F);
            this.normalLable27.ForeColor = System.Drawing.Color.Black;
            this.normalLable27.Location = new System.Drawing.Point(1, 36);
            this.normalLable27.Name = "normalLable27";
            this.normalLable27.Size = new System.Drawing.Size(61, 16);
            this.normalLable27.TabIndex = 9;
            this.normalLable27.Text = "Nhan đề";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(517, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(1, 566);
            this.expandableSplitter1.TabIndex = 1;
            this.expandableSplitter1.TabStop = false;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = false;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Font = new System.Drawing.Font("Arial", 8F);
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrint,
            this.btnPrint_GaySach,
            this.buttonItem3,
            this.btnExit});
            this.ribbonBar1.Location = new System.Drawing.Point(518, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.ShowShortcutKeysInToolTips = true;
            this.ribbonBar1.Size = new System.Drawing.Size(374, 80);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 2;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ribbonBar1.TitleStyle.CornerDiameter = 2;
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ribbonBar1.TitleStyle.Font = new System.Drawing.Font("Arial", 8F);
            this.ribbonBar1.TitleStyle.LineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.CornerDiameter = 2;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // btnPrint
            // 
            this.btnPrint.BeginGroup = true;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImagePaddingHorizontal = 8;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RibbonWordWrap = false;
            this.btnPrint.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrint_NhanAP_KHO,
            this.btnPrint_NhanAP_DKCB});
            this.btnPrint.Text = "In nhãn AP";
            this.btnPrint.Tooltip = "In các loại nhãn ấn phẩm";
            // 
            // btnPrint_NhanAP_KHO
            // 
            this.btnPrint_NhanAP_KHO.ImagePaddingHorizontal = 8;
            this.btnPrint_NhanAP_KHO.Name = "btnPrint_NhanAP_KHO";
            this.btnPrint_NhanAP_KHO.Text = "Xếp giá theo KHO";
            this.btnPrint_NhanAP_KHO.Click += new System.EventHandler(this.btnPrint_NhanAP_KHO_Click);
            // 
            // btnPrint_NhanAP_DKCB
            // 
            this.btnPrint_NhanAP_DKCB.BeginGroup = true;
            this.btnPrint_NhanAP_DKCB.ImagePaddingHorizontal = 8;
            this.btnPrint_NhanAP_DKCB.Name = "btnPrint_NhanAP_DKCB";
            this.btnPrint_NhanAP_DKCB.Text = "Xếp giá theo số ĐKCB";
            this.btnPrint_NhanAP_DKCB.Click += new System.EventHandler(this.btnPrint_NhanAP_DKCB_Click);
            // 
            // btnPrint_GaySach
            // 
            this.btnPrint_GaySach.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint_GaySach.Image")));
            this.btnPrint_GaySach.ImagePaddingHorizontal = 8;
            this.btnPrint_GaySach.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint_GaySach.Name = "btnPrint_GaySach";
            this.btnPrint_GaySach.RibbonWordWrap = false;
            this.btnPrint_GaySach.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrint_NhanGay_TenAP,
            this.btnPrint_NhanGay_TacGia,
            this.btnPrint_NhanGay_KhoAP});
            this.btnPrint_GaySach.Text = "In nhãn gáy";
            this.btnPrint_GaySach.Tooltip = "In nhãn gáy ấn phẩm theo mẫu truyền thống";
            // 
            // btnPrint_NhanGay_TenAP
            // 
            this.btnPrint_NhanGay_TenAP.ImagePaddingHorizontal = 8;
            this.btnPrint_NhanGay_TenAP.Name = "btnPrint_NhanGay_TenAP";
            this.btnPrint_NhanGay_TenAP.Text = "Môn loại - Nhan đề";
            this.btnPrint_NhanGay_TenAP.Click += new System.EventHandler(this.btnPrint_NhanGay_TenAP_Click);
            // 
            // btnPrint_NhanGay_TacGia
            // 
            this.btnPrint_NhanGay_TacGia.BeginGroup = true;
            this.btnPrint_NhanGay_TacGia.ImagePaddingHorizontal = 8;
            this.btnPrint_NhanGay_TacGia.Name = "btnPrint_NhanGay_TacGia";
            this.btnPrint_NhanGay_TacGia.Text = "Môn loại - Tác giả";
            this.btnPrint_NhanGay_TacGia.Click += new System.EventHandler(this.btnPrint_NhanGay_TacGia_Click);
            // 
            // btnPrint_NhanGay_KhoAP
            // 
            this.btnPrint_NhanGay_KhoAP.BeginGroup = true;
            this.btnPrint_NhanGay_KhoAP.ImagePaddingHorizontal = 8;
            this.btnPrint_NhanGay_KhoAP.Name = "btnPrint_NhanGay_KhoAP";
            this.btnPrint_NhanGay_KhoAP.Text = "Kho - Mã ĐKCB";
            this.btnPrint_NhanGay_KhoAP.Click += new System.EventHandler(this.btnPrint_NhanGay_KhoAP_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.RibbonWordWrap = false;
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Text = "Thoát";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.CountItemFormat = "/ {0}";
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.toolStripSeparator2,
            this.btnRemoveAll,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.lblSoCaBiet});
            this.bindingNavigator1.Location = new System.Drawing.Point(518, 80);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator1.Size = new System.Drawing.Size(374, 25);
            this.bindingNavigator1.TabIndex = 8;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.Image")));
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.RightToLeftAutoMirrorImage = true;
            this.btnSelectAll.Size = new System.Drawing.Size(23, 22);
            this.btnSelectAll.ToolTipText = "Chọn tất cả mã đang ký cá biệt";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAll.Image")));
            this.btnRemoveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(23, 22);
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(247, 22);
            this.toolStripLabel2.Text = "                           Số mã cá biệt đã chọn";
            // 
            // lblSoCaBiet
            // 
            this.lblSoCaBiet.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoCaBiet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSoCaBiet.Name = "lblSoCaBiet";
            this.lblSoCaBiet.Size = new System.Drawing.Size(16, 22);
            this.lblSoCaBiet.Text = "0";
            // 
            // gdvPrint
            // 
            this.gdvPrint.AllowUserToAddRows = false;
            this.gdvPrint.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gdvPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvPrint.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gdvPrint.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvPrint.FontGrid = new System.Drawing.Font("Arial", 10F);
            this.gdvPrint.Location = new System.Drawing.Point(518, 105);
            this.gdvPrint.ModeColorRow = -1;
            this.gdvPrint.MultiSelect = false;
            this.gdvPrint.Name = "gdvPrint";
            this.gdvPrint.RowHeadersWidth = 15;
            this.gdvPrint.RowHeight = 22;
            this.gdvPrint.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gdvPrint.Size = new System.Drawing.Size(374, 461);
            this.gdvPrint.TabIndex = 9;
            // 
            // buttonItem3
            // 
            this.buttonItem3.BeginGroup = true;
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonItem3.ImagePaddingHorizontal = 8;
            this.buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.RibbonWordWrap = false;
            this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDKCB_MauA4,
            this.btnDKCB_Mau110});
            this.buttonItem3.Text = "In nhãn ĐKCB";
            this.buttonItem3.Tooltip = "In nhãn mã vạch đăng ký cá biệt";
            // 
            // btnDKCB_MauA4
            // 
            this.btnDKCB_MauA4.BeginGroup = true;
            this.btnDKCB_MauA4.ImagePaddingHorizontal = 8;
            this.btnDKCB_MauA4.Name = "btnDKCB_MauA4";
            this.btnDKCB_MauA4.Text = "Mẫu giấy thường - Khổ A4";
            this.btnDKCB_MauA4.Click += new System.EventHandler(this.btnDKCB_MauA4_Click);
            // 
            // btnDKCB_Mau110
            // 
            this.btnDKCB_Mau110.BeginGroup = true;
            this.btnDKCB_Mau110.ImagePaddingHorizontal = 8;
            this.btnDKCB_Mau110.Name = "btnDKCB_Mau110";
            this.btnDKCB_Mau110.Text = "Mẫu giấy Decan chuyên dụng - loại 110";
            this.btnDKCB_Mau110.Click += new System.EventHandler(this.btnDKCB_Mau110_Click);
            // 
            // frmLib_In_Theo_DKCB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 566);
            this.Controls.Add(this.gdvPrint);
            this.Controls.Add(this.bindingNavigator1);
            this.Controls.Add(this.ribbonBar1);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.groupPanel1);
            this.MinimizeBox = false;
            this.Name = "frmLib_In_Theo_DKCB";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "In ấn các mẫu nhãn theo đăng ký cá biệt";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_Print_AnPham_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdvMaCaBiet)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvBienMuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPrint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnPrint_NhanAP_KHO;
        private DevComponents.DotNetBar.ButtonItem btnPrint_NhanAP_DKCB;
        private DevComponents.DotNetBar.ButtonItem btnPrint_GaySach;
        private DevComponents.DotNetBar.ButtonItem btnPrint_NhanGay_TenAP;
        private DevComponents.DotNetBar.ButtonItem btnPrint_NhanGay_TacGia;
        private DevComponents.DotNetBar.ButtonItem btnPrint_NhanGay_KhoAP;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private BaseControlLib.TextBox_AlphaNumeric f_tac_gia;
        private BaseControlLib.NormalLable normalLable24;
        private BaseControlLib.TextBox_AlphaNumeric f_ten;
        private BaseControlLib.NormalLable normalLable27;
        private BaseControlLib.HeaderLable headerLable2;
        private BaseControlLib.HeaderLable headerLable1;
        private BaseControlLib.gdvGridView gdvBienMuc;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.LinkLabel lblRemoveAll;
        private System.Windows.Forms.LinkLabel lblSelectAll;
        private BaseControlLib.gdvGridView gdvMaCaBiet;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRemoveAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel lblSoCaBiet;
        private BaseControlLib.gdvGridView gdvPrint;
        private DevComponents.DotNetBar.ButtonX btnDKCB;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem btnDKCB_MauA4;
        private DevComponents.DotNetBar.ButtonItem btnDKCB_Mau110;
        private System.Data.DataTable dtBienMuc;
        private System.Data.DataTable dtMaCaBiet;
        private System.Data.DataTable dtPrint;
        private LorsaFen.BLL.Library_Danh_MucBLL objLibrary_Danh_MucBLL;
        private LorsaFen.Entity.Library_Danh_Muc objEntity;
        private CrystalDecisions.CrystalReports.Engine.ReportClass rptNhanLoai;
        private LorsaFen.Reports.rptTV_Phich_01 reportPhich;
        private LorsaFen.Reports.rptTV_Nhan_Gay_Mau1 report_NhanGay_MonLoai;
        private LorsaFen.Reports.rptTV_Nhan_DKCB_A4 report_DKCB_A4;
        private LorsaFen.Reports.rptTV_Nhan_DKCB_Size110 report_DKCB_110;

    }
}
