namespace LorsaFen.GUI
{
    partial class frmLib_Xem_Nhat_Ky
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Xem_Nhat_Ky));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ten_kho = new BaseControlLib.CommentCodeLable();
            this.f_ngay_tra_toi = new System.Windows.Forms.DateTimePicker();
            this.f_ngay_tra_tu = new System.Windows.Forms.DateTimePicker();
            this.normalLable1 = new BaseControlLib.NormalLable();
            this.chkNgayTra = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.f_ngay_muon_toi = new System.Windows.Forms.DateTimePicker();
            this.f_ngay_muon_tu = new System.Windows.Forms.DateTimePicker();
            this.normalLable5 = new BaseControlLib.NormalLable();
            this.ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.M = new BaseControlLib.NormalLable();
            this.ma_ca_biet = new BaseControlLib.TextBox_AlphaNumeric();
            this.headerLable1 = new BaseControlLib.HeaderLable();
            this.lblTen = new BaseControlLib.NormalLable();
            this.chkNgayMuon = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.lblSoBanGhi = new BaseControlLib.NormalLable();
            this.normalLable2 = new BaseControlLib.NormalLable();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.gPanelDetal.SuspendLayout();
            this.ribbonCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // gPanelDetal
            // 
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.ten_kho);
            this.gPanelDetal.Controls.Add(this.f_ngay_tra_toi);
            this.gPanelDetal.Controls.Add(this.f_ngay_tra_tu);
            this.gPanelDetal.Controls.Add(this.normalLable1);
            this.gPanelDetal.Controls.Add(this.chkNgayTra);
            this.gPanelDetal.Controls.Add(this.f_ngay_muon_toi);
            this.gPanelDetal.Controls.Add(this.f_ngay_muon_tu);
            this.gPanelDetal.Controls.Add(this.normalLable5);
            this.gPanelDetal.Controls.Add(this.ten);
            this.gPanelDetal.Controls.Add(this.M);
            this.gPanelDetal.Controls.Add(this.ma_ca_biet);
            this.gPanelDetal.Controls.Add(this.headerLable1);
            this.gPanelDetal.Controls.Add(this.lblTen);
            this.gPanelDetal.Controls.Add(this.chkNgayMuon);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 0);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(604, 122);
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
            this.gPanelDetal.TabIndex = 0;
            // 
            // ten_kho
            // 
            this.ten_kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ten_kho.BackColor = System.Drawing.Color.White;
            this.ten_kho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten_kho.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten_kho.ForeColor = System.Drawing.Color.Black;
            this.ten_kho.Location = new System.Drawing.Point(0, 83);
            this.ten_kho.Name = "ten_kho";
            this.ten_kho.Size = new System.Drawing.Size(633, 2);
            this.ten_kho.TabIndex = 96;
            this.ten_kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // f_ngay_tra_toi
            // 
            this.f_ngay_tra_toi.CustomFormat = "dd/MM/yyyy";
            this.f_ngay_tra_toi.Enabled = false;
            this.f_ngay_tra_toi.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_ngay_tra_toi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.f_ngay_tra_toi.Location = new System.Drawing.Point(378, 54);
            this.f_ngay_tra_toi.Name = "f_ngay_tra_toi";
            this.f_ngay_tra_toi.Size = new System.Drawing.Size(101, 24);
            this.f_ngay_tra_toi.TabIndex = 5;
            // 
            // f_ngay_tra_tu
            // 
            this.f_ngay_tra_tu.CustomFormat = "dd/MM/yyyy";
            this.f_ngay_tra_tu.Enabled = false;
            this.f_ngay_tra_tu.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_ngay_tra_tu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.f_ngay_tra_tu.Location = new System.Drawing.Point(174, 54);
            this.f_ngay_tra_tu.Name = "f_ngay_tra_tu";
            this.f_ngay_tra_tu.Size = new System.Drawing.Size(101, 24);
            this.f_ngay_tra_tu.TabIndex = 4;
            // 
            // normalLable1
            // 
            this.normalLable1.AutoSize = true;
            this.normalLable1.BackColor = System.Drawing.Color.Transparent;
            this.normalLable1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable1.ForeColor = System.Drawing.Color.Black;
            this.normalLable1.Location = new System.Drawing.Point(305, 62);
            this.normalLable1.Name = "normalLable1";
            this.normalLable1.Size = new System.Drawing.Size(64, 16);
            this.normalLable1.TabIndex = 94;
            this.normalLable1.Text = "Tới ngày";
            // 
            // chkNgayTra
            // 
            this.chkNgayTra.BackColor = System.Drawing.Color.Transparent;
            this.chkNgayTra.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNgayTra.Location = new System.Drawing.Point(6, 55);
            this.chkNgayTra.Name = "chkNgayTra";
            this.chkNgayTra.Size = new System.Drawing.Size(164, 23);
            this.chkNgayTra.TabIndex = 3;
            this.chkNgayTra.Text = "Theo ngày trả từ";
            this.chkNgayTra.CheckedChanged += new System.EventHandler(this.chkNgayTra_CheckedChanged);
            // 
            // f_ngay_muon_toi
            // 
            this.f_ngay_muon_toi.CustomFormat = "dd/MM/yyyy";
            this.f_ngay_muon_toi.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_ngay_muon_toi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.f_ngay_muon_toi.Location = new System.Drawing.Point(378, 24);
            this.f_ngay_muon_toi.Name = "f_ngay_muon_toi";
            this.f_ngay_muon_toi.Size = new System.Drawing.Size(101, 24);
            this.f_ngay_muon_toi.TabIndex = 2;
            // 
            // f_ngay_muon_tu
            // 
            this.f_ngay_muon_tu.CustomFormat = "dd/MM/yyyy";
            this.f_ngay_muon_tu.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_ngay_muon_tu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.f_ngay_muon_tu.Location = new System.Drawing.Point(174, 24);
            this.f_ngay_muon_tu.Name = "f_ngay_muon_tu";
            this.f_ngay_muon_tu.Size = new System.Drawing.Size(101, 24);
            this.f_ngay_muon_tu.TabIndex = 1;
            // 
            // normalLable5
            // 
            this.normalLable5.AutoSize = true;
            this.normalLable5.BackColor = System.Drawing.Color.Transparent;
            this.normalLable5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable5.ForeColor = System.Drawing.Color.Black;
            this.normalLable5.Location = new System.Drawing.Point(305, 32);
            this.normalLable5.Name = "normalLable5";
            this.normalLable5.Size = new System.Drawing.Size(64, 16);
            this.normalLable5.TabIndex = 90;
            this.normalLable5.Text = "Tới ngày";
            // 
            // ten
            // 
            this.ten.BackColor = System.Drawing.Color.White;
            this.ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten.CodeID_DataSource = "";
            this.ten.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ten.Location = new System.Drawing.Point(354, 91);
            this.ten.Name = "ten";
            this.ten.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ten.Size = new System.Drawing.Size(244, 23);
            this.ten.TabIndex = 7;
            // 
            // M
            // 
            this.M.AutoSize = true;
            this.M.BackColor = System.Drawing.Color.Transparent;
            this.M.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M.ForeColor = System.Drawing.Color.Black;
            this.M.Location = new System.Drawing.Point(3, 98);
            this.M.Name = "M";
            this.M.Size = new System.Drawing.Size(74, 16);
            this.M.TabIndex = 76;
            this.M.Text = "Mã cá biệt";
            // 
            // ma_ca_biet
            // 
            this.ma_ca_biet.BackColor = System.Drawing.Color.White;
            this.ma_ca_biet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ma_ca_biet.CodeID_DataSource = "";
            this.ma_ca_biet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_ca_biet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ma_ca_biet.Location = new System.Drawing.Point(89, 91);
            this.ma_ca_biet.Name = "ma_ca_biet";
            this.ma_ca_biet.Size = new System.Drawing.Size(161, 23);
            this.ma_ca_biet.TabIndex = 6;
            // 
            // headerLable1
            // 
            this.headerLable1.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable1.Location = new System.Drawing.Point(0, 0);
            this.headerLable1.Name = "headerLable1";
            this.headerLable1.Size = new System.Drawing.Size(598, 21);
            this.headerLable1.TabIndex = 55;
            this.headerLable1.Text = "   Thông tin tìm kiếm nhật ký mượn trả ấn phẩm - nhật ký thẻ đọc";
            this.headerLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTen
            // 
            this.lblTen.AutoSize = true;
            this.lblTen.BackColor = System.Drawing.Color.Transparent;
            this.lblTen.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen.ForeColor = System.Drawing.Color.Black;
            this.lblTen.Location = new System.Drawing.Point(275, 98);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(61, 16);
            this.lblTen.TabIndex = 4;
            this.lblTen.Text = "Nhan đề";
            // 
            // chkNgayMuon
            // 
            this.chkNgayMuon.BackColor = System.Drawing.Color.Transparent;
            this.chkNgayMuon.Checked = true;
            this.chkNgayMuon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNgayMuon.CheckValue = "Y";
            this.chkNgayMuon.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNgayMuon.Location = new System.Drawing.Point(6, 25);
            this.chkNgayMuon.Name = "chkNgayMuon";
            this.chkNgayMuon.Size = new System.Drawing.Size(164, 23);
            this.chkNgayMuon.TabIndex = 0;
            this.chkNgayMuon.Text = "Theo ngày mượn từ";
            this.chkNgayMuon.CheckedChanged += new System.EventHandler(this.chkNgayMuon_CheckedChanged);
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.AutoOverflowEnabled = true;
            this.ribbonCommand.Controls.Add(this.lblSoBanGhi);
            this.ribbonCommand.Controls.Add(this.normalLable2);
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFind,
            this.btnExit,
            this.btnEdit});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 122);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.ShowShortcutKeysInToolTips = true;
            this.ribbonCommand.Size = new System.Drawing.Size(604, 73);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 1;
            this.ribbonCommand.Text = "Bảng các chức năng ";
            // 
            // lblSoBanGhi
            // 
            this.lblSoBanGhi.AutoSize = true;
            this.lblSoBanGhi.BackColor = System.Drawing.Color.Transparent;
            this.lblSoBanGhi.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoBanGhi.ForeColor = System.Drawing.Color.Black;
            this.lblSoBanGhi.Location = new System.Drawing.Point(578, 22);
            this.lblSoBanGhi.Name = "lblSoBanGhi";
            this.lblSoBanGhi.Size = new System.Drawing.Size(16, 18);
            this.lblSoBanGhi.TabIndex = 78;
            this.lblSoBanGhi.Text = "0";
            // 
            // normalLable2
            // 
            this.normalLable2.AutoSize = true;
            this.normalLable2.BackColor = System.Drawing.Color.Transparent;
            this.normalLable2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable2.ForeColor = System.Drawing.Color.Black;
            this.normalLable2.Location = new System.Drawing.Point(435, 22);
            this.normalLable2.Name = "normalLable2";
            this.normalLable2.Size = new System.Drawing.Size(132, 18);
            this.normalLable2.TabIndex = 77;
            this.normalLable2.Text = "Số lượt mượn trả";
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
            // btnEdit
            // 
            this.btnEdit.BeginGroup = true;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImagePaddingHorizontal = 8;
            this.btnEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RibbonWordWrap = false;
            this.btnEdit.Text = "Sửa phiếu mượn trả";
            this.btnEdit.Tooltip = "Sửa phiếu mượn trả";
            this.btnEdit.Visible = false;
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.FontGrid = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.Location = new System.Drawing.Point(0, 195);
            this.gdvListData.ModeColorRow = 0;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 25;
            this.gdvListData.RowTemplate.Height = 25;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(604, 261);
            this.gdvListData.TabIndex = 2;
            // 
            // frmLib_Xem_Nhat_Ky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 456);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.ribbonCommand);
            this.Controls.Add(this.gPanelDetal);
            this.Name = "frmLib_Xem_Nhat_Ky";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xem nhật ký mượn trả";
            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            this.ribbonCommand.ResumeLayout(false);
            this.ribbonCommand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
