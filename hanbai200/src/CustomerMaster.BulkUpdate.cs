/*
 * Applies one set of field values to many customer records at once, and also opens the barcode
 * dialogs and adds a barcode check digit. マスター一括変更_処理 collects every filled-in text box and every
 * selected combo on the form into a staging array, copies it into the hyou_ikatu grid and shows
 * the pl_ixtukatu panel for confirmation. マスター一括変更_Click then reads that grid back: column 0 gives
 * the database column name and hidden column 2 gives the value to store. It writes those values
 * into the kokyaku row of each customer number listed in ResultGrid. The grid is the only link
 * between the two steps, so the confirm handler depends on _処理 having filled it first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;                                                    //StreamReader,StreamWriter
using ADODB;

namespace hanbai200
{
	public partial class CustomerMaster : System.Windows.Forms.Form
	{
		//*************************************************************
		//					マスター一括変更開始　
		//*************************************************************
		//　メッセージ確認
		private void マスター一括変更_処理()
		{
			// With no search results there are no customers to change, so nothing is staged.
			if (ResultGrid.RowCount <= 0)
			{
				return;
			}
			// A first row whose first two cells are both blank counts as an empty result, so the
			// method stops before the grid is reformatted.
			if(Convert.ToString(ResultGrid[1,0].Value).Trim() == "" && Convert.ToString(ResultGrid[0,0].Value).Trim() == "")
			{
				return;
			}
			
			//表の書式設定
			マスター一括変更_表書式設定();

			// cp holds the trimmed text of each control in turn and is reused for every field.
			string cp = "";
			// Each row is one change. Column 0 is the label, which is also the database column
			// name. Column 1 is the value written to the database, and column 2 is the text shown
			// to the user. The 61 candidate fields below fit within the 100 rows.
			string[,] 表示 = new string[100,3];   //※１
			// cn is both the number of staged changes and the index of the next free row.
			short cn = 0;

			// Blank fields are skipped, so a bulk change only touches what the user filled in and
			// cannot clear a column.
			cp = Convert.ToString(barcd.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "バーコード番号";
				表示[cn,1] = cp;
				// For plain text fields the stored value and the displayed text are the same
				// string.
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(AdditionalCode1.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "付加番号１";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(AdditionalCode2.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "付加番号２";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(name.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "顧客名";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(kana.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "フリガナ";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(name_full.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "正式名";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(houjin.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "法人区分";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(k_yubin.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "郵便番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(k_kenmei.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "県名";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(k_add1.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "住所１";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(k_add2.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "住所２";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(CustomerRepName.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "代表者１";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(CustomerRepTitle.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "代表者１役職";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(CustomerPhone.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "電話番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(CustomerFax.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "ＦＡＸ番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(k_mail.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "メールアドレス";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(CustomerWebsite.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "ホームページ";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(k_tantousya.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "担当者";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(CustomerHonorific.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "敬称";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(EmployeeCount.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "従業員数";
				// The stored value is clfun.Val of the text, while the row shows the text as
				// typed.
				表示[cn,1] = clfun.Val(cp);
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(sihonkin.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "資本金";
				表示[cn,1] = clfun.Val(cp);
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(HeadOfficeCode.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店表示番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(h_name.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店社名";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(h_yubin.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店郵便番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(h_kenmei.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店県名";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(h_add1.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店住所１";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(h_add2.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店住所２";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(HeadOfficePhone.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店電話番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(HeadOfficeFax.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店ＦＡＸ番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(h_busyo.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店担当部署";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(h_tantousya.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店担当者";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(HeadOfficeHonorific.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "本店敬称";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			// Combo fields are staged only when an item is selected, because SelectedIndex is -1
			// when nothing is chosen.
			if(SalesMethodCombo.SelectedIndex > -1)
			{
				// clfun.マスターリスト取得 with width 100 derives the stored value from the selected item.
				// An empty result leaves the field out.
				cp = clfun.マスターリスト取得(SalesMethodCombo.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "販売方法";
					表示[cn,1] = cp;
					// The displayed text is the first 90 characters of the item, trimmed. Items
					// must be at least 90 characters long, since Substring(0,90) throws otherwise.
					表示[cn,2] = Convert.ToString(SalesMethodCombo.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			cp = Convert.ToString(simehi.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "締日";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			if(tax_kubun.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(tax_kubun.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "消費税区分";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(tax_kubun.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			if(tax_hasu.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(tax_hasu.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "消費税端数";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(tax_hasu.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			if(tax_keisan.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(tax_keisan.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "消費税計算";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(tax_keisan.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}


			cp = Convert.ToString(saito.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "サイト";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(siharaibi.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "支払日";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			if(PaymentMethodCombo.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(PaymentMethodCombo.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "基本支払方法";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(PaymentMethodCombo.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			if(BankAccountCombo.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(BankAccountCombo.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "振込口座";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(BankAccountCombo.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			cp = Convert.ToString(BillingCode.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求表示番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(s_name.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求名称";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(s_yubin.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求郵便番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(s_kenmei.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求県名";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(s_add1.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求住所１";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(s_add2.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求住所２";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(BillingPhone.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求電話番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(BillingFax.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求ＦＡＸ番号";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(s_tantousya.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求担当者";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(BillingHonorific.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求敬称";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			cp = Convert.ToString(s_mail.Text).Trim();
			if(cp != "")
			{
				表示[cn,0] = "請求メールアドレス";
				表示[cn,1] = cp;
				表示[cn,2] = cp;
				cn++;
			}

			if(tantou_syain.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(tantou_syain.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "担当社員";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(tantou_syain.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			if(tantou_jigyousyo.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(tantou_jigyousyo.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "担当事業所";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(tantou_jigyousyo.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			if(type_seikyusyo.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(type_seikyusyo.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "請求書タイプ";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(type_seikyusyo.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			if(type_uriage.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(type_uriage.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "売上伝票タイプ";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(type_uriage.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			if(type_jyuchu.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(type_jyuchu.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "受注伝票タイプ";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(type_jyuchu.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			if(type_mitumori.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(type_mitumori.SelectedItem,100);
				if(cp != "")
				{
					表示[cn,0] = "見積書タイプ";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(type_mitumori.SelectedItem).Substring(0,90).Trim();
					cn++;
				}
			}

			if(Group1Combo.SelectedIndex > -1)
			{
				// Group combos use width 40 for the stored value and show the first 38 characters,
				// so their items must be at least 38 characters long.
				cp = clfun.マスターリスト取得(Group1Combo.SelectedItem,40);
				if(cp != "")
				{
					表示[cn,0] = "第１グループ";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(Group1Combo.SelectedItem).Substring(0,38).Trim();
					cn++;
				}
			}

			if(Group2Combo.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(Group2Combo.SelectedItem,40);
				if(cp != "")
				{
					表示[cn,0] = "第２グループ";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(Group2Combo.SelectedItem).Substring(0,38).Trim();
					cn++;
				}
			}

			if(Group3Combo.SelectedIndex > -1)
			{
				cp = clfun.マスターリスト取得(Group3Combo.SelectedItem,40);
				if(cp != "")
				{
					表示[cn,0] = "第３グループ";
					表示[cn,1] = cp;
					表示[cn,2] = Convert.ToString(Group3Combo.SelectedItem).Substring(0,38).Trim();
					cn++;
				}
			}

			// If nothing was filled in or selected, the user is told, and the confirmation panel
			// stays hidden.
			if(cn == 0)
			{
				MessageBox.Show("項目の一括変更内容がありません。\r\r一括で変更登録したい項目を入力・選択してもう一度処理してください。");
				return;
			}
			
			//表に記入
			hyou_ikatu.RowCount = cn;
			// The columns are swapped on copy: grid column 1 gets the display text and hidden grid
			// column 2 gets the stored value. The confirm handler reads the stored value from
			// column 2.
			for (int cl=0;cl<cn;++cl)
			{
				hyou_ikatu[0,cl].Value = 表示[cl,0];   //※１
				hyou_ikatu[1,cl].Value = 表示[cl,2];   //※１
				hyou_ikatu[2,cl].Value = 表示[cl,1];   //※１
			}
			
			// The panel is placed at a fixed point on the form and shown. The actual write happens
			// only when a button reaches マスター一括変更_Click.
			pl_ixtukatu.Location = new System.Drawing.Point(339,153);
			pl_ixtukatu.Visible = true;
		}

		//＊＊＊＊＊データグリッド・書式設定＊＊＊＊＊＊＊
		private void マスター一括変更_表書式設定()
		{
			// Resizing is enabled while the header height is set, and it is turned off again
			// further down.
			hyou_ikatu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			hyou_ikatu.ColumnHeadersHeight = 20; //ヘッダ高さ
			hyou_ikatu.RowTemplate.Height = 25;  //行高さ
			
			hyou_ikatu.AllowUserToResizeColumns = false;                         //カラムサイズの変更不可
			hyou_ikatu.AllowUserToResizeRows = false;                            //行サイズの変更不可
			hyou_ikatu.ReadOnly = true;                                   //読み取り専用
			hyou_ikatu.AllowUserToAddRows = false;   // Mono は新規行に入れた値を保たない

			hyou_ikatu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			hyou_ikatu.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
			hyou_ikatu.DefaultCellStyle.SelectionForeColor = Color.Black;
			hyou_ikatu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //行選択

			// This resets the grid to three columns and one blank row; the caller later sets
			// RowCount to the number of staged changes.
			hyou_ikatu.ColumnCount = 3;                                            //表の列数
			hyou_ikatu.RowCount = 1;                                               //表の行数
			hyou_ikatu.ScrollBars = ScrollBars.Vertical;                          //スクロールバー
			hyou_ikatu.RowHeadersVisible = false;                                                 //左端行の表示

			hyou_ikatu.Columns[0].Width = 150;  //※３
			hyou_ikatu.Columns[1].Width = 233;  //※３
			// The third column holds the value to store, so it is hidden from the user but still
			// read by the update step.
			hyou_ikatu.Columns[2].Visible = false;  //※３

			hyou_ikatu.Columns[0].HeaderText = "変更項目";  //※３
			hyou_ikatu.Columns[1].HeaderText = "変更内容";  //※３
			hyou_ikatu.Columns[2].HeaderText = "更新内容";  //※３

			hyou_ikatu[0,0].Value="";  //初期表示　1次元目＝列数　2次元目 = 行数
			hyou_ikatu[1,0].Value="";  //初期表示　1次元目＝列数　2次元目 = 行数
			hyou_ikatu[2,0].Value="";  //初期表示　1次元目＝列数　2次元目 = 行数

			// Only the two visible columns get a cell alignment; header cells are centred in the
			// loop below.
			hyou_ikatu.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			hyou_ikatu.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			foreach (DataGridViewColumn c in hyou_ikatu.Columns)       //列移動・並び替え禁止
			{
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
				c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}

			// This points the current cell at the first cell and scrolls back to the first column.
			hyou_ikatu.CurrentCell =  hyou_ikatu[0,0];   //決定セル
			hyou_ikatu.FirstDisplayedScrollingColumnIndex = 0;  //カレントセル位置
		}

		//　メッセージ確認
		private void マスター一括変更_Click(object sender, System.EventArgs e)
		{
			// cn is a flag, set to 1 when a row names 締日 or 請求顧客番号. It triggers the clearance step
			// after the database is closed.
			int cn = 0;

			//取消
			string btn = Convert.ToString(((Button)sender).Name);
			// The cancel button hides the panel and writes nothing.
			if(btn == "bt_ika_no")
			{
				pl_ixtukatu.Visible = false;
				return;
			}

			//一括更新

			string cp = "kokyaku";
			// The customer-number column serves both as the filter key and as the key passed to
			// Update.
			string cc = "顧客番号";

			//表の表数
			int ll = Convert.ToInt32(hyou_ikatu.RowCount-1);

			//ＤＢ準備
			ADODB.Connection cdb = new ADODB.Connection();
			ADODB.Recordset cop = new ADODB.Recordset();
			// The whole kokyaku table is opened as a client-side static recordset with optimistic
			// locking, so it can be filtered in memory once per customer without new queries.
			cdb.Open(clfun.f_dbpro("uridata"),"","",0);
			cop.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			cop.Open(cp,cdb,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockOptimistic,0);	

			// An empty table skips every update, and the user still gets the finished message.
			if(!cop.EOF)
			{
				//顧客番号毎に書き込み

				string li = "";
				string lm="", lm2="", contents="", conts="";
				// Every row of the search result is visited, so all listed customers receive the
				// same changes.
				for (int i=0;i<=ResultGrid.RowCount-1;++i)
				{
					//進捗状況
					lab_msg_ikatu.Text = "只今処理中。操作しないでください。(" + Convert.ToString(i) + ")";
					// DoEvents repaints the progress label showing the row index. It also
					// processes other pending UI input, which is why the label asks the user not
					// to touch anything.
					System.Windows.Forms.Application.DoEvents();

					//一括変更顧客番号ゼロは除く
					conts = Convert.ToString(ResultGrid[0,i].Value).Trim();
					// Rows with a blank customer number are skipped.
					if(conts == "")
					{
						continue;
					}

					//表をサーチ 
					cop.Filter = "";
					// The previous filter is cleared and the cursor rewound before the next filter
					// is applied.
					cop.MoveFirst();
					// Single quotes are doubled so the number stays inside the quoted literal. For
					// example, A'1 becomes 顧客番号='A''1'.
					cop.Filter = cc + "='" + conts.Replace("'", "''") + "'";       //顧客番号チェック
					// A customer number with no matching row is skipped without notice.
					if(!cop.EOF)
					{			
						//更新内容を記入
						for (int cl=0;cl<=ll;++cl)
						{
							// The label from column 0 is used directly as the field name, so each
							// label must match a column of kokyaku. An unknown name makes
							// Fields[lm] fail.
							lm = Convert.ToString(hyou_ikatu[0,cl].Value).Trim();
							contents = Convert.ToString(hyou_ikatu[2,cl].Value);
							// The field's DataTypeEnum is turned into its enum name, such as
							// "adVarWChar", which the switch below compares against.
							li = Convert.ToString(cop.Fields[lm].Type);
							// A change to the closing day or the billing customer number sets the
							// flag for the clearance call after the loop.
							if(lm == "締日" || lm == "請求顧客番号")
							{
								cn = 1;
							}
							// The staged string is converted to suit the column type. Text that
							// does not parse for a numeric column makes Convert throw a
							// FormatException.
							switch(li)
							{
								case "adVarWChar":
									cop.Fields[lm].Value = Convert.ToString(contents);
									break;
								// Tiny and small integer columns both receive an Int16; adInteger
								// columns receive an Int64.
								case "adUnsignedTinyInt":
								case "adSmallInt":      //数値変更
									cop.Fields[lm].Value = Convert.ToInt16(contents);
									break;
								case "adInteger":
									cop.Fields[lm].Value = Convert.ToInt64(contents);
									break;
								case "adDouble":
									cop.Fields[lm].Value = Convert.ToDouble(contents);
									break;
								default:                //stringも含む
									cop.Fields[lm].Value = Convert.ToString(contents);
									break;
							}
						}
						// Update with the key field name and its current value commits this
						// customer's edited fields.
						cop.Update(cc,cop.Fields[cc].Value);         //表更新
					}
				}
			}	
			// The recordset is closed before the connection that it uses.
			cop.Close();
			cdb.Close();

			//非表示
			pl_ixtukatu.Visible = false;

			// The clearance runs once after all customers are written, however many rows named the
			// closing day.
			if(cn == 1)
			{
				ReceiveFileHelper.締管理ファイルクリア処理(0);
			}

			// The same message appears whether or not any customer was found or changed.
			MessageBox.Show("一括変更の処理が終わりました。","一括変更終了");
		}

		//*************************************************************
		//					マスター一括変更終了　
		//*************************************************************

		//*************************************************************
		//　　　　　　　　バーコード関連開始
		//*************************************************************
		//　バーコード３イン１印刷、終了処理
		private void bt_bar_Click(object sender, System.EventArgs e)
		{
			//バーコード印刷画面オープン
			bar_print bp = new bar_print();
			// ShowDialog blocks this form until the barcode print window is closed.
			bp.ShowDialog();
		}

		//　バーコードリセット、終了処理
		private void bt_bar_reset_Click(object sender, System.EventArgs e)
		{
			//顧客バーコードリセット
			bar_reset rs = new bar_reset();
			// The reset window is modal as well, so this handler returns only after it closes.
			rs.ShowDialog();
		}

		//　チェックデジット追加
		private void チェックデジット追加_Click(object sender, System.EventArgs e)
		{
			// The barcode text passes through clfun.IsGetString, and the result must be exactly 12
			// characters long.
			string LL1 = clfun.IsGetString(barcd.Text);

			//０～１２桁の数字かチェック
			//12桁チェック
			if(LL1.Length != 12)
			{
				MessageBox.Show("バーコード番号欄に12桁の数字を入力してください","バーコードエラー");	
				return;
			}

			//数値被りチェック
			if(clfun.Val(LL1) == "0")
			{
				// As the message says, this rejects input where clfun.Val returns "0", which
				// includes letters and all zeros.
				MessageBox.Show("12桁の数字を入力してください。文字は使用できません。全て0も使用できません。","バーコードエラー");	
				return;
			}

			// clfun.バーコード番号作成 builds the full barcode from the 12 characters, and the result
			// replaces the field text.
			barcd.Text = clfun.バーコード番号作成(LL1);
			MessageBox.Show("チェックデジットが追加されました。","チェックデジット追加完了");	
		}

		//*********************************************
		//					変数群　　　
		//*********************************************
		public struct mst_atai
		{
			/// <summary>
			/// These fields are static, so their values are shared by the whole process and an
			/// instance of the struct carries no data.
			/// </summary>
			public static int hanbai_hou = 1;			//販売方法
			public static int simehi = 31;				//締日
			public static int tax_kubun = 0;			//消費税区分
			public static int tax_hasu = 0;				//消費税端数
			public static int tax_keisan = 0;			//消費税計算
			public static int saito = 0;				//サイト
			public static int siharaibi = 1;			//支払日
			public static int kihon_torihiki = 0;		//基本取引
			public static long tantou_jigyousyo = 1;	//担当事業
		}
	}
}
