/*
 * Wipes whole data sets the user picks: after a Yes confirmation, each ticked box deletes
 * everything through its own DAL's DeleteAll, one after another, then reports success.
 */
using System.Windows;
using System.Windows.Controls;
using EvreNix.Dal;

namespace EvreNix
{
    /// <summary>
    /// FormatWindow.xaml 的交互逻辑
    /// </summary>
    public partial class FormatWindow : Window
    {
        public FormatWindow()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Any answer other than Yes, including closing the dialog, returns before anything is
            // deleted.
            if (MessageBox.Show("只有在新安装软件记帐初期才进行初始化。真的要初始吗？", "警告!",
                     MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;

            // IsChecked is a nullable bool, so comparing with true treats an indeterminate box as
            // unchecked.
            if (chkHf.IsChecked == true)
            {
                HuifangDAL dao = new HuifangDAL();
                dao.DeleteAll();
            }

            if (chkSp.IsChecked == true)
            {
                ShangpinkuDAL dao = new ShangpinkuDAL();
                dao.DeleteAll();
            }

            if (chkXs.IsChecked == true)
            {
                XiaoshoubiaoDAL dao = new XiaoshoubiaoDAL();
                dao.DeleteAll();
            }

            if (chkZz.IsChecked == true)
            {
                ZhenzhijiluDAL dao = new ZhenzhijiluDAL();
                dao.DeleteAll();
            }

            if (chkYy.IsChecked == true)
            {
                YuyueziliaoDAL dao = new YuyueziliaoDAL();
                dao.DeleteAll();
            }

            // Shown even when no box was ticked; an exception from any DeleteAll skips it and
            // leaves earlier deletions done.
            MessageBox.Show("系统初始化成功，可以重新记帐。", "提示", MessageBoxButton.OK);
        }
    }
}
