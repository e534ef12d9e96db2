/*
 * Static fields of a nested struct hold a start and end value, each as a long and a string.
 */
using System.Windows.Forms;

namespace hanbai200
{
    public partial class SummaryForm : Form
    {
        public struct ymd_chusyutu
        {
            public static long st_ymd;
            public static long en_ymd;
            public static string st_h_ymd;
            public static string en_h_ymd;
        }

    }
}
