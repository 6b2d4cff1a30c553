/*
 * Runs the pause, reset and scoring side of a moving-notes game on a Windows Forms form, together
 * with a few hint buttons and two collapsible button panels. gamepause and gameresume are a pair:
 * pausing disables timer1, the play panels and tempolight, and resuming turns them back on in a
 * way that depends on the game type string. replaybutton_click either restarts composer play at
 * once or disposes every runtime note control listed in notelinerecords and resets the counters
 * and score boxes. scoreincrease, scoredecrease and missednotes keep the score and miss counts as
 * text in scorebox and missbox, parsing and rewriting them on each call. Every handler returns an
 * empty string and sends any exception to ShowError with its own name.
 */
namespace Telnorel
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
	using System.ComponentModel;


	using Telnorel.EnhancedControls;

    public partial class b4p
    {

     /// <summary>
     /// Each of the five sharp handlers only puts a hint into infotext and shows panel9; none of
     /// them touches the timer, the score or the note controls.
     /// </summary>
     private string __movingnotesmod_sharp1_click()
    {
      try
	  {
	      // bool.Parse on a lowercased literal gives that literal's value, so the next line just
	      // sets Visible to true; the same pattern stands for true or false throughout this class.
	      this.__movingnotesmod_infotext.Text="All Fs should be sharped(#)";
	 
	      ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
     
	  return "";
	  }
	  catch (Exception __catchvar1)
	  {
	       // ShowError gets the exception and a handler name; the method still returns an empty
	       // string, so callers cannot tell success from failure by the result.
	       ShowError(__catchvar1, "_movingnotesmod_sharp1_click");
        return "";
	  }

    }

     /// <summary>
     /// Same pattern as the first sharp handler; only the note letter in the hint differs.
     /// </summary>
     private string __movingnotesmod_sharp2_click()
    {
      try
	  {
	      this.__movingnotesmod_infotext.Text="All Cs should be sharped(#)";
	 
	      ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
     
	  return "";
	  }
	  catch (Exception __catchvar2)
	  {
	       ShowError(__catchvar2, "_movingnotesmod_sharp2_click");
        return "";
	  }

    }

     private string __movingnotesmod_sharp3_click()
    {
      try
	  {
	      this.__movingnotesmod_infotext.Text="All Gs should be sharped(#)";
	 
	      ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
     
	  return "";
	  }
	  catch (Exception __catchvar3)
	  {
	       ShowError(__catchvar3, "_movingnotesmod_sharp3_click");
        return "";
	  }

    }

     private string __movingnotesmod_sharp4_click()
    {
      try
	  {
	      this.__movingnotesmod_infotext.Text="All Ds should be sharped(#)";
	 
	      ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
     
	  return "";
	  }
	  catch (Exception __catchvar4)
	  {
	       ShowError(__catchvar4, "_movingnotesmod_sharp4_click");
        return "";
	  }

    }

     private string __movingnotesmod_sharp5_click()
    {
      try
	  {
	      this.__movingnotesmod_infotext.Text="All As should be sharped(#)";
	 
	      ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
     
	  return "";
	  }
	  catch (Exception __catchvar5)
	  {
	       ShowError(__catchvar5, "_movingnotesmod_sharp5_click");
        return "";
	  }

    }
     /// <summary>
     /// Pauses before raising the greetings panel, so the timer and play panels are already
     /// disabled when the message covers them; panel1 ends up both disabled and hidden.
     /// </summary>
     private string __movingnotesmod_tempolight_click()
    {
      try
	  {
	      __movingnotesmod_gamepause ();
	      ((Control) this.__movingnotesmod_greetingspanel).Visible = bool.Parse("true".ToLower(cul));
	      ((Control) this.__movingnotesmod_greetingspanel).BringToFront ();
	      // label1 is the text inside the greetings panel that was just brought to the front.
	      this.__movingnotesmod_label1.Text="The game is paused! click/tap the play to resume.";
	      ((Control) this.__movingnotesmod_panel1).Visible = bool.Parse("false".ToLower(cul));
     
	  return "";
	  }
	  catch (Exception __catchvar6)
	  {
	       ShowError(__catchvar6, "_movingnotesmod_tempolight_click");
        return "";
	  }

    }

     /// <summary>
     /// indexText is the loop position kept as text; the body reads the index from it, not from the
     /// double loop variable.
     /// </summary>
     private string __movingnotesmod_replaybutton_click()
    {
      string indexText="";
      try
	  {
	      // Composer games only zero notetimectr and call playbutton_click, so play restarts at
	      // once and no note controls are removed here.
	      if (LCompareEqual(var__movingnotesmod_gametype,"composer"))
	      {
	 
	          this.__movingnotesmod_notetimectr.Text="0";
	          __movingnotesmod_playbutton_click ();
	      }
	      else 
	      {
	 
	          // Pausing first stops timer1 before the controls it may move are disposed.
	          __movingnotesmod_gamepause ();
	          // the user should not play instantly, he needs to press play.
	          indexText="0";
	          // For an empty notelinerecords this is -1, so the loop body never runs and only the
	          // resets below take effect.
	          double lastIndex=-1 + this.__movingnotesmod_notelinerecords.Count;
	          // indexText was just set to "0", so counting starts at index 0.
	          Double __forvar0=indexText==""?0:double.Parse(indexText,cul);
                  for (;__forvar0 <= lastIndex ; __forvar0+=1)
	          {
	              // The key is "_" plus the lowercased FixRuntimeControlName of "note" and the
	              // record; propName is read before Dispose so it can still serve as the removal
	              // key afterwards.
	              string noteName=((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("note"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)]).propName;
	              ((Component)((CEnhancedImageButton)htControls["_"+Telnorel.Other.FixRuntimeControlName("note"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)])).Dispose ();
	              // The entry is removed under the control's propName, read from it before it was
	              // disposed.
	              htControls.Remove (noteName);
	              // Only the "&" and "?" clefs have line and Line2 controls to remove; for any
	              // other clef value just the note, and for songs the lyric, are removed.
	              if (LCompareEqual(var__movingnotesmod_clef,"&"))
	              {
	                  string lineName=((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)]).propName;
	                  ((Component)((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)])).Dispose ();
	                  htControls.Remove (lineName);
	                  // The capital L in "Line2" does not change the key, since the whole name is
	                  // lowercased after FixRuntimeControlName.
	                  string line2Name=((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)]).propName;
	                  ((Component)((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)])).Dispose ();
	                  htControls.Remove (line2Name);
	              }
	              else if (LCompareEqual(var__movingnotesmod_clef,"?"))
	              {
	                  // Same removal of line and Line2 as the "&" branch, under other local names.
	                  string bassLineName=((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)]).propName;
	                  ((Component)((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("line"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)])).Dispose ();
	                  htControls.Remove (bassLineName);
	                  string bassLine2Name=((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)]).propName;
	                  ((Component)((CEnhancedImage)htControls["_"+Telnorel.Other.FixRuntimeControlName("Line2"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)])).Dispose ();
	                  htControls.Remove (bassLine2Name);
	              }
	              // Lyric labels are looked up and removed only in songs games.
	              if (LCompareEqual(var__movingnotesmod_gametype,"songs"))
	              {
	                  string lyricName=((CEnhancedLabel)htControls["_"+Telnorel.Other.FixRuntimeControlName("lyric"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)]).propName;
	                  ((Component)((CEnhancedLabel)htControls["_"+Telnorel.Other.FixRuntimeControlName("lyric"+__movingnotesmod_notelinerecords[unchecked((int)(indexText==""?0:double.Parse(indexText,cul)))].ToString(),"movingnotesmod").ToLower(cul)])).Dispose ();
	                  htControls.Remove (lyricName);
	              }
                      // Keeps indexText equal to the next loop value; without it every pass would
                      // keep reading record 0.
                      indexText=(__forvar0+1).ToString(cul);
	          }
	          // The list is cleared only after the loop, since the loop indexes into it on every
	          // pass.
	          this.__movingnotesmod_notelinerecords.Clear ();
	          // Counters are kept as strings; all go back to "0" except nplacer, which restarts at
	          // "20".
	          var__movingnotesmod_notecounter="0";
	          var__movingnotesmod_notectr="0";
	          var__movingnotesmod_rowctr="0";
	          var__movingnotesmod_nnamer="0";
	          
	          var__movingnotesmod_nplacer="20";
	          var__movingnotesmod_lastnote="0";
	          // bridge1 is set back to "1", not "0".
	          this.__movingnotesmod_bridge1.Text="1";
	          // scorebox and missbox go back to "0", the numeric text that scoreincrease,
	          // scoredecrease and missednotes parse and the warning checks compare against.
	          this.__movingnotesmod_scorebox.Text="0";
	          this.__movingnotesmod_missbox.Text="0";
	          ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	          ((Control) this.__movingnotesmod_panel9).BringToFront ();
	          this.__movingnotesmod_infotext.Text="game reset from the beginning. Press play to start.";
	      }
	     return "";
	 }
	 catch (Exception __catchvar7)
	 {
	       ShowError(__catchvar7, "_movingnotesmod_replaybutton_click");
       return "";
	 }
    }

     /// <summary>
     /// Every Enabled change here is undone in gameresume, though resume restores timer1 and
     /// tempolight only for some game types.
     /// </summary>
     private string __movingnotesmod_gamepause()
    {
      try
	  {
	      ((System.Windows.Forms.Timer) this.__movingnotesmod_timer1).Enabled = bool.Parse("false".ToLower(cul));
	      ((Control) this.__movingnotesmod_panel1).Enabled = bool.Parse("false".ToLower(cul));
	      ((Control) this.__movingnotesmod_panel14).Enabled = bool.Parse("false".ToLower(cul));
	      ((Control) this.__movingnotesmod_panel15).Enabled = bool.Parse("false".ToLower(cul));
	      ((Control) this.__movingnotesmod_panel16).Enabled = bool.Parse("false".ToLower(cul));
	      // tempolight goes off with the panels; gameresume turns it back on only when the game
	      // type is not "instruments".
	      this.__movingnotesmod_tempolight.Enabled=bool.Parse("false".ToLower(cul));
     
	  return "";
	  }
	  catch (Exception __catchvar8)
	  {
	       ShowError(__catchvar8, "_movingnotesmod_gamepause");
        return "";
	  }

    }

     /// <summary>
     /// Enables timer1 and tempolight only when the game type is not "instruments", turns timer1
     /// off again for composer, and enables the four panels for every type.
     /// </summary>
     private string __movingnotesmod_gameresume()
    {
      try
	  {
	      // bool.ToString gives "True" or "False", and lowercasing makes the test equal to the
	      // plain negation: the block runs for every game type but "instruments".
	      if ((!LCompareEqual(var__movingnotesmod_gametype,"instruments")).ToString(cul).ToLower(cul).ToLower(cul) == "true")
	      {
	          // tempo and faster are copied from their text boxes on each resume; faster is only
	          // stored here, and tempo becomes the timer interval.
	          var__movingnotesmod_tempo=((Control) this.__movingnotesmod_tempotextbox).Text;
	          var__movingnotesmod_faster=((Control) this.__movingnotesmod_fastertextbox).Text;
	          ((System.Windows.Forms.Timer) this.__movingnotesmod_timer1).Interval = (int)((var__movingnotesmod_tempo==""?0:double.Parse(var__movingnotesmod_tempo,cul)));
	          ((System.Windows.Forms.Timer) this.__movingnotesmod_timer1).Enabled = bool.Parse("true".ToLower(cul));
	          ((Control) this.__movingnotesmod_panel1).Enabled = bool.Parse("true".ToLower(cul));
	          ((Control) this.__movingnotesmod_panel14).Enabled = bool.Parse("true".ToLower(cul));
	          ((Control) this.__movingnotesmod_panel15).Enabled = bool.Parse("true".ToLower(cul));
	          ((Control) this.__movingnotesmod_panel16).Enabled = bool.Parse("true".ToLower(cul));
	          ((Control) this.__movingnotesmod_panel1).Focus ();
	          // tempolight stays disabled for "instruments" games, which skip this block.
	          this.__movingnotesmod_tempolight.Enabled=bool.Parse("true".ToLower(cul));
	          // hardkeys gets focus only when its BackColor, as ARGB, equals this one value.
	          if (((Control) this.__movingnotesmod_hardkeys).BackColor.ToArgb ().ToString(cul) == "-16776961")
	          {
	              ((Control) this.__movingnotesmod_hardkeys).Focus ();
	          }
	      }
	      // For composer the timer enabled above is switched off again, so composer resumes with
	      // panels live but no timer ticks.
	      if (LCompareEqual(var__movingnotesmod_gametype,"composer"))
	      {
	          ((System.Windows.Forms.Timer) this.__movingnotesmod_timer1).Enabled = bool.Parse("false".ToLower(cul));
	      }
	      ((Control) this.__movingnotesmod_panel1).Enabled = bool.Parse("true".ToLower(cul));
	      ((Control) this.__movingnotesmod_panel14).Enabled = bool.Parse("true".ToLower(cul));
	      ((Control) this.__movingnotesmod_panel15).Enabled = bool.Parse("true".ToLower(cul));
	      ((Control) this.__movingnotesmod_panel16).Enabled = bool.Parse("true".ToLower(cul));
	      ((Control) this.__movingnotesmod_panel1).Focus ();
      
	  // panel1 gets focus last for every game type, after any focus given in the block above.
	  return "";
	  }
	  catch (Exception __catchvar9)
	  {
	       ShowError(__catchvar9, "_movingnotesmod_gameresume");
        return "";
	  }

    }

     /// <summary>
     /// Parses scorebox with cul and writes back one more, e.g. "4" becomes "5"; text that is not a
     /// number throws and is reported, leaving the score as it was.
     /// </summary>
     private string __movingnotesmod_scoreincrease()
    {
      try
	  {
	      this.__movingnotesmod_scorebox.Text=(double.Parse(this.__movingnotesmod_scorebox.Text,cul)+1).ToString(cul);
    
	  return "";
	  }
	  catch (Exception __catchvar10)
	  {
	       ShowError(__catchvar10, "_movingnotesmod_scoreincrease");
        return "";
	  }

    }

     /// <summary>
     /// Plays the error sound and takes one point off for every game type; the hint, position, miss
     /// and score checks below run only for "random" games.
     /// </summary>
     private string __movingnotesmod_scoredecrease()
    {
      string channelText="";
      string pick="";
        
      try
	  {
	      // The value playSound returns is turned into text and parsed back to choose channel2;
	      // empty text would pick channel 0.
	      channelText=__movingnotesmod_speaker.playSound(__movingnotesmod_errorsound.Value()).ToString(cul);
	      __movingnotesmod_channel2.Value = __movingnotesmod_speaker.channel((int)((channelText==""?0:double.Parse(channelText,cul))));
	      // Pan 0 puts the error sound at the center.
	      __movingnotesmod_channel2.Pan = 0;
	      // Normal messages get an infodisplaytime of "15"; the score warnings below raise it to
	      // "20".
	      var__movingnotesmod_infodisplaytime="15";
	      this.__movingnotesmod_infotext.BackColor=Color.FromArgb(0,240,240);
	      // Subtracts one as text, e.g. "0" becomes "-1", formatted with cul as the warning checks
	      // expect.
	      this.__movingnotesmod_scorebox.Text=(double.Parse(this.__movingnotesmod_scorebox.Text,cul)-1).ToString(cul);
	      // Everything from here to the abort countdown belongs to "random" games.
	      if (LCompareEqual(var__movingnotesmod_gametype,"random"))
	      {
	          // Random.Next excludes its upper bound, so pick is one of "1" to "7" and exactly one
	          // of the seven texts is chosen.
	          pick=Convert.ToString(rnd.Next (1, 8));
	          bool matched=false;
	          // pick is never empty, so the break test holds after the first pass and the body
	          // runs once; the "0" step is never reached.
	          for (string choice=pick;true;choice="0")
	          {
	              if (choice=="1")
	              {
	                  this.__movingnotesmod_infotext.Text="wrong!";
	                  ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	                  ((Control) this.__movingnotesmod_panel9).BringToFront ();
	                  matched=true;
	              }
	              else if (choice=="2")
	              {
	                  this.__movingnotesmod_infotext.Text="come on! Concentrate!";
	                  ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	                  ((Control) this.__movingnotesmod_panel9).BringToFront ();
	                  matched=true;
	              }
	              else if (choice=="3")
	              {
	                  this.__movingnotesmod_infotext.Text="if it's too much faster, decrease the speed.";
	                  ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	                  ((Control) this.__movingnotesmod_panel9).BringToFront ();
	                  matched=true;
	              }
	              else if (choice=="4")
	              {
	                  this.__movingnotesmod_infotext.Text="oops!";
	                  ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	                  ((Control) this.__movingnotesmod_panel9).BringToFront ();
	                  matched=true;
	              }
	              else if (choice=="5")
	              {
	                  this.__movingnotesmod_infotext.Text="you better go back to previous levels.";
	                  ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	                  ((Control) this.__movingnotesmod_panel9).BringToFront ();
	                  matched=true;
	              }
	              else if (choice=="6")
	              {
	                  this.__movingnotesmod_infotext.Text="check the sharps.";
	                  ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	                  ((Control) this.__movingnotesmod_panel9).BringToFront ();
	                  matched=true;
	              }
	              else if (choice=="7")
	              {
	                  this.__movingnotesmod_infotext.Text="don't give up! you can do that!";
	                  ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	                  ((Control) this.__movingnotesmod_panel9).BringToFront ();
	                  matched=true;
	              }
	              if (matched || !(choice==""))
	              {
	                  break;
	              }
	          }
	          // Positions are divided by fixX into unscaled units. With redline2 at 100, a note at
	          // 135 is past 130 and gets "too far", a note at 120 gets the shorter wait text, and
	          // a note at or left of 100 gets neither. Any of these replaces the random text
	          // above.
	          if ((double)(((Control) this.htControls["_"+Telnorel.Other.FixRuntimeControlName("note"+var__movingnotesmod_lastnote,"movingnotesmod").ToLower(cul)]).Left/fixX) > 
	          (double)(((Control) this.__movingnotesmod_redline2).Left/fixX)+30)
	          {
	              //if a note is this much away from the line, you should be remind not to miss it.
	              this.__movingnotesmod_infotext.Text="you should wait for the note. It\'s too far. ";
	              ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
              
	              ((Control) this.__movingnotesmod_panel9).BringToFront ();
	          }
	          else if ((double)(((Control) this.htControls["_"+Telnorel.Other.FixRuntimeControlName("note"+var__movingnotesmod_lastnote,"movingnotesmod").ToLower(cul)]).Left/fixX) > 
	          (double)(((Control) this.__movingnotesmod_redline2).Left/fixX))
	          {
	              // Reached only when the note is right of redline2 by 30 units or less.
	              this.__movingnotesmod_infotext.Text="you should wait for the note. ";
	              ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	              ((Control) this.__movingnotesmod_panel9).BringToFront ();
	          }
	          // Miss counts are matched as exact text, so only "3", "11" and "15" give a message;
	          // these overwrite any position or random text.
	          if (this.__movingnotesmod_missbox.Text=="11")
	          {
	              this.__movingnotesmod_infotext.Text="You\'re not playing??? You missed more than 10";
	              ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	              ((Control) this.__movingnotesmod_panel9).BringToFront ();
	          }
	          else if (this.__movingnotesmod_missbox.Text=="15")
	          {
	              this.__movingnotesmod_infotext.Text="You\'re not taking it seriously?";
	              ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	              ((Control) this.__movingnotesmod_panel9).BringToFront ();
	          }
	          else if (this.__movingnotesmod_missbox.Text=="3")
	          {
	              this.__movingnotesmod_infotext.Text="You\'re missing notes... ";
	              ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	              ((Control) this.__movingnotesmod_panel9).BringToFront ();
	          }
	          if (this.__movingnotesmod_scorebox.Text==(-5).ToString(cul))
	          {
	              this.__movingnotesmod_infotext.Text="I warn you!";
	              // Warnings stay up longer than the "15" set at the start.
	              var__movingnotesmod_infodisplaytime="20";
	              ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	              ((Control) this.__movingnotesmod_panel9).BringToFront ();
	          }
	          else if (this.__movingnotesmod_scorebox.Text==(-10).ToString(cul))
	          {
	              this.__movingnotesmod_infotext.Text="This is your last warning! You\'re not doing it well!";
	              var__movingnotesmod_infodisplaytime="20";
	              ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	              ((Control) this.__movingnotesmod_panel9).BringToFront ();
	          }
	          else if (this.__movingnotesmod_scorebox.Text==(-15).ToString(cul))
	          {
	              // At "-15" the level is aborted; reaching it takes fifteen more decreases than
	              // increases from a start of "0".
	              this.__movingnotesmod_infotext.Text="You loose my patient. I\'ll abort the level.";
	              var__movingnotesmod_infodisplaytime="20";
	              // Pausing first stops timer1 so nothing moves during the countdown.
	              __movingnotesmod_gamepause ();
	              // These sleeps run on the UI thread and block it for 2000 + 4 × 1000 = 6000 ms,
	              // during which the form handles no input. The text is drawn before each sleep,
	              // so every countdown text shows while it waits.
	              this.__movingnotesmod_infotext.Refresh ();
	              System.Threading.Thread.Sleep (2000);
	              // The countdown counts down from 5 to 1, one step per second after the first
	              // wait.
	              this.__movingnotesmod_infotext.Text="Aborting... 5";
	              ((Control) this.__movingnotesmod_panel9).Visible = bool.Parse("true".ToLower(cul));
	              ((Control) this.__movingnotesmod_panel9).BringToFront ();
	              this.__movingnotesmod_infotext.Refresh ();
	              System.Threading.Thread.Sleep (1000);
	              this.__movingnotesmod_infotext.Text="Aborting... 4";
	              this.__movingnotesmod_infotext.Refresh ();
	              System.Threading.Thread.Sleep (1000);
	              this.__movingnotesmod_infotext.Text="Aborting... 3";
	              this.__movingnotesmod_infotext.Refresh ();
	              System.Threading.Thread.Sleep (1000);
	              this.__movingnotesmod_infotext.Text="Aborting... 2";
	              this.__movingnotesmod_infotext.Refresh ();
	              System.Threading.Thread.Sleep (1000);
	              this.__movingnotesmod_infotext.Text="Aborting... 1";
	              // infotext is set back to the same background color given at the start of this
	              // method before gameaborted runs.
	              this.__movingnotesmod_infotext.BackColor=Color.FromArgb(0,240,240);
	              __movingnotesmod_gameaborted ();
	          }
	      }
	      
	  return "";
	  }
	  catch (Exception __catchvar11)
	  {
	       ShowError(__catchvar11, "_movingnotesmod_scoredecrease");
        return "";
	  }

    }
     /// <summary>
     /// Adds one to the miss count as text, e.g. "2" becomes "3"; the exact texts checked in
     /// scoredecrease are reached one step at a time through here.
     /// </summary>
     private string __movingnotesmod_missednotes()
    {
      try
	  {
	      this.__movingnotesmod_missbox.Text=(double.Parse(this.__movingnotesmod_missbox.Text,cul)+1).ToString(cul);
    
	  return "";
	  }
	  catch (Exception __catchvar12)
	  {
	       ShowError(__catchvar12, "_movingnotesmod_missednotes");
        return "";
	  }

    }

     /// <summary>
     /// Toggles panel10 between a collapsed 35 by 35 and an expanded 115 by 90, in unscaled units
     /// multiplied by fixX and fixY.
     /// </summary>
     private string __movingnotesmod_image17_click()
    {
      try
	  {
	      // The height is compared in unscaled units: with fixY 2, a height of 70 gives 35, which
	      // is not over 35, so the panel expands to 180. Casting to int truncates, so scaled sizes
	      // round down.
	      if ((double)(((Control) this.__movingnotesmod_panel10).Height/fixY) > 35)
	      {
	          ((Control) this.__movingnotesmod_panel10).Height = (int)(35 * fixY);
	          ((Control) this.__movingnotesmod_panel10).Width = (int)(35 * fixX);
	          ((Control) this.__movingnotesmod_image18).Top = (int)(((double)(((Control) this.__movingnotesmod_panel10).Height/fixY)-
	          (double)(((Control) this.__movingnotesmod_image18).Height/fixY)) * 
	          fixY);
	          ((Control) this.__movingnotesmod_image29).Left = (int)(((double)(((Control) this.__movingnotesmod_panel10).Width/fixX)-
	          (double)(((Control) this.__movingnotesmod_image29).Width/fixX)) * 
	          fixX);
	          ((Control) this.__movingnotesmod_image30).Left = (int)(((double)(((Control) this.__movingnotesmod_panel10).Width/fixX)-
	          (double)(((Control) this.__movingnotesmod_image30).Width/fixX)) * 
	          fixX);
        
	          ((Control) this.__movingnotesmod_image30).Top = (int)(((double)(((Control) this.__movingnotesmod_panel10).Height/fixY)-
	          (double)(((Control) this.__movingnotesmod_image30).Height/fixY)) * 
	          fixY);
	          ((Control) this.__movingnotesmod_image30).BringToFront ();
	      }
	      else
	      {
	          //expand
	          ((Control) this.__movingnotesmod_panel10).Height = (int)(90*fixY);
	          ((Control) this.__movingnotesmod_panel10).Width = (int)(115*fixX);
	          ((Control) this.__movingnotesmod_image18).Top = (int)(((double)(((Control) this.__movingnotesmod_panel10).Height/fixY)-
	          (double)(((Control) this.__movingnotesmod_image18).Height/fixY)) * 
	          fixY);
	          ((Control) this.__movingnotesmod_image29).Left = (int)(((double)(((Control) this.__movingnotesmod_panel10).Width/fixX)-
	          (double)(((Control) this.__movingnotesmod_image29).Width/fixX)) * 
	          fixX);
	          ((Control) this.__movingnotesmod_image30).Left = (int)(((double)(((Control) this.__movingnotesmod_panel10).Width/fixX)-
	          (double)(((Control) this.__movingnotesmod_image30).Width/fixX)) * 
	          fixX);
        
	          ((Control) this.__movingnotesmod_image30).Top = (int)(((double)(((Control) this.__movingnotesmod_panel10).Height/fixY)-
	          (double)(((Control) this.__movingnotesmod_image30).Height/fixY)) * 
	          fixY);
	      }
	      ((Control) this.__movingnotesmod_panel10).BringToFront ();
	      ((Control) this.__movingnotesmod_replaybutton).BringToFront ();
	      ((Control) this.__movingnotesmod_playbutton).BringToFront ();
	      ((Control) this.__movingnotesmod_panel19).Left = (int)(((double)(((Control) this.__movingnotesmod_panel10).Left/fixX)+
	      (double)(((Control) this.__movingnotesmod_panel10).Width/fixX)) * 
	      fixX);
	      ((Control) this.__movingnotesmod_panel7).Left = (int)(((double)(((Control) this.__movingnotesmod_panel10).Left/fixX)+
	      (double)(((Control) this.__movingnotesmod_panel10).Width/fixX)) * 
	      fixX);
      // For setups other than "Piano", panel10 moves to the right of homebutton1 and its bottom
      // sits at fheight; empty fheight gives 0, which puts the panel above the top edge. panel19
      // and panel7 were placed from panel10's Left before this move.
      if ((!LCompareEqual(var__movingnotesmod_setup,"Piano")).ToString(cul).ToLower(cul).ToLower(cul) == "true")
      {
          ((Control) this.__movingnotesmod_panel10).Left = (int)((double)(__movingnotesmod_homebutton1.Width/fixX)*fixX);
          ((Control) this.__movingnotesmod_panel10).Top = (int)(((var__movingnotesmod_fheight==""?0:double.Parse(var__movingnotesmod_fheight,cul))-
          (double)(((Control) this.__movingnotesmod_panel10).Height/fixY)) * 
          fixY);
      }
	  
	  // The early return covers both the collapse and expand paths.
	  return "";
	  }
	  catch (Exception __catchvar13)
	  {
	       ShowError(__catchvar13, "_movingnotesmod_image17_click");
        return "";
	  }

    }

     /// <summary>
     /// Same collapse and expand toggle as image17_click, applied to panel19 with image27 kept at
     /// the bottom and image31 and image32 at the right edge.
     /// </summary>
     private string __movingnotesmod_image28_click()
    {
      try
	  {
	      // Same 35-unit test as panel10: heights over 35 collapse, anything else expands to 90 by
	      // 115.
	      if ((double)(((Control) this.__movingnotesmod_panel19).Height/fixY) > 35)
	      {
	          ((Control) this.__movingnotesmod_panel19).Height = (int)(35 * fixY);
	          ((Control) this.__movingnotesmod_panel19).Width = (int)(35 * fixX);
	          ((Control) this.__movingnotesmod_image27).Top = (int)(((double)(((Control) this.__movingnotesmod_panel19).Height/fixY)-
	          (double)(((Control) this.__movingnotesmod_image27).Height/fixY)) * 
	          fixY);
	          ((Control) this.__movingnotesmod_image31).Left = (int)(((double)(((Control) this.__movingnotesmod_panel19).Width/fixX)-
	          (double)(((Control) this.__movingnotesmod_image31).Width/fixX)) * 
	          fixX);
	          ((Control) this.__movingnotesmod_image32).Left = (int)(((double)(((Control) this.__movingnotesmod_panel19).Width/fixX)-
	          (double)(((Control) this.__movingnotesmod_image32).Width/fixX)) * 
	          fixX);
        
	          ((Control) this.__movingnotesmod_image32).Top = (int)(((double)(((Control) this.__movingnotesmod_panel19).Height/fixY)-
	          (double)(((Control) this.__movingnotesmod_image32).Height/fixY)) * 
	          fixY);
	          ((Control) this.__movingnotesmod_image32).BringToFront ();
	      }
	      else
	      {
	          ((Control) this.__movingnotesmod_panel19).Height = (int)(90*fixY);
	          ((Control) this.__movingnotesmod_panel19).Width = (int)(115*fixX);
	          ((Control) this.__movingnotesmod_image27).Top = (int)(((double)(((Control) this.__movingnotesmod_panel19).Height/fixY)-
	          (double)(((Control) this.__movingnotesmod_image27).Height/fixY)) * 
	          fixY);
	          ((Control) this.__movingnotesmod_image31).Left = (int)(((double)(((Control) this.__movingnotesmod_panel19).Width/fixX)-
	          (double)(((Control) this.__movingnotesmod_image31).Width/fixX)) * 
	          fixX);
	          ((Control) this.__movingnotesmod_image32).Left = (int)(((double)(((Control) this.__movingnotesmod_panel19).Width/fixX)-
	          (double)(((Control) this.__movingnotesmod_image32).Width/fixX)) * 
	          fixX);
        
	          ((Control) this.__movingnotesmod_image32).Top = (int)(((double)(((Control) this.__movingnotesmod_panel19).Height/fixY)-
	          (double)(((Control) this.__movingnotesmod_image32).Height/fixY)) * 
	          fixY);
	      }
        
	      ((Control) this.__movingnotesmod_image27).BringToFront ();
	      ((Control) this.__movingnotesmod_image32).BringToFront ();
	      ((Control) this.__movingnotesmod_panel19).BringToFront ();
	      // For setups other than "Piano", panel19's bottom sits at fheight, so collapsing drops
	      // its top and expanding raises it.
	      if ((!LCompareEqual(var__movingnotesmod_setup,"Piano")).ToString(cul).ToLower(cul).ToLower(cul) == "true")
	      {
	          ((Control) this.__movingnotesmod_panel19).Top = (int)(((var__movingnotesmod_fheight==""?0:double.Parse(var__movingnotesmod_fheight,cul))-
	          (double)(((Control) this.__movingnotesmod_panel19).Height/fixY)) * 
	          fixY);
	      }
	      ((Control) this.__movingnotesmod_panel19).Left = (int)(((double)(((Control) this.__movingnotesmod_panel10).Left/fixX)+
	      (double)(((Control) this.__movingnotesmod_panel10).Width/fixX)) * 
	      fixX);
      
	  // panel19 is placed against panel10's right edge after its own resize, so it keeps following
	  // panel10.
	  return "";
	  }
	  catch (Exception __catchvar14)
	  {
	       ShowError(__catchvar14, "_movingnotesmod_image28_click");
        return "";
	  }

    }
     /// <summary>
     /// Writes the trackbar value into tempotextbox and timer1.Interval together; gameresume later
     /// reads tempotextbox back, so the two stay in step.
     /// </summary>
     private string __movingnotesmod_trackbar1_valuechanged()
    {
      try
	  {
	      ((Control) this.__movingnotesmod_tempotextbox).Text=Convert.ToString(this.__movingnotesmod_trackbar1.Value);
	      ((System.Windows.Forms.Timer) this.__movingnotesmod_timer1).Interval = this.__movingnotesmod_trackbar1.Value;
    
	  return "";
	  }
	  catch (Exception __catchvar15)
	  {
	       ShowError(__catchvar15, "_movingnotesmod_trackbar1_valuechanged");
        return "";
	  }

    }


       
    }

}
