/*
 * Lays out the game screen for the primary monitor's current size. It first works out a usable
 * height and width in scaled units and stores them as culture-formatted strings. It then picks one
 * of four arrangements for the bars, panels and buttons, by whether that height exceeds that width
 * and by whether the setup is "Piano". When a game is running, it moves the main staff and reports
 * the offset to the staff refresh routine. Both Piano arrangements switch the "gamefirstx" flag
 * and apply eleven height steps, so a later resize in the other orientation undoes them. Any
 * exception after the layout work starts is handled by saving the locals and calling the method
 * again.
 */
using System;
namespace Telnorel {
public partial class b4p {
/// <summary>
/// Always returns an empty string. The progress bar is set to 50, 60, 70 and 80 as the layout
/// advances.
/// </summary>
private string __movingnotesmod_screen3_resize() {
string a="";
string b="";
string c="";
string d="";

// Holds 0 until the layout work begins and 1 after that. The catch block uses it to choose between
// a resumed call and ShowError.
int e=0;
double g,i,m,o;
string r;
bool resuming=false;
try {
// On a re-entrant call, the four string locals are restored from localVars in the order in which
// the catch block stored them.
if (err_movingnotesmod_screen3_resize>0){
d=(string) localVars[3];
c=(string) localVars[2];
b=(string) localVars[1];
a=(string) localVars[0];
// Only a flag value of 1 counts as a resume. It is cleared and the whole layout is skipped, so the
// retried call returns "" without repeating any step. With any other nonzero value, the locals are
// restored but the layout still runs.
if (err_movingnotesmod_screen3_resize==1) {err_movingnotesmod_screen3_resize=0; resuming=true;}
}
if (!resuming) {
e=1;
// fheight subtracts 52*scaleY from the screen height, converts the rest to units and adds 52 back.
// For example, a 1080-pixel-high screen with scaleY and fixY both 1 gives (1080-52)/1+52 = 1080.
var__movingnotesmod_fheight=((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-52*scaleY)/(double)(fixY)+52).ToString(cul);
// fwidth is the screen width in units. With fixX of 1, a 1920-pixel-wide screen gives 1920. Later
// code parses both strings back with the same culture.
var__movingnotesmod_fwidth=((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)/(double)(fixX)).ToString(cul);
__movingnotesmod_progressbar.Value=Convert.ToInt32(50);
// The comparison leaves out the 52 that fheight adds back. With a 1920x1080 screen and all factors
// 1, this compares 1028 > 1920, which is false, so the outer else branch runs. A 1080x1920 screen
// gives 1868 > 1080, so this branch runs.
if ((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-52*scaleY)/(double)(fixY) > (double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)/(double)(fixX)) {
// This is the taller-than-wide Piano layout. The upper bar spans the full width at the top, and
// the tempo light is shown.
if (LCompareEqual(var__movingnotesmod_setup,"Piano")) {
__movingnotesmod_upperbar.Width=(int)((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))*(double)(fixX));
__movingnotesmod_upperbar.Top=(int)(0*(double)(fixY));
__movingnotesmod_upperbar.Visible=bool.Parse(("true".ToLower(cul)));
// Dividing by fixX and multiplying back leaves the pixel value, so the bar simply matches the
// upper bar's width. Each (int) cast truncates any fraction.
__movingnotesmod_bar.Width=(int)((double)(__movingnotesmod_upperbar.Width)/(double)(fixX)*(double)(fixX));
// Right-aligns the tempo light inside the upper bar. For example, a bar 1080 wide and a light 40
// wide give a Left of 1040.
__movingnotesmod_tempolight.Left=(int)(((double)(__movingnotesmod_upperbar.Width)/(double)(fixX)-(double)(__movingnotesmod_tempolight.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_tempolight.Visible=bool.Parse(("true".ToLower(cul)));
__movingnotesmod_homebutton1.Top=(int)(0*(double)(fixY));
// panel10 starts directly under the upper bar.
__movingnotesmod_panel10.Top=(int)((double)(__movingnotesmod_upperbar.Height)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel10.Height=(int)(90*(double)(fixY));
__movingnotesmod_image17_click();
__movingnotesmod_panel7.Top=(int)((double)(__movingnotesmod_upperbar.Height)/(double)(fixY)*(double)(fixY));
// panel7 and panel19 both sit at panel10's right edge, so they share one Left and overlap
// horizontally.
__movingnotesmod_panel7.Left=(int)(((double)(__movingnotesmod_panel10.Left)/(double)(fixX)+(double)(__movingnotesmod_panel10.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel7.Height=(int)(35*(double)(fixY));
__movingnotesmod_image9_click();
__movingnotesmod_panel19.Left=(int)(((double)(__movingnotesmod_panel10.Left)/(double)(fixX)+(double)(__movingnotesmod_panel10.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel19.Top=(int)((double)(__movingnotesmod_upperbar.Height)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel19.Height=(int)(35*(double)(fixY));
__movingnotesmod_image28_click();
// Bottom-aligns panel1 to fheight. panel8 and the Piano staff position are both computed from this
// Top, so it has to be set first.
__movingnotesmod_panel1.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_panel1.Height)/(double)(fixY))*(double)(fixY));
// These steps run only while the flag is "false". The loop sets it to "true", so later resizes in
// this orientation skip the height steps.
if (LCompareEqual(var__movingnotesmod_gamefirstx,"false")) {
a="0";
g=Convert.ToInt32(10);
// With i running from 0 through 10 inclusive, heightinc_click runs 11 times. The string a mirrors
// the counter as i+1 but does not drive the loop.
for (i=(a==""?0d:double.Parse(a,cul)); i <= g; i+=(double)(1)) {
__movingnotesmod_heightinc_click();
var__movingnotesmod_gamefirstx="true";
a=(i+1).ToString(cul);
}
}
__movingnotesmod_progressbar.Value=Convert.ToInt32(60);
__movingnotesmod_panel8.Left=(int)(0*(double)(fixX));
// Stacks panel8 directly above panel1, and panel18 goes to panel8's right at the same Top.
__movingnotesmod_panel8.Top=(int)(((double)(__movingnotesmod_panel1.Top)/(double)(fixY)-(double)(__movingnotesmod_panel8.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_panel18.Left=(int)(((double)(__movingnotesmod_panel8.Left)/(double)(fixX)+(double)(__movingnotesmod_panel8.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel18.Top=(int)((double)(__movingnotesmod_panel8.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel9.Top=(int)((double)(__movingnotesmod_upperbar.Height)/(double)(fixY)*(double)(fixY));
__movingnotesmod_openfilebutton.Left=(int)((double)(__movingnotesmod_levelchosen.Left)/(double)(fixX)*(double)(fixX));
__movingnotesmod_openfilebutton.Top=(int)(((double)(__movingnotesmod_levelchosen.Top)/(double)(fixY)+(double)(__movingnotesmod_levelchosen.Height)/(double)(fixY))*(double)(fixY));
// songlevelsgo touches the right edge of the screen, and its Top follows openfilebutton, which
// sits under levelchosen.
__movingnotesmod_songlevelsgo.Left=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)/(double)(fixX)-(double)(__movingnotesmod_songlevelsgo.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_songlevelsgo.Top=(int)((double)(__movingnotesmod_openfilebutton.Top)/(double)(fixY)*(double)(fixY));
// Score buttons are bottom-aligned to the screen height minus 52*scaleY, without the 52 units that
// fheight adds back. BringToFront keeps them above the other controls.
__movingnotesmod_scoreformretrybutton.Top=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-52*scaleY)/(double)(fixY)-(double)(__movingnotesmod_scoreformretrybutton.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_scoreformretrybutton.BringToFront();
__movingnotesmod_scoreformnextbutton.Top=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-52*scaleY)/(double)(fixY)-(double)(__movingnotesmod_scoreformnextbutton.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_scoreformnextbutton.BringToFront();
// The greetings panel is bottom-aligned to fheight and centred on fwidth/2. For example, fwidth
// 1080 and a width of 400 give a Left of 340.
__movingnotesmod_greetingspanel.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_greetingspanel.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_greetingspanel.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_greetingspanel.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
}
else {
// This is the taller-than-wide layout for any other setup. The upper bar moves to the bottom,
// shrinks to the home button's width and hides the tempo light.
__movingnotesmod_upperbar.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_upperbar.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_upperbar.Width=(int)((double)(__movingnotesmod_homebutton1.Width)/(double)(fixX)*(double)(fixX));
__movingnotesmod_upperbar.Visible=bool.Parse(("true".ToLower(cul)));
__movingnotesmod_bar.Width=(int)((double)(__movingnotesmod_upperbar.Width)/(double)(fixX)*(double)(fixX));
__movingnotesmod_tempolight.Left=(int)(((double)(__movingnotesmod_upperbar.Width)/(double)(fixX)-(double)(__movingnotesmod_tempolight.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_tempolight.Visible=bool.Parse(("false".ToLower(cul)));
// panel10 is bottom-aligned using the home button's height rather than its own, and it sits just
// right of the home button.
__movingnotesmod_panel10.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_homebutton1.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_panel10.Left=(int)((double)(__movingnotesmod_homebutton1.Width)/(double)(fixX)*(double)(fixX));
__movingnotesmod_panel10.Height=(int)(80*(double)(fixY));
__movingnotesmod_image17_click();
// panel7 and panel19 take panel10's Top and an 80-unit height, so the three form one row.
__movingnotesmod_panel7.Top=(int)((double)(__movingnotesmod_panel10.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel7.Left=(int)(((double)(__movingnotesmod_panel10.Left)/(double)(fixX)+(double)(__movingnotesmod_panel10.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel7.Height=(int)(80*(double)(fixY));
__movingnotesmod_image9_click();
__movingnotesmod_panel19.Left=(int)(((double)(__movingnotesmod_panel10.Left)/(double)(fixX)+(double)(__movingnotesmod_panel10.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel19.Top=(int)((double)(__movingnotesmod_panel10.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel19.Height=(int)(80*(double)(fixY));
__movingnotesmod_image28_click();
__movingnotesmod_progressbar.Value=Convert.ToInt32(60);
__movingnotesmod_panel8.Left=(int)(0*(double)(fixX));
// Here panel8 sits just below panel15, and panel9 goes to the top-left corner.
__movingnotesmod_panel8.Top=(int)((double)(__movingnotesmod_panel15.Height)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel18.Left=(int)(((double)(__movingnotesmod_panel8.Left)/(double)(fixX)+(double)(__movingnotesmod_panel8.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel18.Top=(int)((double)(__movingnotesmod_panel8.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel9.Top=(int)(0*(double)(fixY));
__movingnotesmod_panel9.Left=(int)(0*(double)(fixX));
__movingnotesmod_openfilebutton.Left=(int)((double)(__movingnotesmod_levelchosen.Left)/(double)(fixX)*(double)(fixX));
__movingnotesmod_openfilebutton.Top=(int)(((double)(__movingnotesmod_levelchosen.Top)/(double)(fixY)+(double)(__movingnotesmod_levelchosen.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_songlevelsgo.Left=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)/(double)(fixX)-(double)(__movingnotesmod_songlevelsgo.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_songlevelsgo.Top=(int)((double)(__movingnotesmod_openfilebutton.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_scoreformretrybutton.Top=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-52*scaleY)/(double)(fixY)-(double)(__movingnotesmod_scoreformretrybutton.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_scoreformretrybutton.BringToFront();
__movingnotesmod_scoreformnextbutton.Top=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-52*scaleY)/(double)(fixY)-(double)(__movingnotesmod_scoreformnextbutton.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_scoreformnextbutton.BringToFront();
__movingnotesmod_greetingspanel.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_greetingspanel.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_greetingspanel.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_greetingspanel.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
}
}
else if (LCompareEqual(var__movingnotesmod_setup,"Piano")) {
// This is the Piano layout when the height does not exceed the width. The upper bar, panel10,
// panel7 and panel19 all start at Top 0, with panel10 95 units tall.
__movingnotesmod_upperbar.Width=(int)((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))*(double)(fixX));
__movingnotesmod_upperbar.Top=(int)(0*(double)(fixY));
__movingnotesmod_upperbar.Visible=bool.Parse(("true".ToLower(cul)));
__movingnotesmod_bar.Width=(int)((double)(__movingnotesmod_upperbar.Width)/(double)(fixX)*(double)(fixX));
__movingnotesmod_tempolight.Left=(int)(((double)(__movingnotesmod_upperbar.Width)/(double)(fixX)-(double)(__movingnotesmod_tempolight.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_tempolight.Visible=bool.Parse(("true".ToLower(cul)));
__movingnotesmod_homebutton1.Top=(int)(0*(double)(fixY));
__movingnotesmod_upperbar.Top=(int)(0*(double)(fixY));
__movingnotesmod_panel10.Top=(int)(0*(double)(fixY));
__movingnotesmod_panel10.Left=(int)((double)(__movingnotesmod_homebutton1.Width)/(double)(fixX)*(double)(fixX));
__movingnotesmod_panel10.Height=(int)(95*(double)(fixY));
__movingnotesmod_image17_click();
__movingnotesmod_panel7.Top=(int)((double)(__movingnotesmod_panel10.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel7.Left=(int)(((double)(__movingnotesmod_panel10.Left)/(double)(fixX)+(double)(__movingnotesmod_panel10.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel7.Height=(int)(80*(double)(fixY));
__movingnotesmod_image9_click();
__movingnotesmod_panel19.Left=(int)(((double)(__movingnotesmod_panel10.Left)/(double)(fixX)+(double)(__movingnotesmod_panel10.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel19.Top=(int)((double)(__movingnotesmod_panel10.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel19.Height=(int)(80*(double)(fixY));
__movingnotesmod_image28_click();
__movingnotesmod_panel1.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_panel1.Height)/(double)(fixY))*(double)(fixY));
// This runs only while the flag is "true". heightdec_click is called 11 times, the same count the
// tall Piano branch uses for heightinc_click, and the flag is then set to "false".
if (LCompareEqual(var__movingnotesmod_gamefirstx,"true")) {
a="0";
m=Convert.ToInt32(10);
for (o=(a==""?0d:double.Parse(a,cul)); o <= m; o+=(double)(1)) {
__movingnotesmod_heightdec_click();
var__movingnotesmod_gamefirstx="false";
a=(o+1).ToString(cul);
}
}
__movingnotesmod_progressbar.Value=Convert.ToInt32(60);
__movingnotesmod_panel8.Left=(int)(0*(double)(fixX));
__movingnotesmod_panel8.Top=(int)(((double)(__movingnotesmod_panel1.Top)/(double)(fixY)-(double)(__movingnotesmod_panel8.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_panel18.Left=(int)(((double)(__movingnotesmod_panel8.Left)/(double)(fixX)+(double)(__movingnotesmod_panel8.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel18.Top=(int)((double)(__movingnotesmod_panel8.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel9.Top=(int)(0*(double)(fixY));
__movingnotesmod_panel9.Left=(int)(0*(double)(fixX));
// openfilebutton is right-aligned to the screen and takes levelpanel's Top. songlevelsgo shares
// its Left.
__movingnotesmod_openfilebutton.Left=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)/(double)(fixX)-(double)(__movingnotesmod_openfilebutton.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_openfilebutton.Top=(int)((double)(__movingnotesmod_levelpanel.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_songlevelsgo.Left=(int)((double)(__movingnotesmod_openfilebutton.Left)/(double)(fixX)*(double)(fixX));
// songlevelsgo's Top is levelpanel's height minus its own height. For example, 500 and 60 give
// 440.
__movingnotesmod_songlevelsgo.Top=(int)(((double)(__movingnotesmod_levelpanel.Height)/(double)(fixY)-(double)(__movingnotesmod_songlevelsgo.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_scoreformretrybutton.Top=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-52*scaleY)/(double)(fixY)-(double)(__movingnotesmod_scoreformretrybutton.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_scoreformretrybutton.BringToFront();
__movingnotesmod_scoreformnextbutton.Top=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-52*scaleY)/(double)(fixY)-(double)(__movingnotesmod_scoreformnextbutton.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_scoreformnextbutton.BringToFront();
__movingnotesmod_greetingspanel.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_greetingspanel.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_greetingspanel.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_greetingspanel.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
}
else {
// This is the wide layout for any other setup. The bar moves to the bottom as in the tall case,
// but panel10 goes below panel15 (its Top plus its Height) rather than to the bottom.
__movingnotesmod_upperbar.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_upperbar.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_upperbar.Width=(int)((double)(__movingnotesmod_homebutton1.Width)/(double)(fixX)*(double)(fixX));
__movingnotesmod_upperbar.Visible=bool.Parse(("true".ToLower(cul)));
__movingnotesmod_bar.Width=(int)((double)(__movingnotesmod_upperbar.Width)/(double)(fixX)*(double)(fixX));
__movingnotesmod_tempolight.Left=(int)(((double)(__movingnotesmod_upperbar.Width)/(double)(fixX)-(double)(__movingnotesmod_tempolight.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_tempolight.Visible=bool.Parse(("false".ToLower(cul)));
__movingnotesmod_panel10.Top=(int)(((double)(__movingnotesmod_panel15.Top)/(double)(fixY)+(double)(__movingnotesmod_panel15.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_panel10.Left=(int)((double)(__movingnotesmod_homebutton1.Width)/(double)(fixX)*(double)(fixX));
__movingnotesmod_panel10.Height=(int)(80*(double)(fixY));
__movingnotesmod_image17_click();
__movingnotesmod_panel7.Top=(int)((double)(__movingnotesmod_panel10.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel7.Left=(int)(((double)(__movingnotesmod_panel10.Left)/(double)(fixX)+(double)(__movingnotesmod_panel10.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel7.Height=(int)(80*(double)(fixY));
__movingnotesmod_image9_click();
__movingnotesmod_panel19.Left=(int)(((double)(__movingnotesmod_panel10.Left)/(double)(fixX)+(double)(__movingnotesmod_panel10.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel19.Top=(int)((double)(__movingnotesmod_panel10.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel19.Height=(int)(80*(double)(fixY));
__movingnotesmod_image28_click();
__movingnotesmod_progressbar.Value=Convert.ToInt32(60);
// panel8 continues the row to the right of panel19 at panel10's Top, and panel18 follows to the
// right of panel8.
__movingnotesmod_panel8.Left=(int)(((double)(__movingnotesmod_panel19.Left)/(double)(fixX)+(double)(__movingnotesmod_panel19.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel8.Top=(int)((double)(__movingnotesmod_panel10.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_panel18.Left=(int)(((double)(__movingnotesmod_panel8.Left)/(double)(fixX)+(double)(__movingnotesmod_panel8.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_panel18.Top=(int)((double)(__movingnotesmod_panel8.Top)/(double)(fixY)*(double)(fixY));
// panel9 is bottom-aligned to fheight and offset right by the home button's width.
__movingnotesmod_panel9.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_panel9.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_panel9.Left=(int)((double)(__movingnotesmod_homebutton1.Width)/(double)(fixX)*(double)(fixX));
__movingnotesmod_openfilebutton.Left=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)/(double)(fixX)-(double)(__movingnotesmod_openfilebutton.Width)/(double)(fixX))*(double)(fixX));
__movingnotesmod_openfilebutton.Top=(int)((double)(__movingnotesmod_levelpanel.Top)/(double)(fixY)*(double)(fixY));
__movingnotesmod_songlevelsgo.Left=(int)((double)(__movingnotesmod_openfilebutton.Left)/(double)(fixX)*(double)(fixX));
__movingnotesmod_songlevelsgo.Top=(int)(((double)(__movingnotesmod_levelpanel.Height)/(double)(fixY)-(double)(__movingnotesmod_songlevelsgo.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_scoreformretrybutton.Top=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-52*scaleY)/(double)(fixY)-(double)(__movingnotesmod_scoreformretrybutton.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_scoreformretrybutton.BringToFront();
__movingnotesmod_scoreformnextbutton.Top=(int)(((double)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height-52*scaleY)/(double)(fixY)-(double)(__movingnotesmod_scoreformnextbutton.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_scoreformnextbutton.BringToFront();
__movingnotesmod_greetingspanel.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_greetingspanel.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_greetingspanel.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_greetingspanel.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
}
// The condition turns a bool into "true" or "false" and compares the text. In effect, the replay
// handler runs whenever the game type does not match "composer".
if((!LCompareEqual(var__movingnotesmod_gametype,"composer")).ToString(cul).ToLower(cul).ToLower(cul)==("true".ToLower(cul))) {
__movingnotesmod_replaybutton_click();
}
__movingnotesmod_progressbar.Value=Convert.ToInt32(70);
if (LCompareEqual(var__movingnotesmod_ongame,"true")) {
// b keeps the staff's Top in units before it moves, and c keeps it after. Their difference d goes
// to mainstaffrefresh.
b=((double)(__movingnotesmod_mainstaff.Top)/(double)(fixY)).ToString(cul);
if (LCompareEqual(var__movingnotesmod_setup,"Violin")) {
// Centres the staff in the space below panel15. For example, panel15 100, fheight 1080 and staff
// 300 give 100+(1080-100)/2-150 = 440.
__movingnotesmod_mainstaff.Top=(int)(((double)(__movingnotesmod_panel15.Height)/(double)(fixY)+((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_panel15.Height)/(double)(fixY))/(double)(2)-(double)(__movingnotesmod_mainstaff.Height)/(double)(fixY)/(double)(2))*(double)(fixY));
}
else if (LCompareEqual(var__movingnotesmod_setup,"Viola")) {
__movingnotesmod_mainstaff.Top=(int)(((double)(__movingnotesmod_panel16.Height)/(double)(fixY)+((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_panel16.Height)/(double)(fixY))/(double)(2)-(double)(__movingnotesmod_mainstaff.Height)/(double)(fixY)/(double)(2))*(double)(fixY));
}
else if (LCompareEqual(var__movingnotesmod_setup,"Piano")) {
// For Piano, the staff is centred on half of (panel1.Top minus panel8's height), shifted down by
// half the upper bar's height.
__movingnotesmod_mainstaff.Top=(int)((((double)(__movingnotesmod_panel1.Top)/(double)(fixY)-(double)(__movingnotesmod_panel8.Height)/(double)(fixY))/(double)(2)-(double)(__movingnotesmod_mainstaff.Height)/(double)(fixY)/(double)(2)+(double)(__movingnotesmod_upperbar.Height)/(double)(fixY)/(double)(2))*(double)(fixY));
}
c=((double)(__movingnotesmod_mainstaff.Top)/(double)(fixY)).ToString(cul);
// If the setup matches none of the three names, the staff does not move and d is "0". A move from
// 200 to 260 with fixY 1 gives "60".
d=((c==""?0d:double.Parse(c,cul))-(b==""?0d:double.Parse(b,cul))).ToString(cul);
__movingnotesmod_mainstaffrefresh(d);
__movingnotesmod_greetingspanel.BringToFront();
__movingnotesmod_panel21.BringToFront();
// Centres each of these panels on fwidth/2, in the same way as the greetings panel. panel14 is
// instead bottom-aligned to fheight.
__movingnotesmod_panel2.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_panel2.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
__movingnotesmod_panel3.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_panel3.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
__movingnotesmod_panel4.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_panel4.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
__movingnotesmod_panel5.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_panel5.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
__movingnotesmod_panel14.Top=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_panel14.Height)/(double)(fixY))*(double)(fixY));
__movingnotesmod_panel17.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_panel17.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
__movingnotesmod_panel20.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_panel20.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
__movingnotesmod_panel21.Left=(int)(((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))/(double)(2)-(double)(__movingnotesmod_panel21.Width)/(double)(fixX)/(double)(2))*(double)(fixX));
}
((bControls.bList)htControls["__movingnotesmod_levellist"]).Width=(int)((var__movingnotesmod_fwidth==""?0d:double.Parse(var__movingnotesmod_fwidth,cul))*(double)(fixX));
((bControls.bList)htControls["__movingnotesmod_levellist"]).Height=(int)(((var__movingnotesmod_fheight==""?0d:double.Parse(var__movingnotesmod_fheight,cul))-(double)(__movingnotesmod_image7.Height)/(double)(fixY))*(double)(fixY));
// Before this line, the level list, looked up by name in htControls, has been sized to the full
// fwidth and to fheight less image7's height, whether or not a game is running.
__movingnotesmod_progressbar.Value=Convert.ToInt32(80);
}
r="";
}
catch(Exception err){
// A nonzero e means the failure came after the layout began. The error is stored in lastError and
// the flag is set to 1.
if (e>0) {
lastError=err;
err_movingnotesmod_screen3_resize=e;
// The locals are saved in the order a, b, c, d, which the restore code at the top reads by index.
localVars=new object[]{a,b,c,d};
// The re-entrant call sees the flag at 1 and skips the layout, so r becomes "" and the recursion
// is one level deep.
r=__movingnotesmod_screen3_resize();
}
else {
// This path is reached only when e is still 0, such as when restoring a local with a cast fails.
ShowError(err,"_movingnotesmod_screen3_resize");
r="";
}
}
return r;
}
}
}
