/*
 * Starts the program, sets up shared runtime state and module globals, and provides helpers that
 * the generated subs call. Main builds a b4p instance, and its constructor does all the work: it
 * sets formats and paths, publishes per-thread data slots, then calls initialize, _globals and the
 * app-start sub, and runs the message loop on shownForm if one was set. htControls maps variable
 * names to controls, timers and library objects, and the error and shutdown helpers walk it to
 * pause timers or dispose everything. Module variables are held as text and parsed with cul when
 * numbers or booleans are needed.
 */
using System;
using System.Threading;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Text;
using System.IO;
using Microsoft.WindowsCE.Forms;
using Telnorel.EnhancedControls;
using Timer = System.Windows.Forms.Timer;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Main returns only when the constructor returns, and the constructor runs the message
		/// loop itself.
		/// </summary>
		private static void Main(string[] args) 
		{
			new b4p (args);
		}
			
		/// <summary>
		/// Objects implementing IEnhancedControl register the event themselves; any other object
		/// goes through CEnhancedObject, which also receives the variable name.
		/// </summary>
		private void AddRuntimeEvent(string name, string eventName, string subName)
		{
			if (htControls[name] is IEnhancedControl)
				((IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName, subName);
			else
				CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
		}
		
		/// <summary>
		/// Compares variables stored as text so that an empty string equals "0" in either order,
		/// which makes an unset variable match zero: ("", "0") and ("0", "") give true, ("", "") is
		/// true by plain comparison, and (" 0", "0") is false.
		/// </summary>
		public bool CompareEqual(string lSide, string rSide)
		{
			if (lSide == "" && rSide=="0" || lSide == "0" && rSide == "")
				return true;
			return (lSide==rSide);		
		}		
		/// <summary>
		/// Only the left side may be empty: ("", "0") is true, but ("0", "") falls through to plain
		/// comparison and is false.
		/// </summary>
		public bool LCompareEqual(string lSide, string rSide)
		{
			if (lSide == "" && rSide=="0" )
				return true;
			return (lSide==rSide);		
		}				
		/// <summary>
		/// Mirror of LCompareEqual: ("0", "") is true, while ("", "0") is false.
		/// </summary>
		public bool RCompareEqual(string lSide, string rSide)
		{
			if ( lSide == "0" && rSide == "")
				return true;
			return (lSide==rSide);		
		}
        
		/// <summary>
		/// Returns true when the caller should stop, either because shutdown is already under way
		/// or because the user answered No. It returns false when execution should resume, after
		/// the timers it paused have been re-enabled.
		/// </summary>
		public bool ShowError(Exception ex, string subName)
		{
			// Resets the cursor so that a wait cursor left by the failing sub does not stay over
			// the dialog.
			Cursor.Current = Cursors.Default;

            // While quitting, later errors produce no dialog and simply report stop.
            if (quitFlag)
                return true;

			// Only timers that were running are disabled and recorded, so no tick runs subs while
			// the modal box is open and resuming restores exactly the earlier state.
			ArrayList list = new ArrayList();
			foreach(DictionaryEntry obj in htControls)
			{
				object ctl = obj.Value;
				if (ctl is Timer)
					if(((Timer)ctl).Enabled)
					{
						((Timer)ctl).Enabled = false;
						list.Add(ctl);
					}
			}

            if (MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n"
                + ex.Message + "\r\nContinue?" ,"Basic4ppc", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Error
				) == DialogResult.No)
			{	
                // quitFlag is set before the form closes, so errors raised during shutdown return
                // at the early check without a second dialog.
                quitFlag=true;
				if (mainForm != null)
                    mainForm.Close();
                return true;
            }

			// Reached only on Yes.
			foreach (Timer t in list)
				t.Enabled = true;

			return false;
		}
		/// <summary>
		/// Closes every stream in htStreams first, then closes each form other than mainForm, stops
		/// timers and disposes each disposable entry, and finally empties both tables and the
		/// reverse name map.
		/// </summary>
		public void CloseProgram()
		{
			quitFlag = true;
			// If this runs during the app-start sub, the constructor's null check then skips
			// Application.Run.
			shownForm = null;
			if (CEnhancedObject.htObjectNames != null)
				CEnhancedObject.htObjectNames.Clear();
			foreach(DictionaryEntry de in htStreams)
			{
				((IStream)de.Value).Close();
			}
			htStreams.Clear();
			
			foreach(DictionaryEntry obj in htControls)
			{
				object obj1 = obj.Value;
				// mainForm is not closed here, but it is still disposed below like any other
				// IDisposable entry.
				if (obj1 is CEnhancedForm && obj1 != mainForm)
					((CEnhancedForm)obj1).Close();
				else if (obj1 is Timer)
					((Timer)obj1).Enabled = false;
				// A failing Dispose is swallowed so that the remaining entries are still torn
				// down.
				try
				{
					if (obj1 != null && obj1 is IDisposable)
						((IDisposable)obj1).Dispose();
				}
				catch{}
			}
			htControls.Clear();
				
			GC.Collect();
            Cursor.Current = Cursors.Default;
		}
		public Color transColor = Color.Violet;
		public SolidBrush foreBrush = new SolidBrush(Color.Violet);
		public System.Collections.Hashtable htSubs = new System.Collections.Hashtable();
		/// <summary>
		/// Keys are generated variable names such as "__usermodule_obj", and
		/// CEnhancedObject.htObjectNames maps each object back to that name.
		/// </summary>
		public CHtControls htControls = new CHtControls();
		public ASCIIEncoding ae = new ASCIIEncoding();
		public string sender = "";
		/// <summary>
		/// Every value must implement IStream, because CloseProgram casts each one to close it.
		/// </summary>
		public System.Collections.Hashtable htStreams = new System.Collections.Hashtable();
		private Random rnd = new Random();
		private InputPanel inputPanel = new InputPanel();
		/// <summary>
		/// Module variables stay empty until _globals assigns their initial text, and readers treat
		/// "" as 0 through the guards in front of double.Parse.
		/// </summary>
		private string var__usermodule_rowcount="";
		private string var__usermodule_rowctrl="";
		private string var__usermodule_userexist="";
		private string var__usermodule_fheight="";
		private string var__usermodule_fwidth="";
		private string var__usermodule_globalid="";
		private string var__movingnotesmod_gnotetop="";
		private string var__movingnotesmod_randomtip="";
		private string var__movingnotesmod_loadnote="";
		private string var__movingnotesmod_fheight="";
		private string var__movingnotesmod_fwidth="";
		private string var__movingnotesmod_ongame="";
		private string var__movingnotesmod_composeropened="";
		private string var__movingnotesmod_musicloaded="";
		private string var__movingnotesmod_gamefirstx="";
		private string var__movingnotesmod_notetype="";
		private string var__movingnotesmod_setup="";
		private string var__movingnotesmod_noteedit="";
		private string var__movingnotesmod_freeplay="";
		private string var__movingnotesmod_array3control="";
		private string var__movingnotesmod_infodisplaytime="";
		private string var__movingnotesmod_gamefirsttime="";
		private string var__movingnotesmod_gamefirsttime2="";
		private string var__movingnotesmod_qualifiedscore="";
		private string var__movingnotesmod_gametype="";
		private string var__movingnotesmod_notecounter="";
		private string var__movingnotesmod_notectr="";
		private string var__movingnotesmod_noteleft="";
		private string var__movingnotesmod_rowctr="";
		private string var__movingnotesmod_nnamer="";
		private string var__movingnotesmod_nplacer="";
		private string var__movingnotesmod_faster="";
		private string var__movingnotesmod_timing="";
		private string var__movingnotesmod_lastnote="";
		private string var__movingnotesmod_lightenabled="";
		private string var__movingnotesmod_beatsoundenabled="";
		private string var__movingnotesmod_tempo="";
		private string var__movingnotesmod_hardkeyenabled="";
		private string var__movingnotesmod_quarterbeat="";
		private string var__movingnotesmod_rl1range="";
		private string var__movingnotesmod_rl2range="";
		private string var__movingnotesmod_dirholder="";
		private string var__movingnotesmod_noteimages="";
		private string var__movingnotesmod_userholder="";
		private string var__movingnotesmod_keysignature="";
		private string var__movingnotesmod_a1="";
		private string var__movingnotesmod_a2="";
		private string var__movingnotesmod_a3="";
		private string var__movingnotesmod_a4="";
		private string var__movingnotesmod_clef="";
		private string var__movingnotesmod_notesizewholenote="";
		private string var__movingnotesmod_notesizehalfnote="";
		private string var__movingnotesmod_notesizequarternote="";
		private string var__movingnotesmod_notesizeeightnote="";
		private string var__movingnotesmod_clefcolor="";
		private string var__movingnotesmod_stafflinecolor="";
		private string var__movingnotesmod_notecolor="";
		private string var__movingnotesmod_lyricfontsize="";
		private string var__movingnotesmod_lyriccolor="";
		private string var__movingnotesmod_lyricfontcolor="";

		public b4p(string[] args)
		{
			try
			{
				// CEnhancedObject is created first because the later steps register names and
				// events through it.
				CEnhancedObject = new CEnhancedObject(this);
				this.Other = new Other(this);
				dateFormat = "MM/dd/yyyy";
				timeFormat = "HH:mm";
				tdRunning = Thread.CurrentThread;
				b4pdir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
				cPPC = "true";
				// GetDirectoryName leaves the CodeBase prefix "file:\\" (Windows) or "file:" (Mono)
				// in place; it is stripped here. cPPC becomes false only when that prefix is present
				// and the platform is not WinCE.
				if (b4pdir.StartsWith("file:"))
				{
					// For example, "file:\\C:\\app" loses 6 characters and becomes "C:\\app",
					// while "file:/home/app" loses 5 and becomes "/home/app".
					b4pdir = b4pdir.Remove(0, b4pdir.StartsWith("file:\\") ? 6 : 5);
					if (Environment.OSVersion.Platform != PlatformID.WinCE)
						cPPC = "false";
				}
				// Named data slots hold values for the current thread only, so these four are
				// visible only on the thread that runs the program; bool.Parse works because cPPC
				// is only "true" or "false".
				Thread.SetData(Thread.GetNamedDataSlot("cPPC"), bool.Parse(cPPC));
				Thread.SetData(Thread.GetNamedDataSlot("optimized"), true);
				Thread.SetData(Thread.GetNamedDataSlot("b4p"), this);
				Thread.SetData(Thread.GetNamedDataSlot("version"), 6.9);
				var__main_args = args;
				autoScale = true;
				// initialize must come before _globals, which writes to controls such as the tempo
				// text box and panels, and _globals runs before the start sub so that the sub
				// reads its initial values.
				initialize();
				_globals();
				__main_app_start();
				// If the start sub shows no form, the constructor returns and the program ends.
				if (shownForm != null)
					Application.Run(shownForm);
				
			}
			catch(Exception e)
			{
				// Catches any exception from startup or escaping the message loop, and shows only
				// its message.
				MessageBox.Show("Error loading program.\n" + e.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Sets the initial text of each module variable along with the starting layout and
		/// visibility of controls; like the subs, it returns a string, which is always "".
		/// </summary>
		private string _globals()
		{
			var__usermodule_rowcount="0";
			var__usermodule_rowctrl="0";
			var__usermodule_userexist="false";
			var__usermodule_fheight="0";
			var__usermodule_fwidth="0";
			var__usermodule_globalid="0";
			var__movingnotesmod_gnotetop="0";
			var__movingnotesmod_randomtip="0";
			var__movingnotesmod_loadnote="false";
			var__movingnotesmod_fheight="0";
			var__movingnotesmod_fwidth="0";
			var__movingnotesmod_ongame="false";
			var__movingnotesmod_composeropened="false";
			var__movingnotesmod_musicloaded="false";
			var__movingnotesmod_gamefirstx="true";
			var__movingnotesmod_notetype="3";
			var__movingnotesmod_setup="Piano";
			var__movingnotesmod_noteedit="false";
			var__movingnotesmod_freeplay="false";
			var__movingnotesmod_array3control="0";
			var__movingnotesmod_infodisplaytime="6";
			var__movingnotesmod_gamefirsttime="true";
			var__movingnotesmod_gamefirsttime2="true";
			var__movingnotesmod_qualifiedscore="80";
			var__movingnotesmod_gametype="random";
			var__movingnotesmod_notecounter="0";
			var__movingnotesmod_notectr="0";
			// Screen width in design units plus 90: a width of 480 with fixX 2 gives 240 + 90,
			// stored as "330".
			var__movingnotesmod_noteleft=(Screen.PrimaryScreen.Bounds.Width / fixX + 90).ToString(cul);
			var__movingnotesmod_rowctr="0";
			var__movingnotesmod_nnamer="0";
			var__movingnotesmod_nplacer="20";
			var__movingnotesmod_faster="4";
			var__movingnotesmod_timing="11";
			var__movingnotesmod_lastnote="0";
			var__movingnotesmod_lightenabled="false";
			var__movingnotesmod_beatsoundenabled="true";
			var__movingnotesmod_tempo="150";
			// The variable and its text box both start at "150", so they are in step.
			__movingnotesmod_tempotextbox.Text="150";
			var__movingnotesmod_hardkeyenabled="false";
			// Unlike the other variables, the buffer is a byte array rather than text.
			var__movingnotesmod_buffer=new byte[4096];
			var__movingnotesmod_quarterbeat="2";
			var__movingnotesmod_rl1range="60";
			var__movingnotesmod_rl2range="85";
			var__movingnotesmod_dirholder="string";
			var__movingnotesmod_noteimages="1";
			var__movingnotesmod_userholder="";
			var__movingnotesmod_keysignature="1";
			var__movingnotesmod_a1="1";
			var__movingnotesmod_a2="5";
			var__movingnotesmod_a3="1";
			var__movingnotesmod_a4="24";
			// Literal booleans take the same parse path as variable values, so bool.Parse("false")
			// gives false.
			__movingnotesmod_cdefg.Visible=bool.Parse("false".ToLower(cul));
			var__movingnotesmod_clef="?";
			var__movingnotesmod_notesizewholenote="40";
			var__movingnotesmod_notesizehalfnote="40";
			var__movingnotesmod_notesizequarternote="40";
			var__movingnotesmod_notesizeeightnote="40";
			// Design units are multiplied by fixX to give pixels: 70 with fixX 2 becomes 140.
			__movingnotesmod_redline.Left=(int)(70*fixX);
			__movingnotesmod_redline2.Left=(int)(85*fixX);
			var__movingnotesmod_clefcolor="-16777216";
			var__movingnotesmod_stafflinecolor="-16743936";
			var__movingnotesmod_notecolor="-16776961";
			var__movingnotesmod_lyricfontsize="8";
			var__movingnotesmod_lyriccolor="-1";
			var__movingnotesmod_lyricfontcolor="-16777216";
			__movingnotesmod_panel20.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_panel21.Visible=bool.Parse("false".ToLower(cul));
			// Centres panel21 horizontally in design units, then converts to pixels: a screen 480
			// wide and a panel 200 wide with fixX 1 give 240 − 100 = 140.
			__movingnotesmod_panel21.Left=(int)((Screen.PrimaryScreen.Bounds.Width / fixX/2-__movingnotesmod_panel21.Width / fixX/2)*fixX);
			// Centres panel21 vertically within the height left after a 52-unit band: a height of
			// 640, scaleY and fixY 1 and a panel 200 high give 588/2 − 100 = 194.
			__movingnotesmod_panel21.Top=(int)(((Screen.PrimaryScreen.Bounds.Height-52*scaleY) / fixY/2-__movingnotesmod_panel21.Height / fixY/2)*fixY);
			__movingnotesmod_image7.Width=(int)((Screen.PrimaryScreen.Bounds.Width / fixX)*fixX);
			__movingnotesmod_image8.Width=(int)((Screen.PrimaryScreen.Bounds.Width / fixX)*fixX);
			__movingnotesmod_image20.Width=(int)((Screen.PrimaryScreen.Bounds.Width / fixX)*fixX);
			// An empty variable is read as 0 rather than passed to double.Parse.
			__movingnotesmod_loaderpanel.Width=(int)((var__movingnotesmod_fwidth==""?0:double.Parse(var__movingnotesmod_fwidth, cul))*fixX);
			__movingnotesmod_loaderpanel.Height=(int)((var__movingnotesmod_fheight==""?0:double.Parse(var__movingnotesmod_fheight, cul))*fixY);
			__movingnotesmod_panel10.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_panel7.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_panel19.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_panel1.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_panel8.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_panel18.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_panel10.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_panel19.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_greetingspanel.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_gclef.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_redline.Visible=bool.Parse("false".ToLower(cul));
			__movingnotesmod_redline2.Visible=bool.Parse("false".ToLower(cul));
			return "";
		}
		/// <summary>
		/// Sizes and shows form1, creates library objects, animates a progress bar, then builds the
		/// table and lays out the screen; any exception goes to ShowError, and "" is returned in
		/// every case.
		/// </summary>
		private string __usermodule_userstart()
		{
			string _r, _for0, _for1;
			try
			{
				// Screen height less 52*scaleY, converted to design units, plus 52: 640 with
				// scaleY and fixY 1 gives 640.
				var__usermodule_fheight=((Screen.PrimaryScreen.Bounds.Height-52*scaleY) / fixY+52).ToString(cul);
				var__usermodule_fwidth=(Screen.PrimaryScreen.Bounds.Width / fixX).ToString(cul);
				__usermodule_form1.show();
				// When an object already exists under this name, its reverse-name entry is removed
				// before replacement; the new object is then stored under the same key in both
				// tables.
				if (htControls["__usermodule_obj"] != null) CEnhancedObject.htObjectNames.Remove(htControls["__usermodule_obj"]);
				__usermodule_obj=new Door.Object(bool.Parse("false".ToLower(cul)));
				htControls["__usermodule_obj"]=__usermodule_obj;
				CEnhancedObject.htObjectNames[__usermodule_obj]="__usermodule_obj";
				if (htControls["__usermodule_screen1"] != null) CEnhancedObject.htObjectNames.Remove(htControls["__usermodule_screen1"]);
				__usermodule_screen1=new FormLib.FormLib((Form)CEnhancedObject.GetControlStringOrRef("usermodule", "form1"), this);
				htControls["__usermodule_screen1"]=__usermodule_screen1;
				CEnhancedObject.htObjectNames[__usermodule_screen1]="__usermodule_screen1";
				__usermodule_screen1.Resize+=new EventHandler(CEnhancedObject.HandleEvent);
				// cPPC decides whether the form goes full screen.
				__usermodule_screen1.FullScreen(bool.Parse(cPPC.ToLower(cul)));
				if (htControls["__usermodule_screen2"] != null) CEnhancedObject.htObjectNames.Remove(htControls["__usermodule_screen2"]);
				__usermodule_screen2=new FormLib.FormLib((Form)CEnhancedObject.GetControlStringOrRef("usermodule", "gameChooser"), this);
				htControls["__usermodule_screen2"]=__usermodule_screen2;
				CEnhancedObject.htObjectNames[__usermodule_screen2]="__usermodule_screen2";
				__usermodule_screen2.Resize+=new EventHandler(CEnhancedObject.HandleEvent);
				__usermodule_screen2.FullScreen(bool.Parse(cPPC.ToLower(cul)));
				__usermodule_image10.Top=(int)(((var__usermodule_fheight==""?0:double.Parse(var__usermodule_fheight, cul))-__usermodule_image10.Height / fixY)*fixY);
				__usermodule_panel1.Top=(int)(0*fixY);
				__usermodule_panel1.Left=(int)(0*fixX);
				__usermodule_panel1.Visible=bool.Parse("true".ToLower(cul));
				__usermodule_panel1.Height=(int)((var__usermodule_fheight==""?0:double.Parse(var__usermodule_fheight, cul))*fixY);
				__usermodule_panel1.Width=(int)((var__usermodule_fwidth==""?0:double.Parse(var__usermodule_fwidth, cul))*fixX);
				__usermodule_panel1.BringToFront();
				if (htControls["__usermodule_loader"] != null) CEnhancedObject.htObjectNames.Remove(htControls["__usermodule_loader"]);
				// The bar fills the bottom 10 units of Panel1 across its full width.
				__usermodule_loader=new ProgressBar.ProgressBar((Control)CEnhancedObject.GetControlStringOrRef("usermodule", "Panel1"),(int)(0*fixX),(int)(((var__usermodule_fheight==""?0:double.Parse(var__usermodule_fheight, cul))-10)*fixY),(int)((var__usermodule_fwidth==""?0:double.Parse(var__usermodule_fwidth, cul))*fixX),(int)(10*fixY));
				htControls["__usermodule_loader"]=__usermodule_loader;
				CEnhancedObject.htObjectNames[__usermodule_loader]="__usermodule_loader";
				__usermodule_loader.Maximum=100;
				_for0=("1");
				_for1=("10");
				// Runs for 1 to 10 inclusive, so ten steps of +10 take a Value starting at 0 up to
				// Maximum 100, blocking this thread for about a second in total.
				for (double __for0=(_for0==""?0:double.Parse(_for0, cul)); __for0 <= (_for1==""?0:double.Parse(_for1, cul)); __for0+=1)
				{					//for
					__usermodule_loader.Value=__usermodule_loader.Value+10;
					Thread.Sleep(100);
				}
				// The table is built before the resize handler lays out the screen, and the button
				// appears last.
				__usermodule_tablemanager();
				__usermodule_screen1_resize();
				__usermodule_imagebutton1.Visible=bool.Parse("true".ToLower(cul));
				_r="";
			}
			catch(Exception ex)
			{
				// The value ShowError returns is ignored here, so the sub returns "" whether the
				// user continues or quits.
				ShowError(ex, "_usermodule_userstart");
				_r="";
			}
			return _r;
		}
	}
}
