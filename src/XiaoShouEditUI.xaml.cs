/*
 * Adds lines to the Gouwuche table one at a time. The form edits a GouwucheModel held in
 * xsGrid.DataContext, and leaving the Shangpinbianma box swaps in a model filled from
 * ShangpinkuDAL. OK checks the five boxes, inserts the current model and resets the form for the
 * next line.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvreNix.Model;
using EvreNix.Dal;

namespace EvreNix
{
    /// <summary>
    /// XiaoShouEditUI.xaml 的交互逻辑：收银台录入购物车
    /// </summary>
    public partial class XiaoShouEditUI : System.Windows.Window
    {
        bool _insert;

        public XiaoShouEditUI()
        {
            InitializeComponent();
        }

        public bool IsInsert
        {
            get { return _insert; }
            set { _insert = value; }
        }

        //加载
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            xsGrid.DataContext = new GouwucheModel { Riqi = DateTime.Today };
            tbSpbm.Focus();
        }

        //按商品编码带出名称、单位和售价
        private void tbSpbm_LostFocus(object sender, RoutedEventArgs e)
        {
            ShangpinkuModel spxx = new ShangpinkuDAL().GetBySpbm(tbSpbm.Text);
            // An unknown code leaves DataContext as it was, so the previous line's name, unit and
            // price stay on screen. A found code replaces the model, which drops any Shuliang
            // typed before it.
            if (spxx != null)
            {
                xsGrid.DataContext = new GouwucheModel
                {
                    Riqi = DateTime.Today,
                    Shangpinmingcheng = spxx.Shangpinmingcheng,
                    Danwei = spxx.Shangpindanwei,
                    Danjia = spxx.Shangpinshoujia
                };
            }
        }

        private void Kongzhi()
        {
            xsGrid.DataContext = new GouwucheModel { Riqi = DateTime.Today };
            tbSpbm.Text = "";
            tbSpmch.Text = "";
            tbDw.Text = "";
            tbDj.Text = "";
            tbShul.Text = "";
            tbSpbm.Focus();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            bool pass = true;
            CommonHelper.CheckTextboxNotEmpty(ref pass, tbSpbm, tbSpmch, tbDw, tbDj, tbShul);
            if (!pass)
            {
                MessageBox.Show("红色框为必填项，无内容可填可按空格键");
                return;
            }
            // This saves the model in DataContext, not the box texts, so typed values reach the
            // database only through whatever links the boxes to that model.
            new GouwucheDAL().Insert((GouwucheModel)xsGrid.DataContext);
            Kongzhi();
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window opened with ShowDialog closes it and makes
            // ShowDialog return true.
            DialogResult = true;
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DialogResult = true;
        }

        //回车变成table键
        private void xsGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var uiElementSource = e.OriginalSource as UIElement;
            if (e.Key == Key.Enter)
            {
                // Handling Enter in the tunnelling preview pass keeps the focused control from
                // seeing it, and focus moves to the next control in tab order.
                e.Handled = true;
                uiElementSource.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }
    }
}
