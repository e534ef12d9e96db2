/*
 * Event handlers for the POS entry form, covering five areas: print options, receipt printing,
 * slip placeholder text, payment entry and the "other" menu. Check boxes and margin text boxes
 * write their values to the "losystem" settings through clfun.f_dwrite. A receipt click picks an
 * A5 or 80mm route from set_pri_den and loads customer and office master data while setcn is open.
 * It then adjusts print_margin and calls printDocument.Print; during that call set_pri_den is
 * prefixed with "1", and the 80mm page handler reads that value. 印刷表示変数 turns a 【%…%】 token into
 * text from the slip rows, slip totals, kodata, jigyodata or setrs_print, and wraps it in prefix
 * and suffix text. The payment boxes fill sonota_siharai.金額, and F12 rebuilds the payment rows
 * from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    public partial class ent_pos : Form
    {
        /// <summary>
        /// 伝票印刷機能が押されたときを捉える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 伝票印字対象チェック_CheckedChanged(object sender, EventArgs e)
        {
            // Any non-empty Tag makes the handler return before saving, so Checked can be changed
            // while a Tag is set without writing the setting.
            if (System.Convert.ToString(((CheckBox)sender).Tag) != "" && System.Convert.ToString(((CheckBox)sender).Tag) != null)
            {
                return;

            }


            string cf_get = "";
            // Only these four check box names map to a settings key; the same handler serves all
            // four boxes.
            switch (System.Convert.ToString(((CheckBox)sender).Name))
            {
                case "chk_hon": cf_get = "pri_posden_ck_hon"; break;
                case "chk_hikae": cf_get = "pri_posden_ck_hikae"; break;
                case "chk_sei": cf_get = "pri_posden_ck_seikyu"; break;
                case "chk_jyu": cf_get = "pri_posden_ck_jyuchu"; break;
            }

            // Checked becomes the text "True" or "False", so an unchecked box stores "0" and a
            // checked one stores "1".
            if (System.Convert.ToString(((CheckBox)sender).Checked) == "False")
            { clfun.f_dwrite("losystem", cf_get, "0"); }
            else
            { clfun.f_dwrite("losystem", cf_get, "1"); }

        }
        /// <summary>
        /// 領収書印刷処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 領収書印字クリック処理(object sender, EventArgs e)
        {

            //領収書処理
            switch (set_pri_den)
            {
                // "000" and "001" take the A5 route and "002" and "003" take the 80mm route; any
                // other value matches no case and nothing is printed.
                case "000":
                case "001":
                    //8.5×5.5
                    領収書印字_A5タイプ_Click(sender, e);
                    return;

                case "002":
                case "003":
                    //80mm
                    領収書印字_8058タイプ_Click(sender, e);
                    return;
            }




        }
        #region 領収書印刷（8058タイプ）
        /// <summary>
        /// 領収書印刷（8058タイプ）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 領収書印字_8058タイプ_Click(object sender, EventArgs e)
        {
            // The setting is saved here and restored after Print. While printing, "003" becomes
            // "1003", which 印刷処理_領収書8058レシートTM884型 tests to pick its compact rows; "002" becomes
            // "1002" and keeps the default rows. If an exception leaves the method before its last
            // line, the prefixed value stays in place.
            string kihon_set = set_pri_den;

            set_pri_den = "1" + set_pri_den;

            // The connection is opened only around the two master lookups and closed before
            // anything is printed.
            setcn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);


            顧客マスター取得(ryousyu_atai.顧客番号);
            // The office lookup is given kodata[67], so this call has to stay after the customer
            // lookup if that lookup is what fills kodata.
            事業所マスター取得(kodata[67]);
            setcn.Close();

           

            //取引先マスターからマスター情報を読み込む
            if (ryousyu_atai.正式顧客名 != kodata[6])
            {
                // If the receipt's 正式顧客名 differs from kodata[6], the name typed for the receipt
                // (顧客名) is printed as it stands.
                ryousyu_atai.正式顧客名 = ryousyu_atai.顧客名;
            }
            else
            {
                // If it matches kodata[6], the text in kodata[8] is printed instead.
                ryousyu_atai.正式顧客名 = kodata[8];
                if (ryousyu_atai.顧客番号 == sonota_set.その他顧客番号 && ryousyu_atai.顧客名 == sonota_set.その他顧客名)
                {
                    // The catch-all customer, matched on both number and name, gets a blank name
                    // on the receipt.
                    ryousyu_atai.正式顧客名 = "";
                }
            }



            // The receipt goes to the printer chosen in cb_printer_hon. StandardPrintController
            // prints without the progress dialog that PrintDocument shows by default.
            string set_tyouhyou = System.Convert.ToString(cb_printer_hon.SelectedItem);
            printDocument.PrinterSettings.PrinterName = set_tyouhyou;
            printDocument.PrintController = new System.Drawing.Printing.StandardPrintController();
            //用紙を変更する
            System.Drawing.Printing.PaperSize before_ps = printDocument.DefaultPageSettings.PaperSize;

            //用紙設定
            //レシートは何で設定しても受け付けない（グレーアウト）ので、新規用紙を追加する
            printDocument.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("80regryou", 315, 600);
            // PaperSize sizes are in hundredths of an inch, so 315 x 600 is about 80 mm x 152 mm.
            // Landscape swaps the two sides when the page is laid out.
            printDocument.DefaultPageSettings.Landscape = true;
            printDocument.DefaultPageSettings.PaperSize.RawKind = 256;//カスタム用紙指定

            // The margin lines below add to whatever print_margin holds after this call, so they
            // must follow it.
            print_共通初期設定();


            // clfun.Val reads the number typed in each margin box. The tu pair is the slip offset
            // and the ryou pair is the receipt offset.
            double mag_den_tu_x = System.Convert.ToDouble(clfun.Val(txt_mag_den_tu_x.Text));
            double mag_den_tu_y = System.Convert.ToDouble(clfun.Val(txt_mag_den_tu_y.Text));

            double mag_den_ryou_x = System.Convert.ToDouble(clfun.Val(txt_mag_den_ryou_x.Text));
            double mag_den_ryou_y = System.Convert.ToDouble(clfun.Val(txt_mag_den_ryou_y.Text));

            //ここから上が本来の設定用　ここから下が領収書用の追加分

            print_margin[0, 0] = print_margin[0, 0] + mag_den_tu_y - mag_den_ryou_y;//印刷上の設定
            // The slip offset is added and the receipt offset taken away. With tu_y 3 and ryou_y
            // 1, the top margin grows by 2; with tu_x 0 and ryou_x 2, the left margin shrinks by
            // 2.
            print_margin[0, 2] = print_margin[0, 2] + mag_den_tu_x - mag_den_ryou_x;//印刷上の設定（左端）




            // Print returns only after the page events have run, so the paper size and set_pri_den
            // can be restored on the next lines.
            printDocument.Print();

            // The paper size saved before the custom 80 mm size was set goes back into
            // DefaultPageSettings.
            printDocument.DefaultPageSettings.PaperSize = before_ps;//印刷用紙をもとに戻す
            set_pri_den = kihon_set;
        }
        #endregion
        #region 領収書印刷（A5のタイプ）
        /// <summary>
        /// 領収書印刷（A5のタイプ）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 領収書印字_A5タイプ_Click(object sender, EventArgs e)
        {
            // This follows the same steps as the 80mm route: the "1" prefix, the master lookups,
            // the name choice and the margin adjustment. It differs only in how the paper is set.
            string kihon_set = set_pri_den;

            set_pri_den = "1" + set_pri_den;

            setcn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            顧客マスター取得(ryousyu_atai.顧客番号);

            事業所マスター取得(kodata[67]);
            setcn.Close();



            //取引先マスターからマスター情報を読み込む
            if (ryousyu_atai.正式顧客名 != kodata[6])
            {
                // The name typed for the receipt is used when the stored formal name differs from
                // kodata[6].
                ryousyu_atai.正式顧客名 = ryousyu_atai.顧客名;
            }
            else
            {
                // When it matches, kodata[8] is used, and the catch-all customer is blanked below.
                ryousyu_atai.正式顧客名 = kodata[8];
                if (ryousyu_atai.顧客番号 == sonota_set.その他顧客番号 && ryousyu_atai.顧客名 == sonota_set.その他顧客名)
                {
                    ryousyu_atai.正式顧客名 = "";
                }

            }


            // The same printer combo box and dialog-free print controller as the 80mm route are
            // used.
            string set_tyouhyou = System.Convert.ToString(cb_printer_hon.SelectedItem);
            printDocument.PrinterSettings.PrinterName = set_tyouhyou;
            printDocument.PrintController = new System.Drawing.Printing.StandardPrintController();


            // Paper is set through 用紙設定処理 rather than by building a custom PaperSize. The previous
            // paper size is not saved or restored on this route.
            用紙設定処理("A5", "yoko");




            // The margin changes below assume that this call has already set print_margin.
            print_共通初期設定();




            double mag_den_tu_x = System.Convert.ToDouble(clfun.Val(txt_mag_den_tu_x.Text));
            double mag_den_tu_y = System.Convert.ToDouble(clfun.Val(txt_mag_den_tu_y.Text));

            double mag_den_ryou_y = System.Convert.ToDouble(clfun.Val(txt_mag_den_ryou_y.Text));
            double mag_den_ryou_x = System.Convert.ToDouble(clfun.Val(txt_mag_den_ryou_x.Text));


            //ここから上が本来の設定用　ここから下が領収書用の追加分

            print_margin[0, 0] = print_margin[0, 0] + mag_den_tu_y - mag_den_ryou_y;//印刷上の設定（上端）
            // The same worked example applies here: top and left margins change by the slip offset
            // minus the receipt offset.
            print_margin[0, 2] = print_margin[0, 2] + mag_den_tu_x - mag_den_ryou_x;//印刷上の設定（左端）




            printDocument.Print();
            // The prefixed value such as "1001" is replaced by the saved "001".
            set_pri_den = kihon_set;//印刷設定データを元に戻す
        }
        #endregion
        #region 領収書印刷（80mmレシートTM884型）
        /// <summary>
        /// 領収書印刷（80mmレシートTM884型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 印刷処理_領収書8058レシートTM884型(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            // f_size and f_size_otn are passed in the same argument slot as the row values njo_y
            // and jigyo1_y, so here they act as the rows for the title and the customer name.
            double f_size = 1;//文字倍率 1000%

            double f_size_otn = 12;//御名前 2倍
            // kin_y and tsuki_y are also the y positions of the two horizontal rules drawn below.
            double kin_y = 20;//金額の列
            double tsuki_y = 35;//ポイントの列
            double njo_y = 25;//領収文言の行
            double jigyo1_y = 37;//事業所名
            double jigyo2_y = 45;//事業所住所の１行目
            double jigyo3_y = 49;//事業所住所の２行目
            double jigyo4_y = 53;//事業所TEL,FAXの行
            double jigyo5_y = 57;//TEL,FAXの行
            int jigyo_size = 11;//事業所情報の大きさ


            // This branch runs only when the 80mm click started from "003". Every row moves up,
            // for example the amount row from 25 to 22, and the office text shrinks from 11 to 9.
            if (set_pri_den == "1003")
            {
                kin_y = 20;//金額の列
                tsuki_y = 30;//ポイントの列
                njo_y = 22;//領収文言の行
                jigyo1_y = 31;//事業所名
                jigyo2_y = 38;//事業所住所の１行目
                jigyo3_y = 41;//事業所住所の２行目
                jigyo4_y = 44;//事業所TEL,FAXの行
                jigyo5_y = 47;//TEL,FAXの行
                jigyo_size = 9;//事業所情報の大きさ
            }
            // All four office lines start at this x position, in both the default and the compact
            // layout.
            double jigyost_x = 60;//事業所情報文字開始X

            // PageUnit is set on the event's Graphics, which the helpers receive through e, so
            // drawing on it uses millimetres.
            System.Drawing.Graphics g = e.Graphics;
            //mmを指定する
            g.PageUnit = GraphicsUnit.Millimeter;

            //上部の横線A
            print_印刷実行_ライン(30, kin_y, 200, kin_y, 0, "Black", 1, sender, e);
            //2つ目の線
            print_印刷実行_ライン(30, tsuki_y, 200, tsuki_y, 0, "Black", 1, sender, e);

            // Title and name rows come from f_size (1) and f_size_otn (12), and the 1003 branch
            // does not change them.
            print_印刷実行_文字("領　収　書", 100, 150, f_size, "L", 20, "Black", sender, e);
            print_印刷実行_文字(ryousyu_atai.正式顧客名, 50, 119, f_size_otn, "L", 18, "Black", sender, e);
            print_印刷実行_文字("様", 150, 160, f_size_otn, "L", 18, "Black", sender, e);
            // The amount is printed between "￥ " and " - ", on the row held in njo_y.
            print_印刷実行_文字("￥ " + ryousyu_atai.金額 + " - ", 70, 150, njo_y, "L", 20, "Black", sender, e);
            print_印刷実行_文字("上記の通り領収いたしました", 50, 150, jigyo1_y, "L", 11, "Black", sender, e);
            // In jigyodata, index 2 is the office name, 4 and 6 the postcode and first address
            // line, 7 the second line, and 8 and 9 the phone and fax. These match the 【%J…%】
            // tokens in 印刷表示変数.
            print_印刷実行_文字(jigyodata[2], jigyost_x, 130, jigyo2_y, "L", jigyo_size, "Black", sender, e);
            print_印刷実行_文字("〒" + jigyodata[4] + "　" + jigyodata[6], jigyost_x, 170, jigyo3_y, "L", jigyo_size, "Black", sender, e);
            print_印刷実行_文字(jigyodata[7], jigyost_x, 170, jigyo4_y, "L", jigyo_size, "Black", sender, e);
            print_印刷実行_文字("TEL " + jigyodata[8] + " FAX " + jigyodata[9], jigyost_x, 160, jigyo5_y, "L", jigyo_size, "Black", sender, e);
            // The date and the receipt number sit at fixed rows 10 and 15, which the compact
            // layout does not move.
            print_印刷実行_文字(ryousyu_atai.日付, 161, 1005, 10, "L", 12, "Black", sender, e);
            print_印刷実行_文字("領収NO." + ryousyu_atai.売上番号, 161, 1005, 15, "L", 12, "Black", sender, e);

        }
        #endregion
        #region 領収書印刷（A5型）
        /// <summary>
        /// 領収書印刷（A5型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 印刷処理_領収書A5型(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            // As in the 80mm handler, f_size and f_size_otn fill the row argument, so the title is
            // drawn at row 25 and the name at row 40.
            double f_size = 25;//文字倍率 1000%

            double f_size_otn = 40;//御名前 2倍
            double kin_y = 50;//金額の列
            double tsuki_y = 70;//ポイントの列
            double njo_y = 55;//領収文言の行
            double jigyo1_y = 71;//事業所名
            double jigyo2_y = 80;//事業所住所の１行目
            double jigyo3_y = 85;//事業所住所の２行目
            double jigyo4_y = 90;//事業所TEL,FAXの行
            double jigyo5_y = 95;//TEL,FAXの行
            int jigyo_size = 12;//事業所情報の大きさ


            // Here this value is also the x position of the customer name, so the name and the
            // office lines are left-aligned together.
            double jigyost_x = 70;//事業所情報文字開始X

            // Millimetre units are set before any drawing, so every number in this handler is a
            // millimetre position.
            System.Drawing.Graphics g = e.Graphics;
            //mmを指定する
            g.PageUnit = GraphicsUnit.Millimeter;

            //上部の横線A
            print_印刷実行_ライン(50, kin_y, 150, kin_y, 0, "Black", 1, sender, e);
            //2つ目の線
            print_印刷実行_ライン(50, tsuki_y, 150, tsuki_y, 0, "Black", 1, sender, e);

            // The title is at x 60 on row 25; 様 is drawn at x 135 on the name row (40) after the
            // name that starts at x 70.
            print_印刷実行_文字("領　収　書", 60, 150, f_size, "L", 24, "Black", sender, e);
            print_印刷実行_文字("様", 135, 150, f_size_otn, "L", 20, "Black", sender, e);
            print_印刷実行_文字(ryousyu_atai.正式顧客名, jigyost_x, 134, f_size_otn, "L", 20, "Black", sender, e);
            // The amount and the closing sentence use rows 55 and 71, which fall between the rules
            // at 50 and 70 and just below the second one.
            print_印刷実行_文字("￥ " + ryousyu_atai.金額 + " - ", 80, 130, njo_y, "L", 24, "Black", sender, e);
            print_印刷実行_文字("上記の通り領収いたしました", 60, 130, jigyo1_y, "L", 11, "Black", sender, e);
            print_印刷実行_文字(jigyodata[2], jigyost_x, 200, jigyo2_y, "L", jigyo_size, "Black", sender, e);
            print_印刷実行_文字("〒" + jigyodata[4] + "　" + jigyodata[6], jigyost_x, 200, jigyo3_y, "L", jigyo_size, "Black", sender, e);
            print_印刷実行_文字(jigyodata[7], jigyost_x, 200, jigyo4_y, "L", jigyo_size, "Black", sender, e);
            print_印刷実行_文字("TEL " + jigyodata[8] + " FAX " + jigyodata[9], jigyost_x, 200, jigyo5_y, "L", jigyo_size, "Black", sender, e);
            // The date and the receipt number are at rows 20 and 25, above the first rule.
            print_印刷実行_文字(ryousyu_atai.日付, 140, 210, 20, "L", 12, "Black", sender, e);
            print_印刷実行_文字("領収NO." + ryousyu_atai.売上番号, 140, 210, 25, "L", 12, "Black", sender, e);

        }
        #endregion
        /// <summary>
        /// その他各種モード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_sonota_Click(object sender, EventArgs e)
        {
            // Focus goes to txt_sonota so that its KeyDown handler can turn the digits 0 to 2 into
            // the menu buttons.
            pl_sonota.Visible = true;
            tabmain.SelectedTab = tab_sonota;
            txt_sonota.Focus();
        }
        /// <summary>
        /// ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_sonota_00_Click(object sender, EventArgs e)
        {
            // The button is chosen by sender's Name, so txt_sonota_KeyDown can reuse this handler
            // by passing a button as sender.
            switch (System.Convert.ToString(((Button)sender).Name))
            {
                case "bt_sonota_00":
                    // bt_sonota_00 does nothing and only returns to the sales tab below.
                    break;
                case "bt_sonota_01":
                    // Routes to A5 or 80mm printing according to set_pri_den.
                    領収書印字クリック処理(sender, e);
                    break;
                //ポイント機能
                case "bt_sonota_02":
                    // With the point feature off, a message is shown and the switch ends; the code
                    // below still returns to the sales tab.
                    if (clfun.point.set_ポイント機能 == 0)
                    {
                        MessageBox.Show("ポイント機能を使用できるようにしてください。" + "\r\r" + "ポイント機能ライセンスをご購入後" + "\r" + "ポイント設定画面にて「ポイントを機能を使用する」にしてください。");
                        break;
                    }
                    // The issue count is reset to 0 before the dialog opens.
                    clfun.point.商品券印字_発行枚数 = 0;
                    pointprint p_print = new pointprint();
                    // ShowDialog blocks until the dialog closes, and the form is disposed straight
                    // after.
                    p_print.ShowDialog();
                    p_print.Dispose();
                    break;
                    
            }

            // Every branch, including a refused point request, ends back on the sales tab with
            // focus on posent.
            tabmain.SelectedTab = tab_uriage;
            posent.Focus();
        }





        //引数を設定
        private string 印刷表示変数(string get_hensu, int get_y, int get_loop_flg)
        {
            // Any token not matched below is returned as given, so literal text passes through
            // unchanged. get_y picks the row in the clfun.VoucherDetails arrays.
            string set_hensu = get_hensu;
            string zenbun1, zenbun2, ushiro1, ushiro2;

            switch (get_hensu)
            {
                case "【%行番号%】":
                    set_hensu = System.Convert.ToString(clfun.VoucherDetails.行番号[get_y]);
                    break;
                case "【%売買番号%】":
                    set_hensu = clfun.VoucherDetails.売買番号[get_y];
                    break;
                case "【%見積番号%】":
                    set_hensu = clfun.VoucherDetails.見積番号[get_y];
                    break;
                case "【%予約番号%】":
                    set_hensu = clfun.VoucherDetails.予約番号[get_y];
                    break;

                #region バーコード変換処理
                case "【%見積伝票番号バーコード%】":
                    // Each barcode token gives clfun.バーコード伝票番号変換 the row's system number and its
                    // data type.
                    set_hensu = clfun.バーコード伝票番号変換(System.Convert.ToString(clfun.VoucherDetails.システム見積番号[get_y]), clfun.VoucherDetails.データー区分[get_y]);
                    break;
                case "【%受注伝票番号バーコード%】":
                    set_hensu = clfun.バーコード伝票番号変換(System.Convert.ToString(clfun.VoucherDetails.システム予約番号[get_y]), clfun.VoucherDetails.データー区分[get_y]);
                    break;
                case "【%売上伝票番号バーコード%】":
                    set_hensu = clfun.バーコード伝票番号変換(System.Convert.ToString(clfun.VoucherDetails.システム売買番号[get_y]), clfun.VoucherDetails.データー区分[get_y]);
                    break;
                    #endregion
                    #region 日付処理
                case "【%取引日付%】":
                    // datestohyouji leaves its result in clfun.DateParts.h_yymmdd, so that field
                    // must be read straight after the call.
                    clfun.datestohyouji(System.Convert.ToString(clfun.VoucherDetails.取引日付[get_y]), 99);
                    set_hensu = clfun.DateParts.h_yymmdd;
                    break;
                case "【%請求日付%】":
                    clfun.datestohyouji(System.Convert.ToString(clfun.VoucherDetails.請求日付[get_y]), 99);
                    set_hensu = clfun.DateParts.h_yymmdd;
                    break;
                    #endregion
                case "【%取引先番号%】":
                    set_hensu = clfun.VoucherDetails.取引先番号[get_y];
                    break;
                case "【%取引先名%】":
                    set_hensu = clfun.VoucherDetails.取引先名[get_y];
                    break;
                case "【%取引先伝票宛名%】":

                    // The formal name is used unless the slip's partner name differs from the
                    // master name. In that case the name on the slip wins.
                    set_hensu = kodata[8];
                    if (clfun.g_den_top.取引先名 != kodata[6])
                    {
                        set_hensu = clfun.g_den_top.取引先名;
                    }

                    // The catch-all customer is printed as ten full-width spaces rather than an
                    // empty string.
                    if (clfun.g_den_top.取引先番号 == sonota_set.その他顧客番号 && clfun.g_den_top.取引先名 == sonota_set.その他顧客名)
                    {

                        set_hensu = "　　　　　　　　　　";
                    }

                    break;
                case "【%社員番号%】":
                    set_hensu = clfun.VoucherDetails.社員番号[get_y];
                    break;
                case "【%社員名%】":
                    set_hensu = clfun.VoucherDetails.社員名[get_y];
                    break;
                case "【%商品番号%】":
                    set_hensu = clfun.VoucherDetails.商品番号[get_y];
                    // A row whose product number is "%POS支払種類" is a payment row and prints as
                    // "(お支払)".
                    if (set_hensu == "%POS支払種類")
                    {
                        set_hensu = "(お支払)";
                    }
                    break;
                case "【%商品名%】":
                    set_hensu = clfun.VoucherDetails.商品名[get_y];
                    break;

                case "【%単価%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.単価[get_y]));
                    break;

                case "【%単価消費税%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.単価消費税[get_y]));
                    break;
                case "【%税込単価%】":
                    // The tax-inclusive unit price is the row's tax plus its unit price, for
                    // example 100 + 10 → 110.
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.単価消費税[get_y] + clfun.VoucherDetails.単価[get_y]));
                    break;
                case "【%表示単価%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.単価[get_y]));
                    // kodata[42] is the value behind 【%M消費税区分%】. When it is "1" the displayed
                    // price includes tax; otherwise it is the plain unit price.
                    if (kodata[42] == "1")
                    {
                        set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.単価消費税[get_y] + clfun.VoucherDetails.単価[get_y]));
                    }
                    break;

                case "【%数量%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.数量[get_y]));
                    break;

                case "【%小計%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.小計[get_y]));
                    break;
                case "【%小計消費税%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.小計消費税[get_y]));
                    break;
                case "【%税込小計%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.税込小計[get_y]));
                    break;
                case "【%表示小計%】":
                    // This follows the same rule as 表示単価: kodata[42] "1" switches to the
                    // tax-inclusive subtotal.
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.小計[get_y]));
                    if (kodata[42] == "1")
                    {
                        set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.税込小計[get_y]));
                    }
                    break;

                case "【%単位%】":
                    set_hensu = clfun.VoucherDetails.単位[get_y];
                    break;
                case "【%備考%】":
                    set_hensu = clfun.VoucherDetails.備考[get_y];
                    break;
                case "【%残数%】":
                    set_hensu = System.Convert.ToString(clfun.VoucherDetails.残数[get_y]);
                    break;
                case "【%その他１%】":
                    set_hensu = clfun.VoucherDetails.その他１[get_y];
                    break;
                case "【%その他２%】":
                    set_hensu = clfun.VoucherDetails.その他２[get_y];
                    break;
                case "【%その他３%】":
                    set_hensu = clfun.VoucherDetails.その他３[get_y];
                    break;
                case "【%その他４%】":
                    set_hensu = clfun.VoucherDetails.その他４[get_y];
                    break;
                case "【%仕入単価%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入単価[get_y]));
                    break;
                case "【%仕入単価消費税%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入単価消費税[get_y]));
                    break;
                case "【%仕入税込単価%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入単価消費税[get_y] + clfun.VoucherDetails.仕入単価[get_y]));
                    break;
                case "【%仕入小計%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入小計[get_y]));
                    break;
                case "【%仕入小計消費税%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入小計消費税[get_y]));
                    break;
                case "【%仕入税込小計%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入税込小計[get_y]));
                    break;
                case "【%ポイント%】":
                    set_hensu = System.Convert.ToString(clfun.VoucherDetails.ポイント[get_y]);
                    break;
                case "【%消費税率%】":
                    set_hensu = System.Convert.ToString(clfun.VoucherDetails.消費税率[get_y]);
                    break;
                #region 合計項目
                case "【%合数量%】":
                    // The 合 tokens read slip totals from clfun.g_den_top, so get_y plays no part
                    // in them.
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.g_den_top.数量));
                    break;

                case "【%合小計%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.g_den_top.小計));
                    break;
                case "【%合小計消費税%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.g_den_top.小計消費税));
                    break;
                case "【%合税込小計%】":
                    set_hensu = clfun.数字表示(System.Convert.ToString(clfun.g_den_top.税込小計));
                    break;
                case "【%合備考%】":
                    set_hensu = clfun.g_den_top.備考;
                    break;
                #endregion
                case "【%見出%】":

                    // Builds a column name in setrs_print, and the heading text is read from that
                    // column. 取引方法 0 gives 売掛. データー区分 2 adds 返品, while 4 or 5 force 見出売掛.
                    // ji_syurui 1 or 2 then adds 本伝 or 控伝, and 3 or 4 replaces the whole name.
                    // Example: 取引方法 0, データー区分 2, ji_syurui 1 → column "見出売掛返品本伝".
                    set_hensu = "見出現金";

                    if (clfun.g_den_top.取引方法 == 0)
                    {
                        set_hensu = "見出売掛";
                    }
                    if (clfun.g_den_top.データー区分 == 2)
                    {
                        set_hensu = set_hensu + "返品";
                    }
                    if (clfun.g_den_top.データー区分 == 5)
                    {
                        set_hensu = "見出売掛";
                    }
                    if (clfun.g_den_top.データー区分 == 4)
                    {
                        set_hensu = "見出売掛";
                    }


                    switch (print_flg.ji_syurui)
                    {
                        case 1: set_hensu = set_hensu + "本伝"; break;
                        case 2: set_hensu = set_hensu + "控伝"; break;
                        case 3: set_hensu = "見出請求書"; break;
                        case 4: set_hensu = "見出受領書"; break;
                    }

                    // The built name is used as a field key, so setrs_print has to be open and
                    // hold that column when this token is printed.
                    set_hensu = System.Convert.ToString(setrs_print.Fields[set_hensu].Value);
                    break;

                case "【%ページ数%】":
                    // The number is followed by " ページ", for example "3 ページ".
                    set_hensu = print_flg.page_su + " ページ";
                    break;
                case "【%今回ポイント%】":
                    // The three point tokens come from clfun.point, not from the slip rows.
                    set_hensu = clfun.数字表示(clfun.point.取得_ポイント数);
                    break;
                case "【%保有ポイント%】":
                    set_hensu = clfun.数字表示(clfun.point.獲得済ポイント数);
                    break;
                case "【%使用ポイント%】":
                    set_hensu = clfun.数字表示(clfun.point.使用_ポイント数);
                    break;

                #region ここから顧客データ
                case "【%M顧客番号%】":
                    // Customer tokens read fixed kodata slots; some slots such as 3 and 28 are not
                    // mapped to any token.
                    set_hensu = kodata[2];
                    break;
                case "【%M付加番号１%】":
                    set_hensu = kodata[4];
                    break;
                case "【%M付加番号２%】":
                    set_hensu = kodata[5];
                    break;
                case "【%M顧客名%】":
                    set_hensu = kodata[6];
                    break;
                case "【%Mフリガナ%】":
                    set_hensu = kodata[7];
                    break;

                case "【%M正式名%】":
                    set_hensu = kodata[8];
                    break;
                case "【%M法人区分%】":
                    set_hensu = kodata[9];
                    break;
                case "【%M郵便番号%】":
                    set_hensu = kodata[10];
                    break;
                case "【%M県名%】":
                    set_hensu = kodata[11];
                    break;

                case "【%M住所１%】":
                    set_hensu = kodata[12];
                    break;
                case "【%M住所２%】":
                    set_hensu = kodata[13];
                    break;
                case "【%M代表者１%】":
                    set_hensu = kodata[14];
                    break;
                case "【%M代表者１役職%】":
                    set_hensu = kodata[15];
                    break;
                case "【%M代表者２%】":
                    set_hensu = kodata[16];
                    break;

                case "【%M代表者２役職%】":
                    set_hensu = kodata[17];
                    break;
                case "【%M代表者３%】":
                    set_hensu = kodata[18];
                    break;
                case "【%M代表者３役職%】":
                    set_hensu = kodata[19];
                    break;
                case "【%M電話番号%】":
                    set_hensu = kodata[20];
                    break;
                case "【%MＦＡＸ番号%】":
                    set_hensu = kodata[21];
                    break;

                case "【%Mメールアドレス%】":
                    set_hensu = kodata[22];
                    break;
                case "【%Mホームページ%】":
                    set_hensu = kodata[23];
                    break;
                case "【%M担当者%】":
                    set_hensu = kodata[24];
                    break;
                case "【%M敬称%】":
                    set_hensu = kodata[25];
                    // An empty honorific prints as 様; 本店敬称 and 請求敬称 below follow the same rule.
                    if (set_hensu == "") { set_hensu = "様"; }
                    break;
                case "【%M従業員数%】":
                    set_hensu = kodata[26];
                    break;

                case "【%M本店表示番号%】":
                    set_hensu = kodata[27];
                    break;
                case "【%M本店社名%】":
                    set_hensu = kodata[29];
                    break;
                case "【%M本店郵便番号%】":
                    set_hensu = kodata[30];
                    break;
                case "【%M本店県名%】":
                    set_hensu = kodata[31];
                    break;
                case "【%M本店住所１%】":
                    set_hensu = kodata[32];
                    break;

                case "【%M本店住所２%】":
                    set_hensu = kodata[33];
                    break;
                case "【%M本店電話番号%】":
                    set_hensu = kodata[34];
                    break;
                case "【%M本店ＦＡＸ番号%】":
                    set_hensu = kodata[35];
                    break;
                case "【%M本店担当部署%】":
                    set_hensu = kodata[36];
                    break;
                case "【%M本店担当者%】":
                    set_hensu = kodata[37];
                    break;
                case "【%M本店役職名%】":
                    set_hensu = kodata[38];
                    break;
                case "【%M本店敬称%】":
                    set_hensu = kodata[39];
                    if (set_hensu == "") { set_hensu = "様"; }
                    break;

                case "【%M販売方法%】":
                    set_hensu = kodata[40];
                    break;
                case "【%M締日%】":
                    set_hensu = kodata[41];
                    break;
                case "【%M消費税区分%】":
                    set_hensu = kodata[42];
                    break;
                case "【%M消費税端数%】":
                    set_hensu = kodata[43];
                    break;
                case "【%M消費税計算%】":
                    set_hensu = kodata[44];
                    break;

                case "【%M振込口座%】":
                    set_hensu = kodata[48];
                    break;
                case "【%M請求表示番号%】":
                    set_hensu = kodata[50];
                    break;
                case "【%M請求名称%】":
                    set_hensu = kodata[52];
                    break;
                case "【%M請求郵便番号%】":
                    set_hensu = kodata[53];
                    break;
                case "【%M請求県名%】":
                    set_hensu = kodata[54];
                    break;

                case "【%M請求住所１%】":
                    set_hensu = kodata[55];
                    break;
                case "【%M請求住所２%】":
                    set_hensu = kodata[56];
                    break;
                case "【%M請求電話番号%】":
                    set_hensu = kodata[57];
                    break;
                case "【%M請求ＦＡＸ番号%】":
                    set_hensu = kodata[58];
                    break;
                case "【%M請求担当者%】":
                    set_hensu = kodata[59];
                    break;
                case "【%M請求敬称%】":
                    set_hensu = kodata[60];
                    if (set_hensu == "") { set_hensu = "様"; }
                    break;
                case "【%M請求メールアドレス%】":
                    set_hensu = kodata[61];
                    break;

                case "【%M担当社員%】":
                    set_hensu = kodata[62];
                    break;
                case "【%M担当事業所%】":
                    set_hensu = kodata[66];
                    break;
                case "【%M資本金%】":
                    // This token reads kodata[67], the same slot the receipt methods pass to
                    // 事業所マスター取得.
                    set_hensu = kodata[67];
                    break;

                case "【%Mバーコード%】":
                    set_hensu = kodata[68];
                    break;
                #endregion

                #region ここから事業所データ
                case "【%J事業所名%】":
                    // Office tokens read fixed jigyodata slots from 2 to 12.
                    set_hensu = jigyodata[2];
                    break;
                case "【%J正式名%】":
                    set_hensu = jigyodata[3];
                    break;

                case "【%J郵便番号%】":
                    set_hensu = jigyodata[4];
                    break;
                case "【%J県名%】":
                    set_hensu = jigyodata[5];
                    break;
                case "【%J住所１%】":
                    set_hensu = jigyodata[6];
                    break;
                case "【%J住所２%】":
                    set_hensu = jigyodata[7];
                    break;
                case "【%J電話番号%】":
                    set_hensu = jigyodata[8];
                    break;


                case "【%JＦＡＸ番号%】":
                    set_hensu = jigyodata[9];
                    break;
                case "【%Jメールアドレス%】":
                    set_hensu = jigyodata[10];
                    break;
                case "【%Jホームページ%】":
                    set_hensu = jigyodata[11];
                    break;
                case "【%J代表者名%】":
                    set_hensu = jigyodata[12];
                    break;
                #endregion
                #region 画像１
                case "【%画像1%】":
                    // The image tokens return the text of setrs_print's その他1 to その他3 columns.
                    set_hensu = System.Convert.ToString(setrs_print.Fields["その他1"].Value);
                    break;
                #endregion
                #region 画像２
                case "【%画像2%】":
                    set_hensu = System.Convert.ToString(setrs_print.Fields["その他2"].Value);
                    break;
                #endregion
                #region 画像３
                case "【%画像3%】":
                    set_hensu = System.Convert.ToString(setrs_print.Fields["その他3"].Value);
                    break;
                    #endregion

            }


            // Only the outer call (flag 0) adds text around the value. Each piece of text is
            // resolved again with flag 1, so a piece that is itself a token is replaced, and the
            // recursion stops after one level.
            if (get_loop_flg == 0)
            {
                //文章を付け加えるためにOuput例文を取得する
                zenbun1 = System.Convert.ToString(setrs_print.Fields["前文1"].Value);
                // An empty prefix or suffix is not resolved and adds nothing to the result.
                if (zenbun1 != "" && zenbun1 != null)
                {
                    zenbun1 = 印刷表示変数(zenbun1, get_y, 1);
                }
                zenbun2 = System.Convert.ToString(setrs_print.Fields["前文2"].Value);
                if (zenbun2 != "" && zenbun2 != null)
                {
                    zenbun2 = 印刷表示変数(zenbun2, get_y, 1);
                }

                ushiro1 = System.Convert.ToString(setrs_print.Fields["後文1"].Value);
                if (ushiro1 != "" && ushiro1 != null)
                {
                    ushiro1 = 印刷表示変数(ushiro1, get_y, 1);
                }
                ushiro2 = System.Convert.ToString(setrs_print.Fields["後文2"].Value);
                if (ushiro2 != "" && ushiro2 != null)
                {
                    ushiro2 = 印刷表示変数(ushiro2, get_y, 1);
                }

                // Example: token 【%取引先名%】 with 後文1 = "【%M敬称%】" and an empty kodata[25] gives the
                // partner name followed by "様".
                set_hensu = zenbun1 + zenbun2 + set_hensu + ushiro1 + ushiro2;
            }


            return set_hensu;
        }



        #region ちょっと細かい設定
        /// <summary>
        /// テキストボックスの入力処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_mag_den_tu_y_TextChanged(object sender, EventArgs e)
        {
            // A Tag of "1" stops the save, so code can fill the box without writing the setting
            // back.
            if (System.Convert.ToString(((TextBox)sender).Tag) == "1")
            {
                return;
            }

            // The settings key is "pos_" plus the box name; for example, txt_mag_den_tu_y is
            // stored as "pos_txt_mag_den_tu_y". The text is saved as typed on every change.
            string f_name = "pos_" + System.Convert.ToString(((TextBox)sender).Name);
            string f_code = System.Convert.ToString(((TextBox)sender).Text);
            clfun.f_dwrite("losystem", f_name, f_code);
        }
        /// <summary>
        /// 入力制限（半角数字オンリー、マイナスをつけない）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_mag_den_tu_y_KeyPress(object sender, KeyPressEventArgs e)
        {
            string set_txt = System.Convert.ToString(((TextBox)sender).Text);//入力値を持たせる
            // The current text and selection are passed on so that clfun.キー判定 can judge the key
            // against the text it would produce.
            int set_selectstart = ((TextBox)sender).SelectionStart;//入力値を持たせる
            int set_selectlength = ((TextBox)sender).SelectionLength;

            if (clfun.キー判定(e.KeyChar, 1, 1, set_txt, set_selectstart, set_selectlength) == 0)
            {
                // A return value of 0 from clfun.キー判定 means the key is rejected, and Handled stops
                // it from reaching the box.
                e.Handled = true;
            }
        }
        #endregion

        #region 支払方法入力
        /// <summary>
        /// Shared by the ten amount boxes. Enter moves to the next shown box, wrapping to
        /// txt_siharai_00. F12 ends the entry: the payment rows are rebuilt, the remaining amount
        /// is shown and the sales tab comes back.
        /// </summary>
        private void txt_siharai_08_KeyDown(object sender, KeyEventArgs e)
        {
            // "txt_siharai_" is 12 characters, so Substring(12) of "txt_siharai_08" is "08", which
            // gives 8.
            int f = System.Convert.ToInt16(((TextBox)sender).Name.Substring(12));
            if (e.KeyCode == Keys.Return)
            {
                // (f + 1) % 10 formatted as "00" wraps box 9 to "txt_siharai_00". A name that is
                // missing from pl_siharai or a hidden box also sends focus to box 00.
                Control next = pl_siharai.Controls["txt_siharai_" + ((f + 1) % 10).ToString("00")];
                if (next == null || !next.Visible)
                {
                    next = txt_siharai_00;
                }
                next.Focus();
            }
            if (e.KeyCode == Keys.F12)
            {
                // The current box's amount is stored first, so the rebuilt rows and the remaining
                // amount include it.
                txt_siharai_08_Leave(sender, e);
                // Old payment rows are removed before the non-cash rows are added, so pressing F12
                // twice does not add the same rows twice.
                支払方法商品明細削除処理();
                現金以外項目商品明細追加();
                // The remaining amount is the tax-inclusive total minus all payments; for example,
                // 1000 − 300 gives 700.
                lab_g_nokori.Text = clfun.数字表示(clfun.g_den_top.税込小計 - 支払方法金額合計取得());
                // In mode 9 the sale is booked next, so points are worked out again now that a
                // point payment may have changed.
                if (set_mode == 9)
                {
                    ポイント計算表示処理();
                }
                // The row list is redrawn after the payment rows change and before the sales tab
                // is shown again.
                表示処理_商品明細情報();
                tabmain.SelectedTab = tab_uriage;
                posent.Focus();
            }
        }

        /// <summary>
        /// The box's number (txt_siharai_NN) is its slot in sonota_siharai.
        /// </summary>
        private void txt_siharai_08_Leave(object sender, EventArgs e)
        {
            int f = System.Convert.ToInt16(((TextBox)sender).Name.Substring(12));
            // The text goes through clfun.Val before it is converted to decimal and stored in the
            // slot matching the box number.
            sonota_siharai.金額[f] = System.Convert.ToDecimal(clfun.Val(((TextBox)sender).Text));
            // The remaining amount is updated each time focus leaves a box.
            lab_ent_siharai_zan.Text = "残金額　" + clfun.数字表示(clfun.g_den_top.税込小計 - 支払方法金額合計取得());
        }

        private void txt_siharai_08_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is rejected here too, which stops the beep.
            if (clfun.キー判定(e.KeyChar, 1, 1, ((TextBox)sender).Text, ((TextBox)sender).SelectionStart, ((TextBox)sender).SelectionLength) == 0)
            {
                e.Handled = true;
            }
        }
        #endregion

        private void txt_sonota_KeyDown(object sender, KeyEventArgs e)
        {

            // Only the digits 0 to 2, on the main keys or the number pad, act; other keys are
            // ignored. The button is passed as sender because bt_sonota_00_Click dispatches on its
            // Name.
            switch (e.KeyCode)
            {
                case Keys.D0:
                case Keys.NumPad0:
                    bt_sonota_00_Click(bt_sonota_00, null);
                    break;
                case Keys.D1:
                case Keys.NumPad1:
                    bt_sonota_00_Click(bt_sonota_01, null);
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    bt_sonota_00_Click(bt_sonota_02, null);
                    break;
            }
        }

        private void tabmain_Click(object sender, EventArgs e)
        {
            // A click on the tab strip sends focus back to the sales entry box posent.
            posent.Focus();

        }
    }
}
