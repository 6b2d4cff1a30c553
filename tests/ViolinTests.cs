/*
 * Drives the game's instrument menu through an App helper: Choose switches the instrument and
 * checks which keyboard panel is shown, Play presses every button of a keyboard in order and
 * checks the highlighting, and the test uses both in free play and then in a timed level, where
 * viola and violin hits must move the score.
 */
using System.Windows.Forms;
using Xunit;

namespace Telnorel.Tests
{
	public class ViolinTests
	{
		private static void Choose(App app, string instrument, string panel, string message)
		{
			app.Click("__movingnotesmod_instrumentbutton");
			Assert.True(app.Do(p => app.Ctl("__movingnotesmod_panel17").Visible));
			app.Click("__movingnotesmod_" + instrument + "instrument");
			Assert.Equal(message, app.Ctl("__movingnotesmod_infotext").Text);
			// Exactly the named panel among the three must be visible, so a keyboard left on
			// screen fails the check.
			foreach (string keyboard in new[] { "panel1", "panel15", "panel16" })
				Assert.Equal(keyboard == panel, app.Do(p => app.Ctl("__movingnotesmod_" + keyboard).Visible));
		}

		// Each button plays its note through key n<first + i>, which lights, and is the only one lit.
		private static void Play(App app, string buttons, int from, int first)
		{
			for (int i = from; i <= 26; i++)
			{
				app.Click("__movingnotesmod_" + buttons + i);
				Assert.Equal(-16776961, app.Ctl("__movingnotesmod_n" + (first + i - from)).BackColor.ToArgb());
				Assert.Equal(-16776961, app.Ctl("__movingnotesmod_" + buttons + i).ForeColor.ToArgb());
				// The previous button must go back to the unlit value; on the first press
				// violinn26 is checked instead, which in the viola run is the button the violin
				// run left lit.
				Assert.Equal(-16777216, app.Ctl(i > from ? "__movingnotesmod_" + buttons + (i - 1) : "__movingnotesmod_violinn26").ForeColor.ToArgb());
			}
		}

		[Fact]
		public void J21ViolinAndViolaKeyboardsSwapPlayLightAndScore()
		{
			using (App app = Game.NewPlayer("Fiddler"))
			{
				app.Choose("3");
				Choose(app, "violin", "panel15", "Instrument Changed to Violin.");
				// Choosing the current instrument again changes only the message.
				Choose(app, "violin", "panel15", "Instrument is already a Violin.");
				Play(app, "violinn", 1, 1);
				Choose(app, "viola", "panel16", "Instrument Changed to Viola.");
				Play(app, "violan", 1, 1);
				Choose(app, "piano", "panel1", "Instrument Changed to Piano.");

				// In a random level the viola and violin buttons score like the piano keys.
				app.Answers.Enqueue("Yes");
				app.Click("__movingnotesmod_homebutton1");
				app.Choose("1");
				app.TapLevel(0);
				app.StartClock("30", "5");
				Choose(app, "viola", "panel16", "Instrument Changed to Viola.");
				app.WaitFor(p => app.TryHit(k => app.Click("__movingnotesmod_violan" + k)) != null);
				Assert.Equal("1", app.Text("__movingnotesmod_scorebox"));
				app.Click("__movingnotesmod_violan13");
				Assert.Equal("0", app.Text("__movingnotesmod_scorebox"));
				// Level 1's notes (C1 to E1) are played on the violin's lowest buttons.
				Choose(app, "violin", "panel15", "Instrument Changed to Violin.");
				app.WaitFor(p => app.TryHit(k => app.Click("__movingnotesmod_violinn" + k)) != null);
				Assert.Equal("1", app.Text("__movingnotesmod_scorebox"));
				app.Click("__movingnotesmod_violinn13");
				Assert.Equal("0", app.Text("__movingnotesmod_scorebox"));
				app.NoErrors();
			}
		}
	}
}
