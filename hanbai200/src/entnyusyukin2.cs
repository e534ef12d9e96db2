/*
 * Drives the bulk-entry grid on the collection-entry form. One text box and two drop-down lists
 * write into the grid's current cell. Column 0 holds each row's status: "登録済", "変更" or empty. Any
 * edit on a row that is not "登録済" sets it to "変更". When code changes the text box or a list
 * itself, it sets that control's Tag to "1" first, so the change handlers return at once. Key
 * presses commit the text box through 一括_リスト_leave, pick the next cell and then re-run
 * hyou_CellClick to show the editor there. The file also resizes the tab and grid with the form,
 * and fills a sample table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    partial class entnyusyukin
    {
        /// <summary>
        /// Sets the collection method on the current row. The name goes in column 13, the list
        /// index in column 14, and for bank transfer the account goes in columns 15 (name) and 16
        /// (code).
        /// </summary>
        private void 一括_リスト回収方法_SelectedIndexChanged(object sender, EventArgs e)
        {                   // 一括入力：回収方法
            // A Tag of "1" means the list is being set by code, so a user edit must not be
            // recorded.
            if (Convert.ToString(cb_ichi_kaisyu.Tag) == "1") { return; }  // ? 固定

            int bank_listkakutei_kaisyu = cb_ichi_kaisyu.SelectedIndex;
            int 行1 = Grid.CurrentCell.RowIndex;

            if (Convert.ToString(Grid[0, 行1].Value) != "登録済")
            {
                Grid[0, 行1].Value = "変更";
            }

            // The account is cleared first, so a method other than transfer never keeps the
            // account from an earlier transfer choice.
            Grid[15, 行1].Value = "";
            Grid[16, 行1].Value = "";

            // Indexes 1 to 3 map to 現金, 手形 and その他. Index 0, and any other index, falls to 振込, so
            // for example index 0 writes "振込" and "0".
            switch (bank_listkakutei_kaisyu)
            {
                case 1:     // 現金
                    Grid[13, 行1].Value = "現金";
                    Grid[14, 行1].Value = Convert.ToString(bank_listkakutei_kaisyu);
                    break;
                case 2:     // 手形
                    Grid[13, 行1].Value = "手形";
                    Grid[14, 行1].Value = Convert.ToString(bank_listkakutei_kaisyu);
                    break;
                case 3:     // その他
                    Grid[13, 行1].Value = "その他";
                    Grid[14, 行1].Value = Convert.ToString(bank_listkakutei_kaisyu);
                    break;
                default:     // 振込
                    Grid[13, 行1].Value = "振込";
                    Grid[14, 行1].Value = Convert.ToString(bank_listkakutei_kaisyu);

                    // Reads the row's customer master, keyed by the code in column 1. Entry 15 of
                    // the result is used as that customer's transfer account code.
                    clfun.マスター取得("kokyaku", Convert.ToString(Grid[1, 行1].Value), "振込口座");
                    // The account is filled only when the master has a non-empty code; otherwise
                    // columns 15 and 16 stay blank from the clearing above.
                    if (clfun.MasterTable[15] != "" && clfun.MasterTable[15] != null)
                    {
                        Grid[16, 行1].Value = clfun.MasterTable[15];
                        Grid[15, 行1].Value = 一括_リスト口座名呼出(clfun.MasterTable[15]);
                    }
                    break;
            }
            一括_リスト非表示();
        }

        /// <summary>
        /// Sets the transfer account on the current row from the chosen list item. The code is
        /// taken from the item's first five characters and its name is looked up from that code.
        /// </summary>
        private void 一括_リスト口座_SelectedIndexChanged(object sender, EventArgs e)
        {                   // 一括入力：振込口座
            if (Convert.ToString(cb_ichi_kouza.Tag) == "1") { return; }  // ? 固定

            string bank_listkakutei_kouza = Convert.ToString(cb_ichi_kouza.SelectedItem);

            int 行1 = Grid.CurrentCell.RowIndex;

            // Items shorter than 7 characters are ignored. A null selection becomes "" through
            // Convert.ToString and is ignored too.
            if (bank_listkakutei_kouza == "" || bank_listkakutei_kouza.Length < 7)
            {
                return;
            }

            // For example, an item starting "  12 " gives the code "12".
            string 振込口座 = bank_listkakutei_kouza.Substring(0, 5).Trim();
            string 振込口座名 = 一括_リスト口座名呼出(振込口座);

            Grid[15, 行1].Value = 振込口座名;
            Grid[16, 行1].Value = 振込口座;
            一括_リスト非表示();

            if (Convert.ToString(Grid[0, 行1].Value) != "登録済")
            {            // 状態ファイド該当行の変更
                Grid[0, 行1].Value = "変更";
            }
        }

        /// <summary>
        /// Mirrors every keystroke in the entry text box into the grid's current cell, and keeps
        /// the row status in step.
        /// </summary>
        private void txt_ichi_ent_TextChanged(object sender, EventArgs e)
        {                   // 一括入力リスト：テキストチェンジ
            if (Convert.ToString(txt_ichi_ent.Tag) == "1") { return; }  // ? 固定

            int 列X = Grid.CurrentCell.ColumnIndex;
            int 行1 = Grid.CurrentCell.RowIndex;

            string 文字 = "";
            long 変数0 = 0;
            switch (列X)
            {                   // 一括入力リスト：テキストチェンジ：列
                // The memo column is copied verbatim.
                case 18:        // 摘要：
                    文字 = Convert.ToString(txt_ichi_ent.Text);
                    Grid[列X, 行1].Value = 文字;
                    if (Convert.ToString(Grid[0, 行1].Value) != "登録済")
                    {   // 状態ファイド該当行の変更
                        Grid[0, 行1].Value = "変更";
                    }
                    break;
                case 4:         // 日付
                case 17:        // 回収予定日
                    // The date of a "登録済" row is locked: the text box is reset to the stored date
                    // and nothing is written.
                    if (列X == 4 && Convert.ToString(Grid[0, 行1].Value) == "登録済")
                    {
                        txt_ichi_ent.Text = clfun.dateget(Convert.ToString(Grid[列X, 行1].Value), 99);
                        return;
                    }
                    文字 = Convert.ToString(txt_ichi_ent.Text);
                    // The typed text is converted to the grid's date form. It is then read back as
                    // an eight-digit number to check it.
                    Grid[列X, 行1].Value = clfun.dateent(文字, 99, 0);

                    変数0 = Convert.ToInt64(clfun.Val(clfun.dateget(Convert.ToString(Grid[列X, 行1].Value), 99)));
 
                    // Only values strictly between 19000101 and 21000101 are kept; for example,
                    // 20101011 passes. These branches return, so the default date at the end is
                    // never applied to date columns.
                    if (変数0 < 21000101 && 変数0 > 19000101)
                    {
                        if (列X == 4 && Convert.ToString(Grid[0, 行1].Value) != "登録済")
                        {
                            Grid[0, 行1].Value = "変更";
                        }
                        return;
                    }

                    // An invalid date empties the cell. For column 4 it also resets the status of
                    // a row that is not registered.
                    if (列X == 4 && Convert.ToString(Grid[0, 行1].Value) != "登録済")
                    {   // 状態ファイド該当行の変更
                        Grid[0, 行1].Value = "";
                    }
                    Grid[列X, 行1].Value = "";

                    return;
                // Numeric columns. Column 4 never reaches this branch, because case 4 catches it
                // first.
                default:
                    if (列X == 4 && Convert.ToString(Grid[0, 行1].Value) == "登録済")
                    {
                        txt_ichi_ent.Text = clfun.dateget(Convert.ToString(Grid[列X, 行1].Value), 99);
                    }
                    else
                    {
                        文字 = clfun.数字表示(txt_ichi_ent.Text);                                   // 数字にする
                        // A zero is shown as a blank cell.
                        if (文字 == "0") { 文字 = ""; }

                        Grid[列X, 行1].Value = 文字;
                        // Row totals are recalculated on every keystroke so they stay current
                        // while typing.
                        一括表_合計計算処理(行1);

                        if (Convert.ToString(Grid[0, 行1].Value) != "登録済")
                        {   // 状態ファイド該当行の変更
                            Grid[0, 行1].Value = "変更";
                        }

                        // If the value was cleared and the row has no date, the row goes back to
                        // the untouched state (empty status) and the default date below is
                        // skipped.
                        if (文字 == "" && Convert.ToString(Grid[0, 行1].Value) == "変更")
                        {   // 状態ファイド該当行の消去
                            if (Convert.ToString(Grid[4, 行1].Value) == "" ||
                                Convert.ToString(Grid[4, 行1].Value) == null)
                            {
                                Grid[0, 行1].Value = "";
                                return;
                            }
                        }
                    }
                    break;
            }
            // Any edit that gets here gives a dateless row the date from DateText.
            if (Convert.ToString(Grid[4, 行1].Value) == "" || Convert.ToString(Grid[4, 行1].Value) == null)
            {
                Grid[4, 行1].Value = Convert.ToString(DateText.Text);
            }
        }

        /// <summary>
        /// Commits the text box into the cell at column get_hyoux, row get_hyouy, then empties the
        /// box. Blank or "0" input leaves a date or numeric cell as TextChanged already left it.
        /// </summary>
        private void 一括_リスト_leave(int get_hyoux, int get_hyouy)
        {
            string 文字 = Convert.ToString(txt_ichi_ent.Text);
            switch (get_hyoux)
            {                   // 一括入力リスト：揮発
                case 4:         // 日付
                case 17:        // 回収予定日
                    if ((文字 != "0") && (文字 != "") && (文字 != null))
                    {
                        Grid[get_hyoux, get_hyouy].Value = clfun.dateent(文字, 99, 0);
                    }
                    break;
                case 18:        // 摘要：
                    Grid[get_hyoux, get_hyouy].Value = 文字;
                    break;
                default:        // 数字
                    if ((文字 != "0") && (文字 != "") && (文字 != null))
                    {
                        Grid[get_hyoux, get_hyouy].Value = clfun.数字表示(文字);
                    }
                    break;
            }

            // The box is cleared with Tag set to "1", so TextChanged does not treat the clearing
            // as an edit.
            txt_ichi_ent.Tag = "1";
            txt_ichi_ent.Text = "";
            txt_ichi_ent.Tag = "";
        }

        /// <summary>
        /// Does exactly the same work as 一括_リスト_leave.
        /// </summary>
        private void 一括_リスト_enter(int get_hyoux, int get_hyouy)
        {
            string 文字 = Convert.ToString(txt_ichi_ent.Text);
            switch (get_hyoux)
            {                   // 一括入力リスト：揮発
                case 4:         // 日付
                case 17:        // 回収予定日
                    if ((文字 != "0") && (文字 != "") && (文字 != null))
                    {
                        Grid[get_hyoux, get_hyouy].Value = clfun.dateent(文字, 99, 0);
                    }
                    break;
                case 18:        // 摘要：
                    Grid[get_hyoux, get_hyouy].Value = 文字;
                    break;
                default:        // 数字
                    if ((文字 != "0") && (文字 != "") && (文字 != null))
                    {
                        Grid[get_hyoux, get_hyouy].Value = clfun.数字表示(文字);
                    }
                    break;
            }

            txt_ichi_ent.Tag = "1";
            txt_ichi_ent.Text = "";
            txt_ichi_ent.Tag = "";
        }

        /// <summary>
        /// Returns the nearest visible row below the current row, or above it for "up" or "UP". If
        /// there is none, it returns the current row.
        /// </summary>
        private int 一括リスト次行(string get_up_down)
        {   // 入力項目表示
            int 行1 = Grid.CurrentCell.RowIndex;
            int 始行 = 行1;
            int e1 = Grid.RowCount - 1;
            int 表示 = 1;
            int 終行 = 行1;

            if (get_up_down == "up" || get_up_down == "UP")
            {
                始行 = 行1; e1 = 0; 表示 = -1;
            }
            // Trace down from row 3 with row 4 hidden: i becomes 4, which is skipped, then 5,
            // which is visible, so 5 is returned. The test that breaks at RowCount - 1 means the
            // grid's last row is never returned. Going up stops after checking row 0.
            for (int i = 始行; i != e1; )
            {
                i += 表示;
                if (Grid.RowCount - 1 <= i || 0 > i)
                { break; }
                if (Grid.Rows[i].Visible == true)
                {
                    終行 = i;
                    break;
                }
            }
            return 終行;
        }

        /// <summary>
        /// Moves around the bulk grid. Right and Return step across columns, Left steps back, and
        /// Down, Up, or Return in a date column change row. Every move commits the current text
        /// first.
        /// </summary>
        private void txt_ichi_ent_KeyDown(object sender, KeyEventArgs e)
        {                   // 一括入力リスト：キーダウン
            int 列X = Grid.CurrentCell.ColumnIndex;
            int 行1 = Grid.CurrentCell.RowIndex;

            string 文字 = "";

            // Return steps right only in the numeric columns 6 to 11. Elsewhere it falls to the
            // row-move branch or does nothing.
            if (e.KeyCode == Keys.Right ||
                (e.KeyCode == Keys.Return && 列X >= 6 && 列X <= 11))
            {     // 無題１：キ－Ｄｏｗｎ（右）
                // Right does nothing in the memo column, which is the last editable column.
                if (列X == 18)
                {    // 一括リスト：摘要
                    return;
                }

                一括_リスト_leave(列X, 行1);

                // && binds tighter than ||, so Return always moves. 文字 is still empty here, so
                // Right moves only with the caret at 0 and no selection.
                if (txt_ichi_ent.SelectionStart == 文字.Length &&
                    txt_ichi_ent.SelectionLength == 0 || e.KeyCode == Keys.Return)
                {      // 入力小数点最終
                    // Column 5 and columns 12 to 16 are skipped: 4 goes to 6 and 11 goes to 17.
                    switch (列X)
                    {   // 一括リスト：回収予定日
                        case 4:
                            列X = 6;
                            break;
                        case 11:
                            列X = 17;
                            break;
                        default:
                            列X++;
                            break;
                    }
                    // Return wraps from column 11 back to 6 rather than entering 17, so Return
                    // cycles through the amounts only.
                    if (e.KeyCode == Keys.Return && 列X == 17)
                    {   // 一括リスト：回収予定日
                        列X = 6;
                    }

                    // Moving CurrentCell does not by itself refresh the editor, so the click
                    // handler is re-run by hand.
                    Grid.CurrentCell = Grid[列X, 行1];
                    hyou_CellClick(null, null);
                }
            }
            else if (e.KeyCode == Keys.Left)
            {     // 無題１：キ－Ｄｏｗｎ（左）
                if (列X == 4)
                {    // 一括リスト：日付
                    return;
                }
                // Left leaves the cell only when the caret is at the start with nothing selected,
                // so it can still move within the text.
                if (txt_ichi_ent.SelectionStart == 0 &&
                    txt_ichi_ent.SelectionLength == 0)
                {   // 入力小数点最終
                    一括_リスト_leave(列X, 行1);

                    // This mirrors the Right mapping: 6 goes back to 4, 17 goes back to 11, and 18
                    // goes back to 17.
                    switch (列X)
                    {   // 一括リスト：回収予定日
                        case 6:
                            列X = 4;
                            break;
                        case 17:
                            列X = 11;
                            break;
                        default:
                            列X--;
                            break;
                    }

                    Grid.CurrentCell = Grid[列X, 行1];
                    hyou_CellClick(null, null);
                }
            }
            else if (((列X == 4 || 列X == 17) && e.KeyCode == Keys.Return) ||   // 一括リスト：回収予定日
                     e.KeyCode == Keys.Down)
            {  // 無題１：キ－Ｄｏｗｎ（下）
                // Return in a date column, or Down, commits the cell and moves to the next visible
                // row in the same column.
                一括_リスト_leave(列X, 行1);
                txt_ichi_ent.Tag = "1";
                txt_ichi_ent.Text = "";
                txt_ichi_ent.Tag = "";

                行1 = 一括リスト次行("down");
                Grid.CurrentCell = Grid[列X, 行1];
                hyou_CellClick(null, null);
            }
            else if (e.KeyCode == Keys.Up)
            {     // 無題１：キ－Ｄｏｗｎ（上）
                // Up works like Down, but searches toward row 0.
                一括_リスト_leave(列X, 行1);
                txt_ichi_ent.Tag = "1";
                txt_ichi_ent.Text = "";
                txt_ichi_ent.Tag = "";

                行1 = 一括リスト次行("up");
                Grid.CurrentCell = Grid[列X, 行1];
                hyou_CellClick(null, null);
            }
        }

        /// <summary>
        /// Hides the pick list when the list loses focus.
        /// </summary>
        private void 一括リスト_ロストフォーカス_Leave(object sender, EventArgs e)
        {
            一括_リスト非表示();
        }

        private void entnyusyukin_SizeChanged(object sender, System.EventArgs e)
        {
            // Below 300 pixels the form is too narrow to resize into, so the tab keeps its size.
            if (this.Width < 300) { return; }
            // The tab width is the form width less four times the tab's left offset, and the
            // height is unchanged. For example, a form 1000 wide with Left 10 gives a tab 960
            // wide, and that change fires tab_main_SizeChanged.
            tab_main.Size = new Size(this.Width - tab_main.Left * 4, tab_main.Height);
        }

        private void tab_main_SizeChanged(object sender, EventArgs e)
        {
            // The grid is resized only while the tab is at least 875 wide. It takes the tab width
            // less four times its own left offset.
            if (tab_main.Width < 875) { return; }
            Grid.Size = new Size(tab_main.Width - Grid.Left * 4, Grid.Height);
        }

        /// <summary>
        /// Fills the grid with a sample layout of 31 rows by 11 columns. Rows 0 to 10 come from
        /// semicolon-separated strings, and the other rows are blank.
        /// </summary>
        private void サンプル表内容表示処理()
        {       // 回収情報入力画面：サンプル表内容表示
            int 行数 = 30, 列数 = 10;
            Grid.RowCount = 行数 + 1;
            Grid.ColumnCount = 列数 + 1;
            string dd0 = "";
            string dd1 = "";
            for (int y = 0; y <= 行数; y++)
            {
                switch (y)
                {
                    case 0:
                        dd0 = "登録済;35;熊本商事;43;H22 10/ 11;53,000;53,000;;;;";
                        break;
                    case 1:
                        dd0 = ";42;株式会社肥後事務;44;;12,000;;;;;";
                        break;
                    case 2:
                        dd0 = ";43;熊本果物サービス;45;;365,000;;;;;";
                        break;
                    case 3:
                        dd0 = "変更;44;九州産業;46;H22 10/ 11;43,000;40,000;3,000;;;";
                        break;
                    case 4:
                        dd0 = "変更;46;九州南食品;47;H22 10/ 11;45,880;45,000;;880;;";
                        break;
                    case 5:
                        dd0 = ";48;サクラ事務機器;48;;356,852;;;;;";
                        break;
                    case 6:
                        dd0 = ";50;大日本食品工業;53;;235,540;;;;;";
                        break;
                    case 7:
                        dd0 = ";52;九州総合食品サービス;54;;360,000;;;;;";
                        break;
                    case 8:
                        dd0 = ";56;アジア食品企画;55;;245,000;;;;;";
                        break;
                    case 9:
                        dd0 = "登録済;58;三栄食品工業;56;H22 10/ 11;15,000;15,000;;;;";
                        break;
                    case 10:
                        dd0 = "変更;63;フードサービス熊本;57;H22 10/15;35,020;35,020;;;;";
                        break;
                    default:
                        dd0 = "";
                        break;
                }

                // Each pass takes the text up to the next ';' as one column and drops it from the
                // string. Once no ';' is left, the remaining columns get "", so any text after the
                // last ';' is never shown.
                for (int n1 = 0; n1 <= 列数; n1++)
                {
                    dd1 = "";
                    if (dd0.IndexOf(';') >= 0)
                    {
                        dd1 = dd0.Substring(0, dd0.IndexOf(';'));
                        dd0 = dd0.Substring(dd0.IndexOf(';') + 1);
                    }
                    Grid[n1, y].Value = Convert.ToString(dd1);
                }
            }
            // Row 5 is tinted pink across all sample columns.
            for (int i = 0; i <= 列数; i++)
            {
                Grid[i, 5].Style.BackColor = Color.FromArgb(255, 200, 200);
            }
            list_uriden.Items.Add("");
        }
	}
}
