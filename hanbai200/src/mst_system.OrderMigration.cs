/*
 * Three migration routines on the mst_system form copy detail rows from source tables into the
 * destination detail tables hamimei, urimei and zaimei, renaming and reshaping columns on the way.
 * The two methods for 受注 and 仕入 share one pattern. They copy a source table into a local temporary
 * table through a Jet external-database reference, then run two INSERT…SELECT statements, one for
 * each 明細区分 value. They then drop the temporary table and walk the new rows to fill in the tax
 * rate and purchase-tax columns. The 在庫 method instead copies rows one at a time into a staging
 * table and moves them on in batches of 100. Each method reports progress in lab_msg_data and
 * calls Application.DoEvents so the label repaints during long loops.
 */
using System;
using System.Windows.Forms;


namespace hanbai200
{
    /// <summary>
    /// 売上管理システム　移行
    /// </summary>
    public partial class mst_system : Form
    {

        /// <summary>
        /// Copies rows from the "urimei" table of the external uridata.mdb into hamimei for rows
        /// with データー区分=4, then sets 消費税率 and the purchase tax columns row by row. Every statement
        /// runs on the single connection opened below. Action statements return no rows, so the one
        /// Recordset object can be opened again for each next statement.
        /// </summary>
        private void データー移行_明細_受注()
        {
            string wk_dbname;
            string wk_lodbname;


            ADODB.Connection dbcon = new ADODB.ConnectionClass();
            ADODB.Recordset dbrs;
            dbrs = new ADODB.RecordsetClass();

            //ローカル -------------------------------------
            wk_lodbname = "urimei";
            // Full path of the external .mdb; it is used only inside the bracketed source
            // reference of the SELECT INTO below.
            wk_dbname = clfun.g_kihon.lopath + "\\comdata\\data\\uridata.mdb";
            // The connection string comes from clfun.f_dbpro; the temporary table, hamimei and the
            // kokyaku and syouhin lookups are all reached through this connection.
            dbcon.Open(clfun.f_dbpro("uridata"), "", "", 0);

            string sql = "";

            // Removes any leftover temporary table first, because SELECT INTO fails if the target
            // already exists. Errors are swallowed, so a run where the table does not exist still
            // continues.
            try
            {

                sql = "delete * from " + wk_lodbname + "_trnuri";
                dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                sql = "DROP TABLE " + wk_lodbname + "_trnuri";
                dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            }
            catch
            {
            }


            // Creates urimei_trnuri as a copy of the external table's rows and columns; the later
            // INSERTs read only from this local copy.
            sql = "select * INTO " + wk_lodbname + "_trnuri from [" + wk_dbname + ";pwd=DB_PASSWORD_PLACEHOLDER].[" + wk_lodbname + "]";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            // Copies rows with 明細区分=2, which need no product lookup. INSERT…SELECT matches columns
            // by position, so the a1…a52 expressions must keep the same order and count (52) as
            // the target column list; the alias names themselves bind nothing.
            sql = "INSERT INTO hamimei ";
            sql = sql + "(データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,行番号,システム売買番号,売買番号,";
            sql = sql + "システム見積番号,見積番号,システム予約番号,予約番号,取引日付,請求日付,取引先番号,取引先名,社員番号,";
            sql = sql + "社員名,商品番号,商品名,単価,単価消費税,数量,小計,小計消費税,税込小計,単位,備考,残数,取引方法,計上フラグ,";
            sql = sql + "その他１,その他２,その他３,その他４,仕入単価,仕入単価消費税,仕入小計,仕入小計消費税,仕入税込小計,税区分,";
            sql = sql + "請求区分,入金区分,入金時伝票番号,入金時システム伝票番号,";
            sql = sql + "消費税固定売上,消費税固定税額,ポイント,";
            sql = sql + "消費税率,消費税固定売上仕,消費税固定税額仕,入力画面)";
            sql = sql + " select";
            // Several source columns land under different target names, for example 伝票行番号→行番号,
            // システム売上番号→システム売買番号, 売上日付→取引日付, 担当番号→社員番号, 合計→小計.
            sql = sql + " データー区分 as a1,伝票区分 as a2,データー作成日時 as a3,データー最終更新日時 as a4,明細区分 as a5,伝票行番号 as a6";
            sql = sql + ",システム売上番号 as a7,売上番号 as a8,システム見積番号 as a9,見積番号 as a10,システム受注番号 as a11,受注番号 as a12";
            // 取引先番号 is taken from kokyaku through the join, not from the temporary table.
            sql = sql + ",売上日付 as a13,請求日付 as a14,kokyaku.顧客番号 as a15,";
            sql = sql + wk_lodbname;
            // 顧客名 is qualified with the temporary table name so the value comes from the copied
            // detail row and not from a joined table.
            sql = sql + "_trnuri.顧客名 as a16,担当番号 as a17,担当名 as a18,商品番号 as a19,商品名 as a20";
            sql = sql + ",単価 as a21,単価消費税 as a22,数量 as a23,合計 as a24,合計消費税 as a25,税込合計 as a26,";
            // 単位 gets an empty string, and the val(0) entries below fill 残数 and the purchase-tax
            // and fixed-tax columns with 0. The loop later recalculates 仕入単価消費税, 仕入小計消費税 and
            // 仕入税込小計.
            sql = sql + "'' as a27";
            sql = sql + ",備考 as a28,";
            sql = sql + "val(0) as a29,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri" + ".販売方法 as a30";
            sql = sql + ",計上フラグ as a31,その他１ as a32,その他２ as a33,その他３ as a34";
            // 単仕入計 and 合仕入計 feed 仕入単価 and 仕入小計, which the loop later uses as the bases of the tax
            // calculation.
            sql = sql + ",その他４ as a35,単仕入計 as a36";
            sql = sql + ",val(0) as a37,合仕入計 as a38,val(0) as a39,val(0) as a40,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri" + ".税区分 as a41,請求区分 as a42,入金区分 as a43,入金時売上伝票番号 as a44";
            sql = sql + ",入金時システム伝票番号 as a45";
            sql = sql + ",消費税固定売上 as a46,消費税固定税額 as a47";
            // 消費税率 starts at 0 and is filled by the UPDATEs and the loop; 入力画面 gets the literal
            // 102 for every row from this method.
            sql = sql + ",ポイント as a48,val(0) as a49,val(0) as a50,val(0) as a51,val(102) as a52";

            sql = sql + " from " + wk_lodbname;
            // An inner join: a detail row whose 顧客システム番号 has no matching kokyaku.システム番号 is not
            // copied.
            sql = sql + "_trnuri,kokyaku where (明細区分=2) and (顧客システム番号=kokyaku.システム番号) and (データー区分=4)";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);


            // Second pass for 明細区分=1 rows. It differs from the first only in taking 商品番号 from
            // syouhin, so such rows are copied only if their 商品番号 also exists in syouhin.
            sql = "INSERT INTO hamimei ";
            sql = sql + "(データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,行番号,システム売買番号,売買番号,";
            sql = sql + "システム見積番号,見積番号,システム予約番号,予約番号,取引日付,請求日付,取引先番号,取引先名,社員番号,";
            sql = sql + "社員名,商品番号,商品名,単価,単価消費税,数量,小計,小計消費税,税込小計,単位,備考,残数,取引方法,計上フラグ,";
            sql = sql + "その他１,その他２,その他３,その他４,仕入単価,仕入単価消費税,仕入小計,仕入小計消費税,仕入税込小計,税区分,";
            sql = sql + "請求区分,入金区分,入金時伝票番号,入金時システム伝票番号,";
            sql = sql + "消費税固定売上,消費税固定税額,ポイント,";
            sql = sql + "消費税率,消費税固定売上仕,消費税固定税額仕,入力画面)";
            sql = sql + " select";
            sql = sql + " データー区分 as a1,伝票区分 as a2,データー作成日時 as a3,データー最終更新日時 as a4,明細区分 as a5,伝票行番号 as a6";
            sql = sql + ",システム売上番号 as a7,売上番号 as a8,システム見積番号 as a9,見積番号 as a10,システム受注番号 as a11,受注番号 as a12";
            sql = sql + ",売上日付 as a13,請求日付 as a14,kokyaku.顧客番号 as a15,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri.顧客名 as a16,担当番号 as a17,担当名 as a18,syouhin.商品番号 as a19,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri.商品名 as a20";
            sql = sql + ",単価 as a21,単価消費税 as a22,数量 as a23,合計 as a24,合計消費税 as a25,税込合計 as a26,";
            sql = sql + "'' as a27";
            sql = sql + ",備考 as a28,";
            sql = sql + "val(0) as a29,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri" + ".販売方法 as a30";
            sql = sql + ",計上フラグ as a31,その他１ as a32,その他２ as a33,その他３ as a34";
            sql = sql + ",その他４ as a35,単仕入計 as a36";
            sql = sql + ",val(0) as a37,合仕入計 as a38,val(0) as a39,val(0) as a40,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri" + ".税区分 as a41,請求区分 as a42,入金区分 as a43,入金時売上伝票番号 as a44";
            sql = sql + ",入金時システム伝票番号 as a45";
            sql = sql + ",消費税固定売上 as a46,消費税固定税額 as a47";
            sql = sql + ",ポイント as a48,val(0) as a49,val(0) as a50,val(0) as a51,val(102) as a52";

            sql = sql + " from ";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri,kokyaku,syouhin where (明細区分=1) and (";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri.商品番号=syouhin.商品番号)";

            sql = sql + " and (顧客システム番号=kokyaku.システム番号) and (データー区分=4)";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            // The temporary copy is no longer needed once both INSERTs have read it.
            sql = "delete * from " + wk_lodbname + "_trnuri";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            sql = "DROP TABLE " + wk_lodbname + "_trnuri";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            // These two UPDATEs touch every hamimei row, not only the rows just inserted: 税区分=1
            // gives 0.00, and any other value gives 0.05.
            sql = "UPDATE hamimei set 消費税率=0.05 where 税区分<>1";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            sql = "UPDATE hamimei set 消費税率=0.00 where 税区分=1";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            // Reopens the migrated rows as an updatable static recordset so each row can be edited
            // in place.
            sql = "select * from hamimei where (データー区分=4)";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            short sw_fz;
            int n = 0;
            int n_max;
            sw_fz = 0;

            n = 0;
            // The static cursor supplies a row count, which is used only for the "n/n_max"
            // progress text.
            n_max = dbrs.RecordCount;

            while (!dbrs.EOF)
            {

                n++;
                lab_msg_data.Text = "受注 " + Convert.ToString(n) + "/" + Convert.ToString(n_max);
                // Lets the label repaint between rows; any other queued UI events also run at this
                // point.
                Application.DoEvents();

                // 税区分 is read through clfun.Val and narrowed to short; only the value 1 takes the
                // zero-tax branch.
                sw_fz = Convert.ToInt16(clfun.Val(dbrs.Fields["税区分"].Value));

                if (sw_fz == 1)
                {

                    // For 税区分=1 both purchase tax columns become 0, so 仕入税込小計 below ends up equal
                    // to 仕入小計.
                    dbrs.Fields["消費税率"].Value = "0.00";

                    dbrs.Fields["仕入単価消費税"].Value = 0;
                    dbrs.Fields["仕入小計消費税"].Value = 0;

                }
                else
                {
                    dbrs.Fields["消費税率"].Value = "0.05";

                    // clfun.消費税計算 is called with rate 0.05 and the base amount, and its result is
                    // read back from the shared field clfun.g_taxatai.c消費税額. Each read must
                    // therefore follow its own call before the next call overwrites it.
                    clfun.消費税計算(0.05m, Convert.ToDecimal(clfun.Val(dbrs.Fields["仕入単価"].Value)), 0, 0, 0, 0, 0, 0);
                    dbrs.Fields["仕入単価消費税"].Value = Convert.ToDouble(clfun.g_taxatai.c消費税額);
                    clfun.消費税計算(0.05m, Convert.ToDecimal(clfun.Val(dbrs.Fields["仕入小計"].Value)), 0, 0, 0, 0, 0, 0);
                    dbrs.Fields["仕入小計消費税"].Value = Convert.ToDouble(clfun.g_taxatai.c消費税額);

                }

                // Tax-included purchase subtotal = 仕入小計 + 仕入小計消費税; if 仕入小計 is 1000 and the helper
                // left 50, the field becomes 1050.
                dbrs.Fields["仕入税込小計"].Value = Convert.ToDouble(clfun.Val(dbrs.Fields["仕入小計"].Value)) + Convert.ToDouble(clfun.Val(dbrs.Fields["仕入小計消費税"].Value));

                // Update with a field name and value assigns 消費税率 as a number and saves every
                // other field change made to this row above.
                dbrs.Update("消費税率", Convert.ToDouble(dbrs.Fields["消費税率"].Value));

                dbrs.MoveNext();

            }

            // The recordset is closed before the connection that owns it.
            dbrs.Close();

            dbcon.Close();


        }

        /// <summary>
        /// Same steps as データー移行_明細_受注, with different source and target. The source is the external
        /// "kaimei" table, the target is urimei, and rows are selected by データー区分 11 or 12.
        /// Suppliers are resolved through siiresaki instead of kokyaku.
        /// </summary>
        private void データー移行_明細_仕入()
        {
            string wk_dbname;
            string wk_lodbname;

            short sw_fz;

            ADODB.Connection dbcon = new ADODB.ConnectionClass();
            ADODB.Recordset dbrs;
            dbrs = new ADODB.RecordsetClass();

            //ローカル -------------------------------------
            wk_lodbname = "kaimei";
            wk_dbname = clfun.g_kihon.lopath + "\\comdata\\data\\uridata.mdb";
            dbcon.Open(clfun.f_dbpro("uridata"), "", "", 0);

            string sql = "";
            try
            {
                sql = "delete * from " + wk_lodbname + "_trnuri";
                dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                sql = "DROP TABLE " + wk_lodbname + "_trnuri";
                dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            }
            catch
            {
            }

            // Builds the local copy kaimei_trnuri; it must be created before the two INSERTs below
            // that read it.
            sql = "select * INTO " + wk_lodbname + "_trnuri from [" + wk_dbname + ";pwd=DB_PASSWORD_PLACEHOLDER].[" + wk_lodbname + "]";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            sql = "INSERT INTO urimei ";
            sql = sql + "(データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,行番号,システム売買番号,売買番号,";
            sql = sql + "システム見積番号,見積番号,システム予約番号,予約番号,取引日付,請求日付,取引先番号,取引先名,社員番号,";
            sql = sql + "社員名,商品番号,商品名,単価,単価消費税,数量,小計,小計消費税,税込小計,単位,備考,残数,取引方法,計上フラグ,";
            sql = sql + "その他１,その他２,その他３,その他４,仕入単価,仕入単価消費税,仕入小計,仕入小計消費税,仕入税込小計,税区分,";
            sql = sql + "請求区分,入金区分,入金時伝票番号,入金時システム伝票番号,";
            sql = sql + "消費税固定売上,消費税固定税額,ポイント,";
            sql = sql + "消費税率,消費税固定売上仕,消費税固定税額仕,入力画面)";
            sql = sql + " select";
            sql = sql + " データー区分 as a1,伝票区分 as a2,データー作成日時 as a3,データー最終更新日時 as a4,明細区分 as a5,伝票行番号 as a6";
            // システム買掛番号 and 買掛番号 fill システム売買番号 and 売買番号, and 仕入日付 fills 取引日付.
            sql = sql + ",システム買掛番号 as a7,買掛番号 as a8,システム見積番号 as a9,見積番号 as a10,システム受注番号 as a11,受注番号 as a12";
            sql = sql + ",仕入日付 as a13,請求日付 as a14,siiresaki.仕入先番号 as a15,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri.仕入先名 as a16,担当番号 as a17,担当名 as a18,商品番号 as a19,商品名 as a20";
            sql = sql + ",単価 as a21,単価消費税 as a22,数量 as a23,合計 as a24,合計消費税 as a25,税込合計 as a26,";
            sql = sql + "'' as a27";
            sql = sql + ",備考 as a28,";
            sql = sql + "val(0) as a29,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri" + ".販売方法 as a30";
            sql = sql + ",計上フラグ as a31,その他１ as a32,その他２ as a33,その他３ as a34";
            sql = sql + ",その他４ as a35,単仕入計 as a36";
            sql = sql + ",val(0) as a37,合仕入計 as a38,val(0) as a39,val(0) as a40,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri" + ".税区分 as a41,請求区分 as a42,入金区分 as a43,入金時売上伝票番号 as a44";
            sql = sql + ",入金時システム伝票番号 as a45";
            sql = sql + ",消費税固定売上 as a46,消費税固定税額 as a47";
            // Unlike the 受注 pass, ポイント is set to 0 here, and 入力画面 gets the literal 101.
            sql = sql + ",val(0) as a48,val(0) as a49,val(0) as a50,val(0) as a51,val(101) as a52";

            sql = sql + " from " + wk_lodbname;
            // Only rows whose 仕入先システム番号 matches a siiresaki.システム番号 are copied.
            sql = sql + "_trnuri,siiresaki where (明細区分=2) and (仕入先システム番号=siiresaki.システム番号) and (データー区分=11 or データー区分=12)";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);


            sql = "INSERT INTO urimei ";
            sql = sql + "(データー区分,伝票区分,データー作成日時,データー最終更新日時,明細区分,行番号,システム売買番号,売買番号,";
            sql = sql + "システム見積番号,見積番号,システム予約番号,予約番号,取引日付,請求日付,取引先番号,取引先名,社員番号,";
            sql = sql + "社員名,商品番号,商品名,単価,単価消費税,数量,小計,小計消費税,税込小計,単位,備考,残数,取引方法,計上フラグ,";
            sql = sql + "その他１,その他２,その他３,その他４,仕入単価,仕入単価消費税,仕入小計,仕入小計消費税,仕入税込小計,税区分,";
            sql = sql + "請求区分,入金区分,入金時伝票番号,入金時システム伝票番号,";
            sql = sql + "消費税固定売上,消費税固定税額,ポイント,";
            sql = sql + "消費税率,消費税固定売上仕,消費税固定税額仕,入力画面)";
            sql = sql + " select";
            sql = sql + " データー区分 as a1,伝票区分 as a2,データー作成日時 as a3,データー最終更新日時 as a4,明細区分 as a5,伝票行番号 as a6";
            sql = sql + ",システム買掛番号 as a7,買掛番号 as a8,システム見積番号 as a9,見積番号 as a10,システム受注番号 as a11,受注番号 as a12";
            sql = sql + ",仕入日付 as a13,請求日付 as a14,siiresaki.仕入先番号 as a15,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri.仕入先名 as a16,担当番号 as a17,担当名 as a18,syouhin.商品番号 as a19,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri.商品名 as a20";
            sql = sql + ",単価 as a21,単価消費税 as a22,数量 as a23,合計 as a24,合計消費税 as a25,税込合計 as a26,";
            sql = sql + "'' as a27";
            sql = sql + ",備考 as a28,";
            sql = sql + "val(0) as a29,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri" + ".販売方法 as a30";
            sql = sql + ",計上フラグ as a31,その他１ as a32,その他２ as a33,その他３ as a34";
            sql = sql + ",その他４ as a35,単仕入計 as a36";
            sql = sql + ",val(0) as a37,合仕入計 as a38,val(0) as a39,val(0) as a40,";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri" + ".税区分 as a41,請求区分 as a42,入金区分 as a43,入金時売上伝票番号 as a44";
            sql = sql + ",入金時システム伝票番号 as a45";
            sql = sql + ",消費税固定売上 as a46,消費税固定税額 as a47";
            sql = sql + ",val(0) as a48,val(0) as a49,val(0) as a50,val(0) as a51,val(101) as a52";

            sql = sql + " from ";
            sql = sql + wk_lodbname;
            // For 明細区分=1 rows, 商品番号 must also match a syouhin row, or the line is not copied.
            sql = sql + "_trnuri,siiresaki,syouhin where (明細区分=1) and (";
            sql = sql + wk_lodbname;
            sql = sql + "_trnuri.商品番号=syouhin.商品番号)";

            sql = sql + " and (仕入先システム番号=siiresaki.システム番号) and (データー区分=11 or データー区分=12)";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            sql = "delete * from " + wk_lodbname + "_trnuri";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            sql = "DROP TABLE " + wk_lodbname + "_trnuri";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);



            // As in the 受注 pass, these UPDATEs apply to all urimei rows regardless of データー区分.
            sql = "UPDATE urimei set 消費税率=0.05 where 税区分<>1";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            sql = "UPDATE urimei set 消費税率=0.00 where 税区分=1";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);



            // The loop below repeats the per-row tax work of the 受注 pass on the rows with データー区分
            // 11 or 12; only the progress label differs.
            sql = "select * from urimei where (データー区分=11 or データー区分=12)";
            dbrs.Open(sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            sw_fz = 0;
            int n = 0;
            int n_max = 0;

            n = 0;
            n_max = dbrs.RecordCount;

            while (!dbrs.EOF)
            {

                n++;
                lab_msg_data.Text = "仕入 " + Convert.ToString(n) + "/" + Convert.ToString(n_max);
                Application.DoEvents();

                sw_fz = Convert.ToInt16(clfun.Val(dbrs.Fields["税区分"].Value));

                if (sw_fz == 1)
                {

                    dbrs.Fields["消費税率"].Value = "0.00";

                    dbrs.Fields["仕入単価消費税"].Value = 0;
                    dbrs.Fields["仕入小計消費税"].Value = 0;

                }
                else
                {
                    dbrs.Fields["消費税率"].Value = "0.05";

                    // The two helper calls each overwrite clfun.g_taxatai.c消費税額, so each result is
                    // stored before the next call.
                    clfun.消費税計算(0.05m, Convert.ToDecimal(clfun.Val(dbrs.Fields["仕入単価"].Value)), 0, 0, 0, 0, 0, 0);
                    dbrs.Fields["仕入単価消費税"].Value = Convert.ToDouble(clfun.g_taxatai.c消費税額);

                    clfun.消費税計算(0.05m, Convert.ToDecimal(clfun.Val(dbrs.Fields["仕入小計"].Value)), 0, 0, 0, 0, 0, 0);
                    dbrs.Fields["仕入小計消費税"].Value = Convert.ToDouble(clfun.g_taxatai.c消費税額);

                }

                // Example: 仕入小計 800 with 税区分=1 gives 仕入小計消費税 0 and 仕入税込小計 800.
                dbrs.Fields["仕入税込小計"].Value = Convert.ToDouble(clfun.Val(dbrs.Fields["仕入小計"].Value)) + Convert.ToDouble(clfun.Val(dbrs.Fields["仕入小計消費税"].Value));

                dbrs.Update("消費税率", Convert.ToDouble(dbrs.Fields["消費税率"].Value));

                dbrs.MoveNext();

            }

            dbrs.Close();

            dbcon.Close();


        }

        /// <summary>
        /// Reads zaimei rows with データー区分 6 to 10 through the "ouridata" connection and adds them to
        /// zaimei through the "uridata" connection. Rows are added one by one to the staging table
        /// zaimei_trn and appended to zaimei in batches of 100. 商品番号 is re-resolved through syouhin
        /// where possible.
        /// </summary>
        private void データー移行_明細_在庫()
        {



            string wc_db = "zaimei";
            string wc_odb = "zaimei";
            string wc_ldb = "zaimei_trn";
            string wc_msg = "在庫";

            // l_cnt counts rows in the current batch and is reset to 0 after each flush; cnt
            // counts all rows for the progress text.
            int l_cnt = 0;
            int cnt=0;


            ADODB.Connection dbcon = new ADODB.ConnectionClass();
            ADODB.Recordset dbrs_uri = new ADODB.RecordsetClass();
            ADODB.Recordset dbrs_fld = new ADODB.RecordsetClass();
            ADODB.Recordset dbrs_sho = new ADODB.RecordsetClass();

            ADODB.Connection ocon = new ADODB.ConnectionClass();
            ADODB.Recordset rs = new ADODB.RecordsetClass();

            string wk_dbpath = Convert.ToString(clfun.f_dbpro("uridata"));
            string wk_odbpath = Convert.ToString(clfun.f_dbpro("ouridata"));

            dbcon.Open(wk_dbpath, "", "", 0);
            string c_sql = "";

            // Empties the staging table so rows left from an earlier run are not copied into
            // zaimei.
            c_sql = "delete from " + wc_ldb;
            rs.Open(c_sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            ocon.Open(wk_odbpath, "", "", 0);
            // Client-side static cursor on the source, so RecordCount gives the total used in the
            // progress text.
            dbrs_fld.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            dbrs_fld.Open("select * from " + wc_db + " where データー区分>=6 and データー区分<=10", ocon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            // Read-only lookup of システム番号→商品番号, opened once and filtered again for each source row.
            dbrs_sho.Open("select システム番号,商品番号 from syouhin ", ocon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            int rec_max = dbrs_fld.RecordCount;
            while (!dbrs_fld.EOF)
            {
                // The staging recordset is opened at the start of each batch, because it was
                // closed at the previous flush.
                if (l_cnt == 0)
                {
                    dbrs_uri.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                    dbrs_uri.Open(wc_ldb, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
                }
                dbrs_uri.AddNew("データー区分", Convert.ToInt16(clfun.Val(dbrs_fld.Fields["データー区分"].Value)));
                dbrs_uri.Fields["データー区分"].Value = Convert.ToInt16(clfun.Val(dbrs_fld.Fields["データー区分"].Value));
                dbrs_uri.Fields["伝票区分"].Value = Convert.ToInt16(clfun.Val(dbrs_fld.Fields["伝票区分"].Value));
                dbrs_uri.Fields["データー作成日時"].Value = Convert.ToString(dbrs_fld.Fields["データー作成日時"].Value).Trim();
                dbrs_uri.Fields["データー最終更新日時"].Value = Convert.ToString(dbrs_fld.Fields["データー最終更新日時"].Value).Trim();

                // システム在庫番号 becomes 在庫伝票番号, and 入庫日 is stored as an integer in 処理日付.
                dbrs_uri.Fields["在庫伝票番号"].Value = Convert.ToInt64(clfun.Val(dbrs_fld.Fields["システム在庫番号"].Value));
                dbrs_uri.Fields["行番号"].Value = Convert.ToInt16(clfun.Val(dbrs_fld.Fields["伝票行番号"].Value));
                dbrs_uri.Fields["処理日付"].Value = Convert.ToInt64(clfun.Val(dbrs_fld.Fields["入庫日"].Value));
                // Every migrated row gets the fixed employee number "1" and name "社員1".
                dbrs_uri.Fields["社員番号"].Value = "1";
                dbrs_uri.Fields["社員名"].Value = "社員1";
                // The lookup is tried only when syouhin returned rows; otherwise the source row's
                // own 商品番号 is kept.
                if (!(dbrs_sho.EOF))
                {
                    dbrs_sho.MoveFirst();
                    // Filters the lookup to the source row's システム商品番号. If a match exists, its 商品番号
                    // is used; if none, the source's 商品番号 is used.
                    dbrs_sho.Filter = "システム番号=" + Convert.ToString(dbrs_fld.Fields["システム商品番号"].Value).Trim();
                    if (!(dbrs_sho.EOF))
                    {
                        dbrs_uri.Fields["商品番号"].Value = Convert.ToString(dbrs_sho.Fields["商品番号"].Value).Trim();
                    }
                    else
                    {
                        dbrs_uri.Fields["商品番号"].Value = Convert.ToString(dbrs_fld.Fields["商品番号"].Value).Trim();
                    }
                    // The filter is cleared so the EOF test on the next row sees the whole lookup
                    // set again and not the previous match.
                    dbrs_sho.Filter = "";
                }
                else
                {
                    dbrs_uri.Fields["商品番号"].Value = Convert.ToString(dbrs_fld.Fields["商品番号"].Value).Trim();
                }
                dbrs_uri.Fields["商品名"].Value = Convert.ToString(dbrs_fld.Fields["商品名"].Value).Trim();
                dbrs_uri.Fields["数量"].Value = Convert.ToDouble(clfun.Val(dbrs_fld.Fields["数量"].Value));
                dbrs_uri.Fields["金額"].Value = Convert.ToDouble(clfun.Val(dbrs_fld.Fields["仕入単価"].Value));
                // 合計 is 数量 × 金額, and 金額 holds the source 仕入単価; for example 3 × 200 gives 600.
                dbrs_uri.Fields["合計"].Value = Convert.ToDouble(clfun.Val(dbrs_uri.Fields["数量"].Value)) * Convert.ToDouble(clfun.Val(dbrs_uri.Fields["金額"].Value));

                // Padding to 10 first keeps Substring(0, 10) from throwing on shorter text. For
                // example, "ABCDEFGHIJKL" becomes "ABCDEFGHIJ" and "AB" stays "AB".
                dbrs_uri.Fields["備考"].Value = Convert.ToString(dbrs_fld.Fields["備考"].Value).PadRight(10, ' ').Substring(0, 10).Trim();

                // Saves the new row together with all field values assigned above.
                dbrs_uri.Update("データー区分", Convert.ToInt16(clfun.Val(dbrs_fld.Fields["データー区分"].Value)));

                l_cnt = l_cnt + 1;
                cnt = cnt + 1;
                lab_msg_data.Text = String.Concat(wc_msg, "：", Convert.ToString(cnt), "/", Convert.ToString(rec_max), " 件");
                Application.DoEvents();
                // At 100 staged rows the staging recordset is closed, its rows are appended to
                // zaimei, and it is emptied. With 250 source rows, this flushes at rows 100 and
                // 200, and the final step below moves the last 50.
                if (l_cnt == 100)
                {
                    dbrs_uri.Close();
                    // SELECT * relies on zaimei_trn having the same columns in the same order as
                    // zaimei.
                    c_sql = "INSERT INTO " + wc_odb + " select * FROM " + wc_ldb;
                    rs.Open(c_sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
                    c_sql = "delete from " + wc_ldb;
                    rs.Open(c_sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
                    l_cnt = 0;
                }
                dbrs_fld.MoveNext();
            }
            // The staging recordset is open only if the last batch is partial; after an exact
            // multiple of 100, or with no source rows, it is already closed.
            if (l_cnt != 0)
            {
                dbrs_uri.Close();
            }
            // Final flush of any remainder; when nothing is staged, it inserts no rows.
            c_sql = "INSERT INTO " + wc_odb + " select * FROM " + wc_ldb;
            rs.Open(c_sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            c_sql = "delete from " + wc_ldb;
            rs.Open(c_sql, dbcon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            l_cnt = 0;

            // Lookup and source recordsets are closed before their connection ocon, and the
            // staging connection is closed last.
            dbrs_sho.Close();
            dbrs_fld.Close();
            ocon.Close();
            dbcon.Close();
        }

    }
}
