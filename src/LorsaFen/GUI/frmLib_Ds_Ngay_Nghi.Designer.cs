namespace LorsaFen.GUI
{
    partial class frmLib_Ds_Ngay_Nghi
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
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancel = new DevComponents.DotNetBar.ButtonItem();
            this.pnlInfo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.optKhoangNgay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optHangTuan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tu_ngay = new BaseControlLib.TextBox_DateTime();
            this.lblDenNgay = new BaseControlLib.NormalLable();
            this.den_ngay = new BaseControlLib.TextBox_DateTime();
            this.pnlThu = new System.Windows.Forms.Panel();
            this.thu2 = new BaseControlLib.NormalCheckBox();
            this.thu3 = new BaseControlLib.NormalCheckBox();
            this.thu4 = new BaseControlLib.NormalCheckBox();
            this.thu5 = new BaseControlLib.NormalCheckBox();
            this.thu6 = new BaseControlLib.NormalCheckBox();
            this.thu7 = new BaseControlLib.NormalCheckBox();
            this.thu8 = new BaseControlLib.NormalCheckBox();
            this.lblGhiChu = new BaseControlLib.NormalLable();
            this.ghi_chu = new BaseControlLib.TextBox_Character();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.pnlInfo.SuspendLayout();
            this.pnlThu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.btnSave,
            this.btnDelete,
            this.btnCancel});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 0);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.Size = new System.Drawing.Size(760, 72);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 2;
            this.ribbonCommand.Text = "Bảng các chức năng ";
            // 
            // btnNew
            // 
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Thêm mới";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Name = "btnSave";
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.Text = "Ghi vào CSDL";
            this.btnSave.Tooltip = "Ghi vào CSDL : Ctrl S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Xoá";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlQ);
            this.btnCancel.Text = "Thoát";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlInfo.Controls.Add(this.optKhoangNgay);
            this.pnlInfo.Controls.Add(this.tu_ngay);
            this.pnlInfo.Controls.Add(this.lblDenNgay);
            this.pnlInfo.Controls.Add(this.den_ngay);
            this.pnlInfo.Controls.Add(this.optHangTuan);
            this.pnlInfo.Controls.Add(this.pnlThu);
            this.pnlInfo.Controls.Add(this.lblGhiChu);
            this.pnlInfo.Controls.Add(this.ghi_chu);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 72);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(760, 110);
            this.pnlInfo.TabIndex = 0;
            // 
            // optKhoangNgay
            // 
            this.optKhoangNgay.Checked = true;
            this.optKhoangNgay.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optKhoangNgay.Location = new System.Drawing.Point(10, 10);
            this.optKhoangNgay.Name = "optKhoangNgay";
            this.optKhoangNgay.Size = new System.Drawing.Size(140, 22);
            this.optKhoangNgay.TabIndex = 0;
            this.optKhoangNgay.Text = "Nghỉ từ ngày";
            this.optKhoangNgay.CheckedChanged += new System.EventHandler(this.optKhoangNgay_CheckedChanged);
            // 
            // tu_ngay
            // 
            this.tu_ngay.Location = new System.Drawing.Point(160, 10);
            this.tu_ngay.Name = "tu_ngay";
            this.tu_ngay.Size = new System.Drawing.Size(90, 22);
            this.tu_ngay.TabIndex = 1;
            // 
            // lblDenNgay
            // 
            this.lblDenNgay.AutoSize = true;
            this.lblDenNgay.BackColor = System.Drawing.Color.Transparent;
            this.lblDenNgay.Location = new System.Drawing.Point(265, 13);
            this.lblDenNgay.Name = "lblDenNgay";
            this.lblDenNgay.Text = "đến ngày";
            // 
            // den_ngay
            // 
            this.den_ngay.Location = new System.Drawing.Point(330, 10);
            this.den_ngay.Name = "den_ngay";
            this.den_ngay.Size = new System.Drawing.Size(90, 22);
            this.den_ngay.TabIndex = 2;
            // 
            // optHangTuan
            // 
            this.optHangTuan.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optHangTuan.Location = new System.Drawing.Point(10, 42);
            this.optHangTuan.Name = "optHangTuan";
            this.optHangTuan.Size = new System.Drawing.Size(140, 22);
            this.optHangTuan.TabIndex = 3;
            this.optHangTuan.Text = "Nghỉ hằng tuần vào";
            // 
            // pnlThu
            // 
            this.pnlThu.Controls.Add(this.thu2);
            this.pnlThu.Controls.Add(this.thu3);
            this.pnlThu.Controls.Add(this.thu4);
            this.pnlThu.Controls.Add(this.thu5);
            this.pnlThu.Controls.Add(this.thu6);
            this.pnlThu.Controls.Add(this.thu7);
            this.pnlThu.Controls.Add(this.thu8);
            this.pnlThu.Enabled = false;
            this.pnlThu.Location = new System.Drawing.Point(160, 40);
            this.pnlThu.Name = "pnlThu";
            this.pnlThu.Size = new System.Drawing.Size(560, 26);
            this.pnlThu.TabIndex = 4;
            // 
            // thu2
            // 
            this.thu2.AutoSize = true;
            this.thu2.Location = new System.Drawing.Point(0, 3);
            this.thu2.Name = "thu2";
            this.thu2.TabIndex = 0;
            this.thu2.Text = "Thứ 2";
            // 
            // thu3
            // 
            this.thu3.AutoSize = true;
            this.thu3.Location = new System.Drawing.Point(75, 3);
            this.thu3.Name = "thu3";
            this.thu3.TabIndex = 1;
            this.thu3.Text = "Thứ 3";
            // 
            // thu4
            // 
            this.thu4.AutoSize = true;
            this.thu4.Location = new System.Drawing.Point(150, 3);
            this.thu4.Name = "thu4";
            this.thu4.TabIndex = 2;
            this.thu4.Text = "Thứ 4";
            // 
            // thu5
            // 
            this.thu5.AutoSize = true;
            this.thu5.Location = new System.Drawing.Point(225, 3);
            this.thu5.Name = "thu5";
            this.thu5.TabIndex = 3;
            this.thu5.Text = "Thứ 5";
            // 
            // thu6
            // 
            this.thu6.AutoSize = true;
            this.thu6.Location = new System.Drawing.Point(300, 3);
            this.thu6.Name = "thu6";
            this.thu6.TabIndex = 4;
            this.thu6.Text = "Thứ 6";
            // 
            // thu7
            // 
            this.thu7.AutoSize = true;
            this.thu7.Location = new System.Drawing.Point(375, 3);
            this.thu7.Name = "thu7";
            this.thu7.TabIndex = 5;
            this.thu7.Text = "Thứ 7";
            // 
            // thu8
            // 
            this.thu8.AutoSize = true;
            this.thu8.Location = new System.Drawing.Point(450, 3);
            this.thu8.Name = "thu8";
            this.thu8.TabIndex = 6;
            this.thu8.Text = "Chủ nhật";
            // 
            // lblGhiChu
            // 
            this.lblGhiChu.AutoSize = true;
            this.lblGhiChu.BackColor = System.Drawing.Color.Transparent;
            this.lblGhiChu.Location = new System.Drawing.Point(10, 77);
            this.lblGhiChu.Name = "lblGhiChu";
            this.lblGhiChu.Text = "Ghi chú";
            // 
            // ghi_chu
            // 
            this.ghi_chu.Location = new System.Drawing.Point(160, 74);
            this.ghi_chu.Name = "ghi_chu";
            this.ghi_chu.Size = new System.Drawing.Size(560, 22);
            this.ghi_chu.TabIndex = 5;
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.AllowUserToDeleteRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.Color.White;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 10F);
            this.gdvListData.Location = new System.Drawing.Point(0, 182);
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.Size = new System.Drawing.Size(760, 280);
            this.gdvListData.TabIndex = 1;
            this.gdvListData.SelectionChanged += new System.EventHandler(this.gdvListData_SelectionChanged);
            // 
            // frmLib_Ds_Ngay_Nghi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 462);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.ribbonCommand);
            this.Name = "frmLib_Ds_Ngay_Nghi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Khai báo các kỳ nghỉ, ngày lễ nghỉ phục vụ";
            this.Load += new System.EventHandler(this.frmLib_Ds_Ngay_Nghi_Load);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlThu.ResumeLayout(false);
            this.pnlThu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnCancel;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlInfo;
        private DevComponents.DotNetBar.Controls.CheckBoxX optKhoangNgay;
        private DevComponents.DotNetBar.Controls.CheckBoxX optHangTuan;
        private BaseControlLib.TextBox_DateTime tu_ngay;
        private BaseControlLib.NormalLable lblDenNgay;
        private BaseControlLib.TextBox_DateTime den_ngay;
        private System.Windows.Forms.Panel pnlThu;
        private BaseControlLib.NormalCheckBox thu2;
        private BaseControlLib.NormalCheckBox thu3;
        private BaseControlLib.NormalCheckBox thu4;
        private BaseControlLib.NormalCheckBox thu5;
        private BaseControlLib.NormalCheckBox thu6;
        private BaseControlLib.NormalCheckBox thu7;
        private BaseControlLib.NormalCheckBox thu8;
        private BaseControlLib.NormalLable lblGhiChu;
        private BaseControlLib.TextBox_Character ghi_chu;
        private BaseControlLib.gdvGridView gdvListData;
    }
}
