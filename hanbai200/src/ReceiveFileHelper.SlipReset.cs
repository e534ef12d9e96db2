/*
 * Resets and rearranges the voucher state that is shared through clfun. VoucherDetails keeps one
 * array per field, and every array is indexed by the same row; g_den_top is a single record.
 * 伝票明細行変数クリア処理 replaces every detail array with a new one of DetailCapacity elements. 伝票明細行挿入
 * relies on those lengths when it shifts rows down by one to open a blank row at a given index.
 * 伝票トップ行変数クリア処理 blanks each g_den_top field and then calls 伝票ポイントクリア. Because one row is spread
 * over many parallel arrays, a field added to VoucherDetails needs a line in the allocation, in
 * the shift copy and in the blanking block, or that column falls out of step with the others.
 */
using System;

namespace hanbai200
{
    // 伝票明細関連処理

    internal partial class ReceiveFileHelper
    {
        /// <summary>
        /// 伝票明細行挿入処理
        /// </summary>
        public static int 伝票明細行挿入(int get_hyouy)
        {
            // Index of the last row. The shift writes into it, so every VoucherDetails array must
            // have at least DetailCapacity elements, as 伝票明細行変数クリア処理 allocates them.
            int hjiginy = clfun.DetailCapacity - 1;

            int i2 = 0;
            // A negative index, or one at or past the last row, leaves the arrays untouched. With
            // DetailCapacity 5, get_hyouy 4 returns at once because there is no row below to shift
            // into.
            if (get_hyouy < 0 || get_hyouy >= hjiginy)
            {
                return get_hyouy;
            }

            i2 = hjiginy;
            // The loop runs from the bottom up so that row i-1 is read before anything overwrites
            // it. Running upward instead would copy row get_hyouy into every following row. With
            // get_hyouy 3 and DetailCapacity 5 the body runs once, for i = 4.
            for (int i = i2; i > get_hyouy; i--)
            {
                // Only rows whose product number is neither empty nor null are moved. Null is
                // checked because 伝票明細行変数クリア処理 leaves string elements null. When row i-1 has no
                // product number, row i keeps what it held. If row get_hyouy itself has none, the
                // blanking step below does not run either.
                if (clfun.VoucherDetails.商品番号[(i - 1)] != "" & clfun.VoucherDetails.商品番号[(i - 1)] != null)
                {
                    // Each field of row i-1 is copied to row i by its own assignment. The arrays
                    // hold value types and strings, so the two rows share no mutable state
                    // afterwards.
                    clfun.VoucherDetails.存在フラグ[i] = clfun.VoucherDetails.存在フラグ[(i - 1)];
                    clfun.VoucherDetails.データー区分[i] = clfun.VoucherDetails.データー区分[(i - 1)];
                    clfun.VoucherDetails.伝票区分[i] = clfun.VoucherDetails.伝票区分[(i - 1)];
                    clfun.VoucherDetails.データー作成日時[i] = clfun.VoucherDetails.データー作成日時[(i - 1)];
                    clfun.VoucherDetails.データー最終更新日時[i] = clfun.VoucherDetails.データー最終更新日時[(i - 1)];
                    clfun.VoucherDetails.明細区分[i] = clfun.VoucherDetails.明細区分[(i - 1)];
                    // Row numbers are one-based and are recomputed from the new position rather
                    // than copied, so the row moved to index 4 gets 行番号 5. Convert.ToInt16 throws
                    // OverflowException if i+1 exceeds 32767.
                    clfun.VoucherDetails.行番号[i] = System.Convert.ToInt16((i + 1));
                    clfun.VoucherDetails.システム売買番号[i] = clfun.VoucherDetails.システム売買番号[(i - 1)];
                    clfun.VoucherDetails.売買番号[i] = clfun.VoucherDetails.売買番号[(i - 1)];
                    clfun.VoucherDetails.システム見積番号[i] = clfun.VoucherDetails.システム見積番号[(i - 1)];
                    clfun.VoucherDetails.見積番号[i] = clfun.VoucherDetails.見積番号[(i - 1)];
                    clfun.VoucherDetails.システム予約番号[i] = clfun.VoucherDetails.システム予約番号[(i - 1)];
                    clfun.VoucherDetails.予約番号[i] = clfun.VoucherDetails.予約番号[(i - 1)];
                    clfun.VoucherDetails.取引日付[i] = clfun.VoucherDetails.取引日付[(i - 1)];
                    clfun.VoucherDetails.請求日付[i] = clfun.VoucherDetails.請求日付[(i - 1)];
                    clfun.VoucherDetails.取引先番号[i] = clfun.VoucherDetails.取引先番号[(i - 1)];
                    clfun.VoucherDetails.取引先名[i] = clfun.VoucherDetails.取引先名[(i - 1)];
                    clfun.VoucherDetails.社員番号[i] = clfun.VoucherDetails.社員番号[(i - 1)];
                    clfun.VoucherDetails.社員名[i] = clfun.VoucherDetails.社員名[(i - 1)];
                    clfun.VoucherDetails.商品番号[i] = clfun.VoucherDetails.商品番号[(i - 1)];
                    clfun.VoucherDetails.商品名[i] = clfun.VoucherDetails.商品名[(i - 1)];
                    clfun.VoucherDetails.単価[i] = clfun.VoucherDetails.単価[(i - 1)];
                    clfun.VoucherDetails.単価消費税[i] = clfun.VoucherDetails.単価消費税[(i - 1)];
                    clfun.VoucherDetails.数量[i] = clfun.VoucherDetails.数量[(i - 1)];
                    clfun.VoucherDetails.小計[i] = clfun.VoucherDetails.小計[(i - 1)];
                    clfun.VoucherDetails.小計消費税[i] = clfun.VoucherDetails.小計消費税[(i - 1)];
                    clfun.VoucherDetails.税込小計[i] = clfun.VoucherDetails.税込小計[(i - 1)];
                    clfun.VoucherDetails.単位[i] = clfun.VoucherDetails.単位[(i - 1)];
                    clfun.VoucherDetails.備考[i] = clfun.VoucherDetails.備考[(i - 1)];
                    clfun.VoucherDetails.残数[i] = clfun.VoucherDetails.残数[(i - 1)];
                    clfun.VoucherDetails.取引方法[i] = clfun.VoucherDetails.取引方法[(i - 1)];
                    clfun.VoucherDetails.計上フラグ[i] = clfun.VoucherDetails.計上フラグ[(i - 1)];
                    clfun.VoucherDetails.その他１[i] = clfun.VoucherDetails.その他１[(i - 1)];
                    clfun.VoucherDetails.その他２[i] = clfun.VoucherDetails.その他２[(i - 1)];
                    clfun.VoucherDetails.その他３[i] = clfun.VoucherDetails.その他３[(i - 1)];
                    clfun.VoucherDetails.その他４[i] = clfun.VoucherDetails.その他４[(i - 1)];
                    clfun.VoucherDetails.仕入単価[i] = clfun.VoucherDetails.仕入単価[(i - 1)];
                    clfun.VoucherDetails.仕入単価消費税[i] = clfun.VoucherDetails.仕入単価消費税[(i - 1)];
                    clfun.VoucherDetails.仕入小計[i] = clfun.VoucherDetails.仕入小計[(i - 1)];
                    clfun.VoucherDetails.仕入小計消費税[i] = clfun.VoucherDetails.仕入小計消費税[(i - 1)];
                    clfun.VoucherDetails.仕入税込小計[i] = clfun.VoucherDetails.仕入税込小計[(i - 1)];
                    clfun.VoucherDetails.税区分[i] = clfun.VoucherDetails.税区分[(i - 1)];
                    clfun.VoucherDetails.請求区分[i] = clfun.VoucherDetails.請求区分[(i - 1)];
                    clfun.VoucherDetails.入金区分[i] = clfun.VoucherDetails.入金区分[(i - 1)];
                    clfun.VoucherDetails.入金時伝票番号[i] = clfun.VoucherDetails.入金時伝票番号[(i - 1)];
                    clfun.VoucherDetails.入金時システム伝票番号[i] = clfun.VoucherDetails.入金時システム伝票番号[(i - 1)];
                    clfun.VoucherDetails.消費税固定売上[i] = clfun.VoucherDetails.消費税固定売上[(i - 1)];
                    clfun.VoucherDetails.消費税固定税額[i] = clfun.VoucherDetails.消費税固定税額[(i - 1)];
                    clfun.VoucherDetails.ポイント[i] = clfun.VoucherDetails.ポイント[(i - 1)];
                    clfun.VoucherDetails.消費税率[i] = clfun.VoucherDetails.消費税率[(i - 1)];
                    clfun.VoucherDetails.消費税固定売上仕[i] = clfun.VoucherDetails.消費税固定売上仕[(i - 1)];
                    clfun.VoucherDetails.消費税固定税額仕[i] = clfun.VoucherDetails.消費税固定税額仕[(i - 1)];
                    clfun.VoucherDetails.入力画面[i] = clfun.VoucherDetails.入力画面[(i - 1)];
                    clfun.VoucherDetails.備考１[i] = clfun.VoucherDetails.備考１[(i - 1)];
                    clfun.VoucherDetails.備考２[i] = clfun.VoucherDetails.備考２[(i - 1)];
                    clfun.VoucherDetails.受注数初期[i] = clfun.VoucherDetails.受注数初期[(i - 1)];
                    clfun.VoucherDetails.キーコード[i] = clfun.VoucherDetails.キーコード[(i - 1)];
                    clfun.VoucherDetails.セット商品メイン番号[i] = clfun.VoucherDetails.セット商品メイン番号[(i - 1)];
                    clfun.VoucherDetails.セット商品数量[i] = clfun.VoucherDetails.セット商品数量[(i - 1)];
                    clfun.VoucherDetails.POS預かり金[i] = clfun.VoucherDetails.POS預かり金[(i - 1)];
                    clfun.VoucherDetails.入力端末[i] = clfun.VoucherDetails.入力端末[(i - 1)];

                    // After the last copy, the row at get_hyouy has been duplicated at
                    // get_hyouy+1, so this step resets the original to become the inserted row.
                    if ((i - 1) == get_hyouy)
                    {
                        // Strings become "" and numbers 0, including 行番号, so the new row carries 0
                        // rather than get_hyouy+1. This list mirrors the copy list above field for
                        // field, down to 入力端末.
                        clfun.VoucherDetails.存在フラグ[get_hyouy] = "";
                        clfun.VoucherDetails.データー区分[get_hyouy] = 0;
                        clfun.VoucherDetails.伝票区分[get_hyouy] = 0;
                        clfun.VoucherDetails.データー作成日時[get_hyouy] = "";
                        clfun.VoucherDetails.データー最終更新日時[get_hyouy] = "";
                        clfun.VoucherDetails.明細区分[get_hyouy] = 0;
                        clfun.VoucherDetails.行番号[get_hyouy] = 0;
                        clfun.VoucherDetails.システム売買番号[get_hyouy] = 0;
                        clfun.VoucherDetails.売買番号[get_hyouy] = "";
                        clfun.VoucherDetails.システム見積番号[get_hyouy] = 0;
                        clfun.VoucherDetails.見積番号[get_hyouy] = "";
                        clfun.VoucherDetails.システム予約番号[get_hyouy] = 0;
                        clfun.VoucherDetails.予約番号[get_hyouy] = "";
                        clfun.VoucherDetails.取引日付[get_hyouy] = 0;
                        clfun.VoucherDetails.請求日付[get_hyouy] = 0;
                        clfun.VoucherDetails.取引先番号[get_hyouy] = "";
                        clfun.VoucherDetails.取引先名[get_hyouy] = "";
                        clfun.VoucherDetails.社員番号[get_hyouy] = "";
                        clfun.VoucherDetails.社員名[get_hyouy] = "";
                        clfun.VoucherDetails.商品番号[get_hyouy] = "";
                        clfun.VoucherDetails.商品名[get_hyouy] = "";
                        clfun.VoucherDetails.単価[get_hyouy] = 0;
                        clfun.VoucherDetails.単価消費税[get_hyouy] = 0;
                        clfun.VoucherDetails.数量[get_hyouy] = 0;
                        clfun.VoucherDetails.小計[get_hyouy] = 0;
                        clfun.VoucherDetails.小計消費税[get_hyouy] = 0;
                        clfun.VoucherDetails.税込小計[get_hyouy] = 0;
                        clfun.VoucherDetails.単位[get_hyouy] = "";
                        clfun.VoucherDetails.備考[get_hyouy] = "";
                        clfun.VoucherDetails.残数[get_hyouy] = 0;
                        clfun.VoucherDetails.取引方法[get_hyouy] = 0;
                        clfun.VoucherDetails.計上フラグ[get_hyouy] = 0;
                        clfun.VoucherDetails.その他１[get_hyouy] = "";
                        clfun.VoucherDetails.その他２[get_hyouy] = "";
                        clfun.VoucherDetails.その他３[get_hyouy] = "";
                        clfun.VoucherDetails.その他４[get_hyouy] = "";
                        clfun.VoucherDetails.仕入単価[get_hyouy] = 0;
                        clfun.VoucherDetails.仕入単価消費税[get_hyouy] = 0;
                        clfun.VoucherDetails.仕入小計[get_hyouy] = 0;
                        clfun.VoucherDetails.仕入小計消費税[get_hyouy] = 0;
                        clfun.VoucherDetails.仕入税込小計[get_hyouy] = 0;
                        clfun.VoucherDetails.税区分[get_hyouy] = 0;
                        clfun.VoucherDetails.請求区分[get_hyouy] = 0;
                        clfun.VoucherDetails.入金区分[get_hyouy] = 0;
                        clfun.VoucherDetails.入金時伝票番号[get_hyouy] = "";
                        clfun.VoucherDetails.入金時システム伝票番号[get_hyouy] = 0;
                        clfun.VoucherDetails.消費税固定売上[get_hyouy] = 0;
                        clfun.VoucherDetails.消費税固定税額[get_hyouy] = 0;
                        clfun.VoucherDetails.ポイント[get_hyouy] = 0;
                        clfun.VoucherDetails.消費税率[get_hyouy] = 0;
                        clfun.VoucherDetails.消費税固定売上仕[get_hyouy] = 0;
                        clfun.VoucherDetails.消費税固定税額仕[get_hyouy] = 0;
                        clfun.VoucherDetails.入力画面[get_hyouy] = 0;
                        clfun.VoucherDetails.備考１[get_hyouy] = 0;
                        clfun.VoucherDetails.備考２[get_hyouy] = 0;
                        clfun.VoucherDetails.受注数初期[get_hyouy] = 0;
                        clfun.VoucherDetails.キーコード[get_hyouy] = "";
                        clfun.VoucherDetails.セット商品メイン番号[get_hyouy] = "";
                        clfun.VoucherDetails.セット商品数量[get_hyouy] = 0;
                        clfun.VoucherDetails.POS預かり金[get_hyouy] = 0;
                        clfun.VoucherDetails.入力端末[get_hyouy] = "";
                    }
                }
            }

            // Returned as given, also on the early exit, so the result alone does not show whether
            // a row was opened.
            return get_hyouy;
        }

        /// <summary>
        /// Clears every detail row by assigning new arrays of DetailCapacity elements, so the
        /// previous contents are dropped rather than overwritten in place. Any reference to an old
        /// array taken earlier still sees the old values. New string elements are null rather than
        /// "", and numeric elements are 0.
        /// </summary>
        public static void 伝票明細行変数クリア処理()
        {

            // All arrays take the same length from DetailCapacity, which keeps row indexes aligned
            // across columns and matches the last index 伝票明細行挿入 computes from the same value. For
            // example, with DetailCapacity 5 each array has indexes 0 to 4.
            clfun.VoucherDetails.存在フラグ = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.データー区分 = new Int16[clfun.DetailCapacity];
            clfun.VoucherDetails.伝票区分 = new Int16[clfun.DetailCapacity];
            clfun.VoucherDetails.データー作成日時 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.データー最終更新日時 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.明細区分 = new Int16[clfun.DetailCapacity];
            clfun.VoucherDetails.行番号 = new Int16[clfun.DetailCapacity];
            clfun.VoucherDetails.システム売買番号 = new long[clfun.DetailCapacity];
            clfun.VoucherDetails.売買番号 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.システム見積番号 = new long[clfun.DetailCapacity];
            clfun.VoucherDetails.見積番号 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.システム予約番号 = new long[clfun.DetailCapacity];
            clfun.VoucherDetails.予約番号 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.取引日付 = new long[clfun.DetailCapacity];
            clfun.VoucherDetails.請求日付 = new long[clfun.DetailCapacity];
            clfun.VoucherDetails.取引先番号 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.取引先名 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.社員番号 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.社員名 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.商品番号 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.商品名 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.単価 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.単価消費税 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.数量 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.小計 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.小計消費税 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.税込小計 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.単位 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.備考 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.残数 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.取引方法 = new Int16[clfun.DetailCapacity];
            clfun.VoucherDetails.計上フラグ = new Int16[clfun.DetailCapacity];
            clfun.VoucherDetails.その他１ = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.その他２ = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.その他３ = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.その他４ = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.仕入単価 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.仕入単価消費税 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.仕入小計 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.仕入小計消費税 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.仕入税込小計 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.税区分 = new Int16[clfun.DetailCapacity];
            clfun.VoucherDetails.請求区分 = new long[clfun.DetailCapacity];
            clfun.VoucherDetails.入金区分 = new long[clfun.DetailCapacity];
            clfun.VoucherDetails.入金時伝票番号 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.入金時システム伝票番号 = new long[clfun.DetailCapacity];
            clfun.VoucherDetails.消費税固定売上 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.消費税固定税額 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.ポイント = new long[clfun.DetailCapacity];
            clfun.VoucherDetails.消費税率 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.消費税固定売上仕 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.消費税固定税額仕 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.入力画面 = new Int16[clfun.DetailCapacity];
            clfun.VoucherDetails.備考１ = new Int16[clfun.DetailCapacity];
            clfun.VoucherDetails.備考２ = new Int16[clfun.DetailCapacity];
            clfun.VoucherDetails.受注数初期 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.キーコード = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.セット商品メイン番号 = new string[clfun.DetailCapacity];
            clfun.VoucherDetails.セット商品数量 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.POS預かり金 = new decimal[clfun.DetailCapacity];
            clfun.VoucherDetails.入力端末 = new string[clfun.DetailCapacity];

        }

        /// <summary>
        /// Resets the single top-row record in place, field by field, to "" for strings and 0 for
        /// numbers. Unlike the detail clear, this leaves no string null. It then calls 伝票ポイントクリア,
        /// so that call is part of every top-row reset.
        /// </summary>
        public static void 伝票トップ行変数クリア処理()
        {

            clfun.g_den_top.存在フラグ = "";
            clfun.g_den_top.データー区分 = 0;
            clfun.g_den_top.伝票区分 = 0;
            clfun.g_den_top.データー作成日時 = "";
            clfun.g_den_top.データー最終更新日時 = "";
            clfun.g_den_top.明細区分 = 0;
            clfun.g_den_top.行番号 = 0;
            clfun.g_den_top.システム売買番号 = 0;
            clfun.g_den_top.売買番号 = "";
            clfun.g_den_top.システム見積番号 = 0;
            clfun.g_den_top.見積番号 = "";
            clfun.g_den_top.システム予約番号 = 0;
            clfun.g_den_top.予約番号 = "";
            clfun.g_den_top.取引日付 = 0;
            clfun.g_den_top.請求日付 = 0;
            clfun.g_den_top.取引先番号 = "";
            clfun.g_den_top.取引先名 = "";
            clfun.g_den_top.社員番号 = "";
            clfun.g_den_top.社員名 = "";
            clfun.g_den_top.商品番号 = "";
            clfun.g_den_top.商品名 = "";
            clfun.g_den_top.単価 = 0;
            clfun.g_den_top.単価消費税 = 0;
            clfun.g_den_top.数量 = 0;
            clfun.g_den_top.小計 = 0;
            clfun.g_den_top.小計消費税 = 0;
            clfun.g_den_top.税込小計 = 0;
            clfun.g_den_top.単位 = "";
            clfun.g_den_top.備考 = "";
            clfun.g_den_top.残数 = 0;
            clfun.g_den_top.取引方法 = 0;
            clfun.g_den_top.計上フラグ = 0;
            clfun.g_den_top.その他１ = "";
            clfun.g_den_top.その他２ = "";
            clfun.g_den_top.その他３ = "";
            clfun.g_den_top.その他４ = "";
            clfun.g_den_top.仕入単価 = 0;
            clfun.g_den_top.仕入単価消費税 = 0;
            clfun.g_den_top.仕入小計 = 0;
            clfun.g_den_top.仕入小計消費税 = 0;
            clfun.g_den_top.仕入税込小計 = 0;
            clfun.g_den_top.税区分 = 0;
            clfun.g_den_top.請求区分 = 0;
            clfun.g_den_top.入金区分 = 0;
            clfun.g_den_top.入金時伝票番号 = "";
            clfun.g_den_top.入金時システム伝票番号 = 0;
            clfun.g_den_top.消費税固定売上 = 0;
            clfun.g_den_top.消費税固定税額 = 0;
            clfun.g_den_top.ポイント = 0;
            clfun.g_den_top.消費税率 = 0;
            clfun.g_den_top.消費税固定売上仕 = 0;
            clfun.g_den_top.消費税固定税額仕 = 0;
            clfun.g_den_top.入力画面 = 0;
            clfun.g_den_top.受注数初期 = 0;
            clfun.g_den_top.キーコード = "";
            clfun.g_den_top.セット商品メイン番号 = "";
            clfun.g_den_top.セット商品数量 = 0;
            clfun.g_den_top.POS預かり金 = 0;
            clfun.g_den_top.入力端末 = "";
            // The top record also carries sub-detail items 01 to 10 as strings and 101 to 105 as
            // numbers. These have no counterpart among the VoucherDetails arrays handled in this
            // file.
            clfun.g_den_top.サブ明細項目01 = "";
            clfun.g_den_top.サブ明細項目02 = "";
            clfun.g_den_top.サブ明細項目03 = "";
            clfun.g_den_top.サブ明細項目04 = "";
            clfun.g_den_top.サブ明細項目05 = "";
            clfun.g_den_top.サブ明細項目06 = "";
            clfun.g_den_top.サブ明細項目07 = "";
            clfun.g_den_top.サブ明細項目08 = "";
            clfun.g_den_top.サブ明細項目09 = "";
            clfun.g_den_top.サブ明細項目10 = "";
            clfun.g_den_top.サブ明細項目101 = 0;
            clfun.g_den_top.サブ明細項目102 = 0;
            clfun.g_den_top.サブ明細項目103 = 0;
            clfun.g_den_top.サブ明細項目104 = 0;
            clfun.g_den_top.サブ明細項目105 = 0;
            // Called only after every g_den_top field has been reset, so whatever it does runs
            // with the top record already blank.
            伝票ポイントクリア();

        }
    }
}
