/*
 * Prepares the report screen of SummaryForm for the report chosen by clfun.g_kihon.gamenno, which
 * every switch here reads as the single selector. The screen number picks the title shown in the
 * caption and heading, the printer stored for that report, the default date range, and the layout
 * routine that builds the columns. 共通初期_プリンター類設定 drives the later steps by calling 共通初期_日付表示処理 and
 * then 書式設定処理, which in turn runs the layout routine, stacks the optional panels and applies
 * stored column-name customisation. Other helpers reset the result grid to numbered blank rows and
 * fill the group combo boxes from the gl table.
 */
namespace hanbai200
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class SummaryForm : Form
    {
        /// <summary>
        /// Maps the screen number to its report title, which is written to the heading label, the
        /// name box and the form caption. A code with no case leaves the title empty. Some codes
        /// share a title, for example 2001 and 4001 both give 顧客別売上集計表.
        /// </summary>
        private void 共通初期_集計表名表示処理()
        {
            string str = "";
            switch (clfun.g_kihon.gamenno)
            {
                case 1001:
                    str = "仕入先別仕入集計表";
                    break;
                case 1002:
                    str = "商品別仕入集計表";
                    break;
                case 1003:
                    str = "社員別仕入集計表";
                    break;
                case 1004:
                    str = "仕入明細表";
                    break;
                case 1005:
                    str = "仕入一覧表";
                    break;
                case 1006:
                    str = "支払一覧表";
                    break;
                case 1007:
                    str = "仕入先別仕入発生一覧表";
                    break;
                case 1008:
                    str = "商品別仕入発生一覧表";
                    break;
                case 1009:
                    str = "月別仕入先別仕入推移表";
                    break;
                case 1010:
                    str = "月別商品別仕入推移表";
                    break;
                case 1011:
                    str = "月別社員別仕入推移表";
                    break;
                case 1012:
                    str = "日別仕入先別仕入推移表";
                    break;
                case 1013:
                    str = "日別商品別仕入推移表";
                    break;
                case 1014:
                    str = "日別社員別仕入推移表";
                    break;
                case 1018:
                    str = "仕入先別買掛集計表";
                    break;
                case 1019:
                    str = "月別買掛集計表";
                    break;
                case 1021:
                    str = "商品グループ別仕入集計表";
                    break;
                case 1022:
                    str = "仕入先グループ別仕入集計表";
                    break;
                case 1900:
                    str = "商品別発注一覧表";
                    break;
                case 1901:
                    str = "仕入先別発注一覧表";
                    break;
                case 1902:
                    str = "発注明細表";
                    break;
                case 1903:
                    str = "発注残数一覧表";
                    break;
                case 2001:
                    str = "顧客別売上集計表";
                    break;
                case 2002:
                    str = "商品別売上集計表";
                    break;
                case 2003:
                    str = "社員別売上集計表";
                    break;
                case 2004:
                    str = "売上明細表";
                    break;
                case 2005:
                    str = "売上一覧表";
                    break;
                case 2006:
                    str = "入金一覧表";
                    break;
                case 2007:
                    str = "顧客別売上発生一覧表";
                    break;
                case 2008:
                    str = "商品別売上発生一覧表";
                    break;
                case 2009:
                    str = "月別顧客別売上推移表";
                    break;
                case 2010:
                    str = "月別商品別売上推移表";
                    break;
                case 2011:
                    str = "月別社員別売上推移表";
                    break;
                case 2012:
                    str = "日別顧客別売上推移表";
                    break;
                case 2013:
                    str = "日別商品別売上推移表";
                    break;
                case 2014:
                    str = "日別社員別売上推移表";
                    break;
                case 2015:
                    str = "顧客別粗利集計表";
                    break;
                case 2016:
                    str = "商品別粗利集計表";
                    break;
                case 2017:
                    str = "社員別粗利集計表";
                    break;
                case 2018:
                    str = "顧客別売掛集計表";
                    break;
                case 2019:
                    str = "月別売掛集計表";
                    break;
                case 2020:
                    str = "売掛台帳";
                    break;
                case 2021:
                    str = "商品グループ別売上集計表";
                    break;
                case 2022:
                    str = "顧客グループ別売上集計表";
                    break;
                case 2023:
                    str = "日計表";
                    break;
                case 2024:
                    str = "月締請求書一覧表";
                    break;
                case 2025:
                    str = "仕入先別売上集計表";
                    break;
                case 2026:
                    str = "仕入先別売上明細表";
                    break;
                case 2900:
                    str = "商品別受注一覧表";
                    break;
                case 2901:
                    str = "顧客別受注一覧表";
                    break;
                case 2902:
                    str = "受注明細表";
                    break;
                case 2903:
                    str = "受注残数一覧表";
                    break;
                case 3001:
                    str = "在庫一覧表";
                    break;
                case 3002:
                    str = "在庫入力一覧表";
                    break;
                case 3003:
                    str = "棚卸入力シート";
                    break;
                case 3004:
                    str = "在庫原価集計表";
                    break;
                case 3005:
                    str = "在庫数予測表";
                    break;
                case 3006:
                    str = "商品最終使用日";
                    break;
                case 4001:
                    str = "顧客別売上集計表";
                    break;
                case 4002:
                    str = "商品別売上集計表";
                    break;
                case 4003:
                    str = "社員別売上集計表";
                    break;
                case 4004:
                    str = "売上明細表";
                    break;
                case 4005:
                    str = "時間帯別売上集計表";
                    break;
                case 4021:
                    str = "商品グループ別売上集計表";
                    break;
                case 4022:
                    str = "顧客グループ別売上集計表";
                    break;
                case 4023:
                    str = "日計表";
                    break;
                case 5001:
                    str = "顧客別ポイント集計表";
                    break;
                case 5002:
                    str = "顧客別ポイント履歴表";
                    break;
            }
            this.lab_midasi.Text = str;
            // Tag is "1" only while Text is assigned and "" right after, so anything that reads
            // the Tag during this assignment can tell it apart from later edits.
            this.t_mi_name.Tag = "1";
            this.t_mi_name.Text = str;
            this.t_mi_name.Tag = "";
            this.Text = str;
        }

        /// <summary>
        /// Lists every installed printer in cb_printer, then picks a saved printer in order of
        /// preference: the per-report key, the shared key, then the default printer of
        /// SummaryPrintDocument.
        /// </summary>
        private void 共通初期_プリンター類設定()
        {
            foreach (string name in PrinterSettings.InstalledPrinters)
                this.cb_printer.Items.Add(name);
            // The key is built from the screen number padded to four digits, so 2001 gives
            // "pri_syu2001" and 999 would give "pri_syu0999".
            string str1 = "pri_syu" + Convert.ToString(clfun.g_kihon.gamenno).PadLeft(4, '0');
            // An empty result means no printer is stored for this report, which sends control to
            // the shared key.
            string str2 = clfun.f_dread("losystem", str1, "", 0);
            if (str2 != "")
            {
                this.cb_printer.SelectedItem = str2;
            }
            else
            {
                string str3 = "pri_common_syu";
                string str4 = clfun.f_dread("losystem", str3, "", 0);
                if (str4 != "")
                    this.cb_printer.SelectedItem = str4;
                else
                    this.cb_printer.SelectedItem = SummaryPrintDocument.PrinterSettings.PrinterName;
            }
            // Convert.ToString of a null SelectedItem gives "", so a selection that matched no
            // listed printer ends up as an empty PrinterName and is caught by the check below.
            this.PrinterConfig.PrinterName = Convert.ToString(this.cb_printer.SelectedItem);
            if (Convert.ToString(this.PrinterConfig.PrinterName) == "" || Convert.ToString(this.PrinterConfig.PrinterName) == null)
            {
                // Falls back to the default printer and saves it through 設定_選択プリンター保存, so the next
                // opening finds a stored printer name.
                this.cb_printer.SelectedItem = SummaryPrintDocument.PrinterSettings.PrinterName;
                this.PrinterConfig.PrinterName = Convert.ToString(this.cb_printer.SelectedItem);
                this.設定_選択プリンター保存();
            }
            // Dates and layout are set only after the printer is resolved, so this method must run
            // before the screen is used.
            this.共通初期_日付表示処理();
            this.書式設定処理();
        }

        /// <summary>
        /// Configures ResultGrid as a read-only, unsortable grid of 12 columns and one row, then
        /// applies the settings a second time with a larger row height and an 11-point font.
        /// </summary>
        private void 共通初期_表書式設定()
        {
            this.ResultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.ResultGrid.ColumnHeadersHeight = 25;
            // The row created by RowCount = 1 below takes this height of 20. The later RowTemplate
            // height of 25 applies only to rows added afterwards, such as those from 表クリア処理.
            this.ResultGrid.RowTemplate.Height = 20;
            this.ResultGrid.AllowUserToResizeColumns = false;
            this.ResultGrid.AllowUserToResizeRows = false;
            this.ResultGrid.ReadOnly = true;
            this.ResultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ResultGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.ResultGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.ResultGrid.ColumnCount = 12;
            this.ResultGrid.RowCount = 1;
            this.ResultGrid.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ResultGrid.RowHeadersVisible = false;
            int num = 0;
            // num follows the column index, so each of the 12 cells of row 0 is blanked.
            foreach (DataGridViewColumn dataGridViewColumn in this.ResultGrid.Columns)
            {
                dataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                dataGridViewColumn.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                this.ResultGrid[num, 0].Value = "";
                ++num;
            }
            this.ResultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.ResultGrid.ColumnHeadersHeight = 25;
            this.ResultGrid.RowTemplate.Height = 25;
            this.ResultGrid.AllowUserToResizeColumns = false;
            this.ResultGrid.AllowUserToResizeRows = false;
            this.ResultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ResultGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.ResultGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // A new Font is built from the current family name, so only the size changes to 11
            // points.
            this.ResultGrid.Font = new System.Drawing.Font(this.ResultGrid.Font.Name, 11f);
            this.ResultGrid.ReadOnly = true;
            this.ResultGrid.RowHeadersVisible = false;
            foreach (DataGridViewColumn dataGridViewColumn in this.ResultGrid.Columns)
            {
                dataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                dataGridViewColumn.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            }
            // Column 0 holds the 1-based row number, matching the numbering written by 表クリア処理.
            this.ResultGrid[0, 0].Value = "1";
        }

        /// <summary>
        /// Fills the date controls with defaults for the current report, based on today, the first
        /// and last day of this month, or the first day of last month.
        /// </summary>
        private void 共通初期_日付表示処理()
        {
            string todaystr = clfun.datehtos(clfun.date_now());
            string str1 = clfun.datefirst(todaystr);
            string str2 = clfun.datelast(todaystr);
            // todaystr is read as yyyymmdd: characters 0–3 give the year and 4–5 give the month.
            // The result is the first day of the current month.
            System.DateTime dateTime3 = new System.DateTime(Convert.ToInt16(todaystr.Substring(0, 4)), Convert.ToInt16(todaystr.Substring(4, 2)), 1, 0, 0, 0);
            // Going back a month from the first of the month crosses year ends correctly. For
            // example, 20240115 gives December 1, 2023, so str4 becomes "20231201".
            System.DateTime dateTime2 = dateTime3.AddMonths(-1);
            string str4 = Convert.ToString(dateTime2.Year) + Convert.ToString(dateTime2.Month).PadLeft(2, '0') + "01";
            switch (clfun.g_kihon.gamenno)
            {
                case 1009:
                case 1010:
                case 1011:
                case 2009:
                case 2010:
                case 2011:
                    // The return value is discarded. datestoh is called here because it fills
                    // clfun.DateParts, which the next two lines read.
                    clfun.datestoh(todaystr, 99);
                    this.YearBox.Text = clfun.DateParts.yy;
                    this.MonthBox.Text = clfun.DateParts.mm;
                    break;
                // These reports default to the previous month, with DayBox fixed at "31" whatever
                // the month's length.
                case 1018:
                case 2018:
                    clfun.datestoh(str4, 99);
                    this.YearBox.Text = clfun.DateParts.n_yy;
                    this.MonthBox.Text = clfun.DateParts.mm;
                    this.DayBox.Text = "31";
                    break;
                case 1019:
                case 2019:
                case 2024:
                    clfun.datestoh(str4, 99);
                    this.YearBox.Text = clfun.DateParts.n_yy;
                    this.MonthBox.Text = clfun.DateParts.mm;
                    break;
                // Both year/month pairs start at the previous month. Each second panel is then
                // placed just right of the panel before it, so SecondYearPanel must move before
                // SecondMonthPanel uses its new X.
                case 2020:
                    clfun.datestoh(str4, 99);
                    this.YearBox.Text = clfun.DateParts.n_yy;
                    this.MonthBox.Text = clfun.DateParts.mm;
                    this.SecondYearBox.Text = clfun.DateParts.n_yy;
                    this.SecondMonthBox.Text = clfun.DateParts.mm;
                    this.SecondYearPanel.Location = new System.Drawing.Point(this.MonthPanel.Width + this.MonthPanel.Location.X, this.SecondYearPanel.Location.Y);
                    this.SecondMonthPanel.Location = new System.Drawing.Point(this.SecondYearPanel.Width + this.SecondYearPanel.Location.X, this.SecondMonthPanel.Location.Y);
                    break;
                // These screens take a single date, so only StartDateBox is set to today.
                case 3001:
                case 3003:
                case 3004:
                case 3005:
                case 3006:
                case 4005:
                case 5001:
                    this.StartDateBox.Text = clfun.datestoh(todaystr, 99);
                    break;
                // These screens default to a one-day range, today to today.
                case 2023:
                case 4023:
                    this.StartDateBox.Text = clfun.datestoh(todaystr, 99);
                    this.EndDateBox.Text = clfun.datestoh(todaystr, 99);
                    break;
                // Any screen not listed above, including codes with no title, gets the current
                // month from its first to its last day.
                default:
                    this.StartDateBox.Text = clfun.datestoh(str1, 99);
                    this.EndDateBox.Text = clfun.datestoh(str2, 99);
                    break;
            }
        }

        /// <summary>
        /// Runs the layout routine for the current report, choosing one shared routine for the
        /// purchase, sales and point-of-sale variants that use the same layout. Panel stacking and
        /// column-name customisation then follow for every screen, including codes that match no
        /// case.
        /// </summary>
        private void 書式設定処理()
        {
            switch (clfun.g_kihon.gamenno)
            {
                case 1001:
                case 1002:
                case 1003:
                case 2001:
                case 2002:
                case 2003:
                case 4001:
                case 4002:
                case 4003:
                    this.書式_売上仕入集計表();
                    break;
                case 1004:
                case 2004:
                case 4004:
                    this.書式_売上仕入明細表();
                    break;
                case 1005:
                case 2005:
                    this.書式_売上一覧表();
                    break;
                case 1006:
                case 2006:
                    this.書式_入金一覧表();
                    break;
                case 1007:
                case 1008:
                case 2007:
                case 2008:
                    this.書式_売上仕入発生一覧();
                    break;
                case 1009:
                case 1010:
                case 1011:
                case 2009:
                case 2010:
                case 2011:
                    this.書式_売仕月別推移表();
                    break;
                case 1012:
                case 1013:
                case 1014:
                case 2012:
                case 2013:
                case 2014:
                    this.書式_売仕日別推移表();
                    break;
                case 2015:
                case 2016:
                case 2017:
                    this.書式_粗利集計表();
                    break;
                case 1018:
                case 1019:
                case 2018:
                case 2019:
                    this.書式_掛集計表();
                    break;
                case 2020:
                    this.書式_売掛台帳();
                    break;
                case 2024:
                    this.書式_月締請求書一覧表();
                    break;
                case 2025:
                    this.書式_仕入先別売上集計表();
                    break;
                case 2026:
                    this.書式_仕入先別売上明細表();
                    break;
                case 1021:
                case 1022:
                case 2021:
                case 2022:
                case 4021:
                case 4022:
                    this.書式_グループ別集計表();
                    break;
                case 2023:
                case 4023:
                    this.書式_日計表();
                    break;
                case 1900:
                case 1901:
                case 2900:
                case 2901:
                    this.書式_受注一覧表();
                    break;
                case 1902:
                case 2902:
                    this.書式_受注明細表();
                    break;
                case 1903:
                case 2903:
                    this.書式_受注残数一覧表();
                    break;
                case 3001:
                    this.書式_在庫一覧表();
                    break;
                case 3002:
                    this.書式_在庫入力一覧表();
                    break;
                case 3003:
                    this.書式_棚卸記入シート();
                    break;
                case 3004:
                    this.書式_在庫原価集計表();
                    break;
                case 3005:
                    this.書式_在庫数予測表();
                    break;
                case 3006:
                    this.書式_商品最終使用日();
                    break;
                case 4005:
                    this.書式_時間帯別売上集計表();
                    break;
                case 5001:
                    this.書式_顧客別ポイント集計表();
                    break;
                case 5002:
                    this.書式_顧客別ポイント履歴表();
                    break;
            }
            // 項目整列処理 places only panels whose Tag is "1", so it must run after the layout routine
            // that the switch above has called.
            this.項目整列処理();
            this.書式_項目名カスタマイズ_DBから呼出表示();
        }

        /// <summary>
        /// Stacks the optional condition panels in a fixed order at x = 5, starting at y = 136,
        /// with each visible panel 24 pixels below the one before. A panel whose Tag is not "1"
        /// takes no slot.
        /// </summary>
        private void 項目整列処理()
        {
            // For example, with only pl_ymdselect and pl_meisai tagged "1", they land at y = 136
            // and y = 160.
            int num = 136;
            if (Convert.ToString(this.TaxPanel.Tag) == "1")
            {
                this.TaxPanel.Location = new System.Drawing.Point(5, num);
                num += 24;
            }
            if (Convert.ToString(this.pl_ymdselect.Tag) == "1")
            {
                this.pl_ymdselect.Location = new System.Drawing.Point(5, num);
                num += 24;
            }
            if (Convert.ToString(this.pl_syurui.Tag) == "1")
            {
                this.pl_syurui.Location = new System.Drawing.Point(5, num);
                num += 24;
            }
            if (Convert.ToString(this.pl_meisai.Tag) == "1")
            {
                this.pl_meisai.Location = new System.Drawing.Point(5, num);
                num += 24;
            }
            // pl_ikatu is always placed last, so num does not need to grow after it.
            if (!(Convert.ToString(this.pl_ikatu.Tag) == "1"))
                return;
            this.pl_ikatu.Location = new System.Drawing.Point(5, num);
        }

        /// <summary>
        /// Resizes ResultGrid to the given number of rows, or to one row when the count is 0. It
        /// then blanks every cell and writes the 1-based row number into column 0.
        /// </summary>
        private void 表クリア処理(int get_goukei_su)
        {
            int num;
            // With 0 the grid still keeps one numbered row. A negative count makes the RowCount
            // setter throw ArgumentOutOfRangeException.
            if (get_goukei_su == 0)
                num = 1;
            else
                num = get_goukei_su;
            this.ResultGrid.RowCount = num;
            for (int index1 = 0; index1 <= this.ResultGrid.RowCount - 1; ++index1)
            {
                for (int index2 = 0; index2 <= this.ResultGrid.ColumnCount - 1; ++index2)
                    this.ResultGrid[index2, index1].Value = "";
                // For a count of 3, column 0 holds "1", "2" and "3" and all other cells are empty.
                this.ResultGrid[0, index1].Value = Convert.ToString(index1 + 1);
            }
        }

        /// <summary>
        /// Reads the top-level groups from the gl table and appends them to the customer, product
        /// and employee group combo boxes, choosing the box by each row's 区分 value.
        /// </summary>
        private void 書式設定_初期グループ()
        {
            ADODB.Connection connection = new ADODB.Connection();
            // The connection string is whatever clfun.f_dbpro returns for "uridata".
            connection.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset recordset = new ADODB.Recordset();
            // A client-side static, read-only cursor lets the loop read forward through a fixed
            // snapshot of the rows.
            recordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // GL1 nonzero with GL2 and GL3 both zero picks first-level groups only. Ordering by 区分
            // then GL1 keeps each combo in code order.
            string CommandText = "select * from gl where GL1 <>0 and GL2=0 and GL3=0 order by 区分 asc,GL1 asc";
            recordset.Open(CommandText, connection, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            while (!recordset.EOF)
            {
                // Convert.ToInt16 throws on a null 区分 or GL1 column, whereas Convert.ToString
                // turns a null name into "".
                short int16_1 = Convert.ToInt16(recordset.Fields["区分"].Value);
                string str1 = Convert.ToString(recordset.Fields["名称"].Value);
                short int16_2 = Convert.ToInt16(recordset.Fields["GL1"].Value);
                switch (int16_1)
                {
                    case 1:
                        // && binds tighter than ||, so 区分 1 rows are added only for screen numbers
                        // 2000–2999 or 5000–5999.
                        if (clfun.g_kihon.gamenno >= 2000 && clfun.g_kihon.gamenno <= 2999 || clfun.g_kihon.gamenno >= 5000 && clfun.g_kihon.gamenno <= 5999)
                        {
                            // The item text is the name padded to 40 characters, followed by GL1
                            // as two digits. For example, GL1 = 7 gives the name, spaces, then
                            // "07". A name longer than 40 characters is not cut, so the code then
                            // sits further right, and a GL1 of 100 or more yields three digits.
                            this.CustomerGroup1Combo.Items.Add(str1.PadRight(40, ' ') + Convert.ToString(int16_2).PadLeft(2, '0'));
                            break;
                        }
                        break;
                    case 2:
                        // 区分 2 rows share CustomerGroup1Combo with 区分 1 rows, but only when
                        // PartyTypeLabel reads "仕入先". Rows whose 区分 is not 1 to 4 are skipped.
                        if (Convert.ToString(this.PartyTypeLabel.Text) == "仕入先")
                        {
                            this.CustomerGroup1Combo.Items.Add(str1.PadRight(40, ' ') + Convert.ToString(int16_2).PadLeft(2, '0'));
                            break;
                        }
                        break;
                    case 3:
                        this.cb_syouhin_gl1.Items.Add(str1.PadRight(40, ' ') + Convert.ToString(int16_2).PadLeft(2, '0'));
                        break;
                    case 4:
                        this.cb_syain_gl1.Items.Add(str1.PadRight(40, ' ') + Convert.ToString(int16_2).PadLeft(2, '0'));
                        break;
                }
                recordset.MoveNext();
            }
            recordset.Close();
            connection.Close();
            // Items are appended without clearing, so every call adds another copy of each group.
            // All three combos are left with no selection.
            this.CustomerGroup1Combo.SelectedIndex = -1;
            this.cb_syouhin_gl1.SelectedIndex = -1;
            this.cb_syain_gl1.SelectedIndex = -1;
        }
    }
}
