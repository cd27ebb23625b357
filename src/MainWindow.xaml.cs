/*
 * Runs the main menu window. On load it sets its title from the SysSet value stored under 软件名称.
 * Each button opens one other window with ShowDialog, which blocks this window until that one
 * closes.
 */
namespace EvreNix
{
    using EvreNix.Dal;
    using System.Windows;

    /// <summary>
    /// MainWindow.xaml 的交互逻辑：打开各个窗口
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Whatever GetValue returns is used as is, so a null leaves the title bar blank.
            this.Title = new SetDal().GetValue("软件名称");
        }

        private void btnCzy_Click(object sender, RoutedEventArgs e)
        {
            new CaozuoyuanListWindow().ShowDialog();
        }

        private void btnYuyue_Click(object sender, RoutedEventArgs e)
        {
            new YuyueListUI().ShowDialog();
        }

        private void btnZljl_Click(object sender, RoutedEventArgs e)
        {
            // Only this handler sets a property on the new window, and it does so before
            // ShowDialog.
            new ZljlEditUI { IsInsert = true }.ShowDialog();
        }

        private void btnHuifang_Click(object sender, RoutedEventArgs e)
        {
            new HuiFangListUI().ShowDialog();
        }

        private void btnSpk_Click(object sender, RoutedEventArgs e)
        {
            new ShangpinkuListUI().ShowDialog();
        }

        private void btnXiaoshou_Click(object sender, RoutedEventArgs e)
        {
            new DanbiXiaoshouListUI().ShowDialog();
        }

        private void btnXszb_Click(object sender, RoutedEventArgs e)
        {
            new XszbListUI().ShowDialog();
        }

        private void btnSysSet_Click(object sender, RoutedEventArgs e)
        {
            new SysSetEditUi().ShowDialog();
        }
    }
}
