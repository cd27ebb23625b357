/*
 * Dialog for adding or editing a HuifangModel. Window_Loaded places either a new model dated today
 * or the record fetched by EditingId into hfeditGrid.DataContext. btnOK_Click casts that same
 * object back and passes it to HuifangDAL.Insert or Update, so no control is read directly here.
 * In insert mode the form is reset after each save so more records can be entered; the window
 * closes with DialogResult true however it ends.
 */
namespace EvreNix
{
    using EvreNix.Dal;
    using EvreNix.Model;
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public partial class HuiFangEditUI : Window
    {
        /// <summary>
        /// Must be set before the window is shown, since Window_Loaded uses it to choose between a
        /// new model and GetById(EditingId).
        /// </summary>
        private bool isInsert = false;
        private int editingId = 0;

        public HuiFangEditUI()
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
            // Saving happens earlier, on OK, so DialogResult here does not signal whether anything
            // was stored.
            base.DialogResult = true;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (this.IsInsert)
            {
                HuifangModel hms = (HuifangModel) this.hfeditGrid.DataContext;
                new HuifangDAL().Insert(hms);
                // The window stays open after an insert. Kongzhi resets the fields for the next
                // entry, with the date back to today.
                this.Kongzhi();
            }
            else
            {
                HuifangModel hms = (HuifangModel) this.hfeditGrid.DataContext;
                new HuifangDAL().Update(hms);
                // Kongzhi returns at once in edit mode, so only the confirmation message follows
                // the update.
                this.Kongzhi();
                MessageBox.Show("数据修改成功。");
            }
        }

        private void Kongzhi()
        {
            // An edit form is bound to the stored record: clearing it would blank that record.
            if (!this.IsInsert) return;
            this.dpHfrq.SelectedDate = DateTime.Today;
            this.tbZlys.Text = "";
            this.tbHzxm.Text = "";
            this.tbSfcf.Text = "";
            this.tbHfnr.Text = "";
            this.tbBzh.Text = "";
        }

        private void Window_Closing(object sender, EventArgs e)
        {
            // Every way of closing, including the title-bar button, ends with DialogResult true.
            base.DialogResult = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.IsInsert)
            {
                // Only the date is preset; every other property of the new model starts null.
                HuifangModel model = new HuifangModel {
                    Huifangshiji = DateTime.Today
                };
                this.hfeditGrid.DataContext = model;
            }
            else
            {
                HuifangDAL hfdal = new HuifangDAL();
                HuifangModel model = hfdal.GetById(this.EditingId);
                // The fetched object itself becomes the DataContext, and OK later hands that same
                // object to Update.
                this.hfeditGrid.DataContext = model;
            }
            this.tbHzxm.Focus();
        }
    }
}
