/*
 * The constructor only builds the designer controls; all other setup happens in the Load handler.
 */
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    public partial class ent_point : Form
    {
        public ent_point()
        {
            InitializeComponent();
        }
    }
}
