namespace LorsaFen.GUI
{
    partial class frmSelect_TheDoc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelect_TheDoc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbCommands = new DevComponents.DotNetBar.RibbonBar();
            this.btnSelect = new DevComponents.DotNetBar.ButtonItem();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.epDieuKienLocDanhSachTheDoc = new DevComponents.DotNetBar.ExpandablePanel();
            this.lblSoBanGhi = new BaseControlLib.NormalLable();
            this.lblTongSo = new BaseControlLib.NormalLable();
            this.lblLopHoc = new System.Windows.Forms.Label();
            this.lblNamHoc = new System.Windows.Forms.Label();
            this.cbLopHoc = new System.Windows.Forms.ComboBox();
            this.cbNamHoc = new System.Windows.Forms.ComboBox();
            this.ckbAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblLoaiThe = new BaseControlLib.NormalLable();
            this.ckbKhac = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbHocSinh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbGiaoVien = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtMaTheDoc = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblMaTheDoc = new BaseControlLib.NormalLable();
            this.txtTenChuThe = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTenChuThe = new BaseControlLib.NormalLable();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.epDieuKienLocDanhSachTheDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // rbCommands
            // 
            this.rbCommands.AutoOverflowEnabled = false;
            this.rbCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommands.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSelect,
            this.btnFind,
            this.btnExit});
            this.rbCommands.Location = new System.Drawing.Point(0, 0);
            this.rbCommands.Name = "rbCommands";
            this.rbCommands.ShowShortcutKeysInToolTips = true;
            this.rbCommands.Size = new System.Drawing.Size(842, 75);
            this.rbCommands.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommands.TabIndex = 0;
            this.rbCommands.Text = "Bảng các chức năng ";
            // 
            // btnSelect
            // 
            this.btnSelect.BeginGroup = true;
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.ImagePaddingHorizontal = 8;
            this.btnSelect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.RibbonWordWrap = false;
            this.btnSelect.Text = "Chọn thẻ đọc";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnFind
            // 
            this.btnFind.BeginGroup = true;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImagePaddingHorizontal = 8;
            this.btnFind.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFind.Name = "btnFind";
            this.btnFind.RibbonWordWrap = false;
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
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
            // epDieuKienLocDanhSachTheDoc
            // 
            this.epDieuKienLocDanhSachTheDoc.CanvasColor = System.Drawing.SystemColors.Control;
            this.epDieuKienLocDanhSachTheDoc.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.epDieuKienLocDanhSachTheDoc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.lblSoBanGhi);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.lblTongSo);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.lblLopHoc);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.lblNamHoc);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.cbLopHoc);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.cbNamHoc);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.ckbAll);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.lblLoaiThe);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.ckbKhac);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.ckbHocSinh);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.ckbGiaoVien);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.txtMaTheDoc);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.lblMaTheDoc);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.txtTenChuThe);
            this.epDieuKienLocDanhSachTheDoc.Controls.Add(this.lblTenChuThe);
            this.epDieuKienLocDanhSachTheDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.epDieuKienLocDanhSachTheDoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.epDieuKienLocDanhSachTheDoc.Location = new System.Drawing.Point(0, 75);
            this.epDieuKienLocDanhSachTheDoc.Name = "epDieuKienLocDanhSachTheDoc";
            this.epDieuKienLocDanhSachTheDoc.Size = new System.Drawing.Size(842, 87);
            this.epDieuKienLocDanhSachTheDoc.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epDieuKienLocDanhSachTheDoc.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.epDieuKienLocDanhSachTheDoc.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.epDieuKienLocDanhSachTheDoc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epDieuKienLocDanhSachTheDoc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.epDieuKienLocDanhSachTheDoc.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epDieuKienLocDanhSachTheDoc.Style.GradientAngle = 90;
            this.epDieuKienLocDanhSachTheDoc.TabIndex = 1;
            this.epDieuKienLocDanhSachTheDoc.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.epDieuKienLocDanhSachTheDoc.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.epDieuKienLocDanhSachTheDoc.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epDieuKienLocDanhSachTheDoc.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epDieuKienLocDanhSachTheDoc.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epDieuKienLocDanhSachTheDoc.TitleStyle.GradientAngle = 90;
            this.epDieuKienLocDanhSachTheDoc.TitleText = "Chọn điều kiện lọc danh sách ";
            // 
            // lblSoBanGhi
            // 
            this.lblSoBanGhi.AutoSize = true;
            this.lblSoBanGhi.BackColor = System.Drawing.Color.Transparent;
            this.lblSoBanGhi.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoBanGhi.ForeColor = System.Drawing.Color.Black;
            this.lblSoBanGhi.Location = new System.Drawing.Point(587, 61);
            this.lblSoBanGhi.Name = "lblSoBanGhi";
            this.lblSoBanGhi.Size = new System.Drawing.Size(14, 15);
            this.lblSoBanGhi.TabIndex = 93;
            this.lblSoBanGhi.Text = "0";
            // 
            // lblTongSo
            // 
            this.lblTongSo.AutoSize = true;
            this.lblTongSo.BackColor = System.Drawing.Color.Transparent;
            this.lblTongSo.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTongSo.ForeColor = System.Drawing.Color.Navy;
            this.lblTongSo.Location = new System.Drawing.Point(502, 61);
            this.lblTongSo.Name = "lblTongSo";
            this.lblTongSo.Size = new System.Drawing.Size(55, 15);
            this.lblTongSo.TabIndex = 92;
            this.lblTongSo.Text = "Tổng số:";
            // 
            // lblLopHoc
            // 
            this.lblLopHoc.AutoSize = true;
            this.lblLopHoc.BackColor = System.Drawing.Color.Transparent;
            this.lblLopHoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblLopHoc.Location = new System.Drawing.Point(600, 34);
            this.lblLopHoc.Name = "lblLopHoc";
            this.lblLopHoc.Size = new System.Drawing.Size(30, 15);
            this.lblLopHoc.TabIndex = 35;
            this.lblLopHoc.Text = "Lớp";
            // 
            // lblNamHoc
            // 
            this.lblNamHoc.AutoSize = true;
            this.lblNamHoc.BackColor = System.Drawing.Color.Transparent;
            this.lblNamHoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblNamHoc.Location = new System.Drawing.Point(410, 36);
            this.lblNamHoc.Name = "lblNamHoc";
            this.lblNamHoc.Size = new System.Drawing.Size(57, 15);
            this.lblNamHoc.TabIndex = 34;
            this.lblNamHoc.Text = "Năm học";
            // 
            // cbLopHoc
            // 
            this.cbLopHoc.FormattingEnabled = true;
            this.cbLopHoc.Location = new System.Drawing.Point(638, 32);
            this.cbLopHoc.Name = "cbLopHoc";
            this.cbLopHoc.Size = new System.Drawing.Size(85, 23);
            this.cbLopHoc.TabIndex = 33;
            this.cbLopHoc.SelectedIndexChanged += new System.EventHandler(this.cbLopHoc_SelectedIndexChanged);
            // 
            // cbNamHoc
            // 
            this.cbNamHoc.FormattingEnabled = true;
            this.cbNamHoc.Location = new System.Drawing.Point(475, 32);
            this.cbNamHoc.Name = "cbNamHoc";
            this.cbNamHoc.Size = new System.Drawing.Size(115, 23);
            this.cbNamHoc.TabIndex = 32;
            this.cbNamHoc.SelectedIndexChanged += new System.EventHandler(this.cbNamHoc_SelectedIndexChanged);
            // 
            // ckbAll
            // 
            this.ckbAll.AutoSize = true;
            this.ckbAll.BackColor = System.Drawing.Color.Transparent;
            this.ckbAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbAll.Location = new System.Drawing.Point(313, 34);
            this.ckbAll.Name = "ckbAll";
            this.ckbAll.Size = new System.Drawing.Size(56, 16);
            this.ckbAll.TabIndex = 31;
            this.ckbAll.Text = "Tất cả";
            this.ckbAll.CheckedChanged += new System.EventHandler(this.optLoaiThe_CheckedChanged);
            // 
            // lblLoaiThe
            // 
            this.lblLoaiThe.AutoSize = true;
            this.lblLoaiThe.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaiThe.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoaiThe.ForeColor = System.Drawing.Color.Navy;
            this.lblLoaiThe.Location = new System.Drawing.Point(3, 34);
            this.lblLoaiThe.Name = "lblLoaiThe";
            this.lblLoaiThe.Size = new System.Drawing.Size(52, 15);
            this.lblLoaiThe.TabIndex = 30;
            this.lblLoaiThe.Text = "Loại thẻ";
            // 
            // ckbKhac
            // 
            this.ckbKhac.AutoSize = true;
            this.ckbKhac.BackColor = System.Drawing.Color.Transparent;
            this.ckbKhac.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbKhac.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbKhac.Location = new System.Drawing.Point(252, 34);
            this.ckbKhac.Name = "ckbKhac";
            this.ckbKhac.Size = new System.Drawing.Size(51, 16);
            this.ckbKhac.TabIndex = 29;
            this.ckbKhac.Text = "Khác";
            this.ckbKhac.CheckedChanged += new System.EventHandler(this.optLoaiThe_CheckedChanged);
            // 
            // ckbHocSinh
            // 
            this.ckbHocSinh.AutoSize = true;
            this.ckbHocSinh.BackColor = System.Drawing.Color.Transparent;
            this.ckbHocSinh.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbHocSinh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbHocSinh.Location = new System.Drawing.Point(167, 34);
            this.ckbHocSinh.Name = "ckbHocSinh";
            this.ckbHocSinh.Size = new System.Drawing.Size(72, 16);
            this.ckbHocSinh.TabIndex = 28;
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
            this.ckbGiaoVien.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbGiaoVien.Location = new System.Drawing.Point(78, 34);
            this.ckbGiaoVien.Name = "ckbGiaoVien";
            this.ckbGiaoVien.Size = new System.Drawing.Size(76, 16);
            this.ckbGiaoVien.TabIndex = 27;
            this.ckbGiaoVien.Text = "Giáo viên";
            this.ckbGiaoVien.CheckedChanged += new System.EventHandler(this.optLoaiThe_CheckedChanged);
            // 
            // txtMaTheDoc
            // 
            this.txtMaTheDoc.BackColor = System.Drawing.Color.White;
            this.txtMaTheDoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaTheDoc.CodeID_DataSource = "";
            this.txtMaTheDoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaTheDoc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaTheDoc.Location = new System.Drawing.Point(308, 60);
            this.txtMaTheDoc.Name = "txtMaTheDoc";
            this.txtMaTheDoc.Size = new System.Drawing.Size(144, 21);
            this.txtMaTheDoc.TabIndex = 3;
            this.txtMaTheDoc.TextChanged += new System.EventHandler(this.txtTenTheHoacMaThe_TextChanged);
            // 
            // lblMaTheDoc
            // 
            this.lblMaTheDoc.AutoSize = true;
            this.lblMaTheDoc.BackColor = System.Drawing.Color.Transparent;
            this.lblMaTheDoc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaTheDoc.ForeColor = System.Drawing.Color.Black;
            this.lblMaTheDoc.Location = new System.Drawing.Point(221, 67);
            this.lblMaTheDoc.Name = "lblMaTheDoc";
            this.lblMaTheDoc.Size = new System.Drawing.Size(66, 15);
            this.lblMaTheDoc.TabIndex = 8;
            this.lblMaTheDoc.Text = "Mã thẻ đọc";
            // 
            // txtTenChuThe
            // 
            this.txtTenChuThe.BackColor = System.Drawing.Color.White;
            this.txtTenChuThe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTenChuThe.CodeID_DataSource = "";
            this.txtTenChuThe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenChuThe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTenChuThe.Location = new System.Drawing.Point(89, 60);
            this.txtTenChuThe.Name = "txtTenChuThe";
            this.txtTenChuThe.Size = new System.Drawing.Size(115, 21);
            this.txtTenChuThe.TabIndex = 2;
            this.txtTenChuThe.TextChanged += new System.EventHandler(this.txtTenTheHoacMaThe_TextChanged);
            // 
            // lblTenChuThe
            // 
            this.lblTenChuThe.AutoSize = true;
            this.lblTenChuThe.BackColor = System.Drawing.Color.Transparent;
            this.lblTenChuThe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenChuThe.ForeColor = System.Drawing.Color.Black;
            this.lblTenChuThe.Location = new System.Drawing.Point(3, 67);
            this.lblTenChuThe.Name = "lblTenChuThe";
            this.lblTenChuThe.Size = new System.Drawing.Size(71, 15);
            this.lblTenChuThe.TabIndex = 2;
            this.lblTenChuThe.Text = "Tên thẻ đọc";
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 9F);
            this.gdvListData.FontGrid = new System.Drawing.Font("Arial", 9F);
            this.gdvListData.Location = new System.Drawing.Point(0, 162);
            this.gdvListData.ModeColorRow = 0;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 25;
            this.gdvListData.RowTemplate.Height = 25;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(842, 404);
            this.gdvListData.TabIndex = 2;
            this.gdvListData.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvListData_RowEnter);
            this.gdvListData.DoubleClick += new System.EventHandler(this.btnSelect_Click);
            // 
            // frmSelect_TheDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 566);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.epDieuKienLocDanhSachTheDoc);
            this.Controls.Add(this.rbCommands);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "frmSelect_TheDoc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chọn thẻ đọc";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.epDieuKienLocDanhSachTheDoc.ResumeLayout(false);
            this.epDieuKienLocDanhSachTheDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar rbCommands;
        private DevComponents.DotNetBar.ButtonItem btnSelect;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ExpandablePanel epDieuKienLocDanhSachTheDoc;
        private BaseControlLib.NormalLable lblLoaiThe;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbGiaoVien;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbHocSinh;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbKhac;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbAll;
        private System.Windows.Forms.Label lblLopHoc;
        private System.Windows.Forms.Label lblNamHoc;
        private System.Windows.Forms.ComboBox cbLopHoc;
        private System.Windows.Forms.ComboBox cbNamHoc;
        private BaseControlLib.NormalLable lblTenChuThe;
        private BaseControlLib.TextBox_AlphaNumeric txtTenChuThe;
        private BaseControlLib.NormalLable lblMaTheDoc;
        private BaseControlLib.TextBox_AlphaNumeric txtMaTheDoc;
        private BaseControlLib.NormalLable lblSoBanGhi;
        private BaseControlLib.NormalLable lblTongSo;
        private BaseControlLib.gdvGridView gdvListData;
    }
}
