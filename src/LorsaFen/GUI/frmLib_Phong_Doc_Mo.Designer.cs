namespace LorsaFen.GUI
{
    partial class frmLib_Phong_Doc_Mo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Phong_Doc_Mo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.btnPhat = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ma_the_doc = new System.Windows.Forms.TextBox();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ngay_lam_viec = new System.Windows.Forms.DateTimePicker();
            this.normalLable4 = new BaseControlLib.NormalLable();
            this.headerLable3 = new BaseControlLib.HeaderLable();
            this.btnSelectMaCaBiet = new DevComponents.DotNetBar.ButtonX();
            this.normalLable14 = new BaseControlLib.NormalLable();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.optAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.normalLable1 = new BaseControlLib.NormalLable();
            this.optKhac = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optHS = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optGV = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.barStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSoQuaHan = new BaseControlLib.NormalLable();
            this.normalLable8 = new BaseControlLib.NormalLable();
            this.lblSoAP = new BaseControlLib.NormalLable();
            this.normalLable3 = new BaseControlLib.NormalLable();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.optCheckOut = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.normalLable2 = new BaseControlLib.NormalLable();
            this.optCheckIn = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optNgay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.barStatus.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.AutoOverflowEnabled = true;
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // 
            // 
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPhat,
            this.btnDelete,
            this.btnExit});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 0);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.ShowShortcutKeysInToolTips = true;
            this.ribbonCommand.Size = new System.Drawing.Size(813, 73);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 0;
            this.ribbonCommand.Text = "Bảng các chức năng ";
            // 
            // btnPhat
            // 
            this.btnPhat.BeginGroup = true;
            this.btnPhat.Image = ((System.Drawing.Image)(resources.GetObject("btnPhat.Image")));
            this.btnPhat.ImagePaddingHorizontal = 8;
            this.btnPhat.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPhat.Name = "btnPhat";
            this.btnPhat.RibbonWordWrap = false;
            this.btnPhat.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnPhat.Text = "Phạt do vi phạm";
            this.btnPhat.Tooltip = "Ghi nhận độc giả bị phạt do vi phạm các quy định ";
            this.btnPhat.Click += new System.EventHandler(this.btnPhat_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BeginGroup = true;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImagePaddingHorizontal = 8;
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RibbonWordWrap = false;
            this.btnDelete.Text = "Xoá do đăng ký nhầm";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.Image = global::LorsaFen.Properties.Resources.exits;
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Text = "Thoát ";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.AutoScroll = true;
            // 
            // 
            // 
            this.groupPanel1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.groupPanel1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.groupPanel1.BackgroundStyle.BackColorGradientAngle = 90;
            this.groupPanel1.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.groupPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.groupPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel1.BackgroundStyle.CornerDiameter = 4;
            this.groupPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(65)))), ((int)(((byte)(129)))));
            this.groupPanel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.ma_the_doc);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.Controls.Add(this.headerLable3);
            this.groupPanel1.Controls.Add(this.btnSelectMaCaBiet);
            this.groupPanel1.Controls.Add(this.normalLable14);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 73);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(813, 63);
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
            this.groupPanel1.TabIndex = 1;
            // 
            // ma_the_doc
            // 
            this.ma_the_doc.Font = new System.Drawing.Font("Arial", 14.25F);
            this.ma_the_doc.Location = new System.Drawing.Point(153, 24);
            this.ma_the_doc.Name = "ma_the_doc";
            this.ma_the_doc.Size = new System.Drawing.Size(260, 29);
            this.ma_the_doc.TabIndex = 0;
            this.ma_the_doc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ma_the_doc_KeyDown);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.groupPanel2.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.groupPanel2.BackgroundStyle.BackColorGradientAngle = 90;
            this.groupPanel2.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.groupPanel2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel2.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.groupPanel2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel2.BackgroundStyle.CornerDiameter = 4;
            this.groupPanel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(65)))), ((int)(((byte)(129)))));
            this.groupPanel2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.ngay_lam_viec);
            this.groupPanel2.Controls.Add(this.normalLable4);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupPanel2.Location = new System.Drawing.Point(515, 21);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(292, 36);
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
            this.groupPanel2.TabIndex = 2;
            // 
            // ngay_lam_viec
            // 
            this.ngay_lam_viec.CalendarFont = new System.Drawing.Font("Arial", 12F);
            this.ngay_lam_viec.CustomFormat = "dd/MM/yyyy";
            this.ngay_lam_viec.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.ngay_lam_viec.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ngay_lam_viec.Location = new System.Drawing.Point(133, 0);
            this.ngay_lam_viec.Name = "ngay_lam_viec";
            this.ngay_lam_viec.Size = new System.Drawing.Size(147, 29);
            this.ngay_lam_viec.TabIndex = 0;
            this.ngay_lam_viec.ValueChanged += new System.EventHandler(this.ngay_lam_viec_ValueChanged);
            // 
            // normalLable4
            // 
            this.normalLable4.AutoSize = true;
            this.normalLable4.BackColor = System.Drawing.Color.Transparent;
            this.normalLable4.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.normalLable4.ForeColor = System.Drawing.Color.Blue;
            this.normalLable4.Location = new System.Drawing.Point(4, 7);
            this.normalLable4.Name = "normalLable4";
            this.normalLable4.Size = new System.Drawing.Size(115, 19);
            this.normalLable4.TabIndex = 15;
            this.normalLable4.Text = "Ngày làm việc";
            // 
            // headerLable3
            // 
            this.headerLable3.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable3.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLable3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable3.Location = new System.Drawing.Point(0, 0);
            this.headerLable3.Name = "headerLable3";
            this.headerLable3.Size = new System.Drawing.Size(807, 21);
            this.headerLable3.TabIndex = 21;
            this.headerLable3.Text = "   Danh sách độc giả đang trong phòng đọc mở";
            this.headerLable3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelectMaCaBiet
            // 
            this.btnSelectMaCaBiet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectMaCaBiet.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSelectMaCaBiet.Location = new System.Drawing.Point(415, 24);
            this.btnSelectMaCaBiet.Name = "btnSelectMaCaBiet";
            this.btnSelectMaCaBiet.Size = new System.Drawing.Size(68, 29);
            this.btnSelectMaCaBiet.TabIndex = 1;
            this.btnSelectMaCaBiet.Text = "....";
            this.btnSelectMaCaBiet.Click += new System.EventHandler(this.btnSelectMaCaBiet_Click);
            // 
            // normalLable14
            // 
            this.normalLable14.AutoSize = true;
            this.normalLable14.BackColor = System.Drawing.Color.Transparent;
            this.normalLable14.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.normalLable14.ForeColor = System.Drawing.Color.Navy;
            this.normalLable14.Location = new System.Drawing.Point(4, 33);
            this.normalLable14.Name = "normalLable14";
            this.normalLable14.Size = new System.Drawing.Size(130, 16);
            this.normalLable14.TabIndex = 14;
            this.normalLable14.Text = "Chọn mã  thẻ đọc";
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.groupPanel3.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.groupPanel3.BackgroundStyle.BackColorGradientAngle = 90;
            this.groupPanel3.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.groupPanel3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel3.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.groupPanel3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel3.BackgroundStyle.CornerDiameter = 4;
            this.groupPanel3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(65)))), ((int)(((byte)(129)))));
            this.groupPanel3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.optAll);
            this.groupPanel3.Controls.Add(this.normalLable1);
            this.groupPanel3.Controls.Add(this.optKhac);
            this.groupPanel3.Controls.Add(this.optHS);
            this.groupPanel3.Controls.Add(this.optGV);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.Location = new System.Drawing.Point(0, 136);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(813, 30);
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
            this.groupPanel3.TabIndex = 2;
            // 
            // optAll
            // 
            this.optAll.AutoSize = true;
            this.optAll.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optAll.BackgroundStyle.Class = "";
            this.optAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optAll.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.optAll.Location = new System.Drawing.Point(622, 6);
            this.optAll.Name = "optAll";
            this.optAll.Size = new System.Drawing.Size(60, 17);
            this.optAll.TabIndex = 2;
            this.optAll.Text = "Tất cả";
            this.optAll.CheckedChanged += new System.EventHandler(this.optFilter_CheckedChanged);
            // 
            // normalLable1
            // 
            this.normalLable1.AutoSize = true;
            this.normalLable1.BackColor = System.Drawing.Color.Transparent;
            this.normalLable1.Font = new System.Drawing.Font("Arial", 11F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.normalLable1.ForeColor = System.Drawing.Color.Navy;
            this.normalLable1.Location = new System.Drawing.Point(9, 5);
            this.normalLable1.Name = "normalLable1";
            this.normalLable1.Size = new System.Drawing.Size(147, 18);
            this.normalLable1.TabIndex = 26;
            this.normalLable1.Text = "Hiển thị các loại thẻ";
            // 
            // optKhac
            // 
            this.optKhac.AutoSize = true;
            this.optKhac.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optKhac.BackgroundStyle.Class = "";
            this.optKhac.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optKhac.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.optKhac.Location = new System.Drawing.Point(463, 6);
            this.optKhac.Name = "optKhac";
            this.optKhac.Size = new System.Drawing.Size(121, 17);
            this.optKhac.TabIndex = 1;
            this.optKhac.Text = "Đối tượng khác";
            this.optKhac.CheckedChanged += new System.EventHandler(this.optFilter_CheckedChanged);
            // 
            // optHS
            // 
            this.optHS.AutoSize = true;
            this.optHS.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optHS.BackgroundStyle.Class = "";
            this.optHS.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optHS.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.optHS.Location = new System.Drawing.Point(347, 6);
            this.optHS.Name = "optHS";
            this.optHS.Size = new System.Drawing.Size(78, 17);
            this.optHS.TabIndex = 0;
            this.optHS.Text = "Học sinh";
            this.optHS.CheckedChanged += new System.EventHandler(this.optFilter_CheckedChanged);
            // 
            // optGV
            // 
            this.optGV.AutoSize = true;
            this.optGV.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optGV.BackgroundStyle.Class = "";
            this.optGV.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optGV.Checked = true;
            this.optGV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optGV.CheckValue = "Y";
            this.optGV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.optGV.Location = new System.Drawing.Point(227, 6);
            this.optGV.Name = "optGV";
            this.optGV.Size = new System.Drawing.Size(82, 17);
            this.optGV.TabIndex = 2;
            this.optGV.Text = "Giáo viên";
            this.optGV.CheckedChanged += new System.EventHandler(this.optFilter_CheckedChanged);
            // 
            // barStatus
            // 
            this.barStatus.BackgroundStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.barStatus.BackgroundStyle.BackColor = System.Drawing.Color.Black;
            this.barStatus.BackgroundStyle.BackColor2 = System.Drawing.SystemColors.ControlDarkDark;
            this.barStatus.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.barStatus.BackgroundStyle.BackColorGradientAngle = 90;
            this.barStatus.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.barStatus.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.barStatus.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.BackgroundStyle.BorderBottomWidth = 1;
            this.barStatus.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.barStatus.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.BackgroundStyle.BorderLeftWidth = 1;
            this.barStatus.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.BackgroundStyle.BorderRightWidth = 1;
            this.barStatus.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.BackgroundStyle.BorderTopWidth = 1;
            this.barStatus.BackgroundStyle.CornerDiameter = 4;
            this.barStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.barStatus.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.barStatus.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.barStatus.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.barStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.barStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.Controls.Add(this.lblSoQuaHan);
            this.barStatus.Controls.Add(this.normalLable8);
            this.barStatus.Controls.Add(this.lblSoAP);
            this.barStatus.Controls.Add(this.normalLable3);
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.Location = new System.Drawing.Point(0, 534);
            this.barStatus.Name = "barStatus";
            this.barStatus.Size = new System.Drawing.Size(813, 21);
            // 
            // 
            // 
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
            this.barStatus.TabIndex = 5;
            // 
            // lblSoQuaHan
            // 
            this.lblSoQuaHan.AutoSize = true;
            this.lblSoQuaHan.BackColor = System.Drawing.Color.Transparent;
            this.lblSoQuaHan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblSoQuaHan.ForeColor = System.Drawing.Color.White;
            this.lblSoQuaHan.Location = new System.Drawing.Point(481, 0);
            this.lblSoQuaHan.Name = "lblSoQuaHan";
            this.lblSoQuaHan.Size = new System.Drawing.Size(14, 15);
            this.lblSoQuaHan.TabIndex = 6;
            this.lblSoQuaHan.Text = "0";
            // 
            // normalLable8
            // 
            this.normalLable8.AutoSize = true;
            this.normalLable8.BackColor = System.Drawing.Color.Transparent;
            this.normalLable8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.normalLable8.ForeColor = System.Drawing.Color.White;
            this.normalLable8.Location = new System.Drawing.Point(276, 0);
            this.normalLable8.Name = "normalLable8";
            this.normalLable8.Size = new System.Drawing.Size(192, 15);
            this.normalLable8.TabIndex = 5;
            this.normalLable8.Text = "Số độc giả đang trong phòng đọc";
            // 
            // lblSoAP
            // 
            this.lblSoAP.AutoSize = true;
            this.lblSoAP.BackColor = System.Drawing.Color.Transparent;
            this.lblSoAP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblSoAP.ForeColor = System.Drawing.Color.White;
            this.lblSoAP.Location = new System.Drawing.Point(198, 0);
            this.lblSoAP.Name = "lblSoAP";
            this.lblSoAP.Size = new System.Drawing.Size(21, 15);
            this.lblSoAP.TabIndex = 4;
            this.lblSoAP.Text = "10";
            // 
            // normalLable3
            // 
            this.normalLable3.AutoSize = true;
            this.normalLable3.BackColor = System.Drawing.Color.Transparent;
            this.normalLable3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.normalLable3.ForeColor = System.Drawing.Color.White;
            this.normalLable3.Location = new System.Drawing.Point(61, 0);
            this.normalLable3.Name = "normalLable3";
            this.normalLable3.Size = new System.Drawing.Size(127, 15);
            this.normalLable3.TabIndex = 3;
            this.normalLable3.Text = "Tổng số lượt phục vụ";
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.groupPanel4.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.groupPanel4.BackgroundStyle.BackColorGradientAngle = 90;
            this.groupPanel4.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.groupPanel4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel4.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.groupPanel4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel4.BackgroundStyle.CornerDiameter = 4;
            this.groupPanel4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(65)))), ((int)(((byte)(129)))));
            this.groupPanel4.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.optCheckOut);
            this.groupPanel4.Controls.Add(this.normalLable2);
            this.groupPanel4.Controls.Add(this.optCheckIn);
            this.groupPanel4.Controls.Add(this.optNgay);
            this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel4.Location = new System.Drawing.Point(0, 166);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(813, 30);
            // 
            // 
            // 
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.TabIndex = 3;
            // 
            // optCheckOut
            // 
            this.optCheckOut.AutoSize = true;
            this.optCheckOut.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optCheckOut.BackgroundStyle.Class = "";
            this.optCheckOut.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optCheckOut.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.optCheckOut.Location = new System.Drawing.Point(592, 5);
            this.optCheckOut.Name = "optCheckOut";
            this.optCheckOut.Size = new System.Drawing.Size(183, 17);
            this.optCheckOut.TabIndex = 2;
            this.optCheckOut.Text = "Đã ra khỏi phòng đọc mở";
            this.optCheckOut.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.optCheckOut.CheckedChanged += new System.EventHandler(this.optFilter_CheckedChanged);
            // 
            // normalLable2
            // 
            this.normalLable2.AutoSize = true;
            this.normalLable2.BackColor = System.Drawing.Color.Transparent;
            this.normalLable2.Font = new System.Drawing.Font("Arial", 11F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.normalLable2.ForeColor = System.Drawing.Color.Navy;
            this.normalLable2.Location = new System.Drawing.Point(9, 5);
            this.normalLable2.Name = "normalLable2";
            this.normalLable2.Size = new System.Drawing.Size(191, 18);
            this.normalLable2.TabIndex = 26;
            this.normalLable2.Text = "Hiển thị các lượt phục vụ:";
            // 
            // optCheckIn
            // 
            this.optCheckIn.AutoSize = true;
            this.optCheckIn.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optCheckIn.BackgroundStyle.Class = "";
            this.optCheckIn.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optCheckIn.Checked = true;
            this.optCheckIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optCheckIn.CheckValue = "Y";
            this.optCheckIn.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.optCheckIn.Location = new System.Drawing.Point(397, 5);
            this.optCheckIn.Name = "optCheckIn";
            this.optCheckIn.Size = new System.Drawing.Size(189, 17);
            this.optCheckIn.TabIndex = 1;
            this.optCheckIn.Text = "Đang trong phòng đọc mở";
            this.optCheckIn.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.optCheckIn.CheckedChanged += new System.EventHandler(this.optFilter_CheckedChanged);
            // 
            // optNgay
            // 
            this.optNgay.AutoSize = true;
            this.optNgay.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optNgay.BackgroundStyle.Class = "";
            this.optNgay.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optNgay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.optNgay.Location = new System.Drawing.Point(227, 5);
            this.optNgay.Name = "optNgay";
            this.optNgay.Size = new System.Drawing.Size(164, 17);
            this.optNgay.TabIndex = 0;
            this.optNgay.Text = "Tất cả lượt trong ngày";
            this.optNgay.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.optNgay.CheckedChanged += new System.EventHandler(this.optFilter_CheckedChanged);
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.Color.White;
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
            this.gdvListData.Location = new System.Drawing.Point(0, 196);
            this.gdvListData.ModeColorRow = -1;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 22;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(813, 338);
            this.gdvListData.TabIndex = 4;
            this.gdvListData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvListData_CellClick);
            // 
            // frmLib_Phong_Doc_Mo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 555);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.ribbonCommand);
            this.Icon = global::LorsaFen.Properties.Resources.Subject;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLib_Phong_Doc_Mo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đăng ký phòng đọc mở";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_Phong_Doc_Mo_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.barStatus.ResumeLayout(false);
            this.barStatus.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnPhat;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.TextBox ma_the_doc;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.DateTimePicker ngay_lam_viec;
        private BaseControlLib.NormalLable normalLable4;
        private BaseControlLib.HeaderLable headerLable3;
        private DevComponents.DotNetBar.ButtonX btnSelectMaCaBiet;
        private BaseControlLib.NormalLable normalLable14;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.CheckBoxX optAll;
        private BaseControlLib.NormalLable normalLable1;
        private DevComponents.DotNetBar.Controls.CheckBoxX optKhac;
        private DevComponents.DotNetBar.Controls.CheckBoxX optHS;
        private DevComponents.DotNetBar.Controls.CheckBoxX optGV;
        private DevComponents.DotNetBar.Controls.GroupPanel barStatus;
        private BaseControlLib.NormalLable lblSoQuaHan;
        private BaseControlLib.NormalLable normalLable8;
        private BaseControlLib.NormalLable lblSoAP;
        private BaseControlLib.NormalLable normalLable3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.CheckBoxX optCheckOut;
        private BaseControlLib.NormalLable normalLable2;
        private DevComponents.DotNetBar.Controls.CheckBoxX optCheckIn;
        private DevComponents.DotNetBar.Controls.CheckBoxX optNgay;
        private BaseControlLib.gdvGridView gdvListData;
    }
}
