namespace LorsaFen.GUI
{
    partial class frmLib_Print_AnPham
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
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnPhich_NhanDe = new DevComponents.DotNetBar.ButtonItem();
            this.btnPhich_TacGia = new DevComponents.DotNetBar.ButtonItem();
            this.btnPhich_MonLoai = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.normalLable27 = new BaseControlLib.NormalLable();
            this.f_ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.normalLable24 = new BaseControlLib.NormalLable();
            this.f_tac_gia = new BaseControlLib.TextBox_AlphaNumeric();
            this.headerLable1 = new BaseControlLib.HeaderLable();
            this.gdvBienMuc = new BaseControlLib.gdvGridView();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvBienMuc)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = false;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrint,
            this.btnExit});
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.ShowShortcutKeysInToolTips = true;
            this.ribbonBar1.Size = new System.Drawing.Size(980, 72);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.ImagePaddingHorizontal = 8;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPhich_NhanDe,
            this.btnPhich_TacGia,
            this.btnPhich_MonLoai});
            this.btnPrint.Text = "In phích";
            this.btnPrint.Tooltip = "In phích các biên mục đã đánh dấu";
            // 
            // btnPhich_NhanDe
            // 
            this.btnPhich_NhanDe.Name = "btnPhich_NhanDe";
            this.btnPhich_NhanDe.Text = "Phích theo nhan đề";
            this.btnPhich_NhanDe.Click += new System.EventHandler(this.btnPhich_NhanDe_Click);
            // 
            // btnPhich_TacGia
            // 
            this.btnPhich_TacGia.Name = "btnPhich_TacGia";
            this.btnPhich_TacGia.Text = "Phích theo tên tác giả";
            this.btnPhich_TacGia.Click += new System.EventHandler(this.btnPhich_TacGia_Click);
            // 
            // btnPhich_MonLoai
            // 
            this.btnPhich_MonLoai.Name = "btnPhich_MonLoai";
            this.btnPhich_MonLoai.Text = "Phích theo môn loại";
            this.btnPhich_MonLoai.Click += new System.EventHandler(this.btnPhich_MonLoai_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Text = "Thoát";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.normalLable27);
            this.groupPanel1.Controls.Add(this.f_ten);
            this.groupPanel1.Controls.Add(this.normalLable24);
            this.groupPanel1.Controls.Add(this.f_tac_gia);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 72);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(980, 36);
            this.groupPanel1.TabIndex = 1;
            // 
            // normalLable27
            // 
            this.normalLable27.AutoSize = true;
            this.normalLable27.BackColor = System.Drawing.Color.Transparent;
            this.normalLable27.Font = new System.Drawing.Font("Arial", 10F);
            this.normalLable27.Location = new System.Drawing.Point(6, 9);
            this.normalLable27.Name = "normalLable27";
            this.normalLable27.Text = "Nhan đề";
            // 
            // f_ten
            // 
            this.f_ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.f_ten.Font = new System.Drawing.Font("Arial", 9.75F);
            this.f_ten.Location = new System.Drawing.Point(75, 6);
            this.f_ten.Name = "f_ten";
            this.f_ten.Size = new System.Drawing.Size(250, 22);
            this.f_ten.TabIndex = 0;
            this.f_ten.TextChanged += new System.EventHandler(this.f_TextBox_TextChanged);
            // 
            // normalLable24
            // 
            this.normalLable24.AutoSize = true;
            this.normalLable24.BackColor = System.Drawing.Color.Transparent;
            this.normalLable24.Font = new System.Drawing.Font("Arial", 10F);
            this.normalLable24.Location = new System.Drawing.Point(350, 9);
            this.normalLable24.Name = "normalLable24";
            this.normalLable24.Text = "Chủ biên";
            // 
            // f_tac_gia
            // 
            this.f_tac_gia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.f_tac_gia.Font = new System.Drawing.Font("Arial", 9.75F);
            this.f_tac_gia.Location = new System.Drawing.Point(420, 6);
            this.f_tac_gia.Name = "f_tac_gia";
            this.f_tac_gia.Size = new System.Drawing.Size(200, 22);
            this.f_tac_gia.TabIndex = 1;
            this.f_tac_gia.TextChanged += new System.EventHandler(this.f_TextBox_TextChanged);
            // 
            // headerLable1
            // 
            this.headerLable1.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.headerLable1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable1.Location = new System.Drawing.Point(0, 108);
            this.headerLable1.Name = "headerLable1";
            this.headerLable1.Size = new System.Drawing.Size(980, 21);
            this.headerLable1.TabIndex = 2;
            this.headerLable1.Text = "   Danh sách các biên mục (đánh dấu các phích cần in)";
            this.headerLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gdvBienMuc
            // 
            this.gdvBienMuc.AllowUserToAddRows = false;
            this.gdvBienMuc.AllowUserToDeleteRows = false;
            this.gdvBienMuc.BackgroundColor = System.Drawing.Color.White;
            this.gdvBienMuc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvBienMuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvBienMuc.Font = new System.Drawing.Font("Arial", 9F);
            this.gdvBienMuc.FontGrid = new System.Drawing.Font("Arial", 9F);
            this.gdvBienMuc.Location = new System.Drawing.Point(0, 129);
            this.gdvBienMuc.MultiSelect = false;
            this.gdvBienMuc.Name = "gdvBienMuc";
            this.gdvBienMuc.RowHeadersWidth = 15;
            this.gdvBienMuc.RowHeight = 25;
            this.gdvBienMuc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gdvBienMuc.Size = new System.Drawing.Size(980, 421);
            this.gdvBienMuc.TabIndex = 3;
            // 
            // frmLib_Print_AnPham
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 550);
            this.Controls.Add(this.gdvBienMuc);
            this.Controls.Add(this.headerLable1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.ribbonBar1);
            this.MinimizeBox = false;
            this.Name = "frmLib_Print_AnPham";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tra cứu & in phích ấn phẩm";
            this.Load += new System.EventHandler(this.frmLib_Print_AnPham_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvBienMuc)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnPhich_NhanDe;
        private DevComponents.DotNetBar.ButtonItem btnPhich_TacGia;
        private DevComponents.DotNetBar.ButtonItem btnPhich_MonLoai;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private BaseControlLib.NormalLable normalLable27;
        private BaseControlLib.TextBox_AlphaNumeric f_ten;
        private BaseControlLib.NormalLable normalLable24;
        private BaseControlLib.TextBox_AlphaNumeric f_tac_gia;
        private BaseControlLib.HeaderLable headerLable1;
        private BaseControlLib.gdvGridView gdvBienMuc;
    }
}
