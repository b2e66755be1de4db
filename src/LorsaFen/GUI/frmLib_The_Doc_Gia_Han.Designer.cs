namespace LorsaFen.GUI
{
    partial class frmLib_The_Doc_Gia_Han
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
            this.lblNgayHetHan = new BaseControlLib.NormalLable();
            this.tdtNgayHetHan = new BaseControlLib.TextBox_DateTime();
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
            this.ribbonCommand.Size = new System.Drawing.Size(330, 60);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 1;
            this.ribbonCommand.Text = "Bảng các chức năng";
            // 
            // btnOK
            // 
            this.btnOK.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "Đồng ý";
            this.btnOK.Tooltip = "Gia hạn các thẻ đã chọn tới ngày này";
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
            // lblNgayHetHan
            // 
            this.lblNgayHetHan.AutoSize = true;
            this.lblNgayHetHan.BackColor = System.Drawing.Color.Transparent;
            this.lblNgayHetHan.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblNgayHetHan.Location = new System.Drawing.Point(20, 85);
            this.lblNgayHetHan.Name = "lblNgayHetHan";
            this.lblNgayHetHan.Text = "Gia hạn thẻ tới ngày";
            // 
            // tdtNgayHetHan
            // 
            this.tdtNgayHetHan.Font = new System.Drawing.Font("Arial", 10F);
            this.tdtNgayHetHan.Location = new System.Drawing.Point(170, 82);
            this.tdtNgayHetHan.Name = "tdtNgayHetHan";
            this.tdtNgayHetHan.Size = new System.Drawing.Size(110, 23);
            this.tdtNgayHetHan.TabIndex = 0;
            // 
            // frmLib_The_Doc_Gia_Han
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 130);
            this.Controls.Add(this.tdtNgayHetHan);
            this.Controls.Add(this.lblNgayHetHan);
            this.Controls.Add(this.ribbonCommand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLib_The_Doc_Gia_Han";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gia hạn thẻ đọc";
            this.Load += new System.EventHandler(this.frmLib_The_Doc_Gia_Han_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnOK;
        private DevComponents.DotNetBar.ButtonItem btnCancel;
        private BaseControlLib.NormalLable lblNgayHetHan;
        private BaseControlLib.TextBox_DateTime tdtNgayHetHan;
    }
}
