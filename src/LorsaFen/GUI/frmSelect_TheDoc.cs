/*
 * Lets the user pick one reader card from the card table shared through CommonTable.dtTV_TheDoc,
 * with the grid bound straight to that table. The constructor defines the grid columns, loads the
 * school-year list, fills a readable status column and binds the grid. Each filter control
 * (card-type radio buttons, year and class combos, serial and name boxes) rebuilds a RowFilter on
 * the table's DefaultView, so the grid shows only matching rows. Entering a row stores its "ma" in
 * m_sCurrentID; Select closes keeping it, Exit clears it, and the caller then reads ID or
 * Get_The_Doc. The filter and the added column stay on the shared table after the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseControlLib;
using Common;
using LorsaFen.Entity;
using LorsaFen.BLL;

namespace LorsaFen.GUI
{
    public partial class frmSelect_TheDoc : DevComponents.DotNetBar.Office2007Form
    {
        #region Global declearations
        /// <summary>
        /// The "ma" of the last row entered; an empty string means no card was chosen. It is
        /// cleared when a filter leaves no rows or when Exit is pressed.
        /// </summary>
        private System.String m_sCurrentID = "";
        /// <summary>
        /// Created here and again in LoadDanhMucNamHoc, each time only when the connection string
        /// is not empty.
        /// </summary>
        LorsaFen.BLL.Library_The_DocBLL objLibrary_The_DocBLL;
        #endregion

        #region Define Form Functions
        public frmSelect_TheDoc()
        {
            try
            {
                // This must run first, because every later step touches controls it creates.
                InitializeComponent();
                if (AppVariable.g_strConnection_LorsaFen != "")
                {
                    objLibrary_The_DocBLL = new LorsaFen.BLL.Library_The_DocBLL(AppVariable.g_strConnection_LorsaFen);
                }
                // The columns are defined before the table is bound at the end of this block.
                CreateConfigGrid();
                // Setting cbNamHoc's data source and index inside this call raises
                // cbNamHoc_SelectedIndexChanged, which loads the class list for that year.
                LoadDanhMucNamHoc();
                if (CommonTable.dtTV_TheDoc != null)
                {
                    // The table is shared, so a filter left by an earlier opening of this form is
                    // removed before the grid is shown.
                    CommonTable.dtTV_TheDoc.DefaultView.RowFilter = "";
                    // The column is added only once, so a form opened a second time reuses the
                    // same column.
                    if (!CommonTable.dtTV_TheDoc.Columns.Contains("trang_thai"))
                    {
                        CommonTable.dtTV_TheDoc.Columns.Add("trang_thai", typeof(System.String));
                    }
                    // Each status code is compared with the integer value of a TrangThaiTheDoc
                    // member, written as a string. If LUU_THONG's value is N, a row whose
                    // ma_trang_thai is "N" gets "Đang lưu thông". A code that matches no member
                    // keeps whatever trang_thai held before.
                    for (int i = 0; i < CommonTable.dtTV_TheDoc.Rows.Count; i++)
                    {
                        string ma_trang_thai = CommonTable.dtTV_TheDoc.Rows[i]["ma_trang_thai"].ToString();
                        if (ma_trang_thai == Convert.ToInt32(TrangThaiTheDoc.LUU_THONG).ToString())
                        {
                            CommonTable.dtTV_TheDoc.Rows[i]["trang_thai"] = "Đang lưu thông";
                        }
                        else if (ma_trang_thai == Convert.ToInt32(TrangThaiTheDoc.CHO_KICH_HOAT).ToString())
                        {
                            CommonTable.dtTV_TheDoc.Rows[i]["trang_thai"] = "Chờ kích hoạt";
                        }
                        else if (ma_trang_thai == Convert.ToInt32(TrangThaiTheDoc.CAM_MUON).ToString())
                        {
                            CommonTable.dtTV_TheDoc.Rows[i]["trang_thai"] = "Cấm mượn";
                        }
                        else if (ma_trang_thai == Convert.ToInt32(TrangThaiTheDoc.KHAC).ToString())
                        {
                            CommonTable.dtTV_TheDoc.Rows[i]["trang_thai"] = "Khác";
                        }
                    }
                    gdvListData.DataSource = CommonTable.dtTV_TheDoc;
                }
            }
            catch (Exception ex)
            {
                // The error is only shown, and construction goes on with whatever state was
                // reached.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void frmSelect_The_Doc_Load(object sender, EventArgs e)
        {
            // Emptying a box that held text raises TextChanged, which reapplies the filter through
            // Refresh_Filter.
            txtTenChuThe.Text = "";
            txtMaTheDoc.Text = "";
        }
        #endregion

        #region grid define
        private void CreateConfigGrid()
        {

            gdvListData.ModeColorRow = 1;
            gdvListData.SetColorRow(Color.AliceBlue);
            gdvListData.RowTemplate.Height = 30;
            // Get_The_Doc and gdvListData_RowEnter read cells by these names, and
            // optLoaiThe_CheckedChanged renames the "ghi_chu0" header and toggles "ghi_chu".
            // Renaming a column here breaks those lookups.
            gdvListData.AddColumns("TextBox", "serial", "Số thẻ", 120, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ho_dem", "Họ đệm", 120, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ten", "Tên", 80, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ghi_chu0", "Đơn vị", 200, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ghi_chu1", "Địa chỉ liên hệ", 200, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ghi_chu", "Năm học", 50, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ngay_sinh", "Ngày sinh", 120, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "gioi_tinh", "Giới tính", 60, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "hansd_toi", "Hạn thẻ tới", 120, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "trang_thai", "Trạng thái", 150, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "ma", "ma", 1, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "ma_loai_the", "ma", 1, false, true, "ML", "");
        }
        #endregion

        #region Global Variables
        /// <summary>
        /// Holds the chosen card's "ma" for the caller after the form closes. Setting it to ""
        /// makes Get_The_Doc return an empty card.
        /// </summary>
        public string ID
        {
            get { return m_sCurrentID; }
            set { m_sCurrentID = value; }
        }
        /// <summary>
        /// Builds a card entity from the grid's current row. If there is no ID or no current row,
        /// every field is an empty string. Otherwise the fields are copied from the row's cells and
        /// trimmed.
        /// </summary>
        public Library_The_Doc Get_The_Doc()
        {
            Library_The_Doc oLibrary_The_Doc = new Library_The_Doc();
            if ((m_sCurrentID == "") || (gdvListData.CurrentRow == null))
            {
                oLibrary_The_Doc.Ma = "";
                oLibrary_The_Doc.Serial = "";
                oLibrary_The_Doc.Ho_Ten = "";
                oLibrary_The_Doc.Ho_Dem = "";
                oLibrary_The_Doc.Ten = "";
                oLibrary_The_Doc.Ngay_Sinh = "";
                oLibrary_The_Doc.Gioi_Tinh = "";
                oLibrary_The_Doc.Ma_Loai_The = "";
                oLibrary_The_Doc.Hansd_Toi = "";
                oLibrary_The_Doc.Ghi_Chu0 = "";
                oLibrary_The_Doc.Ghi_Chu1 = "";
                oLibrary_The_Doc.Ghi_Chu = "";
                oLibrary_The_Doc.Ma_Trang_Thai = "";
            }
            else
            {
                oLibrary_The_Doc.Ma = (gdvListData.CurrentRow.Cells["ma"].Value.ToString().Trim());
                // The full name joins the two trimmed parts with one space, so "Nguyễn Văn" and
                // "An" give "Nguyễn Văn An".
                oLibrary_The_Doc.Ho_Ten = (gdvListData.CurrentRow.Cells["ho_dem"].Value.ToString().Trim() + " " + gdvListData.CurrentRow.Cells["ten"].Value.ToString().Trim());
                oLibrary_The_Doc.Ho_Dem = (gdvListData.CurrentRow.Cells["ho_dem"].Value.ToString().Trim());
                oLibrary_The_Doc.Ten = (gdvListData.CurrentRow.Cells["ten"].Value.ToString().Trim());
                oLibrary_The_Doc.Ngay_Sinh = (gdvListData.CurrentRow.Cells["ngay_sinh"].Value.ToString().Trim());
                oLibrary_The_Doc.Gioi_Tinh = (gdvListData.CurrentRow.Cells["gioi_tinh"].Value.ToString().Trim());
                oLibrary_The_Doc.Ma_Loai_The = (gdvListData.CurrentRow.Cells["ma_loai_the"].Value.ToString().Trim());
                oLibrary_The_Doc.Serial = (gdvListData.CurrentRow.Cells["serial"].Value.ToString().Trim());
                oLibrary_The_Doc.Hansd_Toi = (gdvListData.CurrentRow.Cells["hansd_toi"].Value.ToString().Trim());
                oLibrary_The_Doc.Ghi_Chu0 = (gdvListData.CurrentRow.Cells["ghi_chu0"].Value.ToString().Trim());
                oLibrary_The_Doc.Ghi_Chu1 = (gdvListData.CurrentRow.Cells["ghi_chu1"].Value.ToString().Trim());
                oLibrary_The_Doc.Ghi_Chu = (gdvListData.CurrentRow.Cells["ghi_chu"].Value.ToString().Trim());
                // The status code is not a grid column, so it is looked up in the shared table by
                // "ma". The first match wins, and the code stays "" when no row matches.
                oLibrary_The_Doc.Ma_Trang_Thai = "";
                for (int i = 0; i < CommonTable.dtTV_TheDoc.Rows.Count; i++)
                {
                    string code = CommonTable.dtTV_TheDoc.Rows[i]["ma"].ToString();
                    if (code == oLibrary_The_Doc.Ma)
                    {
                        string ma_trang_thai = CommonTable.dtTV_TheDoc.Rows[i]["ma_trang_thai"].ToString();
                        oLibrary_The_Doc.Ma_Trang_Thai = ma_trang_thai;
                        break;
                    }
                }
            }
            return oLibrary_The_Doc;
        }
        /// <summary>
        /// Assigning any value reapplies the filter from the controls' current state.
        /// </summary>
        public int MA_LOAI_THE
        {
            set
            {
                Refresh_Filter();
            }
        }

        /// <summary>
        /// Scans every row of the shared table, not just the rows the filter shows, and joins the
        /// "ma" of each row whose "chon" is "1". Each code is followed by ";". For rows A1 (chon
        /// 1), B2 (chon 0) and C3 (chon 1) the result is "A1;C3;". With nothing marked it returns
        /// "", and on an error it shows the message and returns "".
        /// </summary>
        public string Get_List_Code_Selected()
        {
            try
            {
                string result = "";
                for (int i = 0; i < CommonTable.dtTV_TheDoc.Rows.Count; i++)
                {
                    if (CommonTable.dtTV_TheDoc.Rows[i]["chon"].ToString().Trim() == "1")
                    {
                        result += CommonTable.dtTV_TheDoc.Rows[i]["ma"].ToString().Trim() + ";";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }
        #endregion

        #region Local Functions
        /// <summary>
        /// Fills cbNamHoc with the distinct year IDs found in the class table and preselects the
        /// year matching AppVariable.g_strNamHocID. It returns at once when there is no connection
        /// string.
        /// </summary>
        private void LoadDanhMucNamHoc()
        {
            try
            {
                if (AppVariable.g_strConnection_LorsaFen == "")
                {
                    return;
                }
                objLibrary_The_DocBLL = new LorsaFen.BLL.Library_The_DocBLL(AppVariable.g_strConnection_LorsaFen);
                CommonTable.dtDm_NamHoc = new DataTable();
                CommonTable.dtDm_NamHoc = objLibrary_The_DocBLL.SelectTable("Select distinct FK_NamHocID as ma from VEMIS_Student.dbo.HS_LopHoc order by ma");
                // The column is added as "Ten" but written as "ten" below. DataTable column lookup
                // ignores case when no other column differs only by case.
                CommonTable.dtDm_NamHoc.Columns.Add("Ten", typeof(string));
                int nam_toi = 0;
                int row_filter = -1;
                for (int i = 0; i < CommonTable.dtDm_NamHoc.Rows.Count; i++)
                {
                    // Each year ID is read as a string and parsed as an integer to build the
                    // label. "2015" gives the label "2015-2016".
                    string fk_nam_hoc = (string)CommonTable.dtDm_NamHoc.Rows[i]["ma"];
                    if (fk_nam_hoc == AppVariable.g_strNamHocID)
                    {
                        // If the current year ID is not in the list, row_filter stays -1 and the
                        // combo is left with no selection.
                        row_filter = i;
                    }
                    nam_toi = Convert.ToInt32(fk_nam_hoc) + 1;
                    CommonTable.dtDm_NamHoc.Rows[i]["ten"] = (CommonTable.dtDm_NamHoc.Rows[i]["ma"].ToString().Trim() + "-" + nam_toi.ToString().Trim());
                }
                CommonTable.dtDm_NamHoc.AcceptChanges();
                // Binding and then setting the index raises cbNamHoc_SelectedIndexChanged, which
                // loads the matching classes.
                cbNamHoc.DataSource = CommonTable.dtDm_NamHoc;
                cbNamHoc.ValueMember = "ma";
                cbNamHoc.DisplayMember = "ten";
                cbNamHoc.SelectedIndex = row_filter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sets "chon" to 0 on every row of the shared table, filtered out or not. AcceptChanges
        /// then marks the rows unchanged, so Get_List_Code_Selected returns "" until rows are
        /// marked again.
        /// </summary>
        public void Reset_Status_Selected()
        {
            try
            {
                for (int i = 0; i < CommonTable.dtTV_TheDoc.Rows.Count; i++)
                {
                    CommonTable.dtTV_TheDoc.Rows[i]["chon"] = 0;
                }
                CommonTable.dtTV_TheDoc.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Datagridview events
        //==========================================================
        //	Evt: Select and display other properties of row
        //==========================================================
        private void gdvListData_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An empty grid has no row to read, so the selection is cleared.
                if (gdvListData.RowCount == 0)
                {
                    m_sCurrentID = "";
                    return;
                }
                DataGridViewRow row = gdvListData.Rows[e.RowIndex];

                if (row != null)
                {
                    // Whichever row the user moves onto becomes the pending selection that Select
                    // returns.
                    m_sCurrentID = row.Cells["ma"].Value.ToString();

                }
                else { m_sCurrentID = ""; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Shared by all four card-type radio buttons. The filter starts as "(1=1)" so each clause
        /// can be appended with And. It also relabels the "ghi_chu0" column per type and shows the
        /// year column only for students.
        /// </summary>
        private void optLoaiThe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string strFileter = "(1=1)";
                if (ckbGiaoVien.Checked)
                {
                    strFileter += "And (ma_loai_the = '0')";
                    gdvListData.Columns["ghi_chu0"].HeaderText = "Tổ bộ môn";
                    gdvListData.Columns["ghi_chu"].Visible = false;
                }
                if (ckbHocSinh.Checked)
                {
                    // The year and class combos are shown only while "Học sinh" is checked.
                    lblNamHoc.Visible = true;
                    cbNamHoc.Visible = true;
                    lblLopHoc.Visible = true;
                    cbLopHoc.Visible = true;
                    strFileter += "And (ma_loai_the = '1')";
                    if (cbLopHoc.SelectedIndex != -1)
                    {
                        // The year clause compares with cbNamHoc.Text, the displayed label, so a
                        // student row matches when ghi_chu equals text such as "2015-2016".
                        strFileter += "AND (ghi_chu0 = '" + cbLopHoc.Text + "') ";
                        strFileter += "AND (ghi_chu = '" + cbNamHoc.Text + "') ";
                    }
                    gdvListData.Columns["ghi_chu0"].HeaderText = "Lớp";
                    gdvListData.Columns["ghi_chu"].Visible = true;
                }
                else
                {
                    lblNamHoc.Visible = false;
                    cbNamHoc.Visible = false;
                    lblLopHoc.Visible = false;
                    cbLopHoc.Visible = false;
                }
                if (ckbKhac.Checked)
                {
                    strFileter += "And (ma_loai_the = '2')";
                    gdvListData.Columns["ghi_chu0"].HeaderText = "Cơ quan công tác";
                    gdvListData.Columns["ghi_chu"].Visible = false;
                }
                // "Tất cả" adds no type clause, so every card type passes.
                if (ckbAll.Checked)
                {
                    gdvListData.Columns["ghi_chu0"].HeaderText = "Đơn vị";
                    gdvListData.Columns["ghi_chu"].Visible = false;
                }
                if (txtMaTheDoc.Text.Trim() != "")
                {
                    // The serial must start with the typed text, while the name may contain it
                    // anywhere.
                    strFileter += "And (serial LIKE '" + Functions.EscapeLikeValue(txtMaTheDoc.Text.Trim()) + "%')";
                }
                if (txtTenChuThe.Text.Trim() != "")
                {
                    strFileter += "And (ten LIKE '%" + Functions.EscapeLikeValue(txtTenChuThe.Text.Trim()) + "%')";
                }
                CommonTable.dtTV_TheDoc.DefaultView.RowFilter = strFileter;
                // When nothing matches, the stored ID is cleared so that Select returns no card.
                if (CommonTable.dtTV_TheDoc.DefaultView.Count == 0)
                {
                    m_sCurrentID = "";
                }
                lblSoBanGhi.Text = Convert.ToString(gdvListData.RowCount).Trim();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Also bound to the grid's DoubleClick. It keeps the ID of the last row entered unless the
        /// current filter shows no rows.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (CommonTable.dtTV_TheDoc.DefaultView.Count == 0)
            {
                m_sCurrentID = "";
            }
            this.Close();
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Only moves focus to the name box; the button is hidden in the designer and has the
            // F5 shortcut.
            this.ActiveControl = txtTenChuThe;
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Clearing the ID tells the caller that no card was chosen.
            m_sCurrentID = "";
            this.Close();
        }
        #endregion

        private void cbNamHoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Falls back to the global year ID unless the combo has a selected value exactly
                // four characters long.
                string fk_nam_hoc_id = AppVariable.g_strNamHocID;
                if ((cbNamHoc.SelectedIndex != -1) && (cbNamHoc.SelectedValue.ToString().Length == 4))
                {
                    fk_nam_hoc_id = cbNamHoc.SelectedValue.ToString();
                }
                int nam_hoc_id;
                // The year ID is parsed to an int before it goes into the query text; a value that
                // does not parse leaves the class list unchanged.
                if (!int.TryParse(fk_nam_hoc_id, out nam_hoc_id))
                {
                    return;
                }
                CommonTable.dtDm_LopHoc = new DataTable();
                CommonTable.dtDm_LopHoc = objLibrary_The_DocBLL.SelectTable("Select distinct LopHocID as ma, TenLopHoc as ten, FK_NamHocID, FK_HocKyID from VEMIS_Student.dbo.HS_LopHoc where FK_NamHocID = " + nam_hoc_id.ToString());
                CommonTable.dtDm_LopHoc.AcceptChanges();
                // Rebinding raises cbLopHoc_SelectedIndexChanged, which refilters the grid for the
                // new class list.
                cbLopHoc.DataSource = CommonTable.dtDm_LopHoc;
                cbLopHoc.ValueMember = "ma";
                cbLopHoc.DisplayMember = "ten";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cbLopHoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Always restricts to student cards ('1'), whatever radio button is checked, then adds
            // the class and year clauses and the text clauses.
            string strFileter = "(1=1)";
            strFileter += "And (ma_loai_the = '1')";
            if (cbLopHoc.SelectedIndex != -1)
            {
                strFileter += "AND (ghi_chu0 = '" + cbLopHoc.Text + "') ";
                strFileter += "AND (ghi_chu = '" + cbNamHoc.Text + "') ";
            }
            if (txtMaTheDoc.Text.Trim() != "")
            {
                strFileter += "And (serial LIKE '" + Functions.EscapeLikeValue(txtMaTheDoc.Text.Trim()) + "%')";
            }
            if (txtTenChuThe.Text.Trim() != "")
            {
                strFileter += "And (ten LIKE '%" + Functions.EscapeLikeValue(txtTenChuThe.Text.Trim()) + "%')";
            }
            CommonTable.dtTV_TheDoc.DefaultView.RowFilter = strFileter;
            if (CommonTable.dtTV_TheDoc.DefaultView.Count == 0)
            {
                m_sCurrentID = "";
            }
            lblSoBanGhi.Text = Convert.ToString(gdvListData.RowCount).Trim();
        }
        /// <summary>
        /// Handles both the serial box and the name box.
        /// </summary>
        private void txtTenTheHoacMaThe_TextChanged(object sender, EventArgs e)
        {
            Refresh_Filter();
        }
        /// <summary>
        /// Rebuilds the filter from the radio buttons, the class and year combos, and the two text
        /// boxes, then rebinds and redraws the grid. Unlike optLoaiThe_CheckedChanged, the name
        /// matches only as a prefix here: "An" matches "Anh" but not "Lan". Headers and combo
        /// visibility are not changed.
        /// </summary>
        public void Refresh_Filter()
        {
            try
            {
                if (CommonTable.dtTV_TheDoc == null)
                {
                    return;
                }
                string strFilter = "(1=1)";
                if (ckbGiaoVien.Checked)
                {
                    strFilter += " And (ma_loai_the = '0')";
                }
                if (ckbHocSinh.Checked)
                {
                    strFilter += " And (ma_loai_the = '1')";
                    if (cbLopHoc.SelectedIndex != -1)
                    {
                        strFilter += " AND (ghi_chu0 = '" + cbLopHoc.Text + "') ";
                        strFilter += " AND (ghi_chu = '" + cbNamHoc.Text + "') ";
                    }
                }
                if (ckbKhac.Checked)
                {
                    strFilter += " And (ma_loai_the = '2')";
                }
                if (txtTenChuThe.Text.Trim() != "")
                {
                    strFilter += " And (ten LIKE '" + Functions.EscapeLikeValue(txtTenChuThe.Text.Trim()) + "%')";
                }
                if (txtMaTheDoc.Text.Trim() != "")
                {
                    strFilter += " And (serial LIKE '" + Functions.EscapeLikeValue(txtMaTheDoc.Text.Trim()) + "%')";
                }
                // With no condition added, the filter is cleared so that all rows show.
                if (strFilter == "(1=1)")
                {
                    strFilter = "";
                }
                CommonTable.dtTV_TheDoc.DefaultView.RowFilter = strFilter;
                gdvListData.DataSource = CommonTable.dtTV_TheDoc;
                gdvListData.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
