/*
 * Plain data holder: eight protected fields, each read and written through a same-named get/set
 * property with no checks or conversions, so Ngay, Gio, Ngay0 and Gio0 stay as raw strings whose
 * format is left to callers.
 */
namespace LorsaFen.Entity
{
    /// <summary>
    /// Đối tượng phòng đọc mở của thư viện.
    /// </summary>
    public class Library_Phong_Doc_Mo
    {
        #region declare field member
        protected string _Ma_Hd;
        protected string _Ma_The_Doc;
        protected string _Ngay;
        protected string _Gio;
        protected string _Ngay0;
        protected string _Gio0;
        protected string _Ghi_Chu;
        /// <summary>
        /// _Active is the only non-string field; a new instance starts it at 0, while every string
        /// field starts as null.
        /// </summary>
        protected int _Active;
        #endregion

        #region class constructor
        /// <summary>
        /// Nothing is initialised here, so callers fill the object through the property setters.
        /// </summary>
        public Library_Phong_Doc_Mo()
        {
        }
        #endregion

        #region define get,sed properties
        public string Ma_Hd
        {
            get { return this._Ma_Hd; }
            set { this._Ma_Hd = value; }
        }
        public string Ma_The_Doc
        {
            get { return this._Ma_The_Doc; }
            set { this._Ma_The_Doc = value; }
        }
        public string Ngay
        {
            get { return this._Ngay; }
            set { this._Ngay = value; }
        }
        public string Gio
        {
            get { return this._Gio; }
            set { this._Gio = value; }
        }
        public string Ngay0
        {
            get { return this._Ngay0; }
            set { this._Ngay0 = value; }
        }
        public string Gio0
        {
            get { return this._Gio0; }
            set { this._Gio0 = value; }
        }
        public string Ghi_Chu
        {
            get { return this._Ghi_Chu; }
            set { this._Ghi_Chu = value; }
        }
        public int Active
        {
            get { return this._Active; }
            set { this._Active = value; }
        }
        #endregion
    }
}
