/*
 * Shows the game form and then runs game setup, returning an empty string whether or not either
 * step throws.
 */
namespace Telnorel {
    public partial class b4p {
        private string __movingnotesmod_gameformshow() {
            try {
                __movingnotesmod_gameform.show();
                __movingnotesmod_gamesetup();
                return "";
            } catch (System.Exception ex) {
                // An exception from either call is reported here instead of being rethrown.
                ShowError(ex, "_movingnotesmod_gameformshow");
                return "";
            }
        }
    }
}
