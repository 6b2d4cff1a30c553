using System;
using System.Windows.Forms;
using System.Drawing;
using Telnorel.EnhancedControls;

namespace Telnorel
{
	public partial class b4p
	{
		string __movingnotesmod_let12_click()
		{
			try
			{
				// An empty lastnote reads row 0. Pitch "18" and pitch "23" each hand off to their
				// own note handler; any other pitch lowers the score.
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
				// All letter colours are reset first, so this letter's colour, set next, is not
				// overwritten.
				this.__movingnotesmod_letcolors();
				// -16776961 is 0xFF0000FF as ARGB: opaque, red 0, green 0, blue 255.
				__movingnotesmod_let12.ForeColor=Color.FromArgb(-16776961);
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_let12_click");
				return "";
			}
		}

		string __movingnotesmod_homebutton2_click()
		{
			try
			{
				// Shows the chooser directly, without the confirmation or the control removal done
				// by the close path.
				__usermodule_gamechooser.show();
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_homebutton2_click");
				return "";
			}
		}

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

		string __movingnotesmod_homebutton1_click()
		{
			try
			{
				// Goes through the full close path, which asks for confirmation and removes the
				// game controls.
				this.__movingnotesmod_gameform_close();				
				return "";
			}
			catch(Exception eh_exp)
			{
				ShowError(eh_exp, "_movingnotesmod_homebutton1_click");
				return "";
			}
		}

		string __movingnotesmod_gameaborted()
		{
			string result = "";
			string ctrlr;
			string ctrlc;
			string ctrlq;
			string ctrle;
			string ctrlg;
			double scr112;
			double scr154;
			string ctrli;
			string ctrlpiki;
			string ctrlpmki;
			string ctrlk;
			string ctrlpn;
			string ctrlpsn;
			try
			{
				// Unlike the close path, aborting asks nothing and always tears the game down.
				this.__movingnotesmod_gamepause();
				ctrlr=((CEnhancedTable)htControls["__movingnotesmod_table1"]).propName;
				((CEnhancedTable)htControls["__movingnotesmod_table1"]).Dispose();
				htControls.Remove(ctrlr);
				ctrlc=((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).propName;
				((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).Dispose();
				htControls.Remove(ctrlc);
				ctrlq=((CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).propName;
				((CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).Dispose();
				htControls.Remove(ctrlq);
				ctrle=((CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).propName;
				((CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).Dispose();
				htControls.Remove(ctrle);
				ctrlg=((CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).propName;
				((CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).Dispose();
				htControls.Remove(ctrlg);
				var__movingnotesmod_ongame="false";
				
				// The result variable doubles as the loop counter and is set back to "" before
				// returning, so the method always returns "".
				result="0";
				scr112=(double)((__movingnotesmod_notelinerecords.Count-1));
				scr154=(result=="" ? 0d : double.Parse(result,cul));
				// Walks the record list from index 0 to Count-1; with no records the bound is -1
				// and the body never runs. The string counter is what indexes the list and the
				// double only bounds the loop, so both must advance together.
				while(scr154<=scr112)
				{
					// Each per-note control is stored under "_" plus the fixed-up name, lowercased
					// as a whole, so "Line2" and "line2" give the same key. propName is read
					// before Dispose and then used for the removal. A missing control throws, and
					// the remaining teardown is left undone.
					ctrli=((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("note"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
					((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("note"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
					htControls.Remove(ctrli);
					// Staff-line images exist only for the "&" and "?" clefs, and both branches
					// remove the same pair. For any other clef only the note buttons are removed.
					if(LCompareEqual(var__movingnotesmod_clef,"&"))
					{
						ctrlpiki=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
						htControls.Remove(ctrlpiki);
						ctrlpmki=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
						htControls.Remove(ctrlpmki);
					}
					else
					{
						if(LCompareEqual(var__movingnotesmod_clef,"?"))
						{
							ctrlk=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
							((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
							htControls.Remove(ctrlk);
							ctrlpn=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
							((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
							htControls.Remove(ctrlpn);
						}
					}
					// Lyric labels exist only in song games.
					if(LCompareEqual(var__movingnotesmod_gametype,"songs"))
					{
						ctrlpsn=((CEnhancedLabel)htControls["_"+Other.FixRuntimeControlName("lyric"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedLabel)htControls["_"+Other.FixRuntimeControlName("lyric"+__movingnotesmod_notelinerecords[(int)(result=="" ? 0d : double.Parse(result,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
						htControls.Remove(ctrlpsn);
					}
					scr154++;
					result=scr154.ToString(cul);
				}
				// lastnote and nnamer go back to "0" so the next game starts from the first note.
				var__movingnotesmod_lastnote= "0" ;
				var__movingnotesmod_nnamer= "0" ;
				__movingnotesmod_mnlevchooser.show();
				// Drops the player one level by parsing the label text and subtracting one, e.g.
				// "5" becomes "4". Empty or non-numeric text throws here, and the catch skips
				// every step below.
				__usermodule_currentlevel.Text= (double.Parse(__usermodule_currentlevel.Text,cul)-1).ToString(cul) ;
				this.__movingnotesmod_levellistrefresh();
				__movingnotesmod_panel9.Visible= bool.Parse( "false" );
				__movingnotesmod_panel12.Visible= bool.Parse( "false" );
				__movingnotesmod_panel11.Visible= bool.Parse( "true" );
				// The panel is brought forward first and its text after it, so the text ends up
				// above the panel.
				__movingnotesmod_panel11.BringToFront();
				__movingnotesmod_infotext2.BringToFront();
				__movingnotesmod_arraylist3.Add("You were transferred to previous level...");
				__movingnotesmod_arraylist3.Add("You were transferred to previous level...");
				__movingnotesmod_arraylist3.Add("You may restart the application...>");
				__movingnotesmod_arraylist3.Add("if you want to recover the level.");
				// The tick reads entries 0 to 3 and hides the panel on the fifth tick, so the
				// panel stays up about 5 × 2000 ms = 10 s. The first line is added twice, so its
				// text stays for two ticks.
				__movingnotesmod_timer2.Interval=2000;
				__movingnotesmod_timer2.Enabled= bool.Parse( "true" );
				// Clear removes the rows, and AcceptChanges commits the removal so the table holds
				// no pending deletions.
				__movingnotesmod_backuptable.dataTable.Clear();
				__movingnotesmod_backuptable.dataTable.AcceptChanges();
				// The record list is cleared only after the loop, because the loop reads it to
				// build every control name.
				__movingnotesmod_notelinerecords.Clear();
				__movingnotesmod_speaker.close();
				result="";
			}
			catch(Exception gameaborted1_exp)
			{
				ShowError(gameaborted1_exp, "_movingnotesmod_gameaborted");
				result="";
			}
			return result;
		}

		string __movingnotesmod_timer2_tick()
		{
			string result;
			try
			{
				// The counter is a numeric string. Ticks show the entry at its index and step it
				// up; at "4" the panel is hidden, the counter goes back to "0" and the timer
				// stops, ready for the next run.
				if(!LCompareEqual(var__movingnotesmod_array3control,"4"))
				{
					__movingnotesmod_infotext2.Text= __movingnotesmod_arraylist3[(int)(var__movingnotesmod_array3control=="" ? 0d : double.Parse(var__movingnotesmod_array3control,cul))].ToString() ;
					var__movingnotesmod_array3control=((var__movingnotesmod_array3control=="" ? 0d : double.Parse(var__movingnotesmod_array3control,cul))+1).ToString(cul);
				}
				else
				{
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

		string __movingnotesmod_tipbutton_click()
		{
			string result;
			try
			{
				// Steps to the next tip and wraps to "0" when the index reaches Count; with 5
				// tips, "4" goes to "5", which wraps to "0". With an empty list the index is out
				// of range and the catch reports it.
				var__movingnotesmod_randomtip=((var__movingnotesmod_randomtip=="" ? 0d : double.Parse(var__movingnotesmod_randomtip,cul))+1).ToString(cul);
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

		string __movingnotesmod_gameform_close()
		{
			string result = "";
			string ctrlb = "";
			string ctrlc__ = "";
			string ctrlr;
			string ctrlc;
			string ctrli;
			string ctrlpiki;
			string ctrlpmki;
			string ctrlk;
			string ctrlpn;
			string ctrlom;
			string ctrln;
			string ctrlo;
			string ctrlp;
			double scr1039;
			double scr1081;
			string ctrlt;
			string ctrlb30t;
			string ctrlq30t;
			string ctrlr5t;
			string ctrls10t;
			string ctrlt15t;
			double scr1453;
			double scr1487;
			try
			{
				this.__movingnotesmod_gamepause();
				// The game is paused before the question is asked. Each answer then either tears
				// the game down or resumes it, so the pause never stays on by itself.
				ctrlb=((int)(MessageBox.Show("Do you really wanna leave the game?", "Exit Game", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))).ToString(cul);
				// MessageBox.Show returns a DialogResult, and its integer value for Yes is 6. Any
				// other answer, including No, takes the else branch.
				if(LCompareEqual(ctrlb,"6"))
				{
					ctrlr=((CEnhancedTable)htControls["__movingnotesmod_table1"]).propName;
					((CEnhancedTable)htControls["__movingnotesmod_table1"]).Dispose();
					htControls.Remove(ctrlr);
					ctrlc=((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).propName;
					((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).Dispose();
					htControls.Remove(ctrlc);
					ctrli=((CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).propName;
					((CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).Dispose();
					htControls.Remove(ctrli);
					ctrlpiki=((CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).propName;
					((CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).Dispose();
					htControls.Remove(ctrlpiki);
					ctrlpmki=((CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).propName;
					((CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).Dispose();
					htControls.Remove(ctrlpmki);
					ctrlc__= "0" ;
					scr1039=(double)((__movingnotesmod_notelinerecords.Count-1));
					scr1081=(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul));
					while(scr1081<=scr1039)
					{
						ctrlk=((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("note"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("note"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
						htControls.Remove(ctrlk);
						if(LCompareEqual(var__movingnotesmod_clef,"&"))
						{
							ctrlpn=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
							((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
							htControls.Remove(ctrlpn);
							ctrln=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
							((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
							htControls.Remove(ctrln);
						}
						else
						{
							if(LCompareEqual(var__movingnotesmod_clef,"?"))
							{
								ctrlom=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
								((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
								htControls.Remove(ctrlom);
								ctrlo=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
								((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
								htControls.Remove(ctrlo);
							}
						}
						if(LCompareEqual(var__movingnotesmod_gametype,"songs"))
						{
							ctrlp=((CEnhancedLabel)htControls["_"+Other.FixRuntimeControlName("lyric"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).propName;
							((CEnhancedLabel)htControls["_"+Other.FixRuntimeControlName("lyric"+__movingnotesmod_notelinerecords[(int)(ctrlc__=="" ? 0d : double.Parse(ctrlc__,cul))].ToString()+"", "movingnotesmod").ToLower(cul)]).Dispose();
							htControls.Remove(ctrlp);
						}
						scr1081++;
						ctrlc__=scr1081.ToString(cul);
					}
					var__movingnotesmod_lastnote= "0" ;
					var__movingnotesmod_nnamer= "0" ;
					// Chooses where to return by game type. A type other than these four shows no
					// chooser but still gets the shared cleanup below.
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
								if(LCompareEqual(var__movingnotesmod_gametype,"composer"))
								{
									ctrlb= "0" ;
									// Iterates the composer table's default view. For each row the
									// "nota" button is always removed; the two "linya" images are
									// removed only when their cell is non-empty.
									scr1453=(double)((((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count-1));
									scr1487=(ctrlb=="" ? 0d : double.Parse(ctrlb,cul));
									while(scr1487<=scr1453)
									{
										ctrlt=((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+(string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true))+"", "movingnotesmod").ToLower(cul)]).propName;
										((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+(string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true))+"", "movingnotesmod").ToLower(cul)]).Dispose();
										htControls.Remove(ctrlt);
										if((string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true))!="")
										{
											ctrlb30t=(string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true));
											ctrlq30t=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("1linya"+ctrlb30t+"", "movingnotesmod").ToLower(cul)]).propName;
											((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("1linya"+ctrlb30t+"", "movingnotesmod").ToLower(cul)]).Dispose();
											htControls.Remove(ctrlq30t);
										}
										if((string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true))!="")
										{
											ctrlr5t=(string)(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(ctrlb=="" ? 0d : double.Parse(ctrlb,cul)), true));
											ctrls10t=((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("2linya"+ctrlr5t+"", "movingnotesmod").ToLower(cul)]).propName;
											((CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("2linya"+ctrlr5t+"", "movingnotesmod").ToLower(cul)]).Dispose();
											htControls.Remove(ctrls10t);
										}
										scr1487++;
										ctrlb=scr1487.ToString(cul);
									}
									var__movingnotesmod_ongame="false";
									__movingnotesmod_linectr1.Text= "0" ;
									// The composer table is disposed only after the loop, which
									// reads every row from it. Other game types leave this table
									// in place.
									ctrlt15t=((CEnhancedTable)htControls["__movingnotesmod_composertable"]).propName;
									((CEnhancedTable)htControls["__movingnotesmod_composertable"]).Dispose();
									htControls.Remove(ctrlt15t);
									__movingnotesmod_notectrl1.Text= "0" ;
									// Resets the composer counters to their starting values: 0 and
									// 60, with navnote at -1.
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
					// Shared cleanup for every game type. The tip list is emptied here, so the tip
					// button has nothing to show until it is filled again.
					__movingnotesmod_arraylist4.Clear();
					__movingnotesmod_backuptable.dataTable.Clear();
					__movingnotesmod_backuptable.dataTable.AcceptChanges();
					__movingnotesmod_notelinerecords.Clear();
					__movingnotesmod_speaker.close();
					var__movingnotesmod_composeropened="false";
				}
				else
				{
					// On No the close is cancelled and play resumes. Nothing has been disposed yet
					// at this point, so the game continues unchanged.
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

		string __main_app_start()
		{
			try
			{
				// Startup work is delegated entirely. An exception there is reported and the
				// method still returns "".
				__usermodule_userstart();
				return "";
			}
			catch(Exception main_appa_start1_exp)
			{
				ShowError(main_appa_start1_exp, "_main_app_start");
				return "";
			}
		}
	}
}
