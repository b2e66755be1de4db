// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms.CrystalReportViewer), written for
// LorsaFen. It does not lay out or print a report: it shows the report's name, its formula
// fields with their values, and the rows of its data source in a read-only grid, so a user
// sees what would be printed.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 34, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(6, 0, 0, 0) };
        readonly DataGridView formulas = Grid(DockStyle.Top), rows = Grid(DockStyle.Fill);
        readonly Label count = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(6, 0, 0, 0) };
        object source;

        public CrystalReportViewer()
        {
            title.Font = new Font(Font.FontFamily, 13f, FontStyle.Bold);
            formulas.Columns.Add("ten", "Công thức");
            formulas.Columns.Add("gia_tri", "Giá trị");
            formulas.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            rows.DataBindingComplete += (s, e) => { rows.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); rows.ClearSelection(); };
            Controls.AddRange(new Control[] { rows, formulas, title, count });
            Show(null);
        }

        /// <summary>The report shown (a ReportDocument); anything else shows an empty viewer.</summary>
        public object ReportSource { get => source; set { source = value; Show(value as ReportDocument); } }

        void Show(ReportDocument report)
        {
            title.Text = report?.DisplayName ?? "";
            formulas.Rows.Clear();
            if (report != null)
                foreach (var f in report.DataDefinition.FormulaFields)
                    formulas.Rows.Add(f.Name, Unquote(f.Text));
            formulas.AutoResizeColumn(0, DataGridViewAutoSizeColumnMode.AllCells);
            formulas.ClearSelection();
            formulas.Visible = formulas.Rows.Count > 0;
            formulas.Height = formulas.ColumnHeadersHeight + formulas.RowTemplate.Height * System.Math.Min(formulas.Rows.Count, 10) + 3;
            var data = report?.Data;
            rows.DataSource = data;
            rows.Visible = data != null;
            count.Text = data == null ? "" : data.Count + " dòng";
        }

        static DataGridView Grid(DockStyle dock)
        {
            var g = new DataGridView
            {
                Dock = dock, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            g.DefaultCellStyle.SelectionBackColor = Color.FromArgb(220, 232, 248);
            g.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            return g;
        }

        /// <summary>
        /// Crystal Reports would evaluate a formula's text, but this stub evaluates nothing: it
        /// only trims the text and strips one matching pair of single or double quotes, so 'abc'
        /// shows as abc while 1 + 2 shows exactly as written.
        /// </summary>
        static string Unquote(string s)
        {
            s = (s ?? "").Trim();
            return s.Length >= 2 && (s[0] == '\'' || s[0] == '"') && s[s.Length - 1] == s[0] ? s.Substring(1, s.Length - 2) : s;
        }
    }
}
