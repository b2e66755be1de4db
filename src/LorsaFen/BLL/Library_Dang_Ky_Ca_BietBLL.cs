using System;
using System.Data;
using Common;
using LorsaFen.DAL;
using LorsaFen.Entity;

namespace LorsaFen.BLL
{
    /// <summary>
    /// Nghiệp vụ đăng ký mã cá biệt cho ấn phẩm
    /// </summary>
    public class Library_Dang_Ky_Ca_BietBLL : BaseDAO
    {
        public Library_Dang_Ky_Ca_BietBLL()
            : base()
        {
        }
        public Library_Dang_Ky_Ca_BietBLL(string strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// Mã cá biệt / ký hiệu cá biệt đã được đăng ký chưa
        /// </summary>
        public bool Check_Exit_DKMaCaBiet(string _MaCaBiet, string _KyHieuCaBiet)
        {
            try
            {
                Library_Dang_Ky_Ca_BietDAO objDAO = new Library_Dang_Ky_Ca_BietDAO(this.ConnectionString);
                return objDAO.Check_Exit_DKMaCaBiet(_MaCaBiet, _KyHieuCaBiet);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void Delete(int intIDEntity)
        {
            try
            {
                Library_Dang_Ky_Ca_BietDAO objDAO = new Library_Dang_Ky_Ca_BietDAO(this.ConnectionString);
                objDAO.Delete(intIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Xoá các mã cá biệt của một ấn phẩm trong một chứng từ
        /// </summary>
        public void Delete_MaCaBiet_Of_AnPham(string _Serial, string _MaAnPham)
        {
            try
            {
                Library_Dang_Ky_Ca_BietDAO objDAO = new Library_Dang_Ky_Ca_BietDAO(this.ConnectionString);
                objDAO.Delete_MaCaBiet_Of_AnPham(_Serial, _MaAnPham);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Thông tin đầy đủ (ấn phẩm, kho...) của một mã cá biệt
        /// </summary>
        public Library_Dang_Ky_Ca_Biet Get_Entity_Ma_Ca_Biet(string _MaCaBiet)
        {
            try
            {
                Library_Dang_Ky_Ca_BietDAO objDAO = new Library_Dang_Ky_Ca_BietDAO(this.ConnectionString);
                return objDAO.Get_Entity_Ma_Ca_Biet(_MaCaBiet);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Số đăng ký cá biệt cuối cùng của kho
        /// </summary>
        public int Get_So_DK_Ma_Ca_Biet(string _MaKho)
        {
            try
            {
                Library_Dang_Ky_Ca_BietDAO objDAO = new Library_Dang_Ky_Ca_BietDAO(this.ConnectionString);
                return objDAO.Get_So_DK_Ma_Ca_Biet(_MaKho);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void Set_So_DK_Ma_Ca_Biet(string _MaKho, int _MaCaBiet)
        {
            try
            {
                Library_Dang_Ky_Ca_BietDAO objDAO = new Library_Dang_Ky_Ca_BietDAO(this.ConnectionString);
                objDAO.Set_So_DK_Ma_Ca_Biet(_MaKho, _MaCaBiet);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lưu danh sách mã cá biệt của ấn phẩm
        /// </summary>
        public bool Save_List_MaCaBiet_Of_AnPham(DataTable dtChiTiet)
        {
            try
            {
                Library_Dang_Ky_Ca_BietDAO objDAO = new Library_Dang_Ky_Ca_BietDAO(this.ConnectionString);
                return objDAO.Save_List_MaCaBiet_Of_AnPham(dtChiTiet);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
