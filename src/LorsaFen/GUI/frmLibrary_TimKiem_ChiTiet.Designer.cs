namespace LorsaFen.GUI
{
    partial class frmLibrary_TimKiem_ChiTiet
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
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_ten = new BaseControlLib.NormalLable();
            this.ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.lbl_tac_gia = new BaseControlLib.NormalLable();
            this.tac_gia = new BaseControlLib.TextBox_AlphaNumeric();
            this.lbl_ky_hieu = new BaseControlLib.NormalLable();
            this.ky_hieu = new BaseControlLib.TextBox_AlphaNumeric();
            this.lbl_ma_ddc = new BaseControlLib.NormalLable();
            this.ma_ddc = new BaseControlLib.TextBox_AlphaNumeric();
            this.lbl_ten_nha_xb = new BaseControlLib.NormalLable();
            this.ten_nha_xb = new BaseControlLib.TextBox_AlphaNumeric();
            this.lbl_nam_xuat_ban = new BaseControlLib.NormalLable();
            this.nam_xuat_ban = new BaseControlLib.TextBox_AlphaNumeric();
            this.lbl_lan_xuat_ban = new BaseControlLib.NormalLable();
            this.lan_xuat_ban = new BaseControlLib.TextBox_AlphaNumeric();
            this.lbl_so_trang = new BaseControlLib.NormalLable();
            this.so_trang = new BaseControlLib.TextBox_AlphaNumeric();
            this.lbl_de_muc = new BaseControlLib.NormalLable();
            this.de_muc = new BaseControlLib.TextBox_AlphaNumeric();
            this.lbl_tu_khoa = new BaseControlLib.NormalLable();
            this.tu_khoa = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblMaCaBiet = new BaseControlLib.HeaderLable();
            this.gdvMaCaBiet = new BaseControlLib.gdvGridView();
            this.gPanelDetal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvMaCaBiet)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.AutoOverflowEnabled = true;
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExit});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 0);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.Size = new System.Drawing.Size(792, 70);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 0;
            this.ribbonCommand.Text = "Bảng các chức năng ";
            // 
            // btnExit
            // 
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Text = "Đóng";
            this.btnExit.Tooltip = "Đóng cửa sổ: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gPanelDetal
            // 
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.lbl_ten);
            this.gPanelDetal.Controls.Add(this.ten);
            this.gPanelDetal.Controls.Add(this.lbl_tac_gia);
            this.gPanelDetal.Controls.Add(this.tac_gia);
            this.gPanelDetal.Controls.Add(this.lbl_ky_hieu);
            this.gPanelDetal.Controls.Add(this.ky_hieu);
            this.gPanelDetal.Controls.Add(this.lbl_ma_ddc);
            this.gPanelDetal.Controls.Add(this.ma_ddc);
            this.gPanelDetal.Controls.Add(this.lbl_ten_nha_xb);
            this.gPanelDetal.Controls.Add(this.ten_nha_xb);
            this.gPanelDetal.Controls.Add(this.lbl_nam_xuat_ban);
            this.gPanelDetal.Controls.Add(this.nam_xuat_ban);
            this.gPanelDetal.Controls.Add(this.lbl_lan_xuat_ban);
            this.gPanelDetal.Controls.Add(this.lan_xuat_ban);
            this.gPanelDetal.Controls.Add(this.lbl_so_trang);
            this.gPanelDetal.Controls.Add(this.so_trang);
            this.gPanelDetal.Controls.Add(this.lbl_de_muc);
            this.gPanelDetal.Controls.Add(this.de_muc);
            this.gPanelDetal.Controls.Add(this.lbl_tu_khoa);
            this.gPanelDetal.Controls.Add(this.tu_khoa);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 70);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(792, 212);
            this.gPanelDetal.TabIndex = 1;
            // 
            // lbl_ten
            // 
            this.lbl_ten.AutoSize = true;
            this.lbl_ten.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ten.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_ten.Location = new System.Drawing.Point(5, 12);
            this.lbl_ten.Name = "lbl_ten";
            this.lbl_ten.Text = "Nhan đề";
            // 
            // ten
            // 
            this.ten.BackColor = System.Drawing.Color.White;
            this.ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten.Font = new System.Drawing.Font("Arial", 10F);
            this.ten.Location = new System.Drawing.Point(120, 8);
            this.ten.Name = "ten";
            this.ten.ReadOnly = true;
            this.ten.Size = new System.Drawing.Size(650, 23);
            this.ten.TabIndex = 0;
            // 
            // lbl_tac_gia
            // 
            this.lbl_tac_gia.AutoSize = true;
            this.lbl_tac_gia.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tac_gia.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_tac_gia.Location = new System.Drawing.Point(5, 40);
            this.lbl_tac_gia.Name = "lbl_tac_gia";
            this.lbl_tac_gia.Text = "Tác giả";
            // 
            // tac_gia
            // 
            this.tac_gia.BackColor = System.Drawing.Color.White;
            this.tac_gia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tac_gia.Font = new System.Drawing.Font("Arial", 10F);
            this.tac_gia.Location = new System.Drawing.Point(120, 36);
            this.tac_gia.Name = "tac_gia";
            this.tac_gia.ReadOnly = true;
            this.tac_gia.Size = new System.Drawing.Size(650, 23);
            this.tac_gia.TabIndex = 1;
            // 
            // lbl_ky_hieu
            // 
            this.lbl_ky_hieu.AutoSize = true;
            this.lbl_ky_hieu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ky_hieu.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_ky_hieu.Location = new System.Drawing.Point(5, 68);
            this.lbl_ky_hieu.Name = "lbl_ky_hieu";
            this.lbl_ky_hieu.Text = "Mã ấn phẩm";
            // 
            // ky_hieu
            // 
            this.ky_hieu.BackColor = System.Drawing.Color.White;
            this.ky_hieu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ky_hieu.Font = new System.Drawing.Font("Arial", 10F);
            this.ky_hieu.Location = new System.Drawing.Point(120, 64);
            this.ky_hieu.Name = "ky_hieu";
            this.ky_hieu.ReadOnly = true;
            this.ky_hieu.Size = new System.Drawing.Size(220, 23);
            this.ky_hieu.TabIndex = 2;
            // 
            // lbl_ma_ddc
            // 
            this.lbl_ma_ddc.AutoSize = true;
            this.lbl_ma_ddc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ma_ddc.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_ma_ddc.Location = new System.Drawing.Point(400, 68);
            this.lbl_ma_ddc.Name = "lbl_ma_ddc";
            this.lbl_ma_ddc.Text = "Ký hiệu phân loại";
            // 
            // ma_ddc
            // 
            this.ma_ddc.BackColor = System.Drawing.Color.White;
            this.ma_ddc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ma_ddc.Font = new System.Drawing.Font("Arial", 10F);
            this.ma_ddc.Location = new System.Drawing.Point(550, 64);
            this.ma_ddc.Name = "ma_ddc";
            this.ma_ddc.ReadOnly = true;
            this.ma_ddc.Size = new System.Drawing.Size(220, 23);
            this.ma_ddc.TabIndex = 3;
            // 
            // lbl_ten_nha_xb
            // 
            this.lbl_ten_nha_xb.AutoSize = true;
            this.lbl_ten_nha_xb.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ten_nha_xb.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_ten_nha_xb.Location = new System.Drawing.Point(5, 96);
            this.lbl_ten_nha_xb.Name = "lbl_ten_nha_xb";
            this.lbl_ten_nha_xb.Text = "Nhà xuất bản";
            // 
            // ten_nha_xb
            // 
            this.ten_nha_xb.BackColor = System.Drawing.Color.White;
            this.ten_nha_xb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten_nha_xb.Font = new System.Drawing.Font("Arial", 10F);
            this.ten_nha_xb.Location = new System.Drawing.Point(120, 92);
            this.ten_nha_xb.Name = "ten_nha_xb";
            this.ten_nha_xb.ReadOnly = true;
            this.ten_nha_xb.Size = new System.Drawing.Size(220, 23);
            this.ten_nha_xb.TabIndex = 4;
            // 
            // lbl_nam_xuat_ban
            // 
            this.lbl_nam_xuat_ban.AutoSize = true;
            this.lbl_nam_xuat_ban.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nam_xuat_ban.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_nam_xuat_ban.Location = new System.Drawing.Point(400, 96);
            this.lbl_nam_xuat_ban.Name = "lbl_nam_xuat_ban";
            this.lbl_nam_xuat_ban.Text = "Năm xuất bản";
            // 
            // nam_xuat_ban
            // 
            this.nam_xuat_ban.BackColor = System.Drawing.Color.White;
            this.nam_xuat_ban.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nam_xuat_ban.Font = new System.Drawing.Font("Arial", 10F);
            this.nam_xuat_ban.Location = new System.Drawing.Point(550, 92);
            this.nam_xuat_ban.Name = "nam_xuat_ban";
            this.nam_xuat_ban.ReadOnly = true;
            this.nam_xuat_ban.Size = new System.Drawing.Size(220, 23);
            this.nam_xuat_ban.TabIndex = 5;
            // 
            // lbl_lan_xuat_ban
            // 
            this.lbl_lan_xuat_ban.AutoSize = true;
            this.lbl_lan_xuat_ban.BackColor = System.Drawing.Color.Transparent;
            this.lbl_lan_xuat_ban.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_lan_xuat_ban.Location = new System.Drawing.Point(5, 124);
            this.lbl_lan_xuat_ban.Name = "lbl_lan_xuat_ban";
            this.lbl_lan_xuat_ban.Text = "Lần xuất bản";
            // 
            // lan_xuat_ban
            // 
            this.lan_xuat_ban.BackColor = System.Drawing.Color.White;
            this.lan_xuat_ban.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lan_xuat_ban.Font = new System.Drawing.Font("Arial", 10F);
            this.lan_xuat_ban.Location = new System.Drawing.Point(120, 120);
            this.lan_xuat_ban.Name = "lan_xuat_ban";
            this.lan_xuat_ban.ReadOnly = true;
            this.lan_xuat_ban.Size = new System.Drawing.Size(220, 23);
            this.lan_xuat_ban.TabIndex = 6;
            // 
            // lbl_so_trang
            // 
            this.lbl_so_trang.AutoSize = true;
            this.lbl_so_trang.BackColor = System.Drawing.Color.Transparent;
            this.lbl_so_trang.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_so_trang.Location = new System.Drawing.Point(400, 124);
            this.lbl_so_trang.Name = "lbl_so_trang";
            this.lbl_so_trang.Text = "Số trang";
            // 
            // so_trang
            // 
            this.so_trang.BackColor = System.Drawing.Color.White;
            this.so_trang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.so_trang.Font = new System.Drawing.Font("Arial", 10F);
            this.so_trang.Location = new System.Drawing.Point(550, 120);
            this.so_trang.Name = "so_trang";
            this.so_trang.ReadOnly = true;
            this.so_trang.Size = new System.Drawing.Size(220, 23);
            this.so_trang.TabIndex = 7;
            // 
            // lbl_de_muc
            // 
            this.lbl_de_muc.AutoSize = true;
            this.lbl_de_muc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_de_muc.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_de_muc.Location = new System.Drawing.Point(5, 152);
            this.lbl_de_muc.Name = "lbl_de_muc";
            this.lbl_de_muc.Text = "Chủ đề";
            // 
            // de_muc
            // 
            this.de_muc.BackColor = System.Drawing.Color.White;
            this.de_muc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.de_muc.Font = new System.Drawing.Font("Arial", 10F);
            this.de_muc.Location = new System.Drawing.Point(120, 148);
            this.de_muc.Name = "de_muc";
            this.de_muc.ReadOnly = true;
            this.de_muc.Size = new System.Drawing.Size(650, 23);
            this.de_muc.TabIndex = 8;
            // 
            // lbl_tu_khoa
            // 
            this.lbl_tu_khoa.AutoSize = true;
            this.lbl_tu_khoa.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tu_khoa.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_tu_khoa.Location = new System.Drawing.Point(5, 180);
            this.lbl_tu_khoa.Name = "lbl_tu_khoa";
            this.lbl_tu_khoa.Text = "Từ khoá";
            // 
            // tu_khoa
            // 
            this.tu_khoa.BackColor = System.Drawing.Color.White;
            this.tu_khoa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tu_khoa.Font = new System.Drawing.Font("Arial", 10F);
            this.tu_khoa.Location = new System.Drawing.Point(120, 176);
            this.tu_khoa.Name = "tu_khoa";
            this.tu_khoa.ReadOnly = true;
            this.tu_khoa.Size = new System.Drawing.Size(650, 23);
            this.tu_khoa.TabIndex = 9;
            // 
            // lblMaCaBiet
            // 
            this.lblMaCaBiet.BackColor = System.Drawing.Color.SteelBlue;
            this.lblMaCaBiet.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMaCaBiet.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblMaCaBiet.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblMaCaBiet.Location = new System.Drawing.Point(0, 282);
            this.lblMaCaBiet.Name = "lblMaCaBiet";
            this.lblMaCaBiet.Size = new System.Drawing.Size(792, 21);
            this.lblMaCaBiet.Text = "   Danh sách mã cá biệt của ấn phẩm";
            this.lblMaCaBiet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gdvMaCaBiet
            // 
            this.gdvMaCaBiet.AllowUserToAddRows = false;
            this.gdvMaCaBiet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvMaCaBiet.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvMaCaBiet.Location = new System.Drawing.Point(0, 303);
            this.gdvMaCaBiet.MultiSelect = false;
            this.gdvMaCaBiet.Name = "gdvMaCaBiet";
            this.gdvMaCaBiet.RowHeadersWidth = 15;
            this.gdvMaCaBiet.RowTemplate.Height = 25;
            this.gdvMaCaBiet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvMaCaBiet.Size = new System.Drawing.Size(792, 263);
            this.gdvMaCaBiet.TabIndex = 2;
            // 
            // frmLibrary_TimKiem_ChiTiet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.gdvMaCaBiet);
            this.Controls.Add(this.lblMaCaBiet);
            this.Controls.Add(this.gPanelDetal);
            this.Controls.Add(this.ribbonCommand);
            this.MinimizeBox = false;
            this.Name = "frmLibrary_TimKiem_ChiTiet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chi tiết ấn phẩm";
            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvMaCaBiet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gPanelDetal;
        private BaseControlLib.NormalLable lbl_ten;
        private BaseControlLib.TextBox_AlphaNumeric ten;
        private BaseControlLib.NormalLable lbl_tac_gia;
        private BaseControlLib.TextBox_AlphaNumeric tac_gia;
        private BaseControlLib.NormalLable lbl_ky_hieu;
        private BaseControlLib.TextBox_AlphaNumeric ky_hieu;
        private BaseControlLib.NormalLable lbl_ma_ddc;
        private BaseControlLib.TextBox_AlphaNumeric ma_ddc;
        private BaseControlLib.NormalLable lbl_ten_nha_xb;
        private BaseControlLib.TextBox_AlphaNumeric ten_nha_xb;
        private BaseControlLib.NormalLable lbl_nam_xuat_ban;
        private BaseControlLib.TextBox_AlphaNumeric nam_xuat_ban;
        private BaseControlLib.NormalLable lbl_lan_xuat_ban;
        private BaseControlLib.TextBox_AlphaNumeric lan_xuat_ban;
        private BaseControlLib.NormalLable lbl_so_trang;
        private BaseControlLib.TextBox_AlphaNumeric so_trang;
        private BaseControlLib.NormalLable lbl_de_muc;
        private BaseControlLib.TextBox_AlphaNumeric de_muc;
        private BaseControlLib.NormalLable lbl_tu_khoa;
        private BaseControlLib.TextBox_AlphaNumeric tu_khoa;
        private BaseControlLib.HeaderLable lblMaCaBiet;
        private BaseControlLib.gdvGridView gdvMaCaBiet;
    }
}
