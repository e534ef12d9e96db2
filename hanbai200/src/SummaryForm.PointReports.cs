/*
 * Builds three report screens (last use date per product, point totals per customer, and point
 * history per customer) and the SQL filter fragments they share. Each report runs in the same
 * order: it clears the grid, builds WHERE fragments from the date, code and group inputs, writes
 * the headings, and then fills ResultGrid from an ADODB recordset opened client side, static and
 * read only. The date helper reads the form's date boxes and the code helper reads mst_para. Both
 * return a string that starts with " and (" so callers can append it straight after a WHERE
 * condition. The point reports first call ReceiveFileHelper.初期ポイントDBコピー処理 and then query the
 * trn_pointmei database.
 */
using System;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    public partial class SummaryForm : Form
    {

        #region Method Definitions

        /// <summary>
        /// Lists each stock managed product with its most recent 処理日付, its stock figure for the
        /// chosen day, and a value derived from that date and today. Setting cb_syurui to index 1
        /// hides products that had no movement.
        /// </summary>
        private void 集計_商品最終使用日()
        {
            this.表クリア処理(1);
            this.設定見出表示_クリア();
            this.設定見出表示_条件();
            this.設定見出表示_CD();
            this.設定見出表示_gr();
            this.設定見出表示_日付();

            // Starts as the FROM list. It grows when the employee filter or the grouping refers to
            // a table that is not already in it.
            string int_dbpro = "zaiko_meisai,syouhin";
            string wk_ymd1 = "";
            // The "ymd" form returns " and (処理日付=NNNNNNNN)". The eight characters just before ')'
            // are that day as yyyymmdd, and the next line cuts them out to use as a literal in the
            // SUM expressions.
            wk_ymd1 = this.設定SQL_日付("ymd", "処理日付", "");
            wk_ymd1 = wk_ymd1.Substring(wk_ymd1.IndexOf(')') - 8, 8);
            string wk_code_add = this.設定SQL_CD("syouhin", "c-c");
            string wk_code_add_sya = this.設定SQL_CD("syain", "c-c");
            if (wk_code_add_sya != "")
            {
                int_dbpro = this.設定SQL_FROMテーブル設定(int_dbpro, "syain");
            }

            string wk_str_gr = "";
            // The grouping clause decides which tables must appear in FROM, so it is read before
            // the aggregation data is built and before the join clause is made from int_dbpro.
            wk_str_gr = this.設定SQL_グループ(1, 1, 1, 0);
            if (wk_str_gr != "")
            {
                if (wk_str_gr.IndexOf("syouhin") != -1)
                {
                    int_dbpro = this.設定SQL_FROMテーブル設定(int_dbpro, "syouhin");
                }
                if (wk_str_gr.IndexOf("syain") != -1)
                {
                    int_dbpro = this.設定SQL_FROMテーブル設定(int_dbpro, "syain");
                }
            }
            int wk_syu = 0;
            if (this.cb_syurui.SelectedIndex == 1)
            {
                wk_syu = 1;
            }
            // Runs before the SELECT, with the same day and filters, and fills the data in the
            // zaiko_syukei database that the query reads.
            this.在庫trn集計データー作成(wk_ymd1, wk_code_add, wk_code_add_sya, wk_str_gr);
            string wk_str_sya = this.設定SQL_連結設定(int_dbpro);
            string str_sql = "";

            //↓■最終使用日
            str_sql = "select max(処理日付) as 最終使用日付,syouhin.バーコード番号,syouhin.第１グループ,syouhin.第２グループ,syouhin.第３グループ,syouhin.商品名 as 表示商品名,syouhin.商品番号 as 表示商品番号,syouhin.ソート番号 as 表示ソート番号,";
            // The opening balance covers every row dated before the day. Kinds 11, 2, 9 and 6 add
            // their quantity and every other kind subtracts it.
            str_sql += "sum(iif(処理日付<" + wk_ymd1 + ",iif((データー区分=11 or データー区分=2 or データー区分=9  or データー区分=6),数量,数量*-1),0)) as 前残数,";
            str_sql += "sum(iif(処理日付=" + wk_ymd1 + " and (データー区分=1 or データー区分=2),数量,0)) as 当日売上,";
            str_sql += "sum(iif(処理日付=" + wk_ymd1 + " and (データー区分=11 or データー区分=12),数量,0)) as 当日仕入,";
            str_sql += "sum(iif(処理日付=" + wk_ymd1 + " and データー区分=6,数量,0)) as 当日棚数,";
            // Counts the stocktake rows on the day, so the loop can tell a day with a count of
            // zero apart from a day with no count.
            str_sql += "sum(iif(処理日付=" + wk_ymd1 + " and データー区分=6,1,0)) as 当日棚数フラグ,";
            str_sql += "sum(iif(処理日付=" + wk_ymd1 + " and データー区分=7,数量,0)) as 当日販損,";
            str_sql += "sum(iif(処理日付=" + wk_ymd1 + " and データー区分=8,数量,0)) as 当日廃棄,";
            str_sql += "sum(iif(処理日付=" + wk_ymd1 + " and データー区分=9,数量,0)) as 当日入庫,";
            str_sql += "sum(iif(処理日付=" + wk_ymd1 + " and データー区分=10,数量,0)) as 当日出庫";
            str_sql += " from " + int_dbpro;
            str_sql += " where (在庫管理=1) " + wk_str_sya;
            str_sql += wk_str_gr + wk_code_add_sya + wk_code_add;
            str_sql += " group by syouhin.バーコード番号,syouhin.商品名,syouhin.商品番号,syouhin.ソート番号,syouhin.第１グループ,syouhin.第２グループ,syouhin.第３グループ";
            // The products used longest ago come first. Products with the same date are ordered by
            // their sort number.
            str_sql += " order by max(処理日付) asc,syouhin.ソート番号 asc";

            string str_csv;
            ADODB.Connection wk_conn;
            ADODB.Recordset wk_rs;
            int i = 0;
            int int_csv = 0;
            decimal int_data1 = 0, int_data2 = 0, int_data3 = 0, int_data4 = 0, int_data5 = 0, int_data6 = 0, int_data7 = 0, int_data8 = 0;
            int int_data9 = 0; decimal int_data10 = 0;
            string tugihi = ""; int s2 = 0;
            // Today's date as a string, compared with each product's last use date.
            string YMD1 = clfun.datehtos(clfun.date_now());
            str_csv = str_sql;
            wk_conn = new ADODB.Connection();
            wk_conn.Open(Convert.ToString(clfun.f_dbpro("zaiko_syukei")), "", "", 0);

            wk_rs = new ADODB.Recordset();
            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            wk_rs.Open(str_csv, wk_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // One row more than the records. When rows are filtered out, the unused rows at the
            // bottom stay empty.
            ResultGrid.RowCount = (wk_rs.RecordCount + 1);
            if (ResultGrid.RowCount != 0)
            {
                this.ResultGrid[0, this.ResultGrid.RowCount - 1].Value = "";
            }

            i = 0;
            int_data1 = 0; int_data2 = 0; int_data3 = 0; int_data4 = 0; int_data5 = 0; int_data6 = 0; int_data7 = 0; int_data8 = 0; int_data9 = 0;
            int_csv = 0; int_data10 = 0;

            tugihi = ""; s2 = 0;

            // i counts only the rows that are shown. It moves apart from the recordset position
            // whenever wk_syu skips a product.
            while (!(wk_rs.EOF)) {
                int_data1 = Convert.ToDecimal(clfun.Val(wk_rs.Fields["前残数"].Value));
                int_data2 = Convert.ToDecimal(clfun.Val(wk_rs.Fields["当日売上"].Value));
                int_data3 = Convert.ToDecimal(clfun.Val(wk_rs.Fields["当日仕入"].Value));
                int_data4 = Convert.ToDecimal(clfun.Val(wk_rs.Fields["当日入庫"].Value));
                int_data5 = Convert.ToDecimal(clfun.Val(wk_rs.Fields["当日出庫"].Value));
                int_data6 = Convert.ToDecimal(clfun.Val(wk_rs.Fields["当日販損"].Value));
                int_data7 = Convert.ToDecimal(clfun.Val(wk_rs.Fields["当日廃棄"].Value));
                int_data8 = Convert.ToDecimal(clfun.Val(wk_rs.Fields["当日棚数"].Value));
                int_data9 = Convert.ToInt16(clfun.Val(wk_rs.Fields["当日棚数フラグ"].Value));
                // Padded to eight characters so that the yyyy/mm/dd slicing below never runs
                // short. An empty value becomes "00000000".
                tugihi = clfun.Val(wk_rs.Fields["最終使用日付"].Value).PadRight(8, '0');
                s2 = clfun.datesagaku(tugihi, YMD1);
                // When exactly one stocktake row exists on the day, the counted quantity replaces
                // the calculated balance.
                if (int_data9 == 1)
                {
                    int_data10 = int_data8;
                }
                else
                {
                    // Calculated balance: opening balance minus sales, plus purchases, plus
                    // receipts, minus issues, minus shrink, minus disposal. For example, 10 − 3 +
                    // 5 + 0 − 0 − 1 − 0 gives 11.
                    int_data10 = int_data1 - int_data2 + int_data3 + int_data4 - int_data5 - int_data6 - int_data7;
                }

                // A product counts as having movement if any of these values is nonzero. The
                // stocktake quantity is left out here and only its flag is tested.
                if (int_data1 == 0 && int_data2 == 0 && int_data3 == 0 && int_data4 == 0 && int_data5 == 0 && int_data6 == 0 && int_data7 == 0 && int_data9 == 0)
                {
                    int_csv = 0;
                }
                else
                {
                    int_csv = 1;
                }

                if (wk_syu == 0 || (wk_syu == 1 && int_csv == 1))
                {
                    this.ResultGrid[0, i].Value = Convert.ToString(i + 1);
                    this.ResultGrid[1, i].Value = Convert.ToString(wk_rs.Fields["表示商品番号"].Value);
                    this.ResultGrid[2, i].Value = Convert.ToString(wk_rs.Fields["表示商品名"].Value);
                    // A zero balance leaves the stock cell blank instead of showing 0.
                    if (int_data10 != 0)
                    {
                        this.ResultGrid[3, i].Value = clfun.数字表示(int_data10);
                    }
                    this.ResultGrid[4, i].Value = tugihi.Substring(0, 4) + "/" + tugihi.Substring(4, 2) + "/" + tugihi.Substring(6, 2);
                    this.ResultGrid[5, i].Value = Convert.ToString(s2);
                    i++;
                }
                wk_rs.MoveNext();
            }
            wk_rs.Close();
            wk_conn.Close();
        }

        /// <summary>
        /// Totals the points of each customer up to and including the start date, together with the
        /// latest 処理日付 that has points. The rows are ordered by the customer sort number.
        /// </summary>
        private void 集計_顧客別ポイント集計表()
        {
            this.表クリア処理(1);
            string wk_ymd1 = "";
            // "-ymd" gives only an upper bound, so all point rows up to the start date count
            // toward the total.
            wk_ymd1 = this.設定SQL_日付("-ymd", "処理日付", "");
            string wk_code_add = this.設定SQL_CD("kokyaku", "c-c");
            string wk_str_gr = this.設定SQL_グループ(0, 1, 0, 0);

            this.設定見出表示_クリア();
            this.設定見出表示_条件();
            this.設定見出表示_CD();
            this.設定見出表示_gr();
            this.設定見出表示_日付();

            // Runs before the connection to trn_pointmei is opened, so the query reads the data
            // after the copy.
            ReceiveFileHelper.初期ポイントDBコピー処理();

            string str_sql = "select sum(ポイント数) as 合計ポイント, max(処理日付) as 最終利用日,kokyaku.顧客番号,kokyaku.顧客名,ソート番号";
            string str_sql2 = " from pointmei,kokyaku";
            string str_sql3 = " where pointmei.顧客番号=kokyaku.顧客番号" + wk_code_add + wk_ymd1 + wk_str_gr;
            string str_sql4 = " group by kokyaku.顧客番号,kokyaku.顧客名,ソート番号";
            string str_sql5 = " order by ソート番号 asc";
            string str_csv = str_sql + str_sql2 + str_sql3 + str_sql4 + str_sql5;

            ADODB.Connection wk_conn;
            ADODB.Recordset wk_rs;
            wk_conn = new ADODB.Connection();
            wk_conn.Open(Convert.ToString(clfun.f_dbpro("trn_pointmei")), "", "", 0);
            wk_rs = new ADODB.Recordset();
            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            wk_rs.Open(str_csv, wk_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // Unfrozen before RowCount changes, so that resizing the grid is not limited by a
            // frozen first row or column.
            this.ResultGrid.Columns[0].Frozen = false;
            this.ResultGrid.Rows[0].Frozen = false;
            ResultGrid.RowCount = wk_rs.RecordCount + 1;
            int i = 0;
            while (!(System.Convert.ToBoolean(wk_rs.EOF)))
            {
                ResultGrid[0, i].Value = "";
                ResultGrid[1, i].Value = Convert.ToString(wk_rs.Fields["顧客番号"].Value);
                ResultGrid[2, i].Value = Convert.ToString(wk_rs.Fields["顧客名"].Value);
                ResultGrid[3, i].Value = Convert.ToString(clfun.Val(wk_rs.Fields["合計ポイント"].Value));
                ResultGrid[4, i].Value = Convert.ToString(clfun.datestoh(clfun.Val(wk_rs.Fields["最終利用日"].Value), 99));
                wk_rs.MoveNext();
                i = i + 1;
            }
            wk_rs.Close();
            wk_conn.Close();
            // Called after filling, when the final row count is known.
            this.行番号設定(0, 0);
        }

        /// <summary>
        /// Lists point detail rows for each customer and then a total row after each customer. Both
        /// kinds of row are staged in syukei_point_5002. When cb_syurui is 1, each customer's rows
        /// are printed as a separate job when that customer's total row is reached.
        /// </summary>
        private void 集計_顧客別ポイント履歴表()
        {
            // Indexed directly by data kind. Kinds 55 to 59 get names, and 99 marks the total row.
            // Any other kind below 100 shows as an empty cell.
            string[] str_kubun_arr = new string[100];
            // The conversion leaves its result in clfun.g_data_kubun, so each name must be read
            // right after its call, before the next call overwrites it.
            clfun.データー区分変換("55", "0", "0");
            str_kubun_arr[55] = clfun.g_data_kubun.name;
            clfun.データー区分変換("56", "0", "0");
            str_kubun_arr[56] = clfun.g_data_kubun.name;
            clfun.データー区分変換("57", "0", "0");
            str_kubun_arr[57] = clfun.g_data_kubun.name;
            clfun.データー区分変換("58", "0", "0");
            str_kubun_arr[58] = clfun.g_data_kubun.name;
            clfun.データー区分変換("59", "0", "0");
            str_kubun_arr[59] = clfun.g_data_kubun.name;
            str_kubun_arr[99] = "【合　計】";

            this.表クリア処理(1);
            string wk_ymd1 = "";
            wk_ymd1 = this.設定SQL_日付("ymd-ymd", "処理日付", "");
            string wk_code_add = this.設定SQL_CD("kokyaku", "c-c");
            string wk_str_gr = this.設定SQL_グループ(0, 1, 0, 0);
            int wk_syu = 0;
            if (this.cb_syurui.SelectedIndex == 1)
            {
                wk_syu = 1;
            }

            this.設定見出表示_クリア();
            this.設定見出表示_条件();
            this.設定見出表示_CD();
            this.設定見出表示_gr();
            this.設定見出表示_日付();

            ReceiveFileHelper.初期ポイントDBコピー処理();
            string str_sql = "";
            //■１■
            str_sql = "INSERT INTO syukei_point_5002 ";
            str_sql += " (処理日付,顧客番号,顧客名,データー区分,ポイント数,備考,全体ソート顧客番号) ";

            str_sql += " select";
            str_sql += " val(処理日付) as 処理日付,kokyaku.顧客番号,kokyaku.顧客名,データー区分,ポイント数,備考,ltrim(rtrim(ソート顧客番号)) ";
            str_sql += " from pointmei,kokyaku";
            str_sql += " where kokyaku.顧客番号=pointmei.顧客番号 and データー区分>0 " + wk_code_add + wk_ymd1 + wk_str_gr;

            string str_csv;
            ADODB.Connection wk_conn;
            ADODB.Recordset wk_rs;
            string YMD99;
            int k = 0;
            string wk_ymd3;

            wk_conn = new ADODB.Connection();
            wk_conn.Open(Convert.ToString(clfun.f_dbpro("trn_pointmei")), "", "", 0);
            str_csv = str_sql;
            wk_rs = new ADODB.Recordset();
            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // Opening the recordset with an INSERT runs the statement. No rows are read from it.
            wk_rs.Open(str_csv, wk_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            wk_ymd3 = "";

            // Builds the date filter for the totals from the part after the second "and". For
            // example, " and (F<=処理日付 and 処理日付 <=T)" becomes " and ( 処理日付 <=T)". So each total
            // adds up every point row up to the end date, not only the rows in the range.
            if (wk_ymd1.IndexOf("and") > 0)
            {
                wk_ymd1 = wk_ymd1.Substring(wk_ymd1.IndexOf("and") + 3);
                wk_ymd3 = " and (" + wk_ymd1.Substring(wk_ymd1.IndexOf("and") + 3);
            }

            //■２■
            str_sql = "INSERT INTO syukei_point_5002 ";
            // Totals go into 合計ポイント数 and details into ポイント数, so each grid row fills only one of
            // the two point columns.
            str_sql += " (処理日付,顧客番号,顧客名,データー区分,合計ポイント数,備考,全体ソート顧客番号) ";
            str_sql += " select";
            str_sql += " val(99999999) as b1,kokyaku.顧客番号,kokyaku.顧客名,val(99) as a1,sum(ポイント数),'',ltrim(rtrim(ソート顧客番号)) ";
            str_sql += " from pointmei,kokyaku";
            str_sql += " where kokyaku.顧客番号=pointmei.顧客番号 and データー区分>0 " + wk_code_add + wk_ymd3 + wk_str_gr;
            str_sql += " group by kokyaku.顧客番号,kokyaku.顧客名,ソート顧客番号 order by ソート顧客番号 asc";
            str_csv = str_sql;
            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            wk_rs.Open(str_csv, wk_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            //■３■
            str_sql = "select * from syukei_point_5002 order by 全体ソート顧客番号 asc,処理日付 asc,データー区分 asc";
            str_csv = str_sql;
            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            wk_rs.Open(str_csv, wk_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            this.ResultGrid.Columns[0].Frozen = false;
            this.ResultGrid.Rows[0].Frozen = false;

            ResultGrid.RowCount = wk_rs.RecordCount + 1;
            int i = 0;
            YMD99 = "";
            DialogResult result1;

            // k becomes 1 after the first confirmed print dialog. After that, later customers
            // print without showing the dialog again. If the first dialog is cancelled, k stays 0
            // and the dialog opens again at the next customer.
            k = 0;
            while (!(System.Convert.ToBoolean(wk_rs.EOF)))
            {
                YMD99 = clfun.Val(wk_rs.Fields["処理日付"].Value);
                ResultGrid[0, i].Value = "";
                ResultGrid[1, i].Value = clfun.datestoh(YMD99, 99);
                ResultGrid[2, i].Value = Convert.ToString(wk_rs.Fields["顧客番号"].Value).Trim();
                ResultGrid[3, i].Value = Convert.ToString(wk_rs.Fields["顧客名"].Value).Trim();
                ResultGrid[4, i].Value = str_kubun_arr[Convert.ToInt16(clfun.Val(wk_rs.Fields["データー区分"].Value))];
                ResultGrid[5, i].Value = Convert.ToString(wk_rs.Fields["ポイント数"].Value).Trim();
                ResultGrid[6, i].Value = Convert.ToString(wk_rs.Fields["合計ポイント数"].Value);
                ResultGrid[7, i].Value = Convert.ToString(wk_rs.Fields["備考"].Value).Trim();

                // The sentinel date marks a total row. Its date cell is cleared because 99999999
                // is not a real date.
                if (YMD99 == "99999999")
                {
                    ResultGrid[1, i].Value = "";

                    if (wk_syu == 1)
                    {
                        // Puts this customer's number and name into Field1TextBox before printing,
                        // while the customer's rows are still in the grid.
                        this.Field1TextBox.Text = "【顧客番号：" + Convert.ToString(ResultGrid[2, i].Value) + "】　" + Convert.ToString(ResultGrid[3, i].Value);
                        this.行番号設定(2, 0);

                        pdialog_syu.PrinterSettings = PrinterConfig;
                        SummaryPrintDocument.PrinterSettings = PrinterConfig;

                        result1 = DialogResult.No;
                        if (k == 0)
                        {
                            result1 = pdialog_syu.ShowDialog();
                        }

                        if (result1 == DialogResult.OK || k == 1)
                        {
                            k = 1;
                            //●初回のみPrintDialogで印刷オプション画面を開き、ユーザーに印刷オプション設定を行わせる場合
                            //    PrintDialogのPrinterSettingsプロパティをPrintDocumentのPrinterSettingsプロパティに設定し、
                            //    PrintDocumentのPrintControllerプロパティにPrint
                            //    Controllerインスタンスのうちのいずれかのサブクラスインスタンスを設定すると設定可
                            SummaryPrintDocument.PrinterSettings = pdialog_syu.PrinterSettings;
                            // StandardPrintController prints without the progress window that the
                            // default controller shows.
                            SummaryPrintDocument.PrintController = new System.Drawing.Printing.StandardPrintController();
                            SummaryPrintDocument.Print();

                            //プリンター選択が変わったか？
                            if (Convert.ToString(PrinterConfig.PrinterName) != Convert.ToString(this.cb_printer.SelectedItem))
                            {
                                this.cb_printer.SelectedItem = Convert.ToString(PrinterConfig.PrinterName);
                                this.設定_選択プリンター保存();
                            }
                        }

                        //■ヘッダー
                        this.ResultGrid.Columns[0].Frozen = false;
                        this.ResultGrid.Rows[0].Frozen = false;
                        // Clearing the grid down to the header row and then growing it again
                        // empties the rows before the next customer.
                        ResultGrid.RowCount = 1;
                        for (int j = 0; j <= ResultGrid.ColumnCount - 1; j++)
                        {
                            ResultGrid[j, 0].Value = "";
                        }
                        ResultGrid.RowCount = wk_rs.RecordCount + 1;
                        // Set to −1 so the i++ below makes it 0, and the next customer's rows
                        // start at the top of the grid.
                        i = -1;
                    }
                }
                //■行移動
                wk_rs.MoveNext();
                i++;
            }
            wk_rs.Close();
            wk_conn.Close();
            if (wk_syu == 1)
            {
                // In print mode, every customer has already been printed, so the grid is left with
                // only the header row.
                this.ResultGrid.RowCount = 1;
            }
            this.行番号設定(0, 0);
        }

        /// <summary>
        /// Turns the form's date inputs into a WHERE fragment that starts with " and (".
        /// get_ymd_type picks which boxes are read and what shape the range takes, and get_ymd_syu
        /// picks the column. In the month forms, get_ymd_syu is instead a signed number of months.
        /// An unknown type returns "".
        /// </summary>
        private string 設定SQL_日付(string get_ymd_type, string get_ymd_syu, string get_atai1)
        {
            string wk_swap = "";
            string wk_from = "";
            string wk_to = "";
            string wk_code = "";
            // get_atai1 is a closing day. Values outside 1 to 31 are replaced by 31.
            if (Convert.ToInt16(clfun.Val(get_atai1)) > 31 || Convert.ToInt16(clfun.Val(get_atai1)) < 1)
            {
                get_atai1 = "31";
            }

            if (get_ymd_type == "ymd-ymd")
            {
                wk_from = Convert.ToString(clfun.datehtos(this.StartDateBox.Text));
                wk_to = Convert.ToString(clfun.datehtos(this.EndDateBox.Text));
                // An empty end date comes back as "0" and is widened to 99999999, which makes the
                // range open at the top.
                if (wk_to == "0")
                {
                    wk_to = "99999999";
                }
                // Reversed inputs are swapped, so the fragment always reads lower bound <= column
                // <= upper bound.
                if (Convert.ToInt64(wk_from) > Convert.ToInt64(wk_to))
                {
                    wk_swap = wk_from;
                    wk_from = wk_to;
                    wk_to = wk_swap;
                }
                if (get_ymd_syu == "売上日付" || get_ymd_syu == "仕入日付" || get_ymd_syu == "入金日付" || get_ymd_syu == "支払日付" || get_ymd_syu == "発注日付" || get_ymd_syu == "受注日付")
                {
                    return " and (" + wk_from + "<=取引日付 and 取引日付 <=" + wk_to + ")";
                }
                if (get_ymd_syu == "請求日付" || get_ymd_syu == "納品予定日")
                {
                    return " and (" + wk_from + "<=請求日付 and 請求日付 <=" + wk_to + ")";
                }
                if (get_ymd_syu == "処理日付")
                {
                    return " and (" + wk_from + "<=処理日付 and 処理日付 <=" + wk_to + ")";
                }
                if (get_ymd_syu == "入力日付")
                {
                    // The 入力日付 column holds 14 digit timestamps compared as quoted strings. Adding
                    // 000000 and 999999 covers whole days at both ends.
                    return " and ('" + wk_from + "000000'<=データー最終更新日時 and データー最終更新日時 <='" + wk_to + "999999')";
                }
                return " and (" + get_ymd_syu + "=" + wk_code + ")";
            }

            if (get_ymd_type == "-ymd")
            {
                wk_from = Convert.ToString(clfun.datehtos(this.StartDateBox.Text));
                if (get_ymd_syu == "売上日付" || get_ymd_syu == "仕入日付" || get_ymd_syu == "入金日付" || get_ymd_syu == "支払日付" || get_ymd_syu == "発注日付" || get_ymd_syu == "受注日付")
                {
                    return " and (取引日付 <=" + wk_from + ")";
                }
                if (get_ymd_syu == "請求日付" || get_ymd_syu == "納品予定日")
                {
                    return " and (請求日付 <=" + wk_from + ")";
                }
                if (get_ymd_syu == "処理日付")
                {
                    return " and (処理日付 <=" + wk_from + ")";
                }
                if (get_ymd_syu == "入力日付")
                {
                    return " and (データー最終更新日時 <='" + wk_from + "999999')";
                }
                return " and (" + get_ymd_syu + "=" + wk_code + ")";
            }

            if (get_ymd_type == "ymd")
            {
                // The converted start date is stored in StartDateBox.Tag and read back from Tag
                // when the fragment is built.
                this.StartDateBox.Tag = clfun.datehtos(this.StartDateBox.Text);
                if (get_ymd_syu == "入力日付")
                {
                    return " and ('" + Convert.ToString(this.StartDateBox.Tag) + "000000'<=データー最終更新日時 and データー最終更新日時 <='" + Convert.ToString(this.StartDateBox.Tag) + "999999')";
                }
                return " and (" + get_ymd_syu + "=" + Convert.ToString(this.StartDateBox.Tag) + ")";
            }

            if (get_ymd_type == "y-m" || get_ymd_type == "y-m売上日付" || get_ymd_type == "y-m請求日付" || get_ymd_type == "y-m仕入日付" || get_ymd_type == "y-m入力日付")
            {
                wk_code = clfun.datehtos(Convert.ToString(this.YearBox.Text) + "/" + Convert.ToString(this.MonthBox.Text) + "/01");
                long wk_ymd = Convert.ToInt64(wk_code);
                int wk_count = 1;
                // Moves the first day of the month forward or back by get_ymd_syu months on the
                // yyyymmdd number. Adding 100 moves one month ahead. The month 13 case adds 8800
                // more, so YYYY1201 becomes YYYY1301 and then (YYYY+1)0101.
                while (wk_count <= Math.Abs(Convert.ToInt16(get_ymd_syu)))
                {
                    if (Convert.ToInt16(get_ymd_syu) > 0)
                    {
                        wk_ymd += 100;
                        if (Convert.ToString(wk_ymd).Substring(4, 2) == "13")
                        {
                            wk_ymd += 8800;
                        }
                    }
                    else
                    {
                        // Going back, YYYY0101 minus 100 gives YYYY0001, and minus 8800 more gives
                        // (YYYY−1)1201.
                        wk_ymd -= 100;
                        if (Convert.ToString(wk_ymd).Substring(4, 2) == "00")
                        {
                            wk_ymd -= 8800;
                        }
                    }
                    wk_count++;
                }
                // The original month and the shifted month are put in order, so a negative offset
                // still gives from <= to.
                if (Convert.ToInt64(wk_code) > wk_ymd)
                {
                    wk_from = Convert.ToString(wk_ymd);
                    wk_to = wk_code;
                }
                else
                {
                    wk_from = wk_code;
                    wk_to = Convert.ToString(wk_ymd);
                }
                // Day 99 on the upper bound includes every day of the last month without working
                // out its length.
                string wk_sql = " and (" + wk_from + "<=取引日付 and 取引日付 <=" + wk_to.Substring(0, 6) + "99)";
                if (get_ymd_type == "y-m請求日付")
                {
                    wk_sql = " and (" + wk_from + "<=請求日付 and 請求日付 <=" + wk_to.Substring(0, 6) + "99)";
                }
                if (get_ymd_type == "y-m入力日付")
                {
                    wk_sql = " and ('" + wk_from + "'<=データー最終更新日時 and データー最終更新日時 <='" + wk_to.Substring(0, 6) + "99')";
                }
                return wk_sql;
            }

            if (get_ymd_type == "y-m-d")
            {
                wk_code = clfun.datehtos(Convert.ToString(this.YearBox.Text) + "/" + Convert.ToString(this.MonthBox.Text) + "/01");
                long wk_ymd = Convert.ToInt64(wk_code);
                int wk_count = 1;
                while (wk_count <= Math.Abs(Convert.ToInt16(get_ymd_syu)))
                {
                    if (Convert.ToInt16(get_ymd_syu) > 0)
                    {
                        wk_ymd += 100;
                        if (Convert.ToString(wk_ymd).Substring(4, 2) == "13")
                        {
                            wk_ymd += 8800;
                        }
                    }
                    else
                    {
                        wk_ymd -= 100;
                        if (Convert.ToString(wk_ymd).Substring(4, 2) == "00")
                        {
                            wk_ymd -= 8800;
                        }
                    }
                    wk_count++;
                }
                // Shifts the month by the offset and then uses DayBox as the day, padded to two
                // digits.
                return " and (売上年月日=" + Convert.ToString(wk_ymd).Substring(0, 6) + Convert.ToString(clfun.Val(this.DayBox.Text)).PadLeft(2, '0') + ")";
            }

            if (get_ymd_type == "y-m-y-m")
            {
                wk_from = clfun.datehtos(Convert.ToString(this.YearBox.Text) + "/" + Convert.ToString(this.MonthBox.Text) + "/01");
                // By default, the range runs from the first day of the first year and month to the
                // last day of the second.
                wk_to = clfun.datelast(clfun.datehtos(Convert.ToString(this.SecondYearBox.Text) + "/" + Convert.ToString(this.SecondMonthBox.Text) + "/01"));
                if (get_atai1 != "")
                {
                    // With a closing day, the upper bound becomes that day of the end month.
                    wk_to = wk_to.Substring(0, 6) + get_atai1.PadLeft(2, '0');
                    if (get_atai1 == "31")
                    {
                        wk_from = wk_from.Substring(0, 6) + "01";
                    }
                    else
                    {
                        // For a closing day other than 31, the range starts the day after closing
                        // in the month before the start month. With closing day 20, a start of
                        // YYYY0501 becomes YYYY0421.
                        wk_from = Convert.ToString(Convert.ToInt64(wk_from) - 100);
                        if (wk_from.Substring(4, 2) == "00")
                        {
                            wk_from = Convert.ToString(Convert.ToInt64(wk_from) - 8800);
                        }
                        wk_from = wk_from.Substring(0, 6) + Convert.ToString(Convert.ToInt16(get_atai1) + 1).PadLeft(2, '0');
                    }
                }
                if (get_ymd_syu == "請求日付")
                {
                    return " and (" + wk_from + "<=請求日付 and 請求日付<=" + wk_to + ")";
                }
                if (get_ymd_syu == "売上年月日")
                {
                    return " and (" + wk_from + "<=売上年月日 and 売上年月日 <=" + wk_to + ")";
                }
                return " and (" + wk_from + "<=取引日付 and 取引日付<=" + wk_to + ")";
            }
            return "";
        }

        /// <summary>
        /// Builds a sort number range filter on the given master table from the code boxes stored
        /// in mst_para, column 2. Product uses rows 0 and 1, customer and supplier share rows 2 and
        /// 3, and employee uses rows 4 and 5.
        /// </summary>
        private string 設定SQL_CD(string get_mst, string get_hani)
        {
            string wk_swap = "";
            string wk_from = "";
            string wk_to = "";
            switch (get_mst)
            {
                case "syouhin":
                    wk_from = mst_para[0, 2];
                    wk_to = mst_para[1, 2];
                    break;
                case "kokyaku":
                case "siiresaki":
                    wk_from = mst_para[2, 2];
                    wk_to = mst_para[3, 2];
                    break;
                case "syain":
                    wk_from = mst_para[4, 2];
                    wk_to = mst_para[5, 2];
                    break;
            }

            // When both ends are filled, they are swapped if needed by string comparison, so that
            // from <= to.
            if (wk_from != "" && wk_to != "" && wk_from != null && wk_to != null)
            {
                if (wk_from.CompareTo(wk_to) > 0)
                {
                    wk_swap = wk_from;
                    wk_from = wk_to;
                    wk_to = wk_swap;
                }
            }
            // Returns "" only when both ends are empty or null. A single filled end still gives a
            // one sided bound.
            if (wk_from == "" || wk_from == null)
            {
                if (wk_to == "" || wk_to == null)
                {
                    return "";
                }
            }

            // Escaped after the empty checks, so null still reaches the open ended branches as
            // null.
            wk_from = EscapeSqlText(wk_from);
            wk_to = EscapeSqlText(wk_to);

            // "c" means an exact match on the from code. Every other value of get_hani gives a
            // range.
            if (get_hani == "c")
            {
                return " and (" + get_mst + ".ソート番号='" + wk_from + "')";
            }
            if (wk_from == "" || wk_from == null)
            {
                return " and (" + get_mst + ".ソート番号<='" + wk_to + "')";
            }
            if (wk_to == "" || wk_to == null)
            {
                return " and (" + get_mst + ".ソート番号>='" + wk_from + "')";
            }
            return " and (" + get_mst + ".ソート番号>='" + wk_from + "' and " + get_mst + ".ソート番号<='" + wk_to + "')";
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted SQL literals built above.
        /// Null is returned unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }

        #endregion

    }

}
