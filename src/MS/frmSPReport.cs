using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IMS.BaseClass;
using Microsoft.Reporting.WinForms;

namespace IMS.MS
{
    /// <summary>
    /// Report window opened by the print buttons (D301 settlement, P202 month report): runs the
    /// given SQL into tables of the given names and shows them through the RDLC named by strRepPath.
    /// </summary>
    public partial class frmSPReport : Form
    {
        DataBase db = new DataBase();

        /// <summary>RDLC file relative to the program folder, e.g. "\Reports\RepMonthRep.rdlc".</summary>
        public string strRepPath = "";
        /// <summary>SQL of the first data source; its table (and the RDLC DataSet) is named strRepTBName.</summary>
        public string strRepSql = "";
        public string strRepTBName = "";
        /// <summary>Window caption.</summary>
        public string strRepTitleName = "";
        /// <summary>Optional second data source (the settlement header); skipped when empty.</summary>
        public string strRepSql2 = "";
        public string strRepTBName2 = "";

        public frmSPReport()
        {
            InitializeComponent();
        }

        private void frmSPReport_Load(object sender, EventArgs e)
        {
            this.Text = strRepTitleName;
            try
            {
                // The callers give Windows paths with a leading "\"; they are taken relative to
                // the program folder with this system's separator.
                string strRelPath = strRepPath.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
                rvReport.LocalReport.ReportPath = Path.Combine(Application.StartupPath, strRelPath);
                rvReport.LocalReport.DataSources.Clear();
                AddDataSource(strRepSql, strRepTBName);
                AddDataSource(strRepSql2, strRepTBName2);
                rvReport.RefreshReport();
            }
            catch (Exception exp)
            {
                MessageBox.Show("调用报表出错，错误信息为:" + exp.Message, "软件提示");
            }
        }

        /// <summary>The data source is named as its table, which is the DataSet name in the RDLC.</summary>
        private void AddDataSource(string strSql, string strTBName)
        {
            if (string.IsNullOrEmpty(strSql) || string.IsNullOrEmpty(strTBName))
                return;
            DataTable dt = db.GetDataSet(strSql, strTBName).Tables[strTBName];
            rvReport.LocalReport.DataSources.Add(new ReportDataSource(strTBName, dt));
        }
    }
}
