namespace LorsaFen.GUI
{
    partial class frmLib_KiemKe_Report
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_KiemKe_Report));
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnReport = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkKho = new System.Windows.Forms.CheckBox();
            this.ma_kho = new BaseControlLib.SourceComboBox();
            this.f_bien_ban = new BaseControlLib.ComboBox_Normal();
            this.headerLable2 = new BaseControlLib.HeaderLable();
            this.gPanelDetal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnReport,
            this.btnExit});
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.ShowShortcutKeysInToolTips = true;
            this.ribbonBar1.Size = new System.Drawing.Size(441, 86);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 0;
            // 
            // btnReport
            // 
            this.btnReport.BeginGroup = true;
            this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            this.btnReport.ImagePaddingHorizontal = 8;
            this.btnReport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnReport.Name = "btnReport";
            this.btnReport.RibbonWordWrap = false;
            this.btnReport.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnReport.Text = "Báo cáo";
            this.btnReport.Tooltip = "Them moi  : F2";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.Image = global::LorsaFen.Properties.Resources.exits;
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Text = "Thoát";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gPanelDetal
            // 
            this.gPanelDetal.AutoScroll = true;
            // 
            // 
            // 
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.chkKho);
            this.gPanelDetal.Controls.Add(this.ma_kho);
            this.gPanelDetal.Controls.Add(this.f_bien_ban);
            this.gPanelDetal.Controls.Add(this.headerLable2);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 86);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(441, 125);
            // 
            // 
            // 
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
            this.gPanelDetal.TabIndex = 1;
            // 
            // f_bien_ban
            // 
            this.f_bien_ban.BackColor = System.Drawing.Color.White;
            this.f_bien_ban.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.f_bien_ban.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_bien_ban.ForeColor = System.Drawing.SystemColors.WindowText;
            this.f_bien_ban.FormattingEnabled = true;
            this.f_bien_ban.Location = new System.Drawing.Point(5, 36);
            this.f_bien_ban.Name = "f_bien_ban";
            this.f_bien_ban.ReadOnly = false;
            this.f_bien_ban.SelectedValueWithDataSource = "";
            this.f_bien_ban.Size = new System.Drawing.Size(428, 24);
            this.f_bien_ban.TabIndex = 1;
            // 
            // headerLable2
            // 
            this.headerLable2.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable2.Location = new System.Drawing.Point(0, 0);
            this.headerLable2.Name = "headerLable2";
            this.headerLable2.Size = new System.Drawing.Size(435, 21);
            this.headerLable2.TabIndex = 0;
            this.headerLable2.Text = "   Thông tin đợt kiểm kê định kỳ";
            this.headerLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKho
            // 
            this.chkKho.AutoSize = true;
            this.chkKho.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKho.Location = new System.Drawing.Point(8, 79);
            this.chkKho.Name = "chkKho";
            this.chkKho.Size = new System.Drawing.Size(176, 21);
            this.chkKho.TabIndex = 2;
            this.chkKho.Text = "Chỉ chọn Kho ấn phẩm";
            this.chkKho.UseVisualStyleBackColor = true;
            this.chkKho.CheckedChanged += new System.EventHandler(this.chkKho_CheckedChanged);
            // 
            // ma_kho
            // 
            this.ma_kho.BackColor = System.Drawing.Color.White;
            this.ma_kho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ma_kho.Enabled = false;
            this.ma_kho.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_kho.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ma_kho.FormattingEnabled = true;
            this.ma_kho.Location = new System.Drawing.Point(187, 77);
            this.ma_kho.Name = "ma_kho";
            this.ma_kho.ReadOnly = false;
            this.ma_kho.SelectedValueWithDataSource = "";
            this.ma_kho.Size = new System.Drawing.Size(246, 23);
            this.ma_kho.TabIndex = 3;
            // 
            // frmLib_KiemKe_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 211);
            this.ControlBox = false;
            this.Controls.Add(this.gPanelDetal);
            this.Controls.Add(this.ribbonBar1);
            this.Name = "frmLib_KiemKe_Report";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Báo cáo kiểm kê ";
            this.Load += new System.EventHandler(this.frmLib_KiemKe_Report_Load);
            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region --- variable ---
        //Declare Ribbon
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnReport;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gPanelDetal;
        private BaseControlLib.ComboBox_Normal f_bien_ban;
        private BaseControlLib.HeaderLable headerLable2;
        private System.Windows.Forms.CheckBox chkKho;
        private BaseControlLib.SourceComboBox ma_kho;
        #endregion
    }
}
