/*
 * Lets the user pick fields of one master table and prints that table's rows as a landscape report
 * laid out in millimetres. マスター項目表示 fills hyou_list with the table's field names and a default
 * width and type for each field, and clicking a field copies it into hyou_print, where widths can
 * be edited and items removed. 印刷処理_Click first counts how many printed lines one record needs. It
 * then builds a SELECT for the master named in lab_midasi.Tag, filtered by the code range held in
 * ken_mst and by the group combos, and opens the shared recordset rs. pd_syu.Print then raises
 * PrintPage once per page, and print_実行 draws records from rs until the page is full or rs ends,
 * so rs must stay open until Print returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;
using ADODB;

namespace hanbai200
{
    /// <summary>
    /// Form whose behaviour is keyed by the master name that マスター項目表示 stores in lab_midasi.Tag;
    /// printing, code lookup and group handling all switch on that tag.
    /// </summary>
    public class mst_print : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_cls;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.DataGridView hyou_list;
        private System.Windows.Forms.DataGridView hyou_print;
        private System.Windows.Forms.Label lab_bt_del;
        private System.Drawing.Printing.PrintDocument pd_syu;
        private System.Windows.Forms.PrintDialog pdialog_syu;
        private System.Windows.Forms.Label lab_bt_print;
        private System.Windows.Forms.TextBox cd_st;
        private System.Windows.Forms.Label lab_syou;
        private System.Windows.Forms.TextBox cd_en;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pｌ_cd;
        private System.Windows.Forms.Panel pl_kubun;
        private System.Windows.Forms.ComboBox cb_kubun;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pl_gl;
        private System.Windows.Forms.ComboBox gl3;
        private System.Windows.Forms.ComboBox gl2;
        private System.Windows.Forms.ComboBox gl1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox textbottun;
        private System.Windows.Forms.Label lab_msg;
		private System.Windows.Forms.Label lab_koumoku;
		private System.Windows.Forms.Label label3;
        /// <summary>
        /// Connection and recordset shared by 印刷処理_Click and print_実行: the click opens both, each
        /// PrintPage call reads on from where the last page stopped, and the click closes both
        /// after Print returns. グループコンボボックス変更処理 and マスター項目表示 declare locals with the same names
        /// that hide these fields.
        /// </summary>
        private ADODB.Connection cn = new ADODB.Connection();
        private ADODB.Recordset rs = new ADODB.Recordset();
        /// <summary>
        /// Records per page, set in 印刷処理_Click from 45 divided by record_retu; print_実行 ends a page
        /// when its counter reaches this value, and that counter also counts the header block.
        /// </summary>
        public int record_su = 0;
        /// <summary>
        /// Number of 4 mm print lines one record wraps onto, counted with the same 20 to 280 mm
        /// wrap rule that print_実行 uses.
        /// </summary>
        public int record_retu = 0;
        /// <summary>
        /// Page counter, reset to 0 before each print run and raised at the start of every
        /// PrintPage call for the page number in the header.
        /// </summary>
        public int page_su = 0;
        /// <summary>
        /// Report title set by マスター項目表示; it is printed at the top of each page and shown with 印刷 in
        /// the form heading.
        /// </summary>
        public string pr_mstname = "";
        /// <summary>
        /// Timestamp taken once per run, so every page of one printout shows the same value.
        /// </summary>
        public string pr_date_time = "";
        /// <summary>
        /// Printer settings kept between runs; 印刷処理_Click sets landscape on them before the dialog
        /// and then replaces them with the dialog's settings object before printing.
        /// </summary>
        private System.Drawing.Printing.PrinterSettings ps = new PrinterSettings();

        /// <summary>
        /// Start and end of the code range: index 0 belongs to cd_st and index 1 to cd_en. cd holds
        /// the looked-up code, name holds the text shown in the box after leaving it, and sortno
        /// holds the ソート番号 that the print query filters on. The arrays are static, so every
        /// instance of the form shares one range.
        /// </summary>
        public struct ken_mst
        {
            public static string[] cd=new string [2];
            public static string[] name=new string [2];
            public static string[] sortno=new string [2];

        }

		private System.ComponentModel.IContainer components;
		public mst_print()
		{
			InitializeComponent();
			// コンストラクタ
		
    
		}
        /// <summary>
        /// 印刷処理
        /// </summary>
        private void pd_syu_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            // ps was replaced by the dialog's settings just before Print, so this hands the chosen
            // printer and options to the document on each page.
            pd_syu.PrinterSettings = ps;
            Graphics g = e.Graphics;

            // From here on, every coordinate in print_実行 and the two draw helpers is in
            // millimetres; the printed band runs from x 20 to x 280.
            g.PageUnit = GraphicsUnit.Millimeter;

            print_実行(sender, e);
            

        }


        /// <summary>
        /// Runs one print job: printer dialog, line-count estimate, SQL build, then Print, which
        /// calls pd_syu_PrintPage for each page before it returns. Cancelling the dialog does
        /// nothing at all.
        /// </summary>
        private void 印刷処理_Click(object sender, EventArgs e)
        {


            // Landscape is set before the dialog opens so that the dialog starts with it; the 280
            // mm right edge of the layout fits on an A4 sheet only across its 297 mm side.
            ps.DefaultPageSettings.Landscape = true;

            pdialog_syu.PrinterSettings = ps;
            pd_syu.PrinterSettings = ps;


            DialogResult result = pdialog_syu.ShowDialog();
            if (result == DialogResult.OK)
            {

                pr_date_time = clfun.date_now();

                // Dry run of the layout: x follows the same 20 mm left edge and 280 mm limit as
                // print_実行, and each overflow starts a new line. With widths 100, 100 and 100, the
                // run goes 20+100=120, then 220, then 320 > 280, so a second line starts and
                // record_retu becomes 2.
                double x = 20;
                double tx = 0;
                int i = 0;
                page_su = 0;
                record_retu = 1;


                for (i = 0; i <= hyou_print.RowCount - 1; i++)
                {
                    // Rows with an empty field name are skipped, which covers the blank trailing
                    // row of hyou_print.
                    if (Convert.ToString(hyou_print[0, i].Value) != "" && Convert.ToString(hyou_print[0, i].Value) != null)
                    {


                        tx = Convert.ToDouble(clfun.Val(hyou_print[1, i].Value));

                        if (x + tx > 280)
                        {
                            x = 20;
                            record_retu = record_retu + 1;

                        }

                        x = x + tx;
                    }
                }

                // 45 / record_retu is integer division, so the fraction is already gone before
                // clfun.f_端数処理 receives it: 1 line gives 45, 2 lines give 22 and 3 lines give 15.
                record_su = Convert.ToInt16(clfun.f_端数処理((decimal)(45 / record_retu), 1, 0));


                string dsn = Convert.ToString(clfun.f_dbpro("uridata"));

                cn.Open(dsn, "", "", 0);

                string strsql = "";
                string strsql_a = "";
                string strsql_b = "";
                string strsql_c = "";
                string strsql_cc = "";
                string strsql_d = "";

                // Default query reads every column of the table that the master key names;
                // tanka_uri and tanka_siire replace it with a join.
                strsql_a = "select * from " + lab_midasi.Tag;
                string fname = "";
                string tname = "";

                int gg1 = 0;
                int gg2 = 0;
                int gg3 = 0;
                int cb_kubun_t = 0;

                // Turns the kind combo text into the numeric 区分 of the gl table (顧客 1 to 社員 4); no
                // selection or any other text gives 0.
                switch (Convert.ToString(cb_kubun.SelectedItem))
                {
                    case "顧客":
                        cb_kubun_t = 1;
                        break;
                    case "仕入先":
                        cb_kubun_t = 2;

                        break;
                    case "商品":
                        cb_kubun_t = 3;
                        break;
                    case "社員":
                        cb_kubun_t = 4;
                        break;
                    default:
                        cb_kubun_t = 0;
                        break;

                }

                // Builds the WHERE and ORDER BY tail for each master; a key not listed here leaves
                // strsql_b empty, so the table is read unfiltered and unordered.
                switch (System.Convert.ToString(lab_midasi.Tag))
                {

                    case "syouhin":
                    case "kokyaku":
                    case "siiresaki":
                    case "syain":

                        // The range uses the ソート番号 values stored when the code boxes were left,
                        // not the codes as typed. A start alone gives >=, an end alone gives <=,
                        // both give a closed range, and neither adds no range filter. Example:
                        // start 100 with no end yields " where ソート番号>='100'".
                        fname = mst_print.ken_mst.sortno[0];
                        tname = mst_print.ken_mst.sortno[1];
                        if (fname != "" || tname != "")
                        {

                            if (fname != "" && tname == "")
                            {
                                strsql_b = " where ソート番号>='" + SQL文字列変換(fname) + "'";

                            }
                            if (fname == "" && tname != "")
                            {

                                strsql_b = " where ソート番号<='" + SQL文字列変換(tname) + "'";

                            }
                            if (fname != "" && tname != "")
                            {

                                strsql_b = " where (ソート番号>='" + SQL文字列変換(fname) + "' and ソート番号<='" + SQL文字列変換(tname) + "')";

                            }

                        }



                        // Group items hold a name padded to 40 characters followed by a two-digit
                        // number, so the text from offset 40 is the number. PadLeft(40) makes an
                        // empty selection yield an empty string at offset 40 instead of throwing.
                        // The 0 entry padded to 100 spaces yields spaces followed by 0.
                        gg1 = Convert.ToInt16(clfun.Val(Convert.ToString(gl1.SelectedItem).PadLeft(40).Substring(40)));
                        gg2 = Convert.ToInt16(clfun.Val(Convert.ToString(gl2.SelectedItem).PadLeft(40).Substring(40)));
                        gg3 = Convert.ToInt16(clfun.Val(Convert.ToString(gl3.SelectedItem).PadLeft(40).Substring(40)));

                        // Group conditions are added only when a first group is chosen. The second
                        // and third groups join inside the same parentheses only when they are
                        // nonzero, and the clause opens with "and" or "where" depending on whether
                        // a range was already written.
                        if (gg1 != 0)
                        {
                            if (strsql_b != "")
                            {
                                strsql_b += " and (";
                            }
                            else
                            {
                                strsql_b += " where (";
                            }

                            strsql_b += "第１グループ=" + Convert.ToString(gg1);

                            if (gg2 != 0)
                            {
                                strsql_b += " and 第２グループ=" + Convert.ToString(gg2);
                            }

                            if (gg3 != 0)
                            {
                                strsql_b += " and 第３グループ=" + Convert.ToString(gg3);
                            }

                            strsql_b += ")";
                        }

                        // Ordered by ソート番号, the same key the range filter uses, so the printout
                        // runs from the start code to the end code.
                        strsql_b += " order by ソート番号 asc" + strsql_cc;
                        break;


                    // The group master is always filtered by kind first, then by the chosen
                    // levels. Example: kind 顧客 with first group 2 only gives " where 区分=1 and
                    // (GL1=2) order by 区分 asc,GL1 asc,GL2 asc,GL3 asc".
                    case "gl":

                        gg1 = Convert.ToInt16(clfun.Val(Convert.ToString(gl1.SelectedItem).PadLeft(40).Substring(40)));
                        gg2 = Convert.ToInt16(clfun.Val(Convert.ToString(gl2.SelectedItem).PadLeft(40).Substring(40)));
                        gg3 = Convert.ToInt16(clfun.Val(Convert.ToString(gl3.SelectedItem).PadLeft(40).Substring(40)));

                        strsql_b += " where 区分=" + Convert.ToString(cb_kubun_t);
                        if (gg1 != 0)
                        {

                            strsql_b += " and (GL1=" + Convert.ToString(gg1);

                            if (gg2 != 0)
                            {
                                strsql_b += " and GL2=" + Convert.ToString(gg2);
                            }

                            if (gg3 != 0)
                            {
                                strsql_b += " and GL3=" + Convert.ToString(gg3);
                            }
                            strsql_b += ")";
                        }

                        strsql_b += " order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";


                        break;
                    // Sales prices are joined to kokyaku by the equality in the WHERE, so the
                    // ソート番号 range applies to the customer's sort number. print_実行 looks up each
                    // print item by name in this result, so items chosen for this master must be
                    // among the listed columns.
                    case "tanka_uri":
                        strsql_a = "select 対象取引先番号,取引先区分,単価区分,対象商品番号,対象グループ１,対象グループ２,対象グループ３,率額区分,税抜値,税込値 from tanka,kokyaku";

                        fname = mst_print.ken_mst.sortno[0];
                        tname = mst_print.ken_mst.sortno[1];
                        // The join condition opens the WHERE, so every range condition below is
                        // appended with "and".
                        strsql_b = " where (顧客番号=対象取引先番号) ";

                        if (fname != "" || tname != "")
                        {

                            if (fname != "" && tname == "")
                            {
                                strsql_b += " and ソート番号>='" + SQL文字列変換(fname) + "'";

                            }
                            if (fname == "" && tname != "")
                            {

                                strsql_b += "  and ソート番号<='" + SQL文字列変換(tname) + "'";

                            }
                            if (fname != "" && tname != "")
                            {

                                strsql_b += "  and (ソート番号>='" + SQL文字列変換(fname) + "' and ソート番号<='" + SQL文字列変換(tname) + "')";

                            }

                        }

                        strsql_b += " order by 取引先区分 asc,対象取引先番号 asc,単価区分 asc,対象商品番号 asc,対象グループ１ asc,対象グループ２ asc,対象グループ３ asc";

                        break;
                    case "tanka_siire":
                        // Supplier counterpart of tanka_uri: the same columns joined to siiresaki
                        // through 仕入先番号, with the same range rules.
                        strsql_a = "select 対象取引先番号,取引先区分,単価区分,対象商品番号,対象グループ１,対象グループ２,対象グループ３,率額区分,税抜値,税込値 from tanka,siiresaki";
                        fname = mst_print.ken_mst.sortno[0];
                        tname = mst_print.ken_mst.sortno[1];
                        strsql_b = " where (仕入先番号=対象取引先番号) ";

                        if (fname != "" || tname != "")
                        {

                            if (fname != "" && tname == "")
                            {
                                strsql_b += " and ソート番号>='" + SQL文字列変換(fname) + "'";

                            }
                            if (fname == "" && tname != "")
                            {

                                strsql_b += " and ソート番号<='" + SQL文字列変換(tname) + "'";

                            }
                            if (fname != "" && tname != "")
                            {
                                strsql_b += " and (ソート番号>='" + SQL文字列変換(fname) + "' and ソート番号<='" + SQL文字列変換(tname) + "')";

                            }

                        }

                        strsql_b += " order by 取引先区分 asc,対象取引先番号 asc,単価区分 asc,対象商品番号 asc,対象グループ１ asc,対象グループ２ asc,対象グループ３ asc";


                        break;

                    // These small masters are printed whole, with no filters, only sorted by a
                    // fixed column each.
                    case "bikou":
                        strsql_b = " order by 備考番号";
                        break;
                    case "houjin":
                        strsql_b = " order by 法人区分";
                        break;
                    case "jigyousyo":
                    case "kouza":
                        strsql_b = " order by システム番号";
                        break;
                    case "syou_tani":
                        strsql_b = " order by 商品単位";
                        break;
                    case "tax":
                        strsql_b = " order by システム税率番号";
                        break;
                    case "wareki":
                        strsql_b = " order by 開始年月日";
                        break;
                    case "bangou":
                        strsql_b = " order by 番号名";
                        break;

                }


                // A master key with no case above leaves strsql_b empty, so the query is the plain
                // select on the table.
                strsql = strsql_a + strsql_b;

                // Client-side static read-only cursor; print_実行 only tests EOF and moves forward
                // with MoveNext.
                rs.CursorLocation = CursorLocationEnum.adUseClient;

                rs.Open(strsql, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);


                // An empty result shows a message and skips Print, so no blank page is sent to the
                // printer.
                if (!(rs.EOF))
                {


                    lab_msg.Text = "印刷中です";
                    // DoEvents lets the label repaint before Print holds the UI thread for the
                    // whole job.
                    System.Windows.Forms.Application.DoEvents();
                    // Keeps the dialog's settings object in ps; pd_syu_PrintPage assigns ps back
                    // to pd_syu on every page.
                    ps = pdialog_syu.PrinterSettings;

                    // Print raises PrintPage again for as long as the handler sets HasMorePages
                    // and returns only after the last page, so rs is still open for every page and
                    // is closed below only afterwards.
                    pd_syu.Print();

                    lab_msg.Text = "印刷中終了";
                    System.Windows.Forms.Application.DoEvents();

                }
                else
                {
                    lab_msg.Text = "印刷対象がありません";

                }

                // Both the recordset and the connection are closed on the empty and non-empty
                // branches, which lets the next click open them again.
                rs.Close();

                cn.Close();

            }



        }//======データを印刷


        /// <summary>
        /// Doubles each single quote so a value can sit inside '...' in the SQL text: O'Neil
        /// becomes O''Neil. Null is returned as it is, and concatenating null into the query adds
        /// nothing.
        /// </summary>
        private string SQL文字列変換(string get_text)
        {
            if (get_text == null)
            {
                return get_text;
            }
            return get_text.Replace("'", "''");
        }


        /// <summary>
        /// Draws one page. Each pass of the loop prints one record from rs; the first pass on a
        /// page also prints the title, page number, date and a heading line of field names. The
        /// page ends when the counter reaches record_su, with HasMorePages taken from rs.EOF, or
        /// when rs runs out. The vertical position is row_su × 4 + 20 mm, so each counted line is 4
        /// mm high.
        /// </summary>
        private void print_実行(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {




            page_su = page_su + 1;

            string wk_data = "";
            string wk_shurui = "";
            double wk_width;

            double x = 20;
            double y = 20;
            double rx = 0;
            int row_su = 0;
            int record_su_wk = 0;
            while (!(rs.EOF))
            {
                rx = 1;
                x = 20;
                row_su = row_su + 1;
                // row_su rises before every record: headings on row 1 (y 24), the first record on
                // row 2 (y 28), the next on row 3 (y 32), each 4 mm apart.
                y = row_su * 4 + 20;

                // The header block is printed only at the start of a page, and record_su_wk counts
                // it as one slot.
                if (record_su_wk == 0)
                {
                    // Title at (20, 16) in 16 pt; page number at x 250 and date at x 245, both in
                    // 9 pt, in the top right corner.
                    print_印刷実行_文字(System.Convert.ToString(pr_mstname), 20, 16, 16, Brushes.Black, sender, e);
                    print_印刷実行_文字(System.Convert.ToString(page_su) + "ページ", 250, 15, 9, Brushes.Black, sender, e);
                    print_印刷実行_文字("印刷日時：" + System.Convert.ToString(pr_date_time), 245, 20, 9, Brushes.Black, sender, e);



                    // Rule 0.5 mm above the text row across the whole 20 to 280 mm band; pen width
                    // 0 draws the thinnest line the device can show.
                    print_印刷実行_ライン(20, y - 0.5, 280, y - 0.5, 0, Color.Black, 1, sender, e);


                    for (int i = 0; i <= hyou_print.RowCount - 1; i++)
                    {
                        if (Convert.ToString(hyou_print[0, i].Value) != "" && Convert.ToString(hyou_print[0, i].Value) != null)
                        {

                            // Each heading starts with a 1 mm inset, which right-aligned columns
                            // replace below.
                            rx = 1;
                            wk_data = Convert.ToString(hyou_print[0, i].Value);

                            wk_width = Convert.ToDouble(clfun.Val(hyou_print[1, i].Value));

                            wk_shurui = Convert.ToString(hyou_print[2, i].Value);

                            // Same wrap rule as the dry run in 印刷処理_Click; both must match, or
                            // record_su no longer fits the page.
                            if (x + wk_width > 280)
                            {
                                x = 20;

                                row_su = row_su + 1;
                                y = row_su * 4 + 20;

                            }

                            // Headings of non-text columns are right-aligned through
                            // clfun.stx印刷文字位置, whose offset replaces the 1 mm inset, so they sit
                            // over their numbers.
                            if (wk_shurui != "文字")
                            {

                                rx = clfun.stx印刷文字位置(wk_data, wk_width, 9, "R");
                            }
                            print_印刷実行_文字(wk_data, x + rx, y, 9, Brushes.Black, sender, e);

                            x = x + wk_width;
                        }
                    }
                    // Moves past the heading lines and counts the header as one record slot on
                    // this page.
                    row_su = row_su + 1;
                    record_su_wk = record_su_wk + 1;

                }



                // The heading block may have moved row_su on, so y is worked out again before the
                // record's rule line.
                y = row_su * 4 + 20;
                print_印刷実行_ライン(20, y - 0.5, 280, y - 0.5, 0, Color.Black, 1, sender, e);
                x = 20;

                for (int i = 0; i <= hyou_print.RowCount - 1; i++)
                {
                    if (Convert.ToString(hyou_print[0, i].Value) != "" && Convert.ToString(hyou_print[0, i].Value) != null)
                    {

                        // The field is read by the name in column 0. Convert.ToString turns a
                        // database null into an empty string, so null values print as blanks.
                        wk_data = Convert.ToString(rs.Fields[Convert.ToString(hyou_print[0, i].Value)].Value);

                        wk_width = Convert.ToDouble(clfun.Val(hyou_print[1, i].Value));

                        wk_shurui = Convert.ToString(hyou_print[2, i].Value);

                        if (x + wk_width > 280)
                        {
                            x = 20;
                            row_su = row_su + 1;
                            y = row_su * 4 + 20;

                        }

                        // These three types are the ones マスター項目表示 gives to adInteger, adDouble and
                        // adSmallInt fields; all other types, adUnsignedTinyInt included, print
                        // left-aligned with a 1 mm inset.
                        switch (wk_shurui)
                        {
                            case "数字":
                            case "小数字":
                            case "小整数":
                                rx = clfun.stx印刷文字位置(wk_data, wk_width, 9, "R");
                                break;

                            default:
                                rx = 1;
                                break;
                        }
                        print_印刷実行_文字(wk_data, x + rx, y, 9, Brushes.Black, sender, e);
                        x = x + wk_width;
                    }
                }

                // The counter also holds the header slot: with record_su 22, the header makes it 1
                // and the 21st record makes it 22, so the page carries 21 records.
                rs.MoveNext();
                record_su_wk = record_su_wk + 1;
                if (record_su_wk >= record_su)
                {
                    // More pages are asked for only while rows remain, so a page that ends exactly
                    // on the last record does not add an empty page.
                    if (!(rs.EOF))
                    {
                        e.HasMorePages = true;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                    return;

                }


            }


            // Reached when rs runs out part way down the page; this ends the job.
            e.HasMorePages = false;


        }//======印刷処理

        /// <summary>
        /// Draws text with its top-left corner at (pr_x, pr_y) in millimetres; the font size is in
        /// points and does not change with the page unit.
        /// </summary>
        private void print_印刷実行_文字(string pr_text, double pr_x, double pr_y, int pr_size, System.Drawing.Brush pr_coloer, object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            System.Drawing.Font A4font = new System.Drawing.Font("ＭＳ 明朝", pr_size);
            e.Graphics.DrawString(pr_text, A4font, pr_coloer, (float)pr_x, (float)pr_y);





        }
        /// <summary>
        /// Draws a straight line between two points in millimetres with a pen of the given colour
        /// and width.
        /// </summary>
        private void print_印刷実行_ライン(double pr_st_x, double pr_st_y, double pr_en_x, double pr_en_y, int pr_size, System.Drawing.Color pr_coloer, int pr_kubun, object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {


            e.Graphics.DrawLine(new System.Drawing.Pen(pr_coloer, pr_size), (float)pr_st_x, (float)pr_st_y, (float)pr_en_x, (float)pr_en_y);


        }
        /// <summary>
        /// Converts the printable area's left and top edges from display units (hundredths of an
        /// inch) to tenths of a millimetre, then divides by 10 for millimetres: a left edge of 25
        /// becomes 63.5, i.e. 6.35 mm.
        /// </summary>
        private void print_共通初期設定()
        {
            double mgn_hou;
            RectangleF Pm = ps.DefaultPageSettings.PrintableArea;

            mgn_hou = PrinterUnitConvert.Convert(Pm.Left, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) / 10.0;


            double mgn_hou_up;


            mgn_hou_up = PrinterUnitConvert.Convert(ps.DefaultPageSettings.PrintableArea.Top, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) / 10.0;


        }



        /// <summary>
        /// Empty or null size falls back to A4, and only A4 is matched. The loop counts the
        /// position i in ps.PaperSizes and uses it as an index into pd_syu's collection, so both
        /// must list the same printer's sizes. An orientation other than tate or yoko, including
        /// null, becomes tate (portrait); yoko sets landscape on both ps and pd_syu.
        /// </summary>
        private void 用紙設定処理(string get_papersize, string get_paper_muki)
        {

            if (get_papersize == "" || get_papersize == null)
            {
                get_papersize = "A4";
            }


            int i = 0;
            foreach (PaperSize sz in ps.PaperSizes)
            {

                if (sz.Kind == PaperKind.A4 && get_papersize == "A4")
                {
                    System.Drawing.Printing.PrinterSettings.PaperSizeCollection pSize = pd_syu.PrinterSettings.PaperSizes;
                    ps.DefaultPageSettings.PaperSize = pSize[i];
                    pd_syu.DefaultPageSettings.PaperSize = pSize[i];
                    break;
                }
                i = i + 1;

            }



            if (get_paper_muki == "" || get_paper_muki == null || (get_paper_muki != "tate" && get_paper_muki != "yoko"))
            {
                get_paper_muki = "tate";
            }
            if (get_paper_muki == "tate")
            {
                ps.DefaultPageSettings.Landscape = false;
                pd_syu.DefaultPageSettings.Landscape = false;
            }
            else
            {
                ps.DefaultPageSettings.Landscape = true;
                pd_syu.DefaultPageSettings.Landscape = true;
            }




        }



        /// <summary>
        /// Handles a user choice in gl1, gl2 or gl3: reads the chosen group numbers, queries the gl
        /// table for the children of the changed level, and refills the combo one level down.
        /// </summary>
        private void グループコンボボックス変更処理(object sender, System.EventArgs e)
        {

            int kubun = 0;
            int wk_code;

            // The kind comes from the combo, with 3 when nothing matches.
            switch (Convert.ToString(cb_kubun.SelectedItem))
            {
                case "顧客":
                    kubun = 1;
                    break;
                case "仕入先":
                    kubun = 2;

                    break;
                case "商品":
                    kubun = 3;
                    break;
                case "社員":
                    kubun = 4;
                    break;
                default:
                    kubun = 3;
                    break;

            }

            // For the four masters with their own kind, the master key overrides the combo; gl and
            // the price masters keep the combo value.
            switch (Convert.ToString(lab_midasi.Tag))
            {
                case "kokyaku":
                    kubun = 1;
                    break;
                case "siiresaki":
                    kubun = 2;
                    break;
                case "syouhin":
                    kubun = 3;
                    break;
                case "syain":
                    kubun = 4;
                    break;
            }

            int gr1, gr2, gr3;

            gr1 = 0;
            gr2 = 0;
            // The number after offset 40 of the item text is the group; combos with no selection
            // keep 0.
            if (gl1.SelectedIndex != -1)
            {
                gr1 = Convert.ToInt16(clfun.数字表示(Convert.ToString(gl1.SelectedItem).Substring(40)));
            }
            if (gl2.SelectedIndex != -1)
            {
                gr2 = Convert.ToInt16(clfun.数字表示(Convert.ToString(gl2.SelectedItem).Substring(40)));
            }
            if (gl3.SelectedIndex != -1)
            {
                gr3 = Convert.ToInt16(clfun.数字表示(Convert.ToString(gl3.SelectedItem).Substring(40)));
            }

            // The last character of the combo's name gives the level: gl1 gives 1, gl2 gives 2,
            // gl3 gives 3. Level 3 has no children, so the method returns before opening a
            // connection.
            wk_code = Convert.ToString(((ComboBox)sender).Name).Length;
            int gl_no;
            gl_no = Convert.ToInt16(Convert.ToString(((ComboBox)sender).Name).Substring(wk_code - 1, 1));

            if (gl_no == 3)
            {
                return;
            }

            ADODB.Connection cn = new ADODB.Connection();
            cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.Recordset();
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            string strsql = "";
            switch (gl_no)
            {
                case 1:
                    // Second-level groups under the chosen first group: GL2 nonzero with GL3 zero
                    // picks the level-2 rows. Example: kind 1 with first group 5 lists every row
                    // (1, 5, x, 0) with x nonzero.
                    strsql = "select * from gl where 区分=" + Convert.ToString(kubun) + " and GL1 =" + Convert.ToString(gr1) + " and GL2<>0 and GL3=0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
                case 2:
                    // Third-level groups under the chosen first and second groups: rows with the
                    // same GL1 and GL2 and a nonzero GL3.
                    strsql = "select * from gl where 区分=" + Convert.ToString(kubun) + " and GL1 =" + Convert.ToString(gr1) + " and GL2=" + Convert.ToString(gr2) + " and GL3<>0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
                default:
                    break;

            }


            rs.Open(strsql, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            // A change in the first group empties both lower lists and clears their selection; a
            // change in the second empties only the third. This keeps a lower choice from
            // surviving a change of its parent.
            switch (Convert.ToString(((ComboBox)sender).Name))
            {
                case "gl1":
                    gl2.Items.Clear();
                    gl3.Items.Clear();
                    gl2.SelectedIndex = -1;
                    gl3.SelectedIndex = -1;
                    break;
                case "gl2":
                    gl3.Items.Clear();
                    break;
            }



            string wk_mei = "";
            string wk_gr2 = "";
            string wk_gr3 = "";
            if (Convert.ToString(((ComboBox)sender).Name) == "gl1")
            {
                // A 0 entry comes first, padded to 40 so its number sits at offset 40 like the
                // others; choosing it means no filter at that level, because the print query skips
                // zero groups.
                gl2.Items.Add("".PadRight(40, ' ') + "0");
            }

            if (Convert.ToString(((ComboBox)sender).Name) == "gl2")
            {
                gl3.Items.Add("".PadRight(40, ' ') + "0");
            }
            while (!(rs.EOF))
            {

                wk_mei = Convert.ToString(rs.Fields["名称"].Value);
                wk_gr2 = Convert.ToString(rs.Fields["GL2"].Value);
                wk_gr3 = Convert.ToString(rs.Fields["GL3"].Value);



                switch (Convert.ToString(((ComboBox)sender).Name))
                {
                    case "gl1":
                        // Item text is the name padded to 40 plus the number padded to two digits:
                        // group 7 named A becomes A, 39 spaces, then 07.
                        gl2.Items.Add(wk_mei.PadRight(40, ' ') + Convert.ToString(wk_gr2).PadLeft(2, '0'));
                        gl2.SelectedIndex = -1;
                        break;
                    case "gl2":
                        gl3.Items.Add(wk_mei.PadRight(40, ' ') + Convert.ToString(wk_gr3).PadLeft(2, '0'));
                        gl3.SelectedIndex = -1;
                        break;
                    default:
                        break;
                }


                rs.MoveNext();
            }
            rs.Close();

            cn.Close();


        }

        /// <summary>
        /// Removes the current row of the print list. The bottom row and any row with no key in
        /// hidden column 3 are left in place. The rows that remain, apart from the last, are
        /// renumbered 0, 1, 2… in column 3; they keep their order and stay below the key the next
        /// added item gets from RowCount.
        /// </summary>
        private void hyou_print選択項目除外処理(object sender, System.EventArgs e)
        {




            int wkk = hyou_print.CurrentCell.RowIndex;
            if (Convert.ToString(hyou_print[3, wkk].Value) == "" || Convert.ToString(hyou_print[3, wkk].Value) == null)
            {
                return;
            }


            if (hyou_print.RowCount - 1 == wkk)
            {
                return;
            }

            hyou_print.Rows.RemoveAt(wkk);

            for (int i = 0; i < hyou_print.RowCount - 1; i++)
            {
                hyou_print[3, i].Value = Convert.ToInt32(i);

            }



        }

        /// <summary>
        /// Resets the code range, the group and kind choices, and the print list. hyou_print goes
        /// back to the two-row layout of 書式設定: an empty first row and a 1-pixel second row that
        /// takes the current cell.
        /// </summary>
        private void 画面クリア処理()
        {
            cd_st.Text = "";
            cd_st.Tag = "";
            cd_en.Text = "";
            cd_en.Tag = "";
            mst_print.ken_mst.cd[0]="";
            mst_print.ken_mst.name[0]="";
            mst_print.ken_mst.sortno[0]="";
            mst_print.ken_mst.cd[1]="";
            mst_print.ken_mst.name[1]="";
            mst_print.ken_mst.sortno[1]="";
            gl1.SelectedIndex = -1;
            gl2.SelectedIndex = -1;
            gl3.SelectedIndex = -1;
            cb_kubun.SelectedIndex = -1;

            hyou_print.RowCount = 2;
            hyou_print[0, 0].Value = "";
            hyou_print[1, 0].Value = "";


            hyou_print[0, 1].Value = "";
            hyou_print[1, 1].Value = "";
            hyou_print.Rows[1].Height = 1;

            hyou_print.CurrentCell = hyou_print[1, 1];
            hyou_print.FirstDisplayedScrollingColumnIndex = 0;





        }


        /// <summary>
        /// Runs when a code box loses focus. It looks up the typed code in the master that the key
        /// and kind call for, stores code, name and sort number in that box's ken_mst slot, and
        /// then shows the name in the box. An empty box leaves the slot empty, which leaves that
        /// end of the range open.
        /// </summary>
        private void CD検索表示処理(object sender, System.EventArgs e)
        {
            string cdsrc;

            cdsrc = ((TextBox)sender).Text;



            int ccd=0;
            if (Convert.ToString(((TextBox)sender).Name) == "cd_en")
            {
                ccd = 1;
            }

            string wk_lb = System.Convert.ToString(lab_midasi.Tag);


            string kyu = Convert.ToString(cb_kubun.SelectedItem);

            // A lookup runs only when the text differs from the stored code. cd_st_Enter puts the
            // stored code back into the box, so leaving it unedited finds them equal and keeps the
            // earlier result.
            if (mst_print.ken_mst.cd[ccd] != cdsrc)
            {
                // The slot is cleared before the lookup, so a cleared box leaves no stale sort
                // number behind in the range filter.
                mst_print.ken_mst.cd[ccd] = "";
                mst_print.ken_mst.name[ccd] = "";
                mst_print.ken_mst.sortno[ccd] = "";
                if (cdsrc != "")
                {

                    switch (System.Convert.ToString(wk_lb))
                    {


                        case "syouhin":
                            // For each master, MasterTable[1] goes to cd, [2] to name and [15] to
                            // sortno; syouhin is looked up through syouhin_tan.
                            clfun.マスター取得("syouhin_tan", cdsrc, "ソート番号");

                            mst_print.ken_mst.name[ccd] = clfun.MasterTable[2];
                            mst_print.ken_mst.cd[ccd] = clfun.MasterTable[1];

                            mst_print.ken_mst.sortno[ccd] = clfun.MasterTable[15];
                            break;
                        case "kokyaku":
                            clfun.マスター取得("kokyaku", cdsrc, "ソート番号");

                            mst_print.ken_mst.name[ccd] = clfun.MasterTable[2];
                            mst_print.ken_mst.cd[ccd] = clfun.MasterTable[1];

                            mst_print.ken_mst.sortno[ccd] = clfun.MasterTable[15];

                            break;
                        case "siiresaki":

                            clfun.マスター取得("siiresaki", cdsrc, "ソート番号");

                            mst_print.ken_mst.name[ccd] = clfun.MasterTable[2];
                            mst_print.ken_mst.cd[ccd] = clfun.MasterTable[1];

                            mst_print.ken_mst.sortno[ccd] = clfun.MasterTable[15];

                            break;
                        case "syain":

                            clfun.マスター取得("syain", cdsrc, "ソート番号");

                            mst_print.ken_mst.name[ccd] = clfun.MasterTable[2];
                            mst_print.ken_mst.cd[ccd] = clfun.MasterTable[1];

                            mst_print.ken_mst.sortno[ccd] = clfun.MasterTable[15];

                            break;

                        case "gl":
                        case "tanka_uri":
                        case "tanka_siire":
                            // Customer lookup for the sales price master, or for the group master
                            // when the kind is 顧客; every other case uses the supplier master.
                            if ((kyu == "顧客" && wk_lb != "tanka_siire") || wk_lb == "tanka_uri")
                            {
                                clfun.マスター取得("kokyaku", cdsrc, "ソート番号");
                            }
                            else
                            {
                                clfun.マスター取得("siiresaki", cdsrc, "ソート番号");
                            }


                            mst_print.ken_mst.name[ccd] = clfun.MasterTable[2];
                            mst_print.ken_mst.cd[ccd] = clfun.MasterTable[1];
                            mst_print.ken_mst.sortno[ccd] = clfun.MasterTable[15];
                            break;

                    }

                }

            }
            ((TextBox)sender).Text = mst_print.ken_mst.name[ccd];
        }

        /// <summary>
        /// 表示一覧の書式を作る
        /// </summary>
        private void 書式設定()
        {
            //== 表
            hyou_list.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // The header height is set while resizing is enabled and is locked a few lines below.
            hyou_list.ColumnHeadersHeight = 20;
            hyou_list.RowTemplate.Height = 25;
            hyou_list.AllowUserToResizeColumns = false;
            hyou_list.AllowUserToResizeRows = false;                    //== 行の大きさ変更させない
            hyou_list.ReadOnly = true;                                      //== 入力禁止
            hyou_list.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;				//== ヘッダーの変更禁止

            //== 選択状態のセルの書式設定
            hyou_list.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;		//== 背景色設定
            hyou_list.DefaultCellStyle.SelectionForeColor = Color.Black;										//== 文字色設定
            hyou_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;			//== 行単位で選択

            //==  表の大きさ、項目数、項目サイズ
            hyou_list.ColumnCount = 3;            //==  項目数
            hyou_list.RowCount = 1;                 //==  最初の表示行数

            hyou_list.ScrollBars = ScrollBars.Both;		//==  両方のスクロールバーを表示
            hyou_list.RowHeadersVisible = false;		  //==  行ヘッダーの非表示
            // Columns 1 and 2 hold each field's default width and type; they stay hidden here and
            // are copied into hyou_print on click.
            hyou_list.Columns[0].Width = 210;
            hyou_list.Columns[1].Visible = false;
            hyou_list.Columns[2].Visible = false;
            hyou_list.Columns[0].HeaderText = "項　目　名";
            hyou_list.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            foreach (DataGridViewColumn cl in hyou_list.Columns)
            {
                cl.SortMode = DataGridViewColumnSortMode.NotSortable;					//== ソート禁止
                cl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;	//== 見出しの文字位置
            }

            hyou_list.CurrentCell = hyou_list[0, 0];
            hyou_list.FirstDisplayedScrollingColumnIndex = 0;



            hyou_print.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou_print.ColumnHeadersHeight = 20;
            hyou_print.RowTemplate.Height = 25;
            hyou_print.AllowUserToResizeColumns = false;
            hyou_print.AllowUserToResizeRows = false;                  //== 行の大きさ変更させない
            hyou_print.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;				//== ヘッダーの変更禁止

            //== 選択状態のセルの書式設定
            hyou_print.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;		//== 背景色設定
            hyou_print.DefaultCellStyle.SelectionForeColor = Color.Black;										//== 文字色設定


            //==  表の大きさ、項目数、項目サイズ
            hyou_print.ColumnCount = 4;            //==  項目数
            // Two rows to start with: the first takes the first chosen item, and the second is the
            // trailing row shrunk to 1 pixel below.
            hyou_print.RowCount = 2;                 //==  最初の表示行数

            hyou_print.ScrollBars = ScrollBars.Vertical;		//==  縦スクロールバーを表示
            hyou_print.RowHeadersVisible = false;		  //==  行ヘッダーの非表示
            hyou_print.Columns[0].Width = 210;
            hyou_print.Columns[1].Width = 60;
            // Column 2 holds the type that print_実行 uses for alignment, and column 3 holds the
            // order key that hyou_list_Click sorts on.
            hyou_print.Columns[2].Visible = false;
            hyou_print.Columns[3].Visible = false;

            // Height 1 makes the trailing row almost invisible while it still exists for the
            // current cell.
            hyou_print.Rows[1].Height = 1;
            hyou_print.Columns[0].HeaderText = "項　目　名";
            hyou_print.Columns[1].HeaderText = "幅(mm)";
            hyou_print.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou_print.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            hyou_print.Columns[0].ReadOnly = false;

            foreach (DataGridViewColumn cl in hyou_print.Columns)
            {

                cl.SortMode = DataGridViewColumnSortMode.NotSortable;					//== ソート禁止
                cl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;	//== 見出しの文字位置
            }

            // The starting current cell sits in the hidden trailing row rather than in the first
            // visible item.
            hyou_print.CurrentCell = hyou_print[1, 1];
            hyou_print.FirstDisplayedScrollingColumnIndex = 0;


        }



        /// <summary>
        /// Sets up the form for one master: title, visible panels, code label and focus. It then
        /// fills hyou_list from the table's field list and, for masters with groups, loads the
        /// first-level group list of the matching kind.
        /// </summary>
        private void マスター項目表示(string get_mst)
        {

            lab_midasi.Tag = Convert.ToString(get_mst);

            string get_mst_num = "";




            switch (get_mst)
            {
                case "syouhin":
                    pr_mstname = "商品マスター";
                    pｌ_cd.Visible = true;
                    pl_gl.Visible = true;
                    get_mst_num = "3";
                    lab_syou.Text = "商品番号";
                    cd_st.Focus();

                    break;
                case "kokyaku":
                    pr_mstname = "顧客マスター";
                    pｌ_cd.Visible = true;
                    pl_gl.Visible = true;
                    get_mst_num = "1";
                    lab_syou.Text = "顧客番号";
                    cd_st.Focus();
                    break;
                case "siiresaki":
                    pr_mstname = "仕入先マスター";
                    pｌ_cd.Visible = true;
                    pl_gl.Visible = true;
                    get_mst_num = "2";
                    lab_syou.Text = "仕入先番号";
                    cd_st.Focus();
                    break;
                case "syain":
                    pr_mstname = "社員マスター";
                    pｌ_cd.Visible = true;
                    pl_gl.Visible = true;
                    get_mst_num = "4";
                    lab_syou.Text = "社員番号";
                    cd_st.Focus();
                    break;

                case "tanka_uri":
                    pr_mstname = "売上単価マスター";
                    pｌ_cd.Visible = true;
                    // Both price masters take their field list from the tanka table, while the
                    // print query selects from a join with the partner table.
                    get_mst = "tanka";
                    lab_syou.Text = "顧客番号";
                    cd_st.Focus();
                    break;
                case "tanka_siire":
                    pr_mstname = "仕入単価マスター";
                    pｌ_cd.Visible = true;
                    get_mst = "tanka";
                    lab_syou.Text = "仕入先番号";
                    cd_st.Focus();
                    break;

                case "gl":
                    pr_mstname = "グループマスター";
                    pl_kubun.Visible = true;
                    pl_gl.Visible = true;
                    // The kind list reads 顧客, 仕入先, 商品, 社員, so index + 1 is the gl 区分.
                    get_mst_num = Convert.ToString(cb_kubun.SelectedIndex + 1);
                    textbottun.Focus();
                    break;

                case "bikou":
                    pr_mstname = "備考マスター";
                    textbottun.Focus();
                    break;
                case "houjin":
                    pr_mstname = "法人区分マスター";
                    textbottun.Focus();
                    break;
                case "jigyousyo":
                    pr_mstname = "事業所マスター";
                    textbottun.Focus();
                    break;
                case "kouza":
                    pr_mstname = "口座マスター";
                    textbottun.Focus();
                    break;
                case "syou_tani":
                    pr_mstname = "商品単位マスター";
                    textbottun.Focus();
                    break;
                case "tax":
                    pr_mstname = "税率マスター";
                    textbottun.Focus();
                    break;
                case "wareki":
                    pr_mstname = "和西暦マスター";
                    textbottun.Focus();
                    break;
            }

            lab_midasi.Text = Convert.ToString(this.pr_mstname + "印刷");

            string dsn = Convert.ToString(clfun.f_dbpro("uridata"));
            ADODB.Connection cn = new ADODB.ConnectionClass();

            ADODB.Recordset rs = new ADODB.RecordsetClass();
            cn.Open(dsn, "", "", 0);
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // Opened with the table name as the source; only the field names, types and defined
            // sizes are read from it.
            rs.Open(get_mst, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            // One hyou_list row per field of the table.
            hyou_list.RowCount = rs.Fields.Count;

            for (int i = 0; i < rs.Fields.Count; i++)
            {
                hyou_list[0, i].Value = Convert.ToString(rs.Fields[i].Name);

                // The ADO type enum converts to its name, such as adInteger, which picks the
                // default width in mm and the print type.
                switch (Convert.ToString(rs.Fields[i].Type))
                {
                    case "adInteger":
                        hyou_list[1, i].Value = "15";
                        hyou_list[2, i].Value = "数字";
                        break;
                    case "adVarWChar":
                        // Text fields get one millimetre per defined character: a 40-character
                        // field gets 40 mm.
                        hyou_list[1, i].Value = Convert.ToString(Convert.ToDouble(clfun.Val(rs.Fields[i].DefinedSize)) * 1);
                        hyou_list[2, i].Value = "文字";
                        break;
                    case "adDouble":
                        hyou_list[1, i].Value = "18";
                        hyou_list[2, i].Value = "小数字";
                        break;
                    case "adUnsignedTinyInt":
                        hyou_list[1, i].Value = "15";
                        hyou_list[2, i].Value = "文字";
                        break;
                    case "adSmallInt":
                        hyou_list[1, i].Value = "15";
                        hyou_list[2, i].Value = "小整数";
                        break;
                    default:
                        hyou_list[1, i].Value = Convert.ToString(Convert.ToDouble(clfun.Val(rs.Fields[i].DefinedSize)) * 1);
                        hyou_list[2, i].Value = "文字";

                        break;
                }
                // Widens the column when the field name needs more room: the width becomes byte
                // count × 1.6 + 1.5, so a 10-byte name needs 17.5 mm, more than the 15 of an
                // integer field.
                if (clfun.文字バイト数(Convert.ToString(rs.Fields[i].Name)) * 1.6 + 1.5 > Convert.ToInt16(hyou_list[1, i].Value))
                {
                    hyou_list[1, i].Value = Convert.ToString(clfun.文字バイト数(Convert.ToString(rs.Fields[i].Name)) * 1.6 + 1.5);
                }

            }

            rs.Close();


            // Only the four main masters and gl set a kind, so only they load group lists.
            if (get_mst_num != "")
            {

                string strsql_a = "select * from gl ";
                // First-level groups of the kind: GL1 nonzero with GL2 and GL3 zero.
                string strsql_b = "where GL1 <>0 and GL2=0 and GL3=0 and 区分=" + get_mst_num + " order by GL1 asc";
                string strsql = strsql_a + strsql_b;



                rs.Open(strsql, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

                gl1.Items.Clear();
                gl2.Items.Clear();
                gl3.Items.Clear();

                // A 0 entry padded to 100 spaces; text from offset 40 is then 60 spaces and 0.
                gl1.Items.Add("".PadRight(100, ' ') + "0");
                gl2.Items.Add("".PadRight(100, ' ') + "0");
                gl3.Items.Add("".PadRight(100, ' ') + "0");
                while (!(rs.EOF))
                {

                    gl1.Items.Add(Convert.ToString(rs.Fields["名称"].Value).PadRight(40, ' ') + Convert.ToString(Convert.ToInt16(rs.Fields["GL1"].Value)).PadLeft(2, '0'));
                    rs.MoveNext();

                }

                rs.Close();

                // No group is chosen at first, so the print query has no group filter until the
                // user picks one.
                gl1.SelectedIndex = -1;
                gl2.SelectedIndex = -1;
                gl3.SelectedIndex = -1;
            }
            cn.Close();
        }



        /// <summary>
        /// 書式設定 runs before マスター項目表示 because the latter writes into hyou_list columns the former
        /// creates. The first マスター項目表示 call runs while cb_kubun is still empty, so for gl its kind
        /// is SelectedIndex -1 + 1 = 0.
        /// </summary>
        private void mst_print_Load(object sender, System.EventArgs e)
        {
            書式設定();
            マスター項目表示(clfun.KenMasterFlag);

            cb_kubun.Items.Clear();
            cb_kubun.Items.Add("顧客");
            cb_kubun.Items.Add("仕入先");
            // Only the group master offers all four kinds; the other masters see just 顧客 and 仕入先.
            if (clfun.KenMasterFlag == "gl")
            {
                cb_kubun.Items.Add("商品");
                cb_kubun.Items.Add("社員");

            }

            // Selecting index 0 raises cb_kubun_SelectedIndexChanged, which clears the range and,
            // for gl, reloads the first-level groups with kind 1.
            cb_kubun.SelectedIndex = 0;




            try
            {
                // Places the form 50 pixels right of and below the active form; Form.ActiveForm is
                // null when no form of the application is active, and the empty catch then keeps
                // the default position.
                this.Location = new Point(Convert.ToInt32(Form.ActiveForm.Location.X) + 50, Convert.ToInt32(Form.ActiveForm.Location.Y) + 50);
            }
            catch
            {

            }
        }

        private void mst_print_Activated(object sender, System.EventArgs e)
        {
            // Masters with a code range put focus in the start box; the rest put it in textbottun,
            // which sits above the visible area at y -100.
            switch (clfun.KenMasterFlag)
            {

                case "syouhin":
                case "kokyaku":
                case "siiresaki":
                case "syain":
                case "tanka_uri":
                case "tanka_siire":
                    cd_st.Focus();

                    break;


                default:
                    textbottun.Focus();
                    break;


            }
        }

        private void cb_kubun_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           

            // A kind change clears both ends of the range, since stored codes may belong to a
            // different partner table.
            mst_print.ken_mst.cd[0]="";
            mst_print.ken_mst.name[0]="";
            mst_print.ken_mst.sortno[0]="";
            mst_print.ken_mst.cd[1]="";
            mst_print.ken_mst.name[1]="";
            mst_print.ken_mst.sortno[1]="";
            // The group master's first group list follows the kind.
            if (Convert.ToString(lab_midasi.Tag) == "gl")
            {
                マスター項目表示("gl");
            }
        }

        private void cd_st_Leave(object sender, System.EventArgs e)
        {

            // Both code boxes share this handler, so the sender decides which ken_mst slot is
            // updated.
            CD検索表示処理(sender, e);

        }

        /// <summary>
        /// Shows the stored code while the box has focus; on leaving, CD検索表示処理 compares the text
        /// with it and shows the name again.
        /// </summary>
        private void cd_st_Enter(object sender, System.EventArgs e)
        {
            int ccd_wk = 0;

            if (Convert.ToString(((TextBox)sender).Name) == "cd_en")
            {
                ccd_wk = 1;
            }
            
            ((TextBox)sender).Text =mst_print.ken_mst.cd[ccd_wk];
        }

        private void cd_st_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string wk_lb = System.Convert.ToString(lab_midasi.Tag);

            //== Returnで次のコントロールの移動

            if (e.KeyCode == Keys.Return)
            {
                // Return moves focus between the two code boxes, and the Leave that follows runs
                // the lookup.
                if (Convert.ToString(((TextBox)sender).Name) == "cd_st")
                {
                    cd_en.Focus();
                }
                else
                {
                    cd_st.Focus();
                }
            }

            if (e.KeyCode == Keys.F1)
            {

                // F1 opens the kenmst search form for the partner table; clfun.KenMasterFlag is
                // overwritten so kenmst knows what to search, and the product master uses
                // urisyouhin.
                switch (System.Convert.ToString(wk_lb))
                {


                    case "kokyaku":
                    case "tanka_uri":
                        clfun.KenMasterFlag = "kokyaku";
                        kenmst f1 = new kenmst();

                        f1.ShowDialog();


                        break;

                    case "siiresaki":
                    case "tanka_siire":
                        clfun.KenMasterFlag = "siiresaki";
                        kenmst f2 = new kenmst();
                        f2.ShowDialog();

                        break;
                    case "syain":
                        clfun.KenMasterFlag = "syain";
                        kenmst f4 = new kenmst();
                        f4.ShowDialog();

                        break;
                    case "syouhin":
                        clfun.KenMasterFlag = "urisyouhin";
                        kenmst f3 = new kenmst();
                        f3.ShowDialog();

                        break;

                }



                // After the dialog, MasterTable[1] is taken as the chosen code. The slot is
                // cleared so that the Leave caused by the following Focus call finds text and
                // stored code different and runs the lookup that fills name and sortno.
                if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                {
                    ((TextBox)sender).Text = clfun.MasterTable[1];
                    

                    if (Convert.ToString(((TextBox)sender).Name) == "cd_st")
                    {
                        mst_print.ken_mst.cd[0]="";
                        mst_print.ken_mst.name[0]="";
                        mst_print.ken_mst.sortno[0]="";
                        cd_en.Focus();
                    }
                    else
                    {

                        mst_print.ken_mst.cd[1]="";
                        mst_print.ken_mst.name[1]="";
                        mst_print.ken_mst.sortno[1]="";
                        cd_st.Focus();
                    }

                }
            }





        }

        /// <summary>
        /// Copies the clicked field into the print list. If the top row already holds an item, a
        /// new row is inserted at 0. The new item's key in column 3 is the current RowCount, so the
        /// ascending sort moves it below the items already chosen.
        /// </summary>
        private void hyou_list_Click(object sender, System.EventArgs e)
        {

            lab_msg.Text = "";
            int wkind = hyou_list.CurrentCell.RowIndex;


            //== 移動して書き込み処理
            if (Convert.ToString(hyou_print[0, 0].Value) != "" && hyou_print[0, 0].Value != null)
            {
                hyou_print.Rows.Insert(0);

            }

            hyou_print[0, 0].Value = Convert.ToString(hyou_list[0, wkind].Value);
            hyou_print[1, 0].Value = Convert.ToString(hyou_list[1, wkind].Value);
            hyou_print[2, 0].Value = Convert.ToString(hyou_list[2, wkind].Value);
            // Keys rise with each addition: the first item gets 2 with two rows, and the next,
            // after an insert, gets 3.
            hyou_print[3, 0].Value = Convert.ToInt32(hyou_print.RowCount);
            

            hyou_print.Sort(hyou_print.Columns[3], ListSortDirection.Ascending);


        }




        /// <summary>
        /// 表フォーカス消す
        /// </summary>
        private void 表のフォーカス消す_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {


            // Drops the focus rectangle from every painted row of both grids, leaving the
            // selection colours of 書式設定.
            e.PaintParts = e.PaintParts & ~DataGridViewPaintParts.Focus;


        }


        /// <summary>
        /// On entering the width column, normalises each row's width through clfun.Val and sets
        /// widths of 0 or below to 10 mm. The loop stops at the first row with no field name and
        /// blanks its width, so rows further down are not touched.
        /// </summary>
        private void hyou_print_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            int wkcol = hyou_print.CurrentCell.ColumnIndex;


            if (wkcol != 1)
            {
                return;
            }


            for (int i = 0; i < hyou_print.RowCount; i++)
            {
                hyou_print[1, i].Value = clfun.Val(hyou_print[1, i].Value);

                if (Convert.ToString(hyou_print[0, i].Value) == "" || Convert.ToString(hyou_print[0, i].Value) == null)
                {
                    hyou_print[1, i].Value = "";
                    return;
                }
                if (Convert.ToDouble(hyou_print[1, i].Value) <= 0)
                {
                    hyou_print[1, i].Value = 10;

                }
            }
        }




        /// <summary>
        ///１：メインボタンクリック処理
        /// </summary>
        private void メインボタン_リック処理(object sender, System.EventArgs e)
        {
            // Dispatches on the sending label's name; the keyboard handler reuses it by passing
            // the label itself as sender.
            switch (System.Convert.ToString(((Label)sender).Name))
            {

                //== 閉じる
                case "lab_bt_end":
                    Close();

                    break;
                //== 画面クリア処理
                case "lab_bt_cls":
                    画面クリア処理();

                    break;

                //== 印刷処理
                case "lab_bt_print":

                    印刷処理_Click(sender, e);
                    break;
                default:
                    break;

            }//== switchここまで


        }




        /// <summary>
        ///２：メインボタンにマウスが乗った時
        /// </summary>
        private void メインボタン_マウスEnter(object sender, System.EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = System.Drawing.Color.White;

        }


        /// <summary>
        ///３：メインボタンにマウスが離れた時
        /// </summary>
        private void メインボタン_マウスLeave(object sender, System.EventArgs e)
        {

            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = System.Drawing.Color.Black;

        }




        /// <summary>
        ///４；共通キー処理
        /// </summary>
        private void メインボタン_共通キー操作Keydown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            //== function key

            switch (e.KeyCode)
            {
                // F10 prints, F8 clears and Esc closes; KeyPreview on the form lets these keys
                // arrive here even while a child control has focus.
                case Keys.F10:
                    メインボタン_リック処理(lab_bt_print, e);
                    break;
                case Keys.F8:
                    メインボタン_リック処理(lab_bt_cls, e);
                    break;
                case Keys.Escape:
                    メインボタン_リック処理(lab_bt_end, e);
                    break;

            }//== keyはswitch　ここまで


        }




		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// Disposes the designer's component container before the base form's resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Builds the controls. Both code boxes share one set of Enter, Leave and KeyDown handlers,
		/// and the three group combos share one SelectionChangeCommitted handler, which fires only
		/// on user choices, so setting SelectedIndex in code does not trigger a reload.
		/// </summary>
		private void InitializeComponent()
		{
		
			this.lab_bt_end = new System.Windows.Forms.Label();
			this.lab_bt_cls = new System.Windows.Forms.Label();
			this.lab_midasi = new System.Windows.Forms.Label();
			this.hyou_list = new System.Windows.Forms.DataGridView();
			this.hyou_print = new System.Windows.Forms.DataGridView();
			this.lab_bt_del = new System.Windows.Forms.Label();
			this.pd_syu = new System.Drawing.Printing.PrintDocument();
			this.pdialog_syu = new System.Windows.Forms.PrintDialog();
			this.lab_bt_print = new System.Windows.Forms.Label();
			this.cd_st = new System.Windows.Forms.TextBox();
			this.lab_syou = new System.Windows.Forms.Label();
			this.cd_en = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pｌ_cd = new System.Windows.Forms.Panel();
			this.pl_kubun = new System.Windows.Forms.Panel();
			this.cb_kubun = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.pl_gl = new System.Windows.Forms.Panel();
			this.gl3 = new System.Windows.Forms.ComboBox();
			this.gl2 = new System.Windows.Forms.ComboBox();
			this.gl1 = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.textbottun = new System.Windows.Forms.MaskedTextBox();
			this.lab_msg = new System.Windows.Forms.Label();
			this.lab_koumoku = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.hyou_list)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyou_print)).BeginInit();
			this.pｌ_cd.SuspendLayout();
			this.pl_kubun.SuspendLayout();
			this.pl_gl.SuspendLayout();
			this.SuspendLayout();
			// 
			// lab_bt_end
			// 
			this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_end.Location = new System.Drawing.Point(570, 4);
			this.lab_bt_end.Name = "lab_bt_end";
			this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_end.TabIndex = 145;
			this.lab_bt_end.Text = "閉じる\r\n[Esc]";
			this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			// 
			// lab_bt_cls
			// 
			this.lab_bt_cls.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_cls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lab_bt_cls.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_cls.Location = new System.Drawing.Point(405, 4);
			this.lab_bt_cls.Name = "lab_bt_cls";
			this.lab_bt_cls.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_cls.TabIndex = 146;
			this.lab_bt_cls.Text = "画面クリア\r\n[F8]";
			this.lab_bt_cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_cls.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_cls.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_cls.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			// 
			// lab_midasi
			// 
			this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
			this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lab_midasi.ForeColor = System.Drawing.Color.White;
			this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
			this.lab_midasi.Location = new System.Drawing.Point(12, 6);
			this.lab_midasi.Name = "lab_midasi";
			this.lab_midasi.Size = new System.Drawing.Size(367, 23);
			this.lab_midasi.TabIndex = 144;
			this.lab_midasi.Text = "　仕入先マスター";
			this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// hyou_list
			// 
			this.hyou_list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.hyou_list.Location = new System.Drawing.Point(16, 225);
			this.hyou_list.Name = "hyou_list";
			this.hyou_list.RowTemplate.Height = 21;
			this.hyou_list.Size = new System.Drawing.Size(230, 328);
			this.hyou_list.TabIndex = 147;
			this.hyou_list.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
			this.hyou_list.Click += new System.EventHandler(this.hyou_list_Click);
			// 
			// hyou_print
			// 
			this.hyou_print.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.hyou_print.Location = new System.Drawing.Point(340, 225);
			this.hyou_print.Name = "hyou_print";
			this.hyou_print.RowTemplate.Height = 21;
			this.hyou_print.Size = new System.Drawing.Size(300, 328);
			this.hyou_print.TabIndex = 147;
			this.hyou_print.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
			this.hyou_print.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_print_CellEnter);
			// 
			// lab_bt_del
			// 
			this.lab_bt_del.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_del.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lab_bt_del.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_del.Location = new System.Drawing.Point(560, 192);
			this.lab_bt_del.Name = "lab_bt_del";
			this.lab_bt_del.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_del.TabIndex = 146;
			this.lab_bt_del.Text = "選択項目\r\n除外";
			this.lab_bt_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_del.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_del.Click += new System.EventHandler(this.hyou_print選択項目除外処理);
			this.lab_bt_del.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			// 
			// pd_syu
			// 
			this.pd_syu.DocumentName = "販売管理";
			this.pd_syu.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_syu_PrintPage);
			// 
			// pdialog_syu
			// 
			this.pdialog_syu.AllowSelection = true;
			this.pdialog_syu.Document = this.pd_syu;
			this.pdialog_syu.UseEXDialog = true;
			// 
			// lab_bt_print
			// 
			this.lab_bt_print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lab_bt_print.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_print.Location = new System.Drawing.Point(495, 4);
			this.lab_bt_print.Name = "lab_bt_print";
			this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_print.TabIndex = 148;
			this.lab_bt_print.Text = "印  刷\r\n[F10]";
			this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			// 
			// cd_st
			// 
			this.cd_st.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.cd_st.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cd_st.Location = new System.Drawing.Point(112, 3);
			this.cd_st.MaxLength = 40;
			this.cd_st.Name = "cd_st";
			this.cd_st.Size = new System.Drawing.Size(159, 22);
			this.cd_st.TabIndex = 152;
			this.cd_st.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cd_st_KeyDown);
			this.cd_st.Leave += new System.EventHandler(this.cd_st_Leave);
			this.cd_st.Enter += new System.EventHandler(this.cd_st_Enter);
			// 
			// lab_syou
			// 
			this.lab_syou.BackColor = System.Drawing.Color.SteelBlue;
			this.lab_syou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lab_syou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lab_syou.ForeColor = System.Drawing.Color.White;
			this.lab_syou.Location = new System.Drawing.Point(3, 3);
			this.lab_syou.Name = "lab_syou";
			this.lab_syou.Size = new System.Drawing.Size(106, 22);
			this.lab_syou.TabIndex = 150;
			this.lab_syou.Text = "抽出番号";
			this.lab_syou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cd_en
			// 
			this.cd_en.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.cd_en.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cd_en.Location = new System.Drawing.Point(306, 3);
			this.cd_en.MaxLength = 40;
			this.cd_en.Name = "cd_en";
			this.cd_en.Size = new System.Drawing.Size(159, 22);
			this.cd_en.TabIndex = 151;
			this.cd_en.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cd_st_KeyDown);
			this.cd_en.Leave += new System.EventHandler(this.cd_st_Leave);
			this.cd_en.Enter += new System.EventHandler(this.cd_st_Enter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.Location = new System.Drawing.Point(277, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(22, 15);
			this.label1.TabIndex = 150;
			this.label1.Text = "～";
			// 
			// pｌ_cd
			// 
			this.pｌ_cd.Controls.Add(this.cd_st);
			this.pｌ_cd.Controls.Add(this.cd_en);
			this.pｌ_cd.Controls.Add(this.label1);
			this.pｌ_cd.Controls.Add(this.lab_syou);
			this.pｌ_cd.Location = new System.Drawing.Point(16, 63);
			this.pｌ_cd.Name = "pｌ_cd";
			this.pｌ_cd.Size = new System.Drawing.Size(549, 27);
			this.pｌ_cd.TabIndex = 153;
			this.pｌ_cd.Visible = false;
			// 
			// pl_kubun
			// 
			this.pl_kubun.Controls.Add(this.cb_kubun);
			this.pl_kubun.Controls.Add(this.label2);
			this.pl_kubun.Location = new System.Drawing.Point(16, 91);
			this.pl_kubun.Name = "pl_kubun";
			this.pl_kubun.Size = new System.Drawing.Size(288, 26);
			this.pl_kubun.TabIndex = 154;
			this.pl_kubun.Visible = false;
			// 
			// cb_kubun
			// 
			this.cb_kubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_kubun.FormattingEnabled = true;
			this.cb_kubun.Location = new System.Drawing.Point(112, 3);
			this.cb_kubun.Name = "cb_kubun";
			this.cb_kubun.Size = new System.Drawing.Size(154, 20);
			this.cb_kubun.TabIndex = 0;
			this.cb_kubun.SelectedIndexChanged += new System.EventHandler(this.cb_kubun_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.SteelBlue;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(3, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 20);
			this.label2.TabIndex = 150;
			this.label2.Text = "抽出種類";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pl_gl
			// 
			this.pl_gl.Controls.Add(this.gl3);
			this.pl_gl.Controls.Add(this.gl2);
			this.pl_gl.Controls.Add(this.gl1);
			this.pl_gl.Controls.Add(this.label19);
			this.pl_gl.Controls.Add(this.label18);
			this.pl_gl.Controls.Add(this.label17);
			this.pl_gl.Location = new System.Drawing.Point(16, 120);
			this.pl_gl.Name = "pl_gl";
			this.pl_gl.Size = new System.Drawing.Size(288, 67);
			this.pl_gl.TabIndex = 155;
			this.pl_gl.Visible = false;
			// 
			// gl3
			// 
			this.gl3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.gl3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.gl3.FormattingEnabled = true;
			this.gl3.Location = new System.Drawing.Point(112, 43);
			this.gl3.Name = "gl3";
			this.gl3.Size = new System.Drawing.Size(132, 21);
			this.gl3.TabIndex = 55;
			this.gl3.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
			// 
			// gl2
			// 
			this.gl2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.gl2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.gl2.FormattingEnabled = true;
			this.gl2.Location = new System.Drawing.Point(112, 22);
			this.gl2.Name = "gl2";
			this.gl2.Size = new System.Drawing.Size(132, 21);
			this.gl2.TabIndex = 54;
			this.gl2.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
			// 
			// gl1
			// 
			this.gl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.gl1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.gl1.FormattingEnabled = true;
			this.gl1.Location = new System.Drawing.Point(112, 1);
			this.gl1.Name = "gl1";
			this.gl1.Size = new System.Drawing.Size(132, 21);
			this.gl1.TabIndex = 53;
			this.gl1.SelectionChangeCommitted += new System.EventHandler(this.グループコンボボックス変更処理);
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.SteelBlue;
			this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label19.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label19.ForeColor = System.Drawing.Color.White;
			this.label19.Location = new System.Drawing.Point(3, 42);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(106, 22);
			this.label19.TabIndex = 58;
			this.label19.Text = "第３グループ";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.SteelBlue;
			this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label18.ForeColor = System.Drawing.Color.White;
			this.label18.Location = new System.Drawing.Point(3, 21);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(106, 22);
			this.label18.TabIndex = 57;
			this.label18.Text = "第２グループ";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.SteelBlue;
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label17.ForeColor = System.Drawing.Color.White;
			this.label17.Location = new System.Drawing.Point(3, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(106, 22);
			this.label17.TabIndex = 56;
			this.label17.Text = "第１グループ";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textbottun
			// 
			this.textbottun.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textbottun.Location = new System.Drawing.Point(471, -100);
			this.textbottun.Name = "textbottun";
			this.textbottun.Size = new System.Drawing.Size(50, 19);
			this.textbottun.TabIndex = 156;
			// 
			// lab_msg
			// 
			this.lab_msg.BackColor = System.Drawing.Color.White;
			this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lab_msg.ForeColor = System.Drawing.Color.Red;
			this.lab_msg.Location = new System.Drawing.Point(421, 154);
			this.lab_msg.Name = "lab_msg";
			this.lab_msg.Size = new System.Drawing.Size(219, 30);
			this.lab_msg.TabIndex = 162;
			this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lab_koumoku
			// 
			this.lab_koumoku.BackColor = System.Drawing.Color.YellowGreen;
			this.lab_koumoku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lab_koumoku.ForeColor = System.Drawing.Color.Black;
			this.lab_koumoku.Location = new System.Drawing.Point(17, 192);
			this.lab_koumoku.Name = "lab_koumoku";
			this.lab_koumoku.Size = new System.Drawing.Size(229, 30);
			this.lab_koumoku.TabIndex = 163;
			this.lab_koumoku.Text = "マスター項目リスト";
			this.lab_koumoku.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.YellowGreen;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(340, 191);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(214, 30);
			this.label3.TabIndex = 163;
			this.label3.Text = "印刷対象項目リスト";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mst_print
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(680, 585);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lab_koumoku);
			this.Controls.Add(this.lab_msg);
			this.Controls.Add(this.textbottun);
			this.Controls.Add(this.pl_gl);
			this.Controls.Add(this.pl_kubun);
			this.Controls.Add(this.pｌ_cd);
			this.Controls.Add(this.lab_bt_print);
			this.Controls.Add(this.hyou_print);
			this.Controls.Add(this.hyou_list);
			this.Controls.Add(this.lab_bt_end);
			this.Controls.Add(this.lab_bt_del);
			this.Controls.Add(this.lab_bt_cls);
			this.Controls.Add(this.lab_midasi);
			this.KeyPreview = true;
			this.Name = "mst_print";
			this.Text = "印刷";
			this.Load += new System.EventHandler(this.mst_print_Load);
			this.Activated += new System.EventHandler(this.mst_print_Activated);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
			((System.ComponentModel.ISupportInitialize)(this.hyou_list)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyou_print)).EndInit();
			this.pｌ_cd.ResumeLayout(false);
			this.pｌ_cd.PerformLayout();
			this.pl_kubun.ResumeLayout(false);
			this.pl_gl.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		}
}
