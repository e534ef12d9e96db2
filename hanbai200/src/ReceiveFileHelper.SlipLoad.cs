/*
 * Loads one stored voucher from the "uridata" database into shared state on clfun. Its top row
 * goes into clfun.g_den_top, and its other rows go into the parallel arrays of
 * clfun.VoucherDetails, one index per row. 伝票呼出処理 picks the table and key column from the data
 * division, clears both stores, reads the sorted rows and calls 伝票サブ明細呼出 for the top row.
 * 伝票明細初期値設定 then works on the same state: on the top row when given -1, or on one detail index
 * otherwise, normalising blank voucher-number strings. Neither method returns a value; callers
 * read the results from clfun.
 */
using System;
using System.Windows.Forms;

// ADO
using ADODB;

namespace hanbai200
{
    partial class ReceiveFileHelper
    {

        // '************************************************************
        // '
        // '    プロシージャ概要：　伝票呼出処理
        // '    プロシージャ説明：　渡された伝票番号から各社システムデーターベースの
        // '                        売上データを検索し伝票変数にセットする
        // '    返　　値　　　　：　なし
        // '    オプション　　　：　データー区分　　　=　10 ( int )
        // '                        システム番号　　　=  0  ( long )
        // '    補　　　足　　　：　なし
        // '
        // '************************************************************
        public static void 伝票呼出処理(int get_denkubun, long get_denno)
        {

            // A system number of 0 returns at once, so no query runs and neither g_den_top nor
            // VoucherDetails is touched or cleared.
            if ((get_denno == 0))
            {
                return;
            }
            // denno becomes the key column and ure the table name once the switch below sets them.
            // Both start empty, and a division with no case (for example 13 or 0) leaves them
            // empty when the query string is built.
            string denno = "";
            string ure = "";
            string a_wh;
            ADODB.Connection a_cn;
            ADODB.Recordset a_rs;

            // a_ss1 to a_ss3 hold the SELECT, WHERE and ORDER BY pieces, and a_ss4 holds the
            // joined statement sent to the recordset.
            string a_ss1;
            string a_ss2;
            string a_ss3;
            string a_ss4;

            int cnt = 0;
            // The switch tests this copy, while the WHERE clause uses get_denkubun; the two always
            // hold the same value, since neither is reassigned.
            int get_kubun = get_denkubun;

            // Divisions 1, 2, 3, 11, 12 and 20 read table urimei keyed by システム売買番号. Divisions 4
            // and 14 read hamimei keyed by システム予約番号. Division 5 reads hamimei keyed by システム見積番号.
            // Divisions 6 to 10 run no query at all.
            switch (get_kubun)
            {
                case 1:

                    denno = "システム売買番号";
                    ure = "urimei";

                    break;

                case 2:

                    denno = "システム売買番号";
                    ure = "urimei";

                    break;

                case 3:

                    denno = "システム売買番号";
                    ure = "urimei";

                    break;

                case 4:

                    denno = "システム予約番号";
                    ure = "hamimei";

                    break;

                case 5:

                    denno = "システム見積番号";
                    ure = "hamimei";

                    break;

                case 6:

                    // Divisions 6 to 10 only store the number as text in 存在フラグ (e.g. 456 becomes
                    // "456") and return before the clear routines run. The rest of g_den_top and
                    // VoucherDetails keeps whatever it held before.
                    clfun.g_den_top.存在フラグ = Convert.ToString(get_denno);

                    return;

                case 7:

                    clfun.g_den_top.存在フラグ = Convert.ToString(get_denno);

                    return;

                case 8:

                    clfun.g_den_top.存在フラグ = Convert.ToString(get_denno);

                    return;

                case 9:

                    clfun.g_den_top.存在フラグ = Convert.ToString(get_denno);

                    return;

                case 10:

                    clfun.g_den_top.存在フラグ = Convert.ToString(get_denno);

                    return;

                case 11:

                    denno = "システム売買番号";
                    ure = "urimei";

                    break;

                case 12:

                    denno = "システム売買番号";
                    ure = "urimei";

                    break;

                case 14:

                    denno = "システム予約番号";
                    ure = "hamimei";

                    break;

                case 20:

                    denno = "システム売買番号";
                    ure = "urimei";

                    break;
            }

            // Both numbers are written into the SQL as decimal text. For division 1 and number 123
            // this gives " (データー区分=1) and (システム売買番号=123)".
            a_wh = " (データー区分=" + Convert.ToString(get_denkubun) + ") and (" + denno + "=" + Convert.ToString(get_denno) + ")";

            a_cn = new ADODB.Connection();

            a_rs = new ADODB.Recordset();

            a_ss1 = "select * from " + ure;
            a_ss2 = " where " + a_wh;
            // Rows arrive with the larger 明細区分 first and, within one 明細区分, by ascending 行番号. That
            // order decides which VoucherDetails index each detail row receives.
            a_ss3 = " ORDER by  明細区分 desc,行番号 asc";
            // For the example above the joined statement is "select * from urimei where
            // (データー区分=1) and (システム売買番号=123) ORDER by  明細区分 desc,行番号 asc".
            a_ss4 = a_ss1 + a_ss2 + a_ss3;

            // The connection string comes from clfun.f_dbpro for the "uridata" key. User name and
            // password are passed empty, so any credentials must already be part of that string.
            a_cn.Open(clfun.f_dbpro("uridata"), "", "", 0);

            // A client-side cursor is set before Open, and the recordset opens static and
            // read-only. Rows are only read here, and nothing is written back through this
            // recordset.
            a_rs.CursorLocation = CursorLocationEnum.adUseClient;
            a_rs.Open(a_ss4, a_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // Clearing runs after the query has opened and before any row is copied. This keeps
            // values from an earlier voucher from carrying over, including detail slots past this
            // voucher's last row.
            伝票トップ行変数クリア処理();

            伝票明細行変数クリア処理();

            // cnt is the next free VoucherDetails index, and it ends as the number of detail rows
            // copied.
            cnt = 0;

            // An empty result skips the loop, leaving both stores as the clear routines left them
            // and cnt at 0.
            while ((a_rs.EOF == false))
            {
                // Rows with 明細区分 2 are the top row and go into g_den_top; every other value is
                // handled as a detail row. This test converts the raw field directly, without
                // passing it through clfun.Val.
                if ((Convert.ToInt16(a_rs.Fields["明細区分"].Value) == 2))
                {
                    // Numeric fields pass through clfun.Val before Convert. Text fields use
                    // Convert.ToString, which turns a database null into an empty string.
                    clfun.g_den_top.データー区分 = Convert.ToInt16(clfun.Val(a_rs.Fields["データー区分"].Value));

                    clfun.g_den_top.伝票区分 = Convert.ToInt16(clfun.Val(a_rs.Fields["伝票区分"].Value));

                    clfun.g_den_top.データー作成日時 = Convert.ToString(a_rs.Fields["データー作成日時"].Value);

                    clfun.g_den_top.データー最終更新日時 = Convert.ToString(a_rs.Fields["データー最終更新日時"].Value);

                    clfun.g_den_top.明細区分 = Convert.ToInt16(clfun.Val(a_rs.Fields["明細区分"].Value));

                    clfun.g_den_top.行番号 = Convert.ToInt16(clfun.Val(a_rs.Fields["行番号"].Value));

                    clfun.g_den_top.システム売買番号 = Convert.ToInt64(clfun.Val(a_rs.Fields["システム売買番号"].Value));

                    clfun.g_den_top.売買番号 = Convert.ToString(a_rs.Fields["売買番号"].Value);

                    clfun.g_den_top.システム見積番号 = Convert.ToInt64(clfun.Val(a_rs.Fields["システム見積番号"].Value));

                    clfun.g_den_top.見積番号 = Convert.ToString(a_rs.Fields["見積番号"].Value);

                    clfun.g_den_top.システム予約番号 = Convert.ToInt64(clfun.Val(a_rs.Fields["システム予約番号"].Value));

                    clfun.g_den_top.予約番号 = Convert.ToString(a_rs.Fields["予約番号"].Value);

                    clfun.g_den_top.取引日付 = Convert.ToInt64(clfun.Val(a_rs.Fields["取引日付"].Value));

                    clfun.g_den_top.請求日付 = Convert.ToInt64(clfun.Val(a_rs.Fields["請求日付"].Value));

                    clfun.g_den_top.取引先番号 = Convert.ToString(a_rs.Fields["取引先番号"].Value);

                    clfun.g_den_top.取引先名 = Convert.ToString(a_rs.Fields["取引先名"].Value);

                    clfun.g_den_top.社員番号 = Convert.ToString(a_rs.Fields["社員番号"].Value);

                    clfun.g_den_top.社員名 = Convert.ToString(a_rs.Fields["社員名"].Value);

                    clfun.g_den_top.商品番号 = Convert.ToString(a_rs.Fields["商品番号"].Value);

                    clfun.g_den_top.商品名 = Convert.ToString(a_rs.Fields["商品名"].Value);

                    clfun.g_den_top.単価 = Convert.ToDecimal(clfun.Val(a_rs.Fields["単価"].Value));

                    clfun.g_den_top.単価消費税 = Convert.ToDecimal(clfun.Val(a_rs.Fields["単価消費税"].Value));

                    clfun.g_den_top.数量 = Convert.ToDecimal(clfun.Val(a_rs.Fields["数量"].Value));

                    clfun.g_den_top.小計 = Convert.ToDecimal(clfun.Val(a_rs.Fields["小計"].Value));

                    clfun.g_den_top.小計消費税 = Convert.ToDecimal(clfun.Val(a_rs.Fields["小計消費税"].Value));

                    clfun.g_den_top.税込小計 = Convert.ToDecimal(clfun.Val(a_rs.Fields["税込小計"].Value));

                    clfun.g_den_top.単位 = Convert.ToString(a_rs.Fields["単位"].Value);

                    clfun.g_den_top.備考 = Convert.ToString(a_rs.Fields["備考"].Value);

                    clfun.g_den_top.残数 = Convert.ToDecimal(clfun.Val(a_rs.Fields["残数"].Value));

                    clfun.g_den_top.取引方法 = Convert.ToInt16(clfun.Val(a_rs.Fields["取引方法"].Value));

                    clfun.g_den_top.計上フラグ = Convert.ToInt16(clfun.Val(a_rs.Fields["計上フラグ"].Value));

                    clfun.g_den_top.その他１ = Convert.ToString(a_rs.Fields["その他１"].Value);

                    clfun.g_den_top.その他２ = Convert.ToString(a_rs.Fields["その他２"].Value);

                    clfun.g_den_top.その他３ = Convert.ToString(a_rs.Fields["その他３"].Value);

                    clfun.g_den_top.その他４ = Convert.ToString(a_rs.Fields["その他４"].Value);

                    clfun.g_den_top.仕入単価 = Convert.ToDecimal(clfun.Val(a_rs.Fields["仕入単価"].Value));

                    clfun.g_den_top.仕入単価消費税 = Convert.ToDecimal(clfun.Val(a_rs.Fields["仕入単価消費税"].Value));

                    clfun.g_den_top.仕入小計 = Convert.ToDecimal(clfun.Val(a_rs.Fields["仕入小計"].Value));

                    clfun.g_den_top.仕入小計消費税 = Convert.ToDecimal(clfun.Val(a_rs.Fields["仕入小計消費税"].Value));

                    clfun.g_den_top.仕入税込小計 = Convert.ToDecimal(clfun.Val(a_rs.Fields["仕入税込小計"].Value));

                    clfun.g_den_top.税区分 = Convert.ToInt16(clfun.Val(a_rs.Fields["税区分"].Value));

                    clfun.g_den_top.請求区分 = Convert.ToInt64(clfun.Val(a_rs.Fields["請求区分"].Value));

                    clfun.g_den_top.入金区分 = Convert.ToInt64(clfun.Val(a_rs.Fields["入金区分"].Value));

                    clfun.g_den_top.入金時伝票番号 = Convert.ToString(a_rs.Fields["入金時伝票番号"].Value);

                    clfun.g_den_top.入金時システム伝票番号 = Convert.ToInt64(clfun.Val(a_rs.Fields["入金時システム伝票番号"].Value));

                    clfun.g_den_top.消費税固定売上 = Convert.ToDecimal(clfun.Val(a_rs.Fields["消費税固定売上"].Value));

                    clfun.g_den_top.消費税固定税額 = Convert.ToDecimal(clfun.Val(a_rs.Fields["消費税固定税額"].Value));

                    clfun.g_den_top.ポイント = Convert.ToInt64(clfun.Val(a_rs.Fields["ポイント"].Value));

                    clfun.g_den_top.消費税固定売上仕 = Convert.ToDecimal(clfun.Val(a_rs.Fields["消費税率"].Value));

                    clfun.g_den_top.消費税固定売上仕 = Convert.ToDecimal(clfun.Val(a_rs.Fields["消費税固定売上仕"].Value));

                    clfun.g_den_top.消費税固定税額仕 = Convert.ToDecimal(clfun.Val(a_rs.Fields["消費税固定税額仕"].Value));

                    clfun.g_den_top.入力画面 = Convert.ToInt16(clfun.Val(a_rs.Fields["入力画面"].Value));

                    clfun.g_den_top.受注数初期 = Convert.ToDecimal(clfun.Val(a_rs.Fields["受注数初期"].Value));

                    clfun.g_den_top.キーコード = Convert.ToString(a_rs.Fields["キーコード"].Value);

                    clfun.g_den_top.セット商品メイン番号 = Convert.ToString(a_rs.Fields["セット商品メイン番号"].Value);

                    clfun.g_den_top.セット商品数量 = Convert.ToDecimal(clfun.Val(a_rs.Fields["セット商品数量"].Value));

                    clfun.g_den_top.POS預かり金 = Convert.ToDecimal(clfun.Val(a_rs.Fields["POS預かり金"].Value));

                    clfun.g_den_top.入力端末 = Convert.ToString(a_rs.Fields["入力端末"].Value);

                    // This is called after all top fields are set, so it receives the division and
                    // the three system numbers just read from this row. If several rows have 明細区分
                    // 2, each one overwrites g_den_top and triggers its own call.
                    伝票サブ明細呼出(clfun.g_den_top.データー区分, clfun.g_den_top.システム売買番号, clfun.g_den_top.システム見積番号, clfun.g_den_top.システム予約番号);
                }
                else
                {
                    // Each detail field goes into slot cnt of its own array, so one index across
                    // all VoucherDetails arrays describes one row. Nothing here checks cnt against
                    // the arrays' length, so they must hold at least as many slots as the voucher
                    // has detail rows.
                    clfun.VoucherDetails.データー区分[cnt] = Convert.ToInt16(clfun.Val(a_rs.Fields["データー区分"].Value));

                    clfun.VoucherDetails.伝票区分[cnt] = Convert.ToInt16(clfun.Val(a_rs.Fields["伝票区分"].Value));

                    clfun.VoucherDetails.データー作成日時[cnt] = Convert.ToString(a_rs.Fields["データー作成日時"].Value);

                    clfun.VoucherDetails.データー最終更新日時[cnt] = Convert.ToString(a_rs.Fields["データー最終更新日時"].Value);

                    clfun.VoucherDetails.明細区分[cnt] = Convert.ToInt16(clfun.Val(a_rs.Fields["明細区分"].Value));

                    clfun.VoucherDetails.行番号[cnt] = Convert.ToInt16(clfun.Val(a_rs.Fields["行番号"].Value));

                    clfun.VoucherDetails.システム売買番号[cnt] = Convert.ToInt64(clfun.Val(a_rs.Fields["システム売買番号"].Value));

                    clfun.VoucherDetails.売買番号[cnt] = Convert.ToString(a_rs.Fields["売買番号"].Value);

                    clfun.VoucherDetails.システム見積番号[cnt] = Convert.ToInt64(clfun.Val(a_rs.Fields["システム見積番号"].Value));

                    clfun.VoucherDetails.見積番号[cnt] = Convert.ToString(a_rs.Fields["見積番号"].Value);

                    clfun.VoucherDetails.システム予約番号[cnt] = Convert.ToInt64(clfun.Val(a_rs.Fields["システム予約番号"].Value));

                    clfun.VoucherDetails.予約番号[cnt] = Convert.ToString(a_rs.Fields["予約番号"].Value);

                    clfun.VoucherDetails.取引日付[cnt] = Convert.ToInt64(clfun.Val(a_rs.Fields["取引日付"].Value));

                    clfun.VoucherDetails.請求日付[cnt] = Convert.ToInt64(clfun.Val(a_rs.Fields["請求日付"].Value));

                    clfun.VoucherDetails.取引先番号[cnt] = Convert.ToString(a_rs.Fields["取引先番号"].Value);

                    clfun.VoucherDetails.取引先名[cnt] = Convert.ToString(a_rs.Fields["取引先名"].Value);

                    clfun.VoucherDetails.社員番号[cnt] = Convert.ToString(a_rs.Fields["社員番号"].Value);

                    clfun.VoucherDetails.社員名[cnt] = Convert.ToString(a_rs.Fields["社員名"].Value);

                    clfun.VoucherDetails.商品番号[cnt] = Convert.ToString(a_rs.Fields["商品番号"].Value);

                    clfun.VoucherDetails.商品名[cnt] = Convert.ToString(a_rs.Fields["商品名"].Value);

                    clfun.VoucherDetails.単価[cnt] = Convert.ToDecimal(a_rs.Fields["単価"].Value);

                    clfun.VoucherDetails.単価消費税[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["単価消費税"].Value));

                    clfun.VoucherDetails.数量[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["数量"].Value));

                    clfun.VoucherDetails.小計[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["小計"].Value));

                    clfun.VoucherDetails.小計消費税[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["小計消費税"].Value));

                    clfun.VoucherDetails.税込小計[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["税込小計"].Value));

                    clfun.VoucherDetails.単位[cnt] = Convert.ToString(a_rs.Fields["単位"].Value);

                    clfun.VoucherDetails.備考[cnt] = Convert.ToString(a_rs.Fields["備考"].Value);

                    clfun.VoucherDetails.残数[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["残数"].Value));

                    clfun.VoucherDetails.取引方法[cnt] = Convert.ToInt16(clfun.Val(a_rs.Fields["取引方法"].Value));

                    clfun.VoucherDetails.計上フラグ[cnt] = Convert.ToInt16(clfun.Val(a_rs.Fields["計上フラグ"].Value));

                    clfun.VoucherDetails.その他１[cnt] = Convert.ToString(a_rs.Fields["その他１"].Value);

                    clfun.VoucherDetails.その他２[cnt] = Convert.ToString(a_rs.Fields["その他２"].Value);

                    clfun.VoucherDetails.その他３[cnt] = Convert.ToString(a_rs.Fields["その他３"].Value);

                    clfun.VoucherDetails.その他４[cnt] = Convert.ToString(a_rs.Fields["その他４"].Value);

                    clfun.VoucherDetails.仕入単価[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["仕入単価"].Value));

                    clfun.VoucherDetails.仕入単価消費税[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["仕入単価消費税"].Value));

                    clfun.VoucherDetails.仕入小計[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["仕入小計"].Value));

                    clfun.VoucherDetails.仕入小計消費税[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["仕入小計消費税"].Value));

                    clfun.VoucherDetails.仕入税込小計[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["仕入税込小計"].Value));

                    clfun.VoucherDetails.税区分[cnt] = Convert.ToInt16(clfun.Val(a_rs.Fields["税区分"].Value));

                    clfun.VoucherDetails.請求区分[cnt] = Convert.ToInt64(a_rs.Fields["請求区分"].Value);

                    clfun.VoucherDetails.入金区分[cnt] = Convert.ToInt64(clfun.Val(a_rs.Fields["入金区分"].Value));

                    clfun.VoucherDetails.入金時伝票番号[cnt] = Convert.ToString(a_rs.Fields["入金時伝票番号"].Value);

                    clfun.VoucherDetails.入金時システム伝票番号[cnt] = Convert.ToInt64(clfun.Val(a_rs.Fields["入金時システム伝票番号"].Value));

                    clfun.VoucherDetails.消費税固定売上[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["消費税固定売上"].Value));

                    clfun.VoucherDetails.消費税固定税額[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["消費税固定税額"].Value));

                    clfun.VoucherDetails.ポイント[cnt] = Convert.ToInt64(clfun.Val(a_rs.Fields["ポイント"].Value));

                    clfun.VoucherDetails.消費税率[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["消費税率"].Value));

                    clfun.VoucherDetails.消費税固定売上仕[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["消費税固定売上仕"].Value));

                    clfun.VoucherDetails.消費税固定税額仕[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["消費税固定税額仕"].Value));

                    clfun.VoucherDetails.入力画面[cnt] = Convert.ToInt16(clfun.Val(a_rs.Fields["入力画面"].Value));

                    clfun.VoucherDetails.受注数初期[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["受注数初期"].Value));

                    clfun.VoucherDetails.キーコード[cnt] = Convert.ToString(a_rs.Fields["キーコード"].Value);

                    clfun.VoucherDetails.セット商品メイン番号[cnt] = Convert.ToString(a_rs.Fields["セット商品メイン番号"].Value);

                    clfun.VoucherDetails.セット商品数量[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["セット商品数量"].Value));

                    clfun.VoucherDetails.POS預かり金[cnt] = Convert.ToDecimal(clfun.Val(a_rs.Fields["POS預かり金"].Value));

                    clfun.VoucherDetails.入力端末[cnt] = Convert.ToString(a_rs.Fields["入力端末"].Value);

                    // Only detail rows advance cnt, so the top row never takes a VoucherDetails
                    // slot. Detail rows fill indexes 0 to cnt-1 without gaps, e.g. three detail
                    // rows use 0, 1 and 2 and leave cnt at 3.
                    cnt = (cnt + 1);
                }

                // Advancing the cursor here is what lets the loop reach EOF after the last row.
                a_rs.MoveNext();
            }

            // The recordset is closed before the connection it was opened on.
            a_rs.Close();

            a_cn.Close();
        }

        // '************************************************************
        // '
        // '    プロシージャ概要：   伝票明細初期値設定
        // '    プロシージャ説明：   NULLに対して初期値を代入する
        // '    返　　値　　　　：　なし
        // '    オプション　　　：　なし
        // '    補　　　足　　　：　なし
        // '
        // '************************************************************
        public static void 伝票明細初期値設定(int get_hyouy)
        {
            // get_hyouy -1 selects the top row in g_den_top. Any other value is used as an index
            // into the VoucherDetails arrays, the same indexes that 伝票呼出処理 filled through cnt.
            if ((get_hyouy == -1))
            {
                if ((clfun.g_den_top.システム売買番号 == 0))
                {
                    clfun.g_den_top.システム売買番号 = 0;
                }

                // An empty 売買番号 is turned into null, so empty and null both end as null. 見積番号 and
                // 予約番号 below follow the same rule.
                if (((clfun.g_den_top.売買番号 == "") || (clfun.g_den_top.売買番号 == null)))
                {
                    clfun.g_den_top.売買番号 = null;
                }

                if ((clfun.g_den_top.システム見積番号 == 0))
                {
                    clfun.g_den_top.システム見積番号 = 0;
                }

                if (((clfun.g_den_top.見積番号 == "") || (clfun.g_den_top.見積番号 == null)))
                {
                    clfun.g_den_top.見積番号 = null;
                }

                if ((clfun.g_den_top.システム予約番号 == 0))
                {
                    clfun.g_den_top.システム予約番号 = 0;
                }

                if (((clfun.g_den_top.予約番号 == "") || (clfun.g_den_top.予約番号 == null)))
                {
                    clfun.g_den_top.予約番号 = null;
                }

                if ((clfun.g_den_top.請求日付 == 0))
                {
                    clfun.g_den_top.請求日付 = 0;
                }

                if ((clfun.g_den_top.残数 == Convert.ToDecimal(0)))
                {
                    clfun.g_den_top.残数 = Convert.ToDecimal(0);
                }

                if ((clfun.g_den_top.取引方法 == 0))
                {
                    clfun.g_den_top.取引方法 = 0;
                }

                if ((clfun.g_den_top.計上フラグ == 0))
                {
                    clfun.g_den_top.計上フラグ = 0;
                }

                if ((clfun.g_den_top.仕入単価 == Convert.ToDecimal(0)))
                {
                    clfun.g_den_top.仕入単価 = Convert.ToDecimal(0);
                }

                if ((clfun.g_den_top.仕入単価消費税 == Convert.ToDecimal(0)))
                {
                    clfun.g_den_top.仕入単価消費税 = Convert.ToDecimal(0);
                }

                if ((clfun.g_den_top.仕入小計 == Convert.ToDecimal(0)))
                {
                    clfun.g_den_top.仕入小計 = Convert.ToDecimal(0);
                }

                if ((clfun.g_den_top.仕入小計消費税 == Convert.ToDecimal(0)))
                {
                    clfun.g_den_top.仕入小計消費税 = Convert.ToDecimal(0);
                }

                if ((clfun.g_den_top.仕入税込小計 == Convert.ToDecimal(0)))
                {
                    clfun.g_den_top.仕入税込小計 = Convert.ToDecimal(0);
                }

                if ((clfun.g_den_top.税区分 == 0))
                {
                    clfun.g_den_top.税区分 = 0;
                }

                if ((clfun.g_den_top.請求区分 == 0))
                {
                    clfun.g_den_top.請求区分 = 0;
                }

                if ((clfun.g_den_top.入金区分 == 0))
                {
                    clfun.g_den_top.入金区分 = 0;
                }

                // Unlike the other number strings, an empty or null 入金時伝票番号 becomes the text "0"
                // rather than null.
                if (((clfun.g_den_top.入金時伝票番号 == "") || (clfun.g_den_top.入金時伝票番号 == null)))
                {
                    clfun.g_den_top.入金時伝票番号 = "0";
                }

                if ((clfun.g_den_top.入金時システム伝票番号 == 0))
                {
                    clfun.g_den_top.入金時システム伝票番号 = 0;
                }

                if ((clfun.g_den_top.消費税固定売上 == Convert.ToDecimal(0)))
                {
                    clfun.g_den_top.消費税固定売上 = Convert.ToDecimal(0);
                }

                if ((clfun.g_den_top.消費税固定税額 == Convert.ToDecimal(0)))
                {
                    clfun.g_den_top.消費税固定税額 = Convert.ToDecimal(0);
                }

                if ((clfun.g_den_top.ポイント == 0))
                {
                    clfun.g_den_top.ポイント = 0;
                }

                if ((clfun.g_den_top.消費税固定売上仕 == Convert.ToDecimal(0)))
                {
                    clfun.g_den_top.消費税固定売上仕 = Convert.ToDecimal(0);
                }

                if ((clfun.g_den_top.消費税固定税額仕 == Convert.ToDecimal(0)))
                {
                    clfun.g_den_top.消費税固定税額仕 = Convert.ToDecimal(0);
                }
            }
            else
            {
                // Here get_hyouy must be a valid index of every VoucherDetails array touched,
                // counting from 0. Nothing here checks it against their length.
                if ((clfun.VoucherDetails.システム売買番号[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.システム売買番号[get_hyouy] = 0;
                }

                // Same rule as for the top row: empty or null becomes null for this detail row's
                // 売買番号, 見積番号 and 予約番号.
                if (((clfun.VoucherDetails.売買番号[get_hyouy] == "") || (clfun.VoucherDetails.売買番号[get_hyouy] == null)))
                {
                    clfun.VoucherDetails.売買番号[get_hyouy] = null;
                }

                if ((clfun.VoucherDetails.システム見積番号[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.システム見積番号[get_hyouy] = 0;
                }

                if (((clfun.VoucherDetails.見積番号[get_hyouy] == "") || (clfun.VoucherDetails.見積番号[get_hyouy] == null)))
                {
                    clfun.VoucherDetails.見積番号[get_hyouy] = null;
                }

                if ((clfun.VoucherDetails.システム予約番号[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.システム予約番号[get_hyouy] = 0;
                }

                if (((clfun.VoucherDetails.予約番号[get_hyouy] == "") || (clfun.VoucherDetails.予約番号[get_hyouy] == null)))
                {
                    clfun.VoucherDetails.予約番号[get_hyouy] = null;
                }

                if ((clfun.VoucherDetails.請求日付[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.請求日付[get_hyouy] = 0;
                }

                if ((clfun.VoucherDetails.残数[get_hyouy] == Convert.ToDecimal(0)))
                {
                    clfun.VoucherDetails.残数[get_hyouy] = Convert.ToDecimal(0);
                }

                if ((clfun.VoucherDetails.取引方法[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.取引方法[get_hyouy] = 0;
                }

                if ((clfun.VoucherDetails.計上フラグ[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.計上フラグ[get_hyouy] = 0;
                }

                if ((clfun.VoucherDetails.仕入単価[get_hyouy] == Convert.ToDecimal(0)))
                {
                    clfun.VoucherDetails.仕入単価[get_hyouy] = Convert.ToDecimal(0);
                }

                if ((clfun.VoucherDetails.仕入単価消費税[get_hyouy] == Convert.ToDecimal(0)))
                {
                    clfun.VoucherDetails.仕入単価消費税[get_hyouy] = Convert.ToDecimal(0);
                }

                if ((clfun.VoucherDetails.仕入小計[get_hyouy] == Convert.ToDecimal(0)))
                {
                    clfun.VoucherDetails.仕入小計[get_hyouy] = Convert.ToDecimal(0);
                }

                if ((clfun.VoucherDetails.仕入小計消費税[get_hyouy] == Convert.ToDecimal(0)))
                {
                    clfun.VoucherDetails.仕入小計消費税[get_hyouy] = Convert.ToDecimal(0);
                }

                if ((clfun.VoucherDetails.仕入税込小計[get_hyouy] == Convert.ToDecimal(0)))
                {
                    clfun.VoucherDetails.仕入税込小計[get_hyouy] = Convert.ToDecimal(0);
                }

                if ((clfun.VoucherDetails.税区分[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.税区分[get_hyouy] = 0;
                }

                if ((clfun.VoucherDetails.請求区分[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.請求区分[get_hyouy] = 0;
                }

                if ((clfun.VoucherDetails.入金区分[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.入金区分[get_hyouy] = 0;
                }

                // As for the top row, an empty or null 入金時伝票番号 on this detail row becomes "0".
                if (((clfun.VoucherDetails.入金時伝票番号[get_hyouy] == "")
                            || (clfun.VoucherDetails.入金時伝票番号[get_hyouy] == null)))
                {
                    clfun.VoucherDetails.入金時伝票番号[get_hyouy] = "0";
                }

                if ((clfun.VoucherDetails.入金時システム伝票番号[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.入金時システム伝票番号[get_hyouy] = 0;
                }

                if ((clfun.VoucherDetails.消費税固定売上[get_hyouy] == Convert.ToDecimal(0)))
                {
                    clfun.VoucherDetails.消費税固定売上[get_hyouy] = Convert.ToDecimal(0);
                }

                if ((clfun.VoucherDetails.消費税固定税額[get_hyouy] == Convert.ToDecimal(0)))
                {
                    clfun.VoucherDetails.消費税固定税額[get_hyouy] = Convert.ToDecimal(0);
                }

                if ((clfun.VoucherDetails.ポイント[get_hyouy] == 0))
                {
                    clfun.VoucherDetails.ポイント[get_hyouy] = 0;
                }

                if ((clfun.VoucherDetails.消費税固定売上仕[get_hyouy] == Convert.ToDecimal(0)))
                {
                    clfun.VoucherDetails.消費税固定売上仕[get_hyouy] = Convert.ToDecimal(0);
                }

                if ((clfun.VoucherDetails.消費税固定税額仕[get_hyouy] == Convert.ToDecimal(0)))
                {
                    clfun.VoucherDetails.消費税固定税額仕[get_hyouy] = Convert.ToDecimal(0);
                }
            }
        }
    }
}
