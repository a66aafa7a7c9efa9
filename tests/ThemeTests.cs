/*
 * Launches the app through the Mac Catalyst delegate, puts one control of each kind beside the
 * logo and checks the colors, sizes and fonts the theme gives them, including a disabled button
 * and a toggled switch.
 */
using Microsoft.Maui.Graphics;
using Xunit;

namespace SigCertDesktop.Tests;

public class ThemeTests
{
	[Fact]
	public void ControlsOnTheMainPageTakeTheThemeStyles()
	{
		new AppDelegate().FinishedLaunching(new UIKit.UIApplication());
		var page = (ContentPage)Application.Current!.Windows[0].Page!;
		var logo = (Image)page.Content;
		Assert.Equal("logo_signe.png", ((FileImageSource)logo.Source).File);
		var (button, label, toggle, picker, busy) = (new Button(), new Label(), new Switch(), new Picker(), new ActivityIndicator());
		// Implicit styles reach a control only once it sits in the page's tree, so the controls
		// are added before any check.
		page.Content = new VerticalStackLayout { logo, button, label, toggle, picker, busy };

		Assert.Equal((Colors.Chocolate, Colors.White, 38d, 200d, "CalibriRegular"), (button.BackgroundColor, button.TextColor, button.HeightRequest, button.WidthRequest, button.FontFamily));
		button.IsEnabled = false;
		Assert.Equal(Colors.Gray, button.BackgroundColor);
		Assert.Equal((Colors.Chocolate, "CalibriRegular", 18d), (label.TextColor, label.FontFamily, label.FontSize));
		Assert.Equal((Colors.White, Colors.Gray), (toggle.OnColor, toggle.ThumbColor));
		toggle.IsToggled = true;
		Assert.Equal((Colors.Chocolate, Colors.White), (toggle.OnColor, toggle.ThumbColor));
		Assert.Equal((Colors.Chocolate, 100d, 100d, true), (picker.TitleColor, busy.HeightRequest, busy.WidthRequest, busy.IsRunning));
	}
}
