/*
 * Lays out and steps through a row of note buttons whose order comes from the composer table. Each
 * table row gives a note number in nNumber and optional line-image suffixes in nLinya1 and
 * nLinya2. Controls are fetched from htControls by a key built from "_" plus the lower-cased
 * result of FixRuntimeControlName. Positions are divided by fixX to get unscaled units and
 * multiplied back when written. The navnote text box holds the selected row index and is shared by
 * every method here: the left and right handlers move it, compressspacing restarts layout from it,
 * and clearentries sets it to the last row before deleting and to -1 afterwards.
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
		/// Repositions notes from the selected row onward so that each sits 25 unscaled units right
		/// of the previous row's note, with row 0 pinned at 60; any line images named by the row
		/// move to the note's new Left. Rows before navnote are left as they are and anchor the
		/// first row handled. Example: if row 2's note is at 110 units, row 3's goes to 135 and row
		/// 4's to 160.
		/// </summary>
		private string __movingnotesmod_compressspacing()
		{
		    try
		    {
		    string colx1;
		    string liney1;
		    colx1= "";
		    liney1= "";
		    // The count is turned into text and compared with "0", then that boolean is compared
		    // with "false" as text, so the body runs only when the table view has at least one
		    // row.
		    if ((((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count.ToString(cul).ToLower(cul)=="0").ToString(cul).ToLower(cul)=="false")
		    {
		       colx1=__movingnotesmod_navnote.Text;
		       // The loop counter i and colx1 start from the same index and both grow by one per
		       // pass; colx1 is the one used to read cells, and an empty navnote is treated as row
		       // 0.
		       for (double i = (colx1 == "" ? 0 : double.Parse(colx1, cul)); i <= ((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1; i++ )
		       {
		             // Row 0 has no predecessor, so its note is placed at a fixed 60 units; any
		             // other row takes the previous row's note Left in units plus 25, which needs
		             // that earlier note to be placed first.
		             if (LCompareEqual(colx1, "0")){
		                  ((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true), "movingnotesmod").ToLower(cul)]).Left=((int)(60 * fixX));
		                  // An empty nLinya1 cell means the row has no first line image, so no
		                  // lookup is made; otherwise the control named 1linya plus the cell value
		                  // is moved to the note's Left.
		                  if ((((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true))=="").ToString(cul).ToLower(cul).ToLower(cul)=="false")
		                  {
		                       liney1=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true));
		                       ((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("1linya"+liney1, "movingnotesmod").ToLower(cul)]).Left=((int)((((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true), "movingnotesmod").ToLower(cul)]).Left/fixX)*fixX));
		                  }
		                  // Same handling as the first line image, but for nLinya2 and the control
		                  // prefix 2linya.
		                  if ((((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true))=="").ToString(cul).ToLower(cul).ToLower(cul)=="false")
		                  {
		                       liney1=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true));
		                       ((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("2linya"+liney1, "movingnotesmod").ToLower(cul)]).Left=((int)((((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true), "movingnotesmod").ToLower(cul)]).Left/fixX)*fixX));
		                  }
		             }else
		             {
		                  ((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true), "movingnotesmod").ToLower(cul)]).Left=((int)((((double)(((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)((colx1 == "" ? 0 : double.Parse(colx1, cul))-1), true), "movingnotesmod").ToLower(cul)]).Left))/fixX+25)*fixX));
		                  // The line images are aligned after the note has moved, because their
		                  // new Left is read back from the note button just assigned.
		                  if ((((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true))=="").ToString(cul).ToLower(cul).ToLower(cul)=="false")
		                  {
		                       liney1=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true));
		                       ((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("1linya"+liney1, "movingnotesmod").ToLower(cul)]).Left=((int)((((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true), "movingnotesmod").ToLower(cul)]).Left/fixX)*fixX));
		                  }
		                  if ((((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true))=="").ToString(cul).ToLower(cul).ToLower(cul)=="false")
		                  {
		                       liney1=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true));
		                       ((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("2linya"+liney1, "movingnotesmod").ToLower(cul)]).Left=((int)((((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(colx1 == "" ? 0 : double.Parse(colx1, cul)), true), "movingnotesmod").ToLower(cul)]).Left/fixX)*fixX));
		                  }
		             }
		             // Advances to the next row; because the else branch reads row colx1 - 1, the
		             // order of rows in the view decides the left-to-right order on screen.
		             colx1= ((colx1 == "" ? 0 : double.Parse(colx1, cul))+1).ToString(cul);
		       }
		    }
			// The empty string is the only value returned, on success and after an error alike.
			return "";
		
		    }
		    catch (Exception e)
		    {
		       ShowError(e, "_movingnotesmod_compressspacing");
		    	return "";
		    }
		}

		/// <summary>
		/// Asks for confirmation and clears all entries only when the user picks Yes; any other
		/// answer leaves the table unchanged.
		/// </summary>
		private string __movingnotesmod_refreshbutton_click()
		{
		    try
		    {
		    string mb;
		    mb= "";
		    // The DialogResult is cast to its integer value and kept as text; Yes has the value 6
		    // in the Windows Forms enumeration.
		    mb= ((int)MessageBox.Show("are you sure you want to clear all entries?", "Clear?", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1)).ToString(cul);
		    if (LCompareEqual(mb, "6"))
		    {
		         // clearentries shows its own notice before deleting, so a second dialog follows
		         // the confirmation.
		         __movingnotesmod_clearentries();
		    }
			return "";
		
		    }
		    catch (Exception e)
		    {
		       ShowError(e, "_movingnotesmod_refreshbutton_click");
		    	return "";
		    }
		}

		/// <summary>
		/// Moves the selection one row left and recolors the notes so only the selected one
		/// differs. If that note lies left of the 60-unit margin, every note and line image shifts
		/// right until it sits at 60. It then opens panel9 in edit mode. With an empty table
		/// nothing happens, the panel included.
		/// </summary>
		private string __movingnotesmod_navleft_click()
		{
		    try
		    {
		    string colx;
		    string cx1;
		    string li1;
		    string li2;
		    string stepx;
		    cx1= "";
		    if ((((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count.ToString(cul).ToLower(cul)=="0").ToString(cul).ToLower(cul)=="false")
		    {
		       colx="0";
		       // Every note button gets the same base fore color before the selected one is given
		       // another color below, so the previous highlight is cleared wherever it was.
		       for (double i = 0; i <= ((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1; i++ )
		       {
		             cx1=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true));
		             ((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+cx1, "movingnotesmod").ToLower(cul)]).ForeColor=Color.FromArgb(-16777216);
		             colx= ((colx == "" ? 0 : double.Parse(colx, cul))+1).ToString(cul);
		       }
		       // navnote is clamped at 0: at the first row, or below it such as the -1 left by
		       // clearentries, pressing left keeps row 0 selected instead of going negative.
		       if ((double.Parse(__movingnotesmod_navnote.Text, cul)<=0).ToString(cul).ToLower(cul).ToLower(cul)=="true")
		       {
		            __movingnotesmod_navnote.Text="0";
		       }else
		             {
		                  __movingnotesmod_navnote.Text=(double.Parse(__movingnotesmod_navnote.Text, cul)-1).ToString(cul);
		        }
		       ((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor=Color.FromArgb(-16776961);
		       // stepx is the distance from the selected note to the 60-unit margin. Example: a
		       // note at 35 units gives 60 - 35 = 25.
		       stepx=(((double)(((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left)/fixX)*-1+60).ToString(cul);
		       // The shift happens only when the note is left of the margin, so stepx is positive
		       // and everything moves right; a note at or beyond 60 causes no scrolling.
		       if ((((double)(((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left)/fixX)< 60).ToString(cul).ToLower(cul).ToLower(cul)=="true")
		       {
		          colx="0";
		          // All rows move by stepx, not just the selected one, so spacing between notes is
		          // preserved; line images move by the same amount from their own current Left.
		          for (double i2 = 0; i2 <= ((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1; i2++ )
		          {
		                cx1=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true));
		                ((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+cx1, "movingnotesmod").ToLower(cul)]).Left=((int)((((double)(((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+cx1, "movingnotesmod").ToLower(cul)]).Left))/fixX+(stepx == "" ? 0 : double.Parse(stepx, cul)))*fixX));
		                // Rows with an empty nLinya1 or nLinya2 cell have no line image of that
		                // kind and are skipped for it.
		                if ((((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true))=="").ToString(cul).ToLower(cul).ToLower(cul)=="false")
		                {
		                     li1=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true));
		                     ((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("1linya"+li1, "movingnotesmod").ToLower(cul)]).Left=((int)((((double)(((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("1linya"+li1, "movingnotesmod").ToLower(cul)]).Left))/fixX+(stepx == "" ? 0 : double.Parse(stepx, cul)))*fixX));
		                }
		                if ((((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true))=="").ToString(cul).ToLower(cul).ToLower(cul)=="false")
		                {
		                     li2=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true));
		                     ((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("2linya"+li2, "movingnotesmod").ToLower(cul)]).Left=((int)((((double)(((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("2linya"+li2, "movingnotesmod").ToLower(cul)]).Left))/fixX+(stepx == "" ? 0 : double.Parse(stepx, cul)))*fixX));
		                }
		                colx= ((colx == "" ? 0 : double.Parse(colx, cul))+1).ToString(cul);
		          }
		       }
		       ((Control)__movingnotesmod_panel9).Top=((int)(0*fixY));
		       ((Control)__movingnotesmod_panel9).Visible=bool.Parse("true".ToLower(cul));
		       // noteedit "true" goes with the "edit note." text, while navright sets "false"
		       // together with "new entry".
		       __movingnotesmod_infotext.Text="edit note.";
		       var__movingnotesmod_noteedit="true";
		       ((Control)__movingnotesmod_panel9).BringToFront();
		    }
			return "";
		
		    }
		    catch (Exception e)
		    {
		       ShowError(e, "_movingnotesmod_navleft_click");
		    	return "";
		    }
		}

		/// <summary>
		/// Moves the selection one row right and highlights that note; when already on the last row
		/// it keeps the selection there and opens panel9 for a new entry instead. If the selected
		/// note then lies beyond fwidth minus 40 units, every note and line image shifts left so it
		/// lands exactly on that limit.
		/// </summary>
		private string __movingnotesmod_navright_click()
		{
		    try
		    {
		    string colx;
		    string cx1;
		    string li1;
		    string li2;
		    string stepx;
		    cx1= "";
		    if ((((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count.ToString(cul).ToLower(cul)=="0").ToString(cul).ToLower(cul)=="false")
		    {
		       colx="0";
		       for (double i = 0; i <= ((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1; i++ )
		       {
		             cx1=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true));
		             ((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+cx1, "movingnotesmod").ToLower(cul)]).ForeColor=Color.FromArgb(-16777216);
		             colx= ((colx == "" ? 0 : double.Parse(colx, cul))+1).ToString(cul);
		       }
		       // navnote is compared as text with the last row index, so the step happens whenever
		       // the two strings differ; a value of "-1" from clearentries advances to row 0.
		       if ((__movingnotesmod_navnote.Text == (((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count-1).ToString(cul)).ToString(cul).ToLower(cul).ToLower(cul)=="false")
		       {
		            __movingnotesmod_navnote.Text=(double.Parse(__movingnotesmod_navnote.Text, cul)+1).ToString(cul);
		            ((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).ForeColor=Color.FromArgb(-16776961);
		       }else
		             {
		                  // On the last row no note is highlighted again after the color reset, so
		                  // all notes show the base color while the new-entry panel is open.
		                  __movingnotesmod_navnote.Text=(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count-1).ToString(cul);
		                  ((Control)__movingnotesmod_panel9).Top=((int)(0*fixY));
		                  ((Control)__movingnotesmod_panel9).Visible=bool.Parse("true".ToLower(cul));
		                  __movingnotesmod_infotext.Text="new entry";
		                  var__movingnotesmod_noteedit="false";
		                  ((Control)__movingnotesmod_panel9).BringToFront();
		        }
		       // stepx is how far the selected note lies past the right limit fwidth - 40, with an
		       // empty fwidth read as 0. Example: fwidth 240 gives a limit of 200, and a note at
		       // 235 gives stepx 35.
		       stepx=(((double)(((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left)/fixX)-((var__movingnotesmod_fwidth == "" ? 0 : double.Parse(var__movingnotesmod_fwidth, cul))-40)).ToString(cul);
		       // Scrolling happens only when the note is beyond the limit, so stepx is positive
		       // and subtracting it moves everything left; in the example the note ends at 200.
		       if ((((double)(((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)double.Parse(__movingnotesmod_navnote.Text, cul), true), "movingnotesmod").ToLower(cul)]).Left)/fixX)>((var__movingnotesmod_fwidth == "" ? 0 : double.Parse(var__movingnotesmod_fwidth, cul))-40)).ToString(cul).ToLower(cul).ToLower(cul)=="true")
		       {
		          colx="0";
		          // The loop covers every row so relative spacing is kept, mirroring the right
		          // shift in navleft.
		          for (double i2 = 0; i2 <= ((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1; i2++ )
		          {
		                cx1=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nNumber", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true));
		                ((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+cx1, "movingnotesmod").ToLower(cul)]).Left=((int)((((double)(((CEnhancedImageButton)htControls["_"+Other.FixRuntimeControlName("nota"+cx1, "movingnotesmod").ToLower(cul)]).Left))/fixX-(stepx == "" ? 0 : double.Parse(stepx, cul)))*fixX));
		                if ((((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true))=="").ToString(cul).ToLower(cul).ToLower(cul)=="false")
		                {
		                     li1=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya1", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true));
		                     ((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("1linya"+li1, "movingnotesmod").ToLower(cul)]).Left=((int)((((double)(((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("1linya"+li1, "movingnotesmod").ToLower(cul)]).Left))/fixX-(stepx == "" ? 0 : double.Parse(stepx, cul)))*fixX));
		                }
		                if ((((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true))=="").ToString(cul).ToLower(cul).ToLower(cul)=="false")
		                {
		                     li2=((string)((CEnhancedTable)htControls["__movingnotesmod_composertable"]).GetCell("nLinya2", (int)(colx == "" ? 0 : double.Parse(colx, cul)), true));
		                     ((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("2linya"+li2, "movingnotesmod").ToLower(cul)]).Left=((int)((((double)(((Control)(CEnhancedImage)htControls["_"+Other.FixRuntimeControlName("2linya"+li2, "movingnotesmod").ToLower(cul)]).Left))/fixX-(stepx == "" ? 0 : double.Parse(stepx, cul)))*fixX));
		                }
		                colx= ((colx == "" ? 0 : double.Parse(colx, cul))+1).ToString(cul);
		          }
		       }
		    }
			return "";
		
		    }
		    catch (Exception e)
		    {
		       ShowError(e, "_movingnotesmod_navright_click");
		    	return "";
		    }
		}

		/// <summary>
		/// Deletes every row by calling deletenote_click once per row, then resets the counter text
		/// boxes to their starting values. The notice has only an OK button, so the user cannot
		/// cancel at this point.
		/// </summary>
		private string __movingnotesmod_clearentries()
		{
		    try
		    {
		    double lastRow;
		    MessageBox.Show("The current entries will be deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
		    // navnote is pointed at the last row before deleting, so the deletions begin with the
		    // last row selected.
		    __movingnotesmod_navnote.Text=(((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count-1).ToString(cul);
		    // lastRow is taken once before the loop. The number of deletenote_click calls therefore
		    // equals the row count at the start, even if each call removes a row. On an empty
		    // table lastRow is -1 and no deletion runs.
		    lastRow=((CEnhancedTable)htControls["__movingnotesmod_composertable"]).dataTable.DefaultView.Count - 1;
		    for (double i = 0; i <= lastRow; i++ )
		    {
		       __movingnotesmod_deletenote_click();
		    }
		    // The counters are set after the loop, so whatever values they hold after the
		    // deletions are replaced.
		    __movingnotesmod_notectrl1.Text=(0).ToString(cul);
		    // notectrl2 restarts at 60, the same unit position compressspacing gives the note of
		    // row 0.
		    __movingnotesmod_notectrl2.Text=(60).ToString(cul);
		    __movingnotesmod_linectr1.Text=(0).ToString(cul);
		    __movingnotesmod_notetimectr.Text=(0).ToString(cul);
		    // -1 means no note is selected; navleft clamps it to 0 and navright steps it to 0 on
		    // the next press.
		    __movingnotesmod_navnote.Text=(-1).ToString(cul);
		    __movingnotesmod_notename.Text=(0).ToString(cul);
		    // noteedit goes back to "false", the value navright also uses when opening the panel
		    // for a new entry.
		    var__movingnotesmod_noteedit="false";
			return "";
		
		    }
		    catch (Exception e)
		    {
		       ShowError(e, "_movingnotesmod_clearentries");
		    	return "";
		    }
		}

	
	}
}
