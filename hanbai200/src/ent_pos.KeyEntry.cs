/*
 * Handles keystrokes in the POS entry box and the customer, product and employee lookups they
 * trigger, writing results into the shared slip state in clfun.g_den_top and clfun.VoucherDetails.
 * One KeyDown handler dispatches on the key, on set_mode (0 while lines are entered, then 1 or 9
 * in the payment steps) and on set_mode_type, which decides whether Enter on an empty box goes
 * straight to mode 9 or through mode 1 first. Keystrokes share state through lab_entmidasi.Tag
 * (customer entry mode), lab_last_key.Text (the previous key, for double presses),
 * lab_syori_kubun.Tag (a two-digit processing category) and the row index hyouy. Lookups store the
 * customer's settings in c_tax_hasu, c_tax_keisan and c_syousu, and every line or total
 * recalculation reads them back. Most helpers first reset hyouy with ReceiveFileHelper.伝票明細最終行,
 * then step back one row when that row has no product number.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    public partial class ent_pos : Form
    {
        /// <summary>
        /// The box text is trimmed once and checked in a fixed order: double F2 or F3 presses,
        /// customer mode, arrows, Enter, F12, then the key switch. lab_last_key is overwritten only
        /// after the double-press checks, so those checks compare against the key pressed before
        /// this one.
        /// </summary>
        private void POS入力欄_KeyDown(object sender, KeyEventArgs e)
        {
            // While the print-message tab is selected, every key is ignored.
            if (tabmain.SelectedTab == tab_printmsg) return;

            string get_txt = posent.Text.Trim();

            // With set_mode_type 0, Enter on an empty box with no product on the first row sets
            // lab_g_oturi to 0, copies lab_g_nokori into lab_g_azu and stops there.
            if (e.KeyCode == Keys.Return && set_mode_type == 0)
            {
                    
                if (get_txt == "" || get_txt == null)
                {
                    if (clfun.VoucherDetails.商品番号[0] == "" || clfun.VoucherDetails.商品番号[0] == null)
                    {
                        lab_g_oturi.Text = "0";
                        lab_g_azu.Text = Convert.ToString(lab_g_nokori.Text);
                        return;
                    }
                }
            }

            // Ctrl+F12 is caught here, ahead of the plain F12 payment-panel check further down,
            // and goes only to bt_sonota_Click.
            if (e.KeyCode == Keys.F12 && e.Control == true)
            {
                bt_sonota_Click(sender, e);
                return;
            }



            // 入力区分　顧客を解除する
            if (Convert.ToString(lab_entmidasi.Tag) == "kokyaku" && e.KeyCode == Keys.Left)
            {
                // Left arrow leaves customer mode, and handling carries on with the same key.
                lab_entmidasi.Tag = "";
                lab_entmidasi.Text = "入力欄";
                lab_entmidasi.BackColor = Color.SteelBlue;
                入力モード表示処理();
            }

            // With an empty box, a second F2 in customer mode, or a second F3 in any mode, opens
            // the kenmst search dialog. clfun.KenMasterFlag is set before the dialog opens, and
            // clfun.MasterTable[1] is read after it closes.
            if (get_txt == "")
            {
                if (Convert.ToString(lab_last_key.Text) == "F2" && e.KeyCode == Keys.F2 && Convert.ToString(lab_entmidasi.Tag) == "kokyaku")     //F2,F2
                {
                    kenmst f3_fm = new kenmst();
                    clfun.KenMasterFlag = "kokyaku";
                    f3_fm.ShowDialog();
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        posent.Text = clfun.MasterTable[1];
                        入力モード表示処理();
                        // The chosen code is now in the box, so the recursive call runs the normal
                        // path for the same key: F2 reaches 顧客呼出 and F3 reaches 商品呼出, both only in
                        // mode 0.
                        POS入力欄_KeyDown(sender, e);
                    }
                    lab_entmidasi.Tag = "";
                    lab_entmidasi.Text = "入力欄";
                    lab_entmidasi.BackColor = Color.SteelBlue;
                    // Clearing the last key means a third press starts a new pair and does not
                    // reopen the dialog.
                    lab_last_key.Text = "";
                    return;
                }

                if (Convert.ToString(lab_last_key.Text) == "F3" && e.KeyCode == Keys.F3)     //F3,F3
                {
                    // Same double-press flow as F2, but kenmst is told to search products, and
                    // customer mode is not required.
                    kenmst f3_fm = new kenmst();
                    clfun.KenMasterFlag = "urisyouhin";
                    f3_fm.ShowDialog();
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        posent.Text = clfun.MasterTable[1];
                        入力モード表示処理();
                        POS入力欄_KeyDown(sender, e);
                    }
                    lab_entmidasi.Tag = "";
                    lab_entmidasi.Text = "入力欄";
                    lab_entmidasi.BackColor = Color.SteelBlue;
                    lab_last_key.Text = "";
                    return;
                }
            }


            // Stored so that the next keystroke can detect a double press.
            lab_last_key.Text = Convert.ToString(e.KeyCode);

            // 入力区分　顧客の入力欄にする
            if (get_txt == "" && e.KeyCode == Keys.F2)
            {
                lab_main_msg.Text = "・顧客バーコードを読込む事が出来ます。\r" +
                                    "・「左カーソルキー」通常入力欄に戻る\r" +
                                    "・[F2]顧客検索";
                lab_entmidasi.Tag = "kokyaku";
                lab_entmidasi.Text = "顧　客";
                lab_entmidasi.BackColor = Color.MediumVioletRed;
                return;
            }

            // In customer mode, Escape or any of F1 and F3 to F12 leaves that mode and still
            // performs the key's normal action below; F2 and Enter keep the mode.
            if (Convert.ToString(lab_entmidasi.Tag) == "kokyaku")
            {
                if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F1 || e.KeyCode == Keys.F3 || e.KeyCode == Keys.F4 || e.KeyCode == Keys.F5 ||
                    e.KeyCode == Keys.F6 || e.KeyCode == Keys.F7 || e.KeyCode == Keys.F8 || e.KeyCode == Keys.F9 || e.KeyCode == Keys.F10 ||
                    e.KeyCode == Keys.F11 || e.KeyCode == Keys.F12)
                {
                    lab_entmidasi.Tag = "";
                    lab_entmidasi.Text = "入力欄";
                    lab_entmidasi.BackColor = Color.SteelBlue;
                }
            }

            // Up on an empty box steps back from payment. Modes 0 and 1 drop the payment-method
            // lines, reset lab_g_nokori to the tax-included subtotal and return to mode 0. Mode 9
            // returns to 0 with type 0, or rebuilds the non-cash lines and returns to 1 with type
            // 1. Up with text does nothing.
            if (e.KeyCode == Keys.Up) // 上矢印
            {
                if (get_txt == "" || get_txt == null)
                {
                    switch (set_mode)
                    {
                        case 0:
                        case 1:
                            支払種類変数クリア();
                            支払方法商品明細削除処理();
                            表示処理_商品明細情報();
                            lab_g_nokori.Text = clfun.数字表示(clfun.g_den_top.税込小計);

                            set_mode = 0;
                            break;
                        case 9:
                            if (set_mode_type == 0)
                            {
                                支払種類変数クリア();
                                支払方法商品明細削除処理();
                                set_mode = 0;
                            }
                            else
                            {
                                支払方法商品明細削除処理();
                                現金以外項目商品明細追加();
                                表示処理_商品明細情報();
                                set_mode = 1;
                            }
                            break;

                    }
                    // After any of these cases, hyouy is reset to the last row and all displays
                    // are refreshed.
                    hyouy = ReceiveFileHelper.伝票明細最終行();
                    表番号登録時表示処理();
                    表示処理_商品明細情報();
                    入力モード表示処理();
                }
                return;
            }
            if (e.KeyCode == Keys.Return)   // ENTER
            {

                // In mode 0, Enter on an empty box starts payment once the first row has a
                // product. Type 0 goes straight to mode 9 with points calculated; type 1 goes to
                // mode 1, where the tendered amount is keyed in.
                if (set_mode == 0)
                {
                    if (get_txt == "" || get_txt == null)
                    {
                        if (clfun.VoucherDetails.商品番号[0] == "" || clfun.VoucherDetails.商品番号[0] == null)
                        {
                            return;
                        }
                        if (set_mode_type == 0)
                        {
                            set_mode = 9;
                            ポイント計算表示処理();
                        }
                        else
                        {
                            set_mode = 1;
                            支払方法商品明細削除処理();
                            現金以外項目商品明細追加();

                            表示処理_商品明細情報();
                        }
                        支払種類変数クリア();
                        // A slip with no customer gets sonota_set.その他顧客番号. 顧客呼出 overwrites
                        // lab_syori_kubun.Tag, so the category chosen earlier is saved and put
                        // back.
                        if (clfun.g_den_top.取引先番号 == "" || clfun.g_den_top.取引先番号 == null)
                        {
                            string sypmc = Convert.ToString(lab_syori_kubun.Tag);
                            顧客呼出(sonota_set.その他顧客番号);        // 初期は「顧客不明客」 
                            lab_syori_kubun.Tag = sypmc;
                            表示処理_トップ情報();
                        }
                        入力モード表示処理();

                        // When the customer display is in use, it is given the caption and the
                        // tax-included subtotal, and go_hyouji is set to 1.
                        if (clfun.g_posdis.use == 1)
                        {
                            clfun.g_posdis.msg[0] = "ご請求額";
                            clfun.g_posdis.msg[1] = clfun.数字表示(clfun.g_den_top.税込小計);
                            clfun.g_posdis.go_hyouji = 1;
                        }
                        return;
                    }
                }

                // In mode 1 with type 1, Enter passes the typed amount to おつり入力処理, clears the box
                // and moves to mode 9 for confirmation.
                if (set_mode == 1 && set_mode_type == 1)
                {
                    おつり入力処理(get_txt);
                    posent.Text = "";
                    set_mode = 9;
                    入力モード表示処理();
                    ポイント計算表示処理();
                    return;
                }

                // In mode 9, Enter on an empty box posts the slip with 計上処理 and resets to mode 0;
                // Enter with text in mode 9 does nothing.
                if (set_mode == 9)
                {
                    if (get_txt == "" || get_txt == null)
                    {
                        // The remaining and total labels are read before posting. For type 0 the
                        // remaining figure, or the total when remaining is empty, is written back
                        // after おつり入力処理("") runs.
                        string keep_oturi = Convert.ToString(lab_g_nokori.Text);
                        string keep_goukei = Convert.ToString(lab_g_goukei.Text);
                        計上処理();
                        set_mode = 0;
                        if (set_mode_type == 0)
                        {
                            if (keep_oturi == "" || keep_oturi == null)
                            {
                                keep_oturi = keep_goukei;
                            }
                            おつり入力処理("");
                            lab_g_nokori.Text = keep_oturi;
                        }

                        全クリア処理伝票変数();
                        全クリア処理();
                    }
                    return;
                }


            }

            // F12 in a payment step (mode 1 with type 1, or mode 9 with type 0) opens the payment
            // panel only for categories "11" and "12" and only when lab_siharai00.Tag is set.
            // Otherwise it does nothing, because the switch has no F12 case.
            if (e.KeyCode == Keys.F12)
            {
                if ((set_mode == 1 && set_mode_type == 1) || (set_mode == 9 && set_mode_type == 0))
                {
                    if (Convert.ToString(lab_syori_kubun.Tag) == "11" || Convert.ToString(lab_syori_kubun.Tag) == "12")
                    {
                        if (Convert.ToString(lab_siharai00.Tag) != "" && Convert.ToString(lab_siharai00.Tag) != null)
                        {
                            支払方法金額表示();
                            tabmain.SelectedTab = tab_siharai;
                            pl_siharai.Visible = true;
                            txt_siharai_00.Focus();
                        }
                        return;
                    }
                }
            }

            switch (e.KeyCode)
            {
                // F1 in mode 0 opens the slip search, filtered by a "%pos" prefix plus the date
                // tag. When clfun.KenFlag comes back as 1, the form loads that slip into mode 9,
                // reloads its payments and the customer's tax settings, and sets remaining =
                // subtotal − payments; for example, 5,000 with 2,000 paid by card leaves 3,000.
                case Keys.F1:
                    if (set_mode == 0)
                    {
                        kencom.ken_denno = "%pos" + Convert.ToString(dateLabel.Tag);  // 売上伝票番号
                        clfun.KenFlag = 0;
                        kencom ken_den = new kencom();
                        ken_den.ShowDialog();
                        if (clfun.KenFlag == 1)
                        {
                            全クリア処理();
                            set_mode = 9;
                            支払方法呼出処理();
                            現金以外項目商品明細追加();
                            clfun.マスター取得("kokyaku", clfun.g_den_top.取引先番号, "");
                            c_tax_hasu[0] = Convert.ToInt16(clfun.MasterTable[5]);
                            c_tax_keisan[0] = Convert.ToInt16(clfun.MasterTable[6]);
                            c_tax_kubun[0] = Convert.ToInt16(clfun.MasterTable[4]);
                            decimal siharai_goukei = Convert.ToDecimal(支払方法金額合計取得());
                            lab_g_nokori.Text = clfun.数字表示(clfun.g_den_top.税込小計 - siharai_goukei);

                            if (set_mode_type == 1)
                            {
                                // For type 1, the stored tendered amount is restored only when
                                // POS預かり金 is non-zero and その他１ is not null; otherwise the tendered
                                // field is reset.
                                if (clfun.g_den_top.POS預かり金 != 0 && clfun.g_den_top.その他１ != null)
                                {
                                    おつり入力処理(Convert.ToString(clfun.g_den_top.POS預かり金));
                                }
                                else
                                {
                                    おつり入力処理("");
                                }
                            }


                            表示処理_トップ情報();
                            表示処理_商品明細情報();
                            // MasterTable[1] here still holds the customer code fetched at the
                            // マスター取得 call above, so points are not shown for the generic customer.
                            if (clfun.point.set_ポイント機能 == 1 && clfun.MasterTable[1] != sonota_set.その他顧客番号)
                            {
                                txt_point_ho.Text = clfun.数字表示(clfun.point.獲得済ポイント数);
                                txt_point_ko.Text = clfun.数字表示(clfun.point.取得_ポイント数);
                                lab_pointmsg.Visible = true;
                            }

                            // The delete button is made visible only after a slip has been
                            // recalled.
                            bt_del.Visible = true;
                        }
                        // Receipt data is fetched even when no slip was chosen. KenFlag is reset
                        // so that the next F1 starts clean.
                        領収書各種データー取得();
                        clfun.KenFlag = 0;
                    }
                    return;

                // F2, F3 and F4 look up the typed code directly. F2 on an empty box has already
                // returned above, so here it always has text.
                case Keys.F2:  // 顧客呼出
                    if (set_mode == 0)
                    {
                        顧客呼出(get_txt);
                    }
                    return;
                case Keys.F3:  // 商品呼出
                    if (set_mode == 0)
                    {
                        商品呼出(get_txt);
                    }
                    return;
                case Keys.F4:  // 社員呼出
                    if (set_mode == 0)
                    {
                        社員呼出(get_txt);
                    }
                    return;
                // F5 discounts the last product line and F6 the whole slip, both by the percentage
                // typed in the box.
                case Keys.F5:                                           // 割引
                    if (set_mode == 0)
                    {
                        割引処理(0);
                    }
                    return;
                case Keys.F6:
                    if (set_mode == 0)
                    {
                        割引処理(1);
                    }
                    return;
                // F7 steps lab_syori_kubun.Tag to the next category and redraws the header.
                case Keys.F7:                                           // 区分切替
                    if (set_mode == 0)
                    {
                        処理区分変更();
                        表示処理_トップ情報();
                    }
                    return;
                case Keys.F8:                          // 摘要
                    if (set_mode == 0)
                    {
                        // If hyouy sits on an empty row after the last line, step back to that
                        // line, but never below row 0.
                        if (clfun.VoucherDetails.商品番号[hyouy] == "" || clfun.VoucherDetails.商品番号[hyouy] == null)
                        {
                            hyouy -= 1;
                        }
                        if (hyouy < 0)
                        {
                            hyouy = 0;
                        }

                        // The edit is refused only when both the line name and the customer name
                        // are empty.
                        if (clfun.VoucherDetails.商品名[hyouy] == "" || clfun.VoucherDetails.商品名[hyouy] == null)
                        {
                            if (clfun.g_den_top.取引先名 == "" || clfun.g_den_top.取引先名 == null)
                            {
                                MessageBox.Show("変更する項目がありません。顧客、または商品が入力されていません。", "未入力入力", MessageBoxButtons.OK);
                                return;
                            }
                        }
                        // The dialog gets line name, customer name and remark joined by "∴". It
                        // hands back a string whose first character picks the target and whose
                        // remainder is the new text; for example, "2ABC" renames the line "ABC".
                        clfun.KenMasterFlag = clfun.VoucherDetails.商品名[hyouy] + "∴" + clfun.g_den_top.取引先名 + "∴" + clfun.VoucherDetails.備考[hyouy];
                        ent_komento_pos ken_mst = new ent_komento_pos();
                        ken_mst.ShowDialog();
                        // An empty result means the edit was cancelled.
                        if (clfun.KenMasterFlag == "" || clfun.KenMasterFlag == null)
                        {
                            return;
                        }
                        switch (clfun.KenMasterFlag.Substring(0, 1))
                        {
                            case "1":
                                clfun.g_den_top.取引先名 = clfun.KenMasterFlag.Substring(1);
                                clfun.KenMasterFlag = "";
                                表示処理_トップ情報();
                                return;
                            case "2":
                            case "3":
                                if (clfun.KenMasterFlag.Substring(0, 1) == "2")
                                {
                                    clfun.VoucherDetails.商品名[hyouy] = clfun.KenMasterFlag.Substring(1);
                                }
                                else
                                {
                                    clfun.VoucherDetails.備考[hyouy] = clfun.KenMasterFlag.Substring(1);
                                }

                                clfun.KenMasterFlag = "";
                                表示処理_商品明細情報();
                                return;
                            // Any other leading character changes nothing and resets hyouy to the
                            // last row.
                            default:
                                clfun.KenMasterFlag = "";
                                hyouy = ReceiveFileHelper.伝票明細最終行();
                                break;
                        }

                    }
                    return;
                case Keys.F9:                                           // 日付
                    if (set_mode == 0)
                    {
                        // The dialog gets "日付変更" followed by both date tags. A 16-character result
                        // holds the main and sub dates, 8 characters set both dates to the same
                        // value, and any other length keeps the current tags.
                        clfun.KenMasterFlag = "日付変更" + Convert.ToString(dateLabel.Tag) + Convert.ToString(subDateLabel.Tag);
                        ent_komento_pos ymd_mst = new ent_komento_pos();
                        ymd_mst.ShowDialog();
                        if (clfun.KenMasterFlag != "" && clfun.KenMasterFlag != null)
                        {
                            string ymd_get = "";
                            string ymd_get_s = "";
                            if (clfun.KenMasterFlag.Length == 16)
                            {
                                ymd_get = clfun.KenMasterFlag.Substring(0, 8);
                                ymd_get_s = clfun.KenMasterFlag.Substring(8, 8);
                            }
                            else if (clfun.KenMasterFlag.Length == 8)
                            {
                                ymd_get = clfun.KenMasterFlag.Substring(0, 8);
                                ymd_get_s = ymd_get;
                            }
                            else
                            {
                                ymd_get = Convert.ToString(dateLabel.Tag);
                                ymd_get_s = Convert.ToString(subDateLabel.Tag);
                            }

                            // A date is accepted only when its numeric value is above 1000000 and
                            // below 29991212; each date is checked on its own, so one can change
                            // while the other is rejected.
                            if (Convert.ToInt64(clfun.Val(ymd_get)) > 1000000 && Convert.ToInt64(clfun.Val(ymd_get)) < 29991212)
                            {
                                dateLabel.Tag = ymd_get;
                                clfun.datestohyouji(Convert.ToString(dateLabel.Tag), 99);
                                dateLabel.Text = clfun.DateParts.h_yymmdd;
                            }
                            if (Convert.ToInt64(clfun.Val(ymd_get_s)) > 1000000 && Convert.ToInt64(clfun.Val(ymd_get_s)) < 29991212)
                            {
                                subDateLabel.Tag = ymd_get_s;
                                clfun.datestohyouji(Convert.ToString(subDateLabel.Tag), 99);
                                subDateLabel.Text = clfun.DateParts.h_yymmdd;
                            }
                        }
                    }

                    // F9 in mode 9, with the point feature on, moves the box text into
                    // txt_point_ko.
                    if (set_mode == 9)
                    {
                        if (clfun.point.set_ポイント機能 == 1)
                        {
                            txt_point_ko.Text = clfun.数字表示(posent.Text);
                            posent.Text = "";
                        }

                    }

                    return;
                case Keys.F10:
                    posent.Focus();
                    return;
                // F11 sets a new unit price on the current line from the box value.
                case Keys.F11:                                           // 単価変更
                    if (set_mode == 0)
                    {
                        単価変更(get_txt);
                    }
                    return;

                // Escape clears the slip variables and the whole screen only after OK is pressed.
                case Keys.Escape:
                    DialogResult etc_result = MessageBox.Show("入力を中断し、画面すべてクリアします", "全クリア", MessageBoxButtons.OKCancel);
                    if (etc_result == DialogResult.Cancel)
                    {
                        return;
                    }
                    全クリア処理伝票変数();
                    全クリア処理();
                    return;
                // Delete removes the current line; see 商品明細行削除 for how the row is chosen.
                case Keys.Delete:
                    if (set_mode == 0)
                    {
                        商品明細行削除();
                    }
                    return;
                default:
                    // Enter with text in mode 0 lands here. The code is tried as a customer (in
                    // customer mode), then against the configured barcode formats, then by length.
                    if (e.KeyCode == Keys.Return)
                    {
                        if (Convert.ToString(lab_entmidasi.Tag) == "kokyaku")
                        {
                            lab_entmidasi.Tag = "";
                            lab_entmidasi.Text = "入力欄";
                            lab_entmidasi.BackColor = Color.SteelBlue;
                            lab_last_key.Text = "";
                            顧客呼出(get_txt);
                            return;
                        }
                        /////
                        if (sonota_set.標準外バーコード_商品01_桁数 > 0 && sonota_set.標準外バーコード_商品01_桁数 == get_txt.Length &&
                            sonota_set.標準外バーコード_商品01_先頭番号 == get_txt.Substring(0, sonota_set.標準外バーコード_商品01_先頭番号.Length))
                        {
                            // When a product barcode format is configured (digit count above 0),
                            // text of exactly that length with the configured prefix is tried as a
                            // product; for example, length 10 and prefix "29" match "2912345678".
                            // If nothing is found, handling falls through to the next test.
                            if (商品呼出(get_txt) == 1)
                            {
                                return;
                            }
                        }
                        /////
                        if (sonota_set.標準外バーコード_顧客01_桁数 > 0 && sonota_set.標準外バーコード_顧客01_桁数 == get_txt.Length &&
                            sonota_set.標準外バーコード_顧客01_先頭番号 == get_txt.Substring(0, sonota_set.標準外バーコード_顧客01_先頭番号.Length))
                        {
                            // Same rule for the configured customer barcode format.
                            if (顧客呼出(get_txt) == 1)
                            {
                                return;
                            }
                        }
                        /////
                        //2000 13け 先頭                                             商品
                        //2003 13け                                                  社員

                        if (get_txt.Length == 13)
                        {
                            // For 13-digit codes the prefix chooses which lookup is tried first.
                            // If that finds nothing, product, customer and employee are each tried
                            // in turn whatever the prefix; a code that matches none of them ends
                            // with no change.
                            if (get_txt.Substring(0, 4) == "2000" || get_txt.Substring(0, 2) == "11")
                            {
                                if (商品呼出(get_txt) == 1)
                                {
                                    return;
                                }
                            }

                            if (get_txt.Substring(0, 4) == "2001" || get_txt.Substring(0, 2) == "13")
                            {
                                if (顧客呼出(get_txt) == 1)
                                {
                                    return;
                                }
                            }

                            if (get_txt.Substring(0, 4) == "2003" || get_txt.Substring(0, 2) == "14")
                            {
                                if (社員呼出(get_txt) == 1)
                                {
                                    return;
                                }
                            }

                            if (商品呼出(get_txt) == 1)
                            {
                                return;
                            }
                            if (顧客呼出(get_txt) == 1)
                            {
                                return;
                            }
                            if (社員呼出(get_txt) == 1)
                            {
                                return;
                            }

                        }
                        // An 8-digit code is always treated as a product, and its result is not
                        // checked. Lengths 9 to 12, or above 13, reach none of these branches and
                        // do nothing.
                        if (get_txt.Length == 8)      //　商品
                        {
                            商品呼出(get_txt);
                            return;
                        }

                        // Shorter text is a quantity for the last line. On an empty slip (row 0
                        // with no product) it is taken as cash tendered instead: change = typed −
                        // remaining, so 1000 against 780 shows 220.
                        if (get_txt.Length < 8)
                        {
                            if (clfun.VoucherDetails.商品番号[hyouy] == "" || clfun.VoucherDetails.商品番号[hyouy] == null)
                            {
                                if (hyouy == 0)
                                {
                                    lab_g_oturi.Text = clfun.数字表示(Convert.ToDouble(clfun.Val(get_txt)) - Convert.ToDouble(clfun.Val(lab_g_nokori.Text)));
                                    lab_g_azu.Text = clfun.数字表示(get_txt);
                                    posent.Text = "";
                                    return;
                                }
                                hyouy -= 1;
                            }
                            posent.Text = "";
                            // The new quantity is applied, then the line and the slip totals are
                            // recalculated with the customer's settings.
                            clfun.VoucherDetails.数量[hyouy] = Convert.ToDecimal(clfun.Val(get_txt));
                            ReceiveFileHelper.明細計算処理商品行(hyouy, c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
                            ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], 0);
                            if (clfun.g_posdis.use == 1)
                            {
                                カスタマディスプレ商品取得(hyouy);
                            }

                            string synhozonsetmain = "";
                            int synhhozonhyouhaku = 0;
                            // For a "setsyo" line that has a main number, the row is remembered so
                            // that the cursor stays on it. When the row is the set's main product,
                            // 商品セット数量変更 is called with the new quantity.
                            if (clfun.VoucherDetails.キーコード[hyouy] != null && clfun.VoucherDetails.キーコード[hyouy] != "" && clfun.VoucherDetails.キーコード[hyouy] == "setsyo")
                            {
                                if (clfun.VoucherDetails.セット商品メイン番号[hyouy] != null && clfun.VoucherDetails.セット商品メイン番号[hyouy] != "")
                                {
                                    synhozonsetmain = "1";
                                    synhhozonhyouhaku = hyouy;
                                    if (clfun.VoucherDetails.セット商品メイン番号[hyouy].Trim() == clfun.VoucherDetails.商品番号[hyouy].Trim())
                                    {
                                        ReceiveFileHelper.商品セット数量変更(hyouy, clfun.VoucherDetails.商品番号[hyouy], clfun.VoucherDetails.数量[hyouy]);
                                    }
                                }
                            }

                            表示処理_商品明細情報();
                            hyouy = ReceiveFileHelper.伝票明細最終行();
                            // The cursor goes back to the set row instead of the last row.
                            if (synhozonsetmain == "1") hyouy = synhhozonhyouhaku;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// 商品呼出
        /// </summary>
        /// <returns></returns>
        private int 商品呼出(string get_atai)
        {
            // Fills the row at 伝票明細最終行 from the typed code, then applies any customer-specific
            // price and recalculates the line and the totals. The return value is 1 when the row
            // has a product number afterwards and 0 otherwise, which is how the Enter handler
            // decides whether to try the next kind of lookup.
            hyouy = ReceiveFileHelper.伝票明細最終行();
            おつりクリア();
            int sw_jd = 0;
            string sw_set = "";
            int set_hyouy = 0;
            sw_set = ReceiveFileHelper.商品呼出(hyouy, get_atai, c_tax_hasu[0], c_syousu[0],0);
            // A quantity left at 0 by the lookup becomes 1, so the line has an amount.
            if (clfun.VoucherDetails.数量[hyouy] == 0)
            {
                clfun.VoucherDetails.数量[hyouy] = 1;
            }
            // The customer's own price overrides the product price; nothing changes when the slip
            // has no customer.
            単価マスター取得処理(hyouy);
            ReceiveFileHelper.明細計算処理商品行(hyouy, c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
            ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], 0);

            表番号登録時表示処理();
            if (sw_set == "1")        //　戻りが１だとセット商品
            {
                セット商品処理(get_atai);
                set_hyouy = hyouy;
            }

            表示処理_商品明細情報();

            if (clfun.VoucherDetails.商品番号[hyouy] != "" && clfun.VoucherDetails.商品番号[hyouy] != null)
            {
                sw_jd = 1;
            }

            posent.Text = "";
            if (clfun.g_posdis.use == 1)
            {
                カスタマディスプレ商品取得(hyouy);
            }
            // hyouy moves on to the new last row, except after a set product, where it stays on
            // the row the set was entered from.
            hyouy = ReceiveFileHelper.伝票明細最終行();
            if (sw_set == "1") hyouy = set_hyouy;
            明細行色クリア処理();
            return sw_jd;
        }

        private void セット商品処理(string get_atai)
        {
            // The current row and the typed code are passed on to ReceiveFileHelper.商品セット処理.
            ReceiveFileHelper.商品セット処理(hyouy, get_atai);
        }




        /// <summary>
        /// Replaces the unit price, unit tax and tax category of row jihyouy with the values found
        /// by 単価マスター呼出 for this customer and product. With no customer on the slip, the row keeps
        /// the values set by the product lookup.
        /// </summary>
        private void 単価マスター取得処理(int jihyouy)
        {
            if (clfun.g_den_top.取引先番号 == "" || clfun.g_den_top.取引先番号 == null)
            {
                return;
            }
            int sw_hari = 0;
            ReceiveFileHelper.単価マスター呼出(sw_hari, clfun.g_den_top.取引先番号, clfun.VoucherDetails.商品番号[jihyouy], c_syousu[0]);
            clfun.VoucherDetails.単価[jihyouy] = ReceiveFileHelper.cl2_tanka.a税抜;
            clfun.VoucherDetails.単価消費税[jihyouy] = ReceiveFileHelper.cl2_tanka.c消費税額;
            clfun.VoucherDetails.税区分[jihyouy] = ReceiveFileHelper.cl2_tanka.税区分;
        }

        private int 顧客呼出(string get_atai)
        {
            int sw_jd = 0;

            clfun.マスター取得("kokyaku", get_atai, "売上伝票タイプ");
            // A code that finds no customer leaves the slip as it is (the box is emptied as after
            // any lookup); an empty code clears the customer.
            if (get_atai != "" && (clfun.MasterTable[1] == "" || clfun.MasterTable[1] == null)) { posent.Text = ""; return sw_jd; }
            // Columns 5, 6, 4, 7 and 15 of the fetched customer fill the per-customer settings
            // arrays that every later line and total calculation reads.
            c_tax_hasu[0] = Convert.ToInt16(clfun.MasterTable[5]);
            c_tax_keisan[0] = Convert.ToInt16(clfun.MasterTable[6]);
            c_tax_kubun[0] = Convert.ToInt16(clfun.MasterTable[4]);
            c_hanbaihou[0] = Convert.ToInt16(clfun.MasterTable[7]);
            c_uri_den[0] = Convert.ToInt16(clfun.MasterTable[15]);

            // This returns 1 only when a customer was found.
            if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
            {
                sw_jd = 1;
            }

            clfun.g_den_top.取引先番号 = clfun.MasterTable[1];
            clfun.g_den_top.取引先名 = clfun.MasterTable[2];
            // The tag becomes two digits: the c_hanbaihou value and then "1". A value of 0 gives
            // "01" and 1 gives "11", the same values that 処理区分変更 cycles through.
            lab_syori_kubun.Tag = Convert.ToString(c_hanbaihou[0]) + "1";    // 掛売

            // Lines already on the slip are recalculated with the new customer's tax settings.
            ReceiveFileHelper.顧客変更集計再計算処理(c_tax_keisan[0], c_tax_hasu[0], c_syousu[0], c_syousu[1]);
            txt_point_ho.Text = "";
            txt_point_ko.Text = "";
            // The point balance is fetched and shown only when the feature is on and the customer
            // is not the generic one.
            if (clfun.point.set_ポイント機能 == 1 && clfun.MasterTable[1] != sonota_set.その他顧客番号)
            {
                ReceiveFileHelper.ポイント顧客ポイント数(clfun.MasterTable[1], "point");
                txt_point_ho.Text = clfun.数字表示(clfun.point.獲得済ポイント数);
            }
            表示処理_トップ情報();
            表示処理_商品明細情報();
            posent.Text = "";

            return sw_jd;
        }

        private int 社員呼出(string get_atai)
        {
            // Returns 1 when an employee is found. An unknown non-empty code only clears the box;
            // an empty code writes whatever MasterTable holds into the slip header and labels.
            int sw_jd = 0;
            clfun.マスター取得("syain", get_atai,"");
            if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
            {
                sw_jd = 1;
            }
            if (sw_jd == 0 && get_atai != "") { posent.Text = ""; return sw_jd; }
            clfun.g_den_top.社員番号 = clfun.MasterTable[1];
            clfun.g_den_top.社員名 = clfun.MasterTable[2];
            lab_syain_midasi.Tag = clfun.g_den_top.社員番号;
            lab_syain.Tag = clfun.g_den_top.社員名;
            表示処理_トップ情報();
            posent.Text = "";
            return sw_jd;
        }


        /// <summary>
        /// 支払方法呼出
        /// </summary>
        private void 支払方法呼出処理()
        {
            // Runs only for a slip that already has a システム売買番号. It reads that slip's pos_siharai
            // rows in 行列番号 order and stores each amount at index (payment method number − 1), so
            // method 3 with 1500 sets 金額[2] to 1500.
            if (clfun.g_den_top.システム売買番号 == 0)
            {
                return;
            }

            ADODB.Connection cnn = new ADODB.Connection();      //connection変数宣言
            ADODB.Recordset rs = new Recordset();      //recordset変数を宣言

            cnn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);     //ADODBオープン
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open("select * from pos_siharai where システム売買番号=" + Convert.ToString(clfun.g_den_top.システム売買番号) + " order by 行列番号 asc", cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            while (!rs.EOF)
            {
                // Only method numbers 1 to 10 are stored; other numbers are skipped. A later row
                // with the same number replaces the earlier amount, and slots with no row are left
                // untouched.
                switch (clfun.Val(rs.Fields["支払方法番号"].Value))
                {

                    case "1":
                        sonota_siharai.金額[0] = Convert.ToDecimal(clfun.Val(rs.Fields["金額"].Value));
                        break;
                    case "2":
                        sonota_siharai.金額[1] = Convert.ToDecimal(clfun.Val(rs.Fields["金額"].Value));
                        break;
                    case "3":
                        sonota_siharai.金額[2] = Convert.ToDecimal(clfun.Val(rs.Fields["金額"].Value));
                        break;
                    case "4":
                        sonota_siharai.金額[3] = Convert.ToDecimal(clfun.Val(rs.Fields["金額"].Value));
                        break;
                    case "5":
                        sonota_siharai.金額[4] = Convert.ToDecimal(clfun.Val(rs.Fields["金額"].Value));
                        break;
                    case "6":
                        sonota_siharai.金額[5] = Convert.ToDecimal(clfun.Val(rs.Fields["金額"].Value));
                        break;
                    case "7":
                        sonota_siharai.金額[6] = Convert.ToDecimal(clfun.Val(rs.Fields["金額"].Value));
                        break;
                    case "8":
                        sonota_siharai.金額[7] = Convert.ToDecimal(clfun.Val(rs.Fields["金額"].Value));
                        break;
                    case "9":
                        sonota_siharai.金額[8] = Convert.ToDecimal(clfun.Val(rs.Fields["金額"].Value));
                        break;
                    case "10":
                        sonota_siharai.金額[9] = Convert.ToDecimal(clfun.Val(rs.Fields["金額"].Value));
                        break;

                }
                rs.MoveNext();
            }
            rs.Close();               //recordset閉じる
            cnn.Close();                //ADODBを閉じる


        }

        /// <summary>
        ///  処理区分変更
        /// </summary>
        private void 処理区分変更()
        {
            //str掛売,str掛返,str現売,str現返
            switch (Convert.ToString(lab_syori_kubun.Tag))
            {
                // F7 cycles the category 11 → 01 → 12 → 02 → 11, and any other value restarts at
                // 01.
                case "11":
                    lab_syori_kubun.Tag = "01";
                    break;
                case "01":
                    lab_syori_kubun.Tag = "12";
                    break;
                case "12":
                    lab_syori_kubun.Tag = "02";
                    break;
                case "02":
                    lab_syori_kubun.Tag = "11";
                    break;
                default:
                    lab_syori_kubun.Tag = "01";
                    break;
            }
            // The tag is padded to two characters and split: the first digit goes to 取引方法 and the
            // second to データー区分, so "12" gives 1 and 2.
            clfun.g_den_top.取引方法 = Convert.ToInt16(clfun.Right("00" + Convert.ToString(lab_syori_kubun.Tag), 2).Substring(0, 1));
            clfun.g_den_top.データー区分 = Convert.ToInt16(clfun.Right("00" + Convert.ToString(lab_syori_kubun.Tag), 2).Substring(1, 1));
        }
        /// <summary>
        /// 明細行を１行削除する
        /// </summary>
        private void 商品明細行削除()
        {
            // On an empty slip nothing is deleted. Otherwise, when hyouy sits on the empty row
            // after the last line, the last filled line is deleted instead.
            if (hyouy == 0)
            {
                if (clfun.VoucherDetails.商品番号[hyouy] == "" || clfun.VoucherDetails.商品番号[hyouy] == null)
                {
                    return;
                }
            }

            
            if (clfun.VoucherDetails.商品番号[hyouy] == "" || clfun.VoucherDetails.商品番号[hyouy] == null)
            {
                hyouy -= 1;
            }

            ReceiveFileHelper.伝票明細行削除(hyouy);
            
            // Only the slip totals are recalculated here; the remaining lines keep their own line
            // amounts.
            ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], 0);
            表示処理_商品明細情報();
        }

        

        /// <summary>
        /// get_flg 0 discounts the last product line and 1 the whole slip. The discount is base ×
        /// percent ÷ 100, negated and rounded by c_tax_hasu; for example, 10 on a 2,000 base gives
        /// −200. It is added as a new その他商品 line with that amount as its unit price.
        /// </summary>
        private void 割引処理(int get_flg)
        {
            decimal keisan = Convert.ToDecimal(clfun.Val(posent.Text));
            decimal wari = 0;
            decimal wari_syo = 0;
            int wari_flg = 0;

            hyouy = ReceiveFileHelper.伝票明細最終行();

            if (get_flg == 0)
            {
                if (hyouy == 0)
                {
                    if (clfun.VoucherDetails.商品番号[hyouy] == "" || clfun.VoucherDetails.商品番号[hyouy] == null)
                    {
                        return;
                    }
                }
                // Steps back from the empty row at 伝票明細最終行 to the last product line.
                hyouy -= 1;
                // A line discount is based on the tax-excluded subtotal when lab_tax_kubun.Tag is
                // "0", and on the tax-included one otherwise; wari_flg records which, and the slip
                // discount always uses the tax-included total.
                if (Convert.ToString(clfun.Val(lab_tax_kubun.Tag)) == "0")
                {
                    wari = clfun.VoucherDetails.小計[hyouy];
                    wari_flg = 0;
                }
                else
                {
                    wari = clfun.VoucherDetails.税込小計[hyouy];
                    wari_flg = 1;

                }
            }
            else
            {
                wari = clfun.g_den_top.税込小計;
                wari_flg = 1;
            }

            wari_syo = wari * (keisan / 100) * -1;          // 割引き

            wari_syo = clfun.f_端数処理(wari_syo, c_tax_hasu[0], 0);
            hyouy = ReceiveFileHelper.伝票明細最終行();
            商品呼出(sonota_set.その他商品番号);
            clfun.VoucherDetails.数量[hyouy] = 1;

            // 商品呼出 leaves hyouy at 伝票明細最終行, so stepping back one row targets the discount line it
            // has just filled.
            hyouy -= 1;
            単価変更処理(hyouy, wari_syo, wari_flg);

            if (get_flg == 0)
            {
                clfun.VoucherDetails.商品名[hyouy] = "単品割引　" + Convert.ToString(keisan) + "％";
            }
            else
            {
                clfun.VoucherDetails.商品名[hyouy] = "全体割引　" + Convert.ToString(keisan) + "％";
            }
            カスタマディスプレ商品取得(hyouy);
            // The cursor returns to the row after the discount line.
            hyouy += 1;
            表示処理_商品明細情報();
        }



        private void 単価変更(string get_atai)
        {
            // Unlike 割引処理, this works on the current hyouy without re-reading the last row,
            // stepping back one row only when hyouy is empty; on an empty slip nothing changes.
            posent.Text = "";
            int sw_hyou = hyouy;
            int wk_zeik = 0;
            if (sw_hyou == 0)
            {
                if (clfun.VoucherDetails.商品番号[sw_hyou] == "" || clfun.VoucherDetails.商品番号[sw_hyou] == null)
                {
                    return;
                }
            }

            if (clfun.VoucherDetails.商品番号[sw_hyou] == "" || clfun.VoucherDetails.商品番号[sw_hyou] == null)
            {
                sw_hyou = hyouy - 1;
            }
            wk_zeik = clfun.VoucherDetails.税区分[sw_hyou];      //値段の外税・内税保存
            // The line's tax category goes in the position where 割引処理 passes wari_flg, and the
            // line's customer display is refreshed afterwards.
            単価変更処理(sw_hyou, Convert.ToDecimal(clfun.Val(get_atai)), wk_zeik);
            表示処理_商品明細情報();
            カスタマディスプレ商品取得(sw_hyou);
        }
    }
}
