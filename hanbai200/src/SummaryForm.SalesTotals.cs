/*
 * Builds the summary reports shown in ResultGrid. 集計実行処理 first blocks a screen range whose
 * tax_hasu flag is zero, then picks a report builder from clfun.g_kihon.gamenno. The two builders
 * here each assemble an SQL string from the form's combo boxes and the shared 設定SQL_ helpers, and
 * read the "uridata" database through ADODB. They fill ResultGrid in a fixed layout: row 0 for
 * totals, one row per record from row 1, and a trailing row. The 1000 screens select purchase
 * records (データー区分 11/12), while the 2000 and 4000 screens select sales records (データー区分 1/2).
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class SummaryForm : Form
    {
        /// <summary>
        /// Entry point for a report run: checks the screen's license flag, shows progress in
        /// lab_msg and dispatches on gamenno. The grid is hidden while a builder fills it and is
        /// shown again afterwards.
        /// </summary>
        void 集計実行処理()
        {
            //セキュリティー
            if (clfun.g_kihon.gamenno >= 1000 && clfun.g_kihon.gamenno <= 1999 && clfun.TaxRoundingSettings.tax_hasu[2] == 0)
            {
                // The four guards pair each gamenno thousand range with one tax_hasu element:
                // 1000s with [2], 2000s with [1], 3000s with [3] and 4000s with [4]. A zero there
                // shows the trial-expired message and returns before any query runs.
                System.Windows.Forms.MessageBox.Show("仕入の機能はお試し期間が過ぎたのでご利用いただけません。\r" + "\r" + "仕入メイン画面、左下の『ライセンス』からお申し込みください");
                return;
            }
            if (clfun.g_kihon.gamenno >= 2000 && clfun.g_kihon.gamenno <= 2999 && clfun.TaxRoundingSettings.tax_hasu[1] == 0)
            {
                System.Windows.Forms.MessageBox.Show("販売の機能はお試し期間が過ぎたのでご利用いただけません。\r" + "\r" + "売上メイン画面、左下の『ライセンス』からお申し込みください");
                return;
            }
            if (clfun.g_kihon.gamenno >= 3000 && clfun.g_kihon.gamenno <= 3999 && clfun.TaxRoundingSettings.tax_hasu[3] == 0)
            {
                System.Windows.Forms.MessageBox.Show("在庫の機能はお試し期間が過ぎたのでご利用いただけません。\r" + "\r" + "在庫メイン画面、左下の『ライセンス』からお申し込みください");
                return;
            }
            if (clfun.g_kihon.gamenno >= 4000 && clfun.g_kihon.gamenno <= 4999 && clfun.TaxRoundingSettings.tax_hasu[4] == 0)
            {
                System.Windows.Forms.MessageBox.Show("POSレジの機能はお試し期間が過ぎたのでご利用いただけません。\r" + "\r" + "POSレジメイン画面、左下の『ライセンス』からお申し込みください");
                return;
            }


            // DoEvents lets the "集計中" label repaint before the long synchronous query blocks the
            // UI thread.
            lab_msg.Text = "集計中";
            Application.DoEvents();
            ResultGrid.Visible = false;
            // Several screen numbers share one builder, which switches again on gamenno to choose
            // its tables. A gamenno with no case here runs no builder, and the grid is still shown
            // with whatever it held.
            switch (clfun.g_kihon.gamenno)
            {
                case 1001:
                case 1002:
                case 1003:
                case 2001:
                case 2002:
                case 2003:
                case 4001:
                case 4002:
                case 4003:
                    集計_売上仕入集計表();
                    break;
                case 1004:
                case 2004:
                case 4004:
                    集計_売上仕入明細表();
                    break;
                case 1005:
                case 2005:
                    集計_売上一覧表();
                    break;
                case 1006:
                case 2006:
                    集計_入出金一覧表();
                    break;
                case 1007:
                case 1008:
                case 2007:
                case 2008:
                    集計_顧客別売上仕入発生一覧();
                    break;
                case 1009:
                case 1010:
                case 1011:
                case 2009:
                case 2010:
                case 2011:
                    集計_売仕月別推移表();
                    break;
                case 1012:
                case 1013:
                case 1014:
                case 2012:
                case 2013:
                case 2014:
                    集計_売仕日別推移表();
                    break;
                case 2015:
                case 2016:
                case 2017:
                    集計_粗利集計表();
                    break;
                case 1018:
                case 2018:
                    集計_顧客別掛集計表();
                    break;
                case 1019:
                case 2019:
                    集計_月別掛集計表();
                    break;
                case 2020:
                    集計_売掛台帳();
                    break;
                case 2024:
                    集計_月締請求書一覧表();
                    break;
                case 2025:
                    集計_仕入先別売上集計表();
                    break;
                case 2026:
                    集計_仕入先別売上明細表();
                    break;
                case 2023:
                case 4023:
                    集計_日計表();
                    break;
                case 1021:
                case 1022:
                case 2021:
                case 2022:
                case 4021:
                case 4022:
                    集計_グループ別集計表();
                    break;
                case 1900:
                case 1901:
                case 2900:
                case 2901:
                    集計_受注一覧表();
                    break;
                case 1902:
                case 2902:
                    集計_受注明細表();
                    break;
                case 1903:
                case 2903:
                    集計_受注残数一覧表();
                    break;
                case 3001:
                    集計_在庫一覧表();
                    break;
                case 3002:
                    集計_在庫入力一覧表();
                    break;
                case 3003:
                    集計_棚卸記入シート();
                    break;
                case 3004:
                    集計_在庫原価集計表();
                    break;
                case 3005:
                    集計_在庫数予測表();
                    break;
                case 3006:
                    集計_商品最終使用日();
                    break;
                case 4005:
                    集計_時間帯別売上集計表();
                    break;
                case 5001:
                    集計_顧客別ポイント集計表();
                    break;
                case 5002:
                    集計_顧客別ポイント履歴表();
                    break;
            }
            // The grid is shown again and the status set to "集計終了" whichever branch ran, including
            // none.
            ResultGrid.Visible = true;
            lab_msg.Text = "集計終了";
            Application.DoEvents();
        }

        /// <summary>
        /// Builds the sales or purchase total table grouped by partner, product or employee, chosen
        /// by gamenno. It optionally interleaves detail rows under each main row and merges rows by
        /// billing number in 一括集計 mode. The main query fills rows 1..N; the detail pass then
        /// queries once per main row and appends rows. A final sort on the column 9 key puts each
        /// detail row under its parent.
        /// </summary>
        void 集計_売上仕入集計表()
        {
            string 表示名列 = "";
            string 番号列 = "";
            int 明細区分 = 0;
            string 売上条件 = "";
            string 返品条件 = "";
            string fromテーブル = "";
            string メインテーブル = "";
            string サブテーブル = "";
            string ソート列 = "";
            string 取引先テーブル = "";
            // Accumulates the grand totals for grid columns 3 to 8; indices 0 to 2 stay unused.
            decimal[] 合計 = new decimal[9];
            表クリア処理(1);

            // Each case sets the grouping column, the joined tables and the record-type filters.
            // 1xxx screens use supplier (siiresaki) with data types 11/12, and 2xxx/4xxx use
            // customer (kokyaku) with data types 1/2.
            switch (clfun.g_kihon.gamenno)
            {
                case 1001:
                    表示名列 = "取引先名";
                    番号列 = "取引先番号";
                    // 明細区分=2 reads slip-level rows and 1 reads line-item rows; product screens
                    // need 1 because products exist only on line items.
                    明細区分 = 2;
                    売上条件 = "データー区分=11";
                    返品条件 = "データー区分=12";
                    fromテーブル = " urimei,siiresaki";
                    メインテーブル = "siiresaki";
                    サブテーブル = "syouhin";
                    ソート列 = メインテーブル + ".ソート番号";
                    取引先テーブル = "siiresaki";
                    break;
                case 1002:
                    表示名列 = "syouhin.商品名";
                    番号列 = "urimei.商品番号";
                    明細区分 = 1;
                    売上条件 = "データー区分=11";
                    返品条件 = "データー区分=12";
                    fromテーブル = " urimei,syouhin,siiresaki";
                    メインテーブル = "syouhin";
                    サブテーブル = "siiresaki";
                    ソート列 = メインテーブル + ".ソート番号";
                    取引先テーブル = "siiresaki";
                    break;
                case 1003:
                    表示名列 = "syain.社員名";
                    番号列 = "urimei.社員番号";
                    明細区分 = 2;
                    売上条件 = "データー区分=11";
                    返品条件 = "データー区分=12";
                    fromテーブル = " urimei,syain,siiresaki";
                    メインテーブル = "syain";
                    サブテーブル = "siiresaki";
                    ソート列 = メインテーブル + ".ソート番号";
                    取引先テーブル = "siiresaki";
                    break;
                case 2001:
                case 4001:
                    表示名列 = "取引先名";
                    番号列 = "取引先番号";
                    明細区分 = 2;
                    売上条件 = "データー区分=1";
                    返品条件 = "データー区分=2";
                    fromテーブル = " urimei,kokyaku";
                    メインテーブル = "kokyaku";
                    サブテーブル = "syouhin";
                    ソート列 = メインテーブル + ".ソート番号";
                    取引先テーブル = "kokyaku";
                    break;
                case 2002:
                case 4002:
                    表示名列 = "syouhin.商品名";
                    番号列 = "urimei.商品番号";
                    明細区分 = 1;
                    売上条件 = "データー区分=1";
                    返品条件 = "データー区分=2";
                    fromテーブル = " urimei,syouhin,kokyaku";
                    メインテーブル = "syouhin";
                    サブテーブル = "kokyaku";
                    ソート列 = メインテーブル + ".ソート番号";
                    取引先テーブル = "kokyaku";
                    break;
                case 2003:
                case 4003:
                    表示名列 = "syain.社員名";
                    番号列 = "urimei.社員番号";
                    明細区分 = 2;
                    売上条件 = "データー区分=1";
                    返品条件 = "データー区分=2";
                    fromテーブル = " urimei,syain,kokyaku";
                    メインテーブル = "syain";
                    サブテーブル = "kokyaku";
                    ソート列 = メインテーブル + ".ソート番号";
                    取引先テーブル = "kokyaku";
                    break;
            }

            // "税込集計" sums 税込小計 instead of 小計, for both the sales and the return sums.
            string 金額列 = "小計";
            if (Convert.ToString(TaxComboBox.SelectedItem) == "税込集計")
            {
                金額列 = "税込小計";
            }
            string 取引方法条件 = "";
            // "現金" keeps 取引方法=1; "売掛" or "買掛" keeps 取引方法=0; any other choice adds no payment
            // filter.
            if (Convert.ToString(cb_syurui.SelectedItem) == "現金")
            {
                取引方法条件 = " and (取引方法=1)";
            }
            if (Convert.ToString(cb_syurui.SelectedItem) == "売掛" || Convert.ToString(cb_syurui.SelectedItem) == "買掛")
            {
                取引方法条件 = " and (取引方法=0)";
            }
            string 日付条件 = 設定SQL_日付("ymd-ymd", Convert.ToString(cb_ymdselect.SelectedItem), "");
            string 明細表示 = Convert.ToString(cb_meisai.SelectedItem);
            string 集計方法 = Convert.ToString(cb_ikatu.SelectedItem);
            string 取引先条件 = 設定SQL_CD(取引先テーブル, "c-c");
            string 商品条件 = 設定SQL_CD("syouhin", "c-c");
            // A product filter can only match line items, so 明細区分 switches to 1 and syouhin is
            // added to the FROM list. That also changes column 8's header to "明細数".
            if (商品条件 != "")
            {
                明細区分 = 1;
                fromテーブル = 設定SQL_FROMテーブル設定(fromテーブル, "syouhin");
            }
            string 社員条件 = 設定SQL_CD("syain", "c-c");
            if (社員条件 != "")
            {
                fromテーブル = 設定SQL_FROMテーブル設定(fromテーブル, "syain");
            }
            string グループ条件 = "";
            int gamenno = clfun.g_kihon.gamenno;
            // Sales and POS screens call 設定SQL_グループ with (1,1,1,0), and purchase screens with
            // (1,0,1,1).
            if ((2000 <= gamenno && gamenno <= 2999) || (4000 <= gamenno && gamenno <= 4999))
            {
                グループ条件 = 設定SQL_グループ(1, 1, 1, 0);
            }
            else
            {
                グループ条件 = 設定SQL_グループ(1, 0, 1, 1);
            }
            if (グループ条件 != "")
            {
                // A group condition that names syouhin needs line items and the product table,
                // just as a product filter does; one naming syain only adds the employee table.
                if (グループ条件.IndexOf("syouhin") != -1)
                {
                    明細区分 = 1;
                    fromテーブル = 設定SQL_FROMテーブル設定(fromテーブル, "syouhin");
                }
                if (グループ条件.IndexOf("syain") != -1)
                {
                    fromテーブル = 設定SQL_FROMテーブル設定(fromテーブル, "syain");
                }
            }
            // Column 8 counts slips when reading slip rows and line items when reading line-item
            // rows.
            if (明細区分 == 2)
            {
                ResultGrid.Columns[8].HeaderText = "件数";
            }
            else
            {
                ResultGrid.Columns[8].HeaderText = "明細数";
            }
            // The heading helpers run before the query so the report heading shows the selected
            // conditions.
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();
            // Join conditions come from the final FROM list, so every table added above must be in
            // fromテーブル before this call.
            string 連結条件 = 設定SQL_連結設定(fromテーブル);

            // Each record is counted and its amount and quantity are summed into separate sales
            // and return columns through iif on the data type. ソート列 is also returned so the grid
            // can sort by master order rather than by name.
            string select句 = "select count(システム売買番号) as 件数,sum(iif(" + 売上条件 + "," + 金額列 + ",0)) as 売上,sum(iif(" + 返品条件 + "," + 金額列 + ",0)) as 返品,"
                + 表示名列 + " as 表示名," + ソート列 + " as ソート用番号," + 番号列 + " as 表示番号,sum(iif(" + 売上条件 + ",数量,0)) as 売上合計数量,sum(iif(" + 返品条件 + ",数量,0)) as 返品合計数量,"
                + 番号列 + " as メイン番号";
            string from句 = " from " + fromテーブル;
            // The record-type test is wrapped in parentheses so the OR does not bind to the join
            // and date conditions appended after it.
            string where句 = " where (" + 売上条件 + " or " + 返品条件 + ") " + 連結条件 + " and (明細区分=" + 明細区分 + ")" + 日付条件;
            string 追加条件 = 取引方法条件 + 取引先条件 + グループ条件 + 商品条件 + 社員条件;
            string groupby句 = " group by " + 表示名列 + "," + 番号列 + "," + ソート列;
            string orderby句 = " order by " + ソート列 + " asc";
            // 一括集計 groups by billing number, using kokyaku.顧客番号 when 請求表示番号 is empty. So a
            // customer with 請求表示番号 'B1' and one with '' and 顧客番号 'C7' land in groups 'B1' and
            // 'C7'.
            if (集計方法 == "一括集計")
            {
                select句 = "select count(システム売買番号) as 件数,sum(iif(" + 売上条件 + "," + 金額列 + ",0)) as 売上,sum(iif(" + 返品条件 + "," + 金額列 + ",0)) as 返品,"
                    + "iif(kokyaku.請求表示番号='' ,kokyaku.顧客番号,請求表示番号) as 表示番号,sum(iif(" + 売上条件 + ",数量,0)) as 売上合計数量,sum(iif(" + 返品条件 + ",数量,0)) as 返品合計数量";
                groupby句 = " group by iif(kokyaku.請求表示番号='' ,kokyaku.顧客番号,請求表示番号)";
                orderby句 = " order by iif(kokyaku.請求表示番号='' ,kokyaku.顧客番号,請求表示番号) asc";
            }
            string sql = select句 + from句 + where句 + 追加条件 + groupby句 + orderby句;

            // One connection serves the main query and every detail query; it is closed only after
            // the detail pass.
            ADODB.Connection cn = new ADODB.Connection();
            cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.Recordset();
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            ResultGrid.Columns[0].Frozen = false;
            ResultGrid.Rows[0].Frozen = false;
            // Row 0 is reserved for totals and one extra row is kept at the end, so N records need
            // N+2 rows. Filling starts at row 1.
            ResultGrid.RowCount = rs.RecordCount + 2;
            int 行 = 1;
            while (!rs.EOF)
            {
                // Column 0 marks the row kind: "1" for a main row, "2" for a detail row, and empty
                // for the trailing row. The detail pass reads this mark.
                ResultGrid[0, 行].Value = "1";
                ResultGrid[1, 行].Value = Convert.ToString(rs.Fields["表示番号"].Value);
                if (集計方法 != "一括集計")
                {
                    ResultGrid[2, 行].Value = Convert.ToString(rs.Fields["表示名"].Value);
                    // Main-row sort key is the master sort number followed by "1" and forty zeros.
                    // Detail rows use the same prefix followed by "2", so an ascending string sort
                    // places each parent directly before its children.
                    ResultGrid[9, 行].Value = Convert.ToString(rs.Fields["ソート用番号"].Value) + "10000000000000000000000000000000000000000";
                    // Column 11 holds the trimmed group number; the detail pass uses it to build
                    // each row's filter.
                    ResultGrid[11, 行].Value = Convert.ToString(rs.Fields["メイン番号"].Value).Trim();
                }
                else
                {
                    // In 一括集計 the billing number from column 1 becomes the group key.
                    ResultGrid[11, 行].Value = ResultGrid[1, 行].Value;
                }
                ResultGrid[3, 行].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["売上"].Value)));
                ResultGrid[4, 行].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["返品"].Value)));
                // Net = sales − returns, e.g. 12,000 sales and 2,000 returns give 10,000. It is
                // computed from the already formatted cells.
                ResultGrid[5, 行].Value = clfun.数字表示(Convert.ToString(Convert.ToDouble(ResultGrid[3, 行].Value) - Convert.ToDouble(ResultGrid[4, 行].Value)));
                ResultGrid[6, 行].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["売上合計数量"].Value)));
                ResultGrid[7, 行].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["返品合計数量"].Value)));
                ResultGrid[8, 行].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["件数"].Value)));
                // Only columns 3 to 8 feed the totals. When detail display is on, the row color is
                // also set here.
                for (int 列 = 1; 列 <= ResultGrid.ColumnCount - 1; 列++)
                {
                    if (3 <= 列 && 列 <= 8)
                    {
                        合計[列] += Convert.ToDecimal(clfun.Val(ResultGrid[列, 行].Value));
                    }
                    if (明細表示 == "明細表示")
                    {
                        行色設定(行, "");
                    }
                }
                rs.MoveNext();
                行++;
            }
            rs.Close();

            // The detail breakdown uses the other dimension: partner rows are broken down by
            // product, and product or employee rows by partner through サブテーブル.
            if (明細表示 == "明細表示")
            {
                string 明細番号列 = "syouhin.商品番号";
                string 明細名列 = "syouhin.商品名";
                string 明細ソート列 = "syouhin.ソート番号";
                string メインソート列 = メインテーブル + ".ソート番号";
                string 明細テーブル = "syouhin";
                if (表示名列 != "取引先名")
                {
                    明細番号列 = "取引先番号";
                    明細名列 = "取引先名";
                    明細ソート列 = サブテーブル + ".ソート番号";
                    明細テーブル = サブテーブル;
                }
                // The FROM list is rebuilt from scratch as urimei plus the detail and main tables.
                // Filter-driven additions from the main query are dropped, and the join conditions
                // are recomputed for it.
                fromテーブル = 設定SQL_FROMテーブル設定("", "urimei");
                fromテーブル = 設定SQL_FROMテーブル設定(fromテーブル, 明細テーブル);
                fromテーブル = 設定SQL_FROMテーブル設定(fromテーブル, メインテーブル);
                連結条件 = 設定SQL_連結設定(fromテーブル);

                select句 = "select count(システム売買番号) as 件数,"
                    + "sum(iif(" + 売上条件 + "," + 金額列 + ",0)) as 売上,"
                    + "sum(iif(" + 返品条件 + "," + 金額列 + ",0)) as 返品,"
                    + 明細名列 + " as 表示名,"
                    + 明細ソート列 + " as ソート用番号,"
                    + 明細番号列 + " as 表示番号,"
                    + メインソート列 + " as メインソート用番号,"
                    + "sum(iif(" + 売上条件 + ",数量,0)) as 売上合計数量,"
                    + "sum(iif(" + 返品条件 + ",数量,0)) as 返品合計数量";
                from句 = " from " + fromテーブル;
                // Detail queries always read line items (明細区分=1). All user filters move into
                // where句, so 追加条件 can be reused for the per-row key.
                where句 = " where (" + 売上条件 + " or " + 返品条件 + ") " + 連結条件 + " and (明細区分=1)" + 日付条件 + 取引方法条件 + 取引先条件 + グループ条件 + 商品条件 + 社員条件;
                追加条件 = "";
                groupby句 = " group by " + 明細名列 + "," + 明細番号列 + "," + 明細ソート列 + "," + メインソート列;
                orderby句 = " order by " + 明細ソート列 + " asc";
                if (集計方法 == "一括集計")
                {
                    select句 = "select count(システム売買番号) as 件数,"
                        + "sum(iif(" + 売上条件 + "," + 金額列 + ",0)) as 売上,"
                        + "sum(iif(" + 返品条件 + "," + 金額列 + ",0)) as 返品,"
                        + 明細名列 + " as 表示名,"
                        + 明細ソート列 + " as ソート用番号,"
                        + 明細番号列 + " as 表示番号,"
                        + "sum(iif(" + 売上条件 + ",数量,0)) as 売上合計数量,"
                        + "sum(iif(" + 返品条件 + ",数量,0)) as 返品合計数量";
                    // In 一括集計 the detail rows are grouped under the billing-number expression as
                    // well, giving one breakdown per billing group.
                    groupby句 = " group by iif(kokyaku.請求表示番号='' ,kokyaku.顧客番号,請求表示番号)," + 明細名列 + "," + 明細ソート列 + "," + 明細番号列;
                    orderby句 = " order by iif(kokyaku.請求表示番号='' ,kokyaku.顧客番号,請求表示番号) asc";
                }

                ADODB.Recordset rs明細 = new ADODB.Recordset();
                rs明細.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                // The bound is read before any detail rows are added.
                int 最終行 = ResultGrid.RowCount - 1;
                string 現在番号 = "";
                for (int i = 0; i <= 最終行; i++)
                {
                    // A query runs only when column 11 changes from the previous row. The totals
                    // row and any non-"1" row reset the key to empty, so no query is made for
                    // them.
                    if (現在番号 != Convert.ToString(ResultGrid[11, i].Value))
                    {
                        現在番号 = Convert.ToString(ResultGrid[11, i].Value);
                        if (Convert.ToString(ResultGrid[0, i].Value) != "1")
                        {
                            現在番号 = "";
                        }
                        // Single quotes are doubled because the key is placed inside a quoted SQL
                        // literal.
                        string 番号値 = (現在番号 ?? "").Replace("'", "''");
                        switch (clfun.g_kihon.gamenno)
                        {
                            case 1001:
                                追加条件 = " and 取引先番号='" + 番号値 + "'";
                                break;
                            case 2001:
                            case 4001:
                                追加条件 = " and 取引先番号='" + 番号値 + "'";
                                if (集計方法 == "一括集計")
                                {
                                    追加条件 = " and 請求表示番号='" + 番号値 + "'";
                                }
                                break;
                            case 1002:
                            case 2002:
                            case 4002:
                                追加条件 = " and urimei.商品番号='" + 番号値 + "'";
                                break;
                            case 1003:
                            case 2003:
                            case 4003:
                                追加条件 = " and urimei.社員番号='" + 番号値 + "'";
                                break;
                        }
                        // An empty key skips the query, so only main rows produce detail rows.
                        if (!string.IsNullOrEmpty(現在番号))
                        {
                            sql = select句 + from句 + where句 + 追加条件 + groupby句 + orderby句;
                            rs明細.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
                            while (!rs明細.EOF)
                            {
                                ResultGrid.Rows.Add(1);
                                // Each new detail row is written at RowCount-2, the row just
                                // before the grid's last row.
                                int 追加行 = ResultGrid.RowCount - 2;
                                ResultGrid[0, 追加行].Value = "2";
                                ResultGrid[1, 追加行].Value = Convert.ToString(rs明細.Fields["表示番号"].Value);
                                ResultGrid[2, 追加行].Value = Convert.ToString(rs明細.Fields["表示名"].Value);
                                ResultGrid[3, 追加行].Value = clfun.数字表示(rs明細.Fields["売上"].Value);
                                ResultGrid[4, 追加行].Value = clfun.数字表示(rs明細.Fields["返品"].Value);
                                ResultGrid[5, 追加行].Value = clfun.数字表示(Convert.ToDouble(ResultGrid[3, 追加行].Value) - Convert.ToDouble(ResultGrid[4, 追加行].Value));
                                ResultGrid[6, 追加行].Value = clfun.数字表示(rs明細.Fields["売上合計数量"].Value);
                                ResultGrid[7, 追加行].Value = clfun.数字表示(rs明細.Fields["返品合計数量"].Value);
                                // Detail key = "2" + detail sort number, with the main sort number
                                // in front outside 一括集計. For example, main "00…05" (20 chars)
                                // gives "00…05" + "2" + detail number, which sorts after "00…05" +
                                // "1000…".
                                ResultGrid[9, 追加行].Value = "2" + Convert.ToString(rs明細.Fields["ソート用番号"].Value);
                                if (集計方法 != "一括集計")
                                {
                                    ResultGrid[9, 追加行].Value = Convert.ToString(rs明細.Fields["メインソート用番号"].Value) + Convert.ToString(ResultGrid[9, 追加行].Value);
                                }
                                ResultGrid[11, 追加行].Value = 現在番号;
                                rs明細.MoveNext();
                            }
                            rs明細.Close();
                        }
                    }
                    // Character 20 of the sort key is "1" only on main rows, given the
                    // 20-character sort prefix. Those rows get "■" before their number; PadRight
                    // keeps Substring from throwing on short or empty keys.
                    if (Convert.ToString(ResultGrid[9, i].Value).PadRight(40).Substring(20, 1) == "1" && Convert.ToString(ResultGrid[1, i].Value) != "")
                    {
                        ResultGrid[1, i].Value = "■" + Convert.ToString(ResultGrid[1, i].Value);
                    }
                }
            }
            cn.Close();

            // The trailing row's kind mark is cleared so it is neither a main nor a detail row.
            ResultGrid[0, ResultGrid.RowCount - 1].Value = "";
            ResultGrid.Columns[0].Frozen = true;
            ResultGrid[2, 0].Value = "合\u3000計";
            // A key of 81 zeros sorts below every data key, so the totals row stays at the top
            // after sorting.
            ResultGrid[9, 0].Value = "".PadLeft(81, '0');
            for (int 列 = 3; 列 <= 8; 列++)
            {
                ResultGrid[列, 0].Value = clfun.数字表示(Convert.ToString(合計[列]));
            }
            行色設定(0, "");
            // 一括集計変換 works on columns 1, 2, 9 and 11 before the sort, and the sort then orders
            // rows by the column 9 key.
            if (集計方法 == "一括集計")
            {
                一括集計変換(1, 2, 9, 0, 11);
                ResultGrid.Sort(ResultGrid.Columns[9], ListSortDirection.Ascending);
            }
            // With detail display, sorting on column 9 moves the detail rows from the end of the
            // grid to below their parent rows.
            if (明細表示 == "明細表示")
            {
                ResultGrid.Sort(ResultGrid.Columns[9], ListSortDirection.Ascending);
            }
            行番号設定(0, 0);
        }

        /// <summary>
        /// Builds totals by group level for products, suppliers or customers. A single grouped
        /// query returns amount, tax and tax-included total, with returns counted as negative. Each
        /// row's level numbers are then looked up in the gl table to show the level names.
        /// cb_meisai sets how many group levels (one to three) split the rows.
        /// </summary>
        void 集計_グループ別集計表()
        {
            // 商品グループは明細行、取引先グループは伝票行(明細区分=2)で集計する。gl の区分は 1顧客 2仕入先 3商品
            string グループテーブル = "syouhin";
            int gl区分 = 3;
            int 明細区分 = 1;
            string 売上条件 = "データー区分=1";
            string 返品条件 = "データー区分=2";
            switch (clfun.g_kihon.gamenno)
            {
                case 1022:
                    グループテーブル = "siiresaki";
                    gl区分 = 2;
                    明細区分 = 2;
                    break;
                case 2022:
                case 4022:
                    グループテーブル = "kokyaku";
                    gl区分 = 1;
                    明細区分 = 2;
                    break;
            }
            // 1021 and 1022 are purchase screens and read data types 11/12; all others read 1/2.
            if (clfun.g_kihon.gamenno == 1021 || clfun.g_kihon.gamenno == 1022)
            {
                売上条件 = "データー区分=11";
                返品条件 = "データー区分=12";
            }
            表クリア処理(1);
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_日付();

            // 集計グループ(第1GP,第2GP,第3GP)の深さまでグループ番号で分ける。使わない段は 0
            string 第２列 = "0";
            string 第３列 = "0";
            string groupby句 = " group by " + グループテーブル + ".第１グループ";
            // cb_meisai index 0 groups by the first level only, 1 adds the second and 2 adds the
            // third. An unused level is selected as the literal 0, so GP2 or GP3 reads 0.
            if (cb_meisai.SelectedIndex >= 1)
            {
                第２列 = グループテーブル + ".第２グループ";
                groupby句 += "," + 第２列;
            }
            if (cb_meisai.SelectedIndex >= 2)
            {
                第３列 = グループテーブル + ".第３グループ";
                groupby句 += "," + 第３列;
            }
            string fromテーブル = "urimei," + グループテーブル;
            // iif flips the sign of return rows, so one sale of 5,000 and one return of 1,000 sum
            // to 4,000. ORDER BY reuses the GROUP BY list, so rows come out in group-number order.
            string sql = "select " + グループテーブル + ".第１グループ as GP1," + 第２列 + " as GP2," + 第３列 + " as GP3,"
                + "sum(iif(" + 返品条件 + ",小計*-1,小計)) as 金額,sum(iif(" + 返品条件 + ",小計消費税*-1,小計消費税)) as 消費税,sum(iif(" + 返品条件 + ",税込小計*-1,税込小計)) as 合計"
                + " from " + fromテーブル
                + " where (" + 売上条件 + " or " + 返品条件 + ") " + 設定SQL_連結設定(fromテーブル) + " and (明細区分=" + 明細区分 + ")"
                + 設定SQL_日付("ymd-ymd", Convert.ToString(cb_ymdselect.SelectedItem), "")
                + groupby句 + groupby句.Replace(" group by ", " order by ");

            ADODB.Connection cn = new ADODB.Connection();
            cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.Recordset();
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            ADODB.Recordset rsgl = new ADODB.Recordset();
            rsgl.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // The gl rows of the matching kind (1 customer, 2 supplier, 3 product) are read once
            // and then narrowed with Filter for each row.
            rsgl.Open("select * from gl where 区分=" + gl区分, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            decimal[] 合計 = new decimal[7];
            // Row 0 holds the totals, and data rows start at row 1.
            ResultGrid.RowCount = rs.RecordCount + 2;
            int 行 = 1;
            while (!rs.EOF)
            {
                // The three group numbers are read once so each name lookup below can build its
                // filter from them.
                string[] 番号 = { clfun.Val(rs.Fields["GP1"].Value), clfun.Val(rs.Fields["GP2"].Value), clfun.Val(rs.Fields["GP3"].Value) };
                for (int 段 = 0; 段 <= cb_meisai.SelectedIndex && 段 <= 2; 段++)
                {
                    // Level 段 matches its own prefix with zeros below it. For GP1=3, GP2=5 at
                    // depth 1: level 0 uses GL1=3, GL2=0, GL3=0 and goes to column 1, and level 1
                    // uses GL1=3, GL2=5, GL3=0 and goes to column 2. When no gl row matches, the
                    // name cell stays empty.
                    rsgl.Filter = "GL1=" + 番号[0] + " and GL2=" + (段 >= 1 ? 番号[1] : "0") + " and GL3=" + (段 >= 2 ? 番号[2] : "0");
                    if (!rsgl.EOF)
                    {
                        ResultGrid[段 + 1, 行].Value = Convert.ToString(rsgl.Fields["名称"].Value);
                    }
                }
                // The filter is cleared so the next record starts from the full gl set.
                rsgl.Filter = "";
                // Columns 4, 5 and 6 hold amount, tax and tax-included total, and their sums go
                // into 合計[4..6].
                ResultGrid[4, 行].Value = clfun.数字表示(clfun.Val(rs.Fields["金額"].Value));
                ResultGrid[5, 行].Value = clfun.数字表示(clfun.Val(rs.Fields["消費税"].Value));
                ResultGrid[6, 行].Value = clfun.数字表示(clfun.Val(rs.Fields["合計"].Value));
                for (int 列 = 4; 列 <= 6; 列++)
                {
                    合計[列] += Convert.ToDecimal(clfun.Val(ResultGrid[列, 行].Value));
                }
                rs.MoveNext();
                行++;
            }
            rs.Close();
            rsgl.Close();
            cn.Close();

            // The totals label goes in column 1, the first name column, and the row is colored
            // "薄青".
            ResultGrid[1, 0].Value = "合\u3000計";
            for (int 列 = 4; 列 <= 6; 列++)
            {
                ResultGrid[列, 0].Value = clfun.数字表示(合計[列]);
            }
            行色設定(0, "薄青");
            行番号設定(0, 0);
        }
    }
}
