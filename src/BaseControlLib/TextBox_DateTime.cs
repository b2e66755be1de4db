// LorsaFen's own implementation of the VEMIS BaseControlLib control TextBox_DateTime (written from
// its callers). A masked box "##/##/####" holding a date as dd/MM/yyyy text. An empty box reads as
// "  /  /" (Trim() gives "/  /", the test the forms and DAOs make). Text accepts "dd/MM/yyyy",
// "d/M/yyyy", "ddMMyyyy" (as the designer writes it) or ""/null (empty). Value is the date of the
// text (DateTime.MinValue when empty or not a date); setting Value = DateTime.MinValue empties the box.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace BaseControlLib
{
    /// <summary>O nhap ngay dd/MM/yyyy.</summary>
    public class TextBox_DateTime : MaskedTextBox
    {
        /// <summary>Chuoi cua o ngay rong (nhu MaskedTextBox cua .NET tra ve).</summary>
        private const string EmptyText = "  /  /";

        private static readonly string[] s_Formats = { "dd/MM/yyyy", "d/M/yyyy", "ddMMyyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss" };

        public TextBox_DateTime()
        {
            Mask = "##/##/####";
        }

        // Cac thuoc tinh designer dat san (cac form deu de CheckRanger = false).
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
        public DateTime RangerMin { get; set; }
        public DateTime RangerMax { get; set; }
        public bool CheckRanger { get; set; }

        /// <summary>Ngay dd/MM/yyyy; "  /  /" khi o rong.</summary>
        public override string Text
        {
            get
            {
                string s = base.Text ?? "";
                foreach (char c in s) if (char.IsDigit(c)) return s;
                return EmptyText;
            }
            set
            {
                string s = (value ?? "").Trim();
                DateTime d;
                if (s == "" || s == "/  /" || s.Replace("/", "").Trim() == "") base.Text = "";
                else if (DateTime.TryParseExact(s, s_Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    base.Text = d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                else base.Text = s;
            }
        }

        /// <summary>Ngay cua o nhap; DateTime.MinValue khi rong hoac khong hop le.</summary>
        public DateTime Value
        {
            get
            {
                DateTime d;
                if (DateTime.TryParseExact(base.Text.Replace(" ", ""), s_Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
                return DateTime.MinValue;
            }
            set
            {
                Text = value == DateTime.MinValue ? "" : value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }
        }
    }
}
