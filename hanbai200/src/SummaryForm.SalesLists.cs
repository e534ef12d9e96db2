/*
 * Fills ResultGrid with slip listings read from the urimei table, joined to the supplier table
 * (siiresaki) or the customer table (kokyaku) according to clfun.g_kihon.gamenno. Each method
 * clears the grid with 表クリア処理(1), turns the combo-box choices and the shared 設定SQL_* helpers into
 * WHERE fragments, refreshes the heading labels through the 設定見出表示_* calls, and then joins
 * everything into one SELECT statement. The statement runs over an ADODB connection to
 * clfun.f_dbpro("uridata") with a client-side static cursor, so RecordCount is known before the
 * grid is sized. Records are written into grid cells by row index, the listings that keep a total
 * put it in row 0, and every method ends with 行番号設定(0, 0).
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;




namespace hanbai200
{
    public partial class SummaryForm : System.Windows.Forms.Form
    {
        //集計_売上仕入明細表
        private void 集計_売上仕入明細表()
        {
            // Lists every header and detail line of the slips, returns included, in date order.
            // Screen 1004 reads データー区分 11 and 12 against siiresaki, and screens 2004 and 4004 read
            // 1 and 2 against kokyaku. A header row (明細区分 2) shows the dates, the slip number, the
            // partner and the division label, and a detail row shows the product.
            string lab_name = "";
            string lab_cd = "";
            string s_data_kbn1 = "";
            string s_data_kbn2 = "";
            string s_fromcol = "";
            string s_tablename = "";
            string s_grname = "";
            string s_soutblname = "";
            string s_wherestr = "";
            string s_wherestr2 = "";
            string s_wherestr3 = "";
            string s_sql = "";
            string s_group = "";

            int ii;

            表クリア処理(1);
            // Only these three screen numbers fill the table and division strings. The second
            // division of each pair (12 or 2) is the one whose quantity and amount are negated in
            // the select list below.
            switch(clfun.g_kihon.gamenno){
                case 1004:
                    lab_name = "取引先名";
                    lab_cd = "取引先番号";
                    s_data_kbn1 = "データー区分=" + "11";
                    s_data_kbn2 = "データー区分=" + "12";
                    s_fromcol = " urimei,siiresaki";
                    s_tablename = "siiresaki";
                    s_soutblname = "siiresaki";
                    s_grname = s_tablename + ".ソート番号";
                    break;
                case 2004:
                case 4004:
                    lab_name = "取引先名";
                    lab_cd = "取引先番号";
                    s_data_kbn1 = "データー区分=" + "1";
                    s_data_kbn2 = "データー区分=" + "2";
                    s_fromcol = " urimei,kokyaku";
                    s_tablename = "kokyaku";
                    s_soutblname = "kokyaku";
                    s_grname = s_tablename + ".ソート番号";
                    break;
            }
            string s_title = "";
            string s_tbl = "";
            string s_ymd = "";
            s_title = "小計";
            s_tbl = "";
            s_ymd = "";
            // s_title names the amount column to read: 小計 by default, or 税込小計 when the tax combo
            // reads 税込集計. It is used both raw and inside the sign-flipping iif.
            if (Convert.ToString(TaxComboBox.SelectedItem) == "税込集計")
            {
                s_title = "税込小計";
            }
            // Payment-method filter. 現金 keeps 取引方法=1, 売掛 or 買掛 keep 取引方法=0, and any other choice
            // adds no condition.
            if (Convert.ToString(cb_syurui.SelectedItem) == "現金")
            {
                s_tbl = " and (取引方法=1)";
            }
            if (Convert.ToString(cb_syurui.SelectedItem) == "売掛" || Convert.ToString(cb_syurui.SelectedItem) == "買掛")
            {
                s_tbl = " and (取引方法=0)";
            }

            s_ymd = 設定SQL_日付("ymd-ymd", Convert.ToString(cb_ymdselect.SelectedItem), "");

            // Builds the code-range conditions for the partner table and for employees. An
            // employee condition refers to syain, so syain is added to the FROM list only when
            // that condition is not empty.
            s_wherestr3 = 設定SQL_CD(s_soutblname, "c-c");
            string s_st3 = 設定SQL_CD("syain", "c-c");
            if (s_st3 != "")
            {
                s_fromcol = 設定SQL_FROMテーブル設定(s_fromcol, "syain");
            }
            // Screens in the 2000 and 4000 ranges pass the flag set (1,1,1,0) and all others pass
            // (1,0,1,1). If the returned condition mentions syain, that table is joined as well.
            if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999 || 4000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 4999)
            {
                s_group = 設定SQL_グループ(1, 1, 1, 0);
            }
            else
            {
                s_group = 設定SQL_グループ(1, 0, 1, 1);
            }
            if (s_group.IndexOf("syain") != -1)
            {
                s_fromcol = 設定SQL_FROMテーブル設定(s_fromcol, "syain");
            }

            // The heading calls run before the SQL is built. 設定SQL_連結設定 takes the table list as
            // its input, so it must come after every change to s_fromcol.
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();
            s_wherestr2 = 設定SQL_連結設定(s_fromcol);

            // The iif terms flip the sign for return divisions 2 and 12. For example, a returned
            // line with 数量 3 and an amount of 1500 appears as -3 and -1500. ソート用番号 carries the
            // partner's sort number.
            string s_col = "select " + "urimei.社員番号 as 取得社員番号,urimei.社員名 as 取得社員名,取引日付,請求日付,システム売買番号,売買番号,明細区分,行番号,取引方法,データー区分,商品番号,商品名,iif(データー区分=2 or データー区分=12 ,数量*-1,数量) as 表示数量,iif(データー区分=2 or データー区分=12 ," + s_title + "*-1," + s_title + ") as 表示金額," + s_title + ",備考,取引先名,取引先番号," + s_grname + " as ソート用番号";
            string s_from = " from " + s_fromcol;
			
			s_wherestr = " where (" + s_data_kbn1 + " or " + s_data_kbn2 + ") " + s_ymd + s_wherestr2;


            s_sql = s_tbl + s_wherestr3 + s_group + s_st3;

            // Within one date and partner, 明細区分 desc puts the header record (2) ahead of its
            // detail records (1), and 行番号 orders the lines. The loop relies on this order to write
            // each slip heading above its lines.
            s_sql = " order by " + "取引日付" + " asc," + s_tablename + ".ソート番号" + ",売買番号 asc,システム売買番号 asc,明細区分 desc,行番号 asc";

            // The finished statement has the select list, the tables, the division, date and join
            // conditions, then the payment, partner-code, group and employee conditions, and
            // finally the ordering.
            s_sql = s_col + s_from + s_wherestr + s_tbl + s_wherestr3 + s_group + s_st3 + s_sql;


            ADODB.Connection cn = new ADODB.Connection();
            cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            ADODB.Recordset rs = new ADODB.Recordset();
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(s_sql
            , cn
            , ADODB.CursorTypeEnum.adOpenStatic
            , ADODB.LockTypeEnum.adLockReadOnly
            , 0);

            // Freezing is lifted while the grid is resized and filled, and column 0 is frozen
            // again after the loop.
            this.ResultGrid.Columns[0].Frozen = false;
            ResultGrid.Rows[0].Frozen = false;
            // The grid gets one row per record plus one trailing row. Filling starts at row 0
            // because this listing has no total row.
            this.ResultGrid.RowCount = rs.RecordCount + 1;
            ii = 0;
            while (rs.EOF != true)
            {
                if (Convert.ToString(rs.Fields["明細区分"].Value) == "2")
                {
                    ResultGrid[1, ii].Value = clfun.datestoh(Convert.ToString(rs.Fields["取引日付"].Value), clfun.g_kihon.和西暦表示フラグ);
                    ResultGrid[2, ii].Value = clfun.datestoh(Convert.ToString(rs.Fields["請求日付"].Value), clfun.g_kihon.和西暦表示フラグ);
                    ResultGrid[3, ii].Value = Convert.ToString(rs.Fields["売買番号"].Value);
                    ResultGrid[5, ii].Value = Convert.ToString(rs.Fields["取引先番号"].Value);
                    ResultGrid[6, ii].Value = Convert.ToString(rs.Fields["取引先名"].Value);
                    // データー区分変換 leaves its result in clfun.g_data_kubun, so the name is read right
                    // after the call, before the next record overwrites it.
                    clfun.データー区分変換(Convert.ToString(rs.Fields["データー区分"].Value), Convert.ToString(rs.Fields["取引方法"].Value), "");
                    ResultGrid[4, ii].Value = clfun.g_data_kubun.name;
                    行色設定(ii, "");
                }
                else
                {
                    if (Convert.ToString(rs.Fields["行番号"].Value) == "1" && Convert.ToString(rs.Fields["取得社員番号"].Value) != null && Convert.ToString(rs.Fields["取得社員番号"].Value) != "")
                    {
                        ResultGrid[3, ii].Value = "(" + Convert.ToString(rs.Fields["取得社員番号"].Value) + ":" + Convert.ToString(rs.Fields["取得社員名"].Value) + ")";
                    }
                    ResultGrid[5, ii].Value = Convert.ToString(rs.Fields["商品番号"].Value);
                    ResultGrid[6, ii].Value = Convert.ToString(rs.Fields["商品名"].Value);
                }
                // Quantity, amount and remark are written for both kinds of row, using the
                // sign-adjusted values from the query.
                ResultGrid[7, ii].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["表示数量"].Value)));
                ResultGrid[8, ii].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["表示金額"].Value)));
                ResultGrid[9, ii].Value = Convert.ToString(rs.Fields["備考"].Value);
                rs.MoveNext();
                ii = ii + 1;
            }

            rs.Close();
            cn.Close();
            ResultGrid[0, ResultGrid.RowCount - 1].Value = "";//追加行の余計な文字消し

            //'１列固定
            this.ResultGrid.Columns[0].Frozen = true;

            行番号設定(0, 0);

        }

        //集計_売上一覧表
        private void 集計_売上一覧表()
        {
            // Lists one line per slip with subtotal, tax and tax-included subtotal, and puts a
            // grand total in row 0. Screen 1005 reads divisions 11 and 12 against siiresaki, and
            // screen 2005 reads 1 and 2 against kokyaku, ordered by the partner's sort number.
            string lab_name = "";
            string lab_cd = "";
            // This value is compared with 明細区分. It is 2 for slip header records and becomes 1
            // (detail records) further down when the group condition refers to the product table.
            int i_combinetyp = 0;
            string s_data_kbn1 = "";
            string s_data_kbn2 = "";
            string s_fromcol = "";
            string s_tablename = "";
            string s_grname = "";
            string s_grname2 = "";
            string s_wherestr = "";
            string s_wherestr2 = "";
            string s_wherestr3 = "";
            string s_sql = "";
            

            // Running totals indexed by grid column. Only indexes 6, 7 and 8 are used.
            decimal[] i_hiju = new decimal[9];

            int ii = 0;
            string s_tbl = "";
            string s_ymd = "";
            int ii_num2;

            表クリア処理(1);
            switch(clfun.g_kihon.gamenno){
                case 1005:
                    lab_name = "取引先名";
                    lab_cd = "取引先番号";
                    i_combinetyp = 2;
                    s_data_kbn1 = "データー区分=" + "11";
                    s_data_kbn2 = "データー区分=" + "12";
                    s_fromcol = " urimei,siiresaki";
                    s_tablename = "siiresaki";
                    s_grname = s_tablename + ".ソート番号";
                    s_grname2 = "siiresaki";
                    break;
                case 2005:
                    lab_name = "取引先名";
                    lab_cd = "取引先番号";
                    i_combinetyp = 2;
                    s_data_kbn1 = "データー区分=" + "1";
                    s_data_kbn2 = "データー区分=" + "2";
                    s_fromcol = " urimei,kokyaku";
                    s_tablename = "kokyaku";
                    s_grname = s_tablename + ".ソート番号";
                    s_grname2 = "kokyaku";
                    break;
            }
            s_tbl = "";
            s_ymd = "";
            if (Convert.ToString(cb_syurui.SelectedItem) == "現金")
            {
                s_tbl = " and (取引方法=1)";
            }
            if (Convert.ToString(cb_syurui.SelectedItem) == "売掛" || Convert.ToString(cb_syurui.SelectedItem) == "買掛")
            {
                s_tbl = " and (取引方法=0)";
            }

            s_ymd = 設定SQL_日付("ymd-ymd", Convert.ToString(cb_ymdselect.SelectedItem), "");
            s_wherestr3 = 設定SQL_CD(s_grname2, "c-c");//得意先や仕入先CD
            string s_st3 = 設定SQL_CD("syain", "c-c");//社員CD
            if (s_st3 != "")
            {
                s_fromcol = 設定SQL_FROMテーブル設定(s_fromcol, "syain");
            }
            // s_grname is reused here. Its sort-number value from the switch is discarded and it
            // now holds the group condition, so the ordering uses s_grname2 instead.
            s_grname = "";
            // Only the 2000 range gets the flags (1,1,1,0); screen 1005 falls to (1,0,1,1).
            if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999)
            {
                s_grname = 設定SQL_グループ(1, 1, 1, 0);//商品分類別Flg, 社員別Flg・商品別Flg,得意先別Flg,日付別Flg
            }
            else
            {
                s_grname = 設定SQL_グループ(1, 0, 1, 1);
            }
            if (s_grname != "")
            {
                // A product condition switches the read to detail records and joins syouhin. An
                // employee condition joins syain.
                if (s_grname.IndexOf("syouhin") != -1)
                {
                    i_combinetyp = 1;
                    s_fromcol = 設定SQL_FROMテーブル設定(s_fromcol, "syouhin");
                }

                if (s_grname.IndexOf("syain") != -1)
                {
                    s_fromcol = 設定SQL_FROMテーブル設定(s_fromcol, "syain");
                }

            }

            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();
            s_wherestr2 = 設定SQL_連結設定(s_fromcol);

            string s_col = "select 取引日付,請求日付,売買番号,小計,小計消費税,税込小計,";
            s_col = s_col + lab_cd + ",";
            s_col = s_col + lab_name + ",";
            // 取引区分2 maps division 1 to 売上, 2 to 返品, 11 to 仕入 and 12 to 返品. 取引区分1 maps payment
            // method 1 to 現金, and 0 to 売掛 for divisions 1 and 2 or 買掛 otherwise. Column 9 joins
            // the two, so a credit return shows 売掛返品.
            s_col = s_col + "iif(データー区分=1,'売上',iif(データー区分=2,'返品',iif(データー区分=11,'仕入',iif(データー区分=12,'返品','')))) as 取引区分2 ,";
            s_col = s_col + "iif(取引方法=1,'現金',iif(取引方法=0,iif(データー区分=1 or データー区分=2,'売掛','買掛'),'')) as 取引区分1";

            string s_from = " from " + s_fromcol;
            s_wherestr = " where (" + s_data_kbn1 + " or " + s_data_kbn2 + ") " + s_wherestr2 + " and (明細区分=" + i_combinetyp + ")" + s_ymd;

            s_sql = s_tbl + s_wherestr3 + s_grname + s_st3;

            s_sql = " order by " + s_grname2 + ".ソート番号 asc";

            s_sql = s_col + s_from + s_wherestr + s_tbl + s_wherestr3 + s_grname + s_st3 + s_sql;


            ADODB.Connection cn = new ADODB.Connection();
            cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            ADODB.Recordset rs = new ADODB.Recordset();
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(s_sql
            , cn
            , ADODB.CursorTypeEnum.adOpenStatic
            , ADODB.LockTypeEnum.adLockReadOnly
            , 0);

            this.ResultGrid.Columns[0].Frozen = false;
            ResultGrid.Rows[0].Frozen = false;
            // Row 0 is kept for the total, records fill from row 1, and one trailing row follows.
            // For example, 5 slips give 7 rows.
            this.ResultGrid.RowCount = rs.RecordCount + 2;
            ii = 1;

            ii_num2 = 1;
            while (rs.EOF != true)
            {
                ii_num2 = 1;
                // Returns are negated in the grid rather than in SQL. A 返品 slip with a 小計 of 2000
                // shows -2000, and the same sign applies to the tax and tax-included columns.
                if (Convert.ToString(rs.Fields["取引区分2"].Value) == "返品")
                {
                    ii_num2 = -1;
                }
                ResultGrid[0, ii].Value = "";
                ResultGrid[1, ii].Value = clfun.datestoh(Convert.ToString(rs.Fields["取引日付"].Value), clfun.g_kihon.和西暦表示フラグ);
                ResultGrid[2, ii].Value = clfun.datestoh(Convert.ToString(rs.Fields["請求日付"].Value), clfun.g_kihon.和西暦表示フラグ);
                ResultGrid[3, ii].Value = Convert.ToString(rs.Fields["売買番号"].Value);
                ResultGrid[4, ii].Value = Convert.ToString(rs.Fields[lab_cd].Value);
                ResultGrid[5, ii].Value = Convert.ToString(rs.Fields[lab_name].Value);

                ResultGrid[6, ii].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(rs.Fields["小計"].Value)) * ii_num2);
                ResultGrid[7, ii].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(rs.Fields["小計消費税"].Value)) * ii_num2);
                ResultGrid[8, ii].Value = clfun.数字表示(Convert.ToDecimal(clfun.Val(rs.Fields["税込小計"].Value)) * ii_num2);
                ResultGrid[9, ii].Value = Convert.ToString(rs.Fields["取引区分1"].Value) + Convert.ToString(rs.Fields["取引区分2"].Value);

                // Totals are summed from the grid cells just written, read back through clfun.Val,
                // so they match the displayed values. Only columns 6 to 8 are summed.
                for (int i = 0; i <= ResultGrid.ColumnCount - 1; i++)
                {
                    if ((6 <= i && i <= 8))
                    {
                        i_hiju[i] = i_hiju[i] + Convert.ToDecimal(clfun.Val(ResultGrid[i, ii].Value));
                    }
                }
                rs.MoveNext();
                ii = ii + 1;
            }

            rs.Close();
            cn.Close();
            ResultGrid[0, ResultGrid.RowCount - 1].Value = "";//追加行の余計な文字消し

            //'１列固定
            this.ResultGrid.Columns[0].Frozen = true;

            // The total row puts its label in the name column and its sums in the three amount
            // columns. It gets the same 行色設定 call as a slip heading.
            ResultGrid[5, 0].Value = "合　計";
            for (int i = 6; i <= 8; i++)
            {
                ResultGrid[i,0].Value = clfun.数字表示(Convert.ToString(i_hiju[i]));
            }
            
            行色設定(0, "");
            行番号設定(0, 0);
        }
        
        //集計_入出金一覧表
        private void 集計_入出金一覧表()
        {
            // Lists payment records, one per two grid rows, with totals of the seven amount
            // columns in row 0. Screen 1006 reads division 20 against siiresaki, and screen 2006
            // reads division 3 against kokyaku.
            string lab_name = "";
            string lab_cd = "";
            string s_data_kbn1 = "";
            string s_fromcol = "";
            string s_tablename = "";
            string s_grname = "";
            string s_grname2 = "";
            string s_soutblname = "";
            string s_wherestr = "";
            string s_wherestr2 = "";
            string s_wherestr3 = "";
            string s_sql = "";

            int ii = 0;
            string s_tbl = "";
            string s_ymd = "";
            long[] i_hiju = new long[13];  //請求額・回収額
            // Color toggle that alternates between 1 and -1 per payment. Payments met while it is
            // -1 (the 2nd, 4th and so on) get colored rows.
            int ii_com = 1;

            表クリア処理(1);
            switch(clfun.g_kihon.gamenno){
                case 1006:
                    lab_name = "取引先名";
                    lab_cd = "取引先番号";
                    s_data_kbn1 = "データー区分=" + "20";
                    s_fromcol = " urimei,siiresaki";
                    s_tablename = "siiresaki";
                    s_soutblname = "siiresaki";
                    s_grname = s_tablename + ".ソート番号";
                    s_grname2 = "siiresaki";
                    break;
                case 2006:
                    lab_name = "取引先名";
                    lab_cd = "取引先番号";
                    s_data_kbn1 = "データー区分=" + "3";
                    s_fromcol = " urimei,kokyaku";
                    s_tablename = "kokyaku";
                    s_soutblname = "kokyaku";
                    s_grname = s_tablename + ".ソート番号";
                    s_grname2 = "kokyaku";
                    break;
            }
            s_tbl = "";
            s_ymd = "";
            // The method filter maps 振込 to 0, 現金 to 1, 手形 to 2 and その他 to 3, the same codes that
            // the 回収区分 iif decodes.
            if (Convert.ToString(cb_syurui.SelectedItem) == "振込")
            {
                s_tbl = " and (取引方法=" + "0" + ")";
            }
            if (Convert.ToString(cb_syurui.SelectedItem) == "現金")
            {
                s_tbl = " and (取引方法=" + "1" + ")";
            }
            if (Convert.ToString(cb_syurui.SelectedItem) == "手形")
            {
                s_tbl = " and (取引方法=" + "2" + ")";
            }
            if (Convert.ToString(cb_syurui.SelectedItem) == "その他")
            {
                s_tbl = " and (取引方法=" + "3" + ")";
            }

            s_ymd = 設定SQL_日付("ymd-ymd", Convert.ToString(cb_ymdselect.SelectedItem), "");
            s_wherestr3 = 設定SQL_CD(s_soutblname, "c-c");

            // The group condition is appended without joining any extra table, and this listing
            // has no employee filter.
            s_grname = "";
            if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999)
            {
                s_grname = 設定SQL_グループ(1, 1, 1, 0);//商品分類別Flg, 社員別Flg・商品別Flg,得意先別Flg,日付別Flg
            }
            else
            {
                s_grname = 設定SQL_グループ(1, 0, 1, 1);
            }

            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();
            s_wherestr2 = 設定SQL_連結設定(s_fromcol);

            // Payment records reuse the slip columns under other names. 単価 is the transfer amount,
            // 単価消費税 the offset, 数量 the discount, 小計 the increase, 小計消費税 the fee, 税込小計 other
            // amounts and 仕入税込小計 the total. その他１ to ３ hold the bill date and the two halves of the
            // account reference.
            string s_col = "select " + s_grname2 + ".ソート番号 as ソート用番号,システム売買番号 as システム入金番号,売買番号 as 入金番号,取引日付,請求日付,取引先番号,取引先名,単価 as 振込額,単価消費税 as 相殺額,数量 as 値引額,小計 as 値増額, 小計消費税 as 振込手数料額, 税込小計 as その他額,仕入税込小計 as 合計額,";
            s_col = s_col + "iif(取引方法=0,'振込',iif(取引方法=1,'現金',iif(取引方法=2,'手形','その他'))) as 回収区分,";
            s_col = s_col + "その他１ as 手形日付,";
            s_col = s_col + "その他２ as 振込口座前半,";
            s_col = s_col + "その他３ as 振込口座後半,";
            s_col = s_col + "請求区分 as 振込転記区分,";
            s_col = s_col + "備考";

            string s_from = " from " + s_fromcol;
            s_wherestr = " where (" + s_data_kbn1 + ") " + s_ymd + s_wherestr2;

            s_sql = s_tbl + s_grname + s_wherestr3;

            s_sql = " order by 取引日付 asc,"  + s_grname2 + ".ソート番号 asc,売買番号 asc";

            s_sql = s_col + s_from + s_wherestr + s_tbl + s_grname + s_wherestr3 + s_sql;


            ADODB.Connection cn = new ADODB.Connection();
            cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.Recordset();
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(s_sql
            , cn
            , ADODB.CursorTypeEnum.adOpenStatic
            , ADODB.LockTypeEnum.adLockReadOnly
            , 0);

            // The whole kouza table is loaded once on the same connection and searched with Filter
            // for each transfer, instead of running a query per row.
            ADODB.Recordset rs2 = new ADODB.Recordset();
            rs2.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs2.Open("kouza"
            , cn
            , ADODB.CursorTypeEnum.adOpenStatic
            , ADODB.LockTypeEnum.adLockReadOnly
            , 0);

            this.ResultGrid.Columns[0].Frozen = false;
            ResultGrid.Rows[0].Frozen = false;
            // Each payment takes two rows, plus total row 0 and a trailing row. For example, 3
            // payments use rows 1 to 6 and 8 rows in all.
            this.ResultGrid.RowCount = (rs.RecordCount * 2) + 2;
            ii = 1;
            i_hiju = new long[13];
            while (rs.EOF != true)
            {
                // The upper row holds the transaction date, payment number, partner code, amounts
                // and method. The lower row (ii + 1) holds the billing date, the partner name and
                // the remark.
                ResultGrid[1, ii].Value = clfun.datestoh(Convert.ToString(rs.Fields["取引日付"].Value), clfun.g_kihon.和西暦表示フラグ);
                ResultGrid[1, ii + 1].Value = clfun.datestoh(Convert.ToString(rs.Fields["請求日付"].Value), clfun.g_kihon.和西暦表示フラグ);

                ResultGrid[2, ii].Value = Convert.ToString(rs.Fields["入金番号"].Value);
                ResultGrid[3, ii].Value = Convert.ToString(rs.Fields["取引先番号"].Value);
                ResultGrid[3, ii + 1].Value = Convert.ToString(rs.Fields["取引先名"].Value);

                ResultGrid[4, ii].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["振込額"].Value)));
                ResultGrid[5, ii].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["相殺額"].Value)));
                ResultGrid[6, ii].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["値引額"].Value)));
                ResultGrid[7, ii].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["値増額"].Value)));
                ResultGrid[8, ii].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["振込手数料額"].Value)));
                ResultGrid[9, ii].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["その他額"].Value)));
                ResultGrid[10, ii].Value = clfun.数字表示(clfun.Val(Convert.ToString(rs.Fields["合計額"].Value)));
                ResultGrid[11, ii].Value = Convert.ToString(rs.Fields["回収区分"].Value);

                if (Convert.ToString(rs.Fields["回収区分"].Value) == "手形")
                {
                    ResultGrid[11, ii].Value = "手形:" + clfun.datestoh(Convert.ToString(rs.Fields["手形日付"].Value), clfun.g_kihon.和西暦表示フラグ);
                }
                // On screen 2006, a transfer with a positive account key replaces the method text
                // with the account name from kouza. The filter is cleared afterwards so the next
                // lookup starts from the full table. An empty key stops the test before
                // Convert.ToInt64 runs, because && short-circuits.
                if (Convert.ToString(rs.Fields["回収区分"].Value) == "振込" && clfun.g_kihon.gamenno == 2006 && Convert.ToString(rs.Fields["振込口座前半"].Value) != ""
                    && Convert.ToInt64(rs.Fields["振込口座前半"].Value) > 0)
                {
                    rs2.MoveFirst();
                    rs2.Filter = "システム番号=" + Convert.ToString(rs.Fields["振込口座前半"].Value);
                    if (rs2.EOF != true)
                    {
                        ResultGrid[11, ii].Value = "振込:" + Convert.ToString(rs2.Fields["口座名称"].Value);
                    }
                    rs2.Filter = "";
                }
                ResultGrid[11, ii + 1].Value = Convert.ToString(rs.Fields["備考"].Value);

                if (ii_com == -1)
                {
                    行色設定(ii, "");
                    行色設定(ii + 1, "薄ピンク");
                }
                // Totals parse the displayed text with its commas removed through Convert.ToInt64.
                // Every amount must therefore display as a whole number, or the conversion throws.
                for (int i = 4; i <= 10; i++)
                {
                    i_hiju[i] = i_hiju[i] + Convert.ToInt64(Convert.ToString(ResultGrid[i, ii].Value).Replace(",", ""));
                }

                rs.MoveNext();
                ii = ii + 2;
                ii_com = ii_com * -1;
            }

            rs.Close();
            rs2.Close();
            cn.Close();
            ResultGrid[0, ResultGrid.RowCount - 1].Value = "";//追加行の余計な文字消し

            // The total row puts its label in column 2 and its sums in columns 4 to 10.
            ResultGrid[2, 0].Value = "合　計";
            for (int i = 4; i <= 10; i++)
            {
                ResultGrid[i, 0].Value = clfun.数字表示(Convert.ToString(i_hiju[i]));
            }
            行色設定(0, "");

            行番号設定(0, 0);

        }

    }
}//namespace
