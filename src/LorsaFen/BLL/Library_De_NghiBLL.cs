/*
 * Checks Library_De_Nghi entities and passes each data operation on to Library_De_NghiDAO. Each
 * data method builds a fresh DAO from the ConnectionString this class inherits from BaseDAO. No
 * state is kept between calls beyond that string, so the methods can be called in any order.
 * CheckValidData touches no database and is not called by the other methods, so it only applies
 * when a caller runs it before Create, Update or Create_Update. Exceptions are caught and thrown
 * again, so they reach the caller.
 */
using System;
using System.Collections.Generic;
using LorsaFen.DAL;
using LorsaFen.Entity;
using Common;
using System.Data;

namespace LorsaFen.BLL
{
    public class Library_De_NghiBLL : BaseDAO
    {
        public Library_De_NghiBLL() { }

        /// <summary>
        /// The connection string goes to BaseDAO and is read back through ConnectionString by every
        /// data method below; the parameterless constructor leaves it to whatever BaseDAO sets.
        /// </summary>
        public Library_De_NghiBLL(string strConnect) : base(strConnect) { }

        /// <summary>
        /// Rejects the entity when Ma_Hd or Ngay, turned into text and trimmed, equals "", "/  /"
        /// or "0". For example, a Ma_Hd of " 0 " trims to "0" and fails, while "10" passes.
        /// </summary>
        public bool CheckValidData(Library_De_Nghi objLibrary_De_Nghi)
        {
            try
            {
                bool flag = false;
                // Ma_Hd is checked before Ngay, so when both are bad only one dialog appears, and
                // it comes from this first check.
                flag = ((objLibrary_De_Nghi.Ma_Hd.ToString().Trim().Equals(""))
                                || (objLibrary_De_Nghi.Ma_Hd.ToString().Trim().Equals("/  /"))
                                || (objLibrary_De_Nghi.Ma_Hd.ToString().Trim().Equals("0")));
                if (flag)
                {
                    // The message is shown here, inside the check, and the caller receives only
                    // false; both fields use the same text, so the dialog does not say which one
                    // failed.
                    Messages.ShowDialog("Field  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                flag = ((objLibrary_De_Nghi.Ngay.ToString().Trim().Equals(""))
                                || (objLibrary_De_Nghi.Ngay.ToString().Trim().Equals("/  /"))
                                || (objLibrary_De_Nghi.Ngay.ToString().Trim().Equals("0")));
                if (flag)
                {
                    Messages.ShowDialog("Field  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                // Reached only when neither field matches any of the three rejected values.
                return true;
            }
            catch (Exception ex)
            {
                // Nothing is swallowed here; any exception raised during the checks reaches the
                // caller.
                throw ex;
            }
        }

        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                // A new DAO is built for this single call and dropped afterwards, as in every data
                // method of this class.
                Library_De_NghiDAO objLibrary_De_Nghi = new Library_De_NghiDAO(this.ConnectionString);
                return objLibrary_De_Nghi.CheckIDExitsInDB(strID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Create(Library_De_Nghi objLibrary_De_Nghi)
        {
            try
            {
                Library_De_NghiDAO objRecord = new Library_De_NghiDAO(this.ConnectionString);
                objRecord.Create(objLibrary_De_Nghi);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Update(Library_De_Nghi objLibrary_De_Nghi)
        {
            try
            {
                Library_De_NghiDAO objRecord = new Library_De_NghiDAO(this.ConnectionString);
                objRecord.Update(objLibrary_De_Nghi);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// IsAddEdit is passed on unchanged; how it is read is decided by
        /// Library_De_NghiDAO.Create_Update.
        /// </summary>
        public void Create_Update(Library_De_Nghi objLibrary_De_Nghi, string IsAddEdit)
        {
            try
            {
                Library_De_NghiDAO objRecord = new Library_De_NghiDAO(this.ConnectionString);
                objRecord.Create_Update(objLibrary_De_Nghi, IsAddEdit);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Delete(Library_De_Nghi objLibrary_De_Nghi)
        {
            try
            {
                Library_De_NghiDAO objRecord = new Library_De_NghiDAO(this.ConnectionString);
                objRecord.Delete(objLibrary_De_Nghi);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by key text alone, without loading the entity first.
        /// </summary>
        public void Delete(string strIDEntity)
        {
            try
            {
                Library_De_NghiDAO objRecord = new Library_De_NghiDAO(this.ConnectionString);
                objRecord.Delete(strIDEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// strFilterExp is handed to the DAO as it is, with no checks or changes in this class.
        /// </summary>
        public List<Library_De_Nghi> SelectAllEntity(string strFilterExp)
        {
            try
            {
                Library_De_NghiDAO objRecord = new Library_De_NghiDAO(this.ConnectionString);
                return objRecord.SelectAllEntity(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Library_De_Nghi SelectOnlyOneEntityByID(string strIDEntity)
        {
            try
            {
                Library_De_NghiDAO objRecord = new Library_De_NghiDAO(this.ConnectionString);
                return objRecord.SelectOnlyOneEntityByID(strIDEntity);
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
                Library_De_NghiDAO objRecord = new Library_De_NghiDAO(this.ConnectionString);
                return objRecord.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
