/*
 * Plain data holder for one detail line: each protected field is exposed through a public
 * read/write property that stores and returns the value unchanged, with no validation or
 * conversion.
 */
namespace LorsaFen.Entity
{
    public class Library_De_Nghi_Chi_Tiet
    {
        #region --- variable ---
        protected int _Ma_Id;
        protected string _Ma_Hd;
        protected string _Ma_Sach;
        protected double _So_Luong;
        protected double _Don_Gia;
        /// <summary>
        /// Stored as given; nothing in this class computes it from So_Luong and Don_Gia, so callers
        /// must keep the three consistent themselves.
        /// </summary>
        protected double _Thanh_Tien;
        protected string _Ghi_Chu;
        protected string _Username;
        /// <summary>
        /// Kept as text, so no date parsing or format check happens here; callers must use the
        /// member name Eidt_Date as spelled.
        /// </summary>
        protected string _Eidt_Date;
        #endregion

        #region --- contructor ---
        /// <summary>
        /// Leaves every field at its default: 0 for the numbers and null for the strings.
        /// </summary>
        public Library_De_Nghi_Chi_Tiet()
        {
        }
        #endregion

        #region --- properties ---
        public int Ma_Id
        {
            set { _Ma_Id = value; }
            get { return _Ma_Id; }
        }

        public string Ma_Hd
        {
            set { _Ma_Hd = value; }
            get { return _Ma_Hd; }
        }

        public string Ma_Sach
        {
            set { _Ma_Sach = value; }
            get { return _Ma_Sach; }
        }

        public double So_Luong
        {
            set { _So_Luong = value; }
            get { return _So_Luong; }
        }

        public double Don_Gia
        {
            set { _Don_Gia = value; }
            get { return _Don_Gia; }
        }

        public double Thanh_Tien
        {
            set { _Thanh_Tien = value; }
            get { return _Thanh_Tien; }
        }

        public string Ghi_Chu
        {
            set { _Ghi_Chu = value; }
            get { return _Ghi_Chu; }
        }

        public string Username
        {
            set { _Username = value; }
            get { return _Username; }
        }

        public string Eidt_Date
        {
            set { _Eidt_Date = value; }
            get { return _Eidt_Date; }
        }
        #endregion
    }
}
