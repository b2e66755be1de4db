// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine), written for LorsaFen.
// A report keeps what the program gives it (data source, formula texts) so that
// CrystalDecisions.Windows.Forms.CrystalReportViewer can show it. No .rpt is ever loaded.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        /// <summary>What the viewer shows: the DataView itself (its RowFilter applies while shown),
        /// or a fresh view of all rows of a DataTable; null when no data source was set.</summary>
        internal DataView Data { get; private set; }

        public void SetDataSource(DataTable dataTable) => Data = dataTable == null ? null : new DataView(dataTable);
        public void SetDataSource(DataView dataView) => Data = dataView;

        /// <summary>The name a viewer shows for the report.</summary>
        internal virtual string DisplayName => GetType().Name;
    }

    public class ReportClass : ReportDocument
    {
        public ReportClass() { }
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }

        internal override string DisplayName
        {
            get
            {
                var n = ResourceName;
                if (string.IsNullOrEmpty(n)) return GetType().Name;
                return n.EndsWith(".rpt", System.StringComparison.OrdinalIgnoreCase) ? n.Substring(0, n.Length - 4) : n;
            }
        }
    }

    public class DataDefinition
    {
        internal DataDefinition() { }
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
        public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions();
    }

    /// <summary>Formula fields by name (case-insensitive), created on first use and kept, in order of creation.</summary>
    public class FormulaFieldDefinitions : IEnumerable<FormulaFieldDefinition>
    {
        readonly List<FormulaFieldDefinition> list = new List<FormulaFieldDefinition>();
        readonly Dictionary<string, FormulaFieldDefinition> byName = new Dictionary<string, FormulaFieldDefinition>(System.StringComparer.OrdinalIgnoreCase);
        internal FormulaFieldDefinitions() { }

        public FormulaFieldDefinition this[string name]
        {
            get
            {
                if (!byName.TryGetValue(name, out var f)) { f = new FormulaFieldDefinition(name); byName[name] = f; list.Add(f); }
                return f;
            }
        }
        public int Count => list.Count;
        public IEnumerator<FormulaFieldDefinition> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class FormulaFieldDefinition
    {
        internal FormulaFieldDefinition(string name) { Name = name; }
        public string Name { get; }
        /// <summary>The formula text, e.g. a Crystal string literal "'abc'".</summary>
        public string Text { get; set; } = "";
    }

    public class ParameterFieldDefinitions
    {
        readonly Dictionary<int, IParameterField> fields = new Dictionary<int, IParameterField>();
        internal ParameterFieldDefinitions() { }
        public IParameterField this[int index] => fields.TryGetValue(index, out var p) ? p : fields[index] = new ParameterField();
        class ParameterField : IParameterField { }
    }

    public class ReportDefinition
    {
        internal ReportDefinition() { }
        public Sections Sections { get; } = new Sections();
    }

    /// <summary>A Section for any index (the generated report classes expose Section1..7).</summary>
    public class Sections
    {
        readonly Dictionary<int, Section> sections = new Dictionary<int, Section>();
        internal Sections() { }
        public Section this[int index] => sections.TryGetValue(index, out var s) ? s : sections[index] = new Section();
    }

    public class Section
    {
        internal Section() { }
    }
}
