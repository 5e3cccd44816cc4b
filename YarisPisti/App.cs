/*
 * Entry point: Main builds the application, points its startup window at Window1.xaml, then runs
 * the message loop until exit.
 */
using System;
using System.Windows;

namespace YarisPisti
{
    public class App : Application
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent() {
            
                this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
            
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.STAThreadAttribute()]
        public static void Main() {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
