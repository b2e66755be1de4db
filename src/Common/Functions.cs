/*
 * Shared helpers: splitting a full name into its last word and the words before it, counting
 * calendar days, escaping text for a RowFilter LIKE pattern, and writing an amount in Vietnamese
 * words.
 */
using System;

namespace Common
{
    /// <summary>
    /// Cac ham tien ich dung chung
    /// </summary>
    public static class Functions
    {
        // Ho va ten dem: tat ca cac tu tru tu cuoi
        public static string StringGetFirstWord(string strName)
        {
            string s = (strName ?? "").Trim();
            int i = s.LastIndexOf(' ');
            // For "Nguyen Van An" this gives "Nguyen Van". A one-word name gives "".
            return i < 0 ? "" : s.Substring(0, i).Trim();
        }

        // Ten: tu cuoi cung
        public static string StringGetLastWord(string strName)
        {
            string s = (strName ?? "").Trim();
            int i = s.LastIndexOf(' ');
            return i < 0 ? s : s.Substring(i + 1);
        }

        public static int BetweenDays(DateTime dFrom, DateTime dTo)
        {
            // Only the dates are compared, so times are ignored. The result is negative when dTo
            // is earlier than dFrom.
            return (dTo.Date - dFrom.Date).Days;
        }

        // Gia tri tim kiem dat trong LIKE '...' cua RowFilter: nhay don nhan doi, ky tu dai dien va ngoac vuong dat trong [ ]
        public static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        static readonly string[] ChuSo = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
        static readonly string[] HangNghin = { "", " nghìn", " triệu", " tỷ" };

        // Doc so tien bang chu; bDong = true them chu "đồng"
        public static string MoneyToString(string strMoney, bool bDong)
        {
            // An empty string counts as 0. The amount is rounded to a whole number before it is
            // read.
            long n = (long)Math.Round(Convert.ToDouble(strMoney == "" ? "0" : strMoney));
            bool bAm = n < 0;
            if (bAm) n = -n;
            string s = "";
            if (n == 0)
                s = ChuSo[0];
            // The number is read in groups of three digits from the right. The group index picks
            // the scale word and is capped at " tỷ".
            for (int nhom = 0; n > 0; nhom++, n /= 1000)
            {
                int ba = (int)(n % 1000);
                if (ba > 0)
                    s = DocBaSo(ba, n >= 1000) + HangNghin[System.Math.Min(nhom, 3)] + (s == "" ? "" : " " + s);
            }
            s = s.Trim();
            if (bAm) s = "âm " + s;
            s = char.ToUpper(s[0]) + s.Substring(1);
            return bDong ? s + " đồng" : s;
        }

        static string DocBaSo(int n, bool coTruoc)
        {
            // For 215 with no higher group: tram 2, chuc 1, dv 5 gives "hai trăm mười lăm".
            int tram = n / 100, chuc = n / 10 % 10, dv = n % 10;
            string s = "";
            if (tram > 0 || coTruoc)
                s = ChuSo[tram] + " trăm";
            if (chuc > 1)
                s += " " + ChuSo[chuc] + " mươi";
            else if (chuc == 1)
                s += " mười";
            else if (dv > 0 && (tram > 0 || coTruoc))
                s += " lẻ";
            // A final 1 after tens of two or more is "mốt" (21 is "hai mươi mốt"). A final 5 after
            // any ten is "lăm".
            if (dv == 1 && chuc > 1)
                s += " mốt";
            else if (dv == 5 && chuc > 0)
                s += " lăm";
            else if (dv > 0)
                s += " " + ChuSo[dv];
            return s.Trim();
        }
    }
}
