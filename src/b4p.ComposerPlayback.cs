/*
 * Prepares and drives playback of a composed note sequence held in the composer table control. The
 * play method loads one wave file into each of 26 sound fields and, for one clef value, sets them
 * all to a fixed frequency. It then configures the tempo trackbar and starts timer3 at the
 * trackbar value. When note following is on, it slides every note image and its line images
 * sideways so that the first note sits at x 60. Each timer3 tick reads the nPitch of the row
 * indexed by the notetimectr text and plays the sound field whose number equals that pitch through
 * the shared speaker. Both methods trap every exception, report it through ShowError and return an
 * empty string.
 */
using System;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
namespace Telnorel {
public partial class b4p {
/// <summary>
/// Does nothing but return "" when the composer table's default view has no rows, so the sounds,
/// trackbar and timer are left untouched in that case. The sounds must be loaded here before
/// timer3_tick runs, since the tick selects soundN by pitch number and calls its Value directly.
/// </summary>
private string __movingnotesmod_playcomposed() {
// These hold the current row's note number and its two line-image numbers, and are used only
// inside the follow-notes loop.
string _nbr="";
string _lin1="";
string _lin2="";
try {
// The row count is compared as a cul-formatted string against "0", so any nonempty view passes. A
// DataView filter that hides every row skips playback the same way an empty table does.
if (((CEnhancedTable)htControls[("__movingnotesmod_composertable")]).dataTable.DefaultView.Count.ToString(cul) != "0") { 
// Fields 1 to 13 get the files without the trailing s, 14 to 23 the files with it, then 24 to 26
// get B2, C3 and C3s. The field number is the pitch value that timer3_tick matches, so reordering
// these lines changes which file each stored pitch plays.
__movingnotesmod_sound1.load(b4pdir+"\\wavC1.wav");
__movingnotesmod_sound2.load(b4pdir+"\\wavD1.wav");
__movingnotesmod_sound3.load(b4pdir+"\\wavE1.wav");
__movingnotesmod_sound4.load(b4pdir+"\\wavF1.wav");
__movingnotesmod_sound5.load(b4pdir+"\\wavG1.wav");
__movingnotesmod_sound6.load(b4pdir+"\\wavA1.wav");
__movingnotesmod_sound7.load(b4pdir+"\\wavB1.wav");
__movingnotesmod_sound8.load(b4pdir+"\\wavC2.wav");
__movingnotesmod_sound9.load(b4pdir+"\\wavD2.wav");
__movingnotesmod_sound10.load(b4pdir+"\\wavE2.wav");
__movingnotesmod_sound11.load(b4pdir+"\\wavF2.wav");
__movingnotesmod_sound12.load(b4pdir+"\\wavG2.wav");
__movingnotesmod_sound13.load(b4pdir+"\\wavA2.wav");
__movingnotesmod_sound14.load(b4pdir+"\\wavC1s.wav");
__movingnotesmod_sound15.load(b4pdir+"\\wavD1s.wav");
__movingnotesmod_sound16.load(b4pdir+"\\wavF1s.wav");
__movingnotesmod_sound17.load(b4pdir+"\\wavG1s.wav");
__movingnotesmod_sound18.load(b4pdir+"\\wavA1s.wav");
__movingnotesmod_sound19.load(b4pdir+"\\wavC2s.wav");
__movingnotesmod_sound20.load(b4pdir+"\\wavD2s.wav");
__movingnotesmod_sound21.load(b4pdir+"\\wavF2s.wav");
__movingnotesmod_sound22.load(b4pdir+"\\wavG2s.wav");
__movingnotesmod_sound23.load(b4pdir+"\\wavA2s.wav");
__movingnotesmod_sound24.load(b4pdir+"\\wavB2.wav");
__movingnotesmod_sound25.load(b4pdir+"\\wavC3.wav");
__movingnotesmod_sound26.load(b4pdir+"\\wavC3s.wav");
// Only when the clef compares equal to "?" are all 26 sounds given a frequency; otherwise no
// frequency is set here.
if (LCompareEqual(var__movingnotesmod_clef,"?")) { 
// The literal is parsed with cul to 24000.0 and cast to uint 24000, and the same value goes to
// every sound.
__movingnotesmod_sound1.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound2.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound3.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound4.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound5.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound6.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound7.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound8.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound9.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound10.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound11.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound12.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound13.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound14.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound15.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound16.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound17.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound18.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound19.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound20.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound21.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound22.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound23.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound24.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound25.frequency((uint)(double)((double.Parse("24000", cul))));
__movingnotesmod_sound26.frequency((uint)(double)((double.Parse("24000", cul))));
 }
// Maximum is set before Minimum and Value last, leaving the trackbar at 2000 within the range 100
// to 4000. The timer interval below copies that value, so the first tick period is 2000.
__movingnotesmod_trackbar1.Maximum = 4000;
__movingnotesmod_trackbar1.SmallChange = 50;
__movingnotesmod_trackbar1.LargeChange = 100;
__movingnotesmod_trackbar1.Minimum = 100;
__movingnotesmod_trackbar1.Value = 2000;
// Parsing "true" enables timer3 before any note has been moved by the follow-notes loop.
__movingnotesmod_timer3.Enabled = bool.Parse(("True").ToLower(cul));
__movingnotesmod_timer3.Interval = __movingnotesmod_trackbar1.Value;
// The shift is the negated unscaled Left of the note named by row 0's nNumber, plus 60, so adding
// it to that note lands it at 60. Example: Left 400 with fixX 2 gives 200, so the shift is -140.
// The shift is kept as a cul string and reparsed for each control.
string _diffx = ((double)(((CEnhancedImageButton)htControls[("_" + Other.FixRuntimeControlName("nota" + (string)((CEnhancedTable)htControls[("__movingnotesmod_composertable")]).GetCell("nNumber" ,0 , true ) ,"movingnotesmod" ).ToLower(cul))]).Left / b4p.fixX) * -1 + 60).ToString(cul);
// The checkbox state and true are both turned into lowercase cul strings and compared, so the
// block runs only when follownotes is checked.
if ((__movingnotesmod_follownotes.Checked).ToString(b4p.cul).ToLower(b4p.cul) == (true).ToString(b4p.cul).ToLower(b4p.cul)) { 
{
double row = 0;
// lastRow is the count minus one, so the loop visits every visible row from 0. Every note is moved
// by the same shift, which keeps their spacing.
double lastRow = ((double)(((CEnhancedTable)htControls[("__movingnotesmod_composertable")]).dataTable.DefaultView.Count) - 1);
for (row = 0; row <= lastRow; row += 1) {
_nbr = (string)((CEnhancedTable)htControls[("__movingnotesmod_composertable")]).GetCell("nNumber" ,(int)(row) , true );
CEnhancedImageButton _note = ((CEnhancedImageButton)htControls[("_" + Other.FixRuntimeControlName("nota" + _nbr ,"movingnotesmod").ToLower(cul))]);
// Left is divided by fixX, shifted in unscaled units, multiplied back and truncated to int. With
// fixX 2, Left 600 and a shift of -140, this gives (300 - 140) * 2 = 320.
_note.Left = (int)((double)((((_note.Left) / (double)(b4p.fixX)) + (double.Parse(_diffx, cul))) * (double)(b4p.fixX)));
// An empty nLinya1 cell means the row has no first line image to move. Otherwise the image named
// 1linya plus that value gets the same shift as the note.
if (!((string)((CEnhancedTable)htControls[("__movingnotesmod_composertable")]).GetCell("nLinya1" ,(int)(row) , true ) == "")) { 
_lin1 = (string)((CEnhancedTable)htControls[("__movingnotesmod_composertable")]).GetCell("nLinya1" ,(int)(row) , true );
CEnhancedImage _lin = ((CEnhancedImage)htControls[("_" + Other.FixRuntimeControlName("1linya" + _lin1 ,"movingnotesmod").ToLower(cul))]);
((Control)_lin).Left = (int)((double)(((((Control)_lin).Left / (double)(b4p.fixX)) + (double.Parse(_diffx, cul))) * (double)(b4p.fixX)));
 }
// The second line column works the same way with the 2linya prefix, so both line images can move
// for one row.
if (!((string)((CEnhancedTable)htControls[("__movingnotesmod_composertable")]).GetCell("nLinya2" ,(int)(row) , true ) == "")) { 
_lin2 = (string)((CEnhancedTable)htControls[("__movingnotesmod_composertable")]).GetCell("nLinya2" ,(int)(row) , true );
CEnhancedImage _lin = ((CEnhancedImage)htControls[("_" + Other.FixRuntimeControlName("2linya" + _lin2 ,"movingnotesmod").ToLower(cul))]);
((Control)_lin).Left = (int)((double)(((((Control)_lin).Left / (double)(b4p.fixX)) + (double.Parse(_diffx, cul))) * (double)(b4p.fixX)));
 }
 }
}
 }
 }
// Returns "" on success as on failure, so callers cannot tell the two apart from the result.
return "";
 } catch (Exception ex) {
// Any exception thrown above is shown by ShowError with this method's name. Trackbar and timer
// changes already made stay in place.
ShowError(ex, "_movingnotesmod_playcomposed");
return "";
 }
}
/// <summary>
/// Plays at most one sound per tick. The nPitch of the row whose index is the notetimectr text
/// picks sound field N for pitch "N". This method reads notetimectr but never changes it.
/// </summary>
private string __movingnotesmod_timer3_tick()
{
string _h = "";
bool _g = false;
string _nota = "";
try {
_g = false;
// notetimectr.Text is parsed with cul and truncated to the row index, so "3" reads row 3.
// Non-numeric text throws and is reported by the catch.
_nota = (string)((CEnhancedTable)htControls[("__movingnotesmod_composertable")]).GetCell("nPitch" ,(int)(double.Parse(__movingnotesmod_notetimectr.Text, b4p.cul)) , true );
// The loop runs at most twice. A pitch of "1" to "26" plays and breaks on the first pass, and any
// other nonempty value, such as "27", plays nothing and also breaks. Only an empty pitch leads to
// a second pass.
while (true) {
if (_nota == "1") { 
// playSound's result is formatted with cul and parsed back to int to pick the speaker channel for
// this sound. Each pitch branch stores that channel in the channel field with its own number.
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound1.Value())).ToString(b4p.cul);
__movingnotesmod_channel1.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
// Every branch sets the same pan of 130 on its channel right after fetching it.
__movingnotesmod_channel1.Pan = (uint)(130);
// duration is called only after a sound has started, and at most once per tick.
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "2") { 
// The remaining branches repeat the pitch 1 steps with the matching fields: pitch "2" plays sound2
// through channel2, and so on up to "26".
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound2.Value())).ToString(b4p.cul);
__movingnotesmod_channel2.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel2.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "3") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound3.Value())).ToString(b4p.cul);
__movingnotesmod_channel3.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel3.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "4") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound4.Value())).ToString(b4p.cul);
__movingnotesmod_channel4.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel4.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "5") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound5.Value())).ToString(b4p.cul);
__movingnotesmod_channel5.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel5.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "6") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound6.Value())).ToString(b4p.cul);
__movingnotesmod_channel6.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel6.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "7") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound7.Value())).ToString(b4p.cul);
__movingnotesmod_channel7.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel7.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "8") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound8.Value())).ToString(b4p.cul);
__movingnotesmod_channel8.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel8.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "9") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound9.Value())).ToString(b4p.cul);
__movingnotesmod_channel9.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel9.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "10") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound10.Value())).ToString(b4p.cul);
__movingnotesmod_channel10.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel10.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "11") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound11.Value())).ToString(b4p.cul);
__movingnotesmod_channel11.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel11.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "12") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound12.Value())).ToString(b4p.cul);
__movingnotesmod_channel12.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel12.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "13") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound13.Value())).ToString(b4p.cul);
__movingnotesmod_channel13.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel13.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "14") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound14.Value())).ToString(b4p.cul);
__movingnotesmod_channel14.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel14.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "15") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound15.Value())).ToString(b4p.cul);
__movingnotesmod_channel15.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel15.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "16") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound16.Value())).ToString(b4p.cul);
__movingnotesmod_channel16.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel16.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "17") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound17.Value())).ToString(b4p.cul);
__movingnotesmod_channel17.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel17.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "18") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound18.Value())).ToString(b4p.cul);
__movingnotesmod_channel18.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel18.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "19") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound19.Value())).ToString(b4p.cul);
__movingnotesmod_channel19.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel19.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "20") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound20.Value())).ToString(b4p.cul);
__movingnotesmod_channel20.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel20.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "21") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound21.Value())).ToString(b4p.cul);
__movingnotesmod_channel21.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel21.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "22") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound22.Value())).ToString(b4p.cul);
__movingnotesmod_channel22.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel22.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "23") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound23.Value())).ToString(b4p.cul);
__movingnotesmod_channel23.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel23.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "24") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound24.Value())).ToString(b4p.cul);
__movingnotesmod_channel24.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel24.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "25") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound25.Value())).ToString(b4p.cul);
__movingnotesmod_channel25.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel25.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }else 
if (_nota == "26") { 
_h = (__movingnotesmod_speaker.playSound(__movingnotesmod_sound26.Value())).ToString(b4p.cul);
__movingnotesmod_channel26.Value = __movingnotesmod_speaker.channel((int)(double.Parse(_h, b4p.cul)));
__movingnotesmod_channel26.Pan = (uint)(130);
__movingnotesmod_duration();
_g = true;
 }
// _g is true only when a branch ran, so this test breaks on any played note and on any nonempty
// pitch.
if ((_g==true || !(_nota == ""))) {
break;}
// Reached only for an empty pitch. "0" fails every branch but is nonempty, so the next pass leaves
// the loop without playing anything.
_nota = "0";
 }
return "";
 } catch (Exception ex) {
// Errors are reported under this method's name and the tick returns "". Nothing here disables
// timer3, so it keeps firing after a failing row.
ShowError(ex, "_movingnotesmod_timer3_tick");
return "";
 }
}
}
}
