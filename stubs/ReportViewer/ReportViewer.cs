// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms.ReportViewer control):
// RefreshReport shows, for each DataSet the RDLC lists, a caption and a read-only grid with the
// rows of the data source of that name, one column per Field of the DataSet. Like the real
// viewer it shows processing errors inside the control instead of throwing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        readonly LocalReport localReport = new LocalReport();
        readonly TableLayoutPanel panel = new TableLayoutPanel();

        public ReportViewer()
        {
            panel.Dock = DockStyle.Fill;
            panel.ColumnCount = 1;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Controls.Add(panel);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        /// <summary>
        /// Unlike the real viewer, which renders the report body, this stub ignores the layout and
        /// builds one plain grid per DataSet.
        /// </summary>
        public void RefreshReport()
        {
            panel.SuspendLayout();
            panel.Controls.Clear();
            panel.RowStyles.Clear();
            panel.RowCount = 0;
            try
            {
                var dataSets = localReport.ReadDataSets();
                foreach (var dataSet in dataSets)
                {
                    ReportDataSource source = localReport.DataSources[dataSet.Key];
                    if (source == null || source.Value == null)
                        throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + dataSet.Key + "'.");
                    AddRow(new Label { Text = dataSet.Key + " (" + source.Value.Rows.Count + ")", AutoSize = true, Font = new Font(Font, FontStyle.Bold) }, new RowStyle(SizeType.AutoSize));
                    AddRow(BuildGrid(dataSet.Value, source.Value), new RowStyle(SizeType.Percent, 100F / dataSets.Count));
                }
            }
            catch (Exception ex)
            {
                panel.Controls.Clear();
                panel.RowStyles.Clear();
                panel.RowCount = 0;
                AddRow(new Label { Text = "An error occurred during local report processing.\n" + ex.Message, Dock = DockStyle.Fill, ForeColor = Color.Red }, new RowStyle(SizeType.Percent, 100F));
            }
            panel.ResumeLayout();
        }

        void AddRow(Control control, RowStyle style)
        {
            panel.RowStyles.Add(style);
            panel.Controls.Add(control, 0, panel.RowCount);
            panel.RowCount++;
        }

        static DataGridView BuildGrid(List<KeyValuePair<string, string>> fields, DataTable table)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoGenerateColumns = false
            };
            foreach (var field in fields)
                grid.Columns.Add(field.Key, field.Key);
            foreach (DataRow row in table.Rows)
            {
                object[] cells = new object[fields.Count];
                for (int i = 0; i < fields.Count; i++)
                {
                    string column = fields[i].Value;
                    cells[i] = table.Columns.Contains(column) ? row[column] : "#Error";
                }
                grid.Rows.Add(cells);
            }
            return grid;
        }
    }
}
