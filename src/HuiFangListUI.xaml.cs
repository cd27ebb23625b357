/*
 * Lists HuifangModel records in a grid and lets the user add, edit, delete and search them, with
 * HuifangDAL doing all data access. The grid is filled on window load and refilled after each
 * change. Edits go through a modal HuiFangEditUI, which is configured by IsInsert and EditingId.
 */
namespace EvreNix
{
    using EvreNix.Dal;
    using EvreNix.Model;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class HuiFangListUI : Window
    {
        public HuiFangListUI()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            this.huifanglistGrid.ItemsSource = new HuifangDAL().ListAll();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            HuiFangEditUI huiFangEditUI = new HuiFangEditUI();
            huiFangEditUI.IsInsert = true;
            // Reloads only when the dialog returns true; cancelling or closing the dialog leaves
            // the grid as it was.
            if (huiFangEditUI.ShowDialog() == true)
            {
                this.LoadData();
            }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            this.Edithf();
        }

        private void Edithf()
        {
            // SelectedItem is null when no row is selected, which the check below handles. The
            // Edit button and the grid double-click both come through this path.
            HuifangModel selectedItem = (HuifangModel) this.huifanglistGrid.SelectedItem;
            if (selectedItem == null)
            {
                MessageBox.Show("没有选中任何行！");
            }
            else
            {
                HuiFangEditUI huiFangEditUI = new HuiFangEditUI();
                huiFangEditUI.IsInsert = false;
                huiFangEditUI.EditingId = selectedItem.Id;
                if (huiFangEditUI.ShowDialog() == true)
                {
                    this.LoadData();
                }
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            HuifangModel selectedItem = (HuifangModel) this.huifanglistGrid.SelectedItem;
            if (selectedItem == null)
            {
                MessageBox.Show("没有选中任何行！");
            }
            else if (MessageBox.Show("真的要删除:" + selectedItem.Huanzhexingming + "的这个记录吗？", "提醒", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // After the delete, LoadData shows the full list again, so any search filter in
                // the grid is dropped.
                new HuifangDAL().DeleteById(selectedItem.Id);
                this.LoadData();
            }
        }

        private void printOut_Click(object sender, RoutedEventArgs e)
        {
        }

        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // The box text is wrapped in % on both sides before being passed, so "abc" becomes
            // "%abc%". The results replace the grid's source until the next LoadData.
            HuifangModel[] huifangModelArray = new HuifangDAL().GetByGsm("%" + this.tbXm.Text + "%");
            this.huifanglistGrid.ItemsSource = huifangModelArray;
            this.Sskgs();
        }

        private void Sskgs()
        {
            // Puts focus back in the search box with its text selected, so the next search can be
            // typed straight over it.
            this.tbXm.Focus();
            this.tbXm.SelectAll();
        }

        private void huifanglistGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.Edithf();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.LoadData();
        }
    }
}
