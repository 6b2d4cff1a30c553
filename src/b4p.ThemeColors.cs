/*
 * Recolors parts of the movingnotesmod screen from color names typed into four text boxes:
 * background, buttons, notes and clef, handled in that order. Each non-empty box is matched
 * exactly against a fixed list of lowercase names, and each name maps to one ARGB integer that is
 * the same in all four lists. The background section paints four panels found through htControls,
 * plus panel6 and three named controls. The buttons section paints applybutton and then copies its
 * color to the other buttons. The note section only stores its value in a class-level string; the
 * clef section stores its value and then paints sharp1 to sharp5 and gclef. An exception stops the
 * remaining sections and is passed to ShowError, and the method returns an empty string on both
 * paths.
 */
using Telnorel.EnhancedControls;
using System;
using System.Windows.Forms;

  namespace Telnorel
{
  public partial class b4p
  {
    /// <summary>
    /// Takes no arguments and reads the text boxes directly, so the controls and the htControls
    /// entries it looks up must exist before it runs. The returned string carries no information.
    /// </summary>
    private string __movingnotesmod_applybutton_click()
    {
      // Loop index kept as text because the panel and sharp controls are found by joining it into
      // a name. Every loop sets it to "1" before use, so its empty starting value is never parsed.
      string var__movingnotesmod_i = "";
      // Each color branch declares its own limit and counter pair. All of them hold the same
      // values (start 1, limit 4), so changing how many panels get colored means editing every
      // branch.
      double beigeLimit;
      double beigeCounter;
      double blueLimit;
      double blueCounter;
      double brownLimit;
      double brownCounter;
      double cyanLimit;
      double cyanCounter;
      double goldLimit;
      double goldCounter;
      double greenLimit;
      double greenCounter;
      double grayLimit;
      double grayCounter;
      double orangeLimit;
      double orangeCounter;
      double pinkLimit;
      double pinkCounter;
      double purpleLimit;
      double purpleCounter;
      double redLimit;
      double redCounter;
      double silverLimit;
      double silverCounter;
      double whiteLimit;
      double whiteCounter;
      double yellowLimit;
      double yellowCounter;
      // Separate pair for the clef section; its limit of 5 makes that loop visit sharp1 through
      // sharp5.
      double sharpLimit;
      double sharpCounter;
      // Return value. It is set to an empty string on both the normal and the error path.
      string var__movingnotesmod_str;
      // One try block covers all four sections. An exception in an earlier section skips the later
      // ones, and any colors already applied stay in place.
      try
      {
        // Holds the incremented counter in the beige and sharp loops; the other color branches
        // each use their own local for the same step.
        double nextIndex;
        // Turns the empty-text test into "True" or "False" and compares the result with "True", so
        // the section runs only when the background box has some text. An empty box changes
        // nothing and shows no message.
        if (((((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "").ToString((IFormatProvider)cul) != "True" ? 1 : 0) != 0)
        {
          // Names are compared with exact, case-sensitive equality. "Beige" or "beige " do not
          // match and fall through to the error message at the end of this chain.
          if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "beige")
          {
            // Starts the panel index at 1; the next lines parse this text into the numeric
            // counter.
            var__movingnotesmod_i = "1";
            // With the <= test below, a limit of 4 visits indices 1, 2, 3 and 4, so the loop
            // colors Panel1 to Panel4.
            beigeLimit = 4;
            // The empty check guards the parse, but the index was just set to "1", so the counter
            // always starts at 1.
            beigeCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            // Each pass builds a key: "Panel" plus the index goes through
            // Other.FixRuntimeControlName with "movingnotesmod", is lowercased with cul and gets
            // "_" in front. That control's BackColor is then set. If the lookup does not give back
            // a panel, the resulting exception goes to the catch block.
            while (beigeCounter <= beigeLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-526370);
              // Increments the counter and keeps the new value; after the Panel1 pass, for
              // example, the counter becomes 2.
              nextIndex = beigeCounter = beigeCounter + 1;
              // Turns the counter back into the text index for the next key. Whole-number doubles
              // format with no decimal part, so 2 becomes "2" and the next key is built from
              // "Panel2".
              var__movingnotesmod_i = nextIndex.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-526370);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-526370);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-526370);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-526370);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "black")
          {
            // Black is refused for the background. No control changes color, but panel6 is still
            // refreshed after the chain.
            MessageBox.Show("black color cannot be applied.", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "blue")
          {
            // Blue branch. It uses the same loop as beige; only the ARGB value differs, and that
            // value goes to all eight controls (four panels and four fixed controls).
            var__movingnotesmod_i = "1";
            blueLimit = 4;
            blueCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            // The loop ends once the counter reaches 5, right after Panel4 has been set.
            while (blueCounter <= blueLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-16776961);
              // Branch-local variable for the increment; it plays the part nextIndex plays in the
              // beige branch.
              double blueNext = blueCounter = blueCounter + 1;
              var__movingnotesmod_i = blueNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-16776961);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-16776961);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-16776961);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-16776961);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "brown")
          {
            // Brown branch: the same eight-control pattern with its own counter pair. The brown
            // value matches the brown entry in the buttons, note and clef chains.
            var__movingnotesmod_i = "1";
            brownLimit = 4;
            brownCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            // The exit test is the same as in every color branch: the counter goes from 1 to 4 and
            // the loop stops at 5.
            while (brownCounter <= brownLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-5953495);
              double brownNext = brownCounter = brownCounter + 1;
              var__movingnotesmod_i = brownNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-5953495);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-5953495);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-5953495);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-5953495);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "cyan")
          {
            // Cyan branch: same structure. Its value, like every color value here, is repeated in
            // all four chains, so a change to one must be copied to the other three.
            var__movingnotesmod_i = "1";
            cyanLimit = 4;
            cyanCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (cyanCounter <= cyanLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-16711681);
              double cyanNext = cyanCounter = cyanCounter + 1;
              var__movingnotesmod_i = cyanNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-16711681);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-16711681);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-16711681);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-16711681);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "gold")
          {
            // Gold branch: same structure and the same Panel1 to Panel4 range.
            var__movingnotesmod_i = "1";
            goldLimit = 4;
            goldCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (goldCounter <= goldLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-10496);
              double goldNext = goldCounter = goldCounter + 1;
              var__movingnotesmod_i = goldNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-10496);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-10496);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-10496);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-10496);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "green")
          {
            // Green branch: same structure; the index restarts at "1", so nothing left over from
            // an earlier call affects the keys.
            var__movingnotesmod_i = "1";
            greenLimit = 4;
            greenCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (greenCounter <= greenLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-16743936);
              double greenNext = greenCounter = greenCounter + 1;
              var__movingnotesmod_i = greenNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-16743936);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-16743936);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-16743936);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-16743936);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "gray")
          {
            // Gray branch: same structure with the gray value.
            var__movingnotesmod_i = "1";
            grayLimit = 4;
            grayCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (grayCounter <= grayLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-8093052);
              double grayNext = grayCounter = grayCounter + 1;
              var__movingnotesmod_i = grayNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-8093052);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-8093052);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-8093052);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-8093052);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "orange")
          {
            // Orange branch: same structure with the orange value.
            var__movingnotesmod_i = "1";
            orangeLimit = 4;
            orangeCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (orangeCounter <= orangeLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-23040);
              double orangeNext = orangeCounter = orangeCounter + 1;
              var__movingnotesmod_i = orangeNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-23040);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-23040);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-23040);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-23040);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "pink")
          {
            // Pink branch: same structure with the pink value.
            var__movingnotesmod_i = "1";
            pinkLimit = 4;
            pinkCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (pinkCounter <= pinkLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-15410);
              double pinkNext = pinkCounter = pinkCounter + 1;
              var__movingnotesmod_i = pinkNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-15410);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-15410);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-15410);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-15410);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "purple")
          {
            // Purple branch. Unlike the note and clef chains, this chain has no "violet" alias.
            var__movingnotesmod_i = "1";
            purpleLimit = 4;
            purpleCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (purpleCounter <= purpleLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-8126332);
              double purpleNext = purpleCounter = purpleCounter + 1;
              var__movingnotesmod_i = purpleNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-8126332);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-8126332);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-8126332);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-8126332);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "red")
          {
            // Red branch: same structure with the red value.
            var__movingnotesmod_i = "1";
            redLimit = 4;
            redCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (redCounter <= redLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-65536);
              double redNext = redCounter = redCounter + 1;
              var__movingnotesmod_i = redNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-65536);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-65536);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-65536);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-65536);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "silver")
          {
            // Silver branch: same structure with the silver value.
            var__movingnotesmod_i = "1";
            silverLimit = 4;
            silverCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (silverCounter <= silverLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-3750970);
              double silverNext = silverCounter = silverCounter + 1;
              var__movingnotesmod_i = silverNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-3750970);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-3750970);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-3750970);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-3750970);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "white")
          {
            // White branch: same structure with the white value.
            var__movingnotesmod_i = "1";
            whiteLimit = 4;
            whiteCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (whiteCounter <= whiteLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-1);
              double whiteNext = whiteCounter = whiteCounter + 1;
              var__movingnotesmod_i = whiteNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-1);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-1);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-1);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-1);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text == "yellow")
          {
            // Yellow branch, the last accepted name before the error message.
            var__movingnotesmod_i = "1";
            yellowLimit = 4;
            yellowCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
            while (yellowCounter <= yellowLimit)
            {
              ((System.Windows.Forms.Control)(CEnhancedPanel)htControls[("_" + Other.FixRuntimeControlName("Panel" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).BackColor = System.Drawing.Color.FromArgb(-256);
              double yellowNext = yellowCounter = yellowCounter + 1;
              var__movingnotesmod_i = yellowNext.ToString((IFormatProvider)cul);
            }
            ((System.Windows.Forms.Control)__movingnotesmod_panel6).BackColor = System.Drawing.Color.FromArgb(-256);
            ((System.Windows.Forms.Control)__movingnotesmod_beatsoundenabler).BackColor = System.Drawing.Color.FromArgb(-256);
            ((System.Windows.Forms.Control)__movingnotesmod_letterguide).BackColor = System.Drawing.Color.FromArgb(-256);
            ((System.Windows.Forms.Control)__movingnotesmod_keylights).BackColor = System.Drawing.Color.FromArgb(-256);
          }
          else
          {
            // Any other non-empty text lands here, including accepted names in other letter case.
            // The message echoes the typed text back, and no color changes.
            MessageBox.Show(((System.Windows.Forms.Control)__movingnotesmod_bgtextbox).Text + " is not allowed or maybe you typed the color in wrong format. A color should be written all in small letters e.g. red.", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
          }
          ((System.Windows.Forms.Control)__movingnotesmod_panel6).Refresh();
        }
        // Same empty-text test for the buttons box. When it is empty, neither applybutton nor the
        // buttons that copy its color are touched.
        if (((((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "").ToString((IFormatProvider)cul) != "True" ? 1 : 0) != 0)
        {
          // Only applybutton takes its color from the name. After the chain, every other listed
          // button copies applybutton's BackColor through a ToArgb and FromArgb round trip.
          if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "beige")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-526370);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "black")
          {
            // Black is refused here too. applybutton keeps its current color, but the copy step
            // after the chain still runs and spreads that existing color.
            MessageBox.Show("black color cannot be applied.", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "blue")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-16776961);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "brown")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-5953495);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "cyan")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-16711681);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "gold")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-10496);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "green")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-16743936);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "gray")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-8093052);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "orange")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-23040);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "pink")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-15410);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "purple")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-8126332);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "red")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-65536);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "silver")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-3750970);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "white")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-1);
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text == "yellow")
          {
            ((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor = System.Drawing.Color.FromArgb(-256);
          }
          else
          {
            // After this message applybutton is unchanged, yet the copy step still runs. For
            // example, if red was applied earlier, every listed button is set to red again.
            MessageBox.Show(((System.Windows.Forms.Control)__movingnotesmod_buttonstextbox).Text + " is not allowed or maybe you typed the color in wrong format. A color should be written all in small letters e.g. red.", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
          }
          ((System.Windows.Forms.Control)__movingnotesmod_button1).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_defaultbutton).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_defaultbutton2).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_donebutton).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_downcontrol).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_gamesettings).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_hardkeys).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_heightdec).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_heightinc).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_keyboardsettings).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_keyboardsettings2).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_leftcontrol).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_lettersbutton).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_linktodonebutton).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_linktostartgamebutton).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_rightcontrol).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_rlleftloc).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_rlrightloc).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_rlwidthdec).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_rlwidthinc).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_staffsettings).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_staffsettings2).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_staffsettingsdefault).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_staffsettingsdone).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_theme1button).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_theme2button).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_themedonebutton).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
          ((System.Windows.Forms.Control)__movingnotesmod_upcontrol).BackColor = System.Drawing.Color.FromArgb(((System.Windows.Forms.Control)__movingnotesmod_applybutton).BackColor.ToArgb());
        }
        // The note section only records a value and recolors no control. Empty text leaves the
        // stored note color as it was.
        if (((((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "").ToString((IFormatProvider)cul) != "True" ? 1 : 0) != 0)
        {
          // Unlike the background and buttons chains, this chain accepts black and stores it like
          // any other color.
          if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "beige")
          {
            // Stored as the decimal text of the ARGB integer in a class-level field, so whatever
            // reads it must parse it back, as the clef loop below does for its own field.
            var__movingnotesmod_notecolor = "-526370";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "black")
          {
            // Black's value, which is accepted only in the note and clef sections.
            var__movingnotesmod_notecolor = "-16777216";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "blue")
          {
            // Each accepted name overwrites the field; the last valid apply wins.
            var__movingnotesmod_notecolor = "-16776961";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "brown")
          {
            // Same brown value as in the background and buttons chains, here kept as text.
            var__movingnotesmod_notecolor = "-5953495";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "cyan")
          {
            var__movingnotesmod_notecolor = "-16711681";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "gold")
          {
            var__movingnotesmod_notecolor = "-10496";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "green")
          {
            var__movingnotesmod_notecolor = "-16743936";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "gray")
          {
            // Gray's value as text; the other names follow the same pattern.
            var__movingnotesmod_notecolor = "-8093052";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "orange")
          {
            var__movingnotesmod_notecolor = "-23040";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "pink")
          {
            var__movingnotesmod_notecolor = "-15410";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "purple" || ((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "violet")
          {
            // "violet" is an alias found only in the note and clef chains. Typing it into the
            // background or buttons box brings up the error message there.
            var__movingnotesmod_notecolor = "-8126332";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "red")
          {
            var__movingnotesmod_notecolor = "-65536";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "silver")
          {
            var__movingnotesmod_notecolor = "-3750970";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "white")
          {
            // White's value, stored as text like the rest.
            var__movingnotesmod_notecolor = "-1";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_notetextbox).Text == "yellow")
          {
            // There is no final else, so an unknown note name is ignored without a message and the
            // previous note color stays.
            var__movingnotesmod_notecolor = "-256";
          }
        }
        // Clef section: chooses a value as the note section does, then applies it at once to
        // sharp1 to sharp5 and gclef.
        if (((((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "").ToString((IFormatProvider)cul) != "True" ? 1 : 0) != 0)
        {
          // Same name list as the note chain, including black and the violet alias, with no
          // message for unknown names.
          if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "beige")
          {
            // Stored as text in a class-level field that the loop below parses on every pass.
            var__movingnotesmod_clefcolor = "-526370";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "black")
          {
            // Black is accepted for the clef, as it is for notes.
            var__movingnotesmod_clefcolor = "-16777216";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "blue")
          {
            var__movingnotesmod_clefcolor = "-16776961";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "brown")
          {
            var__movingnotesmod_clefcolor = "-5953495";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "cyan")
          {
            var__movingnotesmod_clefcolor = "-16711681";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "gold")
          {
            var__movingnotesmod_clefcolor = "-10496";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "green")
          {
            var__movingnotesmod_clefcolor = "-16743936";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "gray")
          {
            var__movingnotesmod_clefcolor = "-8093052";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "orange")
          {
            var__movingnotesmod_clefcolor = "-23040";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "pink")
          {
            var__movingnotesmod_clefcolor = "-15410";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "purple" || ((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "violet")
          {
            // The alias pair maps to the same value as in the note chain.
            var__movingnotesmod_clefcolor = "-8126332";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "red")
          {
            var__movingnotesmod_clefcolor = "-65536";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "silver")
          {
            var__movingnotesmod_clefcolor = "-3750970";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "white")
          {
            var__movingnotesmod_clefcolor = "-1";
          }
          else if (((System.Windows.Forms.Control)__movingnotesmod_cleftextbox).Text == "yellow")
          {
            // An unknown clef name leaves the field as it was, so the loop below reapplies the
            // previous clef color. If the field is empty, the parse guard turns it into 0.
            var__movingnotesmod_clefcolor = "-256";
          }
          // Unlike the color branches, the clef loop runs whenever the box has text, whether or
          // not a name matched.
          var__movingnotesmod_i = "1";
          // A limit of 5 with <= visits sharp1 through sharp5.
          sharpLimit = 5;
          // Starts the counter at 1, the same way the panel loops do.
          sharpCounter = var__movingnotesmod_i == "" ? 0 : double.Parse(var__movingnotesmod_i, (IFormatProvider)cul);
          // Each pass finds the control with the same key scheme as the panels, with "sharp" as
          // the prefix. It casts the control to CEnhancedImageButton and sets ForeColor instead of
          // BackColor. The stored text is parsed with cul and cast to int, so "-65536" becomes
          // -65536.
          while (sharpCounter <= sharpLimit)
          {
            ((CEnhancedImageButton)htControls[("_" + Other.FixRuntimeControlName("sharp" + var__movingnotesmod_i, "movingnotesmod").ToLower(cul))]).ForeColor = System.Drawing.Color.FromArgb((int)(var__movingnotesmod_clefcolor == "" ? 0 : double.Parse(var__movingnotesmod_clefcolor, (IFormatProvider)cul)));
            // Reuses nextIndex from the background section. It is written here before being read,
            // so any leftover value does not matter.
            nextIndex = sharpCounter = sharpCounter + 1;
            // Becomes "2" through "6" across the passes; "6" is built, but the loop ends before
            // using it.
            var__movingnotesmod_i = nextIndex.ToString((IFormatProvider)cul);
          }
          // The G clef gets the same ForeColor as the sharps, parsed again from the same field.
          __movingnotesmod_gclef.ForeColor = System.Drawing.Color.FromArgb((int)(var__movingnotesmod_clefcolor == "" ? 0 : double.Parse(var__movingnotesmod_clefcolor, (IFormatProvider)cul)));
        }
        // Normal-path result; nothing in the try block assigns any other value.
        var__movingnotesmod_str = "";
      }
      catch (Exception exc)
      {
        // Reports the exception with the handler's name as a label and then goes on to return.
        // Sections after the failing one do not run.
        ShowError(exc, "_movingnotesmod_applybutton_click");
        // The error path returns the same empty string as the normal path.
        var__movingnotesmod_str = "";
      }
      // Both paths reach this point with an empty string.
      return var__movingnotesmod_str;
    }
  }
}
