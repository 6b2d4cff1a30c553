/*
 * Builds the whole user interface: it reads the screen's dots per inch into scale factors, then
 * creates the forms and controls section by section and files each of them in htControls under its
 * field name, together with lists, timers, sounds and other library objects. placeForm,
 * placeControl and placeTimer each set a few properties, attach the item to its parent where it
 * has one, call registerObject and then the item's own AddEvents, so an item is always registered
 * before it is wired. WinForms draws the control added first to a parent on top, so the order of
 * the placeControl calls decides what covers what. Most hidden pop-up panels are added before the
 * controls they cover. Each commented section fills one form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telnorel.EnhancedControls;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// The design of both modules: sets the scale factors and the number culture, then builds
		/// every form and control, places it in its parent, registers it in htControls under its
		/// field name and wires its subs. Positions and sizes are in design units of a 240 x 320
		/// screen; AddEvents turns them into pixels.
		/// </summary>
		private void initialize()
		{
			// A 96 dpi screen gives 1 and a 192 dpi screen gives 2.
			using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
			{
				// Graphics.FromHwnd(IntPtr.Zero) gives a drawing surface for the whole screen, and
				// it is disposed when the using block ends, so both readings are taken inside it;
				// 120 dpi gives 1.25 and 144 dpi gives 1.5.
				fixX = g.DpiX / 96d;
				// The vertical factor is read on its own because DpiX and DpiY need not match; a
				// 96 by 192 dpi screen gives fixX 1 and fixY 2.
				fixY = g.DpiY / 96d;
			}
			// Only the vertical scale is seeded here, from fixY, so at 144 dpi scaleY starts at
			// 1.5 before the first form or control is placed.
			scaleY = fixY;
			// The data files and the state strings use '.' for decimals.
			cul = CultureInfo.InvariantCulture;
			// autoScale and cul are both set before the first placeForm call, so every AddEvents
			// call below runs with them already in place.
			autoScale = true;

			//---usermodule: form1
			placeForm(__usermodule_form1, "__usermodule_form1", "Telnorel");
			// mainForm is pointed at form1 only after placeForm has named, sized, registered and
			// wired it; form1 is the only form given to mainForm.
			mainForm = __usermodule_form1;
			// button5 is added to form1 before panel1, and the control added first to a parent is
			// drawn on top, so this Home button at 5,5 stays above the full-screen panel1 while
			// both are visible.
			placeControl(__usermodule_button5, "__usermodule_button5", __usermodule_form1, 5, 5, 60, 25, "Home", true);
			// The help page is taller than the screen so that scrollbar1 has a range to scroll.
			placeControl(__usermodule_panel9, "__usermodule_panel9", __usermodule_form1, 0, 0, 240, 1200, "", false);
			// panel9 is added to form1 before panel1, so once shown it lies over the home page;
			// its children keep Visible true but are drawn only while panel9 is. The text column
			// starts with label30, 25 high at 10, then label25 at 40, label29 at 85 and label28 at
			// 130, each 40 high with 5 units between.
			placeControl(__usermodule_label30, "__usermodule_label30", __usermodule_panel9, 10, 10, 180, 25, "Help", true);
			placeControl(__usermodule_label25, "__usermodule_label25", __usermodule_panel9, 10, 40, 200, 40, "New player: type a name and press New.", true);
			placeControl(__usermodule_label29, "__usermodule_label29", __usermodule_panel9, 10, 85, 200, 40, "Saved player: type the name and press Load.", true);
			placeControl(__usermodule_label28, "__usermodule_label28", __usermodule_panel9, 10, 130, 200, 40, "Pick a game with the arrows, then press the picture.", true);
			// image13 takes the slot from 175 to 225, between label28, which ends at 170, and
			// label27 at 230; no picture is given to it here.
			placeControl(__usermodule_image13, "__usermodule_image13", __usermodule_panel9, 10, 175, 200, 50, "", true);
			placeControl(__usermodule_label27, "__usermodule_label27", __usermodule_panel9, 10, 230, 200, 40, "Random: read notes level by level.", true);
			// image12 takes the slot from 275 to 325, right after label27, which ends at 270.
			placeControl(__usermodule_image12, "__usermodule_image12", __usermodule_panel9, 10, 275, 200, 50, "", true);
			// Call order does not follow the page: button4 is placed here but sits at 560, under
			// label20, which ends at 550; the tops alone set the layout.
			placeControl(__usermodule_button4, "__usermodule_button4", __usermodule_panel9, 10, 560, 60, 25, "Close", true);
			// label24 resumes the 45 unit column at 330, so the lower texts run 330, 375, 420, 465
			// and 510.
			placeControl(__usermodule_label24, "__usermodule_label24", __usermodule_panel9, 10, 330, 200, 40, "Songs: play the notes of a song file.", true);
			placeControl(__usermodule_label23, "__usermodule_label23", __usermodule_panel9, 10, 375, 200, 40, "Instruments: play piano, violin or viola freely.", true);
			placeControl(__usermodule_label22, "__usermodule_label22", __usermodule_panel9, 10, 420, 200, 40, "Composer: write notes on the staff and play them.", true);
			placeControl(__usermodule_label21, "__usermodule_label21", __usermodule_panel9, 10, 465, 200, 40, "Press the key of each note when it reaches the red lines.", true);
			placeControl(__usermodule_label20, "__usermodule_label20", __usermodule_panel9, 10, 510, 200, 40, "The red button at the top pauses the game.", true);
			// label19 and label18 share the bottom row at 560 with button4: Close covers 10 to 70,
			// label19 80 to 140 and label18 150 to 210, 10 units apart. The lowest content ends at
			// 585, well inside the 1200 high panel.
			placeControl(__usermodule_label19, "__usermodule_label19", __usermodule_panel9, 80, 560, 60, 20, "", true);
			placeControl(__usermodule_label18, "__usermodule_label18", __usermodule_panel9, 150, 560, 60, 20, "", true);
			// panel8, the About box, is hidden, 200 by 150 at 20,45, and is added before panel1,
			// so when shown it covers the home page; the frame loop near the end of initialize
			// gives it a single border.
			placeControl(__usermodule_panel8, "__usermodule_panel8", __usermodule_form1, 20, 45, 200, 150, "", false);
			placeControl(__usermodule_label26, "__usermodule_label26", __usermodule_panel8, 10, 10, 180, 25, "About", true);
			// OK is centred in the 200 wide panel, since (200 - 60) / 2 = 70, and 115 + 25 = 140
			// leaves 10 units under it.
			placeControl(__usermodule_button3, "__usermodule_button3", __usermodule_panel8, 70, 115, 60, 25, "OK", true);
			placeControl(__usermodule_label14, "__usermodule_label14", __usermodule_panel8, 10, 40, 180, 20, "Telnorel", true);
			placeControl(__usermodule_label13, "__usermodule_label13", __usermodule_panel8, 10, 60, 180, 20, "Music note reading trainer", true);
			// label15 is empty and 30 high, filling 80 to 110 just above the OK button.
			placeControl(__usermodule_label15, "__usermodule_label15", __usermodule_panel8, 10, 80, 180, 30, "", true);
			// panel1 is the visible home page covering all of form1. Every form1 control added
			// after it, such as exitapp, image5 and the player panels, lies under it and cannot be
			// seen until panel1 is hidden, while button5, panel8 and panel9, added earlier, stay
			// above it.
			placeControl(__usermodule_panel1, "__usermodule_panel1", __usermodule_form1, 0, 0, 240, 320, "", true);
			placeControl(__usermodule_image14, "__usermodule_image14", __usermodule_panel1, 20, 45, 200, 100, "", true);
			// The ? button at 200,5 is 35 square, so it ends at 235, 5 units from the right edge.
			placeControl(__usermodule_imagebutton3, "__usermodule_imagebutton3", __usermodule_panel1, 200, 5, 35, 35, "?", true);
			placeControl(__usermodule_label17, "__usermodule_label17", __usermodule_panel1, 20, 10, 170, 30, "Telnorel", true);
			// Help and About mirror each other: Help spans 20 to 110 and About 130 to 220, leaving
			// 20 units at each side and 20 between them.
			placeControl(__usermodule_button1, "__usermodule_button1", __usermodule_panel1, 20, 250, 90, 30, "Help", true);
			placeControl(__usermodule_label16, "__usermodule_label16", __usermodule_panel1, 20, 150, 200, 20, "Learn to read music notes", true);
			placeControl(__usermodule_button2, "__usermodule_button2", __usermodule_panel1, 130, 250, 90, 30, "About", true);
			// label12 is an empty 200 wide line right under label16, from 175 to 195.
			placeControl(__usermodule_label12, "__usermodule_label12", __usermodule_panel1, 20, 175, 200, 20, "", true);
			// label11 and label10 are empty lines at the foot of panel1, 285 to 300 and 300 to
			// 310.
			placeControl(__usermodule_label11, "__usermodule_label11", __usermodule_panel1, 20, 285, 200, 15, "", true);
			placeControl(__usermodule_label10, "__usermodule_label10", __usermodule_panel1, 20, 300, 200, 10, "", true);
			// exitapp spans 210 to 240 along the top edge of form1; being added after panel1, it
			// is covered while panel1 is visible.
			placeControl(__usermodule_exitapp, "__usermodule_exitapp", __usermodule_form1, 210, 0, 30, 30, "X", true);
			// image10 is the 20 unit strip along the bottom edge, 300 to 320.
			placeControl(__usermodule_image10, "__usermodule_image10", __usermodule_form1, 0, 300, 240, 20, "", true);
			// image5 is the 35 unit header. The rows under it run panel4 35 to 60, table2 60 to
			// 195, panel2 200 to 255 and panel3 260 to 315, each 200 wide from 40, with a 40 wide
			// image cell to the left of each.
			placeControl(__usermodule_image5, "__usermodule_image5", __usermodule_form1, 0, 0, 240, 35, "", true);
			// panel4 is the Players heading row; image4 fills the 40 unit cell to its left at the
			// same top and height, 35 and 25.
			placeControl(__usermodule_panel4, "__usermodule_panel4", __usermodule_form1, 40, 35, 200, 25, "", true);
			placeControl(__usermodule_label1, "__usermodule_label1", __usermodule_panel4, 5, 3, 150, 20, "Players", true);
			// loader is not a control: registerObject only files it in htControls and
			// htObjectNames, with no parent, bounds or AddEvents call.
			registerObject(__usermodule_loader, "__usermodule_loader");
			placeControl(__usermodule_image4, "__usermodule_image4", __usermodule_form1, 0, 35, 40, 25, "", true);
			// image3, 40 by 55 at 0,260, is the left cell of the Load player row and matches
			// panel3 in top and height.
			placeControl(__usermodule_image3, "__usermodule_image3", __usermodule_form1, 0, 260, 40, 55, "", true);
			placeControl(__usermodule_panel3, "__usermodule_panel3", __usermodule_form1, 40, 260, 200, 55, "", true);
			placeControl(__usermodule_label3, "__usermodule_label3", __usermodule_panel3, 5, 5, 150, 20, "Load player", true);
			// The Load button spans 110 to 195 beside textbox2 at 5 to 105, leaving 5 units at
			// each side and between them; panel2 uses the same layout for New.
			placeControl(__usermodule_loadgamebutton, "__usermodule_loadgamebutton", __usermodule_panel3, 110, 25, 85, 25, "Load", true);
			placeControl(__usermodule_textbox2, "__usermodule_textbox2", __usermodule_panel3, 5, 25, 100, 25, "", true);
			// panel2 covers 200 to 255; the 5 unit gap above it, after table2 ends at 195, matches
			// the gap under it before panel3 at 260.
			placeControl(__usermodule_panel2, "__usermodule_panel2", __usermodule_form1, 40, 200, 200, 55, "", true);
			placeControl(__usermodule_newgamebutton, "__usermodule_newgamebutton", __usermodule_panel2, 110, 25, 85, 25, "New", true);
			placeControl(__usermodule_textbox1, "__usermodule_textbox1", __usermodule_panel2, 5, 25, 100, 25, "", true);
			placeControl(__usermodule_label2, "__usermodule_label2", __usermodule_panel2, 5, 5, 150, 20, "New player", true);
			placeControl(__usermodule_image2, "__usermodule_image2", __usermodule_form1, 0, 200, 40, 55, "", true);
			// image1 is the tallest left cell, 135 high from 60, matching table2 in top and
			// height.
			placeControl(__usermodule_image1, "__usermodule_image1", __usermodule_form1, 0, 60, 40, 135, "", true);
			// imagebutton1, Start, is hidden and centred on panel1, since (240 - 100) / 2 = 70. It
			// spans 200 to 240, clear of label12 above it and the buttons at 250 below.
			placeControl(__usermodule_imagebutton1, "__usermodule_imagebutton1", __usermodule_panel1, 70, 200, 100, 40, "Start", false);
			// gamelist is only registered; it has no parent and no place on the form.
			registerObject(__usermodule_gamelist, "__usermodule_gamelist");
			// table2 fills the 135 unit middle row beside image1, from 40 to 240.
			placeControl(__usermodule_table2, "__usermodule_table2", __usermodule_form1, 40, 60, 200, 135, "", true);
			// table1 is hidden and only 10 by 10, in the corner of form1.
			placeControl(__usermodule_table1, "__usermodule_table1", __usermodule_form1, 0, 0, 10, 10, "", false);
			// screen1, screen2, obj and bar are registered under their names only, like loader.
			registerObject(__usermodule_screen1, "__usermodule_screen1");
			registerObject(__usermodule_screen2, "__usermodule_screen2");
			registerObject(__usermodule_obj, "__usermodule_obj");
			registerObject(__usermodule_bar, "__usermodule_bar");
			// image11 is hidden, 10 by 10 in the corner, and is the last control of the form1
			// section.
			placeControl(__usermodule_image11, "__usermodule_image11", __usermodule_form1, 0, 0, 10, 10, "", false);

			//---usermodule: gamechooser
			placeForm(__usermodule_gamechooser, "__usermodule_gamechooser", "Telnorel");
			// playerid is hidden at 40,10 on the game chooser, and its text starts empty.
			placeControl(__usermodule_playerid, "__usermodule_playerid", __usermodule_gamechooser, 40, 10, 60, 16, "", false);
			// Back spans 205 to 240 at the top right; the header image6 is added later and so lies
			// under it.
			placeControl(__usermodule_imagebutton2, "__usermodule_imagebutton2", __usermodule_gamechooser, 205, 0, 35, 35, "Back", true);
			// image9 is a 10 unit strip from 145 to 255 that fills the gap left of panel7, which
			// starts at 10.
			placeControl(__usermodule_image9, "__usermodule_image9", __usermodule_gamechooser, 0, 145, 10, 110, "", true);
			// The chooser lies over the wide info panels, which reach into its column.
			placeControl(__usermodule_panel7, "__usermodule_panel7", __usermodule_gamechooser, 10, 145, 200, 110, "", true);
			// The chooser form stacks its rows under the 35 unit header: panel5 35 to 90, panel6
			// 90 to 145, then panel7 145 to 255, with image7 and image8 as the 40 wide cells left
			// of the first two.
			placeControl(__usermodule_panel6, "__usermodule_panel6", __usermodule_gamechooser, 40, 90, 200, 55, "", true);
			placeControl(__usermodule_label9, "__usermodule_label9", __usermodule_panel6, 5, 2, 90, 16, "Total points:", true);
			// totalpoints starts at 0 and currentlevel, below it at 20, at 1; both read in the
			// value column from 100, right of their captions at 5.
			placeControl(__usermodule_totalpoints, "__usermodule_totalpoints", __usermodule_panel6, 100, 2, 90, 16, "0", true);
			placeControl(__usermodule_currentlevel, "__usermodule_currentlevel", __usermodule_panel6, 100, 20, 90, 16, "1", true);
			placeControl(__usermodule_label6, "__usermodule_label6", __usermodule_panel6, 5, 20, 90, 16, "Level:", true);
			placeControl(__usermodule_image8, "__usermodule_image8", __usermodule_gamechooser, 0, 90, 40, 55, "", true);
			placeControl(__usermodule_panel5, "__usermodule_panel5", __usermodule_gamechooser, 40, 35, 200, 55, "", true);
			placeControl(__usermodule_label5, "__usermodule_label5", __usermodule_panel5, 5, 2, 90, 16, "Player:", true);
			placeControl(__usermodule_username, "__usermodule_username", __usermodule_panel5, 100, 2, 95, 16, "", true);
			placeControl(__usermodule_label7, "__usermodule_label7", __usermodule_panel5, 5, 20, 90, 16, "Average skill:", true);
			// averageskill spans 100 to 150 and the % label follows at once at 150 to 190, so the
			// number and its sign read as one.
			placeControl(__usermodule_averageskill, "__usermodule_averageskill", __usermodule_panel5, 100, 20, 50, 16, "0", true);
			placeControl(__usermodule_label8, "__usermodule_label8", __usermodule_panel5, 150, 20, 40, 16, "%", true);
			placeControl(__usermodule_image7, "__usermodule_image7", __usermodule_gamechooser, 0, 35, 40, 55, "", true);
			placeControl(__usermodule_image6, "__usermodule_image6", __usermodule_gamechooser, 0, 0, 240, 35, "", true);
			// label4 is hidden in the corner, 20 by 16; only its text, 1, is given here.
			placeControl(__usermodule_label4, "__usermodule_label4", __usermodule_gamechooser, 0, 0, 20, 16, "1", false);
			// scrollbar1 is only registered here; no parent or bounds are given to it in this
			// section.
			registerObject(__usermodule_scrollbar1, "__usermodule_scrollbar1");
			// Inside panel7 the arrows and the picture run 5 to 35, 40 to 150 and 155 to 185, 5
			// units apart. Each arrow is 50 high from 30, so its centre at 30 + 25 = 55 is level
			// with the centre of the 110 high picture.
			placeControl(__usermodule_leftbutton, "__usermodule_leftbutton", __usermodule_panel7, 5, 30, 30, 50, "<", true);
			placeControl(__usermodule_rightbutton, "__usermodule_rightbutton", __usermodule_panel7, 155, 30, 30, 50, ">", true);
			// gamechooserbutton is placed and wired first; its picture is given only on the next
			// line, after AddEvents has run on it.
			placeControl(__usermodule_gamechooserbutton, "__usermodule_gamechooserbutton", __usermodule_panel7, 40, 0, 110, 110, "", true);
			// The picture goes with label4 "1": 1 random, 2 songs, 3 instruments, 4 composer.
			__usermodule_gamechooserbutton.MyBitmap = Other.GetBitmapFromString("random.png");

			//---movingnotesmod: songlevels
			placeForm(__movingnotesmod_songlevels, "__movingnotesmod_songlevels", "Songs");
			// panel23, the song help box, is visible at start and added first to songlevels, so it
			// lies over every later control of the form until it is hidden.
			placeControl(__movingnotesmod_panel23, "__movingnotesmod_panel23", __movingnotesmod_songlevels, 20, 80, 200, 120, "", true);
			// OK is centred as in the other 200 wide boxes: (200 - 60) / 2 = 70.
			placeControl(__movingnotesmod_button2, "__movingnotesmod_button2", __movingnotesmod_panel23, 70, 90, 60, 25, "OK", true);
			placeControl(__movingnotesmod_infotext3, "__movingnotesmod_infotext3", __movingnotesmod_panel23, 40, 5, 155, 80, "Pick a song from the list, then press Go. Open loads a song file.", true);
			placeControl(__movingnotesmod_image36, "__movingnotesmod_image36", __movingnotesmod_panel23, 5, 5, 30, 30, "", true);
			// homebutton3 is added before the header image8, so it is drawn over the header, which
			// covers 0 to 240 by 0 to 35.
			placeControl(__movingnotesmod_homebutton3, "__movingnotesmod_homebutton3", __movingnotesmod_songlevels, 0, 0, 45, 35, "Home", true);
			placeControl(__movingnotesmod_image8, "__movingnotesmod_image8", __movingnotesmod_songlevels, 0, 0, 240, 35, "", true);
			// scorestatspanel is hidden, 200 square at 20,60, and is added before levelchosen and
			// levelpanel, so it covers them when shown.
			placeControl(__movingnotesmod_scorestatspanel, "__movingnotesmod_scorestatspanel", __movingnotesmod_songlevels, 20, 60, 200, 200, "", false);
			placeControl(__movingnotesmod_label25, "__movingnotesmod_label25", __movingnotesmod_scorestatspanel, 5, 2, 160, 16, "Song statistics", true);
			// statspanelok sits at the lower right of that panel: 150 + 45 = 195 and 172 + 25 =
			// 197, inside its 200 by 200.
			placeControl(__movingnotesmod_statspanelok, "__movingnotesmod_statspanelok", __movingnotesmod_scorestatspanel, 150, 172, 45, 25, "OK", true);
			// arraylist2 is only registered and has no place on the form.
			registerObject(__movingnotesmod_arraylist2, "__movingnotesmod_arraylist2");
			// levelchosen is the 25 unit line under the 35 unit header, from 38 to 63.
			placeControl(__movingnotesmod_levelchosen, "__movingnotesmod_levelchosen", __movingnotesmod_songlevels, 5, 38, 190, 25, "", true);
			// Up and Down sit in the column from 198 to 240 beside levelpanel: Up at 66 meets the
			// panel's top, and Down ends at 240 + 30 = 270, the panel's bottom, 66 + 204.
			placeControl(__movingnotesmod_songlevelupbutton, "__movingnotesmod_songlevelupbutton", __movingnotesmod_songlevels, 198, 66, 42, 30, "Up", true);
			placeControl(__movingnotesmod_songleveldownbutton, "__movingnotesmod_songleveldownbutton", __movingnotesmod_songlevels, 198, 240, 42, 30, "Down", true);
			placeControl(__movingnotesmod_levelpanel, "__movingnotesmod_levelpanel", __movingnotesmod_songlevels, 5, 66, 190, 204, "", true);
			// Go and Open share the last row, 280 to 310: Go at the right, 175 to 235, and Open at
			// the left, 5 to 65.
			placeControl(__movingnotesmod_songlevelsgo, "__movingnotesmod_songlevelsgo", __movingnotesmod_songlevels, 175, 280, 60, 30, "Go", true);
			placeControl(__movingnotesmod_openfilebutton, "__movingnotesmod_openfilebutton", __movingnotesmod_songlevels, 5, 280, 60, 30, "Open", true);
			// opendialog1 and arraylist1 are registered under their names only.
			registerObject(__movingnotesmod_opendialog1, "__movingnotesmod_opendialog1");
			registerObject(__movingnotesmod_arraylist1, "__movingnotesmod_arraylist1");

			//---movingnotesmod: themeform
			placeForm(__movingnotesmod_themeform, "__movingnotesmod_themeform", "Theme");
			// Download fetches the theme list over the header; Use closes it again.
			placeControl(__movingnotesmod_downloadtheme, "__movingnotesmod_downloadtheme", __movingnotesmod_themeform, 5, 5, 80, 30, "Download", true);
			// Use starts at 90, 5 units after Download ends at 85; both lie over the header
			// image2, which is added after them.
			placeControl(__movingnotesmod_downloadedapply, "__movingnotesmod_downloadedapply", __movingnotesmod_themeform, 90, 5, 80, 30, "Use", true);
			placeControl(__movingnotesmod_image2, "__movingnotesmod_image2", __movingnotesmod_themeform, 0, 0, 240, 40, "", true);
			// panel6 holds the colour fields from 45 to 285, between the 40 unit header and the
			// image6 strip from 290 to 320.
			placeControl(__movingnotesmod_panel6, "__movingnotesmod_panel6", __movingnotesmod_themeform, 0, 45, 240, 240, "", true);
			placeControl(__movingnotesmod_label37, "__movingnotesmod_label37", __movingnotesmod_panel6, 5, 5, 230, 20, "Theme colours", true);
			// Every colour field starts at 90 and ends at 230; their rows run background 30,
			// buttons 60, notes 90 and clef 120, though the calls come in another order.
			placeControl(__movingnotesmod_cleftextbox, "__movingnotesmod_cleftextbox", __movingnotesmod_panel6, 90, 120, 140, 22, "", true);
			placeControl(__movingnotesmod_notetextbox, "__movingnotesmod_notetextbox", __movingnotesmod_panel6, 90, 90, 140, 22, "", true);
			placeControl(__movingnotesmod_label36, "__movingnotesmod_label36", __movingnotesmod_panel6, 5, 30, 80, 20, "Background:", true);
			// Done (130 to 210) and Apply (30 to 110) sit at 205, so they end at 230, inside the
			// 240 high panel.
			placeControl(__movingnotesmod_themedonebutton, "__movingnotesmod_themedonebutton", __movingnotesmod_panel6, 130, 205, 80, 25, "Done", true);
			placeControl(__movingnotesmod_applybutton, "__movingnotesmod_applybutton", __movingnotesmod_panel6, 30, 205, 80, 25, "Apply", true);
			placeControl(__movingnotesmod_label15, "__movingnotesmod_label15", __movingnotesmod_panel6, 5, 60, 80, 20, "Buttons:", true);
			placeControl(__movingnotesmod_label16, "__movingnotesmod_label16", __movingnotesmod_panel6, 5, 90, 80, 20, "Notes:", true);
			placeControl(__movingnotesmod_bgtextbox, "__movingnotesmod_bgtextbox", __movingnotesmod_panel6, 90, 30, 140, 22, "", true);
			placeControl(__movingnotesmod_buttonstextbox, "__movingnotesmod_buttonstextbox", __movingnotesmod_panel6, 90, 60, 140, 22, "", true);
			placeControl(__movingnotesmod_label17, "__movingnotesmod_label17", __movingnotesmod_panel6, 5, 120, 80, 20, "Clef:", true);
			// label14 is 44 units high, room for the colour names to wrap over several lines from
			// 148 to 192, where label13 follows.
			placeControl(__movingnotesmod_label14, "__movingnotesmod_label14", __movingnotesmod_panel6, 5, 148, 230, 44, "beige blue brown cyan gold green gray orange pink purple red silver white yellow", true);
			placeControl(__movingnotesmod_label13, "__movingnotesmod_label13", __movingnotesmod_panel6, 5, 192, 230, 12, "", true);
			placeControl(__movingnotesmod_image6, "__movingnotesmod_image6", __movingnotesmod_themeform, 0, 290, 240, 30, "", true);

			//---movingnotesmod: mnlevchooser
			placeForm(__movingnotesmod_mnlevchooser, "__movingnotesmod_mnlevchooser", "Levels");
			// panel12 is hidden and full screen; as it is added first to mnlevchooser, it covers
			// everything else on the form once shown.
			placeControl(__movingnotesmod_panel12, "__movingnotesmod_panel12", __movingnotesmod_mnlevchooser, 0, 0, 240, 320, "", false);
			// panel24 is a visible help box on the level form; its OK button sits at (200 - 60) /
			// 2 = 70 and spans 100 to 125 of its 130 unit height.
			placeControl(__movingnotesmod_panel24, "__movingnotesmod_panel24", __movingnotesmod_mnlevchooser, 20, 80, 200, 130, "", true);
			placeControl(__movingnotesmod_button4, "__movingnotesmod_button4", __movingnotesmod_panel24, 70, 100, 60, 25, "OK", true);
			placeControl(__movingnotesmod_image40, "__movingnotesmod_image40", __movingnotesmod_panel24, 5, 5, 30, 30, "", true);
			// The text lines of panel24 stack with at most 1 unit between them: label54 5 to 25,
			// label55 25 to 57, label56 58 to 72, label57 72 to 86 and label58 86 to 98.
			placeControl(__movingnotesmod_label54, "__movingnotesmod_label54", __movingnotesmod_panel24, 40, 5, 155, 20, "Choose a level.", true);
			placeControl(__movingnotesmod_label56, "__movingnotesmod_label56", __movingnotesmod_panel24, 40, 58, 155, 14, "", true);
			placeControl(__movingnotesmod_label55, "__movingnotesmod_label55", __movingnotesmod_panel24, 40, 25, 155, 32, "Score 80% to open the next one.", true);
			placeControl(__movingnotesmod_label57, "__movingnotesmod_label57", __movingnotesmod_panel24, 40, 72, 155, 14, "", true);
			placeControl(__movingnotesmod_label58, "__movingnotesmod_label58", __movingnotesmod_panel24, 40, 86, 155, 12, "", true);
			// imagelist1 is only registered.
			registerObject(__movingnotesmod_imagelist1, "__movingnotesmod_imagelist1");
			// homebutton2 is added before the header image7, so it lies over the header.
			placeControl(__movingnotesmod_homebutton2, "__movingnotesmod_homebutton2", __movingnotesmod_mnlevchooser, 0, 0, 45, 35, "Home", true);
			registerObject(__movingnotesmod_arraylist3, "__movingnotesmod_arraylist3");
			// placeTimer leaves timer2 disabled, so it does not tick until other code enables it.
			placeTimer(__movingnotesmod_timer2, "__movingnotesmod_timer2");
			// panel11 is a hidden box, 200 by 100 at 20,100, wholly inside the area of panel24 (80
			// to 210); panel24 is added earlier and so lies above it.
			placeControl(__movingnotesmod_panel11, "__movingnotesmod_panel11", __movingnotesmod_mnlevchooser, 20, 100, 200, 100, "", false);
			placeControl(__movingnotesmod_button3, "__movingnotesmod_button3", __movingnotesmod_panel11, 70, 70, 60, 25, "OK", true);
			placeControl(__movingnotesmod_infotext2, "__movingnotesmod_infotext2", __movingnotesmod_panel11, 40, 5, 155, 60, "", true);
			placeControl(__movingnotesmod_image19, "__movingnotesmod_image19", __movingnotesmod_panel11, 5, 5, 30, 30, "", true);
			// gosong is hidden, 10 by 10 in the corner, with empty text.
			placeControl(__movingnotesmod_gosong, "__movingnotesmod_gosong", __movingnotesmod_mnlevchooser, 0, 0, 10, 10, "", false);
			placeControl(__movingnotesmod_image7, "__movingnotesmod_image7", __movingnotesmod_mnlevchooser, 0, 0, 240, 35, "", true);

			//---movingnotesmod: gameform
			placeForm(__movingnotesmod_gameform, "__movingnotesmod_gameform", "Telnorel");
			// On gameform most pop-up panels are hidden, several share one place and size, and
			// they are added before the staff, the top bar and the keyboards, so each covers those
			// when shown.
			registerObject(__movingnotesmod_arraylist4, "__movingnotesmod_arraylist4");
			// panel22, the tips box, ends at 140 + 100 = 240, the right edge, and runs from 45 to
			// 195.
			placeControl(__movingnotesmod_panel22, "__movingnotesmod_panel22", __movingnotesmod_gameform, 140, 45, 100, 150, "", false);
			placeControl(__movingnotesmod_image39, "__movingnotesmod_image39", __movingnotesmod_panel22, 2, 2, 14, 14, "", true);
			// Multiline is turned on before placeControl sets the 60 unit height, since a WinForms
			// text box in single-line mode keeps the height of one line of its font.
			__movingnotesmod_tipbox.Multiline = true;
			placeControl(__movingnotesmod_tipbox, "__movingnotesmod_tipbox", __movingnotesmod_panel22, 2, 18, 96, 60, "", true);
			// qscore and notevalue start at 0 in the value column, 60 to 98, beside their captions
			// label51 and label50 at 2 to 58.
			placeControl(__movingnotesmod_qscore, "__movingnotesmod_qscore", __movingnotesmod_panel22, 60, 80, 38, 16, "0", true);
			placeControl(__movingnotesmod_notevalue, "__movingnotesmod_notevalue", __movingnotesmod_panel22, 60, 96, 38, 16, "0", true);
			// Next (2 to 49) and Hide (51 to 98) split the bottom row from 118 to 143, 2 units
			// apart.
			placeControl(__movingnotesmod_tipbutton, "__movingnotesmod_tipbutton", __movingnotesmod_panel22, 2, 118, 47, 25, "Next", true);
			placeControl(__movingnotesmod_label52, "__movingnotesmod_label52", __movingnotesmod_panel22, 18, 2, 80, 14, "Tips", true);
			placeControl(__movingnotesmod_tiphide, "__movingnotesmod_tiphide", __movingnotesmod_panel22, 51, 118, 47, 25, "Hide", true);
			placeControl(__movingnotesmod_label51, "__movingnotesmod_label51", __movingnotesmod_panel22, 2, 80, 56, 16, "Pass %:", true);
			placeControl(__movingnotesmod_label50, "__movingnotesmod_label50", __movingnotesmod_panel22, 2, 96, 56, 16, "Notes:", true);
			// label49 is 2 by 2 in the panel corner, with empty text.
			placeControl(__movingnotesmod_label49, "__movingnotesmod_label49", __movingnotesmod_panel22, 0, 0, 2, 2, "", true);
			// image35 is a 2 unit line at 148 that ends at the panel's bottom, 150.
			placeControl(__movingnotesmod_image35, "__movingnotesmod_image35", __movingnotesmod_panel22, 0, 148, 100, 2, "", true);
			// loaderpanel is hidden and full screen, and as it is added early it covers almost
			// every later gameform control when shown. label27, Loading..., is put into it much
			// later, which works because the panel already exists by then.
			placeControl(__movingnotesmod_loaderpanel, "__movingnotesmod_loaderpanel", __movingnotesmod_gameform, 0, 0, 240, 320, "", false);
			// notelinerecords is only registered.
			registerObject(__movingnotesmod_notelinerecords, "__movingnotesmod_notelinerecords");
			// backuptable is hidden, 60 by 100 in the corner.
			placeControl(__movingnotesmod_backuptable, "__movingnotesmod_backuptable", __movingnotesmod_gameform, 0, 0, 60, 100, "", false);
			// panel21, the clef and key box, is hidden, 200 by 160 at 20,80.
			placeControl(__movingnotesmod_panel21, "__movingnotesmod_panel21", __movingnotesmod_gameform, 20, 80, 200, 160, "", false);
			placeControl(__movingnotesmod_label48, "__movingnotesmod_label48", __movingnotesmod_panel21, 155, 30, 40, 18, "", true);
			placeControl(__movingnotesmod_label47, "__movingnotesmod_label47", __movingnotesmod_panel21, 5, 142, 90, 14, "", true);
			placeControl(__movingnotesmod_label46, "__movingnotesmod_label46", __movingnotesmod_panel21, 110, 125, 60, 14, "Bass", true);
			placeControl(__movingnotesmod_label45, "__movingnotesmod_label45", __movingnotesmod_panel21, 30, 125, 60, 14, "Treble", true);
			// placeControl sets the combo box's Text to empty before its items exist; the items
			// are added right after.
			placeControl(__movingnotesmod_combobox1, "__movingnotesmod_combobox1", __movingnotesmod_panel21, 70, 28, 80, 22, "", true);
			// Item i is key signature i + 1: no sharp, then one to five sharps.
			__movingnotesmod_combobox1.Items.AddRange(new object[] { "C", "G", "D", "A", "E", "B" });
			placeControl(__movingnotesmod_label44, "__movingnotesmod_label44", __movingnotesmod_panel21, 5, 55, 190, 16, "Tap a clef to start:", true);
			placeControl(__movingnotesmod_label43, "__movingnotesmod_label43", __movingnotesmod_panel21, 5, 30, 60, 18, "Key:", true);
			// The two clef buttons sit side by side from 75 to 125, the ? one at 110 to 170 and
			// the & one at 30 to 90, where label46 Bass and label45 Treble name them from below.
			placeControl(__movingnotesmod_fclefset, "__movingnotesmod_fclefset", __movingnotesmod_panel21, 110, 75, 60, 50, "?", true);
			placeControl(__movingnotesmod_gclefset, "__movingnotesmod_gclefset", __movingnotesmod_panel21, 30, 75, 60, 50, "&", true);
			placeControl(__movingnotesmod_label42, "__movingnotesmod_label42", __movingnotesmod_panel21, 5, 5, 190, 20, "Clef and key", true);
			// musicfile shares the last row, 142 to 156, with label47: label47 spans 5 to 95 and
			// musicfile 100 to 195.
			placeControl(__movingnotesmod_musicfile, "__movingnotesmod_musicfile", __movingnotesmod_panel21, 100, 142, 95, 14, "", true);
			// panel20, the save box, is hidden, 200 by 110 at 20,100.
			placeControl(__movingnotesmod_panel20, "__movingnotesmod_panel20", __movingnotesmod_gameform, 20, 100, 200, 110, "", false);
			placeControl(__movingnotesmod_cancelsavemusic, "__movingnotesmod_cancelsavemusic", __movingnotesmod_panel20, 110, 75, 80, 25, "Cancel", true);
			// Save (10 to 90) and Cancel (110 to 190) both sit at 75 to 100, 10 units above the
			// panel's bottom.
			placeControl(__movingnotesmod_savemusicbutton, "__movingnotesmod_savemusicbutton", __movingnotesmod_panel20, 10, 75, 80, 25, "Save", true);
			placeControl(__movingnotesmod_label41, "__movingnotesmod_label41", __movingnotesmod_panel20, 5, 10, 60, 18, "Title:", true);
			placeControl(__movingnotesmod_label40, "__movingnotesmod_label40", __movingnotesmod_panel20, 5, 40, 60, 18, "Author:", true);
			// The title and author fields start at 70 and end at 195, right of their captions at 5
			// to 65; each is 22 high, at 8 and 38, 2 units above its caption's top.
			placeControl(__movingnotesmod_titlemusic, "__movingnotesmod_titlemusic", __movingnotesmod_panel20, 70, 8, 125, 22, "", true);
			placeControl(__movingnotesmod_authormusic, "__movingnotesmod_authormusic", __movingnotesmod_panel20, 70, 38, 125, 22, "", true);
			// musicarray is only registered.
			registerObject(__movingnotesmod_musicarray, "__movingnotesmod_musicarray");
			// panel19 is 115 wide from 150, so its right 25 units fall past the 240 wide form;
			// panel7 and panel10 are given the same 115 by 90 size.
			placeControl(__movingnotesmod_panel19, "__movingnotesmod_panel19", __movingnotesmod_gameform, 150, 40, 115, 90, "", false);
			// image31 and image32 take the right column of panel19 at 85 to 115, image31 at the
			// top, 0 to 30, and image32 at the bottom, 60 to 90; image28 and image27, placed
			// later, take the same rows at the left.
			placeControl(__movingnotesmod_image32, "__movingnotesmod_image32", __movingnotesmod_panel19, 85, 60, 30, 30, "", true);
			placeControl(__movingnotesmod_image31, "__movingnotesmod_image31", __movingnotesmod_panel19, 85, 0, 30, 30, "", true);
			// Save and Load stack at 35 to 83, in rows 3 to 27 and 29 to 53, with the note preview
			// below them from 55 to 90.
			placeControl(__movingnotesmod_savemusic, "__movingnotesmod_savemusic", __movingnotesmod_panel19, 35, 3, 48, 24, "Save", true);
			placeControl(__movingnotesmod_loadmusic, "__movingnotesmod_loadmusic", __movingnotesmod_panel19, 35, 29, 48, 24, "Load", true);
			placeControl(__movingnotesmod_notepreview, "__movingnotesmod_notepreview", __movingnotesmod_panel19, 40, 55, 40, 35, "q", true);
			// These six labels are hidden, 10 by 10 and stacked at 0,35, so only their text
			// counts: navnote starts at -1, notectrl2 at 60 and the other four at 0.
			placeControl(__movingnotesmod_notename, "__movingnotesmod_notename", __movingnotesmod_panel19, 0, 35, 10, 10, "0", false);
			placeControl(__movingnotesmod_navnote, "__movingnotesmod_navnote", __movingnotesmod_panel19, 0, 35, 10, 10, "-1", false);
			placeControl(__movingnotesmod_notetimectr, "__movingnotesmod_notetimectr", __movingnotesmod_panel19, 0, 35, 10, 10, "0", false);
			placeControl(__movingnotesmod_linectr1, "__movingnotesmod_linectr1", __movingnotesmod_panel19, 0, 35, 10, 10, "0", false);
			placeControl(__movingnotesmod_notectrl2, "__movingnotesmod_notectrl2", __movingnotesmod_panel19, 0, 35, 10, 10, "60", false);
			placeControl(__movingnotesmod_notectrl1, "__movingnotesmod_notectrl1", __movingnotesmod_panel19, 0, 35, 10, 10, "0", false);
			// panel18, the note tool bar, is hidden, 240 by 60 at 0,140. Its buttons are 40 by 30
			// in two rows, 0 and 30, at columns 30, 70, 110, 150 and 190, ending at 230, where
			// image25 takes the last 10 units over both rows.
			placeControl(__movingnotesmod_panel18, "__movingnotesmod_panel18", __movingnotesmod_gameform, 0, 140, 240, 60, "", false);
			// The dot button sits under the whole note button at column 30; the top row reads w,
			// h, q, e from 30 to 190, and the bottom row ., <, >, Del, Clr from 30 to 230.
			placeControl(__movingnotesmod_dottednote, "__movingnotesmod_dottednote", __movingnotesmod_panel18, 30, 30, 40, 30, ".", true);
			placeControl(__movingnotesmod_image25, "__movingnotesmod_image25", __movingnotesmod_panel18, 230, 0, 10, 60, "", true);
			placeControl(__movingnotesmod_refreshbutton, "__movingnotesmod_refreshbutton", __movingnotesmod_panel18, 190, 30, 40, 30, "Clr", true);
			placeControl(__movingnotesmod_navright, "__movingnotesmod_navright", __movingnotesmod_panel18, 110, 30, 40, 30, ">", true);
			placeControl(__movingnotesmod_navleft, "__movingnotesmod_navleft", __movingnotesmod_panel18, 70, 30, 40, 30, "<", true);
			placeControl(__movingnotesmod_deletenote, "__movingnotesmod_deletenote", __movingnotesmod_panel18, 150, 30, 40, 30, "Del", true);
			placeControl(__movingnotesmod_eightnote, "__movingnotesmod_eightnote", __movingnotesmod_panel18, 150, 0, 40, 30, "e", true);
			placeControl(__movingnotesmod_quarternote, "__movingnotesmod_quarternote", __movingnotesmod_panel18, 110, 0, 40, 30, "q", true);
			placeControl(__movingnotesmod_halfnote, "__movingnotesmod_halfnote", __movingnotesmod_panel18, 70, 0, 40, 30, "h", true);
			placeControl(__movingnotesmod_wholenote, "__movingnotesmod_wholenote", __movingnotesmod_panel18, 30, 0, 40, 30, "w", true);
			placeControl(__movingnotesmod_panel17, "__movingnotesmod_panel17", __movingnotesmod_gameform, 30, 110, 180, 100, "", false);
			placeControl(__movingnotesmod_label39, "__movingnotesmod_label39", __movingnotesmod_panel17, 5, 5, 170, 18, "Choose an instrument", true);
			placeControl(__movingnotesmod_label38, "__movingnotesmod_label38", __movingnotesmod_panel17, 5, 80, 170, 16, "", true);
			placeControl(__movingnotesmod_violainstrument, "__movingnotesmod_violainstrument", __movingnotesmod_panel17, 119, 28, 55, 45, "Viola", true);
			placeControl(__movingnotesmod_violininstrument, "__movingnotesmod_violininstrument", __movingnotesmod_panel17, 62, 28, 55, 45, "Violin", true);
			placeControl(__movingnotesmod_pianoinstrument, "__movingnotesmod_pianoinstrument", __movingnotesmod_panel17, 5, 28, 55, 45, "Piano", true);
			// Viola fingerboard: columns at 0, 1/7 ... 6/7 of the width, rows A, D, G and C
			// strings from the top.
			placeControl(__movingnotesmod_panel16, "__movingnotesmod_panel16", __movingnotesmod_gameform, 0, -10, 240, 100, "", false);
			// The viola columns sit near sevenths of 240: 0, 34, 68, 103, 137, 170 and 206; for
			// example 240 * 3 / 7 = 102.9 rounds to 103 and 240 * 6 / 7 = 205.7 to 206. Each key
			// is 34 by 22, so the last column ends at 240.
			placeControl(__movingnotesmod_violan16, "__movingnotesmod_violan16", __movingnotesmod_panel16, 206, 76, 34, 22, "F#", true);
			placeControl(__movingnotesmod_violan19, "__movingnotesmod_violan19", __movingnotesmod_panel16, 206, 54, 34, 22, "C#", true);
			placeControl(__movingnotesmod_violan22, "__movingnotesmod_violan22", __movingnotesmod_panel16, 206, 32, 34, 22, "G#", true);
			placeControl(__movingnotesmod_violan28, "__movingnotesmod_violan28", __movingnotesmod_panel16, 206, 10, 34, 22, "D#", true);
			placeControl(__movingnotesmod_violan14, "__movingnotesmod_violan14", __movingnotesmod_panel16, 34, 76, 34, 22, "C#", true);
			placeControl(__movingnotesmod_violan17, "__movingnotesmod_violan17", __movingnotesmod_panel16, 34, 54, 34, 22, "G#", true);
			placeControl(__movingnotesmod_violan20, "__movingnotesmod_violan20", __movingnotesmod_panel16, 34, 32, 34, 22, "D#", true);
			placeControl(__movingnotesmod_violan23, "__movingnotesmod_violan23", __movingnotesmod_panel16, 34, 10, 34, 22, "A#", true);
			placeControl(__movingnotesmod_violan26, "__movingnotesmod_violan26", __movingnotesmod_panel16, 137, 10, 34, 22, "C#", true);
			placeControl(__movingnotesmod_violan21, "__movingnotesmod_violan21", __movingnotesmod_panel16, 137, 32, 34, 22, "F#", true);
			placeControl(__movingnotesmod_violan18, "__movingnotesmod_violan18", __movingnotesmod_panel16, 103, 54, 34, 22, "A#", true);
			placeControl(__movingnotesmod_violan15, "__movingnotesmod_violan15", __movingnotesmod_panel16, 103, 76, 34, 22, "D#", true);
			// The string rows lie 22 apart at 10, 32, 54 and 76, so the lowest ends at 98.
			placeControl(__movingnotesmod_violan13, "__movingnotesmod_violan13", __movingnotesmod_panel16, 0, 10, 34, 22, "A", true);
			placeControl(__movingnotesmod_violan9, "__movingnotesmod_violan9", __movingnotesmod_panel16, 0, 32, 34, 22, "D", true);
			placeControl(__movingnotesmod_violan5, "__movingnotesmod_violan5", __movingnotesmod_panel16, 0, 54, 34, 22, "G", true);
			placeControl(__movingnotesmod_violan1, "__movingnotesmod_violan1", __movingnotesmod_panel16, 0, 76, 34, 22, "C", true);
			placeControl(__movingnotesmod_violan4, "__movingnotesmod_violan4", __movingnotesmod_panel16, 170, 76, 34, 22, "F", true);
			placeControl(__movingnotesmod_violan6, "__movingnotesmod_violan6", __movingnotesmod_panel16, 68, 54, 34, 22, "A", true);
			placeControl(__movingnotesmod_violan7, "__movingnotesmod_violan7", __movingnotesmod_panel16, 137, 54, 34, 22, "B", true);
			placeControl(__movingnotesmod_violan8, "__movingnotesmod_violan8", __movingnotesmod_panel16, 170, 54, 34, 22, "C", true);
			placeControl(__movingnotesmod_violan10, "__movingnotesmod_violan10", __movingnotesmod_panel16, 68, 32, 34, 22, "E", true);
			// image23 is a 2 unit line from 98 to 100 that closes the 100 unit panel under the
			// last row.
			placeControl(__movingnotesmod_image23, "__movingnotesmod_image23", __movingnotesmod_panel16, 0, 98, 240, 2, "", true);
			placeControl(__movingnotesmod_violan3, "__movingnotesmod_violan3", __movingnotesmod_panel16, 137, 76, 34, 22, "E", true);
			placeControl(__movingnotesmod_violan2, "__movingnotesmod_violan2", __movingnotesmod_panel16, 68, 76, 34, 22, "D", true);
			placeControl(__movingnotesmod_violan11, "__movingnotesmod_violan11", __movingnotesmod_panel16, 103, 32, 34, 22, "F", true);
			placeControl(__movingnotesmod_violan12, "__movingnotesmod_violan12", __movingnotesmod_panel16, 170, 32, 34, 22, "G", true);
			placeControl(__movingnotesmod_violan24, "__movingnotesmod_violan24", __movingnotesmod_panel16, 68, 10, 34, 22, "B", true);
			placeControl(__movingnotesmod_violan25, "__movingnotesmod_violan25", __movingnotesmod_panel16, 103, 10, 34, 22, "C", true);
			placeControl(__movingnotesmod_violan27, "__movingnotesmod_violan27", __movingnotesmod_panel16, 170, 10, 34, 22, "D", true);
			// Violin fingerboard: rows E, A, D and G strings from the top; the E string goes on
			// past A# in the fifth row.
			placeControl(__movingnotesmod_panel15, "__movingnotesmod_panel15", __movingnotesmod_gameform, 0, -10, 240, 120, "", false);
			// The violin keys use the same columns and 22 unit rows as the viola, plus a fifth row
			// from 98 to 120.
			placeControl(__movingnotesmod_violinn14, "__movingnotesmod_violinn14", __movingnotesmod_panel15, 206, 76, 34, 22, "C#", true);
			placeControl(__movingnotesmod_violinn17, "__movingnotesmod_violinn17", __movingnotesmod_panel15, 206, 54, 34, 22, "G#", true);
			placeControl(__movingnotesmod_violinn20, "__movingnotesmod_violinn20", __movingnotesmod_panel15, 206, 32, 34, 22, "D#", true);
			placeControl(__movingnotesmod_violinn23, "__movingnotesmod_violinn23", __movingnotesmod_panel15, 206, 10, 34, 22, "A#", true);
			placeControl(__movingnotesmod_violinn18, "__movingnotesmod_violinn18", __movingnotesmod_panel15, 34, 32, 34, 22, "A#", true);
			placeControl(__movingnotesmod_violinn15, "__movingnotesmod_violinn15", __movingnotesmod_panel15, 34, 54, 34, 22, "D#", true);
			// ib1 to ib5 have empty text and take the lowest four-string row, 76, at columns 0,
			// 34, 68, 103 and 137; violinn1 and violinn14 finish that row at 170 and 206.
			placeControl(__movingnotesmod_ib2, "__movingnotesmod_ib2", __movingnotesmod_panel15, 34, 76, 34, 22, "", true);
			placeControl(__movingnotesmod_ib4, "__movingnotesmod_ib4", __movingnotesmod_panel15, 103, 76, 34, 22, "", true);
			placeControl(__movingnotesmod_violinn16, "__movingnotesmod_violinn16", __movingnotesmod_panel15, 137, 54, 34, 22, "F#", true);
			placeControl(__movingnotesmod_violinn19, "__movingnotesmod_violinn19", __movingnotesmod_panel15, 137, 32, 34, 22, "C#", true);
			placeControl(__movingnotesmod_violinn22, "__movingnotesmod_violinn22", __movingnotesmod_panel15, 137, 10, 34, 22, "G#", true);
			placeControl(__movingnotesmod_violinn21, "__movingnotesmod_violinn21", __movingnotesmod_panel15, 68, 10, 34, 22, "F#", true);
			placeControl(__movingnotesmod_violinn10, "__movingnotesmod_violinn10", __movingnotesmod_panel15, 0, 10, 34, 22, "E", true);
			placeControl(__movingnotesmod_violinn13, "__movingnotesmod_violinn13", __movingnotesmod_panel15, 170, 10, 34, 22, "A", true);
			placeControl(__movingnotesmod_violinn12, "__movingnotesmod_violinn12", __movingnotesmod_panel15, 103, 10, 34, 22, "G", true);
			placeControl(__movingnotesmod_violinn11, "__movingnotesmod_violinn11", __movingnotesmod_panel15, 34, 10, 34, 22, "F", true);
			placeControl(__movingnotesmod_violinn6, "__movingnotesmod_violinn6", __movingnotesmod_panel15, 0, 32, 34, 22, "A", true);
			placeControl(__movingnotesmod_violinn9, "__movingnotesmod_violinn9", __movingnotesmod_panel15, 170, 32, 34, 22, "D", true);
			placeControl(__movingnotesmod_violinn8, "__movingnotesmod_violinn8", __movingnotesmod_panel15, 103, 32, 34, 22, "C", true);
			placeControl(__movingnotesmod_ib3, "__movingnotesmod_ib3", __movingnotesmod_panel15, 68, 76, 34, 22, "", true);
			placeControl(__movingnotesmod_ib5, "__movingnotesmod_ib5", __movingnotesmod_panel15, 137, 76, 34, 22, "", true);
			// image22 is a 2 unit line at 118, over the last 2 units of the fifth row; being added
			// before violinn24 to violinn26, it is drawn over them there.
			placeControl(__movingnotesmod_image22, "__movingnotesmod_image22", __movingnotesmod_panel15, 0, 118, 240, 2, "", true);
			placeControl(__movingnotesmod_violinn1, "__movingnotesmod_violinn1", __movingnotesmod_panel15, 170, 76, 34, 22, "C", true);
			placeControl(__movingnotesmod_ib1, "__movingnotesmod_ib1", __movingnotesmod_panel15, 0, 76, 34, 22, "", true);
			placeControl(__movingnotesmod_violinn3, "__movingnotesmod_violinn3", __movingnotesmod_panel15, 68, 54, 34, 22, "E", true);
			placeControl(__movingnotesmod_violinn4, "__movingnotesmod_violinn4", __movingnotesmod_panel15, 103, 54, 34, 22, "F", true);
			placeControl(__movingnotesmod_violinn5, "__movingnotesmod_violinn5", __movingnotesmod_panel15, 170, 54, 34, 22, "G", true);
			placeControl(__movingnotesmod_violinn2, "__movingnotesmod_violinn2", __movingnotesmod_panel15, 0, 54, 34, 22, "D", true);
			placeControl(__movingnotesmod_violinn7, "__movingnotesmod_violinn7", __movingnotesmod_panel15, 68, 32, 34, 22, "B", true);
			// The fifth row holds only three keys, violinn24 to violinn26, at 0, 34 and 68.
			placeControl(__movingnotesmod_violinn24, "__movingnotesmod_violinn24", __movingnotesmod_panel15, 0, 98, 34, 22, "B", true);
			placeControl(__movingnotesmod_violinn25, "__movingnotesmod_violinn25", __movingnotesmod_panel15, 34, 98, 34, 22, "C", true);
			placeControl(__movingnotesmod_violinn26, "__movingnotesmod_violinn26", __movingnotesmod_panel15, 68, 98, 34, 22, "C#", true);
			// Letters keyboard: C to B across the width, the sharps over them.
			placeControl(__movingnotesmod_panel14, "__movingnotesmod_panel14", __movingnotesmod_gameform, 0, 230, 240, 90, "", false);
			// The letter keys are 34 wide from 0, C at 0 up to A at 170, and B is 36 wide so that
			// 204 + 36 = 240. Each 20 wide sharp is centred on a border between two letters, for
			// example C# at 24 to 44 around 34 and A# at 194 to 214 around 204; none lies at 102,
			// the E to F border.
			placeControl(__movingnotesmod_let12, "__movingnotesmod_let12", __movingnotesmod_panel14, 194, 0, 20, 45, "A#", true);
			placeControl(__movingnotesmod_let11, "__movingnotesmod_let11", __movingnotesmod_panel14, 160, 0, 20, 45, "G#", true);
			placeControl(__movingnotesmod_let10, "__movingnotesmod_let10", __movingnotesmod_panel14, 126, 0, 20, 45, "F#", true);
			placeControl(__movingnotesmod_let9, "__movingnotesmod_let9", __movingnotesmod_panel14, 58, 0, 20, 45, "D#", true);
			placeControl(__movingnotesmod_let8, "__movingnotesmod_let8", __movingnotesmod_panel14, 24, 0, 20, 45, "C#", true);
			placeControl(__movingnotesmod_let7, "__movingnotesmod_let7", __movingnotesmod_panel14, 204, 0, 36, 90, "B", true);
			placeControl(__movingnotesmod_let6, "__movingnotesmod_let6", __movingnotesmod_panel14, 170, 0, 34, 90, "A", true);
			placeControl(__movingnotesmod_let5, "__movingnotesmod_let5", __movingnotesmod_panel14, 136, 0, 34, 90, "G", true);
			placeControl(__movingnotesmod_let4, "__movingnotesmod_let4", __movingnotesmod_panel14, 102, 0, 34, 90, "F", true);
			placeControl(__movingnotesmod_let3, "__movingnotesmod_let3", __movingnotesmod_panel14, 68, 0, 34, 90, "E", true);
			placeControl(__movingnotesmod_let2, "__movingnotesmod_let2", __movingnotesmod_panel14, 34, 0, 34, 90, "D", true);
			// The sharps are added to panel14 before the letters and so are drawn over them;
			// image3, added last, lies under every key.
			placeControl(__movingnotesmod_let1, "__movingnotesmod_let1", __movingnotesmod_panel14, 0, 0, 34, 90, "C", true);
			placeControl(__movingnotesmod_image3, "__movingnotesmod_image3", __movingnotesmod_panel14, 0, 0, 240, 90, "", true);
			__movingnotesmod_let1.BackColor = __movingnotesmod_let2.BackColor = __movingnotesmod_let3.BackColor = __movingnotesmod_let4.BackColor = __movingnotesmod_let5.BackColor = __movingnotesmod_let6.BackColor = __movingnotesmod_let7.BackColor = Color.White;
			__movingnotesmod_let1.ForeColor = __movingnotesmod_let2.ForeColor = __movingnotesmod_let3.ForeColor = __movingnotesmod_let4.ForeColor = __movingnotesmod_let5.ForeColor = __movingnotesmod_let6.ForeColor = __movingnotesmod_let7.ForeColor = Color.Black;
			__movingnotesmod_let8.BackColor = __movingnotesmod_let9.BackColor = __movingnotesmod_let10.BackColor = __movingnotesmod_let11.BackColor = __movingnotesmod_let12.BackColor = Color.Black;
			__movingnotesmod_let8.ForeColor = __movingnotesmod_let9.ForeColor = __movingnotesmod_let10.ForeColor = __movingnotesmod_let11.ForeColor = __movingnotesmod_let12.ForeColor = Color.White;
			// Playback panel, 115 x 90 open and 35 x 35 folded by image17; its corners, like the score
			// panel's, leave image17 free when folded.
			placeControl(__movingnotesmod_panel10, "__movingnotesmod_panel10", __movingnotesmod_gameform, 35, 40, 115, 90, "", false);
			// follownotes spans 35 to 85, from 68 to 86, under the play buttons.
			placeControl(__movingnotesmod_follownotes, "__movingnotesmod_follownotes", __movingnotesmod_panel10, 35, 68, 50, 18, "Follow", true);
			// With image18 and image17, placed near the end, these images fill the four corners of
			// panel10: image29 top right and image30 bottom right, 15 square at 100, image18
			// bottom left and image17, 18 square, top left.
			placeControl(__movingnotesmod_image30, "__movingnotesmod_image30", __movingnotesmod_panel10, 100, 75, 15, 15, "", true);
			placeControl(__movingnotesmod_image29, "__movingnotesmod_image29", __movingnotesmod_panel10, 100, 0, 15, 15, "", true);
			// Play, Pause and Again are 35 wide with 1 unit between: 5 to 40, 41 to 76 and 77 to
			// 112, from 42 to 66.
			placeControl(__movingnotesmod_playbutton, "__movingnotesmod_playbutton", __movingnotesmod_panel10, 5, 42, 35, 24, "Play", true);
			placeControl(__movingnotesmod_pausebutton, "__movingnotesmod_pausebutton", __movingnotesmod_panel10, 41, 42, 35, 24, "Pause", true);
			placeControl(__movingnotesmod_replaybutton, "__movingnotesmod_replaybutton", __movingnotesmod_panel10, 77, 42, 35, 24, "Again", true);
			// label35, Tempo, sits near the top of panel10, from 35 to 85 and 8 to 26.
			placeControl(__movingnotesmod_label35, "__movingnotesmod_label35", __movingnotesmod_panel10, 35, 8, 50, 18, "Tempo", true);
			// panel9 is the hidden info box, 200 by 85 at 20,45; its OK button spans 140 to 195
			// and 57 to 81.
			placeControl(__movingnotesmod_panel9, "__movingnotesmod_panel9", __movingnotesmod_gameform, 20, 45, 200, 85, "", false);
			placeControl(__movingnotesmod_hideinfo, "__movingnotesmod_hideinfo", __movingnotesmod_panel9, 140, 57, 55, 24, "OK", true);
			placeControl(__movingnotesmod_infotext, "__movingnotesmod_infotext", __movingnotesmod_panel9, 40, 5, 155, 48, "", true);
			placeControl(__movingnotesmod_image16, "__movingnotesmod_image16", __movingnotesmod_panel9, 5, 5, 30, 30, "", true);
			// Tool bar above the keyboard, 240 wide open and 30 folded by image14.
			placeControl(__movingnotesmod_panel8, "__movingnotesmod_panel8", __movingnotesmod_gameform, 0, 170, 240, 60, "", false);
			// The tool buttons are 66 by 30 in columns 30, 96 and 162, so the third ends at 228,
			// where image15 fills 228 to 240 over both rows; image14, placed near the end, fills 0
			// to 30 of the top row.
			placeControl(__movingnotesmod_scrollkeyboard, "__movingnotesmod_scrollkeyboard", __movingnotesmod_panel8, 30, 0, 66, 30, "Scroll", true);
			placeControl(__movingnotesmod_image15, "__movingnotesmod_image15", __movingnotesmod_panel8, 228, 0, 12, 60, "", true);
			placeControl(__movingnotesmod_hidebutton, "__movingnotesmod_hidebutton", __movingnotesmod_panel8, 96, 0, 66, 30, "Hide", true);
			placeControl(__movingnotesmod_instrumentbutton, "__movingnotesmod_instrumentbutton", __movingnotesmod_panel8, 162, 0, 66, 30, "Instr.", true);
			placeControl(__movingnotesmod_lettersbutton, "__movingnotesmod_lettersbutton", __movingnotesmod_panel8, 30, 30, 66, 30, "Letters", true);
			placeControl(__movingnotesmod_hardkeys, "__movingnotesmod_hardkeys", __movingnotesmod_panel8, 96, 30, 66, 30, "Hard keys", true);
			// Blue means the hard keys are on; they start off.
			__movingnotesmod_hardkeys.BackColor = Color.FromArgb(255, 128, 64);
			placeControl(__movingnotesmod_settingsbutton, "__movingnotesmod_settingsbutton", __movingnotesmod_panel8, 162, 30, 66, 30, "Settings", true);
			// Score panel, 115 wide, 90 open and 35 folded by image9 or image37.
			placeControl(__movingnotesmod_panel7, "__movingnotesmod_panel7", __movingnotesmod_gameform, 150, 40, 115, 90, "", false);
			// image38 and image37 are hidden strips 35 high, the folded height of the panel, at
			// the right, 95 to 115, and the left, 0 to 18.
			placeControl(__movingnotesmod_image38, "__movingnotesmod_image38", __movingnotesmod_panel7, 95, 0, 20, 35, "", false);
			placeControl(__movingnotesmod_image37, "__movingnotesmod_image37", __movingnotesmod_panel7, 0, 0, 18, 35, "", false);
			// image34, image33 and image10 are 15 square corners at bottom right, top right and
			// bottom left; image9, 18 square, takes the top left.
			placeControl(__movingnotesmod_image34, "__movingnotesmod_image34", __movingnotesmod_panel7, 100, 75, 15, 15, "", true);
			placeControl(__movingnotesmod_image33, "__movingnotesmod_image33", __movingnotesmod_panel7, 100, 0, 15, 15, "", true);
			placeControl(__movingnotesmod_image10, "__movingnotesmod_image10", __movingnotesmod_panel7, 0, 75, 15, 15, "", true);
			placeControl(__movingnotesmod_label34, "__movingnotesmod_label34", __movingnotesmod_panel7, 20, 38, 40, 16, "Missed:", true);
			// missbox and scorebox start at 0 in the value column, 60 to 95, in rows 38 and 20,
			// beside Missed: and Hits:.
			placeControl(__movingnotesmod_missbox, "__movingnotesmod_missbox", __movingnotesmod_panel7, 60, 38, 35, 16, "0", true);
			placeControl(__movingnotesmod_scorebox, "__movingnotesmod_scorebox", __movingnotesmod_panel7, 60, 20, 35, 16, "0", true);
			// The counts take 10 pt open and 14 pt folded (image9_click), taller than 16 units: they
			// size to their font, as Mono draws no line taller than its label.
			__movingnotesmod_missbox.AutoSize = true;
			__movingnotesmod_scorebox.AutoSize = true;
			placeControl(__movingnotesmod_label33, "__movingnotesmod_label33", __movingnotesmod_panel7, 20, 20, 40, 16, "Hits:", true);
			// Level: and the empty levelbox take the third row at 56; timelabel, 75 wide, fills
			// the last row from 74 to 88.
			placeControl(__movingnotesmod_label18, "__movingnotesmod_label18", __movingnotesmod_panel7, 20, 56, 40, 16, "Level:", true);
			placeControl(__movingnotesmod_levelbox, "__movingnotesmod_levelbox", __movingnotesmod_panel7, 60, 56, 35, 16, "", true);
			placeControl(__movingnotesmod_image9, "__movingnotesmod_image9", __movingnotesmod_panel7, 0, 0, 18, 18, "", true);
			placeControl(__movingnotesmod_timelabel, "__movingnotesmod_timelabel", __movingnotesmod_panel7, 20, 74, 75, 14, "", true);
			// The five sharps are hidden, 14 by 30 at 64, and placed in reverse order, but sharp n
			// sits at 30 + 14 * (n - 1): sharp1 at 30, just right of gclef's 0 to 30, and sharp5
			// at 86.
			placeControl(__movingnotesmod_sharp5, "__movingnotesmod_sharp5", __movingnotesmod_gameform, 86, 64, 14, 30, "#", false);
			placeControl(__movingnotesmod_sharp4, "__movingnotesmod_sharp4", __movingnotesmod_gameform, 72, 64, 14, 30, "#", false);
			placeControl(__movingnotesmod_sharp3, "__movingnotesmod_sharp3", __movingnotesmod_gameform, 58, 64, 14, 30, "#", false);
			placeControl(__movingnotesmod_sharp2, "__movingnotesmod_sharp2", __movingnotesmod_gameform, 44, 64, 14, 30, "#", false);
			placeControl(__movingnotesmod_sharp1, "__movingnotesmod_sharp1", __movingnotesmod_gameform, 30, 64, 14, 30, "#", false);
			// enginesetup makes notecount + 4 the loader maximum and then shows up to 20 in every
			// mode; only the random levels set their own count.
			placeControl(__movingnotesmod_notecount, "__movingnotesmod_notecount", __movingnotesmod_gameform, 0, 0, 20, 16, "50", false);
			// timer3 is left disabled by placeTimer like the other timers.
			placeTimer(__movingnotesmod_timer3, "__movingnotesmod_timer3");
			// label27, Loading..., spans the full width at 140 to 160 of the full-screen loader
			// panel.
			placeControl(__movingnotesmod_label27, "__movingnotesmod_label27", __movingnotesmod_loaderpanel, 0, 140, 240, 20, "Loading...", true);
			// upperbar is the 40 unit top bar; homebutton1 and tempolight are added to it before
			// bar, which covers the whole bar area, so both are drawn over bar.
			placeControl(__movingnotesmod_upperbar, "__movingnotesmod_upperbar", __movingnotesmod_gameform, 0, 0, 240, 40, "", true);
			placeControl(__movingnotesmod_homebutton1, "__movingnotesmod_homebutton1", __movingnotesmod_upperbar, 0, 0, 45, 40, "Home", true);
			// tempolight is 30 square at 205,5, ending 5 units from the right edge and from the
			// bar's bottom.
			placeControl(__movingnotesmod_tempolight, "__movingnotesmod_tempolight", __movingnotesmod_upperbar, 205, 5, 30, 30, "", true);
			placeControl(__movingnotesmod_bar, "__movingnotesmod_bar", __movingnotesmod_upperbar, 0, 0, 240, 40, "", true);
			// invisibleline1 is hidden and covers 40 to 200 across the full width, from the bottom
			// of upperbar.
			placeControl(__movingnotesmod_invisibleline1, "__movingnotesmod_invisibleline1", __movingnotesmod_gameform, 0, 40, 240, 160, "", false);
			// panel5, the hard keys box, is hidden, 200 by 125 at 20,195, reaching the bottom edge
			// at 320; panel4 takes the very same box.
			placeControl(__movingnotesmod_panel5, "__movingnotesmod_panel5", __movingnotesmod_gameform, 20, 195, 200, 125, "", false);
			placeControl(__movingnotesmod_image1, "__movingnotesmod_image1", __movingnotesmod_panel5, 5, 5, 30, 30, "", true);
			placeControl(__movingnotesmod_keyboardok, "__movingnotesmod_keyboardok", __movingnotesmod_panel5, 140, 95, 55, 25, "OK", true);
			placeControl(__movingnotesmod_label24, "__movingnotesmod_label24", __movingnotesmod_panel5, 40, 5, 155, 40, "Hard keys", true);
			placeControl(__movingnotesmod_nnamertext, "__movingnotesmod_nnamertext", __movingnotesmod_panel5, 40, 50, 155, 40, "", true);
			// Staff settings, at the bottom centre.
			placeControl(__movingnotesmod_panel4, "__movingnotesmod_panel4", __movingnotesmod_gameform, 20, 195, 200, 125, "", false);
			// The bottom row of panel4 holds Clef 5 to 65, Default 70 to 130 and Done 135 to 195,
			// each 25 high from 98.
			placeControl(__movingnotesmod_changeclef, "__movingnotesmod_changeclef", __movingnotesmod_panel4, 5, 98, 60, 25, "Clef", true);
			// The minus and plus pairs are 24 square at 146 and 172, in rows 26 and 52, beside
			// their captions at 5 to 145.
			placeControl(__movingnotesmod_rlwidthdec, "__movingnotesmod_rlwidthdec", __movingnotesmod_panel4, 146, 26, 24, 24, "-", true);
			placeControl(__movingnotesmod_rlwidthinc, "__movingnotesmod_rlwidthinc", __movingnotesmod_panel4, 172, 26, 24, 24, "+", true);
			placeControl(__movingnotesmod_label12, "__movingnotesmod_label12", __movingnotesmod_panel4, 5, 5, 110, 18, "Staff settings", true);
			placeControl(__movingnotesmod_label10, "__movingnotesmod_label10", __movingnotesmod_panel4, 5, 30, 140, 18, "Red lines width", true);
			placeControl(__movingnotesmod_label9, "__movingnotesmod_label9", __movingnotesmod_panel4, 5, 56, 140, 18, "Red lines place", true);
			placeControl(__movingnotesmod_rlleftloc, "__movingnotesmod_rlleftloc", __movingnotesmod_panel4, 146, 52, 24, 24, "<", true);
			placeControl(__movingnotesmod_rlrightloc, "__movingnotesmod_rlrightloc", __movingnotesmod_panel4, 172, 52, 24, 24, ">", true);
			placeControl(__movingnotesmod_staffsettingsdefault, "__movingnotesmod_staffsettingsdefault", __movingnotesmod_panel4, 70, 98, 60, 25, "Default", true);
			placeControl(__movingnotesmod_staffsettingsdone, "__movingnotesmod_staffsettingsdone", __movingnotesmod_panel4, 135, 98, 60, 25, "Done", true);
			placeControl(__movingnotesmod_label11, "__movingnotesmod_label11", __movingnotesmod_panel4, 120, 5, 75, 18, "", true);
			// The two staff check boxes share row 78, at 5 and 100.
			placeControl(__movingnotesmod_staffcheckbox1, "__movingnotesmod_staffcheckbox1", __movingnotesmod_panel4, 5, 78, 90, 18, "Staff 1", true);
			placeControl(__movingnotesmod_staffcheckbox2, "__movingnotesmod_staffcheckbox2", __movingnotesmod_panel4, 100, 78, 90, 18, "Staff 2", true);
			// Staff picture 1 is the one shown at the start (noteimages "1").
			__movingnotesmod_staffcheckbox1.Checked = true;
			// Game settings, in the same place and size as panel2.
			placeControl(__movingnotesmod_panel3, "__movingnotesmod_panel3", __movingnotesmod_gameform, 20, 75, 200, 170, "", false);
			placeControl(__movingnotesmod_theme2button, "__movingnotesmod_theme2button", __movingnotesmod_panel3, 5, 140, 60, 25, "Theme", true);
			placeControl(__movingnotesmod_label8, "__movingnotesmod_label8", __movingnotesmod_panel3, 5, 57, 90, 18, "Faster:", true);
			// fastertextbox and tempotextbox start with the texts 4 and 150, the values the game
			// settings box shows until they are changed.
			placeControl(__movingnotesmod_fastertextbox, "__movingnotesmod_fastertextbox", __movingnotesmod_panel3, 100, 55, 50, 22, "4", true);
			placeControl(__movingnotesmod_beatsoundenabler, "__movingnotesmod_beatsoundenabler", __movingnotesmod_panel3, 5, 82, 150, 18, "Beat sound", true);
			// The beat sound starts on (beatsoundenabled "true").
			__movingnotesmod_beatsoundenabler.Checked = true;
			placeControl(__movingnotesmod_label7, "__movingnotesmod_label7", __movingnotesmod_panel3, 5, 32, 90, 18, "Tempo:", true);
			placeControl(__movingnotesmod_tempotextbox, "__movingnotesmod_tempotextbox", __movingnotesmod_panel3, 100, 30, 50, 22, "150", true);
			placeControl(__movingnotesmod_label6, "__movingnotesmod_label6", __movingnotesmod_panel3, 5, 5, 190, 18, "Game settings", true);
			// The bottom row at 140 matches panel2's: Theme at 5, Default at 70 and Done at 135,
			// each 60 wide.
			placeControl(__movingnotesmod_linktodonebutton, "__movingnotesmod_linktodonebutton", __movingnotesmod_panel3, 135, 140, 60, 25, "Done", true);
			placeControl(__movingnotesmod_defaultbutton2, "__movingnotesmod_defaultbutton2", __movingnotesmod_panel3, 70, 140, 60, 25, "Default", true);
			// Keyboard and Staff sit at 5 to 95 and 105 to 195 from 108; panel2's top row carries
			// its own Game, Staff and Keyboard buttons.
			placeControl(__movingnotesmod_keyboardsettings2, "__movingnotesmod_keyboardsettings2", __movingnotesmod_panel3, 5, 108, 90, 25, "Keyboard", true);
			placeControl(__movingnotesmod_staffsettings2, "__movingnotesmod_staffsettings2", __movingnotesmod_panel3, 105, 108, 90, 25, "Staff", true);
			// button1 and sounder are hidden; sounder's text starts at 0.
			placeControl(__movingnotesmod_button1, "__movingnotesmod_button1", __movingnotesmod_panel3, 160, 5, 35, 18, "", false);
			placeControl(__movingnotesmod_sounder, "__movingnotesmod_sounder", __movingnotesmod_panel3, 0, 0, 10, 10, "0", false);
			// Keyboard settings: move and resize the piano keys.
			placeControl(__movingnotesmod_panel2, "__movingnotesmod_panel2", __movingnotesmod_gameform, 20, 75, 200, 170, "", false);
			placeControl(__movingnotesmod_theme1button, "__movingnotesmod_theme1button", __movingnotesmod_panel2, 5, 140, 60, 25, "Theme", true);
			// The top row of panel2 holds Game 5 to 60, Staff 62 to 117 and Keyboard 119 to 195,
			// with 2 units between.
			placeControl(__movingnotesmod_gamesettings, "__movingnotesmod_gamesettings", __movingnotesmod_panel2, 5, 5, 55, 25, "Game", true);
			placeControl(__movingnotesmod_staffsettings, "__movingnotesmod_staffsettings", __movingnotesmod_panel2, 62, 5, 55, 25, "Staff", true);
			placeControl(__movingnotesmod_keyboardsettings, "__movingnotesmod_keyboardsettings", __movingnotesmod_panel2, 119, 5, 76, 25, "Keyboard", true);
			placeControl(__movingnotesmod_letterguide, "__movingnotesmod_letterguide", __movingnotesmod_panel2, 5, 35, 95, 18, "Letter guide", true);
			placeControl(__movingnotesmod_keylights, "__movingnotesmod_keylights", __movingnotesmod_panel2, 105, 35, 90, 18, "Key lights", true);
			// The two red lines are 2 wide and 60 high at 64, the same top and height as
			// mainstaff, at 70 and 85, so 15 units apart; both are added before mainstaff and are
			// drawn over it.
			placeControl(__movingnotesmod_redline, "__movingnotesmod_redline", __movingnotesmod_gameform, 70, 64, 2, 60, "", false);
			placeControl(__movingnotesmod_redline2, "__movingnotesmod_redline2", __movingnotesmod_gameform, 85, 64, 2, 60, "", false);
			__movingnotesmod_redline.BackColor = __movingnotesmod_redline2.BackColor = Color.Red;
			// lastn, beater and bridge1 are hidden 10 by 10 labels in the corner of gameform, with
			// texts 0, 1 and 1.
			placeControl(__movingnotesmod_lastn, "__movingnotesmod_lastn", __movingnotesmod_gameform, 0, 0, 10, 10, "0", false);
			placeControl(__movingnotesmod_beater, "__movingnotesmod_beater", __movingnotesmod_gameform, 0, 0, 10, 10, "1", false);
			placeControl(__movingnotesmod_bridge1, "__movingnotesmod_bridge1", __movingnotesmod_gameform, 0, 0, 10, 10, "1", false);
			placeControl(__movingnotesmod_label5, "__movingnotesmod_label5", __movingnotesmod_panel2, 5, 58, 190, 16, "Keyboard:", true);
			placeControl(__movingnotesmod_label4, "__movingnotesmod_label4", __movingnotesmod_panel2, 5, 81, 45, 18, "Move", true);
			placeControl(__movingnotesmod_label3, "__movingnotesmod_label3", __movingnotesmod_panel2, 5, 109, 45, 18, "Width", true);
			placeControl(__movingnotesmod_label2, "__movingnotesmod_label2", __movingnotesmod_panel2, 104, 109, 40, 18, "Height", true);
			// The move buttons < and > sit at 50 and 77, ^ and v at 104 and 131, all 25 by 24 in
			// row 78; the width and height pairs - and + sit at 50 and 77 and at 145 and 172 in
			// row 106.
			placeControl(__movingnotesmod_leftcontrol, "__movingnotesmod_leftcontrol", __movingnotesmod_panel2, 50, 78, 25, 24, "<", true);
			placeControl(__movingnotesmod_rightcontrol, "__movingnotesmod_rightcontrol", __movingnotesmod_panel2, 77, 78, 25, 24, ">", true);
			placeControl(__movingnotesmod_downcontrol, "__movingnotesmod_downcontrol", __movingnotesmod_panel2, 131, 78, 25, 24, "v", true);
			placeControl(__movingnotesmod_upcontrol, "__movingnotesmod_upcontrol", __movingnotesmod_panel2, 104, 78, 25, 24, "^", true);
			placeControl(__movingnotesmod_defaultbutton, "__movingnotesmod_defaultbutton", __movingnotesmod_panel2, 70, 140, 60, 25, "Default", true);
			placeControl(__movingnotesmod_donebutton, "__movingnotesmod_donebutton", __movingnotesmod_panel2, 135, 140, 60, 25, "Done", true);
			placeControl(__movingnotesmod_widthinc, "__movingnotesmod_widthinc", __movingnotesmod_panel2, 77, 106, 25, 24, "+", true);
			placeControl(__movingnotesmod_widthdec, "__movingnotesmod_widthdec", __movingnotesmod_panel2, 50, 106, 25, 24, "-", true);
			placeControl(__movingnotesmod_heightinc, "__movingnotesmod_heightinc", __movingnotesmod_panel2, 172, 106, 25, 24, "+", true);
			placeControl(__movingnotesmod_heightdec, "__movingnotesmod_heightdec", __movingnotesmod_panel2, 145, 106, 25, 24, "-", true);
			// showbutton is hidden, 60 by 25 at the bottom left, from 295 to 320.
			placeControl(__movingnotesmod_showbutton, "__movingnotesmod_showbutton", __movingnotesmod_gameform, 0, 295, 60, 25, "Show", false);
			// Piano: 15 white keys of 16 x 80 from n1, the black keys half as high over them
			// (the places widthinc gives them); the letter strip cdefg under the keys.
			placeControl(__movingnotesmod_panel1, "__movingnotesmod_panel1", __movingnotesmod_gameform, 0, 230, 240, 90, "", false);
			// image13 is a 4 by 10 cell at 236 to 240 in the letter strip row, 80 to 90; added
			// before cdefg, it lies over the strip's right end.
			placeControl(__movingnotesmod_image13, "__movingnotesmod_image13", __movingnotesmod_panel1, 236, 80, 4, 10, "", true);
			// image12 is hidden, 10 by 10 at 0,0.
			placeControl(__movingnotesmod_image12, "__movingnotesmod_image12", __movingnotesmod_panel1, 0, 0, 10, 10, "", false);
			// n26 spans 235 to 245, across the panel's right edge at 240, so its last 5 units are
			// cut off.
			placeControl(__movingnotesmod_n26, "__movingnotesmod_n26", __movingnotesmod_panel1, 235, 0, 10, 40, "", true);
			// cdefg is the 10 unit strip under the keys, 80 to 90, so it does not overlap them.
			placeControl(__movingnotesmod_cdefg, "__movingnotesmod_cdefg", __movingnotesmod_panel1, 0, 80, 240, 10, "", true);
			// The white keys are 16 wide: n1 at 0 and n2 at 16 up to n13 at 192, then n24 at 208
			// and n25 at 224; 15 * 16 = 240.
			placeControl(__movingnotesmod_n25, "__movingnotesmod_n25", __movingnotesmod_panel1, 224, 0, 16, 80, "", true);
			// The black keys are 10 by 40 and each straddles a white key border: n14 at 8 to 18
			// over 16, n15 over 32, n16 over 64, n17 over 80, n18 over 96, n19 over 128, n20 over
			// 144, n21 over 176, n22 over 192, n23 over 208 and n26 over 240. None lies over 48,
			// 112, 160 or 224, which gives the groups of two and three of a piano.
			placeControl(__movingnotesmod_n23, "__movingnotesmod_n23", __movingnotesmod_panel1, 203, 0, 10, 40, "", true);
			placeControl(__movingnotesmod_n24, "__movingnotesmod_n24", __movingnotesmod_panel1, 208, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n22, "__movingnotesmod_n22", __movingnotesmod_panel1, 187, 0, 10, 40, "", true);
			placeControl(__movingnotesmod_n21, "__movingnotesmod_n21", __movingnotesmod_panel1, 168, 0, 10, 40, "", true);
			placeControl(__movingnotesmod_n20, "__movingnotesmod_n20", __movingnotesmod_panel1, 139, 0, 10, 40, "", true);
			placeControl(__movingnotesmod_n19, "__movingnotesmod_n19", __movingnotesmod_panel1, 120, 0, 10, 40, "", true);
			placeControl(__movingnotesmod_n18, "__movingnotesmod_n18", __movingnotesmod_panel1, 91, 0, 10, 40, "", true);
			placeControl(__movingnotesmod_n17, "__movingnotesmod_n17", __movingnotesmod_panel1, 75, 0, 10, 40, "", true);
			placeControl(__movingnotesmod_n16, "__movingnotesmod_n16", __movingnotesmod_panel1, 56, 0, 10, 40, "", true);
			placeControl(__movingnotesmod_n15, "__movingnotesmod_n15", __movingnotesmod_panel1, 27, 0, 10, 40, "", true);
			placeControl(__movingnotesmod_n14, "__movingnotesmod_n14", __movingnotesmod_panel1, 8, 0, 10, 40, "", true);
			// n1 to n13 are added after every black key, and n24 and n25 after the black keys on
			// their borders, n23 and n26, so each black key is drawn over the white keys it
			// touches.
			placeControl(__movingnotesmod_n1, "__movingnotesmod_n1", __movingnotesmod_panel1, 0, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n13, "__movingnotesmod_n13", __movingnotesmod_panel1, 192, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n12, "__movingnotesmod_n12", __movingnotesmod_panel1, 176, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n11, "__movingnotesmod_n11", __movingnotesmod_panel1, 160, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n10, "__movingnotesmod_n10", __movingnotesmod_panel1, 144, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n9, "__movingnotesmod_n9", __movingnotesmod_panel1, 128, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n8, "__movingnotesmod_n8", __movingnotesmod_panel1, 112, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n7, "__movingnotesmod_n7", __movingnotesmod_panel1, 96, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n6, "__movingnotesmod_n6", __movingnotesmod_panel1, 80, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n5, "__movingnotesmod_n5", __movingnotesmod_panel1, 64, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n4, "__movingnotesmod_n4", __movingnotesmod_panel1, 48, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n3, "__movingnotesmod_n3", __movingnotesmod_panel1, 32, 0, 16, 80, "", true);
			placeControl(__movingnotesmod_n2, "__movingnotesmod_n2", __movingnotesmod_panel1, 16, 0, 16, 80, "", true);
			__movingnotesmod_n1.BackColor = __movingnotesmod_n2.BackColor = __movingnotesmod_n3.BackColor = __movingnotesmod_n4.BackColor = __movingnotesmod_n5.BackColor = __movingnotesmod_n6.BackColor = __movingnotesmod_n7.BackColor = Color.White;
			__movingnotesmod_n8.BackColor = __movingnotesmod_n9.BackColor = __movingnotesmod_n10.BackColor = __movingnotesmod_n11.BackColor = __movingnotesmod_n12.BackColor = __movingnotesmod_n13.BackColor = __movingnotesmod_n24.BackColor = __movingnotesmod_n25.BackColor = Color.White;
			__movingnotesmod_n14.BackColor = __movingnotesmod_n15.BackColor = __movingnotesmod_n16.BackColor = __movingnotesmod_n17.BackColor = __movingnotesmod_n18.BackColor = __movingnotesmod_n19.BackColor = Color.Black;
			__movingnotesmod_n20.BackColor = __movingnotesmod_n21.BackColor = __movingnotesmod_n22.BackColor = __movingnotesmod_n23.BackColor = __movingnotesmod_n26.BackColor = Color.Black;
			// greetingspanel is hidden, 200 by 80 at 20,240, and ends at the bottom edge, 320.
			placeControl(__movingnotesmod_greetingspanel, "__movingnotesmod_greetingspanel", __movingnotesmod_gameform, 20, 240, 200, 80, "", false);
			// Start spans 40 to 140 in the last row, 54 to 78; the > button takes 155 to 195 at
			// the top right.
			placeControl(__movingnotesmod_linktostartgamebutton, "__movingnotesmod_linktostartgamebutton", __movingnotesmod_greetingspanel, 40, 54, 100, 24, "Start", true);
			// instructioncount is hidden and starts with the text 1.
			placeControl(__movingnotesmod_instructioncount, "__movingnotesmod_instructioncount", __movingnotesmod_greetingspanel, 0, 0, 10, 10, "1", false);
			placeControl(__movingnotesmod_imagebutton2, "__movingnotesmod_imagebutton2", __movingnotesmod_greetingspanel, 5, 5, 30, 30, "", true);
			// label1 is 112 by 50 at 40,2, between the picture at 5 to 35 and the > button at 155.
			placeControl(__movingnotesmod_label1, "__movingnotesmod_label1", __movingnotesmod_greetingspanel, 40, 2, 112, 50, "Play each note as it reaches the red lines.", true);
			placeControl(__movingnotesmod_startgamebutton, "__movingnotesmod_startgamebutton", __movingnotesmod_greetingspanel, 155, 5, 40, 40, ">", true);
			// timer1, like timer2 and timer3, is left disabled by placeTimer.
			placeTimer(__movingnotesmod_timer1, "__movingnotesmod_timer1");
			// gclef is hidden, 30 by 60 at 0,64, in the same band as the staff; added before
			// mainstaff, it is drawn over the staff when shown.
			placeControl(__movingnotesmod_gclef, "__movingnotesmod_gclef", __movingnotesmod_gameform, 0, 64, 30, 60, "&", false);
			// mainstaff is visible, full width from 64 to 124; the red lines, the sharps and
			// gclef, all added earlier to gameform, lie over it.
			placeControl(__movingnotesmod_mainstaff, "__movingnotesmod_mainstaff", __movingnotesmod_gameform, 0, 64, 240, 60, "", true);
			// The staff lines drawn on the form show through the staff picture.
			__movingnotesmod_mainstaff.BackColor = Color.Transparent;
			// The picture is given after placeControl has added, registered and wired the staff,
			// as with the game chooser button.
			__movingnotesmod_mainstaff.MyBitmap = Other.GetBitmapFromString("mNstaff.png");
			// image11 is hidden in the corner of gameform.
			placeControl(__movingnotesmod_image11, "__movingnotesmod_image11", __movingnotesmod_gameform, 0, 0, 10, 10, "", false);
			// The images from here to the end of the section join panels created earlier; each is
			// added last to its panel and so lies under that panel's other children. image14 fills
			// the free 0 to 30 cell at the top left of panel8.
			placeControl(__movingnotesmod_image14, "__movingnotesmod_image14", __movingnotesmod_panel8, 0, 0, 30, 30, "", true);
			// image4 is hidden in the corner of gameform.
			placeControl(__movingnotesmod_image4, "__movingnotesmod_image4", __movingnotesmod_gameform, 0, 0, 10, 10, "", false);
			// image5 and image24 are 10 unit strips at the top of panel15 and panel16; both panels
			// start at -10, so these strips lie above the form's top edge and the first key row
			// begins at 0 on screen.
			placeControl(__movingnotesmod_image5, "__movingnotesmod_image5", __movingnotesmod_panel15, 0, 0, 240, 10, "", true);
			placeControl(__movingnotesmod_image24, "__movingnotesmod_image24", __movingnotesmod_panel16, 0, 0, 240, 10, "", true);
			// image26 fills the 0 to 30 cell left of the whole note button in panel18's top row.
			placeControl(__movingnotesmod_image26, "__movingnotesmod_image26", __movingnotesmod_panel18, 0, 0, 30, 30, "", true);
			// image18 and image17 complete panel10's corners: bottom left, 15 square, and top
			// left, 18 square.
			placeControl(__movingnotesmod_image18, "__movingnotesmod_image18", __movingnotesmod_panel10, 0, 75, 15, 15, "", true);
			placeControl(__movingnotesmod_image17, "__movingnotesmod_image17", __movingnotesmod_panel10, 0, 0, 18, 18, "", true);
			// image27 and image28 take panel19's left column, bottom 60 to 90 and top 0 to 30,
			// matching image32 and image31 on the right.
			placeControl(__movingnotesmod_image27, "__movingnotesmod_image27", __movingnotesmod_panel19, 0, 60, 30, 30, "", true);
			placeControl(__movingnotesmod_image28, "__movingnotesmod_image28", __movingnotesmod_panel19, 0, 0, 30, 30, "", true);

			//---movingnotesmod: scoreform
			placeForm(__movingnotesmod_scoreform, "__movingnotesmod_scoreform", "Score");
			// Retry and Next split the bottom 35 units, 0 to 115 and 125 to 240, with 10 units
			// between.
			placeControl(__movingnotesmod_scoreformretrybutton, "__movingnotesmod_scoreformretrybutton", __movingnotesmod_scoreform, 0, 285, 115, 35, "Retry", true);
			placeControl(__movingnotesmod_scoreformnextbutton, "__movingnotesmod_scoreformnextbutton", __movingnotesmod_scoreform, 125, 285, 115, 35, "Next", true);
			// panel13 holds the results from 35 to 280, under the header image20 and above the two
			// buttons.
			placeControl(__movingnotesmod_panel13, "__movingnotesmod_panel13", __movingnotesmod_scoreform, 0, 35, 240, 245, "", true);
			// The result rows lie every 20 units from 25 to 225, captions at 5 to 105 and values
			// at 110 to 235; the call order does not follow the rows, so Pass score % at 145 comes
			// before Level at 45.
			placeControl(__movingnotesmod_playername, "__movingnotesmod_playername", __movingnotesmod_panel13, 110, 25, 125, 18, "", true);
			placeControl(__movingnotesmod_qualscore, "__movingnotesmod_qualscore", __movingnotesmod_panel13, 110, 145, 125, 18, "", true);
			placeControl(__movingnotesmod_label53, "__movingnotesmod_label53", __movingnotesmod_panel13, 5, 25, 100, 18, "Player:", true);
			placeControl(__movingnotesmod_label19, "__movingnotesmod_label19", __movingnotesmod_panel13, 5, 145, 100, 18, "Pass score %:", true);
			placeControl(__movingnotesmod_label20, "__movingnotesmod_label20", __movingnotesmod_panel13, 5, 45, 100, 18, "Level:", true);
			placeControl(__movingnotesmod_levellabel, "__movingnotesmod_levellabel", __movingnotesmod_panel13, 110, 45, 125, 18, "", true);
			placeControl(__movingnotesmod_label22, "__movingnotesmod_label22", __movingnotesmod_panel13, 5, 85, 100, 18, "Hits:", true);
			placeControl(__movingnotesmod_label23, "__movingnotesmod_label23", __movingnotesmod_panel13, 5, 105, 100, 18, "Missed:", true);
			// hitslabel, missedlabel, scorelabel, noteslabel, aveskill and totalhits start at 0;
			// playername, qualscore and levellabel start empty.
			placeControl(__movingnotesmod_hitslabel, "__movingnotesmod_hitslabel", __movingnotesmod_panel13, 110, 85, 125, 18, "0", true);
			placeControl(__movingnotesmod_missedlabel, "__movingnotesmod_missedlabel", __movingnotesmod_panel13, 110, 105, 125, 18, "0", true);
			placeControl(__movingnotesmod_label26, "__movingnotesmod_label26", __movingnotesmod_panel13, 5, 125, 100, 18, "Score %:", true);
			placeControl(__movingnotesmod_scorelabel, "__movingnotesmod_scorelabel", __movingnotesmod_panel13, 110, 125, 125, 18, "0", true);
			placeControl(__movingnotesmod_label21, "__movingnotesmod_label21", __movingnotesmod_panel13, 5, 65, 100, 18, "Notes:", true);
			placeControl(__movingnotesmod_noteslabel, "__movingnotesmod_noteslabel", __movingnotesmod_panel13, 110, 65, 125, 18, "0", true);
			placeControl(__movingnotesmod_label28, "__movingnotesmod_label28", __movingnotesmod_panel13, 5, 165, 100, 18, "Average skill:", true);
			placeControl(__movingnotesmod_label29, "__movingnotesmod_label29", __movingnotesmod_panel13, 5, 185, 100, 18, "Total points:", true);
			placeControl(__movingnotesmod_aveskill, "__movingnotesmod_aveskill", __movingnotesmod_panel13, 110, 165, 125, 18, "0", true);
			placeControl(__movingnotesmod_totalhits, "__movingnotesmod_totalhits", __movingnotesmod_panel13, 110, 185, 125, 18, "0", true);
			// label32, Results, fills the top line from 3 to 23; label30 and label31 are empty
			// full-width lines at 205 and 225.
			placeControl(__movingnotesmod_label32, "__movingnotesmod_label32", __movingnotesmod_panel13, 5, 3, 230, 20, "Results", true);
			placeControl(__movingnotesmod_label30, "__movingnotesmod_label30", __movingnotesmod_panel13, 5, 205, 230, 18, "", true);
			placeControl(__movingnotesmod_label31, "__movingnotesmod_label31", __movingnotesmod_panel13, 5, 225, 230, 18, "", true);
			// image21 is hidden in the corner, and image20 is the 35 unit header.
			placeControl(__movingnotesmod_image21, "__movingnotesmod_image21", __movingnotesmod_scoreform, 0, 0, 10, 10, "", false);
			placeControl(__movingnotesmod_image20, "__movingnotesmod_image20", __movingnotesmod_scoreform, 0, 0, 240, 35, "", true);

			// The pop-up panels are framed so that they stand out from what lies under them.
			foreach (Panel popup in new Panel[] { __usermodule_panel8, __movingnotesmod_panel23, __movingnotesmod_scorestatspanel, __movingnotesmod_panel24, __movingnotesmod_panel11, __movingnotesmod_panel22, __movingnotesmod_panel21, __movingnotesmod_panel20, __movingnotesmod_panel17, __movingnotesmod_panel9, __movingnotesmod_panel5, __movingnotesmod_panel4, __movingnotesmod_panel3, __movingnotesmod_panel2, __movingnotesmod_greetingspanel })
				popup.BorderStyle = BorderStyle.FixedSingle;

			//---movingnotesmod: objects made by the libraries
			registerObject(__movingnotesmod_pen1, "__movingnotesmod_pen1");
			// These library objects get no parent or bounds; registerObject only stores each
			// reference under the field's name, and it does not create or open anything.
			registerObject(__movingnotesmod_bitmap1, "__movingnotesmod_bitmap1");
			registerObject(__movingnotesmod_drawer, "__movingnotesmod_drawer");
			registerObject(__movingnotesmod_formlib1, "__movingnotesmod_formlib1");
			registerObject(__movingnotesmod_progressbar, "__movingnotesmod_progressbar");
			registerObject(__movingnotesmod_fmodsound, "__movingnotesmod_fmodsound");
			registerObject(__movingnotesmod_list, "__movingnotesmod_list");
			registerObject(__movingnotesmod_item, "__movingnotesmod_item");
			registerObject(__movingnotesmod_response, "__movingnotesmod_response");
			registerObject(__movingnotesmod_request, "__movingnotesmod_request");
			registerObject(__movingnotesmod_writer, "__movingnotesmod_writer");
			registerObject(__movingnotesmod_reader, "__movingnotesmod_reader");
			registerObject(__movingnotesmod_trackbar1, "__movingnotesmod_trackbar1");
			registerObject(__movingnotesmod_speaker, "__movingnotesmod_speaker");
			// temposound with channel1 and errorsound with channel2 are registered in pairs; the
			// numbered sounds and channels follow.
			registerObject(__movingnotesmod_temposound, "__movingnotesmod_temposound");
			registerObject(__movingnotesmod_channel1, "__movingnotesmod_channel1");
			registerObject(__movingnotesmod_errorsound, "__movingnotesmod_errorsound");
			registerObject(__movingnotesmod_channel2, "__movingnotesmod_channel2");
			registerObject(__movingnotesmod_bar1, "__movingnotesmod_bar1");
			registerObject(__movingnotesmod_screen3, "__movingnotesmod_screen3");
			registerObject(__movingnotesmod_screen4, "__movingnotesmod_screen4");
			registerObject(__movingnotesmod_screen5, "__movingnotesmod_screen5");
			registerObject(__movingnotesmod_screen6, "__movingnotesmod_screen6");
			registerObject(__movingnotesmod_screen7, "__movingnotesmod_screen7");
			registerObject(__movingnotesmod_brush1, "__movingnotesmod_brush1");
			registerObject(__movingnotesmod_obj2, "__movingnotesmod_obj2");
			// sound1 to sound26 and then channel3 to channel26 are registered in order, which with
			// channel1 and channel2 above makes 26 numbered sounds and 26 numbered channels.
			registerObject(__movingnotesmod_sound, "__movingnotesmod_sound");
			registerObject(__movingnotesmod_sound1, "__movingnotesmod_sound1");
			registerObject(__movingnotesmod_sound2, "__movingnotesmod_sound2");
			registerObject(__movingnotesmod_sound3, "__movingnotesmod_sound3");
			registerObject(__movingnotesmod_sound4, "__movingnotesmod_sound4");
			registerObject(__movingnotesmod_sound5, "__movingnotesmod_sound5");
			registerObject(__movingnotesmod_sound6, "__movingnotesmod_sound6");
			registerObject(__movingnotesmod_sound7, "__movingnotesmod_sound7");
			registerObject(__movingnotesmod_sound8, "__movingnotesmod_sound8");
			registerObject(__movingnotesmod_sound9, "__movingnotesmod_sound9");
			registerObject(__movingnotesmod_sound10, "__movingnotesmod_sound10");
			registerObject(__movingnotesmod_sound11, "__movingnotesmod_sound11");
			registerObject(__movingnotesmod_sound12, "__movingnotesmod_sound12");
			registerObject(__movingnotesmod_sound13, "__movingnotesmod_sound13");
			registerObject(__movingnotesmod_sound14, "__movingnotesmod_sound14");
			registerObject(__movingnotesmod_sound15, "__movingnotesmod_sound15");
			registerObject(__movingnotesmod_sound16, "__movingnotesmod_sound16");
			registerObject(__movingnotesmod_sound17, "__movingnotesmod_sound17");
			registerObject(__movingnotesmod_sound18, "__movingnotesmod_sound18");
			registerObject(__movingnotesmod_sound19, "__movingnotesmod_sound19");
			registerObject(__movingnotesmod_sound20, "__movingnotesmod_sound20");
			registerObject(__movingnotesmod_sound21, "__movingnotesmod_sound21");
			registerObject(__movingnotesmod_sound22, "__movingnotesmod_sound22");
			registerObject(__movingnotesmod_sound23, "__movingnotesmod_sound23");
			registerObject(__movingnotesmod_sound24, "__movingnotesmod_sound24");
			registerObject(__movingnotesmod_sound25, "__movingnotesmod_sound25");
			registerObject(__movingnotesmod_sound26, "__movingnotesmod_sound26");
			registerObject(__movingnotesmod_channel3, "__movingnotesmod_channel3");
			registerObject(__movingnotesmod_channel4, "__movingnotesmod_channel4");
			registerObject(__movingnotesmod_channel5, "__movingnotesmod_channel5");
			registerObject(__movingnotesmod_channel6, "__movingnotesmod_channel6");
			registerObject(__movingnotesmod_channel7, "__movingnotesmod_channel7");
			registerObject(__movingnotesmod_channel8, "__movingnotesmod_channel8");
			registerObject(__movingnotesmod_channel9, "__movingnotesmod_channel9");
			registerObject(__movingnotesmod_channel10, "__movingnotesmod_channel10");
			registerObject(__movingnotesmod_channel11, "__movingnotesmod_channel11");
			registerObject(__movingnotesmod_channel12, "__movingnotesmod_channel12");
			registerObject(__movingnotesmod_channel13, "__movingnotesmod_channel13");
			registerObject(__movingnotesmod_channel14, "__movingnotesmod_channel14");
			registerObject(__movingnotesmod_channel15, "__movingnotesmod_channel15");
			registerObject(__movingnotesmod_channel16, "__movingnotesmod_channel16");
			registerObject(__movingnotesmod_channel17, "__movingnotesmod_channel17");
			registerObject(__movingnotesmod_channel18, "__movingnotesmod_channel18");
			registerObject(__movingnotesmod_channel19, "__movingnotesmod_channel19");
			registerObject(__movingnotesmod_channel20, "__movingnotesmod_channel20");
			registerObject(__movingnotesmod_channel21, "__movingnotesmod_channel21");
			registerObject(__movingnotesmod_channel22, "__movingnotesmod_channel22");
			registerObject(__movingnotesmod_channel23, "__movingnotesmod_channel23");
			registerObject(__movingnotesmod_channel24, "__movingnotesmod_channel24");
			registerObject(__movingnotesmod_channel25, "__movingnotesmod_channel25");
			registerObject(__movingnotesmod_channel26, "__movingnotesmod_channel26");
			// music is the last object registered before initialize returns.
			registerObject(__movingnotesmod_music, "__movingnotesmod_music");
		}

		// A form of the design: full screen without a border, named, registered and wired
		// (close, mousemove).
		private void placeForm(CEnhancedForm form, string key, string text)
		{
			// The name field is set first, so the form carries its key by the time it is
			// registered and wired.
			form.name = key;
			form.Text = text;
			// With no border, the Bounds set below are the whole window: the primary screen's full
			// bounds, whatever their size, and not the 240 by 320 design.
			form.FormBorderStyle = FormBorderStyle.None;
			// StartPosition must be Manual for WinForms to keep the location taken from Bounds
			// when the form is shown; otherwise the system picks the place.
			form.StartPosition = FormStartPosition.Manual;
			form.Bounds = Screen.PrimaryScreen.Bounds;
			// Registration comes before AddEvents, the same order placeControl and placeTimer
			// keep.
			registerObject(form, key);
			form.AddEvents();
		}

		// One control of the design, in design units: added to its parent, registered under its
		// field name and wired to its subs by that name.
		private void placeControl(Control ctl, string key, Control parent, int left, int top, int width, int height, string text, bool visible)
		{
			// Left, Top, Width and Height get the raw design numbers; nothing here multiplies them
			// by fixX or scaleY.
			ctl.Left = left;
			ctl.Top = top;
			ctl.Width = width;
			ctl.Height = height;
			ctl.Text = text;
			// Visible false hides a control at start; Visible true still shows nothing while the
			// parent is hidden, as with the labels inside panel9.
			ctl.Visible = visible;
			// Add appends the control at the end of the parent's Controls, so it is drawn under
			// every sibling added before it.
			parent.Controls.Add(ctl);
			// Every enhanced control has a public name field and an AddEvents method.
			ctl.GetType().GetField("name").SetValue(ctl, key);
			registerObject(ctl, key);
			// GetMethod finds a public method called AddEvents by name, and Invoke with null
			// passes no arguments, so AddEvents must take none; it runs last, after the control is
			// in its parent and registered.
			ctl.GetType().GetMethod("AddEvents").Invoke(ctl, null);
		}

		/// <summary>
		/// A timer is no control and gets no parent or bounds; it is named, left disabled so it
		/// does not tick yet, registered and wired, in that order.
		/// </summary>
		private void placeTimer(CEnhancedTimer timer, string key)
		{
			timer.name = key;
			timer.Enabled = false;
			registerObject(timer, key);
			timer.AddEvents();
		}

		// An object that is not a control (lists, library objects): found by its field name.
		private void registerObject(object obj, string key)
		{
			// Forms, controls and timers come through here as well; htControls maps each key to
			// its object, and the next line maps the object back to its key.
			htControls.Add(key, obj);
			// htObjectNames is static on CEnhancedObject and keyed by the object itself; the
			// indexer assignment replaces any earlier name of the same object, while htControls
			// takes its entries through Add.
			CEnhancedObject.htObjectNames[obj] = key;
		}
	}
}
