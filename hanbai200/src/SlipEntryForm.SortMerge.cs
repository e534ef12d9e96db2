/*
 * Merges a slip's detail lines and registers the slip. The merge step reads the work table
 * trn_urimei in ソート番号 order and writes it into urimei. Each run of adjacent rows that share a 商品番号
 * becomes one row with summed quantities, and rows are renumbered by 行番号 from 1. It then clears
 * the shared clfun.VoucherDetails arrays, reloads them from urimei, and has ReceiveFileHelper
 * recompute the merged lines and the slip totals. Registration branches on clfun.g_kihon.gamenno,
 * runs that screen's pre-registration check, transfers the trn file, clears the form, starts the
 * receive program and shows the registered slip number.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.Common;

namespace hanbai200
{
    public partial class SlipEntryForm : Form
    {

        #region 明細整列処理_ソート合算変数戻処理()
        /// <summary>
        /// Rows merge only when equal 商品番号 values are next to each other in ソート番号 order, so one
        /// product split by another keeps two lines. Only quantity-type fields are summed, so the
        /// amounts of every merged line are recomputed at the end.
        /// </summary>
        private void 明細整列処理_ソート合算変数戻処理()
        {

            // Holds the new 行番号 of each line that absorbed at least one later row, filled from
            // index 1 upward. Index 0 stays 0 so the first comparison below always records. The
            // array is sized DetailCapacity + 1 so that the recompute loop can read index
            // DetailCapacity.
            short[] p_gyou = new short[clfun.DetailCapacity + 1];
            // Index of the last filled slot in p_gyou; 0 means no line has been merged yet.
            short p_kazu = 0;


            //クエリー設定作成
            ADODB.Connection wk_cn = new ADODB.Connection();
            // rs_sel is the read side and rs_up the write side. Both use the one connection opened
            // next.
            ADODB.Recordset rs_sel = new ADODB.Recordset();
            ADODB.Recordset rs_up = new ADODB.Recordset();

            // Both recordsets below share this connection, which is reopened later to read the
            // merged result back.
            wk_cn.Open(Convert.ToString(clfun.f_dbpro("trn_meisai_sort")), "", "", 0);  //明細整列・合算用

            // A client-side static, read-only cursor gives a fixed snapshot of the sorted rows to
            // walk with MoveNext.
            rs_sel.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            string wk_sql = "";
            wk_sql = "select * from trn_urimei order by ソート番号 asc";   //ソート番号で抽出
            rs_sel.Open(wk_sql, wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // Opens urimei by table name with pessimistic locking so AddNew and Update can write
            // the merged rows.
            rs_up.Open("urimei", wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            // The previous row's 商品番号. It starts empty so the first row normally opens a new
            // output line.
            string wk_syou;
            wk_syou = "";
            // Counts output lines and becomes each new row's 行番号: 1, 2, 3…
            short wk_gyou = 0;
            // 1 while an AddNew row is filled but not yet committed with Update.
            int wk_insflg = 0;

            while (!rs_sel.EOF)
            {
                // A change of 商品番号 closes the pending line and starts a new one. An equal value
                // falls to the else branch and is summed into the pending line.
                if (Convert.ToString(rs_sel.Fields["商品番号"].Value) != wk_syou)
                {
                    // Commits the pending row before adding the next. Passing the field's own
                    // current value saves the row without changing its data.
                    if (wk_insflg == 1)
                    {
                        //前行があるとき
                        //編集していない変数を使って更新
                        rs_up.Update("存在フラグ", rs_up.Fields["存在フラグ"].Value);
                        wk_insflg = 0;
                    }

                    // After the block above, wk_insflg is always 0 here, so each new product adds
                    // a row and advances wk_gyou.
                    if (wk_insflg == 0)
                    {
                        //追加処理
                        rs_up.AddNew("存在フラグ", rs_sel.Fields["存在フラグ"].Value);
                        wk_gyou++;
                    }

                    // Every column is copied from the first row of the run except 行番号, which gets
                    // the new sequential number.
                    rs_up.Fields["存在フラグ"].Value = rs_sel.Fields["存在フラグ"].Value;
                    rs_up.Fields["データー区分"].Value = rs_sel.Fields["データー区分"].Value;
                    rs_up.Fields["伝票区分"].Value = rs_sel.Fields["伝票区分"].Value;
                    rs_up.Fields["データー作成日時"].Value = rs_sel.Fields["データー作成日時"].Value;
                    rs_up.Fields["データー最終更新日時"].Value = rs_sel.Fields["データー最終更新日時"].Value;
                    rs_up.Fields["明細区分"].Value = rs_sel.Fields["明細区分"].Value;

                    // Renumbering closes gaps left by merged rows. For example, sorted rows A, A,
                    // B become 行番号 1 (A) and 2 (B).
                    rs_up.Fields["行番号"].Value = wk_gyou;   //行番号

                    rs_up.Fields["システム売買番号"].Value = rs_sel.Fields["システム売買番号"].Value;
                    rs_up.Fields["売買番号"].Value = rs_sel.Fields["売買番号"].Value;
                    rs_up.Fields["システム見積番号"].Value = rs_sel.Fields["システム見積番号"].Value;
                    rs_up.Fields["見積番号"].Value = rs_sel.Fields["見積番号"].Value;
                    rs_up.Fields["システム予約番号"].Value = rs_sel.Fields["システム予約番号"].Value;
                    rs_up.Fields["予約番号"].Value = rs_sel.Fields["予約番号"].Value;

                    rs_up.Fields["取引日付"].Value = rs_sel.Fields["取引日付"].Value;
                    rs_up.Fields["請求日付"].Value = rs_sel.Fields["請求日付"].Value;

                    rs_up.Fields["取引先番号"].Value = rs_sel.Fields["取引先番号"].Value;
                    rs_up.Fields["取引先名"].Value = rs_sel.Fields["取引先名"].Value;
                    rs_up.Fields["社員番号"].Value = rs_sel.Fields["社員番号"].Value;
                    rs_up.Fields["社員名"].Value = rs_sel.Fields["社員名"].Value;

                    rs_up.Fields["商品番号"].Value = rs_sel.Fields["商品番号"].Value;
                    rs_up.Fields["商品名"].Value = rs_sel.Fields["商品名"].Value;
                    rs_up.Fields["単価"].Value = rs_sel.Fields["単価"].Value;
                    rs_up.Fields["単価消費税"].Value = rs_sel.Fields["単価消費税"].Value;
                    rs_up.Fields["数量"].Value = rs_sel.Fields["数量"].Value;
                    rs_up.Fields["小計"].Value = rs_sel.Fields["小計"].Value;
                    rs_up.Fields["小計消費税"].Value = rs_sel.Fields["小計消費税"].Value;
                    rs_up.Fields["税込小計"].Value = rs_sel.Fields["税込小計"].Value;
                    rs_up.Fields["単位"].Value = rs_sel.Fields["単位"].Value;
                    rs_up.Fields["備考"].Value = rs_sel.Fields["備考"].Value;

                    rs_up.Fields["残数"].Value = rs_sel.Fields["残数"].Value;
                    rs_up.Fields["取引方法"].Value = rs_sel.Fields["取引方法"].Value;
                    rs_up.Fields["計上フラグ"].Value = rs_sel.Fields["計上フラグ"].Value;
                    rs_up.Fields["その他１"].Value = rs_sel.Fields["その他１"].Value;
                    rs_up.Fields["その他２"].Value = rs_sel.Fields["その他２"].Value;
                    rs_up.Fields["その他３"].Value = rs_sel.Fields["その他３"].Value;
                    rs_up.Fields["その他４"].Value = rs_sel.Fields["その他４"].Value;

                    rs_up.Fields["仕入単価"].Value = rs_sel.Fields["仕入単価"].Value;
                    rs_up.Fields["仕入単価消費税"].Value = rs_sel.Fields["仕入単価消費税"].Value;
                    rs_up.Fields["仕入小計"].Value = rs_sel.Fields["仕入小計"].Value;
                    rs_up.Fields["仕入小計消費税"].Value = rs_sel.Fields["仕入小計消費税"].Value;
                    rs_up.Fields["仕入税込小計"].Value = rs_sel.Fields["仕入税込小計"].Value;
                    rs_up.Fields["税区分"].Value = rs_sel.Fields["税区分"].Value;
                    rs_up.Fields["請求区分"].Value = rs_sel.Fields["請求区分"].Value;
                    rs_up.Fields["入金区分"].Value = rs_sel.Fields["入金区分"].Value;

                    rs_up.Fields["入金時伝票番号"].Value = rs_sel.Fields["入金時伝票番号"].Value;
                    rs_up.Fields["入金時システム伝票番号"].Value = rs_sel.Fields["入金時システム伝票番号"].Value;

                    rs_up.Fields["消費税固定売上"].Value = rs_sel.Fields["消費税固定売上"].Value;
                    rs_up.Fields["消費税固定税額"].Value = rs_sel.Fields["消費税固定税額"].Value;

                    rs_up.Fields["ポイント"].Value = rs_sel.Fields["ポイント"].Value;
                    rs_up.Fields["消費税率"].Value = rs_sel.Fields["消費税率"].Value;

                    rs_up.Fields["消費税固定売上仕"].Value = rs_sel.Fields["消費税固定売上仕"].Value;
                    rs_up.Fields["消費税固定税額仕"].Value = rs_sel.Fields["消費税固定税額仕"].Value;

                    rs_up.Fields["入力画面"].Value = rs_sel.Fields["入力画面"].Value;
                    rs_up.Fields["受注数初期"].Value = rs_sel.Fields["受注数初期"].Value;

                    rs_up.Fields["キーコード"].Value = rs_sel.Fields["キーコード"].Value;

                    rs_up.Fields["セット商品メイン番号"].Value = rs_sel.Fields["セット商品メイン番号"].Value;
                    rs_up.Fields["セット商品数量"].Value = rs_sel.Fields["セット商品数量"].Value;

                    rs_up.Fields["POS預かり金"].Value = rs_sel.Fields["POS預かり金"].Value;

                    rs_up.Fields["入力端末"].Value = rs_sel.Fields["入力端末"].Value;
                    rs_up.Fields["備考１"].Value = rs_sel.Fields["備考１"].Value;
                    rs_up.Fields["備考２"].Value = rs_sel.Fields["備考２"].Value;

                    rs_up.Fields["ソート番号"].Value = rs_sel.Fields["ソート番号"].Value;

                    // Marks the row as pending; it is committed on the next product change or
                    // after the loop.
                    wk_insflg = 1;
                }
                else
                {
                    //変数合算処理
                    rs_up.Fields["数量"].Value = Convert.ToDouble(Convert.ToDecimal(clfun.Val(rs_up.Fields["数量"].Value)) + Convert.ToDecimal(clfun.Val(rs_sel.Fields["数量"].Value)));
                    //編集
                    if (clfun.g_kihon.gamenno == 102 || clfun.g_kihon.gamenno == 201)
                    {
                        // On screens 102 and 201, 残数 and 受注数初期 are summed as well; elsewhere they
                        // keep the first row's values. Sums are done in decimal, and 受注数初期 is
                        // written back as a string. For example, A qty 2 then A qty 3 leaves 5 on
                        // the pending line.
                        rs_up.Fields["残数"].Value = Convert.ToDouble(Convert.ToDecimal(clfun.Val(rs_up.Fields["残数"].Value)) + Convert.ToDecimal(clfun.Val(rs_sel.Fields["残数"].Value)));
                        rs_up.Fields["受注数初期"].Value = Convert.ToString(Convert.ToDecimal(clfun.Val(rs_up.Fields["受注数初期"].Value)) + Convert.ToDecimal(clfun.Val(rs_sel.Fields["受注数初期"].Value)));
                    }

                    //配列にボリューム行を保存
                    if (p_gyou[p_kazu] != wk_gyou)
                    {
                        // wk_gyou only grows, so comparing with the last stored slot is enough to
                        // record each merged line once. For example, rows A, A, A, B store
                        // p_gyou[1] = 1 a single time.
                        p_kazu++;
                        p_gyou[p_kazu] = wk_gyou;
                    }
                }

                // Kept for the next row's comparison; it is updated on both branches.
                wk_syou = Convert.ToString(rs_sel.Fields["商品番号"].Value);
                rs_sel.MoveNext();
            }

            // The last line is still pending when the loop ends. Without this Update it would
            // never be saved to urimei.
            if (wk_insflg == 1)
            {
                //前行があるとき
                //編集していない変数を使って更新
                rs_up.Update("存在フラグ", rs_up.Fields["存在フラグ"].Value);
                wk_insflg = 0;
            }

            // Closing here releases the lock on urimei before it is read back.
            rs_up.Close();
            rs_sel.Close();
            wk_cn.Close();


            // Clears the detail arrays first, so lines left from before the merge do not remain
            // when fewer lines are loaded back.
            ReceiveFileHelper.伝票明細行変数クリア処理();


            // Reopens the same connection object that was closed above.
            wk_cn.Open(Convert.ToString(clfun.f_dbpro("trn_meisai_sort")), "", "", 0);  //明細整列・合算用

            rs_sel.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // Reads urimei in 行番号 order and loads it into the arrays from index 0 upward.
            wk_sql = "select * from urimei order by 行番号 asc";   //行番号で抽出
            rs_sel.Open(wk_sql, wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            short wk_cnt = 0;
            while (!rs_sel.EOF)
            {  
                //明細行変数代入
                clfun.VoucherDetails.存在フラグ[wk_cnt] = Convert.ToString(rs_sel.Fields["存在フラグ"].Value);
                // Each column is converted to the type of its VoucherDetails array; numeric
                // columns pass through clfun.Val first.
                clfun.VoucherDetails.データー区分[wk_cnt] = Convert.ToInt16(clfun.Val(rs_sel.Fields["データー区分"].Value));
                clfun.VoucherDetails.伝票区分[wk_cnt] = Convert.ToInt16(clfun.Val(rs_sel.Fields["伝票区分"].Value));
                clfun.VoucherDetails.データー作成日時[wk_cnt] = Convert.ToString(rs_sel.Fields["データー作成日時"].Value);
                clfun.VoucherDetails.データー最終更新日時[wk_cnt] = Convert.ToString(rs_sel.Fields["データー最終更新日時"].Value);
                clfun.VoucherDetails.明細区分[wk_cnt] = Convert.ToInt16(clfun.Val(rs_sel.Fields["明細区分"].Value));
                clfun.VoucherDetails.行番号[wk_cnt] = Convert.ToInt16(clfun.Val(rs_sel.Fields["行番号"].Value));

                clfun.VoucherDetails.システム売買番号[wk_cnt] = Convert.ToInt64(clfun.Val(rs_sel.Fields["システム売買番号"].Value));
                clfun.VoucherDetails.売買番号[wk_cnt] = Convert.ToString(rs_sel.Fields["売買番号"].Value);
                clfun.VoucherDetails.システム見積番号[wk_cnt] = Convert.ToInt64(clfun.Val(rs_sel.Fields["システム見積番号"].Value));
                clfun.VoucherDetails.見積番号[wk_cnt] = Convert.ToString(rs_sel.Fields["見積番号"].Value);
                clfun.VoucherDetails.システム予約番号[wk_cnt] = Convert.ToInt64(clfun.Val(rs_sel.Fields["システム予約番号"].Value));
                clfun.VoucherDetails.予約番号[wk_cnt] = Convert.ToString(rs_sel.Fields["予約番号"].Value);

                clfun.VoucherDetails.取引日付[wk_cnt] = Convert.ToInt64(clfun.Val(rs_sel.Fields["取引日付"].Value));
                clfun.VoucherDetails.請求日付[wk_cnt] = Convert.ToInt64(clfun.Val(rs_sel.Fields["請求日付"].Value));

                clfun.VoucherDetails.取引先番号[wk_cnt] = Convert.ToString(rs_sel.Fields["取引先番号"].Value);
                clfun.VoucherDetails.取引先名[wk_cnt] = Convert.ToString(rs_sel.Fields["取引先名"].Value);
                clfun.VoucherDetails.社員番号[wk_cnt] = Convert.ToString(rs_sel.Fields["社員番号"].Value);
                clfun.VoucherDetails.社員名[wk_cnt] = Convert.ToString(rs_sel.Fields["社員名"].Value);

                clfun.VoucherDetails.商品番号[wk_cnt] = Convert.ToString(rs_sel.Fields["商品番号"].Value);
                clfun.VoucherDetails.商品名[wk_cnt] = Convert.ToString(rs_sel.Fields["商品名"].Value);
                clfun.VoucherDetails.単価[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["単価"].Value));
                clfun.VoucherDetails.単価消費税[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["単価消費税"].Value));
                clfun.VoucherDetails.数量[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["数量"].Value));
                clfun.VoucherDetails.小計[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["小計"].Value));
                clfun.VoucherDetails.小計消費税[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["小計消費税"].Value));
                clfun.VoucherDetails.税込小計[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["税込小計"].Value));
                clfun.VoucherDetails.単位[wk_cnt] = Convert.ToString(rs_sel.Fields["単位"].Value);
                clfun.VoucherDetails.備考[wk_cnt] = Convert.ToString(rs_sel.Fields["備考"].Value);
                clfun.VoucherDetails.残数[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["残数"].Value));

                clfun.VoucherDetails.取引方法[wk_cnt] = Convert.ToInt16(clfun.Val(rs_sel.Fields["取引方法"].Value));
                clfun.VoucherDetails.計上フラグ[wk_cnt] = Convert.ToInt16(clfun.Val(rs_sel.Fields["計上フラグ"].Value));
                clfun.VoucherDetails.その他１[wk_cnt] = Convert.ToString(rs_sel.Fields["その他１"].Value);
                clfun.VoucherDetails.その他２[wk_cnt] = Convert.ToString(rs_sel.Fields["その他２"].Value);
                clfun.VoucherDetails.その他３[wk_cnt] = Convert.ToString(rs_sel.Fields["その他３"].Value);
                clfun.VoucherDetails.その他４[wk_cnt] = Convert.ToString(rs_sel.Fields["その他４"].Value);

                clfun.VoucherDetails.仕入単価[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["仕入単価"].Value));
                clfun.VoucherDetails.仕入単価消費税[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["仕入単価消費税"].Value));
                clfun.VoucherDetails.仕入小計[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["仕入小計"].Value));
                clfun.VoucherDetails.仕入小計消費税[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["仕入小計消費税"].Value));
                clfun.VoucherDetails.仕入税込小計[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["仕入税込小計"].Value));
                clfun.VoucherDetails.税区分[wk_cnt] = Convert.ToInt16(clfun.Val(rs_sel.Fields["税区分"].Value));

                clfun.VoucherDetails.請求区分[wk_cnt] = Convert.ToInt64(clfun.Val(rs_sel.Fields["請求区分"].Value));
                clfun.VoucherDetails.入金区分[wk_cnt] = Convert.ToInt64(clfun.Val(rs_sel.Fields["入金区分"].Value));

                clfun.VoucherDetails.入金時伝票番号[wk_cnt] = Convert.ToString(rs_sel.Fields["入金時伝票番号"].Value);
                clfun.VoucherDetails.入金時システム伝票番号[wk_cnt] = Convert.ToInt64(clfun.Val(rs_sel.Fields["入金時システム伝票番号"].Value));

                clfun.VoucherDetails.消費税固定売上[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["消費税固定売上"].Value));
                clfun.VoucherDetails.消費税固定税額[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["消費税固定税額"].Value));

                clfun.VoucherDetails.ポイント[wk_cnt] = Convert.ToInt64(clfun.Val(rs_sel.Fields["ポイント"].Value));
                clfun.VoucherDetails.消費税率[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["消費税率"].Value));

                clfun.VoucherDetails.消費税固定売上仕[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["消費税固定売上仕"].Value));
                clfun.VoucherDetails.消費税固定税額仕[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["消費税固定税額仕"].Value));

                clfun.VoucherDetails.入力画面[wk_cnt] = Convert.ToInt16(clfun.Val(rs_sel.Fields["入力画面"].Value));
                // 備考１ and 備考２ are loaded as short values, unlike 備考, which stays text.
                clfun.VoucherDetails.備考１[wk_cnt] = Convert.ToInt16(clfun.Val(rs_sel.Fields["備考１"].Value));
                clfun.VoucherDetails.備考２[wk_cnt] = Convert.ToInt16(clfun.Val(rs_sel.Fields["備考２"].Value));

                clfun.VoucherDetails.受注数初期[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["受注数初期"].Value));

                clfun.VoucherDetails.キーコード[wk_cnt] = Convert.ToString(rs_sel.Fields["キーコード"].Value);

                clfun.VoucherDetails.セット商品メイン番号[wk_cnt] = Convert.ToString(rs_sel.Fields["セット商品メイン番号"].Value);
                clfun.VoucherDetails.セット商品数量[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["セット商品数量"].Value));

                clfun.VoucherDetails.POS預かり金[wk_cnt] = Convert.ToDecimal(clfun.Val(rs_sel.Fields["POS預かり金"].Value));

                clfun.VoucherDetails.入力端末[wk_cnt] = Convert.ToString(rs_sel.Fields["入力端末"].Value);

                // Moves to the next array slot; wk_cnt is reused below as the search index.
                wk_cnt++;
                rs_sel.MoveNext();
            }

            // The connection is closed before recalculation, which only works on the arrays.
            rs_sel.Close();
            wk_cn.Close();


            //再計算
            short wk_sansyou = 0;
            int i;
            // Walks every slot of p_gyou from 1. Zero slots are skipped, so only lines that
            // absorbed other rows are recalculated.
            for (i = 1; i <= clfun.DetailCapacity; i++)
            {
                if (p_gyou[i] != 0)
                {
                    for (wk_cnt = 0; wk_cnt < clfun.DetailCapacity; wk_cnt++)
                    {
                        // Lines are matched by the 行番号 value stored in the arrays, not by
                        // position, and the search stops at the first match.
                        if (clfun.VoucherDetails.行番号[wk_cnt] == p_gyou[i])
                        {
                            // Recomputes that line's amounts from its summed quantity using the
                            // first entries of the tax method, rounding and decimal settings.
                            ReceiveFileHelper.明細計算処理商品行(wk_cnt, c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
                            // Remembers that at least one line changed, so the slip totals need
                            // recomputing.
                            wk_sansyou = 1;
                            break;
                        }
                    }
                }
            }

            // Totals are recomputed only when a line was recalculated. This call uses c_syousu[1],
            // while the line calculation uses c_syousu[0].
            if (wk_sansyou == 1)
            {
                ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], flg_uri_jyu);
            }
        }
        #endregion

        #region 伝票登録処理
        /// <summary>
        /// get_kubun is passed to the pre-registration check. The value "tou" also makes the
        /// registered slip number appear in lab_top_a.
        /// </summary>
        public void 伝票登録処理(string get_kubun)
        {
            //明細画面のフォーカス解除を示す
            trntext.Focus();
            // Moving focus to trntext and then processing pending window messages lets handling
            // triggered by leaving the detail entry finish before the checks below read the form.
            System.Windows.Forms.Application.DoEvents();

            string trn_denno;


            // Screens 101, 102, 103, 201 and 202 are handled; any other gamenno registers nothing.
            switch (clfun.g_kihon.gamenno)
            {
                case 101:   //見積
                    {
                        //条件データチェック　
                        trn_denno = 伝票登録前処理_見積(get_kubun);
                        // "0" means the check rejected the slip. Focus returns to the slip number
                        // box, and nothing is transferred or cleared.
                        if (trn_denno == "0")
                        {
                            denno_m.Focus();
                            return;
                        }

                        //伝票更新処理
                        ReceiveFileHelper.更新trnファイル転送();

                        //登録後クリア
                        全クリア処理();

                        //受信プログラム起動
                        ReceiveFileHelper.受信プログラム起動();

                        //前回登録伝票番号をラベルに表示
                        if (get_kubun == "tou")
                        {
                            // The label shows the returned number without its first character. For
                            // example, "X1025" shows as "1025"; a one-character result shows an
                            // empty number.
                            string wk_denno = "";
                            if (trn_denno.Length > 1)
                            {
                                wk_denno = trn_denno.Substring(1, trn_denno.Length - 1);
                            }
                            lab_top_a.Text = "【前回登録伝票番号:  " + wk_denno + " 】";
                        }
                    }
                    break;

                case 102:   //受注
                    {
                        //条件データチェック　
                        trn_denno = 伝票登録前処理_受注(get_kubun);
                        // On failure the order screen focuses denno_j.
                        if (trn_denno == "0")
                        {
                            denno_j.Focus();
                            return;
                        }

                        //伝票更新処理
                        ReceiveFileHelper.更新trnファイル転送();

                        //登録後クリア
                        全クリア処理();

                        //受信プログラム起動
                        ReceiveFileHelper.受信プログラム起動();

                        //前回登録伝票番号をラベルに表示
                        if (get_kubun == "tou")
                        {
                            string wk_denno = "";
                            if (trn_denno.Length > 1)
                            {
                                wk_denno = trn_denno.Substring(1, trn_denno.Length - 1);
                            }
                            lab_top_a.Text = "【前回登録伝票番号:  " + wk_denno + " 】";
                        }
                    }
                    break;

                case 103:   //売上
                    {
                        //条件データチェック　
                        trn_denno = 伝票登録前処理_売上(get_kubun);
                        // On failure the sales screen focuses denno_u.
                        if (trn_denno == "0")
                        {
                            denno_u.Focus();
                            return;
                        }

                        //伝票更新処理
                        ReceiveFileHelper.更新trnファイル転送();

                        //売仕一致->発注と仕入も連動
                        if (flg_uri_jyu == 1)
                        {
                            // When flg_uri_jyu is 1, sales registration also builds the linked
                            // purchase and order data and transfers the trn file a second time.
                            伝票登録前処理_売上仕入受発注(get_kubun);

                            //伝票更新処理
                            ReceiveFileHelper.更新trnファイル転送();

                        }


                        //登録後クリア
                        全クリア処理();

                        //受信プログラム起動
                        ReceiveFileHelper.受信プログラム起動();

                        //前回登録伝票番号をラベルに表示
                        if (get_kubun == "tou")
                        {
                            string wk_denno = "";
                            if (trn_denno.Length > 1)
                            {
                                wk_denno = trn_denno.Substring(1, trn_denno.Length - 1);
                            }
                            lab_top_a.Text = "【前回登録伝票番号:  " + wk_denno + " 】";
                        }
                    }
                    break;

                case 201:   //発注
                    {
                        //条件データチェック　
                        trn_denno = 伝票登録前処理_仕入発注(get_kubun);
                        // On failure the purchase-order screen focuses denno_j, the same box as
                        // the order screen.
                        if (trn_denno == "0")
                        {
                            denno_j.Focus();
                            return;
                        }

                        //伝票更新処理
                        ReceiveFileHelper.更新trnファイル転送();


                        //登録後クリア
                        全クリア処理();

                        //受信プログラム起動
                        ReceiveFileHelper.受信プログラム起動();

                        //前回登録伝票番号をラベルに表示
                        if (get_kubun == "tou")
                        {
                            string wk_denno = "";
                            if (trn_denno.Length > 1)
                            {
                                wk_denno = trn_denno.Substring(1, trn_denno.Length - 1);
                            }
                            lab_top_a.Text = "【前回登録伝票番号:  " + wk_denno + " 】";
                        }
                    }
                    break;

                case 202:   //仕入
                    {
                        //条件データチェック　
                        trn_denno = 伝票登録前処理_仕入(get_kubun);
                        // On failure the purchase screen focuses denno_u, the same box as the
                        // sales screen.
                        if (trn_denno == "0")
                        {
                            denno_u.Focus();
                            return;
                        }

                        //伝票更新処理
                        ReceiveFileHelper.更新trnファイル転送();


                        //売仕一致->発注も連動
                        if (flg_uri_jyu == 1)
                        {
                            // When flg_uri_jyu is 1, purchase registration likewise builds the
                            // linked data and transfers a second time before clearing.
                            伝票登録前処理_売上仕入受発注(get_kubun);

                            //伝票更新処理
                            ReceiveFileHelper.更新trnファイル転送();
                        }


                        //登録後クリア
                        全クリア処理();

                        //受信プログラム起動
                        ReceiveFileHelper.受信プログラム起動();

                        //前回登録伝票番号をラベルに表示
                        if (get_kubun == "tou")
                        {
                            string wk_denno = "";
                            if (trn_denno.Length > 1)
                            {
                                wk_denno = trn_denno.Substring(1, trn_denno.Length - 1);
                            }
                            // The same label update as the other screens, shown only when
                            // get_kubun is "tou".
                            lab_top_a.Text = "【前回登録伝票番号:  " + wk_denno + " 】";
                        }
                    }
                    break;
            }
        }
        #endregion
    }
}
