/*
 * Maps a screen identifier and a control name to a Japanese help message for that control, and
 * returns an empty string when nothing matches. 操作説明 is the entry point: it returns nothing while
 * clfun.g_kihon.help_key is 0. Otherwise it sends ids that clfun.Isnumeric accepts, such as "100"
 * or "203", to 操作説明_入力画面, and all other ids, such as "mst_kokyaku" or "point_set", to 操作説明_マスター.
 * Both lookups are nested switch statements on the string forms of the two arguments, and the only
 * outside state they read is the help_key value. Each message starts with a bullet and separates
 * its lines with a lone "\r".
 */
using System;
using System.Windows.Forms;

namespace hanbai200
{
	// ヘルプボックス作成
	class HelpText
	{
		/// <summary>
		/// Entry point for help text. Both parameters are typed object, so a caller may pass the
		/// screen number as an int or as a string; 100 and "100" both become "100" and reach the
		/// same case. The result is "" when help is off or when no message is registered for the
		/// pair.
		/// </summary>
		public static string 操作説明(System.Object get_gamenno, System.Object get_ob)
		{
			// Convert.ToString on a null object gives an empty string rather than throwing. A
			// missing screen or control name therefore matches no case and ends as "".
			string get_gamenno_s = System.Convert.ToString(get_gamenno);
			string get_ob_s = System.Convert.ToString(get_ob);
			// Starts empty so that any route that assigns nothing returns "".
			string str_s = "";

			// The help setting is checked before any lookup. While help_key is 0, every control on
			// every screen gets no help. Any other value, not only 1, enables the lookup.
			if (clfun.g_kihon.help_key == 0)
			{
				return "";
			}

			// The route depends only on whether clfun.Isnumeric accepts the screen id. Numeric ids
			// name the menus and transaction screens listed in 操作説明_入力画面, and the named ids go to
			// the master lookup. An id that either method does not list falls through to "".
			if (clfun.Isnumeric(System.Convert.ToString(get_gamenno)))
			{
				// The target method repeats the help_key test, so it keeps the same on/off
				// behaviour when it is called on its own.
				str_s = 操作説明_入力画面(get_gamenno_s, get_ob_s);
			}
			else
			{
				// 操作説明_マスター makes no help_key test of its own; on this path the test above has
				// already been passed.
				str_s = 操作説明_マスター(get_gamenno_s, get_ob_s);
			}
			// Passes on whichever lookup's result, including "" for an unlisted control.
			return str_s;
		}

		/// <summary>
		/// Looks up help for the menus and transaction screens in two passes. The first pass covers
		/// labels shared by several screens: the master-maintenance links on menus "100", "200",
		/// "300" and "400", and the common buttons of the payment screens "104" and "203". A match
		/// there returns at once. Otherwise a second switch, keyed by screen and then by control,
		/// supplies the message. Unknown screens or controls return "".
		/// </summary>
		public static string 操作説明_入力画面(System.Object get_gamenno, System.Object get_ob)
		{
			string get_gamenno_s = System.Convert.ToString(get_gamenno);
			string get_ob_s = System.Convert.ToString(get_ob);
			
			// Stays "" unless one of the switches assigns it, and that empty value is what a miss
			// returns.
			string str_s = "";
			// Records whether the first pass produced the answer: 1 means return at once, 0 means
			// try the per-screen switch. Entering a shared group sets it to 1, and that group's
			// default branch sets it back to 0. A control outside the shared list is therefore
			// still looked up below.
			int sw_s = 0;
			
			// Same gate as in 操作説明, repeated so that a direct call also returns "" while help is
			// off.
			if (clfun.g_kihon.help_key == 0)
			{
				return "";
			}

			// Trace: screen "200" with control "lab_mst_syouhin" matches here and returns the
			// product-master text. Screen "200" with "bt_ent_hachu" hits the default branch, which
			// leaves sw_s at 0, and the "200" case of the second switch answers it.
			switch (get_gamenno_s)
			{
				// The four menu screens share one table of master-maintenance links, so a link
				// added here gets help on all four menus at once. Screen "500" is not in this
				// group, and its own case below lists only bt_ent_point, so these labels give no
				// help there.
				case "100":
				case "200":
				case "300":
				case "400":
					sw_s = 1;
					switch (get_ob_s)
					{
						// 共通ボタンとラベル
						case "lab_mst_kokyaku":
							str_s = "・顧客情報を作成・変更します。";
							break;

						case "lab_mst_siiresaki":
							str_s = "・仕入先情報を作成・変更します。";
							break;

						case "lab_mst_syouhin":
							str_s = "・商品情報を作成・変更します。";
							break;

						case "lab_mst_bikou":
							// Lines within a message are joined with "\r" alone, and each
							// continuation line starts with a full-width space so it lines up
							// under the bullet text.
							str_s = "・備考情報を作成・変更できます。\r　作成後商品マスターによってそれぞれ割り当てます。\r　備考マスターを使用することで売上や仕入等の入力時の備考入力が楽になります。";
							break;

						case "lab_mst_gl":
							str_s = "・顧客、仕入先、商品、社員マスターで使用するグループ設定をします。\r　各マスターにてグループ分けすることで集計時グループ毎の集計が出来ます。";
							break;

						case "lab_mst_ko_tanak":
							str_s = "・顧客別に商品の販売単価を設定します。";
							break;

						case "lab_mst_si_tanak":
							str_s = "・仕入先別に商品の仕入単価を作成します。";
							break;

						case "lab_mst_jigyousyo":
							str_s = "・事業所の情報を作成・変更します。";
							break;

						case "lab_mst_syain":
							str_s = "・社員情報を作成・変更します。";
							break;

						case "lab_mst_kouza":
							str_s = "・自事業所の金融口座を設定します。\r　顧客マスターにて設定します。売掛入金時に設定した口座が自動選択されます。";
							break;
						case "lab_mst_houjin":
							str_s = "・法人区分を作成・変更します。\r　顧客・仕入先マスターにて設定します。";
							break;
						case "lab_mst_syou_tani":
							str_s = "・商品の販売単位を作成・変更します。\r　商品マスターにて設定し、入力画面にても選択できます。";
							break;
						case "lab_mst_wareki":
							str_s = "・和暦使用時において、元号設定をします。";
							break;
						case "lab_mst_tax":
							str_s = "・消費税を設定します。";
							break;

						case "lab_mst_system":
							str_s = "・システム的な情報を設定します。";
							break;

						case "lab_mst_denmake":
							str_s = "・伝票の様式を作成します。";
							break;

						case "lab_mst_lic":
							str_s = "・販売ソフト利用のライセンス取得申し込み、解除パスワードの登録をします。";
							break;

						case "lab_mst_siharai":
							str_s = "・支払方法を設定します。";
							break;

						// Reaching default means the control is not a shared master link.
						// Resetting sw_s lets the second switch handle menu buttons such as
						// "bt_ent_jyuchu" on screen "100".
						default:
							sw_s = 0;
							break;
					}
					// Leaves only the inner switch. The test of sw_s below decides whether the
					// method returns now.
					break;

				// Screens "104" and "203" share their button texts here. Because of the early
				// return, an entry with the same control name added to the "104" or "203" case of
				// the second switch would never be reached.
				case "104":
				case "203":
					sw_s = 1;
					switch (get_ob_s)
					{
						case "lab_bt_denken":
							str_s = "・入力を検索をします。";
							break;
						case "lab_bt_denprint":
							str_s = "・伝票印刷をします。";
							break;
						case "lab_bt_densaku":
							// This delete text differs from the slip screens' lab_bt_densaku
							// below: it speaks of the displayed detail rather than the whole slip.
							str_s = "・表示されている明細を削除をします。※削除後、この明細を呼出しても表示されません。";
							break;
						case "lab_bt_dentou":
							str_s = "・登録をします。";
							break;
						case "lab_bt_gamencls":
							str_s = "・画面をクリアします。※伝票を呼び出した状態でクリアしてもデーターは残っています。";
							break;
						case "lab_bt_end":
							str_s = "・この画面を終了し、メニュー画面へ戻ります。";
							break;
						// Same reset for the payment screens, so fields such as "seikyuno" or
						// "nyugaku" go on to the per-screen tables.
						default:
							sw_s = 0;
							break;
					}
					break;
			}

			// Returns only when a shared entry matched. The default branches never assign str_s,
			// so the second switch starts from the initial empty string.
			if (sw_s == 1)
			{
				return str_s;
			}

			// Per-screen pass. Each case switches on the control name and leaves str_s unchanged
			// for an unknown name, so that control gets "". This pass also covers ids that the
			// first pass ignores: "101" to "103", "107", "201", "202", "205", "206", "301", "303",
			// "500" and "501".
			switch (get_gamenno_s)
			{
				// Menu "100" lists only its own entry buttons; the first pass has already handled
				// its shared master links.
				case "100":
					switch (get_ob_s)
					{
						case "bt_ent_jyuchu":
							str_s = "・お客様からの受注を作成・伝票印刷します。";
							break;

						case "bt_ent_ymd":
							str_s = "・受注伝票の納品予定日を一括で入力します。";
							break;

						case "bt_ent_mitumori":
							str_s = "・お客様への見積書を作成・伝票印刷します。";
							break;

						case "bt_ent_uriage":
							str_s = "・お客様への売上を作成・伝票印刷します。";
							break;

						case "bt_ent_seikyuu":
							str_s = "・１ヶ月分の売掛の締め処理を行います。\r・月締めの請求書を発行します。";
							break;

						case "bt_ent_nyukin":
							str_s = "・お客様からの売掛分入金を処理します。";
							break;
					}
					break;


				// The estimate, order and sales slip screens share one table. Where the wording
				// differs by screen, the branch tests get_gamenno_s inside the case rather than
				// splitting the screens into separate cases.
				case "101":
				case "102":
				case "103":
					switch (get_ob_s)
					{
						// Picks one of three texts by screen. Only one of the tests can hold,
						// because the screen here is "101", "102" or "103".
						case "ymd1":
							// 見積書
							if (get_gamenno_s == "101")
							{
								str_s = "・伝票の見積日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							}
							// 受注書
							if (get_gamenno_s == "102")
							{
								str_s = "・受注受付日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							}
							// 売上伝票
							if (get_gamenno_s == "103")
							{
								str_s = "・伝票の納品日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							}
							break;

						// Only "102" and "103" have text for ymd2. On screen "101" neither test
						// holds, str_s stays "", and no help is shown for that field.
						case "ymd2":

							// 受注書
							if (get_gamenno_s == "102")
							{
								str_s = "・商品納品予定日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							}
							// 売上伝票
							if (get_gamenno_s == "103")
							{
								str_s = "・伝票の請求日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。\r　売掛の場合この日付が請求対象日となります。";
							}
							break;

						case "cb_kake":
							str_s = "・売掛、現金取引の選択です。\r　売掛の場合は月締め請求書の対象となります。";
							break;

						case "cb_uri":
							str_s = "･売上、返品の選択です。";
							break;

						case "kocd":

							// The full-width "Ｆ１" in this text and the half-width "F1" elsewhere
							// are only display text; nothing here parses them.
							str_s = "・顧客番号を入力します。※顧客マスターにて登録。\r　[Ｆ１]で検索画面を表示します。";
							break;

						case "koname":

							str_s = "・顧客名。変更すると伝票上の表示が変わります。マスター情報は変わりません。\r　顧客名の一部を入力し[F1]キーで検索できます。\r　番号未入力、名称入力時に[F3]キーでマスター登録できます。";
							break;

						case "syaincd":

							str_s = "・社員番号を入力します。※社員マスターにて登録。\r　[Ｆ１]で検索画面を表示します。";
							break;

						case "syainname":

							str_s = "・番号未入力、名称入力時に[F3]キーでマスター登録できます。";
							break;

						case "top_bikou":

							str_s = "・１伝票における備考を記載します。\r　[F1]キーで備考コメントリストを表示します。";
							break;
						case "top_mitu01":
							str_s = "・見積書の有効期限を入力します。\r　[F1]キーで備考コメントリストを表示します。";
							break;
						case "top_mitu02":
							str_s = "・見積書の納入期限を入力します。\r　[F1]キーで備考コメントリストを表示します。";
							break;
						case "top_mitu03":
							str_s = "・見積書の納入場所を入力します。\r　[F1]キーで備考コメントリストを表示します。";
							break;
						case "top_mitu04":
							str_s = "・見積書の取引条件方法を入力します。\r　[F1]キーで備考コメントリストを表示します。";
							break;
						// The cb_ and cbt_ variants of the tax, posting and unit controls get
						// identical texts, so a change to one wording has to be repeated for its
						// twin.
						case "cb_tax":
							str_s = "・この行で入力する商品単価の外税、内税、無税を選択します。";
							break;
						case "cbt_tax":
							str_s = "・この行で入力する商品単価の外税、内税、無税を選択します。";
							break;

						// A general text is assigned first and replaced only on screen "103",
						// where the message adds a note on when the choice applies. cbt_keijyou
						// below follows the same pattern.
						case "cb_keijyou":
							str_s = "・この行で入力する商品を計上、未計上を選択します。";
							// 売上伝票
							if (get_gamenno_s == "103")
							{
								str_s = "・この行で入力する商品を計上、未計上を選択します。\r　（受注登録後、呼び出しした伝票のみ）";
							}
							break;

						case "cbt_keijyou":

							str_s = "・この行で入力する商品を計上、未計上を選択します。";
							// 売上伝票
							if (get_gamenno_s == "103")
							{
								str_s = "・この行で入力する商品を計上、未計上を選択します。\r　（受注登録後、呼び出しした伝票のみ）";
							}
							break;

						case "scd":

							str_s = "・商品番号を入力します。※商品マスターにて登録。\r　[F1]：検索画面を表示します。\r　[F2]：商品使用リスト表示";
							break;

						case "sname":

							str_s = "・商品名。変更すると伝票上の表示が変わります。マスター情報は変わりません\r　商品名の一部を入力し[F1]キーで検索できます。\r　番号未入力、名称入力時に[F3]キーでマスター登録できます。";
							break;

						case "tanka_un":

							str_s = "・税抜単価。税抜単価で入力する場合ここで変更します。";
							break;

						case "tanka_ut":

							str_s = "・税込単価。税込単価で入力する場合ここで変更します。";
							break;

						case "tanka_sn":

							str_s = "・税抜仕入単価。税抜仕入単価で入力する場合ここで変更します。";
							break;

						case "tanka_st":

							str_s = "・税込仕入単価。税込仕入単価で入力する場合ここで変更します。";
							break;

						case "suryou":

							str_s = "・数量を入力します。";
							break;

						case "z_suryou":

							str_s = "・受注残数。";
							break;

						case "cb_tani":

							str_s = "・商品単位。商品単位マスターにて追加変更可能です。\r　こちらに直接入力しても伝票上は変更されますが、マスターでは追加されません。";
							break;

						case "cbt_tani":

							str_s = "・商品単位。商品単位マスターにて追加変更可能です。\r　こちらに直接入力しても伝票上は変更されますが、マスターでは追加されません。";
							break;

						case "bikou":

							str_s = "・その商品に対する備考を入力します。\r　[F1]キーで備考マスターが表示・切替されます。\r　備考マスターで追加変更し、商品マスターで設定します。";
							break;

						case "meisai_del":

							str_s = "・この行を削除します。";
							break;

						case "meisai_ins":

							str_s = "・新しい行を挿入します。";
							break;

						// 共通ボタン
						case "lab_bt_option":
							str_s = "・エンターキーを押した時の入力位置の移動設定。粗利計算方法の設定。";
							break;

						case "lab_bt_denken":
							str_s = "・伝票検索をします。";
							break;

						case "lab_bt_denprint":
							str_s = "・伝票印刷をします。";
							break;

						case "lab_bt_densaku":
							str_s = "・伝票の削除をします。";
							break;

						case "lab_bt_dentou":
							str_s = "・伝票の登録をします。";
							break;

						case "lab_bt_gamencls":
							str_s = "・画面をクリアします。※伝票を呼び出した状態でクリアしてもデーターは残っています。";
							break;

						case "lab_bt_end":
							str_s = "・この画面を終了し、メニュー画面へ戻ります。";
							break;

						case "lab_bt_seiretu":
							// Only describes the sort-and-merge button; the sorting itself is done
							// elsewhere.
							str_s = "・商品の明細を商品番号順に並び替えます。\r　また同じ商品番号があれば数量を合算しまとめます。";
							break;

						case "lab_bt_dencopy":
							str_s = "・伝票の内容をそのまま複写します。\r　内容を修正後登録ボタンで新規の伝票登録になります。";
							break;

						// The suffix of the slip-number field selects the document type. On these
						// screens the texts are order, estimate and sales numbers for "_j", "_m"
						// and "_u"; the purchase screens reuse the same names with purchase
						// wording.
						case "denno_j":
							str_s = "・受注伝票番号。受注伝票番号を入力し[F1]キーを押すと\r　該当伝票を表示することも出来ます。";
							break;

						case "denno_m":
							str_s = "・見積伝票番号。見積伝票番号を入力し[F1]キーを押すと\r　該当伝票を表示することも出来ます。";
							break;

						case "denno_u":
							str_s = "・売上伝票番号。売上伝票番号を入力し[F1]キーを押すと\r　該当伝票を表示することも出来ます。";
							break;
					}
					break;

				// Incoming-payment screen. Its buttons such as lab_bt_dentou never reach this
				// switch because the first pass answers them, so only entry fields and the
				// batch-list controls are described here.
				case "104":
					switch (get_ob_s)
					{
						case "seikyuno":
							str_s = "・月締め請求書を発行している場合、請求書番号を入力すると\r　その請求書の関連情報が自動で表示されます。";
							break;

						case "ymd1":

							str_s = "・入金日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							break;

						case "ymd2":

							str_s = "・実際に計上する日付を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							break;

						case "kocd":

							str_s = "・顧客番号を入力します。※顧客マスターにて登録。\r　[Ｆ１]で検索画面を表示します。";
							break;

						case "nyugaku":

							str_s = "・実際の入金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "sousai":

							str_s = "・相殺がある場合、その金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "nebiki":

							str_s = "・値引がある場合、その金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "nemasi":

							str_s = "・値増がある場合、その金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "furikomi":

							str_s = "・振込手数料が自社負担の場合、その金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "sonota":

							str_s = "・その他の金額がある場合その金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "goukei":

							// goukei and sagaku describe the same reconciliation from two sides:
							// the total and the remaining difference to be evened out with
							// discounts, fees and the like.
							str_s = "・合計金額です。請求額と同じ金額になるように値引等で調整します。\r　請求金額を入力すると差額が表示されます。\r　差額を値引や振込手数料等で調整します。";
							break;

						case "sagaku":
							str_s = "・請求額と同じ金額になるように値引等で調整します。";
							break;

						case "ymd3":
							str_s = "・手形日付を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							break;

						case "kaisyu":
							// kaisyu's text lists the collection methods with the codes 0 to 3,
							// while cb_kaisyu's text names the same four methods without codes.
							str_s = "・回収方法を選択入力します。（0振込、1現金、2手形、3その他から選択します。）\r　顧客マスターの「取引方法」を設定すると、顧客番号を入力すると自動で選択されます。";
							break;

						case "cb_kaisyu":
							str_s = "・回収方法を選択します。（振込、現金、手形、その他から選択します。）\r　顧客マスターの「取引方法」を設定すると、顧客番号を入力すると自動で選択されます。";
							break;

						case "kouza":
							str_s = "・振込口座を選択入力します。　口座マスターにて作成、変更できます。\r顧客マスターの「振込口座」を設定すると、顧客番号を入力すると自動で選択されます。";
							break;

						case "cb_kouza":
							str_s = "・振込口座を選択します。　口座マスターにて作成、変更できます。\r顧客マスターの「振込口座」を設定すると、顧客番号を入力すると自動で選択されます。";
							break;

						case "bikou":

							str_s = "・備考を入力します。\r　[F1]キーで備考コメントリストを表示します。";
							break;

						case "hyou_kolist":
							str_s = "・一括請求の対象顧客リストを表示します。\r　クリックすると入力欄に顧客情報、金額がコピーされます。";
							break;

						// The three date-part selectors share one message through stacked case
						// labels.
						case "cb_ichi_yyyy":
						case "cb_ichi_mm":
						case "cb_ichi_dd":
							str_s = "・一覧表示する締請求発行年月日を選択します。\r　選択後、一覧表示[F9]キーで表示されます。";
							break;

						case "ymd4":
							str_s = "・この日付が一覧表の行をクリックした時その行の入金日となります。";
							break;

						case "lab_bt_ichichu":

							str_s = "・選択した締請求発行年月日に該当するデータを表示します。\r　「抽出表示方法」により表示内容を変えられます。";
							break;

						case "lab_bt_ichitou":

							// Describes the batch register button: the text says only rows marked
							// 「更新」 are registered.
							str_s = "・入金状態が「更新」と表示されている行のみ入金登録処理します。";
							break;
					}
					break;
				// Screen "107" is a filter-and-update list with a date range, customer, product
				// and staff filters, a grid and buttons. Its lab_bt_gamencls text differs from the
				// slip screens' version because here it clears the extraction conditions.
				case "107":
					switch (get_ob_s)
					{
						case "ymd1":
							str_s = "・対象伝票の集計開始日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							break;

						case "ymd2":
							str_s = "・対象伝票の集計終了日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							break;

						case "kocd":
							str_s = "・顧客番号で条件抽出する場合、入力します。";
							break;
						case "scd":
							str_s = "・商品番号で条件抽出する場合、入力します。";
							break;
						case "syaincd":
							str_s = "・社員番号で条件抽出する場合、入力します。";
							break;
						case "hyou":
							str_s = "・納品予定日を変更できます。\r・納品日予定はセルをクリック、ドラッグで他へコピーできます。";
							break;

						case "lab_bt_gamencls":
							str_s = "・抽出条件をクリアします。";
							break;
						case "lab_bt_denchu":
							str_s = "・該当伝票を抽出します。";
							break;
						case "lab_bt_dentou":
							str_s = "・入力、変更した納品予定日を登録します。";
							break;

					}
					break;
				// Menu "200". lab_bt_seiretu and lab_bt_dencopy also appear here, and on this
				// screen they are reached after the first pass falls through its default branch.
				case "200":
					switch (get_ob_s)
					{
						case "bt_ent_hachu":
							str_s = "・仕入先への発注を処理します。";
							break;

						case "bt_ent_siire":
							str_s = "・仕入先からの商品仕入を処理します。";
							break;

						case "bt_ent_sime":
							str_s = "・１ヶ月分の買掛の締め処理を行います。";
							break;

						case "bt_ent_siharai":
							str_s = "・仕入先への買掛分支払いを処理します。";
							break;

						case "bt_ent_ymd":
							str_s = "・仕入発注伝票の納品予定日を一括で入力します。";
							break;

						case "bt_ent_ikatu":
							str_s = "・仕入発注を一括で入力します。";
							break;

						case "lab_bt_seiretu":
							str_s = "・商品の明細を商品番号順に並び替えます。\r　また同じ商品番号があれば数量を合算しまとめます。";
							break;
						case "lab_bt_dencopy":
							str_s = "・伝票の内容をそのまま複写します。\r　内容を修正後登録ボタンで新規の伝票登録になります。";
							break;
					}
					break;
				// Purchase-side counterpart of the "101" to "103" group: "201" is the order slip
				// and "202" the purchase slip. The control names are reused with supplier wording,
				// so kocd and koname here describe supplier numbers and names.
				case "201":
				case "202":
					switch (get_ob_s)
					{
						case "ymd1":
							// 発注書
							if (get_gamenno_s == "201")
							{
								str_s = "・伝票の発注日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							}
							// 仕入伝票
							if (get_gamenno_s == "202")
							{
								str_s = "・伝票の納品日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							}
							break;

						case "ymd2":

							// 発注書
							if (get_gamenno_s == "201")
							{
								str_s = "・伝票の納品予定日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							}
							// 仕入伝票
							if (get_gamenno_s == "202")
							{
								str_s = "・伝票の請求日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。\r　買掛の場合この日付が請求対象日となります。";
							}
							break;

						case "cb_kake":
							str_s = "・買掛、現金取引の選択です。";
							break;

						case "cb_uri":
							str_s = "･仕入、仕入返品の選択です。";
							break;

						case "kocd":

							str_s = "・仕入先番号を入力します。※仕入先マスターにて登録。\r　[Ｆ１]で検索画面を表示します。";
							break;

						case "koname":

							str_s = "・仕入先名。変更すると伝票入力上の表示が変わります。マスター情報は変わりません。\r　仕入先名の一部を入力し[F1]キーで検索できます。\r　番号未入力、名称入力時に[F3]キーでマスター登録できます。";
							break;

						case "syaincd":

							str_s = "・社員番号を入力します。※社員マスターにて登録。\r　[Ｆ１]で検索画面を表示します。";
							break;

						case "syainname":

							str_s = "・番号未入力、名称入力時に[F3]キーでマスター登録できます。";
							break;

						case "top_bikou":

							str_s = "・１伝票における備考を記載します。\r　[F1]キーで備考コメントリストを表示します。";
							break;
						case "top_mitu01":
							// The top_mitu texts here omit the F1 hint that the sales-side
							// versions carry.
							str_s = "・見積書の有効期限を入力します。";
							break;
						case "top_mitu02":
							str_s = "・見積書の納入期限を入力します。";
							break;
						case "top_mitu03":
							str_s = "・見積書の納入場所を入力します。";
							break;
						case "top_mitu04":
							str_s = "・見積書の取引条件方法を入力します。";
							break;
						case "cb_tax":
							str_s = "・この行で入力する商品単価の外税、内税、無税を選択します。";
							break;
						case "cbt_tax":
							str_s = "・この行で入力する商品単価の外税、内税、無税を選択します。";
							break;

						case "cb_keijyou":
							// As on the sales side, the general text is replaced for screen "202"
							// only.
							str_s = "・この行で入力する商品を計上、未計上を選択します。";
							// 仕入伝票
							if (get_gamenno_s == "202")
							{
								str_s = "・この行で入力する商品を計上、未計上を選択します。\r　（仕入発注登録後、呼び出しした伝票のみ）";
							}
							break;

						case "cbt_keijyou":

							str_s = "・この行で入力する商品を計上、未計上を選択します。";
							// 仕入伝票
							if (get_gamenno_s == "202")
							{
								str_s = "・この行で入力する商品を計上、未計上を選択します。\r　（仕入発注登録後、呼び出しした伝票のみ）";
							}
							break;

						case "scd":

							str_s = "・商品番号を入力します。※商品マスターにて登録。\r　[F1]：検索画面を表示します。\r　[F2]：商品使用リスト表示";
							break;

						case "sname":

							str_s = "・商品名。変更すると伝票上の表示が変わります。マスター情報は変わりません。\r　商品名の一部を入力し[F1]キーで検索できます。\r　番号未入力、名称入力時に[F3]キーでマスター登録できます。";
							break;

						case "tanka_sn":

							str_s = "・税抜仕入単価。税抜単価で入力する場合ここで変更します。";
							break;

						case "tanka_st":

							str_s = "・税込仕入単価。税込単価で入力する場合ここで変更します。";
							break;

						// On these screens tanka_un and tanka_ut give the same purchase-price
						// wording as tanka_sn and tanka_st, so all four price fields read as
						// purchase prices.
						case "tanka_un":

							str_s = "・税抜仕入単価。税抜単価で入力する場合ここで変更します。";
							break;

						case "tanka_ut":

							str_s = "・税込仕入単価。税込単価で入力する場合ここで変更します。";
							break;
						case "suryou":

							str_s = "・数量を入力します。";
							break;

						case "z_suryou":

							str_s = "・仕入発注残数。";
							break;

						case "cb_tani":

							str_s = "・商品単位。商品単位マスターにて追加変更可能です。\r　こちらに直接入力しても伝票上は変更されますが、マスターでは追加されません。";
							break;

						case "cbt_tani":

							str_s = "・商品単位。商品単位マスターにて追加変更可能です。\r　こちらに直接入力しても伝票上は変更されますが、マスターでは追加されません。";
							break;

						case "bikou":

							str_s = "・その商品に対する備考を入力します。\r　[F1]キーで備考マスターが表示・切替されます。\r　備考マスターで追加変更し、商品マスターで設定します。";
							break;

						case "meisai_del":

							str_s = "・この行を削除します。";
							break;

						case "meisai_ins":

							str_s = "・新しい行を挿入します。";
							break;

						// 共通ボタン
						case "lab_bt_option":
							str_s = "・エンターキーを押した時の入力位置の移動設定。粗利計算方法の設定。";
							break;

						case "lab_bt_denken":
							str_s = "・伝票検索をします。";
							break;

						case "lab_bt_denprint":
							str_s = "・伝票印刷をします。";
							break;

						case "lab_bt_densaku":
							str_s = "・伝票の削除をします。";
							break;

						case "lab_bt_dentou":
							str_s = "・伝票の登録をします。";
							break;

						case "lab_bt_gamencls":
							str_s = "・画面をクリアします。※伝票を呼び出した状態でクリアしてもデーターは残っています。";
							break;

						case "lab_bt_end":
							str_s = "・この画面を終了し、メニュー画面へ戻ります。";
							break;

						case "lab_bt_seiretu":
							str_s = "・商品の明細を商品番号順に並び替えます。\r　また同じ商品番号があれば合算しまとめます。";
							break;

						case "lab_bt_dencopy":
							str_s = "・伝票の内容をそのまま複写します。\r　内容を修正後登録ボタンで新規の伝票登録になります。";
							break;

						case "denno_j":
							str_s = "・発注伝票番号。発注伝票番号を入力し[F1]キーを押すと\r　該当伝票を表示することも出来ます。";
							break;

						case "denno_m":
							str_s = "・見積伝票番号。見積伝票番号を入力し[F1]キーを押すと\r　該当伝票を表示することも出来ます。";
							break;

						case "denno_u":
							str_s = "・仕入伝票番号。仕入伝票番号を入力し[F1]キーを押すと\r　該当伝票を表示することも出来ます。";
							break;
					}
					break;

				// Outgoing-payment screen, which mirrors "104" field for field with supplier
				// wording. Its shared buttons are answered in the first pass.
				case "203":
					switch (get_ob_s)
					{
						case "seikyuno":
							str_s = "・月締め請求書を発行している場合、請求書番号を入力すると\r　その請求書の関連情報が自動で表示されます。";
							break;

						case "ymd1":

							str_s = "・支払日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							break;

						case "ymd2":

							str_s = "・実際に計上する日付を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							break;

						case "kocd":

							str_s = "・仕入先番号を入力します。※仕入先マスターにて登録。\r　[Ｆ１]で検索画面を表示します。";
							break;

						case "nyugaku":

							str_s = "・実際の支払額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "sousai":

							str_s = "・相殺がある場合、その金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "nebiki":

							str_s = "・値引がある場合、その金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "nemasi":

							str_s = "・値増がある場合、その金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "furikomi":

							str_s = "・振込手数料が仕入先負担の場合、その金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "sonota":

							str_s = "・その他の金額がある場合その金額を入力します。\r　※マイナス金額も入力可能です。";
							break;

						case "goukei":

							str_s = "・合計金額です。仕入先からの請求額と同じ金額になるように値引等で調整します。\r　請求金額を入力すると差額が表示されます。\r　差額を値引や振込手数料等で調整します。";
							break;

						case "sagaku":
							str_s = "・請求額と同じ金額になるように値引等で調整します。";
							break;

						case "ymd3":
							str_s = "・手形日付を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							break;

						case "kaisyu":
							str_s = "・支払方法を選択入力します。（0振込、1現金、2手形、3その他から選択します。）\r　仕入先マスターの「取引方法」を設定すると、仕入先番号を入力すると自動で選択されます。";
							break;

						case "cb_kaisyu":
							str_s = "・支払方法を選択します。（振込、現金、手形、その他から選択します。）\r　仕入先マスターの「取引方法」を設定すると、仕入先番号を入力すると自動で選択されます。";
							break;

						case "kouza":
							str_s = "・振込口座を入力します。\u3000\r仕入先マスターの「口座番号」を設定すると、仕入先番号を入力すると自動で選択されます。";
							break;

						case "cb_kouza":
							str_s = "・振込口座を選択します。\u3000口座マスターにて作成、変更できます。\r顧客マスターの「振込口座」を設定すると、仕入先番号を入力すると自動で選択されます。";
							break;

						case "bikou":
							str_s = "・備考を入力します。\r　[F1]キーで備考コメントリストを表示します。";
							break;
					}
					break;

				// Batch purchase-order entry screen. Its controls use txt_ and bt_ prefixes, so
				// none of them overlap the slip screens' control names.
				case "205":
					switch (get_ob_s)
					{
						case "ymd":
							str_s = "・発注日付を入力します。下記で登録する商品は全て同じ発注日付となります。\r　日付が異なる場合は、同日付ごとに登録してください。";
							break;

						case "txt_siire":
							str_s = "・仕入先番号を入力します。";
							break;

						case "txt_syouhin":
							str_s = "・商品番号を入力します。";
							break;

						case "txt_syain":
							str_s = "・社員番号を入力します。";
							break;

						case "txt_tanka":
							str_s = "・商品単価を入力します。\r　商品設定が外税の場合は税抜き、総額表示の場合は税込となります。";
							break;

						case "txt_suryou":
							str_s = "・仕入発注数量を入力します。";
							break;

						case "txt_bikou":
							str_s = "・備考を入力します。";
							break;

						case "bt_syou_del":
							str_s = "・選択されている行を削除します。";
							break;
						case "bt_ha_tou":
							// The text says the saved quantity is offered again for the same
							// supplier and product; the storing itself is not done here.
							str_s = "・選択されている行の、仕入先、商品、数量を保存します。\r　次回から同仕入先と商品が入力されたら自動で設定した数量が表示されます。";
							break;
						case "bt_den_make_01":
							str_s = "・仕入先ごとに集計・データ作成します。";
							break;
						case "bt_den_make_02":
							str_s = "・仕入発注伝票を登録します。";
							break;
						case "bt_csv":
							str_s = "・CSVファイルを読取り、仕入発注データーを作成できます。";
							break;
					}
					break;

				// Purchase-side counterpart of "107", with supplier wording for kocd.
				case "206":

					switch (get_ob_s)
					{
						case "ymd1":
							str_s = "・対象伝票の集計開始日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							break;

						case "ymd2":
							str_s = "・対象伝票の集計終了日を入力します。\r　「77」前日日付、「88」本日日付、「99」翌日日付が表示されます。";
							break;

						case "kocd":
							str_s = "・仕入先番号で条件抽出する場合、入力します。";
							break;
						case "scd":
							str_s = "・商品番号で条件抽出する場合、入力します。";
							break;
						case "syaincd":
							str_s = "・社員番号で条件抽出する場合、入力します。";
							break;
						case "hyou":
							str_s = "・納品予定日を変更できます。\r・納品予定日はセルをクリック、ドラッグで他へコピーできます。";
							break;

						case "lab_bt_gamencls":
							str_s = "・抽出条件をクリアします。";
							break;
						case "lab_bt_denchu":
							str_s = "・該当伝票を抽出します。";
							break;
						case "lab_bt_dentou":
							str_s = "・入力、変更した納品予定日を登録します。";
							break;

					}
					break;
				// Inventory menu. Its master links come from the first pass, so only its two entry
				// buttons are listed here.
				case "300":
					switch (get_ob_s)
					{
						case "bt_ent_zaiko":
							str_s = "・在庫の入庫、出庫、販損、廃棄、棚卸を入力します。";
							break;

						case "bt_ent_ikatu_zaiko":
							str_s = "・CSVファイルより在庫データを読取、登録します。";
							break;

					}
					break;

				// Inventory entry screen. It carries its own copies of the common button texts
				// because the first pass covers only "104" and "203".
				case "301":
					switch (get_ob_s)
					{
						case "cb_data_kubun":
							str_s = "・在庫処理の種類を選択します。\r　入庫、出庫、販損、廃棄、棚卸。";
							break;
						case "ymd":
							str_s = "・在庫処理をする日付を入力します。";
							break;
						case "syaincd":
							str_s = "・在庫処理を担当する社員番号を入力します。[F1]でマスター検索できます。";
							break;
						case "lab_bt_denken":
							str_s = "・伝票検索をします。";
							break;

						case "lab_bt_denprint":
							str_s = "・伝票印刷をします。";
							break;

						case "lab_bt_densaku":
							str_s = "・伝票の削除をします。";
							break;

						case "lab_bt_dentou":
							str_s = "・伝票の登録をします。";
							break;

						case "lab_bt_gamencls":
							str_s = "・画面をクリアします。※伝票を呼び出した状態でクリアしてもデーターは残っています。";
							break;

						case "lab_bt_end":
							str_s = "・この画面を終了し、メニュー画面へ戻ります。";
							break;
					}
					break;
				// CSV inventory import screen. ch_sum's text states the merge rule: the same date,
				// employee and product are summed unless a remark is present.
				case "303":
					switch (get_ob_s)
					{
						case "bt_file_read":
							str_s = "・CSVファイルより在庫情報を読み取ります。\r・「CSVサンプル」ボタンを押して入力用ファイルをエクセル等で開き列順を確認できます。";
							break;
						case "bt_touroku":
							str_s = "・在庫登録をします。";
							break;
						case "bt_err_csv":
							str_s = "・下記リストの内読取データのエラーリストをCSVファイルにて作成します。\r　エクセル等で開いて内容を確認できます。";
							break;
						case "bt_csv":
							str_s = "・入力用のサンプルリストをCSVで作成します。配列の順番を確認できます。";
							break;
						case "ch_sum":
							str_s = "・チェックが入っていると同処理日、社員、商品の時、合算した数量で登録します。\r　備考が入力されている場合合算されません。";
							break;

						case "lab_bt_gamencls":
							str_s = "・画面をクリアします。";
							break;

						case "lab_bt_end":
							str_s = "・この画面を終了し、メニュー画面へ戻ります。";
							break;

					}
					break;
				// Menu "400" has one button here plus the shared master links from the first pass.
				case "400":
					switch (get_ob_s)
					{
						case "bt_ent_pos":
							str_s = "・パソコンPOSレジ機能を実行します。";
							break;
					}
					break;
				// Menu "500" is outside the first pass, so bt_ent_point is the only control on it
				// that has help.
				case "500":
					switch (get_ob_s)
					{
						case "bt_ent_point":
							str_s = "・ポイントの管理をします。\r　ポイント入力、償却、合算ができます。";
							break;
					}
					break;
				// Point management screen. Paired range fields such as txt_chu_ymd_st and
				// txt_chu_ymd_en share one message each. The merge and expiry groups each have a
				// date field, an extract button and a register button.
				case "501":
					switch (get_ob_s)
					{
						case "bt_del":
							str_s = "・その行を削除します。画面上消えるだけで、登録済の該当行は削除されません。\r　データを削除する場合は[処理区分]で[削除]を選択して登録更新してください。";
							break;
						case "cb_kubun":
							str_s = "・ポイント処理する区分を選択します。\r　「削除」を選択して登録更新をするとそのデータは削除されます。";
							break;
						case "txt_kocd":
							str_s = "・顧客番号を入力します。\r　[F1]キーで顧客マスターを検索できます。";
							break;
						case "txt_point":
							str_s = "・処理するポイントを入力します。";
							break;
						case "txt_bikou":
							str_s = "・備考を入力します。";
							break;
						case "lab_urino":
							str_s = "・売上入力にてポイントが付加された時、該当売上伝票番号を表示します。";
							break;
						case "lab_point_af":
							str_s = "・入力されたポイントが処理された場合のポイント累計残高。";
							break;
						case "lab_point_be":
							str_s = "・現時点でのポイント累計数。";
							break;
						case "txt_ymd":
							str_s = "・処理する日付を入力します。";
							break;
						case "lab_bt_gamencls":
							str_s = "・画面をクリアします。";
							break;
						case "lab_bt_dentou":
							str_s = "・更新になっている行を登録・更新、または削除します。";
							break;
						case "txt_chu_ymd_st":
							str_s = "・登録済のポイントを抽出する時の日付範囲で抽出します。";
							break;
						case "txt_chu_ymd_en":
							str_s = "・登録済のポイントを抽出する時の日付範囲で抽出します。";
							break;
						case "txt_chu_ko_st":
							str_s = "・登録済のポイントを抽出する時の顧客番号範囲で抽出できます。";
							break;
						case "txt_chu_ko_en":
							str_s = "・登録済のポイントを抽出する時の顧客番号範囲で抽出できます。";
							break;
						case "cb_chu_kubun":
							str_s = "・登録済のポイントを抽出する時の処理区分で抽出出来ます。";
							break;
						case "txt_chu_denno":
							str_s = "・登録済のポイントを抽出する時の売上伝票番号で抽出出来ます。";
							break;
						case "bt_chu_main":
							str_s = "・登録済のポイントを抽出します。";
							break;
						case "bt_tou_main":
							str_s = "・入力・変更のポイントを登録します。";
							break;
						case "txt_chu_ymd_gs":
							str_s = "・合算する起点となる日付を入力します。";
							break;
						case "bt_chu_sum":
							str_s = "・合算する起点となる日を含む以前の該当ポイントを合算し作成します。";
							break;
						case "bt_tou_sum":
							str_s = "・合算データを登録します。";
							break;
						case "txt_chu_ymd_sk":
							str_s = "・償却する起点となる日付を入力します。";
							break;
						case "bt_chu_syoukyaku":
							// Only describes the expiry extraction; the text says negative expiry
							// points are created when no use occurs from the given date on.
							str_s = "・償却する起点となる日を含む以降にポイント使用がない場合\r　償却マイナスポイントを作成します。";
							break;
						case "bt_tou_syoukyaku":
							str_s = "・償却データを登録します。";
							break;
						case "bt_csv":
							str_s = "・ポイントデータをCSVファイルで作成する項目のサンプルファイルを作成します。";
							break;
						case "bt_read":
							str_s = "・CSVファイルで作成したポイントデータを読取ります。";
							break;
					}
					break;

			}

			// Reached after the second switch; str_s is still "" when the screen or the control
			// was not matched.
			return str_s;
		}

		/// <summary>
		/// Looks up help for master-maintenance screens keyed by ids such as "mst_kokyaku" and
		/// "point_set". Two switches run in sequence: first a per-screen control table, then a
		/// table keyed by control name alone for buttons and group selectors common to all master
		/// screens. The second runs unconditionally and overwrites str_s on a match, so a common
		/// entry wins over a per-screen one with the same name. No help_key test is made here.
		/// </summary>
		public static string 操作説明_マスター(System.Object get_gamenno, System.Object get_ob)
		{
			string get_gamenno_s = System.Convert.ToString(get_gamenno);
			string get_ob_s = System.Convert.ToString(get_ob);

			string str_s = "";

			// Per-screen pass. There is no early return, so the common pass below still runs even
			// when a message was found.
			switch (get_gamenno_s)
			{
				case "mst_bikou":

					switch (get_ob_s)
					{
						case "name":

							str_s = "・備考名を入力します";
							break;

						case "cb_komento":
							str_s = "・備考の種類を選択します。";
							break;

						case "lab_bt_del_koment":

							str_s = "・選択したコメント行を削除します。";
							break;

						case "lab_bt_tou_komento":

							str_s = "・選択したコメントを登録します。";
							break;

						case "bt_hyoujyun":

							// The text notes the default-comment setting applies to estimate
							// comments only.
							str_s = "・コメントを選択しこのボタンを押すと標準設定されます。\r　標準設定されたコメントが初期表示されます。（見積コメントのみ）";
							break;
					}
					break;
				// Point configuration screen. Numbered fields share messages through stacked
				// labels; for example, txt_pt_hani_01s and txt_pt_hani_01 to _04 all give the
				// range text.
				case "point_set":

					switch(get_ob_s)
					{
						case "cb_point":
							str_s = "・ポイント機能を「使用する」,「しない」を選択します。";
							break;
						case "cb_point_tax":
							str_s = "・ポイント計算する金額が　税込、税抜　なのかを選択します。";
							break;
						case "cb_point_use":
							str_s = "・ポイント使用した時のポイント計算対象の金額を選択します。";
							break;
						case "cb_point_syou":
							str_s = "・ポイントはそのまま、累積するのか、一定額で商品券が印字される\r　のかを選択します。";
							break;
						case "txt_syou_p":
							str_s = "・この金額のポイント数が貯まると商品券発行します。";
							break;
						case "txt_syou_kin":
							str_s = "・商品券発行したときの額面です。";
							break;
						case "txt_pt_hani_01s":
						case "txt_pt_hani_01":
						case "txt_pt_hani_02":
						case "txt_pt_hani_03":
						case "txt_pt_hani_04":
							str_s = "・ポイントの貯まり方の金額範囲を設定します";
							break;
						case "txt_pt_point_01":
						case "txt_pt_point_02":
						case "txt_pt_point_03":
						case "txt_pt_point_04":
							str_s = "・その金額範囲内でのポイントの貯まり方を設定します";
							break;
						case "txt_pt_addpoint_01":
						case "txt_pt_addpoint_02":
						case "txt_pt_addpoint_03":
						case "txt_pt_addpoint_04":
							str_s = "・ポイントの付加数を設定します。";
							break;
					}
					break;

				case "mst_gl":

					switch (get_ob_s)
					{
						case "cb_gl_syurui":

							str_s = "・グループの種類を選択します。（顧客、仕入先、商品、社員）";
							break;

						case "name_g1":

							str_s = "・第１グループ名を入力します。";
							break;

						case "name_g2":

							str_s = "・第２グループ名を入力します。";
							break;

						case "name_g3":

							str_s = "・第３グループ名を入力します。";
							break;

						case "lab_bt_tou_gl1":

							str_s = "・第１グループ名を登録します。";
							break;

						case "lab_bt_del_gl1":

							str_s = "・選択している第１グループ名を削除します。";
							break;

						case "lab_bt_tou_gl2":

							str_s = "・第２グループ名を登録します。";
							break;

						case "lab_bt_del_gl2":

							str_s = "・選択している第２グループ名を削除します。";
							break;

						case "lab_bt_tou_gl3":

							str_s = "・第３グループ名を登録します。";
							break;

						case "lab_bt_del_gl3":

							str_s = "・選択している第３グループ名を削除します。";
							break;
					}
					break;

				// Defines only lab_bt_tou, and the common pass assigns the same text to that name
				// again, so the result does not change.
				case "mst_houjin":

					switch (get_ob_s)
					{
						case "lab_bt_tou":
							str_s = "・登録します。";
							break;
					}
					break;

				case "mst_jigyousyo":
					switch (get_ob_s)
					{
						case "k_fax":

							str_s = "・ＦＡＸ番号を入力します。";
							break;

						case "k_kenmei":

							str_s = "・県名を入力します。";
							break;

						case "name":

							str_s = "・事業所名を入力します。";
							break;

						case "k_add1":

							str_s = "・住所１を入力します。";
							break;

						case "k_add2":

							str_s = "・住所２を入力します。";
							break;

						case "k_daihyou":

							str_s = "・代表者名を入力します。";
							break;

						case "k_mail":

							str_s = "・電子メールを入力します。";
							break;

						case "k_tel":

							str_s = "・電話番号を入力します。";
							break;

						case "k_hp":

							str_s = "・ホームページアドレスを入力します。";
							break;

						case "k_yubin":

							str_s = "・郵便番号を入力します。";
							break;
					}
					break;
				case "mst_kouza":

					switch (get_ob_s)
					{
						case "kinyu_mei":

							str_s = "・金融機関名を入力します。";
							break;

						case "syurui":

							str_s = "・口座の種類を選択します。";
							break;

						case "bangou":

							str_s = "・口座番号を入力します。";
							break;

						case "meigininmei":

							str_s = "・口座名義人名を入力します。";
							break;

						case "name":

							str_s = "・口座名を入力します。";
							break;
					}
					break;
				// Employee master. The "cd" text advertises F3 and F4 for the lowest and highest
				// free number; the lookup itself is elsewhere.
				case "mst_syain":

					switch (get_ob_s)
					{
						case "k_fax":

							str_s = "・ＦＡＸ番号を入力します。";
							break;
						case "barcd":
							str_s = "・13桁の管理用バーコード番号を入力します。\r　空白場合は自動で内部コードが設定されます。";
							break;

						case "k_keitaitel":

							str_s = "・携帯電話番号を入力します。";
							break;

						case "k_kenmei":

							str_s = "・県名を入力します。";
							break;

						case "cd":

							str_s = "・社員番号を入力します。\r　[F3]最小値の空き社員番号を取得します。\r　[F4]最大値の空き社員番号を取得します。";
							break;

						case "kana":

							str_s = "・社員名をカタカナで入力します。";
							break;

						case "name":

							str_s = "・社員名を入力します。";
							break;

						case "k_add1":

							str_s = "・住所１を入力します。";
							break;

						case "k_add2":

							str_s = "・住所２を入力します。";
							break;

						case "seibetu":

							str_s = "・性別を選択します。";
							break;

						case "k_daihyou":

							str_s = "・代表者名を入力します。";
							break;

						case "tanjyoubi":

							str_s = "・誕生日を入力します。";
							break;

						case "k_mail":

							str_s = "・電子メールを入力します。";
							break;


						case "k_tel":

							str_s = "・電話番号を入力します。";
							break;

						case "nyuusyabi":

							str_s = "・入社日を入力します。";
							break;

						case "k_yubin":

							str_s = "・郵便番号を入力します。";
							break;
					}
					break;
				// Product master. Its lab_bt_list text is always replaced by the common pass,
				// which has a dedicated mst_syouhin branch for that control.
				case "mst_syouhin":

					switch (get_ob_s)
					{
						case "barcd":

							str_s = "・ＪＡＮコードを入力します。空白の場合は自動で設定されます。";
							break;

						case "suryou":

							str_s = "・売上入力等で明細入力時、商品番号を入力した時に表示される数量を設定します。";
							break;

						case "point":

							str_s = "・この商品がポイント対象品か非対象品か選択します。";
							break;

						case "zaiko":

							str_s = "・この商品を在庫管理するか、しないか選択します。";
							break;

						case "siikomi":

							str_s = "・仕入、税込価格を入力します。";
							break;

						case "siinuki":

							str_s = "・仕入、税抜価格を入力します。";
							break;

						case "siiresaki":

							str_s = "・仕入先を選択します。";
							break;

						case "cd":

							str_s = "・商品番号を入力します。\r　[F3]最小値の空き商品番号を取得します。\r　[F4]最大値の空き商品番号を取得します。";
							break;

						case "kana":

							str_s = "・商品名をカタカナで入力します。";
							break;

						case "name":

							str_s = "・商品名を入力します。";
							break;

						case "taxkubun":

							str_s = "・課税対象か非課税かを選択します。";
							break;

						case "taxritu":

							str_s = "・税率を設定します。一覧は税率マスターにて作成変更できます。";
							break;

						case "tani":

							str_s = "・単位を選択します。一覧は単位マスターにて作成変更できます。";
							break;

						case "bikou":

							str_s = "・伝票入力時において備考に表示させる内容を設定します。";
							break;

						case "lab_bt_list":

							str_s = "・登録されているマスターをリストに表示します。\r　商品番号、商品名、カナ欄にキーワードを入力することで条件抽出も出来ます。";
							break;

						case "urikomi":

							str_s = "・販売、税込価格を入力します。";
							break;

						case "urinuki":

							str_s = "・販売、税抜価格を入力します。";
							break;

						case "bikou1":

							str_s = "・備考マスターで作成した備考を設定します。\r　伝票入力時、備考欄で[F1]を押すことでリスト表示できます。";
							break;

						case "bikou2":

							str_s = "・備考マスターで作成した備考を設定します。\r　伝票入力時、備考欄で[F1]を押すことでリスト表示できます。";
							break;

						case "low_zaiko":

							str_s = "・在庫管理をする場合、この商品の最低必要な在庫数を入力します。";
							break;

						case "set_syouhin":

							str_s = "・セット送品にする場合、「セット商品」を選択します。";
							break;
					}
					break;
				// System settings. The decimal-place selectors for sales and for purchases share
				// one wording, as do the rounding-timing selectors apart from the sales or
				// purchase word.
				case "mst_system":

					switch (get_ob_s)
					{
						case "use_list_su":

							str_s = "・「使用商品リスト機能を使用する場合に、表示される商品数を設定します。";
							break;

						case "txt_def_no_kokyaku":

							str_s = "・「その他の顧客」として使用する顧客を設定します。\r　顧客マスターにて作成・変更できます。";
							break;

						case "txt_def_no_siire":

							str_s = "・「その他の仕入先」として使用する仕入先を設定します。\r　仕入先マスターにて作成・変更できます。";
							break;

						case "txt_def_no_syouhin":

							str_s = "・「その他の商品」として使用する商品を設定します。\r　商品マスターにて作成・変更できます。";
							break;

						case "cb_syousu_uri":

							str_s = "・売上時の金額小数点部分の処理をどのタイミングで行うか設定します。\r　「単価×数量の小計時」、「１伝票合計時」、「１ヶ月間の合計時」";
							break;

						case "use_hyouji":

							str_s = "・売上や仕入を入力する時、商品番号にて[F2]を押すと今まで\r　入力された商品リストが表示されます。このリストを「使用しない」、「使用頻度順」、「最新使用順」の３つから選びます。";
							break;

						case "bt_data_mst":

							// The text warns that this migration erases all data and masters
							// currently registered.
							str_s = "・旧バージョン「販売管理H100」シリーズからデーターを移行する場合使用します。\r　現在登録されているデータ、マスタなどの情報はすべて消去され、\r　旧バージョンから移行したデーターのみとなります。";
							break;

						case "cb_syousu_su_siire":

							str_s = "・金額の小数点が発生する時の表示させる小数点以下の桁数を設定します。";
							break;

						case "cb_syousu_su_uri":

							str_s = "・金額の小数点が発生する時の表示させる小数点以下の桁数を設定します。";
							break;

						case "cb_syousu_siire":

							str_s = "・仕入時の金額小数点部分の処理をどのタイミングで行うか設定します。\r　「単価×数量の小計時」、「１伝票合計時」、「１ヶ月間の合計時」";
							break;

						case "cb_waseireki":

							str_s = "・当ソフト内で使用する日付の表示方法を「和暦」「西暦」から選択します。\r　和暦を使用する場合は、「和暦マスター」にて和暦設定を行えます。";
							break;

						case "type_uriage":
							str_s = "・顧客マスター登録時、売上伝票が未選択の場合こちらが選択されます。";
							break;

						case "type_jyuchu":
							str_s = "・顧客マスター登録時、受注書が未選択の場合こちらが選択されます。";
							break;

						case "type_seikyusyo":
							str_s = "・顧客マスター登録時、請求書が未選択の場合こちらが選択されます。";
							break;

						case "type_mitumori":
							str_s = "・顧客マスター登録時、見積書が未選択の場合こちらが選択されます。";
							break;

						case "bt_del_mei":

							str_s = "・売上、仕入、見積等の伝票データをすべて削除します。\r　顧客・商品などのマスタは削除されません。";
							break;

						case "bt_del_all":

							str_s = "・伝票データもマスター情報もすべて削除し、初期化します。";
							break;

						case "bt_fld_lopath":

							str_s = "・当パソコンのローカルデーターディレクトリーを参照します。\r　tkフォルダーを指定してください。";
							break;

						case "bt_fld_savth":

							str_s = "・データ保存のディレクトリーを参照します。\r　ネットワーク上の他パソコンも指定可能です。\r　tkフォルダーを指定してください。";
							break;

						case "bt_net_test":

							str_s = "・データーファイルへの接続テストを行います。";
							break;

						case "bt_bkup":

							str_s = "・データーのバックアップをします。";
							break;

						case "bt_bk_fukugen":

							str_s = "・データーのバックアップから復元します。";
							break;

						case "bt_no_max":

							str_s = "・各登録されている番号の最大値を取得します。取得後、保存します。";
							break;

						case "bt_no_tou":

							str_s = "・現在表示されている番号を保存します。赤色の番号は重複していると\r 正常に動かなくなります。最大値取得をしてから保存してください。";
							break;
					}
					break;
				// Price master. The texts state the precedence: a product's own rate or price over
				// the group rate, and the group rate over the general rate. Rates are entered as
				// percentages, for example 80 for 80%.
				case "mst_tanka":

					switch (get_ob_s)
					{
						case "syou_cd":

							str_s = "・商品番号を入力します。[F1]で商品検索が出来ます。";
							break;

						case "syoiuhin_kakeritu":

							str_s = "・商品を掛率で設定します。基本掛率、グループ掛率より優先です。";
							break;
						case "ixtupan_kakeritu":

							str_s = "・その取引先に対して商品全般の掛率を設定します。\r　グループ掛率、商品掛率単価が優先です。　\r　（例）全品80％にする場合は80と入力します。";
							break;

						case "syoiuhin_tanka_taxkomi":

							str_s = "・取引先の商品ごとの税込み金額を設定できます。\r　基本掛率、グループ掛率より優先です。";
							break;

						case "syoiuhin_tanka_taxnuki":

							str_s = "・取引先の商品ごとの税抜き金額を設定できます。\r　基本掛率、グループ掛率より優先です。";
							break;

						case "gl_kakeritu":

							str_s = "・商品グループごとの掛率を設定します。\r　基本掛率より優先です。商品掛率・単価が優先です。\r　（例）80％にする場合は80と入力します。";
							break;
					}
					break;
				// The tax text shows rates entered as plain numbers, for example 6.4 for 6.4%.
				case "mst_tax":

					switch (get_ob_s)
					{
						case "name":
							str_s = "・税率名を入力します。";
							break;
						case "tax":
							str_s = "・税率を入力します　（例）　５％→5　　６．４％→6.4";
							break;
					}
					break;

				// Seven era rows; each of stymdN, enymdN, nameN and ryakuN gets the same text for
				// N from 1 to 7.
				case "mst_wareki":

					switch (get_ob_s)
					{
						case "enymd1":

							str_s = "・この元号の終了日を設定します。";
							break;

						case "enymd2":

							str_s = "・この元号の終了日を設定します。";
							break;

						case "enymd3":

							str_s = "・この元号の終了日を設定します。";
							break;

						case "enymd4":

							str_s = "・この元号の終了日を設定します。";
							break;

						case "enymd5":

							str_s = "・この元号の終了日を設定します。";
							break;

						case "enymd6":

							str_s = "・この元号の終了日を設定します。";
							break;

						case "enymd7":

							str_s = "・この元号の終了日を設定します。";
							break;

						case "name1":

							str_s = "・和暦名を入力します。　（例）　平成";
							break;

						case "name2":

							str_s = "・和暦名を入力します。　（例）　平成";
							break;

						case "name3":

							str_s = "・和暦名を入力します。　（例）　平成";
							break;

						case "name4":

							str_s = "・和暦名を入力します。　（例）　平成";
							break;

						case "name5":

							str_s = "・和暦名を入力します。　（例）　平成";
							break;

						case "name6":

							str_s = "・和暦名を入力します。　（例）　平成";
							break;

						case "name7":

							str_s = "・和暦名を入力します。　（例）　平成";
							break;

						case "ryaku1":

							str_s = "・略名を入力します。（例）　H";
							break;

						case "ryaku2":

							str_s = "・略名を入力します。（例）　H";
							break;

						case "ryaku3":

							str_s = "・略名を入力します。（例）　H";
							break;

						case "ryaku4":

							str_s = "・略名を入力します。（例）　H";
							break;

						case "ryaku5":

							str_s = "・略名を入力します。（例）　H";
							break;

						case "ryaku6":

							str_s = "・略名を入力します。（例）　H";
							break;

						case "ryaku7":

							str_s = "・略名を入力します。（例）　H";
							break;

						case "stymd1":

							str_s = "・この元号の開始日を設定します。";
							break;

						case "stymd2":

							str_s = "・この元号の開始日を設定します。";
							break;

						case "stymd3":

							str_s = "・この元号の開始日を設定します。";
							break;

						case "stymd4":

							str_s = "・この元号の開始日を設定します。";
							break;

						case "stymd5":

							str_s = "・この元号の開始日を設定します。";
							break;

						case "stymd6":

							str_s = "・この元号の開始日を設定します。";
							break;

						case "stymd7":

							str_s = "・この元号の開始日を設定します。";
							break;
					}
					break;

				// Customer master, the largest table. The s_ fields share one message saying to
				// fill them only when the billing party differs from the basic settings, and the
				// h_ and k_ variants of address and contact fields share short labels.
				case "mst_kokyaku":

					switch (get_ob_s)
					{
						case "h_fax":

							str_s = "・ＦＡＸ番号";
							break;

						case "k_fax":

							str_s = "・ＦＡＸ番号";
							break;
						case "barcd":
							str_s = "・13桁の管理用バーコード番号を入力します。\r　空白場合は自動で内部コードが設定されます。";
							break;

						case "saito":

							str_s = "・回収代金の期間を設定します。　\r　当月の場合0　翌月回収の場合１　翌々月の場合３";
							break;

						case "k_keisyou":

							str_s = "・敬称";
							break;

						case "h_kenmei":

							str_s = "・県名";
							break;

						case "k_kenmei":

							str_s = "・県名";
							break;

						case "cd":

							str_s = "・顧客番号を設定します。他の番号とは重複できません。\r　[F3]最小値の空き顧客番号を取得します。\r　[F4]最大値の空き顧客番号を取得します。";
							break;

						case "h_cd":

							str_s = "・顧客マスターにて本社が登録されている時、その顧客番号を入力します。";
							break;

						case "name":

							str_s = "・顧客名を設定します。帳票や画面上で表示されます。（略名）";
							break;

						case "torihikihouhou":

							str_s = "・この顧客の基本的な支払方法「現金」、「振込」、［手形」を選択します。\r　入金入力時顧客番号を入力するとこちらの設定で表示されます。\r　入力画面にて変更は可能です。";
							break;

						case "tax_kubun":

							str_s = "・この顧客の伝票表記が「外税」か「総額表示」かを選択します。";
							break;

						case "hanbaihouhou":

							str_s = "・この顧客への販売方法を設定します。「売掛」、「現金取引」を選択します。\r　売上時顧客番号を入力するとこちらの設定で表示されます。\r　入力画面にて伝票ごとに変更は可能です。";
							break;

						case "simehi":

							// The closing-day text gives the values: 31 for month-end, 20 and 15
							// for those days.
							str_s = "・締日を設定します。　末日締→31　　　20日締→20　　15日締→15";
							break;

						case "sihonkin":

							str_s = "・資本金を入力します。";
							break;

						case "jyuugyouin":

							str_s = "・従業員数を入力します。";
							break;

						case "h_add1":

							str_s = "・住所１";
							break;

						case "k_add1":

							str_s = "・住所１";
							break;

						case "h_add2":

							str_s = "・住所２";
							break;

						case "k_add2":

							str_s = "・住所２";
							break;

						case "tax_hasu":

							str_s = "・小数点以下の端数の処理「四捨五入」「切捨て」「切上」を選択します。";
							break;

						case "tax_keisan":

							str_s = "・消費税の計算方法「商品毎」「行合計」「伝票毎」「月締請求毎」を選択します。";
							break;

						case "s_add1":

							str_s = "・請求先が「基本設定」と異なる場合設定します。";
							break;

						case "s_add2":

							str_s = "・請求先が「基本設定」と異なる場合設定します。";
							break;

						case "s_fax":

							str_s = "・請求先が「基本設定」と異なる場合設定します。";
							break;

						case "s_keisyou":

							str_s = "・請求先が「基本設定」と異なる場合設定します。";
							break;

						case "s_kenmei":

							str_s = "・請求先が「基本設定」と異なる場合設定します。";
							break;

						case "s_mail":

							str_s = "・請求先が「基本設定」と異なる場合設定します。";
							break;

						case "s_name":

							str_s = "・請求先が「基本設定」と異なる場合設定します。";
							break;

						case "s_tantousya":

							str_s = "・請求先が「基本設定」と異なる場合設定します。";
							break;

						case "s_tel":

							str_s = "・請求先が「基本設定」と異なる場合設定します。";
							break;

						case "s_yubin":

							str_s = "・請求先が「基本設定」と異なる場合設定します。";
							break;

						case "s_cd":

							str_s = "・請求先を一括合算する場合顧客マスターにて登録した請求先の番号を設定します。";
							break;

						case "name_full":

							str_s = "・正式名称を設定します。見積や請求書等の名称で使用されます。";
							break;

						case "k_daihyou_yakusyoku":

							str_s = "・代表者の役職";
							break;

						case "k_daihyou":

							str_s = "・代表者名";
							break;

						case "h_keisyou":

							str_s = "・担当者の敬称";
							break;

						case "h_tantousya":

							str_s = "・担当者名";
							break;

						case "k_tantousya":

							str_s = "・担当者名";
							break;

						case "h_busyo":

							str_s = "・担当の部署";
							break;

						case "h_tel":

							str_s = "・電話番号";
							break;

						case "k_tel":

							str_s = "・電話番号";
							break;

						case "kouza":

							str_s = "・入金される口座を設定します。口座マスターにて追加変更は出来ます。\r　入金入力時顧客番号を入力し、振込を選択した時この設定で表示されます。\r　入力画面にて変更は可能です。";
							break;

						case "cd1":

							str_s = "・付加番号を設定します。";
							break;

						case "cd2":

							str_s = "・付加番号を設定します。";
							break;

						case "kana":

							str_s = "・フリガナを設定します。";
							break;

						case "houjin":

							str_s = "・法人の種類を選択します。\r　法人マスターにて追加・変更が可能です。";
							break;

						case "k_hp":

							str_s = "・ホームページアドレス";
							break;

						case "h_name":

							str_s = "・本社名";
							break;

						case "siharaibi":

							str_s = "・毎月の入金日を設定します。";
							break;

						case "k_mail":

							str_s = "・メールアドレス";
							break;

						case "h_yubin":

							str_s = "・郵便番号";
							break;

						case "k_yubin":

							str_s = "・郵便番号";
							break;

						case "tantou_jigyousyo":

							str_s = "・この顧客を担当する事業所を選択します。\r　事業所マスターにて追加変更できます。";
							break;

						case "tantou_syain":

							str_s = "・この顧客を担当する社員を選択します。\r　社員マスターにて追加変更できます。";
							break;

						// The type_ texts point to the system master's default slip setting, which
						// the system screen's own type_ texts describe from the other side.
						case "type_uriage":
							str_s = "・売上書のタイプを選択します。伝票マスターで作成、変更できます。\r・未選択で登録した場合、標準設定された伝票が設定されます。\r　「システム」マスターの「販売」-「各伝票の標準設定」にて設定します。";
							break;

						case "type_jyuchu":
							str_s = "・受注書のタイプを選択します。伝票マスターで作成、変更できます。\r・未選択で登録した場合、標準設定された伝票が設定されます。\r　「システム」マスターの「販売」-「各伝票の標準設定」にて設定します。";
							break;

						case "type_seikyusyo":
							str_s = "・請求書のタイプを選択します。伝票マスターで作成、変更できます。\r・未選択で登録した場合、標準設定された伝票が設定されます。\r　「システム」マスターの「販売」-「各伝票の標準設定」にて設定します。";
							break;

						case "type_mitumori":
							str_s = "・見積書のタイプを選択します。伝票マスターで作成、変更できます。\r・未選択で登録した場合、標準設定された伝票が設定されます。\r　「システム」マスターの「販売」-「各伝票の標準設定」にて設定します。";
							break;
					}
					break;
				// Supplier master. It mostly gives supplier-worded versions of the customer
				// fields, with a smaller set of fields.
				case "mst_siiresaki":

					switch (get_ob_s)
					{
						case "barcd":
							str_s = "・13桁の管理用バーコード番号を入力します。\r　空白場合は自動で内部コードが設定されます。";
							break;

						case "k_fax":

							str_s = "・ＦＡＸ番号";
							break;

						case "saito":

							str_s = "・回収代金の期間を設定します。　\r　当月の場合0　翌月回収の場合１　翌々月の場合３";
							break;

						case "k_kenmei":

							str_s = "・県名";
							break;

						case "tantou_jigyousyo":

							str_s = "・この仕入先を担当する事業所を選択します。\r　事業所マスターにて追加変更できます。";
							break;

						case "tantou_syain":

							str_s = "・この仕入先を担当する社員を選択します。\r　社員マスターにて追加変更できます。";
							break;

						case "torihikihouhou":

							str_s = "・この仕入先の基本的な支払方法「現金」、「振込」、［手形」を選択します。\r　支払入力時仕入先番号を入力するとこちらの設定で表示されます。\r　入力画面にて変更は可能です。";
							break;

						case "hanbaihouhou":

							str_s = "・この仕入先への仕入方法を設定します。「買掛」、「現金取引」を選択します。\r　仕入時仕入先番号を入力するとこちらの設定で表示されます。\r　入力画面にて伝票ごとに変更は可能です。";
							break;

						case "cd":

							str_s = "・仕入先番号を設定します。他の番号とは重複できません。\r　[F3]最小値の空き仕入先番号を取得します。\r　[F4]最大値の空き仕入先番号を取得します。";
							break;

						case "name":

							str_s = "・仕入先名を設定します。帳票や画面上で表示されます。（略名）";
							break;

						case "simehi":

							str_s = "・締日を設定します。　末日締→31　　　20日締→20　　15日締→15";
							break;

						case "k_add1":

							str_s = "・住所１";
							break;

						case "k_add2":

							str_s = "・住所２";
							break;

						case "type_jyuchu":
							str_s = "・受注書のタイプを選択します。伝票マスターで作成、変更できます。";
							break;

						case "tax_hasu":

							str_s = "・小数点以下の端数の処理「四捨五入」「切捨て」「切上」を選択します。";
							break;

						case "tax_keisan":

							str_s = "・消費税の計算方法「商品毎」「行合計」「伝票毎」「月締請求毎」を選択します。";
							break;

						case "tax_kubun":

							str_s = "・この仕入先の伝票表記が「外税」か「総額表示」かを選択します。";
							break;

						case "name_full":

							str_s = "・正式名称を設定します。";
							break;

						case "k_keisyou":

							str_s = "・担当者の敬称";
							break;

						case "k_tantousya":

							str_s = "・担当者名";
							break;

						case "k_mail":

							str_s = "・電子メールアドレス";
							break;

						case "k_tel":

							str_s = "・電話番号";
							break;

						case "ginkou_mei":

							str_s = "・振込先等の銀行・金融機関名を設定します。";
							break;

						case "kouza":

							str_s = "・振込先等の口座名を設定します。";
							break;

						case "k_hp":

							str_s = "・ホームページアドレス";
							break;

						case "siharaibi":

							str_s = "・毎月の支払日を設定します。";
							break;

						case "k_yubin":

							str_s = "・郵便番号";
							break;

						case "kana":

							str_s = "フリガナを設定します。";
							break;
					}
					break;
			}


			// Common pass keyed by control name only. It runs for every master id, including ids
			// the first switch does not list, so such a screen still gets help for these buttons
			// and for the group selectors gl1 to gl3.
			switch (get_ob_s)
			{
				case "lab_bt_print":

					str_s = "･登録されているマスター情報を印刷します。";
					break;

				case "lab_bt_end":

					str_s = "・この画面を閉じます。";
					break;

				case "lab_bt_tou":

					str_s = "・登録します。";
					break;

				case "lab_bt_cls":

					str_s = "・画面表示をクリアします。※登録済みマスターは削除されません。";
					break;

				case "lab_bt_del":

					str_s = "・表示されている情報を削除します。\r　※マスターデーターは削除されるので、削除した情報は呼び出せません。";
					break;

				case "lab_bt_gyou_del":
					str_s = "･選択している行を削除します。";
					break;

				case "gl1":
					str_s = "・第１グループを選択します。※グループマスターにて作成・変更できます。";
					break;

				case "gl2":
					str_s = "・第２グループを選択します。※グループマスターにて作成・変更できます。";
					break;

				case "gl3":
					str_s = "・第３グループを選択します。※グループマスターにて作成・変更できます。";
					break;

				case "lab_bt_cdchange":
					str_s = "・すでに登録済みのマスター情報の番号を変更することが出来ます。";
					break;

				case "lab_bt_copy":
					str_s = "・表示されているマスターの内容をコピーして未登録の新規のマスターを作成します。\r　内容を修正後登録してください。";
					break;

				case "file_in":
					str_s = "・マスター情報をCSVタイプのデーターファイルから取得します。";
					break;

				case "file_out":
					str_s = "・マスター情報をCSVタイプのデーターファイルへ作成します。";
					break;

				// lab_bt_list has screen-specific text for four masters. For any other screen no
				// branch applies and str_s keeps its value from the first switch, which is ""
				// because no other per-screen table lists lab_bt_list.
				case "lab_bt_list":

					if (get_gamenno_s == "mst_kokyaku")
					{
						str_s = "・登録済みのマスターをリストへ表示します。\r・各項目にて入力し、ボタンを押すと絞込抽出。他項目との複数組合せ可。\r　(例)顧客名に「熊本」を入力　→　顧客名に熊本が含まれる顧客抽出";
					}
					else if (get_gamenno_s == "mst_syouhin")
					{
						str_s = "・登録済みのマスターをリストへ表示します。\r・各項目にて入力し、ボタンを押すと絞込抽出。他項目との複数組合せ可。\r　(例)商品名に「Ａタイプ」を入力　→　商品名にＡタイプが含まれる商品抽出";
					}
					else if (get_gamenno_s == "mst_siiresaki")
					{
						str_s = "・登録済みのマスターをリストへ表示します。\r・各項目にて入力し、ボタンを押すと絞込抽出。他項目との複数組合せ可。\r　(例)仕入先名に「熊本」を入力　→　仕入先名に熊本が含まれる仕入先抽出";
					}
					else if (get_gamenno_s == "mst_syain")
					{
						str_s = "・登録済みのマスターをリストへ表示します。\r・各項目にて入力し、ボタンを押すと絞込抽出。他項目との複数組合せ可。\r　(例)社員名に「山田」を入力　→　第１グループ本店が含まれる社員抽出";
					}
					break;
			}

			// Returns the common-pass text if one matched, else the per-screen text, else "".
			return str_s;
		}
	}
}
