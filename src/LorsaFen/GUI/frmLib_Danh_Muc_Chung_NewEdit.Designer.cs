namespace LorsaFen.GUI
{
    partial class frmLib_Danh_Muc_Chung_NewEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Danh_Muc_Chung_NewEdit));
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.normalLable2 = new BaseControlLib.NormalLable();
            this.lblKy_Hieu = new BaseControlLib.NormalLable();
            this.ma = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTen = new BaseControlLib.NormalLable();
            this.ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTen_Vtat = new BaseControlLib.NormalLable();
            this.ky_hieu = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblGhi_Chu = new BaseControlLib.NormalLable();
            this.ghichu = new BaseControlLib.TextBox_AlphaNumeric();
            this.active = new BaseControlLib.NormalCheckBox();
            this.gPanelDetal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnExit});
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(537, 69);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "Bảng điều khiển";
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Name = "btnSave";
            this.btnSave.RibbonWordWrap = false;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.SubItemsExpandWidth = 14;
            this.btnSave.Text = "Lưu vào CSDL";
            this.btnSave.Tooltip = "Lưu vào CSDL";
            this.btnSave.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.RibbonWordWrap = false;
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.SubItemsExpandWidth = 14;
            this.btnExit.Text = "Đóng";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // gPanelDetal
            // 
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.normalLable2);
            this.gPanelDetal.Controls.Add(this.lblKy_Hieu);
            this.gPanelDetal.Controls.Add(this.ma);
            this.gPanelDetal.Controls.Add(this.lblTen);
            this.gPanelDetal.Controls.Add(this.ten);
            this.gPanelDetal.Controls.Add(this.lblTen_Vtat);
            this.gPanelDetal.Controls.Add(this.ky_hieu);
            this.gPanelDetal.Controls.Add(this.lblGhi_Chu);
            this.gPanelDetal.Controls.Add(this.ghichu);
            this.gPanelDetal.Controls.Add(this.active);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 69);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(537, 143);
            this.gPanelDetal.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gPanelDetal.Style.BackColorGradientAngle = 90;
            this.gPanelDetal.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gPanelDetal.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelDetal.Style.BorderBottomWidth = 1;
            this.gPanelDetal.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gPanelDetal.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelDetal.Style.BorderLeftWidth = 1;
            this.gPanelDetal.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelDetal.Style.BorderRightWidth = 1;
            this.gPanelDetal.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelDetal.Style.BorderTopWidth = 1;
            this.gPanelDetal.Style.CornerDiameter = 4;
            this.gPanelDetal.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gPanelDetal.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gPanelDetal.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gPanelDetal.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gPanelDetal.TabIndex = 2;
            // 
            // normalLable2
            // 
            this.normalLable2.AutoSize = true;
            this.normalLable2.BackColor = System.Drawing.Color.Transparent;
            this.normalLable2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable2.ForeColor = System.Drawing.Color.Red;
            this.normalLable2.Location = new System.Drawing.Point(258, 13);
            this.normalLable2.Name = "normalLable2";
            this.normalLable2.Size = new System.Drawing.Size(23, 16);
            this.normalLable2.TabIndex = 23;
            this.normalLable2.Text = "(*)";
            // 
            // lblKy_Hieu
            // 
            this.lblKy_Hieu.AutoSize = true;
            this.lblKy_Hieu.BackColor = System.Drawing.Color.Transparent;
            this.lblKy_Hieu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKy_Hieu.ForeColor = System.Drawing.Color.Black;
            this.lblKy_Hieu.Location = new System.Drawing.Point(390, 11);
            this.lblKy_Hieu.Name = "lblKy_Hieu";
            this.lblKy_Hieu.Size = new System.Drawing.Size(31, 16);
            this.lblKy_Hieu.TabIndex = 2;
            this.lblKy_Hieu.Text = "Mã ";
            this.lblKy_Hieu.Visible = false;
            // 
            // ma
            // 
            this.ma.BackColor = System.Drawing.Color.White;
            this.ma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ma.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma.CodeID_DataSource = "";
            this.ma.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ma.Location = new System.Drawing.Point(427, 3);
            this.ma.MaxLength = 15;
            this.ma.Name = "ma";
            this.ma.Size = new System.Drawing.Size(98, 24);
            this.ma.TabIndex = 1;
            this.ma.Visible = false;
            // 
            // lblTen
            // 
            this.lblTen.AutoSize = true;
            this.lblTen.BackColor = System.Drawing.Color.Transparent;
            this.lblTen.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen.ForeColor = System.Drawing.Color.Black;
            this.lblTen.Location = new System.Drawing.Point(1, 47);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(56, 16);
            this.lblTen.TabIndex = 4;
            this.lblTen.Text = "Tên gọi";
            // 
            // ten
            // 
            this.ten.BackColor = System.Drawing.Color.White;
            this.ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten.CodeID_DataSource = "";
            this.ten.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ten.Location = new System.Drawing.Point(93, 40);
            this.ten.Name = "ten";
            this.ten.Size = new System.Drawing.Size(432, 24);
            this.ten.TabIndex = 2;
            // 
            // lblTen_Vtat
            // 
            this.lblTen_Vtat.AutoSize = true;
            this.lblTen_Vtat.BackColor = System.Drawing.Color.Transparent;
            this.lblTen_Vtat.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen_Vtat.ForeColor = System.Drawing.Color.Black;
            this.lblTen_Vtat.Location = new System.Drawing.Point(1, 13);
            this.lblTen_Vtat.Name = "lblTen_Vtat";
            this.lblTen_Vtat.Size = new System.Drawing.Size(55, 16);
            this.lblTen_Vtat.TabIndex = 6;
            this.lblTen_Vtat.Text = "Ký hiệu";
            // 
            // ky_hieu
            // 
            this.ky_hieu.BackColor = System.Drawing.Color.White;
            this.ky_hieu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ky_hieu.CodeID_DataSource = "";
            this.ky_hieu.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ky_hieu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ky_hieu.Location = new System.Drawing.Point(93, 5);
            this.ky_hieu.Name = "ky_hieu";
            this.ky_hieu.Size = new System.Drawing.Size(159, 24);
            this.ky_hieu.TabIndex = 0;
            // 
            // lblGhi_Chu
            // 
            this.lblGhi_Chu.AutoSize = true;
            this.lblGhi_Chu.BackColor = System.Drawing.Color.Transparent;
            this.lblGhi_Chu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGhi_Chu.ForeColor = System.Drawing.Color.Black;
            this.lblGhi_Chu.Location = new System.Drawing.Point(1, 82);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(57, 16);
            this.lblGhi_Chu.TabIndex = 8;
            this.lblGhi_Chu.Text = "Ghi chú";
            // 
            // ghichu
            // 
            this.ghichu.BackColor = System.Drawing.Color.White;
            this.ghichu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ghichu.CodeID_DataSource = "";
            this.ghichu.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ghichu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ghichu.Location = new System.Drawing.Point(93, 74);
            this.ghichu.Name = "ghichu";
            this.ghichu.Size = new System.Drawing.Size(432, 24);
            this.ghichu.TabIndex = 3;
            // 
            // active
            // 
            this.active.AutoSize = true;
            this.active.BackColor = System.Drawing.Color.Transparent;
            this.active.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.active.ForeColor = System.Drawing.Color.Black;
            this.active.Location = new System.Drawing.Point(93, 111);
            this.active.Name = "active";
            this.active.Size = new System.Drawing.Size(109, 20);
            this.active.TabIndex = 4;
            this.active.Text = "Còn sử dụng";
            this.active.UseVisualStyleBackColor = true;
            // 
            // frmLib_Danh_Muc_Chung_NewEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 212);
            this.ControlBox = false;
            this.Controls.Add(this.gPanelDetal);
            this.Controls.Add(this.ribbonBar1);
            this.Name = "frmLib_Danh_Muc_Chung_NewEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật danh mục";
            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gPanelDetal;
        private BaseControlLib.NormalLable normalLable2;
        private BaseControlLib.NormalLable lblKy_Hieu;
        private BaseControlLib.TextBox_AlphaNumeric ma;
        private BaseControlLib.NormalLable lblTen;
        private BaseControlLib.TextBox_AlphaNumeric ten;
        private BaseControlLib.NormalLable lblTen_Vtat;
        private BaseControlLib.TextBox_AlphaNumeric ky_hieu;
        private BaseControlLib.NormalLable lblGhi_Chu;
        private BaseControlLib.TextBox_AlphaNumeric ghichu;
        private BaseControlLib.NormalCheckBox active;
    }
}
