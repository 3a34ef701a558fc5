using System.Drawing;

namespace LANLABEX.Properties
{
    /// <summary>
    /// The pictures embedded from Resources\*.png. Each property returns a new Bitmap, because
    /// assigning one is how the code clears a drawing.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Load(string name)
        {
            using (System.IO.Stream s = typeof(Resources).Assembly.GetManifestResourceStream(name + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }

        internal static Bitmap Red_On { get { return Load("Red_On"); } }
        internal static Bitmap Red_Off { get { return Load("Red_Off"); } }
        internal static Bitmap Green_On { get { return Load("Green_On"); } }
        internal static Bitmap Green_Off { get { return Load("Green_Off"); } }
        internal static Bitmap Yellow_On { get { return Load("Yellow_On"); } }
        internal static Bitmap Yellow_Off { get { return Load("Yellow_Off"); } }
        internal static Bitmap Lambda { get { return Load("Lambda"); } }
        internal static Bitmap RPM { get { return Load("RPM"); } }
    }
}
