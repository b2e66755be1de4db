/*
 * A dialog adds or edits one entry of a shared catalogue through a Library_Dm_Chung entity, with
 * the BLL object loading, validating and saving it. Setting ID_DANH_MUC picks the mode: an empty
 * id clears the fields for a new entry, and any other id loads that record into the controls.
 * Saving builds an entity from the trimmed fields, validates it, writes it, then mirrors the
 * change into the in-memory CommonTable.dtLibrary_Dm_Chung. SetEnvironment should be called first,
 * since its MODE becomes the saved Table_Name.
 */
using System;
using System.Data;

using System.Windows.Forms;
namespace LorsaFen.GUI
{
    public partial class frmLib_Danh_Muc_Chung_NewEdit : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// With the ref constructor this is the caller's own BLL object rather than a new one on
        /// the global connection.
        /// </summary>
        LorsaFen.BLL.Library_Dm_ChungBLL objLibrary_Dm_ChungBLL;
        LorsaFen.Entity.Library_Dm_Chung objEntity;

        public frmLib_Danh_Muc_Chung_NewEdit()
        {
            InitializeComponent();
            objLibrary_Dm_ChungBLL = new LorsaFen.BLL.Library_Dm_ChungBLL(AppVariable.g_strConnection_LorsaFen);
        }

        public frmLib_Danh_Muc_Chung_NewEdit(ref LorsaFen.BLL.Library_Dm_ChungBLL objConnectBLL)
        {
            InitializeComponent();
            objLibrary_Dm_ChungBLL = objConnectBLL;
        }

        /// <summary>
        /// Written as Table_Name on both the entity and the cached row; null until SetEnvironment
        /// runs.
        /// </summary>
        private string _MODE;

        public void SetEnvironment(string MODE, string Title)
        {
            _MODE = MODE;
            this.Text = "Cập nhật " + (Title).ToLower();
        }

        string _ID_DANH_MUC = "";

        public string ID_DANH_MUC
        {
            get { return _ID_DANH_MUC; }
            set
            {
                _ID_DANH_MUC = value.Trim();
                // "N" means new and "E" means edit; cmdOK_Click branches on this flag.
                _m_fNewEdit = _ID_DANH_MUC == "" ? "N" : "E";
                if (_ID_DANH_MUC == "") { SetBlankControl(); return; }
                objEntity = objLibrary_Dm_ChungBLL.SelectOnlyOneEntityByID(_ID_DANH_MUC);
                ma.Text = objEntity.Ma;
                ky_hieu.Text = objEntity.Ky_Hieu;
                ten.Text = objEntity.Ten;
                ghichu.Text = objEntity.Ghi_Chu;
                active.Checked = (bool)objEntity.Active;
            }
        }
        string _m_fNewEdit = "";

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                objEntity = new LorsaFen.Entity.Library_Dm_Chung();
                // For a new entry the code is fetched from the BLL at save time, replacing
                // whatever ma holds.
                if (_m_fNewEdit == "N")
                {
                    ma.Text = objLibrary_Dm_ChungBLL.Get_Last_Code_ID("Library_Dm_Chung", 4);
                }
                objEntity.Ma = ma.Text.Trim();
                objEntity.Ten = ten.Text.Trim();
                objEntity.Ky_Hieu = ky_hieu.Text.Trim();
                objEntity.Ghi_Chu = ghichu.Text.Trim();
                objEntity.Active = active.Checked;
                objEntity.Table_Name = _MODE;
                objEntity.Ma_Parent = "";
                objEntity.Username = Common.GlobalUser.gs_UserName;


                // A false result ends the save here with nothing written and no message from this
                // form.
                if (!objLibrary_Dm_ChungBLL.CheckValidData(objEntity)) { return; }

                objLibrary_Dm_ChungBLL.Create_Update(objEntity, _m_fNewEdit);
                // Keeps the saved code so the edit branch can find its row in the cache.
                _ID_DANH_MUC = ma.Text.Trim();


                if (_m_fNewEdit == "N")
                {
                    // Nếu thêm mới => them  row vào CommonTable.dtLibrary_Dm_Chung

                    DataRow row = CommonTable.dtLibrary_Dm_Chung.NewRow();
                    row["ma"] = ma.Text;
                    row["ten"] = ten.Text.Trim();
                    row["Ky_Hieu"] = ky_hieu.Text.Trim();
                    row["ghi_chu"] = ghichu.Text.Trim();
                    row["table_name"] = _MODE;
                    row["active"] = active.Checked;
                    CommonTable.dtLibrary_Dm_Chung.Rows.Add(row);
                    // Marks the added row as unchanged so the cache shows no pending insert.
                    CommonTable.dtLibrary_Dm_Chung.AcceptChanges();
                }
                else
                {
                    // Nếu cập nhật => update row vào CommonTable.dtLibrary_Dm_Chung
                    DataRow[] arrRow = CommonTable.dtLibrary_Dm_Chung.Select("ma= '" + _ID_DANH_MUC.Replace("'", "''") + "'");
                    // If the edited code is missing from the cache, the method returns before the
                    // prompt and the form stays open.
                    if (arrRow.Length == 0) return;
                    DataRow ItemRow = arrRow[0];
                    ItemRow["ten"] = ten.Text.Trim();
                    ItemRow["Ky_Hieu"] = ky_hieu.Text.Trim();
                    ItemRow["ghi_chu"] = ghichu.Text.Trim();
                    ItemRow["active"] = active.Checked;
                    CommonTable.dtLibrary_Dm_Chung.AcceptChanges();

                }
                // Yes keeps the form open in new mode for another entry; No resets the state and
                // closes.
                if (Common.Messages.ShowYesNo("Bạn có muốn vào tiếp dữ liệu danh mục chung không?"))
                {
                    SetBlankControl();
                    _m_fNewEdit = "N";
                    this.ActiveControl = ma;
                }
                else
                {
                    _m_fNewEdit = "N";
                    _ID_DANH_MUC = "";
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the BLL or the cache update is shown in full, and the form stays
                // open.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void cmdExit_Click(object sender, EventArgs e)
        {
            // After closing, ID_DANH_MUC reads empty whether the dialog was cancelled or saved and
            // then closed.
            _m_fNewEdit = "";
            _ID_DANH_MUC = "";
            this.Close();
        }
        private void SetBlankControl()
        {
            ma.Text = "";
            ten.Text = "";
            ky_hieu.Text = "";
            ghichu.Text = "";
            // New entries start as active.
            active.Checked = true;
            this.ActiveControl = ky_hieu;
        }
    }
}
