namespace LorsaFen.GUI
{
    partial class frmLibrary_Report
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
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnReport = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.headerLable1 = new BaseControlLib.HeaderLable();
            this.f_loai_bao_cao = new BaseControlLib.ComboBox_Normal();
            this.headerLable2 = new BaseControlLib.HeaderLable();
            this.normalLable1 = new BaseControlLib.NormalLable();
            this.f_tu_ngay = new BaseControlLib.TextBox_DateTime();
            this.normalLable2 = new BaseControlLib.NormalLable();
            this.f_den_ngay = new BaseControlLib.TextBox_DateTime();
            this.normalLable3 = new BaseControlLib.NormalLable();
            this.f_loai_the = new BaseControlLib.ComboBox_Normal();
            this.chkKho = new System.Windows.Forms.CheckBox();
            this.ma_kho = new BaseControlLib.SourceComboBox();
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
            this.ribbonBar1.Size = new System.Drawing.Size(520, 86);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 0;
            // 
            // btnReport
            // 
            this.btnReport.BeginGroup = true;
            this.btnReport.Image = global::LorsaFen.Properties.Resources.print;
            this.btnReport.ImagePaddingHorizontal = 8;
            this.btnReport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnReport.Name = "btnReport";
            this.btnReport.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnReport.Text = "Báo cáo";
            this.btnReport.Tooltip = "Lập báo cáo: F2";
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
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.ma_kho);
            this.gPanelDetal.Controls.Add(this.chkKho);
            this.gPanelDetal.Controls.Add(this.f_loai_the);
            this.gPanelDetal.Controls.Add(this.normalLable3);
            this.gPanelDetal.Controls.Add(this.f_den_ngay);
            this.gPanelDetal.Controls.Add(this.normalLable2);
            this.gPanelDetal.Controls.Add(this.f_tu_ngay);
            this.gPanelDetal.Controls.Add(this.normalLable1);
            this.gPanelDetal.Controls.Add(this.headerLable2);
            this.gPanelDetal.Controls.Add(this.f_loai_bao_cao);
            this.gPanelDetal.Controls.Add(this.headerLable1);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 86);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(520, 196);
            this.gPanelDetal.TabIndex = 1;
            // 
            // headerLable1
            // 
            this.headerLable1.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable1.Name = "headerLable1";
            this.headerLable1.Size = new System.Drawing.Size(514, 21);
            this.headerLable1.Text = "   Loại báo cáo";
            this.headerLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // f_loai_bao_cao
            // 
            this.f_loai_bao_cao.BackColor = System.Drawing.Color.White;
            this.f_loai_bao_cao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.f_loai_bao_cao.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_loai_bao_cao.Location = new System.Drawing.Point(5, 28);
            this.f_loai_bao_cao.MaxDropDownItems = 20;
            this.f_loai_bao_cao.Name = "f_loai_bao_cao";
            this.f_loai_bao_cao.Size = new System.Drawing.Size(504, 24);
            this.f_loai_bao_cao.TabIndex = 1;
            this.f_loai_bao_cao.SelectedIndexChanged += new System.EventHandler(this.f_loai_bao_cao_SelectedIndexChanged);
            // 
            // headerLable2
            // 
            this.headerLable2.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable2.Location = new System.Drawing.Point(0, 62);
            this.headerLable2.Name = "headerLable2";
            this.headerLable2.Size = new System.Drawing.Size(514, 21);
            this.headerLable2.Text = "   Điều kiện báo cáo";
            this.headerLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // normalLable1
            // 
            this.normalLable1.AutoSize = true;
            this.normalLable1.Font = new System.Drawing.Font("Arial", 10F);
            this.normalLable1.Location = new System.Drawing.Point(8, 96);
            this.normalLable1.Name = "normalLable1";
            this.normalLable1.Text = "Từ ngày";
            // 
            // f_tu_ngay
            // 
            this.f_tu_ngay.Font = new System.Drawing.Font("Arial", 10F);
            this.f_tu_ngay.Location = new System.Drawing.Point(110, 93);
            this.f_tu_ngay.Name = "f_tu_ngay";
            this.f_tu_ngay.Size = new System.Drawing.Size(100, 23);
            this.f_tu_ngay.TabIndex = 2;
            // 
            // normalLable2
            // 
            this.normalLable2.AutoSize = true;
            this.normalLable2.Font = new System.Drawing.Font("Arial", 10F);
            this.normalLable2.Location = new System.Drawing.Point(260, 96);
            this.normalLable2.Name = "normalLable2";
            this.normalLable2.Text = "Đến ngày";
            // 
            // f_den_ngay
            // 
            this.f_den_ngay.Font = new System.Drawing.Font("Arial", 10F);
            this.f_den_ngay.Location = new System.Drawing.Point(340, 93);
            this.f_den_ngay.Name = "f_den_ngay";
            this.f_den_ngay.Size = new System.Drawing.Size(100, 23);
            this.f_den_ngay.TabIndex = 3;
            // 
            // normalLable3
            // 
            this.normalLable3.AutoSize = true;
            this.normalLable3.Font = new System.Drawing.Font("Arial", 10F);
            this.normalLable3.Location = new System.Drawing.Point(8, 129);
            this.normalLable3.Name = "normalLable3";
            this.normalLable3.Text = "Loại bạn đọc";
            // 
            // f_loai_the
            // 
            this.f_loai_the.BackColor = System.Drawing.Color.White;
            this.f_loai_the.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.f_loai_the.Font = new System.Drawing.Font("Arial", 10F);
            this.f_loai_the.Location = new System.Drawing.Point(110, 126);
            this.f_loai_the.Name = "f_loai_the";
            this.f_loai_the.Size = new System.Drawing.Size(200, 24);
            this.f_loai_the.TabIndex = 4;
            // 
            // chkKho
            // 
            this.chkKho.AutoSize = true;
            this.chkKho.Font = new System.Drawing.Font("Arial", 10F);
            this.chkKho.Location = new System.Drawing.Point(8, 161);
            this.chkKho.Name = "chkKho";
            this.chkKho.TabIndex = 5;
            this.chkKho.Text = "Chỉ chọn kho";
            this.chkKho.UseVisualStyleBackColor = true;
            this.chkKho.CheckedChanged += new System.EventHandler(this.chkKho_CheckedChanged);
            // 
            // ma_kho
            // 
            this.ma_kho.BackColor = System.Drawing.Color.White;
            this.ma_kho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ma_kho.Enabled = false;
            this.ma_kho.Font = new System.Drawing.Font("Arial", 10F);
            this.ma_kho.Location = new System.Drawing.Point(110, 159);
            this.ma_kho.Name = "ma_kho";
            this.ma_kho.Size = new System.Drawing.Size(399, 24);
            this.ma_kho.TabIndex = 6;
            // 
            // frmLibrary_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 282);
            this.ControlBox = false;
            this.Controls.Add(this.gPanelDetal);
            this.Controls.Add(this.ribbonBar1);
            this.Name = "frmLibrary_Report";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Báo cáo thư viện";
            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnReport;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gPanelDetal;
        private BaseControlLib.HeaderLable headerLable1;
        private BaseControlLib.ComboBox_Normal f_loai_bao_cao;
        private BaseControlLib.HeaderLable headerLable2;
        private BaseControlLib.NormalLable normalLable1;
        private BaseControlLib.TextBox_DateTime f_tu_ngay;
        private BaseControlLib.NormalLable normalLable2;
        private BaseControlLib.TextBox_DateTime f_den_ngay;
        private BaseControlLib.NormalLable normalLable3;
        private BaseControlLib.ComboBox_Normal f_loai_the;
        private System.Windows.Forms.CheckBox chkKho;
        private BaseControlLib.SourceComboBox ma_kho;
    }
}
