/*
 * Window that only loads its XAML layout and holds no logic of its own.
 */
using System.Windows;

namespace EvreNix
{
    /// <summary>
    /// FukuanWindow.xaml 的交互逻辑
    /// </summary>
    public partial class FukuanWindow : Window
    {
        public FukuanWindow()
        {
            this.InitializeComponent();
        }
    }
}
