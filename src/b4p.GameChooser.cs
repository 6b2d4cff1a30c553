/*
 * Handles the events for a user lookup screen, a four-mode game chooser, a help panel with a
 * scroll bar and close button built at runtime, and a list of song levels built from files. A
 * lookup reads rows of table1, fills the player labels and opens the chooser. The chooser keeps
 * its selected mode only as the text "1" to "4" in label4; the left and right buttons and the a/d
 * keys move it, and the chooser button or the s key starts that mode through the movingnotesmod
 * game-type methods. Song mode builds one row of controls per found file and gives each a name
 * with its index, and songlevels_close disposes them by the same names. Every handler catches any
 * exception, passes it to ShowError with its own name, and returns an empty string.
 */
namespace Telnorel
{
    public partial class b4p
	{
/// calls when _usermodule_loadgamebutton is clicked
		string __usermodule_loadgamebutton_click(){
			// The loop index is kept as a string and parsed with cul each time it is read, so this
			// variable must always hold a number written in that culture.
			string var__usermodule_i="";
			try{
				var__usermodule_i="0";
				// The upper bound is table2's view row count minus one; with no rows the target is
				// -1 and the loop body never runs.
				double __target = __usermodule_table2.dataTable.DefaultView.Count-1;
				double __counter = var__usermodule_i==""?0:double.Parse(var__usermodule_i, cul);
				while(__counter <= __target){
					// The name cell is matched against textbox2 with ordinary string equality, so
					// case and spacing must match exactly. If several rows match, each overwrites
					// the labels and the last match wins.
					if((string)(__usermodule_table1.GetCell("name",(int)(var__usermodule_i==""?0:double.Parse(var__usermodule_i, cul)),true)) ==__usermodule_textbox2.Text){
					// This flag is never reset in this method; only the textbox focus handlers set
					// it back to "false", so it stays "true" after a success until one of them
					// runs.
					var__usermodule_userexist="true";
					__usermodule_currentlevel.Text=(string)(__usermodule_table1.GetCell("Level",(int)(var__usermodule_i==""?0:double.Parse(var__usermodule_i, cul)),true));
					__usermodule_averageskill.Text=(string)(__usermodule_table1.GetCell("skill",(int)(var__usermodule_i==""?0:double.Parse(var__usermodule_i, cul)),true));
					__usermodule_totalpoints.Text=(string)(__usermodule_table1.GetCell("points",(int)(var__usermodule_i==""?0:double.Parse(var__usermodule_i, cul)),true));
					// The matched id is kept in a shared field as well as shown in playerid, so
					// other code can read it without going through the label.
					var__usermodule_globalid=(string)(__usermodule_table1.GetCell("id",(int)(var__usermodule_i==""?0:double.Parse(var__usermodule_i, cul)),true));
					__usermodule_playerid.Text=var__usermodule_globalid;
					}
					// The double counter and the string index are advanced together; the string is
					// what the next GetCell call parses.
					double __g = __counter = __counter + 1; var__usermodule_i=__g.ToString(cul);				}
				// The chooser is opened only when the flag was set during the scan or earlier;
				// otherwise the message box reports the user as missing.
				if(LCompareEqual(var__usermodule_userexist,"true")){
				((int)(System.Windows.Forms.MessageBox.Show("Welcome back " + __usermodule_textbox2.Text + "!","",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1))).ToString(cul);
				// The chooser is shown and focused before username is filled, and the typed name
				// is copied so later modes can read it from that label.
				__usermodule_gamechooser.show();
				__usermodule_gamechooser.Focus();
				__usermodule_username.Text = __usermodule_textbox2.Text;
				}
			else{
				((int)(System.Windows.Forms.MessageBox.Show("User " + __usermodule_textbox2.Text + " Does not Exist in the database.","",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1))).ToString(cul);
				}
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_loadgamebutton_click"); return "";}}

		/// <summary>
		/// Moves the selection forward through the cycle 1→2→3→4→1 and shows the image for the new
		/// value: 2 gets playASong, 3 instruments, 4 compose and 1 random. Any text other than "1"
		/// to "4" leaves both the image and the label unchanged.
		/// </summary>
		string __usermodule_rightbutton_click(){
			try{
				if(__usermodule_label4.Text == "1"){
				__usermodule_gamechooserbutton.MyBitmap = Other.GetBitmapFromString("playASong.png");
				// The value goes through double and back, so "1" becomes 1 + 1 = 2 and is written
				// as "2", which matches the string tests in the other handlers.
				__usermodule_label4.Text= (double.Parse(__usermodule_label4.Text, cul) + 1).ToString(cul);
				}
				else if(__usermodule_label4.Text == "2"){
				__usermodule_gamechooserbutton.MyBitmap = Other.GetBitmapFromString("instruments.png");
				__usermodule_label4.Text= (double.Parse(__usermodule_label4.Text, cul) + 1).ToString(cul);
				}
				else if(__usermodule_label4.Text == "3"){
				__usermodule_gamechooserbutton.MyBitmap = Other.GetBitmapFromString("compose.png");
				__usermodule_label4.Text= (double.Parse(__usermodule_label4.Text, cul) + 1).ToString(cul);
				}
				else if(__usermodule_label4.Text == "4"){
				__usermodule_gamechooserbutton.MyBitmap = Other.GetBitmapFromString("random.png");
				// The fourth choice wraps round to "1" directly instead of counting up.
				__usermodule_label4.Text = "1";
				}
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_rightbutton_click"); return "";}}

		/// <summary>
		/// Moves the selection backward through the cycle 1→4→3→2→1, using the same image for each
		/// value as the right button. For example "3" becomes 3 - 1 = 2 and shows playASong.
		/// </summary>
		string __usermodule_leftbutton_click(){
			try{
				if(__usermodule_label4.Text == "1"){
				// "1" wraps to "4" directly, because counting down would give "0", which no
				// handler accepts.
				__usermodule_gamechooserbutton.MyBitmap = Other.GetBitmapFromString("compose.png");
				__usermodule_label4.Text= "4";
				}
				else if(__usermodule_label4.Text == "4"){
				__usermodule_gamechooserbutton.MyBitmap = Other.GetBitmapFromString("instruments.png");
				__usermodule_label4.Text= (double.Parse(__usermodule_label4.Text, cul) - 1).ToString(cul);
				}
				else if(__usermodule_label4.Text == "3"){
				__usermodule_gamechooserbutton.MyBitmap = Other.GetBitmapFromString("playASong.png");
				__usermodule_label4.Text= (double.Parse(__usermodule_label4.Text, cul) - 1).ToString(cul);
				}
				else if(__usermodule_label4.Text == "2"){
				__usermodule_gamechooserbutton.MyBitmap = Other.GetBitmapFromString("random.png");
				__usermodule_label4.Text= (double.Parse(__usermodule_label4.Text, cul) - 1).ToString(cul);
				}
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_leftbutton_click"); return "";}}

		/// <summary>
		/// Starts the mode that label4 currently holds: 1 random, 2 songs, 3 instruments, 4
		/// composer. Each mode method runs before its message box is shown, and any other label
		/// text does nothing.
		/// </summary>
		string __usermodule_gamechooserbutton_click(){
			try{
				if(__usermodule_label4.Text == "1"){
				__movingnotesmod_gametypeisrandom();
				((int)(System.Windows.Forms.MessageBox.Show("Lite version is upto 10 levels only. Please check every features of every level on the next Pop-up Window.","",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1))).ToString(cul);
				}
				else if(__usermodule_label4.Text == "2"){
				__movingnotesmod_gametypeissongs();
				((int)(System.Windows.Forms.MessageBox.Show("This feature is free in this Lite version. Please buy Pro vs at: www.notegame-shop.example","",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1))).ToString(cul);
				}
				else if(__usermodule_label4.Text == "3"){
				__movingnotesmod_gametypeisinstruments();
				((int)(System.Windows.Forms.MessageBox.Show("This feature is free in this Lite version. Please buy Pro vs at: www.notegame-shop.example","",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1))).ToString(cul);
				}
				else if(__usermodule_label4.Text == "4"){
				__movingnotesmod_gametypeiscomposer();
				((int)(System.Windows.Forms.MessageBox.Show("Some feature is free here in Composer but unable to Save your work. Please buy Pro vs at: www.notegame-shop.example","",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1))).ToString(cul);
				}
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_gamechooserbutton_click"); return "";}}

		/// <summary>
		/// Keyboard shortcuts that reuse the click handlers: 's' starts the selected mode, 'd'
		/// moves right and 'a' moves left. Other keys are ignored.
		/// </summary>
		string __usermodule_button1_keypress(string var__usermodule_key ) {
			try{
				if(LCompareEqual(var__usermodule_key,'s'.ToString(cul))){
				__usermodule_gamechooserbutton_click();
				}
				else if(LCompareEqual(var__usermodule_key,'d'.ToString(cul))){
				__usermodule_rightbutton_click();
				}
				else if(LCompareEqual(var__usermodule_key,'a'.ToString(cul))){
				__usermodule_leftbutton_click();
				}
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_button1_keypress"); return "";}}

/// calls when _usermodule_gamechooser_close is closed
		string __usermodule_gamechooser_close(){
			try{
				// When the chooser closes, the login form is shown again.
				__usermodule_form1.show();
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_gamechooser_close"); return "";}}

/// calls when _usermodule_imagebutton1 is clicked
		string __usermodule_imagebutton1_click(){
			try{
				// Hides panel1 and plays mth.wav from b4pdir; button5 makes panel1 visible again.
				__usermodule_panel1.Visible = bool.Parse("false".ToLower(cul));
				Other.Sound(System.IO.Path.Combine(b4pdir , "mth.wav"));
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_imagebutton1_click"); return "";}}

/// calls when _usermodule_form1 receives a <b>MouseMove</b> event
/// <param name="var__usermodule_x"> - X Coordinate</param>
/// <param name="var__usermodule_y"> - Y Coordinate</param>
		string __usermodule_form1_mousemove(string var__usermodule_x ,string var__usermodule_y ){
			// Receives the mouse coordinates as strings but does nothing with them.
			try{
			return "";}catch(System.Exception e){ShowError(e, "_usermodule_form1_mousemove"); return "";}}

		string __usermodule_exitapp_click(){
			try{
				// Closing the main form is preferred when there is one; CloseProgram is used only
				// when mainForm is null.
				if(mainForm != null){mainForm.Close();}else{CloseProgram();}
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_exitapp_click"); return "";}}

		string __usermodule_textbox1_gotfocus(){
			try{
				// Clears the lookup flag, so the next load press shows the welcome only if the
				// scan finds the name again, and enables inputPanel while the box has focus.
				var__usermodule_userexist="false";
				inputPanel.Enabled = bool.Parse("true".ToLower(cul));
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_textbox1_gotfocus"); return "";}}

		string __usermodule_textbox1_lostfocus(){
			try{
				// Disables inputPanel again when the box loses focus, which is the reverse of the
				// focus handler.
				inputPanel.Enabled = bool.Parse("false".ToLower(cul));
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_textbox1_lostfocus"); return "";}}

		string __usermodule_textbox2_gotfocus(){
			try{
				// Same reset as the other textbox, so focusing either box clears an earlier
				// successful lookup.
				var__usermodule_userexist="false";
				inputPanel.Enabled = bool.Parse("true".ToLower(cul));
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_textbox2_gotfocus"); return "";}}

		string __usermodule_textbox2_lostfocus(){
			try{
				inputPanel.Enabled = bool.Parse("false".ToLower(cul));
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_textbox2_lostfocus"); return "";}}

		string __usermodule_imagebutton2_click(){
			try{
				// Shows the login form again without closing anything else.
				__usermodule_form1.show();
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_imagebutton2_click"); return "";}}

/// calls when _usermodule_button2 is clicked
		string __usermodule_button2_click(){
			try{
				// Shows panel8 and brings it to the front so no other control covers it; button3
				// hides it again.
				__usermodule_panel8.Visible = bool.Parse("true".ToLower(cul));
				__usermodule_panel8.BringToFront();
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_button2_click"); return "";}}

		string __usermodule_button3_click(){
			try{
				__usermodule_panel8.Visible = bool.Parse("false".ToLower(cul));
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_button3_click"); return "";}}

		string __usermodule_button4_click(){
			try{
				// Hides the help panel and its scroll bar, but does not dispose the scroll bar;
				// button1 disposes and replaces it the next time the panel opens.
				__usermodule_panel9.Visible = bool.Parse("false".ToLower(cul));
				__usermodule_scrollbar1.Visible = bool.Parse("false".ToLower(cul));
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_button4_click"); return "";}}

		string __usermodule_exit_click(  ) {
			try{
				// Closes the runtime X button: it is found by the name button1 gave it, its
				// propName is read before Dispose, and that key is removed from htControls so the
				// name can be used again. The panel is then hidden through button4.
				var __g = ((EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("exit","usermodule").ToLower(cul)]).propName;
				((System.ComponentModel.Component)(EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("exit","usermodule").ToLower(cul)]).Dispose();
				htControls.Remove(__g);
				__usermodule_button4_click();
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_exit_click"); return "";}}

		/// <summary>
		/// Opens the help panel9 at the top of the form with panel1's width. It then builds a new
		/// scroll bar along panel1's right edge and an X button to its left, and registers both by
		/// name so the event code and exit_click can find them. Values are divided by fixX or fixY
		/// and multiplied back, which converts between scaled and unscaled units.
		/// </summary>
		string __usermodule_button1_click(){
			try{
				__usermodule_panel9.Visible = bool.Parse("true".ToLower(cul));
				__usermodule_panel9.Top = (int)((0) * fixY);
				__usermodule_panel9.Width = (int)((__usermodule_panel1.Width/fixX)* fixX);
				__usermodule_panel9.BringToFront();
				// The old scrollbar's entry is removed and the bar disposed before a new one
				// replaces it, so opening help again leaves no stale entry or bar behind.
				if(htControls["__usermodule_scrollbar1"] != null) {CEnhancedObject.htObjectNames.Remove(htControls["__usermodule_scrollbar1"]); __usermodule_scrollbar1.Dispose();}
				// The bar is 15 units wide at panel1's right edge and as tall as panel1. For
				// example, with fixX 1 and panel1 width 240, it sits at left 225.
				__usermodule_scrollbar1 = new ScrollBar.ScrollBar((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("usermodule","Form1"), (int)((__usermodule_panel1.Width/fixX-15) * fixX), (int)(0 * fixY), (int)(15 * fixX), (int)((__usermodule_panel1.Height/fixY)* fixY),bool.Parse("true".ToLower(cul)));
				htControls["__usermodule_scrollbar1"] = __usermodule_scrollbar1;
				// Both maps are filled before the ValueChanged handler is attached, because
				// HandleEvent looks the sender up by name to reach scrollbar1_valuechanged.
				CEnhancedObject.htObjectNames[__usermodule_scrollbar1] = "__usermodule_scrollbar1";
				__usermodule_scrollbar1.ValueChanged+=new System.EventHandler(CEnhancedObject.HandleEvent);
				// The scroll range is panel9's height minus fheight, with an empty fheight
				// counting as 0. For example, a height of 600 with fixY 1 and fheight "320" gives
				// a Maximum of 280.
				__usermodule_scrollbar1.Maximum= (int)(__usermodule_panel9.Height/fixY-(var__usermodule_fheight==""?0:double.Parse(var__usermodule_fheight, cul)));
				__usermodule_scrollbar1.SmallChange= 5;
				__usermodule_scrollbar1.LargeChange= 60;
				__usermodule_scrollbar1.BringToFront();
				// The X button is 20 by 20 at the top, placed 20 units left of the scroll bar's
				// position, and added to Form1.
				EnhancedControls.CEnhancedButton _exit = new EnhancedControls.CEnhancedButton(this);
				_exit.name = "_" + Other.FixRuntimeControlName("exit","usermodule").ToLower(cul);
				_exit.Left = (int)(__usermodule_scrollbar1.Left /fixX-20);
				_exit.Top = 0;
				_exit.Width = 20;
				_exit.Height = 20;
				_exit.Text = "X";
				_exit.BackColor = System.Drawing.Color.FromArgb(-2830136);
				_exit.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("form1","usermodule").ToLower(cul)]).Controls.Add(_exit);
				// Removing the name first lets a repeat opening replace the entry instead of
				// adding a duplicate key.
				htControls.Remove(_exit.name);
				htControls.Add(_exit.name, _exit);
				_exit.AddEvents();
				((EnhancedControls.CEnhancedButton)htControls["_" + Other.FixRuntimeControlName("exit","usermodule").ToLower(cul)]).BringToFront();
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_button1_click"); return "";}}

		string __usermodule_scrollbar1_valuechanged(){
			try{
				// Moves the help panel up by the scroll value. For example, a value of 60 with
				// fixY 1 sets Top to -60, and a value of 0 puts it back at the top.
				__usermodule_panel9.Top = (int)((__usermodule_scrollbar1.Value * -1) * fixY);
				// The bar is brought forward again on each change so the moved panel cannot cover
				// it.
				__usermodule_scrollbar1.BringToFront();
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_scrollbar1_valuechanged"); return "";}}

		string __usermodule_imagebutton3_click(){
			try{
				// Opens help the same way as button1, including rebuilding the scroll bar and X
				// button.
				__usermodule_button1_click();
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_imagebutton3_click"); return "";}}

		string __usermodule_button5_click(){
			try{
				__usermodule_panel1.Visible = bool.Parse("true".ToLower(cul));
				return "";}catch(System.Exception e){ShowError(e, "_usermodule_button5_click"); return "";}}

		string __movingnotesmod_gametypeisrandom(){
			try{
				// The game type and freeplay flag are shared fields, so they are set before
				// mngamestart is called.
				var__movingnotesmod_gametype="random";
				var__movingnotesmod_freeplay="false";
				__movingnotesmod_mngamestart();
				return "";}catch(System.Exception e){ShowError(e, "_movingnotesmod_gametypeisrandom"); return "";}}

		/// <summary>
		/// Shows the song-level window and fills it with one row per .jr file found under Songs.
		/// Each row holds a numbered button ScoreNumber{d} and a title button LevImageButton{d},
		/// both keyed by the index d. songlevels_close later relies on those names, and
		/// songlevelupbutton scrolls the rows by them.
		/// </summary>
		string __movingnotesmod_gametypeissongs(){
			string var__movingnotesmod_top="", var__movingnotesmod_d="";
			try{
				// The layout changes only when the screen is wider than its height minus 52 scaled
				// units. The open-file button then moves to the right edge level with levelpanel's
				// top, and the go button to the same left edge at levelpanel's bottom.
				if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX > (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY))/fixY){
				__movingnotesmod_openfilebutton.Left = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width/fixX-__movingnotesmod_openfilebutton.Width/fixX)* fixX);
				__movingnotesmod_openfilebutton.Top = (int)(__movingnotesmod_levelpanel.Top/fixY * fixY);
				__movingnotesmod_songlevelsgo.Left = (int)(__movingnotesmod_openfilebutton.Left/fixX * fixX);
				__movingnotesmod_songlevelsgo.Top = (int)((__movingnotesmod_levelpanel.Height/fixY - __movingnotesmod_songlevelsgo.Height/fixY)* fixY);
				}
				var__movingnotesmod_freeplay="false";
				__movingnotesmod_scorestatspanel.Visible = bool.Parse("false".ToLower(cul));
				// Copies the name shown in the chooser into a shared field for the song mode.
				var__movingnotesmod_userholder = __usermodule_username.Text;
				__movingnotesmod_songlevels.show();
				var__movingnotesmod_gametype="songs";
				// The list is cleared first so files from an earlier visit are not counted twice;
				// FileSearch is given the list by its name and fills it.
				__movingnotesmod_arraylist1.Clear();
				Other.FileSearch("__movingnotesmod_arraylist1","Songs","*.jr").ToString(cul);
				var__movingnotesmod_top="0";
				var__movingnotesmod_d="0";
				double __target = __movingnotesmod_arraylist1.Count-1;
				double __counter = var__movingnotesmod_d==""?0:double.Parse(var__movingnotesmod_d, cul);
				while(__counter <= __target){
					var getf = Other.FixRuntimeControlName("SongLevels","movingnotesmod").ToLower(cul);
					// A table named Table1 is created inside SongLevels on each pass, filled from
					// that file as CSV with a comma separator, and disposed at the end of the same
					// pass so the name is free for the next file.
					EnhancedControls.CEnhancedTable _level = new EnhancedControls.CEnhancedTable(this, "_" + Other.FixRuntimeControlName("Table1","movingnotesmod").ToLower(cul));
					_level.Left = 0;
					_level.Top = 50;
					_level.Width = 80;
					_level.Height = 100;
					((System.Windows.Forms.Control)htControls["_" + getf]).Controls.Add(_level);
					htControls.Remove(_level.name);
					htControls.Add(_level.name, _level);
					_level.AddEvents();
					((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).LoadCSV(__movingnotesmod_arraylist1[(int)(var__movingnotesmod_d==""?0:double.Parse(var__movingnotesmod_d, cul))].ToString(), ","[0],bool.Parse("true".ToLower(cul)),bool.Parse("true".ToLower(cul)));
					var getf1 = Other.FixRuntimeControlName("LevelPanel","movingnotesmod").ToLower(cul);
					EnhancedControls.CEnhancedImageButton _scorenum = new EnhancedControls.CEnhancedImageButton(this);
					// Row names carry the index, so with the third file (d = 2) the controls are
					// ScoreNumber2 and LevImageButton2, the number shows "3", and top is 40.
					_scorenum.name = "_" + Other.FixRuntimeControlName("ScoreNumber" + var__movingnotesmod_d,"movingnotesmod").ToLower(cul);
					_scorenum.Left = 0;
					_scorenum.Top = (int)(var__movingnotesmod_top==""?0:double.Parse(var__movingnotesmod_top, cul));
					_scorenum.Width = 20;
					_scorenum.Height = 20;
					_scorenum.Text = ((var__movingnotesmod_d==""?0:double.Parse(var__movingnotesmod_d, cul)) + 1).ToString(cul);
					_scorenum.BackColor = System.Drawing.Color.FromArgb(-2830136);
					_scorenum.ForeColor = System.Drawing.Color.Black;
					((System.Windows.Forms.Control)htControls["_" + getf1]).Controls.Add(_scorenum);
					htControls.Remove(_scorenum.name);
					htControls.Add(_scorenum.name, _scorenum);
					_scorenum.AddEvents();
					var getf2 = Other.FixRuntimeControlName("LevelPanel","movingnotesmod").ToLower(cul);
					EnhancedControls.CEnhancedImageButton _levimagebutton = new EnhancedControls.CEnhancedImageButton(this);
					_levimagebutton.name = "_" + Other.FixRuntimeControlName("LevImageButton" + var__movingnotesmod_d,"movingnotesmod").ToLower(cul);
					// The title button starts just right of the number button, whose width is read
					// back through htControls and divided by fixX.
					_levimagebutton.Left = (int)((double)(((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("ScoreNumber" + var__movingnotesmod_d,"movingnotesmod").ToLower(cul)]).Width/fixX));
					_levimagebutton.Top = (int)(var__movingnotesmod_top==""?0:double.Parse(var__movingnotesmod_top, cul));
					_levimagebutton.Width = 165;
					_levimagebutton.Height = 20;
					_levimagebutton.Text = "";
					_levimagebutton.BackColor = System.Drawing.Color.FromArgb(-2830136);
					_levimagebutton.ForeColor = System.Drawing.Color.Black;
					((System.Windows.Forms.Control)htControls["_" + getf2]).Controls.Add(_levimagebutton);
					htControls.Remove(_levimagebutton.name);
					htControls.Add(_levimagebutton.name, _levimagebutton);
					_levimagebutton.AddEvents();
					((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("LevImageButton" + var__movingnotesmod_d,"movingnotesmod").ToLower(cul)]).Text = System.IO.Path.GetFileName(__movingnotesmod_arraylist1[(int)(var__movingnotesmod_d==""?0:double.Parse(var__movingnotesmod_d, cul))].ToString());
					((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("LevImageButton" + var__movingnotesmod_d,"movingnotesmod").ToLower(cul)]).MyBitmap = Other.GetBitmapFromString("songsImageBG2.PNG");
					((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("LevImageButton" + var__movingnotesmod_d,"movingnotesmod").ToLower(cul)]).imageMode = "cstretchimage";
					((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("LevImageButton" + var__movingnotesmod_d,"movingnotesmod").ToLower(cul)]).Refresh();
					((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("ScoreNumber" + var__movingnotesmod_d,"movingnotesmod").ToLower(cul)]).MyBitmap = Other.GetBitmapFromString("songsImageBG.PNG");
					((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("ScoreNumber" + var__movingnotesmod_d,"movingnotesmod").ToLower(cul)]).imageMode = "cstretchimage";
					((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("ScoreNumber" + var__movingnotesmod_d,"movingnotesmod").ToLower(cul)]).Refresh();
					// Every row's buttons share the same two click handlers, LevelButtonsClick and
					// ScoreButtonsClick.
					AddRuntimeEvent( "_" + Other.FixRuntimeControlName("LevImageButton" + var__movingnotesmod_d,"movingnotesmod"), "click", "_" + Other.FixRuntimeControlName("LevelButtonsClick","movingnotesmod"));
					AddRuntimeEvent( "_" + Other.FixRuntimeControlName("ScoreNumber" + var__movingnotesmod_d,"movingnotesmod"), "click", "_" + Other.FixRuntimeControlName("ScoreButtonsClick","movingnotesmod"));

					 // Each row sits 20 units below the one before it, since both buttons are 20
					 // high.
					 var__movingnotesmod_top=((var__movingnotesmod_top==""?0:double.Parse(var__movingnotesmod_top, cul)) + 20).ToString(cul);
					// propName is read before Dispose and then removed from htControls, so the
					// next pass can register Table1 again.
					var getf3 = ((EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).propName;
					((System.ComponentModel.Component)(EnhancedControls.CEnhancedTable)htControls["__movingnotesmod_table1"]).Dispose();
					htControls.Remove(getf3);
					{double __g = __counter = __counter + 1; var__movingnotesmod_d=__g.ToString(cul);}				}
				// panel21 is shown only after every row is built.
				__movingnotesmod_panel21.Visible = bool.Parse("true".ToLower(cul));
				__movingnotesmod_panel21.BringToFront();
				return "";}catch(System.Exception e){ShowError(e, "_movingnotesmod_gametypeissongs"); return "";}}

		string __movingnotesmod_gametypeisinstruments(){
			try{
				var__movingnotesmod_gametype="instruments";
				// Unlike random, instruments runs with freeplay set to "true" before the game
				// starts.
				var__movingnotesmod_freeplay="true";
				__movingnotesmod_mngamestart();
				return "";}catch(System.Exception e){ShowError(e, "_movingnotesmod_gametypeisinstruments"); return "";}}

		string __movingnotesmod_gametypeiscomposer(){
			try{
				// Composer shows panel21 before setting the shared fields and starting the game.
				__movingnotesmod_panel21.Visible = bool.Parse("true".ToLower(cul));
				var__movingnotesmod_gametype="composer";
				var__movingnotesmod_freeplay="true";
				__movingnotesmod_mngamestart();
				return "";}catch(System.Exception e){ShowError(e, "_movingnotesmod_gametypeiscomposer"); return "";}}

		/// <summary>
		/// Disposes the song rows that gametypeissongs built and removes them from htControls,
		/// index by index, then shows the chooser again. arraylist1 must still hold as many entries
		/// as when the rows were built. A missing control makes the propName read throw, and the
		/// catch is reached before the chooser is shown.
		/// </summary>
		string __movingnotesmod_songlevels_close(){
			string var__movingnotesmod_i="";
			try{
				var__movingnotesmod_i="0";
				double __target = __movingnotesmod_arraylist1.Count-1;
				double __counter = var__movingnotesmod_i==""?0:double.Parse(var__movingnotesmod_i, cul);
				while(__counter <= __target){
					var __g = ((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("ScoreNumber" + var__movingnotesmod_i,"movingnotesmod").ToLower(cul)]).propName;
					((System.ComponentModel.Component)(EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("ScoreNumber" + var__movingnotesmod_i,"movingnotesmod").ToLower(cul)]).Dispose();
					htControls.Remove(__g);
					var __h = ((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("LevImageButton" + var__movingnotesmod_i,"movingnotesmod").ToLower(cul)]).propName;
					((System.ComponentModel.Component)(EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("LevImageButton" + var__movingnotesmod_i,"movingnotesmod").ToLower(cul)]).Dispose();
					htControls.Remove(__h);
					double __i = __counter = __counter + 1; var__movingnotesmod_i=__i.ToString(cul);				}
				__usermodule_gamechooser.show();
				return "";}catch(System.Exception e){ShowError(e, "_movingnotesmod_songlevels_close"); return "";}}

		string __movingnotesmod_openfilebutton_click(){
			try{
				// The filter lists files whose extension starts with .jr.
				__movingnotesmod_opendialog1 .Filter = "jr Files|*.jr*";
				if(__movingnotesmod_opendialog1 .ShowDialog() != System.Windows.Forms.DialogResult.Cancel){
					// Path.Combine returns its second argument unchanged when that argument is
					// rooted. With a full dialog path and a rooted b4pdir, the chosen file is
					// copied to songData.jr in b4pdir, and the final true lets it overwrite an
					// existing copy.
					System.IO.File.Copy(System.IO.Path.Combine(b4pdir , __movingnotesmod_opendialog1 .FileName), System.IO.Path.Combine(b4pdir , b4pdir + "\\songData.jr"),bool.Parse("true".ToLower(cul)));
					}
				// These run after the dialog whether or not a file was copied.
				__movingnotesmod_levelchosen.Text = System.IO.Path.GetFileName(__movingnotesmod_opendialog1 .FileName);
				__movingnotesmod_levellabel.Text = __movingnotesmod_levelchosen.Text;
				return "";}catch(System.Exception e){ShowError(e, "_movingnotesmod_openfilebutton_click"); return "";}}

		/// <summary>
		/// Moves every song row down by 20 units, but only when the second row's title button
		/// (index 1) is at or above the top. For example, a row at -20 ends at 0, and once it
		/// reaches 20 further presses do nothing.
		/// </summary>
		string __movingnotesmod_songlevelupbutton_click(){
			string var__movingnotesmod_move="";
			try{
				// This test reads row 1 directly, so with fewer than two rows the lookup is null
				// and the exception goes to ShowError.
				if((((System.Windows.Forms.Control)htControls["__movingnotesmod_levimagebutton1"]).Top/fixY) <= 0){
				var__movingnotesmod_move="0";
				double __target = __movingnotesmod_arraylist1.Count-1;
				double __counter = var__movingnotesmod_move==""?0:double.Parse(var__movingnotesmod_move, cul);
				while(__counter <= __target){
					((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("LevImageButton" + var__movingnotesmod_move,"movingnotesmod").ToLower(cul)]).Top = (int)((((double)(((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("LevImageButton" + var__movingnotesmod_move,"movingnotesmod").ToLower(cul)]).Top/fixY)) + 20) * fixY);
					((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("ScoreNumber" + var__movingnotesmod_move,"movingnotesmod").ToLower(cul)]).Top = (int)((((double)(((EnhancedControls.CEnhancedImageButton)htControls["_" + Other.FixRuntimeControlName("ScoreNumber" + var__movingnotesmod_move,"movingnotesmod").ToLower(cul)]).Top/fixY)) + 20) * fixY);
					// The counter runs over the same index range used to build the rows, so both
					// buttons of every row move together.
					double __g = __counter = __counter + 1; var__movingnotesmod_move=__g.ToString(cul);				}
				}
				return "";}catch(System.Exception e){ShowError(e, "_movingnotesmod_songlevelupbutton_click"); return "";}}
	}
}
