/*
 * Dialog that creates or edits one ZhenzhijiluModel through data binding on zljlEditGrid. The
 * caller sets IsInsert and, for editing, EditingId before showing it, because Window_Loaded reads
 * them to bind either a fresh model or the stored record. Confirming inserts or updates the bound
 * model through ZhenzhijiluDAL, and in insert mode the form is then reset for the next entry. Both
 * exit paths set DialogResult to true.
 */
using System.Windows;
using System;
using System.Windows.Controls;
using EvreNix.Dal;

namespace EvreNix
{
    /// <summary>
    /// ZljlEditUI.xaml 的交互逻辑
    /// </summary>
    public partial class ZljlEditUI : Window
    {
        public ZljlEditUI()
        {
            this.InitializeComponent();
        }

        //是否新增
        public bool IsInsert { get; set; }
        //如果当前为编辑状态（非新增），那么正在编辑的人员的ID，就是Id。
        public int EditingId { get; set; }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.IsInsert)
            {
                Model.ZhenzhijiluModel model = new Model.ZhenzhijiluModel();
                model.Yuyueshijian = DateTime.Today;
                // New records start with Yuyueshijian set to today and Fuzhenshijian one day
                // later.
                model.Fuzhenshijian = DateTime.Today.AddDays(+1);
                this.zljlEditGrid.DataContext = model;
            }
            else
            {
                ZhenzhijiluDAL dal = new ZhenzhijiluDAL();
                Model.ZhenzhijiluModel editingItem = dal.GetById(this.EditingId);
                this.zljlEditGrid.DataContext = editingItem;
            } 
            tbXm.Focus();
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog, so the caller gets true
            // however the form is left.
            this.DialogResult = true;
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.DialogResult = true;
        }
        //控制重置窗口
        private void Kongzhi()
        {
            // An edit form is bound to the stored record: clearing it would blank that record.
            if (!this.IsInsert) return;
            // Both dates reset to today, unlike the load defaults, which put the follow-up a day
            // later.
            dpZzsj.SelectedDate = DateTime.Today;
            dpFzsj.SelectedDate = DateTime.Today;
            tbXm.Text = "";
            tbXb.Text = "";
            tbNl.Text = "";
            tbDh.Text = "";
            tbSj.Text = "";
            tbZlfy.Text = "";
            tbSfzh.Text = "";
            tbZzlx.Text = "";
            tbZzys.Text = "";
            tbYwbs.Text = "";
            tbZlq.Text = "";
            tbZlh.Text = "";
            tbBz.Text = "";
        }


        //点确认按钮 插入
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (this.IsInsert)
            {
                EvreNix.Model.ZhenzhijiluModel entity = (EvreNix.Model.ZhenzhijiluModel)this.zljlEditGrid.DataContext;
                ZhenzhijiluDAL dal = new ZhenzhijiluDAL();
                dal.Insert(entity);
                // Reset after the insert so another record can be typed in without reopening the
                // dialog.
                Kongzhi();
            }
            else
            {
                EvreNix.Model.ZhenzhijiluModel entity = (EvreNix.Model.ZhenzhijiluModel)this.zljlEditGrid.DataContext;
                ZhenzhijiluDAL dal = new ZhenzhijiluDAL();
                dal.Update(entity);
                Kongzhi();
                MessageBox.Show("数据修改成功。");
            }

        }
    }
}
