using System;
using System.Collections.Generic;
using LorsaFen.Entity;
using LorsaFen.DAL;
using Common;
using System.Data;


namespace LorsaFen.BLL
{
    /// <summary>
    /// Business layer for Library_Phong_Doc_Mo. Each data method builds a new
    /// Library_Phong_Doc_MoDAO on this instance's ConnectionString, so no DAO or connection is kept
    /// between calls.
    /// </summary>
    public class Library_Phong_Doc_MoBLL : BaseDAO
    {
        #region Contruction
        public Library_Phong_Doc_MoBLL()
            : base()
        {

        }

        /// <summary>
        /// Every DAO this instance creates will use strConnect.
        /// </summary>
        public Library_Phong_Doc_MoBLL(string strConnect)
            : base(strConnect)
        {
        }

        #endregion

        #region Method
        /// <summary>
        /// Check Valid Data
        /// </summary>
        /// <param name="objLibrary_Phong_Doc_Mo">Object Entity Library_Phong_Doc_Mo</param>
        /// <returns>true or false</returns>
        public bool CheckValidData(Library_Phong_Doc_Mo objLibrary_Phong_Doc_Mo)
        {
            try
            {
                // Ma_Hd is checked before Ma_The_Doc, and the first failing field stops the check,
                // so at most one dialog appears per call. A field fails when its trimmed text is
                // empty, "/  /" or "0".
                bool blnisInvalid = false;
                //---------------------------------------------
                blnisInvalid = objLibrary_Phong_Doc_Mo.Ma_Hd.ToString().Trim() == "" || objLibrary_Phong_Doc_Mo.Ma_Hd.ToString().Trim() == "/  /" || objLibrary_Phong_Doc_Mo.Ma_Hd.ToString().Trim() == "0";
                if (blnisInvalid)//Nếu isInvalid =true, thì 
                {
                    // Both checks show the same message text.
                    Messages.ShowDialog("Field  " + Messages.Msg_Error_CheckValid);
                    return false;//Trả về giá trị hàm là false
                }
                //---------------------------------------------
                blnisInvalid = objLibrary_Phong_Doc_Mo.Ma_The_Doc.ToString().Trim() == "" || objLibrary_Phong_Doc_Mo.Ma_The_Doc.ToString().Trim() == "/  /" || objLibrary_Phong_Doc_Mo.Ma_The_Doc.ToString().Trim() == "0";
                if (blnisInvalid)//Nếu isInvalid =true, thì 
                {
                    Messages.ShowDialog("Field  " + Messages.Msg_Error_CheckValid);
                    return false;//Trả về giá trị hàm là false
                }
                //----------------------------------------------
                return true; //Trả về giá trị hàm là true
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Check ID Exits In DB
        /// </summary>
        /// <param name="strID">strID</param>
        /// <returns>0, 1,...</returns>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                Library_Phong_Doc_MoDAO objLibrary_Phong_Doc_MoDAO = new Library_Phong_Doc_MoDAO(this.ConnectionString);
                return objLibrary_Phong_Doc_MoDAO.CheckIDExitsInDB(strID);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Create a new record
        /// </summary>
        /// <param name="objLibrary_Phong_Doc_Mo">Object Entity Library_Phong_Doc_Mo</param>
        public void Create(Library_Phong_Doc_Mo objLibrary_Phong_Doc_Mo)
        {
            try
            {
                Library_Phong_Doc_MoDAO objLibrary_Phong_Doc_MoDAO = new Library_Phong_Doc_MoDAO(this.ConnectionString);
                objLibrary_Phong_Doc_MoDAO.Create(objLibrary_Phong_Doc_Mo);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Update existed record
        /// </summary>
        /// <param name="objLibrary_Phong_Doc_Mo">Object Entity Library_Phong_Doc_Mo</param>
        public void Update(Library_Phong_Doc_Mo objLibrary_Phong_Doc_Mo)
        {
            try
            {
                Library_Phong_Doc_MoDAO objLibrary_Phong_Doc_MoDAO = new Library_Phong_Doc_MoDAO(this.ConnectionString);
                objLibrary_Phong_Doc_MoDAO.Update(objLibrary_Phong_Doc_Mo);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Create a new record or Update existed record
        /// </summary>
        /// <param name="objLibrary_Phong_Doc_Mo">Object Entity Library_Phong_Doc_Mo</param>
        /// <param name="IsAddEdit">N, E</param>
        public void Create_Update(Library_Phong_Doc_Mo objLibrary_Phong_Doc_Mo, string IsAddEdit)
        {
            try
            {
                // IsAddEdit is passed on unchanged. The documented values are N and E.
                Library_Phong_Doc_MoDAO objLibrary_Phong_Doc_MoDAO = new Library_Phong_Doc_MoDAO(this.ConnectionString);
                objLibrary_Phong_Doc_MoDAO.Create_Update(objLibrary_Phong_Doc_Mo, IsAddEdit);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Delete an existed record
        /// </summary>
        /// <param name="objLibrary_Phong_Doc_Mo">Object Entity Library_Phong_Doc_Mo</param>
        public void Delete(Library_Phong_Doc_Mo objLibrary_Phong_Doc_Mo)
        {
            try
            {
                Library_Phong_Doc_MoDAO objLibrary_Phong_Doc_MoDAO = new Library_Phong_Doc_MoDAO(this.ConnectionString);
                objLibrary_Phong_Doc_MoDAO.Delete(objLibrary_Phong_Doc_Mo);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Delete an existed record
        /// </summary>
        /// <param name="strIDEntity">strIDEntity</param>
        public void Delete(string strIDEntity)
        {
            try
            {
                Library_Phong_Doc_MoDAO objLibrary_Phong_Doc_MoDAO = new Library_Phong_Doc_MoDAO(this.ConnectionString);
                objLibrary_Phong_Doc_MoDAO.Delete(strIDEntity);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Select all objects
        /// </summary>
        /// <param name="strFilterExp">strFilterExp</param>
        /// <returns>List of entities</returns>
        public List<Library_Phong_Doc_Mo> SelectAllEntity(string strFilterExp)
        {
            try
            {
                Library_Phong_Doc_MoDAO objLibrary_Phong_Doc_MoDAO = new Library_Phong_Doc_MoDAO(this.ConnectionString);
                return objLibrary_Phong_Doc_MoDAO.SelectAllEntity(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Select only object by ID
        /// </summary>
        /// <param name="strIDEntity">strIDEntity</param>
        /// <returns>Object Entity Library_Phong_Doc_Mo</returns>
        public Library_Phong_Doc_Mo SelectOnlyOneEntityByID(string strIDEntity)
        {
            try
            {
                Library_Phong_Doc_MoDAO objLibrary_Phong_Doc_MoDAO = new Library_Phong_Doc_MoDAO(this.ConnectionString);
                return objLibrary_Phong_Doc_MoDAO.SelectOnlyOneEntityByID(strIDEntity);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Select DataTable from DB
        /// </summary>
        /// <param name="strFilterExp">Filter expression</param>
        /// <returns>DataTable</returns>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                Library_Phong_Doc_MoDAO objLibrary_Phong_Doc_MoDAO = new Library_Phong_Doc_MoDAO(this.ConnectionString);
                return objLibrary_Phong_Doc_MoDAO.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Select DataTable from DB by date
        /// </summary>
        /// <param name="_Ngay">Date</param>
        /// <returns>DataTable</returns>
        public DataTable Load_Items_Into_List_By_Date(string _Ngay)
        {
            try
            {
                // _Ngay is passed on as text, and this layer does not parse it.
                Library_Phong_Doc_MoDAO objLibrary_Phong_Doc_MoDAO = new Library_Phong_Doc_MoDAO(this.ConnectionString);
                return objLibrary_Phong_Doc_MoDAO.Load_Items_Into_List_By_Date(_Ngay);
            }
            catch (Exception ex) { throw ex; }
        }


        #endregion
    }
}
