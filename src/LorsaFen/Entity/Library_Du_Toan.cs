/*
 * Carries one record as nine string properties. Each property is a direct read and write of a
 * protected field initialised to "", with no validation or derived values.
 */
namespace LorsaFen.Entity
{
    /// <summary>
    /// Đối tượng phiếu dự toán mua ấn phẩm.
    /// </summary>
    public class Library_Du_Toan
    {
        #region declare field member
        protected string _Ma_Hd = "";
        /// <summary>
        /// Ngay and Edit_Date are stored as text, so their format is neither parsed nor checked;
        /// the string given is the string returned.
        /// </summary>
        protected string _Ngay = "";
        protected string _Serial = "";
        protected string _Dien_Giai = "";
        /// <summary>
        /// Ghi_Chu0, Ghi_Chu1 and Ghi_Chu2 are three independent fields; nothing links or orders
        /// them, and each starts empty.
        /// </summary>
        protected string _Ghi_Chu0 = "";
        protected string _Ghi_Chu1 = "";
        protected string _Ghi_Chu2 = "";
        protected string _Username = "";
        protected string _Edit_Date = "";
        #endregion

        #region class constructor
        /// <summary>
        /// The constructor does nothing, so every field keeps its empty-string initialiser until
        /// set.
        /// </summary>
        public Library_Du_Toan()
        {
        }
        #endregion

        #region define get,set properties
        public string Ma_Hd
        {
            get { return this._Ma_Hd; }
            set { this._Ma_Hd = value; }
        }
        public string Ngay
        {
            get { return this._Ngay; }
            set { this._Ngay = value; }
        }
        public string Serial
        {
            get { return this._Serial; }
            set { this._Serial = value; }
        }
        public string Dien_Giai
        {
            get { return this._Dien_Giai; }
            set { this._Dien_Giai = value; }
        }
        public string Ghi_Chu0
        {
            get { return this._Ghi_Chu0; }
            set { this._Ghi_Chu0 = value; }
        }
        public string Ghi_Chu1
        {
            get { return this._Ghi_Chu1; }
            set { this._Ghi_Chu1 = value; }
        }
        public string Ghi_Chu2
        {
            get { return this._Ghi_Chu2; }
            set { this._Ghi_Chu2 = value; }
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
        #endregion
    }
}
