/*
 * Holds one record as a plain set of get/set properties over protected fields, with no validation
 * or logic. Dates such as Tu_Ngay, Toi_Ngay, Ngay and Edit_Date are kept as strings, so parsing
 * and formatting are left to callers.
 */
namespace LorsaFen.Entity
{
    public class Library_Kiem_Ke
    {
        /// <summary>
        /// Ma_Id is the only numeric member and starts at 0, while every string property stays null
        /// until set. The fields are protected, so subclasses can reach them directly.
        /// </summary>
        protected int _Ma_Id;
        public Library_Kiem_Ke() { }
        public int Ma_Id
        {
            get { return _Ma_Id; }
            set { _Ma_Id = value; }
        }
        protected string _Ma_Hd;
        public string Ma_Hd
        {
            get { return _Ma_Hd; }
            set { _Ma_Hd = value; }
        }
        protected string _Tu_Ngay;
        public string Tu_Ngay
        {
            get { return _Tu_Ngay; }
            set { _Tu_Ngay = value; }
        }
        protected string _Toi_Ngay;
        public string Toi_Ngay
        {
            get { return _Toi_Ngay; }
            set { _Toi_Ngay = value; }
        }
        protected string _Ten;
        public string Ten
        {
            get { return _Ten; }
            set { _Ten = value; }
        }
        protected string _Ma_Ca_Biet;
        public string Ma_Ca_Biet
        {
            get { return _Ma_Ca_Biet; }
            set { _Ma_Ca_Biet = value; }
        }
        protected string _Ma_Tinh_Trang;
        public string Ma_Tinh_Trang
        {
            get { return _Ma_Tinh_Trang; }
            set { _Ma_Tinh_Trang = value; }
        }
        protected string _Ngay;
        public string Ngay
        {
            get { return _Ngay; }
            set { _Ngay = value; }
        }
        protected string _Ghi_Chu;
        public string Ghi_Chu
        {
            get { return _Ghi_Chu; }
            set { _Ghi_Chu = value; }
        }
        protected string _Username;
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        protected string _Edit_Date;
        public string Edit_Date
        {
            get { return _Edit_Date; }
            set { _Edit_Date = value; }
        }
    }
}
