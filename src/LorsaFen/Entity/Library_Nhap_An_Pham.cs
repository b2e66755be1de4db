/*
 * Holds one record's values as a plain property bag with no behavior of its own. Each of its 25
 * protected fields has a public property that reads or writes it directly, with no validation,
 * conversion or change notification. Ngay, Ngay_Hdtc and Edit_Date are kept as strings, so any
 * date parsing or formatting happens outside this class.
 */
namespace LorsaFen.Entity
{
	public class Library_Nhap_An_Pham
	{
        /// <summary>
        /// Only these first seven fields have initializers: Ma_Id starts at 0 and the six strings
        /// start empty, so a new instance reads "" rather than null for them.
        /// </summary>
        protected int _Ma_Id  = 0;
        protected string _Ngay = "";
        protected string _Serial = "";
        protected string _Ma_Tcnx = "";
        protected string _Ma_Nguon_Von = "";
        protected string _Ma_Ly_Do = "";
        protected string _Ma_Kho = "";
        /// <summary>
        /// From here on the string fields have no initializer and stay null until set, unlike the
        /// fields above, so code reading them has to allow for null.
        /// </summary>
        protected string _Ma_Kho_Nx;
        protected string _Ten_Kho_Nx;
        protected string _Dia_Chi_Kho_Nx;
        protected string _So_Hdtc;
        protected string _Ky_Hieu_Hdtc;
        protected string _Ngay_Hdtc;
        protected string _Ma_Sach;
        protected string _Ten;
        /// <summary>
        /// The five amounts are double and start at 0. Floating-point arithmetic on them can show
        /// rounding; for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        protected double _So_Luong;
        protected double _Don_Gia;
        protected double _Vat;
        protected double _Chiet_Khau;
        /// <summary>
        /// Thanh_Tien is stored on its own: setting So_Luong, Don_Gia, Vat or Chiet_Khau does not
        /// recompute it, and the class simply holds whatever value is assigned.
        /// </summary>
        protected double _Thanh_Tien;
        protected string _Ghi_Chu;
        protected string _Ghi_Chu0;
        protected string _Ghi_Chu1;
        protected string _Username;
        protected string _Edit_Date;

		#region Constructors
		/// <summary>
		/// The empty constructor leaves every field at its declared or default value.
		/// </summary>
		public Library_Nhap_An_Pham()
		{

		}
		#endregion

        #region Properties
        /// <summary>
        /// Each property below passes straight through to its field. Because the fields are
        /// protected, a subclass can change them without going through these setters.
        /// </summary>
        public int Ma_Id
        {
            set { _Ma_Id = value; }
            get { return _Ma_Id; }
        }
        public string Ngay
        {
            set { _Ngay = value; }
            get { return _Ngay; }
        }
        public string Serial
        {
            set { _Serial = value; }
            get { return _Serial; }
        }
        public string Ma_Tcnx
        {
            set { _Ma_Tcnx = value; }
            get { return _Ma_Tcnx; }
        }
        public string Ma_Nguon_Von
        {
            set { _Ma_Nguon_Von = value; }
            get { return _Ma_Nguon_Von; }
        }
        public string Ma_Ly_Do
        {
            set { _Ma_Ly_Do = value; }
            get { return _Ma_Ly_Do; }
        }
        public string Ma_Kho
        {
            set { _Ma_Kho = value; }
            get { return _Ma_Kho; }
        }
        public string Ma_Kho_Nx
        {
            set { _Ma_Kho_Nx = value; }
            get { return _Ma_Kho_Nx; }
        }
        public string Ten_Kho_Nx
        {
            set { _Ten_Kho_Nx = value; }
            get { return _Ten_Kho_Nx; }
        }
        public string Dia_Chi_Kho_Nx
        {
            set { _Dia_Chi_Kho_Nx = value; }
            get { return _Dia_Chi_Kho_Nx; }
        }
        public string So_Hdtc
        {
            set { _So_Hdtc = value; }
            get { return _So_Hdtc; }
        }
        public string Ky_Hieu_Hdtc
        {
            set { _Ky_Hieu_Hdtc = value; }
            get { return _Ky_Hieu_Hdtc; }
        }
        public string Ngay_Hdtc
        {
            set { _Ngay_Hdtc = value; }
            get { return _Ngay_Hdtc; }
        }
        public string Ma_Sach
        {
            set { _Ma_Sach = value; }
            get { return _Ma_Sach; }
        }
        public string Ten
        {
            set { _Ten = value; }
            get { return _Ten; }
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
        public double Vat
        {
            set { _Vat = value; }
            get { return _Vat; }
        }
        public double Chiet_Khau
        {
            set { _Chiet_Khau = value; }
            get { return _Chiet_Khau; }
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
        public string Ghi_Chu0
        {
            set { _Ghi_Chu0 = value; }
            get { return _Ghi_Chu0; }
        }
        public string Ghi_Chu1
        {
            set { _Ghi_Chu1 = value; }
            get { return _Ghi_Chu1; }
        }
        public string Username
        {
            set { _Username = value; }
            get { return _Username; }
        }
        /// <summary>
        /// Nothing in this class sets Edit_Date automatically; it holds whatever string is
        /// assigned.
        /// </summary>
        public string Edit_Date
        {
            set { _Edit_Date = value; }
            get { return _Edit_Date; }
        }
        #endregion
	}
}
