/*
 * Builds the invoice-detail screen for one customer picked from a row of hyou_meisai, as of the
 * closing date held in the closingYear/closingMonth/closingDay Tags. It derives the billing
 * period, loads the customer's billing name, address and bank account, and reads the period's
 * sales lines (and, if chosen, payment rows) from urimei into hyou_meisai. Each grid row gets a
 * column-11 key that orders rows when they are sorted. summaryGrid is then filled from the syuuri
 * totals, less any sales flagged as already paid, and the latest invoice number is read. Along the
 * way it rebuilds the form-level read_den_no array: the total, the closing date and each distinct
 * slip number.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ADODB;
using ADOX;
using JRO;

namespace hanbai200
{
    public partial class InvoicePrintForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 請求明細表示処理
        /// </summary>
        private void 請求明細表示処理(int get_hyouy)
        {

            // 変数初期化
            hyou_meisai.RowCount = 1;
            // Each call starts from a single empty row; the loops stop at ColumnCount - 1, so the
            // last column of that row keeps its old value.
            for (int i = 0; i < hyou_meisai.ColumnCount - 1; i++) hyou_meisai[i, 0].Value = "";
            for (int i = 0; i < summaryGrid.ColumnCount - 1; i++) summaryGrid[i, 0].Value = "";
            koin_name1.Text = "";
            koin_name2.Text = "";
            koin_keisyou.Text = "";
            koin_kenmei.Text = "";
            koin_yubin.Text = "";
            koin_add1.Text = "";
            koin_add2.Text = "";
            koin_kocd.Text = "";
            koin_seino.Text = "";
            koin_kouza.Text = "";
            koin_taxkubun.Text = "";

            // 明細区分 filter used in the sales query: 1 by default, 2 when cb_pri_meisai is checked;
            // the same checkbox later lets 行番号 0 rows carry the slip header.
            string wk_sql1 = " 明細区分=1 ";
            if (cb_pri_meisai.Checked) wk_sql1 = " 明細区分=2 ";


            int set_zero = 0;
            // set_zero turns on consolidated-invoice handling: it widens the customer filter,
            // inserts per-customer header and total rows, switches the summary to the 本-prefixed
            // columns and sorts the grid by column 11.
            if (ck_sei_ikatu.Checked == true) set_zero = 1;

            // 消費税率区分
            int zei_kubun = 0;
            // Year, month and day come from the Tag of the closing-date controls, not their Text,
            // and are concatenated below as zero-padded yyyymmdd numbers so that date ranges can
            // be compared numerically in SQL.
            long yy = System.Convert.ToInt64(clfun.Val(System.Convert.ToString(closingYear.Tag)));
            long mm = System.Convert.ToInt64(clfun.Val(System.Convert.ToString(closingMonth.Tag)));
            long dd = System.Convert.ToInt64(clfun.Val(System.Convert.ToString(closingDay.Tag)));
            long toi_ymd = System.Convert.ToInt64(System.Convert.ToString(yy).PadLeft(4, '0') + System.Convert.ToString(mm).PadLeft(2, '0') + System.Convert.ToString(dd).PadLeft(2, '0'));
            // 請求期間開始日取得
            long oyy = 0;
            long omm = 0;
            long swk = 0;
            // Day 31 means month-end closing, so the period starts on day 1 of the same month; any
            // other closing day D starts the period on day D+1 of the previous month. For example,
            // closing day 20 in month 3 gives a start of day 21 in month 2, and closing day 20 in
            // month 1 rolls back to month 12 of the prior year.
            if (dd == 31) // 末日の場合
            {
                oyy = yy;
                omm = mm;
                swk = 1;
            }
            else
            {
                swk = dd + 1;
                oyy = yy;
                omm = mm - 1;
                if (omm == 0) // １月の場合
                {
                    omm = 12;
                    oyy--; // 前年
                }
            }
            long ki_ymd = System.Convert.ToInt64(System.Convert.ToString(oyy).PadLeft(4, '0') + System.Convert.ToString(omm).PadLeft(2, '0') + System.Convert.ToString(swk).PadLeft(2, '0'));


            // The customer number is read from column 1 of the chosen list row; quotes are doubled
            // before it goes into the SQL literals below.
            string torihiki = System.Convert.ToString(hyou_list[1, get_hyouy].Value); // 指定取引先取得
            string torihiki_sql = torihiki.Replace("'", "''");
            string where_sql = " and (取引先番号='" + torihiki_sql + "')"; // WHERE句指定取引先
            // In consolidated mode, rows whose 請求表示番号 points at this customer are also matched, so
            // child accounts billed under it are included.
            if (set_zero == 1) where_sql = " and (請求表示番号='" + torihiki_sql + "' or 取引先番号='" + torihiki_sql + "')"; // 請求書まとめ対応
            // An empty number ends the call before the connection opens, leaving the grids and
            // labels in the cleared state.
            if (torihiki == "") return; // 取引先番号が空白の場合、終了
            // One connection and one recordset object are reused for every query below; the
            // recordset is closed before each reopen, and the connection is closed at the summary
            // step and reopened for the invoice-number lookup.
            ADODB.Connection cn_siten = new ADODB.ConnectionClass();
            ADODB.Recordset rs_siten = new ADODB.RecordsetClass();

            cn_siten.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);


            // 顧客情報読込
            koin_kocd.Text = torihiki;
            // Customer master lookup; if no row matches, the labels stay empty and zei_kubun stays
            // 0.
            string sql = "select * from kokyaku where 顧客番号='" + torihiki_sql + "'";
            rs_siten.CursorLocation = CursorLocationEnum.adUseClient;
            rs_siten.Open(sql, cn_siten, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            if (!rs_siten.EOF)
            {
                // Each address field prefers its billing-specific column (請求…) when that is
                // non-empty and otherwise falls back to the general column; name, honorific,
                // postal code, prefecture and both address lines follow the same rule.
                if (System.Convert.ToString(rs_siten.Fields["請求名称"].Value) != "")
                {
                    koin_name1.Text = System.Convert.ToString(rs_siten.Fields["請求名称"].Value); // 請求書名称
                }
                else
                {
                    koin_name1.Text = System.Convert.ToString(rs_siten.Fields["正式名"].Value);

                }
                if (System.Convert.ToString(rs_siten.Fields["請求敬称"].Value) != "")
                {
                    koin_keisyou.Text = System.Convert.ToString(rs_siten.Fields["請求敬称"].Value); // 請求書敬称
                }
                else
                {
                    koin_keisyou.Text = System.Convert.ToString(rs_siten.Fields["敬称"].Value);

                }
                if (System.Convert.ToString(rs_siten.Fields["請求郵便番号"].Value) != "")
                {
                    koin_yubin.Text = System.Convert.ToString(rs_siten.Fields["請求郵便番号"].Value);
                }
                else
                {
                    koin_yubin.Text = System.Convert.ToString(rs_siten.Fields["郵便番号"].Value);
                }
                if (System.Convert.ToString(rs_siten.Fields["請求県名"].Value) != "")
                {
                    koin_kenmei.Text = System.Convert.ToString(rs_siten.Fields["請求県名"].Value);
                }
                else
                {
                    koin_kenmei.Text = System.Convert.ToString(rs_siten.Fields["県名"].Value);
                }
                if (System.Convert.ToString(rs_siten.Fields["請求住所１"].Value) != "")
                {
                    koin_add1.Text = System.Convert.ToString(rs_siten.Fields["請求住所１"].Value);
                }
                else
                {
                    koin_add1.Text = System.Convert.ToString(rs_siten.Fields["住所１"].Value);
                }
                if (System.Convert.ToString(rs_siten.Fields["請求住所２"].Value) != "")
                {
                    koin_add2.Text = System.Convert.ToString(rs_siten.Fields["請求住所２"].Value);
                }
                else
                {
                    koin_add2.Text = System.Convert.ToString(rs_siten.Fields["住所２"].Value);
                }
                // koin_kouza first holds the account's system number; the block below replaces it
                // with readable account text or clears it.
                koin_kouza.Text = System.Convert.ToString(rs_siten.Fields["振込口座"].Value);
                koin_taxkubun.Text = System.Convert.ToString(rs_siten.Fields["消費税区分"].Value);
                // zei_kubun 1 later makes each sales line show unit price and subtotal with tax
                // added.
                zei_kubun = System.Convert.ToInt16(clfun.Val(koin_taxkubun.Text));

                // 振込口座情報取得
                if (koin_kouza.Text != "" && koin_kouza.Text != null)
                {
                    ADODB.Recordset rs_data2 = new ADODB.RecordsetClass();
                    rs_data2.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

                    long kouza_no = 0;
                    // A non-numeric account value leaves kouza_no at 0, and that value is still
                    // queried; being numeric, it needs no quoting.
                    long.TryParse(koin_kouza.Text, out kouza_no);
                    string sql2 = "select * from kouza where システム番号=" + System.Convert.ToString(kouza_no);
                    rs_data2.Open(sql2, cn_siten, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

                    if (!rs_data2.EOF)
                    {
                        // Shown as bank name, account type in parentheses, account number, a colon
                        // and the holder name.
                        koin_kouza.Text = System.Convert.ToString(rs_data2.Fields["金融機関名"].Value) + "(" + System.Convert.ToString(rs_data2.Fields["口座種類"].Value) + ")" + System.Convert.ToString(rs_data2.Fields["口座番号"].Value) + ":" + System.Convert.ToString(rs_data2.Fields["名義人名"].Value);
                    }
                    else
                    {
                        koin_kouza.Text = "";
                    }

                    rs_data2.Close();
                }
            }
            rs_siten.Close();


            // 入金情報取得
            decimal sum_kingaku = 0;    // 金額取得
            decimal sum_tax = 0;        // 消費税取得
            decimal sum_kei = 0;        // 計取得

            // By default only rows with 入金区分 below 10000 are read; checking ck_sei_konyukin drops
            // that filter.
            string wk_nyukinsql1 = " and (入金区分<10000)";
            if (ck_sei_konyukin.Checked) wk_nyukinsql1 = "";

            string sql_from = "select * from urimei,kokyaku";
            // The period is inclusive at both ends, ki_ymd <= 請求日付 <= toi_ymd, and the join with
            // kokyaku supplies 顧客名, ソート番号 and 請求表示番号 for each line.
            string wk_sql = " where (顧客番号=取引先番号) and (請求日付>=" + System.Convert.ToString(ki_ymd) + " and " + System.Convert.ToString(toi_ymd) + ">=請求日付) " + where_sql;

            // With ck_sei_nyukin checked, payment rows (データー区分 3) are read alongside sales (1 and
            // 2, 取引方法 0); the 入金区分 filter sits outside the OR, so it applies to payment rows too.
            string sql_where = " and (((データー区分=1 or データー区分=2) and 取引方法=0 and " + wk_sql1 + ") or データー区分=3) " + wk_nyukinsql1;
            string sql_order = "";
            // This order keeps all lines of one slip together, ascending by 行番号; the slip-number
            // dedup and the header-on-first-line logic in the loop rely on it.
            string sql_from_order = " order by ソート番号 asc,請求日付 asc,システム売買番号 asc,行番号 asc";
            // Without payments, only sales rows are read, and the 入金区分 filter is folded inside the
            // same parenthesis.
            if (ck_sei_nyukin.Checked == false) sql_where = " and ((データー区分=1 or データー区分=2) and 取引方法=0 and " + wk_sql1 + wk_nyukinsql1 + ")";
            sql = sql_from + wk_sql + sql_where + sql_order + sql_from_order;

            // 売上検索
            rs_siten.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs_siten.Open(sql, cn_siten, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // One grid row per record plus one spare; payment breakdowns and consolidated header
            // rows grow RowCount further as they are written.
            hyou_meisai.RowCount = rs_siten.RecordCount + 1;

            // These totals cover sales with 入金区分 above 10000 and 明細区分 2 in the same period and
            // customer scope; they are later subtracted from the syuuri sales, tax, total and
            // closing balance.
            if (ck_sei_konyukin.Checked == false)
            {
                // 顧客入金合計取得
                ADODB.Recordset rs_data_nk = new ADODB.RecordsetClass();
                string sql_from_nk = "select sum(小計) as 合小計, sum(小計消費税) as 合消費税, sum(税込小計) as 合税込小計 from urimei,kokyaku";
                string wk_sql_nk = " where (顧客番号=取引先番号) and (データー区分=1 or データー区分=2 ) and 入金区分>10000 and 取引方法=0 and 明細区分=2 and (請求日付>=" + System.Convert.ToString(ki_ymd) + " and " + System.Convert.ToString(toi_ymd) + ">=請求日付) " + where_sql;
                rs_data_nk.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                rs_data_nk.Open(sql_from_nk + wk_sql_nk, cn_siten, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (!rs_data_nk.EOF)
                {
                    sum_kingaku = System.Convert.ToDecimal(clfun.Val(rs_data_nk.Fields["合小計"].Value));
                    sum_tax = System.Convert.ToDecimal(clfun.Val(rs_data_nk.Fields["合消費税"].Value));
                    sum_kei = System.Convert.ToDecimal(clfun.Val(rs_data_nk.Fields["合税込小計"].Value));
                }
                rs_data_nk.Close();
            }
            // The label appears whenever any of the three sums is non-zero, and stays empty when
            // ck_sei_konyukin is checked because the sums are then never read.
            if (sum_kingaku == 0 && sum_tax == 0 && sum_kei == 0)
            {
                lab_nyukin_flg.Text = "";
            }
            else
            {
                lab_nyukin_flg.Text = "入金済売上有り";
            }

            // hantei is the grid row being written. It advances once per record at the bottom of
            // the loop, plus once for each extra row a record adds.
            int hantei = 0;
            int den_idx = 10;
            string wk_ksyaban = "";
            string wk_code = "";
            // A fresh array on each call: slot 0 gets the syuuri total, slot 1 the closing date,
            // and slots from 10 the distinct slip numbers, leaving room for 1000 of them.
            read_den_no = new string[1010];
            read_den_no[1] = System.Convert.ToString(toi_ymd);
            int hugou = 1;

            while (!rs_siten.EOF)
            {
                // A slip number is stored only when it differs from the previous sales row's
                // number, so the sort order above is what makes the list distinct; payment rows
                // are never stored.
                if (System.Convert.ToString(rs_siten.Fields["データー区分"].Value) != "3" && wk_code != System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value))
                {
                    read_den_no[den_idx] = System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value);
                    wk_code = System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value);
                    den_idx++;
                }
                // wk_ksyaban tracks the current customer so that a header is built once per
                // customer run; outside consolidated mode the block only updates the tracker.
                if (wk_ksyaban != System.Convert.ToString(rs_siten.Fields["顧客番号"].Value))
                {
                    // 顧客情報表示
                    wk_ksyaban = System.Convert.ToString(rs_siten.Fields["顧客番号"].Value);
                    if (set_zero == 1 && System.Convert.ToString(rs_siten.Fields["請求表示番号"].Value) != "" && System.Convert.ToString(rs_siten.Fields["請求表示番号"].Value) != null)
                    {
                        // 行追加
                        hyou_meisai.RowCount = hyou_meisai.RowCount + 2;
                        hyou_meisai[0, hantei].Value = System.Convert.ToString(hantei + 1); // 通し番号
                        hyou_meisai[2, hantei].Value = "■" + System.Convert.ToString(rs_siten.Fields["顧客番号"].Value); // 顧客番号
                        hyou_meisai[5, hantei].Value = System.Convert.ToString(rs_siten.Fields["顧客名"].Value) + "  様"; // 顧客名
                        // The key is the sort number plus 28 zeros, which orders the header before
                        // any real line of that customer, since line keys continue with an 8-digit
                        // date.
                        hyou_meisai[11, hantei].Value = System.Convert.ToString(rs_siten.Fields["ソート番号"].Value) + "0000000000000000000000000000"; // 表示位置
                        行色設定(hantei, "");
                        hantei++;

                        // 顧客集計表示
                        個別顧客集計額取得(System.Convert.ToString(rs_siten.Fields["顧客番号"].Value), toi_ymd);
                        hyou_meisai[0, hantei].Value = System.Convert.ToString(hantei + 1); // 通し番号
                        hyou_meisai[5, hantei].Value = "【売上合計】";
                        hyou_meisai[9, hantei].Value = clfun.数字表示(CustomerTotals.uriage_tax);
                        hyou_meisai[10, hantei].Value = "(含税 " + clfun.数字表示(CustomerTotals.Tax) + "円)";
                        // 99999999 in the date position orders the total row after every dated
                        // line of the same sort number; the remaining 20 zeros pad it to the same
                        // 28 characters.
                        hyou_meisai[11, hantei].Value = System.Convert.ToString(rs_siten.Fields["ソート番号"].Value) + "9999999900000000000000000000"; // 表示位置
                        hantei++;
                    }
                }
                // A payment record is written as a 入金 row, followed by one row for each non-zero
                // breakdown field. 単価 becomes 振込, 単価消費税 相殺, 数量 値引, 小計 値増, 小計消費税 振込手数料 and 税込小計
                // その他, reusing sales-line columns to hold payment amounts.
                if (System.Convert.ToString(rs_siten.Fields["データー区分"].Value) == "3")
                {
                    hyou_meisai[0, hantei].Value = System.Convert.ToString(hantei + 1); // 通し番号
                    // 請求日付 is a yyyymmdd string, so characters 4–5 and 6–7 give month/day; for
                    // example a value ending in 0521 shows 05/21.
                    hyou_meisai[1, hantei].Value = System.Convert.ToString(rs_siten.Fields["請求日付"].Value).Substring(4, 2) + "/" + System.Convert.ToString(rs_siten.Fields["請求日付"].Value).Substring(6, 2);
                    hyou_meisai[2, hantei].Value = System.Convert.ToString(rs_siten.Fields["売買番号"].Value); // 売買番号
                    hyou_meisai[3, hantei].Value = System.Convert.ToString(rs_siten.Fields["データー区分"].Value); // データー区分                    
                    hyou_meisai[4, hantei].Value = "入金"; // 品番                     
                    hyou_meisai[9, hantei].Value = "( " + clfun.数字表示(rs_siten.Fields["仕入税込小計"].Value) + ")";
                    // The key is sort number, date, flag 1, then the 15-digit slip number and a
                    // 4-digit suffix. Flag 1 places payments after sales lines of the same date
                    // (flag 0), and suffixes 0001–0007 keep the breakdown rows in the order they
                    // are written.
                    hyou_meisai[11, hantei].Value = System.Convert.ToString(rs_siten.Fields["ソート番号"].Value) + System.Convert.ToString(rs_siten.Fields["請求日付"].Value) + "1" + System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value).PadLeft(15, '0') + "0001"; // 表示位置
                    行色設定(hantei, "");

                    if (System.Convert.ToDouble(clfun.Val(System.Convert.ToString(rs_siten.Fields["単価"].Value))) != 0)
                    {
                        // Each breakdown row first grows RowCount and advances hantei, so the next
                        // row written is the new one.
                        hyou_meisai.RowCount = hyou_meisai.RowCount + 1;
                        hantei++;
                        hyou_meisai[0, hantei].Value = System.Convert.ToString(hantei + 1); // 通し番号
                        hyou_meisai[4, hantei].Value = "振込"; // 品番
                        hyou_meisai[9, hantei].Value = clfun.数字表示(rs_siten.Fields["単価"].Value);
                        hyou_meisai[11, hantei].Value = System.Convert.ToString(rs_siten.Fields["ソート番号"].Value) + System.Convert.ToString(rs_siten.Fields["請求日付"].Value) + "1" + System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value).PadLeft(15, '0') + "0002"; // 表示位置
                        行色設定(hantei, "");
                    }
                    if (System.Convert.ToDouble(clfun.Val(System.Convert.ToString(rs_siten.Fields["単価消費税"].Value))) != 0)
                    {
                        hyou_meisai.RowCount = hyou_meisai.RowCount + 1;
                        hantei++;
                        hyou_meisai[0, hantei].Value = System.Convert.ToString(hantei + 1); // 通し番号
                        hyou_meisai[4, hantei].Value = "相殺"; // 品番
                        hyou_meisai[9, hantei].Value = clfun.数字表示(rs_siten.Fields["単価消費税"].Value);
                        hyou_meisai[11, hantei].Value = System.Convert.ToString(rs_siten.Fields["ソート番号"].Value) + System.Convert.ToString(rs_siten.Fields["請求日付"].Value) + "1" + System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value).PadLeft(15, '0') + "0003"; // 表示位置
                        行色設定(hantei, "");
                    }
                    if (System.Convert.ToDouble(clfun.Val(System.Convert.ToString(rs_siten.Fields["数量"].Value))) != 0)
                    {
                        hyou_meisai.RowCount = hyou_meisai.RowCount + 1;
                        hantei++;
                        hyou_meisai[0, hantei].Value = System.Convert.ToString(hantei + 1); // 通し番号
                        hyou_meisai[4, hantei].Value = "値引"; // 品番
                        hyou_meisai[9, hantei].Value = clfun.数字表示(rs_siten.Fields["数量"].Value);
                        hyou_meisai[11, hantei].Value = System.Convert.ToString(rs_siten.Fields["ソート番号"].Value) + System.Convert.ToString(rs_siten.Fields["請求日付"].Value) + "1" + System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value).PadLeft(15, '0') + "0004"; // 表示位置
                        行色設定(hantei, "");
                    }
                    if (System.Convert.ToDouble(clfun.Val(System.Convert.ToString(rs_siten.Fields["小計"].Value))) != 0)
                    {
                        hyou_meisai.RowCount = hyou_meisai.RowCount + 1;
                        hantei++;
                        hyou_meisai[0, hantei].Value = System.Convert.ToString(hantei + 1); // 通し番号
                        hyou_meisai[4, hantei].Value = "値増"; // 品番
                        hyou_meisai[9, hantei].Value = clfun.数字表示(rs_siten.Fields["小計"].Value);
                        hyou_meisai[11, hantei].Value = System.Convert.ToString(rs_siten.Fields["ソート番号"].Value) + System.Convert.ToString(rs_siten.Fields["請求日付"].Value) + "1" + System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value).PadLeft(15, '0') + "0005"; // 表示位置
                        行色設定(hantei, "");
                    }
                    if (System.Convert.ToDouble(clfun.Val(rs_siten.Fields["小計消費税"].Value)) != 0)
                    {
                        hyou_meisai.RowCount = hyou_meisai.RowCount + 1;
                        hantei++;
                        hyou_meisai[0, hantei].Value = System.Convert.ToString(hantei + 1); // 通し番号
                        hyou_meisai[4, hantei].Value = "振込手数料"; // 品番                                              
                        hyou_meisai[9, hantei].Value = clfun.数字表示(rs_siten.Fields["小計消費税"].Value);
                        hyou_meisai[11, hantei].Value = System.Convert.ToString(rs_siten.Fields["ソート番号"].Value) + System.Convert.ToString(rs_siten.Fields["請求日付"].Value) + "1" + System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value).PadLeft(15, '0') + "0006"; // 表示位置
                        行色設定(hantei, "");
                    }
                    if (System.Convert.ToDouble(clfun.Val(rs_siten.Fields["税込小計"].Value)) != 0)
                    {
                        hyou_meisai.RowCount = hyou_meisai.RowCount + 1;
                        hantei++;
                        hyou_meisai[0, hantei].Value = System.Convert.ToString(hantei + 1); // 通し番号
                        hyou_meisai[4, hantei].Value = "その他"; // 品番                    
                        hyou_meisai[9, hantei].Value = clfun.数字表示(rs_siten.Fields["税込小計"].Value);
                        hyou_meisai[11, hantei].Value = System.Convert.ToString(rs_siten.Fields["ソート番号"].Value) + System.Convert.ToString(rs_siten.Fields["請求日付"].Value) + "1" + System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value).PadLeft(15, '0') + "0007"; // 表示位置
                        行色設定(hantei, "");
                    }
                }
                else
                {
                    hyou_meisai[0, hantei].Value = System.Convert.ToString(hantei + 1); // 通し番号
                    // Date, slip number, kind and sub-detail fields go only on a slip's first
                    // line: 行番号 1, or 行番号 0 when cb_pri_meisai is checked. Later lines of the slip
                    // leave those cells blank.
                    if (System.Convert.ToString(rs_siten.Fields["行番号"].Value) == "1" || (System.Convert.ToString(rs_siten.Fields["行番号"].Value) == "0" && cb_pri_meisai.Checked))
                    {
                        // The sign is set only on a slip's first line and is kept for its later
                        // lines. データー区分 2 negates unit price, quantity, subtotal and both tax
                        // columns, so 単価 500 with 数量 3 shows as -500 and -3.
                        hugou = 1;
                        if (System.Convert.ToString(rs_siten.Fields["データー区分"].Value) == "2")
                        {
                            hugou = -1;
                        }
                        hyou_meisai[1, hantei].Value = System.Convert.ToString(rs_siten.Fields["請求日付"].Value).Substring(4, 2) + "/" + System.Convert.ToString(rs_siten.Fields["請求日付"].Value).Substring(6, 2);
                        hyou_meisai[2, hantei].Value = System.Convert.ToString(rs_siten.Fields["売買番号"].Value); // 売買番号
                        hyou_meisai[3, hantei].Value = System.Convert.ToString(rs_siten.Fields["データー区分"].Value); // データー区分
                        // Sub-detail columns 15–24 are filled only when display flag 3 is on. The
                        // clear call has to come before the read so that values from the previous
                        // slip do not carry over into clfun.g_den_top.
                        if (clfun.g_submeisai.項目表示[3] == 1)
                        {
                            //初期化
                            ReceiveFileHelper.伝票トップ行変数クリア処理();

                            //先頭明細読込（存在しない場合は、読込位置０を返す）
                            ReceiveFileHelper.伝票サブ明細呼出(System.Convert.ToInt16(clfun.Val(rs_siten.Fields["データー区分"].Value)), System.Convert.ToInt64(clfun.Val(rs_siten.Fields["システム売買番号"].Value)), 0, 0);
                            // Each of the ten sub-detail values is converted for display using the
                            // data type configured for the same item under index 3.
                            hyou_meisai[15, hantei].Value = clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目01, clfun.g_submeisai.項目データタイプ[3, 1]);
                            hyou_meisai[16, hantei].Value = clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目02, clfun.g_submeisai.項目データタイプ[3, 2]);
                            hyou_meisai[17, hantei].Value = clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目03, clfun.g_submeisai.項目データタイプ[3, 3]);
                            hyou_meisai[18, hantei].Value = clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目04, clfun.g_submeisai.項目データタイプ[3, 4]);
                            hyou_meisai[19, hantei].Value = clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目05, clfun.g_submeisai.項目データタイプ[3, 5]);
                            hyou_meisai[20, hantei].Value = clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目06, clfun.g_submeisai.項目データタイプ[3, 6]);
                            hyou_meisai[21, hantei].Value = clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目07, clfun.g_submeisai.項目データタイプ[3, 7]);
                            hyou_meisai[22, hantei].Value = clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目08, clfun.g_submeisai.項目データタイプ[3, 8]);
                            hyou_meisai[23, hantei].Value = clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目09, clfun.g_submeisai.項目データタイプ[3, 9]);
                            hyou_meisai[24, hantei].Value = clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目10, clfun.g_submeisai.項目データタイプ[3, 10]);
                        }
                    }

                    hyou_meisai[4, hantei].Value = System.Convert.ToString(rs_siten.Fields["商品番号"].Value); // 品番
                    hyou_meisai[5, hantei].Value = System.Convert.ToString(rs_siten.Fields["商品名"].Value); // 品名
                    hyou_meisai[6, hantei].Value = clfun.数字表示(System.Convert.ToDouble(clfun.Val(rs_siten.Fields["単価"].Value)) * hugou); // 単価
                    hyou_meisai[7, hantei].Value = clfun.数字表示(System.Convert.ToDouble(clfun.Val(rs_siten.Fields["数量"].Value)) * hugou); // 数量
                    hyou_meisai[8, hantei].Value = System.Convert.ToString(rs_siten.Fields["単位"].Value); // 単位
                    hyou_meisai[9, hantei].Value = clfun.数字表示(System.Convert.ToDouble(clfun.Val(rs_siten.Fields["小計"].Value)) * hugou); // 小計
                    hyou_meisai[10, hantei].Value = System.Convert.ToString(rs_siten.Fields["備考"].Value); // 備考
                    hyou_meisai[11, hantei].Value = System.Convert.ToString(rs_siten.Fields["ソート番号"].Value) + System.Convert.ToString(rs_siten.Fields["請求日付"].Value) + "0" + System.Convert.ToString(rs_siten.Fields["システム売買番号"].Value).PadLeft(15, '0') + System.Convert.ToString(rs_siten.Fields["行番号"].Value).PadLeft(4, '0'); // 表示位置
                    hyou_meisai[12, hantei].Value = System.Convert.ToString(System.Convert.ToDouble(clfun.Val(rs_siten.Fields["単価消費税"].Value)) * hugou); // 単価消費税
                    hyou_meisai[13, hantei].Value = System.Convert.ToString(System.Convert.ToDouble(clfun.Val(rs_siten.Fields["小計消費税"].Value)) * hugou); // 小計消費税
                    hyou_meisai[14, hantei].Value = System.Convert.ToString(rs_siten.Fields["消費税率"].Value); // 消費税率
                    // With tax-inclusive customers, the tax in columns 12 and 13 is added to the
                    // already signed, displayed price and subtotal; for example 単価 1000 with 単価消費税
                    // 100 is shown as 1100.
                    if (zei_kubun == 1)
                    {   // 内税
                        hyou_meisai[6, hantei].Value = clfun.数字表示(System.Convert.ToDouble(clfun.Val(hyou_meisai[6, hantei].Value)) + System.Convert.ToDouble(clfun.Val(hyou_meisai[12, hantei].Value))); // 単価
                        hyou_meisai[9, hantei].Value = clfun.数字表示(System.Convert.ToDouble(clfun.Val(hyou_meisai[9, hantei].Value)) + System.Convert.ToDouble(clfun.Val(hyou_meisai[13, hantei].Value))); // 小計
                    }

                }
                rs_siten.MoveNext();
                hantei++;
            }
            rs_siten.Close();


            // 集計情報読込           
            sql_from = "select * from syuuri,kokyaku";
            // Period totals come from syuuri for this customer at exactly the closing date; only
            // the first matching row is used.
            wk_sql = " where (顧客番号=対象取引先番号) and 対象取引先番号= '" + torihiki_sql + "' and 売上年月日=" + System.Convert.ToString(toi_ymd);
            sql = sql_from + wk_sql;
            rs_siten.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs_siten.Open(sql, cn_siten, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            string hon = "";
            // When consolidated billing is on and the customer is its own billing display number,
            // the 本-prefixed columns are read instead of the plain ones, for example 本前繰越額 in
            // place of 前繰越額.
            if (set_zero == 1 && !rs_siten.EOF)
            {
                if (System.Convert.ToString(rs_siten.Fields["顧客番号"].Value) == System.Convert.ToString(rs_siten.Fields["請求表示番号"].Value))
                {
                    hon = "本";
                }
            }
            if (!rs_siten.EOF)
            {
                summaryGrid[0, 0].Value = clfun.数字表示(rs_siten.Fields[hon + "前繰越額"].Value);
                summaryGrid[1, 0].Value = clfun.数字表示(rs_siten.Fields[hon + "入金"].Value);
                // Sales, tax and total have the already-paid sums removed; for example 売上 50000
                // with sum_kingaku 8000 shows 42000.
                summaryGrid[2, 0].Value = clfun.数字表示(System.Convert.ToDecimal(rs_siten.Fields[hon + "売上"].Value) - sum_kingaku);
                summaryGrid[3, 0].Value = clfun.数字表示(System.Convert.ToDecimal(rs_siten.Fields[hon + "消費税"].Value) - sum_tax);
                summaryGrid[4, 0].Value = clfun.数字表示(System.Convert.ToDecimal(rs_siten.Fields[hon + "合計"].Value) - sum_kei);
                // The closing balance is reduced by the tax-inclusive paid sum, matching the
                // adjustment to the total.
                summaryGrid[5, 0].Value = clfun.数字表示(System.Convert.ToDecimal(rs_siten.Fields[hon + "末繰越額"].Value) - sum_kei);
                // read_den_no[0] holds the unadjusted syuuri total, not the value shown in the
                // grid.
                read_den_no[0] = clfun.Val(rs_siten.Fields[hon + "合計"].Value);
            }
            rs_siten.Close();
            cn_siten.Close();

            // Rows are reordered by the column-11 key only in consolidated mode; otherwise they
            // stay in query order, with payment breakdowns inline.
            if (set_zero == 1)
            {
                // 行ソート
                hyou_meisai.Sort(hyou_meisai.Columns[11], ListSortDirection.Ascending);
            }

            // 行番号
            for (int hyoy = 0; hyoy <= hyou_meisai.RowCount - 1; hyoy++)
            {
                // After sorting, rows that carry an amount are renumbered in display order. Header
                // rows have no amount, so they keep the number given when they were written.
                if (System.Convert.ToString(hyou_meisai[9, hyoy].Value) != "" && hyou_meisai[9, hyoy].Value != null)
                {
                    hyou_meisai[0, hyoy].Value = System.Convert.ToString(hyoy + 1); // 行番号                           

                    // The conversion call fills clfun.g_data_kubun, and its name replaces the
                    // numeric kind code in column 3.
                    clfun.データー区分変換(clfun.Val(hyou_meisai[3, hyoy].Value), "9", "");
                    hyou_meisai[3, hyoy].Value = clfun.g_data_kubun.name;
                }
            }

            // The connection closed after the summary is reopened to read the invoice number.
            cn_siten.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            // 請求書番号の読込
            string torino = System.Convert.ToString(koin_kocd.Text).Trim();
            sql_from = "select * from seikyu_no";
            sql_where = " where 請求締年月日=" + System.Convert.ToString(toi_ymd) + " and 取引先番号='" + torino.Replace("'", "''") + "'";
            // Descending invoice numbers put the highest one first, and only that first row is
            // shown; with no match, koin_seino stays empty from the reset at the top.
            sql_order = " order by 取引先番号 asc,請求書番号 desc";
            sql = sql_from + sql_where + sql_order;
            rs_siten.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs_siten.Open(sql, cn_siten, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            if (!rs_siten.EOF)
            {
                koin_seino.Text = System.Convert.ToString(rs_siten.Fields["請求書番号"].Value);
            }
            rs_siten.Close();
            cn_siten.Close();
        }
    }
}
