/*
 * Covers the start screens. The players table lists players by skill, and the splash, help and
 * about panels open and close. New players get increasing ids, while repeated and unknown names
 * produce messages. The game chooser wraps around, and exit ends the program. App.Start can take
 * extra player rows that join the bundled data, as J1 does.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Telnorel.Tests
{
	public class StartTests
	{
		[Fact]
		public void J1StartShowsPlayersBySkillAndSplashHidesAndShows()
		{
			// Skills rank as numbers: 9.00 comes below 82.50 and 64.00.
			using (App app = App.Start("Nina,5,9.00,01/01/2024,1,4\r\n"))
			{
				// The loader bar ends at 100 once start-up is done.
				Assert.Equal(100, app.Do(p => ((ProgressBar.ProgressBar)p.htControls["__usermodule_loader"]).Value));
				Assert.Equal(new[] { "Anna", "Ben", "Nina", "Guest" }, app.Do(p => Enumerable.Range(0, 4).Select(i => (string)((Telnorel.EnhancedControls.CEnhancedTable)p.htControls["__usermodule_table2"]).GetCell("name", i, true)).ToArray()));
				Assert.True(app.Ctl("__usermodule_panel1").Visible);
				app.Click("__usermodule_imagebutton1");
				Assert.False(app.Do(p => app.Ctl("__usermodule_panel1").Visible));
				app.Click("__usermodule_button5");
				Assert.True(app.Do(p => app.Ctl("__usermodule_panel1").Visible));
				app.NoErrors();
			}
		}

		[Fact]
		public void J2HelpScrollsAndClosesAboutShowsAndHides()
		{
			using (App app = App.Start())
			{
				app.Click("__usermodule_imagebutton3");
				Assert.True(app.Do(p => app.Ctl("__usermodule_panel9").Visible));
				Assert.NotNull(app.Ctl("__usermodule_exit"));
				Assert.True(app.Do(p => ((ScrollBar.ScrollBar)p.htControls["__usermodule_scrollbar1"]).Visible));
				app.Click("__usermodule_exit");
				Assert.False(app.Do(p => app.Ctl("__usermodule_panel9").Visible));
				app.Click("__usermodule_button1");
				app.Click("__usermodule_button4");
				Assert.False(app.Do(p => app.Ctl("__usermodule_panel9").Visible));
				app.Click("__usermodule_button2");
				Assert.True(app.Do(p => app.Ctl("__usermodule_panel8").Visible));
				app.Click("__usermodule_button3");
				Assert.False(app.Do(p => app.Ctl("__usermodule_panel8").Visible));
			}
		}

		[Fact]
		public void J3NewPlayerGetsNextIdPastNineAndNamesStayUnique()
		{
			using (App app = App.Start())
			{
				// The bundled players take the ids below 4, so the loop runs through 9 into 10 and
				// 11, checking that each next id is counted as a number.
				for (int id = 4; id <= 11; id++)
				{
					app.Do(p => app.Ctl("__usermodule_textbox1").Text = "Player" + id);
					app.Click("__usermodule_newgamebutton");
					Assert.Equal(id.ToString(), app.Ctl("__usermodule_playerid").Text);
				}
				Assert.True(app.Do(p => app.Ctl("__usermodule_gamechooser").Visible));
				Assert.Equal("1", app.Ctl("__usermodule_currentlevel").Text);
				app.Do(p => app.Ctl("__usermodule_textbox1").Text = "Ben");
				app.Click("__usermodule_newgamebutton");
				Assert.Contains(app.Messages, m => m.Contains("User Ben Already Exists"));
			}
		}

		[Fact]
		public void J4LoadPlayerShowsStatsOrSaysUnknown()
		{
			using (App app = App.Start())
			{
				app.Do(p => app.Ctl("__usermodule_textbox2").Text = "Ben");
				app.Click("__usermodule_loadgamebutton");
				Assert.Contains(app.Messages, m => m.Contains("Welcome back Ben!"));
				Assert.True(app.Do(p => app.Ctl("__usermodule_gamechooser").Visible));
				Assert.Equal("Ben", app.Ctl("__usermodule_username").Text);
				Assert.NotEqual("", app.Ctl("__usermodule_currentlevel").Text);
				// Focuses the box first, as a player would before typing a second name.
				app.Raise("__usermodule_textbox2", "OnGotFocus", System.EventArgs.Empty);
				app.Do(p => app.Ctl("__usermodule_textbox2").Text = "Nobody");
				app.Click("__usermodule_loadgamebutton");
				Assert.Contains(app.Messages, m => m.Contains("User Nobody Does not Exist"));
			}
		}

		[Fact]
		public void J5ChooserCyclesGameTypesAndGoesHome()
		{
			using (App app = App.Start())
			{
				app.Do(p => app.Ctl("__usermodule_textbox2").Text = "Ben");
				app.Click("__usermodule_loadgamebutton");
				string[] seen = new string[5];
				// Five reads over right presses give 1 to 4 and then wrap back to 1.
				for (int i = 0; i < 5; i++)
				{
					seen[i] = app.Ctl("__usermodule_label4").Text;
					app.Click("__usermodule_rightbutton");
				}
				Assert.Equal(new[] { "1", "2", "3", "4", "1" }, seen);
				app.Click("__usermodule_leftbutton");
				Assert.Equal("1", app.Ctl("__usermodule_label4").Text);
				// Key 'a' steps left from 1 and wraps to 4; 'd' steps right back to 1.
				app.Key("__usermodule_button1", 'a');
				Assert.Equal("4", app.Ctl("__usermodule_label4").Text);
				app.Key("__usermodule_button1", 'd');
				Assert.Equal("1", app.Ctl("__usermodule_label4").Text);
				Assert.NotNull(app.Do(p => ((Button)app.Ctl("__usermodule_gamechooserbutton")).BackgroundImage));
				app.Click("__usermodule_imagebutton2");
				Assert.Same(app.Ctl("__usermodule_form1"), app.Do(p => p.shownForm));
			}
		}

		[Fact]
		public void J6ExitEndsTheProgram()
		{
			App app = App.Start();
			app.Click("__usermodule_exitapp");
			// Fails if the program has not ended within the 10000 passed to Ended.
			Assert.True(app.Ended(10000));
		}
	}
}
