/*
 * Drives the composer screen in one long test through the App harness: notes are written, edited,
 * deleted, played back and cleared. After each step it checks both the composer table's rows and
 * the note controls drawn for them. Rows reads the table's default view, so it follows the order
 * the composer shows.
 */
using System.Linq;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
using Xunit;

namespace Telnorel.Tests
{
	public class ComposerTests
	{
		// The composer's notes as "nPitch nType", in order.
		private static string[] Rows(App app)
		{
			return app.Do(p => ((CEnhancedTable)p.htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Cast<System.Data.DataRowView>().Select(r => r["nPitch"] + " " + r["nType"]).ToArray());
		}

		[Fact]
		public void J20ComposerWritesEditsDeletesAndPlaysNotesOfTheChosenType()
		{
			using (App app = Game.NewPlayer("Composer"))
			{
				// Choice "4" has to leave the clef panel (panel21) visible, since the clef is set
				// from it before any note can be tapped.
				app.Choose("4");
				Assert.True(app.Do(p => app.Ctl("__movingnotesmod_panel21").Visible));
				app.Click("__movingnotesmod_gclefset");
				app.Click("__movingnotesmod_halfnote");
				app.Click("__movingnotesmod_n1");
				app.Click("__movingnotesmod_dottednote");
				app.Click("__movingnotesmod_n12");
				// With half note chosen, pitch button n1 gives type 2; after dotted note, n12
				// gives type 6. The drawn glyphs for the same two notes are "h" and "H.".
				Assert.Equal(new[] { "1 2", "12 6" }, Rows(app));
				Assert.Equal(new[] { "h", "H." }, new[] { app.Ctl("__movingnotesmod_nota0").Text, app.Ctl("__movingnotesmod_nota1").Text });
				// The first row's nLinya2 value names the ledger-line control that must show, so
				// the check follows whatever value the table holds.
				string ledger = app.Do(p => (string)((CEnhancedTable)p.htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", 0, true));
				Assert.True(app.Do(p => app.Ctl("__movingnotesmod_2linya" + ledger).Visible));

				// Edit: the selected note is replaced by the next tap, as a quarter.
				app.Click("__movingnotesmod_navleft");
				// Left, right, then left again brings the cursor back to note 0, so the next tap
				// replaces the first note instead of appending.
				app.Click("__movingnotesmod_navright");
				app.Click("__movingnotesmod_navleft");
				Assert.Equal("0", app.Ctl("__movingnotesmod_navnote").Text);
				app.Click("__movingnotesmod_quarternote");
				app.Click("__movingnotesmod_n3");
				Assert.Equal(new[] { "3 3", "12 6" }, Rows(app));
				Assert.Equal("q", app.Ctl("__movingnotesmod_nota0").Text);
				// The second note's position is kept to show that deleting the first shifts it
				// left.
				int left = app.Ctl("__movingnotesmod_nota1").Left;
				app.Click("__movingnotesmod_deletenote");
				Assert.Equal(new[] { "12 6" }, Rows(app));
				// Controls are not renumbered after a delete: nota0 is gone while nota1 remains.
				Assert.Null(app.Ctl("__movingnotesmod_nota0"));
				Assert.True(app.Ctl("__movingnotesmod_nota1").Left < left);
				Assert.Equal(-16776961, app.Ctl("__movingnotesmod_nota1").ForeColor.ToArgb());   // the note left selected is lit
				// Moving right past the last note makes the next tap append, still as a quarter
				// (type 3).
				app.Click("__movingnotesmod_navright");
				app.Click("__movingnotesmod_n5");
				Assert.Equal(new[] { "12 6", "5 3" }, Rows(app));

				// Play back with follownotes: the whole note lasts the tempo (2000 ms), a dotted half 1500.
				app.Click("__movingnotesmod_follownotes");
				app.Click("__movingnotesmod_playbutton");
				System.Windows.Forms.Timer timer3 = (System.Windows.Forms.Timer)app.Field("__movingnotesmod_timer3");
				// Waiting until the counter reads "1" ensures playback has begun before the
				// interval is read.
				app.WaitFor(p => app.Text("__movingnotesmod_notetimectr") == "1");
				Assert.Equal("2000", app.Ctl("__movingnotesmod_tempotextbox").Text);
				Assert.Equal(1500, app.Do(p => timer3.Interval));
				Assert.Equal(-16776961, app.Ctl("__movingnotesmod_nota1").ForeColor.ToArgb());
				// Pause stops timer3 and resets the counter to "0".
				app.Click("__movingnotesmod_pausebutton");
				Assert.False(app.Do(p => timer3.Enabled));
				Assert.Equal("0", app.Ctl("__movingnotesmod_notetimectr").Text);
				app.Click("__movingnotesmod_replaybutton");
				app.WaitFor(p => !timer3.Enabled);
				// After replay finishes, the interval is left at the last note's length: a quarter
				// at tempo 2000 is 2000 / 4 = 500.
				Assert.Equal(500, app.Do(p => timer3.Interval));
				Assert.Equal(-16776961, app.Ctl("__movingnotesmod_nota2").ForeColor.ToArgb());

				// The queued "Yes" answers the question the refresh button asks, so every row and
				// note control goes.
				app.Answers.Enqueue("Yes");
				app.Click("__movingnotesmod_refreshbutton");
				Assert.Empty(Rows(app));
				Assert.Null(app.Ctl("__movingnotesmod_nota1"));
				app.NoErrors();
			}
		}

	}
}
