/*
 * Carries one entry as plain properties over protected fields, with no validation. Which fields
 * matter depends on Kieu_Thoi_Gian. The form that saves it fills Tu_Ngay and Den_Ngay only in mode
 * 0, and the seven Thu flags only otherwise, leaving the unused group at its defaults.
 */
namespace LorsaFen.Entity
{
    /// <summary>
    /// Đối tượng ngày nghỉ của thư viện: Kieu_Thoi_Gian = 0 nghỉ từ ngày Tu_Ngay đến ngày Den_Ngay, khác 0 nghỉ các thứ Thu2..Thu8 (Thu8 = Chủ nhật) hằng tuần.
    /// </summary>
    public class Library_Ds_Ngay_Nghi
    {
        #region declare field member
        /// <summary>
        /// Ma_Id defaults to 0, which the form treats as an entry not yet saved. It saves with "N"
        /// when the id is 0 and "E" otherwise.
        /// </summary>
        protected int _Ma_Id;
        /// <summary>
        /// Defaults to 0, so a new instance is in range mode until set; the form only ever writes 0
        /// or 1 here.
        /// </summary>
        protected int _Kieu_Thoi_Gian;
        /// <summary>
        /// Tu_Ngay and Den_Ngay are kept as typed text; this class neither parses them nor checks
        /// that one precedes the other.
        /// </summary>
        protected string _Tu_Ngay = "";
        protected string _Den_Ngay = "";
        /// <summary>
        /// All seven flags default to false, so a weekly entry with none set marks no day.
        /// </summary>
        protected bool _Thu2;
        protected bool _Thu3;
        protected bool _Thu4;
        protected bool _Thu5;
        protected bool _Thu6;
        protected bool _Thu7;
        protected bool _Thu8;
        protected string _Ghi_Chu = "";
        protected string _Username = "";
        protected string _Edit_Date = "";
        #endregion

        #region class constructor
        public Library_Ds_Ngay_Nghi()
        {
        }
        #endregion

        #region define get,set properties
        public int Ma_Id
        {
            get { return this._Ma_Id; }
            set { this._Ma_Id = value; }
        }
        public int Kieu_Thoi_Gian
        {
            get { return this._Kieu_Thoi_Gian; }
            set { this._Kieu_Thoi_Gian = value; }
        }
        public string Tu_Ngay
        {
            get { return this._Tu_Ngay; }
            set { this._Tu_Ngay = value; }
        }
        public string Den_Ngay
        {
            get { return this._Den_Ngay; }
            set { this._Den_Ngay = value; }
        }
        public bool Thu2
        {
            get { return this._Thu2; }
            set { this._Thu2 = value; }
        }
        public bool Thu3
        {
            get { return this._Thu3; }
            set { this._Thu3 = value; }
        }
        public bool Thu4
        {
            get { return this._Thu4; }
            set { this._Thu4 = value; }
        }
        public bool Thu5
        {
            get { return this._Thu5; }
            set { this._Thu5 = value; }
        }
        public bool Thu6
        {
            get { return this._Thu6; }
            set { this._Thu6 = value; }
        }
        public bool Thu7
        {
            get { return this._Thu7; }
            set { this._Thu7 = value; }
        }
        public bool Thu8
        {
            get { return this._Thu8; }
            set { this._Thu8 = value; }
        }
        public string Ghi_Chu
        {
            get { return this._Ghi_Chu; }
            set { this._Ghi_Chu = value; }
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
