// Stand-in for the entry point that the WinUI XAML compiler generates from src/WinUI/App.xaml.
Microsoft.UI.Xaml.Application.Start(_ => new SigCertDesktop.WinUI.App());
