/*
 * Builds five stock reports into the form's ResultGrid from stock movement rows. Each report
 * method resets the grid and the heading labels, then turns the on-screen conditions into SQL
 * fragments through the 設定SQL_ helpers. Every method except the slip list calls 在庫trn集計データー作成 with
 * the same date and condition fragments before opening its own query on the zaiko_syukei
 * connection. The queries are Access-style SQL strings built by concatenation with iif. Results
 * are read one row at a time through ADODB client-side static recordsets and written into grid
 * cells, while cb_syurui, cb_ikatu and cb_meisai switch options that differ by report.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

#region 使用クラス
using ADODB;
using ADOX;
using JRO;
#endregion

namespace hanbai200
{
    /// <summary>
    /// SummaryForm の概要の説明です。
    /// </summary>
    public partial class SummaryForm : System.Windows.Forms.Form
    {
        #region 在庫入力７（品一別）
        /// <summary>
        /// Per-product stock list for one target day. Row 0 holds the totals and each listed
        /// product gets one row below it. For each product the report shows the balance brought
        /// forward, the movements on the day by category, the counted quantity and the closing
        /// balance. The heading setters run before any SQL is built.
        /// </summary>
        void 集計_在庫一覧表()
        {
            表クリア処理(1);
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();
            //-----------------------------------------------------------------------------
            //対象ファイルの抽出
            string db_fm = "zaiko_meisai,syouhin";
            string tmp_siborikomi = "";
            //集計対象日付の設定
            tmp_siborikomi = 設定SQL_日付("ymd", "処理日付", "");
            tmp_siborikomi=tmp_siborikomi.Substring(tmp_siborikomi.IndexOf(")")- 8, 8);//SQL_日付を切り取る
            //取込む条件の設定
            string tmp_joken = 設定SQL_CD("syouhin", "c-c");
            string tmp_syain = 設定SQL_CD("syain", "c-c");
            if (tmp_syain != "")
            {
                // Adds the syain table to the FROM list only when an employee condition exists, so
                // that the condition's column references resolve.
                db_fm = 設定SQL_FROMテーブル設定(db_fm, "syain");
            }

            //集計単位の設定
            string tmp_gr = "";
            //accessではgroup時に勝手にテーブルを抽出するのでオブジェクトを入れなくいけない。SQLserverは不要
            tmp_gr = 設定SQL_グループ(1, 1, 1,0);
            // The grouping fragment is scanned for table names, and each table it mentions is
            // added to the FROM list. 設定SQL_FROMテーブル設定 is handed the current list each time and
            // returns the updated one.
            if (tmp_gr != "")
            {
                if (tmp_gr.IndexOf("syouhin") != -1)
                {
                    db_fm = 設定SQL_FROMテーブル設定(db_fm, "syouhin");
                }
                if (tmp_gr.IndexOf("syain") != -1)
                {
                    db_fm = 設定SQL_FROMテーブル設定(db_fm, "syain");
                }
            }
            // When cb_ikatu is at index 1, every sum below adds the 合計 column instead of 数量. The
            // same column-name string is spliced into each iif expression.
            string tmp_suryo = "数量";
            if (cb_ikatu.SelectedIndex == 1)
            {
                tmp_suryo = "合計";
            }
            int tmp_zeroflg = 0;
            if (cb_syurui.SelectedIndex == 1)
            {
                tmp_zeroflg = 1;
            }
            //データーを集計ファイルに格納
            在庫trn集計データー作成(tmp_siborikomi, tmp_joken, tmp_syain,tmp_gr);

            //抽出条件の連結設定
            string con_where = 設定SQL_連結設定(db_fm);
            //データー抽出
            //表示見出の作成
            string db_sk = "select syouhin.商品名 as 表示商品名,syouhin.商品番号 as 表示商品番号,syouhin.ソート番号 as 表示ソート番号,";
            // The balance brought forward covers every row dated before the target day. Categories
            // 11, 2, 9 and 6 add their quantity and every other category subtracts it. For
            // example, rows of +30 (category 11) and 5 (category 1) give 25.
            db_sk = db_sk + "sum(iif(処理日付<" + tmp_siborikomi + ",iif((データー区分=11 or データー区分=2 or データー区分=9  or データー区分=6),"+tmp_suryo+","+tmp_suryo+"*-1),0)) as 前残数,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and (データー区分=1 or データー区分=2),"+tmp_suryo+",0)) as 当日売上,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and (データー区分=11 or データー区分=12),"+tmp_suryo+",0)) as 当日仕入,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=6,"+tmp_suryo+",0)) as 当日棚数,";
            // Counts the category-6 rows on the day rather than summing them. The loop treats
            // exactly one such row as a counted stock figure.
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=6,1,0)) as 当日棚数フラグ,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=7,"+tmp_suryo+",0)) as 当日販損,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=8,"+tmp_suryo+",0)) as 当日廃棄,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=9,"+tmp_suryo+",0)) as 当日入庫,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=10,"+tmp_suryo+",0)) as 当日出庫";
            
            string tmp_from = " from " + db_fm;
            string tmp_where = " where (在庫管理=1) "+con_where;
            // The grouping, employee and product fragments are appended one after another with no
            // separator. Any joining keyword therefore has to be inside each helper's string.
            string tmp_whereB = tmp_gr + tmp_syain + tmp_joken;
            string tmp_group = " group by syouhin.商品名,syouhin.商品番号,syouhin.ソート番号";
            string tmp_sort = " order by syouhin.ソート番号 asc";

            string tmp_sql = db_sk + tmp_from + tmp_where + tmp_whereB + tmp_group + tmp_sort;

            ADODB.Connection db_ado = new ADODB.Connection();
            // The connection string comes from clfun.f_dbpro for the name zaiko_syukei. The query
            // therefore runs against whatever database that call points to.
            db_ado.Open(Convert.ToString(clfun.f_dbpro("zaiko_syukei")), "", "",0);
            ADODB.Recordset db_rec = new ADODB.Recordset();
            db_rec.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            db_rec.Open(tmp_sql, db_ado, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);            
            // Row 0 is the totals row, rows 1 to N are products, and one spare row is added. With
            // 5 records the grid gets 7 rows.
            ResultGrid.RowCount = db_rec.RecordCount + 2;
			if(ResultGrid.RowCount != 0){
				// Clears the first cell of the last row.
				ResultGrid[0,ResultGrid.RowCount-1].Value = "";
			}
            // Products start at row 1 because row 0 is filled with totals after the loop ends.
            int aa = 1;//1行目には伝票情報は無い
            decimal tmp_zenzan = 0;
            decimal tmp_urisuryo = 0;
            decimal tmp_sirsuryo = 0;
            decimal tmp_tanssuryo = 0;
            decimal tmp_nyusuryo = 0;
            decimal tmp_sysuryo = 0;
            decimal tmp_hnsuryo = 0;
            decimal tmp_zansuryo = 0;
            decimal tmp_rzenzan = 0;
            decimal tmp_rurisuryo = 0;
            decimal tmp_rsirsuryo = 0;
            decimal tmp_rtanssuryo = 0;
            decimal tmp_rnyusuryo = 0;
            decimal tmp_rsysuryo = 0;
            decimal tmp_rhnsuryo = 0;
            decimal tmp_rhaisuryo = 0;
            decimal tmp_rzansuryo = 0;
            int tmp_tanaflg = 0;
            decimal tmp_tana = 0;
            int tmp_spflg = 0;
            while (db_rec.EOF == false)
            {
                //その商品のデーター集計
                tmp_zenzan = Convert.ToDecimal(clfun.Val(db_rec.Fields["前残数"].Value));
                tmp_urisuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日売上"].Value));
                tmp_sirsuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日仕入"].Value));
                tmp_nyusuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日入庫"].Value));
                tmp_sysuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日出庫"].Value));
                tmp_tanssuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日販損"].Value));
                tmp_hnsuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日廃棄"].Value));
                tmp_tana = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日棚数"].Value));
                tmp_tanaflg = Convert.ToInt16(clfun.Val(db_rec.Fields["当日棚数フラグ"].Value));
                // A single count row on the day makes the counted quantity the closing balance.
                // With no count row, or with two or more (flag 2 or more), the balance is computed
                // from the movements instead.
                if (tmp_tanaflg == 1)
                {
                    tmp_zansuryo = tmp_tana;
                }else{
                    // Example: brought forward 50, sales 8, purchases 10, in 2, out 1, 当日販損 0 and
                    // 当日廃棄 3 give 50 - 8 + 10 + 2 - 1 - 0 - 3 = 50.
                    tmp_zansuryo = tmp_zenzan - tmp_urisuryo + tmp_sirsuryo + tmp_nyusuryo - tmp_sysuryo - tmp_tanssuryo - tmp_hnsuryo;
                }
                // A product counts as inactive only when every movement is zero and there is no
                // count row. The counted quantity itself is not tested, only its flag.
                if(tmp_zenzan == 0 && tmp_urisuryo == 0 && tmp_sirsuryo == 0 && tmp_nyusuryo == 0 && tmp_sysuryo == 0 && tmp_tanssuryo == 0 && tmp_hnsuryo == 0 && tmp_tanaflg == 0)
                {
                    tmp_spflg = 0;
                }else{
                    tmp_spflg = 1;
                }
                // Every product is listed when tmp_zeroflg is 0. When it is 1, only active
                // products are listed. Skipped products do not advance aa, so the listed rows stay
                // contiguous.
                if (tmp_zeroflg == 0 || (tmp_zeroflg == 1 && tmp_spflg == 1))
                {
                    // Each product row is numbered aa+1 because the totals row is numbered "1".
                    // The first product row, aa = 1, therefore shows "2".
                    ResultGrid[0,aa].Value = Convert.ToString(aa+1);
                    ResultGrid[1,aa].Value = Convert.ToString(db_rec.Fields["表示商品番号"].Value);
                    ResultGrid[2,aa].Value = Convert.ToString(db_rec.Fields["表示商品名"].Value);
                    // Zero quantities leave their cells empty; only non-zero values are formatted
                    // and written.
                    if (tmp_zenzan != 0)
                    {
                        ResultGrid[3,aa].Value = clfun.数字表示(tmp_zenzan);
                    }
                    if (tmp_urisuryo != 0)
                    {
                        ResultGrid[4, aa].Value = clfun.数字表示(tmp_urisuryo);
                    }
                    if (tmp_sirsuryo != 0)
                    {
                        ResultGrid[5, aa].Value = clfun.数字表示(tmp_sirsuryo);
                    }
                    if (tmp_nyusuryo != 0)
                    {
                        ResultGrid[6, aa].Value = clfun.数字表示(tmp_nyusuryo);
                    }
                    if (tmp_sysuryo != 0)
                    {
                        ResultGrid[7, aa].Value = clfun.数字表示(tmp_sysuryo);
                    }
                    if (tmp_tanssuryo != 0)
                    {
                        ResultGrid[8, aa].Value = clfun.数字表示(tmp_tanssuryo);
                    }
                    if (tmp_hnsuryo != 0)
                    {
                        ResultGrid[9, aa].Value = clfun.数字表示(tmp_hnsuryo);
                    }
                    if (tmp_tanaflg == 1)
                    {
                        ResultGrid[10, aa].Value = clfun.数字表示(tmp_tana);
                    }
                    if (tmp_zansuryo != 0)
                    {
                        ResultGrid[11, aa].Value = clfun.数字表示(tmp_zansuryo);
                    }
                    //ソート番号
                    ResultGrid[12, aa].Value = Convert.ToString(db_rec.Fields["表示ソート番号"].Value);
                    tmp_rzenzan = tmp_rzenzan + tmp_zenzan;
                    tmp_rurisuryo = tmp_rurisuryo + tmp_urisuryo;
                    tmp_rsirsuryo = tmp_rsirsuryo + tmp_sirsuryo;
                    tmp_rnyusuryo = tmp_rnyusuryo + tmp_nyusuryo;
                    tmp_rsysuryo = tmp_rsysuryo + tmp_sysuryo;
                    tmp_rtanssuryo = tmp_rtanssuryo + tmp_tanssuryo;
                    tmp_rhnsuryo = tmp_rhnsuryo + tmp_hnsuryo;
                    // The column-10 total, tmp_rhaisuryo, sums the counted quantity tmp_tana of
                    // each listed product. The column-9 total, tmp_rhnsuryo, sums 当日廃棄.
                    tmp_rhaisuryo = tmp_rhaisuryo + tmp_tana;
                    tmp_rzansuryo = tmp_rzansuryo + tmp_zansuryo;
                    // aa is advanced only for rows that were written, so it ends one past the last
                    // product row.
                    aa++;
                }
                db_rec.MoveNext();
            }
            // The recordset and the connection are closed before the totals are written. Every
            // total was already collected during the loop.
            db_rec.Close();
            db_ado.Close();
            //合計行の設定
            ResultGrid[0,0].Value = "1";
            ResultGrid[1,0].Value = "";
            ResultGrid[2,0].Value = "合　　計";
            ResultGrid[3,0].Value = clfun.数字表示(tmp_rzenzan);
            ResultGrid[4,0].Value = clfun.数字表示(tmp_rurisuryo);
            ResultGrid[5,0].Value = clfun.数字表示(tmp_rsirsuryo);
            ResultGrid[6,0].Value = clfun.数字表示(tmp_rnyusuryo);
            ResultGrid[7,0].Value = clfun.数字表示(tmp_rsysuryo);
            ResultGrid[8,0].Value = clfun.数字表示(tmp_rtanssuryo);
            ResultGrid[9,0].Value = clfun.数字表示(tmp_rhnsuryo);
            ResultGrid[10,0].Value = clfun.数字表示(tmp_rhaisuryo);
            ResultGrid[11,0].Value = clfun.数字表示(tmp_rzansuryo);
            // With zero suppression on, the grid is cut to the written rows plus one. For example,
            // 5 records with 3 listed leave aa = 4, so the grid has 5 rows.
            if (tmp_zeroflg == 1)
            {
                ResultGrid.RowCount = aa + 1;
            }
		}
        #endregion

        #region 在庫原価集計表
        /// <summary>
        /// Stock value report for the target day. The closing balance of each product is multiplied
        /// by a unit cost, and cb_syurui chooses that cost: the master cost, the latest purchase
        /// price, or the average purchase price. Products with a zero balance are left out, and row
        /// 0 holds the totals.
        /// </summary>
        void 集計_在庫原価集計表()
        {
            表クリア処理(1);
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();
            string db_fm = "zaiko_meisai,syouhin";
            string tmp_siborikomi = 設定SQL_日付("ymd", "処理日付", "");
            tmp_siborikomi = tmp_siborikomi.Substring(tmp_siborikomi.IndexOf(")") - 8, 8);//SQL_日付を切り取る
            string tmp_joken = 設定SQL_CD("syouhin", "c-c");
            string tmp_syain = 設定SQL_CD("syain", "c-c");
            string tmp_gr = 設定SQL_グループ(1, 1, 1, 0);
            // The syouhin table is already in the FROM list. Only syain has to be added, either
            // for an employee condition or for a grouping that mentions it.
            if (tmp_syain != "" || tmp_gr.IndexOf("syain") != -1)
            {
                db_fm = 設定SQL_FROMテーブル設定(db_fm, "syain");
            }
            在庫trn集計データー作成(tmp_siborikomi, tmp_joken, tmp_syain, tmp_gr);

            //末残は在庫一覧表と同じ：当日の棚卸が１件ならその数、以外は前残数＋当日の増減
            string db_sk = "select syouhin.商品名 as 表示商品名,syouhin.商品番号 as 表示商品番号,syouhin.仕入単価税抜 as 原価,";
            db_sk = db_sk + "sum(iif(処理日付<" + tmp_siborikomi + ",iif((データー区分=11 or データー区分=2 or データー区分=9  or データー区分=6),数量,数量*-1),0)) as 前残数,";
            // Movements on the day other than counts: categories 11, 12 and 9 add and every other
            // category subtracts. Brought forward plus this net change gives the balance when no
            // single count row replaces it.
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分<>6,iif((データー区分=11 or データー区分=12 or データー区分=9),数量,数量*-1),0)) as 当日増減,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=6,数量,0)) as 当日棚数,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=6,1,0)) as 当日棚数フラグ";
            string tmp_sql = db_sk + " from " + db_fm + " where (在庫管理=1) " + 設定SQL_連結設定(db_fm) + tmp_gr + tmp_syain + tmp_joken
                + " group by syouhin.商品名,syouhin.商品番号,syouhin.ソート番号,syouhin.仕入単価税抜 order by syouhin.ソート番号 asc";

            ADODB.Connection db_ado = new ADODB.Connection();
            db_ado.Open(Convert.ToString(clfun.f_dbpro("zaiko_syukei")), "", "", 0);
            ADODB.Recordset db_rec = new ADODB.Recordset();
            db_rec.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // Read-only locking is enough here because the loop only reads rows and moves through
            // them.
            db_rec.Open(tmp_sql, db_ado, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            //仕入平均単価・仕入最新単価は集計日までの仕入明細（新しい順）から
            ADODB.Connection db_ado2 = new ADODB.Connection();
            db_ado2.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset db_rec2 = new ADODB.Recordset();
            db_rec2.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // Purchase lines from urimei (category 11, 明細区分 1) dated up to the target day, newest
            // first. The order matters: after filtering by product, the first row is the most
            // recent purchase.
            db_rec2.Open("select 商品番号,単価,数量,小計 from urimei where データー区分=11 and 明細区分=1 and 取引日付<=" + tmp_siborikomi + " order by 取引日付 desc,システム売買番号 desc", db_ado2, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            ResultGrid.RowCount = db_rec.RecordCount + 2;
            int aa = 1;//1行目は合計
            decimal tmp_zansuryo = 0;
            decimal tmp_tanka = 0;
            decimal tmp_sgaku = 0;
            decimal tmp_ssuryo = 0;
            decimal tmp_rzansuryo = 0;
            decimal tmp_rkingaku = 0;
            while (db_rec.EOF == false)
            {
                tmp_zansuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["前残数"].Value)) + Convert.ToDecimal(clfun.Val(db_rec.Fields["当日増減"].Value));
                if (Convert.ToInt16(clfun.Val(db_rec.Fields["当日棚数フラグ"].Value)) == 1)
                {
                    tmp_zansuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日棚数"].Value));
                }
                // Products whose closing balance is zero get no row and no cost lookup.
                if (tmp_zansuryo != 0)
                {
                    //仕入の無い商品は商品マスターの仕入単価
                    tmp_tanka = Convert.ToDecimal(clfun.Val(db_rec.Fields["原価"].Value));
                    // Narrows the purchase lines to this product. Single quotes in the product
                    // number are doubled so that the value stays inside the quoted filter literal.
                    db_rec2.Filter = "商品番号='" + Convert.ToString(db_rec.Fields["表示商品番号"].Value).Replace("'", "''") + "'";
                    // With cb_syurui at index 2, the first filtered row, which is the newest
                    // purchase, supplies the unit price. If the product has no purchases, the
                    // master cost stays in place.
                    if (db_rec2.EOF == false && cb_syurui.SelectedIndex == 2)
                    {
                        tmp_tanka = Convert.ToDecimal(clfun.Val(db_rec2.Fields["単価"].Value));
                    }
                    tmp_sgaku = 0;
                    tmp_ssuryo = 0;
                    // With cb_syurui at index 1, the loop adds up the 小計 and 数量 of every purchase
                    // for the product. Example: rows of 1000 for 10 and 600 for 5 give 1600 / 15 ≈
                    // 106.67 per unit.
                    while (db_rec2.EOF == false && cb_syurui.SelectedIndex == 1)
                    {
                        tmp_sgaku = tmp_sgaku + Convert.ToDecimal(clfun.Val(db_rec2.Fields["小計"].Value));
                        tmp_ssuryo = tmp_ssuryo + Convert.ToDecimal(clfun.Val(db_rec2.Fields["数量"].Value));
                        db_rec2.MoveNext();
                    }
                    // If the summed quantity is zero, the earlier price is kept and no division
                    // happens. This also covers indexes other than 1, where the loop never runs.
                    if (tmp_ssuryo != 0)
                    {
                        tmp_tanka = tmp_sgaku / tmp_ssuryo;
                    }
                    // The filter is cleared so that the next product's filter is applied to the
                    // full set of purchase lines.
                    db_rec2.Filter = "";
                    ResultGrid[1, aa].Value = Convert.ToString(db_rec.Fields["表示商品番号"].Value);
                    ResultGrid[2, aa].Value = Convert.ToString(db_rec.Fields["表示商品名"].Value);
                    ResultGrid[3, aa].Value = clfun.数字表示(tmp_zansuryo);
                    // The value is the balance times the unit price, passed through clfun.f_端数処理
                    // with arguments 0 and 0 before it is displayed.
                    ResultGrid[4, aa].Value = clfun.数字表示(clfun.f_端数処理(tmp_zansuryo * tmp_tanka, 0, 0));
                    tmp_rzansuryo = tmp_rzansuryo + tmp_zansuryo;
                    // The total adds the same processed amounts that are displayed, so it equals
                    // the sum of the value column.
                    tmp_rkingaku = tmp_rkingaku + clfun.f_端数処理(tmp_zansuryo * tmp_tanka, 0, 0);
                    aa++;
                }
                db_rec.MoveNext();
            }
            db_rec.Close();
            db_rec2.Close();
            db_ado.Close();
            db_ado2.Close();
            ResultGrid.RowCount = aa + 1;
            ResultGrid[2, 0].Value = "合　　計";
            ResultGrid[3, 0].Value = clfun.数字表示(tmp_rzansuryo);
            ResultGrid[4, 0].Value = clfun.数字表示(tmp_rkingaku);
            // Row numbering is handed to 行番号設定 after the grid has reached its final size.
            行番号設定(0, 0);
        }
        #endregion

        #region 在庫数予測表
        /// <summary>
        /// Days-of-stock forecast. The closing balance is computed with the same rules as the value
        /// report. Sales over a chosen period give each product an average daily sale. Only
        /// products with positive sales are listed, each with the number of days until stock runs
        /// out or, optionally, until it falls below the minimum stock level. This report has no
        /// totals row.
        /// </summary>
        void 集計_在庫数予測表()
        {
            表クリア処理(1);
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();
            string db_fm = "zaiko_meisai,syouhin";
            string tmp_siborikomi = 設定SQL_日付("ymd", "処理日付", "");
            tmp_siborikomi = tmp_siborikomi.Substring(tmp_siborikomi.IndexOf(")") - 8, 8);//SQL_日付を切り取る
            string tmp_joken = 設定SQL_CD("syouhin", "c-c");
            string tmp_syain = 設定SQL_CD("syain", "c-c");
            string tmp_gr = 設定SQL_グループ(1, 1, 1, 0);
            if (tmp_syain != "" || tmp_gr.IndexOf("syain") != -1)
            {
                db_fm = 設定SQL_FROMテーブル設定(db_fm, "syain");
            }
            在庫trn集計データー作成(tmp_siborikomi, tmp_joken, tmp_syain, tmp_gr);

            //末残は在庫一覧表と同じ
            string db_sk = "select syouhin.商品名 as 表示商品名,syouhin.商品番号 as 表示商品番号,syouhin.ソート番号 as 表示ソート番号,syouhin.最低在庫 as 表示最低在庫,";
            db_sk = db_sk + "sum(iif(処理日付<" + tmp_siborikomi + ",iif((データー区分=11 or データー区分=2 or データー区分=9  or データー区分=6),数量,数量*-1),0)) as 前残数,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分<>6,iif((データー区分=11 or データー区分=12 or データー区分=9),数量,数量*-1),0)) as 当日増減,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=6,数量,0)) as 当日棚数,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=6,1,0)) as 当日棚数フラグ";
            string tmp_sql = db_sk + " from " + db_fm + " where (在庫管理=1) " + 設定SQL_連結設定(db_fm) + tmp_gr + tmp_syain + tmp_joken
                + " group by syouhin.商品名,syouhin.商品番号,syouhin.ソート番号,syouhin.最低在庫 order by syouhin.ソート番号 asc";

            //集計期間：7日,15日,1ヶ月,2ヶ月,3ヶ月,6ヶ月,1年 (開始日の翌日から集計日まで)
            int[] tmp_kikan = { -7, -15, -1, -2, -3, -6, -12 };
            DateTime tmp_kijun = new DateTime(Convert.ToInt32(tmp_siborikomi.Substring(0, 4)), Convert.ToInt32(tmp_siborikomi.Substring(4, 2)), Convert.ToInt32(tmp_siborikomi.Substring(6, 2)));
            // The month offset is applied first. For indexes 0 and 1 it is then replaced by a day
            // offset, so index 0 means 7 days back rather than 7 months back.
            DateTime tmp_kaisi = tmp_kijun.AddMonths(tmp_kikan[cb_syurui.SelectedIndex]);
            if (cb_syurui.SelectedIndex < 2)
            {
                tmp_kaisi = tmp_kijun.AddDays(tmp_kikan[cb_syurui.SelectedIndex]);
            }
            // The period length in whole days. Index 0 gives 7. Month-based choices give the real
            // calendar span, for example 28 to 31 days for one month.
            decimal tmp_nissu = (tmp_kijun - tmp_kaisi).Days;
            string tmp_kaisi_ymd = Convert.ToString(tmp_kaisi.Year) + Convert.ToString(tmp_kaisi.Month).PadLeft(2, '0') + Convert.ToString(tmp_kaisi.Day).PadLeft(2, '0');

            ADODB.Connection db_ado = new ADODB.Connection();
            db_ado.Open(Convert.ToString(clfun.f_dbpro("zaiko_syukei")), "", "", 0);
            ADODB.Recordset db_rec = new ADODB.Recordset();
            db_rec.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            db_rec.Open(tmp_sql, db_ado, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            //売数は棚卸で消されない売上明細から
            ADODB.Connection db_ado2 = new ADODB.Connection();
            db_ado2.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset db_rec2 = new ADODB.Recordset();
            db_rec2.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // Net units sold per product over the period: category 1 counts as positive and
            // category 2 as negative. The sums come from urimei on the uridata connection.
            db_rec2.Open("select 商品番号,sum(iif(データー区分=2,数量*-1,数量)) as 売数 from urimei where (データー区分=1 or データー区分=2) and 明細区分=1 and 取引日付>" + tmp_kaisi_ymd + " and 取引日付<=" + tmp_siborikomi + " group by 商品番号", db_ado2, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // The grid has no totals row, so products fill rows from 0 and aa starts at 0.
            ResultGrid.RowCount = db_rec.RecordCount + 1;
            int aa = 0;
            decimal tmp_zansuryo = 0;
            decimal tmp_urisuryo = 0;
            decimal tmp_urisu = 0;
            decimal tmp_saitei = 0;
            while (db_rec.EOF == false)
            {
                tmp_zansuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["前残数"].Value)) + Convert.ToDecimal(clfun.Val(db_rec.Fields["当日増減"].Value));
                if (Convert.ToInt16(clfun.Val(db_rec.Fields["当日棚数フラグ"].Value)) == 1)
                {
                    tmp_zansuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日棚数"].Value));
                }
                tmp_urisuryo = 0;
                tmp_urisu = 0;
                db_rec2.Filter = "商品番号='" + Convert.ToString(db_rec.Fields["表示商品番号"].Value).Replace("'", "''") + "'";
                if (db_rec2.EOF == false)
                {
                    tmp_urisu = Convert.ToDecimal(clfun.Val(db_rec2.Fields["売数"].Value));
                    // Average daily sales. tmp_nissu is at least 7 for every index the array
                    // covers, so this division always has a non-zero divisor.
                    tmp_urisuryo = tmp_urisu / tmp_nissu;
                }
                db_rec2.Filter = "";
                //売れていない商品は残り日数が出ないので載せない（一括発注の対象外）
                if (tmp_urisuryo > 0)
                {
                    tmp_saitei = Convert.ToDecimal(clfun.Val(db_rec.Fields["表示最低在庫"].Value));
                    ResultGrid[1, aa].Value = Convert.ToString(db_rec.Fields["表示商品番号"].Value);
                    ResultGrid[2, aa].Value = Convert.ToString(db_rec.Fields["表示商品名"].Value);
                    ResultGrid[3, aa].Value = clfun.数字表示(tmp_zansuryo);
                    ResultGrid[4, aa].Value = clfun.数字表示(clfun.f_端数処理(tmp_urisuryo, 0, 1));
                    ResultGrid[5, aa].Value = clfun.数字表示(tmp_saitei);
                    //残り日数：在庫切れまで、または最低在庫を割るまで
                    if (cb_meisai.SelectedIndex != 1)
                    {
                        tmp_saitei = 0;
                    }
                    // Uses total sales and period days instead of the rounded daily rate. Example:
                    // balance 20, minimum 6, 7 days and 14 sold give (20 - 6) * 7 / 14 = 7.
                    // tmp_urisu is positive here because tmp_urisuryo > 0. A balance below the
                    // minimum gives a negative figure.
                    ResultGrid[6, aa].Value = clfun.数字表示(clfun.f_端数処理((tmp_zansuryo - tmp_saitei) * tmp_nissu / tmp_urisu, 1, 0));
                    ResultGrid[7, aa].Value = Convert.ToString(db_rec.Fields["表示ソート番号"].Value);
                    aa++;
                }
                db_rec.MoveNext();
            }
            db_rec.Close();
            db_rec2.Close();
            db_ado.Close();
            db_ado2.Close();
            // Cuts the grid to the listed products plus one row before numbering.
            ResultGrid.RowCount = aa + 1;
            行番号設定(0, 0);
        }
        #endregion

        #region 在庫入力７ｂ（伝票別）
        /// <summary>
        /// Line-by-line list of stock entry slips in a date range, read from zaimei on the uridata
        /// connection. Slip-level details are shown only on the first line of each slip, and
        /// product, quantity and remarks are shown on every line. Unlike the other reports, this
        /// one does not call 在庫trn集計データー作成, and it sets the headings after the SQL is built.
        /// </summary>
        void 集計_在庫入力一覧表()
        {
            表クリア処理(1);

            //-----------------------------------------------------------------------------
            //対象ファイルの抽出
            string db_fm = "zaimei,syouhin";

            //集計対象日付の設定
            string tmp_sql = "";
            tmp_sql = 設定SQL_日付("ymd-ymd", Convert.ToString(cb_ymdselect.SelectedItem), "");
            // By default all five categories handled by the switch below are included. A matching
            // cb_syurui item text narrows the list to a single category, and any other text keeps
            // all five.
            string tmp_区分 = "(データー区分=9 or データー区分=10 or データー区分=7 or データー区分=8 or データー区分=6) ";
            if(Convert.ToString(cb_syurui.SelectedItem) == "入庫")
            {
                tmp_区分 = "(データー区分=9) ";
            }
            if(Convert.ToString(cb_syurui.SelectedItem) == "出庫")
            {
                tmp_区分 = "(データー区分=10) ";
            }
            if(Convert.ToString(cb_syurui.SelectedItem) == "販促使用")
            {
                tmp_区分 = "(データー区分=7) ";
            }
            if(Convert.ToString(cb_syurui.SelectedItem) == "廃棄")
            {
                tmp_区分 = "(データー区分=8) ";
            }
            if(Convert.ToString(cb_syurui.SelectedItem) == "棚卸")
            {
                tmp_区分 = "(データー区分=6) ";
            }
            
            
            //取込む条件の設定
            string tmp_joken = 設定SQL_CD("syouhin", "c-c");
            string tmp_syain = 設定SQL_CD("syain", "c-c");
            string tmp_syain_txt = "";
            if (tmp_syain != "")
            {
                db_fm = 設定SQL_FROMテーブル設定(db_fm, "syain");
                // When syain is joined, the employee columns are read with the "zaimei." table
                // prefix. The select * over the join then returns those names qualified by table.
                tmp_syain_txt = "zaimei.";
            }

            //集計単位の設定
            string tmp_gr = "";
            //accessではgroup時に勝手にテーブルを抽出するのでオブジェクトを入れなくいけない。SQLserverは不要
            tmp_gr = 設定SQL_グループ(1, 1, 1,0);
            if (tmp_gr != "")
            {
                if (tmp_gr.IndexOf("syouhin") != -1)
                {
                    db_fm = 設定SQL_FROMテーブル設定(db_fm, "syouhin");
                }
                if (tmp_gr.IndexOf("syain") != -1)
                {
                    db_fm = 設定SQL_FROMテーブル設定(db_fm, "syain");
                }
            }
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();

            //抽出条件の連結設定
            string con_where = 設定SQL_連結設定(db_fm);
            //データー抽出
            string tmp_seisan = "select *";

            string tmp_from = " from " + db_fm;
            string tmp_where = " where " + tmp_区分 + con_where + tmp_sql;
            string tmp_whereB = tmp_gr + tmp_syain + tmp_joken;
            string tmp_having = "";
            // Lines are sorted by date, then slip number, then line number, so each slip's lines
            // are contiguous. The slip-change test in the loop depends on this order.
            string tmp_sort = " order by 処理日付 asc,在庫伝票番号 asc,行番号 asc";


            string tmp_sougou = tmp_seisan + tmp_from + tmp_where + tmp_whereB + tmp_having + tmp_sort;

            //トップ情報の抽出
            ADODB.Connection db_ado = new ADODB.Connection();
            db_ado.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "",0);
            ADODB.Recordset db_rec = new ADODB.Recordset();
            db_rec.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            db_rec.Open(tmp_sougou, db_ado, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            //表示見出の作成
            ResultGrid.RowCount = db_rec.RecordCount + 1;
            int aa = 0;
            string tmp_denno = "";
            while (db_rec.EOF == false)
            {
                //伝票が変わったときに伝票情報を入れる。
                if (tmp_denno != Convert.ToString(db_rec.Fields[ "在庫伝票番号"].Value)) 
                {
                    tmp_denno = Convert.ToString(db_rec.Fields[  "在庫伝票番号"].Value);
                    // The method fills clfun.DateParts, which is read on the next line. It has to
                    // run before h_yymmdd is used.
                    clfun.datestohyouji(Convert.ToString(db_rec.Fields[  "処理日付"].Value),99);
                    //値を設定
                    ResultGrid[1,aa].Value = clfun.DateParts.h_yymmdd;
                    ResultGrid[2,aa].Value = Convert.ToString(db_rec.Fields[  "在庫伝票番号"].Value);//伝票№を設定
                    //区分名の設定
                    switch (Convert.ToString(db_rec.Fields[ "データー区分"].Value))
                    {
                        case "6":
                            ResultGrid[3,aa].Value = "棚卸";
                            break;
                        case "7":
                            ResultGrid[3,aa].Value = "販促使用";
                            break;
                        case "8":
                            ResultGrid[3,aa].Value = "廃棄";
                            break;
                        case "9":
                            ResultGrid[3,aa].Value = "入庫";
                            break;
                        case "10":
                            ResultGrid[3,aa].Value = "出庫";
                            break;
                    }
                    // Both this test and the value shown read 社員番号 with the "zaimei." prefix
                    // when the employee table is joined.
                    if (Convert.ToString(db_rec.Fields[ tmp_syain_txt+"社員番号"].Value) != "")
                    {
                        ResultGrid[4,aa].Value = "【" + Convert.ToString(db_rec.Fields[ tmp_syain_txt+"社員番号"].Value) + "】" + Convert.ToString(db_rec.Fields[ tmp_syain_txt+"社員名"].Value);
                    }
                }
                //繰り返し部分
                //商品情報の設定
                ResultGrid[5,aa].Value = "【" + Convert.ToString(db_rec.Fields[ "zaimei.商品番号"].Value) + "】" + Convert.ToString(db_rec.Fields[ "zaimei.商品名"].Value);
                //数量
                ResultGrid[6,aa].Value = clfun.数字表示(Convert.ToString(db_rec.Fields[ "数量"].Value));
                //備考
                ResultGrid[7,aa].Value = Convert.ToString(db_rec.Fields[ "備考"].Value);
                db_rec.MoveNext();
                // Each record takes exactly one grid row, so aa ends equal to RecordCount.
                aa++;
            }//ループの終わり
            db_rec.Close();
            db_ado.Close();
            //ソート番号の設定
            行番号設定(5,0);
        }
        #endregion

        #region 在庫入力７ｃ（棚記入シート）
        /// <summary>
        /// Stock-count sheet. Each listed product uses two grid rows: the first row holds the
        /// number, barcode and expected balance, and the second holds the product name. Columns 6
        /// and 7 carry sort keys that keep each pair together and in order. cb_syurui hides
        /// inactive products, and cb_ikatu switches numbering from plain order to group order.
        /// </summary>
        void 集計_棚卸記入シート()
        {
            表クリア処理(1);
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();
            //-----------------------------------------------------------------------------
            //対象ファイルの抽出
            string db_fm = "zaiko_meisai,syouhin";
            string tmp_siborikomi = "";
            //集計対象日付の設定
            tmp_siborikomi = 設定SQL_日付("ymd", "処理日付", "");
            tmp_siborikomi=tmp_siborikomi.Substring(tmp_siborikomi.IndexOf(")")- 8, 8);//SQL_日付を切り取る
            //取込む条件の設定
            string tmp_joken = 設定SQL_CD("syouhin", "c-c");
            string tmp_syain = 設定SQL_CD("syain", "c-c");
            if (tmp_syain != "")
            {
                db_fm = 設定SQL_FROMテーブル設定(db_fm, "syain");
            }

            //集計単位の設定
            string tmp_gr = "";
            //accessではgroup時に勝手にテーブルを抽出するのでオブジェクトを入れなくいけない。SQLserverは不要
            tmp_gr = 設定SQL_グループ(1, 1, 1,0);
            if (tmp_gr != "")
            {
                if (tmp_gr.IndexOf("syouhin") != -1)
                {
                    db_fm = 設定SQL_FROMテーブル設定(db_fm, "syouhin");
                }
                if (tmp_gr.IndexOf("syain") != -1)
                {
                    db_fm = 設定SQL_FROMテーブル設定(db_fm, "syain");
                }
            }
            int tmp_zeroflg = 0;
            if (cb_syurui.SelectedIndex == 1)
            {
                tmp_zeroflg = 1;
            }
            // tmp_pflg set to 1 selects group-order numbering through the sorts at the end of the
            // method.
            int tmp_pflg = 0;
            if (cb_ikatu.SelectedIndex == 1)
            {
                tmp_pflg = 1;
            }
            //データーを集計ファイルに格納
            在庫trn集計データー作成(tmp_siborikomi, tmp_joken, tmp_syain,tmp_gr);

            //抽出条件の連結設定
            string con_where = 設定SQL_連結設定(db_fm);
            //データー抽出
            //表示見出の作成
            string db_sk = "select syouhin.バーコード番号,syouhin.第１グループ,syouhin.第２グループ,syouhin.第３グループ,syouhin.商品名 as 表示商品名,syouhin.商品番号 as 表示商品番号,syouhin.ソート番号 as 表示ソート番号,";
            db_sk = db_sk + "sum(iif(処理日付<" + tmp_siborikomi + ",iif((データー区分=11 or データー区分=2 or データー区分=9  or データー区分=6),数量,数量*-1),0)) as 前残数,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and (データー区分=1 or データー区分=2),数量,0)) as 当日売上,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and (データー区分=11 or データー区分=12),数量,0)) as 当日仕入,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=6,数量,0)) as 当日棚数,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=6,1,0)) as 当日棚数フラグ,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=7,数量,0)) as 当日販損,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=8,数量,0)) as 当日廃棄,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=9,数量,0)) as 当日入庫,";
            db_sk = db_sk + "sum(iif(処理日付=" + tmp_siborikomi + " and データー区分=10,数量,0)) as 当日出庫";
            
            string tmp_from = " from " + db_fm;
            string tmp_where = " where (在庫管理=1) " + con_where;
            string tmp_whereB = tmp_gr + tmp_syain + tmp_joken;
            string tmp_group = " group by syouhin.バーコード番号,syouhin.商品名,syouhin.商品番号,syouhin.ソート番号,syouhin.第１グループ,syouhin.第２グループ,syouhin.第３グループ";
            string tmp_sort = " order by syouhin.ソート番号 asc";

            string tmp_sql = db_sk + tmp_from + tmp_where + tmp_whereB + tmp_group + tmp_sort;

            ADODB.Connection db_ado = new ADODB.Connection();
            db_ado.Open(Convert.ToString(clfun.f_dbpro("zaiko_syukei")), "", "",0);
            ADODB.Recordset db_rec = new ADODB.Recordset();
            db_rec.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            db_rec.Open(tmp_sql, db_ado, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);            
            // Two rows per record plus two spare rows. Three records give 8 rows.
            ResultGrid.RowCount = db_rec.RecordCount * 2 + 2;
			if(ResultGrid.RowCount != 0){
				ResultGrid[0,ResultGrid.RowCount-1].Value = "";
			}
            // No totals row here, so the first pair starts at row 0.
            int aa = 0;
            decimal tmp_zenzan = 0;
            decimal tmp_urisuryo = 0;
            decimal tmp_sirsuryo = 0;
            decimal tmp_tanssuryo = 0;
            decimal tmp_nyusuryo = 0;
            decimal tmp_sysuryo = 0;
            decimal tmp_hnsuryo = 0;
            decimal tmp_zansuryo = 0;
            int tmp_tanaflg = 0;
            decimal tmp_tana = 0;
            int tmp_spflg = 0;
            while (db_rec.EOF == false)
            {
                //その商品のデーター集計
                tmp_zenzan = Convert.ToDecimal(clfun.Val(db_rec.Fields["前残数"].Value));
                tmp_urisuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日売上"].Value));
                tmp_sirsuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日仕入"].Value));
                tmp_nyusuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日入庫"].Value));
                tmp_sysuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日出庫"].Value));
                tmp_tanssuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日販損"].Value));
                tmp_hnsuryo = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日廃棄"].Value));
                tmp_tana = Convert.ToDecimal(clfun.Val(db_rec.Fields["当日棚数"].Value));
                tmp_tanaflg = Convert.ToInt16(clfun.Val(db_rec.Fields["当日棚数フラグ"].Value));
                if (tmp_tanaflg == 1)
                {
                    tmp_zansuryo = tmp_tana;
                }else{
                    // The same balance rule as the stock list: a single count row on the day wins,
                    // and otherwise the movements are applied to the brought-forward balance.
                    tmp_zansuryo = tmp_zenzan - tmp_urisuryo + tmp_sirsuryo + tmp_nyusuryo - tmp_sysuryo - tmp_tanssuryo - tmp_hnsuryo;
                }
                if(tmp_zenzan == 0 && tmp_urisuryo == 0 && tmp_sirsuryo == 0 && tmp_nyusuryo == 0 && tmp_sysuryo == 0 && tmp_tanssuryo == 0 && tmp_hnsuryo == 0 && tmp_tanaflg == 0)
                {
                    tmp_spflg = 0;
                }else{
                    tmp_spflg = 1;
                }
                if (tmp_zeroflg == 0 || (tmp_zeroflg == 1 && tmp_spflg == 1))
                {
                    ResultGrid[0,aa].Value = Convert.ToString(aa+1);
                    ResultGrid[1,aa].Value = Convert.ToString(db_rec.Fields["表示商品番号"].Value);
                    ResultGrid[1,aa+1].Value = Convert.ToString(db_rec.Fields["表示商品名"].Value);
                    ResultGrid[2,aa].Value = Convert.ToString(db_rec.Fields["バーコード番号"].Value);
                    // The barcode cell gets a fixed run of spaces and the 【Jan】 marker appended
                    // after the barcode value.
                    ResultGrid[2,aa].Value = Convert.ToString(ResultGrid[2, aa].Value) + "                           【Jan】";
                    if (tmp_zansuryo != 0)
                    {
                        ResultGrid[4,aa].Value = clfun.数字表示(tmp_zansuryo);
                    }
                    ResultGrid[6, aa].Value = Convert.ToString(db_rec.Fields["表示ソート番号"].Value) + "0";
                    // The group key is the three group codes padded to two digits, then the
                    // column-6 key, then "0". Groups 1, 2, 3 and sort number 45 give "0102034500",
                    // and the name row gets "0102034501", so the pair sorts together with the
                    // number row first.
                    ResultGrid[7,aa].Value = Convert.ToString(db_rec.Fields["第１グループ"].Value).PadLeft(2,'0') + Convert.ToString(db_rec.Fields["第２グループ"].Value).PadLeft(2,'0') + Convert.ToString(db_rec.Fields["第３グループ"].Value).PadLeft(2,'0') + Convert.ToString(ResultGrid[6,aa].Value) + "0";
                    ResultGrid[6,aa+1].Value = Convert.ToString(ResultGrid[6,aa].Value).Substring(0,Convert.ToString(ResultGrid[6,aa].Value).Length - 1) + "1";
                    ResultGrid[7,aa+1].Value = Convert.ToString(ResultGrid[7,aa].Value).Substring(0,Convert.ToString(ResultGrid[7,aa].Value).Length - 1) + "1";
                    // Only the first row of each pair gets "1" in column 9.
                    ResultGrid[9, aa].Value = "1";                    //1行に出力するときのやつ
                    // aa moves by two, so the next product starts below the name row of the
                    // current one.
                    aa = aa + 2;
                }
                db_rec.MoveNext();
            }
            db_rec.Close();
            db_ado.Close();

            //条件設定
            if (tmp_zeroflg == 1)//ゼロ以外のみ表示
            {
                // The grid is cut to the written rows plus one. Two listed products give aa = 4
                // and 5 rows.
                ResultGrid.RowCount = aa + 1;
            }else{//ゼロも表示
                int cc = 0;
                // Numbers rows in order and stops at the first row where both the number and
                // product-number cells are empty. Name rows have a value in column 1, so they are
                // numbered too and the loop continues past them. With 3 products it stops at row 6
                // and leaves cc = 5, giving 7 rows. With no products cc stays 0, giving 2 rows.
                for (int bb = 0; bb < (ResultGrid.RowCount - 1); bb++)
                {
					if (Convert.ToString(ResultGrid[0,bb].Value) == "" && Convert.ToString(ResultGrid[1,bb].Value) == "")
					{
				    	break;
					}
					ResultGrid[0,bb].Value = Convert.ToString(bb+1);
                    if (cc < bb)
                    {
                        cc = bb;
                    }
                }
                ResultGrid.RowCount = cc + 2;
            }
            //行番号がない場合は振る
            if (tmp_pflg == 0)
			{
	            // Plain numbering: every row that has a number or a name gets its position plus
	            // one, so both rows of a pair are numbered.
	            for (int dd = 0;dd < (ResultGrid.RowCount - 1);dd++)
	            {
					if (Convert.ToString(ResultGrid[0,dd].Value) != "" || Convert.ToString(ResultGrid[1,dd].Value) != "")
					{
				    	ResultGrid[0,dd].Value = Convert.ToString(dd+1);
					}
	            }
			}else{
				//グループ順にソートして、行番号を設定する。
				ResultGrid.Sort(ResultGrid.Columns[7], System.ComponentModel.ListSortDirection.Descending);
				行番号設定(7, 0);
				ResultGrid.Sort(ResultGrid.Columns[7], System.ComponentModel.ListSortDirection.Ascending);
				行番号設定(7, 0);

			}
		}
            #endregion
	}
}
