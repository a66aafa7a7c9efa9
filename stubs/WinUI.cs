// Stand-ins for the Windows host: WinUI's Application, MAUI's MauiWinUIApplication and what the WinUI XAML compiler generates from App.xaml.
namespace Microsoft.UI.Xaml
{
	public class Application
	{
		static Application? current;

		protected Application() => current = this;

		// Creates the app through the callback and launches it, then stays open until Enter or the end of standard input.
		public static void Start(Action<object?> callback)
		{
			callback(null);
			current!.OnLaunched(new LaunchActivatedEventArgs());
			Console.ReadLine();
		}

		protected virtual void OnLaunched(LaunchActivatedEventArgs args) { }
	}

	public sealed class LaunchActivatedEventArgs { }
}

namespace Microsoft.UI.Dispatching
{
	// Only the namespace, which App.xaml.cs imports.
	static class DispatcherQueue { }
}

namespace Microsoft.Maui
{
	public abstract class MauiWinUIApplication : UI.Xaml.Application
	{
		protected MauiWinUIApplication() => StubPlatform.Use(Devices.DevicePlatform.WinUI);

		protected abstract Hosting.MauiApp CreateMauiApp();

		protected override void OnLaunched(UI.Xaml.LaunchActivatedEventArgs args) => StubPlatform.Show(CreateMauiApp());
	}
}

namespace SigCertDesktop.WinUI
{
	// App.xaml declares nothing to load.
	partial class App
	{
		void InitializeComponent() { }
	}
}
