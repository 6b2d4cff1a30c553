/*
 * Handles clicks and timer ticks for the moving-notes game screen, and tears down a game's runtime
 * controls when it is aborted or left. Runtime controls are looked up in htControls by a lowercase
 * key built with Other.FixRuntimeControlName. Each one is disposed and then removed from
 * htControls under its own propName. __movingnotesmod_gameaborted and
 * __movingnotesmod_gameform_close run the same teardown: five note tables, then per-record note,
 * staff-line and lyric controls driven by __movingnotesmod_notelinerecords. Counters are kept as
 * strings in the culture cul and parsed back to doubles, with "" read as 0.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Telnorel.EnhancedControls;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Reads the nPitch cell of table1 at the row given by lastnote, where "" means row 0 and a
		/// value such as "3.7" is truncated to row 3. Pitch "18" goes to the n18 handler, "23" to
		/// the n23 handler, and any other value lowers the score.
		/// </summary>
		string __movingnotesmod_let12_click()
		{
			try
			{
				// The same GetCell lookup is repeated in the else branch, so a pitch that is
				// neither "18" nor "23" is read twice before the score is lowered.
				if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0d : double.Parse(var__movingnotesmod_lastnote,cul)),true))=="18")
				{
					this.__movingnotesmod_n18_click();
				}
				else
				{
					if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0d : double.Parse(var__movingnotesmod_lastnote,cul)),true))=="23")
					{
						this.__movingnotesmod_n23_click();
					}
					else
					{
						this.__movingnotesmod_scoredecrease();
					}
				}
				// The ForeColor is set after letcolors runs, so any colour letcolors gives let12
				// is replaced.
				this.__movingnotesmod_letcolors();
				__movingnotesmod_let12.ForeColor=Color.FromArgb(-16776961);
				return "";
			}
			catch(Exception eh_exp)
			{
				// Errors are reported under the handler's name, but "" is still returned, so
				// callers get the same result on success and on failure.
				ShowError(eh_exp, "_movingnotesmod_let12_click");
				return "";
			}
		}

		/// <summary>
		/// Only shows the game chooser; no controls are disposed here.
		/// </summary>
		string __movingnotesmod_homebutton2_click()
		{
			try
			{
				__usermodule_gamechooser.show();
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_homebutton2_click");
				return "";
			}
		}

		/// <summary>
		/// Closes the song level list; nothing is torn down.
		/// </summary>
		string __movingnotesmod_homebutton3_click()
		{
			try
			{
				__movingnotesmod_songlevels.close();
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_homebutton3_click");
				return "";
			}
		}

		/// <summary>
		/// Goes through the full close path, so the player is asked to confirm and the game is
		/// paused first.
		/// </summary>
		string __movingnotesmod_homebutton1_click()
		{
			try
			{
				this.__movingnotesmod_gameform_close();				
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_homebutton1_click");
				return "";
			}
		}

		/// <summary>
		/// Ends a game without asking: tears down its controls, moves the player back one level and
		/// shows a paged message through timer2. The local result serves as the loop counter text
		/// and is reset to "" before returning.
		/// </summary>
		string __movingnotesmod_gameaborted()
		{
			string result = "";
			string table1Name;
			string wholeNoteTableName;
			string halfNoteTableName;
			string quarterNoteTableName;
			string eightNoteTableName;
			double lastIndex;
			double index;
			string noteName;
			string lineName;
			string line2Name;
			string bassLineName;
			string bassLine2Name;
			string lyricName;
			try
			{
				// Pausing first stops the game from moving controls while they are being disposed.
				this.__movingnotesmod_gamepause();
				// Each table's propName is read before Dispose, because the htControls entry is
				// removed under that name after disposal, not under the literal lookup key.
				table1Name=((CEnhancedTable)htControls["__movingnotesmod_table1"]).propName;
				((CEnhancedTable)htControls["__movingnotesmod_table1"]).Dispose();
				htControls.Remove(table1Name);
				wholeNoteTableName=((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).propName;
				((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).Dispose();
				htControls.Remove(wholeNoteTableName);
				halfNoteTableName=((CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).propName;
				((CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).Dispose();
				htControls.Remove(halfNoteTableName);
				quarterNoteTableName=((CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).propName;
				((CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).Dispose();
				htControls.Remove(quarterNoteTableName);
				eightNoteTableName=((CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).propName;
				((CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).Dispose();
				htControls.Remove(eightNoteTableName);
				// Clears the in-game flag before the per-note controls are removed.
				var__movingnotesmod_ongame="false";
				
				// result starts at "0" and holds the current record index as text; every lookup in
				// the loop parses it back into a list index.
				result="0";
				lastIndex=(double)((__movingnotesmod_notelinerecords.Count-1));
				index=(result=="" ? 0d : double.Parse(result,cul));
				// The loop runs from 0 to Count-1. With no records, lastIndex is -1 and the body
				// never runs.
				while(index<=lastIndex)
				{
					// The key is "_" plus the fixed-up name of "note" followed by the record
					// value, lowercased. A record value of 5 gives a key built from "note5".
					noteName=((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("note"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
					((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("note"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
					htControls.Remove(noteName);
					// Only clef "&" or "?" disposes the line and Line2 controls. Both branches
					// remove the same pair of names, and any other clef leaves them alone.
					if(LCompareEqual(var__movingnotesmod_clef,"&"))
					{
						lineName=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
						htControls.Remove(lineName);
						line2Name=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
						htControls.Remove(line2Name);
					}
					else
					{
						if(LCompareEqual(var__movingnotesmod_clef,"?"))
						{
							bassLineName=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
							((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
							htControls.Remove(bassLineName);
							bassLine2Name=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
							((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
							htControls.Remove(bassLine2Name);
						}
					}
					// Lyric labels exist only in the songs game type, so only that type disposes
					// them.
					if(LCompareEqual(var__movingnotesmod_gametype,"songs"))
					{
						lyricName=((CEnhancedLabel)htControls["_"+Other.FixRuntimeControlName("lyric"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedLabel)htControls["_"+Other.FixRuntimeControlName("lyric"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
						htControls.Remove(lyricName);
					}
					// The double index and its text copy must stay in step, because the lookups
					// above read the text form.
					index++;
					result=index.ToString(cul);
				}
				// Resets the last-note pointer and the name counter so the next game starts from
				// row 0.
				var__movingnotesmod_lastnote= "0" ;
				var__movingnotesmod_nnamer= "0" ;
				__movingnotesmod_mnlevchooser.show();
				// Moves the level back by one, so a level of "4" becomes "3". Text that is not a
				// number throws, and everything after this line is then skipped through the catch
				// block.
				__usermodule_currentlevel.Text= (double.Parse(__usermodule_currentlevel.Text,cul)-1).ToString(cul) ;
				this.__movingnotesmod_levellistrefresh();
				__movingnotesmod_panel9.Visible= bool.Parse( "false" );
				__movingnotesmod_panel12.Visible= bool.Parse( "false" );
				__movingnotesmod_panel11.Visible= bool.Parse( "true" );
				__movingnotesmod_panel11.BringToFront();
				__movingnotesmod_infotext2.BringToFront();
				// Four messages are queued for timer2. The tick handler reads only indices 0 to 3,
				// so the first text is shown twice in a row.
				__movingnotesmod_arraylist3.Add("You were transferred to previous level...");
				__movingnotesmod_arraylist3.Add("You were transferred to previous level...");
				__movingnotesmod_arraylist3.Add("You may restart the application...>");
				__movingnotesmod_arraylist3.Add("if you want to recover the level.");
				// With a 2000 ms interval, the four texts show on four ticks and the fifth tick
				// hides panel11, about 10 s after the abort.
				__movingnotesmod_timer2.Interval=2000;
				__movingnotesmod_timer2.Enabled= bool.Parse( "true" );
				// AcceptChanges after Clear leaves the backup table with no pending row changes.
				__movingnotesmod_backuptable.dataTable.Clear();
				__movingnotesmod_backuptable.dataTable.AcceptChanges();
				// The records are cleared only after the loop above, which needs them to build
				// control names.
				__movingnotesmod_notelinerecords.Clear();
				__movingnotesmod_speaker.close();
				// result held the loop counter text, so it is reset to return "".
				result="";
			}
			catch(Exception gameaborted1_exp)
			{
				ShowError(gameaborted1_exp, "_movingnotesmod_gameaborted");
				result="";
			}
			return result;
		}

		/// <summary>
		/// Pages through arraylist3, one entry per tick, using array3control as the index. When the
		/// counter reaches "4", it hides panel11, resets the counter to "0" and stops the timer, so
		/// the next run starts at entry 0.
		/// </summary>
		string __movingnotesmod_timer2_tick()
		{
			string result;
			try
			{
				// With counter values "0" to "3", the tick shows that entry and advances the
				// counter; it never reads past index 3.
				if(!LCompareEqual(var__movingnotesmod_array3control,"4"))
				{
					__movingnotesmod_infotext2.Text= __movingnotesmod_arraylist3[(int)(var__movingnotesmod_array3control=="" ? 0d : double.Parse(var__movingnotesmod_array3control,cul))].ToString() ;
					var__movingnotesmod_array3control=((var__movingnotesmod_array3control=="" ? 0d : double.Parse(var__movingnotesmod_array3control,cul))+1).ToString(cul);
				}
				else
				{
					// Hiding the panel and stopping the timer happen on the same tick, so panel11
					// is not re-shown until something enables timer2 again.
					__movingnotesmod_panel11.Visible= bool.Parse( "false" );
					var__movingnotesmod_array3control= "0" ;
					__movingnotesmod_timer2.Enabled= bool.Parse( "false" );
				}
				result="";
			}
			catch(Exception timer2_tick1_exp)
			{
				ShowError(timer2_tick1_exp, "_movingnotesmod_timer2_tick");
				result="";
			}
			return result;
		}

		string __movingnotesmod_cancelsavemusic_click()
		{
			try
			{
				__movingnotesmod_panel20.Visible= bool.Parse( "false" );
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_cancelsavemusic_click");
				return "";
			}
		}

		string __movingnotesmod_hideinfo_click()
		{
			try
			{
				__movingnotesmod_panel9.Visible= bool.Parse( "false" );
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_hideinfo_click");
				return "";
			}
		}

		/// <summary>
		/// Reuses panel9 as an info popup, brought to the front so the game screen does not cover
		/// it.
		/// </summary>
		string __movingnotesmod_follownotes_click()
		{
			try
			{
				__movingnotesmod_panel9.Visible= bool.Parse( "true" );
				__movingnotesmod_infotext.Text= "Uncheck for better quality." ;
				__movingnotesmod_panel9.BringToFront();
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_follownotes_click");
				return "";
			}
		}

		/// <summary>
		/// Advances randomtip by one each click and wraps it to "0" when it equals the tip count.
		/// With 3 tips, "2" becomes "3", which wraps to "0". An empty tip list makes the index "1",
		/// which is out of range and is reported by ShowError.
		/// </summary>
		string __movingnotesmod_tipbutton_click()
		{
			string result;
			try
			{
				var__movingnotesmod_randomtip=((var__movingnotesmod_randomtip=="" ? 0d : double.Parse(var__movingnotesmod_randomtip,cul))+1).ToString(cul);
				// The wrap test compares text, which works because a whole double formatted with
				// cul, such as 3, gives the same "3" as Count.ToString.
				if(LCompareEqual(var__movingnotesmod_randomtip,__movingnotesmod_arraylist4.Count.ToString(cul)))
				{
					var__movingnotesmod_randomtip= "0" ;
				}
				__movingnotesmod_tipbox.Text= __movingnotesmod_arraylist4[(int)(var__movingnotesmod_randomtip=="" ? 0d : double.Parse(var__movingnotesmod_randomtip,cul))].ToString() ;
				result="";
			}
			catch(Exception tipbutton1_click1_exp)
			{
				ShowError(tipbutton1_click1_exp, "_movingnotesmod_tipbutton_click");
				result="";
			}
			return result;
		}

		string __movingnotesmod_tiphide_click()
		{
			try
			{
				__movingnotesmod_panel22.Visible= bool.Parse( "false" );
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_tiphide_click");
				return "";
			}
		}

		/// <summary>
		/// Pauses the game and asks for confirmation. On Yes it disposes every game control, sends
		/// the player to the screen for the current game type and clears the shared game state. On
		/// No it sets cancelClose on the game form and resumes play.
		/// </summary>
		string __movingnotesmod_gameform_close()
		{
			string result = "";
			string ctrlb = "";
			string indexText = "";
			string table1Name;
			string wholeNoteTableName;
			string halfNoteTableName;
			string quarterNoteTableName;
			string eightNoteTableName;
			string noteName;
			string lineName;
			string bassLineName;
			string line2Name;
			string bassLine2Name;
			string lyricName;
			double lastIndex;
			double index;
			string notaName;
			string ledger1;
			string ledger1Name;
			string ledger2;
			string ledger2Name;
			string composerTableName;
			double lastRow;
			double row;
			try
			{
				this.__movingnotesmod_gamepause();
				// The DialogResult is turned into its integer text. The Yes button returns
				// DialogResult.Yes, whose value is 6.
				ctrlb=((int)(MessageBox.Show("Do you really wanna leave the game?", "Exit Game", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))).ToString(cul);
				if(LCompareEqual(ctrlb,"6"))
				{
					// Same teardown as in gameaborted: read propName, Dispose, then remove by that
					// name, for each of the five note tables.
					table1Name=((CEnhancedTable)htControls["__movingnotesmod_table1"]).propName;
					((CEnhancedTable)htControls["__movingnotesmod_table1"]).Dispose();
					htControls.Remove(table1Name);
					wholeNoteTableName=((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).propName;
					((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).Dispose();
					htControls.Remove(wholeNoteTableName);
					halfNoteTableName=((CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).propName;
					((CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).Dispose();
					htControls.Remove(halfNoteTableName);
					quarterNoteTableName=((CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).propName;
					((CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).Dispose();
					htControls.Remove(quarterNoteTableName);
					eightNoteTableName=((CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).propName;
					((CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).Dispose();
					htControls.Remove(eightNoteTableName);
					// indexText is the loop counter text read by every control-name lookup below.
					indexText= "0" ;
					lastIndex=(double)((__movingnotesmod_notelinerecords.Count-1));
					index=(indexText=="" ? 0d : double.Parse(indexText,cul));
					while(index<=lastIndex)
					{
						noteName=((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("note"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("note"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
						htControls.Remove(noteName);
						if(LCompareEqual(var__movingnotesmod_clef,"&"))
						{
							lineName=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
							((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
							htControls.Remove(lineName);
							line2Name=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
							((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
							htControls.Remove(line2Name);
						}
						else
						{
							if(LCompareEqual(var__movingnotesmod_clef,"?"))
							{
								bassLineName=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
								((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
								htControls.Remove(bassLineName);
								bassLine2Name=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
								((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
								htControls.Remove(bassLine2Name);
							}
						}
						if(LCompareEqual(var__movingnotesmod_gametype,"songs"))
						{
							lyricName=((CEnhancedLabel)htControls["_"+Other.FixRuntimeControlName("lyric"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
							((CEnhancedLabel)htControls["_"+Other.FixRuntimeControlName("lyric"+__movingnotesmod_notelinerecords[(int)(indexText=="" ? 0d : double.Parse(indexText,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
							htControls.Remove(lyricName);
						}
						index++;
						indexText=index.ToString(cul);
					}
					var__movingnotesmod_lastnote= "0" ;
					var__movingnotesmod_nnamer= "0" ;
					// Game type picks the next screen: songs reopens the song levels, while random
					// and instruments return to the game chooser. Composer also removes its own
					// controls, and any other type shows no screen but still gets the shared
					// cleanup further down.
					if(LCompareEqual(var__movingnotesmod_gametype,"songs"))
					{
						__movingnotesmod_songlevels.show();
						this.__movingnotesmod_gametypeissongs();
					}
					else
					{
						if(LCompareEqual(var__movingnotesmod_gametype,"random"))
						{
							__usermodule_gamechooser.show();
							this.__movingnotesmod_levellistrefresh();
						}
						else
						{
							if(LCompareEqual(var__movingnotesmod_gametype,"instruments"))
							{
								__usermodule_gamechooser.show();
							}
							else
							{
								// ctrlb no longer needs the dialog result, so it is reused as the
								// composer row counter text.
								if(LCompareEqual(var__movingnotesmod_gametype,"composer"))
								{
									ctrlb= "0" ;
									// Rows are counted through DefaultView, so the loop covers the
									// rows the view currently exposes.
									lastRow=(double)((((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count-1));
									row=(ctrlb=="" ? 0d : double.Parse(ctrlb,cul));
									while(row<=lastRow)
									{
										// Each row's nNumber names the "nota" button to dispose. A
										// row with nNumber 7 builds its key from "nota7".
										notaName=((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+(string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true))+"", "movingnotesmod").ToLower(cul)]).propName;
										((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+(string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true))+"", "movingnotesmod").ToLower(cul)]).Dispose();
										htControls.Remove(notaName);
										// Ledger controls exist only for rows whose nLinya1 or
										// nLinya2 cell is non-empty. Their keys use the "1linya"
										// or "2linya" prefix plus the cell value.
										if((string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true))!="")
										{
											ledger1=(string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true));
											ledger1Name=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("1linya"+ledger1+"", "movingnotesmod").ToLower(cul)]).propName;
											((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("1linya"+ledger1+"", "movingnotesmod").ToLower(cul)]).Dispose();
											htControls.Remove(ledger1Name);
										}
										if((string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true))!="")
										{
											ledger2=(string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true));
											ledger2Name=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("2linya"+ledger2+"", "movingnotesmod").ToLower(cul)]).propName;
											((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("2linya"+ledger2+"", "movingnotesmod").ToLower(cul)]).Dispose();
											htControls.Remove(ledger2Name);
										}
										row++;
										ctrlb=row.ToString(cul);
									}
									// In this method the in-game flag is cleared only in the
									// composer branch.
									var__movingnotesmod_ongame="false";
									__movingnotesmod_linectr1.Text= "0" ;
									// The composer table is disposed after the loop because the
									// loop reads its cells to find the controls to remove.
									composerTableName=((CEnhancedTable)htControls["__movingnotesmod_composertable"]).propName;
									((CEnhancedTable)htControls["__movingnotesmod_composertable"]).Dispose();
									htControls.Remove(composerTableName);
									__movingnotesmod_notectrl1.Text= "0" ;
									// Resets the composer navigation state: note counters to 0 and
									// 60, the navigated note to -1, and edit mode, the red lines
									// and the save panel back to their starting state.
									__movingnotesmod_notectrl2.Text= "60" ;
									__usermodule_gamechooser.show();
									__movingnotesmod_navnote.Text= (-1).ToString(cul) ;
									var__movingnotesmod_noteedit="false";
									__movingnotesmod_panel9.Visible= bool.Parse( "false" );
									__movingnotesmod_timer3.Enabled= bool.Parse( "false" );
									__movingnotesmod_redline.Visible= bool.Parse( "true" );
									__movingnotesmod_redline2.Visible= bool.Parse( "true" );
									var__movingnotesmod_musicloaded="false";
									__movingnotesmod_panel20.Visible= bool.Parse( "false" );
								}
							}
						}
					}
					// Runs for every game type once the player confirms. Tips, backup rows and
					// records are cleared, the speaker is closed and the composer-opened flag is
					// reset.
					__movingnotesmod_arraylist4.Clear();
					__movingnotesmod_backuptable.dataTable.Clear();
					__movingnotesmod_backuptable.dataTable.AcceptChanges();
					__movingnotesmod_notelinerecords.Clear();
					__movingnotesmod_speaker.close();
					var__movingnotesmod_composeropened="false";
				}
				else
				{
					// The player answered No, so the game form is flagged with cancelClose and
					// play resumes from the pause above.
					__movingnotesmod_gameform.cancelClose=true;
					this.__movingnotesmod_gameresume();
				}
				result="";
			}
			catch(Exception gameform_close1_exp)
			{
				ShowError(gameform_close1_exp, "_movingnotesmod_gameform_close");
				result="";
			}
			return result;
		}

		string __movingnotesmod_button2_click()
		{
			try
			{
				__movingnotesmod_panel23.Visible= bool.Parse( "false" );
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_button2_click");
				return "";
			}
		}

		/// <summary>
		/// Hides the same panel that timer2 hides. If timer2 is still enabled, it keeps paging and
		/// resets its counter on its final tick.
		/// </summary>
		string __movingnotesmod_button3_click()
		{
			try
			{
				__movingnotesmod_panel11.Visible= bool.Parse( "false" );
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_button3_click");
				return "";
			}
		}

		string __movingnotesmod_button4_click()
		{
			try
			{
				__movingnotesmod_panel24.Visible= bool.Parse( "false" );
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_button4_click");
				return "";
			}
		}

		/// <summary>
		/// App start only hands off to the user module's start routine, and reports any exception
		/// under its own name.
		/// </summary>
		string __main_app_start()
		{
			try
			{
				__usermodule_userstart();
				return "";
			}
			catch(Exception main_app_start1_exp)
			{
				ShowError(main_app_start1_exp, "_main_app_start");
				return "";
			}
		}
	}
}
