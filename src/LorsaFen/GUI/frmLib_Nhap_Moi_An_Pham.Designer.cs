namespace LorsaFen.GUI
{
    partial class frmLib_Nhap_Moi_An_Pham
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
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnBienMuc = new DevComponents.DotNetBar.ButtonItem();
            this.btnMaCaBiet = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.headerLable1 = new BaseControlLib.HeaderLable();
            this.gdvListData = new BaseControlLib.gdvGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.btnEdit,
            this.btnBienMuc,
            this.btnMaCaBiet,
            this.btnExit});
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.ShowShortcutKeysInToolTips = true;
            this.ribbonBar1.Size = new System.Drawing.Size(1000, 72);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.ImagePaddingHorizontal = 8;
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Thêm mới";
            this.btnNew.Tooltip = "Nhập phiếu nhập ấn phẩm mới";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ImagePaddingHorizontal = 8;
            this.btnEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Sửa";
            this.btnEdit.Tooltip = "Sửa dòng nhập ấn phẩm đang chọn";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnBienMuc
            // 
            this.btnBienMuc.BeginGroup = true;
            this.btnBienMuc.ImagePaddingHorizontal = 8;
            this.btnBienMuc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBienMuc.Name = "btnBienMuc";
            this.btnBienMuc.Text = "Biên mục";
            this.btnBienMuc.Tooltip = "Biên mục ấn phẩm của dòng nhập đang chọn";
            this.btnBienMuc.Click += new System.EventHandler(this.btnBienMuc_Click);
            // 
            // btnMaCaBiet
            // 
            this.btnMaCaBiet.ImagePaddingHorizontal = 8;
            this.btnMaCaBiet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMaCaBiet.Name = "btnMaCaBiet";
            this.btnMaCaBiet.Text = "Mã cá biệt";
            this.btnMaCaBiet.Tooltip = "Đăng ký mã cá biệt, in nhãn cho ấn phẩm nhập";
            this.btnMaCaBiet.Click += new System.EventHandler(this.btnMaCaBiet_Click);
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
            // headerLable1
            // 
            this.headerLable1.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.headerLable1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable1.Location = new System.Drawing.Point(0, 72);
            this.headerLable1.Name = "headerLable1";
            this.headerLable1.Size = new System.Drawing.Size(1000, 21);
            this.headerLable1.TabIndex = 1;
            this.headerLable1.Text = "   Danh sách ấn phẩm nhập kho";
            this.headerLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.AllowUserToDeleteRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.Color.White;
            this.gdvListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.FontGrid = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.Location = new System.Drawing.Point(0, 93);
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.ReadOnly = true;
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 22;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(1000, 457);
            this.gdvListData.TabIndex = 2;
            // 
            // frmLib_Nhap_Moi_An_Pham
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 550);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.headerLable1);
            this.Controls.Add(this.ribbonBar1);
            this.MinimizeBox = false;
            this.Name = "frmLib_Nhap_Moi_An_Pham";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhập mới ấn phẩm";
            this.Load += new System.EventHandler(this.frmLib_Nhap_Moi_An_Pham_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnEdit;
        private DevComponents.DotNetBar.ButtonItem btnBienMuc;
        private DevComponents.DotNetBar.ButtonItem btnMaCaBiet;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private BaseControlLib.HeaderLable headerLable1;
        private BaseControlLib.gdvGridView gdvListData;
    }
}
