/*
 * Shared static helpers for a sales program: they format sub-detail values for display, map screen
 * or slip codes to sub-detail rows, load sub-detail settings, give weekday marks, build Jet OLE DB
 * connection strings for .mdb files, read and write settings rows, and compute consumption tax.
 * Settings live in tables keyed by a 項目 column, with the value in データ and a 更新日 stamp. f_dread and
 * f_dread_mul go through the shared clfun.DbConnection and clfun.DbRecordset, while f_dwrite and
 * f_db破損チェック open their own ADODB objects. サブ明細設定処理 chains f_dread calls that open the shared
 * connection once and close it at the end. Tax results come back through clfun.g_taxatai rather
 * than return values, and 消費税計算_抜込変換 wraps 消費税計算.
 */
using System;
using System.Windows.Forms;

namespace hanbai200
{
	partial class clfun
	{
		private string put_kari;

		public string hput_kari
		{
			get { return put_kari;  }
			set { put_kari = value; }
		}

		private string get_kari;

		public string hget_kari
		{
			get { return get_kari;  }
			set { get_kari = value; }
		}

		//================================================
		// サブ明細ファイル項目表示用変換
		public static string サブ明細ファイル項目表示用変換(string get_atai, int get_flg)
		{
			// Turns a stored sub-detail value into display text according to get_flg. Flag 1 shows
			// the value unchanged. Flag 2 formats it through datestohyouji and reads the result
			// back from the shared clfun.DateParts.h_yymmdd. Flag 3 gives month and day, and flag
			// 4 adds the weekday mark from 曜日変換. Any other flag leaves the result empty.
			string vn1 = "";
            string vn2 = "";

			switch (get_flg)
			{
				case 1:
                    vn1 = get_atai;
					break;
				case 2:
                    // Eight zeros are put in front and Right cuts the value to length 8, so the
                    // Substring calls see a yyyymmdd layout. Substring(6,2) throws if Right's
                    // result is shorter than 8 characters.
                    vn2 = Right("00000000" + get_atai, 8);
					datestohyouji(vn2, 99) ;
                    vn1=clfun.DateParts.h_yymmdd;
					break;
				case 3:
                    vn2 = Right("00000000" + get_atai, 8);
					// Characters 4–5 are the month and 6–7 the day, so 20240315 gives 03月15日.
					vn1 = vn2.Substring(4, 2) + "月" + vn2.Substring(6, 2) + "日";
					break;
				case 4:
                    vn2 = Right("00000000" + get_atai, 8);
                    // When 曜日変換 reads 20240315 as 2024-03-15, this gives 03月15日(金). The date part
                    // is shown without a mark when the weekday can't be built.
                    vn1 = vn2.Substring(4, 2) + "月" + vn2.Substring(6, 2) + "日" + clfun.曜日変換(vn2);
					break;
			}
            // The empty check runs after the switch, so an empty or null value always shows as ""
            // whatever the flag, although the flag's formatting calls have already run. A null
            // value is not rejected up front: the concatenation pads it to all zeros.
            if (get_atai == "" || get_atai == null)
            {
                vn1 = "";
            }
			return vn1 ;
		}

		//================================================
		// サブ明細ファイル項目番号変換
		public static int サブ明細ファイル項目番号変換(int get_gamen, int get_datakubun)
		{
            // Chooses a sub-detail row number 1–5 for g_submeisai, with 0 meaning no row. A
            // positive screen code takes precedence and is the only input used, so an unknown
            // positive code returns 0 even when get_datakubun would match. Without a screen code,
            // the slip data kind decides.
            int テンポ_サブ明細表示 = 0;
			if (get_gamen > 0)
			{
				switch (get_gamen)
				{
					case 101:
                        テンポ_サブ明細表示 = 2;
						break;
					case 102:
                        テンポ_サブ明細表示 = 1;
						break;
					case 103:
                        テンポ_サブ明細表示 = 3;
						break;
					case 201:
                        テンポ_サブ明細表示 = 4;
						break;
					case 202:
                        テンポ_サブ明細表示 = 5;
						break;
				}
			}
			else 
			{
				// Data kinds 1 and 2 share row 3, and 11 and 12 share row 5; for example get_gamen
				// 0 with get_datakubun 12 returns 5.
				switch (get_datakubun)
				{
					case 4:
                        テンポ_サブ明細表示 = 1;
						break;
					case 1:
					case 2:
                        テンポ_サブ明細表示 = 3;
						break;
					case 5:
                        テンポ_サブ明細表示 = 2;
						break;
					case 14:
                        テンポ_サブ明細表示 = 4;
						break;
					case 11:
					case 12:
                        テンポ_サブ明細表示 = 5;
						break;
				}
			}
			return テンポ_サブ明細表示;
		}

		//================================================
		// サブ明細ファイル設定
		//
		//		サブ明細の伝票区分1~3(売上系統)、4,5(仕入系統)
		//		それぞれの項目名・データタイプ・後表示を読み込み設定する。
		//
		//		マスター名称		サブ明細売上			サブ明細仕入
		//		テーブル名			han_kihon				han_kihon
		//		項目名				サブ明細売上項目名%		サブ明細仕入項目名%
		//							但し、%=01~10			但し、%=01~10
		//		項目名格納変数		g_submeisai.項目名		g_submeisai.項目名
		//		伝票区分			1~3						4,5
		public static void サブ明細設定処理()
		{
			// The last f_dread argument drives the shared connection. 1 here opens
			// clfun.DbConnection without closing it, each following read with 2 reuses it, and the
			// final purchase read with 3 closes it. These calls must therefore stay in this order,
			// with no other user of the shared connection between them. A key missing from
			// han_kihon is inserted with the default given.
			clfun.g_submeisai.項目名[1, 1] = (clfun.f_dread("han_kihon", "サブ明細売上項目名01",		"",		1));
			clfun.g_submeisai.項目名[1, 2] = (clfun.f_dread("han_kihon", "サブ明細売上項目名02",		"",		2));
			clfun.g_submeisai.項目名[1, 3] = (clfun.f_dread("han_kihon", "サブ明細売上項目名03",		"",		2));
			clfun.g_submeisai.項目名[1, 4] = (clfun.f_dread("han_kihon", "サブ明細売上項目名04",		"",		2));
			clfun.g_submeisai.項目名[1, 5] = (clfun.f_dread("han_kihon", "サブ明細売上項目名05",		"",		2));
			clfun.g_submeisai.項目名[1, 6] = (clfun.f_dread("han_kihon", "サブ明細売上項目名06",		"",		2));
			clfun.g_submeisai.項目名[1, 7] = (clfun.f_dread("han_kihon", "サブ明細売上項目名07",		"",		2));
			clfun.g_submeisai.項目名[1, 8] = (clfun.f_dread("han_kihon", "サブ明細売上項目名08",		"",		2));
			clfun.g_submeisai.項目名[1, 9] = (clfun.f_dread("han_kihon", "サブ明細売上項目名09",		"",		2));
			clfun.g_submeisai.項目名[1,10] = (clfun.f_dread("han_kihon", "サブ明細売上項目名10",		"",		2));

			// A new data-type key is stored and returned as "0". The text goes through Val and
			// then Convert.ToInt16, which throws when the number is outside the Int16 range.
			clfun.g_submeisai.項目データタイプ[1, 1] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細売上データ01", "0", 2)));
			clfun.g_submeisai.項目データタイプ[1, 2] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細売上データ02", "0", 2)));
			clfun.g_submeisai.項目データタイプ[1, 3] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細売上データ03", "0", 2)));
			clfun.g_submeisai.項目データタイプ[1, 4] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細売上データ04", "0", 2)));
			clfun.g_submeisai.項目データタイプ[1, 5] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細売上データ05", "0", 2)));
			clfun.g_submeisai.項目データタイプ[1, 6] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細売上データ06", "0", 2)));
			clfun.g_submeisai.項目データタイプ[1, 7] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細売上データ07", "0", 2)));
			clfun.g_submeisai.項目データタイプ[1, 8] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細売上データ08", "0", 2)));
			clfun.g_submeisai.項目データタイプ[1, 9] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細売上データ09", "0", 2)));
			clfun.g_submeisai.項目データタイプ[1,10] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細売上データ10", "0", 2)));

			clfun.g_submeisai.後表示[1, 1] = (clfun.f_dread("han_kihon", "サブ明細売上後表示01",	"",		2));
			clfun.g_submeisai.後表示[1, 2] = (clfun.f_dread("han_kihon", "サブ明細売上後表示02",	"",		2));
			clfun.g_submeisai.後表示[1, 3] = (clfun.f_dread("han_kihon", "サブ明細売上後表示03",	"",		2));
			clfun.g_submeisai.後表示[1, 4] = (clfun.f_dread("han_kihon", "サブ明細売上後表示04",	"",		2));
			clfun.g_submeisai.後表示[1, 5] = (clfun.f_dread("han_kihon", "サブ明細売上後表示05",	"",		2));
			clfun.g_submeisai.後表示[1, 6] = (clfun.f_dread("han_kihon", "サブ明細売上後表示06",	"",		2));
			clfun.g_submeisai.後表示[1, 7] = (clfun.f_dread("han_kihon", "サブ明細売上後表示07",	"",		2));
			clfun.g_submeisai.後表示[1, 8] = (clfun.f_dread("han_kihon", "サブ明細売上後表示08",	"",		2));
			clfun.g_submeisai.後表示[1, 9] = (clfun.f_dread("han_kihon", "サブ明細売上後表示09",	"",		2));
			clfun.g_submeisai.後表示[1,10] = (clfun.f_dread("han_kihon", "サブ明細売上後表示10",	"",		2));

			// flg_sub表示 ends as 1 when at least one of the ten sales names is non-empty. Rows 2
			// and 3 receive copies of row 1, so the slip kinds mapped to rows 1–3 share identical
			// sub-detail columns.
			short flg_sub表示 = 0;
            int vn;
			for (vn = 1; vn <= 10; vn++)
			{
				clfun.g_submeisai.項目名[2, vn] = clfun.g_submeisai.項目名[1, vn];
				clfun.g_submeisai.項目名[3, vn] = clfun.g_submeisai.項目名[1, vn];
				clfun.g_submeisai.項目データタイプ[2, vn] = clfun.g_submeisai.項目データタイプ[1, vn];
				clfun.g_submeisai.項目データタイプ[3, vn] = clfun.g_submeisai.項目データタイプ[1, vn];
				clfun.g_submeisai.後表示[2, vn] = clfun.g_submeisai.後表示[1, vn];
				clfun.g_submeisai.後表示[3, vn] = clfun.g_submeisai.後表示[1, vn];
				if (clfun.g_submeisai.項目名[1, vn] != "" && clfun.g_submeisai.項目名[1, vn] != null)
				{
					flg_sub表示 = 1;
					continue;
				}
				else
				{
					clfun.g_submeisai.項目表示[1] = 0;
					clfun.g_submeisai.項目表示[2] = 0;
					clfun.g_submeisai.項目表示[3] = 0;
				}
			}

			// The display flags for rows 1–3 are decided here from flg_sub表示 alone, whatever the
			// loop set on the way: 1 if any sales name exists, else 0.
			clfun.g_submeisai.項目表示[1] = flg_sub表示;
			clfun.g_submeisai.項目表示[2] = flg_sub表示;
			clfun.g_submeisai.項目表示[3] = flg_sub表示;

			// Purchase settings go to row 4 and are copied to row 5 below. These reads reuse the
			// connection opened by the first sales read.
			clfun.g_submeisai.項目名[4, 1] = (clfun.f_dread("han_kihon", "サブ明細仕入項目名01",		"",		2));
			clfun.g_submeisai.項目名[4, 2] = (clfun.f_dread("han_kihon", "サブ明細仕入項目名02",		"",		2));
			clfun.g_submeisai.項目名[4, 3] = (clfun.f_dread("han_kihon", "サブ明細仕入項目名03",		"",		2));
			clfun.g_submeisai.項目名[4, 4] = (clfun.f_dread("han_kihon", "サブ明細仕入項目名04",		"",		2));
			clfun.g_submeisai.項目名[4, 5] = (clfun.f_dread("han_kihon", "サブ明細仕入項目名05",		"",		2));
			clfun.g_submeisai.項目名[4, 6] = (clfun.f_dread("han_kihon", "サブ明細仕入項目名06",		"",		2));
			clfun.g_submeisai.項目名[4, 7] = (clfun.f_dread("han_kihon", "サブ明細仕入項目名07",		"",		2));
			clfun.g_submeisai.項目名[4, 8] = (clfun.f_dread("han_kihon", "サブ明細仕入項目名08",		"",		2));
			clfun.g_submeisai.項目名[4, 9] = (clfun.f_dread("han_kihon", "サブ明細仕入項目名09",		"",		2));
			clfun.g_submeisai.項目名[4,10] = (clfun.f_dread("han_kihon", "サブ明細仕入項目名10",		"",		2));

			clfun.g_submeisai.項目データタイプ[4, 1] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細仕入データ01", "0", 2)));
			clfun.g_submeisai.項目データタイプ[4, 2] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細仕入データ02", "0", 2)));
			clfun.g_submeisai.項目データタイプ[4, 3] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細仕入データ03", "0", 2)));
			clfun.g_submeisai.項目データタイプ[4, 4] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細仕入データ04", "0", 2)));
			clfun.g_submeisai.項目データタイプ[4, 5] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細仕入データ05", "0", 2)));
			clfun.g_submeisai.項目データタイプ[4, 6] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細仕入データ06", "0", 2)));
			clfun.g_submeisai.項目データタイプ[4, 7] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細仕入データ07", "0", 2)));
			clfun.g_submeisai.項目データタイプ[4, 8] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細仕入データ08", "0", 2)));
			clfun.g_submeisai.項目データタイプ[4, 9] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細仕入データ09", "0", 2)));
			clfun.g_submeisai.項目データタイプ[4,10] = Convert.ToInt16(Val(clfun.f_dread("han_kihon", "サブ明細仕入データ10", "0", 2)));

			clfun.g_submeisai.後表示[4, 1] = (clfun.f_dread("han_kihon", "サブ明細仕入後表示01",	"",		2));
			clfun.g_submeisai.後表示[4, 2] = (clfun.f_dread("han_kihon", "サブ明細仕入後表示02",	"",		2));
			clfun.g_submeisai.後表示[4, 3] = (clfun.f_dread("han_kihon", "サブ明細仕入後表示03",	"",		2));
			clfun.g_submeisai.後表示[4, 4] = (clfun.f_dread("han_kihon", "サブ明細仕入後表示04",	"",		2));
			clfun.g_submeisai.後表示[4, 5] = (clfun.f_dread("han_kihon", "サブ明細仕入後表示05",    "", 2));
			clfun.g_submeisai.後表示[4, 6] = (clfun.f_dread("han_kihon", "サブ明細仕入後表示06",    "", 2));
			clfun.g_submeisai.後表示[4, 7] = (clfun.f_dread("han_kihon", "サブ明細仕入後表示07",    "", 2));
			clfun.g_submeisai.後表示[4, 8] = (clfun.f_dread("han_kihon", "サブ明細仕入後表示08",    "", 2));
			clfun.g_submeisai.後表示[4, 9] = (clfun.f_dread("han_kihon", "サブ明細仕入後表示09",    "", 2));
			// Argument 3 makes this the last read of the chain: it reuses the open connection and
			// closes it afterwards.
			clfun.g_submeisai.後表示[4,10] = (clfun.f_dread("han_kihon", "サブ明細仕入後表示10",	"",		3));

			flg_sub表示 = 0;
			// Unlike the sales loop, a purchase column with an empty name also has its data type
			// forced to 0 in rows 4 and 5, so a type stored without a name reads as 0.
			for (vn = 1; vn <= 10; vn++)
			{
				clfun.g_submeisai.項目名[5, vn] = clfun.g_submeisai.項目名[4, vn];
				clfun.g_submeisai.項目データタイプ[5, vn] = clfun.g_submeisai.項目データタイプ[4, vn];
				clfun.g_submeisai.後表示[5, vn] = clfun.g_submeisai.後表示[4, vn];
				if (clfun.g_submeisai.項目名[4, vn] != "" && clfun.g_submeisai.項目名[4, vn] != null)
				{
					flg_sub表示 = 1;
					continue;
				}
				else
				{
					clfun.g_submeisai.項目データタイプ[4, vn] = 0;
					clfun.g_submeisai.項目データタイプ[5, vn] = 0;
				}
			}
            clfun.g_submeisai.項目表示[4] = flg_sub表示;
            clfun.g_submeisai.項目表示[5] = flg_sub表示;
		}

		//================================================
		// 曜日変換
		//		12/8(月)　等の曜日表示用
		public static string 曜日変換(string get_ymd)
		{
			// datehtos runs outside the try, so only failures while building the date are caught.
			// Its result is read as year, month and day at positions 0, 4 and 6.
			string datastr = datehtos(get_ymd);
			string youbitype = "";
			string retStr = "";

			try
			{
				System.DateTime day = new DateTime(Convert.ToInt16(datastr.Substring(0, 4)),
					Convert.ToInt16(datastr.Substring(4, 2)),
                    Convert.ToInt16(datastr.Substring(6, 2)));

				// DayOfWeek.ToString gives the English enum name whatever the culture, and that is
				// what the switch compares against. For example, 2024-03-15 is a Friday and yields
				// (金).
				youbitype = Convert.ToString(day.DayOfWeek);
			}
			catch
			{
			}
			// If the date could not be built, youbitype stays empty, no case matches and "" is
			// returned instead of an exception.
			switch (youbitype)
			{
				case "Sunday":
					retStr = "(日)";
					break ;
				case "Monday":
					retStr = "(月)";
					break;
				case "Tuesday":
					retStr = "(火)";
					break;
				case "Wednesday":
					retStr = "(水)";
					break;
				case "Thursday":
					retStr = "(木)";
					break;
				case "Friday":
					retStr = "(金)";
					break;
				case "Saturday":
					retStr = "(土)";
					break;
			}
			return retStr;
		}

		//********************************************
		// ＤＢ接続文作成 
		public static string f_dbpro(string get_file)
		{
			// Builds a Jet 4.0 OLE DB connection string from a logical database name. Some files
			// sit under g_kihon.svpath and others under g_kihon.lopath, each followed by
			// g_kihon.softpath and a data subfolder. The final return wraps the path with the
			// provider and a database password clause.
			string retstring = "";
			switch (get_file)
			{
				case "uridata":
					retstring = "Data Source=" + clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\uridata.mdb";
					break;
				case "set_den_data":
					retstring = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\set_den_data.mdb";
					break;
				case "set_den_data_trn":
					retstring = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\set_den_data_trn.mdb";
					break;
				case "bangou_data":
					retstring = "Data Source=" + clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\bangou_data.mdb";
					break;
				case "uridataindex":
					retstring = "Data Source=" + clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\uridataindex.mdb";
					break;
				case "comsys":
					retstring = "Data Source=" + clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\comsys.mdb";
					break;
				case "trnmst":
					retstring = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\trnmst.mdb";
					break;
				case "trnchudata":
					retstring = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\trnchudata.mdb";
					break;
				case "allsystem":
					retstring = "Data Source=" + clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\allsystem.mdb";
					break;
				case "losys":
					retstring = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\losys.mdb";
					break;
				// This name already carries the .mdb extension, so it is appended as given.
				case "hanbaijyushin.mdb":
					retstring = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\" + get_file;
					break;
				case "ouridata":
					// The names starting with o point to a comdata tree directly under svpath,
					// without softpath.
					retstring = "Data Source=" + clfun.g_kihon.svpath + "\\comdata\\data\\uridata.mdb";
					break;
				case "ocomsys":
					retstring = "Data Source=" + clfun.g_kihon.svpath + "\\comdata\\mst\\comsys.mdb";
					break;
				case "zaiko_syukei":
					retstring = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\zaiko_syukei.mdb";
					break;
				case "point":
					retstring = "Data Source=" + clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\point.mdb";
					break;
				case "uridata_out":
					// The two _out names return early with a bare file path plus a pwd clause, so
					// they skip the Provider and Data Source wrapping at the end.
					retstring = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\uridata.mdb;pwd=YOUR_DB_PASSWORD";
					return retstring;
				case "point_out":
					retstring = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\point.mdb;pwd=YOUR_DB_PASSWORD";
					return retstring;
				default:
					// Other names are matched by pattern, and both patterns add .mdb. A
					// 15-character name starting with hanbai maps to data\jyushin, and a name
					// starting with trn_ maps to data\trn; for example, trn_202 gives
					// ...\data\trn\trn_202.mdb. Any other name, including "", leaves retstring
					// empty, so the result has no Data Source. A null name throws on Length.
					if (get_file.Length == 15 && "hanbai" == get_file.Substring(0, 6))
					{
						retstring = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\jyushin\\" + get_file + ".mdb";
					}
					if (get_file.Length >= 4 && "trn_" == get_file.Substring(0, 4))
					{
						retstring = "Data Source=" + clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\" + get_file + ".mdb";
					}
					break;
			}

			return "Provider=Microsoft.Jet.OLEDB.4.0;" + retstring + ";Jet OLEDB:Database Password='YOUR_DB_PASSWORD';";
		}

		//********************************************
		// データベース破損チェック
		//
		//		下記エラーをチェックする。
		//		Microsoft JET データベース エンジン
		//		認識できないデータベース形式です。
		public static int f_db破損チェック(string get_file)
		{
            // Returns 1 when the connection cannot be opened or closed, and 0 otherwise. Any
            // exception counts, so a missing file or rejected password also gives 1, not only an
            // unreadable format. It uses its own ADODB connection and leaves clfun.DbConnection
            // alone.
            int ret_value = 0;

			string get_stra = f_dbpro(get_file);

			ADODB.Connection get_cn = new ADODB.ConnectionClass();
			try
			{
				get_cn.Open(Convert.ToString(get_stra), "", "", 0);
				get_cn.Close();
			}
			catch 
			{
				ret_value = 1 ;
			}
			return ret_value ;
		}

		//********************************************
		// SQL文字列値のエスケープ
		private static string f_sqlstr(string get_atai)
		{
			// Doubles single quotes so the key can sit inside a quoted SQL literal, turning a'b
			// into a''b. Null gives "" so the query still forms.
			if (get_atai == null)
			{
				return "";
			}
			return get_atai.Replace("'", "''");
		}

		//********************************************
		// データベース項目読込
		public static string f_dread(string get_table, string get_koumoku, string get_syokichi, int get_syori)
		{
			// Returns the データ value stored under key get_koumoku in get_table. When the key is
			// absent, it creates the row with get_syokichi and today's 更新日, so the first read of a
			// new setting both stores and returns its default. get_syori sets connection handling:
			// 0 opens and closes, 1 only opens, 2 does neither and needs the connection already
			// open, and 3 only closes.
			string retstring = "";
			string get_data = "";
			string get_dbstr = "";
			string get_stra = "";

			// Modes 2 and 3 skip building the string because they use the shared connection as it
			// already is. Only losystem, han_kihon and han_kihonpoint are mapped; any other table
			// name leaves get_stra empty, and f_dbpro then returns a string with no Data Source.
			if (get_syori == 0 || get_syori == 1)
			{
				if (get_table == "losystem")
				{
					get_stra = "losys";
				}
				if (get_table == "han_kihon")
				{
					get_stra = "uridata";
				}
				if (get_table == "han_kihonpoint")
				{
					get_stra = "point";
				}
				get_dbstr = Convert.ToString(f_dbpro(get_stra));
			}
			try
			{
				if (get_syori == 0 || get_syori == 1)
				{
					clfun.DbConnection.Open(get_dbstr, "", "", 0);
				}
				// Only the key is escaped; get_table is inserted into the SQL as given.
				string get_strb = "select * from " + get_table + " where 項目 ='" + f_sqlstr(get_koumoku) + "'";

				clfun.DbRecordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				clfun.DbRecordset.Open(get_strb, clfun.DbConnection, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

				if (!(clfun.DbRecordset.EOF == true))
				{
					get_data = Convert.ToString(clfun.DbRecordset.Fields["データ"].Value);
				}
				else
				{
					// AddNew with the key, followed by Update with データ, writes a new row holding
					// the initial value, which also becomes the return value.
					clfun.DbRecordset.AddNew("項目", get_koumoku);
					clfun.DbRecordset.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
					if (get_syokichi == "0")
					{
						clfun.DbRecordset.Update("データ", get_syokichi);
						get_data = get_syokichi;
					}
					else
					{
						clfun.DbRecordset.Update("データ", get_syokichi);
						get_data = get_syokichi;
					}
				}

				// The shared recordset is closed before the connection in every mode, so the next
				// call can reopen it.
				clfun.DbRecordset.Close();
				if (get_syori == 0 || get_syori == 3)
				{
					clfun.DbConnection.Close();
				}
				retstring = get_data;
			}
			catch (Exception e)
			{
				// On any failure a message is shown and the value read so far is returned, which
				// may be "". The recordset is closed, and the shared connection is closed when
				// this read would have closed it.
				if ((clfun.DbRecordset.State & (int)ADODB.ObjectStateEnum.adStateOpen) != 0)
				{
					if (!clfun.DbRecordset.EOF && !clfun.DbRecordset.BOF && clfun.DbRecordset.EditMode != ADODB.EditModeEnum.adEditNone)
					{
						clfun.DbRecordset.CancelUpdate();
					}
					clfun.DbRecordset.Close();
				}
				if ((get_syori == 0 || get_syori == 3) && (clfun.DbConnection.State & (int)ADODB.ObjectStateEnum.adStateOpen) != 0)
				{
					clfun.DbConnection.Close();
				}
				MessageBox.Show(Convert.ToString(e.Message));
				retstring = get_data;
			}
			return retstring;
		}

		//********************************************
		// データベース複数項目読込
		public static void f_dread_mul(string get_table, string get_koumoku)
		{
			// Reads several keys in one query and leaves their values in g_setdata, a fresh
			// 50-slot array indexed by each key's position in the comma-separated get_koumoku.
			// Keys with no row stay null. It opens and closes the shared connection itself, so it
			// cannot run inside a chain of f_dread calls that holds it open. It has no try, so
			// errors reach the caller.
			string[] get_select;
			get_select = new String[0];
			g_setdata = new string[50];

			string get_stra = "";
			string get_strc = get_koumoku;

			if (get_table == "losystem")
			{
				get_stra = "losys";
			}
			if (get_table == "han_kihon")
			{
				get_stra = "uridata";
			}

			// Split does not trim, so "a, b" looks for the key " b" with its leading space.
			get_select = get_strc.Split(',');
			int get_count = get_select.Length;

			string get_strb = "select * from " + get_table;
			string get_strd = "";
			string get_stre = " where ";
            int lpcnt;
			// For keys a and b the condition becomes where  項目='a' or  項目='b', with each key
			// escaped by f_sqlstr.
			for (lpcnt = 0; lpcnt < get_count; lpcnt++)
			{
				get_strd = get_strd + get_stre + " 項目='" + f_sqlstr(get_select[lpcnt]) + "'";
				get_stre = " or ";
			}
			string get_strf = get_strb + get_strd;
			clfun.DbConnection.Open(Convert.ToString(clfun.f_dbpro(get_stra)), "", "", 0);
			clfun.DbRecordset.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			clfun.DbRecordset.Open(get_strf, clfun.DbConnection, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 1);
			while (!(clfun.DbRecordset.EOF == true))
			{
				string get_data = Convert.ToString(clfun.DbRecordset.Fields["項目"].Value);
				string get_datb = Convert.ToString(clfun.DbRecordset.Fields["データ"].Value);

				// Each row is placed at the first list position whose key matches exactly. A key
				// listed twice fills only its first slot, and a match at position 50 or later
				// falls outside g_setdata and throws.
				for (int i = 0; i < get_count; ++i)
				{
					if (get_select[i] == get_data)
					{
						g_setdata[i] = get_datb;
						break;
					}
				}
				clfun.DbRecordset.MoveNext();
			}
			clfun.DbRecordset.Close();
			clfun.DbConnection.Close();
		}

		//********************************************
		// データベース項目書込
		public static void f_dwrite(string get_table, string get_koumoku, string get_data)
		{
			// Writes get_data under key get_koumoku, either updating データ and 更新日 of the existing
			// row or adding a new one. Unlike f_dread, it uses its own connection and recordset,
			// and an unmapped table name falls back to the comsys database. Failures only show a
			// message.
			ADODB.Connection get_cn = new ADODB.ConnectionClass();
			ADODB.Recordset get_rs = new ADODB.RecordsetClass();

			string get_stra = "comsys";
			if (get_table == "losystem")
			{
				get_stra = "losys";
			}
			if (get_table == "han_kihon")
			{
				get_stra = "uridata";
			}
			if (get_table == "han_kihonpoint")
			{
				get_stra = "point";
			}
			string get_dat = Convert.ToString(clfun.f_dbpro(get_stra));

			try
			{
				get_cn.Open(get_dat, "", "", 0);
				string get_strb = "select * from " + get_table + " where 項目 ='" + f_sqlstr(get_koumoku) + "'";

				get_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				get_rs.Open(get_strb, get_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

				if (!(get_rs.EOF == true))
				{
					get_rs.Fields["データ"].Value = get_data;
					get_rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
					get_rs.Update("データ", get_data);
				}
				else
				{
					get_rs.AddNew("項目", get_koumoku);
					get_rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
					get_rs.Update("データ", get_data);
				}
				get_rs.Close();
				get_cn.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show(Convert.ToString(e.Message));
			}
		}

		//================================================
		// 消費税計算
		//
		//		税率・金額・固定額を元に、税区分・税抜額・消費税額・
		//		税込額を算出し g_taxatai へ設定する。
		public static void 消費税計算(decimal get_tax, decimal get_gaku, decimal tax_urikotei, decimal tax_taxkotei, int get_uchisoto, int get_hasu, int get_syousu, int get_kazei)
		{
            // Computes net, tax and gross for one amount and stores them in g_taxatai with a区分;
            // get_tax is a fraction such as 0.1. get_uchisoto 0 treats get_gaku as tax-exclusive,
            // and any other value as tax-inclusive. tax_urikotei and tax_taxkotei are fixed net
            // and tax parts, kept out of the rate calculation and added back at the end. Rounding
            // is done by f_端数処理 with get_hasu and get_syousu.
            clfun.g_taxatai.a区分 = 0   ;
            clfun.g_taxatai.b税抜 = 0   ;
            clfun.g_taxatai.c消費税額 = 0 ;
            clfun.g_taxatai.d税込額 = 0   ;
			decimal[] 項目計 = new Decimal[4];

			// get_kazei 1 means no tax: the whole amount is both net and gross, with a区分 1.
			if (get_kazei == 1)
			{
                clfun.g_taxatai.a区分 = 1   ;
                clfun.g_taxatai.b税抜 = get_gaku   ;
                clfun.g_taxatai.c消費税額 = 0 ;
                clfun.g_taxatai.d税込額 = get_gaku ;
				return ;
			}

			if (get_uchisoto == 0)
			{
				// 外税
				項目計[0] = 0;
				// Exclusive case example: rate 0.1, amount 1000 and fixed parts 0 give net 1000,
				// tax 100 and gross 1100, assuming f_端数処理 leaves whole numbers unchanged.
				項目計[1] = get_gaku - tax_urikotei;
				項目計[1] = f_端数処理(項目計[1], get_hasu, get_syousu);
				項目計[2] = f_端数処理(項目計[1] * get_tax, get_hasu, get_syousu);
				項目計[3] = 項目計[1] + 項目計[2];
			}
			else
			{
				// 内税
				項目計[0] = 0;
				項目計[3] = get_gaku - tax_urikotei - tax_taxkotei;
				項目計[3] = f_端数処理(項目計[3], get_hasu, get_syousu);

				項目計[1] = (int)((項目計[3] / (1 + get_tax)));
				// 項目計算倍 is 10 for one decimal, 100 for two and otherwise 1, so the cast below
				// truncates the net toward zero at that many places.
				int 項目計算倍 = 1;
				if (get_syousu == 1)
				{
					項目計算倍 = 10;
				}
				if (get_syousu == 2)
				{
					項目計算倍 = 100;
				}
				// Gross and net are recomputed here from the unrounded amount, and these values
				// are used from now on. For example, 1000 at rate 0.1 with 0 decimals gives 1000 /
				// 1.1 = 909.09..., truncated to 909.
				項目計[3] = get_gaku - tax_urikotei - tax_taxkotei;
				項目計[1] = (int)((get_gaku - tax_urikotei - tax_taxkotei) / (1 + get_tax) * 項目計算倍);

				項目計[1] = 項目計[1] / 項目計算倍;
				if (項目計[1] == 0)
				{
					項目計[2] = 0;
				}
				else
				{
					項目計[2] = 項目計[1] * get_tax;
					項目計[2] = f_端数処理(項目計[2], get_hasu, get_syousu);
					// When net plus rounded tax misses the gross, net moves one unit of the last
					// kept place away from zero. With net 909 and tax rounded to 90, 999 ≠ 1000,
					// so net becomes 910; with two decimals, 909.09 would become 909.10.
					if (項目計[1] + 項目計[2] != 項目計[3])
					{
						項目計[0] = 2;
						項目計[1] = 項目計[1] * 項目計算倍;
						if (項目計[1] < 0)
						{
							項目計[1] = 項目計[1] - 1;
						}
						else
						{
							項目計[1] = 項目計[1] + 1;
						}
						項目計[1] = 項目計[1] / 項目計算倍;
					}
				}

				// In the inclusive case, a区分 is decided only by this test. It is 2 whenever tax
				// differs from net × rate exactly, for example 910 × 1.1 = 1001 against 910 + 90 =
				// 1000. The exclusive path never sets it, so a区分 stays 0 there.
				項目計[0] = 0;
				decimal get_uti = 項目計[1];
				decimal get_zei = 項目計[2];
				if (get_uti * (1 + get_tax) != get_zei + get_uti)
				{
					項目計[0] = 2;
				}
			}

			// In the inclusive case, net becomes gross minus tax, so net + tax equals get_gaku
			// minus the fixed parts; in the example, 910 stays 1000 − 90 = 910. In the exclusive
			// case, gross was already net + tax.
			if (項目計[1] + 項目計[2] != 項目計[3])
			{
				if (get_uchisoto == 0)
				{
					// 外税の場合は税込額を税抜額と消費税額の合計とする。
					項目計[3] = 項目計[1] + 項目計[2];
				}
				else
				{
					// 内税の場合は項目計[3]から項目計[2]を引いたものを
					// 項目計[1]にセットする。
					項目計[1] = 項目計[3] - 項目計[2];
				}
			}
			// Adding the fixed parts back means an inclusive call always ends with d税込額 equal to
			// get_gaku. An exclusive call ends with gross = rounded (get_gaku − tax_urikotei) +
			// tax_urikotei + tax + tax_taxkotei.
			項目計[1] = 項目計[1] + tax_urikotei;
			項目計[2] = 項目計[2] + tax_taxkotei;
			項目計[3] = 項目計[1] + 項目計[2];
            clfun.g_taxatai.a区分 = Convert.ToInt16(項目計[0]);
            clfun.g_taxatai.b税抜 = 項目計[1];
            clfun.g_taxatai.c消費税額 = 項目計[2];
            clfun.g_taxatai.d税込額 = 項目計[3];
		}

		//================================================
		// 消費税計算【抜込変換】
		public static void 消費税計算_抜込変換(decimal get_tax, decimal get_gaku, int get_hasu, int get_syousu, int get_flg_tax_kubun, string get_flg_syori)
		{
            // Converts an amount between tax-exclusive and tax-inclusive through 消費税計算 with no
            // fixed parts. get_flg_syori "kn" selects the inclusive path, and anything else the
            // exclusive one. Besides the four usual fields, it fills e固定売上 and f固定消費税.
            int flg_kn = 0;

            clfun.g_taxatai.a区分 = 0   ;
            clfun.g_taxatai.b税抜 = 0   ;
            clfun.g_taxatai.c消費税額 = 0 ;
            clfun.g_taxatai.d税込額 = 0   ;
            clfun.g_taxatai.e固定売上 = 0  ;
            clfun.g_taxatai.f固定消費税 = 0;

            if (get_flg_syori == "kn")
            {
                flg_kn = 1 ;
            }
            // Tax kind 1 is untaxed: the amount is net, gross and fixed sales at once, with zero
            // tax.
            if (get_flg_tax_kubun == 1)
            {
                clfun.g_taxatai.a区分 = 1   ;
                clfun.g_taxatai.b税抜 = get_gaku   ;
                clfun.g_taxatai.c消費税額 = 0 ;
                clfun.g_taxatai.d税込額 = get_gaku ;
                clfun.g_taxatai.e固定売上 = get_gaku ;
                clfun.g_taxatai.f固定消費税 = 0   ;
                return ;
            }
			clfun.消費税計算(get_tax, get_gaku, new decimal(0), new decimal(0), flg_kn, get_hasu, get_syousu, 0);

			// Fixed net and tax are filled only when a区分 is 2, which only the inclusive "kn" path
			// can produce. Otherwise they stay 0 from the reset above.
			if (clfun.g_taxatai.a区分 == 2)
			{
                clfun.g_taxatai.e固定売上 = clfun.g_taxatai.b税抜 ;
                clfun.g_taxatai.f固定消費税 = clfun.g_taxatai.c消費税額 ;
			}
		}
	}
}
