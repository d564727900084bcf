/*
 * The splash image, embedded from Resources/splashscreen.png (a blank placeholder).
 */
using System.Drawing;

namespace ConfigMaster.Properties
{
    internal static class Resources
    {
        internal static Bitmap splashscreen
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("ConfigMaster.Resources.splashscreen.png")); }
        }
    }
}
