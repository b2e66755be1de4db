namespace LorsaFen.GUI
{
    partial class frmLib_Muon_Tra_Phat_TheDoc_NewEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Muon_Tra_Phat_TheDoc_NewEdit));
            this.headerLable2 = new BaseControlLib.HeaderLable();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.normalLable4 = new BaseControlLib.NormalLable();
            this.phat_so_tien = new BaseControlLib.TextBox_Numeric();
            this.phat_hinh_thuc_khac = new BaseControlLib.TextBox_AlphaNumeric();
            this.phat_the_toi = new System.Windows.Forms.DateTimePicker();
            this.normalLable3 = new BaseControlLib.NormalLable();
            this.phat_the_tu = new System.Windows.Forms.DateTimePicker();
            this.normalLable2 = new BaseControlLib.NormalLable();
            this.chkPhat_HT_Khac = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPhat_Tien = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPhat_The = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ngay = new System.Windows.Forms.DateTimePicker();
            this.ma_ly_do = new BaseControlLib.TextBox_AlphaNumeric();
            this.normalLable1 = new BaseControlLib.NormalLable();
            this.lblTen = new BaseControlLib.NormalLable();
            this.ten_ly_do = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblKy_Hieu = new BaseControlLib.NormalLable();
            this.lblGhi_Chu = new BaseControlLib.NormalLable();
            this.ghi_chu = new BaseControlLib.TextBox_AlphaNumeric();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.gPanelDetal.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerLable2
            // 
            this.headerLable2.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable2.Location = new System.Drawing.Point(0, 0);
            this.headerLable2.Name = "headerLable2";
            this.headerLable2.Size = new System.Drawing.Size(431, 21);
            this.headerLable2.TabIndex = 58;
            this.headerLable2.Text = "   Thông tin chi tiết lần phạt thẻ";
            this.headerLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gPanelDetal
            // 
            this.gPanelDetal.AutoScroll = true;
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.normalLable4);
            this.gPanelDetal.Controls.Add(this.phat_so_tien);
            this.gPanelDetal.Controls.Add(this.phat_hinh_thuc_khac);
            this.gPanelDetal.Controls.Add(this.phat_the_toi);
            this.gPanelDetal.Controls.Add(this.normalLable3);
            this.gPanelDetal.Controls.Add(this.phat_the_tu);
            this.gPanelDetal.Controls.Add(this.normalLable2);
            this.gPanelDetal.Controls.Add(this.chkPhat_HT_Khac);
            this.gPanelDetal.Controls.Add(this.chkPhat_Tien);
            this.gPanelDetal.Controls.Add(this.chkPhat_The);
            this.gPanelDetal.Controls.Add(this.ngay);
            this.gPanelDetal.Controls.Add(this.ma_ly_do);
            this.gPanelDetal.Controls.Add(this.normalLable1);
            this.gPanelDetal.Controls.Add(this.lblTen);
            this.gPanelDetal.Controls.Add(this.ten_ly_do);
            this.gPanelDetal.Controls.Add(this.lblKy_Hieu);
            this.gPanelDetal.Controls.Add(this.lblGhi_Chu);
            this.gPanelDetal.Controls.Add(this.ghi_chu);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 21);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(431, 308);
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
            // normalLable4
            // 
            this.normalLable4.AutoSize = true;
            this.normalLable4.BackColor = System.Drawing.Color.Transparent;
            this.normalLable4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable4.ForeColor = System.Drawing.Color.Black;
            this.normalLable4.Location = new System.Drawing.Point(71, 154);
            this.normalLable4.Name = "normalLable4";
            this.normalLable4.Size = new System.Drawing.Size(52, 16);
            this.normalLable4.TabIndex = 75;
            this.normalLable4.Text = "Số tiền";
            // 
            // phat_so_tien
            // 
            this.phat_so_tien.BackColor = System.Drawing.Color.White;
            this.phat_so_tien.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.phat_so_tien.CodeID_DataSource = "";
            this.phat_so_tien.Double = 0D;
            this.phat_so_tien.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.phat_so_tien.ForeColor = System.Drawing.SystemColors.WindowText;
            this.phat_so_tien.Int = 0;
            this.phat_so_tien.Location = new System.Drawing.Point(134, 147);
            this.phat_so_tien.Long = ((long)(0));
            this.phat_so_tien.Name = "phat_so_tien";
            this.phat_so_tien.SetRangerMax = 0D;
            this.phat_so_tien.SetRangerMin = 0D;
            this.phat_so_tien.Size = new System.Drawing.Size(127, 23);
            this.phat_so_tien.SymbolSeperator = ' ';
            this.phat_so_tien.SymbolSign = true;
            this.phat_so_tien.TabIndex = 7;
            this.phat_so_tien.Text = "0";
            this.phat_so_tien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // phat_hinh_thuc_khac
            // 
            this.phat_hinh_thuc_khac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.phat_hinh_thuc_khac.BackColor = System.Drawing.Color.White;
            this.phat_hinh_thuc_khac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.phat_hinh_thuc_khac.CodeID_DataSource = "";
            this.phat_hinh_thuc_khac.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.phat_hinh_thuc_khac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.phat_hinh_thuc_khac.Location = new System.Drawing.Point(134, 178);
            this.phat_hinh_thuc_khac.Multiline = true;
            this.phat_hinh_thuc_khac.Name = "phat_hinh_thuc_khac";
            this.phat_hinh_thuc_khac.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.phat_hinh_thuc_khac.Size = new System.Drawing.Size(282, 48);
            this.phat_hinh_thuc_khac.TabIndex = 9;
            // 
            // phat_the_toi
            // 
            this.phat_the_toi.CustomFormat = "dd/MM/yyyy";
            this.phat_the_toi.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.phat_the_toi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.phat_the_toi.Location = new System.Drawing.Point(318, 106);
            this.phat_the_toi.Name = "phat_the_toi";
            this.phat_the_toi.Size = new System.Drawing.Size(101, 24);
            this.phat_the_toi.TabIndex = 5;
            // 
            // normalLable3
            // 
            this.normalLable3.AutoSize = true;
            this.normalLable3.BackColor = System.Drawing.Color.Transparent;
            this.normalLable3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable3.ForeColor = System.Drawing.Color.Black;
            this.normalLable3.Location = new System.Drawing.Point(249, 114);
            this.normalLable3.Name = "normalLable3";
            this.normalLable3.Size = new System.Drawing.Size(67, 16);
            this.normalLable3.TabIndex = 71;
            this.normalLable3.Text = "đến ngày";
            // 
            // phat_the_tu
            // 
            this.phat_the_tu.CustomFormat = "dd/MM/yyyy";
            this.phat_the_tu.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.phat_the_tu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.phat_the_tu.Location = new System.Drawing.Point(134, 106);
            this.phat_the_tu.Name = "phat_the_tu";
            this.phat_the_tu.Size = new System.Drawing.Size(101, 24);
            this.phat_the_tu.TabIndex = 4;
            // 
            // normalLable2
            // 
            this.normalLable2.AutoSize = true;
            this.normalLable2.BackColor = System.Drawing.Color.Transparent;
            this.normalLable2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable2.ForeColor = System.Drawing.Color.Black;
            this.normalLable2.Location = new System.Drawing.Point(71, 114);
            this.normalLable2.Name = "normalLable2";
            this.normalLable2.Size = new System.Drawing.Size(61, 16);
            this.normalLable2.TabIndex = 69;
            this.normalLable2.Text = "Từ ngày";
            // 
            // chkPhat_HT_Khac
            // 
            this.chkPhat_HT_Khac.AutoSize = true;
            this.chkPhat_HT_Khac.BackColor = System.Drawing.Color.Transparent;
            this.chkPhat_HT_Khac.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkPhat_HT_Khac.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPhat_HT_Khac.Location = new System.Drawing.Point(11, 178);
            this.chkPhat_HT_Khac.Name = "chkPhat_HT_Khac";
            this.chkPhat_HT_Khac.Size = new System.Drawing.Size(116, 18);
            this.chkPhat_HT_Khac.TabIndex = 8;
            this.chkPhat_HT_Khac.Text = "Hình thức khác";
            this.chkPhat_HT_Khac.CheckedChanged += new System.EventHandler(this.chkPhat_CheckedChanged);
            // 
            // chkPhat_Tien
            // 
            this.chkPhat_Tien.AutoSize = true;
            this.chkPhat_Tien.BackColor = System.Drawing.Color.Transparent;
            this.chkPhat_Tien.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkPhat_Tien.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPhat_Tien.Location = new System.Drawing.Point(11, 134);
            this.chkPhat_Tien.Name = "chkPhat_Tien";
            this.chkPhat_Tien.Size = new System.Drawing.Size(77, 18);
            this.chkPhat_Tien.TabIndex = 6;
            this.chkPhat_Tien.Text = "Phạt tiền";
            this.chkPhat_Tien.CheckedChanged += new System.EventHandler(this.chkPhat_CheckedChanged);
            // 
            // chkPhat_The
            // 
            this.chkPhat_The.AutoSize = true;
            this.chkPhat_The.BackColor = System.Drawing.Color.Transparent;
            this.chkPhat_The.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkPhat_The.Checked = true;
            this.chkPhat_The.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPhat_The.CheckValue = "Y";
            this.chkPhat_The.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPhat_The.Location = new System.Drawing.Point(11, 88);
            this.chkPhat_The.Name = "chkPhat_The";
            this.chkPhat_The.Size = new System.Drawing.Size(105, 18);
            this.chkPhat_The.TabIndex = 3;
            this.chkPhat_The.Text = "Giam thẻ đọc";
            this.chkPhat_The.CheckedChanged += new System.EventHandler(this.chkPhat_CheckedChanged);
            // 
            // ngay
            // 
            this.ngay.CustomFormat = "dd/MM/yyyy";
            this.ngay.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ngay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ngay.Location = new System.Drawing.Point(103, 0);
            this.ngay.Name = "ngay";
            this.ngay.Size = new System.Drawing.Size(101, 24);
            this.ngay.TabIndex = 0;
            // 
            // ma_ly_do
            // 
            this.ma_ly_do.BackColor = System.Drawing.Color.White;
            this.ma_ly_do.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ma_ly_do.CodeID_DataSource = "";
            this.ma_ly_do.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_ly_do.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ma_ly_do.Location = new System.Drawing.Point(103, 29);
            this.ma_ly_do.Name = "ma_ly_do";
            this.ma_ly_do.Size = new System.Drawing.Size(38, 23);
            this.ma_ly_do.TabIndex = 1;
            this.ma_ly_do.Validating += new System.ComponentModel.CancelEventHandler(this.ma_ly_do_Validating);
            // 
            // normalLable1
            // 
            this.normalLable1.AutoSize = true;
            this.normalLable1.BackColor = System.Drawing.Color.Transparent;
            this.normalLable1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable1.ForeColor = System.Drawing.Color.Black;
            this.normalLable1.Location = new System.Drawing.Point(-1, 63);
            this.normalLable1.Name = "normalLable1";
            this.normalLable1.Size = new System.Drawing.Size(101, 16);
            this.normalLable1.TabIndex = 59;
            this.normalLable1.Text = "Hình thức phạt";
            // 
            // lblTen
            // 
            this.lblTen.AutoSize = true;
            this.lblTen.BackColor = System.Drawing.Color.Transparent;
            this.lblTen.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen.ForeColor = System.Drawing.Color.Black;
            this.lblTen.Location = new System.Drawing.Point(-1, 36);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(75, 16);
            this.lblTen.TabIndex = 2;
            this.lblTen.Text = "Lý do phạt";
            // 
            // ten_ly_do
            // 
            this.ten_ly_do.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ten_ly_do.BackColor = System.Drawing.Color.White;
            this.ten_ly_do.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten_ly_do.CodeID_DataSource = "";
            this.ten_ly_do.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten_ly_do.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ten_ly_do.Location = new System.Drawing.Point(142, 29);
            this.ten_ly_do.Name = "ten_ly_do";
            this.ten_ly_do.Size = new System.Drawing.Size(274, 23);
            this.ten_ly_do.TabIndex = 2;
            // 
            // lblKy_Hieu
            // 
            this.lblKy_Hieu.AutoSize = true;
            this.lblKy_Hieu.BackColor = System.Drawing.Color.Transparent;
            this.lblKy_Hieu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKy_Hieu.ForeColor = System.Drawing.Color.Black;
            this.lblKy_Hieu.Location = new System.Drawing.Point(-1, 9);
            this.lblKy_Hieu.Name = "lblKy_Hieu";
            this.lblKy_Hieu.Size = new System.Drawing.Size(77, 16);
            this.lblKy_Hieu.TabIndex = 4;
            this.lblKy_Hieu.Text = "Ngày phạt";
            // 
            // lblGhi_Chu
            // 
            this.lblGhi_Chu.AutoSize = true;
            this.lblGhi_Chu.BackColor = System.Drawing.Color.Transparent;
            this.lblGhi_Chu.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGhi_Chu.ForeColor = System.Drawing.Color.Black;
            this.lblGhi_Chu.Location = new System.Drawing.Point(3, 232);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(62, 16);
            this.lblGhi_Chu.TabIndex = 6;
            this.lblGhi_Chu.Text = "Ghi chú";
            // 
            // ghi_chu
            // 
            this.ghi_chu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ghi_chu.BackColor = System.Drawing.Color.White;
            this.ghi_chu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ghi_chu.CodeID_DataSource = "";
            this.ghi_chu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ghi_chu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ghi_chu.Location = new System.Drawing.Point(71, 232);
            this.ghi_chu.Multiline = true;
            this.ghi_chu.Name = "ghi_chu";
            this.ghi_chu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ghi_chu.Size = new System.Drawing.Size(344, 66);
            this.ghi_chu.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(117, 335);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 39);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Ghi nhận";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(217, 335);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 39);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Bỏ qua";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmLib_Muon_Tra_Phat_TheDoc_NewEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 376);
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gPanelDetal);
            this.Controls.Add(this.headerLable2);
            this.Name = "frmLib_Phat_Muon_Tra_NewEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phạt bạn đọc";
            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            this.ResumeLayout(false);

        }

        private BaseControlLib.HeaderLable headerLable2;
        private DevComponents.DotNetBar.Controls.GroupPanel gPanelDetal;
        private BaseControlLib.NormalLable normalLable4;
        private BaseControlLib.TextBox_Numeric phat_so_tien;
        private BaseControlLib.TextBox_AlphaNumeric phat_hinh_thuc_khac;
        private System.Windows.Forms.DateTimePicker phat_the_toi;
        private BaseControlLib.NormalLable normalLable3;
        private System.Windows.Forms.DateTimePicker phat_the_tu;
        private BaseControlLib.NormalLable normalLable2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPhat_HT_Khac;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPhat_Tien;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPhat_The;
        private System.Windows.Forms.DateTimePicker ngay;
        private BaseControlLib.TextBox_AlphaNumeric ma_ly_do;
        private BaseControlLib.NormalLable normalLable1;
        private BaseControlLib.NormalLable lblTen;
        private BaseControlLib.TextBox_AlphaNumeric ten_ly_do;
        private BaseControlLib.NormalLable lblKy_Hieu;
        private BaseControlLib.NormalLable lblGhi_Chu;
        private BaseControlLib.TextBox_AlphaNumeric ghi_chu;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
