/*
 * Event handlers for a note-game screen that move the on-screen keyboard panel, close the settings
 * panels, restore default keyboard size and position, switch between letter and piano keyboards,
 * choose an instrument and choose a clef. Positions are computed in design units: each pixel value
 * is divided by fixX or fixY, adjusted, then multiplied back. Whenever panel1 moves, panel8 is
 * placed directly above it, image15 is right-aligned inside panel8, bar1 takes panel1's Top and
 * panel18 takes panel8's Top. Every handler catches any exception, passes it to ShowError with the
 * handler's name, and returns an empty string.
 */
namespace Telnorel {
    using EnhancedControls;
    using System;
    using System.Windows.Forms;

    public partial class b4p {
		/// <summary>
		/// Moves panel1 down two design units, e.g. with fixY 1.5 and Top 150: 150/1.5 = 100, plus
		/// 2 gives 102, times 1.5 gives 153 px. The following lines must run in this order because
		/// panel8 reads panel1's new Top and panel18 reads panel8's new Top.
		/// </summary>
		private string __movingnotesmod_downcontrol_click() {
			      try {
			((Control)__movingnotesmod_panel1).Top=(int)((((double)((Control)__movingnotesmod_panel1).Top/fixY)+2)*fixY);
			((Control)__movingnotesmod_panel8).Top=(int)((((double)((Control)__movingnotesmod_panel1).Top/fixY)-((double)((Control)__movingnotesmod_panel8).Height/fixY))*fixY);
			((Control)__movingnotesmod_image15).Left=(int)((((double)((Control)__movingnotesmod_panel8).Width/fixX)-((double)((Control)__movingnotesmod_image15).Width/fixX))*fixX);
			// Dividing and then multiplying by fixY gives back panel1's Top apart from int
			// truncation, so bar1 lines up with the keyboard's top edge.
			__movingnotesmod_bar1.Top=(int)(((double)((Control)__movingnotesmod_panel1).Top/fixY)*fixY);
			((Control)__movingnotesmod_panel18).Top=(int)(((double)((Control)__movingnotesmod_panel8).Top/fixY)*fixY);
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_downcontrol_click");return ""; }
		}
		/// <summary>
		/// Shifts panel1 right by two design units; only its Left changes, yet panel8, image15,
		/// bar1 and panel18 are still realigned by the same steps as the down handler, all of which
		/// depend only on Top and widths.
		/// </summary>
		private string __movingnotesmod_rightcontrol_click() {
			      try {
			((Control)__movingnotesmod_panel1).Left=(int)((((double)((Control)__movingnotesmod_panel1).Left/fixX)+2)*fixX);
			((Control)__movingnotesmod_panel8).Top=(int)((((double)((Control)__movingnotesmod_panel1).Top/fixY)-((double)((Control)__movingnotesmod_panel8).Height/fixY))*fixY);
			((Control)__movingnotesmod_image15).Left=(int)((((double)((Control)__movingnotesmod_panel8).Width/fixX)-((double)((Control)__movingnotesmod_image15).Width/fixX))*fixX);
			__movingnotesmod_bar1.Top=(int)(((double)((Control)__movingnotesmod_panel1).Top/fixY)*fixY);
			((Control)__movingnotesmod_panel18).Top=(int)(((double)((Control)__movingnotesmod_panel8).Top/fixY)*fixY);
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_rightcontrol_click");return ""; }
		}
		/// <summary>
		/// Shifts panel1 left by two design units with no lower bound, so repeated clicks can give
		/// a negative Left.
		/// </summary>
		private string __movingnotesmod_leftcontrol_click() {
			      try {
			((Control)__movingnotesmod_panel1).Left=(int)((((double)((Control)__movingnotesmod_panel1).Left/fixX)-2)*fixX);
			((Control)__movingnotesmod_panel8).Top=(int)((((double)((Control)__movingnotesmod_panel1).Top/fixY)-((double)((Control)__movingnotesmod_panel8).Height/fixY))*fixY);
			((Control)__movingnotesmod_image15).Left=(int)((((double)((Control)__movingnotesmod_panel8).Width/fixX)-((double)((Control)__movingnotesmod_image15).Width/fixX))*fixX);
			__movingnotesmod_bar1.Top=(int)(((double)((Control)__movingnotesmod_panel1).Top/fixY)*fixY);
			((Control)__movingnotesmod_panel18).Top=(int)(((double)((Control)__movingnotesmod_panel8).Top/fixY)*fixY);
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_leftcontrol_click");return ""; }
		}
		/// <summary>
		/// Forwards to the done handler, so both controls close the panels and resume the game the
		/// same way.
		/// </summary>
		private string __movingnotesmod_linktodonebutton_click() {
			      try {
			__movingnotesmod_donebutton_click();
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_linktodonebutton_click");return ""; }
		}
		/// <summary>
		/// Hides panel2 and panel3 and resumes the game before any focus change.
		/// </summary>
		private string __movingnotesmod_donebutton_click() {
			      try {
			((Control)__movingnotesmod_panel2).Visible=bool.Parse("false".ToLower(cul));
			((Control)__movingnotesmod_panel3).Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_gameresume();
			// When the hard-key flag compares equal to "true", focus passes through panel1 and
			// ends on hardkeys, the later call.
			if (LCompareEqual(var__movingnotesmod_hardkeyenabled, "true"))  {
				((Control)__movingnotesmod_panel1).Focus();
				((Control)__movingnotesmod_hardkeys).Focus();
			}
			// Compares hardkeys' background ARGB value, formatted as an invariant-style string via
			// cul, against a fixed number; on a match hardkeys gets focus even when the flag check
			// above did not apply.
			if (((Control)__movingnotesmod_hardkeys).BackColor.ToArgb().ToString(cul) == "-16776961")  {
				((Control)__movingnotesmod_hardkeys).Focus();
			}
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_donebutton_click");return ""; }
		}
		/// <summary>
		/// Unchecks the letter guide and runs its click handler so the guide's display follows the
		/// checkbox, then puts panel1 at Left 0 with a height of 90 design units.
		/// </summary>
		private string __movingnotesmod_defaultbutton_click() {
			      try {
			__movingnotesmod_letterguide.Checked=bool.Parse("false".ToLower(cul));
			__movingnotesmod_letterguide_click();
			((Control)__movingnotesmod_panel1).Left=(int)(0*fixX);
			((Control)__movingnotesmod_panel1).Height=(int)(90*fixY);
			if ((((double)((Control)__movingnotesmod_n1).Height/fixY)>80))  {
				// Steps n1's height one handler call at a time until its height in design units
				// formats exactly as "80"; the loop ends only when heightdec or heightinc changes
				// n1.Height to that value.
				while (!((((Control)__movingnotesmod_n1).Height/fixY).ToString(cul) == "80")) {
					__movingnotesmod_heightdec_click();
				}
			}
			else if ((((double)((Control)__movingnotesmod_n1).Height/fixY)<80))  {
				while (!((((Control)__movingnotesmod_n1).Height/fixY).ToString(cul) == "80")) {
					__movingnotesmod_heightinc_click();
				}
			}
			((Control)__movingnotesmod_panel1).Top=(int)((((var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul))-((double)((Control)__movingnotesmod_panel1).Height/fixY))*fixY));
			// Grows panel1 until its width is at least fwidth, or in the else branch shrinks it
			// until at most fwidth, so the final width can pass fwidth by up to one width step.
			if ((((double)((Control)__movingnotesmod_panel1).Width/fixX)<(var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul))))  {
				while (!(((double)((Control)__movingnotesmod_panel1).Width/fixX)>=(var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)))) {
					__movingnotesmod_widthinc_click();
				}
			}
			else if ((((double)((Control)__movingnotesmod_panel1).Width/fixX)>(var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul))))  {
				while (!(((double)((Control)__movingnotesmod_panel1).Width/fixX)<=(var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)))) {
					__movingnotesmod_widthdec_click();
				}
			}
			// The message box is modal, so the resize and the realignment below run only after the
			// user dismisses it.
			MessageBox.Show ("Back To Default Settings", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			// After the resize, image13 is right-aligned inside panel1, and panel8 and image15 are
			// realigned against panel1's new Top.
			__movingnotesmod_screen3_resize();
			((Control)__movingnotesmod_image13).Left=(int)((((double)((Control)__movingnotesmod_panel1).Width/fixX)-((double)((Control)__movingnotesmod_image13).Width/fixX))*fixX);
			((Control)__movingnotesmod_panel8).Top=(int)((((double)((Control)__movingnotesmod_panel1).Top/fixY)-((double)((Control)__movingnotesmod_panel8).Height/fixY))*fixY);
			((Control)__movingnotesmod_image15).Left=(int)((((double)((Control)__movingnotesmod_panel8).Width/fixX)-((double)((Control)__movingnotesmod_image15).Width/fixX))*fixX);
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_defaultbutton_click");return ""; }
		}
		/// <summary>
		/// The button text holds the state: "Letters" means the piano panel1 is showing. That
		/// branch hides panel1, shows panel14 at panel1's Left on the bottom edge, moves panel8
		/// above panel14 and relabels the button "Piano"; the else branch reverses this and puts
		/// panel8 back above panel1.
		/// </summary>
		private string __movingnotesmod_lettersbutton_click() {
			      try {
			if (((Control)__movingnotesmod_lettersbutton).Text == "Letters")  {
				((Control)__movingnotesmod_panel1).Visible=bool.Parse("false".ToLower(cul));
				((Control)__movingnotesmod_panel14).Visible=bool.Parse("true".ToLower(cul));
				((Control)__movingnotesmod_panel14).Left=(int)(((double)((Control)__movingnotesmod_panel1).Left/fixX)*fixX);
				((Control)__movingnotesmod_panel14).Top=(int)((((var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul))-((double)((Control)__movingnotesmod_panel14).Height/fixY))*fixY));
				((Control)__movingnotesmod_panel8).Top=(int)((((double)((Control)__movingnotesmod_panel14).Top/fixY)-((double)((Control)__movingnotesmod_panel8).Height/fixY))*fixY);
				((Control)__movingnotesmod_lettersbutton).Text="Piano";
				// In the instruments game type the letter panel is still shown but disabled, and a
				// message tells the user.
				if (LCompareEqual(var__movingnotesmod_gametype, "instruments"))  {
					((Control)__movingnotesmod_panel14).Enabled=bool.Parse("false".ToLower(cul));
					MessageBox.Show ("this is disabled.", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				}
			}
			else {
				((Control)__movingnotesmod_panel1).Visible=bool.Parse("true".ToLower(cul));
				((Control)__movingnotesmod_panel14).Visible=bool.Parse("false".ToLower(cul));
				((Control)__movingnotesmod_panel8).Top=(int)((((double)((Control)__movingnotesmod_panel1).Top/fixY)-((double)((Control)__movingnotesmod_panel8).Height/fixY))*fixY);
				((Control)__movingnotesmod_lettersbutton).Text="Letters";
			}
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_lettersbutton_click");return ""; }
		}
		/// <summary>
		/// Centres panel17 on the form size, e.g. fheight 600 and a panel height of 200 units give
		/// Top (300 - 100) = 200 units, then pauses the game and brings the panel to the front with
		/// focus.
		/// </summary>
		private string __movingnotesmod_instrumentbutton_click() {
			      try {
			((Control)__movingnotesmod_panel17).Top=(int)(((((var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul))/2)-((double)((Control)__movingnotesmod_panel17).Height/fixY)/2)*fixY));
			((Control)__movingnotesmod_panel17).Left=(int)(((((var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul))/2)-((double)((Control)__movingnotesmod_panel17).Width/fixX)/2)*fixX));
			((Control)__movingnotesmod_panel17).Visible=bool.Parse("true".ToLower(cul));
			__movingnotesmod_gamepause();
			((Control)__movingnotesmod_panel17).Focus();
			((Control)__movingnotesmod_panel17).BringToFront();
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_instrumentbutton_click");return ""; }
		}
		/// <summary>
		/// Panel1's visibility decides whether piano is already active: bool.ToString gives
		/// "False", which is lowercased before comparing.
		/// </summary>
		private string __movingnotesmod_pianoinstrument_click() {
			      try {
			if (((Control)__movingnotesmod_panel1).Visible.ToString(cul).ToLower(cul) == "false")  {
				((Control)__movingnotesmod_panel1).Visible=bool.Parse("true".ToLower(cul));
				((Control)__movingnotesmod_panel1).Focus();
				// Keyboard setup runs after panel1 is shown and focused; panel17 is then hidden
				// and the game resumed.
				__movingnotesmod_pianokeyboardsetup();
				((Control)__movingnotesmod_panel9).Visible=bool.Parse("true".ToLower(cul));
				__movingnotesmod_infotext.Text="Instrument Changed to Piano.";
				((Control)__movingnotesmod_panel17).Visible=bool.Parse("false".ToLower(cul));
				__movingnotesmod_gameresume();
			}
			else {
				((Control)__movingnotesmod_panel9).Visible=bool.Parse("true".ToLower(cul));
				// In this branch panel17 stays open and the game stays paused; only the info
				// message is shown.
				__movingnotesmod_infotext.Text="Instrument is already a Piano.";
			}
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_pianoinstrument_click");return ""; }
		}
		private string __movingnotesmod_violininstrument_click() {
			      try {
			// Violin is treated as active when panel15 is visible; this handler does not itself
			// change the visibility of panel15 or panel1.
			if (((Control)__movingnotesmod_panel15).Visible.ToString(cul).ToLower(cul) == "false")  {
				// On a switch the violin setup runs first, then the info message, hiding panel17
				// and resuming the game, as in the piano case.
				__movingnotesmod_violinkeyboardsetup();
				((Control)__movingnotesmod_panel9).Visible=bool.Parse("true".ToLower(cul));
				__movingnotesmod_infotext.Text="Instrument Changed to Violin.";
				((Control)__movingnotesmod_panel17).Visible=bool.Parse("false".ToLower(cul));
				__movingnotesmod_gameresume();
			}
			else {
				((Control)__movingnotesmod_panel9).Visible=bool.Parse("true".ToLower(cul));
				__movingnotesmod_infotext.Text="Instrument is already a Violin.";
			}
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_violininstrument_click");return ""; }
		}
		private string __movingnotesmod_violainstrument_click() {
			      try {
			// Viola is treated as active when panel16 is visible; the flow matches the violin
			// handler.
			if (((Control)__movingnotesmod_panel16).Visible.ToString(cul).ToLower(cul) == "false")  {
				__movingnotesmod_violakeyboardsetup();
				((Control)__movingnotesmod_panel9).Visible=bool.Parse("true".ToLower(cul));
				__movingnotesmod_infotext.Text="Instrument Changed to Viola.";
				((Control)__movingnotesmod_panel17).Visible=bool.Parse("false".ToLower(cul));
				__movingnotesmod_gameresume();
			}
			else {
				((Control)__movingnotesmod_panel9).Visible=bool.Parse("true".ToLower(cul));
				__movingnotesmod_infotext.Text="Instrument is already a Viola.";
			}
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_violainstrument_click");return ""; }
		}
		private string __movingnotesmod_gclefset_click() {
			      try {
			// Stores the clef as a one-character string and redraws the main staff with argument
			// "0" so the new clef is used.
			var__movingnotesmod_clef="&";
			__movingnotesmod_mainstaffrefresh("0");
			((Control)__movingnotesmod_panel21).Visible=bool.Parse("false".ToLower(cul));
			((Control)__movingnotesmod_greetingspanel).BringToFront();
			// Marks the composer as opened; this handler does not resume the game paused by the
			// change-clef handler.
			var__movingnotesmod_composeropened="true";
			((Control)__movingnotesmod_panel4).BringToFront();
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_gclefset_click");return ""; }
		}
		private string __movingnotesmod_fclefset_click() {
			      try {
			// Same steps as the G-clef handler, storing "?" as the clef character instead.
			var__movingnotesmod_clef="?";
			__movingnotesmod_mainstaffrefresh("0");
			((Control)__movingnotesmod_panel21).Visible=bool.Parse("false".ToLower(cul));
			((Control)__movingnotesmod_greetingspanel).BringToFront();
			var__movingnotesmod_composeropened="true";
			((Control)__movingnotesmod_panel4).BringToFront();
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_fclefset_click");return ""; }
		}
		private string __movingnotesmod_changeclef_click() {
			      try {
			// Pauses first, then shows the paused message in panel9 and the clef chooser panel21
			// in front; a clef handler later hides panel21.
			__movingnotesmod_gamepause();
			((Control)__movingnotesmod_panel9).Visible=bool.Parse("true".ToLower(cul));
			__movingnotesmod_infotext.Text="game is paused, press play ^";
			((Control)__movingnotesmod_panel9).BringToFront();
			((Control)__movingnotesmod_panel21).Visible=bool.Parse("true".ToLower(cul));
			((Control)__movingnotesmod_panel21).BringToFront();
			return "";
		}catch(System.Exception ___ex) {ShowError(___ex,"_movingnotesmod_changeclef_click");return ""; }
		}
        }
        }
