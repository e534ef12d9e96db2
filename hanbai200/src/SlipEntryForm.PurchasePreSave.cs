/*
 * Prepares a purchase slip or a purchase-order slip for saving by filling the shared header record
 * clfun.g_den_top and the parallel detail arrays in clfun.VoucherDetails from the form's controls.
 * Each method asks for the needed confirmations and fills the header fields. It then counts detail
 * rows through ReceiveFileHelper, warns about dates 40 or more days from today, and validates the
 * required input. After that it assigns new numbers when the slip has none and copies the header's
 * keys onto each qualifying row. The result string is "0" when the user declines or validation
 * fails, "1" alone after a confirmed delete, and "1" followed by the slip number on success.
 */
using System;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    public partial class SlipEntryForm : Form
    {
        #region 伝票登録前処理_仕入

        /// <summary>伝票登録前処理</summary>
        /// <param name="get_kubun">削除ならdel</param>
        /// <returns>"0"エラー、"1伝伝票番号"削除、取消以外は正常</returns>
        private string 伝票登録前処理_仕入(string get_kubun)
        {
            //----- 伝票削除のみ -----
            if (get_kubun == "del")
            {
                // Shown only for a delete request, and answering No returns "0" before any header
                // or row field is touched.
                DialogResult result = MessageBox.Show("この伝票を削除します。"
                    + "\r"
                    + "\r" + "【はい】：削除"
                    + "\r" + "【いいえ】：削除しない",
                    "伝票削除",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation);
                if (result == DialogResult.No)
                {
                    return "0";
                }
            }

            //----- 未入力チェック -----
            string msg, boti, title;

            //----- 登録時の伝票番号チェック -----
            if (Convert.ToString(denno_u.Text).Trim() != "" && Convert.ToString(denno_u.Text).Trim() != null && clfun.g_den_top.システム売買番号 == 0)
            {
                // This is asked only when the slip has no system number yet (システム売買番号 is 0) but
                // denno_u holds typed text. Declining returns "0", and accepting lets that text
                // become 売買番号 further down.
                DialogResult result = MessageBox.Show("伝票番号が入力されています。この番号で登録しますか"
                    + "\r"
                    + "\r" + "【は い】：登録"
                    + "\r" + "【いいえ】：登録しない",
                    "伝票番号入力",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation);
                if (result == DialogResult.No)
                {
                    return "0";
                }
            }
            // Current local time as a 14-digit yyyyMMddHHmmss number. The header and every stamped
            // row get this same value, so one save carries a single timestamp.
            Int64 up_date = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));

            //----- 初期処理 -----
            ReceiveFileHelper.伝票明細初期値設定(-1);

            //---------- 伝票データー処理 ----------
            clfun.g_den_top.存在フラグ = "1";
            // The selected item's text must be at least 22 characters long, with a two-digit
            // numeric code at positions 20 and 21. A shorter or missing item makes Substring throw
            // ArgumentOutOfRangeException, and a non-numeric code makes ToInt16 throw
            // FormatException.
            clfun.g_den_top.データー区分 = Convert.ToInt16(Convert.ToString(cb_uri.SelectedItem).Substring(20, 2));
            // Only "tou" gives 伝票区分 0, while "del" and any other value give 2.
            if (get_kubun == "tou")
            {
                clfun.g_den_top.伝票区分 = 0;
            }
            else
            {
                clfun.g_den_top.伝票区分 = 2;
            }
            // The creation time is filled only when it is empty, so re-saving an existing slip
            // keeps its first timestamp while 最終更新日時 below is always replaced.
            if (clfun.g_den_top.データー作成日時 == null || clfun.g_den_top.データー作成日時 == "")
            {
                clfun.g_den_top.データー作成日時 = Convert.ToString(up_date);
            }
            clfun.g_den_top.データー最終更新日時 = Convert.ToString(up_date);
            clfun.g_den_top.明細区分 = 2;
            clfun.g_den_top.行番号 = 0;
            // Both dates pass through clfun.datehtos before conversion to Int64, and the
            // validation further down treats 0 as not entered.
            clfun.g_den_top.取引日付 = Convert.ToInt64(clfun.datehtos(TransactionDateBox.Text));
            clfun.g_den_top.請求日付 = Convert.ToInt64(clfun.datehtos(BillingDateBox.Text));
            // The same 22-character, two-digit-code rule as cb_uri applies to the payment-method
            // combo.
            clfun.g_den_top.取引方法 = Convert.ToInt16(Convert.ToString(cb_kake.SelectedItem).Substring(20, 2));
            clfun.g_den_top.計上フラグ = 1;
            clfun.g_den_top.請求区分 = 0;
            clfun.g_den_top.入力画面 = Convert.ToInt16(clfun.g_kihon.gamenno);


            //----- 明細が有るか無いかをチェック -----
            if (flg_uri_jyu == 1)
            {
                // When flg_uri_jyu is 1, the slip totals are recalculated with the first
                // tax-calculation and rounding settings and c_syousu[1] before the rows are
                // counted.
                ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], 1);
            }
            // tagetcnt is the number of rows the loop at the end will stamp before it stops, and
            // registration rejects a count of 0.
            int tagetcnt = ReceiveFileHelper.伝票明細行数設定(flg_uri_jyu);
            string tourokustr = "登録";
            if (get_kubun == "del")
            {
                tourokustr = "削除";
            }


            //---------- 日付の確認 ---------- 
            string datemsg = "";

            // For example, a date 45 days away in either direction gives an absolute difference of
            // 45, which reaches the limit of 40 and adds this field's name to datemsg. Both fields
            // can be named in one prompt.
            if (Math.Abs(clfun.datesagaku(clfun.date_now(), Convert.ToString(clfun.g_den_top.取引日付))) >= 40)
            {
                datemsg = "仕入日付 ";
            }
            if (Math.Abs(clfun.datesagaku(clfun.date_now(), Convert.ToString(clfun.g_den_top.請求日付))) >= 40)
            {
                datemsg = datemsg + "計上日付";
            }
            //---------- 伝票の日付チェック---------- 
            if (datemsg != "")
            {
                // Declining returns "0", but the header fields assigned above stay changed in
                // clfun.g_den_top.
                DialogResult tyes = MessageBox.Show(datemsg + "が40日以上は離れてれています。"
                    + "\r" + "\t"
                    + "\r" + "\tこのまま" + tourokustr + "しますか？",
                     "日付確認",
                     MessageBoxButtons.YesNo,
                     MessageBoxIcon.Exclamation);
                if (tyes == DialogResult.No)
                {
                    return "0";
                }
            }
            //---------- 伝票チェック ----------

            msg = "";
            boti = "";
            title = "";
            // Errors are gathered into one message, and boti inserts a line break only before the
            // second and later entries, so a missing purchase date plus a missing supplier shows
            // two lines. Only the no-items check sets title.
            if (get_kubun == "tou")
            {
                if (clfun.g_den_top.取引日付 == 0)
                {
                    msg = "仕入日付が未入力です";
                    boti = "\r";
                }
                if (clfun.g_den_top.請求日付 == 0)
                {
                    msg = msg + boti + "計上日付が未入力です";
                    boti = "\r";
                }
                if (clfun.g_den_top.取引先番号 == "")
                {
                    msg = msg + boti + "仕入先番号が未入力です";
                    boti = "\r";
                }
                if (tagetcnt == 0)
                {
                    msg = msg + boti + "商品が登録されていません";
                    boti = "\r";
                    title = "未入力エラー";
                }
            }
            else
            {
                // For anything other than registration, the slip must already have a system
                // number, which as the message says means a slip is on screen.
                if (clfun.g_den_top.システム売買番号 == 0)
                {
                    msg = "削除する伝票が表示されていません。";
                    title = "伝票未表示エラー";
                }
            }

            //----- メッセージ表示、処理の中止 -----
            if (msg != "")
            {
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "0";
            }
            //---------------伝票番号新規登録処理--------------------
            if (clfun.g_den_top.システム売買番号 == 0 && get_kubun == "tou")
            {
                // New numbers are drawn only when registering a slip that has none. The system
                // number comes from ReceiveFileHelper.番号取得, and the visible 売買番号 is the typed
                // denno_u text or, when that is blank, the result of a separate 番号取得 call.
                clfun.g_den_top.システム売買番号 = Convert.ToInt64(ReceiveFileHelper.番号取得("", 1));
                if (denno_u.Text.Trim() == "" || denno_u.Text.Trim() == null)
                {
                    clfun.g_den_top.売買番号 = ReceiveFileHelper.番号取得("", 1);
                }
                else
                {
                    clfun.g_den_top.売買番号 = denno_u.Text;
                }
            }
            if (get_kubun == "del")
            {
                // A confirmed delete stops here with "1" and no slip number, without running the
                // row loop.
                return ("1");   //----- 以下の処理は行わない -----
            }

            int syori_flg = 0;

            for (int i = 0; i <= clfun.DetailCapacity - 1; i++)
            {
                // With flg_uri_jyu 0, every row with a product number qualifies. With 1, a row
                // also needs 計上フラグ 2 and a non-zero quantity, and it is switched to 計上フラグ 1 below.
                if ((flg_uri_jyu == 0 && clfun.VoucherDetails.商品番号[i] != "") ||
                    (flg_uri_jyu == 1 && clfun.VoucherDetails.商品番号[i] != "" && clfun.VoucherDetails.計上フラグ[i] == 2 && clfun.VoucherDetails.数量[i] != 0))
                {
                    ReceiveFileHelper.伝票明細初期値設定(i);
                    clfun.VoucherDetails.存在フラグ[i] = "1";
                    clfun.VoucherDetails.データー区分[i] = clfun.g_den_top.データー区分;
                    clfun.VoucherDetails.伝票区分[i] = 0;
                    if (clfun.VoucherDetails.データー作成日時[i] == null || clfun.VoucherDetails.データー作成日時[i] == "")
                    {
                        clfun.VoucherDetails.データー作成日時[i] = Convert.ToString(up_date);
                    }
                    clfun.VoucherDetails.データー最終更新日時[i] = Convert.ToString(up_date);
                    clfun.VoucherDetails.明細区分[i] = 1;
                    // Each qualifying row receives the header's numbers, dates, partner, staff and
                    // payment method, so every stamped row carries the same keys as the header,
                    // including its estimate and order numbers.
                    clfun.VoucherDetails.システム売買番号[i] = clfun.g_den_top.システム売買番号;
                    clfun.VoucherDetails.売買番号[i] = clfun.g_den_top.売買番号;
                    clfun.VoucherDetails.システム見積番号[i] = clfun.g_den_top.システム見積番号;
                    clfun.VoucherDetails.見積番号[i] = clfun.g_den_top.見積番号;
                    clfun.VoucherDetails.システム予約番号[i] = clfun.g_den_top.システム予約番号;
                    clfun.VoucherDetails.予約番号[i] = clfun.g_den_top.予約番号;
                    clfun.VoucherDetails.取引日付[i] = clfun.g_den_top.取引日付;
                    clfun.VoucherDetails.請求日付[i] = clfun.g_den_top.請求日付;
                    clfun.VoucherDetails.取引先番号[i] = clfun.g_den_top.取引先番号;
                    clfun.VoucherDetails.取引先名[i] = clfun.g_den_top.取引先名;
                    clfun.VoucherDetails.社員番号[i] = clfun.g_den_top.社員番号;
                    clfun.VoucherDetails.社員名[i] = clfun.g_den_top.社員名;
                    clfun.VoucherDetails.取引方法[i] = clfun.g_den_top.取引方法;
                    clfun.VoucherDetails.計上フラグ[i] = 1;
                    if (clfun.VoucherDetails.請求区分[i] == 0)
                    {
                        clfun.VoucherDetails.請求区分[i] = 0;
                    }
                    if (clfun.VoucherDetails.入金区分[i] == 0)
                    {
                        clfun.VoucherDetails.入金区分[i] = 0;
                    }
                    if (clfun.VoucherDetails.入金時システム伝票番号[i] == 0)
                    {
                        clfun.VoucherDetails.入金時システム伝票番号[i] = 0;
                    }
                    if (clfun.VoucherDetails.入金時システム伝票番号[i] == 0)
                    {
                        clfun.VoucherDetails.入金時システム伝票番号[i] = 0;
                    }
                    if (clfun.VoucherDetails.入金時システム伝票番号[i] == 0)
                    {
                        clfun.VoucherDetails.入金時システム伝票番号[i] = 0;
                    }
                    if (clfun.VoucherDetails.消費税固定売上仕[i] == 0)
                    {
                        clfun.VoucherDetails.入金時システム伝票番号[i] = 0;
                    }
                    if (clfun.VoucherDetails.消費税固定税額仕[i] == 0)
                    {
                        clfun.VoucherDetails.入金時システム伝票番号[i] = 0;
                    }
                    clfun.VoucherDetails.入力画面[i] = Convert.ToInt16(clfun.g_kihon.gamenno);
                    syori_flg = syori_flg + 1;

                }
                else
                {
                    // A row that does not qualify is marked absent with an empty 存在フラグ, but only
                    // up to the break point; rows after the last counted one keep their old flag.
                    clfun.VoucherDetails.存在フラグ[i] = "";
                }
                // For example, with tagetcnt 3 the loop stops right after the third qualifying
                // row, even when DetailCapacity is larger.
                if (syori_flg >= tagetcnt)
                {
                    break;
                }
            }

            // Success returns "1" followed by 売買番号, so a typed number "A100" yields "1A100".
            return ("1" + clfun.g_den_top.売買番号);    // 正常終了
        }
        #endregion

        #region 伝票登録前処理_仕入発注

        /// <summary>伝票登録前処理</summary>
        /// <param name="get_kubun">削除ならdel</param>
        /// <returns>"0"エラー、"1伝伝票番号"削除、取消以外は正常</returns>
        private string 伝票登録前処理_仕入発注(string get_kubun)
        {
            //----- 伝票削除のみ -----
            if (get_kubun == "del")
            {
                // Same delete confirmation as the purchase path, and declining returns "0" with
                // nothing changed.
                DialogResult result = MessageBox.Show("この伝票を削除します。"
                    + "\r"
                    + "\r" + "【はい】：削除"
                    + "\r" + "【いいえ】：削除しない",
                    "伝票削除",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation);
                if (result == DialogResult.No)
                {
                    return "0";
                }
            }

            //----- 未入力チェック -----
            string msg, boti, title;

            //----- 登録時の伝票番号チェック -----
            if (Convert.ToString(denno_j.Text).Trim() != "" && Convert.ToString(denno_j.Text).Trim() != null && clfun.g_den_top.システム予約番号 == 0)
            {
                // Same typed-number confirmation as the purchase path, but it checks denno_j and
                // システム予約番号 instead.
                DialogResult result = MessageBox.Show("伝票番号が入力されています。この番号で登録しますか"
                    + "\r"
                    + "\r" + "【は い】：登録"
                    + "\r" + "【いいえ】：登録しない",
                    "伝票番号入力",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation);
                if (result == DialogResult.No)
                {
                    return "0";
                }
            }
            Int64 up_date = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));

            //----- 初期処理 -----
            ReceiveFileHelper.伝票明細初期値設定(-1);

            //---------- 伝票データー処理 ----------
            clfun.g_den_top.存在フラグ = "1";
            // The order slip always uses データー区分 14 rather than reading it from cb_uri, and it sets
            // no header 計上フラグ.
            clfun.g_den_top.データー区分 = 14;
            if (get_kubun == "tou")
            {
                clfun.g_den_top.伝票区分 = 0;
            }
            else
            {
                clfun.g_den_top.伝票区分 = 2;
            }
            if (clfun.g_den_top.データー作成日時 == null || clfun.g_den_top.データー作成日時 == "")
            {
                clfun.g_den_top.データー作成日時 = Convert.ToString(up_date);
            }
            clfun.g_den_top.データー最終更新日時 = Convert.ToString(up_date);
            clfun.g_den_top.明細区分 = 2;       //明細区分　2伝票デ－ター、1は明細
            clfun.g_den_top.行番号 = 0;
            clfun.g_den_top.取引日付 = Convert.ToInt64(clfun.datehtos(TransactionDateBox.Text));
            clfun.g_den_top.請求日付 = Convert.ToInt64(clfun.datehtos(BillingDateBox.Text));
            // Reading the payment-method combo carries the same 22-character, two-digit-code
            // requirement as in the purchase path.
            clfun.g_den_top.取引方法 = Convert.ToInt16(Convert.ToString(cb_kake.SelectedItem).Substring(20, 2));
            clfun.g_den_top.請求区分 = 0;
            clfun.g_den_top.入力画面 = Convert.ToInt16(clfun.g_kihon.gamenno);

            //----- 明細が有るか無いかをチェック -----
            int tagetcnt = ReceiveFileHelper.伝票明細行数設定(0);
            // tourokustr only changes the wording of the date prompt, to register or delete.
            string tourokustr = "登録";
            if (get_kubun == "del")
            {
                tourokustr = "削除";
            }

            //---------- 日付の確認 ---------- 
            string datemsg = "";

            // Only the order date is compared with today. 請求日付 is filled from BillingDateBox but
            // is neither range-checked nor required here.
            if (Math.Abs(clfun.datesagaku(clfun.date_now(), Convert.ToString(clfun.g_den_top.取引日付))) >= 40)
            {
                datemsg = "発注日付 ";
            }
            //---------- 伝票の日付チェック---------- 
            if (datemsg != "")
            {
                DialogResult tyes = MessageBox.Show(datemsg + "が40日以上は離れてれています。"
                    + "\r" + "\t"
                    + "\r" + "\tこのまま" + tourokustr + "しますか？",
                     "日付確認",
                     MessageBoxButtons.YesNo,
                     MessageBoxIcon.Exclamation);
                if (tyes == DialogResult.No)
                {
                    return "0";
                }
            }
            //---------- 伝票チェック ----------

            msg = "";
            boti = "";
            title = "";
            if (get_kubun == "tou")
            {
                // Registration requires an order date, a supplier number and at least one product
                // row, and these are collected into one message the same way as for purchases.
                if (clfun.g_den_top.取引日付 == 0)
                {
                    msg = "発注日が未入力です";
                    boti = "\r";
                }
                if (clfun.g_den_top.取引先番号 == "")
                {
                    msg = msg + boti + "仕入先番号が未入力です";
                    boti = "\r";
                }
                if (tagetcnt == 0)
                {
                    msg = msg + boti + "商品が登録されていません";
                    boti = "\r";
                    title = "未入力エラー";
                }
            }
            else
            {
                // Deletion requires a loaded order, which is shown by a non-zero システム予約番号.
                if (clfun.g_den_top.システム予約番号 == 0)
                {
                    msg = "削除する伝票が表示されていません。";
                    title = "伝票未表示エラー";
                }
            }

            //----- メッセージ表示、処理の中止 -----
            if (msg != "")
            {
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "0";
            }
            //---------------伝票番号新規登録処理--------------------
            if (clfun.g_den_top.システム予約番号 == 0 && get_kubun == "tou")
            {
                // Numbering mirrors the purchase path but fills システム予約番号 and 予約番号, and uses
                // denno_j as the typed number.
                clfun.g_den_top.システム予約番号 = Convert.ToInt64(ReceiveFileHelper.番号取得("", 1));
                if (denno_j.Text.Trim() == "" || denno_j.Text.Trim() == null)
                {
                    clfun.g_den_top.予約番号 = ReceiveFileHelper.番号取得("", 1);
                }
                else
                {
                    clfun.g_den_top.予約番号 = denno_j.Text;
                }
            }
            if (get_kubun == "del")
            {
                // A confirmed delete returns "1" here before any detail row is stamped.
                return ("1");   //----- 以下の処理は行わない -----
            }

            int syori_flg = 0;

            for (int i = 0; i <= clfun.DetailCapacity - 1; i++)
            {
                // Every row with a product number qualifies. Unlike the purchase path, rows that
                // do not qualify keep their existing 存在フラグ.
                if (clfun.VoucherDetails.商品番号[i] != "")
                {
                    ReceiveFileHelper.伝票明細初期値設定(i);
                    clfun.VoucherDetails.存在フラグ[i] = "1";
                    clfun.VoucherDetails.データー区分[i] = clfun.g_den_top.データー区分;
                    clfun.VoucherDetails.伝票区分[i] = 0;
                    if (clfun.VoucherDetails.データー作成日時[i] == null || clfun.VoucherDetails.データー作成日時[i] == "")
                    {
                        clfun.VoucherDetails.データー作成日時[i] = Convert.ToString(up_date);
                    }
                    clfun.VoucherDetails.データー最終更新日時[i] = Convert.ToString(up_date);
                    clfun.VoucherDetails.明細区分[i] = 1;
                    clfun.VoucherDetails.システム売買番号[i] = clfun.g_den_top.システム売買番号;
                    clfun.VoucherDetails.売買番号[i] = clfun.g_den_top.売買番号;
                    clfun.VoucherDetails.システム見積番号[i] = clfun.g_den_top.システム見積番号;
                    clfun.VoucherDetails.見積番号[i] = clfun.g_den_top.見積番号;
                    clfun.VoucherDetails.システム予約番号[i] = clfun.g_den_top.システム予約番号;
                    clfun.VoucherDetails.予約番号[i] = clfun.g_den_top.予約番号;
                    clfun.VoucherDetails.取引日付[i] = clfun.g_den_top.取引日付;
                    clfun.VoucherDetails.請求日付[i] = clfun.g_den_top.請求日付;
                    clfun.VoucherDetails.取引先番号[i] = clfun.g_den_top.取引先番号;
                    clfun.VoucherDetails.取引先名[i] = clfun.g_den_top.取引先名;
                    clfun.VoucherDetails.社員番号[i] = clfun.g_den_top.社員番号;
                    clfun.VoucherDetails.社員名[i] = clfun.g_den_top.社員名;

                    // 残数 starts as the ordered quantity only while it is 0, and a row already
                    // holding a non-zero remainder keeps it. For example, 数量 10 with 残数 0 becomes
                    // 残数 10, while 残数 4 stays 4.
                    if (clfun.VoucherDetails.残数[i] == 0)
                    {
                        clfun.VoucherDetails.残数[i] = clfun.VoucherDetails.数量[i];
                    }
                    else
                    {
                        clfun.VoucherDetails.残数[i] = clfun.VoucherDetails.残数[i];
                    }
                    clfun.VoucherDetails.取引方法[i] = clfun.g_den_top.取引方法;
                    // 受注数初期 is overwritten with the current 数量 on every save, whatever 残数 holds.
                    clfun.VoucherDetails.受注数初期[i] = clfun.VoucherDetails.数量[i];
                    clfun.VoucherDetails.入力画面[i] = Convert.ToInt16(clfun.g_kihon.gamenno);
                    syori_flg = syori_flg + 1;

                }
                // The loop stops once tagetcnt qualifying rows have been stamped, so any later
                // rows in the arrays are not visited.
                if (syori_flg >= tagetcnt)
                {
                    break;
                }
            }

            // Success returns "1" followed by 予約番号, the order number just assigned or already
            // loaded.
            return ("1" + clfun.g_den_top.予約番号);    // 正常終了
        }
        #endregion
    }
}
