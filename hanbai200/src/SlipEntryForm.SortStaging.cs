/*
 * Copies the entry form's filled-in detail rows into the trn_urimei table through ADODB. Each row
 * slot from 0 up to clfun.DetailCapacity is read from the parallel arrays in clfun.VoucherDetails;
 * slots whose 商品番号 is null or empty are skipped, and every other slot becomes one new record with
 * a line number and an empty ソート番号. The connection is opened and closed inside the one method, so
 * no database state is kept between calls.
 */
using System;
using System.Windows.Forms;
using ADODB;


namespace hanbai200
{
    public partial class SlipEntryForm : Form
    {
        /// <summary>
        /// Appends records and never reads, changes or deletes the rows trn_urimei already holds,
        /// so calling it twice writes each filled row twice.
        /// </summary>
        private void 明細整列処理_変数trn保存()
        {
            //データベース環境の初期化
            ADODB.Connection cnn = new ADODB.Connection();
            ADODB.Recordset rst = new ADODB.Recordset();
            // The connection string is whatever clfun.f_dbpro returns for the key
            // "trn_meisai_sort", converted to text; user ID and password are passed empty and the
            // options value is 0.
            cnn.Open(Convert.ToString(clfun.f_dbpro("trn_meisai_sort")), "", "", 0);
            // A client-side cursor is set before Open, because the cursor location can't be
            // changed once the recordset is open.
            rst.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // Passing the bare table name opens a static recordset over the whole trn_urimei
            // table, which is then only used to append new records.
            rst.Open("trn_urimei", cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            for (int r = 0; r < clfun.DetailCapacity; r++)
            {
                // A slot counts as a real detail line only when its product number is neither null
                // nor empty; the order of the checks doesn't matter, since comparing null to ""
                // doesn't throw.
                if (clfun.VoucherDetails.商品番号[r] != "" && clfun.VoucherDetails.商品番号[r] != null)
                {
                    // AddNew starts a new record and sets 存在フラグ in the same call; the following
                    // field assignments fill the rest of that pending record.
                    rst.AddNew("存在フラグ", clfun.VoucherDetails.存在フラグ[r]);
                    rst.Fields["データー区分"].Value = clfun.VoucherDetails.データー区分[r];
                    rst.Fields["伝票区分"].Value = clfun.VoucherDetails.伝票区分[r];
                    rst.Fields["データー作成日時"].Value = clfun.VoucherDetails.データー作成日時[r];
                    rst.Fields["データー最終更新日時"].Value = clfun.VoucherDetails.データー最終更新日時[r];
                    rst.Fields["明細区分"].Value = clfun.VoucherDetails.明細区分[r];
                    // The line number comes from the slot position, not from a running count of
                    // written rows, so blank slots leave gaps: if only slots 0 and 2 hold
                    // products, the records get 行番号 1 and 3.
                    rst.Fields["行番号"].Value = r + 1;
                    rst.Fields["システム売買番号"].Value = clfun.VoucherDetails.システム売買番号[r];
                    rst.Fields["売買番号"].Value = clfun.VoucherDetails.売買番号[r];
                    rst.Fields["システム見積番号"].Value = clfun.VoucherDetails.システム見積番号[r];
                    rst.Fields["見積番号"].Value = clfun.VoucherDetails.見積番号[r];
                    rst.Fields["システム予約番号"].Value = clfun.VoucherDetails.システム予約番号[r];
                    rst.Fields["予約番号"].Value = clfun.VoucherDetails.予約番号[r];
                    rst.Fields["取引日付"].Value = clfun.VoucherDetails.取引日付[r];
                    rst.Fields["請求日付"].Value = clfun.VoucherDetails.請求日付[r];
                    rst.Fields["取引先番号"].Value = clfun.VoucherDetails.取引先番号[r];
                    rst.Fields["取引先名"].Value = clfun.VoucherDetails.取引先名[r];
                    rst.Fields["社員番号"].Value = clfun.VoucherDetails.社員番号[r];
                    rst.Fields["社員名"].Value = clfun.VoucherDetails.社員名[r];
                    rst.Fields["商品番号"].Value = clfun.VoucherDetails.商品番号[r];
                    rst.Fields["商品名"].Value = clfun.VoucherDetails.商品名[r];
                    rst.Fields["単価"].Value = System.Convert.ToDouble(clfun.VoucherDetails.単価[r]);
                    rst.Fields["単価消費税"].Value = System.Convert.ToDouble(clfun.VoucherDetails.単価消費税[r]);

                    rst.Fields["数量"].Value = System.Convert.ToDouble(clfun.VoucherDetails.数量[r]);
                    rst.Fields["小計"].Value = System.Convert.ToDouble(clfun.VoucherDetails.小計[r]);
                    rst.Fields["小計消費税"].Value = System.Convert.ToDouble(clfun.VoucherDetails.小計消費税[r]);
                    rst.Fields["税込小計"].Value = System.Convert.ToDouble(clfun.VoucherDetails.税込小計[r]);
                    rst.Fields["単位"].Value = clfun.VoucherDetails.単位[r];
                    rst.Fields["備考"].Value = clfun.VoucherDetails.備考[r];
                    rst.Fields["残数"].Value = clfun.VoucherDetails.残数[r];
                    rst.Fields["取引方法"].Value = clfun.VoucherDetails.取引方法[r];
                    rst.Fields["計上フラグ"].Value = clfun.VoucherDetails.計上フラグ[r];
                    rst.Fields["その他１"].Value = clfun.VoucherDetails.その他１[r];
                    rst.Fields["その他２"].Value = clfun.VoucherDetails.その他２[r];
                    rst.Fields["その他３"].Value = clfun.VoucherDetails.その他３[r];
                    rst.Fields["その他４"].Value = clfun.VoucherDetails.その他４[r];


                    rst.Fields["仕入単価"].Value = System.Convert.ToDouble(clfun.VoucherDetails.仕入単価[r]);
                    rst.Fields["仕入単価消費税"].Value = System.Convert.ToDouble(clfun.VoucherDetails.仕入単価消費税[r]);
                    rst.Fields["仕入小計"].Value = System.Convert.ToDouble(clfun.VoucherDetails.仕入小計[r]);
                    rst.Fields["仕入小計消費税"].Value = System.Convert.ToDouble(clfun.VoucherDetails.仕入小計消費税[r]);
                    rst.Fields["仕入税込小計"].Value = System.Convert.ToDouble(clfun.VoucherDetails.仕入税込小計[r]);
                    rst.Fields["税区分"].Value = clfun.VoucherDetails.税区分[r];
                    rst.Fields["請求区分"].Value = clfun.VoucherDetails.請求区分[r];
                    rst.Fields["入金区分"].Value = clfun.VoucherDetails.入金区分[r];
                    rst.Fields["入金時伝票番号"].Value = clfun.VoucherDetails.入金時伝票番号[r];
                    rst.Fields["入金時システム伝票番号"].Value = clfun.VoucherDetails.入金時システム伝票番号[r];
                    rst.Fields["消費税固定売上"].Value = System.Convert.ToDouble(clfun.VoucherDetails.消費税固定売上[r]);
                    rst.Fields["消費税固定税額"].Value = System.Convert.ToDouble(clfun.VoucherDetails.消費税固定税額[r]);
                    rst.Fields["ポイント"].Value = clfun.VoucherDetails.ポイント[r];
                    rst.Fields["消費税率"].Value = System.Convert.ToDouble(clfun.VoucherDetails.消費税率[r]);
                    rst.Fields["消費税固定売上仕"].Value = System.Convert.ToDouble(clfun.VoucherDetails.消費税固定売上仕[r]);
                    rst.Fields["消費税固定税額仕"].Value = System.Convert.ToDouble(clfun.VoucherDetails.消費税固定税額仕[r]);
                    rst.Fields["入力画面"].Value = clfun.VoucherDetails.入力画面[r];
                    rst.Fields["受注数初期"].Value = System.Convert.ToDouble(clfun.VoucherDetails.受注数初期[r]);
                    rst.Fields["キーコード"].Value = clfun.VoucherDetails.キーコード[r];
                    rst.Fields["セット商品メイン番号"].Value = clfun.VoucherDetails.セット商品メイン番号[r];
                    rst.Fields["セット商品数量"].Value = Convert.ToDouble(clfun.VoucherDetails.セット商品数量[r]);
                    rst.Fields["POS預かり金"].Value = System.Convert.ToDouble(clfun.VoucherDetails.POS預かり金[r]);
                    rst.Fields["入力端末"].Value = clfun.VoucherDetails.入力端末[r];
                    rst.Fields["備考１"].Value = clfun.VoucherDetails.備考１[r];
                    rst.Fields["備考２"].Value = clfun.VoucherDetails.備考２[r];

                    // ソート番号 is always written as an empty string here.
                    rst.Fields["ソート番号"].Value = "";

                    // Update sets 存在フラグ once more and saves the pending record to the table before
                    // the loop moves to the next slot.
                    rst.Update("存在フラグ", clfun.VoucherDetails.存在フラグ[r]);


                }

            }
            // The recordset is closed before the connection it was opened on.
            rst.Close();
            cnn.Close();

        }
    }
}
