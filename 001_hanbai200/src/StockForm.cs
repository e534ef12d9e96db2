using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    // 在庫メニュー (画面NO 300)
    public partial class StockForm : Form
    {
        const string 試用期間切れ = "在庫管理の機能はお試し期間が過ぎたのでご利用いただけません。" + "\r" +
                    "\r画面左下の『ライセンス』からお申し込みください";

        public StockForm()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------
        // ロード時
        //--------------------------------------------------------------
        private void StockForm_Load(object sender, EventArgs e)
        {
            //画面NOの登録
            clfun.g_kihon.gamenno = 300;

            //最大化
            WindowState = FormWindowState.Maximized;

            //画面表示取得
            clfun.画面表示取得(Convert.ToString(clfun.g_kihon.gamenno));

            clfun.消費税確認after処理();
        }

        private void ボタンクリック処理_Click(object sender, EventArgs e)
        {
            clfun.消費税確認after処理();
            //試用期間切れ,終了ボタン以外
            if (clfun.TaxRoundingSettings.tax_hasu[3] == 0 && Convert.ToString(((PictureBox)sender).Name) != "bt_end")
            {
                MessageBox.Show(試用期間切れ);
                return;
            }

            // The screen number is set before the form is built, since its Load switches on it.
            Form rfrmX;
            switch (Convert.ToString(((PictureBox)sender).Name))
            {
                case "bt_ent_zaiko":        // 在庫入力 (入庫/出庫/販促/廃棄/棚卸)
                    clfun.g_kihon.gamenno = 301;
                    rfrmX = new ent_zaiko();
                    break;
                case "bt_ent_ikatu_zaiko":  // 在庫一括処理
                    clfun.g_kihon.gamenno = 303;
                    rfrmX = new ent_ikatu_zaiko();
                    break;
                case "bt_end":
                    clfun.g_kihon.gamenno = 0;
                    rfrmX = new info();
                    break;
                default:
                    return;
            }
            // Takes this.MdiParent before Close, since a modeless form is disposed once it closes.
            rfrmX.MdiParent = this.MdiParent;
            this.Close();
            rfrmX.Show();
        }

        //----------------------------------------------------------------
        // 入力処理 ボタン見出表示処理 (Tag = 通常画像, _aka画像)
        //----------------------------------------------------------------
        private void ボタン見出表示処理出(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = ((Image[])((PictureBox)sender).Tag)[0];
            //操作説明表示
            lab_komento.Text = "";
        }

        private void ボタン見出表示処理入(object sender, EventArgs e)
        {
            //操作説明表示
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((PictureBox)sender).Name);
            ((PictureBox)sender).Image = ((Image[])((PictureBox)sender).Tag)[1];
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
        //----------------------------------------------------------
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
            if (clfun.TaxRoundingSettings.tax_hasu[3] == 0 && Convert.ToString(((Label)sender).Tag) != "lic")
            {
                MessageBox.Show(試用期間切れ);
                return;
            }
            clfun.フォームオープン処理(Convert.ToString(((Label)sender).Tag));
        }

        //----------------------------------------------------------
        // 帳票処理 (Tag = 画面NO)
        //----------------------------------------------------------
        private void トップ_帳票クリック_Click(object sender, EventArgs e)
        {
            //試用期間切れ
            if (clfun.TaxRoundingSettings.tax_hasu[3] == 0)
            {
                MessageBox.Show(試用期間切れ);
                return;
            }

            //画面NOの登録
            clfun.g_kihon.gamenno = Convert.ToInt16(clfun.Val(((Label)sender).Tag));

            SummaryForm rfrmX = new SummaryForm();
            rfrmX.MdiParent = this.MdiParent;
            this.Close();
            rfrmX.Show();
        }
    }
}
