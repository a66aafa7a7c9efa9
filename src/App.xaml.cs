/*
 * Opens a window whose page shows only an image styled by the LogoImage resource.
 */
namespace SigCertDesktop;

public partial class App : Application
{
	public App() => InitializeComponent();

	protected override Window CreateWindow(IActivationState? activationState) =>
		new(new ContentPage { Content = new Image { Style = (Style)Resources["LogoImage"] } });
}
