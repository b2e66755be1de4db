namespace LorsaFen.GUI
{
    partial class frmLib_Kiem_Ke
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
            this.rbCommands = new DevComponents.DotNetBar.RibbonBar();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gpThongTinAnPham = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.hlblThongTinAnPham = new BaseControlLib.HeaderLable();
            this.lblChonMaCaBiet = new BaseControlLib.NormalLable();
            this.txtChonMaCaBiet = new BaseControlLib.TextBox_AlphaNumeric();
            this.btnChonMaCaBiet = new DevComponents.DotNetBar.ButtonX();
            this.lblNgayKiemKe = new BaseControlLib.NormalLable();
            this.dtpNgayKiemKe = new System.Windows.Forms.DateTimePicker();
            this.hlblDanhSachAnPham = new BaseControlLib.HeaderLable();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.gpStatusBar = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSoBanGhi = new BaseControlLib.NormalLable();
            this.gpThongTinAnPham.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.gpStatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbCommands
            // 
            this.rbCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommands.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExit});
            this.rbCommands.Name = "rbCommands";
            this.rbCommands.Size = new System.Drawing.Size(864, 71);
            this.rbCommands.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommands.TabIndex = 2;
            this.rbCommands.Text = "Bảng các chức năng";
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Text = "Thoát";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gpThongTinAnPham
            // 
            this.gpThongTinAnPham.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpThongTinAnPham.Controls.Add(this.hlblThongTinAnPham);
            this.gpThongTinAnPham.Controls.Add(this.lblChonMaCaBiet);
            this.gpThongTinAnPham.Controls.Add(this.txtChonMaCaBiet);
            this.gpThongTinAnPham.Controls.Add(this.btnChonMaCaBiet);
            this.gpThongTinAnPham.Controls.Add(this.lblNgayKiemKe);
            this.gpThongTinAnPham.Controls.Add(this.dtpNgayKiemKe);
            this.gpThongTinAnPham.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpThongTinAnPham.Name = "gpThongTinAnPham";
            this.gpThongTinAnPham.Size = new System.Drawing.Size(864, 63);
            this.gpThongTinAnPham.TabIndex = 0;
            // 
            // hlblThongTinAnPham
            // 
            this.hlblThongTinAnPham.BackColor = System.Drawing.Color.SteelBlue;
            this.hlblThongTinAnPham.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlblThongTinAnPham.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblThongTinAnPham.Name = "hlblThongTinAnPham";
            this.hlblThongTinAnPham.Size = new System.Drawing.Size(858, 21);
            this.hlblThongTinAnPham.Text = "   Đợt kiểm kê";
            this.hlblThongTinAnPham.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChonMaCaBiet
            // 
            this.lblChonMaCaBiet.AutoSize = true;
            this.lblChonMaCaBiet.BackColor = System.Drawing.Color.Transparent;
            this.lblChonMaCaBiet.ForeColor = System.Drawing.Color.Red;
            this.lblChonMaCaBiet.Location = new System.Drawing.Point(4, 33);
            this.lblChonMaCaBiet.Name = "lblChonMaCaBiet";
            this.lblChonMaCaBiet.Text = "Mã cá biệt kiểm kê";
            // 
            // txtChonMaCaBiet
            // 
            this.txtChonMaCaBiet.BackColor = System.Drawing.Color.White;
            this.txtChonMaCaBiet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChonMaCaBiet.Location = new System.Drawing.Point(200, 27);
            this.txtChonMaCaBiet.Name = "txtChonMaCaBiet";
            this.txtChonMaCaBiet.Size = new System.Drawing.Size(213, 23);
            this.txtChonMaCaBiet.TabIndex = 0;
            this.txtChonMaCaBiet.Validating += new System.ComponentModel.CancelEventHandler(this.txtChonMaCaBiet_Validating);
            // 
            // btnChonMaCaBiet
            // 
            this.btnChonMaCaBiet.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnChonMaCaBiet.Location = new System.Drawing.Point(415, 25);
            this.btnChonMaCaBiet.Name = "btnChonMaCaBiet";
            this.btnChonMaCaBiet.Size = new System.Drawing.Size(68, 29);
            this.btnChonMaCaBiet.TabIndex = 1;
            this.btnChonMaCaBiet.Text = "...";
            this.btnChonMaCaBiet.Click += new System.EventHandler(this.btnChonMaCaBiet_Click);
            // 
            // lblNgayKiemKe
            // 
            this.lblNgayKiemKe.AutoSize = true;
            this.lblNgayKiemKe.BackColor = System.Drawing.Color.Transparent;
            this.lblNgayKiemKe.ForeColor = System.Drawing.Color.Blue;
            this.lblNgayKiemKe.Location = new System.Drawing.Point(570, 33);
            this.lblNgayKiemKe.Name = "lblNgayKiemKe";
            this.lblNgayKiemKe.Text = "Ngày kiểm kê";
            // 
            // dtpNgayKiemKe
            // 
            this.dtpNgayKiemKe.CustomFormat = "dd/MM/yyyy";
            this.dtpNgayKiemKe.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNgayKiemKe.Location = new System.Drawing.Point(680, 27);
            this.dtpNgayKiemKe.Name = "dtpNgayKiemKe";
            this.dtpNgayKiemKe.Size = new System.Drawing.Size(120, 23);
            this.dtpNgayKiemKe.TabIndex = 2;
            // 
            // hlblDanhSachAnPham
            // 
            this.hlblDanhSachAnPham.BackColor = System.Drawing.Color.SteelBlue;
            this.hlblDanhSachAnPham.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlblDanhSachAnPham.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hlblDanhSachAnPham.Name = "hlblDanhSachAnPham";
            this.hlblDanhSachAnPham.Size = new System.Drawing.Size(864, 21);
            this.hlblDanhSachAnPham.Text = "   Danh sách các ấn phẩm đã kiểm kê";
            this.hlblDanhSachAnPham.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.Color.White;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowTemplate.Height = 30;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.TabIndex = 3;
            // 
            // gpStatusBar
            // 
            this.gpStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpStatusBar.Controls.Add(this.lblSoBanGhi);
            this.gpStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpStatusBar.Name = "gpStatusBar";
            this.gpStatusBar.Size = new System.Drawing.Size(864, 21);
            // 
            // lblSoBanGhi
            // 
            this.lblSoBanGhi.AutoSize = true;
            this.lblSoBanGhi.BackColor = System.Drawing.Color.Transparent;
            this.lblSoBanGhi.Location = new System.Drawing.Point(9, 1);
            this.lblSoBanGhi.Name = "lblSoBanGhi";
            // 
            // frmLib_Kiem_Ke
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 486);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.gpStatusBar);
            this.Controls.Add(this.hlblDanhSachAnPham);
            this.Controls.Add(this.gpThongTinAnPham);
            this.Controls.Add(this.rbCommands);
            this.Name = "frmLib_Kiem_Ke";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kiểm kê ấn phẩm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_Kiem_Ke_Load);
            this.gpThongTinAnPham.ResumeLayout(false);
            this.gpThongTinAnPham.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.gpStatusBar.ResumeLayout(false);
            this.gpStatusBar.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar rbCommands;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gpThongTinAnPham;
        private BaseControlLib.HeaderLable hlblThongTinAnPham;
        private BaseControlLib.NormalLable lblChonMaCaBiet;
        private BaseControlLib.TextBox_AlphaNumeric txtChonMaCaBiet;
        private DevComponents.DotNetBar.ButtonX btnChonMaCaBiet;
        private BaseControlLib.NormalLable lblNgayKiemKe;
        private System.Windows.Forms.DateTimePicker dtpNgayKiemKe;
        private BaseControlLib.HeaderLable hlblDanhSachAnPham;
        private BaseControlLib.gdvGridView gdvListData;
        private DevComponents.DotNetBar.Controls.GroupPanel gpStatusBar;
        private BaseControlLib.NormalLable lblSoBanGhi;
    }
}
