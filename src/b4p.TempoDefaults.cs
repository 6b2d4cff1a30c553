/*
 * Resets tempotextbox to "150" and fastertextbox to "4". Any exception goes to ShowError, and an
 * empty string is returned either way.
 */
using System;
using System.Windows.Forms;

namespace Telnorel
{
	public partial class b4p
	{
		private string __movingnotesmod_defaultbutton2_click()
		{
			try {
				((Control)__movingnotesmod_tempotextbox).Text = "150";
				((Control)__movingnotesmod_fastertextbox).Text = "4";
				return "";
			} catch(Exception ex) {
				ShowError(ex, "_movingnotesmod_defaultbutton2_click");
				return "";
			}
		}
	}
}
