/*
 * Borderless, topmost, centred form showing a fixed backup wait message.
 */
using System;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class bk_msg : Form
    {
        public bk_msg()
        {
            // Applies all layout and text from the designer partial.
            InitializeComponent();
        }
    }
}
