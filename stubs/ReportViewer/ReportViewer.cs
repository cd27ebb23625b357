// Stand-in for the Windows Forms ReportViewer control (Microsoft.Reporting.WinForms), which NuGet
// does not serve. It renders no report: RefreshReport shows in a grid the rows of the data source
// whose Name is a DataSet declared in the report file at LocalReport.ReportPath. Only the members
// that the program calls are here.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent
    }

    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();

        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true };
        private readonly LocalReport localReport = new LocalReport();

        public ReportViewer()
        {
            Controls.Add(grid);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public ZoomMode ZoomMode { get; set; }

        public DisplayMode DisplayMode { get; private set; }

        public void SetDisplayMode(DisplayMode mode)
        {
            DisplayMode = mode;
        }

        public void RefreshReport()
        {
            var declared = XDocument.Load(localReport.ReportPath).Descendants()
                .Where(e => e.Name.LocalName == "DataSet")
                .Select(e => (string)e.Attribute("Name"));
            ReportDataSource source = localReport.DataSources.FirstOrDefault(d => declared.Contains(d.Name));
            grid.DataSource = source == null ? null : source.Value;
        }
    }
}
