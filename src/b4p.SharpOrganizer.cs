/*
 * Generates random rows for the movingnotesmod table, one row per pass, until LCompareEqual
 * reports that the shared note counter field matches the text of the notecount label. Each pass
 * reads the key signature field and appends a row of two random numbers drawn from the ranges held
 * in a1 through a4. For keys "2" to "6" it then rewrites that row's nPitch cell through a fixed
 * lookup and sets the five sharp controls. At the end of each pass the row index, the counter
 * field, the progress bar and the status label all move forward together, and any exception ends
 * the filling and is passed to ShowError.
 */
namespace Telnorel {
    public partial class b4p {
        /// <summary>
        /// The counter and key signature are kept as numeric strings and compared and updated as
        /// text. The counter persists across calls because it is a field.
        /// </summary>
        /// <summary>
        /// The pair a1 and a2 gives the lower and upper bound for the first random column, and a3
        /// and a4 do the same for the second. They are stored as numeric strings, and an empty
        /// string counts as 0.
        /// </summary>
        /// <summary>
        /// The same culture is used to parse and to format every number here. Values written back
        /// as strings therefore read back unchanged.
        /// </summary>
        /// <summary>
        /// Appends random notes to the table until the note counter reaches the target shown in the
        /// notecount label. Each note's pitch is raised for the selected key signature, and the
        /// matching number of sharp symbols is shown. Returns "" in every case.
        /// </summary>
        private string __movingnotesmod_sharporganizer() {
            // a is the row argument given to GetCell and SetCell, held as a numeric string. It is
            // set to "0" at the start of every call, so the first pass of any call always checks
            // row 0.
            string a = "";
            // b records that the current pass has already appended its row, and the inner loop
            // stops once it is set.
            bool b;
            // c is a working copy of the key signature, so an empty key can be rewritten to "0"
            // without touching the field; e is the value returned on both the normal and the error
            // path.
            string c, e;
            try {
                // Rows are counted from zero on each call. This index is separate from the note
                // counter field, which carries over between calls.
                a = "0";
                // The counter goes up by exactly 1 per pass and is not reset here. If the counter
                // is "3" and the target is "5", two rows are added. If the two already compare
                // equal on entry, no row is added at all.
                while (!LCompareEqual(var__movingnotesmod_notecounter, __movingnotesmod_notecount.Text)) {
                    // Cleared on every pass so the break test below only sees a row added in this
                    // pass.
                    b = false;
                    // The key is read again on every pass. Nothing in the loop changes it, so all
                    // rows added in one call get the same key treatment.
                    c = var__movingnotesmod_keysignature;
                    // Normally runs once. It runs a second time only when the key is empty, after
                    // c has been rewritten to "0".
                    while (true) {
                        // Key "1" appends a row with no pitch rewrite and leaves the sharp
                        // controls as they were. Each rnd.Next draws from the lower bound up to,
                        // but not including, the upper bound: with a1 = "2" and a2 = "6" the value
                        // is 2, 3, 4 or 5. Equal bounds return the lower bound, and a lower bound
                        // above the upper one throws. Bounds are parsed with cul and truncated by
                        // the int cast, so "3.9" acts as 3.
                        if (c == "1") {
                            ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).AddRow(
                                new object[] {
                                    rnd.Next((int)(var__movingnotesmod_a1 == "" ? 0d : double.Parse(var__movingnotesmod_a1, cul)), (int)(var__movingnotesmod_a2 == "" ? 0d : double.Parse(var__movingnotesmod_a2, cul))).ToString(cul),
                                    rnd.Next((int)(var__movingnotesmod_a3 == "" ? 0d : double.Parse(var__movingnotesmod_a3, cul)), (int)(var__movingnotesmod_a4 == "" ? 0d : double.Parse(var__movingnotesmod_a4, cul))).ToString(cul)}
                                );
                            // This key still counts as a finished pass even though no cell is
                            // changed.
                            b = true;
                        } else if (c == "2") {
                            ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).AddRow(
                                new object[] {
                                    rnd.Next((int)(var__movingnotesmod_a1 == "" ? 0d : double.Parse(var__movingnotesmod_a1, cul)), (int)(var__movingnotesmod_a2 == "" ? 0d : double.Parse(var__movingnotesmod_a2, cul))).ToString(cul),
                                    rnd.Next((int)(var__movingnotesmod_a3 == "" ? 0d : double.Parse(var__movingnotesmod_a3, cul)), (int)(var__movingnotesmod_a4 == "" ? 0d : double.Parse(var__movingnotesmod_a4, cul))).ToString(cul)}
                                );
                            // For key "2" the nPitch cell of row a is read and compared as a
                            // string, and only two values change: "4" becomes "16" and "11"
                            // becomes "21". Any other value, including "4.0" or null, stays as it
                            // is. The cell is cast with (string), so a non-string value there
                            // would throw and end the whole loop.
                            if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "4") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "16");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "11") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "21");
                            }
                            // bool.Parse of a lower-cased literal only gives true or false. Key
                            // "2" shows sharp1 and hides the other four.
                            __movingnotesmod_sharp1.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp2.Visible = bool.Parse("false".ToLower(cul));
                            __movingnotesmod_sharp3.Visible = bool.Parse("false".ToLower(cul));
                            __movingnotesmod_sharp4.Visible = bool.Parse("false".ToLower(cul));
                            __movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(cul));
                            b = true;
                        } else if (c == "3") {
                            ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).AddRow(
                                new object[] {
                                    rnd.Next((int)(var__movingnotesmod_a1 == "" ? 0d : double.Parse(var__movingnotesmod_a1, cul)), (int)(var__movingnotesmod_a2 == "" ? 0d : double.Parse(var__movingnotesmod_a2, cul))).ToString(cul),
                                    rnd.Next((int)(var__movingnotesmod_a3 == "" ? 0d : double.Parse(var__movingnotesmod_a3, cul)), (int)(var__movingnotesmod_a4 == "" ? 0d : double.Parse(var__movingnotesmod_a4, cul))).ToString(cul)}
                                );
                            // Key "3" keeps the two pairs of key "2" and adds "1" to "14", "8" to
                            // "19" and "25" to "26". Because this is an else-if chain, at most one
                            // rewrite is made per row, and the new value is not checked again. For
                            // example, a "4" becomes "16" and stays "16".
                            if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "4") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "16");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "11") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "21");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "1") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "14");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "8") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "19");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "25") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "26");
                            }
                            // Key "3" shows sharp1 and sharp2 and hides sharp3 to sharp5.
                            __movingnotesmod_sharp1.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp2.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp3.Visible = bool.Parse("false".ToLower(cul));
                            __movingnotesmod_sharp4.Visible = bool.Parse("false".ToLower(cul));
                            __movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(cul));
                            b = true;
                        } else if (c == "4") {
                            ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).AddRow(
                                new object[] {
                                    rnd.Next((int)(var__movingnotesmod_a1 == "" ? 0d : double.Parse(var__movingnotesmod_a1, cul)), (int)(var__movingnotesmod_a2 == "" ? 0d : double.Parse(var__movingnotesmod_a2, cul))).ToString(cul),
                                    rnd.Next((int)(var__movingnotesmod_a3 == "" ? 0d : double.Parse(var__movingnotesmod_a3, cul)), (int)(var__movingnotesmod_a4 == "" ? 0d : double.Parse(var__movingnotesmod_a4, cul))).ToString(cul)}
                                );
                            // Key "4" adds "5" to "17" and "12" to "22" to the pairs of key "3".
                            // The "25" to "26" pair is still checked last.
                            if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "4") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "16");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "11") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "21");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "1") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "14");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "8") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "19");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "5") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "17");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "12") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "22");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "25") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "26");
                            }
                            // Key "4" shows the first three sharp controls and hides the last two.
                            __movingnotesmod_sharp1.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp2.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp3.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp4.Visible = bool.Parse("false".ToLower(cul));
                            __movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(cul));
                            b = true;
                        } else if (c == "5") {
                            ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).AddRow(
                                new object[] {
                                    rnd.Next((int)(var__movingnotesmod_a1 == "" ? 0d : double.Parse(var__movingnotesmod_a1, cul)), (int)(var__movingnotesmod_a2 == "" ? 0d : double.Parse(var__movingnotesmod_a2, cul))).ToString(cul),
                                    rnd.Next((int)(var__movingnotesmod_a3 == "" ? 0d : double.Parse(var__movingnotesmod_a3, cul)), (int)(var__movingnotesmod_a4 == "" ? 0d : double.Parse(var__movingnotesmod_a4, cul))).ToString(cul)}
                                );
                            // Key "5" adds "2" to "15" and "9" to "20" to the pairs of key "4",
                            // again with at most one match per row.
                            if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "4") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "16");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "11") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "21");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "1") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "14");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "8") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "19");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "5") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "17");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "12") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "22");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "2") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "15");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "9") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "20");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "25") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "26");
                            }
                            // Key "5" shows sharp1 to sharp4 and hides sharp5.
                            __movingnotesmod_sharp1.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp2.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp3.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp4.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(cul));
                            b = true;
                        } else if (c == "6") {
                            ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).AddRow(
                                new object[] {
                                    rnd.Next((int)(var__movingnotesmod_a1 == "" ? 0d : double.Parse(var__movingnotesmod_a1, cul)), (int)(var__movingnotesmod_a2 == "" ? 0d : double.Parse(var__movingnotesmod_a2, cul))).ToString(cul),
                                    rnd.Next((int)(var__movingnotesmod_a3 == "" ? 0d : double.Parse(var__movingnotesmod_a3, cul)), (int)(var__movingnotesmod_a4 == "" ? 0d : double.Parse(var__movingnotesmod_a4, cul))).ToString(cul)}
                                );
                            // Key "6" has the longest chain. It adds "6" to "18" and "13" to "23",
                            // for eleven pairs in all, with "25" to "26" checked last.
                            if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "4") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "16");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "11") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "21");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "1") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "14");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "8") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "19");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "5") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "17");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "12") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "22");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "2") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "15");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "9") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "20");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "6") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "18");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "13") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "23");
                            } else if ((string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), true) == "25") {
                                ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(a == "" ? 0d : double.Parse(a, cul)), "26");
                            }
                            // Key "6" shows all five sharp controls.
                            __movingnotesmod_sharp1.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp2.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp3.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp4.Visible = bool.Parse("true".ToLower(cul));
                            __movingnotesmod_sharp5.Visible = bool.Parse("true".ToLower(cul));
                            b = true;
                        } else {
                            // Any key other than "1" to "6" lands here, for example "0", "7" or
                            // "". An empty key is rewritten to "0" and the inner loop starts
                            // again. The second time through it reaches this branch with "0" and
                            // adds a plain row, so "" behaves exactly like "0".
                            if (c == "") {
                                // This changes only the local copy; the key signature field stays
                                // empty.
                                c = "0";
                                continue;
                            }
                            ((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).AddRow(
                                new object[] {
                                    rnd.Next((int)(var__movingnotesmod_a1 == "" ? 0d : double.Parse(var__movingnotesmod_a1, cul)), (int)(var__movingnotesmod_a2 == "" ? 0d : double.Parse(var__movingnotesmod_a2, cul))).ToString(cul),
                                    rnd.Next((int)(var__movingnotesmod_a3 == "" ? 0d : double.Parse(var__movingnotesmod_a3, cul)), (int)(var__movingnotesmod_a4 == "" ? 0d : double.Parse(var__movingnotesmod_a4, cul))).ToString(cul)}
                                );
                            // With no recognised key the row's pitch is left as drawn and all five
                            // sharp controls are hidden.
                            __movingnotesmod_sharp1.Visible = bool.Parse("false".ToLower(cul));
                            __movingnotesmod_sharp2.Visible = bool.Parse("false".ToLower(cul));
                            __movingnotesmod_sharp3.Visible = bool.Parse("false".ToLower(cul));
                            __movingnotesmod_sharp4.Visible = bool.Parse("false".ToLower(cul));
                            __movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(cul));
                            b = true;
                        }
                        // Every branch that appends a row also sets b, so this break always
                        // follows the first row appended. Each outer pass therefore adds exactly
                        // one row unless an exception is thrown.
                        if (b || !(c == "")) {
                            break;
                        }
                        c = "0";
                    }
                    // Moves the index to the next row: "0" becomes "1". It goes through double and
                    // cul, so it stays a plain integer string.
                    a = ((a == "" ? 0d : double.Parse(a, cul)) + 1d).ToString(cul);
                    // The counter field is stored back after each row, so if a later pass throws,
                    // the rows already added are still counted. An empty counter is read as 0 and
                    // becomes "1".
                    var__movingnotesmod_notecounter = ((var__movingnotesmod_notecounter == "" ? 0d : double.Parse(var__movingnotesmod_notecounter, cul)) + 1d).ToString(cul);
                    // Adds one step per row. This method never resets or limits the bar, so its
                    // starting value and maximum come from whatever the control held before the
                    // call.
                    __movingnotesmod_progressbar.Value = (int)(__movingnotesmod_progressbar.Value + 1d);
                    // Sets the same status text on every pass. Nothing here replaces it once the
                    // loop ends.
                    __movingnotesmod_label27.Text = "Loading Notes...";
                }
                // Normal completion: the counter now compares equal to the target according to
                // LCompareEqual.
                e = "";
            } catch (System.Exception d) {
                // Any failure ends the whole fill at that point, for example a bound that fails to
                // parse, a random range with lower above upper, or a cast error on the cell. Rows
                // and counter steps from completed passes are kept, and the method name is passed
                // to ShowError.
                ShowError(d, "_movingnotesmod_sharporganizer");
                e = "";
            }
            // The result is "" on both paths, so callers cannot use it to tell success from an
            // error.
            return e;
        }
    }
}
