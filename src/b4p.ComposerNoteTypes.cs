using System;

namespace Telnorel
{
	public partial class b4p
	{
		// The note-type buttons of panel18 choose the type of the next notes the composer writes
		// (nType 1 to 4, whole to eighth) and show its glyph in notepreview, which edit mode reads.
		private string __movingnotesmod_wholenote_click()
		{
			try
			{
				var__movingnotesmod_notetype = "1";
				__movingnotesmod_notepreview.Text = "w";
				return "";
			}
			catch (Exception e)
			{
				ShowError(e, "_movingnotesmod_wholenote_click");
				return "";
			}
		}

		private string __movingnotesmod_halfnote_click()
		{
			try
			{
				var__movingnotesmod_notetype = "2";
				__movingnotesmod_notepreview.Text = "h";
				return "";
			}
			catch (Exception e)
			{
				ShowError(e, "_movingnotesmod_halfnote_click");
				return "";
			}
		}

		private string __movingnotesmod_quarternote_click()
		{
			try
			{
				var__movingnotesmod_notetype = "3";
				__movingnotesmod_notepreview.Text = "q";
				return "";
			}
			catch (Exception e)
			{
				ShowError(e, "_movingnotesmod_quarternote_click");
				return "";
			}
		}

		private string __movingnotesmod_eightnote_click()
		{
			try
			{
				var__movingnotesmod_notetype = "4";
				__movingnotesmod_notepreview.Text = "e";
				return "";
			}
			catch (Exception e)
			{
				ShowError(e, "_movingnotesmod_eightnote_click");
				return "";
			}
		}

		// Dotted makes the chosen type's next notes dotted: types 5 to 8 are 1 to 4 dotted.
		private string __movingnotesmod_dottednote_click()
		{
			try
			{
				if (double.Parse(var__movingnotesmod_notetype, cul) <= 4)
				{
					var__movingnotesmod_notetype = (double.Parse(var__movingnotesmod_notetype, cul) + 4).ToString(cul);
				}
				return "";
			}
			catch (Exception e)
			{
				ShowError(e, "_movingnotesmod_dottednote_click");
				return "";
			}
		}
	}
}
