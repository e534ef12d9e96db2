/*
 * Acts as the MDI parent window: on load it shows the info screen and, when clfun.g_posdis.use is
 * 1, also opens a posdis window. Heading labels share one set of handlers. Each label's Tag both
 * selects the child screen and completes the names of its normal and hover image resources.
 * Switching screens closes every open MDI child, stores a screen number in clfun.g_kihon.gamenno
 * and shows the new child inside this window. Closing the form runs clfun.バックアップ処理 unless
 * flg_backup is nonzero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class main : Form
    {
        public main()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------
        // ロード時
        //--------------------------------------------------------------
        private void main_Load(object sender, EventArgs e)
        {
            //インフォ画面
            画面表示("info");

            //POSカスタマディスプレイ
            if (clfun.g_posdis.use == 1)
            {
                // No MdiParent is set, so the display opens as its own top-level window beside the
                // main one.
                posdis pd = new posdis();
                pd.Show();
            }
        }

        private void トップ見出_Click(object sender, EventArgs e)
        {
            // A label with no Tag converts to an empty string, which falls to the default case and
            // shows the info screen.
            画面表示(Convert.ToString(((Label)sender).Tag));
        }

        //--------------------------------------------------------------
        // 表示中の画面を閉じて、選んだメイン画面を開く
        //--------------------------------------------------------------
        private void 画面表示(string get_tag)
        {
            // Closing here raises main_FormClosing, so the backup rule also applies when the end
            // heading is clicked.
            if (get_tag == "end")
            {
                this.Close();
                return;
            }
            // Every child is closed first, so only one screen is open inside the parent at a time.
            foreach (Form fm in this.MdiChildren)
            {
                fm.Close();
            }
            Form frm;
            switch (get_tag)
            {
                case "uriage":
                    clfun.g_kihon.gamenno = 100;
                    frm = new uriage();
                    break;
                case "siire":
                    clfun.g_kihon.gamenno = 200;
                    frm = new siire();
                    break;
                case "zaiko":
                    clfun.g_kihon.gamenno = 300;
                    frm = new StockForm();
                    break;
                case "pos":
                    clfun.g_kihon.gamenno = 400;
                    frm = new PosForm();
                    break;
                case "point":
                    clfun.g_kihon.gamenno = 500;
                    frm = new pointmain();
                    break;
                default:
                    // Any unmatched tag, including an empty one, resets the screen number to 0 and
                    // opens info.
                    clfun.g_kihon.gamenno = 0;
                    frm = new info();
                    break;
            }
            // MdiParent is set before Show, so the child opens inside this window.
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Hover looks up the resource named top_midasi_midori_ plus the Tag; a name with no
        /// resource yields null, which leaves the label without an image.
        /// </summary>
        private void トップ見出_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = (Image)Properties.Resources.ResourceManager.GetObject("top_midasi_midori_" + Convert.ToString(((Label)sender).Tag));
        }

        private void トップ見出_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = (Image)Properties.Resources.ResourceManager.GetObject("top_midasi_" + Convert.ToString(((Label)sender).Tag));
        }

        //サンプルソフトのホームページ（起動時のバージョン違いのメッセージ）
        private void top_zaldalia_Click(object sender, EventArgs e)
        {
            // Opens the site through the shell's default handler for the address.
            System.Diagnostics.Process.Start("http://www.sample-soft.example");
        }

        //--------------------------------------------------------------
        // 終了時：バックアップ（バージョンアップ時などで flg_backup が 1 の時はしない）
        //--------------------------------------------------------------
        private void main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the value 0 runs the backup; any other value skips it.
            if (clfun.g_kihon.flg_backup == 0)
            {
                clfun.バックアップ処理();
            }
        }
    }
}
