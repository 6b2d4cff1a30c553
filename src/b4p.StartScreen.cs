/*
 * Lays out the start screen's controls for the primary screen's size and registers a new player.
 * __usermodule_screen1_resize turns the screen bounds into a design-unit height and width. It then
 * picks a stacked layout when the height exceeds the width and a two-column layout otherwise,
 * placing each image strip with the panel beside it so later placements can read earlier ones.
 * __usermodule_newgamebutton_click checks the typed name against table1, derives the next id from
 * table1 and appends the same new row to table1 and table2. Both methods return an empty string
 * and report any exception through ShowError.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using Telnorel.EnhancedControls;
using System.Security.Cryptography;
using System.IO.Ports;
using FMOD;
namespace Telnorel

{
	public partial class b4p
	{
		/// <summary>
		/// Sizes are written in design units and multiplied by fixX or fixY to get pixels, and
		/// dividing a control's pixel property by the same factor turns it back into design units.
		/// Many statements read a Top, Left, Width or Height set just above them in the same
		/// branch, so reordering them changes the layout.
		/// </summary>
		private string __usermodule_screen1_resize()
		{
			try
			{
				// The fixed 52 is scaled by scaleY and taken out of the pixel height before the
				// division, then added back unscaled. Example: with a height of 900, scaleY 2 and
				// fixY 2, (900 - 104) / 2 + 52 gives 450.
				var__usermodule_fheight = Convert.ToString((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52 * scaleY) / fixY + 52, cul);
				// The width and height are held as strings formatted with cul and parsed back with
				// the same culture at each use; an empty string reads as 0.
				var__usermodule_fwidth = Convert.ToString(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX, cul);
				// A screen taller than it is wide gets the stacked layout in this branch; the else
				// branch builds the side-by-side layout.
				if ((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) > (var__usermodule_fwidth == "" ? 0 : double.Parse(var__usermodule_fwidth, cul)))
				{
					__usermodule_image10.Width = (int)((var__usermodule_fwidth == "" ? 0 : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					__usermodule_table2.Width = (int)((var__usermodule_fwidth == "" ? 0 : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					// image5 is a 35-unit strip along the top at the full design width.
					__usermodule_image5.Top = (int)(0 * fixY);
					__usermodule_image5.Left = (int)(0 * fixX);
					__usermodule_image5.Width = (int)((var__usermodule_fwidth == "" ? 0 : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					__usermodule_image5.Height = (int)(35 * fixY);
					// The first screen's strips sit at fixed fractions of the height: 12%, 23%,
					// 58% and 78%. With fheight 800 that puts image4, image1, image2 and image3 at
					// 96, 184, 464 and 624 design units.
					__usermodule_image4.Top = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) * 0.12) * fixY);
					__usermodule_image4.Left = (int)(0 * fixX);
					// Each panel starts at the right edge of the image beside it and takes that
					// image's top. panel4's 240-unit width is reused below as the width of table2,
					// panel2 and panel3, so it must be set first.
					__usermodule_panel4.Left = (int)((__usermodule_image4.Left / fixX + __usermodule_image4.Width / fixX) * fixX);
					__usermodule_panel4.Top = (int)((__usermodule_image4.Top / fixY) * fixY);
					__usermodule_panel4.Width = (int)(240 * fixX);
					__usermodule_image1.Top = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) * 0.23) * fixY);
					__usermodule_image1.Left = (int)(0 * fixX);
					__usermodule_image1.Height = (int)(115 * fixY);
					__usermodule_table2.Top = (int)((__usermodule_image1.Top / fixY) * fixY);
					__usermodule_table2.Height = (int)((__usermodule_image1.Height / fixY) * fixY);
					__usermodule_table2.Left = (int)((__usermodule_image1.Left / fixX + __usermodule_image1.Width / fixX) * fixX);
					__usermodule_table2.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					__usermodule_image2.Top = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) * 0.58) * fixY);
					__usermodule_image2.Left = (int)(0 * fixX);
					__usermodule_image2.Height = (int)(55 * fixY);
					__usermodule_panel2.Top = (int)((__usermodule_image2.Top / fixY) * fixY);
					__usermodule_panel2.Height = (int)((__usermodule_image2.Height / fixY) * fixY);
					__usermodule_panel2.Left = (int)((__usermodule_image2.Left / fixX + __usermodule_image2.Width / fixX) * fixX);
					__usermodule_panel2.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					// textbox1 and newgamebutton share one row just below label2; textbox2 and
					// loadgamebutton follow the same pattern below label3.
					__usermodule_textbox1.Top = (int)((__usermodule_label2.Top / fixY + __usermodule_label2.Height / fixY) * fixY);
					__usermodule_textbox1.Left = (int)(5 * fixX);
					__usermodule_newgamebutton.Top = (int)((__usermodule_label2.Top / fixY + __usermodule_label2.Height / fixY) * fixY);
					__usermodule_newgamebutton.Left = (int)((__usermodule_textbox1.Left / fixX + __usermodule_textbox1.Width / fixX) * fixX);
					__usermodule_image3.Top = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) * 0.78) * fixY);
					__usermodule_image3.Left = (int)(0 * fixX);
					__usermodule_image3.Height = (int)(55 * fixY);
					__usermodule_panel3.Top = (int)((__usermodule_image3.Top / fixY) * fixY);
					__usermodule_panel3.Height = (int)((__usermodule_image3.Height / fixY) * fixY);
					__usermodule_panel3.Left = (int)((__usermodule_image3.Left / fixX + __usermodule_image3.Width / fixX) * fixX);
					__usermodule_panel3.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					__usermodule_textbox2.Top = (int)((__usermodule_label3.Top / fixY + __usermodule_label3.Height / fixY) * fixY);
					__usermodule_textbox2.Left = (int)(5 * fixX);
					__usermodule_loadgamebutton.Top = (int)((__usermodule_label3.Top / fixY + __usermodule_label3.Height / fixY) * fixY);
					__usermodule_loadgamebutton.Left = (int)((__usermodule_textbox2.Left / fixX + __usermodule_textbox2.Width / fixX) * fixX);
					// exitapp is right-aligned to the design width, while imagebutton2 and image6
					// use the raw screen width divided by fixX.
					__usermodule_exitapp.Left = (int)(((var__usermodule_fwidth == "" ? 0 : double.Parse(var__usermodule_fwidth, cul)) - __usermodule_exitapp.Width / fixX) * fixX);
					__usermodule_imagebutton2.Left = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX - __usermodule_imagebutton2.Width / fixX) * fixX);
					__usermodule_image6.Width = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX) * fixX);
					// The second screen's strips stack downward from image6: image7, then image8,
					// then the 110-unit image9. Each panel takes the same top and height as its
					// strip.
					__usermodule_image7.Top = (int)((__usermodule_image6.Height / fixY) * fixY);
					__usermodule_image7.Height = (int)(55 * fixY);
					__usermodule_panel5.Top = (int)((__usermodule_image7.Top / fixY) * fixY);
					__usermodule_panel5.Height = (int)((__usermodule_image7.Height / fixY) * fixY);
					// panel5 and panel6 fill the screen width that remains after image7.
					__usermodule_panel5.Width = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX - __usermodule_image7.Width / fixX) * fixX);
					__usermodule_image8.Top = (int)((__usermodule_image7.Top / fixY + __usermodule_image7.Height / fixY) * fixY);
					__usermodule_image8.Height = (int)(55 * fixY);
					__usermodule_panel6.Top = (int)((__usermodule_image8.Top / fixY) * fixY);
					__usermodule_panel6.Height = (int)((__usermodule_image8.Height / fixY) * fixY);
					__usermodule_panel6.Width = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX - __usermodule_image7.Width / fixX) * fixX);
					__usermodule_image9.Top = (int)((__usermodule_image8.Top / fixY + __usermodule_image8.Height / fixY) * fixY);
					__usermodule_image9.Left = (int)(0 * fixX);
					__usermodule_image9.Height = (int)(110 * fixY);
					__usermodule_panel7.Top = (int)((__usermodule_image9.Top / fixY) * fixY);
					__usermodule_panel7.Height = (int)((__usermodule_image9.Height / fixY) * fixY);
					__usermodule_panel7.Left = (int)((__usermodule_image9.Left / fixX + __usermodule_image9.Width / fixX) * fixX);
					// In this layout the chooser controls sit at fixed offsets inside panel7; the
					// else branch centres them vertically instead.
					__usermodule_gamechooserbutton.Top = (int)(0 * fixY);
					__usermodule_gamechooser.Left = (int)(35 * fixX);
					__usermodule_rightbutton.Top = (int)(30 * fixY);
					__usermodule_rightbutton.Left = (int)(170 * fixX);
					__usermodule_leftbutton.Top = (int)(30 * fixY);
					__usermodule_leftbutton.Left = (int)(5 * fixX);
				}
				else
				{
					__usermodule_image10.Width = (int)((var__usermodule_fwidth == "" ? 0 : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					__usermodule_table2.Width = (int)((var__usermodule_fwidth == "" ? 0 : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					__usermodule_image5.Top = (int)(0 * fixY);
					__usermodule_image5.Left = (int)(0 * fixX);
					__usermodule_image5.Width = (int)((var__usermodule_fwidth == "" ? 0 : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					__usermodule_image5.Height = (int)(35 * fixY);
					// In the side-by-side layout the left column holds image4 under the header and
					// image1 filling the remaining height. The right column splits the height
					// below the header between image2 and image3.
					__usermodule_image4.Top = (int)((__usermodule_image5.Height / fixY) * fixY);
					__usermodule_image4.Left = (int)(0 * fixX);
					__usermodule_panel4.Left = (int)((__usermodule_image4.Left / fixX + __usermodule_image4.Width / fixX) * fixX);
					__usermodule_panel4.Top = (int)((__usermodule_image4.Top / fixY) * fixY);
					// panel4 gets half the design width minus image4's width, so image4 plus
					// panel4 make up the left half. Example: fwidth 1000 and an image4 width of 40
					// give panel4 a width of 460.
					__usermodule_panel4.Width = (int)(((var__usermodule_fwidth == "" ? 0 : double.Parse(var__usermodule_fwidth, cul)) / 2 - __usermodule_image4.Width / fixX) * fixX);
					__usermodule_image1.Top = (int)((__usermodule_image4.Top / fixY + __usermodule_image4.Height / fixY) * fixY);
					__usermodule_image1.Left = (int)(0 * fixX);
					// image1 reaches from its top to the bottom of the design height, and table2
					// then copies its top and height.
					__usermodule_image1.Height = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) - __usermodule_image1.Top / fixY) * fixY);
					__usermodule_table2.Top = (int)((__usermodule_image1.Top / fixY) * fixY);
					__usermodule_table2.Left = (int)((__usermodule_image1.Left / fixX + __usermodule_image1.Width / fixX) * fixX);
					__usermodule_table2.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					__usermodule_table2.Height = (int)((__usermodule_image1.Height / fixY) * fixY);
					__usermodule_image2.Top = (int)((__usermodule_image5.Height / fixY) * fixY);
					// The right column starts where the left half ends, at panel4's width plus
					// image4's width.
					__usermodule_image2.Left = (int)((__usermodule_panel4.Width / fixX + __usermodule_image4.Width / fixX) * fixX);
					// fheight / 2 - header / 2 is half of the height under image5, so image2 and
					// image3 share that space equally. With fheight 600 and a 35-unit header, each
					// is 282.5 units high, and image3 starts where image2 ends.
					__usermodule_image2.Height = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) / 2 - (__usermodule_image5.Height / fixY) / 2) * fixY);
					__usermodule_panel2.Top = (int)((__usermodule_image2.Top / fixY) * fixY);
					__usermodule_panel2.Left = (int)((__usermodule_image2.Left / fixX + __usermodule_image2.Width / fixX) * fixX);
					__usermodule_panel2.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					__usermodule_panel2.Height = (int)((__usermodule_image2.Height / fixY) * fixY);
					// The text box and its button each take half of panel4's width, with the
					// button placed just after the box.
					__usermodule_textbox1.Width = (int)((__usermodule_panel4.Width / fixX) / 2 * fixX);
					__usermodule_newgamebutton.Left = (int)((__usermodule_textbox1.Left / fixX + __usermodule_textbox1.Width / fixX) * fixX);
					__usermodule_newgamebutton.Width = (int)((__usermodule_panel4.Width / fixX) / 2 * fixX);
					__usermodule_image3.Top = (int)((__usermodule_image2.Top / fixY + __usermodule_image2.Height / fixY) * fixY);
					__usermodule_image3.Left = (int)((__usermodule_image2.Left / fixX) * fixX);
					__usermodule_image3.Height = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) / 2 - (__usermodule_image5.Height / fixY) / 2) * fixY);
					__usermodule_panel3.Top = (int)((__usermodule_image3.Top / fixY) * fixY);
					__usermodule_panel3.Left = (int)((__usermodule_image3.Left / fixX + __usermodule_image3.Width / fixX) * fixX);
					__usermodule_panel3.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					__usermodule_panel3.Height = (int)((__usermodule_image3.Height / fixY) * fixY);
					__usermodule_textbox2.Width = (int)((__usermodule_panel4.Width / fixX) / 2 * fixX);
					__usermodule_loadgamebutton.Left = (int)((__usermodule_textbox2.Left / fixX + __usermodule_textbox2.Width / fixX) * fixX);
					__usermodule_loadgamebutton.Width = (int)((__usermodule_panel4.Width / fixX) / 2 * fixX);
					__usermodule_exitapp.Left = (int)(((var__usermodule_fwidth == "" ? 0 : double.Parse(var__usermodule_fwidth, cul)) - __usermodule_exitapp.Width / fixX) * fixX);
					__usermodule_imagebutton2.Left = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX - __usermodule_imagebutton2.Width / fixX) * fixX);
					__usermodule_image6.Width = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX) * fixX);
					__usermodule_image7.Top = (int)((__usermodule_image6.Height / fixY) * fixY);
					__usermodule_image7.Left = (int)(0 * fixX);
					// On the second screen, image7 and image8 likewise split the height under
					// image6 in half.
					__usermodule_image7.Height = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) / 2 - (__usermodule_image6.Height / fixY) / 2) * fixY);
					__usermodule_panel5.Top = (int)((__usermodule_image7.Top / fixY) * fixY);
					// panel5 and panel6 take the screen width minus panel7's current width, which
					// this method never sets. image9 is then placed at panel5's width, which puts
					// image9 and panel7 on the right.
					__usermodule_panel5.Width = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX - __usermodule_panel7.Width / fixX) * fixX);
					__usermodule_panel5.Height = (int)((__usermodule_image7.Height / fixY) * fixY);
					// The player detail labels are chained: each control takes the left of the one
					// above it and sits just below that control's bottom edge. label8 sits to the
					// right of averageskill on the same row.
					__usermodule_username.Left = (int)((__usermodule_label5.Left / fixX) * fixX);
					__usermodule_username.Top = (int)((__usermodule_label5.Top / fixY + __usermodule_label5.Height / fixY) * fixY);
					__usermodule_label7.Left = (int)((__usermodule_username.Left / fixX) * fixX);
					__usermodule_label7.Top = (int)((__usermodule_username.Top / fixY + __usermodule_username.Height / fixY) * fixY);
					__usermodule_averageskill.Left = (int)((__usermodule_label7.Left / fixX) * fixX);
					__usermodule_averageskill.Top = (int)((__usermodule_label7.Top / fixY + __usermodule_label7.Height / fixY) * fixY);
					__usermodule_label8.Left = (int)((__usermodule_averageskill.Left / fixX + __usermodule_averageskill.Width / fixX) * fixX);
					__usermodule_label8.Top = (int)((__usermodule_averageskill.Top / fixY) * fixY);
					__usermodule_image8.Top = (int)((__usermodule_image7.Top / fixY + __usermodule_image7.Height / fixY) * fixY);
					__usermodule_image8.Left = (int)(0 * fixX);
					__usermodule_image8.Height = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) / 2 - (__usermodule_image6.Height / fixY) / 2) * fixY);
					__usermodule_panel6.Top = (int)((__usermodule_image8.Top / fixY) * fixY);
					__usermodule_panel6.Width = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX - __usermodule_panel7.Width / fixX) * fixX);
					__usermodule_panel6.Height = (int)((__usermodule_image8.Height / fixY) * fixY);
					__usermodule_totalpoints.Left = (int)((__usermodule_label9.Left / fixX) * fixX);
					__usermodule_totalpoints.Top = (int)((__usermodule_label9.Top / fixY + __usermodule_label9.Height / fixY) * fixY);
					__usermodule_label6.Left = (int)((__usermodule_totalpoints.Left / fixX) * fixX);
					__usermodule_label6.Top = (int)((__usermodule_totalpoints.Top / fixY + __usermodule_totalpoints.Height / fixY) * fixY);
					__usermodule_currentlevel.Left = (int)((__usermodule_label6.Left / fixX) * fixX);
					__usermodule_currentlevel.Top = (int)((__usermodule_label6.Top / fixY + __usermodule_label6.Height / fixY) * fixY);
					__usermodule_image9.Top = (int)((__usermodule_image6.Height / fixY) * fixY);
					__usermodule_image9.Left = (int)((__usermodule_panel5.Width / fixX) * fixX);
					// image9 spans the whole height below image6, and BringToFront keeps it drawn
					// above any controls it overlaps.
					__usermodule_image9.Height = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) - __usermodule_image6.Height / fixY) * fixY);
					__usermodule_image9.BringToFront();
					__usermodule_panel7.Top = (int)((__usermodule_image9.Top / fixY) * fixY);
					__usermodule_panel7.Left = (int)((__usermodule_image9.Left / fixX + __usermodule_image9.Width / fixX) * fixX);
					__usermodule_panel7.Height = (int)((__usermodule_image9.Height / fixY) * fixY);
					// Top = panel7 height / 2 - control height / 2 centres each chooser control
					// vertically within panel7.
					__usermodule_gamechooserbutton.Top = (int)(((__usermodule_panel7.Height / fixY) / 2 - (__usermodule_gamechooserbutton.Height / fixY) / 2) * fixY);
					__usermodule_leftbutton.Top = (int)(((__usermodule_panel7.Height / fixY) / 2 - (__usermodule_leftbutton.Height / fixY) / 2) * fixY);
					__usermodule_rightbutton.Top = (int)(((__usermodule_panel7.Height / fixY) / 2 - (__usermodule_rightbutton.Height / fixY) / 2) * fixY);
				}
				// In both layouts image10 is bottom-aligned: its top is the design height minus
				// its own height.
				__usermodule_image10.Top = (int)(((var__usermodule_fheight == "" ? 0 : double.Parse(var__usermodule_fheight, cul)) - (__usermodule_image10.Height / fixY)) * fixY);
				
				// The method returns an empty string on success and on failure alike. Errors are
				// reported through ShowError with the method's name rather than passed to the
				// caller.
				return "";
			}
			catch (Exception e)
			{
				ShowError(e, "_usermodule_screen1_resize");
				return "";
			}
		}
		/// <summary>
		/// Registers the name typed in textbox1 as a new player unless the lookup below finds it in
		/// table1.
		/// </summary>
		private string __usermodule_newgamebutton_click()
		{
			string var__usermodule_i = "";
			double var__usermodule_n;
			double loopIndex;
			try
			{
				// The row index is kept both as the double loopIndex and as the string
				// var__usermodule_i. The string is updated to loopIndex + 1 at the end of each
				// pass, and it is the one used to read the cell.
				var__usermodule_i = "0";
				// The bound is the last index of table2's default view, but names are read from
				// table1, so the loop visits as many table1 rows as table2's view holds. With an
				// empty view, n is -1 and the body never runs.
				var__usermodule_n = __usermodule_table2.dataTable.DefaultView.Count - 1;
				for (loopIndex = (var__usermodule_i == "" ? 0 : double.Parse(var__usermodule_i, cul)); loopIndex <= var__usermodule_n; loopIndex++)
				{
					// The cell is cast to string, so == compares ordinally and the match is
					// case-sensitive.
					if ((string)__usermodule_table1.GetCell("name", (int)(var__usermodule_i == "" ? 0 : double.Parse(var__usermodule_i, cul)), true) == __usermodule_textbox1.Text)
					{
						// var__usermodule_userexist is a shared field that this loop only ever
						// sets to "true"; the check below reads whatever value it holds at that
						// point.
						var__usermodule_userexist = "true";
					}
					var__usermodule_i = Convert.ToString(loopIndex + 1, cul);
				}
				if (LCompareEqual(var__usermodule_userexist, "true"))
				{
					System.Windows.Forms.MessageBox.Show("User " + __usermodule_textbox1.Text + " Already Exists in the database, please choose a unique name.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString(cul);
				}
				else
				{
					// For a name that is not taken, the game chooser is shown and the player
					// display starts at skill 0, points 0 and level 1.
					__usermodule_gamechooser.show();
					__usermodule_gamechooser.Focus();
					__usermodule_username.Text = __usermodule_textbox1.Text;
					__usermodule_averageskill.Text = "0";
					__usermodule_totalpoints.Text = "0";
					__usermodule_currentlevel.Text = "1";
					// Sorting table1 by id descending puts the largest id in view row 0, and the
					// new id is that value plus one; for example, a largest id of 7 gives "8". The
					// sort must come before the GetCell read.
					__usermodule_table1.dataTable.DefaultView.Sort = "id DESC";
					var__usermodule_globalid = Convert.ToString((double)__usermodule_table1.GetCell("id", 0, false) + 1, cul);
					System.Windows.Forms.MessageBox.Show("id= " + var__usermodule_globalid, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString(cul);
					__usermodule_playerid.Text = var__usermodule_globalid;
					// The same six values go to both tables in the same order: the name, "0", "0",
					// the current time formatted with dateFormat and cul, "1", and the new id.
					__usermodule_table1.AddRow(__usermodule_username.Text, "0", "0", DateTime.Now.ToString(dateFormat, cul), "1", var__usermodule_globalid);
					__usermodule_table2.AddRow(__usermodule_username.Text, "0", "0", DateTime.Now.ToString(dateFormat, cul), "1", var__usermodule_globalid);
					// After the rows are added, each view is re-sorted by its skill column in
					// descending order, so table1 no longer stays ordered by id.
					__usermodule_table1.dataTable.DefaultView.Sort = "skill DESC";
					__usermodule_table2.dataTable.DefaultView.Sort = "skillvalue DESC";
				}
				return "";
			}
			catch (Exception e)
			{
				// Exceptions from the name lookup, the id read or the row inserts are reported
				// with the method's name, and the method still returns an empty string.
				ShowError(e, "_usermodule_newgamebutton_click");
				return "";
			}
		}
	}
}
