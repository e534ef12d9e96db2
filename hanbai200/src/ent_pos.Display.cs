/*
 * Keeps the ent_pos point-of-sale screen and the shared voucher data in clfun in step. Prices and
 * payments entered on the form are written into clfun.VoucherDetails and clfun.g_den_top, and the
 * labels are redrawn from them. Payments live in the ten amount slots of sonota_siharai. おつり入力処理
 * turns those slots, plus the cash handed over and the change, into detail rows marked "%POS支払種類"
 * with 税区分 9, deleting any earlier such rows first so they are rebuilt rather than stacked. 伝票登録
 * checks dates and required fields, then fills the header and row fields and reports the outcome
 * in its return string. The two-digit Tag of lab_syori_kubun carries 取引方法 and データー区分 between
 * 表示処理_トップ情報 and the two 画面取得 readers, while set_mode_type and set_mode decide which mode labels
 * and key hints 入力モード表示処理 shows.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using ADODB;
using ADOX;
using JRO;
using hanbai200.Properties;
using hanbai200;

namespace hanbai200
{
    public partial class ent_pos : Form
    {
        /// <summary>
        /// Sets the unit price of detail row jihyouy from trn_tanka, then recomputes that row and
        /// the voucher totals. With get_flg 0, a row whose 税区分 is 1 takes the price unchanged with
        /// zero tax, and any other row goes through 消費税計算 and becomes 税区分 0. With any other
        /// get_flg, the price goes through 消費税計算 with 1 as its fifth argument, and the row's 税区分
        /// becomes 0 or 2 depending on g_taxatai.a区分.
        /// </summary>
        private void 単価変更処理(int jihyouy, decimal trn_tanka, int get_flg)
        {
            if (get_flg == 0)
            {
                // Rows with 税区分 1 skip 消費税計算, so g_taxatai is not read here. The price is stored
                // as is, 消費税固定売上 is set to the same price, and both tax fields are set to zero.
                if (clfun.VoucherDetails.税区分[jihyouy] == 1)
                {
                    clfun.VoucherDetails.税区分[jihyouy] = 1;
                    clfun.VoucherDetails.単価[jihyouy] = trn_tanka;
                    clfun.VoucherDetails.単価消費税[jihyouy] = 0;
                    clfun.VoucherDetails.消費税固定売上[jihyouy] = trn_tanka;
                    clfun.VoucherDetails.消費税固定税額[jihyouy] = 0;
                }
                else
                {
                    // 消費税計算 leaves its result in clfun.g_taxatai, which the next lines read, so
                    // the call has to come first. The row is then stored as 税区分 0, with the
                    // tax-free price and its tax kept in separate fields.
                    clfun.消費税計算(clfun.VoucherDetails.消費税率[jihyouy], trn_tanka, 0, 0, 0, c_tax_hasu[0], c_syousu[0], 0);
                    clfun.VoucherDetails.税区分[jihyouy] = 0;
                    clfun.VoucherDetails.単価[jihyouy] = clfun.g_taxatai.b税抜;
                    clfun.VoucherDetails.単価消費税[jihyouy] = clfun.g_taxatai.c消費税額;
                }
                // The row is recomputed first and the voucher totals second, so the totals are
                // built after the new price is in the row. The row step uses c_syousu[0] and the
                // totals step uses c_syousu[1].
                ReceiveFileHelper.明細計算処理商品行(jihyouy,c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
                ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], 0);
            }
            else
            {
                // Same call as in the get_flg 0 branch but with 1 as the fifth argument. b税抜 and
                // c消費税額 are again read from g_taxatai straight after the call.
                clfun.消費税計算(clfun.VoucherDetails.消費税率[jihyouy], trn_tanka, 0, 0, 1, c_tax_hasu[0], c_syousu[0], 0);
                clfun.VoucherDetails.単価[jihyouy] = clfun.g_taxatai.b税抜;
                clfun.VoucherDetails.単価消費税[jihyouy] = clfun.g_taxatai.c消費税額;
                // A nonzero g_taxatai.a区分 gives 税区分 2, and the row's existing 消費税固定売上 and 消費税固定税額
                // are each multiplied by its 数量. For example, 100 and 8 with 数量 3 become 300 and
                // 24.
                if (clfun.g_taxatai.a区分 == 0)
                {
                    clfun.VoucherDetails.税区分[jihyouy] = 0;
                }
                else
                {
                    clfun.VoucherDetails.税区分[jihyouy] = 2;
                    clfun.VoucherDetails.消費税固定売上[jihyouy] = clfun.VoucherDetails.消費税固定売上[jihyouy] * clfun.VoucherDetails.数量[jihyouy];
                    clfun.VoucherDetails.消費税固定税額[jihyouy] = clfun.VoucherDetails.消費税固定税額[jihyouy] * clfun.VoucherDetails.数量[jihyouy];
                }
                ReceiveFileHelper.明細計算処理商品行(jihyouy,c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
                ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], 0);
            }
        }
        #region "おつり入力処理"
        /// <summary>
        /// Works out the change from the amount handed over (get_oturi) and rewrites the voucher's
        /// payment rows. The shortfall is 税込小計 minus the sum of the ten payment slots, and the
        /// change is the amount handed over minus that shortfall. For 税込小計 1080 and slots summing
        /// to 500, the shortfall is 580, and 1000 handed over gives 420 change.
        /// </summary>
        private void おつり入力処理(string get_oturi)
        {
            decimal trn_total = 0;
            decimal trn_siharai = 0;    //支払金額合計
            decimal trn_nokori = 0;     //支払不足額
            // The parse through clfun.Val happens before the empty test below. When get_oturi is
            // empty, this value is replaced there.
            decimal trn_azukari = Convert.ToDecimal(clfun.Val(get_oturi));           //預り金
            decimal trn_oturi = 0;      //おつりの金額

            trn_total = clfun.g_den_top.税込小計;       //請求金額
            trn_siharai = 支払方法金額合計取得();
            trn_nokori = trn_total - trn_siharai;       //支払不足金額

            // An empty entry counts as paying exactly the shortfall, so the change comes out as 0.
            if (get_oturi == "" || get_oturi == null)
            {
                trn_azukari = trn_nokori;
            }
            trn_oturi = trn_azukari - trn_nokori;       //おつり

            lab_g_nokori.Text = clfun.数字表示(trn_nokori);
            lab_g_azu.Text = clfun.数字表示(trn_azukari);
            lab_g_oturi.Text = clfun.数字表示(trn_oturi);

            // Every %POS支払種類 row is removed before new ones are added, so running this again
            // replaces the payment rows instead of adding a second set. Non-cash rows go in first,
            // then the cash row and the change row at the end.
            支払方法商品明細削除処理();
            現金以外項目商品明細追加();
            // Each new row index comes from 伝票明細最終行 after the previous row has been filled. 税区分 9
            // makes the list print no tax marker for these rows, and 税込小計 and 小計 carry the same
            // amount.
            hyouy = ReceiveFileHelper.伝票明細最終行();
            clfun.VoucherDetails.商品番号[hyouy] = "%POS支払種類";
            clfun.VoucherDetails.商品名[hyouy] = "現金　お預り";
            clfun.VoucherDetails.税区分[hyouy] = 9;
            clfun.VoucherDetails.税込小計[hyouy] = trn_azukari;
            clfun.VoucherDetails.小計[hyouy] = trn_azukari;

            hyouy = ReceiveFileHelper.伝票明細最終行();
            clfun.VoucherDetails.商品番号[hyouy] = "%POS支払種類";
            clfun.VoucherDetails.商品名[hyouy] = "おつり";
            clfun.VoucherDetails.税区分[hyouy] = 9;
            clfun.VoucherDetails.税込小計[hyouy] = trn_oturi;
            clfun.VoucherDetails.小計[hyouy] = trn_oturi;

            // The list is redrawn after the rows are added. Once drawing is done, the shared field
            // hyouy is set again from 伝票明細最終行.
            表示処理_商品明細情報();
            hyouy = ReceiveFileHelper.伝票明細最終行();

            // With the customer display in use, its two message lines get the word おつり and the
            // change amount, and go_hyouji is set to 1 as in カスタマディスプレ商品取得.
            if (clfun.g_posdis.use == 1)
            {
                clfun.g_posdis.msg[0] = "おつり";
                clfun.g_posdis.msg[1] = clfun.数字表示(trn_oturi);
                clfun.g_posdis.go_hyouji = 1;
            }
        }

        /// <summary>
        /// Blanks only the three amount labels; the payment rows and slot amounts are left as they
        /// are.
        /// </summary>
        private void おつりクリア()
        {
            lab_g_azu.Text = "";
            lab_g_oturi.Text = "";
            lab_g_nokori.Text = "";
        }
        #endregion

        #region "支払方法"
        // Only the amounts are cleared: the method names and numbers in sonota_siharai come from
        // pos_siharai_mst at start-up and stay matched to the boxes.
        private void 支払種類変数クリア()
        {
            // Slots 0 to 9 match the ten boxes txt_siharai_00 to txt_siharai_09 and the range that
            // 支払方法金額合計取得 sums.
            for (int f = 0; f <= 9; f++)
            {
                sonota_siharai.金額[f] = 0;
            }
        }

        /// <summary>
        /// Returns the sum of all ten slot amounts, including the slot that ポイント使用分設定 reads as
        /// points used. The result is 0 when every slot is zero.
        /// </summary>
        private decimal 支払方法金額合計取得()
        {
            decimal goukei = 0;
            for (int f = 0; f <= 9; f++)
            {
                goukei += sonota_siharai.金額[f];
            }
            return goukei;
        }

        // Box txt_siharai_NN shows slot NN; a zero amount shows as blank.
        private void 支払方法金額表示()
        {
            txt_siharai_00.Text = clfun.数字ゼロto空白(sonota_siharai.金額[0]);
            txt_siharai_01.Text = clfun.数字ゼロto空白(sonota_siharai.金額[1]);
            txt_siharai_02.Text = clfun.数字ゼロto空白(sonota_siharai.金額[2]);
            txt_siharai_03.Text = clfun.数字ゼロto空白(sonota_siharai.金額[3]);
            txt_siharai_04.Text = clfun.数字ゼロto空白(sonota_siharai.金額[4]);
            txt_siharai_05.Text = clfun.数字ゼロto空白(sonota_siharai.金額[5]);
            txt_siharai_06.Text = clfun.数字ゼロto空白(sonota_siharai.金額[6]);
            txt_siharai_07.Text = clfun.数字ゼロto空白(sonota_siharai.金額[7]);
            txt_siharai_08.Text = clfun.数字ゼロto空白(sonota_siharai.金額[8]);
            txt_siharai_09.Text = clfun.数字ゼロto空白(sonota_siharai.金額[9]);
            // The remaining amount is 税込小計 minus all slots, so 1080 with 500 paid shows 580. It
            // turns negative once the slots add up to more than the total.
            lab_ent_siharai_zan.Text = "残金額　" + clfun.数字表示(clfun.g_den_top.税込小計 - 支払方法金額合計取得());
        }

        // Payment rows are removed from the bottom up, so the rows that 伝票明細行削除 moves up have
        // already been checked.
        private void 支払方法商品明細削除処理()
        {
            for (int i = clfun.DetailCapacity - 1; i >= 0; i--)
            {
                // Rows are matched only by the 商品番号 marker "%POS支払種類" that おつり入力処理 and
                // 現金以外項目商品明細追加 write, so product rows are never removed here.
                if (clfun.VoucherDetails.商品番号[i] == "%POS支払種類")
                {
                    ReceiveFileHelper.伝票明細行削除(i);
                }
            }
        }

        // One payment row per method with an amount, laid out like the cash rows in おつり入力処理.
        private void 現金以外項目商品明細追加()
        {
            int y = 0;
            for (int f = 0; f <= 9; f++)
            {
                // Slots with a zero amount add no row. Rows follow slot order 0 to 9, and each
                // takes its name from 支払種類 of the same slot.
                if (sonota_siharai.金額[f] != 0)
                {
                    y = ReceiveFileHelper.伝票明細最終行();
                    clfun.VoucherDetails.商品番号[y] = "%POS支払種類";
                    clfun.VoucherDetails.商品名[y] = sonota_siharai.支払種類[f];
                    clfun.VoucherDetails.税区分[y] = 9;
                    clfun.VoucherDetails.税込小計[y] = sonota_siharai.金額[f];
                    clfun.VoucherDetails.小計[y] = sonota_siharai.金額[f];
                }
            }
        }
        #endregion

        /// <summary>
        /// Switches between POS mode types 0 and 1, stores the choice and clears the screen.
        /// </summary>
        private void cb_posmode_SelectedIndexChanged(object sender, EventArgs e)
        { 
            //プログラム呼び出し中の処理抜け
            if (Convert.ToString(cb_posmode.Tag) == "1") { return; }
            // Any index other than 0 or 1 falls back to 0. Setting SelectedIndex to a new value
            // raises SelectedIndexChanged, so, with Tag not "1", this handler runs again for index
            // 0 before the rest of this call continues.
            set_mode_type = Convert.ToInt16(clfun.Val(cb_posmode.SelectedIndex));
            if (set_mode_type != 0 && set_mode_type != 1)
            {
                set_mode_type = 0;
                cb_posmode.SelectedIndex=0;
            }
            // The mode is saved under han_kihon / POSモード first. Then the mode labels are redrawn,
            // and 全クリア処理伝票変数 and 全クリア処理 run, in that order.
            clfun.f_dwrite("han_kihon", "POSモード", Convert.ToString(set_mode_type));
            入力モード表示処理();
            全クリア処理伝票変数();
            全クリア処理();
        }
        /// <summary>
        /// Shared by the main button labels. sender is cast to Label, so attaching this handler to
        /// any other control type throws InvalidCastException.
        /// </summary>
        private void メインボタン_マウスEnter(Object sender, EventArgs e)
        {
            ((Label)sender).Image = Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
        }
        /// <summary>
        /// Puts back the normal image and black text that メインボタン_マウスEnter replaced; the same
        /// Label-only cast applies.
        /// </summary>
        private void メインボタン_マウスLeave(Object sender, EventArgs e)
        {
            ((Label)sender).Image = Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
        }
        private void プリンターリストセレクト変更_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //プログラム呼び出し中の処理抜け
            if (Convert.ToString(((ComboBox)sender).Tag) == "1") { return; }
            // Saves the chosen printer name under losystem / pri_pos_uriage. Convert.ToString
            // turns a null SelectedItem into an empty string, which is then stored as is.
            string trn = Convert.ToString(((ComboBox)sender).SelectedItem);
            clfun.f_dwrite("losystem", "pri_pos_uriage", trn);
        }
        private void 使用伝票セレクト変更_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //プログラム呼び出し中の処理抜け
            if (Convert.ToString(((ComboBox)sender).Tag) == "1") { return; }

            string trn = Convert.ToString(((ComboBox)sender).SelectedItem);

            //伝票種類の番号抽出
            if (trn.Length >= 103)
            {
                // The voucher type code is read from character positions 100 to 102 of the item
                // text, trimmed and left-padded with zeros to three characters, so "7  " becomes
                // "7" and then "007". Text shorter than 103 characters gives "000".
                trn = trn.Substring(100, 3).Trim();
                trn = trn.PadLeft(3, '0');
            }
            else
            {
                trn = "000";
            }
            // The code is both saved with f_dwrite and kept in set_pri_den.
            clfun.f_dwrite("losystem", "pri_pos_den_syurui", trn);
            set_pri_den = trn;
        }
        #region "カスタマディスプレ商品取得"
        /// <summary>
        /// Sends the name and amount of detail row get_hyouy to the customer display. It returns at
        /// once when the display is off or the row is negative. With c_tax_kubun[0] equal to 0 the
        /// amount shown is 小計, otherwise 税込小計, which is the same choice the detail list makes.
        /// </summary>
        private void カスタマディスプレ商品取得(int get_hyouy)
        {
            if (clfun.g_posdis.use == 0) { return; }
            int row = get_hyouy;
            if (row < 0) { return; }

            int trn_kubun = clfun.VoucherDetails.税区分[row];
            string trn_name = clfun.VoucherDetails.商品名[row];
            decimal trn_syoukei = clfun.VoucherDetails.小計[row];
            decimal trn_konyuu = clfun.VoucherDetails.税込小計[row];
            int syori_kubun = c_tax_kubun[0];

            clfun.g_posdis.msg[0] = trn_name;

            if (syori_kubun == 0)
            {
                clfun.g_posdis.msg[1] = clfun.数字表示(trn_syoukei);
            }
            else
            {
                clfun.g_posdis.msg[1] = clfun.数字表示(trn_konyuu);
            }
            clfun.g_posdis.go_hyouji = 1;
        }
        #endregion

        /// <summary>
        /// Recalculates points and shows them, unless set_ポイント機能 is 0 or the customer number equals
        /// sonota_set.その他顧客番号. Points used are set from the payment slot before ポイント対象商品設定 and
        /// ポイント計算処理 run, and ポイント計算処理 receives データ区分 1 or 2 from the screen.
        /// </summary>
        private void ポイント計算表示処理()
        {
            if (clfun.point.set_ポイント機能 == 0) { return; }
            if (clfun.g_den_top.取引先番号 == sonota_set.その他顧客番号)
            {
                return;
            }
            ポイント使用分設定();
            ReceiveFileHelper.ポイント対象商品設定();
            ReceiveFileHelper.ポイント計算処理(Convert.ToInt16(clfun.Val(画面取得_データ区分())));
            txt_point_ho.Text = clfun.数字表示(clfun.point.獲得済ポイント数);
            txt_point_ko.Text = clfun.数字表示(clfun.point.取得_ポイント数);
        }

        private void ポイント使用分設定()
        {
            // The amount in the slot numbered set_支払方法ポイントcunt becomes the points used.
            // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to the
            // even neighbour, so 2.5 gives 2.
            clfun.point.使用_ポイント数 = Convert.ToInt32(sonota_siharai.金額[clfun.point.set_支払方法ポイントcunt]);
        }
        #region "登録取得処理"
        /// <summary>
        /// lab_syori_kubun.Tag holds two digits, 取引方法 then データー区分, as built in 表示処理_トップ情報. This
        /// method returns the second digit: "2" for "12" or "02", and "1" for anything else.
        /// </summary>
        private string 画面取得_データ区分()
        {
            string ans = "1";
            if (Convert.ToString(lab_syori_kubun.Tag) == "12" || Convert.ToString(lab_syori_kubun.Tag) == "02")
            {
                ans = "2";
            }
            return ans;
        }
        /// <summary>
        /// Returns the first digit of the same Tag: "1" for "11" or "12", and "0" for anything
        /// else. For example, "02" gives "0" and "12" gives "1".
        /// </summary>
        private string 画面取得_取引方法()
        {
            string ans = "0";
            if (Convert.ToString(lab_syori_kubun.Tag) == "11" || Convert.ToString(lab_syori_kubun.Tag) == "12")
            {
                ans = "1";
            }
            return ans;
        }
        #endregion

        #region "伝票登録処理"
        /// <summary>
        /// Prepares the header and rows in clfun for saving; get_kubun "tou" registers and "del"
        /// deletes. It returns "0" when the user cancels or a check fails, "1" for a deletion that
        /// passed the checks, and "1" followed by 売買番号 for a registration, so 売買番号 "123" gives
        /// "1123".
        /// </summary>
        private string 伝票登録(string get_kubun)
        {
            DialogResult res;
            if (get_kubun == "del")
            {
                res= MessageBox.Show("この伝票を削除します。" + "\r" + "\r" + "【はい】：削除" + "\r" + "【いいえ】：削除しない", "伝票削除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == DialogResult.No) {
                    return "0";
                }
            }

            // A 14-digit number running from year to second, used for both the creation and
            // last-update fields of the header and the rows.
            long kousin_date = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
            string trn_data_kubun = 画面取得_データ区分();
            string trn_tori_houhou = 画面取得_取引方法();

            // 伝票明細初期値設定 is called with -1 before the header fields are set, and with each row
            // index in the loop further down.
            ReceiveFileHelper.伝票明細初期値設定(Convert.ToInt32(-1));
            clfun.g_den_top.存在フラグ = "1";
            clfun.g_den_top.データー区分 = Convert.ToInt16(trn_data_kubun);
            if (get_kubun == "tou")
            {
                clfun.g_den_top.伝票区分 = 0;
            }
            else
            {
                clfun.g_den_top.伝票区分 = 2; //削除
            }
            // The creation time is set only when empty, so a voucher saved again keeps its first
            // creation time while the last-update time is always renewed.
            if (clfun.g_den_top.データー作成日時 == null || clfun.g_den_top.データー作成日時 == "")
            {
                clfun.g_den_top.データー作成日時 = Convert.ToString(kousin_date);
            }
            clfun.g_den_top.データー最終更新日時 = Convert.ToString(kousin_date);
            // The header gets 明細区分 2; each saved row gets 1 in the loop below.
            clfun.g_den_top.明細区分 = 2;
            clfun.g_den_top.行番号 = 0;
            // Dates are read from the Tag of the date labels, not their Text; 表示処理_トップ情報 keeps
            // those Tags in step with the header.
            clfun.g_den_top.取引日付 = Convert.ToInt64(clfun.datehtos(Convert.ToString(dateLabel.Tag)));
            clfun.g_den_top.請求日付 = Convert.ToInt64(clfun.datehtos(Convert.ToString(subDateLabel.Tag)));
            clfun.g_den_top.取引方法 = Convert.ToInt16(trn_tori_houhou);
            clfun.g_den_top.計上フラグ = 1;
            clfun.g_den_top.請求区分 = 0;
            clfun.g_den_top.入力画面 = Convert.ToInt16(clfun.g_kihon.gamenno);

            // trn_y_cunt is used twice below: a count of zero blocks registration, and the row
            // loop stops after this many filled rows.
            int trn_y_cunt = ReceiveFileHelper.伝票明細行数設定(0);
            string strwarning = "";
            string strwarning_midasi = "登録";
            if (get_kubun == "del")
            {
                strwarning_midasi = "削除";
            }
            // Both dates are compared with today through datesagaku, for registration and deletion
            // alike. Any nonzero difference produces one combined warning, and answering No
            // returns "0".
            if (Math.Abs(clfun.datesagaku(clfun.date_now(), Convert.ToString(clfun.g_den_top.取引日付))) != 0)
            {
                strwarning = "日付";
            }
            if (Math.Abs(clfun.datesagaku(clfun.date_now(), Convert.ToString(clfun.g_den_top.請求日付))) != 0)
            {
                strwarning += " 請求日付";
            }
            if (strwarning != "")
            {
                res = MessageBox.Show("日付が本日日付でありません。" + "\r" + "\r" + "このまま" + strwarning_midasi + "しますか？", "日付確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == DialogResult.No) {
                    return "0";
                }
            }

            strwarning = "";
            string trn = "";
            string trn_midasi = "";
            // For registration, every missing item is collected into one message, with entries
            // separated by \r once the first one has been written.
            if (get_kubun == "tou")
            {
                if (clfun.g_den_top.取引日付 == 0)
                {
                    strwarning = "取引日付が未入力です";
                    trn = "\r";
                }
                if (clfun.g_den_top.請求日付 == 0)
                {
                    strwarning = strwarning + trn + "請求日付が未入力です";
                    trn = "\r";
                }
                // Convert.ToString turns a null 取引先番号 into an empty string, so a null number fails
                // this check too.
                if (Convert.ToString(clfun.g_den_top.取引先番号) == "")
                {
                    strwarning = strwarning + trn + "顧客番号が未入力です";
                    trn = "\r";
                }
                if (trn_y_cunt == 0)
                {
                    strwarning = strwarning + trn + "商品が登録されていません";
                    trn = "\r";
                    trn_midasi = "未入力エラー";
                }
            }
            else
            {
                // A システム売買番号 of 0 means no saved voucher is on screen, so there is nothing to
                // delete.
                if (Convert.ToString(clfun.g_den_top.システム売買番号) == "0")
                {
                    strwarning = "削除する伝票が表示されていません。";
                    trn_midasi = "伝票未表示エラー";
                }
            }
            if (strwarning != "")
            {
                MessageBox.Show(strwarning, trn_midasi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "0";
            }

            // The amount handed over is read back from the label text through Val.
            clfun.g_den_top.POS預かり金 = Convert.ToDecimal(clfun.Val(lab_g_azu.Text));
            // A registration without a number takes both システム売買番号 and 売買番号 from 番号取得 before the
            // rows copy them.
            if (Convert.ToString(clfun.g_den_top.システム売買番号) == "0" && get_kubun == "tou")
            {
                clfun.g_den_top.システム売買番号 = Convert.ToInt64(ReceiveFileHelper.番号取得("",1));
                clfun.g_den_top.売買番号 = ReceiveFileHelper.番号取得("",1);
            }
            // A deletion stops here with the header fields set; only a registration goes on to
            // fill the rows.
            if (get_kubun == "del")
            {
                return "1";
            }

            int intcnt = 0;
            for (int i = 0; i <= clfun.DetailCapacity - 1; i++)
            {
                // Each row with a non-empty 商品番号, payment rows included, gets the header's
                // numbers, dates, customer, staff and 取引方法, along with 明細区分 1 and 計上フラグ 1. Rows
                // with an empty 商品番号 have 存在フラグ cleared instead.
                if (clfun.VoucherDetails.商品番号[i] != "" || (clfun.VoucherDetails.商品番号[i] != "" && clfun.VoucherDetails.計上フラグ[i] == 2 && clfun.VoucherDetails.数量[i] != 0))
                {
                    ReceiveFileHelper.伝票明細初期値設定(Convert.ToInt32(i));
                    clfun.VoucherDetails.存在フラグ[i] = "1";
                    clfun.VoucherDetails.データー区分[i] = clfun.g_den_top.データー区分;
                    clfun.VoucherDetails.伝票区分[i] = 0;
                    if (clfun.VoucherDetails.データー作成日時[i] == null || Convert.ToString(clfun.VoucherDetails.データー作成日時[i]) == "")
                    {
                        clfun.VoucherDetails.データー作成日時[i] = Convert.ToString(kousin_date);
                    }
                    clfun.VoucherDetails.データー最終更新日時[i] = Convert.ToString(kousin_date);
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
                    intcnt = intcnt + 1;
                }
                else
                {
                    clfun.VoucherDetails.存在フラグ[i] = "";
                }
                // Only filled rows are counted, and the loop ends once trn_y_cunt of them are
                // done, so rows after that point are left as they were.
                if (intcnt >= trn_y_cunt)
                {
                    break;
                }
            }
            // With the point function on, the points to earn are read from txt_point_ko, so a
            // value edited on screen is the one stored.
            if (clfun.point.set_ポイント機能 == 1)
            {
                clfun.point.取得_ポイント数 = Convert.ToInt32(clfun.Val(txt_point_ko.Text));
            }
            return "1" + clfun.g_den_top.売買番号;
        }
        #endregion

        #region "表示処理_トップ情報"
        /// <summary>
        /// Copies header data from clfun.g_den_top into the top labels: customer, staff, voucher
        /// number, tax mode, rounding, transaction kind and dates. It ends by redrawing the mode
        /// labels.
        /// </summary>
        private void 表示処理_トップ情報()
        {
            lab_kocd.Text = clfun.g_den_top.取引先番号;
            koname.Text = clfun.g_den_top.取引先名;
            // Without a staff number, the staff label, both staff Tags and the header's 社員番号 and
            // 社員名 are all set to empty strings, so a null is not kept.
            if (clfun.g_den_top.社員番号 != "" && clfun.g_den_top.社員番号 != null)
            {
                lab_syain.Text = clfun.g_den_top.社員番号 + "：" + clfun.g_den_top.社員名;
            }
            else
            {
                lab_syain.Text = "";
                lab_syain.Tag = "";
                lab_syain_midasi.Tag = "";
                clfun.g_den_top.社員番号 = "";
                clfun.g_den_top.社員名 = "";
            }
            lab_den_no.Text = clfun.g_den_top.売買番号;

            if (c_tax_kubun[0] == 0)
            {
                lab_tax_kubun.Text = "外税";
                lab_tax_kubun.BackColor = Color.LightPink;
            }
            else
            {
                lab_tax_kubun.Text = "総額表示";
                lab_tax_kubun.BackColor = Color.LightBlue;
            }
            // c_tax_hasu[0] values 0, 1 and 2 each get their own text and colour; any other value
            // leaves the label as it was.
            switch (c_tax_hasu[0])
            {
                case 0:
                    lab_tax_hasu.Text = "四捨五入";
                    lab_tax_hasu.BackColor = Color.LightPink;
                    break;
                case 1:
                    lab_tax_hasu.Text = "切捨て";
                    lab_tax_hasu.BackColor = Color.LightGoldenrodYellow;
                    break;
                case 2:
                    lab_tax_hasu.Text = "切上";
                    lab_tax_hasu.BackColor = Color.LightCyan;
                    break;
            }
            // With KenFlag nonzero, the Tag is rebuilt from the header, so 取引方法 1 and データー区分 2
            // give "12" and the 現金返品 label. Otherwise the Tag already on the label is used.
            if (clfun.KenFlag != 0)
            {
                lab_syori_kubun.Tag = Convert.ToString(clfun.g_den_top.取引方法) + Convert.ToString(clfun.g_den_top.データー区分);
            }
            switch (Convert.ToString(lab_syori_kubun.Tag))
            {
                case "01":
                    lab_syori_kubun.Text = "売掛売上 [F7]";
                    lab_syori_kubun.BackColor = Color.LightBlue;
                    lab_syori_kubun.ForeColor = Color.Black;
                    break;
                case "12":
                    lab_syori_kubun.Text = "現金返品 [F7]";
                    lab_syori_kubun.BackColor = Color.Crimson;
                    lab_syori_kubun.ForeColor = Color.White;
                    break;
                case "02":
                    lab_syori_kubun.Text = "売掛返品 [F7]";
                    lab_syori_kubun.BackColor = Color.HotPink;
                    lab_syori_kubun.ForeColor = Color.Black;
                    break;
                // Any Tag other than "01", "12" or "02" is shown as 現金売上 and reset to "11", so
                // 画面取得_データ区分 and 画面取得_取引方法 then read "1" and "1".
                default:
                    lab_syori_kubun.Text = "現金売上 [F7]";
                    lab_syori_kubun.Tag = "11";
                    lab_syori_kubun.BackColor = Color.RoyalBlue;
                    lab_syori_kubun.ForeColor = Color.White;
                    break;
            }
            // A zero date leaves the label and its Tag unchanged. datestohyouji fills
            // clfun.DateParts, which is read straight after, so the call has to come first.
            if (clfun.g_den_top.取引日付 != 0)
            {
                dateLabel.Tag = Convert.ToString(clfun.g_den_top.取引日付);
                clfun.datestohyouji(Convert.ToString(dateLabel.Tag),99);
                dateLabel.Text = clfun.DateParts.h_yymmdd;
            }
            if (clfun.g_den_top.請求日付 != 0)
            {
                subDateLabel.Tag =Convert.ToString(clfun.g_den_top.請求日付);
                clfun.datestohyouji(Convert.ToString(subDateLabel.Tag),99);
                subDateLabel.Text =clfun.DateParts.h_yymmdd;
            }
            入力モード表示処理();


        }
        #endregion

        #region "表示処理_商品明細情報"
        /// <summary>
        /// Redraws the visible page of detail rows. lab_m_no_01 holds the number of the first row
        /// shown and acts as the scroll position, which is why it is not blanked with the other
        /// labels.
        /// </summary>
        private void 表示処理_商品明細情報()
        {
            lab_m_no_02.Text = "";
            lab_m_no_03.Text = "";
            lab_m_no_04.Text = "";
            lab_m_no_05.Text = "";
            lab_m_no_06.Text = "";
            lab_m_no_07.Text = "";
            lab_m_no_08.Text = "";
            lab_m_no_09.Text = "";
            lab_m_no_10.Text = "";
            lab_m_mei_01.Text = "";
            lab_m_mei_02.Text = "";
            lab_m_mei_03.Text = "";
            lab_m_mei_04.Text = "";
            lab_m_mei_05.Text = "";
            lab_m_mei_06.Text = "";
            lab_m_mei_07.Text = "";
            lab_m_mei_08.Text = "";
            lab_m_mei_09.Text = "";
            lab_m_mei_10.Text = "";

            // Row numbers start at 1 while row indexes start at 0. With lab_m_no_01 showing 11 and
            // cunt_meisai 10, the labels show 11 to 20 and indexes 10 to 19 are read.
            int t_no = Convert.ToInt16(clfun.Val(lab_m_no_01.Text));
            if (t_no < 1) { t_no = 1; }

            int t_end = ReceiveFileHelper.伝票明細最終行() - 1;
            if (t_end < 1) { t_end = 0; }

            int t_page = 0;
            // Only the first cunt_meisai of the ten number labels are filled, each one higher than
            // the last. At most ten rows can show, because only ten labels exist.
            if (t_page < cunt_meisai)
            {
                lab_m_no_01.Text = Convert.ToString(t_no + t_page);
                t_page = t_page + 1;
            }
            if (t_page < cunt_meisai)
            {
                lab_m_no_02.Text = Convert.ToString(t_no + t_page);
                t_page = t_page + 1;
            }
            if (t_page < cunt_meisai)
            {
                lab_m_no_03.Text = Convert.ToString(t_no + t_page);
                t_page = t_page + 1;
            }
            if (t_page < cunt_meisai)
            {
                lab_m_no_04.Text = Convert.ToString(t_no + t_page);
                t_page = t_page + 1;
            }
            if (t_page < cunt_meisai)
            {
                lab_m_no_05.Text = Convert.ToString(t_no + t_page);
                t_page = t_page + 1;
            }
            if (t_page < cunt_meisai)
            {
                lab_m_no_06.Text = Convert.ToString(t_no + t_page);
                t_page = t_page + 1;
            }
            if (t_page < cunt_meisai)
            {
                lab_m_no_07.Text = Convert.ToString(t_no + t_page);
                t_page = t_page + 1;
            }
            if (t_page < cunt_meisai)
            {
                lab_m_no_08.Text = Convert.ToString(t_no + t_page);
                t_page = t_page + 1;
            }
            if (t_page < cunt_meisai)
            {
                lab_m_no_09.Text = Convert.ToString(t_no + t_page);
                t_page = t_page + 1;
            }
            if (t_page < cunt_meisai)
            {
                lab_m_no_10.Text = Convert.ToString(t_no + t_page);
            }

            string s_s4 = "";   //商品番号
            string s_hinmei = "";   //品名
            string s_suryo = "";   //数量
            string s_bikou = "";   //備考
            string s_tanka = "";   //単価
            string s_syoukei = ""; //小計
            string s_tankak = "";  //単価(税込み)
            string s_syokei_k = "";  //小計(税込み)
            string s_tax_kubun = "";  //税区分
            string s_out_put = "";

            int xcunt = 1;
            for (int x = t_no - 1; x <= t_no + (cunt_meisai - 2); x++)
            {
                if (xcunt > cunt_meisai) { break; }

                s_s4 = clfun.VoucherDetails.商品番号[x];
                s_hinmei = clfun.VoucherDetails.商品名[x];
                s_suryo = clfun.数字表示(clfun.VoucherDetails.数量[x]);
                s_bikou = clfun.VoucherDetails.備考[x];
                s_tanka = clfun.数字表示(clfun.VoucherDetails.単価[x]);
                s_syoukei = clfun.数字表示(clfun.VoucherDetails.小計[x]);
                s_tankak = clfun.数字表示(clfun.VoucherDetails.単価[x] + clfun.VoucherDetails.単価消費税[x]);
                s_syokei_k = clfun.数字表示(clfun.VoucherDetails.税込小計[x]);
                // The header line and the price columns follow c_tax_kubun[0]. With 0 they show
                // the tax-free unit price and 小計; otherwise they show 単価 plus 単価消費税, and 税込小計. The
                // same choice is made for every row.
                if (c_tax_kubun[0] == 0)
                {
                    lab_hyou_midasi.Text = "商品番号／商　品　名                         単価(税抜)     数量      合計　備考";
                }
                else
                {
                    s_tanka = s_tankak;
                    s_syoukei = s_syokei_k;
                    lab_hyou_midasi.Text = "商品番号／商　品　名                         単価(税込)     数量      合計　備考";
                }

                // 税区分 picks the marker printed after the unit price. Value 9, used for payment
                // rows, prints blanks of the same width.
                switch (Convert.ToString(clfun.Val(clfun.VoucherDetails.税区分[x])))
                {
                    case "0":
                        s_tax_kubun = "(外)";
                        break;
                    case "1":
                        s_tax_kubun = "(非)";
                        break;
                    case "2":
                        s_tax_kubun = "(内)";
                        break;
                    case "3":
                        s_tax_kubun = "(行)";
                        break;
                    case "9":
                        s_tax_kubun = " 　 ";
                        break;
                }
                s_out_put = "";
                // Fixed widths keep the columns aligned inside the label: 14 for the number, 40
                // through LeftB for the name, 10 each for quantity, price and total, and 20 for
                // the remark.
                s_s4 = Convert.ToString(s_s4 ?? "").PadRight(14);
                s_hinmei = clfun.LeftB(s_hinmei, 40);
                s_suryo = Convert.ToString(s_suryo).PadLeft(10);
                s_tanka = Convert.ToString(s_tanka).PadLeft(10);
                s_syoukei = Convert.ToString(s_syoukei).PadLeft(10);
                s_bikou = clfun.LeftB(s_bikou, 20).Trim();
                // Rows with an empty number are shown as blank text. Payment rows have their
                // number, quantity and price replaced by spaces of the same widths, leaving only
                // the name and amount. The number sits on its own line above the rest.
                if (s_s4.Trim() != "" && s_s4.Trim() != null)
                {
                    if (s_s4.Trim() == "%POS支払種類") {
                        s_s4 = "              ";
                        s_suryo = "          ";
                        s_tanka = "          ";
                    }
                    s_out_put = s_s4 + "\r" + s_hinmei + s_tanka + s_tax_kubun + s_suryo + s_syoukei + " " + s_bikou;
                }
                // xcunt from 1 to 10 picks the target label; if cunt_meisai is over 10, the extra
                // rows have no label.
                switch (xcunt)
                {
                    case 1:
                        lab_m_mei_01.Text = s_out_put;
                        break;
                    case 2:
                        lab_m_mei_02.Text = s_out_put;
                        break;
                    case 3:
                        lab_m_mei_03.Text = s_out_put;
                        break;
                    case 4:
                        lab_m_mei_04.Text = s_out_put;
                        break;
                    case 5:
                        lab_m_mei_05.Text = s_out_put;
                        break;
                    case 6:
                        lab_m_mei_06.Text = s_out_put;
                        break;
                    case 7:
                        lab_m_mei_07.Text = s_out_put;
                        break;
                    case 8:
                        lab_m_mei_08.Text = s_out_put;
                        break;
                    case 9:
                        lab_m_mei_09.Text = s_out_put;
                        break;
                    case 10:
                        lab_m_mei_10.Text = s_out_put;
                        break;
                }
                xcunt = xcunt + 1;
            }

            // After the rows, the line colours are reset and the totals redrawn, so every caller
            // of this method also refreshes the totals.
            明細行色クリア処理();
            表示処理_合計情報();
        }
        #endregion

        #region "表示処理_合計情報"
        /// <summary>
        /// Shows quantity, subtotal, tax and tax-included total from the header, each formatted by
        /// 数字表示.
        /// </summary>
        private void 表示処理_合計情報()
        {
            lab_g_tensu.Text = clfun.数字表示(clfun.g_den_top.数量);
            lab_g_syoukei.Text = clfun.数字表示(clfun.g_den_top.小計);
            lab_g_tax.Text = clfun.数字表示(clfun.g_den_top.小計消費税);
            lab_g_goukei.Text = clfun.数字表示(clfun.g_den_top.税込小計);
        }
        #endregion

        #region "入力モード表示処理"
        /// <summary>
        /// Draws the mode labels and key hints from set_mode_type and set_mode. Type 0 shows only
        /// lab_mode_09, at (6, 61); type 1 shows lab_mode_01 there and moves lab_mode_09 down to
        /// (6, 80). set_mode 0, 1 and 9 each highlight their own label in red with white text;
        /// other values change only the layout.
        /// </summary>
        private void 入力モード表示処理()
        {
            if (set_mode_type == 0)
            {
                lab_mode_09.Location = new Point(6, 61);
                lab_mode_01.Visible = false;
                lab_mode_09.Visible = true;
            }
            else
            {
                lab_mode_01.Location = new Point(6, 61);
                lab_mode_09.Location = new Point(6, 80);
                lab_mode_01.Visible = true;
                lab_mode_09.Visible = true;
            }

            switch (set_mode)
            {
                case 0:
                    lab_mode_00.ForeColor = Color.White;
                    lab_mode_01.ForeColor = Color.Black;
                    lab_mode_09.ForeColor = Color.Black;
                    lab_mode_00.BackColor = Color.Red;
                    lab_mode_01.BackColor =Color.White;
                    lab_mode_09.BackColor = Color.White;
                    lab_key_1.Text = "[F1伝票検索] [F2顧客] [F3商品] [F4社員]";
                    lab_key_2.Text = "[F5単品割引] [F6全体割引] [F7処理変更] [F8称変更]";
                    lab_main_msg.Text = "・商品や数量,金額の入力訂正が出来ます" + "\r"
                                      + "・顧客,社員の入力も出来ます" + "\r"
                                      + "・[F2]×２回：顧客検索画面" + "\r"
                                      + "・[F3]×２回：商品検索画面";
                    // The Enter hint depends on set_mode_type: 計上へ for type 0 and 預りへ for type 1.
                    if (set_mode_type == 0)
                    {
                        lab_key_3.Text = "[F9日付変更] [F11単価変更] [Enter:計上へ]";
                    }
                    else
                    {
                        lab_key_3.Text = "[F9日付変更][F11単価変更][Enter:預りへ]";
                    }
                    break;
                case 1:
                    lab_mode_00.ForeColor = Color.Black;
                    lab_mode_01.ForeColor = Color.White;
                    lab_mode_09.ForeColor = Color.Black;
                    lab_mode_00.BackColor = Color.White;
                    lab_mode_01.BackColor = Color.Red;
                    lab_mode_09.BackColor = Color.White;
                    // Entering mode 1 blanks the 預り and おつり labels, so amounts from an earlier
                    // pass do not stay on screen.
                    lab_g_azu.Text = "";
                    lab_g_oturi.Text = "";
                    lab_key_1.Text = "[↑入力モードへ]";
                    lab_key_2.Text = "[F12支払方法]";
                    lab_key_3.Text = "[Enter:計上モードへ]";
                    lab_main_msg.Text = "・預かり金,支払方法を入力します";
                    break;
                case 9:
                    lab_mode_00.ForeColor = Color.Black;
                    lab_mode_01.ForeColor = Color.Black;
                    lab_mode_09.ForeColor = Color.White;
                    lab_mode_00.BackColor = Color.White;
                    lab_mode_01.BackColor = Color.White;
                    lab_mode_09.BackColor =Color.Red;
                    // In type 0 the hints offer F12 and a return to input mode; in type 1 they
                    // offer only a return to 預り mode and no F12.
                    if (set_mode_type == 0)
                    {
                        lab_key_1.Text = "[↑入力モードへ]";
                        lab_key_2.Text = "[F12支払方法]";
                        lab_key_3.Text = "[Enter　計上]";
                        // With the point function on, the F9 hint is placed before the Enter hint;
                        // the type 1 branch below does the same.
                        if (clfun.point.set_ポイント機能 == 1)
                        {
                            lab_key_3.Text ="[F9 ﾎﾟｲﾝﾄ数変更] " + lab_key_3.Text;
                        }
                        lab_main_msg.Text = "・支払方法を入力します" + "\r"
                                          + "・内容確認後→計上[Enter]";
                    }
                    else
                    {
                        lab_key_1.Text = "[↑預りモードへ]";
                        lab_key_2.Text = "";
                        lab_key_3.Text = "[Enter　計上]";
                        if (clfun.point.set_ポイント機能 == 1)
                        {
                            lab_key_3.Text = "[F9 ﾎﾟｲﾝﾄ数変更] " + lab_key_3.Text;
                        }
                        lab_main_msg.Text = "・内容確認後→計上[Enter]";
                    }
                    break;
            }
        }
        #endregion
    }
}
