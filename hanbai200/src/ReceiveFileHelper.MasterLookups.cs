/*
 * Loads product, price, group, tax-rate, supplier, account and employee master data from the
 * "uridata" database through ADODB and applies it to voucher detail rows. 商品呼出 copies a product
 * row, loaded by clfun.マスター取得 into the shared clfun.MasterTable, into one row of
 * clfun.VoucherDetails and prices it with clfun.消費税計算. Each price is read back from the shared
 * clfun.g_taxatai straight after its call, because the next call overwrites it. 商品セット処理 inserts a
 * set product's component rows under its parent row, and 商品セット数量変更 rescales them when the parent
 * quantity changes. The 存在_ methods report whether a row exists, 締管理ファイルクリア処理 rebuilds the
 * simekanri closing-date table, and 単価マスター呼出 resolves a partner-specific unit price into
 * cl2_tanka.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ADODB;
namespace hanbai200
{
    partial class ReceiveFileHelper
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Hara becomes O''Hara; a null value becomes the empty string, so the query then matches
        /// on ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills detail row get_row from the product master and returns "1" when the product's set
        /// flag is 1, otherwise "". It also returns "" without touching the row when the code is
        /// empty, equals the row's current code, or is not found. The rounding arguments get_hasu
        /// and get_syousu are passed through to every tax calculation. get_tankasyurui 1 prices the
        /// row from the purchase prices instead of the sales prices.
        /// </summary>
        public static string 商品呼出(int get_row, string get_scd, int get_hasu, int get_syousu, int get_tankasyurui)
        {
            string str_tanka = "";
            int b;
            string syohin_cd = "";

            if (get_scd == "")
            {
                // An empty code clears the first 25 slots of the shared master buffer, so later
                // readers of clfun.MasterTable see no stale product.
                for (b = 0; b < 25; b++)
                {
                    clfun.MasterTable[b] = "";
                }
                return "";  //入力コードが消えずに新しい商品が出荷
            }
            // The master is reloaded only when the code differs from the one already on the row;
            // re-entering the same code returns "" and keeps any quantity or price edits made on
            // that row.
            if (clfun.VoucherDetails.商品番号[get_row] != get_scd && get_scd != "")
            {
                syohin_cd = get_scd;
                clfun.マスター取得("syouhin", syohin_cd, "備考番号１,備考番号２,セット商品,ポイント");
            }
            else
            {
                return "";
            }

            // Slot 17 holds the third extra column requested above (セット商品); slots 15, 16 and 18
            // hold the other extras in their listed order.
            str_tanka = clfun.Val(clfun.MasterTable[17]);  //セット商品メイン番号

            if (str_tanka != "1")
            {
                str_tanka = "";
            }

            // Slot 1 is the product number; when it is empty the lookup found nothing and the row
            // is left as it was.
            if (clfun.MasterTable[1] == null || clfun.MasterTable[1] == "")
            {
                return "";
            }
            clfun.VoucherDetails.商品番号[get_row] = clfun.MasterTable[1];
            clfun.VoucherDetails.商品名[get_row] = clfun.MasterTable[2];

            // The master's default quantity; on screen 201 it is replaced by the ordered quantity
            // below.
            clfun.VoucherDetails.数量[get_row] = System.Convert.ToDecimal(clfun.Val(clfun.MasterTable[12]));
            clfun.VoucherDetails.単位[get_row] = clfun.MasterTable[8];
            // This tax class is provisional: it is overwritten at 109 by the class that 消費税計算
            // returns.
            clfun.VoucherDetails.税区分[get_row] = System.Convert.ToInt16(clfun.Val(clfun.MasterTable[9]));
            clfun.VoucherDetails.備考[get_row] = clfun.MasterTable[10];
            clfun.VoucherDetails.消費税率[get_row] = System.Convert.ToDecimal(clfun.Val(clfun.MasterTable[11]));

            //ポイント
            clfun.VoucherDetails.ポイント[get_row] = System.Convert.ToInt64(clfun.Val(clfun.MasterTable[18]));

            //発注から入ってきた時の数量のセット
            if (clfun.g_kihon.gamenno == 201)
            {
                // On screen 201 the quantity and, when present, the remark come from the order
                // data for this partner and product that clfun.発注数量取得 leaves in
                // clfun.g_siire_hachu.
                clfun.発注数量取得(clfun.g_den_top.取引先番号, clfun.VoucherDetails.商品番号[get_row], 1);
                clfun.VoucherDetails.数量[get_row] = clfun.g_siire_hachu.put_suryou;

                if ((clfun.g_siire_hachu.put_bikou != "") && (clfun.g_siire_hachu.put_bikou != null))
                {
                    clfun.VoucherDetails.備考[get_row] = clfun.g_siire_hachu.put_bikou;
                }
            }


            // 備考番号に対する
            clfun.VoucherDetails.備考１[get_row] = System.Convert.ToInt16(clfun.Val(clfun.MasterTable[15]));
            clfun.VoucherDetails.備考２[get_row] = System.Convert.ToInt16(clfun.Val(clfun.MasterTable[16]));




            //消費税計算
            decimal 消費税率 = System.Convert.ToDecimal(clfun.Val(clfun.VoucherDetails.消費税率[get_row]));
            // Slots 4 and 5 are the two sales prices and 6 and 7 the two purchase prices; the
            // second price of each pair takes precedence when it is set and not "0".
            string uri1 = clfun.MasterTable[4];
            string uri2 = clfun.MasterTable[5];
            string sir1 = clfun.MasterTable[6];
            string sir2 = clfun.MasterTable[7];

            // Pricing from purchase prices moves them into the sales variables and nulls the
            // purchase ones.
            if (get_tankasyurui == 1)
            {
                uri1 = sir1;
                uri2 = sir2;
                sir1 = null;
                sir2 = null;
            }

            // The second price goes through the flag-1 path and the first through the flag-0 path,
            // the same pairing 単価マスター呼出 uses for tax-included and tax-excluded columns.
            if (uri2 != "0" && uri2 != "" && uri2 != null)
            {
                clfun.消費税計算(消費税率, System.Convert.ToDecimal(clfun.Val(uri2)), 0, 0, 1, get_hasu, get_syousu,
                        System.Convert.ToInt16(clfun.Val(clfun.MasterTable[9])));
            }
            else
            {
                clfun.消費税計算(消費税率, System.Convert.ToDecimal(clfun.Val(uri1)), 0, 0, 0, get_hasu, get_syousu,
                        System.Convert.ToInt16(clfun.Val(clfun.MasterTable[9])));
            }
            // These reads must stay directly after the call above, because the purchase
            // calculation below reuses clfun.g_taxatai.
            clfun.VoucherDetails.単価[get_row] = clfun.g_taxatai.b税抜;
            clfun.VoucherDetails.単価消費税[get_row] = clfun.g_taxatai.c消費税額;
            clfun.VoucherDetails.税区分[get_row] = (short)(clfun.g_taxatai.a区分);


            // After the swap at 89 both purchase values are null, so the else branch runs on a
            // null sir1.
            if (sir2 != "0" && sir2 != null && sir2 != "")
            {
                clfun.消費税計算(消費税率, System.Convert.ToDecimal(clfun.Val(sir2)), 0, 0, 1, get_hasu, get_syousu,
                        System.Convert.ToInt16(clfun.Val(clfun.MasterTable[9])));
                sir1 = System.Convert.ToString(clfun.g_taxatai.b税抜);
            }
            else
            {
                clfun.消費税計算(消費税率, System.Convert.ToDecimal(clfun.Val(sir1)), 0, 0, 0, get_hasu, get_syousu,
                        System.Convert.ToInt16(clfun.Val(clfun.MasterTable[9])));
                sir2 = System.Convert.ToString(clfun.g_taxatai.d税込額);
            }

            // The row's purchase price and its tax come from whichever of the two calls above ran
            // last.
            clfun.VoucherDetails.仕入単価[get_row] = clfun.g_taxatai.b税抜;
            clfun.VoucherDetails.仕入単価消費税[get_row] = clfun.g_taxatai.c消費税額;

            return str_tanka;
        }

        //セット商品
        public static void 商品セット処理(int get_row, string get_scd)
        {
            // The code is trimmed and upper-cased once; the same form is used for the lookup, the
            // query and the main-number labels that 商品セット数量変更 compares against.
            string stm = System.Convert.ToString(get_scd).Trim().ToUpper();

            if (stm == "" || stm == null)
            {
                return;
            }

            clfun.マスター取得("syouhin", stm, "セット商品");

            // With セット商品 as the only extra column requested it lands in slot 15, so a value other
            // than "1" means the product is not a set and nothing is inserted.
            if (clfun.Val(clfun.MasterTable[15]) != "1")
            {
                return;
            }

            ConnectionClass cnn = new ADODB.ConnectionClass();
            RecordsetClass rscK = new ADODB.RecordsetClass();

            cnn.Open(clfun.f_dbpro("uridata"), "", "", 0);

            // Joins each component of the set with its product row, so the component's name and
            // sales unit come from syouhin while its per-set quantity comes from syouhin_set.
            string strk = "select * from syouhin_set,syouhin where syouhin_set.商品番号=syouhin.商品番号 and メイン商品番号='" + EscapeSql(stm) + "'";

            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(strk, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);
            // Components go into new rows directly below the parent, in recordset order, at
            // get_row+1, get_row+2 and so on. The parent is labelled only when at least one
            // component exists.
            if (rscK.RecordCount != 0)
            {
                int int_add = 1;
                while (!rscK.EOF)
                {
                    //行追加
                    伝票明細行挿入(get_row + int_add);

                    clfun.VoucherDetails.商品番号[get_row + int_add] = System.Convert.ToString(rscK.Fields["syouhin_set.商品番号"].Value);
                    clfun.VoucherDetails.商品名[get_row + int_add] = "[セット]" + System.Convert.ToString(rscK.Fields["商品名"].Value);
                    clfun.VoucherDetails.数量[get_row + int_add] = System.Convert.ToDecimal(clfun.Val(rscK.Fields["数量"].Value));
                    clfun.VoucherDetails.単位[get_row + int_add] = System.Convert.ToString(rscK.Fields["販売単位"].Value);
                    clfun.VoucherDetails.税区分[get_row + int_add] = 0;
                    clfun.VoucherDetails.備考[get_row + int_add] = System.Convert.ToString(rscK.Fields["備考"].Value);
                    // The "setsyo" key and the main number together mark the row as belonging to
                    // this set; 商品セット数量変更 walks rows only while both match.
                    clfun.VoucherDetails.キーコード[get_row + int_add] = "setsyo";
                    clfun.VoucherDetails.セット商品メイン番号[get_row + int_add] = System.Convert.ToString(stm);
                    // The per-set quantity is kept separately so the row quantity can be
                    // recomputed from it whenever the parent quantity changes.
                    clfun.VoucherDetails.セット商品数量[get_row + int_add] = System.Convert.ToDecimal(clfun.Val(rscK.Fields["数量"].Value));

                    //子アイテムの親アイテムにラベルをセットする
                    clfun.VoucherDetails.キーコード[get_row] = "setsyo";
                    clfun.VoucherDetails.セット商品メイン番号[get_row] = System.Convert.ToString(stm);

                    rscK.MoveNext();

                    int_add++;
                }
            }
            rscK.Close();
            cnn.Close();
        }

        //セット商品 数量計算
        public static void 商品セット数量変更(int get_row, string get_scd, decimal get_suryou)
        {
            // Walks the rows below the parent up to and including DetailCapacity, so the detail
            // arrays need at least DetailCapacity + 1 entries.
            for (int i = get_row + 1; i <= clfun.DetailCapacity; i++)
            {
                if (clfun.VoucherDetails.キーコード[i] != "setsyo")
                {
                    return;
                }
                else
                {
                    // The walk stops at the first row that is not a set row or that belongs to a
                    // different set.
                    if (clfun.VoucherDetails.セット商品メイン番号[i] != get_scd)
                    {
                        return;
                    }
                    else
                    {
                        // A row whose product number equals the main number is another parent of
                        // the same set, so its components are left alone.
                        if (clfun.VoucherDetails.商品番号[i] != get_scd)
                        {
                            // Example: a component with 2 per set under a parent quantity of 3
                            // becomes 6.
                            clfun.VoucherDetails.数量[i] = get_suryou * clfun.VoucherDetails.セット商品数量[i];
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
        }
        //グループ存在確認
        public static int 存在_グループ(int get_kubun, int get_g1, int get_g2, int get_g3)
        {
            // Returns 1 when gl has a row with this class and all three group numbers, else 0; the
            // integers are concatenated directly into the SQL.
            int ret;
            ret = 0;
            ADODB.Connection cnn = new ADODB.ConnectionClass();
            ADODB.Recordset rscK = new ADODB.RecordsetClass();

            string strCnn = System.Convert.ToString(clfun.f_dbpro("uridata"));

            cnn.Open(strCnn, "", "", 0);

            string strk = "";

            strk = "select * from gl where 区分= " + System.Convert.ToString(get_kubun) +
                " and GL1 =" + System.Convert.ToString(get_g1) + " and GL2 =" + System.Convert.ToString(get_g2) +
                " and GL3 =" + System.Convert.ToString(get_g3);

            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(strk, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);
            if (rscK.EOF == false)
            {
                ret = 1;
            }
            rscK.Close();
            cnn.Close();
            return ret;
        }

        //税率存在確認
        public static int 存在_税率(int get_atai)
        {
            // Returns 1 when tax has a row with this system tax-rate number, else 0.
            int ret;
            ret = 0;
            ADODB.Connection cnn = new ADODB.ConnectionClass();
            ADODB.Recordset rscK = new ADODB.RecordsetClass();

            string strCnn = System.Convert.ToString(clfun.f_dbpro("uridata"));

            cnn.Open(strCnn, "", "", 0);

            string strk = "";

            strk = "select * from tax where システム税率番号" + " =" + System.Convert.ToString(get_atai);

            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(strk, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);
            if (rscK.EOF == false)
            {
                ret = 1;
            }
            rscK.Close();
            cnn.Close();
            return ret;
        }
        //仕入先確認存在
        public static int 存在_仕入先(string get_cd)
        {
            // Returns 1 when the supplier number exists in siiresaki, else 0; the code is
            // quote-escaped before it is concatenated.
            int ret;
            ret = 0;
            ADODB.Connection cnn = new ADODB.ConnectionClass();
            ADODB.Recordset rscK = new ADODB.RecordsetClass();

            string strCnn = System.Convert.ToString(clfun.f_dbpro("uridata"));

            cnn.Open(strCnn, "", "", 0);

            string strk = "";

            strk = "select * from siiresaki where 仕入先番号 ='" + EscapeSql(System.Convert.ToString(get_cd)) + "'";

            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(strk, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);
            if (rscK.EOF == false)
            {
                ret = 1;
            }
            rscK.Close();
            cnn.Close();
            return ret;
        }

        //口座存在確認
        public static int 存在_口座(long get_atai)
        {
            // Returns 1 when kouza has a row with this system number, else 0.
            int ret;
            ret = 0;
            ADODB.Connection cnn = new ADODB.ConnectionClass();
            ADODB.Recordset rscK = new ADODB.RecordsetClass();

            string strCnn = System.Convert.ToString(clfun.f_dbpro("uridata"));

            cnn.Open(strCnn, "", "", 0);

            string strk = "";

            strk = "select * from kouza where システム番号 =" + System.Convert.ToString(get_atai);

            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(strk, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);
            if (rscK.EOF == false)
            {
                ret = 1;
            }
            rscK.Close();
            cnn.Close();
            return ret;
        }

        //社員確認存在
        public static int 存在_社員(string get_atai)
        {
            // Returns 1 when the employee number exists in syain, else 0.
            int ret;
            ret = 0;
            ADODB.Connection cnn = new ADODB.ConnectionClass();
            ADODB.Recordset rscK = new ADODB.RecordsetClass();

            string strCnn = System.Convert.ToString(clfun.f_dbpro("uridata"));

            cnn.Open(strCnn, "", "", 0);

            string strk = "";

            strk = "select * from syain where 社員番号 ='" + EscapeSql(System.Convert.ToString(get_atai)) + "'";

            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(strk, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);
            if (rscK.EOF == false)
            {
                ret = 1;
            }
            rscK.Close();
            cnn.Close();
            return ret;
        }

        /// <summary>
        /// Rebuilds the simekanri rows for one class: it deletes them, then inserts one row per
        /// closing day (1 to 31) that occurs in the master and has billing data. Each row holds the
        /// closing date derived from that day's earliest billing date.
        /// </summary>
        public static void 締管理ファイルクリア処理(int get_kubun)
        {
            ADODB.Connection cnn = new ADODB.ConnectionClass();
            ADODB.Recordset rscK = new ADODB.RecordsetClass();
            cnn.Open(clfun.f_dbpro("uridata"), "", "", 0);
            // The delete is run through Recordset.Open on its own connection, which is closed
            // before the rebuild reopens one.
            string strk = "delete from simekanri where 区分 =" + System.Convert.ToString(get_kubun);
            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(strk, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 1);
            cnn.Close();

            //締管理ファイルに 顧客、仕入先の締日で使われている日付を全て
            //insert

            //区分によって処理を変更させる
            //'kokyaku'(初期） : 顧客用の締管理ファイル作成
            //'siiresaki' kokyaku -> siiresaki
            //     仕入先用の締管理ファイル作成

            long[,] int_simesi = new long[32, 3];
            //32は１－３１なので、配列の不足を避け、０にはダミー数値を使う

            long str_sime_bi = 0;
            long str_sime_yy = 0;

            string str_table = "kokyaku";
            string str_wherestr = "(顧客番号=取引先番号) and " +
            "(((データー区分=1 or データー区分=2) and 取引方法=0) or (データー区分=3)) ";
            // Class 1 reads suppliers and their purchase data kinds; every other class reads
            // customers, while the delete above still uses the class as given.
            if (get_kubun == 1)
            {
                str_table = "siiresaki";
                str_wherestr = "(仕入先番号=取引先番号) and " +
                " (((データー区分=11 or データー区分=12) and 取引方法=0) or (データー区分=20))";
            }

            cnn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            // Step one marks each closing day present in the master by storing the day itself in
            // column 0. A day outside 0 to 31 would overflow the 32-row array.
            strk = "select distinct 締日 from " + str_table;

            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(strk, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            while (rscK.EOF == false)
            {
                str_sime_bi = Convert.ToInt64(rscK.Fields["締日"].Value);
                int_simesi[str_sime_bi, 0] = str_sime_bi;  //該当する締日（存在するもの）を入れとく

                rscK.MoveNext();
            }
            rscK.Close();

            //締日毎に最小の日付を探す
            strk = "select min(請求日付) as 最小締年月日,締日 from urimei," + str_table + " where " +
                str_wherestr + " group by 締日";

            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(strk, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            while (rscK.EOF == false)
            {
                str_sime_bi = Convert.ToInt64(rscK.Fields["締日"].Value);
                // Step two turns each day's earliest billing date into a closing date with
                // clfun.締日日付返 and keeps the smallest non-zero value in column 2.
                str_sime_yy = clfun.締日日付返(Convert.ToInt16(str_sime_bi), Convert.ToInt64(rscK.Fields["最小締年月日"].Value));
                //締日日を求める
                if (int_simesi[str_sime_bi, 2] > str_sime_yy || int_simesi[str_sime_bi, 2] == 0)
                {
                    //締日の日付が２つ以上存在する場合、古い方をとるのでチェック
                    int_simesi[str_sime_bi, 2] = str_sime_yy;
                }
                rscK.MoveNext();
            }
            rscK.Close();

            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            // Opening the table name itself gives an updatable recordset for AddNew.
            rscK.Open("simekanri", cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);




            //締日が存在しかつ日付がある場合
            for (int i = 1; i <= 31; i++)
            {
                // Day 0 is never written, and a day is written only when it exists in the master
                // and got a date in step two; for example, customers with day 20 but no billing
                // rows produce no day-20 row.
                if (int_simesi[i, 0] == i && int_simesi[i, 2] > 0)
                {
                    rscK.AddNew("区分", get_kubun);
                    rscK.Fields["締年月日"].Value = int_simesi[i, 2];
                    rscK.Fields["締日"].Value = int_simesi[i, 0];
                    rscK.Update("区分", get_kubun);
                }
            }
            rscK.Close();
            cnn.Close();

        }




        /// <summary>
        /// Writes the resolved unit price for a product, optionally for one customer
        /// (get_torihikikubun 0) or supplier (any other value), into the shared cl2_tanka. Callers
        /// read its tax class, tax-excluded price, tax and tax-included price afterwards.
        /// </summary>
        public static void 単価マスター呼出
            (int get_torihikikubun, string get_kocd, string get_scd, int get_syousu)
        {


            // These defaults survive only when the product code is empty; tax class 99 then
            // signals that no price was found.
            cl2_tanka.税区分 = 99;
            cl2_tanka.a税抜 = 0;
            cl2_tanka.c消費税額 = 0;
            cl2_tanka.d税込額 = 0;

            //税区分が登録していなかったときは、エラー《99》

            //初期の商品マスターの対象は、販売
            //消費税端数が未登録の時は、対象を実価とするので結果的にはゼロで処理される。


            int int_zei = 0;


            //トップレベル共通の処理

            if (get_scd == "" || get_scd == null)
            {
                // Returns before any connection is opened.
                return;  //入力コードが消えずに新しい商品が出荷
            }

            ADODB.Connection cnn = new ADODB.ConnectionClass();
            ADODB.Recordset rscK = new ADODB.RecordsetClass();
            ADODB.Recordset rscD = new ADODB.RecordsetClass();

            string strCnn = System.Convert.ToString(clfun.f_dbpro("uridata"));

            cnn.Open(strCnn, "", "", 0);

            //商品からデータを呼び出す
            string striK = "select * from syouhin,tax where システム税率番号=税率 and 商品番号='" + EscapeSql(get_scd) + "'";

            // The product is joined with tax on its rate number, so a product whose rate has no
            // tax row is treated like a missing product and all values stay zero.
            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(striK, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);

            decimal de_hanbaitanka = 0;
            decimal de_siiretanka = 0;

            decimal de_syouhin_shouhigenzeiritu = 0;

            short in_g1 = 0;
            short in_g2 = 0;
            short in_g3 = 0;

            short int_isneedtax = 0;


            if (rscK.EOF == false)
            {
                if (get_torihikikubun == 0)
                {
                    // de_hanbaitanka receives the tax-excluded column and de_siiretanka the
                    // tax-included one, taken from the sales columns for customers and the
                    // purchase columns otherwise.
                    de_hanbaitanka = System.Convert.ToDecimal(clfun.Val(rscK.Fields["販売単価税抜"].Value));
                    de_siiretanka = System.Convert.ToDecimal(clfun.Val(rscK.Fields["販売単価税込"].Value));
                }
                else
                {
                    de_hanbaitanka = System.Convert.ToDecimal(clfun.Val(rscK.Fields["仕入単価税抜"].Value));
                    de_siiretanka = System.Convert.ToDecimal(clfun.Val(rscK.Fields["仕入単価税込"].Value));
                }
                de_syouhin_shouhigenzeiritu =
                    System.Convert.ToDecimal(clfun.Val(rscK.Fields["消費税率"].Value));
                in_g1 = System.Convert.ToInt16(clfun.Val(rscK.Fields["第１グループ"].Value));
                in_g2 = System.Convert.ToInt16(clfun.Val(rscK.Fields["第２グループ"].Value));
                in_g3 = System.Convert.ToInt16(clfun.Val(rscK.Fields["第３グループ"].Value));
                int_zei = System.Convert.ToInt16(clfun.Val(rscK.Fields["税区分"].Value));
            }
            rscK.Close();


            // Without a partner code, the product master price is used as it stands with no
            // rounding settings; this branch returns without closing the connection.
            if (get_kocd == "" || get_kocd == null)
            {
                // For tax class 1 the tax-excluded and tax-included prices are the same, taken
                // from the tax-included column when it is non-zero.
                if (int_zei == 1)
                {
                    //非課税だった場合は 　原価（単価-消費税）になる！
                    cl2_tanka.税区分 = 1;
                    cl2_tanka.a税抜 = de_hanbaitanka;
                    cl2_tanka.c消費税額 = 0;
                    cl2_tanka.d税込額 = de_hanbaitanka;
                    if (de_siiretanka != 0)
                    {
                        cl2_tanka.a税抜 = de_siiretanka;
                        cl2_tanka.d税込額 = de_siiretanka;
                    }
                }
                else
                {
                    //単価を使って
                    //消費税率計算
                    if (de_siiretanka == 0)
                    {
                        // With no tax-included price, the tax and the tax-included price are
                        // derived from the tax-excluded one and the class is set to 0.
                        clfun.消費税計算(de_syouhin_shouhigenzeiritu, de_hanbaitanka, 0, 0, 0,
                                                        0, 0, 0);
                        cl2_tanka.税区分 = 0;
                        cl2_tanka.a税抜 = de_hanbaitanka;
                        cl2_tanka.c消費税額 = clfun.g_taxatai.c消費税額;
                        cl2_tanka.d税込額 = clfun.g_taxatai.d税込額;
                    }
                    else
                    {
                        // With a tax-included price, all four results, including the class, come
                        // from the flag-1 calculation.
                        clfun.消費税計算(de_syouhin_shouhigenzeiritu, de_siiretanka, 0, 0, 1,
                                                        0, 0, 0);
                        cl2_tanka.税区分 = clfun.g_taxatai.a区分;
                        cl2_tanka.a税抜 = clfun.g_taxatai.b税抜;
                        cl2_tanka.c消費税額 = clfun.g_taxatai.c消費税額;
                        cl2_tanka.d税込額 = clfun.g_taxatai.d税込額;

                    }
                }
                return;
            }

            string str_kazoku = "";

            if (get_torihikikubun == 0)
            {
                str_kazoku = "select * from kokyaku where 顧客番号='" + EscapeSql(get_kocd) + "'";
            }
            else
            {
                str_kazoku = "select * from siiresaki where 仕入先番号='" + EscapeSql(get_kocd) + "'";
            }

            rscD.CursorLocation = CursorLocationEnum.adUseClient;
            rscD.Open(str_kazoku, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);

            short in_syouhizeihasuu = 0;

            if (rscD.EOF == false)
            {
                // The partner's rounding setting is used below; an unknown partner leaves it 0.
                in_syouhizeihasuu =
                    System.Convert.ToInt16(clfun.Val(rscD.Fields["消費税端数"].Value));
            }
            rscD.Close();

            if (de_siiretanka != 0)
            {
                clfun.消費税計算(de_syouhin_shouhigenzeiritu, de_siiretanka, 0, 0, 1,
                                                in_syouhizeihasuu, get_syousu, 0);
                de_hanbaitanka = clfun.g_taxatai.b税抜;

                // Flags a price that cannot be reproduced from its tax-excluded part: at a rate of
                // 0.1, 110 splits to 100 and 100 × 1.1 = 110, so no flag. If 100 split to 90, then
                // 90 × 1.1 = 99 ≠ 100 and the flag is set.
                if (de_hanbaitanka * (1 + de_syouhin_shouhigenzeiritu) != de_siiretanka)
                {
                    int_isneedtax = 1;
                }
            }
            else
            {
                clfun.消費税計算(de_syouhin_shouhigenzeiritu, de_hanbaitanka, 0, 0, 0,
                                                in_syouhizeihasuu, get_syousu, 0);
                de_siiretanka = clfun.g_taxatai.d税込額;
                int_isneedtax = 0;
            }




            //取引先別単価マスター呼出
            string wherestr = "select * from tanka ";
            string strstr = "where (対象取引先番号='" + EscapeSql(get_kocd) + "') and (取引先区分=" + Convert.ToString(get_torihikikubun)
                            + ") and ";

            string strtmp = "(";
            string strstr31 = "(単価区分=2 and 対象商品番号='" + EscapeSql(get_scd) + "') or ";
            string strstr32 = "(単価区分=1 and 対象グループ１=" + Convert.ToString(in_g1)
                                        + " and 対象グループ２=" + Convert.ToString(in_g2)
                                        + " and 対象グループ３=" + Convert.ToString(in_g3)
                                        + ") or ";
            string strstr33 = "(単価区分=1 and 対象グループ１=" + Convert.ToString(in_g1)
                                        + " and 対象グループ２=" + Convert.ToString(in_g2)
                                        + " and 対象グループ３=0) or ";
            string strstr34 = "(単価区分=1 and 対象グループ１=" + Convert.ToString(in_g1) +
                                         " and 対象グループ２=0 and 対象グループ３=0) or ";
            string strstr35 = "(単価区分=0)";
            string strstr36 = ")";
            string strstr37 = " ORDER by 単価区分 desc,対象グループ１ desc,対象グループ２ desc,対象グループ３ desc";

            // Selects the partner's price rules for this product. The sort puts a product-specific
            // rule (単価区分 2) first, then group rules from the most to the least specific, then the
            // partner-wide rule (単価区分 0); only the first row is read.
            string striD = wherestr + strstr + strtmp + strstr31 + strstr32 +
                            strstr33 + strstr34 + strstr35 + strstr36 + strstr37;

            rscK.CursorLocation = CursorLocationEnum.adUseClient;
            rscK.Open(striD, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);

            short de_tanka_kubun = 0;
            decimal in_zeinukitanka = 0;
            decimal in_zeikomitanka = 0;

            //率・額区分 0:なし　１：額　２：率
            //金額（率） 

            if (rscK.EOF == false)
            {
                // Only the first, most specific row is used.
                de_tanka_kubun = Convert.ToInt16(clfun.Val(rscK.Fields["率額区分"].Value));
                in_zeinukitanka = Convert.ToDecimal(clfun.Val(rscK.Fields["税抜値"].Value));
                in_zeikomitanka = Convert.ToDecimal(clfun.Val(rscK.Fields["税込値"].Value));

                // 税込値から税抜きを求める

                if (de_tanka_kubun == 1)
                {
                    // For 率額区分 1 a non-zero tax-included value wins and the tax-excluded value is
                    // derived from it, with the same reproducibility check as above; otherwise the
                    // tax-included value is derived.
                    if (in_zeikomitanka != 0)
                    {
                        clfun.消費税計算(de_syouhin_shouhigenzeiritu, in_zeikomitanka, 0, 0, 1, in_syouhizeihasuu, get_syousu, 0);
                        in_zeinukitanka = clfun.g_taxatai.b税抜;
                        if (in_zeinukitanka * (1 + de_syouhin_shouhigenzeiritu) != in_zeikomitanka)
                        {
                            int_isneedtax = 1;
                        }
                    }
                    else
                    {
                        clfun.消費税計算(de_syouhin_shouhigenzeiritu, in_zeinukitanka, 0, 0, 0, in_syouhizeihasuu, get_syousu, 0);
                        in_zeikomitanka = clfun.g_taxatai.d税込額;
                        int_isneedtax = 0;
                    }
                }
            }
            else
            {
                // With no matching rule, the values 100 act as an unchanged 100 percent ratio
                // below.
                de_tanka_kubun = 0;
                in_zeinukitanka = 100;
                in_zeikomitanka = 100;
            }
            rscK.Close();

            cnn.Close();

            //比率（率なら、割合を掛ける－＞切捨、もし非課税の取引先だったら割合を掛けて、そのあと課税単価
            //を求める。


            if (de_tanka_kubun == 0)
            {
                //    取引先単価は、商品マスターを割合で検算して出す
                if (clfun.g_taxatai.a区分 == 2)
                {
                    // When the last tax calculation returned class 2, only the tax-included price
                    // is scaled and rounded, and the tax-excluded price is derived from it again.
                    de_siiretanka = de_siiretanka * in_zeinukitanka / 100;
                    de_siiretanka = clfun.f_端数処理(de_siiretanka, in_syouhizeihasuu, get_syousu);
                    clfun.消費税計算(de_syouhin_shouhigenzeiritu, de_siiretanka, 0, 0, 1,
                                                in_syouhizeihasuu, get_syousu, 0);
                    de_hanbaitanka = clfun.g_taxatai.b税抜;
                }
                else
                {
                    // Otherwise both prices are scaled by the percentage, for example 1000 and
                    // 1100 at 80 become 800 and 880.
                    de_hanbaitanka = de_hanbaitanka * in_zeinukitanka / 100;
                    de_siiretanka = de_siiretanka * in_zeinukitanka / 100;
                }

            }
            else
            {
                //    取引先単価は単価をそのまま使う。
                de_hanbaitanka = in_zeinukitanka;
                // Any non-zero 率額区分 takes the rule's two values directly as the tax-excluded and
                // tax-included prices.
                de_siiretanka = in_zeikomitanka;
            }

            // Both prices are rounded with the partner's setting before the tax is taken as their
            // difference.
            de_hanbaitanka = clfun.f_端数処理(de_hanbaitanka, in_syouhizeihasuu, get_syousu);
            de_siiretanka = clfun.f_端数処理(de_siiretanka, in_syouhizeihasuu, get_syousu);

            cl2_tanka.税区分 = 0;
            cl2_tanka.a税抜 = de_hanbaitanka;
            // For example, 800 and 880 give a tax of 80.
            cl2_tanka.c消費税額 = clfun.f_端数処理(de_siiretanka - de_hanbaitanka, in_syouhizeihasuu, get_syousu);
            cl2_tanka.d税込額 = de_siiretanka;

            // A tax-exempt product whose two prices stay equal keeps class 1; otherwise a failed
            // reproducibility check sets class 2.
            if (de_hanbaitanka == de_siiretanka && int_zei == 1)
            {
                cl2_tanka.税区分 = 1;

            }
            if (cl2_tanka.税区分 != 1 && int_isneedtax == 1)
            {
                cl2_tanka.税区分 = 2;

            }
        }
    }
}
