/*
 * Enters, recalls, prints and deletes one stock slip of up to 50 product lines. Typing a product
 * code in the grid looks up its name and tax-excluded cost into hidden column 4. F9 picks a slip
 * through kencom, and 伝票表示処理 reloads it from zaimei. F12 and F11 run 登録処理, which appends a header
 * row and then the line rows through 受信行追加 and hands the file to the receive program. 在庫伝票番号 and
 * 作成日時 carry the recalled slip's identity from display to save, and 全クリア処理 resets both.
 * clfun.MasterTable is a shared lookup buffer: it is filled by マスター取得 or kenmst, read, and then
 * cleared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    /// <summary>
    /// Stock slip entry (screen 301): 入庫/出庫/販促/廃棄/棚卸 slips. A slip is saved as a receive file
    /// (kinds 6-10) that part 2's 処理_在庫処理 puts into zaimei: a header row with 行番号 0, which
    /// kencom searches, then one row per line, laid out as ent_ikatu_zaiko writes them.
    /// </summary>
    public partial class ent_zaiko : Form
    {
        // 呼び出した伝票の在庫伝票番号（0は新規）とデーター作成日時
        private long 在庫伝票番号 = 0;
        /// <summary>
        /// Empty means 登録処理 stamps the current time as creation time; a recalled slip keeps its
        /// stored value, so a re-save does not change it.
        /// </summary>
        private string 作成日時 = "";
        // 一伝票の行数（ent_ikatu_zaikoと同じ５０行）
        private const int 最大行数 = 50;

        public ent_zaiko()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The items must be added before 全クリア処理, because setting SelectedIndex to 0 on an empty
        /// combo box throws an exception.
        /// </summary>
        private void ent_zaiko_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // 区分名は20文字目から2桁のデーター区分（kencom・SlipEntryFormと同じ並び）
            cb_data_kubun.Items.Add("入庫".PadRight(20) + "09");
            cb_data_kubun.Items.Add("出庫".PadRight(20) + "10");
            cb_data_kubun.Items.Add("販促".PadRight(20) + "07");
            cb_data_kubun.Items.Add("廃棄".PadRight(20) + "08");
            cb_data_kubun.Items.Add("棚卸".PadRight(20) + "06");
            全クリア処理();
        }

        // 共通キー動作
        private void 共通キー操作(object sender, KeyEventArgs e)
        {
            // Keys reuse the click handler by passing the matching button label as sender, so its
            // Name switch picks the action; F1 is the only key handled directly.
            switch (e.KeyCode)
            {
                case Keys.Escape: lab_bt_dentou_Click(lab_bt_end, e); break;
                case Keys.F8: lab_bt_dentou_Click(lab_bt_gamencls, e); break;
                case Keys.F9: lab_bt_dentou_Click(lab_bt_denken, e); break;
                case Keys.F10: lab_bt_dentou_Click(lab_bt_denprint, e); break;
                case Keys.F11: lab_bt_dentou_Click(lab_bt_densaku, e); break;
                case Keys.F12: lab_bt_dentou_Click(lab_bt_dentou, e); break;
                case Keys.F1: マスター検索処理(); break;
            }
        }

        /// <summary>
        /// Swaps the button image on hover and shows that control's help line.
        /// </summary>
        private void lab_bt_dentou_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
            説明メッセージ表示_MouseEnter(sender, e);
        }

        private void lab_bt_dentou_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
            説明メッセージ削除_MouseLeave(sender, e);
        }

        private void 説明メッセージ表示_MouseEnter(object sender, EventArgs e)
        {
            // The help text depends on both the current screen number and the hovered control's
            // name.
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((Control)sender).Name);
        }

        private void 説明メッセージ削除_MouseLeave(object sender, EventArgs e)
        {
            lab_komento.Text = "";
        }

        /// <summary>
        /// Dispatches on the label's Name; a name not listed here does nothing.
        /// </summary>
        private void lab_bt_dentou_Click(object sender, EventArgs e)
        {
            switch (((Label)sender).Name)
            {
                case "lab_bt_dentou":
                    登録処理("tou");
                    break;
                case "lab_bt_densaku":
                    登録処理("del");
                    break;
                case "lab_bt_denken":
                    // kencomは301では選んだ在庫伝票番号を存在フラグに入れ、KenFlagを1にして閉じる
                    clfun.KenFlag = 0;
                    kencom frm36 = new kencom();
                    frm36.ShowDialog();
                    if (clfun.KenFlag != 0)
                    {
                        // clfun.Val of 存在フラグ becomes the slip number; a 0 result makes 伝票表示処理
                        // return without touching the screen.
                        伝票表示処理(Convert.ToInt64(clfun.Val(clfun.g_den_top.存在フラグ)));
                    }
                    // Reset after use so a stale flag cannot trigger a reload the next time kencom
                    // closes.
                    clfun.KenFlag = 0;
                    break;
                case "lab_bt_denprint":
                    伝票印刷処理();
                    break;
                case "lab_bt_gamencls":
                    // Any answer other than No clears the screen.
                    if (MessageBox.Show("画面をクリアします", "画面クリア", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                    {
                        全クリア処理();
                    }
                    break;
                case "lab_bt_end":
                    // Screen number 300 is set before the stock menu opens; that menu becomes a
                    // child of the same MDI parent, and this form closes.
                    trntext.Focus();
                    clfun.g_kihon.gamenno = 300;
                    StockForm z_form = new StockForm();
                    z_form.MdiParent = this.MdiParent;
                    this.Close();
                    z_form.Show();
                    break;
            }
        }

        /// <summary>
        /// Sets 在庫伝票番号 back to 0, so the next save draws a fresh number instead of overwriting the
        /// last slip. The grid is rebuilt with 50 blank rows.
        /// </summary>
        private void 全クリア処理()
        {
            在庫伝票番号 = 0;
            作成日時 = "";
            lab_denno.Text = "";
            lab_msg.Text = "";
            cb_data_kubun.SelectedIndex = 0;
            ymd.Text = clfun.日付取得("today", 0);
            syaincd.Text = "";
            lab_syain.Text = "";

            // 0商品番号 1商品名 2数量 3備考 4金額（仕入単価税抜・非表示）
            hyou.Rows.Clear();
            hyou.ColumnCount = 5;
            hyou.RowCount = 最大行数;
            hyou.RowHeadersVisible = false;
            hyou.AllowUserToResizeRows = false;
            hyou.Columns[0].HeaderText = "商品番号";
            hyou.Columns[1].HeaderText = "商品名";
            hyou.Columns[2].HeaderText = "数量";
            hyou.Columns[3].HeaderText = "備考";
            hyou.Columns[0].Width = 160;
            hyou.Columns[1].Width = 400;
            hyou.Columns[2].Width = 100;
            hyou.Columns[3].Width = 230;
            hyou.Columns[4].Visible = false;
            hyou.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ((DataGridViewTextBoxColumn)hyou.Columns[0]).MaxInputLength = 40;
            ((DataGridViewTextBoxColumn)hyou.Columns[1]).MaxInputLength = 100;
            ((DataGridViewTextBoxColumn)hyou.Columns[3]).MaxInputLength = 20;
            // Sorting is disabled so grid order stays the order in which lines are numbered and
            // saved.
            foreach (DataGridViewColumn wk_column in hyou.Columns)
            {
                wk_column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void ymd_Leave(object sender, EventArgs e)
        {
            // Normalises the typed date according to the era/Western display flag.
            ymd.Text = clfun.dateent(ymd.Text, clfun.g_kihon.和西暦表示フラグ, 1);
        }

        private void syaincd_Leave(object sender, EventArgs e)
        {
            // The name is cleared first, so an unknown or blank code leaves it empty.
            lab_syain.Text = "";
            if (syaincd.Text.Trim() == "") { return; }
            clfun.マスター取得("syain", syaincd.Text.Trim(), "");
            if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
            {
                // The typed code is replaced by the code the master returned, not kept as typed.
                syaincd.Text = clfun.MasterTable[1];
                lab_syain.Text = clfun.MasterTable[2];
            }
            // Clearing MasterTable keeps later checks of MasterTable[1] from seeing this lookup's
            // result.
            clfun.マスター変数クリア処理();
        }

        private void hyou_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only product-code edits trigger a lookup; quantity and remarks edits do not.
            if (e.ColumnIndex == 0) { 商品表示(e.RowIndex); }
        }

        // 商品番号から商品名と金額（仕入単価税抜、税込があればent_ikatu_zaikoと同じく税込÷(1+税率)）を取得
        // 未登録の商品番号は消す（SlipEntryFormと同じ）
        private void 商品表示(int row)
        {
            string cd = Convert.ToString(hyou[0, row].Value).Trim();
            // Cost starts at "0", so a blank or unknown code leaves a zero amount.
            hyou[4, row].Value = "0";
            if (cd == "") { hyou[1, row].Value = ""; return; }
            clfun.マスター取得("syouhin_tan", cd, "税率値");
            // The code cell is overwritten with the master's code, which is how an unknown code is
            // erased.
            hyou[0, row].Value = clfun.MasterTable[1];
            hyou[1, row].Value = clfun.MasterTable[2];
            if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
            {
                hyou[4, row].Value = clfun.Val(clfun.MasterTable[6]);
                decimal ritu = Convert.ToDecimal(clfun.Val(clfun.MasterTable[15]));
                // Divisor: 1 when MasterTable[9] is "1"; otherwise rate + 1 when the rate is
                // positive, else 0. Example: rate 0.08 gives 1.08.
                ritu = clfun.MasterTable[9] == "1" ? 1 : (ritu > 0 ? ritu + 1 : 0);
                decimal zeikomi = Convert.ToDecimal(clfun.Val(clfun.MasterTable[7]));
                // The tax-inclusive price replaces MasterTable[6] only when it is non-zero and the
                // divisor is positive. Example: 100 / 1.08 = 92.5925…, which Math.Round stores as
                // "92.59".
                if (zeikomi != 0 && ritu > 0) { hyou[4, row].Value = Convert.ToString(Math.Round(zeikomi / ritu, 2)); }
            }
            clfun.マスター変数クリア処理();
        }

        // [F1] 社員番号・商品番号のマスター検索
        private void マスター検索処理()
        {
            // F1 acts only when the employee code box or a product-code cell has focus.
            if (syaincd.Focused)
            {
                clfun.KenMasterFlag = "syain";
                kenmst f_syain = new kenmst();
                f_syain.ShowDialog();
                if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
                {
                    syaincd.Text = clfun.MasterTable[1];
                    // Re-runs the employee lookup so the name label is filled the same way as on
                    // leaving the field.
                    syaincd_Leave(syaincd, EventArgs.Empty);
                }
                clfun.マスター変数クリア処理();
            }
            if (hyou.ContainsFocus && hyou.CurrentCell != null && hyou.CurrentCell.ColumnIndex == 0)
            {
                // EndEdit commits any half-typed code, and the row is captured before the search
                // dialog opens.
                hyou.EndEdit();
                int row = hyou.CurrentCell.RowIndex;
                clfun.KenMasterFlag = "siiresyouhin";
                kenmst f_syouhin = new kenmst();
                f_syouhin.ShowDialog();
                if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
                {
                    hyou[0, row].Value = clfun.MasterTable[1];
                    商品表示(row);
                }
                clfun.マスター変数クリア処理();
            }
        }

        /// <summary>
        /// Writes the slip as a receive file and starts part 2. Columns as in
        /// ent_ikatu_zaiko.保存処理_02trnファイル作成: 受信1 データー区分, 2 伝票区分 (0 = write; 2 = delete
        /// only, since 処理_在庫処理 deletes the slip number first and inserts only when 伝票区分 is "0"),
        /// 3 作成日時, 4 更新日時, 5 在庫伝票番号, 6 行番号 (0 = header), 7 処理日付, 8 社員番号, 9 社員名,
        /// 10 商品番号, 11 商品名, 12 数量, 13 金額, 14 合計, 15 備考.
        /// </summary>
        private void 登録処理(string get_kubun)
        {
            // Moving focus away from the input fields lets their leave and edit-end handlers run,
            // and DoEvents processes them before the values are read.
            trntext.Focus();
            Application.DoEvents();

            // Deleting needs a recalled slip and a confirmation; it skips the input checks below.
            if (get_kubun == "del")
            {
                if (在庫伝票番号 == 0)
                {
                    MessageBox.Show("削除する伝票が表示されていません。", "伝票未表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show("この伝票を削除します。\r\r【はい】：削除\r【いいえ】：削除しない", "伝票削除", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
            }

            string wk_ymd = clfun.datehtos(ymd.Text);
            int cnt = 0;
            // Counts rows with a product code; blank rows anywhere in the grid are ignored.
            for (int i = 0; i < hyou.RowCount; i++)
            {
                if (Convert.ToString(hyou[0, i].Value).Trim() != "") { cnt++; }
            }
            if (get_kubun == "tou")
            {
                // Errors collect into one message, separated by \r. A missing date and a missing
                // employee give two lines.
                string msg = "";
                string boti = "";
                if (wk_ymd == "0")
                {
                    msg = "処理日付が未入力です";
                    boti = "\r";
                }
                if (syaincd.Text.Trim() == "")
                {
                    msg = msg + boti + "社員番号が未入力です";
                    boti = "\r";
                }
                if (cnt == 0)
                {
                    msg = msg + boti + "商品が登録されていません";
                }
                if (msg != "")
                {
                    MessageBox.Show(msg, "未入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // A new number is drawn only for an unsaved slip. If file creation then fails, the
            // number stays in the field and is reused on the next attempt.
            if (在庫伝票番号 == 0)
            {
                在庫伝票番号 = Convert.ToInt64(ReceiveFileHelper.番号取得("在庫番号", 1));
            }
            string up_date = DateTime.Now.ToString("yyyyMMddHHmmss");
            if (作成日時 == "") { 作成日時 = up_date; }
            // The code after index 20 goes through Int16, so "09" is written as "9".
            string kubun = Convert.ToString(Convert.ToInt16(Convert.ToString(cb_data_kubun.SelectedItem).Substring(20, 2)));
            string denkubun = "0";
            // A delete writes only the header, with 伝票区分 2.
            if (get_kubun == "del") { denkubun = "2"; }

            // An empty file name aborts before anything is written; the screen keeps its contents.
            string filename = ReceiveFileHelper.受信ファイル作成();
            if (filename == "") { return; }
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            cn.Open(clfun.f_dbpro(filename), "", "", 0);
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open("select * from jyushin", cn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 1);

            // These nine values fill 受信1 to 受信9. Index 5, 行番号, is 0 for the header and is
            // overwritten for each line.
            string[] top = { kubun, denkubun, 作成日時, up_date, Convert.ToString(在庫伝票番号), "0", wk_ymd, syaincd.Text.Trim(), lab_syain.Text };
            //ヘッダー
            受信行追加(rs, top, "", "", "0", "0", "0", "");
            //明細
            if (get_kubun == "tou")
            {
                // Lines are renumbered consecutively from 1, so gaps in the grid do not produce
                // gaps in 行番号.
                int gyou = 0;
                for (int i = 0; i < hyou.RowCount; i++)
                {
                    if (Convert.ToString(hyou[0, i].Value).Trim() == "") { continue; }
                    gyou++;
                    top[5] = Convert.ToString(gyou);
                    // 合計 is 金額 × 数量. Example: 92.59 × 3 = 277.77.
                    decimal suryou = Convert.ToDecimal(clfun.Val(hyou[2, i].Value));
                    decimal kingaku = Convert.ToDecimal(clfun.Val(hyou[4, i].Value));
                    受信行追加(rs, top, Convert.ToString(hyou[0, i].Value).Trim(), Convert.ToString(hyou[1, i].Value),
                        Convert.ToString(suryou), Convert.ToString(kingaku), Convert.ToString(kingaku * suryou), Convert.ToString(hyou[3, i].Value));
                }
            }
            // The recordset and connection are closed before the file is marked complete and the
            // receive program starts.
            rs.Close();
            cn.Close();
            ReceiveFileHelper.受信ファイル完了処理(filename);
            ReceiveFileHelper.受信プログラム起動();

            // The number is captured before 全クリア処理 resets it to 0, so the message can still show
            // it.
            string denno = Convert.ToString(在庫伝票番号);
            全クリア処理();
            if (get_kubun == "tou")
            {
                lab_msg.Text = "【前回登録伝票番号:  " + denno + " 】";
            }
            else
            {
                lab_msg.Text = "【伝票番号:  " + denno + " を削除しました】";
            }
            ymd.Focus();
        }

        /// <summary>
        /// Each row gets 受信0 = "1". top fills 受信1 onward and mei fills 受信10 onward, so a nine-value
        /// top leaves no gap. The header passes six blank or zero detail values.
        /// </summary>
        private void 受信行追加(ADODB.Recordset rs, string[] top, params string[] mei)
        {
            rs.AddNew("受信0", "1");
            for (int i = 0; i < top.Length; i++) { rs.Fields["受信" + Convert.ToString(i + 1)].Value = top[i]; }
            for (int i = 0; i < mei.Length; i++) { rs.Fields["受信" + Convert.ToString(i + 10)].Value = mei[i]; }
            rs.Update("受信0", "1");
        }

        // 在庫伝票番号の行（行番号0がヘッダー）を画面に表示
        private void 伝票表示処理(long get_denno)
        {
            // Slip number 0 means nothing was chosen, and the current screen is left as it is.
            if (get_denno == 0) { return; }
            // The screen is cleared first so lines from a previous slip do not remain below the
            // loaded ones.
            全クリア処理();
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);
            ADODB.Command cmd = new ADODB.Command();
            cmd.ActiveConnection = cn;
            // Ordering by 行番号 brings the header row (0) first, then the lines in saved order.
            cmd.CommandText = "select * from zaimei where 在庫伝票番号=? order by 行番号 asc";
            cmd.CommandType = ADODB.CommandTypeEnum.adCmdText;
            cmd.Parameters.Append(cmd.CreateParameter("", ADODB.DataTypeEnum.adInteger, ADODB.ParameterDirectionEnum.adParamInput, 0, get_denno));
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(cmd, Type.Missing, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, -1);
            int row = 0;
            while (!rs.EOF)
            {
                if (Convert.ToString(rs.Fields["行番号"].Value) == "0")
                {
                    // Restoring the number and creation time makes a later F12 rewrite this same
                    // slip rather than create a new one.
                    在庫伝票番号 = get_denno;
                    lab_denno.Text = Convert.ToString(get_denno);
                    作成日時 = Convert.ToString(rs.Fields["データー作成日時"].Value);
                    // The match is numeric, so a stored 9 selects the "09" item; with no match the
                    // kind stays at index 0 from the clear.
                    for (int i = 0; i < cb_data_kubun.Items.Count; i++)
                    {
                        if (Convert.ToInt16(Convert.ToString(cb_data_kubun.Items[i]).Substring(20, 2)) == Convert.ToInt16(clfun.Val(rs.Fields["データー区分"].Value)))
                        {
                            cb_data_kubun.SelectedIndex = i;
                        }
                    }
                    ymd.Text = clfun.datestoh(Convert.ToString(rs.Fields["処理日付"].Value), 99);
                    syaincd.Text = Convert.ToString(rs.Fields["社員番号"].Value);
                    lab_syain.Text = Convert.ToString(rs.Fields["社員名"].Value);
                }
                else if (row < 最大行数)
                {
                    hyou[0, row].Value = Convert.ToString(rs.Fields["商品番号"].Value);
                    hyou[1, row].Value = Convert.ToString(rs.Fields["商品名"].Value);
                    hyou[2, row].Value = clfun.Val(rs.Fields["数量"].Value);
                    hyou[3, row].Value = Convert.ToString(rs.Fields["備考"].Value);
                    // The stored amount is restored into hidden column 4, so a re-save keeps it
                    // without a new master lookup.
                    hyou[4, row].Value = clfun.Val(rs.Fields["金額"].Value);
                    row++;
                }
                rs.MoveNext();
            }
            rs.Close();
            cn.Close();
        }

        // 画面の伝票を既定のプリンターに印刷
        private void 伝票印刷処理()
        {
            trntext.Focus();
            Application.DoEvents();
            // Printing needs at least one line with a product code.
            int cnt = 0;
            for (int i = 0; i < hyou.RowCount; i++)
            {
                if (Convert.ToString(hyou[0, i].Value).Trim() != "") { cnt++; }
            }
            if (cnt == 0)
            {
                MessageBox.Show("印刷する伝票がありません。", "伝票印刷", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // StandardPrintController prints without showing the progress dialog.
            pd.PrintController = new System.Drawing.Printing.StandardPrintController();
            pd.Print();
        }

        // 伝票一枚（位置はポイント単位）
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Coordinates below are in points (1/72 inch).
            g.PageUnit = GraphicsUnit.Point;
            Font f_title = new Font("MS UI Gothic", 16F, FontStyle.Bold);
            Font f_mei = new Font("MS UI Gothic", 9F);
            Brush b = Brushes.Black;
            // The kind name is the item text before index 20, trimmed of padding.
            g.DrawString("在庫伝票（" + Convert.ToString(cb_data_kubun.SelectedItem).Substring(0, 20).Trim() + "）", f_title, b, 40, 40);
            g.DrawString("伝票番号：" + lab_denno.Text + "　　処理日付：" + ymd.Text, f_mei, b, 40, 70);
            g.DrawString("社員：" + syaincd.Text + "  " + lab_syain.Text, f_mei, b, 40, 84);
            float y = 104;
            g.DrawString("商品番号", f_mei, b, 40, y);
            g.DrawString("商品名", f_mei, b, 130, y);
            g.DrawString("数量", f_mei, b, 330, y);
            g.DrawString("備考", f_mei, b, 380, y);
            g.DrawLine(Pens.Black, 40, y + 14, 560, y + 14);
            y += 18;
            for (int i = 0; i < hyou.RowCount; i++)
            {
                if (Convert.ToString(hyou[0, i].Value).Trim() == "") { continue; }
                // Code and name are drawn into fixed rectangles, 88 and 195 points wide, so long
                // text is cut off.
                g.DrawString(Convert.ToString(hyou[0, i].Value), f_mei, b, new RectangleF(40, y, 88, 14));
                g.DrawString(Convert.ToString(hyou[1, i].Value), f_mei, b, new RectangleF(130, y, 195, 14));
                g.DrawString(clfun.数字表示(hyou[2, i].Value), f_mei, b, 330, y);
                g.DrawString(Convert.ToString(hyou[3, i].Value), f_mei, b, 380, y);
                // Each line moves 13 points down the page.
                y += 13;
            }
            // Always a single page: lines that run past the bottom are not carried onto another
            // page.
            e.HasMorePages = false;
        }
    }
}
