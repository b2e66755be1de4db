/*
 * Carries one record as nineteen string properties. Each is a direct read and write of a protected
 * field that starts as "", with no validation, parsing or derived values. Even Ngay_Sinh, Hansd_Tu
 * and Hansd_Toi are kept as text, so any format rule lives outside this class.
 */
namespace LorsaFen.Entity
{
    /// <summary>
    /// Đối tượng thẻ đọc (thẻ bạn đọc) của thư viện.
    /// </summary>
    public class Library_The_Doc
    {
        #region declare field member
        protected string _Ma = "";
        protected string _Serial = "";
        protected string _Ho_Dem = "";
        protected string _Ten = "";
        /// <summary>
        /// Ho_Ten is its own field and is not computed from Ho_Dem and Ten. Setting either part
        /// leaves Ho_Ten unchanged, so callers that change one must keep the others consistent
        /// themselves.
        /// </summary>
        protected string _Ho_Ten = "";
        protected string _Ngay_Sinh = "";
        protected string _Gioi_Tinh = "";
        protected string _Ma_Loai_The = "";
        /// <summary>
        /// Hansd_Tu and Hansd_Toi are plain strings; the class checks neither their format nor that
        /// one comes before the other.
        /// </summary>
        protected string _Hansd_Tu = "";
        protected string _Hansd_Toi = "";
        /// <summary>
        /// Ghi_Chu and Ghi_Chu0 through Ghi_Chu3 are five unrelated fields, each empty until set.
        /// </summary>
        protected string _Ghi_Chu = "";
        protected string _Ghi_Chu0 = "";
        protected string _Ghi_Chu1 = "";
        protected string _Ghi_Chu2 = "";
        protected string _Ghi_Chu3 = "";
        /// <summary>
        /// Ma_Trang_Thai is stored as a string and is not checked against any list of allowed
        /// values.
        /// </summary>
        protected string _Ma_Trang_Thai = "";
        /// <summary>
        /// Barcode, Ma and Serial are independent values; nothing here requires them to match or
        /// derives one from another.
        /// </summary>
        protected string _Barcode = "";
        protected string _Username = "";
        protected string _Edit_Date = "";
        #endregion

        #region class constructor
        /// <summary>
        /// Leaves every field at its "" initialiser; the object is filled afterwards through the
        /// setters.
        /// </summary>
        public Library_The_Doc()
        {
        }
        #endregion

        #region define get,set properties
        public string Ma
        {
            get { return this._Ma; }
            set { this._Ma = value; }
        }
        public string Serial
        {
            get { return this._Serial; }
            set { this._Serial = value; }
        }
        public string Ho_Dem
        {
            get { return this._Ho_Dem; }
            set { this._Ho_Dem = value; }
        }
        public string Ten
        {
            get { return this._Ten; }
            set { this._Ten = value; }
        }
        public string Ho_Ten
        {
            get { return this._Ho_Ten; }
            set { this._Ho_Ten = value; }
        }
        public string Ngay_Sinh
        {
            get { return this._Ngay_Sinh; }
            set { this._Ngay_Sinh = value; }
        }
        public string Gioi_Tinh
        {
            get { return this._Gioi_Tinh; }
            set { this._Gioi_Tinh = value; }
        }
        public string Ma_Loai_The
        {
            get { return this._Ma_Loai_The; }
            set { this._Ma_Loai_The = value; }
        }
        public string Hansd_Tu
        {
            get { return this._Hansd_Tu; }
            set { this._Hansd_Tu = value; }
        }
        public string Hansd_Toi
        {
            get { return this._Hansd_Toi; }
            set { this._Hansd_Toi = value; }
        }
        public string Ghi_Chu
        {
            get { return this._Ghi_Chu; }
            set { this._Ghi_Chu = value; }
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
        public string Ghi_Chu3
        {
            get { return this._Ghi_Chu3; }
            set { this._Ghi_Chu3 = value; }
        }
        public string Ma_Trang_Thai
        {
            get { return this._Ma_Trang_Thai; }
            set { this._Ma_Trang_Thai = value; }
        }
        public string Barcode
        {
            get { return this._Barcode; }
            set { this._Barcode = value; }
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
