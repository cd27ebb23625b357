/*
 * Edits five system settings stored through SetDal under fixed text keys. The load handler copies
 * each value into its text box, and OK writes every box back under the same key and closes the
 * window.
 */
namespace EvreNix
{
    using EvreNix.Dal;
    using System.Windows;
    using System.Windows.Controls;

    public partial class SysSetEditUi : Window
    {
        public SysSetEditUi()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            SetDal setDal = new SetDal();
            // Each key must be spelled exactly as in Window_Loaded. The writes are separate calls,
            // so if one throws, the later writes, the message and Close are all skipped.
            setDal.SetValue("软件名称", this.tbRjmch.Text);
            setDal.SetValue("公司名称", this.tbGsmch.Text);
            setDal.SetValue("地址", this.tbDzh.Text);
            setDal.SetValue("电话", this.tbDh.Text);
            setDal.SetValue("广告", this.tbGg.Text);
            MessageBox.Show("系统信息修改成功。", "提示!", MessageBoxButton.OK, MessageBoxImage.Information);
            base.Close();
        }

        private void btnCac_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            SetDal setDal = new SetDal();
            this.tbGsmch.Text = setDal.GetValue("公司名称");
            this.tbDzh.Text = setDal.GetValue("地址");
            this.tbDh.Text = setDal.GetValue("电话");
            this.tbRjmch.Text = setDal.GetValue("软件名称");
            this.tbGg.Text = setDal.GetValue("广告");
        }

        /// <summary>
        /// Opens FormatWindow modally; its dialog result is ignored, and this window stays open
        /// afterwards.
        /// </summary>
        private void btnFormat_Click(object sender, RoutedEventArgs e)
        {
            FormatWindow formatWindow = new FormatWindow();
            formatWindow.ShowDialog();
        }
    }
}
