using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

using System.Drawing.Imaging;

using Ado000 = ADODB;
using Ado = ADODB;
using ADODB;


namespace hanbai200
{
	public partial class SlipEntryForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets up the purchase order screen. The order of work is: grid layout, then combo
		/// contents, then hidden controls and labels, then 入力フォーム編集初期編集, and last the row 0 marker
		/// and the voucher box positions. It differs from set_画面仕入 in several ways. Column 6 always
		/// shows the order remaining count, cell wrap is set for columns 1 and 6, the summary font
		/// is 12, the cb_uri codes are 01/02, and only the order voucher box is left visible.
		/// </summary>
		private void set_画面仕入発注()
		{
			this.Text = "仕入発注";
				
				// ColumnHeadersHeight has no effect while the header size mode is AutoSize, so the
				// mode is set to EnableResizing before the 40 px height is assigned. The mode is
				// switched to DisableResizing further down so the user cannot drag the header. The
				// 40 px leaves room for the two-line header texts below.
				DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
				DetailGrid.ColumnHeadersHeight = 40;
				
				// RowTemplate only affects rows created after it is set, so it must come before
				// RowCount = 1. Row 0 is given 47 px again after 入力フォーム編集初期編集.
				DetailGrid.RowTemplate.Height = 47;
				//選択、幅 自由変更不可
				DetailGrid.AllowUserToResizeColumns = false;
				DetailGrid.AllowUserToResizeRows = false;
				//編集禁止
				DetailGrid.ReadOnly = true;
				
				//列名幅固定
				DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				
				// A white selection background with black text makes a selected cell look the same
				// as an unselected one in this read-only grid.
				DetailGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
				DetailGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
				
				//列数の設定
				DetailGrid.ColumnCount = 12;
				
				//行数設定
				DetailGrid.RowCount = 1;
				
				// These lines come after ColumnCount = 12, so the columns exist. Cell text in
				// columns 1 and 6 can then break over two lines within the 47 px rows.
				DetailGrid.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
				DetailGrid.Columns[6].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
				
				//スクロールバー設定
				DetailGrid.ScrollBars = ScrollBars.Vertical;
				
				//左端行無し
				DetailGrid.RowHeadersVisible = false;
				
				//列幅の設定
				DetailGrid.Columns[0].Width = 30;
				// The twelve widths add up to 932 px (30+55+93+160+73+73+80+40+80+63+80+105). Only
				// a vertical scroll bar is allowed, so the columns must fit the grid width.
				DetailGrid.Columns[1].Width = 55;
				DetailGrid.Columns[2].Width = 93;
				DetailGrid.Columns[3].Width = 160;
				DetailGrid.Columns[4].Width = 73;
				DetailGrid.Columns[5].Width = 73;
				DetailGrid.Columns[6].Width = 80;
				DetailGrid.Columns[7].Width = 40;
				DetailGrid.Columns[8].Width = 80;
				DetailGrid.Columns[9].Width = 63;
				DetailGrid.Columns[10].Width = 80;
				DetailGrid.Columns[11].Width = 105;
				
				
				//列ヘッダ表示文字
				DetailGrid.Columns[0].HeaderText = "";
				// The "\r\n" splits the header into two lines, which is why the headers are 40 px
				// high.
				DetailGrid.Columns[1].HeaderText = "税区分\r\n計上";
				DetailGrid.Columns[2].HeaderText = "商品番号";
				DetailGrid.Columns[3].HeaderText = "商品名";
				DetailGrid.Columns[4].HeaderText = "税抜仕価";
				DetailGrid.Columns[5].HeaderText = "税込仕価";
				DetailGrid.Columns[6].HeaderText = "数量\r\n(発注残数)";
				DetailGrid.Columns[7].HeaderText = "単位";
				DetailGrid.Columns[8].HeaderText = "税抜小計";
				DetailGrid.Columns[9].HeaderText = "消費税";
				DetailGrid.Columns[10].HeaderText = "税込小計";
				DetailGrid.Columns[11].HeaderText = "備考";
				
				
				//表示位置
				DetailGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DetailGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DetailGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				DetailGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				DetailGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				DetailGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				DetailGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				DetailGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DetailGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				DetailGrid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				DetailGrid.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				DetailGrid.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				// cnt is the column index as foreach walks Columns. Each of the 12 cells in row 0
				// (indexes 0 to 11) is set to "" so that none of them starts out null.
				int cnt = 0;
				
				foreach (DataGridViewColumn c in DetailGrid.Columns)
				{
					//ソート禁止
					c.SortMode = DataGridViewColumnSortMode.NotSortable;
					c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					
					DetailGrid[cnt, 0].Value = "";
					cnt+=1;
					
				}
				
				
				//画面見出し
				lab_midasi.Text = "仕入発注入力";
				// Both purchase screens use the same heading image from the project resources.
				// Only the heading text differs.
				lab_midasi.Image = hanbai200.Properties.Resources.ent_midasi_siire;
				
				//初期項目表示文字色　仕入専用
				初期項目表示色設定_仕入();
				
				//小計部分
				SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
				// The same height-then-lock order as the detail grid applies here: a 25 px header,
				// 20 px rows, and three 100 px columns for 300 px in total.
				SummaryGrid.ColumnHeadersHeight = 25;
				
				SummaryGrid.RowTemplate.Height = 20;
				//選択、幅 自由変更不可
				SummaryGrid.AllowUserToResizeColumns = false;
				SummaryGrid.AllowUserToResizeRows = false;
				
				//列名幅固定
				SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				
				SummaryGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
				SummaryGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
				
				//表示文字の大きさ
				SummaryGrid.Font = new Font(SummaryGrid.Font.Name, 12);
				
				//列数の設定
				SummaryGrid.ColumnCount = 3;
				
				//行数設定
				SummaryGrid.RowCount = 1;
				
				//列幅の設定
				SummaryGrid.Columns[0].Width =100;
				SummaryGrid.Columns[1].Width =100;
				SummaryGrid.Columns[2].Width =100;
				
				
				//列ヘッダ表示文字
				SummaryGrid.Columns[0].HeaderText = "小　計";
				SummaryGrid.Columns[1].HeaderText = "消費税";
				SummaryGrid.Columns[2].HeaderText = "合　計";
				
				//表示位置
				SummaryGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				SummaryGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				SummaryGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				
				
				//編集禁止
				SummaryGrid.ReadOnly = true;
				
				//スクロールバー設定
				SummaryGrid.ScrollBars = ScrollBars.None;
				
				//左端行無し
				SummaryGrid.RowHeadersVisible = false;
				
				foreach (DataGridViewColumn c in SummaryGrid.Columns)
				{
					//ソート禁止
					c.SortMode = DataGridViewColumnSortMode.NotSortable;
					c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				}
				
				//付属部分の設定
				TaxComboBox.Items.Clear();
				
				// Each item is a label padded with spaces and ending in a two-digit code. The list
				// order is not the code order: index 1 is 内税 with code 02 and index 2 is 非課税 with
				// 01, so SelectedIndex cannot be used as the code. No selection is set here for
				// this combo or for PostingComboBox.
				TaxComboBox.Items.Add("外税                  00");
				TaxComboBox.Items.Add("内税                  02");
				TaxComboBox.Items.Add("非課税                 01");
				TaxComboBox.Items.Add("行計税                 03");
				
				
				PostingComboBox.Items.Clear();
				PostingComboBox.Items.Add("未計上                 00");
				PostingComboBox.Items.Add("計上                  01");
				
				cb_lab_top.Items.Clear();
				cb_lab_top.Items.Add("粗利税抜               00");
				cb_lab_top.Items.Add("粗利税込               01");
				// cb_lab_top is filled and set to index 0 (粗利税抜 00) even though it is hidden a few
				// lines below.
				cb_lab_top.SelectedIndex = 0;
				

				//単位CB追加
				単位CB追加();
				
				cb_kake.Items.Clear();
				cb_kake.Items.Add("買掛                  00");
				cb_kake.Items.Add("現金                  01");
				// Index 0 selects 買掛 with code 00 as the starting payment type.
				cb_kake.SelectedIndex = 0;
				
				cb_uri.Items.Clear();
				// On the order screen 仕入 and 返品 carry codes 01 and 02. set_画面仕入 uses 11 and 12 for
				// the same labels.
				cb_uri.Items.Add("仕入                  01");
				cb_uri.Items.Add("返品                  02");
				cb_uri.SelectedIndex = 0;
				

				//不要表示から
				tanka_sn.Visible = false;
				tanka_st.Visible = false;
				cb_lab_top.Visible = false;
				lab_ararikeisan.Visible = false;
				
				VoucherNoMLabel.Visible = false;
				denno_m.Visible = false;
				
				
				z_06.Visible = false;
				z_07.Visible = false;
				
				//社員
				cb_tori_syain.Text="仕入先番号入力時に、社員番号を自動で表示";
				
				// The two date fields are relabelled as the order date and the expected delivery
				// date for this screen.
				DateFromLabel.Text = "発注日付";
				DateToLabel.Text = "納品予定日";
				
				CustomerCodeLabel.Text = "仕入先";
				
				VoucherNoJLabel.Text = "発注伝票番号";
				VoucherNoULabel.Text = "仕入伝票番号";
				
				denno_j.Left = 0;
				VoucherNoJLabel.Left = 0;
				denno_u.Left = denno_j.Width;
				VoucherNoULabel.Left = VoucherNoJLabel.Width;
				
				//エリア箇所表示しない
				p_top_cb.Visible = false;
			
				//入力フォーム編集
				入力フォーム編集初期編集();
				
				// Runs after 入力フォーム編集初期編集, so whatever that call leaves in row 0 is replaced here.
				// Column 0 gets the line number "1", the row gets 47 px, and the Cornsilk
				// background marks the first cell.
				DetailGrid[0,0].Value = Convert.ToString(1);
				DetailGrid.Rows[0].Height= 47;
				DetailGrid[0,0].Style.BackColor=Color.Cornsilk;
				
				// Labels sit at y 1 with their text boxes at y 22. M and J share x 0, but only J
				// is visible. U is placed at x 198 but stays hidden on the order screen.
				VoucherNoMLabel.Visible = false;
				VoucherNoMLabel.Location = new System.Drawing.Point(0,1);
				denno_m.Visible = false;
				denno_m.Location = new System.Drawing.Point(0,22);
				
				VoucherNoJLabel.Visible = true;
				VoucherNoJLabel.Location = new System.Drawing.Point(0,1);
				denno_j.Visible = true;
				denno_j.Location = new System.Drawing.Point(0,22);
				
				VoucherNoULabel.Visible = false;
				VoucherNoULabel.Location = new System.Drawing.Point(198,1);
				denno_u.Visible = false;
				denno_u.Location = new System.Drawing.Point(198,22);
		}


		/// <summary>
		/// Sets up the purchase entry screen with the same grid and combo layout as the order
		/// screen. When flg_uri_jyu is 1, column 6 shows the order remaining count and PostButton
		/// is shown. This screen also uses summary font 11, cb_uri codes 11/12, hides the quantity
		/// and slip print controls as well, labels the dates as purchase and posting dates, and
		/// shows the J and U voucher boxes side by side.
		/// </summary>
		private void set_画面仕入()
		{
			this.Text = "仕入入力";

			DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			DetailGrid.ColumnHeadersHeight = 40;

			DetailGrid.RowTemplate.Height = 47;
			//選択、幅 自由変更不可
			DetailGrid.AllowUserToResizeColumns = false;
			DetailGrid.AllowUserToResizeRows = false;
			//編集禁止
			DetailGrid.ReadOnly = true;

			//列名幅固定
			DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

			DetailGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			DetailGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

			// Columns[1] is read here, before ColumnCount is set below. The grid must therefore
			// already hold at least two columns when this runs, or the index throws.
			DetailGrid.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			//列数の設定
			DetailGrid.ColumnCount = 12;

			//行数設定
			DetailGrid.RowCount = 1;

			//スクロールバー設定
			DetailGrid.ScrollBars = ScrollBars.Vertical;

			//左端行無し
			DetailGrid.RowHeadersVisible = false;

			//列幅の設定
			DetailGrid.Columns[0].Width = 30;
			// Same twelve widths as the order screen, 932 px in total.
			DetailGrid.Columns[1].Width = 55;
			DetailGrid.Columns[2].Width = 93;
			DetailGrid.Columns[3].Width = 160;
			DetailGrid.Columns[4].Width = 73;
			DetailGrid.Columns[5].Width = 73;
			DetailGrid.Columns[6].Width = 80;
			DetailGrid.Columns[7].Width = 40;
			DetailGrid.Columns[8].Width = 80;
			DetailGrid.Columns[9].Width = 63;
			DetailGrid.Columns[10].Width = 80;
			DetailGrid.Columns[11].Width = 105;


			//列ヘッダ表示文字
			DetailGrid.Columns[0].HeaderText = "";
			DetailGrid.Columns[1].HeaderText = "税区分\r\n計上";
			DetailGrid.Columns[2].HeaderText = "商品番号";
			DetailGrid.Columns[3].HeaderText = "商品名";
			DetailGrid.Columns[4].HeaderText = "税抜仕価";
			DetailGrid.Columns[5].HeaderText = "税込仕価";
			DetailGrid.Columns[6].HeaderText = "数量";
			// Only when flg_uri_jyu equals 1 does column 6 get the two-line remaining-count header
			// and cell wrap. For any other value it keeps the plain 数量 header.
			if(flg_uri_jyu==1)
			{
				DetailGrid.Columns[6].HeaderText = "数量\r\n(受注残数)";
				DetailGrid.Columns[6].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			}
			DetailGrid.Columns[7].HeaderText = "単位";
			DetailGrid.Columns[8].HeaderText = "税抜小計";
			DetailGrid.Columns[9].HeaderText = "消費税";
			DetailGrid.Columns[10].HeaderText = "税込小計";
			DetailGrid.Columns[11].HeaderText = "備考";


			//表示位置
			DetailGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DetailGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DetailGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DetailGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DetailGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			DetailGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			DetailGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			DetailGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DetailGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			DetailGrid.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			DetailGrid.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			DetailGrid.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			int cnt = 0;

			foreach (DataGridViewColumn c in DetailGrid.Columns)
			{
				//ソート禁止
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
				c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

				DetailGrid[cnt, 0].Value = "";
				cnt += 1;
			}


			//画面見出し
			lab_midasi.Text = "仕入入力";
			lab_midasi.Image = hanbai200.Properties.Resources.ent_midasi_siire;

			//初期項目表示文字色　仕入専用
			初期項目表示色設定_仕入();

			//小計部分
			SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			SummaryGrid.ColumnHeadersHeight = 25;

			SummaryGrid.RowTemplate.Height = 20;
			//選択、幅 自由変更不可
			SummaryGrid.AllowUserToResizeColumns = false;
			SummaryGrid.AllowUserToResizeRows = false;

			//列名幅固定
			SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

			SummaryGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			SummaryGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

			//表示文字の大きさ
			SummaryGrid.Font = new Font(SummaryGrid.Font.Name, 11);

			//列数の設定
			SummaryGrid.ColumnCount = 3;

			//行数設定
			SummaryGrid.RowCount = 1;

			//列幅の設定
			SummaryGrid.Columns[0].Width =100;
			SummaryGrid.Columns[1].Width =100;
			SummaryGrid.Columns[2].Width =100;


			//列ヘッダ表示文字
			SummaryGrid.Columns[0].HeaderText = "小　計";
			SummaryGrid.Columns[1].HeaderText = "消費税";
			SummaryGrid.Columns[2].HeaderText = "合　計";

			//表示位置
			SummaryGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			SummaryGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			SummaryGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


			//編集禁止
			SummaryGrid.ReadOnly = true;

			//スクロールバー設定
			SummaryGrid.ScrollBars = ScrollBars.None;

			//左端行無し
			SummaryGrid.RowHeadersVisible = false;

			foreach (DataGridViewColumn c in SummaryGrid.Columns)
			{
				//ソート禁止
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
				c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}

			//付属部分の設定
			TaxComboBox.Items.Clear();

			TaxComboBox.Items.Add("外税                  00");
			TaxComboBox.Items.Add("内税                  02");
			TaxComboBox.Items.Add("非課税                 01");
			TaxComboBox.Items.Add("行計税                 03");


			PostingComboBox.Items.Clear();
			PostingComboBox.Items.Add("未計上                 00");
			PostingComboBox.Items.Add("計上                  01");

			cb_lab_top.Items.Clear();
			cb_lab_top.Items.Add("粗利税抜               00");
			cb_lab_top.Items.Add("粗利税込               01");
			cb_lab_top.SelectedIndex = 0;

			//単位CB追加
			単位CB追加();

			cb_kake.Items.Clear();
			cb_kake.Items.Add("買掛                  00");
			cb_kake.Items.Add("現金                  01");
			cb_kake.SelectedIndex = 0;

			cb_uri.Items.Clear();
			// On this screen 仕入 and 返品 carry codes 11 and 12, not the 01 and 02 set by the order
			// setup.
			cb_uri.Items.Add("仕入                  11");
			cb_uri.Items.Add("返品                  12");
			cb_uri.SelectedIndex = 0;


			//不要表示から
			quantityLabel.Visible = false;
			z_suryou.Visible = false;
			tanka_sn.Visible = false;
			tanka_st.Visible = false;
			lab_ararikeisan.Visible = false;
			cb_lab_top.Visible = false;
			lab_bt_denprint.Visible = false;

			VoucherNoMLabel.Visible = false;
			denno_m.Visible = false;


			z_06.Visible = false;
			z_07.Visible = false;

			DateFromLabel.Text = "仕入日付";
			DateToLabel.Text = "計上日付";

			CustomerCodeLabel.Text = "仕入先";


			// The labels are renamed to payable/cash and purchase/return to match the cb_kake and
			// cb_uri contents.
			lab_kake.Text = "買掛・現金";
			lab_uri.Text = "仕入・返品";

			VoucherNoJLabel.Text = "発注伝票番号";
			VoucherNoULabel.Text = "仕入伝票番号";

			denno_j.Left = 0;
			VoucherNoJLabel.Left = 0;
			denno_u.Left = denno_j.Width;
			VoucherNoULabel.Left = VoucherNoJLabel.Width;

			//社員
			cb_tori_syain.Text="仕入先番号入力時に、社員番号を自動で表示";

			//入力フォーム編集
			入力フォーム編集初期編集();

			DetailGrid[0,0].Value = Convert.ToString(1);
			DetailGrid.Rows[0].Height= 47;
			DetailGrid[0,0].Style.BackColor=Color.Cornsilk;

			// PostButton is shown only when flg_uri_jyu is exactly 1. Any other value hides it.
			if(flg_uri_jyu==1)
			{
				PostButton.Visible = true;
			}
			else
			{
				PostButton.Visible = false;
			}

			VoucherNoMLabel.Visible = false;
			VoucherNoMLabel.Location = new System.Drawing.Point(0,1);
			denno_m.Visible = false;
			denno_m.Location = new System.Drawing.Point(0,22);

			VoucherNoJLabel.Visible = true;
			VoucherNoJLabel.Location = new System.Drawing.Point(0,1);
			denno_j.Visible = true;
			denno_j.Location = new System.Drawing.Point(0,22);

			// Both voucher boxes are visible here: J at x 0 and U at x 99, each with its label at
			// y 1 and its text box at y 22.
			VoucherNoULabel.Visible = true;
			VoucherNoULabel.Location = new System.Drawing.Point(99,1);
			denno_u.Visible = true;
			denno_u.Location = new System.Drawing.Point(99,22);
		}

		/// <summary>
		/// Shows the optional extra fields for the current screen. gamenno picks row jj of the
		/// settings arrays: 101→2, 102→1, 103→3, 201→4, 202→5, and any other number leaves jj at 0.
		/// The method only ever makes controls visible or disables IME. If 項目表示[jj] is 0, or a
		/// slot's type is 0, nothing is changed, so controls shown by an earlier call stay as they
		/// are.
		/// </summary>
		private void set_サブ明細フォーム初期表示()
		{
			int jj;
			jj = 0;

			switch (clfun.g_kihon.gamenno )
			{
				case 101:
					jj = 2;
					break;
				case 102:
					jj = 1;
					break;
				case 103:
					jj = 3;
					break;
				case 201:
					jj = 4;
					break;
				case 202:
					jj = 5;
					break;
			}
			// Slots 1 to 10 are checked one by one. Each slot with a non-zero data type shows its
			// label, with text from 項目名[jj,slot], and its text box.
			if(clfun.g_submeisai.項目表示[jj]!= 0)
			{
				//項目ページをサブページ組込
				pl_sonota.Visible = true;

				//項目用ラベル更新
				if(clfun.g_submeisai.項目データタイプ[jj,1]!= 0)
				{
					lab_sonota01.Visible = true;
					lab_sonota01.Text = clfun.g_submeisai.項目名[jj,1];
					txt_sonota01.Visible = true;
					// Data types 2 to 4 inclusive turn the IME off for that box. For example, with
					// gamenno 102 and 項目データタイプ[1,1] = 3, txt_sonota01 is shown with IME disabled.
					// Type 1 or values above 4 leave the IME mode unchanged.
					if(clfun.g_submeisai.項目データタイプ[jj,1] >= 2 && clfun.g_submeisai.項目データタイプ[jj,1] <= 4 )
					{
						txt_sonota01.ImeMode = ImeMode.Disable;
					}
				}

				// Slot 2 onward follows the same rule. There the box is made visible after the IME
				// setting rather than before, which gives the same result.
				if(clfun.g_submeisai.項目データタイプ[jj,2]!= 0)
				{
					lab_sonota02.Visible = true;
					lab_sonota02.Text = clfun.g_submeisai.項目名[jj,2];

					if(clfun.g_submeisai.項目データタイプ[jj,2] >= 2 && clfun.g_submeisai.項目データタイプ[jj,2] <= 4 )
					{
						txt_sonota02.ImeMode = ImeMode.Disable;
					}

					txt_sonota02.Visible = true;
				}

				if(clfun.g_submeisai.項目データタイプ[jj,3]!= 0)
				{
					lab_sonota03.Visible = true;
					lab_sonota03.Text = clfun.g_submeisai.項目名[jj,3];

					if(clfun.g_submeisai.項目データタイプ[jj,3] >= 2 && clfun.g_submeisai.項目データタイプ[jj,3] <= 4 )
					{
						txt_sonota03.ImeMode = ImeMode.Disable;
					}
					txt_sonota03.Visible = true;
				}

				if(clfun.g_submeisai.項目データタイプ[jj,4]!= 0)
				{
					lab_sonota04.Visible = true;
					lab_sonota04.Text = clfun.g_submeisai.項目名[jj,4];

					if(clfun.g_submeisai.項目データタイプ[jj,4] >= 2 && clfun.g_submeisai.項目データタイプ[jj,4] <= 4 )
					{
						txt_sonota04.ImeMode = ImeMode.Disable;
					}
					txt_sonota04.Visible = true;
				}

				if(clfun.g_submeisai.項目データタイプ[jj,5]!= 0)
				{
					lab_sonota05.Visible = true;
					lab_sonota05.Text = clfun.g_submeisai.項目名[jj,5];

					if(clfun.g_submeisai.項目データタイプ[jj,5] >= 2 && clfun.g_submeisai.項目データタイプ[jj,5] <= 4 )
					{
						txt_sonota05.ImeMode = ImeMode.Disable;
					}
					txt_sonota05.Visible = true;
				}

				if(clfun.g_submeisai.項目データタイプ[jj,6]!= 0)
				{
					lab_sonota06.Visible = true;
					lab_sonota06.Text = clfun.g_submeisai.項目名[jj,6];

					if(clfun.g_submeisai.項目データタイプ[jj,6] >= 2 && clfun.g_submeisai.項目データタイプ[jj,6] <= 4 )
					{
						txt_sonota06.ImeMode = ImeMode.Disable;
					}
					txt_sonota06.Visible = true;
				}

				if(clfun.g_submeisai.項目データタイプ[jj,7]!= 0)
				{
					lab_sonota07.Visible = true;
					lab_sonota07.Text = clfun.g_submeisai.項目名[jj,7];

					if(clfun.g_submeisai.項目データタイプ[jj,7] >= 2 && clfun.g_submeisai.項目データタイプ[jj,7] <= 4 )
					{
						txt_sonota07.ImeMode = ImeMode.Disable;
					}
					txt_sonota07.Visible = true;
				}

				if(clfun.g_submeisai.項目データタイプ[jj,8]!= 0)
				{
					lab_sonota08.Visible = true;
					lab_sonota08.Text = clfun.g_submeisai.項目名[jj,8];

					if(clfun.g_submeisai.項目データタイプ[jj,8] >= 2 && clfun.g_submeisai.項目データタイプ[jj,8] <= 4 )
					{
						txt_sonota08.ImeMode = ImeMode.Disable;
					}
					txt_sonota08.Visible = true;
				}

				if(clfun.g_submeisai.項目データタイプ[jj,9]!= 0)
				{
					lab_sonota09.Visible = true;
					lab_sonota09.Text = clfun.g_submeisai.項目名[jj,9];

					if(clfun.g_submeisai.項目データタイプ[jj,9] >= 2 && clfun.g_submeisai.項目データタイプ[jj,9] <= 4 )
					{
						txt_sonota09.ImeMode = ImeMode.Disable;
					}
					txt_sonota09.Visible = true;
				}

				if(clfun.g_submeisai.項目データタイプ[jj,10]!= 0)
				{
					lab_sonota10.Visible = true;
					lab_sonota10.Text = clfun.g_submeisai.項目名[jj,10];

					if(clfun.g_submeisai.項目データタイプ[jj,10] >= 2 && clfun.g_submeisai.項目データタイプ[jj,10] <= 4 )
					{
						txt_sonota10.ImeMode = ImeMode.Disable;
					}
					txt_sonota10.Visible = true;
				}
			}
		}

		/// <summary>
		/// Formats the two product usage lists: the whole-company list and the customer-specific
		/// list. Each is a read-only grid with 2 columns and full-row selection, and both get the
		/// same row count from use_syouhin_list_rows. use_syouhin_list then picks the label suffix.
		/// Value 0 also hides both grids and bt_use_list, and any value other than 0, 1 or 2 leaves
		/// the label as just "全体・".
		/// </summary>
		private void 表書式設定_商品使用リスト()
		{
			use_syou_list_zentai.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			
			//選択、幅 自由変更不可
			use_syou_list_zentai.AllowUserToResizeColumns = false;
			use_syou_list_zentai.AllowUserToResizeRows = false;
			
			
			//列名幅固定
			use_syou_list_zentai.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			
			//項目クリックして色設定
			use_syou_list_zentai.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			
			//選択色設定
			use_syou_list_zentai.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			// Unlike the entry grids, a selected row is highlighted in LightSteelBlue so the
			// picked product stands out.
			use_syou_list_zentai.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			
			//表示文字の大きさ
			use_syou_list_zentai.Font = new Font(SummaryGrid.Font.Name, 10);
			
			//列数の設定
			use_syou_list_zentai.ColumnCount = 2;
			
			//行数設定
			if(clfun.g_kihon.use_syouhin_list_rows == 0)
			{
				use_syou_list_zentai.RowCount =10;
			}
			else
			{
				use_syou_list_zentai.RowCount =clfun.g_kihon.use_syouhin_list_rows;
			}
			
			//列幅の設定
			use_syou_list_zentai.Columns[0].Width = 100;
			use_syou_list_zentai.Columns[1].Width = 200;
			
			//列ヘッダ表示文字
			use_syou_list_zentai.Columns[0].HeaderText = "商品番号";
			use_syou_list_zentai.Columns[1].HeaderText = "商 品 名";
			
			//表示位置
			use_syou_list_zentai.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			use_syou_list_zentai.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			
			//編集禁止
			use_syou_list_zentai.ReadOnly = true;
			
			//スクロールバー設定
			SummaryGrid.ScrollBars = ScrollBars.Vertical;
			
			//左端行無し
			use_syou_list_zentai.RowHeadersVisible = false;
			
			foreach (DataGridViewColumn c in use_syou_list_zentai.Columns)
			{
				//ソート禁止
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
				c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}
			//	-----------------------	お客様商品指定
			//	列　ヘッダー設定
			use_syou_list_kokyaku.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			
			//選択、幅 自由変更不可
			use_syou_list_kokyaku.AllowUserToResizeColumns = false;
			use_syou_list_kokyaku.AllowUserToResizeRows = false;
			
			
			//列名幅固定
			use_syou_list_kokyaku.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			
			//項目クリックして色設定
			use_syou_list_kokyaku.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			
			//選択色設定
			use_syou_list_kokyaku.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			use_syou_list_kokyaku.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			
			//表示文字の大きさ
			use_syou_list_kokyaku.Font = new Font(SummaryGrid.Font.Name, 10);
			
			//列数の設定
			use_syou_list_kokyaku.ColumnCount = 2;
			
			//行数設定
			if(clfun.g_kihon.use_syouhin_list_rows == 0)
			{
				use_syou_list_kokyaku.RowCount =10;
			}
			else
			{
				use_syou_list_kokyaku.RowCount =clfun.g_kihon.use_syouhin_list_rows;
			}
			
			//列幅の設定
			use_syou_list_kokyaku.Columns[0].Width = 100;
			use_syou_list_kokyaku.Columns[1].Width = 200;
			
			//列ヘッダ表示文字
			use_syou_list_kokyaku.Columns[0].HeaderText = "商品番号";
			use_syou_list_kokyaku.Columns[1].HeaderText = "商 品 名";
			
			//表示位置
			use_syou_list_kokyaku.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			use_syou_list_kokyaku.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			
			//編集禁止
			use_syou_list_kokyaku.ReadOnly = true;
			
			//スクロールバー設定
			SummaryGrid.ScrollBars = ScrollBars.Vertical;
			
			//左端行無し
			use_syou_list_kokyaku.RowHeadersVisible = false;
			
			foreach (DataGridViewColumn c in use_syou_list_kokyaku.Columns)
			{
				//ソート禁止
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
				c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}
			
			//-------------------  ラベル表示色変更
			lab_use_list.Text = "全体・";
			// The label starts as "全体・" and is completed according to the list mode.
			switch(clfun.g_kihon.use_syouhin_list)
			{
				case 0:
					lab_use_list.Text = lab_use_list.Text + "使用商品リスト";
					use_syou_list_kokyaku.Visible=false;
					use_syou_list_zentai.Visible=false;
					bt_use_list.Visible=false;
					break;
				case 1:
					lab_use_list.Text = lab_use_list.Text + "使用頻度";
					break;
				case 2:
					lab_use_list.Text = lab_use_list.Text + "最新頻度";
					break;
			}
		}

		/// <summary>
		/// Fills cb_tani with each 商品単位 value from syou_tani, in the order the database returns the
		/// rows, because the query has no ORDER BY. An empty table leaves the combo empty. The
		/// connection string comes from clfun.f_dbpro("uridata"). The combo is cleared only after
		/// both opens succeed, so a failed open leaves the old items in place.
		/// </summary>
		private void 単位CB追加()
		{

			ADODB.Connection Cn = new ADODB.Connection();
			ADODB.Recordset Rs = new ADODB.Recordset();

			string str_SQL;
			str_SQL = "select * from syou_tani";
			
			Cn.Open(Convert.ToString(clfun.f_dbpro("uridata")),"","",0);
			Rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			// A client-side static, read-only cursor fetches the whole result to the client, which
			// is enough for a single forward pass.
			Rs.Open(str_SQL,Cn,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockReadOnly,0);
			cb_tani.Items.Clear();
			
			while(!Rs.EOF)
			{
				// Each value goes through Convert.ToString, so the combo always holds plain
				// strings.
				cb_tani.Items.Add(Convert.ToString(Rs.Fields["商品単位"].Value));
				Rs.MoveNext();
			}
			// The recordset is closed before the connection it was opened on.
			Rs.Close();
			Cn.Close();
		}
	}
}
