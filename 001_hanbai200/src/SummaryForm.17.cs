using System.Windows.Forms;

namespace hanbai200
{
    public partial class SummaryForm : Form
    {
        /// <summary>
        /// Only static fields, so the chosen dates are shared program-wide.
        /// </summary>
        public struct ymd_chusyutu
        {
            public static long StartDate;
            public static long EndDate;
            public static string StartDateText;
            public static string EndDateText;
        }

    }
}
