/*
 * Collects one penalty record for a reader card and saves it through the penalty business layer.
 * The caller sets Loai_The_Doc and Ma_The_Doc before the user clicks Save; otherwise both are
 * saved as empty strings. Typing a reason code runs ma_ly_do_Validating, which stores the resolved
 * code in ma_ly_do.CodeID_DataSource, and Save reads it from there. The three radio-style check
 * boxes share one handler that decides which penalty inputs are editable, and Save turns the
 * checked one into a method code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LorsaFen.BLL;
using LorsaFen.GUI;

namespace LorsaFen.GUI
{
    public partial class frmLib_Muon_Tra_Phat_TheDoc_NewEdit : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Created in the constructor and used by Save both to build and to check and store the
        /// record.
        /// </summary>
        LorsaFen.BLL.Library_Phat_The_DocBLL objLibrary_Phat_The_DocBLL;
        LorsaFen.Entity.Library_Phat_The_Doc objEntity;

        private String m_Loai_The_Doc = "";
        private String m_Ma_The_Doc = "";

        public frmLib_Muon_Tra_Phat_TheDoc_NewEdit()
        {
            try
            {
                InitializeComponent();
                // Any failure here is shown in a message box and not rethrown, so the form still
                // opens.
                objLibrary_Phat_The_DocBLL = new Library_Phat_The_DocBLL(AppVariable.g_strConnection_LorsaFen);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public String Loai_The_Doc
        {
            set { m_Loai_The_Doc = value; }
            get { return m_Loai_The_Doc; }
        }

        public String Ma_The_Doc
        {
            set { m_Ma_The_Doc = value; }
            get { return m_Ma_The_Doc; }
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                objEntity = Create_Entity_From_ControlInput();
                // When the check fails the form stays open so the user can correct the input.
                if (!objLibrary_Phat_The_DocBLL.CheckValidData(objEntity))
                {
                    return;
                }

                // The form closes only after this call returns without throwing; on an exception
                // the message is shown and the form stays open.
                objLibrary_Phat_The_DocBLL.Create_Update(objEntity, "N");
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void SetBlankControl()
        {
            this.ma_ly_do.Text = "";
            // The stored code is cleared together with the visible text, so a previous reason
            // cannot be saved with the next record.
            this.ma_ly_do.CodeID_DataSource = "";
            
            this.ten_ly_do.Text = "";
            
            this.ngay.Text = "";

            this.phat_the_tu.Text = "";
            this.phat_the_toi.Text = "";
            this.phat_so_tien.Int = 0;
            this.phat_hinh_thuc_khac.Text = "";
            this.ghi_chu.Text = "";
        }

        /// <summary>
        /// On an exception the error is shown and null is returned instead of an entity.
        /// </summary>
        private LorsaFen.Entity.Library_Phat_The_Doc Create_Entity_From_ControlInput()
        {
            try
            {
                LorsaFen.Entity.Library_Phat_The_Doc objEntity = new LorsaFen.Entity.Library_Phat_The_Doc();
                // A new key is requested on every build, so each Save click asks the business
                // layer for one.
                objEntity.Ma_Hd = objLibrary_Phat_The_DocBLL.Get_Last_Code_ID("Library_Phat_The_Doc", 4);
                objEntity.Ma_The_Doc = m_Ma_The_Doc;
                objEntity.Loai_The = m_Loai_The_Doc;
                // Dates are taken as the pickers' display text, in the dd/MM/yyyy format set on
                // each picker.
                objEntity.Ngay = ngay.Text.Trim();
                objEntity.Ma_Ly_Do = ma_ly_do.CodeID_DataSource;
                // The first checked option wins: card penalty gives "0", money gives "1",
                // otherwise "2".
                objEntity.Ma_Hinh_Thuc = this.chkPhat_The.Checked == true ? "0" : this.chkPhat_Tien.Checked == true ? "1" : "2";
                objEntity.Ten_Hinh_Thuc = "";
                objEntity.Phat_Tu_Ngay = phat_the_tu.Text.Trim();
                objEntity.Phat_Toi_Ngay = phat_the_toi.Text.Trim();
                objEntity.Phat_So_Tien = phat_so_tien.Double;
                objEntity.Phat_Ht_Khac = phat_hinh_thuc_khac.Text.Trim();
                objEntity.Ghi_Chu = ghi_chu.Text.Trim();
                objEntity.User_Name = Common.GlobalUser.gs_UserName;
                
                return objEntity;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }        

        /// <summary>
        /// Date pickers are enabled only for the card option; the amount and free-text boxes are
        /// writable only when their own option is checked.
        /// </summary>
        private void chkPhat_CheckedChanged(object sender, EventArgs e)
        {
            phat_the_tu.Enabled = this.chkPhat_The.Checked == true ? true : false;
            phat_the_toi.Enabled = this.chkPhat_The.Checked == true ? true : false;
            phat_so_tien.ReadOnly = this.chkPhat_Tien.Checked == true ? false : true;
            phat_hinh_thuc_khac.ReadOnly = this.chkPhat_HT_Khac.Checked == true ? false : true;
        }

        private void ma_ly_do_Validating(object sender, CancelEventArgs e)
        {
            Common.Check_Valid_ID.Check_ID_In_DataTable(CommonTable.dtTV_Dm_Ly_Do_Phat,
                                                        "DM_MA_TEN_KY_HIEU",
                                                         ma_ly_do.Text.ToString().Trim(),
                                                         "",
                                                         "",
                                                         "ma",
                                                         "ten",
                                                         "ky_hieu");
            // The three getters are read after the lookup call; the box then shows the symbol
            // while the code used for saving goes into CodeID_DataSource.
            this.ma_ly_do.Text = Common.Check_Valid_ID.Get_Value_KyHieu();
            this.ma_ly_do.CodeID_DataSource = Common.Check_Valid_ID.Get_Value_Ma();
            this.ten_ly_do.Text = Common.Check_Valid_ID.Get_Value_Ten();
        }

    }
}
