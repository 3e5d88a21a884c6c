using System;
using System.Windows;

namespace DorleNex.ClientApps.ChessClient
{
    public partial class App : System.Windows.Application
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("ServerConnectorWindow.xaml", System.UriKind.Relative);
        }

        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main()
        {
            DorleNex.ClientApps.ChessClient.App app = new DorleNex.ClientApps.ChessClient.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
