/*
 * Lays out a screen of images, panels, two tables and buttons from the primary screen's size,
 * choosing a portrait or landscape arrangement, then copies rows loaded from a CSV file into a
 * second table and ranks them by skill. The screen size is kept in string fields and parsed back
 * each time it is used, with an empty string read as zero. Both methods catch any exception, pass
 * it to ShowError under their own name, and return an empty string either way. The second screen's
 * resize handler hands its work to the first screen's handler.
 */
namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Adds columns to both tables before filling them, so table2 cannot be filled until this
		/// method has run.
		/// </summary>
		private string __usermodule_tablemanager()
		{
			try
			{
				// Converts the screen size into design units: the height takes off a 52-unit strip
				// scaled by scaleY, divides by fixY, then adds 52 back. A 1080-pixel-high screen
				// with scaleY 1 and fixY 2 gives (1080 - 52) / 2 + 52 = 566. Both values are
				// formatted with cul so that the parses below read them back in the same culture.
				var__usermodule_fheight = ((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52 * scaleY) / fixY + 52).ToString(cul);
				var__usermodule_fwidth = (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX).ToString(cul);
				// Portrait is chosen only when the screen is taller than it is wide, so a square
				// screen gets the landscape layout. With fheight 566 and fwidth 960 the layout is
				// landscape.
				if ((var__usermodule_fheight == "" ? 0d : double.Parse(var__usermodule_fheight, cul)) > (var__usermodule_fwidth == "" ? 0d : double.Parse(var__usermodule_fwidth, cul)))
				{
					// portrait mode
					__usermodule_image10.Width = (int)((var__usermodule_fwidth == "" ? 0d : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					// This full width is replaced further down, once panel4's width is known.
					__usermodule_table2.Width = (int)((var__usermodule_fwidth == "" ? 0d : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					__usermodule_image5.Top = (int)(0 * fixY);
					__usermodule_image5.Left = (int)(0 * fixX);
					__usermodule_image5.Width = (int)((var__usermodule_fwidth == "" ? 0d : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					__usermodule_image5.Height = (int)(35 * fixY);
					// Portrait stacks four image rows at fixed fractions of the height (12%, 23%,
					// 58% and 78%), with a panel or table placed against each image's right edge.
					__usermodule_image4.Top = (int)((var__usermodule_fheight == "" ? 0d : double.Parse(var__usermodule_fheight, cul)) * 0.12 * fixY);
					__usermodule_image4.Left = (int)(0 * fixX);
					// Each position is divided by fixX and multiplied back, so the arithmetic
					// stays in design units. image4 must be placed before this line reads its Left
					// and Width.
					__usermodule_panel4.Left = (int)((__usermodule_image4.Left / fixX + __usermodule_image4.Width / fixX) * fixX);
					__usermodule_panel4.Top = (int)((__usermodule_image4.Top / fixY) * fixY);
					__usermodule_panel4.Width = (int)(240 * fixX);
					__usermodule_image1.Top = (int)((var__usermodule_fheight == "" ? 0d : double.Parse(var__usermodule_fheight, cul)) * 0.23 * fixY);
					__usermodule_image1.Left = (int)(0 * fixX);
					__usermodule_table2.Top = (int)((__usermodule_image1.Top / fixY) * fixY);
					__usermodule_table2.Left = (int)((__usermodule_image1.Left / fixX + __usermodule_image1.Width / fixX) * fixX);
					// In portrait, every content area matches panel4's fixed 240-unit width.
					__usermodule_table2.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					__usermodule_image2.Top = (int)((var__usermodule_fheight == "" ? 0d : double.Parse(var__usermodule_fheight, cul)) * 0.58 * fixY);
					__usermodule_image2.Left = (int)(0 * fixX);
					__usermodule_panel2.Top = (int)((__usermodule_image2.Top / fixY) * fixY);
					__usermodule_panel2.Left = (int)((__usermodule_image2.Left / fixX + __usermodule_image2.Width / fixX) * fixX);
					__usermodule_panel2.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					__usermodule_image3.Top = (int)((var__usermodule_fheight == "" ? 0d : double.Parse(var__usermodule_fheight, cul)) * 0.78 * fixY);
					__usermodule_image3.Left = (int)(0 * fixX);
					__usermodule_panel3.Top = (int)((__usermodule_image3.Top / fixY) * fixY);
					__usermodule_panel3.Left = (int)((__usermodule_image3.Left / fixX + __usermodule_image3.Width / fixX) * fixX);
					__usermodule_panel3.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					// Pins the exit control to the right edge: with fwidth 960 and a control 40
					// units wide, Left becomes 920 units.
					__usermodule_exitapp.Left = (int)(((var__usermodule_fwidth == "" ? 0d : double.Parse(var__usermodule_fwidth, cul)) - __usermodule_exitapp.Width / fixX) * fixX);
				}
				else
				{
					// landscape mode
					__usermodule_image10.Width = (int)((var__usermodule_fwidth == "" ? 0d : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					__usermodule_table2.Width = (int)((var__usermodule_fwidth == "" ? 0d : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					__usermodule_image5.Top = (int)(0 * fixY);
					__usermodule_image5.Left = (int)(0 * fixX);
					__usermodule_image5.Width = (int)((var__usermodule_fwidth == "" ? 0d : double.Parse(var__usermodule_fwidth, cul)) * fixX);
					__usermodule_image5.Height = (int)(35 * fixY);
					// Landscape content starts directly under the 35-unit top bar.
					__usermodule_image4.Top = (int)((__usermodule_image5.Height / fixY) * fixY);
					__usermodule_image4.Left = (int)(0 * fixX);
					__usermodule_panel4.Left = (int)((__usermodule_image4.Left / fixX + __usermodule_image4.Width / fixX) * fixX);
					__usermodule_panel4.Top = (int)((__usermodule_image4.Top / fixY) * fixY);
					// image4 and panel4 together fill exactly the left half. With fwidth 960 and
					// image4 60 units wide, panel4 gets 480 - 60 = 420.
					__usermodule_panel4.Width = (int)(((var__usermodule_fwidth == "" ? 0d : double.Parse(var__usermodule_fwidth, cul)) / 2 - __usermodule_image4.Width / fixX) * fixX);
					__usermodule_image1.Top = (int)((__usermodule_image4.Top / fixY + __usermodule_image4.Height / fixY) * fixY);
					__usermodule_image1.Left = (int)(0 * fixX);
					// image1 runs from below image4 to the bottom of the usable height, and table2
					// then copies its top and height.
					__usermodule_image1.Height = (int)(((var__usermodule_fheight == "" ? 0d : double.Parse(var__usermodule_fheight, cul)) - __usermodule_image1.Top / fixY) * fixY);
					__usermodule_table2.Top = (int)((__usermodule_image1.Top / fixY) * fixY);
					__usermodule_table2.Left = (int)((__usermodule_image1.Left / fixX + __usermodule_image1.Width / fixX) * fixX);
					__usermodule_table2.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					__usermodule_table2.Height = (int)((__usermodule_image1.Height / fixY) * fixY);
					__usermodule_image2.Top = (int)((__usermodule_image5.Height / fixY) * fixY);
					// The right column starts where the left half ends, at panel4's width plus
					// image4's width.
					__usermodule_image2.Left = (int)((__usermodule_panel4.Width / fixX + __usermodule_image4.Width / fixX) * fixX);
					// image2 and image3 each take half the height minus the top bar, one stacked
					// above the other.
					__usermodule_image2.Height = (int)(((var__usermodule_fheight == "" ? 0d : double.Parse(var__usermodule_fheight, cul)) / 2 - __usermodule_image5.Height / fixY) * fixY);
					__usermodule_panel2.Top = (int)((__usermodule_image2.Top / fixY) * fixY);
					__usermodule_panel2.Left = (int)((__usermodule_image2.Left / fixX + __usermodule_image2.Width / fixX) * fixX);
					__usermodule_panel2.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					__usermodule_panel2.Height = (int)((__usermodule_image2.Height / fixY) * fixY);
					// Splits panel4's width evenly between the text box and the button placed just
					// after it. Because panel2 has the same width, the pair fills it.
					__usermodule_textbox1.Width = (int)((__usermodule_panel4.Width / fixX) / 2 * fixX);
					__usermodule_newgamebutton.Left = (int)((__usermodule_textbox1.Left / fixX + __usermodule_textbox1.Width / fixX) * fixX);
					__usermodule_newgamebutton.Width = (int)((__usermodule_panel4.Width / fixX) / 2 * fixX);
					__usermodule_image3.Top = (int)((__usermodule_image2.Top / fixY + __usermodule_image2.Height / fixY) * fixY);
					__usermodule_image3.Left = (int)((__usermodule_image2.Left / fixX) * fixX);
					__usermodule_image3.Height = (int)(((var__usermodule_fheight == "" ? 0d : double.Parse(var__usermodule_fheight, cul)) / 2 - __usermodule_image5.Height / fixY) * fixY);
					__usermodule_panel3.Top = (int)((__usermodule_image3.Top / fixY) * fixY);
					__usermodule_panel3.Left = (int)((__usermodule_image3.Left / fixX + __usermodule_image3.Width / fixX) * fixX);
					__usermodule_panel3.Width = (int)((__usermodule_panel4.Width / fixX) * fixX);
					__usermodule_panel3.Height = (int)((__usermodule_image3.Height / fixY) * fixY);
					// Same even split for the lower panel's text box and button.
					__usermodule_textbox2.Width = (int)((__usermodule_panel4.Width / fixX) / 2 * fixX);
					__usermodule_loadgamebutton.Left = (int)((__usermodule_textbox2.Left / fixX + __usermodule_textbox2.Width / fixX) * fixX);
					__usermodule_loadgamebutton.Width = (int)((__usermodule_panel4.Width / fixX) / 2 * fixX);
					__usermodule_exitapp.Left = (int)(((var__usermodule_fwidth == "" ? 0d : double.Parse(var__usermodule_fwidth, cul)) - __usermodule_exitapp.Width / fixX) * fixX);
				}
				// table1 receives the file's rows in one-unit-wide columns, while table2 below
				// gets the widths used for showing them.
				__usermodule_table1.AddCol(typeof(string), "name", (int)(1 * fixX), false);
				__usermodule_table1.AddCol(typeof(string), "points", (int)(1 * fixX), false);
				__usermodule_table1.AddCol(typeof(string), "skill", (int)(1 * fixX), false);
				__usermodule_table1.AddCol(typeof(string), "date", (int)(1 * fixX), false);
				__usermodule_table1.AddCol(typeof(string), "level", (int)(1 * fixX), false);
				__usermodule_table1.AddCol(typeof(double), "id", (int)(1 * fixX), false);
				// Both boolean arguments parse the literal "true", so they are always true.
				__usermodule_table1.LoadCSV("mNUsersData.csv", ',', bool.Parse("true".ToLower(cul)), bool.Parse("true".ToLower(cul)));
				// Every column but id is a string, so this sort compares text rather than numbers:
				// "9" ranks above "10". id is a number so that its sort finds the highest id.
				__usermodule_table1.dataTable.DefaultView.Sort = "skill DESC";
				__usermodule_table2.AddCol(typeof(string), "name", (int)(80 * fixX), false);
				__usermodule_table2.AddCol(typeof(string), "points", (int)(40 * fixX), false);
				__usermodule_table2.AddCol(typeof(string), "skill", (int)(40 * fixX), false);
				__usermodule_table2.AddCol(typeof(string), "date", (int)(40 * fixX), false);
				__usermodule_table2.AddCol(typeof(string), "level", (int)(40 * fixX), false);
				// Here id is a string, unlike the numeric id in table1.
				__usermodule_table2.AddCol(typeof(string), "id", (int)(40 * fixX), false);
				// The list ranks by skill's value as a number, so a skill of 10 comes above 9.
				__usermodule_table2.dataTable.Locale = cul;
				// Adds a computed column that holds skill converted to double, worked out for each
				// row as it is added. If a skill's text cannot be converted, the exception reaches
				// the catch below and the copying stops part way.
				__usermodule_table2.dataTable.Columns.Add("skillvalue", typeof(double), "Convert(skill, 'System.Double')");
				// The count comes from table1's sorted view. It is formatted with cul, the same
				// way as the counter, so the text equality test can end the loop.
				var__usermodule_rowcount = __usermodule_table1.dataTable.DefaultView.Count.ToString(cul);
				var__usermodule_rowctrl = "0";
				while (!(CompareEqual(var__usermodule_rowctrl, var__usermodule_rowcount)))
				{
					// Copies row rowctrl of table1, cell by cell, into a new table2 row in the
					// order in which table2 declared its columns.
					__usermodule_table2.AddRow(new object[] { __usermodule_table1.GetCell("name", (int)(var__usermodule_rowctrl == "" ? 0d : double.Parse(var__usermodule_rowctrl, cul)), true), __usermodule_table1.GetCell("points", (int)(var__usermodule_rowctrl == "" ? 0d : double.Parse(var__usermodule_rowctrl, cul)), true), __usermodule_table1.GetCell("skill", (int)(var__usermodule_rowctrl == "" ? 0d : double.Parse(var__usermodule_rowctrl, cul)), true), __usermodule_table1.GetCell("date", (int)(var__usermodule_rowctrl == "" ? 0d : double.Parse(var__usermodule_rowctrl, cul)), true), __usermodule_table1.GetCell("level", (int)(var__usermodule_rowctrl == "" ? 0d : double.Parse(var__usermodule_rowctrl, cul)), true), __usermodule_table1.GetCell("id", (int)(var__usermodule_rowctrl == "" ? 0d : double.Parse(var__usermodule_rowctrl, cul)), true) });
					// The counter is raised as a number and turned back into text. With three rows
					// it goes "0", "1", "2", "3", and the loop ends when it equals "3".
					var__usermodule_rowctrl = ((var__usermodule_rowctrl == "" ? 0d : double.Parse(var__usermodule_rowctrl, cul)) + 1).ToString(cul);
				}
				// table2 is sorted separately, by skill as a number.
				__usermodule_table2.dataTable.DefaultView.Sort = "skillvalue DESC";
				// Shown every time this method runs. The button result is turned into a string and
				// then discarded.
				System.Windows.Forms.MessageBox.Show("Please avoid frequent screen rotations to avoid conflicts and errors in program.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString(cul);
				return "";
			}
			catch (System.Exception e)
			{
				// Reports the error under this method's name. The caller still gets an empty
				// string, so the layout or the tables may be left only partly done.
				ShowError(e, "_usermodule_tablemanager");
				return "";
			}
		}
		private string __usermodule_screen2_resize()
		{ 
			try
			{
				// Has no layout of its own and reuses the first screen's resize handler. Any
				// exception escaping that handler is reported under this method's name.
				__usermodule_screen1_resize();
				return "";
			}
			catch(System.Exception e)
			{
				ShowError(e, "_usermodule_screen2_resize");
				return "";
			}
		}
	}
}
