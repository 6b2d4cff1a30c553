/*
 * Switches to the viola layout. It records "Viola", moves upperbar to the bottom of
 * var__movingnotesmod_fheight, and stretches panel16 and image23/image24 across
 * var__movingnotesmod_fwidth. It places panel7 and panel10 under mainstaff and panel8 above
 * upperbar, shows panel16 and hides panel1 and panel15, then calls screen3_resize. Finally it
 * spreads the 28 violan controls over seven columns. fheight and fwidth are strings in unscaled
 * units: an empty string counts as 0, and anything else is parsed with the culture cul.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telnorel
{
	public partial class b4p
	{
		private string __movingnotesmod_violakeyboardsetup()
		{
			try {
				// upperbar's Top is fheight minus its own height, so its bottom meets fheight. For
				// example, fheight "600", Height 60 and fixY 1 give Top 540. panel8 later uses the
				// same base minus both heights, which puts it directly on top of upperbar. A
				// non-numeric fheight makes double.Parse throw, and control ends in ShowError.
				var__movingnotesmod_setup = "Viola";
				((Control)__movingnotesmod_upperbar).Top = (int)(((var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul)) - (double)(((Control)__movingnotesmod_upperbar).Height / fixY)) * fixY);
				((Control)__movingnotesmod_panel16).Top = (int)(-10d * fixY);
				((Control)__movingnotesmod_panel16).Left = (int)(0d * fixX);
				((Control)__movingnotesmod_panel16).Width = (int)((var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				((Control)__movingnotesmod_image24).Width = (int)((double)(((Control)__movingnotesmod_panel16).Width / fixX) * fixX);
				((Control)__movingnotesmod_image23).Width = (int)((double)(((Control)__movingnotesmod_panel16).Width / fixX) * fixX);
				((Control)__movingnotesmod_gameform).BackColor = Color.FromArgb(-1);
				((Control)__movingnotesmod_panel7).Top = (int)(((double)(((Control)__movingnotesmod_mainstaff).Top / fixY) + (double)(((Control)__movingnotesmod_mainstaff).Height / fixY)) * fixY);
				((Control)__movingnotesmod_panel10).Top = (int)(((double)(((Control)__movingnotesmod_mainstaff).Top / fixY) + (double)(((Control)__movingnotesmod_mainstaff).Height / fixY)) * fixY);
				((Control)__movingnotesmod_panel8).Top = (int)(((var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul)) - (double)(((Control)__movingnotesmod_panel8).Height / fixY) - (double)(((Control)__movingnotesmod_upperbar).Height / fixY)) * fixY);
				((Control)__movingnotesmod_panel16).Visible = bool.Parse("true".ToLower(cul));
				((Control)__movingnotesmod_panel1).Visible = bool.Parse("false".ToLower(cul));
				((Control)__movingnotesmod_panel15).Visible = bool.Parse("false".ToLower(cul));
				// screen3_resize runs after panel16 is shown and before the violan positions are
				// set. The Left values below are the last writes this method makes.
				__movingnotesmod_screen3_resize();
				// This is the first of seven columns. The others start at 0.142, 0.285, 0.429,
				// 0.571, 0.71 and 0.858 of fwidth, close to multiples of one seventh, and each
				// column holds four violan controls.
				__movingnotesmod_violan13.Left = (int)(0d * fixX);
				__movingnotesmod_violan9.Left = (int)(0d * fixX);
				__movingnotesmod_violan5.Left = (int)(0d * fixX);
				__movingnotesmod_violan1.Left = (int)(0d * fixX);
				// With fwidth "700" and fixX 1 this is 0.142 × 700 = 99.4, which the (int) cast
				// truncates to 99.
				__movingnotesmod_violan23.Left = (int)(0.142d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan20.Left = (int)(0.142d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan17.Left = (int)(0.142d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan14.Left = (int)(0.142d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				// With the same numbers, 0.285 × 700 = 199.5 becomes 199, because the cast
				// truncates rather than rounds.
				__movingnotesmod_violan24.Left = (int)(0.285d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan10.Left = (int)(0.285d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan6.Left = (int)(0.285d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan2.Left = (int)(0.285d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan25.Left = (int)(0.429d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan11.Left = (int)(0.429d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan18.Left = (int)(0.429d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan15.Left = (int)(0.429d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan26.Left = (int)(0.571d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan21.Left = (int)(0.571d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan7.Left = (int)(0.571d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan3.Left = (int)(0.571d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan27.Left = (int)(0.71d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan12.Left = (int)(0.71d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan8.Left = (int)(0.71d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan4.Left = (int)(0.71d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				// With fwidth "700", fixX 1: 0.858 × 700 = 600.6 gives 600, and the 0.71 column
				// above gives 497. fwidth is parsed again on every line, and an empty fwidth puts
				// every column at 0.
				__movingnotesmod_violan28.Left = (int)(0.858d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan22.Left = (int)(0.858d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan19.Left = (int)(0.858d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violan16.Left = (int)(0.858d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				// Returns an empty string whether it finishes or an exception sends it to
				// ShowError.
				return "";
			} catch(Exception ex) {
				// ShowError receives the exception and this method's name. Changes made before the
				// failing line stay in effect.
				ShowError(ex, "_movingnotesmod_violakeyboardsetup");
				return "";
			}
		}
	}
}
