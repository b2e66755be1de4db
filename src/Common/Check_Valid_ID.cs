/*
 * Resolves a typed value to a row of a lookup table and keeps that row's code, name and symbol in
 * static fields for Get_Value_Ma, Get_Value_Ten and Get_Value_KyHieu to read.
 * Check_ID_In_DataTable first looks for exactly one row whose symbol or code equals the input. If
 * there is no such single row, it opens a modal picker whose list is filtered by the typed text.
 * Callers must call Check_ID_In_DataTable before the getters, because each call clears the
 * previous result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Kiem tra ma nhap vao theo danh muc (ma, ten, ky_hieu); neu khong xac dinh duoc thi cho nguoi dung chon tu danh sach
    /// </summary>
    public static class Check_Valid_ID
    {
        /// <summary>
        /// These results are shared by every caller. After a cancelled or empty lookup, all three
        /// are "".
        /// </summary>
        private static string _ma = "", _ten = "", _ky_hieu = "";

        public static void Check_ID_In_DataTable(DataTable dt, string strKind, string strInput, string strOption1, string strOption2,
            string colMa, string colTen, string colKyHieu)
        {
            _ma = _ten = _ky_hieu = "";
            string strText = (strInput ?? "").Trim();
            if (dt == null || strText == "")
                return;
            DataRow row = null;
            // The input "1=1" skips the exact lookup and opens the picker with no filter, so every
            // row is listed.
            if (strText != "1=1")
            {
                // Doubling single quotes keeps the value inside the quoted literal of the Select
                // expression.
                string s = strText.Replace("'", "''");
                DataRow[] found = dt.Select("(" + colKyHieu + " = '" + s + "') OR (" + colMa + " = '" + s + "')");
                // Only a single match is taken. No match, or several matches (for example one
                // row's symbol equal to another row's code), falls through to the picker.
                if (found.Length == 1)
                    row = found[0];
            }
            if (row == null)
                row = ChooseRow(dt, strText == "1=1" ? "" : strText, colMa, colTen, colKyHieu);
            if (row != null)
            {
                _ma = row[colMa].ToString().Trim();
                _ten = row[colTen].ToString().Trim();
                _ky_hieu = row[colKyHieu].ToString().Trim();
            }
        }

        // Hop chon: danh sach loc theo ky hieu / ten, nhap dup hoac Enter de chon
        private static DataRow ChooseRow(DataTable dt, string strText, string colMa, string colTen, string colKyHieu)
        {
            DataView dv = new DataView(dt);
            Form frm = new Form();
            frm.Text = "Chọn trong danh mục";
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Size = new Size(520, 420);
            TextBox txtFind = new TextBox();
            txtFind.Dock = DockStyle.Top;
            txtFind.Text = strText;
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoGenerateColumns = false;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = colKyHieu, HeaderText = "Ký hiệu", Width = 120 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = colTen, HeaderText = "Tên", Width = 340 });
            grid.DataSource = dv;
            Button btnOK = new Button();
            btnOK.Text = "Chọn";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.DialogResult = DialogResult.OK;
            frm.AcceptButton = btnOK;
            frm.Controls.Add(grid);
            frm.Controls.Add(txtFind);
            frm.Controls.Add(btnOK);
            // Symbols are matched as prefixes and names anywhere in the text. The value is escaped
            // so typed quotes, brackets, * and % are matched literally.
            EventHandler applyFilter = delegate
            {
                string s = Functions.EscapeLikeValue(txtFind.Text.Trim());
                dv.RowFilter = s == "" ? "" : "(" + colKyHieu + " LIKE '" + s + "%') OR (" + colTen + " LIKE '%" + s + "%')";
            };
            txtFind.TextChanged += applyFilter;
            grid.CellDoubleClick += delegate { frm.DialogResult = DialogResult.OK; };
            // The filter is applied once up front. If the typed text matches nothing, clearing it
            // fires TextChanged and shows the whole list.
            applyFilter(null, EventArgs.Empty);
            if (dv.Count == 0)
                txtFind.Text = "";
            DataRow row = null;
            // A row is returned only on OK, which comes from the button, from Enter through
            // AcceptButton, or from a double-click. Closing the dialog returns null.
            if (frm.ShowDialog() == DialogResult.OK && grid.CurrentRow != null)
                row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            frm.Dispose();
            return row;
        }

        public static string Get_Value_Ma() { return _ma; }
        public static string Get_Value_Ten() { return _ten; }
        public static string Get_Value_KyHieu() { return _ky_hieu; }
    }
}
