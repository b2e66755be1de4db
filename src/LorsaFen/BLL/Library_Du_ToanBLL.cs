using System;
using System.Collections.Generic;
using Common;
using LorsaFen.Entity;
using LorsaFen.DAL;
using System.Data;

namespace LorsaFen.BLL
{
    /// <summary>
    /// Each method builds a new Library_Du_ToanDAO from this ConnectionString and forwards the
    /// call. No DAO or connection state survives between calls, so the constructor chosen decides
    /// which database every method uses.
    /// </summary>
    public class Library_Du_ToanBLL : BaseDAO
    {
        public Library_Du_ToanBLL()
        {
        }

        public Library_Du_ToanBLL(string strConnect)
            : base(strConnect)
        { 
        }

        /// <param name="objLibrary_Du_Toan">Doi tuong can kiem tra</param>
        public  bool CheckValidData(Library_Du_Toan objLibrary_Du_Toan)
        {
                        try
                	   {
                            // Checks run in a fixed order and stop at the first failure, so the
                            // user sees at most one dialog per call. A false return means that
                            // dialog has already been shown. Ma_Hd and Ngay are compared as
                            // trimmed text against "", "/  /" and "0", so any of those three
                            // counts as missing.
                            bool _kq = false;

                            // A null Ma_Hd throws NullReferenceException from ToString. The catch
                            // rethrows it to the caller, so no dialog is shown.
                            _kq = objLibrary_Du_Toan.Ma_Hd.ToString().Trim() == "" || objLibrary_Du_Toan.Ma_Hd.ToString().Trim() == "/  /" || objLibrary_Du_Toan.Ma_Hd.ToString().Trim() == "0";
                            if (_kq == true)
                            {
                                Messages.ShowDialog("Field  " + Messages.Msg_Error_CheckValid);
                                return false;
                            }

                            _kq = objLibrary_Du_Toan.Ngay.ToString().Trim() == "" || objLibrary_Du_Toan.Ngay.ToString().Trim() == "/  /" || objLibrary_Du_Toan.Ngay.ToString().Trim() == "0";
                            if (_kq == true)
                            {
                                Messages.ShowDialog("Ngày  " + Messages.Msg_Error_CheckValid);
                                return false;
                            }

                            // Serial is trimmed directly, so a null Serial throws instead of
                            // failing validation. A whitespace-only value such as "  " counts as
                            // empty.
                            if (objLibrary_Du_Toan.Serial.Trim() == "")
                            {
                                Messages.ShowDialog("Số dự toán  " + Messages.Msg_Error_CheckValid);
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
        /// Hàm kiểm tra ID Truyền vào có bị trùng hay bị không có trong CSDL
        /// </summary>
        /// <param name="strID">ID cần kiểm tra trùng lặp</param>
        /// <returns>Nếu =0 thì ID chưa có trong CSDL. =1 trở lên thì ID đã có trong CSDL </returns>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                // The DAO result passes through unchanged: 0 when the ID is absent, otherwise the
                // number of matching rows.
                Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                return objLibrary_Du_ToanDAO.CheckIDExitsInDB(strID);
            }
                           catch (Exception ex)
                {
                    throw ex;
               }
        }

        /// <param name="objLibrary_Du_Toan">Doi tuong can them moi</param>
        public  void Create(Library_Du_Toan objLibrary_Du_Toan)
        {
            try
            {
                Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                objLibrary_Du_ToanDAO.Create(objLibrary_Du_Toan);
            }
                           catch (Exception ex)
                {
                    throw ex;
               }
        }

        /// <param name="objLibrary_Du_Toan">Doi tuong can cap nhat</param>
        public void Update(Library_Du_Toan objLibrary_Du_Toan)
        {
             try
            {
                Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                objLibrary_Du_ToanDAO.Update(objLibrary_Du_Toan);
            }
                           catch (Exception ex)
                {
                    throw ex;
               }
        }


        /// <param name="objLibrary_Du_Toan">Doi tuong can them moi</param>
        public  void Create_Update(Library_Du_Toan objLibrary_Du_Toan,string IsAddEdit)
        {
            try
            {
                Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                // IsAddEdit is passed through unchanged. This layer does not check or interpret
                // it.
                objLibrary_Du_ToanDAO.Create_Update(objLibrary_Du_Toan, IsAddEdit);
            }
                           catch (Exception ex)
                {
                    throw ex;
               }
        }
        
        /// <param name="objLibrary_Du_Toan">Doi tuong can xoa</param>
        public  void Delete(Library_Du_Toan objLibrary_Du_Toan)
        {
             try
            {
                Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                objLibrary_Du_ToanDAO.Delete(objLibrary_Du_Toan);
            }
                           catch (Exception ex)
                {
                    throw ex;
               }
        }

        /// <summary>
        /// Phuong thuc xoa mot ban ghi.Su dung chung cho tat ca cac du an
        /// Phuong thuc nay xoa mot ban ghi dua vao ID truyen vao, ID su dung la dang chuoi
        /// </summary>
        /// <param name="strIDEntity">Ma doi tuong can xoa</param>
        public void Delete(string strIDEntity)
        {
            try
            {
                Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                objLibrary_Du_ToanDAO.Delete(strIDEntity);

            }
                           catch (Exception ex)
               {
                    throw ex;
               }
        }

        /// <summary>
        /// Phuong thuc lay ra tat ca cac ban ghi trong bang voi dieu kien l truyen vao la 1 bien chuoi dac tu where.
        /// </summary>
        /// <param name="strFilterExp">bien Chuoi chan du lieu truyen vao</param>
        public  List<Library_Du_Toan> SelectAllEntity(string strFilterExp)
        {
                        try
                         {
                            Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                          // strFilterExp is passed through unchanged. How it filters is decided
                          // below this layer.
                          return objLibrary_Du_ToanDAO.SelectAllEntity(strFilterExp);
                            }
                           catch (Exception ex)
               {
                    throw ex;
               }
        }

        /// <summary>
        /// Phuong thuc lay ra mot ban ghi theo ma truyen vao.
        /// </summary>
        /// <param name="strIDEntity">Ma doi tuong can lay</param>
        public Library_Du_Toan SelectOnlyOneEntityByID(string strIDEntity)
        {
                        try
                         {
                            Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                            return objLibrary_Du_ToanDAO.SelectOnlyOneEntityByID(strIDEntity);

                            }
                           catch (Exception ex)
               {
                    throw ex;
               }
        }

        /// <summary>
        /// Phuong thuc lay ra tat ca cac ban ghi trong bang voi dieu kien l truyen vao la 1 bien chuoi dac tu where.
        /// </summary>
        /// <param name="strFilterExp">bien Chuoi chan du lieu truyen vao</param>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
                    try
                    {
                        Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                        return objLibrary_Du_ToanDAO.Load_Items_Into_List(strFilterExp);
                   }                    
                     catch(Exception ex)
                     {
                      throw ex;
                     }
        }

        #region "HOA DON CHI TIET"

                    /// <summary>
                        /// Phuong thuc lay ra cac dong chi tiet cua chung tu theo ma truyen vao.
                        /// </summary>
                        /// <param name="strIDHD">Ma chung tu</param>
                    public System.Data.DataTable GetAll_ItemDetails_Of_Entity_By_ID(string strIDHD)
                    {
                        try
                        {
                            Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                            return objLibrary_Du_ToanDAO.GetAll_ItemDetails_Of_Entity_By_ID(strIDHD);
                       }                    
                         catch(Exception ex)
                         {
                          throw ex;
                         }
                    }

                    /// <summary>
                        /// Phuong thuc luu cac dong chi tiet cua chung tu.
                        /// </summary>
                        /// <param name="strIDMaHD">Ma chung tu</param>
                    public bool Save_Hoa_Don_Chi_Tiet(string strIDMaHD, DataTable dtChiTiet, DataTable dtDeleted)
                    {
                        try
                        {
                            Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                            // The returned flag comes straight from the DAO. This layer adds no
                            // check of its own on strIDMaHD, dtChiTiet or dtDeleted.
                            return objLibrary_Du_ToanDAO.Save_Hoa_Don_Chi_Tiet(strIDMaHD, dtChiTiet, dtDeleted);
                       }                    
                         catch(Exception ex)
                         {
                          throw ex;
                         }
                    }

                    public DataTable Create_Buffer_Deleted()
                    {
                        try
                        {
                            Library_Du_ToanDAO objLibrary_Du_ToanDAO = new Library_Du_ToanDAO(this.ConnectionString);
                            return objLibrary_Du_ToanDAO.Create_Buffer_Deleted();
                       }                    
                         catch(Exception ex)
                         {
                          throw ex;
                         }
                    }

        #endregion
    }
}
