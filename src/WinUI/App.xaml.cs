using System;
using System.IO;
using System.Threading;
using Microsoft.Maui;
using Microsoft.Maui.Storage;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;

namespace SigCertDesktop.WinUI
{
    /// <summary>
    /// Provides application-specific behavior to supplement the WinUI Application class.
    /// </summary>
    public partial class App : MauiWinUIApplication
    {
        /// <summary>
        /// Initializes the singleton instance of the <see cref="App"/> application object.  This is the first line of authored code
        /// executed, and as such is the logical equivalent of main() or WinMain().
        /// </summary>
        public App()
        {
            this.InitializeComponent();
            string dataFolder = Path.Combine(FileSystem.AppDataDirectory, "WebView2");
            // Must be set before any WebView2 is created, which happens only after launch.
            Environment.SetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER", dataFolder);
        }

        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            // A zero timeout tests without blocking; a copy already holding the named mutex makes
            // this fail, so the second launch exits before any window is created.
            if (!_mutex.WaitOne(TimeSpan.Zero, true))
            {
                Environment.Exit(0);
            }
            base.OnLaunched(args);
        }

        /// <summary>
        /// Kept in a static field so the mutex lives, and stays held, for the whole process.
        /// </summary>
        private static readonly Mutex _mutex = new(true, "{a91d22d9-88e7-4c75-ba62-4bd81e588809}");

        protected override Microsoft.Maui.Hosting.MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
    }
}
