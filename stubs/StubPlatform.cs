// Stand-in for what MAUI's platform builds give the hosts: device info, the app's folders and a window that renders nothing.
using System.Reflection;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;

namespace Microsoft.Maui;

sealed class StubPlatform(DevicePlatform platform) : IDeviceInfo, IFileSystem
{
	public static void Use(DevicePlatform platform)
	{
		foreach (var type in new[] { typeof(DeviceInfo), typeof(FileSystem) })
			type.GetMethod("SetCurrent", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, [new StubPlatform(platform)]);
	}

	// Creates the app's main window and prints what it shows.
	public static void Show(MauiApp mauiApp)
	{
		var window = mauiApp.Services.GetRequiredService<IApplication>().CreateWindow(new ActivationState(new MauiContext(mauiApp.Services)));
		var content = (window.Content as ContentPage)?.Content;
		Console.WriteLine($"Window shows {window.Content?.GetType().Name}: {content?.GetType().Name} {(content as Image)?.Source}");
	}

	public DevicePlatform Platform => platform;
	public DeviceIdiom Idiom => DeviceIdiom.Desktop;
	public DeviceType DeviceType => DeviceType.Physical;
	public Version Version => Environment.OSVersion.Version;
	public string VersionString => Version.ToString();
	public string Name => Environment.MachineName;
	public string Model => "";
	public string Manufacturer => "";

	public string AppDataDirectory => Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SigCertDesktop")).FullName;
	/// <summary>
	/// The cache folder here is the shared system temp path, where MAUI gives each app its own
	/// cache folder.
	/// </summary>
	public string CacheDirectory => Path.GetTempPath();
	public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
	public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
}
