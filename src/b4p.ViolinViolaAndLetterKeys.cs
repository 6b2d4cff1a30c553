/*
 * Handles clicks on three groups of buttons on the movingnotesmod screen. Each violinn and violan
 * button forwards to the n click handler with the same number. Each let button looks up the nPitch
 * of the row held in var__movingnotesmod_lastnote in table1, then forwards to a matching n handler
 * or calls scoredecrease. ForeColor marks the current choice: every handler resets its group
 * through violinfontcolor or letcolors, then paints its own button opaque blue, and the order of
 * those two steps matters. Every method returns an empty string and passes any exception to
 * ShowError with its own name, so nothing propagates to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
#pragma warning disable 0109
#pragma warning disable 0169
#pragma warning disable 0219
#pragma warning disable 0414
namespace Telnorel
{
public partial class b4p
{






//---Sub _movingnotesmod_violinN1_Click
private string __movingnotesmod_violinn1_click()
{
// Runs the shared n1 handler before any colour change; if that call throws, the catch skips both
// recolouring steps and every button keeps its previous colour.
try
{
__movingnotesmod_n1_click();
// violinfontcolor catches its own errors, so this method goes on to highlight its button even if a
// lookup there fails; the reset must come before the next line, or it would paint this button
// black again.
__movingnotesmod_violinfontcolor();
// Read as ARGB, 0xff0000ff is alpha 255, red 0, green 0, blue 255, which is opaque blue; it marks
// violinn1 as the current choice until the next reset.
__movingnotesmod_violinn1.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
// The empty string is returned on both the success and the error path, so a caller cannot tell
// them apart by the result.
return "";
}
 catch (System.Exception exc183)
{
ShowError(exc183,"_movingnotesmod_violinn1_click");
return "";
}
}

//---Sub _movingnotesmod_violinN2_Click
private string __movingnotesmod_violinn2_click()
{
// Same sequence as violinn1, with n2: forward to the shared handler, reset every violin and viola
// colour, then mark violinn2 blue.
try
{
__movingnotesmod_n2_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn2.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc184)
{
ShowError(exc184,"_movingnotesmod_violinn2_click");
return "";
}
}

//---Sub _movingnotesmod_violinN3_Click
private string __movingnotesmod_violinn3_click()
{
// Forwards to n3, then resets both button groups, so the highlight moves here from any violinn or
// violan button.
try
{
__movingnotesmod_n3_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn3.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc185)
{
ShowError(exc185,"_movingnotesmod_violinn3_click");
return "";
}
}

//---Sub _movingnotesmod_violinN4_Click
private string __movingnotesmod_violinn4_click()
{
// Forwards to n4; if n4 throws, the reset and the highlight are skipped and ShowError reports this
// method's name.
try
{
__movingnotesmod_n4_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn4.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc186)
{
ShowError(exc186,"_movingnotesmod_violinn4_click");
return "";
}
}

//---Sub _movingnotesmod_violinN5_Click
private string __movingnotesmod_violinn5_click()
{
// Forwards to n5, then resets the colours and paints violinn5 opaque blue.
try
{
__movingnotesmod_n5_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn5.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc187)
{
ShowError(exc187,"_movingnotesmod_violinn5_click");
return "";
}
}

//---Sub _movingnotesmod_violinN6_Click
private string __movingnotesmod_violinn6_click()
{
// Forwards to n6; the blue highlight is applied only after the shared reset.
try
{
__movingnotesmod_n6_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn6.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc188)
{
ShowError(exc188,"_movingnotesmod_violinn6_click");
return "";
}
}

//---Sub _movingnotesmod_violinN7_Click
private string __movingnotesmod_violinn7_click()
{
// Forwards to n7 and then moves the blue mark to violinn7.
try
{
__movingnotesmod_n7_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn7.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc189)
{
ShowError(exc189,"_movingnotesmod_violinn7_click");
return "";
}
}

//---Sub _movingnotesmod_violinN8_Click
private string __movingnotesmod_violinn8_click()
{
// Forwards to n8, clears all violin and viola highlights, and marks violinn8.
try
{
__movingnotesmod_n8_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn8.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc190)
{
ShowError(exc190,"_movingnotesmod_violinn8_click");
return "";
}
}

//---Sub _movingnotesmod_violinN9_Click
private string __movingnotesmod_violinn9_click()
{
// Forwards to n9, then resets and highlights as in the other violin handlers.
try
{
__movingnotesmod_n9_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn9.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc191)
{
ShowError(exc191,"_movingnotesmod_violinn9_click");
return "";
}
}

//---Sub _movingnotesmod_violinN10_Click
private string __movingnotesmod_violinn10_click()
{
// Forwards to n10; the reset also clears any violan highlight, because violinfontcolor covers both
// groups.
try
{
__movingnotesmod_n10_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn10.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc192)
{
ShowError(exc192,"_movingnotesmod_violinn10_click");
return "";
}
}

//---Sub _movingnotesmod_violinN11_Click
private string __movingnotesmod_violinn11_click()
{
// Forwards to n11, then resets the colours and marks violinn11 blue.
try
{
__movingnotesmod_n11_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn11.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc193)
{
ShowError(exc193,"_movingnotesmod_violinn11_click");
return "";
}
}

//---Sub _movingnotesmod_violinN12_Click
private string __movingnotesmod_violinn12_click()
{
// Forwards to n12; the reset comes before the highlight so the highlight survives it.
try
{
__movingnotesmod_n12_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn12.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc194)
{
ShowError(exc194,"_movingnotesmod_violinn12_click");
return "";
}
}

//---Sub _movingnotesmod_violinN13_Click
private string __movingnotesmod_violinn13_click()
{
// Forwards to n13 and then marks violinn13 as the current choice.
try
{
__movingnotesmod_n13_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn13.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc195)
{
ShowError(exc195,"_movingnotesmod_violinn13_click");
return "";
}
}

//---Sub _movingnotesmod_violinN14_Click
private string __movingnotesmod_violinn14_click()
{
// Forwards to n14, then resets and highlights violinn14.
try
{
__movingnotesmod_n14_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn14.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc196)
{
ShowError(exc196,"_movingnotesmod_violinn14_click");
return "";
}
}

//---Sub _movingnotesmod_violinN15_Click
private string __movingnotesmod_violinn15_click()
{
// Forwards to n15; an exception from it skips the recolouring.
try
{
__movingnotesmod_n15_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn15.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc197)
{
ShowError(exc197,"_movingnotesmod_violinn15_click");
return "";
}
}

//---Sub _movingnotesmod_violinN16_Click
private string __movingnotesmod_violinn16_click()
{
// Forwards to n16, then clears every violin and viola colour and paints violinn16 blue.
try
{
__movingnotesmod_n16_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn16.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc198)
{
ShowError(exc198,"_movingnotesmod_violinn16_click");
return "";
}
}

//---Sub _movingnotesmod_violinN17_Click
private string __movingnotesmod_violinn17_click()
{
// Forwards to n17 and moves the blue mark to violinn17.
try
{
__movingnotesmod_n17_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn17.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc199)
{
ShowError(exc199,"_movingnotesmod_violinn17_click");
return "";
}
}

//---Sub _movingnotesmod_violinN18_Click
private string __movingnotesmod_violinn18_click()
{
// Forwards to n18, then resets the colours and highlights violinn18.
try
{
__movingnotesmod_n18_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn18.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc200)
{
ShowError(exc200,"_movingnotesmod_violinn18_click");
return "";
}
}

//---Sub _movingnotesmod_violinN19_Click
private string __movingnotesmod_violinn19_click()
{
// Forwards to n19; the same reset-then-highlight order applies.
try
{
__movingnotesmod_n19_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn19.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc201)
{
ShowError(exc201,"_movingnotesmod_violinn19_click");
return "";
}
}

//---Sub _movingnotesmod_violinN20_Click
private string __movingnotesmod_violinn20_click()
{
// Forwards to n20, then marks violinn20 opaque blue after the reset.
try
{
__movingnotesmod_n20_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn20.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc202)
{
ShowError(exc202,"_movingnotesmod_violinn20_click");
return "";
}
}

//---Sub _movingnotesmod_violinN21_Click
private string __movingnotesmod_violinn21_click()
{
// Forwards to n21, then resets and highlights violinn21.
try
{
__movingnotesmod_n21_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn21.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc203)
{
ShowError(exc203,"_movingnotesmod_violinn21_click");
return "";
}
}

//---Sub _movingnotesmod_violinN22_Click
private string __movingnotesmod_violinn22_click()
{
// Forwards to n22 and then moves the highlight to violinn22.
try
{
__movingnotesmod_n22_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn22.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc204)
{
ShowError(exc204,"_movingnotesmod_violinn22_click");
return "";
}
}

//---Sub _movingnotesmod_violinN23_Click
private string __movingnotesmod_violinn23_click()
{
// Forwards to n23, then resets the colours and paints violinn23 blue.
try
{
__movingnotesmod_n23_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violinn23.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc205)
{
ShowError(exc205,"_movingnotesmod_violinn23_click");
return "";
}
}

//---Sub _movingnotesmod_violinN24_Click
private string __movingnotesmod_violinn24_click()
{
// Forwards to n24 and resets like the others, but reaches violinn24 through htControls under the
// key "__movingnotesmod_violinn24", cast to Control; if no Control is stored under that key, the
// assignment throws after n24 and the reset have already run.
try
{
__movingnotesmod_n24_click();
__movingnotesmod_violinfontcolor();
((System.Windows.Forms.Control)htControls["__movingnotesmod_violinn24"]).ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc206)
{
ShowError(exc206,"_movingnotesmod_violinn24_click");
return "";
}
}

//---Sub _movingnotesmod_violinN25_Click
private string __movingnotesmod_violinn25_click()
{
// Forwards to n25, then highlights violinn25 through an htControls lookup by its double-underscore
// key instead of a direct member.
try
{
__movingnotesmod_n25_click();
__movingnotesmod_violinfontcolor();
((System.Windows.Forms.Control)htControls["__movingnotesmod_violinn25"]).ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc207)
{
ShowError(exc207,"_movingnotesmod_violinn25_click");
return "";
}
}

//---Sub _movingnotesmod_violinN26_Click
private string __movingnotesmod_violinn26_click()
{
// Forwards to n26, then highlights violinn26 through htControls; a failed lookup is reported by
// the catch below.
try
{
__movingnotesmod_n26_click();
__movingnotesmod_violinfontcolor();
((System.Windows.Forms.Control)htControls["__movingnotesmod_violinn26"]).ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc208)
{
ShowError(exc208,"_movingnotesmod_violinn26_click");
return "";
}
}

//---Sub _movingnotesmod_violan1_Click
private string __movingnotesmod_violan1_click()
{
// violan1 reaches the same shared n1 handler as violinn1, so the two buttons behave alike and
// differ only in which one turns blue.
try
{
__movingnotesmod_n1_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan1.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc209)
{
ShowError(exc209,"_movingnotesmod_violan1_click");
return "";
}
}

//---Sub _movingnotesmod_violan2_Click
private string __movingnotesmod_violan2_click()
{
// Forwards to n2, as violinn2 does, then resets both groups and marks violan2.
try
{
__movingnotesmod_n2_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan2.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc210)
{
ShowError(exc210,"_movingnotesmod_violan2_click");
return "";
}
}

//---Sub _movingnotesmod_violan3_Click
private string __movingnotesmod_violan3_click()
{
// Shares n3 with violinn3; only the highlighted button differs.
try
{
__movingnotesmod_n3_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan3.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc211)
{
ShowError(exc211,"_movingnotesmod_violan3_click");
return "";
}
}

//---Sub _movingnotesmod_violan4_Click
private string __movingnotesmod_violan4_click()
{
// Forwards to n4, then resets and highlights violan4.
try
{
__movingnotesmod_n4_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan4.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc212)
{
ShowError(exc212,"_movingnotesmod_violan4_click");
return "";
}
}

//---Sub _movingnotesmod_violan5_Click
private string __movingnotesmod_violan5_click()
{
// Forwards to n5; violinfontcolor clears violinn5 too, so at most one of the pair stays blue after
// this call.
try
{
__movingnotesmod_n5_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan5.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc213)
{
ShowError(exc213,"_movingnotesmod_violan5_click");
return "";
}
}

//---Sub _movingnotesmod_violan6_Click
private string __movingnotesmod_violan6_click()
{
// Forwards to n6, then resets and marks violan6.
try
{
__movingnotesmod_n6_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan6.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc214)
{
ShowError(exc214,"_movingnotesmod_violan6_click");
return "";
}
}

//---Sub _movingnotesmod_violan7_Click
private string __movingnotesmod_violan7_click()
{
// Forwards to n7 and moves the blue mark to violan7.
try
{
__movingnotesmod_n7_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan7.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc215)
{
ShowError(exc215,"_movingnotesmod_violan7_click");
return "";
}
}

//---Sub _movingnotesmod_violan8_Click
private string __movingnotesmod_violan8_click()
{
// Forwards to n8, then resets and highlights violan8.
try
{
__movingnotesmod_n8_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan8.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc216)
{
ShowError(exc216,"_movingnotesmod_violan8_click");
return "";
}
}

//---Sub _movingnotesmod_violan9_Click
private string __movingnotesmod_violan9_click()
{
// Forwards to n9, with the same reset-then-highlight order.
try
{
__movingnotesmod_n9_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan9.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc217)
{
ShowError(exc217,"_movingnotesmod_violan9_click");
return "";
}
}

//---Sub _movingnotesmod_violan10_Click
private string __movingnotesmod_violan10_click()
{
// Forwards to n10, then marks violan10 opaque blue.
try
{
__movingnotesmod_n10_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan10.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc218)
{
ShowError(exc218,"_movingnotesmod_violan10_click");
return "";
}
}

//---Sub _movingnotesmod_violan11_Click
private string __movingnotesmod_violan11_click()
{
// Forwards to n11, then resets and highlights violan11.
try
{
__movingnotesmod_n11_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan11.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc219)
{
ShowError(exc219,"_movingnotesmod_violan11_click");
return "";
}
}

//---Sub _movingnotesmod_violan12_Click
private string __movingnotesmod_violan12_click()
{
// Forwards to n12; if it throws, no colour changes.
try
{
__movingnotesmod_n12_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan12.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc220)
{
ShowError(exc220,"_movingnotesmod_violan12_click");
return "";
}
}

//---Sub _movingnotesmod_violan13_Click
private string __movingnotesmod_violan13_click()
{
// Forwards to n13, then resets and marks violan13.
try
{
__movingnotesmod_n13_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan13.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc221)
{
ShowError(exc221,"_movingnotesmod_violan13_click");
return "";
}
}

//---Sub _movingnotesmod_violan14_Click
private string __movingnotesmod_violan14_click()
{
// Forwards to n14 and moves the highlight to violan14.
try
{
__movingnotesmod_n14_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan14.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc222)
{
ShowError(exc222,"_movingnotesmod_violan14_click");
return "";
}
}

//---Sub _movingnotesmod_violan15_Click
private string __movingnotesmod_violan15_click()
{
// Forwards to n15, then resets and highlights violan15.
try
{
__movingnotesmod_n15_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan15.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc223)
{
ShowError(exc223,"_movingnotesmod_violan15_click");
return "";
}
}

//---Sub _movingnotesmod_violan16_Click
private string __movingnotesmod_violan16_click()
{
// Forwards to n16, then marks violan16 blue.
try
{
__movingnotesmod_n16_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan16.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc224)
{
ShowError(exc224,"_movingnotesmod_violan16_click");
return "";
}
}

//---Sub _movingnotesmod_violan17_Click
private string __movingnotesmod_violan17_click()
{
// Forwards to n17, then resets and highlights violan17.
try
{
__movingnotesmod_n17_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan17.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc225)
{
ShowError(exc225,"_movingnotesmod_violan17_click");
return "";
}
}

//---Sub _movingnotesmod_violan18_Click
private string __movingnotesmod_violan18_click()
{
// Forwards to n18 and moves the highlight to violan18.
try
{
__movingnotesmod_n18_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan18.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc226)
{
ShowError(exc226,"_movingnotesmod_violan18_click");
return "";
}
}

//---Sub _movingnotesmod_violan19_Click
private string __movingnotesmod_violan19_click()
{
// Forwards to n19, then resets and marks violan19.
try
{
__movingnotesmod_n19_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan19.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc227)
{
ShowError(exc227,"_movingnotesmod_violan19_click");
return "";
}
}

//---Sub _movingnotesmod_violan20_Click
private string __movingnotesmod_violan20_click()
{
// Forwards to n20, then highlights violan20 after the reset.
try
{
__movingnotesmod_n20_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan20.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc228)
{
ShowError(exc228,"_movingnotesmod_violan20_click");
return "";
}
}

//---Sub _movingnotesmod_violan21_Click
private string __movingnotesmod_violan21_click()
{
// Forwards to n21, then resets and marks violan21.
try
{
__movingnotesmod_n21_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan21.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc229)
{
ShowError(exc229,"_movingnotesmod_violan21_click");
return "";
}
}

//---Sub _movingnotesmod_violan22_Click
private string __movingnotesmod_violan22_click()
{
// Forwards to n22 and moves the blue mark to violan22.
try
{
__movingnotesmod_n22_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan22.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc230)
{
ShowError(exc230,"_movingnotesmod_violan22_click");
return "";
}
}

//---Sub _movingnotesmod_violan23_Click
private string __movingnotesmod_violan23_click()
{
// Forwards to n23, then resets and highlights violan23.
try
{
__movingnotesmod_n23_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan23.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc231)
{
ShowError(exc231,"_movingnotesmod_violan23_click");
return "";
}
}

//---Sub _movingnotesmod_violan24_Click
private string __movingnotesmod_violan24_click()
{
// Forwards to n24; unlike violinn24, this button is reached through a direct member, not
// htControls.
try
{
__movingnotesmod_n24_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan24.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc232)
{
ShowError(exc232,"_movingnotesmod_violan24_click");
return "";
}
}

//---Sub _movingnotesmod_violan25_Click
private string __movingnotesmod_violan25_click()
{
// Forwards to n25, then resets and marks violan25.
try
{
__movingnotesmod_n25_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan25.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc233)
{
ShowError(exc233,"_movingnotesmod_violan25_click");
return "";
}
}

//---Sub _movingnotesmod_violan26_Click
private string __movingnotesmod_violan26_click()
{
// Forwards to n26, then resets and highlights violan26.
try
{
__movingnotesmod_n26_click();
__movingnotesmod_violinfontcolor();
__movingnotesmod_violan26.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc234)
{
ShowError(exc234,"_movingnotesmod_violan26_click");
return "";
}
}

//---Sub _movingnotesmod_violinfontcolor
private string __movingnotesmod_violinfontcolor()
{
// Restores the default colour of the violin and viola buttons, as letcolors does for the letter
// buttons: violinn1 to violinn26 and violan1 to violan28 become opaque black.
string sVar;
// The counter is a string that is parsed with cul on every test: "1" parses to 1, the body uses
// "violinn1", and 1+1 becomes "2"; after the 26th pass the counter is "27", and 27<=26 ends the
// loop.
try
{
sVar="1";
// Each key is an underscore followed by the result of Other.FixRuntimeControlName for the name and
// "movingnotesmod", lower-cased with cul. The value is cast to Control, so a missing or
// non-Control entry throws and stops the loop at that number, leaving lower numbers black and
// higher ones unchanged.
while(double.Parse(sVar, cul)<=26)
{
((Control)htControls[("_"+Other.FixRuntimeControlName("violinn"+sVar,"movingnotesmod")).ToLower(cul)]).ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff000000)));
sVar=(double.Parse(sVar, cul)+1).ToString(cul);
}
// The counter restarts at 1 for the second group; this loop makes 28 passes, from violan1 to
// violan28, two more than the violinn loop.
sVar="1";
while(double.Parse(sVar, cul)<=28)
{
((Control)htControls[("_"+Other.FixRuntimeControlName("violan"+sVar,"movingnotesmod")).ToLower(cul)]).ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff000000)));
sVar=(double.Parse(sVar, cul)+1).ToString(cul);
}
return "";
}
 catch (System.Exception exc)
{
// The error is reported here and not passed up, so callers still go on to highlight their own
// button.
ShowError(exc,"_movingnotesmod_violinfontcolor");
return "";
};
}

//---Sub _movingnotesmod_letcolors
private string __movingnotesmod_letcolors()
{
// sLimit and sStep are set again before each loop; with a step of 1, the first loop visits let1 to
// let7 and the second let8 to let12, twelve buttons in all.
double sLimit,sStep;
string sVar;
try
{
sVar="1";
sLimit = 7;
sStep = 1;
// An empty counter would count as 0. Each entry is cast to CEnhancedImageButton, so an entry of
// another type throws here. let1 to let7 get 0xff000000, which is opaque black.
while((sVar=="" ? 0 : double.Parse(sVar, cul))<=sLimit)
{
((CEnhancedImageButton)htControls[("_"+Other.FixRuntimeControlName("let"+sVar,"movingnotesmod")).ToLower(cul)]).ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff000000)));
sVar=(double.Parse(sVar, cul)+sStep).ToString(cul);
}
// The second loop starts at 8, so no button is set twice.
sVar="8";
sLimit = 12;
sStep = 1;
// let8 to let12 get 0xffffffff, which is opaque white, so the two groups have different default
// colours.
while((sVar=="" ? 0 : double.Parse(sVar, cul))<=sLimit)
{
((CEnhancedImageButton)htControls[("_"+Other.FixRuntimeControlName("let"+sVar,"movingnotesmod")).ToLower(cul)]).ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xffffffff)));
sVar=(double.Parse(sVar, cul)+sStep).ToString(cul);
}
return "";
}
 catch (System.Exception exc237)
{
// Errors stop at this catch, so a let handler still paints its own button blue afterwards.
ShowError(exc237,"_movingnotesmod_letcolors");
return "";
};
}

//---Sub _movingnotesmod_let1_Click
private string __movingnotesmod_let1_click()
{
// Reads the nPitch cell of table1 at the row given by var__movingnotesmod_lastnote: an empty field
// gives row 0, otherwise the string is parsed with cul and truncated toward zero, so "3.7" gives
// row 3. The cell is cast to string, so a non-string cell throws and skips the recolouring, while
// a null cell fails each test and leads to scoredecrease.
try
{
// let1 accepts pitch "1", "8" or "25" and forwards to the n handler with that number; each else-if
// calls GetCell again with the same arguments, and the comparison is on text, so a cell holding
// "1.0" matches none of them.
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="1"){__movingnotesmod_n1_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="8"){__movingnotesmod_n8_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="25"){__movingnotesmod_n25_click();}
else {__movingnotesmod_scoredecrease();}
// Runs whether a pitch matched or scoredecrease ran, so let1 is highlighted either way; letcolors
// must come before the next line, which paints let1 opaque blue.
__movingnotesmod_letcolors();
__movingnotesmod_let1.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
// As in the violin handlers, the result is empty on both paths.
return "";
}
 catch (System.Exception exc238)
{
ShowError(exc238,"_movingnotesmod_let1_click");
return "";
}
}

//---Sub _movingnotesmod_let2_Click
private string __movingnotesmod_let2_click()
{
// let2 accepts pitch "2" (forwards to n2) or "9" (forwards to n9); any other value, including a
// null cell, calls scoredecrease.
try
{
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="2"){__movingnotesmod_n2_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="9"){__movingnotesmod_n9_click();}
else {__movingnotesmod_scoredecrease();}
// The reset comes after the pitch branch, so colour changes made by the n handler to let buttons
// are overwritten here.
__movingnotesmod_letcolors();
__movingnotesmod_let2.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc239)
{
ShowError(exc239,"_movingnotesmod_let2_click");
return "";
}
}

//---Sub _movingnotesmod_let3_Click
private string __movingnotesmod_let3_click()
{
// let3 accepts pitch "3" or "10"; the row comes from var__movingnotesmod_lastnote as in let1.
try
{
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="3"){__movingnotesmod_n3_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="10"){__movingnotesmod_n10_click();}
else {__movingnotesmod_scoredecrease();}
__movingnotesmod_letcolors();
__movingnotesmod_let3.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc240)
{
ShowError(exc240,"_movingnotesmod_let3_click");
return "";
}
}

//---Sub _movingnotesmod_let4_Click
private string __movingnotesmod_let4_click()
{
// let4 accepts pitch "4" or "11" and otherwise calls scoredecrease before the colours are reset.
try
{
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="4"){__movingnotesmod_n4_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="11"){__movingnotesmod_n11_click();}
else {__movingnotesmod_scoredecrease();}
__movingnotesmod_letcolors();
__movingnotesmod_let4.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc241)
{
ShowError(exc241,"_movingnotesmod_let4_click");
return "";
}
}

//---Sub _movingnotesmod_let5_Click
private string __movingnotesmod_let5_click()
{
try
{
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="5"){__movingnotesmod_n5_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="12"){__movingnotesmod_n12_click();}
else {__movingnotesmod_scoredecrease();}
__movingnotesmod_letcolors();
__movingnotesmod_let5.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc242)
{
ShowError(exc242,"_movingnotesmod_let5_click");
return "";
}
}

//---Sub _movingnotesmod_let6_Click
private string __movingnotesmod_let6_click()
{
// let6 accepts pitch "6" or "13", forwarding to n6 or n13.
try
{
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="6"){__movingnotesmod_n6_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="13"){__movingnotesmod_n13_click();}
else {__movingnotesmod_scoredecrease();}
__movingnotesmod_letcolors();
__movingnotesmod_let6.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc243)
{
ShowError(exc243,"_movingnotesmod_let6_click");
return "";
}
}

//---Sub _movingnotesmod_let7_Click
private string __movingnotesmod_let7_click()
{
// let7 accepts pitch "7" or "24"; among the let1 to let7 handlers, only let1 and let7 accept a
// third-group pitch above 13.
try
{
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="7"){__movingnotesmod_n7_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="24"){__movingnotesmod_n24_click();}
else {__movingnotesmod_scoredecrease();}
__movingnotesmod_letcolors();
__movingnotesmod_let7.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc244)
{
ShowError(exc244,"_movingnotesmod_let7_click");
return "";
}
}

//---Sub _movingnotesmod_let8_Click
private string __movingnotesmod_let8_click()
{
// let8 accepts pitch "14", "19" or "26", forwarding to n14, n19 or n26; after letcolors it paints
// let8, one of the buttons letcolors sets to white, opaque blue.
try
{
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="14"){__movingnotesmod_n14_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="19"){__movingnotesmod_n19_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="26"){__movingnotesmod_n26_click();}
else {__movingnotesmod_scoredecrease();}
__movingnotesmod_letcolors();
__movingnotesmod_let8.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc245)
{
ShowError(exc245,"_movingnotesmod_let8_click");
return "";
}
}

//---Sub _movingnotesmod_let9_Click
private string __movingnotesmod_let9_click()
{
// let9 accepts pitch "15" or "20", and otherwise calls scoredecrease.
try
{
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="15"){__movingnotesmod_n15_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="20"){__movingnotesmod_n20_click();}
else {__movingnotesmod_scoredecrease();}
__movingnotesmod_letcolors();
__movingnotesmod_let9.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc246)
{
ShowError(exc246,"_movingnotesmod_let9_click");
return "";
}
}

//---Sub _movingnotesmod_let10_Click
private string __movingnotesmod_let10_click()
{
// let10 accepts pitch "16" or "21", forwarding to n16 or n21.
try
{
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="16"){__movingnotesmod_n16_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="21"){__movingnotesmod_n21_click();}
else {__movingnotesmod_scoredecrease();}
__movingnotesmod_letcolors();
__movingnotesmod_let10.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc247)
{
ShowError(exc247,"_movingnotesmod_let10_click");
return "";
}
}

//---Sub _movingnotesmod_let11_Click
private string __movingnotesmod_let11_click()
{
// let11 accepts pitch "17" or "22". Pitches 18 and 23 appear in none of these let handlers, so for
// those notes each one calls scoredecrease.
try
{
if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="17"){__movingnotesmod_n17_click();}
else if((string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch",(int)(var__movingnotesmod_lastnote=="" ? 0 : double.Parse(var__movingnotesmod_lastnote, cul)),true)=="22"){__movingnotesmod_n22_click();}
else {__movingnotesmod_scoredecrease();}
// Resets all twelve let buttons, then the next line marks let11 blue over the white default for
// let8 to let12.
__movingnotesmod_letcolors();
__movingnotesmod_let11.ForeColor= System.Drawing.Color.FromArgb(unchecked((int)( 0xff0000ff)));
return "";
}
 catch (System.Exception exc248)
{
ShowError(exc248,"_movingnotesmod_let11_click");
return "";
}
}
}
}
