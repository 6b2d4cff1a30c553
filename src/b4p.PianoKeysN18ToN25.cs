/*
 * Handles presses of the on-screen keys n18 through n25 on the movingnotesmod screen. Each handler
 * resets the background of a group of key buttons, gives the pressed key the highlight value,
 * plays that key's sound on the shared speaker and stores the resulting channel in
 * __movingnotesmod_channel1. When freeplay is "false", the handler checks that the pitch of the
 * note row named by var__movingnotesmod_lastnote matches the key and that the note's scaled
 * position lies inside the rl1range–rl2range window, then calls the score-increase or
 * score-decrease routine. In composer mode the key is also added to the composer table and passed
 * to __movingnotesmod_noteinput. Numeric state is kept in strings and parsed with the shared
 * culture cul, and every handler returns "" and sends any exception to ShowError.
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
        /// Culture used by every parse, ToString and ToLower call below, so a value written with
        /// ToString(cul) parses back under the same rules.
        /// </summary>
        public static System.Globalization.CultureInfo cul;
        
        /// <summary>
        /// Divisor that turns a note button's Left in pixels into the units of the rl1range and
        /// rl2range bounds. For example, Left 300 with fixX 1.5 gives 200. Left is an int, so the
        /// division is done in double.
        /// </summary>
        public static double fixX;
        
        #region Methods
		
		
		/// <summary>
		/// Click handler for key n18. It returns "" on success and after a caught error alike, so a
		/// press has its effect only through colours, sound, score and the composer table.
		/// </summary>
		private string __movingnotesmod_n18_click()
        {
            // noteIndex holds the control-name suffix as a string, and loopCounter holds the same
            // number as a double. The loop keeps them in step by rewriting noteIndex from
            // loopCounter + 1 at the end of each pass.
            string noteIndex = "";
            string channelHandle = "";
            double loopEnd;
            double loopCounter;
            
            string result;
            try {
                // Reset range for the upper group. Starting at "14" with loopEnd 23, the loop
                // paints n14, n15 … n23, which is ten buttons, and stops when loopCounter reaches
                // 24. n24 and n25 are not touched here.
                noteIndex = "14";
                loopEnd = 23;
                // The empty check cannot fire because noteIndex was just set, so loopCounter
                // starts at 14.
                loopCounter = noteIndex == "" ? 0 : double.Parse(noteIndex, cul);
                for(; loopCounter <= loopEnd; loopCounter = loopCounter + 1) {
                    ((CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + noteIndex, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
                    // Prepares the name for the next pass. After n23 is painted, this sets
                    // noteIndex to "24" just before the loop condition fails.
                    noteIndex = (loopCounter + 1).ToString(cul);
                }
                // n26 lies outside the 14–23 loop, so it gets the same reset value separately.
                __movingnotesmod_n26.BackColor = Color.FromArgb(-16777216);
                // n18 is inside the loop range, so the reset has already cleared it. The highlight
                // has to be assigned after the loop, or the reset would overwrite it.
                __movingnotesmod_n18.BackColor = Color.FromArgb(-16776961);
                // When LCompareEqual reports that the clef variable equals "?", sound18 is set to
                // 24000 before it plays. Otherwise it plays at whatever frequency it already has.
                if (LCompareEqual(var__movingnotesmod_clef, "?")) {
                    __movingnotesmod_sound18.frequency(24000);
                }
                // The value returned by playSound is formatted as a string and then parsed back,
                // with an empty string becoming 0. Its integer part selects the speaker channel
                // that is stored in channel1.
                channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound18.Value()).ToString(cul);
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(channelHandle == "" ? 0 : double.Parse(channelHandle, cul)));
                // Scoring runs only when freeplay compares equal to "false". Any other value skips
                // to the composer check.
                if (LCompareEqual(var__movingnotesmod_freeplay, "false")) {
                    // The row index is var__movingnotesmod_lastnote parsed and truncated to int,
                    // with "" giving row 0. The nPitch cell must read "18" for the press to count
                    // as the right key. This table is looked up by its raw key, without
                    // FixRuntimeControlName.
                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul))), true)) == "18") {
                        // The note button "note" + lastnote must have Left / fixX inside the
                        // closed range from rl1range to rl2range, each bound parsed with "" as 0.
                        // For example, Left 300, fixX 1.5 and bounds "180" and "220" give 200,
                        // which is a hit.
                        if (( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                            && ( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))) {
                            // On a hit the score rises and the matched note button is hidden,
                            // because bool.Parse turns "false" into false for Visible.
                            __movingnotesmod_scoreincrease();
                            ((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false".ToLower(cul));
                        }else {
                            // A matching pitch still counts as a miss when the note is outside the
                            // window.
                            __movingnotesmod_scoredecrease();
                        }
                    }else {
                        // A pitch other than "18" lowers the score whatever the note's position.
                        __movingnotesmod_scoredecrease();
                    }
                }
                // This check does not depend on the scoring branch, so with freeplay "false" in
                // composer mode a single press both scores and records.
                if (LCompareEqual(var__movingnotesmod_gametype, "composer")) {
                    ((CEnhancedTable)htControls["_" + Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] {"18", var__movingnotesmod_notetype});
                    // After the row {"18", notetype} is appended, noteinput receives "17", one
                    // less than this key's number.
                    __movingnotesmod_noteinput("17");
                }
                result = "";
            }
            catch  (Exception e) {
                // Any exception lands here, for example from a failed cast, a missing control or a
                // non-numeric string given to double.Parse. Steps done before the throw, such as
                // recoloured keys or a started sound, are not undone.
                ShowError(e, "_movingnotesmod_n18_click");
                result = "";
            }
            return result;
        }
		
		
        
        
        /// <summary>
        /// Click handler for key n19. It follows the same sequence as n18, using 19 for the sound,
        /// highlight, pitch check and composer row, and it passes "18" to noteinput.
        /// </summary>
        private string __movingnotesmod_n19_click()
        {
            string noteIndex = "";
            string channelHandle = "";
            double loopEnd;
            double loopCounter;
            
            string result;
            try {
                // The reset covers n14 through n23 and so includes n19. This is why the highlight
                // is assigned only after the loop.
                noteIndex = "14";
                loopEnd = 23;
                loopCounter = noteIndex == "" ? 0 : double.Parse(noteIndex, cul);
                for(; loopCounter <= loopEnd; loopCounter = loopCounter + 1) {
                    ((CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + noteIndex, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
                    // The string suffix is derived from the double counter, so 15.0 formats as
                    // "15" and the control names stay whole numbers.
                    noteIndex = (loopCounter + 1).ToString(cul);
                }
                // n26 is outside the loop's range and is reset on its own.
                __movingnotesmod_n26.BackColor = Color.FromArgb(-16777216);
                __movingnotesmod_n19.BackColor = Color.FromArgb(-16776961);
                // Only a clef value equal to "?" retunes sound19 to 24000 before playback.
                if (LCompareEqual(var__movingnotesmod_clef, "?")) {
                    __movingnotesmod_sound19.frequency(24000);
                }
                // The channel chosen on the next line comes from this handle. An empty string
                // falls back to channel 0.
                channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound19.Value()).ToString(cul);
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(channelHandle == "" ? 0 : double.Parse(channelHandle, cul)));
                if (LCompareEqual(var__movingnotesmod_freeplay, "false")) {
                    // A press scores only if the nPitch cell of the last note's row reads "19".
                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul))), true)) == "19") {
                        // Both ends of the window are inclusive. With fixX 1 and bounds "150" and
                        // "160", a note whose Left is 150 or 160 still counts as a hit.
                        if (( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                            && ( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))) {
                            __movingnotesmod_scoreincrease();
                            ((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false".ToLower(cul));
                        }else {
                            // The right pitch outside the window is penalised.
                            __movingnotesmod_scoredecrease();
                        }
                    }else {
                        // Any other pitch is penalised.
                        __movingnotesmod_scoredecrease();
                    }
                }
                if (LCompareEqual(var__movingnotesmod_gametype, "composer")) {
                    ((CEnhancedTable)htControls["_" + Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] {"19", var__movingnotesmod_notetype});
                    // The composer row holds "19" and the note type, and noteinput is given "18".
                    __movingnotesmod_noteinput("18");
                }
                result = "";
            }
            catch  (Exception e) {
                // The label passed to ShowError has one leading underscore, unlike the method
                // name.
                ShowError(e, "_movingnotesmod_n19_click");
                result = "";
            }
            return result;
        }
        
        
        /// <summary>
        /// Click handler for key n20. Its sound, highlight, pitch test and composer row use 20, and
        /// noteinput gets "19".
        /// </summary>
        private string __movingnotesmod_n20_click()
        {
            string noteIndex = "";
            string channelHandle = "";
            double loopEnd;
            double loopCounter;
            
            string result;
            try {
                // The same ten-button reset of n14 through n23 used by n18–n23.
                noteIndex = "14";
                loopEnd = 23;
                loopCounter = noteIndex == "" ? 0 : double.Parse(noteIndex, cul);
                for(; loopCounter <= loopEnd; loopCounter = loopCounter + 1) {
                    ((CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + noteIndex, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
                    noteIndex = (loopCounter + 1).ToString(cul);
                }
                __movingnotesmod_n26.BackColor = Color.FromArgb(-16777216);
                // Assigned after the loop and after n26, so n20 keeps the highlight value.
                __movingnotesmod_n20.BackColor = Color.FromArgb(-16776961);
                if (LCompareEqual(var__movingnotesmod_clef, "?")) {
                    // sound20 is retuned only when the clef compares equal to "?".
                    __movingnotesmod_sound20.frequency(24000);
                }
                // playSound runs before any scoring, so the key sounds even when the press later
                // costs points.
                channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound20.Value()).ToString(cul);
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(channelHandle == "" ? 0 : double.Parse(channelHandle, cul)));
                if (LCompareEqual(var__movingnotesmod_freeplay, "false")) {
                    // The required pitch string here is "20". The lastnote value is truncated, so
                    // "3.7" reads row 3.
                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul))), true)) == "20") {
                        // The same note button is looked up again for each bound and for hiding,
                        // each time by building "note" + lastnote through FixRuntimeControlName
                        // and ToLower(cul).
                        if (( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                            && ( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))) {
                            // A hit raises the score and hides the matched note.
                            __movingnotesmod_scoreincrease();
                            ((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false".ToLower(cul));
                        }else {
                            // A miss in position lowers the score.
                            __movingnotesmod_scoredecrease();
                        }
                    }else {
                        // A wrong pitch lowers the score.
                        __movingnotesmod_scoredecrease();
                    }
                }
                if (LCompareEqual(var__movingnotesmod_gametype, "composer")) {
                    ((CEnhancedTable)htControls["_" + Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] {"20", var__movingnotesmod_notetype});
                    // n20 records "20" and forwards "19".
                    __movingnotesmod_noteinput("19");
                }
                result = "";
            }
            catch  (Exception e) {
                // Errors are reported under the label _movingnotesmod_n20_click, and the handler
                // still returns "".
                ShowError(e, "_movingnotesmod_n20_click");
                result = "";
            }
            return result;
        }
        
        
        /// <summary>
        /// Click handler for key n21. It is identical in shape to n18 through n20, with 21 as its
        /// key value and "20" for noteinput.
        /// </summary>
        private string __movingnotesmod_n21_click()
        {
            string noteIndex = "";
            string channelHandle = "";
            double loopEnd;
            double loopCounter;
            
            string result;
            try {
                // The reset again spans n14 through n23, which includes n21 itself.
                noteIndex = "14";
                loopEnd = 23;
                loopCounter = noteIndex == "" ? 0 : double.Parse(noteIndex, cul);
                for(; loopCounter <= loopEnd; loopCounter = loopCounter + 1) {
                    ((CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + noteIndex, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
                    noteIndex = (loopCounter + 1).ToString(cul);
                }
                __movingnotesmod_n26.BackColor = Color.FromArgb(-16777216);
                // The highlight follows every reset, so the pressed key ends up as the only one in
                // n14–n23 and n26 with this value.
                __movingnotesmod_n21.BackColor = Color.FromArgb(-16776961);
                if (LCompareEqual(var__movingnotesmod_clef, "?")) {
                    // With a clef of "?", sound21 is set to 24000 first.
                    __movingnotesmod_sound21.frequency(24000);
                }
                channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound21.Value()).ToString(cul);
                // The channel index is the handle parsed back from its string form and cast to
                // int, so any fraction is dropped.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(channelHandle == "" ? 0 : double.Parse(channelHandle, cul)));
                if (LCompareEqual(var__movingnotesmod_freeplay, "false")) {
                    // The expected nPitch value is "21".
                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul))), true)) == "21") {
                        // Position test on the last note: Left / fixX must be at least rl1range
                        // and at most rl2range.
                        if (( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                            && ( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))) {
                            // Scoring and hiding happen together, so a hidden note has already
                            // been counted once.
                            __movingnotesmod_scoreincrease();
                            ((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false".ToLower(cul));
                        }else {
                            // The note is outside the window: decrease.
                            __movingnotesmod_scoredecrease();
                        }
                    }else {
                        // The pitch differs from "21": decrease.
                        __movingnotesmod_scoredecrease();
                    }
                }
                if (LCompareEqual(var__movingnotesmod_gametype, "composer")) {
                    ((CEnhancedTable)htControls["_" + Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] {"21", var__movingnotesmod_notetype});
                    // The composer table gains "21", and noteinput gets "20".
                    __movingnotesmod_noteinput("20");
                }
                result = "";
            }
            catch  (Exception e) {
                // Caught errors go to ShowError with this handler's label.
                ShowError(e, "_movingnotesmod_n21_click");
                result = "";
            }
            return result;
        }
        
        
        /// <summary>
        /// Click handler for key n22. It uses 22 throughout and passes "21" to noteinput.
        /// </summary>
        private string __movingnotesmod_n22_click()
        {
            string noteIndex = "";
            string channelHandle = "";
            double loopEnd;
            double loopCounter;
            
            string result;
            try {
                // The loop resets n14 through n23, ten buttons, including n22.
                noteIndex = "14";
                loopEnd = 23;
                loopCounter = noteIndex == "" ? 0 : double.Parse(noteIndex, cul);
                for(; loopCounter <= loopEnd; loopCounter = loopCounter + 1) {
                    ((CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + noteIndex, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
                    noteIndex = (loopCounter + 1).ToString(cul);
                }
                __movingnotesmod_n26.BackColor = Color.FromArgb(-16777216);
                // Painted last so that it overrides the reset.
                __movingnotesmod_n22.BackColor = Color.FromArgb(-16776961);
                if (LCompareEqual(var__movingnotesmod_clef, "?")) {
                    // sound22 is retuned only under the "?" clef.
                    __movingnotesmod_sound22.frequency(24000);
                }
                channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound22.Value()).ToString(cul);
                // channel1 receives the speaker channel whose index comes from the playSound
                // handle.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(channelHandle == "" ? 0 : double.Parse(channelHandle, cul)));
                if (LCompareEqual(var__movingnotesmod_freeplay, "false")) {
                    // The pitch must read "22". A missing or non-string cell does not compare
                    // equal.
                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul))), true)) == "22") {
                        // Example: Left 240 with fixX 2 gives 120, which hits for bounds "100" and
                        // "120" but misses for "121" and "140".
                        if (( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                            && ( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))) {
                            // On a hit the note is hidden after the score increase.
                            __movingnotesmod_scoreincrease();
                            ((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false".ToLower(cul));
                        }else {
                            // Decrease for a note outside the window.
                            __movingnotesmod_scoredecrease();
                        }
                    }else {
                        // Decrease for a pitch other than "22".
                        __movingnotesmod_scoredecrease();
                    }
                }
                if (LCompareEqual(var__movingnotesmod_gametype, "composer")) {
                    ((CEnhancedTable)htControls["_" + Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] {"22", var__movingnotesmod_notetype});
                    // n22 records "22" and forwards "21".
                    __movingnotesmod_noteinput("21");
                }
                result = "";
            }
            catch  (Exception e) {
                // Reported under _movingnotesmod_n22_click.
                ShowError(e, "_movingnotesmod_n22_click");
                result = "";
            }
            return result;
        }
        
        
        /// <summary>
        /// Click handler for key n23, the last key inside the 14–23 reset loop. It uses 23
        /// throughout and passes "22" to noteinput.
        /// </summary>
        private string __movingnotesmod_n23_click()
        {
            string noteIndex = "";
            string channelHandle = "";
            double loopEnd;
            double loopCounter;
            
            string result;
            try {
                // The reset's final pass paints n23 itself before the highlight is applied.
                noteIndex = "14";
                loopEnd = 23;
                loopCounter = noteIndex == "" ? 0 : double.Parse(noteIndex, cul);
                for(; loopCounter <= loopEnd; loopCounter = loopCounter + 1) {
                    ((CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + noteIndex, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
                    // When loopCounter is 23, this sets noteIndex to "24", which is never used
                    // because the loop then ends.
                    noteIndex = (loopCounter + 1).ToString(cul);
                }
                __movingnotesmod_n26.BackColor = Color.FromArgb(-16777216);
                // The highlight is assigned after the loop, which cleared n23 on its last pass.
                __movingnotesmod_n23.BackColor = Color.FromArgb(-16776961);
                if (LCompareEqual(var__movingnotesmod_clef, "?")) {
                    // A "?" clef retunes sound23 to 24000.
                    __movingnotesmod_sound23.frequency(24000);
                }
                channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound23.Value()).ToString(cul);
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(channelHandle == "" ? 0 : double.Parse(channelHandle, cul)));
                if (LCompareEqual(var__movingnotesmod_freeplay, "false")) {
                    // The pitch must read "23".
                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul))), true)) == "23") {
                        // The window test uses the last note's Left divided by fixX.
                        if (( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                            && ( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))) {
                            // Increase and hide on a hit.
                            __movingnotesmod_scoreincrease();
                            ((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false".ToLower(cul));
                        }else {
                            // Decrease when the note is outside the window.
                            __movingnotesmod_scoredecrease();
                        }
                    }else {
                        // Decrease on a pitch mismatch.
                        __movingnotesmod_scoredecrease();
                    }
                }
                if (LCompareEqual(var__movingnotesmod_gametype, "composer")) {
                    ((CEnhancedTable)htControls["_" + Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] {"23", var__movingnotesmod_notetype});
                    // The row {"23", notetype} is added, then noteinput gets "22".
                    __movingnotesmod_noteinput("22");
                }
                result = "";
            }
            catch  (Exception e) {
                // Reported under _movingnotesmod_n23_click.
                ShowError(e, "_movingnotesmod_n23_click");
                result = "";
            }
            return result;
        }
        
        
        /// <summary>
        /// Click handler for key n24. Unlike n18 through n23, it resets the lower group n1 through
        /// n13 with the value -1, then n24 and n25, and does not touch n14–n23 or n26.
        /// </summary>
        private string __movingnotesmod_n24_click()
        {
            string noteIndex = "";
            string channelHandle = "";
            double loopEnd;
            double loopCounter;
            
            string result;
            try {
                // Starting at "1" with loopEnd 13, the loop paints n1 … n13, thirteen buttons, and
                // stops when loopCounter reaches 14.
                noteIndex = "1";
                loopEnd = 13;
                loopCounter = noteIndex == "" ? 0 : double.Parse(noteIndex, cul);
                for(; loopCounter <= loopEnd; loopCounter = loopCounter + 1) {
                    ((CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + noteIndex, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
                    noteIndex = (loopCounter + 1).ToString(cul);
                }
                // n24 and n25 lie outside the loop and are reset here. The highlight assignment
                // two statements later is the one that stays on n24.
                __movingnotesmod_n24.BackColor = Color.FromArgb(-1);
                __movingnotesmod_n25.BackColor = Color.FromArgb(-1);
                __movingnotesmod_n24.BackColor = Color.FromArgb(-16776961);
                // sound24 is retuned to 24000 only under the "?" clef.
                if (LCompareEqual(var__movingnotesmod_clef, "?")) {
                    __movingnotesmod_sound24.frequency(24000);
                }
                // The sound plays before scoring, as in the other handlers.
                channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound24.Value()).ToString(cul);
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(channelHandle == "" ? 0 : double.Parse(channelHandle, cul)));
                if (LCompareEqual(var__movingnotesmod_freeplay, "false")) {
                    // The pitch must read "24".
                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul))), true)) == "24") {
                        // The same inclusive window test is applied to the last note's scaled
                        // Left.
                        if (( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                            && ( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))) {
                            // A hit raises the score and hides the note.
                            __movingnotesmod_scoreincrease();
                            ((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false".ToLower(cul));
                        }else {
                            // Decrease when the note is outside the window.
                            __movingnotesmod_scoredecrease();
                        }
                    }else {
                        // Decrease on a wrong pitch.
                        __movingnotesmod_scoredecrease();
                    }
                }
                if (LCompareEqual(var__movingnotesmod_gametype, "composer")) {
                    ((CEnhancedTable)htControls["_" + Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] {"24", var__movingnotesmod_notetype});
                    // Records "24" and forwards "23".
                    __movingnotesmod_noteinput("23");
                }
                result = "";
            }
            catch  (Exception e) {
                // Reported under _movingnotesmod_n24_click.
                ShowError(e, "_movingnotesmod_n24_click");
                result = "";
            }
            return result;
        }
        
        
        /// <summary>
        /// Click handler for key n25. It uses the same lower-group reset as n24, highlights n25 and
        /// passes "24" to noteinput.
        /// </summary>
        private string __movingnotesmod_n25_click()
        {
            string noteIndex = "";
            string channelHandle = "";
            double loopEnd;
            double loopCounter;
            
            string result;
            try {
                // The loop resets n1 through n13 with -1.
                noteIndex = "1";
                loopEnd = 13;
                loopCounter = noteIndex == "" ? 0 : double.Parse(noteIndex, cul);
                for(; loopCounter <= loopEnd; loopCounter = loopCounter + 1) {
                    ((CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + noteIndex, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
                    noteIndex = (loopCounter + 1).ToString(cul);
                }
                // Only n24 needs an explicit reset here, because n25 is assigned the highlight
                // directly.
                __movingnotesmod_n24.BackColor = Color.FromArgb(-1);
                __movingnotesmod_n25.BackColor = Color.FromArgb(-16776961);
                if (LCompareEqual(var__movingnotesmod_clef, "?")) {
                    // sound25 is retuned only under the "?" clef.
                    __movingnotesmod_sound25.frequency(24000);
                }
                channelHandle = __movingnotesmod_speaker.playSound(__movingnotesmod_sound25.Value()).ToString(cul);
                // The channel handle is parsed back with "" as 0 and selects channel1's value.
                __movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(channelHandle == "" ? 0 : double.Parse(channelHandle, cul)));
                if (LCompareEqual(var__movingnotesmod_freeplay, "false")) {
                    // The pitch must read "25".
                    if (((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", ((int)(var__movingnotesmod_lastnote == "" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul))), true)) == "25") {
                        // The same inclusive window test, with rl1range and rl2range parsed on
                        // each call.
                        if (( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) >= (var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul)))
                            && ( (double)(((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Left / fixX) <= (var__movingnotesmod_rl2range == "" ? 0 : double.Parse(var__movingnotesmod_rl2range, cul)))) {
                            // A hit raises the score and hides the note.
                            __movingnotesmod_scoreincrease();
                            ((CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("note" + var__movingnotesmod_lastnote, "movingnotesmod").ToLower(cul)]).Visible = bool.Parse("false".ToLower(cul));
                        }else {
                            // Decrease when the note is outside the window.
                            __movingnotesmod_scoredecrease();
                        }
                    }else {
                        // Decrease on a wrong pitch.
                        __movingnotesmod_scoredecrease();
                    }
                }
                if (LCompareEqual(var__movingnotesmod_gametype, "composer")) {
                    ((CEnhancedTable)htControls["_" + Other.FixRuntimeControlName("composerTable", "movingnotesmod").ToLower(cul)]).AddRow(new object[] {"25", var__movingnotesmod_notetype});
                    // Records "25" and forwards "24", so each handler passes noteinput one less
                    // than its key number.
                    __movingnotesmod_noteinput("24");
                }
                result = "";
            }
            catch  (Exception e) {
                // Reported under _movingnotesmod_n25_click, and the handler still returns "".
                ShowError(e, "_movingnotesmod_n25_click");
                result = "";
            }
            return result;
        }
        #endregion
    }
}
