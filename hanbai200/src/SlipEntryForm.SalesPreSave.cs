/*
 * Prepares the shared voucher header clfun.g_den_top and the detail arrays clfun.VoucherDetails
 * before a sales, order or estimate voucher is registered or deleted, with one method for each
 * kind. Each method asks for confirmation and fills the header from the form controls. It then
 * checks the dates and the required inputs, assigns system and voucher numbers when the header has
 * none, and copies header values onto each entered detail row. The result is a string: "0" when
 * the user cancels or a check fails, "1" for a delete that passed its checks, and "1" followed by
 * the voucher number for a registration.
 */
using System;
using System.Windows.Forms;

namespace hanbai200
{
	/// <summary>
	/// 入力画面クラス
	/// </summary>
	public partial class SlipEntryForm : Form
	{
// メソッド *****************************************************

		/// <summary>
		/// 伝票登録前処理（売上）
		/// 　登録処理をする前に、取引先情報、明細情報を設定する。
		/// </summary>
		/// <param name="get_kubun">引数（※tou,del）</param>
		/// <remarks>
		/// 　引数は登録ボタンの場合は"tou",削除の場合は"del"となる。
		/// </remarks>
		private string 伝票登録前処理_売上( string get_kubun )
		{
			// 伝票削除の事前判定
			if ( get_kubun == "del" ){

				// 受注伝票の削除
				if ( flg_uri_jyu == 1 ){
					// A flg_uri_jyu of 1 marks the displayed voucher as an order voucher, as the
					// message says, so a delete from the sales screen is refused before any
					// confirmation is shown.
					MessageBox.Show("現在呼出されている伝票は「受注伝票」なので売上入力画面からは削除できません","伝票削除");
					return "0";
				}

				// A delete needs an explicit Yes; No returns "0" before any header or detail field
				// has been changed.
				DialogResult result = MessageBox.Show(
					"この伝票を削除します。" +
					"\r" + "\r" +
					"【はい】：削除" + "\r" +
					"【いいえ】：削除しない",
					"伝票削除",
					MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation );
				if ( result == DialogResult.No ) {
					return "0" ;
				}
			}

			// 伝票番号入力時の確認
			if ((Convert.ToString(this.denno_u.Text) != "" && Convert.ToString(this.denno_u.Text)  != null)
				&& clfun.g_den_top.システム売買番号 == 0 ){
			
				// This is asked only when a number was typed and the header has no system number
				// yet, that is, for a new voucher; a typed number on a loaded voucher is not
				// confirmed again.
				DialogResult result = MessageBox.Show(
					"伝票番号が入力されています。この番号で登録しますか" + "\r" + "\r" +
					"【は い】：登録" + "\r" +
					"【いいえ】：登録しない",
					"伝票番号入力",
					MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation );

				if ( result == DialogResult.No ) {
					return "0" ;
				}
			}

			// The timestamp is a 14-digit yyyyMMddHHmmss number; the header and every detail row
			// get the same value, so they share one update time.
			long timeset = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));

			int i;
			int den_Kensuu = 0;

			// Called with -1 before the header is filled; the per-row calls with a row index come
			// later, inside the detail loop.
			ReceiveFileHelper.伝票明細初期値設定( -1 );	// 伝票明細変数を初期化

			clfun.g_den_top.存在フラグ = "1";
			// The data kind is read from characters 20–21 of the selected combo item's text, so
			// every item must be at least 22 characters long or Substring throws.
			clfun.g_den_top.データー区分 = Convert.ToInt16(Convert.ToString(cb_uri.SelectedItem).Substring(20,2));
			if ( get_kubun == "tou" ){
				clfun.g_den_top.伝票区分 = 0;		// ０：取引
			}else{
				clfun.g_den_top.伝票区分 = 2;		// ０：取引,２：削除
			}
			// An existing creation time is kept, so registering a loaded voucher again moves only
			// the last-update time set below.
			if ( clfun.g_den_top.データー作成日時 == null || clfun.g_den_top.データー作成日時 == "" ){
				clfun.g_den_top.データー作成日時 = Convert.ToString(timeset);
			}
			clfun.g_den_top.データー最終更新日時 = Convert.ToString(timeset);
			clfun.g_den_top.明細区分 = 2;
			clfun.g_den_top.行番号 = 0;
			// If a converted date comes out as 0, the missing-input check further down reports it.
			clfun.g_den_top.取引日付 = Convert.ToInt64(clfun.datehtos(this.TransactionDateBox.Text));
			clfun.g_den_top.請求日付 = Convert.ToInt64(clfun.datehtos(this.BillingDateBox.Text));
			clfun.g_den_top.取引方法 = Convert.ToInt16(Convert.ToString(cb_kake.SelectedItem).Substring(20,2));
			clfun.g_den_top.計上フラグ = 1;
			clfun.g_den_top.請求区分 = 0;
			clfun.g_den_top.入力画面 = Convert.ToInt16(clfun.g_kihon.gamenno) ;

			// For a voucher from an order, the voucher totals are recomputed first with
			// c_tax_keisan[0], c_tax_hasu[0] and c_syousu[1].
			if ( flg_uri_jyu == 1 ){
				ReceiveFileHelper.明細計算処理伝票合計(
					this.c_tax_keisan[0], this.c_tax_hasu[0], this.c_syousu[1], 1);
			}

			// ┌目的：入力した自分の伝票明細数を取得し変数に設定する
			// |
			int gensu = ReceiveFileHelper.伝票明細行数設定( flg_uri_jyu );

			// gensu, the count of entered detail rows, limits the detail loop below, and a count
			// of 0 blocks registration.
			string ret = "" ;
			string kana = "登録" ;
			// kana only changes the wording of the date prompt, so it reads as registering or
			// deleting.
			if ( get_kubun == "del" ){
				kana = "削除" ;
			}

			// 取引日付、請求日付の前後確認
			if ( Math.Abs(clfun.datesagaku(clfun.date_now(),Convert.ToString(clfun.g_den_top.取引日付))) >= 40 ){
				// Each date is compared with today through datesagaku, and the absolute value
				// makes a date 40 or more days in either the past or the future trigger the
				// prompt; a difference of -45 gives 45, which triggers it.
				ret = "取引日付 " ;
			}
			if ( Math.Abs(clfun.datesagaku(clfun.date_now(),Convert.ToString(clfun.g_den_top.請求日付))) >= 40 ){
				ret = ret + "請求日付" ;
			}

			// ret can hold one or both field names, so a single prompt covers both dates.
			if ( ret != "" ){
				DialogResult result = MessageBox.Show(
					ret + "が40日以上は離れてれています。" + "\r\t" + "\r\t" +
					"このまま" + kana + "しますか？",
					"日付確認",
					MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation );
				if ( result == DialogResult.No ) {
					return "0" ;
				}
			}

			// ret is reused for the missing-input messages. ret1 becomes a carriage return after
			// the first message so that later ones start on a new line; both dates missing gives
			// "取引日付が未入力です\r請求日付が未入力です". ret2 is the dialog title and is set only in the no-items
			// and delete cases.
			ret = "" ;
			string ret1 = "";
			string ret2 = "";

			// 未入力確認処理
			if ( get_kubun == "tou" ){	// ↓登録の場合
				if ( clfun.g_den_top.取引日付 == 0 ){
					ret = "取引日付が未入力です";
					ret1 = "\r";
				}
				if ( clfun.g_den_top.請求日付 == 0 ){
					ret =ret + ret1 + "請求日付が未入力です";
					ret1 = "\r";
				}
				if ( clfun.g_den_top.取引先番号 == "" ){
					ret = ret + ret1 + "顧客番号が未入力です";
					ret1 = "\r";
				}
				if ( gensu == 0 ){
					ret = ret + ret1 + "商品が登録されていません";
					ret1 = "\r";
					ret2 = "未入力エラー";
				}
			}else{
				// A delete needs a loaded voucher, which shows as a nonzero system number.
				if ( clfun.g_den_top.システム売買番号 == 0 ){	// 削除の場合
					ret = "削除する伝票が表示されていません。";
					ret2 = "伝票未表示エラー";
				}
			}
			if ( ret != "" ){
				MessageBox.Show(ret,ret2,
					MessageBoxButtons.OK,MessageBoxIcon.Error );
				return "0" ;
			}

			// Numbers are assigned only after every check has passed, and only for a new
			// registration, so a loaded voucher keeps its numbers. The system number always comes
			// from 番号取得; the voucher number takes the typed text when there is one.
			if ( clfun.g_den_top.システム売買番号 == 0 && get_kubun == "tou" ){
				clfun.g_den_top.システム売買番号 = Convert.ToInt64(ReceiveFileHelper.番号取得("",1));		// 伝票ＩＤカウント
				if ( this.denno_u.Text == "" || this.denno_u.Text == null ){
					clfun.g_den_top.売買番号 = ReceiveFileHelper.番号取得("", 1);					// 伝票番号カウント
				}else{
					clfun.g_den_top.売買番号 = this.denno_u.Text;
				}
			}

			// A delete stops here with the header set to 伝票区分 2, and the detail rows are left
			// untouched.
			if ( get_kubun == "del" ){
				return "1";
			}

			// 伝票明細の登録処理
			for ( i = 0; i <= clfun.DetailCapacity - 1; i++ ){
				// In plain sales mode every row with a product number is taken. For a voucher from
				// an order, only rows whose 計上フラグ is 2 and whose 数量 is nonzero are taken; 2 is the
				// value the order method gives rows whose 残数 is 0.
				if ( ( flg_uri_jyu == 0 && clfun.VoucherDetails.商品番号[i] != "" ) ||
					 ( flg_uri_jyu == 1 && clfun.VoucherDetails.商品番号[i] != "" && 
								clfun.VoucherDetails.計上フラグ[i] == 2 && 
								clfun.VoucherDetails.数量[i] != 0 )){

						// Each taken row is initialised by index and then overwritten with the
						// header's numbers, dates, customer, staff and payment method, so every
						// row agrees with the header.
						ReceiveFileHelper.伝票明細初期値設定( i );

						clfun.VoucherDetails.存在フラグ[i] = "1" ;	// 存在フラグを更新
						clfun.VoucherDetails.データー区分[i] = clfun.g_den_top.データー区分 ;	// データー区分を更新
						clfun.VoucherDetails.伝票区分[i] = 0 ;	// 伝票区分を更新
						if ( clfun.VoucherDetails.データー作成日時[i] == null || clfun.VoucherDetails.データー作成日時[i] == "" ){
							clfun.VoucherDetails.データー作成日時[i] = Convert.ToString(timeset) ;	// データー作成日時を更新
						}
						clfun.VoucherDetails.データー最終更新日時[i] = Convert.ToString(timeset) ;	// データー最終更新日時を更新

						clfun.VoucherDetails.明細区分[i] = 1 ;	// 明細区分を更新
						clfun.VoucherDetails.システム売買番号[i] = clfun.g_den_top.システム売買番号 ;	// システム売買番号を更新
						clfun.VoucherDetails.売買番号[i] = clfun.g_den_top.売買番号 ;	// 売買番号を更新
						clfun.VoucherDetails.システム見積番号[i] = clfun.g_den_top.システム見積番号 ;	// システム見積番号を更新
						clfun.VoucherDetails.見積番号[i] = clfun.g_den_top.見積番号 ;	// 見積番号を更新
						clfun.VoucherDetails.システム予約番号[i] = clfun.g_den_top.システム予約番号 ;	// システム予約番号を更新
						clfun.VoucherDetails.予約番号[i] = clfun.g_den_top.予約番号 ;	// 予約番号を更新
						clfun.VoucherDetails.取引日付[i] = clfun.g_den_top.取引日付 ;	// 取引日付を更新
						clfun.VoucherDetails.請求日付[i] = clfun.g_den_top.請求日付 ;	// 請求日付を更新
						clfun.VoucherDetails.取引先番号[i] = clfun.g_den_top.取引先番号 ;	// 取引先番号を更新
						clfun.VoucherDetails.取引先名[i] = clfun.g_den_top.取引先名 ;	// 取引先名を更新
						clfun.VoucherDetails.社員番号[i] = clfun.g_den_top.社員番号 ;	// 社員番号を更新
						clfun.VoucherDetails.社員名[i] = clfun.g_den_top.社員名 ;	// 社員名を更新
						clfun.VoucherDetails.取引方法[i] = clfun.g_den_top.取引方法 ;	// 取引方法を更新

						// Taken rows carry 計上フラグ 1, the same value the header received above.
						clfun.VoucherDetails.計上フラグ[i] = 1 ;				// 計上フラグを更新

						if ( clfun.VoucherDetails.請求区分[i] == 0 ){		// 請求区分を更新
							clfun.VoucherDetails.請求区分[i] = 0 ;
						}
						if ( clfun.VoucherDetails.入金区分[i] == 0 ){		// 入金区分を更新
							clfun.VoucherDetails.入金区分[i] = 0 ;
						}
						if ( clfun.VoucherDetails.入金時システム伝票番号[i] == 0 ){		// 入金時システム伝票番号を更新
							clfun.VoucherDetails.入金時システム伝票番号[i] = 0 ;
						}
						if ( clfun.VoucherDetails.入金時システム伝票番号[i] == 0 ){		// 入金時システム伝票番号を更新
							clfun.VoucherDetails.入金時システム伝票番号[i] = 0 ;
						}
						if ( clfun.VoucherDetails.入金時システム伝票番号[i] == 0 ){		// 入金時システム伝票番号を更新
							clfun.VoucherDetails.入金時システム伝票番号[i] = 0 ;
						}
						if ( clfun.VoucherDetails.消費税固定売上仕[i] == 0 ){		// 消費税固定売上仕を更新
							clfun.VoucherDetails.消費税固定売上仕[i] = 0 ;
						}
						if ( clfun.VoucherDetails.消費税固定税額仕[i] == 0 ){		// 消費税固定税額仕を更新
							clfun.VoucherDetails.消費税固定税額仕[i] = 0 ;
						}

						// Rows written here are tagged with screen 103; the order method uses 102
						// and the estimate method uses 101.
						clfun.VoucherDetails.入力画面[i] = 103 ;	// データー入力画面を更新（103固定）
						den_Kensuu = den_Kensuu + 1;
					}else{
						// Rows that are not taken are marked absent; rows past the point where the
						// loop breaks keep their flag.
						clfun.VoucherDetails.存在フラグ[i] = "" ;	// 存在フラグを更新
				}
				// The loop stops once den_Kensuu reaches gensu, so rows after the last counted one
				// are not visited; gensu is at least 1 here because 0 fails the checks above.
				if ( den_Kensuu >= gensu ){
					break;			// 登録入力行まで上記繰返し
				}
			}
			// ポイント対象の場合
			if ( clfun.g_kihon.gamenno == 103 && clfun.point.set_ポイント機能 == 1 ){
				// その他顧客番号の場合は伝票ポイントをクリアする
				if ( clfun.g_den_top.取引先番号 == clfun.point.set_その他顧客番号 ){
					// Points are cleared only for the catch-all customer number held in
					// clfun.point; the point pre-registration step still runs for that customer
					// afterwards.
					ReceiveFileHelper.伝票ポイントクリア();
				}
				ReceiveFileHelper.ポイント伝票登録前処理( Convert.ToString(clfun.Val(clfun.g_den_top.データー区分)) );
				// The point count is taken from txt_point_ko through clfun.Val after the point
				// step has run.
				clfun.point.取得_ポイント数 = Convert.ToInt32(clfun.Val(txt_point_ko.Text) );
			}
			// The leading "1" marks success and the rest is the voucher number; a voucher number
			// of 000123 gives "1000123".
			return "1" + clfun.g_den_top.売買番号 ;
		}

		/// <summary>
		/// 伝票登録前処理（受注）
		/// 　登録処理をする前に、取引先情報、明細情報を設定する。
		/// </summary>
		/// <param name="get_kubun">引数（※tou,del）</param>
		/// <remarks>
		/// 　引数は登録ボタンの場合は"tou",削除の場合は"del"となる。
		/// </remarks>
		private string 伝票登録前処理_受注(string get_kubun)
		{
			// 伝票削除の事前判定
			if ( get_kubun == "del" ){
				// Unlike the sales method, there is no flg_uri_jyu check here, so any displayed
				// order can be deleted after confirmation.
				DialogResult result = MessageBox.Show(
					"この伝票を削除します。" +
					"\r" + "\r" +
					"【はい】：削除" + "\r" +
					"【いいえ】：削除しない",
					"伝票削除",
					MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation );
				if ( result == DialogResult.No ) {
					return "0" ;
				}
			}

			// 伝票番号入力時の確認
			if ((Convert.ToString(this.denno_j.Text) != "" && Convert.ToString(this.denno_j.Text)  != null)
				&& clfun.g_den_top.システム予約番号 == 0 ){
			
				// Same check as for sales, keyed on the order's system number, システム予約番号.
				DialogResult result = MessageBox.Show(
					"伝票番号が入力されています。この番号で登録しますか" + "\r" + "\r" +
					"【は い】：登録" + "\r" +
					"【いいえ】：登録しない",
					"伝票番号入力",
					MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation );

				if ( result == DialogResult.No ) {
					return "0" ;
				}
			}

			long timeset = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));

			int i;

			ReceiveFileHelper.伝票明細初期値設定( -1 );	

			clfun.g_den_top.存在フラグ = "1";
			// Orders use the fixed data kind 4 instead of reading the sales combo; the header's
			// 計上フラグ is set later, inside the detail loop.
			clfun.g_den_top.データー区分 = 4 ;
			if ( get_kubun == "tou" ){
				clfun.g_den_top.伝票区分 = 0;		// ０：取引
			}else{
				clfun.g_den_top.伝票区分 = 2;		// ０：取引,２：削除
			}
			if ( clfun.g_den_top.データー作成日時 == null || clfun.g_den_top.データー作成日時 == "" ){
				clfun.g_den_top.データー作成日時 = Convert.ToString(timeset);
			}
			clfun.g_den_top.データー最終更新日時 = Convert.ToString(timeset);
			clfun.g_den_top.明細区分 = 2;
			clfun.g_den_top.行番号 = 0;
			clfun.g_den_top.取引日付 = Convert.ToInt64(clfun.datehtos(this.TransactionDateBox.Text));
			clfun.g_den_top.請求日付 = Convert.ToInt64(clfun.datehtos(this.BillingDateBox.Text));
			clfun.g_den_top.取引方法 = Convert.ToInt16(Convert.ToString(cb_kake.SelectedItem).Substring(20,2));
			clfun.g_den_top.請求区分 = 0;
			clfun.g_den_top.入力画面 = Convert.ToInt16(clfun.g_kihon.gamenno) ;

			// Rows are counted with 0, the same argument as plain sales mode.
			int gensu = ReceiveFileHelper.伝票明細行数設定( 0 );

			string ret = "" ;
			string kana = "登録" ;
			if ( get_kubun == "del" ){
				kana = "削除" ;
			}
			
			// 取引日付の前後確認
			if ( Math.Abs(clfun.datesagaku(clfun.date_now(),Convert.ToString(clfun.g_den_top.取引日付))) >= 40 ){
				// Only the transaction date is compared with today here; the billing date is read
				// from its box but not checked.
				ret = "取引日付 " ;
			}

			if ( ret != "" ){
				DialogResult result = MessageBox.Show(
					ret + "が40日以上は離れてれています。" + "\r\t" + "\r\t" +
					"このまま" + kana + "しますか？",
					"日付確認",
					MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation );
				if ( result == DialogResult.No ) {
					return "0" ;
				}
			}

			ret = "" ;
			string ret1 = "";
			string ret2 = "";

			if ( get_kubun == "tou" ){
				if ( clfun.g_den_top.取引日付 == 0 ){
					ret = "受注日が未入力です";
					ret1 = "\r";
				}
				if ( clfun.g_den_top.取引先番号 == "" ){
					ret = ret + ret1 + "顧客番号が未入力です";
					ret1 = "\r";
				}
				if ( gensu == 0 ){
					ret = ret + ret1 + "商品が登録されていません";
					ret1 = "\r";
					ret2 = "未入力エラー";
				}
			}else{
				if ( clfun.g_den_top.システム予約番号 == 0 ){	// 削除の場合
					ret = "削除する伝票が表示されていません。";
					ret2 = "伝票未表示エラー";
				}
			}
			if ( ret != "" ){
				MessageBox.Show(ret,ret2,
					MessageBoxButtons.OK,MessageBoxIcon.Error );
				return "0" ;
			}

			// Numbering follows the sales method but fills システム予約番号 and 予約番号.
			if ( clfun.g_den_top.システム予約番号 == 0 && get_kubun == "tou" ){
				clfun.g_den_top.システム予約番号 = Convert.ToInt64(ReceiveFileHelper.番号取得("",1));		// 伝票ＩＤカウント
				if ( this.denno_j.Text == "" || this.denno_j.Text == null ){
					clfun.g_den_top.予約番号 = ReceiveFileHelper.番号取得("", 1);					// 伝票番号カウント
				}else{
					clfun.g_den_top.予約番号 = this.denno_j.Text;
				}
			}

			if ( get_kubun == "del" ){
				return "1";
			}

			// seq counts the processed rows; wcalc starts at 1 and drops to 0 as soon as any taken
			// row has a nonzero 残数.
			int seq = 0;
			int wcalc = 1;
			for ( i = 0; i <= clfun.DetailCapacity - 1 ; i++ ){
				if ( clfun.VoucherDetails.商品番号[i] != "" ){
					ReceiveFileHelper.伝票明細初期値設定( i );

					clfun.VoucherDetails.存在フラグ[i] = "1" ;	// 存在フラグを更新
					clfun.VoucherDetails.データー区分[i] = clfun.g_den_top.データー区分 ;	// データー区分を更新
					clfun.VoucherDetails.伝票区分[i] = 0 ;	// 伝票区分を更新
					if ( clfun.VoucherDetails.データー作成日時[i] == null || clfun.VoucherDetails.データー作成日時[i] == "" ){
						clfun.VoucherDetails.データー作成日時[i] = Convert.ToString(timeset) ;	// データー作成日時を更新
					}
					clfun.VoucherDetails.データー最終更新日時[i] = Convert.ToString(timeset) ;	// データー最終更新日時を更新

					clfun.VoucherDetails.明細区分[i] = 1 ;	// 明細区分を更新
					clfun.VoucherDetails.システム売買番号[i] = clfun.g_den_top.システム売買番号 ;	// システム売買番号を更新
					clfun.VoucherDetails.売買番号[i] = clfun.g_den_top.売買番号 ;	// 売買番号を更新
					clfun.VoucherDetails.システム見積番号[i] = clfun.g_den_top.システム見積番号 ;	// システム見積番号を更新
					clfun.VoucherDetails.見積番号[i] = clfun.g_den_top.見積番号 ;	// 見積番号を更新
					clfun.VoucherDetails.システム予約番号[i] = clfun.g_den_top.システム予約番号 ;	// システム予約番号を更新
					clfun.VoucherDetails.予約番号[i] = clfun.g_den_top.予約番号 ;	// 予約番号を更新
					clfun.VoucherDetails.取引日付[i] = clfun.g_den_top.取引日付 ;	// 取引日付を更新
					clfun.VoucherDetails.請求日付[i] = clfun.g_den_top.請求日付 ;	// 請求日付を更新
					clfun.VoucherDetails.取引先番号[i] = clfun.g_den_top.取引先番号 ;	// 取引先番号を更新
					clfun.VoucherDetails.取引先名[i] = clfun.g_den_top.取引先名 ;	// 取引先名を更新
					clfun.VoucherDetails.社員番号[i] = clfun.g_den_top.社員番号 ;	// 社員番号を更新
					clfun.VoucherDetails.社員名[i] = clfun.g_den_top.社員名 ;	// 社員名を更新
					// A row with 残数 0 gets 計上フラグ 2, which is the value the sales method looks for;
					// a row that still has 残数 gets 0.
					if ( clfun.VoucherDetails.残数[i] == 0 ){
						clfun.VoucherDetails.計上フラグ[i] = 2 ;	// 計上フラグを更新
					}else{
						clfun.VoucherDetails.計上フラグ[i] = 0 ;	// 計上フラグを更新
						clfun.VoucherDetails.残数[i] = clfun.VoucherDetails.残数[i];
						wcalc = 0;
					}
					clfun.VoucherDetails.取引方法[i] = clfun.g_den_top.取引方法 ;	// 取引方法を更新
					// 受注数初期 keeps the quantity the row had when it was registered.
					clfun.VoucherDetails.受注数初期[i] = clfun.VoucherDetails.数量[i];
					clfun.VoucherDetails.入力画面[i] = 102 ;	// データー入力画面を更新（102固定）

					seq = seq + 1;
				}
				// The header flag is reassigned on every pass, so after the loop it is 1 only if
				// no visited row had a nonzero 残数; three rows where the second has 残数 5 leave it
				// at 0.
				clfun.g_den_top.計上フラグ = Convert.ToInt16(wcalc);
				if ( seq >= gensu ){
					break;			// 登録入力行まで上記繰返し
				}
			}
			// On success the result is "1" followed by the order number, 予約番号.
			return "1" + clfun.g_den_top.予約番号 ;
		}

		/// <summary>
		/// 伝票登録前処理（見積）
		/// 　登録処理をする前に、取引先情報、明細情報を設定する。
		/// </summary>
		/// <param name="get_kubun">引数（※tou,del）</param>
		/// <remarks>
		/// 　引数は登録ボタンの場合は"tou",削除の場合は"del"となる。
		/// </remarks>
		private string 伝票登録前処理_見積( string get_kubun )
		{
			// 伝票削除の事前判定
			if ( get_kubun == "del" ){
				DialogResult result = MessageBox.Show(
					"この伝票を削除します。" +
					"\r" + "\r" +
					"【はい】：削除" + "\r" +
					"【いいえ】：削除しない",
					"伝票削除",
					MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation );
				if ( result == DialogResult.No ) {
					return "0" ;
				}
			}

			// 伝票番号入力時の確認
			if ((Convert.ToString(this.denno_m.Text).Trim() != "" && Convert.ToString(this.denno_m.Text).Trim()  != null)
				&& clfun.g_den_top.システム見積番号 == 0 ){
			
				// Here the typed number is trimmed before the emptiness test, so a box holding
				// only spaces counts as empty.
				DialogResult result = MessageBox.Show(
					"伝票番号が入力されています。この番号で登録しますか" + "\r" + "\r" +
					"【は い】：登録" + "\r" +
					"【いいえ】：登録しない",
					"伝票番号入力",
					MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation );

				if ( result == DialogResult.No ) {
					return "0" ;
				}
			}

			long timeset = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));

			int i;

			ReceiveFileHelper.伝票明細初期値設定( -1 );	// 伝票明細変数を初期化

			clfun.g_den_top.存在フラグ = "1";
			// Estimates use the fixed data kind 5, and their billing date is always 0.
			clfun.g_den_top.データー区分 = 5 ;
			if ( get_kubun == "tou" ){
				clfun.g_den_top.伝票区分 = 0;		// ０：取引
			}else{
				clfun.g_den_top.伝票区分 = 2;		// ０：取引,２：削除
			}
			if ( clfun.g_den_top.データー作成日時 == null || clfun.g_den_top.データー作成日時 == "" ){
				clfun.g_den_top.データー作成日時 = Convert.ToString(timeset);
			}
			clfun.g_den_top.データー最終更新日時 = Convert.ToString(timeset);
			clfun.g_den_top.明細区分 = 2;
			clfun.g_den_top.行番号 = 0;
			clfun.g_den_top.取引日付 = Convert.ToInt64(clfun.datehtos(this.TransactionDateBox.Text));
			clfun.g_den_top.請求日付 = 0;
			clfun.g_den_top.取引方法 = Convert.ToInt16(Convert.ToString(cb_kake.SelectedItem).Substring(20,2));
			// Each of the four extra fields ends up as the trimmed text of top_mitu01–04, because
			// the final Trim removes the padding to 30 again.
			clfun.g_den_top.その他１ = Convert.ToString(this.top_mitu01.Text).Trim().PadRight(30,' ').Trim();
			clfun.g_den_top.その他２ = Convert.ToString(this.top_mitu02.Text).Trim().PadRight(30,' ').Trim();
			clfun.g_den_top.その他３ = Convert.ToString(this.top_mitu03.Text).Trim().PadRight(30,' ').Trim();
			clfun.g_den_top.その他４ = Convert.ToString(this.top_mitu04.Text).Trim().PadRight(30,' ').Trim();
			clfun.g_den_top.請求区分 = 0;
			clfun.g_den_top.入力画面 = Convert.ToInt16(clfun.g_kihon.gamenno) ;

			int gensu = ReceiveFileHelper.伝票明細行数設定( 0 );

			string ret = "" ;
			string kana = "登録" ;

			// 取引日付、請求日付の前後確認
			if ( Math.Abs(clfun.datesagaku(clfun.date_now(),Convert.ToString(clfun.g_den_top.取引日付))) >= 40 ){
				ret = "取引日付 " ;
			}
			if ( Math.Abs(clfun.datesagaku(clfun.date_now(),Convert.ToString(clfun.g_den_top.請求日付))) >= 40 ){
				ret = ret + "請求日付" ;
			}
			if ( ret != "" ){
				DialogResult result = MessageBox.Show(
					ret + "が40日以上は離れてれています。" + "\r\t" + "\r\t" +
					"このまま" + kana + "しますか？",
					"日付確認",
					MessageBoxButtons.YesNo ,MessageBoxIcon.Exclamation );

				if ( result == DialogResult.No ) {
					return "0" ;
				}
			}

			ret = "" ;
			string ret1 = "";
			string ret2 = "";

			if ( get_kubun == "tou" ){
				if ( clfun.g_den_top.取引日付 == 0 ){
					// The first missing-input message names the estimate date instead of the
					// transaction date.
					ret = "見積日付が未入力です";
					ret1 = "\r";
				}
				if ( clfun.g_den_top.取引先番号 == "" ){
					ret = ret + ret1 + "顧客番号が未入力です";
					ret1 = "\r";
				}
				if ( gensu == 0 ){
					ret = ret + ret1 + "商品が登録されていません";
					ret1 = "\r";
					ret2 = "未入力エラー";
				}
			}else{
				if ( clfun.g_den_top.システム見積番号 == 0 ){	// 削除の場合
					ret = "削除する伝票が表示されていません。";
					ret2 = "伝票未表示エラー";
				}
			}
			if ( ret != "" ){
				MessageBox.Show(ret,ret2,
					MessageBoxButtons.OK,MessageBoxIcon.Error );
				return "0" ;
			}

			if ( clfun.g_den_top.システム見積番号 == 0 && get_kubun == "tou" ){
				clfun.g_den_top.システム見積番号 = Convert.ToInt64(ReceiveFileHelper.番号取得("",1));		// 伝票ＩＤカウント
				if ( this.denno_m.Text.Trim() == "" || this.denno_m.Text.Trim() == null ){
					clfun.g_den_top.見積番号 = ReceiveFileHelper.番号取得("", 1);					// 伝票番号カウント
				}else{
					// A typed number is stored as entered, without trimming, although the
					// emptiness test above used the trimmed text.
					clfun.g_den_top.見積番号 = this.denno_m.Text;
				}
			}

			if ( get_kubun == "del" ){
				return "1";
			}

			int seq = 0;

			// Estimate rows are taken whenever they have a product number; there is no 計上フラグ or 残数
			// handling here.
			for ( i = 0 ; i <= clfun.DetailCapacity - 1 ; i++ ){
				// ┌目的：伝票明細が入力されていれば
				// |
				if ( clfun.VoucherDetails.商品番号[i] != "" ){
					ReceiveFileHelper.伝票明細初期値設定( i );

					clfun.VoucherDetails.存在フラグ[i] = "1" ;	// 存在フラグを更新
					clfun.VoucherDetails.データー区分[i] = clfun.g_den_top.データー区分 ;	// データー区分を更新
					clfun.VoucherDetails.伝票区分[i] = 0 ;	// 伝票区分を更新
					if ( clfun.VoucherDetails.データー作成日時[i] == null || clfun.VoucherDetails.データー作成日時[i] == "" ){
						clfun.VoucherDetails.データー作成日時[i] = Convert.ToString(timeset) ;	// データー作成日時を更新
					}
					clfun.VoucherDetails.データー最終更新日時[i] = Convert.ToString(timeset) ;	// データー最終更新日時を更新

					clfun.VoucherDetails.明細区分[i] = 1 ;	// 明細区分を更新
					clfun.VoucherDetails.システム売買番号[i] = clfun.g_den_top.システム売買番号 ;	// システム売買番号を更新
					clfun.VoucherDetails.売買番号[i] = clfun.g_den_top.売買番号 ;	// 売買番号を更新
					clfun.VoucherDetails.システム見積番号[i] = clfun.g_den_top.システム見積番号 ;	// システム見積番号を更新
					clfun.VoucherDetails.見積番号[i] = clfun.g_den_top.見積番号 ;	// 見積番号を更新
					clfun.VoucherDetails.システム予約番号[i] = clfun.g_den_top.システム予約番号 ;	// システム予約番号を更新
					clfun.VoucherDetails.予約番号[i] = clfun.g_den_top.予約番号 ;	// 予約番号を更新
					clfun.VoucherDetails.取引日付[i] = clfun.g_den_top.取引日付 ;	// 取引日付を更新
					// The row's billing date is set to 0, matching the header.
					clfun.VoucherDetails.請求日付[i] = 0 ;	// 請求日付を更新
					clfun.VoucherDetails.取引先番号[i] = clfun.g_den_top.取引先番号 ;	// 取引先番号を更新
					clfun.VoucherDetails.取引先名[i] = clfun.g_den_top.取引先名 ;	// 取引先名を更新
					clfun.VoucherDetails.社員番号[i] = clfun.g_den_top.社員番号 ;	// 社員番号を更新
					clfun.VoucherDetails.社員名[i] = clfun.g_den_top.社員名 ;	// 社員名を更新
					clfun.VoucherDetails.取引方法[i] = clfun.g_den_top.取引方法 ;	// 取引方法を更新
					clfun.VoucherDetails.入力画面[i] = 101 ;	// データー入力画面を更新（101固定）

					seq = seq + 1;
				}
				// The loop stops once seq reaches gensu, the same row limit as in the other two
				// methods.
				if ( seq >= gensu ){
					break;			// 登録入力行まで上記繰返し
				}
			}
			// On success the result is "1" followed by the estimate number, 見積番号.
			return "1" + clfun.g_den_top.見積番号 ;
		}
	}
}
