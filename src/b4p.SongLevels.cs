/*
 * Drives the song-level screen of the moving-notes game: picking a song button, showing a per-song
 * score table, scrolling the button list and starting the game. Controls are never held directly;
 * each is looked up in htControls under a key built as "_" plus FixRuntimeControlName(name,
 * "movingnotesmod") lowercased, so buttons named "LevImageButton0".."LevImageButtonN" and
 * "ScoreNumber0".."ScoreNumberN" must match the count of __movingnotesmod_arraylist1. The score
 * click disables the level controls until the stats OK click disposes its two tables and
 * re-enables them. The go click disposes every level button pair and then calls
 * __movingnotesmod_mngamestart, which rebuilds the form wrappers and routes to the chosen game
 * type.
 */
using System;
using System.Windows.Forms;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Marks the clicked song button as selected and makes its song the current one by copying
		/// it over songData.jr; the sender's control name comes from the shared sender string with
		/// its first character dropped.
		/// </summary>
		private string __movingnotesmod_levelbuttonsclick ()
		{
			string functionReturnValue = "";
			string i = "";
			string songFile = "";
			double UBound = 0;
			double ptrUBound = 0;
			string x = "0";
			// Loop indices are kept as culture-formatted strings and parsed back to doubles each
			// pass, so "0" here starts the walk at the first button.
			double LBound = x == "" ? 0 : double.Parse (x, cul);
			double prtLBound = 0;		
			try 
			{
				x = "0";
				// With an empty arraylist1 UBound is -1, so the loop below runs zero times and
				// only the sender's button is touched.
				UBound = __movingnotesmod_arraylist1.Count - 1;
				LBound = x == "" ? 0 : double.Parse (x, cul);
				ptrUBound = UBound;
				prtLBound = LBound;

				// Every button is first reset to the unselected image so that exactly the clicked
				// one ends up with songsImageBG3.PNG; for three songs the keys visited are built
				// from "LevImageButton0", "LevImageButton1", "LevImageButton2".
				for (i = prtLBound.ToString (cul); double.Parse (i, cul) <= ptrUBound; i = (double.Parse (i, cul) + 1).ToString (cul)) 
				{
					((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("LevImageButton" + i, "movingnotesmod")).ToLower (cul)]).MyBitmap = this.Other.GetBitmapFromString ("songsImageBG2.PNG");
				}

				((IImage) htControls[("_" + Telnorel.Other.FixRuntimeControlName (Telnorel.Other.UnfixModuleName (sender.Substring (1, sender.Length - 1)), "movingnotesmod")).ToLower (cul)]).MyBitmap = this.Other.GetBitmapFromString ("songsImageBG3.PNG");
				// The button's caption is used as the song file name inside the Songs folder.
				songFile = ((IText) htControls[("_" + Telnorel.Other.FixRuntimeControlName (Telnorel.Other.UnfixModuleName (sender.Substring (1, sender.Length - 1)), "movingnotesmod")).ToLower (cul)]).Text;
				__movingnotesmod_levelchosen.Text = songFile;
				// Overwrites songData.jr (third argument true), so choosing a second song replaces
				// the first; a missing source file throws and is reported through ShowError.
				System.IO.File.Copy (System.IO.Path.Combine(b4pdir, (b4pdir + ("\\Songs\\" + __movingnotesmod_levelchosen.Text))), System.IO.Path.Combine(b4pdir, (b4pdir + "\\songData.jr")), true);
				__movingnotesmod_levellabel.Text = __movingnotesmod_levelchosen.Text;
				functionReturnValue = "";
			}
			catch (Exception e) 
			{
				// All failures are shown to the user and swallowed; the method returns an empty
				// string either way.
				ShowError (e , "_movingnotesmod_levelbuttonsclick");
				functionReturnValue = "";
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Opens the score statistics panel for one song: it builds a hidden table loaded from the
		/// song's CSV and a visible table with one row per player, sorted by skill.
		/// </summary>
		private string __movingnotesmod_scorebuttonsclick ()
		{
			string functionReturnValue = "";
			string i, scoreFile, panelName;
			string Col = "";
			string playerName = "";
			double UBound = 0;
			double LBound = 0;
			double ptrUBound = 0;
			string x = "";
			double prtLBound = 0;

			Telnorel.EnhancedControls.CEnhancedTable t;		
			Telnorel.EnhancedControls.CEnhancedTable stat;
			try 
			{
				__movingnotesmod_scorestatspanel.Visible = true;
				// Centres the panel vertically in the screen height less a 52-unit band scaled by
				// scaleY, working in unscaled units and then multiplying back by fixY.
				__movingnotesmod_scorestatspanel.Top = (int) (((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52 * scaleY) / fixY) / 2) - (__movingnotesmod_scorestatspanel.Height / fixY / 2)) * fixY);
				// Horizontal centring in the same way; for a 480-wide screen, fixX 1 and a
				// 200-wide panel, Left = (240 - 100) * 1 = 140.
				__movingnotesmod_scorestatspanel.Left = (int) (((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX / 2) - (__movingnotesmod_scorestatspanel.Width / fixX / 2)) * fixX);
				// These controls stay disabled until __movingnotesmod_statspanelok_click
				// re-enables them, so the level list cannot be used while the panel is open.
				__movingnotesmod_songlevelsgo.Enabled = false;
				__movingnotesmod_openfilebutton.Enabled = false;
				__movingnotesmod_levelpanel.Enabled = false;
				// The sender's Text holds a one-based song number.
				i = ((IText) htControls[("_" + Telnorel.Other.FixRuntimeControlName (Telnorel.Other.UnfixModuleName (sender.Substring (1, sender.Length - 1)), "movingnotesmod")).ToLower (cul)]).Text;
				// The number is shifted to the zero-based button index; a sender text of "3" reads
				// the caption of LevImageButton2 and gives b4pdir + "\Songs\" + that caption as
				// the CSV path.
				scoreFile = (b4pdir + ("\\Songs\\" + ((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("LevImageButton" + ((i == "" ? 0 : double.Parse (i, cul)) - 1).ToString (cul), "movingnotesmod")).ToLower (cul)]).Text));
				panelName = Telnorel.Other.FixRuntimeControlName ("ScoreStatsPanel", "movingnotesmod").ToLower (cul);
				// Both tables are created fresh on each click and attached to the panel; the OK
				// handler disposes them, so a second click before OK would run into the entries
				// already stored.
				t = new Telnorel.EnhancedControls.CEnhancedTable (this, "_" + Telnorel.Other.FixRuntimeControlName ("Scoretable", "movingnotesmod").ToLower (cul));
				t.Left = 0;
				t.Top = 20;
				t.Width = 100;
				t.Height = 100;
				((Control) htControls[("_" + panelName)]).Controls.Add (t);
				// Add throws on an existing key, so any earlier entry under the same name is
				// removed first.
				htControls.Remove (t.name);
				htControls.Add (t.name, t);
				// Hooks the table's events only after it is in htControls under its name.
				t.AddEvents ();
				((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scoretable")]).Visible = false;
				((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scoretable")]).LoadCSV (scoreFile, (","[0]), true, true);
				panelName = Telnorel.Other.FixRuntimeControlName ("ScoreStatsPanel", "movingnotesmod").ToLower (cul);
				stat = new Telnorel.EnhancedControls.CEnhancedTable (this, "_" + Telnorel.Other.FixRuntimeControlName ("ScoreStatsTable", "movingnotesmod").ToLower (cul));
				stat.Left = 0;
				stat.Top = 20;
				stat.Width = 165;
				stat.Height = 170;
				((Control) htControls[("_" + panelName)]).Controls.Add (stat);
				htControls.Remove (stat.name);
				htControls.Add (stat.name, stat);
				stat.AddEvents ();
				((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scorestatstable")]).AddCol (typeof (string), "Name", (int) (80 * fixX), false);
				((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scorestatstable")]).AddCol (typeof (double), "Skill", (int) (40 * fixX), false);
				((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scorestatstable")]).AddCol (typeof (double), "Points", (int) (40 * fixX), false);
				((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scorestatstable")]).AddCol (typeof (string), "Plays", (int) (40 * fixX), false);
				// Player data starts at column index 4 of the score CSV; the columns before it are
				// not read here.
				x = "4";
				UBound = ((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scoretable")]).dataTable.Columns.Count - 1;
				LBound = x == "" ? 0 : double.Parse (x, cul);
				ptrUBound = UBound;
				prtLBound = LBound;
				// One stats row per player column; with 7 columns in the CSV, Col runs "4", "5",
				// "6" and three rows are added.
				for (Col = prtLBound.ToString (cul); double.Parse (Col, cul) <= ptrUBound; Col = (double.Parse (Col, cul) + 1).ToString (cul))
				{
					// The column's mapping name is taken as the player's name and also used as the
					// key for GetCell.
					playerName = ((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scoretable")]).TableStyles[0].GridColumnStyles[(int) (Col == "" ? 0 : double.Parse (Col, cul))].MappingName;
					((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scorestatstable")]).AddRow (playerName, (string) ((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scoretable")]).GetCell (playerName, 0, true), (string) ((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scoretable")]).GetCell (playerName, 2, true), (string) ((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scoretable")]).GetCell (playerName, 1, true) + "x");
				}

				((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scorestatstable")]).dataTable.DefaultView.Sort = "Skill DESC";
				functionReturnValue = "";
			}
			catch (Exception e) 
			{
				// Errors leave the panel shown and the level controls disabled, since the
				// re-enable is only in the OK handler.
				ShowError (e , "_movingnotesmod_scorebuttonsclick");
				functionReturnValue = "";
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Closes the score panel, disposes both tables built by the score click and removes their
		/// htControls entries, then re-enables the level controls.
		/// </summary>
		private string __movingnotesmod_statspanelok_click ()
		{
			try 
			{
				__movingnotesmod_scorestatspanel.Visible = false;
				// The name is read before Dispose so the entry can still be removed afterwards.
				string x = ((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scoretable")]).propName;
				((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scoretable")]).Dispose ();
				htControls.Remove (x);
				string y = ((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scorestatstable")]).propName;
				((Telnorel.EnhancedControls.CEnhancedTable) htControls[("__movingnotesmod_scorestatstable")]).Dispose ();
				htControls.Remove (y);
				__movingnotesmod_songlevelsgo.Enabled = true;
				__movingnotesmod_openfilebutton.Enabled = true;
				__movingnotesmod_levelpanel.Enabled = true;
				return "";
			}
			catch (Exception e) 
			{
				ShowError (e , "_movingnotesmod_statspanelok_click");
				return "";
			}
		}

		/// <summary>
		/// Scrolls the song list by moving every level button and its score number 20 unscaled
		/// units up.
		/// </summary>
		private string __movingnotesmod_songleveldownbutton_click ()
		{
			string functionReturnValue = "";
			double UBound = 0;
			double ptrUBound = 0;
			string i = "";
			string z = "0";
			double LBound = z == "" ? 0 : double.Parse (z, cul);
			double prqLBound = 0;		
			try 
			{
				// Scrolls only while the last button's top is still below the panel's bottom edge,
				// which stops the list once its final button has come into view.
				if ((!((((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("LevImageButton" + (__movingnotesmod_arraylist1.Count - 1).ToString (cul), "movingnotesmod")).ToLower (cul)]).Top / fixY) <= (__movingnotesmod_levelpanel.Height / fixY))).ToString (cul).ToLower (cul).ToLower (cul) == "true")
				{
					z = "0";
					UBound = __movingnotesmod_arraylist1.Count - 1;
					LBound = z == "" ? 0 : double.Parse (z, cul);
					ptrUBound = UBound;
					prqLBound = LBound;

					// Buttons and score numbers move together so each number stays beside its
					// song; a pair missing from htControls throws and ends the scroll partway.
					for (i = prqLBound.ToString (cul); double.Parse (i, cul) <= ptrUBound; i = (double.Parse (i, cul) + 1).ToString (cul)) 
					{
						((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("LevImageButton" + i, "movingnotesmod")).ToLower (cul)]).Top = (int) (((((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("LevImageButton" + i, "movingnotesmod")).ToLower (cul)]).Top / fixY) - 20) * fixY);
						((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("ScoreNumber" + i, "movingnotesmod")).ToLower (cul)]).Top = (int) (((((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("ScoreNumber" + i, "movingnotesmod")).ToLower (cul)]).Top / fixY) - 20) * fixY);
					}
				}
				functionReturnValue = "";
			}
			catch (Exception e) 
			{
				ShowError (e , "_movingnotesmod_songleveldownbutton_click");
				functionReturnValue = "";
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Leaves the level screen: disposes every LevImageButton/ScoreNumber pair and drops their
		/// htControls entries, then starts the game.
		/// </summary>
		private string __movingnotesmod_songlevelsgo_click ()
		{
			string functionReturnValue = "";
			string i, buttonName, numberName;
			double UBound = 0;
			double ptrUBound = 0;
			string x = "0";
			double LBound = x == "" ? 0 : double.Parse (x, cul);
			double prtLBound = 0;		
			try 
			{
				x = "0";
				UBound = __movingnotesmod_arraylist1.Count - 1;
				LBound = x == "" ? 0 : double.Parse (x, cul);
				ptrUBound = UBound;
				prtLBound = LBound;
				for (i = prtLBound.ToString (cul); double.Parse (i, cul) <= ptrUBound; i = (double.Parse (i, cul) + 1).ToString (cul))
				{
					// The propName is read before Dispose so the hashtable key can still be found
					// after the control is gone.
					buttonName = ((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("LevImageButton" + i, "movingnotesmod")).ToLower (cul)]).propName;
					((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("LevImageButton" + i, "movingnotesmod")).ToLower (cul)]).Dispose ();
					htControls.Remove (buttonName);
					numberName = ((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("ScoreNumber" + i, "movingnotesmod")).ToLower (cul)]).propName;
					((Telnorel.EnhancedControls.CEnhancedImageButton) htControls[("_" + Telnorel.Other.FixRuntimeControlName ("ScoreNumber" + i, "movingnotesmod")).ToLower (cul)]).Dispose ();
					htControls.Remove (numberName);
				}

				// Called only after all buttons are gone, so the next visit to the level list has
				// to rebuild them.
				__movingnotesmod_mngamestart ();
				functionReturnValue = "";
			}
			catch (Exception e) 
			{
				ShowError (e , "_movingnotesmod_songlevelsgo_click");
				functionReturnValue = "";
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Rebuilds the FormLib wrappers for the game's forms, loads the tips list for the game
		/// type, shows a random tip and opens the screen for var__movingnotesmod_gametype.
		/// </summary>
		private string __movingnotesmod_mngamestart ()
		{
			try 
			{
				// Each wrapper follows the same pattern: unregister the old object from
				// htObjectNames, wrap the form again, then store the new one in htControls and
				// htObjectNames under the same name.
				if (htControls[("__movingnotesmod_formlib1")] != null)
				{
					CEnhancedObject.htObjectNames.Remove (htControls[("__movingnotesmod_formlib1")]);
				}
				__movingnotesmod_formlib1 = new FormLib.FormLib ((Form) CEnhancedObject.GetControlStringOrRef ("movingnotesmod", "gameForm"), this);
				htControls[("__movingnotesmod_formlib1")] = __movingnotesmod_formlib1;
				CEnhancedObject.htObjectNames[__movingnotesmod_formlib1] = "__movingnotesmod_formlib1";

				if (htControls[("__movingnotesmod_screen3")] != null)
				{
					CEnhancedObject.htObjectNames.Remove (htControls[("__movingnotesmod_screen3")]);
				}
				__movingnotesmod_screen3 = new FormLib.FormLib ((Form) CEnhancedObject.GetControlStringOrRef ("movingnotesmod", "gameForm"), this);
				htControls[("__movingnotesmod_screen3")] = __movingnotesmod_screen3;
				CEnhancedObject.htObjectNames[__movingnotesmod_screen3] = "__movingnotesmod_screen3";
				// Only the gameForm wrapper in screen3 has its Resize routed to the shared event
				// handler.
				__movingnotesmod_screen3.Resize += new EventHandler (CEnhancedObject.HandleEvent);
				// cPPC must be "true" or "false" in any letter case; any other text makes
				// bool.Parse throw and the catch skips the rest of the start-up.
				__movingnotesmod_screen3.FullScreen (bool.Parse (cPPC.ToLower (cul)));

				if (htControls[("__movingnotesmod_screen4")] != null)
				{
					CEnhancedObject.htObjectNames.Remove (htControls[("__movingnotesmod_screen4")]);
				}
				__movingnotesmod_screen4 = new FormLib.FormLib ((Form) CEnhancedObject.GetControlStringOrRef ("movingnotesmod", "mnLevChooser"), this);
				htControls[("__movingnotesmod_screen4")] = __movingnotesmod_screen4;
				CEnhancedObject.htObjectNames[__movingnotesmod_screen4] = "__movingnotesmod_screen4";
				__movingnotesmod_screen4.FullScreen (bool.Parse (cPPC.ToLower (cul)));

				if (htControls[("__movingnotesmod_screen5")] != null)
				{
					CEnhancedObject.htObjectNames.Remove (htControls[("__movingnotesmod_screen5")]);
				}
				__movingnotesmod_screen5 = new FormLib.FormLib ((Form) CEnhancedObject.GetControlStringOrRef ("movingnotesmod", "SongLevels"), this);
				htControls[("__movingnotesmod_screen5")] = __movingnotesmod_screen5;
				CEnhancedObject.htObjectNames[__movingnotesmod_screen5] = "__movingnotesmod_screen5";
				__movingnotesmod_screen5.FullScreen (bool.Parse (cPPC.ToLower (cul)));

				if (htControls[("__movingnotesmod_screen6")] != null)
				{
					CEnhancedObject.htObjectNames.Remove (htControls[("__movingnotesmod_screen6")]);
				}
				__movingnotesmod_screen6 = new FormLib.FormLib ((Form) CEnhancedObject.GetControlStringOrRef ("movingnotesmod", "scoreForm"), this);
				htControls[("__movingnotesmod_screen6")] = __movingnotesmod_screen6;
				CEnhancedObject.htObjectNames[__movingnotesmod_screen6] = "__movingnotesmod_screen6";
				__movingnotesmod_screen6.FullScreen (bool.Parse (cPPC.ToLower (cul)));

				if (htControls[("__movingnotesmod_screen7")] != null)
				{
					CEnhancedObject.htObjectNames.Remove (htControls[("__movingnotesmod_screen7")]);
				}
				__movingnotesmod_screen7 = new FormLib.FormLib ((Form) CEnhancedObject.GetControlStringOrRef ("movingnotesmod", "ThemeForm"), this);
				htControls[("__movingnotesmod_screen7")] = __movingnotesmod_screen7;
				CEnhancedObject.htObjectNames[__movingnotesmod_screen7] = "__movingnotesmod_screen7";
				__movingnotesmod_screen7.FullScreen (bool.Parse (cPPC.ToLower (cul)));

				// Every game type except composer gets the 21 player tips; composer gets the 15
				// editing tips in the else branch.
				if ((!LCompareEqual (var__movingnotesmod_gametype, "composer")).ToString (cul).ToLower (cul).ToLower (cul) == "true")
				{
					__movingnotesmod_arraylist4.Add ("You can resize the height, width, and even locate the piano keyboard by tapping settings.");
					__movingnotesmod_arraylist4.Add ("Personalize the trainer by tapping settings.");
					__movingnotesmod_arraylist4.Add ("Do you know you can let the computer play the notes automatically? This settings can also serves as your guide by tappings Settings/Check Auto Reader.");
					__movingnotesmod_arraylist4.Add ("Want letter guides? CDEFG/DOREMI? Tap settings/Check Show Letters.");
					__movingnotesmod_arraylist4.Add ("Tap Default to restore default settings.");
					__movingnotesmod_arraylist4.Add ("If the two redlines is too narrow for you, yes, you can make it wider and even locate it for more easier gameplay. Settings/Staff/");
					__movingnotesmod_arraylist4.Add ("You can change the clef sign to either GCLEF or FCLEF. Settings/Staff/Change Clef Sign");
					__movingnotesmod_arraylist4.Add ("You can change also the sharp signs. Settings/Staff/Change Clef Sign");
					__movingnotesmod_arraylist4.Add ("Change the speed of your game. (depends on the device processor's speed) (150 and 4 is default) Settings/Game");
					__movingnotesmod_arraylist4.Add ("Tapping tempo button at the top-Right of the screen, pauses the game.");
					__movingnotesmod_arraylist4.Add ("Using a stylus can help you tap the piano buttons but if you want to use your fingers, it is better to resize the Height/width of piano buttons. Settings/- or +");
					__movingnotesmod_arraylist4.Add ("Music trainer is not only for piano but it does helps you train in sight reading in Violin and Viola. Click Instrument Button");
					__movingnotesmod_arraylist4.Add ("If you have a keyboard in the device, tapping HK button will enable your Hard keyboard to play the notes.(ABCDEFG keys).");
					__movingnotesmod_arraylist4.Add ("Do you want just letters for playing? Tap Letters Button.");
					__movingnotesmod_arraylist4.Add ("Tapping notes in the staff while gameplay, a panel will show and it shows the letter the note you tapped.");
					__movingnotesmod_arraylist4.Add ("Tapping sharps at the left part of the staff, an info window will shows the letters that needs to be sharped.");
					__movingnotesmod_arraylist4.Add ("You can hide/show windows in the screen if you want more clean and an unclattered view while gameplay.");
					__movingnotesmod_arraylist4.Add ("you can change the screen orientation by pressing your Rotate Hard Button.");
					__movingnotesmod_arraylist4.Add ("If you keep on having a negative score or missing notes, a pop-up window will always inform you.");
					__movingnotesmod_arraylist4.Add ("The game will automatically be aborted if your teacher lose his patient on you. ");
					__movingnotesmod_arraylist4.Add ("Subscribe or buy the PRO(Full) version on my site: musictrainer.example ");
				}
				else
				{
					__movingnotesmod_arraylist4.Add ("You can resize the height, width, and even locate the piano keyboard by tapping settings.");
					__movingnotesmod_arraylist4.Add ("Personalize the trainer by tapping settings.");
					__movingnotesmod_arraylist4.Add ("Want letter guides? CDEFG/DOREMI? Tap settings/Check Show Letters.");
					__movingnotesmod_arraylist4.Add ("Tap Default to restore default settings.");
					__movingnotesmod_arraylist4.Add ("You can change the clef sign to either GCLEF or FCLEF. Settings/Staff/Change Clef Sign");
					__movingnotesmod_arraylist4.Add ("You can change also the sharp signs. Settings/Staff/Change Clef Sign");
					__movingnotesmod_arraylist4.Add ("Using a stylus can help you tap the piano buttons but if you want to use your fingers, it is better to resize the Height/width of piano buttons. Settings/- or +");
					__movingnotesmod_arraylist4.Add ("Music trainer is not only for piano but it does helps you train in sight reading in Violin and Viola. Click Instrument Button");
					__movingnotesmod_arraylist4.Add ("You can hide/show windows in the screen if you want more clean and an unclattered view while gameplay.");
					__movingnotesmod_arraylist4.Add ("you can change the screen orientation by pressing your Rotate Hard Button.");
					__movingnotesmod_arraylist4.Add ("Change note type(whole,half,quarter,eight). Use tool bar below. If hidded, tap the Settings panel, then it will show up right next to it.");
					__movingnotesmod_arraylist4.Add ("Tapping clr button will clear all the notes you entered. ");
					__movingnotesmod_arraylist4.Add ("Note: MT Composer will not fully gives you the full feature in composing/notating songs. It will be updated on next versions.");
					__movingnotesmod_arraylist4.Add ("You can Save/Load your work when it is finished. ");
					__movingnotesmod_arraylist4.Add ("Subscribe or buy the PRO(Full) version on my site: musictrainer.example ");
				}
				// rnd.Next with an exclusive upper bound gives an index from 0 to Count - 1; it is
				// stored as a string and parsed back on the next line.
				var__movingnotesmod_randomtip = rnd.Next (0, __movingnotesmod_arraylist4.Count).ToString (cul);
				__movingnotesmod_tipbox.Text = __movingnotesmod_arraylist4[(int) ((var__movingnotesmod_randomtip == "" ? 0 : double.Parse (var__movingnotesmod_randomtip, cul)))].ToString ();
				__movingnotesmod_panel22.Visible = false;
				// Puts panel22 flush with the right edge of the screen while it stays hidden.
				__movingnotesmod_panel22.Left = (int) (((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX) - (__movingnotesmod_panel22.Width / fixX)) * fixX);
				__movingnotesmod_tipbox.BringToFront ();
				// Form height is the screen height less the scaled 52-unit band in unscaled units,
				// plus 52 again; for an 800-high screen with scaleY and fixY both 1 this gives
				// 800.
				var__movingnotesmod_fheight = (((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52 * scaleY) / fixY) + 52).ToString (cul);
				var__movingnotesmod_fwidth = (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX).ToString (cul);
				// "random" opens the level chooser instead of the game form; "songs",
				// "instruments" and "composer" all open the game form, and any other value opens
				// neither.
				if (LCompareEqual (var__movingnotesmod_gametype, "random"))
				{
					__movingnotesmod_mnlevchooser.show ();
				}
				else
				{
					if (LCompareEqual (var__movingnotesmod_gametype, "songs"))
					{
						__movingnotesmod_gameformshow ();
					}
					else
					{
						if (LCompareEqual (var__movingnotesmod_gametype, "instruments"))
						{
							__movingnotesmod_gameformshow ();
						}
						else
						{
							if (LCompareEqual (var__movingnotesmod_gametype, "composer"))
							{
								__movingnotesmod_gameformshow ();
							}
						}
					}
				}
				// The level list is refreshed only on the first start, after which the flag is set
				// so later starts skip it.
				if (LCompareEqual (var__movingnotesmod_gamefirsttime2, "true"))
				{
					__movingnotesmod_levellistrefresh ();
					var__movingnotesmod_gamefirsttime2 = "false";
				}
				return "";
			}
			catch (Exception e) 
			{
				ShowError (e , "_movingnotesmod_mngamestart");
				return "";
			}
		}
	} //b4p
} //Telnorel
