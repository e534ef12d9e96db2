/*
 * Loads per-screen defaults and focus settings, lines up a floating entry panel with the detail
 * grid, clears the slip screen, and moves focus between the inputs of the detail entry row by key.
 * 初期共通値取得 must run before the clear routines, because it allocates the tax, decimal and
 * sales-method arrays that 合計入力フォームクリア処理 reads. The arrays hold the common default in slot 1, and
 * slot 0 is reset from it. When a grid cell is chosen, 入力フォーム位置表示 moves EntryPanel onto that row,
 * refills it and focuses a control chosen from the column. Key handling turns a control name and a
 * key name into a focus position from 0 to 14, and クリックフォーカス移動 turns that position into a focused
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
	public partial class SlipEntryForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Screen numbers 101–103 read the sales-side common settings and 201–202 the purchase-side
		/// ones; any other number leaves every array entry at zero. Slot 1 of each array gets the
		/// common value. Slot 0 of c_syousu is set here, and slot 0 of the other arrays is filled
		/// later from slot 1.
		/// </summary>
		private void 初期共通値取得( )
		{
			this.c_tax_hasu = new int[ 2 ] ;
			this.c_tax_keisan = new int[ 2 ] ;
			this.c_syousu = new int[ 2 ] ;
			this.c_hanbaihou = new int[ 2 ] ;
			int wk_cal = 0 ;
			switch ( clfun.g_kihon.gamenno )
			{
				case 101:
				case 102:
				case 103:
					
					//%TRT 共通消費税の取得
					this.c_tax_hasu[ 1 ] = clfun.g_defatai.共通売上消費税端数 ;
					this.c_tax_keisan[ 1 ] = clfun.g_defatai.共通売上消費税計算 ;
					//%TRT 共通小数点の値を取得する。
					this.c_syousu[ 0 ] = 0 ;
					this.c_syousu[ 1 ] = 0 ;
					// Decimal mode 1 sets only slot 0 to the configured digit count, mode 2 sets
					// both slots, and any other mode keeps both at 0. For example, mode 1 with 2
					// digits gives {2, 0}.
					wk_cal = clfun.g_defatai.共通売上小数点 ;
					if ( wk_cal == 1 )
					{
						this.c_syousu[ 0 ] = clfun.g_defatai.共通売上小数点桁数 ;
					}
					if ( wk_cal == 2 )
					{
						this.c_syousu[ 0 ] = clfun.g_defatai.共通売上小数点桁数 ;
						this.c_syousu[ 1 ] = clfun.g_defatai.共通売上小数点桁数 ;
					}
					//%TRT 共通仕切販売方法の取得
					this.c_hanbaihou[ 1 ] = clfun.g_defatai.共通売上販売方法 ;
					break;
				case 201:
				case 202:
					//%TRT 共通消費税の取得
					this.c_tax_hasu[ 1 ] = clfun.g_defatai.共通仕入消費税端数 ;
					this.c_tax_keisan[ 1 ] = clfun.g_defatai.共通仕入消費税計算 ;
					//%TRT 共通小数点の値を取得する。
					this.c_syousu[ 0 ] = 0 ;
					this.c_syousu[ 1 ] = 0 ;
					// Same decimal rule as the sales case, using the purchase settings.
					wk_cal = clfun.g_defatai.共通仕入小数点 ;
					if ( wk_cal == 1 )
					{
						this.c_syousu[ 0 ] = clfun.g_defatai.共通仕入小数点桁数 ;
					}
					if ( wk_cal == 2 )
					{
						this.c_syousu[ 0 ] = clfun.g_defatai.共通仕入小数点桁数 ;
						this.c_syousu[ 1 ] = clfun.g_defatai.共通仕入小数点桁数 ;
					}
					//%TRT 共通仕切販売方法の取得
					this.c_hanbaihou[ 1 ] = clfun.g_defatai.共通仕入販売方法 ;
					break;
			}
			// The column list read from losystem is positional. Slots 0 and 1 are the two list
			// settings, slots 2–16 the fifteen focus values, slot 17 the label choice and slot 18
			// the employee check, so inserting a column shifts every index read below.
			string wk_sql = "使用商品リスト方法,使用商品リスト数" ;
			for ( int i = 0 ; i < 15 ; i ++ )
			{
				// Builds names from a three-digit screen number and a two-digit index; for screen
				// 103 this yields 入力画面103_00 through 入力画面103_14.
				wk_sql = wk_sql + ",入力画面" + clfun.Right( "000" + System.Convert.ToString( clfun.g_kihon.gamenno ) , 3 ) + "_" + clfun.Right( "00" + System.Convert.ToString( i ) , 2 ) ;
			}
			// These two names use a four-digit padded number instead, so screen 103 gives
			// 入力画面0103cb_lab_top and 入力画面0103cb_tori_syain.
			string wk_cd = System.Convert.ToString( clfun.g_kihon.gamenno ).PadLeft( 4 , '0' ) ;
			wk_sql = wk_sql + ",入力画面" + wk_cd + "cb_lab_top" ;
			wk_sql = wk_sql + ",入力画面" + wk_cd + "cb_tori_syain" ;
			clfun.f_dread_mul( "losystem" , wk_sql ) ;
			clfun.g_kihon.use_syouhin_list = System.Convert.ToInt16( clfun.Val( clfun.g_setdata[ 0 ] ) ) ;
			//%TRT 初期値のセット
			clfun.g_kihon.use_syouhin_list_rows = System.Convert.ToInt16( clfun.Val( clfun.g_setdata[ 1 ] ) ) ;
			//フォーカスに関する値
			for ( int i = 0 ; i < 15 ; i ++ )
			{
				// ent_focus[i] takes slot i + 2, skipping the two list settings. It receives
				// fifteen values, the same count as the focus positions 0–14 handled by
				// クリックフォーカス移動.
				this.ent_focus[ i ] = System.Convert.ToInt16( System.Convert.ToInt16( clfun.Val( clfun.g_setdata[ System.Convert.ToInt16( i + 2 ) ] ) ) ) ;
			}
			// Whatever was stored, ent_focus[2] is then forced to 1.
			this.ent_focus[ 2 ] = 1 ;

			this.cb_lab_top.SelectedIndex = ( int ) System.Convert.ToInt16( clfun.Val( clfun.g_setdata[ 17 ] ) ) ;
			// The value is turned back into text and compared with "1", so only a stored 1 checks
			// the box and any other value clears it.
			if ( System.Convert.ToString( clfun.Val( clfun.g_setdata[ 18 ] ) ) == "1" )
			{
				this.cb_tori_syain.Checked = true ;
			}
			else
			{
				this.cb_tori_syain.Checked = false ;
			}

		}

		/// <summary>
		/// Gives the header labels and the slip type heading a sea-green background.
		/// </summary>
		private void 初期項目表示色設定_仕入( )
		{
			//トップ行項目カラー設定
			VoucherNoULabel.BackColor = Color.SeaGreen;
			VoucherNoMLabel.BackColor = Color.SeaGreen;
			VoucherNoJLabel.BackColor = Color.SeaGreen;
			DateFromLabel.BackColor = Color.SeaGreen;
			DateToLabel.BackColor = Color.SeaGreen;
			lab_kake.BackColor = Color.SeaGreen;
			lab_uri.BackColor = Color.SeaGreen;
			CustomerCodeLabel.BackColor = Color.SeaGreen;
			lab_syaincd.BackColor = Color.SeaGreen;
			RemarksLabel.BackColor = Color.SeaGreen;
			lab_top_mitu01.BackColor = Color.SeaGreen;
			lab_top_mitu02.BackColor = Color.SeaGreen;
			lab_top_mitu03.BackColor = Color.SeaGreen;
			lab_top_mitu04.BackColor = Color.SeaGreen;
			
			//伝票種別見出し
			lab_den_syu_mida.BackColor = Color.SeaGreen;
			
			
		}

		/// <summary>
		/// Positions the entry row controls so each sits over its grid column. Left values are
		/// relative to EntryPanel, which 入力フォーム位置表示 places at the grid's left edge plus column 0's
		/// width, so column 0 is never measured.
		/// </summary>
		private void 入力フォーム編集初期編集( )
		{
			this.DateFromPicker.CustomFormat = "yyyy/MM/dd" ;
			this.DateToPicker.CustomFormat = "yyyy/MM/dd" ;
			int wk_left_cnt = 1 ;
			int wk_width_cnt = 0 ;
			for ( int i = 1 ; i <= DetailGrid.Columns.Count - 1 ; i ++ )
			{
				// Each step adds the previous column's width, giving a running sum from 0. With
				// column 1 at 40 and column 2 at 80, column 1 gets Left 0 and Width 41, column 2
				// gets Left 40 and Width 81, and column 3 starts at 120. The extra pixel of width
				// makes each control overlap the next by one.
				wk_left_cnt = wk_left_cnt + wk_width_cnt - 1 ;
				wk_width_cnt = DetailGrid.Columns[ i ].Width + 1 ;
				switch ( i )
				{
					// Unreachable because the loop starts at 1; columns past 11 match no case and
					// are left alone.
					case 0:
					continue;
					case 1:
						// Tax and posting share column 1 as pairs. The combo boxes get only Left
						// and keep their own width.
						PostingTextBox.Left = wk_left_cnt ;
						PostingTextBox.Width = wk_width_cnt ;
						PostingComboBox.Left = wk_left_cnt ;
						TaxTextBox.Left = wk_left_cnt ;
						TaxTextBox.Width = wk_width_cnt ;
						TaxComboBox.Left = wk_left_cnt ;
					continue;
					case 2:
						ProductCode.Left = wk_left_cnt ;
						ProductCode.Width = wk_width_cnt ;
					continue;
					case 3:
						sname.Left = wk_left_cnt ;
						sname.Width = wk_width_cnt ;
					continue;
					case 4:
						// The unit price fields come in pairs sharing a horizontal slot: tanka_un
						// with tanka_sn in column 4, and tanka_ut with tanka_st in column 5.
						tanka_un.Left = wk_left_cnt ;
						tanka_un.Width = wk_width_cnt ;
						tanka_sn.Left = wk_left_cnt ;
						tanka_sn.Width = wk_width_cnt ;
					continue;
					case 5:
						tanka_ut.Left = wk_left_cnt ;
						tanka_ut.Width = wk_width_cnt ;
						tanka_st.Left = wk_left_cnt ;
						tanka_st.Width = wk_width_cnt ;
					continue;
					case 6:
						suryou.Left = wk_left_cnt ;
						suryou.Width = wk_width_cnt ;
						// z_suryou copies suryou's placement, so it must be set after suryou.
						this.z_suryou.Left = this.suryou.Left ;
						this.z_suryou.Width = this.suryou.Width ;
					continue;
					case 7:
						cbt_tani.Left = wk_left_cnt ;
						cbt_tani.Width = wk_width_cnt ;
						cb_tani.Left = wk_left_cnt ;
					continue;
					case 8:
						ProductPriceTaxExcl.Left = wk_left_cnt ;
						ProductPriceTaxExcl.Width = wk_width_cnt ;
					continue;
					case 9:
						ProductTax.Left = wk_left_cnt ;
						ProductTax.Width = wk_width_cnt ;
					continue;
					case 10:
						ProductPriceTaxIncl.Left = wk_left_cnt ;
						ProductPriceTaxIncl.Width = wk_width_cnt ;
					continue;
					case 11:
						remarksBox.Left = wk_left_cnt ;
						// The remarks box is two pixels narrower than its slot; the two list
						// combos take only its Left.
						remarksBox.Width = wk_width_cnt - 2 ;
						this.cb_bi_list1.Left = wk_left_cnt ;
						this.cb_bi_list2.Left = wk_left_cnt ;
					continue;
				}
			}
		}

		/// <summary>
		/// Empties every input in the entry row, including the Tag values on the four price boxes,
		/// and puts the combo boxes back on their first item.
		/// </summary>
		private void 入力表クリア処理( )
		{
			this.TaxComboBox.SelectedIndex = 0 ;
			this.TaxTextBox.Text = "" ;
			this.PostingComboBox.SelectedIndex = 0 ;
			this.PostingTextBox.Text = "" ;
			this.ProductCode.Text = "" ;
			this.sname.Text = "" ;
			this.tanka_un.Text = "" ;
			this.tanka_ut.Text = "" ;
			this.tanka_sn.Text = "" ;
			this.tanka_st.Text = "" ;
			this.tanka_un.Tag = "" ;
			this.tanka_ut.Tag = "" ;
			this.tanka_sn.Tag = "" ;
			this.tanka_st.Tag = "" ;
			this.suryou.Text = "" ;
			this.z_suryou.Text = "" ;
			// Setting index 0 on an empty combo box throws ArgumentOutOfRangeException, so an
			// empty unit list gets -1 (no selection) instead.
			if ( this.cb_tani.Items.Count == 0 )
			{
				this.cb_tani.SelectedIndex = -1 ;
			}
			else
			{
				this.cb_tani.SelectedIndex = 0 ;
			}
			this.cbt_tani.Text = "" ;
			this.ProductPriceTaxExcl.Text = "" ;
			this.ProductTax.Text = "" ;
			this.ProductPriceTaxIncl.Text = "" ;
			this.remarksBox.Text = "" ;
			this.lab_meient.Text = "" ;
			this.DetailTaxLabel.Text = "" ;
		}

		private void 合計表クリア処理( )
		{
			// The indexer is [column, row], so this zeroes the first three columns of row 0.
			this.SummaryGrid[ 0 , 0 ].Value = "0" ;
			this.SummaryGrid[ 1 , 0 ].Value = "0" ;
			this.SummaryGrid[ 2 , 0 ].Value = "0" ;
		}
		
		private void 明細表クリア処理( )
		{
			// Reloads the grid layout for the screen. Screen 104 reuses the estimate layout of
			// 101, and any other number reloads nothing.
			switch ( clfun.g_kihon.gamenno )
			{
				case 101:
					set_画面見積( ) ;
					break;
				case 102:
					set_画面受注( );
					break;
				case 103:
					set_画面売上( ) ;
					break;
				case 104:
					set_画面見積( ) ;
					break;
				case 201:
					set_画面仕入発注( ) ;
					break;
				case 202:
					set_画面仕入( ) ;
					break;
			}
			
			// Parks the entry panel far above the visible area and points the active row back at
			// row 0.
			this.EntryPanel.Location = new Point( 0 , -600 ) ;
			this.hyouy = 0 ;
			
		}
		
		/// <summary>
		/// Clears the slip header and the extra fields, hides the slip type labels and resets slot
		/// 0 of the settings arrays.
		/// </summary>
		private void 合計入力フォームクリア処理( )
		{
			this.denno_u.Text = "" ;
			this.denno_m.Text = "" ;
			this.denno_j.Text = "" ;
			this.TransactionDateBox.Text = "" ;
			this.BillingDateBox.Text = "" ;
			this.CustomerCode.Text = "" ;
			this.koname.Text = "" ;
			this.syaincd.Text = "" ;
			this.syainname.Text = "" ;
			this.top_mitu01.Text = "" ;
			this.top_mitu02.Text = "" ;
			this.top_mitu03.Text = "" ;
			this.top_mitu04.Text = "" ;
			
			this.cb_uri.SelectedIndex = 0 ;
			this.cb_kake.SelectedIndex = 0 ;
			this.top_bikou.Text = "" ;
			this.txt_point_ho.Text = "" ;
			this.txt_point_ko.Text = "" ;
			this.lab_pointmsg.Visible = false ;
			
			// Slot 0 restarts from the common default in slot 1 loaded by 初期共通値取得. That method
			// must have run first, or these arrays are still null; c_syousu is not touched here.
			this.c_tax_hasu[ 0 ] = this.c_tax_hasu[ 1 ] ;
			this.c_tax_keisan[ 0 ] = this.c_tax_keisan[ 1 ] ;
			this.c_hanbaihou[ 0 ] = this.c_hanbaihou[ 1 ] ;
			
			txt_sonota01.Text = "";
			txt_sonota01.Tag = "";
			txt_sonota02.Text = "";
			txt_sonota02.Tag = "";
			txt_sonota03.Text = "";
			txt_sonota03.Tag = "";
			txt_sonota04.Text = "";
			txt_sonota04.Tag = "";
			txt_sonota05.Text = "";
			txt_sonota05.Tag = "";
			txt_sonota06.Text = "";
			txt_sonota06.Tag = "";
			txt_sonota07.Text = "";
			txt_sonota07.Tag = "";
			txt_sonota08.Text = "";
			txt_sonota08.Tag = "";
			txt_sonota09.Text = "";
			txt_sonota09.Tag = "";
			txt_sonota10.Text = "";
			txt_sonota10.Tag = "";
			lab_den_syu_mida.Visible = false ;
			VoucherTypeLabel.Visible = false ;
			this.VoucherTypeLabel.Text = "";
			
		}

		/// <summary>
		/// The order matters. The entry row, totals and header are cleared first, then the helper's
		/// stored header and detail variables. After that the grid is redrawn from the empty state,
		/// and the per-screen setup runs before focus returns to the transaction date.
		/// </summary>
		public void 全クリア処理( )
		{
			// flg_hyous stays 1 for the whole reset and goes back to 0 at the end, the same
			// bracket that 入力フォーム位置表示 puts around its repositioning.
			this.flg_hyous = 1 ;
			this.入力表クリア処理( ) ;
			this.合計表クリア処理( ) ;
			this.合計入力フォームクリア処理( ) ;
			ReceiveFileHelper.伝票トップ行変数クリア処理( ) ;
			ReceiveFileHelper.伝票明細行変数クリア処理( ) ;
			this.明細行全体表示処理( 0 , 0 ) ;
			this.flg_uri_jyu = 0 ;
			this.画面別初期化( ) ;

			this.TransactionDateBox.Focus( ) ;

			// Hides the copy button label and shows the sort button label.
			this.lab_bt_dencopy.Visible = false ;
			this.lab_bt_seiretu.Visible = true ;

			this.flg_hyous = 0 ;
		}

		/// <summary>
		/// Maps a control name to a pair: the grid column from the layout in 入力フォーム編集初期編集, and 1 or
		/// 2 for the first or second control sharing that column. For example, tanka_sn gives {4,
		/// 2}, and an unlisted name leaves {-1, -1}.
		/// </summary>
		private void フォーカス移動明細入力( string get_atai , string get_key )
		{
			int[] i_wk = new int[ 2 ] ;
			//%TRT 初期化
			i_wk[ 0 ] = -1 ;
			i_wk[ 1 ] = -1 ; 

			switch ( get_atai )
			{
				case "cb_tax":
					i_wk[ 0 ] = 1 ;
					i_wk[ 1 ] = 1 ;
					break;
				case "cb_keijyou":
					i_wk[ 0 ] = 1 ;
					i_wk[ 1 ] = 2 ;
					break;
				case "scd":
					i_wk[ 0 ] = 2 ;
					i_wk[ 1 ] = 1 ;
					break;
				case "sname":
					i_wk[ 0 ] = 3 ;
					i_wk[ 1 ] = 1 ;
					break;
				case "tanka_un":
					i_wk[ 0 ] = 4 ;
					i_wk[ 1 ] = 1 ;
					break;
				case "tanka_ut":
					i_wk[ 0 ] = 5 ;
					i_wk[ 1 ] = 1 ;
					break;
				case "tanka_sn":
					i_wk[ 0 ] = 4 ;
					i_wk[ 1 ] = 2 ;
					break;
				case "tanka_st":
					i_wk[ 0 ] = 5 ;
					i_wk[ 1 ] = 2 ;
					break;
				case "suryou":
					i_wk[ 0 ] = 6 ;
					i_wk[ 1 ] = 1 ;
					break;
				case "z_suryou":
					i_wk[ 0 ] = 6 ;
					i_wk[ 1 ] = 2 ;
					break;
				case "cb_tani":
					i_wk[ 0 ] = 7 ;
					i_wk[ 1 ] = 1 ;
					break;
				case "s_zeinuki":
					i_wk[ 0 ] = 8 ;
					i_wk[ 1 ] = 1 ;
					break;
				case "s_tax":
					i_wk[ 0 ] = 9 ;
					i_wk[ 1 ] = 1 ;
					break;
				case "s_zeikomi":
					i_wk[ 0 ] = 10 ;
					i_wk[ 1 ] = 1 ;
					break;
				case "bikou":
					i_wk[ 0 ] = 11 ;
					i_wk[ 1 ] = 1 ;
					break;
			}
		}

		/// <summary>
		/// Focuses the entry control for a position number from 0 to 14. These are focus positions,
		/// not grid columns: 8, for example, is suryou in column 6. Numbers outside the range, such
		/// as -1, do nothing.
		/// </summary>
		private void クリックフォーカス移動( int get_atai )
		{
			int wk_click = get_atai ;
			switch ( wk_click )
			{
				case 0:
					// The combo boxes are made visible first because a hidden control cannot take
					// focus.
					this.TaxComboBox.Visible = true ;
					this.TaxComboBox.Focus( ) ;
					break;
				case 1:
					// The posting choice is offered only on screen 103, for a slip with no system
					// sales number that has an estimate or reservation number. Otherwise position
					// 1 is skipped by focusing whatever エンターフォーカス移動 returns for it.
					if ( clfun.g_kihon.gamenno == 103 && clfun.g_den_top.システム売買番号 == 0 )
					{
						if ( clfun.g_den_top.システム見積番号 != 0  || clfun.g_den_top.システム予約番号 != 0 )
						{
							this.PostingComboBox.Visible = true ;
							this.PostingComboBox.Focus( ) ;
							break ;
						}
					}
					クリックフォーカス移動( エンターフォーカス移動( 1 ) ) ;
					break;
				case 2:
					ProductCode.Focus( ) ;
					// Puts the caret at the start of the text instead of keeping a previous
					// selection.
					ProductCode.SelectionStart = 0 ;
					break;
				case 3:
					sname.Focus( ) ;
					sname.SelectionStart = 0 ;
					break;
				case 4:
					tanka_un.Focus( );
					break;
				case 5:
					tanka_ut.Focus( ) ;
					break;
				case 6:
					tanka_sn.Focus( ) ;
					break;
				case 7:
					tanka_st.Focus( ) ;
					break;
				case 8:
					suryou.Focus( ) ;
					break;
				case 9:
					z_suryou.Focus( ) ;
					break;
				case 10:
					cb_tani.Visible = true ;
					cb_tani.Focus( ) ;
					break;
				case 11:
					ProductPriceTaxExcl.Focus( ) ;
					break;
				case 12:
					ProductTax.Focus( ) ;
					break;
				case 13:
					ProductPriceTaxIncl.Focus( ) ;
					break;
				case 14:
					remarksBox.Focus( ) ;
					remarksBox.SelectionStart = 0 ;
					break;
			}
		}

		//フォーカス移動（ータイプキーダウン）
		private void キーダウンフォーカス移動( string get_atai , string get_key )
		{
			// get_atai names the control and get_key names the key; wk_afte collects the focus
			// position to move to, with -1 meaning stay. Left leaves a field only when the caret
			// is at the start with nothing selected, and a first Left on a selection just
			// collapses it. Right leaves only when the caret is at the end. Return defers to
			// エンターフォーカス移動 with the field's own position.
			int	wk_afte = -1 ;
			int wk_sikisha = 0 ;
			// The active row before handling, compared at the end to see whether the key changed
			// rows.
			int wk_gyou = this.hyouy ;
			switch ( get_atai )
			{
				case "cb_tax":
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 0 ) ;
					}
					if ( get_key == "Right" )
					{
						wk_afte = 1 ;
					}
					break;
				case "cb_keijyou":
					if ( get_key == "Left" )
					{
						wk_afte = 0 ;
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 1 ) ;
					}
					if ( get_key == "Right" )
					{
						wk_afte = 2 ;
					}
					break;
				case "scd":
					if ( get_key == "Left" && ProductCode.SelectionLength != 0 )
					{
						ProductCode.SelectionStart = 0 ;
						ProductCode.SelectionLength = 0 ;
					}
					else if ( get_key == "Left" && ProductCode.SelectionStart == 0 )
					{
						wk_afte = 1 ;
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 2 ) ;
					}
					if ( get_key == "Right" && ProductCode.SelectionLength == 0 && ProductCode.SelectionStart == ProductCode.Text.Length )
					{
						wk_afte = 3 ;
					}
					// Up and Down change rows through UpDownフォーカス移動 and then refocus the product
					// code field.
					if ( get_key == "Up" || get_key == "Down" )
					{
						this.UpDownフォーカス移動( get_key ) ;
						wk_afte = 2 ;
					}
					break;
				case "sname":
					if ( get_key == "Left" && sname.SelectionLength != 0 )
					{
						sname.SelectionStart = 0 ;
						sname.SelectionLength = 0 ;
					}
					else if ( get_key == "Left" && sname.SelectionStart == 0 )
					{
						wk_afte = 2 ;
					}
					if ( get_key == "Right" && sname.SelectionLength == 0 && sname.SelectionStart == sname.Text.Length )
					{
						wk_afte = 4 ;
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 3 ) ;
					}
					if ( get_key == "Up" || get_key == "Down" )
					{
						this.UpDownフォーカス移動( get_key ) ;
						wk_afte = 3 ;
					}
					break;
				case "tanka_un":
					// On screens 201 and 202 the navigation skips the second price pair: Right
					// goes from 4 to 5, and Up or Down stays on the same field.
					if ( clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202 )
					{
						if ( get_key == "Left" )
						{
							if ( tanka_un.SelectionLength == 0 )
							{
								if ( tanka_un.SelectionStart == 0 )
								{
									wk_afte = 3 ;
								}
							}
							else
							{
								tanka_un.SelectionStart = 0 ;
								tanka_un.SelectionLength = 0 ;
							}
						}
						if ( get_key == "Right" && tanka_un.SelectionLength == 0 && tanka_un.SelectionStart == tanka_un.Text.Length )
						{
							wk_afte = 5 ;
						}
						if ( get_key == "Return" )
						{
							wk_afte = エンターフォーカス移動( 4 ) ;
						}
						if ( get_key == "Up" )
						{
							this.UpDownフォーカス移動( get_key ) ;
							wk_afte = 4 ;
						}
						if ( get_key == "Down" )
						{
							this.UpDownフォーカス移動( get_key ) ;
							wk_afte = 4 ;
						}

					}
					else
					{
						if ( get_key == "Left" )
						{
							if ( tanka_un.SelectionLength == 0 )
							{
								if ( tanka_un.SelectionStart == 0 )
								{
									wk_afte = 3 ;
								}
							}
							else
							{
								tanka_un.SelectionStart = 0 ;
								tanka_un.SelectionLength = 0 ;
							}
						}
						if ( get_key == "Right" && tanka_un.SelectionLength == 0 && tanka_un.SelectionStart == tanka_un.Text.Length )
						{
							wk_afte = 5 ;
						}
						if ( get_key == "Return" )
						{
							wk_afte = エンターフォーカス移動( 4 ) ;
						}
						// On other screens tanka_un and tanka_sn form a pair. Up passes the plain
						// key and Down passes "+Down", and both land on tanka_sn (6); tanka_sn
						// does the reverse, prefixing Up and landing on tanka_un (4).
						if ( get_key == "Up" )
						{
							this.UpDownフォーカス移動( get_key ) ;
							wk_afte = 6 ;
						}
						if ( get_key == "Down" )
						{
							this.UpDownフォーカス移動( "+" + get_key ) ;
							wk_afte = 6 ;
						}
					}
					break;
				case "tanka_ut":
					if ( clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202 )
					{
						if ( get_key == "Left" )
						{
							if ( tanka_ut.SelectionLength == 0 )
							{
								if ( tanka_ut.SelectionStart == 0 )
								{
									wk_afte = 4 ;
								}
							}
							else
							{
								tanka_ut.SelectionStart = 0 ;
								tanka_ut.SelectionLength = 0 ;
							}
						}
						if ( get_key == "Right" && tanka_ut.SelectionLength == 0 && tanka_ut.SelectionStart == tanka_ut.Text.Length )
						{
							// Right from tanka_ut on screens 201 and 202 jumps to suryou (8), past
							// tanka_sn and tanka_st.
							wk_afte = 8 ;
						}
						if ( get_key == "Return" )
						{
							wk_afte = エンターフォーカス移動( 5 ) ;
						}
						if ( get_key == "Up" )
						{
							this.UpDownフォーカス移動( get_key ) ;
							wk_afte = 5 ;
						}
						if ( get_key == "Down" )
						{
							this.UpDownフォーカス移動( get_key ) ;
							wk_afte = 5 ;
						}
					}
					else
					{
						if ( get_key == "Left" )
						{
							if ( tanka_ut.SelectionLength == 0 )
							{
								if ( tanka_ut.SelectionStart == 0 )
								{
									wk_afte = 4 ;
								}
							}
							else
							{
								tanka_ut.SelectionStart = 0 ;
								tanka_ut.SelectionLength = 0 ;
							}
						}
						if ( get_key == "Right" && tanka_ut.SelectionLength == 0 && tanka_ut.SelectionStart == tanka_ut.Text.Length )
						{
							wk_afte = 6 ;
						}
						if ( get_key == "Return" )
						{
							wk_afte = エンターフォーカス移動( 5 ) ;
						}
						// Same pairing as tanka_un: tanka_ut and tanka_st (7) trade focus, with
						// the "+" prefix on Down here and on Up in tanka_st.
						if ( get_key == "Up" )
						{
							this.UpDownフォーカス移動( get_key ) ;
							wk_afte = 7 ;
						}
						if ( get_key == "Down" )
						{
							this.UpDownフォーカス移動( "+" + get_key ) ;
							wk_afte = 7 ;
						}
					}
					break;
				case "tanka_sn":
					if ( get_key == "Left" && tanka_sn.SelectionLength != 0 )
					{
						tanka_sn.SelectionStart = 0 ;
						tanka_sn.SelectionLength = 0 ;
					}
					else if ( get_key == "Left" && tanka_sn.SelectionStart == 0 )
					{
						wk_afte = 5 ;
					}
					if ( get_key == "Right" && tanka_sn.SelectionLength == 0 && tanka_sn.SelectionStart == tanka_sn.Text.Length )
					{
						wk_afte = 7 ;
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 6 ) ;
					}
					if ( get_key == "Up" )
					{
						this.UpDownフォーカス移動( "+" + get_key ) ;
						wk_afte = 4 ;
					}
					if ( get_key == "Down" )
					{
						this.UpDownフォーカス移動( get_key ) ;
						wk_afte = 4 ;
					}
					break;
				case "tanka_st":
					if ( get_key == "Left" && tanka_st.SelectionLength != 0 )
					{
						tanka_st.SelectionStart = 0 ;
						tanka_st.SelectionLength = 0 ;
					}
					else if ( get_key == "Left" && tanka_st.SelectionStart == 0 )
					{
						wk_afte = 6 ;
					}
					if ( get_key == "Right" && tanka_st.SelectionLength == 0 && tanka_st.SelectionStart == tanka_st.Text.Length )
					{
						wk_afte = 8 ;
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 7 ) ;
					}
					if ( get_key == "Up" )
					{
						this.UpDownフォーカス移動( "+" + get_key ) ;
						wk_afte = 5 ;
					}
					if ( get_key == "Down" )
					{
						this.UpDownフォーカス移動( get_key ) ;
						wk_afte = 5 ;
					}
					break;
				case "suryou":
					// Left from suryou goes to tanka_ut (5) on screens 201 and 202 and to tanka_st
					// (7) elsewhere.
					if ( clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202 )
					{
						if ( get_key == "Left" )
						{
							if ( suryou.SelectionLength == 0 )
							{
								if ( suryou.SelectionStart == 0 )
								{
									wk_afte = 5 ;
								}
							}
							else
							{
								suryou.SelectionStart = 0 ;
								suryou.SelectionLength = 0 ;
							}
						}
					}
					else
					{
						if ( get_key == "Left" )
						{
							if ( suryou.SelectionLength == 0 )
							{
								if ( suryou.SelectionStart == 0 )
								{
									wk_afte = 7 ;
								}
							}
							else
							{
								suryou.SelectionStart = 0 ;
								suryou.SelectionLength = 0 ;
							}
						}
					}
					if ( get_key == "Right" && suryou.SelectionLength == 0 && suryou.SelectionStart == suryou.Text.Length )
					{
						// Only screen 102 goes through z_suryou (9); the others go straight to the
						// unit (10).
						if ( clfun.g_kihon.gamenno == 102 )
						{
							wk_afte = 9 ;
						}
						else
						{
							wk_afte = 10 ;
						}
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 8 ) ;
					}
					// On screen 102, suryou and z_suryou pair up the same way as the price fields,
					// with "+" on Down from suryou and on Up from z_suryou.
					if ( clfun.g_kihon.gamenno == 102 )
					{
						if ( get_key == "Up" )
						{
							this.UpDownフォーカス移動( get_key ) ;
							wk_afte = 9 ;
						}
						if ( get_key == "Down" )
						{
							this.UpDownフォーカス移動( "+" + get_key ) ;
							wk_afte = 9 ;
						}
					}
					else
					{
						if ( get_key == "Up" || get_key == "Down" )
						{
							this.UpDownフォーカス移動( get_key ) ;
							wk_afte = 8 ;
						}
					}
					break;
				case "z_suryou":
					if ( get_key == "Left" && z_suryou.SelectionLength != 0 )
					{
						z_suryou.SelectionStart = 0 ;
						z_suryou.SelectionLength = 0 ;
					}
					else if ( get_key == "Left" && z_suryou.SelectionStart == 0 )
					{
						wk_afte = 8 ;
					}
					if ( get_key == "Right" && z_suryou.SelectionLength == 0 && z_suryou.SelectionStart == z_suryou.Text.Length )
					{
						wk_afte = 10 ;
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 9 ) ;
					}
					if ( get_key == "Up" )
					{
						this.UpDownフォーカス移動( "+" + get_key ) ;
						wk_afte = 8 ;
					}
					if ( get_key == "Down" )
					{
						this.UpDownフォーカス移動( get_key ) ;
						wk_afte = 8 ;
					}
					break;
				case "cb_tani":
					if ( get_key == "Left" )
					{
						if ( clfun.g_kihon.gamenno == 102 )
						{
							wk_afte = 9 ;
						}
						else
						{
							wk_afte = 8 ;
						}
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 10 ) ;
					}
					if ( get_key == "Right" )
					{
						// Right from the unit skips the tax-excluded amount (11) and lands on the
						// tax field (12).
						wk_afte = 12 ;
					}
					if ( get_key == "Up" || get_key == "Down" )
					{
						this.UpDownフォーカス移動( get_key ) ;
						wk_afte = 10 ;
					}
					break;
				case "s_zeinuki":
					if ( get_key == "Left" && ProductPriceTaxExcl.SelectionLength != 0 )
					{
						ProductPriceTaxExcl.SelectionStart = 0 ;
						ProductPriceTaxExcl.SelectionLength = 0 ;
					}
					else if ( get_key == "Left" && ProductPriceTaxExcl.SelectionStart == 0 )
					{
						wk_afte = 10 ;
					}

					if ( get_key == "Right" && ProductPriceTaxExcl.SelectionLength == 0 && ProductPriceTaxExcl.SelectionStart == ProductPriceTaxExcl.Text.Length )
					{
						wk_afte = 12 ;
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 11 ) ;
					}
					if ( get_key == "Up" || get_key == "Down" )
					{
						this.UpDownフォーカス移動( get_key ) ;
						wk_afte = 11 ;
					}
					break;
				case "s_tax":
					if ( get_key == "Left" && ProductTax.SelectionLength != 0 )
					{
						ProductTax.SelectionStart = 0 ;
						ProductTax.SelectionLength = 0 ;
					}
					else if ( get_key == "Left" && ProductTax.SelectionStart == 0 )
					{
						wk_afte = 10 ;
					}
					if ( get_key == "Right" && ProductTax.SelectionLength == 0 && ProductTax.SelectionStart == ProductTax.Text.Length )
					{
						wk_afte = 14 ;
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 11 ) ;
					}
					if ( get_key == "Up" || get_key == "Down" )
					{
						this.UpDownフォーカス移動( get_key ) ;
						wk_afte = 14 ;
					}
					break;
				case "s_zeikomi":
					if ( get_key == "Left" && ProductPriceTaxIncl.SelectionLength != 0 )
					{
						ProductPriceTaxIncl.SelectionStart = 0 ;
						ProductPriceTaxIncl.SelectionLength = 0 ;
					}
					else if ( get_key == "Left" && ProductPriceTaxIncl.SelectionStart == 0 )
					{
						wk_afte = 12 ;
					}
					if ( get_key == "Right" && ProductPriceTaxIncl.SelectionLength == 0 && ProductPriceTaxIncl.SelectionStart == ProductPriceTaxIncl.Text.Length )
					{
						wk_afte = 14 ;
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 13 ) ;
					}
					if ( get_key == "Up" || get_key == "Down" )
					{
						this.UpDownフォーカス移動( get_key ) ;
						wk_afte = 13 ;
					}
					break;
				case "bikou":
					if ( get_key == "Left" && remarksBox.SelectionLength != 0 )
					{
						remarksBox.SelectionStart = 0 ;
						remarksBox.SelectionLength = 0 ;
					}
					else if ( get_key == "Left" && remarksBox.SelectionStart == 0 )
					{
						wk_afte = 12 ;
					}
					if ( get_key == "Return" )
					{
						wk_afte = エンターフォーカス移動( 14 ) ;
					}
					if ( get_key == "Up" || get_key == "Down" )
					{
						this.UpDownフォーカス移動( get_key ) ;
						wk_afte = 14 ;
					}
					break;
			}

			// The position is applied only after the switch, so each case just picks a number and
			// at most one focus change happens here.
			if ( wk_afte != -1 )
			{
				this.クリックフォーカス移動( wk_afte ) ;
			}
			wk_sikisha = this.hyouy ;
			// Enter on a blank product code that left the active row unchanged sends focus to the
			// product name field, overriding wherever the Enter routine moved it.
			if ( get_atai == "scd" && get_key == "Return" && wk_gyou == wk_sikisha && System.Convert.ToString( ProductCode.Text ).Trim( ) == "" )
			{
				this.sname.Focus( ) ;
			}
		}

		/// <summary>
		/// Reads the grid's current row and column, positions EntryPanel over that row, refills the
		/// row and focuses the control for that column.
		/// </summary>
		private void 入力フォーム位置表示( )
		{
			this.flg_hyous = 1 ;
			this.EntryPanel.Visible = false ;
			//アクティブ行取得
			this.hyouy = this.DetailGrid.CurrentCell.RowIndex ;
			this.CurrentColumn = this.DetailGrid.CurrentCell.ColumnIndex ;
			
			// The last five detail rows are refused. With DetailCapacity 100, rows 0–94 open,
			// while row 95 shows the message and the panel stays hidden.
			if ( hyouy >= clfun.DetailCapacity - 5 )
			{
				System.Windows.Forms.MessageBox.Show( "これ以上行を入力する事が出来ません" ) ;
			}
			else
			{
				//位置を取得する。
				int wk_to = this.GetGridYPosition( hyouy ) ;
				// A -1 from GetGridYPosition parks the panel above the visible area and leaves it
				// hidden.
				if ( wk_to == -1 )
				{
					this.EntryPanel.Location = new Point( System.Convert.ToInt16( this.DetailGrid.Left ) + 1 , -100 ) ;
				}
				else
				{
					// The X offset past column 0 is the origin for the Left values set in
					// 入力フォーム編集初期編集, so the controls line up with their columns.
					this.EntryPanel.Location = new Point( System.Convert.ToInt16( this.DetailGrid.Left ) + System.Convert.ToInt16( this.DetailGrid.Columns[ 0 ].Width ) + 1 , wk_to ) ;
					this.入力表クリア処理( ) ;
					this.明細行入力表示処理( ) ;
					// The panel is shown before focusing, since controls inside a hidden panel
					// cannot take focus.
					this.EntryPanel.Visible = true ;
					//フォーカス移動
					int wk_int_cl = 0 ;
					// Turns the clicked grid column into a focus position. Columns 0 and 1 give
					// position 1, 6 gives suryou (8), 7 the unit (10), 8 and 9 the tax field (12),
					// and 10 and 11 the remarks (14). Any other column leaves 0, the tax combo.
					switch ( this.CurrentColumn )
					{
						case 0:
							wk_int_cl = 1 ;
							break;
						case 1:
							wk_int_cl = 1 ;
							break;
						case 2:
							wk_int_cl = 2 ;
							break;
						case 3:
							wk_int_cl = 3 ;
							break;
						case 4:
							wk_int_cl = 4 ;
							break;
						case 5:
							wk_int_cl = 5 ;
							break;
						case 6:
							wk_int_cl = 8 ;
							break;
						case 7:
							wk_int_cl = 10 ;
							break;
						case 8:
							wk_int_cl = 12 ;
							break;
						case 9:
							wk_int_cl = 12 ;
							break;
						case 10:
							wk_int_cl = 14 ;
							break;
						case 11:
							wk_int_cl = 14 ;
							break;
					}

					this.クリックフォーカス移動( wk_int_cl ) ;
					// Clicking column 0 tints that cell's selection colour Cornsilk.
					if ( CurrentColumn == 0 )
					{
						//クリックして新規にカーソルが来たときは強調色
						DetailGrid[ CurrentColumn , hyouy ].Style.SelectionBackColor = System.Drawing.Color.Cornsilk ;
					}
					this.flg_hyous = 0 ;
				}
			}
		}

	}
}
