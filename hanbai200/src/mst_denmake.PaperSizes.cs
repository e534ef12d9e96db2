/*
 * Keeps a table of up to 200 named entries with a width and height each, in static parallel arrays
 * that every form instance shares.
 */
using System.Windows.Forms;

namespace hanbai200
{
    public partial class mst_denmake : Form
    {
        public struct printer_yousi
        {
            /// <summary>
            /// One index refers to the same entry in Name, Width and Height.
            /// </summary>
            public static string[] Name = new string[200];
            public static short[] Width = new short[200];
            public static short[] Height = new short[200];
        }
    }
}
