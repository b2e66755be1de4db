/*
 * Holds only constants and enums, with no methods or state. KindOfReport gives each report kind a
 * string key. KindOfStatusDKCB and TrangThaiTheDoc are small enums with fixed integer values.
 * TenTrangThaiTheDoc holds one display text for each TrangThaiTheDoc member, under the same member
 * name. Nothing here links a TrangThaiTheDoc member to its text, so adding or renaming a state
 * means editing both types by hand.
 */
namespace LorsaFen
{
    /// <summary>
    /// Quy dinh cac kind of report trong thu vien
    /// </summary>
    public static class KindOfReport
    {

        /// <summary>
        /// Each key in this group has a value that repeats its constant name exactly. Because these
        /// are const fields, referencing assemblies compile the literal into their own code, so
        /// changing a value requires rebuilding those callers.
        /// </summary>
        public const string SO_DANG_KY_TONG_QUAT_P0 = "SO_DANG_KY_TONG_QUAT_P0";
        public const string SO_DANG_KY_TONG_QUAT_P1 = "SO_DANG_KY_TONG_QUAT_P1";
        public const string SO_DANG_KY_TONG_QUAT_P2 = "SO_DANG_KY_TONG_QUAT_P2";
        public const string SO_DANG_KY_CA_BIET_P0 = "SO_DANG_KY_CA_BIET_P0";
        public const string SO_DANG_KY_CA_BIET_P1 = "SO_DANG_KY_CA_BIET_P1";
        public const string SO_DANG_KY_CA_BIET_P2 = "SO_DANG_KY_CA_BIET_P2";
        public const string SO_DANG_KY_SACH = "SO_DANG_KY_SACH";
        public const string SO_DANG_KY_SGK = "SO_DANG_KY_SGK";
        public const string SO_DANG_KY_STK = "SO_DANG_KY_STK";
        public const string SO_DANG_KY_SNV = "SO_DANG_KY_SNV";
        public const string SO_DANG_KY_STN = "SO_DANG_KY_STN";
        public const string SO_DANG_KY_KHAC = "SO_DANG_KY_KHAC";
        public const string SO_MUON_GIAO_VIEN = "SO_MUON_GIAO_VIEN";
        public const string SO_MUON_HOC_SINH = "SO_MUON_HOC_SINH";
        public const string SO_MUON_DOI_TUONG_KHAC = "SO_MUON_DOI_TUONG_KHAC";
        public const string BIA_SO_MUON_GIAO_VIEN = "BIA_SO_MUON_GIAO_VIEN";
        public const string BIA_SO_MUON_HOC_SINH = "BIA_SO_MUON_HOC_SINH";
        public const string BIA_SO_MUON_DOI_TUONG_KHAC = "BIA_SO_MUON_DOI_TUONG_KHAC";
        public const string SO_THONG_KE_BAN_DOC = "SO_THONG_KE_BAN_DOC";
        public const string SO_THONG_KE_MUA_AP = "SO_THONG_KE_MUA_AP";
        public const string SO_THUE_AN_PHAM = "SO_THUE_AN_PHAM";
        public const string SO_PHONG_DOC_MO = "SO_PHONG_DOC_MO";

        /// <summary>
        /// This group follows the same rule: every value equals its constant's name. This keeps a
        /// key found in stored data or logs easy to trace back to its constant.
        /// </summary>
        public const string BK_AN_PHAM_HIEN_CO1 = "BK_AN_PHAM_HIEN_CO1";
        public const string BK_AN_PHAM_HIEN_CO2 = "BK_AN_PHAM_HIEN_CO2";
        public const string BK_AN_PHAM_ALL1 = "BK_AN_PHAM_ALL1";
        public const string BK_AN_PHAM_ALL2 = "BK_AN_PHAM_ALL2";
        public const string BK_AN_PHAM_DANG_MUON = "BK_AN_PHAM_DANG_MUON";
        public const string BK_AN_PHAM_QUA_HAN = "BK_AN_PHAM_QUA_HAN";
        public const string BK_AN_PHAM_HONG = "BK_AN_PHAM_HONG";
        public const string BK_AN_PHAM_MUON = "BK_AN_PHAM_MUON";
        public const string BK_AN_PHAM_TRA = "BK_AN_PHAM_TRA";
        public const string BK_CHO_THUE_AN_PHAM = "BK_CHO_THUE_AN_PHAM";
        public const string BK_AN_PHAM_THANH_LY = "BK_AN_PHAM_THANH_LY";
        public const string BK_AN_PHAM_MUA = "BK_AN_PHAM_MUA";
        public const string BK_DOC_GIA_PHAT = "BK_DOC_GIA_PHAT";

        /// <summary>
        /// Callers that compare against these keys should use the constant rather than a literal
        /// copied from its name, since a value need not match its name.
        /// </summary>
        public const string TH_AP_LUU_THONG = "TH_AP_LUU_THONG";
        public const string TH_AP_MUON_MAX = "TH_AP_MUON_MAX";
        public const string TH_AP_DOC_GIA_MAX = "TH_AP_DOC_GIA_MAX";
        public const string TH_AN_PHAM_MUA = "TH_AN_PHAM_MUA";
        public const string TH_TINH_HINH_AN_PHAM = "TH_TINH_HINH_AN_PHAM";
        public const string TH_AN_PHAM_THANH_LY = "TH_AN_PHAM_THANH_LY";
        public const string TH_AN_PHAM_MAT_HONG = "TH_AN_PHAM_MAT";

        /// <summary>
        /// In this group too, every value equals its constant's name, as in the groups above.
        /// </summary>
        public const string TK_AP_NHAN_DE = "TK_AP_NHAN_DE";
        public const string TK_AP_MON_LOAI = "TK_AP_MON_LOAI";
        public const string TK_AP_NGON_NGU = "TK_AP_NGON_NGU";
        public const string TK_AP_KHO_XEP = "TK_AP_KHO_XEP";
        public const string TK_AP_NHA_XUAT_BAN = "TK_AP_NHA_XUAT_BAN";
        public const string TK_AP_NAM_XUAT_BAN = "TK_AP_NAM_XUAT_BAN";
        public const string KK_AP_DA_KIEM = "KK_AP_DA_KIEM";
        public const string KK_AP_CHUA_KIEM = "KK_AP_CHUA_KIEM";
        public const string KK_AP_TONG_HOP = "KK_AP_TONG_HOP";
    }

    /// <summary>
    /// enum hình thức thanh lý để chỉ mặt hỏng , mặt, doc gia mat
    /// </summary>
    public enum KindOfStatusDKCB
    {
        /// <summary>
        /// The explicit values fix each member's integer, so reordering the members does not change
        /// what a stored number means.
        /// </summary>
        THANH_LY = 0,
        KIEM_KE_MAT = 1,
        DOC_GIA_MAT = 2
    }

    /// <summary>
    /// tên tên trạng thái thẻ độc giả, to go with TrangThaiTheDoc
    /// </summary>
    public static class TenTrangThaiTheDoc
    {
        /// <summary>
        /// Each constant here shares its name with a TrangThaiTheDoc member; this is the text shown
        /// for that state, not a key to match against.
        /// </summary>
        public const string LUU_THONG = "Đang lưu thông";
        public const string CHO_KICH_HOAT = "Chờ kích hoạt";
        public const string CAM_MUON = "Cấm mượn";
        public const string KHAC = "Khác";
    }

    /// <summary>
    /// enum kind of trạng thái thẻ độc giả
    /// </summary>
    public enum TrangThaiTheDoc
    {
        /// <summary>
        /// The values run from 0 to 3 and are set explicitly, so an integer cast from this enum
        /// stays stable even if members are reordered. The constants in TenTrangThaiTheDoc must be
        /// kept in step by hand.
        /// </summary>
        LUU_THONG = 0,
        CHO_KICH_HOAT = 1,
        CAM_MUON = 2,
        KHAC = 3
    }
}
