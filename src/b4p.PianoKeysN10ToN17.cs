/*
 * Handles clicks on keys n10 through n17 of the movingnotesmod keyboard. Each handler repaints a
 * group of keys, highlights the clicked key and plays that key's sound. When free play is off it
 * scores the click against the current note, and in composer mode it records the key. Handlers
 * n10–n13 first repaint n1–n13, n24 and n25 with ARGB -1 (opaque white); n14–n17 repaint n14–n23
 * and n26 with ARGB -16777216 (opaque black); the clicked key then gets ARGB -16776961 (opaque
 * blue). State shared with other handlers lives in the var__movingnotesmod_ fields (clef,
 * freeplay, lastnote, rl1range, rl2range, gametype, notetype), and numbers held as text are parsed
 * with cul, with empty text counting as 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telnorel.EnhancedControls;

namespace Telnorel
{
    public partial class b4p
    {
        /// <summary>
        /// Click handler for key n10. It returns an empty string whether it succeeds or fails, so
        /// the return value carries no outcome.
        /// </summary>
        private string __movingnotesmod_n10_click()
        {
            // Set to empty at the end of the try and again in the catch, so every path returns an
            // empty string.
            string result = "";
            // Holds playSound's return value as text so it can be parsed back into the number
            // passed to channel.
            string tmpStr = "";
            // Local Variable (str) Declarations 
            string str;
            // Local Variable (i) Declarations 
            double i;
            // Local Variable (count) Declarations 
            double count;
            // All the steps share one try. If any step throws, the earlier ones stay done
            // (repainted keys, a played sound, a score change) and the later ones are skipped.
            try
            {
                // For Loop (i) Statement
                str = "1";
                // i walks from 1 to 13 inclusive and str carries the same number as text to build
                // each control key. Trace: i=1 paints n1, i=13 paints n13, then i becomes 14 and
                // the loop stops after 13 buttons. The reset has to come before the highlight
                // below, because n10 lies inside n1–n13 and would otherwise be painted white
                // again.
                count = 13F;
                // From
                i = (str == "" ? 0 : double.Parse(str, cul));
                // To
                while (i <= count)
                {

                    // A property assignment to a control.
                    ((EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + str, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
                    // Step
                    i = i + 1F;
                    // The next name comes from i formatted with cul. Whole values give plain
                    // digits such as "2", which match the keys n1 to n13 built through
                    // FixRuntimeControlName and lowered with cul.
                    str = i.ToString(cul);
                }
                // A property assignment to a control.
                __movingnotesmod_n24.BackColor = Color.FromArgb(-1);

                // A property assignment to a control.
                __movingnotesmod_n25.BackColor = Color.FromArgb(-1);

                // A property assignment to a control.
                __movingnotesmod_n10.BackColor = Color.FromArgb(-16776961);
                // Only when the clef field equals "?" is sound10's frequency set to 24000. This
                // happens before Value() is read for playSound, so the setting is in place for
                // that call. For any other clef the sound keeps the frequency it already had.
                if (LCompareEqual(var__movingnotesmod_clef, "?"))
                    __movingnotesmod_sound10.frequency((uint)(24000));
                // playSound's result is formatted with cul, parsed back as a double, truncated to
                // int and passed to channel. The channel result goes into channel1.Value. An empty
                // text would count as channel 0.
                tmpStr = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound10.Value())).ToString(cul);
                // A property assignment to a control.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(tmpStr == "" ? 0 : double.Parse(tmpStr, cul)));
                // Scoring runs only when freeplay is exactly the text "false". The score rises
                // only if the nPitch cell in the lastnote row of table1 is "10" and the note
                // button's Left divided by fixX lies between rl1range and rl2range inclusive.
                // Every other outcome calls scoredecrease once.
                if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
                {

                    // Object Method Call.

                    // Call Method __movingnotesmod_table1.GetCell with arguments {"nPitch", int(num(__movingnotesmod_lastnote))} 
                    if ((string)(((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell(("nPitch"), (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true)) ==
                                                "10")
                    {
                        // Lower bound of the hit window. The note button is found under "_" +
                        // FixRuntimeControlName("note" + lastnote, ...), lowered. Example: with
                        // rl1range "100" and rl2range "200", Left / fixX of 150 passes both
                        // checks, 90 fails here and 250 fails the next check. Empty range text
                        // counts as 0.
                        if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (double)(var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                        {
                            // Upper bound check. The same key is looked up again, so Left is read
                            // afresh from the control.
                            if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (double)(var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))
                            {
                                // On a hit the score is raised first, then the note button is
                                // hidden. bool.Parse("false") gives false.
                                __movingnotesmod_scoreincrease();

                                // A property assignment to a control.
                                ((EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false");
                            }
                            else
                            {
                                // Pitch matched but the note lies past rl2range.
                                __movingnotesmod_scoredecrease();
                            }

                        }
                        else
                        {
                            // Pitch matched but the note lies before rl1range.
                            __movingnotesmod_scoredecrease();
                        }

                    }
                    else
                    {
                        // The nPitch cell is not the exact text "10". The comparison is an ordinal
                        // string match, so only that exact text counts as this key.
                        __movingnotesmod_scoredecrease();
                    }
                }
                // Composer mode runs whether or not scoring ran above. A row of the key number
                // "10" and the current notetype is appended to composerTable. Then noteinput is
                // called with "9", one less than the key number.
                if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
                {
                    // Object Method Call.

                    // Call Method _movingnotesmod_composertable.AddRow with arguments {"10", global__movingnotesmod_notetype} 
                    ((EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] { "10", var__movingnotesmod_notetype });
                    // Sub Call.
                    __movingnotesmod_noteinput("9");
                }

                result = "";
            }
            catch (Exception err)
            {
                // The handler's name goes to ShowError so the report shows which key failed. The
                // exception is not rethrown, and effects made before it remain.
                ShowError(err, "_movingnotesmod_n10_click");
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Handler for key n11. It follows the n10 steps with sound11, the pitch text "11", a
        /// composer row of "11" and noteinput("10").
        /// </summary>
        private string __movingnotesmod_n11_click()
        {
            string result = "";
            string tmpStr = "";
            // Local Variable (str) Declarations 
            string str;
            // Local Variable (i) Declarations 
            double i;
            // Local Variable (count) Declarations 
            double count;
            try
            {
                // For Loop (i) Statement
                str = "1";
                // Resets n1–n13, 13 passes from i=1 to i=13. It must run before n11 is painted
                // blue, since n11 is one of those buttons.
                count = 13F;
                // From
                i = (str == "" ? 0 : double.Parse(str, cul));
                // To
                while (i <= count)
                {

                    // A property assignment to a control.
                    ((EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + str, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
                    // Step
                    i = i + 1F;
                    str = i.ToString(cul);
                }
                // A property assignment to a control.
                __movingnotesmod_n24.BackColor = Color.FromArgb(-1);

                // A property assignment to a control.
                __movingnotesmod_n25.BackColor = Color.FromArgb(-1);

                // A property assignment to a control.
                __movingnotesmod_n11.BackColor = Color.FromArgb(-16776961);
                // A "?" clef sets sound11's frequency to 24000 before the sound is passed to
                // playSound. Any other clef leaves it unchanged.
                if (LCompareEqual(var__movingnotesmod_clef, "?"))
                    __movingnotesmod_sound11.frequency((uint)(24000));
                // The playSound result goes through text and back: for example a result of 2
                // becomes "2", is parsed to 2.0, and channel(2) is stored in channel1.Value.
                tmpStr = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound11.Value())).ToString(cul);
                // A property assignment to a control.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(tmpStr == "" ? 0 : double.Parse(tmpStr, cul)));
                // With free play off, the row index is lastnote parsed with cul and truncated to
                // int. For example lastnote "3" reads row 3 of table1 and tests note3's position.
                // A lastnote that is not numeric throws, and the handler ends in the catch.
                if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
                {

                    // Object Method Call.

                    // Call Method __movingnotesmod_table1.GetCell with arguments {"nPitch", int(num(__movingnotesmod_lastnote))} 
                    if ((string)(((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell(("nPitch"), (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true)) ==
                                                "11")
                    {
                        // The note must be at or past rl1range. Left / fixX is compared as a
                        // double against the parsed bound.
                        if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (double)(var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                        {
                            if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (double)(var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))
                            {
                                // Both bounds held and the pitch matched, so the score goes up and
                                // the note button for lastnote is hidden.
                                __movingnotesmod_scoreincrease();

                                // A property assignment to a control.
                                ((EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false");
                            }
                            else
                            {
                                // Past the upper bound the click counts as a miss even though the
                                // pitch matched.
                                __movingnotesmod_scoredecrease();
                            }

                        }
                        else
                        {
                            // Before the lower bound the click also counts as a miss.
                            __movingnotesmod_scoredecrease();
                        }

                    }
                    else
                    {
                        // The wrong pitch for the current note always scores down, whatever the
                        // note's position.
                        __movingnotesmod_scoredecrease();
                    }
                }
                // In composer mode "11" and notetype are added as a new row, then noteinput
                // receives "10". The AddRow comes before the noteinput call.
                if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
                {
                    // Object Method Call.

                    // Call Method _movingnotesmod_composertable.AddRow with arguments {"11", global__movingnotesmod_notetype} 
                    ((EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] { "11", var__movingnotesmod_notetype });
                    // Sub Call.
                    __movingnotesmod_noteinput("10");
                }

                result = "";
            }
            catch (Exception err)
            {
                // Reports under the name _movingnotesmod_n11_click, and the empty result is kept.
                ShowError(err, "_movingnotesmod_n11_click");
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Handler for key n12, with sound12, the pitch text "12", a composer row of "12" and
        /// noteinput("11").
        /// </summary>
        private string __movingnotesmod_n12_click()
        {
            string result = "";
            string tmpStr = "";
            // Local Variable (str) Declarations 
            string str;
            // Local Variable (i) Declarations 
            double i;
            // Local Variable (count) Declarations 
            double count;
            try
            {
                // For Loop (i) Statement
                str = "1";
                // Count is 13, so buttons n1 to n13 are repainted white. n24 and n25 follow
                // outside the loop, and n12 is turned blue last.
                count = 13F;
                // From
                i = (str == "" ? 0 : double.Parse(str, cul));
                // To
                while (i <= count)
                {

                    // A property assignment to a control.
                    ((EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + str, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
                    // Step
                    i = i + 1F;
                    str = i.ToString(cul);
                }
                // A property assignment to a control.
                __movingnotesmod_n24.BackColor = Color.FromArgb(-1);

                // A property assignment to a control.
                __movingnotesmod_n25.BackColor = Color.FromArgb(-1);

                // A property assignment to a control.
                __movingnotesmod_n12.BackColor = Color.FromArgb(-16776961);
                // sound12's frequency is changed only for the "?" clef. Otherwise it keeps its
                // earlier value across clicks.
                if (LCompareEqual(var__movingnotesmod_clef, "?"))
                    __movingnotesmod_sound12.frequency((uint)(24000));
                // channel receives the playSound result after a round trip through text and a
                // double. The (int) cast drops any fraction, so 2.7 would give 2.
                tmpStr = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound12.Value())).ToString(cul);
                // A property assignment to a control.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(tmpStr == "" ? 0 : double.Parse(tmpStr, cul)));
                // The freeplay check is a text comparison through LCompareEqual. Only a value
                // equal to "false" turns scoring on, so any other text skips scoring.
                if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
                {

                    // Object Method Call.

                    // Call Method __movingnotesmod_table1.GetCell with arguments {"nPitch", int(num(__movingnotesmod_lastnote))} 
                    if ((string)(((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell(("nPitch"), (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true)) ==
                                                "12")
                    {
                        // The hit window is inclusive at both ends. With rl1range "40" and
                        // rl2range "60", Left / fixX of exactly 40 or 60 still counts as a hit.
                        if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (double)(var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                        {
                            if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (double)(var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))
                            {
                                // Scoring up and hiding apply to the note button named from
                                // lastnote, not to key n12.
                                __movingnotesmod_scoreincrease();

                                // A property assignment to a control.
                                ((EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false");
                            }
                            else
                            {
                                // Outside the window on the right: scoredecrease.
                                __movingnotesmod_scoredecrease();
                            }

                        }
                        else
                        {
                            // Outside the window on the left: scoredecrease.
                            __movingnotesmod_scoredecrease();
                        }

                    }
                    else
                    {
                        // nPitch differs from "12": scoredecrease.
                        __movingnotesmod_scoredecrease();
                    }
                }
                // Composer mode appends "12" with the notetype, then calls noteinput("11").
                if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
                {
                    // Object Method Call.

                    // Call Method _movingnotesmod_composertable.AddRow with arguments {"12", global__movingnotesmod_notetype} 
                    ((EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] { "12", var__movingnotesmod_notetype });
                    // Sub Call.
                    __movingnotesmod_noteinput("11");
                }

                result = "";
            }
            catch (Exception err)
            {
                // Any exception ends here with a ShowError report named for n12.
                ShowError(err, "_movingnotesmod_n12_click");
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Handler for key n13, the last of the keys whose reset covers n1–n13, n24 and n25. It
        /// uses sound13, the pitch "13", a composer row of "13" and noteinput("12").
        /// </summary>
        private string __movingnotesmod_n13_click()
        {
            string result = "";
            string tmpStr = "";
            // Local Variable (str) Declarations 
            string str;
            // Local Variable (i) Declarations 
            double i;
            // Local Variable (count) Declarations 
            double count;
            try
            {
                // For Loop (i) Statement
                str = "1";
                // n13 is the loop's last pass (i=13), so this key is painted white just before it
                // is highlighted. i then becomes 14 and the loop ends.
                count = 13F;
                // From
                i = (str == "" ? 0 : double.Parse(str, cul));
                // To
                while (i <= count)
                {

                    // A property assignment to a control.
                    ((EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + str, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
                    // Step
                    i = i + 1F;
                    str = i.ToString(cul);
                }
                // A property assignment to a control.
                __movingnotesmod_n24.BackColor = Color.FromArgb(-1);

                // A property assignment to a control.
                __movingnotesmod_n25.BackColor = Color.FromArgb(-1);

                // A property assignment to a control.
                __movingnotesmod_n13.BackColor = Color.FromArgb(-16776961);
                // For the "?" clef sound13's frequency is set to 24000 first.
                if (LCompareEqual(var__movingnotesmod_clef, "?"))
                    __movingnotesmod_sound13.frequency((uint)(24000));
                // Plays sound13 and keeps the result as text for the channel lookup below.
                tmpStr = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound13.Value())).ToString(cul);
                // A property assignment to a control.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(tmpStr == "" ? 0 : double.Parse(tmpStr, cul)));
                // Scoring happens only with freeplay "false". The nPitch cell of the lastnote row
                // must be "13".
                if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
                {

                    // Object Method Call.

                    // Call Method __movingnotesmod_table1.GetCell with arguments {"nPitch", int(num(__movingnotesmod_lastnote))} 
                    if ((string)(((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell(("nPitch"), (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true)) ==
                                                "13")
                    {
                        // The lower bound comes from rl1range, with empty text read as 0. In that
                        // case any Left / fixX of 0 or more passes this check.
                        if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (double)(var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                        {
                            if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (double)(var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))
                            {
                                // A hit raises the score and hides the note whose number is in
                                // lastnote.
                                __movingnotesmod_scoreincrease();

                                // A property assignment to a control.
                                ((EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false");
                            }
                            else
                            {
                                // Miss past the upper bound.
                                __movingnotesmod_scoredecrease();
                            }

                        }
                        else
                        {
                            // Miss before the lower bound.
                            __movingnotesmod_scoredecrease();
                        }

                    }
                    else
                    {
                        // Wrong pitch: scoredecrease.
                        __movingnotesmod_scoredecrease();
                    }
                }
                // Composer mode records "13" and calls noteinput("12").
                if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
                {
                    // Object Method Call.

                    // Call Method _movingnotesmod_composertable.AddRow with arguments {"13", global__movingnotesmod_notetype} 
                    ((EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] { "13", var__movingnotesmod_notetype });
                    // Sub Call.
                    __movingnotesmod_noteinput("12");
                }

                result = "";
            }
            catch (Exception err)
            {
                // Reports failures under the n13 handler name.
                ShowError(err, "_movingnotesmod_n13_click");
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Handler for key n14. Unlike n10–n13 it repaints only n14–n23 and n26, and leaves n1–n13,
        /// n24 and n25 as they are. It uses sound14, the pitch "14", a composer row of "14" and
        /// noteinput("13").
        /// </summary>
        private string __movingnotesmod_n14_click()
        {
            string result = "";
            string tmpStr = "";
            // Local Variable (str) Declarations 
            string str;
            // Local Variable (i) Declarations 
            double i;
            // Local Variable (count) Declarations 
            double count;
            try
            {
                // For Loop (i) Statement
                str = "14";
                // i runs from 14 to 23 inclusive, ten buttons in all. Trace: i=14 paints n14
                // black, i=23 paints n23, then i=24 stops the loop. n14 is painted blue only after
                // this, so the order keeps its highlight.
                count = 23F;
                // From
                i = (str == "" ? 0 : double.Parse(str, cul));
                // To
                while (i <= count)
                {

                    // A property assignment to a control.
                    ((EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + str, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
                    // Step
                    i = i + 1F;
                    str = i.ToString(cul);
                }
                // A property assignment to a control.
                __movingnotesmod_n26.BackColor = Color.FromArgb(-16777216);

                // A property assignment to a control.
                __movingnotesmod_n14.BackColor = Color.FromArgb(-16776961);
                // A "?" clef sets sound14's frequency to 24000 before playing.
                if (LCompareEqual(var__movingnotesmod_clef, "?"))
                    __movingnotesmod_sound14.frequency((uint)(24000));
                // playSound's result becomes the channel index after parsing and truncation to
                // int.
                tmpStr = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound14.Value())).ToString(cul);
                // A property assignment to a control.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(tmpStr == "" ? 0 : double.Parse(tmpStr, cul)));
                // Free-play-off scoring compares nPitch against "14".
                if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
                {

                    // Object Method Call.

                    // Call Method __movingnotesmod_table1.GetCell with arguments {"nPitch", int(num(__movingnotesmod_lastnote))} 
                    if ((string)(((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell(("nPitch"), (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true)) ==
                                                "14")
                    {
                        // The note's horizontal position, Left divided by fixX, must be at least
                        // rl1range.
                        if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (double)(var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                        {
                            if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (double)(var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))
                            {
                                // Hit: the score goes up and the lastnote button is hidden.
                                __movingnotesmod_scoreincrease();

                                // A property assignment to a control.
                                ((EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false");
                            }
                            else
                            {
                                // Past rl2range: miss.
                                __movingnotesmod_scoredecrease();
                            }

                        }
                        else
                        {
                            // Before rl1range: miss.
                            __movingnotesmod_scoredecrease();
                        }

                    }
                    else
                    {
                        // Wrong pitch: miss.
                        __movingnotesmod_scoredecrease();
                    }
                }
                // Composer mode adds "14" with the notetype and calls noteinput("13").
                if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
                {
                    // Object Method Call.

                    // Call Method _movingnotesmod_composertable.AddRow with arguments {"14", global__movingnotesmod_notetype} 
                    ((EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] { "14", var__movingnotesmod_notetype });
                    // Sub Call.
                    __movingnotesmod_noteinput("13");
                }

                result = "";
            }
            catch (Exception err)
            {
                // Errors are shown with the n14 handler name, and the result stays empty.
                ShowError(err, "_movingnotesmod_n14_click");
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Handler for key n15, with the same black-key reset as n14, and with sound15, the pitch
        /// "15", a composer row of "15" and noteinput("14").
        /// </summary>
        private string __movingnotesmod_n15_click()
        {
            string result = "";
            string tmpStr = "";
            // Local Variable (str) Declarations 
            string str;
            // Local Variable (i) Declarations 
            double i;
            // Local Variable (count) Declarations 
            double count;
            try
            {
                // For Loop (i) Statement
                str = "14";
                // Ten passes repaint n14 to n23 black. n15 falls in that range, so it is
                // highlighted only after the loop.
                count = 23F;
                // From
                i = (str == "" ? 0 : double.Parse(str, cul));
                // To
                while (i <= count)
                {

                    // A property assignment to a control.
                    ((EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + str, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
                    // Step
                    i = i + 1F;
                    str = i.ToString(cul);
                }
                // A property assignment to a control.
                __movingnotesmod_n26.BackColor = Color.FromArgb(-16777216);

                // A property assignment to a control.
                __movingnotesmod_n15.BackColor = Color.FromArgb(-16776961);
                // sound15 gets frequency 24000 only for the "?" clef.
                if (LCompareEqual(var__movingnotesmod_clef, "?"))
                    __movingnotesmod_sound15.frequency((uint)(24000));
                // The play result, as text, is parsed back to pick the channel stored in channel1.
                tmpStr = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound15.Value())).ToString(cul);
                // A property assignment to a control.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(tmpStr == "" ? 0 : double.Parse(tmpStr, cul)));
                // Scoring needs freeplay "false" and an nPitch of "15" in the lastnote row.
                if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
                {

                    // Object Method Call.

                    // Call Method __movingnotesmod_table1.GetCell with arguments {"nPitch", int(num(__movingnotesmod_lastnote))} 
                    if ((string)(((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell(("nPitch"), (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true)) ==
                                                "15")
                    {
                        // Lower bound of the inclusive window from rl1range to rl2range.
                        if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (double)(var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                        {
                            if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (double)(var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))
                            {
                                // Hit: scoreincrease, then the note button is hidden.
                                __movingnotesmod_scoreincrease();

                                // A property assignment to a control.
                                ((EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false");
                            }
                            else
                            {
                                // Past the upper bound: scoredecrease.
                                __movingnotesmod_scoredecrease();
                            }

                        }
                        else
                        {
                            // Before the lower bound: scoredecrease.
                            __movingnotesmod_scoredecrease();
                        }

                    }
                    else
                    {
                        // Wrong pitch: scoredecrease.
                        __movingnotesmod_scoredecrease();
                    }
                }
                // Composer mode appends "15" and calls noteinput("14").
                if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
                {
                    // Object Method Call.

                    // Call Method _movingnotesmod_composertable.AddRow with arguments {"15", global__movingnotesmod_notetype} 
                    ((EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] { "15", var__movingnotesmod_notetype });
                    // Sub Call.
                    __movingnotesmod_noteinput("14");
                }

                result = "";
            }
            catch (Exception err)
            {
                // Reports errors under the n15 handler name.
                ShowError(err, "_movingnotesmod_n15_click");
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Handler for key n16, with the black-key reset and with sound16, the pitch "16", a
        /// composer row of "16" and noteinput("15").
        /// </summary>
        private string __movingnotesmod_n16_click()
        {
            string result = "";
            string tmpStr = "";
            // Local Variable (str) Declarations 
            string str;
            // Local Variable (i) Declarations 
            double i;
            // Local Variable (count) Declarations 
            double count;
            try
            {
                // For Loop (i) Statement
                str = "14";
                // Repaints n14 through n23 black (i = 14 to 23), then n26.
                count = 23F;
                // From
                i = (str == "" ? 0 : double.Parse(str, cul));
                // To
                while (i <= count)
                {

                    // A property assignment to a control.
                    ((EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + str, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
                    // Step
                    i = i + 1F;
                    str = i.ToString(cul);
                }
                // A property assignment to a control.
                __movingnotesmod_n26.BackColor = Color.FromArgb(-16777216);

                // A property assignment to a control.
                __movingnotesmod_n16.BackColor = Color.FromArgb(-16776961);
                // For the "?" clef sound16's frequency becomes 24000 before play.
                if (LCompareEqual(var__movingnotesmod_clef, "?"))
                    __movingnotesmod_sound16.frequency((uint)(24000));
                // Plays sound16 and keeps the return value for the channel lookup.
                tmpStr = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound16.Value())).ToString(cul);
                // A property assignment to a control.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(tmpStr == "" ? 0 : double.Parse(tmpStr, cul)));
                // Scoring compares the nPitch cell against "16".
                if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
                {

                    // Object Method Call.

                    // Call Method __movingnotesmod_table1.GetCell with arguments {"nPitch", int(num(__movingnotesmod_lastnote))} 
                    if ((string)(((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell(("nPitch"), (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true)) ==
                                                "16")
                    {
                        // The note must be at or beyond rl1range in Left / fixX units.
                        if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (double)(var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                        {
                            if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (double)(var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))
                            {
                                // Hit: the score rises and the note button is hidden.
                                __movingnotesmod_scoreincrease();

                                // A property assignment to a control.
                                ((EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false");
                            }
                            else
                            {
                                // Past rl2range: miss.
                                __movingnotesmod_scoredecrease();
                            }

                        }
                        else
                        {
                            // Before rl1range: miss.
                            __movingnotesmod_scoredecrease();
                        }

                    }
                    else
                    {
                        // Wrong pitch: miss.
                        __movingnotesmod_scoredecrease();
                    }
                }
                // Composer mode records "16" and calls noteinput("15").
                if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
                {
                    // Object Method Call.

                    // Call Method _movingnotesmod_composertable.AddRow with arguments {"16", global__movingnotesmod_notetype} 
                    ((EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] { "16", var__movingnotesmod_notetype });
                    // Sub Call.
                    __movingnotesmod_noteinput("15");
                }

                result = "";
            }
            catch (Exception err)
            {
                // Reports errors under the n16 handler name.
                ShowError(err, "_movingnotesmod_n16_click");
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Handler for key n17, the last one here. It uses the black-key reset, sound17, the pitch
        /// "17", a composer row of "17" and noteinput("16").
        /// </summary>
        private string __movingnotesmod_n17_click()
        {
            string result = "";
            string tmpStr = "";
            // Local Variable (str) Declarations 
            string str;
            // Local Variable (i) Declarations 
            double i;
            // Local Variable (count) Declarations 
            double count;
            try
            {
                // For Loop (i) Statement
                str = "14";
                // Same ten-button reset, n14 to n23, with n17 repainted black before it is
                // highlighted blue.
                count = 23F;
                // From
                i = (str == "" ? 0 : double.Parse(str, cul));
                // To
                while (i <= count)
                {

                    // A property assignment to a control.
                    ((EnhancedControls.CEnhancedButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("n" + str, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
                    // Step
                    i = i + 1F;
                    str = i.ToString(cul);
                }
                // A property assignment to a control.
                __movingnotesmod_n26.BackColor = Color.FromArgb(-16777216);

                // A property assignment to a control.
                __movingnotesmod_n17.BackColor = Color.FromArgb(-16776961);
                // The "?" clef sets sound17's frequency to 24000.
                if (LCompareEqual(var__movingnotesmod_clef, "?"))
                    __movingnotesmod_sound17.frequency((uint)(24000));
                // sound17 is played and its result is routed into channel1 through channel.
                tmpStr = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound17.Value())).ToString(cul);
                // A property assignment to a control.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(tmpStr == "" ? 0 : double.Parse(tmpStr, cul)));
                // Scoring runs with freeplay "false" and tests for nPitch "17".
                if (LCompareEqual(var__movingnotesmod_freeplay, "false"))
                {

                    // Object Method Call.

                    // Call Method __movingnotesmod_table1.GetCell with arguments {"nPitch", int(num(__movingnotesmod_lastnote))} 
                    if ((string)(((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell(("nPitch"), (int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)), true)) ==
                                                "17")
                    {
                        // Lower bound: Left / fixX must be at least rl1range.
                        if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (double)(var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                        {
                            if ((double)(((CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (double)(var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))
                            {
                                // Hit: scoreincrease, then the lastnote button is hidden.
                                __movingnotesmod_scoreincrease();

                                // A property assignment to a control.
                                ((EnhancedControls.CEnhancedImageButton)htControls["_" + Telnorel.Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false");
                            }
                            else
                            {
                                // Past rl2range: scoredecrease.
                                __movingnotesmod_scoredecrease();
                            }

                        }
                        else
                        {
                            // Before rl1range: scoredecrease.
                            __movingnotesmod_scoredecrease();
                        }

                    }
                    else
                    {
                        // Wrong pitch: scoredecrease.
                        __movingnotesmod_scoredecrease();
                    }
                }
                // Composer mode appends "17" and calls noteinput("16").
                if (LCompareEqual(var__movingnotesmod_gametype, "composer"))
                {
                    // Object Method Call.

                    // Call Method _movingnotesmod_composertable.AddRow with arguments {"17", global__movingnotesmod_notetype} 
                    ((EnhancedControls.CEnhancedTable)htControls["_" + Telnorel.Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] { "17", var__movingnotesmod_notetype });
                    // Sub Call.
                    __movingnotesmod_noteinput("16");
                }

                // Reaching here means every step ran without an exception.
                result = "";
            }
            catch (Exception err)
            {
                // Reports errors under the n17 handler name and does not rethrow.
                ShowError(err, "_movingnotesmod_n17_click");
                result = "";
            }
            // Always an empty string, on both the normal and the error path.
            return result;
        }
    }
}
