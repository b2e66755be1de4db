/*
 * A master-detail Windows form that lists Library_Du_Toan headers in a date range, edits one
 * header with its detail lines, prints it and copies checked lines into Library_Nhap_An_Pham.
 * Loading builds a filter from the two date pickers, and LoadDataFromDBToGrid fills dtParents into
 * gdvListData. Entering a row sets m_sCurrentID, and DisplayEntity then loads the header fields
 * and dtDetails into gdvChiTiet. The mode string m_fNewEdit ("N", "E" or "") is shared by most
 * handlers, and SetEnabledControl switches the controls between browsing and editing.
 * btnSave_Click writes the header first, then passes dtDetails and dtBufferDeleted to the BLL.
 * btnCopy_Click hands each checked line to DoSave, which also appends it to the shared
 * CommonTable.dtLibrary_Nhap_An_Pham.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar;

using System.Windows.Forms;
using System.Data;
using LorsaFen.BLL;
using LorsaFen.Entity;

// Cac thu vien lien quan den bao cao
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.GUI
{
	/// <summary>
	/// Summary description for frmLib_Du_Toan_Mua.
	/// </summary>
	public class frmLib_Du_Toan_Mua : Office2007Form
	{
		#region Khai bao bien
		/// <summary>
		/// Prefix that DoSave puts before the header's serial; the combined text is also stored as
		/// Ghi_Chu and compared there to recognise lines copied earlier, so changing it stops
		/// earlier copies from matching.
		/// </summary>
		private const string KET_CHUYEN_TU_DU_TOAN = "PDT ";

		private System.ComponentModel.IContainer components;
		private RibbonBar ribbonBar1;
		private ButtonItem btnTop;
		private ButtonItem btnPrev;
		private ButtonItem btnNext;
		private ButtonItem btnBottom;
		private ButtonItem btnNew;
		private ButtonItem btnSave;
		private ButtonItem btnCancel;
		private ButtonItem btnEdit;
		private ButtonItem btnDelete;
		private ButtonItem btnPrint;
		private ButtonItem btnExit;
		private DevComponents.DotNetBar.Controls.GroupPanel barStatus;
		private BaseControlLib.NormalLable lblUserName;
		private BaseControlLib.NormalLable lblEditDate;
		private DevComponents.DotNetBar.TabControl tabControl1;
		private TabControlPanel tabControlPanel1;
		private TabItem tabItem1;
		private TabItem tabDinhKhoan;
        private DevComponents.DotNetBar.Controls.GroupPanel gPanelFilter;
        private System.Windows.Forms.DateTimePicker f_toingay;
        private System.Windows.Forms.DateTimePicker f_tungay;
        private BaseControlLib.NormalLable normalLable4;
        private BaseControlLib.NormalLable normalLable5;
		private System.Windows.Forms.BindingNavigator bindingNavigator1;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btnFilter;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripLabel soBanGhi;
		private BaseControlLib.gdvGridView gdvListData;
		private TabControlPanel tabControlPanel2;
		private TabItem tabItem2;
		private DevComponents.DotNetBar.Controls.GroupPanel gPanel_HD;
		private BaseControlLib.TextBox_AlphaNumeric dien_giai;
		private BaseControlLib.NormalLable normalLable16;
		private BaseControlLib.TextBox_Character serial;
		private BaseControlLib.TextBox_DateTime ngay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl1;
        private BaseControlLib.TextBox_Numeric so_khoan_muc;
		private BaseControlLib.TextBox_Numeric tong_tien;
		private BaseControlLib.NormalLable normalLable11;
		private BaseControlLib.NormalLable normalLable12;
		private System.Windows.Forms.Panel panel1;
		private BaseControlLib.HeaderLable lblHeader;
		private System.Windows.Forms.Panel panel_CT;
		private BaseControlLib.TextBox_Character txtTen;
		private BaseControlLib.TextBox_Numeric txtVat;
		private BaseControlLib.NormalLable normalLable21;
		private BaseControlLib.TextBox_Numeric txtTTien;
		private BaseControlLib.NormalLable normalLable20;
		private BaseControlLib.TextBox_Numeric txtGia;
		private BaseControlLib.NormalLable normalLable19;
		private BaseControlLib.TextBox_Numeric txtSL;
		private BaseControlLib.NormalLable normalLable18;
		private BaseControlLib.NormalLable normalLable17;
        private DevComponents.DotNetBar.ButtonX cmdRemove;
        private DevComponents.DotNetBar.ButtonX cmdAdd;
        private DevComponents.DotNetBar.ButtonX cmdSave;
		private BaseControlLib.gdvGridView gdvChiTiet;
        private BaseControlLib.ComboBox_Normal ma_kho;
        private BaseControlLib.NormalLable lblF_Kho;
		private DevComponents.DotNetBar.ButtonItem buttonItem1;
		private DevComponents.DotNetBar.ButtonItem btnCopy;
		private DevComponents.DotNetBar.ButtonItem btnSelectAll;
		private DevComponents.DotNetBar.ButtonItem btnRemoveAll;

		/// <summary>
		/// Created in the constructor from the connection string; if that throws, the constructor's
		/// catch only shows a message, and every later handler that uses it fails inside its own
		/// try block.
		/// </summary>
		Library_Du_ToanBLL				objLibrary_Du_ToanBLL;
		/// <summary>
		/// Holds the header last loaded by DisplayEntity or built for btnSave_Click;
		/// Create_Entity_From_ControlInput declares a local with the same name and returns it to be
		/// stored here.
		/// </summary>
		LorsaFen.Entity.Library_Du_Toan			objEntity;
		/// <summary>
		/// Header rows bound to gdvListData; after a save, Refresh_DataGridView patches this table
		/// in place instead of reloading it from the database.
		/// </summary>
		DataTable						dtParents;
		/// <summary>
		/// Bound to gdvChiTiet through its DefaultView, so grid edits and grid row removals act on
		/// these rows; DisplayDetailEntity replaces it for each non-empty id and adds the extra
		/// "chon" column.
		/// </summary>
		DataTable						dtDetails;				// Bang chua chi tiet cua hoa don
		/// <summary>
		/// Shaped by Create_Buffer_Deleted; cmdRemove_Click adds the ma_id of already saved lines
		/// removed in edit mode, and btnSave_Click sends it with dtDetails; it is emptied on Edit
		/// and by SetBlankControl.
		/// </summary>
		DataTable						dtBufferDeleted;		// Luu tam ma_id cua cac chi tiet bi xoa

		/// <summary>
		/// One report instance created in the constructor and reused for every print;
		/// btnPrint_Click resets its data source and formula fields each time.
		/// </summary>
		private CrystalDecisions.CrystalReports.Engine.ReportClass report ;
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases the designer container, which owns the binding
			// navigator and tab items created with it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Du_Toan_Mua));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnTop = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrev = new DevComponents.DotNetBar.ButtonItem();
            this.btnNext = new DevComponents.DotNetBar.ButtonItem();
            this.btnBottom = new DevComponents.DotNetBar.ButtonItem();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancel = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.barStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblUserName = new BaseControlLib.NormalLable();
            this.lblEditDate = new BaseControlLib.NormalLable();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.soBanGhi = new System.Windows.Forms.ToolStripLabel();
            this.gPanelFilter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.f_toingay = new System.Windows.Forms.DateTimePicker();
            this.f_tungay = new System.Windows.Forms.DateTimePicker();
            this.normalLable4 = new BaseControlLib.NormalLable();
            this.normalLable5 = new BaseControlLib.NormalLable();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.gdvChiTiet = new BaseControlLib.gdvGridView();
            this.panel_CT = new System.Windows.Forms.Panel();
            this.ma_kho = new BaseControlLib.ComboBox_Normal();
            this.lblF_Kho = new BaseControlLib.NormalLable();
            this.cmdRemove = new DevComponents.DotNetBar.ButtonX();
            this.txtTen = new BaseControlLib.TextBox_Character();
            this.cmdAdd = new DevComponents.DotNetBar.ButtonX();
            this.cmdSave = new DevComponents.DotNetBar.ButtonX();
            this.txtVat = new BaseControlLib.TextBox_Numeric();
            this.normalLable21 = new BaseControlLib.NormalLable();
            this.txtTTien = new BaseControlLib.TextBox_Numeric();
            this.normalLable20 = new BaseControlLib.NormalLable();
            this.txtGia = new BaseControlLib.TextBox_Numeric();
            this.normalLable19 = new BaseControlLib.NormalLable();
            this.txtSL = new BaseControlLib.TextBox_Numeric();
            this.normalLable18 = new BaseControlLib.NormalLable();
            this.normalLable17 = new BaseControlLib.NormalLable();
            this.panel1 = new System.Windows.Forms.Panel();
            this.so_khoan_muc = new BaseControlLib.TextBox_Numeric();
            this.tong_tien = new BaseControlLib.TextBox_Numeric();
            this.normalLable12 = new BaseControlLib.NormalLable();
            this.normalLable11 = new BaseControlLib.NormalLable();
            this.gPanel_HD = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblHeader = new BaseControlLib.HeaderLable();
            this.dien_giai = new BaseControlLib.TextBox_AlphaNumeric();
            this.normalLable16 = new BaseControlLib.NormalLable();
            this.serial = new BaseControlLib.TextBox_Character();
            this.ngay = new BaseControlLib.TextBox_DateTime();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDinhKhoan = new DevComponents.DotNetBar.TabItem(this.components);
            this.btnSelectAll = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemoveAll = new DevComponents.DotNetBar.ButtonItem();
            this.barStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.gPanelFilter.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvChiTiet)).BeginInit();
            this.panel_CT.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gPanel_HD.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = false;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Font = new System.Drawing.Font("Arial", 8F);
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTop,
            this.btnPrev,
            this.btnNext,
            this.btnBottom,
            this.btnNew,
            this.btnSave,
            this.btnCancel,
            this.btnEdit,
            this.btnDelete,
            this.btnPrint,
            this.btnSelectAll,
            this.btnRemoveAll,
            this.btnCopy,
            this.btnExit});
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.ShowShortcutKeysInToolTips = true;
            this.ribbonBar1.Size = new System.Drawing.Size(842, 71);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 0;
            // 
            // btnTop
            // 
            this.btnTop.BeginGroup = true;
            this.btnTop.Image = ((System.Drawing.Image)(resources.GetObject("btnTop.Image")));
            this.btnTop.ImagePaddingHorizontal = 8;
            this.btnTop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTop.Name = "btnTop";
            this.btnTop.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltLeftArrow);
            this.btnTop.Tooltip = "Về bản ghi đầu tiên";
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
            this.btnPrev.ImagePaddingHorizontal = 8;
            this.btnPrev.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltUpArrow);
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImagePaddingHorizontal = 8;
            this.btnNext.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNext.Name = "btnNext";
            this.btnNext.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltDownArrow);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBottom
            // 
            this.btnBottom.Image = ((System.Drawing.Image)(resources.GetObject("btnBottom.Image")));
            this.btnBottom.ImagePaddingHorizontal = 8;
            this.btnBottom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltRightArrow);
            this.btnBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // btnNew
            // 
            this.btnNew.BeginGroup = true;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImagePaddingHorizontal = 8;
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Name = "btnNew";
            this.btnNew.RibbonWordWrap = false;
            this.btnNew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnNew.Text = "Thêm mới";
            this.btnNew.Tooltip = "Thêm mới phiếu";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.BeginGroup = true;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Name = "btnSave";
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.Text = "Ghi";
            this.btnSave.Tooltip = "Ghi vao CSDL : Ctrl S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImagePaddingHorizontal = 8;
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlH);
            this.btnCancel.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.btnCancel.Text = "&Ko lưu";
            this.btnCancel.Tooltip = "Huy bo khong luu lai cac thay doi ";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "buttonItem1";
            // 
            // btnEdit
            // 
            this.btnEdit.BeginGroup = true;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImagePaddingHorizontal = 8;
            this.btnEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnEdit.Text = "Sửa";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImagePaddingHorizontal = 8;
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Xoá";
            this.btnDelete.Tooltip = "Xoa chung tu hien thoi";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BeginGroup = true;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImagePaddingHorizontal = 8;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RibbonWordWrap = false;
            this.btnPrint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnPrint.Text = "In phiếu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.BeginGroup = true;
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImagePaddingHorizontal = 8;
            this.btnCopy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.RibbonWordWrap = false;
            this.btnCopy.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlW);
            this.btnCopy.SubItemsExpandWidth = 14;
            this.btnCopy.Text = "Chuyển qua danh sách ấn phẩm";
            this.btnCopy.Tooltip = "Ghi và sao chép, tạo mới nhập tiếp ấn phẩm";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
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
            this.btnExit.Text = "Thoát";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // barStatus
            // 
            this.barStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.barStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.Controls.Add(this.lblUserName);
            this.barStatus.Controls.Add(this.lblEditDate);
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.Location = new System.Drawing.Point(0, 595);
            this.barStatus.Name = "barStatus";
            this.barStatus.Size = new System.Drawing.Size(842, 21);
            this.barStatus.Style.BackColor = System.Drawing.Color.Black;
            this.barStatus.Style.BackColor2 = System.Drawing.SystemColors.ControlDarkDark;
            this.barStatus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderBottomWidth = 1;
            this.barStatus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.barStatus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderLeftWidth = 1;
            this.barStatus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderRightWidth = 1;
            this.barStatus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.barStatus.Style.BorderTopWidth = 1;
            this.barStatus.Style.CornerDiameter = 4;
            this.barStatus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.barStatus.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.barStatus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.barStatus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.barStatus.TabIndex = 6;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("Arial", 9F);
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(9, 1);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(44, 15);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Text = "ADMIN";
            // 
            // lblEditDate
            // 
            this.lblEditDate.AutoSize = true;
            this.lblEditDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEditDate.Font = new System.Drawing.Font("Arial", 9F);
            this.lblEditDate.ForeColor = System.Drawing.Color.White;
            this.lblEditDate.Location = new System.Drawing.Point(128, 0);
            this.lblEditDate.Name = "lblEditDate";
            this.lblEditDate.Size = new System.Drawing.Size(120, 15);
            this.lblEditDate.TabIndex = 1;
            this.lblEditDate.Text = "21/10/2008 10:30:20";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 71);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(842, 524);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.gdvListData);
            this.tabControlPanel1.Controls.Add(this.bindingNavigator1);
            this.tabControlPanel1.Controls.Add(this.gPanelFilter);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(842, 498);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
						| DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gdvListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 10.5F);
            this.gdvListData.FontGrid = new System.Drawing.Font("Arial", 10.5F);
            this.gdvListData.Location = new System.Drawing.Point(1, 67);
            this.gdvListData.ModeColorRow = -1;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 22;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(840, 430);
            this.gdvListData.TabIndex = 3;
            this.gdvListData.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvListData_RowEnter);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.CountItemFormat = "/ {0}";
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnFilter,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.soBanGhi});
            this.bindingNavigator1.Location = new System.Drawing.Point(1, 42);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator1.Size = new System.Drawing.Size(840, 25);
            this.bindingNavigator1.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RightToLeftAutoMirrorImage = true;
            this.btnRefresh.Size = new System.Drawing.Size(108, 22);
            this.btnRefresh.Text = "Đọc dữ liệu";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(106, 22);
            this.btnFilter.Text = "Lọc dữ liệu";
            this.btnFilter.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(133, 22);
            this.toolStripLabel1.Text = "                                          ";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(90, 22);
            this.toolStripLabel2.Text = "Số chứng từ:";
            // 
            // soBanGhi
            // 
            this.soBanGhi.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soBanGhi.Name = "soBanGhi";
            this.soBanGhi.Size = new System.Drawing.Size(16, 22);
            this.soBanGhi.Text = "0";
            // 
            // gPanelFilter
            // 
            this.gPanelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelFilter.Controls.Add(this.f_toingay);
            this.gPanelFilter.Controls.Add(this.f_tungay);
            this.gPanelFilter.Controls.Add(this.normalLable4);
            this.gPanelFilter.Controls.Add(this.normalLable5);
            this.gPanelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanelFilter.Location = new System.Drawing.Point(1, 1);
            this.gPanelFilter.Name = "gPanelFilter";
            this.gPanelFilter.Size = new System.Drawing.Size(840, 41);
            this.gPanelFilter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gPanelFilter.Style.BackColorGradientAngle = 90;
            this.gPanelFilter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gPanelFilter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelFilter.Style.BorderBottomWidth = 1;
            this.gPanelFilter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gPanelFilter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelFilter.Style.BorderLeftWidth = 1;
            this.gPanelFilter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelFilter.Style.BorderRightWidth = 1;
            this.gPanelFilter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanelFilter.Style.BorderTopWidth = 1;
            this.gPanelFilter.Style.CornerDiameter = 4;
            this.gPanelFilter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gPanelFilter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gPanelFilter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gPanelFilter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gPanelFilter.TabIndex = 0;
            // 
            // f_toingay
            // 
            this.f_toingay.CustomFormat = "dd/MM/yyyy";
            this.f_toingay.Font = new System.Drawing.Font("Arial", 13F);
            this.f_toingay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.f_toingay.Location = new System.Drawing.Point(271, 3);
            this.f_toingay.Name = "f_toingay";
            this.f_toingay.Size = new System.Drawing.Size(113, 27);
            this.f_toingay.TabIndex = 1;
            // 
            // f_tungay
            // 
            this.f_tungay.CustomFormat = "dd/MM/yyyy";
            this.f_tungay.Font = new System.Drawing.Font("Arial", 13F);
            this.f_tungay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.f_tungay.Location = new System.Drawing.Point(90, 3);
            this.f_tungay.Name = "f_tungay";
            this.f_tungay.Size = new System.Drawing.Size(113, 27);
            this.f_tungay.TabIndex = 0;
            // 
            // normalLable4
            // 
            this.normalLable4.AutoSize = true;
            this.normalLable4.BackColor = System.Drawing.Color.Transparent;
            this.normalLable4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.normalLable4.ForeColor = System.Drawing.Color.Black;
            this.normalLable4.Location = new System.Drawing.Point(3, 12);
            this.normalLable4.Name = "normalLable4";
            this.normalLable4.Size = new System.Drawing.Size(82, 15);
            this.normalLable4.TabIndex = 14;
            this.normalLable4.Text = "Ngày dự toán";
            // 
            // normalLable5
            // 
            this.normalLable5.AutoSize = true;
            this.normalLable5.BackColor = System.Drawing.Color.Transparent;
            this.normalLable5.Font = new System.Drawing.Font("Arial", 10F);
            this.normalLable5.ForeColor = System.Drawing.Color.Black;
            this.normalLable5.Location = new System.Drawing.Point(207, 11);
            this.normalLable5.Name = "normalLable5";
            this.normalLable5.Size = new System.Drawing.Size(64, 16);
            this.normalLable5.TabIndex = 15;
            this.normalLable5.Text = "Tới ngày";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "Danh sách các dự toán bổ sung ấn phẩm";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.gdvChiTiet);
            this.tabControlPanel2.Controls.Add(this.panel_CT);
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Controls.Add(this.gPanel_HD);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(842, 498);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
						| DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // gdvChiTiet
            // 
            this.gdvChiTiet.AllowUserToAddRows = false;
            this.gdvChiTiet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvChiTiet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gdvChiTiet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvChiTiet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvChiTiet.Font = new System.Drawing.Font("Arial", 11F);
            this.gdvChiTiet.FontGrid = new System.Drawing.Font("Arial", 11F);
            this.gdvChiTiet.Location = new System.Drawing.Point(1, 183);
            this.gdvChiTiet.ModeColorRow = -1;
            this.gdvChiTiet.MultiSelect = false;
            this.gdvChiTiet.Name = "gdvChiTiet";
            this.gdvChiTiet.RowHeadersWidth = 15;
            this.gdvChiTiet.RowHeight = 22;
            this.gdvChiTiet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvChiTiet.Size = new System.Drawing.Size(840, 282);
            this.gdvChiTiet.TabIndex = 2;
            this.gdvChiTiet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvChiTiet_CellEndEdit);
            this.gdvChiTiet.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvChiTiet_CellClick);
            // 
            // panel_CT
            // 
            this.panel_CT.BackColor = System.Drawing.Color.BurlyWood;
            this.panel_CT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_CT.Controls.Add(this.ma_kho);
            this.panel_CT.Controls.Add(this.lblF_Kho);
            this.panel_CT.Controls.Add(this.cmdRemove);
            this.panel_CT.Controls.Add(this.txtTen);
            this.panel_CT.Controls.Add(this.cmdAdd);
            this.panel_CT.Controls.Add(this.cmdSave);
            this.panel_CT.Controls.Add(this.txtVat);
            this.panel_CT.Controls.Add(this.normalLable21);
            this.panel_CT.Controls.Add(this.txtTTien);
            this.panel_CT.Controls.Add(this.normalLable20);
            this.panel_CT.Controls.Add(this.txtGia);
            this.panel_CT.Controls.Add(this.normalLable19);
            this.panel_CT.Controls.Add(this.txtSL);
            this.panel_CT.Controls.Add(this.normalLable18);
            this.panel_CT.Controls.Add(this.normalLable17);
            this.panel_CT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_CT.Location = new System.Drawing.Point(1, 89);
            this.panel_CT.Name = "panel_CT";
            this.panel_CT.Size = new System.Drawing.Size(840, 94);
            this.panel_CT.TabIndex = 1;
            // 
            // ma_kho
            // 
            this.ma_kho.BackColor = System.Drawing.Color.White;
            this.ma_kho.Font = new System.Drawing.Font("Arial", 10F);
            this.ma_kho.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ma_kho.FormattingEnabled = true;
            this.ma_kho.Location = new System.Drawing.Point(98, 8);
            this.ma_kho.Name = "ma_kho";
            this.ma_kho.ReadOnly = false;
            this.ma_kho.SelectedValueWithDataSource = "";
            this.ma_kho.Size = new System.Drawing.Size(262, 24);
            this.ma_kho.TabIndex = 0;
            // 
            // lblF_Kho
            // 
            this.lblF_Kho.AutoSize = true;
            this.lblF_Kho.BackColor = System.Drawing.Color.Transparent;
            this.lblF_Kho.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblF_Kho.ForeColor = System.Drawing.Color.Black;
            this.lblF_Kho.Location = new System.Drawing.Point(6, 15);
            this.lblF_Kho.Name = "lblF_Kho";
            this.lblF_Kho.Size = new System.Drawing.Size(74, 16);
            this.lblF_Kho.TabIndex = 116;
            this.lblF_Kho.Text = "Nhập cho";
            // 
            // cmdRemove
            // 
            this.cmdRemove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdRemove.Enabled = false;
            this.cmdRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmdRemove.Location = new System.Drawing.Point(738, 2);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.cmdRemove.Size = new System.Drawing.Size(96, 32);
            this.cmdRemove.TabIndex = 8;
            this.cmdRemove.Text = "&Bớt dòng";
            this.cmdRemove.Tooltip = "Bỏ dòng hiện tại khỏi danh sách";
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // txtTen
            // 
            this.txtTen.BackColor = System.Drawing.Color.White;
            this.txtTen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTen.CheckNormalizeString = BaseControlLib.gc_enumCheckNormalizeString.none;
            this.txtTen.CodeID_DataSource = "";
            this.txtTen.Font = new System.Drawing.Font("Arial", 10.5F);
            this.txtTen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTen.Location = new System.Drawing.Point(98, 38);
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(736, 24);
            this.txtTen.TabIndex = 1;
            // 
            // cmdAdd
            // 
            this.cmdAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAdd.Enabled = false;
            this.cmdAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmdAdd.Location = new System.Drawing.Point(641, 2);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.cmdAdd.Size = new System.Drawing.Size(96, 32);
            this.cmdAdd.TabIndex = 7;
            this.cmdAdd.Text = "&Nhập tiếp";
            this.cmdAdd.Tooltip = "Thêm dòng mới vào hoá đơn : F7";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdSave.Enabled = false;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmdSave.Location = new System.Drawing.Point(544, 2);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.cmdSave.Size = new System.Drawing.Size(96, 32);
            this.cmdSave.TabIndex = 6;
            this.cmdSave.Text = "&Lưu lại";
            this.cmdSave.Tooltip = "Ghi lại ";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // txtVat
            // 
            this.txtVat.BackColor = System.Drawing.Color.White;
            this.txtVat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVat.CodeID_DataSource = "";
            this.txtVat.Double = ((double)(0));
            this.txtVat.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.txtVat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVat.Int = 0;
            this.txtVat.Location = new System.Drawing.Point(793, 66);
            this.txtVat.Long = ((long)(0));
            this.txtVat.MaxLength = 3;
            this.txtVat.Name = "txtVat";
            this.txtVat.SetRangerMax = ((double)(0));
            this.txtVat.SetRangerMin = ((double)(0));
            this.txtVat.Size = new System.Drawing.Size(41, 24);
            this.txtVat.SymbolSeperator = ' ';
            this.txtVat.SymbolSign = true;
            this.txtVat.TabIndex = 5;
            this.txtVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVat.Visible = false;
            // 
            // normalLable21
            // 
            this.normalLable21.AutoSize = true;
            this.normalLable21.BackColor = System.Drawing.Color.Transparent;
            this.normalLable21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.normalLable21.ForeColor = System.Drawing.Color.Black;
            this.normalLable21.Location = new System.Drawing.Point(736, 74);
            this.normalLable21.Name = "normalLable21";
            this.normalLable21.Size = new System.Drawing.Size(53, 16);
            this.normalLable21.TabIndex = 22;
            this.normalLable21.Text = "Vat (%)";
            this.normalLable21.Visible = false;
            // 
            // txtTTien
            // 
            this.txtTTien.BackColor = System.Drawing.Color.White;
            this.txtTTien.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTTien.CodeID_DataSource = "";
            this.txtTTien.Double = ((double)(0));
            this.txtTTien.Enabled = false;
            this.txtTTien.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.txtTTien.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTTien.Int = 0;
            this.txtTTien.Location = new System.Drawing.Point(493, 66);
            this.txtTTien.Long = ((long)(0));
            this.txtTTien.Name = "txtTTien";
            this.txtTTien.ReadOnly = true;
            this.txtTTien.SetRangerMax = ((double)(0));
            this.txtTTien.SetRangerMin = ((double)(0));
            this.txtTTien.Size = new System.Drawing.Size(131, 24);
            this.txtTTien.SymbolSeperator = ' ';
            this.txtTTien.SymbolSign = true;
            this.txtTTien.TabIndex = 4;
            this.txtTTien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // normalLable20
            // 
            this.normalLable20.AutoSize = true;
            this.normalLable20.BackColor = System.Drawing.Color.Transparent;
            this.normalLable20.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.normalLable20.ForeColor = System.Drawing.Color.Black;
            this.normalLable20.Location = new System.Drawing.Point(410, 74);
            this.normalLable20.Name = "normalLable20";
            this.normalLable20.Size = new System.Drawing.Size(82, 16);
            this.normalLable20.TabIndex = 20;
            this.normalLable20.Text = "Thành tiền";
            // 
            // txtGia
            // 
            this.txtGia.BackColor = System.Drawing.Color.White;
            this.txtGia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGia.CodeID_DataSource = "";
            this.txtGia.Double = ((double)(0));
            this.txtGia.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.txtGia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGia.Int = 0;
            this.txtGia.Location = new System.Drawing.Point(260, 66);
            this.txtGia.Long = ((long)(0));
            this.txtGia.Name = "txtGia";
            this.txtGia.SetRangerMax = ((double)(0));
            this.txtGia.SetRangerMin = ((double)(0));
            this.txtGia.Size = new System.Drawing.Size(100, 24);
            this.txtGia.SymbolSeperator = ' ';
            this.txtGia.SymbolSign = true;
            this.txtGia.TabIndex = 3;
            this.txtGia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_TT_Validating);
            // 
            // normalLable19
            // 
            this.normalLable19.AutoSize = true;
            this.normalLable19.BackColor = System.Drawing.Color.Transparent;
            this.normalLable19.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.normalLable19.ForeColor = System.Drawing.Color.Black;
            this.normalLable19.Location = new System.Drawing.Point(195, 74);
            this.normalLable19.Name = "normalLable19";
            this.normalLable19.Size = new System.Drawing.Size(62, 16);
            this.normalLable19.TabIndex = 18;
            this.normalLable19.Text = "Đơn giá";
            // 
            // txtSL
            // 
            this.txtSL.BackColor = System.Drawing.Color.White;
            this.txtSL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSL.CodeID_DataSource = "";
            this.txtSL.Double = ((double)(0));
            this.txtSL.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.txtSL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSL.Int = 0;
            this.txtSL.Location = new System.Drawing.Point(98, 66);
            this.txtSL.Long = ((long)(0));
            this.txtSL.Name = "txtSL";
            this.txtSL.SetRangerMax = ((double)(0));
            this.txtSL.SetRangerMin = ((double)(0));
            this.txtSL.Size = new System.Drawing.Size(52, 24);
            this.txtSL.SymbolSeperator = ' ';
            this.txtSL.SymbolSign = true;
            this.txtSL.TabIndex = 2;
            this.txtSL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSL.Validating += new System.ComponentModel.CancelEventHandler(this.Refresh_TT_Validating);
            // 
            // normalLable18
            // 
            this.normalLable18.AutoSize = true;
            this.normalLable18.BackColor = System.Drawing.Color.Transparent;
            this.normalLable18.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.normalLable18.ForeColor = System.Drawing.Color.Black;
            this.normalLable18.Location = new System.Drawing.Point(6, 74);
            this.normalLable18.Name = "normalLable18";
            this.normalLable18.Size = new System.Drawing.Size(72, 16);
            this.normalLable18.TabIndex = 16;
            this.normalLable18.Text = "Số lượng";
            // 
            // normalLable17
            // 
            this.normalLable17.AutoSize = true;
            this.normalLable17.BackColor = System.Drawing.Color.Transparent;
            this.normalLable17.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.normalLable17.ForeColor = System.Drawing.Color.Black;
            this.normalLable17.Location = new System.Drawing.Point(3, 46);
            this.normalLable17.Name = "normalLable17";
            this.normalLable17.Size = new System.Drawing.Size(66, 16);
            this.normalLable17.TabIndex = 13;
            this.normalLable17.Text = "Nhan đề";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.so_khoan_muc);
            this.panel1.Controls.Add(this.tong_tien);
            this.panel1.Controls.Add(this.normalLable12);
            this.panel1.Controls.Add(this.normalLable11);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(1, 465);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(840, 32);
            this.panel1.TabIndex = 3;
            // 
            // so_khoan_muc
            // 
            this.so_khoan_muc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.so_khoan_muc.BackColor = System.Drawing.Color.White;
            this.so_khoan_muc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.so_khoan_muc.CodeID_DataSource = "";
            this.so_khoan_muc.Double = ((double)(0));
            this.so_khoan_muc.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.so_khoan_muc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.so_khoan_muc.Int = 0;
            this.so_khoan_muc.Location = new System.Drawing.Point(555, 3);
            this.so_khoan_muc.Long = ((long)(0));
            this.so_khoan_muc.Name = "so_khoan_muc";
            this.so_khoan_muc.ReadOnly = true;
            this.so_khoan_muc.SetRangerMax = ((double)(0));
            this.so_khoan_muc.SetRangerMin = ((double)(0));
            this.so_khoan_muc.Size = new System.Drawing.Size(48, 24);
            this.so_khoan_muc.SymbolSeperator = ' ';
            this.so_khoan_muc.SymbolSign = true;
            this.so_khoan_muc.TabIndex = 3;
            this.so_khoan_muc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tong_tien
            // 
            this.tong_tien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tong_tien.BackColor = System.Drawing.Color.White;
            this.tong_tien.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tong_tien.CodeID_DataSource = "";
            this.tong_tien.Double = ((double)(0));
            this.tong_tien.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.tong_tien.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tong_tien.Int = 0;
            this.tong_tien.Location = new System.Drawing.Point(679, 3);
            this.tong_tien.Long = ((long)(0));
            this.tong_tien.Name = "tong_tien";
            this.tong_tien.ReadOnly = true;
            this.tong_tien.SetRangerMax = ((double)(0));
            this.tong_tien.SetRangerMin = ((double)(0));
            this.tong_tien.Size = new System.Drawing.Size(155, 24);
            this.tong_tien.SymbolSeperator = ' ';
            this.tong_tien.SymbolSign = true;
            this.tong_tien.TabIndex = 4;
            this.tong_tien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // normalLable12
            // 
            this.normalLable12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.normalLable12.AutoSize = true;
            this.normalLable12.BackColor = System.Drawing.Color.Transparent;
            this.normalLable12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.normalLable12.ForeColor = System.Drawing.Color.Black;
            this.normalLable12.Location = new System.Drawing.Point(616, 12);
            this.normalLable12.Name = "normalLable12";
            this.normalLable12.Size = new System.Drawing.Size(59, 15);
            this.normalLable12.TabIndex = 52;
            this.normalLable12.Text = "Tổng tiền";
            // 
            // normalLable11
            // 
            this.normalLable11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.normalLable11.AutoSize = true;
            this.normalLable11.BackColor = System.Drawing.Color.Transparent;
            this.normalLable11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.normalLable11.ForeColor = System.Drawing.Color.Black;
            this.normalLable11.Location = new System.Drawing.Point(490, 12);
            this.normalLable11.Name = "normalLable11";
            this.normalLable11.Size = new System.Drawing.Size(60, 15);
            this.normalLable11.TabIndex = 53;
            this.normalLable11.Text = "Số khoản";
            // 
            // gPanel_HD
            // 
            this.gPanel_HD.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanel_HD.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanel_HD.Controls.Add(this.lblHeader);
            this.gPanel_HD.Controls.Add(this.dien_giai);
            this.gPanel_HD.Controls.Add(this.normalLable16);
            this.gPanel_HD.Controls.Add(this.serial);
            this.gPanel_HD.Controls.Add(this.ngay);
            this.gPanel_HD.Controls.Add(this.label1);
            this.gPanel_HD.Controls.Add(this.lbl1);
            this.gPanel_HD.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPanel_HD.Location = new System.Drawing.Point(1, 1);
            this.gPanel_HD.Name = "gPanel_HD";
            this.gPanel_HD.Size = new System.Drawing.Size(840, 88);
            this.gPanel_HD.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gPanel_HD.Style.BackColorGradientAngle = 90;
            this.gPanel_HD.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gPanel_HD.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanel_HD.Style.BorderBottomWidth = 1;
            this.gPanel_HD.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gPanel_HD.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanel_HD.Style.BorderLeftWidth = 1;
            this.gPanel_HD.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanel_HD.Style.BorderRightWidth = 1;
            this.gPanel_HD.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gPanel_HD.Style.BorderTopWidth = 1;
            this.gPanel_HD.Style.CornerDiameter = 4;
            this.gPanel_HD.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gPanel_HD.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gPanel_HD.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gPanel_HD.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gPanel_HD.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.OliveDrab;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblHeader.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(834, 22);
            this.lblHeader.TabIndex = 204;
            this.lblHeader.Text = "  Nội dung chứng từ nhập kho ấn phẩm";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dien_giai
            // 
            this.dien_giai.BackColor = System.Drawing.Color.White;
            this.dien_giai.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dien_giai.CodeID_DataSource = "";
            this.dien_giai.Font = new System.Drawing.Font("Arial", 10.5F);
            this.dien_giai.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dien_giai.Location = new System.Drawing.Point(101, 56);
            this.dien_giai.Name = "dien_giai";
            this.dien_giai.Size = new System.Drawing.Size(733, 24);
            this.dien_giai.TabIndex = 2;
            // 
            // normalLable16
            // 
            this.normalLable16.AutoSize = true;
            this.normalLable16.BackColor = System.Drawing.Color.Transparent;
            this.normalLable16.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.normalLable16.ForeColor = System.Drawing.Color.Black;
            this.normalLable16.Location = new System.Drawing.Point(4, 64);
            this.normalLable16.Name = "normalLable16";
            this.normalLable16.Size = new System.Drawing.Size(73, 16);
            this.normalLable16.TabIndex = 24;
            this.normalLable16.Text = "Diễn giải:";
            // 
            // serial
            // 
            this.serial.BackColor = System.Drawing.Color.White;
            this.serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.serial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.serial.CheckNormalizeString = BaseControlLib.gc_enumCheckNormalizeString.none;
            this.serial.CodeID_DataSource = "";
            this.serial.Font = new System.Drawing.Font("Arial", 11F);
            this.serial.ForeColor = System.Drawing.SystemColors.WindowText;
            this.serial.Location = new System.Drawing.Point(269, 26);
            this.serial.Name = "serial";
            this.serial.Size = new System.Drawing.Size(52, 24);
            this.serial.TabIndex = 1;
            // 
            // ngay
            // 
            this.ngay.BackColor = System.Drawing.Color.White;
            this.ngay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ngay.CheckRanger = false;
            this.ngay.Day = 1;
            this.ngay.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.ngay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ngay.Location = new System.Drawing.Point(101, 23);
            this.ngay.Mask = "##/##/####";
            this.ngay.Month = 1;
            this.ngay.Name = "ngay";
            this.ngay.RangerMax = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.ngay.RangerMin = new System.DateTime(1920, 1, 1, 0, 0, 0, 0);
            this.ngay.Size = new System.Drawing.Size(93, 27);
            this.ngay.TabIndex = 0;
            this.ngay.Text = "01011920";
            this.ngay.Value = new System.DateTime(1920, 1, 1, 0, 0, 0, 0);
            this.ngay.Year = 1920;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(202, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "Số phiếu";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.BackColor = System.Drawing.Color.Transparent;
            this.lbl1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lbl1.ForeColor = System.Drawing.Color.Maroon;
            this.lbl1.Location = new System.Drawing.Point(4, 34);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(67, 16);
            this.lbl1.TabIndex = 3;
            this.lbl1.Text = "Ngày lập";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "Chi tiết nội dung dự toán bổ sung ấn phẩm";
            // 
            // tabDinhKhoan
            // 
            this.tabDinhKhoan.Name = "tabDinhKhoan";
            this.tabDinhKhoan.Text = "Định khoản chứng từ kho";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BeginGroup = true;
            this.btnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.Image")));
            this.btnSelectAll.ImagePaddingHorizontal = 8;
            this.btnSelectAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.RibbonWordWrap = false;
            this.btnSelectAll.Text = "Đánh dấu tất cả";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.BeginGroup = true;
            this.btnRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAll.Image")));
            this.btnRemoveAll.ImagePaddingHorizontal = 8;
            this.btnRemoveAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.RibbonWordWrap = false;
            this.btnRemoveAll.Text = "Bỏ đánh dấu";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // frmLib_Du_Toan_Mua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 616);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.ribbonBar1);
            this.MinimizeBox = false;
            this.Name = "frmLib_Du_Toan_Mua";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dự toán bổ sung ấn phẩm";
            this.Load += new System.EventHandler(this.frmHang_HoaDon_Load);
            this.barStatus.ResumeLayout(false);
            this.barStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.gPanelFilter.ResumeLayout(false);
            this.gPanelFilter.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdvChiTiet)).EndInit();
            this.panel_CT.ResumeLayout(false);
            this.panel_CT.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gPanel_HD.ResumeLayout(false);
            this.gPanel_HD.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		#region Khoi tao
		/// <summary>
		/// "N" while a new header is entered, "E" while the current one is edited, "" while
		/// browsing; CellEndEdit, cmdRemove and cmdSave do nothing when it is "", and
		/// Refresh_DataGridView and Create_Entity_From_ControlInput branch on it.
		/// </summary>
		private string m_fNewEdit		= "";	// Bien de xac dinh them moi hay hieu chinh:	N: Nhap moi	E: Edit
		/// <summary>
		/// ma_hd of the header on screen; "" means none, which makes DisplayEntity blank the
		/// controls. Row entry, the navigation buttons and save set it; reloading and deleting
		/// clear it.
		/// </summary>
		private string m_sCurrentID		= "";	// Bien chua ma ban ghi dang lam viec
		
		// Constructor
		public frmLib_Du_Toan_Mua(string strConnectString)
		{
			// Any failure here is only reported, so the form can still open with the BLL, report
			// or buffer left null.
			try
			{
				// Must run first, because CreateConfigGrid and the ma_kho binding below use the
				// controls it creates.
				InitializeComponent();

                objLibrary_Du_ToanBLL = new LorsaFen.BLL.Library_Du_ToanBLL(strConnectString);
				CreateConfigGrid();

				report              =  new LorsaFen.Reports.rptTV_Phieu_NhapXuat();
				dtBufferDeleted		= new DataTable();
				// The table created on the line above is replaced at once by the BLL's buffer,
				// which has the ma_id column that cmdRemove_Click fills.
				dtBufferDeleted		= objLibrary_Du_ToanBLL.Create_Buffer_Deleted();

                // The combo shows ten and yields ky_hieu as its value, so detail rows store a
                // ky_hieu in ma_kho, and DoSave later maps it back to the ma column of the same
                // shared table.
                ma_kho.SetDataSource(ref CommonTable.dtTV_Dm_Kho, "ky_hieu", "ten");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion

		/// <summary>
		/// Columns are addressed by name throughout the form, so these names must match the columns
		/// returned by the BLL and be used unchanged in the handlers.
		/// </summary>
		private void CreateConfigGrid()
		{
			// Cau hinh luoi danh sach
			gdvListData.ModeColorRow = 1;
			gdvListData.SetColorRow(Color.AliceBlue);
			gdvListData.RowTemplate.Height = 30;
			// Row entry and the navigation buttons read Cells["ma_hd"], so this column must exist
			// even if it is not meant for display.
			gdvListData.AddColumns("TextBox", "ma_hd",	"ma_hd",	 120,		false,	true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay", "Ngày lập", 100, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "serial", "Số phiếu", 100, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ghi_chu", "Diễn giải", 500, true, true, "ML", "");

			// Cau hinh luoi chi tiet
			gdvChiTiet.ModeColorRow = 1;
			gdvChiTiet.SetColorRow(Color.AliceBlue);
			gdvChiTiet.RowTemplate.Height = 30;
			// Checkbox column placed first; gdvChiTiet_CellClick relies on it being column index
			// 0, and its data comes from the "chon" column added in DisplayDetailEntity.
			gdvChiTiet.AddColumns("CheckBox",	"chon",	"X",			35,		true, false ,"MC", "");
			gdvChiTiet.AddColumns("ten",				"Nhan đề",	400);
			gdvChiTiet.AddColumns("TextBox",	"so_luong",	"Số lượng",		120,	true, true, "MR", "### ### ###.###");
			gdvChiTiet.AddColumns("TextBox",	"don_gia",	"Giá có VAT",	150,	true, true, "MR", "### ### ###.###");
			gdvChiTiet.AddColumns("TextBox",	"thanh_tien","Thành tiền",	150,	true, true, "MR", "### ### ###.###");
			gdvChiTiet.AddColumns("TextBox",	"ma_kho",	"Kho",			100,	true, true, "ML", "");
			gdvChiTiet.AddColumns("TextBox",	"ma_sach",	"Mã",			65,		false, true, "MR", "");
			gdvChiTiet.AddColumns("TextBox",	"ma_hd",	"Mã HD",		65,		false, true, "MR", "");
			gdvChiTiet.AddColumns("TextBox",	"ma_id",	"Mã ID",		65,		false, true, "MR", "");
            // SetReadOnlyControl later toggles ten with the mode, but thanh_tien stays read-only
            // and changes only through the recalculation in gdvChiTiet_CellEndEdit.
            gdvChiTiet.Columns["ten"].ReadOnly = true;
			gdvChiTiet.Columns["thanh_tien"].ReadOnly = true;
		}

		#region Tao mot DataTable rong
		/// <summary>
		/// Nap du lieu ban dau khi mo form
		/// </summary>
		private void frmHang_HoaDon_Load(object sender, System.EventArgs e)
		{
			try
			{
                // The range starts on day 01 of the current month and ends today, with day and
                // month padded to two digits (month 3 becomes "03"); the year comes from
                // AppVariable.g_intCurrentYear, not from the clock.
                f_tungay.Text = "01/" + (DateTime.Now.Month).ToString().Trim().PadLeft(2, '0') + "/" + AppVariable.g_intCurrentYear;
                f_toingay.Text = DateTime.Now.Day.ToString().Trim().PadLeft(2, '0') + "/" + DateTime.Now.Month.ToString().Trim().PadLeft(2, '0') + "/" + AppVariable.g_intCurrentYear;
                
                // Clears the warehouse text so that no ma_kho is preselected for new lines.
                ma_kho.Text = "";

				// Nap noi dung tu CSDL len ListView theo dieu kien lay du lieu
				LoadDataFromDBToGrid();
				// Starts in browse mode. The following DisplayEntity uses either "" or the id set
				// by gdvListData_RowEnter if the grid raised that event while binding.
				SetEnabledControl(false);
			
				// Hien thi thong tin len jgthong tin tren  cac controls
				DisplayEntity(m_sCurrentID);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion
		#region Loc du lieu
		/// <summary>
		/// Returns a SQL condition that starts with "(1=1)", so each date bound can be appended
		/// with " And"; a picker whose text is "/  /" adds no bound. Both sides are converted with
		/// style 103 (dd/mm/yyyy), so a from-text of "01/03/yyyy" adds "ngay &gt;= 01/03/yyyy".
		/// </summary>
		private string Get_Exp_Filter()
		{
			try
			{
				string sSQL = "(1=1)";

                if (f_tungay.Text.Trim() != "/  /")
                {
                    sSQL += " And (Convert(smalldatetime,ngay,103) >= Convert(SmallDateTime,'" + f_tungay.Text.Trim() + "',103))";
                }
                if (f_toingay.Text.Trim() != "/  /")
                {
                    sSQL += " And (Convert(SmallDateTime,ngay,103) <= Convert(SmallDateTime,'" + f_toingay.Text.Trim() + "',103))";
                }
            
				return sSQL;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
				// On an error the condition is "(1=1)", so the list is loaded with no date limit.
				return "(1=1)";
			}		
		}
        #endregion

        #region Load du lieu len gdvListdata
        /// <summary>
		/// Nap du lieu len grid List Edit
		/// </summary>
		private void LoadDataFromDBToGrid()
		{
			try
			{
				// Cleared before reloading so that an id from the previous list does not stay
				// current if the new list has no matching row.
				m_sCurrentID = "";

				// Tạo điều kiện để nạp danh sách hoá đơn từ CSDL
				string strExpFilter = Get_Exp_Filter();

				// The old table is disposed before it is replaced; the empty table created next is
				// overwritten at once by the BLL result.
				if (dtParents != null) dtParents.Dispose();
				dtParents = new DataTable();

				dtParents = objLibrary_Du_ToanBLL.Load_Items_Into_List(strExpFilter);

				if (dtParents != null)
				{
					gdvListData.DataSource = dtParents;
					soBanGhi.Text = (dtParents.Rows.Count).ToString();
					this.ActiveControl = gdvListData;
				}
				else
				{
					// A null result only resets the count label; the grid's DataSource is not
					// changed.
					soBanGhi.Text  = "0";
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Hien thi noi dung hoa don len grid
		/// <summary>
		/// Each row the user enters reloads the header and its details from the database through
		/// DisplayEntity.
		/// </summary>
		private void gdvListData_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
                // With an empty grid there is no row to read, so the current id is cleared and
                // nothing is displayed.
                if (gdvListData.RowCount == 0)
				{
					m_sCurrentID = ""  ;
					return;
				}

				DataGridViewRow dr = gdvListData.Rows[e.RowIndex];

				if(dr !=null)
				{
					m_sCurrentID = dr.Cells["ma_hd"].Value.ToString();
				}
				else
				{
					m_sCurrentID = "";
				}

				// Hien thi thong tin len jgthong tin tren  cac controls
				DisplayEntity(m_sCurrentID);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		
		}
		#endregion

		#region Thanh navigator
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			try
			{
				LoadDataFromDBToGrid();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		
		}

		private void btnTop_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Needs a current row and does nothing when it is already the first.
				if(gdvListData.CurrentRow == null)
				{
					return;
				}

				if(gdvListData.CurrentRow.Index == 0)
				{
					return;
				}

                // Moving CurrentCell changes CurrentRow, so the next line reads the id of the row
                // just reached.
                gdvListData.CurrentCell = gdvListData["ngay", 0];
				m_sCurrentID = ((gdvListData.CurrentRow)as DataGridViewRow).Cells["ma_hd"].Value.ToString();
			
				// Hien thi chi tiet hoa don
				DisplayEntity(m_sCurrentID);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		
		}

		private void btnPrev_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(gdvListData.CurrentRow == null)
				{
					return;
				}

				if(gdvListData.CurrentRow.Index == 0)
				{
					return;
				}

                // Moves one row up; from index 4 the target is index 3.
                gdvListData.CurrentCell = gdvListData["ngay", gdvListData.CurrentRow.Index-1];
				m_sCurrentID = ((gdvListData.CurrentRow) as DataGridViewRow).Cells["ma_hd"].Value.ToString();
			
				// Hien thi chi tiet hoa don
				DisplayEntity(m_sCurrentID);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(gdvListData.CurrentRow == null)
				{
					return;
				}
				// The last index is RowCount-1; for 10 rows, a current row at index 9 stops here.
				if(gdvListData.CurrentRow.Index == gdvListData.RowCount-1)
				{
					return;
				}
                gdvListData.CurrentCell = gdvListData["ngay", gdvListData.CurrentRow.Index + 1];
				m_sCurrentID = ((gdvListData.CurrentRow) as DataGridViewRow).Cells["ma_hd"].Value.ToString();
			
				// Hien thi chi tiet hoa don
				DisplayEntity(m_sCurrentID);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		
		}

		private void btnBottom_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(gdvListData.CurrentRow == null)
				{
					return;
				}
				if(gdvListData.CurrentRow.Index == gdvListData.RowCount-1)
				{
					return;
				}
                // Jumps straight to index RowCount-1; for 10 rows that is index 9.
                gdvListData.CurrentCell = gdvListData["ngay", gdvListData.RowCount - 1];
				m_sCurrentID = ((gdvListData.CurrentRow) as DataGridViewRow).Cells["ma_hd"].Value.ToString();
			
				// Hien thi chi tiet hoa don
				DisplayEntity(m_sCurrentID);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		
		}

		#endregion

		#region Cac ham tinh toan

		/// <summary>
		/// Enables or disables the detail entry fields and buttons together. SetReadOnlyControl
		/// covers the same buttons and three of these boxes, but not txtVat or txtTTien, so those
		/// two keep the state last set here.
		/// </summary>
		private void SetEnableInputItems(bool bEnable)
		{
			try
			{
				txtTen.Enabled		= bEnable;
				txtSL.Enabled		= bEnable;
				txtGia.Enabled		= bEnable;
				txtVat.Enabled		= bEnable;
				txtTTien.Enabled	= bEnable;

				cmdAdd.Enabled		= bEnable;
				cmdRemove.Enabled	= bEnable;
				cmdSave.Enabled		= bEnable;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Ribbon Bar

		#region Them, sua, xoa	

		/// <summary>
		/// Thu tuc them mot hoa don
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The mode is set before the controls change, so that the handlers called later
				// see "N".
				m_fNewEdit = "N";
				SetEnabledControl(true);
				// Clears the header fields and the rows of dtDetails and dtBufferDeleted;
				// m_sCurrentID is not changed, so a cancel shows the previous header again.
				SetBlankControl();

				// Defaults the new header to today's day and month in the working year.
				ngay.Text = DateTime.Now.Day.ToString().Trim().PadLeft(2, '0') + "/" + DateTime.Now.Month.ToString().Trim().PadLeft(2, '0') + "/" + AppVariable.g_intCurrentYear;
				this.ActiveControl = ngay;
				SetEnableInputItems(true);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Thu tuc chuan bi chinh sua chung tu hien thoi
		/// </summary>
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(m_sCurrentID.Trim() == "")
				{
					return;
				}
				// Clearing the buffer stops removals from an earlier edit session from being sent
				// again with this save.
				if(dtBufferDeleted != null)
				{
					dtBufferDeleted.Rows.Clear();
					dtBufferDeleted.AcceptChanges();
				}

				m_fNewEdit = "E";
				SetEnabledControl(true);

				SetEnableInputItems(true);
				this.ActiveControl = ngay;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Thu tuc xoa chung tu hien thoi
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// The confirmation comes before the try block, so answering no returns without
			// touching the database or the grid.
			if(m_sCurrentID.Trim() == "" ) return;

			if(!Common.Messages.ShowYesNo("Bạn có chắc chắn về việc xoá chứng từ nhập ấn phẩm này không...?\r\nChú ý: Nếu xoá, toàn bộ các ấn phẩm biên mục trong chứng từ này sẽ bị xoá cùng..."))
			{
				return;
			}
		
			try
			{
                // The header is deleted in the database first; the grid row is removed only if
                // that call did not throw.
                objLibrary_Du_ToanBLL.Delete(m_sCurrentID);
				m_sCurrentID = "";

                // The grid is bound to dtParents, so removing the current row also removes it from
                // that table.
                gdvListData.Rows.Remove(gdvListData.CurrentRow);
                gdvListData.Refresh();

				this.ActiveControl = gdvListData;
				
				// When the last row is gone, nothing else would clear the detail area, so it is
				// blanked here.
				if(gdvListData.RowCount == 0)
				{
					SetBlankControl();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		
		}

		#endregion
		#region Ket thuc va luu du lieu cac thao tac	
		
		/// <summary>
		/// Thu tuc chap nhan luu cac thay doi : them moi hay sua chua
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				objEntity = Create_Entity_From_ControlInput();

				// If the BLL rejects the data, the form stays in its edit mode so the user can
				// correct it and save again.
				if(!objLibrary_Du_ToanBLL.CheckValidData(objEntity))	return;
				// The header is written before the details because the details are saved under its
				// Ma_Hd, which for "N" is the new code from Get_Last_Code_ID.
				objLibrary_Du_ToanBLL.Create_Update(objEntity, m_fNewEdit);
				m_sCurrentID = objEntity.Ma_Hd;

				// Sends the current lines and the ma_id values of removed saved lines together for
				// the BLL to apply under this header.
				objLibrary_Du_ToanBLL.Save_Hoa_Don_Chi_Tiet(m_sCurrentID, dtDetails, dtBufferDeleted);

				// Hien thi lai noi dung luoi 
				Refresh_DataGridView();

				m_fNewEdit = "";
				SetEnabledControl(false);

				this.ActiveControl = gdvListData;
				gdvListData.Refresh();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Thu tuc bo qua khong luu cac thay doi voi mot hoa don
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Nothing is written: DisplayEntity reloads the header and its lines from the
				// database, which discards unsaved changes in dtDetails.
				m_fNewEdit = "";
				SetEnabledControl(false);

				this.ActiveControl = gdvListData;
				gdvListData.Refresh();
				if(gdvListData.RowCount == 0)
				{
					// With no rows left, "" blanks the header and detail controls.
					DisplayEntity("");
				}
				else
				{
					DisplayEntity(m_sCurrentID);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Thu tuc dong form
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
			this.Dispose();
		}

		#endregion

		#region In chung tu
		/// <summary>
		/// Thu tuc in hoa don
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Printing needs a current header, at least one detail line and a report instance;
				// otherwise it returns silently.
				if(m_sCurrentID == "" )
				{
					return;
				}

				if(dtDetails == null || dtDetails.Rows.Count == 0)
				{
					return;
				}

				if (report == null)
				{
					return;
				}

				// The report reads the detail table directly; the header values go into the
				// formula fields below.
				report.SetDataSource(dtDetails);

                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["gs_OfficeName"].Text			= "'" + AppVariable.g_sCompanyName0 + "'";
				((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["gs_SubOfficeName"].Text		= "'" + AppVariable.g_sCompanyName.ToUpper() + "'";
				((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["gs_TemplateNumber"].Text		= "'Mẫu số 04A'";
				((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["gs_TemplateDescription"].Text	= "'Ban hành theo QĐ15/2006 của Bộ trưởng Bộ Tài Chính'";
				((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["gs_Title"].Text				= "'" + "Phiếu dự toán nhập mới".ToUpper() + "'";
                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["g_sItemDescription"].Text     = "'Tên ấn phẩm...'";

                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["g_Serial"].Text				= "'" + serial.Text.Trim()	+ "'";
                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["gs_Title_Date"].Text			= "'" + Common.ConvertData.DateTimeToCharacter(ngay.Text.Trim()) + "'";
                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["g_Dien_Giai"].Text			= "'" + dien_giai.Text.Trim() + "'";
                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["g_MoneyToString"].Text		= "'" + Common.Functions.MoneyToString(tong_tien.Double.ToString().Trim(), true) + "'";
                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["g_Sign1"].Text				= "'Thủ trưởng đơn vị'";
				((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["g_Sign2"].Text				= "'Phụ trách kế toán'";
				((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["g_Sign3"].Text				= "'Thủ kho'";
				((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).DataDefinition.FormulaFields["g_Sign4"].Text				= "'Người giao'";
            
				// Shown modally, so the report instance is not reused while it is still displayed.
				frmReport frm = new frmReport();
				frm.SetReportSource(report);
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion
		
		private void btnSavePrint_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Thay doi trang thai cac nut lenh

		/// <summary>
		/// True means editing: navigation, print, exit, new, edit, delete, refresh, filter and the
		/// list grid are disabled so the current header cannot change mid-edit, and only save and
		/// cancel remain enabled.
		/// </summary>
		private void SetEnabledControl(bool IsAddEdit)
		{
			btnTop.Enabled		= !IsAddEdit;
			btnNext.Enabled		= !IsAddEdit;
			btnPrev.Enabled		= !IsAddEdit;
			btnBottom.Enabled	= !IsAddEdit;
			btnPrint.Enabled	= !IsAddEdit;
			btnExit.Enabled		= !IsAddEdit;
			
			btnSave.Enabled		= IsAddEdit;
			btnCancel.Enabled	= IsAddEdit;

			btnNew.Enabled		= !IsAddEdit;
			btnEdit.Enabled		= !IsAddEdit;
			btnDelete.Enabled	= !IsAddEdit;

			btnRefresh.Enabled	= !IsAddEdit;
			btnFilter.Enabled	= !IsAddEdit;

			gdvListData.Enabled	= !IsAddEdit;

			SetReadOnlyControl(IsAddEdit);
		}

		/// <summary>
		/// Thu tuc thay doi muc dich su dung cac control : du lieu hoac chi hien thi
		/// </summary>
		private void SetReadOnlyControl(bool IsAddEdit)
		{
			// Header fields accept input only in edit mode; the warehouse combo and the entry
			// fields are enabled only then.
			this.ngay.ReadOnly			  = !IsAddEdit;
			this.serial.ReadOnly		  = !IsAddEdit;
			this.dien_giai.ReadOnly		  = !IsAddEdit;

            this.ma_kho.Enabled		  = IsAddEdit;
			this.txtTen.Enabled			  = IsAddEdit;
			this.txtSL.Enabled			  = IsAddEdit;
			this.txtGia.Enabled			  = IsAddEdit;
			this.cmdAdd.Enabled			  = IsAddEdit;
			this.cmdRemove.Enabled		  = IsAddEdit; 
			this.cmdSave.Enabled		  = IsAddEdit;

			// Chinh sua luoi chi tiet
			gdvChiTiet.Columns["so_luong"].ReadOnly		= !IsAddEdit;
			gdvChiTiet.Columns["don_gia"].ReadOnly		= !IsAddEdit;
			gdvChiTiet.Columns["ten"].ReadOnly		    = !IsAddEdit;

			// Cell selection in edit mode lets single cells be edited; browse mode selects whole
			// rows.
			if(IsAddEdit)
			{
				gdvChiTiet.SelectionMode = DataGridViewSelectionMode.CellSelect;
			}
			else
			{
				gdvChiTiet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			}
		}

		/// <summary>
		/// Clears rows but keeps the tables and their bindings, so the grid empties while its
		/// columns stay; numeric boxes are set to "0" rather than left empty.
		/// </summary>
		private void SetBlankControl()
		{
			try
			{
                ngay.Text = "";
				serial.Text = "";
				dien_giai.Text = "";
                ma_kho.Text = "";
				txtTen.Text		= "";
				txtSL.Text		= "0";
				txtGia.Text		= "0";
				txtVat.Text		= "0";
				txtTTien.Text	= "0";

				so_khoan_muc.Text = "0";
				tong_tien.Text	  = "0";

				// Both tables can still be null before the first load, so each is checked first.
				if(dtDetails!=null) dtDetails.Rows.Clear();
				if(dtBufferDeleted!=null) dtBufferDeleted.Rows.Clear();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Cac ham hien thi doi tuong : Control to Object properties

		/// <summary>
		/// An empty id blanks every control; otherwise the header is fetched by id. In both cases
		/// the detail area is refreshed afterwards.
		/// </summary>
		private void DisplayEntity(string strID)
		{
			try
			{
				if (strID == "")
				{	
					SetBlankControl();
				}
				else
				{  
                    // Select trong CSDL để lấy dữ liệu theo khoá
					objEntity = objLibrary_Du_ToanBLL.SelectOnlyOneEntityByID(strID);
					// Lấy dữ liệu gán cho điều khiển
					ngay.Text			= objEntity.Ngay;
					serial.Text			= objEntity.Serial;
					dien_giai.Text		= objEntity.Dien_Giai;
					// The status bar shows the user name and edit date stored with the header.
					lblUserName.Text	= objEntity.Username;
					lblEditDate.Text	= objEntity.Edit_Date;
				}
                // Hiển thị thông tin chi tiết.
				DisplayDetailEntity(strID);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// With an empty id and an existing table, only the rows are cleared. While dtDetails is
		/// still null, an empty id also takes the else branch and asks the BLL for the details of
		/// "".
		/// </summary>
		private void DisplayDetailEntity(string strID)
		{
			try
			{
				if(strID.Trim() == "" && dtDetails != null) 
				{
					dtDetails.Rows.Clear();
				}
				else
				{
					if(dtDetails != null) dtDetails.Dispose();
					dtDetails = new DataTable();

					// Lay danh sach cac chi tiet hoa don
                    dtDetails = objLibrary_Du_ToanBLL.GetAll_ItemDetails_Of_Entity_By_ID(strID);

					// Adds a Boolean column that is not loaded from the database; it holds the
					// check marks used by the copy feature.
					dtDetails.Columns.Add("chon", Type.GetType("System.Boolean"));

					// Binding to DefaultView means removing a grid row deletes the underlying
					// DataRow as well.
					this.gdvChiTiet.DataSource = dtDetails.DefaultView;
					this.gdvChiTiet.Columns["ma_sach"].Visible = false;
				}

				// The total is summed from the thanh_tien of each line; lines of 2 × 15000 and 1 ×
				// 40000 give 70000.
				double m_tongtien = 0;

				for (int i = 0;i<dtDetails.Rows.Count; i++)
				{
					m_tongtien += System.Convert.ToDouble(dtDetails.Rows[i]["thanh_tien"]);
				}

				tong_tien.Double = m_tongtien;
				// AllowUserToAddRows is false, so the grid row count equals the number of lines.
				so_khoan_muc.Int = gdvChiTiet.RowCount;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

        #endregion

        #region Tao, kiem tra va xac lap trang thai hien thi chi tiet hoa don. Lưu dữ liệu
        /// <summary>
        /// Returns null after showing an error if any step throws.
        /// </summary>
        private LorsaFen.Entity.Library_Du_Toan Create_Entity_From_ControlInput()
		{
			try
			{
                LorsaFen.Entity.Library_Du_Toan objEntity = new LorsaFen.Entity.Library_Du_Toan();
				
				// In edit mode the header keeps its id; otherwise a new code is drawn from the BLL
				// only at save time.
				if(m_fNewEdit == "E")
				{
					objEntity.Ma_Hd = m_sCurrentID;
				}
				else
				{
					objEntity.Ma_Hd	= objLibrary_Du_ToanBLL.Get_Last_Code_ID("Library_Du_Toan", 10);
				}

				objEntity.Ngay			= ngay.Text.Trim();
				objEntity.Serial		= serial.Text.Trim(); 
				objEntity.Dien_Giai		= dien_giai.Text.Trim();
				objEntity.Ghi_Chu0		= "";
				objEntity.Ghi_Chu1		= "";
				objEntity.Ghi_Chu2		= "";
				// The saving user is recorded from the global login, not from the status bar
				// label.
				objEntity.Username		= Common.GlobalUser.gs_UserName;
				return objEntity;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return (null);
			}
		}
		#endregion

		#region Refresh luoi du lieu
		
		//* (từ tabItem1) hiển thị danh sách hoá đơn có trong CSDL
		private void Refresh_DataGridView()
		{
			// Updates the list in memory after a save instead of reloading it: a new header is
			// appended and becomes the current cell; an edited one is found by ma_hd and
			// overwritten.
			try
			{
				DataRow dr;
				if(m_fNewEdit == "N")
				{
					dr = dtParents.NewRow();
				}
				else
				{
					DataRow[] drTempArr = dtParents.Select("ma_hd='" + m_sCurrentID + "'");

					// If the saved header is not in the loaded list, for example because it lies
					// outside the date range, the list is left unchanged.
					if(drTempArr.Length == 0) return;
					dr = drTempArr[0];
				}

				dr["ma_hd"]			= m_sCurrentID;
				dr["ngay"]			= ngay.Text.Trim();
				dr["serial"]		= serial.Text.Trim();
				dr["ghi_chu"]	= dien_giai.Text.Trim(); 

				if (m_fNewEdit == "N")
				{
					dtParents.Rows.Add(dr);
				}

				// Commits the change locally, so the row does not stay marked as added or
				// modified.
				dtParents.AcceptChanges();

				if (m_fNewEdit == "N")
				{
					// Moves to the last row of the view, where an unsorted view places the
					// appended row.
					gdvListData.CurrentCell = gdvListData["ngay", dtParents.DefaultView.Count - 1];
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		
		}
		#endregion
        #region Các hàm xử lý trường hợp hiển thị chi tiết hoá đơn
        /// <summary>
		/// Thu tụ tính thành tiền
		/// </summary>
		private void gdvChiTiet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Grid edits outside new or edit mode are ignored.
				if(m_fNewEdit == "")
				{
					return;
				}
				string strFieldName = gdvChiTiet.Columns[e.ColumnIndex].Name;
				switch(strFieldName)
				{
					case "ten":
						if(gdvChiTiet.Rows[e.RowIndex].Cells["ten"].Value.ToString().Trim() == "" || gdvChiTiet.Rows[e.RowIndex].Cells["ten"].Value.ToString().Trim() == "")
						{
							// An emptied name is replaced with one space, so the cell never holds
							// an empty string.
							gdvChiTiet.Rows[e.RowIndex].Cells["ten"].Value = " ";
						}
						break;

					case "so_luong":
					case "don_gia":

						#region Tính lại thành tiền của chi tiết
						// thanh_tien = so_luong × don_gia, with don_gia already including VAT; 3 ×
						// 25000 gives 75000.
						double so_luong	= System.Convert.ToDouble(gdvChiTiet.Rows[e.RowIndex].Cells["so_luong"].Value);
						
						double don_gia	= System.Convert.ToDouble(gdvChiTiet.Rows[e.RowIndex].Cells["don_gia"].Value);
					
						gdvChiTiet.Rows[e.RowIndex].Cells["thanh_tien"].Value	= so_luong*don_gia;

						//* Tính lại thành tiền của hoá đơn
						Refresh_Tien_When_ChangeInGrid(); 
						#endregion 

						break;
				}
				// Edits are committed locally after each cell, so the rows never stay marked as
				// modified.
				dtDetails.AcceptChanges();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		
		}
		/// <summary>
		/// Tính thành tiền của hoá đơn khi thay đổi Grid
		/// </summary>
		private void Refresh_Tien_When_ChangeInGrid()
		{
			try
			{
				// Recalculates the total from every line; if a value cannot be converted, the
				// empty catch leaves the previous total shown.
				double tong_tien = 0;

				for (int i = 0; i < dtDetails.Rows.Count; i++)
				{
					tong_tien +=  System.Convert.ToDouble(dtDetails.Rows[i]["thanh_tien"]);
				}

				this.tong_tien.Double = tong_tien;
			}
			catch
			{
			}
		}
		#endregion
        #region Các hàm xử lý trường hợp hóa đơn chi tiết

        /// <summary>
        /// Only clears the entry fields and focuses the name; the line itself is added by
        /// cmdSave_Click.
        /// </summary>
        private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			txtTen.Text		= "";
			txtGia.Text		= "0";
			txtSL.Text		= "0";
			txtVat.Text		= "0";
			txtTTien.Text	= "0";

			this.ActiveControl = txtTen;
		}

		private void cmdRemove_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Needs at least one line, a current grid row and new or edit mode.
				if(dtDetails.DefaultView.Count == 0 || gdvChiTiet.CurrentRow == null) return;
				if(m_fNewEdit == "") return;
				// Only lines already saved under a header have a non-empty ma_hd (cmdSave_Click
				// gives new lines ""), so only their ma_id is recorded for deletion; new lines are
				// simply dropped.
				if(m_fNewEdit == "E" && gdvChiTiet.CurrentRow.Cells["ma_hd"].Value.ToString().Trim() != "")
				{
					DataRow dr = dtBufferDeleted.NewRow();
					dr["ma_id"] = gdvChiTiet.CurrentRow.Cells["ma_id"].Value;
					dtBufferDeleted.Rows.Add(dr);
					
					dtBufferDeleted.AcceptChanges();
				}

				// The total is reduced instead of recalculated: 70000 minus a line of 30000 leaves
				// 40000.
				double tong_tien = this.tong_tien.Double;

				//* Bớt số tiền của mục đã xoá khỏi tổng tiền, không tính lại từ đầu
				tong_tien = tong_tien - System.Convert.ToDouble(gdvChiTiet.CurrentRow.Cells["thanh_tien"].Value);
				this.tong_tien.Double = tong_tien;

				// Removing the grid row also removes the bound row of dtDetails.
				gdvChiTiet.Rows.Remove(gdvChiTiet.CurrentRow);
				gdvChiTiet.Refresh();

				dtDetails.AcceptChanges();

				so_khoan_muc.Int = gdvChiTiet.RowCount;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Lines can be added only in new or edit mode; an empty name or a zero integer
				// quantity returns focus to the name.
				if(m_fNewEdit.Trim() == "") return;
				if(txtSL.Int == 0 || txtTen.Text.Trim() == "")
				{
					this.ActiveControl = txtTen;
					return;
				}
				double so_luong = txtSL.Double;
				if(so_luong <= 0 )
				{
					Common.Messages.ShowWarning("Bạn chưa nhập số lượng hàng hoá...");
					this.ActiveControl = txtSL;
					return;
				}

				DataRow dr = dtDetails.NewRow();

				// ma_id 0 and an empty ma_hd mark a line that has not been saved yet.
				dr["ma_id"]				= 0;

				dr["ma_sach"]			= "";
				dr["ten"]				= txtTen.Text.Trim();
				dr["so_luong"]			= so_luong;
				dr["vat"]				= txtVat.Double;
				// The stored unit price includes VAT: price 10000 with VAT 10 gives 11000, and 3
				// units give a thanh_tien of 33000. txtVat is not visible and is reset to 0, so
				// the price normally passes unchanged.
				dr["don_gia"]			= txtGia.Double * (1 + 0.01 * txtVat.Double);
				dr["chiet_khau"]		= 0;
				dr["thanh_tien"]		= System.Convert.ToDouble(dr["so_luong"]) * System.Convert.ToDouble(dr["don_gia"]);

				// The warehouse value is taken only when an item is actually selected; typed text
				// with no selection stores "".
				if(ma_kho.Text.Trim() != "" && ma_kho.SelectedIndex >=0)
				{
                    dr["ma_kho"]			= ma_kho.SelectedValueWithDataSource;
				}
				else
				{
					dr["ma_kho"]			= "";
				}

				dr["ma_hd"]				= "";
				
				dtDetails.Rows.Add(dr);
				// Committed locally before the total and the line count are recalculated from the
				// table and the grid.
				dtDetails.AcceptChanges();
				Refresh_Tien_When_ChangeInGrid();

				gdvChiTiet.Refresh();
				so_khoan_muc.Int = gdvChiTiet.RowCount;

				// Entry fields are reset for the next line, while ma_kho keeps its selection for
				// the following lines.
				txtTen.Text		= "";
				txtGia.Text		= "0";
				txtSL.Text		= "0";
				txtVat.Text		= "0";
				txtTTien.Text	= "0";

				this.ActiveControl = txtTen;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Rejects an empty date or text that is only the mask, and any year other than the working
		/// year; e.Cancel keeps focus in the field.
		/// </summary>
		private void ngay_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Thu tuc kiem tra su hop le cua trong truong 'Ngay'
                if (ngay.Text.Trim() == "" || ngay.Text.Trim() == "/  /")
				{
					Common.Messages.ShowWarning("Bạn phải nhập ngày hạch toán...");
					e.Cancel = true;
					return;
				}

				if(ngay.Value.Year != AppVariable.g_intCurrentYear)
				{
					Common.Messages.ShowError("Năm ghi sổ chứng từ không hợp lệ, phải nhập năm " + AppVariable.g_intCurrentYear);
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Cảnh báo lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Wired to the Validating events of quantity and price; the preview is so_luong × don_gia
		/// × (1 + vat/100), so 4 × 5000 with VAT 0 gives 20000, the same value cmdSave_Click
		/// stores. It never cancels the event.
		/// </summary>
		private void Refresh_TT_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				double so_luong		= txtSL.Double;
				double don_gia		= txtGia.Double;
				double vat			= txtVat.Double;
				
				txtTTien.Double		= so_luong * don_gia * (1 + 0.01 * vat);
			}
			catch(Exception ex)
			{
				Common.Messages.ShowError("Lỗi khi nhập liệu :" + ex.ToString() );
			}
		}

		private void txtVat_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				double vat = txtVat.Double;
				// A VAT outside 0 to 100 cancels validation, but the preview total is still
				// recalculated.
				if(vat > 100 || vat <0)
				{
					e.Cancel = true;
				}

				Refresh_TT_Validating(sender, e);
			}
			catch(Exception ex)
			{
				Common.Messages.ShowError("Lỗi khi nhập liệu :" + ex.ToString() );
			}
		}

        #endregion

        #region Kí hiệu và mã số
        private void gdvChiTiet_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 0 is the "chon" checkbox, and RowIndex >= 0 skips clicks on the header row.
			if (e.ColumnIndex == 0 && e.RowIndex >= 0)
			{
				// Any value other than "False" counts as checked, so those cells become false.
				if (gdvChiTiet.Rows[e.RowIndex].Cells["chon"].Value.ToString() == "False") gdvChiTiet.Rows[e.RowIndex].Cells["chon"].Value = true;
				else gdvChiTiet.Rows[e.RowIndex].Cells["chon"].Value = false;
				dtDetails.AcceptChanges();
				// btnCopy stays enabled only while at least one line is found as checked.
				DataRow[] dr = dtDetails.Select("chon=1");
				if (dr.Length == 0) btnCopy.Enabled = false; else btnCopy.Enabled = true;
			}
		}
		/// <summary>
		/// Copies each checked line through DoSave; the count shown includes every line passed to
		/// DoSave, whatever it returns.
		/// </summary>
		private void btnCopy_Click(object sender, EventArgs e)
		{
			int soMucDuocChuyen = 0;
			for (int i = 0; i < gdvChiTiet.Rows.Count; i++)
            {
				if (gdvChiTiet.Rows[i].Cells["chon"].Value.ToString() == "True")
				{
					DoSave(i);
					soMucDuocChuyen++;
				}
			}
			MessageBoxStyle.MessageBoxStyle_Ok infoBox = new MessageBoxStyle.MessageBoxStyle_Ok("Thông báo", "Kết chuyển thành công", "Kết chuyển thành công " + soMucDuocChuyen + " mục từ dự toán đã duyệt sang danh mục ấn phẩm.");
			infoBox.ShowDialog();
		}
		/// <summary>
		/// Builds a Library_Nhap_An_Pham record from the header serial and grid row i, skips a name
		/// already copied under the same serial, saves through its own BLL and appends a matching
		/// row to the shared table.
		/// </summary>
		private bool DoSave(int i)
		{
			// Tạo ra đối tượng Entity, đối tượng BLLbiên mục
			LorsaFen.Entity.Library_Nhap_An_Pham objEntity = new LorsaFen.Entity.Library_Nhap_An_Pham();

			// Thu tuc tao Ma_id, tra lai ma_id nho nhat trong DB
			int iMa_id = FunctionLibrary.GetLowestEmptyPrimaryKey_IntegerType("Library_nhap_an_pham", "ma_id");
			// A result of -1 from the key lookup falls back to ma_id 1.
			int iMaId = iMa_id != -1 ? iMa_id : 1;
			objEntity.Ma_Id = iMaId;			// Don vi xac dinh mot ma ho so tham gia

			// Du lieu lay ve cua cac phieu cha
			objEntity.Ngay = System.DateTime.Now.ToString();			// ngày ghi sổ
			// With serial "A1", Serial and Ghi_Chu both become the prefix followed by "A1".
			objEntity.Serial = KET_CHUYEN_TU_DU_TOAN + serial.Text;			// số phiếu

			// Cac truong gap thoi
			objEntity.Ma_Kho_Nx = "";			// Kho chuyen hang
			objEntity.Ten_Kho_Nx = "";
			objEntity.Dia_Chi_Kho_Nx = "";

			// Các trường chứng từ kèm theo
			objEntity.So_Hdtc = "";			// Số hoá đơn tài chính
			objEntity.Ky_Hieu_Hdtc = "";			// Kí hiệu hoá đơn tài chính
			objEntity.Ngay_Hdtc = "";			// Số hiệu chứng từ gốc

			// Các trường tự nhiên
			objEntity.Ma_Nguon_Von = "";			// Nguồn vốn đầu tư
			objEntity.Ma_Ly_Do = "";			// Lý do nhập
			objEntity.Ma_Tcnx = "";             // Cơ quan chuyển đến

			// Các trường dữ liệu trong Chi tiết
			string sKyHieuKho = gdvChiTiet.Rows[i].Cells["ma_kho"].Value.ToString().Trim();
			string sMaKho = "";
			// Chỗ này là để tìm mã kho theo kí hiệu kho
			int iSLKho = CommonTable.dtTV_Dm_Kho.Rows.Count;
			for (int j = 0; j < iSLKho; j++)
            {
				string sKiTuKyHieu = CommonTable.dtTV_Dm_Kho.Rows[j]["ky_hieu"].ToString();
				if (sKiTuKyHieu.Equals(sKyHieuKho))
				{
					sMaKho = CommonTable.dtTV_Dm_Kho.Rows[j]["ma"].ToString();
					break;
				}
			}
			objEntity.Ma_Kho = sMaKho;			// Do nhan vien nhap chon ve, chua quan  ly theo ma kho nen tu sinh ma kho tai day

			objEntity.Ma_Sach = "";			//ma_sach tu nhap

			objEntity.Ten = gdvChiTiet.Rows[i].Cells["ten"].Value.ToString();			//ten trong dtDetails
			objEntity.So_Luong = System.Convert.ToDouble(gdvChiTiet.Rows[i].Cells["so_luong"].Value.ToString());			//so luong trong dtDetails
			objEntity.Don_Gia = System.Convert.ToDouble(gdvChiTiet.Rows[i].Cells["don_gia"].Value.ToString());			// don_gia trong dtDetails
			objEntity.Thanh_Tien = System.Convert.ToDouble(gdvChiTiet.Rows[i].Cells["thanh_tien"].Value.ToString());			// thanh_tien trong dtDetails
			// VAT and discount are 0 because the copied don_gia already includes VAT.
			objEntity.Vat = 0;
			objEntity.Chiet_Khau = 0;

			objEntity.Ghi_Chu = objEntity.Serial;			// dien_giai
			objEntity.Ghi_Chu0 = "";			//ghi_chu0
			objEntity.Ghi_Chu1 = "";			// ghi_chu1

			objEntity.Username = Common.GlobalUser.gs_UserName;     // Nguoi nhap

			LorsaFen.BLL.Library_Nhap_An_PhamBLL tempLibrary_Nhap_An_PhamBLL = new LorsaFen.BLL.Library_Nhap_An_PhamBLL(AppVariable.g_strConnection_LorsaFen);
			// The whole list is reloaded into the shared table for every line copied, so the
			// duplicate check also sees lines saved earlier in the same loop.
			CommonTable.dtLibrary_Nhap_An_Pham = tempLibrary_Nhap_An_PhamBLL.Load_Items_Into_List("");
			for (int j = 0; j < CommonTable.dtLibrary_Nhap_An_Pham.Rows.Count; j++)
            {
				string sSerial = CommonTable.dtLibrary_Nhap_An_Pham.Rows[j]["ghi_chu"].ToString().Trim();
				string sTen = CommonTable.dtLibrary_Nhap_An_Pham.Rows[j]["ten"].ToString().Trim();
				// A line counts as already copied when both Ghi_Chu and the name match; it is
				// reported and true is returned without saving.
				if (sSerial.Equals(objEntity.Ghi_Chu) && sTen.Equals(objEntity.Ten))
				{
					MessageBoxStyle.MessageBoxStyle_Ok infoBox = new MessageBoxStyle.MessageBoxStyle_Ok("Thông báo", "Đã kết chuyển ấn phẩm này với số phiếu dự toán " + serial.Text + " trước đây", "Tên ấn phẩm: " + sTen);
					infoBox.ShowDialog();
					return true;
				}
            }
			// Returns false when validation fails, and nothing is saved.
			if (!tempLibrary_Nhap_An_PhamBLL.CheckValidData(objEntity)) return false;
			tempLibrary_Nhap_An_PhamBLL.Create_Update(ref objEntity, "N");

			// * Them dong

			DataRow dr = CommonTable.dtLibrary_Nhap_An_Pham.NewRow();
			dr["ma_id"] = iMaId;
			dr["ma_sach"] = "";
			dr["ten"] = objEntity.Ten;
			dr["so_luong"] = objEntity.So_Luong;
			dr["don_gia"] = objEntity.Don_Gia;
			dr["thanh_tien"] = objEntity.Thanh_Tien;
			dr["ngay"] = "";
			dr["serial"] = "";
			dr["ma_kho"] = sMaKho;
			dr["ky_hieu_kho"] = sKyHieuKho;
			dr["ma_kho_nx"] = "";			// Kho xuat hang
			dr["ten_kho_nx"] = "";			//ten_kho_nx
			
			CommonTable.dtLibrary_Nhap_An_Pham.Rows.Add(dr);
			CommonTable.dtLibrary_Nhap_An_Pham.AcceptChanges();
			return true;
		}
		#endregion
		private void btnSelectAll_Click(object sender, EventArgs e)
        {
			// Sets every checkbox, then enables btnCopy even if the grid has no rows.
			for (int i = 0; i < gdvChiTiet.RowCount; i++) gdvChiTiet.Rows[i].Cells["chon"].Value = 1;           
			gdvChiTiet.Refresh();
			dtDetails.AcceptChanges();
			btnCopy.Enabled = true;
        }

		private void btnRemoveAll_Click(object sender, EventArgs e)
        {
			// Clears every checkbox and disables btnCopy.
			for (int i = 0; i < gdvChiTiet.RowCount; i++) gdvChiTiet.Rows[i].Cells["chon"].Value = 0;
			gdvChiTiet.Refresh();
			dtDetails.AcceptChanges();
			btnCopy.Enabled = false;
        }
	}
}
