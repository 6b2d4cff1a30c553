/*
 * Handles the end of a level and the settings panels of the movingnotesmod game. When a level
 * ends, levelfinished fills the score form from the game's labels and the note table, and folds
 * the result into the user's running skill and points. Next, or closing the score form, then
 * writes those figures into the song's CSV and the user tables, disposes of the level's runtime
 * tables and note buttons, and reopens a chooser. The settings handlers move two red lines on the
 * staff in design units scaled by fixX and store their positions in the rl1range and rl2range
 * strings. Every handler catches its own exceptions, reports them through ShowError and returns an
 * empty string.
 */
using System;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Game state is kept as strings and parsed with cul; the shown code reads an empty string
		/// as 0.
		/// </summary>
		/// <summary>
		/// cul fixes parsing and formatting of these numbers; fixX and fixY scale design units to
		/// screen pixels.
		/// </summary>
		public static double fixY;
		public static double scaleY;
		public bool autoScale;
		string __movingnotesmod_hidebutton_click()
		{
			try
			{
				// Toggle: the panel's visibility is read back as text and compared with "true".
				// The show button is always set to the opposite of the panel, so exactly one of
				// them is visible afterwards.
				if (__movingnotesmod_panel1.Visible.ToString(cul).ToLower(cul) == "true")
				{
					__movingnotesmod_panel1.Visible = bool.Parse("false".ToLower(cul));
					__movingnotesmod_showbutton.Visible = bool.Parse("true".ToLower(cul));
				}
				else
				{
					__movingnotesmod_panel1.Visible = bool.Parse("true".ToLower(cul));
					// Focus is given only when the panel becomes visible.
					__movingnotesmod_panel1.Focus();
					__movingnotesmod_showbutton.Visible = bool.Parse("false".ToLower(cul));
				}
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_hidebutton_click");
				return "";
			}
		}
		string __movingnotesmod_showbutton_click()
		{
			try
			{
				// Mirror of the hide button's toggle, tested from the hidden side, so either
				// button flips the same pair of controls.
				if (__movingnotesmod_panel1.Visible.ToString(cul).ToLower(cul) == "false")
				{
					__movingnotesmod_panel1.Visible = bool.Parse("true".ToLower(cul));
					__movingnotesmod_panel1.Focus();
					__movingnotesmod_showbutton.Visible = bool.Parse("false".ToLower(cul));
				}
				else
				{
					__movingnotesmod_panel1.Visible = bool.Parse("false".ToLower(cul));
					__movingnotesmod_showbutton.Visible = bool.Parse("true".ToLower(cul));
				}
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_showbutton_click");
				return "";
			}
		}
		string __movingnotesmod_levelfinished()
		{
			string _averesult = "";
			try
			{
				// The score form is shown before its labels are filled. All values below are read
				// from and written to label Text as strings parsed with cul.
				__movingnotesmod_scoreform.show();
				this.Other.Sound(System.IO.Path.Combine(b4pdir, "mth.wav"));
				// Only random games copy the level number into the score form's level label. Other
				// game types keep what it already shows, and that value later decides whether the
				// user's level advances.
				if (LCompareEqual(var__movingnotesmod_gametype, "random"))
				{
					__movingnotesmod_levellabel.Text = __movingnotesmod_levelbox.Text;
				}
				__movingnotesmod_playername.Text = __usermodule_username.Text;
				__movingnotesmod_hitslabel.Text = __movingnotesmod_scorebox.Text;
				__movingnotesmod_qualscore.Text = var__movingnotesmod_qualifiedscore;
				__movingnotesmod_missedlabel.Text = __movingnotesmod_missbox.Text;
				__movingnotesmod_noteslabel.Text = ((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_table1"])).dataTable.DefaultView.Count.ToString(cul);
				// The hit ratio is hits divided by the number of rows in the note table's default
				// view, so a filter on that view changes the divisor. Example: 15 hits over 20
				// notes gives 0.75.
				_averesult = ((double.Parse(__movingnotesmod_hitslabel.Text, cul) / ((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_table1"])).dataTable.DefaultView.Count)).ToString(cul);
				// The ratio is scaled to a percentage with two decimals, so 0.75 becomes "75.00".
				__movingnotesmod_scorelabel.Text = (((_averesult == "" ? 0 : double.Parse(_averesult, cul)) * 100)).ToString("F2", cul);
				// The new average skill is the mean of the old average and this score, so the
				// latest level always weighs half: an old 60.00 and a score of 75.00 give 67.50.
				__movingnotesmod_aveskill.Text = (((double.Parse(__usermodule_averageskill.Text, cul) + double.Parse(__movingnotesmod_scorelabel.Text, cul)) / 2)).ToString("F2", cul);
				// Lifetime points grow by the raw hit count, not by the percentage.
				__movingnotesmod_totalhits.Text = ((double.Parse(__usermodule_totalpoints.Text, cul) + double.Parse(__movingnotesmod_hitslabel.Text, cul))).ToString(cul);
				// These are written back after both new values are computed, because those
				// computations read the old user values; writing earlier would count this level
				// twice.
				__usermodule_averageskill.Text = __movingnotesmod_aveskill.Text;
				__usermodule_totalpoints.Text = __movingnotesmod_totalhits.Text;
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_levelfinished");
				return "";
			}
		}
		string __movingnotesmod_pausebutton_click()
		{
			try
			{
				// Composer mode stops timer3 and resets the note time counter text to "0", instead
				// of pausing the game and showing the pause overlay.
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
					__movingnotesmod_timer3.Enabled = bool.Parse("false".ToLower(cul));
					__movingnotesmod_notetimectr.Text = "0";
				}
				else
				{
					__movingnotesmod_gamepause();
					__movingnotesmod_panel9.Visible = bool.Parse("true".ToLower(cul));
					__movingnotesmod_panel9.BringToFront();
					__movingnotesmod_infotext.Text = "The game is paused. Press play to resume.";
				}
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_pausebutton_click");
				return "";
			}
		}
		string __movingnotesmod_playbutton_click()
		{
			try
			{
				// Resume runs first for every game type; composer games then also play the
				// composed notes through playcomposed.
				__movingnotesmod_gameresume();
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
					__movingnotesmod_playcomposed();
				}
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_playbutton_click");
				return "";
			}
		}
		string __movingnotesmod_scoreformnextbutton_click()
		{
			string _retryresult = "";
			string _gotrec = "";
			string ____stop4r = "";
			double lastColumn = 0;
			double column = 0;
			double row = 0;
			double lastRow = 0;
			try
			{
				// The qualifying score is stored as a string. An empty one counts as 0, so then
				// every score qualifies.
				if (!(double.Parse(__movingnotesmod_scorelabel.Text, cul) >= (var__movingnotesmod_qualifiedscore == "" ? 0 : double.Parse(var__movingnotesmod_qualifiedscore, cul))))
				{
					// The MessageBox result is stored as its integer value; in Windows Forms
					// DialogResult.Yes is 6.
					_retryresult = ((int)(System.Windows.Forms.MessageBox.Show("You did not qualify to the next level. You shoud get a score higher or equal to " + var__movingnotesmod_qualifiedscore + ". Do you want To retry?", "Retry?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1))).ToString(cul);
					// Yes (retry) returns at once without saving anything. No falls through and
					// records the result even though it did not qualify.
					if (LCompareEqual(_retryresult, "6"))
					{
						return "";
					}
				}
				_gotrec = "false";
				// Songs games keep per-user results in the backup table. This loop compares the
				// mapping names of columns from index 4 onward with userholder.
				if (LCompareEqual(var__movingnotesmod_gametype, "songs"))
				{
					____stop4r = "4";
					lastColumn = __movingnotesmod_backuptable.dataTable.Columns.Count - 1;
					column = (____stop4r == "" ? 0 : double.Parse(____stop4r, cul));
					while (column <= lastColumn)
					{
						// The column index is read from the string ____stop4r, which is kept equal
						// to column at the end of each pass. The flag is only ever set to true, so
						// any match counts.
						if (LCompareEqual(var__movingnotesmod_userholder, __movingnotesmod_backuptable.TableStyles[0].GridColumnStyles[((int)(____stop4r == "" ? 0 : double.Parse(____stop4r, cul)))].MappingName))
						{
							_gotrec = "true";
						}
						column = column + 1;
						____stop4r = column.ToString(cul);
					}
					if (LCompareEqual(_gotrec, "true"))
					{
						// For an existing column, row 0 gets the new average skill. Row 1 gets
						// table1's row-1 value under the username column plus one. Row 2 gets that
						// table's row-2 value plus this level's hits.
						__movingnotesmod_backuptable.SetCell(var__movingnotesmod_userholder, 0, __movingnotesmod_aveskill.Text);
						__movingnotesmod_backuptable.SetCell(var__movingnotesmod_userholder, 1, ((double) ((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_table1"])).GetCell(__usermodule_username.Text, 1, false) + 1).ToString(cul));
						__movingnotesmod_backuptable.SetCell(var__movingnotesmod_userholder, 2, ((double) ((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_table1"])).GetCell(__usermodule_username.Text, 2, false) + double.Parse(__movingnotesmod_hitslabel.Text, cul)).ToString(cul));
						// The file is saved comma-separated under the Songs folder, named after
						// the chosen level.
						__movingnotesmod_backuptable.SaveCSV((b4pdir + "\\Songs\\" + __movingnotesmod_levelchosen.Text), ","[0], bool.Parse("true".ToLower(cul)));
					}
					else
					{
						// A new user gets a column 30 design units wide, seeded in rows 0 to 2
						// with the skill, a count of 1 and this level's hits.
						__movingnotesmod_backuptable.AddCol(typeof(string), var__movingnotesmod_userholder, (int)((30 * fixX)), false);
						__movingnotesmod_backuptable.SetCell(var__movingnotesmod_userholder, 0, __movingnotesmod_aveskill.Text);
						__movingnotesmod_backuptable.SetCell(var__movingnotesmod_userholder, 1, "1");
						__movingnotesmod_backuptable.SetCell(var__movingnotesmod_userholder, 2, __movingnotesmod_hitslabel.Text);
						__movingnotesmod_backuptable.SaveCSV((b4pdir + "\\Songs\\" + __movingnotesmod_levelchosen.Text), ","[0], bool.Parse("true".ToLower(cul)));
					}
				}
				// The loop walks positions 0 to Count−1 of the default view, sorted here by id
				// descending. _gotrec holds the current row index as a string.
				__usermodule_table1.dataTable.DefaultView.Sort = "id DESC";
				_gotrec = "0";
				lastRow = __usermodule_table1.dataTable.DefaultView.Count - 1;
				row = (_gotrec == "" ? 0 : double.Parse(_gotrec, cul));
				while (row <= lastRow)
				{
					// Each row whose id equals the player's id gets the new points, skill and a
					// timestamp formatted with dateFormat. If several rows match, all are updated
					// and each shows its own message.
					if (((string)(__usermodule_table1.GetCell("id", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), true))) == __usermodule_playerid.Text)
					{
						__usermodule_table1.SetCell("points", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), __movingnotesmod_totalhits.Text);
						__usermodule_table1.SetCell("skill", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), __movingnotesmod_aveskill.Text);
						__usermodule_table1.SetCell("date", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), new DateTime((long) ((double) DateTime.Now.Ticks)).ToString(dateFormat, cul));
						// The level advances only when the finished level is the user's current
						// one and the score qualifies, so replaying an earlier level never raises
						// it.
						if (__usermodule_currentlevel.Text == __movingnotesmod_levellabel.Text)
						{
							if (double.Parse(__movingnotesmod_scorelabel.Text, cul) >= (var__movingnotesmod_qualifiedscore == "" ? 0 : double.Parse(var__movingnotesmod_qualifiedscore, cul)))
							{
								__usermodule_table1.SetCell("level", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), ((double.Parse(__usermodule_currentlevel.Text, cul) + 1)).ToString(cul));
							}
						}
						System.Windows.Forms.MessageBox.Show("Last Play Score Recorded to " + ((string)(__usermodule_table1.GetCell("name", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), true))), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					}
					row = row + 1;
					_gotrec = row.ToString(cul);
				}
				// The same update runs on table2, which also raises currentlevel. Table1's loop
				// must run first, because it compares against currentlevel before this loop
				// increments it; otherwise table1 would miss the level-up.
				_gotrec = "0";
				lastRow = __usermodule_table2.dataTable.DefaultView.Count - 1;
				row = (_gotrec == "" ? 0 : double.Parse(_gotrec, cul));
				while (row <= lastRow)
				{
					if (((string)(__usermodule_table2.GetCell("id", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), true))) == __usermodule_playerid.Text)
					{
						__usermodule_table2.SetCell("points", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), __movingnotesmod_totalhits.Text);
						__usermodule_table2.SetCell("skill", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), __movingnotesmod_aveskill.Text);
						__usermodule_table2.SetCell("date", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), new DateTime((long) ((double) DateTime.Now.Ticks)).ToString(dateFormat, cul));
						if (__usermodule_currentlevel.Text == __movingnotesmod_levellabel.Text)
						{
							if (double.Parse(__movingnotesmod_scorelabel.Text, cul) >= (var__movingnotesmod_qualifiedscore == "" ? 0 : double.Parse(var__movingnotesmod_qualifiedscore, cul)))
							{
								__usermodule_table2.SetCell("level", ((int)(_gotrec == "" ? 0 : double.Parse(_gotrec, cul))), ((double.Parse(__usermodule_currentlevel.Text, cul) + 1)).ToString(cul));
								// After the increment, currentlevel no longer equals levellabel,
								// so a second matching row in table2 does not raise the level
								// again.
								__usermodule_currentlevel.Text = ((double.Parse(__usermodule_currentlevel.Text, cul) + 1)).ToString(cul);
							}
						}
					}
					row = row + 1;
					_gotrec = row.ToString(cul);
				}
				// Marks the game as over before cleanup starts.
				var__movingnotesmod_ongame = "false";
				if (LCompareEqual(var__movingnotesmod_gametype, "random"))
				{
					__movingnotesmod_levellistrefresh();
				}
				// Only table1 is saved here, to mNUsersData.csv.
				__usermodule_table1.SaveCSV((b4pdir + "\\mNUsersData.csv"), ","[0], bool.Parse("true".ToLower(cul)));
				__movingnotesmod_gamepause();
				// Each runtime table is disposed and then removed from htControls under its own
				// propName, so later lookups by that name no longer find the disposed control.
				string __destroy1 = "";
				__destroy1 = ((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_table1"])).propName;
				((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_table1"])).Dispose();
				htControls.Remove(__destroy1);
				string __destroy2 = "";
				__destroy2 = ((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_wholenotetable"])).propName;
				((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_wholenotetable"])).Dispose();
				htControls.Remove(__destroy2);
				string __destroy3 = "";
				__destroy3 = ((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_halfnotetable"])).propName;
				((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_halfnotetable"])).Dispose();
				htControls.Remove(__destroy3);
				string __destroy4 = "";
				__destroy4 = ((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_quarternotetable"])).propName;
				((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_quarternotetable"])).Dispose();
				htControls.Remove(__destroy4);
				string __destroy5 = "";
				__destroy5 = ((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_eightnotetable"])).propName;
				((Telnorel.EnhancedControls.CEnhancedTable)(htControls["__movingnotesmod_eightnotetable"])).Dispose();
				htControls.Remove(__destroy5);
				// Note buttons carry numbered names. Every number from lastnote to nnamer
				// inclusive is disposed, keyed by "_" plus the lower-cased fixed runtime name.
				_gotrec = var__movingnotesmod_lastnote;
				lastRow = (var__movingnotesmod_nnamer == "" ? 0 : double.Parse(var__movingnotesmod_nnamer, cul));
				row = (_gotrec == "" ? 0 : double.Parse(_gotrec, cul));
				while (row <= lastRow)
				{
					____stop4r = "_" + Other.FixRuntimeControlName("note" + _gotrec, "movingnotesmod").ToLower(cul);
					string __destroy6 = "";
					__destroy6 = ((Telnorel.EnhancedControls.CEnhancedImageButton)(htControls[____stop4r])).propName;
					((Telnorel.EnhancedControls.CEnhancedImageButton)(htControls[____stop4r])).Dispose();
					htControls.Remove(__destroy6);
					row = row + 1;
					_gotrec = row.ToString(cul);
				}
				// Both counters are reset to "0" for the next level.
				var__movingnotesmod_lastnote = "0";
				var__movingnotesmod_nnamer = "0";
				__movingnotesmod_backuptable.dataTable.Clear();
				// AcceptChanges after Clear leaves the backup table with no pending row changes.
				__movingnotesmod_backuptable.dataTable.AcceptChanges();
				__movingnotesmod_notelinerecords.Clear();
				__movingnotesmod_speaker.close();
				// Random games return to the level chooser. Songs games first run gametypeissongs
				// and then show the song levels. Other game types open nothing here.
				if (LCompareEqual(var__movingnotesmod_gametype, "random"))
				{
					__movingnotesmod_mnlevchooser.show();
				}
				else
				{
					if (LCompareEqual(var__movingnotesmod_gametype, "songs"))
					{
						__movingnotesmod_gametypeissongs();
						__movingnotesmod_songlevels.show();
					}
				}
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_scoreformnextbutton_click");
				return "";
			}
		}
		/// <summary>
		/// Replays the level, shows the game form and pauses, so the new attempt waits for play.
		/// Nothing is recorded.
		/// </summary>
		string __movingnotesmod_scoreformretrybutton_click()
		{
			try
			{
				__movingnotesmod_replaybutton_click();
				__movingnotesmod_gameform.show();
				__movingnotesmod_gamepause();
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_scoreformretrybutton_click");
				return "";
			}
		}
		string __movingnotesmod_scoreform_close()
		{
			try
			{
				// Closing the score form counts as Next: the retry prompt appears and the result
				// is recorded.
				__movingnotesmod_scoreformnextbutton_click();
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_scoreform_close");
				return "";
			}
		}
		string __movingnotesmod_mnlevchooser_close()
		{
			try
			{
				// Closing the level chooser returns to the game chooser.
				__usermodule_gamechooser.show();
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_mnlevchooser_close");
				return "";
			}
		}
		string __movingnotesmod_settingsbutton_click()
		{
			try
			{
				__movingnotesmod_panel2.Visible = bool.Parse("true".ToLower(cul));
				__movingnotesmod_panel2.BringToFront();
				__movingnotesmod_panel2.Focus();
				// Opening settings shows panel2 and pauses the game.
				__movingnotesmod_gamepause();
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_settingsbutton_click");
				return "";
			}
		}
		string __movingnotesmod_staffsettings2_click()
		{
			try
			{
				// A second entry point to the same staff settings panel.
				__movingnotesmod_staffsettings_click();
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_staffsettings2_click");
				return "";
			}
		}
		string __movingnotesmod_staffsettings_click()
		{
			try
			{
				// Hides both panel3 and panel2 so that panel4 stands alone; Done reverses this by
				// showing panel3.
				__movingnotesmod_panel3.Visible = bool.Parse("false".ToLower(cul));
				__movingnotesmod_panel2.Visible = bool.Parse("false".ToLower(cul));
				__movingnotesmod_panel4.Visible = bool.Parse("true".ToLower(cul));
				__movingnotesmod_panel4.BringToFront();
				__movingnotesmod_panel4.Focus();
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_staffsettings_click");
				return "";
			}
		}
		string __movingnotesmod_rlrightloc_click()
		{
			try
			{
				// Both red lines move together by one design unit. Left is converted to design
				// units, shifted, scaled back and truncated: with fixX 1.5, Left 105 is 70 units,
				// becomes 71, then 106 pixels.
				__movingnotesmod_redline.Left = (int)((((double) (__movingnotesmod_redline.Left / fixX) + 1) * fixX));
				__movingnotesmod_redline2.Left = (int)((((double) (__movingnotesmod_redline2.Left / fixX) + 1) * fixX));
				// noteleft follows the lines in design units; an empty value counts as 0.
				var__movingnotesmod_noteleft = ((var__movingnotesmod_noteleft == "" ? 0 : double.Parse(var__movingnotesmod_noteleft, cul)) + 1).ToString(cul);
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_rlrightloc_click");
				return "";
			}
		}
		string __movingnotesmod_rlleftloc_click()
		{
			try
			{
				// The same one-unit step as the right button, in the other direction.
				__movingnotesmod_redline.Left = (int)((((double) (__movingnotesmod_redline.Left / fixX) - 1) * fixX));
				__movingnotesmod_redline2.Left = (int)((((double) (__movingnotesmod_redline2.Left / fixX) - 1) * fixX));
				var__movingnotesmod_noteleft = ((var__movingnotesmod_noteleft == "" ? 0 : double.Parse(var__movingnotesmod_noteleft, cul)) - 1).ToString(cul);
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_rlleftloc_click");
				return "";
			}
		}
		string __movingnotesmod_rlwidthinc_click()
		{
			try
			{
				// Only redline2 moves, so the gap between the lines widens by one unit.
				__movingnotesmod_redline2.Left = (int)((((double) (__movingnotesmod_redline2.Left / fixX) + 1) * fixX));
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_rlwidthinc_click");
				return "";
			}
		}
		string __movingnotesmod_rlwidthdec_click()
		{
			try
			{
				// A 5-unit gap is the minimum: at exactly 5 units, redline2 is set back to redline
				// plus 5 instead of moving. The two values are compared as formatted strings, so
				// only an exact match counts. With redline at 70, redline2 at 75 stays at 75, and
				// at 76 drops to 75.
				if ((__movingnotesmod_redline2.Left / fixX).ToString(cul) == ((double) (__movingnotesmod_redline.Left / fixX) + 5).ToString(cul))
				{
					__movingnotesmod_redline2.Left = (int)((((double) (__movingnotesmod_redline.Left / fixX) + 5) * fixX));
				}
				else
				{
					__movingnotesmod_redline2.Left = (int)((((double) (__movingnotesmod_redline2.Left / fixX) - 1) * fixX));
				}
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_rlwidthdec_click");
				return "";
			}
		}
		string __movingnotesmod_staffsettingsdefault_click()
		{
			try
			{
				// The defaults put redline at 70 and redline2 at 85 design units, a 15-unit gap,
				// with both lines aligned to the top of the main staff.
				__movingnotesmod_redline.Left = (int)(((70) * fixX));
				__movingnotesmod_redline.Top = (int)((((double) (__movingnotesmod_mainstaff.Top / fixY)) * fixY));
				__movingnotesmod_redline2.Left = (int)(((85) * fixX));
				__movingnotesmod_redline2.Top = (int)((((double) (__movingnotesmod_mainstaff.Top / fixY)) * fixY));
				// rl1range is set 10 units left of redline and rl2range at redline2, in design
				// units. With the defaults these are about 60 and 85; truncation to whole pixels
				// can shift them slightly.
				var__movingnotesmod_rl1range = ((double) (__movingnotesmod_redline.Left / fixX) - 10).ToString(cul);
				var__movingnotesmod_rl2range = (__movingnotesmod_redline2.Left / fixX).ToString(cul);
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_staffsettingsdefault_click");
				return "";
			}
		}
		string __movingnotesmod_staffsettingsdone_click()
		{
			try
			{
				__movingnotesmod_panel4.Visible = bool.Parse("false".ToLower(cul));
				__movingnotesmod_panel3.Visible = bool.Parse("true".ToLower(cul));
				__movingnotesmod_panel3.BringToFront();
				__movingnotesmod_panel3.Focus();
				// The ranges are recomputed here as well, so line moves made with the arrow
				// buttons reach rl1range and rl2range when Done is pressed.
				var__movingnotesmod_rl1range = ((double) (__movingnotesmod_redline.Left / fixX) - 10).ToString(cul);
				var__movingnotesmod_rl2range = (__movingnotesmod_redline2.Left / fixX).ToString(cul);
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_staffsettingsdone_click");
				return "";
			}
		}
		string __movingnotesmod_theme1button_click()
		{
			try
			{
				__movingnotesmod_themeform.show();
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_theme1button_click");
				return "";
			}
		}
		string __movingnotesmod_theme2button_click()
		{
			try
			{
				// Both theme buttons open the same theme form.
				__movingnotesmod_theme1button_click();
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_theme2button_click");
				return "";
			}
		}
		string __movingnotesmod_staffcheckbox1_click()
		{
			try
			{
				((Telnorel.IChecked)(htControls["__movingnotesmod_staffcheckbox1"])).Checked = bool.Parse("true".ToLower(cul));
				// The two staff checkboxes act as a pair. Clicking one checks it, unchecks the
				// other, loads its staff image and sets noteimages to "1" or "2".
				__movingnotesmod_mainstaff.MyBitmap = Other.GetBitmapFromString("mNstaff.png");
				((Telnorel.IChecked)(htControls["__movingnotesmod_staffcheckbox2"])).Checked = bool.Parse("false".ToLower(cul));
				var__movingnotesmod_noteimages = "1";
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_staffcheckbox1_click");
				return "";
			}
		}
		string __movingnotesmod_staffcheckbox2_click()
		{
			try
			{
				((Telnorel.IChecked)(htControls["__movingnotesmod_staffcheckbox2"])).Checked = bool.Parse("true".ToLower(cul));
				// Counterpart of the first checkbox: it selects mNstaff2.png and note image set
				// "2".
				__movingnotesmod_mainstaff.MyBitmap = Other.GetBitmapFromString("mNstaff2.png");
				((Telnorel.IChecked)(htControls["__movingnotesmod_staffcheckbox1"])).Checked = bool.Parse("false".ToLower(cul));
				var__movingnotesmod_noteimages = "2";
				return "";
			}
			catch (Exception _ex)
			{
				this.ShowError(_ex,"_movingnotesmod_staffcheckbox2_click");
				return "";
			}
		}
	}

}
