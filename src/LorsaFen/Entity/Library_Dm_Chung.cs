/*
 * Carries one record as settable properties over protected fields, with no logic beyond storing
 * and returning values. The string fields start as "" while Active, a bool, starts false, so a new
 * instance reads as inactive until a caller sets it.
 */
namespace LorsaFen.Entity
{
    /// <summary>
    /// Đối tượng danh mục chung của thư viện (phân biệt theo Table_Name).
    /// </summary>
    public class Library_Dm_Chung
    {
        #region declare field member
        protected string _Ma = "";
        protected string _Ten = "";
        protected string _Ky_Hieu = "";
        protected string _Ghi_Chu = "";
        protected bool _Active;
        /// <summary>
        /// Ma_Parent is just another string. Nothing here checks that it matches an existing Ma or
        /// differs from this record's own Ma, so any link it stands for is kept only by callers.
        /// </summary>
        protected string _Ma_Parent = "";
        protected string _Username = "";
        /// <summary>
        /// Edit_Date is kept as a string, so no format is parsed or enforced here.
        /// </summary>
        protected string _Edit_Date = "";
        protected string _Table_Name = "";
        #endregion

        #region class constructor
        public Library_Dm_Chung()
        {
        }
        #endregion

        #region define get,set properties
        public string Ma
        {
            get { return this._Ma; }
            set { this._Ma = value; }
        }
        public string Ten
        {
            get { return this._Ten; }
            set { this._Ten = value; }
        }
        public string Ky_Hieu
        {
            get { return this._Ky_Hieu; }
            set { this._Ky_Hieu = value; }
        }
        public string Ghi_Chu
        {
            get { return this._Ghi_Chu; }
            set { this._Ghi_Chu = value; }
        }
        public bool Active
        {
            get { return this._Active; }
            set { this._Active = value; }
        }
        public string Ma_Parent
        {
            get { return this._Ma_Parent; }
            set { this._Ma_Parent = value; }
        }
        public string Username
        {
            get { return this._Username; }
            set { this._Username = value; }
        }
        public string Edit_Date
        {
            get { return this._Edit_Date; }
            set { this._Edit_Date = value; }
        }
        public string Table_Name
        {
            get { return this._Table_Name; }
            set { this._Table_Name = value; }
        }
        #endregion
    }
}
