/*
 * Copies an order's header and detail rows into the shared voucher buffers, fills two grids of
 * previously used products from a background worker, and handles the keys, buttons and remark
 * combo boxes of a slip-entry form. Data moves from g_jyu_top and g_jyu_mei into clfun.g_den_top
 * and clfun.VoucherDetails. The posting and product-code handlers then read and change those
 * buffers in place before redrawing the detail grid and totals. Product lists come from the urimei
 * table, grouped by product and written to the grids through Invoke; picking a row puts its
 * product number into ProductCode and hides the list panel. The form field flg_hyous is held at 1
 * while the form redraws itself, so change handlers that check it return without acting.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ADODB;
using ADOX;
using JRO;

namespace hanbai200
{
    public partial class SlipEntryForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the voucher header and detail buffers from the g_jyu_top/g_jyu_mei source,
        /// recomputes each copied row's remaining count and posted flag, and sets the header's
        /// posted flag to 1 only when every copied row has nothing remaining.
        /// </summary>
        private void 伝票登録前処理_売上仕入受発注(string get_kubun)
        {
            // A deletion returns before anything is cleared or copied, so the voucher buffers keep
            // their current contents.
            if (get_kubun == "del") { return; }
            ReceiveFileHelper.伝票トップ行変数クリア処理();
            decimal shisu = 0, zansu = 0;
            int kei_flg = 1;
            // A nonzero creation time from the source header is kept; a result of 0 is treated as
            // a new slip, and the current time is used instead as a 14-digit yyyyMMddHHmmss
            // number.
            long data_sakuseibi = System.Convert.ToInt64(clfun.Val(g_jyu_top.データー作成日時));
            if (data_sakuseibi == 0)
            {
                DateTime i_date = DateTime.Now;
                data_sakuseibi = System.Convert.ToInt64(i_date.ToString("yyyyMMddHHmmss"));
            }
            // The last-update time is always the current time, and the header and every copied row
            // get the same value.
            long data_kousinbi = System.Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
            for (int i = 0; i <= (clfun.DetailCapacity - 1); ++i)
            {
                // The header is copied only on the first pass of the row loop; the sub-detail
                // items 01 to 10 and 101 to 105 are copied for the header only.
                if (i == 0)
                {
                    clfun.g_den_top.存在フラグ = "1";
                    clfun.g_den_top.データー区分 = g_jyu_top.データー区分;
                    clfun.g_den_top.伝票区分 = g_jyu_top.伝票区分;
                    clfun.g_den_top.データー作成日時 = System.Convert.ToString(data_sakuseibi);
                    clfun.g_den_top.データー最終更新日時 = System.Convert.ToString(data_kousinbi);
                    clfun.g_den_top.明細区分 = g_jyu_top.明細区分;
                    clfun.g_den_top.行番号 = g_jyu_top.行番号;
                    clfun.g_den_top.システム売買番号 = g_jyu_top.システム売買番号;
                    clfun.g_den_top.売買番号 = g_jyu_top.売買番号;
                    clfun.g_den_top.システム見積番号 = g_jyu_top.システム見積番号;
                    clfun.g_den_top.見積番号 = g_jyu_top.見積番号;
                    clfun.g_den_top.システム予約番号 = g_jyu_top.システム予約番号;
                    clfun.g_den_top.予約番号 = g_jyu_top.予約番号;
                    clfun.g_den_top.取引日付 = g_jyu_top.取引日付;
                    clfun.g_den_top.請求日付 = g_jyu_top.請求日付;
                    clfun.g_den_top.取引先番号 = g_jyu_top.取引先番号;
                    clfun.g_den_top.取引先名 = g_jyu_top.取引先名;
                    clfun.g_den_top.社員番号 = g_jyu_top.社員番号;
                    clfun.g_den_top.社員名 = g_jyu_top.社員名;
                    clfun.g_den_top.商品番号 = g_jyu_top.商品番号;
                    clfun.g_den_top.商品名 = g_jyu_top.商品名;
                    clfun.g_den_top.単価 = g_jyu_top.単価;
                    clfun.g_den_top.単価消費税 = g_jyu_top.単価消費税;
                    clfun.g_den_top.数量 = g_jyu_top.数量;
                    clfun.g_den_top.小計 = g_jyu_top.小計;
                    clfun.g_den_top.小計消費税 = g_jyu_top.小計消費税;
                    clfun.g_den_top.税込小計 = g_jyu_top.税込小計;
                    clfun.g_den_top.単位 = g_jyu_top.単位;
                    clfun.g_den_top.備考 = g_jyu_top.備考;
                    clfun.g_den_top.残数 = g_jyu_top.残数;
                    clfun.g_den_top.取引方法 = g_jyu_top.取引方法;
                    // This value is overwritten after the loop by the flag computed from the rows.
                    clfun.g_den_top.計上フラグ = g_jyu_top.計上フラグ;
                    clfun.g_den_top.その他１ = g_jyu_top.その他１;
                    clfun.g_den_top.その他２ = g_jyu_top.その他２;
                    clfun.g_den_top.その他３ = g_jyu_top.その他３;
                    clfun.g_den_top.その他４ = g_jyu_top.その他４;
                    clfun.g_den_top.仕入単価 = g_jyu_top.仕入単価;
                    clfun.g_den_top.仕入単価消費税 = g_jyu_top.仕入単価消費税;
                    clfun.g_den_top.仕入小計 = g_jyu_top.仕入小計;
                    clfun.g_den_top.仕入小計消費税 = g_jyu_top.仕入小計消費税;
                    clfun.g_den_top.仕入税込小計 = g_jyu_top.仕入税込小計;
                    clfun.g_den_top.税区分 = g_jyu_top.税区分;
                    clfun.g_den_top.請求区分 = g_jyu_top.請求区分;
                    clfun.g_den_top.入金区分 = g_jyu_top.入金区分;
                    clfun.g_den_top.入金時伝票番号 = g_jyu_top.入金時伝票番号;
                    clfun.g_den_top.入金時システム伝票番号 = g_jyu_top.入金時システム伝票番号;
                    clfun.g_den_top.消費税固定売上 = g_jyu_top.消費税固定売上;
                    clfun.g_den_top.消費税固定税額 = g_jyu_top.消費税固定税額;
                    clfun.g_den_top.ポイント = g_jyu_top.ポイント;
                    clfun.g_den_top.消費税率 = g_jyu_top.消費税率;
                    clfun.g_den_top.消費税固定売上仕 = g_jyu_top.消費税固定売上仕;
                    clfun.g_den_top.消費税固定税額仕 = g_jyu_top.消費税固定税額仕;
                    clfun.g_den_top.入力画面 = g_jyu_top.入力画面;
                    clfun.g_den_top.受注数初期 = g_jyu_top.受注数初期;
                    clfun.g_den_top.キーコード = g_jyu_top.キーコード;
                    clfun.g_den_top.セット商品メイン番号 = g_jyu_top.セット商品メイン番号;
                    clfun.g_den_top.セット商品数量 = g_jyu_top.セット商品数量;
                    clfun.g_den_top.POS預かり金 = g_jyu_top.POS預かり金;
                    clfun.g_den_top.入力端末 = g_jyu_top.入力端末;
                    clfun.g_den_top.サブ明細項目01 = g_jyu_top.サブ明細項目01;
                    clfun.g_den_top.サブ明細項目02 = g_jyu_top.サブ明細項目02;
                    clfun.g_den_top.サブ明細項目03 = g_jyu_top.サブ明細項目03;
                    clfun.g_den_top.サブ明細項目04 = g_jyu_top.サブ明細項目04;
                    clfun.g_den_top.サブ明細項目05 = g_jyu_top.サブ明細項目05;
                    clfun.g_den_top.サブ明細項目06 = g_jyu_top.サブ明細項目06;
                    clfun.g_den_top.サブ明細項目07 = g_jyu_top.サブ明細項目07;
                    clfun.g_den_top.サブ明細項目08 = g_jyu_top.サブ明細項目08;
                    clfun.g_den_top.サブ明細項目09 = g_jyu_top.サブ明細項目09;
                    clfun.g_den_top.サブ明細項目10 = g_jyu_top.サブ明細項目10;
                    clfun.g_den_top.サブ明細項目101 = g_jyu_top.サブ明細項目101;
                    clfun.g_den_top.サブ明細項目102 = g_jyu_top.サブ明細項目102;
                    clfun.g_den_top.サブ明細項目103 = g_jyu_top.サブ明細項目103;
                    clfun.g_den_top.サブ明細項目104 = g_jyu_top.サブ明細項目104;
                    clfun.g_den_top.サブ明細項目105 = g_jyu_top.サブ明細項目105;
                }
                // Source rows whose data category is 0 are skipped, and their entries in
                // VoucherDetails keep whatever they held before.
                if (g_jyu_mei.データー区分[i] != 0)
                {
                    clfun.VoucherDetails.存在フラグ[i] = "1";
                    clfun.VoucherDetails.データー区分[i] = g_jyu_mei.データー区分[i];
                    clfun.VoucherDetails.伝票区分[i] = g_jyu_mei.伝票区分[i];
                    clfun.VoucherDetails.データー作成日時[i] = System.Convert.ToString(data_sakuseibi);
                    clfun.VoucherDetails.データー最終更新日時[i] = System.Convert.ToString(data_kousinbi);
                    clfun.VoucherDetails.明細区分[i] = g_jyu_mei.明細区分[i];
                    clfun.VoucherDetails.行番号[i] = g_jyu_mei.行番号[i];
                    clfun.VoucherDetails.システム売買番号[i] = g_jyu_mei.システム売買番号[i];
                    clfun.VoucherDetails.売買番号[i] = g_jyu_mei.売買番号[i];
                    clfun.VoucherDetails.システム見積番号[i] = g_jyu_mei.システム見積番号[i];
                    clfun.VoucherDetails.見積番号[i] = g_jyu_mei.見積番号[i];
                    clfun.VoucherDetails.システム予約番号[i] = g_jyu_mei.システム予約番号[i];
                    clfun.VoucherDetails.予約番号[i] = g_jyu_mei.予約番号[i];
                    clfun.VoucherDetails.取引日付[i] = g_jyu_mei.取引日付[i];
                    clfun.VoucherDetails.請求日付[i] = g_jyu_mei.請求日付[i];
                    clfun.VoucherDetails.取引先番号[i] = g_jyu_mei.取引先番号[i];
                    clfun.VoucherDetails.取引先名[i] = g_jyu_mei.取引先名[i];
                    clfun.VoucherDetails.社員番号[i] = g_jyu_mei.社員番号[i];
                    clfun.VoucherDetails.社員名[i] = g_jyu_mei.社員名[i];
                    clfun.VoucherDetails.商品番号[i] = g_jyu_mei.商品番号[i];
                    clfun.VoucherDetails.商品名[i] = g_jyu_mei.商品名[i];
                    clfun.VoucherDetails.単価[i] = g_jyu_mei.単価[i];
                    clfun.VoucherDetails.単価消費税[i] = g_jyu_mei.単価消費税[i];
                    // The quantity is read from the destination buffer, not the source, and must
                    // be read here before it is overwritten further down.
                    shisu = clfun.VoucherDetails.数量[i];
                    clfun.VoucherDetails.小計[i] = g_jyu_mei.小計[i];
                    clfun.VoucherDetails.小計消費税[i] = g_jyu_mei.小計消費税[i];
                    clfun.VoucherDetails.税込小計[i] = g_jyu_mei.税込小計[i];
                    clfun.VoucherDetails.単位[i] = g_jyu_mei.単位[i];
                    clfun.VoucherDetails.備考[i] = g_jyu_mei.備考[i];
                    // Remaining = destination remaining minus that quantity, floored at 0:
                    // remaining 10 with quantity 4 gives 6, and remaining 3 with quantity 5 gives
                    // 0.
                    zansu = clfun.VoucherDetails.残数[i];
                    zansu -= shisu;
                    if (zansu < 0) { zansu = 0; }
                    clfun.VoucherDetails.残数[i] = zansu;
                    // The row's quantity is reset to the source's initial order quantity once the
                    // remaining count has been taken from the old quantity.
                    clfun.VoucherDetails.数量[i] = g_jyu_mei.受注数初期[i];
                    clfun.VoucherDetails.取引方法[i] = g_jyu_mei.取引方法[i];
                    // A row with nothing remaining is flagged 1 (posted); any row still holding a
                    // remainder clears kei_flg, so the header flag becomes 0.
                    if (zansu == 0)
                    {
                        clfun.VoucherDetails.計上フラグ[i] = 1;
                    }
                    else
                    {
                        clfun.VoucherDetails.計上フラグ[i] = 0;
                        kei_flg = 0;
                    }
                    clfun.VoucherDetails.その他１[i] = g_jyu_mei.その他１[i];
                    clfun.VoucherDetails.その他２[i] = g_jyu_mei.その他２[i];
                    clfun.VoucherDetails.その他３[i] = g_jyu_mei.その他３[i];
                    clfun.VoucherDetails.その他４[i] = g_jyu_mei.その他４[i];
                    clfun.VoucherDetails.仕入単価[i] = g_jyu_mei.仕入単価[i];
                    clfun.VoucherDetails.仕入単価消費税[i] = g_jyu_mei.仕入単価消費税[i];
                    clfun.VoucherDetails.仕入小計[i] = g_jyu_mei.仕入小計[i];
                    clfun.VoucherDetails.仕入小計消費税[i] = g_jyu_mei.仕入小計消費税[i];
                    clfun.VoucherDetails.仕入税込小計[i] = g_jyu_mei.仕入税込小計[i];
                    clfun.VoucherDetails.税区分[i] = g_jyu_mei.税区分[i];
                    clfun.VoucherDetails.請求区分[i] = g_jyu_mei.請求区分[i];
                    clfun.VoucherDetails.入金区分[i] = g_jyu_mei.入金区分[i];
                    clfun.VoucherDetails.入金時伝票番号[i] = g_jyu_mei.入金時伝票番号[i];
                    clfun.VoucherDetails.入金時システム伝票番号[i] = g_jyu_mei.入金時システム伝票番号[i];
                    clfun.VoucherDetails.消費税固定売上[i] = g_jyu_mei.消費税固定売上[i];
                    clfun.VoucherDetails.消費税固定税額[i] = g_jyu_mei.消費税固定税額[i];
                    clfun.VoucherDetails.ポイント[i] = g_jyu_mei.ポイント[i];
                    clfun.VoucherDetails.消費税率[i] = g_jyu_mei.消費税率[i];
                    clfun.VoucherDetails.消費税固定売上仕[i] = g_jyu_mei.消費税固定売上仕[i];
                    clfun.VoucherDetails.消費税固定税額仕[i] = g_jyu_mei.消費税固定税額仕[i];
                    clfun.VoucherDetails.入力画面[i] = g_jyu_mei.入力画面[i];
                    clfun.VoucherDetails.受注数初期[i] = g_jyu_mei.受注数初期[i];
                    clfun.VoucherDetails.キーコード[i] = g_jyu_mei.キーコード[i];
                    clfun.VoucherDetails.セット商品メイン番号[i] = g_jyu_mei.セット商品メイン番号[i];
                    clfun.VoucherDetails.セット商品数量[i] = g_jyu_mei.セット商品数量[i];
                    clfun.VoucherDetails.POS預かり金[i] = g_jyu_mei.POS預かり金[i];
                    clfun.VoucherDetails.入力端末[i] = g_jyu_mei.入力端末[i];
                }
            }
            // kei_flg stays 1 when no row was copied or when every copied row reached 0 remaining.
            clfun.g_den_top.計上フラグ = System.Convert.ToInt16(kei_flg);
        }
        /// <summary>
        /// Maps function keys to the form's actions by calling the matching click handlers with the
        /// button label as sender. The same handler, lab_bt_dentou_Click, serves F8 to F12.
        /// </summary>
        private void 共通キー操作(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (System.Windows.Forms.Keys.F2):
                    // F2 toggles between the all-customer and per-customer lists only while the
                    // used-product panel is open.
                    if (pl_use_syou_list.Visible)
                    {
                        bt_use_list_Click(bt_use_list, e);
                    }
                    break;
                case (System.Windows.Forms.Keys.F9):
                    lab_bt_dentou_Click(lab_bt_denken, e);
                    break;
                case (System.Windows.Forms.Keys.F10):
                    // Printing by F10 is offered only on screens 101, 102 and 103.
                    if ((clfun.g_kihon.gamenno == 101) || (clfun.g_kihon.gamenno == 102) || (clfun.g_kihon.gamenno == 103))
                    {
                        lab_bt_dentou_Click(lab_bt_denprint, e);
                    }
                    break;
                case (System.Windows.Forms.Keys.F11):
                    lab_bt_dentou_Click(lab_bt_densaku, e);
                    break;
                case (System.Windows.Forms.Keys.F12):
                    lab_bt_dentou_Click(lab_bt_dentou, e);
                    break;
                case (System.Windows.Forms.Keys.Escape):
                    // Escape closes the used-product panel and returns focus to the product code
                    // field; it does nothing while the panel is hidden.
                    if (pl_use_syou_list.Visible)
                    {
                        pl_use_syou_list.Visible = false;
                        ProductCode.Focus();
                    }
                    break;
                case (System.Windows.Forms.Keys.F8):
                    lab_bt_dentou_Click(lab_bt_gamencls, e);
                    break;
                default:
                    break;
            }
        }
        private void op_end_Click(object sender, System.EventArgs e)
        {
            pl_option.Visible = false;
        }
        /// <summary>
        /// DoWork handler that loads the most-used products across all customers into
        /// use_syou_list_zentai. It runs off the UI thread, so every control access goes through
        /// Invoke.
        /// </summary>
        private void バックグラウンド_使用商品_全体(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // A list setting of 0 turns the lists off; 1 orders by use count and 2 by most recent
            // update.
            if (clfun.g_kihon.use_syouhin_list == 0) { return; }
            ADODB.Connection uridataCN = new ADODB.Connection();
            uridataCN.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset crdb = new ADODB.Recordset();
            string sql = "select 商品番号,商品名,count(商品番号) as 回数,max(データー最終更新日時) as 最終年月日 from urimei";
            string str_where = " where (データー区分=1 or データー区分=2 or データー区分=4 or データー区分=5) ";
            // Screens 200 to 299 count data categories 11, 12 and 14; every other screen counts 1,
            // 2, 4 and 5.
            if ((200 <= clfun.g_kihon.gamenno) && (clfun.g_kihon.gamenno <= 299))
            {
                str_where = " where (データー区分=11 or データー区分=12 or データー区分=14) ";
            }
            // Only detail type 1 rows are counted.
            string str_where2 = " and (明細区分=1) ";
            string str_group = " group by 商品番号,商品名";
            string str_order = " ORDER BY count(商品番号) DESC;";
            this.Invoke((MethodInvoker)delegate { lab_use_list.Text = "全体・使用頻度順"; });
            if (clfun.g_kihon.use_syouhin_list == 2)
            {
                str_order = " ORDER BY max(データー最終更新日時) DESC;";
                this.Invoke((MethodInvoker)delegate { lab_use_list.Text = "全体・最新使用順"; });
            }
            string sqlkensu = sql + str_where + str_where2 + str_group + str_order;
            // A client-side, static, read-only cursor reads the grouped result as a snapshot.
            crdb.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            crdb.Open(sqlkensu, uridataCN, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            // The grid is sized to the configured row limit before rows are written.
            this.Invoke((MethodInvoker)delegate { use_syou_list_zentai.RowCount = clfun.g_kihon.use_syouhin_list_rows; });
            int r = 0;
            // Any exception while filling the grid is swallowed, and the recordset and connection
            // are still closed below.
            try
            {
                while (crdb.EOF != true)
                {
                    string kno = System.Convert.ToString(crdb.Fields["商品番号"].Value);
                    string knm = System.Convert.ToString(crdb.Fields["商品名"].Value);
                    // The delegate writes into row rr, a per-iteration copy of r.
                    int rr = r;
                    this.Invoke((MethodInvoker)delegate
                    {
                        use_syou_list_zentai[0, rr].Value = kno;
                        use_syou_list_zentai[1, rr].Value = knm;
                    });
                    r = r + 1;
                    // The loop stops once the configured number of rows has been written, before
                    // moving to the next record.
                    if (clfun.g_kihon.use_syouhin_list_rows <= r) { break; }
                    crdb.MoveNext();
                }
            }
            catch
            { }
            crdb.Close();
            uridataCN.Close();
        }
        /// <summary>
        /// DoWork handler that loads the products bought by the customer in CustomerCode into
        /// use_syou_list_kokyaku, using the same grouping and ordering as the all-customer list.
        /// </summary>
        private void バックグラウンド_使用商品_取引先別(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (clfun.g_kihon.use_syouhin_list == 0) { return; }
            string tori = "";
            // Invoke runs synchronously, so tori holds the customer code before the check below.
            this.Invoke((MethodInvoker)delegate { tori = System.Convert.ToString(CustomerCode.Text); });
            if (tori != "")
            {
                ADODB.Connection uridataCN = new ADODB.Connection();
                uridataCN.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
                ADODB.Recordset crdb = new ADODB.Recordset();
                string sql = "select 商品番号,商品名,count(商品番号) as 回数,max(データー最終更新日時) as 最終年月日 from urimei";
                string str_where = " where (データー区分=1 or データー区分=2 or データー区分=4 or データー区分=5) ";
                if ((200 <= clfun.g_kihon.gamenno) && (clfun.g_kihon.gamenno <= 299))
                {
                    str_where = " where (データー区分=11 or データー区分=12 or データー区分=14) ";
                }
                // Single quotes in the customer code are doubled so the code stays inside the SQL
                // string literal.
                string str_where2 = " and (明細区分=1) and (取引先番号='" + tori.Replace("'", "''") + "')";
                string str_group = " group by 商品番号,商品名";
                string str_order = " ORDER BY count(商品番号) DESC;";
                if (clfun.g_kihon.use_syouhin_list == 2)
                {
                    str_order = " ORDER BY max(データー最終更新日時) DESC;";
                }
                string sqlkensu = sql + str_where + str_where2 + str_group + str_order;
                crdb.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                crdb.Open(sqlkensu, uridataCN, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
                // Earlier results are blanked across the grid's current row count before new rows
                // are written; this grid's row count is not changed here.
                this.Invoke((MethodInvoker)delegate
                {
                    for (int i = 0; i < use_syou_list_kokyaku.RowCount; i++)
                    {
                        use_syou_list_kokyaku[0, i].Value = "";
                        use_syou_list_kokyaku[1, i].Value = "";
                    }
                });
                int r = 0;
                while (crdb.EOF != true)
                {
                    string kno = System.Convert.ToString(crdb.Fields["商品番号"].Value);
                    string knm = System.Convert.ToString(crdb.Fields["商品名"].Value);
                    int rr = r;
                    this.Invoke((MethodInvoker)delegate
                    {
                        use_syou_list_kokyaku[0, rr].Value = kno;
                        use_syou_list_kokyaku[1, rr].Value = knm;
                    });
                    r = r + 1;
                    // Stops at the configured row limit, as in the all-customer list.
                    if (clfun.g_kihon.use_syouhin_list_rows <= r) { break; }
                    crdb.MoveNext();
                }
                crdb.Close();
                uridataCN.Close();
            }
            else
            {
                // With no customer code the per-customer list is only cleared and no query is run.
                this.Invoke((MethodInvoker)delegate
                {
                    for (int i = 0; i < use_syou_list_kokyaku.RowCount; i++)
                    {
                        use_syou_list_kokyaku[0, i].Value = "";
                        use_syou_list_kokyaku[1, i].Value = "";
                    }
                });
            }
        }
        /// <summary>
        /// Shared click handler for both product grids: the sender's name decides which grid's
        /// current row supplies the product number in column 0.
        /// </summary>
        private void 使用商品選択処理_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            int rowno = 0; string nam = "";
            if (System.Convert.ToString(((DataGridView)sender).Name) == "use_syou_list_kokyaku")
            {
                rowno = use_syou_list_kokyaku.CurrentCell.RowIndex;
                nam = System.Convert.ToString(use_syou_list_kokyaku[0, rowno].Value);
            }
            else
            {
                rowno = use_syou_list_zentai.CurrentCell.RowIndex;
                nam = System.Convert.ToString(use_syou_list_zentai[0, rowno].Value);
            }
            // Convert.ToString gives an empty string for an empty cell, so clicking a blank row
            // does nothing.
            if (nam == "") { return; }
            ProductCode.Text = nam;
            pl_use_syou_list.Visible = false;
            // scd_Leave is run as though the product code field had just been left, then focus
            // returns to the field.
            scd_Leave(ProductCode, e);
            ProductCode.Focus();
        }
        /// <summary>
        /// Switches the used-product panel between the all-customer grid (label red) and the
        /// per-customer grid (label blue). The Tag value records which grid is shown, so each call
        /// shows the other.
        /// </summary>
        private void bt_use_list_Click(object sender, System.EventArgs e)
        {
            if (clfun.Val(bt_use_list.Tag) == "1")
            {
                lab_use_list.BackColor = System.Drawing.Color.Red;
                lab_use_list.Text = "全体・";
                bt_use_list.Tag = 0;
                bt_use_list.Text = "取引先別を表示 [F2]";
                use_syou_list_zentai.Visible = true;
                use_syou_list_kokyaku.Visible = false;
                // Selection moves to the first cell and the grid scrolls to column 0, so keyboard
                // selection starts at the top.
                use_syou_list_zentai.CurrentCell = use_syou_list_zentai[0, 0];
                use_syou_list_zentai.FirstDisplayedScrollingColumnIndex = 0;
                use_syou_list_zentai.Focus();
            }
            else
            {
                lab_use_list.BackColor = System.Drawing.Color.Blue;
                lab_use_list.Text = "取引先別・";
                bt_use_list.Tag = 1;
                bt_use_list.Text = "全体を表示 [F2]";
                use_syou_list_zentai.Visible = false;
                use_syou_list_kokyaku.Visible = true;
                use_syou_list_kokyaku.CurrentCell = use_syou_list_kokyaku[0, 0];
                use_syou_list_kokyaku.FirstDisplayedScrollingColumnIndex = 0;
                use_syou_list_kokyaku.Focus();
            }
            // The label gets a suffix only for setting 1 (use count) or 2 (latest use); setting 0
            // leaves just the prefix.
            if (clfun.g_kihon.use_syouhin_list == 1) { lab_use_list.Text = System.Convert.ToString(lab_use_list.Text) + "使用頻度"; }
            if (clfun.g_kihon.use_syouhin_list == 2) { lab_use_list.Text = System.Convert.ToString(lab_use_list.Text) + "最新使用"; }
        }
        /// <summary>
        /// Enter in either grid picks the current row's product number, as a click does; keys other
        /// than Enter are ignored.
        /// </summary>
        private void use_syou_list_zentai_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string nam = "";
            int rowno = 0;
            if (e.KeyCode == Keys.Return)
            {
                rowno = ((DataGridView)sender).CurrentCell.RowIndex;
                nam = System.Convert.ToString(((DataGridView)sender)[0, rowno].Value);
                // A blank row closes nothing and leaves focus in the grid.
                if ((nam != "") && (nam != null))
                {
                    ProductCode.Text = nam;
                    pl_use_syou_list.Visible = false;
                    scd_Leave(ProductCode, e);
                    ProductCode.Focus();
                }
            }
        }
        private void pic_syou_list_end_Click(object sender, System.EventArgs e)
        {
            pl_use_syou_list.Visible = false;
            ProductCode.Focus();
        }
        private void cb_bi_list1_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Shared key handler for the two remark combo boxes. F1 switches between them, and Enter
        /// appends the chosen remark to the remarks box.
        /// </summary>
        private void cb_bi_list1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // From the first list, F1 opens the second only when cb_bi_list2.Tag is "1";
                // otherwise the key has no effect.
                if (System.Convert.ToString(((System.Windows.Forms.ComboBox)sender).Name) == "cb_bi_list1")
                {
                    if (System.Convert.ToString(cb_bi_list2.Tag) == "1")
                    {
                        cb_bi_list1.Visible = false;
                        cb_bi_list2.SelectedIndex = 0;
                        cb_bi_list2.Visible = true;
                        cb_bi_list2.Focus();
                    }
                }
                else
                {
                    // From any other combo box, F1 returns to the first list at index 0.
                    cb_bi_list2.Visible = false;
                    cb_bi_list1.Visible = true;
                    cb_bi_list1.SelectedIndex = 0;
                    cb_bi_list1.Focus();
                }
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                string setsumei = System.Convert.ToString(((ComboBox)sender).Text);
                // Index 0 and empty text add nothing; any other choice is appended after a space,
                // e.g. remarks "A" and choice "B" give "A B".
                if (setsumei != "" && ((ComboBox)sender).SelectedIndex != 0)
                {
                    remarksBox.Text = System.Convert.ToString(remarksBox.Text) + " " + setsumei;
                }
                // Focus moves to the remarks box before the combo box is hidden, so the box is not
                // hidden while it still has focus.
                remarksBox.Focus();
                ((ComboBox)sender).Visible = false;
            }
        }
        /// <summary>
        /// A remark list hides itself whenever it loses focus.
        /// </summary>
        private void cb_bi_list1_Leave(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.ComboBox)sender).Visible = false;
        }
        /// <summary>
        /// Entering a remark list opens its drop-down at once.
        /// </summary>
        private void cb_bi_list1_Enter(object sender, System.EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }
        /// <summary>
        /// Shows the help text for the focused control, looked up by current screen number and
        /// control name, in lab_komento; the three handlers differ only in the sender's control
        /// type.
        /// </summary>
        private void キー操作表示_取得_テキストボックス(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((TextBox)sender).Name);
        }
        private void キー操作表示_取得_コンボボックス(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((ComboBox)sender).Name);
        }
        private void キー操作表示_取得_ボタン(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((Button)sender).Name);
        }
        private void キー操作表示_削除(object sender, EventArgs e)
        {
            lab_komento.Text = "";
        }
        /// <summary>
        /// Saves the checkbox state per screen under a key such as "入力画面0101cb_tori_syain" for
        /// screen 101, with the value "1" when checked and "0" when not.
        /// </summary>
        private void cb_tori_syain_CheckedChanged(object sender, System.EventArgs e)
        {
            // Changes made while the form is redrawing (flg_hyous is 1) are not saved.
            if (flg_hyous == 1) { return; }
            string gamen = System.Convert.ToString(clfun.g_kihon.gamenno).PadLeft(4, '0');
            string flg = "0";
            if (cb_tori_syain.Checked == true)
            {
                flg = "1";
            }
            clfun.f_dwrite("losystem", "入力画面" + gamen + "cb_tori_syain", flg);
        }
        private void button1_Click(object sender, System.EventArgs e)
        {
            受発注全件計上();
        }
        /// <summary>
        /// Posts every detail row that has a product and a nonzero remaining count by setting its
        /// quantity to the remaining count. It then recalculates the rows and totals and redraws
        /// the form.
        /// </summary>
        private void 受発注全件計上()
        {
            // flg_hyous is held at 1 for the whole update so that change handlers return at once.
            flg_hyous = 1;
            // Focus is moved away and DoEvents runs so that pending focus and leave events are
            // handled before the buffers change.
            trntext.Focus();
            System.Windows.Forms.Application.DoEvents();
            for (int i = 0; i < clfun.DetailCapacity; i++)
            {
                // A row remaining 7 gets flag 2 and quantity 7; rows with no product or with
                // nothing remaining are left as they are.
                if (clfun.VoucherDetails.商品番号[i] != null && clfun.VoucherDetails.商品番号[i] != "" && clfun.VoucherDetails.残数[i] != 0)
                {
                    clfun.VoucherDetails.計上フラグ[i] = 2;
                    clfun.VoucherDetails.数量[i] = clfun.VoucherDetails.残数[i];
                }
            }
            // The second pass covers every row flagged 2, including rows flagged 2 before this
            // call, and recalculates each one with the first tax settings.
            for (int i = 0; i < clfun.DetailCapacity; i++)
            {
                if (clfun.VoucherDetails.計上フラグ[i] == 2)
                {
                    clfun.VoucherDetails.数量[i] = clfun.VoucherDetails.残数[i];
                    // Column 6 shows the quantity, with the remaining count in parentheses on a
                    // second line.
                    DetailGrid[6, i].Value = clfun.数字表示(clfun.VoucherDetails.数量[i]) + "\r\n" + "(  " + clfun.数字表示(clfun.VoucherDetails.残数[i]) + ")";
                    ReceiveFileHelper.明細計算処理商品行(i, c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
                }
            }
            // The header dates are taken from the date boxes again before the totals are
            // recalculated.
            clfun.g_den_top.取引日付 = System.Convert.ToInt64(clfun.datehtos(TransactionDateBox.Text));
            clfun.g_den_top.請求日付 = System.Convert.ToInt64(clfun.datehtos(BillingDateBox.Text));
            // The slip totals use c_syousu[1], while the rows above use c_syousu[0].
            ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], flg_uri_jyu);
            合計全体表示処理();
            入力表クリア処理();
            合計表クリア処理();
            合計入力フォームクリア処理();
            // flg_uri_jyu is 0 only while all rows are redrawn, and afterwards it is set to 1
            // whatever its value was before the call.
            flg_uri_jyu = 0;
            明細行全体表示処理(0, 0);
            flg_uri_jyu = 1;
            合計全体表示処理();
            // The post button is hidden once everything has been posted.
            PostButton.Visible = false;
            flg_hyous = 0;
        }
        /// <summary>
        /// When the user changes the product code of a row that already holds a product, that row
        /// is cleared, the totals are recalculated and the form is redrawn around the row at index
        /// hyouy.
        /// </summary>
        private void scd_TextChanged(object sender, EventArgs e)
        {
            // Programmatic text changes made during a redraw are ignored.
            if (flg_hyous == 1) { return; }
            // Text that, after trimming, still matches the stored product number is not treated as
            // a change.
            if (System.Convert.ToString(ProductCode.Text).Trim() == System.Convert.ToString(clfun.VoucherDetails.商品番号[hyouy])) { return; }
            // A row with no product yet has nothing to clear, so typing into it changes nothing
            // here.
            if (System.Convert.ToString(clfun.VoucherDetails.商品番号[hyouy]) == "" || System.Convert.ToString(clfun.VoucherDetails.商品番号[hyouy]) == null) { return; }
            ReceiveFileHelper.伝票明細行クリア(hyouy);
            ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], flg_uri_jyu);
            合計表表示処理();
            // The flag is set before the rows are redrawn so that any TextChanged raised during
            // the redraw returns at once; the redraw keeps the grid's current scroll position.
            flg_hyous = 1;
            明細行全体表示処理(hyouy, DetailGrid.FirstDisplayedScrollingRowIndex);
            DetailGrid.CurrentCell = DetailGrid[1, hyouy];
            // The index returned here is passed on to クリックフォーカス移動 after the input form has been
            // positioned.
            int mae_hyouy = エンターフォーカス移動(-1);
            入力フォーム位置表示();
            クリックフォーカス移動(mae_hyouy);
            明細行入力表示処理();
            flg_hyous = 0;
        }
    }
}
