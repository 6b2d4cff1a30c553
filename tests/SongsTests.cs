/*
 * Exercises the song game (type 2). The song list is read from the Songs folder beside the
 * program, and each row pairs a scorenumber label with a levimagebutton showing the file name. Row
 * finds a row by that name, so the tests never depend on list order. J18 adds 20 files plus one
 * temp file, then checks selection, per-song stats, scrolling, opening a file and starting play,
 * and deletes them afterwards. J19 plays two songs and checks that the player's results are
 * written into the song files, which Keep restores.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
using Xunit;

namespace Telnorel.Tests
{
	public class SongsTests
	{
		internal static string Songs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Songs");

		/// <summary>Index of the song list row that shows file.</summary>
		internal static int Row(App app, string file)
		{
			// The row count comes from arraylist1's size, and the first row whose button shows
			// file is returned; First throws when no row shows it.
			return app.Do(p => Enumerable.Range(0, ((System.Collections.ArrayList)app.Field("__movingnotesmod_arraylist1")).Count).First(i => ((Control)p.htControls["__movingnotesmod_levimagebutton" + i]).Text == file));
		}

		[Fact]
		public void J18_SongListSelectsShowsStatsScrollsOpensAndGoes()
		{
			// The 20 extra songs plus the two shipped ones give the 22 rows asserted below;
			// picked.jr sits in the temp folder, so it is not listed.
			string[] extra = Enumerable.Range(0, 20).Select(i => Path.Combine(Songs, "zz" + i + ".jr")).ToArray();
			string other = Path.Combine(Path.GetTempPath(), "picked.jr");
			// zz0's fifth column holds one player's results, which the stats table shows as Ann,
			// 70.0, 25.0 and 3x.
			File.WriteAllText(extra[0], "nType,nPitch,settings,lyrics,Ann\r\n3,1,,la,70.00\r\n3,2,,la,3\r\n3,3,,la,25\r\n3,4,,la,\r\n3,5,1,la,\r\n");
			foreach (string f in extra.Skip(1).Concat(new[] { other }))
				File.Copy(Path.Combine(Songs, "Twinkle.jr"), f, true);
			try
			{
				using (App app = Game.NewPlayer("J18"))
				{
					app.Choose("2");
					Assert.Equal(22, ((System.Collections.ArrayList)app.Field("__movingnotesmod_arraylist1")).Count);
					int ode = Row(app, "OdeToJoy.jr");
					// The number label is 1-based: row 0 shows "1".
					Assert.Equal((ode + 1).ToString(), app.Text("__movingnotesmod_scorenumber" + ode));
					Assert.True(app.Inked("__movingnotesmod_scorenumber" + ode) && app.Inked("__movingnotesmod_levimagebutton" + ode), "the row shows its number and name");
					app.Click("__movingnotesmod_levimagebutton" + ode);
					Assert.Equal("OdeToJoy.jr", app.Text("__movingnotesmod_levelchosen"));
					// Selecting a song copies its file to songData.jr in the program's data
					// folder.
					Assert.Equal(File.ReadAllText(Path.Combine(Songs, "OdeToJoy.jr")), File.ReadAllText(Path.Combine(app.Program.b4pdir, "songData.jr")));

					app.Click("__movingnotesmod_scorenumber" + Row(app, "zz0.jr"));
					Assert.True(app.Ctl("__movingnotesmod_scorestatspanel").Visible);
					CEnhancedTable stats = (CEnhancedTable)app.Ctl("__movingnotesmod_scorestatstable");
					Assert.Equal(new object[] { "Ann", 70.0, 25.0, "3x" }, app.Do(p => stats.dataTable.DefaultView[0].Row.ItemArray));
					app.Click("__movingnotesmod_statspanelok");
					Assert.False(app.Ctl("__movingnotesmod_scorestatspanel").Visible);

					int top = app.Ctl("__movingnotesmod_levimagebutton0").Top;
					// The down button moves every row up, and the up button returns them to the
					// exact starting position.
					app.Click("__movingnotesmod_songleveldownbutton");
					Assert.True(app.Ctl("__movingnotesmod_levimagebutton0").Top < top);
					app.Click("__movingnotesmod_songlevelupbutton");
					Assert.Equal(top, app.Ctl("__movingnotesmod_levimagebutton0").Top);

					// The dialog's file name is set beforehand, and the queued Open answers the
					// dialog the button shows.
					app.Do(p => ((OpenFileDialog)app.Field("__movingnotesmod_opendialog1")).FileName = other);
					app.Answers.Enqueue("Open");
					app.Click("__movingnotesmod_openfilebutton");
					Assert.Equal("picked.jr", app.Text("__movingnotesmod_levelchosen"));
					Assert.Equal("picked.jr", app.Text("__movingnotesmod_levellabel"));   // the score form's Level

					app.Click("__movingnotesmod_homebutton3");
					Assert.False(app.Ctl("__movingnotesmod_songlevels").Visible);
					Assert.True(app.Ctl("__usermodule_gamechooser").Visible);
					app.Choose("2");
					app.Click("__movingnotesmod_levimagebutton" + Row(app, "Twinkle.jr"));
					app.Click("__movingnotesmod_songlevelsgo");
					Assert.True(app.Ctl("__movingnotesmod_gameform").Visible);
					// Twinkle.jr loads as 14 rows into table1.
					Assert.Equal("14", app.Do(p => ((CEnhancedTable)p.htControls["__movingnotesmod_table1"]).dataTable.Rows.Count.ToString()));
					app.NoErrors();
				}
			}
			finally
			{
				// Deletes the extra files even when an assertion failed.
				foreach (string f in extra.Concat(new[] { other }))
					File.Delete(f);
			}
		}

		[Fact]
		public void J19_SongPlaysWithLyricsInItsKeyAndNextRecordsThePlayer()
		{
			// Playing rewrites both song files and the users data, so all three are restored.
			Game.Keep("Songs/OdeToJoy.jr", () => Game.Keep("Songs/Twinkle.jr", () => Game.Keep("mNUsersData.csv", () =>
			{
				using (App app = Game.NewPlayer("J19"))
				{
					app.Choose("2");
					app.Click("__movingnotesmod_levimagebutton" + Row(app, "OdeToJoy.jr"));
					app.Click("__movingnotesmod_songlevelsgo");
					Assert.True(app.Ctl("__movingnotesmod_panel21").Visible);
					app.Click("__movingnotesmod_gclefset");
					app.StartClock("10", "5");
					app.WaitFor(p => p.htControls["__movingnotesmod_lyric0"] != null);
					Assert.Equal("Joy", app.Text("__movingnotesmod_lyric0"));
					Assert.Equal("16", app.Do(p => (string)((CEnhancedTable)p.htControls["__movingnotesmod_table1"]).GetCell("nPitch", 0, true)));   // F made F# by three sharps
					Assert.True(app.Ctl("__movingnotesmod_sharp2").Visible);
					Assert.False(app.Ctl("__movingnotesmod_sharp3").Visible);
					app.PlayToEnd(true);
					app.Click("__movingnotesmod_scoreformnextbutton");
					string[] lines = File.ReadAllLines(Path.Combine(Songs, "OdeToJoy.jr"));
					// The player's name becomes a new last column in the header.
					Assert.EndsWith(",J19", lines[0]);
					// Rows 1 to 3 end with the new results column, reading 50.00, 1 and 15.
					Assert.Equal(new[] { "50.00", "1", "15" }, lines.Skip(1).Take(3).Select(l => l.Split(',').Last()));
					Assert.True(app.Ctl("__movingnotesmod_songlevels").Visible);

					app.Click("__movingnotesmod_levimagebutton" + Row(app, "Twinkle.jr"));   // a second song, all missed
					app.Click("__movingnotesmod_songlevelsgo");
					app.StartClock("1", "25");
					app.PlayToEnd(false);
					// Even when the retry question is answered No, the player's column is added to
					// Twinkle.jr.
					app.Answers.Enqueue("No");
					app.Click("__movingnotesmod_scoreformnextbutton");
					Assert.EndsWith("lyrics,J19", File.ReadAllLines(Path.Combine(Songs, "Twinkle.jr"))[0]);
					app.NoErrors();
				}
			})));
		}
	}
}
