/*
 * Reacts to a click on the bList stored under the key __movingnotesmod_levellist in htControls.
 * The clicked row's index plus one becomes a string that picks one of fifty-one branches. Rows 1
 * to 10 first compare that number with the value in __usermodule_currentlevel. A higher number
 * shows the locked notice and stops; otherwise the branch writes the level's settings into two
 * labels and the var__movingnotesmod_ fields, calls __movingnotesmod_gameformshow, and then
 * disposes and unregisters the list. Rows 11 to 51 only show a message box, every path returns an
 * empty string, and any exception goes to ShowError instead of escaping.
 */
using System;
using System.Windows.Forms;
using bControls;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Returns an empty string on every path, including the locked and error paths, so a caller
		/// cannot tell from the result whether a game was opened; the visible effects are the only
		/// outcome. The method reads and writes shared form state: the htControls table, the level
		/// and note-count labels, the var__movingnotesmod_ fields and the notice panel.
		/// </summary>
		private string __movingnotesmod_levellist_click()
		{
			// Everything below runs inside one try block, so a failed lookup, cast or parse in any
			// branch ends in the catch at the bottom with the same empty result.
			try
			{
				// Set to true by each branch that handles the row; the loop's exit test reads it.
				bool flag = false;
				// Converts the zero-based clicked index to a one-based level number and formats it
				// with cul, so the first row gives 1.0 and the string "1", and the fifth row gives
				// "5". The branches compare this string, not the number, so a sum outside 1 to 51,
				// such as 0, matches no branch.
				string objectString = (((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0).ToString(cul);
				// The loop runs at most twice. A matching branch sets flag and breaks, and a
				// non-empty string that matches nothing also breaks on the first pass. Only an
				// empty string is replaced by "0" for a second pass, and "0" then matches no
				// branch and is non-empty, so the loop ends there.
				while (true)
				{
					// Levels 1 to 10 share one pattern: lock check, settings, opening the game
					// screen, then teardown of the list. Only the literal values differ between
					// them.
					if (objectString == "1")
					{
						// Recomputes the level number from the list and treats the level as locked
						// when it is greater than the number parsed from __usermodule_currentlevel
						// with cul. The negated comparison is turned into "True" or "False",
						// lowercased and compared with "true". Example: clicked index 4 gives 5;
						// with a current level of 3, 5 <= 3 is false and its negation true, so the
						// level is locked. With a current level of 5 the comparison holds and play
						// continues. Text that double.Parse cannot read throws and ends in the
						// catch.
						if ((!(((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0 <= double.Parse(__usermodule_currentlevel.Text, cul))).ToString(cul).ToLower(cul).ToLower(cul) == "true")
						{
							// Parses to true, so the notice panel becomes visible.
							__movingnotesmod_panel11.Visible = bool.Parse("true".ToLower(cul));
							// The panel and this message are the only changes made for a locked
							// level.
							__movingnotesmod_infotext2.Text = "Still locked!";
							// Returning here skips the settings, the game screen and the teardown,
							// so the list stays registered and can be clicked again.
							return "";
						}
						// The label receives the level number as the same text that selected this
						// branch.
						__movingnotesmod_levelbox.Text = "1";
						// Levels 1 to 5 use 20 here and levels 6 to 10 use 30.
						__movingnotesmod_notecount.Text = "20";
						// All ten playable levels assign this same clef string; the key signature
						// and the four a fields carry most of the differences between levels.
						var__movingnotesmod_clef = "&";
						// Every setting in these branches is stored as text, not as a number.
						var__movingnotesmod_keysignature = "1";
						var__movingnotesmod_a1 = "1";
						var__movingnotesmod_a2 = "3";
						var__movingnotesmod_a3 = "1";
						var__movingnotesmod_a4 = "4";
						// Levels 1 to 9 assign 80; only level 10 assigns 90.
						var__movingnotesmod_qualifiedscore = "80";
						// The labels and fields above are assigned before this call, so anything
						// it reads from them already holds this level's values. The list is torn
						// down only after this call returns.
						__movingnotesmod_gameformshow();
						// Teardown happens only after the game screen has been opened. The list is
						// removed from htObjectNames, disposed, and then removed from htControls.
						// Once its key is gone, a later lookup returns null, so this block does
						// nothing if it runs again.
						if (htControls["__movingnotesmod_levellist"] != null && htControls["__movingnotesmod_levellist"] != null)
						{
							// The control object itself is the key in htObjectNames, so this
							// removal has to happen while htControls still holds the entry to
							// fetch it from.
							CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_levellist"]);
							((bList)htControls["__movingnotesmod_levellist"]).Dispose();
							htControls.Remove("__movingnotesmod_levellist");
						}
						// Marks the row as handled so the loop exits after this pass.
						flag = true;
					}
					else if (objectString == "2")
					{
						// Each playable level repeats the lock test against its own row number, so
						// level 2 needs a current level of at least 2.
						if ((!(((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0 <= double.Parse(__usermodule_currentlevel.Text, cul))).ToString(cul).ToLower(cul).ToLower(cul) == "true")
						{
							__movingnotesmod_panel11.Visible = bool.Parse("true".ToLower(cul));
							__movingnotesmod_infotext2.Text = "Still locked!";
							return "";
						}
						__movingnotesmod_levelbox.Text = "2";
						__movingnotesmod_notecount.Text = "20";
						var__movingnotesmod_clef = "&";
						var__movingnotesmod_keysignature = "1";
						var__movingnotesmod_a1 = "1";
						// Compared with level 1, only the level label and this field change, from
						// "3" to "4".
						var__movingnotesmod_a2 = "4";
						var__movingnotesmod_a3 = "1";
						var__movingnotesmod_a4 = "4";
						var__movingnotesmod_qualifiedscore = "80";
						__movingnotesmod_gameformshow();
						if (htControls["__movingnotesmod_levellist"] != null && htControls["__movingnotesmod_levellist"] != null)
						{
							CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_levellist"]);
							((bList)htControls["__movingnotesmod_levellist"]).Dispose();
							htControls.Remove("__movingnotesmod_levellist");
						}
						flag = true;
					}
					else if (objectString == "3")
					{
						if ((!(((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0 <= double.Parse(__usermodule_currentlevel.Text, cul))).ToString(cul).ToLower(cul).ToLower(cul) == "true")
						{
							__movingnotesmod_panel11.Visible = bool.Parse("true".ToLower(cul));
							__movingnotesmod_infotext2.Text = "Still locked!";
							return "";
						}
						__movingnotesmod_levelbox.Text = "3";
						__movingnotesmod_notecount.Text = "20";
						var__movingnotesmod_clef = "&";
						var__movingnotesmod_keysignature = "1";
						var__movingnotesmod_a1 = "1";
						var__movingnotesmod_a2 = "4";
						var__movingnotesmod_a3 = "1";
						// Level 3 matches level 2 except for a4, raised from "4" to "6".
						var__movingnotesmod_a4 = "6";
						var__movingnotesmod_qualifiedscore = "80";
						__movingnotesmod_gameformshow();
						if (htControls["__movingnotesmod_levellist"] != null && htControls["__movingnotesmod_levellist"] != null)
						{
							CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_levellist"]);
							((bList)htControls["__movingnotesmod_levellist"]).Dispose();
							htControls.Remove("__movingnotesmod_levellist");
						}
						flag = true;
					}
					else if (objectString == "4")
					{
						if ((!(((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0 <= double.Parse(__usermodule_currentlevel.Text, cul))).ToString(cul).ToLower(cul).ToLower(cul) == "true")
						{
							__movingnotesmod_panel11.Visible = bool.Parse("true".ToLower(cul));
							__movingnotesmod_infotext2.Text = "Still locked!";
							return "";
						}
						__movingnotesmod_levelbox.Text = "4";
						__movingnotesmod_notecount.Text = "20";
						var__movingnotesmod_clef = "&";
						var__movingnotesmod_keysignature = "1";
						var__movingnotesmod_a1 = "1";
						var__movingnotesmod_a2 = "4";
						var__movingnotesmod_a3 = "1";
						// Level 4 differs from level 3 only in the label and in a4, now "9".
						var__movingnotesmod_a4 = "9";
						var__movingnotesmod_qualifiedscore = "80";
						__movingnotesmod_gameformshow();
						if (htControls["__movingnotesmod_levellist"] != null && htControls["__movingnotesmod_levellist"] != null)
						{
							CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_levellist"]);
							((bList)htControls["__movingnotesmod_levellist"]).Dispose();
							htControls.Remove("__movingnotesmod_levellist");
						}
						flag = true;
					}
					else if (objectString == "5")
					{
						if ((!(((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0 <= double.Parse(__usermodule_currentlevel.Text, cul))).ToString(cul).ToLower(cul).ToLower(cul) == "true")
						{
							__movingnotesmod_panel11.Visible = bool.Parse("true".ToLower(cul));
							__movingnotesmod_infotext2.Text = "Still locked!";
							return "";
						}
						__movingnotesmod_levelbox.Text = "5";
						__movingnotesmod_notecount.Text = "20";
						var__movingnotesmod_clef = "&";
						// Level 5 is the first to use key signature "2", together with a3 of "5"
						// and a4 of "10"; its note count stays at 20.
						var__movingnotesmod_keysignature = "2";
						var__movingnotesmod_a1 = "1";
						var__movingnotesmod_a2 = "4";
						var__movingnotesmod_a3 = "5";
						var__movingnotesmod_a4 = "10";
						var__movingnotesmod_qualifiedscore = "80";
						// As in every playable level, the game screen opens before the list is
						// disposed.
						__movingnotesmod_gameformshow();
						if (htControls["__movingnotesmod_levellist"] != null && htControls["__movingnotesmod_levellist"] != null)
						{
							CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_levellist"]);
							((bList)htControls["__movingnotesmod_levellist"]).Dispose();
							htControls.Remove("__movingnotesmod_levellist");
						}
						flag = true;
					}
					else if (objectString == "6")
					{
						if ((!(((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0 <= double.Parse(__usermodule_currentlevel.Text, cul))).ToString(cul).ToLower(cul).ToLower(cul) == "true")
						{
							__movingnotesmod_panel11.Visible = bool.Parse("true".ToLower(cul));
							__movingnotesmod_infotext2.Text = "Still locked!";
							return "";
						}
						__movingnotesmod_levelbox.Text = "6";
						// From level 6 onward the note count is 30; here a2 becomes "5" and a3
						// goes back to "1".
						__movingnotesmod_notecount.Text = "30";
						var__movingnotesmod_clef = "&";
						var__movingnotesmod_keysignature = "2";
						var__movingnotesmod_a1 = "1";
						var__movingnotesmod_a2 = "5";
						var__movingnotesmod_a3 = "1";
						var__movingnotesmod_a4 = "10";
						var__movingnotesmod_qualifiedscore = "80";
						__movingnotesmod_gameformshow();
						if (htControls["__movingnotesmod_levellist"] != null && htControls["__movingnotesmod_levellist"] != null)
						{
							CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_levellist"]);
							((bList)htControls["__movingnotesmod_levellist"]).Dispose();
							htControls.Remove("__movingnotesmod_levellist");
						}
						flag = true;
					}
					else if (objectString == "7")
					{
						if ((!(((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0 <= double.Parse(__usermodule_currentlevel.Text, cul))).ToString(cul).ToLower(cul).ToLower(cul) == "true")
						{
							__movingnotesmod_panel11.Visible = bool.Parse("true".ToLower(cul));
							__movingnotesmod_infotext2.Text = "Still locked!";
							return "";
						}
						__movingnotesmod_levelbox.Text = "7";
						__movingnotesmod_notecount.Text = "30";
						var__movingnotesmod_clef = "&";
						// Level 7 returns to key signature "1" while a3 and a4 rise to "9" and
						// "14".
						var__movingnotesmod_keysignature = "1";
						var__movingnotesmod_a1 = "1";
						var__movingnotesmod_a2 = "5";
						var__movingnotesmod_a3 = "9";
						var__movingnotesmod_a4 = "14";
						var__movingnotesmod_qualifiedscore = "80";
						__movingnotesmod_gameformshow();
						if (htControls["__movingnotesmod_levellist"] != null && htControls["__movingnotesmod_levellist"] != null)
						{
							CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_levellist"]);
							((bList)htControls["__movingnotesmod_levellist"]).Dispose();
							htControls.Remove("__movingnotesmod_levellist");
						}
						flag = true;
					}
					else if (objectString == "8")
					{
						if ((!(((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0 <= double.Parse(__usermodule_currentlevel.Text, cul))).ToString(cul).ToLower(cul).ToLower(cul) == "true")
						{
							__movingnotesmod_panel11.Visible = bool.Parse("true".ToLower(cul));
							__movingnotesmod_infotext2.Text = "Still locked!";
							return "";
						}
						__movingnotesmod_levelbox.Text = "8";
						__movingnotesmod_notecount.Text = "30";
						var__movingnotesmod_clef = "&";
						// Levels 8 to 10 all use key signature "3".
						var__movingnotesmod_keysignature = "3";
						var__movingnotesmod_a1 = "1";
						var__movingnotesmod_a2 = "5";
						var__movingnotesmod_a3 = "2";
						var__movingnotesmod_a4 = "10";
						var__movingnotesmod_qualifiedscore = "80";
						__movingnotesmod_gameformshow();
						if (htControls["__movingnotesmod_levellist"] != null && htControls["__movingnotesmod_levellist"] != null)
						{
							CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_levellist"]);
							((bList)htControls["__movingnotesmod_levellist"]).Dispose();
							htControls.Remove("__movingnotesmod_levellist");
						}
						flag = true;
					}
					else if (objectString == "9")
					{
						if ((!(((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0 <= double.Parse(__usermodule_currentlevel.Text, cul))).ToString(cul).ToLower(cul).ToLower(cul) == "true")
						{
							__movingnotesmod_panel11.Visible = bool.Parse("true".ToLower(cul));
							__movingnotesmod_infotext2.Text = "Still locked!";
							return "";
						}
						__movingnotesmod_levelbox.Text = "9";
						__movingnotesmod_notecount.Text = "30";
						var__movingnotesmod_clef = "&";
						var__movingnotesmod_keysignature = "3";
						// Level 9 is the first level that sets a1 to "3" instead of "1".
						var__movingnotesmod_a1 = "3";
						var__movingnotesmod_a2 = "4";
						var__movingnotesmod_a3 = "1";
						var__movingnotesmod_a4 = "14";
						var__movingnotesmod_qualifiedscore = "80";
						__movingnotesmod_gameformshow();
						if (htControls["__movingnotesmod_levellist"] != null && htControls["__movingnotesmod_levellist"] != null)
						{
							CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_levellist"]);
							((bList)htControls["__movingnotesmod_levellist"]).Dispose();
							htControls.Remove("__movingnotesmod_levellist");
						}
						flag = true;
					}
					else if (objectString == "10")
					{
						if ((!(((bList)htControls["__movingnotesmod_levellist"]).LastClickedIndex + 1.0 <= double.Parse(__usermodule_currentlevel.Text, cul))).ToString(cul).ToLower(cul).ToLower(cul) == "true")
						{
							__movingnotesmod_panel11.Visible = bool.Parse("true".ToLower(cul));
							__movingnotesmod_infotext2.Text = "Still locked!";
							return "";
						}
						__movingnotesmod_levelbox.Text = "10";
						__movingnotesmod_notecount.Text = "30";
						var__movingnotesmod_clef = "&";
						var__movingnotesmod_keysignature = "3";
						var__movingnotesmod_a1 = "3";
						var__movingnotesmod_a2 = "5";
						var__movingnotesmod_a3 = "1";
						var__movingnotesmod_a4 = "14";
						// Level 10 is the only level that sets the qualified score to "90"; it is
						// also the last branch that opens the game screen.
						var__movingnotesmod_qualifiedscore = "90";
						__movingnotesmod_gameformshow();
						if (htControls["__movingnotesmod_levellist"] != null && htControls["__movingnotesmod_levellist"] != null)
						{
							CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_levellist"]);
							((bList)htControls["__movingnotesmod_levellist"]).Dispose();
							htControls.Remove("__movingnotesmod_levellist");
						}
						flag = true;
					}
					else if (objectString == "11")
					{
						// Rows 11 to 50 all show this same message and nothing else: there is no
						// lock check, no change to the labels or fields, no game screen and no
						// teardown, so the list stays in place. The call blocks until the user
						// closes the box.
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "12")
					{
						// Same text, buttons, icon and default button as row 11; each of rows 12
						// to 50 repeats this call unchanged.
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "13")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "14")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "15")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "16")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "17")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "18")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "19")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "20")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "21")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "22")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "23")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "24")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "25")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "26")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "27")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "28")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "29")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "30")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "31")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "32")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "33")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "34")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "35")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "36")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "37")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "38")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "39")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "40")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "41")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "42")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "43")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "44")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "45")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "46")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "47")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "48")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "49")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "50")
					{
						MessageBox.Show("Congratulations! You just finished the lite version... If you like the App-game, you can purchase the Pro version at the site: www.zendalix.webs.com", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					else if (objectString == "51")
					{
						// Row 51 is the last handled row and shows a different closing message
						// with the same button, icon and default button. Any higher number reaches
						// no branch.
						MessageBox.Show("Congratulations! You've completed all the levels! Thanks For Playing... Give a product review on my site. zendalix.webs.com. Thanks and God Bless!", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						flag = true;
					}
					// Another pass happens only when no branch matched and the string is empty;
					// either a set flag or a non-empty string ends the loop.
					if (flag || !(objectString == ""))
					{
						break;
					}
					// "0" matches none of the branches, so on the next pass only the non-empty
					// test ends the loop.
					objectString = "0";
				}
				// Reached after the loop ends, whether or not a branch matched; an unmatched row
				// therefore changes nothing and returns normally.
				return "";
			}
			catch (Exception ex)
			{
				// Reports the exception with a label naming this handler, then returns the same
				// empty string as the normal path, so no exception leaves the click handler.
				ShowError(ex, "_movingnotesmod_levellist_click");
				return "";
			}
		}
	}
}
