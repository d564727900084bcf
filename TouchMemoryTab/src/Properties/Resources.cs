/*
 * The button images of the key table, embedded from Resources/*.png (blank placeholders).
 */
using System.Drawing;

namespace TouchMemoryTab.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// Looks up TouchMemoryTab.Resources.&lt;name&gt;.png in this assembly;
        /// GetManifestResourceStream returns null for a name that isn't embedded.
        /// </summary>
        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("TouchMemoryTab.Resources." + name + ".png"));
        }

        /// <summary>
        /// Every read of these properties builds a new Bitmap, so a caller reusing an image should
        /// keep the instance it got.
        /// </summary>
        internal static Bitmap edit_clear { get { return Load("edit_clear"); } }
        internal static Bitmap edit_paste { get { return Load("edit_paste"); } }
        internal static Bitmap edit_copy { get { return Load("edit_copy"); } }
        internal static Bitmap edit_cut { get { return Load("edit_cut"); } }
        internal static Bitmap gtk_goto_bottom { get { return Load("gtk_goto_bottom"); } }
        internal static Bitmap gtk_go_down { get { return Load("gtk_go_down"); } }
        internal static Bitmap gtk_go_up { get { return Load("gtk_go_up"); } }
        internal static Bitmap gtk_goto_top { get { return Load("gtk_goto_top"); } }
    }
}
