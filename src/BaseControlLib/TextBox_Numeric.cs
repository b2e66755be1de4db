// LorsaFen's own implementation of the VEMIS BaseControlLib control TextBox_Numeric (written from
// its callers). Double, Int, Long and Text are views of one value: setting Double/Int/Long shows the
// value formatted in Text ("1 234.5": thousands grouped by SymbolSeperator when SymbolSign, '.' for
// decimals); typing or setting Text updates the value (text that is not a number, or "", gives 0).
using System;
using System.Globalization;
using System.Windows.Forms;

namespace BaseControlLib
{
    /// <summary>O nhap so.</summary>
    public class TextBox_Numeric : TextBox
    {
        private double m_dValue;
        private bool m_bUpdating;
        private string m_sCodeID = "";

        public TextBox_Numeric()
        {
            SymbolSign = true;
            SymbolSeperator = ' ';
            TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>Hien dau phan cach hang nghin khi dinh dang.</summary>
        public bool SymbolSign { get; set; }

        /// <summary>Ky tu phan cach hang nghin (cac form dung ' ').</summary>
        public char SymbolSeperator { get; set; }

        /// <summary>Gioi han gia tri khi roi o nhap; 0/0 = khong gioi han.</summary>
        public double SetRangerMin { get; set; }
        public double SetRangerMax { get; set; }

        public string CodeID_DataSource
        {
            get { return m_sCodeID; }
            set { m_sCodeID = value ?? ""; }
        }

        public double Double
        {
            get { return m_dValue; }
            set { SetValue(value); }
        }

        /// <summary>Gia tri lam tron ve so nguyen (gioi han trong Int32).</summary>
        public int Int
        {
            get { return (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, Math.Round(m_dValue, MidpointRounding.AwayFromZero))); }
            set { SetValue(value); }
        }

        public long Long
        {
            get { return (long)Math.Max(long.MinValue, Math.Min(long.MaxValue, Math.Round(m_dValue, MidpointRounding.AwayFromZero))); }
            set { SetValue(value); }
        }

        private void SetValue(double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value)) value = 0;
            m_dValue = value;
            m_bUpdating = true;
            try { base.Text = FormatValue(value); }
            finally { m_bUpdating = false; }
        }

        /// <summary>Chuoi hien thi cua mot gia tri: "1 234 567.25" (SymbolSign) hoac "1234567.25".</summary>
        private string FormatValue(double value)
        {
            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            nfi.NumberGroupSeparator = SymbolSeperator == '\0' ? " " : SymbolSeperator.ToString();
            return value.ToString(SymbolSign ? "#,##0.##########" : "0.##########", nfi);
        }

        /// <summary>Doc so tu chuoi; false neu chuoi khong phai so ("" la 0 va hop le).</summary>
        private bool TryParse(string text, out double value)
        {
            value = 0;
            string s = (text ?? "").Replace(" ", "").Replace("\u00A0", "");
            if (SymbolSeperator != '\0' && SymbolSeperator != '.') s = s.Replace(SymbolSeperator.ToString(), "");
            if (s == "") return true;
            return double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!m_bUpdating)
            {
                double v;
                m_dValue = TryParse(base.Text, out v) ? v : 0;
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && c != '.' && c != ',' && c != '-' && c != SymbolSeperator)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>Roi o nhap: ap gioi han (neu co) va dinh dang lai so da go; chuoi rong hay khong phai so giu nguyen.</summary>
        protected override void OnLeave(EventArgs e)
        {
            double v;
            if (base.Text.Trim() != "" && TryParse(base.Text, out v))
            {
                if (SetRangerMax > SetRangerMin) v = Math.Max(SetRangerMin, Math.Min(SetRangerMax, v));
                SetValue(v);
            }
            base.OnLeave(e);
        }
    }
}
