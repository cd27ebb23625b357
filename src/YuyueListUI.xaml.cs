/*
 * Lists YuyueziliaoModel records in a grid with add, edit, delete and search, all data going
 * through YuyueziliaoDAL. It mirrors HuiFangListUI, with YuyueEditUI as the modal editor, set up
 * through IsInsert and EditingId.
 */
namespace EvreNix
{
    using EvreNix.Dal;
    using EvreNix.Model;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class YuyueListUI : Window
    {
        public YuyueListUI()
        {
            InitializeComponent();
        }

        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            YuyueEditUI yuyueEditUI = new YuyueEditUI();
            yuyueEditUI.IsInsert = true;
            // The grid is reloaded only on a true dialog result, so a cancelled insert causes no
            // database query.
            if (yuyueEditUI.ShowDialog() == true)
            {
                this.LoadData();
            }
        }

        private void LoadData()
        {
            this.yuyuelistGrid.ItemsSource = new YuyueziliaoDAL().ListAll();
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            this.Edityyzl();
        }

        private void Edityyzl()
        {
            // Shared by the Edit button and the grid double-click; a null selection only shows a
            // message.
            YuyueziliaoModel selectedItem = (YuyueziliaoModel) this.yuyuelistGrid.SelectedItem;
            if (selectedItem == null)
            {
                MessageBox.Show("没有选中任何行！");
            }
            else
            {
                YuyueEditUI yuyueEditUI = new YuyueEditUI();
                yuyueEditUI.IsInsert = false;
                yuyueEditUI.EditingId = selectedItem.Id;
                if (yuyueEditUI.ShowDialog() == true)
                {
                    this.LoadData();
                }
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            YuyueziliaoModel selectedItem = (YuyueziliaoModel) this.yuyuelistGrid.SelectedItem;
            if (selectedItem == null)
            {
                MessageBox.Show("没有选中任何行！");
            }
            else if (MessageBox.Show("真的要删除:" + selectedItem.Xingming + "的这个记录吗？", "提醒", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // The confirmation text names the record by Xingming. After deletion the full list
                // is reloaded, dropping any active search.
                new YuyueziliaoDAL().DeleteById(selectedItem.Id);
                this.LoadData();
            }
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Wraps the box text in %, turning "abc" into "%abc%", and shows only the returned
            // rows until the next LoadData.
            YuyueziliaoModel[] yuyueziliaoModelArray = new YuyueziliaoDAL().GetByGsm("%" + this.tbXm.Text + "%");
            this.yuyuelistGrid.ItemsSource = yuyueziliaoModelArray;
            this.Sskgs();
        }

        private void Sskgs()
        {
            // Refocuses the search box and selects its text so a new term replaces the old one.
            this.tbXm.Focus();
            this.tbXm.SelectAll();
        }

        private void yuyuelistGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.Edityyzl();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.LoadData();
        }
    }
}
