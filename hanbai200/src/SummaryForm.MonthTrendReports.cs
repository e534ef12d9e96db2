/*
 * Builds two read-only reports in ResultGrid from the uridata database, each shaped by the value
 * of clfun.g_kihon.gamenno. Each method first picks tables, columns and a data-class pair: 1/2 for
 * 売上 and its 返品, or 11/12 for 仕入 and its 返品. It then appends filter fragments from the combo boxes
 * and the 設定SQL_* helpers, redraws the heading through the 設定見出表示_* calls, and runs one SQL query
 * through an ADODB client-side recordset. The first method lists each detail line with returns
 * negated and puts column totals in row 0. The second nets values per code and month into a
 * twelve-month grid with row and column totals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    public partial class SummaryForm : Form
    {
        /// <summary>
        /// 売上仕入商品別得意先一覧
        /// </summary>
        private void 集計_顧客別売上仕入発生一覧()
        {
            // nameField and codeField name the recordset columns shown in grid columns 5 and 4;
            // they stay empty unless gamenno is one of the four values in the switch below.
            string nameField = "";
            string codeField = "";
            // Value for the 明細区分 filter; this list always queries 明細区分=1, and the group branch
            // below only sets it to 1 again.
            int detailKind = 1;
            string mainCondition = "";
            string returnCondition = "";
            string fromTables = "";
            string partnerTable = "";
            string sortKey = "";
            // Running sums indexed by grid column; only indexes 6 to 9 are used, for 小計, 小計消費税,
            // 税込小計 and 数量.
            decimal[] totals = new decimal[10];

            表クリア処理(1);
            // 1007/1008 read classes 11/12 against siiresaki and 2007/2008 read classes 1/2
            // against kokyaku; the x007 values sort by product sort order, the x008 values show
            // 取引先名 and sort by the partner's sort order.
            switch (clfun.g_kihon.gamenno)
            {
                case 1007:
                    nameField = "商品名";
                    codeField = "商品番号";
                    mainCondition = "データー区分=11";
                    returnCondition = "データー区分=12";
                    fromTables = " urimei,siiresaki,syouhin";
                    partnerTable = "siiresaki";
                    sortKey = "syouhin.ソート番号";
                    break;
                case 1008:
                    nameField = "取引先名";
                    codeField = "取引先番号";
                    mainCondition = "データー区分=11";
                    returnCondition = "データー区分=12";
                    fromTables = " urimei,siiresaki,syouhin";
                    partnerTable = "siiresaki";
                    sortKey = "siiresaki.ソート番号";
                    break;
                case 2007:
                    nameField = "商品名";
                    codeField = "商品番号";
                    mainCondition = "データー区分=1";
                    returnCondition = "データー区分=2";
                    fromTables = " urimei,kokyaku,syouhin";
                    partnerTable = "kokyaku";
                    sortKey = "syouhin.ソート番号";
                    break;
                case 2008:
                    nameField = "取引先名";
                    codeField = "取引先番号";
                    mainCondition = "データー区分=1";
                    returnCondition = "データー区分=2";
                    fromTables = " urimei,kokyaku,syouhin";
                    partnerTable = "kokyaku";
                    sortKey = "kokyaku.ソート番号";
                    break;
            }

            string paymentCondition = "";
            string dateCondition = "";
            string kindCondition = "";
            // The 明細 combo narrows the list to one side of the pair: 仕入 or 売上 keeps the main
            // class, 返品 keeps the return class, and any other choice adds no filter, so both are
            // listed.
            switch (clfun.g_kihon.gamenno)
            {
                case 1007:
                case 1008:
                    if (System.Convert.ToString(this.cb_meisai.SelectedItem) == "仕入") kindCondition = " and (データー区分=11)";
                    if (System.Convert.ToString(this.cb_meisai.SelectedItem) == "返品") kindCondition = " and (データー区分=12)";
                    break;
                default:
                    if (System.Convert.ToString(this.cb_meisai.SelectedItem) == "売上") kindCondition = " and (データー区分=1)";
                    if (System.Convert.ToString(this.cb_meisai.SelectedItem) == "返品") kindCondition = " and (データー区分=2)";
                    break;
            }
            // 現金 filters 取引方法=1, while 売掛 and 買掛 both map to 取引方法=0, matching the iif in the
            // select that labels 0 as 売掛 for classes 1/2 and as 買掛 otherwise.
            if (System.Convert.ToString(this.cb_syurui.SelectedItem) == "現金") paymentCondition = " and (取引方法=1)";
            if (System.Convert.ToString(this.cb_syurui.SelectedItem) == "売掛" || System.Convert.ToString(this.cb_syurui.SelectedItem) == "買掛") paymentCondition = " and (取引方法=0)";
            // Range condition from 設定SQL_日付 in ymd-ymd mode for the date kind chosen in
            // cb_ymdselect; it is appended straight after the 明細区分 clause, so a non-empty result
            // has to carry its own connector.
            dateCondition = 設定SQL_日付("ymd-ymd", System.Convert.ToString(cb_ymdselect.SelectedItem), "");

            string partnerCondition = "";
            string productCondition = "";
            // x007 reads the partner code in mode c and products in mode c-c, and x008 does the
            // reverse; the side read with c is the one the checks below require to be non-empty.
            switch (clfun.g_kihon.gamenno)
            {
                case 1007:
                case 2007:
                    partnerCondition = 設定SQL_CD(partnerTable, "c");
                    productCondition = 設定SQL_CD("syouhin", "c-c");
                    break;
                case 1008:
                case 2008:
                    partnerCondition = 設定SQL_CD(partnerTable, "c-c");
                    productCondition = 設定SQL_CD("syouhin", "c");
                    break;
            }
            // An empty required condition ends the report with a message before the heading is
            // redrawn or anything is queried, leaving the grid as 表クリア処理 left it.
            if (clfun.g_kihon.gamenno == 1007)
            {
                if (partnerCondition == "") { System.Windows.Forms.MessageBox.Show("「集計条件」にて集計対象の仕入先番号が入力されていません", "集計対象番号未入力"); return; }
            }
            if (clfun.g_kihon.gamenno == 2007)
            {
                if (partnerCondition == "") { System.Windows.Forms.MessageBox.Show("「集計条件」にて集計対象の顧客先番号が入力されていません", "集計対象番号未入力"); return; }
            }
            if (clfun.g_kihon.gamenno == 1008)
            {
                if (productCondition == "") { System.Windows.Forms.MessageBox.Show("「集計条件」にて集計対象の商品番号が入力されていません", "集計対象番号未入力"); return; }
            }
            if (clfun.g_kihon.gamenno == 2008)
            {
                if (productCondition == "") { System.Windows.Forms.MessageBox.Show("「集計条件」にて集計対象の商品番号が入力されていません", "集計対象番号未入力"); return; }
            }
            // Every table addition must happen before 設定SQL_連結設定 further down, because the join
            // condition is built from the final fromTables list.
            string staffCondition = 設定SQL_CD("syain", "c-c");
            if (staffCondition != "") fromTables = 設定SQL_FROMテーブル設定(fromTables, "syain");
            string groupCondition = "";
            // Values 2000 to 2999 and all other values pass different flag sets to 設定SQL_グループ.
            if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999) groupCondition = 設定SQL_グループ(1, 1, 1, 0);
            else groupCondition = 設定SQL_グループ(1, 0, 1, 1);
            if (groupCondition != "")
            {
                // The group condition is searched for table names it mentions: syouhin forces
                // 明細区分=1 and adds that table, while syain only adds its table.
                if (groupCondition.IndexOf("syouhin") != -1)
                {
                    detailKind = 1;
                    fromTables = 設定SQL_FROMテーブル設定(fromTables, "syouhin");
                }
                if (groupCondition.IndexOf("syain") != -1) fromTables = 設定SQL_FROMテーブル設定(fromTables, "syain");
            }
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();

            if (clfun.g_kihon.gamenno == 1007 || clfun.g_kihon.gamenno == 2007)
            {
                if (partnerCondition == "") return;
            }
            if (clfun.g_kihon.gamenno == 1008 || clfun.g_kihon.gamenno == 2008)
            {
                if (productCondition == "") return;
            }
            string joinCondition = 設定SQL_連結設定(fromTables);
            // 取引区分2 labels the data class (1 売上, 2 and 12 返品, 11 仕入) and 取引区分1 the payment kind;
            // the read loop joins them in column 3, so class 2 with 取引方法=0 shows 売掛返品.
            string selectPart = "select データー区分,取引日付,売買番号,システム売買番号,小計,小計消費税,税込小計,取引先番号,取引先名,urimei.商品名,urimei.商品番号,数量,iif(データー区分=1,'売上',iif(データー区分=2,'返品',iif(データー区分=11,'仕入',iif(データー区分=12,'返品','')))) as 取引区分2 ,iif(取引方法=1,'現金',iif(取引方法=0,iif(データー区分=1 or データー区分=2,'売掛','買掛'),'')) as 取引区分1";
            string fromPart = " from " + fromTables;
            // The main and return classes are ORed so both come back unless kindCondition in the
            // filter part narrows them; joins, 明細区分 and the date range follow.
            string wherePart = " where (" + mainCondition + " or " + returnCondition + ") " + joinCondition + " and (明細区分=" + detailKind + ")" + dateCondition;
            string filterPart = paymentCondition + partnerCondition + productCondition + groupCondition + staffCondition + kindCondition;
            // Newest date first, then system trade number, then the chosen sort order, so the
            // lines of one trade stay adjacent.
            string orderPart = " order by 取引日付 desc,システム売買番号 asc," + sortKey + " asc";
            string sql = selectPart + fromPart + wherePart + filterPart + orderPart;

            ADODB.Connection conn = new ADODB.Connection();
            conn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.Recordset();
            // A client-side cursor makes RecordCount report the real row count, which sizes the
            // grid below.
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, conn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            ResultGrid.Columns[0].Frozen = false;
            ResultGrid.Rows[0].Frozen = false;
            // One row per record plus row 0 for totals and one trailing blank row; for 5 records
            // the grid gets 7 rows, with data in rows 1 to 5.
            ResultGrid.RowCount = rs.RecordCount + 2;
            int row = 1;
            int sign = 1;
            while (!rs.EOF)
            {
                sign = 1;
                // Return classes 2 and 12 get sign -1, so a 返品 with 小計 1000 shows -1000 and
                // subtracts from every total.
                if (System.Convert.ToString(rs.Fields["データー区分"].Value) == "2" || System.Convert.ToString(rs.Fields["データー区分"].Value) == "12") sign = -1;
                this.ResultGrid[0, row].Value = "";
                this.ResultGrid[1, row].Value = clfun.datestoh(System.Convert.ToString(rs.Fields["取引日付"].Value), clfun.g_kihon.和西暦表示フラグ);
                this.ResultGrid[2, row].Value = System.Convert.ToString(rs.Fields["売買番号"].Value);
                this.ResultGrid[3, row].Value = System.Convert.ToString(rs.Fields["取引区分1"].Value) + System.Convert.ToString(rs.Fields["取引区分2"].Value);
                this.ResultGrid[4, row].Value = System.Convert.ToString(rs.Fields[codeField].Value);
                this.ResultGrid[5, row].Value = System.Convert.ToString(rs.Fields[nameField].Value);
                this.ResultGrid[6, row].Value = clfun.数字表示(System.Convert.ToDecimal(clfun.Val(rs.Fields["小計"].Value)) * sign);
                this.ResultGrid[7, row].Value = clfun.数字表示(System.Convert.ToDecimal(clfun.Val(rs.Fields["小計消費税"].Value)) * sign);
                this.ResultGrid[8, row].Value = clfun.数字表示(System.Convert.ToDecimal(clfun.Val(rs.Fields["税込小計"].Value)) * sign);
                this.ResultGrid[9, row].Value = clfun.数字表示(System.Convert.ToDecimal(clfun.Val(rs.Fields["数量"].Value)) * sign);
                // Totals are read back from the just-written cells rather than the recordset, so
                // they add the signed values; only columns 6 to 9 are summed.
                for (int col = 0; col <= ResultGrid.ColumnCount - 1; col++)
                {
                    if (6 <= col && col <= 9) totals[col] += System.Convert.ToDecimal(ResultGrid[col, row].Value);
                }
                // Column 3 is tinted blue for normal lines and red for returns.
                if (sign == 1)
                {
                    ResultGrid[3, row].Style.BackColor = System.Drawing.Color.FromArgb(230, 230, 255);

                }
                else
                {
                    ResultGrid[3, row].Style.BackColor = System.Drawing.Color.FromArgb(255, 200, 200);
                }
                rs.MoveNext();
                row++;
            }
            rs.Close();
            conn.Close();
            // The trailing row's first cell is blanked and column 0 frozen again once the grid is
            // filled.
            ResultGrid[0, ResultGrid.RowCount - 1].Value = "";
            ResultGrid.Columns[0].Frozen = true;
            ResultGrid[5, 0].Value = "合　計";

            // Row 0 carries the totals, with the 合計 label in column 5.
            for (int col = 6; col <= 9; col++)
            {
                ResultGrid[col, 0].Value = clfun.数字表示(System.Convert.ToString(totals[col]));
            }

            行色設定(0, "");
            行番号設定(0, 0);
        }

        /// <summary>
        /// 売り上げ／仕入れ 月毎の推移
        /// </summary>
        private void 集計_売仕月別推移表()
        {
            // nameField, codeField and sortKey are SQL expressions; they are selected as 表示名, 表示番号
            // and ソート用番号 and repeated verbatim in the group by.
            string nameField = "";
            string codeField = "";
            // Starting 明細区分 is 2 for the partner and staff cases and 1 for the product cases; a
            // product filter or a product group later forces 1.
            int detailKind = 0;
            string mainCondition = "";
            string returnCondition = "";
            string fromTables = "";
            string mainTable = "";
            string sortKey = "";
            string partnerTable = "";
            // Indexed by grid column number: the month columns and the last column, which holds
            // the grand total.
            decimal[] totals = new decimal[20];

            表クリア処理(1);
            // x009 totals per partner, x010 per product and x011 per staff member; 1000s read
            // classes 11/12 and 2000s read 1/2, and partnerTable serves only the partner code
            // filter.
            switch (clfun.g_kihon.gamenno)
            {
                case 1009:
                    nameField = "取引先名";
                    codeField = "取引先番号";
                    detailKind = 2;
                    mainCondition = "データー区分=11";
                    returnCondition = "データー区分=12";
                    fromTables = " urimei,siiresaki";
                    mainTable = "siiresaki";
                    partnerTable = "siiresaki";
                    sortKey = mainTable + ".ソート番号";
                    break;
                case 1010:
                    nameField = "syouhin.商品名";
                    codeField = "urimei.商品番号";
                    detailKind = 1;
                    mainCondition = "データー区分=11";
                    returnCondition = "データー区分=12";
                    fromTables = " urimei,syouhin";
                    mainTable = "syouhin";
                    partnerTable = "siiresaki";
                    sortKey = mainTable + ".ソート番号";
                    break;
                case 1011:
                    nameField = "syain.社員名";
                    codeField = "urimei.社員番号";
                    detailKind = 2;
                    mainCondition = "データー区分=11";
                    returnCondition = "データー区分=12";
                    fromTables = " urimei,syain";
                    mainTable = "syain";
                    partnerTable = "siiresaki";
                    sortKey = mainTable + ".ソート番号";
                    break;
                case 2009:
                    nameField = "kokyaku.顧客名";
                    codeField = "kokyaku.顧客番号";
                    detailKind = 2;
                    mainCondition = "データー区分=1";
                    returnCondition = "データー区分=2";
                    fromTables = " urimei,kokyaku";
                    mainTable = "kokyaku";
                    partnerTable = "kokyaku";
                    sortKey = mainTable + ".ソート番号";
                    break;
                case 2010:
                    nameField = "syouhin.商品名";
                    codeField = "urimei.商品番号";
                    detailKind = 1;
                    mainCondition = "データー区分=1";
                    returnCondition = "データー区分=2";
                    fromTables = " urimei,syouhin";
                    mainTable = "syouhin";
                    partnerTable = "kokyaku";
                    sortKey = mainTable + ".ソート番号";
                    break;
                case 2011:
                    nameField = "syain.社員名";
                    codeField = "urimei.社員番号";
                    detailKind = 2;
                    mainCondition = "データー区分=1";
                    returnCondition = "データー区分=2";
                    fromTables = " urimei,syain";
                    mainTable = "syain";
                    partnerTable = "kokyaku";
                    sortKey = mainTable + ".ソート番号";
                    break;
            }

            // The summed value is 小計 by default, 税込小計 for 税込額 and 数量 for 数量.
            string valueField = "小計";
            if (System.Convert.ToString(this.cb_ikatu.SelectedItem) == "税込額") valueField = "税込小計";
            if (System.Convert.ToString(this.cb_ikatu.SelectedItem) == "数量") valueField = "数量";
            string paymentCondition = "";
            if (System.Convert.ToString(this.cb_syurui.SelectedItem) == "現金") paymentCondition = " and (取引方法=1)";
            if (System.Convert.ToString(this.cb_syurui.SelectedItem) == "売掛" || System.Convert.ToString(this.cb_syurui.SelectedItem) == "買掛") paymentCondition = " and (取引方法=0)";

            string dateCondition = "";
            dateCondition = this.設定SQL_日付("y-m" + System.Convert.ToString(cb_ymdselect.SelectedItem), "-11", "");

            // dateField is the column whose first six characters become the yyyymm month key; 入力日付
            // maps to データー最終更新日時.
            string dateField = "取引日付";
            if (System.Convert.ToString(this.cb_ymdselect.SelectedItem) == "請求日付") dateField = "請求日付";
            if (System.Convert.ToString(this.cb_ymdselect.SelectedItem) == "入力日付") dateField = "データー最終更新日時";

            string detailSelection = "";
            detailSelection = System.Convert.ToString(this.cb_meisai.SelectedItem);
            string kindCondition = "";
            // 返品 keeps only the return class and 仕入 or 売上 only the main class; any other choice
            // keeps both, which the SUM nets against each other.
            if (detailSelection == "返品") kindCondition = " and (" + returnCondition + ")";
            if (detailSelection == "仕入" || detailSelection == "売上") kindCondition = " and (" + mainCondition + ")";

            // Here every code condition is optional and read as c-c; a partner filter adds kokyaku
            // for 2000 to 2999 and siiresaki otherwise.
            string partnerCondition = 設定SQL_CD(partnerTable, "c-c");
            if (partnerCondition != "")
            {
                if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999) fromTables = 設定SQL_FROMテーブル設定(fromTables, "kokyaku");
                else fromTables = 設定SQL_FROMテーブル設定(fromTables, "siiresaki");
            }
            // A product filter forces 明細区分=1 and adds syouhin, even for the partner and staff
            // cases.
            string productCondition = 設定SQL_CD("syouhin", "c-c");
            if (productCondition != "")
            {
                detailKind = 1;
                fromTables = 設定SQL_FROMテーブル設定(fromTables, "syouhin");
            }
            string staffCondition = 設定SQL_CD("syain", "c-c");
            if (staffCondition != "") fromTables = 設定SQL_FROMテーブル設定(fromTables, "syain");
            string groupCondition = "";
            if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999) groupCondition = 設定SQL_グループ(1, 1, 1, 0);
            else groupCondition = 設定SQL_グループ(1, 0, 1, 1);
            if (groupCondition != "")
            {
                if (groupCondition.IndexOf("syouhin") != -1)
                {
                    detailKind = 1;
                    fromTables = 設定SQL_FROMテーブル設定(fromTables, "syouhin");
                }
                if (groupCondition.IndexOf("syain") != -1) fromTables = 設定SQL_FROMテーブル設定(fromTables, "syain");
            }
            設定見出表示_クリア();
            設定見出表示_条件();
            設定見出表示_CD();
            設定見出表示_gr();
            設定見出表示_日付();

            string joinCondition = 設定SQL_連結設定(fromTables);
            // Each group yields one month's net value: the iif adds main-class rows and subtracts
            // return rows, so 5000 sold and 800 returned in one month gives 取得値 4200.
            string selectPart = "select mid(" + dateField + ",1,6) as 設定取引年月,sum(iif(" + mainCondition + "," + valueField + "," + valueField + "*-1)) as 取得値," + nameField + " as 表示名," + sortKey + " as ソート用番号," + codeField + " as 表示番号";
            string fromPart = " from " + fromTables;
            string wherePart = " where (" + mainCondition + " or " + returnCondition + ") " + joinCondition + " and (明細区分=" + detailKind + ")" + dateCondition;
            string filterPart = paymentCondition+partnerCondition+groupCondition+productCondition+staffCondition+kindCondition;
            // Grouping repeats every non-aggregate selected expression, so each record is one code
            // in one month.
            string groupPart = " group by mid(" + dateField + ",1,6)," + nameField + "," + codeField + "," + sortKey;
            // Sorting by sort order and then month keeps all months of one code adjacent, which
            // the read loop needs to start a new row only when 表示番号 changes.
            string orderPart = " order by "+sortKey+ " asc,mid(" + dateField + ",1,6) asc";
            string sql = selectPart + fromPart + wherePart + filterPart + groupPart + orderPart;

            ADODB.Connection conn = new ADODB.Connection();
            conn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.Recordset();
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, conn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            ResultGrid.Columns[0].Frozen = false;
            ResultGrid.Rows[0].Frozen = false;
            // Sized for one record per row plus spare rows; records of one code share a row, so
            // the final loop trims the unused rows.
            ResultGrid.RowCount = rs.RecordCount + 2;

            // Start is the first of the month in YearBox/MonthBox via datehtos, handled as an
            // eight-digit yyyymmdd number, as the substrings below show.
            string startDate = clfun.datehtos(System.Convert.ToString(this.YearBox.Text) + "/" + System.Convert.ToString(this.MonthBox.Text) + "/01");
            long yearMonth = System.Convert.ToInt64(startDate);
            // Header keys fill from right to left: month 1 (the start month) goes to column 14 and
            // month 12 to column 3, so earlier months lie to the left.
            for (int month = 1; month <= 12; month++)
            {
                clfun.datestohyouji(System.Convert.ToString(yearMonth), clfun.g_kihon.和西暦表示フラグ);
                // The visible header uses the year and month parts that datestohyouji leaves in
                // clfun.DateParts, while row 0 holds the raw yyyymm key that records are matched
                // against.
                ResultGrid.Columns[15 - month].HeaderText = clfun.DateParts.h_yy + clfun.DateParts.h_mm;
                ResultGrid[15 - month, 0].Value = System.Convert.ToString(yearMonth).Substring(0, 6);
                // Stepping back a month subtracts 100; from January this lands on month 00, and a
                // further 8800 gives December of the prior year, e.g. 20240101 to 20240001 to
                // 20231201.
                yearMonth -= 100;
                if (System.Convert.ToString(yearMonth).Substring(4, 2) == "00") yearMonth -= 8800;
            }
            int row = 0;
            string displayNumber = "";
            string recordMonth = "";
            while (!rs.EOF)
            {
                displayNumber = System.Convert.ToString(rs.Fields["表示番号"].Value);
                // A new row starts when 表示番号 differs from the code in column 1 of the current row,
                // so the months of one code add into a single row.
                if (displayNumber != System.Convert.ToString(ResultGrid[1, row].Value))
                {
                    row++;
                    this.ResultGrid[1, row].Value = System.Convert.ToString(rs.Fields["表示番号"].Value);
                    this.ResultGrid[2, row].Value = System.Convert.ToString(rs.Fields["表示名"].Value);
                }
                // Each record is checked against every month key in row 0; a record whose month
                // has no matching column adds to nothing, not even the totals.
                for (int col = 3; col <= 15; col++)
                {
                    recordMonth = System.Convert.ToString(rs.Fields["設定取引年月"].Value);
                    if (System.Convert.ToString(ResultGrid[col, 0].Value) == recordMonth)
                    {
                        decimal amount = System.Convert.ToDecimal(clfun.Val(System.Convert.ToString(rs.Fields["取得値"].Value)));
                        // The cell is parsed back, increased and reformatted, and the row total in
                        // the last column, the column sum and the grand total all grow by the same
                        // amount.
                        ResultGrid[col, row].Value = clfun.数字表示(System.Convert.ToString(System.Convert.ToDecimal(ResultGrid[col, row].Value) + amount));
                        ResultGrid[ResultGrid.ColumnCount - 1, row].Value = clfun.数字表示(System.Convert.ToString(System.Convert.ToDecimal(ResultGrid[ResultGrid.ColumnCount - 1, row].Value) + amount));
                        totals[ResultGrid.ColumnCount - 1] += amount;
                        totals[col] += amount;
                    }
                }
                rs.MoveNext();
            }
            rs.Close();
            conn.Close();
            ResultGrid[0, ResultGrid.RowCount - 1].Value = "";
            ResultGrid.Columns[0].Frozen = true;
            // Row 0 becomes the totals row: 合計 goes in column 2, and the loop below overwrites the
            // month keys from column 3 on, which are no longer needed once the read loop ends.
            ResultGrid[2, 0].Value = "合　計";
            ResultGrid[9, 0].Value = "".PadLeft(81, '0');
            for (int col = 3; col <= ResultGrid.ColumnCount - 1; col++)
            {
                ResultGrid[col, 0].Value = clfun.数字表示(System.Convert.ToString(totals[col]));
            }

            行色設定(0, "");
            // Rows are numbered from 1 in column 0, and the grid is cut at the first row with an
            // empty name in column 2; row 0 holds 合計, so it is numbered 1.
            for (int r = 0; r <= ResultGrid.RowCount - 1; r++)
            {
                if (System.Convert.ToString(ResultGrid[2, r].Value) != null && System.Convert.ToString(ResultGrid[2, r].Value) != "") ResultGrid[0, r].Value = r + 1;
                else
                {
                    ResultGrid.RowCount = r + 1;
                    return;
                }
            }
        }
    }

}
