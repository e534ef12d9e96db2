/*
 * Computes sales-voucher figures that are held in the shared clfun state. It finds the first empty
 * detail row, groups line amounts by tax rate into voucher subtotals, loads sub-detail text, and
 * runs the loyalty-point steps. The point methods that test ポイント機能 do nothing while it is 0, so
 * ポイント基本設定呼出 must load the settings first. ポイント計算処理 reads the row marks set by ポイント対象商品設定 and the
 * subtotals filled by 税別集計処理 mode 2. ポイント伝票登録前処理 combines the earned count it produces with the
 * balance from ポイント顧客ポイント数. Each database method opens and closes its own ADODB connection.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
	internal partial class ReceiveFileHelper
	{
		/// <summary>
		/// Scans slots 0 to DetailCapacity-2 and returns the index of the first one whose product
		/// number is empty or null, which is where the next detail line can go. With DetailCapacity
		/// 10 and rows 0 to 3 filled, it returns 4. Slot DetailCapacity-1 is never tested.
		/// </summary>
		public static int 伝票明細最終行()
		{
			// A full table yields its last row; the final slot stays empty, as printing reads the row after each line.
			int result = clfun.DetailCapacity - 2;
            int num = clfun.DetailCapacity - 1;
            for (int i = 0; i < num; i++)
			{
                if (clfun.VoucherDetails.商品番号[i] == "" || clfun.VoucherDetails.商品番号 [i] == null)
				{
					result = i;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Keeps a per-tax-rate table in clfun.Totals. Column 0 holds a rate, with -1 marking a
		/// free row, and columns 1 to 3 hold sums of the three amounts passed in. Mode 0 resets the
		/// table, mode 1 adds one line, mode 2 turns the table into voucher subtotals and mode 3
		/// into the totals row 0. Modes 2 and 3 only see rows that mode 1 filled after a mode 0
		/// reset.
		/// </summary>
		public static void 税別集計処理(int get_syoriflg, decimal tax_ritu, decimal get_tanka_n, decimal get_tanka_ko, decimal get_tax_ko, int get_hasu, int get_syousu, int get_torikubun)
		{
			int num;
			int num2;
			int num3;
			int num4;
			int num5;
			switch (get_syoriflg)
			{
			case 0:
				// Array.Clear on this two-dimensional array zeroes 30 elements counted in
				// row-major order. The loop below then marks the rate column of rows 0 to 29 as
				// free.
				Array.Clear(clfun.Totals, 0, 30);
				for (num = 0; num < 30; num++)
				{
                    clfun.Totals [num, 0] = -1m;
				}
				break;
			case 1:
				num2 = 1;
				// Rows fill from 1 upward, so the first row holding this rate, or else the first
				// free row, is the right slot, and each rate gets one row. Example: lines at 10%,
				// 8% and 10% put lines one and three in row 1 and line two in row 2. Once all 30
				// rows hold other rates, the amounts are dropped without notice.
				while (true)
				{
					if (num2 > 30)
					{
						return;
					}
					if (clfun.Totals [num2, 0] == tax_ritu || clfun.Totals [num2, 0] == -1m)
					{
                        clfun.Totals [num2, 0] = tax_ritu;
                        clfun.Totals [num2, 1] = clfun.Totals [num2, 1] + get_tanka_n;
                        clfun.Totals [num2, 2] = clfun.Totals [num2, 2] + get_tanka_ko;
                        clfun.Totals [num2, 3] = clfun.Totals [num2, 3] + get_tax_ko;
						break;
					}
					num2++;
				}
				break;
			case 2:
				// A get_torikubun of 1 fills the purchase subtotals and any other value fills the
				// sales subtotals. Both sets are zeroed first, so a repeat call does not double
				// them.
				if (get_torikubun == 1)
				{
					clfun.g_den_top.仕入小計 = 0m;
					clfun.g_den_top.仕入小計消費税 = 0m;
					clfun.g_den_top.仕入税込小計 = 0m;
					num4 = 1;
					while (true)
					{
                        // The bound is tested first so that && stops before reading past row 30.
                        // The walk ends at the first free row because mode 1 never leaves gaps.
                        if (num4 <= 30 && clfun.Totals [num4, 0] != -1m)
						{
                            // The sums read clfun.g_taxatai directly after each 消費税計算 call, so
                            // they take whatever that call left there for this rate row.
                            clfun.消費税計算(clfun.Totals [num4, 0], clfun.Totals [num4, 1], clfun.Totals [num4, 2], clfun.Totals [num4, 3], 0, get_hasu, get_syousu, 0);
                            clfun.g_den_top.仕入小計 = clfun.g_den_top.仕入小計 + clfun.g_taxatai.b税抜;
                            clfun.g_den_top.仕入小計消費税 = clfun.g_den_top.仕入小計消費税 + clfun.g_taxatai.c消費税額;
                            clfun.g_den_top.仕入税込小計 = clfun.g_den_top.仕入税込小計 + clfun.g_taxatai.d税込額;
							num4++;
							continue;
						}
						break;
					}
				}
				else
				{
					clfun.g_den_top.小計 = 0m;
					clfun.g_den_top.小計消費税 = 0m;
					clfun.g_den_top.税込小計 = 0m;
					num5 = 1;
					while (true)
					{
                        if (num5 <= 30 && clfun.Totals [num5, 0] != -1m)
						{
                            clfun.消費税計算(clfun.Totals [num5, 0], clfun.Totals [num5, 1], clfun.Totals [num5, 2], clfun.Totals [num5, 3], 0, get_hasu, get_syousu, 0);
                            clfun.g_den_top.小計 = clfun.g_den_top.小計 + clfun.g_taxatai.b税抜;
                            clfun.g_den_top.小計消費税 = clfun.g_den_top.小計消費税 + clfun.g_taxatai.c消費税額;
                            clfun.g_den_top.税込小計 = clfun.g_den_top.税込小計 + clfun.g_taxatai.d税込額;
							num5++;
							continue;
						}
						break;
					}
				}
				break;
			case 3:
				// Mode 3 adds each rate row's recomputed figures onto row 0, which this mode does
				// not reset. It rewrites column 3 as column 1 plus column 2 on each pass, so after
				// the loop row 0 holds the tax-excluded total, the tax total and their sum.
				num3 = 1;
				while (true)
				{
                    if (num3 <= 30 && clfun.Totals [num3, 0] != -1m)
					{
                        clfun.消費税計算(clfun.Totals [num3, 0], clfun.Totals [num3, 1], clfun.Totals [num3, 2], clfun.Totals [num3, 3], 0, get_hasu, get_syousu, 0);
                        clfun.Totals [0, 1] = clfun.Totals [0, 1] + clfun.g_taxatai.b税抜;
                        clfun.Totals [0, 2] = clfun.Totals [0, 2] + clfun.g_taxatai.c消費税額;
                        clfun.Totals [0, 3] = clfun.Totals [0, 1] + clfun.Totals [0, 2];
						num3++;
						continue;
					}
					break;
				}
				break;
			}
		}

		/// <summary>
		/// Fills the ten サブ明細項目 fields of g_den_top from the first submeisai row that matches the
		/// data kind and the voucher number chosen for that kind.
		/// </summary>
		public static void 伝票サブ明細呼出(int get_datakubun, long get_denno_uri, long get_denno_mitu, long get_denno_yoyaku)
		{
			// Kinds 3 and 13, and any kind not listed, leave the number at 0, so the query then
			// looks up voucher number 0.
			long denno = 0L;
            switch (get_datakubun)
			{
			case 1:
			case 2:
			case 11:
			case 12:
				denno = get_denno_uri;
				break;
			case 5:
				denno = get_denno_mitu;
				break;
			case 4:
			case 14:
				denno = get_denno_yoyaku;
				break;
			case 3:
				break;
			case 13:
				break;
			}
            // The fields are cleared before the query so that a voucher with no sub-detail row
            // leaves them empty instead of showing the previous voucher's text.
            clfun.g_den_top.サブ明細項目01 = "";
            clfun.g_den_top.サブ明細項目02 = "";
            clfun.g_den_top.サブ明細項目03 = "";
            clfun.g_den_top.サブ明細項目04 = "";
            clfun.g_den_top.サブ明細項目05 = "";
            clfun.g_den_top.サブ明細項目06 = "";
            clfun.g_den_top.サブ明細項目07 = "";
            clfun.g_den_top.サブ明細項目08 = "";
            clfun.g_den_top.サブ明細項目09 = "";
            clfun.g_den_top.サブ明細項目10 = "";
			string selectsql = "select * from submeisai";
			// Both values are numbers, so they are concatenated into the SQL without quotes.
			string wheresql = " where 対象データー区分=" + System.Convert.ToString(get_datakubun) + " and システム伝票番号=" + System.Convert.ToString(denno);
			string sql = selectsql + wheresql;
			Connection db_con = new ConnectionClass();
			Recordset rec = new RecordsetClass();
            db_con.Open(clfun.f_dbpro("uridata"), "", "", 0);
			rec.CursorLocation = CursorLocationEnum.adUseClient;
            rec.Open(sql, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
			// Only the first matching row is read, and each field is trimmed of padding.
			if (!rec.EOF)
			{
                clfun.g_den_top.サブ明細項目01 = Convert.ToString(rec.Fields ["項目1"].Value).Trim();
                clfun.g_den_top.サブ明細項目02 = Convert.ToString(rec.Fields ["項目2"].Value).Trim();
                clfun.g_den_top.サブ明細項目03 = Convert.ToString(rec.Fields ["項目3"].Value).Trim();
                clfun.g_den_top.サブ明細項目04 = Convert.ToString(rec.Fields ["項目4"].Value).Trim();
                clfun.g_den_top.サブ明細項目05 = Convert.ToString(rec.Fields ["項目5"].Value).Trim();
                clfun.g_den_top.サブ明細項目06 = Convert.ToString(rec.Fields ["項目6"].Value).Trim();
                clfun.g_den_top.サブ明細項目07 = Convert.ToString(rec.Fields ["項目7"].Value).Trim();
                clfun.g_den_top.サブ明細項目08 = Convert.ToString(rec.Fields ["項目8"].Value).Trim();
                clfun.g_den_top.サブ明細項目09 = Convert.ToString(rec.Fields ["項目9"].Value).Trim();
                clfun.g_den_top.サブ明細項目10 = Convert.ToString(rec.Fields ["項目10"].Value).Trim();
			}
			rec.Close();
			db_con.Close();
		}

		/// <summary>
		/// Loads the point settings into clfun.point from the han_kihonpoint section, using each
		/// default when nothing is stored. It then forces the four on/off settings to 0 or 1.
		/// Brackets use indices 1 to 4, and by default only bracket 1 has a range: from 1 up to but
		/// not including 9999999, with amount 300 and point count 1.
		/// </summary>
		public static void ポイント基本設定呼出()
		{
            clfun.point.set_ポイント機能 = Convert.ToInt16(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント機能", "0", 1)));
            clfun.point.set_ポイント対象税 = Convert.ToInt16(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント対象税", "0", 2)));
            clfun.point.set_使用ポイント処理 = Convert.ToInt16(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント使用時処理", "0", 2)));
            clfun.point.set_商品券印刷 = Convert.ToInt16(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント商品券", "0", 2)));
            clfun.point.set_商品券達成額 = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント商品券達成額", "500", 2)));
            clfun.point.set_商品券発行額 = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント商品券発行額", "500", 2)));
            clfun.point.set_商品券タイトル = clfun.f_dread("han_kihonpoint", "ポイント商品券タイトル", "商 品 券", 2);
            // The default 010000 becomes the number 10000 after Val. ポイント有効期限計算 reads it back as
            // six digits, here 1 year and 0 months.
            clfun.point.set_商品券有効期限ON = Convert.ToInt32(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント商品券有効期限ON", "010000", 2)));
            clfun.point.set_商品券コメント1 = clfun.f_dread("han_kihonpoint", "ポイント商品券コメント1", "次回の御買物からご利用いただけます。", 2);
            clfun.point.set_商品券コメント2 = clfun.f_dread("han_kihonpoint", "ポイント商品券コメント2", "", 2);
            clfun.point.set_商品券コメント3 = clfun.f_dread("han_kihonpoint", "ポイント商品券コメント3", "", 2);
            clfun.point.set_st金額範囲 [1] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント01以上", "1", 2)));
            clfun.point.set_en金額範囲 [1] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント01未満", "9999999", 2)));
            clfun.point.set_ポイント金額 [1] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント01金額", "300", 2)));
            clfun.point.set_ポイント付加数 [1] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント01付加数", "1", 2)));
            clfun.point.set_st金額範囲 [2] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント02以上", "0", 2)));
            clfun.point.set_en金額範囲 [2] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント02未満", "0", 2)));
            clfun.point.set_ポイント金額 [2] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント02金額", "0", 2)));
            clfun.point.set_ポイント付加数 [2] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント02付加数", "0", 2)));
            clfun.point.set_st金額範囲 [3] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント03以上", "0", 2)));
            clfun.point.set_en金額範囲 [3] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント03未満", "0", 2)));
            clfun.point.set_ポイント金額 [3] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント03金額", "0", 2)));
            clfun.point.set_ポイント付加数 [3] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント03付加数", "0", 2)));
            clfun.point.set_st金額範囲 [4] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント04以上", "0", 2)));
            clfun.point.set_en金額範囲 [4] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント04未満", "0", 2)));
            clfun.point.set_ポイント金額 [4] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント04金額", "0", 2)));
            clfun.point.set_ポイント付加数 [4] = Convert.ToDecimal(clfun.Val(clfun.f_dread("han_kihonpoint", "ポイント04付加数", "0", 3)));
            clfun.point.set_その他顧客番号 = clfun.f_dread("han_kihon", "その他顧客", "", 0);
            // An out-of-range stored value such as 2 is replaced by 0 and written back, so the
            // next read finds a valid value.
            if (clfun.point.set_ポイント機能 != 0 && clfun.point.set_ポイント機能 != 1)
			{
                clfun.point.set_ポイント機能 = 0;
                clfun.f_dwrite("han_kihonpoint", "ポイント機能", Convert.ToString(clfun.point.set_ポイント機能));
			}
            if (clfun.point.set_ポイント対象税 != 0 && clfun.point.set_ポイント対象税 != 1)
			{
                clfun.point.set_ポイント対象税 = 0;
                clfun.f_dwrite("han_kihonpoint", "ポイント対象税", Convert.ToString(clfun.point.set_ポイント対象税));
			}
            if (clfun.point.set_使用ポイント処理 != 0 && clfun.point.set_使用ポイント処理 != 1)
			{
                clfun.point.set_使用ポイント処理 = 0;
                clfun.f_dwrite("han_kihonpoint", "ポイント使用時処理", Convert.ToString(clfun.point.set_使用ポイント処理));
			}
            if (clfun.point.set_商品券印刷 != 0 && clfun.point.set_商品券印刷 != 1)
			{
                clfun.point.set_商品券印刷 = 0;
                clfun.f_dwrite("han_kihonpoint", "ポイント商品券", Convert.ToString(clfun.point.set_商品券印刷));
			}
		}

		/// <summary>
		/// Reloads the point rows of an existing sales voucher from pointmei into clfun.point, then
		/// derives the customer's balance without this voucher.
		/// </summary>
		public static void ポイント情報呼出_売上伝票時(long set_denno_uri)
		{
            if (clfun.point.set_ポイント機能 == 0)
			{
				return;
			}
			Connection db_con = new ConnectionClass();
			Recordset rec = new RecordsetClass();
            db_con.Open(clfun.f_dbpro("point"), "", "", 0);
            string text="select * from pointmei where 対象システム売買番号=" + Convert.ToString(set_denno_uri);
			rec.CursorLocation = CursorLocationEnum.adUseClient;
            rec.Open(text, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);
            int num = 0;
			// If several rows share a kind, the last one read wins. Fields with no matching row
			// keep whatever clfun.point held before.
			while (!rec.EOF)
			{
                num = Convert.ToInt16(clfun.Val(rec.Fields ["データー区分"].Value));
                switch ( num)
				{
                // 0x37 and 0x38 equal 55 and 56, the values that ポイント伝票登録前処理 gives 取得_データー区分. 0x39
                // equals 57.
                case 0x37:
                case 0x38:
                    clfun.point.顧客番号 = clfun.IsGetString(rec.Fields ["顧客番号"].Value);
                    clfun.point.取得_データー区分 = Convert.ToInt16(clfun.Val(rec.Fields ["データー区分"].Value));
                    clfun.point.取得_ポイント数 = Convert.ToInt32(clfun.Val(rec.Fields ["ポイント数"].Value));
                    clfun.point.取得_ポイント伝票番号 = Convert.ToInt64(clfun.Val(rec.Fields ["ポイント伝票番号"].Value));
                    clfun.point.取得_備考 = clfun.IsGetString(rec.Fields ["備考"].Value);
					break;
                case 0x39:
                    clfun.point.顧客番号 = clfun.IsGetString(rec.Fields ["顧客番号"].Value);
                    // These rows hold the used count with the negative sign that ポイント伝票登録前処理 gives
                    // 使用_ポイント数. It is flipped back to a positive count, so -50 becomes 50.
                    clfun.point.使用_ポイント数 = Convert.ToInt32(clfun.Val(rec.Fields ["ポイント数"].Value)) * -1;
                    clfun.point.使用_ポイント伝票番号 = Convert.ToInt64(clfun.Val(rec.Fields ["ポイント伝票番号"].Value));
                    clfun.point.使用_備考 = clfun.IsGetString(rec.Fields ["備考"].Value);
					break;
				}
				rec.MoveNext();
			}
			rec.Close();
            if (clfun.point.顧客番号 != "" && clfun.point.顧客番号 != null)
			{
                // ポイント顧客ポイント数 sums every row for the customer, this voucher's rows included, so
                // the earned count is taken off and the used count added back. Example: a total of
                // 120 with 30 earned and 50 used gives 120 - 30 + 50 = 140.
                ポイント顧客ポイント数(clfun.point.顧客番号, "point");
                clfun.point.獲得済ポイント数当伝票除 = clfun.point.獲得済ポイント数当伝票除 - clfun.point.取得_ポイント数 + clfun.point.使用_ポイント数;
			}
			db_con.Close();
		}

		/// <summary>
		/// Sets ポイント to 1 on detail rows whose product exists in syouhin and whose ポイント対象 is not 1.
		/// Rows whose product is missing or has ポイント対象 1 are left as they were, and the method
		/// never sets a row to 0.
		/// </summary>
		public static void ポイント対象商品設定()
		{
            if (clfun.point.set_ポイント機能 == 0)
			{
				return;
			}
			Connection db_con = new ConnectionClass();
			Recordset rec = new RecordsetClass();
            db_con.Open(clfun.f_dbpro("uridata"), "", "", 0);
            string text;
            text="select 商品番号,ポイント対象 from syouhin";
			rec.CursorLocation = CursorLocationEnum.adUseClient;
            rec.Open(text, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);
			if (!rec.EOF)
			{
				// The product table is loaded once. For each filled row, the filter is cleared and
				// the cursor rewound before the new filter is applied, and single quotes in the
				// product number are doubled for the filter text.
				for (int i = 0; i < clfun.DetailCapacity; i++)
				{
                    if (clfun.VoucherDetails.商品番号 [i] != "" && clfun.VoucherDetails.商品番号 [i] != null)
					{
						rec.Filter = "";
						rec.MoveFirst();
                        rec.Filter = ("商品番号='" + clfun.VoucherDetails.商品番号 [i].Replace("'", "''") + "'");
                        if (!rec.EOF && Convert.ToString(clfun.Val(rec.Fields ["ポイント対象"].Value)) != "1")
						{
                            clfun.VoucherDetails.ポイント [i] = 1L;
						}
					}
				}
			}
			rec.Close();
			db_con.Close();
		}

		/// <summary>
		/// Computes the points earned on the voucher into 取得_ポイント数. The base starts from the
		/// tax-included subtotal, or the tax-excluded one when ポイント対象税 is 1.
		/// </summary>
		public static void ポイント計算処理(int datakubun)
		{
            if (clfun.point.set_ポイント機能 == 0)
			{
				return;
			}
            decimal num = clfun.g_den_top.税込小計;
            if (clfun.point.set_ポイント対象税 == 1)
			{
                num = clfun.g_den_top.小計;
			}
			// Every row still marked 0 is subtracted from the base using the matching subtotal
			// column, except rows whose product number is %POS支払種類.
			for (int i = 0; i < clfun.DetailCapacity; i++)
			{
				if (clfun.VoucherDetails.ポイント [i] == 0L && clfun.VoucherDetails.商品番号 [i] != "%POS支払種類")
				{
					if (clfun.point.set_ポイント対象税 == 0)
					{
						num -= clfun.VoucherDetails.税込小計 [i];
					}
					else
					{
						num -= clfun.VoucherDetails.小計 [i];
					}
				}
			}
            // When ポイント使用時処理 is 1, the positive used count is taken off the base, and the base is
            // then kept at or above 0.
            if (clfun.point.set_使用ポイント処理 == 1)
			{
                num -= (decimal)clfun.point.使用_ポイント数;
                if (num < 0m)
				{
                    num = 0m;
				}
			}
            decimal num2 = 0m;
            decimal num3 = 0m;
			int num4;
			// The loop does not stop at a match, so where brackets overlap, the highest-numbered
			// match wins. The lower bound is inclusive and the upper exclusive, and a point count
			// of 0 or less is treated as 1.
			for (num4 = 1; num4 <= 4; num4++)
			{
                if (clfun.point.set_st金額範囲 [num4] <= num && num < clfun.point.set_en金額範囲 [num4])
				{
                    num2 = clfun.point.set_ポイント金額 [num4];
                    num3 = clfun.point.set_ポイント付加数 [num4];
                    if (num3 <= 0m)
					{
                        num3 = 1m;
					}
				}
			}
            // If no bracket matches, the amount stays 0 and nothing is earned. Otherwise the base
            // divided by the amount goes through f_端数処理, and the result is multiplied by the point
            // count, which Convert.ToInt32 rounds to the nearest whole number with halves to even.
            // Example: a base of 1000 at the defaults gives f_端数処理 the value 3.333….
            if (num2 != 0m)
			{
                int num5 = Convert.ToInt32(clfun.f_端数処理(num / num2, 1, 0));
                clfun.point.取得_ポイント数 = num5 * Convert.ToInt32(num3);
			}
			else
			{
                clfun.point.取得_ポイント数 = 0;
			}
            // Data kind 2 makes the earned count negative.
            if (datakubun == 2)
			{
                clfun.point.取得_ポイント数 *= -1;
			}
		}

		/// <summary>
		/// Puts the customer's total from pointmei into all three balance fields. They are zeroed
		/// first, so an off feature or an empty code leaves 0. A get_db of trn_point reads the
		/// pointmei table of the trn_pointmei database, and any other value reads that of point.
		/// </summary>
		public static void ポイント顧客ポイント数(string get_kocd, string get_db)
		{
            clfun.point.獲得済ポイント数 = 0;
            clfun.point.獲得済ポイント数当伝票除 = 0;
            clfun.point.伝票登録後ポイント数 = 0;
            if (clfun.point.set_ポイント機能 == 0)
			{
				return;
			}
			if (get_kocd == "" || get_kocd == null)
			{
				return;
			}
			string dbName = "point";
			if (get_db == "trn_point")
			{
				dbName = "trn_pointmei";
			}
			Connection db_con = new ConnectionClass();
			Recordset rec = new RecordsetClass();
			db_con.Open(clfun.f_dbpro(dbName), "", "", 0);
            // Single quotes in the customer code are doubled so that the code stays inside the SQL
            // literal.
            string cmdstr="select sum(ポイント数) as 合計ポイント数 from pointmei where 顧客番号='" + Convert.ToString(get_kocd).Replace("'", "''") + "'";
			rec.CursorLocation = CursorLocationEnum.adUseClient;
            rec.Open(cmdstr, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);
			if (!rec.EOF)
			{
                clfun.point.獲得済ポイント数 = Convert.ToInt32(clfun.Val(rec.Fields ["合計ポイント数"].Value));
                clfun.point.獲得済ポイント数当伝票除 = clfun.point.獲得済ポイント数;
                clfun.point.伝票登録後ポイント数 = clfun.point.獲得済ポイント数;
			}
			rec.Close();
			db_con.Close();
		}

		/// <summary>
		/// Prepares the point figures before a voucher is saved: the earned kind, the used points,
		/// the balance after the voucher and new point record numbers.
		/// </summary>
		public static void ポイント伝票登録前処理(string get_kubun)
		{
            if (clfun.point.set_ポイント機能 == 0)
			{
				return;
			}
            clfun.point.取得_データー区分 = 55;
			if (get_kubun == "2")
			{
                clfun.point.取得_データー区分 = 56;
			}
            int num = 0;
            // When gamenno is 401 and 商品券 printing is on, whole 商品券 are issued from the balance
            // including this sale. num / threshold is integer division, so the quotient is already
            // truncated. Example: a balance of 1000 plus 250 earned, with threshold 500, gives
            // 1250 / 500 = 2 and 1000 used points. Below the threshold, 商品券印字_発行枚数 keeps its
            // previous value.
            if (clfun.point.set_商品券印刷 == 1 && clfun.g_kihon.gamenno == 401)
			{
                num = clfun.point.獲得済ポイント数当伝票除 + clfun.point.取得_ポイント数;
                if (clfun.point.set_商品券達成額 > 0m && (decimal)num >= clfun.point.set_商品券達成額)
				{
                    clfun.point.商品券印字_発行枚数 = Convert.ToInt32(clfun.f_端数処理(Convert.ToDecimal(num / Convert.ToInt32(clfun.point.set_商品券達成額)), 1, 0));
				}
                clfun.point.使用_ポイント数 = clfun.point.商品券印字_発行枚数 * Convert.ToInt32(clfun.point.set_商品券達成額);
			}
            // The used count is positive up to this point and is made negative here. The sign
            // flips on every call, so running this twice on the same state turns it back. With the
            // example above, the balance after is 1000 + 250 - 1000 = 250.
            clfun.point.使用_ポイント数 *= -1;
            clfun.point.伝票登録後ポイント数 = clfun.point.獲得済ポイント数当伝票除 + clfun.point.取得_ポイント数 + clfun.point.使用_ポイント数;
			// Only records that have points but no number yet need one, so a reloaded voucher
			// keeps its numbers. The count of new numbers is therefore 0, 1 or 2.
			int num2 = 0;
            if (clfun.point.取得_ポイント伝票番号 == 0L && clfun.point.取得_ポイント数 != 0)
			{
				num2++;
			}
            if (clfun.point.使用_ポイント伝票番号 == 0L && clfun.point.使用_ポイント数 != 0)
			{
				num2++;
			}
			if (num2 == 0)
			{
				return;
			}
			// Both numbers are requested in one 番号取得 call; the earned record takes the first and
			// the used record the next.
			long num3 = Convert.ToInt64(番号取得("", num2));
            if (clfun.point.取得_ポイント伝票番号 == 0L && clfun.point.取得_ポイント数 != 0)
			{
                clfun.point.取得_ポイント伝票番号 = num3;
				num3 += 1L;
			}
            if (clfun.point.使用_ポイント伝票番号 == 0L && clfun.point.使用_ポイント数 != 0)
			{
                clfun.point.使用_ポイント伝票番号 = num3;
				num3 += 1L;
			}
		}

		/// <summary>
		/// Returns the expiry text for a yyyyMMdd print date, which needs at least eight characters
		/// for the Substring calls. An off feature or an empty date gives empty text.
		/// </summary>
		public static string ポイント有効期限計算(string get_printyyyymmdd)
		{
            if (clfun.point.set_ポイント機能 == 0)
			{
				return "";
			}
			string text = "";
			if (get_printyyyymmdd == "" || get_printyyyymmdd == null)
			{
				return "";
			}
			DateTime dateTime;
			int num;
            // Values below 100 count days. Day 5 of a 31-day month plus 30 gives day 4 of the next
            // month, which is formatted through datestohyouji into h_yymmdd.
            if (clfun.point.set_商品券有効期限ON < 100)
			{
				dateTime = new DateTime((int)System.Convert.ToInt16(get_printyyyymmdd.Substring(0, 4)), (int)System.Convert.ToInt16(get_printyyyymmdd.Substring(4, 2)), (int)System.Convert.ToInt16(get_printyyyymmdd.Substring(6, 2)), 0, 0, 0).AddDays((double)clfun.point.set_商品券有効期限ON);
                clfun.datestohyouji(clfun.datedatetos(Convert.ToString(dateTime.Year), Convert.ToString(dateTime.Month), Convert.ToString(dateTime.Day)), 99);
                text = clfun.DateParts.h_yymmdd;
			}
            else if (clfun.point.set_商品券有効期限ON == 999999)
			{
				// The setting 999999 returns the fixed text 無期限 instead of a date.
				text = "無期限";
			}
			else
			{
                // Other values are padded to six digits and read as two digits of years, then two
                // of months, with the last two ignored. The date is the first of the print month
                // moved on by that many months, and the text gives its year, month and 末日.
                // Example: the default 10000 becomes 010000, which is 1 year and 0 months, so 12
                // months ahead.
                string s = clfun.Right("000000" + Convert.ToString(clfun.point.set_商品券有効期限ON), 6);
				string value = s.Substring(0, 2);
				string value2 = s.Substring(2, 2);
                num = (int)System.Convert.ToInt16(clfun.Val(value)) * 12 + (int)System.Convert.ToInt16(clfun.Val(value2));
				dateTime = new DateTime((int)System.Convert.ToInt16(get_printyyyymmdd.Substring(0, 4)), (int)System.Convert.ToInt16(get_printyyyymmdd.Substring(4, 2)), 1, 0, 0, 0).AddMonths(num);
                clfun.datestohyouji(clfun.datedatetos(Convert.ToString(dateTime.Year), Convert.ToString(dateTime.Month), Convert.ToString(dateTime.Day)), 99);
                text = clfun.DateParts.h_yy + clfun.DateParts.h_mm + "末日";
			}
			return text;
		}

		/// <summary>
		/// Builds the working point database. It copies pointmei and kokyaku from the point_out and
		/// uridata_out databases and creates three empty tables. It then refills pointmei from the
		/// copy with only the listed columns, fills 対象売買番号 from urimei, and fills the customer name
		/// and sort number from kokyaku. Each statement runs through Recordset.Open, and later
		/// steps use tables made by earlier ones.
		/// </summary>
		public static void 初期ポイントDBコピー処理()
		{
			// Processes pending window messages before the copy starts.
			Application.DoEvents();
            clfun.trnテーブル作成("trn_pointmei");
            Connection db_con = new ConnectionClass();;
            Recordset rec = new RecordsetClass();;
            db_con.Open(Convert.ToString(clfun.f_dbpro("trn_pointmei")), "", "", 0);
            string text = clfun.f_dbpro("point_out");
			// SELECT INTO creates trn_pointmei in the opened database and fills it from the source
			// table.
			string cmd_1 = "select * into trn_pointmei ";
            string cmd_2 = " from " + "[" + text + "].[pointmei]";
			string cmdstr = cmd_1 + cmd_2;
            rec.Open(cmdstr, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            // From here text names the uridata_out database, and the urimei join further down
            // still uses it.
            text = clfun.f_dbpro("uridata_out");
			cmd_1 = "select * into kokyaku ";
            cmd_2 = " from " + "[" + text + "].[kokyaku]";
			cmdstr = cmd_1 + cmd_2;
            rec.Open(cmdstr, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
			// The new pointmei adds the 対象売買番号, 顧客名 and ソート顧客番号 columns, which the two updates at
			// the end fill.
			cmd_1 = "CREATE TABLE pointmei ";
            cmd_2 = "(データー区分 SMALLINT,伝票区分 SMALLINT,データー最終更新日時 char(14),処理日付 INTEGER,ポイント伝票番号 INTEGER,顧客番号 char(40),ポイント数 INTEGER,対象システム売買番号 INTEGER,入力端末 char(20),備考 char(40),対象売買番号 char(40),顧客名 char(40),ソート顧客番号 char(40) )";
			cmdstr = cmd_1 + cmd_2;
			rec.Open(cmdstr, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
			cmd_1 = "CREATE TABLE point_syoukyaku ";
            cmd_2 = "(処理日付 INTEGER,顧客番号 char(40),顧客名 char(40),ソート顧客番号 char(40),ポイント伝票番号 INTEGER,ポイント数 INTEGER )";
			cmdstr = cmd_1 + cmd_2;
			rec.Open(cmdstr, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
			cmd_1 = "CREATE TABLE syukei_point_5002 ";
            cmd_2 = "(処理日付 INTEGER,顧客番号 char(40),顧客名 char(40),データー区分 SMALLINT,ポイント数 INTEGER,合計ポイント数 INTEGER,備考 char(40),全体ソート顧客番号 char(40) )";
			cmdstr = cmd_1 + cmd_2;
			rec.Open(cmdstr, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
			cmd_1 = "INSERT INTO pointmei ";
            cmd_2 = " (データー区分,伝票区分,データー最終更新日時,処理日付,ポイント伝票番号,顧客番号,ポイント数,備考,対象システム売買番号,入力端末) ";
            cmd_2 = cmd_2 + " select ";
            cmd_2 = cmd_2 + "データー区分,伝票区分,データー最終更新日時,処理日付,ポイント伝票番号,顧客番号,ポイント数,備考,対象システム売買番号,入力端末";
			cmd_2 = cmd_2 + " from trn_pointmei";
			cmdstr = cmd_1 + cmd_2;
			rec.Open(cmdstr, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            cmd_1 = "update pointmei INNER JOIN [" + text + "].[urimei] ON pointmei.対象システム売買番号 = urimei.システム売買番号";
            cmd_2 = " set pointmei.対象売買番号 = urimei.売買番号";
            // Only urimei rows of kind 1 or 2 with 明細区分 2 supply the 売買番号.
            string cmd_3 = " where (urimei.データー区分 = 1 or urimei.データー区分 =2) and 明細区分=2";
            cmdstr = cmd_1 + cmd_2 + cmd_3;
            rec.Open(cmdstr, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
			cmd_1 = "update pointmei INNER JOIN kokyaku ON pointmei.顧客番号= kokyaku.顧客番号";
            cmd_2 = " set pointmei.顧客名 = kokyaku.顧客名,pointmei.ソート顧客番号 = kokyaku.ソート番号";
			cmdstr = cmd_1 + cmd_2;
			rec.Open(cmdstr, db_con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
			db_con.Close();
		}

		/// <summary>
		/// Loads a customer master record through マスター取得 with the kokyaku table. An empty code does
		/// nothing, while a null code passes both tests and is handed on.
		/// </summary>
		public static void 顧客呼出(string get_kocd)
		{
			if (get_kocd == "")
			{
				return;
			}
			string arg = "";
			if (get_kocd != "")
			{
				arg = get_kocd;
                clfun.マスター取得("kokyaku", arg, "");
			}
		}

	}
}
