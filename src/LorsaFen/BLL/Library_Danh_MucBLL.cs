using System;
using System.Collections.Generic;
using System.Data;
using LorsaFen.Entity;

namespace LorsaFen.BLL
{
    /// <summary>
    /// Business layer for catalogue items. Each data method opens a new Library_Danh_MucDAO on this
    /// instance's ConnectionString and returns its result unchanged.
    /// </summary>
    public class Library_Danh_MucBLL : Common.BaseDAO
    {
        #region Constructor
        public Library_Danh_MucBLL() { }
        public Library_Danh_MucBLL(string strConnect) : base(strConnect) { }
        #endregion
        #region Các hàm của lớp
        /// <summary>
        /// objLibrary_Danh_Muc : đối tượng cần kiểm tra thông tin dữ liệu bắt buộc nhập
        /// dk1   : điều kiện kiểm tra, đúng(true) hay sai (false)
        /// </summary>
        /// <param name="objLibrary_Danh_Muc"></param>
        /// <returns></returns>
        public bool CheckValidData(Library_Danh_Muc objLibrary_Danh_Muc)
        {
            // Checks run in the order Ma, then Ten. Only the first failing field is shown to the
            // user, and false is returned after that dialog closes.
            try
            {
                //Kiểm tra mã đối tượng bị rỗng?
                bool dk1 = false;

                // Ma counts as missing when, after trimming, it is blank, "/  /" or "0". Ma must
                // not be null, because ToString is called on it directly.
                dk1 = (objLibrary_Danh_Muc.Ma.ToString().Trim() == "" || objLibrary_Danh_Muc.Ma.ToString().Trim() == "/  /" || objLibrary_Danh_Muc.Ma.ToString().Trim() == "0");
                if (dk1)
                {
                    Common.Messages.ShowDialog("Mã  " + Common.Messages.Msg_Error_CheckValid);
                    return false;
                }

                // Ten is rejected for the same three values, so a title that is just "0" fails.
                dk1 = (objLibrary_Danh_Muc.Ten.ToString().Trim() == "" || objLibrary_Danh_Muc.Ten.ToString().Trim() == "/  /" || objLibrary_Danh_Muc.Ten.ToString().Trim() == "0");
                if (dk1)
                {
                    Common.Messages.ShowDialog("Nhan đề  " + Common.Messages.Msg_Error_CheckValid);
                    return false;
                }
                
                return true;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// biến strID : mã của ấn phẩm cần kiểm tra trên CSDL
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                // This method only forwards the call. How strID is matched and what the returned
                // int means are decided by the DAO.
                LorsaFen.DAL.Library_Danh_MucDAO target = new DAL.Library_Danh_MucDAO(this.ConnectionString);
                return target.CheckIDExitsInDB(strID);
            }
            catch (Exception ex) { throw ex; }
        }

        // Tạo hoặc cập nhật thông tin một ấn phẩm trong danh mục
        public void Create_Update(Library_Danh_Muc objLibrary_Danh_Muc, string IsAddEdit)
        {
            try
            {
                // IsAddEdit is passed on unchecked. Whether the call inserts or updates is decided
                // inside the DAO.
                LorsaFen.DAL.Library_Danh_MucDAO target = new DAL.Library_Danh_MucDAO(this.ConnectionString);
                target.Create_Update(objLibrary_Danh_Muc, IsAddEdit);
            }
            catch (Exception ex) { throw ex; }
        }
        // Xóa thông tin một ấn phẩm trong danh mục
        public void Delete(Library_Danh_Muc objLibrary_Danh_Muc)
        {
            try
            {
                LorsaFen.DAL.Library_Danh_MucDAO target = new DAL.Library_Danh_MucDAO(this.ConnectionString);
                target.Delete(objLibrary_Danh_Muc);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// This overload deletes by key alone, for callers that have no loaded entity.
        /// </summary>
        public void Delete(string strIDEntity)
        {
            try
            {
                LorsaFen.DAL.Library_Danh_MucDAO target = new DAL.Library_Danh_MucDAO(this.ConnectionString);
                target.Delete(strIDEntity);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region các hàm dữ liệu mở rộng
        /// <summary>
        /// Chọn danh sách các ấn phẩm đưa về dạng danh sách đối tượng
        /// </summary>
        /// <returns></returns>
        public List<Library_Danh_Muc> SelectAllEntity(string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_Danh_MucDAO target = new DAL.Library_Danh_MucDAO(this.ConnectionString);
                return target.SelectAllEntity(strFilterExp);
            }
            catch (Exception ex) { throw ex; }

        }

        /// <summary>
        /// Chọn một đối tượng trong danh sách đưa về dạng một đối tượng
        /// </summary>
        /// <returns></returns>
        public Library_Danh_Muc SelectOnlyOneEntityByID(string strIDEntity)
        {
            try
            {
                LorsaFen.DAL.Library_Danh_MucDAO target = new DAL.Library_Danh_MucDAO(this.ConnectionString);
                return target.SelectOnlyOneEntityByID(strIDEntity);
            }
            catch (Exception ex) { throw ex; }

        }
        #endregion

        #region Các hàm phụ trợ
        /// <summary>
        /// Chọn tất cả danh sách có thể đưa vào các Listview, Datagrid khi cần thiết
        /// </summary>
        /// <returns></returns>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                // The filter text goes to the DAO as is. An empty filter is not treated specially
                // here.
                LorsaFen.DAL.Library_Danh_MucDAO target = new DAL.Library_Danh_MucDAO(this.ConnectionString);
                return target.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Tự động sinh mã ấn phẩm
        /// </summary>
        /// <returns></returns>
        public string Auto_Ma_An_Pham(string _Mode)
        {
            try
            {
                // The code is built by the DAO. _Mode is forwarded without any check.
                LorsaFen.DAL.Library_Danh_MucDAO target = new DAL.Library_Danh_MucDAO(this.ConnectionString);
                return target.Auto_Ma_An_Pham(_Mode);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
