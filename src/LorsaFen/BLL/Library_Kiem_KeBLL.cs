/*
 * Business-layer front for Library_Kiem_Ke records. Each data method creates its own
 * Library_Kiem_KeDAO on the ConnectionString inherited from BaseDAO, then returns or rethrows
 * whatever the DAO produces. CheckValidData is the only method with logic of its own: it rejects a
 * record whose Ma_Id or Ma_Hd is blank and reports the problem through a dialog. Insert_Kiem_Ke is
 * an extra entry point beside Create_Update, and its return value comes straight from the DAO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Common;
using LorsaFen.DAL;
using LorsaFen.Entity;

namespace LorsaFen.BLL
{
    public class Library_Kiem_KeBLL : BaseDAO   
    {
        public Library_Kiem_KeBLL()
            : base()
        {
        }
        public Library_Kiem_KeBLL(string strConnect)
            : base(strConnect)
        {
        }
        /// <summary>
        /// Returns true only when both Ma_Id and Ma_Hd pass. On the first failure it shows one
        /// generic message and returns false without checking further. Trimmed text equal to "", "/
        /// /" or "0" fails, so a Ma_Hd of "  " becomes "" and is rejected.
        /// </summary>
        public Boolean CheckValidData(Library_Kiem_Ke objLibrary_Kiem_Ke)
        {
            try
            {
                Boolean isValidData = false;
                // Ma_Id is tested first. A null value here makes ToString throw, and the exception
                // leaves through the catch rather than producing false.
                isValidData = (objLibrary_Kiem_Ke.Ma_Id.ToString().Trim() == "" ||
                objLibrary_Kiem_Ke.Ma_Id.ToString().Trim() == "/  /" ||
                objLibrary_Kiem_Ke.Ma_Id.ToString().Trim() == "0");
                if (isValidData == true)
                {
                    Messages.ShowDialog("Field  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                isValidData = (objLibrary_Kiem_Ke.Ma_Hd.ToString().Trim() == "" ||
                objLibrary_Kiem_Ke.Ma_Hd.ToString().Trim() == "/  /" ||
                objLibrary_Kiem_Ke.Ma_Hd.ToString().Trim() == "0");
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
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                Library_Kiem_KeDAO objDAO = new Library_Kiem_KeDAO(this.ConnectionString);
                return objDAO.CheckIDExitsInDB(strID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Nothing here re-runs CheckValidData, so the entity reaches the DAO exactly as given.
        /// </summary>
        public void Create_Update(Library_Kiem_Ke objLibrary_Kiem_Ke,string IsAddEdit)
        {
            try
            {
                Library_Kiem_KeDAO objDAO = new Library_Kiem_KeDAO(this.ConnectionString);
                objDAO.Create_Update(objLibrary_Kiem_Ke, IsAddEdit);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void Delete(Library_Kiem_Ke objLibrary_Kiem_Ke)
        {
            try
            {
                Library_Kiem_KeDAO objDAO = new Library_Kiem_KeDAO(this.ConnectionString);
                objDAO.Delete(objLibrary_Kiem_Ke);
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
                Library_Kiem_KeDAO objDAO = new Library_Kiem_KeDAO(this.ConnectionString);
                objDAO.Delete(strIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The filter text reaches the DAO untouched, so any filtering rules belong to the DAO.
        /// </summary>
        public List<Library_Kiem_Ke> SelectAllEntity(string strFilterExp)
        {
            try
            {
                Library_Kiem_KeDAO objDAO = new Library_Kiem_KeDAO(this.ConnectionString);
                return objDAO.SelectAllEntity(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The result is whatever the DAO returns for the id, including its behaviour when no row
        /// matches.
        /// </summary>
        public Library_Kiem_Ke SelectOnlyOneEntityByID(string strIDEntity)
        {
            try
            {
                Library_Kiem_KeDAO objDAO = new Library_Kiem_KeDAO(this.ConnectionString);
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
                Library_Kiem_KeDAO objDAO = new Library_Kiem_KeDAO(this.ConnectionString);
                return objDAO.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the integer the DAO reports for the insert; its meaning is fixed by
        /// Library_Kiem_KeDAO, not here.
        /// </summary>
        public int Insert_Kiem_Ke(Library_Kiem_Ke objLibrary_Kiem_Ke)
        {
            try
            {
                Library_Kiem_KeDAO objDAO = new Library_Kiem_KeDAO(this.ConnectionString);
                return objDAO.Insert_Kiem_Ke(objLibrary_Kiem_Ke);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
