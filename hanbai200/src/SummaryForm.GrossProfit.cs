/*
 * Builds a gross-profit table in ResultGrid, grouped by customer (screen 2015), product (2016) or
 * employee (2017). It assembles one SQL query from the form's combo boxes and the 設定SQL_ helpers
 * and runs it over ADODB. Each group gets a header row (column 10 set to "0") followed by one
 * detail row per product, with a cost worked out by the method chosen in cb_ikatu. Average-cost
 * methods are filled in by a second query after the first recordset closes. Finally the grid is
 * walked bottom-up to total the details into each header and into row 0, compute profit, margin
 * and share, then sort and trim it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class SummaryForm : System.Windows.Forms.Form
    {
        private void 集計_粗利集計表()
        {
            string s集計名, s番号名;
            int i明細区分;
            string s取引先区分 = "", s顧客区分 = "", s得意先 = "";
            string s関係会社外 = "", s関係会社内 = "";
            string s計算方法1 = "", s計算方法2 = "", s集計;

            表クリア処理(1);

            string s抽出条件, s日付条件, s明細, s並び順;
            string s規定仕入値, s仕入群条件, s規定仕入;
            string s取引先CD, s商品CD, s社員CD, sQ;
            DateTime dt, dtkikan;
            string s品名条件, s日付範囲, s仕入期間条件;

            s集計名 = "";
            s番号名 = "";
            i明細区分 = 0;
            // Picks the grouping column, the display number column, the FROM table list and the
            // sort columns for each screen number; data type 1 counts as a sale and 2 as a return
            // in every case.
            switch (clfun.g_kihon.gamenno)
            {
                case 2015:
                    s集計名 = "取引先名";
                    s番号名 = "取引先番号";
                    i明細区分 = 1;
                    s関係会社内 = "データー区分=1";
                    s関係会社外 = "データー区分=2";
                    s得意先 = " urimei,kokyaku,syouhin,tax";
                    s取引先区分 = "kokyaku";
                    s顧客区分 = "kokyaku";
                    // For 2016 the group sort and the product sort are both syouhin.ソート番号, because
                    // the group is the product itself.
                    s計算方法1 = s取引先区分 + ".ソート番号";
                    s計算方法2 = "syouhin.ソート番号";
                    break;
                case 2016:
                    s集計名 = "syouhin.商品名";
                    s番号名 = "urimei.商品番号";
                    i明細区分 = 1;
                    s関係会社内 = "データー区分=1";
                    s関係会社外 = "データー区分=2";
                    s得意先 = " urimei,syouhin,kokyaku,tax";
                    s取引先区分 = "syouhin";
                    s顧客区分 = "kokyaku";
                    s計算方法1 = s取引先区分 + ".ソート番号";
                    s計算方法2 = "syouhin.ソート番号";
                    break;
                case 2017:
                    s集計名 = "syain.社員名";
                    s番号名 = "urimei.社員番号";
                    i明細区分 = 1;
                    s関係会社内 = "データー区分=1";
                    s関係会社外 = "データー区分=2";

                    s得意先 = " urimei,syain,syouhin,tax";
                    s取引先区分 = "syain";
                    s顧客区分 = "kokyaku";
                    s計算方法1 = s取引先区分 + ".ソート番号";
                    s計算方法2 = "syouhin.ソート番号";
                    break;

            }

            // Names the amount column summed in the query; the purchase-cost columns are the same
            // name prefixed with 仕入, so 小計 pairs with 仕入小計 and 税込小計 with 仕入税込小計.
            s規定仕入値 = "小計";
            s取引先CD = "";
            s商品CD = "";
            s社員CD = "";

            s抽出条件 = "";
            s日付条件 = "";

            if (System.Convert.ToString(TaxComboBox.SelectedItem) == "税込集計")
            {
                s規定仕入値 = "税込小計";
            }

            // 現金 keeps only 取引方法=1, 売掛 and 買掛 keep 取引方法=0, and any other choice adds no payment
            // filter.
            switch (System.Convert.ToString(cb_syurui.SelectedItem))
            {
                case "現金":
                    s抽出条件 = " and (取引方法=1)";
                    break;
                case "売掛":
                case "買掛":
                    s抽出条件 = " and (取引方法=0)";
                    break;
            }

            s日付条件 = 設定SQL_日付("ymd-ymd", System.Convert.ToString(cb_ymdselect.SelectedItem), "");
            
            s明細 = System.Convert.ToString(cb_meisai.SelectedItem);
           
            // Convert.ToString of a missing selection returns an empty string, so no selection is
            // treated as totals-only.
            if (s明細 == "")
            {
                s明細 = "合計のみ";
            }
            // Column headings change only for screens 2015 and 2017; screen 2016 keeps whatever
            // headings the grid already has.
            if (s明細 == "明細表示")
            {
                switch (clfun.g_kihon.gamenno)
                {
                    case 2015:
                        ResultGrid.Columns[1].HeaderText = "顧客/商品番号";
                        ResultGrid.Columns[2].HeaderText = "顧客/商品名";
                        break;
                    case 2017:
                        ResultGrid.Columns[1].HeaderText = "社員/商品番号";
                        ResultGrid.Columns[2].HeaderText = "社員/商品名";
                        break;
                }
            }
            else
            {
                switch (clfun.g_kihon.gamenno)
                {
                    case 2015:
                        ResultGrid.Columns[1].HeaderText = "顧客番号";
                        ResultGrid.Columns[2].HeaderText = "顧客名";
                        break;
                    case 2017:
                        ResultGrid.Columns[1].HeaderText = "社員番号";
                        ResultGrid.Columns[2].HeaderText = "社員名";
                        break;
                }
            }

           
            s取引先CD = 設定SQL_CD(s顧客区分, "c-c");
            s商品CD = 設定SQL_CD("syouhin", "c-c");
            // A product-code filter forces detail-line data (明細区分=1) and makes sure syouhin is in
            // the FROM list via the helper.
            if (s商品CD != "")
            {
                i明細区分 = 1;
                s得意先 = 設定SQL_FROMテーブル設定(s得意先, "syouhin");
            }
            s社員CD = 設定SQL_CD("syain", "c-c");
            if (s社員CD != "")
            {
                s得意先 = 設定SQL_FROMテーブル設定(s得意先, "syain");
            }
            s品名条件 = "";
            // Screens 2000–2999 call the group helper with (1,1,1,0), all others with (1,0,1,1).
            if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999)
            {
                s品名条件 = 設定SQL_グループ(1, 1, 1, 0);
            }
            else
            {
                s品名条件 = 設定SQL_グループ(1, 0, 1, 1);
            }

            if(s品名条件 != "")
            {
                設定見出表示_クリア();
            }

            //条件表示
            設定見出表示_条件();
            //CD表示
            設定見出表示_CD();
            //グループ表示
            設定見出表示_gr();
            //日付表示
            設定見出表示_日付();

            // Drops the first six characters and the last character of the date condition, then
            // reads the year from the next four characters and the month from the two after; the
            // day is set to 1, so averaging periods start on a month's first day.
            s日付範囲 = s日付条件.Substring(6, s日付条件.Length - 7);
            dt = new System.DateTime(System.Convert.ToInt16(s日付範囲.Substring(0, 4)), System.Convert.ToInt16(s日付範囲.Substring(4, 2)), 1);
            // For a range starting in month M, the two-month average starts on the first of M−1,
            // the four-month average on the first of M−3, and every other choice starts one year
            // earlier.
            switch (System.Convert.ToString(cb_ikatu.SelectedItem))
            {
                case "2ヶ月仕入平均":
                    dtkikan = dt.AddMonths(-1);
                    break;
                case "4ヶ月仕入平均":
                    dtkikan = dt.AddMonths(-3);
                    break;
                default:
                    dtkikan = dt.AddYears(-1);
                    break;
            }
            // Replaces the first eight characters of the date range with the earlier start as
            // yyyyMMdd, keeping the rest of the range, so the purchase period ends where the sales
            // period ends.
            s仕入期間条件 = " and (" + System.Convert.ToString(dtkikan.Year).PadLeft(4, '0') + System.Convert.ToString(dtkikan.Month).PadLeft(2, '0') + System.Convert.ToString(dtkikan.Day).PadLeft(2, '0') + s日付範囲.Substring(8) + ")";

            // Built from the final FROM table list and placed inside the WHERE clause after the
            // data-type condition.
            s集計 = 設定SQL_連結設定(s得意先);

            // One result row per group, product and tax-rate combination: sales minus returns give
            // the net amount and quantity, the 仕入 columns give the recorded cost, and the master
            // unit prices are carried for the master-price method.
            sQ = "select syouhin.税区分,tax.消費税率,sum(iif(" + s関係会社内 + "," + s規定仕入値 + ",0)) as 売上,"
                + "sum(iif(" + s関係会社外 + "," + s規定仕入値 + ",0)) as 返品,"
                + "sum(iif(" + s関係会社内 + ",仕入" + s規定仕入値 + ",0)) as 仕入売上,"
                + "sum(iif(" + s関係会社外 + ",仕入" + s規定仕入値 + ",0))  as 仕入返品,"
                + s集計名 + " as 表示名,"
                + s計算方法1 + " as ソート用番号,"
                + s番号名 + " as 表示番号,"
                + "sum(iif(" + s関係会社内 + ",数量,0))  as 売上合計数量,"
                + "sum(iif(" + s関係会社外 + ",数量,0))  as 返品合計数量,"
                + s番号名 + " as メイン番号";
           sQ = sQ  + ",syouhin.仕入単価税抜 as マスター税抜単価,syouhin.仕入単価税込 as マスター税込単価,syouhin.商品名 as 明細商品名,syouhin.商品番号 as 明細商品番号," + s計算方法2 + " as 明細商品ソート番号";

           s得意先 = " from " + s得意先;

           s日付条件 = " where (" + s関係会社内 + " or " + s関係会社外 + ") " + s集計 + " and (明細区分=" + i明細区分 + ")" + s日付条件;
           s抽出条件 = s抽出条件 + s取引先CD + s品名条件 + s商品CD + s社員CD;

           s集計 = " group by " + s集計名;
           s集計 = s集計 + "," + s番号名;
           // Every non-aggregated column in the SELECT must appear here, which is why the product
           // and tax fields are grouped as well.
           s集計 = s集計 + "," + s計算方法1 + ",syouhin.仕入単価税抜,syouhin.仕入単価税込,syouhin.商品名,syouhin.商品番号,syouhin.システム番号," + s計算方法2 + ",tax.消費税率,syouhin.税区分";

           // Rows arrive by group sort number and then product sort number, and the fill loop
           // below treats a change of メイン番号 as the start of a new group.
           s並び順 = " order by " + s計算方法1 + " asc," + s計算方法2 + " asc";

           sQ = sQ + s得意先 + s日付条件 + s抽出条件 + s集計 + s並び順;

            ADODB.Connection DB = new ADODB.Connection();
            DB.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset RS = new ADODB.Recordset();
            // A client-side static cursor gives an accurate RecordCount for sizing the grid, and
            // the same cursor type lets the second recordset use Filter and MoveFirst.
            RS.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            RS.Open(sQ, DB, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // Frozen rows and columns are released before RowCount changes; column 0 is frozen
            // again after the totals are filled in.
            ResultGrid.Columns[0].Frozen = false;
            ResultGrid.Rows[0].Frozen = false;

            // Each record can add at most one header row and one detail row; row 0 holds the grand
            // total and one spare row is left at the end.
            ResultGrid.RowCount = RS.RecordCount * 2 + 2;

            string ss番号 = "";
            decimal 変動金額=0,変動数量=0,正規売上=0;
            decimal s正規単価=0,税込単価=0,消費税率=0;
            short s消費税区分=0;
            int r行 = 1;
            while (!RS.EOF)
            {
                // A header row is written only when メイン番号 differs from the previous record's, so
                // that group's products follow it directly.
                if (ss番号 != System.Convert.ToString(RS.Fields["メイン番号"].Value))
                {
                    ss番号 = System.Convert.ToString(RS.Fields["メイン番号"].Value);

                    ResultGrid[1, r行].Value = System.Convert.ToString(RS.Fields["表示番号"].Value);
                    ResultGrid[2, r行].Value = System.Convert.ToString(RS.Fields["表示名"].Value);

                    ResultGrid[9, r行].Value = System.Convert.ToString(RS.Fields["メイン番号"].Value);
                    ResultGrid[10, r行].Value = "0";
                    // The sort key pads the group sort number to 80 characters with '0'; detail
                    // rows append their own padded product key, so after sorting each detail stays
                    // under its header.
                    ResultGrid[11, r行].Value = System.Convert.ToString(RS.Fields["ソート用番号"].Value).PadRight(80, '0');
                    変動金額 = 0;変動数量 = 0;
                    if (s明細 == "明細表示")
                    {
                        行色設定(r行, "");
                    }
                    r行 = r行 + 1;
                }
                // Net amount and quantity are sales minus returns, and a product whose net amount
                // and net quantity are both zero gets no detail row.
                変動金額 = Convert.ToDecimal(clfun.Val(Convert.ToString(RS.Fields["売上"].Value))) - Convert.ToDecimal(clfun.Val(Convert.ToString(RS.Fields["返品"].Value)));
                変動数量 = Convert.ToDecimal(clfun.Val(Convert.ToString(RS.Fields["売上合計数量"].Value))) - Convert.ToDecimal(clfun.Val(Convert.ToString(RS.Fields["返品合計数量"].Value)));

                if (変動金額 != 0 || 変動数量 != 0)
                {
                    ResultGrid[1, r行].Value = System.Convert.ToString(RS.Fields["明細商品番号"].Value);
                    ResultGrid[2, r行].Value = System.Convert.ToString(RS.Fields["明細商品名"].Value);


                    ResultGrid[9, r行].Value = System.Convert.ToString(RS.Fields["メイン番号"].Value);
                    ResultGrid[10, r行].Value = System.Convert.ToString(RS.Fields["明細商品番号"].Value);
                    ResultGrid[11, r行].Value = System.Convert.ToString(RS.Fields["ソート用番号"].Value).PadRight(80, '0') + System.Convert.ToString(RS.Fields["明細商品ソート番号"].Value).PadRight(80, '0');

                    ResultGrid[3, r行].Value = clfun.数字表示(System.Convert.ToString(変動金額));
                    ResultGrid[4, r行].Value = clfun.数字表示(System.Convert.ToString(変動数量));

                    switch (System.Convert.ToString(cb_ikatu.SelectedItem))
                    {
                        // The master method takes the tax-exclusive or tax-inclusive master price
                        // to match the tax mode. If that price is zero, it derives it from the
                        // other price through clfun.消費税計算 and reads the result from
                        // clfun.g_taxatai.
                        case "商品マスター": //マスター
                            正規売上 = Convert.ToDecimal(clfun.Val(Convert.ToString(RS.Fields["マスター税抜単価"].Value)));
                            税込単価 = Convert.ToDecimal(clfun.Val(Convert.ToString(RS.Fields["マスター税込単価"].Value)));
                            消費税率= Convert.ToDecimal(clfun.Val(Convert.ToString(RS.Fields["消費税率"].Value)));
                            s消費税区分 =Convert.ToInt16(clfun.Val(Convert.ToString(RS.Fields["税区分"].Value)));

                            if (s規定仕入値 == "小計")
                            {
                                if (正規売上 == 0)
                                {
                                    clfun.消費税計算(消費税率, 税込単価, 0, 0, s消費税区分,0,0,0);
                                    正規売上 = Convert.ToDecimal(clfun.g_taxatai.b税抜);
                                }
                                s正規単価 = 正規売上;
                            }
                            else
                            {
                                if (税込単価 == 0)
                                {
                                    clfun.消費税計算(消費税率,正規売上, 0, 0, s消費税区分,0,0,0);
                                    税込単価 = Convert.ToDecimal(clfun.g_taxatai.d税込額);
    
                                }
                                s正規単価 = 税込単価;
                            }
                            // Cost is unit price times net quantity: a unit price of 100 with net
                            // quantity 3 gives 300.
                            ResultGrid[5, r行].Value = clfun.数字表示(System.Convert.ToString(s正規単価 * 変動数量));
                            break;
                        case "売上時の仕入": //実際の仕入
                            // Uses the recorded purchase cost of sales minus that of returns, as
                            // summed by the query.
                            ResultGrid[5, r行].Value = clfun.数字表示(System.Convert.ToString(System.Convert.ToDouble(clfun.Val(System.Convert.ToString(RS.Fields["仕入売上"].Value))) - System.Convert.ToDouble(clfun.Val(System.Convert.ToString(RS.Fields["仕入返品"].Value)))));
                            break;
                        case "１年仕入平均": //平均
                        case "2ヶ月仕入平均": //平均
                        case "4ヶ月仕入平均": //平均
                            //計算は閉じてから
                            break;
                    }
                    r行 = r行 + 1;
                }
                
                RS.MoveNext();
            }
            RS.Close();

            // Average cost comes from a second query over the purchase period. It counts data type
            // 11 as a purchase and 12 as a return, and reuses the same extraction filters as the
            // sales query.
            if (System.Convert.ToString(cb_ikatu.SelectedItem) == "１年仕入平均" || System.Convert.ToString(cb_ikatu.SelectedItem) == "2ヶ月仕入平均"|| System.Convert.ToString(cb_ikatu.SelectedItem) == "4ヶ月仕入平均")
            {
                s規定仕入 = "select syouhin.商品番号,sum(iif(データー区分=11," + s規定仕入値 + ",";
                s規定仕入 = s規定仕入 + "iif(データー区分=12," + s規定仕入値 + "*-1,0))) as 仕入平均仕入値 "
                    + ",sum(iif(データー区分=11,数量,iif(データー区分=12,数量*-1,0))) as 仕入平均数量";

                s仕入群条件 = " from urimei,syouhin";
                s得意先 = " where (データー区分=11 or データー区分=12) and (urimei.商品番号=syouhin.商品番号) and (明細区分=1)"
                    + s仕入期間条件;

                s集計 = " group by syouhin.商品番号";
                s並び順 = " order by syouhin.商品番号 asc";

                sQ = s規定仕入 + s仕入群条件 + s得意先 + s抽出条件 + s集計 + s並び順;

                ADODB.Recordset RST = new ADODB.Recordset();
                RST.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                RST.Open(sQ, DB, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
                s集計 = "";
                decimal s仕入単価 = 0, s数量 = 0;
                // Nothing is written when the purchase query returns no rows, so the cost column
                // stays empty for every row.
                if (RST.EOF != true)
                {
                    for (int r = 1; r <= ResultGrid.RowCount - 1; r++)
                    {
                        // Column 10 holds the product number on detail rows and "0" on header
                        // rows; an empty or null cell is skipped.
                        s集計 = System.Convert.ToString(ResultGrid[10, r].Value);
                        if (s集計 == null)
                        {
                            s集計 = "";
                        }
                        if (s集計 != "")
                        {
                            // Single quotes are doubled so a product number containing one still
                            // forms a valid filter string.
                            RST.Filter = "商品番号='" + s集計.Replace("'", "''") + "'";

                            if (!RST.EOF)
                            {
                                s仕入単価 = Convert.ToDecimal(clfun.Val(Convert.ToString(RST.Fields["仕入平均仕入値"].Value)));
                                s数量= Convert.ToDecimal(clfun.Val(Convert.ToString(RST.Fields["仕入平均数量"].Value)));
                                // Divides the purchase amount by the purchase quantity to get an
                                // average unit price; when the quantity is zero, the summed amount
                                // is used unchanged.
                                if (s数量 != 0)
                                {
                                    s仕入単価 = s仕入単価 / s数量;
                                }
                                // The net quantity is read back from the already formatted column
                                // 4 through clfun.Val and multiplied by the average unit price.
                                変動数量 = Convert.ToDecimal(clfun.Val(ResultGrid[4, r].Value));
                                ResultGrid[5, r].Value = clfun.数字表示(System.Convert.ToString(s仕入単価 * 変動数量));
                            }
                            // The filter is cleared and the cursor rewound before the next row's
                            // lookup.
                            RST.Filter = "";
                            RST.MoveFirst();
                        }
                    }
                }
                RST.Close();
            }
            DB.Close();

            変動金額 = 0;
            変動数量 = 0;
            正規売上 = 0;
            decimal 売上 = 0, 数量 = 0;
            //小計取得して計算
            for (int ii = ResultGrid.RowCount - 1; ii > 0; ii--)
            {
                if (System.Convert.ToString(ResultGrid[10, ii].Value) == "0")
                {
                    ResultGrid[3, ii].Value = clfun.数字表示(System.Convert.ToString(変動金額));
                    ResultGrid[4, ii].Value = clfun.数字表示(System.Convert.ToString(変動数量));
                    ResultGrid[5, ii].Value = clfun.数字表示(System.Convert.ToString(正規売上));

                    ResultGrid[3, 0].Value = System.Convert.ToString(Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[3, 0].Value))) + 変動金額);
                    ResultGrid[4, 0].Value = System.Convert.ToString(Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[4, 0].Value))) + 変動数量);
                    ResultGrid[5, 0].Value = System.Convert.ToString(Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[5, 0].Value))) + 正規売上);

                    変動金額 = 0;
                    変動数量 = 0;
                    正規売上 = 0;
                }
                else
                {
                    変動金額 = 変動金額 + Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[3, ii].Value)));
                    変動数量 = 変動数量 + Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[4, ii].Value)));
                    正規売上 = 正規売上 + Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[5, ii].Value)));
                    // In totals-only mode a detail row is blanked after its values are added, and
                    // the blank column 1 later sends it to the bottom for trimming.
                    if (s明細 == "合計のみ")
                    {
                        for (int i = 1; i <= ResultGrid.ColumnCount - 1; i++)
                        {
                            ResultGrid[i, ii].Value = "";
                        }
                    }
                }

                // Gross profit is amount minus cost and margin is profit over amount: amount 1000
                // with cost 700 gives profit 300 and 30.0.
                ResultGrid[6, ii].Value = clfun.数字表示(System.Convert.ToString(System.Convert.ToDouble(clfun.Val(System.Convert.ToString(ResultGrid[3, ii].Value))) - System.Convert.ToDouble(clfun.Val(System.Convert.ToString(ResultGrid[5, ii].Value)))));
                
                if (System.Convert.ToString(ResultGrid[3, ii].Value) == ""|| System.Convert.ToString(ResultGrid[3, ii].Value) == "0"|| System.Convert.ToString(ResultGrid[3, ii].Value) == null)
                {
                    ResultGrid[7, ii].Value = "0";
                }
                else
                {
                    売上 = Convert.ToDecimal(clfun.f_端数処理(Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[6, ii].Value))) / Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[3, ii].Value))) * 100, 0, 1));
                    ResultGrid[7, ii].Value = String.Format("{0:#,##0.0}", 売上);
                }
                ResultGrid[8, ii].Value = 0;
            }
            //合計計算
            変動金額 = Convert.ToDecimal(ResultGrid[3, 0].Value);
            正規売上 = Convert.ToDecimal(ResultGrid[5, 0].Value);
            ResultGrid[3, 0].Value = clfun.数字表示(System.Convert.ToString(ResultGrid[3, 0].Value));
            ResultGrid[4, 0].Value = clfun.数字表示(System.Convert.ToString(ResultGrid[4, 0].Value));
            ResultGrid[5, 0].Value = clfun.数字表示(System.Convert.ToString(ResultGrid[5, 0].Value));

            ResultGrid[6, 0].Value = clfun.数字表示(System.Convert.ToString(変動金額 - 正規売上));
            ResultGrid[7, 0].Value = "0.0";

            // A zero total amount leaves the margin at "0.0" instead of dividing by zero.
            if (変動金額 != 0)
            {
                売上 = Convert.ToDecimal(clfun.f_端数処理(Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[6, 0].Value))) / 変動金額 * 100, 0, 1));
                ResultGrid[7, 0].Value = String.Format("{0:#,##0.0}", 売上);
            }
            ResultGrid[0, ResultGrid.RowCount - 1].Value = "";
            ResultGrid.Columns[0].Frozen = true;
            // 内容集計の%表示
            売上 = Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[6, 0].Value)));
            数量 = 0;

            ResultGrid[2, 0].Value = "合　計";
            ResultGrid[8, 0].Value = "100.0";
            for (int i = 1; i <= ResultGrid.RowCount - 1; i++)
            {
                数量 = Convert.ToDecimal(clfun.Val(System.Convert.ToString(ResultGrid[6, i].Value)));

                if (売上 == 0)
                {
                    ResultGrid[8, i].Value = "0.0";
                }
                else
                {
                    ResultGrid[8, i].Value = clfun.数字表示(System.Convert.ToString(clfun.f_端数処理(数量 / 売上 * 100, 0, 1)));
                }

                // Only header rows keep the main number in column 9.
                if (System.Convert.ToString(ResultGrid[10, i].Value) != "0")
                {
                    ResultGrid[9, i].Value = "";
                }
                // Rows with no number in column 1, whether unused or blanked in totals-only mode,
                // get an all-Z key so they sort after the '0'-padded keys, and their computed
                // columns are cleared.
                if (System.Convert.ToString(ResultGrid[1, i].Value) == "" || System.Convert.ToString(ResultGrid[1, i].Value) == null)
                {
                    ResultGrid[11, i].Value = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
                    ResultGrid[6, i].Value = "";
                    ResultGrid[7, i].Value = "";
                    ResultGrid[8, i].Value = "";
                }
            }

            ResultGrid.Sort(ResultGrid.Columns[11], System.ComponentModel.ListSortDirection.Ascending);

            // Cuts the grid at the first all-Z row, leaving that row as a single blank line at the
            // end.
            for (int i = 1; i <= ResultGrid.RowCount - 1; i++)
            {
                if (System.Convert.ToString(ResultGrid[11, i].Value) == "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ")
                {
                        ResultGrid[11, i].Value = "";
                        ResultGrid.RowCount = i + 1;
                    break;
                }
            }

            行色設定(0, "");
            行番号設定(0, 0);
        }

    }
}
