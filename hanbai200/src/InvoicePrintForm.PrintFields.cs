/*
 * Resolves placeholder tokens to text for invoice printing, loads a customer's master record,
 * writes invoice and document numbers to a receive file, and handles the end button on the main
 * tab. 印刷表示変数 draws its values from several sources: the detail grid row given by get_y, the
 * summary grid, the form's text boxes, the staff and office arrays and the current densetrs
 * record. At top level it also wraps each value with four preamble and postscript fields. 顧客マスター取得
 * fills kodata and syaindata, and the staff tokens read syaindata, so it must run before those
 * tokens are resolved. 請求番号保存処理 reads the header and document numbers held in read_den_no.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using System.Data.OleDb;
using ADODB;

using System.Drawing.Text;
using System.Drawing.Imaging;

using Control = System.Windows.Forms.Control;

namespace hanbai200
{
    public partial class InvoicePrintForm : Form
    {
        // 印刷表示変数 関数開始
        private String 印刷表示変数(String get_hensu,	int get_y, int get_loop_flg)
        {
	        String こたえ;
	        String df;

	        // Starting from the input means any string that matches no case, plain text included,
	        // is returned as is; for example "毎度ありがとうございます" comes back unchanged.
	        こたえ = get_hensu;

	        // Each case needs the whole string to match exactly, so a token embedded in longer
	        // text is not replaced; "合計【%小計%】" falls through unchanged.
	        switch (get_hensu)
	        {
	            case "【%行番号%】":
	                // The row number is get_y exactly as passed in, with no one-based offset
	                // added.
	                こたえ = Convert.ToString(get_y);
		            break;

	            case "【%売買番号%】":
		            // Detail tokens read hyou_meisai as [column, row], with get_y picking the row,
		            // so the same token gives a different value for each printed line.
		            こたえ = Convert.ToString(hyou_meisai[2,get_y].Value);
		            break;

	            case "【%請求日付%】":
		            こたえ = Convert.ToString(hyou_meisai[1, get_y].Value);
		            break;

	            case "【%売上区分%】":
		            こたえ = Convert.ToString(hyou_meisai[3, get_y].Value);
		            break;

	            case "【%商品番号%】":
		            こたえ = Convert.ToString(hyou_meisai[4, get_y].Value);
		            break;

	            case "【%商品名%】":
		            こたえ = Convert.ToString(hyou_meisai[5, get_y].Value);
		            break;

	            case "【%単価%】":
		            こたえ = Convert.ToString(hyou_meisai[6, get_y].Value);
		            break;

	            case "【%単価消費税%】":
		            こたえ = Convert.ToString(hyou_meisai[12, get_y].Value);
		            break;

	            case "【%税込単価%】":
		            // The tax-inclusive unit price adds column 6 to column 12: each passes through
		            // Val, has its commas removed and is converted to double before formatting.
		            // For example "1,200" and "120" become 1200 + 120 = 1320, which is then passed
		            // to 数字表示.
		            こたえ = clfun.数字表示(Convert.ToDouble(clfun.Val(hyou_meisai[6, get_y].Value).Replace(",", "")) + 
                                                        Convert.ToDouble(clfun.Val(hyou_meisai[12, get_y].Value).Replace(",", "")));
		            break;

	            case "【%表示単価%】":
		            // 表示単価 reads the same column 6 as 単価, so both tokens print the same text.
		            こたえ = Convert.ToString(hyou_meisai[6, get_y].Value);
		            break;

	            case "【%数量%】":
		            こたえ = Convert.ToString(hyou_meisai[7, get_y].Value);
		            break;

	            case "【%小計%】":
		            こたえ = Convert.ToString(hyou_meisai[9, get_y].Value);
		            break;

	            case "【%小計消費税%】":
		            こたえ = Convert.ToString(hyou_meisai[13, get_y].Value);
		            break;

	            case "【%税込小計%】":
		            // The tax-inclusive subtotal works like the unit price but uses columns 9 and
		            // 13; for example "10,000" plus "1,000" gives 11000 before formatting.
		            こたえ = clfun.数字表示(Convert.ToDouble(clfun.Val(hyou_meisai[9, get_y].Value).Replace(",", "")) + 
                                                         Convert.ToDouble(clfun.Val(hyou_meisai[13, get_y].Value).Replace(",", "")));
		            break;

	            case "【%表示小計%】":
		            // 表示小計 reads the same column 9 as 小計.
		            こたえ = Convert.ToString(hyou_meisai[9, get_y].Value);
		            break;

	            case "【%単位%】":
		            こたえ = Convert.ToString(hyou_meisai[8, get_y].Value);
		            break;

                case "【%備考%】":
		            こたえ = Convert.ToString(hyou_meisai[10, get_y].Value);
		            break;

	            case "【%消費税率%】":
		            こたえ = Convert.ToString(hyou_meisai[14, get_y].Value);
		            break;

                case "【%締前残%】":
		            // Closing tokens read columns 0 to 5 of summaryGrid row 0 and ignore get_y, so
		            // every printed line gets the same totals.
		            こたえ = Convert.ToString(summaryGrid[0,0].Value);
		            break;

	            case "【%締入金%】":
		            こたえ = Convert.ToString(summaryGrid[1, 0].Value);
		            break;

	            case "【%締売上%】":
		            こたえ = Convert.ToString(summaryGrid[2, 0].Value);
		            break;

	            case "【%締消費税%】":
		            こたえ = Convert.ToString(summaryGrid[3, 0].Value);
		            break;

	            case "【%締合計%】":
		            こたえ = Convert.ToString(summaryGrid[4, 0].Value);
		            break;

	            case "【%締末残%】":
		            こたえ = Convert.ToString(summaryGrid[5, 0].Value);
		            break;

                case "【%見出%】":
		            // When ji_syurui is 2 the heading becomes "御請求書（控）"; with any other value it
		            // stays "御請求書".
		            こたえ = "御請求書";
		            if (print_flg.ji_syurui == 2)
		            {
			            こたえ = こたえ + "（控）";
		            }
		            break;

	            case "【%サブ項目01%】":
		            // サブ項目01 to 10 map in order to detail columns 15 to 24.
		            こたえ = Convert.ToString(hyou_meisai[15, get_y].Value);
		            break;

	            case "【%サブ項目02%】":
		            こたえ = Convert.ToString(hyou_meisai[16, get_y].Value);
		            break;

	            case "【%サブ項目03%】":
		            こたえ = Convert.ToString(hyou_meisai[17, get_y].Value);
		            break;

	            case "【%サブ項目04%】":
		            こたえ = Convert.ToString(hyou_meisai[18, get_y].Value);
		            break;

	            case "【%サブ項目05%】":
		            こたえ = Convert.ToString(hyou_meisai[19, get_y].Value);
		            break;

	            case "【%サブ項目06%】":
		            こたえ = Convert.ToString(hyou_meisai[20, get_y].Value);
		            break;

	            case "【%サブ項目07%】":
		            こたえ = Convert.ToString(hyou_meisai[21, get_y].Value);
		            break;

	            case "【%サブ項目08%】":
		            こたえ = Convert.ToString(hyou_meisai[22, get_y].Value);
		            break;

	            case "【%サブ項目09%】":
		            こたえ = Convert.ToString(hyou_meisai[23, get_y].Value);
		            break;

	            case "【%サブ項目10%】":
		            こたえ = Convert.ToString(hyou_meisai[24, get_y].Value);
		            break;

	            case "【%サブ項目含後表示01%】":
		            // The suffixed variants read the same columns 15 to 24. They append 後表示[3, n],
		            // where n is the item number, only when the cell text is non-empty, so a blank
		            // sub item prints nothing instead of a bare suffix.
		            こたえ = Convert.ToString(hyou_meisai[15, get_y].Value);
		            if (こたえ != "")
		            {
                        こたえ = こたえ + clfun.g_submeisai.後表示[3, 1];
		            }
		            break;

	            case "【%サブ項目含後表示02%】":
		            こたえ = Convert.ToString(hyou_meisai[16, get_y].Value);
		            if (こたえ != "")
		            {
                        こたえ = こたえ + clfun.g_submeisai.後表示[3, 2];
		            }
                break;

	            case "【%サブ項目含後表示03%】":
		            こたえ = Convert.ToString(hyou_meisai[17, get_y].Value);
		            if (こたえ != "")
		            {
                        こたえ = こたえ + clfun.g_submeisai.後表示[3, 3];
		            }
		            break;

	            case "【%サブ項目含後表示04%】":
		            こたえ = Convert.ToString(hyou_meisai[18, get_y].Value);
		            if (こたえ != "")
		            {
                        こたえ = こたえ + clfun.g_submeisai.後表示[3, 4];
		            }
		            break;

	            case "【%サブ項目含後表示05%】":
		            こたえ = Convert.ToString(hyou_meisai[19, get_y].Value);
		            if (こたえ != "")
		            {
                        こたえ = こたえ + clfun.g_submeisai.後表示[3, 5];
		            }
		            break;

                case "【%サブ項目含後表示06%】":
		            こたえ = Convert.ToString(hyou_meisai[20, get_y].Value);
		            if (こたえ != "")
		            {
                        こたえ = こたえ + clfun.g_submeisai.後表示[3, 6];
		            }
		            break;

	            case "【%サブ項目含後表示07%】":
		            こたえ = Convert.ToString(hyou_meisai[21, get_y].Value);
		            if (こたえ != "")
		            {
                        こたえ = こたえ + clfun.g_submeisai.後表示[3, 7];
		            }
		            break;

	            case "【%サブ項目含後表示08%】":
		            こたえ = Convert.ToString(hyou_meisai[22, get_y].Value);
		            if (こたえ != "")
		            {
                        こたえ = こたえ + clfun.g_submeisai.後表示[3, 8];
		            }
		            break;

	            case "【%サブ項目含後表示09%】":
		            こたえ = Convert.ToString(hyou_meisai[23, get_y].Value);
		            if (こたえ != "")
		            {
                        こたえ = こたえ + clfun.g_submeisai.後表示[3, 9];
		            }
		            break;

	            case "【%サブ項目含後表示10%】":
		            こたえ = Convert.ToString(hyou_meisai[24, get_y].Value);
		            if (こたえ != "")
		            {
                        こたえ = こたえ + clfun.g_submeisai.後表示[3, 10];
		            }
		            break;

                case "【%ページ数%】":
		            // page_su is concatenated with " ページ"; for example a value of 2 gives "2 ページ".
		            こたえ = print_flg.page_su + " ページ";
		            break;

	            case "【%請求書番号%】":
		            // The invoice number comes from the koin_seino text box, not from the grid.
		            こたえ = Convert.ToString(koin_seino.Text);
		            break;

	            case "【%請求書締日%】":
		            // The closing date is built by concatenating the Tag strings of the year,
		            // month and day controls. datestohyouji then fills clfun.DateParts, so the
		            // reads that follow depend on this call coming first.
		            df = Convert.ToString(closingYear.Tag) + Convert.ToString(closingMonth.Tag) + Convert.ToString(closingDay.Tag);
		            clfun.datestohyouji(df,99);
		            // The day prints as "末日" only when the day part is exactly "31日"; a last day
		            // of 30 or 28 still prints as the number.
		            if (clfun.DateParts.h_dd == "31日")
		            {
			            こたえ = clfun.DateParts.h_yy + clfun.DateParts.h_mm + "末日";
		            }
		            else
		            {
			            こたえ = clfun.DateParts.h_yy + clfun.DateParts.h_mm + clfun.DateParts.h_dd;
		            }
		            break;

	            case "【%M社員番号%】":
		            // syaindata slots 0 to 5 are filled by 顧客マスター取得 and hold empty strings when
		            // the staff lookup found no match.
		            こたえ = syaindata[0];
		            break;

	            case "【%M社員名%】":
		            こたえ = syaindata[1];
		            break;

	            case "【%M社員電話番号%】":
		            こたえ = syaindata[2];
		            break;

	            case "【%M社員ＦＡＸ番号%】":
		            こたえ = syaindata[3];
		            break;

	            case "【%M社員携帯番号%】":
		            こたえ = syaindata[4];
		            break;

	            case "【%M社員メールアドレス%】":
		            こたえ = syaindata[5];
		            break;

	            case "【%M顧客番号%】":
		            // Customer tokens take the current text of the koin_ text boxes, so they print
		            // whatever is on the form when printing runs.
		            こたえ = Convert.ToString(koin_kocd.Text);
		            break;

	            case "【%M正式名%】":
		            こたえ = Convert.ToString(koin_name1.Text);
		            break;

	            case "【%M郵便番号%】":
		            こたえ = Convert.ToString(koin_yubin.Text);
		            break;

	            case "【%M県名%】":
		            こたえ = Convert.ToString(koin_kenmei.Text);
		            break;

	            case "【%M住所１%】":
		            こたえ = Convert.ToString(koin_add1.Text);
		            break;

	            case "【%M住所２%】":
		            こたえ = Convert.ToString(koin_add2.Text);
		            break;

	            case "【%M敬称%】":
		            こたえ = Convert.ToString(koin_keisyou.Text);
		            break;

	            case "【%M消費税区分%】":
		            こたえ = Convert.ToString(koin_taxkubun.Text);
		            break;

                // Both tokens share one case and print the koin_kouza text.
                case "【%締振込先口座%】":
                case "【%M振込口座%】":
		            こたえ = Convert.ToString(koin_kouza.Text);
		            break;

	            case "【%J事業所名%】":
		            // Office tokens read fixed slots 2 to 12 of jigyodata.
		            こたえ = jigyodata[2];
		            break;

	            case "【%J正式名%】":
		            こたえ = jigyodata[3];
		            break;

	            case "【%J郵便番号%】":
		            こたえ = jigyodata[4];
		            break;

	            case "【%J県名%】":
		            こたえ = jigyodata[5];
		            break;

	            case "【%J住所１%】":
		            こたえ = jigyodata[6];
		            break;

	            case "【%J住所２%】":
		            こたえ = jigyodata[7];
		            break;

	            case "【%J電話番号%】":
		            こたえ = jigyodata[8];
		            break;

	            case "【%JＦＡＸ番号%】":
		            こたえ = jigyodata[9];
		            break;

	            case "【%Jメールアドレス%】":
		            こたえ = jigyodata[10];
		            break;

	            case "【%Jホームページ%】":
		            こたえ = jigyodata[11];
		            break;

	            case "【%J代表者名%】":
		            こたえ = jigyodata[12];
		            break;

	            case "【%画像1%】":
		            // Image tokens return the text stored in the densetrs fields その他1 to その他3, not
		            // image data.
		            こたえ = Convert.ToString(densetrs.Fields["その他1"].Value);
		            break;

	            case "【%画像2%】":
		            こたえ = Convert.ToString(densetrs.Fields["その他2"].Value);
		            break;

	            case "【%画像3%】":
		            こたえ = Convert.ToString(densetrs.Fields["その他3"].Value);
		            break;

	            case "【%顧客バーコード%】":
		            // The customer barcode token reads the same その他3 field as 画像3.
		            こたえ = Convert.ToString(densetrs.Fields["その他3"].Value);
		            break;

                case "【%BAR商品%】":
                    // The BAR cases leave こたえ unchanged, so the token text itself is returned.
                    break;

	            case "【%BAR仕入先%】":
		            break;

	            case "【%BAR社員%】":
		            break;

	            case "【%BAR事業所%】":
		            break;

	            case "【%締請求書番号バーコード%】":
		            // Converts the invoice number with 99 passed as the second argument.
		            こたえ = clfun.バーコード伝票番号変換(Convert.ToString(koin_seino.Text),99);
		            break;
	        }

	        // A flag of 0 marks a top-level call. The four densetrs fields 前文1, 前文2, 後文1 and 後文2
	        // are each resolved by calling this method again with flag 1, which skips this block,
	        // so the recursion goes only one level deep. Each field is replaced only if it is a
	        // whole token; other text passes through unchanged.
	        if (get_loop_flg == 0)
	        {
		        String Maezen1;
		        String Maezen2;
		        String gowmn1;
		        String gowmn2;

		        Maezen1 = Convert.ToString(densetrs.Fields["前文1"].Value);
	            if (Maezen1 != "" && Maezen1 != null)
	            {
                    Maezen1 = 印刷表示変数(Maezen1, get_y, 1);
	            }

	            Maezen2 = Convert.ToString(densetrs.Fields["前文2"].Value);
                if (Maezen2 != "" && Maezen2 != null)
                {
                    Maezen2 = 印刷表示変数(Maezen2, get_y, 1);
                }

                gowmn1 = Convert.ToString(densetrs.Fields["後文1"].Value);
                if (gowmn1 != "" && gowmn1 != null)
                {
                    gowmn1 = 印刷表示変数(gowmn1, get_y, 1);
                }

                gowmn2 = Convert.ToString(densetrs.Fields["後文2"].Value);
                if (gowmn2 != "" && gowmn2 != null)
                {
                    gowmn2 = 印刷表示変数(gowmn2, get_y, 1);
                }

		        // Every top-level result is wrapped, including unmatched text. For example, if 前文1
		        // is "¥", 後文1 is "円" and the 小計 cell holds "1,000", the result is "¥1,000円"; empty
		        // fields add nothing.
		        こたえ = Maezen1 + Maezen2 + こたえ + gowmn1 + gowmn2;
	        }
		
	        return こたえ;
        } 

        /// <summary>
        /// The start and end controls hold zero-based row indexes in Tag and show them one-based in
        /// Text. For example, tags "5" and "2" are swapped to start 2 and end 5 and displayed as
        /// "3" and "6". Convert.ToInt16 throws when a value does not fit in 16 bits.
        /// </summary>
        private void 顧客リスト範囲指定処理()
        {
            Int16 start_id;
            Int16 end_id;
            Int16 st_today;

            start_id = Convert.ToInt16(clfun.Val(startCustomerNo.Tag));
            end_id = Convert.ToInt16(clfun.Val(endCustomerNo.Tag));
            // The swap guarantees start <= end before the display values are written.
            if (start_id > end_id)
            {
                st_today = end_id;
                end_id = start_id;
                start_id = st_today;
            }
            // Only when both tags are -1 does the range become the whole of hyou_list and the tags
            // get rewritten. With 20 rows the tags become "0" and "19" and the text shows "1" and
            // "20"; a single -1 stays as it is.
            if (start_id == -1 && end_id == -1)
            {
                start_id = 0;
                end_id = Convert.ToInt16(hyou_list.RowCount-1);
                startCustomerNo.Tag = Convert.ToString(start_id);
                endCustomerNo.Tag = Convert.ToString(end_id);
            }

            startCustomerNo.Text = Convert.ToString(start_id + 1);
            endCustomerNo.Text = Convert.ToString(end_id + 1);
        }

        private void 顧客マスター取得(String get_scd)
        {
            ADODB.Connection mstcn = new ADODB.ConnectionClass();
            ADODB.Recordset mstrs = new ADODB.RecordsetClass();
            String sqlstr;

            // kodata is replaced by a fresh 80-slot array before the empty-code check, so an empty
            // code leaves every slot null. That early return happens before syaindata is cleared,
            // so syaindata keeps its previous contents.
            kodata = new String[80];

            if (get_scd == "") return;

	        mstcn.Open(Convert.ToString(clfun.f_dbpro("uridata")),"","",0);
            // Doubling single quotes keeps the customer code inside the SQL string literal.
            sqlstr = "select * from kokyaku where 顧客番号='" + Convert.ToString(get_scd).Replace("'", "''") + "'";
            mstrs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            mstrs.Open(sqlstr, mstcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // Only the first matching row is read. Slots that are not assigned here, such as 0, 1,
            // 3 and 16 to 19, stay null; when no row matches, every slot stays null and the two
            // follow-up lookups are skipped.
            if (mstrs.EOF != true)
            {
                kodata[ 2] =  Convert.ToString(mstrs.Fields["顧客番号"].Value);
                kodata[ 4] =  Convert.ToString(mstrs.Fields["付加番号１"].Value);
                kodata[ 5] =  Convert.ToString(mstrs.Fields["付加番号２"].Value);
                kodata[ 6] =  Convert.ToString(mstrs.Fields["顧客名"].Value);
                kodata[ 7] =  Convert.ToString(mstrs.Fields["フリガナ"].Value);
                kodata[ 8] =  Convert.ToString(mstrs.Fields["正式名"].Value);
                kodata[ 9] =  Convert.ToString(mstrs.Fields["法人区分"].Value);
                kodata[10] =  Convert.ToString(mstrs.Fields["郵便番号"].Value);
                kodata[11] =  Convert.ToString(mstrs.Fields["県名"].Value);
                kodata[12] =  Convert.ToString(mstrs.Fields["住所１"].Value);
                kodata[13] =  Convert.ToString(mstrs.Fields["住所２"].Value);
                kodata[14] =  Convert.ToString(mstrs.Fields["代表者１"].Value);
                kodata[15] =  Convert.ToString(mstrs.Fields["代表者１役職"].Value);
                kodata[20] =  Convert.ToString(mstrs.Fields["電話番号"].Value);
                kodata[21] =  Convert.ToString(mstrs.Fields["ＦＡＸ番号"].Value);
                kodata[22] =  Convert.ToString(mstrs.Fields["メールアドレス"].Value);
                kodata[23] =  Convert.ToString(mstrs.Fields["ホームページ"].Value);
                kodata[24] =  Convert.ToString(mstrs.Fields["担当者"].Value);
                kodata[25] =  Convert.ToString(mstrs.Fields["敬称"].Value);
                kodata[26] =  Convert.ToString(mstrs.Fields["従業員数"].Value);
                kodata[27] =  Convert.ToString(mstrs.Fields["本店表示番号"].Value);
                kodata[29] =  Convert.ToString(mstrs.Fields["本店社名"].Value);
                kodata[30] =  Convert.ToString(mstrs.Fields["本店郵便番号"].Value);
                kodata[31] =  Convert.ToString(mstrs.Fields["本店県名"].Value);
                kodata[32] =  Convert.ToString(mstrs.Fields["本店住所１"].Value);
                kodata[33] =  Convert.ToString(mstrs.Fields["本店住所２"].Value);
                kodata[34] =  Convert.ToString(mstrs.Fields["本店電話番号"].Value);
                kodata[35] =  Convert.ToString(mstrs.Fields["本店ＦＡＸ番号"].Value);
                kodata[36] =  Convert.ToString(mstrs.Fields["本店担当部署"].Value);
                kodata[37] =  Convert.ToString(mstrs.Fields["本店担当者"].Value);
                kodata[39] =  Convert.ToString(mstrs.Fields["本店敬称"].Value);
                kodata[40] =  Convert.ToString(mstrs.Fields["販売方法"].Value);
                kodata[41] =  Convert.ToString(mstrs.Fields["締日"].Value);
                kodata[42] =  Convert.ToString(mstrs.Fields["消費税区分"].Value);
                kodata[43] =  Convert.ToString(mstrs.Fields["消費税端数"].Value);
                kodata[44] =  Convert.ToString(mstrs.Fields["消費税計算"].Value);
                kodata[48] =  Convert.ToString(mstrs.Fields["振込口座"].Value);
                kodata[50] =  Convert.ToString(mstrs.Fields["請求表示番号"].Value);
                kodata[52] =  Convert.ToString(mstrs.Fields["請求名称"].Value);
                kodata[53] =  Convert.ToString(mstrs.Fields["請求郵便番号"].Value);
                kodata[54] =  Convert.ToString(mstrs.Fields["請求県名"].Value);
                kodata[55] =  Convert.ToString(mstrs.Fields["請求住所１"].Value);
                kodata[56] =  Convert.ToString(mstrs.Fields["請求住所２"].Value);
                kodata[57] =  Convert.ToString(mstrs.Fields["請求電話番号"].Value);
                kodata[58] =  Convert.ToString(mstrs.Fields["請求ＦＡＸ番号"].Value);
                kodata[59] =  Convert.ToString(mstrs.Fields["請求担当者"].Value);
                kodata[60] =  Convert.ToString(mstrs.Fields["請求敬称"].Value);
                kodata[61] =  Convert.ToString(mstrs.Fields["請求メールアドレス"].Value);
                kodata[62] =  Convert.ToString(mstrs.Fields["担当社員"].Value);
                kodata[66] =  Convert.ToString(mstrs.Fields["担当事業所"].Value);
                kodata[67] =  Convert.ToString(mstrs.Fields["資本金"].Value);
                kodata[68] =  Convert.ToString(mstrs.Fields["バーコード番号"].Value);
            }
            mstrs.Close();

            // kodata[62] is the staff number until this lookup replaces it with the staff name;
            // syaindata is filled only on a hit and otherwise left empty.
            for (int k = 0; k <= 5; k++)
            {
                // Clearing all six slots first means a customer with no staff number, or one not
                // found, prints blank staff tokens instead of values left from an earlier
                // customer.
                syaindata[k] = "";
            }
            if (kodata[62] != "" && kodata[62] != null)
            {
                ADODB.Recordset mstrs2 = new ADODB.RecordsetClass();
                sqlstr = "select * from syain where 社員番号='" + (kodata[62]).Replace("'", "''") + "'";
                mstrs2.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                mstrs2.Open(sqlstr, mstcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (mstrs2.EOF != true)
                {
                    kodata[62] = Convert.ToString(mstrs2.Fields["社員名"].Value);
                    syaindata[ 0] = Convert.ToString(mstrs2.Fields["社員番号"].Value);
                    syaindata[ 1] = Convert.ToString(mstrs2.Fields["社員名"].Value);
                    syaindata[ 2] = Convert.ToString(mstrs2.Fields["電話番号"].Value);
                    syaindata[ 3] = Convert.ToString(mstrs2.Fields["ＦＡＸ番号"].Value);
                    syaindata[ 4] = Convert.ToString(mstrs2.Fields["携帯番号"].Value);
                    syaindata[ 5] = Convert.ToString(mstrs2.Fields["メールアドレス"].Value);
                }
                mstrs2.Close();
            }
            // kodata[48] holds an account system number. Convert.ToInt64 throws if it is not
            // numeric, and only the converted number reaches the unquoted SQL.
            if (kodata[48] != "" && kodata[48] != null)
            {
                ADODB.Recordset mstrs3 = new ADODB.RecordsetClass();
                sqlstr = "select * from kouza where システム番号=" + Convert.ToInt64(kodata[48]);
                mstrs3.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                mstrs3.Open(sqlstr, mstcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (mstrs3.EOF != true)
                {
                    // On a match the slot is replaced by a display string, for example 金融機関名 "A",
                    // 口座種類 "普通", 口座番号 "1234567" and 名義人名 "B" become "A(普通)1234567:B".
                    kodata[48] = Convert.ToString(mstrs3.Fields["金融機関名"].Value) + "(" + Convert.ToString(mstrs3.Fields["口座種類"].Value) + ")" + Convert.ToString(mstrs3.Fields["口座番号"].Value) + ":" + Convert.ToString(mstrs3.Fields["名義人名"].Value);
                }
                mstrs3.Close();
            }
            // All three queries share this one connection, which closes only after the last
            // recordset is closed.
            mstcn.Close();
        }
        /// <summary>
        /// Writes the printed invoice to the jyushin table of a receive file, one row per document
        /// number, and then runs the completion step. When 受信ファイル作成 returns an empty name, nothing
        /// is opened or written and the completion step is skipped.
        /// </summary>
        private void 請求番号保存処理()
        {
	        ADODB.Connection cn0 = new ADODB.ConnectionClass();
	        ADODB.Recordset rs0 = new ADODB.RecordsetClass();

	        String jyusinprj;

	        long seifin_date;
	        String inf_type;
	        String inf_count;

	        jyusinprj = ReceiveFileHelper.受信ファイル作成();

	        if (jyusinprj == "")
	        {
		        return;
	        }

	        cn0.Open(Convert.ToString(clfun.f_dbpro(jyusinprj)),"","",0);
	        inf_count = "select * from jyushin";
	        rs0.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
	        // The client-side static cursor with optimistic locking lets rows be added through
	        // rs0.
	        rs0.Open(inf_count, cn0, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

	        // The timestamp is taken once as a 14-digit number that fits in a long, so every row
	        // written in this call shares the same 受信3 value.
	        seifin_date = Convert.ToInt64(System.DateTime.Now.ToString("yyyyMMddHHmmss"));

	        var scd = Convert.ToString(koin_kocd.Text);
	        var seino = Convert.ToString(koin_seino.Text);
            // Type "50" is written to 受信1 on every row this method adds.
            inf_type = "50";

            int saved = 0;
            int i = 0;
            // i from 1 to 1000 reads read_den_no[10] to [1009], while slots 0 and 1 carry header
            // values copied to every row. The loop stops at the first null, so any numbers after a
            // gap are not written.
            for (i = 1; i <= 1000; i++)
	        {
		        if (read_den_no[i+9] == null)
		        {
			        break;
		        }
                // AddNew starts a row with 受信0 set to "1", the fields are assigned, and Update
                // with the same pair commits it.
                rs0.AddNew("受信0", "1");
                rs0.Fields["受信1"].Value = inf_type;
                rs0.Fields["受信2"].Value = Convert.ToString(scd).Trim();
                rs0.Fields["受信3"].Value = Convert.ToString(seifin_date);
                rs0.Fields["受信4"].Value = Convert.ToString(read_den_no[1]);
                rs0.Fields["受信5"].Value = Convert.ToString(seino).Trim();
                rs0.Fields["受信6"].Value = Convert.ToString(read_den_no[i+9]);
                rs0.Fields["受信7"].Value = Convert.ToString(read_den_no[0]);
                rs0.Fields["受信8"].Value = "";
                rs0.Update("受信0", "1");
                saved = 1;
	        }

	        // saved stays 0 when read_den_no[10] is null. In that case one row with an empty 受信6
	        // is still written, so the invoice number is recorded even with no documents.
	        if (saved == 0)
	        {
                rs0.AddNew("受信0", "1");
                rs0.Fields["受信1"].Value = inf_type;
                rs0.Fields["受信2"].Value = Convert.ToString(scd).Trim();
                rs0.Fields["受信3"].Value = Convert.ToString(seifin_date);
                rs0.Fields["受信4"].Value = Convert.ToString(read_den_no[1]);
                rs0.Fields["受信5"].Value = Convert.ToString(seino).Trim();
                rs0.Fields["受信6"].Value = "";
                rs0.Fields["受信7"].Value = Convert.ToString(read_den_no[0]);
                rs0.Fields["受信8"].Value = "";
                rs0.Update("受信0", "1");
            }
	        rs0.Close();
	        cn0.Close();

            // The completion step runs only after the recordset and connection are closed.
            ReceiveFileHelper.受信ファイル完了処理(jyusinprj);
        }
        /// <summary>
        /// Acts only when the main tab is selected and only on the label named "lab_bt_end". The
        /// cast assumes the sender is a Label and throws otherwise.
        /// </summary>
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
	        String s_name;

	        if (tc_main.SelectedTab == main)
            {
                s_name = Convert.ToString(((Label)sender).Name);
                switch (s_name)
	            {
		            case "lab_bt_end":
                        // A screen number from 100 to 199 resets to 100 and opens uriage, and one
                        // from 200 to 299 resets to 200 and opens siire. Each is shown as a child
                        // of this form's MDI parent, and the form then closes in every case,
                        // including other numbers.
                        if (100 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 199)
                        {
                            clfun.g_kihon.gamenno = 100;
                            uriage dlg_u = new uriage();
                            dlg_u.MdiParent = this.MdiParent;
                            dlg_u.Show();
                        }
                        if (200 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 299)
                        {
                            clfun.g_kihon.gamenno = 200;
                            siire dlg_s = new siire();
                            dlg_s.MdiParent = this.MdiParent;
                            dlg_s.Show();
                        }
			            Close();
			            break;
	            }
            }
        }
    }
}
