/*
 * Drives the running game through the App harness the way a player would. Game turns the harness's
 * field reads, control table and clicks into player steps: create a player, choose a game type,
 * tap a level, start the clock, answer notes and play to the end. Every read or write of a control
 * goes through app.Do. The steps must run in order. A player reaches the chooser before Choose,
 * and a level is tapped before StartClock. The first note must exist before TryHit or PlayToEnd
 * has anything to answer. TryHit decides a hit from the program's lastnote, rl1range and rl2range
 * variables and answers it from table1's nPitch column.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
using Xunit;

namespace Telnorel.Tests
{
	/// <summary>Steps of a game as a player takes them, shared by the moving-notes and songs tests.</summary>
	static class Game
	{
		/// <summary>
		/// Program variables live in fields named var__movingnotesmod_ plus the name, so
		/// Var("lastnote") reads var__movingnotesmod_lastnote; the cast throws if that field does
		/// not hold a string.
		/// </summary>
		public static string Var(this App app, string name)
		{
			return (string)app.Field("var__movingnotesmod_" + name);
		}

		public static string Text(this App app, string key)
		{
			// The key indexes p.htControls directly, so a key the program has not registered fails
			// inside the Do call rather than returning an empty text.
			return app.Do(p => ((Control)p.htControls[key]).Text);
		}

		public static void Type(this App app, string key, string text)
		{
			app.Do(p => ((Control)p.htControls[key]).Text = text);
		}

		/// <summary>
		/// Notes are named by their table row, so Note("0") is the first note; the tests expect
		/// null here once a note has been removed, as after a replay.
		/// </summary>
		public static Control Note(this App app, string n)
		{
			return app.Ctl("__movingnotesmod_note" + n);
		}

		/// <summary>A new player (level 1) who has reached the game chooser.</summary>
		public static App NewPlayer(string name)
		{
			App app = App.Start();
			// Player names must be unique (J3 shows a repeated name is refused), so every test
			// passes a name of its own.
			app.Type("__usermodule_textbox1", name);
			app.Click("__usermodule_newgamebutton");
			return app;
		}

		public static void Choose(this App app, string gameType)
		{
			// The game type is written straight into label4, the label the chooser arrows cycle,
			// instead of stepping to it; the tests use 1 for the level list, 2 for the song list
			// and 3 for the instruments game.
			app.Type("__usermodule_label4", gameType);
			app.Click("__usermodule_gamechooserbutton");
		}

		/// <summary>Taps row index of the level list.</summary>
		public static void TapLevel(this App app, int index)
		{
			app.Do(p =>
			{
				// levellist is a wrapper whose ListBox sits in its private field box, so
				// reflection fetches it; the protected OnMouseClick is then invoked with a left
				// click 2 pixels inside row index's rectangle, as a real tap on that row would
				// give.
				object list = p.htControls["__movingnotesmod_levellist"];
				ListBox box = (ListBox)list.GetType().GetField("box", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				Rectangle r = box.GetItemRectangle(index);
				typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0) });
			});
		}

		/// <summary>Sets the clock in the game settings boxes and passes the greetings.</summary>
		public static void StartClock(this App app, string tempo, string faster)
		{
			app.Type("__movingnotesmod_tempotextbox", tempo);
			app.Type("__movingnotesmod_fastertextbox", faster);
			// Two presses of the same button: the first passes the greetings and the second starts
			// play.
			app.Click("__movingnotesmod_startgamebutton");
			app.Click("__movingnotesmod_startgamebutton");
		}

		public static void NoErrors(this App app)
		{
			// Scans every collected message, so an error box shown at any earlier step fails the
			// test; J23 expects one naming the failing sub.
			Assert.DoesNotContain(app.Messages, m => m.Contains("An error occurred"));
		}

		/// <summary>
		/// CallerLineNumber fills line with the caller's own line, so a timeout names the wait that
		/// stalled. The condition is checked before the deadline is, so a condition already true
		/// never fails; e.g. with the default 30 seconds, the test fails on the first check that is
		/// still false after 30 seconds, with 2 waited between checks.
		/// </summary>
		public static void WaitFor(this App app, Func<b4p, bool> done, int seconds = 30, [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!app.Do(done))
			{
				Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out waiting at line " + line);
				app.Wait(2);
			}
		}

		/// <summary>
		/// When note lastnote is visible inside the hit window, answers its pitch and returns the
		/// note; otherwise null.
		/// </summary>
		public static Control TryHit(this App app, Action<string> answer)
		{
			return app.Do(p =>
			{
				string last = app.Var("lastnote");
				Control note = (Control)p.htControls["__movingnotesmod_note" + last];
				// The note counts as in the window when Left divided by b4p.fixX lies between
				// rl1range and rl2range, both ends inclusive; e.g. with bounds 100 and 140 and
				// fixX 1, Left 140 is a hit and 141 is not; a missing or hidden lastnote also
				// gives null.
				if (note == null || !note.Visible || note.Left / b4p.fixX < double.Parse(app.Var("rl1range")) || note.Left / b4p.fixX > double.Parse(app.Var("rl2range")))
					return null;
				// The pitch is the nPitch text of the row numbered lastnote, which callers append
				// to a key name such as __movingnotesmod_n, so pitch "2" presses
				// __movingnotesmod_n2.
				string pitch = (string)((CEnhancedTable)p.htControls["__movingnotesmod_table1"]).GetCell("nPitch", int.Parse(last), true);
				answer(pitch);
				return note;
			});
		}

		/// <summary>
		/// Plays on until the score form shows. With hit, the player answers right after each tick
		/// of the game clock whenever the current note is in the hit window.
		/// </summary>
		public static void PlayToEnd(this App app, bool hit)
		{
			// The handler ignores TryHit's result; on ticks where the current note is outside the
			// window it simply answers nothing.
			EventHandler player = (s, e) => app.TryHit(k => app.Click("__movingnotesmod_n" + k));
			System.Windows.Forms.Timer clock = (System.Windows.Forms.Timer)app.Field("__movingnotesmod_timer1");
			if (hit)
				app.Do(p => clock.Tick += player);
			// Up to 120 seconds for the whole level; with hit false nothing is answered, so every
			// note ends as a miss (J14 expects 20 missed).
			app.WaitFor(p => p.shownForm == p.htControls["__movingnotesmod_scoreform"], 120);
			app.Do(p => clock.Tick -= player);
		}

		/// <summary>A file beside the program that a test changes, put back afterwards.</summary>
		public static void Keep(string name, Action test)
		{
			// The path is relative to the program folder, and the file must already exist, since
			// ReadAllBytes throws before the test runs otherwise; the saved bytes are written back
			// in finally even when an assertion inside test throws.
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
			byte[] saved = File.ReadAllBytes(file);
			try { test(); }
			finally { File.WriteAllBytes(file, saved); }
		}
	}

	/// <summary>
	/// Level tests of game type 1; each test starts its own program with its own player name, so
	/// tests do not share player data.
	/// </summary>
	public class MovingNotesTests
	{
		/// <summary>
		/// Returns once note0 exists, so callers can act on the first note straight away; faster is
		/// always 5 here, and J15 and J17 pass tempo 100 instead of 10.
		/// </summary>
		static App Level1(string player, string tempo = "10")
		{
			App app = Game.NewPlayer(player);
			app.Choose("1");
			app.TapLevel(0);
			app.StartClock(tempo, "5");
			app.WaitFor(p => p.htControls["__movingnotesmod_note0"] != null);
			return app;
		}

		[Fact]
		public void J13_RandomLevelNotesMoveAndKeysScore()
		{
			using (App app = Game.NewPlayer("J13"))
			{
				app.Choose("1");
				// Row 1 is the second level, still locked for a level-1 player, so the lock panel
				// and message show instead of the game.
				app.TapLevel(1);
				Assert.True(app.Ctl("__movingnotesmod_panel11").Visible);
				Assert.Equal("Still locked!", app.Text("__movingnotesmod_infotext2"));
				app.TapLevel(0);
				app.StartClock("30", "5");
				app.WaitFor(p => p.htControls["__movingnotesmod_note0"] != null);
				app.Click("__movingnotesmod_n13");   // level 1 plays C D E only: a wrong key
				Assert.Equal("-1", app.Text("__movingnotesmod_scorebox"));
				Assert.True(app.Inked("__movingnotesmod_scorebox") && app.Inked("__movingnotesmod_missbox"), "counts show folded");
				app.Click("__movingnotesmod_image9");
				Assert.True(app.Inked("__movingnotesmod_scorebox") && app.Inked("__movingnotesmod_missbox"), "counts show open");
				Assert.True(app.Ctl("__movingnotesmod_panel9").Visible);
				// The key named by row 0's nPitch is the right answer for note 0.
				app.Click("__movingnotesmod_n" + app.Do(p => (string)((CEnhancedTable)p.htControls["__movingnotesmod_table1"]).GetCell("nPitch", 0, true)));
				Assert.Equal("-2", app.Text("__movingnotesmod_scorebox"));   // the right key, but before note 0 reaches the window
				Assert.StartsWith("you should wait for the note", app.Text("__movingnotesmod_infotext"));
				int left = app.Note("0").Left;
				app.Wait(100);
				Assert.True(app.Note("0").Left < left, "notes move right to left");
				app.WaitFor(p => app.Note("0").Left / b4p.fixX < 130);   // a slower clock near the window, to tap twice between ticks
				// J13 shows later that tempolight stops timer1 and play restarts it, so the new
				// tempo of 150 takes effect only on play.
				app.Click("__movingnotesmod_tempolight");
				app.Type("__movingnotesmod_tempotextbox", "150");
				app.Click("__movingnotesmod_playbutton");
				Control hit = null;
				string key = null;
				// The key is captured by assigning inside the answer lambda, so the same key can
				// be pressed again after the next tick.
				app.WaitFor(p => (hit = app.TryHit(k => app.Click("__movingnotesmod_n" + (key = k)))) != null);
				// A hit adds one point, taking the score from -2 back to -1, and the hit note is
				// hidden at once but disposed later.
				Assert.Equal("-1", app.Text("__movingnotesmod_scorebox"));
				Assert.False(hit.Visible);
				left = hit.Left;
				// Waits for the next tick, which either moves the hidden note or disposes it.
				app.WaitFor(p => hit.IsDisposed || hit.Left != left);
				app.Click("__movingnotesmod_n" + key);   // after a tick the hit note is gone: this tap is early for the next one
				Assert.Equal("-2", app.Text("__movingnotesmod_scorebox"));
				app.WaitFor(p => hit.IsDisposed);
				Assert.Equal("0", app.Text("__movingnotesmod_missbox"));   // a hit note is no miss
				app.Click("__movingnotesmod_tempolight");
				Assert.False(((System.Windows.Forms.Timer)app.Field("__movingnotesmod_timer1")).Enabled);
				app.Type("__movingnotesmod_tempotextbox", "10");
				app.Click("__movingnotesmod_playbutton");
				Assert.True(((System.Windows.Forms.Timer)app.Field("__movingnotesmod_timer1")).Enabled);
				app.WaitFor(p => app.Text("__movingnotesmod_missbox") == "1", 120);
				app.Click("__movingnotesmod_pausebutton");
				// nnamer holds the number of the newest note, and a paused clock must leave its
				// position unchanged across a 100 wait.
				string newest = app.Var("nnamer");
				left = app.Note(newest).Left;
				app.Wait(100);
				Assert.Equal(left, app.Note(newest).Left);
				// Replay removes the existing notes and resets lastnote to 0 and the miss count to
				// 0.
				app.Click("__movingnotesmod_replaybutton");
				Assert.Null(app.Note(newest));
				Assert.Equal("0", app.Var("lastnote"));
				Assert.Equal("0", app.Text("__movingnotesmod_missbox"));
				app.NoErrors();
			}
		}

		[Fact]
		public void J14_LevelEndScoresAndNextUnlocksOrRetries()
		{
			// The next button writes the player's record to mNUsersData.csv, so the file is
			// restored afterwards.
			Game.Keep("mNUsersData.csv", () =>
			{
				using (App app = Level1("J14"))
				{
					app.PlayToEnd(true);
					// With every note answered at tempo 10, all 20 notes are hits, the score is
					// 100.00 and the average skill is 50.00.
					Assert.Equal("20", app.Text("__movingnotesmod_hitslabel"));
					Assert.Equal("100.00", app.Text("__movingnotesmod_scorelabel"));
					Assert.Equal("50.00", app.Text("__movingnotesmod_aveskill"));
					app.Click("__movingnotesmod_scoreformnextbutton");
					Assert.Equal("2", app.Text("__usermodule_currentlevel"));
					// The saved record starts with name, hits and skill, and holds the new level 2
					// further on.
					Assert.Contains(File.ReadAllLines(Path.Combine(app.Program.b4pdir, "mNUsersData.csv")), l => l.StartsWith("J14,20,50.00,") && l.Contains(",2,"));
					Assert.True(app.Ctl("__movingnotesmod_mnlevchooser").Visible);

					app.TapLevel(0);
					app.StartClock("1", "25");
					app.PlayToEnd(false);
					Assert.Equal("20", app.Text("__movingnotesmod_missedlabel"));
					// The answer is queued before the click that shows the retry question, so the
					// question takes Yes from the queue.
					app.Answers.Enqueue("Yes");
					app.Click("__movingnotesmod_scoreformnextbutton");
					Assert.Contains(app.Messages, m => m.Contains("Do you want To retry?"));
					app.Click("__movingnotesmod_scoreformretrybutton");
					Assert.Equal("0", app.Text("__movingnotesmod_missbox"));
					app.Click("__movingnotesmod_playbutton");
					app.WaitFor(p => p.htControls["__movingnotesmod_note0"] != null);
					app.NoErrors();
				}
			});
		}

		[Fact]
		public void J15_ScoreMinus15AbortsTheLevel()
		{
			using (App app = Level1("J15", "100"))
			{
				// The countdown is drawn while it runs, not only once it is over.
				System.Collections.Generic.List<string> painted = new System.Collections.Generic.List<string>();
				// A Paint handler records the text each time infotext is drawn, so countdown
				// values that are later overwritten can still be checked.
				app.Do(p => app.Ctl("__movingnotesmod_infotext").Paint += (s, e) => painted.Add(((Control)s).Text));
				// Each wrong key costs one point (J13), so 15 presses bring the score to -15.
				for (int i = 0; i < 15; i++)
					app.Click("__movingnotesmod_n13");
				Assert.Contains("Aborting... 5", painted);
				Assert.Contains("Aborting... 2", painted);
				Assert.Equal("Aborting... 1", app.Text("__movingnotesmod_infotext"));
				Assert.True(app.Ctl("__movingnotesmod_mnlevchooser").Visible);
				Assert.True(app.Ctl("__movingnotesmod_panel11").Visible);
				// Dropping a level from level 1 leaves the current level at 0.
				Assert.Equal("0", app.Text("__usermodule_currentlevel"));
				Assert.Null(app.Note("0"));
				Assert.Contains("You were transferred to previous level...", ((System.Collections.ArrayList)app.Field("__movingnotesmod_arraylist3")).ToArray());
				app.NoErrors();
			}
		}

		[Fact]
		public void J16_HardKeysAndLettersAnswerTheNote()
		{
			using (App app = Level1("J16"))
			{
				// Opening the hard keys panel stops timer1; keyboardok closes it and play resumes.
				app.Click("__movingnotesmod_hardkeys");
				Assert.True(app.Ctl("__movingnotesmod_panel5").Visible);
				Assert.False(((System.Windows.Forms.Timer)app.Field("__movingnotesmod_timer1")).Enabled);
				app.Click("__movingnotesmod_keyboardok");
				// Pitches 1 to 3 map onto the keys c, d and e, so pitch "2" types 'd' into
				// hardkeys.
				app.WaitFor(p => app.TryHit(k => app.Key("__movingnotesmod_hardkeys", "cde"[int.Parse(k) - 1])) != null);
				Assert.Equal("1", app.Text("__movingnotesmod_scorebox"));
				app.Click("__movingnotesmod_lettersbutton");
				Assert.True(app.Ctl("__movingnotesmod_panel14").Visible);
				// On the letters panel the answer buttons are named let plus the pitch.
				app.WaitFor(p => app.TryHit(k => app.Click("__movingnotesmod_let" + k)) != null);
				Assert.Equal("2", app.Text("__movingnotesmod_scorebox"));
				app.NoErrors();
			}
		}

		[Fact]
		public void J17_TappingANoteNamesItAndLightsItsKey()
		{
			using (App app = Level1("J17", "100"))
			{
				string pitch = app.Do(p => (string)((CEnhancedTable)p.htControls["__movingnotesmod_table1"]).GetCell("nPitch", 0, true));
				app.Click("__movingnotesmod_note0");
				Assert.Equal(Color.Blue.ToArgb(), app.Ctl("__movingnotesmod_n" + pitch).BackColor.ToArgb());
				// The expected text maps the pitch onto a letter: pitch 3 gives "you pressed E ".
				Assert.Equal("you pressed " + "CDE"[int.Parse(pitch) - 1] + " ", app.Text("__movingnotesmod_infotext"));
				Assert.True(app.Ctl("__movingnotesmod_panel9").Visible);
				app.NoErrors();
			}
			// Note 100 of a long song names its own row's pitch, E, not row 10's C.
			string song = Path.Combine(SongsTests.Songs, "zzlong.jr");
			// Writes 101 rows of nType 3, all with pitch 1 except row 100 with pitch 3, and
			// settings 1 only on row 4; the zz prefix keeps it apart from the shipped songs, and
			// finally deletes it.
			File.WriteAllText(song, "nType,nPitch,settings,lyrics\r\n" + string.Concat(Enumerable.Range(0, 101).Select(i => "3," + (i == 100 ? 3 : 1) + "," + (i == 4 ? "1" : "") + ",la\r\n")));
			try
			{
				using (App app = Game.NewPlayer("J17b"))
				{
					app.Choose("2");
					app.Click("__movingnotesmod_levimagebutton" + SongsTests.Row(app, "zzlong.jr"));
					app.Click("__movingnotesmod_songlevelsgo");
					app.Click("__movingnotesmod_gclefset");
					app.StartClock("1", "25");
					// A 101-note song at tempo 1 needs up to 120 seconds before note 100 exists.
					app.WaitFor(p => p.htControls["__movingnotesmod_note100"] != null, 120);
					app.Click("__movingnotesmod_note100");
					Assert.Equal("you pressed E ", app.Text("__movingnotesmod_infotext"));
					Assert.Equal(Color.Blue.ToArgb(), app.Ctl("__movingnotesmod_n3").BackColor.ToArgb());
				}
			}
			finally { File.Delete(song); }
		}
	}
}
