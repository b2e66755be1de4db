/*
 * Lets the user list, add, edit and delete Library_Ds_Ngay_Nghi entries through one grid and one
 * editor panel, passing all storage work to Library_Ds_Ngay_NghiBLL. Selecting a row copies it
 * into the editor and records its id in m_iCurrentID, which New and every reload reset to 0. Save
 * validates through the BLL, then creates or updates depending on whether that id is 0. Save and
 * Delete both finish by reloading the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseControlLib;
using Common;
using LorsaFen.BLL;
using LorsaFen.Entity;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Khai báo các kỳ nghỉ, ngày lễ nghỉ phục vụ: nghỉ theo khoảng ngày hoặc nghỉ các thứ trong tuần (dùng khi tính ngày hẹn trả)
    /// </summary>
    public partial class frmLib_Ds_Ngay_Nghi : DevComponents.DotNetBar.Office2007Form
    {
        DataTable dtMain;
        Library_Ds_Ngay_NghiBLL objLibrary_Ds_Ngay_NghiBLL;
        /// <summary>
        /// Id of the entry shown in the editor; 0 means none is selected, which makes Save create
        /// and Delete do nothing.
        /// </summary>
        private int m_iCurrentID = 0;

        public frmLib_Ds_Ngay_Nghi(string strConnectString)
        {
            InitializeComponent();

            // Must run after InitializeComponent, since it reads gdvListData and the controls in
            // pnlThu, which the designer code creates.
            CreateConfigGrid();
            objLibrary_Ds_Ngay_NghiBLL = new Library_Ds_Ngay_NghiBLL(strConnectString);
        }

        private void frmLib_Ds_Ngay_Nghi_Load(object sender, EventArgs e)
        {
            Load_Data_From_DB();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            m_iCurrentID = 0;
            optKhoangNgay.Checked = true;
            tu_ngay.Text = "";
            den_ngay.Text = "";
            // Each control in pnlThu is cast to CheckBox, so the panel must hold only check boxes.
            foreach (Control ctl in pnlThu.Controls)
                ((CheckBox)ctl).Checked = false;
            ghi_chu.Text = "";
            tu_ngay.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Library_Ds_Ngay_Nghi objEntity = new Library_Ds_Ngay_Nghi();
                objEntity.Ma_Id = m_iCurrentID;
                // Mode is 0 for a range and 1 for weekly days. Only the chosen group is copied,
                // so, for example, a weekly entry keeps Tu_Ngay and Den_Ngay as "".
                objEntity.Kieu_Thoi_Gian = optKhoangNgay.Checked ? 0 : 1;
                if (optKhoangNgay.Checked)
                {
                    objEntity.Tu_Ngay = tu_ngay.Text;
                    objEntity.Den_Ngay = den_ngay.Text;
                }
                else
                {
                    objEntity.Thu2 = thu2.Checked;
                    objEntity.Thu3 = thu3.Checked;
                    objEntity.Thu4 = thu4.Checked;
                    objEntity.Thu5 = thu5.Checked;
                    objEntity.Thu6 = thu6.Checked;
                    objEntity.Thu7 = thu7.Checked;
                    objEntity.Thu8 = thu8.Checked;
                }
                objEntity.Ghi_Chu = ghi_chu.Text.Trim();
                objEntity.Username = GlobalUser.gs_UserName;
                // If the BLL rejects the entity, the method returns with nothing saved and the
                // editor left as it was.
                if (!objLibrary_Ds_Ngay_NghiBLL.CheckValidData(objEntity)) return;

                // Sends "N" when m_iCurrentID is 0 and "E" otherwise; for example, after selecting
                // a row with ma_id 5 it sends "E" with Ma_Id 5.
                objLibrary_Ds_Ngay_NghiBLL.Create_Update(objEntity, m_iCurrentID == 0 ? "N" : "E");
                Load_Data_From_DB();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected entry, as after New or a reload, there is nothing to delete and
                // no prompt is shown.
                if (m_iCurrentID == 0) return;
                if (!Messages.ShowYesNo(Messages.Msg_Question_Delete)) return;

                objLibrary_Ds_Ngay_NghiBLL.Delete(m_iCurrentID.ToString());
                Load_Data_From_DB();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Hiện ngày nghỉ đang chọn trên lưới để sửa
        private void gdvListData_SelectionChanged(object sender, EventArgs e)
        {
            if (gdvListData.CurrentRow == null) return;
            // Values come from the bound DataRowView. Each check box therefore needs a data column
            // named exactly like its control, and ma_id, kieu_thoi_gian and those columns must be
            // non-null for the conversions.
            DataRowView row = gdvListData.CurrentRow.DataBoundItem as DataRowView;
            if (row == null) return;
            m_iCurrentID = Convert.ToInt32(row["ma_id"]);
            optKhoangNgay.Checked = Convert.ToInt32(row["kieu_thoi_gian"]) == 0;
            optHangTuan.Checked = !optKhoangNgay.Checked;
            tu_ngay.Text = row["tu_ngay"].ToString();
            den_ngay.Text = row["den_ngay"].ToString();
            foreach (Control ctl in pnlThu.Controls)
                ((CheckBox)ctl).Checked = Convert.ToBoolean(row[ctl.Name]);
            ghi_chu.Text = row["ghi_chu"].ToString();
        }

        private void optKhoangNgay_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment enables both date boxes together, and pnlThu gets the
            // opposite state, so only one mode's inputs can be edited.
            tu_ngay.Enabled = den_ngay.Enabled = optKhoangNgay.Checked;
            pnlThu.Enabled = !optKhoangNgay.Checked;
        }

        private void Load_Data_From_DB()
        {
            try
            {
                // Reset before rebinding, so a later Save without picking a row creates a new
                // entry instead of editing the one just saved or deleted.
                m_iCurrentID = 0;
                dtMain = objLibrary_Ds_Ngay_NghiBLL.Load_Items_Into_List("");
                gdvListData.DataSource = dtMain;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = gdvGridView.eModeColorRow.second;
            gdvListData.RowTemplate.Height = 26;
            gdvListData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            gdvListData.AddColumns("TextBox", "ma_id", "ma_id", 1, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "tu_ngay", "Từ ngày", 100, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "den_ngay", "Đến ngày", 100, true, true, "MC", "");
            // Adds one check-box column per control in pnlThu, passing the control's Name where
            // the other columns pass their data column name. The weekday columns therefore follow
            // the panel's controls and their order.
            foreach (Control ctl in pnlThu.Controls)
                gdvListData.AddColumns("CheckBox", ctl.Name, ctl.Text, 55, true, true, "MC", "");
            gdvListData.AddColumns("TextBox", "ghi_chu", "Ghi chú", 250, true, true, "ML", "");
        }
    }
}
