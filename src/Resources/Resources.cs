/*
 * Looks up bitmaps by name in the assembly's embedded resources through one ResourceManager, which
 * is created on first use. Every property does a fresh lookup each time it is read.
 */
using System.Drawing;
using System.Resources;

namespace talleto.Properties
{
    /// <summary>
    /// Programın resimleri (Resources.resx). Resimlerin aslı yok: her biri boş bir yer tutucudur.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("talleto.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap GetBitmap(string Name)
        {
            // A name that is not found gives null; an object of another type throws
            // InvalidCastException.
            return (Bitmap)ResourceManager.GetObject(Name);
        }

        internal static Bitmap ok32 => GetBitmap("ok32");
        internal static Bitmap Paste32 => GetBitmap("Paste32");
        internal static Bitmap Copy32 => GetBitmap("Copy32");
        internal static Bitmap Cut32 => GetBitmap("Cut32");
        internal static Bitmap delete32 => GetBitmap("delete32");
        internal static Bitmap yakinlas32 => GetBitmap("yakinlas32");
        internal static Bitmap uzaklas32 => GetBitmap("uzaklas32");
        internal static Bitmap new32 => GetBitmap("new32");
        internal static Bitmap Load32 => GetBitmap("Load32");
        internal static Bitmap Save32 => GetBitmap("Save32");
        internal static Bitmap saveas32 => GetBitmap("saveas32");
        internal static Bitmap Picture32 => GetBitmap("Picture32");
        internal static Bitmap cancel32 => GetBitmap("cancel32");
        internal static Bitmap yazici481 => GetBitmap("yazici481");
    }
}
