// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms.ReportDataSource):
// a named table of rows for one DataSet of an RDLC report.
using System.Collections.ObjectModel;
using System.Data;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        /// <summary>Matched against the Name of a DataSet in the RDLC.</summary>
        public string Name { get; set; }

        public DataTable Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        /// <summary>The source whose name equals the RDLC DataSet name (case-insensitive, as the real viewer); null if none.</summary>
        public ReportDataSource this[string name]
        {
            get
            {
                foreach (ReportDataSource ds in this)
                    if (string.Equals(ds.Name, name, System.StringComparison.OrdinalIgnoreCase))
                        return ds;
                return null;
            }
        }
    }
}
