/*
 * Builds the MAUI app on App, registering Carlito-Regular.ttf under the alias CalibriRegular.
 */
namespace SigCertDesktop;

public static class MauiProgram
{
	public static MauiApp CreateMauiApp() => MauiApp.CreateBuilder()
		.UseMauiApp<App>()
		.ConfigureFonts(fonts => fonts.AddFont("Carlito-Regular.ttf", "CalibriRegular"))
		.Build();
}
