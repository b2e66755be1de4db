/*
 * Edits the system variables (sys_variable) through a grid showing each variable's description and
 * value. Save rebuilds an entity from every row and checks all of them with the business layer
 * before writing any. It then writes each one in "E" mode. Finally it reloads the program's global
 * variables from the edited table, so the new values apply at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseControlLib;
using Common;
using LorsaFen.BLL;
using LorsaFen.Entity;

namespace LorsaFen.MEL
{
    /// <summary>
    /// Thiết lập thông tin đơn vị sử dụng: các tham số hệ thống (sys_variable) chương trình đọc khi khởi động
    /// </summary>
    public partial class frmSystemVariable : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Loaded from the business layer; keeps every column the loader returns, including ones
        /// the grid does not show.
        /// </summary>
        DataTable dtMain;
        Sys_VariableBLL objSys_VariableBLL;

        public frmSystemVariable()
        {
            InitializeComponent();

            CreateConfigGrid();
            objSys_VariableBLL = new Sys_VariableBLL(AppVariable.g_strConnection_LorsaFen);
        }

        private void frmSystemVariable_Load(object sender, EventArgs e)
        {
            try
            {
                dtMain = objSys_VariableBLL.Load_Items_Into_List("");
                gdvListData.DataSource = dtMain;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMain == null || dtMain.Rows.Count == 0) return;
                // Commits the cell being edited so its text is in dtMain before the entities are
                // built.
                gdvListData.EndEdit();
                List<Sys_Variable> lstVariable = new List<Sys_Variable>();
                foreach (DataRow row in dtMain.Rows)
                {
                    Sys_Variable objEntity = new Sys_Variable();
                    objEntity.Variable = row["variable"].ToString().Trim();
                    // Fields not shown in the grid are copied back as loaded; only variable and
                    // realvalue are trimmed.
                    objEntity.Comments = row["comments"].ToString();
                    objEntity.Types = row["types"].ToString();
                    objEntity.Defaulvalue = row["defaulvalue"].ToString();
                    objEntity.Realvalue = row["realvalue"].ToString().Trim();
                    objEntity.Groups = row["groups"].ToString();
                    objEntity.Username = GlobalUser.gs_UserName;
                    // The first row failing the check ends the save before anything is written.
                    if (!objSys_VariableBLL.CheckValidData(objEntity)) return;
                    lstVariable.Add(objEntity);
                }
                // Every row is written, edited or not.
                foreach (Sys_Variable objEntity in lstVariable)
                    objSys_VariableBLL.Create_Update(objEntity, "E");

                // Cập nhật ngay các biến toàn cục của chương trình
                AppVariable.Get_GlobalVar_FromDB(dtMain);
                Messages.ShowDialog("Đã ghi thông tin đơn vị sử dụng vào CSDL.");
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

        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = gdvGridView.eModeColorRow.second;
            gdvListData.RowTemplate.Height = 28;
            gdvListData.SelectionMode = DataGridViewSelectionMode.CellSelect;

            gdvListData.AddColumns("TextBox", "variable", "variable", 1, false, true, "ML", "");
            gdvListData.AddColumns("TextBox", "comments", "Thông tin", 250, true, true, "ML", "");
            gdvListData.AddColumns("TextBox", "realvalue", "Giá trị", 420, true, false, "ML", "");
        }
    }
}
