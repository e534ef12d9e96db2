/*
 * Drives keyboard navigation and display for the slip entry form, covering both the header fields
 * and the detail grid. The header methods move focus between numbered fields 0–25, using the
 * ent_focus_top flags that トップフォーカス移動設定 builds from clfun.g_kihon.gamenno and the sub-detail
 * settings. When navigation leaves the header, control passes to the detail side, which uses
 * ent_focus and the shared row index hyouy. The detail display methods copy one row of
 * clfun.VoucherDetails, picked by hyouy, into the entry controls or into DetailGrid. 明細行全体表示処理
 * rebuilds the whole grid by walking hyouy across every row, so any method that reads hyouy sees
 * the last value written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;


namespace hanbai200
{
    public partial class SlipEntryForm : Form
    {

        /// <summary>
        /// Moves focus away from header field number get_no in response to key name get_key. The
        /// index-to-control mapping is the switch at the end of the method. Inside the method,
        /// target -1 means stay put and -2 means jump into the detail grid. Right and Left only
        /// leave a text box when the caret is at its end or its start and nothing is selected, so
        /// arrow keys still move the caret inside the text.
        /// </summary>
        private void トップ画面カーソル移動処理(int get_no, string get_key)
        {
            int target = -1;

            switch (get_key)
            {
                // Enter skips to the next index after get_no whose ent_focus_top flag is 1.
                // Example: on screen 101 flag 4 is 0, so Enter from 3 lands on 5; if no later flag
                // up to 25 is set, target stays -2 and focus goes to the details.
                case "Return":
                    target = -2;
                    for (int i = get_no + 1; i <= 25; ++i)
                    {
                        if (ent_focus_top[i] == 1)
                        {
                            target = i;
                            break;
                        }
                    }
                    break;
                case "Right":
                    if (get_no == 0 && denno_m.SelectionLength == 0 && denno_m.SelectionStart == denno_m.Text.Length) { target = 1; }
                    if (get_no == 1 && denno_j.SelectionLength == 0 && denno_j.SelectionStart == denno_j.Text.Length) { target = 2; }
                    if (get_no == 2 && denno_u.SelectionLength == 0 && denno_u.SelectionStart == denno_u.Text.Length) { target = 3; }
                    if (get_no == 3 && TransactionDateBox.SelectionLength == 0 && TransactionDateBox.SelectionStart == TransactionDateBox.Text.Length) { target = 4; }
                    if (get_no == 4 && BillingDateBox.SelectionLength == 0 && BillingDateBox.SelectionStart == BillingDateBox.Text.Length) { target = 5; }
                    if (get_no == 5 && CustomerCode.SelectionLength == 0 && CustomerCode.SelectionStart == CustomerCode.Text.Length) { target = 6; }
                    if (get_no == 6 && koname.SelectionLength == 0 && koname.SelectionStart == koname.Text.Length) { target = 7; }
                    if (get_no == 7 && syaincd.SelectionLength == 0 && syaincd.SelectionStart == syaincd.Text.Length) { target = 8; }
                    // From field 8 the next field depends on the screen: 102/201 jump straight to
                    // 11, while 103/202 go to 9. Those are the screens where トップフォーカス移動設定 enables
                    // 9 and 10. Other screen numbers leave target at -1, so focus does not move.
                    if (get_no == 8)
                    {
                        if (clfun.g_kihon.gamenno == 102 || clfun.g_kihon.gamenno == 201)
                        {
                            if (syainname.SelectionLength == 0 && syainname.SelectionStart == syainname.Text.Length) { target = 11; }
                        }
                        if (clfun.g_kihon.gamenno == 103 || clfun.g_kihon.gamenno == 202)
                        {
                            if (syainname.SelectionLength == 0 && syainname.SelectionStart == syainname.Text.Length) { target = 9; }
                        }
                    }
                    // Fields 9 and 10 are cb_kake and cb_uri, and Right leaves them without any
                    // caret check.
                    if (get_no == 9) { target = 10; }
                    if (get_no == 10) { target = 11; }
                    // Only screen 101 has the four top_mitu fields 12–15 enabled, so on every
                    // other screen Right from 11 goes into the details.
                    if (get_no == 11)
                    {
                        if (clfun.g_kihon.gamenno == 101)
                        {
                            target = 12;
                        }
                        else
                        {
                            target = -2;
                        }
                    }
                    if (get_no == 12 && top_mitu01.SelectionLength == 0 && top_mitu01.SelectionStart == top_mitu01.Text.Length) { target = 13; }
                    if (get_no == 13 && top_mitu02.SelectionLength == 0 && top_mitu02.SelectionStart == top_mitu02.Text.Length) { target = 14; }
                    if (get_no == 14 && top_mitu03.SelectionLength == 0 && top_mitu03.SelectionStart == top_mitu03.Text.Length) { target = 15; }
                    // Right from the last top_mitu field enters the details. Right from any index
                    // above 15 leaves target at -1.
                    if (get_no == 15 && top_mitu04.SelectionLength == 0 && top_mitu04.SelectionStart == top_mitu04.Text.Length) { target = -2; }
                    break;
                case "Left":
                    // Left has no case for field 0, so Left at the first field does nothing. When
                    // the caret is not at position 0, or there is a selection, focus stays in the
                    // box and the else branch changes SelectionStart instead.
                    if (get_no == 1)
                    {
                        if (denno_j.SelectionLength == 0 && denno_j.SelectionStart == 0) { target = 0; } else { denno_j.SelectionStart = denno_j.SelectionLength; }
                    }
                    if (get_no == 2)
                    {
                        if (denno_u.SelectionLength == 0 && denno_u.SelectionStart == 0) { target = 1; } else { denno_u.SelectionStart = denno_u.SelectionLength; }
                    }
                    if (get_no == 3)
                    {
                        if (TransactionDateBox.SelectionLength == 0 && TransactionDateBox.SelectionStart == 0) { target = 2; } else { TransactionDateBox.SelectionStart = TransactionDateBox.SelectionLength; }
                    }
                    if (get_no == 4)
                    {
                        if (BillingDateBox.SelectionLength == 0 && BillingDateBox.SelectionStart == 0) { target = 3; } else { BillingDateBox.SelectionStart = BillingDateBox.SelectionLength; }
                    }
                    if (get_no == 5)
                    {
                        // On screen 101 Left from 5 goes to 3 rather than 4, matching flag 4 being
                        // 0 on that screen.
                        if (clfun.g_kihon.gamenno == 101)
                        {
                            if (CustomerCode.SelectionLength == 0 && CustomerCode.SelectionStart == 0) { target = 3; } else { CustomerCode.SelectionStart = CustomerCode.SelectionLength; }
                        }
                        else if (CustomerCode.SelectionLength == 0 && CustomerCode.SelectionStart == 0)
                        {
                            target = 4;
                        }
                        else
                        {
                            CustomerCode.SelectionStart = CustomerCode.SelectionLength;
                        }
                    }
                    if (get_no == 6)
                    {
                        if (koname.SelectionLength == 0 && koname.SelectionStart == 0) { target = 5; } else { koname.SelectionStart = koname.SelectionLength; }
                    }
                    if (get_no == 7)
                    {
                        if (syaincd.SelectionLength == 0 && syaincd.SelectionStart == 0) { target = 6; } else { syaincd.SelectionStart = syaincd.SelectionLength; }
                    }
                    if (get_no == 8)
                    {
                        if (syainname.SelectionLength == 0 && syainname.SelectionStart == 0) { target = 7; } else { syainname.SelectionStart = syainname.SelectionLength; }
                    }
                    if (get_no == 9) { target = 8; }
                    if (get_no == 10) { target = 9; }
                    // From top_bikou, Left goes to 10 on 103/202, where the combo boxes are
                    // active. On the other listed screens it goes back to 8 (syainname).
                    if (get_no == 11)
                    {
                        if (clfun.g_kihon.gamenno == 101)
                        {
                            if (top_bikou.SelectionLength == 0 && top_bikou.SelectionStart == 0) { target = 8; } else { top_bikou.SelectionStart = top_bikou.SelectionLength; }
                        }
                        if (clfun.g_kihon.gamenno == 102 || clfun.g_kihon.gamenno == 201)
                        {
                            if (top_bikou.SelectionLength == 0 && top_bikou.SelectionStart == 0) { target = 8; } else { top_bikou.SelectionStart = top_bikou.SelectionLength; }
                        }
                        if (clfun.g_kihon.gamenno == 103 || clfun.g_kihon.gamenno == 202)
                        {
                            if (top_bikou.SelectionLength == 0 && top_bikou.SelectionStart == 0) { target = 10; } else { top_bikou.SelectionStart = top_bikou.SelectionLength; }
                        }
                    }
                    if (get_no == 12)
                    {
                        if (top_mitu01.SelectionLength == 0 && top_mitu01.SelectionStart == 0) { target = 11; } else { top_mitu01.SelectionStart = top_mitu01.SelectionLength; }
                    }
                    if (get_no == 13)
                    {
                        if (top_mitu02.SelectionLength == 0 && top_mitu02.SelectionStart == 0) { target = 12; } else { top_mitu02.SelectionStart = top_mitu02.SelectionLength; }
                    }
                    if (get_no == 14)
                    {
                        if (top_mitu03.SelectionLength == 0 && top_mitu03.SelectionStart == 0) { target = 13; } else { top_mitu03.SelectionStart = top_mitu03.SelectionLength; }
                    }
                    if (get_no == 15)
                    {
                        if (top_mitu04.SelectionLength == 0 && top_mitu04.SelectionStart == 0) { target = 14; } else { top_mitu04.SelectionStart = top_mitu04.SelectionLength; }
                    }
                    break;
            }

            // -1 means no field change was chosen, either because the caret was not at an edge or
            // because the key or index has no rule.
            if (target == -1)
            {
                return;
            }
            //明細へ移動
            if (target == -2)
            {
                // Entering the details always starts at row 0. エンターフォーカス移動(-1) scans from detail
                // field 0 for the first enabled field, and the entry form is positioned before
                // that field gets focus. If no enabled field is found, nothing is focused.
                hyouy = 0;
                DetailGrid.CurrentCell = DetailGrid[1, hyouy];
                target = エンターフォーカス移動(-1);
                if (target != -1)
                {
                    入力フォーム位置表示();
                    クリックフォーカス移動(target);
                }
                return;
            }

            // Indices 16–25 are the ten txt_sonota boxes, which only Enter can reach because Right
            // and Left have no rules above 15.
            switch (target)
            {
                case 0: denno_m.Focus(); break;
                case 1: denno_j.Focus(); break;
                case 2: denno_u.Focus(); break;
                case 3: TransactionDateBox.Focus(); break;
                case 4: BillingDateBox.Focus(); break;
                case 5: CustomerCode.Focus(); break;
                case 6: koname.Focus(); break;
                case 7: syaincd.Focus(); break;
                case 8: syainname.Focus(); break;
                case 9: cb_kake.Focus(); break;
                case 10: cb_uri.Focus(); break;
                case 11: top_bikou.Focus(); break;
                case 12: top_mitu01.Focus(); break;
                case 13: top_mitu02.Focus(); break;
                case 14: top_mitu03.Focus(); break;
                case 15: top_mitu04.Focus(); break;
                case 16: txt_sonota01.Focus(); break;
                case 17: txt_sonota02.Focus(); break;
                case 18: txt_sonota03.Focus(); break;
                case 19: txt_sonota04.Focus(); break;
                case 20: txt_sonota05.Focus(); break;
                case 21: txt_sonota06.Focus(); break;
                case 22: txt_sonota07.Focus(); break;
                case 23: txt_sonota08.Focus(); break;
                case 24: txt_sonota09.Focus(); break;
                case 25: txt_sonota10.Focus(); break;
            }
        }

        /// <summary>
        /// Fills ent_focus_top for the current screen number, where 1 means Enter stops at that
        /// header field and 0 means it is skipped. Screen numbers not listed leave entries 0–15 as
        /// they were. Entries 16–25 are reset on every call.
        /// </summary>
        private void トップフォーカス移動設定()
        {
            switch (clfun.g_kihon.gamenno)
            {
                case 101:
                    ent_focus_top[0] = 1;
                    ent_focus_top[1] = 1;
                    ent_focus_top[2] = 1;
                    ent_focus_top[3] = 1;
                    ent_focus_top[4] = 0;
                    ent_focus_top[5] = 1;
                    ent_focus_top[6] = 1;
                    ent_focus_top[7] = 1;
                    ent_focus_top[8] = 1;
                    ent_focus_top[9] = 0;
                    ent_focus_top[10] = 0;
                    ent_focus_top[11] = 1;
                    ent_focus_top[12] = 1;
                    ent_focus_top[13] = 1;
                    ent_focus_top[14] = 1;
                    ent_focus_top[15] = 1;
                    break;
                case 102:
                    ent_focus_top[0] = 1;
                    ent_focus_top[1] = 1;
                    ent_focus_top[2] = 1;
                    ent_focus_top[3] = 1;
                    ent_focus_top[4] = 1;
                    ent_focus_top[5] = 1;
                    ent_focus_top[6] = 1;
                    ent_focus_top[7] = 1;
                    ent_focus_top[8] = 1;
                    ent_focus_top[9] = 0;
                    ent_focus_top[10] = 0;
                    ent_focus_top[11] = 1;
                    ent_focus_top[12] = 0;
                    ent_focus_top[13] = 0;
                    ent_focus_top[14] = 0;
                    ent_focus_top[15] = 0;
                    break;
                case 103:
                    ent_focus_top[0] = 1;
                    ent_focus_top[1] = 1;
                    ent_focus_top[2] = 1;
                    ent_focus_top[3] = 1;
                    ent_focus_top[4] = 1;
                    ent_focus_top[5] = 1;
                    ent_focus_top[6] = 1;
                    ent_focus_top[7] = 1;
                    ent_focus_top[8] = 1;
                    ent_focus_top[9] = 1;
                    ent_focus_top[10] = 1;
                    ent_focus_top[11] = 1;
                    ent_focus_top[12] = 0;
                    ent_focus_top[13] = 0;
                    ent_focus_top[14] = 0;
                    ent_focus_top[15] = 0;
                    break;
                case 201:
                    // Screens 201 and 202 never stop on field 0 (denno_m) with Enter.
                    ent_focus_top[0] = 0;
                    ent_focus_top[1] = 1;
                    ent_focus_top[2] = 1;
                    ent_focus_top[3] = 1;
                    ent_focus_top[4] = 1;
                    ent_focus_top[5] = 1;
                    ent_focus_top[6] = 1;
                    ent_focus_top[7] = 1;
                    ent_focus_top[8] = 1;
                    ent_focus_top[9] = 0;
                    ent_focus_top[10] = 0;
                    ent_focus_top[11] = 1;
                    ent_focus_top[12] = 0;
                    ent_focus_top[13] = 0;
                    ent_focus_top[14] = 0;
                    ent_focus_top[15] = 0;
                    break;
                case 202:
                    ent_focus_top[0] = 0;
                    ent_focus_top[1] = 1;
                    ent_focus_top[2] = 1;
                    ent_focus_top[3] = 1;
                    ent_focus_top[4] = 1;
                    ent_focus_top[5] = 1;
                    ent_focus_top[6] = 1;
                    ent_focus_top[7] = 1;
                    ent_focus_top[8] = 1;
                    ent_focus_top[9] = 1;
                    ent_focus_top[10] = 1;
                    ent_focus_top[11] = 1;
                    ent_focus_top[12] = 0;
                    ent_focus_top[13] = 0;
                    ent_focus_top[14] = 0;
                    ent_focus_top[15] = 0;
                    break;
            }

            //その他項目
            int itemNo = clfun.サブ明細ファイル項目番号変換(clfun.g_kihon.gamenno, 0);
            // The optional fields are cleared first so that flags from an earlier screen cannot
            // carry over.
            for (int i = 16; i <= 25; ++i)
            {
                ent_focus_top[i] = 0;
            }
            // When the sub-detail item for this screen is shown, each of its ten sub-items with a
            // nonzero data type enables one field. Sub-item i maps to index 15 + i, so sub-item 3
            // enables 18, which is txt_sonota03.
            if (clfun.g_submeisai.項目表示[itemNo] != 0)
            {
                for (int i = 1; i <= 10; ++i)
                {
                    if (clfun.g_submeisai.項目データタイプ[itemNo, i] != 0)
                    {
                        ent_focus_top[15 + i] = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Appends one empty row to DetailGrid. Before adding, it refuses once the row count
        /// reaches DetailCapacity - 5; with a capacity of 100 the limit is hit at 95 rows.
        /// </summary>
        private void 行挿入処理()
        {
            if (DetailGrid.RowCount >= clfun.DetailCapacity - 5)
            {
                MessageBox.Show("これ以上行を挿入する事が出来ません");
                return;
            }
            DetailGrid.RowCount = DetailGrid.RowCount + 1;
            // Every row is renumbered and restyled, not just the new one, so the number column
            // always reads 1..RowCount.
            for (int row = 0; row <= DetailGrid.Rows.Count - 1; ++row)
            {
                DetailGrid[0, row].Value = System.Convert.ToString(row + 1);
                DetailGrid.Rows[row].Height = 47;
                DetailGrid[0, row].Style.BackColor = Color.Cornsilk;
            }
            // Only columns 2 and up of the new last row are blanked. Column 0 holds the row number
            // and column 1 is left as it is.
            for (int col = 2; col <= DetailGrid.ColumnCount - 1; ++col)
            {
                DetailGrid[col, DetailGrid.RowCount - 1].Value = "";
            }
        }

        /// <summary>
        /// Paints pink the label of each detail field whose ent_focus flag is 1. Labels whose flag
        /// is 0 are not recolored here, so they keep whatever color they already had. Index 9
        /// corresponds to quantityLabel and the other indices to the z_ labels.
        /// </summary>
        private void エンターフォーカス設定色処理()
        {
            if (ent_focus[0] == 1) { z_00.BackColor = Color.Pink; }
            if (ent_focus[1] == 1) { z_01.BackColor = Color.Pink; }
            if (ent_focus[2] == 1) { z_02.BackColor = Color.Pink; }
            if (ent_focus[3] == 1) { z_03.BackColor = Color.Pink; }
            if (ent_focus[4] == 1) { z_04.BackColor = Color.Pink; }
            if (ent_focus[5] == 1) { z_05.BackColor = Color.Pink; }
            if (ent_focus[6] == 1) { z_06.BackColor = Color.Pink; }
            if (ent_focus[7] == 1) { z_07.BackColor = Color.Pink; }
            if (ent_focus[8] == 1) { z_08.BackColor = Color.Pink; }
            if (ent_focus[9] == 1) { quantityLabel.BackColor = Color.Pink; }
            if (ent_focus[10] == 1) { z_10.BackColor = Color.Pink; }
            if (ent_focus[11] == 1) { z_11.BackColor = Color.Pink; }
            if (ent_focus[12] == 1) { z_12.BackColor = Color.Pink; }
            if (ent_focus[13] == 1) { z_13.BackColor = Color.Pink; }
            if (ent_focus[14] == 1) { z_14.BackColor = Color.Pink; }
        }

        /// <summary>
        /// Returns the next enabled detail field after get_atai, moving to the next grid row if the
        /// current row has none left. On screen 202, fields 6 and 7 are skipped during the forward
        /// scan even when their flags are set.
        /// </summary>
        private int エンターフォーカス移動(int get_atai)
        {
            int target = -1;
            for (int i = get_atai + 1; i <= 14; ++i)
            {
                if (ent_focus[i] == 1)
                {
                    if ((i == 6 || i == 7) && clfun.g_kihon.gamenno == 202)
                    {
                        continue;
                    }
                    target = i;
                    break;
                }
            }
            // While the grid has a single row and no product code has been entered, the cursor
            // does not leave the row. Instead it returns to field 2 so a product must be entered
            // first.
            if (target == -1 && hyouy == 0 && DetailGrid.RowCount == 1 && ProductCode.Text == "")
            {
                target = 2;
            }
            //次の行へ
            if (target == -1)
            {
                // Focus is parked on trntext before hyouy changes, so no detail control keeps
                // focus while the row is swapped.
                trntext.Focus();
                hyouy++;
                // The new row index is clamped to the last grid row. Example: with 3 rows, Enter
                // past the last field of row 2 makes hyouy 3, which becomes 2 again, so focus
                // cycles back into the same row.
                if (flg_uri_jyu == 1 && DetailGrid.RowCount <= hyouy)
                {
                    hyouy = DetailGrid.RowCount - 1;
                }
                if (hyouy >= DetailGrid.RowCount)
                {
                    hyouy = DetailGrid.RowCount - 1;
                }
                DetailGrid.CurrentCell = DetailGrid[1, hyouy];
                入力フォーム位置表示();
                // After a row change, the first enabled field 0–13 of the new row is chosen; field
                // 14 is not considered here.
                for (int i = 0; i <= 13; ++i)
                {
                    if (ent_focus[i] == 1)
                    {
                        target = i;
                        break;
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// Converts a grid row index into a form Y coordinate. The coordinate is the grid top plus
        /// the header height (plus 1) plus whole rows below the first displayed row. Example:
        /// height 400, header 30 and row height 47 give (400 - 31) / 47 = 7 visible rows. With
        /// first row 3, row 5 maps to Top + 31 + 94. The method returns -1 when the row is above
        /// the visible range.
        /// </summary>
        private int GetGridYPosition(int get_yichi)
        {
            int gridHeight = DetailGrid.Height;
            int headerHeight = System.Convert.ToInt16(DetailGrid.ColumnHeadersHeight + 1);
            int rowHeight = System.Convert.ToInt16(DetailGrid.RowTemplate.Height);
            int visibleRows = (gridHeight - headerHeight) / rowHeight;
            int firstRow = System.Convert.ToInt16(DetailGrid.FirstDisplayedScrollingRowIndex);
            int endRow = firstRow + visibleRows;
            if (firstRow <= get_yichi && get_yichi < endRow)
            {
                return DetailGrid.Top + headerHeight + (get_yichi - firstRow) * rowHeight;
            }
            // A row at or below the visible range scrolls the grid down one row, and the position
            // is computed one row higher to match. With a single step, a row two or more below the
            // range still lands beyond the visible area.
            if (get_yichi >= endRow)
            {
                DetailGrid.FirstDisplayedScrollingRowIndex += 1;
                return DetailGrid.Top + headerHeight + (get_yichi - firstRow - 1) * rowHeight;
            }
            return -1;
        }

        /// <summary>
        /// Moves the current detail row up or down by one, stopping at the first and last row, then
        /// refreshes the entry form position. The returned value is -1 in every case and no field
        /// is chosen.
        /// </summary>
        private int UpDownフォーカス移動(string get_up_down)
        {
            int target = -1;
            trntext.Focus();
            if (get_up_down == "Up" && hyouy > 0)
            {
                hyouy--;
            }
            if (get_up_down == "Down" && DetailGrid.Rows.Count > hyouy + 1)
            {
                hyouy++;
            }
            DetailGrid.CurrentCell = DetailGrid[1, hyouy];
            入力フォーム位置表示();
            return target;
        }

        /// <summary>
        /// Redraws the summary grid from the slip header totals: the subtotal, its tax and the
        /// tax-included subtotal in row 0. The points display is added only when flg_hyous is 0.
        /// </summary>
        private void 合計表表示処理()
        {
            合計表クリア処理();
            SummaryGrid[0, 0].Value = clfun.数字表示(clfun.g_den_top.小計);
            SummaryGrid[1, 0].Value = clfun.数字表示(clfun.g_den_top.小計消費税);
            SummaryGrid[2, 0].Value = clfun.数字表示(clfun.g_den_top.税込小計);
            if (flg_hyous == 0)
            {
                ポイント取得済今回ポイント表示();
            }
        }

        /// <summary>
        /// Loads detail row hyouy from clfun.VoucherDetails into the entry controls. It sets the
        /// insert and delete buttons for that row and may append a new grid row.
        /// </summary>
        private void 明細行入力表示処理()
        {
            suryou.Tag = "";
            // Tax category codes map to the combo box as 1 → index 2, 2 → index 1, 3 → index 3.
            // Any other code is shown as index 0 and written back as 0, so unknown values are
            // normalized in the data.
            switch (clfun.VoucherDetails.税区分[hyouy])
            {
                case 1: //非課税
                    TaxTextBox.Text = "非課税";
                    TaxComboBox.SelectedIndex = 2;
                    break;
                case 2: //内税
                    TaxTextBox.Text = "内税";
                    TaxComboBox.SelectedIndex = 1;
                    break;
                case 3: //行計税
                    TaxTextBox.Text = "行計税";
                    TaxComboBox.SelectedIndex = 3;
                    break;
                default: //外税
                    TaxTextBox.Text = "外税";
                    TaxComboBox.SelectedIndex = 0;
                    clfun.VoucherDetails.税区分[hyouy] = 0;
                    break;
            }
            // The posting state exists only outside screen 101. Flags 1 and 2 both show as posted,
            // and any other value is stored back as 0.
            if (clfun.g_kihon.gamenno != 101)
            {
                if (clfun.VoucherDetails.計上フラグ[hyouy] == 1 || clfun.VoucherDetails.計上フラグ[hyouy] == 2)
                {
                    PostingTextBox.Text = "計上";
                    PostingComboBox.SelectedIndex = 1;
                }
                else
                {
                    PostingTextBox.Text = "未計上";
                    PostingComboBox.SelectedIndex = 0;
                    clfun.VoucherDetails.計上フラグ[hyouy] = 0;
                }
            }
            ProductCode.Text = clfun.VoucherDetails.商品番号[hyouy];
            sname.Text = clfun.VoucherDetails.商品名[hyouy];
            tanka_un.Text = clfun.数字表示(clfun.VoucherDetails.単価[hyouy]);
            // Tax-included prices are the stored price plus its per-unit tax. Example: 単価 "1000"
            // and 単価消費税 "100" display as 数字表示 of "1100".
            tanka_ut.Text = clfun.数字表示(System.Convert.ToString(System.Convert.ToDouble(clfun.VoucherDetails.単価[hyouy]) + System.Convert.ToDouble(clfun.VoucherDetails.単価消費税[hyouy])));
            tanka_sn.Text = clfun.数字表示(clfun.VoucherDetails.仕入単価[hyouy]);
            tanka_st.Text = clfun.数字表示(System.Convert.ToString(System.Convert.ToDouble(clfun.VoucherDetails.仕入単価[hyouy]) + System.Convert.ToDouble(clfun.VoucherDetails.仕入単価消費税[hyouy])));
            // The Tag of each price box keeps the numeric value parsed back from the displayed
            // text.
            tanka_un.Tag = clfun.Val(tanka_un.Text);
            tanka_ut.Tag = clfun.Val(tanka_ut.Text);
            tanka_sn.Tag = clfun.Val(tanka_sn.Text);
            tanka_st.Tag = clfun.Val(tanka_st.Text);
            // When flg_uri_jyu is 1, an unposted line shows an empty quantity instead of its
            // stored value.
            if (flg_uri_jyu == 1)
            {
                if (clfun.VoucherDetails.計上フラグ[hyouy] == 0)
                {
                    suryou.Text = "";
                }
                else
                {
                    suryou.Text = clfun.数字表示(clfun.VoucherDetails.数量[hyouy]);
                }
            }
            else
            {
                suryou.Text = clfun.数字表示(clfun.VoucherDetails.数量[hyouy]);
            }
            z_suryou.Text = clfun.数字表示(clfun.VoucherDetails.残数[hyouy]);
            ProductPriceTaxExcl.Text = clfun.数字表示(clfun.VoucherDetails.小計[hyouy]);
            ProductTax.Text = clfun.数字表示(clfun.VoucherDetails.小計消費税[hyouy]);
            ProductPriceTaxIncl.Text = clfun.数字表示(clfun.VoucherDetails.税込小計[hyouy]);
            cbt_tani.Text = clfun.VoucherDetails.単位[hyouy];
            cb_tani.Text = clfun.VoucherDetails.単位[hyouy];
            remarksBox.Text = clfun.VoucherDetails.備考[hyouy];
            // Filling in a product on the last grid row appends a fresh empty row, except when
            // flg_uri_jyu is 1, where rows are not added.
            if (System.Convert.ToString(ProductCode.Text) != "" && hyouy == DetailGrid.Rows.Count - 1 && flg_uri_jyu == 0)
            {
                行挿入処理();
            }
            // Delete is hidden on the last row and when the grid has only one row. Insert is
            // hidden on the last row and on rows without a product code. Both are always hidden
            // when flg_uri_jyu is 1.
            if (DetailGrid.RowCount == hyouy + 1 || DetailGrid.RowCount == 1)
            {
                meisai_del.Visible = false;
            }
            else
            {
                meisai_del.Visible = true;
            }
            if (flg_uri_jyu == 1)
            {
                meisai_del.Visible = false;
            }
            if (DetailGrid.RowCount == hyouy + 1 || clfun.VoucherDetails.商品番号[hyouy] == "" || clfun.VoucherDetails.商品番号[hyouy] == null)
            {
                meisai_ins.Visible = false;
            }
            else
            {
                meisai_ins.Visible = true;
            }
            if (flg_uri_jyu == 1)
            {
                meisai_ins.Visible = false;
            }
            行粗利計算処理();
            DetailTaxLabel.Text = "消費税率：";
            // The tax rate is shown as a percentage, so a stored 0.1 becomes "消費税率：10％". A rate of
            // -1 leaves the label without a value.
            if (clfun.VoucherDetails.消費税率[hyouy] != -1 && clfun.VoucherDetails.単位[hyouy] != null)
            {
                DetailTaxLabel.Text = "消費税率：" + System.Convert.ToString(System.Convert.ToDouble(clfun.VoucherDetails.消費税率[hyouy]) * 100d) + "％";
            }
        }

        /// <summary>
        /// Writes detail row hyouy from clfun.VoucherDetails into DetailGrid. Rows with an empty or
        /// null product number are left untouched.
        /// </summary>
        private void 明細行リスト表示処理()
        {
            if (clfun.VoucherDetails.商品番号[hyouy] == "" || clfun.VoucherDetails.商品番号[hyouy] == null)
            {
                return;
            }
            DetailGrid[0, hyouy].Value = System.Convert.ToString(hyouy + 1);
            switch (clfun.VoucherDetails.税区分[hyouy])
            {
                case 0:
                    DetailGrid[1, hyouy].Value = "外税";
                    break;
                case 2:
                    DetailGrid[1, hyouy].Value = "内税";
                    break;
                case 1:
                    DetailGrid[1, hyouy].Value = "非課税";
                    break;
                case 3:
                    DetailGrid[1, hyouy].Value = "行計税";
                    break;
                default:
                    DetailGrid[1, hyouy].Value = "外税";
                    break;
            }
            // Outside screen 101, column 1 gets a second line: unposted for flag 0 and posted for
            // any other flag.
            if (clfun.g_kihon.gamenno != 101)
            {
                if (clfun.VoucherDetails.計上フラグ[hyouy] == 0)
                {
                    DetailGrid[1, hyouy].Value = DetailGrid[1, hyouy].Value + "\r\n未計上";
                }
                else
                {
                    DetailGrid[1, hyouy].Value = DetailGrid[1, hyouy].Value + "\r\n計上";
                }
            }
            DetailGrid[2, hyouy].Value = clfun.VoucherDetails.商品番号[hyouy];
            DetailGrid[3, hyouy].Value = clfun.VoucherDetails.商品名[hyouy];
            DetailGrid[4, hyouy].Value = clfun.数字表示(clfun.VoucherDetails.単価[hyouy]);
            DetailGrid[5, hyouy].Value = clfun.数字表示(System.Convert.ToString(System.Convert.ToDouble(clfun.VoucherDetails.単価[hyouy]) + System.Convert.ToDouble(clfun.VoucherDetails.単価消費税[hyouy])));
            // When flg_uri_jyu and flg_hyous are both 1, the stored quantity itself is reset to 0
            // before display, so this call changes data as well as the grid.
            if (flg_uri_jyu == 1 && flg_hyous == 1)
            {
                clfun.VoucherDetails.数量[hyouy] = 0;
            }
            DetailGrid[6, hyouy].Value = clfun.数字表示(clfun.VoucherDetails.数量[hyouy]);
            DetailGrid[7, hyouy].Value = clfun.VoucherDetails.単位[hyouy];
            DetailGrid[8, hyouy].Value = clfun.数字表示(clfun.VoucherDetails.小計[hyouy]);
            DetailGrid[9, hyouy].Value = clfun.数字表示(clfun.VoucherDetails.小計消費税[hyouy]);
            DetailGrid[10, hyouy].Value = clfun.数字表示(clfun.VoucherDetails.税込小計[hyouy]);
            DetailGrid[11, hyouy].Value = clfun.VoucherDetails.備考[hyouy];
            // On screens 103/202 with data category 4 or 14, a row number cell turns light pink
            // only when the row's posting flag is exactly 1.
            if (clfun.g_kihon.gamenno == 103 || clfun.g_kihon.gamenno == 202)
            {
                if (clfun.g_den_top.データー区分 == 4 || clfun.g_den_top.データー区分 == 14)
                {
                    if (clfun.VoucherDetails.計上フラグ[hyouy] == 1)
                    {
                        DetailGrid[0, hyouy].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DetailGrid[0, hyouy].Style.BackColor = Color.Cornsilk;
                    }
                }
            }
            // In flg_uri_jyu mode, column 6 adds the remaining quantity in parentheses on a second
            // line. Unposted rows show only the remaining quantity. Screens 102/201 also get the
            // remaining quantity appended, even if it was already added above.
            if (flg_uri_jyu == 1)
            {
                if (clfun.VoucherDetails.計上フラグ[hyouy] != 0)
                {
                    DetailGrid[6, hyouy].Value = System.Convert.ToString(DetailGrid[6, hyouy].Value) + "\r\n(  " + clfun.数字表示(clfun.VoucherDetails.残数[hyouy]) + ")";
                }
                else
                {
                    DetailGrid[6, hyouy].Value = "\r\n(  " + clfun.数字表示(clfun.VoucherDetails.残数[hyouy]) + ")";
                }
            }
            if (clfun.g_kihon.gamenno == 102 || clfun.g_kihon.gamenno == 201)
            {
                DetailGrid[6, hyouy].Value = System.Convert.ToString(DetailGrid[6, hyouy].Value) + "\r\n(  " + clfun.数字表示(clfun.VoucherDetails.残数[hyouy]) + ")";
            }
        }

        /// <summary>
        /// Rebuilds DetailGrid from clfun.VoucherDetails. It selects row ac_hyouy and scrolls so
        /// hyouuji_top_hyouy is the first displayed row.
        /// </summary>
        private void 明細行全体表示処理(int ac_hyouy, int hyouuji_top_hyouy)
        {
            if (ac_hyouy < 0)
            {
                ac_hyouy = 0;
            }
            int startRow = 0;
            int rowCount = 0;
            // The data ends at the first index i where both i and i+1 have a null product number,
            // and the row count becomes i. Example: products at 0–2 with 3 and 4 null give i = 3,
            // rowCount 2, then 3 after the increment. If no such pair is found, rowCount stays 0
            // and becomes 1.
            for (int i = 0; i < clfun.DetailCapacity - 1; ++i)
            {
                if (clfun.VoucherDetails.商品番号[i] == null && clfun.VoucherDetails.商品番号[i + 1] == null)
                {
                    rowCount = i - 1;
                    break;
                }
            }
            if (rowCount < clfun.DetailCapacity - 1)
            {
                rowCount++;
            }
            if (rowCount < 0)
            {
                rowCount = 0;
            }
            // A selected row beyond the data is pulled back to rowCount - 1. The following check
            // keeps it from going negative.
            if (ac_hyouy > rowCount)
            {
                ac_hyouy = rowCount - 1;
            }
            if (ac_hyouy < 0)
            {
                ac_hyouy = 0;
            }
            明細表クリア処理();
            // In flg_uri_jyu mode, and on the posted slips of screen 103/category 4 and screen
            // 202/category 14, the grid shows only existing rows (at least one). Otherwise it gets
            // one extra empty row for new entry.
            if (flg_uri_jyu == 1
                || (flg_uri_jyu == 0 && clfun.g_den_top.データー区分 == 4 && clfun.g_kihon.gamenno == 103)
                || (flg_uri_jyu == 0 && clfun.g_den_top.データー区分 == 14 && clfun.g_kihon.gamenno == 202))
            {
                if (rowCount == 0)
                {
                    DetailGrid.RowCount = 1;
                }
                else
                {
                    DetailGrid.RowCount = rowCount;
                }
            }
            else
            {
                DetailGrid.RowCount = rowCount + 1;
            }
            // hyouy is the shared row index that 明細行リスト表示処理 reads, so it is stepped through each
            // row and restored to ac_hyouy after the loop.
            for (int row = startRow; row < rowCount; ++row)
            {
                hyouy = row;
                DetailGrid.Rows[hyouy].Height = 47;
                DetailGrid[0, hyouy].Style.BackColor = Color.Cornsilk;
                明細行リスト表示処理();
            }
            DetailGrid.FirstDisplayedScrollingRowIndex = hyouuji_top_hyouy;
            hyouy = ac_hyouy;
            // All rows are renumbered, including the empty entry row, which 明細行リスト表示処理 skips.
            for (int row = 0; row < DetailGrid.RowCount; ++row)
            {
                DetailGrid[0, row].Value = System.Convert.ToString(row + 1);
            }
            DetailGrid.Visible = true;
        }
    }
}
