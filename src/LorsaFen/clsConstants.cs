/*
 * Holds the fixed string codes and enums that the rest of the program switches on: card kinds,
 * item status codes, and lower-case identifier strings grouped under Danh Muc Dung Chung, plus
 * small enums that select modes. The constants are const, so the compiler copies their values into
 * every assembly that uses them, and changing a value means rebuilding those callers too.
 */
namespace LorsaFen
{
    #region 1)Constants Class  

    /// <summary>
    /// Class chartacters are used to represent data
    /// </summary>
    public static class Constants
    {
        //------------------------1 các loại thẻ dùng ở thư viện----------------
        public const string _LOAI_THE_GV = "0"; //thẻ đọc giáo viên
        /// <summary>
        /// Card kinds are strings, not integers, so comparisons must use the exact text "0", "1" or
        /// "2".
        /// </summary>
        public const string _LOAI_THE_HS = "1"; //thẻ đọc học sinh
        public const string _LOAI_THE_KHAC = "2"; //thẻ đọc khách

        //-------------------Status-----------------------------
        public const string _STATUS_READY = "9990";
        /// <summary>
        /// Status codes are four-character strings; code that compares against them must match the
        /// text exactly, with no padding or numeric conversion.
        /// </summary>
        public const string _STATUS_MUON = "9991";
        public const string _STATUS_THANH_LY = "9992";
        public const string _STATUS_HONG = "9993";
        public const string _STATUS_MAT = "9994";
        public const string _STATUS_THUE = "9995";
        public const string _STATUS_PHUC_CHE = "9996";
        public const string _STATUS_KHAC = "9999";

        // ----------------Danh Muc Dung Chung  --------------------------------------

        public const string _DM_MON_HOC = "dm_mon_hoc";
        /// <summary>
        /// These identifiers are stored in lower case; any comparison against them is
        /// case-sensitive under ordinary string equality.
        /// </summary>
        public const string _DM_BO_MON = "dm_bo_mon";
        public const string _DM_NAM_HOC = "dm_nam_hoc";
        public const string _DM_KHOI_HOC = "dm_khoi_hoc";
        public const string _DM_LOP_HOC = "dm_lop_hoc";
        public const string _DM_CAP_HOC = "dm_cap_hoc";
        public const string _LIB_DM_NGUON_KP = "lib_dm_nguon_kp";
        public const string _LIB_DM_NGON_NGU = "lib_dm_ngon_ngu";
        public const string _LIB_DM_TAC_GIA = "lib_dm_tac_gia";
        public const string _LIB_DM_NHA_XB = "lib_dm_nha_xuat_ban";
        public const string _LIB_DM_MA_DANG_KY = "lib_dm_ma_dang_ky";
        public const string _LIB_DM_TRANG_THAI = "lib_dm_trang_thai";
        public const string _LIB_DM_TINH_TRANG = "lib_dm_tinh_trang";
        public const string _LIB_DM_LINH_VUC = "lib_dm_linh_vuc";
        public const string _LIB_DM_PHAN_NHOM = "lib_dm_phan_nhom";
        public const string _LIB_DM_PHAN_LOAI = "lib_dm_phan_loai";
        public const string _LIB_DM_MA_DDC = "lib_dm_ma_ddc";
        public const string _LIB_DM_DINH_DANG = "lib_dm_dinh_dang";
        public const string _LIB_DM_LY_DO_PHAT = "lib_dm_ly_do_phat";
        public const string _LIB_DM_NHA_CUNG_CAP = "lib_dm_nha_cung_cap";
        public const string _LIB_DM_KHO_AN_PHAM = "lib_dm_kho_an_pham";
        public const string _LIB_DM_AN_PHAM ="lib_dm_an_pham";
    }
    #endregion

    //------------------------
    public enum KindOfNhanLoai
    {
        /// <summary>
        /// Values are fixed explicitly, so casting from a stored integer maps 0 and 1 to these
        /// members.
        /// </summary>
        KHO_SACH = 0, SO_DKCB = 1
    }

    //------------------------
    public enum KindOfNhanGay
    {
        MON_LOAI_NHAN_DE = 0, MON_LOAI_TAC_GIA = 1, KHO_AN_PHAM = 2
    }
    //----------------------
    public enum CheDoChonAnPham
    {
        /// <summary>
        /// Numbering starts at 1, so default(CheDoChonAnPham), which is 0, is not a named member.
        /// </summary>
        KIEM_KE = 1,
        GHI_GIAM = 2,
        MUON_TRA = 3
    }
    //------------------------
    public enum KindOfPhich
    {
        NHAN_DE = 0, TAC_GIA = 1, MON_LOAI = 2
    }
    //-----------
    public enum KindOfExcel
    {
        /// <summary>
        /// Each member picks one kind of spreadsheet import; the three card members parallel the
        /// three card-kind string constants above but are separate integer values.
        /// </summary>
        NHAP_AN_PHAM = 0, NHAP_BIEN_MUC = 1, THE_DOC_GV = 2, THE_DOC_HS = 3, THE_DOC_KHAC = 4
    }
    //------------------
    public enum KindOfGiamDKCB
    {
        /// <summary>
        /// Members run from 0 to 3 in declaration order; casting an int outside that range still
        /// compiles but matches no member.
        /// </summary>
        THANH_LY = 0, KIEM_KE_MAT = 1, DOC_GIA_MAT = 2, MAT = 3
    }

    //------------------
    public enum KindOfLoaiMuon
    {
        /// <summary>
        /// Another zero-based enum; its default value is VE_NHA.
        /// </summary>
        VE_NHA = 0, TAI_CHO = 1, THUE = 2
    }
}
