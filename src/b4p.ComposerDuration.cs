/*
 * Steps playback through the rows of the composer table and edits that table. Each row's nNumber,
 * nLinya1 and nLinya2 cells name note buttons and line images, which are fetched from htControls
 * by a lowercased key made of "_" plus FixRuntimeControlName. The duration routine highlights the
 * row given by notetimectr, turns that row's nType into an interval scaled from the tempo box, and
 * scrolls the strip when notes are followed. It then advances the counter and sets timer3's
 * interval, disabling timer3 after the last row. The delete routine disposes the selected note's
 * controls, removes its row, corrects the counters and selection, and shifts the strip so the new
 * selection sits at least 60 units from the left. Both routines catch any exception, pass it to
 * ShowError with their own name, and return an empty string on every path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telnorel.EnhancedControls;

namespace Telnorel
{
	public partial class b4p
	{
		// ---( Functions )---
		private string __movingnotesmod_duration()
		{
			// Row counters in the loops below are kept as culture-formatted strings and parsed
			// back on each use, and an empty string parses as row 0. s2 collects the interval and
			// stays empty when the row's nType matches none of the known types.
			string s = "";
			string s2 = "";
			string s3 = "";
			string s4 = "";
			string s5 = "";
			string s6 = "";
			try
			{
				// Every note button is first reset to the plain colour so that only the note
				// highlighted below stands out. s always holds the same value as i, so on each
				// pass row i's button is the one reset.
				s = "0";
				double iUBound = ((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1;
				double i = s==""?0:double.Parse(s,cul);
				for (; i <= iUBound; i = (i + 1))
				{
					((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(s==""?0:double.Parse(s,cul)), true), "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(-16777216);
					s = ((i) + 1).ToString(cul);
				}
				bool b = false;
				// The nType of the row at notetimectr picks the note length. A counter that is not
				// numeric throws here, and control goes to the catch below.
				string s7 = (string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nType", (int)double.Parse(__movingnotesmod_notetimectr.Text, cul), true);
				// This loop runs at most twice. A match, or any non-empty type, breaks out at
				// once. An empty type is replaced by "0", which matches no branch and breaks on
				// the second pass, leaving s2 empty.
				while (true)
				{
					// Types 1 to 4 give the tempo value divided by 1, 2, 4 and 8. Each branch also
					// recolours the current note when follownotes is checked.
					if (s7 == ("1"))
					{
						if ((__movingnotesmod_follownotes.Checked).ToString(cul).ToLower(cul) == ("true"))
						{
							((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_notetimectr.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(-16776961);
						}
						s2 = ((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text;
						b = true;
					}
					if (s7 == ("2"))
					{
						if ((__movingnotesmod_follownotes.Checked).ToString(cul).ToLower(cul) == ("true"))
						{
							((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_notetimectr.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(-16776961);
						}
						s2 = ((double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul)) / 2).ToString(cul);
						b = true;
					}
					if (s7 == ("3"))
					{
						if ((__movingnotesmod_follownotes.Checked).ToString(cul).ToLower(cul) == ("true"))
						{
							((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_notetimectr.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(-16776961);
						}
						s2 = ((double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul)) / 4).ToString(cul);
						b = true;
					}
					if (s7 == ("4"))
					{
						if ((__movingnotesmod_follownotes.Checked).ToString(cul).ToLower(cul) == ("true"))
						{
							((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_notetimectr.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(-16776961);
						}
						s2 = ((double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul)) / 8).ToString(cul);
						b = true;
					}
					if (s7 == ("5"))
					{
						if ((__movingnotesmod_follownotes.Checked).ToString(cul).ToLower(cul) == ("true"))
						{
							((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_notetimectr.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(-16776961);
						}
						// Type 5 is one and a half tempo units: a tempo of 500 gives 500 + 250 =
						// 750.
						s2 = ((double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul)) + double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul) / 2).ToString(cul);
						b = true;
					}
					if (s7 == ("6"))
					{
						if ((__movingnotesmod_follownotes.Checked).ToString(cul).ToLower(cul) == ("true"))
						{
							((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_notetimectr.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(-16776961);
						}
						// Types 6, 7 and 8 are 3/4, 3/8 and 3/16 of the tempo, each a fraction
						// plus half of it again: a tempo of 500 gives 375, 187.5 and 93.75.
						s2 = ((double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul) / 2) + double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul) / 4).ToString(cul);
						b = true;
					}
					if (s7 == ("7"))
					{
						if ((__movingnotesmod_follownotes.Checked).ToString(cul).ToLower(cul) == ("true"))
						{
							((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_notetimectr.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(-16776961);
						}
						s2 = ((double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul) / 4) + double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul) / 8).ToString(cul);
						b = true;
					}
					if (s7 == ("8"))
					{
						if ((__movingnotesmod_follownotes.Checked).ToString(cul).ToLower(cul) == ("true"))
						{
							((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_notetimectr.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(-16776961);
						}
						s2 = ((double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul) / 8) + double.Parse(((Control)(CEnhancedTextBox)__movingnotesmod_tempotextbox).Text, cul) / 16).ToString(cul);
						b = true;
					}
					if (b || !(s7 == ("")))
					{
						break;
					}
					s7 = "0";
				}
				// When notes are followed, the whole strip scrolls 25 units left once the current
				// note passes 40 units short of fwidth. An empty fwidth counts as 0, so then any
				// note above -40 triggers the scroll.
				if ((__movingnotesmod_follownotes.Checked).ToString(cul).ToLower(cul) == ("true"))
				{
					// Positions are compared in unscaled units by dividing Left by fixX. Example:
					// Left 900 with fixX 1.5 is 600, and with fwidth "620" the limit is 580, so
					// the strip scrolls.
					if ((double)(((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_notetimectr.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left/fixX) > ((var__movingnotesmod_fwidth==""?0:double.Parse(var__movingnotesmod_fwidth,cul))-40))
					{
						s3 = "0";
						double iUBound2 = ((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1;
						double j = s3==""?0:double.Parse(s3,cul);
						for (; j <= iUBound2; j = (j + 1))
						{
							// Each row's note button moves 25 unscaled units left and is scaled
							// back by fixX, truncated to int: 600 becomes (600 - 25) * 1.5 =
							// 862.5, stored as 862.
							s4 = (string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(s3==""?0:double.Parse(s3,cul)), true);
							((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+s4, "movingnotesmod").ToLower(cul)]).Left = (int)(((double)(((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+s4, "movingnotesmod").ToLower(cul)]).Left/fixX) - 25) * fixX);
							// Line images named in nLinya1 and nLinya2 move by the same step as
							// their note. A row with an empty cell has no line of that kind to
							// move.
							if ((!((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(s3==""?0:double.Parse(s3,cul)), true) == ("")))==true)
							{
								s5 = (string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(s3==""?0:double.Parse(s3,cul)), true);
								((Control)(CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("1linya"+s5, "movingnotesmod").ToLower(cul)]).Left = (int)(((double)(((Control)(CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("1linya"+s5, "movingnotesmod").ToLower(cul)]).Left/fixX) - 25) * fixX);
							}
							if ((!((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(s3==""?0:double.Parse(s3,cul)), true) == ("")))==true)
							{
								s6 = (string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(s3==""?0:double.Parse(s3,cul)), true);
								((Control)(CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("2linya"+s6, "movingnotesmod").ToLower(cul)]).Left = (int)(((double)(((Control)(CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("2linya"+s6, "movingnotesmod").ToLower(cul)]).Left/fixX) - 25) * fixX);
							}
							s3 = ((j) + 1).ToString(cul);
						}
					}
				}
				// The counter is compared as text with the last row index, so it advances by one
				// until it equals Count - 1. At that point it wraps to 0 and timer3 stops, which
				// ends playback after the last row.
				if ((!(__movingnotesmod_notetimectr.Text == (((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1).ToString(cul)))==true)
				{
					__movingnotesmod_notetimectr.Text = (double.Parse(__movingnotesmod_notetimectr.Text, cul) + 1).ToString(cul);
				}
				else
				{
					__movingnotesmod_notetimectr.Text = (0).ToString(cul);
					__movingnotesmod_timer3.Enabled = bool.Parse("false".ToLower(cul));
				}
				// The interval is set on every call, including the last one. The chosen value is
				// truncated to whole milliseconds, so 93.75 becomes 93.
				__movingnotesmod_timer3.Interval = (int)(s2 == "" ? 0 : double.Parse(s2, cul));
				return "";
			}
			catch (Exception ex)
			{
				// Errors are reported under this routine's name and then swallowed. Changes made
				// before the failing step, such as an advanced counter, stay in place.
				ShowError(ex, "_movingnotesmod_duration");
				return "";
			}
		}

		/// <summary>
		/// Removes the note selected by navnote together with its line images and its table row.
		/// With an empty table it instead resets the selection and opens panel9 for a new entry.
		/// compressspacing runs on both paths.
		/// </summary>
		private string __movingnotesmod_deletenote_click()
		{
			string s = "";
			string s2 = "";
			string s3 = "";
			string s4 = "";
			string s5 = "";
			string s6 = "";
			try
			{
				// Count is compared as a string with "0", so a table with no rows takes the else
				// branch.
				if ((!(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count.ToString(cul) == ("0")))==true)
				{
					s = (string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true);
					// propName is read before Dispose because it is the key that removes the entry
					// from htControls. Dropping that entry keeps later lookups from reaching the
					// disposed control.
					string s7 = ((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+s, "movingnotesmod").ToLower(cul)]).propName;
					((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+s, "movingnotesmod").ToLower(cul)]).Dispose();
					htControls.Remove(s7);
					// The line cells are read while the row still exists, since the row is deleted
					// only afterwards. A row with an empty nLinya1 or nLinya2 has no image of that
					// kind to remove.
					if ((!((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true) == ("")))==true)
					{
						s2 = (string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true);
						string s8 = ((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("1linya"+s2, "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("1linya"+s2, "movingnotesmod").ToLower(cul)]).Dispose();
						htControls.Remove(s8);
					}
					if ((!((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true) == ("")))==true)
					{
						s2 = (string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true);
						string s9 = ((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("2linya"+s2, "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("2linya"+s2, "movingnotesmod").ToLower(cul)]).Dispose();
						htControls.Remove(s9);
					}
					((CEnhancedTable)htControls["_"+Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).dataTable.DefaultView[(int)double.Parse(__movingnotesmod_navnote.Text, cul)].Delete();
					((CEnhancedTable)htControls["_"+Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).dataTable.AcceptChanges();
					// By this point the row has been deleted from the view and committed with
					// AcceptChanges, so the rows after it move down one index. notectrl1 drops by
					// one and notectrl2 by 25, the same step the strip scrolls by in the duration
					// routine.
					__movingnotesmod_notectrl1.Text = (double.Parse(__movingnotesmod_notectrl1.Text, cul) - 1).ToString(cul);
					__movingnotesmod_notectrl2.Text = (double.Parse(__movingnotesmod_notectrl2.Text, cul) - 25).ToString(cul);
					// If the deleted row was the last one, the selection now points past the end,
					// so it is clamped to the new last index. Deleting the only row makes it -1.
					if (double.Parse(__movingnotesmod_navnote.Text, cul) >= (((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1))
					{
						__movingnotesmod_navnote.Text = (((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1).ToString(cul);
					}
					if ((!(__movingnotesmod_navnote.Text == ((-1)).ToString(cul)))==true)
					{
						// s3 is the offset that would put the selected note at 60 unscaled units:
						// a note at 35 gives s3 = 60 - 35 = 25.
						s3 = ((double)(((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left/fixX)*(-1) + (60)).ToString(cul);
						if ((!(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count == 0))==true)
						{
							((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(-16776961);
							// The selected note is highlighted, and if it lies left of 60, every
							// note and line image shifts right by s3, bringing it to 60. Example:
							// with fixX 2, a note at Left 70 reads as 35, moves to (35 + 25) * 2 =
							// 120, and then reads as 60.
							if ((double)(((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left/fixX) < (60))
							{
								s4 = "0";
								double iUBound3 = ((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1;
								double k = s4==""?0:double.Parse(s4,cul);
								for (; k <= iUBound3; k = (k + 1))
								{
									s2 = (string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(s4==""?0:double.Parse(s4,cul)), true);
									((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+s2, "movingnotesmod").ToLower(cul)]).Left = (int)(((double)(((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("nota"+s2, "movingnotesmod").ToLower(cul)]).Left/fixX)+(s3==""?0:double.Parse(s3,cul))) * fixX);
									if ((!((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(s4==""?0:double.Parse(s4,cul)), true) == ("")))==true)
									{
										s5 = (string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(s4==""?0:double.Parse(s4,cul)), true);
										((Control)(CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("1linya"+s5, "movingnotesmod").ToLower(cul)]).Left = (int)(((double)(((Control)(CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("1linya"+s5, "movingnotesmod").ToLower(cul)]).Left/fixX)+(s3==""?0:double.Parse(s3,cul))) * fixX);
									}
									if ((!((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(s4==""?0:double.Parse(s4,cul)), true) == ("")))==true)
									{
										s6 = (string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(s4==""?0:double.Parse(s4,cul)), true);
										((Control)(CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("2linya"+s6, "movingnotesmod").ToLower(cul)]).Left = (int)(((double)(((Control)(CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("2linya"+s6, "movingnotesmod").ToLower(cul)]).Left/fixX)+(s3==""?0:double.Parse(s3,cul))) * fixX);
									}
									s4 = ((k) + 1).ToString(cul);
								}
							}
						}
					}
				}
				else
				{
					// With no rows, the selection becomes -1, noteedit becomes "false", and panel9
					// is shown in front with the "new Entry" text.
					__movingnotesmod_navnote.Text = ((-1)).ToString(cul);
					var__movingnotesmod_noteedit = "false";
					((Control)(CEnhancedPanel)__movingnotesmod_panel9).Visible = (bool.Parse("true".ToLower(cul)));
					__movingnotesmod_infotext.Text = "new Entry";
					((Control)(CEnhancedPanel)__movingnotesmod_panel9).BringToFront();
				}
				// Runs after either branch, once the table and controls have already been changed.
				__movingnotesmod_compressspacing();
				return "";
			}
			catch (Exception ex)
			{
				// Errors are reported under this routine's name and swallowed, so controls
				// disposed or rows deleted before the failure stay that way.
				ShowError(ex, "_movingnotesmod_deletenote_click");
				return "";
			}
		}
	}
}
