/*
 * Shows a printable stock report. On load it points the report viewer at KcRptBb.rdlc, feeds it
 * all rows from ShangpinkuDAL and renders it at full-page zoom.
 */
namespace EvreNix
{
    using EvreNix.Dal;
    using Microsoft.Reporting.WinForms;
    using System.Windows;

    public partial class SpkcRptUI : Window
    {
        public SpkcRptUI()
        {
            this.InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.rptKcsp.SetDisplayMode(DisplayMode.PrintLayout);
            this.rptKcsp.ZoomMode = ZoomMode.FullPage;
            this.rptKcsp.LocalReport.ReportPath = "KcRptBb.rdlc";
            ShangpinkuDAL pDal = new ShangpinkuDAL();
            EvreNix.Model.ShangpinkuModel[] shangpins = pDal.ListAll();
            // Name must match the dataset name defined inside the report file, or the report
            // cannot find its data.
            ReportDataSource item = new ReportDataSource
            {
                Name = "KcRptDs",
                Value = shangpins
            };
            this.rptKcsp.LocalReport.DataSources.Add(item);
            this.rptKcsp.RefreshReport();
        }
    }
}
