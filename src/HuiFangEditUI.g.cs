#pragma warning disable 1591

namespace EvreNix {
    
    
    /// <summary>
    /// HuiFangEditUI
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class HuiFangEditUI : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 24 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.Grid hfeditGrid;
        
        #line default
        #line hidden
        
        
        #line 31 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock1;
        
        #line default
        #line hidden
        
        
        #line 36 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock2;
        
        #line default
        #line hidden
        
        
        #line 41 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock3;
        
        #line default
        #line hidden
        
        
        #line 46 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock4;
        
        #line default
        #line hidden
        
        
        #line 51 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock5;
        
        #line default
        #line hidden
        
        
        #line 56 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock6;
        
        #line default
        #line hidden
        
        
        #line 102 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.DatePicker dpHfrq;
        
        #line default
        #line hidden
        
        
        #line 115 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBox tbZlys;
        
        #line default
        #line hidden
        
        
        #line 124 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBox tbHzxm;
        
        #line default
        #line hidden
        
        
        #line 135 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBox tbSfcf;
        
        #line default
        #line hidden
        
        
        #line 145 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBox tbHfnr;
        
        #line default
        #line hidden
        
        
        #line 154 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.TextBox tbBzh;
        
        #line default
        #line hidden
        
        
        #line 169 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.Button btnOK;
        
        #line default
        #line hidden
        
        
        #line 186 "..\..\HuiFangEditUI.xaml"
        internal System.Windows.Controls.Button btnExit;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/EvreNix;component/huifangeditui.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\HuiFangEditUI.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            
            #line 8 "..\..\HuiFangEditUI.xaml"
            ((EvreNix.HuiFangEditUI)(target)).Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            
            #line default
            #line hidden
            
            #line 8 "..\..\HuiFangEditUI.xaml"
            ((EvreNix.HuiFangEditUI)(target)).Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);
            
            #line default
            #line hidden
            return;
            case 2:
            this.hfeditGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.textBlock2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.textBlock3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 6:
            this.textBlock4 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.textBlock5 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.textBlock6 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 9:
            this.dpHfrq = ((System.Windows.Controls.DatePicker)(target));
            return;
            case 10:
            this.tbZlys = ((System.Windows.Controls.TextBox)(target));
            return;
            case 11:
            this.tbHzxm = ((System.Windows.Controls.TextBox)(target));
            return;
            case 12:
            this.tbSfcf = ((System.Windows.Controls.TextBox)(target));
            return;
            case 13:
            this.tbHfnr = ((System.Windows.Controls.TextBox)(target));
            return;
            case 14:
            this.tbBzh = ((System.Windows.Controls.TextBox)(target));
            return;
            case 15:
            this.btnOK = ((System.Windows.Controls.Button)(target));
            
            #line 170 "..\..\HuiFangEditUI.xaml"
            this.btnOK.Click += new System.Windows.RoutedEventHandler(this.btnOK_Click);
            
            #line default
            #line hidden
            return;
            case 16:
            this.btnExit = ((System.Windows.Controls.Button)(target));
            
            #line 187 "..\..\HuiFangEditUI.xaml"
            this.btnExit.Click += new System.Windows.RoutedEventHandler(this.btnExit_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
