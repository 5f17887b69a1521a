/*
 * Supplies the plug-in icon as a 32×32 bitmap filled with one colour.
 */
using System.Drawing;

namespace License_Generator.Properties
{
    internal class Resources
    {
        /// <summary>Blank placeholder for the plug-in icon.</summary>
        internal static Bitmap IconPlugIn
        {
            get
            {
                // Each read draws and returns a new Bitmap, which the caller then owns.
                Bitmap icon = new Bitmap(32, 32);
                using (Graphics g = Graphics.FromImage(icon))
                    g.Clear(Color.SteelBlue);
                return icon;
            }
        }
    }
}
