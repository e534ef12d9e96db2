/*
 * Recomputes and maintains the line items of the voucher being edited, all held in the shared
 * parallel arrays of clfun.VoucherDetails indexed by row. Per-row sales and purchase amounts are
 * derived from quantity, unit price and unit tax, with clfun.g_taxatai carrying results back from
 * 消費税計算. The voucher totals in clfun.g_den_top are then summed from those row fields, so rows must
 * be computed before totals, which is the order 顧客変更集計再計算処理 uses. The remaining methods clear a
 * row, clear the shared point record, delete a row by shifting later rows up, and renumber the
 * rows that have a product number.
 */
using System;
using ADODB;
using JRO;

namespace hanbai200
{
	internal partial class ReceiveFileHelper
	{
		
		/// <summary>
		/// Fills one row's sale subtotal, tax and tax-included subtotal, then the matching purchase
		/// fields, from the row's quantity and prices. get_keisan decides whether tax from 消費税計算
		/// replaces unit tax times quantity. get_hasu and get_syousu go to every rounding call. The
		/// method overwrites the shared clfun.g_taxatai.
		/// </summary>
		public static void  明細計算処理商品行(int get_row, int get_keisan, int get_hasu, int get_syousu)
		{
			// Cleared first so that the a区分 tests further down see only what the calls made in
			// this method leave there.
			clfun.g_taxatai.a区分 = 0;
			clfun.g_taxatai.b税抜 = 0;
			clfun.g_taxatai.c消費税額 = 0;
			clfun.g_taxatai.d税込額 = 0;
			
			decimal suryou = clfun.VoucherDetails.数量[get_row];
			decimal tanka = clfun.VoucherDetails.単価[get_row];
			decimal tanka_zei = clfun.VoucherDetails.単価消費税[get_row];
			
			// Tax categories 0 and 3, 1, and 2 are handled; any other value leaves all three
			// amounts at zero.
			int zeikubun = System.Convert.ToInt16(clfun.VoucherDetails.税区分[get_row]);
			decimal[] dblMei = new decimal[3];
			
			//売上の税額
			switch(zeikubun)
			{
				case 0:  //内税 
				case 3:  //内税込み整合性チェックなし 
					// Net and tax are rounded separately, and their sum is rounded again when the
					// tax-included amount is formed.
					dblMei[0] = clfun.f_端数処理(suryou * tanka, get_hasu, get_syousu);
					dblMei[1] = clfun.f_端数処理(tanka_zei * suryou, get_hasu, get_syousu);
					// On the sales side a nonzero get_keisan takes the tax from 消費税計算 on the
					// rounded net amount instead of unit tax times quantity.
					if (get_keisan != 0)
					{
						clfun.消費税計算(clfun.VoucherDetails.消費税率[get_row], dblMei[0], 0, 0, 0, get_hasu, get_syousu, 0);
						dblMei[1] = clfun.g_taxatai.c消費税額;
					}
					dblMei[2] = clfun.f_端数処理(dblMei[0] + dblMei[1], get_hasu, get_syousu);
					break;
				// Example: quantity 3 and unit price 100 give net 300, tax 0 and total 300, with
				// no rounding call.
				case 1: 
					dblMei[0] = suryou * tanka;
					dblMei[1] = 0;
					dblMei[2] = dblMei[0];
					break;
				case 2:  //外税 
					// Example: quantity 3, unit price 100 and unit tax 10 give total 330, net 300
					// and tax 30, none rounded. The total is passed to 消費税計算, which runs even when
					// get_keisan is 0; with a nonzero get_keisan its net and tax results replace
					// 300 and 30, while the total stays 330.
					dblMei[2] = suryou * (tanka + tanka_zei);
					dblMei[0] = tanka * suryou;
					dblMei[1] = tanka_zei * suryou;
					clfun.消費税計算(clfun.VoucherDetails.消費税率[get_row], dblMei[2], 0, 0, 1, get_hasu, get_syousu, 0);
					if (get_keisan != 0)
					{
						dblMei[0] = clfun.g_taxatai.b税抜;
						dblMei[1] = clfun.g_taxatai.c消費税額;
					}
					break;
			}
			if (clfun.VoucherDetails.税区分[get_row] != 3)
			{
				// For categories other than 3, all three computed amounts are stored as they are.
				clfun.VoucherDetails.小計[get_row] = dblMei[0];
				clfun.VoucherDetails.小計消費税[get_row] = dblMei[1];
				clfun.VoucherDetails.税込小計[get_row] = dblMei[2];
			}
			else
			{
				// For category 3 only the net is replaced; the row's stored tax is kept, and the
				// tax-included subtotal is rebuilt from the two, so dblMei[1] and dblMei[2] are
				// not stored.
				clfun.VoucherDetails.小計[get_row] = dblMei[0];
				if (clfun.VoucherDetails.小計[get_row] == 0)
				{
					clfun.VoucherDetails.小計[get_row] = 0;
				}
				if (clfun.VoucherDetails.小計消費税[get_row] == 0)
				{
					clfun.VoucherDetails.小計消費税[get_row] = 0;
				}
				clfun.VoucherDetails.税込小計[get_row] = clfun.VoucherDetails.小計[get_row] + clfun.VoucherDetails.小計消費税[get_row];
			}
			
			clfun.VoucherDetails.消費税固定売上[get_row] = 0;
			clfun.VoucherDetails.消費税固定税額[get_row] = 0;
			// The fixed amounts are copied only when g_taxatai.a区分 is 2 after the sales
			// computation; otherwise both stay zero.
			if (clfun.g_taxatai.a区分 == 2)
			{
				clfun.VoucherDetails.消費税固定売上[get_row] = clfun.g_taxatai.b税抜;
				clfun.VoucherDetails.消費税固定税額[get_row] = clfun.g_taxatai.c消費税額;
			}
			
			//仕入の税額
			suryou = clfun.VoucherDetails.数量[get_row];
			// The purchase side uses the same quantity with the purchase prices, ignores the tax
			// category, and always takes the rounded path.
			tanka = clfun.VoucherDetails.仕入単価[get_row];
			tanka_zei = clfun.VoucherDetails.仕入単価消費税[get_row];
			
			dblMei[0] = 0;
			dblMei[1] = 0;
			dblMei[2] = 0;
			
			dblMei[0] = clfun.f_端数処理(suryou * tanka, get_hasu, get_syousu);
			dblMei[1] = clfun.f_端数処理(tanka_zei * suryou, get_hasu, get_syousu);
			// The test here is against 1, not against 0 as on the sales side: the tax from 消費税計算
			// is used whenever get_keisan is not 1.
			if (get_keisan != 1)
			{
				clfun.消費税計算(clfun.VoucherDetails.消費税率[get_row], dblMei[0], 0, 0, 0, get_hasu, get_syousu, 0);
				dblMei[1] = clfun.g_taxatai.c消費税額;
			}
			dblMei[2] = clfun.f_端数処理(dblMei[0] + dblMei[1], get_hasu, get_syousu);
			
			clfun.VoucherDetails.仕入小計[get_row] = dblMei[0];
			clfun.VoucherDetails.仕入小計消費税[get_row] = dblMei[1];
			clfun.VoucherDetails.仕入税込小計[get_row] = dblMei[2];
			
			clfun.VoucherDetails.消費税固定売上仕[get_row] = 0;
			clfun.VoucherDetails.消費税固定税額仕[get_row] = 0;
			// g_taxatai is not cleared between the sales and purchase passes. When get_keisan is 1
			// and no call is made above, this test reads what the sales pass left.
			if (clfun.g_taxatai.a区分 == 2)
			{
				clfun.VoucherDetails.消費税固定売上仕[get_row] = clfun.g_taxatai.b税抜;
				clfun.VoucherDetails.消費税固定税額仕[get_row] = clfun.g_taxatai.c消費税額;
			}
		}
		
		/// <summary>
		/// Rebuilds the voucher header totals in clfun.g_den_top from the row fields set by
		/// 明細計算処理商品行, first for sales and then for purchases. When get_keisan is 1 each row goes to
		/// 税別集計処理; otherwise the row amounts are summed and rounded. get_keisanhouhou 0 takes every
		/// row; 1 takes only rows whose 計上フラグ is 2.
		/// </summary>
		public static void  明細計算処理伝票合計(int get_keisan, int get_hasu, int get_syousu, int get_keisanhouhou)
		{
			clfun.g_den_top.数量 = 0;
			clfun.g_den_top.小計 = 0;
			clfun.g_den_top.小計消費税 = 0;
			clfun.g_den_top.税込小計 = 0;
			int i;
			double[] dblTotalMei = new double[4];
			if (get_keisan == 1)
			{
				//税別伝票 
				税別集計処理(0, 0, 0, 0, 0, 0, 0, 0);
				// This loop visits every row up to DetailCapacity and does not stop at empty rows.
				for (i = 0; i <= clfun.DetailCapacity - 1; i++)
				{
					if (get_keisanhouhou == 0 || (get_keisanhouhou == 1 && clfun.VoucherDetails.計上フラグ[i] == 2))
					{
						if (clfun.VoucherDetails.税区分[i] != 3)
						{
							税別集計処理(1, clfun.VoucherDetails.消費税率[i], clfun.VoucherDetails.小計[i], clfun.VoucherDetails.消費税固定売上[i], clfun.VoucherDetails.消費税固定税額[i], get_hasu, get_syousu, 0);
						}
					}
					//内税込差計算整合性チェックなし 
					if (clfun.VoucherDetails.税区分[i] == 3)
					{
						// Category 3 rows are passed whether or not the 計上フラグ filter selects them,
						// with the row's subtotal as the fixed sales amount and its stored tax as
						// the fixed tax.
						税別集計処理(1, clfun.VoucherDetails.消費税率[i], clfun.VoucherDetails.小計[i], clfun.VoucherDetails.小計[i], clfun.VoucherDetails.小計消費税[i], get_hasu, get_syousu, 0);
					}
					// Quantity is summed over every row, including rows the filter leaves out.
					clfun.g_den_top.数量 += clfun.VoucherDetails.数量[i];
				}
				税別集計処理(2, 0, 0, 0, 0, get_hasu, get_syousu, 0);
			}
			else
			{
				//内税の伝票 
				for (i = 0; i <= clfun.DetailCapacity - 1; i++)
				{
					if (get_keisanhouhou == 0 || (get_keisanhouhou == 1 && clfun.VoucherDetails.計上フラグ[i] == 2))
					{
						// The first selected row without a product number ends the loop, so no
						// later row is summed, not even its quantity.
						if (clfun.VoucherDetails.商品番号[i] == "" || clfun.VoucherDetails.商品番号[i] == null)
						{
							break;
						}
						clfun.g_den_top.小計 += clfun.VoucherDetails.小計[i];
						clfun.g_den_top.小計消費税 += clfun.VoucherDetails.小計消費税[i];
						clfun.g_den_top.税込小計 += clfun.VoucherDetails.税込小計[i];
					}
					clfun.g_den_top.数量 += clfun.VoucherDetails.数量[i];
				}
				// The two sums are rounded, and the tax-included total is rebuilt from them,
				// replacing the sum of the rows' tax-included subtotals.
				clfun.g_den_top.小計 = clfun.f_端数処理(clfun.g_den_top.小計, get_hasu, get_syousu);
				clfun.g_den_top.小計消費税 = clfun.f_端数処理(clfun.g_den_top.小計消費税, get_hasu, get_syousu);
				clfun.g_den_top.税込小計 = clfun.g_den_top.小計 + clfun.g_den_top.小計消費税;
			}
			
			clfun.g_den_top.仕入小計 = 0;
			clfun.g_den_top.仕入小計消費税 = 0;
			clfun.g_den_top.仕入税込小計 = 0;
			
			dblTotalMei[0] = 0.0;
			dblTotalMei[1] = 0.0;
			dblTotalMei[2] = 0.0;
			dblTotalMei[3] = 0.0;
			if (get_keisan == 1)
			{
				//税別伝票(仕入) 
				税別集計処理(0, 0, 0, 0, 0, 0, 0, 1);
				for (i = 0; i <= clfun.DetailCapacity - 1; i++)
				{
					if (get_keisanhouhou == 0 || (get_keisanhouhou == 1 && clfun.VoucherDetails.計上フラグ[i] == 2))
					{
						// Unlike the sales pass, purchase rows have no category 3 case, and no
						// quantity is summed.
						税別集計処理(1, clfun.VoucherDetails.消費税率[i], clfun.VoucherDetails.仕入小計[i], clfun.VoucherDetails.消費税固定売上仕[i], clfun.VoucherDetails.消費税固定税額仕[i], get_hasu, get_syousu, 1);
					}
				}
				税別集計処理(2, 0, 0, 0, 0, get_hasu, get_syousu, 1);
			}
			else
			{
				//内税の伝票(仕入) 
				for (i = 0; i <= clfun.DetailCapacity - 1; i++)
				{
					if (get_keisanhouhou == 0 || (get_keisanhouhou == 1 && clfun.VoucherDetails.計上フラグ[i] == 2))
					{
						// The same early stop as in the sales loop applies to the first selected
						// row without a product number.
						if (clfun.VoucherDetails.商品番号[i] == "" || clfun.VoucherDetails.商品番号[i] == null)
						{
							break;
						}
						clfun.g_den_top.仕入小計 += clfun.VoucherDetails.仕入小計[i];
						clfun.g_den_top.仕入小計消費税 += clfun.VoucherDetails.仕入小計消費税[i];
						clfun.g_den_top.仕入税込小計 += clfun.VoucherDetails.仕入税込小計[i];
					}
				}
				clfun.g_den_top.仕入小計 = clfun.f_端数処理(clfun.g_den_top.仕入小計, get_hasu, get_syousu);
				clfun.g_den_top.仕入小計消費税 = clfun.f_端数処理(clfun.g_den_top.仕入小計消費税, get_hasu, get_syousu);
				clfun.g_den_top.仕入税込小計 = clfun.g_den_top.仕入小計 + clfun.g_den_top.仕入小計消費税;
			}
		}
		
		/// <summary>
		/// Recomputes rows 0 through DetailCapacity-2, because the loop stops before
		/// DetailCapacity-1, each with get_syousu_0. It then rebuilds the totals over all rows with
		/// get_syousu_1 and get_keisanhouhou 0.
		/// </summary>
		public static void  顧客変更集計再計算処理(int get_taxkeisan, int get_tax_hasu, int get_syousu_0, int get_syousu_1)
		{
			int i;
			for (i = 0; i < clfun.DetailCapacity - 1; i++)
			{
				明細計算処理商品行(i, get_taxkeisan, get_tax_hasu, get_syousu_0);
			}
			明細計算処理伝票合計(get_taxkeisan, get_tax_hasu, get_syousu_1, 0);
		}
		
		
		/// <summary>
		/// Resets every column of one row to an empty string or zero. An index outside 0 to
		/// DetailCapacity-1 is ignored, and other rows are not moved.
		/// </summary>
		public static void  伝票明細行クリア(int get_hyouy)
		{
			
			int yend = clfun.DetailCapacity - 1;
			int xend = clfun.DetailOffsetX;
			
			if ((get_hyouy < 0) || (get_hyouy > yend))
			{ return ; }
			
			clfun.VoucherDetails.存在フラグ[get_hyouy] = "";
			//詳細データー 
			//クリアーする部分 
			clfun.VoucherDetails.データー区分[get_hyouy] = 0;
			clfun.VoucherDetails.伝票区分[get_hyouy] = 0;
			clfun.VoucherDetails.データー作成日時[get_hyouy] = "";
			clfun.VoucherDetails.データー最終更新日時[get_hyouy] = "";
			clfun.VoucherDetails.明細区分[get_hyouy] = 0;
			clfun.VoucherDetails.行番号[get_hyouy] = 0;
			clfun.VoucherDetails.システム売買番号[get_hyouy] = 0;
			clfun.VoucherDetails.売買番号[get_hyouy] = "";
			clfun.VoucherDetails.システム見積番号[get_hyouy] = 0;
			clfun.VoucherDetails.見積番号[get_hyouy] = "";
			clfun.VoucherDetails.システム予約番号[get_hyouy] = 0;
			clfun.VoucherDetails.予約番号[get_hyouy] = "";
			clfun.VoucherDetails.取引日付[get_hyouy] = 0;
			clfun.VoucherDetails.請求日付[get_hyouy] = 0;
			clfun.VoucherDetails.取引先番号[get_hyouy] = "";
			clfun.VoucherDetails.取引先名[get_hyouy] = "";
			clfun.VoucherDetails.社員番号[get_hyouy] = "";
			clfun.VoucherDetails.社員名[get_hyouy] = "";
			clfun.VoucherDetails.商品番号[get_hyouy] = "";
			clfun.VoucherDetails.商品名[get_hyouy] = "";
			clfun.VoucherDetails.単価[get_hyouy] = 0;
			clfun.VoucherDetails.単価消費税[get_hyouy] = 0;
			clfun.VoucherDetails.数量[get_hyouy] = 0;
			clfun.VoucherDetails.小計[get_hyouy] = 0;
			clfun.VoucherDetails.小計消費税[get_hyouy] = 0;
			clfun.VoucherDetails.税込小計[get_hyouy] = 0;
			clfun.VoucherDetails.単位[get_hyouy] = "";
			clfun.VoucherDetails.備考[get_hyouy] = "";
			clfun.VoucherDetails.残数[get_hyouy] = 0;
			clfun.VoucherDetails.取引方法[get_hyouy] = 0;
			clfun.VoucherDetails.計上フラグ[get_hyouy] = 0;
			clfun.VoucherDetails.その他１[get_hyouy] = "";
			clfun.VoucherDetails.その他２[get_hyouy] = "";
			clfun.VoucherDetails.その他３[get_hyouy] = "";
			clfun.VoucherDetails.その他４[get_hyouy] = "";
			clfun.VoucherDetails.仕入単価[get_hyouy] = 0;
			clfun.VoucherDetails.仕入単価消費税[get_hyouy] = 0;
			clfun.VoucherDetails.仕入小計[get_hyouy] = 0;
			clfun.VoucherDetails.仕入小計消費税[get_hyouy] = 0;
			clfun.VoucherDetails.仕入税込小計[get_hyouy] = 0;
			clfun.VoucherDetails.税区分[get_hyouy] = 0;
			clfun.VoucherDetails.請求区分[get_hyouy] = 0;
			clfun.VoucherDetails.入金区分[get_hyouy] = 0;
			clfun.VoucherDetails.入金時伝票番号[get_hyouy] = "";
			clfun.VoucherDetails.入金時システム伝票番号[get_hyouy] = 0;
			clfun.VoucherDetails.消費税固定売上[get_hyouy] = 0;
			clfun.VoucherDetails.消費税固定税額[get_hyouy] = 0;
			clfun.VoucherDetails.ポイント[get_hyouy] = 0;
			clfun.VoucherDetails.消費税率[get_hyouy] = 0;
			clfun.VoucherDetails.消費税固定売上仕[get_hyouy] = 0;
			clfun.VoucherDetails.消費税固定税額仕[get_hyouy] = 0;
			clfun.VoucherDetails.入力画面[get_hyouy] = 0;
			clfun.VoucherDetails.備考１[get_hyouy] = 0;
			clfun.VoucherDetails.備考２[get_hyouy] = 0;
			clfun.VoucherDetails.受注数初期[get_hyouy] = 0;
			clfun.VoucherDetails.キーコード[get_hyouy] = "";
			clfun.VoucherDetails.セット商品メイン番号[get_hyouy] = "";
			clfun.VoucherDetails.セット商品数量[get_hyouy] = 0;
			clfun.VoucherDetails.POS預かり金[get_hyouy] = 0;
			//POS,ECのためのフィールド 
			clfun.VoucherDetails.入力端末[get_hyouy] = "";
			
		}
		
		/// <summary>
		/// Resets every field of the shared clfun.point record, covering the customer's balance,
		/// earned and used points, and gift-certificate printing.
		/// </summary>
		public static void  伝票ポイントクリア()
		{
			//-----------------------------
			clfun.point.顧客番号 = "";
			clfun.point.獲得済ポイント数 = 0;
			clfun.point.獲得済ポイント数当伝票除 = 0;
			clfun.point.伝票登録後ポイント数 = 0;
			//-----------------------------
			clfun.point.取得_データー区分 = 0;
			clfun.point.取得_ポイント伝票番号 = 0;
			clfun.point.取得_ポイント数 = 0;
			clfun.point.取得_備考 = "";
			//-----------------------------
			clfun.point.使用_ポイント伝票番号 = 0;
			clfun.point.使用_ポイント数 = 0;
			clfun.point.使用_備考 = "";
			//-----------------------------
			clfun.point.商品券印字_使用ポイント数 = 0;
			clfun.point.商品券印字_発行枚数 = 0;
			clfun.point.商品券有効期限表示日 = "";
		}
		
		
		/// <summary>
		/// Deletes a row by clearing it and moving each following row up by one, then returns the
		/// row index to select afterwards. An out-of-range index changes nothing and is returned as
		/// it was given.
		/// </summary>
		public static int 伝票明細行削除(int get_hyouy)
		{
			
			int yend;
			int xend;
			int ym;
			int kaisu = 0;
			
			// Clearing happens before the range check; 伝票明細行クリア checks the same range itself.
			伝票明細行クリア(get_hyouy);
			
			yend = clfun.DetailCapacity - 1;
			xend = clfun.DetailOffsetX;
			
			if ((get_hyouy < 0) || (get_hyouy > yend))
			{
				return get_hyouy;
			}
			
			// Each pass copies every column of row ym+1 into row ym. A column added to 伝票明細行クリア
			// also needs a copy line here.
			for (ym = get_hyouy; ym <= (yend - 1); ym++)
			{
				clfun.VoucherDetails.存在フラグ[ym] = clfun.VoucherDetails.存在フラグ[ym + 1];
				clfun.VoucherDetails.データー区分[ym] = clfun.VoucherDetails.データー区分[ym + 1];
				clfun.VoucherDetails.伝票区分[ym] = clfun.VoucherDetails.伝票区分[ym + 1];
				clfun.VoucherDetails.データー作成日時[ym] = clfun.VoucherDetails.データー作成日時[ym + 1];
				clfun.VoucherDetails.データー最終更新日時[ym] = clfun.VoucherDetails.データー最終更新日時[ym + 1];
				clfun.VoucherDetails.明細区分[ym] = clfun.VoucherDetails.明細区分[ym + 1];
				clfun.VoucherDetails.行番号[ym] = clfun.VoucherDetails.行番号[ym + 1];
				clfun.VoucherDetails.システム売買番号[ym] = clfun.VoucherDetails.システム売買番号[ym + 1];
				clfun.VoucherDetails.売買番号[ym] = clfun.VoucherDetails.売買番号[ym + 1];
				clfun.VoucherDetails.システム見積番号[ym] = clfun.VoucherDetails.システム見積番号[ym + 1];
				clfun.VoucherDetails.見積番号[ym] = clfun.VoucherDetails.見積番号[ym + 1];
				clfun.VoucherDetails.システム予約番号[ym] = clfun.VoucherDetails.システム予約番号[ym + 1];
				clfun.VoucherDetails.予約番号[ym] = clfun.VoucherDetails.予約番号[ym + 1];
				clfun.VoucherDetails.取引日付[ym] = clfun.VoucherDetails.取引日付[ym + 1];
				clfun.VoucherDetails.請求日付[ym] = clfun.VoucherDetails.請求日付[ym + 1];
				clfun.VoucherDetails.取引先番号[ym] = clfun.VoucherDetails.取引先番号[ym + 1];
				clfun.VoucherDetails.取引先名[ym] = clfun.VoucherDetails.取引先名[ym + 1];
				clfun.VoucherDetails.社員番号[ym] = clfun.VoucherDetails.社員番号[ym + 1];
				clfun.VoucherDetails.社員名[ym] = clfun.VoucherDetails.社員名[ym + 1];
				clfun.VoucherDetails.商品番号[ym] = clfun.VoucherDetails.商品番号[ym + 1];
				clfun.VoucherDetails.商品名[ym] = clfun.VoucherDetails.商品名[ym + 1];
				clfun.VoucherDetails.単価[ym] = clfun.VoucherDetails.単価[ym + 1];
				clfun.VoucherDetails.単価消費税[ym] = clfun.VoucherDetails.単価消費税[ym + 1];
				clfun.VoucherDetails.数量[ym] = clfun.VoucherDetails.数量[ym + 1];
				clfun.VoucherDetails.小計[ym] = clfun.VoucherDetails.小計[ym + 1];
				clfun.VoucherDetails.小計消費税[ym] = clfun.VoucherDetails.小計消費税[ym + 1];
				clfun.VoucherDetails.税込小計[ym] = clfun.VoucherDetails.税込小計[ym + 1];
				clfun.VoucherDetails.単位[ym] = clfun.VoucherDetails.単位[ym + 1];
				clfun.VoucherDetails.備考[ym] = clfun.VoucherDetails.備考[ym + 1];
				clfun.VoucherDetails.残数[ym] = clfun.VoucherDetails.残数[ym + 1];
				clfun.VoucherDetails.取引方法[ym] = clfun.VoucherDetails.取引方法[ym + 1];
				clfun.VoucherDetails.計上フラグ[ym] = clfun.VoucherDetails.計上フラグ[ym + 1];
				clfun.VoucherDetails.その他１[ym] = clfun.VoucherDetails.その他１[ym + 1];
				clfun.VoucherDetails.その他２[ym] = clfun.VoucherDetails.その他２[ym + 1];
				clfun.VoucherDetails.その他３[ym] = clfun.VoucherDetails.その他３[ym + 1];
				clfun.VoucherDetails.その他４[ym] = clfun.VoucherDetails.その他４[ym + 1];
				clfun.VoucherDetails.仕入単価[ym] = clfun.VoucherDetails.仕入単価[ym + 1];
				clfun.VoucherDetails.仕入単価消費税[ym] = clfun.VoucherDetails.仕入単価消費税[ym + 1];
				clfun.VoucherDetails.仕入小計[ym] = clfun.VoucherDetails.仕入小計[ym + 1];
				clfun.VoucherDetails.仕入小計消費税[ym] = clfun.VoucherDetails.仕入小計消費税[ym + 1];
				clfun.VoucherDetails.仕入税込小計[ym] = clfun.VoucherDetails.仕入税込小計[ym + 1];
				clfun.VoucherDetails.税区分[ym] = clfun.VoucherDetails.税区分[ym + 1];
				clfun.VoucherDetails.請求区分[ym] = clfun.VoucherDetails.請求区分[ym + 1];
				clfun.VoucherDetails.入金区分[ym] = clfun.VoucherDetails.入金区分[ym + 1];
				clfun.VoucherDetails.入金時伝票番号[ym] = clfun.VoucherDetails.入金時伝票番号[ym + 1];
				clfun.VoucherDetails.入金時システム伝票番号[ym] = clfun.VoucherDetails.入金時システム伝票番号[ym + 1];
				clfun.VoucherDetails.消費税固定売上[ym] = clfun.VoucherDetails.消費税固定売上[ym + 1];
				clfun.VoucherDetails.消費税固定税額[ym] = clfun.VoucherDetails.消費税固定税額[ym + 1];
				clfun.VoucherDetails.ポイント[ym] = clfun.VoucherDetails.ポイント[ym + 1];
				clfun.VoucherDetails.消費税率[ym] = clfun.VoucherDetails.消費税率[ym + 1];
				clfun.VoucherDetails.消費税固定売上仕[ym] = clfun.VoucherDetails.消費税固定売上仕[ym + 1];
				clfun.VoucherDetails.消費税固定税額仕[ym] = clfun.VoucherDetails.消費税固定税額仕[ym + 1];
				clfun.VoucherDetails.入力画面[ym] = clfun.VoucherDetails.入力画面[ym + 1];
				clfun.VoucherDetails.備考１[ym] = clfun.VoucherDetails.備考１[ym + 1];
				clfun.VoucherDetails.備考２[ym] = clfun.VoucherDetails.備考２[ym + 1];
				clfun.VoucherDetails.受注数初期[ym] = clfun.VoucherDetails.受注数初期[ym + 1];
				clfun.VoucherDetails.キーコード[ym] = clfun.VoucherDetails.キーコード[ym + 1];
				clfun.VoucherDetails.セット商品メイン番号[ym] = clfun.VoucherDetails.セット商品メイン番号[ym + 1];
				clfun.VoucherDetails.セット商品数量[ym] = clfun.VoucherDetails.セット商品数量[ym + 1];
				clfun.VoucherDetails.POS預かり金[ym] = clfun.VoucherDetails.POS預かり金[ym + 1];
				//POS、ECのためのフィールド
				clfun.VoucherDetails.入力端末[ym] = clfun.VoucherDetails.入力端末[ym + 1];
				// kaisu counts consecutive empty rows that have just been moved up, and each of
				// those rows gets 行番号 0.
				if (clfun.VoucherDetails.商品番号[ym] != "" && clfun.VoucherDetails.商品番号[ym] != null)
				{
					kaisu = 0;
				}
				else
				{
					clfun.VoucherDetails.行番号[ym] = 0;
					kaisu++;
				}
				// After ten empty rows in a row, the shift stops and the rows below are left as
				// they were.
				if (kaisu >= 10)
				{
					break;
				}
			}
			// Example: with products in rows 0 to 4, deleting row 4 moves the empty row 5 up, so
			// row 4 has no product and 3 is returned; deleting row 2 returns 2. Only an empty
			// string is tested here, not null.
			if (get_hyouy == yend || clfun.VoucherDetails.商品番号[get_hyouy] == "")
			{
				if (get_hyouy > 0)
				{
					return get_hyouy - 1;
				}
				else
				{
					return 0;
				}
			}
			else
			{
				return get_hyouy;
			}
		}
		
		/// <summary>
		/// Renumbers 行番号 from 1 on rows that have a product number and returns how many were
		/// numbered. Flag 0 numbers all such rows, flag 1 only those whose 計上フラグ is 2, and any
		/// other flag numbers none. Skipped rows keep their old 行番号.
		/// </summary>
		public static int 伝票明細行数設定(int get_kubun_flg)
		{
			
			int yend;
			int xend;
			int ym;
			int kaisu = 0;
			short lines = 0;
			
			yend = clfun.DetailCapacity - 1;
			xend = clfun.DetailOffsetX;
			
			
			// The last row, DetailCapacity-1, is never visited.
			for (ym = 0; ym <= (yend - 1); ym++)
			{
				if (clfun.VoucherDetails.商品番号[ym] != "" && clfun.VoucherDetails.商品番号[ym] != null)
				{
					//商品番号がセットされている場合
					if (get_kubun_flg == 0)
					{
						lines++;
						clfun.VoucherDetails.行番号[ym] = lines;
						kaisu = 0;
					}
					// With flag 1, a row that has a product but another 計上フラグ neither counts as
					// empty nor resets kaisu.
					if (get_kubun_flg == 1)
					{
						if (clfun.VoucherDetails.計上フラグ[ym] == 2)
						{
							lines++;
							clfun.VoucherDetails.行番号[ym] = lines;
							kaisu = 0;
						}
					}
				}
				else
				{
					//商品番号がセットされていない場合
					kaisu++;
				}
				// Ten consecutive empty rows end the scan. Example: with products in rows 0, 1 and
				// 3 and flag 0, those rows get 行番号 1, 2 and 3, and 3 is returned.
				if (kaisu >= 10)
				{
					break;
				}
			}
			return lines;
		}
	}
}
