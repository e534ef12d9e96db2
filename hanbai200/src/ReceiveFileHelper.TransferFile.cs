/*
 * Writes the voucher held in the static clfun fields into a freshly made receive database.
 * 受信ファイル作成 reserves an unused file name and copies a template .mdb under it. 更新trnファイル転送 then adds
 * rows to the jyushin table in a fixed order: an optional sub-detail row, the header row and each
 * filled detail row. For some screens it also adds point rows through 更新trn処理_ポイント明細, and only
 * then calls 受信ファイル完了処理. Every value is stored as a string in the generic columns 受信0 to 受信58, so
 * which field a column holds depends on the kind of row. Two helpers sit alongside: 番号取得 reserves
 * a block of sequence numbers in the bangou table, and ソート番号作成 pads a code to a 20-character sort
 * key.
 */
using System;

namespace hanbai200
{

    internal partial class ReceiveFileHelper
    {

        /// <summary>
        /// Reads everything from clfun.g_den_top, clfun.VoucherDetails, clfun.g_submeisai,
        /// clfun.g_kihon and clfun.point, so these must be filled before the call; nothing is
        /// passed in or returned.
        /// </summary>
        public static void 更新trnファイル転送()
        {

            ADODB.Connection svr_connection = new ADODB.Connection();
            ADODB.Recordset svr_recordset = new ADODB.Recordset();

            // The name comes back without an extension and is passed as is to clfun.f_dbpro, both
            // here and in the point-row and completion calls below.
            string 受信ファイル名 = 受信ファイル作成();
            if (受信ファイル名 == "") return;

            svr_connection.Open(clfun.f_dbpro(受信ファイル名), "", "", 0);
            string sqlselect = "select * from jyushin";
            // The client-side keyset cursor with optimistic locking lets rows be appended through
            // AddNew/Update on a plain "select *" over the whole table.
            svr_recordset.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
            svr_recordset.Open(sqlselect, svr_connection, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 1);

            // Maps データー区分 to an index into g_submeisai.項目表示 and picks the voucher number stored
            // with the sub-detail row. For example, 4 gives index 1 with システム予約番号, and 1 or 2 give
            // index 3 with システム売買番号.
            int 呼出platsumeemode = 0;
            long 追加キー番号 = 0;
            switch (clfun.g_den_top.データー区分)
            {
                case 5:
                    呼出platsumeemode = 2;
                    追加キー番号 = clfun.g_den_top.システム見積番号;
                    break;
                case 4:
                    呼出platsumeemode = 1;
                    追加キー番号 = clfun.g_den_top.システム予約番号;
                    break;
                case 1:
                case 2:
                    呼出platsumeemode = 3;
                    追加キー番号 = clfun.g_den_top.システム売買番号;
                    break;
                case 14:
                    呼出platsumeemode = 4;
                    追加キー番号 = clfun.g_den_top.システム予約番号;
                    break;
                case 11:
                case 12:
                    呼出platsumeemode = 5;
                    追加キー番号 = clfun.g_den_top.システム売買番号;
                    break;
                // 3, 13 and any value not listed keep index 0 and key 0, so whether a sub-detail
                // row is written then depends on 項目表示[0].
                case 3:
                    break;
                case 13:
                    break;
            }
            // Joining the ten sub items is only a test for "is any sub item filled"; the joined
            // text itself is never stored.
            string サブ項目計;
            サブ項目計 = clfun.g_den_top.サブ明細項目01.Trim() + clfun.g_den_top.サブ明細項目02.Trim() + clfun.g_den_top.サブ明細項目03.Trim() +
            clfun.g_den_top.サブ明細項目04.Trim() + clfun.g_den_top.サブ明細項目05.Trim() + clfun.g_den_top.サブ明細項目06.Trim() +
            clfun.g_den_top.サブ明細項目07.Trim() + clfun.g_den_top.サブ明細項目08.Trim() + clfun.g_den_top.サブ明細項目09.Trim() + clfun.g_den_top.サブ明細項目10;

            // The sub-detail row is written only when that display slot is switched on and at
            // least one sub item has text.
            if (clfun.g_submeisai.項目表示[呼出platsumeemode] == 1 && サブ項目計 != "")
            {
                // Marks the row with "1" in 受信0 and "51" in 受信1, so the sub-detail row is told
                // apart from the header and detail rows, which carry データー区分 in 受信1.
                svr_recordset.AddNew("受信0", "1");
                svr_recordset.Fields["受信1"].Value = "51";
                svr_recordset.Fields["受信2"].Value = Convert.ToString(clfun.g_den_top.データー区分);
                svr_recordset.Fields["受信3"].Value = Convert.ToString(追加キー番号);
                svr_recordset.Fields["受信4"].Value = Convert.ToString(clfun.g_den_top.データー作成日時);
                svr_recordset.Fields["受信5"].Value = Convert.ToString(clfun.g_den_top.データー最終更新日時);
                svr_recordset.Fields["受信6"].Value = clfun.g_kihon.pcid;
                // PadRight then Substring caps each item at 20 characters: "ABC" stays "ABC",
                // while a 25-character value keeps its first 20 with any trailing spaces trimmed.
                // PadRight comes first so that Substring(0, 20) never runs past a shorter string.
                svr_recordset.Fields["受信7"].Value = clfun.g_den_top.サブ明細項目01.PadRight(20, ' ').Substring(0, 20).Trim();
                svr_recordset.Fields["受信8"].Value = clfun.g_den_top.サブ明細項目02.PadRight(20, ' ').Substring(0, 20).Trim();
                svr_recordset.Fields["受信9"].Value = clfun.g_den_top.サブ明細項目03.PadRight(20, ' ').Substring(0, 20).Trim();
                svr_recordset.Fields["受信10"].Value = clfun.g_den_top.サブ明細項目04.PadRight(20, ' ').Substring(0, 20).Trim();
                svr_recordset.Fields["受信11"].Value = clfun.g_den_top.サブ明細項目05.PadRight(20, ' ').Substring(0, 20).Trim();
                svr_recordset.Fields["受信12"].Value = clfun.g_den_top.サブ明細項目06.PadRight(20, ' ').Substring(0, 20).Trim();
                svr_recordset.Fields["受信13"].Value = clfun.g_den_top.サブ明細項目07.PadRight(20, ' ').Substring(0, 20).Trim();
                svr_recordset.Fields["受信14"].Value = clfun.g_den_top.サブ明細項目08.PadRight(20, ' ').Substring(0, 20).Trim();
                svr_recordset.Fields["受信15"].Value = clfun.g_den_top.サブ明細項目09.PadRight(20, ' ').Substring(0, 20).Trim();
                svr_recordset.Fields["受信16"].Value = clfun.g_den_top.サブ明細項目10.PadRight(20, ' ').Substring(0, 20).Trim();
                svr_recordset.Update("受信0", "1");
            }

            // The header row is always written, with 存在フラグ in 受信0 and the 58 header fields in 受信1
            // to 受信58, in the same column order the detail rows use below.
            svr_recordset.AddNew("受信0", clfun.g_den_top.存在フラグ);
            svr_recordset.Fields["受信1"].Value = Convert.ToString(clfun.g_den_top.データー区分);
            svr_recordset.Fields["受信2"].Value = Convert.ToString(clfun.g_den_top.伝票区分);
            svr_recordset.Fields["受信3"].Value = Convert.ToString(clfun.g_den_top.データー作成日時);
            svr_recordset.Fields["受信4"].Value = Convert.ToString(clfun.g_den_top.データー最終更新日時);
            svr_recordset.Fields["受信5"].Value = Convert.ToString(clfun.g_den_top.明細区分);
            svr_recordset.Fields["受信6"].Value = Convert.ToString(clfun.g_den_top.行番号);
            svr_recordset.Fields["受信7"].Value = Convert.ToString(clfun.g_den_top.システム売買番号);
            svr_recordset.Fields["受信8"].Value = Convert.ToString(clfun.g_den_top.売買番号);
            svr_recordset.Fields["受信9"].Value = Convert.ToString(clfun.g_den_top.システム見積番号);
            svr_recordset.Fields["受信10"].Value = Convert.ToString(clfun.g_den_top.見積番号);
            svr_recordset.Fields["受信11"].Value = Convert.ToString(clfun.g_den_top.システム予約番号);
            svr_recordset.Fields["受信12"].Value = Convert.ToString(clfun.g_den_top.予約番号);
            svr_recordset.Fields["受信13"].Value = Convert.ToString(clfun.g_den_top.取引日付);
            svr_recordset.Fields["受信14"].Value = Convert.ToString(clfun.g_den_top.請求日付);
            svr_recordset.Fields["受信15"].Value = Convert.ToString(clfun.g_den_top.取引先番号);
            svr_recordset.Fields["受信16"].Value = Convert.ToString(clfun.g_den_top.取引先名);
            svr_recordset.Fields["受信17"].Value = Convert.ToString(clfun.g_den_top.社員番号);
            svr_recordset.Fields["受信18"].Value = Convert.ToString(clfun.g_den_top.社員名);
            svr_recordset.Fields["受信19"].Value = Convert.ToString(clfun.g_den_top.商品番号);
            svr_recordset.Fields["受信20"].Value = Convert.ToString(clfun.g_den_top.商品名);
            svr_recordset.Fields["受信21"].Value = Convert.ToString(clfun.g_den_top.単価);
            svr_recordset.Fields["受信22"].Value = Convert.ToString(clfun.g_den_top.単価消費税);
            svr_recordset.Fields["受信23"].Value = Convert.ToString(clfun.g_den_top.数量);
            svr_recordset.Fields["受信24"].Value = Convert.ToString(clfun.g_den_top.小計);
            svr_recordset.Fields["受信25"].Value = Convert.ToString(clfun.g_den_top.小計消費税);
            svr_recordset.Fields["受信26"].Value = Convert.ToString(clfun.g_den_top.税込小計);
            svr_recordset.Fields["受信27"].Value = Convert.ToString(clfun.g_den_top.単位);
            svr_recordset.Fields["受信28"].Value = Convert.ToString(clfun.g_den_top.備考);
            svr_recordset.Fields["受信29"].Value = Convert.ToString(clfun.g_den_top.残数);
            svr_recordset.Fields["受信30"].Value = Convert.ToString(clfun.g_den_top.取引方法);
            svr_recordset.Fields["受信31"].Value = Convert.ToString(clfun.g_den_top.計上フラグ);
            svr_recordset.Fields["受信32"].Value = Convert.ToString(clfun.g_den_top.その他１);
            svr_recordset.Fields["受信33"].Value = Convert.ToString(clfun.g_den_top.その他２);
            svr_recordset.Fields["受信34"].Value = Convert.ToString(clfun.g_den_top.その他３);
            svr_recordset.Fields["受信35"].Value = Convert.ToString(clfun.g_den_top.その他４);
            svr_recordset.Fields["受信36"].Value = Convert.ToString(clfun.g_den_top.仕入単価);
            svr_recordset.Fields["受信37"].Value = Convert.ToString(clfun.g_den_top.仕入単価消費税);
            svr_recordset.Fields["受信38"].Value = Convert.ToString(clfun.g_den_top.仕入小計);
            svr_recordset.Fields["受信39"].Value = Convert.ToString(clfun.g_den_top.仕入小計消費税);
            svr_recordset.Fields["受信40"].Value = Convert.ToString(clfun.g_den_top.仕入税込小計);
            svr_recordset.Fields["受信41"].Value = Convert.ToString(clfun.g_den_top.税区分);
            svr_recordset.Fields["受信42"].Value = Convert.ToString(clfun.g_den_top.請求区分);
            svr_recordset.Fields["受信43"].Value = Convert.ToString(clfun.g_den_top.入金区分);
            svr_recordset.Fields["受信44"].Value = Convert.ToString(clfun.g_den_top.入金時伝票番号);
            svr_recordset.Fields["受信45"].Value = Convert.ToString(clfun.g_den_top.入金時システム伝票番号);
            svr_recordset.Fields["受信46"].Value = Convert.ToString(clfun.g_den_top.消費税固定売上);
            svr_recordset.Fields["受信47"].Value = Convert.ToString(clfun.g_den_top.消費税固定税額);
            svr_recordset.Fields["受信48"].Value = Convert.ToString(clfun.g_den_top.ポイント);
            svr_recordset.Fields["受信49"].Value = Convert.ToString(clfun.g_den_top.消費税率);
            svr_recordset.Fields["受信50"].Value = Convert.ToString(clfun.g_den_top.消費税固定売上仕);
            svr_recordset.Fields["受信51"].Value = Convert.ToString(clfun.g_den_top.消費税固定税額仕);
            svr_recordset.Fields["受信52"].Value = Convert.ToString(clfun.g_den_top.入力画面);
            svr_recordset.Fields["受信53"].Value = Convert.ToString(clfun.g_den_top.受注数初期);
            svr_recordset.Fields["受信54"].Value = Convert.ToString(clfun.g_den_top.キーコード);
            svr_recordset.Fields["受信55"].Value = Convert.ToString(clfun.g_den_top.セット商品メイン番号);
            svr_recordset.Fields["受信56"].Value = Convert.ToString(clfun.g_den_top.セット商品数量);
            svr_recordset.Fields["受信57"].Value = Convert.ToString(clfun.g_den_top.POS預かり金);
            svr_recordset.Fields["受信58"].Value = Convert.ToString(clfun.g_den_top.入力端末);
            svr_recordset.Update("受信0", clfun.g_den_top.存在フラグ);

            // Visits every slot up to DetailCapacity rather than stopping at the first empty one,
            // so filled rows after a gap are still written.
            for (int i = 0; i <= clfun.DetailCapacity - 1; i += 1)
            {
                // A slot counts as filled only when its 存在フラグ is neither null nor empty; other
                // slots are skipped without writing anything.
                if (clfun.VoucherDetails.存在フラグ[i] != "" && clfun.VoucherDetails.存在フラグ[i] != null)
                {
                    svr_recordset.AddNew("受信0", clfun.g_den_top.存在フラグ);
                    svr_recordset.Fields["受信1"].Value = Convert.ToString(clfun.VoucherDetails.データー区分[i]);
                    svr_recordset.Fields["受信2"].Value = Convert.ToString(clfun.VoucherDetails.伝票区分[i]);
                    svr_recordset.Fields["受信3"].Value = Convert.ToString(clfun.VoucherDetails.データー作成日時[i]);
                    svr_recordset.Fields["受信4"].Value = Convert.ToString(clfun.VoucherDetails.データー最終更新日時[i]);
                    svr_recordset.Fields["受信5"].Value = Convert.ToString(clfun.VoucherDetails.明細区分[i]);
                    svr_recordset.Fields["受信6"].Value = Convert.ToString(clfun.VoucherDetails.行番号[i]);
                    svr_recordset.Fields["受信7"].Value = Convert.ToString(clfun.VoucherDetails.システム売買番号[i]);
                    svr_recordset.Fields["受信8"].Value = Convert.ToString(clfun.VoucherDetails.売買番号[i]);
                    svr_recordset.Fields["受信9"].Value = Convert.ToString(clfun.VoucherDetails.システム見積番号[i]);
                    svr_recordset.Fields["受信10"].Value = Convert.ToString(clfun.VoucherDetails.見積番号[i]);
                    svr_recordset.Fields["受信11"].Value = Convert.ToString(clfun.VoucherDetails.システム予約番号[i]);
                    svr_recordset.Fields["受信12"].Value = Convert.ToString(clfun.VoucherDetails.予約番号[i]);
                    svr_recordset.Fields["受信13"].Value = Convert.ToString(clfun.VoucherDetails.取引日付[i]);
                    svr_recordset.Fields["受信14"].Value = Convert.ToString(clfun.VoucherDetails.請求日付[i]);
                    svr_recordset.Fields["受信15"].Value = Convert.ToString(clfun.VoucherDetails.取引先番号[i]);
                    svr_recordset.Fields["受信16"].Value = Convert.ToString(clfun.VoucherDetails.取引先名[i]);
                    svr_recordset.Fields["受信17"].Value = Convert.ToString(clfun.VoucherDetails.社員番号[i]);
                    svr_recordset.Fields["受信18"].Value = Convert.ToString(clfun.VoucherDetails.社員名[i]);
                    svr_recordset.Fields["受信19"].Value = Convert.ToString(clfun.VoucherDetails.商品番号[i]);
                    svr_recordset.Fields["受信20"].Value = Convert.ToString(clfun.VoucherDetails.商品名[i]);
                    svr_recordset.Fields["受信21"].Value = Convert.ToString(clfun.VoucherDetails.単価[i]);
                    svr_recordset.Fields["受信22"].Value = Convert.ToString(clfun.VoucherDetails.単価消費税[i]);
                    svr_recordset.Fields["受信23"].Value = Convert.ToString(clfun.VoucherDetails.数量[i]);
                    svr_recordset.Fields["受信24"].Value = Convert.ToString(clfun.VoucherDetails.小計[i]);
                    svr_recordset.Fields["受信25"].Value = Convert.ToString(clfun.VoucherDetails.小計消費税[i]);
                    svr_recordset.Fields["受信26"].Value = Convert.ToString(clfun.VoucherDetails.税込小計[i]);
                    svr_recordset.Fields["受信27"].Value = Convert.ToString(clfun.VoucherDetails.単位[i]);
                    svr_recordset.Fields["受信28"].Value = Convert.ToString(clfun.VoucherDetails.備考[i]);
                    svr_recordset.Fields["受信29"].Value = Convert.ToString(clfun.VoucherDetails.残数[i]);
                    svr_recordset.Fields["受信30"].Value = Convert.ToString(clfun.VoucherDetails.取引方法[i]);
                    svr_recordset.Fields["受信31"].Value = Convert.ToString(clfun.VoucherDetails.計上フラグ[i]);
                    svr_recordset.Fields["受信32"].Value = Convert.ToString(clfun.VoucherDetails.その他１[i]);
                    svr_recordset.Fields["受信33"].Value = Convert.ToString(clfun.VoucherDetails.その他２[i]);
                    svr_recordset.Fields["受信34"].Value = Convert.ToString(clfun.VoucherDetails.その他３[i]);
                    svr_recordset.Fields["受信35"].Value = Convert.ToString(clfun.VoucherDetails.その他４[i]);
                    svr_recordset.Fields["受信36"].Value = Convert.ToString(clfun.VoucherDetails.仕入単価[i]);
                    svr_recordset.Fields["受信37"].Value = Convert.ToString(clfun.VoucherDetails.仕入単価消費税[i]);
                    svr_recordset.Fields["受信38"].Value = Convert.ToString(clfun.VoucherDetails.仕入小計[i]);
                    svr_recordset.Fields["受信39"].Value = Convert.ToString(clfun.VoucherDetails.仕入小計消費税[i]);
                    svr_recordset.Fields["受信40"].Value = Convert.ToString(clfun.VoucherDetails.仕入税込小計[i]);
                    svr_recordset.Fields["受信41"].Value = Convert.ToString(clfun.VoucherDetails.税区分[i]);
                    svr_recordset.Fields["受信42"].Value = Convert.ToString(clfun.VoucherDetails.請求区分[i]);
                    svr_recordset.Fields["受信43"].Value = Convert.ToString(clfun.VoucherDetails.入金区分[i]);
                    svr_recordset.Fields["受信44"].Value = Convert.ToString(clfun.VoucherDetails.入金時伝票番号[i]);
                    svr_recordset.Fields["受信45"].Value = Convert.ToString(clfun.VoucherDetails.入金時システム伝票番号[i]);
                    svr_recordset.Fields["受信46"].Value = Convert.ToString(clfun.VoucherDetails.消費税固定売上[i]);
                    svr_recordset.Fields["受信47"].Value = Convert.ToString(clfun.VoucherDetails.消費税固定税額[i]);
                    svr_recordset.Fields["受信48"].Value = Convert.ToString(clfun.VoucherDetails.ポイント[i]);
                    svr_recordset.Fields["受信49"].Value = Convert.ToString(clfun.VoucherDetails.消費税率[i]);
                    svr_recordset.Fields["受信50"].Value = Convert.ToString(clfun.VoucherDetails.消費税固定売上仕[i]);
                    svr_recordset.Fields["受信51"].Value = Convert.ToString(clfun.VoucherDetails.消費税固定税額仕[i]);
                    svr_recordset.Fields["受信52"].Value = Convert.ToString(clfun.VoucherDetails.入力画面[i]);
                    svr_recordset.Fields["受信53"].Value = Convert.ToString(clfun.VoucherDetails.受注数初期[i]);
                    svr_recordset.Fields["受信54"].Value = Convert.ToString(clfun.VoucherDetails.キーコード[i]);
                    svr_recordset.Fields["受信55"].Value = Convert.ToString(clfun.VoucherDetails.セット商品メイン番号[i]);
                    svr_recordset.Fields["受信56"].Value = Convert.ToString(clfun.VoucherDetails.セット商品数量[i]);
                    svr_recordset.Fields["受信57"].Value = Convert.ToString(clfun.VoucherDetails.POS預かり金[i]);
                    svr_recordset.Fields["受信58"].Value = Convert.ToString(clfun.VoucherDetails.入力端末[i]);
                    svr_recordset.Update("受信0", clfun.g_den_top.存在フラグ);
                }
            }

            // Both objects are closed before the point rows, because 更新trn処理_ポイント明細 opens its own
            // connection to the same file.
            svr_recordset.Close();
            svr_connection.Close();

            // Point rows are added only for screen numbers 103 and 401, and only when the point
            // feature setting is 1.
            if ((clfun.g_kihon.gamenno == 103) || (clfun.g_kihon.gamenno == 401))
            {
                if (clfun.point.set_ポイント機能 == 1)
                {
                    更新trn処理_ポイント明細(受信ファイル名);
                }
            }

            // Runs last, after every connection to the file has been closed and all rows, point
            // rows included, are in place.
            受信ファイル完了処理(受信ファイル名);
        }

        /// <summary>
        /// Appends up to two point rows to the receive file named by get_jyushinnamo: one for
        /// points earned and one for points used. Each row is written only when its voucher number
        /// is above zero.
        /// </summary>
        public static void 更新trn処理_ポイント明細(string get_jyushinnamo)
        {
            // Returns before opening the file when both voucher numbers are 0. If one is 0 and the
            // other negative, the file is still opened, but neither check below passes, so no row
            // is added.
            if ((clfun.point.取得_ポイント伝票番号 == 0) && (clfun.point.使用_ポイント伝票番号 == 0)) return;

            ADODB.Connection svr_connection = new ADODB.Connection();
            ADODB.Recordset svr_recordset = new ADODB.Recordset();

            svr_connection.Open(clfun.f_dbpro(get_jyushinnamo), "", "", 0);
            svr_recordset.CursorLocation=ADODB.CursorLocationEnum.adUseClient;
            svr_recordset.Open("select * from jyushin", svr_connection, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 1);

            // The earned-points row takes its データー区分 from clfun.point and the remaining fields
            // from the header, with the points voucher number in 受信5 and the point count in 受信7.
            if (clfun.point.取得_ポイント伝票番号 > 0)
            {
                svr_recordset.AddNew("受信0", "1");
                svr_recordset.Fields["受信1"].Value = Convert.ToString(clfun.point.取得_データー区分);
                svr_recordset.Fields["受信2"].Value = Convert.ToString(clfun.g_den_top.伝票区分);
                svr_recordset.Fields["受信3"].Value = Convert.ToString(clfun.g_den_top.データー最終更新日時);
                svr_recordset.Fields["受信4"].Value = Convert.ToString(clfun.g_den_top.取引日付);
                svr_recordset.Fields["受信5"].Value = Convert.ToString(clfun.point.取得_ポイント伝票番号);
                svr_recordset.Fields["受信6"].Value = Convert.ToString(clfun.g_den_top.取引先番号);
                svr_recordset.Fields["受信7"].Value = Convert.ToString(clfun.point.取得_ポイント数);
                svr_recordset.Fields["受信8"].Value = Convert.ToString(clfun.point.取得_備考);
                svr_recordset.Fields["受信9"].Value = Convert.ToString(clfun.g_den_top.システム売買番号);
                svr_recordset.Fields["受信10"].Value = Convert.ToString(clfun.g_kihon.pcid);
                svr_recordset.Update("受信0", "1");
            }

            // The used-points row has the same layout as the earned one, except that 受信1 is the
            // fixed "57" instead of 取得_データー区分.
            if (clfun.point.使用_ポイント伝票番号 > 0)
            {
                svr_recordset.AddNew("受信0", "1");
                svr_recordset.Fields["受信1"].Value = "57";
                svr_recordset.Fields["受信2"].Value = Convert.ToString(clfun.g_den_top.伝票区分);
                svr_recordset.Fields["受信3"].Value = Convert.ToString(clfun.g_den_top.データー最終更新日時);
                svr_recordset.Fields["受信4"].Value = Convert.ToString(clfun.g_den_top.取引日付);
                svr_recordset.Fields["受信5"].Value = Convert.ToString(clfun.point.使用_ポイント伝票番号);
                svr_recordset.Fields["受信6"].Value = Convert.ToString(clfun.g_den_top.取引先番号);
                svr_recordset.Fields["受信7"].Value = Convert.ToString(clfun.point.使用_ポイント数);
                svr_recordset.Fields["受信8"].Value = Convert.ToString(clfun.point.使用_備考);
                svr_recordset.Fields["受信9"].Value = Convert.ToString(clfun.g_den_top.システム売買番号);
                svr_recordset.Fields["受信10"].Value = Convert.ToString(clfun.g_kihon.pcid);
                svr_recordset.Update("受信0", "1");
            }

            svr_recordset.Close();
            svr_connection.Close();

        }

        /// <summary>
        /// Reserves get_kensu consecutive numbers under the name get_bangouname and returns the
        /// first of them as a string. The highest number handed out so far is kept in the row's 値
        /// column.
        /// </summary>
        public static string 番号取得(string get_bangouname, int get_kensu)
        {
            ADODB.Connection dbConnected = new ADODB.Connection();
            ADODB.Recordset mdbViewer = new ADODB.Recordset();
            int PubH = 0;
            string strBangou = "1";

            string pubSelect;

            // A count of 0 is treated as 1, so every call reserves at least one number; any other
            // value is used as given.
            PubH = get_kensu;
            if (PubH == 0) PubH = 1;

            try
            {
                dbConnected.Open(clfun.f_dbpro("bangou_data"), "", "", 0);
                // Single quotes in the name are doubled so that the name stays inside the SQL
                // string literal, and a null name is searched for as an empty string.
                pubSelect = "select * from bangou where 番号名 ='" + (get_bangouname ?? "").Replace("'", "''") + "'";
                // The server-side cursor with pessimistic locking holds the row lock from the read
                // until Update, so two callers cannot read the same 値 and hand out the same
                // numbers.
                mdbViewer.CursorLocation=ADODB.CursorLocationEnum.adUseServer;
                mdbViewer.Open(pubSelect, dbConnected, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockPessimistic, 1);

                if (!(mdbViewer.EOF))
                {
                    // clfun.Val turns the stored text into a number before it is converted back to
                    // a string for the Int64 arithmetic below.
                    strBangou = Convert.ToString(mdbViewer.Fields["値"].Value);
                    strBangou = Convert.ToString(clfun.Val(strBangou));

                    mdbViewer.Fields["更新日"].Value = 当日日付();
                    // Stores the old value plus the count. For example, 値 = 100 and get_kensu = 5
                    // store 105 and return "101", giving the caller 101 to 105.
                    mdbViewer.Update("値", Convert.ToInt64(strBangou) + PubH);
                    strBangou = Convert.ToString(Convert.ToInt64(strBangou) + 1);
                }
                else
                {
                    // レコードなし
                    mdbViewer.AddNew("番号名", get_bangouname);
                    // When no row has this name yet, a new row is created. 値 becomes the count and
                    // strBangou keeps its initial "1": get_kensu = 3 stores 3 and returns "1",
                    // reserving 1 to 3, which matches the existing-row case.
                    mdbViewer.Fields["更新日"].Value = 当日日付();
                    mdbViewer.Update("値", Convert.ToString(PubH));
                }
                mdbViewer.Close();
                dbConnected.Close();
            }
            catch (Exception)
            {
                // Closes the connection if the open or the update failed part way, then rethrows
                // the original exception unchanged.
                if (dbConnected.State != (int)ADODB.ObjectStateEnum.adStateClosed) { dbConnected.Close(); }
                throw;
            }

            // Any exception is passed on to the caller, so no number is returned unless it was
            // reserved.
            return strBangou;
        }

        /// <summary>
        /// Builds a fixed-width sort key from a code. get_cd must not be null, since Trim is called
        /// on it first.
        /// </summary>
        public static string ソート番号作成(string get_cd)
        {
            get_cd = get_cd.Trim();
            string ソート用番号 = "";
            // Numeric codes are zero-padded on the left so that they sort by value: "123" becomes
            // "00000000000000000123". Other codes are padded on the right: "AB" becomes
            // "AB000000000000000000". Codes longer than 20 characters are returned unpadded and
            // uncut.
            if (clfun.Isnumeric(Convert.ToString(get_cd)))
            {
                //'数字
                ソート用番号 = Convert.ToString(get_cd).PadLeft(20, '0');
            }
            else
            {
                //'文字列
                ソート用番号 = Convert.ToString(get_cd).PadRight(20, '0');
            }
            return ソート用番号;
        }

        /// <summary>
        /// Picks a name whose .dat file does not yet exist in the jyushin folder, creates that
        /// .dat, copies the template database next to it as .mdb and returns the name without an
        /// extension. It also overwrites clfun.g_kihon.jyusinno with the new number as a side
        /// effect.
        /// </summary>
        public static string 受信ファイル作成()
        {
            int ij, j;
            string jyusinno = null;

            string trnfilename = "";

            string todpath = "";
            System.Random random = new System.Random();
            int r = 0;

            // Repeats until a candidate name has no .dat file; only the .dat is checked, not the
            // .mdb.
            while (r == 0)
            {
                // "hhmmss" uses the 12-hour clock. At 10:15:30 this gives 101530, and a random
                // value of 412 then gives j = 101942.
                ij = Convert.ToInt32(System.DateTime.Now.ToString("hhmmss"));
                j = random.Next(1000) + ij;
                // "000" is put in front before clfun.Right(…, 3) so that a short j still yields
                // three characters; for j = 101942 the prefix is "942".
                jyusinno = clfun.Right("000" + Convert.ToString(j), 3);

                // The new number is the 3-character prefix followed by the first 6 characters of
                // the current g_kihon.jyusinno, so that field must already hold at least 6
                // characters or Substring throws. On a retry, the prefix from the failed attempt
                // is part of those 6 characters.
                clfun.g_kihon.jyusinno = jyusinno + clfun.g_kihon.jyusinno.Substring(0, 6);

                trnfilename = "hanbai" + clfun.g_kihon.jyusinno;

                // The folder is built from lopath and softpath as lopath\softpath\data\jyushin\,
                // the same root the template database below is copied from.
                todpath = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\jyushin\\";

                if (System.IO.File.Exists(todpath + trnfilename + ".dat") == false)
                {
                    //見つからない場合 OKでloop終了
                    r = 1;
                }
            }

            //かきこみ
            System.IO.StreamWriter sw = new System.IO.StreamWriter(new System.IO.FileStream(todpath + trnfilename + ".dat",
                                                                System.IO.FileMode.Create));
            //filestreamを指定する
            sw.Write("1");

            // The .dat is created before the .mdb is copied; because the loop above only checks
            // for the .dat, a later call will already treat this name as taken.
            sw.Close();

            // Copying the template with overwrite on gives every call an empty jyushin table to
            // append to, even if an .mdb with this name was left behind earlier.
            System.IO.File.Copy(clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + @"\data\system\hanbaijyushin.mdb",
                                todpath + trnfilename + ".mdb", true);

            // The returned name has no folder and no extension; callers rebuild the database path
            // from it through clfun.f_dbpro.
            return trnfilename;
        }
    }

}
