/*
 * Converts between DateTime and day-first text in the invariant culture. An empty or masked-empty
 * date maps to DateTime.MinValue, which DateTimeToCharacter turns into an empty string.
 */
using System;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// Chuyen doi ngay thang dang chuoi dd/MM/yyyy
    /// </summary>
    public static class ConvertData
    {
        public static DateTime StringToDate(string strDate)
        {
            string s = (strDate ?? "").Trim();
            if (s == "" || s == "/  /")
                return DateTime.MinValue;
            // Drops a time part after the first space, so "05/03/2010 08:30:00" parses as
            // "05/03/2010". Text that still fits neither format throws FormatException.
            if (s.IndexOf(' ') > 0)
                s = s.Substring(0, s.IndexOf(' '));
            return DateTime.ParseExact(s, new string[] { "dd/MM/yyyy", "d/M/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        public static string DateToString(DateTime dDate)
        {
            return dDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        public static string DateToHour(DateTime dDate)
        {
            return dDate.ToString("HH:mm", CultureInfo.InvariantCulture);
        }

        // "05/03/2010" -> "Ngày 05 tháng 03 năm 2010"
        public static string DateTimeToCharacter(string strDate)
        {
            DateTime d = StringToDate(strDate);
            if (d == DateTime.MinValue)
                return "";
            return "Ngày " + d.ToString("dd") + " tháng " + d.ToString("MM") + " năm " + d.Year;
        }
    }
}
