/*
 * Downloads a list of themes with a preview image for each and shows them in a list on the theme
 * form. It also handles several events of the moving-notes screen: switching panels, collapsing
 * side panels, moving the control panel and placing the main staff with its clef and sharps. Every
 * runtime object is kept in htControls under a name, and most also have a reverse entry in
 * CEnhancedObject.htObjectNames. The download path runs from downloadtheme_click to downloadfile,
 * once for the CSV and once per row image, and then builds the list from the table. Pixels are
 * turned into design units by dividing by fixX or fixY, and back by multiplying.
 */
namespace Telnorel
{
    using WinForms = System.Windows.Forms;

    public partial class b4p
    {
        /// <summary>
        /// Looks up a runtime table by its htControls key and casts it. A key that is absent gives
        /// null, not an exception, so the caller's first use of the result is what fails.
        /// </summary>
        private Telnorel.EnhancedControls.CEnhancedTable GetEnhancedTable(string key)
        {
            return (Telnorel.EnhancedControls.CEnhancedTable)htControls[key];
        }

        /// <summary>
        /// Works in four stages that must stay in order. It downloads the CSV into b4pdir, creates
        /// a hidden table on the theme form and loads the CSV into it, downloads one image per
        /// table row, and then rebuilds the list from the table's name column and those images.
        /// Every stage reads what the previous one wrote to disk or to htControls.
        /// </summary>
        private string __movingnotesmod_downloadtheme_click()
        {
            try
            {
                string url = "http://musictrainer.example/themes/olthmsData.csv";
                // The CSV has to be on disk before LoadCSV reads it by file name. If the download
                // fails, downloadfile reports the error itself and returns "", and this method
                // still goes on to load whatever file is there.
                __movingnotesmod_downloadfile(b4pdir + "\\olthmsData.csv", url);

                string formName = Telnorel.Other.FixRuntimeControlName("themeForm", "movingnotesmod").ToLower(cul);
                Telnorel.EnhancedControls.CEnhancedTable newTable = new Telnorel.EnhancedControls.CEnhancedTable(this, "_" + Telnorel.Other.FixRuntimeControlName("themetable", "movingnotesmod").ToLower(cul));
                ((WinForms.Control)newTable).Left = 0;
                ((WinForms.Control)newTable).Top = 0;
                ((WinForms.Control)newTable).Width = 200;
                ((WinForms.Control)newTable).Height = 300;
                ((WinForms.Control)htControls["_" + formName]).Controls.Add(newTable);
                // Removing before adding means a second click replaces the stored table. Without
                // it, the second click would fail on a duplicate key and end in ShowError.
                htControls.Remove(newTable.name);
                htControls.Add(newTable.name, newTable);
                newTable.AddEvents();

                // The table is looked up again by its registered key rather than through newTable.
                // The rows loaded here drive both loops below, and both loops index rows through
                // DefaultView.
                Telnorel.EnhancedControls.CEnhancedTable themeTable = GetEnhancedTable("__movingnotesmod_themetable");
                themeTable.LoadCSV("olthmsData.csv", ',', true, true);
                ((WinForms.Control)themeTable).BringToFront();
                ((WinForms.Control)themeTable).Visible = false;

                // When the CSV has no data rows, Count is 0, lastRow is -1 and the loop body never
                // runs.
                int lastRow = themeTable.dataTable.DefaultView.Count - 1;
                for (int row = 0; row <= lastRow; row++)
                {
                    // The "bar" column holds each row's image URL. Each image is saved as
                    // cache\image{row}.gif, so row 2 becomes cache\image2.gif. The list loop below
                    // rebuilds that same path from the row index, so the two loops must walk the
                    // rows in the same order.
                    url = (string)themeTable.GetCell("bar", row, true);
                    WinForms.MessageBox.Show("will be downloaded on:" + url, "", WinForms.MessageBoxButtons.OK, WinForms.MessageBoxIcon.Question, WinForms.MessageBoxDefaultButton.Button1);
                    __movingnotesmod_downloadfile(b4pdir + "\\cache\\image" + row.ToString(cul) + ".gif", url);
                }

                // A list left by an earlier click is disposed, and its reverse name entry is
                // dropped first. This keeps htObjectNames from still mapping the disposed control
                // once the new list takes the name.
                if (htControls["__movingnotesmod_list"] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_list"]);
                    __movingnotesmod_list.Dispose();
                }
                // The new list is parented to the control that CEnhancedObject resolves for
                // "themeForm" in "movingnotesmod". Registering it in both maps and routing Click
                // through CEnhancedObject.HandleEvent is what lets the list's clicks reach the
                // shared event path.
                __movingnotesmod_list = new bControls.bList((WinForms.Control)CEnhancedObject.GetControlStringOrRef("movingnotesmod", "themeForm"));
                htControls["__movingnotesmod_list"] = __movingnotesmod_list;
                CEnhancedObject.htObjectNames[__movingnotesmod_list] = "__movingnotesmod_list";
                __movingnotesmod_list.Click += new System.EventHandler(CEnhancedObject.HandleEvent);

                // The item object gets the same replace-by-name handling as the list: the old
                // reverse entry is dropped and the new object is stored under the same name.
                if (htControls["__movingnotesmod_item"] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_item"]);
                }
                __movingnotesmod_item = new bControls.bListItem();
                htControls["__movingnotesmod_item"] = __movingnotesmod_item;
                CEnhancedObject.htObjectNames[__movingnotesmod_item] = "__movingnotesmod_item";

                __movingnotesmod_list.ItemHeight = 50;
                // The list starts 45 design units from the top and spans the screen width,
                // converted to design units and back.
                __movingnotesmod_list.Top = (int)(45d * fixY);
                __movingnotesmod_list.Left = (int)(0d * fixX);
                __movingnotesmod_list.Width = (int)((double)(WinForms.Screen.PrimaryScreen.Bounds.Width / fixX) * fixX);
                // Height in design units is the screen height minus 52 scaled by scaleY, minus the
                // heights of bar and image6. For example, a 640-pixel screen with fixY and scaleY
                // both 1, a 40-pixel bar and a 48-pixel image6 gives 640 - 52 - 40 - 48 = 500.
                __movingnotesmod_list.Height = (int)(((double)((WinForms.Screen.PrimaryScreen.Bounds.Height - 52d * scaleY) / fixY)
                    - (double)(((WinForms.Control)__movingnotesmod_bar).Height / fixY)
                    - (double)(((WinForms.Control)__movingnotesmod_image6).Height / fixY)) * fixY);
                __movingnotesmod_list.BackColor = -8093052;

                // Row count is read again from the same view. The image loop does not change the
                // table, so this gives the same rows in the same order.
                lastRow = themeTable.dataTable.DefaultView.Count - 1;
                for (int row = 0; row <= lastRow; row++)
                {
                    // Each entry pairs the row's "name" cell with the image cached for that row
                    // index by the download loop above.
                    __movingnotesmod_list.AddFromString((string)themeTable.GetCell("name", row, true), b4pdir + "\\cache\\image" + row.ToString(cul) + ".gif", -16777216, -1);
                }

                __movingnotesmod_list.ResumeLayout();
                __movingnotesmod_list.BringToFront();
                ((WinForms.Control)themeTable).BringToFront();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_downloadtheme_click");
                return "";
            }
        }

        /// <summary>
        /// Fetches a URL and returns the response body as a string. Any failure is reported through
        /// ShowError and also returns "", so callers cannot tell an error from an empty body.
        /// </summary>
        private string __movingnotesmod_gettext(string var__movingnotesmod_url)
        {
            try
            {
                // The response and request objects live in shared fields and are registered by
                // name. downloadfile reuses the same fields and names, so whichever call ran last
                // owns them.
                if (htControls["__movingnotesmod_response"] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_response"]);
                }
                __movingnotesmod_response = new HTTP.WebResponse();
                htControls["__movingnotesmod_response"] = __movingnotesmod_response;
                CEnhancedObject.htObjectNames[__movingnotesmod_response] = "__movingnotesmod_response";

                if (htControls["__movingnotesmod_request"] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_request"]);
                }
                __movingnotesmod_request = new HTTP.WebRequest(var__movingnotesmod_url);
                htControls["__movingnotesmod_request"] = __movingnotesmod_request;
                CEnhancedObject.htObjectNames[__movingnotesmod_request] = "__movingnotesmod_request";

                // The request is only sent here, when GetResponse is called. The body is read into
                // a string before the response is closed.
                __movingnotesmod_response.Value = __movingnotesmod_request.GetResponse();
                string text = __movingnotesmod_response.GetString();
                __movingnotesmod_response.Close();
                return text;
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_gettext");
                return "";
            }
        }

        /// <summary>
        /// Streams one URL to a file in 4096-byte chunks. It shows the announced content length
        /// first and a "File saved." message at the end. Every error is caught, the output stream
        /// is closed if it was opened, and "" is returned; the caller gets no signal of failure.
        /// </summary>
        private string __movingnotesmod_downloadfile(string var__movingnotesmod_localfile, string var__movingnotesmod_url)
        {
            try
            {
                if (htControls["__movingnotesmod_response"] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_response"]);
                }
                __movingnotesmod_response = new HTTP.WebResponse();
                htControls["__movingnotesmod_response"] = __movingnotesmod_response;
                CEnhancedObject.htObjectNames[__movingnotesmod_response] = "__movingnotesmod_response";

                if (htControls["__movingnotesmod_request"] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_request"]);
                }
                __movingnotesmod_request = new HTTP.WebRequest(var__movingnotesmod_url);
                htControls["__movingnotesmod_request"] = __movingnotesmod_request;
                CEnhancedObject.htObjectNames[__movingnotesmod_request] = "__movingnotesmod_request";

                // ContentLength is only shown to the user. The copy loop below reads until the
                // stream ends and does not check the byte count against it.
                __movingnotesmod_response.Value = __movingnotesmod_request.GetResponse();
                WinForms.MessageBox.Show("Download size: " + __movingnotesmod_response.ContentLength.ToString(cul), "", WinForms.MessageBoxButtons.OK, WinForms.MessageBoxIcon.Question, WinForms.MessageBoxDefaultButton.Button1);

                if (htControls["__movingnotesmod_reader"] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_reader"]);
                }
                __movingnotesmod_reader = new BinaryFile.BinaryFile(__movingnotesmod_response.GetStream(), true);
                htControls["__movingnotesmod_reader"] = __movingnotesmod_reader;
                CEnhancedObject.htObjectNames[__movingnotesmod_reader] = "__movingnotesmod_reader";

                // The output stream is kept in htStreams under a fixed key, so only one download
                // can be writing at a time. Because FileMode.Create truncates an existing file, a
                // repeat download overwrites the earlier copy.
                htStreams.Add("_movingnotesmod_c1", new CStreamRandom(System.IO.Path.Combine(b4pdir, var__movingnotesmod_localfile), System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite));

                if (htControls["__movingnotesmod_writer"] != null)
                {
                    CEnhancedObject.htObjectNames.Remove(htControls["__movingnotesmod_writer"]);
                }
                __movingnotesmod_writer = new BinaryFile.BinaryFile((System.IO.Stream)htStreams["_movingnotesmod_c1"], false);
                htControls["__movingnotesmod_writer"] = __movingnotesmod_writer;
                CEnhancedObject.htObjectNames[__movingnotesmod_writer] = "__movingnotesmod_writer";

                // ReadBytes returns how many bytes it filled, and 0 ends the loop. Only the first
                // count bytes are written on each pass, so a short final chunk of, say, 1000 bytes
                // writes exactly 1000 and not the stale rest of the buffer.
                var__movingnotesmod_buffer = new byte[4096];
                int count = __movingnotesmod_reader.ReadBytes(var__movingnotesmod_buffer, 4096);
                while (count > 0)
                {
                    __movingnotesmod_writer.WriteBytes(var__movingnotesmod_buffer, 0, count);
                    count = __movingnotesmod_reader.ReadBytes(var__movingnotesmod_buffer, 4096);
                }

                // The stream is closed and its key removed, so the next call can register the same
                // key again.
                if (htStreams.Contains("_movingnotesmod_c1"))
                {
                    ((IStream)htStreams["_movingnotesmod_c1"]).Close();
                    htStreams.Remove("_movingnotesmod_c1");
                    System.GC.Collect();
                }
                __movingnotesmod_response.Close();
                WinForms.MessageBox.Show("File saved.", "", WinForms.MessageBoxButtons.OK, WinForms.MessageBoxIcon.Question, WinForms.MessageBoxDefaultButton.Button1);
                return "";
            }
            catch (System.Exception ex)
            {
                // If the download fails after the file stream is registered, the stream is closed
                // and its key freed here. A later download can then reuse the key instead of
                // finding it still taken.
                if (htStreams.Contains("_movingnotesmod_c1"))
                {
                    ((IStream)htStreams["_movingnotesmod_c1"]).Close();
                    htStreams.Remove("_movingnotesmod_c1");
                }
                ShowError(ex, "_movingnotesmod_downloadfile");
                return "";
            }
        }

        /// <summary>
        /// Shows the index of the clicked list entry. This matches the index of the table row the
        /// entry was built from in downloadtheme_click.
        /// </summary>
        private string __movingnotesmod_list_click()
        {
            try
            {
                WinForms.MessageBox.Show(__movingnotesmod_list.LastClickedIndex.ToString(cul), "", WinForms.MessageBoxButtons.OK, WinForms.MessageBoxIcon.Question, WinForms.MessageBoxDefaultButton.Button1);
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_list_click");
                return "";
            }
        }

        /// <summary>
        /// Undoes the theme download view. It hides and clears the list, disposes the theme table
        /// and drops it from htControls under its propName, so a later download click builds both
        /// again from scratch.
        /// </summary>
        private string __movingnotesmod_downloadedapply_click()
        {
            try
            {
                __movingnotesmod_list.Visible = false;
                Telnorel.EnhancedControls.CEnhancedTable themeTable = GetEnhancedTable("__movingnotesmod_themetable");
                string tableName = themeTable.propName;
                ((System.ComponentModel.Component)themeTable).Dispose();
                htControls.Remove(tableName);
                __movingnotesmod_list.Clear();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_downloadedapply_click");
                return "";
            }
        }

        private string __movingnotesmod_themedonebutton_click()
        {
            try
            {
                // Closes the theme form that holds the downloaded list and table.
                __movingnotesmod_themeform.close();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_themedonebutton_click");
                return "";
            }
        }

        /// <summary>
        /// Shows panel2 alone among panels 2 to 4, bringing it to the front and giving it focus.
        /// </summary>
        private string __movingnotesmod_keyboardsettings2_click()
        {
            try
            {
                ((WinForms.Control)__movingnotesmod_panel4).Visible = false;
                ((WinForms.Control)__movingnotesmod_panel3).Visible = false;
                ((WinForms.Control)__movingnotesmod_panel2).Visible = true;
                ((WinForms.Control)__movingnotesmod_panel2).BringToFront();
                ((WinForms.Control)__movingnotesmod_panel2).Focus();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_keyboardsettings2_click");
                return "";
            }
        }

        /// <summary>
        /// Shows panel3 in front and pauses the game, so the settings are changed while play is
        /// stopped.
        /// </summary>
        private string __movingnotesmod_gamesettings_click()
        {
            try
            {
                ((WinForms.Control)__movingnotesmod_panel3).Visible = true;
                ((WinForms.Control)__movingnotesmod_panel3).BringToFront();
                ((WinForms.Control)__movingnotesmod_panel3).Focus();
                __movingnotesmod_gamepause();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_gamesettings_click");
                return "";
            }
        }

        // movedBy is how far, in design units, the staff has moved: the notes and ledger lines that
        // sit on it move with it.
        private string __movingnotesmod_mainstaffrefresh(string movedBy)
        {
            // Works in two steps. Every note, line and lyric control moves by movedBy. The staff,
            // clef and sharps are then placed again for the current clef and setup, and the staff
            // bitmap is drawn at the new spot.
            try
            {
                WinForms.Control mainStaff = (WinForms.Control)__movingnotesmod_mainstaff;
                // The loop walks a copy of htControls, so its set of entries stays fixed while
                // controls are moved. The pattern needs a trailing number, so
                // "__movingnotesmod_note12" moves but "__movingnotesmod_note" does not. With
                // movedBy "3" and fixY 1.5, each Top gains (int)4.5 = 4 pixels. A movedBy that
                // does not parse throws, and the rest of the method is skipped through ShowError.
                foreach (System.Collections.DictionaryEntry entry in new System.Collections.Hashtable(htControls))
                    if (System.Text.RegularExpressions.Regex.IsMatch((string)entry.Key, "^__movingnotesmod_(nota|1linya|2linya|note|line|line2|lyric)[0-9]+$"))
                        ((WinForms.Control)entry.Value).Top += (int)(double.Parse(movedBy, cul) * fixY);
                // The "&" and "?" branches differ in which settings rows they read and in the
                // upward shift the "?" branch applies. A clef value matching neither branch leaves
                // the staff, clef and sharps where they are.
                if (LCompareEqual(var__movingnotesmod_clef, "&"))
                {
                    if (LCompareEqual(var__movingnotesmod_setup, "Violin"))
                    {
                        // An empty fheight counts as 0. The staff is centred in the space between
                        // the panel's bottom and the form height. For example, form 600, panel 100
                        // and staff 80 give 100 + 250 - 40 = 310 design units.
                        double formHeight = var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul);
                        double panelHeight = (double)(((WinForms.Control)__movingnotesmod_panel15).Height / fixY);
                        mainStaff.Top = (int)((panelHeight + (formHeight - panelHeight) / 2d - (double)(mainStaff.Height / fixY) / 2d) * fixY);
                    }
                    else if (LCompareEqual(var__movingnotesmod_setup, "Viola"))
                    {
                        double formHeight = var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul);
                        double panelHeight = (double)(((WinForms.Control)__movingnotesmod_panel16).Height / fixY);
                        mainStaff.Top = (int)((panelHeight + (formHeight - panelHeight) / 2d - (double)(mainStaff.Height / fixY) / 2d) * fixY);
                    }
                    else if (LCompareEqual(var__movingnotesmod_setup, "Piano"))
                    {
                        // For Piano, the staff is centred on half of panel1's top minus panel8's
                        // height, then moved down by half the upper bar's height. For example,
                        // panel1 top 500, panel8 height 100, staff 80 and bar 40 give 200 - 40 +
                        // 20 = 180.
                        mainStaff.Top = (int)((((double)(((WinForms.Control)__movingnotesmod_panel1).Top / fixY) - (double)(((WinForms.Control)__movingnotesmod_panel8).Height / fixY)) / 2d
                            - (double)(mainStaff.Height / fixY) / 2d
                            + (double)(((WinForms.Control)__movingnotesmod_upperbar).Height / fixY) / 2d) * fixY);
                    }
                    __movingnotesmod_gameform.drawImage(__movingnotesmod_gameform.graphics, this.Other.GetBitmapFromString(__movingnotesmod_bitmap1.Value), (int)(double)(mainStaff.Left / fixX), (int)(double)(mainStaff.Top / fixY));

                    // Settings row 3 selects the clef's vertical rule. A value of "0" places the
                    // clef row 4 below the staff top; any other value places it row 4 above. Rows
                    // 5 to 7 give the clef's width, height and font size.
                    Telnorel.EnhancedControls.CEnhancedTable noteTable = GetEnhancedTable("__movingnotesmod_wholenotetable");
                    if ((string)noteTable.GetCell("settings", 3, true) == "0")
                    {
                        __movingnotesmod_gclef.Top = (int)(((double)(mainStaff.Top / fixY) + (double)noteTable.GetCell("settings", 4, false)) * fixY);
                    }
                    else
                    {
                        __movingnotesmod_gclef.Top = (int)((double)noteTable.GetCell("settings", 4, false) * fixY);
                        __movingnotesmod_gclef.Top = (int)(((double)(mainStaff.Top / fixY) - (double)noteTable.GetCell("settings", 4, false)) * fixY);
                    }
                    __movingnotesmod_gclef.Width = (int)((double)noteTable.GetCell("settings", 5, false) * fixX);
                    __movingnotesmod_gclef.Height = (int)((double)noteTable.GetCell("settings", 6, false) * fixY);
                    __movingnotesmod_gclef.Font = new System.Drawing.Font(__movingnotesmod_gclef.Font.Name, (float)(double)noteTable.GetCell("settings", 7, false), __movingnotesmod_gclef.Font.Style);
                    __movingnotesmod_gclef.Text = "&";

                    // Rows 18 to 22 hold each sharp's offset from the staff top. The "?" branch
                    // uses the same rows, shifted up by an eighth of the staff height.
                    double staffTop = (double)(mainStaff.Top / fixY);
                    __movingnotesmod_sharp1.Top = (int)(((double)noteTable.GetCell("settings", 18, false) + staffTop) * fixY);
                    __movingnotesmod_sharp2.Top = (int)(((double)noteTable.GetCell("settings", 19, false) + staffTop) * fixY);
                    __movingnotesmod_sharp3.Top = (int)(((double)noteTable.GetCell("settings", 20, false) + staffTop) * fixY);
                    __movingnotesmod_sharp4.Top = (int)(((double)noteTable.GetCell("settings", 21, false) + staffTop) * fixY);
                    __movingnotesmod_sharp5.Top = (int)(((double)noteTable.GetCell("settings", 22, false) + staffTop) * fixY);
                }
                else if (LCompareEqual(var__movingnotesmod_clef, "?"))
                {
                    if (LCompareEqual(var__movingnotesmod_setup, "Violin"))
                    {
                        double formHeight = var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul);
                        double panelHeight = (double)(((WinForms.Control)__movingnotesmod_panel15).Height / fixY);
                        mainStaff.Top = (int)((panelHeight + (formHeight - panelHeight) / 2d - (double)(mainStaff.Height / fixY) / 2d) * fixY);
                    }
                    else if (LCompareEqual(var__movingnotesmod_setup, "Viola"))
                    {
                        double formHeight = var__movingnotesmod_fheight == "" ? 0d : double.Parse(var__movingnotesmod_fheight, cul);
                        double panelHeight = (double)(((WinForms.Control)__movingnotesmod_panel16).Height / fixY);
                        mainStaff.Top = (int)((panelHeight + (formHeight - panelHeight) / 2d - (double)(mainStaff.Height / fixY) / 2d) * fixY);
                    }
                    else if (LCompareEqual(var__movingnotesmod_setup, "Piano"))
                    {
                        mainStaff.Top = (int)((((double)(((WinForms.Control)__movingnotesmod_panel1).Top / fixY) - (double)(((WinForms.Control)__movingnotesmod_panel8).Height / fixY)) / 2d
                            - (double)(mainStaff.Height / fixY) / 2d
                            + (double)(((WinForms.Control)__movingnotesmod_upperbar).Height / fixY) / 2d) * fixY);
                    }
                    // The bitmap is drawn an eighth of the staff height above the staff top. With
                    // an 80-unit staff that is 10 units, and the clef and sharps below are shifted
                    // by the same amount so all three stay aligned.
                    __movingnotesmod_gameform.drawImage(__movingnotesmod_gameform.graphics, this.Other.GetBitmapFromString(__movingnotesmod_bitmap1.Value), (int)(double)(mainStaff.Left / fixX), (int)((double)(mainStaff.Top / fixY) - (double)(mainStaff.Height / fixY) * 0.125));

                    // The "?" branch reads rows 8 to 12 for the same clef settings that the "&"
                    // branch reads from rows 3 to 7.
                    Telnorel.EnhancedControls.CEnhancedTable noteTable = GetEnhancedTable("__movingnotesmod_wholenotetable");
                    if ((string)noteTable.GetCell("settings", 8, true) == "0")
                    {
                        __movingnotesmod_gclef.Top = (int)(((double)(mainStaff.Top / fixY) + (double)noteTable.GetCell("settings", 9, false)) * fixY);
                        __movingnotesmod_gclef.Top = (int)(((double)(__movingnotesmod_gclef.Top / fixY) - (double)(mainStaff.Height / fixY) * 0.125) * fixY);
                    }
                    else
                    {
                        __movingnotesmod_gclef.Top = (int)((double)noteTable.GetCell("settings", 9, false) * fixY);
                        __movingnotesmod_gclef.Top = (int)(((double)(mainStaff.Top / fixY) - (double)noteTable.GetCell("settings", 9, false)) * fixY);
                        __movingnotesmod_gclef.Top = (int)(((double)(__movingnotesmod_gclef.Top / fixY) - (double)(mainStaff.Height / fixY) * 0.125) * fixY);
                    }
                    __movingnotesmod_gclef.Width = (int)((double)noteTable.GetCell("settings", 10, false) * fixX);
                    __movingnotesmod_gclef.Height = (int)((double)noteTable.GetCell("settings", 11, false) * fixY);
                    __movingnotesmod_gclef.Font = new System.Drawing.Font(__movingnotesmod_gclef.Font.Name, (float)(double)noteTable.GetCell("settings", 12, false), __movingnotesmod_gclef.Font.Style);
                    __movingnotesmod_gclef.Text = "?";

                    double staffTop = (double)(mainStaff.Top / fixY);
                    // staffShift is computed once and taken off every sharp, matching the shift
                    // applied to the drawn bitmap and the clef.
                    double staffShift = (double)(mainStaff.Height / fixY) * 0.125;
                    __movingnotesmod_sharp1.Top = (int)(((double)noteTable.GetCell("settings", 18, false) + staffTop - staffShift) * fixY);
                    __movingnotesmod_sharp2.Top = (int)(((double)noteTable.GetCell("settings", 19, false) + staffTop - staffShift) * fixY);
                    __movingnotesmod_sharp3.Top = (int)(((double)noteTable.GetCell("settings", 20, false) + staffTop - staffShift) * fixY);
                    __movingnotesmod_sharp4.Top = (int)(((double)noteTable.GetCell("settings", 21, false) + staffTop - staffShift) * fixY);
                    __movingnotesmod_sharp5.Top = (int)(((double)noteTable.GetCell("settings", 22, false) + staffTop - staffShift) * fixY);
                }
                ((WinForms.Control)__movingnotesmod_loaderpanel).Visible = false;
                ((WinForms.Control)__movingnotesmod_redline).BringToFront();
                ((WinForms.Control)__movingnotesmod_redline2).BringToFront();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_mainstaffrefresh");
                return "";
            }
        }

        /// <summary>
        /// Toggles panel8 between collapsed (30 design units) and expanded (240). Any width over 30
        /// counts as expanded, so a 240-unit panel collapses to 30. image15 is then kept flush with
        /// the right edge: with image15 20 units wide, its Left becomes 10 when collapsed.
        /// </summary>
        private string __movingnotesmod_image14_click()
        {
            try
            {
                WinForms.Control panel8 = (WinForms.Control)__movingnotesmod_panel8;
                WinForms.Control image15 = (WinForms.Control)__movingnotesmod_image15;
                if ((double)(panel8.Width / fixX) > 30d)
                {
                    panel8.Width = (int)(30d * fixX);
                    image15.Left = (int)(((double)(panel8.Width / fixX) - (double)(image15.Width / fixX)) * fixX);
                }
                else
                {
                    panel8.Width = (int)(240d * fixX);
                    image15.Left = (int)(((double)(panel8.Width / fixX) - (double)(image15.Width / fixX)) * fixX);
                }
                ((WinForms.Control)__movingnotesmod_panel18).Left = (int)(((double)(panel8.Left / fixX) + (double)(panel8.Width / fixX)) * fixX);
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_image14_click");
                return "";
            }
        }

        /// <summary>
        /// Does the same 30/240 toggle for panel18 and image25. panel18 is then placed again right
        /// after panel8, whose width this click does not change.
        /// </summary>
        private string __movingnotesmod_image26_click()
        {
            try
            {
                WinForms.Control panel18 = (WinForms.Control)__movingnotesmod_panel18;
                WinForms.Control image25 = (WinForms.Control)__movingnotesmod_image25;
                if ((double)(panel18.Width / fixX) > 30d)
                {
                    panel18.Width = (int)(30d * fixX);
                    image25.Left = (int)(((double)(panel18.Width / fixX) - (double)(image25.Width / fixX)) * fixX);
                }
                else
                {
                    panel18.Width = (int)(240d * fixX);
                    image25.Left = (int)(((double)(panel18.Width / fixX) - (double)(image25.Width / fixX)) * fixX);
                }
                WinForms.Control panel8 = (WinForms.Control)__movingnotesmod_panel8;
                panel18.Left = (int)(((double)(panel8.Left / fixX) + (double)(panel8.Width / fixX)) * fixX);
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_image26_click");
                return "";
            }
        }

        /// <summary>
        /// Each click raises panel1 by 2 design units and keeps panel8 sitting directly on top of
        /// it. bar1 is aligned with panel1's top and panel18 with panel8's top, so the group moves
        /// as one.
        /// </summary>
        private string __movingnotesmod_upcontrol_click()
        {
            try
            {
                WinForms.Control panel1 = (WinForms.Control)__movingnotesmod_panel1;
                WinForms.Control panel8 = (WinForms.Control)__movingnotesmod_panel8;
                WinForms.Control image15 = (WinForms.Control)__movingnotesmod_image15;
                panel1.Top = (int)(((double)(panel1.Top / fixY) - 2d) * fixY);
                panel8.Top = (int)(((double)(panel1.Top / fixY) - (double)(panel8.Height / fixY)) * fixY);
                // image15 is placed against panel8's right edge again. Only the Top values change
                // in this handler, so this gives the same Left as before.
                image15.Left = (int)(((double)(panel8.Width / fixX) - (double)(image15.Width / fixX)) * fixX);
                __movingnotesmod_bar1.Top = (int)((double)(panel1.Top / fixY) * fixY);
                ((WinForms.Control)__movingnotesmod_panel18).Top = (int)((double)(panel8.Top / fixY) * fixY);
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_movingnotesmod_upcontrol_click");
                return "";
            }
        }
    }
}
