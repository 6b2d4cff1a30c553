namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Handler for key n2. It plays sound2 and leaves n2 as the only highlighted key. When
		/// scoring is on, it scores the current note. In composer mode it records the key. Keys n2
		/// to n9 all run these steps, and each checks the note's nPitch cell against its own
		/// number. In n2 and n3 the sound plays before the highlight reset; in n4 to n9 it plays
		/// after.
		/// </summary>
		private string __movingnotesmod_n2_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
#line 365 ".\src\MovingNotesMod.dba"
				// The frequency is set only for the clef that compares equal here. It is set just
				// before the play call, so this press plays at 24000.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
#line 366 ".\src\MovingNotesMod.dba"
					__movingnotesmod_sound2.frequency(((uint)(24000)));
				}
#line 367 ".\src\MovingNotesMod.dba"
				// playSound's result is carried as text and parsed back to pick the channel. An
				// empty result selects channel 0.
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound2.Value()).ToString(cul);
#line 368 ".\src\MovingNotesMod.dba"
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
#line 369 ".\src\MovingNotesMod.dba"
				// Clears n1 through n13 inclusive (13 passes) to FromArgb(-1), which is
				// 0xFFFFFFFF, opaque white. n24 and n25 are cleared too, then only the pressed key
				// is set to -16776961, which is 0xFF0000FF, opaque blue. Every name from _n1 to
				// _n13 must be in htControls. A missing one yields null, the BackColor access
				// throws, and the catch skips everything after it.
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
#line 370 ".\src\MovingNotesMod.dba"
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
#line 371 ".\src\MovingNotesMod.dba"
					// The counter is a double, but whole values print without a fraction ("2",
					// "3"), so the name lookup builds _n2, _n3 and so on.
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
#line 373 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
#line 374 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
#line 375 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n2).BackColor = System.Drawing.Color.FromArgb(-16776961);
#line 376 ".\src\MovingNotesMod.dba"
				// Scoring runs only when freeplay equals "false". Each press then calls exactly
				// one of scoreincrease or scoredecrease. Composer recording below runs in either
				// case.
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
#line 377 ".\src\MovingNotesMod.dba"
					// lastnote is both the row read from table1 and the suffix of the note
					// control's name. An empty lastnote reads row 0. A hit needs this row's nPitch
					// to be exactly "2", this key's number.
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "2")
					{
#line 378 ".\src\MovingNotesMod.dba"
						// The note's Left divided by fixX must lie between rl1range and rl2range,
						// both ends inclusive. An empty bound counts as 0. Example: Left 100 with
						// fixX 2 gives 50, which is a hit for bounds "40" and "60" and a miss for
						// "55" and "60".
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
#line 379 ".\src\MovingNotesMod.dba"
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
#line 380 ".\src\MovingNotesMod.dba"
								// On a hit the matched note is hidden, since bool.Parse("false")
								// gives false.
								__movingnotesmod_scoreincrease();
#line 381 ".\src\MovingNotesMod.dba"
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
#line 383 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
#line 383 ".\src\MovingNotesMod.dba"
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
#line 385 ".\src\MovingNotesMod.dba"
						__movingnotesmod_scoredecrease();
					}
				}
#line 388 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
#line 389 ".\src\MovingNotesMod.dba"
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "2", var__movingnotesmod_notetype });
#line 390 ".\src\MovingNotesMod.dba"
					// The composer table row stores the key's own number "2", but noteinput gets
					// one less, "1". Every key keeps this offset, up to n9 passing "8".
					__movingnotesmod_noteinput("1");
				}
				// Both the normal path and the catch return an empty string, so failures show only
				// through ShowError.
				return ErrorString;
			}
			catch (System.Exception __ERROR__)
			{
				// Any exception above lands here, including a double.Parse failure on lastnote,
				// playSound's result or a range value. Steps after the throw never run, so that
				// press may lose its sound, score or composer row.
				ShowError ( __ERROR__, "_movingnotesmod_n2_click");
				return ""; 
			}
		}
		/// <summary>
		/// Handler for key n3, following the same steps as n2 with sound3 and expected nPitch "3".
		/// The sound plays before the highlight reset.
		/// </summary>
		private string __movingnotesmod_n3_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
#line 400 ".\src\MovingNotesMod.dba"
				// Only the clef that compares equal here gets sound3 at 24000 before the play
				// call.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
#line 401 ".\src\MovingNotesMod.dba"
					__movingnotesmod_sound3.frequency(((uint)(24000)));
				}
#line 402 ".\src\MovingNotesMod.dba"
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound3.Value()).ToString(cul);
#line 403 ".\src\MovingNotesMod.dba"
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
#line 404 ".\src\MovingNotesMod.dba"
				// Resets n1 to n13, then n24 and n25, before n3 is set blue. A missing _n1 to _n13
				// control throws after the sound has already played.
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
#line 405 ".\src\MovingNotesMod.dba"
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
#line 406 ".\src\MovingNotesMod.dba"
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
#line 408 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
#line 409 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
#line 410 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n3).BackColor = System.Drawing.Color.FromArgb(-16776961);
#line 411 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
#line 412 ".\src\MovingNotesMod.dba"
					// A hit needs row lastnote's nPitch to equal "3" and the note to sit inside
					// rl1range..rl2range inclusive. Anything else counts as a miss.
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "3")
					{
#line 413 ".\src\MovingNotesMod.dba"
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
#line 414 ".\src\MovingNotesMod.dba"
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
#line 415 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoreincrease();
#line 416 ".\src\MovingNotesMod.dba"
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
#line 418 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
#line 418 ".\src\MovingNotesMod.dba"
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
#line 420 ".\src\MovingNotesMod.dba"
						__movingnotesmod_scoredecrease();
					}
				}
#line 423 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
#line 424 ".\src\MovingNotesMod.dba"
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "3", var__movingnotesmod_notetype });
#line 425 ".\src\MovingNotesMod.dba"
					// The composer row records "3" while noteinput receives "2", one less than the
					// key.
					__movingnotesmod_noteinput("2");
				}
				return ErrorString;
			}
			catch (System.Exception __ERROR__)
			{
				ShowError ( __ERROR__, "_movingnotesmod_n3_click");
				return ""; 
			}
		}
		/// <summary>
		/// Handler for key n4. The highlight reset runs before the sound here, so a missing _n1 to
		/// _n13 control stops the press with no sound played.
		/// </summary>
		private string __movingnotesmod_n4_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
#line 431 ".\src\MovingNotesMod.dba"
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
#line 432 ".\src\MovingNotesMod.dba"
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
#line 433 ".\src\MovingNotesMod.dba"
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
#line 435 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
#line 436 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
#line 437 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n4).BackColor = System.Drawing.Color.FromArgb(-16776961);
#line 438 ".\src\MovingNotesMod.dba"
				// The frequency is changed after the highlight and before the play call. Moving it
				// after playSound would leave this press at the earlier rate.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
#line 439 ".\src\MovingNotesMod.dba"
					__movingnotesmod_sound4.frequency(((uint)(24000)));
				}
#line 440 ".\src\MovingNotesMod.dba"
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound4.Value()).ToString(cul);
#line 441 ".\src\MovingNotesMod.dba"
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
#line 442 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
#line 443 ".\src\MovingNotesMod.dba"
					// Expected nPitch for this key is "4". An empty lastnote reads row 0.
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "4")
					{
#line 444 ".\src\MovingNotesMod.dba"
						// Inside the zone means Left / fixX within rl1range..rl2range, ends
						// included.
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
#line 445 ".\src\MovingNotesMod.dba"
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
#line 446 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoreincrease();
#line 447 ".\src\MovingNotesMod.dba"
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
#line 449 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
#line 449 ".\src\MovingNotesMod.dba"
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
#line 451 ".\src\MovingNotesMod.dba"
						__movingnotesmod_scoredecrease();
					}
				}
#line 454 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
#line 455 ".\src\MovingNotesMod.dba"
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "4", var__movingnotesmod_notetype });
#line 456 ".\src\MovingNotesMod.dba"
					// Composer row "4", noteinput "3".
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
		/// Handler for key n5, ordered like n4: highlight, then frequency, then sound, then
		/// scoring.
		/// </summary>
		private string __movingnotesmod_n5_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
#line 462 ".\src\MovingNotesMod.dba"
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
#line 463 ".\src\MovingNotesMod.dba"
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
#line 464 ".\src\MovingNotesMod.dba"
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
#line 466 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
#line 467 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
#line 468 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n5).BackColor = System.Drawing.Color.FromArgb(-16776961);
#line 469 ".\src\MovingNotesMod.dba"
				// Only the clef that compares equal here gets sound5 at 24000.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
#line 470 ".\src\MovingNotesMod.dba"
					__movingnotesmod_sound5.frequency(((uint)(24000)));
				}
#line 471 ".\src\MovingNotesMod.dba"
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound5.Value()).ToString(cul);
#line 472 ".\src\MovingNotesMod.dba"
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
#line 473 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
#line 474 ".\src\MovingNotesMod.dba"
					// Expected nPitch for this key is "5".
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "5")
					{
#line 475 ".\src\MovingNotesMod.dba"
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
#line 476 ".\src\MovingNotesMod.dba"
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
#line 477 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoreincrease();
#line 478 ".\src\MovingNotesMod.dba"
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
#line 480 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
#line 480 ".\src\MovingNotesMod.dba"
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
#line 482 ".\src\MovingNotesMod.dba"
						__movingnotesmod_scoredecrease();
					}
				}
#line 485 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
#line 486 ".\src\MovingNotesMod.dba"
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "5", var__movingnotesmod_notetype });
#line 487 ".\src\MovingNotesMod.dba"
					// Composer row "5", noteinput "4".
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
		/// Handler for key n6, ordered like n4, with sound6 and expected nPitch "6".
		/// </summary>
		private string __movingnotesmod_n6_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
#line 493 ".\src\MovingNotesMod.dba"
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
#line 494 ".\src\MovingNotesMod.dba"
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
#line 495 ".\src\MovingNotesMod.dba"
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
#line 497 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
#line 498 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
#line 499 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n6).BackColor = System.Drawing.Color.FromArgb(-16776961);
#line 500 ".\src\MovingNotesMod.dba"
				// Only the clef that compares equal here gets sound6 at 24000 before it plays.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
#line 501 ".\src\MovingNotesMod.dba"
					__movingnotesmod_sound6.frequency(((uint)(24000)));
				}
#line 502 ".\src\MovingNotesMod.dba"
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound6.Value()).ToString(cul);
#line 503 ".\src\MovingNotesMod.dba"
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
#line 504 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
#line 505 ".\src\MovingNotesMod.dba"
					// A hit needs nPitch "6" and an in-zone note. A wrong pitch and an out-of-zone
					// position both call scoredecrease.
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "6")
					{
#line 506 ".\src\MovingNotesMod.dba"
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
#line 507 ".\src\MovingNotesMod.dba"
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
#line 508 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoreincrease();
#line 509 ".\src\MovingNotesMod.dba"
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
#line 511 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
#line 511 ".\src\MovingNotesMod.dba"
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
#line 513 ".\src\MovingNotesMod.dba"
						__movingnotesmod_scoredecrease();
					}
				}
#line 516 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
#line 517 ".\src\MovingNotesMod.dba"
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "6", var__movingnotesmod_notetype });
#line 518 ".\src\MovingNotesMod.dba"
					// Composer row "6", noteinput "5".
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
		/// Handler for key n7, ordered like n4, with sound7 and expected nPitch "7".
		/// </summary>
		private string __movingnotesmod_n7_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
#line 524 ".\src\MovingNotesMod.dba"
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
#line 525 ".\src\MovingNotesMod.dba"
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
#line 526 ".\src\MovingNotesMod.dba"
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
#line 528 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
#line 529 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
#line 530 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n7).BackColor = System.Drawing.Color.FromArgb(-16776961);
#line 531 ".\src\MovingNotesMod.dba"
				// Only the clef that compares equal here gets sound7 at 24000.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
#line 532 ".\src\MovingNotesMod.dba"
					__movingnotesmod_sound7.frequency(((uint)(24000)));
				}
#line 533 ".\src\MovingNotesMod.dba"
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound7.Value()).ToString(cul);
#line 534 ".\src\MovingNotesMod.dba"
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
#line 535 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
#line 536 ".\src\MovingNotesMod.dba"
					// Expected nPitch for this key is "7".
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "7")
					{
#line 537 ".\src\MovingNotesMod.dba"
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
#line 538 ".\src\MovingNotesMod.dba"
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
#line 539 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoreincrease();
#line 540 ".\src\MovingNotesMod.dba"
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
#line 542 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
#line 542 ".\src\MovingNotesMod.dba"
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
#line 544 ".\src\MovingNotesMod.dba"
						__movingnotesmod_scoredecrease();
					}
				}
#line 547 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
#line 548 ".\src\MovingNotesMod.dba"
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "7", var__movingnotesmod_notetype });
#line 549 ".\src\MovingNotesMod.dba"
					// Composer row "7", noteinput "6".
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
		/// Handler for key n8, ordered like n4, with sound8 and expected nPitch "8".
		/// </summary>
		private string __movingnotesmod_n8_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
#line 555 ".\src\MovingNotesMod.dba"
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
#line 556 ".\src\MovingNotesMod.dba"
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
#line 557 ".\src\MovingNotesMod.dba"
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
#line 559 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
#line 560 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
#line 561 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n8).BackColor = System.Drawing.Color.FromArgb(-16776961);
#line 562 ".\src\MovingNotesMod.dba"
				// Only the clef that compares equal here gets sound8 at 24000.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
#line 563 ".\src\MovingNotesMod.dba"
					__movingnotesmod_sound8.frequency(((uint)(24000)));
				}
#line 564 ".\src\MovingNotesMod.dba"
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound8.Value()).ToString(cul);
#line 565 ".\src\MovingNotesMod.dba"
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
#line 566 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
#line 567 ".\src\MovingNotesMod.dba"
					// Expected nPitch for this key is "8".
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "8")
					{
#line 568 ".\src\MovingNotesMod.dba"
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
#line 569 ".\src\MovingNotesMod.dba"
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
#line 570 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoreincrease();
#line 571 ".\src\MovingNotesMod.dba"
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
#line 573 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
#line 573 ".\src\MovingNotesMod.dba"
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
#line 575 ".\src\MovingNotesMod.dba"
						__movingnotesmod_scoredecrease();
					}
				}
#line 578 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
#line 579 ".\src\MovingNotesMod.dba"
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "8", var__movingnotesmod_notetype });
#line 580 ".\src\MovingNotesMod.dba"
					// Composer row "8", noteinput "7".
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
		/// Handler for key n9, the last of the eight, ordered like n4, with sound9 and expected
		/// nPitch "9".
		/// </summary>
		private string __movingnotesmod_n9_click()
		{
			string ErrorString = "";
			string _i_ = "";
			try
			{
#line 586 ".\src\MovingNotesMod.dba"
				_i_ = "1";
				double _i_N_MAX_ = 13;
				double _i_N_ = ((_i_ == "") ? 0d : double.Parse(_i_, cul));
				while (_i_N_ <= _i_N_MAX_)
				{
#line 587 ".\src\MovingNotesMod.dba"
					((System.Windows.Forms.Control)((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + _i_, "movingnotesmod").ToLower(cul)])).BackColor = System.Drawing.Color.FromArgb(-1);
#line 588 ".\src\MovingNotesMod.dba"
					_i_N_ += 1;
					_i_ = _i_N_.ToString(cul);
				}
#line 590 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n24).BackColor = System.Drawing.Color.FromArgb(-1);
#line 591 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n25).BackColor = System.Drawing.Color.FromArgb(-1);
#line 592 ".\src\MovingNotesMod.dba"
				((System.Windows.Forms.Control)__movingnotesmod_n9).BackColor = System.Drawing.Color.FromArgb(-16776961);
#line 593 ".\src\MovingNotesMod.dba"
				// Only the clef that compares equal here gets sound9 at 24000.
				if (LCompareEqual(var__movingnotesmod_clef, "?"))
				{
#line 594 ".\src\MovingNotesMod.dba"
					__movingnotesmod_sound9.frequency(((uint)(24000)));
				}
#line 595 ".\src\MovingNotesMod.dba"
				string channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound9.Value()).ToString(cul);
#line 596 ".\src\MovingNotesMod.dba"
				__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel(((int)((channelHandle == "") ? 0d : double.Parse(channelHandle, cul))));
#line 597 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
				{
#line 598 ".\src\MovingNotesMod.dba"
					// Expected nPitch for this key is "9".
					if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)((var__movingnotesmod_lastnote == "") ? 0d : double.Parse(var__movingnotesmod_lastnote, cul))), true) == "9")
					{
#line 599 ".\src\MovingNotesMod.dba"
						if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= ((var__movingnotesmod_rl1range == "") ? 0d : double.Parse(var__movingnotesmod_rl1range, cul)))
						{
#line 600 ".\src\MovingNotesMod.dba"
							if ((double)(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= ((var__movingnotesmod_rl2range == "") ? 0d : double.Parse(var__movingnotesmod_rl2range, cul)))
							{
#line 601 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoreincrease();
#line 602 ".\src\MovingNotesMod.dba"
								((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("False".ToLower(cul));
							}
							else
							{
#line 604 ".\src\MovingNotesMod.dba"
								__movingnotesmod_scoredecrease();
							}
						}
						else
						{
#line 604 ".\src\MovingNotesMod.dba"
							__movingnotesmod_scoredecrease();
						}
					}
					else
					{
#line 606 ".\src\MovingNotesMod.dba"
						__movingnotesmod_scoredecrease();
					}
				}
#line 609 ".\src\MovingNotesMod.dba"
				if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
				{
#line 610 ".\src\MovingNotesMod.dba"
					((Telnorel.EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object [] { "9", var__movingnotesmod_notetype });
#line 611 ".\src\MovingNotesMod.dba"
					// Composer row "9", noteinput "8", the highest value any key passes.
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
