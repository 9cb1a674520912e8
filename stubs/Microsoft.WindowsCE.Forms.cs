// Stand-in for Microsoft.WindowsCE.Forms, the device's screen settings: a plain property, as a
// desktop window has no screen orientation to turn.
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public static class SystemSettings
    {
        public static ScreenOrientation ScreenOrientation { get; set; }
    }
}
