namespace LorsaFen.GUI
{
    partial class frmLib_Find_Muon_Tra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Find_Muon_Tra));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ma_loai_the = new BaseControlLib.CommentCodeLable();
            this.barcode_the_doc = new BaseControlLib.CommentCodeLable();
            this.hansd_toi = new BaseControlLib.CommentCodeLable();
            this.ten_don_vi = new BaseControlLib.CommentCodeLable();
            this.ngay_sinh = new BaseControlLib.CommentCodeLable();
            this.ho_ten = new BaseControlLib.CommentCodeLable();
            this.normalLable9 = new BaseControlLib.NormalLable();
            this.normalLable6 = new BaseControlLib.NormalLable();
            this.normalLable8 = new BaseControlLib.NormalLable();
            this.normalLable10 = new BaseControlLib.NormalLable();
            this.commentCodeLable1 = new BaseControlLib.CommentCodeLable();
            this.ma_the_doc = new System.Windows.Forms.TextBox();
            this.btnSelectMaThe = new DevComponents.DotNetBar.ButtonX();
            this.normalLable4 = new BaseControlLib.NormalLable();
            this.ten_kho = new BaseControlLib.CommentCodeLable();
            this.f_ngay_toi = new System.Windows.Forms.DateTimePicker();
            this.f_ngay_tu = new System.Windows.Forms.DateTimePicker();
            this.normalLable5 = new BaseControlLib.NormalLable();
            this.normalLable7 = new BaseControlLib.NormalLable();
            this.ds_tac_gia = new BaseControlLib.TextBox_AlphaNumeric();
            this.ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.M = new BaseControlLib.NormalLable();
            this.ma_ca_biet = new BaseControlLib.TextBox_AlphaNumeric();
            this.headerLable1 = new BaseControlLib.HeaderLable();
            this.lblKy_Hieu = new BaseControlLib.NormalLable();
            this.ky_hieu = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTen = new BaseControlLib.NormalLable();
            this.chkNgayMuon = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.lblSoBanGhi = new BaseControlLib.NormalLable();
            this.normalLable2 = new BaseControlLib.NormalLable();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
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
            this.gPanelDetal.Controls.Add(this.ma_loai_the);
            this.gPanelDetal.Controls.Add(this.barcode_the_doc);
            this.gPanelDetal.Controls.Add(this.hansd_toi);
            this.gPanelDetal.Controls.Add(this.ten_don_vi);
            this.gPanelDetal.Controls.Add(this.ngay_sinh);
            this.gPanelDetal.Controls.Add(this.ho_ten);
            this.gPanelDetal.Controls.Add(this.normalLable9);
            this.gPanelDetal.Controls.Add(this.normalLable6);
            this.gPanelDetal.Controls.Add(this.normalLable8);
            this.gPanelDetal.Controls.Add(this.normalLable10);
            this.gPanelDetal.Controls.Add(this.commentCodeLable1);
            this.gPanelDetal.Controls.Add(this.ma_the_doc);
            this.gPanelDetal.Controls.Add(this.btnSelectMaThe);
            this.gPanelDetal.Controls.Add(this.normalLable4);
            this.gPanelDetal.Controls.Add(this.ten_kho);
            this.gPanelDetal.Controls.Add(this.f_ngay_toi);
            this.gPanelDetal.Controls.Add(this.f_ngay_tu);
            this.gPanelDetal.Controls.Add(this.normalLable5);
            this.gPanelDetal.Controls.Add(this.normalLable7);
            this.gPanelDetal.Controls.Add(this.ds_tac_gia);
            this.gPanelDetal.Controls.Add(this.ten);
            this.gPanelDetal.Controls.Add(this.M);
            this.gPanelDetal.Controls.Add(this.ma_ca_biet);
            this.gPanelDetal.Controls.Add(this.headerLable1);
            this.gPanelDetal.Controls.Add(this.lblKy_Hieu);
            this.gPanelDetal.Controls.Add(this.ky_hieu);
            this.gPanelDetal.Controls.Add(this.lblTen);
            this.gPanelDetal.Controls.Add(this.chkNgayMuon);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 0);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(803, 189);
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
            // ma_loai_the
            // 
            this.ma_loai_the.BackColor = System.Drawing.Color.Transparent;
            this.ma_loai_the.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ma_loai_the.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_loai_the.ForeColor = System.Drawing.Color.DarkRed;
            this.ma_loai_the.Location = new System.Drawing.Point(732, 45);
            this.ma_loai_the.Name = "ma_loai_the";
            this.ma_loai_the.Size = new System.Drawing.Size(54, 16);
            this.ma_loai_the.TabIndex = 114;
            this.ma_loai_the.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ma_loai_the.Visible = false;
            // 
            // barcode_the_doc
            // 
            this.barcode_the_doc.BackColor = System.Drawing.Color.Transparent;
            this.barcode_the_doc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.barcode_the_doc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barcode_the_doc.ForeColor = System.Drawing.Color.DarkRed;
            this.barcode_the_doc.Location = new System.Drawing.Point(682, 29);
            this.barcode_the_doc.Name = "barcode_the_doc";
            this.barcode_the_doc.Size = new System.Drawing.Size(54, 16);
            this.barcode_the_doc.TabIndex = 113;
            this.barcode_the_doc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.barcode_the_doc.Visible = false;
            // 
            // hansd_toi
            // 
            this.hansd_toi.BackColor = System.Drawing.Color.Transparent;
            this.hansd_toi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hansd_toi.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hansd_toi.ForeColor = System.Drawing.Color.DarkRed;
            this.hansd_toi.Location = new System.Drawing.Point(631, 55);
            this.hansd_toi.Name = "hansd_toi";
            this.hansd_toi.Size = new System.Drawing.Size(95, 23);
            this.hansd_toi.TabIndex = 106;
            this.hansd_toi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.hansd_toi.Visible = false;
            // 
            // ten_don_vi
            // 
            this.ten_don_vi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ten_don_vi.BackColor = System.Drawing.Color.Transparent;
            this.ten_don_vi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten_don_vi.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten_don_vi.ForeColor = System.Drawing.Color.DarkRed;
            this.ten_don_vi.Location = new System.Drawing.Point(270, 55);
            this.ten_don_vi.Name = "ten_don_vi";
            this.ten_don_vi.Size = new System.Drawing.Size(263, 23);
            this.ten_don_vi.TabIndex = 108;
            this.ten_don_vi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ngay_sinh
            // 
            this.ngay_sinh.BackColor = System.Drawing.Color.Transparent;
            this.ngay_sinh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ngay_sinh.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ngay_sinh.ForeColor = System.Drawing.Color.DarkRed;
            this.ngay_sinh.Location = new System.Drawing.Point(120, 55);
            this.ngay_sinh.Name = "ngay_sinh";
            this.ngay_sinh.Size = new System.Drawing.Size(95, 23);
            this.ngay_sinh.TabIndex = 107;
            this.ngay_sinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ho_ten
            // 
            this.ho_ten.BackColor = System.Drawing.Color.Transparent;
            this.ho_ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ho_ten.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ho_ten.ForeColor = System.Drawing.Color.DarkRed;
            this.ho_ten.Location = new System.Drawing.Point(429, 29);
            this.ho_ten.Name = "ho_ten";
            this.ho_ten.Size = new System.Drawing.Size(219, 23);
            this.ho_ten.TabIndex = 105;
            this.ho_ten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // normalLable9
            // 
            this.normalLable9.AutoSize = true;
            this.normalLable9.BackColor = System.Drawing.Color.Transparent;
            this.normalLable9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable9.ForeColor = System.Drawing.Color.Black;
            this.normalLable9.Location = new System.Drawing.Point(51, 63);
            this.normalLable9.Name = "normalLable9";
            this.normalLable9.Size = new System.Drawing.Size(62, 15);
            this.normalLable9.TabIndex = 112;
            this.normalLable9.Text = "Ngày sinh";
            // 
            // normalLable6
            // 
            this.normalLable6.AutoSize = true;
            this.normalLable6.BackColor = System.Drawing.Color.Transparent;
            this.normalLable6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable6.ForeColor = System.Drawing.Color.Black;
            this.normalLable6.Location = new System.Drawing.Point(548, 60);
            this.normalLable6.Name = "normalLable6";
            this.normalLable6.Size = new System.Drawing.Size(74, 15);
            this.normalLable6.TabIndex = 111;
            this.normalLable6.Text = "Hạn thẻ đến";
            this.normalLable6.Visible = false;
            // 
            // normalLable8
            // 
            this.normalLable8.AutoSize = true;
            this.normalLable8.BackColor = System.Drawing.Color.Transparent;
            this.normalLable8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable8.ForeColor = System.Drawing.Color.Black;
            this.normalLable8.Location = new System.Drawing.Point(220, 63);
            this.normalLable8.Name = "normalLable8";
            this.normalLable8.Size = new System.Drawing.Size(44, 15);
            this.normalLable8.TabIndex = 110;
            this.normalLable8.Text = "Đơn vị";
            // 
            // normalLable10
            // 
            this.normalLable10.AutoSize = true;
            this.normalLable10.BackColor = System.Drawing.Color.Transparent;
            this.normalLable10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable10.ForeColor = System.Drawing.Color.Black;
            this.normalLable10.Location = new System.Drawing.Point(381, 37);
            this.normalLable10.Name = "normalLable10";
            this.normalLable10.Size = new System.Drawing.Size(43, 15);
            this.normalLable10.TabIndex = 109;
            this.normalLable10.Text = "Họ tên";
            // 
            // commentCodeLable1
            // 
            this.commentCodeLable1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commentCodeLable1.BackColor = System.Drawing.Color.White;
            this.commentCodeLable1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.commentCodeLable1.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commentCodeLable1.ForeColor = System.Drawing.Color.Black;
            this.commentCodeLable1.Location = new System.Drawing.Point(-18, 83);
            this.commentCodeLable1.Name = "commentCodeLable1";
            this.commentCodeLable1.Size = new System.Drawing.Size(832, 2);
            this.commentCodeLable1.TabIndex = 104;
            this.commentCodeLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ma_the_doc
            // 
            this.ma_the_doc.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_the_doc.Location = new System.Drawing.Point(121, 23);
            this.ma_the_doc.Name = "ma_the_doc";
            this.ma_the_doc.Size = new System.Drawing.Size(212, 29);
            this.ma_the_doc.TabIndex = 3;
            this.ma_the_doc.Validating += new System.ComponentModel.CancelEventHandler(this.ma_the_doc_Validating);
            // 
            // btnSelectMaThe
            // 
            this.btnSelectMaThe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectMaThe.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSelectMaThe.Location = new System.Drawing.Point(335, 24);
            this.btnSelectMaThe.Name = "btnSelectMaThe";
            this.btnSelectMaThe.Size = new System.Drawing.Size(37, 28);
            this.btnSelectMaThe.TabIndex = 4;
            this.btnSelectMaThe.Text = "....";
            this.btnSelectMaThe.Click += new System.EventHandler(this.btnSelectMaThe_Click);
            // 
            // normalLable4
            // 
            this.normalLable4.AutoSize = true;
            this.normalLable4.BackColor = System.Drawing.Color.Transparent;
            this.normalLable4.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable4.ForeColor = System.Drawing.Color.Navy;
            this.normalLable4.Location = new System.Drawing.Point(3, 36);
            this.normalLable4.Name = "normalLable4";
            this.normalLable4.Size = new System.Drawing.Size(104, 16);
            this.normalLable4.TabIndex = 102;
            this.normalLable4.Text = "Chọn mã  thẻ:";
            // 
            // ten_kho
            // 
            this.ten_kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ten_kho.BackColor = System.Drawing.Color.White;
            this.ten_kho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten_kho.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten_kho.ForeColor = System.Drawing.Color.Black;
            this.ten_kho.Location = new System.Drawing.Point(-10, 122);
            this.ten_kho.Name = "ten_kho";
            this.ten_kho.Size = new System.Drawing.Size(832, 2);
            this.ten_kho.TabIndex = 96;
            this.ten_kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // f_ngay_toi
            // 
            this.f_ngay_toi.CustomFormat = "dd/MM/yyyy";
            this.f_ngay_toi.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_ngay_toi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.f_ngay_toi.Location = new System.Drawing.Point(381, 93);
            this.f_ngay_toi.Name = "f_ngay_toi";
            this.f_ngay_toi.Size = new System.Drawing.Size(101, 24);
            this.f_ngay_toi.TabIndex = 7;
            // 
            // f_ngay_tu
            // 
            this.f_ngay_tu.CustomFormat = "dd/MM/yyyy";
            this.f_ngay_tu.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_ngay_tu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.f_ngay_tu.Location = new System.Drawing.Point(177, 93);
            this.f_ngay_tu.Name = "f_ngay_tu";
            this.f_ngay_tu.Size = new System.Drawing.Size(101, 24);
            this.f_ngay_tu.TabIndex = 6;
            // 
            // normalLable5
            // 
            this.normalLable5.AutoSize = true;
            this.normalLable5.BackColor = System.Drawing.Color.Transparent;
            this.normalLable5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable5.ForeColor = System.Drawing.Color.Black;
            this.normalLable5.Location = new System.Drawing.Point(308, 101);
            this.normalLable5.Name = "normalLable5";
            this.normalLable5.Size = new System.Drawing.Size(64, 16);
            this.normalLable5.TabIndex = 90;
            this.normalLable5.Text = "Tới ngày";
            // 
            // normalLable7
            // 
            this.normalLable7.AutoSize = true;
            this.normalLable7.BackColor = System.Drawing.Color.Transparent;
            this.normalLable7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable7.ForeColor = System.Drawing.Color.Black;
            this.normalLable7.Location = new System.Drawing.Point(523, 164);
            this.normalLable7.Name = "normalLable7";
            this.normalLable7.Size = new System.Drawing.Size(55, 16);
            this.normalLable7.TabIndex = 82;
            this.normalLable7.Text = "Tác giả";
            // 
            // ds_tac_gia
            // 
            this.ds_tac_gia.BackColor = System.Drawing.Color.White;
            this.ds_tac_gia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ds_tac_gia.CodeID_DataSource = "";
            this.ds_tac_gia.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ds_tac_gia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ds_tac_gia.Location = new System.Drawing.Point(581, 157);
            this.ds_tac_gia.Name = "ds_tac_gia";
            this.ds_tac_gia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ds_tac_gia.Size = new System.Drawing.Size(219, 23);
            this.ds_tac_gia.TabIndex = 11;
            // 
            // ten
            // 
            this.ten.BackColor = System.Drawing.Color.White;
            this.ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten.CodeID_DataSource = "";
            this.ten.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ten.Location = new System.Drawing.Point(85, 157);
            this.ten.Name = "ten";
            this.ten.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ten.Size = new System.Drawing.Size(432, 23);
            this.ten.TabIndex = 10;
            // 
            // M
            // 
            this.M.AutoSize = true;
            this.M.BackColor = System.Drawing.Color.Transparent;
            this.M.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M.ForeColor = System.Drawing.Color.Black;
            this.M.Location = new System.Drawing.Point(6, 137);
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
            this.ma_ca_biet.Location = new System.Drawing.Point(85, 130);
            this.ma_ca_biet.Name = "ma_ca_biet";
            this.ma_ca_biet.Size = new System.Drawing.Size(161, 23);
            this.ma_ca_biet.TabIndex = 8;
            // 
            // headerLable1
            // 
            this.headerLable1.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable1.Location = new System.Drawing.Point(0, 0);
            this.headerLable1.Name = "headerLable1";
            this.headerLable1.Size = new System.Drawing.Size(797, 21);
            this.headerLable1.TabIndex = 55;
            this.headerLable1.Text = "   Thông tin tìm kiếm nhật ký mượn trả ấn phẩm - nhật ký thẻ đọc";
            this.headerLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKy_Hieu
            // 
            this.lblKy_Hieu.AutoSize = true;
            this.lblKy_Hieu.BackColor = System.Drawing.Color.Transparent;
            this.lblKy_Hieu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKy_Hieu.ForeColor = System.Drawing.Color.Black;
            this.lblKy_Hieu.Location = new System.Drawing.Point(307, 137);
            this.lblKy_Hieu.Name = "lblKy_Hieu";
            this.lblKy_Hieu.Size = new System.Drawing.Size(86, 16);
            this.lblKy_Hieu.TabIndex = 2;
            this.lblKy_Hieu.Text = "Mã ấn phẩm";
            // 
            // ky_hieu
            // 
            this.ky_hieu.BackColor = System.Drawing.Color.White;
            this.ky_hieu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ky_hieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ky_hieu.CodeID_DataSource = "";
            this.ky_hieu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ky_hieu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ky_hieu.Location = new System.Drawing.Point(400, 130);
            this.ky_hieu.Name = "ky_hieu";
            this.ky_hieu.Size = new System.Drawing.Size(117, 23);
            this.ky_hieu.TabIndex = 9;
            // 
            // lblTen
            // 
            this.lblTen.AutoSize = true;
            this.lblTen.BackColor = System.Drawing.Color.Transparent;
            this.lblTen.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen.ForeColor = System.Drawing.Color.Black;
            this.lblTen.Location = new System.Drawing.Point(6, 164);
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
            this.chkNgayMuon.Location = new System.Drawing.Point(9, 94);
            this.chkNgayMuon.Name = "chkNgayMuon";
            this.chkNgayMuon.Size = new System.Drawing.Size(164, 23);
            this.chkNgayMuon.TabIndex = 5;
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
            this.btnExit});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 189);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.ShowShortcutKeysInToolTips = true;
            this.ribbonCommand.Size = new System.Drawing.Size(803, 73);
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
            this.lblSoBanGhi.Location = new System.Drawing.Point(507, 22);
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
            this.normalLable2.Location = new System.Drawing.Point(364, 22);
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
            this.gdvListData.Location = new System.Drawing.Point(0, 262);
            this.gdvListData.ModeColorRow = 0;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 25;
            this.gdvListData.RowTemplate.Height = 25;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(803, 304);
            this.gdvListData.TabIndex = 2;
            // 
            // frmLib_Find_Muon_Tra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 566);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.ribbonCommand);
            this.Controls.Add(this.gPanelDetal);
            this.MinimizeBox = false;
            this.Name = "frmLib_Find_Muon_Tra";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xem nhật ký mượn trả";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_Nhat_Ky_Muon_Tra_Load);
            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            this.ribbonCommand.ResumeLayout(false);
            this.ribbonCommand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel gPanelDetal;
        private BaseControlLib.NormalLable normalLable7;
        private BaseControlLib.TextBox_AlphaNumeric ds_tac_gia;
        private BaseControlLib.TextBox_AlphaNumeric ten;
        private BaseControlLib.NormalLable M;
        private BaseControlLib.TextBox_AlphaNumeric ma_ca_biet;
        private BaseControlLib.HeaderLable headerLable1;
        private BaseControlLib.NormalLable lblKy_Hieu;
        private BaseControlLib.TextBox_AlphaNumeric ky_hieu;
        private BaseControlLib.NormalLable lblTen;
        private System.Windows.Forms.DateTimePicker f_ngay_toi;
        private System.Windows.Forms.DateTimePicker f_ngay_tu;
        private BaseControlLib.NormalLable normalLable5;
        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private BaseControlLib.CommentCodeLable ten_kho;
        private BaseControlLib.gdvGridView gdvListData;
        private BaseControlLib.NormalLable lblSoBanGhi;
        private BaseControlLib.NormalLable normalLable2;
        private BaseControlLib.CommentCodeLable commentCodeLable1;
        private System.Windows.Forms.TextBox ma_the_doc;
        private DevComponents.DotNetBar.ButtonX btnSelectMaThe;
        private BaseControlLib.NormalLable normalLable4;
        private BaseControlLib.CommentCodeLable hansd_toi;
        private BaseControlLib.CommentCodeLable ten_don_vi;
        private BaseControlLib.CommentCodeLable ngay_sinh;
        private BaseControlLib.CommentCodeLable ho_ten;
        private BaseControlLib.NormalLable normalLable9;
        private BaseControlLib.NormalLable normalLable6;
        private BaseControlLib.NormalLable normalLable8;
        private BaseControlLib.NormalLable normalLable10;
        private BaseControlLib.CommentCodeLable barcode_the_doc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNgayMuon;
        private BaseControlLib.CommentCodeLable ma_loai_the;
    }
}
