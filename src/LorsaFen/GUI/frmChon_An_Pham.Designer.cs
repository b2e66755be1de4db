namespace LorsaFen.GUI
{
    partial class frmChon_An_Pham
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChon_An_Pham));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gpDieuKienLocAnPham = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtTacGia = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTacGia = new BaseControlLib.NormalLable();
            this.cbKhoAnPham = new BaseControlLib.SourceComboBox();
            this.lblKhoAnPham = new BaseControlLib.NormalLable();
            this.txtNhanDe = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblNhanDe = new BaseControlLib.NormalLable();
            this.rbCommands = new DevComponents.DotNetBar.RibbonBar();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnChonAnPham = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.hlblDanhSachMaCaBietTrongKho = new BaseControlLib.HeaderLable();
            this.gdvMaCaBiet = new BaseControlLib.gdvGridView();
            this.gpDieuKienLocAnPham.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvMaCaBiet)).BeginInit();
            this.SuspendLayout();
            // 
            // gpDieuKienLocAnPham
            // 
            this.gpDieuKienLocAnPham.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpDieuKienLocAnPham.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpDieuKienLocAnPham.Controls.Add(this.txtTacGia);
            this.gpDieuKienLocAnPham.Controls.Add(this.lblTacGia);
            this.gpDieuKienLocAnPham.Controls.Add(this.cbKhoAnPham);
            this.gpDieuKienLocAnPham.Controls.Add(this.lblKhoAnPham);
            this.gpDieuKienLocAnPham.Controls.Add(this.txtNhanDe);
            this.gpDieuKienLocAnPham.Controls.Add(this.lblNhanDe);
            this.gpDieuKienLocAnPham.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpDieuKienLocAnPham.Location = new System.Drawing.Point(0, 0);
            this.gpDieuKienLocAnPham.Name = "gpDieuKienLocAnPham";
            this.gpDieuKienLocAnPham.Size = new System.Drawing.Size(641, 65);
            this.gpDieuKienLocAnPham.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpDieuKienLocAnPham.Style.BackColorGradientAngle = 90;
            this.gpDieuKienLocAnPham.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpDieuKienLocAnPham.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDieuKienLocAnPham.Style.BorderBottomWidth = 1;
            this.gpDieuKienLocAnPham.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpDieuKienLocAnPham.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDieuKienLocAnPham.Style.BorderLeftWidth = 1;
            this.gpDieuKienLocAnPham.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDieuKienLocAnPham.Style.BorderRightWidth = 1;
            this.gpDieuKienLocAnPham.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDieuKienLocAnPham.Style.BorderTopWidth = 1;
            this.gpDieuKienLocAnPham.Style.CornerDiameter = 4;
            this.gpDieuKienLocAnPham.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpDieuKienLocAnPham.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpDieuKienLocAnPham.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpDieuKienLocAnPham.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpDieuKienLocAnPham.TabIndex = 0;
            // 
            // txtTacGia
            // 
            this.txtTacGia.BackColor = System.Drawing.Color.White;
            this.txtTacGia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTacGia.CodeID_DataSource = "";
            this.txtTacGia.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTacGia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTacGia.Location = new System.Drawing.Point(482, 31);
            this.txtTacGia.Name = "txtTacGia";
            this.txtTacGia.Size = new System.Drawing.Size(152, 22);
            this.txtTacGia.TabIndex = 2;
            // 
            // lblTacGia
            // 
            this.lblTacGia.AutoSize = true;
            this.lblTacGia.BackColor = System.Drawing.Color.Transparent;
            this.lblTacGia.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTacGia.ForeColor = System.Drawing.Color.Black;
            this.lblTacGia.Location = new System.Drawing.Point(415, 37);
            this.lblTacGia.Name = "lblTacGia";
            this.lblTacGia.Size = new System.Drawing.Size(55, 16);
            this.lblTacGia.TabIndex = 469;
            this.lblTacGia.Text = "Tác giả";
            // 
            // cbKhoAnPham
            // 
            this.cbKhoAnPham.BackColor = System.Drawing.Color.White;
            this.cbKhoAnPham.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKhoAnPham.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbKhoAnPham.FormattingEnabled = true;
            this.cbKhoAnPham.Location = new System.Drawing.Point(101, 2);
            this.cbKhoAnPham.Name = "cbKhoAnPham";
            this.cbKhoAnPham.ReadOnly = false;
            this.cbKhoAnPham.SelectedValueWithDataSource = "";
            this.cbKhoAnPham.Size = new System.Drawing.Size(306, 24);
            this.cbKhoAnPham.TabIndex = 0;
            // 
            // lblKhoAnPham
            // 
            this.lblKhoAnPham.AutoSize = true;
            this.lblKhoAnPham.BackColor = System.Drawing.Color.Transparent;
            this.lblKhoAnPham.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKhoAnPham.ForeColor = System.Drawing.Color.Black;
            this.lblKhoAnPham.Location = new System.Drawing.Point(3, 10);
            this.lblKhoAnPham.Name = "lblKhoAnPham";
            this.lblKhoAnPham.Size = new System.Drawing.Size(92, 16);
            this.lblKhoAnPham.TabIndex = 466;
            this.lblKhoAnPham.Text = "Kho ấn phẩm";
            // 
            // txtNhanDe
            // 
            this.txtNhanDe.BackColor = System.Drawing.Color.White;
            this.txtNhanDe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNhanDe.CodeID_DataSource = "";
            this.txtNhanDe.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNhanDe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNhanDe.Location = new System.Drawing.Point(101, 31);
            this.txtNhanDe.Name = "txtNhanDe";
            this.txtNhanDe.Size = new System.Drawing.Size(306, 22);
            this.txtNhanDe.TabIndex = 1;
            // 
            // lblNhanDe
            // 
            this.lblNhanDe.AutoSize = true;
            this.lblNhanDe.BackColor = System.Drawing.Color.Transparent;
            this.lblNhanDe.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNhanDe.ForeColor = System.Drawing.Color.Black;
            this.lblNhanDe.Location = new System.Drawing.Point(3, 37);
            this.lblNhanDe.Name = "lblNhanDe";
            this.lblNhanDe.Size = new System.Drawing.Size(61, 16);
            this.lblNhanDe.TabIndex = 464;
            this.lblNhanDe.Text = "Nhan đề";
            // 
            // rbCommands
            // 
            this.rbCommands.AutoOverflowEnabled = true;
            this.rbCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommands.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFind,
            this.btnChonAnPham,
            this.btnExit});
            this.rbCommands.Location = new System.Drawing.Point(0, 65);
            this.rbCommands.Name = "rbCommands";
            this.rbCommands.ShowShortcutKeysInToolTips = true;
            this.rbCommands.Size = new System.Drawing.Size(641, 70);
            this.rbCommands.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommands.TabIndex = 1;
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
            // btnChonAnPham
            // 
            this.btnChonAnPham.BeginGroup = true;
            this.btnChonAnPham.Image = ((System.Drawing.Image)(resources.GetObject("btnChonAnPham.Image")));
            this.btnChonAnPham.ImagePaddingHorizontal = 8;
            this.btnChonAnPham.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnChonAnPham.Name = "btnChonAnPham";
            this.btnChonAnPham.RibbonWordWrap = false;
            this.btnChonAnPham.Text = "Chọn ấn phẩm";
            this.btnChonAnPham.Tooltip = "Chọn mã cá biệt của ấn phẩm hiện thời";
            this.btnChonAnPham.Click += new System.EventHandler(this.btnChonAnPham_Click);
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
            // hlblDanhSachMaCaBietTrongKho
            // 
            this.hlblDanhSachMaCaBietTrongKho.BackColor = System.Drawing.Color.SteelBlue;
            this.hlblDanhSachMaCaBietTrongKho.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlblDanhSachMaCaBietTrongKho.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlblDanhSachMaCaBietTrongKho.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblDanhSachMaCaBietTrongKho.Location = new System.Drawing.Point(0, 135);
            this.hlblDanhSachMaCaBietTrongKho.Name = "hlblDanhSachMaCaBietTrongKho";
            this.hlblDanhSachMaCaBietTrongKho.Size = new System.Drawing.Size(641, 21);
            this.hlblDanhSachMaCaBietTrongKho.TabIndex = 117;
            this.hlblDanhSachMaCaBietTrongKho.Text = "   Các mã cá biệt đã đăng ký hiện sẵn sàng trong kho cho mượn";
            this.hlblDanhSachMaCaBietTrongKho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gdvMaCaBiet
            // 
            this.gdvMaCaBiet.AllowUserToAddRows = false;
            this.gdvMaCaBiet.AllowUserToDeleteRows = false;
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
            this.gdvMaCaBiet.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvMaCaBiet.FontGrid = new System.Drawing.Font("Arial", 10F);
            this.gdvMaCaBiet.Location = new System.Drawing.Point(0, 156);
            this.gdvMaCaBiet.ModeColorRow = -1;
            this.gdvMaCaBiet.MultiSelect = false;
            this.gdvMaCaBiet.Name = "gdvMaCaBiet";
            this.gdvMaCaBiet.RowHeadersWidth = 15;
            this.gdvMaCaBiet.RowHeight = 22;
            this.gdvMaCaBiet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvMaCaBiet.Size = new System.Drawing.Size(641, 381);
            this.gdvMaCaBiet.TabIndex = 2;
            this.gdvMaCaBiet.DoubleClick += new System.EventHandler(this.btnChonAnPham_Click);
            this.gdvMaCaBiet.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvMaCaBiet_CellClick);
            // 
            // frmChon_An_Pham
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 537);
            this.Controls.Add(this.gdvMaCaBiet);
            this.Controls.Add(this.hlblDanhSachMaCaBietTrongKho);
            this.Controls.Add(this.rbCommands);
            this.Controls.Add(this.gpDieuKienLocAnPham);
            this.MinimizeBox = false;
            this.Name = "frmChon_An_Pham";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chọn ấn phẩm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmChon_An_Pham_Load);
            this.gpDieuKienLocAnPham.ResumeLayout(false);
            this.gpDieuKienLocAnPham.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvMaCaBiet)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel gpDieuKienLocAnPham;
        private BaseControlLib.NormalLable lblKhoAnPham;
        private BaseControlLib.SourceComboBox cbKhoAnPham;
        private BaseControlLib.NormalLable lblNhanDe;
        private BaseControlLib.TextBox_AlphaNumeric txtNhanDe;
        private BaseControlLib.NormalLable lblTacGia;
        private BaseControlLib.TextBox_AlphaNumeric txtTacGia;
        private DevComponents.DotNetBar.RibbonBar rbCommands;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ButtonItem btnChonAnPham;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private BaseControlLib.HeaderLable hlblDanhSachMaCaBietTrongKho;
        private BaseControlLib.gdvGridView gdvMaCaBiet;
    }
}
