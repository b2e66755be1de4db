using DevComponents.DotNetBar;

using BaseControlLib;

namespace LorsaFen.GUI
{
    partial class frmExcel_ImpExp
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
            if(disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExcel_ImpExp));
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnExcel = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnSelect = new DevComponents.DotNetBar.ButtonX();
            this.normalLable2 = new BaseControlLib.NormalLable();
            this.lblTen_Vtat = new BaseControlLib.NormalLable();
            this.txtFileName = new BaseControlLib.TextBox_AlphaNumeric();
            this.gdvListData = new System.Windows.Forms.DataGridView();
            this.gPanelDetal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExcel,
            this.btnSave,
            this.btnExit});
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(670, 69);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 1;
            this.ribbonBar1.Text = "Bảng điều khiển";
            // 
            // btnExcel
            // 
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImagePaddingHorizontal = 8;
            this.btnExcel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.RibbonWordWrap = false;
            this.btnExcel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnExcel.SubItemsExpandWidth = 14;
            this.btnExcel.Text = "Xuất file mẫu";
            this.btnExcel.Tooltip = "Tạo file Excel mẫu nhập dữ liệu";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BeginGroup = true;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Name = "btnSave";
            this.btnSave.RibbonWordWrap = false;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.SubItemsExpandWidth = 14;
            this.btnSave.Text = "Lưu vào CSDL";
            this.btnSave.Tooltip = "Lưu vào CSDL";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.RibbonWordWrap = false;
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.SubItemsExpandWidth = 14;
            this.btnExit.Text = "Đóng";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gPanelDetal
            // 
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.btnSelect);
            this.gPanelDetal.Controls.Add(this.normalLable2);
            this.gPanelDetal.Controls.Add(this.lblTen_Vtat);
            this.gPanelDetal.Controls.Add(this.txtFileName);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 69);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(670, 38);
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
            this.gPanelDetal.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gPanelDetal.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gPanelDetal.TabIndex = 3;
            // 
            // btnSelect
            // 
            this.btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnSelect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Location = new System.Drawing.Point(613, 4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(48, 25);
            this.btnSelect.TabIndex = 24;
            this.btnSelect.Text = "...";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // normalLable2
            // 
            this.normalLable2.AutoSize = true;
            this.normalLable2.BackColor = System.Drawing.Color.Transparent;
            this.normalLable2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable2.ForeColor = System.Drawing.Color.Red;
            this.normalLable2.Location = new System.Drawing.Point(155, 13);
            this.normalLable2.Name = "normalLable2";
            this.normalLable2.Size = new System.Drawing.Size(23, 16);
            this.normalLable2.TabIndex = 23;
            this.normalLable2.Text = "(*)";
            // 
            // lblTen_Vtat
            // 
            this.lblTen_Vtat.AutoSize = true;
            this.lblTen_Vtat.BackColor = System.Drawing.Color.Transparent;
            this.lblTen_Vtat.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen_Vtat.ForeColor = System.Drawing.Color.Black;
            this.lblTen_Vtat.Location = new System.Drawing.Point(1, 13);
            this.lblTen_Vtat.Name = "lblTen_Vtat";
            this.lblTen_Vtat.Size = new System.Drawing.Size(148, 16);
            this.lblTen_Vtat.TabIndex = 6;
            this.lblTen_Vtat.Text = "Chọn file dữ liệu Excel";
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtFileName.BackColor = System.Drawing.Color.White;
            this.txtFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileName.CodeID_DataSource = "";
            this.txtFileName.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFileName.Location = new System.Drawing.Point(181, 5);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(430, 24);
            this.txtFileName.TabIndex = 0;
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.AllowUserToDeleteRows = false;
            this.gdvListData.AllowUserToOrderColumns = true;
            this.gdvListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Location = new System.Drawing.Point(0, 107);
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.Size = new System.Drawing.Size(670, 433);
            this.gdvListData.TabIndex = 4;
            // 
            // frmExcel_ImpExp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 540);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.gPanelDetal);
            this.Controls.Add(this.ribbonBar1);
            this.MinimizeBox = false;
            this.Name = "frmExcel_ImpExp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhập dữ liệu từ Excel";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gPanelDetal;
        private DevComponents.DotNetBar.ButtonX btnSelect;
        private BaseControlLib.NormalLable normalLable2;
        private BaseControlLib.NormalLable lblTen_Vtat;
        private BaseControlLib.TextBox_AlphaNumeric txtFileName;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private System.Windows.Forms.DataGridView gdvListData;
        private DevComponents.DotNetBar.ButtonItem btnExcel;
    }
}
