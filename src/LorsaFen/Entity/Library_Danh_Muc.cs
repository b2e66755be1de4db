namespace LorsaFen.Entity
{
    /// <summary>
    /// Data holder for one catalogue item. Properties pass values straight to protected fields,
    /// with no checks, and subclasses can reach those fields directly.
    /// </summary>
    public class Library_Danh_Muc
    {

        #region Declaring variables
        protected string _Ma;
        protected string _Ten;
        protected string _Ten0;
        protected string _Ky_Hieu;
        protected string _Ten_Vtat;
        protected string _Serial;
        protected string _Dvt;
        protected string _Noi_Dung;
        protected string _Tt_Trach_Nhiem;
        protected string _Tu_Khoa;
        protected string _De_Muc;
        protected string _Ma_Ngon_Ngu;
        protected string _Ma_Tac_Gia;
        protected string _Tac_Gia;
        protected string _Ds_Tac_Gia;
        protected string _Noi_Xuat_Ban;
        protected string _Nam_Xuat_Ban;
        protected string _Ma_Nha_Xb;
        protected string _Ten_Nha_Xb;
        protected string _Lan_Xuat_Ban;
        protected string _Tung_Thu;
        protected string _Tap_So;
        protected string _Ma_Cap_Hoc;
        protected string _Ma_Khoi_Hoc;
        protected string _Ma_Mon_Hoc;
        protected string _Ma_Linh_Vuc;
        protected string _Ma_Loai;
        protected string _Ma_Nhom;
        protected string _Ma_Size;
        protected string _Minh_Hoa;
        protected string _Tai_Lieu_Nghe_Nhin;
        protected string _Size_Ma_Ca_Biet;
        protected string _Ma_Ca_Biet;
        protected string _So_Trang;
        protected double _Don_Gia;
        protected string _Ghi_Chu;
        protected string _Ghi_Chu0;
        protected string _Ghi_Chu1;
        protected string _Ghi_Chu2;
        protected bool _Active;
        protected string _So_Isbn;
        protected string _Ma_Ddc;
        protected string _Ma_Chu_Bien;
        protected string _Username;
        protected string _Edit_Date;
        protected string _Ky_Hieu_Kho;
        protected string _Ky_Hieu_Mon_Loai;
        protected string _Ky_Hieu_Tac_Gia;
        protected string _Ky_Hieu_Ten_Sach;
        #endregion
        /// <summary>
        /// Every string starts as "" rather than null. This lets CheckValidData call
        /// ToString().Trim() on a newly built object without throwing.
        /// </summary>
        public Library_Danh_Muc()
        {
            _Ma = "";
            _Ten = "";
            _Ten0 = "";
            _Ky_Hieu = "";
            _Ten_Vtat = "";
            _Serial = "";
            _Dvt = "";
            _Noi_Dung = "";
            _Tt_Trach_Nhiem = "";
            _Tu_Khoa = "";
            _De_Muc = "";
            _Ma_Ngon_Ngu = "";
            _Ma_Tac_Gia = "";
            _Tac_Gia = "";
            _Ds_Tac_Gia = "";
            _Noi_Xuat_Ban = "";
            _Nam_Xuat_Ban = "";
            _Ma_Nha_Xb = "";
            _Ten_Nha_Xb = "";
            _Lan_Xuat_Ban = "";
            _Tung_Thu = "";
            _Tap_So = "";
            _Ma_Cap_Hoc = "";
            _Ma_Khoi_Hoc = "";
            _Ma_Mon_Hoc = "";
            _Ma_Linh_Vuc = "";
            _Ma_Loai = "";
            _Ma_Nhom = "";
            _Ma_Size = "";
            _Minh_Hoa = "";
            _Tai_Lieu_Nghe_Nhin = "";
            _Size_Ma_Ca_Biet = "";
            _Ma_Ca_Biet = "";
            _So_Trang = "";
            // A new item starts with a price of 0 and Active set to false, so it stays inactive
            // until a caller sets Active.
            _Don_Gia = 0;
            _Ghi_Chu = "";
            _Ghi_Chu0 = "";
            _Ghi_Chu1 = "";
            _Ghi_Chu2 = "";
            _Active = false;
            _So_Isbn = "";
            _Ma_Ddc = "";
            _Ma_Chu_Bien = "";
            _Username = "";
            _Edit_Date = "";

            // The four spine-label fields are initialised along with the others, so they are never
            // null on a new object either.
            _Ky_Hieu_Kho = "";
            _Ky_Hieu_Mon_Loai = "";
            _Ky_Hieu_Tac_Gia = "";
            _Ky_Hieu_Ten_Sach = "";
        }
        #region khai báo các biến công khai
        /// <summary>
        /// Mã tài liệu
        /// </summary>
        public string Ma
        {
            // Ma is required. CheckValidData rejects it when, after trimming, it is blank, "/  /"
            // or "0". Assigning null here makes that check throw instead of failing.
            get { return _Ma; }
            set { _Ma = value; }
        }
        /// <summary>
        /// Tên ấn phẩm
        /// </summary>
        public string Ten
        {
            // Ten is required under the same rule as Ma.
            get { return _Ten; }
            set { _Ten = value; }
        }
        /// <summary>
        /// Tên ấn phẩm không dấu
        /// </summary>
        public string Ten0
        {
            // Ten0 is stored on its own. Setting Ten does not update it.
            get { return _Ten0; }
            set { _Ten0 = value; }
        }
        /// <summary>
        /// Ký hiệu ấn phẩm
        /// </summary>
        public string Ky_Hieu
        {
            get { return _Ky_Hieu; }
            set { _Ky_Hieu = value; }
        }
        /// <summary>
        /// Tên viết tắt
        /// </summary>
        public string Ten_Vtat
        {
            get { return _Ten_Vtat; }
            set { _Ten_Vtat = value; }
        }
        /// <summary>
        /// Số seri
        /// </summary>
        public string Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }
        /// <summary>
        /// Đơn vị tính
        /// </summary>
        public string Dvt
        {
            get { return _Dvt; }
            set { _Dvt = value; }
        }
        /// <summary>
        /// Nội dung
        /// </summary>
        public string Noi_Dung
        {
            get { return _Noi_Dung; }
            set { _Noi_Dung = value; }
        }
        /// <summary>
        /// Thông tin trách nhiệm
        /// </summary>
        public string Tt_Trach_Nhiem
        {
            get { return _Tt_Trach_Nhiem; }
            set { _Tt_Trach_Nhiem = value; }
        }
        /// <summary>
        /// Từ khóa
        /// </summary>
        public string Tu_Khoa
        {
            get { return _Tu_Khoa; }
            set { _Tu_Khoa = value; }
        }
        /// <summary>
        /// Đề mục
        /// </summary>
        public string De_Muc
        {
            get { return _De_Muc; }
            set { _De_Muc = value; }
        }
        /// <summary>
        /// Mã ngôn ngữ
        /// </summary>
        public string Ma_Ngon_Ngu
        {
            get { return _Ma_Ngon_Ngu; }
            set { _Ma_Ngon_Ngu = value; }
        }
        /// <summary>
        /// Mã tác giả
        /// </summary>
        public string Ma_Tac_Gia
        {
            get { return _Ma_Tac_Gia; }
            set { _Ma_Tac_Gia = value; }
        }
        /// <summary>
        /// Tên tác giả
        /// </summary>
        public string Tac_Gia
        {
            get { return _Tac_Gia; }
            set { _Tac_Gia = value; }
        }
        /// <summary>
        /// Danh sách tác giả
        /// </summary>
        public string Ds_Tac_Gia
        {
            get { return _Ds_Tac_Gia; }
            set { _Ds_Tac_Gia = value; }
        }
        /// <summary>
        /// Nơi xuất bản
        /// </summary>
        public string Noi_Xuat_Ban
        {
            get { return _Noi_Xuat_Ban; }
            set { _Noi_Xuat_Ban = value; }
        }
        /// <summary>
        /// Năm xuất bản
        /// </summary>
        public string Nam_Xuat_Ban
        {
            // The publication year is stored as text, with no numeric or range check.
            get { return _Nam_Xuat_Ban; }
            set { _Nam_Xuat_Ban = value; }
        }
        /// <summary>
        /// Mã nhà xuất bản
        /// </summary>
        public string Ma_Nha_Xb
        {
            get { return _Ma_Nha_Xb; }
            set { _Ma_Nha_Xb = value; }
        }
        /// <summary>
        /// Tên nhà xuất bản
        /// </summary>
        public string Ten_Nha_Xb
        {
            get { return _Ten_Nha_Xb; }
            set { _Ten_Nha_Xb = value; }
        }
        /// <summary>
        /// Lần xuất bản
        /// </summary>
        public string Lan_Xuat_Ban
        {
            get { return _Lan_Xuat_Ban; }
            set { _Lan_Xuat_Ban = value; }
        }
        /// <summary>
        /// Tùng thư
        /// </summary>
        public string Tung_Thu
        {
            get { return _Tung_Thu; }
            set { _Tung_Thu = value; }
        }
        /// <summary>
        /// Tập số
        /// </summary>
        public string Tap_So
        {
            get { return _Tap_So; }
            set { _Tap_So = value; }
        }
        /// <summary>
        /// Mã cấp học
        /// </summary>
        public string Ma_Cap_Hoc
        {
            get { return _Ma_Cap_Hoc; }
            set { _Ma_Cap_Hoc = value; }
        }
        /// <summary>
        /// Mã khối học
        /// </summary>
        public string Ma_Khoi_Hoc
        {
            get { return _Ma_Khoi_Hoc; }
            set { _Ma_Khoi_Hoc = value; }
        }
        /// <summary>
        /// Mã môn học
        /// </summary>
        public string Ma_Mon_Hoc
        {
            get { return _Ma_Mon_Hoc; }
            set { _Ma_Mon_Hoc = value; }
        }
        /// <summary>
        /// Mã lĩnh vực
        /// </summary>
        public string Ma_Linh_Vuc
        {
            get { return _Ma_Linh_Vuc; }
            set { _Ma_Linh_Vuc = value; }
        }
        /// <summary>
        /// Mã loại
        /// </summary>
        public string Ma_Loai
        {
            get { return _Ma_Loai; }
            set { _Ma_Loai = value; }
        }
        /// <summary>
        /// Mã nhóm
        /// </summary>
        public string Ma_Nhom
        {
            get { return _Ma_Nhom; }
            set { _Ma_Nhom = value; }
        }
        /// <summary>
        /// Mã phân loại khổ
        /// </summary>
        public string Ma_Size
        {
            get { return _Ma_Size; }
            set { _Ma_Size = value; }
        }
        /// <summary>
        /// Minh họa
        /// </summary>
        public string Minh_Hoa
        {
            get { return _Minh_Hoa; }
            set { _Minh_Hoa = value; }
        }
        /// <summary>
        /// Tài liệu nghe nhìn
        /// </summary>
        public string Tai_Lieu_Nghe_Nhin
        {
            get { return _Tai_Lieu_Nghe_Nhin; }
            set { _Tai_Lieu_Nghe_Nhin = value; }
        }
        /// <summary>
        /// Độ dài mã cá biệt
        /// </summary>
        public string Size_Ma_Ca_Biet
        {
            // Size_Ma_Ca_Biet is a string even though its summary describes a length. Nothing here
            // checks Ma_Ca_Biet against it.
            get { return _Size_Ma_Ca_Biet; }
            set { _Size_Ma_Ca_Biet = value; }
        }
        /// <summary>
        /// Mã cá biệt
        /// </summary>
        public string Ma_Ca_Biet
        {
            get { return _Ma_Ca_Biet; }
            set { _Ma_Ca_Biet = value; }
        }
        /// <summary>
        /// Số trang
        /// </summary>
        public string So_Trang
        {
            // The page count is free text. Any value is accepted.
            get { return _So_Trang; }
            set { _So_Trang = value; }
        }
        /// <summary>
        /// Đơn giá
        /// </summary>
        public double Don_Gia
        {
            // Don_Gia is a double with no rounding and no sign check, so negative prices can be
            // stored.
            get { return _Don_Gia; }
            set { _Don_Gia = value; }
        }
        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Ghi_Chu
        {
            get { return _Ghi_Chu; }
            set { _Ghi_Chu = value; }
        }
        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Ghi_Chu0
        {
            // Ghi_Chu, Ghi_Chu0, Ghi_Chu1 and Ghi_Chu2 share one summary but are separate,
            // independent values.
            get { return _Ghi_Chu0; }
            set { _Ghi_Chu0 = value; }
        }
        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Ghi_Chu1
        {
            get { return _Ghi_Chu1; }
            set { _Ghi_Chu1 = value; }
        }
        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Ghi_Chu2
        {
            get { return _Ghi_Chu2; }
            set { _Ghi_Chu2 = value; }
        }
        public bool Active
        {
            // Active defaults to false when the object is built.
            get { return _Active; }
            set { _Active = value; }
        }
        /// <summary>
        /// Số Isbn
        /// </summary>   
        public string So_Isbn
        {
            get { return _So_Isbn; }
            set { _So_Isbn = value; }
        }
        /// <summary>
        /// Mã phân loại DDC
        /// </summary>
        public string Ma_Ddc
        {
            get { return _Ma_Ddc; }
            set { _Ma_Ddc = value; }
        }
        public string Ma_Chu_Bien
        {
            get { return _Ma_Chu_Bien; }
            set { _Ma_Chu_Bien = value; }
        }
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        public string Edit_Date
        {
            // Username and Edit_Date are never set by this class. Edit_Date is a plain string with
            // no date format enforced.
            get { return _Edit_Date; }
            set { _Edit_Date = value; }
        }
        /// <summary>
        /// Giá trị in ký hiệu gáy sách
        /// </summary>
        public string Ky_Hieu_Kho
        {
            // The four Ky_Hieu_* values are set independently. None of them is derived from
            // Ky_Hieu or from the others in this class.
            get { return _Ky_Hieu_Kho; }
            set { _Ky_Hieu_Kho = value; }
        }
        /// <summary>
        /// Giá trị in ký hiệu gáy sách
        /// </summary>
        public string Ky_Hieu_Mon_Loai
        {
            get { return _Ky_Hieu_Mon_Loai; }
            set { _Ky_Hieu_Mon_Loai = value; }
        }
        /// <summary>
        /// Giá trị in ký hiệu gáy sách
        /// </summary>
        public string Ky_Hieu_Tac_Gia
        {
            get { return _Ky_Hieu_Tac_Gia; }
            set { _Ky_Hieu_Tac_Gia = value; }
        }
        /// <summary>
        /// Giá trị in ký hiệu gáy sách
        /// </summary>
        public string Ky_Hieu_Ten_Sach
        {
            get { return _Ky_Hieu_Ten_Sach; }
            set { _Ky_Hieu_Ten_Sach = value; }
        }
        #endregion
    }
}
