using System;
using System.Collections.Generic;
using System.Data;
using LorsaFen.Entity;

namespace LorsaFen.BLL
{
    /// <summary>
    /// Business layer for Library_Nhap_An_Pham records. Every call builds a fresh
    /// Library_Nhap_An_PhamDAO from ConnectionString.
    /// </summary>
    public class Library_Nhap_An_PhamBLL : Common.BaseDAO
    {
        #region Constructor
        public Library_Nhap_An_PhamBLL() { }
        public Library_Nhap_An_PhamBLL(string strConnect) : base(strConnect) { }
        #endregion
        #region Các hàm của lớp
        /// <summary>
        /// objLibrary_Nhap_An_Pham : đối tượng cần kiểm tra thông tin dữ liệu bắt buộc nhập
        /// dk1   : điều kiện kiểm tra, đúng(true) hay sai (false)
        /// </summary>
        /// <param name="objLibrary_Nhap_An_Pham"></param>
        /// <returns></returns>
        public bool CheckValidData(Library_Nhap_An_Pham objLibrary_Nhap_An_Pham)
        {
            // Fields are checked in the order Serial, Ten, Ngay, Ma_Kho, So_Luong. The user sees a
            // dialog only for the first one that fails.
            try
            {
                //Kiểm tra các thông tin bắt buộc bị rỗng?
                bool dk1 = false;

                // Only a blank Serial fails here. Unlike the catalogue check, "0" is accepted.
                dk1 = (objLibrary_Nhap_An_Pham.Serial.ToString().Trim() == "");
                if (dk1)
                {
                    Common.Messages.ShowDialog("Số phiếu nhập gốc " + Common.Messages.Msg_Error_CheckValid);
                    return false;
                }

                dk1 = (objLibrary_Nhap_An_Pham.Ten.ToString().Trim() == "");
                if (dk1)
                {
                    Common.Messages.ShowDialog("Tên ấn phẩm " + Common.Messages.Msg_Error_CheckValid);
                    return false;
                }

                // For Ngay, "/  /" is treated the same as blank.
                dk1 = (objLibrary_Nhap_An_Pham.Ngay.ToString().Trim() == "" || objLibrary_Nhap_An_Pham.Ngay.ToString().Trim() == "/  /");
                if (dk1)
                {
                    Common.Messages.ShowDialog("Ngày vào sổ ấn phẩm " + Common.Messages.Msg_Error_CheckValid);
                    return false;
                }

                // Ma_Kho is trimmed without ToString, so it must be non-null.
                dk1 = (objLibrary_Nhap_An_Pham.Ma_Kho.Trim() == "");
                if (dk1)
                {
                    Common.Messages.ShowDialog("Kho nhập ấn phẩm " + Common.Messages.Msg_Error_CheckValid);
                    return false;
                }

                // Zero and negative quantities are both rejected. Any positive value passes, for
                // example 1.
                dk1 = (objLibrary_Nhap_An_Pham.So_Luong <= 0);
                if (dk1)
                {
                    Common.Messages.ShowDialog("Số lượng ấn phẩm " + Common.Messages.Msg_Error_CheckValid);
                    return false;
                }
                
                return true;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// biến strID : mã của phiếu nhập cần kiểm tra trên CSDL
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                LorsaFen.DAL.Library_Nhap_An_PhamDAO target = new DAL.Library_Nhap_An_PhamDAO(this.ConnectionString);
                return target.CheckIDExitsInDB(strID);
            }
            catch (Exception ex) { throw ex; }
        }

        // Tạo hoặc cập nhật thông tin một phiếu nhập ấn phẩm
        // tham chiếu truyền tham số
        public void Create_Update(ref Library_Nhap_An_Pham objLibrary_Nhap_An_Pham, string IsAddEdit)
        {
            try
            {
                // The object is passed by ref. If the DAO assigns a new object, the caller's
                // variable refers to that object afterwards.
                LorsaFen.DAL.Library_Nhap_An_PhamDAO target = new DAL.Library_Nhap_An_PhamDAO(this.ConnectionString);
                target.Create_Update(ref objLibrary_Nhap_An_Pham, IsAddEdit);
            }
            catch (Exception ex) { throw ex; }
        }
        // Xóa thông tin một phiếu nhập ấn phẩm
        public void Delete(Library_Nhap_An_Pham objLibrary_Nhap_An_Pham)
        {
            try
            {
                LorsaFen.DAL.Library_Nhap_An_PhamDAO target = new DAL.Library_Nhap_An_PhamDAO(this.ConnectionString);
                target.Delete(objLibrary_Nhap_An_Pham);
            }
            catch (Exception ex) { throw ex; }
        }
        public void Delete(string strIDEntity)
        {
            try
            {
                LorsaFen.DAL.Library_Nhap_An_PhamDAO target = new DAL.Library_Nhap_An_PhamDAO(this.ConnectionString);
                target.Delete(strIDEntity);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// This overload takes the numeric ID. The string and int overloads are separate DAO calls,
        /// and neither key is converted into the other here.
        /// </summary>
        public void Delete(int intID)
        {
            try
            {
                LorsaFen.DAL.Library_Nhap_An_PhamDAO target = new DAL.Library_Nhap_An_PhamDAO(this.ConnectionString);
                target.Delete(intID);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region các hàm dữ liệu mở rộng
        /// <summary>
        /// Chọn danh sách các phiếu nhập ấn phẩm đưa về dạng danh sách đối tượng
        /// </summary>
        /// <returns></returns>
        public List<Library_Nhap_An_Pham> SelectAllEntity(string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_Nhap_An_PhamDAO target = new DAL.Library_Nhap_An_PhamDAO(this.ConnectionString);
                return target.SelectAllEntity(strFilterExp);
            }
            catch (Exception ex) { throw ex; }

        }

        /// <summary>
        /// Chọn một đối tượng trong danh sách đưa về dạng một đối tượng
        /// </summary>
        /// <returns></returns>
        public Library_Nhap_An_Pham SelectOnlyOneEntityByID(int intIDEntity)
        {
            try
            {
                LorsaFen.DAL.Library_Nhap_An_PhamDAO target = new DAL.Library_Nhap_An_PhamDAO(this.ConnectionString);
                // Single-record lookup takes an int ID, while CheckIDExitsInDB takes a string.
                return target.SelectOnlyOneEntityByID(intIDEntity);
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
                LorsaFen.DAL.Library_Nhap_An_PhamDAO target = new DAL.Library_Nhap_An_PhamDAO(this.ConnectionString);
                return target.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }

        #endregion

        #region Lấy phiếu nhập theo số phiếu
        public Library_Nhap_An_Pham Get_Entity_By_Serial(string _Serial)
        {
            try
            {
                LorsaFen.DAL.Library_Nhap_An_PhamDAO target = new DAL.Library_Nhap_An_PhamDAO(this.ConnectionString);
                // Looks up by Serial instead of by ID. The result for no match or for several
                // matches is decided by the DAO.
                return target.Get_Entity_By_Serial(_Serial);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
