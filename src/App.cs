/*
 * Starts the WPF application: Main creates the App, sets MainWindow.xaml as the window to open at
 * startup, and Run then enters the message loop.
 */
using System;
using System.Windows;
using System.Diagnostics;

namespace testTimeControl {
	/// <summary>
	/// App
	/// </summary>
	public class App : System.Windows.Application {
		
		#region InitializeComponent
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [DebuggerNonUserCode()]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }
		#endregion

		#region Application Entry Point
        /// <summary>
        /// WPF requires the UI thread to be a single-threaded apartment.
        /// </summary>
        [System.STAThreadAttribute()]
        [DebuggerNonUserCode()]
        public static void Main() {
            testTimeControl.App app = new testTimeControl.App();
            app.InitializeComponent();
            app.Run();
        }
		#endregion
    }
}
