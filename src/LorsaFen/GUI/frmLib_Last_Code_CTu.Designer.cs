namespace LorsaFen.GUI
{
    partial class frmLib_Last_Code_CTu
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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Last_Code_CTu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.nam = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancel = new DevComponents.DotNetBar.ButtonItem();
            this.btnCreate = new DevComponents.DotNetBar.ButtonItem();
            this.barStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblUserName = new BaseControlLib.NormalLable();
            this.lblEditDate = new BaseControlLib.NormalLable();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.ribbonCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nam)).BeginInit();
            this.barStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.AutoOverflowEnabled = true;
            this.ribbonCommand.Controls.Add(this.nam);
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnCancel,
            this.btnCreate});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 0);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.ShowShortcutKeysInToolTips = true;
            this.ribbonCommand.Size = new System.Drawing.Size(529, 72);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 3;
            this.ribbonCommand.Text = "Bảng các chức năng ";
            // 
            // nam
            // 
            this.nam.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nam.Location = new System.Drawing.Point(249, 17);
            this.nam.Maximum = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            this.nam.Minimum = new decimal(new int[] {
            2005,
            0,
            0,
            0});
            this.nam.Name = "nam";
            this.nam.Size = new System.Drawing.Size(83, 29);
            this.nam.TabIndex = 0;
            this.nam.Value = new decimal(new int[] {
            2005,
            0,
            0,
            0});
            this.nam.ValueChanged += new System.EventHandler(this.nam_ValueChanged);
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
            this.btnSave.Text = "Ghi vào CSDL";
            this.btnSave.Tooltip = "Ghi vao CSDL";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImagePaddingHorizontal = 8;
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlQ);
            this.btnCancel.Text = "Thoát";
            this.btnCancel.Tooltip = "Bỏ qua các thay đổi : Ctrl H";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.BeginGroup = true;
            this.btnCreate.Image = ((System.Drawing.Image)(resources.GetObject("btnCreate.Image")));
            this.btnCreate.ImagePaddingHorizontal = 8;
            this.btnCreate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.RibbonWordWrap = false;
            this.btnCreate.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btnCreate.Text = "Tạo số nhảy cho năm";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // barStatus
            // 
            this.barStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.barStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.Controls.Add(this.lblUserName);
            this.barStatus.Controls.Add(this.lblEditDate);
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.Location = new System.Drawing.Point(0, 460);
            this.barStatus.Name = "barStatus";
            this.barStatus.Size = new System.Drawing.Size(529, 21);
            // 
            // 
            // 
            this.barStatus.Style.BackColor = System.Drawing.Color.Black;
            this.barStatus.Style.BackColor2 = System.Drawing.SystemColors.ControlDarkDark;
            this.barStatus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderBottomWidth = 1;
            this.barStatus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.barStatus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderLeftWidth = 1;
            this.barStatus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderRightWidth = 1;
            this.barStatus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderTopWidth = 1;
            this.barStatus.Style.CornerDiameter = 4;
            this.barStatus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.barStatus.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.barStatus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.barStatus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.barStatus.TabIndex = 406;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(9, 1);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(44, 15);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Text = "ADMIN";
            // 
            // lblEditDate
            // 
            this.lblEditDate.AutoSize = true;
            this.lblEditDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEditDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditDate.ForeColor = System.Drawing.Color.White;
            this.lblEditDate.Location = new System.Drawing.Point(128, 0);
            this.lblEditDate.Name = "lblEditDate";
            this.lblEditDate.Size = new System.Drawing.Size(120, 15);
            this.lblEditDate.TabIndex = 1;
            this.lblEditDate.Text = "21/10/2008 10:30:20";
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.AllowUserToDeleteRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gdvListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.FontGrid = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.Location = new System.Drawing.Point(0, 72);
            this.gdvListData.ModeColorRow = BaseControlLib.gdvGridView.eModeColorRow.none;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 22;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(529, 388);
            this.gdvListData.TabIndex = 407;
            this.gdvListData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvListData_CellEndEdit);
            // 
            // frmLib_Last_Code_CTu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 481);
            this.ControlBox = false;
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.ribbonCommand);
            this.Name = "frmLib_Last_Code_CTu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kiểm soát số nhảy của các chứng từ ";
            this.Load += new System.EventHandler(this.frmLib_Last_Code_CTu_Load);
            this.ribbonCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nam)).EndInit();
            this.barStatus.ResumeLayout(false);
            this.barStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel barStatus;
        private BaseControlLib.NormalLable lblUserName;
        private BaseControlLib.NormalLable lblEditDate;
        private BaseControlLib.gdvGridView gdvListData;
        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnCancel;
        private DevComponents.DotNetBar.ButtonItem btnCreate;
        private System.Windows.Forms.NumericUpDown nam;

    }
}
