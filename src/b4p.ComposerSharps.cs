/*
 * Sets how many of five sharp-sign controls are visible from a key string, then restacks them
 * under two red lines and a panel. Each call writes all five visibility flags, so nothing from an
 * earlier call carries over.
 */
using System;

namespace Telnorel {
public partial class b4p {
/// <summary>
/// Keys "1" to "6" show one fewer sharp than the number, counting from sharp1. For example, "4"
/// shows sharp1 to sharp3 and hides sharp4 and sharp5. Every other key hides all five. The method
/// always returns an empty string.
/// </summary>
private String __movingnotesmod_sharprefreshcomposer(String _movingnotesmod_key)  {
try {
// Matching is exact and case-sensitive, so keys like "03" or " 3" fall to the default branch. A
// null key does too.
switch (_movingnotesmod_key) {
case "1": {
// Each flag comes from parsing a lowercased literal under b4p.cul, so the result is false here and
// true where the literal is "true".
__movingnotesmod_sharp1.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp2.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp3.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp4.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(b4p.cul));
 break; }
case "2": {
__movingnotesmod_sharp1.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp2.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp3.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp4.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(b4p.cul));
 break; }
case "3": {
__movingnotesmod_sharp1.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp2.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp3.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp4.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(b4p.cul));
 break; }
case "4": {
__movingnotesmod_sharp1.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp2.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp3.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp4.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(b4p.cul));
 break; }
case "5": {
__movingnotesmod_sharp1.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp2.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp3.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp4.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(b4p.cul));
 break; }
case "6": {
__movingnotesmod_sharp1.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp2.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp3.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp4.Visible = bool.Parse("true".ToLower(b4p.cul));
__movingnotesmod_sharp5.Visible = bool.Parse("true".ToLower(b4p.cul));
 break; }
case "": {
_movingnotesmod_key = "0";
__movingnotesmod_sharp1.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp2.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp3.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp4.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(b4p.cul));
 break; }
default: {
__movingnotesmod_sharp1.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp2.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp3.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp4.Visible = bool.Parse("false".ToLower(b4p.cul));
__movingnotesmod_sharp5.Visible = bool.Parse("false".ToLower(b4p.cul));
 break; }
}
// Each BringToFront puts its control at the top of its parent's z-order, so the last call wins.
// Afterwards panel21 is topmost, then redline2 and redline, then the sharps.
__movingnotesmod_sharp1.BringToFront();
__movingnotesmod_sharp2.BringToFront();
__movingnotesmod_sharp3.BringToFront();
__movingnotesmod_sharp4.BringToFront();
__movingnotesmod_sharp5.BringToFront();
__movingnotesmod_redline.BringToFront();
__movingnotesmod_redline2.BringToFront();
__movingnotesmod_panel21.BringToFront();
 } 
       catch (Exception ex) {
// An exception from the switch or the restacking is passed to ShowError with this method's name as
// a label.
ShowError(ex,"_movingnotesmod_sharprefreshcomposer");
 }
		return "";
}
}
}
