/*
 * Lays out and drives an on-screen keyboard in the movingnotesmod screen of the partial class b4p:
 * it resizes the keys, scrolls them with bar1, toggles a letter strip and a score panel, and
 * handles a press of key n1. Every handler works on shared control fields and on settings held as
 * strings, such as var__movingnotesmod_fwidth. Each converts between scaled pixels and layout
 * units by dividing by fixX or fixY and multiplying back. The scrollbar range is recomputed with
 * the same formula in three handlers, so any change to how panel1 is sized must keep that formula
 * in step. Each handler returns an empty string and reports any exception through ShowError under
 * its own name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telnorel {
	public partial class b4p{

	/// <summary>
	/// Narrows the keyboard by one layout unit per wide key. The fifteen keys n1–n13, n24 and n25
	/// each lose one unit and panel1 loses fifteen, so the panel still fits them exactly. Each
	/// key's Left is chained from the previous key's Left plus Width, so they stay edge to edge.
	/// For example, if n1 goes from 40 to 39 units, n2 starts at 39, n3 at 78 and n4 at 117. Only
	/// n1 and n14 shrink from their own width; the other keys copy n1 or n14, so those two set the
	/// sizes.
	/// </summary>
	private String __movingnotesmod_widthdec_click() {
		// The narrow keys n14–n23 and n26 sit half a wide key past the Left of a wide key, some
		// with an extra 3 units. They follow n1, n2, n4, n5, n6, n8, n9, n11, n12, n13 and n25,
		// skipping n3, n7 and n10, which groups them in runs of two and three. n26's width is not
		// changed here. cdefg goes directly under n1 and is made fifteen wide keys across. Keys
		// are positioned from ones already moved, so the order of these assignments matters.
		try{
			((Control)__movingnotesmod_panel1).Width = (Int32)((((Control)__movingnotesmod_panel1).Width / fixX - 15)*fixX);
			((Control)__movingnotesmod_n1).Left = (Int32)((0)*fixX);
			((Control)__movingnotesmod_n1).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX - 1)*fixX);
			((Control)__movingnotesmod_n2).Left = (Int32)((((Control)__movingnotesmod_n1).Width / fixX + ((Control)__movingnotesmod_n1).Left / fixX)*fixX);
			((Control)__movingnotesmod_n2).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n3).Left = (Int32)((((Control)__movingnotesmod_n2).Width / fixX + ((Control)__movingnotesmod_n2).Left / fixX)*fixX);
			((Control)__movingnotesmod_n3).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n4).Left = (Int32)((((Control)__movingnotesmod_n3).Width / fixX + ((Control)__movingnotesmod_n3).Left / fixX)*fixX);
			((Control)__movingnotesmod_n4).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n5).Left = (Int32)((((Control)__movingnotesmod_n4).Width / fixX + ((Control)__movingnotesmod_n4).Left / fixX)*fixX);
			((Control)__movingnotesmod_n5).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n6).Left = (Int32)((((Control)__movingnotesmod_n5).Width / fixX + ((Control)__movingnotesmod_n5).Left / fixX)*fixX);
			((Control)__movingnotesmod_n6).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n7).Left = (Int32)((((Control)__movingnotesmod_n6).Width / fixX + ((Control)__movingnotesmod_n6).Left / fixX)*fixX);
			((Control)__movingnotesmod_n7).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n8).Left = (Int32)((((Control)__movingnotesmod_n7).Width / fixX + ((Control)__movingnotesmod_n7).Left / fixX)*fixX);
			((Control)__movingnotesmod_n8).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n9).Left = (Int32)((((Control)__movingnotesmod_n8).Width / fixX + ((Control)__movingnotesmod_n8).Left / fixX)*fixX);
			((Control)__movingnotesmod_n9).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n10).Left = (Int32)((((Control)__movingnotesmod_n9).Width / fixX + ((Control)__movingnotesmod_n9).Left / fixX)*fixX);
			((Control)__movingnotesmod_n10).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n11).Left = (Int32)((((Control)__movingnotesmod_n10).Width / fixX + ((Control)__movingnotesmod_n10).Left / fixX)*fixX);
			((Control)__movingnotesmod_n11).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n12).Left = (Int32)((((Control)__movingnotesmod_n11).Width / fixX + ((Control)__movingnotesmod_n11).Left / fixX)*fixX);
			((Control)__movingnotesmod_n12).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n13).Left = (Int32)((((Control)__movingnotesmod_n12).Width / fixX + ((Control)__movingnotesmod_n12).Left / fixX)*fixX);
			((Control)__movingnotesmod_n13).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n14).Left = (Int32)((((Control)__movingnotesmod_n1).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2)*fixX);
			((Control)__movingnotesmod_n14).Width = (Int32)((((Control)__movingnotesmod_n14).Width / fixX - 1)*fixX);
			((Control)__movingnotesmod_n15).Left = (Int32)((((Control)__movingnotesmod_n2).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2 + 3)*fixX);
			((Control)__movingnotesmod_n15).Width = (Int32)((((Control)__movingnotesmod_n14).Width / fixX)*fixX);
			((Control)__movingnotesmod_n16).Left = (Int32)((((Control)__movingnotesmod_n4).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2)*fixX);
			((Control)__movingnotesmod_n16).Width = (Int32)((((Control)__movingnotesmod_n14).Width / fixX)*fixX);
			((Control)__movingnotesmod_n17).Left = (Int32)((((Control)__movingnotesmod_n5).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2 + 3)*fixX);
			((Control)__movingnotesmod_n17).Width = (Int32)((((Control)__movingnotesmod_n14).Width / fixX)*fixX);
			((Control)__movingnotesmod_n18).Left = (Int32)((((Control)__movingnotesmod_n6).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2 + 3)*fixX);
			((Control)__movingnotesmod_n18).Width = (Int32)((((Control)__movingnotesmod_n14).Width / fixX)*fixX);
			((Control)__movingnotesmod_n19).Left = (Int32)((((Control)__movingnotesmod_n8).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2)*fixX);
			((Control)__movingnotesmod_n19).Width = (Int32)((((Control)__movingnotesmod_n14).Width / fixX)*fixX);
			((Control)__movingnotesmod_n20).Left = (Int32)((((Control)__movingnotesmod_n9).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2 + 3)*fixX);
			((Control)__movingnotesmod_n20).Width = (Int32)((((Control)__movingnotesmod_n14).Width / fixX)*fixX);
			((Control)__movingnotesmod_n21).Left = (Int32)((((Control)__movingnotesmod_n11).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2)*fixX);
			((Control)__movingnotesmod_n21).Width = (Int32)((((Control)__movingnotesmod_n14).Width / fixX)*fixX);
			((Control)__movingnotesmod_n22).Left = (Int32)((((Control)__movingnotesmod_n12).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2 + 3)*fixX);
			((Control)__movingnotesmod_n22).Width = (Int32)((((Control)__movingnotesmod_n14).Width / fixX)*fixX);
			((Control)__movingnotesmod_n23).Left = (Int32)((((Control)__movingnotesmod_n13).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2 + 3)*fixX);
			((Control)__movingnotesmod_n23).Width = (Int32)((((Control)__movingnotesmod_n14).Width / fixX)*fixX);
			((Control)__movingnotesmod_n24).Left = (Int32)((((Control)__movingnotesmod_n13).Left / fixX+((Control)__movingnotesmod_n13).Width / fixX)*fixX);
			((Control)__movingnotesmod_n24).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n25).Left = (Int32)((((Control)__movingnotesmod_n24).Left / fixX+((Control)__movingnotesmod_n24).Width / fixX)*fixX);
			((Control)__movingnotesmod_n25).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX)*fixX);
			((Control)__movingnotesmod_n26).Left = (Int32)((((Control)__movingnotesmod_n25).Left / fixX+((Control)__movingnotesmod_n1).Width / fixX / 2 + 3)*fixX);
			((Control)__movingnotesmod_cdefg).Top = (Int32)((((Control)__movingnotesmod_n1).Top / fixY+((Control)__movingnotesmod_n1).Height / fixY)*fixY);
			((Control)__movingnotesmod_cdefg).Left = (Int32)((((Control)__movingnotesmod_panel1).Left / fixX)*fixX);
			((Control)__movingnotesmod_cdefg).Width = (Int32)((((Control)__movingnotesmod_n1).Width / fixX * 15)*fixX);
			// The scroll range is how far panel1, in units, exceeds fwidth. An empty fwidth counts
			// as 0, and a panel no wider than fwidth gets a range of 0, so the bar cannot scroll.
			// Example: panel1 at 600 units with fwidth "480" gives a Maximum of 120.
			if ((((Control)__movingnotesmod_panel1).Width / fixX) >= (var__movingnotesmod_fwidth == "" ? 0 : Double.Parse(var__movingnotesmod_fwidth, cul))) {
				// The difference passes through ToString and Double.Parse with the same culture
				// before the Int32 cast, which drops any fraction. A non-numeric fwidth makes
				// Double.Parse throw, and control goes to the catch below.
				__movingnotesmod_bar1.Maximum = (Int32)Double.Parse(((((Control)__movingnotesmod_panel1).Width / fixX) - (var__movingnotesmod_fwidth == "" ? 0 : Double.Parse(var__movingnotesmod_fwidth, cul))).ToString(cul), cul);
			} else {
				__movingnotesmod_bar1.Maximum = 0;
			}
			
			return "";
		}
		catch (Exception __ex__){
			// The name passed here tells ShowError which handler failed; the handler still returns
			// an empty string.
			ShowError(__ex__, "_movingnotesmod_widthdec_click");
		    return "";
		}
	}

	/// <summary>
	/// Toggles bar1 by comparing the lowercased text of its Visible flag with "false". Its Maximum
	/// is recomputed only when the bar is being shown, so the range reflects panel1's width at that
	/// moment.
	/// </summary>
	private String __movingnotesmod_scrollkeyboard_click() {
		try{
			if (__movingnotesmod_bar1.Visible.ToString(cul).ToLower(cul) == "false") {
				// The string comparison is always true, so this line simply shows the bar; the
				// matching line in the else branch always hides it.
				__movingnotesmod_bar1.Visible = ("true".ToLower(cul) == "true") ? true : false;
				if ((((Control)__movingnotesmod_panel1).Width / fixX) >= (var__movingnotesmod_fwidth == "" ? 0 : Double.Parse(var__movingnotesmod_fwidth, cul))) {
					__movingnotesmod_bar1.Maximum = (Int32)Double.Parse(((((Control)__movingnotesmod_panel1).Width / fixX) - (var__movingnotesmod_fwidth == "" ? 0 : Double.Parse(var__movingnotesmod_fwidth, cul))).ToString(cul), cul);
				} else {
					__movingnotesmod_bar1.Maximum = 0;
				}
			} else {
				__movingnotesmod_bar1.Visible = ("false".ToLower(cul) == "true") ? true : false;
			}
			// Runs in both branches, so the bar stays above the keyboard controls that overlap it.
			__movingnotesmod_bar1.BringToFront();
			
			return "";
		}
		catch (Exception __ex__){
			ShowError(__ex__, "_movingnotesmod_scrollkeyboard_click");
		    return "";
		}
	}

	/// <summary>
	/// Scrolls the keyboard: bar1's Value is the number of units panel1 is shifted left. Maximum is
	/// recomputed first with the same rule as the width handler, then panel9 is made visible.
	/// </summary>
	private String __movingnotesmod_bar1_valuechanged() {
		try{
			// Recomputing here keeps the range matched to panel1 even if its width changed after
			// the bar was shown.
			if ((((Control)__movingnotesmod_panel1).Width / fixX) >= (var__movingnotesmod_fwidth == "" ? 0 : Double.Parse(var__movingnotesmod_fwidth, cul))) {
				__movingnotesmod_bar1.Maximum = (Int32)Double.Parse(((((Control)__movingnotesmod_panel1).Width / fixX) - (var__movingnotesmod_fwidth == "" ? 0 : Double.Parse(var__movingnotesmod_fwidth, cul))).ToString(cul), cul);
			} else {
				__movingnotesmod_bar1.Maximum = 0;
			}
			((Control)__movingnotesmod_panel9).Visible = ("true".ToLower(cul) == "true") ? true : false;
			// The info text shows the raw Value. Setting panel1.Left to minus Value moves the keys
			// left; for example, a Value of 40 puts panel1's left edge 40 units, times fixX, left
			// of its container's edge.
			__movingnotesmod_infotext.Text = __movingnotesmod_bar1.Value.ToString(cul);
			((Control)__movingnotesmod_panel1).Left = (Int32)((0 - __movingnotesmod_bar1.Value)*fixX);
			
			return "";
		}
		catch (Exception __ex__){
			ShowError(__ex__, "_movingnotesmod_bar1_valuechanged");
		    return "";
		}
	}

	/// <summary>
	/// Shows or hides the cdefg letter strip. When checked, panel1 gains 30 units of height and its
	/// Top moves up 30, so its bottom edge stays fixed. Unchecking reverses both steps by the same
	/// 30 units. In both cases cdefg is put back under n1 at panel1's Left.
	/// </summary>
	private String __movingnotesmod_letterguide_click() {
		try{
			if (__movingnotesmod_letterguide.Checked.ToString(cul).ToLower(cul) == "true") {
				((Control)__movingnotesmod_panel1).Height = (Int32)((((Control)__movingnotesmod_panel1).Height / fixY + 30)*fixY);
				((Control)__movingnotesmod_panel1).Top = (Int32)((((Control)__movingnotesmod_panel1).Top / fixY - 30)*fixY);
				((Control)__movingnotesmod_cdefg).Visible = ("true".ToLower(cul) == "true") ? true : false;
				((Control)__movingnotesmod_cdefg).Top = (Int32)((((Control)__movingnotesmod_n1).Top / fixY+((Control)__movingnotesmod_n1).Height / fixY)*fixY);
				((Control)__movingnotesmod_cdefg).Left = (Int32)((((Control)__movingnotesmod_panel1).Left / fixX)*fixX);
				// screen3_resize runs after panel1 is resized and before panel8 is placed, so
				// panel8 below uses the panel's final Top.
				__movingnotesmod_screen3_resize();
			} else {
				((Control)__movingnotesmod_panel1).Height = (Int32)((((Control)__movingnotesmod_panel1).Height / fixY - 30)*fixY);
				((Control)__movingnotesmod_panel1).Top = (Int32)((((Control)__movingnotesmod_panel1).Top / fixY + 30)*fixY);
				((Control)__movingnotesmod_cdefg).Visible = ("false".ToLower(cul) == "true") ? true : false;
				((Control)__movingnotesmod_cdefg).Top = (Int32)((((Control)__movingnotesmod_n1).Top / fixY+((Control)__movingnotesmod_n1).Height / fixY)*fixY);
				((Control)__movingnotesmod_cdefg).Left = (Int32)((((Control)__movingnotesmod_panel1).Left / fixX)*fixX);
				// Same call as in the checked branch. The lines after the if then rest panel8's
				// bottom on panel1's top and right-align image15 inside panel8.
				__movingnotesmod_screen3_resize();
			}
			((Control)__movingnotesmod_panel8).Top = (Int32)((((Control)__movingnotesmod_panel1).Top / fixY - ((Control)__movingnotesmod_panel8).Height / fixY)*fixY);
			((Control)__movingnotesmod_image15).Left = (Int32)((((Control)__movingnotesmod_panel8).Width / fixX - ((Control)__movingnotesmod_image15).Width / fixX)*fixX);
			
			return "";
		}
		catch (Exception __ex__){
			ShowError(__ex__, "_movingnotesmod_letterguide_click");
		    return "";
		}
	}

	/// <summary>
	/// Clicking image37 does exactly what clicking image9 does, so both toggle the score panel.
	/// </summary>
	private String __movingnotesmod_image37_click() {
		try{
			__movingnotesmod_image9_click();
			
			return "";
		}
		catch (Exception __ex__){
			ShowError(__ex__, "_movingnotesmod_image37_click");
		    return "";
		}
	}

	/// <summary>
	/// Toggles panel7 between a compact 35-by-115-unit strip and a 90-by-115-unit panel, choosing
	/// by whether its height is over 35 units. A 90-unit panel collapses; a panel of 35 units or
	/// less expands.
	/// </summary>
	private String __movingnotesmod_image9_click() {
		try{
			if ((((Control)__movingnotesmod_panel7).Height / fixY) > 35) {
				((Control)__movingnotesmod_panel7).Height = (Int32)((35)*fixY);
				((Control)__movingnotesmod_panel7).Width = (Int32)((115)*fixX);
				((Control)__movingnotesmod_image37).Visible = ("true".ToLower(cul) == "true") ? true : false;
				((Control)__movingnotesmod_image37).BringToFront();
				((Control)__movingnotesmod_image38).Visible = ("true".ToLower(cul) == "true") ? true : false;
				((Control)__movingnotesmod_image38).Left = (Int32)((((Control)__movingnotesmod_panel7).Width / fixX - ((Control)__movingnotesmod_image38).Width / fixX)*fixX);
				((Control)__movingnotesmod_image38).BringToFront();
				// In the compact form, image37 and image38 are shown, with image38 right-aligned,
				// and the two boxes are brought forward and set in one row 2 units from the top,
				// at 20 and 55 units across.
				__movingnotesmod_scorebox.BringToFront();
				__movingnotesmod_missbox.BringToFront();
				__movingnotesmod_scorebox.Top = (Int32)((2)*fixY);
				__movingnotesmod_scorebox.Left = (Int32)((20)*fixX);
				// Only the size changes, to 14; the font's name and style are carried over from
				// the current font.
				__movingnotesmod_scorebox.Font = new Font(__movingnotesmod_scorebox.Font.Name, 14, __movingnotesmod_scorebox.Font.Style);
				__movingnotesmod_missbox.Top = (Int32)((2)*fixY);
				__movingnotesmod_missbox.Left = (Int32)((55)*fixX);
				__movingnotesmod_missbox.Font = new Font(__movingnotesmod_missbox.Font.Name, 14, __movingnotesmod_missbox.Font.Style);
			} else {
				((Control)__movingnotesmod_panel7).Height = (Int32)((90)*fixY);
				((Control)__movingnotesmod_panel7).Width = (Int32)((115)*fixX);
				((Control)__movingnotesmod_image37).Visible = ("false".ToLower(cul) == "true") ? true : false;
				((Control)__movingnotesmod_image38).Visible = ("false".ToLower(cul) == "true") ? true : false;
				// In the full form, each box sits just right of its label at the label's Top:
				// scorebox by label33, missbox by label34. The fonts go back to size 10, image10
				// is bottom-aligned, image33 right-aligned and image34 moved to the bottom-right
				// corner of the panel.
				__movingnotesmod_scorebox.BringToFront();
				__movingnotesmod_missbox.BringToFront();
				__movingnotesmod_scorebox.Top = (Int32)((((Control)__movingnotesmod_label33).Top / fixY)*fixY);
				__movingnotesmod_scorebox.Left = (Int32)((((Control)__movingnotesmod_label33).Left / fixX+((Control)__movingnotesmod_label33).Width / fixX)*fixX);
				__movingnotesmod_missbox.Top = (Int32)((((Control)__movingnotesmod_label34).Top / fixY)*fixY);
				__movingnotesmod_missbox.Left = (Int32)((((Control)__movingnotesmod_label34).Left / fixX+((Control)__movingnotesmod_label34).Width / fixX)*fixX);
				__movingnotesmod_scorebox.Font = new Font(__movingnotesmod_scorebox.Font.Name, 10, __movingnotesmod_scorebox.Font.Style);
				__movingnotesmod_missbox.Font = new Font(__movingnotesmod_missbox.Font.Name, 10, __movingnotesmod_missbox.Font.Style);
				((Control)__movingnotesmod_image10).Top = (Int32)((((Control)__movingnotesmod_panel7).Height / fixY - ((Control)__movingnotesmod_image10).Height / fixY)*fixY);
				((Control)__movingnotesmod_image33).Left = (Int32)((((Control)__movingnotesmod_panel7).Width / fixX - ((Control)__movingnotesmod_image33).Width / fixX)*fixX);
				((Control)__movingnotesmod_image34).Left = (Int32)((((Control)__movingnotesmod_panel7).Width / fixX - ((Control)__movingnotesmod_image34).Width / fixX)*fixX);
				((Control)__movingnotesmod_image34).Top = (Int32)((((Control)__movingnotesmod_panel7).Height / fixY - ((Control)__movingnotesmod_image34).Height / fixY)*fixY);
			}
			((Control)__movingnotesmod_panel7).BringToFront();
			((Control)__movingnotesmod_panel7).Left = (Int32)((((Control)__movingnotesmod_panel10).Left / fixX+((Control)__movingnotesmod_panel10).Width / fixX)*fixX);
			// The panel is always placed against panel10's right edge. For any setup other than
			// "Piano" it is also bottom-aligned to fheight, with an empty fheight counting as 0;
			// for example, fheight "480" and a 35-unit panel give a Top of 445.
			if ((!LCompareEqual(var__movingnotesmod_setup, "Piano")).ToString(cul).ToLower(cul) == "true") {
				((Control)__movingnotesmod_panel7).Left = (Int32)((((Control)__movingnotesmod_panel10).Left / fixX+((Control)__movingnotesmod_panel10).Width / fixX)*fixX);
				((Control)__movingnotesmod_panel7).Top = (Int32)(((var__movingnotesmod_fheight == "" ? 0 : Double.Parse(var__movingnotesmod_fheight, cul)) - ((Control)__movingnotesmod_panel7).Height / fixY)*fixY);
			}
			
			return "";
		}
		catch (Exception __ex__){
			ShowError(__ex__, "_movingnotesmod_image9_click");
		    return "";
		}
	}

	/// <summary>
	/// Handles a press of key n1: it plays sound1, highlights n1, scores against the falling note
	/// in game mode and records the press in composer mode.
	/// </summary>
	private String __movingnotesmod_n1_click() {
		// channelHandle holds the value returned by playSound as text; noteIndex drives the
		// control lookups in the reset loop.
		String channelHandle = "", noteIndex = "";
		try{
			// When the clef setting matches "?", sound1's frequency is set to 24000 before
			// playing; otherwise sound1 plays at whatever frequency it already has.
			if (LCompareEqual(var__movingnotesmod_clef, "?")) {
				__movingnotesmod_sound1.frequency((UInt32)((24000)));
			}
			channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound1.Value()).ToString(cul);
			// The handle is parsed back to a number to fetch its channel; an empty string gives
			// channel 0.
			__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((Int32)(channelHandle == "" ? 0 : Double.Parse(channelHandle,cul)));
			noteIndex="1";
			// Resets n1 through n13, over thirteen passes, to Color.FromArgb(-1), whose bits are
			// all set, which makes opaque white. Each control is found in htControls under "_"
			// plus its lowercased fixed-up name. n24 and n25 are then whitened directly and n1
			// turned blue, so among the wide keys only n1 stays highlighted.
			for (Double loopCounter=Double.Parse(noteIndex,cul),loopEnd=13; loopCounter<=loopEnd; 	loopCounter++) {
				((Control)(Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + noteIndex, "movingnotesmod").ToLower(cul)]).BackColor = global::System.Drawing.Color.FromArgb(-1);
				// Control names are built from the string noteIndex, not from the loop counter, so
				// noteIndex has to be kept in step with loopCounter.
				noteIndex=(loopCounter+1).ToString(cul);
			}
			((Control)__movingnotesmod_n24).BackColor = Color.White;
			((Control)__movingnotesmod_n25).BackColor = Color.White;
			((Control)__movingnotesmod_n1).BackColor = Color.Blue;
			// Scoring runs only when freeplay is "false". To score, row lastnote of table1 must
			// have nPitch "1", and the falling control named note plus lastnote must have a Left,
			// in units, from rl1range to rl2range inclusive.
			if (LCompareEqual(var__movingnotesmod_freeplay, "false")) {
				if ((String)(((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (Int32)(var__movingnotesmod_lastnote == "" ? 0 : Double.Parse(var__movingnotesmod_lastnote, cul)), true)) == "1") {
					// The note control is looked up again for each check, and empty range strings
					// count as 0.
					if ((((Control)((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)])).Left / fixX) >= (var__movingnotesmod_rl1range == "" ? 0 : Double.Parse(var__movingnotesmod_rl1range, cul))) {
						if ((((Control)((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)])).Left / fixX) <= (var__movingnotesmod_rl2range == "" ? 0 : Double.Parse(var__movingnotesmod_rl2range, cul))) {
							((Control)((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)])).Visible = ("false".ToLower(cul) == "true") ? true : false;
							// A hit hides that falling note and then raises the score.
							__movingnotesmod_scoreincrease();
						} else {
							// Each miss lowers the score once, whether the note was past rl2range,
							// short of rl1range or of another pitch.
							__movingnotesmod_scoredecrease();
						}
					} else {
						__movingnotesmod_scoredecrease();
					}
				} else {
					__movingnotesmod_scoredecrease();
				}
			}
			// In composer mode the press is appended to composerTable as the row {"1", notetype}
			// and then passed to noteinput with "0".
			if (LCompareEqual(var__movingnotesmod_gametype, "composer")) {
				((EnhancedControls.CEnhancedTable)htControls["_" + Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new Object[]{"1", var__movingnotesmod_notetype});
				__movingnotesmod_noteinput("0");
			}
			
			return "";
		}
		catch (Exception __ex__){
			ShowError(__ex__, "_movingnotesmod_n1_click");
		    return "";
		}
	}
	}	
	}
