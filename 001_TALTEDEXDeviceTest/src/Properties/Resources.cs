using System.Drawing;

namespace TALTEDEX.DeviceTest.Properties
{
    /// <summary>
    /// The plug-in's images: blank single-colour placeholders.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Each access calls Placeholder and builds a new 32×32 bitmap. Every caller gets its own
        /// image and owns its disposal.
        /// </summary>
        internal static Bitmap IconPlugIn => Placeholder(Color.SteelBlue);
        internal static Bitmap _1445962765_Delete => Placeholder(Color.Red);
        internal static Bitmap _1445962768_Check => Placeholder(Color.Green);
        internal static Bitmap _1445962757_Help => Placeholder(Color.Gray);

        private static Bitmap Placeholder(Color colour)
        {
            Bitmap image = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(image))
                g.Clear(colour);
            return image;
        }
    }
}
