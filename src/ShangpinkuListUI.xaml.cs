/*
 * Shows the product stock records in a grid, with search by name, add, edit, delete and a report
 * window. Add and edit both open SpkcEditUI as a modal dialog: add with IsInsert true, and edit
 * with IsInsert false and the selected row's Id. The full list is reloaded when the dialog returns
 * true. Search replaces the grid contents with GetByGsm results and puts the cursor back in the
 * search box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvreNix.Model;
using EvreNix.Dal;

namespace EvreNix
{
    /// <summary>
    /// ShangpinkuListUI.xaml 的交互逻辑
    /// </summary>
    public partial class ShangpinkuListUI : System.Windows.Window
    {

        public ShangpinkuListUI()
        {
            InitializeComponent();
        }

        //加载
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Sskgs();
            LoadData();
        }

        private void LoadData()
        {
            ShangpinkuModel[] spxxList = new ShangpinkuDAL().ListAll();
            spxxlistGrid.ItemsSource = spxxList;
        }

        //搜索框光标
        private void Sskgs()
        {
            tbShangpinmingcheng.Focus();
            // Selecting the old text lets the next search term replace it by typing.
            tbShangpinmingcheng.SelectAll();
        }

        //录入新商品
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            SpkcEditUI form = new SpkcEditUI();
            form.IsInsert = true;
            bool? ret = form.ShowDialog();

            // SpkcEditUI sets DialogResult to true from its exit button and when closing, so the
            // list is reloaded each time the dialog closes.
            if (ret == true)
            {
                LoadData();
            }
        }

        //修改商品信息
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            SpxxEdit();
        }

        private void SpxxEdit()
        {
            ShangpinkuModel spkcmodel = (ShangpinkuModel)spxxlistGrid.SelectedItem;

            if (spkcmodel == null)
            {
                MessageBox.Show("没有选中任何行！");
                return;
            }
            SpkcEditUI form = new SpkcEditUI();
            form.IsInsert = false;
            // EditingId must be set before ShowDialog, because the dialog reads it in its Loaded
            // handler.
            form.EditingId = spkcmodel.Id;
            bool? ret = form.ShowDialog();
            if (ret == true)
            {
                LoadData();
            }
        }

        //删除选中商品
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            Delete();
        }

        private void Delete()
        {
            ShangpinkuModel spkcmodel = (ShangpinkuModel)spxxlistGrid.SelectedItem;
            ShangpinkuDAL dal;

            if (spkcmodel == null)
            {
                MessageBox.Show("没有选中任何行！");
                return;
            }

            MessageBoxResult result = MessageBox.Show("真的要删除:" + spkcmodel.Shangpinmingcheng + "商品吗？", "提醒", MessageBoxButton.YesNo);
            if (result == MessageBoxResult.Yes)
            {
                dal = new ShangpinkuDAL();
                dal.DeleteById(spkcmodel.Id);
                LoadData();
            }
        }

        //打印商品库存报表
        private void printOut_Click(object sender, RoutedEventArgs e)
        {
            SpkcRptUI form = new SpkcRptUI();
            // The report dialog's result is ignored and the list is not reloaded.
            form.ShowDialog();
        }

        //关闭
        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        //搜索货品
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            ShangpinkuDAL dal = new ShangpinkuDAL();
            // The text is wrapped in % on both sides before it is passed to GetByGsm; e.g. abc is
            // sent as %abc%, and an empty box sends %%.
            ShangpinkuModel[] spxx = dal.GetByGsm("%" + tbShangpinmingcheng.Text + "%");
            spxxlistGrid.ItemsSource = spxx;
            Sskgs();
        }

        /// <summary>
        /// Both double-click handlers go through SpxxEdit, which shows a message when no row is
        /// selected.
        /// </summary>
        private void khthGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            SpxxEdit();
        }

        private void spxxlistGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            SpxxEdit();
        }
    }
}
