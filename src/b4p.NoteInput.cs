/*
 * Places a note at a vertical slot on the composing staff, either by reshaping the note picked by
 * the navigation counter or by creating the next note after the last one. Edit mode sizes the
 * existing button from one of four per-duration lookup tables, picks its glyph text from clef and
 * slot, stores type and pitch in the composer row, and rebuilds the short horizontal line images
 * tied to it. Append mode builds a new button from the type already stored in the composer row,
 * links it back through nNumber, adds its line images, may scroll every note left once it passes a
 * margin, and advances the counter controls. Both paths end by restoring the stacking order of the
 * fixed panels.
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
		/// The slot arrives as text and is parsed at each use with the ternary that turns an empty
		/// string into 0, so empty behaves exactly like slot 0. Text that double.Parse cannot read
		/// under cul throws, and the catch below reports it. The slot indexes rows of the size
		/// tables, drives the glyph and line choices, and is stored as pitch slot + 1. The method
		/// returns an empty string on success and on failure alike, so a caller cannot tell from
		/// the result whether a note was placed.
		/// </summary>
		private string __movingnotesmod_noteinput(string var__movingnotesmod_notetop)
		{
			
			// Counters and indices are kept as strings formatted with cul and parsed back with cul
			// at each use. Any value written into one of these locals, a table cell or a counter
			// control must be produced with ToString(cul), or the next double.Parse(…, cul) may
			// read it differently or throw.
			string var__movingnotesmod_tempcmp1 = "";
			// Holds the id read from a row's nLinya2 cell, used to rebuild the name of the second
			// line image when it is disposed in edit mode or shifted during a scroll.
			string var__movingnotesmod_tempcmp2 = "";
			// Serves two roles: the fresh line-counter value that names a new pair of line images,
			// and later the current row index while the scroll loop walks the composer table.
			string var__movingnotesmod_loopind = "";
			// Right-hand margin in unscaled units, set to fwidth minus 40 in append mode; a new
			// note whose unscaled left reaches it triggers the scroll.
			string var__movingnotesmod_lineth = "";
			// Left position for the new note in unscaled units: 60 for the first row, otherwise
			// the previous note's unscaled left plus 25.
			string var__movingnotesmod_beattemp = "";
			// Suffix of the note being shifted in the scroll loop, read from the nNumber cell of
			// each row in turn.
			string var__movingnotesmod_tempcont = "";
			// Step width, set to "25" only in append mode. It serves both as the distance every
			// note moves left during a scroll and as the amount added to the notectrl2 counter, so
			// the two stay in step.
			string var__movingnotesmod_adjust = "";
			// Index of the row before the last one in the composer view, Count - 2, whose note
			// sets the new note's position.
			string var__movingnotesmod_loopind2 = "";
			// Copy of the computed left position, read by whichever type branch creates the
			// button.
			string var__movingnotesmod_adjust2 = "";
			// Numeric suffix for the new button's name, taken from the notename control. It is
			// independent of the row index; the two are linked by writing this suffix into the
			// row's nNumber cell.
			string var__movingnotesmod_tempcont2 = "";
			// Composer row index of the note being appended, taken from the notectrl1 control; the
			// nType read from this row selects the branch and receives the line ids.
			string var__movingnotesmod_loopind3 = "";
			// Each creation site below owns a pair of temporaries: a string holding the
			// lower-cased key of the container control and the freshly built control. The string
			// ones near the line-removal code hold registry keys read from propName.
			string temp_var2;
			string temp_var5;
			string temp_var8;
			string temp_var10;
			CEnhancedImage temp_var11;
			string temp_var12;
			CEnhancedImage temp_var13;
			string temp_var15;
			CEnhancedImage temp_var16;
			string temp_var18;
			CEnhancedImage temp_var19;
			string temp_var21;
			CEnhancedImage temp_var22;
			string temp_var24;
			CEnhancedImage temp_var25;
			// Set by whichever type branch runs. Together with the selector value it ends each
			// dispatch loop after at most two passes.
			bool var__movingnotesmod_placed;
			string temp_var26;
			string temp_var27;
			CEnhancedImageButton temp_var28;
			string temp_var29;
			CEnhancedImageButton temp_var30;
			string temp_var31;
			CEnhancedImageButton temp_var32;
			string temp_var33;
			CEnhancedImageButton temp_var34;
			string temp_var35;
			CEnhancedImageButton temp_var36;
			string temp_var37;
			CEnhancedImageButton temp_var38;
			string temp_var39;
			CEnhancedImageButton temp_var40;
			string temp_var41;
			CEnhancedImageButton temp_var42;
			// Bounds of the scroll loop: the last row index of the composer view and the running
			// index, both held as doubles and converted to text each pass.
			double temp_var43;
			double temp_var45;
			string temp_var46;
			CEnhancedImage temp_var47;
			string temp_var48;
			CEnhancedImage temp_var49;
			string temp_var50;
			CEnhancedImage temp_var51;
			string temp_var52;
			CEnhancedImage temp_var53;
			string temp_var54;
			CEnhancedImage temp_var55;
			string temp_var56;
			CEnhancedImage temp_var57;
			
			// Any failure inside, such as a missing row, an unparsable number or a failed cast,
			// jumps to the catch. Steps already taken before the failure, such as a deleted table
			// row or a disposed line image, are not undone.
			try
			{
				// The requested slot is stored in a field before the mode check, so other members
				// see the latest slot even when the rest of this call fails.
				this.var__movingnotesmod_gnotetop = var__movingnotesmod_notetop;
				// The edit flag is compared as text: only "true" selects editing, and any other
				// value, including empty, falls through to appending a new note.
				if (
					LCompareEqual(this.var__movingnotesmod_noteedit, "true"))
				{
					// Cleared before the dispatch loop so that only a matching duration branch can
					// mark the note as placed.
					var__movingnotesmod_placed = false;
					// The preview text picks the duration and is matched exactly and
					// case-sensitively with ==, so only "w", "h", "q" and "e" do anything here.
					temp_var2 = __movingnotesmod_notepreview.Text;
					// The loop acts as a single select. A matching branch sets placed and breaks,
					// and an unknown non-empty code breaks with nothing changed. An empty code is
					// replaced by "0", and the next pass then breaks because "0" matches no
					// branch, so the body runs at most twice.
					while (true)
					{
						// Whole-note branch. The button is found through the nNumber stored in the
						// composer row at index navnote, so the row index and the name suffix are
						// different numbers. Top adds the table's top offset for the slot to the
						// staff's unscaled top and scales the sum by fixY, while width and height
						// are scaled by fixX and fixY. For example, a table top of 30, a staff at
						// 150 pixels and fixY of 1.5 give (30 + 100) * 1.5 = 195.
						if (
							temp_var2 == ("w"))
						{
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Top = (int)((((double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY)) * fixY));
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Width = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) * fixX);
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Height = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) * fixY);
							// The clef is a one-character code: "&" and "?" select the two range
							// sets below, and any other value leaves the button text as it was.
							// The range checks are separate ifs rather than else-ifs, so a later
							// match overwrites an earlier one.
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Slots 1 to 5 get the plain glyph. Slot 0, which is also what an
								// empty slot becomes, matches none of the bands and keeps whatever
								// text the button already had.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 1)
								{
									// Both bounds are inclusive, so slot 5 still belongs to this
									// band and slot 6 starts the next.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 5)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "w";
									}
								}
								// For the whole note the 6 to 12 band writes the same "w" as the
								// band below it; only the other durations switch case at slot 6.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// The upper bound of 12 leaves slot 13 to the "#" checks that
									// follow.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "w";
									}
								}
								// From slot 13 the text gains a leading "#". Because the next
								// check writes the same string, a whole note at slot 16 and one at
								// slot 20 both end as "#w" under this clef.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#w";
								}
								// For whole notes this check at 18 rewrites an identical value; in
								// the other branches it is where the glyph moves to the capital
								// letter.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#w";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Under "?" every band moves up by one: the plain glyph runs to
								// slot 7, the middle band is 8 to 12, and the second "#" band
								// starts at 19 instead of 18.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 1)
								{
									// Slot 6 stays in the lower band under this clef, whereas
									// under "&" it already belongs to the middle band.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 7)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "w";
									}
								}
								// For whole notes the middle band again writes the plain "w", so
								// "?" and "&" give the same whole-note text from 1 to 12.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive bound; slot 12 stays in this band and slot 13
									// moves to the "#" checks.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "w";
									}
								}
								// Same "#" threshold for both clefs; only the second threshold
								// differs.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#w";
								}
								// A whole note at slot 18 under "?" keeps "#w" from the check
								// above, and from 19 this check writes the same text again.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#w";
								}
							}
							// These two checks run for either clef, and because they come last
							// they override the clef bands. Slots 23 and 24, and any slot above
							// 25, end with the plain glyph, while slot 25 ends with "#". For
							// example, treble slot 24 passes through "#w" at 13 and 18 and ends as
							// "w".
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "w";
							}
							// Slot 25 is recognised by comparing the slot text with "25", not its
							// parsed value, unlike the numeric checks around it.
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#w";
							}
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nType", (int)double.Parse(__movingnotesmod_navnote.Text, cul), "1");
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nPitch", (int)double.Parse(__movingnotesmod_navnote.Text, cul), (double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) + 1).ToString(cul));
							// The row has just received type code 1 and pitch slot + 1, so slot 7
							// is stored as 8. Setting the flag ends the dispatch loop on this
							// first pass.
							var__movingnotesmod_placed = true;
						}
						else 
							if (
							temp_var2 == ("h"))
						{
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Top = (int)((((double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY)) * fixY));
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Width = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) * fixX);
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Height = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) * fixY);
							// Half-note branch: the geometry follows the whole-note case but reads
							// the half-note table. Here the bands really differ, so under "&" slot
							// 4 ends as "h", slot 9 as "H", slot 15 as "#h" and slot 20 as "#H".
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Lowest treble band for half notes; the lower-case glyph is
								// written explicitly because an edited button may still show a
								// capital from its previous slot.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 1)
								{
									// Inclusive upper bound of the lower band.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 5)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "h";
									}
								}
								// Treble slots 6 to 12 switch the half-note text to the capital
								// letter.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Slot 12 is the last capital slot before the "#" forms begin.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "H";
									}
								}
								// From slot 13 the text becomes "#h"; the next check may still
								// raise it to the capital form.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#h";
								}
								// Slot 18 and above become "#H" under this clef, so slots 13 to 17
								// keep "#h".
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#H";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass half notes: slot 7 stays "h" here although the treble clef
								// would already give "H", and slot 18 stays "#h" where treble
								// would give "#H".
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 1)
								{
									// Bound 7 is one higher than the treble bound of 5 for this
									// band.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 7)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "h";
									}
								}
								// Middle bass band, 8 to 12, uses the capital glyph.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive; slot 12 ends as "H" under this clef unless
									// nothing later matches, which is the case here.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "H";
									}
								}
								// The "#" form starts at 13 for both clefs.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#h";
								}
								// The capital "#" form starts at 19 for this clef.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#H";
								}
							}
							// From slot 23 the plain capital replaces whatever the clef chose; for
							// a bass half note at 24 the text goes "#h", "#H", then "H".
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "H";
							}
							// Exactly "25" finally becomes "#H", so slot 25 differs from 24 only
							// by the leading "#".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#H";
							}
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nType", (int)double.Parse(__movingnotesmod_navnote.Text, cul), "2");
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nPitch", (int)double.Parse(__movingnotesmod_navnote.Text, cul), (double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) + 1).ToString(cul));
							// The row now carries type code 2, and the pitch is slot + 1, so a
							// half note at slot 10 is stored with nPitch 11.
							var__movingnotesmod_placed = true;
						}
						else 
							if (
							temp_var2 == ("q"))
						{
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Top = (int)((((double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY)) * fixY));
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Width = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) * fixX);
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Height = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) * fixY);
							// Quarter-note branch, sized from the quarter-note table. Tracing
							// treble slot 12: the 6 to 12 band gives "Q" and nothing later
							// matches, so "Q" is the result; slot 13 gives "#q".
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Low treble slots keep the lower-case quarter glyph.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 1)
								{
									// Inclusive bound of 5 for the treble clef.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 5)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "q";
									}
								}
								// Treble slots 6 to 12 take the capital quarter glyph.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Upper bound of the capital band.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "Q";
									}
								}
								// Slot 13 upward gets "#q" first.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#q";
								}
								// Slot 18 upward is raised to "#Q" under this clef; slot 17 stays
								// "#q".
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#Q";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass quarter notes follow the bass bands: slots 1 to 7 lower
								// case, 8 to 12 capital.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 1)
								{
									// Bass bound of 7 for the lower-case band.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 7)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "q";
									}
								}
								// Capital band for the bass clef.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive bound at 12.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "Q";
									}
								}
								// Shared "#" threshold for both clefs.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#q";
								}
								// Bass slot 19 upward gives "#Q"; slot 18 therefore stays "#q"
								// here.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#Q";
								}
							}
							// The common override from slot 23 writes "Q" whatever the clef
							// produced.
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "Q";
							}
							// Exactly "25" then turns that into "#Q".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#Q";
							}
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nType", (int)double.Parse(__movingnotesmod_navnote.Text, cul), "3");
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nPitch", (int)double.Parse(__movingnotesmod_navnote.Text, cul), (double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) + 1).ToString(cul));
							// Type code 3 and pitch slot + 1 are already in the row; a quarter
							// note at slot 20 is stored with nPitch 21.
							var__movingnotesmod_placed = true;
						}
						else 
							if (
							temp_var2 == ("e"))
						{
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Top = (int)((((double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY)) * fixY));
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Width = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) * fixX);
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Height = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) * fixY);
							// Eighth-note branch, sized from the table named eightnotetable. A
							// treble trace at slot 19 gives "#e" at 13 and "#E" at 18, and since
							// slot 19 is below 23 the result stays "#E".
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Lower treble band for eighth notes.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 1)
								{
									// Slot 5 is the last lower-case treble slot.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 5)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "e";
									}
								}
								// Treble slots 6 to 12 take the capital eighth glyph.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Inclusive bound at 12.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "E";
									}
								}
								// The "#" form begins at 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#e";
								}
								// The treble capital "#" form begins at 18.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#E";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass eighth notes: the lower-case band runs from 1 to 7.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 1)
								{
									// Slots 6 and 7 stay lower case here, unlike under the treble
									// clef.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 7)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "e";
									}
								}
								// Capital band 8 to 12 for the bass clef.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Upper bound of the bass capital band.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "E";
									}
								}
								// The "#" form from slot 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#e";
								}
								// The bass capital "#" form from slot 19.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#E";
								}
							}
							// Slots from 23 take "E" regardless of clef.
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "E";
							}
							// Slot text "25" ends as "#E".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Text = "#E";
							}
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nType", (int)double.Parse(__movingnotesmod_navnote.Text, cul), "4");
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nPitch", (int)double.Parse(__movingnotesmod_navnote.Text, cul), (double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) + 1).ToString(cul));
							// The row was given type code 4 and pitch slot + 1 just above; an
							// eighth note at slot 0, the value an empty slot becomes, is stored
							// with nPitch 1.
							var__movingnotesmod_placed = true;
						}
						// The loop is left when a branch placed the note or when the selector
						// holds any non-empty text; only an empty preview survives to the reset
						// below.
						if (
							var__movingnotesmod_placed ||
							!(temp_var2 == ("")))
						{
							// Leaves the dispatch loop; the refresh and table update after it run
							// whether or not a branch matched.
							break;
						}
						
						// Forcing "0" guarantees the second pass exits, because "0" is non-empty
						// and matches no branch.
						temp_var2 = ("0");
					}
					((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Refresh();
					((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).dataTable.DefaultView[((int)(((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1))].Delete();
					((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).dataTable.AcceptChanges();
					// Old line images for the edited note are removed before new ones are built,
					// so the note never keeps lines from its former slot. The test turns the
					// comparison result into text and compares it with "true", which amounts to a
					// check that nLinya1 is non-empty.
					if (
						System.Convert.ToString((!(((string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true)) == ("")))).ToLower(cul).ToLower(cul) == "true")
					{
						// The cell holds the counter value that named the line image when it was
						// created.
						var__movingnotesmod_tempcmp1 = (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true);
						// propName is read before Dispose, and the registry entry is then removed
						// under that value, which the code treats as the control's key.
						temp_var5 = ((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_tempcmp1, "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_tempcmp1, "movingnotesmod").ToLower(cul)]).Dispose();
						// Clearing the cell right after disposal keeps a later edit or scroll from
						// looking up the image that no longer exists.
						this.htControls.Remove(temp_var5);
						((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya1", (int)double.Parse(__movingnotesmod_navnote.Text, cul), "");
					}
					// The same removal for the second line image, driven by nLinya2; each cell is
					// checked on its own, since the treble clef fills only nLinya2.
					if (
						System.Convert.ToString((!(((string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true)) == ("")))).ToLower(cul).ToLower(cul) == "true")
					{
						// Id of the second line image, from the nLinya2 cell of the row at
						// navnote.
						var__movingnotesmod_tempcmp2 = (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true);
						// Key captured before disposal, as for the first image.
						temp_var8 = ((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_tempcmp2, "movingnotesmod").ToLower(cul)]).propName;
						((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_tempcmp2, "movingnotesmod").ToLower(cul)]).Dispose();
						// The registry loses the entry before the cell is blanked below.
						this.htControls.Remove(temp_var8);
						((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya2", (int)double.Parse(__movingnotesmod_navnote.Text, cul), "");
					}
					// Which lines an edited note gets depends on clef and slot. Under "?", slots 3
					// and below and 13 to 15 get a pair at 0.75 and 0.875 of the staff height,
					// while slots 11, 12 and from 21 upward get a pair at 0 and 0.125. Slots 4 to
					// 10 and 16 to 20 get none.
					if (
						LCompareEqual(this.var__movingnotesmod_clef, "?"))
					{
						// Slot 0 and any negative slot satisfy the first test; 13, 14 and 15 are
						// matched as exact text, so a value written differently, such as "13.0",
						// would not match here.
						if (
							double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 3 ||
							LCompareEqual(var__movingnotesmod_notetop, "13") ||
							LCompareEqual(var__movingnotesmod_notetop, "14") ||
							LCompareEqual(var__movingnotesmod_notetop, "15"))
						{
							// linectr1 is a running id shared by every path that creates lines. It
							// is raised before use so each new pair gets a fresh suffix, and both
							// images of the pair share that suffix. This method only ever
							// increments it, so ids freed by disposal are not reused.
							__movingnotesmod_linectr1.Text = (double.Parse(__movingnotesmod_linectr1.Text, cul) + 1).ToString(cul);
							// The new counter value becomes the suffix for both image names and is
							// later written into both nLinya cells.
							var__movingnotesmod_loopind = __movingnotesmod_linectr1.Text;
							// The container key is built from "gameForm" with the same naming rule
							// as the notes, and the images are added as its children.
							temp_var10 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// A new image control that will serve as a one-pixel horizontal line.
							temp_var11 = new CEnhancedImage(this);
							// The name "1linya" plus the id must match the form used by the
							// removal and scroll code, which rebuilds it from the nLinya1 cell.
							temp_var11.name = "_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Left and width copy the note button's own values divided by fixX; a
							// note at 150 pixels with fixX 1.5 gives 100.
							temp_var11.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left / fixX);
							// The first line sits three quarters of the staff height below the
							// staff top: a top of 100 and height of 80, both unscaled, give 160.
							temp_var11.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0.75));
							// The line spans the note's width, reduced to unscaled units the same
							// way as Left.
							temp_var11.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Width / fixX);
							// A height of 1 makes the image a thin strip whose colour forms the
							// line.
							temp_var11.Height = 1;
							// Beige is only the starting colour; once both images exist they are
							// repainted green below.
							temp_var11.BackColor = Color.Beige;
							// The foreground colour is set for consistency with the other created
							// controls; a one-pixel strip shows only its background.
							temp_var11.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var10]).Controls.Add(temp_var11);
							// Any existing entry under this name is removed before Add, so the new
							// image takes the name instead of meeting an existing key.
							this.htControls.Remove(temp_var11.name);
							// Registered under its own name, which is the key the later lookups
							// rebuild.
							this.htControls.Add(temp_var11.name, temp_var11);
							// Events are hooked only after the image is on the form and in the
							// registry.
							temp_var11.AddEvents();
							// The second line of the pair is built the same way in the same
							// container.
							temp_var12 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// Second image, named with the "2linya" prefix and the same id.
							temp_var13 = new CEnhancedImage(this);
							// Pairs are told apart from other pairs only by the shared id suffix.
							temp_var13.name = "_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Aligned with the note's left edge, in unscaled units.
							temp_var13.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left / fixX);
							// One eighth of the staff height below the first line: with a top of
							// 100 and height of 80 this gives 170.
							temp_var13.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0.875));
							// Same width as the note.
							temp_var13.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall, like its partner.
							temp_var13.Height = 1;
							// Starting colour, replaced below.
							temp_var13.BackColor = Color.Beige;
							// Foreground set as for every created image.
							temp_var13.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var12]).Controls.Add(temp_var13);
							// Clears any stale registry entry before the Add below.
							this.htControls.Remove(temp_var13.name);
							// The registry key equals the control's name.
							this.htControls.Add(temp_var13.name, temp_var13);
							// Events are hooked last, once the image is in place.
							temp_var13.AddEvents();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya1", (int)double.Parse(__movingnotesmod_navnote.Text, cul), var__movingnotesmod_loopind);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya2", (int)double.Parse(__movingnotesmod_navnote.Text, cul), var__movingnotesmod_loopind);
						}
						else 
							if (
								LCompareEqual(var__movingnotesmod_notetop, "11") ||
								LCompareEqual(var__movingnotesmod_notetop, "12") ||
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 21)
						{
							// Upper pair under "?" for slots 11, 12 and 21 upward; the id again
							// comes from the shared counter.
							__movingnotesmod_linectr1.Text = (double.Parse(__movingnotesmod_linectr1.Text, cul) + 1).ToString(cul);
							// Id for both images of this upper pair.
							var__movingnotesmod_loopind = __movingnotesmod_linectr1.Text;
							// Same container as the other line images.
							temp_var15 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// First image of the upper pair.
							temp_var16 = new CEnhancedImage(this);
							// Named "1linya" plus the id so the cell-based removal finds it.
							temp_var16.name = "_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Left edge copied from the note, unscaled.
							temp_var16.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left / fixX);
							// Factor 0 puts this line exactly on the staff top; with a top of 100
							// it lands at 100.
							temp_var16.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0));
							// The note's width, unscaled.
							temp_var16.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall.
							temp_var16.Height = 1;
							// Starting colour before the green repaint.
							temp_var16.BackColor = Color.Beige;
							// Foreground set as elsewhere.
							temp_var16.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var15]).Controls.Add(temp_var16);
							// Stale entries under this name are cleared first.
							this.htControls.Remove(temp_var16.name);
							// Registered under its name.
							this.htControls.Add(temp_var16.name, temp_var16);
							// Events hooked after placement.
							temp_var16.AddEvents();
							// Second image of the upper pair.
							temp_var18 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// A new image for the "2linya" name.
							temp_var19 = new CEnhancedImage(this);
							// Uses the same id as its partner.
							temp_var19.name = "_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Aligned with the note.
							temp_var19.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left / fixX);
							// One eighth of the height below the top: a top of 100 and height of
							// 80 give 110.
							temp_var19.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0.125));
							// Note width, unscaled.
							temp_var19.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall.
							temp_var19.Height = 1;
							// Starting colour.
							temp_var19.BackColor = Color.Beige;
							// Foreground colour.
							temp_var19.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var18]).Controls.Add(temp_var19);
							// Clears an older entry with the same name.
							this.htControls.Remove(temp_var19.name);
							// Registers the new image.
							this.htControls.Add(temp_var19.name, temp_var19);
							// Hooks events last.
							temp_var19.AddEvents();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya1", (int)double.Parse(__movingnotesmod_navnote.Text, cul), var__movingnotesmod_loopind);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya2", (int)double.Parse(__movingnotesmod_navnote.Text, cul), var__movingnotesmod_loopind);
						}
					}
					else 
						if (
							LCompareEqual(this.var__movingnotesmod_clef, "&"))
					{
						// Under "&" only the second image of a pair is created, in the same two
						// slot groups as under "?", and only nLinya2 is filled. nLinya1 stays
						// blank from the clearing done above.
						if (
							double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 3 ||
							LCompareEqual(var__movingnotesmod_notetop, "13") ||
							LCompareEqual(var__movingnotesmod_notetop, "14") ||
							LCompareEqual(var__movingnotesmod_notetop, "15"))
						{
							// Shared counter advanced; this clef uses a single line, but it still
							// consumes a full id.
							__movingnotesmod_linectr1.Text = (double.Parse(__movingnotesmod_linectr1.Text, cul) + 1).ToString(cul);
							// The id names the single image and goes into nLinya2.
							var__movingnotesmod_loopind = __movingnotesmod_linectr1.Text;
							// Same container key as all line images.
							temp_var21 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// Single line image for this clef.
							temp_var22 = new CEnhancedImage(this);
							// It carries the "2linya" prefix even though no "1linya" partner
							// exists, so all cell-based lookups go through nLinya2.
							temp_var22.name = "_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Aligned with the note's unscaled left edge.
							temp_var22.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left / fixX);
							// Same 0.875 position as the lower line of the bass pair; the 0.75
							// line is not drawn for this clef.
							temp_var22.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0.875));
							// Note width, unscaled.
							temp_var22.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall.
							temp_var22.Height = 1;
							// Starting colour, replaced just below.
							temp_var22.BackColor = Color.Beige;
							// Foreground set as for the other images.
							temp_var22.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var21]).Controls.Add(temp_var22);
							// Clears a stale registry entry first.
							this.htControls.Remove(temp_var22.name);
							// Registered under its name.
							this.htControls.Add(temp_var22.name, temp_var22);
							// Events hooked after registration.
							temp_var22.AddEvents();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya2", (int)double.Parse(__movingnotesmod_navnote.Text, cul), var__movingnotesmod_loopind);
						}
						else 
							if (
								LCompareEqual(var__movingnotesmod_notetop, "11") ||
								LCompareEqual(var__movingnotesmod_notetop, "12") ||
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 21)
						{
							// Upper single line under "&" for slots 11, 12 and 21 upward.
							__movingnotesmod_linectr1.Text = (double.Parse(__movingnotesmod_linectr1.Text, cul) + 1).ToString(cul);
							// Id for the single image.
							var__movingnotesmod_loopind = __movingnotesmod_linectr1.Text;
							// Container key.
							temp_var24 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New line image.
							temp_var25 = new CEnhancedImage(this);
							// Again only the "2linya" name is used under this clef.
							temp_var25.name = "_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Aligned with the note.
							temp_var25.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left / fixX);
							// At one eighth of the staff height below the top, matching the lower
							// line of the bass upper pair.
							temp_var25.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0.125));
							// Note width.
							temp_var25.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall.
							temp_var25.Height = 1;
							// Starting colour.
							temp_var25.BackColor = Color.Beige;
							// Foreground colour.
							temp_var25.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var24]).Controls.Add(temp_var25);
							// Stale entry removed.
							this.htControls.Remove(temp_var25.name);
							// Registered.
							this.htControls.Add(temp_var25.name, temp_var25);
							// Events hooked.
							temp_var25.AddEvents();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya2", (int)double.Parse(__movingnotesmod_navnote.Text, cul), var__movingnotesmod_loopind);
						}
					}
				}
				else
				{
					// Append mode. The step is fixed at 25 unscaled units: it is the gap to the
					// previous note and the distance the staff scrolls.
					var__movingnotesmod_adjust = "25";
					// One row in the view means no earlier note exists, so the new note starts at
					// x 60. Otherwise the row before the last one names the previous note, and the
					// new note goes 25 to its right.
					if (
						((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count.ToString(cul) == "1")
					{
						// Fixed starting x for the first note, in unscaled units.
						var__movingnotesmod_beattemp = "60";
					}
					else
					{
						// Count - 2 is the row before the last, as text so it can be parsed like
						// the other indices.
						var__movingnotesmod_loopind2 = (((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 2).ToString(cul);
						// The previous note's pixel left is reduced to unscaled units and 25 is
						// added: a left of 202 pixels with fixX 1.5 is about 134.7 and gives about
						// 159.7, which is cast down to 159 when used as Left.
						var__movingnotesmod_beattemp = (((double)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse((var__movingnotesmod_loopind2 == "") ? "0" : var__movingnotesmod_loopind2, cul), true), "movingnotesmod").ToLower(cul)]).Left / fixX)) + 25).ToString(cul);
					}
					// fwidth is read as a number, with empty read as 0; minus 40 gives the margin,
					// so 800 gives 760. With fwidth empty the margin is -40, and every new note
					// crosses it.
					var__movingnotesmod_lineth = (double.Parse((this.var__movingnotesmod_fwidth == "") ? "0" : this.var__movingnotesmod_fwidth, cul) - 40).ToString(cul);
					// notectrl1 holds the composer row of the note being added; its nType cell
					// must already be filled, since it picks the branch below.
					var__movingnotesmod_loopind3 = __movingnotesmod_notectrl1.Text;
					// Copied so every type branch reads the same left position.
					var__movingnotesmod_adjust2 = var__movingnotesmod_beattemp;
					// notename supplies the numeric suffix for the new button's name. The suffix
					// and the row are linked later by writing it into nNumber.
					var__movingnotesmod_tempcont2 = __movingnotesmod_notename.Text;
					// Cleared so that only a matching type branch marks the note as created.
					var__movingnotesmod_placed = false;
					// Type codes 1 to 4 are the plain whole, half, quarter and eighth forms; 5 to
					// 8 reuse the same four tables and glyphs with "." appended to the text.
					temp_var26 = (string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nType", (int)double.Parse((var__movingnotesmod_loopind3 == "") ? "0" : var__movingnotesmod_loopind3, cul), true);
					// Same select shape as in edit mode: at most two passes, with an empty type
					// turned into "0" so the second pass exits.
					while (true)
					{
						// Type 1 creates a button at the computed left. Its top, width and height
						// come from the whole-note table row for the slot, with the staff's
						// unscaled top added to the top value.
						if (
							temp_var26 == ("1"))
						{
							// Key of the container that receives the new note button.
							temp_var27 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New button for the note; lookups after the loop expect it to exist.
							temp_var28 = new CEnhancedImageButton(this);
							// The name must match the lookup form used everywhere else, "_" plus
							// the fixed-up "nota" and suffix lower-cased with cul, or later
							// lookups through nNumber will not find the button.
							temp_var28.name = "_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul);
							// Empty text is read as 0 and the double is truncated to int.
							temp_var28.Left = (int)double.Parse((var__movingnotesmod_adjust2 == "") ? "0" : var__movingnotesmod_adjust2, cul);
							// The slot selects the table row; with a table top of 30 and a staff
							// at 100 unscaled the button's top is 130.
							temp_var28.Top = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY));
							// Width taken directly from the table row for the slot.
							temp_var28.Width = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Height taken from the same row.
							temp_var28.Height = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Starting glyph; the clef bands below may replace it with the "#"
							// form.
							temp_var28.Text = "w";
							// New notes start with the background (212, 208, 200) and black text;
							// the text turns blue once the dispatch loop ends.
							temp_var28.BackColor = Color.FromArgb(212, 208, 200);
							// Black text until the colour change after the loop.
							temp_var28.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var27]).Controls.Add(temp_var28);
							// Clears a stale entry before registering the button.
							this.htControls.Remove(temp_var28.name);
							// Registered under its name, which is the key all later lookups
							// rebuild.
							this.htControls.Add(temp_var28.name, temp_var28);
							// Events hooked once the button is placed and registered.
							temp_var28.AddEvents();
							// The font family is switched first, and the size is then applied by
							// building a new Font from the current name and style, so the family
							// just set is kept. The size comes from the settings cell of row 0 of
							// the same table, so each duration uses one size at every slot.
							__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod", "nota" + var__movingnotesmod_tempcont2), "Maestro");
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font = new Font(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Name, (float)(double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("settings", 0, false), ((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Style);
							// Unlike the edit path there is no 1 to 5 band here: the button was
							// just created with the lower-case glyph, so low slots keep it. For
							// whole notes every band resolves to "w" or "#w".
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Treble slots 6 to 12; for whole notes this rewrites the same
								// "w".
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Inclusive bound at 12.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "w";
									}
								}
								// From slot 13 the whole note reads "#w".
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#w";
								}
								// The second treble threshold writes the same "#w", so whole notes
								// at slots 13 to 22 all end as "#w".
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#w";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass whole notes: the 8 to 12 band again writes the plain glyph.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive upper bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "w";
									}
								}
								// "#" form from slot 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#w";
								}
								// The second bass threshold at 19 repeats "#w".
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#w";
								}
							}
							// From slot 23 the plain glyph returns whatever the clef chose.
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "w";
							}
							// Exactly "25" ends as "#w".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#w";
							}
							// Marks creation done so the loop ends on this pass.
							var__movingnotesmod_placed = true;
						}
						else 
							if (
							temp_var26 == ("2"))
						{
							// Type 2 builds a half-note button sized from the half-note table,
							// again at the computed left.
							temp_var29 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New half-note button.
							temp_var30 = new CEnhancedImageButton(this);
							// Same naming rule, so later lookups find it.
							temp_var30.name = "_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul);
							// Left from the computed position.
							temp_var30.Left = (int)double.Parse((var__movingnotesmod_adjust2 == "") ? "0" : var__movingnotesmod_adjust2, cul);
							// Top from the half-note table row for the slot plus the staff's
							// unscaled top.
							temp_var30.Top = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY));
							// Width from the half-note table.
							temp_var30.Width = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Height from the same row.
							temp_var30.Height = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Lower-case starting glyph; treble slots 6 to 12 and bass slots 8 to
							// 12 switch it to capital below.
							temp_var30.Text = "h";
							// Same light background as every new note.
							temp_var30.BackColor = Color.FromArgb(212, 208, 200);
							// Black until recoloured after the loop.
							temp_var30.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var29]).Controls.Add(temp_var30);
							// Stale entry removed.
							this.htControls.Remove(temp_var30.name);
							// Registered.
							this.htControls.Add(temp_var30.name, temp_var30);
							// Events hooked.
							temp_var30.AddEvents();
							// Family first, then the half-note size from the table's settings cell
							// in row 0.
							__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod", "nota" + var__movingnotesmod_tempcont2), "Maestro");
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font = new Font(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Name, (float)(double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("settings", 0, false), ((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Style);
							// Trace for treble slot 9: the starting "h" becomes "H" in the 6 to 12
							// band and nothing later matches, so it ends as "H".
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Treble middle band.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Upper bound 12.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "H";
									}
								}
								// "#h" from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#h";
								}
								// "#H" from 18 under the treble clef.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#H";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass middle band 8 to 12 gives "H"; slots 1 to 7 keep the
								// starting "h".
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "H";
									}
								}
								// "#h" from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#h";
								}
								// "#H" from 19 under the bass clef.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#H";
								}
							}
							// "H" from slot 23 for both clefs.
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "H";
							}
							// "#H" for the slot text "25".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#H";
							}
							// Half note created; the loop exits.
							var__movingnotesmod_placed = true;
						}
						else 
							if (
							temp_var26 == ("3"))
						{
							// Type 3 builds a quarter-note button from the quarter-note table.
							temp_var31 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New quarter-note button.
							temp_var32 = new CEnhancedImageButton(this);
							// Name built with the same rule as the lookups.
							temp_var32.name = "_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul);
							// Computed left position.
							temp_var32.Left = (int)double.Parse((var__movingnotesmod_adjust2 == "") ? "0" : var__movingnotesmod_adjust2, cul);
							// Slot row of the quarter table plus the staff's unscaled top.
							temp_var32.Top = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY));
							// Width from the quarter table.
							temp_var32.Width = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Height from the quarter table.
							temp_var32.Height = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Lower-case starting glyph.
							temp_var32.Text = "q";
							// Starting background.
							temp_var32.BackColor = Color.FromArgb(212, 208, 200);
							// Starting text colour.
							temp_var32.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var31]).Controls.Add(temp_var32);
							// Stale entry cleared.
							this.htControls.Remove(temp_var32.name);
							// Registered.
							this.htControls.Add(temp_var32.name, temp_var32);
							// Events hooked.
							temp_var32.AddEvents();
							// Family switched, then the quarter-note size applied from row 0
							// settings.
							__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod", "nota" + var__movingnotesmod_tempcont2), "Maestro");
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font = new Font(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Name, (float)(double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("settings", 0, false), ((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Style);
							// A bass quarter note at slot 18 ends as "#q": the "#" form starts at
							// 13, and the capital form waits for 19 under this clef.
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Treble middle band.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "Q";
									}
								}
								// "#q" from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#q";
								}
								// "#Q" from 18.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#Q";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass middle band.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "Q";
									}
								}
								// "#q" from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#q";
								}
								// "#Q" from 19.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#Q";
								}
							}
							// "Q" from 23.
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "Q";
							}
							// "#Q" at the slot text "25".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#Q";
							}
							// Quarter note created.
							var__movingnotesmod_placed = true;
						}
						else 
							if (
							temp_var26 == ("4"))
						{
							// Type 4 builds an eighth-note button from the eighth-note table.
							temp_var33 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New eighth-note button.
							temp_var34 = new CEnhancedImageButton(this);
							// Same naming rule.
							temp_var34.name = "_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul);
							// Computed left.
							temp_var34.Left = (int)double.Parse((var__movingnotesmod_adjust2 == "") ? "0" : var__movingnotesmod_adjust2, cul);
							// Slot row top plus the staff's unscaled top.
							temp_var34.Top = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY));
							// Width from the eighth table.
							temp_var34.Width = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Height from the eighth table.
							temp_var34.Height = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Lower-case starting glyph.
							temp_var34.Text = "e";
							// Starting background.
							temp_var34.BackColor = Color.FromArgb(212, 208, 200);
							// Starting text colour.
							temp_var34.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var33]).Controls.Add(temp_var34);
							// Stale entry cleared.
							this.htControls.Remove(temp_var34.name);
							// Registered.
							this.htControls.Add(temp_var34.name, temp_var34);
							// Events hooked.
							temp_var34.AddEvents();
							// Family switched, then the eighth-note size from row 0 settings.
							__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod", "nota" + var__movingnotesmod_tempcont2), "Maestro");
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font = new Font(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Name, (float)(double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("settings", 0, false), ((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Style);
							// A treble eighth at slot 23 passes "#e" and "#E" and then drops to
							// "E" at the common override further down.
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Treble middle band.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "E";
									}
								}
								// "#e" from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#e";
								}
								// "#E" from 18.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#E";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass middle band.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "E";
									}
								}
								// "#e" from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#e";
								}
								// "#E" from 19.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#E";
								}
							}
							// "E" from 23.
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "E";
							}
							// "#E" at "25".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#E";
							}
							// Eighth note created.
							var__movingnotesmod_placed = true;
						}
						else 
							if (
							temp_var26 == ("5"))
						{
							// Type 5 reuses the whole-note table for size and position; its glyph
							// text carries a trailing ".".
							temp_var35 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New button for type 5.
							temp_var36 = new CEnhancedImageButton(this);
							// Same naming rule.
							temp_var36.name = "_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul);
							// Computed left.
							temp_var36.Left = (int)double.Parse((var__movingnotesmod_adjust2 == "") ? "0" : var__movingnotesmod_adjust2, cul);
							// Whole-note table top for the slot plus the staff's unscaled top.
							temp_var36.Top = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY));
							// Width from the whole-note table.
							temp_var36.Width = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Height from the whole-note table.
							temp_var36.Height = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Starting text with the trailing ".".
							temp_var36.Text = "w.";
							// Starting background.
							temp_var36.BackColor = Color.FromArgb(212, 208, 200);
							// Starting text colour.
							temp_var36.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var35]).Controls.Add(temp_var36);
							// Stale entry cleared.
							this.htControls.Remove(temp_var36.name);
							// Registered.
							this.htControls.Add(temp_var36.name, temp_var36);
							// Events hooked.
							temp_var36.AddEvents();
							// Family switched, then the size from the whole-note table's settings
							// cell, the same size as type 1.
							__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod", "nota" + var__movingnotesmod_tempcont2), "Maestro");
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font = new Font(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Name, (float)(double)((CEnhancedTable)this.htControls["__movingnotesmod_wholenotetable"]).GetCell("settings", 0, false), ((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Style);
							// As with type 1, every band yields either "w." or "#w.", so only the
							// slot decides whether "#" is present.
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Treble middle band, same text as the start.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "w.";
									}
								}
								// "#w." from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#w.";
								}
								// Same "#w." from 18.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#w.";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass middle band.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "w.";
									}
								}
								// "#w." from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#w.";
								}
								// Same "#w." from 19.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#w.";
								}
							}
							// "w." from 23.
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "w.";
							}
							// "#w." at "25".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#w.";
							}
							// Type 5 created.
							var__movingnotesmod_placed = true;
						}
						else 
							if (
							temp_var26 == ("6"))
						{
							// Type 6 reuses the half-note table with "." appended to the glyph.
							temp_var37 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New button for type 6.
							temp_var38 = new CEnhancedImageButton(this);
							// Same naming rule.
							temp_var38.name = "_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul);
							// Computed left.
							temp_var38.Left = (int)double.Parse((var__movingnotesmod_adjust2 == "") ? "0" : var__movingnotesmod_adjust2, cul);
							// Half-note table top plus the staff's unscaled top.
							temp_var38.Top = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY));
							// Width from the half-note table.
							temp_var38.Width = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Height from the half-note table.
							temp_var38.Height = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Starting text.
							temp_var38.Text = "h.";
							// Starting background.
							temp_var38.BackColor = Color.FromArgb(212, 208, 200);
							// Starting text colour.
							temp_var38.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var37]).Controls.Add(temp_var38);
							// Stale entry cleared.
							this.htControls.Remove(temp_var38.name);
							// Registered.
							this.htControls.Add(temp_var38.name, temp_var38);
							// Events hooked.
							temp_var38.AddEvents();
							// Family switched, then the half-note size.
							__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod", "nota" + var__movingnotesmod_tempcont2), "Maestro");
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font = new Font(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Name, (float)(double)((CEnhancedTable)this.htControls["__movingnotesmod_halfnotetable"]).GetCell("settings", 0, false), ((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Style);
							// Treble trace at slot 14: "#h." from 13, not yet 18, so the result is
							// "#h.".
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Treble middle band gives "H.".
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "H.";
									}
								}
								// "#h." from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#h.";
								}
								// "#H." from 18.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#H.";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass middle band gives "H.".
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "H.";
									}
								}
								// "#h." from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#h.";
								}
								// "#H." from 19.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#H.";
								}
							}
							// "H." from 23.
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "H.";
							}
							// "#H." at "25".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#H.";
							}
							// Type 6 created.
							var__movingnotesmod_placed = true;
						}
						else 
							if (
							temp_var26 == ("7"))
						{
							// Type 7 reuses the quarter-note table with "." appended.
							temp_var39 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New button for type 7.
							temp_var40 = new CEnhancedImageButton(this);
							// Same naming rule.
							temp_var40.name = "_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul);
							// Computed left.
							temp_var40.Left = (int)double.Parse((var__movingnotesmod_adjust2 == "") ? "0" : var__movingnotesmod_adjust2, cul);
							// Quarter-note table top plus the staff's unscaled top.
							temp_var40.Top = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY));
							// Width from the quarter table.
							temp_var40.Width = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Height from the quarter table.
							temp_var40.Height = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Starting text.
							temp_var40.Text = "q.";
							// Starting background.
							temp_var40.BackColor = Color.FromArgb(212, 208, 200);
							// Starting text colour.
							temp_var40.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var39]).Controls.Add(temp_var40);
							// Stale entry cleared.
							this.htControls.Remove(temp_var40.name);
							// Registered.
							this.htControls.Add(temp_var40.name, temp_var40);
							// Events hooked.
							temp_var40.AddEvents();
							// Family switched, then the quarter-note size.
							__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod", "nota" + var__movingnotesmod_tempcont2), "Maestro");
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font = new Font(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Name, (float)(double)((CEnhancedTable)this.htControls["__movingnotesmod_quarternotetable"]).GetCell("settings", 0, false), ((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Style);
							// Bass trace at slot 8: "Q." from the 8 to 12 band; under the treble
							// clef slot 8 also gives "Q.", since that band starts at 6.
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Treble middle band.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "Q.";
									}
								}
								// "#q." from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#q.";
								}
								// "#Q." from 18.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#Q.";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass middle band.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "Q.";
									}
								}
								// "#q." from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#q.";
								}
								// "#Q." from 19.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#Q.";
								}
							}
							// "Q." from 23.
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "Q.";
							}
							// "#Q." at "25".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#Q.";
							}
							// Type 7 created.
							var__movingnotesmod_placed = true;
						}
						else 
							if (
							temp_var26 == ("8"))
						{
							// Type 8 reuses the eighth-note table with "." appended.
							temp_var41 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New button for type 8.
							temp_var42 = new CEnhancedImageButton(this);
							// Same naming rule.
							temp_var42.name = "_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul);
							// Computed left.
							temp_var42.Left = (int)double.Parse((var__movingnotesmod_adjust2 == "") ? "0" : var__movingnotesmod_adjust2, cul);
							// Eighth-note table top plus the staff's unscaled top.
							temp_var42.Top = (int)((double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("top", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY));
							// Width from the eighth table.
							temp_var42.Width = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("width", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Height from the eighth table.
							temp_var42.Height = (int)(double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("height", (int)double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul), false);
							// Starting text.
							temp_var42.Text = "e.";
							// Starting background.
							temp_var42.BackColor = Color.FromArgb(212, 208, 200);
							// Starting text colour.
							temp_var42.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var41]).Controls.Add(temp_var42);
							// Stale entry cleared.
							this.htControls.Remove(temp_var42.name);
							// Registered.
							this.htControls.Add(temp_var42.name, temp_var42);
							// Events hooked.
							temp_var42.AddEvents();
							// Family switched, then the eighth-note size.
							__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod", "nota" + var__movingnotesmod_tempcont2), "Maestro");
							((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font = new Font(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Name, (float)(double)((CEnhancedTable)this.htControls["__movingnotesmod_eightnotetable"]).GetCell("settings", 0, false), ((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Font.Style);
							// Treble slot 25 passes "#e.", "#E.", then "E." at 23, and ends as
							// "#E." at the exact-text check.
							if (LCompareEqual(
								this.var__movingnotesmod_clef, "&"))
							{
								// Treble middle band.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 6)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "E.";
									}
								}
								// "#e." from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#e.";
								}
								// "#E." from 18.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 18)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#E.";
								}
							}
							else 
								if (
									LCompareEqual(this.var__movingnotesmod_clef, "?"))
							{
								// Bass middle band.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 8)
								{
									// Inclusive bound.
									if (
										double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 12)
									{
										((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "E.";
									}
								}
								// "#e." from 13.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 13)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#e.";
								}
								// "#E." from 19.
								if (
									double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 19)
								{
									((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#E.";
								}
							}
							// "E." from 23.
							if (
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 23)
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "E.";
							}
							// "#E." at "25".
							if (
								LCompareEqual(var__movingnotesmod_notetop, "25"))
							{
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Text = "#E.";
							}
							// Type 8 created.
							var__movingnotesmod_placed = true;
						}
						// Exit when a button was created or the type text is non-empty; an unknown
						// type such as "9" exits with no button, and the lines after the loop
						// assume one was made.
						if (
							var__movingnotesmod_placed ||
							!(temp_var26 == ("")))
						{
							// Leaves the type dispatch.
							break;
						}
						
						// An empty type becomes "0" so the next pass matches nothing and exits.
						temp_var26 = ("0");
					}
					((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).ForeColor = Color.FromArgb(0, 0, 255);
					((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nNumber", (int)double.Parse((var__movingnotesmod_loopind3 == "") ? "0" : var__movingnotesmod_loopind3, cul), var__movingnotesmod_tempcont2);
					((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).BringToFront();
					// The button has already been coloured blue, linked to its row by writing its
					// suffix into nNumber at row loopind3, and raised to the front. This call then
					// passes false for all four style flags.
					__movingnotesmod_formlib1.SetFontStyle((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod", "nota" + var__movingnotesmod_tempcont2), false, false, false, false);
					// The same line rules as the edit path, but measured from the new button and
					// recorded at row loopind3 instead of navnote. There is no removal step,
					// because a new note has no lines yet.
					if (
						LCompareEqual(this.var__movingnotesmod_clef, "?"))
					{
						// Bass lower pair for slots 3 and below and 13 to 15.
						if (
							double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 3 ||
							LCompareEqual(var__movingnotesmod_notetop, "13") ||
							LCompareEqual(var__movingnotesmod_notetop, "14") ||
							LCompareEqual(var__movingnotesmod_notetop, "15"))
						{
							// Shared counter advanced before naming the pair.
							__movingnotesmod_linectr1.Text = (double.Parse(__movingnotesmod_linectr1.Text, cul) + 1).ToString(cul);
							// Id for both images.
							var__movingnotesmod_loopind = __movingnotesmod_linectr1.Text;
							// Container key.
							temp_var46 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// First image of the pair.
							temp_var47 = new CEnhancedImage(this);
							// The "1linya" name is what the scroll loop rebuilds from the nLinya1
							// cell.
							temp_var47.name = "_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Aligned with the new button's unscaled left.
							temp_var47.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Left / fixX);
							// At three quarters of the staff height below its top.
							temp_var47.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0.75));
							// The button's width, unscaled.
							temp_var47.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall.
							temp_var47.Height = 1;
							// Starting colour.
							temp_var47.BackColor = Color.Beige;
							// Foreground colour.
							temp_var47.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var46]).Controls.Add(temp_var47);
							// Stale entry removed.
							this.htControls.Remove(temp_var47.name);
							// Registered.
							this.htControls.Add(temp_var47.name, temp_var47);
							// Events hooked.
							temp_var47.AddEvents();
							// Second image of the pair.
							temp_var48 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New image.
							temp_var49 = new CEnhancedImage(this);
							// "2linya" name with the same id.
							temp_var49.name = "_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Aligned with the button.
							temp_var49.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Left / fixX);
							// At seven eighths of the staff height below its top.
							temp_var49.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0.875));
							// Button width, unscaled.
							temp_var49.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall.
							temp_var49.Height = 1;
							// Starting colour.
							temp_var49.BackColor = Color.Beige;
							// Foreground colour.
							temp_var49.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var48]).Controls.Add(temp_var49);
							// Stale entry removed.
							this.htControls.Remove(temp_var49.name);
							// Registered.
							this.htControls.Add(temp_var49.name, temp_var49);
							// Events hooked.
							temp_var49.AddEvents();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya1", (int)double.Parse((var__movingnotesmod_loopind3 == "") ? "0" : var__movingnotesmod_loopind3, cul), var__movingnotesmod_loopind);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya2", (int)double.Parse((var__movingnotesmod_loopind3 == "") ? "0" : var__movingnotesmod_loopind3, cul), var__movingnotesmod_loopind);
						}
						else 
							if (
								LCompareEqual(var__movingnotesmod_notetop, "11") ||
								LCompareEqual(var__movingnotesmod_notetop, "12") ||
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 21)
						{
							// Bass upper pair for slots 11, 12 and 21 upward.
							__movingnotesmod_linectr1.Text = (double.Parse(__movingnotesmod_linectr1.Text, cul) + 1).ToString(cul);
							// Id for both images.
							var__movingnotesmod_loopind = __movingnotesmod_linectr1.Text;
							// Container key.
							temp_var50 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// First image.
							temp_var51 = new CEnhancedImage(this);
							// "1linya" name.
							temp_var51.name = "_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Aligned with the button.
							temp_var51.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Left / fixX);
							// Exactly on the staff top.
							temp_var51.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0));
							// Button width.
							temp_var51.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall.
							temp_var51.Height = 1;
							// Starting colour.
							temp_var51.BackColor = Color.Beige;
							// Foreground colour.
							temp_var51.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var50]).Controls.Add(temp_var51);
							// Stale entry removed.
							this.htControls.Remove(temp_var51.name);
							// Registered.
							this.htControls.Add(temp_var51.name, temp_var51);
							// Events hooked.
							temp_var51.AddEvents();
							// Second image.
							temp_var52 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New image.
							temp_var53 = new CEnhancedImage(this);
							// "2linya" name.
							temp_var53.name = "_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Aligned with the button.
							temp_var53.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Left / fixX);
							// One eighth of the staff height below the top.
							temp_var53.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0.125));
							// Button width.
							temp_var53.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall.
							temp_var53.Height = 1;
							// Starting colour.
							temp_var53.BackColor = Color.Beige;
							// Foreground colour.
							temp_var53.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var52]).Controls.Add(temp_var53);
							// Stale entry removed.
							this.htControls.Remove(temp_var53.name);
							// Registered.
							this.htControls.Add(temp_var53.name, temp_var53);
							// Events hooked.
							temp_var53.AddEvents();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya1", (int)double.Parse((var__movingnotesmod_loopind3 == "") ? "0" : var__movingnotesmod_loopind3, cul), var__movingnotesmod_loopind);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya2", (int)double.Parse((var__movingnotesmod_loopind3 == "") ? "0" : var__movingnotesmod_loopind3, cul), var__movingnotesmod_loopind);
						}
					}
					else 
						if (
							LCompareEqual(this.var__movingnotesmod_clef, "&"))
					{
						// Under "&" only one image is made per note, and only nLinya2 at row
						// loopind3 is filled; nLinya1 of a new row stays as it was.
						if (
							double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) <= 3 ||
							LCompareEqual(var__movingnotesmod_notetop, "13") ||
							LCompareEqual(var__movingnotesmod_notetop, "14") ||
							LCompareEqual(var__movingnotesmod_notetop, "15"))
						{
							// Counter advanced for the single image.
							__movingnotesmod_linectr1.Text = (double.Parse(__movingnotesmod_linectr1.Text, cul) + 1).ToString(cul);
							// Id for the image.
							var__movingnotesmod_loopind = __movingnotesmod_linectr1.Text;
							// Container key.
							temp_var54 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// Single image for this clef.
							temp_var55 = new CEnhancedImage(this);
							// Uses the "2linya" prefix.
							temp_var55.name = "_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Aligned with the button.
							temp_var55.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Left / fixX);
							// At seven eighths of the staff height.
							temp_var55.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0.875));
							// Button width.
							temp_var55.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall.
							temp_var55.Height = 1;
							// Starting colour.
							temp_var55.BackColor = Color.Beige;
							// Foreground colour.
							temp_var55.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var54]).Controls.Add(temp_var55);
							// Stale entry removed.
							this.htControls.Remove(temp_var55.name);
							// Registered.
							this.htControls.Add(temp_var55.name, temp_var55);
							// Events hooked.
							temp_var55.AddEvents();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya2", (int)double.Parse((var__movingnotesmod_loopind3 == "") ? "0" : var__movingnotesmod_loopind3, cul), var__movingnotesmod_loopind);
						}
						else 
							if (
								LCompareEqual(var__movingnotesmod_notetop, "11") ||
								LCompareEqual(var__movingnotesmod_notetop, "12") ||
								double.Parse((var__movingnotesmod_notetop == "") ? "0" : var__movingnotesmod_notetop, cul) >= 21)
						{
							// Upper single image for slots 11, 12 and 21 upward.
							__movingnotesmod_linectr1.Text = (double.Parse(__movingnotesmod_linectr1.Text, cul) + 1).ToString(cul);
							// Id for the image.
							var__movingnotesmod_loopind = __movingnotesmod_linectr1.Text;
							// Container key.
							temp_var56 = Other.FixRuntimeControlName("gameForm", "movingnotesmod").ToLower(cul);
							// New image.
							temp_var57 = new CEnhancedImage(this);
							// "2linya" prefix.
							temp_var57.name = "_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul);
							// Aligned with the button.
							temp_var57.Left = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Left / fixX);
							// One eighth of the staff height below the top.
							temp_var57.Top = (int)((__movingnotesmod_mainstaff.Top / fixY) + (((double)(__movingnotesmod_mainstaff.Height / fixY)) * 0.125));
							// Button width.
							temp_var57.Width = (int)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Width / fixX);
							// One pixel tall.
							temp_var57.Height = 1;
							// Starting colour.
							temp_var57.BackColor = Color.Beige;
							// Foreground colour.
							temp_var57.ForeColor = Color.Black;
							((Control)this.htControls["_" + temp_var56]).Controls.Add(temp_var57);
							// Stale entry removed.
							this.htControls.Remove(temp_var57.name);
							// Registered.
							this.htControls.Add(temp_var57.name, temp_var57);
							// Events hooked.
							temp_var57.AddEvents();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BringToFront();
							((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_loopind, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(0, 130, 0);
							((CEnhancedTable)this.htControls[("__movingnotesmod_composertable")]).SetCell("nLinya2", (int)double.Parse((var__movingnotesmod_loopind3 == "") ? "0" : var__movingnotesmod_loopind3, cul), var__movingnotesmod_loopind);
						}
					}
					// Only the exact text "false" allows scrolling; "true", empty or anything else
					// skips it, and the counters below still advance.
					if (
						LCompareEqual(this.var__movingnotesmod_loadnote, "false"))
					{
						// With fwidth 800 the margin is 760, so a new note at an unscaled left of
						// 770 triggers the scroll and ends at 745 after moving 25 to the left.
						if (
							((double)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont2, "movingnotesmod").ToLower(cul)]).Left / fixX)) >= double.Parse((var__movingnotesmod_lineth == "") ? "0" : var__movingnotesmod_lineth, cul))
						{
							// The walk starts at row 0 and covers every row of the default view,
							// including the new one, whose nNumber was written above.
							var__movingnotesmod_loopind = "0";
							// Last row index, taken once before the loop; rows added during it
							// would not be visited.
							temp_var43 = ((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1;
							// Running index as a double, parsed from the text just set to "0".
							temp_var45 = double.Parse((var__movingnotesmod_loopind == "") ? "0" : var__movingnotesmod_loopind, cul);
							// Inclusive upper bound, so the last row is shifted as well; with an
							// empty view the bound is -1 and nothing runs.
							while (temp_var45 <= temp_var43)
							{
								// Each row's nNumber gives the note suffix. Left goes to unscaled
								// units, loses 25 and is scaled back: 300 pixels at fixX 1.5 is
								// 200, minus 25 gives 175, and 262.5 is cast to 262.
								var__movingnotesmod_tempcont = ((string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse((var__movingnotesmod_loopind == "") ? "0" : var__movingnotesmod_loopind, cul), true));
								((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont, "movingnotesmod").ToLower(cul)]).Left = (int)((((double)(((CEnhancedImageButton)this.htControls["_" + Other.FixRuntimeControlName("nota" + var__movingnotesmod_tempcont, "movingnotesmod").ToLower(cul)]).Left / fixX)) - double.Parse((var__movingnotesmod_adjust == "") ? "0" : var__movingnotesmod_adjust, cul)) * fixX);
								// Line images travel with their note; only rows with a non-empty
								// nLinya1 have a first image to move.
								if (
									System.Convert.ToString((!(((string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)double.Parse((var__movingnotesmod_loopind == "") ? "0" : var__movingnotesmod_loopind, cul), true)) == ("")))).ToLower(cul).ToLower(cul) == "true")
								{
									// Id of the first image for this row, used to rebuild its
									// "1linya" name.
									var__movingnotesmod_tempcmp1 = ((string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)double.Parse((var__movingnotesmod_loopind == "") ? "0" : var__movingnotesmod_loopind, cul), true));
									((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_tempcmp1, "movingnotesmod").ToLower(cul)]).Left = (int)((((double)(((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("1linya" + var__movingnotesmod_tempcmp1, "movingnotesmod").ToLower(cul)]).Left / fixX)) - double.Parse((var__movingnotesmod_adjust == "") ? "0" : var__movingnotesmod_adjust, cul)) * fixX);
								}
								// Second images move the same way; under the treble clef this is
								// the only image a note has.
								if (
									System.Convert.ToString((!(((string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)double.Parse((var__movingnotesmod_loopind == "") ? "0" : var__movingnotesmod_loopind, cul), true)) == ("")))).ToLower(cul).ToLower(cul) == "true")
								{
									// Id of the second image for this row.
									var__movingnotesmod_tempcmp2 = ((string)((CEnhancedTable)this.htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)double.Parse((var__movingnotesmod_loopind == "") ? "0" : var__movingnotesmod_loopind, cul), true));
									((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_tempcmp2, "movingnotesmod").ToLower(cul)]).Left = (int)((((double)(((CEnhancedImage)this.htControls["_" + Other.FixRuntimeControlName("2linya" + var__movingnotesmod_tempcmp2, "movingnotesmod").ToLower(cul)]).Left / fixX)) - double.Parse((var__movingnotesmod_adjust == "") ? "0" : var__movingnotesmod_adjust, cul)) * fixX);
								}
								// Advances the double index; the text copy below is what the next
								// lookups parse.
								temp_var45 = temp_var45 + 1;
								// Keeps the text index in step with the numeric one, formatted
								// with cul.
								var__movingnotesmod_loopind = temp_var45.ToString(cul);
							}
							// notectrl2 loses one step here and gains one step after this block,
							// so a scroll leaves it unchanged overall, while an append without a
							// scroll raises it by 25.
							__movingnotesmod_notectrl2.Text = (double.Parse(__movingnotesmod_notectrl2.Text, cul) - double.Parse((var__movingnotesmod_adjust == "") ? "0" : var__movingnotesmod_adjust, cul)).ToString(cul);
						}
					}
					// Counters advance only in append mode: the next row index for the following
					// note.
					__movingnotesmod_notectrl1.Text = (double.Parse(__movingnotesmod_notectrl1.Text, cul) + 1).ToString(cul);
					// Next name suffix, so the following button gets a new name.
					__movingnotesmod_notename.Text = (double.Parse(__movingnotesmod_notename.Text, cul) + 1).ToString(cul);
					// Adds the step, 25, to the running position total.
					__movingnotesmod_notectrl2.Text = (double.Parse(__movingnotesmod_notectrl2.Text, cul) + double.Parse((var__movingnotesmod_adjust == "") ? "0" : var__movingnotesmod_adjust, cul)).ToString(cul);
					// The navigation index moves forward too, so an edit right after an append
					// targets the following row.
					__movingnotesmod_navnote.Text = (double.Parse(__movingnotesmod_navnote.Text, cul) + 1).ToString(cul);
				}
				// Runs in both modes. panel18's top is matched to panel8's by going through
				// unscaled units and back.
				__movingnotesmod_panel18.Top = (int)((((double)(__movingnotesmod_panel8.Top / fixY)) * fixY));
				// Each BringToFront call puts a control at the top of its container's order, so
				// the last call wins. After this sequence panel10 is topmost and the clef image
				// lowest among these controls, above the note buttons and lines raised earlier.
				__movingnotesmod_gclef.BringToFront();
				// Order from here on sets each panel above the one before it.
				__movingnotesmod_panel14.BringToFront();
				// Raised above panel14.
				__movingnotesmod_panel15.BringToFront();
				// Raised above panel15.
				__movingnotesmod_panel16.BringToFront();
				// Raised after its top was aligned with panel8.
				__movingnotesmod_panel18.BringToFront();
				// Raised above panel18.
				__movingnotesmod_panel9.BringToFront();
				// Raised above panel9.
				__movingnotesmod_panel8.BringToFront();
				// Raised above panel8.
				__movingnotesmod_panel1.BringToFront();
				// Raised above panel1.
				__movingnotesmod_upperbar.BringToFront();
				// Raised above the upper bar.
				__movingnotesmod_panel19.BringToFront();
				// Raised above panel19.
				__movingnotesmod_panel7.BringToFront();
				// Last call, so panel10 ends on top of all of these.
				__movingnotesmod_panel10.BringToFront();
				
				// The empty result is the same as in the catch, so callers cannot distinguish
				// outcomes by the return value.
				return "";
				
			}
			catch (Exception __exc__)
			{
				// The label passed with the exception identifies this routine in the error report.
				ShowError(__exc__, "_movingnotesmod_noteinput");
				// Failure also returns an empty string, and partial changes made before the
				// exception remain.
				return "";
			}
			
		}
	}
}
