namespace LorsaFen.GUI
{
    partial class frmLib_The_Doc_Trang_Thai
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
            this.btnOK = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancel = new DevComponents.DotNetBar.ButtonItem();
            this.ckbLuuThong = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbChoKichHoat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbCamMuon = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbKhac = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.AutoOverflowEnabled = true;
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOK,
            this.btnCancel});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 0);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.Size = new System.Drawing.Size(300, 60);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 4;
            this.ribbonCommand.Text = "Bảng các chức năng";
            // 
            // btnOK
            // 
            this.btnOK.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "Đồng ý";
            this.btnOK.Tooltip = "Đặt trạng thái này cho các thẻ đã chọn";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BeginGroup = true;
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Bỏ qua";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ckbLuuThong
            // 
            this.ckbLuuThong.BackColor = System.Drawing.Color.Transparent;
            this.ckbLuuThong.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbLuuThong.Checked = true;
            this.ckbLuuThong.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ckbLuuThong.Location = new System.Drawing.Point(30, 75);
            this.ckbLuuThong.Name = "ckbLuuThong";
            this.ckbLuuThong.Size = new System.Drawing.Size(220, 22);
            this.ckbLuuThong.TabIndex = 0;
            // 
            // ckbChoKichHoat
            // 
            this.ckbChoKichHoat.BackColor = System.Drawing.Color.Transparent;
            this.ckbChoKichHoat.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbChoKichHoat.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ckbChoKichHoat.Location = new System.Drawing.Point(30, 102);
            this.ckbChoKichHoat.Name = "ckbChoKichHoat";
            this.ckbChoKichHoat.Size = new System.Drawing.Size(220, 22);
            this.ckbChoKichHoat.TabIndex = 1;
            // 
            // ckbCamMuon
            // 
            this.ckbCamMuon.BackColor = System.Drawing.Color.Transparent;
            this.ckbCamMuon.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbCamMuon.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ckbCamMuon.Location = new System.Drawing.Point(30, 129);
            this.ckbCamMuon.Name = "ckbCamMuon";
            this.ckbCamMuon.Size = new System.Drawing.Size(220, 22);
            this.ckbCamMuon.TabIndex = 2;
            // 
            // ckbKhac
            // 
            this.ckbKhac.BackColor = System.Drawing.Color.Transparent;
            this.ckbKhac.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbKhac.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ckbKhac.Location = new System.Drawing.Point(30, 156);
            this.ckbKhac.Name = "ckbKhac";
            this.ckbKhac.Size = new System.Drawing.Size(220, 22);
            this.ckbKhac.TabIndex = 3;
            // 
            // frmLib_The_Doc_Trang_Thai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 195);
            this.Controls.Add(this.ckbKhac);
            this.Controls.Add(this.ckbCamMuon);
            this.Controls.Add(this.ckbChoKichHoat);
            this.Controls.Add(this.ckbLuuThong);
            this.Controls.Add(this.ribbonCommand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLib_The_Doc_Trang_Thai";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thiết lập trạng thái thẻ đọc";
            this.ResumeLayout(false);
        }
        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnOK;
        private DevComponents.DotNetBar.ButtonItem btnCancel;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbLuuThong;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbChoKichHoat;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbCamMuon;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbKhac;
    }
}
