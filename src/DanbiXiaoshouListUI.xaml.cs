/*
 * Runs a checkout window for a shopping cart. On load it opens the sale-entry dialog, and each
 * time that dialog returns true it reloads the cart grid and the amount due. Both checkout and
 * receipt printing parse the payment box and show the text returned by GetPrintStr.Print for that
 * payment. They then call Jiezhang, which calls XiaoshoubiaoDAL.insert and then
 * GouwucheDAL.Delete, and reloads the window. The print path also sends one page to the default
 * printer through pd_PrintPage, which reads the payment box again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using EvreNix;
using EvreNix.Model;
using EvreNix.Dal;
using System.Drawing.Printing;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using System.Data;

namespace EvreNix
{
    /// <summary>
    /// DanbiXiaoshouListUI.xaml 的交互逻辑
    /// </summary>
    public partial class DanbiXiaoshouListUI : System.Windows.Window
    {
        public DanbiXiaoshouListUI()
        {
            InitializeComponent();
        }

        //退出
        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        //窗口加载
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Xsgwc();
        }

        /// <summary>
        /// Rebinds the grid to the rows from GouwucheDAL.ListAll and shows the total from
        /// GetPrintStr.Dedaozongji; it also clears the payment box, so after a checkout the next
        /// sale starts with an empty payment.
        /// </summary>
        private void LoadData()
        {
            GouwucheDAL listdal = new GouwucheDAL();
            GouwucheModel[] gwcList = listdal.ListAll();
            gwcGrid.ItemsSource = gwcList;

            GetPrintStr dal = new GetPrintStr();
            double zongji = dal.Dedaozongji();
            // The label is cleared first because the next line appends with +=; without it each
            // reload would add another total to the text.
            tblTotal.Text = "";
            tbFukuan.Text = "";
            tblTotal.Text+="应收金额："+zongji;
        }

        //结帐
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            GetPrintStr getprintstr = new GetPrintStr();
            // An empty box and an unparsable one both show the same prompt and return before
            // Jiezhang, so nothing is recorded without a number; e.g. "abc" fails TryParse, while
            // "50" gives fukuan 50.
            if (tbFukuan.Text != "")
            {
                double fukuan;
                if (!double.TryParse(tbFukuan.Text, out fukuan))
                { MessageBox.Show("请输入付款金额"); return; }
                string str = getprintstr.Print(fukuan);
                MessageBox.Show(str);
            }
            else
            { MessageBox.Show("请输入付款金额"); return; }
            Jiezhang();
        }

        /// <summary>
        /// The calls run in a fixed order: record the sale with insert, call Delete on the cart,
        /// then LoadData, so the grid and total shown are read after both calls.
        /// </summary>
        private void Jiezhang()
        {

            XiaoshoubiaoDAL dal = new XiaoshoubiaoDAL();
            dal.insert();

            GouwucheDAL gwcDal = new GouwucheDAL();
            gwcDal.Delete();
            LoadData();
            MessageBox.Show("结帐完毕，谢谢！");
        }

        private void fhglGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        { }

        //录入
        private void btnXsck_Click(object sender, RoutedEventArgs e)
        {
            Xsgwc();
        }

        //销售窗口
        private void Xsgwc()
        {
            XiaoShouEditUI form = new XiaoShouEditUI();
            form.IsInsert = true;
            // ShowDialog blocks until the dialog closes; only a true result reloads, so false or
            // null leaves the grid as it was.
            bool? ret = form.ShowDialog();
            if (ret == true)
            {
                LoadData();
            }
        }

        //确定关闭程序
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting Cancel to true keeps the window open; Exit_Click also goes through this
            // handler because it calls Close.
            if (MessageBox.Show("真的要退出购物车吗？", "提示!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        //打印小票
        private void btnDyxiaopiao_Click(object sender, RoutedEventArgs e)
        {
            
            GetPrintStr dal = new GetPrintStr();
            if (tbFukuan.Text != "")
            {
                double fukuan;
                if (!double.TryParse(tbFukuan.Text, out fukuan))
                { MessageBox.Show("请输入付款金额"); return; }
                string str = dal.Print(fukuan);
                MessageBox.Show(str);
                System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
                System.Drawing.Printing.PrintController printController = new StandardPrintController();//用此方法实现不弹出打印机的对话窗口
                p.PrintController = printController;
                // Print raises PrintPage, and pd_PrintPage never sets HasMorePages, so exactly one
                // page is printed.
                p.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
                p.Print();
            }
            else
            { MessageBox.Show("请输入付款金额"); return; }
            // Checkout follows printing, just as in btnAdd_Click, so printing a receipt also
            // completes the sale.
            Jiezhang();
        }

        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            SetDal setDal = new SetDal();
            GetPrintStr getprintstr = new GetPrintStr();
            // The box text here was already accepted by TryParse in btnDyxiaopiao_Click before
            // Print was called.
            string xiaopiao = getprintstr.Print(Convert.ToDouble(tbFukuan.Text));
            Graphics g = e.Graphics;  //打印机
            System.Drawing.SolidBrush drawBrush1 = new SolidBrush(System.Drawing.Color.Black);//Black
            string gongsimingcheng = setDal.GetValue("公司名称");
            Font drawFont2 = new System.Drawing.Font("黑体", 15);
            Font drawFont3 = new System.Drawing.Font("宋体", 9);//"宋体"
            g.DrawString(gongsimingcheng, drawFont2, drawBrush1, 0, 0);
            g.DrawString(xiaopiao, drawFont3, drawBrush1, 0, 0);//打印文件  
            // The fonts and brush are GDI objects, so they are released at the end of each page.
            drawFont2.Dispose(); drawFont3.Dispose(); drawBrush1.Dispose();
        }

        //删除条线
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            Delete();
        }

        private void Delete()
        {
            // With nothing selected SelectedItem is null, and the check below shows a message and
            // returns.
            GouwucheModel model = (GouwucheModel)gwcGrid.SelectedItem;
            GouwucheDAL gwcDal;

            if (model == null)
            {
                MessageBox.Show("没有选中任何行！");
                return;
            }

            MessageBoxResult result = MessageBox.Show("真的要删除:" + model.Shangpinmingcheng + "商品吗？", "提醒", MessageBoxButton.YesNo);
            if (result == MessageBoxResult.Yes)
            {
                gwcDal = new GouwucheDAL();
                // The row is removed by Id, then LoadData refreshes both the grid and the total
                // due.
                gwcDal.DeleteById(model.Id);
                LoadData();
            }
        }
    }
}
