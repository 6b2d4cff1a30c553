/*
 * Tests the game screen reached from the chooser, each test running inside Run. Play loads the
 * saved player Anna and steps the chooser's type label with the right button until it shows the
 * wanted number. It then opens the game and, for random play, taps the first row of the level
 * list. Run always leaves a single "No" as the only queued answer for the close that follows the
 * test. C and Timer1 shorten access to prefixed controls and to whether timer1 runs; several tests
 * take a stopped timer1 as the sign that an open panel has paused the game.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
using Xunit;

namespace Telnorel.Tests
{
	/// <summary>The game screen opened from the chooser: free play, the settings panels, clef and key, leaving.</summary>
	public class GameScreenTests
	{
		// Loads a saved player and starts the chooser's game type number type (1 random,
		// 3 instruments); for random it taps level 1 in the level list.
		private static App Play(string type)
		{
			App app = App.Start();
			app.Do(p => ((TextBox)p.htControls["__usermodule_textbox2"]).Text = "Anna");
			app.Click("__usermodule_loadgamebutton");
			// Clicking right until label4 shows the wanted number makes the test independent of
			// the type the chooser starts on.
			while (app.Do(p => ((Control)p.htControls["__usermodule_label4"]).Text) != type)
				app.Click("__usermodule_rightbutton");
			app.Click("__usermodule_gamechooserbutton");
			if (type == "1")
				app.Do(p =>
				{
					// The level list is the first ListBox inside mnlevchooser. OnMouseClick is
					// protected, so it is invoked by reflection at a point 5 pixels inside row 0,
					// as a tap on level 1 would land.
					ListBox levels = ((Control)p.htControls["__movingnotesmod_mnlevchooser"]).Controls.OfType<ListBox>().First();
					Rectangle row = levels.GetItemRectangle(0);
					typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(levels, new object[] { new MouseEventArgs(MouseButtons.Left, 1, row.X + 5, row.Y + 5, 0) });
				});
			// The pause gives the opened game time to settle before NoErrors checks.
			app.Wait(300);
			app.NoErrors();
			return app;
		}

		// Closing the program with a game open asks whether to leave the game. "Yes" would show the
		// chooser again in the middle of the close, and the program's thread would not end; "No" lets it.
		private static void Run(string type, Action<App> job)
		{
			using (App app = Play(type))
				try { job(app); }
				finally { app.Answers.Clear(); app.Answers.Enqueue("No"); }
		}

		private static Control C(App app, string name)
		{
			return app.Ctl("__movingnotesmod_" + name);
		}

		private static bool Timer1(App app)
		{
			return app.Do(p => ((Timer)p.htControls["__movingnotesmod_timer1"]).Enabled);
		}

		[Fact]
		public void J7_InstrumentsKeysPlayTheirSamplesAndLightBlueWithoutScoring()
		{
			Run("3", app =>
			{
				// Instrument play starts with the progress bar full at 100.
				Assert.Equal(100, app.Do(p => ((ProgressBar.ProgressBar)app.Field("__movingnotesmod_progressbar")).Value));
				Assert.True(C(app, "greetingspanel").Visible);
				app.Click("__movingnotesmod_startgamebutton");
				// The greetings panel is hidden only after the second tap on the start button.
				app.Click("__movingnotesmod_startgamebutton");
				Assert.False(C(app, "greetingspanel").Visible);
				// Widened to the screen, the white keys fill the keyboard, C3# starts inside it and black keys stay narrower.
				Assert.Equal(C(app, "panel1").Width, C(app, "n25").Right);
				Assert.True(C(app, "n26").Left < C(app, "panel1").Width && C(app, "n14").Width < C(app, "n1").Width);
				for (int k = 1; k <= 26; k++)
				{
					app.Click("__movingnotesmod_n" + k);
					// The speaker's private channels dictionary is read by reflection after each
					// tap. Its entry under the highest key must be that key's own soundN field,
					// and the key must turn blue.
					Dictionary<int, hssNET.Sound> channels = app.Do(p => (Dictionary<int, hssNET.Sound>)typeof(hssNET.Speaker)
						.GetField("channels", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.Field("__movingnotesmod_speaker")));
					Assert.Same(app.Field("__movingnotesmod_sound" + k), channels[channels.Keys.Max()]);
					Assert.Equal(Color.Blue.ToArgb(), C(app, "n" + k).BackColor.ToArgb());
				}
				// Score and misses stay "0" after all 26 keys are played.
				Assert.Equal("0", C(app, "scorebox").Text);
				Assert.Equal("0", C(app, "missbox").Text);
				app.NoErrors();
			});
		}

		[Fact]
		public void J8_KeyboardSettingsMoveResizeScrollAndResume()
		{
			Run("1", app =>
			{
				app.Click("__movingnotesmod_startgamebutton");
				app.Click("__movingnotesmod_startgamebutton");
				app.Click("__movingnotesmod_settingsbutton");
				Assert.True(C(app, "panel2").Visible);
				// Opening keyboard settings stops timer1, pausing the game.
				Assert.False(Timer1(app));
				Rectangle panel = C(app, "panel1").Bounds;
				foreach (string b in new[] { "upcontrol", "leftcontrol" })
					app.Click("__movingnotesmod_" + b);
				// One up and one left click each move panel1 by 2 pixels; down and right then
				// bring it back to the same spot.
				Assert.Equal(new Point(panel.X - 2, panel.Y - 2), C(app, "panel1").Location);
				foreach (string b in new[] { "downcontrol", "rightcontrol" })
					app.Click("__movingnotesmod_" + b);
				Assert.Equal(panel.Location, C(app, "panel1").Location);
				Size key = C(app, "n1").Size;
				app.Click("__movingnotesmod_widthinc");
				app.Click("__movingnotesmod_heightinc");
				// Each click adds 1 pixel of width and 2 of height to a key; the matching decrease
				// clicks undo exactly that.
				Assert.Equal(new Size(key.Width + 1, key.Height + 2), C(app, "n1").Size);
				app.Click("__movingnotesmod_widthdec");
				app.Click("__movingnotesmod_heightdec");
				Assert.Equal(key, C(app, "n1").Size);
				// After resizing, the keys are refitted so n25 still ends at panel1's right edge.
				Assert.Equal(C(app, "panel1").Width, C(app, "n25").Right);
				for (int i = 0; i < 10; i++)
					app.Click("__movingnotesmod_widthinc");
				app.Click("__movingnotesmod_scrollkeyboard");
				// Ten width increases make the keyboard wider than the screen. The private inner
				// HScrollBar of bar1 is then set to 50, and panel1 must move to Left -50, one
				// pixel per scroll unit.
				app.Do(p => ((HScrollBar)typeof(ScrollBar.ScrollBar).GetField("bar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.Field("__movingnotesmod_bar1"))).Value = 50);
				Assert.Equal(-50, C(app, "panel1").Left);
				app.Click("__movingnotesmod_letterguide");
				Assert.True(C(app, "cdefg").Visible);
				app.Click("__movingnotesmod_hidebutton");
				Assert.False(C(app, "panel1").Visible);
				app.Click("__movingnotesmod_showbutton");
				Assert.True(C(app, "panel1").Visible);
				app.Click("__movingnotesmod_defaultbutton");
				Assert.Contains(app.Messages, m => m.Contains("Back To Default Settings"));
				// Defaults restore a key height of 80 and hide the letter guide, with a message
				// saying so.
				Assert.Equal(80, C(app, "n1").Height);
				Assert.False(C(app, "cdefg").Visible);
				app.Click("__movingnotesmod_donebutton");
				Assert.False(C(app, "panel2").Visible);
				// Done hides the panel and restarts timer1.
				Assert.True(Timer1(app));
				app.NoErrors();
			});
		}

		[Fact]
		public void J9_GameSettingsSetTheTempoTheGameResumesWith()
		{
			Run("1", app =>
			{
				app.Click("__movingnotesmod_gamesettings");
				Assert.True(C(app, "panel3").Visible);
				Assert.False(Timer1(app));
				// Typed values take effect only through linktodonebutton: the tempo becomes
				// timer1's interval (300), and faster is stored as the string "7".
				app.Do(p => { C(app, "tempotextbox").Text = "300"; C(app, "fastertextbox").Text = "7"; });
				app.Click("__movingnotesmod_linktodonebutton");
				Assert.False(C(app, "panel3").Visible);
				Assert.True(Timer1(app));
				Assert.Equal(300, app.Do(p => ((Timer)p.htControls["__movingnotesmod_timer1"]).Interval));
				Assert.Equal("7", app.Field("var__movingnotesmod_faster"));
				app.Click("__movingnotesmod_gamesettings");
				app.Click("__movingnotesmod_defaultbutton2");
				// The game-settings defaults are tempo 150 and faster 4.
				Assert.Equal("150", C(app, "tempotextbox").Text);
				Assert.Equal("4", C(app, "fastertextbox").Text);
			});
		}

		[Fact]
		public void J10_StaffSettingsMoveTheRedLinesAndSetTheHitWindow()
		{
			Run("1", app =>
			{
				app.Click("__movingnotesmod_staffsettings");
				Assert.True(C(app, "panel4").Visible);
				// noteleft is held as a string, so it is parsed to compare it after the move.
				double noteleft = double.Parse((string)app.Field("var__movingnotesmod_noteleft"));
				app.Click("__movingnotesmod_rlrightloc");
				app.Click("__movingnotesmod_rlrightloc");
				app.Click("__movingnotesmod_rlleftloc");
				app.Click("__movingnotesmod_rlwidthinc");
				app.Click("__movingnotesmod_rlwidthinc");
				app.Click("__movingnotesmod_rlwidthdec");
				// Net one step right from the default 70 (seen after the reset below) gives 70 + 2
				// - 1 = 71; redline2 ends at 87 after the moves and the net one-step width
				// increase.
				Assert.Equal(71, C(app, "redline").Left);
				Assert.Equal(87, C(app, "redline2").Left);
				Assert.Equal((noteleft + 1).ToString(), app.Field("var__movingnotesmod_noteleft"));   // notes enter where the lines moved
				Image before = app.Do(p => ((PictureBox)C(app, "mainstaff")).Image);
				// Checking box 2 unchecks box 1 and gives mainstaff a new Image object rather than
				// changing the old one.
				app.Click("__movingnotesmod_staffcheckbox2");
				Assert.True(((CheckBox)C(app, "staffcheckbox2")).Checked);
				Assert.False(((CheckBox)C(app, "staffcheckbox1")).Checked);
				Assert.NotSame(before, app.Do(p => ((PictureBox)C(app, "mainstaff")).Image));
				app.Click("__movingnotesmod_staffsettingsdone");
				Assert.False(C(app, "panel4").Visible);
				// After done, rl2range equals redline2's Left (87), and rl1range is redline's Left
				// minus 10 (71 - 10 = 61).
				Assert.Equal("61", app.Field("var__movingnotesmod_rl1range"));
				Assert.Equal("87", app.Field("var__movingnotesmod_rl2range"));
				app.Click("__movingnotesmod_staffsettings");
				app.Click("__movingnotesmod_staffsettingsdefault");
				Assert.Equal(70, C(app, "redline").Left);
				Assert.Equal("85", app.Field("var__movingnotesmod_rl2range"));
				app.NoErrors();
			});
		}

		[Fact]
		public void J11_ClefAndKeySignatureRedrawTheStaffAndSharpenEveryRow()
		{
			Run("1", app =>
			{
				app.Click("__movingnotesmod_changeclef");
				Assert.True(C(app, "panel21").Visible);
				// The F clef hides the clef panel and sets the clef label to "?" at height 50; the
				// G clef below sets "&" level with the staff top.
				app.Click("__movingnotesmod_fclefset");
				Assert.False(C(app, "panel21").Visible);
				Assert.Equal("?", C(app, "gclef").Text);
				Assert.Equal(50, C(app, "gclef").Height);
				app.Click("__movingnotesmod_changeclef");
				app.Click("__movingnotesmod_gclefset");
				Assert.Equal("&", C(app, "gclef").Text);
				Assert.Equal(C(app, "mainstaff").Top, C(app, "gclef").Top);
				// A treble clef whose settings row 3 is not "0" sits row 4's offset above the staff.
				CEnhancedTable whole = (CEnhancedTable)app.Ctl("__movingnotesmod_wholenotetable");
				// The whole-note table is changed in place, so the next G clef choice reads these
				// settings.
				app.Do(p => { whole.SetCell("settings", 3, "1"); whole.SetCell("settings", 4, "5"); });
				app.Click("__movingnotesmod_changeclef");
				app.Click("__movingnotesmod_gclefset");
				Assert.Equal(C(app, "mainstaff").Top - 5, C(app, "gclef").Top);
				// Level 1 draws pitches 1-3; key 6 raises 1 and 2 to 14 and 15, on the last row too.
				CEnhancedTable notes = (CEnhancedTable)app.Ctl("__movingnotesmod_table1");
				int last = app.Do(p => notes.dataTable.DefaultView.Count - 1);
				// Forcing the last row's pitch to 1 makes sure the remap is seen reaching the
				// final row.
				app.Do(p => notes.SetCell("nPitch", last, "1"));
				string[] before = app.Do(p => Enumerable.Range(0, last + 1).Select(r => (string)notes.GetCell("nPitch", r, true)).ToArray());
				// Index 5 maps pitch 1 to 14 and 2 to 15 in every row and leaves other pitches as
				// they were.
				app.Do(p => ((ComboBox)C(app, "combobox1")).SelectedIndex = 5);
				string[] after = app.Do(p => Enumerable.Range(0, last + 1).Select(r => (string)notes.GetCell("nPitch", r, true)).ToArray());
				Assert.Equal(before.Select(n => n == "1" ? "14" : n == "2" ? "15" : n), after);
				Assert.All(Enumerable.Range(1, 5), i => Assert.True(C(app, "sharp" + i).Visible));
				app.Do(p => ((ComboBox)C(app, "combobox1")).SelectedIndex = 2);
				// The number of sharps shown matches the index here: index 5 shows all five, index
				// 2 only the first two.
				Assert.Equal(new[] { true, true, false, false, false }, Enumerable.Range(1, 5).Select(i => C(app, "sharp" + i).Visible));
				app.NoErrors();
			});
		}

		[Fact]
		public void J12_PanelsFoldHintsShowAndHomeAsksBeforeLeaving()
		{
			Run("1", app =>
			{
				string tip = C(app, "tipbox").Text;
				app.Click("__movingnotesmod_tipbutton");
				// Each tap on the tip button replaces the tip text.
				Assert.NotEqual(tip, C(app, "tipbox").Text);
				app.Click("__movingnotesmod_tiphide");
				Assert.False(C(app, "panel22").Visible);
				// Tapping a sharp sign opens the info panel with that sharp's rule.
				app.Click("__movingnotesmod_sharp3");
				Assert.True(C(app, "panel9").Visible);
				Assert.Equal("All Gs should be sharped(#)", C(app, "infotext").Text);
				app.Click("__movingnotesmod_hideinfo");
				Assert.False(C(app, "panel9").Visible);
				// Folded at the start, the playback panel opens by a tap on image17, which its corners leave free.
				Control playback = C(app, "image17");
				// GetChildAtPoint at image17's centre must return image17 itself, proving no
				// sibling covers the tap point.
				Assert.Same(playback, app.Do(p => playback.Parent.GetChildAtPoint(new Point(playback.Width / 2, playback.Height / 2))));
				// Each pair names the image tapped and the panel it folds; image9 and image37 both
				// fold panel7, and a second tap must restore the exact size.
				foreach (var fold in new[] { new[] { "image9", "panel7" }, new[] { "image37", "panel7" }, new[] { "image17", "panel10" }, new[] { "image28", "panel19" }, new[] { "image14", "panel8" }, new[] { "image26", "panel18" } })
				{
					Size open = C(app, fold[1]).Size;
					app.Click("__movingnotesmod_" + fold[0]);
					Assert.NotEqual(open, C(app, fold[1]).Size);
					app.Click("__movingnotesmod_" + fold[0]);
					Assert.Equal(open, C(app, fold[1]).Size);
				}
				// After the folding round trips, image27 still ends at panel19's bottom edge.
				Assert.Equal(C(app, "panel19").Height, C(app, "image27").Bottom);
				app.Click("__movingnotesmod_startgamebutton");
				app.Click("__movingnotesmod_startgamebutton");
				// Answering "No" keeps the game open with timer1 running; "Yes" then returns to
				// the game chooser.
				app.Answers.Enqueue("No");
				app.Click("__movingnotesmod_homebutton1");
				Assert.Contains(app.Messages, m => m.Contains("Do you really wanna leave the game?"));
				Assert.True(Timer1(app));
				Assert.Same(C(app, "gameform"), app.Do(p => p.shownForm));
				app.Answers.Enqueue("Yes");
				app.Click("__movingnotesmod_homebutton1");
				Assert.Same(app.Ctl("__usermodule_gamechooser"), app.Do(p => p.shownForm));
				app.NoErrors();
			});
		}
	}
}
