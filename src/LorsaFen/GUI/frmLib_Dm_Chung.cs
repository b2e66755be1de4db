/*
 * Lets the user browse and maintain a set of shared catalogues that all live in one table, told
 * apart by its table_name column. The form loads every row once into the shared
 * CommonTable.dtLibrary_Dm_Chung, binds the grid to it, and switches catalogue by rewriting the
 * row filter on that table's default view from the chosen tree node's Name and the two search
 * boxes. RowEnter and the navigation buttons keep m_sCurrentID set to the "ma" of the current row,
 * and edit and delete act on that key. Adding and editing go through one reused dialog, printing
 * sends the filtered view to a report, and the import button copies rows for six school catalogues
 * from external databases. If a record was added or edited, closing the form calls
 * FunctionLibrary.Init_Common_Table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseControlLib;

namespace LorsaFen.GUI
{
    public partial class frmLib_Dm_Chung : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Data access object for the common table. It is passed by ref to the add/edit dialog, so
        /// both forms use the same instance.
        /// </summary>
        LorsaFen.BLL.Library_Dm_ChungBLL objLibrary_Dm_ChungBLL;
        /// <summary>
        /// Holds the "ma" value of the grid's current row. An empty string means no row is
        /// selected, and edit and delete then do nothing.
        /// </summary>
        private string m_sCurrentID = "";
        /// <summary>
        /// Created once in the constructor and reused for both new and edit. Its ID_DANH_MUC value
        /// decides which of the two it does.
        /// </summary>
        private frmLib_Danh_Muc_Chung_NewEdit frmNewEdit;
        private LorsaFen.Reports.rptSys_Dm_Ky_Hieu_Ten report;
        /// <summary>
        /// The table_name value of the catalogue being shown, taken from a tree node's Name.
        /// Refresh_Filter uses it as a LIKE prefix, so while it is empty every row matches.
        /// </summary>
        private String Defa_Table_Name = "";
        /// <summary>
        /// Set by new and edit, even when the dialog is cancelled. FormClosing reads it to decide
        /// whether to call FunctionLibrary.Init_Common_Table.
        /// </summary>
        bool Is_CheckUpdated = false;
        public frmLib_Dm_Chung()
        {
            try
            {
                // This must run first, because CreateConfigGrid adds columns to gdvListData, which
                // InitializeComponent creates.
                InitializeComponent();

                report = new LorsaFen.Reports.rptSys_Dm_Ky_Hieu_Ten();

                CreateConfigGrid();

                // The data object must exist before the dialog below is built, since the dialog
                // receives it by reference.
                objLibrary_Dm_ChungBLL = new LorsaFen.BLL.Library_Dm_ChungBLL(AppVariable.g_strConnection_LorsaFen);

                frmNewEdit = new frmLib_Danh_Muc_Chung_NewEdit(ref objLibrary_Dm_ChungBLL);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmLib_Dm_Chung_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads all catalogues in one query; the filter set next picks out the one to
                // show.
                LoadDataFromDBToGrid();

                tvwListTool.SelectedNode = tvwListTool.Nodes["lib_dm_kho_an_pham".ToLower()];
                // Sets the filter to the first library catalogue, to match the title text the
                // label starts with.
                Done_Function_Menu("lib_dm_kho_an_pham");
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region************Events on Toolbar************
        private void btnTop_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.CurrentRow == null)
                {
                    return;
                }
                // Already on the first row, so there is nowhere to move.
                if (gdvListData.CurrentRow.Index == 0)
                {
                    return;
                }
                // Moving CurrentCell is what changes the current row. The "ky_hieu" column is used
                // because it is a visible column.
                gdvListData.CurrentCell = gdvListData["ky_hieu", 0];
                // Reads the key from the row that is now current, so m_sCurrentID stays in step
                // with the grid.
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma"].Value.ToString();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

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
                // Steps back one row in display order, which is the order of the filtered view and
                // not of the table.
                gdvListData.CurrentCell = gdvListData["ky_hieu", gdvListData.CurrentRow.Index - 1];
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma"].Value.ToString();

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.CurrentRow == null)
                {
                    return;
                }
                // The last row index is RowCount - 1; AllowUserToAddRows is off, so there is no
                // blank new-row line to skip. For example, with 5 rows, index 4 stops here.
                if (gdvListData.CurrentRow.Index == gdvListData.RowCount - 1)
                {
                    return;
                }
                gdvListData.CurrentCell = gdvListData["ky_hieu", gdvListData.CurrentRow.Index + 1];
                m_sCurrentID = gdvListData.CurrentRow.Cells["ma"].Value.ToString();

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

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

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The empty ID_DANH_MUC tells the dialog to create a record. SetEnvironment passes the
        /// current catalogue name and title, so the new row is meant to join the catalogue shown.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            frmNewEdit.SetEnvironment(Defa_Table_Name, lblTitle.Text);
            frmNewEdit.ID_DANH_MUC = "";
            frmNewEdit.ShowDialog();
            // Refresh only repaints the grid and does not reload data from the database.
            gdvListData.Refresh();
            Is_CheckUpdated = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is current. The grid's DoubleClick is also wired to this
            // handler, so double-clicking an empty grid is harmless.
            if (m_sCurrentID.Trim() == "")
            {
                return;
            }
            frmNewEdit.SetEnvironment(Defa_Table_Name, lblTitle.Text);
            frmNewEdit.ID_DANH_MUC = m_sCurrentID;
            frmNewEdit.ShowDialog();
            gdvListData.Refresh();
            Is_CheckUpdated = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m_sCurrentID.Trim() == "")
            {
                return;
            }

            // The user must confirm before anything is deleted; answering No leaves both the
            // database and the grid unchanged.
            if (!Common.Messages.ShowYesNo(Common.Messages.Msg_Question_Delete))
            {
                return;
            }

            try
            {
                // The row is removed from the database first. If that throws, the catch block
                // skips the grid removal, so the screen still shows the row.
                objLibrary_Dm_ChungBLL.Delete(m_sCurrentID);

                // Removing the grid row takes it out of the bound table as well, so the shared
                // table matches the database without a reload.
                gdvListData.Rows.Remove(gdvListData.CurrentRow);
                gdvListData.Refresh();
                this.ActiveControl = gdvListData;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns without a message if nothing is loaded or the current filter shows no
                // rows.
                if (CommonTable.dtLibrary_Dm_Chung == null || CommonTable.dtLibrary_Dm_Chung.Rows.Count == 0)
                {
                    return;
                }
                if (gdvListData.RowCount == 0)
                {
                    return;
                }

                // The report is given the DefaultView, so it prints only the rows that pass the
                // current catalogue and search filter, in view order.
                report.SetDataSource(CommonTable.dtLibrary_Dm_Chung.DefaultView);
                // Formula field values are report expressions, so each text is wrapped in single
                // quotes to make it a string literal.
                report.DataDefinition.FormulaFields["gs_OfficeName"].Text = "'" + AppVariable.g_sCompanyName0 + "'";
                report.DataDefinition.FormulaFields["gs_SubOfficeName"].Text = "'" + AppVariable.g_sCompanyName + "'";
                report.DataDefinition.FormulaFields["gs_Title"].Text = "'" + lblTitle.Text.ToUpper() + "'";
                report.DataDefinition.FormulaFields["gs_Title_Ky_Hieu"].Text = "'Mã'";
                // The name column's heading comes from the grid, where a tree selection sets it to
                // " Tên " followed by the catalogue name.
                report.DataDefinition.FormulaFields["gs_Title_Ten"].Text = "'" + gdvListData.Columns["ten"].HeaderText.Trim() + "'";

                frmReport frm = new frmReport();
                frm.SetReportSource(report);
                frm.ShowDialog();


            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        #endregion
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Shows or hides the search panel each time it is clicked.
            gPanelFind.Visible = !gPanelFind.Visible;
            if (gPanelFind.Visible)
            {
                this.ActiveControl = f_ky_hieu;
                f_ky_hieu.Focus();
            }
            else
            {
                // Clearing the boxes fires TextChanged, which rebuilds the filter so only the
                // catalogue condition is left.
                f_ky_hieu.Text = "";
                f_ten.Text = "";
            }
        }

        private void f_TextBox_TextChanged(object sender, EventArgs e)
        {

            // Both search boxes share this handler, so every keystroke in either box filters the
            // list again at once.
            Refresh_Filter();
        }

        private void Refresh_Filter()
        {
            try
            {
                if (CommonTable.dtLibrary_Dm_Chung == null)
                {
                    return;
                }
                // Every filter starts with a prefix match on table_name. The other conditions are
                // joined with And and use no leading space; the closing parenthesis keeps the text
                // valid.
                string string_filter = "(table_name LIKE '" + Defa_Table_Name + "%')";
                if (f_ky_hieu.Text.Trim() != "")
                {
                    // Matches ky_hieu by prefix. For example, "AB" with the catalogue
                    // lib_dm_tac_gia gives "(table_name LIKE 'lib_dm_tac_gia%')And (ky_hieu LIKE
                    // 'AB%')".
                    string_filter = string_filter + "And (ky_hieu LIKE '" + Common.Functions.EscapeLikeValue(f_ky_hieu.Text.Trim()) + "%')";
                }
                if (f_ten.Text.Trim() != "")
                {
                    // Matches the name anywhere in the text because of the leading %. The user's
                    // text goes through EscapeLikeValue before it is quoted.
                    string_filter = string_filter + "And (ten LIKE '%" + Common.Functions.EscapeLikeValue(f_ten.Text.Trim()) + "%')";
                }

                // Setting RowFilter on the DefaultView changes what the bound grid shows, and
                // btnPrint uses the same view.
                CommonTable.dtLibrary_Dm_Chung.DefaultView.RowFilter = string_filter;

                gdvListData.Refresh();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A true value disables every command button and the grid, and false enables them all
        /// again.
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
            btnNew.Enabled = !IsAddEdit;
            btnEdit.Enabled = !IsAddEdit;
            btnDelete.Enabled = !IsAddEdit;
            gdvListData.Enabled = !IsAddEdit;
        }

        #region******Load data from Database to Grid************
        private void LoadDataFromDBToGrid()
        {
            try
            {
                // The old table is disposed before the static reference is replaced, because other
                // code can hold CommonTable.dtLibrary_Dm_Chung.
                if (CommonTable.dtLibrary_Dm_Chung != null) CommonTable.dtLibrary_Dm_Chung.Dispose();
                CommonTable.dtLibrary_Dm_Chung = new DataTable();
                // An empty argument loads the items of every catalogue, and Refresh_Filter then
                // narrows them to the one selected.
                CommonTable.dtLibrary_Dm_Chung = objLibrary_Dm_ChungBLL.Load_Items_Into_List("");

                if (CommonTable.dtLibrary_Dm_Chung != null)
                {
                    gdvListData.DataSource = CommonTable.dtLibrary_Dm_Chung;
                }

                // The new table comes with a fresh default view that has no filter, so the current
                // filter must be applied again.
                Refresh_Filter();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = gdvGridView.ModeColor.ColorDevice;
            gdvListData.SetColorRow(Color.AliceBlue);
            gdvListData.RowTemplate.Height = 30;
            // The "ma" column holds the record key that RowEnter, navigation and delete read.
            // "ky_hieu" is the code the user sees and types.
            gdvListData.AddColumns("TextBox", "ma", "ma", 120, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ky_hieu", "Ký hiệu", 120, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten", "Tên", 300, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ghi_chu", "Ghi chú", 350, true, true, "ML", "");
            // This column is bound to the "active" field and shown as a check box.
            gdvListData.AddColumns("checkbox", "active", "Đang SD", 80, true, true, "MC", "");
        }

        private void gdvListData_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // With no rows there is no record to point at, so the key is cleared and edit and
                // delete do nothing.
                if (gdvListData.RowCount == 0)
                {
                    m_sCurrentID = "";
                    return;
                }
                DataGridViewRow r = gdvListData.Rows[e.RowIndex];
                if (r != null)
                {
                    // Reads the key from the row being entered, not from CurrentRow, because
                    // CurrentRow can still be the old row while this event runs.
                    m_sCurrentID = r.Cells["ma"].Value.ToString();
                }
                else
                {
                    m_sCurrentID = "";
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void tvwListTool_DoubleClick(object sender, EventArgs e)
        {
            if (tvwListTool.SelectedNode == null)
            {
                return;
            }

            // Level 0 nodes are the two group headings. They hold no catalogue, so choosing them
            // leaves the list as it is.
            if (tvwListTool.SelectedNode.Level == 0)
            {
                return;
            }
            // The title and the name column heading both come from the node's text in lower case,
            // and btnPrint reuses them.
            lblTitle.Text = "Danh sách " + tvwListTool.SelectedNode.Text.Trim().ToLower();
            gdvListData.Columns["ten"].HeaderText = " Tên " + tvwListTool.SelectedNode.Text.Trim().ToLower();

            // The node's Name is the table_name value of the catalogue, such as lib_dm_tac_gia.
            Done_Function_Menu(tvwListTool.SelectedNode.Name.Trim());
        }

        private void tvwListTool_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a node does the same as a double-click, so the tree can be used from the
            // keyboard.
            if (e.KeyCode == Keys.Return)
            {
                if (tvwListTool.SelectedNode == null)
                {
                    return;
                }

                if (tvwListTool.SelectedNode.Level == 0)
                {
                    return;
                }
                lblTitle.Text = "Danh sách " + tvwListTool.SelectedNode.Text.Trim().ToLower();
                gdvListData.Columns["ten"].HeaderText = " Tên " + tvwListTool.SelectedNode.Text.Trim().ToLower();

                Done_Function_Menu(tvwListTool.SelectedNode.Name.Trim());
            }
        }

        private void Done_Function_Menu(string NameFunction)
        {
            try
            {
                // Heading nodes have Names that start with "Node", and the current catalogue stays
                // as it is for them.
                if (NameFunction.Trim().Substring(0, 4) == "Node")
                {
                    return;
                }
                // Records the catalogue that add, edit, print and import will use from now on.
                Defa_Table_Name = NameFunction;

                Refresh_Filter();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void frmLib_Dm_Chung_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Is_CheckUpdated) return;
            // Runs only after an add or edit, so that other screens pick up the changed catalogue
            // data.
            FunctionLibrary.Init_Common_Table();
        }

        private void btnVEMIS_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the six system catalogues have a source to import from. Any other choice
                // shows a warning and writes nothing.
                if (Defa_Table_Name != "dm_bo_mon" &&
                    Defa_Table_Name != "dm_lop_hoc" &&
                    Defa_Table_Name != "dm_nam_hoc" &&
                    Defa_Table_Name != "dm_khoi_hoc" &&
                    Defa_Table_Name != "dm_mon_hoc" &&
                    Defa_Table_Name != "dm_cap_hoc")
                {
                    Common.Messages.ShowWarning("Chỉ nhận dữ liệu từ VEMIS những bảng hệ thống...");
                    return;
                }

                string string_query = "";
                DataTable dt = new DataTable();
                switch (Defa_Table_Name)
                {
                    case "dm_bo_mon":
                        // Each query renames the source columns to ma and ten, so the loop below
                        // handles every catalogue the same way.
                        string_query = "SELECT  ToBoMonID as ma, TenToBoMon as ten ";
                        string_query += "FROM    VEMIS_Common.dbo.DM_ToBoMon";

                        dt = objLibrary_Dm_ChungBLL.SelectTable(string_query);

                        break;
                    case "dm_mon_hoc":
                        string_query = "SELECT  MonHocID as ma, TenMonHoc as ten ";
                        string_query += "FROM    VEMIS_Common.dbo.DM_MonHoc";

                        dt = objLibrary_Dm_ChungBLL.SelectTable(string_query);

                        break;
                    case "dm_nam_hoc":
                        string_query = "SELECT  NamHocID as ma, TenNamHoc as ten ";
                        string_query += "FROM    VEMIS_Common.dbo.DM_NamHoc";

                        dt = objLibrary_Dm_ChungBLL.SelectTable(string_query);

                        break;
                    case "dm_khoi_hoc":
                        string_query = "SELECT  KhoiLopID as ma, TenKhoiLop as ten ";
                        string_query += "FROM    VEMIS_Common.dbo.DM_KhoiLop";

                        dt = objLibrary_Dm_ChungBLL.SelectTable(string_query);

                        break;
                    case "dm_lop_hoc":
                        // Only the class catalogue also brings ma_parent, built by joining two
                        // source key columns. The loop stores it only for dm_lop_hoc.
                        string_query = "SELECT   LopHocID as ma, TenLopHoc as ten, FK_HocKyID + FK_NamHocID  as ma_parent ";
                        string_query += "FROM    VEMIS_Student.dbo.HS_LopHoc";

                        dt = objLibrary_Dm_ChungBLL.SelectTable(string_query);

                        break;
                    case "dm_cap_hoc":
                        string_query = "SELECT   CapHocID as ma, TenCapHoc as ten ";
                        string_query += "FROM    VEMIS_Common.dbo.DM_CapHoc";

                        dt = objLibrary_Dm_ChungBLL.SelectTable(string_query);

                        break;
                }

                // A null result or an empty source table gives no message and no count.
                if (dt == null || dt.Rows.Count == 0)
                {
                    return;
                }

                LorsaFen.Entity.Library_Dm_Chung entity = new LorsaFen.Entity.Library_Dm_Chung();
                int temp = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The source key becomes ky_hieu of the new record, while ma gets a freshly
                    // generated code.
                    string x_id = dt.Rows[i]["ma"].ToString().Trim();
                    string x_ten = dt.Rows[i]["ten"].ToString().Trim();
                    bool has_item = false;
                    // A source row counts as present when any row in the shared table, from any
                    // catalogue, has the same name and a ky_hieu equal to the source key. Both
                    // sides are trimmed.
                    for (int k = 0; k < CommonTable.dtLibrary_Dm_Chung.Rows.Count; k++)
                    {
                        string y_ten = CommonTable.dtLibrary_Dm_Chung.Rows[k]["ten"].ToString().Trim();
                        string y_ky_hieu = CommonTable.dtLibrary_Dm_Chung.Rows[k]["ky_hieu"].ToString().Trim();
                        if (y_ten == x_ten && y_ky_hieu == x_id)
                        {
                            has_item = true;
                            break;
                        }
                    }

                    if (!has_item)
                    {
                        entity = new LorsaFen.Entity.Library_Dm_Chung();
                        // Asks for the next code for Library_Dm_Chung, with the 4 passed as the
                        // second argument. This is called once per record, just before that record
                        // is saved.
                        entity.Ma = objLibrary_Dm_ChungBLL.Get_Last_Code_ID("Library_Dm_Chung", 4);
                        entity.Ten = dt.Rows[i]["ten"].ToString().Trim();
                        entity.Ky_Hieu = dt.Rows[i]["ma"].ToString().Trim();
                        entity.Ghi_Chu = "";
                        entity.Active = true;
                        entity.Table_Name = Defa_Table_Name;
                        if (Defa_Table_Name == "dm_lop_hoc")
                        {
                            entity.Ma_Parent = dt.Rows[i]["ma_parent"].ToString().Trim();
                        }
                        else
                        {
                            entity.Ma_Parent = "";
                        }
                        entity.Username = Common.GlobalUser.gs_UserName;

                        // The "N" flag marks this as a create rather than an update.
                        objLibrary_Dm_ChungBLL.Create_Update(entity, "N");
                        DataRow r = CommonTable.dtLibrary_Dm_Chung.NewRow();
                        r["ma"] = entity.Ma;
                        r["ky_hieu"] = entity.Ky_Hieu;
                        r["ten"] = entity.Ten;
                        r["table_name"] = entity.Table_Name;
                        r["ghi_chu"] = entity.Ghi_Chu;
                        r["Active"] = 1;
                        // Adding the row to the shared table lets later source rows in the same
                        // run find it, so a repeated name and key pair is inserted only once.
                        CommonTable.dtLibrary_Dm_Chung.Rows.Add(r);
                        temp = temp + 1;
                    }
                }

                // Reports how many rows were inserted. For example, 10 source rows with 3 already
                // present gives 7.
                Common.Messages.ShowDialog("Chương trình đã chuyển " + temp + " bản ghi vào CSDL thư viện.");
                gdvListData.Refresh();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
