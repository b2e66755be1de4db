/*
 * Business-layer front for Library_De_Nghi_Chi_Tiet records. CheckValidData screens two key fields
 * and shows a dialog when one fails. Every other method builds a fresh Library_De_Nghi_Chi_TietDAO
 * on the inherited ConnectionString and forwards its arguments unchanged. No state is kept between
 * calls except that connection string. Create_Update does no checking of its own, so a caller that
 * wants the field check must run CheckValidData first and act on its result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Common;
using LorsaFen.DAL;
using LorsaFen.Entity;

namespace LorsaFen.BLL
{
    public class Library_De_Nghi_Chi_TietBLL : BaseDAO   
    {
        /// <summary>
        /// Leaves ConnectionString to whatever BaseDAO's parameterless constructor sets, and every
        /// DAO built below receives that value.
        /// </summary>
        public Library_De_Nghi_Chi_TietBLL()
            : base()
        {
        }
        /// <summary>
        /// strConnect becomes the ConnectionString handed to each DAO this object creates.
        /// </summary>
        public Library_De_Nghi_Chi_TietBLL(string strConnect)
            : base(strConnect)
        {
        }
        /// <summary>
        /// Stops at the first empty field, checking Ma_Id before Ma_Hd, and returns false right
        /// after showing the dialog. A value counts as empty when its trimmed text is "", "/  /" or
        /// "0". For example, a Ma_Id of " 0 " trims to "0" and fails, while "00" passes. Both
        /// failures show the same text, so the dialog does not say which field was rejected.
        /// </summary>
        public Boolean CheckValidData(Library_De_Nghi_Chi_Tiet objLibrary_De_Nghi_Chi_Tiet)
        {
            try
            {
                Boolean isValidData = false;
                // If a field is null, ToString throws here and the catch rethrows it, so the
                // method raises an exception instead of returning false.
                isValidData = (objLibrary_De_Nghi_Chi_Tiet.Ma_Id.ToString().Trim() == "" ||
                objLibrary_De_Nghi_Chi_Tiet.Ma_Id.ToString().Trim() == "/  /" ||
                objLibrary_De_Nghi_Chi_Tiet.Ma_Id.ToString().Trim() == "0");
                if (isValidData == true)
                {
                    Messages.ShowDialog("Field  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                isValidData = (objLibrary_De_Nghi_Chi_Tiet.Ma_Hd.ToString().Trim() == "" ||
                objLibrary_De_Nghi_Chi_Tiet.Ma_Hd.ToString().Trim() == "/  /" ||
                objLibrary_De_Nghi_Chi_Tiet.Ma_Hd.ToString().Trim() == "0");
                if (isValidData == true)
                {
                    Messages.ShowDialog("Field  " + Messages.Msg_Error_CheckValid);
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
        /// Returns the DAO's count for strID unchanged; this layer gives the number no meaning of
        /// its own.
        /// </summary>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                Library_De_Nghi_Chi_TietDAO objDAO = new Library_De_Nghi_Chi_TietDAO(this.ConnectionString);
                return objDAO.CheckIDExitsInDB(strID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// IsAddEdit is forwarded as is, and which values mean add or edit is settled in the DAO.
        /// </summary>
        public void Create_Update(Library_De_Nghi_Chi_Tiet objLibrary_De_Nghi_Chi_Tiet,string IsAddEdit)
        {
            try
            {
                Library_De_Nghi_Chi_TietDAO objDAO = new Library_De_Nghi_Chi_TietDAO(this.ConnectionString);
                objDAO.Create_Update(objLibrary_De_Nghi_Chi_Tiet, IsAddEdit);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void Delete(Library_De_Nghi_Chi_Tiet objLibrary_De_Nghi_Chi_Tiet)
        {
            try
            {
                Library_De_Nghi_Chi_TietDAO objDAO = new Library_De_Nghi_Chi_TietDAO(this.ConnectionString);
                objDAO.Delete(objLibrary_De_Nghi_Chi_Tiet);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// This overload passes only an id string to the DAO instead of a whole entity.
        /// </summary>
        public void Delete(string strIDEntity)
        {
            try
            {
                Library_De_Nghi_Chi_TietDAO objDAO = new Library_De_Nghi_Chi_TietDAO(this.ConnectionString);
                objDAO.Delete(strIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<Library_De_Nghi_Chi_Tiet> SelectAllEntity(string strFilterExp)
        {
            try
            {
                Library_De_Nghi_Chi_TietDAO objDAO = new Library_De_Nghi_Chi_TietDAO(this.ConnectionString);
                return objDAO.SelectAllEntity(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public Library_De_Nghi_Chi_Tiet SelectOnlyOneEntityByID(string strIDEntity)
        {
            try
            {
                Library_De_Nghi_Chi_TietDAO objDAO = new Library_De_Nghi_Chi_TietDAO(this.ConnectionString);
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
                Library_De_Nghi_Chi_TietDAO objDAO = new Library_De_Nghi_Chi_TietDAO(this.ConnectionString);
                return objDAO.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
