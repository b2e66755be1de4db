/*
 * Holds the application's shared settings as static fields and fills them at startup from
 * connection-string files and data tables. Load_StringConnection sets the four connection strings.
 * Load_GlobalVar_FromDB copies school-year and term values out of CommonTable.dt_ThamSoHeThong, so
 * CommonTable.InitCommonTable must have loaded that table first. Get_GlobalVar_FromDB and
 * Get_Variable_Muon_Tra overwrite company details and loan limits from tables the caller passes
 * in. Each loader catches its own exceptions and shows them in a message box instead of
 * rethrowing. Any field a failed loader did not reach keeps its initializer value.
 */
using System;
using System.Data;
using System.Windows.Forms;

using LorsaFen.GUI;
using ConnectServerVEMIS;
using DTutility;

namespace LorsaFen
{
    public static class AppVariable
    {
        /// <summary>
        /// STANDARD_LOGIN is a const, so reading it here, above its declaration, still yields its
        /// text rather than null; the login mode starts as the standard one until something
        /// reassigns this field.
        /// </summary>
        public static string g_sKieuDangNhap = STANDARD_LOGIN;
        public const string DIRECT_LOGIN = "Đăng nhập trực tiếp";
        public const string STANDARD_LOGIN = "Đăng nhập qua VEMIS_Launcher";
        public static string g_sUsername = "";
        public static string g_strNamHocID = "";
        public static string g_strTenNamHoc = "";
        public static string g_strHocKyID = "";
        public static string g_strTenHocKy = "";
        public static string g_sCompanyName0 = "";
        public static string g_sCompanyName = "";
        public static string g_sCompanyAddress = "";
        public static string g_sCompanyTelephone = "";
        public static string g_sCompanyFax = "";
        public static string g_sCompanyDirector = "";
        public static string g_sCompanyLib = "";
        public static string g_sCompanyAccountant = "";
        /// <summary>
        /// Both values are taken once, when the class's static fields are initialized, and do not
        /// follow the clock afterwards; a session that runs into a new month keeps the month it
        /// started in.
        /// </summary>
        public static int g_intCurrentYear = DateTime.Now.Year;
        public static int g_intCurrentMonth = DateTime.Now.Month;
        public static int g_intLimitYearMin = 2006;
        public static int g_intLimitYearMax = 2015;
        public static string g_sCompany_Code = "";

        public static string g_strConnection_LorsaFen = "";
        public static string g_strConnection_VEMIS_System = "";
        public static string g_strConnection_VEMIS_Student = "";
        public static string g_strConnection_VEMIS_Launcher = "";

        /// <summary>
        /// These are fallbacks: Get_Variable_Muon_Tra overwrites them from rows 3 to 5 of its
        /// table, and the 0-suffixed set below from rows 0 to 2.
        /// </summary>
        public static int SoNgayMuonMax_GV = 10;
        public static int SoNgayMuonMax_SV = 3;
        public static int SoNgayMuonMax_Khac = 3;
        public static int SoAP_MuonMax_GV = 10;
        public static int SoAP_MuonMax_SV = 10;
        public static int SoAP_MuonMax_Khac = 10;

        public static int SoNgayMuonMax_GV0 = 10;
        public static int SoNgayMuonMax_SV0 = 3;
        public static int SoNgayMuonMax_Khac0 = 3;
        public static int SoAP_MuonMax_GV0 = 10;
        public static int SoAP_MuonMax_SV0 = 10;
        public static int SoAP_MuonMax_Khac0 = 10;
        public static double g_dTyLePhanTram_Thue_AP = 5;
        public static bool Saturday_Is_Working = false;

        /// <summary>
        /// Fixed at type initialization from the current date, so it stays at the start date unless
        /// reassigned.
        /// </summary>
        public static string g_sWorkingDay = Common.ConvertData.DateToString(DateTime.Now);
        /// <summary>
        /// Static initialization of this class also constructs this shared form, so an exception in
        /// the form's constructor surfaces as a TypeInitializationException on AppVariable.
        /// </summary>
        public static frmSelect_TheDoc frmSelectTheDoc = new frmSelect_TheDoc();

        /// <summary>
        /// Reads four trimmed columns from row 0 of CommonTable.dt_ThamSoHeThong. If that table is
        /// null, has no rows or lacks a column, the exception is shown and false is returned;
        /// fields assigned before the failing read keep their new values.
        /// </summary>
        public static bool Load_GlobalVar_FromDB()
        {
            try
            {
                g_strHocKyID = CommonTable.dt_ThamSoHeThong.Rows[0]["HocKyID"].ToString().Trim();
                g_strTenHocKy = CommonTable.dt_ThamSoHeThong.Rows[0]["TenHocKy"].ToString().Trim();
                g_strNamHocID = CommonTable.dt_ThamSoHeThong.Rows[0]["namhoc"].ToString().Trim();
                g_strTenNamHoc = CommonTable.dt_ThamSoHeThong.Rows[0]["TenNamHoc"].ToString().Trim();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Không khởi tạo được tham số hệ thống" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Treats each row as a name/value pair from the variable and realvalue columns and sets
        /// the matching field. Unknown names are skipped, and a repeated name keeps its last row.
        /// An empty table returns true with nothing changed; a null table or an unparsable number
        /// ends the loop, keeps earlier assignments and returns false.
        /// </summary>
        public static bool Get_GlobalVar_FromDB(DataTable dtVariable)
        {
            try
            {
                string strVariable = "";
                string strRealValue = "";
                for (int i = 0; i < dtVariable.Rows.Count; i++)
                {
                    strVariable = dtVariable.Rows[i]["variable"].ToString().Trim();
                    strRealValue = dtVariable.Rows[i]["realvalue"].ToString().Trim();
                    switch (strVariable)
                    {
                        // Some keys differ from the field they set: g_sCompanyPhone sets
                        // g_sCompanyTelephone, g_sCompanyCode sets g_sCompany_Code,
                        // g_sCompanyManager_ThuVien sets g_sCompanyLib.
                        case "g_sCompanyName0":
                            g_sCompanyName0 = strRealValue;
                            break;
                        case "g_sCompanyName":
                            g_sCompanyName = strRealValue;
                            break;
                        case "g_sCompanyAddress":
                            g_sCompanyAddress = strRealValue;
                            break;
                        case "g_sCompanyFax":
                            g_sCompanyFax = strRealValue;
                            break;
                        case "g_sCompanyPhone":
                            g_sCompanyTelephone = strRealValue;
                            break;
                        case "g_sCompanyCode":
                            g_sCompany_Code = strRealValue;
                            break;
                        case "g_sCompanyDirector":
                            g_sCompanyDirector = strRealValue;
                            break;
                        case "g_sCompanyManager_ThuVien":
                            g_sCompanyLib = strRealValue;
                            break;
                        case "g_sCompanyAccountant":
                                g_sCompanyAccountant = strRealValue;
                                break;
                        case "g_dTyLePhanTram_Thue_AP":
                            g_dTyLePhanTram_Thue_AP = Convert.ToDouble(strRealValue);
                            break;
                    }
                }
               
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi đọc file: " + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads from fixed row positions, so the table needs at least six rows in this order. Rows
        /// 3, 4 and 5 feed the GV, SV and Khac limits, and rows 0, 1 and 2 feed the 0-suffixed
        /// copies. It returns nothing, so a caller cannot tell whether loading failed.
        /// </summary>
        public static void Get_Variable_Muon_Tra(DataTable dtVariable)
        {
            try
            {
                // The assignments run in order, so a short table stops partway. With five rows,
                // SoNgayMuonMax_GV and SoNgayMuonMax_SV are set, reading row 5 throws, and every
                // later field, including all 0-suffixed ones, keeps its default. An empty or
                // non-numeric cell has the same effect through Convert.ToInt32.
                SoNgayMuonMax_GV = Convert.ToInt32(dtVariable.Rows[3]["thoi_gian_max"].ToString().Trim());
                SoNgayMuonMax_SV = Convert.ToInt32(dtVariable.Rows[4]["thoi_gian_max"].ToString().Trim());
                SoNgayMuonMax_Khac = Convert.ToInt32(dtVariable.Rows[5]["thoi_gian_max"].ToString().Trim());
                SoAP_MuonMax_GV = Convert.ToInt32(dtVariable.Rows[3]["so_luong_max"].ToString().Trim());
                SoAP_MuonMax_SV = Convert.ToInt32(dtVariable.Rows[4]["so_luong_max"].ToString().Trim());
                SoAP_MuonMax_Khac = Convert.ToInt32(dtVariable.Rows[5]["so_luong_max"].ToString().Trim());

                SoNgayMuonMax_GV0 = Convert.ToInt32(dtVariable.Rows[0]["thoi_gian_max"].ToString().Trim());
                SoNgayMuonMax_SV0 = Convert.ToInt32(dtVariable.Rows[1]["thoi_gian_max"].ToString().Trim());
                SoNgayMuonMax_Khac0 = Convert.ToInt32(dtVariable.Rows[2]["thoi_gian_max"].ToString().Trim());
                SoAP_MuonMax_GV0 = Convert.ToInt32(dtVariable.Rows[0]["so_luong_max"].ToString().Trim());
                SoAP_MuonMax_SV0 = Convert.ToInt32(dtVariable.Rows[1]["so_luong_max"].ToString().Trim());
                SoAP_MuonMax_Khac0 = Convert.ToInt32(dtVariable.Rows[2]["so_luong_max"].ToString().Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }
        /// <summary>
        /// Builds one StringConnectServerVEMIS per .obj file name and stores its StringConnect,
        /// assigning all four fields before checking any. It returns true only when none is null,
        /// and an empty string still passes. An exception is shown and gives false, and fields
        /// assigned before it keep their values.
        /// </summary>
        public static bool Load_StringConnection()
        {


            try
            {
                StringConnectServerVEMIS clsStringConnect
                   = new StringConnectServerVEMIS("Con_VEMIS_Common.obj");
                g_strConnection_VEMIS_System = clsStringConnect.StringConnect;

                StringConnectServerVEMIS clsStringConnect1
                    = new StringConnectServerVEMIS("Con_VEMIS_Student.obj");
                g_strConnection_VEMIS_Student = clsStringConnect1.StringConnect;

                StringConnectServerVEMIS clsStringConnect2
                    = new StringConnectServerVEMIS("Con_VEMIS_Launcher.obj");
                g_strConnection_VEMIS_Launcher = clsStringConnect2.StringConnect;

                StringConnectServerVEMIS clsStringConnect4
                   = new StringConnectServerVEMIS("Con_LorsaFen.obj");
                g_strConnection_LorsaFen = clsStringConnect4.StringConnect;

                if (g_strConnection_VEMIS_System == null)
                    return false;
                else
                {
                    if (g_strConnection_VEMIS_Student == null)
                        return false;
                    else
                    {
                        if (g_strConnection_VEMIS_Launcher == null)
                            return false;
                        else
                            {
                                if (g_strConnection_LorsaFen == null)
                                    return false;
                                else
                                {
                                        return true;
                                }
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
