/*
 * Holds one record as a plain data carrier with sixteen string properties. Each property reads and
 * writes its own protected field directly, with no validation, conversion or logic. Every field
 * starts as "", so a new object returns an empty string rather than null from each getter until a
 * caller assigns something else.
 */
namespace LorsaFen.Entity
{
    /// <summary>
    /// Đối tượng phiếu đề nghị (bổ sung ấn phẩm).
    /// </summary>
    public class Library_De_Nghi
    {
        #region declare field member
        /// <summary>
        /// The fields are protected rather than private, so a subclass can reach them without the
        /// properties. Starting each at "" lets code that concatenates or compares values on a
        /// fresh instance skip null checks.
        /// </summary>
        protected string _Ma_Hd = "";
        /// <summary>
        /// Ngay and Gio are stored as text, so no format is parsed or checked here; the string the
        /// caller supplies is returned unchanged.
        /// </summary>
        protected string _Ngay = "";
        protected string _Gio = "";
        protected string _Serial = "";
        protected string _Ma_Don_Vi = "";
        protected string _Ma_Nv0 = "";
        protected string _Ten_Nv0 = "";
        protected string _Chuc_Vu0 = "";
        /// <summary>
        /// The groups suffixed 0 and 1 (Ma_Nv, Ten_Nv, Chuc_Vu, Ghi_Chu) are independent fields;
        /// nothing ties one group to the other or checks that they differ.
        /// </summary>
        protected string _Ma_Nv1 = "";
        protected string _Ten_Nv1 = "";
        protected string _Chuc_Vu1 = "";
        protected string _Ghi_Chu0 = "";
        protected string _Ghi_Chu1 = "";
        protected string _Username = "";
        protected string _Edit_Date = "";
        /// <summary>
        /// Table_Name is ordinary data like the other fields; setting it changes nothing else in
        /// the object.
        /// </summary>
        protected string _Table_Name = "";
        #endregion

        #region class constructor
        public Library_De_Nghi()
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
        public string Gio
        {
            get { return this._Gio; }
            set { this._Gio = value; }
        }
        public string Serial
        {
            get { return this._Serial; }
            set { this._Serial = value; }
        }
        public string Ma_Don_Vi
        {
            get { return this._Ma_Don_Vi; }
            set { this._Ma_Don_Vi = value; }
        }
        public string Ma_Nv0
        {
            get { return this._Ma_Nv0; }
            set { this._Ma_Nv0 = value; }
        }
        public string Ten_Nv0
        {
            get { return this._Ten_Nv0; }
            set { this._Ten_Nv0 = value; }
        }
        public string Chuc_Vu0
        {
            get { return this._Chuc_Vu0; }
            set { this._Chuc_Vu0 = value; }
        }
        public string Ma_Nv1
        {
            get { return this._Ma_Nv1; }
            set { this._Ma_Nv1 = value; }
        }
        public string Ten_Nv1
        {
            get { return this._Ten_Nv1; }
            set { this._Ten_Nv1 = value; }
        }
        public string Chuc_Vu1
        {
            get { return this._Chuc_Vu1; }
            set { this._Chuc_Vu1 = value; }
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
