/*
 * Fills ResultGrid with listings of order records from hamimei and with per-supplier sales totals
 * from urimei, and can print one listing a supplier at a time. The order listings join hamimei to
 * siiresaki or kokyaku according to clfun.g_kihon.gamenno, while the supplier listings credit each
 * sale to the product's 基本仕入先番号 in syouhin. Every method clears the grid with 表クリア処理(1), builds
 * WHERE fragments from the combo boxes through the shared 設定SQL_* helpers, refreshes the headings
 * with the 設定見出表示_* calls, and reads through ADODB with a client-side static cursor so RecordCount
 * can size the grid. The product-by-supplier detail builds its rows in work tables through
 * clfun.f_dbpro("trn_2026"). It can hand each supplier's block to 集計_仕入別売上明細表_印字処理, which keeps
 * one print decision across calls through a ref flag.
 */
using System;
using System.Windows.Forms;
using ADODB;
using System.Drawing.Printing;

namespace hanbai200
{
    public partial class SummaryForm : Form
    {
        // 集計　受注明細表 
        private void 集計_受注明細表()
        {
            string zf1 = "";
            string zf2 = "";
            string zf3 = "";
            string zf4 = "";
            string zf5 = "";
            string zf6 = "";
            string zf7 = "";
            string zf8 = "";

            表クリア処理(1);

            switch (clfun.g_kihon.gamenno)
            {
                case 1902:
                    zf1 = "仕入先名";
                    zf2 = "仕入先番号";
                    zf8 = "データー区分=14";
                    zf7 = "siiresaki";
                    zf3 = " hamimei,siiresaki";
                    zf4 = "siiresaki";
                    zf6 = zf4 + ".ソート番号";
                    break;
                case 2902:
                    zf1 = "顧客名";
                    zf2 = "顧客番号";
                    zf8 = "データー区分=4";
                    zf7 = "kokyaku";
                    zf3 = " hamimei,kokyaku";
                    zf4 = "kokyaku";
                    zf6 = zf4 + ".ソート番号";
                    break;
            }

            string zs1 = "";
            string zs2;
            String zs3 = "小計";
            int zi1 = 0;
            zs2 = this.設定SQL_日付("ymd-ymd", System.Convert.ToString(this.cb_ymdselect.SelectedItem), "");

            string zw1 = this.設定SQL_CD(zf7, "c-c");

            // With 税込集計, zs3 selects the tax-included subtotal column and zi1 = 1 makes each unit
            // price include 単価消費税.
            if (System.Convert.ToString(this.TaxComboBox.SelectedItem) == "税込集計")
            {
                zs3 = "税込小計";
                zi1 = 1;
            }

            // An employee code range needs syain in the FROM list.
            string zw2 = this.設定SQL_CD("syain", "c-c");
            if (zw2 != "")
            {
                zf3 = this.設定SQL_FROMテーブル設定(zf3, "syain");
            }

            string zl1 = "";
            // Only the 2000 range gets the flags (1,1,1,0). Any table named in the returned
            // condition (syouhin or syain) is added to the FROM list.
            if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999)
            {
                zl1 = this.設定SQL_グループ(1, 1, 1, 0);
            }
            else
            {
                zl1 = this.設定SQL_グループ(1, 0, 1, 1);
            }

            if (zl1 != "")
            {
                if (zl1.IndexOf("syouhin") != -1)
                {
                    zf3 = this.設定SQL_FROMテーブル設定(zf3, "syouhin");
                }
                if (zl1.IndexOf("syain") != -1)
                {
                    zf3 = this.設定SQL_FROMテーブル設定(zf3, "syain");
                }
            }

            this.設定見出表示_クリア();
            this.設定見出表示_条件();
            this.設定見出表示_CD();
            this.設定見出表示_gr();
            this.設定見出表示_日付();

            // The join conditions are built only after the table list is final, since 設定SQL_連結設定
            // takes that list as input.
            String zs4 = this.設定SQL_連結設定(zf3);
            string zse = "select *";
            string zsw = " from " + zf3;
            string zsg = " where (" + zf8 +") " + zs4 + zs2;
            string zsq = zs1 + zw1 + zl1 + zw2;
            string zsc = "";
            // Records are read with select * and addressed by field name, so zf1 and zf2 must name
            // the partner columns of the joined table.
            string zil =" order by 取引日付," + zf6 + " asc,予約番号 asc,システム予約番号 asc,行番号 asc";

            string zdsn;

            zdsn = zse + zsw + zsg + zsq + zsc + zil;

            ADODB.Connection con1;
            ADODB.Recordset rs1;

            con1 = new ADODB.Connection();
            con1.Open( System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            rs1 = new ADODB.Recordset();
            rs1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs1.Open(zdsn, con1, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            // Rows fill from 0 with two spare rows, because this listing has no total row.
            this.ResultGrid.RowCount = rs1.RecordCount + 2;
            int i = 0;
            decimal decSTanka;
            decimal decSTankaZei;

            while (rs1.EOF != true)
            {
                // 行番号 0 is the order heading. It is colored and shows the dates (through datestoh
                // with the flag 99 instead of the saved era setting), the order number and the
                // partner. Every other line shows the product.
                if (System.Convert.ToString(rs1.Fields["行番号"].Value) == "0")
                {
                    this.行色設定(i, "");
                    this.ResultGrid[1, i].Value = clfun.datestoh(System.Convert.ToString(rs1.Fields["取引日付"].Value), 99);
                    this.ResultGrid[2, i].Value = clfun.datestoh(System.Convert.ToString(rs1.Fields["請求日付"].Value), 99);
                    this.ResultGrid[3, i].Value = System.Convert.ToString(rs1.Fields["予約番号"].Value);
                    this.ResultGrid[4, i].Value = System.Convert.ToString(rs1.Fields[zf2].Value);
                    this.ResultGrid[5, i].Value = System.Convert.ToString(rs1.Fields[zf1].Value);
                }
                else
                {
                    this.ResultGrid[4, i].Value = System.Convert.ToString(rs1.Fields["商品番号"].Value);
                    this.ResultGrid[5, i].Value = System.Convert.ToString(rs1.Fields["商品名"].Value);
                }

                this.ResultGrid[6, i].Value = clfun.数字表示(System.Convert.ToString(System.Convert.ToDecimal(clfun.Val(System.Convert.ToString(rs1.Fields["数量"].Value)))));
                decSTanka = System.Convert.ToDecimal(clfun.Val(System.Convert.ToString(rs1.Fields["単価"].Value)));
                decSTankaZei = System.Convert.ToDecimal(clfun.Val(System.Convert.ToString(rs1.Fields["単価消費税"].Value)));
                // For example, a 単価 of 1000 and a 単価消費税 of 100 show as 1100 when tax-inclusive is
                // chosen, and as 1000 otherwise.
                if (zi1 == 1)
                {
                    decSTanka = decSTanka + decSTankaZei;
                }
                this.ResultGrid[7, i].Value = clfun.数字表示(System.Convert.ToString(decSTanka));
                // Column 8 reads whichever subtotal column zs3 names.
                this.ResultGrid[8, i].Value = clfun.数字表示(System.Convert.ToString(System.Convert.ToDecimal(clfun.Val(System.Convert.ToString(rs1.Fields[zs3].Value)))));

                rs1.MoveNext();
                i = i + 1;
            }

            rs1.Close();
            con1.Close();
            this.行番号設定(4,0);
        }


        // 集計　受注残数一覧表
        private void 集計_受注残数一覧表()
        {
            // Lists order detail lines (明細区分 1) with their ordered and remaining quantities, one
            // grid row each. Screen 1903 uses division 14 with siiresaki, and screen 2903 uses
            // division 4 with kokyaku.
            string zf1 = "";
            string zf2 = "";
            string zf3 = "";
            string zf4 = "";
            string zf5 = "";
            string zf6 = "";
            string zf7 = "";
            string zf8 = "";

            表クリア処理(1);

            switch (clfun.g_kihon.gamenno)
            {
                case 1903:
                    zf1 = "仕入先名";
                    zf2 = "仕入先番号";
                    zf8 = "データー区分=14";
                    zf3 = " hamimei,siiresaki";
                    zf4 = "siiresaki";
                    zf7 = "siiresaki";
                    zf6 = zf4 + ".ソート番号";
                    break;
                case 2903:
                    zf1 = "顧客名";
                    zf2 = "顧客番号";
                    zf8 = "データー区分=4";
                    zf3 = " hamimei,kokyaku";
                    zf4 = "kokyaku";
                    zf7 = "kokyaku";
                    zf6 = zf4 + ".ソート番号";
                    break;
            }

            string zs1 = "";
            string zs2;

            zs2 = this.設定SQL_日付("ymd-ymd", System.Convert.ToString(this.cb_ymdselect.SelectedItem), "");

            string zw1 = this.設定SQL_CD(zf7, "c-c");

            string zw8 = "商品名";
            string zw9 = "商品番号";
            // When a product code range is set, syouhin joins the query and the product columns
            // are read as hamimei.商品名 and hamimei.商品番号. This is needed because syouhin has columns
            // with those names too.
            string zwa = this.設定SQL_CD("syouhin", "c-c");
            if (zwa != "")
            {
                zf3 = this.設定SQL_FROMテーブル設定(zf3, "syouhin");
                zw8 = "hamimei.商品名";
                zw9 = "hamimei.商品番号";
            }
            string zwb = this.設定SQL_CD("syain", "c-c");
            if (zwb != "")
            {
                zf3 = this.設定SQL_FROMテーブル設定(zf3, "syain");
            }

            string zl1 = "";

            // The flags depend on the screen range as in the order detail listing, and tables
            // named in the result join the FROM list.
            if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999)
            {
                zl1 = this.設定SQL_グループ(1, 1, 1, 0);
            }
            else
            {
                zl1 = this.設定SQL_グループ(1, 0, 1, 1);
            }

            if (zl1 != "")
            {
                if (zl1.IndexOf("syouhin") != -1)
                {
                    zf3 = this.設定SQL_FROMテーブル設定(zf3, "syouhin");
                }
                if (zl1.IndexOf("syain") != -1)
                {
                    zf3 = this.設定SQL_FROMテーブル設定(zf3, "syain");
                }
            }

            this.設定見出表示_クリア();
            this.設定見出表示_条件();
            this.設定見出表示_CD();
            this.設定見出表示_gr();
            this.設定見出表示_日付();

            String zs4 = this.設定SQL_連結設定(zf3);
            string zse = "select *";
            string zsw = " from " + zf3;
            string zsg = " where (明細区分=1) and (" + zf8 + ") " + zs4 + zs2;
            // The conditions are appended in this order: partner code, group, employee code, then
            // product code.
            string zsq = zs1 + zw1 + zl1 + zwb + zwa;
            string zsc = "";
            string zil = " order by 取引日付," + zf6 + " asc,予約番号 asc,システム予約番号 asc,行番号 asc";

            string zdsn;

            zdsn = zse + zsw + zsg + zsq + zsc + zil;

            ADODB.Connection con1;
            ADODB.Recordset rs1;

            con1 = new ADODB.Connection();
            con1.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            rs1 = new ADODB.Recordset();
            rs1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs1.Open(zdsn, con1, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            this.ResultGrid.RowCount = rs1.RecordCount + 2;
            int i = 0;

            while (rs1.EOF != true)
            {
                this.ResultGrid[1, i].Value = clfun.datestoh(System.Convert.ToString(rs1.Fields["取引日付"].Value), 99);
                this.ResultGrid[2, i].Value = clfun.datestoh(System.Convert.ToString(rs1.Fields["請求日付"].Value), 99);
                this.ResultGrid[3, i].Value = System.Convert.ToString(rs1.Fields["予約番号"].Value);
                // Partner and product are each shown in one cell as 【code】name.
                this.ResultGrid[4, i].Value = "【" + System.Convert.ToString(rs1.Fields["取引先番号"].Value) + "】" + System.Convert.ToString(rs1.Fields["取引先名"].Value);
                this.ResultGrid[5, i].Value = "【" + System.Convert.ToString(rs1.Fields[zw9].Value) + "】" + System.Convert.ToString(rs1.Fields[zw8].Value);

                // Ordered quantity and 残数 go through double before display.
                this.ResultGrid[6, i].Value = clfun.数字表示(System.Convert.ToString(System.Convert.ToDouble(clfun.Val(System.Convert.ToString(rs1.Fields["数量"].Value)))));
                this.ResultGrid[7, i].Value = clfun.数字表示(System.Convert.ToString(System.Convert.ToDouble(clfun.Val(System.Convert.ToString(rs1.Fields["残数"].Value)))));
                
                rs1.MoveNext();
                i = i + 1;
            }

            rs1.Close();
            con1.Close();
            this.行番号設定(1, 0);
        }


        // 集計　仕入先別売上集計表
        private void 集計_仕入先別売上集計表()
        {
            // Totals sales and returns per supplier, crediting each sale to the 基本仕入先番号 of its
            // product in syouhin. The table list, the group flags and the filters are fixed and do
            // not depend on the screen number.
            string zf1 = "";
            string zf2 = "";

            string zf3 = " urimei,siiresaki,syouhin";
            string zf4 = "";
            string zf5 = "";
            string zf6 = "";

            // Totals indexed by grid column. The loops run to ColumnCount - 1, so the grid must
            // have at most 9 columns.
            decimal[] gokei_ = new decimal[8 + 1];

            表クリア処理(1);

            zf1 = "取引先名";
            zf2 = "取引先番号";
            zf3 = " urimei,siiresaki,syouhin";
            zf4 = "siiresaki";
            zf5 = zf4 + ".ソート番号";
            zf6 = "siiresaki";

            string zw1;
            zw1 = this.設定SQL_日付("ymd-ymd", System.Convert.ToString(this.cb_ymdselect.SelectedItem), "");

            string zwhk = "小計";
            if (System.Convert.ToString(this.TaxComboBox.SelectedItem) == "税込集計")
            {
                zwhk = "税込小計";
            }

            // 取引方法
            string zwtr = "";
            if (System.Convert.ToString(this.cb_syurui.SelectedItem) == "現金")
            {
                zwtr = " and (取引方法=1)";
            }
            if (System.Convert.ToString(this.cb_syurui.SelectedItem) == "売掛" || System.Convert.ToString(this.cb_syurui.SelectedItem) == "買掛")
            {
                zwtr = " and (取引方法=0)";
            }

            string zw2;
            zw2 = this.設定SQL_CD(zf6, "c-c");

            // The product code range can be applied directly because syouhin is already in the
            // table list.
            string zw3 = this.設定SQL_CD("syouhin", "c-c");

            string zl1;
            zl1 = this.設定SQL_グループ(1, 0, 1, 1);

            this.設定見出表示_クリア();
            this.設定見出表示_条件();
            this.設定見出表示_CD();
            this.設定見出表示_gr();
            this.設定見出表示_日付();

            String zs4 = this.設定SQL_連結設定(zf3);

            string zdsn, zfrom, zwz, zgr,zio;
            ADODB.Connection con1;
            ADODB.Recordset rs1;
            int i,j,k;
            
            // For each supplier, the 売上 columns sum the amounts and quantities of division 1. The
            // 返品 columns sum division 2 with the sign flipped, so returns come out negative. Only
            // detail records (明細区分 1) count.
            zdsn = "select 仕入先番号,仕入先名,"
                + "sum(iif(データー区分=1,"+zwhk+",0)) as 売上金額, sum(iif(データー区分=1,数量,0)) as 売上数量,"
                + "sum(iif(データー区分=2,"+zwhk+"*-1,0)) as 返品金額, sum(iif(データー区分=2,数量*-1,0)) as 返品数量"
                ;
                zfrom = " from " + zf3;
                zwz = " where (urimei.商品番号=syouhin.商品番号 and 基本仕入先番号=仕入先番号) and (データー区分=1 or データー区分=2) and 明細区分=1 " + zw1 + zwtr + zw2 + zl1 + zw3;
                zgr = " group by 仕入先番号,仕入先名,siiresaki.ソート番号";
                zio = " order by " + zf5 + " asc";

                zdsn = zdsn + zfrom + zwz + zgr + zio;
               
                con1 = new ADODB.Connection();
                con1.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
                rs1 = new ADODB.Recordset();
                rs1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                rs1.Open(zdsn, con1, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                this.ResultGrid.Columns[0].Frozen = false;
                this.ResultGrid.Rows[0].Frozen = false;

                // Row 0 holds the totals, suppliers fill from row 1, and one spare row follows.
                this.ResultGrid.RowCount = rs1.RecordCount + 2;
                i = 1;

                while (rs1.EOF != true)
                {
                    // Column 0 gets the text "1" on every supplier row.
                    this.ResultGrid[0, i].Value = "1";
                    this.ResultGrid[1, i].Value = clfun.IsGetString(rs1.Fields["仕入先番号"].Value);
                    this.ResultGrid[2, i].Value = clfun.IsGetString(rs1.Fields["仕入先名"].Value);
                    this.ResultGrid[3, i].Value = clfun.数字表示(clfun.Val(System.Convert.ToString(rs1.Fields["売上金額"].Value)));
                    this.ResultGrid[4, i].Value = clfun.数字表示(clfun.Val(System.Convert.ToString(rs1.Fields["売上数量"].Value)));
                    this.ResultGrid[5, i].Value = clfun.数字表示(clfun.Val(System.Convert.ToString(rs1.Fields["返品金額"].Value)));
                    this.ResultGrid[6, i].Value = clfun.数字表示(clfun.Val(System.Convert.ToString(rs1.Fields["返品数量"].Value)));

                    // Net equals sales plus the already negative returns. For example, 売上金額 10000
                    // and 返品金額 -2000 give 8000.
                    this.ResultGrid[7, i].Value = clfun.数字表示(System.Convert.ToDecimal(clfun.Val(System.Convert.ToString(rs1.Fields["売上金額"].Value))) + System.Convert.ToDecimal(clfun.Val(System.Convert.ToString(rs1.Fields["返品金額"].Value))));

                    // Sums every column from 3 up, net included, as read back from the displayed
                    // cells.
                    for (k = 3; k <= this.ResultGrid.ColumnCount - 1; k++)  // 合計
                    {
                        gokei_[k] = gokei_[k] + System.Convert.ToDecimal(clfun.Val(this.ResultGrid[k, i].Value));
                    }
                    
                    rs1.MoveNext();
                    i = i + 1;
                }

                rs1.Close();

                // 合計表示
                this.ResultGrid[2, 0].Value = "合　計";
                for (j = 3; j <= this.ResultGrid.ColumnCount - 1; j++)
                {
                    this.ResultGrid[j, 0].Value = clfun.数字表示(System.Convert.ToString(gokei_[j]));
                }

                行色設定(0, "");
                行番号設定(0,0);
        }
       

        // 集計　仕入先別売上明細表
        private void 集計_仕入先別売上明細表()
        {
            // Builds sales per product within each supplier in work tables. Product sums go into
            // trn_uriage_2026 and supplier sums into trn_uriage_2026_goukei. The supplier sums are
            // then copied into trn_uriage_2026 as marked heading rows, so one ordered read returns
            // both kinds of row.
            string zf1 = "";
            string zf2 = "";
            string zf3 = "";
            string zf4 = "";
            string zf5 = "";
            string zf6 = "";

            decimal[] gokei_ = new decimal[8 + 1];

            表クリア処理(1);
            // Called before the connection to the trn_2026 database is opened below.
            clfun.trnテーブル作成("trn_2026");

            zf1 = "取引先名";
            zf2 = "取引先番号";
            zf3 = " urimei,siiresaki,syouhin";
            zf4 = "siiresaki";
            zf5 = zf4 + ".ソート番号";
            zf6 = "siiresaki";

            String zs4 = this.設定SQL_連結設定(zf3);

            string zdsn, zfrom, zwz, zgr, zio;
            ADODB.Connection con1;
            ADODB.Recordset rs1;

            string zw1;
            zw1 = this.設定SQL_日付("ymd-ymd", System.Convert.ToString(this.cb_ymdselect.SelectedItem), "");

            string zwhk = "小計";
            if (System.Convert.ToString(this.TaxComboBox.SelectedItem) == "税込集計")
            {
                zwhk = "税込小計";
            }

            // 取引方法
            string zwtr = "";
            if (System.Convert.ToString(this.cb_syurui.SelectedItem) == "現金")
            {
                zwtr = " and (取引方法=1)";
            }
            if (System.Convert.ToString(this.cb_syurui.SelectedItem) == "売掛" || System.Convert.ToString(this.cb_syurui.SelectedItem) == "買掛")
            {
                zwtr = " and (取引方法=0)";
            }

            string zw2;
            zw2 = this.設定SQL_CD(zf6, "c-c");

            string zw3 = this.設定SQL_CD("syouhin", "c-c");

            string zl1;
            zl1 = this.設定SQL_グループ(1, 0, 1, 1);
            
            int zi11 = 0;
            // cb_meisai index 1 selects print mode. In print mode the grid holds one supplier at a
            // time and each block is printed before the next is loaded. Otherwise all suppliers
            // stay in the grid with a total row.
            if (this.cb_meisai.SelectedIndex == 1)
            {
                zi11 = 1;
            }

            this.設定見出表示_クリア();
            this.設定見出表示_条件();
            this.設定見出表示_CD();
            this.設定見出表示_gr();
            this.設定見出表示_日付();

                con1 = new ADODB.Connection();
                con1.Open(System.Convert.ToString(clfun.f_dbpro("trn_2026")), "", "", 0);
            
                // Source tables are named as [database].[table] using the uridata_out path. The
                // queries read that database, while SELECT INTO writes its results into the
                // trn_2026 database on con1.
                string zdbId_lanratra_out = clfun.f_dbpro("uridata_out");
                zdsn = "select syouhin.商品番号,syouhin.商品名,siiresaki.仕入先番号,siiresaki.仕入先名,syouhin.ソート番号 as 商品ソート番号,siiresaki.ソート番号 as 仕入先ソート番号,"
                    + "sum(iif(データー区分=1," + zwhk + ",0)) as 売上金額, sum(iif(データー区分=1,数量,0)) as 売上数量,"
                    + "sum(iif(データー区分=2," + zwhk + "*-1,0)) as 返品金額, sum(iif(データー区分=2,数量*-1,0)) as 返品数量 into trn_uriage_2026"
                    ;
                zfrom = " from [" + zdbId_lanratra_out + "].[syouhin],[" + zdbId_lanratra_out + "].[siiresaki],[" + zdbId_lanratra_out + "].[urimei]";
                zwz = " where (urimei.商品番号=syouhin.商品番号 and 基本仕入先番号=仕入先番号) and (データー区分=1 or データー区分=2) and 明細区分=1 " + zw1 + zwtr + zw2 + zl1 + zw3;
                zgr = " group by syouhin.商品番号,syouhin.商品名,仕入先番号,仕入先名,siiresaki.ソート番号,syouhin.ソート番号";
                zio = " order by siiresaki.ソート番号,syouhin.ソート番号";

            zdsn = zdsn + zfrom + zwz + zgr + zio;
               

                rs1 = new ADODB.Recordset();
                rs1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                // A SELECT INTO or INSERT only runs the statement and leaves the recordset closed,
                // so rs1 can be opened again for the next statement.
                rs1.Open(zdsn, con1, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                zdsn = "select siiresaki.仕入先番号,siiresaki.仕入先名,siiresaki.ソート番号 as 仕入先ソート番号,"
                    + "sum(iif(データー区分=1," + zwhk + ",0)) as 売上金額, sum(iif(データー区分=1,数量,0)) as 売上数量,"
                    + "sum(iif(データー区分=2," + zwhk + "*-1,0)) as 返品金額, sum(iif(データー区分=2,数量*-1,0)) as 返品数量 into trn_uriage_2026_goukei"
                    ;
                zfrom = " from [" + zdbId_lanratra_out + "].[syouhin],[" + zdbId_lanratra_out + "].[siiresaki],[" + zdbId_lanratra_out + "].[urimei]";
                zwz = " where (urimei.商品番号=syouhin.商品番号 and 基本仕入先番号=仕入先番号) and (データー区分=1 or データー区分=2) and 明細区分=1 " + zw1 + zwtr + zw2 + zl1 + zw3;
                zgr = " group by 仕入先番号,仕入先名,siiresaki.ソート番号";
                zio = " order by siiresaki.ソート番号";

                zdsn = zdsn + zfrom + zwz + zgr +zio;

                rs1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                rs1.Open(zdsn, con1, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                zdsn = "INSERT INTO trn_uriage_2026";
                zfrom = " (商品番号,商品名,仕入先番号,仕入先名,商品ソート番号,仕入先ソート番号,売上金額,売上数量,返品金額,返品数量) ";
                zwz = " select ";
                // Each supplier total becomes a row whose 商品番号 is 【supplier code】 and whose 商品名 is
                // the supplier name. Its 商品ソート番号 is the dotted marker that the loop tests to keep
                // these rows out of the grand total.
                zgr = " '【' & 仕入先番号 & '】',仕入先名, 仕入先番号,仕入先名,'....................',仕入先ソート番号,売上金額,売上数量,返品金額,返品数量";
                zio = " from trn_uriage_2026_goukei";

                zdsn = zdsn + zfrom + zwz + zgr + zio;
                rs1.Open(zdsn, con1, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                // Orders by supplier sort number, then product sort number, so each supplier's
                // rows come together.
                zdsn = "select * from trn_uriage_2026 order by 仕入先ソート番号 asc,商品ソート番号 asc";
                rs1.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                rs1.Open(zdsn, con1, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                this.ResultGrid.Columns[0].Frozen = false;
                this.ResultGrid.Rows[0].Frozen = false;

                this.ResultGrid.RowCount = rs1.RecordCount + 2;
                int i = 1;
                int j;

                string zsiirecd = "";
                string zsiirena = "";

                // Print mode has no total row, so filling starts at row 0.
                if (zi11 == 1)
                {
                    i = 0;
                }
                
                string zsiirecd_temp = "";
                string zsiirena_temp = "";
                // z is the print flag passed by ref. It stays 0 until the user confirms the print
                // dialog, then becomes 1 so later suppliers print without asking.
                int z = 0;

            while (rs1.EOF != true)
                {
                zsiirecd = clfun.IsGetString(rs1.Fields["仕入先番号"].Value);
                zsiirena = clfun.IsGetString(rs1.Fields["仕入先名"].Value);

                // In print mode, a change of supplier code (other than on the first record) closes
                // the previous block. Numbering is set, the heading text names the previous
                // supplier and the block is printed. The grid is then emptied and resized, and the
                // current record is written at row 0.
                if (zsiirecd != zsiirecd_temp && zsiirecd_temp!="" && zi11==1)
                {
                    行番号設定(0, 0);

                    Field1TextBox.Text = "【仕入先番号：" + zsiirecd_temp + "】　" + zsiirena_temp;

                    行番号設定(1, 0);

                    集計_仕入別売上明細表_印字処理(ref z);
                    
                    this.ResultGrid.Columns[0].Frozen = false;
                    this.ResultGrid.Rows[0].Frozen = false;

                    // Shrinking to one row and blanking it clears the old block before the grid
                    // grows again to RecordCount + 1 rows.
                    this.ResultGrid.RowCount = 1;
                    for (j = 0; j < this.ResultGrid.ColumnCount; j++)
                    {
                        this.ResultGrid[j, 0].Value = "";
                    }

                    this.ResultGrid.RowCount = rs1.RecordCount + 1;
                    i = 0;
                }

                    this.ResultGrid[0, i].Value = "";
                    this.ResultGrid[1, i].Value = clfun.IsGetString(rs1.Fields["商品番号"].Value);
                    this.ResultGrid[2, i].Value = clfun.IsGetString(rs1.Fields["商品名"].Value);
                    this.ResultGrid[3, i].Value = clfun.数字表示(clfun.Val(rs1.Fields["売上金額"].Value));
                    this.ResultGrid[4, i].Value = clfun.数字表示(clfun.Val(rs1.Fields["売上数量"].Value));
                    this.ResultGrid[5, i].Value = clfun.数字表示(clfun.Val(rs1.Fields["返品金額"].Value));
                    this.ResultGrid[6, i].Value = clfun.数字表示(clfun.Val(rs1.Fields["返品数量"].Value));
                    this.ResultGrid[7, i].Value = clfun.数字表示(System.Convert.ToDecimal(clfun.Val(rs1.Fields["売上金額"].Value)) + System.Convert.ToDecimal(clfun.Val(rs1.Fields["返品金額"].Value)));

                    // Supplier heading rows carry the dotted marker and are skipped, so each
                    // amount is counted once in the total.
                    if (clfun.IsGetString(rs1.Fields["商品ソート番号"].Value) != "....................")
                    {
                        for (j = 3; j <= this.ResultGrid.ColumnCount - 1; j++)  // 合計
                        {
                            gokei_[j] = gokei_[j] + System.Convert.ToDecimal(clfun.Val(this.ResultGrid[j,i].Value));
                        }
                    }

                    zsiirecd_temp = zsiirecd;
                    zsiirena_temp = zsiirena;

                        rs1.MoveNext();
                        i = i + 1;
                }

                rs1.Close();
                con1.Close();

            // The total row is written only outside print mode; in print mode row 0 holds data.
            if (zi11 == 0)
            {
                // 合計表示
                this.ResultGrid[1, 0].Value = "【　合　計　】";
                for (j = 3; j <= this.ResultGrid.ColumnCount - 1; j++)
                {
                    this.ResultGrid[j, 0].Value = clfun.数字表示(System.Convert.ToString(gokei_[j]));
                }

                行色設定(0, "");
            }
            行番号設定(0,0);
            行番号設定(1, 0);

            // The last supplier never meets a code change inside the loop, so its block is printed
            // here, headed with the values from the final record.
            if (zi11 == 1)
            {
                Field1TextBox.Text = "【仕入先番号：" + zsiirecd + "】　" + zsiirena;

                集計_仕入別売上明細表_印字処理(ref z);
            }

            行番号設定(1, 0);

        }


        /// <summary>
        /// Prints the current grid through SummaryPrintDocument. A flag of 0 shows the print dialog
        /// first. Either OK or a flag already at 1 prints and sets the flag to 1, while a cancelled
        /// dialog leaves it at 0 so the next call asks again. For example, block 1 with flag 0 and
        /// OK prints and sets the flag to 1, then block 2 prints with no dialog.
        /// </summary>
        private void 集計_仕入別売上明細表_印字処理(ref int flg_printset)
        {
            pdialog_syu.PrinterSettings = PrinterConfig;
            SummaryPrintDocument.PrinterSettings = PrinterConfig;
            DialogResult result = DialogResult.No;

            if (flg_printset == 0)
            {
                result = pdialog_syu.ShowDialog();
            }

            if (result == DialogResult.OK || flg_printset == 1) //印刷ボタンをクリック
            {
                flg_printset = 1;
                // The dialog was given PrinterConfig itself, so the choices made in it are copied
                // to the document before printing.
                SummaryPrintDocument.PrinterSettings = pdialog_syu.PrinterSettings;
                SummaryPrintDocument.PrintController = new System.Drawing.Printing.StandardPrintController();
                SummaryPrintDocument.Print();

                // プリンター設定保存
                if (System.Convert.ToString(PrinterConfig.PrinterName) != System.Convert.ToString(this.cb_printer.SelectedItem))
                {
                    // When the printer used differs from the selection in cb_printer, the combo is
                    // moved to it and the choice is saved.
                    this.cb_printer.SelectedItem = System.Convert.ToString(PrinterConfig.PrinterName);
                    this.設定_選択プリンター保存();
                }
            }
        }
       
    }
}
