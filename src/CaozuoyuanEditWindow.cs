/*
 * Dialog that creates a caozuoyuan record or updates an existing one. The caller must set IsInsert
 * and EditingId before ShowDialog, because Window_Loaded reads them to prefill the fields. On OK
 * the password box is hashed with SqlHelper.GetMD5 before anything reaches caozuoyuanDAL.
 * DialogResult true then signals that a write happened, and Cancel gives false. Pressing Enter is
 * consumed and moves focus to the next control.
 */
namespace EvreNix
{
    using EvreNix.Dal;
    using EvreNix.Model;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class CaozuoyuanEditWindow : Window
    {
        /// <summary>
        /// False by default, which means edit mode; edit mode expects EditingId to name an existing
        /// record.
        /// </summary>
        private bool isInsert = false;
        private int editingId = 0;

        public CaozuoyuanEditWindow()
        {
            this.InitializeComponent();
        }

        public int EditingId
        {
            get
            {
                return this.editingId;
            }
            set
            {
                this.editingId = value;
            }
        }

        public bool IsInsert
        {
            get
            {
                return this.isInsert;
            }
            set
            {
                this.isInsert = value;
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            base.DialogResult = false;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (this.IsInsert)
            {
                // The password is stored only as its MD5 hash; there is no length check here, so
                // an empty box is hashed too.
                caozuoyuan cm = new caozuoyuan {
                    caozuoyuanzhenshixingming = this.txtRealName.Text,
                    caozuoyuanmingcheng = this.txtUserName.Text,
                    caozuoyuanmima = SqlHelper.GetMD5(this.pwdPassword.Password)
                };
                new caozuoyuanDAL().Insert(cm);
                base.DialogResult = true;
            }
            else
            {
                string pwd = this.pwdPassword.Password;
                // An empty password box means the stored password is kept: the three-argument
                // Update leaves it out. Any typed text is hashed and passed to the four-argument
                // overload instead.
                if (pwd.Length == 0)
                {
                    new caozuoyuanDAL().Update(this.EditingId, this.txtUserName.Text, this.txtRealName.Text);
                }
                else
                {
                    string md5 = SqlHelper.GetMD5(pwd);
                    new caozuoyuanDAL().Update(this.EditingId, this.txtUserName.Text, this.txtRealName.Text, md5);
                }
                base.DialogResult = true;
            }
        }

        private void Grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            UIElement oSource = e.OriginalSource as UIElement;
            // Marking the key handled stops later handlers from also acting on Enter before focus
            // moves on.
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                oSource.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtUserName.Focus();
            // Only the two text boxes are filled; the password box stays empty, so OK keeps the
            // old password unless a new one is typed.
            if (!this.IsInsert)
            {
                caozuoyuanDAL cz = new caozuoyuanDAL();
                Model.caozuoyuan cm = cz.GetById(this.EditingId);
                this.txtUserName.Text = cm.caozuoyuanmingcheng;
                this.txtRealName.Text = cm.caozuoyuanzhenshixingming;
            }
        }
    }
}
