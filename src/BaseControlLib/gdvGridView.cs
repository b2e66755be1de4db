// LorsaFen's own implementation of the VEMIS BaseControlLib control gdvGridView and the enum
// ModeColorRow (written from their callers). The forms add bound columns with AddColumns(...) and
// then set DataSource to a DataTable: each column is named after, and bound to, the table column.
// ModeColorRow > 0 (1, Mẫu_2_Màu, second, one_color, ColorDevice) colours every other row with the
// SetColorRow colour; 0, -1, none and SingleColor leave all rows plain.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BaseControlLib
{
    /// <summary>Kieu to mau dong cua luoi.</summary>
    public enum ModeColorRow
    {
        Mẫu_1_Màu = 0,
        Mẫu_2_Màu = 1
    }

    /// <summary>Luoi du lieu.</summary>
    public class gdvGridView : DataGridView
    {
        public enum ModeColor { SingleColor = 0, one_color = 1, ColorDevice = 2 }

        public enum eModeColorRow { none = 0, second = 1 }

        /// <summary>Gia tri cua ModeColorRow: nhan so nguyen (-1, 0, 1) hay mot trong ba enum tren.</summary>
        public struct RowColorMode
        {
            private readonly int m_nValue;
            public RowColorMode(int value) { m_nValue = value; }
            public int Value { get { return m_nValue; } }
            public static implicit operator RowColorMode(int value) { return new RowColorMode(value); }
            public static implicit operator RowColorMode(BaseControlLib.ModeColorRow value) { return new RowColorMode((int)value); }
            public static implicit operator RowColorMode(ModeColor value) { return new RowColorMode((int)value); }
            public static implicit operator RowColorMode(eModeColorRow value) { return new RowColorMode((int)value); }
        }

        private RowColorMode m_Mode;
        private Color m_RowColor = Color.AliceBlue;

        /// <summary>&gt; 0: to xen ke dong chan/le bang mau SetColorRow; con lai: khong to.</summary>
        public RowColorMode ModeColorRow
        {
            get { return m_Mode; }
            set { m_Mode = value; ApplyRowColor(); }
        }

        /// <summary>Mau nen cua cac dong le (dong thu 2, 4, ...) khi ModeColorRow &gt; 0.</summary>
        public void SetColorRow(Color color)
        {
            m_RowColor = color;
            ApplyRowColor();
        }

        private void ApplyRowColor()
        {
            AlternatingRowsDefaultCellStyle.BackColor = m_Mode.Value > 0 ? m_RowColor : Color.Empty;
        }

        /// <summary>Chieu cao dong (RowTemplate.Height).</summary>
        public int RowHeight
        {
            get { return RowTemplate.Height; }
            set { if (value > 0) RowTemplate.Height = value; }
        }

        /// <summary>Font cua cac o du lieu (DefaultCellStyle.Font).</summary>
        public Font FontGrid
        {
            get { return DefaultCellStyle.Font; }
            set { DefaultCellStyle.Font = value; }
        }

        /// <summary>Them cot "TextBox" hien thi, khong khoa, can trai.</summary>
        public void AddColumns(string name, string header, int width)
        {
            AddColumns("TextBox", name, header, width, true, false, "ML", "");
        }

        public void AddColumns(string type, string name, string header, int width, bool visible, bool readOnly, string align)
        {
            AddColumns(type, name, header, width, visible, readOnly, align, "");
        }

        /// <summary>Them mot cot gan voi cot <paramref name="name"/> cua bang du lieu.
        /// type: "CheckBox" (khong phan biet hoa thuong) = o danh dau, con lai = o chu.
        /// align: "ML"/"MC"/"MR" = giua trai/giua/giua phai. format: DefaultCellStyle.Format ("" = khong).</summary>
        public void AddColumns(string type, string name, string header, int width, bool visible, bool readOnly, string align, string format)
        {
            DataGridViewColumn col;
            if (string.Equals((type ?? "").Trim(), "CheckBox", StringComparison.OrdinalIgnoreCase))
                col = new DataGridViewCheckBoxColumn { CellTemplate = new CheckCell() };
            else
                col = new DataGridViewTextBoxColumn();
            col.Name = name;
            col.DataPropertyName = name;
            col.HeaderText = header;
            if (width < col.MinimumWidth) col.MinimumWidth = Math.Max(2, width);
            col.Width = Math.Max(col.MinimumWidth, width);
            col.Visible = visible;
            col.ReadOnly = readOnly;
            col.DefaultCellStyle.Alignment = ToAlignment(align);
            if (!string.IsNullOrEmpty(format)) col.DefaultCellStyle.Format = format;
            AutoGenerateColumns = false;
            Columns.Add(col);
            ApplyCheckValues();
        }

        /// <summary>Rows.Remove/RemoveAt tren luoi gan du lieu xoa dong cua bang (Mono chi bo dong hien thi).</summary>
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRows(this);
        }

        private sealed class BoundRows : DataGridViewRowCollection
        {
            public BoundRows(DataGridView grid) : base(grid) { }

            public override void RemoveAt(int index)
            {
                Remove(this[index]);
            }

            public override void Remove(DataGridViewRow row)
            {
                DataRowView item = row.DataBoundItem as DataRowView;
                if (item == null) base.Remove(row);
                else item.Delete();
            }
        }

        private bool m_bRowEnterPending;

        /// <summary>Mono doi dong hien hanh khi bo dong cua muc vua xoa khoi danh sach, truoc khi bo dong do khoi luoi: luc do o cua dong
        /// cuoi khong con muc (null). RowEnter doi den khi luoi khop lai voi danh sach, roi bao cho dong hien hanh.</summary>
        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            CurrencyManager cm = DataSource == null ? null : BindingContext[DataSource, DataMember] as CurrencyManager;
            m_bRowEnterPending = cm != null && Rows.Count - (AllowUserToAddRows ? 1 : 0) > cm.Count;
            if (!m_bRowEnterPending) base.OnRowEnter(e);
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            if (m_bRowEnterPending && CurrentCell != null) OnRowEnter(new DataGridViewCellEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex));
        }

        private Point m_ptFormToggled = new Point(-1, -1);

        /// <summary>Form viet cho .NET tu dao o danh dau trong CellClick (tren .NET o chi tu dao qua che do sua): o khong dao them
        /// lan nua khi bam trung o vuong, va che do sua Mono mo khi bam lai o hien hanh bi bo, de gia tri cu khong ghi de len.</summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : Rows[e.RowIndex].Cells[e.ColumnIndex];
            object before = cell is CheckCell ? cell.Value : null;
            base.OnCellClick(e);
            bool toggled = cell is CheckCell && !Equals(before, cell.Value);
            m_ptFormToggled = toggled ? new Point(e.ColumnIndex, e.RowIndex) : new Point(-1, -1);
            if (toggled && CurrentCell == cell && IsCurrentCellInEditMode) CancelEdit();
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            ApplyCheckValues();
            base.OnDataSourceChanged(e);
        }

        /// <summary>O danh dau gan voi cot so (chon = 1/0) hay chuoi ("1"/"0"): danh dau khi gia tri la 1, bo danh dau ghi 0
        /// cung kieu voi cot cua bang. Cot bool giu true/false.</summary>
        private void ApplyCheckValues()
        {
            DataTable table = DataSource as DataTable;
            if (table == null && DataSource is DataView) table = ((DataView)DataSource).Table;
            if (table == null) return;
            foreach (DataGridViewColumn col in Columns)
            {
                DataGridViewCheckBoxColumn chk = col as DataGridViewCheckBoxColumn;
                if (chk == null || !table.Columns.Contains(chk.DataPropertyName)) continue;
                Type type = table.Columns[chk.DataPropertyName].DataType;
                bool flag = type == typeof(bool);
                chk.TrueValue = flag ? (object)true : Convert.ChangeType(1, type);
                chk.FalseValue = flag ? (object)false : Convert.ChangeType(0, type);
            }
        }

        private static DataGridViewContentAlignment ToAlignment(string align)
        {
            switch ((align ?? "").Trim().ToUpperInvariant())
            {
                case "MC": return DataGridViewContentAlignment.MiddleCenter;
                case "MR": return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        /// <summary>O danh dau cua AddColumns: ve va dao ca gia tri so/chuoi (1/0, "1"/"0"), khong chi bool
        /// (Mono chi hieu bool). Gia tri cua o giu nguyen kieu cua cot bang.</summary>
        private sealed class CheckCell : DataGridViewCheckBoxCell
        {
            private static bool IsPlain(object v) { return v == null || v is bool || v is CheckState; }

            // Mono ghi giá trị đang sửa của ô (chụp lúc bắt đầu sửa) về bảng khi kết thúc sửa: giữ nó bằng giá trị hiện tại
            public override object GetEditingCellFormattedValue(DataGridViewDataErrorContexts context)
            {
                return IsPlain(Value) ? base.GetEditingCellFormattedValue(context) : (object)IsTrue(Value);
            }

            private static bool IsTrue(object v)
            {
                string s = v == null || v == DBNull.Value ? "" : v.ToString().Trim();
                return s == "1" || string.Equals(s, "True", StringComparison.OrdinalIgnoreCase);
            }

            private void Toggle()
            {
                if (IsInEditMode) DataGridView.CancelEdit(); // che do sua Mono mo khi bam lai o hien hanh: gia tri cu se ghi de khi ket thuc
                DataGridViewCheckBoxColumn col = OwningColumn as DataGridViewCheckBoxColumn;
                bool on = !IsTrue(Value);
                object v = col == null ? null : (on ? col.TrueValue : col.FalseValue);
                Value = v ?? on;
                DataRowView row = OwningRow == null ? null : OwningRow.DataBoundItem as DataRowView;
                if (row != null) row.EndEdit();
                if (DataGridView != null) DataGridView.InvalidateCell(this);
            }

            protected override void OnContentClick(DataGridViewCellEventArgs e)
            {
                gdvGridView grid = DataGridView as gdvGridView;
                if (grid != null && grid.m_ptFormToggled == new Point(e.ColumnIndex, e.RowIndex)) grid.m_ptFormToggled = new Point(-1, -1);
                else if (IsPlain(Value)) base.OnContentClick(e);
                else if (!ReadOnly) Toggle();
            }

            protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
            {
                if (IsPlain(Value)) base.OnKeyUp(e, rowIndex);
                else if (!ReadOnly && e.KeyCode == Keys.Space && !e.Control && !e.Alt && !e.Shift) Toggle();
            }

            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
                object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                if (IsPlain(value))
                {
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                    return;
                }
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                    paintParts & ~DataGridViewPaintParts.ContentForeground);
                if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
                    CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2),
                        IsTrue(value) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            }
        }
    }
}
