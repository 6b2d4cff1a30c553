/*
 * Event handlers for the 'movingnotesmod' form: a click on note key 26, a toggle for the hard
 * keys, a key-signature combo box, the keyboard panel's OK button, and a keypress handler that
 * maps letters to note keys. Scoring depends on shared form state. var__movingnotesmod_lastnote is
 * the row index in table1, and that row's nPitch cell, compared as a string, names the key that
 * should be pressed. The keypress handler reads that cell and, when a key's candidate pitch
 * matches, calls the same nN_click handler a mouse click would, so pitch and position are scored
 * in one place. Each handler catches its own exceptions, reports them with ShowError under the
 * handler's name and returns an empty string.
 */
using System;
using Telnorel.EnhancedControls;
namespace Telnorel
{
    public partial class b4p
    {
        //user-defined functions :
        //*** Events code for the Form 'movingnotesmod'
        private string __movingnotesmod_n26_click()
        {
            // The loop counter is kept as a string as well as a double, because the control names
            // n14 to n23 are built by concatenating this text.
            string var__movingnotesmod_index = "";
            // Holds the playSound result as text; it is parsed back to an int below to pick the
            // channel.
            string var__movingnotesmod_play = "";
            try
            {
                // The reset range starts at key 14. Together with loopEnd 23 and the inclusive
                // test, the loop runs ten times, covering n14 through n23.
                var__movingnotesmod_index = "14";
                double loopEnd = 23;
                // An empty index would parse as 0, but here the index was just set to "14", so the
                // counter starts at 14.
                double loopCounter = (var__movingnotesmod_index == "" ? 0 : double.Parse(var__movingnotesmod_index, cul));
                // On each pass the control is found in htControls under "_" plus the fixed-up
                // name, lower-cased with cul. For example, the first pass looks up the name built
                // from "n14" and paints that button black.
                while (loopCounter <= loopEnd)
                {
                    ((CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + var__movingnotesmod_index, "movingnotesmod").ToLower(cul)]).BackColor = System.Drawing.Color.FromArgb(-16777216);//'BgColor = Black
                    // The counter is advanced before the index text is rewritten, so the next
                    // lookup uses the new number. After the pass for 23, the counter is 24 and the
                    // loop ends without a lookup for "n24".
                    loopCounter = loopCounter+1;
                    var__movingnotesmod_index = (loopCounter).ToString(cul);
                }
                // Runs after the reset loop, so key 26 ends up blue while keys 14 to 23 are black.
                // Key 26 lies outside that range, so the loop never repaints it.
                __movingnotesmod_n26.BackColor = System.Drawing.Color.FromArgb(-16776961);//'BgColor = Blue
                // The frequency of sound26 is changed only when the clef equals "?". Otherwise it
                // plays at whatever frequency it last had.
                if (LCompareEqual(var__movingnotesmod_clef, "?"))
                {
                    __movingnotesmod_sound26.frequency(24000);
                }
                // The result of playSound is converted to text with cul, then parsed back on the
                // next line. An empty result would select channel 0.
                var__movingnotesmod_play = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound26.Value())).ToString(cul);
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel
                                                 (var__movingnotesmod_play == "" ? 0 : (int) double.Parse(var__movingnotesmod_play, cul));
                // Hit or miss scoring happens only when freeplay is the string "false". In free
                // play the key just lights and sounds.
                if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
                {
                    // Reads the nPitch cell of the table1 row indexed by lastnote, where an empty
                    // lastnote means row 0. The press counts as the right pitch only if the cell
                    // is exactly "26".
                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                        .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "26"))
                    {
                        // The falling note's image button is named "note" plus lastnote. Its Left
                        // divided by fixX is compared with rl1range, the lower edge of the hit
                        // window, and an empty range string counts as 0.
                        if ((((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" +
                            var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                        {
                            // The upper edge is inclusive too. For example, with rl1range 100 and
                            // rl2range 140, a note whose Left/fixX is 120 is a hit, while 141 goes
                            // to the decrease below.
                            if ((((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" +
                                var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))
                            {
                                // The score is raised first, then the note button that was hit is
                                // hidden.
                                __movingnotesmod_scoreincrease();
                                ((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" +
                                    var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false".ToLower(cul));
                            }
                            else
                            {
                                // The note is past rl2range, so the pitch is right but the timing
                                // is outside the window, and the score drops.
                                __movingnotesmod_scoredecrease();
                            }
                        }
                        else
                        {
                            // The note has not yet reached rl1range, so this also costs a point.
                            __movingnotesmod_scoredecrease();
                        }
                    }
                    else
                    {
                        // The target note's pitch is not 26, so pressing this key is a wrong note.
                        __movingnotesmod_scoredecrease();
                    }
                }
                // The composer check is separate from the freeplay check, so in composer mode a
                // row of "26" and the current notetype is appended to composerTable whether or not
                // scoring ran.
                if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
                {
                    ((CEnhancedTable)htControls["_" + Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[]
                                    {"26", var__movingnotesmod_notetype});
                    __movingnotesmod_noteinput("25");
                }
                // Handlers return an empty string on success and on failure alike, so a caller
                // cannot tell from the result which happened.
                return "";
            }
            catch(Exception __exception__)
            {
                // Any failed lookup, cast or parse above lands here. The steps after it are
                // skipped, for example the sound or the score update.
                ShowError(__exception__, "_movingnotesmod_n26_click");
                return "";
            }
        }
        /// <summary>
        /// The button's own back colour is the on/off state. Blue means enabled, so a first click
        /// on a button that starts in any other colour turns the hard keys on.
        /// </summary>
        private string __movingnotesmod_hardkeys_click()
        {
            try
            {
                // The colour is compared as its ARGB integer in text, so any opaque pure blue
                // matches, whether or not it was created as a named colour.
                if ((__movingnotesmod_hardkeys.BackColor.ToArgb().ToString(cul) == "-16776961"))
                {
                    __movingnotesmod_hardkeys.BackColor = System.Drawing.Color.FromArgb(255,128,64);//'Orange
                    // The flag is stored as the text "false" or "true", the same string form the
                    // other flags here use.
                    var__movingnotesmod_hardkeyenabled = "false";
                    // panel9 is brought to the front before its text is set and it is shown, so
                    // the disabled message appears above the other panels.
                    __movingnotesmod_panel9.BringToFront();
                    __movingnotesmod_infotext.Text = "the Hard Key is disabled";
                    __movingnotesmod_panel9.Visible = bool.Parse("true".ToLower(cul));
                }
                else
                {
                    // The else branch also runs for any colour other than blue, not only for
                    // orange.
                    __movingnotesmod_hardkeys.BackColor = System.Drawing.Color.FromArgb(-16776961);//'Blue
                    var__movingnotesmod_hardkeyenabled = "true";
                    // Shows the keyboard panel, panel5, and brings it forward before timer1 is
                    // stopped, so the game pauses while the panel is open. keyboardok_click later
                    // hides it and calls gameresume.
                    __movingnotesmod_panel5.Visible = bool.Parse("true".ToLower(cul));
                    __movingnotesmod_panel5.BringToFront();
                    __movingnotesmod_timer1.Enabled = bool.Parse("false".ToLower(cul));
                    // Focus goes to the OK button on panel5. panel9 is then brought to the front
                    // after panel5, so the enabled message sits on top.
                    __movingnotesmod_keyboardok.Focus();
                    __movingnotesmod_panel9.BringToFront();
                    __movingnotesmod_infotext.Text = "the Hard Key is enabled";
                    __movingnotesmod_panel9.Visible = bool.Parse("true".ToLower(cul));
                }
                return "";
            }
            catch(Exception __exception__)
            {
                ShowError(__exception__, "_movingnotesmod_hardkeys_click");
                return "";
            }
        }
        /// <summary>
        /// Only the index is used: it is shown on label48 and, plus one, becomes the key signature.
        /// </summary>
        private string __movingnotesmod_combobox1_selectionchanged(string var__movingnotesmod_index,
                                                                   string var__movingnotesmod_value)
        {
            try
            {
                __movingnotesmod_label48.Text = var__movingnotesmod_index;
                // The index is zero-based and the key signature is one-based. An index "0" gives
                // "1", "3" gives "4", and an empty index also gives "1".
                var__movingnotesmod_keysignature = ((var__movingnotesmod_index == "" ? 0 : double.Parse(var__movingnotesmod_index, cul)) + 1).ToString(cul);
                // sharprefresh runs only after keysignature holds the new value.
                __movingnotesmod_sharprefresh();
                return "";
            }
            catch(Exception __exception__)
            {
                ShowError(__exception__, "_movingnotesmod_combobox1_selectionchanged");
                return "";
            }
        }
        /// <summary>
        /// Closes the keyboard panel that hardkeys_click opened, resumes the game, and moves focus
        /// back to the hardkeys control.
        /// </summary>
        private string __movingnotesmod_keyboardok_click()
        {
            try
            {
                // The panel is hidden before gameresume runs, so the game restarts with panel5
                // already hidden.
                __movingnotesmod_panel5.Visible = bool.Parse("false".ToLower(cul));
                __movingnotesmod_gameresume();
                // Focus returns to hardkeys, the control whose keypress handler follows.
                __movingnotesmod_hardkeys.Focus();
                return "";
            }
            catch(Exception __exception__)
            {
                ShowError(__exception__, "_movingnotesmod_keyboardok_click");
                return "";
            }
        }
        /// <summary>
        /// Each letter has a fixed set of candidate pitches: c is 1, 8 or 25; d is 2 or 9; e is 3
        /// or 10; f is 4 or 11; g is 5 or 12; a is 6 or 13; b is 7 or 24; C is 14, 19 or 26; D is
        /// 15 or 20; F is 16 or 21; G is 17 or 22; A is 18 or 23. If the target pitch matches a
        /// candidate, that key's click handler runs. If not, the score drops. Any key not listed
        /// falls through without a call.
        /// </summary>
        private string __movingnotesmod_hardkeys_keypress(string var__movingnotesmod_key)
        {
            try
            {
                // The lower-case letters are tested before the upper-case ones, each with
                // LCompareEqual against a one-character string built with cul.
                if (LCompareEqual(var__movingnotesmod_key, 'c'.ToString(cul)))
                {
                    // Every branch rereads the nPitch cell of the lastnote row from table1, with
                    // an empty lastnote meaning row 0. Each comparison is an exact string match.
                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                        .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "1"))
                    {
                        // A match calls the same handler a mouse click uses, so the key lights,
                        // the sound plays, and the timing window is checked there. A right letter
                        // with bad timing is still scored as a miss by that handler.
                        __movingnotesmod_n1_click();
                    }
                    else
                    {
                        // Each candidate for c is tried in order, and only the first match is
                        // used.
                        if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                            .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "8"))
                        {
                            __movingnotesmod_n8_click();
                        }
                        else
                        {
                            if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "25"))
                            {
                                __movingnotesmod_n25_click();
                            }
                            else
                            {
                                // If c matches none of its pitches, the score drops here without
                                // playing any sound.
                                __movingnotesmod_scoredecrease();
                            }
                        }
                    }
                }
                else
                {
                    // Every later letter follows the same pattern: a chain of nested else
                    // branches, with one equality check per candidate pitch.
                    if (LCompareEqual(var__movingnotesmod_key, 'd'.ToString(cul)))
                    {
                        // d accepts pitch 2 through n2_click.
                        if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                            .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "2"))
                        {
                            __movingnotesmod_n2_click();
                        }
                        else
                        {
                            // It also accepts pitch 9 through n9_click.
                            if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "9"))
                            {
                                __movingnotesmod_n9_click();
                            }
                            else
                            {
                                __movingnotesmod_scoredecrease();
                            }
                        }
                    }
                    else
                    {
                        // e accepts pitch 3 or pitch 10.
                        if (LCompareEqual(var__movingnotesmod_key, 'e'.ToString(cul)))
                        {
                            if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "3"))
                            {
                                __movingnotesmod_n3_click();
                            }
                            else
                            {
                                if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                    .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "10"))
                                {
                                    __movingnotesmod_n10_click();
                                }
                                else
                                {
                                    __movingnotesmod_scoredecrease();
                                }
                            }
                        }
                        else
                        {
                            // f accepts pitch 4 or pitch 11.
                            if (LCompareEqual(var__movingnotesmod_key, 'f'.ToString(cul)))
                            {
                                if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                    .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "4"))
                                {
                                    __movingnotesmod_n4_click();
                                }
                                else
                                {
                                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                        .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "11"))
                                    {
                                        __movingnotesmod_n11_click();
                                    }
                                    else
                                    {
                                        __movingnotesmod_scoredecrease();
                                    }
                                }
                            }
                            else
                            {
                                // g accepts pitch 5 or pitch 12.
                                if (LCompareEqual(var__movingnotesmod_key, 'g'.ToString(cul)))
                                {
                                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                        .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "5"))
                                    {
                                        __movingnotesmod_n5_click();
                                    }
                                    else
                                    {
                                        if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                            .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "12"))
                                        {
                                            __movingnotesmod_n12_click();
                                        }
                                        else
                                        {
                                            __movingnotesmod_scoredecrease();
                                        }
                                    }
                                }
                                else
                                {
                                    // a accepts pitch 6 or pitch 13.
                                    if (LCompareEqual(var__movingnotesmod_key, 'a'.ToString(cul)))
                                    {
                                        if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                            .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "6"))
                                        {
                                            __movingnotesmod_n6_click();
                                        }
                                        else
                                        {
                                            if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "13"))
                                            {
                                                __movingnotesmod_n13_click();
                                            }
                                            else
                                            {
                                                __movingnotesmod_scoredecrease();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // b accepts pitch 7 or pitch 24.
                                        if (LCompareEqual(var__movingnotesmod_key, 'b'.ToString(cul)))
                                        {
                                            if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "7"))
                                            {
                                                __movingnotesmod_n7_click();
                                            }
                                            else
                                            {
                                                if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                    .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "24"))
                                                {
                                                    __movingnotesmod_n24_click();
                                                }
                                                else
                                                {
                                                    __movingnotesmod_scoredecrease();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The upper-case letters map to the higher pitches
                                            // from 14 upward.
                                            if (LCompareEqual(var__movingnotesmod_key, 'C'.ToString(cul)))
                                            {
                                                if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                    .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "14"))
                                                {
                                                    __movingnotesmod_n14_click();
                                                }
                                                else
                                                {
                                                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                        .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "19"))
                                                    {
                                                        __movingnotesmod_n19_click();
                                                    }
                                                    else
                                                    {
                                                        // For example, if the lastnote row's nPitch is "26",
                                                        // pressing C fails the checks for 14 and 19 and then
                                                        // calls n26_click. That handler checks the note's
                                                        // position against rl1range and rl2range.
                                                        if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                            .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "26"))
                                                        {
                                                            __movingnotesmod_n26_click();
                                                        }
                                                        else
                                                        {
                                                            __movingnotesmod_scoredecrease();
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // D accepts pitch 15 or pitch 20.
                                                if (LCompareEqual(var__movingnotesmod_key, 'D'.ToString(cul)))
                                                {
                                                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                        .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "15"))
                                                    {
                                                        __movingnotesmod_n15_click();
                                                    }
                                                    else
                                                    {
                                                        if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                            .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "20"))
                                                        {
                                                            __movingnotesmod_n20_click();
                                                        }
                                                        else
                                                        {
                                                            __movingnotesmod_scoredecrease();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // F accepts pitch 16 or pitch 21.
                                                    if (LCompareEqual(var__movingnotesmod_key, 'F'.ToString(cul)))
                                                    {
                                                        if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                            .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "16"))
                                                        {
                                                            __movingnotesmod_n16_click();
                                                        }
                                                        else
                                                        {
                                                            if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                                .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "21"))
                                                            {
                                                                __movingnotesmod_n21_click();
                                                            }
                                                            else
                                                            {
                                                                __movingnotesmod_scoredecrease();
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // G accepts pitch 17 or pitch 22.
                                                        if (LCompareEqual(var__movingnotesmod_key, 'G'.ToString(cul)))
                                                        {
                                                            if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                                .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "17"))
                                                            {
                                                                __movingnotesmod_n17_click();
                                                            }
                                                            else
                                                            {
                                                                if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                                    .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "22"))
                                                                {
                                                                    __movingnotesmod_n22_click();
                                                                }
                                                                else
                                                                {
                                                                    __movingnotesmod_scoredecrease();
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A accepts pitch 18 or pitch 23. It is the last
                                                            // letter tested, and its else case has no branch.
                                                            if (LCompareEqual(var__movingnotesmod_key, 'A'.ToString(cul)))
                                                            {
                                                                if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                                    .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "18"))
                                                                {
                                                                    __movingnotesmod_n18_click();
                                                                }
                                                                else
                                                                {
                                                                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"])
                                                                        .GetCell("nPitch", (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true) == "23"))
                                                                    {
                                                                        __movingnotesmod_n23_click();
                                                                    }
                                                                    else
                                                                    {
                                                                        __movingnotesmod_scoredecrease();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // This point is reached both after a matched key and after an unmatched one.
                return "";
            }
            catch(Exception __exception__)
            {
                // A failure inside a called click handler is caught there first. This handler only
                // sees errors from its own lookups and parses, such as a lastnote that is not a
                // number.
                ShowError(__exception__, "_movingnotesmod_hardkeys_keypress");
                return "";
            }
        }
    }
}
