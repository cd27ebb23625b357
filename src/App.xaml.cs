/*
 * Catches unhandled exceptions raised on the UI dispatcher and reports them in a message box
 * instead of letting the application terminate.
 */
using System;
using System.Windows;

namespace EvreNix
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            MessageBox.Show("亲！出现错误了：可能是您填写的数据有误，填写数据项若无内容可填，请填按空格填写。如果还无法解决。请联系软件开发商！电话：000-0000-0000。错误信息：" + e.Exception.Message, "提示！", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            // Without this the exception would still end the process.
            e.Handled = true;
        }
    }
}
