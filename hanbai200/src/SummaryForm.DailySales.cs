/*
 * Fills ResultGrid with three summary reports read through ADO from the connection string that
 * clfun.f_dbpro returns for "uridata": a daily sheet, sales by time slot, and an order list. Each
 * method first resets the headings with the 設定見出表示_ helpers. It then builds Jet SQL by joining
 * fixed text with fragments from the form's 設定SQL_ helpers and the date boxes, and opens a
 * client-side, static, read-only recordset. Fields are copied into fixed grid cells through
 * clfun.数字表示, and the recordset and connection are closed. The daily sheet then works out its
 * totals by reading back cells it has just written, so those cells must be filled first.
 */
using System;
using System.Windows.Forms;
using ADODB;
using JRO;
using ADOX;

namespace hanbai200
{
    public partial class SummaryForm : Form
    {
        /// <summary>
        /// Runs three queries against one reused connection and recordset: sales and deposits from
        /// urimei, payments from pos_siharai, and orders and estimates from hamimei. It then
        /// derives net, combined and balance cells in ResultGrid from the values already written.
        /// </summary>
        private void 集計_日計表()
        {
            string kw = "";
            // kw is the date condition built from the cb_ymdselect choice. It is appended straight
            // after the first query's where clause, so it must be empty or start with its own
            // connector.
            kw =設定SQL_日付("ymd-ymd", Convert.ToString(cb_ymdselect.SelectedItem), "");
            // ymd1 and ymd2 go unquoted into the payment and order queries, so they must already
            // be in a form the 日付, 取引日付 and 請求日付 columns compare against.
            string ymd1 = clfun.datehtos(StartDateBox.Text);
            string ymd2 = clfun.datehtos(EndDateBox.Text);

            設定見出表示_クリア();
            設定見出表示_日付();

            //---------------------------------------
            //売上・入金データの集計
            //---------------------------------------

            string cm = "select sum(iif(データー区分=1 and 取引方法=0,小計,0)) as 掛売上,";
            // Each column is a conditional sum. データー区分 1 feeds the 売上 aliases and 2 feeds the 返品
            // aliases. 取引方法 0 feeds the 掛 aliases and 1 feeds the 現 aliases. Rows that fail the
            // condition add 0.
            cm += "sum(iif(データー区分=2 and 取引方法=0,小計,0)) as 掛返品,";
            cm += "sum(iif(データー区分=1 and 取引方法=0,小計消費税,0)) as 掛消費税売上,";
            cm += "sum(iif(データー区分=2 and 取引方法=0,小計消費税,0)) as 掛消費税返品,";
            cm += "sum(iif(データー区分=1 and 取引方法=0,税込小計,0)) as 掛小計売上,";
            cm += "sum(iif(データー区分=2 and 取引方法=0,税込小計,0)) as 掛小計返品,";

            cm += "sum(iif(データー区分=1 and 取引方法=1,小計,0)) as 現売上,";
            cm += "sum(iif(データー区分=2 and 取引方法=1,小計,0)) as 現返品,";
            cm += "sum(iif(データー区分=1 and 取引方法=1,小計消費税,0)) as 現消費税売上,";
            cm += "sum(iif(データー区分=2 and 取引方法=1,小計消費税,0)) as 現消費税返品,";
            cm += "sum(iif(データー区分=1 and 取引方法=1,税込小計,0)) as 現小計売上,";
            cm += "sum(iif(データー区分=2 and 取引方法=1,税込小計,0)) as 現小計返品,";

            // Summing 1 instead of a field turns the same conditions into row counts.
            cm += "sum(iif(データー区分=1 and 取引方法=1,1,0)) as 現売上件数,";
            cm += "sum(iif(データー区分=2 and 取引方法=1,1,0)) as 現返品件数,";
            cm += "sum(iif(データー区分=1 and 取引方法=0,1,0)) as 掛売上件数,";
            cm += "sum(iif(データー区分=2 and 取引方法=0,1,0)) as 掛返品件数,";




            // データー区分 3 rows are split by 取引方法 0 to 3 and summed on 単価. A row with any other 取引方法
            // lands in none of these columns.
            string ct = "sum(iif(データー区分=3 and 取引方法=0,単価,0)) as 振込入金,";
            ct += "sum(iif(データー区分=3 and 取引方法=1,単価,0)) as 現金入金,";
            ct += "sum(iif(データー区分=3 and 取引方法=2,単価,0)) as 手形入金,";
            ct += "sum(iif(データー区分=3 and 取引方法=3,単価,0)) as その他入金,";
            ct += "sum(iif(データー区分=3 and 取引方法=0,1,0)) as 振込入金件数,";
            ct += "sum(iif(データー区分=3 and 取引方法=1,1,0)) as 現金入金件数,";
            ct += "sum(iif(データー区分=3 and 取引方法=2,1,0)) as 手形入金件数,";
            ct += "sum(iif(データー区分=3 and 取引方法=3,1,0)) as その他入金件数";



            string cu = " from urimei";
            // Sales and return rows count only when 明細区分 is 2, so each slip is counted once.
            // Deposit rows (データー区分 3) are taken at any 明細区分.
            string cv = " where (((データー区分=1 or データー区分=2) and 明細区分=2) or (データー区分=3)) " + kw;

            string cw = cm + ct + cu + cv;
            ADODB.Connection co = new ADODB.ConnectionClass();
            co.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.RecordsetClass();
            // A client cursor is set once here. The same recordset object keeps this setting when
            // it is reopened for the payment query.
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(cw, co, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            ResultGrid.Columns[0].Frozen = false;

            ResultGrid.Rows[0].Frozen = false;
            //現金売上
            if (rs.EOF == false)
            {
                // The indexer is [column, row]. Rows 1 and 2 hold cash sales and returns, and rows
                // 5 and 6 hold credit sales and returns. Columns 3 to 6 hold excluding-tax amount,
                // tax, tax-included amount and count.
                ResultGrid[3, 1].Value = clfun.数字表示(clfun.Val(rs.Fields["現売上"].Value));
                ResultGrid[4, 1].Value = clfun.数字表示(clfun.Val(rs.Fields["現消費税売上"].Value));
                ResultGrid[5, 1].Value = clfun.数字表示(clfun.Val(rs.Fields["現小計売上"].Value));
                ResultGrid[6, 1].Value = clfun.数字表示(clfun.Val(rs.Fields["現売上件数"].Value));
                //現金返品
                ResultGrid[3, 2].Value = clfun.数字表示(clfun.Val(rs.Fields["現返品"].Value));
                ResultGrid[4, 2].Value = clfun.数字表示(clfun.Val(rs.Fields["現消費税返品"].Value));
                ResultGrid[5, 2].Value = clfun.数字表示(clfun.Val(rs.Fields["現小計返品"].Value));
                ResultGrid[6, 2].Value = clfun.数字表示(clfun.Val(rs.Fields["現返品件数"].Value));
                //掛売上
                ResultGrid[3, 5].Value = clfun.数字表示(clfun.Val(rs.Fields["掛売上"].Value));
                ResultGrid[4, 5].Value = clfun.数字表示(clfun.Val(rs.Fields["掛消費税売上"].Value));
                ResultGrid[5, 5].Value = clfun.数字表示(clfun.Val(rs.Fields["掛小計売上"].Value));
                ResultGrid[6, 5].Value = clfun.数字表示(clfun.Val(rs.Fields["掛売上件数"].Value));
                //掛返品
                ResultGrid[3, 6].Value = clfun.数字表示(clfun.Val(rs.Fields["掛返品"].Value));
                ResultGrid[4, 6].Value = clfun.数字表示(clfun.Val(rs.Fields["掛消費税返品"].Value));
                ResultGrid[5, 6].Value = clfun.数字表示(clfun.Val(rs.Fields["掛小計返品"].Value));
                ResultGrid[6, 6].Value = clfun.数字表示(clfun.Val(rs.Fields["掛返品件数"].Value));



                //入金情報
                ResultGrid[3, 14].Value = clfun.数字表示(clfun.Val(rs.Fields["振込入金"].Value));
                // Deposits take rows 14 to 17, with amounts in column 3 and counts in column 4.
                ResultGrid[3, 15].Value = clfun.数字表示(clfun.Val(rs.Fields["現金入金"].Value));
                ResultGrid[3, 16].Value = clfun.数字表示(clfun.Val(rs.Fields["手形入金"].Value));
                ResultGrid[3, 17].Value = clfun.数字表示(clfun.Val(rs.Fields["その他入金"].Value));
                ResultGrid[4, 14].Value = clfun.数字表示(clfun.Val(rs.Fields["振込入金件数"].Value));
                ResultGrid[4, 15].Value = clfun.数字表示(clfun.Val(rs.Fields["現金入金件数"].Value));
                ResultGrid[4, 16].Value = clfun.数字表示(clfun.Val(rs.Fields["手形入金件数"].Value));
                ResultGrid[4, 17].Value = clfun.数字表示(clfun.Val(rs.Fields["その他入金件数"].Value));


            }
            // Both objects are closed here so the same instances can be reopened for the next
            // query.
            rs.Close();
            co.Close();

            //---------------------------------------
            //支払データの集計
            //---------------------------------------
            co.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);


            cm = "select 支払名,";
            // Rows with 販売区分 1 add their amount and every other value subtracts it. count(金額)
            // counts the rows whose 金額 is not null.
            cm += "sum(iif(販売区分=1,金額,金額*-1)) as 支払金額,";
            cm += "count(金額) as 支払件数";





            ct = " from pos_siharai,pos_siharai_mst";


            // The date range is inclusive at both ends. Only the date boxes limit this query; the
            // kw condition is not applied here.
            cu = " where pos_siharai.支払方法番号=pos_siharai_mst.支払方法番号 and 日付>=" + ymd1 + " and 日付<=" + ymd2;
            // Grouping on both name and method number keeps two methods that share a name as
            // separate rows. The order by lists the methods in master-number order.
            cv = " group by 支払名,pos_siharai_mst.支払方法番号 order by pos_siharai_mst.支払方法番号 asc";

            cw = cm + ct + cu + cv;

            rs.Open(cw, co, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // Payment methods fill columns 7 to 9 from row 3 down, one row per method. The
            // cash-balance sum below reads column 8 from rows 3 to 12.
            int rowpos = 3;
            while (!rs.EOF)
            {
                ResultGrid[7, rowpos].Value = Convert.ToString(rs.Fields["支払名"].Value);
                ResultGrid[8, rowpos].Value = clfun.数字表示(rs.Fields["支払金額"].Value);
                ResultGrid[9, rowpos].Value = clfun.数字表示(rs.Fields["支払件数"].Value);

                rowpos++;
                rs.MoveNext();
            }

            rs.Close();
            co.Close();

            //---------------------------------------
            //合計計算
            //---------------------------------------
            ResultGrid[3, 3].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[3, 1].Value)) - Convert.ToDecimal(clfun.Val(ResultGrid[3, 2].Value)));
            // Row 3 is row 1 minus row 2, and row 7 is row 5 minus row 6, for columns 3 to 5. The
            // values are read back from the displayed text through clfun.Val. For example, cash
            // sales of 10000 less returns of 1500 gives 8500. Counts in column 6 are not netted.
            ResultGrid[4, 3].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[4, 1].Value)) - Convert.ToDecimal(clfun.Val(ResultGrid[4, 2].Value)));
            ResultGrid[5, 3].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[5, 1].Value)) - Convert.ToDecimal(clfun.Val(ResultGrid[5, 2].Value)));

            ResultGrid[3, 7].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[3, 5].Value)) - Convert.ToDecimal(clfun.Val(ResultGrid[3, 6].Value)));
            ResultGrid[4, 7].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[4, 5].Value)) - Convert.ToDecimal(clfun.Val(ResultGrid[4, 6].Value)));
            ResultGrid[5, 7].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[5, 5].Value)) - Convert.ToDecimal(clfun.Val(ResultGrid[5, 6].Value)));


            // Rows 9, 10 and 11 add cash and credit together for sales, returns and net. Column 6
            // (counts) is filled only for rows 9 and 10.
            ResultGrid[3, 9].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[3, 1].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[3, 5].Value)));
            ResultGrid[3, 10].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[3, 2].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[3, 6].Value)));
            ResultGrid[3, 11].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[3, 3].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[3, 7].Value)));

            ResultGrid[4, 9].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[4, 1].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[4, 5].Value)));
            ResultGrid[4, 10].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[4, 2].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[4, 6].Value)));
            ResultGrid[4, 11].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[4, 3].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[4, 7].Value)));

            ResultGrid[5, 9].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[5, 1].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[5, 5].Value)));
            ResultGrid[5, 10].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[5, 2].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[5, 6].Value)));
            ResultGrid[5, 11].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[5, 3].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[5, 7].Value)));

            ResultGrid[6, 9].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[6, 1].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[6, 5].Value)));
            ResultGrid[6, 10].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[6, 2].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[6, 6].Value)));



            // Row 18 adds the four deposit rows 14 to 17, amounts in column 3 and counts in column
            // 4. For example, 3000 + 2000 + 0 + 500 gives 5500.
            ResultGrid[3, 18].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[3, 14].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[3, 15].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[3, 16].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[3, 17].Value)));
            ResultGrid[4, 18].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[4, 14].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[4, 15].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[4, 16].Value)) + Convert.ToDecimal(clfun.Val(ResultGrid[4, 17].Value)));

            //金種計算
            decimal d1 = Convert.ToDecimal(clfun.Val(ResultGrid[8, 3].Value));
            // d1 accumulates the payment amounts in column 8, rows 3 to 12. Empty cells add 0
            // through clfun.Val.
            d1 = d1 + Convert.ToDecimal(clfun.Val(ResultGrid[8, 4].Value));
            d1 = d1 + Convert.ToDecimal(clfun.Val(ResultGrid[8, 5].Value));
            d1 = d1 + Convert.ToDecimal(clfun.Val(ResultGrid[8, 6].Value));
            d1 = d1 + Convert.ToDecimal(clfun.Val(ResultGrid[8, 7].Value));
            d1 = d1 + Convert.ToDecimal(clfun.Val(ResultGrid[8, 8].Value));
            d1 = d1 + Convert.ToDecimal(clfun.Val(ResultGrid[8, 9].Value));
            d1 = d1 + Convert.ToDecimal(clfun.Val(ResultGrid[8, 10].Value));
            d1 = d1 + Convert.ToDecimal(clfun.Val(ResultGrid[8, 11].Value));
            d1 = d1 + Convert.ToDecimal(clfun.Val(ResultGrid[8, 12].Value));

            // The balance cell is tax-included cash sales from [5,1] minus all payments; cash
            // returns are not deducted. For example, 10000 with payments of 4000 and 1000 gives
            // 5000.
            ResultGrid[8, 2].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(ResultGrid[5, 1].Value)) - d1);

            //受注情報取得
            string qa1 = "取引日付>=" + ymd1 + " and 取引日付<=" + ymd2;
            // The date tests sit inside each iif rather than in the where clause. Rows outside the
            // range are still read but add 0. qa1 tests 取引日付 and qa2 tests 請求日付.
            string qa2 = "請求日付>=" + ymd1 + " and 請求日付<=" + ymd2;
            cm = "select sum(iif(データー区分=4 and " + qa1 + ",1,0)) as 本日受注数,";
            // 計上フラグ 1 goes to the 済 columns and 0 to the 未済 columns, both filtered by 請求日付. 本日受注数
            // uses 取引日付, so 済 plus 未済 need not equal it.
            cm = cm + "sum(iif(データー区分=4 and " + qa2 + " and 計上フラグ=1,1,0)) as 本日受注済数,";
            cm = cm + "sum(iif(データー区分=4 and " + qa2 + " and 計上フラグ=0,1,0)) as 本日受注未済数,";
            // データー区分 5 rows feed the 見積 columns and use the 取引日付 range.
            cm = cm + "sum(iif(データー区分=5 and " + qa1 + " ,1,0)) as 本日見積数,";
            cm = cm + "sum(iif(データー区分=4 and " + qa1 + ",小計,0)) as 本日受注税抜額,";
            cm = cm + "sum(iif(データー区分=4 and " + qa2 + " and 計上フラグ=1,小計,0)) as 本日受注済税抜額,";
            cm = cm + "sum(iif(データー区分=4 and " + qa2 + " and 計上フラグ=0,小計,0)) as 本日受注未済税抜額,";
            cm = cm + "sum(iif(データー区分=5 and " + qa1 + " ,小計,0)) as 本日見積税抜額,";
            cm = cm + "sum(iif(データー区分=4 and " + qa1 + ",小計消費税,0)) as 本日受注消費税額,";
            cm = cm + "sum(iif(データー区分=4 and " + qa2 + " and 計上フラグ=1,小計消費税,0)) as 本日受注済消費税額,";
            cm = cm + "sum(iif(データー区分=4 and " + qa2 + " and 計上フラグ=0,小計消費税,0)) as 本日受注未済消費税額,";
            cm = cm + "sum(iif(データー区分=5 and " + qa1 + " ,小計消費税,0)) as 本日見積消費税額,";
            cm = cm + "sum(iif(データー区分=4 and " + qa1 + ",税込小計,0)) as 本日受注税込額,";
            cm = cm + "sum(iif(データー区分=4 and " + qa2 + " and 計上フラグ=1,税込小計,0)) as 本日受注済税込額,";
            cm = cm + "sum(iif(データー区分=4 and " + qa2 + " and 計上フラグ=0,税込小計,0)) as 本日受注未済税込額, ";
            cm = cm + "sum(iif(データー区分=5 and " + qa1 + " ,税込小計,0)) as 本日見積税込額 ";
            cu = " from hamimei where (データー区分=4 or データー区分=5 ) and 明細区分=2";
            cw = cm + cu;
            // The connection closed after the payment query is reopened, and the cursor location
            // is set again before the recordset is reused.
            co.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(cw, co, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            //受注
            if (rs.EOF == false)
            {
                // The order figures go into rows 21, 22, 23 and 26, with columns 3 to 6 holding
                // excluding-tax amount, tax, tax-included amount and count, as in the sales block.
                ResultGrid[3, 21].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注税抜額"].Value));
                ResultGrid[4, 21].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注消費税額"].Value));
                ResultGrid[5, 21].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注税込額"].Value));
                ResultGrid[6, 21].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注数"].Value));
                //受注済
                ResultGrid[3, 22].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注済税抜額"].Value));
                ResultGrid[4, 22].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注済消費税額"].Value));
                ResultGrid[5, 22].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注済税込額"].Value));
                ResultGrid[6, 22].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注済数"].Value));
                //受注未済
                ResultGrid[3, 23].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注未済税抜額"].Value));
                ResultGrid[4, 23].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注未済消費税額"].Value));
                ResultGrid[5, 23].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注未済税込額"].Value));
                ResultGrid[6, 23].Value = clfun.数字表示(clfun.Val(rs.Fields["本日受注未済数"].Value));
                //見積
                ResultGrid[3, 26].Value = clfun.数字表示(clfun.Val(rs.Fields["本日見積税抜額"].Value));
                ResultGrid[4, 26].Value = clfun.数字表示(clfun.Val(rs.Fields["本日見積消費税額"].Value));
                ResultGrid[5, 26].Value = clfun.数字表示(clfun.Val(rs.Fields["本日見積税込額"].Value));
                ResultGrid[6, 26].Value = clfun.数字表示(clfun.Val(rs.Fields["本日見積数"].Value));

            }
            rs.Close();
            co.Close();
            行番号設定(0, 0);
        }
        /// <summary>
        /// Buckets sales by the time of day in データー作成日時 into slots of the chosen width. Only slots
        /// that have a count are listed, with a total in row 0.
        /// </summary>
        private void 集計_時間帯別売上集計表()
        {
            //時間帯 10分,15分,30分,1時間
            int[] 幅一覧 = { 10, 15, 30, 60 };
            // SelectedIndex 0 to 3 picks a width of 10, 15, 30 or 60 minutes. Any other index,
            // including -1 when nothing is selected, makes the array lookup throw.
            int 幅 = 幅一覧[cb_syurui.SelectedIndex];
            string jn = "urimei";
            //商品で絞るときは明細行、それ以外は伝票行(明細区分=2)の金額と件数。数量は明細行から
            int 明細区分 = 2;
            string w品番 = 設定SQL_CD("syouhin", "c-c");
            string w担当 = 設定SQL_CD("syain", "c-c");
            string w集計単位 = 設定SQL_グループ(1, 0, 1, 0);
            // When a product filter is set or the grouping mentions syouhin, the query must read
            // detail rows. In that case syouhin is joined and 明細区分 switches to 1.
            if (w品番 != "" || w集計単位.IndexOf("syouhin") != -1)
            {
                jn = 設定SQL_FROMテーブル設定(jn, "syouhin");
                明細区分 = 1;
            }
            // syain is joined only when a staff filter is set or the grouping mentions it.
            if (w担当 != "" || w集計単位.IndexOf("syain") != -1)
            {
                jn = 設定SQL_FROMテーブル設定(jn, "syain");
            }
            表クリア処理(1);
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();

            //データー作成日時 yyyyMMddHHmmss の HHmm ごとに集計
            string km = "明細区分=" + 明細区分;
            // mid(...,9,4) takes characters 9 to 12, the HHmm part, and val turns text such as
            // "0905" into 905. Count and money come only from rows matching km, quantity always
            // comes from 明細区分 1 rows, and returns (データー区分 2) are negated.
            string cm = "select val(mid(データー作成日時,9,4)) as 時分,sum(iif(" + km + ",1,0)) as 件数,";
            cm += "sum(iif(" + km + ",iif(データー区分=2,小計*-1,小計),0)) as 売上額,";
            cm += "sum(iif(" + km + ",iif(データー区分=2,小計消費税*-1,小計消費税),0)) as 消費税額,";
            cm += "sum(iif(" + km + ",iif(データー区分=2,税込小計*-1,税込小計),0)) as 税込額,";
            cm += "sum(iif(明細区分=1,iif(データー区分=2,数量*-1,数量),0)) as 数量";
            // The where clause admits detail rows plus the rows matching km; when km is 明細区分=1
            // only detail rows pass. Join conditions, date, product, staff and grouping fragments
            // are appended in that order.
            string cv = " where (データー区分=1 or データー区分=2) and (明細区分=1 or " + km + ") " + 設定SQL_連結設定(jn) + 設定SQL_日付("ymd", "取引日付", "") + w品番 + w担当 + w集計単位;
            // Grouping by the HHmm value gives one row per distinct minute. The C# loop below
            // merges these minutes into slots.
            string cw = cm + " from " + jn + cv + " group by val(mid(データー作成日時,9,4))";
            ADODB.Connection co = new ADODB.ConnectionClass();
            co.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.RecordsetClass();
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(cw, co, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            string[] 項目 = { "件数", "売上額", "消費税額", "税込額", "数量" };
            // dt holds one row per minute of the day and one column per entry of 項目, indexed by
            // the slot's start minute. gk collects the grand totals.
            decimal[,] dt = new decimal[1440, 5];
            decimal[] gk = new decimal[5];
            while (!rs.EOF)
            {
                int 時分 = Convert.ToInt32(Convert.ToDecimal(clfun.Val(rs.Fields["時分"].Value)));
                // HHmm is converted to minutes since midnight and rounded down to the slot start.
                // For example, 1437 with a width of 15 gives 14*60+37 = 877, then 877/15 = 58,
                // then 58*15 = 870 (14:30).
                int 分 = (時分 / 100 * 60 + 時分 % 100) / 幅 * 幅;
                for (int i = 0; i <= 4; i++)
                {
                    // Several HHmm rows fall in the same slot, so values are added rather than
                    // assigned.
                    dt[分, i] += Convert.ToDecimal(clfun.Val(rs.Fields[項目[i]].Value));
                }
                rs.MoveNext();
            }
            rs.Close();
            co.Close();

            //行0は合計、件数のある時間帯だけを並べる
            ResultGrid.RowCount = 1440 / 幅 + 2;
            // RowCount is first set to the largest possible number of slots plus two (146 for
            // 10-minute slots), so every slot row exists. Data rows start at 1 because row 0 holds
            // the total.
            int rowpos = 1;
            for (int 分 = 0; 分 < 1440; 分 += 幅)
            {
                // Slots with 件数 zero are skipped, even if detail-row quantities landed in them.
                if (dt[分, 0] != 0)
                {
                    // Builds the label from the start and end minutes. For example, 870 with a
                    // width of 15 gives "14:30～14:45", and the last 60-minute slot shows
                    // "23:00～24:00".
                    ResultGrid[1, rowpos].Value = (分 / 60).ToString("00") + ":" + (分 % 60).ToString("00") + "～" + ((分 + 幅) / 60).ToString("00") + ":" + ((分 + 幅) % 60).ToString("00");
                    for (int i = 0; i <= 4; i++)
                    {
                        ResultGrid[i + 2, rowpos].Value = clfun.数字表示(dt[分, i]);
                        gk[i] += dt[分, i];
                    }
                    rowpos++;
                }
            }
            // Shrinks the grid after filling so the unused slot rows are dropped.
            ResultGrid.RowCount = rowpos + 1;
            ResultGrid[1, 0].Value = "合　計";
            for (int i = 0; i <= 4; i++)
            {
                ResultGrid[i + 2, 0].Value = clfun.数字表示(gk[i]);
            }
            行色設定(0, "薄青");
            行番号設定(0, 0);
        }
        /// <summary>
        /// Lists order quantities grouped under heading rows, with a detail row for each supplier,
        /// customer or product beneath them. Each heading row carries its running subtotal and row
        /// 0 carries the grand total.
        /// </summary>
        private void 集計_受注一覧表()
        {
            string kw = "";
            string cd2 = "";
            string cd3 = "";
            string jn = "";
            String wordhtml = "";
            String wgroup = "";
            String w商品 = "";
            String w伝票 = "";
            String w対象 = "";
            String w単位 = "";
            String w見積残 = "";
            String w記載 = "";
            // Only dt[2] (the current heading's subtotal) and dt[3] (the grand total) are used.
            decimal[] dt = new decimal[9];


            表クリア処理(1);
            // The screen number chooses the slip type and the tables. The 1900 screens use データー区分
            // 14 with siiresaki, and the 2900 screens use データー区分 4 with kokyaku. The x00 screens
            // head by product with partner details; the x01 screens do the reverse. Any other
            // number leaves every fragment empty.
            switch (clfun.g_kihon.gamenno)
            {
                case 1900:
                    kw = "syouhin.商品名";
                    cd2 = "syouhin.商品番号";
                    w伝票 = "データー区分=14";
                    jn = " hamimei,syouhin,siiresaki";
                    wgroup = "syouhin";
                    wordhtml = "siiresaki";
                    cd3 = wgroup + ".ソート番号";
                    w対象 = "siiresaki.仕入先名 as 明細名称,siiresaki.仕入先番号 as 明細番号,siiresaki.ソート番号 as 明細ソート番号";
                    w単位 = "siiresaki.仕入先名 ,siiresaki.仕入先番号,siiresaki.ソート番号";
                    w見積残 = "siiresaki.ソート番号";
                    w記載 = "■商品番号：";
                    break;
                case 1901:
                    kw = "siiresaki.仕入先名";
                    cd2 = "siiresaki.仕入先番号";
                    w伝票 = "データー区分=14";
                    wordhtml = "siiresaki";
                    jn = " hamimei,syouhin,siiresaki";
                    wgroup = "siiresaki";
                    cd3 = wgroup + ".ソート番号";
                    w対象 = "syouhin.商品名 as 明細名称,syouhin.商品番号 as 明細番号,syouhin.ソート番号 as 明細ソート番号";
                    w単位 = "syouhin.商品名 ,syouhin.商品番号,syouhin.ソート番号";
                    w見積残 = "syouhin.ソート番号";
                    w記載 = "■仕入先番号：";
                    break;
                case 2900:
                    kw = "syouhin.商品名";
                    cd2 = "syouhin.商品番号";
                    w伝票 = "データー区分=4";
                    wordhtml = "kokyaku";
                    jn = " hamimei,syouhin,kokyaku";
                    wgroup = "syouhin";
                    cd3 = wgroup + ".ソート番号";
                    w対象 = "kokyaku.顧客名 as 明細名称,kokyaku.顧客番号 as 明細番号,kokyaku.ソート番号 as 明細ソート番号";
                    w単位 = "kokyaku.顧客名 ,kokyaku.顧客番号,kokyaku.ソート番号";
                    w見積残 = "kokyaku.ソート番号";
                    w記載 = "■商品番号：";
                    break;
                case 2901:
                    kw = "kokyaku.顧客名";
                    cd2 = "kokyaku.顧客番号";
                    w伝票 = "データー区分=4";
                    wordhtml = "kokyaku";
                    jn = " hamimei,syouhin,kokyaku";
                    wgroup = "kokyaku";
                    cd3 = wgroup + ".ソート番号";
                    w対象 = "syouhin.商品名 as 明細名称,syouhin.商品番号 as 明細番号,syouhin.ソート番号 as 明細ソート番号";
                    w単位 = "syouhin.商品名 ,syouhin.商品番号,syouhin.ソート番号";
                    w見積残 = "syouhin.ソート番号";
                    w記載 = "■顧客番号：";
                    break;
            }
            String q1 = "";
            w商品 = "";
            string qa1 = cd2;
            string qa2 = kw;

            q1 = 設定SQL_日付("ymd-ymd", Convert.ToString(cb_ymdselect.SelectedItem), "");
            // w品番 filters on the partner table named by wordhtml. w地区条件 filters on syouhin and
            // forces that join.
            String w品番 = 設定SQL_CD(wordhtml, "c-c");
            String w地区条件 = 設定SQL_CD("syouhin", "c-c");
            if (w地区条件 != "")
            {
                jn = 設定SQL_FROMテーブル設定(jn, "syouhin");
            }
            string w担当 = 設定SQL_CD("syain", "c-c");
            if (w担当 != "")
            {
                jn = 設定SQL_FROMテーブル設定(jn, "syain");
            }
            string w集計単位 = "";
            // Screens 2000 to 2999 and all others pass different arguments to 設定SQL_グループ.
            if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999)
                w集計単位 = 設定SQL_グループ(1, 1, 1, 0);
            else
                w集計単位 = 設定SQL_グループ(1, 0, 1, 1);

            if (w集計単位 != "")
            {
                if (w集計単位.IndexOf("syouhin") != -1)
                {
                    jn = 設定SQL_FROMテーブル設定(jn, "syouhin");
                }
                if (w集計単位.IndexOf("syain") != -1)
                {
                    jn = 設定SQL_FROMテーブル設定(jn, "syain");
                }
            }

            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();

            string wword = 設定SQL_連結設定(jn);

            String w1 = "select ";
            String w2 = qa2 + " as 表示名,";
            String w3 = cd3 + " as ソート用番号,";
            String w4 = qa1 + " as 表示番号,";
            // Quantity is summed only over rows of the selected slip type.
            String w5 = "sum(iif(" + w伝票 + ",数量,0)) as 受注数量,";
            string wfld = w1 + w2 + w3 + w4 + w5 + w対象;





            string ws2 = " from " + jn;
            // Only detail rows (明細区分 1) are read. q1 is appended directly after the 明細区分 test.
            string wsql = " where (" + w伝票 + ") " + wword + " and (明細区分=1)" + q1;

            string ws3 = w商品 + w品番 + w集計単位 + w地区条件 + w担当;
            // Grouping on the heading columns plus the detail columns gives one record per heading
            // and detail pair.
            string ws4 = " group by " + qa2 + "," + qa1 + "," + cd3 + "," + w単位;
            // Sorting on the heading's sort number keeps each heading's records together, provided
            // headings have different sort numbers. Within a heading, the detail sort number sets
            // the order.
            string ws5 = " order by " + cd3 + " asc," + w見積残 + " asc";
            String w4gr = wfld + ws2 + wsql + ws3 + ws4 + ws5;


            ADODB.Connection co = new ADODB.ConnectionClass();
            co.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.RecordsetClass();
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(w4gr, co, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // Each record can need both a heading row and a detail row, and there is also the
            // total row and one spare. For example, three records under three different headings
            // need 8 rows. RecordCount is reliable here because the cursor is client-side.
            ResultGrid.RowCount = rs.RecordCount * 2 + 2;


            int rowpos = 1;
            int rowpos2 = 1;
            String w表 = "";
            decimal msu = 0;
            while (!rs.EOF)
            {
                // A new heading row is written whenever 表示番号 differs from the previous record. A
                // null number converts to "" and so matches the initial w表; no heading row is
                // written for leading records with a null number.
                if (w表 != Convert.ToString(rs.Fields["表示番号"].Value))
                {
                    w表 = Convert.ToString(rs.Fields["表示番号"].Value);
                    ResultGrid[1, rowpos].Value = w記載 + w表;
                    ResultGrid[2, rowpos].Value = Convert.ToString(rs.Fields["表示名"].Value);
                    // Column 4 holds "1" on heading rows and is blank on detail rows.
                    ResultGrid[4, rowpos].Value = "1";
                    行色設定(rowpos, "");
                    // The subtotal restarts for the new heading, and rowpos2 remembers the
                    // heading's row so its subtotal can be updated below.
                    dt[2] = 0;

                    rowpos2 = rowpos;

                    rowpos++;
                }
                ResultGrid[1, rowpos].Value = Convert.ToString(rs.Fields["明細番号"].Value);
                ResultGrid[2, rowpos].Value = Convert.ToString(rs.Fields["明細名称"].Value);

                msu = Convert.ToDecimal(clfun.Val(Convert.ToString(rs.Fields["受注数量"].Value)));
                ResultGrid[3, rowpos].Value = clfun.数字表示(Convert.ToString(msu));
                ResultGrid[4, rowpos].Value = "";
                dt[3] = dt[3] + msu;
                dt[2] = dt[2] + msu;
                // The heading row's subtotal is rewritten after each detail row. For example,
                // details of 5 and 3 show 5 and then 8.
                ResultGrid[3, rowpos2].Value = clfun.数字表示(Convert.ToString(dt[2]));
                rs.MoveNext();
                rowpos++;
            }
            rs.Close();
            co.Close();
            // Row 0 receives the grand total of every detail quantity after the loop.
            ResultGrid[2, 0].Value = "合　計";
            ResultGrid[3, 0].Value = clfun.数字表示(Convert.ToString(dt[3]));
            行色設定(0, "");

            行番号設定(1, 1);
        }




    }
}
