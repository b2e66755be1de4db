namespace LorsaFen.GUI
{
    partial class frmLib_Nhap_An_Pham_NewEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Nhap_An_Pham_NewEdit));
            this.rbCommands = new DevComponents.DotNetBar.RibbonBar();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.lblSoPhieu_Asterisk = new BaseControlLib.NormalLable();
            this.lblNgayVaoSo = new System.Windows.Forms.Label();
            this.lblSoPhieu = new System.Windows.Forms.Label();
            this.dtNgayVaoSo = new BaseControlLib.TextBox_DateTime();
            this.txtSoPhieu = new BaseControlLib.TextBox_Character();
            this.lblNhanTuKho = new BaseControlLib.NormalLable();
            this.lblNgayHDTC = new BaseControlLib.NormalLable();
            this.lblSoHDTC = new BaseControlLib.NormalLable();
            this.txtSoHDTC = new BaseControlLib.TextBox_Character();
            this.dtNgayHDTC = new BaseControlLib.TextBox_DateTime();
            this.lblChungTuHeader = new BaseControlLib.HeaderLable();
            this.lblNguonKinhPhi = new BaseControlLib.NormalLable();
            this.gpAnPham = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblNgayVaoSo_Asterisk = new BaseControlLib.NormalLable();
            this.cbKhoNhap = new BaseControlLib.ComboBox_Normal();
            this.cbNguonKinhPhi = new BaseControlLib.ComboBox_Normal();
            this.cbMaKho = new BaseControlLib.ComboBox_Normal();
            this.txtAnPham = new BaseControlLib.TextBox_AlphaNumeric();
            this.txtVAT = new BaseControlLib.TextBox_Numeric();
            this.lblVAT = new BaseControlLib.NormalLable();
            this.txtThanhTien = new BaseControlLib.TextBox_Numeric();
            this.lblThanhTien = new BaseControlLib.NormalLable();
            this.txtDonGia = new BaseControlLib.TextBox_Numeric();
            this.lblDonGia = new BaseControlLib.NormalLable();
            this.txtSoLuong = new BaseControlLib.TextBox_Numeric();
            this.lblSoLuong = new BaseControlLib.NormalLable();
            this.lblAnPham = new BaseControlLib.NormalLable();
            this.lblKhoNhap = new BaseControlLib.NormalLable();
            this.lblHeaderAnPham = new BaseControlLib.HeaderLable();
            this.gpAnPham.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbCommands
            // 
            this.rbCommands.AutoOverflowEnabled = true;
            this.rbCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommands.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.btnCopy,
            this.btnSave,
            this.btnExit});
            this.rbCommands.Location = new System.Drawing.Point(0, 0);
            this.rbCommands.Name = "rbCommands";
            this.rbCommands.Size = new System.Drawing.Size(568, 73);
            this.rbCommands.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommands.TabIndex = 0;
            this.rbCommands.Text = "Bảng điều khiển";
            // 
            // btnNew
            // 
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImagePaddingHorizontal = 8;
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Name = "btnNew";
            this.btnNew.RibbonWordWrap = false;
            this.btnNew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnNew.SubItemsExpandWidth = 14;
            this.btnNew.Text = "Thêm chứng từ mới";
            this.btnNew.Tooltip = "Lưu vào CSDL";
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.BeginGroup = true;
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImagePaddingHorizontal = 8;
            this.btnCopy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.RibbonWordWrap = false;
            this.btnCopy.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlW);
            this.btnCopy.SubItemsExpandWidth = 14;
            this.btnCopy.Text = "Ghi và nhập tiếp chứng từ";
            this.btnCopy.Tooltip = "Ghi và sao chép, tạo mới nhập tiếp ấn phẩm";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnSave
            // 
            this.btnSave.BeginGroup = true;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Name = "btnSave";
            this.btnSave.RibbonWordWrap = false;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.SubItemsExpandWidth = 14;
            this.btnSave.Text = "Lưu và thoát";
            this.btnSave.Tooltip = "Lưu và thoát";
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
            // lblSoPhieu_Asterisk
            // 
            this.lblSoPhieu_Asterisk.AutoSize = true;
            this.lblSoPhieu_Asterisk.BackColor = System.Drawing.Color.Transparent;
            this.lblSoPhieu_Asterisk.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoPhieu_Asterisk.ForeColor = System.Drawing.Color.Red;
            this.lblSoPhieu_Asterisk.Location = new System.Drawing.Point(195, 30);
            this.lblSoPhieu_Asterisk.Name = "lblSoPhieu_Asterisk";
            this.lblSoPhieu_Asterisk.Size = new System.Drawing.Size(23, 16);
            this.lblSoPhieu_Asterisk.TabIndex = 23;
            this.lblSoPhieu_Asterisk.Text = "(*)";
            // 
            // lblNgayVaoSo
            // 
            this.lblNgayVaoSo.AutoSize = true;
            this.lblNgayVaoSo.BackColor = System.Drawing.Color.Transparent;
            this.lblNgayVaoSo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayVaoSo.ForeColor = System.Drawing.Color.Black;
            this.lblNgayVaoSo.Location = new System.Drawing.Point(1, 70);
            this.lblNgayVaoSo.Name = "lblNgayVaoSo";
            this.lblNgayVaoSo.Size = new System.Drawing.Size(93, 16);
            this.lblNgayVaoSo.TabIndex = 211;
            this.lblNgayVaoSo.Text = "Ngày vào số";
            // 
            // lblSoPhieu
            // 
            this.lblSoPhieu.AutoSize = true;
            this.lblSoPhieu.BackColor = System.Drawing.Color.Transparent;
            this.lblSoPhieu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoPhieu.ForeColor = System.Drawing.Color.Black;
            this.lblSoPhieu.Location = new System.Drawing.Point(1, 35);
            this.lblSoPhieu.Name = "lblSoPhieu";
            this.lblSoPhieu.Size = new System.Drawing.Size(70, 16);
            this.lblSoPhieu.TabIndex = 212;
            this.lblSoPhieu.Text = "Số phiếu";
            // 
            // dtNgayVaoSo
            // 
            this.dtNgayVaoSo.BackColor = System.Drawing.Color.White;
            this.dtNgayVaoSo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtNgayVaoSo.CheckRanger = false;
            this.dtNgayVaoSo.Day = 1;
            this.dtNgayVaoSo.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtNgayVaoSo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtNgayVaoSo.Location = new System.Drawing.Point(98, 59);
            this.dtNgayVaoSo.Mask = "##/##/####";
            this.dtNgayVaoSo.Month = 1;
            this.dtNgayVaoSo.Name = "dtNgayVaoSo";
            this.dtNgayVaoSo.RangerMax = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtNgayVaoSo.RangerMin = new System.DateTime(1920, 1, 1, 0, 0, 0, 0);
            this.dtNgayVaoSo.Size = new System.Drawing.Size(93, 27);
            this.dtNgayVaoSo.TabIndex = 1;
            this.dtNgayVaoSo.Text = "01011920";
            this.dtNgayVaoSo.Value = new System.DateTime(1920, 1, 1, 0, 0, 0, 0);
            this.dtNgayVaoSo.Year = 1920;
            // 
            // txtSoPhieu
            // 
            this.txtSoPhieu.BackColor = System.Drawing.Color.White;
            this.txtSoPhieu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoPhieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoPhieu.CheckNormalizeString = 0;
            this.txtSoPhieu.CodeID_DataSource = "";
            this.txtSoPhieu.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoPhieu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoPhieu.Location = new System.Drawing.Point(98, 27);
            this.txtSoPhieu.Name = "txtSoPhieu";
            this.txtSoPhieu.Size = new System.Drawing.Size(93, 26);
            this.txtSoPhieu.TabIndex = 0;
            this.txtSoPhieu.Validating += new System.ComponentModel.CancelEventHandler(this.serial_Validating);
            // 
            // lblNhanTuKho
            // 
            this.lblNhanTuKho.AutoSize = true;
            this.lblNhanTuKho.BackColor = System.Drawing.Color.Transparent;
            this.lblNhanTuKho.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNhanTuKho.ForeColor = System.Drawing.Color.Black;
            this.lblNhanTuKho.Location = new System.Drawing.Point(1, 106);
            this.lblNhanTuKho.Name = "lblNhanTuKho";
            this.lblNhanTuKho.Size = new System.Drawing.Size(63, 16);
            this.lblNhanTuKho.TabIndex = 217;
            this.lblNhanTuKho.Text = "Nhận từ";
            // 
            // lblNgayHDTC
            // 
            this.lblNgayHDTC.AutoSize = true;
            this.lblNgayHDTC.BackColor = System.Drawing.Color.Transparent;
            this.lblNgayHDTC.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayHDTC.ForeColor = System.Drawing.Color.Black;
            this.lblNgayHDTC.Location = new System.Drawing.Point(358, 136);
            this.lblNgayHDTC.Name = "lblNgayHDTC";
            this.lblNgayHDTC.Size = new System.Drawing.Size(101, 16);
            this.lblNgayHDTC.TabIndex = 223;
            this.lblNgayHDTC.Text = "Ngày chứng từ";
            // 
            // lblSoHDTC
            // 
            this.lblSoHDTC.AutoSize = true;
            this.lblSoHDTC.BackColor = System.Drawing.Color.Transparent;
            this.lblSoHDTC.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoHDTC.ForeColor = System.Drawing.Color.Black;
            this.lblSoHDTC.Location = new System.Drawing.Point(91, 136);
            this.lblSoHDTC.Name = "lblSoHDTC";
            this.lblSoHDTC.Size = new System.Drawing.Size(115, 16);
            this.lblSoHDTC.TabIndex = 222;
            this.lblSoHDTC.Text = "Số HĐ Tài chính:";
            // 
            // txtSoHDTC
            // 
            this.txtSoHDTC.BackColor = System.Drawing.Color.White;
            this.txtSoHDTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoHDTC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoHDTC.CheckNormalizeString = 0;
            this.txtSoHDTC.CodeID_DataSource = "";
            this.txtSoHDTC.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoHDTC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoHDTC.Location = new System.Drawing.Point(208, 128);
            this.txtSoHDTC.Name = "txtSoHDTC";
            this.txtSoHDTC.Size = new System.Drawing.Size(140, 24);
            this.txtSoHDTC.TabIndex = 3;
            // 
            // dtNgayHDTC
            // 
            this.dtNgayHDTC.BackColor = System.Drawing.Color.White;
            this.dtNgayHDTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtNgayHDTC.CheckRanger = false;
            this.dtNgayHDTC.Day = 0;
            this.dtNgayHDTC.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtNgayHDTC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtNgayHDTC.Location = new System.Drawing.Point(469, 128);
            this.dtNgayHDTC.Mask = "##/##/####";
            this.dtNgayHDTC.Month = 0;
            this.dtNgayHDTC.Name = "dtNgayHDTC";
            this.dtNgayHDTC.RangerMax = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtNgayHDTC.RangerMin = new System.DateTime(1920, 1, 1, 0, 0, 0, 0);
            this.dtNgayHDTC.Size = new System.Drawing.Size(91, 24);
            this.dtNgayHDTC.TabIndex = 4;
            this.dtNgayHDTC.Text = "01010001";
            this.dtNgayHDTC.Value = new System.DateTime(0L);
            this.dtNgayHDTC.Year = 0;
            // 
            // lblChungTuHeader
            // 
            this.lblChungTuHeader.BackColor = System.Drawing.Color.OliveDrab;
            this.lblChungTuHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblChungTuHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChungTuHeader.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblChungTuHeader.Location = new System.Drawing.Point(0, 0);
            this.lblChungTuHeader.Name = "lblChungTuHeader";
            this.lblChungTuHeader.Size = new System.Drawing.Size(562, 22);
            this.lblChungTuHeader.TabIndex = 225;
            this.lblChungTuHeader.Text = "  Thông tin chứng từ nhập ấn phẩm";
            this.lblChungTuHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNguonKinhPhi
            // 
            this.lblNguonKinhPhi.AutoSize = true;
            this.lblNguonKinhPhi.BackColor = System.Drawing.Color.Transparent;
            this.lblNguonKinhPhi.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguonKinhPhi.ForeColor = System.Drawing.Color.Black;
            this.lblNguonKinhPhi.Location = new System.Drawing.Point(1, 170);
            this.lblNguonKinhPhi.Name = "lblNguonKinhPhi";
            this.lblNguonKinhPhi.Size = new System.Drawing.Size(50, 17);
            this.lblNguonKinhPhi.TabIndex = 226;
            this.lblNguonKinhPhi.Text = "Nguồn";
            // 
            // gpAnPham
            // 
            this.gpAnPham.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpAnPham.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpAnPham.Controls.Add(this.lblNgayVaoSo_Asterisk);
            this.gpAnPham.Controls.Add(this.cbKhoNhap);
            this.gpAnPham.Controls.Add(this.cbNguonKinhPhi);
            this.gpAnPham.Controls.Add(this.cbMaKho);
            this.gpAnPham.Controls.Add(this.txtAnPham);
            this.gpAnPham.Controls.Add(this.txtVAT);
            this.gpAnPham.Controls.Add(this.lblVAT);
            this.gpAnPham.Controls.Add(this.txtThanhTien);
            this.gpAnPham.Controls.Add(this.lblThanhTien);
            this.gpAnPham.Controls.Add(this.txtDonGia);
            this.gpAnPham.Controls.Add(this.lblDonGia);
            this.gpAnPham.Controls.Add(this.txtSoLuong);
            this.gpAnPham.Controls.Add(this.lblSoLuong);
            this.gpAnPham.Controls.Add(this.lblAnPham);
            this.gpAnPham.Controls.Add(this.lblKhoNhap);
            this.gpAnPham.Controls.Add(this.lblHeaderAnPham);
            this.gpAnPham.Controls.Add(this.lblNguonKinhPhi);
            this.gpAnPham.Controls.Add(this.lblChungTuHeader);
            this.gpAnPham.Controls.Add(this.dtNgayHDTC);
            this.gpAnPham.Controls.Add(this.txtSoHDTC);
            this.gpAnPham.Controls.Add(this.lblSoHDTC);
            this.gpAnPham.Controls.Add(this.lblNgayHDTC);
            this.gpAnPham.Controls.Add(this.lblNhanTuKho);
            this.gpAnPham.Controls.Add(this.txtSoPhieu);
            this.gpAnPham.Controls.Add(this.dtNgayVaoSo);
            this.gpAnPham.Controls.Add(this.lblSoPhieu);
            this.gpAnPham.Controls.Add(this.lblNgayVaoSo);
            this.gpAnPham.Controls.Add(this.lblSoPhieu_Asterisk);
            this.gpAnPham.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpAnPham.Location = new System.Drawing.Point(0, 73);
            this.gpAnPham.Name = "gpAnPham";
            this.gpAnPham.Size = new System.Drawing.Size(568, 321);
            this.gpAnPham.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpAnPham.Style.BackColorGradientAngle = 90;
            this.gpAnPham.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpAnPham.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAnPham.Style.BorderBottomWidth = 1;
            this.gpAnPham.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpAnPham.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAnPham.Style.BorderLeftWidth = 1;
            this.gpAnPham.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAnPham.Style.BorderRightWidth = 1;
            this.gpAnPham.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAnPham.Style.BorderTopWidth = 1;
            this.gpAnPham.Style.CornerDiameter = 4;
            this.gpAnPham.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpAnPham.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpAnPham.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpAnPham.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpAnPham.TabIndex = 1;
            // 
            // lblNgayVaoSo_Asterisk
            // 
            this.lblNgayVaoSo_Asterisk.AutoSize = true;
            this.lblNgayVaoSo_Asterisk.BackColor = System.Drawing.Color.Transparent;
            this.lblNgayVaoSo_Asterisk.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayVaoSo_Asterisk.ForeColor = System.Drawing.Color.Red;
            this.lblNgayVaoSo_Asterisk.Location = new System.Drawing.Point(197, 66);
            this.lblNgayVaoSo_Asterisk.Name = "lblNgayVaoSo_Asterisk";
            this.lblNgayVaoSo_Asterisk.Size = new System.Drawing.Size(23, 16);
            this.lblNgayVaoSo_Asterisk.TabIndex = 245;
            this.lblNgayVaoSo_Asterisk.Text = "(*)";
            // 
            // cbKhoNhap
            // 
            this.cbKhoNhap.BackColor = System.Drawing.Color.White;
            this.cbKhoNhap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKhoNhap.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKhoNhap.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbKhoNhap.FormattingEnabled = true;
            this.cbKhoNhap.Location = new System.Drawing.Point(98, 223);
            this.cbKhoNhap.Name = "cbKhoNhap";
            this.cbKhoNhap.ReadOnly = false;
            this.cbKhoNhap.SelectedValueWithDataSource = "";
            this.cbKhoNhap.Size = new System.Drawing.Size(278, 24);
            this.cbKhoNhap.TabIndex = 6;
            // 
            // cbNguonKinhPhi
            // 
            this.cbNguonKinhPhi.BackColor = System.Drawing.Color.White;
            this.cbNguonKinhPhi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNguonKinhPhi.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNguonKinhPhi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbNguonKinhPhi.FormattingEnabled = true;
            this.cbNguonKinhPhi.Location = new System.Drawing.Point(98, 163);
            this.cbNguonKinhPhi.Name = "cbNguonKinhPhi";
            this.cbNguonKinhPhi.ReadOnly = false;
            this.cbNguonKinhPhi.SelectedValueWithDataSource = "";
            this.cbNguonKinhPhi.Size = new System.Drawing.Size(278, 24);
            this.cbNguonKinhPhi.TabIndex = 5;
            // 
            // cbMaKho
            // 
            this.cbMaKho.BackColor = System.Drawing.Color.White;
            this.cbMaKho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaKho.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMaKho.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbMaKho.FormattingEnabled = true;
            this.cbMaKho.Location = new System.Drawing.Point(98, 98);
            this.cbMaKho.Name = "cbMaKho";
            this.cbMaKho.ReadOnly = false;
            this.cbMaKho.SelectedValueWithDataSource = "";
            this.cbMaKho.Size = new System.Drawing.Size(461, 24);
            this.cbMaKho.TabIndex = 2;
            // 
            // txtAnPham
            // 
            this.txtAnPham.BackColor = System.Drawing.Color.White;
            this.txtAnPham.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAnPham.CodeID_DataSource = "";
            this.txtAnPham.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnPham.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAnPham.Location = new System.Drawing.Point(98, 256);
            this.txtAnPham.Name = "txtAnPham";
            this.txtAnPham.Size = new System.Drawing.Size(462, 24);
            this.txtAnPham.TabIndex = 8;
            // 
            // txtVAT
            // 
            this.txtVAT.BackColor = System.Drawing.Color.White;
            this.txtVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT.CodeID_DataSource = "";
            this.txtVAT.Double = 0D;
            this.txtVAT.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVAT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVAT.Int = 0;
            this.txtVAT.Location = new System.Drawing.Point(488, 223);
            this.txtVAT.Long = 0L;
            this.txtVAT.MaxLength = 3;
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.SetRangerMax = 0D;
            this.txtVAT.SetRangerMin = 0D;
            this.txtVAT.Size = new System.Drawing.Size(41, 24);
            this.txtVAT.SymbolSeperator = ' ';
            this.txtVAT.SymbolSign = true;
            this.txtVAT.TabIndex = 7;
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVAT.Visible = false;
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.BackColor = System.Drawing.Color.Transparent;
            this.lblVAT.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVAT.ForeColor = System.Drawing.Color.Black;
            this.lblVAT.Location = new System.Drawing.Point(431, 231);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(53, 16);
            this.lblVAT.TabIndex = 239;
            this.lblVAT.Text = "Vat (%)";
            this.lblVAT.Visible = false;
            // 
            // txtThanhTien
            // 
            this.txtThanhTien.BackColor = System.Drawing.Color.White;
            this.txtThanhTien.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtThanhTien.CodeID_DataSource = "";
            this.txtThanhTien.Double = 0D;
            this.txtThanhTien.Enabled = false;
            this.txtThanhTien.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThanhTien.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtThanhTien.Int = 0;
            this.txtThanhTien.Location = new System.Drawing.Point(430, 287);
            this.txtThanhTien.Long = 0L;
            this.txtThanhTien.Name = "txtThanhTien";
            this.txtThanhTien.ReadOnly = true;
            this.txtThanhTien.SetRangerMax = 0D;
            this.txtThanhTien.SetRangerMin = 0D;
            this.txtThanhTien.Size = new System.Drawing.Size(131, 24);
            this.txtThanhTien.SymbolSeperator = ' ';
            this.txtThanhTien.SymbolSign = true;
            this.txtThanhTien.TabIndex = 11;
            this.txtThanhTien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblThanhTien
            // 
            this.lblThanhTien.AutoSize = true;
            this.lblThanhTien.BackColor = System.Drawing.Color.Transparent;
            this.lblThanhTien.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThanhTien.ForeColor = System.Drawing.Color.Black;
            this.lblThanhTien.Location = new System.Drawing.Point(347, 294);
            this.lblThanhTien.Name = "lblThanhTien";
            this.lblThanhTien.Size = new System.Drawing.Size(76, 17);
            this.lblThanhTien.TabIndex = 238;
            this.lblThanhTien.Text = "Thành tiền";
            // 
            // txtDonGia
            // 
            this.txtDonGia.BackColor = System.Drawing.Color.White;
            this.txtDonGia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDonGia.CodeID_DataSource = "";
            this.txtDonGia.Double = 0D;
            this.txtDonGia.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDonGia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDonGia.Int = 0;
            this.txtDonGia.Location = new System.Drawing.Point(239, 287);
            this.txtDonGia.Long = 0L;
            this.txtDonGia.Name = "txtDonGia";
            this.txtDonGia.SetRangerMax = 0D;
            this.txtDonGia.SetRangerMin = 0D;
            this.txtDonGia.Size = new System.Drawing.Size(100, 24);
            this.txtDonGia.SymbolSeperator = ' ';
            this.txtDonGia.SymbolSign = true;
            this.txtDonGia.TabIndex = 10;
            this.txtDonGia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDonGia.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_TT_Validating);
            // 
            // lblDonGia
            // 
            this.lblDonGia.AutoSize = true;
            this.lblDonGia.BackColor = System.Drawing.Color.Transparent;
            this.lblDonGia.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDonGia.ForeColor = System.Drawing.Color.Black;
            this.lblDonGia.Location = new System.Drawing.Point(157, 294);
            this.lblDonGia.Name = "lblDonGia";
            this.lblDonGia.Size = new System.Drawing.Size(79, 17);
            this.lblDonGia.TabIndex = 237;
            this.lblDonGia.Text = "Giá có VAT";
            // 
            // txtSoLuong
            // 
            this.txtSoLuong.BackColor = System.Drawing.Color.White;
            this.txtSoLuong.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoLuong.CodeID_DataSource = "";
            this.txtSoLuong.Double = 0D;
            this.txtSoLuong.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoLuong.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoLuong.Int = 0;
            this.txtSoLuong.Location = new System.Drawing.Point(98, 287);
            this.txtSoLuong.Long = 0L;
            this.txtSoLuong.Name = "txtSoLuong";
            this.txtSoLuong.SetRangerMax = 0D;
            this.txtSoLuong.SetRangerMin = 0D;
            this.txtSoLuong.Size = new System.Drawing.Size(52, 24);
            this.txtSoLuong.SymbolSeperator = ' ';
            this.txtSoLuong.SymbolSign = true;
            this.txtSoLuong.TabIndex = 9;
            this.txtSoLuong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSoLuong.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_TT_Validating);
            // 
            // lblSoLuong
            // 
            this.lblSoLuong.AutoSize = true;
            this.lblSoLuong.BackColor = System.Drawing.Color.Transparent;
            this.lblSoLuong.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoLuong.ForeColor = System.Drawing.Color.Black;
            this.lblSoLuong.Location = new System.Drawing.Point(7, 294);
            this.lblSoLuong.Name = "lblSoLuong";
            this.lblSoLuong.Size = new System.Drawing.Size(69, 17);
            this.lblSoLuong.TabIndex = 236;
            this.lblSoLuong.Text = "Số lượng";
            // 
            // lblAnPham
            // 
            this.lblAnPham.AutoSize = true;
            this.lblAnPham.BackColor = System.Drawing.Color.Transparent;
            this.lblAnPham.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnPham.ForeColor = System.Drawing.Color.Black;
            this.lblAnPham.Location = new System.Drawing.Point(4, 264);
            this.lblAnPham.Name = "lblAnPham";
            this.lblAnPham.Size = new System.Drawing.Size(66, 16);
            this.lblAnPham.TabIndex = 235;
            this.lblAnPham.Text = "Nhan đề";
            // 
            // lblKhoNhap
            // 
            this.lblKhoNhap.AutoSize = true;
            this.lblKhoNhap.BackColor = System.Drawing.Color.Transparent;
            this.lblKhoNhap.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKhoNhap.ForeColor = System.Drawing.Color.Black;
            this.lblKhoNhap.Location = new System.Drawing.Point(4, 229);
            this.lblKhoNhap.Name = "lblKhoNhap";
            this.lblKhoNhap.Size = new System.Drawing.Size(76, 18);
            this.lblKhoNhap.TabIndex = 234;
            this.lblKhoNhap.Text = "Kho nhập";
            // 
            // lblHeaderAnPham
            // 
            this.lblHeaderAnPham.BackColor = System.Drawing.Color.OliveDrab;
            this.lblHeaderAnPham.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderAnPham.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeaderAnPham.Location = new System.Drawing.Point(0, 195);
            this.lblHeaderAnPham.Name = "lblHeaderAnPham";
            this.lblHeaderAnPham.Size = new System.Drawing.Size(580, 22);
            this.lblHeaderAnPham.TabIndex = 227;
            this.lblHeaderAnPham.Text = "  Thông tin ấn phẩm nhập";
            this.lblHeaderAnPham.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmLib_Nhap_An_Pham_NewEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 394);
            this.ControlBox = false;
            this.Controls.Add(this.gpAnPham);
            this.Controls.Add(this.rbCommands);
            this.Name = "frmLib_Nhap_An_Pham_NewEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhập mới ấn phẩm";
            this.Load += new System.EventHandler(this.frmLib_Nhap_An_Pham_NewEdit_Load);
            this.gpAnPham.ResumeLayout(false);
            this.gpAnPham.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar rbCommands;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private BaseControlLib.HeaderLable lblChungTuHeader;
        private System.Windows.Forms.Label lblSoPhieu;
        private BaseControlLib.TextBox_Character txtSoPhieu;
        private BaseControlLib.NormalLable lblSoPhieu_Asterisk;
        private System.Windows.Forms.Label lblNgayVaoSo;
        private BaseControlLib.TextBox_DateTime dtNgayVaoSo;
        private BaseControlLib.NormalLable lblNgayVaoSo_Asterisk;
        private BaseControlLib.NormalLable lblNhanTuKho;
        private BaseControlLib.ComboBox_Normal cbMaKho;
        private BaseControlLib.NormalLable lblSoHDTC;
        private BaseControlLib.TextBox_Character txtSoHDTC;
        private BaseControlLib.NormalLable lblNgayHDTC;
        private BaseControlLib.TextBox_DateTime dtNgayHDTC;
        private BaseControlLib.NormalLable lblNguonKinhPhi;
        private BaseControlLib.ComboBox_Normal cbNguonKinhPhi;
        private DevComponents.DotNetBar.Controls.GroupPanel gpAnPham;
        private BaseControlLib.HeaderLable lblHeaderAnPham;
        private BaseControlLib.NormalLable lblKhoNhap;
        private BaseControlLib.ComboBox_Normal cbKhoNhap;
        private BaseControlLib.NormalLable lblAnPham;
        private BaseControlLib.TextBox_AlphaNumeric txtAnPham;
        private BaseControlLib.NormalLable lblVAT;
        private BaseControlLib.TextBox_Numeric txtVAT;
        private BaseControlLib.NormalLable lblSoLuong;
        private BaseControlLib.TextBox_Numeric txtSoLuong;
        private BaseControlLib.NormalLable lblDonGia;
        private BaseControlLib.TextBox_Numeric txtDonGia;
        private BaseControlLib.NormalLable lblThanhTien;
        private BaseControlLib.TextBox_Numeric txtThanhTien;
    }
}
