/*
 * Window listing XiaoshoubiaoModel records in a grid. On load it sets the date pickers to the
 * range from one month ago to today and shows every record. The search button then reloads the
 * grid with only the records in the picked range, and another button opens TongjiWindow modally.
 */
using System;
using System.Windows;
using EvreNix.Dal;
using EvreNix.Model;
using System.Windows.Controls;
namespace EvreNix
{
    /// <summary>
    /// XszbListUI.xaml 的交互逻辑
    /// </summary>
    public partial class XszbListUI : Window
    {
        public XszbListUI()
        {
            this.InitializeComponent();
        }

        //日期查询
        private void btnSerch_Click(object sender, RoutedEventArgs e)
        {
            
            // Both dates are passed as yyyy-MM-dd strings. A cleared picker passes null, which
            // matches no row.
            XiaoshoubiaoModel[] models = new XiaoshoubiaoDAL().ListDateAll( dpStar.SelectedDate?.ToString("yyyy-MM-dd"),  dpEnd.SelectedDate?.ToString("yyyy-MM-dd"));
            xszbGrid.ItemsSource = models;
        }

        private void Window_Loaded_1(object sender, RoutedEventArgs e)
        {
            this.LoadData();
        }

        private void LoadData()
        {
            //上个月即当前时间-1月
            dpStar.SelectedDate = DateTime.Today.AddMonths(-1);
            dpEnd.SelectedDate = DateTime.Today;
            // The initial list comes from ListAll, not from the picker range just set.
            XiaoshoubiaoModel[] models = new XiaoshoubiaoDAL().ListAll();
            this.xszbGrid.ItemsSource = models;
        }
        //退出按钮
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
// 统计
        private void btnCount_Click(object sender, RoutedEventArgs e)
        {
            TongjiWindow tj = new TongjiWindow();
            // ShowDialog blocks until TongjiWindow closes.
            tj.ShowDialog(); //模式弹出
        }
    }
}
