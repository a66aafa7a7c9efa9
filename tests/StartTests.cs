/*
 * Starts each host as a dotnet child process, checks the line it prints about its window, then
 * ends its standard input and expects a clean exit.
 */
using System.Diagnostics;
using Xunit;

namespace SigCertDesktop.Tests;

public class StartTests
{
	const string WindowsStart = "SigCertDesktop.WinUI.dll";

	/// <summary>
	/// Redirected input lets EndInput close it to end the app.
	/// </summary>
	static Process Start(string program) => Process.Start(new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program))
	{
		RedirectStandardInput = true,
		RedirectStandardOutput = true,
	})!;

	static void EndInput(Process process)
	{
		process.StandardInput.Close();
		Assert.True(process.WaitForExit(30_000));
		Assert.Equal(0, process.ExitCode);
	}

	[Theory]
	[InlineData("SigCertDesktop.dll")]
	[InlineData(WindowsStart)]
	public void StartShowsTheLogoWindowUntilInputEnds(string program)
	{
		using var start = Start(program);
		Assert.Equal("Window shows ContentPage: Image File: logo_signe.png", start.StandardOutput.ReadLine());
		EndInput(start);
	}

	[Fact]
	public void SecondWindowsStartExitsWhileTheFirstIsOpen()
	{
		using var first = Start(WindowsStart);
		Assert.NotNull(first.StandardOutput.ReadLine());
		using var second = Start(WindowsStart);
		// ReadToEnd returns only when the second process closes its output, so it must end without
		// printing while the first still runs.
		Assert.Equal("", second.StandardOutput.ReadToEnd());
		EndInput(second);
		EndInput(first);
	}
}
