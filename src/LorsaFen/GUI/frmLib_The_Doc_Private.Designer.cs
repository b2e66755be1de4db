namespace LorsaFen.GUI
{
    partial class frmLib_The_Doc_Private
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
            this.rbCommands = new DevComponents.DotNetBar.RibbonBar();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancel = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.gpDieuKienLoc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gpChiTiet = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.barStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblMaThe = new BaseControlLib.NormalLable();
            this.txtMaThe = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTenChuThe = new BaseControlLib.NormalLable();
            this.txtTenChuThe = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTongSo = new BaseControlLib.NormalLable();
            this.lblSoBanGhi = new BaseControlLib.NormalLable();
            this.lblSerial = new BaseControlLib.NormalLable();
            this.txtSerial = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblHoDem = new BaseControlLib.NormalLable();
            this.txtHoDem = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblTen = new BaseControlLib.NormalLable();
            this.txtTen = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblNgaySinh = new BaseControlLib.NormalLable();
            this.tdtNgaySinh = new BaseControlLib.TextBox_DateTime();
            this.lblGioiTinh = new BaseControlLib.NormalLable();
            this.cbGioiTinh = new System.Windows.Forms.ComboBox();
            this.lblLoaiThe = new BaseControlLib.NormalLable();
            this.cbLoaiThe = new System.Windows.Forms.ComboBox();
            this.lblHanSuDungTu = new BaseControlLib.NormalLable();
            this.tdtHanSuDungTu = new BaseControlLib.TextBox_DateTime();
            this.lblHanSuDungToi = new BaseControlLib.NormalLable();
            this.tdtHanSuDungToi = new BaseControlLib.TextBox_DateTime();
            this.lblTrangThai = new BaseControlLib.NormalLable();
            this.cbTrangThai = new System.Windows.Forms.ComboBox();
            this.lblDonVi = new BaseControlLib.NormalLable();
            this.txtDonVi = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblNamHoc = new BaseControlLib.NormalLable();
            this.txtNamHoc = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblDiaChi = new BaseControlLib.NormalLable();
            this.txtDiaChi = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblUserName = new BaseControlLib.NormalLable();
            this.lblEditDate = new BaseControlLib.NormalLable();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.gpDieuKienLoc.SuspendLayout();
            this.gpChiTiet.SuspendLayout();
            this.barStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // rbCommands
            // 
            this.rbCommands.AutoOverflowEnabled = true;
            this.rbCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCommands.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnSave,
            this.btnCancel,
            this.btnPrint,
            this.btnExit});
            this.rbCommands.Location = new System.Drawing.Point(0, 0);
            this.rbCommands.Name = "rbCommands";
            this.rbCommands.Size = new System.Drawing.Size(900, 72);
            this.rbCommands.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbCommands.TabIndex = 0;
            this.rbCommands.Text = "Bảng các chức năng ";
            // 
            // btnNew
            // 
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Name = "btnNew";
            this.btnNew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnNew.Text = "Thêm mới";
            this.btnNew.Tooltip = "Thêm mới thẻ đọc: F2";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnEdit.Text = "Sửa";
            this.btnEdit.Tooltip = "Sửa thông tin thẻ đọc hiện thời : F3";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Xoá";
            this.btnDelete.Tooltip = "Xoá thẻ đọc hiện thời";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.BeginGroup = true;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Name = "btnSave";
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.Text = "Ghi";
            this.btnSave.Tooltip = "Ghi vào CSDL";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlH);
            this.btnCancel.Text = "&Ko lưu";
            this.btnCancel.Tooltip = "Bỏ qua các thay đổi : Ctrl H";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BeginGroup = true;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnPrint.Text = "In thẻ";
            this.btnPrint.Tooltip = "In thẻ các bạn đọc trong danh sách : F4";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Text = "Thoát";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gpDieuKienLoc
            // 
            this.gpDieuKienLoc.Controls.Add(this.lblMaThe);
            this.gpDieuKienLoc.Controls.Add(this.txtMaThe);
            this.gpDieuKienLoc.Controls.Add(this.lblTenChuThe);
            this.gpDieuKienLoc.Controls.Add(this.txtTenChuThe);
            this.gpDieuKienLoc.Controls.Add(this.lblTongSo);
            this.gpDieuKienLoc.Controls.Add(this.lblSoBanGhi);
            this.gpDieuKienLoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpDieuKienLoc.Name = "gpDieuKienLoc";
            this.gpDieuKienLoc.Size = new System.Drawing.Size(900, 36);
            this.gpDieuKienLoc.TabIndex = 1;
            // 
            // gpChiTiet
            // 
            this.gpChiTiet.Controls.Add(this.lblSerial);
            this.gpChiTiet.Controls.Add(this.txtSerial);
            this.gpChiTiet.Controls.Add(this.lblHoDem);
            this.gpChiTiet.Controls.Add(this.txtHoDem);
            this.gpChiTiet.Controls.Add(this.lblTen);
            this.gpChiTiet.Controls.Add(this.txtTen);
            this.gpChiTiet.Controls.Add(this.lblNgaySinh);
            this.gpChiTiet.Controls.Add(this.tdtNgaySinh);
            this.gpChiTiet.Controls.Add(this.lblGioiTinh);
            this.gpChiTiet.Controls.Add(this.cbGioiTinh);
            this.gpChiTiet.Controls.Add(this.lblLoaiThe);
            this.gpChiTiet.Controls.Add(this.cbLoaiThe);
            this.gpChiTiet.Controls.Add(this.lblHanSuDungTu);
            this.gpChiTiet.Controls.Add(this.tdtHanSuDungTu);
            this.gpChiTiet.Controls.Add(this.lblHanSuDungToi);
            this.gpChiTiet.Controls.Add(this.tdtHanSuDungToi);
            this.gpChiTiet.Controls.Add(this.lblTrangThai);
            this.gpChiTiet.Controls.Add(this.cbTrangThai);
            this.gpChiTiet.Controls.Add(this.lblDonVi);
            this.gpChiTiet.Controls.Add(this.txtDonVi);
            this.gpChiTiet.Controls.Add(this.lblNamHoc);
            this.gpChiTiet.Controls.Add(this.txtNamHoc);
            this.gpChiTiet.Controls.Add(this.lblDiaChi);
            this.gpChiTiet.Controls.Add(this.txtDiaChi);
            this.gpChiTiet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpChiTiet.Name = "gpChiTiet";
            this.gpChiTiet.Size = new System.Drawing.Size(900, 135);
            this.gpChiTiet.TabIndex = 3;
            // 
            // barStatus
            // 
            this.barStatus.Controls.Add(this.lblUserName);
            this.barStatus.Controls.Add(this.lblEditDate);
            this.barStatus.Style.BackColor = System.Drawing.Color.Black;
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.Name = "barStatus";
            this.barStatus.Size = new System.Drawing.Size(900, 21);
            this.barStatus.TabIndex = 4;
            // 
            // lblMaThe
            // 
            this.lblMaThe.AutoSize = true;
            this.lblMaThe.BackColor = System.Drawing.Color.Transparent;
            this.lblMaThe.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblMaThe.Location = new System.Drawing.Point(10, 9);
            this.lblMaThe.Name = "lblMaThe";
            this.lblMaThe.Text = "Số thẻ";
            // 
            // txtMaThe
            // 
            this.txtMaThe.Font = new System.Drawing.Font("Arial", 10F);
            this.txtMaThe.Location = new System.Drawing.Point(70, 5);
            this.txtMaThe.Name = "txtMaThe";
            this.txtMaThe.Size = new System.Drawing.Size(150, 23);
            this.txtMaThe.TabIndex = 0;
            this.txtMaThe.TextChanged += new System.EventHandler(this.txtLoc_TextChanged);
            // 
            // lblTenChuThe
            // 
            this.lblTenChuThe.AutoSize = true;
            this.lblTenChuThe.BackColor = System.Drawing.Color.Transparent;
            this.lblTenChuThe.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblTenChuThe.Location = new System.Drawing.Point(240, 9);
            this.lblTenChuThe.Name = "lblTenChuThe";
            this.lblTenChuThe.Text = "Tên chủ thẻ";
            // 
            // txtTenChuThe
            // 
            this.txtTenChuThe.Font = new System.Drawing.Font("Arial", 10F);
            this.txtTenChuThe.Location = new System.Drawing.Point(330, 5);
            this.txtTenChuThe.Name = "txtTenChuThe";
            this.txtTenChuThe.Size = new System.Drawing.Size(170, 23);
            this.txtTenChuThe.TabIndex = 1;
            this.txtTenChuThe.TextChanged += new System.EventHandler(this.txtLoc_TextChanged);
            // 
            // lblTongSo
            // 
            this.lblTongSo.AutoSize = true;
            this.lblTongSo.BackColor = System.Drawing.Color.Transparent;
            this.lblTongSo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblTongSo.Location = new System.Drawing.Point(530, 9);
            this.lblTongSo.Name = "lblTongSo";
            this.lblTongSo.Text = "Tổng số thẻ:";
            // 
            // lblSoBanGhi
            // 
            this.lblSoBanGhi.AutoSize = true;
            this.lblSoBanGhi.BackColor = System.Drawing.Color.Transparent;
            this.lblSoBanGhi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSoBanGhi.Location = new System.Drawing.Point(620, 9);
            this.lblSoBanGhi.Name = "lblSoBanGhi";
            this.lblSoBanGhi.Text = "0";
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.BackColor = System.Drawing.Color.Transparent;
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblSerial.Location = new System.Drawing.Point(10, 12);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Text = "Số thẻ";
            // 
            // txtSerial
            // 
            this.txtSerial.Font = new System.Drawing.Font("Arial", 10F);
            this.txtSerial.Location = new System.Drawing.Point(100, 8);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(160, 23);
            this.txtSerial.TabIndex = 2;
            // 
            // lblHoDem
            // 
            this.lblHoDem.AutoSize = true;
            this.lblHoDem.BackColor = System.Drawing.Color.Transparent;
            this.lblHoDem.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblHoDem.Location = new System.Drawing.Point(280, 12);
            this.lblHoDem.Name = "lblHoDem";
            this.lblHoDem.Text = "Họ đệm";
            // 
            // txtHoDem
            // 
            this.txtHoDem.Font = new System.Drawing.Font("Arial", 10F);
            this.txtHoDem.Location = new System.Drawing.Point(360, 8);
            this.txtHoDem.Name = "txtHoDem";
            this.txtHoDem.Size = new System.Drawing.Size(180, 23);
            this.txtHoDem.TabIndex = 3;
            // 
            // lblTen
            // 
            this.lblTen.AutoSize = true;
            this.lblTen.BackColor = System.Drawing.Color.Transparent;
            this.lblTen.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblTen.Location = new System.Drawing.Point(560, 12);
            this.lblTen.Name = "lblTen";
            this.lblTen.Text = "Tên";
            // 
            // txtTen
            // 
            this.txtTen.Font = new System.Drawing.Font("Arial", 10F);
            this.txtTen.Location = new System.Drawing.Point(640, 8);
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(120, 23);
            this.txtTen.TabIndex = 4;
            // 
            // lblNgaySinh
            // 
            this.lblNgaySinh.AutoSize = true;
            this.lblNgaySinh.BackColor = System.Drawing.Color.Transparent;
            this.lblNgaySinh.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblNgaySinh.Location = new System.Drawing.Point(10, 42);
            this.lblNgaySinh.Name = "lblNgaySinh";
            this.lblNgaySinh.Text = "Ngày sinh";
            // 
            // tdtNgaySinh
            // 
            this.tdtNgaySinh.Font = new System.Drawing.Font("Arial", 10F);
            this.tdtNgaySinh.Location = new System.Drawing.Point(100, 38);
            this.tdtNgaySinh.Name = "tdtNgaySinh";
            this.tdtNgaySinh.Size = new System.Drawing.Size(100, 23);
            this.tdtNgaySinh.TabIndex = 5;
            // 
            // lblGioiTinh
            // 
            this.lblGioiTinh.AutoSize = true;
            this.lblGioiTinh.BackColor = System.Drawing.Color.Transparent;
            this.lblGioiTinh.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblGioiTinh.Location = new System.Drawing.Point(280, 42);
            this.lblGioiTinh.Name = "lblGioiTinh";
            this.lblGioiTinh.Text = "Giới tính";
            // 
            // cbGioiTinh
            // 
            this.cbGioiTinh.Font = new System.Drawing.Font("Arial", 10F);
            this.cbGioiTinh.Location = new System.Drawing.Point(360, 38);
            this.cbGioiTinh.Name = "cbGioiTinh";
            this.cbGioiTinh.Size = new System.Drawing.Size(80, 23);
            this.cbGioiTinh.TabIndex = 6;
            this.cbGioiTinh.Items.AddRange(new object[] {
            "Nam",
            "Nữ"});
            // 
            // lblLoaiThe
            // 
            this.lblLoaiThe.AutoSize = true;
            this.lblLoaiThe.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaiThe.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblLoaiThe.Location = new System.Drawing.Point(560, 42);
            this.lblLoaiThe.Name = "lblLoaiThe";
            this.lblLoaiThe.Text = "Loại thẻ";
            // 
            // cbLoaiThe
            // 
            this.cbLoaiThe.Font = new System.Drawing.Font("Arial", 10F);
            this.cbLoaiThe.Location = new System.Drawing.Point(640, 38);
            this.cbLoaiThe.Name = "cbLoaiThe";
            this.cbLoaiThe.Size = new System.Drawing.Size(120, 23);
            this.cbLoaiThe.TabIndex = 7;
            this.cbLoaiThe.Items.AddRange(new object[] {
            "Giáo viên",
            "Học sinh",
            "Khác"});
            this.cbLoaiThe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblHanSuDungTu
            // 
            this.lblHanSuDungTu.AutoSize = true;
            this.lblHanSuDungTu.BackColor = System.Drawing.Color.Transparent;
            this.lblHanSuDungTu.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblHanSuDungTu.Location = new System.Drawing.Point(10, 72);
            this.lblHanSuDungTu.Name = "lblHanSuDungTu";
            this.lblHanSuDungTu.Text = "Hạn thẻ từ";
            // 
            // tdtHanSuDungTu
            // 
            this.tdtHanSuDungTu.Font = new System.Drawing.Font("Arial", 10F);
            this.tdtHanSuDungTu.Location = new System.Drawing.Point(100, 68);
            this.tdtHanSuDungTu.Name = "tdtHanSuDungTu";
            this.tdtHanSuDungTu.Size = new System.Drawing.Size(100, 23);
            this.tdtHanSuDungTu.TabIndex = 8;
            // 
            // lblHanSuDungToi
            // 
            this.lblHanSuDungToi.AutoSize = true;
            this.lblHanSuDungToi.BackColor = System.Drawing.Color.Transparent;
            this.lblHanSuDungToi.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblHanSuDungToi.Location = new System.Drawing.Point(280, 72);
            this.lblHanSuDungToi.Name = "lblHanSuDungToi";
            this.lblHanSuDungToi.Text = "Tới ngày";
            // 
            // tdtHanSuDungToi
            // 
            this.tdtHanSuDungToi.Font = new System.Drawing.Font("Arial", 10F);
            this.tdtHanSuDungToi.Location = new System.Drawing.Point(360, 68);
            this.tdtHanSuDungToi.Name = "tdtHanSuDungToi";
            this.tdtHanSuDungToi.Size = new System.Drawing.Size(100, 23);
            this.tdtHanSuDungToi.TabIndex = 9;
            // 
            // lblTrangThai
            // 
            this.lblTrangThai.AutoSize = true;
            this.lblTrangThai.BackColor = System.Drawing.Color.Transparent;
            this.lblTrangThai.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblTrangThai.Location = new System.Drawing.Point(560, 72);
            this.lblTrangThai.Name = "lblTrangThai";
            this.lblTrangThai.Text = "Trạng thái";
            // 
            // cbTrangThai
            // 
            this.cbTrangThai.Font = new System.Drawing.Font("Arial", 10F);
            this.cbTrangThai.Location = new System.Drawing.Point(640, 68);
            this.cbTrangThai.Name = "cbTrangThai";
            this.cbTrangThai.Size = new System.Drawing.Size(150, 23);
            this.cbTrangThai.TabIndex = 10;
            this.cbTrangThai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblDonVi
            // 
            this.lblDonVi.AutoSize = true;
            this.lblDonVi.BackColor = System.Drawing.Color.Transparent;
            this.lblDonVi.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblDonVi.Location = new System.Drawing.Point(10, 102);
            this.lblDonVi.Name = "lblDonVi";
            this.lblDonVi.Text = "Đơn vị / Lớp";
            // 
            // txtDonVi
            // 
            this.txtDonVi.Font = new System.Drawing.Font("Arial", 10F);
            this.txtDonVi.Location = new System.Drawing.Point(100, 98);
            this.txtDonVi.Name = "txtDonVi";
            this.txtDonVi.Size = new System.Drawing.Size(160, 23);
            this.txtDonVi.TabIndex = 11;
            // 
            // lblNamHoc
            // 
            this.lblNamHoc.AutoSize = true;
            this.lblNamHoc.BackColor = System.Drawing.Color.Transparent;
            this.lblNamHoc.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblNamHoc.Location = new System.Drawing.Point(280, 102);
            this.lblNamHoc.Name = "lblNamHoc";
            this.lblNamHoc.Text = "Năm học";
            // 
            // txtNamHoc
            // 
            this.txtNamHoc.Font = new System.Drawing.Font("Arial", 10F);
            this.txtNamHoc.Location = new System.Drawing.Point(360, 98);
            this.txtNamHoc.Name = "txtNamHoc";
            this.txtNamHoc.Size = new System.Drawing.Size(100, 23);
            this.txtNamHoc.TabIndex = 12;
            // 
            // lblDiaChi
            // 
            this.lblDiaChi.AutoSize = true;
            this.lblDiaChi.BackColor = System.Drawing.Color.Transparent;
            this.lblDiaChi.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblDiaChi.Location = new System.Drawing.Point(560, 102);
            this.lblDiaChi.Name = "lblDiaChi";
            this.lblDiaChi.Text = "Địa chỉ";
            // 
            // txtDiaChi
            // 
            this.txtDiaChi.Font = new System.Drawing.Font("Arial", 10F);
            this.txtDiaChi.Location = new System.Drawing.Point(640, 98);
            this.txtDiaChi.Name = "txtDiaChi";
            this.txtDiaChi.Size = new System.Drawing.Size(240, 23);
            this.txtDiaChi.TabIndex = 13;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblUserName.Location = new System.Drawing.Point(9, 1);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "ADMIN";
            // 
            // lblEditDate
            // 
            this.lblEditDate.AutoSize = true;
            this.lblEditDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEditDate.ForeColor = System.Drawing.Color.White;
            this.lblEditDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblEditDate.Location = new System.Drawing.Point(128, 1);
            this.lblEditDate.Name = "lblEditDate";
            this.lblEditDate.Text = "";
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.AllowUserToDeleteRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.Color.White;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.TabIndex = 2;
            this.gdvListData.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvListData_RowEnter);
            // 
            // frmLib_The_Doc_Private
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 576);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.gpChiTiet);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.gpDieuKienLoc);
            this.Controls.Add(this.rbCommands);
            this.MinimizeBox = false;
            this.Name = "frmLib_The_Doc_Private";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách thẻ đọc";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLib_The_Doc_Private_Load);
            this.gpDieuKienLoc.ResumeLayout(false);
            this.gpDieuKienLoc.PerformLayout();
            this.gpChiTiet.ResumeLayout(false);
            this.gpChiTiet.PerformLayout();
            this.barStatus.ResumeLayout(false);
            this.barStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevComponents.DotNetBar.RibbonBar rbCommands;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnEdit;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnCancel;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.GroupPanel gpDieuKienLoc;
        private DevComponents.DotNetBar.Controls.GroupPanel gpChiTiet;
        private DevComponents.DotNetBar.Controls.GroupPanel barStatus;
        private BaseControlLib.NormalLable lblMaThe;
        private BaseControlLib.TextBox_AlphaNumeric txtMaThe;
        private BaseControlLib.NormalLable lblTenChuThe;
        private BaseControlLib.TextBox_AlphaNumeric txtTenChuThe;
        private BaseControlLib.NormalLable lblTongSo;
        private BaseControlLib.NormalLable lblSoBanGhi;
        private BaseControlLib.NormalLable lblSerial;
        private BaseControlLib.TextBox_AlphaNumeric txtSerial;
        private BaseControlLib.NormalLable lblHoDem;
        private BaseControlLib.TextBox_AlphaNumeric txtHoDem;
        private BaseControlLib.NormalLable lblTen;
        private BaseControlLib.TextBox_AlphaNumeric txtTen;
        private BaseControlLib.NormalLable lblNgaySinh;
        private BaseControlLib.TextBox_DateTime tdtNgaySinh;
        private BaseControlLib.NormalLable lblGioiTinh;
        private System.Windows.Forms.ComboBox cbGioiTinh;
        private BaseControlLib.NormalLable lblLoaiThe;
        private System.Windows.Forms.ComboBox cbLoaiThe;
        private BaseControlLib.NormalLable lblHanSuDungTu;
        private BaseControlLib.TextBox_DateTime tdtHanSuDungTu;
        private BaseControlLib.NormalLable lblHanSuDungToi;
        private BaseControlLib.TextBox_DateTime tdtHanSuDungToi;
        private BaseControlLib.NormalLable lblTrangThai;
        private System.Windows.Forms.ComboBox cbTrangThai;
        private BaseControlLib.NormalLable lblDonVi;
        private BaseControlLib.TextBox_AlphaNumeric txtDonVi;
        private BaseControlLib.NormalLable lblNamHoc;
        private BaseControlLib.TextBox_AlphaNumeric txtNamHoc;
        private BaseControlLib.NormalLable lblDiaChi;
        private BaseControlLib.TextBox_AlphaNumeric txtDiaChi;
        private BaseControlLib.NormalLable lblUserName;
        private BaseControlLib.NormalLable lblEditDate;
        private BaseControlLib.gdvGridView gdvListData;
    }
}
