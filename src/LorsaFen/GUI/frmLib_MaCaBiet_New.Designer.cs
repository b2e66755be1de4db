using System;
using System.Windows.Forms;

using System.Data.SqlClient;
using Microsoft.Win32;
using System.Drawing;
using System.Collections.Generic;
using Common;

namespace LorsaFen.GUI
{
    using BaseControlLib;
    public class frmLib_MaCaBiet_New : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components = null;
        private bool bSuccessfull;
        private int _SoLuong = 0;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_MaCaBiet_New));
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.gPanel_MuonTra = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.den_so = new BaseControlLib.TextBox_Numeric();
            this.tu_so = new BaseControlLib.TextBox_Numeric();
            this.normalLable3 = new BaseControlLib.NormalLable();
            this.normalLable2 = new BaseControlLib.NormalLable();
            this.do_rong = new BaseControlLib.SourceComboBox();
            this.normalLable1 = new BaseControlLib.NormalLable();
            this.normalLable9 = new BaseControlLib.NormalLable();
            this.so_hieu_Sach = new BaseControlLib.TextBox_AlphaNumeric();
            this.gPanel_MuonTra.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(40, 98);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 34);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Ghi nhận";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(130, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 34);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Bỏ qua";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gPanel_MuonTra
            // 
            this.gPanel_MuonTra.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanel_MuonTra.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanel_MuonTra.Controls.Add(this.den_so);
            this.gPanel_MuonTra.Controls.Add(this.tu_so);
            this.gPanel_MuonTra.Controls.Add(this.normalLable3);
            this.gPanel_MuonTra.Controls.Add(this.normalLable2);
            this.gPanel_MuonTra.Controls.Add(this.do_rong);
            this.gPanel_MuonTra.Controls.Add(this.normalLable1);
            this.gPanel_MuonTra.Controls.Add(this.normalLable9);
            this.gPanel_MuonTra.Controls.Add(this.so_hieu_Sach);
            this.gPanel_MuonTra.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanel_MuonTra.Location = new System.Drawing.Point(0, 0);
            this.gPanel_MuonTra.Name = "gPanel_MuonTra";
            this.gPanel_MuonTra.Size = new System.Drawing.Size(269, 94);
            this.gPanel_MuonTra.TabIndex = 3;
            // 
            // den_so
            // 
            this.den_so.BackColor = System.Drawing.Color.White;			
            this.den_so.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;            
            this.den_so.CodeID_DataSource = "";
            this.den_so.Double = 0;
            this.den_so.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.den_so.ForeColor = System.Drawing.SystemColors.WindowText;
            this.den_so.Int = 0;
            this.den_so.Location = new System.Drawing.Point(213, 65);
            this.den_so.Long = ((long)(0));
            this.den_so.Name = "den_so";
            this.den_so.ReadOnly = true;
            this.den_so.SetRangerMax = 0;
            this.den_so.SetRangerMin = 0;
            this.den_so.Size = new System.Drawing.Size(51, 24);
            this.den_so.SymbolSeperator = ' ';
            this.den_so.SymbolSign = true;
            this.den_so.TabIndex = 3;
            this.den_so.Text = "0";
            this.den_so.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tu_so
            // 
            this.tu_so.BackColor = System.Drawing.Color.White;            
            this.tu_so.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tu_so.CodeID_DataSource = "";
            this.tu_so.Double = 0;
            this.tu_so.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tu_so.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tu_so.Int = 0;
            this.tu_so.Location = new System.Drawing.Point(78, 65);
            this.tu_so.Long = ((long)(0));
            this.tu_so.Name = "tu_so";
            this.tu_so.SetRangerMax = 0;
            this.tu_so.SetRangerMin = 0;
            this.tu_so.Size = new System.Drawing.Size(51, 24);
            this.tu_so.SymbolSeperator = ' ';
            this.tu_so.SymbolSign = true;
            this.tu_so.TabIndex = 2;
            this.tu_so.Text = "0";
            this.tu_so.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tu_so.Validating += new System.ComponentModel.CancelEventHandler(this.tu_so_Validating);
            // 
            // normalLable3
            // 
            this.normalLable3.AutoSize = true;
            this.normalLable3.BackColor = System.Drawing.Color.Transparent;
            this.normalLable3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable3.ForeColor = System.Drawing.Color.Black;
            this.normalLable3.Location = new System.Drawing.Point(141, 74);
            this.normalLable3.Name = "normalLable3";
            this.normalLable3.Size = new System.Drawing.Size(72, 15);
            this.normalLable3.TabIndex = 461;
            this.normalLable3.Text = "đến số hiệu";
            // 
            // normalLable2
            // 
            this.normalLable2.AutoSize = true;
            this.normalLable2.BackColor = System.Drawing.Color.Transparent;
            this.normalLable2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable2.ForeColor = System.Drawing.Color.Black;
            this.normalLable2.Location = new System.Drawing.Point(5, 44);
            this.normalLable2.Name = "normalLable2";
            this.normalLable2.Size = new System.Drawing.Size(97, 15);
            this.normalLable2.TabIndex = 460;
            this.normalLable2.Text = "Độ rộng của mã";
            // 
            // do_rong
            // 
            this.do_rong.BackColor = System.Drawing.Color.White;
            this.do_rong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.do_rong.Enabled = false;
            this.do_rong.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.do_rong.ForeColor = System.Drawing.Color.Blue;
            this.do_rong.FormattingEnabled = true;
            this.do_rong.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.do_rong.Location = new System.Drawing.Point(116, 35);
            this.do_rong.Name = "do_rong";
            this.do_rong.ReadOnly = true;
            this.do_rong.SelectedValueWithDataSource = "";
            this.do_rong.Size = new System.Drawing.Size(73, 24);
            this.do_rong.TabIndex = 1;
            // 
            // normalLable1
            // 
            this.normalLable1.AutoSize = true;
            this.normalLable1.BackColor = System.Drawing.Color.Transparent;
            this.normalLable1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable1.ForeColor = System.Drawing.Color.Black;
            this.normalLable1.Location = new System.Drawing.Point(5, 74);
            this.normalLable1.Name = "normalLable1";
            this.normalLable1.Size = new System.Drawing.Size(67, 15);
            this.normalLable1.TabIndex = 458;
            this.normalLable1.Text = "Từ số hiệu";
            // 
            // normalLable9
            // 
            this.normalLable9.AutoSize = true;
            this.normalLable9.BackColor = System.Drawing.Color.Transparent;
            this.normalLable9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable9.ForeColor = System.Drawing.Color.Black;
            this.normalLable9.Location = new System.Drawing.Point(5, 13);
            this.normalLable9.Name = "normalLable9";
            this.normalLable9.Size = new System.Drawing.Size(100, 15);
            this.normalLable9.TabIndex = 454;
            this.normalLable9.Text = "Mã kho ấn phẩm";
            // 
            // so_hieu_Sach
            // 
            this.so_hieu_Sach.BackColor = System.Drawing.Color.White;            
            this.so_hieu_Sach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.so_hieu_Sach.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.so_hieu_Sach.CodeID_DataSource = "";
            this.so_hieu_Sach.Enabled = false;
            this.so_hieu_Sach.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.so_hieu_Sach.ForeColor = System.Drawing.SystemColors.WindowText;
            this.so_hieu_Sach.Location = new System.Drawing.Point(116, 4);
            this.so_hieu_Sach.MaxLength = 10;
            this.so_hieu_Sach.Name = "so_hieu_Sach";
            this.so_hieu_Sach.ReadOnly = true;
            this.so_hieu_Sach.Size = new System.Drawing.Size(148, 29);
            this.so_hieu_Sach.TabIndex = 0;
            // 
            // frmLib_NewMaCaBiet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 133);
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gPanel_MuonTra);
            this.Name = "frmLib_NewMaCaBiet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tạo mã số cá biệt";
            this.gPanel_MuonTra.ResumeLayout(false);
            this.gPanel_MuonTra.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.GroupPanel gPanel_MuonTra;
        private TextBox_Numeric den_so;
        private TextBox_Numeric tu_so;
        private NormalLable normalLable3;
        private NormalLable normalLable2;
        private SourceComboBox do_rong;
        private NormalLable normalLable1;
        private NormalLable normalLable9;
        private TextBox_AlphaNumeric so_hieu_Sach;


        public frmLib_MaCaBiet_New()
        {
            InitializeComponent();
            this.do_rong.Text = "5";
            this.do_rong.SelectedIndex = 2;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.tu_so.Double == 0 || this.den_so.Double == 0)
            {
                Messages.ShowError("Từ số - đến số của mã cá biệt ấn phẩm chưa xác định.");
                this.ActiveControl = this.tu_so;
                return;
            }
            if (this.do_rong.Text.Trim()=="" || this.do_rong.SelectedIndex <0)
            {
                Messages.ShowError("Độ rộng của mã cá biệt ấn phẩm chưa xác định.");
                this.ActiveControl = this.do_rong;
                return;
            }

            this.bSuccessfull = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.bSuccessfull = false;
            this.Close();
        }

        public bool SuccessFull
        {
            get { return this.bSuccessfull; }
            set { this.bSuccessfull = value; }
        }
        /// <summary>
        /// Số lượng ấn phẩm xuất hiện trong cửa sổ giao diện
        /// </summary>
        public int SoLuong
        {
            set { this._SoLuong = value; }
        }
        public string SoHieuAnPham
        {
            get { return this.so_hieu_Sach.Text.Trim(); }
            set { this.so_hieu_Sach.Text = value; }
        }

        public int DoRongSoHieu
        {
            get {
                    return Convert.ToInt32(this.do_rong.Text.Trim());
                    }
        }

        /// <summary>
        /// số hiệu được nhập vào tương ứng như số hiệu tự tăng trong CSDL
        /// </summary>
        public int Tu_So_Hieu
        {
            get
            {
               return (int)this.tu_so.Double;                
            }
            set
            {
                this.tu_so.Int = value;
                this.den_so.Int = value + this._SoLuong -1;
            }
        }

        private void tu_so_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int den_so = (int)this.den_so.Double;
            int tu_so = (int)this.tu_so.Double;
            if (tu_so == 0)
                return;
            den_so = tu_so + this._SoLuong-1;

            this.tu_so.Int = tu_so;
            this.den_so.Int = den_so;
        }
    }
}
