/*
 * Sets up the summary form's result grid for one report type at a time. Each 書式_ method sets the
 * grid's column and row counts and passes a ■-separated column definition string to 設定_表項目設定. It
 * then registers its filter inputs through 設定抽出条件 and ends with 書式設定_初期グループ, 行番号設定 and 用紙設定処理, in
 * that order. Several layouts choose their columns from clfun.g_kihon.gamenno, the current screen
 * number. The remaining methods let the user rename visible column headings through five text
 * boxes, each holding a column index in its Tag. These names are saved to, reloaded from and
 * deleted from the losystem table under a key prefix built from the screen number.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ADODB;

namespace hanbai200
{
    public partial class SummaryForm : Form
    {
        //【帳票表示１】データ設定__________________________________________________________

        private void 書式_グループ別集計表()
        {
            // ColumnCount has to match the number of ■-terminated entries in wk_hsetti. Here that
            // is seven: a blank column, three group levels, the amount, tax and total.
            ResultGrid.ColumnCount = 7; //列数
            ResultGrid.RowCount = 2; //行数
            // For any screen number not listed in the switch, this stays empty, and the empty
            // string is still passed to 設定_表項目設定.
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //項目データ
            switch (clfun.g_kihon.gamenno)
            {
                // 2021/2022 and the POS screens 4021/4022 are sales screens and use 売上 as the
                // amount heading. The purchase screens below use 仕入 in the same position.
                case 2021: //売上
                case 2022:
                case 4021:
                case 4022:
                    //列データ　表項目名,幅,見出し文字数■
                    wk_hsetti = " ,50,22■第１GP,180,21■第２GP,180,21■第３GP,180,21"
                        + "■売上,100,23■消費税,100,23■合計,100,23■";
                    break;
                // The purchase screens get the same seven columns, with 仕入 in the amount position.
                case 1021: //仕入
                case 1022:
                    wk_hsetti = " ,50,22■第１GP,180,21■第２GP,180,21■第３GP,180,21"
                        + "■仕入,100,23■消費税,100,23■合計,100,23■";
                    break;
                default:
                    break;
            }
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("日付", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("ymd-ymd", "", "", "");
            // The third argument lists the three group levels as comma-separated values under the
            // label 集計グループ. The date filter above gets the screen number and the range filter gets
            // an empty string.
            設定抽出条件("明細", "集計グループ", "第1GP,第2GP,第3GP", "");

            // The same three closing calls end every layout in this file, so the columns and
            // filters already exist when they run. Here the paper setting is A4 landscape (yoko).
            書式設定_初期グループ();
            //行番号などの表示
            行番号設定(0, 0);
            用紙設定処理("A4", "yoko");
        }

        /// <summary>
        /// Builds a fixed sheet rather than a list. Every header name in the definition string is
        /// blank, and the labels are written straight into individual cells.
        /// </summary>
        private void 書式_日計表()
        {
            // ResultGrid[c, r] is indexed column first and row second. The 10 columns must reach
            // the last used column 9, and the 28 rows must reach the last used row 26; shrinking
            // either makes the label assignments below throw.
            ResultGrid.ColumnCount = 10; //列数
            ResultGrid.RowCount = 28; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //列データ　表項目名,幅,見出し文字数■
            wk_hsetti = " ,50,22■,80,21■,80,21■,100,23■,100,23■,100,23■,100,23■,100,21■,100,23■,100,23■";
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("日付", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("ymd-ymd", "", "", "");

            //カスタム
            ResultGrid[1, 0].Value = "■売上■";
            //
            ResultGrid[1, 1].Value = "【現金】";
            // Column 1 holds the group label and column 2 the line-item name. Rows 1–3 are cash,
            // 5–7 credit and 9–11 totals, with rows 4 and 8 left without an item.
            ResultGrid[2, 1].Value = "現金売上";
            ResultGrid[2, 2].Value = "現金返品";
            ResultGrid[2, 3].Value = "現金合計";
            ResultGrid[1, 5].Value = "【売掛】";
            ResultGrid[2, 5].Value = "売掛売上";
            ResultGrid[2, 6].Value = "売掛返品";
            ResultGrid[2, 7].Value = "売掛合計";
            ResultGrid[1, 9].Value = "【合計】";
            ResultGrid[2, 9].Value = "全売上計";
            ResultGrid[2, 10].Value = "全返品計";
            ResultGrid[2, 11].Value = "全 合 計";

            // Rows 12, 19 and 24 are blanked as separators. Each section title sits in column 1 of
            // the row that also carries that section's column headings.
            ResultGrid[1, 12].Value = "";
            ResultGrid[1, 13].Value = "■入金■";
            ResultGrid[2, 14].Value = "振込回収";
            ResultGrid[2, 15].Value = "現金回収";
            ResultGrid[2, 16].Value = "手形回収";
            ResultGrid[2, 17].Value = "他　回収";
            ResultGrid[2, 18].Value = "入金計";
            //
            ResultGrid[1, 19].Value = "";
            ResultGrid[1, 20].Value = "■受注■";
            ResultGrid[2, 21].Value = "本日受注";
            ResultGrid[2, 22].Value = "引渡　済";
            ResultGrid[2, 23].Value = "引渡未済";
            //
            ResultGrid[1, 24].Value = "";
            ResultGrid[1, 25].Value = "■見積■";
            ResultGrid[2, 26].Value = "本日見積";

            //カスタム　支払明細
            ResultGrid[7, 1].Value = "【支払方法】";
            // Columns 7–9 form a separate payment-method block beside the sales table. Row 0 holds
            // its headings in column 7–9 order, and column 7 holds its labels, starting with 現金 in
            // row 2.
            ResultGrid[7, 2].Value = "現金";
            ResultGrid[7, 0].Value = "項　目";
            ResultGrid[8, 0].Value = "税込額";
            ResultGrid[9, 0].Value = "件　数";
            ResultGrid[7, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[8, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[9, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //売上表
            ResultGrid[2, 0].Value = "項　目";
            // Row 0 across columns 2–6 carries the sales table's headings, centred like the other
            // heading cells.
            ResultGrid[3, 0].Value = "税抜額";
            ResultGrid[4, 0].Value = "消費税";
            ResultGrid[5, 0].Value = "税込額";
            ResultGrid[6, 0].Value = "件　数";
            ResultGrid[2, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[3, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[4, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[5, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[6, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //入金
            ResultGrid[2, 13].Value = "項　目";
            // The deposit section has only an amount and a count, so its headings stop at column
            // 4.
            ResultGrid[3, 13].Value = "金　額";
            ResultGrid[4, 13].Value = "件　数";
            ResultGrid[2, 13].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[3, 13].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[4, 13].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //受注
            ResultGrid[2, 20].Value = "項　目";
            // The order and estimate sections reuse the sales headings in columns 2–6, on rows 20
            // and 25.
            ResultGrid[3, 20].Value = "税抜額";
            ResultGrid[4, 20].Value = "消費税";
            ResultGrid[5, 20].Value = "税込額";
            ResultGrid[6, 20].Value = "件　数";
            ResultGrid[2, 20].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[3, 20].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[4, 20].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[5, 20].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[6, 20].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //見積
            ResultGrid[2, 25].Value = "項　目";
            ResultGrid[3, 25].Value = "税抜額";
            ResultGrid[4, 25].Value = "消費税";
            ResultGrid[5, 25].Value = "税込額";
            ResultGrid[6, 25].Value = "件　数";
            ResultGrid[2, 25].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[3, 25].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[4, 25].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[5, 25].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultGrid[6, 25].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            書式設定_初期グループ();
            //行番号などの表示
            行番号設定(0, 0);
            用紙設定処理("A4", "yoko");
        }

        /// <summary>
        /// The columns depend on the screen. Screens 1900 and 2900 list by product, 1901 by
        /// supplier and 2901 by customer. Each set ends with a ソート column given width 0.
        /// </summary>
        private void 書式_受注一覧表()
        {
            ResultGrid.ColumnCount = 5; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //項目データ
            switch (clfun.g_kihon.gamenno)
            {
                case 1900: //発注残一覧表
                    //列データ　表項目名,幅,見出し文字数■
                    wk_hsetti = " ,50,22■商品番号,200,21■商品名,300,21"
                        + "■数量,100,23■ソート,0,23■";
                    break;
                case 1901: //仕入先別残一覧表
                    //列データ　表項目名,幅,見出し文字数■
                    wk_hsetti = " ,50,22■仕入先番号,200,21■仕入先名,300,21"
                        + "■数量,100,23■ソート,0,23■";
                    break;
                case 2900: //受注残一覧表
                    //列データ　表項目名,幅,見出し文字数■
                    wk_hsetti = " ,50,22■商品番号,200,21■商品名,300,21"
                        + "■数量,100,23■ソート,0,23■";
                    break;
                case 2901: //顧客別残一覧表
                    //列データ　表項目名,幅,見出し文字数■
                    wk_hsetti = " ,50,22■顧客番号,200,21■顧客名,300,21"
                        + "■数量,100,23■ソート,0,23■";
                    break;
                default:
                    break;
            }
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD顧客", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            // The customer filter above and the date filter below receive the screen number; the
            // product, employee and range filters get an empty fourth argument.
            設定抽出条件("CD商品", "", "", "");
            設定抽出条件("CD社員", "", "", "");
            設定抽出条件("日付", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("ymd-ymd", "", "", "");

            書式設定_初期グループ();
            //行番号などの表示
            行番号設定(0, 0);
            用紙設定処理("A4", "tate");

            // Only screen 2900 shows the bulk-order button, retitles its message, and hides the
            // second message and the date box. For other screen numbers, this method leaves those
            // controls as they are.
            if (clfun.g_kihon.gamenno == 2900)
            {
                lab_bt_ikahachu.Visible = true;
                lab_ikatu_ha_msg01.Text = "表示商品の発注リスト作成";
                lab_ikatu_ha_msg02.Visible = false;
                txt_ikat_day.Visible = false;
            }

        }

        /// <summary>
        /// Screens 1902 and 2902 get the same nine columns: date, due date, slip number,
        /// partner/product code and name, quantity, unit price and total. Only the date and partner
        /// labels differ between them.
        /// </summary>
        private void 書式_受注明細表()
        {
            ResultGrid.ColumnCount = 9; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //項目データ
            switch (clfun.g_kihon.gamenno)
            {
                case 1902: //発注残明細表
                    //列データ　表項目名,幅,見出し文字数■
                    wk_hsetti = " ,50,22■発注日付,100,21■納品予定日,100,21■伝票番号,100,21"
                        + "■仕入先・商品番号,200,21■仕入先・商品名,300,21"
                        + "■数量,100,23■単価,100,23■合計,100,23■";
                    break;
                case 2902: //受注残明細表
                    //列データ　表項目名,幅,見出し文字数■
                    wk_hsetti = " ,50,22■受注日付,100,21■納品予定日,100,21■伝票番号,100,21"
                        + "■顧客・商品番号,200,21■顧客・商品名,300,21"
                        + "■数量,100,23■単価,100,23■合計,100,23■";
                    break;
                default:
                    break;
            }
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD顧客", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("CD社員", "", "", "");
            設定抽出条件("日付", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("ymd-ymd", "", "", "");
            // Adds a consumption-tax filter that 書式_受注一覧表 does not register.
            設定抽出条件("消費税", "", "", "");

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "yoko");

        }

        /// <summary>
        /// Same layout as the detail list, except that the price columns are replaced by ordered
        /// and remaining quantities, giving eight columns.
        /// </summary>
        private void 書式_受注残数一覧表()
        {
            ResultGrid.ColumnCount = 8; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            switch (clfun.g_kihon.gamenno)
            {
                case 1903: //仕入残注文一覧表
                    wk_hsetti = " ,50,22■発注日付,100,21■納品予定日,100,21■伝票番号,100,21"
                        + "■仕入先番号・仕入先名,300,21■商品番号・商品名,300,21"
                        + "■発注数,100,23■残数,100,23■";
                    break;
                case 2903: //受注残一覧表
                    wk_hsetti = " ,50,22■受注日付,100,21■納品予定日,100,21■伝票番号,100,21"
                        + "■顧客番号・顧客名,300,21■商品番号・商品名,300,21"
                        + "■受注数,100,23■残数,100,23■";
                    break;
                default:
                    break;
            }
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD顧客", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("CD社員", "", "", "");
            設定抽出条件("CD商品", "", "", "");
            設定抽出条件("ymd-ymd", "", "", "");
            設定抽出条件("日付", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "yoko");

        }

        private void 書式_仕入先別売上集計表()
        {
            ResultGrid.ColumnCount = 8; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //列データ　表項目名,幅,見出し文字数■
            wk_hsetti = ",25,22■仕入先番号,180,21■仕入先名,250,21"
                + "■売上額,100,23■売上数量,100,23■返品額,100,23■返品数量,100,23■合計額,100,23■";
            // Column 0 here is 25 wide with no name. Below, the customer filter receives the fixed
            // value 1000, while the date and type filters receive the screen number.
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD顧客", "", "", System.Convert.ToString(1000));
            設定抽出条件("CD商品", "", "", "");
            設定抽出条件("日付", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("種類", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("ymd-ymd", "", "", "");
            設定抽出条件("消費税", "", "", "");

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "tata");

        }

        private void 書式_仕入先別売上明細表()
        {
            ResultGrid.ColumnCount = 8; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //列データ　表項目名,幅,見出し文字数■
            wk_hsetti = ",25,22■商品番号,180,21■商品名,250,21"
                + "■売上額,100,23■売上数量,100,23■返品額,100,23■返品数量,100,23■合計,100,23■";
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD顧客", "", "", System.Convert.ToString(1000));
            設定抽出条件("CD商品", "", "", "");
            設定抽出条件("日付", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("種類", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            // Adds a choice between an overall total only and totals per supplier before printing.
            // The summary layout above has no such choice.
            設定抽出条件("明細", "集計印刷", "全件集計のみ,仕入先別に集計後印刷", "");
            設定抽出条件("ymd-ymd", "", "", "");
            設定抽出条件("消費税", "", "", "");

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "tate");

        }

        /// <summary>
        /// Fourteen columns: a blank column, code and name, nine quantities from 繰越 to 末残, then two
        /// width-0 helper columns for the sort number and the last stocktake date.
        /// </summary>
        private void 書式_在庫一覧表()
        {
            ResultGrid.ColumnCount = 14; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = ""; //ソート用

            //列データ　表項目名,幅,見出し文字数■
            wk_hsetti = " ,50,22■商品番号,200,21■商品名,300,21"
                + "■繰越,95,23■売上,95,23■仕入,95,23■入庫,95,23■出庫,95,23■販損,95,23■廃棄,95,23■棚卸,95,23■末残,95,23"
                + "■ソート用番号,0,23■最終棚卸日,0,23■"
                ;
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD社員", "", "", "");
            設定抽出条件("CD商品", "", "", "");
            // Takes a single date (ymd) rather than a range, plus options for showing zero rows
            // and for totalling by quantity or by amount.
            設定抽出条件("ymd", "", "", "");
            設定抽出条件("種類", "ゼロ表示", "ゼロ表示,ゼロ表示しない", "");
            設定抽出条件("一括", "集計種類", "数量,金額", "");

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "tate");

        }

        private void 書式_在庫入力一覧表()
        {
            ResultGrid.ColumnCount = 8; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //列データ　表項目名,幅,見出し文字数■
            wk_hsetti = " ,50,22■処理日付,150,21■伝票番号,100,21■処理区分,100,21■社員番号：社員名,300,21"
                +"■商品番号：商品名,300,21■数量,100,23■備考,200,21■";
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD社員", "", "", "");
            設定抽出条件("CD商品", "", "", "");
            設定抽出条件("ymd-ymd", "", "", "");
            設定抽出条件("日付", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            // The 処理種類 list starts with 全部, followed by five kinds of stock entry.
            設定抽出条件("種類", "処理種類", "全部,出庫,入庫,廃棄,販促使用,棚卸", "");

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "yoko");

        }

        /// <summary>
        /// Ten columns, of which the last four (sort key, group, last stocktake date, print ruling)
        /// have width 0. The 並び順 option orders rows by product number or by group.
        /// </summary>
        private void 書式_棚卸記入シート()
        {
            ResultGrid.ColumnCount = 10; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = ""; //ソート用

            //列データ　表項目名,幅,見出し文字数■
            wk_hsetti = " ,50,22■商品番号／商品名,300,21■バーコード,170,21■棚数記入欄,100,23"
                +"■棚数,100,23■備考,200,21■ソート用,0,21■グループ,0,21■棚最終日,0,21■印刷罫線,0,21■";
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD社員", "", "", "");
            設定抽出条件("CD商品", "", "", "");
            設定抽出条件("ymd", "", "", "");
            設定抽出条件("種類", "ゼロ表示", "表示する,表示しない", "");
            設定抽出条件("一括", "並び順", "商品番号,グループ", "");

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "tate");

        }

        private void 書式_在庫原価集計表()
        {
            ResultGrid.ColumnCount = 5; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = ""; //ソート用

            //列データ　表項目名,幅,見出し文字数■
           wk_hsetti = " ,50,22■商品番号,200,21■商品名,300,21"
                + "■数量,100,23■金額,100,23■";
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD社員", "", "", "");
            設定抽出条件("CD商品", "", "", "");
            設定抽出条件("ymd", "", "", "");
            // Offers three bases for the amount column: the product master, the average purchase
            // price or the latest purchase price.
            設定抽出条件("種類", "原価種類", "商品マスター,仕入平均単価,仕入最新単価", "");

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "tate");

        }

        private void 書式_時間帯別売上集計表()
        {
            ResultGrid.ColumnCount = 7; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //列データ　表項目名,幅,見出し文字数■
            wk_hsetti = " ,50,22■時間,100,22■件数,100,23■売上額,100,23"
                + "■消費税額,100,23■税込額,100,23■数量,100,23■";
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD商品", "", "", "");
            設定抽出条件("CD社員", "", "", "");
            // Offers 10, 15, 30 and 60 minute slots, and passes the screen number as the fourth
            // argument.
            設定抽出条件("種類", "時間帯", "10分,15分,30分,1時間", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("ymd", "", "", "");

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "tate");

        }

        private void 書式_在庫数予測表()
        {
            ResultGrid.ColumnCount = 8; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //列データ　表項目名,幅,見出し文字数■
           wk_hsetti = " ,50,22■商品番号,200,21■商品名,300,21"
                + "■在庫数,100,23■１日売数,100,23■最低在庫,100,23■残り日数,100,23■ソート,0,23■";
            設定_表項目設定(wk_hsetti);
            // Always shows the bulk-order button, whereas 書式_受注一覧表 shows it only for screen 2900.
            lab_bt_ikahachu.Visible = true;

            //抽出条件
            設定抽出条件("CD社員", "", "", "");
            設定抽出条件("CD商品", "", "", "");
            設定抽出条件("ymd", "", "", "");
            // The averaging period options range from 7 days to one year. 集計方法 chooses between the
            // out-of-stock basis and the minimum-stock basis.
            設定抽出条件("種類", "集計期間", "7日平均,15日平均,1ヶ月平均,2ヶ月平均,3ヶ月平均,6ヶ月平均,1年平均", "");
            設定抽出条件("明細", "集計方法", "在庫切れ,最低在庫", "");

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "tate");

        }

        private void 書式_商品最終使用日()
        {
            // Six columns: a blank column, code, name, stock, last used date and days without
            // movement. Filters are limited to employee, product and a single date.
            ResultGrid.ColumnCount = 6; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //列データ　表項目名,幅,見出し文字数■
            wk_hsetti = " ,50,22■商品番号,200,21■商品名,300,21"
                + "■在庫数,100,23■最終使用日,100,23■不動日数,100,23■";
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD社員", "", "", "");
            設定抽出条件("CD商品", "", "", "");
            設定抽出条件("ymd", "", "", "");

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "tate");

        }

        private void 書式_顧客別ポイント集計表()
        {
            ResultGrid.ColumnCount = 5; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //列データ　表項目名,幅,見出し文字数■
            wk_hsetti = ",25,22■顧客番号,180,21■顧客名,250,21"
                + "■ポイント数,100,23■最終利用日,100,23■";
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD顧客", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("ymd", "", "", "");
            // The bulk 一括 filter is registered only on screens 2001 and 4001.
            if (clfun.g_kihon.gamenno == 2001 || clfun.g_kihon.gamenno == 4001)
            {
                設定抽出条件("一括", "", "", "");
            }

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "tate");

        }

        private void 書式_顧客別ポイント履歴表()
        {
            ResultGrid.ColumnCount = 9; //列数
            ResultGrid.RowCount = 2; //行数
            string wk_hsetti = "";

            ResultGrid.Columns[0].HeaderText = "";

            //列データ　表項目名,幅,見出し文字数■
            wk_hsetti = ",25,22■日付,100,21■顧客番号,150,21■顧客名,200,21"
                + "■処理区分,100,22■ポイント数,100,23■"
                + "ポイント合計,100,23■備考,150,21■ソート,0,21■";
            設定_表項目設定(wk_hsetti);

            //抽出条件
            設定抽出条件("CD顧客", "", "", System.Convert.ToString(clfun.g_kihon.gamenno));
            設定抽出条件("種類", "集計印刷", "全件集計のみ,顧客別に集計後印刷", "");
            設定抽出条件("ymd-ymd", "", "", "");
            // As in the point summary, 一括 is added only for screens 2001 and 4001.
            if(clfun.g_kihon.gamenno == 2001 || clfun.g_kihon.gamenno == 4001)
            {
                設定抽出条件("一括", "", "", "");
            }

            書式設定_初期グループ();
            行番号設定(0, 0);
            用紙設定処理("A4", "tate");

        }

        //【帳票表示１】項目名カスタマイズ__________________________________________________________

        //区分名、入力部表示
        private void 書式_項目名カスタマイズ_表to入力(int hyouji_stx)
        {
            //Selectした左端列番号
            txt_midasi_01.Tag = "";
            txt_midasi_02.Tag = "";
            txt_midasi_03.Tag = "";
            txt_midasi_04.Tag = "";
            txt_midasi_05.Tag = "";
            // Tags are cleared before texts. If these boxes' TextChanged runs
            // txt_midasi_01_TextChanged, the empty Tag makes it return early, so clearing a box
            // cannot rename a column.
            txt_midasi_01.Text = "";
            txt_midasi_02.Text = "";
            txt_midasi_03.Text = "";
            txt_midasi_04.Text = "";
            txt_midasi_05.Text = "";
            // i counts the visible columns found so far. Only the first five fill a box; later
            // ones just advance i.
            int i = 1;
            string wk_midashi = "";

            // Starts at hyouji_stx and skips hidden columns. With columns 0–6 all visible and
            // hyouji_stx 2, the boxes get columns 2 to 6. If column 3 were hidden, they would get
            // 2, 4, 5 and 6, and the fifth box would stay empty.
            for (int r = hyouji_stx; r <= ResultGrid.ColumnCount - 1; r++)
            {
                wk_midashi = System.Convert.ToString(ResultGrid.Columns[r].HeaderText);
                if (ResultGrid.Columns[r].Visible)
                {
                    //帳票表示５項目数
                    switch (i)
                    {
                        case 1:
                            // Text is set while the Tag is still empty, so a wired TextChanged
                            // handler returns early and does not rewrite the header. The Tag then
                            // records the column index as a string.
                            txt_midasi_01.Text = wk_midashi;
                            txt_midasi_01.Tag = System.Convert.ToString(r);
                            break;
                        case 2:
                            txt_midasi_02.Text = wk_midashi;
                            txt_midasi_02.Tag = System.Convert.ToString(r);
                            break;
                        case 3:
                            txt_midasi_03.Text = wk_midashi;
                            txt_midasi_03.Tag = System.Convert.ToString(r);
                            break;
                        case 4:
                            txt_midasi_04.Text = wk_midashi;
                            txt_midasi_04.Tag = System.Convert.ToString(r);
                            break;
                        case 5:
                            txt_midasi_05.Text = wk_midashi;
                            txt_midasi_05.Tag = System.Convert.ToString(r);
                            break;
                    }
                    i = i + 1;
                }
            }
            // Runs after all text assignments, so the register button ends up hidden whenever the
            // boxes only mirror the grid.
            bt_midasi_tou.Visible = false;
        }

        //左右ボタン
        private void 書式_項目名カスタマイズ_左右ボタン_Click(object sender, EventArgs e)
        {
            // The first box's Tag holds the leftmost column shown, so each click shifts the
            // five-box window by one grid column, hidden or not. When the new start column is
            // hidden, the first box shows the next visible one.
            int wk_pg = Convert.ToInt16(clfun.Val(txt_midasi_01.Tag));
            // Any sender not named bt_midasi_left is treated as the right button.
            if (((Button)sender).Name == "bt_midasi_left")
            {
                wk_pg = Convert.ToInt16(wk_pg - 1);
            }
            else
            {
                wk_pg = Convert.ToInt16(wk_pg + 1);
            }
            // Clamped to 0..ColumnCount-1. With 7 columns, Tag "6" plus the right button gives 7,
            // which is cut back to 6; Tag "0" plus the left button gives -1, which is raised to 0.
            if (wk_pg < 0)
            {
                wk_pg = 0;
            }
            if (wk_pg > ResultGrid.ColumnCount - 1)
            {
                wk_pg = Convert.ToInt16(ResultGrid.ColumnCount - 1);
            }
            //表から入力への転記
            書式_項目名カスタマイズ_表to入力(wk_pg);

        }

        //ＤＢからの呼出表示
        private void 書式_項目名カスタマイズ_DBから呼出表示()
        {
            // The prefix pads the screen number to five digits, so screen 2021 gives
            // 帳票項目カスタ_02021. Each saved row appends _ and a three-digit suffix to it.
            string wk_naiyou12 = "帳票項目カスタ_" + System.Convert.ToString(clfun.g_kihon.gamenno).PadLeft(5, '0');

            //LOsystemから読込
            ADODB.Connection MyConnection = new ADODB.ConnectionClass();
            ADODB.Recordset MyRecordset = new ADODB.RecordsetClass();

            MyConnection.Open(System.Convert.ToString(clfun.f_dbpro("losys")), "", "", 0);

            String MyCommand = "select * from losystem where 項目 like '" + wk_naiyou12 + "_%'";

            //データベースオープン
            MyRecordset.CursorLocation = CursorLocationEnum.adUseClient;
            // A static, read-only client cursor is opened only to test whether any row with this
            // prefix exists.
            MyRecordset.Open(MyCommand, MyConnection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            // When nothing is saved, the headings set by the layout method stay untouched and the
            // reset button keeps its current visibility.
            if (MyRecordset.EOF)
            {
                MyRecordset.Close();
                MyConnection.Close();
                return;
            }

            MyRecordset.Close();
            MyConnection.Close();

            // Suffix _999 holds the customization's display name, which is shown in t_mi_name.
            string wk_midashi = clfun.f_dread("losystem", wk_naiyou12 + "_999", "", 1);

            //タグに設定
            t_mi_name.Tag = "1";
            t_mi_name.Text = wk_midashi;
            t_mi_name.Tag = "";

            // Reads only visible columns. Column r takes its heading from suffix r padded to three
            // digits, so column 4 of screen 2021 reads 帳票項目カスタ_02021_004.
            for (int r = 0; r <= ResultGrid.ColumnCount - 1; r++)
            {
                if (ResultGrid.Columns[r].Visible)
                {
                    wk_midashi = clfun.f_dread("losystem", wk_naiyou12 + "_" + System.Convert.ToString(r).PadLeft(3, '0'), "", 2);
                    ResultGrid.Columns[r].HeaderText = wk_midashi;
                }
            }

            wk_midashi = clfun.f_dread("losystem", wk_naiyou12 + "_000", "", 3);
            // The reset button appears only after saved headings have been applied.
            bt_midasi_reset.Visible = true;

        }

        //台帳初期化_Click
        private void 書式_項目名カスタマイズ_DB初期化_Click(object sender, EventArgs e)
        {
            // DoEvents lets the label repaint before the synchronous work starts. After the saved
            // rows are deleted, 書式設定処理 rebuilds the layout's default headings, the title is
            // redisplayed and the boxes restart at column 0.
            lab_msg_midasi.Text = "初期化中・・・";
            System.Windows.Forms.Application.DoEvents();

            //ＤＢ設定__________________________________________________
            //LOsystemのデータを削除
            書式_項目名カスタマイズ_DB削除処理();

            //項目設定
            書式設定処理();

            共通初期_集計表名表示処理();

            //表から入力への転記
            書式_項目名カスタマイズ_表to入力(0);
            lab_msg_midasi.Text = "初期化終了";
            System.Windows.Forms.Application.DoEvents();
        }

        //ＤＢ削除
        private void 書式_項目名カスタマイズ_DB削除処理()
        {
            // Builds the same prefix as the load and save methods, so the rows those methods read
            // and write are the ones matched here.
            string wk_naiyou12 = "帳票項目カスタ_" + System.Convert.ToString(clfun.g_kihon.gamenno).PadLeft(5, '0');

            //LOsystemに
            ADODB.Connection MyConnectionS = new ADODB.ConnectionClass();
            ADODB.Recordset MyRecordsetS = new ADODB.RecordsetClass();

            MyConnectionS.Open(System.Convert.ToString(clfun.f_dbpro("losys")), "", "", 0);

            String MyCommandS = "delete * from losystem where 項目 like '" + wk_naiyou12 + "_%'";
            //データベースオープン
            MyRecordsetS.CursorLocation = CursorLocationEnum.adUseClient;
            // The DELETE statement is executed through Recordset.Open, and only the connection is
            // closed afterwards.
            MyRecordsetS.Open(MyCommandS, MyConnectionS, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            MyConnectionS.Close();
        }

        //項目保存_Click
        private void 書式_項目名カスタマイズ_DB保存_Click(object sender, EventArgs e)
        {
            lab_msg_midasi.Text = "保存中・・・";
            System.Windows.Forms.Application.DoEvents();

            //設定名
            String wk_naiyou12 = "帳票項目カスタ_" + System.Convert.ToString(clfun.g_kihon.gamenno).PadLeft(5, '0');

            //DB削除
            書式_項目名カスタマイズ_DB削除処理();

            //LOsystemに
            ADODB.Connection MyConnectionS = new ADODB.ConnectionClass();
            ADODB.Recordset MyRecordsetS = new ADODB.RecordsetClass();

            MyConnectionS.Open(System.Convert.ToString(clfun.f_dbpro("losys")), "", "", 0);

            //データベースオープン
            MyRecordsetS.CursorLocation = CursorLocationEnum.adUseClient;
            // Deleting first makes a save replace the previous set instead of adding further rows
            // with the same keys. The table is then opened directly with a pessimistic lock so
            // AddNew can append rows.
            MyRecordsetS.Open("losystem", MyConnectionS, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            //保存データ
            string wk_naiyou31 = "";
            string wk_naiyou32 = "";

            //カスタマイズ名
            wk_naiyou31 = wk_naiyou12 + "_999";
            // The trimmed name from t_mi_name is stored under suffix _999. Every row written here
            // is stamped in 更新日 with ReceiveFileHelper.当日日付.
            wk_naiyou32 = Convert.ToString(t_mi_name.Text).Trim();
            //登録する
            MyRecordsetS.AddNew("項目", wk_naiyou31);
            MyRecordsetS.Fields["データ"].Value = wk_naiyou32;
            MyRecordsetS.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
            MyRecordsetS.Update("項目", wk_naiyou31);

            //各見出し
            for (int r = 0; r <= ResultGrid.ColumnCount - 1; r++)
            {
                // Hidden columns get no row, so if they are still hidden at the next load, they
                // keep the heading the layout gave them.
                if (ResultGrid.Columns[r].Visible)
                {
                    // The index is zero-padded to three digits to match the keys that
                    // 書式_項目名カスタマイズ_DBから呼出表示 reads; column 12 becomes _012.
                    wk_naiyou31 = wk_naiyou12 + "_" + System.Convert.ToString(r).PadLeft(3, '0').Trim();
                    wk_naiyou32 = System.Convert.ToString(ResultGrid.Columns[r].HeaderText);
                    //登録する
                    MyRecordsetS.AddNew("項目", wk_naiyou31);
                    MyRecordsetS.Fields["データ"].Value = wk_naiyou32;
                    MyRecordsetS.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
                    MyRecordsetS.Update("項目", wk_naiyou31);
                }
            }

            // The connection is closed before the reload, which reapplies the stored headings to
            // the grid and shows the reset button.
            MyRecordsetS.Close();
            MyConnectionS.Close();

            //ＤＢからの呼出表示
            書式_項目名カスタマイズ_DBから呼出表示();
            lab_msg_midasi.Text = "保存終了";
            System.Windows.Forms.Application.DoEvents();
        }

        //TextChanged
        private void txt_midasi_01_TextChanged(object sender, EventArgs e)
        {
            // Works on the sender, so one handler can serve all five boxes. The box's trimmed text
            // becomes the heading of the column whose index is in its Tag.
            String wk_midashi = System.Convert.ToString(((TextBox)sender).Text).Trim();
            String wk_pg = System.Convert.ToString(((TextBox)sender).Tag).Trim();
            // An empty Tag means the box has no column assigned or is being filled by
            // 書式_項目名カスタマイズ_表to入力, so nothing is renamed.
            if (wk_pg == "" || wk_pg==null)
            {
                return;
            }
            // The Tag string is converted through clfun.Val and Int16, which turns the index
            // stored by 書式_項目名カスタマイズ_表to入力 back into a column number.
            ResultGrid.Columns[Convert.ToInt16(clfun.Val(wk_pg))].HeaderText = wk_midashi;

            // Typing shows both the reset and the register buttons; 書式_項目名カスタマイズ_表to入力 later hides
            // only bt_midasi_tou.
            bt_midasi_reset.Visible = true;
            bt_midasi_tou.Visible = true;
        }

    }
}
