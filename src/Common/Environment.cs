/*
 * Makes dates read and print day/month/year, and records the primary screen size in a static field
 * that stays empty until GetSizeScreen runs.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Moi truong chay chuong trinh: ngay dd/MM/yyyy, kich thuoc man hinh
    /// </summary>
    public static class Environment
    {
        public static Size ScreenSize;

        public static void SetEnvironmentCulture()
        {
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            culture.DateTimeFormat.DateSeparator = "/";
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            // New threads take this formatting culture by default, but the UI culture is set only
            // for the current thread.
            CultureInfo.DefaultThreadCurrentCulture = culture;
        }

        public static void GetSizeScreen()
        {
            ScreenSize = Screen.PrimaryScreen.Bounds.Size;
        }
    }
}
