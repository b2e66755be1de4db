/*
 * A Windows form that lists reading-card penalty records within a date range, shows one record in
 * a detail panel, and lets the user add, edit, delete or print it. On load it sets the filter's
 * start date, builds the grid columns, locks the detail panel and fills the grid through the
 * business layer. Moving to a row stores that row's ma_hd in m_sCurrentID, and DisplayEntity
 * fetches the full record to fill the panel. m_fNewEdit holds the mode and is read by the save,
 * entity-building, grid-patching and option handlers. Saving validates and writes the record,
 * marks the card's status in both the database and the cached card table, then patches the grid's
 * DataTable in place instead of reloading it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using LorsaFen.BLL;
using LorsaFen.Entity;
using Common;
using BaseControlLib;
using LorsaFen.Reports;

namespace LorsaFen.GUI
{
    public partial class frmLib_Phat_The_Doc : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Mode flag: "N" while adding, "E" while editing, "" while browsing.
        /// Create_Entity_From_ControlInput, Refresh_DataGridView, chkPhat_CheckedChanged and the
        /// date check in btnSave_Click all branch on it, so it must be set before those run and
        /// cleared only after them.
        /// </summary>
        private string m_fNewEdit = "";
        /// <summary>
        /// ma_hd key of the record shown in the panel; empty means nothing is selected, and then
        /// Edit and Delete do nothing and DisplayEntity blanks the panel.
        /// </summary>
        private string m_sCurrentID = "";
        /// <summary>
        /// Bound as the grid's DataSource; replaced on each load and edited directly by
        /// Refresh_DataGridView and by row removal on delete.
        /// </summary>
        private DataTable dtMain;

        private Library_Phat_The_DocBLL objLibrary_Phat_The_DocBLL;
        /// <summary>
        /// Holds the last record read by DisplayEntity or built for saving; both paths overwrite
        /// it.
        /// </summary>
        private Library_Phat_The_Doc objEntity;
        /// <summary>
        /// Filled through the out parameter in ma_the_doc_Validating when a typed serial is looked
        /// up.
        /// </summary>
        private Library_The_Doc objTheDoc; 

        #region Khoi tao - Init data

        public frmLib_Phat_The_Doc()
        {
            try
            {
                InitializeComponent();

                // Every database call on this form goes through this one business object, built
                // from the global connection string.
                objLibrary_Phat_The_DocBLL = new Library_Phat_The_DocBLL(AppVariable.g_strConnection_LorsaFen);
                objTheDoc = new Library_The_Doc();
            }
            catch (Exception ex)
            {
                // A failure here is only reported, so the form can still open without its business
                // object.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Order matters: the filter date must be set and the columns created before
        /// LoadDataFromDBToGrid binds data, and SetEnabledControl(false) starts the form in browse
        /// mode.
        /// </summary>
        private void frmLib_Phat_The_Doc_Load(object sender, EventArgs e)
        {
            try
            {
                //Từ ngay - Den ngay
                dtpTuNgay.Text = "01/01/" + AppVariable.g_intCurrentYear;               

                CreateConfigGrid();
                SetEnabledControl(false);
                LoadDataFromDBToGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tao grid
        /// </summary>
        private void CreateConfigGrid()
        {           
            gdvListData.ModeColorRow = 1;
            gdvListData.SetColorRow(Color.AliceBlue);
            gdvListData.RowTemplate.Height = 30;

            // Column names must match the fields returned by Load_Items_Into_List; the navigation
            // and row handlers read the cells by the names "ma_hd" and "ngay".
            gdvListData.AddColumns("TextBox", "ma_hd", "ma_hd", 120, false, true, "ML", "");           
            gdvListData.AddColumns("TextBox", "ngay", "Ngày", 90, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "ten_ly_do", "Lý do", 200, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten_the_doc", "Tên thẻ đọc", 200, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "so_the_doc", "Số thẻ", 150, true, true, "ML", "");

        }

        #endregion

        #region Lam viec co so du lieu 

        /// <summary>
        /// Load data to grid
        /// </summary>
        private void LoadDataFromDBToGrid()
        {
            try 
	        {
                // Builds a WHERE fragment that converts ngay and both picker texts with SQL Server
                // style 103 (dd/mm/yyyy) and keeps rows whose date lies between them, with both
                // ends included.
                string sTemp = "(Convert(smalldatetime, ngay, 103) >= Convert(smalldatetime, '" + dtpTuNgay.Text.Trim() + "', 103))";             
                sTemp += "And (Convert(smalldatetime, ngay, 103) <= Convert(smalldatetime, '" + dtpToiNgay.Text.Trim() + "', 103))";

                // The previous table is disposed before a new one is bound, so each refresh
                // releases the old data.
                if (dtMain != null)
                    dtMain.Dispose();

                dtMain = new DataTable();
                dtMain = objLibrary_Phat_The_DocBLL.Load_Items_Into_List(sTemp);

                // When the business layer returns null, the grid's binding is left unchanged.
                if (dtMain != null)
                {
                    gdvListData.DataSource = dtMain;
                }
	        }
	        catch (Exception ex)
	        {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
	        }
        }

        #endregion

        #region Xu ly su kien
    
        /// <summary>
        /// Rowenter
        /// </summary>
        private void gdvListData_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An empty grid means no current record, so the key is cleared and no lookup is
                // made.
                if (gdvListData.RowCount == 0)
                {
                    m_sCurrentID = "";
                    return;
                }

                DataGridViewRow objRow = gdvListData.Rows[e.RowIndex];

                if (objRow != null)
                {
                    // The hidden key column supplies the id; the other columns are for display
                    // only.
                    m_sCurrentID = objRow.Cells["ma_hd"].Value.ToString();
                }
                else
                {
                    m_sCurrentID = "";
                }

                // Each row entered costs one database read, because the panel shows fields that
                // the grid does not hold.
                DisplayEntity(m_sCurrentID);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// First
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.CurrentRow == null)
                    return;

                // Already on the first row, so there is nothing to move to.
                if (gdvListData.CurrentRow.Index == 0)
                    return;

                // Setting CurrentCell moves the current row, so the next line reads the new row's
                // key; the move also raises RowEnter, which loads the same record.
                gdvListData.CurrentCell = gdvListData["ngay", 0];
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma_hd"].Value.ToString();

                DisplayEntity(m_sCurrentID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Previous
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.CurrentRow == null)
                    return;

                if (gdvListData.CurrentRow.Index == 0)
                    return;

                // Safe from a negative index because the check above returns on row 0.
                gdvListData.CurrentCell = gdvListData["ngay", gdvListData.CurrentRow.Index - 1];
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma_hd"].Value.ToString();

                DisplayEntity(m_sCurrentID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Next
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.CurrentRow == null)
                    return;

                // On the last row there is no next one; for example, with 5 rows the current index
                // 4 equals RowCount - 1 and the method returns.
                if (gdvListData.CurrentRow.Index == gdvListData.RowCount - 1)
                    return;

                gdvListData.CurrentCell = gdvListData["ngay", gdvListData.CurrentRow.Index + 1];
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma_hd"].Value.ToString();

                DisplayEntity(m_sCurrentID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Last
        /// </summary>
        private void btnBottom_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.CurrentRow == null)
                    return;

                if (gdvListData.CurrentRow.Index == gdvListData.RowCount - 1)
                    return;

                // Jumps straight to index RowCount - 1; the check above skips the case where that
                // row is already current.
                gdvListData.CurrentCell = gdvListData["ngay", gdvListData.RowCount - 1];
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma_hd"].Value.ToString();

                DisplayEntity(m_sCurrentID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// New
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The mode is set before the controls are unlocked so that option changes made during
            // entry are handled by chkPhat_CheckedChanged.
            m_fNewEdit = "N";
            SetEnabledControl(true);
            // Clears the inputs but not the three penalty-type options, so the option shown for
            // the last record stays selected. SetReadOnlyControl has also unlocked all three
            // detail inputs, whichever option is checked.
            SetBlankControl();

            this.ActiveControl = txtMaTheDoc;
        }

        /// <summary>
        /// Edit
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Edit needs a selected record; its key is reused as Ma_Hd when the entity is built.
            if (m_sCurrentID.Trim() == "")
                return;

            m_fNewEdit = "E";
            SetEnabledControl(true);

            this.ActiveControl = txtMaTheDoc;
        }

        /// <summary>
        /// Delete
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m_sCurrentID.Trim() == "")
                return;

            // Nothing is deleted unless the user confirms.
            if (Common.Messages.ShowYesNo("Bạn có chắc chắn việc xoá lượt phạt thẻ đọc này không?") == false)
                return;

            try
            {
                // The record is deleted in the database first; removing the bound grid row then
                // drops it from the display without a reload.
                objLibrary_Phat_The_DocBLL.Delete(m_sCurrentID);
                gdvListData.Rows.Remove(gdvListData.CurrentRow);
                gdvListData.Refresh();

                this.ActiveControl = gdvListData;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The from/to order of the card-hold dates is checked only when adding a hold-type
                // penalty. For example, from 10/05 to 01/05 is rejected, while an edit with the
                // same dates is passed on to CheckValidData.
                if ((ckbGiamThe.Checked) && (m_fNewEdit == "N") && (dtpGiamTheToiNgay.Value < dtpGiamTheTuNgay.Value))
                {
                    Common.Messages.ShowWarning("Giá trị ngày phạt không hợp lệ...");
                    return;
                }

                //Entity
                objEntity = Create_Entity_From_ControlInput();

                //Kiem tra du lieu
                if (objLibrary_Phat_The_DocBLL.CheckValidData(objEntity) == false)
                    return;

                //Save
                objLibrary_Phat_The_DocBLL.Create_Update(objEntity, m_fNewEdit);
                // For a new record, Ma_Hd was generated in Create_Entity_From_ControlInput;
                // keeping it here lets Refresh_DataGridView write the right key into the new grid
                // row.
                m_sCurrentID = objEntity.Ma_Hd;

                //Update status card
                string sSQL = "Update library_the_doc set ma_trang_thai = '1'";
                // Sets the penalised card's status code to '1' in the database, keyed by the card
                // code (not the serial shown), with any single quotes doubled.
                sSQL += " Where (ma = '" + (objEntity.Ma_The_Doc ?? "").Replace("'", "''") + "')";
                objLibrary_Phat_The_DocBLL.ExecuteQuery(sSQL);

                // Updates the cached card table the same way, so screens that read the cache see
                // the new status without a reload; the loop stops at the first matching code.
                for (int i = 0; i < CommonTable.dtTV_TheDoc.Rows.Count; i++)
                {
                    string sMa_The = CommonTable.dtTV_TheDoc.Rows[i]["ma"].ToString();
                    if (sMa_The == objEntity.Ma_The_Doc)
                    {
                        CommonTable.dtTV_TheDoc.Rows[i]["trang_thai"] = "Chờ kích hoạt";
                        // The cache takes the enum's integer value while the SQL above writes the
                        // literal '1', so the two agree only while that enum value is 1.
                        CommonTable.dtTV_TheDoc.Rows[i]["ma_trang_thai"]
                            = Convert.ToInt32(TrangThaiTheDoc.CHO_KICH_HOAT).ToString();
                        break;
                    }
                }
                // Accepts the cache edits so they are not left pending as row changes.
                CommonTable.dtTV_TheDoc.AcceptChanges();
                
                //Refresh Grid
                Refresh_DataGridView();

                // The mode is cleared only after Refresh_DataGridView, which needs "N" to tell an
                // insert from an update.
                m_fNewEdit = "";
                SetEnabledControl(false);

                this.ActiveControl = gdvListData;

                gdvListData.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancel
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing the mode first stops the option handler from reacting while DisplayEntity
            // resets the options; the panel then shows the stored record again, or is blanked if
            // none was selected.
            m_fNewEdit = "";
            SetEnabledControl(false);
            DisplayEntity(m_sCurrentID);

            this.ActiveControl = gdvListData;
            gdvListData.Refresh();
        }

        /// <summary>
        /// Print
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires at least one loaded row, but the report is filled from the detail
                // panel's controls, not from the grid.
                if (dtMain == null) return;
                if (dtMain.Rows.Count == 0) return;

                rptTV_Phieu_Phat objRpt = new rptTV_Phieu_Phat();
                // Each formula value is wrapped in single quotes so the report treats it as a
                // string literal.
                objRpt.DataDefinition.FormulaFields["gs_OfficeName"].Text = "'" + AppVariable.g_sCompanyName0 + "'";
                objRpt.DataDefinition.FormulaFields["gs_SubOfficeName"].Text = "'" + AppVariable.g_sCompanyName + "'";

                objRpt.DataDefinition.FormulaFields["gs_Doc_Gia_Ten"].Text = "'" + cclHoTenChuThe.Text.Trim() + "'";
                objRpt.DataDefinition.FormulaFields["gs_Doc_Gia_Don_Vi"].Text = "'" + cclDonVi.Text.Trim() + "'";
                objRpt.DataDefinition.FormulaFields["gs_Doc_Gia_Ma_The"].Text = "'" + txtMaTheDoc.Text.Trim() + "'";
                objRpt.DataDefinition.FormulaFields["gs_Ly_Do_Phat"].Text = "'" + txtTenLyDo.Text.Trim() + "'";
                objRpt.DataDefinition.FormulaFields["gs_Ghi_Chu"].Text = "'" + txtGhiChu.Text.Trim() + "'";


                // The three checks run in order and each overwrites gs_Hinh_Thuc, so if more than
                // one option is checked the last one wins; if none is checked the field keeps the
                // report's own value.
                if (ckbGiamThe.Checked)
                {
                    objRpt.DataDefinition.FormulaFields["gs_Hinh_Thuc"].Text = "'Phạt giam thẻ từ ngày "
                        + dtpGiamTheTuNgay.Text + " đến ngày " + dtpGiamTheToiNgay.Text + "'";
                }

                if (ckbPhatTien.Checked)
                {
                    objRpt.DataDefinition.FormulaFields["gs_Hinh_Thuc"].Text
                        = "'Phạt số tiền " + txtPhatTienSoTien.Text + " đồng'";
                }

                if (ckbHinhThucKhac.Checked)
                {
                    objRpt.DataDefinition.FormulaFields["gs_Hinh_Thuc"].Text
                        = "'Phạt " + txtHinhThucKhac.Text + "'";
                }
                

                frmReport objForm = new frmReport();

                // The report window is modal, so this handler waits until it is closed.
                objForm.SetReportSource(objRpt);
                objForm.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Exit
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region ham put du lieu
        /// <summary>
        /// Enable or Disable control
        /// </summary>
        private void SetEnabledControl(bool IsAddEdit)
        {
            // Browse mode (false) enables navigation, print, exit and the new/edit/delete
            // commands; edit mode (true) enables only Save and Cancel.
            btnTop.Enabled = !IsAddEdit;
            btnNext.Enabled = !IsAddEdit;
            btnPrev.Enabled = !IsAddEdit;
            btnBottom.Enabled = !IsAddEdit;
            btnPrint.Enabled = !IsAddEdit;
            btnExit.Enabled = !IsAddEdit;

            btnSave.Enabled = IsAddEdit;
            btnCancel.Enabled = IsAddEdit;

            btnNew.Enabled = !IsAddEdit;
            btnEdit.Enabled = !IsAddEdit;
            btnDelete.Enabled = !IsAddEdit;

            SetReadOnlyControl(IsAddEdit);

            // The grid is locked during editing so that entering another row cannot replace
            // m_sCurrentID in the middle of an edit.
            gdvListData.Enabled = !IsAddEdit;

        }

        /// <summary>
        /// Read or Write
        /// </summary>
        private void SetReadOnlyControl(bool IsAddEdit)
        {
            // Unlocks every input together, including all three penalty-type inputs;
            // chkPhat_CheckedChanged narrows them only when an option changes.
            txtMaTheDoc.ReadOnly = !IsAddEdit;
            btnChonMaThe.Enabled = IsAddEdit;
            txtMaLyDo.ReadOnly = !IsAddEdit;
            dtpNgayPhat.Enabled = IsAddEdit;
            dtpGiamTheTuNgay.Enabled = IsAddEdit;
            dtpGiamTheToiNgay.Enabled = IsAddEdit;
            txtPhatTienSoTien.ReadOnly = !IsAddEdit;
            txtHinhThucKhac.ReadOnly = !IsAddEdit;
            txtGhiChu.ReadOnly = !IsAddEdit;

            ckbGiamThe.Enabled = IsAddEdit;
            ckbPhatTien.Enabled = IsAddEdit;
            ckbHinhThucKhac.Enabled = IsAddEdit;
        }

        /// <summary>
        /// Reset data in textbox to blank
        /// </summary>
        private void SetBlankControl()
        {
             //Information
            txtMaTheDoc.Text = "";
            // The stored code is cleared along with the text because the saved entity reads
            // CodeID_DataSource, not Text.
            txtMaTheDoc.CodeID_DataSource = "";
            cclHoTenChuThe.Text = "";
            cclDonVi.Text = "";

            //Information
            txtMaLyDo.Text = "";
            // Same rule for the reason: the entity uses the stored code, and the visible symbol is
            // display only.
            txtMaLyDo.CodeID_DataSource = "";
            txtTenLyDo.Text = "";
            dtpNgayPhat.Text = "";
            dtpGiamTheTuNgay.Text = "";
            dtpGiamTheToiNgay.Text = "";
            // The amount is reset through the control's numeric property rather than its text.
            txtPhatTienSoTien.Int = 0;
            txtHinhThucKhac.Text = "";
            txtGhiChu.Text = "";

            //Infor data
            lblUserName.Text = GlobalUser.gs_UserName;
            // The edit time is blanked because the record has not been saved yet.
            lblEditDate.Text = "";
        }

        /// <summary>
        /// Refresh
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads with whatever dates the filter currently shows, which discards any in-place
            // edits to dtMain.
            LoadDataFromDBToGrid();
        }

        #endregion

        #region Xu ly nghiep vu

        /// <summary>
        /// Nhap control -> tao entity
        /// </summary>
        private Library_Phat_The_Doc Create_Entity_From_ControlInput()
        {
            try
            {
                Library_Phat_The_Doc objEntity = new Library_Phat_The_Doc();

                // A new record asks the business layer for the next code in Library_Phat_The_Doc;
                // an edit keeps the selected key.
                if (m_fNewEdit == "N")
                {
                    objEntity.Ma_Hd = objLibrary_Phat_The_DocBLL.Get_Last_Code_ID("Library_Phat_The_Doc", 4);
                }
                else
                {
                    objEntity.Ma_Hd = m_sCurrentID;
                }

                // Stores the card code kept in CodeID_DataSource, not the serial shown in the box.
                objEntity.Ma_The_Doc = txtMaTheDoc.CodeID_DataSource;
                objEntity.Ngay = dtpNgayPhat.Text.Trim();
                objEntity.Ma_Ly_Do = txtMaLyDo.CodeID_DataSource;

                //0 - giam the, 1- phat tien, 2 - hinh thuc khac
                objEntity.Ma_Hinh_Thuc = ckbGiamThe.Checked ? "0" : ckbPhatTien.Checked ? "1" : "2";
                // Left empty here; only the type code is filled.
                objEntity.Ten_Hinh_Thuc = "";

                // All three penalty detail fields are saved whichever type is chosen, so unused
                // fields carry whatever the controls hold.
                objEntity.Phat_Tu_Ngay = dtpGiamTheTuNgay.Text.Trim();
                objEntity.Phat_Toi_Ngay = dtpGiamTheToiNgay.Text.Trim();
                objEntity.Phat_So_Tien = txtPhatTienSoTien.Double;
                objEntity.Phat_Ht_Khac = txtHinhThucKhac.Text.Trim();

                objEntity.Ghi_Chu = txtGhiChu.Text.Trim();
                objEntity.User_Name = Common.GlobalUser.gs_UserName;

                return objEntity;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Callers receive null when building fails; btnSave_Click passes it on to
                // CheckValidData.
                return null;
            }
        }

        /// <summary>
        /// Show data
        /// </summary>
        private void DisplayEntity(string strID)
        {
            try
            {
                // An empty id blanks the panel instead of querying.
                if (strID == "")
                {
                    SetBlankControl();
                    return;
                }

                objEntity = objLibrary_Phat_The_DocBLL.SelectOnlyOneEntityByID(strID);

                //Se thay cac gia tri bang DataSource
                txtMaTheDoc.CodeID_DataSource = objEntity.Ma_The_Doc;
                dtpNgayPhat.Text = objEntity.Ngay; 

                txtMaLyDo.CodeID_DataSource = objEntity.Ma_Ly_Do;
                // The lookup stores its result inside CheckValidInput, which the two getters below
                // read, so they must follow it directly.
                Common.CheckValidCodeInput.Get_Ten_From_CodeValue(CommonTable.dtTV_Dm_Ly_Do_Phat,
                    objEntity.Ma_Ly_Do, "ma", "ten", "ky_hieu");
                txtMaLyDo.Text = Common.CheckValidCodeInput.Get_Value_KyHieu();
                txtTenLyDo.Text = Common.CheckValidCodeInput.Get_Value_Ten();

                // 0 - giam the, 1- phat tien, 2 - hinh thuc khac
                ckbGiamThe.Checked = (objEntity.Ma_Hinh_Thuc == "0");
                // The type codes map one to one onto the three options; a code other than 0, 1 or
                // 2 leaves all three unchecked.
                ckbPhatTien.Checked = (objEntity.Ma_Hinh_Thuc == "1");
                ckbHinhThucKhac.Checked = (objEntity.Ma_Hinh_Thuc == "2");

                dtpGiamTheTuNgay.Text = objEntity.Phat_Tu_Ngay;
                dtpGiamTheToiNgay.Text = objEntity.Phat_Toi_Ngay;
                txtPhatTienSoTien.Double = objEntity.Phat_So_Tien;
                txtHinhThucKhac.Text = objEntity.Phat_Ht_Khac;
                txtGhiChu.Text = objEntity.Ghi_Chu;

                // Name, unit and serial come from fields returned with the record, so the box
                // shows the serial while its CodeID_DataSource holds the card code.
                cclHoTenChuThe.Text = objEntity.Ho_Ten;
                cclDonVi.Text = objEntity.Ten_Don_Vi;
                txtMaTheDoc.Text = objEntity.So_The_Doc;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lam tuoi Grid
        /// </summary>
        private void Refresh_DataGridView()
        {
            try
            {
                DataRow dr;

                // Adding creates a fresh row; editing finds the existing row by key and does
                // nothing if it is no longer in the table.
                if (m_fNewEdit == "N")
                {
                    dr = dtMain.NewRow();
                }
                else
                {
                    DataRow[] rowFinds = dtMain.Select("ma_hd='" + m_sCurrentID + "'");
                    if (rowFinds.Length == 0)
                        return;
                    dr = rowFinds[0];
                }

                // Values are copied from the panel controls, not re-read from the database, so the
                // grid shows what was typed.
                dr["ma_hd"] = m_sCurrentID;
                dr["ten_ly_do"] = txtTenLyDo.Text.Trim();
                dr["ngay"] = dtpNgayPhat.Text.Trim();

                dr["ten_the_doc"] = cclHoTenChuThe.Text.Trim();
                dr["so_the_doc"] = txtMaTheDoc.Text.Trim();

                if (m_fNewEdit == "N")
                {
                    dtMain.Rows.Add(dr);
                }

                // Accepting changes keeps the patched table free of pending row states.
                dtMain.AcceptChanges();

                if (m_fNewEdit == "N")
                {
                    // Selects the new row by assuming it is last in the default view; for example,
                    // with 10 rows in the view it selects index 9.
                    gdvListData.CurrentCell = gdvListData["ngay", dtMain.DefaultView.Count - 1];
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chon ma the doc tu nguon du lieu
        /// </summary>
        private void btnSelectMaThe_Click(object sender, EventArgs e)
        {
            
            try
            {
                // The card picker is a shared dialog held in AppVariable; its filter is refreshed
                // before each use.
                AppVariable.frmSelectTheDoc.Refresh_Filter();
                AppVariable.frmSelectTheDoc.ShowDialog();

                Library_The_Doc objEnt = new Library_The_Doc();
                // The chosen card fills the panel the same way ma_the_doc_Validating does for a
                // typed serial: name, unit text, code and serial.
                objEnt = AppVariable.frmSelectTheDoc.Get_The_Doc();
                cclHoTenChuThe.Text = objEnt.Ho_Ten;
                cclDonVi.Text = objEnt.Ghi_Chu0; //Dia chi + don vi
                txtMaTheDoc.CodeID_DataSource = objEnt.Ma;
                txtMaTheDoc.Text = objEnt.Serial;
                this.ActiveControl = txtMaTheDoc;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// One handler serves all three options. In browse mode it returns at once, so
        /// DisplayEntity can set the options without unlocking any inputs.
        /// </summary>
        private void chkPhat_CheckedChanged(object sender, EventArgs e)
        {
            if (m_fNewEdit == "")
                return;

            // Only the inputs that belong to the checked option stay editable; the others are
            // locked.
            dtpGiamTheTuNgay.Enabled = ckbGiamThe.Checked;
            dtpGiamTheToiNgay.Enabled = ckbGiamThe.Checked;
            txtPhatTienSoTien.ReadOnly = !ckbPhatTien.Checked;
            txtHinhThucKhac.ReadOnly = !ckbHinhThucKhac.Checked;
        }

        #endregion

        private void ma_ly_do_Validating(object sender, CancelEventArgs e)
        {
            // Looks up the typed symbol in the cached reason table; the getters below read that
            // lookup's stored result, so they must follow it.
            Common.Check_Valid_ID.Check_ID_In_DataTable(CommonTable.dtTV_Dm_Ly_Do_Phat,
                                            "DM_MA_TEN_KY_HIEU", txtMaLyDo.Text.ToString().Trim(), "", "",
                                            "ma", "ten", "ky_hieu");

            // The box is rewritten with the symbol found and the code is stored for saving. Focus
            // is never held here, so the user can leave the box with an unmatched entry.
            txtMaLyDo.Text = Common.Check_Valid_ID.Get_Value_KyHieu();
            txtMaLyDo.CodeID_DataSource = Common.Check_Valid_ID.Get_Value_Ma();
            txtTenLyDo.Text = Common.Check_Valid_ID.Get_Value_Ten();
        }

        private void ma_the_doc_Validating(object sender, CancelEventArgs e)
        {
            string sSerial = txtMaTheDoc.Text.Trim();

            // An empty box clears the card's name, unit and code, so nothing stale is saved.
            if (sSerial == "")
            {
                cclHoTenChuThe.Text = "";
                cclDonVi.Text = "";
                txtMaTheDoc.CodeID_DataSource = "";
                txtMaTheDoc.Text = "";
                return;
            }

            // An unknown serial cancels validation, which keeps focus in the box until a valid
            // serial is entered or the box is cleared.
            if (FunctionLibrary.Get_TheDocEntity_By_ID(sSerial, out objTheDoc) == false)
            {
                e.Cancel = true;
                return;
            }

            cclHoTenChuThe.Text = objTheDoc.Ho_Ten;
            cclDonVi.Text = objTheDoc.Ghi_Chu0; //don vi
            txtMaTheDoc.CodeID_DataSource = objTheDoc.Ma;
            // On success the box shows the card's serial, while the card code goes into
            // CodeID_DataSource for saving.
            txtMaTheDoc.Text = objTheDoc.Serial;
        }

    }
}
