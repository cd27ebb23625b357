/*
 * Totals the XiaoshoubiaoDAL.ListAll rows per xiaoshoushangpinmingcheng. tjGrid shows each name's
 * summed quantity and amount, and tblZongji shows the grand amount.
 */
using System.Linq;
using System.Windows;
using EvreNix.Dal;
using EvreNix.Model;

namespace EvreNix
{
    /// <summary>
    /// TongjiWindow.xaml 的交互逻辑：按商品统计销售数量和金额
    /// </summary>
    public partial class TongjiWindow : Window
    {
        public TongjiWindow()
        {
            this.InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            XiaoshoubiaoModel[] models = new XiaoshoubiaoDAL().ListAll();
            // The amount is summed row by row, so price changes are kept: 10.50 × 2 plus 12.00 ×
            // 1.5 gives a quantity of 3.5 and an amount of 39.00.
            var tongji = models.GroupBy(m => m.xiaoshoushangpinmingcheng)
                .Select(g => new
                {
                    商品名称 = g.Key,
                    数量 = g.Sum(m => m.xiaoshoushangpinshuliang),
                    金额 = g.Sum(m => m.xiaoshoushangpindanjia * (decimal)m.xiaoshoushangpinshuliang)
                })
                .ToArray();
            tjGrid.ItemsSource = tongji;
            tblZongji.Text = "合计金额：" + tongji.Sum(t => t.金额);
        }
    }
}
