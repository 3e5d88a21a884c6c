/*
 * Starts the WPF application by hand: Main creates the App, points its StartupUri at the lobby
 * view, then runs the message loop.
 */
namespace ChessClient
{
    using System;
    using System.Diagnostics;
    using System.Windows;

    /// <summary>
    /// The application.
    /// </summary>
    public class App : Application
    {
        #region Public Methods and Operators

        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("LobbyView.xaml", UriKind.Relative);
        }

        /// <summary>
        /// The main.
        /// </summary>
        [DebuggerNonUserCode]
        [STAThread]
        public static void Main()
        {
            var app = new App();
            // StartupUri must be set before Run so the lobby window opens at startup.
            app.InitializeComponent();
            app.Run();
        }

        #endregion
    }
}
