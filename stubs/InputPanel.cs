// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the soft keyboard of a Windows CE device.
// A desktop has no soft keyboard, so the panel only keeps whether it is enabled.
namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel
    {
        public bool Enabled { get; set; }
    }
}
