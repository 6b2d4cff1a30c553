/*
 * Grows panel1 and the n-series controls by a fixed step each time it runs. panel1 gains 2 units
 * of height and moves up by 2 units, so its bottom edge stays put. n1 gains 2 units, and every
 * other n control copies either n1's new height or half of it. The controls that hang off panel1,
 * n1 and panel8 are then re-placed to match. Every value is divided by fixY or fixX, adjusted, and
 * multiplied back, so the step follows the current scale. Nothing here caps the growth, and each
 * call adds another step.
 */
using System;
using System.Windows.Forms;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Order matters here. n1 is resized before n2–n13, n24 and n25 read it. n14 is set to half
		/// the new n1 before n15–n23 and n26 read n14. As a result every key ends at either the new
		/// n1 height or half of it.
		/// </summary>
		private string __movingnotesmod_heightinc_click()
		{
			// Example with fixY 2, panel1 Top 300 and Height 90: Height becomes (45 + 2) * 2 = 94
			// and Top becomes (150 - 2) * 2 = 296. The bottom stays at 390 and the top rises by 4
			// pixels. The (int) casts truncate, so with a fractional fixY the bottom can move by a
			// pixel.
			try {
				((Control)__movingnotesmod_panel1).Height = (int)(((double)(((Control)__movingnotesmod_panel1).Height / fixY) + 2d) * fixY);
				((Control)__movingnotesmod_panel1).Top = (int)(((double)(((Control)__movingnotesmod_panel1).Top / fixY) - 2d) * fixY);
				((Control)__movingnotesmod_n1).Height = (int)(((double)(((Control)__movingnotesmod_n1).Height / fixY) + 2d) * fixY);
				((Control)__movingnotesmod_n2).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n3).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n4).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n5).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n6).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n7).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n8).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n9).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n10).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n11).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n12).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n13).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n14).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) / 2d * fixY);
				((Control)__movingnotesmod_n15).Height = (int)((double)(((Control)__movingnotesmod_n14).Height / fixY) * fixY);
				((Control)__movingnotesmod_n16).Height = (int)((double)(((Control)__movingnotesmod_n14).Height / fixY) * fixY);
				((Control)__movingnotesmod_n17).Height = (int)((double)(((Control)__movingnotesmod_n14).Height / fixY) * fixY);
				((Control)__movingnotesmod_n18).Height = (int)((double)(((Control)__movingnotesmod_n14).Height / fixY) * fixY);
				((Control)__movingnotesmod_n19).Height = (int)((double)(((Control)__movingnotesmod_n14).Height / fixY) * fixY);
				((Control)__movingnotesmod_n20).Height = (int)((double)(((Control)__movingnotesmod_n14).Height / fixY) * fixY);
				((Control)__movingnotesmod_n21).Height = (int)((double)(((Control)__movingnotesmod_n14).Height / fixY) * fixY);
				((Control)__movingnotesmod_n22).Height = (int)((double)(((Control)__movingnotesmod_n14).Height / fixY) * fixY);
				((Control)__movingnotesmod_n23).Height = (int)((double)(((Control)__movingnotesmod_n14).Height / fixY) * fixY);
				((Control)__movingnotesmod_n24).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n25).Height = (int)((double)(((Control)__movingnotesmod_n1).Height / fixY) * fixY);
				((Control)__movingnotesmod_n26).Height = (int)((double)(((Control)__movingnotesmod_n14).Height / fixY) * fixY);
				((Control)__movingnotesmod_cdefg).Top = (int)(((double)(((Control)__movingnotesmod_n1).Top / fixY) + (double)(((Control)__movingnotesmod_n1).Height / fixY)) * fixY);
				((Control)__movingnotesmod_cdefg).Left = (int)((double)(((Control)__movingnotesmod_panel1).Left / fixX) * fixX);
				((Control)__movingnotesmod_cdefg).Width = (int)((double)(((Control)__movingnotesmod_n1).Width / fixX) * 15d * fixX);
				((Control)__movingnotesmod_image13).Left = (int)(((double)(((Control)__movingnotesmod_panel1).Width / fixX) - (double)(((Control)__movingnotesmod_image13).Width / fixX)) * fixX);
				((Control)__movingnotesmod_panel8).Top = (int)(((double)(((Control)__movingnotesmod_panel1).Top / fixY) - (double)(((Control)__movingnotesmod_panel8).Height / fixY)) * fixY);
				((Control)__movingnotesmod_image15).Left = (int)(((double)(((Control)__movingnotesmod_panel8).Width / fixX) - (double)(((Control)__movingnotesmod_image15).Width / fixX)) * fixX);
				// Above this line cdefg is placed directly under n1 (n1.Top + n1.Height), at
				// panel1's Left, and made 15 n1-widths wide. image13 and image15 are set to
				// panel1's and panel8's width minus their own width, and panel8 is placed so that
				// its bottom meets panel1's new top. bar1 and panel18 then follow the new tops of
				// panel1 and panel8, so they must come after those two are placed.
				__movingnotesmod_bar1.Top = (int)((double)(((Control)__movingnotesmod_panel1).Top / fixY) * fixY);
				((Control)__movingnotesmod_panel18).Top = (int)((double)(((Control)__movingnotesmod_panel8).Top / fixY) * fixY);
				// The method returns an empty string whether it succeeds or fails, so the return
				// value carries no status.
				return "";
			} catch(Exception ex) {
				// Any exception, such as a null control throwing on .Height, goes to ShowError
				// with this handler's name. The remaining assignments are skipped, and whatever
				// was already changed stays changed.
				ShowError(ex, "_movingnotesmod_heightinc_click");
				return "";
			}
		}
	}
}
