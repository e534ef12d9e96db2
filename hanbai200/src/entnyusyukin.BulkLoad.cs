/*
 * Handles an invoice number typed into seikyuno and builds the bulk payment table shown in Grid.
 * On leaving the field, the number is normalized and urimei is searched for an existing payment
 * slip. That slip, if found, becomes a warning, and the invoice's lines are loaded from seikyu_no
 * and urimei into list_uriden and the amount fields. For the bulk view, a temporary ikatu_nyukin
 * table in the trn_ikatu_nyukin database is filled for a chosen closing date by an INSERT from
 * seikyu_no and kokyaku, then patched by UPDATEs from urimei, urimei_sum and kouza. It is then
 * copied into Grid, whose 20 column positions are fixed by 書式設定 and read by index in the fill and
 * filter code, so the three must agree on column order.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ADODB;

namespace hanbai200
{
    public partial class entnyusyukin : Form
    {
        // ==================================================================
        // 請求書番号_Leave
        // ------------------------------------------------------------------
        //  内容  :請求書番号を入力後の処理
        //  引数  :sender,e
        //  戻値  :なし
        // ==================================================================
        private void seikyuno_Leave(object sender, EventArgs e)
        {
            // Receives the message from 請求書番号過去入力チェック; an empty string means no earlier payment
            // slip was found and no warning is shown.
            string zstr;
            // 処理中の再入を除外
            if (Convert.ToString(seikyuno.Tag) == "1")
            {
                return;
            }
            int result;
            result = 顧客リスト取得();
            // A result of 1 from 顧客リスト取得 ends handling before the Tag is set, so no lookup happens
            // and the screen is left unchanged.
            if (result == 1)
            {
                return;
            }

            seikyuno.Tag = "1";
            Int64 zno = Convert.ToInt64(clfun.Val(seikyuno.Text));
            // A 13-digit number starting with "2008" is cut to its next 8 digits, dropping the
            // final one: 2008123456789 gives Substring(4, 8) = "12345678", so 12345678 is used.
            if (Convert.ToString(zno).Length == 13 && Convert.ToString(zno).Substring(0, 4) == "2008")
            {
                zno = Convert.ToInt64(clfun.Val(Convert.ToString(zno).Substring(4, 8)));
            }
            // The check gets the normalized number, while the display call gets the raw field
            // value and repeats the same 13-digit normalization itself, so both work on the same
            // invoice number.
            zstr = 請求書番号過去入力チェック(zno);
            請求書番号取得表示(Convert.ToInt64(clfun.Val(seikyuno.Text)));

            // The guard is cleared before the warning box opens, so focus changes caused by the
            // modal dialog are handled normally.
            seikyuno.Tag = "";

            // The invoice data stays on screen even when a slip already exists; the user is only
            // warned.
            if (zstr != "")
            {
                MessageBox.Show(zstr, "登録済", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        // ==================================================================
        // 請求書番号取得表示
        //
        // ------------------------------------------------------------------
        //  内容  :請求書番号からデータを取得して画面表示処理を行う
        //  引数  :請求書番号
        //  戻値  :無し
        // ==================================================================
        private void 請求書番号取得表示(Int64 get_sei_no)
        {
            // The connection and recordset are created before the zero check and are simply left
            // unused when the method returns early.
            ADODB.Connection myConn = new ADODB.Connection();
            ADODB.Recordset myRs = new ADODB.Recordset();

            string str;

            // A number of 0 returns before 全クリア処理, so the form keeps whatever it was already
            // showing.
            if (get_sei_no == 0)
            {
                return;
            }
            // Same normalization as in seikyuno_Leave, so callers may pass either the 13-digit
            // form or the short number.
            if (Convert.ToString(get_sei_no).Length == 13)
            {
                if (Convert.ToString(get_sei_no).Substring(0, 4) == "2008")
                {
                    get_sei_no = Convert.ToInt64(clfun.Val(Convert.ToString(get_sei_no).Substring(4, 8)));
                }
            }

            // The form is cleared first so that fields not filled by this invoice do not keep
            // values from a previous one.
            全クリア処理();

            // 接続
            myConn.Open(clfun.f_dbpro("uridata"), "", "", 0);

            // レコードセットの作成
            str = "select seikyu_no.取引先番号,請求金額,売買番号,請求日付,税込小計 from seikyu_no,urimei ";
            // The invoice number is appended as a numeric literal; because it is an Int64, the
            // text is only digits and an optional minus sign. Rows come from urimei lines with
            // 明細区分=2 and データー区分 1 or 2 that are linked to seikyu_no by system trade number.
            str = str + " where 明細区分=2 and (データー区分=1 or データー区分=2) and 対象システム売買番号=システム売買番号 and 請求書番号 = " + Convert.ToString(get_sei_no);
            str += " order by 請求日付 asc";

            // A client-side static read-only cursor is used, so the rows can be walked while the
            // connection stays open until the loop ends.
            myRs.CursorLocation = CursorLocationEnum.adUseClient;
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            list_uriden.Items.Clear();

            // Only the first row, the earliest by 請求日付, sets the customer number and the billed
            // amount; Total copies the already formatted text from UnitPrice.
            if (myRs.EOF == false)
            {
                CustomerCode.Text = Convert.ToString(myRs.Fields["取引先番号"].Value);            // 顧客番号
                UnitPrice.Text = clfun.数字表示(myRs.Fields["請求金額"].Value);          // 入金金額
                Total.Text = Convert.ToString(UnitPrice.Text);

            }

            string buf1 = "";
            string bufk = "";
            string bufl = "";

            string bufi = "";

            while (!myRs.EOF)
            {
                // Each list line is fixed width: the date, two spaces, the trade number
                // right-aligned to 10 characters, two spaces, then the taxed subtotal
                // right-aligned to 15.
                buf1 = Convert.ToString(myRs.Fields["売買番号"].Value).PadLeft(10);
                bufk = clfun.数字表示(clfun.Val(myRs.Fields["税込小計"].Value)).PadLeft(15);
                // PadRight(10) ensures the substrings below have enough characters even for a
                // short or empty value; an 8-digit yyyymmdd value becomes yyyy/mm/dd followed by a
                // space.
                bufl = clfun.Val(myRs.Fields["請求日付"].Value).PadRight(10);
                bufl = bufl.Substring(0, 4) + "/" + bufl.Substring(4, 2) + "/" + bufl.Substring(6, 2) + " ";
                bufi = bufl + "  " + buf1 + "  " + bufk;

                list_uriden.Items.Add(bufi);
                myRs.MoveNext();
            }
            myRs.Close();

            // 切断
            myConn.Close();

            // kocd_Leave is invoked directly, with CustomerCode as the sender, after the
            // connection is closed and before the invoice field is rewritten.
            kocd_Leave(CustomerCode, EventArgs.Empty);

            // 請求書番号ロジック
            seikyuno.Text = Convert.ToString(get_sei_no);
            // The invoice field now holds the normalized number. A non-empty customer code means
            // the query returned at least one row, so input moves on to the transaction date.
            if (Convert.ToString(CustomerCode.Text) != "" && (Convert.ToString(CustomerCode.Text) != null))
            {
                // 入金表示
                TransactionDate.Focus();
            }
            else
            {
                // 請求書表示
                seikyuno.Focus();
                // No row was found, so the amounts are blanked and the whole invoice text is
                // selected for retyping.
                Total.Text = "";
                UnitPrice.Text = "";
                seikyuno.SelectionStart = 0;
                seikyuno.SelectionLength = seikyuno.Text.Length;
            }

        }

        // ==================================================================
        // 請求書番号過去入力チェック
        //
        // ------------------------------------------------------------------
        //  内容  :請求書番号から既に登録されている入金伝票を確認
        //  引数  :請求書番号 
        //  戻値  :過去伝票がある場合は表示メッセージ、無い場合は空文字
        // ==================================================================
        private string 請求書番号過去入力チェック(Int64 get_sei_no)
        {
            // Zero means no number was entered, so the method returns an empty message without
            // opening the database.
            if (get_sei_no == 0) { return ""; }

            string sMsg = "";

            // DB接続、接続文字列の取得
            ADODB.Connection myConn = new ADODB.Connection();
            ADODB.Recordset myRs = new ADODB.Recordset();

            myConn.Open(clfun.f_dbpro("uridata"), "", "", 0);

            string str;
            str = "select 取引日付,売買番号,取引先番号,取引先名 from urimei ";
            // Payment slips are urimei rows with データー区分=3 whose システム見積番号 holds the invoice number;
            // the bulk table's UPDATEs join on the same key.
            str = str + " where 明細区分=2 and データー区分=3 and システム見積番号 = " + Convert.ToString(get_sei_no);
            str += " order by 請求日付 asc";


            myRs.CursorLocation = CursorLocationEnum.adUseClient;
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);


            string sHiduke = "";
            string sBangou = "";
            string sKokyakuBangou = "";
            string sKokyakuMei = "";

            // Only the first matching slip by 請求日付 goes into the message; any further slips are
            // not listed.
            if (myRs.EOF == false)
            {
                // datestohyouji leaves its result in the shared clfun.DateParts.h_yymmdd, so that
                // field must be read right after this call and before any other date conversion.
                clfun.datestohyouji(Convert.ToString(myRs.Fields["取引日付"].Value), 99);
                sHiduke = clfun.DateParts.h_yymmdd;
                sBangou = Convert.ToString(myRs.Fields["売買番号"].Value).Trim();
                sKokyakuBangou = Convert.ToString(myRs.Fields["取引先番号"].Value).Trim();
                sKokyakuMei = Convert.ToString(myRs.Fields["取引先名"].Value).Trim();

                // Message lines are separated by carriage returns only, as MessageBox shows them.
                sMsg = sMsg + "入金日付 : " + sHiduke + "\r";
                sMsg = sMsg + "入金番号 : " + sBangou + "\r";
                sMsg = sMsg + "顧客番号 : " + sKokyakuBangou + "\r";
                sMsg = sMsg + "顧客名　 : " + sKokyakuMei + "\r";
                sMsg = sMsg + "\r上記内容で入金処理されています。";
            }
            myRs.Close();

            // 切断
            myConn.Close();

            // The empty string is the "not registered" result that seikyuno_Leave tests for.
            return sMsg;
        }

        // ==================================================================
        // 書式設定
        // ------------------------------------------------------------------
        //  内容  : 一括の書式設定処理
        //  引数  : 
        //  戻値  : 
        // ==================================================================
        private void 書式設定()
        {
            // Column index kept in step with the foreach below, used to address the single row's
            // cells.
            int zi1 = 0;

            // 書式設定１
            Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // The header height is set while the size mode allows changes, and the mode is then
            // locked to DisableResizing a few lines later.
            Grid.ColumnHeadersHeight = 25;
            Grid.RowTemplate.Height = 20;
            Grid.AllowUserToResizeColumns = false;	//列の幅変更は不可
            Grid.AllowUserToResizeRows = false;	//行の高さ変更は不可
            Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;	//ヘッダーの高さ変更は不可
            Grid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;	// 選択行背景色
            Grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;  // 選択行文字色

            // 列数、行数
            Grid.ColumnCount = 20;
            Grid.RowCount = 1;

            //ヘッダーを非表示にする
            Grid.RowHeadersVisible = false;

            Grid.Columns[0].Width = 75;
            Grid.Columns[1].Width = 100;
            Grid.Columns[2].Width = 170;
            Grid.Columns[3].Width = 75;
            Grid.Columns[4].Width = 95;
            Grid.Columns[5].Width = 75;
            Grid.Columns[6].Width = 75;
            Grid.Columns[7].Width = 75;
            Grid.Columns[8].Width = 75;
            Grid.Columns[9].Width = 75;
            Grid.Columns[10].Width = 75;
            Grid.Columns[11].Width = 75;
            Grid.Columns[12].Width = 75;
            Grid.Columns[13].Width = 60;
            Grid.Columns[14].Visible = false;
            Grid.Columns[15].Width = 105;
            Grid.Columns[16].Visible = false;
            Grid.Columns[17].Width = 95;
            Grid.Columns[18].Width = 100;
            Grid.Columns[19].Visible = false;

            Grid.Columns[0].HeaderText = "入金状態";
            Grid.Columns[1].HeaderText = "顧客番号";
            Grid.Columns[2].HeaderText = "顧客名";
            Grid.Columns[3].HeaderText = "請求書番号";
            Grid.Columns[4].HeaderText = "入金日付";
            Grid.Columns[5].HeaderText = "請求額";
            Grid.Columns[6].HeaderText = "入金";
            Grid.Columns[7].HeaderText = "相殺";
            Grid.Columns[8].HeaderText = "値引";
            Grid.Columns[9].HeaderText = "値増";
            Grid.Columns[10].HeaderText = "振込手数料";
            Grid.Columns[11].HeaderText = "その他";
            Grid.Columns[12].HeaderText = "合計";
            Grid.Columns[13].HeaderText = "回収方法";
            Grid.Columns[14].HeaderText = "回収方法番号";
            Grid.Columns[15].HeaderText = "口座名";
            Grid.Columns[16].HeaderText = "口座名番号";
            Grid.Columns[17].HeaderText = "手形日付";
            Grid.Columns[18].HeaderText = "備考";
            Grid.Columns[19].HeaderText = "ソート";

            Grid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Grid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Grid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Grid.Columns[15].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Grid.Columns[17].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid.Columns[18].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The grid is display only; values are written by code, not by editing cells.
            Grid.ReadOnly = true;

            // 固定
            Grid.Columns[5].Frozen = true;

            // ソートを不可にする
            foreach (DataGridViewColumn c in Grid.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                // ヘッダーのタイトル位置の変更(センタリング)
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;


                // With RowCount at 1, this puts an empty string into each column's only cell, so
                // the first row never holds null.
                Grid[zi1, 0].Value = "";
                zi1 += 1;

            }

        }

        // ==================================================================
        // 一括表示_クリア処理
        //
        // ------------------------------------------------------------------
        // 機能：
        //   一括表の表示をクリアする
        // 戻値：
        //   なし
        // ==================================================================
        private void 一括表_クリア処理()
        {
            lab_msg_ikatu.Text = "";
            // DoEvents lets the cleared message label repaint before the rest of the work runs.
            Application.DoEvents();

            一括_リスト非表示();


            // Resetting to one row discards earlier results; the loop then blanks each cell and
            // removes the pink background used for 一括請求 rows.
            Grid.ColumnCount = 20;
            Grid.RowCount = 1;

            for (int i = 0; i < Grid.ColumnCount; i++)
            {
                Grid[i, 0].Value = "";
                Grid[i, 0].Style.BackColor = Color.Empty;
            }

        }

        // ==================================================================
        // 一括表_データ呼出処理
        //
        // ------------------------------------------------------------------
        // 機能：
        //   一括表に該当のデータを表示する
        // 戻値：
        //   なし
        // ==================================================================
        private void 一括表_データ呼出処理()
        {
            // The grid stays hidden while it is cleared, filled and filtered, and is shown again
            // only after row visibility is set.
            Grid.Visible = false;
            一括表_クリア処理();
            lab_msg_ikatu.Text = "只今、抽出中";
            Application.DoEvents();

            // Called before the connection to trn_ikatu_nyukin is opened; the same temporary table
            // is removed by clfun.trnテーブル削除 at the end.
            一括表_データ_trnファイル作成();


            // Each combo item's value starts at character 20, so every item must be longer than 20
            // characters or Substring throws.
            string zstr_ymd1 = Convert.ToString(cb_ichi_yyyy.SelectedItem).Substring(20);
            string zstr_ymd2 = Convert.ToString(cb_ichi_mm.SelectedItem).Substring(20);
            string zstr_ymd3 = Convert.ToString(cb_ichi_dd.SelectedItem).Substring(20);
            string str_date = "";
            // Day "99" selects the whole month: for year yyyy and month mm the filter becomes
            // 請求締年月日 from yyyymm00 through yyyymm99; any other day matches that exact date.
            if (zstr_ymd3 == "99")
            {
                str_date = " and (請求締年月日>=" + zstr_ymd1 + zstr_ymd2 + "00" + " and 請求締年月日<=" + zstr_ymd1 + zstr_ymd2 + "99" + ")";
            }
            else
            {
                str_date = " and 請求締年月日=" + zstr_ymd1 + zstr_ymd2 + zstr_ymd3;
            }

            // SQL実行
            string str, str1, str2, str3, str4;

            // 基本支払方法 maps to a collection method number as 0 to 1, 1 to 0 and anything else to 2.
            // The 請求先顧客番号 column receives the text '一括請求' or '個別請求', which the grid fill later
            // compares against.
            str1 = "INSERT INTO ikatu_nyukin (顧客番号,顧客名,請求書番号,請求金額,回収方法番号,口座番号,顧客番号ソート,請求先顧客番号) "
                        + "select 顧客番号,顧客名,請求書番号,請求金額,"
                        + "iif(基本支払方法=0,1,iif(基本支払方法=1,0,2)) as 伝票支払方法,振込口座,ソート番号,"
                        + "iif(請求表示番号=顧客番号,'一括請求','個別請求') as 一括請求区分 "
                        + "from seikyu_no,kokyaku ";
            str2 = " where 取引先番号=顧客番号" + str_date;
            // Grouping on every selected column collapses duplicate rows produced by joining
            // seikyu_no to kokyaku.
            str3 = " group by 顧客番号,顧客名,請求書番号,ソート番号,請求金額,基本支払方法,振込口座,"
                        + "iif(請求表示番号=顧客番号,'一括請求','個別請求')";
            str4 = " order by ソート番号 asc,請求書番号 desc";
            str = str1 + str2 + str3 + str4;

            ADODB.Connection myConn = new ADODB.Connection();
            ADODB.Recordset myRs = new ADODB.Recordset();

            myConn.Open(clfun.f_dbpro("trn_ikatu_nyukin"), "", "", 0);

            myRs.CursorLocation = CursorLocationEnum.adUseClient;
            // Each statement is executed through Recordset.Open on the same recordset, in this
            // order, since later UPDATEs depend on values written by earlier ones.
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            // For invoices with a matching urimei slip, the slip number, date and 取引方法 are copied,
            // replacing the method number derived from the customer's basic payment method.
            str = "update ikatu_nyukin INNER JOIN urimei ON ikatu_nyukin.請求書番号=urimei.システム見積番号 "
                        + "set ikatu_nyukin.入金伝票番号 = urimei.売買番号,ikatu_nyukin.入金日付 = urimei.取引日付,ikatu_nyukin.回収方法番号=urimei.取引方法";
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            str = "update ikatu_nyukin INNER JOIN urimei ON ikatu_nyukin.請求書番号=urimei.システム見積番号 "
                        + "set ikatu_nyukin.入金伝票番号 = urimei.売買番号,ikatu_nyukin.入金日付 = urimei.取引日付";
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            // Invoices that have a urimei_sum row get their amounts, payment date, note date and
            // remarks from it; this overwrites the 入金日付 set from urimei above.
            str = "update ikatu_nyukin INNER JOIN urimei_sum ON ikatu_nyukin.請求書番号=urimei_sum.締請求書番号 "
                + "set ikatu_nyukin.入金= urimei_sum.入金額,ikatu_nyukin.相殺= urimei_sum.相殺額"
                + ",ikatu_nyukin.値引= urimei_sum.値引額,ikatu_nyukin.値増= urimei_sum.値増額"
                + ",ikatu_nyukin.振込手数料= urimei_sum.振込手数料,ikatu_nyukin.その他= urimei_sum.その他"
                + ",ikatu_nyukin.合計= urimei_sum.合計"
                + ",ikatu_nyukin.入金日付= urimei_sum.入金日付,ikatu_nyukin.手形日付= urimei_sum.手形日付"
                + ",ikatu_nyukin.備考= urimei_sum.備考";
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            // Only transfer rows, method 0, take their account number from urimei.その他２ via the
            // Access val function.
            str = "update ikatu_nyukin INNER JOIN urimei ON ikatu_nyukin.請求書番号=urimei.システム見積番号 "
                + "set ikatu_nyukin.口座番号 = val(urimei.その他２) where ikatu_nyukin.回収方法番号=0";
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            // The four UPDATEs give names to method numbers 0 to 3; any other number keeps an
            // empty 回収方法名.
            str = "UPDATE ikatu_nyukin set 回収方法名='振込' where 回収方法番号=0";
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            str = "UPDATE ikatu_nyukin set 回収方法名='現金' where 回収方法番号=1";
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            str = "UPDATE ikatu_nyukin set 回収方法名='手形' where 回収方法番号=2";
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            str = "UPDATE ikatu_nyukin set 回収方法名='その他' where 回収方法番号=3";
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            // Every non-transfer row is set to account 0, so only transfer rows carry a real
            // account number into the kouza join.
            str = "update ikatu_nyukin set ikatu_nyukin.口座番号 = 0 where 回収方法番号<>0";
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            str = "update ikatu_nyukin INNER JOIN kouza ON ikatu_nyukin.口座番号=kouza.システム番号 "
                        + "set ikatu_nyukin.口座名 = kouza.口座名称";
            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            // Rows are read back in customer sort order with the newest invoice number first,
            // which the last-invoice filter depends on.
            str1 = "select * from ikatu_nyukin ";
            str2 = " order by 顧客番号ソート asc,請求書番号 desc";
            str = str1 + str2;

            myRs.Open(str, myConn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            // One extra row is kept at the end; its empty customer cell is where 一括表_データ条件表示処理
            // stops scanning.
            Grid.RowCount = myRs.RecordCount + 1;

            int i = 0;
            while (!myRs.EOF)
            {
                Grid[1, i].Value = Convert.ToString(myRs.Fields["顧客番号"].Value);
                Grid[2, i].Value = Convert.ToString(myRs.Fields["顧客名"].Value);
                Grid[3, i].Value = Convert.ToString(myRs.Fields["請求書番号"].Value);
                Grid[4, i].Value = clfun.datestoh(Convert.ToString(myRs.Fields["入金日付"].Value), 99);
                Grid[5, i].Value = clfun.数字ゼロto空白(clfun.数字表示(Convert.ToString(myRs.Fields["請求金額"].Value)));
                Grid[6, i].Value = clfun.数字ゼロto空白(clfun.数字表示(Convert.ToString(myRs.Fields["入金"].Value)));
                Grid[7, i].Value = clfun.数字ゼロto空白(clfun.数字表示(Convert.ToString(myRs.Fields["相殺"].Value)));
                Grid[8, i].Value = clfun.数字ゼロto空白(clfun.数字表示(Convert.ToString(myRs.Fields["値引"].Value)));
                Grid[9, i].Value = clfun.数字ゼロto空白(clfun.数字表示(Convert.ToString(myRs.Fields["値増"].Value)));
                Grid[10, i].Value = clfun.数字ゼロto空白(clfun.数字表示(Convert.ToString(myRs.Fields["振込手数料"].Value)));
                Grid[11, i].Value = clfun.数字ゼロto空白(clfun.数字表示(Convert.ToString(myRs.Fields["その他"].Value)));
                Grid[12, i].Value = clfun.数字ゼロto空白(clfun.数字表示(Convert.ToString(myRs.Fields["合計"].Value)));
                Grid[13, i].Value = Convert.ToString(myRs.Fields["回収方法名"].Value);
                Grid[14, i].Value = Convert.ToString(myRs.Fields["回収方法番号"].Value);
                Grid[15, i].Value = Convert.ToString(myRs.Fields["口座名"].Value);
                Grid[16, i].Value = Convert.ToString(myRs.Fields["口座番号"].Value);
                Grid[17, i].Value = clfun.datestoh(Convert.ToString(myRs.Fields["手形日付"].Value), 99);
                Grid[18, i].Value = Convert.ToString(myRs.Fields["備考"].Value);


                //一括請求は背景色の変更
                if (Convert.ToString(myRs.Fields["請求先顧客番号"].Value) == "一括請求")
                {
                    for (int j = 0; j <= Grid.ColumnCount - 1; j++)
                    {
                        Grid[j, i].Style.BackColor = Color.FromArgb(255, 200, 200);
                    }
                }

                // A row with a payment date is marked 登録済 in column 0, and that mark is what the
                // registered-row filter checks.
                if (Convert.ToString(Grid[4, i].Value) != "" && (Convert.ToString(Grid[4, i].Value) != null))
                {
                    Grid[0, i].Value = "登録済";
                }


                i += 1;
                myRs.MoveNext();
            }

            // RecordCount is available here because the final query uses a client-side static
            // cursor.
            if (myRs.RecordCount == 0)
            {
                lab_msg_ikatu.Text = "該当データはありません。";
            }
            else
            {
                lab_msg_ikatu.Text = Convert.ToString(myRs.RecordCount) + " 件抽出終了";
            }
            Application.DoEvents();

            myConn.Close();

            //'==============連絡ラベルの表示
            一括表_データ条件表示処理();

            // The grid is shown only after the filter has set row visibility, and the temporary
            // table is then removed.
            Grid.Visible = true;

            // 一時テーブルの削除
            clfun.trnテーブル削除("trn_ikatu_nyukin");
        }

        /// <summary>
        /// Hides grid rows according to two options and reports visible and scanned counts. With
        /// rb_ikatu_chu_last on, a row whose customer number equals the previous row's is hidden,
        /// so each customer shows only its first row, the highest invoice number. With
        /// cb_ikatu_chu_sumi off, rows marked 登録済 are hidden as well.
        /// </summary>
        private void 一括表_データ条件表示処理()
        {
            //'==============行の表示非表示
            int tmp = 0;
            if (rb_ikatu_chu_last.Checked)
            {
                tmp = 1;
            }

            int ft = 0;
            if (cb_ikatu_chu_sumi.Checked)
            {
                ft = 1;
            }

            string tmpKCode = "";
            string buf = "";
            string NKF = "";

            int f = 0;
            int f1 = 0;
            int fAll = 0;
            int i = 0;

            for (i = 0; i <= (Grid.RowCount - 1); i++)
            {
                f = 0;
                buf = Convert.ToString(Grid[1, i].Value);
                NKF = Convert.ToString(Grid[0, i].Value);
                // Scanning stops at the first row without a customer number, normally the trailing
                // blank row, so rows after it keep their current visibility.
                if (buf == "" || buf == null)
                {
                    break;
                }

                if (tmp == 1)
                {
                    if (tmpKCode == buf)
                    {
                        f = 1;
                    }
                }

                if (ft == 0)
                {
                    if (NKF == "登録済")
                    {
                        f = 1;
                    }
                }

                if (f == 0)
                {
                    // 表示
                    Grid.Rows[i].Visible = true;
                    f1 += 1;
                }
                else
                {
                    // 非表示
                    Grid.Rows[i].Visible = false;
                }

                // The previous customer is updated even for hidden rows; if a customer's first row
                // is hidden as 登録済, its later rows still count as repeats and the customer
                // disappears entirely.
                tmpKCode = buf;

                fAll += 1;

            }
            // Example: three rows for one customer with the last-only option on and none
            // registered gives 表示件数 1 and 全件数 3.
            lab_msg_ikatu.Text = "表示件数：" + clfun.数字表示(f1) + "\u3000(全件数：" + clfun.数字表示(fAll) + ")";
        }
    }
}
