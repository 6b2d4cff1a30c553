/*
 * Two click handlers resize an on-screen keyboard made of panel1 and keys n1 to n26, working in
 * design units: each size or position is divided by fixY or fixX, adjusted, then multiplied back.
 * The height handler makes the keys 2 units shorter while keeping the keyboard's bottom edge
 * fixed, then restacks the controls above it. The width handler widens the keys and rebuilds every
 * key position from the left. Keys n1 to n13, n24 and n25 take their size from n1, and the rest
 * take theirs from n14, so n1 and n14 must be set before the others. Both handlers return an empty
 * string and pass any exception to ShowError.
 */
using System;
using System.Windows.Forms;
namespace Telnorel {
public partial class b4p{
/// <summary>
/// Each click takes 2 design units off panel1 and the keys. Nothing here checks for a minimum, so
/// repeated clicks keep shrinking them.
/// </summary>
private string __movingnotesmod_heightdec_click() {
try
{
// The panel loses 2 units in height and its top moves down 2 units, so its bottom edge stays where
// it was. With fixY = 1, Height 100 and Top 200 become 98 and 202, and the bottom stays at 300.
__movingnotesmod_panel1.Height = (int)(((double)(__movingnotesmod_panel1.Height / fixY) - 2) * fixY);
__movingnotesmod_panel1.Top = (int)(((double)(__movingnotesmod_panel1.Top / fixY) + 2) * fixY);
__movingnotesmod_n1.Height = (int)(((double)(__movingnotesmod_n1.Height / fixY) - 2) * fixY);
__movingnotesmod_n2.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n3.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n4.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n5.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n6.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n7.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n8.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n9.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n10.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n11.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n12.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n13.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
// n14 is half of n1's height, and the int cast drops any fraction. With fixY = 1, an n1 of 78
// gives 39 and an n1 of 77 gives 38.
__movingnotesmod_n14.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) / 2 * fixY);
__movingnotesmod_n15.Height = (int)((double)(__movingnotesmod_n14.Height / fixY) * fixY);
__movingnotesmod_n16.Height = (int)((double)(__movingnotesmod_n14.Height / fixY) * fixY);
__movingnotesmod_n17.Height = (int)((double)(__movingnotesmod_n14.Height / fixY) * fixY);
__movingnotesmod_n18.Height = (int)((double)(__movingnotesmod_n14.Height / fixY) * fixY);
__movingnotesmod_n19.Height = (int)((double)(__movingnotesmod_n14.Height / fixY) * fixY);
__movingnotesmod_n20.Height = (int)((double)(__movingnotesmod_n14.Height / fixY) * fixY);
__movingnotesmod_n21.Height = (int)((double)(__movingnotesmod_n14.Height / fixY) * fixY);
__movingnotesmod_n22.Height = (int)((double)(__movingnotesmod_n14.Height / fixY) * fixY);
__movingnotesmod_n23.Height = (int)((double)(__movingnotesmod_n14.Height / fixY) * fixY);
__movingnotesmod_n24.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n25.Height = (int)((double)(__movingnotesmod_n1.Height / fixY) * fixY);
__movingnotesmod_n26.Height = (int)((double)(__movingnotesmod_n14.Height / fixY) * fixY);
// cdefg moves to just below n1's new bottom edge.
__movingnotesmod_cdefg.Top = (int)(((double)(__movingnotesmod_n1.Top / fixY) + (double)(__movingnotesmod_n1.Height / fixY)) * fixY);
__movingnotesmod_cdefg.Left = (int)((double)(__movingnotesmod_panel1.Left / fixX) * fixX);
// Its width spans 15 n1 widths, the same number of keys that take n1's width.
__movingnotesmod_cdefg.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * 15 * fixX);
// image13's left is measured against panel1's width, which keeps it flush with panel1's right
// edge.
__movingnotesmod_image13.Left = (int)(((double)(__movingnotesmod_panel1.Width / fixX) - (double)(__movingnotesmod_image13.Width / fixX)) * fixX);
// panel8 is placed directly above panel1's new top, so it follows the panel down by the same 2
// units.
__movingnotesmod_panel8.Top = (int)(((double)(__movingnotesmod_panel1.Top / fixY) - (double)(__movingnotesmod_panel8.Height / fixY)) * fixY);
__movingnotesmod_image15.Left = (int)(((double)(__movingnotesmod_panel8.Width / fixX) - (double)(__movingnotesmod_image15.Width / fixX)) * fixX);
// bar1 shares panel1's top, and panel18 shares panel8's top, so both keep their alignment after
// the shift.
__movingnotesmod_bar1.Top = (int)((double)(__movingnotesmod_panel1.Top / fixY) * fixY);
__movingnotesmod_panel18.Top = (int)((double)(__movingnotesmod_panel8.Top / fixY) * fixY);
return "";}
catch (Exception ex) {ShowError(ex,"_movingnotesmod_heightdec_click");
// Any controls resized before the exception keep their new sizes.
return "";}
}
/// <summary>
/// Widens every key by one design unit and lays the keyboard out again from the panel's left edge.
/// The 15 white keys (n1 to n13, n24, n25) each gain 1, 15 in all, the same amount panel1 gains. If this fails
/// partway, the sizes already changed stay as they are.
/// </summary>
private string __movingnotesmod_widthinc_click() {string __movingnotesmod_widthinc_click_ret = "";string var__movingnotesmod_a = "";try {__movingnotesmod_panel1.Width = (int)(((double)(__movingnotesmod_panel1.Width / fixX) + 15) * fixX);
// n1 anchors the white-key row at panel1's left, and every later white key is placed from the one
// before it.
__movingnotesmod_n1.Left = (int)((double)(__movingnotesmod_panel1.Left / fixX) * fixX);
__movingnotesmod_n1.Width = (int)(((double)(__movingnotesmod_n1.Width / fixX) + 1) * fixX);
// Each white key starts where the previous one ends (its Left plus its Width), so this chain only
// works in order from n2 up to n13.
__movingnotesmod_n2.Left = (int)(((double)(__movingnotesmod_n1.Width / fixX) + (double)(__movingnotesmod_n1.Left / fixX)) * fixX);
__movingnotesmod_n2.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n3.Left = (int)(((double)(__movingnotesmod_n2.Width / fixX) + (double)(__movingnotesmod_n2.Left / fixX)) * fixX);
__movingnotesmod_n3.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n4.Left = (int)(((double)(__movingnotesmod_n3.Width / fixX) + (double)(__movingnotesmod_n3.Left / fixX)) * fixX);
__movingnotesmod_n4.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n5.Left = (int)(((double)(__movingnotesmod_n4.Width / fixX) + (double)(__movingnotesmod_n4.Left / fixX)) * fixX);
__movingnotesmod_n5.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n6.Left = (int)(((double)(__movingnotesmod_n5.Width / fixX) + (double)(__movingnotesmod_n5.Left / fixX)) * fixX);
__movingnotesmod_n6.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n7.Left = (int)(((double)(__movingnotesmod_n6.Width / fixX) + (double)(__movingnotesmod_n6.Left / fixX)) * fixX);
__movingnotesmod_n7.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n8.Left = (int)(((double)(__movingnotesmod_n7.Width / fixX) + (double)(__movingnotesmod_n7.Left / fixX)) * fixX);
__movingnotesmod_n8.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n9.Left = (int)(((double)(__movingnotesmod_n8.Width / fixX) + (double)(__movingnotesmod_n8.Left / fixX)) * fixX);
__movingnotesmod_n9.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n10.Left = (int)(((double)(__movingnotesmod_n9.Width / fixX) + (double)(__movingnotesmod_n9.Left / fixX)) * fixX);
__movingnotesmod_n10.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n11.Left = (int)(((double)(__movingnotesmod_n10.Width / fixX) + (double)(__movingnotesmod_n10.Left / fixX)) * fixX);
__movingnotesmod_n11.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n12.Left = (int)(((double)(__movingnotesmod_n11.Width / fixX) + (double)(__movingnotesmod_n11.Left / fixX)) * fixX);
__movingnotesmod_n12.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n13.Left = (int)(((double)(__movingnotesmod_n12.Width / fixX) + (double)(__movingnotesmod_n12.Left / fixX)) * fixX);
__movingnotesmod_n13.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n14.Left = (int)(((double)(__movingnotesmod_n1.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2) * fixX);
__movingnotesmod_n14.Width = (int)(((double)(__movingnotesmod_n14.Width / fixX) + 1) * fixX);
// Some of these keys sit at their white key's midpoint plus 3 units, and others (n14, n16, n19,
// n21) sit at the midpoint alone. No key is placed over n3, n7 or n10. With fixX = 1, n1 width 30
// and n2.Left 30, n15.Left is 30 + 15 + 3 = 48.
__movingnotesmod_n15.Left = (int)(((double)(__movingnotesmod_n2.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2 + 3) * fixX);
__movingnotesmod_n15.Width = (int)((double)(__movingnotesmod_n14.Width / fixX) * fixX);
__movingnotesmod_n16.Left = (int)(((double)(__movingnotesmod_n4.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2) * fixX);
__movingnotesmod_n16.Width = (int)((double)(__movingnotesmod_n14.Width / fixX) * fixX);
__movingnotesmod_n17.Left = (int)(((double)(__movingnotesmod_n5.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2 + 3) * fixX);
__movingnotesmod_n17.Width = (int)((double)(__movingnotesmod_n14.Width / fixX) * fixX);
__movingnotesmod_n18.Left = (int)(((double)(__movingnotesmod_n6.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2 + 3) * fixX);
__movingnotesmod_n18.Width = (int)((double)(__movingnotesmod_n14.Width / fixX) * fixX);
__movingnotesmod_n19.Left = (int)(((double)(__movingnotesmod_n8.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2) * fixX);
__movingnotesmod_n19.Width = (int)((double)(__movingnotesmod_n14.Width / fixX) * fixX);
__movingnotesmod_n20.Left = (int)(((double)(__movingnotesmod_n9.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2 + 3) * fixX);
__movingnotesmod_n20.Width = (int)((double)(__movingnotesmod_n14.Width / fixX) * fixX);
__movingnotesmod_n21.Left = (int)(((double)(__movingnotesmod_n11.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2) * fixX);
__movingnotesmod_n21.Width = (int)((double)(__movingnotesmod_n14.Width / fixX) * fixX);
__movingnotesmod_n22.Left = (int)(((double)(__movingnotesmod_n12.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2 + 3) * fixX);
__movingnotesmod_n22.Width = (int)((double)(__movingnotesmod_n14.Width / fixX) * fixX);
__movingnotesmod_n23.Left = (int)(((double)(__movingnotesmod_n13.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2 + 3) * fixX);
__movingnotesmod_n23.Width = (int)((double)(__movingnotesmod_n14.Width / fixX) * fixX);
// n24 and n25 continue the white row after n13 in the same end-to-start way.
__movingnotesmod_n24.Left = (int)(((double)(__movingnotesmod_n13.Left / fixX) + (double)(__movingnotesmod_n13.Width / fixX)) * fixX);
__movingnotesmod_n24.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
__movingnotesmod_n25.Left = (int)(((double)(__movingnotesmod_n24.Left / fixX) + (double)(__movingnotesmod_n24.Width / fixX)) * fixX);
__movingnotesmod_n25.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * fixX);
// n26 takes the midpoint-plus-3 position over n25, but its width is not changed here.
__movingnotesmod_n26.Left = (int)(((double)(__movingnotesmod_n25.Left / fixX) + (double)(__movingnotesmod_n1.Width / fixX) / 2 + 3) * fixX);
__movingnotesmod_cdefg.Top = (int)(((double)(__movingnotesmod_n1.Top / fixY) + (double)(__movingnotesmod_n1.Height / fixY)) * fixY);
__movingnotesmod_cdefg.Left = (int)((double)(__movingnotesmod_panel1.Left / fixX) * fixX);
// Fifteen n1 widths cover n1 to n13 plus n24 and n25, so cdefg spans the whole white row.
__movingnotesmod_cdefg.Width = (int)((double)(__movingnotesmod_n1.Width / fixX) * 15 * fixX);
// An empty var__movingnotesmod_fwidth counts as 0, and otherwise it is parsed with the culture
// cul. If the text is not a number, double.Parse throws and the catch below runs.
if ((double)(__movingnotesmod_panel1.Width / fixX) >= (var__movingnotesmod_fwidth == ""?(double)0:double.Parse(var__movingnotesmod_fwidth,cul))) {
// The surplus width is turned into a string with cul and parsed again on the next line.
var__movingnotesmod_a = ((double) (__movingnotesmod_panel1.Width / fixX) - (var__movingnotesmod_fwidth == ""?(double)0:double.Parse(var__movingnotesmod_fwidth,cul))).ToString(cul);
// The int cast truncates the surplus. With panel1 at 450 units and fwidth "400", the surplus is 50
// and bar1.Maximum becomes 50.
__movingnotesmod_bar1.Maximum = (int) (var__movingnotesmod_a == ""?(double)0:double.Parse(var__movingnotesmod_a,cul));
 }
else {
// If the panel is narrower than fwidth, for example 450 against "500", the maximum becomes 0
// instead of a negative number.
__movingnotesmod_bar1.Maximum = 0;
 }
__movingnotesmod_widthinc_click_ret = "";
} catch (Exception ex) {
ShowError(ex,"_movingnotesmod_widthinc_click");
// Both the success path and the failure path return the same empty string.
__movingnotesmod_widthinc_click_ret = "";
}
return __movingnotesmod_widthinc_click_ret;}
}}
