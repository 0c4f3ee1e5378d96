using System.Drawing;

namespace Ixlavio.Isolink.Forms.Properties
{
    /// <summary>
    /// Bilder des Dialogs. Das Logo liegt nicht vor: an seiner Stelle steht eine leere Fläche in seiner Größe.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Ixlavio_Isolink_PANTONE => new Bitmap(118, 31);
    }
}
