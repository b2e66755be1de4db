/*
 * Edits one shared lookup list, picked by the table name given to the constructor, whose rows are
 * filtered by a table_name value. Load builds the grid columns, locks the inputs and binds dtMain
 * to the grid. Entering a row or pressing a navigation button sets m_sCurrentID, and DisplayEntity
 * re-reads that record through the BLL into the detail fields. New and Edit set m_fNewEdit to "N"
 * or "E" and unlock the inputs. Save checks the symbol for duplicates, builds an entity, writes it
 * through the BLL and then patches dtMain in place instead of reloading it; Cancel only relocks.
 * Print hands dtMain to a report.
 */
using System;
using System.Data;
using System.Windows.Forms;

using LorsaFen.BLL;
using LorsaFen.Entity;
using LorsaFen.Reports;

using Common;

namespace LorsaFen.GUI
{
    public partial class frmLibrary_Dm_Chung : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Table bound to the grid: filled by LoadDataFromDBToGrid, patched in place by
        /// Refresh_DataGridView after each save, and used as the report data source by Print.
        /// </summary>
        private DataTable dtMain;        
        /// <summary>
        /// Built in the constructor from the connection string; every database read, write, code
        /// lookup and check goes through this object.
        /// </summary>
        private Library_Dm_ChungBLL objLibrary_Dm_ChungBLL;
        /// <summary>
        /// Holds the last entity read by DisplayEntity or built by Save.
        /// </summary>
        private Library_Dm_Chung objEntity;

        /// <summary>
        /// Mode flag: "N" while adding, "E" while editing, and " " or "" otherwise. Save,
        /// Create_Entity_From_ControlInput and Refresh_DataGridView all branch on "N", so it must
        /// stay set until the grid has been patched.
        /// </summary>
        private string m_fNewEdit = " ";
        /// <summary>
        /// The "ma" of the selected row. Empty means nothing is selected: Edit and Delete then
        /// return at once, and DisplayEntity blanks the fields.
        /// </summary>
        private string m_sCurrentID = "";
        /// <summary>
        /// Lowercased, trimmed table name. It is the load filter, goes to the duplicate check, and
        /// is stamped on every saved entity.
        /// </summary>
        private string Defa_Table_Name = "";
        /// <summary>
        /// Caption for the name field. The constructor puts it on the label, and CreateConfigGrid
        /// uses it as the header of the ten column.
        /// </summary>
        private string g_sTen = "";
        /// <summary>
        /// Report title; Print uppercases it before passing it to the report.
        /// </summary>
        private string g_sTieuDe_Report = "";
        /// <summary>
        /// Takes the connection string and the name of the list to edit. The switch chooses the
        /// captions only; data access depends on Defa_Table_Name.
        /// </summary>
        public frmLibrary_Dm_Chung(string strConnectString, string strTableName)
        {
            try
            {
                InitializeComponent();
                objLibrary_Dm_ChungBLL = new Library_Dm_ChungBLL(strConnectString);
                Defa_Table_Name = strTableName.ToLower().Trim();
                // Each known table name sets the window title, the name caption and the report
                // title. Any other name falls to the default branch with generic captions.
                switch (strTableName)
                {
                    case "lib_dm_phan_loai":
                        this.Text = "Cập nhật danh mục phân loại ấn phẩm";
                        g_sTen = "Tên loại";
                        g_sTieuDe_Report = "Danh mục phân loại ấn phẩm";
                        break;
                    case "lib_dm_ma_ddc":
                        this.Text = "Cập nhật danh mục phân loại mã DDC";
                        g_sTen = "Tên mã DDC";
                        g_sTieuDe_Report = "Danh mục phân loại mã DDC";
                        break;
                    case "lib_dm_nguon_kp":
                        this.Text = "Cập nhật danh mục tính chất nguồn";
                        g_sTen = "Tên tính chất nguồn";
                        g_sTieuDe_Report = "Danh mục tính chất nguồn";
                        break;
                    case "lib_dm_ngon_ngu":
                        this.Text = "Cập nhật danh mục ngôn ngữ";
                        g_sTen = "Tên ngôn ngữ";
                        g_sTieuDe_Report = "Danh mục ngôn ngữ";
                        break;

                    case "lib_dm_tac_gia":
                        this.Text = "Cập nhật danh mục tác giả";
                        g_sTen = " Tên tác giả";
                        g_sTieuDe_Report = "Danh mục tác giả";
                        break;

                    case "lib_dm_nha_xuat_ban":
                        this.Text = "Cập nhật danh mục nhà xuất bản";
                        g_sTen = "Tên nhà xuất bản";
                        g_sTieuDe_Report = "Danh mục nhà xuất bản";
                        break;

                    case "lib_dm_size":
                        this.Text = "Cập nhật danh mục khổ sách";
                        g_sTen = "Khổ sách";
                        g_sTieuDe_Report = "Danh mục khổ sách, ấn phẩm..";
                        break;

                    case "lib_dm_linh_vuc":
                        this.Text = "Cập nhật danh mục lĩnh vực";
                        g_sTen = "Tên lĩnh vực";
                        g_sTieuDe_Report = "Danh mục lĩnh vực";
                        break;
                    case "lib_dm_dinh_dang":
                        this.Text = "Cập nhật danh mục phân loại ấn phẩm theo định dang lưu trữ...";
                        g_sTen = "Tên định dạng";
                        g_sTieuDe_Report = "Danh mục định dạng";
                        break;

                    case "lib_dm_tinh_trang":
                        this.Text = "Cập nhật danh mục tình trạng ấn phẩm";
                        g_sTen = "Tên tình trạng";
                        g_sTieuDe_Report = "Danh mục trình trạng ấn phẩm";
                        break;

                    case "lib_dm_trang_thai":
                        this.Text = "Cập nhật danh mục trạng thái ấn phẩm";
                        g_sTen = "Tên trạng thái";
                        g_sTieuDe_Report = "Danh mục trình trạng ấn phẩm";
                        break;
                    case "lib_dm_nha_cung_cap":
                        this.Text = "Cập nhật danh mục nhà cung cấp...";
                        g_sTen = "Tên nhà cung cấp";
                        g_sTieuDe_Report = "Danh mục nhà cung cấp";
                        break;
                    case "lib_dm_kho_an_pham":
                        this.Text = "Cập nhật danh mục kho chứa ấn phẩm...";
                        g_sTen = "Tên kho";
                        g_sTieuDe_Report = "Danh mục kho ấn phẩm";
                        break;
                    case "lib_dm_mon_loai":
                        this.Text = "Cập nhật danh mục môn loại....";
                        g_sTen = "Tên môn loại";
                        g_sTieuDe_Report = "Danh mục môn loại";
                        break;
                    case "lib_dm_ly_do_phat":
                        this.Text = "Cập nhật danh mục lý do phạt các thẻ đọc khi vi phạm quy định";
                        g_sTen = "Lý do phạt";
                        g_sTieuDe_Report = "Danh mục lý do phạt";
                        break;

                    default:
                        this.Text = "Cập nhật danh mục";
                        g_sTen = "Tên gọi";
                        g_sTieuDe_Report = "Danh mục";
                        break;
                }
                // Set here because Load runs after the constructor and reuses g_sTen for the grid
                // header, so label and column read the same.
                lblTen.Text = g_sTen;
            }
            catch (Exception ex)
            {
                // A failure here is only shown; the form still opens with whatever captions were
                // set before the error.
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            
            
        }
        private void frmLibrary_Dm_Chung_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns are created before the table is bound, so the named cells "ky_hieu" and
                // "ma", used by navigation and RowEnter, exist once rows arrive.
                CreateConfigGrid();
                
                // Starts in browse mode: Save and Cancel off, inputs read-only, grid enabled.
                SetEnabledControl(false);
                LoadDataFromDBToGrid();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }            
        }
        /// <summary>
        /// Jumps to row 0. It returns when there is no current row or the first row is already
        /// current.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.CurrentRow == null)
                {
                    return;
                }
                if (gdvListData.CurrentRow.Index == 0)
                {
                    return;
                }
                // Moving CurrentCell to another row also raises RowEnter, which loads the same
                // record; the next two lines then set the ID and load it once more.
                gdvListData.CurrentCell = gdvListData["ky_hieu", 0];
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma"].Value.ToString();
                DisplayEntity(m_sCurrentID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Moves up one row; the index 0 guard stops it at the top. Example: from row 3 it moves to
        /// row 2 and shows that record.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.CurrentRow == null)
                {
                    return;
                }
                if (gdvListData.CurrentRow.Index == 0)
                {
                    return;
                }
                gdvListData.CurrentCell = gdvListData["ky_hieu", gdvListData.CurrentRow.Index - 1];
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma"].Value.ToString();
                DisplayEntity(m_sCurrentID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Moves down one row. The guard compares against RowCount - 1, so with 5 rows a current
        /// index of 4 returns without moving.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.CurrentRow == null)
                {
                    return;
                }
                if (gdvListData.CurrentRow.Index == gdvListData.RowCount - 1)
                {
                    return;
                }
                gdvListData.CurrentCell = gdvListData["ky_hieu", gdvListData.CurrentRow.Index + 1];
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma"].Value.ToString();
                DisplayEntity(m_sCurrentID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Jumps to the last row, index RowCount - 1, unless that row is already current.
        /// </summary>
        private void btnBottom_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.CurrentRow == null)
                {
                    return;
                }
                if (gdvListData.CurrentRow.Index == gdvListData.RowCount - 1)
                {
                    return;
                }
                gdvListData.CurrentCell = gdvListData["ky_hieu", gdvListData.RowCount - 1];
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma"].Value.ToString();
                DisplayEntity(m_sCurrentID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enters add mode with blank inputs. m_sCurrentID still holds the previous row's code
        /// until Save replaces it with the new one.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {            
            m_fNewEdit = "N";
            SetEnabledControl(true);
            SetBlankControl();
            this.ActiveControl = ky_hieu;
        }
        /// <summary>
        /// Needs a selected record. The fields keep the values shown, so the user edits the record
        /// already displayed.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (m_sCurrentID.Trim()=="")
            {
                return;
            }            
            m_fNewEdit = "E";
            SetEnabledControl(true);
            this.ActiveControl = ky_hieu;
        }
        /// <summary>
        /// Asks for confirmation, then deletes by code. The database delete runs first, so if it
        /// throws, the grid row is not removed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m_sCurrentID.Trim() == "")
            {
                return;
            }
            if (!Messages.ShowYesNo(Messages.Msg_Question_Delete))
            {
                return; // Hoi co xoa khong
            }
            try
            {
                objLibrary_Dm_ChungBLL.Delete(m_sCurrentID);
                gdvListData.Rows.Remove(gdvListData.CurrentRow);
                gdvListData.Refresh();
                this.ActiveControl = gdvListData;               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Save order: duplicate check, build entity, validate, write, patch dtMain, then leave
        /// edit mode. Any step that fails returns and leaves the form in edit mode.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {                
                // For a new record no ID is excluded, so any existing use of the symbol counts.
                // For an edit the current ID is excluded, so keeping a record's own symbol gives 0
                // and passes.
                if ((objLibrary_Dm_ChungBLL.CheckIDExitsInDB(ky_hieu.Text.Trim(), m_fNewEdit == "N" ? "" : m_sCurrentID, Defa_Table_Name) > 0))
                {
                    Messages.ShowError("Mã này đã được sử dụng....Nhập giá trị mã khác...");
                    return;
                }
                // For a new record this is also where the new code is generated.
                objEntity = Create_Entity_From_ControlInput();
                if (!objLibrary_Dm_ChungBLL.CheckValidData(objEntity))
                {
                    return;
                }
                objLibrary_Dm_ChungBLL.Create_Update(objEntity, m_fNewEdit);                
                // Now holds the saved code, so Refresh_DataGridView can fill in or find the row by
                // it.
                m_sCurrentID = objEntity.Ma;
                // Must run before m_fNewEdit is cleared, since it decides between adding and
                // updating a row by that flag.
                this.Refresh_DataGridView();
                
                m_fNewEdit = "";
                this.SetEnabledControl(false);
                this.ActiveControl = gdvListData;
                gdvListData.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Only leaves edit mode. It does not re-read the record, so the fields show the typed or
        /// blanked values until DisplayEntity runs again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_fNewEdit = "";
            this.SetEnabledControl(false);
            this.ActiveControl = gdvListData;
            gdvListData.Refresh();
        }
        /// <summary>
        /// Prints the loaded rows; returns when nothing is loaded.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {            
            try
            {
                if (dtMain == null || dtMain.Rows.Count == 0)
                {
                    return;
                }
                rptSys_Dm_Ky_Hieu_Ten objRpt = new rptSys_Dm_Ky_Hieu_Ten();
                objRpt.SetDataSource(dtMain);
                
                // Formula field text is a formula expression, so each value is wrapped in single
                // quotes to make it a string literal.
                objRpt.DataDefinition.FormulaFields["gs_OfficeName"].Text = "'" + AppVariable.g_sCompanyName0 + "'";
                objRpt.DataDefinition.FormulaFields["gs_SubOfficeName"].Text = "'" + AppVariable.g_sCompanyName + "'";

                objRpt.DataDefinition.FormulaFields["gs_Title"].Text = "'" + g_sTieuDe_Report.ToUpper() + "'";
                // Uses the ten column header, which is g_sTen, as the caption of the name column
                // in the report.
                objRpt.DataDefinition.FormulaFields["gs_Title_Ten"].Text = "'" + gdvListData.Columns["ten"].HeaderText.Trim() + "'";
                frmReport f = new frmReport();
                f.SetReportSource(objRpt);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            return;
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
        }
        #region  Ham phu tro
        /// <summary>
        /// true switches to edit mode: Save, Cancel and the inputs are on, everything else is off.
        /// The grid is disabled so that entering another row cannot change m_sCurrentID or reload
        /// the fields mid-edit.
        /// </summary>
        private void SetEnabledControl(bool IsAddEdit)
        {
            btnTop.Enabled = !IsAddEdit;
            btnNext.Enabled = !IsAddEdit;
            btnPrev.Enabled = !IsAddEdit;
            btnBottom.Enabled = !IsAddEdit;
            btnFind.Enabled = !IsAddEdit;
            btnPrint.Enabled = !IsAddEdit;
            btnExit.Enabled = !IsAddEdit;

            btnSave.Enabled = IsAddEdit;
            btnCancel.Enabled = IsAddEdit;
            btnNew.Enabled = !IsAddEdit;
            btnEdit.Enabled = !IsAddEdit;
            btnDelete.Enabled = !IsAddEdit;
            SetReadOnlyControl(IsAddEdit);
            gdvListData.Enabled = !IsAddEdit;
        }
        /// <summary>
        /// Text boxes become read-only and the check box is disabled outside edit mode.
        /// </summary>
        private void SetReadOnlyControl(bool IsAddEdit)
        {
            this.ten.ReadOnly = !IsAddEdit;
            this.ky_hieu.ReadOnly = !IsAddEdit;            
            this.ghi_chu.ReadOnly = !IsAddEdit;
            this.active.Enabled = IsAddEdit;

        }
        /// <summary>
        /// Clears the inputs for a new record. The status bar shows the current user and an empty
        /// edit date.
        /// </summary>
        private void SetBlankControl()
        {
            this.ten.Text = "";
            this.ky_hieu.Text = "";            
            this.ghi_chu.Text = "";
            this.active.Checked = false;
            this.lblUserName.Text = GlobalUser.gs_UserName;
            this.lblEditDate.Text = "";
        }
        /// <summary>
        /// Disposes the previous table, then loads the rows whose trimmed table_name equals this
        /// form's table. Single quotes are doubled so the name stays one SQL literal: o'x becomes
        /// 'o''x'. If the BLL returns null, the grid's DataSource is not reassigned.
        /// </summary>
        private void LoadDataFromDBToGrid()
        {
            try
            {
                if (dtMain != null)
                {
                    dtMain.Dispose();
                }
                dtMain = new DataTable();
                dtMain = objLibrary_Dm_ChungBLL.Load_Items_Into_List("(Rtrim(table_name) ='"+Defa_Table_Name.Replace("'", "''")+"')");
                if (dtMain != null)
                {
                    gdvListData.DataSource = dtMain;
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }            
        }        
        /// <summary>
        /// A new record gets its code from Get_Last_Code_ID; an edit keeps m_sCurrentID. Ma_Parent
        /// is always empty. On an exception it shows the error and returns null.
        /// </summary>
        private Library_Dm_Chung Create_Entity_From_ControlInput()
        {
            try
            {
            Library_Dm_Chung newEntity = new Library_Dm_Chung();
            if (m_fNewEdit == "N")
            {
                newEntity.Ma = objLibrary_Dm_ChungBLL.Get_Last_Code_ID("Library_Dm_Chung", 4);
            }
            else
            {
                newEntity.Ma = m_sCurrentID;            
            }            
            newEntity.Ten = ten.Text.Trim();
            newEntity.Ky_Hieu = ky_hieu.Text.Trim();            
            newEntity.Ghi_Chu = ghi_chu.Text.Trim();
            newEntity.Active = active.Checked;
            newEntity.Ma_Parent = "";
            newEntity.Username = GlobalUser.gs_UserName;
            newEntity.Table_Name = Defa_Table_Name;
            return newEntity;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
                return null;
            }
        }
        /// <summary>
        /// An empty ID only blanks the fields. Otherwise the record is fetched again from the
        /// database rather than read from the grid, and the status bar shows its user and edit
        /// date.
        /// </summary>
        private void DisplayEntity(string strID)
        {
            try
            {
                if (strID == "")
                {
                    SetBlankControl();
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }            
        }        
        #endregion

        #region  Ham phu tro tren luoi
        /// <summary>
        /// Must run before binding. Row height 30 replaces the designer's 25. The columns are named
        /// after the table's fields, and the ten header is taken from g_sTen.
        /// </summary>
        private void CreateConfigGrid()
        {            
            gdvListData.ModeColorRow = 1; // to mau ca dong du lieu....
            gdvListData.SetColorRow(System.Drawing.Color.AliceBlue); // Mau nen le
            gdvListData.RowTemplate.Height = 30;

            gdvListData.AddColumns("TextBox", "ma", "ma",120,false,true, "ML","");
            gdvListData.AddColumns("TextBox", "ky_hieu", "Ký hiệu",120,true,true, "ML","");
            gdvListData.AddColumns("TextBox", "ten", g_sTen,300,true,true, "ML","");
            gdvListData.AddColumns("TextBox", "ghi_chu", "Ghi chú",350,true,true, "ML","");
            gdvListData.AddColumns("checkbox", "active","Đang SD" , 80, true, true, "MC", "");
        }
        /// <summary>
        /// Writes the saved values into dtMain instead of reloading. A new row is appended. An
        /// edited row is found by code and, if missing, the method returns without changing the
        /// grid.
        /// </summary>
        private void Refresh_DataGridView()
        {
            try
            {
                DataRow objDataRow;
                if (m_fNewEdit == "N")
                {
                    objDataRow = dtMain.NewRow();
                }
                else
                {
                    DataRow[] drs;
                    drs = dtMain.Select("ma='" + m_sCurrentID + "'");
                    if (drs.Length == 0)
                    {
                        return;
                    }
                    else
                    {
                        objDataRow = drs[0];
                    }
                }                
                //Ma, Ten, Ky_Hieu, Ghi_Chu, Ma_Parent, Active, Username, Edit_Date
                objDataRow["ma"] = m_sCurrentID;            
                objDataRow["ten"] = ten.Text.Trim();
                objDataRow["ky_hieu"] = ky_hieu.Text.Trim();
                objDataRow["ghi_chu"] = ghi_chu.Text.Trim();
                objDataRow["active"] = active.Checked;
                if (m_fNewEdit == "N")
                {
                    dtMain.Rows.Add(objDataRow);
                }
                // Marks the patched rows Unchanged, so dtMain mirrors the saved state and keeps no
                // pending edits.
                dtMain.AcceptChanges();

                if (m_fNewEdit == "N")
                {
                    // Selects the appended row, taken to be the last row of the default view.
                    // Example: after adding to 6 rows the view holds 7, so index 6 is selected.
                    gdvListData.CurrentCell = gdvListData["ky_hieu",dtMain.DefaultView.Count - 1];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }            
        }
        /// <summary>
        /// Runs on every row change, including those caused by navigation. It reads the code from
        /// the row being entered, e.RowIndex, and reloads that record into the fields.
        /// </summary>
        private void gdvListData_RowEnter(object sender, DataGridViewCellEventArgs e)
        {            
            try
            {            
                // An empty grid clears the selection, so Edit and Delete return early.
                if (gdvListData.RowCount == 0)
                {
                    m_sCurrentID = "";
                    return;
                }
                DataGridViewRow dgr = gdvListData.Rows[e.RowIndex];                
                if (dgr != null)
                {
                    m_sCurrentID = dgr.Cells["ma"].Value.ToString();
                }
                else
                {
                    m_sCurrentID = "";
                }
                DisplayEntity(m_sCurrentID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Cảnh báo lỗi", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }        
        }
        private void gdvListData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            
        }        
        #endregion

    }
}
