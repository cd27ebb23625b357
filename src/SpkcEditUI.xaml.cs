/*
 * Add/edit dialog for one product stock record whose boxes are bound through spxxGrid.DataContext.
 * Window_Loaded binds a new model when IsInsert is true, or the record fetched by EditingId
 * otherwise. Leaving the product-code box binds a stored record with that code in its place. OK
 * checks the required boxes, then inserts or updates the bound model depending on IsInsert and on
 * whether GetBySpbm finds the code. The exit button and window closing both set DialogResult to
 * true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvreNix.Model;
using EvreNix.Dal;

namespace EvreNix
{
    /// <summary>
    /// SpkcEditUI.xaml 的交互逻辑
    /// </summary>
    public partial class SpkcEditUI : System.Windows.Window
    {
        /// <summary>
        /// Chooses a new or a loaded model in Window_Loaded, the save path in btnOK_Click, and
        /// whether Kongzhi clears the boxes.
        /// </summary>
        bool _insert;
        /// <summary>
        /// Read only when IsInsert is false, in Window_Loaded, so it has to be set before
        /// ShowDialog.
        /// </summary>
        int _editingId;

        public SpkcEditUI()
        {
            InitializeComponent();
        }

        public bool IsInsert
        {
            get { return _insert; }
            set { _insert = value; }
        }

        public int EditingId
        {
            get { return _editingId; }
            set { _editingId = value; }
        }

        //加载
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsInsert)
            {
                ShangpinkuModel spxxmodel = new ShangpinkuModel();
                
                spxxGrid.DataContext = spxxmodel;
            }
            else
            {
                ShangpinkuModel spxxmodel = new ShangpinkuDAL().GetById(this.EditingId);
                spxxGrid.DataContext = spxxmodel;
            }
            // Focus starts in the code box, so tbSpbm_LostFocus runs as soon as the user moves on
            // from it.
            tbSpbm.Focus();
        }

        private void Kongzhi()
        {
            // An edit form is bound to the stored record: clearing it would blank that record.
            if (!IsInsert) return;
            tbSpbm.Text = "";
            tbSpmch.Text = "";
            tbSpdw.Text = "";
            tbSpgg.Text = "";
            tbSpxh.Text = "";
            tbSpjj.Text = "";
            tbSpsj.Text = "";
            tbSpbj.Text = "";
            tbSpbzh.Text = "";

        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            bool pass = true;
            // pass starts true and is passed by ref so the helper can set it to false.
            CommonHelper.CheckTextboxNotEmpty(ref pass, tbSpbm, tbSpmch, tbSpjj, tbSpsj, tbSpbj, tbSpjj, tbSpsj, tbSpbzh);

            if (!pass)
            {
                MessageBox.Show("红色框为必填项，无内容可填可按空格键");
                return;
            }

            ShangpinkuDAL spkc = new ShangpinkuDAL();
            // An edit is always saved with Update. An insert is saved with Update too when its
            // product code already exists.
            ShangpinkuModel spxx = spkc.GetBySpbm(tbSpbm.Text);
            // tbSpbm_LostFocus may already have bound the stored record for this code, so in the
            // Update branch that record, with any edits typed over it, is what gets saved.
            if (spxx==null && IsInsert)
            {
                ShangpinkuModel spxx1 = (ShangpinkuModel)spxxGrid.DataContext;
                new ShangpinkuDAL().Insert(spxx1);
                Kongzhi();
            }
            else
            { MessageBox.Show("商品库中已有此商，请修改相应的商品数量即可。", "注意", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                ShangpinkuModel spxx2 = (ShangpinkuModel)spxxGrid.DataContext;
                new ShangpinkuDAL().Update(spxx2);
                Kongzhi();
                MessageBox.Show("数据修改成功。");
            }
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            // The list window reloads on a true result, so leaving here always refreshes it.
            DialogResult = true;
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DialogResult = true;
        }

        private void tbSpbm_LostFocus(object sender, RoutedEventArgs e)
        {
            ShangpinkuDAL dal = new ShangpinkuDAL();

            ShangpinkuModel spxx = dal.GetBySpbm(tbSpbm.Text);

            // With no match the current model stays bound, keeping any values already typed.
            if (spxx != null)
                spxxGrid.DataContext = spxx;
        }

        //回车变成table键
        private void spxxGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var uiElementSource = e.OriginalSource as UIElement;
            if (e.Key == Key.Enter)
            {
                // Handled stops the Enter key from reaching the focused control, and MoveFocus
                // Next moves to the next control in tab order, as Tab would.
                e.Handled = true;
                uiElementSource.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }

        }

    }
}
