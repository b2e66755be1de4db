/*
 * Business-layer front for Library_The_Doc records. CheckValidData walks the code, serial, holder
 * name and validity dates in a fixed order, and it stops at the first problem with a dialog. The
 * remaining methods each open a Library_The_DocDAO on the inherited ConnectionString and pass
 * their arguments through. Besides the usual create, delete and select calls, it forwards three
 * database checks: an id check tied to a new-or-edit flag, a serial check and a check on whether a
 * card may be deleted. The caller decides how to act on the integers these checks return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Common;
using LorsaFen.DAL;
using LorsaFen.Entity;

namespace LorsaFen.BLL
{
    public class Library_The_DocBLL : BaseDAO   
    {
        public Library_The_DocBLL()
            : base()
        {
        }
        /// <summary>
        /// strConnect is the connection string every Library_The_DocDAO in this class is built
        /// with.
        /// </summary>
        public Library_The_DocBLL(string strConnect)
            : base(strConnect)
        {
        }
        /// <summary>
        /// The order matters: Ma, then Serial present, then Serial length, then Ten, then both
        /// validity dates set, then their order. Only the first failure is reported. Serial must
        /// have at least 10 characters after trimming, so "AB12345678" passes and "AB1234567"
        /// fails.
        /// </summary>
        public Boolean CheckValidData(Library_The_Doc objLibrary_The_Doc)
        {
            try
            {
                Boolean isValidData = false;
                isValidData = (objLibrary_The_Doc.Ma.ToString().Trim() == "" ||
                objLibrary_The_Doc.Ma.ToString().Trim() == "/  /" ||
                objLibrary_The_Doc.Ma.ToString().Trim() == "0");
                if (isValidData == true)
                {
                    Messages.ShowDialog("Mã  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                isValidData = (objLibrary_The_Doc.Serial.ToString().Trim() == "");
                if (isValidData == true)
                {
                    Messages.ShowDialog("Số thẻ  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                if (objLibrary_The_Doc.Serial.ToString().Trim().Length < 10)
                {
                    Messages.ShowDialog("Mã thẻ  phải có độ dài tối thiểu 10 ký tự..");
                    return false;
                }

                isValidData = (objLibrary_The_Doc.Ten.ToString().Trim() == "");
                if (isValidData == true)
                {
                    Messages.ShowDialog("Tên chủ thẻ  " + Messages.Msg_Error_CheckValid);
                    return false;
                }

                // Only the "/  /" text counts as an unset date here. An empty string is not tested
                // and goes on to StringToDate.
                isValidData = (objLibrary_The_Doc.Hansd_Tu.ToString().Trim() == "/  /" ||
                objLibrary_The_Doc.Hansd_Toi.ToString().Trim() == "/  /");
                if (isValidData == true)
                {
                    Messages.ShowDialog("Hạn sử dụng thẻ  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                // Fails only when the start date is strictly later than the end date, so a card
                // whose Hansd_Tu equals Hansd_Toi is accepted.
                if (ConvertData.StringToDate(objLibrary_The_Doc.Hansd_Tu) > ConvertData.StringToDate(objLibrary_The_Doc.Hansd_Toi))
                {
                    Messages.ShowDialog("Hạn sử dụng thẻ không hợp lệ: ngày hết hạn phải lớn hơn ngày bắt đầu...." + Messages.Msg_Error_CheckValid);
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
        /// m_fNewEdit and the whole entity go to the DAO's CheckIDExistInDB together, and the
        /// returned integer is passed back unchanged.
        /// </summary>
        public int CheckIDExitsInDB(string m_fNewEdit, Library_The_Doc objEntity)
        {
            try
            {
                Library_The_DocDAO objDAO = new Library_The_DocDAO(this.ConnectionString);
                return objDAO.CheckIDExistInDB(m_fNewEdit,objEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the DAO's result for _Ma_ID_The without interpreting it. Delete does not call
        /// this, so callers must run it first if they rely on it.
        /// </summary>
        public int CheckValidDeleteTheDoc(string _Ma_ID_The)
        {
            try
            {
                Library_The_DocDAO objDAO = new Library_The_DocDAO(this.ConnectionString);
                return objDAO.CheckValidDeleteTheDoc(_Ma_ID_The);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void Create_Update(Library_The_Doc objLibrary_The_Doc,string IsAddEdit)
        {
            try
            {
                Library_The_DocDAO objDAO = new Library_The_DocDAO(this.ConnectionString);
                objDAO.Create_Update(objLibrary_The_Doc, IsAddEdit);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void Delete(Library_The_Doc objLibrary_The_Doc)
        {
            try
            {
                Library_The_DocDAO objDAO = new Library_The_DocDAO(this.ConnectionString);
                objDAO.Delete(objLibrary_The_Doc);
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
                Library_The_DocDAO objDAO = new Library_The_DocDAO(this.ConnectionString);
                objDAO.Delete(strIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<Library_The_Doc> SelectAllEntity(string strFilterExp)
        {
            try
            {
                Library_The_DocDAO objDAO = new Library_The_DocDAO(this.ConnectionString);
                return objDAO.SelectAllEntity(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public Library_The_Doc SelectOnlyOneEntityByID(string strIDEntity)
        {
            try
            {
                Library_The_DocDAO objDAO = new Library_The_DocDAO(this.ConnectionString);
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
                Library_The_DocDAO objDAO = new Library_The_DocDAO(this.ConnectionString);
                return objDAO.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Forwards the new-or-edit flag, the serial and the card id to the DAO. CheckValidData
        /// checks only whether Serial is present and long enough, not whether it already exists.
        /// </summary>
        public int CheckSoTheExistInDB(string m_fNewEdit,string _SO_THE,string _ID_THE)
        {
            try
            {
                Library_The_DocDAO objDAO = new Library_The_DocDAO(this.ConnectionString);
                return objDAO.CheckSoTheExistInDB(m_fNewEdit, _SO_THE, _ID_THE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
