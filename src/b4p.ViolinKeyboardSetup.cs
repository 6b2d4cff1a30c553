/*
 * Switches to the violin layout. It records "Violin", places upperbar at the bottom of
 * var__movingnotesmod_fheight, and stretches panel15 with image22 and image5 across
 * var__movingnotesmod_fwidth. It puts panel7 and panel10 under mainstaff and panel8 right above
 * upperbar, then calls screen3_resize. After that it shows panel15 and hides panel1 and panel16.
 * Last, it spreads 23 violinn controls and ib1–ib5 over seven columns at fixed fractions of
 * fwidth. Both strings are in unscaled units: an empty string counts as 0, and other values are
 * parsed with cul.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telnorel
{
	public partial class b4p
	{
		private string __movingnotesmod_violinkeyboardsetup()
		{
			try {
				// The other layout methods write "Piano" or "Viola" here. upperbar's Top is
				// fheight minus its own height, so its bottom edge meets fheight.
				var__movingnotesmod_setup = "Violin";
				((Control)__movingnotesmod_upperbar).Top = (int)(((var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul)) - (double)(((Control)__movingnotesmod_upperbar).Height / fixY)) * fixY);
				((Control)__movingnotesmod_panel1).Visible = bool.Parse("false".ToLower(cul));
				((Control)__movingnotesmod_panel15).Top = (int)(-10d * fixY);
				((Control)__movingnotesmod_panel15).Left = (int)(0d * fixX);
				((Control)__movingnotesmod_panel15).Width = (int)((var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				((Control)__movingnotesmod_image22).Width = (int)((double)(((Control)__movingnotesmod_panel15).Width / fixX) * fixX);
				((Control)__movingnotesmod_image5).Width = (int)((double)(((Control)__movingnotesmod_panel15).Width / fixX) * fixX);
				((Control)__movingnotesmod_gameform).BackColor = Color.FromArgb(-1);
				((Control)__movingnotesmod_panel7).Top = (int)(((double)(((Control)__movingnotesmod_mainstaff).Top / fixY) + (double)(((Control)__movingnotesmod_mainstaff).Height / fixY)) * fixY);
				((Control)__movingnotesmod_panel10).Top = (int)(((double)(((Control)__movingnotesmod_mainstaff).Top / fixY) + (double)(((Control)__movingnotesmod_mainstaff).Height / fixY)) * fixY);
				((Control)__movingnotesmod_panel8).Top = (int)(((var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul)) - (double)(((Control)__movingnotesmod_panel8).Height / fixY) - (double)(((Control)__movingnotesmod_upperbar).Height / fixY)) * fixY);
				// Here screen3_resize is called before panel15 is shown and panel16 hidden, the
				// reverse of the viola setup. At the time of the call those two panels still have
				// their previous visibility; panel1 was already hidden above.
				__movingnotesmod_screen3_resize();
				((Control)__movingnotesmod_panel15).Visible = bool.Parse("true".ToLower(cul));
				((Control)__movingnotesmod_panel1).Visible = bool.Parse("false".ToLower(cul));
				((Control)__movingnotesmod_panel16).Visible = bool.Parse("false".ToLower(cul));
				// Each of the seven columns holds four controls. The ib controls take the last
				// slot in the first five columns, and columns six and seven hold only violinn
				// controls.
				__movingnotesmod_violinn10.Left = (int)(0d * fixX);
				__movingnotesmod_violinn6.Left = (int)(0d * fixX);
				__movingnotesmod_violinn2.Left = (int)(0d * fixX);
				__movingnotesmod_ib1.Left = (int)(0d * fixX);
				// With fwidth "700" and fixX 1 this is 0.142 × 700 = 99.4, truncated by the (int)
				// cast to 99.
				__movingnotesmod_violinn11.Left = (int)(0.142d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn18.Left = (int)(0.142d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn15.Left = (int)(0.142d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_ib2.Left = (int)(0.142d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn21.Left = (int)(0.285d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn7.Left = (int)(0.285d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn3.Left = (int)(0.285d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_ib3.Left = (int)(0.285d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				// Same numbers: 0.429 × 700 = 300.3 gives 300.
				__movingnotesmod_violinn12.Left = (int)(0.429d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn8.Left = (int)(0.429d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn4.Left = (int)(0.429d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_ib4.Left = (int)(0.429d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn22.Left = (int)(0.571d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn19.Left = (int)(0.571d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn16.Left = (int)(0.571d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_ib5.Left = (int)(0.571d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				// The column fractions 0.142 to 0.858 step by about one seventh. With fwidth
				// "700", this column lands at 0.71 × 700 = 497.
				__movingnotesmod_violinn13.Left = (int)(0.71d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn9.Left = (int)(0.71d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn5.Left = (int)(0.71d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn1.Left = (int)(0.71d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				// The last column gives 0.858 × 700 = 600.6, which truncates to 600. An empty
				// fwidth puts every column at 0.
				__movingnotesmod_violinn23.Left = (int)(0.858d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn20.Left = (int)(0.858d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn17.Left = (int)(0.858d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				__movingnotesmod_violinn14.Left = (int)(0.858d * (var__movingnotesmod_fwidth == "" ? 0d : double.Parse(var__movingnotesmod_fwidth, cul)) * fixX);
				// Returns an empty string whether it succeeds or an exception is caught.
				return "";
			} catch(Exception ex) {
				// ShowError gets the exception and this method's name. Any positions or visibility
				// already changed stay as they are.
				ShowError(ex, "_movingnotesmod_violinkeyboardsetup");
				return "";
			}
		}
	}
}
