/*
 * Shared static helpers for the sales program. They cover decimal rounding and number display,
 * keypress filters for numeric, postal and phone text boxes, and lookups that read one master row
 * from the uridata database into the shared MasterTable string array. マスター取得 clears MasterTable,
 * then dispatches by table name to a per-table routine that fills fixed slots from 1 and optional
 * caller-named fields from slot 15. 発注数量取得 starts from slot 12 left by a product lookup, so it has
 * to run after one, and it writes its result to g_siire_hachu. マスタ番号取得 proposes the next free code
 * for a master table, and バックアップ処理 copies the Jet database files into a numbered folder and
 * compacts the live files in place.
 */
using System;
using ADOB = ADODB;
using System.Windows.Forms;
using System.IO;


namespace hanbai200
{
	partial class clfun
	{
		//**************************************
		//　端数処理　（予備）
		//**************************************
		static public decimal f_端数処理(decimal get_gaku, int get_hasu, int get_syousuu)
		{
			decimal atai = Convert.ToDecimal(get_gaku);
			Int64 wk1 = 0;


			//小数点を整数化する
			if (get_syousuu == 1) { atai = atai * 10; }
			// Only 1 and 2 scale the value; any other get_syousuu rounds to a whole number. The
			// scaled value must fit in Int64, or the casts below throw OverflowException.
			if (get_syousuu == 2) { atai = atai * 100; }

			//ゼロ0Ａｎ５Ｇ１Ｔ５Ａ１　９Ｇ２Ｔ５Ａ２　
			switch (get_hasu)
			{
				// Mode 0 rounds half away from zero. Example: 2.345 with two places becomes 234.5,
				// plus 0.5 is 235.0, truncated to 235, which returns 2.35; -2.345 gives -2.35 the
				// same way.
				case 0:
					if (atai >= 0) { wk1 = (Int64)(atai + 0.5m); }
					else { wk1 = (Int64)(atai - 0.5m); }
					break;
				case 1:
					// Mode 1 truncates toward zero, because the decimal-to-Int64 cast drops the
					// fraction: 1.99 with no places gives 1, and -1.99 gives -1.
					wk1 = (Int64)atai;
					break;
				case 2:
					// Mode 2 adds 0.9 before truncating, so a remainder of 0.1 or more moves away
					// from zero and a smaller one is dropped: 1.15 becomes 2, while 1.05 becomes
					// 1.
					if (atai >= 0) { wk1 = (Int64)(atai + 0.9m); }
					else { wk1 = (Int64)(atai - 0.9m); }
					break;

			}
			// A get_hasu other than 0, 1 or 2 matches no case and leaves wk1 at 0, so the method
			// returns 0.
			atai = wk1;

			//小数点を戻す
			if (get_syousuu == 1) { atai = atai / 10; }
			// Dividing the whole number back restores the scale, e.g. 235 / 100 = 2.35.
			if (get_syousuu == 2) { atai = atai / 100; }
			return atai;
		}
		//******************************************
		//　数字表記
		//******************************************
		static public string 数字表示(Object get_suji_atai)
		{

			// Convert.ToString returns an empty string for a null object, so null and empty input
			// both return "" here.
			string sujistring = Convert.ToString(get_suji_atai);
			if (sujistring == "" || sujistring == null) { return ""; }
			sujistring = clfun.Val(sujistring);
			string hanasiji = "";
			Decimal sujivalue = 0;
			// The text "-." is mapped to 0 here, because Convert.ToDecimal would throw on it.
			if (sujistring == "-.") { sujistring = "0"; }
			if (sujistring != "" && sujistring != null) { sujivalue = Convert.ToDecimal(sujistring); }
			// The format depends on whether the normalized text contains a point. Without one,
			// thousands are grouped, so 1234567 shows as 1,234,567; with one, the fractional
			// pattern is used.
			if (sujistring.IndexOf(".") >= 0) { hanasiji = String.Format("{0:#,##0.###,#}", sujivalue); }
			else { hanasiji = String.Format("{0:#,##0}", sujivalue); }

			return hanasiji;

		}
		//******************************************
		//　数字表記ゼロは空白表示
		//******************************************
		static public string 数字ゼロto空白(Object get_suji_atai)
		{

			string sujistring = Convert.ToString(get_suji_atai);
			// kutipaku keeps the caller's original text rather than the Val result, so a non-zero
			// value comes back exactly as it was passed in.
			string kutipaku = sujistring;
			if (sujistring == "" || sujistring == null) { return ""; }
			sujistring = clfun.Val(sujistring);

			// Only these three spellings count as zero after Val. The text is blanked for them and
			// returned unchanged otherwise.
			if (sujistring == "0" || sujistring == "0.0" || sujistring == "0.00")
			{
				kutipaku = "";
			}

			return kutipaku;

		}

		//*************************************
		//　キー押下
		//***********************************
		static public int キー判定(char get_atai, byte get_mainasu, byte get_syousuu, string now_text, int selection_st, int selectin_len)
		{
			// Returns 1 when the key may be typed and 0 to reject it. Each later check can
			// overwrite an earlier one, so the order of the tests matters.
			int keyflg = 0;


			if (Convert.ToString(get_atai) == "\x8") { keyflg = 1; }

			// A minus is allowed only when get_mainasu is 1, the caret is at position 0 and the
			// text has no minus yet. Any non-empty selection re-allows it, because the typed key
			// replaces the selected text. Example: "12" with caret 0 accepts '-', "-12" with caret
			// 0 rejects it, and "-12" with its minus selected accepts it.
			if (get_mainasu == 1 && Convert.ToString(get_atai) == "-")
			{
				keyflg = 1;
				if (selection_st != 0) { keyflg = 0; }
				if (now_text.IndexOf("-") >= 0) { keyflg = 0; }
				if (selectin_len != 0) { keyflg = 1; }

			}
			// A point follows the same rule when get_syousuu is 1: it is accepted once per text,
			// or whenever a selection will be replaced. Its position is not checked.
			if (get_syousuu == 1 && Convert.ToString(get_atai) == ".")
			{
				keyflg = 1;
				if (now_text.IndexOf(".") >= 0) { keyflg = 0; }
				if (selectin_len != 0) { keyflg = 1; }
			}
			// Digits are always accepted, as is backspace above, whatever the flags.
			if (Convert.ToString(get_atai) == "0") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "1") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "2") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "3") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "4") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "5") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "6") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "7") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "8") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "9") { keyflg = 1; }

			return keyflg;
		}

		//*************************************
		//　キー押下（郵便番号）
		//***********************************
		static public int 郵便電話番号入力press(char get_atai)
		{
			// Accepts digits, hyphen and backspace (returns 1) and rejects anything else (returns
			// 0). There is no limit on the count or position of hyphens.
			int keyflg = 0;


			if (Convert.ToString(get_atai) == "-") { keyflg = 1; }

			if (Convert.ToString(get_atai) == "0") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "1") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "2") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "3") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "4") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "5") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "6") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "7") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "8") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "9") { keyflg = 1; }
			if (Convert.ToString(get_atai) == "\x8") { keyflg = 1; }

			return keyflg;
		}
		//*************************************
		//　郵便番号　フォーカス離れたとき
		//***********************************
		static public string 郵便番号leave(string get_text)
		{
			// Inserts a hyphen after the third character when the text has at least four
			// characters and the fourth is not already a hyphen. "1234567" becomes "123-4567",
			// while "123-4567" and "123" come back unchanged.
			if (get_text.Length >= 4)
			{
				if (get_text.Substring(3, 1) != "-")
				{
					string wkst = get_text.Substring(0, 3);
					wkst = wkst + "-";
					wkst = wkst + get_text.Substring(3);
					return wkst;
				}
			}
			return get_text;
		}
		//*************************************
		//　検索電話番号作成（数字のみ）
		//***********************************
		static public string 文字検索電話番号作成(string get_tel)
		{
			string wkst = "";
			// Null is treated as empty. The text first goes through Convhanzen with "zh", and only
			// the ASCII digits 0–9 of its result are kept, so hyphens, brackets and spaces are
			// dropped.
			foreach (char c in Convhanzen(get_tel ?? "", "zh"))
			{
				if (c >= '0' && c <= '9') { wkst = wkst + c; }
			}
			return wkst;
		}
		//*********************************************
		//　SQL文字列（シングルクォートを二重化）
		//*********************************************
		static private string f_sql文字列(string get_atai)
		{
			// Doubles each single quote so the value can sit inside a single-quoted SQL literal,
			// e.g. O'Neil becomes O''Neil. Null becomes an empty string.
			if (get_atai == null) { return ""; }
			return get_atai.Replace("'", "''");
		}
		//*********************************************
		//　マスター取得
		//*********************************************
		static public void マスター取得(string get_mstname, string get_cd, string get_etc)
		{
			// Array.Clear sets slots 0 to 23 of MasterTable to null before anything else. Callers
			// therefore see nulls rather than the previous record when the code or table name is
			// empty, the name is unknown, or the lookup finds nothing. Slot 24 is not cleared.
			Array.Clear(MasterTable, 0, 24);
			if (get_cd == "") { return; }
			if (get_mstname == "") { return; }

			// Each case hands off to a routine that fills MasterTable itself. get_etc passes
			// through unchanged as the comma-separated list of extra field names for slots 15
			// onward.
			switch (get_mstname)
			{
				case "syouhin":
					clfun.マスター取得商品税率(get_cd, get_etc);
					break;
				case "syouhin_tan":
					clfun.マスター取得商品(get_cd, get_etc);
					break;
				case "kokyaku":
					clfun.マスター取得顧客(get_cd, get_etc);
					break;
				case "syain":
					clfun.マスター取得社員(get_cd, get_etc);
					break;
				case "siiresaki":
					clfun.マスター取得仕入先(get_cd, get_etc);
					break;
				case "busyo":
					clfun.マスター取得部署(get_cd, get_etc);
					break;
				case "kouza":
					// "kouza" is routed to the 口座 routine.
					clfun.マスター取得口座(get_cd, get_etc);
					break;
				default:
					break;
			}
		}
		//************************************
		//　マスター取得商品　税率
		//***********************************
		static public void マスター取得商品税率(string get_cd, string get_etc)
		{
			string sql = "";
			string wk1 = "";
			string wk2 = "";

			// Joins syouhin to tax on the product's 税率 number, so the row carries its 消費税率 for
			// slot 11.
			wk1 = " where システム税率番号=税率 and (商品番号='";


			sql = "select * from syouhin,tax ";
			// The condition matches either 商品番号 or バーコード番号, so a scanned barcode and a typed
			// product number both find the row. Both values are quoted through f_sql文字列.
			wk2 = wk1 + clfun.f_sql文字列(get_cd) + "' or バーコード番号 ='" + clfun.f_sql文字列(get_cd) + "')";


			sql = sql + wk2;
			//****************************

			ADOB.Connection cn = new ADOB.Connection();
			ADOB.Recordset rd = new ADOB.Recordset();
			string tm_cndbname = System.Convert.ToString(clfun.f_dbpro("uridata"));
			try
			{
				cn.Open(tm_cndbname, "", "", 0);
				rd.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
				// The fields are read from the first row without an EOF test. When no row matches,
				// the field access raises an error that the empty catch swallows, and MasterTable
				// keeps the nulls written by マスター取得.
				rd.Open(sql, cn, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, 0);

				// Slots 1 to 12 hold fixed product columns as strings. Slot 12 (基準数量) is what
				// 発注数量取得 later uses as its default quantity.
				MasterTable[1] = System.Convert.ToString(rd.Fields["商品番号"].Value);
				MasterTable[2] = System.Convert.ToString(rd.Fields["商品名"].Value);
				MasterTable[3] = System.Convert.ToString(rd.Fields["バーコード番号"].Value);
				MasterTable[4] = System.Convert.ToString(rd.Fields["販売単価税抜"].Value);
				MasterTable[5] = System.Convert.ToString(rd.Fields["販売単価税込"].Value);
				MasterTable[6] = System.Convert.ToString(rd.Fields["仕入単価税抜"].Value);
				MasterTable[7] = System.Convert.ToString(rd.Fields["仕入単価税込"].Value);
				MasterTable[8] = System.Convert.ToString(rd.Fields["販売単位"].Value);
				MasterTable[9] = System.Convert.ToString(rd.Fields["税区分"].Value);
				MasterTable[10] = System.Convert.ToString(rd.Fields["備考表示項目"].Value);
				MasterTable[11] = System.Convert.ToString(rd.Fields["消費税率"].Value);
				MasterTable[12] = System.Convert.ToString(rd.Fields["基準数量"].Value);

				String[] get_field = new string[10];
				// get_etc must hold ten comma-separated entries, because the loop reads indexes 0
				// to 9. An empty entry is skipped, and entry i goes to slot i + 15, so the extras
				// occupy slots 15 to 24.
				if (get_etc != "")
				{
					get_field = get_etc.Split(',');
					for (int i = 0; i <= 9; i++)
					{ if (get_field[i] != "") { MasterTable[i + 15] = System.Convert.ToString(rd.Fields[get_field[i]].Value); } }

				}
				rd.Close();

				cn.Close();
			}
			catch { }
			//****************************
		}
		//************************************
		//　マスター取得商品
		//***********************************
		static public void マスター取得商品(string get_cd, string get_etc)
		{
			string sql = "";
			string wk1 = "";
			string wk2 = "";

			// This is the same lookup as マスター取得商品税率 but on syouhin alone, so slot 11 is not filled
			// here. The rate is available only through the 税率値 entry in get_etc.
			wk1 = " where 商品番号='";


			sql = "select * from syouhin ";
			wk2 = wk1 + clfun.f_sql文字列(get_cd) + "' or バーコード番号 ='" + clfun.f_sql文字列(get_cd) + "'";


			sql = sql + wk2;

			ADOB.Connection cn = new ADOB.Connection();
			ADOB.Recordset rd = new ADOB.Recordset();
			string tm_cndbname = System.Convert.ToString(clfun.f_dbpro("uridata"));
			try
			{
				cn.Open(tm_cndbname, "", "", 0);
				rd.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
				rd.Open(sql, cn, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, 0);

				MasterTable[1] = System.Convert.ToString(rd.Fields["商品番号"].Value);
				MasterTable[2] = System.Convert.ToString(rd.Fields["商品名"].Value);
				MasterTable[3] = System.Convert.ToString(rd.Fields["バーコード番号"].Value);
				MasterTable[4] = System.Convert.ToString(rd.Fields["販売単価税抜"].Value);
				MasterTable[5] = System.Convert.ToString(rd.Fields["販売単価税込"].Value);
				MasterTable[6] = System.Convert.ToString(rd.Fields["仕入単価税抜"].Value);
				MasterTable[7] = System.Convert.ToString(rd.Fields["仕入単価税込"].Value);
				MasterTable[8] = System.Convert.ToString(rd.Fields["販売単位"].Value);
				MasterTable[9] = System.Convert.ToString(rd.Fields["税区分"].Value);
				MasterTable[10] = System.Convert.ToString(rd.Fields["備考表示項目"].Value);
				MasterTable[12] = System.Convert.ToString(rd.Fields["基準数量"].Value);

				String[] get_field = new string[10];
				string tm_sql = "";
				int tm_zei = 0;
				if (get_etc != "")
				{
					get_field = get_etc.Split(',');
					for (int i = 0; i <= 9; i++)
					{
						// The pseudo-field name 税率値 is not a column. It reads the product's 税率
						// number and fetches 消費税率 from tax for that number, falling back to tax
						// row 1 when none matches. For example, get_etc "税率値,,,,,,,,," puts the
						// rate in slot 15.
						if (get_field[i] == "税率値")
						{
							tm_zei = System.Convert.ToInt16(rd.Fields["税率"].Value);
							tm_sql = "select * from tax where システム税率番号=" + Convert.ToString(tm_zei);
							ADOB.Recordset rd2 = new ADOB.Recordset();
							rd2.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
							rd2.Open(tm_sql, cn, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, 0);
							if (!rd2.EOF)
							{
								MasterTable[i + 15] = System.Convert.ToString(rd2.Fields["消費税率"].Value);
							}
							else
							{
								// rd2 is closed and reopened on the same connection with the
								// fallback query; its client cursor location is set again before
								// Open.
								rd2.Close();
								rd2.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
								tm_sql = "select * from tax where システム税率番号=1";
								rd2.Open(tm_sql, cn, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, 0);
								MasterTable[i + 15] = System.Convert.ToString(rd2.Fields["消費税率"].Value);
							}
							rd2.Close();

						}
						else
						{
							// Any other non-empty entry is read as a column name of the product
							// row, as in the other lookups.
							if (get_field[i] != "") { MasterTable[i + 15] = System.Convert.ToString(rd.Fields[get_field[i]].Value); }
						}

					}

				}
				rd.Close();

				cn.Close();
			}
			catch { }
			//****************************
		}

		//************************************
		//　マスター取得顧客
		//***********************************
		static public void マスター取得顧客(string get_cd, string get_etc)
		{
			string sql = "";
			string wk1 = "";
			string wk2 = "";

			// Looks up a customer by 顧客番号 or バーコード番号 and fills slots 1 to 8 with its names and its
			// tax and payment settings. Extras from get_etc follow the same ten-entry rule as the
			// product lookup.
			wk1 = " where 顧客番号='";


			sql = "select * from kokyaku";
			wk2 = wk1 + clfun.f_sql文字列(get_cd) + "' or バーコード番号 ='" + clfun.f_sql文字列(get_cd) + "'";


			sql = sql + wk2;

			ADOB.Connection cn = new ADOB.Connection();
			ADOB.Recordset rd = new ADOB.Recordset();
			string tm_cndbname = System.Convert.ToString(clfun.f_dbpro("uridata"));

			try
			{
				cn.Open(tm_cndbname, "", "", 0);
				rd.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
				rd.Open(sql, cn, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, 0);

				MasterTable[1] = System.Convert.ToString(rd.Fields["顧客番号"].Value);
				MasterTable[2] = System.Convert.ToString(rd.Fields["顧客名"].Value);
				MasterTable[3] = System.Convert.ToString(rd.Fields["正式名"].Value);
				MasterTable[4] = System.Convert.ToString(rd.Fields["消費税区分"].Value);
				MasterTable[5] = System.Convert.ToString(rd.Fields["消費税端数"].Value);
				MasterTable[6] = System.Convert.ToString(rd.Fields["消費税計算"].Value);
				MasterTable[7] = System.Convert.ToString(rd.Fields["販売方法"].Value);
				MasterTable[8] = System.Convert.ToString(rd.Fields["基本支払方法"].Value);
				String[] get_field = new string[10];
				if (get_etc != "")
				{
					get_field = get_etc.Split(',');
					for (int i = 0; i <= 9; i++)
					{
						if (get_field[i] != "") { MasterTable[i + 15] = System.Convert.ToString(rd.Fields[get_field[i]].Value); }

					}
				}
			}
			catch { }

			// These closes sit after the catch, so they are reached whether or not reading the
			// fields succeeded.
			rd.Close();
			cn.Close();
		}
		//************************************
		//　マスター取得社員
		//***********************************
		static public void マスター取得社員(string get_cd, string get_etc)
		{
			string sql = "";
			string wk1 = "";
			string wk2 = "";

			// Employee lookup by 社員番号 or バーコード番号. Only slots 1 and 2 are fixed, plus any get_etc
			// extras.
			wk1 = " where 社員番号='";


			sql = "select * from syain";
			wk2 = wk1 + clfun.f_sql文字列(get_cd) + "' or バーコード番号 ='" + clfun.f_sql文字列(get_cd) + "'";


			sql = sql + wk2;

			ADOB.Connection cn = new ADOB.Connection();
			ADOB.Recordset rd = new ADOB.Recordset();
			string tm_cndbname = System.Convert.ToString(clfun.f_dbpro("uridata"));

			try
			{
				cn.Open(tm_cndbname, "", "", 0);
				rd.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
				rd.Open(sql, cn, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, 0);

				MasterTable[1] = System.Convert.ToString(rd.Fields["社員番号"].Value);
				MasterTable[2] = System.Convert.ToString(rd.Fields["社員名"].Value);
				String[] get_field = new string[10];
				if (get_etc != "")
				{
					get_field = get_etc.Split(',');
					for (int i = 0; i <= 9; i++)
					{
						if (get_field[i] != "") { MasterTable[i + 15] = System.Convert.ToString(rd.Fields[get_field[i]].Value); }

					}
				}
			}
			catch { }

			rd.Close();
			cn.Close();
		}
		//************************************
		//　マスター取得仕入先
		//***********************************
		static public void マスター取得仕入先(string get_cd, string get_etc)
		{
			string sql = "";
			string wk1 = "";
			string wk2 = "";

			// The supplier lookup mirrors the customer one, with 購入方法 in slot 7 in place of 販売方法.
			wk1 = " where 仕入先番号='";


			sql = "select * from siiresaki";
			wk2 = wk1 + clfun.f_sql文字列(get_cd) + "' or バーコード番号 ='" + clfun.f_sql文字列(get_cd) + "'";


			sql = sql + wk2;

			ADOB.Connection cn = new ADOB.Connection();
			ADOB.Recordset rd = new ADOB.Recordset();
			string tm_cndbname = System.Convert.ToString(clfun.f_dbpro("uridata"));

			try
			{
				cn.Open(tm_cndbname, "", "", 0);
				rd.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
				rd.Open(sql, cn, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, 0);

				MasterTable[1] = System.Convert.ToString(rd.Fields["仕入先番号"].Value);
				MasterTable[2] = System.Convert.ToString(rd.Fields["仕入先名"].Value);
				MasterTable[3] = System.Convert.ToString(rd.Fields["正式名"].Value);
				MasterTable[4] = System.Convert.ToString(rd.Fields["消費税区分"].Value);
				MasterTable[5] = System.Convert.ToString(rd.Fields["消費税端数"].Value);
				MasterTable[6] = System.Convert.ToString(rd.Fields["消費税計算"].Value);
				MasterTable[7] = System.Convert.ToString(rd.Fields["購入方法"].Value);
				MasterTable[8] = System.Convert.ToString(rd.Fields["基本支払方法"].Value);
				String[] get_field = new string[10];
				if (get_etc != "")
				{
					get_field = get_etc.Split(',');
					// Unlike the other lookups, this loop runs over the actual number of entries,
					// so get_etc may list fewer than ten fields.
					for (int i = 0; i < get_field.Length; i++)
					{
						if (get_field[i] != "") { MasterTable[i + 15] = System.Convert.ToString(rd.Fields[get_field[i]].Value); }

					}
				}
			}
			catch { }

			rd.Close();
			cn.Close();
		}
		//************************************
		//　マスター取得部署
		//***********************************
		static public void マスター取得部署(string get_cd, string get_etc)
		{
		}
		//************************************
		//　マスター取得口座
		//***********************************
		static public void マスター取得口座(string get_cd, string get_etc)
		{
			string sql = "";
			string wk1 = "";
			string wk2 = "";
			Int64 tm_no = 0;

			// Accounts are keyed by the numeric システム番号 rather than by a quoted code.
			wk1 = " where システム番号=";


			sql = "select * from kouza ";
			// A code that does not parse as Int64 returns before any database work, leaving
			// MasterTable as マスター取得 cleared it. The parsed number is written back into the SQL, so
			// " 42" becomes 42.
			if (!Int64.TryParse(Convert.ToString(get_cd), out tm_no)) { return; }
			wk2 = wk1 + Convert.ToString(tm_no);


			sql = sql + wk2;

			ADOB.Connection cn = new ADOB.Connection();
			ADOB.Recordset rd = new ADOB.Recordset();


			// This routine has no try/catch, so a failure to open or query propagates to the
			// caller.
			cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

			rd.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
			rd.Open(sql, cn, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, 0);

			// Here an empty result is checked explicitly and simply leaves the slots null.
			if (rd.EOF != true)
			{
				MasterTable[1] = System.Convert.ToString(rd.Fields["システム番号"].Value);
				MasterTable[2] = System.Convert.ToString(rd.Fields["口座名称"].Value);
				MasterTable[3] = System.Convert.ToString(rd.Fields["金融機関名"].Value);
				MasterTable[4] = System.Convert.ToString(rd.Fields["口座種類"].Value);
				MasterTable[5] = System.Convert.ToString(rd.Fields["名義人名"].Value);
				MasterTable[6] = System.Convert.ToString(rd.Fields["口座番号"].Value);
			}

			rd.Close();
			cn.Close();
		}
		//************************************
		//　発注数量取得（仕入先別発注数量 siire_set、無ければ直前のマスター取得の基準数量）
		//***********************************
		static public void 発注数量取得(string get_siirecd, string get_syoucd, int get_syori)
		{
			// The default quantity is the 基準数量 left in MasterTable[12] by a preceding product
			// lookup, so this must be called after マスター取得 for the same product. put_bikou starts
			// empty.
			g_siire_hachu.put_suryou = System.Convert.ToDecimal(clfun.Val(MasterTable[12]));
			g_siire_hachu.put_bikou = "";

			ADOB.Connection cn = new ADOB.Connection();
			ADOB.Recordset rd = new ADOB.Recordset();
			ADOB.Command cmd = new ADOB.Command();
			cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
			cmd.ActiveConnection = cn;
			// The ? placeholders are positional, so the parameters must be appended supplier
			// first, then product.
			cmd.CommandText = "select 発注数量,備考 from siire_set where 仕入先番号=? and 商品番号=?";
			foreach (string v in new string[] { get_siirecd ?? "", get_syoucd ?? "" })
			{
				// Null codes become empty strings, and the declared size is at least 1 so an empty
				// value still gets a positive length.
				cmd.Parameters.Append(cmd.CreateParameter("", ADOB.DataTypeEnum.adVarWChar, ADOB.ParameterDirectionEnum.adParamInput, Math.Max(v.Length, 1), v));
			}
			rd.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
			rd.Open(cmd, Type.Missing, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, -1);

			if (rd.EOF != true)
			{
				// 数量0は基準数量のまま（ent_ikatu 一括発注と同じ）
				decimal wk_su = System.Convert.ToDecimal(clfun.Val(rd.Fields["発注数量"].Value));
				if (wk_su != 0) { g_siire_hachu.put_suryou = wk_su; }
				// The 備考 is taken from the matched row even when its quantity was zero. With no
				// row, both defaults stay.
				g_siire_hachu.put_bikou = System.Convert.ToString(rd.Fields["備考"].Value);
			}

			rd.Close();
			cn.Close();
		}

		//************************************
		//　マスター変数クリア
		//***********************************
		static public void マスター変数クリア処理()
		{
			// Replaces MasterTable with a new array of 25 null slots, indexes 0 to 24. Slots 15 to
			// 24 are where the lookups put get_etc extras.
			MasterTable = new string[25];
		}
		//************************************
		//　マスター文字数揃（前後の空白を除き get_mojisu 文字まで）
		//***********************************
		static public string マスター文字数揃(object get_atai, int get_mojisu)
		{
			// Trims surrounding blanks, then cuts to at most get_mojisu characters: "  ABCDE  "
			// with 3 gives "ABC". Null input gives an empty string.
			string wkst = Convert.ToString(get_atai).Trim();
			if (wkst.Length > get_mojisu) { wkst = wkst.Substring(0, get_mojisu); }
			return wkst;
		}
		//************************************
		//　マスターリスト取得（項目名.PadRight(get_haba) + 番号 の番号、無ければ "0"）
		//***********************************
		static public string マスターリスト取得(object get_item, int get_haba)
		{
			// An item with no number part yields "0" instead of an empty string.
			string wkst = マスターリスト取得文字列(get_item, get_haba);
			if (wkst == "") { wkst = "0"; }
			return wkst;
		}
		//************************************
		//　マスターリスト取得文字列（番号を文字列のまま、無ければ ""）
		//***********************************
		static public string マスターリスト取得文字列(object get_item, int get_haba)
		{
			// List items are a name padded to get_haba characters followed by the number, and
			// padding first keeps the Substring start in range. For example, "Apple" padded to 10
			// plus "12" gives "12", while a bare "Apple" with width 10 becomes ten characters and
			// returns "".
			return Convert.ToString(get_item).PadRight(get_haba).Substring(get_haba).Trim();
		}
		//************************************
		// マスタ番号取得
		//***********************************
		static public string マスタ番号取得(string get_table, int get_syu)
		{
			// Holds the proposed next code as text. It starts at "0", which is what an empty table
			// returns in descending mode.
			string hyoujino = "0";
			ADOB.Connection cn = new ADOB.Connection();
			ADOB.Recordset rd = new ADOB.Recordset();
			string get_th = "";
			string sql = "";

			// Maps the table name to its code column. The queries apply the Jet val() function to
			// that column so codes compare as numbers, not as text.
			switch (get_table)
			{
				case "kokyaku":
					get_th = "顧客番号";
					break;
				case "syain":
					get_th = "社員番号";
					break;
				case "syouhin":
					get_th = "商品番号";
					break;
				case "siiresaki":
					get_th = "仕入先番号";
					break;
				default:
					break;
			}

			// Mode 1 proposes one more than the largest positive code, because the descending scan
			// stops at the first value above 0. Example: codes 3, 10 and 7 give "11".
			if (get_syu == 1)
			{    //降順
				cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
				sql = "select val(" + get_th + ") as マスター番号 from " + get_table + " order by val(" + get_th + ") desc";

				rd.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
				rd.Open(sql, cn, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, 0);

				while (rd.EOF != true)
				{
					hyoujino = System.Convert.ToString(rd.Fields["マスター番号"].Value);
					hyoujino = clfun.Val(hyoujino);
					if (Convert.ToInt64(hyoujino) > 0)
					{
						hyoujino = Convert.ToString(Convert.ToInt64(hyoujino) + 1);
						break;
					}
					rd.MoveNext();
				}

				rd.Close();
				cn.Close();

			}
			else
			{    //昇順
				cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
				// Any other mode looks for the lowest unused positive number, scanning the
				// non-zero codes in ascending order.
				sql = "select val(" + get_th + ") as マスター番号 from " + get_table + " where val(" + get_th + ") <>0" + " order by val(" + get_th + ") asc";

				rd.CursorLocation = ADOB.CursorLocationEnum.adUseClient;
				rd.Open(sql, cn, ADOB.CursorTypeEnum.adOpenStatic, ADOB.LockTypeEnum.adLockReadOnly, 0);
				int tm_hennumber = 1;
				while (rd.EOF != true)
				{
					hyoujino = System.Convert.ToString(rd.Fields["マスター番号"].Value);
					hyoujino = clfun.Val(hyoujino);
					// tm_hennumber is the next number expected. A repeated code is below it, so it
					// steps back one and the equality test below moves it forward again, skipping
					// duplicates. Example: codes 1, 2, 2, 4 move it to 2, 3, 3, then 4 does not
					// equal 3 and the scan stops, giving "3"; codes 1, 2, 3 run out and give "4".
					if (Convert.ToInt64(hyoujino) < tm_hennumber) { tm_hennumber = tm_hennumber - 1; };
					if (Convert.ToInt64(hyoujino) == tm_hennumber)
					{
						tm_hennumber = tm_hennumber + 1;
						rd.MoveNext();
					}
					else
					{
						break;
					}
				}
				hyoujino = Convert.ToString(tm_hennumber);
				rd.Close();
				cn.Close();

			}

			return hyoujino;
		}
		//****************************************
		//　バックアップ処理
		//****************************************
		static public void バックアップ処理()
		{
			// The backup flag is set before the question is asked, so it is 1 even when the user
			// declines.
			clfun.g_kihon.flg_backup = 1;
			string[] btable = new string[25];

			// Slots 1 to 6 name the database files to back up. The loops below run over slots 1 to
			// 24 and skip the null ones.
			btable[1] = "uridata.mdb";
			btable[2] = "losys.mdb";
			btable[3] = "set_den_data.mdb";
			btable[4] = "set_den_data_trn.mdb";
			btable[5] = "bangou_data.mdb";
			btable[6] = "point.mdb";


			DialogResult result = MessageBox.Show("データをバックアップしますか？\r\r" +
				"【は　い】　：　バックアップする\r" +
				"【いいえ】　：　バックアップしない",
				"バックアップ",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Exclamation
				);

			if (result == DialogResult.No)
			{
				return;
			}


			// The progress form is shown, and DoEvents lets it paint before the file work blocks
			// the UI thread.
			bk_msg basef = new bk_msg();
			basef.Show();
			Application.DoEvents();

			string pathname = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system";
			int bkno = 0;
			int maxno = 0;

			//バックアップフォルダの最大番号を調べる
			foreach (string fn in Directory.GetDirectories(pathname + "\\bk\\"))
			{
				// Backup folders are named by number (the last part of the path; Mono adds a "/" after
				// the backslash); Val turns a non-numeric name into 0 so it never counts as the latest.
				bkno = Convert.ToInt32(clfun.Val(Path.GetFileName(fn)));
				if (bkno > maxno) { maxno = bkno; }
			}
			// The new backup number is one past the highest numbered folder under data\system\bk,
			// or 1 when there are none.
			maxno = maxno + 1;

			//古いバックアップフォルダを削除（最新10個を残す）
			int delno = maxno - 10;
			// Folders numbered up to maxno - 10 are removed, so ten remain counting the new one.
			// With folders 1 to 12, maxno is 13 and delno is 3, so folders 1 to 3 go and 4 to 13
			// stay.
			if (delno > 0)
			{
				foreach (string fn in Directory.GetDirectories(pathname + "\\bk\\"))
				{
					bkno = Convert.ToInt32(clfun.Val(Path.GetFileName(fn)));
					if (bkno <= delno)
					{
						// Files are deleted first because Directory.Delete without the recursive
						// flag only removes an empty folder.
						foreach (string fl in Directory.GetFiles(pathname + "\\bk\\" + Convert.ToString(bkno) + "\\"))
						{
							File.Delete(fl);
						}
						Directory.Delete(pathname + "\\bk\\" + Convert.ToString(bkno));
					}
				}
			}

			//backupフォルダに新しい番号のフォルダを作成する
			string wkflname = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\bk\\" + Convert.ToString(maxno);
			// If a folder with the new number already exists, its files are deleted, since
			// File.Copy without overwrite would fail on names already present.
			if (Directory.Exists(wkflname))
			{
				foreach (string fn in Directory.GetFiles(wkflname + "\\"))
				{
					File.Delete(fn);
				}
			}
			else
			{
				Directory.CreateDirectory(wkflname);
			}

			//前回の圧縮ファイルを削除する
			foreach (string fn in Directory.GetFiles(pathname))
			{
				// Leftover comp_ files in the system folder are removed, because CompactDatabase
				// cannot write to an existing destination.
				if (fn.IndexOf("system\\comp_") > 0)
				{
					File.Delete(fn);
				}
			}

			// These are the Jet connection-string parts used for both the source and the
			// destination of each compaction.
			string dprovider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
			string dpassword = ";Jet OLEDB:Database Password='DB_PASSWORD_PLACEHOLDER'";

			try
			{
				string flname = "";

				//バックアップフォルダへコピー
				for (int i = 1; i < 25; i++)
				{
					// Uncompacted copies go to the numbered folder first, so the backup holds the
					// files as they were before compaction.
					flname = btable[i];
					if (flname != "" && flname != null && File.Exists(pathname + "\\" + flname))
					{
						File.Copy(pathname + "\\" + flname, wkflname + "\\" + flname);
					}
				}

				//************圧縮処理***********
				JRO.JetEngine jro = new JRO.JetEngine();
				for (int i = 1; i < 25; i++)
				{
					flname = btable[i];
					if (flname != "" && flname != null && File.Exists(pathname + "\\" + flname))
					{
						// Each file is compacted into a comp_ copy beside it. The originals stay
						// untouched until every file has been compacted.
						jro.CompactDatabase(dprovider + pathname + "\\" + flname + dpassword, dprovider + pathname + "\\comp_" + flname + dpassword);
					}
				}

				//ファイルを元に戻す
				for (int i = 1; i < 25; i++)
				{
					flname = btable[i];
					if (flname != "" && flname != null && File.Exists(pathname + "\\" + flname))
					{
						// The original is then replaced by its compacted copy, and the copy is
						// removed.
						File.Delete(pathname + "\\" + flname);
						File.Copy(pathname + "\\comp_" + flname, pathname + "\\" + flname);
						File.Delete(pathname + "\\comp_" + flname);
					}
				}
			}
			catch
			{
				// Any failure in copying, compacting or replacing ends here, and files already
				// handled stay as they are. The message asks the user to back up again the next
				// time the program closes.
				MessageBox.Show("バックアップに失敗しました。次回ソフトを閉じる時バックアップをしてください", "バックアップのエラー", MessageBoxButtons.OK);
				basef.Close();
				return;
			}
			basef.Close();
		}

		//********************************
		// 文字入力許容
		//********************************
		static public int 文字入力制御(char get_keycode, int get_a, int get_syousu, int get_waru)
		{
			int gettm = 0;
			if (Convert.ToString(get_keycode) == "") { return 0; }
			// Convert.ToInt16 turns the char into its UTF-16 code, which the checks below compare.
			gettm = Convert.ToInt16(get_keycode);
			//A判定
			if (get_a == 1)
			{
				// 65–90 and 97–122 are ASCII A–Z and a–z, accepted only when get_a is 1.
				if (gettm >= 65 && gettm <= 90 || gettm >= 97 && gettm <= 122) { return 1; }
			}
			//小数点取得
			if (get_syousu == 1)
			{ if (gettm == 46) { return 1; } }
			//-取得
			if (get_syousu == 2)
			{ if (gettm == 45) { return 1; } }
			//-小数点取得
			if (get_syousu == 3)
			{ if (gettm == 46 || gettm == 45) { return 1; } }
			// get_waru 1 additionally allows '/' (47). Above, get_syousu 1 allows '.' (46), 2
			// allows '-' (45), and 3 allows both.
			if (get_waru == 1)
			{ if (gettm == 47) { return 1; } }

			//バックスペース
			if (gettm == 8) { return 1; }
			//数字の0から9
			if (gettm >= 48 && gettm <= 57) { return 1; }

			// Backspace (8) and the digits 48–57 are accepted above regardless of the flags, and
			// everything else ends here. Unlike キー判定, no count or position is checked.
			return 0;
		}
	}
}
