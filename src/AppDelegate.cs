/*
 * Supplies the UIKit application delegate, which builds the MAUI app through
 * MauiProgram.CreateMauiApp.
 */
using Foundation;

namespace SigCertDesktop;

[Register("AppDelegate")]
public class AppDelegate : MauiUIApplicationDelegate
{
	protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
}
