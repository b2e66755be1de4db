/*
 * Checks a reading-card penalty record before it is saved, and passes saves, deletes and lookups
 * to a new Library_Phat_The_DocDAO built on the inherited ConnectionString. CheckValidData runs
 * its checks in a fixed order: penalty code, card, penalty date, then the rules of the chosen
 * penalty form. It stops at the first failure with one message box and returns false. Dates are
 * strings parsed by IsValidDate with cultureFrench.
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
    /// Nghiệp vụ phạt thẻ đọc: 0 - giam thẻ, 1 - phạt tiền, 2 - hình thức khác
    /// </summary>
    public class Library_Phat_The_DocBLL : BaseDAO
    {
        public Library_Phat_The_DocBLL()
            : base()
        {
        }
        public Library_Phat_The_DocBLL(string strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// Kiểm tra dữ liệu phiếu phạt trước khi lưu
        /// </summary>
        public bool CheckValidData(Library_Phat_The_Doc objLibrary_Phat_The_Doc)
        {
            try
            {
                if (objLibrary_Phat_The_Doc == null) return false; // Lỗi đã được thông báo khi tạo đối tượng
                bool isInvalid = false;
                // The code is rejected when it is blank after trimming or exactly "0"; null counts
                // as blank.
                isInvalid = ((objLibrary_Phat_The_Doc.Ma_Hd ?? "").Trim() == "" ||
                    (objLibrary_Phat_The_Doc.Ma_Hd ?? "").Trim() == "0");
                if (isInvalid == true)
                {
                    Messages.ShowDialog("Mã phiếu phạt  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                isInvalid = ((objLibrary_Phat_The_Doc.Ma_The_Doc ?? "").Trim() == "");
                if (isInvalid == true)
                {
                    Messages.ShowDialog("Thẻ đọc  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                // The penalty date is required whatever the penalty form.
                if (!IsValidDate(objLibrary_Phat_The_Doc.Ngay))
                {
                    Messages.ShowDialog("Ngày phạt  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                // The value is trimmed, so " 1 " selects the fine case. Null, empty or any code
                // other than 0, 1 or 2 falls to default and is rejected. Only the chosen form's
                // fields are checked; with code 1, for example, the suspension dates may stay
                // empty.
                switch ((objLibrary_Phat_The_Doc.Ma_Hinh_Thuc ?? "").Trim())
                {
                    case "0": // Giam thẻ
                        // A card suspension needs both its start and end dates to parse.
                        if (!IsValidDate(objLibrary_Phat_The_Doc.Phat_Tu_Ngay) || !IsValidDate(objLibrary_Phat_The_Doc.Phat_Toi_Ngay))
                        {
                            Messages.ShowDialog("Thời gian giam thẻ  " + Messages.Msg_Error_CheckValid);
                            return false;
                        }
                        // Both strings already passed IsValidDate, and here they are read with the
                        // same culture. An end date equal to the start is allowed.
                        if (Convert.ToDateTime(objLibrary_Phat_The_Doc.Phat_Tu_Ngay, cultureFrench) > Convert.ToDateTime(objLibrary_Phat_The_Doc.Phat_Toi_Ngay, cultureFrench))
                        {
                            Messages.ShowDialog("Thời gian giam thẻ không hợp lệ: ngày kết thúc phải lớn hơn hoặc bằng ngày bắt đầu....");
                            return false;
                        }
                        break;
                    case "1": // Phạt tiền
                        // A fine must be positive; zero or a negative amount is rejected.
                        if (objLibrary_Phat_The_Doc.Phat_So_Tien <= 0)
                        {
                            Messages.ShowDialog("Số tiền phạt  " + Messages.Msg_Error_CheckValid);
                            return false;
                        }
                        break;
                    case "2": // Hình thức khác
                        // The other form needs non-blank description text.
                        if ((objLibrary_Phat_The_Doc.Phat_Ht_Khac ?? "").Trim() == "")
                        {
                            Messages.ShowDialog("Hình thức phạt khác  " + Messages.Msg_Error_CheckValid);
                            return false;
                        }
                        break;
                    default:
                        Messages.ShowDialog("Hình thức phạt  " + Messages.Msg_Error_CheckValid);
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
        /// Saving does not call CheckValidData itself, so validation is left to the caller.
        /// </summary>
        public void Create_Update(Library_Phat_The_Doc objLibrary_Phat_The_Doc, string IsAddEdit)
        {
            try
            {
                Library_Phat_The_DocDAO objDAO = new Library_Phat_The_DocDAO(this.ConnectionString);
                objDAO.Create_Update(objLibrary_Phat_The_Doc, IsAddEdit);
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
                Library_Phat_The_DocDAO objDAO = new Library_Phat_The_DocDAO(this.ConnectionString);
                objDAO.Delete(strIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public Library_Phat_The_Doc SelectOnlyOneEntityByID(string strIDEntity)
        {
            try
            {
                Library_Phat_The_DocDAO objDAO = new Library_Phat_The_DocDAO(this.ConnectionString);
                return objDAO.SelectOnlyOneEntityByID(strIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Danh sách phiếu phạt (ma_hd, ngay, ten_ly_do, ten_the_doc, so_the_doc...)
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                Library_Phat_The_DocDAO objDAO = new Library_Phat_The_DocDAO(this.ConnectionString);
                return objDAO.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Chuỗi ngày dd/MM/yyyy hợp lệ (đọc như DAO đọc: theo cultureFrench)
        /// </summary>
        private bool IsValidDate(string strDate)
        {
            DateTime dValue;
            string s = (strDate ?? "").Trim();
            // Null becomes "" first. Empty input and the literal "/  /" are rejected before any
            // parse is tried.
            if (s == "" || s == "/  /") return false;
            // The parsed value is discarded; only whether parsing succeeds matters.
            return DateTime.TryParse(s, cultureFrench, DateTimeStyles.None, out dValue);
        }
    }
}
