/*
 * Disposes the designer component container, when present, before the base form releases its own
 * resources.
 */
using System.Windows.Forms;

namespace hanbai200
{
    public partial class ent_point : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
