/*
 * Handles a click on one of the note controls. It finds the clicked control from the sender name
 * and reads a row number out of that control's name. It then looks up that row's "nPitch" cell in
 * table1. A pitch of "1" to "23" resets buttons n1–n13 to white and n14–n23 to black, paints the
 * button with the same number blue and writes a note name into infotext; any other pitch changes
 * no colours or text. Finally panel9 is made visible. Any exception raised on the way goes to
 * ShowError with the routine's name instead, and the method returns an empty string in every case.
 */
#pragma warning disable 1634, 1691
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Reads the fields sender, htControls and cul and writes the class fields
		/// var__movingnotesmod_a1 to a3, so its result depends on state set before the call rather
		/// than on parameters.
		/// </summary>
		private string __movingnotesmod_noteclicked()
		{
			// Nothing else ever assigns a non-empty value, so callers always receive "" whether
			// the click succeeds or fails.
			string FunctionReturnValue = "";
      string note = "";
      // Holds the name's length as text, so the checks below are string comparisons against "5",
      // "6" and "7" rather than numeric ones.
      string nameLength = "";
      string row = "";
      string num = "";
      // Only a matched pitch branch sets this to true; together with pitch it decides when the
      // while loop below exits.
      bool matched;
      string pitch;
      // pete and steve count through the two button ranges as doubles, and endValue holds the
      // inclusive last number of the range in use.
      double endValue, pete, steve;
      // Any failed lookup, cast or parse inside jumps straight to the catch, so panel9 is only
      // made visible when every step succeeds.
      try{
        // Default row for a name whose length is not 5, 6 or 7.
        row = "0";
        // These three are class fields, not locals, so they are reset on every click; after a
        // length-5 name they remain "0" once the method returns.
        var__movingnotesmod_a1 =       "0";
        var__movingnotesmod_a2 =       "0";
        var__movingnotesmod_a3 =       "0";          
                
        // The sender with its first character removed is passed through UnfixModuleName and
        // FixRuntimeControlName with "movingnotesmod", lowercased with cul and prefixed with "_"
        // to form the htControls key. That entry's propName, minus its first character, goes
        // through UnfixModuleName to give note. The same lookup is done twice, once for the text
        // and once for its length. An empty sender makes Substring throw, and a missing key or an
        // entry that is not an IEnhancedControl also raises an exception; the catch handles each
        // of these.
        note =          Other.UnfixModuleName(((IEnhancedControl)htControls["_" + Other.FixRuntimeControlName(Other.UnfixModuleName(sender.Substring(1, sender.Length - 1)), "movingnotesmod").ToLower(cul)]).propName.Substring(1, ((IEnhancedControl)htControls["_" + Other.FixRuntimeControlName(Other.UnfixModuleName(sender.Substring(1, sender.Length - 1)), "movingnotesmod").ToLower(cul)]).propName.Length - 1));
        // Only the length decides which characters form the row number. Length 5 reads index 4,
        // length 6 reads indexes 4 and 5, and length 7 reads indexes 4 to 6. Any other length
        // leaves row at "0", so row 0 is read.
        nameLength =       note.Length.ToString(cul);
        // With a 5-character name, index 4 is its last character, so a name ending in "7" gives
        // row "7".
        if(nameLength == "5")
          {
            row =       note[4].ToString(cul);
          }
        else if(nameLength == "6")
          {
            // The two digit characters are kept in the a1 and a2 fields before being joined.
            var__movingnotesmod_a1 =       note[4].ToString(cul);
            var__movingnotesmod_a2 =     note[5].ToString(cul);
            // This is string concatenation, not addition: "1" and "2" give "12", not "3".
            row =           var__movingnotesmod_a1+var__movingnotesmod_a2;
          }
        else if(nameLength == "7")
          {
            // Three characters at indexes 4, 5 and 6 are read here, which is the whole tail of a
            // 7-character name.
            var__movingnotesmod_a1 =       note[4].ToString(cul);
            var__movingnotesmod_a2 =     note[5].ToString(cul);
            var__movingnotesmod_a3 =     note[6].ToString(cul);
            // For example "1", "0" and "5" join to "105", which the parse below turns into row
            // 105.
            row =           var__movingnotesmod_a1+var__movingnotesmod_a2+var__movingnotesmod_a3;
          }
          
       
        // Reset before the loop so the exit test only sees a match made on this click.
        matched = false;
        // The digits are parsed as a double and cast to int, so "12" becomes 12.0 and then row 12.
        // A non-numeric row throws FormatException, which the catch handles.
        pitch =       (string)((Telnorel.EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(row == "" ? 0 : double.Parse(row, cul)), true);
        // 1 = c
        // 2 = d
        // 3 = e
        // 4 = f 
        // 5 = g
        // 6 = a
        // 7 = b
        
        while (true)
          {
            // Pitch is compared as text, so a cell holding " 1" or "01" matches no branch and
            // leaves every button colour unchanged.
            if (pitch == "1")
            {
            // The button number is kept as text because each control key is built by concatenating
            // "n" with it.
            num = "1";
            // The comparison below is inclusive, so buttons n1 through n13, thirteen in all, are
            // reset.
            endValue = 13;
            
            // num was set on the line above, so the empty-string fallback never applies here and
            // the parse yields 1.
            pete		= num == "" ? 0 : double.Parse(num, cul);
            // For num "1" the key is "_" plus FixRuntimeControlName("n1", "movingnotesmod"),
            // lowercased. Color.FromArgb(-1) is opaque white.
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              // Pre-increment comes before the text conversion, so after n13 pete becomes 14, the
              // loop stops, and the leftover num "14" is overwritten next.
              num = (++pete).ToString(cul);
            }
            
            // The second range covers buttons n14 through n23, ten buttons.
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            // Color.FromArgb(-16777216) is opaque black.
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              // The loop ends once steve reaches 24.
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n1).BackColor = Color.FromArgb(-16776961);
			// n1 has just been painted opaque blue (FromArgb(-16776961)) after the first loop set
			// it white. The highlight has to follow both loops, or they would overwrite it. The
			// text ends with a space.
			__movingnotesmod_infotext.Text = "you pressed C ";
            // Marks the match so the loop exits on its first pass.
            matched = true;
            }
            else if (pitch == "2")
            {
            // Pitch 2 repeats the same two reset loops; only the highlighted button, n2, and the
            // text differ.
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n2).BackColor = Color.FromArgb(-16776961);
			// The label is written after the colours, so if a button lookup throws, the previous
			// label stays.
			__movingnotesmod_infotext.Text = "you pressed D ";
            matched = true;
            }
            else if (pitch == "3")
            {
            // Each branch rebuilds num and the counters from scratch, so nothing carries over from
            // an earlier branch or an earlier click.
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n3).BackColor = Color.FromArgb(-16776961);
			// Highlights n3 with the text "E".
			__movingnotesmod_infotext.Text = "you pressed E ";
            matched = true;
            }
            else if (pitch == "4")
            {
            // Same white then black reset as the branches above.
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n4).BackColor = Color.FromArgb(-16776961);
			// Highlights n4 with the text "F".
			__movingnotesmod_infotext.Text = "you pressed F ";
            matched = true;
            }
            else if (pitch == "5")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n5).BackColor = Color.FromArgb(-16776961);
			// Highlights n5 with the text "G".
			__movingnotesmod_infotext.Text = "you pressed G ";
            matched = true;
            }
            else if (pitch == "6")
            {
            // Every branch visits all 23 button keys, so one missing button makes any pitch fail
            // into the catch.
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n6).BackColor = Color.FromArgb(-16776961);
			// Highlights n6 with the text "A".
			__movingnotesmod_infotext.Text = "you pressed A ";
            matched = true;
            }
            else if (pitch == "7")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n7).BackColor = Color.FromArgb(-16776961);
			// Highlights n7 with the text "B", ending the run of single letters that began at
			// pitch 1.
			__movingnotesmod_infotext.Text = "you pressed B ";
            matched = true;
            }
            else if (pitch == "8")
            {
            // From here the single-letter texts start again with a new set of buttons.
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n8).BackColor = Color.FromArgb(-16776961);
			// Pitch 8 shows the same "C" text as pitch 1; only the blue button, n8 instead of n1,
			// tells the two apart. Pitches 9–13 likewise repeat the texts of pitches 2–6.
			__movingnotesmod_infotext.Text = "you pressed C ";
            matched = true;
            }
            else if (pitch == "9")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n9).BackColor = Color.FromArgb(-16776961);
			// Same "D" text as pitch 2, with n9 highlighted.
			__movingnotesmod_infotext.Text = "you pressed D ";
            matched = true;
            }
            else if (pitch == "10")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n10).BackColor = Color.FromArgb(-16776961);
			// Same "E" text as pitch 3, with n10 highlighted.
			__movingnotesmod_infotext.Text = "you pressed E ";
            matched = true;
            }
            else if (pitch == "11")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n11).BackColor = Color.FromArgb(-16776961);
			// Same "F" text as pitch 4, with n11 highlighted.
			__movingnotesmod_infotext.Text = "you pressed F ";
            matched = true;
            }
            else if (pitch == "12")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n12).BackColor = Color.FromArgb(-16776961);
			// Same "G" text as pitch 5, with n12 highlighted.
			__movingnotesmod_infotext.Text = "you pressed G ";
            matched = true;
            }
            else if (pitch == "13")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n13).BackColor = Color.FromArgb(-16776961);
			// n13 is the last button of the first range, so the loop sets it white at pete 13
			// before this branch paints it blue.
			__movingnotesmod_infotext.Text = "you pressed A ";
            matched = true;
            }
            else if (pitch == "14")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n14).BackColor = Color.FromArgb(-16776961);
			// From pitch 14 on, the texts give two names. The highlighted n14 lies in the second
			// range, so the loop just above sets it black before it turns blue.
			__movingnotesmod_infotext.Text = "you pressed C# or Db ";
            matched = true;
            }
            else if (pitch == "15")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n15).BackColor = Color.FromArgb(-16776961);
			// Highlights n15 with "D# or Eb".
			__movingnotesmod_infotext.Text = "you pressed D# or Eb ";
            matched = true;
            }
            else if (pitch == "16")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n16).BackColor = Color.FromArgb(-16776961);
			// Highlights n16 with "F# or Gb".
			__movingnotesmod_infotext.Text = "you pressed F# or Gb ";
            matched = true;
            }
            else if (pitch == "17")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n17).BackColor = Color.FromArgb(-16776961);
			// Highlights n17 with "G# or Ab".
			__movingnotesmod_infotext.Text = "you pressed G# or Ab ";
            matched = true;
            }
            else if (pitch == "18")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n18).BackColor = Color.FromArgb(-16776961);
			// Highlights n18 with "A# or Bb".
			__movingnotesmod_infotext.Text = "you pressed A# or Bb ";
            matched = true;
            }
            else if (pitch == "19")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n19).BackColor = Color.FromArgb(-16776961);
			// Pitch 19 reuses pitch 14's text; pitches 19–23 repeat the texts of pitches 14–18 on
			// buttons n19–n23.
			__movingnotesmod_infotext.Text = "you pressed C# or Db ";
            matched = true;
            }
            else if (pitch == "20")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n20).BackColor = Color.FromArgb(-16776961);
			// Same text as pitch 15, with n20 highlighted.
			__movingnotesmod_infotext.Text = "you pressed D# or Eb ";
            matched = true;
            }
            else if (pitch == "21")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n21).BackColor = Color.FromArgb(-16776961);
			// Same text as pitch 16, with n21 highlighted.
			__movingnotesmod_infotext.Text = "you pressed F# or Gb ";
            matched = true;
            }
            else if (pitch == "22")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n22).BackColor = Color.FromArgb(-16776961);
			// Same text as pitch 17, with n22 highlighted.
			__movingnotesmod_infotext.Text = "you pressed G# or Ab ";
            matched = true;
            }
            else if (pitch == "23")
            {
            num = "1";
            endValue = 13;
            
            pete		= num == "" ? 0 : double.Parse(num, cul);
            while(pete <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-1);
              num = (++pete).ToString(cul);
            }
            
            num = "14";
            endValue = 23;
            
            steve		= num == "" ? 0 : double.Parse(num, cul);
            while(steve <= endValue)
            {
			((Telnorel.EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("n" + num, "movingnotesmod").ToLower(cul)]).BackColor = Color.FromArgb(-16777216);
              num = (++steve).ToString(cul);
            }
            
			((Control)__movingnotesmod_n23).BackColor = Color.FromArgb(-16776961);
			// n23 is the last button of the second range, set black at steve 23 and then blue
			// here.
			__movingnotesmod_infotext.Text = "you pressed A# or Bb ";
            matched = true;
            }
			
            // Exits after any match, and also whenever pitch is not "", even if nothing matched.
            // Only an empty pitch gets a second pass, as "0", which matches no branch but is
            // non-empty, so the loop runs at most twice. A null cell value also differs from ""
            // and exits at once.
            if (matched || (pitch != ""))
              {
                break;
              }
			
              // Setting pitch to "0" guarantees the next pass leaves through the break above
              // without changing any button.
              pitch = "0";
            
          }

			((Control)__movingnotesmod_panel9).Visible = true;
      }
			catch (Exception exc) {		ShowError(exc, "_movingnotesmod_noteclicked");	FunctionReturnValue = ""; }
			// Reached both after success and after the catch, and returns "" in either case.
			return FunctionReturnValue;
		}

#pragma warning restore 169, 219, 420
	}
}
