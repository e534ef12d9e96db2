/*
 * Prints the current sales slip from the POS form using one of several layouts. Each 印刷実行 routine
 * loads customer and office data, sets shared fields in ent_pos.print_flg (detail position, page
 * number, slip kind), then calls printDocument.Print once for each ticked copy checkbox.
 * pd_syu_PrintPage then sends every page to a page routine chosen by set_pri_den. The page
 * routines read clfun.g_den_top and clfun.VoucherDetails, advance print_flg.DetailCount and
 * page_su, and set HasMorePages. For that reason callers reset DetailCount and page_su before
 * every Print. The table-driven routine reads the ADO recordset setrs_print, which 印刷実行処理 opens
 * and closes around its prints.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ADODB;
using System.Runtime.CompilerServices;

namespace hanbai200
{
    public partial class ent_pos : Form
    {
        /// <summary>
        /// PrintPage of printDocument. set_pri_den picks the page routine; receipts carry a leading
        /// "1" (see 領収書印字_A5タイプ_Click), and "000" and any unknown code use the layout table.
        /// </summary>
        private void pd_syu_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // "002" and "003" share one page routine; 印刷実行処理レシート用紙タイプ80TM884型 treats "003" as the
            // 58 width and "002" as 80.
            switch (this.set_pri_den)
            {
                case "001":
                    this.印刷処理_A5用紙タイプA型(sender, e);
                    break;
                case "002":
                case "003":
                    this.印刷処理_レシート用紙タイプ80TM884型(sender, e);
                    break;
                case "1000":
                case "1001":
                    this.印刷処理_領収書A5型(sender, e);
                    break;
                case "1002":
                case "1003":
                    this.印刷処理_領収書8058レシートTM884型(sender, e);
                    break;
                default:
                    this.印刷処理_通常伝票(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Draws one page from the layout rows in setrs_print. Rows with 商品行数 0 and 行番号 above 0 are
        /// drawn once per page as the header. Rows with 商品行数 n then form the nth detail slot on the
        /// page. Each slot shows detail DetailCount + n - 1. The page ends when the layout runs out
        /// of slots, and the document ends when the next detail slot is empty.
        /// </summary>
        private void 印刷処理_通常伝票(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Graphics graphics = e.Graphics;
            graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            string content = "";
            string direction = "";
            string s = "";
            string s2 = "";
            string s3 = "";
            string text = "";
            double y = 0.0;
            double x = 0.0;
            double y2 = 0.0;
            double x2 = 0.0;
            int kind = 0;
            string text2 = "Black";
            int num = 0;
            int num2 = 1;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            // Clears any filter left by the caller or the previous page so the whole layout is
            // visible before the header filter is applied.
            this.setrs_print.Filter = "";

            if (!this.setrs_print.EOF)
            {
                this.setrs_print.MoveFirst();
            }

            // 行番号 0 is the paper-setting row that 印刷実行処理 reads, so it is excluded here along with
            // all detail-slot rows.
            this.setrs_print.Filter = "商品行数=0 and 行番号>0";
            if (!this.setrs_print.EOF)
            {
                this.setrs_print.MoveFirst();
            }

            while (!this.setrs_print.EOF)
            {
                content = System.Convert.ToString(this.setrs_print.Fields["表示内容"].Value);
                kind = System.Convert.ToInt16(this.setrs_print.Fields["種類"].Value);
                direction = System.Convert.ToString(this.setrs_print.Fields["全体用紙向"].Value);
                y = System.Convert.ToDouble(this.setrs_print.Fields["STY位置"].Value);
                x = System.Convert.ToDouble(this.setrs_print.Fields["STX位置"].Value);
                y2 = System.Convert.ToDouble(this.setrs_print.Fields["ENＹ位置"].Value);
                x2 = System.Convert.ToDouble(this.setrs_print.Fields["ENX位置"].Value);
                text2 = System.Convert.ToString(this.setrs_print.Fields["色"].Value);
                num = System.Convert.ToInt32(this.setrs_print.Fields["サイズ"].Value);
                s = System.Convert.ToString(this.setrs_print.Fields["合条件"].Value);
                s2 = System.Convert.ToString(this.setrs_print.Fields["否条件"].Value);
                s3 = System.Convert.ToString(this.setrs_print.Fields["条件値"].Value);
                text = content;
                // Val is applied first, so an empty or non-numeric flag becomes 0 and the row
                // prints on every page.
                num4 = System.Convert.ToInt16(clfun.Val(System.Convert.ToString(this.setrs_print.Fields["２枚目印刷フラグ"].Value)));
                // Rows flagged 1 print only on page 1. On later pages kind becomes 99, which
                // matches no case, so the row is skipped but the cursor still advances.
                if (num4 == 1 && ent_pos.print_flg.page_su != 1)
                {
                    kind = 99;
                }

                // 種類 chooses how a row is drawn: 0 and 3 as text or a barcode, 1, 2 and 4 as a
                // line (kind is passed through to the line drawer), and 5 as an image whose
                // expanded content is the file path.
                switch (kind)
                {
                    case 0:
                    case 3:
                        text = this.印刷表示変数(content, 0, 0);
                        // 合条件: the row prints only if its expanded value equals 条件値. For example,
                        // with 条件値 "1", a 合条件 that expands to "0" skips the row.
                        if (s != "" && s != null)
                        {
                            s = this.印刷表示変数(s, 0, 0);
                            if (s3 != s)
                            {
                                break;
                            }
                        }

                        // When 否条件 is set, the row is skipped if its expanded value equals 条件値, so
                        // when both conditions are set, the row prints only if 合条件 matches and 否条件 does not.
                        if (s2 != "" && s2 != null)
                        {
                            s2 = this.印刷表示変数(s2, 0, 0);
                            if (s3 == s2)
                            {
                                break;
                            }
                        }

                        // These five placeholders are drawn as barcodes inside the box (x, y)–(x2,
                        // y2). Any other content goes to the text drawer, which uses x and x2 as
                        // the horizontal span and y as the baseline position.
                        if (content == "【%見積伝票番号バーコード%】" || content == "【%受注伝票番号バーコード%】" ||
                            content == "【%売上伝票番号バーコード%】" || content == "【%顧客バーコード%】" ||
                            content == "【%仕入先バーコード%】")
                        {
                            text = this.印刷表示変数(content, 0, 0);
                            this.print_バーコード(text, x, y, x2, y2, e);
                        }
                        else
                        {
                            this.print_印刷実行_文字(text, x, x2, y, direction, num, text2, sender, e);
                        }

                        break;
                    // Line rows get the same 合条件/否条件 checks as text rows, but their content is
                    // never expanded.
                    case 1:
                    case 2:
                    case 4:
                        if (s != "" && s != null)
                        {
                            s = this.印刷表示変数(s, 0, 0);
                            if (s3 != s)
                            {
                                break;
                            }
                        }

                        if (s2 != "" && s2 != null)
                        {
                            s2 = this.印刷表示変数(s2, 0, 0);
                            if (s3 == s2)
                            {
                                break;
                            }
                        }

                        this.print_印刷実行_ライン(x, y, x2, y2, num, text2, kind, sender, e);
                        break;
                    case 5:
                        // The content is expanded before the checks, so the image path can be
                        // built from slip variables.
                        text = this.印刷表示変数(content, 0, 0);
                        if (s != "" && s != null)
                        {
                            s = this.印刷表示変数(s, 0, 0);
                            if (s3 != s)
                            {
                                break;
                            }
                        }

                        if (s2 != "" && s2 != null)
                        {
                            s2 = this.印刷表示変数(s2, 0, 0);
                            if (s3 == s2)
                            {
                                break;
                            }
                        }

                        this.print_印刷実行_画像(text, x, y, sender, e);
                        break;
                }

                // MoveNext stays outside the switch, so every break above, including a skip, still
                // moves to the next row.
                this.setrs_print.MoveNext();
            }

            // The filter is cleared before the detail loop, which then re-filters once per slot.
            this.setrs_print.Filter = "";
            if (!this.setrs_print.EOF)
            {
                this.setrs_print.MoveFirst();
            }

            // num6 is the detail index and starts where the previous page stopped. num2 is the
            // layout slot and restarts at 1 on each page. The loop covers details up to index 200
            // at most.
            for (int num6 = ent_pos.print_flg.DetailCount; num6 <= 200; num6++)
            {
                this.setrs_print.Filter = "商品行数=" + System.Convert.ToString(num2);

                // No layout rows for slot num2 means the page is full. The next page resumes at
                // detail num6. Example: with slots 1–10 and DetailCount 0, details 0–9 print, then
                // slot 11 is empty, so DetailCount becomes 10 and another page is requested. The
                // layout needs rows for slot 1, or DetailCount never moves.
                if (this.setrs_print.EOF)
                {
                    ent_pos.print_flg.DetailCount = num6;
                    num5 = 1;
                    break;
                }

                if (!this.setrs_print.EOF)
                {
                    this.setrs_print.MoveFirst();
                }

                while (!this.setrs_print.EOF)
                {
                    // num3 is reset for each row. It becomes 1 when either condition rejects the
                    // row.
                    num3 = 0;
                    content = System.Convert.ToString(this.setrs_print.Fields["表示内容"].Value);
                    direction = System.Convert.ToString(this.setrs_print.Fields["全体用紙向"].Value);
                    y = System.Convert.ToDouble(this.setrs_print.Fields["STY位置"].Value);
                    x = System.Convert.ToDouble(this.setrs_print.Fields["STX位置"].Value);
                    y2 = System.Convert.ToDouble(this.setrs_print.Fields["ENＹ位置"].Value);
                    x2 = System.Convert.ToDouble(this.setrs_print.Fields["ENX位置"].Value);
                    text2 = System.Convert.ToString(this.setrs_print.Fields["色"].Value);
                    num = System.Convert.ToInt32(this.setrs_print.Fields["サイズ"].Value);
                    // The content is expanded with the detail index num6, so each detail variable
                    // resolves to this slot's detail.
                    text = this.印刷表示変数(content, num6, 0);
                    s = System.Convert.ToString(this.setrs_print.Fields["合条件"].Value);
                    s2 = System.Convert.ToString(this.setrs_print.Fields["否条件"].Value);
                    s3 = System.Convert.ToString(this.setrs_print.Fields["条件値"].Value);
                    // The conditions are expanded with index 0, not num6, unlike the content
                    // above.
                    if (s != "" && s != null)
                    {
                        s = this.印刷表示変数(s, 0, 0);
                        if (s3 != s)
                        {
                            num3 = 1;
                        }
                    }

                    if (s2 != "" && s2 != null)
                    {
                        s2 = this.印刷表示変数(s2, 0, 0);
                        if (s3 == s2)
                        {
                            num3 = 1;
                        }
                    }

                    if (num3 == 0)
                    {
                        this.print_印刷実行_文字(text, x, x2, y, direction, num, text2, sender, e);
                    }

                    this.setrs_print.MoveNext();
                }

                num2++;
                // The document ends when the slot after the one just printed has データー区分 0. num5 =
                // 2 then leaves HasMorePages false.
                if (clfun.VoucherDetails.データー区分[num6 + 1] == 0)
                {
                    num5 = 2;
                    break;
                }
            }

            // num5 is 1 only when the layout ran out of slots. Reaching index 200 without finding
            // an empty slot also ends the document.
            if (num5 == 1)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }

            // page_su rises after every page. The 2枚目印刷フラグ test above depends on this, and the
            // callers reset it to 1.
            ent_pos.print_flg.page_su++;
        }

        /// <summary>
        /// Prints the customer's sales slip layout (set_den_print, データー区分 1, layout number
        /// 売上伝票タイプ; number 0 and a layout without rows fall back to 1, as the slip print screen
        /// does) for each ticked checkbox. ji_syurui follows the layout's headings (【%見出%】): 1
        /// original, 3 invoice, 4 receipt, 2 copy. Nothing is printed when no layout exists, since
        /// the page routine would then ask for pages without end.
        /// </summary>
        private void 印刷実行処理()
        {
            // The message tab is selected and painted by DoEvents before Print blocks the UI
            // thread.
            this.tabmain.SelectedTab = this.tab_printmsg;
            Application.DoEvents();
            string text = System.Convert.ToString(this.cb_printer_hon.SelectedItem);
            // StandardPrintController prints without the default progress dialog.
            this.printDocument.PrintController =
                new System.Drawing.Printing.StandardPrintController();
            ent_pos.print_flg.CustomerCode = clfun.g_den_top.取引先番号;
            ent_pos.print_flg.denset_no = this.c_uri_den[0];
            ent_pos.print_flg.datakubun = clfun.g_den_top.データー区分;
            ent_pos.print_flg.sysdenno = clfun.g_den_top.システム売買番号;
            ent_pos.print_flg.flgend = 0;
            // The uridata connection stays open only for the two master lookups. The office lookup
            // is keyed by kodata[67] and runs after the customer lookup.
            this.setcn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            this.顧客マスター取得(ent_pos.print_flg.CustomerCode);
            this.事業所マスター取得(this.kodata[67]);
            this.setcn.Close();
            this.printDocument.PrinterSettings.PrinterName = text;
            int num = ent_pos.print_flg.denset_no;
            if (num == 0)
            {
                num = 1;
            }

            // The order by 行番号 and then 商品行数 sets the drawing order within each filtered pass of
            // the page routine.
            string sql = "select * from set_den_print where データー区分=1 and 伝票印刷設定番号=? order by 行番号 asc,商品行数 asc";
            this.setcn_print.Open(System.Convert.ToString(clfun.f_dbpro("set_den_data")), "", "", 0);
            // A client-side cursor lets the page routine filter and rewind the same recordset many
            // times per page.
            this.setrs_print.CursorLocation = CursorLocationEnum.adUseClient;
            // The layout number is bound as a small-int parameter, not concatenated into the SQL
            // text.
            this.パラメータ付きオープン(this.setrs_print, sql, DataTypeEnum.adSmallInt, num, this.setcn_print);
            if (this.setrs_print.EOF)
            {
                this.setrs_print.Close();
                this.パラメータ付きオープン(this.setrs_print, sql, DataTypeEnum.adSmallInt, 1, this.setcn_print);
            }

            if (!this.setrs_print.EOF)
            {
                // The 行番号 0 row holds the paper size and orientation for the whole slip. The paper
                // is left unchanged if that row is missing.
                this.setrs_print.Filter = "行番号=0";
                if (!this.setrs_print.EOF)
                {
                    this.用紙設定処理(System.Convert.ToString(this.setrs_print.Fields["全体用紙サイズ"].Value),
                        System.Convert.ToString(this.setrs_print.Fields["全体用紙向"].Value));
                }

                this.setrs_print.Filter = "";
                this.print_共通初期設定();
                // syurui and check are parallel arrays, so each checkbox index maps to the
                // ji_syurui at the same index.
                int[] syurui = { 1, 3, 4, 2 };
                CheckBox[] check = { this.chkOriginal, this.billingCheckBox, this.chkReceipt, this.chkCopy };
                for (int i = 0; i < 4; i++)
                {
                    if (check[i].Checked)
                    {
                        // DetailCount and page_su are reset before every Print. Without this, a
                        // second copy would start after the last detail of the first one.
                        ent_pos.print_flg.DetailCount = 0;
                        ent_pos.print_flg.page_su = 1;
                        ent_pos.print_flg.ji_syurui = syurui[i];
                        this.printDocument.Print();
                    }
                }
            }

            this.setrs_print.Close();
            this.setcn_print.Close();
            this.tabmain.SelectedTab = this.tab_uriage;
        }

        /// <summary>
        /// Prints the slip on A5 once for each ticked checkbox. The pages come from whichever
        /// routine set_pri_den selects; the A5 routine runs for "001". Before printing, it counts
        /// the flagged detail rows into mei_cunt and copies payment rows into resito_kingaku.
        /// </summary>
        private void ExecutePrintA5()
        {
            this.tabmain.SelectedTab = this.tab_printmsg;
            Application.DoEvents();
            string text = System.Convert.ToString(this.cb_printer_hon.SelectedItem);
            this.printDocument.PrintController =
                new System.Drawing.Printing.StandardPrintController();
            ent_pos.print_flg.CustomerCode = clfun.g_den_top.取引先番号;
            ent_pos.print_flg.denset_no = this.c_uri_den[0];
            ent_pos.print_flg.datakubun = clfun.g_den_top.データー区分;
            ent_pos.print_flg.sysdenno = clfun.g_den_top.システム売買番号;
            ent_pos.print_flg.flgend = 0;
            this.setcn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            this.顧客マスター取得(ent_pos.print_flg.CustomerCode);
            this.事業所マスター取得(this.kodata[67]);
            this.setcn.Close();
            this.printDocument.PrinterSettings.PrinterName = text;
            // mei_cunt is rebuilt from zero on every call. The A5 page routine prints
            // VoucherDetails indexes 0 to mei_cunt - 1.
            ent_pos.print_flg.mei_cunt = 0L;
            int num = 0;
            for (int i = 0; i < clfun.DetailCapacity; i++)
            {
                // Only rows with 存在フラグ "1" are counted. A row is counted whether or not it is a
                // payment row, so payments also print on the slip, marked "(支払)".
                if (clfun.VoucherDetails.存在フラグ[i] == "1")
                {
                    if (clfun.VoucherDetails.商品番号[i] == "%POS支払種類")
                    {
                        // The name is trimmed before the comparison, so trailing spaces in the
                        // stored name still match. The deposit label must contain the full-width
                        // space, as written.
                        string paymentName = clfun.VoucherDetails.商品名[i].Trim();
                        if (paymentName == "おつり")
                        {
                            ent_pos.resito_kingaku.お釣り = clfun.VoucherDetails.税込小計[i];
                        }
                        else if (paymentName == "現金\u3000お預り")
                        {
                            ent_pos.resito_kingaku.預り = clfun.VoucherDetails.税込小計[i];
                        }
                        else
                        {
                            // Payment kinds other than change and cash deposit go into consecutive
                            // slots from 0. num counts how many were stored.
                            ent_pos.resito_kingaku.支払種類[num] = clfun.VoucherDetails.商品名[i];
                            ent_pos.resito_kingaku.金額[num] = clfun.VoucherDetails.税込小計[i];
                            num++;
                        }

                        ent_pos.print_flg.mei_cunt += 1L;
                    }
                    else
                    {
                        ent_pos.print_flg.mei_cunt += 1L;
                    }
                }
            }

            this.print_共通初期設定();
            // The checkboxes map to page titles in the A5 routine: original → 1 (納品書/返品書), billing
            // → 2 (請求書), receipt → 4 (受領書), copy → 3 (領収書（控）/返品書（控）).
            if (this.chkOriginal.Checked)
            {
                ent_pos.print_flg.DetailCount = 0;
                ent_pos.print_flg.page_su = 1;
                ent_pos.print_flg.ji_syurui = 1;
                // The paper is set again before each Print, so one copy's settings do not depend
                // on the previous one.
                this.用紙設定処理("A5", "tate");
                this.printDocument.Print();
            }

            if (this.billingCheckBox.Checked)
            {
                ent_pos.print_flg.DetailCount = 0;
                ent_pos.print_flg.page_su = 1;
                ent_pos.print_flg.ji_syurui = 2;
                this.用紙設定処理("A5", "tate");
                this.printDocument.Print();
            }

            if (this.chkReceipt.Checked)
            {
                ent_pos.print_flg.DetailCount = 0;
                ent_pos.print_flg.page_su = 1;
                ent_pos.print_flg.ji_syurui = 4;
                this.用紙設定処理("A5", "tate");
                this.printDocument.Print();
            }

            if (this.chkCopy.Checked)
            {
                ent_pos.print_flg.DetailCount = 0;
                ent_pos.print_flg.page_su = 1;
                ent_pos.print_flg.ji_syurui = 3;
                this.用紙設定処理("A5", "tate");
                this.printDocument.Print();
            }

            this.tabmain.SelectedTab = this.tab_uriage;
        }

        /// <summary>
        /// Draws one A5 page in millimetres from fixed positions. The page has an office header,
        /// title, page number, slip number and time, the customer, up to 12 detail rows, a barcode,
        /// and on the last page the totals and points. DetailCount carries the next detail index
        /// across pages.
        /// </summary>
        private void 印刷処理_A5用紙タイプA型(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Graphics graphics = e.Graphics;
            graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            // num is the y position of the current detail row. num2 (50) is the first row's y and
            // num3 (10) is the row pitch.
            double num = 0.0;
            double num2 = 50.0;
            double num3 = 10.0;
            string s = "";
            // The logo is optional. When the file is missing, the text header prints without it.
            s = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\img\\img_ji5a.bmp";
            if (System.IO.File.Exists(s))
            {
                this.print_印刷実行_画像(s, 15.0, 20.0, sender, e);
            }

            s = "";
            this.print_印刷実行_文字(this.jigyodata[2], 15.0, 100.0, 20.0, "L", 11, "Black", sender, e);
            this.print_印刷実行_文字(this.jigyodata[4], 15.0, 100.0, 25.0, "L", 9, "Black", sender, e);
            this.print_印刷実行_文字(this.jigyodata[6], 30.0, 100.0, 25.0, "L", 9, "Black", sender, e);
            this.print_印刷実行_文字(this.jigyodata[7], 30.0, 100.0, 29.0, "L", 9, "Black", sender, e);
            // TEL and FAX are joined with a full-width space. If only FAX is set, s starts with
            // that space, and the Trim below removes it, because U+3000 counts as whitespace.
            if (this.jigyodata[8] != "" && this.jigyodata[8] != null)
            {
                s = "TEL:" + this.jigyodata[8];
            }

            if (this.jigyodata[9] != "" && this.jigyodata[9] != null)
            {
                s = s + "\u3000FAX:" + this.jigyodata[9];
            }

            this.print_印刷実行_文字(s.Trim(), 15.0, 100.0, 33.0, "L", 9, "Black", sender, e);
            this.print_印刷実行_文字(this.jigyodata[11], 15.0, 100.0, 36.0, "L", 9, "Black", sender, e);
            // num5 is the number of detail rows per page.
            int num5 = 12;
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            string text5 = "";
            string text6 = "";
            string text7 = "";
            string text8 = "";
            string text9 = "";
            string text10 = "";
            // ji_syurui 1 and any unknown value get the default title. データー区分 2 switches the
            // default and copy titles to their return versions.
            switch (ent_pos.print_flg.ji_syurui)
            {
                case 2:
                    s = "請 求 書";
                    break;
                case 3:

                    s = "領収書（控)";
                    if (clfun.g_den_top.データー区分 == 2)
                    {
                        s = "返 品 書（控）";
                    }

                    break;
                case 4:
                    s = "受領書";
                    break;
                default:
                    s = "納 品 書(領収書)";
                    if (clfun.g_den_top.データー区分 == 2)
                    {
                        s = "返 品 書";
                    }

                    break;
            }

            // ji_syurui is reset to 1 on the document's last page, so every page keeps the chosen
            // title and a later print falls back to the default unless a caller sets it again.
            if (ent_pos.print_flg.DetailCount + num5 >= ent_pos.print_flg.mei_cunt) ent_pos.print_flg.ji_syurui = 1;
            this.print_印刷実行_文字(s, 20.0, 70.0, 11.0, "L", 11, "Black", sender, e);
            // page_su is 1 on the first page and is incremented below each time another page is
            // requested.
            s = "P-" + System.Convert.ToString(ent_pos.print_flg.page_su);
            this.print_印刷実行_文字(s, 105.0, 135.0, 15.0, "R", 11, "Black", sender, e);
            s = clfun.g_den_top.売買番号;
            this.print_印刷実行_文字("No." + s, 105.0, 135.0, 35.0, "L", 11, "Black", sender, e);
            // The stored value is left-padded with zeros to 14 characters, and characters 9–14 are
            // taken as the time. For example, a value ending in 093045 prints as 09:30:45.
            s = clfun.g_den_top.データー最終更新日時.PadLeft(14, '0').Substring(8, 6);
            s = s.PadLeft(6, '0');
            s = s.Substring(0, 2) + ":" + s.Substring(2, 2) + ":" + s.Substring(4, 2);
            // This is called for its effect on clfun state, and the next line reads
            // clfun.DateParts.h_yymmdd. Keep this call before that line.
            clfun.datestohyouji(System.Convert.ToString(clfun.g_den_top.請求日付), 99);
            s = clfun.DateParts.h_yymmdd + "\u3000" + s;
            this.print_印刷実行_文字(s, 105.0, 135.0, 40.0, "L", 11, "Black", sender, e);
            s = "担当者：";
            if (clfun.g_den_top.社員番号 != "" && clfun.g_den_top.社員番号 != null)
            {
                s = s + clfun.g_den_top.社員番号 + ":" + clfun.g_den_top.社員名;
            }

            this.print_印刷実行_文字(s, 15.0, 90.0, 175.0, "L", 11, "Black", sender, e);
            // The customer number and name print only when the slip's customer is not the
            // configured その他顧客 number and name pair. The number goes at 41 mm and the name at 45
            // mm.
            if (clfun.g_den_top.取引先番号 == ent_pos.sonota_set.その他顧客番号 &&
                clfun.g_den_top.取引先名 == ent_pos.sonota_set.その他顧客名)
            {
                s = "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000";
            }
            else
            {
                s = this.kodata[6];
                if (clfun.g_den_top.取引先名 != this.kodata[8])
                {
                    s = clfun.g_den_top.取引先名;
                }

                s = clfun.g_den_top.取引先名 + " 様";
                this.print_印刷実行_文字(s, 15.0, 100.0, 45.0, "L", 11, "Black", sender, e);
                s = "お客様番号:" + clfun.g_den_top.取引先番号;
                this.print_印刷実行_文字(s, 15.0, 100.0, 41.0, "L", 11, "Black", sender, e);
            }

            // The barcode encodes the system slip number together with データー区分. It is drawn in the
            // box from (15, 190) to (70, 200) on every page.
            s = clfun.バーコード伝票番号変換(System.Convert.ToString(clfun.g_den_top.システム売買番号),
                clfun.g_den_top.データー区分);
            this.print_バーコード(s, 15.0, 190.0, 70.0, 200.0, e);
            // The two 15–70 mm rules frame the title at 11 mm. The 49 mm rule sits just above the
            // first detail row, and the 169 mm rule sits below the last one.
            this.print_印刷実行_ライン(15.0, 9.0, 70.0, 9.0, 0, "Black", 1, sender, e);
            this.print_印刷実行_ライン(15.0, 16.0, 70.0, 16.0, 0, "Black", 1, sender, e);
            this.print_印刷実行_ライン(15.0, 49.0, 135.0, 49.0, 0, "Black", 1, sender, e);
            this.print_印刷実行_ライン(15.0, 169.0, 135.0, 169.0, 0, "Black", 1, sender, e);
            int num7 = 0;
            int num8 = 0;
            // The loop stops once num5 rows have been drawn and more details remain, and flags
            // another page. Example: mei_cunt 30 gives pages with details 0–11, 12–23 and 24–29.
            for (int num9 = ent_pos.print_flg.DetailCount; num9 < ent_pos.print_flg.mei_cunt; num9++)
            {
                if (num7 >= num5)
                {
                    num8 = 1;
                    break;
                }

                num7++;
                text = clfun.VoucherDetails.商品番号[num9];
                text2 = clfun.VoucherDetails.商品名[num9];
                text3 = clfun.数字表示(clfun.VoucherDetails.数量[num9]);
                text4 = clfun.数字表示(clfun.VoucherDetails.単価[num9]);
                clfun.数字表示(clfun.VoucherDetails.単価消費税[num9]);
                clfun.数字表示(clfun.VoucherDetails.単価[num9] + clfun.VoucherDetails.単価消費税[num9]);
                text5 = clfun.数字表示(clfun.VoucherDetails.小計[num9]);
                clfun.数字表示(clfun.VoucherDetails.小計消費税[num9]);
                clfun.数字表示(clfun.VoucherDetails.税込小計[num9]);
                // y = num7 × 10 + 40. Row 1 puts the product code at 50 mm and the name 5 mm lower
                // at 55 mm. Row 12 ends at 165 mm, above the 169 mm rule.
                num = num7 * num3 + (num2 - num3);
                // kodata[42] "0" marks unit prices as tax-exclusive (外), and any other value marks
                // them tax-inclusive (内). The amount column shows 小計 either way.
                if (this.kodata[42] == "0")
                {
                    text6 = "@" + text4 + "：外";
                    text7 = text5;
                }
                else
                {
                    text6 = "@" + text4 + "：内";
                    text7 = text5;
                }

                this.print_印刷実行_文字(text2, 15.0, 80.0, num + 5.0, "L", 11, "Black", sender, e);
                // Payment rows print only their name, with a "(支払)" marker and the amount. They
                // have no code, unit price or quantity.
                if (text != "%POS支払種類")
                {
                    this.print_印刷実行_文字(text, 15.0, 80.0, num, "L", 11, "Black", sender, e);
                    this.print_印刷実行_文字(text6, 80.0, 100.0, num + 5.0, "R", 11, "Black", sender, e);
                    this.print_印刷実行_文字(text3, 100.0, 115.0, num + 5.0, "R", 11, "Black", sender, e);
                }
                else
                {
                    this.print_印刷実行_文字("(支払)", 81.0, 110.0, num + 5.0, "L", 11, "Black", sender, e);
                }

                this.print_印刷実行_文字(text7, 115.0, 135.0, num + 5.0, "R", 11, "Black", sender, e);
            }

            // DetailCount advances by the rows drawn, so the next page resumes at the first
            // undrawn detail.
            ent_pos.print_flg.DetailCount += num7;
            if (ent_pos.print_flg.DetailCount >= ent_pos.print_flg.mei_cunt)
            {
                num8 = 0;
            }

            // Totals and points are drawn only on the last page.
            if (num8 == 0)
            {
                text9 = clfun.数字表示(clfun.g_den_top.小計);
                text8 = clfun.数字表示(clfun.g_den_top.小計消費税);
                text10 = clfun.数字表示(clfun.g_den_top.税込小計);
                // With tax-exclusive prices, 小計, 消費税 and 合計 are shown. Otherwise only 含消費税 and 合計
                // are shown, with the 合計 line at the same 200 mm position.
                if (this.kodata[42] == "0")
                {
                    this.print_印刷実行_文字("小計", 100.0, 135.0, 190.0, "L", 11, "Black", sender, e);
                    this.print_印刷実行_文字(text9, 100.0, 135.0, 190.0, "R", 11, "Black", sender, e);
                    this.print_印刷実行_文字("消費税", 100.0, 135.0, 195.0, "L", 11, "Black", sender, e);
                    this.print_印刷実行_文字(text8, 110.0, 135.0, 195.0, "R", 11, "Black", sender, e);
                    this.print_印刷実行_文字("合計", 100.0, 135.0, 200.0, "L", 11, "Black", sender, e);
                    this.print_印刷実行_文字(text10, 110.0, 135.0, 200.0, "R", 11, "Black", sender, e);
                    this.print_印刷実行_ライン(100.0, 194.0, 135.0, 194.0, 0, "Black", 1, sender, e);
                    this.print_印刷実行_ライン(100.0, 199.0, 135.0, 199.0, 0, "Black", 1, sender, e);
                    this.print_印刷実行_ライン(100.0, 204.0, 135.0, 204.0, 0, "Black", 1, sender, e);
                }
                else
                {
                    this.print_印刷実行_文字("含消費税", 100.0, 135.0, 195.0, "L", 11, "Black", sender, e);
                    this.print_印刷実行_文字(text8, 110.0, 135.0, 195.0, "R", 11, "Black", sender, e);
                    this.print_印刷実行_文字("合計", 100.0, 135.0, 200.0, "L", 11, "Black", sender, e);
                    this.print_印刷実行_文字(text10, 110.0, 135.0, 200.0, "R", 11, "Black", sender, e);
                    this.print_印刷実行_ライン(100.0, 199.0, 135.0, 199.0, 0, "Black", 1, sender, e);
                    this.print_印刷実行_ライン(100.0, 204.0, 135.0, 204.0, 0, "Black", 1, sender, e);
                }

                // Point lines start at 172 mm, just below the 169 mm rule, and step 4 mm each.
                // 使用ポイント appears only when some points were used.
                int num10 = 172;
                if (clfun.point.set_ポイント機能 == 1 &&
                    clfun.g_den_top.取引先番号 != ent_pos.sonota_set.その他顧客番号)
                {
                    this.print_印刷実行_文字("今回ポイント", 100.0, 120.0, num10, "L", 9, "Black", sender, e);
                    this.print_印刷実行_文字(clfun.数字表示(clfun.point.取得_ポイント数), 121.0, 135.0, num10, "R", 9, "Black",
                        sender, e);
                    if (clfun.point.使用_ポイント数 != 0)
                    {
                        num10 += 4;
                        this.print_印刷実行_文字("使用ポイント", 100.0, 120.0, num10, "L", 9, "Black", sender, e);
                        this.print_印刷実行_文字(clfun.数字表示(clfun.point.使用_ポイント数), 121.0, 135.0, num10, "R", 9,
                            "Black", sender, e);
                    }

                    num10 += 4;
                    this.print_印刷実行_文字("保有ポイント", 100.0, 120.0, num10, "L", 9, "Black", sender, e);
                    this.print_印刷実行_文字(clfun.数字表示(clfun.point.伝票登録後ポイント数), 121.0, 135.0, num10, "R", 9,
                        "Black", sender, e);
                }
            }

            // page_su is incremented only when another page follows, so it always matches the page
            // being drawn.
            if (num8 == 1)
            {
                e.HasMorePages = true;
                ent_pos.print_flg.page_su++;
                return;
            }

            e.HasMorePages = false;
        }

        /// <summary>
        /// Prints the slip on receipt paper, 80 mm wide or 58 mm when set_pri_den is "003". Before
        /// printing, it fills ent_pos.resito_print row by row with totals, payments, points, an
        /// optional message file, the staff line and a final row carrying the slip number. It also
        /// counts the non-payment details into mei_cunt. It then prints once per ticked checkbox.
        /// </summary>
        private void 印刷実行処理レシート用紙タイプ80TM884型()
        {
            // text picks the message file suffix. num and num2 are the x positions of the label
            // and value columns. "003" narrows them from 40/70 to 28/47 for the smaller paper.
            string text = "80";
            double num = 40.0;
            double num2 = 70.0;
            if (this.set_pri_den == "003")
            {
                text = "58";
                num = 28.0;
                num2 = 47.0;
            }

            this.tabmain.SelectedTab = this.tab_printmsg;
            Application.DoEvents();
            string text2 = System.Convert.ToString(this.cb_printer_hon.SelectedItem);
            this.printDocument.PrintController =
                new System.Drawing.Printing.StandardPrintController();
            ent_pos.print_flg.CustomerCode = clfun.g_den_top.取引先番号;
            ent_pos.print_flg.denset_no = this.c_uri_den[0];
            ent_pos.print_flg.datakubun = clfun.g_den_top.データー区分;
            ent_pos.print_flg.sysdenno = clfun.g_den_top.システム売買番号;
            ent_pos.print_flg.flgend = 0;
            this.setcn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            this.顧客マスター取得(ent_pos.print_flg.CustomerCode);
            this.事業所マスター取得(this.kodata[67]);
            this.setcn.Close();
            this.printDocument.PrinterSettings.PrinterName = text2;
            // The end-of-receipt arrays are cleared before rows are assigned by index, so rows
            // from a previous receipt do not remain.
            ent_pos.レシートエンド印字変数クリア();
            ent_pos.resito_print.種類[1] = 2;
            ent_pos.resito_print.種類[2] = 1;
            // Row 2 gets 小計 text only for tax-exclusive prices. With tax-inclusive prices, row 3
            // is relabelled 含消費税.
            if (this.kodata[42] == "0")
            {
                ent_pos.resito_print.左項目[2] = "小\u3000計";
                ent_pos.resito_print.右項目[2] = clfun.数字表示(clfun.g_den_top.小計);
                ent_pos.resito_print.左位置[2] = num;
                ent_pos.resito_print.右位置[2] = num2;
            }

            ent_pos.resito_print.種類[3] = 1;
            ent_pos.resito_print.左項目[3] = "消費税";
            ent_pos.resito_print.右項目[3] = clfun.数字表示(clfun.g_den_top.小計消費税);
            ent_pos.resito_print.左位置[3] = num;
            ent_pos.resito_print.右位置[3] = num2;
            if (this.kodata[42] != "0")
            {
                ent_pos.resito_print.左項目[3] = "含消費税";
            }

            ent_pos.resito_print.種類[4] = 1;
            ent_pos.resito_print.左項目[4] = "合\u3000計";
            ent_pos.resito_print.右項目[4] = clfun.数字表示(clfun.g_den_top.税込小計);
            ent_pos.resito_print.左位置[4] = num;
            ent_pos.resito_print.右位置[4] = num2;
            // Here mei_cunt counts only non-payment details, unlike ExecutePrintA5, which counts
            // payments too.
            ent_pos.print_flg.mei_cunt = 0L;
            // num3 is the next free resito_print row. Rows 1–4 are fixed above, so variable rows
            // start at 5.
            int num3 = 5;
            for (int i = 0; i < clfun.DetailCapacity; i++)
            {
                if (clfun.VoucherDetails.存在フラグ[i] == "1")
                {
                    // Each payment row becomes one label/value line, with the amount passed
                    // through Val before formatting.
                    if (clfun.VoucherDetails.商品番号[i] == "%POS支払種類")
                    {
                        string text3 = clfun.VoucherDetails.商品名[i];
                        if (!(text3 == "おつり") && !(text3 == "現金\u3000お預り") && !(text3 == "現金\u3000お預かり"))
                        {
                            ent_pos.resito_print.種類[num3] = 1;
                            ent_pos.resito_print.左項目[num3] = clfun.VoucherDetails.商品名[i];
                            ent_pos.resito_print.右項目[num3] =
                                clfun.数字表示(clfun.Val(clfun.VoucherDetails.税込小計[i]));
                            ent_pos.resito_print.左位置[num3] = num;
                            ent_pos.resito_print.右位置[num3] = num2;
                            num3++;
                        }
                        else
                        {
                            ent_pos.resito_print.種類[num3] = 1;
                            ent_pos.resito_print.左項目[num3] = clfun.VoucherDetails.商品名[i];
                            ent_pos.resito_print.右項目[num3] =
                                clfun.数字表示(clfun.Val(clfun.VoucherDetails.税込小計[i]));
                            ent_pos.resito_print.左位置[num3] = num;
                            ent_pos.resito_print.右位置[num3] = num2;
                            num3++;
                        }
                    }
                    else
                    {
                        ent_pos.print_flg.mei_cunt += 1L;
                    }
                }
            }

            // After the payments, a 種類 2 row is added. A second one closes the points block when
            // points are shown.
            ent_pos.resito_print.種類[num3] = 2;
            num3++;
            if (clfun.point.set_ポイント機能 == 1 &&
                clfun.g_den_top.取引先番号 != ent_pos.sonota_set.その他顧客番号)
            {
                ent_pos.resito_print.種類[num3] = 1;
                ent_pos.resito_print.左項目[num3] = "今回ポイント";
                ent_pos.resito_print.右項目[num3] = clfun.数字表示(clfun.point.取得_ポイント数);
                ent_pos.resito_print.左位置[num3] = num;
                ent_pos.resito_print.右位置[num3] = num2;
                num3++;
                if (clfun.point.使用_ポイント数 != 0)
                {
                    ent_pos.resito_print.種類[num3] = 1;
                    ent_pos.resito_print.左項目[num3] = "使用ポイント";
                    ent_pos.resito_print.右項目[num3] = clfun.数字表示(clfun.point.使用_ポイント数);
                    ent_pos.resito_print.左位置[num3] = num;
                    ent_pos.resito_print.右位置[num3] = num2;
                    num3++;
                }

                ent_pos.resito_print.種類[num3] = 1;
                ent_pos.resito_print.左項目[num3] = "保有ポイント";
                ent_pos.resito_print.右項目[num3] = clfun.数字表示(clfun.point.伝票登録後ポイント数);
                ent_pos.resito_print.左位置[num3] = num;
                ent_pos.resito_print.右位置[num3] = num2;
                num3++;
                ent_pos.resito_print.種類[num3] = 2;
                num3++;
            }

            // The message file is msg_re80.dat or msg_re58.dat, read as Shift-JIS. A missing file
            // skips the message lines.
            string text4 = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\img\\msg_re" + text + ".dat";
            string text5 = "";
            if (System.IO.File.Exists(text4))
            {
                System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("Shift-JIS");
                try
                {
                    System.IO.StreamReader streamReader = new System.IO.StreamReader(text4, encoding);
                    int num4 = 1;
                    while (streamReader.Peek() != -1)
                    {
                        text5 = streamReader.ReadLine();
                        // At most 8 lines are taken. The ninth line read makes num4 equal 9 and
                        // stops the loop.
                        if (num4 > 8 || text5 == null)
                        {
                            break;
                        }

                        ent_pos.resito_print.種類[num3] = 1;
                        ent_pos.resito_print.左項目[num3] = text5;
                        ent_pos.resito_print.右項目[num3] = "";
                        ent_pos.resito_print.左位置[num3] = 0.0;
                        ent_pos.resito_print.右位置[num3] = 0.0;
                        num3++;
                        num4++;
                    }

                    streamReader.Close();
                }
                catch (System.Exception)
                {
                }
            }

            ent_pos.resito_print.種類[num3] = 1;
            ent_pos.resito_print.左項目[num3] = "担当者：" + clfun.g_den_top.社員番号 + "\u3000" + clfun.g_den_top.社員名;
            ent_pos.resito_print.右項目[num3] = "";
            ent_pos.resito_print.左位置[num3] = 0.0;
            ent_pos.resito_print.右位置[num3] = 0.0;
            num3++;
            // The last row is 種類 3 and carries the system slip number and データー区分 as text. num3 is
            // not advanced after it.
            ent_pos.resito_print.種類[num3] = 3;
            ent_pos.resito_print.左項目[num3] = System.Convert.ToString(clfun.g_den_top.システム売買番号);
            ent_pos.resito_print.右項目[num3] = System.Convert.ToString(clfun.g_den_top.データー区分);
            ent_pos.resito_print.左位置[num3] = 0.0;
            ent_pos.resito_print.右位置[num3] = 0.0;
            this.print_共通初期設定();
            // Each copy resets the detail position, page number and both receipt-progress flags,
            // and forces portrait. ji_syurui maps as original 1, billing 2, receipt 4, copy 3.
            if (this.chkOriginal.Checked)
            {
                ent_pos.print_flg.DetailCount = 0;
                ent_pos.print_flg.page_su = 1;
                ent_pos.print_flg.ji_syurui = 1;
                ent_pos.print_flg.flg_resito_print = 0;
                ent_pos.print_flg.flg_resi_end_no = 0;
                this.printDocument.DefaultPageSettings.Landscape = false;
                this.printDocument.Print();
            }

            if (this.billingCheckBox.Checked)
            {
                ent_pos.print_flg.DetailCount = 0;
                ent_pos.print_flg.page_su = 1;
                ent_pos.print_flg.ji_syurui = 2;
                ent_pos.print_flg.flg_resito_print = 0;
                ent_pos.print_flg.flg_resi_end_no = 0;
                this.printDocument.DefaultPageSettings.Landscape = false;
                this.printDocument.Print();
            }

            if (this.chkReceipt.Checked)
            {
                ent_pos.print_flg.DetailCount = 0;
                ent_pos.print_flg.page_su = 1;
                ent_pos.print_flg.ji_syurui = 4;
                ent_pos.print_flg.flg_resito_print = 0;
                ent_pos.print_flg.flg_resi_end_no = 0;
                this.printDocument.DefaultPageSettings.Landscape = false;
                this.printDocument.Print();
            }

            if (this.chkCopy.Checked)
            {
                ent_pos.print_flg.DetailCount = 0;
                ent_pos.print_flg.page_su = 1;
                ent_pos.print_flg.ji_syurui = 3;
                ent_pos.print_flg.flg_resito_print = 0;
                ent_pos.print_flg.flg_resi_end_no = 0;
                this.printDocument.DefaultPageSettings.Landscape = false;
                this.printDocument.Print();
            }

            // The sales tab is restored after all ticked copies have been sent to the printer.
            this.tabmain.SelectedTab = this.tab_uriage;
        }
    }
}
