/*
 * Reads the shared images by name from the assembly's embedded resources through one
 * ResourceManager; each property reads its image again on every call.
 */
using System.Drawing;
using System.Resources;

namespace RalnoTia.Properties
{
    /// <summary>The program's shared images, read from Properties/Resources.resx.</summary>
    internal static class Resources
    {
        static readonly ResourceManager manager = new ResourceManager("RalnoTia.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap tapisBleu => (Bitmap)manager.GetObject("tapisBleu");
        internal static Bitmap DarkBack => (Bitmap)manager.GetObject("DarkBack");
        internal static Bitmap Keno => (Bitmap)manager.GetObject("Keno");
    }
}
