// Stand-ins for the Mac Catalyst host: UIKit's UIApplication, Foundation's Register and MAUI's MauiUIApplicationDelegate.
namespace UIKit
{
	public class UIApplication
	{
		// Launches the app delegate, then stays open until Enter or the end of standard input.
		public static void Main(string[] args, Type? principalClass, Type delegateClass)
		{
			((Microsoft.Maui.MauiUIApplicationDelegate)Activator.CreateInstance(delegateClass)!).FinishedLaunching(new UIApplication());
			Console.ReadLine();
		}
	}
}

namespace Foundation
{
	public sealed class RegisterAttribute(string name) : Attribute
	{
		public string Name => name;
	}
}

namespace Microsoft.Maui
{
	public abstract class MauiUIApplicationDelegate
	{
		protected abstract MauiApp CreateMauiApp();

		public bool FinishedLaunching(UIKit.UIApplication application)
		{
			StubPlatform.Use(Devices.DevicePlatform.MacCatalyst);
			StubPlatform.Show(CreateMauiApp());
			return true;
		}
	}
}
