using System;
using System.Data;
using Common;
using LorsaFen.DAL;
using LorsaFen.Entity;

namespace LorsaFen.BLL
{
    /// <summary>
    /// Nghiệp vụ phiếu mượn - trả ấn phẩm
    /// </summary>
    public class Library_Phieu_Muon_TraBLL : BaseDAO
    {
        public Library_Phieu_Muon_TraBLL()
            : base()
        {
        }
        public Library_Phieu_Muon_TraBLL(string strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// Thêm mới hoặc cập nhật phiếu mượn
        /// </summary>
        /// <param name="IsAddEdit">N: thêm mới, E: sửa</param>
        public void Create_Update(Library_Phieu_Muon_Tra objLibrary_Phieu_Muon_Tra, string IsAddEdit)
        {
            try
            {
                Library_Phieu_Muon_TraDAO objDAO = new Library_Phieu_Muon_TraDAO(this.ConnectionString);
                objDAO.Create_Update(objLibrary_Phieu_Muon_Tra, IsAddEdit);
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
                Library_Phieu_Muon_TraDAO objDAO = new Library_Phieu_Muon_TraDAO(this.ConnectionString);
                objDAO.Delete(strIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật trạng thái mã cá biệt: MUON, TRA, HUY_MUON, THANH_LY, MAT, HONG
        /// </summary>
        public void Update_Trang_Thai_An_Pham(string _MaCaBiet, string _Mode)
        {
            try
            {
                Library_Phieu_Muon_TraDAO objDAO = new Library_Phieu_Muon_TraDAO(this.ConnectionString);
                objDAO.Update_Trang_Thai_An_Pham(_MaCaBiet, _Mode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Nhật ký mượn trả theo điều kiện lọc
        /// </summary>
        public DataTable Load_Nhat_Ky_Muon_Tra(string strFilterExp)
        {
            try
            {
                Library_Phieu_Muon_TraDAO objDAO = new Library_Phieu_Muon_TraDAO(this.ConnectionString);
                return objDAO.Load_Nhat_Ky_Muon_Tra(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
