/*
 * Prepares the note game's form for play and then walks the player through the greeting screens
 * into the game. The setup method disables the form behind a loader panel and builds the progress
 * bar, tempo slider and scroll bar at runtime. It resets the game state, which is held in string
 * fields, and lays out the bars, staff and panels from the form size in var__movingnotesmod_fwidth
 * and var__movingnotesmod_fheight. Its last step is to call __movingnotesmod_enginesetup. The
 * start button then uses instructioncount as a step counter to change the greeting text and to
 * show the panel for the chosen instrument. Every method catches any exception, passes it to
 * ShowError with its own name, and returns an empty string either way.
 */
using System;
using System.Drawing;
using Telnorel.EnhancedControls;
namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Positions here are in design units. Literal values are multiplied by fixX or fixY, and a
		/// control's current pixel value is divided by the factor and then multiplied back, with
		/// the int cast truncating. A form size string that is empty counts as 0 instead of failing
		/// to parse. Other non-numeric text throws, and the exception ends up in the catch at the
		/// bottom.
		/// </summary>
		string __movingnotesmod_gamesetup() {
		try {
		// The form stays disabled while the loader panel, brought to the front, covers it. The
		// progress bar inside the loader then moves through 0, 20, 40, 60 and 80 as setup
		// proceeds.
		__movingnotesmod_gameform.Enabled = bool.Parse("false".ToLower(cul));
		__movingnotesmod_loaderpanel.Visible = bool.Parse("true".ToLower(cul));
		__movingnotesmod_loaderpanel.BringToFront();
		// htControls maps name to control and htObjectNames maps control to name. The old
		// control's reverse entry is removed before it is replaced, so a repeated setup leaves no
		// stale name behind.
		if (htControls["__movingnotesmod_progressbar"] != null) {CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_progressbar"]);}__movingnotesmod_progressbar = new ProgressBar.ProgressBar(CEnhancedObject.GetControlStringOrRef("movingnotesmod", "loaderPanel"), (int)((double)(0)*fixX), (int)((double)(25)*fixY), (int)(((double)(__movingnotesmod_loaderpanel.Width / fixX))*fixX),
		(int)((double)(10)*fixY));htControls["__movingnotesmod_progressbar"] = __movingnotesmod_progressbar;CEnhancedObject.htObjectNames[__movingnotesmod_progressbar] = "__movingnotesmod_progressbar";__movingnotesmod_progressbar.Value = Int32.Parse("0".ToLower(cul));
		__movingnotesmod_progressbar.Minimum = Int32.Parse("0".ToLower(cul));
		__movingnotesmod_progressbar.Maximum = Int32.Parse("100".ToLower(cul));
		// These three images are stretched to the primary screen's full width, not to the form
		// width that the rest of the layout uses.
		__movingnotesmod_image7.Width = (int)(((double)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / fixX)) * fixX);
		__movingnotesmod_image8.Width = (int)(((double)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / fixX)) * fixX);
		__movingnotesmod_image20.Width = (int)(((double)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / fixX)) * fixX);
		// The unchecked cast lets the uint constant reach Color.FromArgb as an int without an
		// overflow error. Since all 32 bits are set, every channel, alpha included, is 255.
		__movingnotesmod_gameform.BackColor = Color.FromArgb(unchecked ((int)4294967295U));
		__movingnotesmod_scorebox.Text = "0".ToString(cul);
		__movingnotesmod_upperbar.Left = (int)(("0".ToLower(cul)) == "" ? 0d : Double.Parse("0".ToLower(cul), cul)*fixX);
		__movingnotesmod_upperbar.Top = (int)(("0".ToLower(cul)) == "" ? 0d : Double.Parse("0".ToLower(cul), cul)*fixY);
		// The upper bar sits at the form's top-left corner and spans the form width. Bar then
		// copies its top, width and height so the two overlap exactly.
		__movingnotesmod_upperbar.Width = (int)((var__movingnotesmod_fwidth) == "" ? 0d : Double.Parse(var__movingnotesmod_fwidth, cul) * fixX);
		__movingnotesmod_bar.Top = (int)(((double)(__movingnotesmod_upperbar.Top / fixY)) * fixY);
		__movingnotesmod_bar.Width = (int)(((double)(__movingnotesmod_upperbar.Width / fixX)) * fixX);
		__movingnotesmod_bar.Height = (int)(((double)(__movingnotesmod_upperbar.Height / fixY)) * fixY);
		__movingnotesmod_mainstaff.Left = (int)(("0".ToLower(cul)) == "" ? 0d : Double.Parse("0".ToLower(cul), cul)*fixX);
		// The main staff starts a fifth of the way down the form. For example, with fheight "600"
		// its top is 600 / 5 = 120 design units before scaling by fixY.
		__movingnotesmod_mainstaff.Top = (int)((var__movingnotesmod_fheight) == "" ? 0d : Double.Parse(var__movingnotesmod_fheight, cul) / 5L * fixY);
		__movingnotesmod_mainstaff.Width = (int)((var__movingnotesmod_fwidth) == "" ? 0d : Double.Parse(var__movingnotesmod_fwidth, cul) * fixX);
		__movingnotesmod_formlib1.ChangeFont(CEnhancedObject.GetControlStringOrRef("movingnotesmod", "gClef"),"Maestro");
		__movingnotesmod_scorebox.Text = "0".ToString(cul);
		__movingnotesmod_missbox.Text = "0".ToString(cul);
		// Right-aligns the tempo light inside the upper bar. With a bar width of 800 and a light
		// width of 40, its left edge is 760.
		__movingnotesmod_tempolight.Left = (int)((((double)(__movingnotesmod_upperbar.Width / fixX)) - ((double)(__movingnotesmod_tempolight.Width / fixX))) * fixX);
		__movingnotesmod_tempolight.Top = (int)(((double)(__movingnotesmod_upperbar.Top / fixY)) * fixY);
		__movingnotesmod_tempolight.MyBitmap = Other.GetBitmapFromString("tempolight1.png");
		// The interval is read from the tempo string as it stands before the state reset below,
		// and an empty string gives 0. The timer stays off until the second start-button click
		// enables it.
		__movingnotesmod_timer1.Interval = (int)(((var__movingnotesmod_tempo) == "") ? 0d : Double.Parse(var__movingnotesmod_tempo, cul));
		__movingnotesmod_timer1.Enabled = bool.Parse("false".ToLower(cul));
		var__movingnotesmod_timing = "11".ToString(cul);
		__movingnotesmod_greetingspanel.Visible = bool.Parse("true".ToLower(cul));
		// Centres the greeting panel horizontally and puts it on the form's bottom edge. With
		// fwidth "800" and a panel width of 200, left = 400 - 100 = 300.
		__movingnotesmod_greetingspanel.Left = (int)(((double)((var__movingnotesmod_fwidth) == "" ? 0d : Double.Parse(var__movingnotesmod_fwidth, cul)) / 2l - ((double)(__movingnotesmod_greetingspanel.Width / fixX) / 2l)) * fixX);
		__movingnotesmod_greetingspanel.Top = (int)((((var__movingnotesmod_fheight) == "" ? 0d : Double.Parse(var__movingnotesmod_fheight, cul)) - ((double)(__movingnotesmod_greetingspanel.Height / fixY))) * fixY);
		// Resets the step counter that __movingnotesmod_startgamebutton_click reads, so each setup
		// restarts the greeting sequence at its first step.
		__movingnotesmod_instructioncount.Text = "1".ToString(cul);
		__movingnotesmod_showbutton.Visible = bool.Parse("false".ToLower(cul));
		// Panel10 is fixed at 35 units high, and image18 is aligned to its bottom edge.
		__movingnotesmod_panel10.Height = (int)(("35".ToLower(cul)) == "" ? 0d : Double.Parse("35".ToLower(cul), cul)*fixY);
		__movingnotesmod_image18.Top = (int)((((double)(__movingnotesmod_panel10.Height / fixY)) - ((double)(__movingnotesmod_image18.Height / fixY))) * fixY);
		__movingnotesmod_replaybutton.BringToFront();
		__movingnotesmod_panel17.Visible = bool.Parse("false".ToLower(cul));
		__movingnotesmod_progressbar.Value = Int32.Parse("20".ToLower(cul));
		__movingnotesmod_panel11.Visible = bool.Parse("false".ToLower(cul));
		// These fields are returned to their starting values here; other methods parse them when
		// they need numbers. They include tempo "100" and the range values 60 and 85.
		var__movingnotesmod_notecounter = "0".ToString(cul);
		var__movingnotesmod_notectr = "0".ToString(cul);
		var__movingnotesmod_rowctr = "0".ToString(cul);
		var__movingnotesmod_nnamer = "0".ToString(cul);
		var__movingnotesmod_nplacer = "20".ToString(cul);
		var__movingnotesmod_faster = "5".ToString(cul);
		var__movingnotesmod_timing = "11".ToString(cul);
		var__movingnotesmod_lastnote = "0".ToString(cul);
		var__movingnotesmod_lightenabled = "false".ToString(cul);
		var__movingnotesmod_beatsoundenabled = "true".ToString(cul);
		var__movingnotesmod_tempo = "100".ToString(cul);
		var__movingnotesmod_hardkeyenabled = "false".ToString(cul);
		var__movingnotesmod_rl1range = "60".ToString(cul);
		var__movingnotesmod_rl2range = "85".ToString(cul);
		__movingnotesmod_sounder.Text = "0".ToString(cul);
		__movingnotesmod_lastn.Text = "0".ToString(cul);
		__movingnotesmod_beater.Text = "1".ToString(cul);
		__movingnotesmod_bridge1.Text = "1".ToString(cul);
		// Panel8 is placed directly above panel1, and image15 is right-aligned inside it. Both are
		// computed again once panel1 has its final size and position.
		__movingnotesmod_panel8.Top = (int)((((double)(__movingnotesmod_panel1.Top / fixY)) - ((double)(__movingnotesmod_panel8.Height / fixY))) * fixY);
		__movingnotesmod_image15.Left = (int)((((double)(__movingnotesmod_panel8.Width / fixX)) - ((double)(__movingnotesmod_image15.Width / fixX))) * fixX);
		// The tempo slider goes inside Panel10 at (5, 30), 100 by 10. Its ValueChanged goes to the
		// shared handler HandleEvent, which tells sources apart by their htObjectNames names.
		if (htControls["__movingnotesmod_trackbar1"] != null) {CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_trackbar1"]);}__movingnotesmod_trackbar1 = new TrackBar.TrackBar(CEnhancedObject.GetControlStringOrRef("movingnotesmod", "Panel10"), (int)((double)(5)*fixX), (int)((double)(30)*fixY), (int)((double)(100)*fixX),
		(int)((double)(10)*fixY), bool.Parse("false".ToLower(cul)));htControls["__movingnotesmod_trackbar1"] = __movingnotesmod_trackbar1;CEnhancedObject.htObjectNames[__movingnotesmod_trackbar1] = "__movingnotesmod_trackbar1";__movingnotesmod_trackbar1.ValueChanged += new System.EventHandler(CEnhancedObject.HandleEvent);
		// The slider runs from 20 to 300 with ticks every 10, and its starting value of 150 lies
		// inside that range.
		__movingnotesmod_trackbar1.Minimum = Int32.Parse("20".ToLower(cul));
		__movingnotesmod_trackbar1.Maximum = Int32.Parse("300".ToLower(cul));
		__movingnotesmod_trackbar1.TickFrequency = Int32.Parse("10".ToLower(cul));
		__movingnotesmod_trackbar1.Value = Int32.Parse("150".ToLower(cul));
		__movingnotesmod_trackbar1.BringToFront();
		__movingnotesmod_progressbar.Value = Int32.Parse("40".ToLower(cul));
		__movingnotesmod_image18.BringToFront();
		__movingnotesmod_replaybutton.BringToFront();
		__movingnotesmod_pausebutton.BringToFront();
		__movingnotesmod_playbutton.BringToFront();
		// Panel14 takes panel1's current top-left corner and starts hidden.
		__movingnotesmod_panel14.Left = (int)(((double)(__movingnotesmod_panel1.Left / fixX)) * fixX);
		__movingnotesmod_panel14.Top = (int)(((double)(__movingnotesmod_panel1.Top / fixY)) * fixY);
		__movingnotesmod_panel14.Visible = bool.Parse("false".ToLower(cul));
		__movingnotesmod_panel18.Visible = bool.Parse("false".ToLower(cul));
		// Panel18 sits directly above panel8. It is computed again near the end, after panel8 has
		// moved with panel1.
		__movingnotesmod_panel18.Top = (int)((((double)(__movingnotesmod_panel8.Top / fixY)) - ((double)(__movingnotesmod_panel18.Height / fixY))) * fixY);
		__movingnotesmod_progressbar.Value = Int32.Parse("60".ToLower(cul));
		// __movingnotesmod_gamepause is called here, before the scroll bar is created and before
		// panel1 is resized.
		__movingnotesmod_gamepause();
		// Creates a hidden horizontal scroll bar on the game form at panel1's corner, as wide as
		// the form and 15 units high. Its ValueChanged goes to HandleEvent like the slider's does.
		if (htControls["__movingnotesmod_bar1"] != null) {CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_bar1"]);}__movingnotesmod_bar1 = new ScrollBar.ScrollBar(CEnhancedObject.GetControlStringOrRef("movingnotesmod", "gameForm"), (int)(((double)(__movingnotesmod_panel1.Left / fixX))*fixX), (int)(((double)(__movingnotesmod_panel1.Top / fixY))*fixY), (int)(((var__movingnotesmod_fwidth) == "" ? 0d : Double.Parse(var__movingnotesmod_fwidth, cul))*fixX),
		(int)((double)(15)*fixY), bool.Parse("false".ToLower(cul)));htControls["__movingnotesmod_bar1"] = __movingnotesmod_bar1;CEnhancedObject.htObjectNames[__movingnotesmod_bar1] = "__movingnotesmod_bar1";__movingnotesmod_bar1.ValueChanged += new System.EventHandler(CEnhancedObject.HandleEvent);
		__movingnotesmod_bar1.LargeChange = Int32.Parse("20".ToLower(cul));
		__movingnotesmod_bar1.SmallChange = Int32.Parse("5".ToLower(cul));
		__movingnotesmod_bar1.Visible = bool.Parse("false".ToLower(cul));
		__movingnotesmod_panel19.Visible = bool.Parse("false".ToLower(cul));
		__movingnotesmod_panel1.Visible = bool.Parse("false".ToLower(cul));
		// Panel1 is hidden and moved to the left edge. It is shown again by the start button for
		// the Piano setup.
		__movingnotesmod_panel1.Left = (int)(("0".ToLower(cul)) == "" ? 0d : Double.Parse("0".ToLower(cul), cul)*fixX);
		// Runs only on the first setup. If the letter guide is unchecked, panel1 becomes 90 units
		// high and is pinned to the form bottom; for example, fheight 600 gives top 510. The flag
		// is cleared whether or not the guide is checked, so this resize happens at most once.
		if (LCompareEqual(var__movingnotesmod_gamefirsttime, "true")) {
		if (__movingnotesmod_letterguide.Checked.ToString(cul).ToLower(cul) == "false".ToString(cul).ToLower(cul)) {
		__movingnotesmod_panel1.Height = (int)(("90".ToLower(cul)) == "" ? 0d : Double.Parse("90".ToLower(cul), cul)*fixY);
		__movingnotesmod_panel1.Top = (int)((((var__movingnotesmod_fheight) == "" ? 0d : Double.Parse(var__movingnotesmod_fheight, cul)) - ((double)(__movingnotesmod_panel1.Height / fixY))) * fixY);
		}
		var__movingnotesmod_gamefirsttime = "false".ToString(cul);
		}
		__movingnotesmod_panel1.Enabled = bool.Parse("true".ToLower(cul));
		// Widens panel1 one step at a time with __movingnotesmod_widthinc_click until its width in
		// design units reaches the form width. The scroll bar's top is moved to panel1's top after
		// each step. An empty fwidth counts as 0, so the loop does not run at all.
		while (!(((double)(__movingnotesmod_panel1.Width / fixX)) >= ((var__movingnotesmod_fwidth) == "" ? 0d : Double.Parse(var__movingnotesmod_fwidth, cul)))) {
		__movingnotesmod_widthinc_click();
		__movingnotesmod_bar1.Top =  (int)(((double)(__movingnotesmod_panel1.Top / fixY))*fixY);
		}
		// The letter strip below the keys is 15 times as wide as n1, starts at panel1's left, and
		// sits just under n1's bottom edge.
		__movingnotesmod_cdefg.Width = (int)(((double)(__movingnotesmod_n1.Width / fixX)) * 15l * fixX);
		__movingnotesmod_cdefg.Top = (int)((((double)(__movingnotesmod_n1.Top / fixY)) + ((double)(__movingnotesmod_n1.Height / fixY))) * fixY);
		__movingnotesmod_cdefg.Left = (int)(((double)(__movingnotesmod_panel1.Left / fixX))*fixX);
		__movingnotesmod_image13.Left = (int)((((double)(__movingnotesmod_panel1.Width / fixX)) - ((double)(__movingnotesmod_image13.Width / fixX))) * fixX);
		__movingnotesmod_panel8.Top = (int)((((double)(__movingnotesmod_panel1.Top / fixY)) - ((double)(__movingnotesmod_panel8.Height / fixY))) * fixY);
		__movingnotesmod_image15.Left = (int)((((double)(__movingnotesmod_panel8.Width / fixX)) - ((double)(__movingnotesmod_image15.Width / fixX))) * fixX);
		__movingnotesmod_progressbar.Value = Int32.Parse("80".ToLower(cul));
		__movingnotesmod_panel2.Visible = bool.Parse("false".ToLower(cul));
		// Panel2 is centred on the form by taking half the form size minus half its own size on
		// each axis.
		__movingnotesmod_panel2.Top = (int)((((var__movingnotesmod_fheight) == "" ? 0d : Double.Parse(var__movingnotesmod_fheight, cul)) / 2l - ((double)(__movingnotesmod_panel2.Height / fixY) / 2l)) * fixY);
		__movingnotesmod_panel2.Left = (int)((((var__movingnotesmod_fwidth) == "" ? 0d : Double.Parse(var__movingnotesmod_fwidth, cul)) / 2l - ((double)(__movingnotesmod_panel2.Width / fixX) / 2l)) * fixX);
		__movingnotesmod_panel3.Visible = bool.Parse("false".ToLower(cul));
		// Panel3 uses panel2's size in the same formula, so both panels share one top-left corner.
		__movingnotesmod_panel3.Top = (int)((((var__movingnotesmod_fheight) == "" ? 0d : Double.Parse(var__movingnotesmod_fheight, cul)) / 2l - ((double)(__movingnotesmod_panel2.Height / fixY) / 2l)) * fixY);
		__movingnotesmod_panel3.Left = (int)((((var__movingnotesmod_fwidth) == "" ? 0d : Double.Parse(var__movingnotesmod_fwidth, cul)) / 2l - ((double)(__movingnotesmod_panel2.Width / fixX) / 2l)) * fixX);
		__movingnotesmod_panel4.Visible = bool.Parse("false".ToLower(cul));
		// Panel4 is centred horizontally on the bottom edge of the form, and panel5 takes the same
		// corner.
		__movingnotesmod_panel4.Top = (int)((((var__movingnotesmod_fheight) == "" ? 0d : Double.Parse(var__movingnotesmod_fheight, cul)) - ((double)(__movingnotesmod_panel4.Height / fixY))) * fixY);
		__movingnotesmod_panel4.Left = (int)((((var__movingnotesmod_fwidth) == "" ? 0d : Double.Parse(var__movingnotesmod_fwidth, cul)) / 2l - ((double)(__movingnotesmod_panel4.Width / fixX) / 2l)) * fixX);
		__movingnotesmod_panel5.Left = (int)(((double)(__movingnotesmod_panel4.Left / fixX)) * fixX);
		__movingnotesmod_panel5.Top = (int)(((double)(__movingnotesmod_panel4.Top / fixY)) * fixY);
		__movingnotesmod_panel5.Visible = bool.Parse("false".ToLower(cul));
		__movingnotesmod_panel18.Top = (int)((((double)(__movingnotesmod_panel8.Top / fixY)) - ((double)(__movingnotesmod_panel18.Height / fixY))) * fixY);
		// The engine is set up last, after every layout step and state reset above has finished.
		__movingnotesmod_enginesetup();
		return "";
		} catch(Exception __error) {
		// Errors are reported under this method's name, and the method still returns an empty
		// string.
		ShowError(__error, "_movingnotesmod_gamesetup"); return "";}}
		
		/// <summary>
		/// Passes the click on to the start button's handler, so both controls follow the same
		/// greeting steps.
		/// </summary>
		string __movingnotesmod_linktostartgamebutton_click() {
		try {
		__movingnotesmod_startgamebutton_click();
		return "";
		} catch(Exception __error) {
		ShowError(__error, "_movingnotesmod_linktostartgamebutton_click"); return "";}}
		
		/// <summary>
		/// Each click advances through the greeting steps held in instructioncount. On "1" the text
		/// changes and the counter becomes "2". On "2" the greeting closes, the instrument panel is
		/// shown, and play begins. Any other text does nothing.
		/// </summary>
		string __movingnotesmod_startgamebutton_click() {
		try {
		if (__movingnotesmod_instructioncount.Text == "1".ToString(cul)) {
		__movingnotesmod_label1.Text = "You can pause the game by clicking the Red Button at the top...".ToString(cul);
		__movingnotesmod_instructioncount.Text = "2".ToString(cul);
		} else if (__movingnotesmod_instructioncount.Text == "2".ToString(cul)) {
		__movingnotesmod_greetingspanel.Visible = bool.Parse("false".ToLower(cul));
		__movingnotesmod_instructioncount.Text = "3".ToString(cul);
		// Only the setup values Piano, Violin and Viola show and enable a panel; any other value
		// leaves all three hidden.
		if (LCompareEqual(var__movingnotesmod_setup, "Piano")) {
		__movingnotesmod_panel1.Visible = bool.Parse("true".ToLower(cul));
		__movingnotesmod_panel1.Enabled = bool.Parse("true".ToLower(cul));
		} else if (LCompareEqual(var__movingnotesmod_setup, "Violin")) {
		__movingnotesmod_panel15.Visible = bool.Parse("true".ToLower(cul));
		__movingnotesmod_panel15.Enabled = bool.Parse("true".ToLower(cul));
		} else if (LCompareEqual(var__movingnotesmod_setup, "Viola")) {
		__movingnotesmod_panel16.Visible = bool.Parse("true".ToLower(cul));
		__movingnotesmod_panel16.Enabled = bool.Parse("true".ToLower(cul));
		}
		// Unless the game type is "instruments", the timer is switched on and the game resumes.
		if ((!LCompareEqual(var__movingnotesmod_gametype, "instruments"))==true) {
		__movingnotesmod_timer1.Enabled = bool.Parse("true".ToLower(cul));
		__movingnotesmod_gameresume();
		}
		// The colour's ARGB integer is compared as a string with a fixed value. When they match,
		// keyboard focus goes to the hard-keys control; otherwise it goes to the first note key
		// n1.
		if (__movingnotesmod_hardkeys.BackColor.ToArgb().ToString(cul) == "-16776961") {
		__movingnotesmod_hardkeys.Focus();
		} else {
		__movingnotesmod_n1.Focus();
		}
		} else if (__movingnotesmod_instructioncount.Text == "3".ToString(cul)) {
		// From the third click on, the counter stays at "3". Each later click shows the instrument
		// panel again and resumes play, but it neither enables the timer nor moves the focus.
		__movingnotesmod_greetingspanel.Visible = bool.Parse("false".ToLower(cul));
		if (LCompareEqual(var__movingnotesmod_setup, "Piano")) {
		__movingnotesmod_panel1.Visible = bool.Parse("true".ToLower(cul));
		__movingnotesmod_panel1.Enabled = bool.Parse("true".ToLower(cul));
		} else if (LCompareEqual(var__movingnotesmod_setup, "Violin")) {
		__movingnotesmod_panel15.Visible = bool.Parse("true".ToLower(cul));
		__movingnotesmod_panel15.Enabled = bool.Parse("true".ToLower(cul));
		} else if (LCompareEqual(var__movingnotesmod_setup, "Viola")) {
		__movingnotesmod_panel16.Visible = bool.Parse("true".ToLower(cul));
		__movingnotesmod_panel16.Enabled = bool.Parse("true".ToLower(cul));
		}
		if ((!LCompareEqual(var__movingnotesmod_gametype, "instruments"))==true) {
		__movingnotesmod_gameresume();
		}
		}
		return "";
		} catch(Exception __error) {
		ShowError(__error, "_movingnotesmod_startgamebutton_click"); return "";}}
		
	}
}
