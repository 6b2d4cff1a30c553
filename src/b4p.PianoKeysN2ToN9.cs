/*
 * Handles clicks on piano keys n2 through n9 of the moving-notes screen, and each handler does the
 * same steps with its own pitch number. A handler plays its key's sound on the shared speaker and
 * keeps the returned channel in channel1. It paints keys n1–n13, n24 and n25 with ARGB -1 and its
 * own key with ARGB -16776961. Outside free play it scores the press against the note named by
 * lastnote, using table1's nPitch column and the rl1range..rl2range window. In composer mode it
 * appends the pitch to composerTable and calls noteinput. Every handler returns an empty string,
 * and ShowError reports any exception instead of letting it propagate.
 */
namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Click handler for key n2, which carries pitch "2" and sends "1" to noteinput. Unlike
		/// n4–n9, it plays the sound before it repaints the keys.
		/// </summary>
		private string __movingnotesmod_n2_click()
		{
			// Nothing assigns ErrorString after this line, so the normal path returns "", just as
			// the catch path does.
			string ErrorString = "";
			// The loop counter is also kept as text, because control keys are built by string
			// concatenation.
			string _i_ = "";
			try
			{
				// The clef is tested against the literal "?". Only on a match is sound2's
				// frequency set to 24000 before playback; otherwise the sound plays at whatever
				// frequency it already has.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
					__movingnotesmod_sound2.frequency(((uint)(24000)));
				}
				// playSound's result goes to text with cul and, on the next line, back to a number
				// with cul. An empty result becomes channel 0, and non-numeric text throws into
				// the catch block.
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound2.Value()).ToString(cul);
				// Assignment replaces the channel kept from any earlier key press.
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
				// The loop starts at "1", which parses to 1.0.
				_i_ = "1";
				// The upper bound is inclusive, so the loop runs 13 passes and touches keys n1 to
				// n13. Keys n24 and n25 are reset by name right after the loop, before this key is
				// highlighted.
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				// Each pass builds the lookup key as "_" plus FixRuntimeControlName("n" + _i_,
				// "movingnotesmod") in lower case and casts the entry to CEnhancedButton before
				// setting its colour.
				while (_i_N_ <= _i_N_MAX_)
				{
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
					// The counter advances as a double and is then turned back into text. A whole
					// double such as 2 prints as "2", so the next key name is "n2" and not "n2.0".
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n2).BackColor = System.Drawing.Color.FromArgb(-16776961);
				// Scoring runs only when freeplay equals "false". Any other value, the empty
				// string included, skips scoring, but the composer step below still runs.
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
					// lastnote gives the table1 row to read, and an empty lastnote reads row 0.
					// The nPitch cell is compared as a string with "2". A non-numeric lastnote
					// throws here and reaches ShowError.
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "2")
					{
						// The note button's Left is divided by fixX and checked against rl1range,
						// with an empty bound counting as 0. For example, Left 300 with fixX 2
						// gives 150. With rl1range "120" and rl2range "180", 150 passes this check
						// and the next one, so the press scores.
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
							// This is the upper bound. Both bounds are inclusive, so a note
							// exactly at 180 in the example above still counts.
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
								// A hit raises the score, and then the same note button is hidden.
								// "False".ToLower parses to false.
								__movingnotesmod_scoreincrease();
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
								// The pitch matched, but the note is past the upper bound.
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
							// The pitch matched, but the note has not yet reached the lower bound.
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
						// The pitch did not match. Outside free play, every press therefore calls
						// exactly one of scoreincrease or scoredecrease.
						__movingnotesmod_scoredecrease();
					}
				}
				// Composer mode is tested separately from freeplay, so a press can be both scored
				// and recorded.
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "2", var__movingnotesmod_notetype });
					// The new composerTable row holds pitch "2" and the current notetype.
					// noteinput receives "1", one less than the key's pitch, and the same offset
					// holds in every handler here.
					__movingnotesmod_noteinput("1");
				}
				return ErrorString;
			}
			catch (System.Exception __ERROR__)
			{
				// The label passed to ShowError has one leading underscore, while the method name
				// has two. Returning "" here makes a failure look like success to any caller that
				// reads the return value.
				ShowError ( __ERROR__, "_movingnotesmod_n2_click");
				return ""; 
			}
		}
		/// <summary>
		/// Click handler for key n3: pitch "3", noteinput("2"). Like n2, it plays sound3 before
		/// repainting the keys.
		/// </summary>
		private string __movingnotesmod_n3_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
				// The same "?" clef test as in n2, applied to sound3.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
					__movingnotesmod_sound3.frequency(((uint)(24000)));
				}
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound3.Value()).ToString(cul);
				// The channel handle from sound3's playback replaces channel1's previous value,
				// and an empty handle means channel 0.
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				// The same 13-pass reset of keys n1..n13, followed by n24 and n25, before n3 is
				// highlighted.
				while (_i_N_ <= _i_N_MAX_)
				{
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n3).BackColor = System.Drawing.Color.FromArgb(-16776961);
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
					// The lastnote row's nPitch cell must read "3" for this key to score. Any
					// other value calls scoredecrease.
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "3")
					{
						// The same inclusive window test on Left / fixX against rl1range and
						// rl2range as in n2.
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
								__movingnotesmod_scoreincrease();
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
						__movingnotesmod_scoredecrease();
					}
				}
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "3", var__movingnotesmod_notetype });
					// Key n3 records "3" in composerTable and passes "2" to noteinput.
					__movingnotesmod_noteinput("2");
				}
				return ErrorString;
			}
			catch (System.Exception __ERROR__)
			{
				// The error label again drops one leading underscore from the method name.
				ShowError ( __ERROR__, "_movingnotesmod_n3_click");
				return ""; 
			}
		}
		/// <summary>
		/// Click handler for key n4: pitch "4", noteinput("3"). From here on, the keys are
		/// repainted before the clef check and playback, which is the reverse of n2 and n3.
		/// </summary>
		private string __movingnotesmod_n4_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n4).BackColor = System.Drawing.Color.FromArgb(-16776961);
				// The clef test and sound4's playback come after n4 has already been highlighted.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
					__movingnotesmod_sound4.frequency(((uint)(24000)));
				}
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound4.Value()).ToString(cul);
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
					// Scoring requires the nPitch cell at row lastnote to equal "4".
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "4")
					{
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
								__movingnotesmod_scoreincrease();
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
						__movingnotesmod_scoredecrease();
					}
				}
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "4", var__movingnotesmod_notetype });
					// Key n4 hands noteinput "3" after adding its row.
					__movingnotesmod_noteinput("3");
				}
				return ErrorString;
			}
			catch (System.Exception __ERROR__)
			{
				ShowError ( __ERROR__, "_movingnotesmod_n4_click");
				return ""; 
			}
		}
		/// <summary>
		/// Click handler for key n5: pitch "5", noteinput("4"). It repaints first and plays sound5
		/// second.
		/// </summary>
		private string __movingnotesmod_n5_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n5).BackColor = System.Drawing.Color.FromArgb(-16776961);
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
					__movingnotesmod_sound5.frequency(((uint)(24000)));
				}
				// sound5's channel handle becomes channel1, and a failed parse jumps to the catch
				// block before any scoring is done.
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound5.Value()).ToString(cul);
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
					// The press counts only if the nPitch cell reads "5"; otherwise it counts as a
					// miss.
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "5")
					{
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
								__movingnotesmod_scoreincrease();
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
						__movingnotesmod_scoredecrease();
					}
				}
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "5", var__movingnotesmod_notetype });
					// noteinput gets "4", one below this key's pitch.
					__movingnotesmod_noteinput("4");
				}
				return ErrorString;
			}
			catch (System.Exception __ERROR__)
			{
				ShowError ( __ERROR__, "_movingnotesmod_n5_click");
				return ""; 
			}
		}
		/// <summary>
		/// Click handler for key n6: pitch "6", noteinput("5"). Its step order matches n4 and n5.
		/// </summary>
		private string __movingnotesmod_n6_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n6).BackColor = System.Drawing.Color.FromArgb(-16776961);
				// A clef of "?" sets sound6 to 24000 before it plays.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
					__movingnotesmod_sound6.frequency(((uint)(24000)));
				}
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound6.Value()).ToString(cul);
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
					// Only a nPitch cell of "6" at row lastnote lets the window test run.
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "6")
					{
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
								__movingnotesmod_scoreincrease();
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
						__movingnotesmod_scoredecrease();
					}
				}
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "6", var__movingnotesmod_notetype });
					// Key n6 passes "5" to noteinput after the row is added.
					__movingnotesmod_noteinput("5");
				}
				return ErrorString;
			}
			catch (System.Exception __ERROR__)
			{
				ShowError ( __ERROR__, "_movingnotesmod_n6_click");
				return ""; 
			}
		}
		/// <summary>
		/// Click handler for key n7: pitch "7", noteinput("6"). Repaint, playback, scoring and
		/// composer recording follow the n4 order.
		/// </summary>
		private string __movingnotesmod_n7_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n7).BackColor = System.Drawing.Color.FromArgb(-16776961);
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
					__movingnotesmod_sound7.frequency(((uint)(24000)));
				}
				// The handle from sound7's playback selects the speaker channel kept in channel1.
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound7.Value()).ToString(cul);
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
					// The pitch test for this key compares with "7".
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "7")
					{
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
								__movingnotesmod_scoreincrease();
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
						__movingnotesmod_scoredecrease();
					}
				}
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "7", var__movingnotesmod_notetype });
					// noteinput receives "6" after the "7" row is added.
					__movingnotesmod_noteinput("6");
				}
				return ErrorString;
			}
			catch (System.Exception __ERROR__)
			{
				ShowError ( __ERROR__, "_movingnotesmod_n7_click");
				return ""; 
			}
		}
		/// <summary>
		/// Click handler for key n8: pitch "8", noteinput("7"), with the same step order as n4.
		/// </summary>
		private string __movingnotesmod_n8_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n8).BackColor = System.Drawing.Color.FromArgb(-16776961);
				// The "?" clef forces sound8 to 24000 before playback.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
					__movingnotesmod_sound8.frequency(((uint)(24000)));
				}
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound8.Value()).ToString(cul);
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
					// This key scores only when the nPitch cell at row lastnote is "8".
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "8")
					{
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
								__movingnotesmod_scoreincrease();
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
						__movingnotesmod_scoredecrease();
					}
				}
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "8", var__movingnotesmod_notetype });
					// Key n8 records "8" and then calls noteinput with "7".
					__movingnotesmod_noteinput("7");
				}
				return ErrorString;
			}
			catch (System.Exception __ERROR__)
			{
				ShowError ( __ERROR__, "_movingnotesmod_n8_click");
				return ""; 
			}
		}
		/// <summary>
		/// Click handler for key n9: pitch "9", noteinput("8"). It is the last handler here and
		/// uses the same step order as n4.
		/// </summary>
		private string __movingnotesmod_n9_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
				((System.Windows.Forms.Control)__movingnotesmod_n9).BackColor = System.Drawing.Color.FromArgb(-16776961);
				// The "?" clef forces sound9 to 24000 before playback.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
					__movingnotesmod_sound9.frequency(((uint)(24000)));
				}
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound9.Value()).ToString(cul);
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
					// A nPitch cell other than "9" sends this press straight to scoredecrease.
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "9")
					{
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
								__movingnotesmod_scoreincrease();
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
						__movingnotesmod_scoredecrease();
					}
				}
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "9", var__movingnotesmod_notetype });
					// noteinput gets "8", keeping the one-below offset used by every handler in
					// this file.
					__movingnotesmod_noteinput("8");
				}
				return ErrorString;
			}
			catch (System.Exception __ERROR__)
			{
				ShowError ( __ERROR__, "_movingnotesmod_n9_click");
				return ""; 
			}
		}
	}
}
