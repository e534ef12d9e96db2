/*
 * Fills the slip entry screen from the shared slip header clfun.g_den_top and from settings in
 * clfun.g_kihon, clfun.g_submeisai and clfun.point, and resets a form-level copy of an order slip.
 * 伝票全表示処理 runs only when clfun.KenFlag is 1: it clears the form, redraws the detail rows, then
 * calls 合計全体表示処理. That method copies header fields into text boxes, selects the two combo boxes,
 * shows totals and fills up to ten configurable sub-detail fields. The g_jyu_top and g_jyu_mei
 * structs hold only static fields, so every instance of the form shares their contents.
 */
namespace hanbai200 {
	using System;
	using System.Windows.Forms;

	public partial class SlipEntryForm : Form {
		#region

		//-------------------------------------------------------------
		// 合計全体表示処理
		//-------------------------------------------------------------
		private void 合計全体表示処理() {
			// 日付種別取込
			TransactionDateBox.Text = clfun.datestoh(Convert.ToString(clfun.g_den_top.取引日付), clfun.g_kihon.和西暦表示フラグ);
			// Both dates are stored as numbers, converted to strings, and formatted by
			// clfun.datestoh using the era or western display flag from clfun.g_kihon, so both
			// boxes always use the same format.
			BillingDateBox.Text = clfun.datestoh(Convert.ToString(clfun.g_den_top.請求日付), clfun.g_kihon.和西暦表示フラグ);
			CustomerCode.Text = clfun.g_den_top.取引先番号;
			koname.Text = clfun.g_den_top.取引先名;
			syaincd.Text = clfun.g_den_top.社員番号;
			syainname.Text = clfun.g_den_top.社員名;
			top_bikou.Text = clfun.g_den_top.備考;
			denno_u.Text = clfun.g_den_top.売買番号;
			denno_m.Text = clfun.g_den_top.見積番号;
			denno_j.Text = clfun.g_den_top.予約番号;
			top_mitu01.Text = clfun.g_den_top.その他１;
			top_mitu02.Text = clfun.g_den_top.その他２;
			top_mitu03.Text = clfun.g_den_top.その他３;
			top_mitu04.Text = clfun.g_den_top.その他４;
			// 区分取込
			if (clfun.g_den_top.データー区分 == 1 || clfun.g_den_top.データー区分 == 2 || clfun.g_den_top.データー区分 == 11 || clfun.g_den_top.データー区分 == 12) {
				// Each item text carries a two-digit code at characters 20 and 21, and every item
				// must be at least 22 characters long or Substring throws. The stored number is
				// prefixed with "00" and passed to clfun.Right with length 2, giving a
				// two-character key. The first matching item is selected and the loop stops; if
				// none matches, SelectedIndex is left unchanged.
				for (int i = 0;i<cb_kake.Items.Count;i++) {
					if (Convert.ToString(cb_kake.Items[i]).Substring(20, 2) == clfun.Right("00" + clfun.g_den_top.取引方法, 2)) {
						cb_kake.SelectedIndex = i;
						break;
					}
				}

				// Same two-digit match as above, keyed on the data category instead of the
				// transaction method. ポイント取得済今回ポイント表示 later reads the category back from the item
				// this loop selects.
				for (int i = 0; i < cb_uri.Items.Count; i++) {
					if (Convert.ToString(cb_uri.Items[i]).Substring(20, 2) == clfun.Right("00" + clfun.g_den_top.データー区分, 2)) {
						cb_uri.SelectedIndex = i;
						break;
					}
				}
			}

			//合計表表示
			合計表表示処理();
			//サブ明細ファイル入力欄表示
			サブ明細ファイル入力欄表示();

			// ポイント機能
			if (clfun.g_kihon.gamenno == 103 && clfun.point.set_ポイント機能 == 1) {
				// Points are shown only on screen 103 with the point setting equal to 1. Otherwise
				// the two point boxes and lab_pointmsg are not touched here.
				txt_point_ho.Text = "";
				txt_point_ko.Text = "";
                txt_point_ho.Text = clfun.数字表示(clfun.point.獲得済ポイント数);
				txt_point_ko.Text = clfun.数字表示(clfun.point.取得_ポイント数);
				lab_pointmsg.Visible = true;
			}


		}

		//-------------------------------------------------------------
		// サブ明細ファイル入力欄表示
		//-------------------------------------------------------------
		private void サブ明細ファイル入力欄表示() {
			// Maps the current screen number to a row of 項目データタイプ: 101→2, 102→1, 103→3, 201→4,
			// 202→5. Any other screen keeps 0, so row 0 of the table is used.
			int kamokuno = 0;

			switch (clfun.g_kihon.gamenno) {
				case 101:
					kamokuno = 2;
					break;
				case 102:
					kamokuno = 1;
					break;
				case 103:
					kamokuno = 3;
					break;
				case 201:
					kamokuno = 4;
					break;
				case 202:
					kamokuno = 5;
					break;
			}

			// Each of the ten fields follows the same rule, using column 1 to 10 of the selected
			// row. Type 0 leaves the text box untouched. Type 1 shows the stored string as is.
			// Types 2 to 4 store the raw value in Tag and show it formatted by clfun.datestoh with
			// display mode 99. Any type outside 0 to 4 also leaves the box as it was.
			if (clfun.g_submeisai.項目データタイプ[kamokuno, 1] != 0) {
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 1] == 1) {
					txt_sonota01.Text = clfun.g_den_top.サブ明細項目01;
				}
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 1] >= 2 && clfun.g_submeisai.項目データタイプ[kamokuno, 1] <= 4) {
					// Tag keeps the unformatted stored value next to the formatted text, so the
					// original string stays available after Text has been reformatted.
					txt_sonota01.Tag = clfun.g_den_top.サブ明細項目01;
					txt_sonota01.Text = clfun.datestoh(clfun.g_den_top.サブ明細項目01, 99);
				}
			}

			// Column 2 of the type row; same handling as field 01.
			if (clfun.g_submeisai.項目データタイプ[kamokuno, 2] != 0) {
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 2] == 1) {
					txt_sonota02.Text = clfun.g_den_top.サブ明細項目02;
				}
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 2] >= 2 && clfun.g_submeisai.項目データタイプ[kamokuno, 2] <= 4) {
					txt_sonota02.Tag = clfun.g_den_top.サブ明細項目02;
					txt_sonota02.Text = clfun.datestoh(clfun.g_den_top.サブ明細項目02, 99);
				}
			}

			if (clfun.g_submeisai.項目データタイプ[kamokuno, 3] != 0) {
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 3] == 1) {
					txt_sonota03.Text = clfun.g_den_top.サブ明細項目03;
				}
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 3] >= 2 && clfun.g_submeisai.項目データタイプ[kamokuno, 3] <= 4) {
					txt_sonota03.Tag = clfun.g_den_top.サブ明細項目03;
					txt_sonota03.Text = clfun.datestoh(clfun.g_den_top.サブ明細項目03, 99);
				}
			}

			if (clfun.g_submeisai.項目データタイプ[kamokuno, 4] != 0) {
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 4] == 1) {
					txt_sonota04.Text = clfun.g_den_top.サブ明細項目04;
				}
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 4] >= 2 && clfun.g_submeisai.項目データタイプ[kamokuno, 4] <= 4) {
					txt_sonota04.Tag = clfun.g_den_top.サブ明細項目04;
					txt_sonota04.Text = clfun.datestoh(clfun.g_den_top.サブ明細項目04, 99);
				}
			}

			// Column 5 of the type row; same handling as field 01.
			if (clfun.g_submeisai.項目データタイプ[kamokuno, 5] != 0) {
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 5] == 1) {
					txt_sonota05.Text = clfun.g_den_top.サブ明細項目05;
				}
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 5] >= 2 && clfun.g_submeisai.項目データタイプ[kamokuno, 5] <= 4) {
					txt_sonota05.Tag = clfun.g_den_top.サブ明細項目05;
					txt_sonota05.Text = clfun.datestoh(clfun.g_den_top.サブ明細項目05, 99);
				}
			}

			if (clfun.g_submeisai.項目データタイプ[kamokuno, 6] != 0) {
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 6] == 1) {
					txt_sonota06.Text = clfun.g_den_top.サブ明細項目06;
				}
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 6] >= 2 && clfun.g_submeisai.項目データタイプ[kamokuno, 6] <= 4) {
					txt_sonota06.Tag = clfun.g_den_top.サブ明細項目06;
					txt_sonota06.Text = clfun.datestoh(clfun.g_den_top.サブ明細項目06, 99);
				}
			}

			if (clfun.g_submeisai.項目データタイプ[kamokuno, 7] != 0) {
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 7] == 1) {
					txt_sonota07.Text = clfun.g_den_top.サブ明細項目07;
				}
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 7] >= 2 && clfun.g_submeisai.項目データタイプ[kamokuno, 7] <= 4) {
					txt_sonota07.Tag = clfun.g_den_top.サブ明細項目07;
					txt_sonota07.Text = clfun.datestoh(clfun.g_den_top.サブ明細項目07, 99);
				}
			}

			if (clfun.g_submeisai.項目データタイプ[kamokuno, 8] != 0) {
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 8] == 1) {
					txt_sonota08.Text = clfun.g_den_top.サブ明細項目08;
				}
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 8] >= 2 && clfun.g_submeisai.項目データタイプ[kamokuno, 8] <= 4) {
					txt_sonota08.Tag = clfun.g_den_top.サブ明細項目08;
					txt_sonota08.Text = clfun.datestoh(clfun.g_den_top.サブ明細項目08, 99);
				}
			}

			if (clfun.g_submeisai.項目データタイプ[kamokuno, 9] != 0) {
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 9] == 1) {
					txt_sonota09.Text = clfun.g_den_top.サブ明細項目09;
				}
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 9] >= 2 && clfun.g_submeisai.項目データタイプ[kamokuno, 9] <= 4) {
					txt_sonota09.Tag = clfun.g_den_top.サブ明細項目09;
					txt_sonota09.Text = clfun.datestoh(clfun.g_den_top.サブ明細項目09, 99);
				}
			}

			// Column 10, the last one read. Column 0 of the type table is never used by this
			// method.
			if (clfun.g_submeisai.項目データタイプ[kamokuno, 10] != 0) {
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 10] == 1) {
					txt_sonota10.Text = clfun.g_den_top.サブ明細項目10;
				}
				if (clfun.g_submeisai.項目データタイプ[kamokuno, 10] >= 2 && clfun.g_submeisai.項目データタイプ[kamokuno, 10] <= 4) {
					txt_sonota10.Tag = clfun.g_den_top.サブ明細項目10;
					txt_sonota10.Text = clfun.datestoh(clfun.g_den_top.サブ明細項目10, 99);
				}
			}
		}

		//-------------------------------------------------------------
		// ポイント取得済今回ポイント表示
		//-------------------------------------------------------------
		private void ポイント取得済今回ポイント表示() {
			// Recalculates points only on screen 103 with the point setting equal to 1, matching
			// the condition used in 合計全体表示処理.
			if (clfun.g_kihon.gamenno != 103 || clfun.point.set_ポイント機能 != 1) {
				return;
			}
			// 得意先「その他」は除外
			if (clfun.g_den_top.取引先番号 == clfun.point.set_その他顧客番号) {
				return;
			}

			// Reads the data category from characters 20 and 21 of the selected sales item. If
			// nothing is selected, Convert.ToString returns an empty string and Substring throws.
			// Non-numeric characters make Convert.ToInt16 throw. Example: a code of "02" gives 2.
			int dataKubun = Convert.ToInt16(Convert.ToString(cb_uri.SelectedItem).Substring(20, 2));

			// The eligible products are set up first, then the points are calculated for the
			// category read above. Afterwards the earned and current point counts are read from
			// clfun.point and redisplayed.
			ReceiveFileHelper.ポイント対象商品設定();
			ReceiveFileHelper.ポイント計算処理(dataKubun);

            txt_point_ho.Text = clfun.数字表示(clfun.point.獲得済ポイント数);
			txt_point_ko.Text = clfun.数字表示(clfun.point.取得_ポイント数);

		}

		//-------------------------------------------------------------
		// 伝票全表示処理
		//-------------------------------------------------------------
		// 伝票の表示を行います
		//-------------------------------------------------------------
		private void 伝票全表示処理() {
			// Reset on every call, so the order copy below runs only if this call sets the flag
			// again.
			flg_uri_jyu = 0;
			// The whole redraw is gated by clfun.KenFlag. It is reset to 0 at the end of the
			// method whatever path is taken, so a second call does nothing until the flag is set
			// to 1 again.
			if (clfun.KenFlag == 1) {
				// flg_hyous is 1 only while this block repopulates the form and returns to 0 after
				// the grid cell is set. Any code that runs during the redraw and reads it
				// therefore sees 1.
				flg_hyous = 1;
				// 画面103と202で伝票区分４、伝票区分１４のとき
				if (clfun.g_kihon.gamenno == 103 && clfun.g_den_top.データー区分 == 4) {
					// Only two pairs raise the copy flag: screen 103 with category 4, and screen
					// 202 with category 14.
					flg_uri_jyu = 1;
				}
				if (clfun.g_kihon.gamenno == 202 && clfun.g_den_top.データー区分 == 14) {
					flg_uri_jyu = 1;
				}

				// The input table, totals table and totals form are cleared before redrawing. This
				// way, fields the display methods do not write, such as sub-detail boxes with type
				// 0, do not keep values from an earlier slip.
				入力表クリア処理();
				合計表クリア処理();
				合計入力フォームクリア処理();

				// Detail rows are drawn before the header and totals, so 合計全体表示処理 runs with the
				// grid already populated.
				明細行全体表示処理(0, 0);
				合計全体表示処理();

				TransactionDateBox.Focus();

				// Moves the grid cursor to column 1 of row 0. The grid must have at least two
				// columns and one row when this runs.
				DetailGrid.CurrentCell = DetailGrid[1, 0];

				flg_hyous = 0;
			}

			// Reached with flg_uri_jyu set only when KenFlag was 1 and one of the two screen and
			// category pairs matched.
			if (flg_uri_jyu == 1) {
				// 画面103と202で伝票区分４、伝票区分１４の場合
				伝票呼出売上受注コピー();
				// The totals table is cleared again after the copy, and z_suryou is made visible
				// for this path only.
				z_suryou.Visible = true;

				// 合計表クリア処理
				合計表クリア処理();

				// 画面103と202で伝票区分４、５、１４の場合
				if (clfun.g_kihon.gamenno == 103 || clfun.g_kihon.gamenno == 202) {
					// The category is read again after the copy call and here also accepts 5.
					if (clfun.g_den_top.データー区分 == 4 || clfun.g_den_top.データー区分 == 14 || clfun.g_den_top.データー区分 == 5) {
						// If the billing date is 0, both dates become today's date, obtained from
						// clfun.date_now through clfun.datehtos and converted to a long. Otherwise
						// the transaction date is set equal to the existing billing date. Example:
						// billing date 0 gives both dates today's value; a nonzero billing date is
						// copied into the transaction date. Both boxes are then redrawn.
						string cD = clfun.datehtos(clfun.date_now());
						if (clfun.g_den_top.請求日付 == 0) {
							clfun.g_den_top.請求日付 = Convert.ToInt64(cD);
							clfun.g_den_top.取引日付 = Convert.ToInt64(cD);
						} else {
							clfun.g_den_top.取引日付 = clfun.g_den_top.請求日付;
						}
						TransactionDateBox.Text = clfun.datestoh(Convert.ToString(clfun.g_den_top.取引日付), clfun.g_kihon.和西暦表示フラグ);
						BillingDateBox.Text = clfun.datestoh(Convert.ToString(clfun.g_den_top.請求日付), clfun.g_kihon.和西暦表示フラグ);

					}
				}
			}
			clfun.KenFlag = 0;
		}

        //-------------------------------------------------------------
        // 受注一時変数クリア
        //-------------------------------------------------------------
        private void 受注一時変数クリア() {
			// Resets every header field to "" or 0, the same values the static initializers below
			// give them.
			g_jyu_top.存在フラグ = "";
			g_jyu_top.データー区分 = 0;
			g_jyu_top.伝票区分 = 0;
			g_jyu_top.データー作成日時 = "";
			g_jyu_top.データー最終更新日時 = "";
			g_jyu_top.明細区分 = 0;
			g_jyu_top.行番号 = 0;
			g_jyu_top.システム売買番号 = 0;
			g_jyu_top.売買番号 = "";
			g_jyu_top.システム見積番号 = 0;
			g_jyu_top.見積番号 = "";
			g_jyu_top.システム予約番号 = 0;
			g_jyu_top.予約番号 = "";
			g_jyu_top.取引日付 = 0;
			g_jyu_top.請求日付 = 0;
			g_jyu_top.取引先番号 = "";
			g_jyu_top.取引先名 = "";
			g_jyu_top.社員番号 = "";
			g_jyu_top.社員名 = "";
			g_jyu_top.商品番号 = "";
			g_jyu_top.商品名 = "";
			g_jyu_top.単価 = 0;
			g_jyu_top.単価消費税 = 0;
			g_jyu_top.数量 = 0;
			g_jyu_top.小計 = 0;
			g_jyu_top.小計消費税 = 0;
			g_jyu_top.税込小計 = 0;
			g_jyu_top.単位 = "";
			g_jyu_top.備考 = "";
			g_jyu_top.残数 = 0;
			g_jyu_top.取引方法 = 0;
			g_jyu_top.計上フラグ = 0;
			g_jyu_top.その他１ = "";
			g_jyu_top.その他２ = "";
			g_jyu_top.その他３ = "";
			g_jyu_top.その他４ = "";
			g_jyu_top.仕入単価 = 0;
			g_jyu_top.仕入単価消費税 = 0;
			g_jyu_top.仕入小計 = 0;
			g_jyu_top.仕入小計消費税 = 0;
			g_jyu_top.仕入税込小計 = 0;
			g_jyu_top.税区分 = 0;
			g_jyu_top.請求区分 = 0;
			g_jyu_top.入金区分 = 0;
			g_jyu_top.入金時伝票番号 = "";
			g_jyu_top.入金時システム伝票番号 = 0;
			g_jyu_top.消費税固定売上 = 0;
			g_jyu_top.消費税固定税額 = 0;
			g_jyu_top.ポイント = 0;
			g_jyu_top.消費税率 = 0;
			g_jyu_top.消費税固定売上仕 = 0;
			g_jyu_top.消費税固定税額仕 = 0;
			g_jyu_top.入力画面 = 0;
			g_jyu_top.受注数初期 = 0;
			g_jyu_top.キーコード = "";
			g_jyu_top.セット商品メイン番号 = "";
			g_jyu_top.セット商品数量 = 0;
			g_jyu_top.POS預かり金 = 0;
			g_jyu_top.入力端末 = "";

			g_jyu_top.サブ明細項目01 = "";
			g_jyu_top.サブ明細項目02 = "";
			g_jyu_top.サブ明細項目03 = "";
			g_jyu_top.サブ明細項目04 = "";
			g_jyu_top.サブ明細項目05 = "";
			g_jyu_top.サブ明細項目06 = "";
			g_jyu_top.サブ明細項目07 = "";
			g_jyu_top.サブ明細項目08 = "";
			g_jyu_top.サブ明細項目09 = "";
			g_jyu_top.サブ明細項目10 = "";
			// These five fields are doubles, so the integer literal 0 becomes 0.0.
			g_jyu_top.サブ明細項目101 = 0;
			g_jyu_top.サブ明細項目102 = 0;
			g_jyu_top.サブ明細項目103 = 0;
			g_jyu_top.サブ明細項目104 = 0;
			g_jyu_top.サブ明細項目105 = 0;

			// Each detail array is replaced by a new array sized from clfun.DetailCapacity as read
			// at this call. String elements start as null, not "", and numeric elements start at
			// 0. Any reference to an old array held elsewhere keeps its old contents.
			g_jyu_mei.存在フラグ = new string[clfun.DetailCapacity];
			g_jyu_mei.データー区分 = new Int16[clfun.DetailCapacity];
			g_jyu_mei.伝票区分 = new Int16[clfun.DetailCapacity];
			g_jyu_mei.データー作成日時 = new string[clfun.DetailCapacity];
			g_jyu_mei.データー最終更新日時 = new string[clfun.DetailCapacity];
			g_jyu_mei.明細区分 = new Int16[clfun.DetailCapacity];
			g_jyu_mei.行番号 = new Int16[clfun.DetailCapacity];
			g_jyu_mei.システム売買番号 = new long[clfun.DetailCapacity];
			g_jyu_mei.売買番号 = new string[clfun.DetailCapacity];
			g_jyu_mei.システム見積番号 = new long[clfun.DetailCapacity];
			g_jyu_mei.見積番号 = new string[clfun.DetailCapacity];
			g_jyu_mei.システム予約番号 = new long[clfun.DetailCapacity];
			g_jyu_mei.予約番号 = new string[clfun.DetailCapacity];
			g_jyu_mei.取引日付 = new long[clfun.DetailCapacity];
			g_jyu_mei.請求日付 = new long[clfun.DetailCapacity];
			g_jyu_mei.取引先番号 = new string[clfun.DetailCapacity];
			g_jyu_mei.取引先名 = new string[clfun.DetailCapacity];
			g_jyu_mei.社員番号 = new string[clfun.DetailCapacity];
			g_jyu_mei.社員名 = new string[clfun.DetailCapacity];
			g_jyu_mei.商品番号 = new string[clfun.DetailCapacity];
			g_jyu_mei.商品名 = new string[clfun.DetailCapacity];
			g_jyu_mei.単価 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.単価消費税 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.数量 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.小計 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.小計消費税 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.税込小計 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.単位 = new string[clfun.DetailCapacity];
			g_jyu_mei.備考 = new string[clfun.DetailCapacity];
			g_jyu_mei.残数 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.取引方法 = new Int16[clfun.DetailCapacity];
			g_jyu_mei.計上フラグ = new Int16[clfun.DetailCapacity];
			g_jyu_mei.その他１ = new string[clfun.DetailCapacity];
			g_jyu_mei.その他２ = new string[clfun.DetailCapacity];
			g_jyu_mei.その他３ = new string[clfun.DetailCapacity];
			g_jyu_mei.その他４ = new string[clfun.DetailCapacity];
			g_jyu_mei.仕入単価 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.仕入単価消費税 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.仕入小計 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.仕入小計消費税 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.仕入税込小計 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.税区分 = new Int16[clfun.DetailCapacity];
			g_jyu_mei.請求区分 = new long[clfun.DetailCapacity];
			g_jyu_mei.入金区分 = new long[clfun.DetailCapacity];
			g_jyu_mei.入金時伝票番号 = new string[clfun.DetailCapacity];
			g_jyu_mei.入金時システム伝票番号 = new long[clfun.DetailCapacity];
			g_jyu_mei.消費税固定売上 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.消費税固定税額 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.ポイント = new long[clfun.DetailCapacity];
			g_jyu_mei.消費税率 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.消費税固定売上仕 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.消費税固定税額仕 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.入力画面 = new Int16[clfun.DetailCapacity];
			g_jyu_mei.受注数初期 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.キーコード = new string[clfun.DetailCapacity];
			g_jyu_mei.セット商品メイン番号 = new string[clfun.DetailCapacity];
			g_jyu_mei.セット商品数量 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.POS預かり金 = new decimal[clfun.DetailCapacity];
			g_jyu_mei.入力端末 = new string[clfun.DetailCapacity];
		}

		/// <summary>
		/// 受注の一時変数（clfun.g_den_top / clfun.VoucherDetails の写し）
		/// </summary>
		private struct g_jyu_top {
			/// <summary>
			/// Every field is static, so the struct is never instantiated for its data. One set of
			/// values exists for the program and is shared by all instances of SlipEntryForm.
			/// Strings start as "" and numbers as 0.
			/// </summary>
			public static string 存在フラグ = "";
			public static short データー区分;
			public static short 伝票区分;
			public static string データー作成日時 = "";
			public static string データー最終更新日時 = "";
			public static short 明細区分;
			public static short 行番号;
			public static long システム売買番号;
			public static string 売買番号 = "";
			public static long システム見積番号;
			public static string 見積番号 = "";
			public static long システム予約番号;
			public static string 予約番号 = "";
			public static long 取引日付;
			public static long 請求日付;
			public static string 取引先番号 = "";
			public static string 取引先名 = "";
			public static string 社員番号 = "";
			public static string 社員名 = "";
			public static string 商品番号 = "";
			public static string 商品名 = "";
			public static decimal 単価;
			public static decimal 単価消費税;
			public static decimal 数量;
			public static decimal 小計;
			public static decimal 小計消費税;
			public static decimal 税込小計;
			public static string 単位 = "";
			public static string 備考 = "";
			public static decimal 残数;
			public static short 取引方法;
			public static short 計上フラグ;
			public static string その他１ = "", その他２ = "", その他３ = "", その他４ = "";
			public static decimal 仕入単価;
			public static decimal 仕入単価消費税;
			public static decimal 仕入小計;
			public static decimal 仕入小計消費税;
			public static decimal 仕入税込小計;
			public static short 税区分;
			public static long 請求区分;
			public static long 入金区分;
			public static string 入金時伝票番号 = "";
			public static long 入金時システム伝票番号;
			public static decimal 消費税固定売上;
			public static decimal 消費税固定税額;
			public static long ポイント;
			public static decimal 消費税率;
			public static decimal 消費税固定売上仕;
			public static decimal 消費税固定税額仕;
			public static short 入力画面;
			public static decimal 受注数初期;
			public static string キーコード = "";
			public static string セット商品メイン番号 = "";
			public static decimal セット商品数量;
			public static decimal POS預かり金;
			public static string 入力端末 = "";
			public static string サブ明細項目01 = "";
			public static string サブ明細項目02 = "";
			public static string サブ明細項目03 = "";
			public static string サブ明細項目04 = "";
			public static string サブ明細項目05 = "";
			public static string サブ明細項目06 = "";
			public static string サブ明細項目07 = "";
			public static string サブ明細項目08 = "";
			public static string サブ明細項目09 = "";
			public static string サブ明細項目10 = "";
			/// <summary>
			/// The five numeric sub-detail fields are doubles, unlike the decimal amounts elsewhere
			/// in the struct.
			/// </summary>
			public static double サブ明細項目101;
			public static double サブ明細項目102;
			public static double サブ明細項目103;
			public static double サブ明細項目104;
			public static double サブ明細項目105;
		}
		/// <summary>
		/// Parallel static arrays, one element per detail row index, all created with
		/// clfun.DetailCapacity elements when the type is first used. A given index refers to the
		/// same row in every array. String arrays start with null elements. Unlike g_jyu_top, this
		/// struct has no sub-detail fields.
		/// </summary>
		private struct g_jyu_mei {
			public static string[] 存在フラグ = new string[clfun.DetailCapacity];
			public static short[] データー区分 = new short[clfun.DetailCapacity];
			public static short[] 伝票区分 = new short[clfun.DetailCapacity];
			public static string[] データー作成日時 = new string[clfun.DetailCapacity];
			public static string[] データー最終更新日時 = new string[clfun.DetailCapacity];
			public static short[] 明細区分 = new short[clfun.DetailCapacity];
			public static short[] 行番号 = new short[clfun.DetailCapacity];
			public static long[] システム売買番号 = new long[clfun.DetailCapacity];
			public static string[] 売買番号 = new string[clfun.DetailCapacity];
			public static long[] システム見積番号 = new long[clfun.DetailCapacity];
			public static string[] 見積番号 = new string[clfun.DetailCapacity];
			public static long[] システム予約番号 = new long[clfun.DetailCapacity];
			public static string[] 予約番号 = new string[clfun.DetailCapacity];
			public static long[] 取引日付 = new long[clfun.DetailCapacity];
			public static long[] 請求日付 = new long[clfun.DetailCapacity];
			public static string[] 取引先番号 = new string[clfun.DetailCapacity];
			public static string[] 取引先名 = new string[clfun.DetailCapacity];
			public static string[] 社員番号 = new string[clfun.DetailCapacity];
			public static string[] 社員名 = new string[clfun.DetailCapacity];
			public static string[] 商品番号 = new string[clfun.DetailCapacity];
			public static string[] 商品名 = new string[clfun.DetailCapacity];
			public static decimal[] 単価 = new decimal[clfun.DetailCapacity];
			public static decimal[] 単価消費税 = new decimal[clfun.DetailCapacity];
			public static decimal[] 数量 = new decimal[clfun.DetailCapacity];
			public static decimal[] 小計 = new decimal[clfun.DetailCapacity];
			public static decimal[] 小計消費税 = new decimal[clfun.DetailCapacity];
			public static decimal[] 税込小計 = new decimal[clfun.DetailCapacity];
			public static string[] 単位 = new string[clfun.DetailCapacity];
			public static string[] 備考 = new string[clfun.DetailCapacity];
			public static decimal[] 残数 = new decimal[clfun.DetailCapacity];
			public static short[] 取引方法 = new short[clfun.DetailCapacity];
			public static short[] 計上フラグ = new short[clfun.DetailCapacity];
			public static string[] その他１ = new string[clfun.DetailCapacity];
			public static string[] その他２ = new string[clfun.DetailCapacity];
			public static string[] その他３ = new string[clfun.DetailCapacity];
			public static string[] その他４ = new string[clfun.DetailCapacity];
			public static decimal[] 仕入単価 = new decimal[clfun.DetailCapacity];
			public static decimal[] 仕入単価消費税 = new decimal[clfun.DetailCapacity];
			public static decimal[] 仕入小計 = new decimal[clfun.DetailCapacity];
			public static decimal[] 仕入小計消費税 = new decimal[clfun.DetailCapacity];
			public static decimal[] 仕入税込小計 = new decimal[clfun.DetailCapacity];
			public static short[] 税区分 = new short[clfun.DetailCapacity];
			public static long[] 請求区分 = new long[clfun.DetailCapacity];
			public static long[] 入金区分 = new long[clfun.DetailCapacity];
			public static string[] 入金時伝票番号 = new string[clfun.DetailCapacity];
			public static long[] 入金時システム伝票番号 = new long[clfun.DetailCapacity];
			public static decimal[] 消費税固定売上 = new decimal[clfun.DetailCapacity];
			public static decimal[] 消費税固定税額 = new decimal[clfun.DetailCapacity];
			public static long[] ポイント = new long[clfun.DetailCapacity];
			public static decimal[] 消費税率 = new decimal[clfun.DetailCapacity];
			public static decimal[] 消費税固定売上仕 = new decimal[clfun.DetailCapacity];
			public static decimal[] 消費税固定税額仕 = new decimal[clfun.DetailCapacity];
			public static short[] 入力画面 = new short[clfun.DetailCapacity];
			public static decimal[] 受注数初期 = new decimal[clfun.DetailCapacity];
			public static string[] キーコード = new string[clfun.DetailCapacity];
			public static string[] セット商品メイン番号 = new string[clfun.DetailCapacity];
			public static decimal[] セット商品数量 = new decimal[clfun.DetailCapacity];
			public static decimal[] POS預かり金 = new decimal[clfun.DetailCapacity];
			public static string[] 入力端末 = new string[clfun.DetailCapacity];
		}

		#endregion
	}
}
