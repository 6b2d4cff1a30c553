/*
 * Lays out the game screen from the whole-note settings table and the mode strings, registering
 * each object it makes so the whole method can run again. Runtime tables enter htControls under
 * "__movingnotesmod_" keys after any old entry is removed. Library objects such as the bar,
 * bitmap, drawer, pen, sounds and channels are swapped by unregistering the old instance in
 * htObjectNames and naming the new one. Settings numbers are design units, multiplied by fixX or
 * fixY only when they reach a control. The note tables load before any settings row is read, and
 * the staff is sized and placed before the bitmap, clef and sharps use it.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using hssNET;
using ImageLib;
using Telnorel.EnhancedControls;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// This builds the game screen in order: data tables, loader and progress bar, staff
		/// bitmap, clef and sharps, sounds, the instrument keyboard, then the panels for the
		/// current game type. It returns "" whether it succeeds or fails.
		/// </summary>
		private string __movingnotesmod_enginesetup(){
			// A throw leaves every earlier step done and skips the rest. The loader panel, which
			// is hidden only near the end, then stays on screen, and the game form is not shown.
			try{
// All five sharps start hidden on every setup, and only the steps that follow can show them again.
__movingnotesmod_sharp1.Visible=bool.Parse((false).ToString(cul));
__movingnotesmod_sharp2.Visible=bool.Parse((false).ToString(cul));
__movingnotesmod_sharp3.Visible=bool.Parse((false).ToString(cul));
__movingnotesmod_sharp4.Visible=bool.Parse((false).ToString(cul));
__movingnotesmod_sharp5.Visible=bool.Parse((false).ToString(cul));
// This sets the bar left by an earlier setup, because the new one is built further down, so the
// field must already hold a bar when setup starts.
__movingnotesmod_progressbar.Value=100;
// The counters are kept as culture-formatted strings, so resetting one means assigning "0".
var__movingnotesmod_notecounter=(0).ToString(cul);
var__movingnotesmod_rowctr=(0).ToString(cul);
// Builds the htControls key of the game form, "_" plus the lowercased result of
// FixRuntimeControlName. Each table below repeats this lookup to find its parent.
String _movingnotesmod_contparadd=(Other.FixRuntimeControlName("gameForm","movingnotesmod")).ToLower(cul);
// The table's name is "_" plus the lowercased result for "table1", and that name is also the key
// it is stored under.
CEnhancedTable _movingnotesmod_table1=new CEnhancedTable(this,"_"+Other.FixRuntimeControlName("table1","movingnotesmod").ToLower(cul));
// Bounds are set in design units here. AddEvents calls Wire, which multiplies them by fixX and
// fixY when autoScale is on, so a Left of 60 with fixX 2 ends at 120 pixels.
_movingnotesmod_table1.Left = (int)(60);
_movingnotesmod_table1.Top = (int)(0);
_movingnotesmod_table1.Width = (int)(60);
_movingnotesmod_table1.Height = (int)(100);
((Control)htControls[("_"+_movingnotesmod_contparadd)]).Controls.Add(_movingnotesmod_table1);
// The entry is removed before it is added, so running setup again replaces the control registered
// under this name rather than adding a second entry with the same key. Later lookups use
// "__movingnotesmod_table1", so the name built above must lowercase to that string.
htControls.Remove(_movingnotesmod_table1.name);
// Hashtable.Add throws when the key already exists, so the Remove just before it is what lets
// setup run a second time.
htControls.Add(_movingnotesmod_table1.name,_movingnotesmod_table1);
// AddEvents must come after the bounds are set, or the scaling would act on the default size
// instead.
_movingnotesmod_table1.AddEvents();
((Control)(CEnhancedTable)htControls["__movingnotesmod_table1"]).Visible=bool.Parse((false).ToString(cul));
((CEnhancedTable)htControls["__movingnotesmod_table1"]).dataTable.Clear();
((CEnhancedTable)htControls["__movingnotesmod_table1"]).dataTable.AcceptChanges();
((CEnhancedTable)htControls["__movingnotesmod_table1"]).AddCol(typeof(System.Double),"nType",(int)(20*fixX),(false));
((CEnhancedTable)htControls["__movingnotesmod_table1"]).AddCol(typeof(System.Double),"nPitch",(int)(20*fixX),(false));
((Control)__movingnotesmod_loaderpanel).Visible=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_loaderpanel).BringToFront();
((Control)__movingnotesmod_loaderpanel).Top = (int)(0*fixY);
((Control)__movingnotesmod_loaderpanel).Left = (int)(0*fixX);
((Control)__movingnotesmod_loaderpanel).Width = (int)((var__movingnotesmod_fwidth==""?0:double.Parse(var__movingnotesmod_fwidth,cul))*fixX);
((Control)__movingnotesmod_loaderpanel).Height = (int)((var__movingnotesmod_fheight==""?0:double.Parse(var__movingnotesmod_fheight,cul))*fixY);
// htControls holds library objects as well as controls. On the first setup the entry is null, and
// nothing is unregistered.
if(htControls[("__movingnotesmod_progressbar")]!=null){
// The old bar is taken out of the name map first, so the replaced instance does not stay keyed
// there after a new one is registered under the same name.
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_progressbar")]);
}
// The bar is made again on every setup. It spans the full loader panel width, sits 25 design units
// down and is 10 high.
__movingnotesmod_progressbar=new ProgressBar.ProgressBar((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","loaderPanel"),(int)(0*fixX), (int)(25*fixY), (int)(((double)((Control)__movingnotesmod_loaderpanel).Width/fixX)*fixX), (int)(10*fixY));
// The bar is stored under the key tested above, so the next setup finds and unregisters this
// instance.
htControls[("__movingnotesmod_progressbar")]=__movingnotesmod_progressbar;
// The bar is named so that Raise can report its events under "__movingnotesmod_progressbar".
CEnhancedObject.htObjectNames[__movingnotesmod_progressbar]="__movingnotesmod_progressbar";
__movingnotesmod_progressbar.BringToFront();
__movingnotesmod_progressbar.Value=(int)(0);
__movingnotesmod_progressbar.Minimum=(int)(0);
// The four extra steps cover the four noteCalc table loads below, each of which adds exactly 1.
// For example, a note count of 20 gives a maximum of 24. If the note count text is not a number,
// the parse throws here and setup ends in the catch block.
__movingnotesmod_progressbar.Maximum=(int)(double.Parse(__movingnotesmod_notecount.Text,cul)+4);
// In random mode the clef text is set from the chosen clef and the upper bar is raised before the
// sharps are arranged.
if(LCompareEqual( ( var__movingnotesmod_gametype ), ( "random" ))){
// Both clef branches do the same work apart from the label text. A game type of "random" with any
// other clef leaves the label, the bar order and the sharps untouched.
if(LCompareEqual( ( var__movingnotesmod_clef ), ( "&" ))){
__movingnotesmod_gclef.Text = "&";
((Control)__movingnotesmod_upperbar).BringToFront();
__movingnotesmod_sharporganizer();
}
else if(LCompareEqual( ( var__movingnotesmod_clef ), ( "?" ))){
__movingnotesmod_gclef.Text = "?";
((Control)__movingnotesmod_upperbar).BringToFront();
__movingnotesmod_sharporganizer();
}
}
else if(LCompareEqual( ( var__movingnotesmod_gametype ), ( "songs" ))){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).LoadCSV(b4pdir+"\\songData.jr",","[0],bool.Parse((true).ToString(cul)),bool.Parse((true).ToString(cul)));
// The backup takes the song's own columns, so no player column of an earlier song stays behind.
__movingnotesmod_backuptable.LoadCSV(b4pdir+"\\songData.jr",","[0],bool.Parse((true).ToString(cul)),bool.Parse((false).ToString(cul)));
}
// The song rows were just loaded into table1 above, so the settings are read from the current
// song.
if(LCompareEqual( ( var__movingnotesmod_gametype ), ( "songs" ))){
// songData.jr must have a "settings" column with at least five rows. If it does not, GetCell fails
// here and the exception ends in the catch block.
var__movingnotesmod_keysignature = ((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("settings",(int)(4),bool.Parse((true).ToString(cul))));
((System.Windows.Forms.ListControl)__movingnotesmod_combobox1).SelectedIndex=(int)((double)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("settings",(int)(4),bool.Parse((false).ToString(cul)))-1);
// The box raises no selection change when the song keeps the last key, so the key is applied here too.
__movingnotesmod_sharprefresh();
}
// The same parent key is rebuilt for each table, and all of them hang on the game form.
String _movingnotesmod_contparadd3=(Other.FixRuntimeControlName("gameForm","movingnotesmod")).ToLower(cul);
// The four note tables are built the same way as table1 and differ only in name. Each one replaces
// its own earlier entry in htControls.
CEnhancedTable _movingnotesmod_wholenotetable=new CEnhancedTable(this,"_"+Other.FixRuntimeControlName("WholeNoteTable","movingnotesmod").ToLower(cul));
// A zero size keeps these tables from taking any room on the form, and the scaling in Wire leaves
// zero at zero.
_movingnotesmod_wholenotetable.Left = (int)(0);
_movingnotesmod_wholenotetable.Top = (int)(0);
_movingnotesmod_wholenotetable.Width = (int)(0);
_movingnotesmod_wholenotetable.Height = (int)(0);
((Control)htControls[("_"+_movingnotesmod_contparadd3)]).Controls.Add(_movingnotesmod_wholenotetable);
// The same replace-then-add step as for table1. The four note tables have zero size and are hidden
// below, because they only hold data.
htControls.Remove(_movingnotesmod_wholenotetable.name);
// The same Remove then Add applies to each of the four note tables, so a second setup does not
// throw on an existing key.
htControls.Add(_movingnotesmod_wholenotetable.name,_movingnotesmod_wholenotetable);
_movingnotesmod_wholenotetable.AddEvents();
String _movingnotesmod_contparadd4=(Other.FixRuntimeControlName("gameForm","movingnotesmod")).ToLower(cul);
CEnhancedTable _movingnotesmod_halfnotetable=new CEnhancedTable(this,"_"+Other.FixRuntimeControlName("HalfNoteTable","movingnotesmod").ToLower(cul));
_movingnotesmod_halfnotetable.Left = (int)(0);
_movingnotesmod_halfnotetable.Top = (int)(0);
_movingnotesmod_halfnotetable.Width = (int)(0);
_movingnotesmod_halfnotetable.Height = (int)(0);
((Control)htControls[("_"+_movingnotesmod_contparadd4)]).Controls.Add(_movingnotesmod_halfnotetable);
htControls.Remove(_movingnotesmod_halfnotetable.name);
htControls.Add(_movingnotesmod_halfnotetable.name,_movingnotesmod_halfnotetable);
_movingnotesmod_halfnotetable.AddEvents();
String _movingnotesmod_contparadd5=(Other.FixRuntimeControlName("gameForm","movingnotesmod")).ToLower(cul);
CEnhancedTable _movingnotesmod_quarternotetable=new CEnhancedTable(this,"_"+Other.FixRuntimeControlName("QuarterNoteTable","movingnotesmod").ToLower(cul));
_movingnotesmod_quarternotetable.Left = (int)(0);
_movingnotesmod_quarternotetable.Top = (int)(0);
_movingnotesmod_quarternotetable.Width = (int)(0);
_movingnotesmod_quarternotetable.Height = (int)(0);
((Control)htControls[("_"+_movingnotesmod_contparadd5)]).Controls.Add(_movingnotesmod_quarternotetable);
htControls.Remove(_movingnotesmod_quarternotetable.name);
htControls.Add(_movingnotesmod_quarternotetable.name,_movingnotesmod_quarternotetable);
_movingnotesmod_quarternotetable.AddEvents();
String _movingnotesmod_contparadd6=(Other.FixRuntimeControlName("gameForm","movingnotesmod")).ToLower(cul);
CEnhancedTable _movingnotesmod_eightnotetable=new CEnhancedTable(this,"_"+Other.FixRuntimeControlName("EightNoteTable","movingnotesmod").ToLower(cul));
_movingnotesmod_eightnotetable.Left = (int)(0);
_movingnotesmod_eightnotetable.Top = (int)(0);
_movingnotesmod_eightnotetable.Width = (int)(0);
_movingnotesmod_eightnotetable.Height = (int)(0);
((Control)htControls[("_"+_movingnotesmod_contparadd6)]).Controls.Add(_movingnotesmod_eightnotetable);
htControls.Remove(_movingnotesmod_eightnotetable.name);
htControls.Add(_movingnotesmod_eightnotetable.name,_movingnotesmod_eightnotetable);
_movingnotesmod_eightnotetable.AddEvents();
((Control)(CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).Visible=bool.Parse((false).ToString(cul));
((Control)(CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).Visible=bool.Parse((false).ToString(cul));
((Control)(CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).Visible=bool.Parse((false).ToString(cul));
((Control)(CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).Visible=bool.Parse((false).ToString(cul));
((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).LoadCSV("noteCalc1.csv",","[0],bool.Parse((true).ToString(cul)),bool.Parse((true).ToString(cul)));
// Each of the four table loads adds one progress step and sleeps 200 ms, so together they add at
// least 800 ms to setup.
__movingnotesmod_progressbar.Value = (int)(__movingnotesmod_progressbar.Value+1);
// The label is set once for all four loads. Unlike songData.jr and the sound files, the noteCalc
// names carry no b4pdir prefix and are passed to Other.FullPath as given.
__movingnotesmod_label27.Text = "loading Settings";
Thread.Sleep(200);
((CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).LoadCSV("noteCalc2.csv",","[0],bool.Parse((true).ToString(cul)),bool.Parse((true).ToString(cul)));
__movingnotesmod_progressbar.Value = (int)(__movingnotesmod_progressbar.Value+1);
Thread.Sleep(200);
((CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).LoadCSV("noteCalc3.csv",","[0],bool.Parse((true).ToString(cul)),bool.Parse((true).ToString(cul)));
__movingnotesmod_progressbar.Value = (int)(__movingnotesmod_progressbar.Value+1);
Thread.Sleep(200);
((CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).LoadCSV("noteCalc4.csv",","[0],bool.Parse((true).ToString(cul)),bool.Parse((true).ToString(cul)));
__movingnotesmod_progressbar.Value = (int)(__movingnotesmod_progressbar.Value+1);
Thread.Sleep(200);
// Row 0 of each note table holds that note type's size, and it is kept as a string.
var__movingnotesmod_notesizewholenote = ((string)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(0),bool.Parse((true).ToString(cul))));
// Each size string is copied as stored, with no parse, so later code receives the table's text.
var__movingnotesmod_notesizehalfnote = ((string)((CEnhancedTable)htControls["__movingnotesmod_halfnotetable"]).GetCell("settings",(int)(0),bool.Parse((true).ToString(cul))));
var__movingnotesmod_notesizequarternote = ((string)((CEnhancedTable)htControls["__movingnotesmod_quarternotetable"]).GetCell("settings",(int)(0),bool.Parse((true).ToString(cul))));
var__movingnotesmod_notesizeeightnote = ((string)((CEnhancedTable)htControls["__movingnotesmod_eightnotetable"]).GetCell("settings",(int)(0),bool.Parse((true).ToString(cul))));
((Control)__movingnotesmod_mainstaff).Height = (int)((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(1),bool.Parse((false).ToString(cul)))*fixY);
// The bar restarts at 0 for the drawing and sound phase. The load steps above only moved it up to
// 4.
__movingnotesmod_progressbar.Value=(int)(0);
((Control)__movingnotesmod_loaderpanel).BringToFront();
((Control)__movingnotesmod_loaderpanel).Visible=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_invisibleline1).Top = (int)(((double)(((Control)__movingnotesmod_upperbar).Height/fixY))*fixY);
((Control)__movingnotesmod_invisibleline1).Height = (int)(((double)((((Control)__movingnotesmod_panel1).Top/fixY)-(((Control)__movingnotesmod_upperbar).Height/fixY)))*fixY);
// The mainstaff height was set from whole-note settings row 1, so the bitmap height comes from
// that row. A row 1 value of 80 with fixY 1.5 gives a staff 120 pixels high and a bitmap 80 high.
if(htControls[("__movingnotesmod_bitmap1")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_bitmap1")]);
}
// The bitmap is sized in design units (pixels divided by fixX or fixY), so everything drawn on it
// uses unscaled coordinates.
__movingnotesmod_bitmap1=new ImageLib.Bitmap((int)((double)(((Control)__movingnotesmod_mainstaff).Width/fixX)),(int)((double)(((Control)__movingnotesmod_mainstaff).Height/fixY)));
// The bitmap, drawer, brush and pen follow the same replace and name pattern as the bar, in that
// order.
htControls[("__movingnotesmod_bitmap1")]=__movingnotesmod_bitmap1;
CEnhancedObject.htObjectNames[__movingnotesmod_bitmap1]="__movingnotesmod_bitmap1";
if(htControls[("__movingnotesmod_drawer")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_drawer")]);
}
// The staff lines below go through this drawer onto bitmap1's Value, which drawImage later copies
// onto the form's layer.
__movingnotesmod_drawer=new Drawer(__movingnotesmod_bitmap1.Value,mainForm);
htControls[("__movingnotesmod_drawer")]=__movingnotesmod_drawer;
CEnhancedObject.htObjectNames[__movingnotesmod_drawer]="__movingnotesmod_drawer";
if(htControls[("__movingnotesmod_brush1")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_brush1")]);
}
// ARGB -1 is 0xFFFFFFFF, which is opaque white. Filling with it gives the staff bitmap a white
// background before the lines are drawn.
__movingnotesmod_brush1=new ImageLib.Brush(Color.FromArgb(-1));
htControls[("__movingnotesmod_brush1")]=__movingnotesmod_brush1;
CEnhancedObject.htObjectNames[__movingnotesmod_brush1]="__movingnotesmod_brush1";
// The fill covers the whole bitmap, whose size is in design units, so it reaches every edge of the
// staff image.
__movingnotesmod_drawer.FillRectangle(__movingnotesmod_brush1.Value,(int)(0),(int)(0),(int)(double)(__movingnotesmod_bitmap1.Width),(int)(double)(__movingnotesmod_bitmap1.Height));
if(htControls[("__movingnotesmod_pen1")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_pen1")]);
}
// An empty colour string gives ARGB 0, which has alpha 0, so the staff lines would be invisible.
__movingnotesmod_pen1=new ImageLib.Pen(Color.FromArgb((int)(var__movingnotesmod_stafflinecolor==""?0:double.Parse(var__movingnotesmod_stafflinecolor,cul))));
htControls[("__movingnotesmod_pen1")]=__movingnotesmod_pen1;
CEnhancedObject.htObjectNames[__movingnotesmod_pen1]="__movingnotesmod_pen1";
// The five staff lines sit at 1/4, 3/8, 1/2, 5/8 and 3/4 of the staff height, one eighth apart,
// which leaves a quarter of the height free above and below. With a height of 80 they fall at y =
// 20, 30, 40, 50 and 60. The coordinates are in design units because the bitmap is sized in design
// units.
__movingnotesmod_drawer.DrawLine(__movingnotesmod_pen1.Value,(int)(0),(int)(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.25),(int)((double)(((Control)__movingnotesmod_mainstaff).Width/fixX)),(int)(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.25));
__movingnotesmod_drawer.DrawLine(__movingnotesmod_pen1.Value,(int)(0),(int)(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.375),(int)((double)(((Control)__movingnotesmod_mainstaff).Width/fixX)),(int)(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.375));
__movingnotesmod_drawer.DrawLine(__movingnotesmod_pen1.Value,(int)(0),(int)(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.5),(int)((double)(((Control)__movingnotesmod_mainstaff).Width/fixX)),(int)(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.5));
__movingnotesmod_drawer.DrawLine(__movingnotesmod_pen1.Value,(int)(0),(int)(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.625),(int)((double)(((Control)__movingnotesmod_mainstaff).Width/fixX)),(int)(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.625));
__movingnotesmod_drawer.DrawLine(__movingnotesmod_pen1.Value,(int)(0),(int)(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.75),(int)((double)(((Control)__movingnotesmod_mainstaff).Width/fixX)),(int)(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.75));
// The maximum is still note count plus 4 here. With a note count of 20, this value is 10 of 24,
// and the later 20 is 20 of 24.
__movingnotesmod_progressbar.Value=(int)(10);
// Only "&" and "?" are handled. Any other clef value leaves the staff, clef and sharps wherever
// they already were, and the same holds for the random-mode block above.
if(LCompareEqual( ( var__movingnotesmod_clef ), ( "&" ))){
((Control)__movingnotesmod_mainstaff).Top = (int)((((double)(((Control)__movingnotesmod_invisibleline1).Top/fixY))+(((double)(((Control)__movingnotesmod_invisibleline1).Height/fixY))/2)-(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))/2))*fixY);
// drawImage receives design units and scales them itself, so the staff image lands on the layer at
// the staff's pixel position.
__movingnotesmod_gameform.drawImage(__movingnotesmod_gameform.graphics,Other.GetBitmapFromString(__movingnotesmod_bitmap1.Value),(int)((double)(((Control)__movingnotesmod_mainstaff).Left/fixX)),(int)((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)));
// The test is an exact string match, so a cell holding "0.0" or " 0" takes the else branch. When
// the value is "0", the offset in row 4 is added to the staff top.
if((string)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(3),bool.Parse((true).ToString(cul)))=="0"){
// With a staff top of 110 and a row 4 value of 15, the clef Top is 125 design units.
__movingnotesmod_gclef.Top = (int)(((((double)(((Control)__movingnotesmod_mainstaff).Top/fixY))+((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(4),bool.Parse((false).ToString(cul)))))*fixY));
}
else{
// The second assignment sets the final value, so in this branch the clef sits row 4 above the
// staff top, and 110 − 15 gives 95.
__movingnotesmod_gclef.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(4),bool.Parse((false).ToString(cul)))*fixY));
__movingnotesmod_gclef.Top = (int)(((((double)(((Control)__movingnotesmod_mainstaff).Top/fixY))-((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(4),bool.Parse((false).ToString(cul)))))*fixY));
}
// Rows 5 and 6 are design units scaled by fixX and fixY. Row 7 is the font size in points and is
// not scaled.
__movingnotesmod_gclef.Width = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(5),bool.Parse((false).ToString(cul)))*fixX));
__movingnotesmod_gclef.Height = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(6),bool.Parse((false).ToString(cul)))*fixY));
__movingnotesmod_gclef.Font = new Font(__movingnotesmod_gclef.Font.Name, (float)(double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(7),bool.Parse((false).ToString(cul))), __movingnotesmod_gclef.Font.Style);
// The label text is set here too, so the "&" clef shows even when the random branch above did not
// run.
__movingnotesmod_gclef.Text = "&";
// Rows 18–22 of the whole-note settings hold each sharp's offset from the staff top. Both clef
// branches read the same five rows.
__movingnotesmod_sharp1.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(18),bool.Parse((false).ToString(cul)))+((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)))*fixY);
// A sharp's Top is its settings row plus the staff top, in design units, so a row 18 value of 5
// with the staff at 110 puts sharp1 at 115. GetControlStringOrRef finds each sharp under
// "__movingnotesmod_sharp1" through "__movingnotesmod_sharp5".
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","sharp1"),(string)("maestro"));
__movingnotesmod_sharp2.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(19),bool.Parse((false).ToString(cul)))+((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)))*fixY);
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","sharp2"),(string)("maestro"));
__movingnotesmod_sharp3.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(20),bool.Parse((false).ToString(cul)))+((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)))*fixY);
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","sharp3"),(string)("maestro"));
__movingnotesmod_sharp4.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(21),bool.Parse((false).ToString(cul)))+((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)))*fixY);
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","sharp4"),(string)("maestro"));
__movingnotesmod_sharp5.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(22),bool.Parse((false).ToString(cul)))+((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)))*fixY);
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","sharp5"),(string)("maestro"));
}
else if(LCompareEqual( ( var__movingnotesmod_clef ), ( "?" ))){
((Control)__movingnotesmod_mainstaff).Top = (int)((((double)(((Control)__movingnotesmod_invisibleline1).Top/fixY))+(((double)(((Control)__movingnotesmod_invisibleline1).Height/fixY))/2)-(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))/2))*fixY);
// For the "?" clef the staff image is drawn one eighth of the staff height higher than the staff
// Top, which is one line spacing. A height of 80 shifts it up by 10. The clef label gets the same
// shift below, but the sharps do not.
__movingnotesmod_gameform.drawImage(__movingnotesmod_gameform.graphics,Other.GetBitmapFromString(__movingnotesmod_bitmap1.Value),(int)((double)(((Control)__movingnotesmod_mainstaff).Left/fixX)),(int)(((double)(((Control)__movingnotesmod_mainstaff).Top/fixY))-(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.125)));
// For the "?" clef, settings row 8 picks the offset sign. Exactly "0" adds row 9 to the staff top,
// and any other text subtracts it. Rows 10–12 then give the width, height and font size.
if((string)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(8),bool.Parse((true).ToString(cul)))=="0"){
// With a staff top of 110 and a row 9 value of 20, this gives 130. The next line then moves it up
// one eighth of an 80-high staff, to 120.
__movingnotesmod_gclef.Top = (int)(((((double)(((Control)__movingnotesmod_mainstaff).Top/fixY))+((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(9),bool.Parse((false).ToString(cul)))))*fixY));
// The clef's pixel Top is turned back into design units through fixY, so the integer rounding from
// the line above carries into this result.
__movingnotesmod_gclef.Top = (int)(((((double)(__movingnotesmod_gclef.Top/fixY))-(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.125))*fixY));
}
else{
__movingnotesmod_gclef.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(9),bool.Parse((false).ToString(cul)))*fixY));
// The result is the staff top minus row 9, followed by the eighth shift below, so 110 − 20 = 90
// becomes 80.
__movingnotesmod_gclef.Top = (int)(((((double)(((Control)__movingnotesmod_mainstaff).Top/fixY))-((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(9),bool.Parse((false).ToString(cul)))))*fixY));
__movingnotesmod_gclef.Top = (int)(((((double)(__movingnotesmod_gclef.Top/fixY))-(((double)(((Control)__movingnotesmod_mainstaff).Height/fixY))*0.125))*fixY));
}
__movingnotesmod_gclef.Width = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(10),bool.Parse((false).ToString(cul)))*fixX));
__movingnotesmod_gclef.Height = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(11),bool.Parse((false).ToString(cul)))*fixY));
// As for the "&" clef, row 12 is used as a point size without scaling.
__movingnotesmod_gclef.Font = new Font(__movingnotesmod_gclef.Font.Name, (float)(double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(12),bool.Parse((false).ToString(cul))), __movingnotesmod_gclef.Font.Style);
__movingnotesmod_gclef.Text = "?";
__movingnotesmod_sharp1.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(18),bool.Parse((false).ToString(cul)))+((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)))*fixY);
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","sharp1"),(string)("maestro"));
__movingnotesmod_sharp2.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(19),bool.Parse((false).ToString(cul)))+((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)))*fixY);
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","sharp2"),(string)("maestro"));
__movingnotesmod_sharp3.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(20),bool.Parse((false).ToString(cul)))+((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)))*fixY);
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","sharp3"),(string)("maestro"));
__movingnotesmod_sharp4.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(21),bool.Parse((false).ToString(cul)))+((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)))*fixY);
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","sharp4"),(string)("maestro"));
__movingnotesmod_sharp5.Top = (int)(((double)((CEnhancedTable)htControls["__movingnotesmod_wholenotetable"]).GetCell("settings",(int)(22),bool.Parse((false).ToString(cul)))+((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)))*fixY);
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","sharp5"),(string)("maestro"));
}
__movingnotesmod_progressbar.Value=(int)(20);
// The clef colour follows the same rule as the staff line colour. The string is parsed as a signed
// ARGB number, and an empty string gives an invisible clef.
__movingnotesmod_gclef.ForeColor = Color.FromArgb((int)(var__movingnotesmod_clefcolor==""?0:double.Parse(var__movingnotesmod_clefcolor,cul)));
((Control)__movingnotesmod_redline).BringToFront();
((Control)__movingnotesmod_redline2).BringToFront();
((Control)__movingnotesmod_redline).Top = (int)((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)*fixY);
((Control)__movingnotesmod_redline2).Top = (int)((double)(((Control)__movingnotesmod_mainstaff).Top/fixY)*fixY);
// The first range is the left edge of redline minus 10 design units, and the second is the left
// edge of redline2 with no margin. For example, a redline Left of 100 gives "90". Both are kept as
// culture-formatted strings.
var__movingnotesmod_rl1range = ((((double)(((Control)__movingnotesmod_redline).Left/fixX))-10).ToString(cul));
// Both red lines were just moved to the staff top, and only their left edges feed these ranges, so
// moving a line sideways changes the ranges.
var__movingnotesmod_rl2range = (((double)(((Control)__movingnotesmod_redline2).Left/fixX)).ToString(cul));
((Control)__movingnotesmod_image6).Top = (int)(((((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-(52*scaleY)))/fixY)-(((double)(((Control)__movingnotesmod_image6).Height/fixY))))*fixY);
// By this point image6 sits with its bottom 52·scaleY pixels above the primary screen's bottom.
// With a screen 768 high, scaleY and fixY at 1 and an image 40 high, its Top is 676.
if(htControls[("__movingnotesmod_speaker")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_speaker")]);
}
// Speaker, Sound and Channel1 come from the referenced libraries and are replaced and named the
// same way as the bar.
__movingnotesmod_speaker=new Speaker();
htControls[("__movingnotesmod_speaker")]=__movingnotesmod_speaker;
CEnhancedObject.htObjectNames[__movingnotesmod_speaker]="__movingnotesmod_speaker";
if(htControls[("__movingnotesmod_channel1")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel1")]);
}
__movingnotesmod_channel1=new Channel1();
htControls[("__movingnotesmod_channel1")]=__movingnotesmod_channel1;
CEnhancedObject.htObjectNames[__movingnotesmod_channel1]="__movingnotesmod_channel1";
if(htControls[("__movingnotesmod_channel2")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel2")]);
}
__movingnotesmod_channel2=new Channel1();
htControls[("__movingnotesmod_channel2")]=__movingnotesmod_channel2;
CEnhancedObject.htObjectNames[__movingnotesmod_channel2]="__movingnotesmod_channel2";
if(htControls[("__movingnotesmod_temposound")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_temposound")]);
}
__movingnotesmod_temposound=new Sound();
htControls[("__movingnotesmod_temposound")]=__movingnotesmod_temposound;
CEnhancedObject.htObjectNames[__movingnotesmod_temposound]="__movingnotesmod_temposound";
if(htControls[("__movingnotesmod_errorsound")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_errorsound")]);
}
__movingnotesmod_errorsound=new Sound();
htControls[("__movingnotesmod_errorsound")]=__movingnotesmod_errorsound;
CEnhancedObject.htObjectNames[__movingnotesmod_errorsound]="__movingnotesmod_errorsound";
// The speaker is opened on the fresh instance before the beat and error sounds are loaded, and its
// numeric arguments are passed as they stand.
__movingnotesmod_speaker.open((uint)(54100),(uint)(16),bool.Parse((true).ToString(cul)),(uint)(0),(uint)(16));
// These paths join b4pdir with a backslash, while the chime at the end uses Path.Combine.
__movingnotesmod_temposound.load(b4pdir+"\\beatSound.wav");
// The beat and error sounds have their own Sound objects, separate from the 26 note sounds.
__movingnotesmod_errorsound.load(b4pdir+"\\wrong.wav");
if(htControls[("__movingnotesmod_sound1")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound1")]);
}
// The 26 note sounds are created here, but their files load only after all the channels exist.
__movingnotesmod_sound1=new Sound();
htControls[("__movingnotesmod_sound1")]=__movingnotesmod_sound1;
CEnhancedObject.htObjectNames[__movingnotesmod_sound1]="__movingnotesmod_sound1";
if(htControls[("__movingnotesmod_sound2")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound2")]);
}
__movingnotesmod_sound2=new Sound();
htControls[("__movingnotesmod_sound2")]=__movingnotesmod_sound2;
CEnhancedObject.htObjectNames[__movingnotesmod_sound2]="__movingnotesmod_sound2";
if(htControls[("__movingnotesmod_sound3")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound3")]);
}
__movingnotesmod_sound3=new Sound();
htControls[("__movingnotesmod_sound3")]=__movingnotesmod_sound3;
CEnhancedObject.htObjectNames[__movingnotesmod_sound3]="__movingnotesmod_sound3";
if(htControls[("__movingnotesmod_sound4")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound4")]);
}
__movingnotesmod_sound4=new Sound();
htControls[("__movingnotesmod_sound4")]=__movingnotesmod_sound4;
CEnhancedObject.htObjectNames[__movingnotesmod_sound4]="__movingnotesmod_sound4";
if(htControls[("__movingnotesmod_sound5")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound5")]);
}
__movingnotesmod_sound5=new Sound();
htControls[("__movingnotesmod_sound5")]=__movingnotesmod_sound5;
CEnhancedObject.htObjectNames[__movingnotesmod_sound5]="__movingnotesmod_sound5";
if(htControls[("__movingnotesmod_sound6")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound6")]);
}
__movingnotesmod_sound6=new Sound();
htControls[("__movingnotesmod_sound6")]=__movingnotesmod_sound6;
CEnhancedObject.htObjectNames[__movingnotesmod_sound6]="__movingnotesmod_sound6";
if(htControls[("__movingnotesmod_sound7")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound7")]);
}
__movingnotesmod_sound7=new Sound();
htControls[("__movingnotesmod_sound7")]=__movingnotesmod_sound7;
CEnhancedObject.htObjectNames[__movingnotesmod_sound7]="__movingnotesmod_sound7";
if(htControls[("__movingnotesmod_sound8")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound8")]);
}
__movingnotesmod_sound8=new Sound();
htControls[("__movingnotesmod_sound8")]=__movingnotesmod_sound8;
CEnhancedObject.htObjectNames[__movingnotesmod_sound8]="__movingnotesmod_sound8";
if(htControls[("__movingnotesmod_sound9")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound9")]);
}
__movingnotesmod_sound9=new Sound();
htControls[("__movingnotesmod_sound9")]=__movingnotesmod_sound9;
CEnhancedObject.htObjectNames[__movingnotesmod_sound9]="__movingnotesmod_sound9";
if(htControls[("__movingnotesmod_sound10")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound10")]);
}
__movingnotesmod_sound10=new Sound();
htControls[("__movingnotesmod_sound10")]=__movingnotesmod_sound10;
CEnhancedObject.htObjectNames[__movingnotesmod_sound10]="__movingnotesmod_sound10";
if(htControls[("__movingnotesmod_sound11")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound11")]);
}
__movingnotesmod_sound11=new Sound();
htControls[("__movingnotesmod_sound11")]=__movingnotesmod_sound11;
CEnhancedObject.htObjectNames[__movingnotesmod_sound11]="__movingnotesmod_sound11";
if(htControls[("__movingnotesmod_sound12")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound12")]);
}
__movingnotesmod_sound12=new Sound();
htControls[("__movingnotesmod_sound12")]=__movingnotesmod_sound12;
CEnhancedObject.htObjectNames[__movingnotesmod_sound12]="__movingnotesmod_sound12";
if(htControls[("__movingnotesmod_sound13")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound13")]);
}
__movingnotesmod_sound13=new Sound();
htControls[("__movingnotesmod_sound13")]=__movingnotesmod_sound13;
CEnhancedObject.htObjectNames[__movingnotesmod_sound13]="__movingnotesmod_sound13";
if(htControls[("__movingnotesmod_sound14")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound14")]);
}
__movingnotesmod_sound14=new Sound();
htControls[("__movingnotesmod_sound14")]=__movingnotesmod_sound14;
CEnhancedObject.htObjectNames[__movingnotesmod_sound14]="__movingnotesmod_sound14";
if(htControls[("__movingnotesmod_sound15")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound15")]);
}
__movingnotesmod_sound15=new Sound();
htControls[("__movingnotesmod_sound15")]=__movingnotesmod_sound15;
CEnhancedObject.htObjectNames[__movingnotesmod_sound15]="__movingnotesmod_sound15";
if(htControls[("__movingnotesmod_sound16")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound16")]);
}
__movingnotesmod_sound16=new Sound();
htControls[("__movingnotesmod_sound16")]=__movingnotesmod_sound16;
CEnhancedObject.htObjectNames[__movingnotesmod_sound16]="__movingnotesmod_sound16";
if(htControls[("__movingnotesmod_sound17")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound17")]);
}
__movingnotesmod_sound17=new Sound();
htControls[("__movingnotesmod_sound17")]=__movingnotesmod_sound17;
CEnhancedObject.htObjectNames[__movingnotesmod_sound17]="__movingnotesmod_sound17";
if(htControls[("__movingnotesmod_sound18")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound18")]);
}
__movingnotesmod_sound18=new Sound();
htControls[("__movingnotesmod_sound18")]=__movingnotesmod_sound18;
CEnhancedObject.htObjectNames[__movingnotesmod_sound18]="__movingnotesmod_sound18";
if(htControls[("__movingnotesmod_sound19")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound19")]);
}
__movingnotesmod_sound19=new Sound();
htControls[("__movingnotesmod_sound19")]=__movingnotesmod_sound19;
CEnhancedObject.htObjectNames[__movingnotesmod_sound19]="__movingnotesmod_sound19";
if(htControls[("__movingnotesmod_sound20")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound20")]);
}
__movingnotesmod_sound20=new Sound();
htControls[("__movingnotesmod_sound20")]=__movingnotesmod_sound20;
CEnhancedObject.htObjectNames[__movingnotesmod_sound20]="__movingnotesmod_sound20";
if(htControls[("__movingnotesmod_sound21")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound21")]);
}
__movingnotesmod_sound21=new Sound();
htControls[("__movingnotesmod_sound21")]=__movingnotesmod_sound21;
CEnhancedObject.htObjectNames[__movingnotesmod_sound21]="__movingnotesmod_sound21";
if(htControls[("__movingnotesmod_sound22")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound22")]);
}
__movingnotesmod_sound22=new Sound();
htControls[("__movingnotesmod_sound22")]=__movingnotesmod_sound22;
CEnhancedObject.htObjectNames[__movingnotesmod_sound22]="__movingnotesmod_sound22";
if(htControls[("__movingnotesmod_sound23")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound23")]);
}
__movingnotesmod_sound23=new Sound();
htControls[("__movingnotesmod_sound23")]=__movingnotesmod_sound23;
CEnhancedObject.htObjectNames[__movingnotesmod_sound23]="__movingnotesmod_sound23";
if(htControls[("__movingnotesmod_sound24")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound24")]);
}
__movingnotesmod_sound24=new Sound();
htControls[("__movingnotesmod_sound24")]=__movingnotesmod_sound24;
CEnhancedObject.htObjectNames[__movingnotesmod_sound24]="__movingnotesmod_sound24";
if(htControls[("__movingnotesmod_sound25")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound25")]);
}
__movingnotesmod_sound25=new Sound();
htControls[("__movingnotesmod_sound25")]=__movingnotesmod_sound25;
CEnhancedObject.htObjectNames[__movingnotesmod_sound25]="__movingnotesmod_sound25";
if(htControls[("__movingnotesmod_sound26")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_sound26")]);
}
__movingnotesmod_sound26=new Sound();
htControls[("__movingnotesmod_sound26")]=__movingnotesmod_sound26;
CEnhancedObject.htObjectNames[__movingnotesmod_sound26]="__movingnotesmod_sound26";
if(htControls[("__movingnotesmod_channel1")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel1")]);
}
__movingnotesmod_channel1=new Channel1();
htControls[("__movingnotesmod_channel1")]=__movingnotesmod_channel1;
CEnhancedObject.htObjectNames[__movingnotesmod_channel1]="__movingnotesmod_channel1";
if(htControls[("__movingnotesmod_channel2")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel2")]);
}
__movingnotesmod_channel2=new Channel1();
htControls[("__movingnotesmod_channel2")]=__movingnotesmod_channel2;
CEnhancedObject.htObjectNames[__movingnotesmod_channel2]="__movingnotesmod_channel2";
if(htControls[("__movingnotesmod_channel3")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel3")]);
}
// From here the channels run from 3 to 26, which makes 26 in all, the same count as the note
// sounds.
__movingnotesmod_channel3=new Channel1();
htControls[("__movingnotesmod_channel3")]=__movingnotesmod_channel3;
CEnhancedObject.htObjectNames[__movingnotesmod_channel3]="__movingnotesmod_channel3";
if(htControls[("__movingnotesmod_channel4")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel4")]);
}
__movingnotesmod_channel4=new Channel1();
htControls[("__movingnotesmod_channel4")]=__movingnotesmod_channel4;
CEnhancedObject.htObjectNames[__movingnotesmod_channel4]="__movingnotesmod_channel4";
if(htControls[("__movingnotesmod_channel5")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel5")]);
}
__movingnotesmod_channel5=new Channel1();
htControls[("__movingnotesmod_channel5")]=__movingnotesmod_channel5;
CEnhancedObject.htObjectNames[__movingnotesmod_channel5]="__movingnotesmod_channel5";
if(htControls[("__movingnotesmod_channel6")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel6")]);
}
__movingnotesmod_channel6=new Channel1();
htControls[("__movingnotesmod_channel6")]=__movingnotesmod_channel6;
CEnhancedObject.htObjectNames[__movingnotesmod_channel6]="__movingnotesmod_channel6";
if(htControls[("__movingnotesmod_channel7")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel7")]);
}
__movingnotesmod_channel7=new Channel1();
htControls[("__movingnotesmod_channel7")]=__movingnotesmod_channel7;
CEnhancedObject.htObjectNames[__movingnotesmod_channel7]="__movingnotesmod_channel7";
if(htControls[("__movingnotesmod_channel8")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel8")]);
}
__movingnotesmod_channel8=new Channel1();
htControls[("__movingnotesmod_channel8")]=__movingnotesmod_channel8;
CEnhancedObject.htObjectNames[__movingnotesmod_channel8]="__movingnotesmod_channel8";
if(htControls[("__movingnotesmod_channel9")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel9")]);
}
__movingnotesmod_channel9=new Channel1();
htControls[("__movingnotesmod_channel9")]=__movingnotesmod_channel9;
CEnhancedObject.htObjectNames[__movingnotesmod_channel9]="__movingnotesmod_channel9";
if(htControls[("__movingnotesmod_channel10")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel10")]);
}
__movingnotesmod_channel10=new Channel1();
htControls[("__movingnotesmod_channel10")]=__movingnotesmod_channel10;
CEnhancedObject.htObjectNames[__movingnotesmod_channel10]="__movingnotesmod_channel10";
if(htControls[("__movingnotesmod_channel11")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel11")]);
}
__movingnotesmod_channel11=new Channel1();
htControls[("__movingnotesmod_channel11")]=__movingnotesmod_channel11;
CEnhancedObject.htObjectNames[__movingnotesmod_channel11]="__movingnotesmod_channel11";
if(htControls[("__movingnotesmod_channel12")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel12")]);
}
__movingnotesmod_channel12=new Channel1();
htControls[("__movingnotesmod_channel12")]=__movingnotesmod_channel12;
CEnhancedObject.htObjectNames[__movingnotesmod_channel12]="__movingnotesmod_channel12";
if(htControls[("__movingnotesmod_channel13")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel13")]);
}
__movingnotesmod_channel13=new Channel1();
htControls[("__movingnotesmod_channel13")]=__movingnotesmod_channel13;
CEnhancedObject.htObjectNames[__movingnotesmod_channel13]="__movingnotesmod_channel13";
if(htControls[("__movingnotesmod_channel14")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel14")]);
}
__movingnotesmod_channel14=new Channel1();
htControls[("__movingnotesmod_channel14")]=__movingnotesmod_channel14;
CEnhancedObject.htObjectNames[__movingnotesmod_channel14]="__movingnotesmod_channel14";
if(htControls[("__movingnotesmod_channel15")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel15")]);
}
__movingnotesmod_channel15=new Channel1();
htControls[("__movingnotesmod_channel15")]=__movingnotesmod_channel15;
CEnhancedObject.htObjectNames[__movingnotesmod_channel15]="__movingnotesmod_channel15";
if(htControls[("__movingnotesmod_channel16")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel16")]);
}
__movingnotesmod_channel16=new Channel1();
htControls[("__movingnotesmod_channel16")]=__movingnotesmod_channel16;
CEnhancedObject.htObjectNames[__movingnotesmod_channel16]="__movingnotesmod_channel16";
if(htControls[("__movingnotesmod_channel17")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel17")]);
}
__movingnotesmod_channel17=new Channel1();
htControls[("__movingnotesmod_channel17")]=__movingnotesmod_channel17;
CEnhancedObject.htObjectNames[__movingnotesmod_channel17]="__movingnotesmod_channel17";
if(htControls[("__movingnotesmod_channel18")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel18")]);
}
__movingnotesmod_channel18=new Channel1();
htControls[("__movingnotesmod_channel18")]=__movingnotesmod_channel18;
CEnhancedObject.htObjectNames[__movingnotesmod_channel18]="__movingnotesmod_channel18";
if(htControls[("__movingnotesmod_channel19")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel19")]);
}
__movingnotesmod_channel19=new Channel1();
htControls[("__movingnotesmod_channel19")]=__movingnotesmod_channel19;
CEnhancedObject.htObjectNames[__movingnotesmod_channel19]="__movingnotesmod_channel19";
if(htControls[("__movingnotesmod_channel20")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel20")]);
}
__movingnotesmod_channel20=new Channel1();
htControls[("__movingnotesmod_channel20")]=__movingnotesmod_channel20;
CEnhancedObject.htObjectNames[__movingnotesmod_channel20]="__movingnotesmod_channel20";
if(htControls[("__movingnotesmod_channel21")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel21")]);
}
__movingnotesmod_channel21=new Channel1();
htControls[("__movingnotesmod_channel21")]=__movingnotesmod_channel21;
CEnhancedObject.htObjectNames[__movingnotesmod_channel21]="__movingnotesmod_channel21";
if(htControls[("__movingnotesmod_channel22")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel22")]);
}
__movingnotesmod_channel22=new Channel1();
htControls[("__movingnotesmod_channel22")]=__movingnotesmod_channel22;
CEnhancedObject.htObjectNames[__movingnotesmod_channel22]="__movingnotesmod_channel22";
if(htControls[("__movingnotesmod_channel23")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel23")]);
}
__movingnotesmod_channel23=new Channel1();
htControls[("__movingnotesmod_channel23")]=__movingnotesmod_channel23;
CEnhancedObject.htObjectNames[__movingnotesmod_channel23]="__movingnotesmod_channel23";
if(htControls[("__movingnotesmod_channel24")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel24")]);
}
__movingnotesmod_channel24=new Channel1();
htControls[("__movingnotesmod_channel24")]=__movingnotesmod_channel24;
CEnhancedObject.htObjectNames[__movingnotesmod_channel24]="__movingnotesmod_channel24";
if(htControls[("__movingnotesmod_channel25")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel25")]);
}
__movingnotesmod_channel25=new Channel1();
htControls[("__movingnotesmod_channel25")]=__movingnotesmod_channel25;
CEnhancedObject.htObjectNames[__movingnotesmod_channel25]="__movingnotesmod_channel25";
if(htControls[("__movingnotesmod_channel26")]!=null){
CEnhancedObject.htObjectNames.Remove(htControls[("__movingnotesmod_channel26")]);
}
__movingnotesmod_channel26=new Channel1();
htControls[("__movingnotesmod_channel26")]=__movingnotesmod_channel26;
CEnhancedObject.htObjectNames[__movingnotesmod_channel26]="__movingnotesmod_channel26";
// The sound numbers do not follow pitch order. 1–13 hold the naturals C1 up to A2, 14–23 hold the
// sharps C1s to A2s, and then 24 is B2, 25 is C3 and 26 is C3s. Any code that maps a note to a
// sound number has to follow this table, not count up by pitch.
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
// There are no E or B sharps, so the sharp block covers C, D, F, G and A in octave 1 (sounds
// 14–18) and in octave 2 (sounds 19–23).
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
// B2 comes after the sharps, which is why the naturals in the first block stop at A2.
__movingnotesmod_sound24.load(b4pdir+"\\wavB2.wav");
__movingnotesmod_sound25.load(b4pdir+"\\wavC3.wav");
__movingnotesmod_sound26.load(b4pdir+"\\wavC3s.wav");
// From here on the maximum is 100, so the later values 30, 40, 90 and 100 read as percentages.
// Before this line the maximum was note count plus 4.
__movingnotesmod_progressbar.Maximum = (int)(100);
// From here the bar measures percent: 30 after the sounds, 40 after the mode setup, 90 after the
// resize and 100 when loading ends.
__movingnotesmod_progressbar.Value = (int)(30);
// A setup value other than Piano, Violin or Viola builds no keyboard and does not raise the
// greetings panel.
if(LCompareEqual( ( var__movingnotesmod_setup ), ( "Piano" ))){
// Only one keyboard setup runs per call, chosen by the setup string.
__movingnotesmod_pianokeyboardsetup();
((Control)__movingnotesmod_greetingspanel).BringToFront();
}
else if(LCompareEqual( ( var__movingnotesmod_setup ), ( "Violin" ))){
__movingnotesmod_violinkeyboardsetup();
((Control)__movingnotesmod_greetingspanel).BringToFront();
}
else if(LCompareEqual( ( var__movingnotesmod_setup ), ( "Viola" ))){
__movingnotesmod_violakeyboardsetup();
((Control)__movingnotesmod_greetingspanel).BringToFront();
}
// Composer mode pauses the game, stops timer1 and hides both red lines, and the lines stay hidden
// because the later pass only turns them on for random and songs.
if(LCompareEqual( ( var__movingnotesmod_gametype ), ( "composer" ))){
__movingnotesmod_gamepause();
((Control)__movingnotesmod_panel19).Visible=bool.Parse((true).ToString(cul));
__movingnotesmod_timer1.Enabled=bool.Parse((false).ToString(cul));
((Control)__movingnotesmod_redline).Visible=bool.Parse((false).ToString(cul));
((Control)__movingnotesmod_redline2).Visible=bool.Parse((false).ToString(cul));
// The composer table is built only in composer mode. In other modes no such entry is added, and
// one left from an earlier composer setup stays registered.
String _movingnotesmod_contparadd8=(Other.FixRuntimeControlName("gameForm","movingnotesmod")).ToLower(cul);
// The composer table is placed just under the upper bar. Its five columns are strings, and nPitch
// comes before nType, which is the reverse of the Double columns in table1.
CEnhancedTable _movingnotesmod_composertable=new CEnhancedTable(this,"_"+Other.FixRuntimeControlName("composerTable","movingnotesmod").ToLower(cul));
// Left, Width and Height are design units, which AddEvents scales like the other tables.
_movingnotesmod_composertable.Left = (int)(150);
// The upper bar's pixel height is turned into design units here, because Wire in AddEvents
// multiplies it back. A bar 60 pixels high with fixY 1.5 gives 40, which Wire restores to 60.
_movingnotesmod_composertable.Top = (int)((double)(((Control)__movingnotesmod_upperbar).Height/fixY));
_movingnotesmod_composertable.Width = (int)(100);
_movingnotesmod_composertable.Height = (int)(200);
((Control)htControls[("_"+_movingnotesmod_contparadd8)]).Controls.Add(_movingnotesmod_composertable);
htControls.Remove(_movingnotesmod_composertable.name);
htControls.Add(_movingnotesmod_composertable.name,_movingnotesmod_composertable);
// After AddEvents the table is looked up again by its rebuilt name, which equals the key it was
// stored under.
_movingnotesmod_composertable.AddEvents();
((Control)(CEnhancedTable)htControls["__movingnotesmod_composertable"]).BringToFront();
((Control)(CEnhancedTable)htControls["__movingnotesmod_composertable"]).Visible=bool.Parse((false).ToString(cul));
((CEnhancedTable)htControls[("_"+Other.FixRuntimeControlName("composerTable","movingnotesmod").ToLower(cul))]).AddCol(typeof(System.String),"nPitch",(int)(20*fixX),(false));
((CEnhancedTable)htControls[("_"+Other.FixRuntimeControlName("composerTable","movingnotesmod").ToLower(cul))]).AddCol(typeof(System.String),"nType",(int)(20*fixX),(false));
((CEnhancedTable)htControls[("_"+Other.FixRuntimeControlName("composerTable","movingnotesmod").ToLower(cul))]).AddCol(typeof(System.String),"nNumber",(int)(20*fixX),(false));
((CEnhancedTable)htControls[("_"+Other.FixRuntimeControlName("composerTable","movingnotesmod").ToLower(cul))]).AddCol(typeof(System.String),"nLinya1",(int)(20*fixX),(false));
((CEnhancedTable)htControls[("_"+Other.FixRuntimeControlName("composerTable","movingnotesmod").ToLower(cul))]).AddCol(typeof(System.String),"nLinya2",(int)(20*fixX),(false));
}
// Every mode reaches this point, and only composer mode built the extra table above.
__movingnotesmod_progressbar.Value = (int)(40);
((Control)__movingnotesmod_panel21).BringToFront();
// The flag is stored as the lowercase string "true", not as a bool.
var__movingnotesmod_ongame = (true).ToString(cul).ToLower(cul);
// The resize sub runs once the tables, staff, sounds and keyboard exist.
__movingnotesmod_screen3_resize();
__movingnotesmod_progressbar.Value = (int)(90);
// The note glyph labels and the clef pickers are looked up by name and given the Maestro font
// through formlib1.
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","wholeNote"),(string)("Maestro"));
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","halfNote"),(string)("Maestro"));
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","quarterNote"),(string)("Maestro"));
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","eightNote"),(string)("Maestro"));
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","notePreview"),(string)("Maestro"));
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","gClefSet"),(string)("Maestro"));
__movingnotesmod_formlib1.ChangeFont((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","fClefSet"),(string)("Maestro"));
__movingnotesmod_formlib1.TextAlignment((Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod","Label42"),(int)(50));
// The loader panel is hidden only after the bar reaches 100, and the form is enabled before it is
// shown.
__movingnotesmod_progressbar.Value = (int)(100);
((Control)__movingnotesmod_loaderpanel).Visible=bool.Parse((false).ToString(cul));
((Control)__movingnotesmod_gameform).Enabled=bool.Parse((true).ToString(cul));
// show brings the game form to the front, activates it and records it as program.shownForm.
__movingnotesmod_gameform.show();
// For 2 s nothing else runs on this thread, between showing the form and raising panel22 with the
// chime.
Thread.Sleep(2000);
((Control)__movingnotesmod_panel22).Visible=bool.Parse((true).ToString(cul));
// The chime path is built with Path.Combine, and the call starts while panel22 is already visible.
Other.Sound((Path.Combine(b4pdir,"wavChime.wav")));
((Control)__movingnotesmod_panel22).BringToFront();
// This is the same as testing that the game type is not "random". Only random mode shows a
// qualified score and the note count, and every other mode shows 0 for both.
if((!LCompareEqual( ( var__movingnotesmod_gametype ), ( "random" ))).ToString(cul).ToLower(cul)=="true"){
// In songs, instruments and composer modes both labels read "0".
__movingnotesmod_qscore.Text = (0).ToString(cul);
__movingnotesmod_notevalue.Text = (0).ToString(cul);
}
else{
// The qualified score is copied as its stored string, and the note value takes the note count text
// as typed.
__movingnotesmod_qscore.Text = var__movingnotesmod_qualifiedscore;
__movingnotesmod_notevalue.Text = __movingnotesmod_notecount.Text;
}
// In instruments and composer modes the letters button and the hard keys are disabled. Only the
// remaining modes enable them and show panel7.
if(LCompareEqual( ( var__movingnotesmod_gametype ), ( "instruments" ))){
((Control)__movingnotesmod_lettersbutton).Enabled=bool.Parse((false).ToString(cul));
((Control)__movingnotesmod_hardkeys).Enabled=bool.Parse((false).ToString(cul));
((Control)__movingnotesmod_panel10).Visible=bool.Parse((false).ToString(cul));
((Control)__movingnotesmod_panel7).Visible=bool.Parse((false).ToString(cul));
}
else if(LCompareEqual( ( var__movingnotesmod_gametype ), ( "composer" ))){
((Control)__movingnotesmod_lettersbutton).Enabled=bool.Parse((false).ToString(cul));
((Control)__movingnotesmod_hardkeys).Enabled=bool.Parse((false).ToString(cul));
((Control)__movingnotesmod_panel10).Visible=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_panel7).Visible=bool.Parse((false).ToString(cul));
((Control)__movingnotesmod_panel18).Visible=bool.Parse((true).ToString(cul));
}
else{
((Control)__movingnotesmod_lettersbutton).Enabled=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_hardkeys).Enabled=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_panel10).Visible=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_panel7).Visible=bool.Parse((true).ToString(cul));
}
((Control)__movingnotesmod_panel1).Visible=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_panel8).Visible=bool.Parse((true).ToString(cul));
// This pass runs after the first one. "instruments" matches neither branch here, so its red lines
// and panel18 keep whatever state they already had.
if(LCompareEqual( ( var__movingnotesmod_gametype ), ( "composer" ))){
((Control)__movingnotesmod_panel10).Visible=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_panel18).Visible=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_panel19).Visible=bool.Parse((true).ToString(cul));
}
else if(LCompareEqual( ( var__movingnotesmod_gametype ), ( "random" ))||LCompareEqual( ( var__movingnotesmod_gametype ), ( "songs" ))){
((Control)__movingnotesmod_panel10).Visible=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_panel7).Visible=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_redline).Visible=bool.Parse((true).ToString(cul));
((Control)__movingnotesmod_redline2).Visible=bool.Parse((true).ToString(cul));
}
((Control)__movingnotesmod_greetingspanel).Visible=bool.Parse((true).ToString(cul));
// The clef label is made visible only at the end, after its position, size, font and colour are
// all set.
__movingnotesmod_gclef.Visible=bool.Parse((true).ToString(cul));
// Reaching this point means every step ran, with the clef label, the greetings panel and the mode
// panels all set.
return "";
			}
			catch(Exception __ex__){
// Any failure in the steps above, such as a bad number, a missing file or a missing cell, is
// reported with this method's name. The method still returns "", the same as on success.
ShowError(__ex__,"_movingnotesmod_enginesetup");
return "";
			}
		}
	}
}
