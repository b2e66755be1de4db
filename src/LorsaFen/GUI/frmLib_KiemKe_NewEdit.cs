/*
 * A dialog that either creates a new record or picks an existing one from
 * library_bien_ban_kiem_ke, then hands the chosen code back to the caller. The constructor loads
 * every existing record into the combo box as code/name pairs. The two radio options switch which
 * inputs are enabled. Save either writes a new record through the BLL or takes the selected combo
 * value, and Cancel clears the result. The caller reads ID_Bien_Ban after the form closes, where
 * an empty string means nothing was chosen.
 */
namespace LorsaFen.GUI
{
    using BaseControlLib;
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmLib_KiemKe_NewEdit : Office2007Form
    {
        private ComboBox_Normal f_bien_ban;
        /// <summary>
        /// Stays "" after Cancel or a rejected Save, so callers can test for an empty string.
        /// </summary>
        private string m_ID_BienBan = "";
        private IContainer components;
        private GroupPanel gPanelDetal;
        private DateTimePicker toi_ngay;
        private NormalLable normalLable1;
        private DateTimePicker tu_ngay;
        private NormalLable normalLable4;
        private CheckBoxX optNew;
        private CheckBoxX optKK;
        private HeaderLable headerLable2;
        private TextBox_AlphaNumeric ten;
        private ButtonX btnSave;
        private ButtonX btnCancel;

        private DataTable dtMain;
        private LorsaFen.BLL.Library_Kiem_KeBLL objLibrary_Kiem_KeBLL;
        private LorsaFen.Entity.Library_Kiem_Ke objEntity;

        public frmLib_KiemKe_NewEdit()
        {
            try
            {
                InitializeComponent();
                objLibrary_Kiem_KeBLL = new LorsaFen.BLL.Library_Kiem_KeBLL(AppVariable.g_strConnection_LorsaFen);
                dtMain = new DataTable();
                dtMain = objLibrary_Kiem_KeBLL.SelectTable("Select ma_hd, ten from library_bien_ban_kiem_ke");
                f_bien_ban.SetDataSource(ref dtMain,"ma_hd","ten");
                // Clearing the text leaves no visible choice, so Save in select mode is rejected
                // until the user picks a row.
                f_bien_ban.Text = "";
            }
            catch (Exception ex)
            {
                // A load failure is only reported, and the form still opens; Save in select mode
                // then hits the empty-list warning.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler. Because optKK starts checked, the date pickers
        /// and name box begin disabled.
        /// </summary>
        private void optKK_CheckedChanged(object sender, EventArgs e)
        {
            f_bien_ban.Enabled = optKK.Checked;
            tu_ngay.Enabled = !optKK.Checked;
            toi_ngay.Enabled = !optKK.Checked;
            ten.Enabled = !optKK.Checked;
        }
        
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (optNew.Checked)
            {
                if (ten.Text.Trim() == "")
                {
                    Messages.ShowWarning("Tên đợt kiểm kê chưa xác định");
                    return;
                }
                objEntity = new LorsaFen.Entity.Library_Kiem_Ke();
                // The code is generated before the save, and the same object is later exposed
                // through ENTITY.
                objEntity.Ma_Hd = objLibrary_Kiem_KeBLL.Get_Last_Code_ID("BIEN_BAN_KIEM_KE", 10);
                // Text is used, so the dates are stored in the pickers' dd/MM/yyyy custom format.
                objEntity.Tu_Ngay = tu_ngay.Text;
                objEntity.Toi_Ngay = toi_ngay.Text;
                objEntity.Ten = ten.Text.Trim();
                objEntity.Ghi_Chu = "";
                objLibrary_Kiem_KeBLL.Create_Update(objEntity,"N");
                m_ID_BienBan = objEntity.Ma_Hd;
                this.Close();
            }
            else if (optKK.Checked)
            {
                // Covers a failed load, an empty table and a combo with no selected row.
                if (dtMain == null || dtMain.Rows.Count == 0 || f_bien_ban.Text.Trim() == "" || f_bien_ban.SelectedIndex < 0)
                {
                    Messages.ShowWarning("Chưa có biên bản kiểm kê nào được tạo...");
                    return;
                }
                m_ID_BienBan = f_bien_ban.SelectedValueWithDataSource;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_ID_BienBan = "";
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLib_KiemKe_NewEdit));
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.f_bien_ban = new BaseControlLib.ComboBox_Normal();
            this.toi_ngay = new System.Windows.Forms.DateTimePicker();
            this.normalLable1 = new BaseControlLib.NormalLable();
            this.tu_ngay = new System.Windows.Forms.DateTimePicker();
            this.normalLable4 = new BaseControlLib.NormalLable();
            this.optNew = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optKK = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.headerLable2 = new BaseControlLib.HeaderLable();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.gPanelDetal.SuspendLayout();
            this.SuspendLayout();

            this.gPanelDetal.AutoScroll = true;
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.ten);
            this.gPanelDetal.Controls.Add(this.f_bien_ban);
            this.gPanelDetal.Controls.Add(this.toi_ngay);
            this.gPanelDetal.Controls.Add(this.normalLable1);
            this.gPanelDetal.Controls.Add(this.tu_ngay);
            this.gPanelDetal.Controls.Add(this.normalLable4);
            this.gPanelDetal.Controls.Add(this.optNew);
            this.gPanelDetal.Controls.Add(this.optKK);
            this.gPanelDetal.Controls.Add(this.headerLable2);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanelDetal.Location = new System.Drawing.Point(0, 0);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(443, 177);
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

            this.ten.BackColor = System.Drawing.Color.White;
            this.ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten.CodeID_DataSource = "";
            this.ten.Enabled = false;
            this.ten.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ten.Location = new System.Drawing.Point(38, 54);
            this.ten.Name = "ten";
            this.ten.Size = new System.Drawing.Size(393, 24);
            this.ten.TabIndex = 1;

            this.f_bien_ban.BackColor = System.Drawing.Color.White;
            this.f_bien_ban.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.f_bien_ban.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_bien_ban.ForeColor = System.Drawing.SystemColors.WindowText;
            this.f_bien_ban.FormattingEnabled = true;
            this.f_bien_ban.Location = new System.Drawing.Point(38, 145);
            this.f_bien_ban.Name = "f_bien_ban";
            this.f_bien_ban.ReadOnly = false;
            this.f_bien_ban.SelectedValueWithDataSource = "";
            this.f_bien_ban.Size = new System.Drawing.Size(393, 24);
            this.f_bien_ban.TabIndex = 5;

            this.toi_ngay.CalendarFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toi_ngay.CustomFormat = "dd/MM/yyyy";
            this.toi_ngay.Enabled = false;
            this.toi_ngay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toi_ngay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toi_ngay.Location = new System.Drawing.Point(330, 83);
            this.toi_ngay.Name = "toi_ngay";
            this.toi_ngay.Size = new System.Drawing.Size(101, 23);
            this.toi_ngay.TabIndex = 3;

            this.normalLable1.AutoSize = true;
            this.normalLable1.BackColor = System.Drawing.Color.Transparent;
            this.normalLable1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable1.ForeColor = System.Drawing.Color.Blue;
            this.normalLable1.Location = new System.Drawing.Point(258, 90);
            this.normalLable1.Name = "normalLable1";
            this.normalLable1.Size = new System.Drawing.Size(64, 16);
            this.normalLable1.TabIndex = 32;
            this.normalLable1.Text = "tới ngày";

            this.tu_ngay.CalendarFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tu_ngay.CustomFormat = "dd/MM/yyyy";
            this.tu_ngay.Enabled = false;
            this.tu_ngay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tu_ngay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tu_ngay.Location = new System.Drawing.Point(126, 83);
            this.tu_ngay.Name = "tu_ngay";
            this.tu_ngay.Size = new System.Drawing.Size(108, 23);
            this.tu_ngay.TabIndex = 2;

            this.normalLable4.AutoSize = true;
            this.normalLable4.BackColor = System.Drawing.Color.Transparent;
            this.normalLable4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable4.ForeColor = System.Drawing.Color.Blue;
            this.normalLable4.Location = new System.Drawing.Point(60, 90);
            this.normalLable4.Name = "normalLable4";
            this.normalLable4.Size = new System.Drawing.Size(60, 16);
            this.normalLable4.TabIndex = 30;
            this.normalLable4.Text = "từ ngày";

            this.optNew.AutoSize = true;
            this.optNew.BackColor = System.Drawing.Color.Transparent;
            this.optNew.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optNew.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optNew.Location = new System.Drawing.Point(2, 31);
            this.optNew.Name = "optNew";
            this.optNew.Size = new System.Drawing.Size(152, 17);
            this.optNew.TabIndex = 0;
            this.optNew.Text = "Tạo mới đợt kiểm kê";
            this.optNew.CheckedChanged += new System.EventHandler(this.optKK_CheckedChanged);

            this.optKK.AutoSize = true;
            this.optKK.BackColor = System.Drawing.Color.Transparent;
            this.optKK.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optKK.Checked = true;
            this.optKK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optKK.CheckValue = "Y";
            this.optKK.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optKK.Location = new System.Drawing.Point(2, 122);
            this.optKK.Name = "optKK";
            this.optKK.Size = new System.Drawing.Size(177, 17);
            this.optKK.TabIndex = 4;
            this.optKK.Text = "Chọn đợt kiểm kê đã tạo";
            this.optKK.CheckedChanged += new System.EventHandler(this.optKK_CheckedChanged);

            this.headerLable2.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.headerLable2.Location = new System.Drawing.Point(0, 0);
            this.headerLable2.Name = "headerLable2";
            this.headerLable2.Size = new System.Drawing.Size(437, 21);
            this.headerLable2.TabIndex = 21;
            this.headerLable2.Text = "   Thông tin đợt kiểm kê định kỳ";
            this.headerLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(128, 183);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 37);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Ghi nhận";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(222, 183);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 37);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Quay lại";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(443, 221);
            base.ControlBox = false;
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.gPanelDetal);
            base.Name = "frmLib_KiemKe_NewEdit";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kiểm kê ấn phẩm";

            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            this.ResumeLayout(false);
        }

        public string ID_Bien_Ban
        {
            get
            {
                return m_ID_BienBan;
            }
        }

        /// <summary>
        /// Set only when Save created a new record; otherwise it remains null.
        /// </summary>
        public LorsaFen.Entity.Library_Kiem_Ke ENTITY
        {
            get
            {
                return objEntity;
            }
        }
    }
}
