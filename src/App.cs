/*
 * Starts the WPF application on an STA thread and opens CommandsDemo.xaml as its first window.
 */
using System;
using System.Windows;

namespace WpfCommands {
    public partial class App : Application {
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("CommandsDemo.xaml", UriKind.Relative);
        }

        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void Main() {
            WpfCommands.App app = new WpfCommands.App();
            // StartupUri must be set before Run.
            app.InitializeComponent();
            app.Run();
        }
    }
}
