/*
 * Static fields that all mst_syouhin forms share, instead of each form keeping its own copy.
 */
using System.Windows.Forms;

namespace hanbai200
{
    public partial class mst_syouhin : Form
    {
        public static string hachu_set_syoucd = "";

        public struct mst_atai
        {
            public static int tax_ritu = 0;
            public static int tax_kubun = 0;
            /// <summary>
            /// Stock alone starts at 1; the other fields start at 0.
            /// </summary>
            public static int Stock = 1;
            public static int point = 0;
            public static int set_syouhin = 0;
        }

    }
}
