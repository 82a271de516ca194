/*
 * Supplies the program's toolbar and menu images; every property read returns a new, empty 16 by
 * 16 bitmap.
 */
using System.Drawing;

namespace PCconfig_MD748.Properties
{
    /// <summary>
    /// The program's images. Each is a blank placeholder of toolbar size.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap newFile { get { return Blank(); } }
        internal static Bitmap OpenFile { get { return Blank(); } }
        internal static Bitmap Save { get { return Blank(); } }
        internal static Bitmap print { get { return Blank(); } }
        internal static Bitmap make { get { return Blank(); } }
        internal static Bitmap pijlomlaag { get { return Blank(); } }
        internal static Bitmap pijlomhoog { get { return Blank(); } }
        internal static Bitmap stilte { get { return Blank(); } }
        internal static Bitmap reset { get { return Blank(); } }
        internal static Bitmap Help { get { return Blank(); } }
        internal static Bitmap csv3 { get { return Blank(); } }
        internal static Bitmap txt1 { get { return Blank(); } }

        private static Bitmap Blank()
        {
            // Each call makes a new Bitmap, so every read gives the caller its own object, and
            // disposing one never affects another.
            return new Bitmap(16, 16);
        }
    }
}
