/*
 * Holds one Library_Phieu_Muon_Tra record as a plain property bag that the DAO fills from query
 * rows and reads when it writes. Each property is a bare get and set over a protected field, with
 * no validation, defaults or computed values, so a new instance has null strings and zero doubles.
 * Values that the DAO parses as dates are kept here as text, and Don_Gia, Ty_Le and Thanh_Tien are
 * the only numeric members.
 */
namespace LorsaFen.Entity
{
		/// <summary>
		/// The empty constructor assigns nothing, so Ma_Hd and every other key stay null until a
		/// caller or GetOnlyOneEntityFromReader sets them.
		/// </summary>
		public class Library_Phieu_Muon_Tra
	{
	    public Library_Phieu_Muon_Tra()
		{
		}
		
		#region "Properties"
		/// <summary>
		/// Subclasses can reach these fields directly, bypassing the properties; since the setters
		/// add no logic, both routes behave the same.
		/// </summary>
		protected string _Ma_Hd;
		protected string _Ma_The_Doc;
		protected string _Ma_Sach;
		protected string _Ngay_Muon;
		protected string _Gio_Muon;
		protected string _Ma_Ca_Biet;
		protected string _Ma_Tinh_Trang0;
		protected string _Ngay_Hen_Tra;
		protected string _Ghi_Chu0;
		protected string _Ngay_Tra;
		protected string _Gio_Tra;
		protected string _Ma_Tinh_Trang1;
		protected string _Ghi_Chu1;
		protected string _Ma_Nhan_Vien;
		protected string _Ten_Nhan_Vien;
		protected string _Kieu_Muon;
		protected string _Username;
		protected string _Edit_Date;
		protected string _Ten_Sach;
		protected string _Ten0_Sach;
		protected string _Ky_Hieu_Sach;
		protected string _Noi_Dung;
		protected string _Ma_Ngon_Ngu;
		protected string _Ma_Tac_Gia;
		protected string _Tac_Gia;
		protected string _Ds_Tac_Gia;
		protected string _Nam_Xuat_Ban;
		protected string _Ma_Nha_Xb;
		protected string _Ten_Nha_Xb;
		protected string _Lan_Xuat_Ban;
		protected string _Tap_So;
		protected string _Ma_Cap_Hoc;
		protected string _Ma_Khoi_Hoc;
		protected string _Ma_Mon_Hoc;
		protected string _Ma_Linh_Vuc;
		protected string _Ma_Loai;
		protected string _Ma_Nhom;
		protected string _Ma_Size;
		protected string _Size_Ma_Ca_Biet;
		protected string _So_Trang;
		/// <summary>
		/// These three are the only non-string members: they default to 0 and can never be null, so
		/// Create_Update always sends a number for Ty_Le and Thanh_Tien.
		/// </summary>
		protected double _Don_Gia;
		protected double _Ty_Le;
		protected double _Thanh_Tien;
		protected string _Ky_Hieu_Ca_Biet;
		protected string _Ten_Tinh_Trang0;
		protected string _Ten_Tinh_Trang1;
		protected string _Ngay_Gia_Han;
		 
	    public string Ma_Hd
            { 
                get { return _Ma_Hd; }  
                set { _Ma_Hd = value; } 
            }  
	      
	    public string Ma_The_Doc
            { 
                get { return _Ma_The_Doc; }  
                set { _Ma_The_Doc = value; } 
            }  
	      
	    public string Ma_Sach
            { 
                get { return _Ma_Sach; }  
                set { _Ma_Sach = value; } 
            }
        public string Kieu_Muon
        {
            get { return _Kieu_Muon; }
            set { _Kieu_Muon = value; }
        }
	      
	    /// <summary>
	    /// When Create_Update writes this, "/  /" or empty text becomes SQL NULL and anything else
	    /// is parsed with cultureFrench, so the text must be in a form that provider accepts.
	    /// </summary>
	    public string Ngay_Muon
            { 
                get { return _Ngay_Muon; }  
                set { _Ngay_Muon = value; } 
            }  
	      
	    /// <summary>
	    /// Sent as VarChar text with no parsing, unlike the date fields, and left null on entities
	    /// built from a reader.
	    /// </summary>
	    public string Gio_Muon
            { 
                get { return _Gio_Muon; }  
                set { _Gio_Muon = value; } 
            }  
	      
	    public string Ma_Ca_Biet
            { 
                get { return _Ma_Ca_Biet; }  
                set { _Ma_Ca_Biet = value; } 
            }  
	      
	    public string Ma_Tinh_Trang0
            { 
                get { return _Ma_Tinh_Trang0; }  
                set { _Ma_Tinh_Trang0 = value; } 
            }  
	      
	    public string Ngay_Hen_Tra
            { 
                get { return _Ngay_Hen_Tra; }  
                set { _Ngay_Hen_Tra = value; } 
            }  
	      
	    public string Ghi_Chu0
            { 
                get { return _Ghi_Chu0; }  
                set { _Ghi_Chu0 = value; } 
            }  
	      
	    /// <summary>
	    /// Filled from the reader as text but not sent by Create_Update, so changing it on an
	    /// entity does not change the stored row through that method.
	    /// </summary>
	    public string Ngay_Tra
            { 
                get { return _Ngay_Tra; }  
                set { _Ngay_Tra = value; } 
            }  
	      
	    public string Gio_Tra
            { 
                get { return _Gio_Tra; }  
                set { _Gio_Tra = value; } 
            }  
	      
	    /// <summary>
	    /// Only filled on read; Create_Update sends Ma_Tinh_Trang0 and Ghi_Chu0 but neither this
	    /// nor Ghi_Chu1.
	    /// </summary>
	    public string Ma_Tinh_Trang1
            { 
                get { return _Ma_Tinh_Trang1; }  
                set { _Ma_Tinh_Trang1 = value; } 
            }  
	      
	    public string Ghi_Chu1
            { 
                get { return _Ghi_Chu1; }  
                set { _Ghi_Chu1 = value; } 
            }  
	      
	    public string Ma_Nhan_Vien
            { 
                get { return _Ma_Nhan_Vien; }  
                set { _Ma_Nhan_Vien = value; } 
            }  
	      
	    public string Ten_Nhan_Vien
            { 
                get { return _Ten_Nhan_Vien; }  
                set { _Ten_Nhan_Vien = value; } 
            }  
            
        public string Username
            { 
                get { return _Username; }  
                set { _Username = value; } 
            }  
	      
	    /// <summary>
	    /// Filled from the Edit_Date column as text and never sent, so setting it has no effect on
	    /// what Create_Update stores.
	    /// </summary>
	    public string Edit_Date
            { 
                get { return _Edit_Date; }  
                set { _Edit_Date = value; } 
            } 
        
        /// <summary>
        /// This and the descriptive properties that follow, up to So_Trang, are plain holders:
        /// GetOnlyOneEntityFromReader leaves them null and Create_Update does not send them, so any
        /// value in them comes from a caller.
        /// </summary>
        public string Ten_Sach
        {
            get { return _Ten_Sach; }
            set { _Ten_Sach = value; }
        }

        public string Ten0_Sach
        {
            get { return _Ten0_Sach; }
            set { _Ten0_Sach = value; }
        }

        public string Ky_Hieu_Sach
        {
            get { return _Ky_Hieu_Sach; }
            set { _Ky_Hieu_Sach = value; }
        }

        public string Noi_Dung
        {
            get { return _Noi_Dung; }
            set { _Noi_Dung = value; }
        }

        public string Ma_Ngon_Ngu
        {
            get { return _Ma_Ngon_Ngu; }
            set { _Ma_Ngon_Ngu = value; }
        }

        public string Ma_Tac_Gia
        {
            get { return _Ma_Tac_Gia; }
            set { _Ma_Tac_Gia = value; }
        }

        public string Tac_Gia
        {
            get { return _Tac_Gia; }
            set { _Tac_Gia = value; }
        }

        public string Ds_Tac_Gia
        {
            get { return _Ds_Tac_Gia; }
            set { _Ds_Tac_Gia = value; }
        }

        public string Nam_Xuat_Ban
        {
            get { return _Nam_Xuat_Ban; }
            set { _Nam_Xuat_Ban = value; }
        }

        public string Ma_Nha_Xb
        {
            get { return _Ma_Nha_Xb; }
            set { _Ma_Nha_Xb = value; }
        }

        public string Ten_Nha_Xb
        {
            get { return _Ten_Nha_Xb; }
            set { _Ten_Nha_Xb = value; }
        }

        public string Lan_Xuat_Ban
        {
            get { return _Lan_Xuat_Ban; }
            set { _Lan_Xuat_Ban = value; }
        }

        public string Tap_So
        {
            get { return _Tap_So; }
            set { _Tap_So = value; }
        }

        public string Ma_Cap_Hoc
        {
            get { return _Ma_Cap_Hoc; }
            set { _Ma_Cap_Hoc = value; }
        }

        public string Ma_Khoi_Hoc
        {
            get { return _Ma_Khoi_Hoc; }
            set { _Ma_Khoi_Hoc = value; }
        }

        public string Ma_Mon_Hoc
        {
            get { return _Ma_Mon_Hoc; }
            set { _Ma_Mon_Hoc = value; }
        }

        public string Ma_Linh_Vuc
        {
            get { return _Ma_Linh_Vuc; }
            set { _Ma_Linh_Vuc = value; }
        }

        public string Ma_Loai
        {
            get { return _Ma_Loai; }
            set { _Ma_Loai = value; }
        }

        public string Ma_Nhom
        {
            get { return _Ma_Nhom; }
            set { _Ma_Nhom = value; }
        }

        public string Ma_Size
        {
            get { return _Ma_Size; }
            set { _Ma_Size = value; }
        }

        public string Size_Ma_Ca_Biet
        {
            get { return _Size_Ma_Ca_Biet; }
            set { _Size_Ma_Ca_Biet = value; }
        }

        public string So_Trang
        {
            get { return _So_Trang; }
            set { _So_Trang = value; }
        }

        public string Ky_Hieu_Ca_Biet
        {
            get { return _Ky_Hieu_Ca_Biet; }
            set { _Ky_Hieu_Ca_Biet = value; }
        }

        public string Ten_Tinh_Trang0
        {
            get { return _Ten_Tinh_Trang0; }
            set { _Ten_Tinh_Trang0 = value; }
        }

        public string Ten_Tinh_Trang1
        {
            get { return _Ten_Tinh_Trang1; }
            set { _Ten_Tinh_Trang1 = value; }
        }
        /// <summary>
        /// Text only; Gia_Han_Muon_An_Pham in the DAO takes its dates as separate string arguments
        /// instead of reading this property.
        /// </summary>
        public string Ngay_Gia_Han
        {
            get { return _Ngay_Gia_Han; }
            set { _Ngay_Gia_Han = value; }
        }

        /// <summary>
        /// Defaults to 0 and is not sent by Create_Update.
        /// </summary>
        public double Don_Gia
        {
            get { return _Don_Gia; }
            set { _Don_Gia = value; }
        }

        public double Ty_Le
        {
            get { return _Ty_Le; }
            set { _Ty_Le = value; }
        }

        public double Thanh_Tien
        {
            get { return _Thanh_Tien; }
            set { _Thanh_Tien = value; }
        }
        #endregion	
	}
}
