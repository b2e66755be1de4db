/*
 * Validates and forwards holiday records. CheckValidData checks a Library_Ds_Ngay_Nghi before it
 * is saved, and each other method creates a Library_Ds_Ngay_NghiDAO on the inherited
 * ConnectionString and passes the call through. Validation stops at the first failing check, shows
 * one message box for it and returns false. Create_Update does not validate, so callers run
 * CheckValidData first.
 */
using System;
using System.Data;
using System.Globalization;
using Common;
using LorsaFen.DAL;
using LorsaFen.Entity;

namespace LorsaFen.BLL
{
    /// <summary>
    /// Nghiệp vụ danh sách ngày nghỉ của thư viện (dùng khi tính ngày hẹn trả)
    /// </summary>
    public class Library_Ds_Ngay_NghiBLL : BaseDAO
    {
        public Library_Ds_Ngay_NghiBLL()
            : base()
        {
        }
        public Library_Ds_Ngay_NghiBLL(string strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// Kiểm tra dữ liệu: nghỉ theo khoảng ngày thì từ ngày, đến ngày hợp lệ; nghỉ theo tuần thì phải chọn ít nhất một thứ
        /// </summary>
        public bool CheckValidData(Library_Ds_Ngay_Nghi objLibrary_Ds_Ngay_Nghi)
        {
            try
            {
                if (objLibrary_Ds_Ngay_Nghi == null) return false;
                // Kieu_Thoi_Gian 0 means only the date range is checked. Any other value means
                // only the weekday flags are checked, and the unused half is ignored.
                if (objLibrary_Ds_Ngay_Nghi.Kieu_Thoi_Gian == 0)
                {
                    DateTime dTuNgay, dDenNgay;
                    // Dates are text parsed with the shared cultureFrench. A null value becomes ""
                    // and fails the parse instead of throwing.
                    if (!DateTime.TryParse((objLibrary_Ds_Ngay_Nghi.Tu_Ngay ?? "").Trim(), cultureFrench, DateTimeStyles.None, out dTuNgay))
                    {
                        Messages.ShowDialog("Từ ngày  " + Messages.Msg_Error_CheckValid);
                        return false;
                    }
                    if (!DateTime.TryParse((objLibrary_Ds_Ngay_Nghi.Den_Ngay ?? "").Trim(), cultureFrench, DateTimeStyles.None, out dDenNgay))
                    {
                        Messages.ShowDialog("Đến ngày  " + Messages.Msg_Error_CheckValid);
                        return false;
                    }
                    // Equal start and end dates pass and give a one-day range; only a start later
                    // than the end is rejected. Any time part is compared as well.
                    if (dTuNgay > dDenNgay)
                    {
                        Messages.ShowDialog("Khoảng ngày nghỉ không hợp lệ: đến ngày phải lớn hơn hoặc bằng từ ngày....");
                        return false;
                    }
                }
                else
                {
                    // At least one of the seven flags Thu2 to Thu8 must be set; if all are false,
                    // the record is rejected.
                    if (!(objLibrary_Ds_Ngay_Nghi.Thu2 || objLibrary_Ds_Ngay_Nghi.Thu3 || objLibrary_Ds_Ngay_Nghi.Thu4 ||
                        objLibrary_Ds_Ngay_Nghi.Thu5 || objLibrary_Ds_Ngay_Nghi.Thu6 || objLibrary_Ds_Ngay_Nghi.Thu7 ||
                        objLibrary_Ds_Ngay_Nghi.Thu8))
                    {
                        Messages.ShowDialog("Ngày nghỉ trong tuần  " + Messages.Msg_Error_CheckValid);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void Create_Update(Library_Ds_Ngay_Nghi objLibrary_Ds_Ngay_Nghi, string IsAddEdit)
        {
            try
            {
                // A new DAO is built on this object's connection string for every call; no DAO is
                // kept between calls.
                Library_Ds_Ngay_NghiDAO objDAO = new Library_Ds_Ngay_NghiDAO(this.ConnectionString);
                objDAO.Create_Update(objLibrary_Ds_Ngay_Nghi, IsAddEdit);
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
                Library_Ds_Ngay_NghiDAO objDAO = new Library_Ds_Ngay_NghiDAO(this.ConnectionString);
                objDAO.Delete(strIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Danh sách ngày nghỉ (kieu_thoi_gian, tu_ngay, den_ngay, thu2..thu8)
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                Library_Ds_Ngay_NghiDAO objDAO = new Library_Ds_Ngay_NghiDAO(this.ConnectionString);
                return objDAO.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
