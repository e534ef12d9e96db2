/*
 * Prints invoices for a range of customer rows in hyou_list, using a layout template read from
 * set_den_print through densetcn and office and customer data read through setcn. 印刷ボタン押処理 shows
 * the print dialog and then calls 請求書印刷処理. That method decides for each row whether to print and
 * loads the template into densetrs. It then calls slipPrintDocument.Print for an original, a copy
 * or both. Each page is drawn by 印刷処理_通常伝票, which first draws the fixed layout items and then
 * repeats per-row templates over hyou_meisai. Paging state is kept in print_flg, so it must be
 * reset before every Print call.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

namespace hanbai200
{
    public partial class InvoicePrintForm : Form
    {
        /// <summary>
        /// Resets the three CustomerTotals fields to zero first, so a customer with no syuuri row
        /// for that date ends with all totals at 0. Otherwise only the first matching row is read.
        /// Single quotes in the customer number are doubled before they go into the SQL literal.
        /// The method opens and closes its own connection and does not use setcn.
        /// </summary>
        private void 個別顧客集計額取得(string get_sysno, Int64 get_ymd)
        {
            CustomerTotals.uriage = 0;
            CustomerTotals.Tax = 0;
            CustomerTotals.uriage_tax = 0;

            string as_where = "select * from syuuri";
            string ls_where = " where 対象取引先番号= '" + (get_sysno ?? "").Replace("'", "''") + "' and 売上年月日=" + Convert.ToString(get_ymd);
            string ss_sql = as_where + ls_where;

            ADODB.Connection rsp_cn = new ADODB.Connection();
            rsp_cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            ADODB.Recordset rsp_rs = new ADODB.Recordset();
            rsp_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rsp_rs.Open(ss_sql, rsp_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            if (!rsp_rs.EOF)
            {
                CustomerTotals.uriage = Convert.ToDecimal(clfun.Val(rsp_rs.Fields["売上"].Value));
                CustomerTotals.Tax = Convert.ToDecimal(clfun.Val(rsp_rs.Fields["消費税"].Value));
                CustomerTotals.uriage_tax = Convert.ToDecimal(clfun.Val(rsp_rs.Fields["合計"].Value));
            }
            rsp_rs.Close();
            rsp_cn.Close();
        }

        /// <summary>
        /// Paints every cell of row get_hyouy in hyou_meisai. An unrecognised colour name skips
        /// every case and leaves red, gri and blu at 0, so the row turns black rather than keeping
        /// its old colour.
        /// </summary>
        private void 行色設定(int get_hyouy, string iro_no)
        {
            short red = 0;
            short gri = 0;
            short blu = 0;

            switch (iro_no)
            {
                case "白":
                    red = 255; gri = 255; blu = 255;
                    break;
                case "黒":
                    red = 0; gri = 0; blu = 0;
                    break;
                case "薄青":
                    red = 200; gri = 200; blu = 255;
                    break;
                case "薄ピンク":
                    red = 255; gri = 200; blu = 200;
                    break;
                case "薄紫":
                    red = 240; gri = 230; blu = 235;
                    break;
                case "薄空":
                    red = 220; gri = 230; blu = 254;
                    break;
            }

            for (int cc = 0; cc <= hyou_meisai.ColumnCount - 1; cc++)
            {
                hyou_meisai[cc, get_hyouy].Style.BackColor = Color.FromArgb(red, gri, blu);
            }
        }

        /// 請求書印刷処理
        private void 請求書印刷処理(int flg_print)
        {
            /// 初期設定
            clfun.datestohyouji(clfun.datehtos(clfun.date_now()), 99);
            string ss_seikyu_ymd = clfun.DateParts.h_yymmdd;

            int si_cnt;

            // The range boxes are 1-based and are converted to 0-based row indexes, with negatives
            // clamped to 0. For example, entering 3 and 7 prints hyou_list rows 2 to 6.
            // Convert.ToInt16 throws for values above 32767.
            int lg_start = Convert.ToInt16(clfun.Val(startCustomerNo.Text)) - 1;
            int lg_end = Convert.ToInt16(clfun.Val(endCustomerNo.Text)) - 1;
            if (lg_start < 0) { lg_start = 0; }
            if (lg_end < 0) { lg_end = 0; }

            // 請求書を表示、印刷した場合請求番号登録フラグ
            int lgPriFlgComnMastUpdate = 0;

            // 接続
            setcn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            // Both connections stay open for the whole loop, because 事業所マスター取得 reads through setcn
            // and 印刷設定処理 opens densetrs on densetcn for every printed customer.
            densetcn.Open(Convert.ToString(clfun.f_dbpro("set_den_data")), "", "", 0);

            for (si_cnt = lg_start; si_cnt <= lg_end; si_cnt++)
            {

                int lg_print;
                decimal lg_zksk, lg_zkin, lg_uri, lg_tax, lg_zanzan;

                // The progress text shows the 0-based current index over the 0-based end index, so
                // the last customer reads as end/end.
                lab_print_msg.Text = "請求書発行中(" + Convert.ToString(si_cnt) + "/" + Convert.ToString(lg_end) + ")";
                Application.DoEvents();

                lg_print = 0;
                lg_zksk = 0;
                lg_zkin = 0;
                lg_uri = 0;
                lg_tax = 0;
                lg_zanzan = 0;

                // flg_print 1 forces every customer in the range to print. With 0, the detail
                // display is rebuilt for this row so that summaryGrid holds this customer's
                // figures before they are read below.
                if (flg_print == 1)
                {
                    lg_print = 1;
                }

                if (flg_print == 0)
                {
                    請求明細表示処理(si_cnt);
                }

                Application.DoEvents();

                // summaryGrid row 0 supplies the values tested by the checkboxes: column 1 is
                // checked as payments, columns 2 and 3 as tax and sales, and column 5 as the
                // remaining balance. Column 0 is read into lg_zksk but never tested.
                lg_zksk = Convert.ToDecimal(clfun.Val(summaryGrid[0, 0].Value));
                lg_zkin = Convert.ToDecimal(clfun.Val(summaryGrid[1, 0].Value));
                lg_tax = Convert.ToDecimal(clfun.Val(summaryGrid[2, 0].Value));
                lg_uri = Convert.ToDecimal(clfun.Val(summaryGrid[3, 0].Value));
                lg_zanzan = Convert.ToDecimal(clfun.Val(summaryGrid[5, 0].Value));

                // The three checkbox rules are OR'd. For example, with only the balance box
                // checked, a customer with payments 0, sales 0, tax 0 and balance 5000 prints,
                // while the same customer with sales 100 does not.
                if (cb_pri_uriage.Checked)
                {
                    if (lg_uri != 0 || lg_tax != 0)
                    {
                        lg_print = 1;
                    }
                }

                if (cb_pri_nyukin.Checked)
                {
                    if (lg_zkin != 0)
                    {
                        lg_print = 1;
                    }
                }

                if (cb_pri_mizan.Checked)
                {
                    if (lg_zkin == 0 && lg_uri == 0 && lg_tax == 0 && lg_zanzan != 0)
                    {
                        lg_print = 1;
                    }
                }

                if (lg_print == 1)
                {
                    //印刷伝票初期化
                    print_flg.DetailRowY = 0;
                    print_flg.hyouy = 0;
                    print_flg.flgend = 0;
                    print_flg.page_su = 1;
                    print_flg.ji_syurui = 1;


                    // The template number comes from column 8 and the office number from column 9.
                    // 印刷設定処理 opens densetrs here, and it must be closed again after both passes,
                    // before the next customer's template can be opened.
                    印刷設定処理(Convert.ToInt32(clfun.Val(hyou_list[8, si_cnt].Value)));
                    事業所マスター取得(Convert.ToString(clfun.Val(hyou_list[9, si_cnt].Value)));
                    顧客マスター取得(Convert.ToString(hyou_list[1, si_cnt].Value));

                    // Pass 1 is the original and pass 2 the copy. print_flg is reset again before
                    // each pass because the page handler advances DetailRowY and page_su while
                    // Print runs.
                    for (int si_sou_cnt = 1; si_sou_cnt <= 2; si_sou_cnt++)
                    {
                        //印刷伝票初期化
                        print_flg.DetailRowY = 0;
                        print_flg.hyouy = 0;
                        print_flg.flgend = 0;
                        print_flg.page_su = 1;

                        if (si_sou_cnt == 1 && originalCheckBox.Checked)
                        {
                            print_flg.ji_syurui = 1;
                            // Only the original gets a new number. That number is saved, and the
                            // print date and number are written back into hyou_list columns 6 and
                            // 7. lgPriFlgComnMastUpdate records that at least one original was
                            // issued.
                            koin_seino.Text = ReceiveFileHelper.番号取得("", 1);
                            slipPrintDocument.Print();
                            請求番号保存処理();
                            hyou_list[6, si_cnt].Value = ss_seikyu_ymd;
                            hyou_list[7, si_cnt].Value = Convert.ToString(koin_seino.Text);

                            lgPriFlgComnMastUpdate = 1;
                        }

                        if (si_sou_cnt == 2 && copyCheckBox.Checked)
                        {
                            // ji_syurui 2 marks the copy pass. It reuses the number already in
                            // koin_seino and does not save it again.
                            print_flg.ji_syurui = 2;
                            slipPrintDocument.Print();
                        }

                    }

                    densetrs.Close();

                }

            }

            // 接続
            setcn.Close();
            densetcn.Close();

            // The receive program is started once after the whole range, and only if some original
            // was printed.
            if (lgPriFlgComnMastUpdate == 1)
            {
                //受信プログラムの起動
                ReceiveFileHelper.受信プログラム起動();
            }
            lab_print_msg.Text = "請求書発行 終了";

        }

        /// <summary>
        /// Forwards each page to the normal slip renderer.
        /// </summary>
        private void pd_syu_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            印刷処理_通常伝票(sender, e);
        }

        /// <summary>
        /// Uses the printer chosen in cb_printer and stores that printer's unprintable margins,
        /// which every drawing method subtracts. PrintableArea is in hundredths of an inch, so
        /// converting it to tenths of a millimetre and dividing by 10 gives millimetres, matching
        /// the Millimeter page unit. For example, a Left of 25 becomes 63.5 tenths, which is 6.35
        /// mm before rounding. Slot [0,0] holds the top margin and [0,2] the left margin.
        /// </summary>
        private void print_共通初期設定()
        {
            //プリンター名
            if (Convert.ToString(cb_printer.SelectedItem) != "" || Convert.ToString(cb_printer.SelectedItem) != null)
            {
                printSettings.PrinterName = Convert.ToString(cb_printer.SelectedItem);
                // 非描画エリアの測定値を1/100mmへ変換
                double dblMarginTop = 0;
                double dblMarginLeft = 0;
                RectangleF rectFPageSetting = printSettings.DefaultPageSettings.PrintableArea;

                dblMarginLeft = (PrinterUnitConvert.Convert
                        (rectFPageSetting.Left, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) / 10);
                dblMarginTop = (PrinterUnitConvert.Convert
                        (printSettings.DefaultPageSettings.PrintableArea.Top, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter) / 10);
                // どのどれぐらい外れているかをエレメントに格納
                print_margin[0, 0] = Convert.ToDouble(clfun.f_端数処理(Convert.ToDecimal(dblMarginTop), 0, 0));
                print_margin[0, 2] = Convert.ToDouble(clfun.f_端数処理(Convert.ToDecimal(dblMarginLeft), 0, 0));
            }
        }

        /// <summary>
        /// Draws the bar pattern returned by clfun.バーコード変換 across the span from st_xichi to
        /// en_xichi. Each character gets an equal share of that width. A '1' draws a 5 mm tall
        /// black bar and then advances, and a '2' undoes the advance, so it takes no width. Any
        /// other digit advances as a gap. The loop reads character positions 0 to 104, so the
        /// pattern must be at least 105 characters long or Substring throws. The code text is then
        /// printed 1 mm right of the start and 1 mm below en_yichi.
        /// </summary>
        private void print_バーコード(string get_cd, double st_xichi, double st_yichi, double en_xichi, double en_yichi, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string barcode_papa = clfun.バーコード変換(get_cd);
            float barcode_width = (float)(en_xichi - st_xichi) / barcode_papa.Length;
            double barcode_stx = st_xichi;
            for (int i = 0; i <= 104; i++)
            {
                if (Convert.ToInt16(barcode_papa.Substring(i, 1)) == 1)
                {
                    e.Graphics.FillRectangle(Brushes.Black, (float)(barcode_stx - print_margin[0, 2]), (float)(st_yichi - print_margin[0, 0]), (float)barcode_width, (float)5);
                }
                barcode_stx = barcode_stx + barcode_width;
                if (Convert.ToInt16(barcode_papa.Substring(i, 1)) == 2)
                {
                    barcode_stx = barcode_stx - barcode_width;
                }
            }
            print_印刷実行_文字(get_cd, st_xichi + 1, en_xichi, en_yichi + 1, "L", 10, "black", slipPrintDocument, e);
        }

        /// <summary>
        /// Setting PrinterName to an empty string happens before the dialog is shown. Cancelling
        /// the dialog prints nothing. A printer that differs from the combo selection becomes the
        /// new selection and is saved through clfun.f_dwrite. StandardPrintController prints
        /// without the status dialog that PrintDocument shows by default.
        /// </summary>
        private void 印刷ボタン押処理(int get_flg)
        {
            // 印刷開始
            printSettings.PrinterName = "";
            pdialog_syu.PrinterSettings = printSettings;

            DialogResult rslt;
            rslt = pdialog_syu.ShowDialog();
            if (rslt == DialogResult.OK)
            {
                // 印刷に使用するプリンターを変更
                if (Convert.ToString(cb_printer.SelectedItem) != Convert.ToString(printSettings.PrinterName))
                {
                    cb_printer.SelectedItem = Convert.ToString(printSettings.PrinterName);
                    //　プリンター名の書込み
                    clfun.f_dwrite("talnera", "pri_seikyu_urikake", printSettings.PrinterName);
                }
            }
            else
            {
                return;
            }
            pdialog_syu.PrinterSettings = printSettings;
            slipPrintDocument.PrinterSettings = printSettings;

            slipPrintDocument.PrintController = new System.Drawing.Printing.StandardPrintController();


            //印刷実行
            請求書印刷処理(get_flg);
        }

        /// <summary>
        /// Draws one page in two phases. First it draws the fixed layout items, those with 商品行数 0,
        /// in 行番号 order. Then it draws hyou_meisai rows, one per detail template. Templates are
        /// numbered 1, 2, 3 and so on by 商品行数, and they start again at 1 on each page. Drawing
        /// starts from print_flg.DetailRowY. Each item is kept or skipped by two rules on 条件値. It
        /// is skipped when 合条件 is set and resolves to a different value. It is also skipped when
        /// 否条件 is set and resolves to the same value.
        /// </summary>
        private void 印刷処理_通常伝票(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string hyou_naiyou;
            slipPrintDocument.PrinterSettings = printSettings;
            System.Drawing.Graphics g = e.Graphics;
            g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;

            //初期化
            hyou_naiyou = "";
            string moji_col = "";
            string jyouken_gou = "";
            string jyouken_hi = "";
            string jyouken_tiiki = "";
            string bar_ntype = "";


            string naiyou = "";
            Double styic = 0;
            Double stxic = 0;
            Double enyic = 0;
            Double enxic = 0;
            int syurui = 0;
            String iroiro = "Black";
            int size = 0;

            int gyou = 1;
            int zenmei = 0;
            int print_end = 0;
            int pri_dou_page_flg;

            // The filter is cleared and the cursor rewound before the fixed-item filter is
            // applied, so a filter or position left by the previous page does not carry over.
            densetrs.Filter = ""; //全てのレコードをフィルタする
            if (!(densetrs.EOF)) { densetrs.MoveFirst(); }
            densetrs.Filter = "商品行数=0 and 行番号>0";
            if (!(densetrs.EOF)) { densetrs.MoveFirst(); }
            while (!(densetrs.EOF))
            {
                hyou_naiyou = Convert.ToString(densetrs.Fields["表示内容"].Value);
                syurui = Convert.ToInt16(densetrs.Fields["種類"].Value);
                //コードにて表示するタイプを変更
                moji_col = Convert.ToString(densetrs.Fields["全体用紙向"].Value);
                styic = Convert.ToDouble(densetrs.Fields["STY位置"].Value);
                stxic = Convert.ToDouble(densetrs.Fields["STX位置"].Value);
                enyic = Convert.ToDouble(densetrs.Fields["ENＹ位置"].Value);
                enxic = Convert.ToDouble(densetrs.Fields["ENX位置"].Value);
                iroiro = Convert.ToString(densetrs.Fields["色"].Value);
                size = Convert.ToInt32(densetrs.Fields["サイズ"].Value);
                jyouken_gou = Convert.ToString(densetrs.Fields["合条件"].Value);
                jyouken_hi = Convert.ToString(densetrs.Fields["否条件"].Value);
                jyouken_tiiki = Convert.ToString(densetrs.Fields["条件値"].Value);
                naiyou = hyou_naiyou;

                if (hyou_naiyou == "【%締売上%】")
                {
                    naiyou = "【%締売上%】";
                }


                // Items flagged in 2枚目印刷フラグ are drawn only on page 1. On later pages they become
                // type 99 and are skipped, so they do not overlap the detail table that continues
                // there.
                pri_dou_page_flg = Convert.ToInt16(clfun.Val(Convert.ToString(densetrs.Fields["２枚目印刷フラグ"].Value)));
                if (pri_dou_page_flg == 1 && print_flg.page_su != 1)
                {
                    syurui = 99;
                }
                switch (syurui)
                {
                    case 0:
                    case 3: //文字データ
                        // Empty display text draws nothing for text items. Placeholders in the
                        // text are resolved with detail row 0 before the conditions are checked.
                        if (hyou_naiyou != null && hyou_naiyou != "")
                        {
                            naiyou = 印刷表示変数(hyou_naiyou, 0, 0);

                            if (jyouken_gou != null && jyouken_gou != "")
                            {
                                jyouken_gou = 印刷表示変数(jyouken_gou, 0, 0);
                                if (jyouken_tiiki != jyouken_gou)
                                {
                                    break;
                                }
                            }
                            if (jyouken_hi != null && jyouken_hi != "")
                            {
                                jyouken_hi = 印刷表示変数(jyouken_hi, 0, 0);
                                if (jyouken_tiiki == jyouken_hi)
                                {
                                    break;
                                }
                            }

                            if (hyou_naiyou.Substring(0, 1) == "【")
                            {
                                // Only these six placeholder names are drawn as barcodes. The
                                // resolved value is passed as the code, and any other bracketed
                                // placeholder is printed as text.
                                if (hyou_naiyou == "【%締請求書番号バーコード%】" || hyou_naiyou == "【%見積伝票番号バーコード%】" || hyou_naiyou == "【%受注伝票番号バーコード%】" || hyou_naiyou == "【%売上伝票番号バーコード%】" || hyou_naiyou == "【%顧客バーコード%】" || hyou_naiyou == "【%仕入先バーコード%】")
                                {
                                    print_バーコード(naiyou, stxic, styic, enxic, enyic, e);
                                }
                                else
                                {
                                    // This call comes before clfun.print_moji_size is read as the
                                    // font size argument. print_印刷実行_文字 then calls it again to get
                                    // the horizontal offset.
                                    clfun.stx印刷文字位置(naiyou, enxic - stxic, size, moji_col);
                                    print_印刷実行_文字(naiyou, stxic, enxic, styic, moji_col, clfun.print_moji_size, iroiro, sender, e);
                                }
                            }
                            else
                            {
                                clfun.stx印刷文字位置(naiyou, enxic - stxic, size, moji_col);
                                print_印刷実行_文字(naiyou, stxic, enxic, styic, moji_col, clfun.print_moji_size, iroiro, sender, e);
                            }
                        }
                        break;

                    case 1:
                    case 2:
                    case 4://ライン＆四角＆塗りつぶし
                        if (jyouken_gou != null && jyouken_gou != "")
                        {
                            jyouken_gou = 印刷表示変数(jyouken_gou, 0, 0);
                            if (jyouken_tiiki != jyouken_gou)
                            {
                                break;
                            }
                        }
                        if (jyouken_hi != null && jyouken_hi != "")
                        {
                            jyouken_hi = 印刷表示変数(jyouken_hi, 0, 0);
                            if (jyouken_tiiki == jyouken_hi)
                            {
                                break;
                            }
                        }
                        // The type number selects the shape in print_印刷実行_ライン: 1 is a line, 2 an
                        // outlined rectangle and 4 a filled rectangle.
                        print_印刷実行_ライン(stxic, styic, enxic, enyic, size, iroiro, syurui, sender, e);
                        break;
                    case 5://画像
                        // The resolved text is used as an image file path, and the image is drawn
                        // at its start point.
                        naiyou = 印刷表示変数(hyou_naiyou, 0, 0);
                        if (jyouken_gou != null && jyouken_gou != "")
                        {
                            jyouken_gou = 印刷表示変数(jyouken_gou, 0, 0);
                            if (jyouken_tiiki != jyouken_gou)
                            {
                                break;
                            }
                        }
                        if (jyouken_hi != null && jyouken_hi != "")
                        {
                            jyouken_hi = 印刷表示変数(jyouken_hi, 0, 0);
                            if (jyouken_tiiki == jyouken_hi)
                            {
                                break;
                            }
                        }
                        print_印刷実行_画像(naiyou, stxic, styic, sender, e);
                        break;
                    case 99:
                        break; //２枚目を表示する時の表と重なってはだめな場所
                }


                densetrs.MoveNext();
            }
            densetrs.Filter = "";
            if (!(densetrs.EOF)) { densetrs.MoveFirst(); }
            //指定のデータレコードにて表示する
            long ll_syou_row = hyou_meisai.RowCount + 50;
            if (ll_syou_row <= 50) { ll_syou_row = 50; }

            //印刷ページ毎の明細表の初行
            int li_meisai = print_flg.DetailRowY;

            int flg_print = 0;
            // 明細表の最終行まで繰り返し
            while (hyou_meisai.RowCount - 1 <= ll_syou_row)
            {
                // 印刷する明細表のテンプレートを選択
                densetrs.Filter = "商品行数=" + Convert.ToString(gyou);
                // Running out of templates means the page is full. The next row index is saved,
                // and another page is requested unless that row's first cell is empty. For
                // example, with 20 templates and filled rows 0 to 44, page 1 prints rows 0 to 19
                // and saves 20, page 2 prints rows 20 to 39, and page 3 starts at 40.
                if (densetrs.EOF)
                {
                    print_flg.DetailRowY = li_meisai;
                    flg_print = 1;
                    if (Convert.ToString(hyou_meisai[0, li_meisai].Value) == "")
                    {
                        flg_print = 2;
                    }

                    break;
                }
                if (densetrs.EOF) { break; }
                densetrs.MoveFirst();
                while (!(densetrs.EOF))
                {

                    naiyou = Convert.ToString(densetrs.Fields["表示内容"].Value);
                    moji_col = Convert.ToString(densetrs.Fields["全体用紙向"].Value);

                    styic = Convert.ToDouble(densetrs.Fields["STY位置"].Value);
                    stxic = Convert.ToDouble(densetrs.Fields["STX位置"].Value);
                    enyic = Convert.ToDouble(densetrs.Fields["ENＹ位置"].Value);
                    enxic = Convert.ToDouble(densetrs.Fields["ENX位置"].Value);
                    iroiro = Convert.ToString(densetrs.Fields["色"].Value);
                    size = Convert.ToInt32(densetrs.Fields["サイズ"].Value);
                    // Every field of a detail template is resolved against the current row
                    // li_meisai, not against row 0.
                    naiyou = 印刷表示変数(naiyou, li_meisai, 0);
                    clfun.stx印刷文字位置(naiyou, enxic - stxic, size, moji_col);
                    print_印刷実行_文字(naiyou, stxic, enxic, styic, moji_col, clfun.print_moji_size, iroiro, sender, e);
                    densetrs.MoveNext();
                }
                gyou++; //印刷する明細表のテンプレートをインクリメント
                // The row just drawn is checked. If its first cell is empty, printing ends with no
                // further pages, even when templates remain.
                if (Convert.ToString(hyou_meisai[0, li_meisai].Value) == "")
                {
                    flg_print = 2;
                    break;
                }
                li_meisai++; //印刷ページ毎の明細表の初行
            }
            if (flg_print == 1)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
            // page_su counts pages within one Print call. The fixed-item filter above relies on it
            // being 1 only for the first page.
            print_flg.page_su++;

        }

        /// <summary>
        /// Text is drawn in MS Mincho at pr_size points. The x position is the start plus the
        /// offset that clfun.stx印刷文字位置 returns for the alignment code and the width pr_enx −
        /// pr_stx. Both coordinates are shifted by the stored printer margins.
        /// </summary>
        private void print_印刷実行_文字(string pr_text, double pr_stx, double pr_enx, double pr_y, string pr_soroe, int pr_size, string pr_coloer, object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            System.Drawing.Font osaifont = new System.Drawing.Font("ＭＳ 明朝", Convert.ToSingle(pr_size));

            double lintv = 0, wid;
            lintv = clfun.stx印刷文字位置(pr_text, pr_enx - pr_stx, pr_size, pr_soroe);

            //肉のまま印刷
            if (pr_soroe == "N" || pr_soroe == "n")
            {
                // Alignment "N" or "n" prints clfun.print_kaigyou_moji instead of the text that
                // was passed in.
                pr_text = clfun.print_kaigyou_moji;
            }

            System.Drawing.Brush nan_bru = clfun.色取得brushes(pr_coloer);

            e.Graphics.DrawString(pr_text, osaifont, nan_bru, (float)(pr_stx + lintv - print_margin[0, 2]), (float)(pr_y - print_margin[0, 0]));


        }

        /// <summary>
        /// Only the start point is shifted by the margins. Width and height are end minus start,
        /// which the shift would not change. The pen width is pr_size in the graphics page unit,
        /// which is millimetres when called from the page handler. Kinds other than 1, 2 and 4 draw
        /// nothing.
        /// </summary>
        private void print_印刷実行_ライン(double pr_st_x, double pr_st_y, double pr_en_x, double pr_en_y, int pr_size, string pr_coloer, int pr_kubun, object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Brush iro = clfun.色取得brushes(pr_coloer);
            switch (pr_kubun)
            {
                case 1:
                    e.Graphics.DrawLine(new System.Drawing.Pen(iro, Convert.ToSingle(pr_size)), (float)(pr_st_x - print_margin[0, 2]), (float)(pr_st_y - print_margin[0, 0]), (float)(pr_en_x - print_margin[0, 2]), (float)(pr_en_y - print_margin[0, 0]));
                    break;
                case 2:
                    e.Graphics.DrawRectangle(new System.Drawing.Pen(iro, Convert.ToSingle(pr_size)), (float)(pr_st_x - print_margin[0, 2]), (float)(pr_st_y - print_margin[0, 0]), (float)(pr_en_x - pr_st_x), (float)(pr_en_y - pr_st_y));
                    break;
                case 4:
                    e.Graphics.FillRectangle(iro, (float)(pr_st_x - print_margin[0, 2]), (float)(pr_st_y - print_margin[0, 0]), (float)(pr_en_x - pr_st_x), (float)(pr_en_y - pr_st_y));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// An empty path, a missing file or an exception from File.Exists skips the image without
        /// error. The image is drawn at its own size with its top-left corner at the margin-shifted
        /// start point.
        /// </summary>
        private void print_印刷実行_画像(string get_imgpath, double pr_st_x, double pr_st_y, object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (get_imgpath == "" || get_imgpath == null)
            {
                return;
            }

            try
            {
                if (System.IO.File.Exists(get_imgpath) == false)
                {
                    return;
                }
            }
            catch
            {
                return;
            }

            Image img = Image.FromFile(get_imgpath);
            e.Graphics.DrawImage(img, (float)(pr_st_x - print_margin[0, 2]), (float)(pr_st_y - print_margin[0, 0]));



        }

        /// <summary>
        /// An empty size defaults to A4, and only "A4" and "A5" are matched against the printer's
        /// paper list. Any other name leaves the paper size unchanged. The index of the first match
        /// in printSettings.PaperSizes is used to pick the entry from slipPrintDocument's list.
        /// Orientation "yoko" sets landscape. "tate", empty or any other value sets portrait on
        /// both printSettings and slipPrintDocument.
        /// </summary>
        private void 用紙設定処理(string get_papersize, string get_paper_muki)
        {
            //用紙設定
            if (get_papersize == "" || get_papersize == null)
            {
                get_papersize = "A4";
            }

            // 用紙の取得
            int pn = 0;

            foreach (System.Drawing.Printing.PaperSize ps1 in printSettings.PaperSizes)
            {
                if ((ps1.Kind == System.Drawing.Printing.PaperKind.A4 && get_papersize == "A4") || (ps1.Kind == System.Drawing.Printing.PaperKind.A5 && get_papersize == "A5"))
                {
                    System.Drawing.Printing.PrinterSettings.PaperSizeCollection pss = slipPrintDocument.PrinterSettings.PaperSizes;
                    //OKピッタリの設定
                    printSettings.DefaultPageSettings.PaperSize = pss[pn];
                    slipPrintDocument.DefaultPageSettings.PaperSize = pss[pn];
                    break;
                }
                pn++;
            }

            //用紙方向
            if (get_paper_muki == "" || get_paper_muki == null)
            {
                get_paper_muki = "tate";
            }
            else if (get_paper_muki != "tate" && get_paper_muki != "yoko")
            {
                get_paper_muki = "tate";
            }
            if (get_paper_muki == "tate")
            {
                printSettings.DefaultPageSettings.Landscape = false;
                slipPrintDocument.DefaultPageSettings.Landscape = false;
            }
            else
            {
                printSettings.DefaultPageSettings.Landscape = true;
                slipPrintDocument.DefaultPageSettings.Landscape = true;
            }




        }

        /// <summary>
        /// Opens densetrs on densetcn, which must already be open, with category-3 layout rows for
        /// the given template number. The rows are ordered by 行番号, which sets the drawing order on
        /// the page. If that template has no rows, template number 5 is loaded instead. The
        /// recordset is left open for the page handler, and the caller has to close it before
        /// calling this method again.
        /// </summary>
        private void 印刷設定処理(int ji_denset_no)
        {

            //印刷テンプレートの設定
            string ss1, ss2, ss3, ss4;


            ss1 = "select * from set_den_print";

            ss2 = @" where (データー区分=3)" + @" and (伝票印刷設定番号=" + ji_denset_no + @")";

            ss3 = " order by 行番号 asc";

            ss4 = ss1 + ss2 + ss3;


            densetrs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            densetrs.Open(ss4, densetcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);


            if (densetrs.EOF)
            {
                densetrs.Close();
                ss1 = "select * from set_den_print";

                ss2 = @" where (データー区分=3)" + @" and (伝票印刷設定番号=" + 5 + @")";

                ss3 = " order by 行番号 asc";

                ss4 = ss1 + ss2 + ss3;
                densetrs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                densetrs.Open(ss4, densetcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            }



        }

        /// <summary>
        /// A missing, non-numeric or non-positive office number becomes 1. If jigyodata[1] already
        /// holds that number, the previous result is kept and no query runs. Otherwise a new
        /// 13-slot array is filled from the jigyousyo row read through setcn. Index 0 is unused,
        /// and 事業所名 goes into both slots 2 and 3. When no row is found, the array stays empty, so
        /// the next call queries again.
        /// </summary>
        private void 事業所マスター取得(string get_trn_sysno)
        {
            Int64 booyouji = 0;
            booyouji = Convert.ToInt64(clfun.Val(get_trn_sysno));
            if (booyouji <= 0)
            {
                booyouji = 1;
            }

            if (Convert.ToString(booyouji) == jigyodata[1])
            {
                return;
            }

            jigyodata = new string[13];

            //事業所マスタを読み出す
            ADODB.Recordset jigyo_rs = new ADODB.Recordset();
            string ss4 = "select * from jigyousyo where システム番号=" + Convert.ToString(booyouji); ;
            jigyo_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            jigyo_rs.Open(ss4, setcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            if (!jigyo_rs.EOF)
            {
                jigyodata[1] = Convert.ToString(jigyo_rs.Fields["システム番号"].Value);
                jigyodata[2] = Convert.ToString(jigyo_rs.Fields["事業所名"].Value);
                jigyodata[3] = Convert.ToString(jigyo_rs.Fields["事業所名"].Value);
                jigyodata[4] = Convert.ToString(jigyo_rs.Fields["郵便番号"].Value);
                jigyodata[5] = Convert.ToString(jigyo_rs.Fields["県名"].Value);
                jigyodata[6] = Convert.ToString(jigyo_rs.Fields["住所１"].Value);
                jigyodata[7] = Convert.ToString(jigyo_rs.Fields["住所２"].Value);
                jigyodata[8] = Convert.ToString(jigyo_rs.Fields["電話番号"].Value);
                jigyodata[9] = Convert.ToString(jigyo_rs.Fields["ＦＡＸ番号"].Value);
                jigyodata[10] = Convert.ToString(jigyo_rs.Fields["メールアドレス"].Value);
                jigyodata[11] = Convert.ToString(jigyo_rs.Fields["ホームページ"].Value);
                jigyodata[12] = Convert.ToString(jigyo_rs.Fields["代表者名"].Value);
            }
            jigyo_rs.Close();
        }



    }
}
