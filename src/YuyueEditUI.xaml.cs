/*
 * Dialog for adding or editing a YuyueziliaoModel through the DataContext of yyeditGrid. IsInsert
 * and EditingId must be set before the window loads. Window_Loaded binds either a new model dated
 * today or the record from YuyueziliaoDAL.GetById. On OK that same object is cast back and sent to
 * Insert or Update. After an insert, every text box and the date picker are reset so the next
 * entry can be typed without reopening the window.
 */
namespace EvreNix
{
    using EvreNix.Dal;
    using EvreNix.Model;
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public partial class YuyueEditUI : Window
    {
        /// <summary>
        /// Read only in Window_Loaded and on OK; changing it after load would save through a model
        /// built for the other mode.
        /// </summary>
        private bool isInsert = false;
        private int editingId = 0;

        public YuyueEditUI()
        {
            this.InitializeComponent();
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

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            // Like closing, Exit reports true; any saving has already happened on OK.
            base.DialogResult = true;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (this.IsInsert)
            {
                YuyueziliaoModel yyms = (YuyueziliaoModel) this.yyeditGrid.DataContext;
                new YuyueziliaoDAL().Insert(yyms);
                // In insert mode Kongzhi clears all eleven text boxes and resets the date, leaving
                // the window ready for another record.
                this.Kongzhi();
            }
            else
            {
                YuyueziliaoModel yyms = (YuyueziliaoModel) this.yyeditGrid.DataContext;
                new YuyueziliaoDAL().Update(yyms);
                // Kongzhi does nothing in edit mode, so the form keeps showing the saved values
                // beside the message.
                this.Kongzhi();
                MessageBox.Show("数据修改成功。");
            }
        }

        private void Kongzhi()
        {
            // An edit form is bound to the stored record: clearing it would blank that record.
            if (!this.IsInsert) return;
            this.yyRq.SelectedDate = DateTime.Today;
            this.tbXm.Text = "";
            this.tbNl.Text = "";
            this.tbDh.Text = "";
            this.tbSzys.Text = "";
            this.tbYwbs.Text = "";
            this.tbBz.Text = "";
            this.tbHzly.Text = "";
            this.tbXb.Text = "";
            this.tbSfzh.Text = "";
            this.tbSj.Text = "";
            this.tbYzlx.Text = "";
        }

        private void Window_Closing(object sender, EventArgs e)
        {
            // Runs on every close, so the caller always sees DialogResult true.
            base.DialogResult = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.IsInsert)
            {
                // Only Yuyueshijian is preset; all other properties of the new model keep their
                // defaults.
                YuyueziliaoModel model = new YuyueziliaoModel {
                    Yuyueshijian = DateTime.Today
                };
                this.yyeditGrid.DataContext = model;
            }
            else
            {
                YuyueziliaoDAL yydal = new YuyueziliaoDAL();
                YuyueziliaoModel model = yydal.GetById(this.EditingId);
                // The loaded object is bound as-is, and OK later passes this same instance to
                // Update.
                this.yyeditGrid.DataContext = model;
            }
            // Focus goes to the tbXm box in both modes once the data is in place.
            this.tbXm.Focus();
        }
    }
}
