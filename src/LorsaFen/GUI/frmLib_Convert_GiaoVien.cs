/*
 * Loads teacher records from the PEMIS soyeu table into the shared CommonTable.dtDm_GiaoVien, adds
 * a checkbox column "chon", builds a day/month/year birth string and binds the table to a grid.
 * Typing in the name or code box rebuilds a RowFilter on the table's DefaultView and refreshes the
 * "visible / total" counter. The import button walks every checked row of the table and skips
 * codes the existence check reports as present. For each remaining row it creates a new reader
 * record through Library_The_DocBLL. Select-all and clear-all touch only the rows the grid
 * currently shows, and a fast timer enables or disables those three buttons by grid row count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BaseControlLib;
using LorsaFen.Entity;
using LorsaFen.BLL;
using Common;

namespace LorsaFen.GUI
{
    public class frmLib_Convert_GiaoVien : Office2007Form
    {
        /// <summary>
        /// Created in the constructor with the LorsaFen connection string; it runs the PEMIS query,
        /// the duplicate check, code generation and the saves.
        /// </summary>
        Library_The_DocBLL objLibrary_The_DocBLL;
        /// <summary>
        /// Holds the "ma" of the grid row last entered, or "" when the grid is empty or the row is
        /// null.
        /// </summary>
        string m_sCurrentID = "";

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.RibbonBar ribbonCommand;
        private DevComponents.DotNetBar.ButtonItem btnImportList;
        private DevComponents.DotNetBar.ButtonItem btnFind;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        private BaseControlLib.TextBox_AlphaNumeric f_ten;
        private BaseControlLib.NormalLable normalLable27;
        private BaseControlLib.TextBox_AlphaNumeric f_serial;
        private BaseControlLib.NormalLable normalLable24;
        private DevComponents.DotNetBar.Controls.GroupPanel barStatus;
        private BaseControlLib.NormalLable lblUserName;
        private BaseControlLib.NormalLable lblSoBanGhi;
        private BaseControlLib.gdvGridView gdvListData;
        private DevComponents.DotNetBar.ButtonItem btnSelectAll;
        private DevComponents.DotNetBar.ButtonItem btnRemoveAll;
        private System.Windows.Forms.Timer timerMenuCheck;

        #region Function Events

        public frmLib_Convert_GiaoVien()
            : base()
        {
            try
            {

                // Must run first: CreateConfigGrid and the DataSource assignment below need the
                // grid control that InitializeComponent creates.
                InitializeComponent();
                //Initialize objGeneral class
                objLibrary_The_DocBLL = new Library_The_DocBLL(AppVariable.g_strConnection_LorsaFen);
                //---------------------------------------------------
                CreateConfigGrid();
                //---------------------------------------------------
                //---------------------------------------------------
                string sQuery = @"SELECT  PEMIS.PMIS.soyeu.shcc AS ma,PEMIS.PMIS.soyeu.hoten,case when PEMIS.PMIS.soyeu.ma_gioitinh = 0 then N'Nữ' else N'Nam' end as gioi_tinh,PEMIS.PMIS.soyeu.ngaysinh,PEMIS.PMIS.soyeu.thangsinh,PEMIS.PMIS.soyeu.namsinh, space(10) as ngay_sinh, PEMIS.PMIS.soyeu.tocmon as ghi_chu0, PEMIS.PMIS.soyeu.dctt as ghi_chu1 from PEMIS.PMIS.soyeu ";

                CommonTable.dtDm_GiaoVien = new System.Data.DataTable();
                // The table built on the previous line is replaced at once by the query result,
                // and that result is shared through CommonTable.
                CommonTable.dtDm_GiaoVien = objLibrary_The_DocBLL.SelectTable(sQuery);
                // Added after loading, so every row's "chon" starts as DBNull, whose ToString() is
                // "". The import loop only acts on "1", so nothing is imported until a box is
                // checked.
                CommonTable.dtDm_GiaoVien.Columns.Add("chon", typeof(int));
                //------------
                for (int i = 0; i < CommonTable.dtDm_GiaoVien.Rows.Count; i++)
                {
                    // All three parts must be non-empty, otherwise ngay_sinh keeps the ten spaces
                    // from space(10) and trims to "" when imported. Example: ngaysinh 5, thangsinh
                    // 3 and namsinh 1980 give "05/03/1980".
                    if ((CommonTable.dtDm_GiaoVien.Rows[i]["ngaysinh"].ToString().Trim() != "") && (CommonTable.dtDm_GiaoVien.Rows[i]["thangsinh"].ToString().Trim() != "") && (CommonTable.dtDm_GiaoVien.Rows[i]["namsinh"].ToString().Trim() != ""))
                    {
                        CommonTable.dtDm_GiaoVien.Rows[i]["ngay_sinh"] = CommonTable.dtDm_GiaoVien.Rows[i]["ngaysinh"].ToString().Trim().PadLeft(2, '0') + "/" + CommonTable.dtDm_GiaoVien.Rows[i]["thangsinh"].ToString().Trim().PadLeft(2, '0') + "/" + CommonTable.dtDm_GiaoVien.Rows[i]["namsinh"].ToString().Trim();
                    }

                }
                //------------
                this.gdvListData.DataSource = CommonTable.dtDm_GiaoVien;


                // Shows only the total here; Refresh_Filter later switches the label to the
                // "visible / total" form.
                this.lblSoBanGhi.Text = CommonTable.dtDm_GiaoVien.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The grid columns name the table's columns "chon", "ma", "hoten", "ngay_sinh",
        /// "gioi_tinh", "ghi_chu0" and "ghi_chu1". These must match the query aliases and the added
        /// column, because other handlers read cells by these names.
        /// </summary>
        void CreateConfigGrid()
        {
            this.gdvListData.ModeColorRow = 1;
            this.gdvListData.SetColorRow(System.Drawing.Color.AliceBlue);
            this.gdvListData.RowTemplate.Height = 30;
            this.gdvListData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.gdvListData.AddColumns("CheckBox", "chon", "X", 35, true, false, "MC", "");
            this.gdvListData.AddColumns("TextBox", "ma", "Số hồ sơ", 150, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "hoten", "Họ tên", 200, true, true, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ngay_sinh", "Ngày sinh", 100, true, true, "MC", "");

            this.gdvListData.AddColumns("TextBox", "gioi_tinh", "GTính", 50, true, true, "MC", "");
            this.gdvListData.AddColumns("TextBox", "ghi_chu0", "Tổ chuyên môn", 300, true, false, "ML", "");
            this.gdvListData.AddColumns("TextBox", "ghi_chu1", "Địa chỉ liên hệ", 300, true, true, "ML", "");

        }

        private void gdvListData_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.gdvListData.RowCount == 0)
                {
                    m_sCurrentID = "";
                    return;
                }
                // Any exception here, such as a null "ma" cell value, is caught and shown in the
                // error box.
                DataGridViewRow dtRow = gdvListData.Rows[e.RowIndex];
                if (dtRow != null)
                {
                    m_sCurrentID = dtRow.Cells["ma"].Value.ToString();
                }
                else
                {
                    m_sCurrentID = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Control: Events

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (this.gdvListData.RowCount == 0) return;
            //==========
            Library_The_Doc objLibrary_The_Doc =  new Library_The_Doc();
            string sMaTheDoc = "";
            int iCountSuccess = 0;
            //=============
            this.gdvListData.EndEdit();
            //----------------
            try
            {
                string strErrorCode = "";
                // Iterates the underlying table rather than the filtered view, so checked rows
                // hidden by the current filter are imported too.
                for (int i = 0; i < CommonTable.dtDm_GiaoVien.Rows.Count; i++)
                {
                    if (CommonTable.dtDm_GiaoVien.Rows[i]["chon"].ToString().Trim() == "1")
                    {
                        sMaTheDoc = CommonTable.dtDm_GiaoVien.Rows[i]["ma"].ToString().Trim();
                        //--------------------------------
                        //Kiem tra xem có số hồ sơ trùng hay không.
                        if (this.objLibrary_The_DocBLL.CheckSoTheExistInDB("N", sMaTheDoc, "") > 0)
                        {
                            // Codes that already exist are gathered as "A;B;" for a single warning
                            // at the end instead of being saved.
                            strErrorCode = strErrorCode + sMaTheDoc + ";";
                        }
                        else 
                        {
                            String AutoGenCode = "";
                        

                            objLibrary_The_Doc = new Library_The_Doc();
                            // A new code is requested for each row, after the previous row's
                            // Create_Update, and becomes the record's Ma. The PEMIS code is kept
                            // in Serial, which is the value the existence check tested.
                            AutoGenCode = objLibrary_The_DocBLL.Get_Last_Code_ID("Library_The_Doc", 4);
                            objLibrary_The_Doc.Ma = AutoGenCode;
                            objLibrary_The_Doc.Ho_Dem = Functions.StringGetFirstWord(CommonTable.dtDm_GiaoVien.Rows[i]["hoten"].ToString().Trim()); ;
                            objLibrary_The_Doc.Ten = Functions.StringGetLastWord(CommonTable.dtDm_GiaoVien.Rows[i]["hoten"].ToString().Trim());
                            objLibrary_The_Doc.Serial = CommonTable.dtDm_GiaoVien.Rows[i]["ma"].ToString().Trim();
                            objLibrary_The_Doc.Ghi_Chu = "";
                            objLibrary_The_Doc.Ghi_Chu0 = CommonTable.dtDm_GiaoVien.Rows[i]["ghi_chu0"].ToString().Trim(); 
                            objLibrary_The_Doc.Ghi_Chu1 = CommonTable.dtDm_GiaoVien.Rows[i]["ghi_chu1"].ToString().Trim(); 
                            objLibrary_The_Doc.Ghi_Chu2 = "";
                            objLibrary_The_Doc.Ghi_Chu3 = "";
                            objLibrary_The_Doc.Gioi_Tinh = CommonTable.dtDm_GiaoVien.Rows[i]["gioi_tinh"].ToString().Trim();
                            objLibrary_The_Doc.Ngay_Sinh = CommonTable.dtDm_GiaoVien.Rows[i]["ngay_sinh"].ToString().Trim();
                            objLibrary_The_Doc.Hansd_Tu = "";
                            // The validity end is 31/12 of AppVariable.g_intCurrentYear, while the
                            // validity start is left empty.
                            objLibrary_The_Doc.Hansd_Toi = "31/12/" + AppVariable.g_intCurrentYear.ToString();
                            objLibrary_The_Doc.Ma_Loai_The = "0";
                            objLibrary_The_Doc.Ma_Trang_Thai = Convert.ToInt32(TrangThaiTheDoc.LUU_THONG).ToString();
                            objLibrary_The_Doc.Barcode = "";
                            objLibrary_The_Doc.Username = GlobalUser.gs_UserName;
                            //---------------------------------------------
                            this.objLibrary_The_DocBLL.Create_Update(objLibrary_The_Doc, "N");
                            //------------------
                            iCountSuccess++;
                            //------------------ 
                        }
                        //-------------------
                    }
                }
                //--------------------
                if (iCountSuccess > 0)
                {

                    // The success message and the reader list reload happen only when at least one
                    // record was created. An exception mid-loop skips both, although rows saved
                    // before it remain saved.
                    Messages.ShowDialog("Chương trình đã kết chuyển " + iCountSuccess.ToString().Trim() + " giáo viên từ PEMIS sang LorsaFen.");
                    FunctionLibrary.Get_List_The_Doc();
                }
                //------------------
                if (strErrorCode.Trim() != "")
                {
                    Messages.ShowWarning("Mã thẻ đọc: " + strErrorCode + " đã tồn tại trong CSDL...");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Only moves focus to the name filter box; the button is hidden in the designer but
            // still has the F5 shortcut.
            this.ActiveControl = this.f_ten;
        }

        private void btnExit_Click(object sender, EventArgs e)
        { 
            this.Close();
        }

        #endregion

        private void frmSelectGV_Load(object sender, EventArgs e)
        {
            // Resets both filter boxes. Their TextChanged handler calls Refresh_Filter whenever
            // the text actually changes.
            this.f_ten.Text = "";
            this.f_serial.Text = "";
        }

        private void f_TextBox_TextChanged(object sender, EventArgs e)
        {
            Refresh_Filter();
        }

        /// <summary>
        /// Shares the same filter refresh as the text boxes.
        /// </summary>
        private void f_don_vi_SelectedValueChanged(object sender, EventArgs e)
        {
            Refresh_Filter();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_Filter();
        }

        //-------------
        void Refresh_Filter()
        {
            try
            {
                // Guards against the shared table being null, for example when loading failed in
                // the constructor.
                if (CommonTable.dtDm_GiaoVien == null) return;
                string strRowFilter;

                // Starting with "(1=1)" lets each condition be appended with " And". If nothing is
                // added, the filter is reset to "", which clears it. Example: name "Lan" and code
                // "GV0" give "(1=1) And (hoten LIKE '%Lan%') And (ma LIKE 'GV0%')".
                strRowFilter = "(1=1)";
                if (this.f_ten.Text.Trim() != "")
                {
                    strRowFilter = strRowFilter + " And (hoten LIKE '%" + Functions.EscapeLikeValue(this.f_ten.Text.Trim()) + "%')";
                }
                //-------------
                if (this.f_serial.Text.Trim() != "")
                {
                    // The code box matches from the start of "ma", while the name box matches
                    // anywhere in "hoten".
                    strRowFilter = strRowFilter + " And (ma LIKE '" + Functions.EscapeLikeValue(this.f_serial.Text.Trim()) + "%')";
                }
                //-------------
                if (strRowFilter == "(1=1)") strRowFilter = "";
                //-------------
                CommonTable.dtDm_GiaoVien.DefaultView.RowFilter = strRowFilter;
                // After filtering, RowCount counts only visible rows, so the label reads for
                // example "12 / 200".
                this.gdvListData.Refresh();
                //--------------
                this.lblSoBanGhi.Text = this.gdvListData.RowCount.ToString().Trim() + " / " + CommonTable.dtDm_GiaoVien.Rows.Count.ToString().Trim();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //---------------------------
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns without action when there is no table or it has no rows.
                if (CommonTable.dtDm_GiaoVien == null || CommonTable.dtDm_GiaoVien.Rows.Count == 0) return;
                //======
                for (int i = 0; i < this.gdvListData.RowCount; i++)
                {
                    // Loops over grid rows, so only rows visible under the current filter are
                    // marked; each value goes through the binding into the table's "chon" column.
                    this.gdvListData.Rows[i].Cells["chon"].Value = 1;
                }
                this.gdvListData.Refresh();
                // Marks the table's row changes as accepted once the grid cells have been written.
                CommonTable.dtDm_GiaoVien.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //---------------------------
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {

                if (CommonTable.dtDm_GiaoVien == null || CommonTable.dtDm_GiaoVien.Rows.Count == 0) return;
                //======
                for (int i = 0; i < this.gdvListData.RowCount; i++)
                {
                    // Like select-all, this clears only visible rows. Hidden rows keep their marks
                    // and will still be imported.
                    this.gdvListData.Rows[i].Cells["chon"].Value = 0;
                }
                this.gdvListData.Refresh();
                CommonTable.dtDm_GiaoVien.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the "ma" of every checked row in the whole table, each followed by ";", for
        /// example "GV01;GV05;". It returns "" when nothing is checked or on any error, including a
        /// null table.
        /// </summary>
        public string Get_List_Code_Selected()
        {
            try
            {
                string strCodeList = "";
                for (int i = 0; i < CommonTable.dtDm_GiaoVien.Rows.Count; i++)
                {
                    if (CommonTable.dtDm_GiaoVien.Rows[i]["chon"].ToString().Trim() == "1")
                    {
                        strCodeList = strCodeList + CommonTable.dtDm_GiaoVien.Rows[i]["ma"].ToString().Trim() + ";";
                    }
                }
                //-------------
                return strCodeList;
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        //-----------------------
        public void Reset_Status_Selected()
        {
            try
            {
                // Sets "chon" to 0 on every table row, including rows hidden by the filter, unlike
                // btnRemoveAll.
                for (int i = 0; i < CommonTable.dtDm_GiaoVien.Rows.Count; i++)
                {
                    CommonTable.dtDm_GiaoVien.Rows[i]["chon"] = 0;
                }
                //----------------
                CommonTable.dtDm_GiaoVien.AcceptChanges();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //======================
        private void timerMenuCheck_Tick(object sender, EventArgs e)
        {
            //=========
            if (this.gdvListData.Rows.Count == 0)
            {
                // The timer fires every 3 ms. A filter that matches nothing disables import even
                // when hidden rows are still checked.
                this.btnImportList.Enabled = false;
                this.btnSelectAll.Enabled = false;
                this.btnRemoveAll.Enabled = false;
            }
            else
            {
                this.btnImportList.Enabled = true;
                this.btnSelectAll.Enabled = true;
                this.btnRemoveAll.Enabled = true;
            }
        }
        //----------------------

        protected override void Dispose(bool disposing)
        {
            // The components container holds the timer, so disposing it stops the ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. btnImportList is named "btnSelect" and its Click is wired to
        /// btnSelect_Click. The timer is enabled at creation, and only f_ten and f_serial raise
        /// filter refreshes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Convert_GiaoVien));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ribbonCommand = new DevComponents.DotNetBar.RibbonBar();
            this.btnImportList = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.btnSelectAll = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemoveAll = new DevComponents.DotNetBar.ButtonItem();
            this.btnFind = new DevComponents.DotNetBar.ButtonItem();
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.f_serial = new BaseControlLib.TextBox_AlphaNumeric();
            this.normalLable24 = new BaseControlLib.NormalLable();
            this.f_ten = new BaseControlLib.TextBox_AlphaNumeric();
            this.normalLable27 = new BaseControlLib.NormalLable();
            this.barStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblUserName = new BaseControlLib.NormalLable();
            this.lblSoBanGhi = new BaseControlLib.NormalLable();
            this.gdvListData = new BaseControlLib.gdvGridView();
            this.timerMenuCheck = new System.Windows.Forms.Timer(this.components);
            this.expandablePanel2.SuspendLayout();
            this.barStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonCommand
            // 
            this.ribbonCommand.AutoOverflowEnabled = false;
            this.ribbonCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonCommand.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnImportList,
            this.btnExit,
            this.btnSelectAll,
            this.btnRemoveAll,
            this.btnFind});
            this.ribbonCommand.Location = new System.Drawing.Point(0, 0);
            this.ribbonCommand.Name = "ribbonCommand";
            this.ribbonCommand.ShowShortcutKeysInToolTips = true;
            this.ribbonCommand.Size = new System.Drawing.Size(780, 75);
            this.ribbonCommand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonCommand.TabIndex = 0;
            this.ribbonCommand.Text = "Bảng các chức năng ";
            // 
            // btnImportList
            // 
            this.btnImportList.BeginGroup = true;
            this.btnImportList.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnImportList.ImagePaddingHorizontal = 8;
            this.btnImportList.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnImportList.Name = "btnSelect";
            this.btnImportList.RibbonWordWrap = false;
            this.btnImportList.Text = "Nhận danh sách";
            this.btnImportList.Tooltip = "Chuyển danh sách giáo viên từ PEMIS sang phần mềm quản lý thư viện";
            this.btnImportList.Click += new System.EventHandler(this.btnSelect_Click);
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
            // btnFind
            // 
            this.btnFind.BeginGroup = true;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImagePaddingHorizontal = 8;
            this.btnFind.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFind.Name = "btnFind";
            this.btnFind.RibbonWordWrap = false;
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnFind.Text = "Tìm kiếm";
            this.btnFind.Tooltip = "Tim kiếm theo yêu cầu : F5";
            this.btnFind.Visible = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel2.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel2.Controls.Add(this.f_serial);
            this.expandablePanel2.Controls.Add(this.normalLable24);
            this.expandablePanel2.Controls.Add(this.f_ten);
            this.expandablePanel2.Controls.Add(this.normalLable27);
            this.expandablePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel2.Location = new System.Drawing.Point(0, 75);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new System.Drawing.Size(780, 59);
            this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 1;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "Chọn điều kiện lọc danh sách ";
            // 
            // f_serial
            // 
            this.f_serial.BackColor = System.Drawing.Color.White;
            this.f_serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.f_serial.CodeID_DataSource = "";
            this.f_serial.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_serial.ForeColor = System.Drawing.SystemColors.WindowText;
            this.f_serial.Location = new System.Drawing.Point(359, 29);
            this.f_serial.Name = "f_serial";
            this.f_serial.Size = new System.Drawing.Size(144, 23);
            this.f_serial.TabIndex = 3;
            this.f_serial.TextChanged += new System.EventHandler(this.f_TextBox_TextChanged);
            // 
            // normalLable24
            // 
            this.normalLable24.AutoSize = true;
            this.normalLable24.BackColor = System.Drawing.Color.Transparent;
            this.normalLable24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable24.ForeColor = System.Drawing.Color.Black;
            this.normalLable24.Location = new System.Drawing.Point(279, 36);
            this.normalLable24.Name = "normalLable24";
            this.normalLable24.Size = new System.Drawing.Size(67, 16);
            this.normalLable24.TabIndex = 8;
            this.normalLable24.Text = "Mã số GV";
            // 
            // f_ten
            // 
            this.f_ten.BackColor = System.Drawing.Color.White;
            this.f_ten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.f_ten.CodeID_DataSource = "";
            this.f_ten.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.f_ten.ForeColor = System.Drawing.SystemColors.WindowText;
            this.f_ten.Location = new System.Drawing.Point(98, 29);
            this.f_ten.Name = "f_ten";
            this.f_ten.Size = new System.Drawing.Size(169, 23);
            this.f_ten.TabIndex = 2;
            this.f_ten.TextChanged += new System.EventHandler(this.f_TextBox_TextChanged);
            // 
            // normalLable27
            // 
            this.normalLable27.AutoSize = true;
            this.normalLable27.BackColor = System.Drawing.Color.Transparent;
            this.normalLable27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.normalLable27.ForeColor = System.Drawing.Color.Black;
            this.normalLable27.Location = new System.Drawing.Point(7, 36);
            this.normalLable27.Name = "normalLable27";
            this.normalLable27.Size = new System.Drawing.Size(83, 16);
            this.normalLable27.TabIndex = 2;
            this.normalLable27.Text = "Tên giáo viên";
            // 
            // barStatus
            // 
            this.barStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.barStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.Controls.Add(this.lblUserName);
            this.barStatus.Controls.Add(this.lblSoBanGhi);
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.Location = new System.Drawing.Point(0, 545);
            this.barStatus.Name = "barStatus";
            this.barStatus.Size = new System.Drawing.Size(780, 21);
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
            this.barStatus.TabIndex = 3;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(9, 1);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(107, 15);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Text = "Tổng số giáo viên ";
            // 
            // lblSoBanGhi
            // 
            this.lblSoBanGhi.AutoSize = true;
            this.lblSoBanGhi.BackColor = System.Drawing.Color.Transparent;
            this.lblSoBanGhi.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoBanGhi.ForeColor = System.Drawing.Color.White;
            this.lblSoBanGhi.Location = new System.Drawing.Point(128, 0);
            this.lblSoBanGhi.Name = "lblSoBanGhi";
            this.lblSoBanGhi.Size = new System.Drawing.Size(52, 16);
            this.lblSoBanGhi.TabIndex = 1;
            this.lblSoBanGhi.Text = "10/200";
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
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
            this.gdvListData.Location = new System.Drawing.Point(0, 134);
            this.gdvListData.ModeColorRow = 0;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 25;
            this.gdvListData.RowTemplate.Height = 25;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdvListData.Size = new System.Drawing.Size(780, 411);
            this.gdvListData.TabIndex = 4;
            this.gdvListData.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvListData_RowEnter);
            // 
            // timerMenuCheck
            // 
            this.timerMenuCheck.Enabled = true;
            this.timerMenuCheck.Interval = 3;
            this.timerMenuCheck.Tick += new System.EventHandler(this.timerMenuCheck_Tick);
            // 
            // frmLib_Convert_GiaoVien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 566);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.expandablePanel2);
            this.Controls.Add(this.ribbonCommand);
            this.MinimizeBox = false;
            this.Name = "frmLib_Convert_GiaoVien";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách giáo viên (Phân hệ PEMIS)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSelectGV_Load);
            this.expandablePanel2.ResumeLayout(false);
            this.expandablePanel2.PerformLayout();
            this.barStatus.ResumeLayout(false);
            this.barStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
