/*
 * A WinForms form that maintains a two-level tree of categories, loading rows whose table_name is
 * lib_dm_phan_loai or lib_dm_phan_nhom through Library_Dm_ChungBLL and showing each row's details
 * beside the tree. Selecting a node loads its record into the detail fields. New, sub-group and
 * Edit switch the form into edit mode and set the shared fields m_fNewEdit and Defa_Ma_Parent,
 * which Save then reads. Save builds an entity from the inputs, validates and writes it, then
 * updates the tree in place instead of reloading it. Cancel leaves edit mode and redisplays the
 * stored record for m_sCurrentID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BaseControlLib;
using System.Data;
using Common;
using LorsaFen.BLL;
using LorsaFen.Entity;
using DevComponents.DotNetBar.Controls;

namespace LorsaFen.GUI
{
    public class frmLibrary_Nhom_Loai : Office2007Form
    {
        /// <summary>
        /// Mode flag. Create_Entity_From_ControlInput treats only "N" as a new record and otherwise
        /// reuses m_sCurrentID, while btnSave_Click treats only "E" as an edit and otherwise adds a
        /// node. Save and Cancel reset it to "".
        /// </summary>
        private string m_fNewEdit = " ";
        /// <summary>
        /// Ma of the selected node, which is also the node's Name. While it is empty, sub-group,
        /// Edit and Delete do nothing.
        /// </summary>
        private string m_sCurrentID = "";
        /// <summary>
        /// Parent code for the record being written. Empty means a top-level row, and it decides
        /// both Table_Name and where Save adds the node.
        /// </summary>
        private string Defa_Ma_Parent = "";
        private DataTable dtMain;
        private Library_Dm_ChungBLL objLibrary_Dm_ChungBLL;
        /// <summary>
        /// Holds the last record loaded for display or built for saving.
        /// </summary>
        private Library_Dm_Chung objEntity;

        private IContainer components;
        private ExpandableSplitter expandableSplitter1;
        private RibbonBar ribbonCommand;
        private ButtonItem btnNew;
        private ButtonItem btnNewSub;
        private ButtonItem btnSave;
        private ButtonItem btnCancel;
        private ButtonItem btnPrint;
        private ButtonItem btnEdit;
        private ButtonItem btnDelete;
        private ButtonItem btnExit;
        private GroupPanel barStatus;
        private NormalLable lblUserName;
        private NormalLable lblEditDate;
        private GroupPanel gPanelDetal;
        private NormalLable lblTen;
        private TextBox_AlphaNumeric ten;
        private NormalLable lblKy_Hieu;
        private TextBox_AlphaNumeric ky_hieu;
        private NormalLable lblGhi_Chu;
        private TextBox_AlphaNumeric ghi_chu;
        private NormalCheckBox active;
        private TreeViewWithOutDataBound tvwList;
        private ImageList imageList1;
        private HeaderLable headerLable1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the tree on the left and the ribbon, detail panel and status bar on the right,
        /// and wires the click, AfterSelect and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLibrary_Nhom_Loai));
            this.tvwList = new BaseControlLib.TreeViewWithOutDataBound();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewSub = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancel = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.barStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblUserName = new BaseControlLib.NormalLable();
            this.lblEditDate = new BaseControlLib.NormalLable();
            this.gPanelDetal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.headerLable1 = new BaseControlLib.HeaderLable();
            this.lblTen = new BaseControlLib.NormalLable();
            this.ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblKy_Hieu = new BaseControlLib.NormalLable();
            this.ky_hieu = new BaseControlLib.TextBox_AlphaNumeric();
            this.lblGhi_Chu = new BaseControlLib.NormalLable();
            this.ghi_chu = new BaseControlLib.TextBox_AlphaNumeric();
            this.active = new BaseControlLib.NormalCheckBox();
            this.barStatus.SuspendLayout();
            this.gPanelDetal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvwList
            // 
            this.tvwList.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvwList.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvwList.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvwList.HotTracking = true;
            this.tvwList.ImageIndex = 0;
            this.tvwList.ImageList = this.imageList1;
            this.tvwList.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tvwList.Location = new System.Drawing.Point(0, 0);
            this.tvwList.Name = "tvwList";
            this.tvwList.SelectedImageIndex = 0;
            this.tvwList.Size = new System.Drawing.Size(329, 466);
            this.tvwList.TabIndex = 0;
            this.tvwList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwList_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(329, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(2, 466);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 3;
            this.expandableSplitter1.TabStop = false;
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.AutoOverflowEnabled = true;
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.btnNewSub,
            this.btnSave,
            this.btnCancel,
            this.btnPrint,
            this.btnEdit,
            this.btnDelete,
            this.btnExit});
            this.ribbonCommand.Location = new System.Drawing.Point(331, 0);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.ShowShortcutKeysInToolTips = true;
            this.ribbonCommand.Size = new System.Drawing.Size(405, 74);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 1;
            this.ribbonCommand.Text = "Bảng các chức năng ";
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
            this.btnNew.Text = "Thêm loại";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnNewSub
            // 
            this.btnNewSub.Image = ((System.Drawing.Image)(resources.GetObject("btnNewSub.Image")));
            this.btnNewSub.ImagePaddingHorizontal = 8;
            this.btnNewSub.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNewSub.Name = "btnNewSub";
            this.btnNewSub.RibbonWordWrap = false;
            this.btnNewSub.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnNewSub.Text = "Thêm nhóm";
            this.btnNewSub.Click += new System.EventHandler(this.btnNewSub_Click);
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
            this.btnSave.Tooltip = "Ghi vao CSDL";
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
            this.btnCancel.Text = "&Ko lưu";
            this.btnCancel.Tooltip = "Bỏ qua các thay đổi : Ctrl H";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BeginGroup = true;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImagePaddingHorizontal = 8;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btnPrint.Text = "In";
            this.btnPrint.Tooltip = "In ấn : F4";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.btnEdit.Tooltip = "Sửa thông tin bản ghi hiện thời : F3";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImagePaddingHorizontal = 8;
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Xoá";
            this.btnDelete.Tooltip = "Xoá bản ghi hiện thời";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            // barStatus
            // 
            this.barStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.barStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.Controls.Add(this.lblUserName);
            this.barStatus.Controls.Add(this.lblEditDate);
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.Location = new System.Drawing.Point(331, 445);
            this.barStatus.Name = "barStatus";
            this.barStatus.Size = new System.Drawing.Size(405, 21);
            // 
            // 
            // 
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
            this.barStatus.TabIndex = 5;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblEditDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditDate.ForeColor = System.Drawing.Color.White;
            this.lblEditDate.Location = new System.Drawing.Point(128, 0);
            this.lblEditDate.Name = "lblEditDate";
            this.lblEditDate.Size = new System.Drawing.Size(120, 15);
            this.lblEditDate.TabIndex = 1;
            this.lblEditDate.Text = "21/10/2008 10:30:20";
            // 
            // gPanelDetal
            // 
            this.gPanelDetal.AutoScroll = true;
            this.gPanelDetal.CanvasColor = System.Drawing.SystemColors.Control;
            this.gPanelDetal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gPanelDetal.Controls.Add(this.headerLable1);
            this.gPanelDetal.Controls.Add(this.lblTen);
            this.gPanelDetal.Controls.Add(this.ten);
            this.gPanelDetal.Controls.Add(this.lblKy_Hieu);
            this.gPanelDetal.Controls.Add(this.ky_hieu);
            this.gPanelDetal.Controls.Add(this.lblGhi_Chu);
            this.gPanelDetal.Controls.Add(this.ghi_chu);
            this.gPanelDetal.Controls.Add(this.active);
            this.gPanelDetal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanelDetal.Location = new System.Drawing.Point(331, 74);
            this.gPanelDetal.Name = "gPanelDetal";
            this.gPanelDetal.Size = new System.Drawing.Size(405, 371);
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
            this.gPanelDetal.TabIndex = 2;
            // 
            // headerLable1
            // 
            this.headerLable1.BackColor = System.Drawing.Color.SteelBlue;
            this.headerLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLable1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLable1.ForeColor = System.Drawing.Color.White;
            this.headerLable1.Location = new System.Drawing.Point(0, 0);
            this.headerLable1.Name = "headerLable1";
            this.headerLable1.Size = new System.Drawing.Size(399, 21);
            this.headerLable1.TabIndex = 7;
            this.headerLable1.Text = "  Thông tin chi tiết";
            this.headerLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTen
            // 
            this.lblTen.AutoSize = true;
            this.lblTen.BackColor = System.Drawing.Color.Transparent;
            this.lblTen.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen.ForeColor = System.Drawing.Color.Black;
            this.lblTen.Location = new System.Drawing.Point(2, 71);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(33, 16);
            this.lblTen.TabIndex = 2;
            this.lblTen.Text = "Tên";
            // 
            // ten
            // 
            this.ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ten.BackColor = System.Drawing.Color.White;
            this.ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ten.CodeID_DataSource = "";
            this.ten.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ten.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ten.Location = new System.Drawing.Point(65, 64);
            this.ten.Name = "ten";
            this.ten.Size = new System.Drawing.Size(331, 23);
            this.ten.TabIndex = 1;
            // 
            // lblKy_Hieu
            // 
            this.lblKy_Hieu.AutoSize = true;
            this.lblKy_Hieu.BackColor = System.Drawing.Color.Transparent;
            this.lblKy_Hieu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKy_Hieu.ForeColor = System.Drawing.Color.Black;
            this.lblKy_Hieu.Location = new System.Drawing.Point(2, 38);
            this.lblKy_Hieu.Name = "lblKy_Hieu";
            this.lblKy_Hieu.Size = new System.Drawing.Size(55, 16);
            this.lblKy_Hieu.TabIndex = 4;
            this.lblKy_Hieu.Text = "Ký hiệu";
            // 
            // ky_hieu
            // 
            this.ky_hieu.BackColor = System.Drawing.Color.White;
            this.ky_hieu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ky_hieu.CodeID_DataSource = "";
            this.ky_hieu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ky_hieu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ky_hieu.Location = new System.Drawing.Point(65, 31);
            this.ky_hieu.Name = "ky_hieu";
            this.ky_hieu.Size = new System.Drawing.Size(112, 23);
            this.ky_hieu.TabIndex = 0;
            // 
            // lblGhi_Chu
            // 
            this.lblGhi_Chu.AutoSize = true;
            this.lblGhi_Chu.BackColor = System.Drawing.Color.Transparent;
            this.lblGhi_Chu.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGhi_Chu.ForeColor = System.Drawing.Color.Black;
            this.lblGhi_Chu.Location = new System.Drawing.Point(2, 136);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(57, 16);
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
            this.ghi_chu.Location = new System.Drawing.Point(65, 136);
            this.ghi_chu.Multiline = true;
            this.ghi_chu.Name = "ghi_chu";
            this.ghi_chu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ghi_chu.Size = new System.Drawing.Size(331, 227);
            this.ghi_chu.TabIndex = 3;
            // 
            // active
            // 
            this.active.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.active.AutoSize = true;
            this.active.BackColor = System.Drawing.Color.Transparent;
            this.active.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.active.ForeColor = System.Drawing.Color.Black;
            this.active.Location = new System.Drawing.Point(65, 103);
            this.active.Name = "active";
            this.active.Size = new System.Drawing.Size(117, 20);
            this.active.TabIndex = 2;
            this.active.Text = "Đang sử dụng";
            this.active.UseVisualStyleBackColor = true;
            // 
            // frmLibrary_Nhom_Loai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 466);
            this.Controls.Add(this.gPanelDetal);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.ribbonCommand);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.tvwList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLibrary_Nhom_Loai";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh mục phân loại - phân nhóm ấn phẩm....";
            this.Load += new System.EventHandler(this.frmEquip_Nhom_Loai_Load);
            this.barStatus.ResumeLayout(false);
            this.barStatus.PerformLayout();
            this.gPanelDetal.ResumeLayout(false);
            this.gPanelDetal.PerformLayout();
            this.ResumeLayout(false);

        }

        // Ham khoi tao
        public frmLibrary_Nhom_Loai(string strConnectString)
        {
            // If the business object cannot be created, the error is shown, objLibrary_Dm_ChungBLL
            // stays null and the form still constructs.
            try
            {
                InitializeComponent();
                objLibrary_Dm_ChungBLL = new Library_Dm_ChungBLL(strConnectString);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Ham tao Tree View
        private void CreateTreeView()
        {
            try
            {
                string strMa = "", strMa_Parent = "", strTen = "";
                dtMain = new DataTable();
                // The filter keeps rows whose right-trimmed table_name equals either category
                // table name.
                dtMain = objLibrary_Dm_ChungBLL.Load_Items_Into_List("(Rtrim(table_name) = '" + "lib_dm_phan_loai".ToLower().Trim() + "') OR (Rtrim(table_name) = '" + "lib_dm_phan_nhom".ToLower().Trim() + "')");
                dtMain.DefaultView.Sort = "Ma_Parent ASC, Ma ASC";
                for (int i = 0; i < dtMain.Rows.Count; i++)
                {
                    strMa_Parent = dtMain.Rows[i]["ma_parent"].ToString().Trim();
                    strMa = dtMain.Rows[i]["ma"].ToString().Trim();
                    strTen = dtMain.Rows[i]["ten"].ToString().Trim();
                    // Rows with no parent become root nodes using image 0. Each node is keyed by
                    // Ma, so Nodes.Find can look it up by code later.
                    if (strMa_Parent == "")
                    {
                        tvwList.Nodes.Add(strMa, strTen, 0, 0);
                    }
                    else
                    {
                        // Find searches every level and the first match is used. A child row whose
                        // parent node has not been added yet is skipped.
                        TreeNode[] tnSearch = tvwList.Nodes.Find(strMa_Parent, true);
                        if (tnSearch.Length > 0)
                        {
                            tnSearch[0].Nodes.Add(strMa, strTen, 1, 1);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Su kien tai len giao dien hay khoi tao cac gia tri cho cac doi tuong ve mac dinh
        private void frmEquip_Nhom_Loai_Load(object sender, EventArgs e)
        {
            // The form starts in browse mode: fields are read-only and the tree is enabled.
            SetEnabledControl(false);
            this.CreateTreeView();
            tvwList.Refresh();
        }

        private void tvwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node Name carries the record code, so selection drives DisplayEntity directly.
            string CurrentID = tvwList.SelectedNode.Name.ToString().Trim();
            m_sCurrentID = CurrentID;
            DisplayEntity(m_sCurrentID);
        }


        private void btnNew_Click(object sender, EventArgs e)
        {
            m_fNewEdit = "N";
            SetEnabledControl(true);
            SetBlankControl();
            // Clearing the parent makes the new record a top-level lib_dm_phan_loai row.
            Defa_Ma_Parent = "";
            ActiveControl = ky_hieu;
        }

        private void btnNewSub_Click(object sender, EventArgs e)
        {
            if (m_sCurrentID.Trim() == "")
                return;
            if (tvwList.Nodes.Count == 0)
                return;

            m_fNewEdit = "N";
            // Example: with root "A" selected, or its child "A1", the parent becomes "A" in both
            // cases, so a new group is always a child of a root and the tree never grows past two
            // levels here.
            if (tvwList.SelectedNode.Level == 0)
            {
                Defa_Ma_Parent = tvwList.SelectedNode.Name.ToString().Trim();
            }
            else
            {
                Defa_Ma_Parent = tvwList.SelectedNode.Parent.Name.ToString().Trim();
            }
            SetEnabledControl(true);
            SetBlankControl();
            ActiveControl = ky_hieu;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (m_sCurrentID.Trim() == "")
                return;
            m_fNewEdit = "E";
            SetEnabledControl(true);

            // The parent is taken from the node's current position, so Table_Name is recomputed
            // the same on save and an edit cannot move a record.
            if (tvwList.SelectedNode.Level == 0)
            {
                Defa_Ma_Parent = "";
            }
            else
            {
                Defa_Ma_Parent = tvwList.SelectedNode.Parent.Name.ToString().Trim();
            }
            ActiveControl = ky_hieu;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m_sCurrentID.Trim() == "")
                return;
            if (!Messages.ShowYesNo("Xoá nhóm này sẽ thực hiện xoá cả các phân nhóm con, bạn có chắc chắn thực hiện xoá dữ liệu không?"))
                return;
            try
            {
                // The store is changed first. If Delete throws, the tree is left untouched and the
                // error is shown.
                objLibrary_Dm_ChungBLL.Delete(m_sCurrentID);

                TreeNode[] tnSearch = tvwList.Nodes.Find(m_sCurrentID, true);
                if (tnSearch.Length > 0)
                {
                    // Removing a TreeNode also removes its child nodes from the view.
                    if (tnSearch[0].Level == 0)
                    {
                        tvwList.Nodes.Remove(tnSearch[0]);
                    }
                    else
                    {
                        TreeNode parent = tnSearch[0].Parent;
                        parent.Nodes.Remove(tnSearch[0]);
                    }
                }

                tvwList.Refresh();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                objEntity = Create_Entity_From_ControlInput();
                // When validation fails, the form stays in edit mode so the user can correct the
                // input.
                if (!objLibrary_Dm_ChungBLL.CheckValidData(objEntity))
                    return;
                objLibrary_Dm_ChungBLL.Create_Update(objEntity, m_fNewEdit);
                // For a new record this is the code generated during entity creation, which Save
                // uses to find and select the new node.
                m_sCurrentID = objEntity.Ma;

                if (m_fNewEdit == "E")
                {
                    // An edit only renames the selected node, because the record keeps its parent.
                    tvwList.SelectedNode.Text = objEntity.Ten;
                }
                else
                {
                    if (Defa_Ma_Parent.Trim() == "")
                    {
                        tvwList.Nodes.Add(objEntity.Ma, objEntity.Ten, 0, 0);
                    }
                    else
                    {
                        // If the parent node is not found, the record is still saved but no node
                        // is added.
                        TreeNode[] tnSearch = tvwList.Nodes.Find(Defa_Ma_Parent, true);
                        if (tnSearch.Length > 0)
                        {
                            tnSearch[0].Nodes.Add(objEntity.Ma, objEntity.Ten, 1, 1);
                        }
                    }
                }

                m_fNewEdit = "";
                // The tree must be re-enabled before selecting it. Selecting a node other than the
                // current one raises AfterSelect, which reloads the fields from the store.
                SetEnabledControl(false);
                TreeNode[] tnCurrent = tvwList.Nodes.Find(m_sCurrentID, true);
                if (tnCurrent.Length > 0)
                {
                    tvwList.SelectedNode = tnCurrent[0];
                }
                ActiveControl = tvwList;
                tvwList.Refresh();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_fNewEdit = "";
            this.SetEnabledControl(false);
            // Overwrites unsaved input with the stored values, or blanks the fields when nothing
            // is selected.
            DisplayEntity(m_sCurrentID);
            ActiveControl = tvwList;
            tvwList.Refresh();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The form is closed and then disposed explicitly.
            Close();
            Dispose();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches between browse and edit mode. The tree is disabled while editing, so the
        /// selection and m_sCurrentID cannot change until Save or Cancel.
        /// </summary>
        private void SetEnabledControl(bool IsAddEdit)
        {
            btnPrint.Enabled = !IsAddEdit;
            btnExit.Enabled = !IsAddEdit;
            btnSave.Enabled = IsAddEdit;
            btnCancel.Enabled = IsAddEdit;
            btnNew.Enabled = !IsAddEdit;
            btnNewSub.Enabled = !IsAddEdit;
            btnEdit.Enabled = !IsAddEdit;
            btnDelete.Enabled = !IsAddEdit;
            SetReadOnlyControl(IsAddEdit);
            tvwList.Enabled = !IsAddEdit;
        }

        private void SetReadOnlyControl(bool IsAddEdit)
        {
            ten.ReadOnly = !IsAddEdit;
            ky_hieu.ReadOnly = !IsAddEdit;
            ghi_chu.ReadOnly = !IsAddEdit;
            active.Enabled = IsAddEdit;
        }

        private void SetBlankControl()
        {
            ten.Text = "";
            ky_hieu.Text = "";
            ghi_chu.Text = "";
            active.Checked = false;
            // A blank record shows the current user and no edit date until it is saved.
            lblUserName.Text = GlobalUser.gs_UserName;
            lblEditDate.Text = "";
        }

        private void DisplayEntity(string strID)
        {
            try
            {
                // An empty code blanks the fields instead of querying.
                if (strID == "")
                {
                    this.SetBlankControl();
                    return;
                }

                objEntity = objLibrary_Dm_ChungBLL.SelectOnlyOneEntityByID(strID);
                ten.Text = objEntity.Ten;
                ky_hieu.Text = objEntity.Ky_Hieu;
                ghi_chu.Text = objEntity.Ghi_Chu;
                active.Checked = objEntity.Active;
                lblUserName.Text = objEntity.Username;
                lblEditDate.Text = objEntity.Edit_Date;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Function use to create Entity from form input-----------------------
        private Library_Dm_Chung Create_Entity_From_ControlInput()
        {
            try
            {
                Library_Dm_Chung objEnt = new Library_Dm_Chung();
                if (m_fNewEdit == "N")
                {
                    // The code for a new record is generated at save time, not when New is
                    // clicked.
                    objEnt.Ma = objLibrary_Dm_ChungBLL.Get_Last_Code_ID("Library_Dm_Chung", 4);
                }
                else
                {
                    objEnt.Ma = m_sCurrentID;
                }
                objEnt.Ten = ten.Text.Trim();
                objEnt.Ky_Hieu = ky_hieu.Text.Trim();
                objEnt.Ghi_Chu = ghi_chu.Text.Trim();
                objEnt.Active = active.Checked;
                objEnt.Ma_Parent = Defa_Ma_Parent;
                // The table name follows the parent: empty gives lib_dm_phan_loai (a root) and
                // anything else gives lib_dm_phan_nhom, matching the two names CreateTreeView
                // filters on.
                if (Defa_Ma_Parent.Trim() == "")
                {
                    objEnt.Table_Name = "lib_dm_phan_loai";
                }
                else
                {
                    objEnt.Table_Name = "lib_dm_phan_nhom";
                }
                objEnt.Username = GlobalUser.gs_UserName;

                return objEnt;

            }
            catch (Exception Ex)
            {
                // On failure the caller receives null after the error is shown.
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

    }
}
