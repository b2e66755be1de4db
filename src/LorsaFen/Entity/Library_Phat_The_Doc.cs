/*
 * Carries one record as properties over protected fields; every getter and setter is a direct
 * pass-through, with no validation. It also has Ho_Ho_Ten and Ngay_Sinh, names that appear on
 * Library_The_Doc as well. Here they are separate fields with no link to any Library_The_Doc
 * instance, so their values are whatever the caller copied in.
 */
namespace LorsaFen.Entity
{
    /// <summary>
    /// Đối tượng phạt thẻ đọc (giam thẻ, phạt tiền, hình thức khác).
    /// </summary>
    public class Library_Phat_The_Doc
    {
        #region declare field member
        protected string _Ma_Hd = "";
        protected string _Ma_The_Doc = "";
        protected string _Loai_The = "";
        protected string _Ngay = "";
        protected string _Ma_Ly_Do = "";
        /// <summary>
        /// Ma_Hinh_Thuc and Ten_Hinh_Thuc are stored independently; setting one does not update the
        /// other.
        /// </summary>
        protected string _Ma_Hinh_Thuc = "";
        protected string _Ten_Hinh_Thuc = "";
        /// <summary>
        /// Phat_Tu_Ngay and Phat_Toi_Ngay are strings, so neither their format nor their order is
        /// checked here.
        /// </summary>
        protected string _Phat_Tu_Ngay = "";
        protected string _Phat_Toi_Ngay = "";
        /// <summary>
        /// Phat_So_Tien is the only numeric field and defaults to 0. As a double it cannot hold
        /// most decimal fractions exactly; for example, 0.1 is stored as a nearby binary value, so
        /// sums of such amounts can drift by tiny fractions.
        /// </summary>
        protected double _Phat_So_Tien;
        protected string _Phat_Ht_Khac = "";
        protected string _Ghi_Chu = "";
        /// <summary>
        /// This class names its user field User_Name, while the other entities in this namespace
        /// use Username. Code copying values between them must map the two names by hand.
        /// </summary>
        protected string _User_Name = "";
        protected string _Ho_Ten = "";
        protected string _So_The_Doc = "";
        protected string _Ten_Don_Vi = "";
        protected string _Ngay_Sinh = "";
        #endregion

        #region class constructor
        public Library_Phat_The_Doc()
        {
        }
        #endregion

        #region define get,set properties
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
        public string Loai_The
        {
            get { return this._Loai_The; }
            set { this._Loai_The = value; }
        }
        public string Ngay
        {
            get { return this._Ngay; }
            set { this._Ngay = value; }
        }
        public string Ma_Ly_Do
        {
            get { return this._Ma_Ly_Do; }
            set { this._Ma_Ly_Do = value; }
        }
        public string Ma_Hinh_Thuc
        {
            get { return this._Ma_Hinh_Thuc; }
            set { this._Ma_Hinh_Thuc = value; }
        }
        public string Ten_Hinh_Thuc
        {
            get { return this._Ten_Hinh_Thuc; }
            set { this._Ten_Hinh_Thuc = value; }
        }
        public string Phat_Tu_Ngay
        {
            get { return this._Phat_Tu_Ngay; }
            set { this._Phat_Tu_Ngay = value; }
        }
        public string Phat_Toi_Ngay
        {
            get { return this._Phat_Toi_Ngay; }
            set { this._Phat_Toi_Ngay = value; }
        }
        public double Phat_So_Tien
        {
            get { return this._Phat_So_Tien; }
            set { this._Phat_So_Tien = value; }
        }
        public string Phat_Ht_Khac
        {
            get { return this._Phat_Ht_Khac; }
            set { this._Phat_Ht_Khac = value; }
        }
        public string Ghi_Chu
        {
            get { return this._Ghi_Chu; }
            set { this._Ghi_Chu = value; }
        }
        public string User_Name
        {
            get { return this._User_Name; }
            set { this._User_Name = value; }
        }
        public string Ho_Ten
        {
            get { return this._Ho_Ten; }
            set { this._Ho_Ten = value; }
        }
        public string So_The_Doc
        {
            get { return this._So_The_Doc; }
            set { this._So_The_Doc = value; }
        }
        public string Ten_Don_Vi
        {
            get { return this._Ten_Don_Vi; }
            set { this._Ten_Don_Vi = value; }
        }
        public string Ngay_Sinh
        {
            get { return this._Ngay_Sinh; }
            set { this._Ngay_Sinh = value; }
        }
        #endregion
    }
}
