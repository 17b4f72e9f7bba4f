/*
 * These tests run the example program as a child dotnet process, feed it command lines on standard
 * input, and check the console output it writes back, one section per line. One test instead
 * builds the game scene inside the test process with Program.Scenes and Engine.Frame. Another
 * starts a local python HTTP server and routes the child's web requests to it through http_proxy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

// The engine's state is static: each test runs the start program in a process of its own, one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {
	// [0] is what the start printed, [k] what line k printed: what it wrote out, then the screen.
	static string[] Play(string lines, string proxy = null) {
		ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll")) {
			RedirectStandardInput = true, RedirectStandardOutput = true
		};
		if (proxy != null)
			start.Environment["http_proxy"] = proxy;
		using Process game = Process.Start(start);
		game.StandardInput.Write(lines);
		game.StandardInput.Close();
		// Each Show ends its screen with a blank line, and no drawn or object line is empty, so
		// splitting on "\n\n" gives one section per input line plus a trailing empty one.
		return game.StandardOutput.ReadToEnd().Split("\n\n");
	}

	[Fact]
	public void MenuRatesPlaysAndQuits() {
		// Quit stops the input loop, so the last PlayGame is never read. screens[4] is the empty
		// text after the final blank line.
		string[] screens = Play("Rate\nPlayGame\nesc\nQuit\nPlayGame\n");
		Assert.StartsWith("OpenURL https://play.google.com/store/apps/details?id=com.cyneno.sahinsimulator3d\n== Main", screens[1]);
		Assert.StartsWith("== garage", screens[2]);
		Assert.Equal("", screens[4]);
	}

	[Fact]
	public void MenuShowsBannerAndKeepsTheTileOffScreenWithoutItsServer() {
		string screen = Play("")[0];
		Assert.StartsWith("Banner 320x50 Bottom YOUR_ADMOB_BANNER_AD_UNIT_ID\n== Main", screen);
		// Without a reachable server the more tile stays at x -500, left of the 1280-wide screen.
		Assert.Contains("Button moreicon (-500, 150, 200, 200)", screen);
	}

	[Fact]
	public void BackKeyReturnsToMainFromTheGarage() {
		Assert.Contains("== Main", Play("PlayGame\nesc\n")[2]);
	}

	[Fact]
	public void CarouselWrapsAtBothEnds() {
		string[] screens = Play("PlayGame\ngeri\nileri\n");
		// From sahin, geri shows porsche, the last car, and then ileri goes back to sahin. Only
		// the active car line sits between exit and garage.
		Assert.Matches("exit [^\n]*\nporsche [^\n]*\ngarage", screens[2]);
		Assert.Matches("exit [^\n]*\nsahin [^\n]*\ngarage", screens[3]);
	}

	[Fact]
	public void LockedCarUnlocksByVideoAndSpawnsBehindTheCamera() {
		// The point (500, 650) lies in the button at (470, 620, 300, 75): 470 ≤ 500 < 770 and 620
		// ≤ 650 < 695. The first tap unlocks the car and the second starts the game.
		string[] screens = Play("PlayGame\nileri\ntap 500 650\ntap 500 650\n");
		Assert.Contains("Button Oyuna Basla (470, 620, 300, 75)", screens[1]);
		Assert.Contains("DrawTexture lockIcon (510, 285, 200, 200)\nButton Kilidi Ac (470, 620, 300, 75)", screens[2]);
		Assert.StartsWith("Video shown", screens[3]);
		Assert.Contains("Button Oyuna Basla", screens[3]);
		Assert.StartsWith("Interstitial shown YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID\n== game", screens[4]);
		// The camera sits at the start point (10, 0, 20) plus (0, 3, -6), which is (10, 3, 14).
		Assert.Contains("Main Camera (10, 3, 14)", screens[4]);
		Assert.Contains("131(Clone) (10, 0, 20)", screens[4]);
	}

	[Fact]
	public void MissedTapLeavesTheCarLocked() {
		// The point (100, 100) misses the button, so the lock icon stays on screen.
		Assert.StartsWith("== garage\nDrawTexture lockIcon", Play("PlayGame\nileri\ntap 100 100\n")[3]);
	}

	[Fact]
	public void ColorPaintsTheSahinBody() {
		Assert.Contains("sahin (0, 0, 0) RGBA(0, 0, 1, 1)", Play("PlayGame\nColor2\n")[2]);
	}

	[Fact]
	public void LoadGoesThroughLoadingToTheGameAndRestartReloadsIt() {
		string[] screens = Play("PlayGame\nload\ntap 1200 50\n");
		Assert.Contains("== game", screens[2]);
		Assert.Contains("sahin(Clone) (10, 0, 20)", screens[2]);
		Assert.StartsWith("Interstitial shown", screens[3]);
	}

	// In this process: the game scene opened with no car ever stored under "araba".
	[Fact]
	public void CameraFollowsTheCarAndNothingSpawnsWithoutAraba() {
		// This test changes static engine state inside the test process. The other tests only
		// touch their child processes.
		Program.Scenes();
		Application.LoadLevel("game");
		Engine.Frame();
		Assert.DoesNotContain(Engine.objects, o => o.name.EndsWith("(Clone)"));
		GameObject car = new GameObject("car");
		car.tag = "Player";
		// The first Frame lets the camera pick up the tagged car. After the move, the next
		// LateUpdate places the camera at (5 + 0, 0 + 3, 9 - 6).
		Engine.Frame();
		car.transform.position = new Vector3(5, 0, 9);
		Engine.Frame();
		Vector3 camera = GameObject.Find("Main Camera").transform.position;
		Assert.Equal((5f, 3f, 3f), (camera.x, camera.y, camera.z));
	}

	[Theory]
	[InlineData("http://m.elrano.example/game.html", "OpenURL http://m.elrano.example/game.html")]
	[InlineData("market://details?id=com.example.game", "")]
	public void MoreTileShowsThePhotoAndOpensOnlyWebLinks(string link, string opened) {
		string folder = Directory.CreateTempSubdirectory().FullName;
		foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "more-server")))
			File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
		File.WriteAllText(Path.Combine(folder, "ads.txt"), link);
		// Port 0 asks the system for a free port, which is read off and released for the server to
		// bind.
		TcpListener free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		int port = ((IPEndPoint)free.LocalEndpoint).Port;
		free.Stop();
		using Process server = Process.Start(new ProcessStartInfo("python3", "server.py " + port) { WorkingDirectory = folder, RedirectStandardError = true });
		try {
			// This waits up to 50 tries of 100 ms each for the server to accept connections.
			for (int i = 0; i < 50; i++)
				try {
					new TcpClient("127.0.0.1", port).Dispose();
					break;
				} catch (SocketException) {
					System.Threading.Thread.Sleep(100);
				}
			// The tap at (100, 300) falls in the photo button at (10, 220, 200, 200), since 10 ≤
			// 100 < 210 and 220 ≤ 300 < 420.
			string[] screens = Play("tap 100 300\n", "http://127.0.0.1:" + port);
			Assert.Contains("Button http://m.elrano.example/photo.png (10, 220, 200, 200)\nButton moreicon (13, 150, 200, 200)", screens[0]);
			// Whatever the tap wrote out comes before the screen header. The market link writes
			// nothing, so the expected text is empty.
			Assert.Equal(opened, screens[1].Split("== Main")[0].Trim());
		} finally {
			// The server is killed even when an assertion fails, so it never outlives the test.
			server.Kill();
		}
	}
}
