/*
 * A plain data object for one Library_Dang_Ky_Ca_Biet record. It holds protected backing fields,
 * each with a matching public get/set property that stores and returns the value with no checks or
 * conversion. Almost every value is a string, including counts, years and the date in Ngay, so any
 * parsing into numbers or DateTime is left to whoever fills or reads the object; only Ma_Id (int),
 * Don_Gia (double) and Active (bool) are typed. Besides its own identifiers it carries many
 * descriptive fields, several as a code next to a name, such as Ma_Kho/Ten_Kho or
 * Ma_Loai/Ten_Loai.
 */
namespace LorsaFen.Entity
{
    /// <summary>
    /// Đối tượng đăng ký cá biệt (mã cá biệt của từng bản ấn phẩm).
    /// </summary>
    public class Library_Dang_Ky_Ca_Biet
    {
        #region declare field member
        /// <summary>
        /// Has no initialiser, so a new object starts with Ma_Id 0, unlike the string fields, which
        /// start as "".
        /// </summary>
        protected int _Ma_Id;
        /// <summary>
        /// Every string field starts as "", so a freshly built object returns empty strings rather
        /// than null. A setter still accepts null, and that null is then returned as stored.
        /// </summary>
        protected string _Ma_Hd = "";
        protected string _Ma_Sach = "";
        /// <summary>
        /// Ma_Ca_Biet, Ky_Hieu_Ca_Biet and Size_Ma_Ca_Biet are three separate strings; nothing in
        /// this class derives one from another.
        /// </summary>
        protected string _Ma_Ca_Biet = "";
        protected string _Ky_Hieu_Ca_Biet = "";
        protected string _Serial = "";
        protected string _Dac_Tinh = "";
        protected string _Ghi_Chu = "";
        protected string _Ma_Trang_Thai = "";
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        protected bool _Active;
        /// <summary>
        /// Holds a date as free text; no format is enforced here, so the reader of the object must
        /// know which format was stored.
        /// </summary>
        protected string _Ngay = "";
        protected string _Ma_Kho = "";
        /// <summary>
        /// Ten_Kho and Ky_Hieu_Kho sit beside Ma_Kho as independent values; setting Ma_Kho does not
        /// update them.
        /// </summary>
        protected string _Ten_Kho = "";
        protected string _Ky_Hieu_Kho = "";
        protected string _Ma_Tcnx = "";
        protected string _Ten = "";
        protected string _Ten0 = "";
        protected string _Ky_Hieu = "";
        protected string _Ten_Vtat = "";
        protected string _Noi_Dung = "";
        protected string _Ma_Ngon_Ngu = "";
        protected string _Ma_Tac_Gia = "";
        /// <summary>
        /// Tac_Gia and Ds_Tac_Gia are separate strings next to Ma_Tac_Gia, and no property combines
        /// them.
        /// </summary>
        protected string _Tac_Gia = "";
        protected string _Ds_Tac_Gia = "";
        /// <summary>
        /// Nam_Xuat_Ban, Lan_Xuat_Ban and So_Trang are strings, so "" and non-numeric text are
        /// valid values. A caller needing a number must parse them, and int.Parse("") would throw.
        /// </summary>
        protected string _Nam_Xuat_Ban = "";
        protected string _Ten_Nha_Xb = "";
        protected string _Lan_Xuat_Ban = "";
        protected string _Ma_Linh_Vuc = "";
        protected string _Ma_Loai = "";
        protected string _Ma_Nhom = "";
        protected string _Ma_Size = "";
        protected string _So_Trang = "";
        protected string _Phu_De = "";
        /// <summary>
        /// Ghi_Chu0 to Ghi_Chu2, together with Ghi_Chu, give four independent free-text slots.
        /// </summary>
        protected string _Ghi_Chu0 = "";
        protected string _Ghi_Chu1 = "";
        protected string _Ghi_Chu2 = "";
        protected string _Ten_Ngon_Ngu = "";
        protected string _Ten_Linh_Vuc = "";
        protected string _Ten_Loai = "";
        /// <summary>
        /// A double defaulting to 0.0. Being binary floating point, sums of prices can show
        /// rounding, for example 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        protected double _Don_Gia;
        protected string _So_Isbn = "";
        protected string _Ma_Ddc = "";
        protected string _Ma_Chu_Bien = "";
        protected string _Ten_Mon_Hoc = "";
        protected string _Ma_Mon_Hoc = "";
        protected string _Ma_Khoi_Hoc = "";
        protected string _Tung_Thu = "";
        protected string _Tap_So = "";
        protected string _Ma_Cap_Hoc = "";
        protected string _Ten_Khoi_Hoc = "";
        protected string _Ky_Hieu_Linh_Vuc = "";
        protected string _Minh_Hoa = "";
        protected string _Tai_Lieu_Nghe_Nhin = "";
        /// <summary>
        /// Stored as text like the other size and code fields, not as a number.
        /// </summary>
        protected string _Size_Ma_Ca_Biet = "";
        protected string _Tt_Trach_Nhiem = "";
        protected string _Tu_Khoa = "";
        protected string _De_Muc = "";
        protected string _Noi_Xuat_Ban = "";
        #endregion

        #region class constructor
        /// <summary>
        /// Does nothing beyond the field initialisers above, so every property must be filled
        /// afterwards by setters or an object initialiser.
        /// </summary>
        public Library_Dang_Ky_Ca_Biet()
        {
        }
        #endregion

        #region define get,set properties
        /// <summary>
        /// Each property below reads and writes its protected field directly, so a subclass that
        /// writes the field and a caller that uses the property see the same value.
        /// </summary>
        public int Ma_Id
        {
            get { return this._Ma_Id; }
            set { this._Ma_Id = value; }
        }
        public string Ma_Hd
        {
            get { return this._Ma_Hd; }
            set { this._Ma_Hd = value; }
        }
        public string Ma_Sach
        {
            get { return this._Ma_Sach; }
            set { this._Ma_Sach = value; }
        }
        public string Ma_Ca_Biet
        {
            get { return this._Ma_Ca_Biet; }
            set { this._Ma_Ca_Biet = value; }
        }
        public string Ky_Hieu_Ca_Biet
        {
            get { return this._Ky_Hieu_Ca_Biet; }
            set { this._Ky_Hieu_Ca_Biet = value; }
        }
        public string Serial
        {
            get { return this._Serial; }
            set { this._Serial = value; }
        }
        public string Dac_Tinh
        {
            get { return this._Dac_Tinh; }
            set { this._Dac_Tinh = value; }
        }
        public string Ghi_Chu
        {
            get { return this._Ghi_Chu; }
            set { this._Ghi_Chu = value; }
        }
        public string Ma_Trang_Thai
        {
            get { return this._Ma_Trang_Thai; }
            set { this._Ma_Trang_Thai = value; }
        }
        /// <summary>
        /// Exposes the bool unchanged; it reads false until something sets it.
        /// </summary>
        public bool Active
        {
            get { return this._Active; }
            set { this._Active = value; }
        }
        /// <summary>
        /// Passes the date text through exactly as stored, with no parsing.
        /// </summary>
        public string Ngay
        {
            get { return this._Ngay; }
            set { this._Ngay = value; }
        }
        public string Ma_Kho
        {
            get { return this._Ma_Kho; }
            set { this._Ma_Kho = value; }
        }
        public string Ten_Kho
        {
            get { return this._Ten_Kho; }
            set { this._Ten_Kho = value; }
        }
        public string Ky_Hieu_Kho
        {
            get { return this._Ky_Hieu_Kho; }
            set { this._Ky_Hieu_Kho = value; }
        }
        public string Ma_Tcnx
        {
            get { return this._Ma_Tcnx; }
            set { this._Ma_Tcnx = value; }
        }
        public string Ten
        {
            get { return this._Ten; }
            set { this._Ten = value; }
        }
        public string Ten0
        {
            get { return this._Ten0; }
            set { this._Ten0 = value; }
        }
        public string Ky_Hieu
        {
            get { return this._Ky_Hieu; }
            set { this._Ky_Hieu = value; }
        }
        public string Ten_Vtat
        {
            get { return this._Ten_Vtat; }
            set { this._Ten_Vtat = value; }
        }
        public string Noi_Dung
        {
            get { return this._Noi_Dung; }
            set { this._Noi_Dung = value; }
        }
        public string Ma_Ngon_Ngu
        {
            get { return this._Ma_Ngon_Ngu; }
            set { this._Ma_Ngon_Ngu = value; }
        }
        public string Ma_Tac_Gia
        {
            get { return this._Ma_Tac_Gia; }
            set { this._Ma_Tac_Gia = value; }
        }
        public string Tac_Gia
        {
            get { return this._Tac_Gia; }
            set { this._Tac_Gia = value; }
        }
        public string Ds_Tac_Gia
        {
            get { return this._Ds_Tac_Gia; }
            set { this._Ds_Tac_Gia = value; }
        }
        public string Nam_Xuat_Ban
        {
            get { return this._Nam_Xuat_Ban; }
            set { this._Nam_Xuat_Ban = value; }
        }
        public string Ten_Nha_Xb
        {
            get { return this._Ten_Nha_Xb; }
            set { this._Ten_Nha_Xb = value; }
        }
        public string Lan_Xuat_Ban
        {
            get { return this._Lan_Xuat_Ban; }
            set { this._Lan_Xuat_Ban = value; }
        }
        public string Ma_Linh_Vuc
        {
            get { return this._Ma_Linh_Vuc; }
            set { this._Ma_Linh_Vuc = value; }
        }
        public string Ma_Loai
        {
            get { return this._Ma_Loai; }
            set { this._Ma_Loai = value; }
        }
        public string Ma_Nhom
        {
            get { return this._Ma_Nhom; }
            set { this._Ma_Nhom = value; }
        }
        public string Ma_Size
        {
            get { return this._Ma_Size; }
            set { this._Ma_Size = value; }
        }
        public string So_Trang
        {
            get { return this._So_Trang; }
            set { this._So_Trang = value; }
        }
        public string Phu_De
        {
            get { return this._Phu_De; }
            set { this._Phu_De = value; }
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
        public string Ten_Ngon_Ngu
        {
            get { return this._Ten_Ngon_Ngu; }
            set { this._Ten_Ngon_Ngu = value; }
        }
        public string Ten_Linh_Vuc
        {
            get { return this._Ten_Linh_Vuc; }
            set { this._Ten_Linh_Vuc = value; }
        }
        public string Ten_Loai
        {
            get { return this._Ten_Loai; }
            set { this._Ten_Loai = value; }
        }
        /// <summary>
        /// Returns the stored double as is; no rounding or currency handling happens here.
        /// </summary>
        public double Don_Gia
        {
            get { return this._Don_Gia; }
            set { this._Don_Gia = value; }
        }
        public string So_Isbn
        {
            get { return this._So_Isbn; }
            set { this._So_Isbn = value; }
        }
        public string Ma_Ddc
        {
            get { return this._Ma_Ddc; }
            set { this._Ma_Ddc = value; }
        }
        public string Ma_Chu_Bien
        {
            get { return this._Ma_Chu_Bien; }
            set { this._Ma_Chu_Bien = value; }
        }
        public string Ten_Mon_Hoc
        {
            get { return this._Ten_Mon_Hoc; }
            set { this._Ten_Mon_Hoc = value; }
        }
        public string Ma_Mon_Hoc
        {
            get { return this._Ma_Mon_Hoc; }
            set { this._Ma_Mon_Hoc = value; }
        }
        public string Ma_Khoi_Hoc
        {
            get { return this._Ma_Khoi_Hoc; }
            set { this._Ma_Khoi_Hoc = value; }
        }
        public string Tung_Thu
        {
            get { return this._Tung_Thu; }
            set { this._Tung_Thu = value; }
        }
        public string Tap_So
        {
            get { return this._Tap_So; }
            set { this._Tap_So = value; }
        }
        public string Ma_Cap_Hoc
        {
            get { return this._Ma_Cap_Hoc; }
            set { this._Ma_Cap_Hoc = value; }
        }
        public string Ten_Khoi_Hoc
        {
            get { return this._Ten_Khoi_Hoc; }
            set { this._Ten_Khoi_Hoc = value; }
        }
        public string Ky_Hieu_Linh_Vuc
        {
            get { return this._Ky_Hieu_Linh_Vuc; }
            set { this._Ky_Hieu_Linh_Vuc = value; }
        }
        public string Minh_Hoa
        {
            get { return this._Minh_Hoa; }
            set { this._Minh_Hoa = value; }
        }
        public string Tai_Lieu_Nghe_Nhin
        {
            get { return this._Tai_Lieu_Nghe_Nhin; }
            set { this._Tai_Lieu_Nghe_Nhin = value; }
        }
        /// <summary>
        /// Plain text pass-through, like Ma_Ca_Biet; the two are not linked.
        /// </summary>
        public string Size_Ma_Ca_Biet
        {
            get { return this._Size_Ma_Ca_Biet; }
            set { this._Size_Ma_Ca_Biet = value; }
        }
        public string Tt_Trach_Nhiem
        {
            get { return this._Tt_Trach_Nhiem; }
            set { this._Tt_Trach_Nhiem = value; }
        }
        public string Tu_Khoa
        {
            get { return this._Tu_Khoa; }
            set { this._Tu_Khoa = value; }
        }
        public string De_Muc
        {
            get { return this._De_Muc; }
            set { this._De_Muc = value; }
        }
        /// <summary>
        /// Like every property here, setting it changes no other field of the object.
        /// </summary>
        public string Noi_Xuat_Ban
        {
            get { return this._Noi_Xuat_Ban; }
            set { this._Noi_Xuat_Ban = value; }
        }
        #endregion
    }
}
