/*
 * Keeps the five sharp symbols, and outside composer mode the pitches in table1, in line with the
 * key signature text in var__movingnotesmod_keysignature. Outside composer mode the method copies
 * nType and nPitch back from the backup table, then walks table1 row by row. On each row it
 * rewrites listed nPitch values to higher ones and sets the symbols' visibility and z-order. In
 * composer mode it leaves both tables alone and sets the visibility once. Row indexes and counters
 * are held as text formatted with cul and parsed back with cul on each use, with an empty string
 * read as 0.
 */
using System;
using Telnorel.EnhancedControls;

namespace Telnorel {
public partial class b4p {

/// <summary>
/// Sets which of the five sharp symbols are visible for the current key signature. Outside composer
/// mode it also restores the note rows of table1 the backup holds, then raises the nPitch of each
/// matching row to its sharpened position. It always returns "". Any exception is passed to
/// ShowError with this sub's name and ends the refresh, leaving the rows processed so far already
/// changed.
/// </summary>
private string __movingnotesmod_sharprefresh(){
try{
// _deltot holds the current row index as text. It is only ever set from a whole double formatted
// with cul, so each double.Parse(_deltot, cul) reads back the same number. The empty-string test
// maps the initial "" to 0. For example, "3" parses to 3.0, is cast to row 3, and then becomes
// "4".
String @_deltot = "";


// _i is a second counter that only feeds the sharpening loop's exit test; it is never passed to
// GetCell or SetCell.
String @_i = "";
// The negated comparison becomes "True" or "False", is lowered and is compared with "true", so
// this branch runs exactly when LCompareEqual reports that the game type is not "composer".
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
// With an empty backup view, Count-1 is -1, so the test -1 >= 0 fails at once, nothing is copied
// and table1 keeps whatever pitches it already had.
_deltot = ((double)(0)).ToString(cul);
// The restore has to run before any sharpening. No case ever lowers a pitch, so a note raised
// under a key with more sharps would stay raised after switching to a key with fewer. This loop
// rewrites nType and nPitch for each row of the backup, which only the songs game loads.
for(;!(((__movingnotesmod_backuptable.dataTable.DefaultView.Count-1)>=(_deltot==""?0:double.Parse(_deltot,cul)))==false);_deltot=((_deltot==""?0:double.Parse(_deltot,cul))+1).ToString(cul)) {
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nType", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,((string)(__movingnotesmod_backuptable.GetCell("nType", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))));
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,((string)(__movingnotesmod_backuptable.GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))));
}
// The restore loop leaves _deltot equal to the backup's row count. Without this reset, the
// sharpening would start past the first row and read or write rows that are out of step with _i.
_deltot = ((double)(0)).ToString(cul);
// Both counters start at "0" and rise by one per pass, so they stay equal. With 5 rows, the body
// runs for "0" to "4" and the test against "5" stops the loop. With an empty table1, the first
// test already matches "0", the body never runs, and the sharp symbols keep whatever visibility
// they had before.
_i = ((double)(0)).ToString(cul);
// This loop ends when _i, compared as text, equals Count, so _i only counts passes. The row
// actually read and written inside the body is _deltot, which is advanced at the bottom of the
// body.
for(;!(LCompareEqual(_i,((double)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).dataTable.DefaultView.Count)).ToString(cul))==true);_i=((_i==""?0:double.Parse(_i,cul))+1).ToString(cul)) {
// _return and _select are recreated for every row, so each pass reads the key signature afresh.
// _select is a local copy that the default branch may overwrite without changing
// var__movingnotesmod_keysignature.
bool @_return = false;
String @_select = var__movingnotesmod_keysignature;
// The while(true) wrapper lets the default branch run the switch again on a replaced value through
// continue. Every case sets _return, so each row gets one switch pass, or two for an empty key.
while(true) {
switch(_select) {
// Keys are matched as exact strings, so " 4" or "4.0" falls to default. Key "k" for k from 1 to 6
// shows the first k-1 symbols; key "1" shows none and moves no pitch, leaving the restored values
// as they are.
case ("1"):
__movingnotesmod_sharp1.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
// Key "2" moves two pitches: "4" to "16" and "11" to "21". Every later key keeps these two moves.
case ("2"):
// This is the same game-type test as the outer branch, evaluated again for each row.
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
// nPitch is read as a string and compared exactly, and the else-if chain rewrites at most one
// value per row. None of the targets (14 to 23, 26) is itself a source, so running a key again on
// a row that is already raised leaves that row unchanged.
if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="4"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("16"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="11"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("21"));
}
}
// Visibility is set after the pitch step and again on every row, so the end state depends only on
// the key, not on the row data.
__movingnotesmod_sharp1.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
// Key "3" keeps the moves of key "2" and adds "1" to "14", "8" to "19" and "25" to "26". Example:
// a row with nPitch "8" becomes "19" here but stays "8" under key "2".
case ("3"):
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="4"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("16"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="11"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("21"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="1"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("14"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="8"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("19"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="25"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("26"));
}
}
// Key "3" shows sharp1 and sharp2 and hides the other three.
__movingnotesmod_sharp1.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
// Key "4" adds "5" to "17" and "12" to "22" to the moves of key "3". Example: a row restored to
// "12" reads "22" after this pass, while a row at "2" stays there until key "5".
case ("4"):
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="4"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("16"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="11"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("21"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="1"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("14"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="8"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("19"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="25"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("26"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="5"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("17"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="12"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("22"));
}
}
// Key "4" shows three symbols, sharp1 to sharp3.
__movingnotesmod_sharp1.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
// Key "5" adds "2" to "15" and "9" to "20". The chain is ordered differently from key "4", but
// each test is on a distinct value, so the order does not change which rewrite happens.
case ("5"):
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="4"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("16"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="11"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("21"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="1"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("14"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="8"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("19"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="5"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("17"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="12"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("22"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="2"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("15"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="9"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("20"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="25"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("26"));
}
}
// Key "5" shows four symbols; only sharp5 stays hidden.
__movingnotesmod_sharp1.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
// Key "6" is the largest key handled. It adds "6" to "18" and "13" to "23", giving eleven source
// pitches in all: 1, 2, 4, 5, 6, 8, 9, 11, 12, 13 and 25.
case ("6"):
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="4"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("16"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="11"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("21"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="1"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("14"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="8"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("19"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="5"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("17"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="12"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("22"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="2"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("15"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="9"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("20"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="6"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("18"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="13"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("23"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="25"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("26"));
}
}
// Key "6" is the only case that shows all five symbols.
__movingnotesmod_sharp1.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("true").ToLower(cul));
_return = true;
break;
// Any key text other than "1" to "6" lands here, such as "0" or "7", and so does a null string,
// since a switch on null matches no case label.
default:
// An empty key is replaced by "0" and the switch is tried again. "0" matches no case, so the
// second pass comes back here and hides all symbols, just as for any other unknown key.
if(_select=="") {
_select="0";
continue;
}
// Unknown keys hide all five symbols and move no pitch, so the rows keep the values the restore
// copied in.
__movingnotesmod_sharp1.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
}
// Every branch above sets _return before its break, so this exits the while once the switch is
// done. Only the empty-key path goes round again, and it does so through continue, not through
// this test.
if(_return==true || !(_select=="")) break;
_select="0";
}
// Z-order is set again on every row, even for hidden symbols. Each BringToFront moves its control
// in front of those already raised, so the five symbols come first.
__movingnotesmod_sharp1.BringToFront();
__movingnotesmod_sharp2.BringToFront();
__movingnotesmod_sharp3.BringToFront();
__movingnotesmod_sharp4.BringToFront();
__movingnotesmod_sharp5.BringToFront();
// The two red lines are raised after the symbols, so where they overlap the lines are drawn over
// them.
__movingnotesmod_redline.BringToFront();
__movingnotesmod_redline2.BringToFront();
// panel21 is raised last, so it ends up in front of the symbols and both red lines.
__movingnotesmod_panel21.BringToFront();
// The index is advanced only after the switch and z-order steps, so the pitch step always works on
// the row _i is counting. During the third pass, for example, both counters read "2".
_deltot = ((_deltot==""?0:double.Parse(_deltot,cul))+1).ToString(cul);
}
}
else{
// In composer mode, neither table1 nor the backup is touched, _deltot stays "", and the key switch
// runs once to set the symbols. No BringToFront calls are made on this path, so the symbols keep
// their current z-order.
bool @_return = false;
// This is the same local copy of the key as in the row loop, so the empty-key retry below works
// the same way.
String @_select = var__movingnotesmod_keysignature;
while(true) {
switch(_select) {
// The cases mirror the row loop: key "k" shows k-1 symbols and any other key hides all five.
case ("1"):
__movingnotesmod_sharp1.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
case ("2"):
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="4"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("16"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="11"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("21"));
}
}
__movingnotesmod_sharp1.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
// As in the row loop, key "3" ends with sharp1 and sharp2 visible.
case ("3"):
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="4"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("16"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="11"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("21"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="1"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("14"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="8"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("19"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="25"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("26"));
}
}
__movingnotesmod_sharp1.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
// Key "4" ends with three symbols visible.
case ("4"):
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="4"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("16"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="11"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("21"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="1"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("14"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="8"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("19"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="25"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("26"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="5"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("17"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="12"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("22"));
}
}
__movingnotesmod_sharp1.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
// Key "5" ends with four symbols visible.
case ("5"):
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="4"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("16"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="11"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("21"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="1"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("14"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="8"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("19"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="5"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("17"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="12"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("22"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="2"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("15"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="9"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("20"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="25"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("26"));
}
}
__movingnotesmod_sharp1.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
// Key "6" ends with all five symbols visible.
case ("6"):
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true").ToLower(cul)){
if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="4"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("16"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="11"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("21"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="1"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("14"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="8"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("19"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="5"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("17"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="12"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("22"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="2"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("15"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="9"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("20"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="6"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("18"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="13"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("23"));
}
else if((string)(((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)), true))=="25"){
((CEnhancedTable)htControls["__movingnotesmod_table1"]).SetCell("nPitch", (int)(_deltot==""?0:double.Parse(_deltot,cul)) ,("26"));
}
}
__movingnotesmod_sharp1.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("true").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("true").ToLower(cul));
_return = true;
break;
// Unknown keys, "0" and null hide every symbol here as well; "" is first turned into "0" and
// switched again.
default:
if(_select=="") {
_select="0";
continue;
}
__movingnotesmod_sharp1.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp2.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp3.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp4.Visible=bool.Parse(("false").ToLower(cul));
__movingnotesmod_sharp5.Visible=bool.Parse(("false").ToLower(cul));
_return = true;
break;
}
if(_return==true || !(_select=="")) break;
_select="0";
}
}
return "";
}
catch (Exception __errobj__) {ShowError(__errobj__, "_movingnotesmod_sharprefresh");return "";}
}
}
}
