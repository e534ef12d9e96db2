/*
 * Prints the requested number of gift vouchers on the default PrintDocument. The count is read
 * from the text box and written back to clfun.point. The expiry text is worked out once before
 * printing. pd_PrintPage then stacks as many framed vouchers as fit on each page. The form-level
 * counter 印字済枚数 carries progress from one page to the next until the count is reached.
 */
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
            // The decimal from clfun.Val is truncated toward zero by the int cast, so any result
            // below 1 is rejected. The designer's MaxLength of 3 keeps the count at 999 or less.
            int maisu = (int)Convert.ToDecimal(clfun.Val(txt_maisu.Text));
            if (maisu <= 0)
            {
                MessageBox.Show("発行枚数を入力してください。", "商品券印刷", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Stored so the next Load shows this count. pd_PrintPage also reads its stop condition
            // from this field.
            clfun.point.商品券印字_発行枚数 = maisu;
            // Cleared first, so that when the expiry setting is 0 no expiry line is printed.
            clfun.point.商品券有効期限表示日 = "";
            if (clfun.point.set_商品券有効期限ON != 0)
            {
                clfun.point.商品券有効期限表示日 = ReceiveFileHelper.ポイント有効期限計算(clfun.datehtos(clfun.date_now()));
            }
            // Must be reset before Print, because each page continues from this counter.
            印字済枚数 = 0;
            // StandardPrintController prints without the progress dialog that a PrintDocument
            // shows by default.
            pd.PrintController = new System.Drawing.Printing.StandardPrintController();
            pd.Print();
            this.Close();
        }

        private void bt_end_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 一枚ごとに枠を描き、ページに入るだけ縦に並べる（位置はポイント単位）
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Point;
            Font f_title = new Font("MS UI Gothic", 20F, FontStyle.Bold);
            Font f_kin = new Font("MS UI Gothic", 24F, FontStyle.Bold);
            Font f_msg = new Font("MS UI Gothic", 11F);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            // MarginBounds は 1/100 インチ
            float x = e.MarginBounds.Left * 0.72F;
            // All positions are in points: hundredths of an inch times 0.72 (72 points per inch).
            // Example: a 100 margin gives 72 pt.
            float w = e.MarginBounds.Width * 0.72F;
            float y = e.MarginBounds.Top * 0.72F;
            float bottom = e.MarginBounds.Bottom * 0.72F;
            // Each voucher is 210 pt tall, and the gap added after each is 14 pt, so vouchers
            // repeat every 224 pt. With 700 pt between top and bottom, vouchers start at 0, 224
            // and 448 (448+210=658 fits), but not at 672, so 3 fit per page.
            const float h = 210;

            // The y == top test always lets the first voucher on a page print, even when 210 pt is
            // taller than the printable area. Without it such a page would print nothing while
            // HasMorePages stayed true.
            while (印字済枚数 < clfun.point.商品券印字_発行枚数 && (y + h <= bottom || y == e.MarginBounds.Top * 0.72F))
            {
                g.DrawRectangle(Pens.Black, x, y, w, h);
                g.DrawString(clfun.point.set_商品券タイトル, f_title, Brushes.Black, new RectangleF(x, y + 14, w, 30), sf);
                // "{0:#,0}" adds thousands separators, so 10000 prints as ￥10,000－.
                g.DrawString("￥" + string.Format("{0:#,0}", clfun.point.set_商品券発行額) + "－", f_kin, Brushes.Black, new RectangleF(x, y + 54, w, 36), sf);
                g.DrawString(clfun.point.set_商品券コメント1, f_msg, Brushes.Black, new RectangleF(x, y + 110, w, 18), sf);
                g.DrawString(clfun.point.set_商品券コメント2, f_msg, Brushes.Black, new RectangleF(x, y + 128, w, 18), sf);
                g.DrawString(clfun.point.set_商品券コメント3, f_msg, Brushes.Black, new RectangleF(x, y + 146, w, 18), sf);
                if (clfun.point.商品券有効期限表示日 != "")
                {
                    g.DrawString("有効期限：" + clfun.point.商品券有効期限表示日, f_msg, Brushes.Black, new RectangleF(x, y + 176, w, 18), sf);
                }
                印字済枚数++;
                y += h + 14;
            }
            // While vouchers remain, the PrintDocument raises PrintPage again and drawing resumes
            // from the saved counter.
            e.HasMorePages = 印字済枚数 < clfun.point.商品券印字_発行枚数;
        }
    }
}
