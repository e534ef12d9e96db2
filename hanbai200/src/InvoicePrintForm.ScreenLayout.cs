/*
 * Shows and prepares the invoice-issuing screens of the form. It positions the tab control,
 * switches tabs according to the name of the pressed button, formats the detail, summary and
 * customer-list grids, and fills the customer list from the database for one closing date. For an
 * invoice request, 画面表示処理 reads the selected cell of monthGrid and stores year, month and closing
 * day in the Tag of closingYear, closingMonth and closingDay. 締日別顧客リスト表示 then queries with those
 * Tags and fills hyou_list, and LoadCustomerCodeRange derives the default print range from the
 * rows it wrote. hyou_list must therefore hold at least one row before either method runs.
 */
using hanbai200;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ADODB;

namespace hanbai200
{
    public partial class InvoicePrintForm : Form
    {
        #region common




        /// <summary>
        /// Moves tc_main 20 pixels up and 5 pixels left, so that strip of the control lies outside
        /// its parent's client area and is clipped.
        /// </summary>
        private void 画面調整幅()
        {
            tc_main.Top = -20;
            tc_main.Left = -5;
        }
        #endregion




        /// <summary>
        /// Acts on a button name; names not matched by a case do nothing.
        /// </summary>
        private void 画面表示処理(string get_bt_name)
        {
            int column = 0;
            int row = 0;
            string val = "";
            switch (get_bt_name)
            {
                // Returns early while the message label reads 締処理中, so the closing-select tab
                // cannot be opened during a closing run.
                case "top_sime":
                    // 締処理中表示
                    if (Convert.ToString(lab_msg.Text) == "締処理中") { return; }
                    column = monthGrid.CurrentCell.ColumnIndex;
                    row = monthGrid.CurrentCell.RowIndex;
                    // The cell at column 0, row 0 is treated as "no month selected": only
                    // sime_st_bt3 stays visible and the message says nothing is selected.
                    if (column == 0 && row == 0)
                    {
                        lab_msg_sime.Text = "現在、締月は選択されていません。";
                        sime_st_bt1.Visible = false;
                        sime_st_bt2.Visible = false;
                        sime_st_bt3.Visible = true;
                    }
                    else
                    {
                        sime_st_bt1.Visible = true;
                        sime_st_bt2.Visible = true;
                        sime_st_bt3.Visible = true;
                        // The status joins the row label in column 0 with the header of the
                        // selected column, i.e. the month and the closing-day column the user
                        // clicked.
                        string status = Convert.ToString(monthGrid[0, row].Value) + " " + monthGrid.Columns[column].HeaderText;
                        lab_msg_sime.Text = "現在、【　" + status + "　】が選択されています";
                    }

                    tc_main.SelectedTab = sime_select;
                    enttext.Focus();
                    break;

                case "bt_seikyu":
                    // The wait panel is shown and DoEvents lets it paint before the blocking
                    // database work below starts.
                    pl_msg.Location = new Point(100, 100);
                    pl_msg.Visible = true;
                    Application.DoEvents();

                    column = monthGrid.CurrentCell.ColumnIndex;
                    row = monthGrid.CurrentCell.RowIndex;
                    // Column 1 holds a year-month number; padding to six digits keeps the
                    // substring offsets valid, e.g. 98765 becomes "098765", giving year "0987" and
                    // month "65".
                    closingYear.Tag = Convert.ToString(monthGrid[1, row].Value).PadLeft(6, '0').Substring(0, 4);
                    closingMonth.Tag = Convert.ToString(monthGrid[1, row].Value).PadLeft(6, '0').Substring(4, 2);
                    // 締日htodd turns the column header into a day value; "0" is what the check
                    // below treats as "no closing-day column selected".
                    closingDay.Tag = Convert.ToString(締日htodd(monthGrid.Columns[column].HeaderText));
                    val = Convert.ToString(monthGrid[column, row].Value);
                    // Runs before the 未締 check, so clicking a non-day column reports the selection
                    // error rather than the not-closed error.
                    if (Convert.ToString(closingDay.Tag) == "0")
                    {
                        pl_msg.Visible = false;
                        MessageBox.Show("請求書を発行したい年月締日をマウスで選択してください", "締年月日未選択エラー");
                        return;
                    }
                    // A cell reading 未締 means that month has not been closed, so invoices are
                    // refused.
                    if (val == "未締")
                    {
                        pl_msg.Visible = false;
                        MessageBox.Show("選択された月は締処理が終っていません。\r\r締処理を終らせてから請求書を発行してください。", "締年月日未締処理エラー");
                        return;
                    }

                    // Must run before the next lines, which read the year text from
                    // clfun.DateParts filled by this call.
                    clfun.datestoh(Convert.ToString(closingYear.Tag) + Convert.ToString(closingMonth.Tag) + Convert.ToString(closingDay.Tag), 99);




                    closingYear.Text = clfun.DateParts.yy;
                    closingMonth.Text = Convert.ToString(closingMonth.Tag);
                    closingDay.Text = Convert.ToString(closingDay.Tag);

                    // The list is filled first because LoadCustomerCodeRange reads hyou_list's row
                    // count and last row.
                    締日別顧客リスト表示();
                    LoadCustomerCodeRange();




                    // tc_main is hidden while the tab changes and shown again afterwards, so the
                    // switch appears in one repaint.
                    tc_main.Visible = false;
                    tc_main.SelectedTab = ko_list;
                    tc_main.Visible = true;
                    pl_msg.Visible = false;
                    pl_select.Visible = true;
                    break;

                // Returns to the customer list and resets the print range from the rows already in
                // hyou_list, without querying again.
                case "bt_kolist_re":
                    LoadCustomerCodeRange();
                    tc_main.Visible = false;
                    tc_main.SelectedTab = ko_list;
                    pl_select.Visible = true;
                    tc_main.Visible = true;
                    break;

                case "bt_hi_re":
                    tc_main.Visible = false;
                    tc_main.SelectedTab = this.main;
                    tc_main.Visible = true;
                    pl_select.Visible = false;
                    break;

                // Clears sime_select.Tag before going back to the main tab.
                case "sime_st_bt4":
                    sime_select.Tag = "";
                    tc_main.Visible = false;
                    tc_main.SelectedTab = this.main;
                    tc_main.Visible = true;
                    pl_select.Visible = false;
                    break;

                default:
                    break;
            }






        }




        #region 請求書発行




        /// <summary>
        /// Builds a 25-column read-only detail grid. Columns 0–10 are fixed visible fields, columns
        /// 11–14 are hidden sort and tax fields, and columns 15–24 are optional. Each optional
        /// column is shown and titled only when the matching entry of clfun.g_submeisai for item
        /// set 3 has a non-zero data type.
        /// </summary>
        private void 表書式設定_請求書明細()
        {
            // The header height is set while resizing is enabled and then locked at the line that
            // sets DisableResizing.
            hyou_meisai.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou_meisai.ColumnHeadersHeight = 20;
            hyou_meisai.RowTemplate.Height = 25;
            hyou_meisai.AllowUserToResizeColumns = false;
            hyou_meisai.AllowUserToResizeRows = false;
            hyou_meisai.ReadOnly = true;
            hyou_meisai.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The selection colours match the normal colours, so a selected cell looks unselected.
            hyou_meisai.DefaultCellStyle.SelectionBackColor = Color.White;
            hyou_meisai.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou_meisai.MultiSelect = false;
            hyou_meisai.ColumnCount = 25;
            hyou_meisai.RowCount = 20;
            hyou_meisai.ScrollBars = ScrollBars.Both;
            hyou_meisai.RowHeadersVisible = false;

            hyou_meisai.Columns[0].Width = 35;
            hyou_meisai.Columns[1].Width = 100;
            hyou_meisai.Columns[2].Width = 100;
            hyou_meisai.Columns[3].Width = 65;
            hyou_meisai.Columns[4].Width = 100;
            hyou_meisai.Columns[5].Width = 200;
            hyou_meisai.Columns[6].Width = 80;
            hyou_meisai.Columns[7].Width = 80;
            hyou_meisai.Columns[8].Width = 65;
            hyou_meisai.Columns[9].Width = 80;
            hyou_meisai.Columns[10].Width = 100;

            for (int i = 11; i <= 14; i++) { hyou_meisai.Columns[i].Visible = false; }
            // The loop maps i to column i+14: i=1 is column 15 and i=10 is column 24, the last of
            // the 25 columns.
            for (int i = 1; i <= 10; i++)
            {
                if (clfun.g_submeisai.項目データタイプ[3, i] != 0)
                {
                    hyou_meisai.Columns[i + 14].Visible = true;
                    hyou_meisai.Columns[i + 14].HeaderText = clfun.g_submeisai.項目名[3, i];
                }
                else
                {
                    hyou_meisai.Columns[i + 14].Visible = false;
                    hyou_meisai.Columns[i + 14].HeaderText = "";
                }
            }



            hyou_meisai.Columns[0].HeaderText = "";
            hyou_meisai.Columns[1].HeaderText = "日　付";
            hyou_meisai.Columns[2].HeaderText = "伝票番号";
            hyou_meisai.Columns[3].HeaderText = "区　分";
            hyou_meisai.Columns[4].HeaderText = "商品番号";
            hyou_meisai.Columns[5].HeaderText = "商　品　名";
            hyou_meisai.Columns[6].HeaderText = "単　価";
            hyou_meisai.Columns[7].HeaderText = "数　量";
            hyou_meisai.Columns[8].HeaderText = "単位";
            hyou_meisai.Columns[9].HeaderText = "合　計";
            hyou_meisai.Columns[10].HeaderText = "備　考";
            hyou_meisai.Columns[11].HeaderText = "ソート";
            hyou_meisai.Columns[12].HeaderText = "単価消費税";
            hyou_meisai.Columns[13].HeaderText = "小計消費税";
            hyou_meisai.Columns[14].HeaderText = "消費税率";
            hyou_meisai.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou_meisai.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou_meisai.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou_meisai.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou_meisai.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou_meisai.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou_meisai.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou_meisai.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou_meisai.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou_meisai.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou_meisai.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            foreach (DataGridViewColumn col in hyou_meisai.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // Needs at least one row; RowCount is set to 20 above.
            hyou_meisai.CurrentCell = hyou_meisai[0, 0];
            hyou_meisai.FirstDisplayedScrollingColumnIndex = 0;
        }

        /// <summary>
        /// Formats a six-column totals grid with two rows. Only row 0 is meant to show values, and
        /// the grid cannot scroll, sort or be resized by the user.
        /// </summary>
        private void 表書式設定_請求書集計()
        {
            summaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            summaryGrid.AllowUserToResizeColumns = true;
            summaryGrid.AllowUserToResizeRows = true;
            summaryGrid.ColumnHeadersHeight = 20;
            summaryGrid.RowTemplate.Height = 33;
            // These two lines override the true values set just above, so the user still cannot
            // resize.
            summaryGrid.AllowUserToResizeColumns = false;
            summaryGrid.AllowUserToResizeRows = false;
            summaryGrid.ReadOnly = true;
            summaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            summaryGrid.DefaultCellStyle.SelectionBackColor = Color.White;
            summaryGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            summaryGrid.MultiSelect = false;
            summaryGrid.ColumnCount = 6;
            summaryGrid.RowCount = 2;
            summaryGrid.ScrollBars = ScrollBars.None;
            summaryGrid.RowHeadersVisible = false;

            summaryGrid.Columns[0].HeaderText = "繰越額";
            summaryGrid.Columns[1].HeaderText = "入　金";
            summaryGrid.Columns[2].HeaderText = "売　上";
            summaryGrid.Columns[3].HeaderText = "消費税";
            summaryGrid.Columns[4].HeaderText = "合　計";
            summaryGrid.Columns[5].HeaderText = "末残高";

            summaryGrid.Rows[1].Height = 0; // 行のヘッダーを表示させないための措置

            for (int i = 0; i <= 5; i++)
            {
                summaryGrid.Columns[i].Width = 80;
                summaryGrid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            // Row 0 starts with the same right-aligned figure in every column.
            summaryGrid[0, 0].Value = "100,000,000"; summaryGrid[1, 0].Value = "100,000,000"; summaryGrid[2, 0].Value = "100,000,000";
            summaryGrid[3, 0].Value = "100,000,000"; summaryGrid[4, 0].Value = "100,000,000"; summaryGrid[5, 0].Value = "100,000,000";
            foreach (DataGridViewColumn col in summaryGrid.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            summaryGrid.FirstDisplayedScrollingColumnIndex = 0;
        }

        /// <summary>
        /// Formats the customer list with full-row selection. Columns 8 and 9 are hidden and carry
        /// invoice type and office, which 締日別顧客リスト表示 uses to decide which rows get an issue-date
        /// lookup.
        /// </summary>
        private void 表書式設定_請求書リスト()
        {
            hyou_list.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou_list.ColumnHeadersHeight = 20;
            hyou_list.RowTemplate.Height = 25;
            hyou_list.AllowUserToResizeColumns = false;
            hyou_list.AllowUserToResizeRows = false;
            hyou_list.ReadOnly = true;
            hyou_list.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou_list.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou_list.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            hyou_list.ColumnCount = 10;
            hyou_list.RowCount = 20;
            hyou_list.ScrollBars = ScrollBars.Vertical;
            hyou_list.RowHeadersVisible = false;

            hyou_list.Columns[0].Width = 35;
            hyou_list.Columns[1].Width = 100;
            hyou_list.Columns[2].Width = 150;
            hyou_list.Columns[3].Width = 80;
            hyou_list.Columns[4].Width = 80;
            hyou_list.Columns[5].Width = 80;
            hyou_list.Columns[6].Width = 120;
            hyou_list.Columns[7].Width = 100;

            // These columns stay hidden and need no width or alignment.
            hyou_list.Columns[8].Visible = false;
            hyou_list.Columns[9].Visible = false;

            hyou_list.Columns[0].HeaderText = "行番";
            hyou_list.Columns[1].HeaderText = "顧客番号";
            hyou_list.Columns[2].HeaderText = "顧　客　名";
            hyou_list.Columns[3].HeaderText = "今月売上";
            hyou_list.Columns[4].HeaderText = "今月入金";
            hyou_list.Columns[5].HeaderText = "期末残高";
            hyou_list.Columns[6].HeaderText = "請求発行日";
            hyou_list.Columns[7].HeaderText = "請求書番号";
            hyou_list.Columns[8].HeaderText = "請求書タイプ";
            hyou_list.Columns[9].HeaderText = "担当事業所";

            hyou_list.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou_list.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou_list.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou_list.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou_list.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou_list.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou_list.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou_list.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            foreach (DataGridViewColumn col in hyou_list.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            hyou_list.CurrentCell = hyou_list[0, 0];
            hyou_list.FirstDisplayedScrollingColumnIndex = 0;
        }
        /// <summary>
        /// Sets the print range to run from row 1 to the last filled row. A trailing row with an
        /// empty column 0 is excluded: with three customers RowCount is 4 and the range ends at
        /// "3". An empty list (one blank row) gives "0", which is raised to "1".
        /// </summary>
        private void LoadCustomerCodeRange()
        {
            startCustomerNo.Text = "1";
            endCustomerNo.Text = Convert.ToString(hyou_list.RowCount);
            if (Convert.ToString(hyou_list[0, hyou_list.RowCount - 1].Value) == "") { endCustomerNo.Text = Convert.ToString(hyou_list.RowCount - 1); }
            if (Convert.ToString(endCustomerNo.Text) == "0") { endCustomerNo.Text = "1"; }
        }

        /// <summary>
        /// Rebuilds hyou_list for the closing date in the closing Tags. It first lists customers
        /// from the sales-total and customer tables, then adds the latest invoice issue date and
        /// number for each listed row that has an invoice type. The list is hidden while it is
        /// filled and ends with one blank row.
        /// </summary>
        private void 締日別顧客リスト表示()
        {
            hyou_list.Visible = false;
            lab_print_msg.Text = "";

            // 選択行の締年月日を取得する。
            int flg = 0;
            if (ck_sei_ikatu.Checked) { flg = 1; } // 請求書一括発行ボタンが押下された場合の処理フラグ

            // The grid is cut to one row and its cells are blanked, so an empty result still
            // leaves one row for the CurrentCell assignment below.
            hyou_list.RowCount = 1;
            for (int x = 0; x < hyou_list.ColumnCount - 1; x++) { hyou_list[x, 0].Value = ""; }

            Int16 yy = Convert.ToInt16(clfun.Val(closingYear.Tag));
            Int16 mm = Convert.ToInt16(clfun.Val(closingMonth.Tag));
            Int16 dd = Convert.ToInt16(clfun.Val(closingDay.Tag));
            // The parts are padded and joined into one yyyymmdd number, e.g. yy=123, mm=4, dd=20
            // gives "01230420", which is 1230420.
            Int64 ymd = Convert.ToInt64(Convert.ToString(yy).PadLeft(4, '0') +
                                        Convert.ToString(mm).PadLeft(2, '0') +
                                        Convert.ToString(dd).PadLeft(2, '0'));

            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset w_rs = new ADODB.Recordset();
            // The connection string comes from clfun.f_dbpro for the "uridata" key; the same
            // connection serves both queries and is closed at the end.
            cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            string sql1 = "select * from syuuri,kokyaku";
            // Customer rows are joined to their totals by customer number = target partner number,
            // limited to the closing date and to the same closing day.
            string sql2 = " where (顧客番号=対象取引先番号) and 売上年月日=" + Convert.ToString(ymd) + " and syuuri.締日=" + Convert.ToString(dd);
            string sql3 = " order by ソート番号 asc";

            string sqlstr = sql1 + sql2 + sql3;

            // A client-side static cursor makes RecordCount usable for sizing the grid and allows
            // the Filter and Sort used later.
            w_rs.CursorLocation = CursorLocationEnum.adUseClient;
            w_rs.Open(sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            // Sized for every record plus a blank row before filtering; the count is trimmed at
            // the end of the loop.
            hyou_list.RowCount = w_rs.RecordCount + 1;
            int j = 0;
            string kokyaku_cd = "";
            string sd_kokyaku_cd = "";
            string sd_cd = "";
            while (!w_rs.EOF)
            {
                kokyaku_cd = Convert.ToString(w_rs.Fields["顧客番号"].Value);
                sd_kokyaku_cd = Convert.ToString(w_rs.Fields["請求表示番号"].Value);
                // With flg 0 every record is listed. With flg 1 only records with an empty 請求表示番号,
                // or one equal to the customer's own number, are listed.
                if ((flg == 0) || (flg == 1 && ((sd_kokyaku_cd == "") || (kokyaku_cd == sd_kokyaku_cd))))
                {
                    sd_cd = "";
                    // For a customer whose 請求表示番号 is its own number, the prefix 本 selects the
                    // fields 本合計, 本入金 and 本末繰越額 instead of 合計, 入金 and 末繰越額.
                    if (flg == 1 && kokyaku_cd == sd_kokyaku_cd) { sd_cd = "本"; }
                    // j counts accepted records only, so the line numbers stay 1, 2, 3 even when
                    // records are skipped.
                    hyou_list[0, j].Value = Convert.ToString(j + 1);
                    hyou_list[1, j].Value = Convert.ToString(w_rs.Fields["顧客番号"].Value);
                    hyou_list[2, j].Value = Convert.ToString(w_rs.Fields["顧客名"].Value);
                    hyou_list[3, j].Value = clfun.数字表示(w_rs.Fields[sd_cd + "合計"].Value);
                    hyou_list[4, j].Value = clfun.数字表示(w_rs.Fields[sd_cd + "入金"].Value);
                    hyou_list[5, j].Value = clfun.数字表示(w_rs.Fields[sd_cd + "末繰越額"].Value);
                    hyou_list[8, j].Value = Convert.ToString(w_rs.Fields["請求書タイプ"].Value);
                    hyou_list[9, j].Value = Convert.ToString(w_rs.Fields["担当事業所"].Value);
                    j += 1;
                }
                w_rs.MoveNext();
            }
            w_rs.Close();
            // Leaves exactly one blank row after the listed customers; LoadCustomerCodeRange
            // relies on it.
            hyou_list.RowCount = j + 1;

            // The second query reads the invoice-number records for the same closing date.
            sql1 = "select * from seikyu_no";
            sql2 = " where 請求締年月日=" + Convert.ToString(ymd) + " ";
            sql3 = " order by 取引先番号 asc";
            sqlstr = sql1 + sql2 + sql3;

            w_rs.CursorLocation = CursorLocationEnum.adUseClient;
            w_rs.Open(sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            string w_torihiki_cd = "";

            if (!(w_rs.EOF) && hyou_list.RowCount > 0)
            {
                for (j = 0; j <= hyou_list.RowCount - 1; j++)
                {
                    // Only rows with a line number and an invoice type are looked up, which skips
                    // the trailing blank row.
                    if (Convert.ToString(hyou_list[0, j].Value) != "" && Convert.ToString(hyou_list[0, j].Value) != null && Convert.ToString(hyou_list[8, j].Value) != null
                        && Convert.ToString(hyou_list[8, j].Value) != "")
                    {
                        w_torihiki_cd = Convert.ToString(hyou_list[1, j].Value);

                        // Single quotes in the customer number are doubled so the ADO filter
                        // string stays well formed.
                        w_rs.Filter = "取引先番号='" + w_torihiki_cd.Replace("'", "''") + "'";

                        if (!w_rs.EOF)
                        {
                            // Sorting by issue time, newest first, makes MoveFirst land on the
                            // latest invoice for this customer.
                            w_rs.Sort = "発行年月日時間 DESC";
                            w_rs.MoveFirst();
                            // Only the first eight characters of the timestamp, padded with
                            // leading zeros, are passed for display.
                            clfun.datestohyouji(Convert.ToString(w_rs.Fields["発行年月日時間"].Value).PadLeft(8, '0').Substring(0, 8), 99); // 99は成型しない
                            hyou_list[6, j].Value = clfun.DateParts.h_yymmdd;
                            hyou_list[7, j].Value = Convert.ToString(w_rs.Fields["請求書番号"].Value);
                        }
                        // The filter is cleared so the next row filters the full record set again.
                        w_rs.Filter = "";
                    }
                }
            }

            w_rs.Close();
            cn.Close();
            // Row 0 always exists here, because the fill loop leaves at least one row.
            hyou_list.CurrentCell = hyou_list[0, 0];
            hyou_list.FirstDisplayedScrollingColumnIndex = 0;

            LoadCustomerCodeRange();

            hyou_list.Visible = true;
        }




        #endregion
    }
}
