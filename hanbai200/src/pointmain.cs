/*
 * Menu screen for point management. On load it records screen number 500 in clfun.g_kihon.gamenno,
 * maximizes itself and shows a warning label while the point feature setting is 0. Clicks are
 * routed by control Name or Tag: the buttons open point entry, the voucher print dialog or the
 * info form; master labels pass their Tag to clfun.フォームオープン処理; report labels store their Tag as
 * the screen number and open SummaryForm. Each click path first checks
 * clfun.TaxRoundingSettings.tax_hasu[5] and, when it is 0, shows a message and stops, except for
 * the end button and the license label. Hover handlers swap images or fonts and put help text for
 * the current gamenno into lab_komento, then clear it on leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class pointmain : Form
    {
        public pointmain()
        {
            InitializeComponent();
        }


        //--------------------------------------------------------------
        // ロード時
        //--------------------------------------------------------------
        private void pointmain_Load(object sender, EventArgs e)
        {
            //画面NOの登録
            clfun.g_kihon.gamenno = 500;

            //最大化
            WindowState = FormWindowState.Maximized;

            //画面表示取得
            clfun.画面表示取得(Convert.ToString(clfun.g_kihon.gamenno));

            clfun.消費税確認after処理();
            // A setting of 0 shows the warning; any other value hides it.
            if(clfun.point.set_ポイント機能 == 0)
            {
                lab_pointmsg.Visible = true;
            }
            else
            {
                lab_pointmsg.Visible = false;
            }
        }

        private void ボタンクリック処理_Click(object sender, EventArgs e)
        {
            clfun.消費税確認after処理();
            // The Name check keeps bt_end working when tax_hasu[5] is 0, so the user can still
            // leave this screen. The cast assumes only PictureBox controls are wired to this
            // handler.
            if (clfun.TaxRoundingSettings.tax_hasu[5] == 0 && Convert.ToString(((PictureBox)sender).Name)!= "bt_end")
            {
                MessageBox.Show("ポイント管理の機能はお試し期間が過ぎたのでご利用いただけません。" + "\r" +
                    "\r画面左下の『ライセンス』からお申し込みください");
                return;
            }


            // Only bt_ent_point breaks out of the switch. The other two cases return, so the code
            // after the switch opens point entry for that button alone.
            switch (Convert.ToString(((PictureBox)sender).Name))
            {
                case "bt_ent_point":
                    //画面NOの登録
                    clfun.g_kihon.gamenno = 501;
                    break;

                case "bt_ent_syouhinken":
                    //画面NOの登録
                    clfun.g_kihon.gamenno = 502;
                    //初期化しないと前回値が残っている
                    clfun.point.商品券印字_発行枚数 = 0;
                    // Shown modally, so this menu stays open underneath, unlike the other
                    // branches, which close it.
                    pointprint rfrmK = new pointprint();
                    rfrmK.ShowDialog();
                    // 閉じたら破棄する（Mono ではファイナライザーでの破棄がプログラムを終了させる）
                    rfrmK.Dispose();
                    return;

                case "bt_end":
                    //画面NOの登録
                    clfun.g_kihon.gamenno = 0;

                    // The new form is created and given this form's MdiParent before Close, so it
                    // opens inside the same MDI container.
                    info Frm1X = new info();
                    Frm1X.MdiParent = this.MdiParent;
                    this.Close();
                    Frm1X.Show();
                    return;
            }

            // Also reached by any button wired to this handler whose Name has no case, since it
            // falls through the switch.
            ent_point rfrmX = new ent_point();
            rfrmX.MdiParent = this.MdiParent;
            this.Close();
            rfrmX.Show();
        }

        //----------------------------------------------------------------
        // 入力処理 ボタン見出表示処理
        //----------------------------------------------------------------
        private void ボタン見出表示処理出(object sender, EventArgs e)
        {
            // Puts back the normal image. A Name with no case only clears the help text.
            switch (Convert.ToString(((PictureBox)sender).Name))
            {
                case "bt_end":
                    bt_end.Image = global::hanbai200.Properties.Resources.midasi_end_end;
                    break;

                case "bt_ent_point":
                    bt_ent_point.Image = global::hanbai200.Properties.Resources.midasi_point_kan;
                    break;

                case "bt_ent_syouhinken":
                    bt_ent_syouhinken.Image = global::hanbai200.Properties.Resources.midasi_syouhin_pri;
                    break;

            }
            //操作説明表示
            lab_komento.Text = "";
        }

        private void ボタン見出表示処理入(object sender, EventArgs e)
        {
            //操作説明表示
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((PictureBox)sender).Name);

            // Switches to the image whose resource name ends in "_aka". Together with the leave
            // handler, this gives the hover effect.
            switch (Convert.ToString(((PictureBox)sender).Name))
            {
                case "bt_end":
                    bt_end.Image = global::hanbai200.Properties.Resources.midasi_end_end_aka;
                    break;

                case "bt_ent_point":
                    bt_ent_point.Image = global::hanbai200.Properties.Resources.midasi_point_kan_aka;
                    break;

                case "bt_ent_syouhinken":
                    bt_ent_syouhinken.Image = global::hanbai200.Properties.Resources.midasi_syouhin_pri_aka;
                    break;

            }
        }

        //---------------------------------------------------------
        // 頭文字 見出ラベル 入った時
        //---------------------------------------------------------
        private void トップ文字見出ラベル_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Font = new Font("MS UI Gothic", ((Label)sender).Font.Size,
                                            FontStyle.Underline, GraphicsUnit.Point, ((Byte)(128)));

            ((Label)sender).ForeColor = Color.Red;

            //操作説明表示
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((Label)sender).Name);
        }

        //----------------------------------------------------------
        // 頭文字 見出ラベル 抜けた時
        //-------------------=--------------------------------------
        private void トップ文字見出ラベル_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Font = new Font("MS UI Gothic", ((Label)sender).Font.Size,
                                            FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));

            ((Label)sender).ForeColor = Color.Black;
            //操作説明表示
            lab_komento.Text = "";
        }

        //----------------------------------------------------------
        // 頭文字マスター見出ラベル Click
        //----------------------------------------------------------
        private void トップ文字見出マスターラベル_Click(object sender, EventArgs e)
        {
            //試用期間切れ,ライセンスラベル以外
            if ((clfun.TaxRoundingSettings.tax_hasu[5] == 0 && Convert.ToString(((Label)sender).Tag) != "lic"))
            {
                MessageBox.Show("ポイント管理の機能はお試し期間が過ぎたのでご利用いただけません。" + "\r" +
                    "\r画面左下の『ライセンス』からお申し込みください");
                return;
            }

            // The Tag text, for example "point_set" or "kokyaku", is passed unchanged. "lic" is
            // the one Tag allowed through when the check above blocks the others.
            clfun.フォームオープン処理(Convert.ToString(((Label)sender).Tag));
        }


        //----------------------------------------------------------
        // 帳票処理
        //----------------------------------------------------------
        private void トップ_帳票クリック_Click(object sender, EventArgs e)
        {
            // The Tag is converted to a number, so "5001" gives 5001. Labels tagged "0" give 0 and
            // do nothing.
            int i8no = Convert.ToInt16(clfun.Val(((Label)sender).Tag));
            if (i8no == 0)
            {
                return;
            }

            //試用期間切れ
            if (clfun.TaxRoundingSettings.tax_hasu[5] == 0)
            {
                MessageBox.Show("ポイント管理の機能はお試し期間が過ぎたのでご利用いただけません。" + "\r" +
                    "\r画面左下の『ライセンス』からお申し込みください");
                return;
            }


            //画面NOの登録
            clfun.g_kihon.gamenno = i8no;
           
            // SummaryForm is opened after gamenno has been set to the report number. That value is
            // the only thing this handler passes on to it.
            SummaryForm rfrmX = new SummaryForm();
            rfrmX.MdiParent = this.MdiParent;
            this.Close();
            rfrmX.Show();
        }

        private void pointmain_MouseEnter(object sender, EventArgs e)
        {
            // Checked again whenever the mouse enters the form, so the warning follows the
            // setting's current value, not only its value at load.
            if (clfun.point.set_ポイント機能 == 0)
            {
                lab_pointmsg.Visible = true;
            }
            else
            {
                lab_pointmsg.Visible = false;
            }
        }


    }
}
