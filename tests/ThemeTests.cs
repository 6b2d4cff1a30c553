/*
 * Checks the theme settings of the instruments game. Colour names typed into four boxes recolour
 * the panels, keys, clef signs and note colour. Names outside the allowed set are refused by
 * message, and the earlier colours stay. For downloaded themes, a Python HTTP server script is
 * started and web requests are routed through it with http_proxy. The test then fetches the theme
 * list and images into the program folder and applies one. Once the server is stopped, a download
 * must fail with an error message within 20 seconds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Telnorel.Tests
{
	public class ThemeTests
	{
		// A new player opens the instruments game and its theme form through the given buttons.
		private static App OpenThemeForm(string player, string settings, string themeButton)
		{
			App app = Game.NewPlayer(player);
			app.Choose("3");
			app.Click(settings);
			app.Click(themeButton);
			return app;
		}

		[Fact]
		public void J22ThemeByColourNamesRecoloursAndRefusesUnknownNames()
		{
			using (App app = OpenThemeForm("Painter", "__movingnotesmod_settingsbutton", "__movingnotesmod_theme1button"))
			{
				Assert.True(app.Do(p => app.Ctl("__movingnotesmod_themeform").Visible));
				app.Do(p => { app.Ctl("__movingnotesmod_bgtextbox").Text = "blue"; app.Ctl("__movingnotesmod_buttonstextbox").Text = "red"; app.Ctl("__movingnotesmod_notetextbox").Text = "green"; app.Ctl("__movingnotesmod_cleftextbox").Text = "gold"; });
				app.Click("__movingnotesmod_applybutton");
				Assert.Equal(-16776961, app.Ctl("__movingnotesmod_panel1").BackColor.ToArgb());
				Assert.Equal(-16776961, app.Ctl("__movingnotesmod_panel6").BackColor.ToArgb());
				Assert.Equal(-65536, app.Ctl("__movingnotesmod_hardkeys").BackColor.ToArgb());
				Assert.Equal(-10496, app.Ctl("__movingnotesmod_sharp1").ForeColor.ToArgb());
				Assert.Equal(-10496, app.Ctl("__movingnotesmod_gclef").ForeColor.ToArgb());
				// The note colour is stored as a string variable holding the ARGB number.
				Assert.Equal("-16743936", app.Field("var__movingnotesmod_notecolor"));
				// Both teal and capitalised Red are refused, so names are matched
				// case-sensitively, and the background keeps its previous colour.
				app.Do(p => { app.Ctl("__movingnotesmod_bgtextbox").Text = "teal"; app.Ctl("__movingnotesmod_buttonstextbox").Text = "Red"; });
				app.Click("__movingnotesmod_applybutton");
				Assert.Contains(app.Messages, m => m.Contains("teal is not allowed"));
				Assert.Contains(app.Messages, m => m.Contains("Red is not allowed"));
				Assert.Equal(-16776961, app.Ctl("__movingnotesmod_panel1").BackColor.ToArgb());
				app.Click("__movingnotesmod_themedonebutton");
				Assert.False(app.Do(p => app.Ctl("__movingnotesmod_themeform").Visible));
				app.NoErrors();
			}
		}

		[Fact]
		public void J23DownloadThemesFromTheStandInServerAndFailWithoutIt()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			string themes = Path.Combine(dir, "../../../../stubs/themeserver/themes");
			// The cached images are deleted so the assertions see files written by this run.
			foreach (string file in new[] { "cache/image0.gif", "cache/image1.gif" })
				File.Delete(Path.Combine(dir, file));
			// An older, longer list is replaced, not overwritten in part.
			File.WriteAllText(Path.Combine(dir, "olthmsData.csv"), File.ReadAllText(Path.Combine(themes, "olthmsData.csv")) + new string('x', 500));
			// The argument 0 lets the server pick its port and print a line ending in :port, which
			// is read before any request; UseShellExecute false is required to redirect its
			// output.
			Process server = Process.Start(new ProcessStartInfo("python3", "-u \"" + Path.Combine(themes, "../server.py") + "\" 0") { UseShellExecute = false, RedirectStandardOutput = true });
			// Mono reads http_proxy once, at the process's first web request, so it is set before.
			Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + server.StandardOutput.ReadLine().Split(':').Last());
			try
			{
				using (App app = OpenThemeForm("Surfer", "__movingnotesmod_gamesettings", "__movingnotesmod_theme2button"))
				{
					app.Click("__movingnotesmod_downloadtheme");
					app.Click("__movingnotesmod_downloadtheme");   // a second download replaces the first list
					Assert.Equal(File.ReadAllText(Path.Combine(themes, "olthmsData.csv")), File.ReadAllText(Path.Combine(dir, "olthmsData.csv")));
					// The second theme's image is saved as cache/image1.gif, byte for byte.
					Assert.Equal(File.ReadAllBytes(Path.Combine(themes, "green.gif")), File.ReadAllBytes(Path.Combine(dir, "cache/image1.gif")));
					ListBox box = app.Do(p => app.Ctl("__movingnotesmod_themeform").Controls.OfType<ListBox>().Single());
					// List items expose public fields Picture and Text, and only rows with a
					// picture are named.
					Assert.Equal(new[] { "Blue", "Green" }, app.Do(p => box.Items.Cast<object>().Where(r => r.GetType().GetField("Picture").GetValue(r) != null).Select(r => (string)r.GetType().GetField("Text").GetValue(r)).ToArray()));
					// Clicks row 1 the same way TapLevel does, 2 pixels inside the row.
					app.Do(p => { var r = box.GetItemRectangle(1); typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0) }); });
					app.Wait(200);
					// The last message has a line reading 1, the chosen row.
					Assert.Contains("1", app.Messages.Last().Split('\n'));
					app.Click("__movingnotesmod_downloadedapply");
					Assert.False(app.Do(p => box.Visible));
					Assert.Null(app.Ctl("__movingnotesmod_themetable"));
					app.NoErrors();
					app.Click("__movingnotesmod_themedonebutton");
					Assert.False(app.Do(p => app.Ctl("__movingnotesmod_themeform").Visible));

					// With the server gone, the proxied request fails; the click must return
					// within 20 seconds and report the error on the download sub.
					server.Kill();
					server.WaitForExit();
					Stopwatch watch = Stopwatch.StartNew();
					app.Click("__movingnotesmod_downloadtheme");
					Assert.True(watch.Elapsed.TotalSeconds < 20);
					Assert.Contains(app.Messages, m => m.Contains("An error occurred on sub _movingnotesmod_downloadfile"));
				}
			}
			finally
			{
				// Kills the server if an assertion failed before it was stopped.
				if (!server.HasExited)
					server.Kill();
			}
		}
	}
}
