using System;
using System.Data;
using Common;
using LorsaFen.DAL;
using LorsaFen.Entity;

namespace LorsaFen.BLL
{
    /// <summary>
    /// Nghiệp vụ danh mục chung của thư viện (kho, lĩnh vực, ngôn ngữ, lý do phạt, nhóm - loại...)
    /// </summary>
    public class Library_Dm_ChungBLL : BaseDAO
    {
        public Library_Dm_ChungBLL()
            : base()
        {
        }
        public Library_Dm_ChungBLL(string strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// Kiểm tra dữ liệu trước khi lưu: mã, ký hiệu, tên không được để trống; ký hiệu không trùng trong cùng danh mục
        /// </summary>
        public bool CheckValidData(Library_Dm_Chung objLibrary_Dm_Chung)
        {
            try
            {
                if (objLibrary_Dm_Chung == null) return false; // Lỗi đã được thông báo khi tạo đối tượng
                bool isInvalid = false;
                isInvalid = ((objLibrary_Dm_Chung.Ma ?? "").Trim() == "" ||
                    (objLibrary_Dm_Chung.Ma ?? "").Trim() == "/  /" ||
                    (objLibrary_Dm_Chung.Ma ?? "").Trim() == "0");
                if (isInvalid == true)
                {
                    Messages.ShowDialog("Mã  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                isInvalid = ((objLibrary_Dm_Chung.Ky_Hieu ?? "").Trim() == "");
                if (isInvalid == true)
                {
                    Messages.ShowDialog("Ký hiệu  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                if (CheckIDExitsInDB(objLibrary_Dm_Chung.Ky_Hieu, objLibrary_Dm_Chung.Ma, objLibrary_Dm_Chung.Table_Name) > 0)
                {
                    Messages.ShowError("Mã này đã được sử dụng....Nhập giá trị mã khác...");
                    return false;
                }
                isInvalid = ((objLibrary_Dm_Chung.Ten ?? "").Trim() == "");
                if (isInvalid == true)
                {
                    Messages.ShowDialog("Tên  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Ký hiệu đã dùng trong cùng danh mục (Table_Name) chưa; _Ma khác rỗng thì bỏ qua chính bản ghi đó
        /// </summary>
        /// <returns>0: chưa có; >0: đã có</returns>
        public int CheckIDExitsInDB(string strID, string _Ma, string _TableName)
        {
            try
            {
                Library_Dm_ChungDAO objDAO = new Library_Dm_ChungDAO(this.ConnectionString);
                return objDAO.CheckIDExitsInDB(strID, _Ma, _TableName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void Create_Update(Library_Dm_Chung objLibrary_Dm_Chung, string IsAddEdit)
        {
            try
            {
                Library_Dm_ChungDAO objDAO = new Library_Dm_ChungDAO(this.ConnectionString);
                objDAO.Create_Update(objLibrary_Dm_Chung, IsAddEdit);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void Delete(string strIDEntity)
        {
            try
            {
                Library_Dm_ChungDAO objDAO = new Library_Dm_ChungDAO(this.ConnectionString);
                objDAO.Delete(strIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public Library_Dm_Chung SelectOnlyOneEntityByID(string strIDEntity)
        {
            try
            {
                Library_Dm_ChungDAO objDAO = new Library_Dm_ChungDAO(this.ConnectionString);
                return objDAO.SelectOnlyOneEntityByID(strIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                Library_Dm_ChungDAO objDAO = new Library_Dm_ChungDAO(this.ConnectionString);
                return objDAO.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
