/*
 * Shows every caozuoyuan record from caozuoyuanDAL.ListAll in gridOperators and opens
 * CaozuoyuanEditWindow to add or edit one. The grid is reloaded whenever that dialog returns true.
 * Deletion asks for confirmation, refuses the record named "admin" and reloads afterwards.
 */
namespace EvreNix
{
    using EvreNix.Dal;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class CaozuoyuanListWindow : Window
    {
        public CaozuoyuanListWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared by the Edit button and grid double-click. It opens the dialog in edit mode with
        /// the selected row's Id; with no selection it only shows a message.
        /// </summary>
        private void bianJi()
        {
            // SelectedItem is cast directly, so the grid's items must be Model.caozuoyuan or the
            // cast throws.
            Model.caozuoyuan cz = (Model.caozuoyuan) this.gridOperators.SelectedItem;
            if (cz == null)
            {
                MessageBox.Show("没有选中任何行！");
            }
            else
            {
                CaozuoyuanEditWindow wnd = new CaozuoyuanEditWindow {
                    IsInsert = false,
                    EditingId = cz.Id
                };
                // ShowDialog returns bool?, and only an explicit true triggers a reload; Cancel
                // leaves the grid as it is.
                if (wnd.ShowDialog() == true)
                {
                    this.LoadData();
                }
            }
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            CaozuoyuanEditWindow wnd = new CaozuoyuanEditWindow {
                IsInsert = true
            };
            if (wnd.ShowDialog() == true)
            {
                this.LoadData();
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            Model.caozuoyuan cz = (Model.caozuoyuan) this.gridOperators.SelectedItem;
            if (cz == null)
            {
                MessageBox.Show("没有选中任何行！");
            }
            else if (cz.caozuoyuanmingcheng == "admin")
            {
                // Only an exact, case-sensitive match on "admin" is blocked from deletion.
                MessageBox.Show("此为超级管理员，请不要删除！", "提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else if (MessageBox.Show("真的要删除" + cz.caozuoyuanmingcheng + "这个用户吗？", "提醒", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // Reached only after the user answers Yes. The reload then drops the removed row
                // from the grid.
                new caozuoyuanDAL().DeleteById(cz.Id);
                this.LoadData();
            }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            this.bianJi();
        }

        private void gridOperators_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.bianJi();
        }

        private void LoadData()
        {
            caozuoyuanDAL czdal = new caozuoyuanDAL();
            // Assigning a fresh list replaces the whole source, so any selection is lost after
            // each reload.
            this.gridOperators.ItemsSource = czdal.ListAll();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.LoadData();
        }
    }
}
