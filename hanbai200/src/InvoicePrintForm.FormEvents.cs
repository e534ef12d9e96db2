/*
 * Drives the closing (締) screen. On load it builds monthGrid with one column per distinct closing
 * day from the customer or supplier master and one row per month, marks cells 未締 from the
 * simekanri closing records, and fills the printer list from the saved setting.
 * clfun.g_kihon.gamenno sets the mode: 204 uses siiresaki and supplier data, any other value uses
 * kokyaku, and 106 also shows the invoice button. Buttons or keys 1–3 put a mode in
 * sime_select.Tag, then 締処理準備選択 runs 締処理 over one cell or a block of cells and checks lab_msg for
 * cancellation after each. Clicking or dragging in hyou_list sets a customer range, with 0-based
 * rows kept in the Tag of startCustomerNo/endCustomerNo and 1-based numbers in their Text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
using System.Globalization;
using System.Security.Cryptography;

namespace hanbai200
{
	public partial class InvoicePrintForm : System.Windows.Forms.Form
	{
        ADODB.Connection setcn = new ADODB.ConnectionClass();
        ADODB.Connection densetcn = new ADODB.ConnectionClass();
        ADODB.Recordset densetrs = new ADODB.RecordsetClass();
        /// <summary>
        /// A newly created PrinterSettings reports the system default printer, which is used below
        /// when the saved printer is not installed.
        /// </summary>
        System.Drawing.Printing.PrinterSettings printSettings = new System.Drawing.Printing.PrinterSettings();
        string[] read_den_no = new string[1010];
        double[,] print_margin = new double[2, 4];
        string[] kodata = new string[80];
        string[] syaindata = new string[80];
        string[] jigyodata = new string[13];
        public InvoicePrintForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
        /// <summary>
        /// Order matters: 表書式設定 resets monthGrid to two columns and ten rows, 締日取得処理 then appends
        /// the closing-day columns, and 締対象年月取得処理 reads those column headers to build the month
        /// rows.
        /// </summary>
        private void sime_Load(object sender, EventArgs e)
        {
            //画面を上端にする
            this.WindowState = FormWindowState.Maximized;
            表書式設定();
            締日取得処理();
            締対象年月取得処理();
            画面調整幅();

            表書式設定_請求書明細();
            表書式設定_請求書集計();
            表書式設定_請求書リスト();
            //プリンターの指定
            
            foreach (string s in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cb_printer.Items.Add(s);
            }

            //プリンターの選択
            string get_printer1 = clfun.f_dread("losystem", "pri_seikyu_urikake", "", 0);
            // If the printer saved under losystem/pri_seikyu_urikake is not in the list, the combo
            // box is left with SelectedIndex -1, so the default printer is selected and saved as
            // the new setting.
            cb_printer.SelectedItem = get_printer1;
            if (cb_printer.SelectedIndex == -1)
            {
                cb_printer.SelectedItem = printSettings.PrinterName;
                clfun.f_dwrite("losystem", "pri_seikyu_urikake", System.Convert.ToString(cb_printer.SelectedItem));
            }
        }
		/// <summary>
		/// Re-runs the width adjustment each time the form is resized.
		/// </summary>
		private void sime_SizeChanged(object sender, EventArgs e)
		{
            画面調整幅();
		}
        /// <summary>
        /// The clicked button's Name is passed as the screen key to 画面表示処理, so renaming the button
        /// changes what is shown.
        /// </summary>
        private void bt_seikyu_Click(object sender, EventArgs e)
        {
            画面表示処理(((Button)sender).Name.ToString());
        }
        /// <summary>
        /// Leaving a monthGrid cell sets the selection colors to white on black, so the cell last
        /// left shows no highlight.
        /// </summary>
        private void hyou_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
            //フォーカスをとらない
            monthGrid.DefaultCellStyle.SelectionBackColor = Color.White;
            monthGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
		}
		/// <summary>
		/// When focus leaves monthGrid the selection back color ends as LightSteelBlue, the second
		/// assignment replacing the first.
		/// </summary>
		private void hyou_Leave(object sender, EventArgs e)
		{
            //フォーカスをとらない
            monthGrid.DefaultCellStyle.SelectionBackColor = Color.LightBlue;
            monthGrid.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
		}
		/// <summary>
		/// Dispatches on the current cell's text as written by 締対象年月取得処理: 未締 opens the top_sime
		/// screen; an empty cell opens the invoice screen, but only in mode 106. Any other text,
		/// such as a month label in column 0, does nothing.
		/// </summary>
		private void hyou_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			int hyou_ibaseColumn = monthGrid.CurrentCell.ColumnIndex;
			int hyou_ibaseRow = monthGrid.CurrentCell.RowIndex;
			string aa = System.Convert.ToString(monthGrid[hyou_ibaseColumn,hyou_ibaseRow].Value);
            if (aa == "未締")
            {
                画面表示処理("top_sime");
            }
            // Convert.ToString returns an empty string for a null cell value, so cells the month
            // builder never wrote also take this branch.
            if (aa == "" || aa == null)
            {
                if (clfun.g_kihon.gamenno == 106)
                {
                    画面表示処理("bt_seikyu");
                }
			}
		}
        private void hyou_list_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            請求書明細表示クリック処理();
        }
		

      
        //請求書表示の指定
        private void 請求書明細表示クリック処理()
        {
            // Acts only when the current hyou_list row has values in its first two columns; the
            // 0-based row becomes the 1-based customer number in both range boxes, so exactly one
            // customer is selected.
            int a_ibase_row = hyou_list.CurrentCell.RowIndex;
            if (System.Convert.ToString(hyou_list[0, a_ibase_row].Value) != "" && System.Convert.ToString(hyou_list[1, a_ibase_row].Value) != "")
            {
                startCustomerNo.Text = System.Convert.ToString(a_ibase_row + 1);
                endCustomerNo.Text = startCustomerNo.Text;
                // The wait panel is shown and DoEvents lets it paint before 請求明細表示処理 blocks the UI
                // thread; the detail tab is then selected and the panel hidden.
                pl_msg.Location = new Point(100, 100);
                pl_msg.Visible = true;
                Application.DoEvents();
                請求明細表示処理(a_ibase_row);
                tc_main.SelectedTab = meisai;
                pl_msg.Visible = false;
            }
        }
        /// <summary>
        /// Clears the row Tags at mouse-up; the Text boxes keep the 1-based range chosen by the
        /// drag.
        /// </summary>
        private void hyou_list_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            startCustomerNo.Tag = "";
            endCustomerNo.Tag = "";
        }
        /// <summary>
        /// While the left button is held, entering a row moves the end of the range to that row
        /// (0-based, in the Tag), then 顧客リスト範囲指定処理 is called.
        /// </summary>
        private void hyou_list_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (System.Windows.Forms.Control.MouseButtons == System.Windows.Forms.MouseButtons.Left)
            {
                endCustomerNo.Tag = System.Convert.ToString(e.RowIndex);
                顧客リスト範囲指定処理();
            }
        }
        /// <summary>
        /// Mouse-down starts a new one-row range: both Tags get the 0-based index and both Texts
        /// the 1-based number, e.g. row 4 gives Tag "4" and Text "5".
        /// </summary>
        private void hyou_list_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            startCustomerNo.Tag = System.Convert.ToString(e.RowIndex);
            startCustomerNo.Text = System.Convert.ToString(System.Convert.ToInt32(clfun.Val(startCustomerNo.Tag)) + 1);
            endCustomerNo.Tag = startCustomerNo.Tag;
            endCustomerNo.Text = System.Convert.ToString(startCustomerNo.Text);
            顧客リスト範囲指定処理();
        }
        /// <summary>
        /// Any scroll of summaryGrid is undone by returning it to the top-left cell, so the summary
        /// stays at its first row and column.
        /// </summary>
        private void hyou_syukei_Scroll(object sender, ScrollEventArgs e)
        {
            summaryGrid.FirstDisplayedScrollingRowIndex = 0;
            summaryGrid.FirstDisplayedScrollingColumnIndex = 0;
            summaryGrid.CurrentCell = summaryGrid[0, 0];
        }
        /// <summary>
        /// The argument 0 or 1 tells 印刷ボタン押処理 which of the two print buttons was pressed.
        /// </summary>
        private void bt_sei_print_Click(object sender, EventArgs e)
        {
            印刷ボタン押処理(0);
        }
        private void button2_Click(object sender, EventArgs e)
        {
            印刷ボタン押処理(1);
        }
        /// <summary>
        /// Toggling the checkbox rebuilds the customer list per closing day and refreshes the list
        /// screen, with the wait panel painted first via DoEvents.
        /// </summary>
        private void ck_sei_ikatu_CheckedChanged(object sender, EventArgs e)
        {
            pl_msg.Visible = true;
            Application.DoEvents();
            締日別顧客リスト表示();
            画面表示処理("bt_kolist_re");
            pl_msg.Visible = false;
            
        }
        /// <summary>
        /// CheckedChanged also fires for a button being unchecked; returning unless Checked keeps
        /// the months from being rebuilt twice.
        /// </summary>
        private void rb_hymd1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked != true)
            {
                return;
            }
            締対象年月取得処理();
        }

        /// <summary>
        /// Selects every filled row of hyou_list: the range starts at customer 1 (Tag 0) and ends
        /// at the row before the first one with an empty first column, or at the last row when none
        /// is empty. E.g. rows 0–4 filled and row 5 empty give end Tag 4 and end Text 5; an empty
        /// row 0 gives Tag -1 and Text 0.
        /// </summary>
        private void bt_all_select_Click(object sender, EventArgs e)
        {
            startCustomerNo.Text = "1";
            startCustomerNo.Tag = 0;
            endCustomerNo.Tag = "";
            for (short i = 0; i <= hyou_list.RowCount - 1; i++)
            {
                if (System.Convert.ToString(hyou_list[0, i].Value) == "")
                {
                    endCustomerNo.Tag = i - 1;
                    break;
                }
            }
            if (System.Convert.ToString(endCustomerNo.Tag) == "")
            {
                endCustomerNo.Tag = System.Convert.ToString(hyou_list.RowCount - 1);
            }
            endCustomerNo.Text = System.Convert.ToString(System.Convert.ToInt32(clfun.Val(endCustomerNo.Tag)) + 1);
        }

        private void bt_meisai_Click(object sender, EventArgs e)
        {
            請求書明細表示クリック処理();
        }

        /// <summary>
        /// Column 0 holds the month labels, so a cell there is shown without highlight; closing-day
        /// columns get a light blue selection.
        /// </summary>
        private void hyou_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int hyou_ibaseColumn = monthGrid.CurrentCell.ColumnIndex;
            if (hyou_ibaseColumn == 0)
            {
                monthGrid.DefaultCellStyle.SelectionBackColor = Color.White;
                monthGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            }
            else
            {
                monthGrid.DefaultCellStyle.SelectionBackColor = Color.LightBlue;
                monthGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Shows the name of the tax category typed in koin_taxkubun: 0 is 外税, 1 is tax-inclusive
        /// display; blank and 2 clear the label, and any other value leaves it as it was.
        /// </summary>
        private void koin_taxkubun_TextChanged(object sender, EventArgs e)
        {
            string a = System.Convert.ToString(koin_taxkubun.Text).Trim();
            switch (a)
            {
                case "":
                    lab_tax_kubun.Text = "";
                    break;
                case "0":
                    lab_tax_kubun.Text = "外　税";
                    break;
                case "1":
                    lab_tax_kubun.Text = "総額表示(内税)";
                    break;
                case "2":
                    lab_tax_kubun.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Buttons 1–3 store the closing mode in sime_select.Tag (its meaning is in 締処理準備選択);
        /// button 4 stores none, switches tc_main back to the main tab and clears lab_msg.
        /// </summary>
        private void sime_st_bt1_Click(object sender, EventArgs e)
        {
            switch (((Button)sender).Name.ToString())
            {
                case "sime_st_bt1":
                    sime_select.Tag = "1";
                    break;
                case "sime_st_bt2":
                    sime_select.Tag = "2";
                    break;
                case "sime_st_bt3":
                    sime_select.Tag = "3";
                    break;
                case "sime_st_bt4":
                    sime_select.Tag = "";
                    tc_main.Visible = false;
                    tc_main.SelectedTab = this.main;
                    tc_main.Visible = true;
                    lab_msg.Text = "";
                    break;
            }
            // With a mode set, the busy text is painted via DoEvents before 締処理準備選択 runs on the UI
            // thread, then cleared.
            if (System.Convert.ToString(sime_select.Tag) != "")
            {
                lab_msg_sime.Text = "只今、締処理中です。";
                Application.DoEvents();
                締処理準備選択();
                lab_msg_sime.Text = "";
            }
        }

        /// <summary>
        /// Keyboard version of the closing buttons: the Tag is cleared first, so keys 1–3 pick a
        /// mode while 0 and every other key leave it empty and nothing runs.
        /// </summary>
        private void enttext_KeyPress(object sender, KeyPressEventArgs e)
        {
            sime_select.Tag = "";
            switch (System.Convert.ToString(e.KeyChar))
            {
                case "1":
                    sime_select.Tag = "1";
                    break;
                case "2":
                    sime_select.Tag = "2";
                    break;
                case "3":
                    sime_select.Tag = "3";
                    break;
                case "0":
                    sime_select.Tag = "";
                    break;
            }
            if (System.Convert.ToString(sime_select.Tag) != "")
            {
                lab_msg_sime.Text = "只今、締処理中です。";
                Application.DoEvents();
                締処理準備選択();
                lab_msg_sime.Text = "";
            }
        }

        /// <summary>
        /// Rebuilds monthGrid entirely when this radio button becomes checked; formatting resets
        /// the columns to two, so closing days must be read again before the months.
        /// </summary>
        private void rb_hymd1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked != true)
            {
                return;
            }
            表書式設定();
            締日取得処理();
            締対象年月取得処理();
        }

        /// <summary>
        /// A click on the radio button clears any earlier status message.
        /// </summary>
        private void rb_hymd1_Click(object sender, EventArgs e)
        {
            lab_msg.Text = "";
        }

        private void rb_hymd1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Runs 締処理 over monthGrid cells by the mode in sime_select.Tag and reports the outcome in
        /// lab_msg, whose text is also checked as the cancel signal.
        /// </summary>
        private void 締処理準備選択()
        {
            lab_msg.Text = "締処理中";
            int a_base_column = monthGrid.CurrentCell.ColumnIndex;
            int a_base_row = monthGrid.CurrentCell.RowIndex;
            int eigyou_zen_base_row = a_base_row;
            int eigyou_zen_base_column = a_base_column;
            Application.DoEvents();


            switch (System.Convert.ToString(sime_select.Tag))
            {
                //現在　選択　のみ
                case "1":
                    // Mode 1 closes only the current cell; the 締処理中 check at the end then marks
                    // the run finished.
                    締処理(monthGrid.CurrentCell.ColumnIndex, monthGrid.CurrentCell.RowIndex);
                    break;
                //現在より以前まで全て締処理
                case "2":
                case "3":
                    // Mode 3 switches to the second radio option and starts from the last row and
                    // the first closing-day column (2), so every month of every closing day is
                    // covered; the row count is read after the switch.
                    if (System.Convert.ToString(sime_select.Tag) == "3")
                    {
                        rb_hymd1.Checked = false;
                        rb_hymd2.Checked = true;
                        a_base_row = monthGrid.RowCount-1;
                        a_base_column = 2;
                    }
                    eigyou_zen_base_row = a_base_row;
                    eigyou_zen_base_column = a_base_column;
                    // Each column from the start column rightward is run from the start row up to
                    // row 0; row 0 is the newest month, so months are closed oldest first. E.g.
                    // start row 3, column 2, columns 2–4 give (2,3),(2,2),(2,1),(2,0),(3,3) and so
                    // on up to (4,0).
                    for (int i = a_base_column; i <= monthGrid.ColumnCount - 1; i++)
                    {
                        for (int ii = eigyou_zen_base_row; ii >= 0; ii--)
                        {
                            // The column count is read again on every step, so a grid that has
                            // fewer columns by now ends the inner loop.
                            if (monthGrid.ColumnCount - 1 < i)
                            {
                                break;
                            }
                            締処理(i,ii);
                            Application.DoEvents();
                            // If lab_msg shows the cancel text after a cell, the run stops at once
                            // and that text is left in place.
                            if (System.Convert.ToString(lab_msg.Text) == "締処理　処理キャンセル")
                            {
                                return;
                            }
                        }
                    }
                    lab_msg.Text = "締処理　終了";
                    break;
            }
            if (System.Convert.ToString(lab_msg.Text) == "締処理　処理キャンセル")
            {
                return;
            }
            // Only an unchanged 締処理中 becomes 終了, so a different message set during mode 1 is kept.
            if (System.Convert.ToString(lab_msg.Text) == "締処理中")
            {
                lab_msg.Text = "締処理　終了";
            }
        }
        private void 締日取得処理()
        {
            //締日の取得処理
            string sqlstr;
            // Mode 204 reads closing days from the supplier master siiresaki, any other mode from
            // the customer master kokyaku.
            string kokyaku_tablename = "kokyaku";
            if (clfun.g_kihon.gamenno == 204)
            {
                kokyaku_tablename = "siiresaki";
            }
            sqlstr = "select distinct 締日 from " + kokyaku_tablename;
            string ordersql;
            ordersql = " order by 締日 asc";
            sqlstr = sqlstr + ordersql;
            ADODB.Connection tcn = new ADODB.ConnectionClass();
            ADODB.Recordset trs = new ADODB.RecordsetClass();
            tcn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            // A client-side cursor makes RecordCount known before the loop; it sizes the grid to
            // two fixed columns plus one per closing day, and with no rows the grid keeps the two
            // columns from 表書式設定.
            trs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            trs.Open(sqlstr, tcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            if (!trs.EOF)
            {
                monthGrid.ColumnCount = trs.RecordCount + 2;
            }
            // trsi starts at 1 so the first closing day lands in column 2, after the month label
            // and the hidden yyyyMM column.
            int trsi = 1;
            string strTxt = "";
            while (!trs.EOF)
            {
                // Day 31 is shown as 末日締, other days as the number plus 日締, e.g. 15 gives 15日締;
                // 締日htodd and the month builder parse these exact texts back.
                if (System.Convert.ToString(trs.Fields["締日"].Value) == "31")
                {
                    strTxt = "末日締";
                }
                else
                {
                    strTxt = System.Convert.ToString(trs.Fields["締日"].Value) + "日締";
                }
                monthGrid.Columns[trsi + 1].HeaderText = strTxt;
                monthGrid.Columns[trsi + 1].Width = 75;
                monthGrid.Columns[trsi + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //ソートをなくす
                monthGrid.Columns[trsi + 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                //見出し文字を中央に
                monthGrid.Columns[trsi + 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                trsi = trsi + 1;
                trs.MoveNext();
            }
            trs.Close();
            tcn.Close();
        }
        private void 表書式設定()
        {
            //見出し部分が縮まないようにする
            monthGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // The header height is assigned while the mode allows resizing, and resizing is then
            // disabled so the header stays 20 pixels high.
            monthGrid.ColumnHeadersHeight = 20;
            //行の高さ
            monthGrid.RowTemplate.Height = 25;
            monthGrid.AllowUserToResizeColumns = false;
            monthGrid.AllowUserToResizeRows = false;
            monthGrid.ReadOnly = true;
            monthGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            //フォーカスをとらない(仮)
            monthGrid.DefaultCellStyle.SelectionBackColor = Color.LightBlue;
            monthGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            monthGrid.MultiSelect = false;
            monthGrid.AllowUserToAddRows = false;   // Mono は新規行に入れた値を保たない
            // Resets the grid to the month label and a hidden column that 締対象年月取得処理 fills with
            // yyyyMM; closing-day columns are appended afterwards by 締日取得処理.
            monthGrid.ColumnCount = 2;
            monthGrid.RowCount = 10;
            monthGrid.ScrollBars = ScrollBars.Vertical;
            //見出しを表示しない
            monthGrid.RowHeadersVisible = false;
            monthGrid.Columns[0].Width = 100;
            monthGrid.Columns[1].Width = 75;
            monthGrid.Columns[1].Visible = false;
            monthGrid.Columns[0].HeaderText = "年　月";
            monthGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            foreach (DataGridViewColumn clm in monthGrid.Columns)
            {
                clm.SortMode = DataGridViewColumnSortMode.NotSortable;
                //見出し文字を中央に
                clm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            monthGrid.CurrentCell = monthGrid[0, 0];
            monthGrid.FirstDisplayedScrollingColumnIndex = 0; ;
            // gamenno picks the title and color: 106 is the sales closing with bulk invoice issue
            // and shows the invoice button, 204 is the purchase closing and hides it; other values
            // leave both unchanged.
            switch (clfun.g_kihon.gamenno)
            {
                case 106:
                    //請求書発行時の設定
                    lab_midasi.Text = "売掛締処理・一括請求書発行";
                    this.Text = "売掛締処理・一括請求書発行";
                    lab_midasi.BackColor = Color.SteelBlue;
                    invoiceButton.Visible = true;
                    break;
                case 204:
                    //買掛支払明細発行時の設定
                    lab_midasi.Text = "買掛締処理";
                    lab_midasi.BackColor = Color.SeaGreen;
                    this.Text = "買掛締処理";
                    invoiceButton.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Strips the focus rectangle from each row as it is painted, so the current cell shows no
        /// dotted outline.
        /// </summary>
        private void 表のフォーカス消す_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            e.PaintParts = e.PaintParts & ~DataGridViewPaintParts.Focus;
        }
        private long 締日htodd(string get_list_simehi)
        {
            if (get_list_simehi == "年　月")
            {
                return 0;
            }
            long strLength = 0;
            switch (get_list_simehi)
            {
                case "末日締":
                    strLength = 31;
                    break;
                default:
                    switch (get_list_simehi.Length)
                    {
                        case 3:
                            strLength = System.Convert.ToInt64(clfun.Val(get_list_simehi.Substring(0, 1)));
                            break;
                        case 4:
                            strLength = System.Convert.ToInt64(clfun.Val(get_list_simehi.Substring(0, 2)));
                            break;
                    }
                    break;
            }
            return strLength;
        }
        /// <summary>
        /// Fills monthGrid with one row per month, newest first, and marks 未締 in each closing-day
        /// column from bounds gathered in kotu_seikyu_sime_hi.
        /// </summary>
        private void 締対象年月取得処理()
        {
            monthGrid.Visible = false;
            Application.DoEvents();
            // Indexed by closing day, with index 0 holding the overall range: [d,0] is the day
            // itself, [d,1] the newest date and [d,2] the oldest, both as yyyyMMdd numbers.
            long[,] kotu_seikyu_sime_hi = new Int64[32, 3];
            // today is used as an 8-digit yyyyMMdd string; the starting range runs from the first
            // of this month one year back (lower bound) up to today (upper bound).
            string today = clfun.dateget(clfun.date_now(), 0);
            CultureInfo JapaneseSetting = new CultureInfo("ja-JP", false);
            Int64 hiduke_min = System.Convert.ToInt64(today);
            Int64 hiduke_max = System.Convert.ToInt64(new DateTime(System.Convert.ToInt16(today.Substring(0, 4)), System.Convert.ToInt16(today.Substring(4, 2)), 1).AddYears(-1).ToString("yyyyMMdd"));
            kotu_seikyu_sime_hi[0, 1] = hiduke_min;
            kotu_seikyu_sime_hi[0, 2] = hiduke_max;
            string sqlstr;
            string strTxt = "";
            int kotu_sime_hi = 0;
            // Registers every closing day that has a column in the grid.
            for (int i = 2; i <= monthGrid.ColumnCount - 1; i++)
            {
                kotu_sime_hi = System.Convert.ToInt32(締日htodd(System.Convert.ToString(monthGrid.Columns[i].HeaderText)));
                kotu_seikyu_sime_hi[kotu_sime_hi, 0] = kotu_sime_hi;
            }
            ADODB.Connection cn = new ADODB.ConnectionClass();
            ADODB.Recordset rs = new ADODB.RecordsetClass();
            string seikyuumei_tablename = "kokyaku";
            // Filter for the joined billing query: the master's own number equals 取引先番号 and the
            // data category is 1 or 2 with 取引方法 0, or 3; mode 204 uses 11, 12 and 20 on the
            // supplier side, and gamenno picks simekanri 区分 0 or 1.
            string seikyuumei_kubun_txt = "(顧客番号=取引先番号) and (((データー区分=1 or データー区分=2) and 取引方法=0) or (データー区分=3)) ";
            string gamenno = "0";
            if (clfun.g_kihon.gamenno == 204)
            {
                seikyuumei_tablename = "siiresaki";
                seikyuumei_kubun_txt = "(仕入先番号=取引先番号) and (((データー区分=11 or データー区分=12) and 取引方法=0) or (データー区分=20))";
                gamenno = "1";
            }

            #region　既存の年月
            cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            sqlstr = "select max(締年月日) as 最大締年月日,min(締年月日) as 最小締年月日,締日 from simekanri";
            string where_txt;
            where_txt = " where 区分= " + gamenno;
            string group_txt;
            group_txt = " GROUP BY 締日";
            sqlstr = sqlstr + where_txt + group_txt;
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sqlstr, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            Int64 hiduke_min_chk = 0;
            Int64 hiduke_max_chk = 0;
            Int64 yyyymmdd_sime = 0;
            Int64 tmp_day = 0;
            // For each closing day with closing records, the upper bound is the later of the
            // recorded maximum and what clfun.締日日付返 gives for that day and today; a zero minimum
            // falls back to one year back. Each day's bounds then widen row 0: its upper bound
            // only rises, and its lower bound only falls or is taken while still zero.
            while (!rs.EOF)
            {
                yyyymmdd_sime = System.Convert.ToInt64(rs.Fields["締日"].Value);
                hiduke_min_chk = System.Convert.ToInt64(rs.Fields["最大締年月日"].Value);
                hiduke_max_chk = System.Convert.ToInt64(rs.Fields["最小締年月日"].Value);
                tmp_day = clfun.締日日付返(System.Convert.ToInt16(yyyymmdd_sime), hiduke_min);// 最新締返
                if (tmp_day >= hiduke_min_chk)
                {
                    hiduke_min_chk = tmp_day;
                }
                if (hiduke_max_chk == 0)
                {
                    hiduke_max_chk = hiduke_max;
                }

                kotu_seikyu_sime_hi[yyyymmdd_sime, 0] = yyyymmdd_sime;
                kotu_seikyu_sime_hi[yyyymmdd_sime, 1] = hiduke_min_chk;
                kotu_seikyu_sime_hi[yyyymmdd_sime, 2] = hiduke_max_chk;

                if (kotu_seikyu_sime_hi[0, 1] <= kotu_seikyu_sime_hi[yyyymmdd_sime, 1])
                {
                    kotu_seikyu_sime_hi[0, 1] = kotu_seikyu_sime_hi[yyyymmdd_sime, 1];
                }
                if (kotu_seikyu_sime_hi[0, 2] >= kotu_seikyu_sime_hi[yyyymmdd_sime, 2] || kotu_seikyu_sime_hi[0, 2] == 0)
                {
                    kotu_seikyu_sime_hi[0, 2] = kotu_seikyu_sime_hi[yyyymmdd_sime, 2];
                }
                rs.MoveNext();
            }
            rs.Close();
            cn.Close();
            #endregion
            #region　顧客マスターの登録
            // Adds closing days found in the master even without closing records; such days get no
            // bounds, so their cells are left unmarked below.
            cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            sqlstr = "select distinct 締日 from " + seikyuumei_tablename + "";
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sqlstr, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            while (!rs.EOF)
            {
                yyyymmdd_sime = System.Convert.ToInt64(rs.Fields["締日"].Value);
                    kotu_seikyu_sime_hi[yyyymmdd_sime, 0] = yyyymmdd_sime;
                rs.MoveNext();
            }
            rs.Close();
            #endregion
            #region　売上明細
            // With the second radio option, billing dates in urimei for matching master rows widen
            // only the overall range, each passed through clfun.締日日付返 for its closing day; the
            // connection opened for the master query is reused here and closed after.
            if (rb_hymd2.Checked == true)
            {
                sqlstr = "select max(請求日付) as 最大締年月日,min(請求日付) as 最小締年月日,締日 from urimei," + seikyuumei_tablename + " where " + seikyuumei_kubun_txt + " group by 締日";
                rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                rs.Open(sqlstr, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
                hiduke_min_chk = 0;
                hiduke_max_chk = 0;
                yyyymmdd_sime = 0;
                tmp_day = 0;
                while (!rs.EOF)
                {
                    yyyymmdd_sime = System.Convert.ToInt64(rs.Fields["締日"].Value);
                    hiduke_min_chk = clfun.締日日付返(System.Convert.ToInt16(yyyymmdd_sime), System.Convert.ToInt64(rs.Fields["最大締年月日"].Value));
                    hiduke_max_chk = clfun.締日日付返(System.Convert.ToInt16(yyyymmdd_sime), System.Convert.ToInt64(rs.Fields["最小締年月日"].Value));
                    if (kotu_seikyu_sime_hi[0, 1] < hiduke_min_chk)
                    {
                        kotu_seikyu_sime_hi[0, 1] = hiduke_min_chk;
                    }
                    if (kotu_seikyu_sime_hi[0, 2] > hiduke_max_chk)
                    {
                        kotu_seikyu_sime_hi[0, 2] = hiduke_max_chk;
                    }
                    rs.MoveNext();
                }
                rs.Close();
            }
            cn.Close();
            #endregion
            // The row count is what clfun.datemonth returns for the overall upper and lower
            // bounds, and the first row is the month of the upper bound.
            Int64 start_tukihi = clfun.datemonth(System.Convert.ToString(kotu_seikyu_sime_hi[0, 1]), System.Convert.ToString(kotu_seikyu_sime_hi[0, 2]));
            monthGrid.RowCount = System.Convert.ToInt16(start_tukihi);
            Int64 setbi;
            setbi = System.Convert.ToInt64(System.Convert.ToString(kotu_seikyu_sime_hi[0, 1]).Substring(0, 6));
            string data_tuki = "";
            int head_number = 0;
            for (int i = 0; i < start_tukihi; i++)
            {
                // The label is built from the first of the row's month in the configured era or
                // Western format: the last three characters are cut, slashes become 年 and 月 is
                // appended.
                data_tuki = clfun.datestoh(System.Convert.ToString(System.Convert.ToString(setbi * 100 + 1)), clfun.g_kihon.和西暦表示フラグ);
                data_tuki = data_tuki.Remove(data_tuki.Length - 3);
                data_tuki = data_tuki.Replace("/", "年") + "月";
                monthGrid[0, i].Value = data_tuki;
                // The hidden column keeps the plain yyyyMM number for this row.
                monthGrid[1, i].Value = System.Convert.ToString(setbi);
                for (int ii = 2; ii <= monthGrid.ColumnCount - 1; ii++)
                {
                    // Parses the header as 締日htodd does; a header of another length keeps
                    // head_number from the previous column.
                    strTxt = monthGrid.Columns[ii].HeaderText;
                    switch (strTxt)
                    {
                        //末の位置
                        case "末日締":
                            head_number = 31;
                            break;
                        default:
                            switch (strTxt.Length)
                            {
                                //１桁
                                case 3:
                                    head_number = System.Convert.ToInt16(strTxt.Substring(0, 1));
                                    break;
                                //2桁
                                case 4:
                                    head_number = System.Convert.ToInt16(strTxt.Substring(0, 2));
                                    break;
                            }
                            break;
                    }
                    // A cell is written only for days that have both bounds: 未締 when the month of
                    // the day's lower bound is at or before this row's month, otherwise empty.
                    if (kotu_seikyu_sime_hi[head_number, 1] != 0 && kotu_seikyu_sime_hi[head_number, 2] != 0)
                    {
                        //締日からみた年月日の計算
                        if (System.Convert.ToInt64(System.Convert.ToString(kotu_seikyu_sime_hi[head_number, 2]).Substring(0, 6)) <= setbi)
                        {
                            monthGrid[ii, i].Value = "未締";
                        }
                        else
                        {
                            monthGrid[ii, i].Value = "";
                        }
                    }
                }
                // Steps back one month in yyyyMM form: going below month 01 gives YYYY00, and
                // subtracting 88 more turns that into (YYYY−1)12, since 100 − 88 = 12.
                setbi = setbi - 1;
                if (System.Convert.ToString(setbi).Substring(4, 2) == "00")
                {
                    setbi = setbi - 88;
                }
                // The grid, hidden at the start, is shown again after each row and DoEvents
                // repaints it, so rows appear as they are filled.
                monthGrid.Visible = true;
                Application.DoEvents();
            }
        }
    }
}
