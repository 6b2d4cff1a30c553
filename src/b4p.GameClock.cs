using System;
using System.Drawing;
using System.Windows.Forms;
using Telnorel.EnhancedControls;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// The game clock. Each tick moves the live notes left by faster design units, keeps the
		/// beat, counts down the info panel, brings the next table1 row in at noteleft once the
		/// previous note's length (timing ticks a quarter) has run out, and retires note lastnote
		/// once it was hit (hidden) or has passed the hit window: a miss if nobody hid it. After
		/// the last row the level finishes.
		/// </summary>
		string __movingnotesmod_timer1_tick()
		{
			string _index = "";
			string _row = "";
			string _pitchRow = "";
			string _type = "";
			string _glyph = "";
			string _ledger = "";
			CEnhancedTable _calc;
			Control _control;
			try
			{
				// note<N>, line<N>, Line2<N> and lyric<N> move together for every N still on the staff.
				for (_index = "0"; double.Parse(_index, cul) <= __movingnotesmod_notelinerecords.Count - 1; _index = (double.Parse(_index, cul) + 1).ToString(cul))
				{
					foreach (string _part in new string[] {"note", "line", "Line2", "lyric"})
					{
						_control = (Control)htControls["_" + Other.FixRuntimeControlName(_part + __movingnotesmod_notelinerecords[(int)double.Parse(_index, cul)].ToString(), "movingnotesmod").ToLower(cul)];
						if (_control != null)
						{
							_control.Left = (int)((((double)(_control.Left / fixX)) - (var__movingnotesmod_faster == "" ? 0 : double.Parse(var__movingnotesmod_faster, cul))) * fixX);
						}
					}
				}
				// A beat every timing ticks: beater counts the ticks, sounder the beats.
				if (double.Parse(__movingnotesmod_beater.Text, cul) >= (var__movingnotesmod_timing == "" ? 0 : double.Parse(var__movingnotesmod_timing, cul)))
				{
					__movingnotesmod_beater.Text = "1";
					__movingnotesmod_sounder.Text = (double.Parse(__movingnotesmod_sounder.Text, cul) + 1).ToString(cul);
					if (LCompareEqual(var__movingnotesmod_beatsoundenabled, "true"))
					{
						__movingnotesmod_speaker.playSound(__movingnotesmod_temposound.Value());
					}
					// The light is on for even beats and off for odd ones.
					if (LCompareEqual(var__movingnotesmod_lightenabled, "true"))
					{
						__movingnotesmod_tempolight.MyBitmap = (double.Parse(__movingnotesmod_sounder.Text, cul) % 2 == 0) ? Other.GetBitmapFromString("tempolight1.png") : null;
					}
				}
				else
				{
					__movingnotesmod_beater.Text = (double.Parse(__movingnotesmod_beater.Text, cul) + 1).ToString(cul);
				}
				// The info panel stays up for infodisplaytime ticks, then the default of 6 returns.
				if (__movingnotesmod_panel9.Visible)
				{
					var__movingnotesmod_infodisplaytime = ((var__movingnotesmod_infodisplaytime == "" ? 0 : double.Parse(var__movingnotesmod_infodisplaytime, cul)) - 1).ToString(cul);
					if (double.Parse(var__movingnotesmod_infodisplaytime, cul) <= 0)
					{
						__movingnotesmod_panel9.Visible = bool.Parse("false".ToLower(cul));
						var__movingnotesmod_infodisplaytime = "6";
					}
				}
				// notectr holds the ticks left before row rowctr comes in.
				if ((var__movingnotesmod_notectr == "" ? 0 : double.Parse(var__movingnotesmod_notectr, cul)) <= 0 && (var__movingnotesmod_rowctr == "" ? 0 : double.Parse(var__movingnotesmod_rowctr, cul)) <= ((CEnhancedTable)htControls["__movingnotesmod_table1"]).dataTable.DefaultView.Count - 1)
				{
					_row = var__movingnotesmod_rowctr;
					_type = (string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nType", (int)double.Parse(_row, cul), true);
					// The noteCalc row is the pitch code less one, as in the composer.
					_pitchRow = ((double)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell("nPitch", (int)double.Parse(_row, cul), false) - 1).ToString(cul);
					_calc = (CEnhancedTable)htControls[new string[] {"__movingnotesmod_wholenotetable", "__movingnotesmod_halfnotetable", "__movingnotesmod_quarternotetable", "__movingnotesmod_eightnotetable"}[((int)double.Parse(_type, cul) - 1) % 4]];
					// The composer's glyphs: w h q e, upper case for a stem down, # for a sharp, . for dotted.
					_glyph = "whqe".Substring(((int)double.Parse(_type, cul) - 1) % 4, 1);
					if (_glyph != "w" && ((LCompareEqual(var__movingnotesmod_clef, "&") ? (double.Parse(_pitchRow, cul) >= 6 && double.Parse(_pitchRow, cul) <= 12) || double.Parse(_pitchRow, cul) >= 18 : (double.Parse(_pitchRow, cul) >= 8 && double.Parse(_pitchRow, cul) <= 12) || double.Parse(_pitchRow, cul) >= 19) || double.Parse(_pitchRow, cul) >= 23))
					{
						_glyph = _glyph.ToUpper(cul);
					}
					_glyph = (((double.Parse(_pitchRow, cul) >= 13 && double.Parse(_pitchRow, cul) <= 22) || _pitchRow == "25") ? "#" : "") + _glyph + (double.Parse(_type, cul) > 4 ? "." : "");
					CEnhancedImageButton _note = new CEnhancedImageButton(this);
					_note.name = "_" + Other.FixRuntimeControlName("note" + _row, "movingnotesmod").ToLower(cul);
					_note.Left = (int)double.Parse(var__movingnotesmod_noteleft, cul);
					_note.Top = (int)((double)_calc.GetCell("top", (int)double.Parse(_pitchRow, cul), false) + (double)(__movingnotesmod_mainstaff.Top / fixY));
					_note.Width = (int)(double)_calc.GetCell("width", (int)double.Parse(_pitchRow, cul), false);
					_note.Height = (int)(double)_calc.GetCell("height", (int)double.Parse(_pitchRow, cul), false);
					_note.Text = _glyph;
					_note.BackColor = Color.FromArgb(-1);
					_note.ForeColor = Color.FromArgb((int)double.Parse(var__movingnotesmod_notecolor, cul));
					__movingnotesmod_gameform.Controls.Add(_note);
					htControls.Remove(_note.name);
					htControls.Add(_note.name, _note);
					_note.AddEvents();
					__movingnotesmod_formlib1.ChangeFont(_note, "Maestro");
					_note.Font = new Font(_note.Font.Name, (float)(double)_calc.GetCell("settings", 0, false), _note.Font.Style);
					_note.BringToFront();
					AddRuntimeEvent(_note.name, "click", "_" + Other.FixRuntimeControlName("noteclicked", "movingnotesmod"));
					// Ledger lines as the composer draws them: Line2 below (0.875) or above (0.125) the
					// staff, and for the "?" clef a second one, line, at 0.75 or 0. Both always exist.
					_ledger = (double.Parse(_pitchRow, cul) <= 3 || (double.Parse(_pitchRow, cul) >= 13 && double.Parse(_pitchRow, cul) <= 15)) ? "low" : ((_pitchRow == "11" || _pitchRow == "12" || double.Parse(_pitchRow, cul) >= 21) ? "high" : "");
					foreach (string _part in new string[] {"line", "Line2"})
					{
						CEnhancedImage _line = new CEnhancedImage(this);
						_line.name = "_" + Other.FixRuntimeControlName(_part + _row, "movingnotesmod").ToLower(cul);
						_line.Left = (int)double.Parse(var__movingnotesmod_noteleft, cul);
						_line.Top = (int)((double)(__movingnotesmod_mainstaff.Top / fixY) + ((double)(__movingnotesmod_mainstaff.Height / fixY)) * ((_part == "line" ? 0.75 : 0.875) - (_ledger == "high" ? 0.75 : 0)));
						_line.Width = (int)(double)_calc.GetCell("width", (int)double.Parse(_pitchRow, cul), false);
						_line.Height = 1;
						_line.BackColor = Color.FromArgb((int)double.Parse(var__movingnotesmod_stafflinecolor, cul));
						_line.Visible = _ledger != "" && (_part == "Line2" || LCompareEqual(var__movingnotesmod_clef, "?"));
						__movingnotesmod_gameform.Controls.Add(_line);
						htControls.Remove(_line.name);
						htControls.Add(_line.name, _line);
						_line.AddEvents();
						_line.BringToFront();
					}
					// In songs the fourth column holds one lyric word per note, shown under the staff.
					if (LCompareEqual(var__movingnotesmod_gametype, "songs"))
					{
						CEnhancedLabel _lyric = new CEnhancedLabel(this);
						_lyric.name = "_" + Other.FixRuntimeControlName("lyric" + _row, "movingnotesmod").ToLower(cul);
						_lyric.Left = (int)double.Parse(var__movingnotesmod_noteleft, cul);
						_lyric.Top = (int)((double)(__movingnotesmod_mainstaff.Top / fixY) + (double)(__movingnotesmod_mainstaff.Height / fixY));
						_lyric.Width = 40;
						_lyric.Height = 15;
						_lyric.Text = (string)((CEnhancedTable)htControls["__movingnotesmod_table1"]).GetCell(((CEnhancedTable)htControls["__movingnotesmod_table1"]).TableStyles[0].GridColumnStyles[3].MappingName, (int)double.Parse(_row, cul), true);
						_lyric.BackColor = Color.FromArgb((int)double.Parse(var__movingnotesmod_lyriccolor, cul));
						_lyric.ForeColor = Color.FromArgb((int)double.Parse(var__movingnotesmod_lyricfontcolor, cul));
						__movingnotesmod_gameform.Controls.Add(_lyric);
						htControls.Remove(_lyric.name);
						htControls.Add(_lyric.name, _lyric);
						_lyric.AddEvents();
						_lyric.Font = new Font(_lyric.Font.Name, (float)double.Parse(var__movingnotesmod_lyricfontsize, cul), _lyric.Font.Style);
						_lyric.BringToFront();
					}
					__movingnotesmod_notelinerecords.Add(_row);
					var__movingnotesmod_nnamer = _row;
					var__movingnotesmod_rowctr = (double.Parse(_row, cul) + 1).ToString(cul);
					// A whole note lasts 4 quarters, each halving after it; a dot adds half.
					var__movingnotesmod_notectr = ((var__movingnotesmod_timing == "" ? 0 : double.Parse(var__movingnotesmod_timing, cul)) * 4 / Math.Pow(2, ((int)double.Parse(_type, cul) - 1) % 4) * (double.Parse(_type, cul) > 4 ? 1.5 : 1)).ToString(cul);
				}
				var__movingnotesmod_notectr = ((var__movingnotesmod_notectr == "" ? 0 : double.Parse(var__movingnotesmod_notectr, cul)) - 1).ToString(cul);
				// Note lastnote was hit (hidden) or has passed the hit window: a miss unless it was
				// hit. It leaves the staff with its lines and lyric, and the next note becomes lastnote.
				_row = var__movingnotesmod_lastnote;
				_control = (Control)htControls["_" + Other.FixRuntimeControlName("note" + _row, "movingnotesmod").ToLower(cul)];
				if (_control != null && (!_control.Visible || ((double)(_control.Left / fixX)) < (var__movingnotesmod_rl1range == "" ? 0 : double.Parse(var__movingnotesmod_rl1range, cul))))
				{
					if (_control.Visible)
					{
						__movingnotesmod_missednotes();
					}
					foreach (string _part in new string[] {"note", "line", "Line2", "lyric"})
					{
						_control = (Control)htControls["_" + Other.FixRuntimeControlName(_part + _row, "movingnotesmod").ToLower(cul)];
						if (_control != null)
						{
							_control.Dispose();
							htControls.Remove("_" + Other.FixRuntimeControlName(_part + _row, "movingnotesmod").ToLower(cul));
						}
					}
					__movingnotesmod_notelinerecords.Remove(_row);
					var__movingnotesmod_lastnote = (double.Parse(_row, cul) + 1).ToString(cul);
				}
				// bridge1 stays "1" until the level has finished once.
				if (__movingnotesmod_bridge1.Text == "1" && double.Parse(var__movingnotesmod_lastnote, cul) > ((CEnhancedTable)htControls["__movingnotesmod_table1"]).dataTable.DefaultView.Count - 1)
				{
					__movingnotesmod_bridge1.Text = "0";
					__movingnotesmod_gamepause();
					__movingnotesmod_levelfinished();
				}
				return "";
			}
			catch (Exception _ex)
			{
				ShowError(_ex, "_movingnotesmod_timer1_tick");
				return "";
			}
		}
	}
}
