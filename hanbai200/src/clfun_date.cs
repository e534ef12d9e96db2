/*
 * String and date helpers for the partial class clfun. Two functions walk delimited text field by
 * field: one takes the first field and the other returns the remainder. dateent turns typed dates,
 * including shortcut codes, era letters and short forms, into YYYYMMDD and hands that to datestoh
 * for display. The era lookups in 和暦表示 read the g_wareki table, and datestoh and datestohyouji
 * write their parts into the static DateParts fields. g_date_save holds the last auto-completed
 * date, and flag value 99 means "use g_kihon.和西暦表示フラグ"; small number, padding and time helpers
 * follow.
 */
using System;

namespace hanbai200
{
    partial class clfun
    {
        /// <summary>
        /// Returns the first field of get_atai, trimmed. An empty get_kugiri means comma, "tab"
        /// means a tab, and any other value is used literally as the delimiter. For a quote
        /// delimiter and "\"abc\",\"def\"", the leading quote is dropped, giving abc","def", and
        /// the text before the next quote, "abc", is returned. With no delimiter present, the whole
        /// string is returned.
        /// </summary>
        public static string 文字区切01_文字取出(string get_atai, string get_kugiri)   //get_kugiri:(split,tab)
        {
            var rtn_data = "";
            string mojiretu = get_atai;
            string kugiri = ",";
            if (get_kugiri != "")
            {
                switch (get_kugiri)
                {
                    case "tab":
                        kugiri = "\t";
                        break;
                    default:
                        kugiri = get_kugiri;
                        break;
                }
            }

            // A null input is treated as empty, so the method returns "" for it.
            if (mojiretu == null) mojiretu = "";

            string s01 = "";
            if (mojiretu != "")
            {
                if (mojiretu.IndexOf(kugiri) != -1)
                {
                    s01 = mojiretu.Substring(0, 1);
                    // Only for the quote delimiter is an opening quote skipped; otherwise the
                    // first IndexOf would find it at position 0 and return an empty field.
                    if (s01 == kugiri && kugiri == "\"") mojiretu = mojiretu.Substring(1);
                    rtn_data = mojiretu.Substring(0, mojiretu.IndexOf(kugiri));
                }
                else
                {
                    rtn_data = mojiretu;
                }

                // Any stray quotes left in the field are turned into spaces and trimmed away.
                rtn_data = rtn_data.Replace("\"", " ").Trim();

            }

            return rtn_data;
        }

        ///<summary>
        ///機能説明： 文字列区切りの関数の分離２
        ///戻り値::
        ///  get_atai : 文字列
        ///  get_kugiri : "," "tab"
        ///</summary>   
        public static string 文字区切02_元文字列(string get_atai, string get_kugiri)   //get_kugiri:(split,tab)
        {
            // Companion of 文字区切01_文字取出: returns everything after the first delimiter, or "" when
            // there is none, so alternating the two walks a record. With a quote delimiter,
            // "\"abc\",\"def\"" gives "\"def\"", and the next 01 call strips that opening quote.
            var rtn_data = get_atai;
            string mojiretu = "";
            string kugiri = ",";
            if (get_kugiri != "")
            {
                switch (get_kugiri)
                {
                    case "tab":
                        kugiri = "\t";
                        break;
                    default:
                        kugiri = get_kugiri;
                        break;
                }
            }

            if (rtn_data == null) rtn_data = "";

            if (rtn_data != "")
            {
                string s01 = "";
                if (rtn_data.IndexOf(kugiri) != -1)
                {
                    s01 = rtn_data.Substring(0, 1);
                    if (s01 == kugiri && kugiri == "\"") rtn_data = rtn_data.Substring(1);
                    mojiretu = rtn_data.Substring(rtn_data.IndexOf(kugiri) + 1);
                    // Only when the caller passed the literal quote is the comma between quoted
                    // fields removed, so the rest begins at the next field's opening quote.
                    if (get_kugiri == "\"" && mojiretu.Length > 0 && mojiretu.Substring(0, 1) == ",") mojiretu = mojiretu.Substring(1);
                }
                else
                {
                    mojiretu = "";
                }

            }

            return mojiretu;
        }

        ///<summary>
        ///機能説明： 文字区切値取得（,または"またはTAB）)
        ///機能説明： 資料のカンマの状態の確認
        ///＜使用例＞
        ///  区切種類 = 文字区切種類取得(atai);
        ///</summary>   
        public static string 文字区切種類取得(string get_data)
        {
            // Picks the delimiter for a line: comma by default, a quote if one appears, and tab if
            // one appears; the tab check runs last and so wins over the quote.
            var ret_data = ",";

            if (get_data.IndexOf("\"") != -1) ret_data = "\"";
            if (get_data.IndexOf("\t") != -1) ret_data = "\t";

            return ret_data;
        }


        ///'<summary>
        ///'機能説明： 日付形式を変換 ２００６／０６／１４
        ///'戻り値::
        ///'  get_wasei :0:西暦、1：和暦、2：簡易和暦
        ///'＜使用例＞
        ///'string date = dateget(atai,1);
        ///'</summary>   
        public static string dateget(string get_date, int get_wasei)
        {
            // 99 is a sentinel meaning the configured era/Gregorian display flag in g_kihon.
            if (get_wasei == 99)
                get_wasei = Convert.ToInt16(g_kihon.和西暦表示フラグ);

            var data_ret = get_date;
            string s_ret = "";
            string[] s1 = new string[0];

            if (data_ret == "") return "";

            string s99 = "";
            // With get_wasei 1, a first character that Isnumeric accepts is removed before the
            // slash split; other first characters are left in place.
            if (data_ret.Length > 1 && get_wasei == 1)
            {
                s99 = data_ret.Substring(0, 1);
                if (clfun.Isnumeric(s99) == true)
                {
                    data_ret = data_ret.Substring(1);
                }
                else
                {
                    s99 = "";
                }
            }

            if (data_ret.IndexOf("/") != -1)
            {
                // Month and day are left-padded to two digits and the year is taken as typed, e.g.
                // "2006/6/14" becomes "20060614". Input without a slash is returned unchanged.
                s1 = data_ret.Split('/');
                // Split needs at least three parts; a value with only one slash gives "".
                if (s1.Length > 2 && s1[2] != "")
                {
                    s_ret = s1[0] + clfun.Right("00" + s1[1], 2) + clfun.Right("00" + s1[2], 2);
                }
            }
            else
            {
                s_ret = data_ret;
            }
            return s_ret;
        }

        ///'<summary>
        ///'機能説明： 日付入力変換 和暦に対応
        ///'＜使用例＞
        ///'string date01 = dateent(atai,1);
        ///'戻り値::
        ///'  get_wasei : :0:西暦、1：和暦、2：簡易和暦
        ///'  get_auto_date : :1:入力日付補完、0:以外
        ///'</summary>    
        public static string dateent(string get_date, int get_wasei, int get_auto_date)
        {
            // Normalises a typed date and returns it formatted by datestoh in the get_wasei style,
            // or "" when it cannot be read. Codes: "77" means yesterday, "99" tomorrow, "88"
            // today, and "00" the saved g_date_save. An empty input with get_auto_date 1 also
            // means the saved date.
            if (get_wasei == 99)
                get_wasei = Convert.ToInt16(g_kihon.和西暦表示フラグ);
            string str01 = date_now();
            // date_now returns "yyyy/MM/dd", so these fixed offsets pull out year, month and day.
            str01 = str01.Substring(0, 4) + str01.Substring(5, 2) + str01.Substring(8, 2);  //当日YYYYMMDD
            long lng88 = 0;
            long lng89 = 0;
            long lng90 = 0;

            DateTime dtstart;
            dtstart = new DateTime(Convert.ToInt16(str01.Substring(0, 4)),
                Convert.ToInt16(str01.Substring(4, 2)), Convert.ToInt16(str01.Substring(6, 2)), 0, 0, 0);


            if (get_date == "77")
            {
                lng88 = dtstart.AddDays(-1).Year;
                lng89 = dtstart.AddDays(-1).Month;
                lng90 = dtstart.AddDays(-1).Day;

                get_date = Convert.ToString(lng88).PadLeft(4, '0') + Convert.ToString(lng89).PadLeft(2, '0') + Convert.ToString(lng90).PadLeft(2, '0');
            }
            if (get_date == "99")
            {
                lng88 = dtstart.AddDays(1).Year;
                lng89 = dtstart.AddDays(1).Month;
                lng90 = dtstart.AddDays(1).Day;

                get_date = Convert.ToString(lng88).PadLeft(4, '0') + Convert.ToString(lng89).PadLeft(2, '0') + Convert.ToString(lng90).PadLeft(2, '0');

            }

            if (get_date == "88")
            {
                get_date = date_now();
                get_date = get_date.Substring(0, 4) + get_date.Substring(5, 2) + get_date.Substring(8, 2);
            }
            // In auto mode an empty entry reuses the last date this method saved.
            if (get_auto_date == 1 && get_date == "")
                get_date = g_date_save;

            if (get_date == "00")
                get_date = g_date_save;

            int db = 5;

            string strA = get_date;
            string strYear = "";
            int[] d_set = new int[3];
            string[] strA1 = new string[3];
            string[] strDaisu_kara = new string[3];

            // A leading non-numeric character is an era letter; it is stripped and kept in strYear
            // for the year offset lookup below.
            if (strA.Length > 1)
            {
                strYear = strA.Substring(0, 1).ToUpper();
                if (clfun.Isnumeric(strYear))
                    strYear = "";
                else
                    strA = strA.Substring(1).Trim();
            }

            string strA60 = strA.Replace("/", "");
            // Slashes are ignored for the numeric check; anything else non-numeric empties the
            // input, which in auto mode returns "".
            if (!(clfun.Isnumeric(strA60)))
            {
                strA = "";
            }
            if (get_auto_date == 1 && strA == "" && strA != "00")
                return "";

            if (strA == "00")
                strYear = "";

            // The following length cases fill missing year and month from DateTime.Today.
            d_set[0] = Convert.ToInt16(System.DateTime.Today.ToString("yyyy"));//年
            d_set[1] = Convert.ToInt16(System.DateTime.Today.ToString("MM"));//月
            d_set[2] = Convert.ToInt16(System.DateTime.Today.ToString("dd"));//日

            if (strA.IndexOf('/') == -1)
            {
                strA1[2] = "";
                strA1[1] = "";
                strA1[0] = "";
                switch (strA.Length)
                {
                    #region 1,2
                    // One or two digits are a day in the current month. Today plus db (5) days is
                    // the cut-off for the current month. For example, with today 2024/03/10 and
                    // input "20", 20240320 is after 20240315, so the date becomes 2024/02/20.
                    case 1:
                    case 2:
                        strA1[0] = Convert.ToString(d_set[0]);
                        strA1[1] = Convert.ToString(d_set[1]);
                        strA1[2] = strA;

                        int lngA51 = Convert.ToInt32(Right("0000" + strA1[0], 4) + Right("00" + strA1[1], 2) + Right("00" + strA1[2], 2));

                        if (lngA51 > Convert.ToInt32(Convert.ToDateTime(Convert.ToString(d_set[0]) + "/" + Convert.ToString(d_set[1]) + "/" + Convert.ToString(d_set[2])).AddDays(db).ToString("yyyyMMdd")))
                        {
                            try
                            {
                                // If the candidate day does not exist in the current month, the
                                // parse throws and the method returns "".
                                dtstart = Convert.ToDateTime(Convert.ToString(lngA51).Substring(0, 4) + "/" + Convert.ToString(lngA51).Substring(4, 2) + "/" + Convert.ToString(lngA51).Substring(6, 2)).AddMonths(-1);
                                strA1[0] = dtstart.ToString("yyyy");
                                strA1[1] = dtstart.ToString("MM");
                                strA1[2] = dtstart.ToString("dd");
                            }
                            catch
                            {
                                return "";
                            }
                        }

                        break;


                    #endregion
                    case 3:
                    case 4:
                        #region 3.4
                        // Three or four digits are read as MMDD in the current year, e.g. "315"
                        // becomes "0315", which is March 15.
                        strA60 = Right("0000" + strA, 4);
                        strA1[0] = Convert.ToString(d_set[0]);
                        strA1[1] = Convert.ToString(Convert.ToInt16(strA60.Substring(0, 2)));
                        strA1[2] = Convert.ToString(Convert.ToInt16(strA60.Substring(2, 2)));
                        break;
                    #endregion
                    default:
                        #region その他
                        // Five or more digits are left-padded to eight and read as YYYYMMDD. A
                        // short year, such as 18 from "180614", stays below 1000 and is treated as
                        // an era year below.
                        strA60 = Right("00000000" + strA, 8);
                        strA1[0] = Convert.ToString(Convert.ToInt16(strA60.Substring(0, 4)));
                        strA1[1] = Convert.ToString(Convert.ToInt16(strA60.Substring(4, 2)));
                        strA1[2] = Convert.ToString(Convert.ToInt16(strA60.Substring(6, 2)));
                        break;
                    #endregion
                }
            }
            else
            {
                // Slash input is read right to left: one part is a day, two are month/day, and
                // three are year/month/day. Parts not supplied stay null.
                strDaisu_kara = strA.Split('/');
                switch (strDaisu_kara.GetLength(0))
                {
                    case 1:
                        strA1[2] = strDaisu_kara[0];
                        strA1[1] = null;
                        strA1[0] = null;
                        break;
                    case 2:
                        strA1[2] = strDaisu_kara[1];
                        strA1[1] = strDaisu_kara[0];
                        strA1[0] = null;
                        break;
                    case 3:
                        strA1[2] = strDaisu_kara[2];
                        strA1[1] = strDaisu_kara[1];
                        strA1[0] = strDaisu_kara[0];
                        break;
                }
            }

            {
                // A null year part converts to 0 here, so it also takes the era-year path.
                if (Convert.ToInt16(strA1[0]) < 1000)
                {
                    if (strYear.Trim() == "")
                    {
                        // With no era letter, the letter of the era covering today is looked up
                        // first. Calling 和暦表示 with that letter then returns the row-4 value of
                        // g_wareki, which is added to the typed year to make a Gregorian year.
                        strYear = 和暦表示(Right("0000" + d_set[0], 4) + Right("00" + d_set[1], 2) + Right("00" + d_set[2], 2), 0);
                        int i88 = Convert.ToInt16(和暦表示(strYear, 0));
                        strA1[0] = Convert.ToString(Convert.ToInt32(strA1[0]) + i88);
                    }
                    else
                    {
                        int i88 = Convert.ToInt16(和暦表示(strYear, 0));
                        strA1[0] = Convert.ToString(Convert.ToInt16(strA1[0]) + i88);
                    }
                }
                try
                {
                    {
                        // This parse is only a validity check. On failure, all three parts become
                        // null, strB comes out as "00000000", and datestoh returns "" for it.
                        var withBlock = Convert.ToDateTime(strA1[0] + "/" + strA1[1] + "/" + strA1[2]);
                    }
                }
                catch
                {
                    {
                        var withBlock = strA1;
                        withBlock[0] = null;
                        withBlock[1] = null;
                        withBlock[2] = null;
                    }
                }
                string strB = Right("0000" + Convert.ToString(strA1[0]), 4) + Right("00" + Convert.ToString(strA1[1]), 2) + Right("00" + Convert.ToString(strA1[2]), 2);
                // Only auto mode records the result, including "00000000" after a failed parse,
                // for later empty or "00" entries.
                if (get_auto_date == 1)
                    g_date_save = strB;

                return datestoh(strB, get_wasei);
            }
        }

        ///<summary>
        ///機能説明： YYYYMMDD →年月日
        ///戻り値::
        ///  wareki_flg : 0:西暦、以外:和暦
        ///  get_ymd : YYYYMMDD
        ///</summary>
        public static string datestoh(string get_ymd, int wareki_flg)
        {
            // Formats a YYYYMMDD string and fills DateParts.yymmdd, yy, mm, dd and n_yy. Flag 0
            // gives "2006/06/14". Any other flag gives the era letter from row 3 of g_wareki, a
            // space, then the year minus the row-4 offset and "/MM/DD".
            if (wareki_flg == 99)
                wareki_flg = Convert.ToInt16(g_kihon.和西暦表示フラグ);
            string rtn_data = "";

            // Wrong length or an all-zero date returns "" and leaves DateParts untouched.
            if (get_ymd.Length != 8 || get_ymd == "00000000") return "";

            switch (wareki_flg)
            {
                case 0:
                    rtn_data = get_ymd.Substring(0, 4) + "/" + get_ymd.Substring(4, 2) + "/" + get_ymd.Substring(6, 2);
                    DateParts.yymmdd = rtn_data;
                    DateParts.yy = get_ymd.Substring(0, 4);
                    DateParts.mm = get_ymd.Substring(4, 2);
                    DateParts.dd = get_ymd.Substring(6, 2);
                    DateParts.n_yy = DateParts.yy;
                    break;
                default:
                    rtn_data = 和暦表示(get_ymd, 0) + " " + Convert.ToString(Convert.ToInt16(get_ymd.Substring(0, 4)) - Convert.ToInt16(和暦表示(get_ymd, 2))) + "/" + get_ymd.Substring(4, 2) + "/" + get_ymd.Substring(6, 2);

                    DateParts.yymmdd = rtn_data;
                    DateParts.yy = Convert.ToString(Convert.ToInt16(get_ymd.Substring(0, 4)) - Convert.ToInt16(和暦表示(get_ymd, 2)));    //0000（和暦）
                    DateParts.mm = get_ymd.Substring(4, 2);                                                                //00（月）
                    DateParts.dd = get_ymd.Substring(6, 2);                                                                //00（日）
                    DateParts.n_yy = DateParts.yy;                                                                        //00（和暦時に値を代入）
                    if (rtn_data.IndexOf('/') > 0)                                                                          //和暦と西暦が表示された場合は和暦のみを「n_yy」に代入
                        DateParts.n_yy = rtn_data.Substring(0, rtn_data.IndexOf('/'));
                    break;
            }
            return rtn_data;
        }
        /// <summary>
        /// Fills DateParts.h_yy, h_mm, h_dd and h_yymmdd with parts suffixed 年, 月 and 日. In era
        /// mode the year part is the row-2 value of g_wareki followed by the era year. The method
        /// returns nothing, so callers read the DateParts fields afterwards.
        /// </summary>
        public static void datestohyouji(string get_ymd, int wareki_flg)
        {
            if (wareki_flg == 99)
                wareki_flg = Convert.ToInt16(g_kihon.和西暦表示フラグ);

            // The display fields are cleared first, so an invalid input leaves them empty rather
            // than showing the previous date.
            DateParts.h_yy = "";//常設エリア
            DateParts.h_mm = "";//常設エリア
            DateParts.h_dd = "";//常設エリア
            DateParts.h_yymmdd = "";//常設エリア

            if (get_ymd.Length != 8 || get_ymd == "00000000") return;

            switch (wareki_flg)
            {
                case 0:
                    {
                        DateParts.h_yy = get_ymd.Substring(0, 4) + "年";
                        DateParts.h_mm = get_ymd.Substring(4, 2) + "月";
                        DateParts.h_dd = get_ymd.Substring(6, 2) + "日";
                        DateParts.h_yymmdd = DateParts.h_yy + DateParts.h_mm + DateParts.h_dd;
                        break;
                    }
                default:
                    {
                        DateParts.h_yy = 和暦表示(get_ymd, 1) + Convert.ToString((Convert.ToInt16(get_ymd.Substring(0, 4)) - Convert.ToInt16(和暦表示(get_ymd, 2)))) + "年";
                        DateParts.h_mm = get_ymd.Substring(4, 2) + "月";
                        DateParts.h_dd = get_ymd.Substring(6, 2) + "日";
                        DateParts.h_yymmdd = DateParts.h_yy + DateParts.h_mm + DateParts.h_dd;
                        break;
                    }
            }
        }

        /// <summary>
        /// Turns any input dateent accepts, including codes such as "88", into a Gregorian YYYYMMDD
        /// string by stripping the slashes from the "YYYY/MM/DD" result. Passing 0 as get_auto_date
        /// means g_date_save is never written. Unreadable input gives "0" rather than "".
        /// </summary>
        public static string datehtos(string get_ymd)
        {
            var rtn_data = dateent(get_ymd, 0, 0);
            if (rtn_data != "" && rtn_data != null)
            {
                rtn_data = rtn_data.Substring(0, 4) + rtn_data.Substring(5, 2) + rtn_data.Substring(8, 2);
            }
            if (rtn_data == "") rtn_data = "0";

            return rtn_data;

        }

        /// <summary>
        /// Replaces the day with 01; anything that is not exactly eight characters gives "".
        /// </summary>
        public static string datefirst(string get_yyyymmdd)
        {
            if (get_yyyymmdd == "" || get_yyyymmdd == null || get_yyyymmdd.Length != 8)
            {
                return "";
            }

            return get_yyyymmdd.Substring(0, 6) + "01";
        }

        /// <summary>
        /// Finds the month's last day by stepping to the first of the next month and going back one
        /// day. For example, 20241215 gives 20241201, then 20241301 after adding 100, then 20250101
        /// after adding 8800, and the day before is 31, so the result is 20241231.
        /// </summary>
        public static string datelast(string get_yyyymmdd)
        {
            if (get_yyyymmdd == "" || get_yyyymmdd == null || get_yyyymmdd.Length != 8)
            {
                return "";
            }

            string hizuke = get_yyyymmdd.Substring(0, 6) + "01";
            string hizuke_save = get_yyyymmdd.Substring(0, 6) + "01";    //初めに戻す

            hizuke = Convert.ToString(Convert.ToInt64(hizuke) + 100);
            if (hizuke.Substring(4, 2) == "13")
            {
                hizuke = Convert.ToString(Convert.ToInt64(hizuke) + 8800);
            }

            DateTime dtstart;

            dtstart = new DateTime(Convert.ToInt16(hizuke.Substring(0, 4)),
                Convert.ToInt16(hizuke.Substring(4, 2)), Convert.ToInt16(hizuke.Substring(6, 2)), 0, 0, 0);

            string d_col = Convert.ToString(dtstart.AddDays(-1).Day).PadLeft(2, '0');

            return (hizuke_save.Substring(0, 6) + d_col);
        }

        ///<summary>
        ///機能説明： 日付チェック   NULL値入力可
        ///戻り値::
        ///  get_yyyy : int
        ///  get_mm : int
        ///  get_dd : int
        ///  get_yyyymmdd : long
        ///機能説明： yyyymmdd または int
        ///＜使用例＞
        ///  rtn_data = dateIsdate(于今日付.年, 于今日付.月, 于今日付.日,0);
        ///備　　考：存在しないであろう日はブランク。双方０ならばブランク
        ///</summary>    
        public static string dateIsdate(int get_yyyy, int get_mm, int get_dd, long get_yyyymmdd)
        {
            // A nonzero get_yyyymmdd takes precedence; otherwise the three parts are combined, so
            // 2024, 2, 30 gives "20240230".
            string rtn_data = "";
            if (get_yyyymmdd != 0)
            {
                rtn_data = Convert.ToString(get_yyyymmdd);
            }
            else
            {
                rtn_data = Convert.ToString(get_yyyy * 10000 + get_mm * 100 + get_dd).PadLeft(8, '0');
            }

            try
            {
                // Only the parse matters here. Any string that is too short or names an impossible
                // date, such as 20240230 or 00000000, lands in the catch and yields "".
                Convert.ToDateTime(Convert.ToString(rtn_data).Substring(0, 4) + "/" + Convert.ToString(rtn_data).Substring(4, 2) + "/" + Convert.ToString(rtn_data).Substring(6, 2)).AddMonths(-1);
            }
            catch
            {
                rtn_data = "";
                return rtn_data;
            }
            return rtn_data;

        }

        ///<summary>
        ///機能説明： 年・月・日 ⇒ YYYYMMDD
        ///</summary>
        public static string datedatetos(string get_yyyy, string get_mm, string get_dd)
        {
            // Each part is left-padded and cut from the right, e.g. "2006", "6", "1" gives
            // "20060601". A longer year keeps only its last four digits.
            return Right("0000" + get_yyyy, 4) + Right("00" + get_mm, 2) + Right("00" + get_dd, 2);
        }

        ///<summary>
        ///＜使用例＞
        ///  abc = カレンダーから取得(atai);
        ///</summary>
        public static string カレンダーから取得(string get_atai)
        {
            // Returns the text before the first space. Split always yields at least one element,
            // so index 0 exists even without a space.
            if (get_atai == "" || get_atai == null) return "";
            string[] get_mei = new string[2];
            get_mei = get_atai.Split(' ');

            return get_mei[0];

        }


        ///<summary>
        ///機能説明： 年号表示
        ///＜使用例＞
        ///  abc = 和暦表示(atai, 2);
        ///</summary>    
        public static string 和暦表示(string get_ymd, int wareki_flg)
        {
            // Era lookup over the ten rows of g_wareki. Rows 0 and 1 hold start and end YYYYMMDD,
            // and rows 2, 3 and 4 are returned for flags 1, 0 and 2. Today's date is computed
            // through datehtos and dateent on every call.
            if (wareki_flg == 99)
                wareki_flg = Convert.ToInt16(g_kihon.和西暦表示フラグ);

            long lng99 = Convert.ToInt64(datehtos(date_now()));
            string strWa = "";

            if (get_ymd.Length > 0)
            {
                string str01 = get_ymd.Substring(0, 1);

                if (Isnumeric(str01) == false)
                {
                    // When the input starts with a letter, the flag is ignored and row 4 of the
                    // matching letter is returned. An unmatched letter falls back to row 4 of the
                    // era that contains today.
                    for (int lp01 = 0; lp01 <= 9; lp01++)
                    {
                        if (str01 == g_wareki[3, lp01])
                            return g_wareki[4, lp01];

                        if (Convert.ToInt64(g_wareki[0, lp01]) <= lng99 && lng99 <= Convert.ToInt64(g_wareki[1, lp01]))
                            strWa = g_wareki[4, lp01];
                    }
                    return strWa;
                }
            }

            // For a numeric YYYYMMDD, the first era whose range contains the date decides the
            // answer.
            for (int wk_i = 0; wk_i <= 9; wk_i++)
            {
                if (Convert.ToInt32(g_wareki[0, wk_i]) <= Convert.ToInt32(get_ymd) &&
                    Convert.ToInt32(g_wareki[1, wk_i]) >= Convert.ToInt32(get_ymd))
                {
                    switch (wareki_flg)
                    {
                        case 0:
                            return g_wareki[3, wk_i];
                        case 1:
                            return g_wareki[2, wk_i];
                        case 2:
                            return g_wareki[4, wk_i];
                        default:
                            break;
                    }
                }
            }
            // With no matching era, flag 2 returns "0" so callers can still subtract it as a
            // number; other flags return "".
            if (wareki_flg == 2) return "0";

            return "";
        }
        ///<summary>
        ///機能説明： 締日と日付から締日付（YYYYMMDD）を返す
        ///戻り値::
        ///  get_sime : 締日（0,31:末日）
        ///  get_yyyymmdd : YYYYMMDD
        ///</summary>
        public static long 締日日付返(short get_sime, long get_yyyymmdd)
        {
            // Returns the closing date for a transaction date. A closing day of 0 or 31 means
            // month end and is returned as YYYYMM31 for every month. Otherwise, a date past the
            // closing day rolls to the next month. For example, closing day 20 with 20241225 gives
            // 202413, then 202501 after adding 88, so the result is 20250120.
            if (get_sime == 0) get_sime = 31;

            if (get_yyyymmdd == 0) return 0;

            string data_set = Right("00000000" + Convert.ToString(get_yyyymmdd), 8);

            int lngsime = Convert.ToInt32(data_set.Substring(0, 6));    //YYYYMM
            short intdd = Convert.ToInt16(data_set.Substring(6, 2));    //DD

            if (get_sime == 31)
            {
                return (lngsime * 100 + 31);
            }

            if (get_sime < intdd)
            {
                lngsime = lngsime + 1;
                if (Convert.ToString(lngsime).Substring(4, 2) == "13")
                {
                    lngsime = lngsime + 88;
                }
            }

            return (lngsime * 100 + get_sime);
        }

        ///<summary>
        ///機能説明： 当日・当月初日・当月末日を表示形式で取得
        ///戻り値::
        ///  get_flg : "today" "tou_1day" "tou_last"
        ///</summary>
        public static string 日付取得(string get_flg, int get_hosei_day)
        {
            // Today, the first of the month and the last of the month are all built as YYYYMMDD,
            // then formatted with the configured flag. Each datestoh call also rewrites DateParts,
            // and an unknown get_flg returns "".
            string date_today_save = datehtos(date_now());
            string date_tou_day = datefirst(date_today_save);
            string date_tou_last = datelast(date_today_save);

            string rtn_data = "";

            switch (get_flg)
            {
                case "today":
                    rtn_data = datestoh(date_today_save, 99);
                    break;

                case "tou_1day":
                    rtn_data = datestoh(date_tou_day, 99);
                    break;

                case "tou_last":
                    rtn_data = datestoh(date_tou_last, 99);
                    break;
                default:
                    break;
            }

            return rtn_data;
        }

        ///<summary>
        ///機能説明： Right(): 文字列（右から
        ///戻り値::
        ///  stTarget : 対象文字
        ///  iLength : 返値
        ///＜使用例＞
        ///  Right("00000000" + "1", 8);
        ///  "00000001"
        ///</summary>   
        public static string Right(string stTarget, int iLength)
        {
            // A length longer than the string returns the whole string unpadded, so callers prefix
            // enough zeros first.
            if (iLength > stTarget.Length)
                return stTarget;
            else
                return stTarget.Substring(stTarget.Length - iLength);
        }

        ///<summary>
        ///機能説明： LeftB(): 左からShift-JISでiByteバイト（全角の途中で切らず、空白で埋める）
        ///＜使用例＞
        ///  LeftB("ＡBC", 5);
        ///  "ＡBC "
        ///</summary>
        public static string LeftB(string stTarget, int iByte)
        {
            // Adds characters while 文字バイト数 of the accumulated text stays within iByte. The first
            // character that would overflow ends the loop, and spaces then fill the remaining byte
            // count. A null input gives iByte spaces.
            string rtn_data = "";
            foreach (char c in stTarget ?? "")
            {
                if (文字バイト数(rtn_data + c) > iByte) break;
                rtn_data += c;
            }
            return rtn_data + new string(' ', iByte - 文字バイト数(rtn_data));
        }

        ///<summary>
        ///機能説明： 全角→半角変換（get_flg "zh"）
        ///＜使用例＞
        ///  Convhanzen("ＡＢ１２", "zh");
        ///  "AB12"
        ///</summary>
        public static string Convhanzen(string get_atai, string get_flg)
        {
            // 0x411 is the Japanese locale ID that StrConv needs for the Narrow conversion; any
            // flag other than "zh" returns the input unchanged.
            if (get_flg == "zh")
                return Microsoft.VisualBasic.Strings.StrConv(get_atai, Microsoft.VisualBasic.VbStrConv.Narrow, 0x411);
            return get_atai;
        }

        ///<summary>
        ///機能説明： 数値か？
        ///機能説明： Trueまたは、False
        ///＜使用例＞
        ///  if(Isnumeric(kgistr.Substring(13)) == true )
        ///  {
        ///  }
        ///</summary>
        public static bool Isnumeric(string get_atai)
        {
            bool ble88 = true;

            try
            {
                // Convert.ToDecimal parses with the current culture, so "" and text such as "1a"
                // are false. A null string converts to 0, so null counts as numeric.
                decimal num = Convert.ToDecimal(get_atai);
                num = Convert.ToDecimal(get_atai) * 1;
            }
            catch
            {
                ble88 = false;
            }
            return ble88;
        }
        ///<summary>
        ///機能説明： 数値を文字列で返す（数値でなければ"0"）
        ///＜使用例＞
        ///  rtn_data = Val(atai);
        ///</summary>
        public static string Val(object get_atai)
        {
            // Null or empty input gives "0", as does any value Convert.ToDecimal rejects;
            // otherwise the decimal's string form is returned.
            string rtn_data = System.Convert.ToString(get_atai);

            if (rtn_data == "" || rtn_data == null)
            {
                return "0";
            }

            rtn_data = rtn_data.Replace(",", "");
            try
            {
                decimal num = System.Convert.ToDecimal(get_atai) * 1;
                rtn_data = System.Convert.ToString(num);
            }
            catch
            {
                rtn_data = "0";
            }
            return rtn_data;
        }

        public static string date_now()
        {
            // Formatting with ja-JP and user overrides off keeps the "yyyy/MM/dd" shape, which
            // callers slice by fixed positions.
            var ci = new System.Globalization.CultureInfo("ja-JP", false);
            return System.Convert.ToString(System.DateTime.Now.ToString("yyyy/MM/dd", ci));
        }

        // 時刻 "Hmmss"・"Hmm"（9:30 は "930"。呼び側で桁を揃える）
        public static string time_now()
        {
            return System.DateTime.Now.ToString("Hmmss");
        }

        public static string time_now_hm()
        {
            return System.DateTime.Now.ToString("Hmm");
        }

        ///<summary>
        ///機能説明： 値を前後の空白を除いた文字列で返す
        ///＜使用例＞
        ///  string abc  = IsGetString(atai);
        ///</summary>
        public static string IsGetString(object get_atai)
        {
            string rtn_data = "";

            // Null becomes ""; other values are converted to a string and trimmed.
            if (get_atai != null)
                rtn_data = Convert.ToString(get_atai).Trim();

            if (rtn_data == null) rtn_data = "";

            return rtn_data;
        }

        ///<summary>
        ///機能説明： 二つの日付の差（日数）
        ///＜使用例＞
        ///  salero1 = datesagaku(請求明細.F090, 請求明細.F091);
        ///</summary>
        public static int datesagaku(string get_ymd1, string get_ymd2)
        {
            // Returns get_ymd2 minus get_ymd1 in whole days, which is negative when the second
            // date is earlier; "0" for either date gives 0. Eight-digit values get slashes
            // inserted so ToDateTime can parse them. For example, 20240101 to 20240301 gives 60.
            if (get_ymd1 == "0" || get_ymd2 == "0") return 0;

            if (get_ymd1.Length == 8 && get_ymd1.IndexOf("/") == -1)
            {
                get_ymd1 = get_ymd1.Substring(0, 4) + "/" + get_ymd1.Substring(4, 2) + "/" + get_ymd1.Substring(6, 2);
            }
            if (get_ymd2.Length == 8 && get_ymd2.IndexOf("/") == -1)
            {
                get_ymd2 = get_ymd2.Substring(0, 4) + "/" + get_ymd2.Substring(4, 2) + "/" + get_ymd2.Substring(6, 2);
            }

            var tmp_02 = System.Convert.ToDateTime(get_ymd2).Subtract(System.Convert.ToDateTime(get_ymd1));

            return System.Convert.ToInt32(tmp_02.Days);
        }

        ///<summary>
        ///機能説明： 二つの日付(yyyymmdd)の月数（両端の月を含む）
        ///＜使用例＞
        ///  datemonth("20240331", "20240115");
        ///  3
        ///</summary>
        public static long datemonth(string get_ymd1, string get_ymd2)
        {
            // Only the YYYYMM part is used. For "20250210" and "20241105", the result is 1 year
            // times 12, plus 2 minus 11, plus 1, which is 4 (November to February). Dates in the
            // same month give 1.
            long ym1 = System.Convert.ToInt64(get_ymd1.Substring(0, 6));
            long ym2 = System.Convert.ToInt64(get_ymd2.Substring(0, 6));

            return (ym1 / 100 - ym2 / 100) * 12 + (ym1 % 100 - ym2 % 100) + 1;
        }
    }
}
