// LorsaFen's own implementation of the VEMIS BaseControlLib controls SourceComboBox and
// ComboBox_Normal (written from their callers). Both bind a DataTable with SetDataSource(ref dt,
// valueMember, displayMember) and read/select the code of the chosen row through
// SelectedValueWithDataSource ("" = nothing chosen). Text = "" (or null) clears the choice.
using System;
using System.Data;
using System.Windows.Forms;

namespace BaseControlLib
{
    /// <summary>Phan chung cua hai o chon gan voi bang du lieu.</summary>
    public abstract class DataSourceComboBox : ComboBox
    {
        /// <summary>Khong cho doi lua chon bang ban phim (designer dat; chi mot o dung true, o do con bi Enabled = false).</summary>
        public bool ReadOnly { get; set; }

        /// <summary>Gan bang du lieu: hien cot displayMember, gia tri la cot valueMember. Sau khi gan, chua chon dong nao.</summary>
        public void SetDataSource(ref DataTable dt, string valueMember, string displayMember)
        {
            DataSource = null;
            DisplayMember = displayMember;
            ValueMember = valueMember;
            DataSource = dt;
            ClearSelection();
        }

        /// <summary>Ma (cot ValueMember) cua dong dang chon, "" khi chua chon.
        /// Gan: chon dong co ma bang gia tri (bo khoang trang hai dau, khong phan biet hoa thuong); khong co hay "" thi bo chon.</summary>
        public string SelectedValueWithDataSource
        {
            get
            {
                if (SelectedIndex < 0 || SelectedItem == null) return "";
                object v = ValueOf(SelectedItem);
                return v == null || v == DBNull.Value ? "" : v.ToString();
            }
            set
            {
                string s = (value ?? "").Trim();
                int index = -1;
                if (s != "")
                {
                    for (int i = 0; i < Items.Count; i++)
                    {
                        object v = ValueOf(Items[i]);
                        if (v != null && string.Equals(v.ToString().Trim(), s, StringComparison.OrdinalIgnoreCase)) { index = i; break; }
                    }
                }
                if (index >= 0) SelectedIndex = index;
                else ClearSelection();
            }
        }

        /// <summary>Bo chon. Dat -1 hai lan: lan dau vi tri cua bang (CurrencyManager) co the keo lua chon ve dong dau.</summary>
        private void ClearSelection()
        {
            if (Items.Count == 0) return;
            SelectedIndex = -1;
            SelectedIndex = -1;
        }

        private object ValueOf(object item)
        {
            return string.IsNullOrEmpty(ValueMember) ? GetItemText(item) : FilterItemOnProperty(item, ValueMember);
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value)) ClearSelection();
                base.Text = value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ReadOnly) e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>O chon nguon du lieu (danh muc).</summary>
    public class SourceComboBox : DataSourceComboBox
    {
    }

    /// <summary>O chon thuong.</summary>
    public class ComboBox_Normal : DataSourceComboBox
    {
    }
}
