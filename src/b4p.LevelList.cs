/*
 * Fills a level chooser list with fifty-level entries and starts level 1 from it. The refresh
 * method covers the form with a panel holding a temporary progress bar, then rebuilds the list
 * control stored in htControls. It adds one unlocked entry for each level up to the player's
 * current level and a locked entry for each later level up to 50. It then hides the panel and
 * disposes the bar. The level 1 handler sets up the game values, shows the game form, and then
 * disposes the list the refresh method built.
 */
using System;
using bList = bControls.bList;
using Telnorel.EnhancedControls;

namespace Telnorel
{
    public partial class b4p
    {

        /// <summary>
        /// Returns an empty string whether it succeeds or fails; failures are only reported through
        /// ShowError. The bar and panel are shown first and torn down at the end, so they are
        /// visible only while the list is being filled.
        /// </summary>
        string __movingnotesmod_levellistrefresh()
        {
            string levelnum, sflevel;
            double levelTo, levelFrom, lockedTo, lockedFrom;
            string retVal;
            try
            {
                __movingnotesmod_panel12.Top = (int)((0d) * fixY);
                // An empty var__movingnotesmod_fheight counts as 0, so the panel gets zero height
                // rather than failing to parse; the same rule applies to fwidth and fheight
                // further down.
                __movingnotesmod_panel12.Height = (int)(((var__movingnotesmod_fheight == "" ? 0 : Double.Parse(var__movingnotesmod_fheight, cul))) * fixY);
                __movingnotesmod_panel12.Width = (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX)) * fixX);
                __movingnotesmod_panel12.Visible = bool.Parse("true".ToLower(cul));
                __movingnotesmod_panel12.BringToFront();
                string __btrvalname;
                // The bar's key is rebuilt from the same FixRuntimeControlName call each time it
                // is used below, so every lookup reaches this same entry.
                __btrvalname = "_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul);
                // Drop the old control's name entry before replacing it, so htObjectNames keeps
                // no key for a control that is no longer in htControls.
                if (htControls[__btrvalname] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls[__btrvalname]);
                }
                // The bar is placed along the bottom of Panel12, 10 units tall and fwidth wide,
                // with its top at fheight minus 10.
                htControls[__btrvalname] = new ProgressBar.ProgressBar(CEnhancedObject.GetControlStringOrRef("movingnotesmod", "Panel12"), (int)((0d) * fixX), (int)(((var__movingnotesmod_fheight == "" ? 0 : Double.Parse(var__movingnotesmod_fheight, cul)) - (10)) * fixY), (int)(((var__movingnotesmod_fwidth == "" ? 0 : Double.Parse(var__movingnotesmod_fwidth, cul))) * fixX), (int)((10) * fixY));
                CEnhancedObject.htObjectNames[((ProgressBar.ProgressBar)htControls[__btrvalname])] = __btrvalname;
                CEnhancedObject.AddEventsForUnknownControls(((ProgressBar.ProgressBar)htControls[__btrvalname]), __btrvalname);
                ((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]).BringToFront();
                ((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]).Maximum = 120;
                ((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]).Value = 0    ;

                __movingnotesmod_image7.Width = (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX)) * fixX);
                __movingnotesmod_image8.Width = (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX)) * fixX);
                __movingnotesmod_image20.Width = (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX)) * fixX);
                string __btrval;
                __btrval = "__movingnotesmod_levellist";
                // Any list from an earlier refresh is unregistered and disposed before a new one
                // takes its key, so entries are never added to an old list.
                if (htControls[__btrval] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls[__btrval]);
                    ((bList)htControls[__btrval]).Dispose();
                }
                htControls[__btrval] = new bList(CEnhancedObject.GetControlStringOrRef("movingnotesmod", "mNLevChooser"));
                CEnhancedObject.htObjectNames[((bList)htControls[__btrval])] = __btrval;
                CEnhancedObject.AddEventsForUnknownControls(((bList)htControls[__btrval]), __btrval);
                ((bList)htControls["__movingnotesmod_levellist"]).Top = (int)(((double)((double)(__movingnotesmod_image7.Top / fixY)) + (double)((double)(__movingnotesmod_image7.Height / fixY))) * fixY);
                ((bList)htControls["__movingnotesmod_levellist"]).Left = (int)((0d) * fixX);
                ((bList)htControls["__movingnotesmod_levellist"]).Width = (int)(((var__movingnotesmod_fwidth == "" ? 0 : Double.Parse(var__movingnotesmod_fwidth, cul))) * fixX);
                ((bList)htControls["__movingnotesmod_levellist"]).Height = (int)(((var__movingnotesmod_fheight == "" ? 0 : Double.Parse(var__movingnotesmod_fheight, cul)) - ((double)(__movingnotesmod_image7.Height / fixY))) * fixY);
                ((bList)htControls["__movingnotesmod_levellist"]).BackColor = -1;
                ((bList)htControls["__movingnotesmod_levellist"]).ItemHeight = 60;
                // The current level is read as text; an empty value gives levelTo 0, so the first
                // loop adds nothing and all 50 entries come out locked.
                levelnum = __usermodule_currentlevel.Text;
                ((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]).Value = 10;
                sflevel = "1";
                levelTo = levelnum == "" ? 0 : Double.Parse(levelnum, cul);
                levelFrom = sflevel == "" ? 0 : Double.Parse(sflevel, cul);
                // Unlocked entries run from level 1 through the current level, and each adds 2 to
                // the bar. For example, with current level 3 this adds Levels 1 to 3 with the
                // opened-clef icon.
                while (levelFrom <= levelTo)
                {

                    ((bList)htControls["__movingnotesmod_levellist"]).AddFromString("Level " + sflevel, b4pdir + "\\" + "gClefOpened.png", -1, -16777216);
                    ((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]).Value = (int)(((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]).Value + (2));
                    levelFrom = levelFrom + 1;
                    sflevel = levelFrom.ToString(cul);
                }
                // Locked numbering restarts one past the current level, so the two ranges meet
                // without overlap: with level 3, locked entries are Levels 4 to 50.
                sflevel = ((double)(levelnum == "" ? 0 : Double.Parse(levelnum, cul)) + (1)).ToString(cul);
                lockedTo = 50;
                lockedFrom = sflevel == "" ? 0 : Double.Parse(sflevel, cul);
                // The upper bound is fixed at 50. For a current level from 0 to 50 there are 50
                // entries in all, so the bar ends at 10 plus 100, which is 110, before it is
                // forced to 120.
                while (lockedFrom <= lockedTo)
                {
                    ((bList)htControls["__movingnotesmod_levellist"]).AddFromString("Level " + sflevel, b4pdir + "\\" + "gClefLocked.png", -1, -16777216);
                    ((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]).Value = (int)(((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]).Value + (2));
                    lockedFrom = lockedFrom + 1;
                    sflevel = lockedFrom.ToString(cul);
                }

                ((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]).Value = 120;
                // Hiding the panel and then removing the bar from htControls, htObjectNames and
                // memory leaves no loader behind for the next refresh.
                __movingnotesmod_panel12.Visible = bool.Parse("false".ToLower(cul));
                if ((htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]) != null)
                {
                    CEnhancedObject.htObjectNames.Remove(((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]));
                    ((ProgressBar.ProgressBar)htControls["_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul)]).Dispose();
                    htControls.Remove("_" + Other.FixRuntimeControlName("listLoader", "movingnotesmod").ToLower(cul));
                }
                retVal = "";
            }
            catch (Exception ex)
            {
                // The name passed here labels the error report; the method still returns an empty
                // string.
                ShowError(ex, "_movingnotesmod_levellistrefresh");
                retVal = "";
            }
            return retVal;
        }
        /// <summary>
        /// Starts level 1 with fixed settings of 50 notes and a qualified score of 80. The clef and
        /// a1 to a4 values are stored as they stand for the game form to use.
        /// </summary>
        string __movingnotesmod_level1enter_click()
        {
            try
            {
                __movingnotesmod_levelbox.Text = "1";
                __movingnotesmod_notecount.Text = "50";
                var__movingnotesmod_clef = "&";
                var__movingnotesmod_a1 = "1";
                var__movingnotesmod_a2 = "3";
                var__movingnotesmod_a3 = "1";
                var__movingnotesmod_a4 = "4";
                var__movingnotesmod_qualifiedscore = "80";
                // The game form is shown before the level list is released, so the list is
                // disposed only after the game screen has been set up.
                __movingnotesmod_gameformshow();
                // The list is looked up by the same key the refresh method uses. Removing it from
                // htControls means the next refresh builds a fresh list instead of disposing one
                // that is already gone.
                if (((bList)htControls["__movingnotesmod_levellist"]) != null)
                {
                    CEnhancedObject.htObjectNames.Remove(((bList)htControls["__movingnotesmod_levellist"]));
                    ((bList)htControls["__movingnotesmod_levellist"]).Dispose();
                    htControls.Remove("__movingnotesmod_levellist");
                }
                return "";
            }
            catch (Exception ex)
            {
                ShowError(ex, "_movingnotesmod_level1enter_click");
                return "";
            }
        }
    }
}
