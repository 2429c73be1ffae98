// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms.LocalReport):
// the RDLC file and its data sources; reads the DataSets and their Fields from the RDLC XML.
using System.Collections.Generic;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport
    {
        readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        /// <summary>Full path of the .rdlc file.</summary>
        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        /// <summary>
        /// The DataSets of the RDLC in file order: name, then each Field as (field name, DataField column).
        /// Elements are matched by local name, so the 2008 and 2010 RDL schemas both work.
        /// </summary>
        internal List<KeyValuePair<string, List<KeyValuePair<string, string>>>> ReadDataSets()
        {
            var result = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();
            XDocument doc = XDocument.Load(ReportPath);
            foreach (XElement dataSet in doc.Descendants())
            {
                if (dataSet.Name.LocalName != "DataSet" || dataSet.Parent == null || dataSet.Parent.Name.LocalName != "DataSets")
                    continue;
                var fields = new List<KeyValuePair<string, string>>();
                foreach (XElement field in dataSet.Descendants())
                {
                    if (field.Name.LocalName != "Field")
                        continue;
                    string dataField = null;
                    foreach (XElement child in field.Elements())
                        if (child.Name.LocalName == "DataField")
                            dataField = child.Value;
                    fields.Add(new KeyValuePair<string, string>((string)field.Attribute("Name"), dataField ?? (string)field.Attribute("Name")));
                }
                result.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>((string)dataSet.Attribute("Name"), fields));
            }
            return result;
        }
    }
}
