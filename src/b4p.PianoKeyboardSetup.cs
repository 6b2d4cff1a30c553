/*
 * Switches to the piano layout. It records "Piano" in var__movingnotesmod_setup, pins upperbar to
 * the top, shows panel1, hides panel15 and panel16, and sets the form background to opaque white
 * (ARGB -1). It then stacks panel7 and panel10 under upperbar and panel8 directly above panel1,
 * and finally calls __movingnotesmod_screen3_resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telnorel
{
	public partial class b4p
	{
		private string __movingnotesmod_pianokeyboardsetup()
		{
			try {
				var__movingnotesmod_setup = "Piano";
				((Control)__movingnotesmod_upperbar).Top = (int)(0d * fixY);
				((Control)__movingnotesmod_panel1).Visible = bool.Parse("true".ToLower(cul));
				((Control)__movingnotesmod_panel16).Visible = bool.Parse("false".ToLower(cul));
				((Control)__movingnotesmod_panel15).Visible = bool.Parse("false".ToLower(cul));
				((Control)__movingnotesmod_gameform).BackColor = Color.FromArgb(-1);
				((Control)__movingnotesmod_panel7).Top = (int)(((double)(((Control)__movingnotesmod_upperbar).Top / fixY) + (double)(((Control)__movingnotesmod_upperbar).Height / fixY)) * fixY);
				((Control)__movingnotesmod_panel10).Top = (int)(((double)(((Control)__movingnotesmod_upperbar).Top / fixY) + (double)(((Control)__movingnotesmod_upperbar).Height / fixY)) * fixY);
				((Control)__movingnotesmod_panel8).Top = (int)(((double)(((Control)__movingnotesmod_panel1).Top / fixY) - (double)(((Control)__movingnotesmod_panel8).Height / fixY)) * fixY);
				// This runs after all positions and visibility are set, so it sees panel1 already
				// shown.
				__movingnotesmod_screen3_resize();
				return "";
			} catch(Exception ex) {
				ShowError(ex, "_movingnotesmod_pianokeyboardsetup");
				return "";
			}
		}
	}
}
