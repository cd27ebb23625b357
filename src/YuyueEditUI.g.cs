#pragma warning disable 1591

namespace EvreNix {
    
    
    /// <summary>
    /// YuyueEditUI
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class YuyueEditUI : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 24 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.Grid yyeditGrid;
        
        #line default
        #line hidden

        
        #line 74 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock1;
        
        #line default
        #line hidden
        
        
        #line 79 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock2;
        
        #line default
        #line hidden
        
        
        #line 84 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock3;
        
        #line default
        #line hidden
        
        
        #line 89 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock4;
        
        #line default
        #line hidden
        
        
        #line 97 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock5;
        
        #line default
        #line hidden
        
        
        #line 105 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock6;
        
        #line default
        #line hidden
        
        
        #line 106 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock7;
        
        #line default
        #line hidden
        
        
        #line 116 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock8;
        
        #line default
        #line hidden
        
        
        #line 121 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock9;
        
        #line default
        #line hidden
        
        
        #line 126 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock10;
        
        #line default
        #line hidden
        
        
        #line 131 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock11;
        
        #line default
        #line hidden
        
        
        #line 132 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBlock textBlock12;
        
        #line default
        #line hidden
        
        
        #line 215 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.DatePicker yyRq;
        
        #line default
        #line hidden
        
        
        #line 228 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbHzly;
        
        #line default
        #line hidden
        
        
        #line 238 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbXm;
        
        #line default
        #line hidden
        
        
        #line 244 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbXb;
        
        #line default
        #line hidden
        
        
        #line 249 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbNl;
        
        #line default
        #line hidden
        
        
        #line 255 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbSfzh;
        
        #line default
        #line hidden
        
        
        #line 264 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbDh;
        
        #line default
        #line hidden
        
        
        #line 269 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbSj;
        
        #line default
        #line hidden
        
        
        #line 279 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbSzys;
        
        #line default
        #line hidden
        
        
        #line 289 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbYzlx;
        
        #line default
        #line hidden
        
        
        #line 299 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbYwbs;
        
        #line default
        #line hidden
        
        
        #line 309 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.TextBox tbBz;
        
        #line default
        #line hidden
        
        
        #line 340 "..\..\YuyueEditUI.xaml"
        internal System.Windows.Controls.Button btnOK;
        
        #line default
        #line hidden
        
        
        #line 357 "..\..\YuyueEditUI.xaml"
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
            System.Uri resourceLocater = new System.Uri("/EvreNix;component/yuyueeditui.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\YuyueEditUI.xaml"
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
            
            #line 8 "..\..\YuyueEditUI.xaml"
            ((EvreNix.YuyueEditUI)(target)).Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            
            #line default
            #line hidden
            
            #line 8 "..\..\YuyueEditUI.xaml"
            ((EvreNix.YuyueEditUI)(target)).Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);
            
            #line default
            #line hidden
            return;
            case 2:
            this.yyeditGrid = ((System.Windows.Controls.Grid)(target));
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
            this.textBlock7 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 10:
            this.textBlock8 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 11:
            this.textBlock9 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 12:
            this.textBlock10 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.textBlock11 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 14:
            this.textBlock12 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 15:
            this.yyRq = ((System.Windows.Controls.DatePicker)(target));
            return;
            case 16:
            this.tbHzly = ((System.Windows.Controls.TextBox)(target));
            return;
            case 17:
            this.tbXm = ((System.Windows.Controls.TextBox)(target));
            return;
            case 18:
            this.tbXb = ((System.Windows.Controls.TextBox)(target));
            return;
            case 19:
            this.tbNl = ((System.Windows.Controls.TextBox)(target));
            return;
            case 20:
            this.tbSfzh = ((System.Windows.Controls.TextBox)(target));
            return;
            case 21:
            this.tbDh = ((System.Windows.Controls.TextBox)(target));
            return;
            case 22:
            this.tbSj = ((System.Windows.Controls.TextBox)(target));
            return;
            case 23:
            this.tbSzys = ((System.Windows.Controls.TextBox)(target));
            return;
            case 24:
            this.tbYzlx = ((System.Windows.Controls.TextBox)(target));
            return;
            case 25:
            this.tbYwbs = ((System.Windows.Controls.TextBox)(target));
            return;
            case 26:
            this.tbBz = ((System.Windows.Controls.TextBox)(target));
            return;
            case 27:
            this.btnOK = ((System.Windows.Controls.Button)(target));
            
            #line 341 "..\..\YuyueEditUI.xaml"
            this.btnOK.Click += new System.Windows.RoutedEventHandler(this.btnOK_Click);
            
            #line default
            #line hidden
            return;
            case 28:
            this.btnExit = ((System.Windows.Controls.Button)(target));
            
            #line 358 "..\..\YuyueEditUI.xaml"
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
