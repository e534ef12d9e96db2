using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    /// <summary>
    /// Gift-voucher (商品券) printing (screen 502, and from the POS screen). The count starts from
    /// clfun.point.商品券印字_発行枚数; title, comments and face value come from the point settings,
    /// and the expiry from ReceiveFileHelper.ポイント有効期限計算 (設定 0 = 表示しない).
    /// </summary>
    public partial class pointprint : Form
    {
        // 印刷済み枚数（ページをまたいで数える）
        private int 印字済枚数 = 0;

        public pointprint()
        {
            InitializeComponent();
        }

        private void pointprint_Load(object sender, EventArgs e)
        {
            txt_maisu.Text = Convert.ToString(clfun.point.商品券印字_発行枚数);
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            int maisu = (int)Convert.ToDecimal(clfun.Val(txt_maisu.Text));
            if (maisu <= 0)
            {
                MessageBox.Show("発行枚数を入力してください。", "商品券印刷", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            clfun.point.商品券印字_発行枚数 = maisu;
            clfun.point.商品券有効期限表示日 = "";
            if (clfun.point.set_商品券有効期限ON != 0)
            {
                clfun.point.商品券有効期限表示日 = ReceiveFileHelper.ポイント有効期限計算(clfun.datehtos(clfun.date_now()));
            }
            印字済枚数 = 0;
            pd.PrintController = new System.Drawing.Printing.StandardPrintController();
            pd.Print();
            this.Close();
        }

        private void bt_end_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 一枚ごとに枠を描き、ページに入るだけ縦に並べる
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font f_title = new Font("MS UI Gothic", 20F, FontStyle.Bold);
            Font f_kin = new Font("MS UI Gothic", 24F, FontStyle.Bold);
            Font f_msg = new Font("MS UI Gothic", 11F);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            float x = e.MarginBounds.Left;
            float w = e.MarginBounds.Width;
            float y = e.MarginBounds.Top;
            const float h = 300;

            while (印字済枚数 < clfun.point.商品券印字_発行枚数 && (y + h <= e.MarginBounds.Bottom || y == e.MarginBounds.Top))
            {
                e.Graphics.DrawRectangle(Pens.Black, x, y, w, h);
                e.Graphics.DrawString(clfun.point.set_商品券タイトル, f_title, Brushes.Black, new RectangleF(x, y + 20, w, 40), sf);
                e.Graphics.DrawString("￥" + string.Format("{0:#,0}", clfun.point.set_商品券発行額) + "－", f_kin, Brushes.Black, new RectangleF(x, y + 75, w, 50), sf);
                e.Graphics.DrawString(clfun.point.set_商品券コメント1, f_msg, Brushes.Black, new RectangleF(x, y + 150, w, 25), sf);
                e.Graphics.DrawString(clfun.point.set_商品券コメント2, f_msg, Brushes.Black, new RectangleF(x, y + 175, w, 25), sf);
                e.Graphics.DrawString(clfun.point.set_商品券コメント3, f_msg, Brushes.Black, new RectangleF(x, y + 200, w, 25), sf);
                if (clfun.point.商品券有効期限表示日 != "")
                {
                    e.Graphics.DrawString("有効期限：" + clfun.point.商品券有効期限表示日, f_msg, Brushes.Black, new RectangleF(x, y + 250, w, 25), sf);
                }
                印字済枚数++;
                y += h + 20;
            }
            e.HasMorePages = 印字済枚数 < clfun.point.商品券印字_発行枚数;
        }
    }
}
