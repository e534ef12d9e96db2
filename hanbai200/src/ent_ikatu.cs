/*
 * Lets the user enter many purchase-order lines in one grid and register them as order slips
 * grouped by vendor. Lines are typed row by row through a floating edit panel laid over the grid,
 * or imported from a CSV file. For import, master tables are copied into a scratch database, the
 * CSV is loaded into its ihatu table, the rows are filled in by SQL joins and then written into
 * the grid. SelectedRowIndex is the row cursor that the panel's Enter/Leave handlers, key
 * navigation, price lookup and row calculation all read and write. Registration takes two clicks:
 * 登録前確認 checks the rows and inserts one total row (明細区分 "2") per vendor; 伝票登録 computes the totals,
 * reserves order numbers and writes every numbered row to a receive file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace hanbai200
{
	public class ent_ikatu : System.Windows.Forms.Form
	{

		// 固有宣言 ここから
		public int[] c_syousu = new int[3];
		// 固有宣言 ここまで

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Grid with 53 columns, as 書式設定 sets them up. Columns 0–9 are the visible display text.
		/// Columns 10–12 are sort keys. From 20 on are hidden data: 21/22 vendor, 24/25 employee,
		/// 26/27 product, 28 tax-excluded unit price, 29 unit tax, 30 quantity, 31–33 subtotal, tax
		/// and tax-included subtotal, 34 unit, 35 remark, 36 tax class, 37/38 fixed sales and tax,
		/// 39 tax rate, 40 row kind ("1" detail, "2" vendor total), and 50–52 the vendor's tax
		/// settings.
		/// </summary>
		private System.Windows.Forms.DataGridView hyou;

		/// <summary>
		/// -1 means no row is chosen. The Leave handlers of the edit panel write into hyou at this
		/// index, so they only run while pl_ent is visible. The CSV display loop also uses this
		/// field as its row cursor, because 単価マスター取得処理 reads it.
		/// </summary>
		public int SelectedRowIndex = -1;
		private System.Windows.Forms.Button bt_den_make_01;
		private System.Windows.Forms.Button bt_syou_del;
		private System.Windows.Forms.Label lab_bt_end;
		private System.Windows.Forms.Label lab_bt_gamencls;
		/// <summary>
		/// Edit panel for one grid row. 入力フォーム表示 moves it over the selected row; parking it at y =
		/// -100 or hiding it takes it out of use.
		/// </summary>
		private System.Windows.Forms.Panel pl_ent;
		private System.Windows.Forms.TextBox txt_siire;
		private System.Windows.Forms.TextBox txt_tanka;
		private System.Windows.Forms.TextBox txt_syouhin;
		private System.Windows.Forms.TextBox txt_syoukei;
		private System.Windows.Forms.TextBox txt_suryou;
		private System.Windows.Forms.TextBox txt_bikou;
		private System.Windows.Forms.TextBox txt_syain;
		private System.Windows.Forms.Label lab_tax;
		/// <summary>
		/// Focus target with no tab stop. Moving focus here fires Leave on the focused panel box,
		/// which commits that field while pl_ent is still visible. That is why every handler below
		/// focuses trn_box before it hides the panel.
		/// </summary>
		private System.Windows.Forms.TextBox trn_box;
		private System.Windows.Forms.TextBox ymd;
		private System.Windows.Forms.Label lab_mi_ymd;
		private System.Windows.Forms.OpenFileDialog ofd;
		private System.Windows.Forms.Button bt_csv;
		private System.Windows.Forms.Label lab_den_make;
		private System.Windows.Forms.Label lab_midasi;
		private System.Windows.Forms.Button bt_den_make_02;
		private System.Windows.Forms.Button bt_ha_tou;
		private System.Windows.Forms.Label lab_set_msg;
		private System.Windows.Forms.Panel pl_msg_ms;
		private System.Windows.Forms.Label lab_komento;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ComboBox cb_tani;
		private System.Windows.Forms.CheckBox cb_setsyouhin;

		// 初期設定処理　ここから

		public ent_ikatu()
		{
			InitializeComponent();
		}
		// 初期設定処理　ここまで
		// 読込み処理　ここから
		private void ent_ikatu_Load(object sender, System.EventArgs e)
		{
			// Windowサイズ及びControlの設定
			WindowState = FormWindowState.Maximized;

			// 表示処理
			初期設定();
			// 書式設定 must run before the CSV import, because the import writes into the 53 columns
			// that it creates.
			書式設定();
			初期csvファイル処理();
		}
		// 読込み処理　ここまで

		// activated処理　ここから
		private void ent_ikatu_Activated(object sender, System.EventArgs e)
		{
			// Puts the caret in the date box each time the form is activated, not only on first
			// load.
			ymd.Focus();
		}
		// activated処理　ここまで

		//　固有処理　ここから

		// 初期csvファイル処理
		private void 初期csvファイル処理()
		{
			// A pending file with this fixed name in the trn path is imported automatically when
			// the form loads.
			string finame = clfun.g_kihon.trn_path + "syu_ika_hachu.csv";
			if (System.IO.File.Exists(finame) == true)
			{
				// The four steps depend on each other in order: create the scratch database, load
				// the CSV into ihatu, fill it from the masters, then copy it into the grid.
				ファイル読取処理_trnファイル作成();
				ファイル読取処理_読込(finame);
				ファイル読取処理_加工処理();
				ファイル読取処理_表示処理();
				// Deleting the file after import means it is taken in only once.
				System.IO.File.Delete(finame);
			}
		}

		// 表をクリック
		private void hyou_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			SelectedRowIndex = hyou.CurrentCell.RowIndex;
			int xi = hyou.CurrentCell.ColumnIndex;
			// Clicking the last row keeps a blank row below the last entry. On row 0 a new row is
			// added. If the row above has no vendor name, the cursor steps back to that row
			// instead, so rows cannot be left empty in between. Otherwise a new row is added.
			// Example: rows 0–1 are filled and row 2 is clicked as the last row, so row 3 is
			// added.
			if (SelectedRowIndex == hyou.RowCount - 1)
			{
				if (SelectedRowIndex == 0)
				{
					hyou.Rows.Add();
				}
				else
				{
					if (Convert.ToString(hyou[1, SelectedRowIndex - 1].Value) == "" || Convert.ToString(hyou[1, SelectedRowIndex - 1].Value) == null)
					{
						SelectedRowIndex = SelectedRowIndex - 1;
					}
					else
					{
						hyou.Rows.Add();
					}
				}
			}

			Application.DoEvents();
			// Parks the panel off-screen until 入力フォーム表示 computes the real position for the row.
			pl_ent.Location = new Point(Convert.ToInt16(hyou.Left) + 2, -100);
			入力フォーム表示(SelectedRowIndex);
			pl_ent.Visible = true;
			// Focuses the panel box that matches the clicked grid column.
			入力フォームフォーカス設置(xi);
		}


		// 日付区分　フォーカス外れ
		private void ymd_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = clfun.dateent(((TextBox)sender).Text, 99, 0);
		}

		// 日付区分　フォーカス
		private void ymd_Enter(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = clfun.dateget(((TextBox)sender).Text, 99);
			((TextBox)sender).SelectionStart = 0;
			((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
			Application.DoEvents();
		}

		// 日付区分　入力制限
		private void ymd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//文字入力制限コントロール( サイズ,0全角1半角2数値,) 
			if (clfun.文字入力制御(e.KeyChar, 1, 0, 1) == 0)
			{
				// Drops the key when 文字入力制御 returns 0 for it.
				e.Handled = true;
				return;
			}
		}


		private void ymd_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter in the date box starts entry at row 0. A second row is added when only one
			// exists, so a blank row always follows row 0.
			if (e.KeyCode == Keys.Return)
			{
				SelectedRowIndex = 0;
				hyou.CurrentCell = hyou[1, SelectedRowIndex];
				if (hyou.Rows.Count == 1)
				{
					hyou.Rows.Add();
				}
				入力フォーム表示(SelectedRowIndex);
				txt_siire.Focus();
			}
		}

		// 表Scroll
		private void hyou_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// The panel's position is fixed to a row's screen position, so scrolling commits the
			// field through trn_box and then hides the panel.
			trn_box.Focus();
			Application.DoEvents();
			pl_ent.Visible = false;
		}

		// 入力フォームフォーカス設置
		private void 入力フォームフォーカス設置(int gethyoux)
		{
			int hyoux = gethyoux;
			// Maps grid column to panel box: 1 vendor, 2 product, 3 employee, 4 price, 5 quantity,
			// 6 the read-only subtotal box, 7 remark. Any other column leaves focus where it is.
			switch (hyoux)
			{
				case 1:
					txt_siire.Focus();
					break;
				case 2:
					txt_syouhin.Focus();
					break;
				case 3:
					txt_syain.Focus();
					break;
				case 4:
					txt_tanka.Focus();
					break;
				case 5:
					txt_suryou.Focus();
					break;
				case 6:
					txt_syoukei.Focus();
					break;
				case 7:
					txt_bikou.Focus();
					break;
				default:
					break;
			}
		}

		// 入力項目表示
		private void pl_ent_VisibleChanged(object sender, System.EventArgs e)
		{
			// The delete and order-setting buttons act on SelectedRowIndex, so they are shown only
			// while a row is open in the panel. The set message is also cleared here.
			if (pl_ent.Visible == true)
			{
				bt_syou_del.Visible = true;
				bt_ha_tou.Visible = true;
				lab_set_msg.Text = "";
			}
			else
			{
				bt_syou_del.Visible = false;
				bt_ha_tou.Visible = false;
			}

			// Rechecked on every show or hide so the button follows edits made through the panel.
			データー作成ボタン表示判断();
		}

		// データー作成ボタン表示判断
		private void データー作成ボタン表示判断()
		{
			int i = 0;
			// Finds at least one row that has both a vendor number (21) and a product number (26).
			// One such row is enough to show the 登録前確認 button.
			for (int ii = 0; ii <= hyou.RowCount - 1; ii++)
			{
				if (Convert.ToString(hyou[21, ii].Value) != "" && Convert.ToString(hyou[21, ii].Value) != null && Convert.ToString(hyou[26, ii].Value) != "" && Convert.ToString(hyou[26, ii].Value) != null)
				{
					i = 1;
					break;
				}
			}

			if (i == 1)
			{
				bt_den_make_01.Visible = true;
			}
			else
			{
				bt_den_make_01.Visible = false;
			}
		}

		// 選択初期表示消し
		private void 表のフォーカス消す_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
		{
			// Removes the focus rectangle from row painting; the selection colours are already
			// neutralised in 書式設定.
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}


		// 初期設定処理　ここから
		private void 初期設定()
		{
			// デフォルト情報の取得
			c_syousu[0] = 0;
			c_syousu[1] = 0;
			// 共通仕入小数点 1 sets decimals for unit price only (c_syousu[0]); 2 also sets them for
			// totals (c_syousu[1]); any other value leaves both at 0.
			int yy = clfun.g_defatai.共通仕入小数点;
			if (yy == 1)
			{
				c_syousu[0] = clfun.g_defatai.共通仕入小数点桁数;
			}
			if (yy == 2)
			{
				c_syousu[0] = clfun.g_defatai.共通仕入小数点桁数;
				c_syousu[1] = clfun.g_defatai.共通仕入小数点桁数;
			}

			// Defaults the order date to today, replacing the designer's placeholder text.
			ymd.Text = clfun.datehtos(clfun.date_now());
		}
		// 初期設定処理　ここまで

		// 書式設定処理　ここから
		private void 書式設定()
		{
			// 確認用
			lab_den_make.Text = "明細を入力してください。終わったら「登録前確認」を押してください。";

			// 表書式設定
			hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			// The designer sets AutoSize. Switching to EnableResizing lets the fixed 25-pixel
			// header height take effect, and the mode is then locked to DisableResizing.
			hyou.ColumnHeadersHeight = 25;
			hyou.RowTemplate.Height = 20;
			hyou.AllowUserToResizeColumns = false;
			hyou.AllowUserToResizeRows = false;
			hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			hyou.DefaultCellStyle.SelectionBackColor = Color.White;
			hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
			// The column count fixes the layout used by every hyou[x, y] index in this class. Some
			// indexes between 13 and 49 are given no header but still exist.
			hyou.ColumnCount = 53;
			hyou.RowCount = 1;
			hyou.RowHeadersVisible = false;
			hyou.Columns[0].Width = 50;
			hyou.Columns[1].Width = 145;
			hyou.Columns[2].Width = 190;
			hyou.Columns[3].Width = 95;
			hyou.Columns[4].Width = 65;
			hyou.Columns[5].Width = 65;
			hyou.Columns[6].Width = 45;
			hyou.Columns[7].Width = 65;
			hyou.Columns[8].Width = 140;
			hyou.Columns[9].Width = 35;
			// Columns 10 and up carry data only and are hidden.
			for (int i = 10; i <= hyou.Columns.Count - 1; i++)
			{
				hyou.Columns[i].Visible = false;
			}

			hyou.Columns[0].HeaderText = "No";
			hyou.Columns[1].HeaderText = "仕入先";
			hyou.Columns[2].HeaderText = "商　品";
			hyou.Columns[3].HeaderText = "社　員";
			hyou.Columns[4].HeaderText = "単価";
			hyou.Columns[5].HeaderText = "数量";
			hyou.Columns[6].HeaderText = "単位";
			hyou.Columns[7].HeaderText = "小計";
			hyou.Columns[8].HeaderText = "備考";
			hyou.Columns[9].HeaderText = "税";
			// 非表示項目
			hyou.Columns[10].HeaderText = "ソート";
			hyou.Columns[11].HeaderText = "ソート";
			hyou.Columns[12].HeaderText = "両方ソート";
			hyou.Columns[20].HeaderText = "請求日付";
			hyou.Columns[21].HeaderText = "取引先番号";
			hyou.Columns[22].HeaderText = "取引先名";
			hyou.Columns[24].HeaderText = "社員番号";
			hyou.Columns[25].HeaderText = "社員名";
			hyou.Columns[26].HeaderText = "商品番号";
			hyou.Columns[27].HeaderText = "商品名";
			hyou.Columns[28].HeaderText = "単価";
			hyou.Columns[29].HeaderText = "単価消費税";
			hyou.Columns[30].HeaderText = "数量";
			hyou.Columns[31].HeaderText = "小計";
			hyou.Columns[32].HeaderText = "小計消費税";
			hyou.Columns[33].HeaderText = "税込小計";
			hyou.Columns[34].HeaderText = "単位";
			hyou.Columns[35].HeaderText = "備考";
			hyou.Columns[36].HeaderText = "税区分";
			hyou.Columns[37].HeaderText = "消費税固定売上";
			hyou.Columns[38].HeaderText = "消費税固定税額";
			hyou.Columns[39].HeaderText = "消費税率";
			hyou.Columns[40].HeaderText = "明細区分";
			hyou.Columns[50].HeaderText = "消費税区分";
			hyou.Columns[51].HeaderText = "消費税端数";
			hyou.Columns[52].HeaderText = "消費税計算";

			hyou.Columns[0].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			hyou.Columns[1].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			hyou.Columns[2].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			hyou.Columns[3].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			hyou.Columns[4].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			hyou.Columns[5].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			hyou.Columns[6].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			hyou.Columns[7].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			hyou.Columns[8].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			hyou.Columns[9].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			// The grid itself is read-only; all editing goes through pl_ent.
			hyou.ReadOnly = true;

			// 初期設定
			int y = 0;
			foreach (DataGridViewColumn c in hyou.Columns)
			{
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
				//ソート不可
				c.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				// y counts columns here: each cell of row 0 gets an empty string, so
				// Convert.ToString comparisons with "" hold on a fresh row.
				hyou[y, 0].Value = "";
				y += 1;
			}

			単位CB追加();
		}

		// 単位CB追加
		private void 単位CB追加()
		{
			string strSQL;
			string DSN;
			//--------------------------------------------
			ADODB.Connection r_con = new ADODB.Connection();
			ADODB.Recordset r_rs = new ADODB.Recordset();
			strSQL = "select * from syou_tani";
			DSN = Convert.ToString(clfun.f_dbpro("uridata"));
			r_con.Open(DSN, "", "");
			r_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			r_rs.Open(strSQL, r_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly);

			cb_tani.Items.Clear();
			// The leading empty item lets a row's unit be cleared.
			cb_tani.Items.Add("");
			while (r_rs.EOF == false)
			{
				cb_tani.Items.Add(Convert.ToString(r_rs.Fields["商品単位"].Value));
				r_rs.MoveNext();
			}
			r_rs.Close();
			r_con.Close();
		}

		// 書式設定処理　ここまで

		// 入力フォーム表示処理　ここから
		private void 入力フォーム表示(int hyouy)
		{
			Application.DoEvents();
			int x, y;
			// Adding 50, the width of the No column, plus 2 lines the panel up with the vendor
			// column.
			x = Convert.ToInt16(hyou.Left) + 50 + 2;

			y = 表Ｙ位置取得(hyouy);
			// When the row is scrolled out of view, the panel is parked off-screen and its boxes
			// are emptied instead of being shown.
			if (y == -1)
			{
				pl_ent.Location = new Point(x, -100);
				txt_siire.Text = "";
				txt_syouhin.Text = "";
				txt_tanka.Text = "";
				txt_suryou.Text = "";
				txt_syoukei.Text = "";
				txt_bikou.Text = "";
				lab_tax.Text = "";
				return;
			}
			// The panel sits one pixel below the row's top edge so it covers that row.
			pl_ent.Location = new Point(Convert.ToInt16(hyou.Left) + 50 + 2, y + 1);
			txt_siire.Text = Convert.ToString(hyou[22, hyouy].Value);
			txt_syouhin.Text = Convert.ToString(hyou[27, hyouy].Value);
			txt_syain.Text = Convert.ToString(hyou[25, hyouy].Value);
			txt_tanka.Text = Convert.ToString(hyou[28, hyouy].Value);
			txt_suryou.Text = Convert.ToString(hyou[30, hyouy].Value);
			txt_syoukei.Text = Convert.ToString(hyou[31, hyouy].Value);
			txt_bikou.Text = Convert.ToString(hyou[35, hyouy].Value);
			// Any label set by this switch is overwritten by 表に表示する below, which sets lab_tax from
			// column 9.
			switch (clfun.Val(hyou[39, hyouy].Value))
			{
				case "0":
					lab_tax.Text = "(外)";
					break;
				case "1":
					lab_tax.Text = "(非)";
					break;
				case "2":
					lab_tax.Text = "(内)";
					break;
				default:
					break;
			}

			// Fills the visible columns and panel boxes from the hidden data before the panel is
			// shown.
			表に表示する(hyouy);

			pl_ent.Visible = true;
		}

		// 表Y位置取得
		private int 表Ｙ位置取得(int get_yichi)
		{
			//総高
			int hyou_height = hyou.Height;

			//フィルド幅
			int hyou_field_height = Convert.ToInt16(hyou.ColumnHeadersHeight);

			//行高
			int col_width = Convert.ToInt16(hyou.RowTemplate.Height);

			//画面表示行数
			int hyou_disp_rs = (hyou_height - hyou_field_height) / col_width;

			//最初に表示されている選択行(prt_ichi を 0 と考える)
			int hyou_top_rs = Convert.ToInt16(hyou.FirstDisplayedScrollingRowIndex);

			//最後に表示されている選択行(プリントするページの最終行)
			int all_rs = hyou_top_rs + hyou_disp_rs;

			// Works out the row's screen y from the grid geometry. Example: Height 418, header 25
			// and row height 20 give (418-25)/20 = 19 visible rows. If the first displayed row is
			// 5 and row 10 is asked for, then 5 <= 10 < 24, and the result is Top 192 + 25 +
			// (10-5)*20 = 317. Rows outside the visible range return -1.
			int hyou_disp_y = 0;

			//表示されている位置判定
			if (hyou_top_rs <= get_yichi && get_yichi < all_rs)
			{
				// 表示スタート位置 + 高さ + ( プリント行位置 - 画面トップ行位置
				// + 1行分 ) * 行高さ				
				hyou_disp_y = hyou.Top + hyou_field_height + ((get_yichi - hyou_top_rs) * col_width);
				return hyou_disp_y;
			}
			else
			{
				return -1;
			}
		}

		// 入力フォーム表示処理　ここまで

		// フォームフォーカス移動処理　ここから
		private void エンター処理(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// テキスト項目以外で実行対象外
			if (Convert.ToString(sender.GetType().FullName) == "hanbai200.ent_ikatu")
			{
				// The form also routes KeyUp here (KeyPreview is on). When the sender is the form
				// itself, nothing happens; otherwise the sender is cast to TextBox below.
				return;
			}
			// Left moves to the previous field only when the caret is at the start and nothing is
			// selected, so normal caret movement inside the text still works.
			if (e.KeyCode == Keys.Left && ((TextBox)sender).SelectionStart == 0 && ((TextBox)sender).SelectionLength == 0)
			{
				switch (Convert.ToString(((TextBox)sender).Name))
				{
					case "txt_syouhin":
						txt_siire.Focus();
						break;
					case "txt_syain":
						txt_syouhin.Focus();
						break;
					case "txt_tanka":
						txt_syain.Focus();
						break;
					case "txt_suryou":
						txt_tanka.Focus();
						break;
					case "txt_bikou":
						txt_suryou.Focus();
						break;
					default:
						break;
				}
			}
			else if (e.KeyCode == Keys.Right)
			{
				// Right moves on only when the caret is at the end of the text with no selection.
				if (((TextBox)sender).SelectionStart == ((TextBox)sender).Text.Length && ((TextBox)sender).SelectionLength == 0)
				{
					switch (Convert.ToString(((TextBox)sender).Name))
					{
						case "txt_siire":
							txt_syouhin.Focus();
							break;
						case "txt_syouhin":
							txt_syain.Focus();
							break;
						case "txt_syain":
							txt_tanka.Focus();
							break;
						case "txt_tanka":
							txt_suryou.Focus();
							break;
						case "txt_suryou":
							txt_bikou.Focus();
							break;
						default:
							break;
					}
				}

			}
			else if (e.KeyCode == Keys.Return)
			{
				try
				{
					switch (Convert.ToString(((TextBox)sender).Name))
					{
						case "txt_siire":
							txt_syouhin.Focus();
							break;
						case "txt_syouhin":
							txt_syain.Focus();
							break;
						case "txt_syain":
							txt_tanka.Focus();
							break;
						case "txt_tanka":
							txt_suryou.Focus();
							break;
						case "txt_suryou":
							txt_bikou.Focus();
							break;
						case "txt_bikou":
							// Enter in the remark box stores the remark at once, because the row
							// advance below may hide the panel before its Leave handler could
							// store it.
							hyou[35, SelectedRowIndex].Value = Convert.ToString(((TextBox)sender).Text);
							if (Convert.ToString(hyou[21, SelectedRowIndex].Value).Trim() != "" && Convert.ToString(hyou[21, SelectedRowIndex].Value).Trim() != null
								&& Convert.ToString(hyou[26, SelectedRowIndex].Value).Trim() != "" && Convert.ToString(hyou[26, SelectedRowIndex].Value).Trim() != null)
							{
								trn_box.Focus();
								// The next row is the last one, so a row is added to keep a blank
								// row after the one being moved into.
								if (hyou.RowCount == SelectedRowIndex + 2)
								{
									hyou.Rows.Add();
								}
								Application.DoEvents();
								pl_ent.Visible = false;
								SelectedRowIndex = SelectedRowIndex + 1;
								hyou.CurrentCell = hyou[0, SelectedRowIndex];
								入力フォーム表示(SelectedRowIndex);
							}
							// Focus returns to the vendor box whether or not the row advanced. A
							// row missing vendor or product stays open for completion.
							txt_siire.Focus();
							break;
						default:
							break;
					}
				}
				catch
				{
					txt_siire.Focus();
				}
			}

			// Up and Down move the panel between rows. Up stops at row 0. Down stops at the last
			// row and also while the current row lacks a vendor or a product.
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				if (e.KeyCode == Keys.Up && SelectedRowIndex == 0)
				{
					return;
				}
				if (e.KeyCode == Keys.Down)
				{
					if (SelectedRowIndex >= hyou.RowCount - 1)
					{
						return;
					}

					if (Convert.ToString(hyou[21, SelectedRowIndex].Value) == "" || Convert.ToString(hyou[21, SelectedRowIndex].Value) == null || Convert.ToString(hyou[26, SelectedRowIndex].Value) == "" || Convert.ToString(hyou[26, SelectedRowIndex].Value) == null)
					{
						return;
					}
				}
				// Commits the current field through trn_box before hiding the panel and changing
				// SelectedRowIndex, so the Leave handler writes to the old row.
				trn_box.Focus();
				pl_ent.Visible = false;
				if (e.KeyCode == Keys.Up)
				{
					SelectedRowIndex = SelectedRowIndex - 1;
				}
				if (e.KeyCode == Keys.Down)
				{
					SelectedRowIndex = SelectedRowIndex + 1;
				}

				// Moving onto the last row adds another row, keeping a blank row below the cursor.
				if (hyou.RowCount - 1 == SelectedRowIndex)
				{
					hyou.Rows.Add();
				}
				hyou.CurrentCell = hyou[0, SelectedRowIndex];

				入力フォーム表示(SelectedRowIndex);

				// Reopens the same field on the new row. The sender's box name is mapped back to
				// the column numbers that 入力フォームフォーカス設置 takes.
				int x = 1;
				switch (Convert.ToString(((TextBox)sender).Name))
				{
					case "txt_siire":
						x = 1;
						break;
					case "txt_syouhin":
						x = 2;
						break;
					case "txt_syain":
						x = 3;
						break;
					case "txt_tanka":
						x = 4;
						break;
					case "txt_suryou":
						x = 5;
						break;
					case "txt_bikou":
						x = 7;
						break;
					default:
						break;
				}

				入力フォームフォーカス設置(x);

			}
		}

		// フォームフォーカス移動処理　ここまで

		// 単価マスター呼出し
		private void 計算_商品単価(int hyouy)
		{
			int denno = 0;
			// Unit price comes from ReceiveFileHelper.単価マスター呼出, keyed by columns 22 and 26, with
			// the price decimals. The excluded price, unit tax and tax class are then read from
			// cl2_tanka.
			ReceiveFileHelper.単価マスター呼出(denno, Convert.ToString(hyou[22, hyouy].Value).Trim(), Convert.ToString(hyou[26, hyouy].Value).Trim(), c_syousu[0]);
			hyou[28, hyouy].Value = ReceiveFileHelper.cl2_tanka.a税抜;
			hyou[29, hyouy].Value = ReceiveFileHelper.cl2_tanka.c消費税額;
			hyou[36, hyouy].Value = ReceiveFileHelper.cl2_tanka.税区分;
		}

		// 行計算処理
		private void 計算_商品行(int hyouy)
		{
			// Tax class 36 chooses the formula. Rounding comes from column 51. All values are read
			// through clfun.Val, so empty cells count as 0.
			int zei = Convert.ToInt16(clfun.Val(hyou[36, hyouy].Value));
			decimal tanka_zeinuki = Convert.ToDecimal(clfun.Val(hyou[28, hyouy].Value));
			decimal tanka_zeikomi = Convert.ToDecimal(clfun.Val(hyou[29, hyouy].Value));
			decimal syohizei_ritsu = Convert.ToDecimal(clfun.Val(hyou[39, hyouy].Value));
			decimal suryo = Convert.ToDecimal(clfun.Val(hyou[30, hyouy].Value));

			int syohizeikeisanketasu_sime = Convert.ToInt16(clfun.Val(hyou[51, hyouy].Value));
			int syohizeikeisanhouhou_sime = Convert.ToInt16(clfun.Val(hyou[52, hyouy].Value));

			decimal zeinuki_kin = 0;
			decimal syohi_kin = 0;
			decimal zeikomi_kin = 0;
			decimal syohi_kotei_uri = 0;
			decimal syohi_kotei_zei = 0;

			//外税処理
			switch (zei)
			{
				// Class 0: the line amount price × quantity goes to clfun.消費税計算, and the split
				// comes back in clfun.g_taxatai.
				case 0:
					clfun.消費税計算(syohizei_ritsu, tanka_zeinuki * suryo, 0, 0, 0, syohizeikeisanketasu_sime, 0, 0);
					zeinuki_kin = clfun.g_taxatai.b税抜;
					syohi_kin = clfun.g_taxatai.c消費税額;
					zeikomi_kin = clfun.g_taxatai.d税込額;
					break;
				case 1:
				case 2:
					// Classes 1 and 2 multiply the stored per-unit values directly. Example: price
					// 100, unit tax 10, quantity 3 give 300 excluded, 330 included and tax 30, and
					// the fixed columns get 300 and 30. Any other class leaves every amount at 0.
					zeinuki_kin = tanka_zeinuki * suryo;
					zeikomi_kin = (tanka_zeinuki + tanka_zeikomi) * suryo;
					syohi_kin = zeikomi_kin - zeinuki_kin;
					syohi_kotei_uri = tanka_zeinuki * suryo;
					syohi_kotei_zei = tanka_zeikomi * suryo;
					break;
			}

			// The results go into the hidden amount columns; the display columns are refreshed by
			// 表に表示する.
			hyou[31, hyouy].Value = zeinuki_kin;
			hyou[33, hyouy].Value = zeikomi_kin;
			hyou[32, hyouy].Value = syohi_kin;
			hyou[37, hyouy].Value = syohi_kotei_uri;
			hyou[38, hyouy].Value = syohi_kotei_zei;

			表に表示する(hyouy);
		}
		// 行計算処理

		// 伝票データ作成処理
		private void 伝票データ作成処理_Click(object sender, System.EventArgs e)
		{
			// Moves the current cell to the last row before checking.
			hyou.CurrentCell = hyou[0, hyou.RowCount - 1];
			登録前チェック処理();

			// 登録前チェック処理 leaves lab_den_make empty only when no row was marked incomplete. Only
			// then are the total rows built and 伝票登録 offered.
			if (lab_den_make.Text == "")
			{
				合計行追加();
				bt_den_make_02.Visible = true;
				lab_den_make.Text = "「伝票登録」を押してください。※現在、備考欄は編集できます。";
			}
		}

		// 登録前チェック処理
		private void 登録前チェック処理()
		{
			trn_box.Focus();
			pl_ent.Visible = false;
			lab_den_make.Text = "";

			int i;
			// 合計行削除
			for (i = 0; i <= hyou.RowCount - 1; i++)
			{
				// Rows are removed while the loop runs, so RowCount is checked again on each pass.
				if (i > hyou.RowCount - 1)
				{
					break;
				}
				if (Convert.ToInt16(clfun.Val(hyou[40, i].Value)) == 2)
				{
					hyou.Rows.RemoveAt(i);
					// Steps back one so the row that slid into index i is also checked.
					i = i - 1;
				}
			}

			string tkc = "";
			string syc = "";
			decimal suryo = 0;
			int syukei_check = 0;
			int hyouy_tmp = 0;

			for (int y = 0; y <= hyou.RowCount - 1; y++)
			{
				syukei_check = 0;

				tkc = Convert.ToString(hyou[21, y].Value);
				syc = Convert.ToString(hyou[26, y].Value);
				suryo = Convert.ToDecimal(clfun.Val(hyou[30, y].Value));
				hyouy_tmp = Convert.ToInt16(clfun.Val(hyou[40, y].Value));

				// Classification: total rows → 2 (shaded). Rows missing vendor, product or a
				// nonzero quantity → 1 (pink). A row with neither vendor nor product is taken as
				// blank → 0. Example: vendor and product set with quantity 0 is pink; a row with
				// only quantity set is white.
				if (hyouy_tmp == 2)
				{
					syukei_check = 2;
				}
				else
				{
					if (tkc == "" || tkc == null)
					{
						syukei_check = 1;
					}
					if (syc == "" || syc == null)
					{
						syukei_check = 1;
					}
					if (suryo == 0)
					{
						syukei_check = 1;
					}

					if (syc == "" || syc == null)
					{
						if (tkc == "" || tkc == null)
						{
							syukei_check = 0;
						}
					}
				}

				for (int x = 0; x <= hyou.ColumnCount - 1; x++)
				{
					// 桃色
					if (syukei_check == 1)
					{
						// Any pink row leaves the message in place and hides 伝票登録, which blocks
						// registration until the check is run again.
						hyou[x, y].Style.BackColor = System.Drawing.Color.FromArgb(255, 220, 220);
						lab_den_make.Text = "未入力行があります。修正後、「登録前確認」を押してください。";
						bt_den_make_02.Visible = false;
					}
					// 白色
					else if (syukei_check == 0)
					{
						hyou[x, y].Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					}
					// 灰色
					else
					{
						hyou[x, y].Style.BackColor = System.Drawing.Color.FromArgb(200, 200, 255);
					}
				}
			}
		}

		// 合計行追加
		private void 合計行追加()
		{
			string cd = "";
			string cd_1 = "";
			string size = "";
			string col_line = "";

			for (int y = 0; y <= hyou.RowCount - 1; y++)
			{
				cd = Convert.ToString(hyou[10, y].Value);
				cd_1 = Convert.ToString(hyou[11, y].Value);
				if (cd != "" || cd != null)
				{
					// 並べ替え値：数字だけの値は Mono では数値で並べ替えられ、桁が多いと順が崩れるので、先頭に文字を付ける
					hyou[12, y].Value = "k" + cd + cd_1;
				}
			}

			// After this sort, rows of one vendor are contiguous, ordered by product sort number.
			hyou.Sort(hyou.Columns[12], ListSortDirection.Ascending);

			// cnt marks the last index of the rows that existed before any total rows are
			// appended, so the group loop below reads only sorted rows.
			int cnt = hyou.RowCount - 1;
			int masu = 0;
			cd = "";
			string cd_1_m = "";
			int hh = 0;
			hyou.Rows.Add();
			// 終端の空行：空の並べ替え値は Mono では最大になるので、最小になる空白を入れる
			hyou[12, hyou.RowCount - 2].Value = " ";

			for (int y = 0; y <= cnt; y++)
			{
				cd = Convert.ToString(hyou[21, y].Value).Trim();
				// A vendor number different from the previous non-empty one closes the previous
				// group. The empty vendor number of a trailing blank row counts as such a change,
				// so a blank row after the last group gives it a total row too.
				if (cd_1_m != cd && cd_1_m != "")
				{
					hyou.Rows.Add();
					hh = hyou.RowCount - 2;
					hyou[10, hh].Value = Convert.ToString(hyou[10, y - 1].Value);
					hyou[11, hh].Value = "";
					// The total row's key is the previous vendor's sort number followed by twenty
					// zeros. After the ascending sort it therefore comes ahead of details whose
					// product sort key compares greater, heading its group.
					hyou[12, hh].Value = "k" + Convert.ToString(hyou[10, y - 1].Value) + "0".PadLeft(20, '0');
					hyou[20, hh].Value = "";
					hyou[21, hh].Value = Convert.ToString(hyou[21, y - 1].Value);
					hyou[22, hh].Value = Convert.ToString(hyou[22, y - 1].Value);
					// The total row takes the employee of the first row in the group that had one;
					// size and col_line hold that number and name.
					hyou[24, hh].Value = size;
					hyou[25, hh].Value = col_line;
					hyou[26, hh].Value = "";
					hyou[27, hh].Value = "";
					hyou[30, hh].Value = "";
					hyou[31, hh].Value = "";
					hyou[32, hh].Value = "";
					hyou[33, hh].Value = "";
					hyou[34, hh].Value = "";
					hyou[35, hh].Value = "";
					hyou[36, hh].Value = "";
					hyou[37, hh].Value = "";
					hyou[38, hh].Value = "";
					hyou[39, hh].Value = "";
					hyou[40, hh].Value = "2";
					hyou[50, hh].Value = "";
					hyou[51, hh].Value = "";
					hyou[52, hh].Value = "";
					hyou[0, hh].Value = "";
					// Display text for the total row: the vendor name, the employee name and the
					// quantity column, which was blanked above.
					hyou[1, hh].Value = Convert.ToString(hyou[22, hh].Value);
					hyou[2, hh].Value = "";
					hyou[3, hh].Value = Convert.ToString(hyou[25, hh].Value);
					hyou[4, hh].Value = "";
					hyou[5, hh].Value = Convert.ToString(hyou[30, hh].Value);
					hyou[7, hh].Value = "";
					hyou[8, hh].Value = "";
					masu = 0;
					col_line = "";
					size = "";
				}

				cd_1_m = cd;

				// Records the employee only while none is held for the current group, so the first
				// non-empty one wins.
				if (size == "" || size == null)
				{
					size = Convert.ToString(hyou[24, y].Value);
					col_line = Convert.ToString(hyou[25, y].Value);
				}
				masu = masu + 1;

			}

			// After a descending sort, the truncation below keeps rows up to the first one with an
			// empty vendor number and drops every row after it.
			hyou.Sort(hyou.Columns[12], ListSortDirection.Descending);
			for (int y = 0; y <= hyou.RowCount - 1; y++)
			{
				cd = Convert.ToString(hyou[21, y].Value);
				if (cd == "")
				{
					hyou.RowCount = y + 1;
					break;
				}
			}
			// Restores ascending order, then numbers every row that has a vendor number by its
			// 1-based position; total rows are numbered too.
			hyou.Sort(hyou.Columns[12], ListSortDirection.Ascending);
			for (int y = 0; y <= hyou.RowCount - 1; y++)
			{
				cd = Convert.ToString(hyou[21, y].Value);
				if (cd != "")
				{
					hyou[0, y].Value = Convert.ToString(y + 1);
				}
			}

			// Total rows are shaded and all other rows reset to white, clearing marks left by the
			// check.
			for (int y = 0; y <= hyou.RowCount - 1; y++)
			{
				for (int x = 0; x <= hyou.ColumnCount - 1; x++)
				{
					cd = Convert.ToString(hyou[40, y].Value);
					if (cd == "2")
					{
						hyou[x, y].Style.BackColor = System.Drawing.Color.FromArgb(200, 200, 255);
					}
					else
					{
						hyou[x, y].Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					}
				}
			}

		}

		// 伝票登録
		private void 伝票登録_Click(object sender, System.EventArgs e)
		{
			// Commits any pending field and closes the panel before totals are computed.
			trn_box.Focus();
			Application.DoEvents();
			pl_ent.Visible = false;
			// Totals are recomputed from the rows as they are now, so edits made after the check,
			// such as remarks, are included.
			計算_仕入先伝票合計();
			// Renumbers detail rows. Total rows have an empty product number and keep the number
			// 合計行追加 gave them, which matters because the transfer writes only numbered rows.
			行番号設定();
			if (hyou.RowCount > 0)
			{
				hyou.CurrentCell = hyou[0, 0];
				hyou.FirstDisplayedScrollingColumnIndex = 0;
			}

			// The Tag acts as a busy flag: a second click while registration runs returns without
			// writing twice.
			if (Convert.ToString(bt_den_make_02.Tag) == "1")
			{
				return;
			}
			bt_den_make_02.Tag = "1";
			// The number of total rows is the number of slips, which is how many order numbers are
			// reserved.
			int ken_cnt = 0;
			for (int y = 0; y <= hyou.RowCount - 1; y++)
			{
				if (clfun.Val(hyou[40, y].Value) == "2")
				{
					ken_cnt++;
				}
			}
			// Both counters advance by the slip count. Each call returns the first number of its
			// reserved block.
			long hatno = 番号取得(ken_cnt, "");
			long hatno_sys = 番号取得(ken_cnt, "システム");
			// The screen is cleared only after the file is written, then the receive program is
			// started.
			伝票登録trnファイル転送(hatno, hatno_sys, ken_cnt);
			全クリア処理();
			ReceiveFileHelper.受信プログラム起動();
			bt_den_make_02.Tag = "";
			ymd.Focus();
			bt_den_make_01.Visible = false;
			bt_den_make_02.Visible = false;
			bt_ha_tou.Visible = false;
			bt_syou_del.Visible = false;
		}

		// 計算_仕入先伝票合計
		private void 計算_仕入先伝票合計()
		{
			string tkc = "";
			string tkc_m = "";
			string cd = "";
			int cnt = hyou.RowCount - 1;
			int ku = 0;
			int ku_t = 0;
			int cnt_m = 0;
			cd = "";
			tkc = "";

			for (int y = 0; y <= hyou.RowCount - 1; y++)
			{
				for (int x = 0; x <= hyou.ColumnCount - 1; x++)
				{
					if (Convert.ToString(hyou[40, y].Value) != "" && Convert.ToString(hyou[40, y].Value) != null)
					{
						if (Convert.ToString(hyou[40, y].Value) == "2")
						{
							// Top-down pass: each total row's employee is copied onto the detail
							// rows that follow it. Details above the first total row get empty
							// values.
							cd = Convert.ToString(hyou[24, y].Value);
							tkc = Convert.ToString(hyou[25, y].Value);
						}
						else
						{
							hyou[24, y].Value = cd;
							hyou[25, y].Value = tkc;
						}
					}
				}
			}

			// Clears the shared slip header and detail work areas before accumulating the first
			// group.
			ReceiveFileHelper.伝票トップ行変数クリア処理();
			ReceiveFileHelper.伝票明細行変数クリア処理();
			// Bottom-up pass: details are gathered into clfun.VoucherDetails until their total row
			// above is reached. Example: rows T, D1, D2, T, D3 give D3 → total at row 3, then D2,
			// D1 → total at row 0.
			for (int y = cnt; y >= 0; y--)
			{
				tkc = Convert.ToString(hyou[21, y].Value).Trim();
				if (tkc != "" && tkc != null)
				{
					if (Convert.ToString(hyou[40, y].Value) == "2")
					{
						// Totals the ku gathered details, using the rounding and calculation codes
						// from the last detail read and the total-row decimals. The results are
						// then read from clfun.g_den_top.
						ReceiveFileHelper.明細計算処理伝票合計(cnt_m, ku_t, c_syousu[1], 0);

						// Vendor, sort and tax-setting values come from row y + 1, the first
						// detail below the total row.
						hyou[10, y].Value = Convert.ToString(hyou[10, y + 1].Value);
						hyou[11, y].Value = "";
						hyou[12, y].Value = Convert.ToString(hyou[10, y + 1].Value) + "0".PadLeft(20, '0');
						hyou[20, y].Value = "";
						hyou[21, y].Value = Convert.ToString(hyou[21, y + 1].Value);
						hyou[22, y].Value = Convert.ToString(hyou[22, y + 1].Value);
						hyou[26, y].Value = "";
						hyou[27, y].Value = "";
						hyou[30, y].Value = Convert.ToString(clfun.g_den_top.数量);
						hyou[31, y].Value = Convert.ToString(clfun.g_den_top.小計);
						hyou[32, y].Value = Convert.ToString(clfun.g_den_top.小計消費税);
						hyou[33, y].Value = Convert.ToString(clfun.g_den_top.税込小計);
						hyou[34, y].Value = "";
						hyou[36, y].Value = Convert.ToString(hyou[36, y + 1].Value);
						hyou[37, y].Value = Convert.ToString(clfun.g_den_top.消費税固定売上);
						hyou[38, y].Value = Convert.ToString(clfun.g_den_top.消費税固定税額);
						hyou[39, y].Value = "";
						hyou[40, y].Value = "2";
						hyou[50, y].Value = Convert.ToString(hyou[50, y + 1].Value);
						hyou[51, y].Value = Convert.ToString(hyou[51, y + 1].Value);
						hyou[52, y].Value = Convert.ToString(hyou[52, y + 1].Value);

						hyou[1, y].Value = Convert.ToString(hyou[22, y].Value);
						hyou[2, y].Value = "";
						hyou[3, y].Value = Convert.ToString(hyou[25, y].Value);
						hyou[4, y].Value = "";
						hyou[5, y].Value = Convert.ToString(hyou[30, y].Value);
						hyou[8, y].Value = "";
						ku = 0;
						tkc_m = "";
						cd = "";

						ReceiveFileHelper.伝票トップ行変数クリア処理();
						ReceiveFileHelper.伝票明細行変数クリア処理();

					}
					else
					{
						// Each detail row brings its vendor's rounding (51) and calculation method
						// (52); the values of the group's top detail are the ones in force when
						// its total is computed.
						ku_t = Convert.ToInt16(clfun.Val(hyou[51, y].Value));
						cnt_m = Convert.ToInt16(clfun.Val(hyou[52, y].Value));

						// ku is the slot in the shared detail arrays. It restarts at 0 after each
						// total row.
						clfun.VoucherDetails.取引先番号[ku] = Convert.ToString(hyou[21, y].Value).Trim();
						clfun.VoucherDetails.商品番号[ku] = Convert.ToString(hyou[26, y].Value).Trim();

						clfun.VoucherDetails.単価[ku] = Convert.ToDecimal(clfun.Val(hyou[28, y].Value));
						clfun.VoucherDetails.単価消費税[ku] = Convert.ToDecimal(clfun.Val(hyou[29, y].Value));
						clfun.VoucherDetails.数量[ku] = Convert.ToDecimal(clfun.Val(hyou[30, y].Value));
						clfun.VoucherDetails.小計[ku] = Convert.ToDecimal(clfun.Val(hyou[31, y].Value));
						clfun.VoucherDetails.小計消費税[ku] = Convert.ToDecimal(clfun.Val(hyou[32, y].Value));
						clfun.VoucherDetails.税込小計[ku] = Convert.ToDecimal(clfun.Val(hyou[33, y].Value));

						clfun.VoucherDetails.消費税固定売上[ku] = Convert.ToDecimal(clfun.Val(hyou[37, y].Value));
						clfun.VoucherDetails.消費税固定税額[ku] = Convert.ToDecimal(clfun.Val(hyou[38, y].Value));
						clfun.VoucherDetails.税区分[ku] = Convert.ToInt16(clfun.Val(hyou[36, y].Value));
						clfun.VoucherDetails.消費税率[ku] = Convert.ToDecimal(clfun.Val(hyou[39, y].Value));
						clfun.VoucherDetails.存在フラグ[ku] = "1";

						ku++;

					}
				}
			}
		}

		// 伝票登録trnファイル転送
		private void 伝票登録trnファイル転送(long st_no, long st_sysno, int den_kensu)
		{
			string strSQL;
			int gyou = 0;
			// Starting one below the first reserved number lets each total row pre-increment to
			// its own number. Example: st_no 501 gives 501 for the first group and 502 for the
			// second.
			long a = st_no - 1;
			long as1 = st_sysno - 1;
			// Send timestamp in yyyyMMddHHmmss form, used for two fields.
			string dtsousin = Convert.ToString(Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss")));
			string ym = clfun.datehtos(Convert.ToString(ymd.Text));
			// An empty date field falls back to the first eight digits of the timestamp, that is,
			// today as yyyyMMdd.
			if (ym == "")
			{
				ym = dtsousin.Substring(0, 8);
			}
			
			ADODB.Connection w_con = new ADODB.Connection();
			ADODB.Recordset w_rs = new ADODB.Recordset();
			//--------------------------------------------	
			string finame = ReceiveFileHelper.受信ファイル作成();
			// No receive file name means nothing is written.
			if (finame == "")
			{
				return;
			}
			string DSN = Convert.ToString(clfun.f_dbpro(finame));
			w_con.Open(DSN, "", "");
			strSQL = "select * from jyushin";
			w_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

			for (int i = 0; i <= hyou.RowCount - 1; i++)
			{
				// Rows with no number or a 0 in column 0, such as blank rows, are skipped.
				if (Convert.ToInt16(clfun.Val(hyou[0, i].Value)) != 0)
				{
					int bun = Convert.ToInt16(clfun.Val(hyou[40, i].Value));
					if (bun == 2)
					{
						a++;
						as1++;
						gyou = 0;
					}
					// Each row becomes one record in the jyushin table: row kind, line number,
					// system number, order number, date, then the row's vendor, employee, product,
					// amounts and tax data.
					w_rs.AddNew("受信0", "1");
					w_rs.Fields["受信1"].Value = "1014";
					w_rs.Fields["受信2"].Value = Convert.ToString(clfun.g_den_top.伝票区分);
					w_rs.Fields["受信3"].Value = dtsousin;
					w_rs.Fields["受信4"].Value = dtsousin;
					w_rs.Fields["受信5"].Value = clfun.Val(hyou[40, i].Value);
					w_rs.Fields["受信6"].Value = Convert.ToString(gyou);
					w_rs.Fields["受信7"].Value = "0";
					w_rs.Fields["受信8"].Value = "";
					w_rs.Fields["受信9"].Value = "0";
					w_rs.Fields["受信10"].Value = "";
					w_rs.Fields["受信11"].Value = Convert.ToString(as1);
					w_rs.Fields["受信12"].Value = Convert.ToString(a);
					w_rs.Fields["受信13"].Value = ym;
					w_rs.Fields["受信14"].Value = "";
					w_rs.Fields["受信15"].Value = Convert.ToString(hyou[21, i].Value);
					w_rs.Fields["受信16"].Value = Convert.ToString(hyou[22, i].Value);
					w_rs.Fields["受信17"].Value = Convert.ToString(hyou[24, i].Value);
					w_rs.Fields["受信18"].Value = Convert.ToString(hyou[25, i].Value);
					w_rs.Fields["受信19"].Value = Convert.ToString(hyou[26, i].Value);
					w_rs.Fields["受信20"].Value = Convert.ToString(hyou[27, i].Value);
					w_rs.Fields["受信21"].Value = clfun.Val(hyou[28, i].Value);
					w_rs.Fields["受信22"].Value = clfun.Val(hyou[29, i].Value);
					w_rs.Fields["受信23"].Value = clfun.Val(hyou[30, i].Value);
					w_rs.Fields["受信24"].Value = clfun.Val(hyou[31, i].Value);
					w_rs.Fields["受信25"].Value = clfun.Val(hyou[32, i].Value);
					w_rs.Fields["受信26"].Value = clfun.Val(hyou[33, i].Value);
					w_rs.Fields["受信27"].Value = Convert.ToString(hyou[34, i].Value);
					w_rs.Fields["受信28"].Value = Convert.ToString(hyou[35, i].Value);
					w_rs.Fields["受信29"].Value = clfun.Val(hyou[30, i].Value);
					w_rs.Fields["受信30"].Value = "0";
					w_rs.Fields["受信31"].Value = "0";
					w_rs.Fields["受信32"].Value = "";
					w_rs.Fields["受信33"].Value = "";
					w_rs.Fields["受信34"].Value = "";
					w_rs.Fields["受信35"].Value = "";
					w_rs.Fields["受信36"].Value = "0";
					w_rs.Fields["受信37"].Value = "0";
					w_rs.Fields["受信38"].Value = "0";
					w_rs.Fields["受信39"].Value = "0";
					w_rs.Fields["受信40"].Value = "0";
					w_rs.Fields["受信41"].Value = clfun.Val(hyou[36, i].Value);
					w_rs.Fields["受信42"].Value = "0";
					w_rs.Fields["受信43"].Value = "0";
					w_rs.Fields["受信44"].Value = "";
					w_rs.Fields["受信45"].Value = "0";
					w_rs.Fields["受信46"].Value = clfun.Val(hyou[37, i].Value);
					w_rs.Fields["受信47"].Value = clfun.Val(hyou[38, i].Value);
					w_rs.Fields["受信48"].Value = "0";
					w_rs.Fields["受信49"].Value = clfun.Val(hyou[39, i].Value);
					w_rs.Fields["受信50"].Value = clfun.Val(hyou[30, i].Value);
					w_rs.Fields["受信51"].Value = "0";
					w_rs.Fields["受信52"].Value = "105";
					w_rs.Fields["受信53"].Value = clfun.Val(hyou[30, i].Value);
					w_rs.Update("受信0", "1");
					gyou++;

				}
			}

			w_rs.Close();

			w_con.Close();

			ReceiveFileHelper.受信ファイル完了処理(finame);
		}

		// 番号取得
		private long 番号取得(int get_densu, string get_no_syurui)
		{
			ADODB.Connection b_con = new ADODB.Connection();
			ADODB.Recordset b_rs = new ADODB.Recordset();
			string denno = "0";
			// The counter name is chosen by the kind argument: "システム" selects the system
			// order-number counter.
			string no_jyouken = "発注番号";
			if (get_no_syurui == "システム")
			{
				no_jyouken = "システム発注番号";
			}

			try
			{
				b_con.Open(clfun.f_dbpro("bangou_data"), "", "");
				string cls = "select * from bangou where 番号名 ='" + no_jyouken + "'";
				b_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				b_rs.Open(cls, b_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);
				// The old value is read, then value + count is stored. Example: 500 with a count
				// of 3 stores 503 and returns 501, reserving 501–503.
				if (b_rs.EOF != true)
				{
					denno = Convert.ToString(b_rs.Fields["値"].Value);
					b_rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
					b_rs.Update("値", Convert.ToString(Convert.ToInt64(denno) + get_densu));
				}
				else
				{
					// With no counter record yet, one is created holding the count, and the method
					// returns 1.
					b_rs.AddNew("番号名", no_jyouken);
					b_rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
					b_rs.Update("値", Convert.ToString(get_densu));
				}

				b_rs.Close();
				b_con.Close();
			}
			catch (Exception)
			{
				// Closes the connection if it is still open and passes the error on to the caller.
				if (b_con.State != (int)ADODB.ObjectStateEnum.adStateClosed) { b_con.Close(); }
				throw;
			}

			return Convert.ToInt64(denno) + 1;
		}

		// 行番号設定
		private void 行番号設定()
		{
			int y;
			string xx;
			string yy;
			for (y = 0; y <= hyou.RowCount - 1; y++)
			{
				xx = Convert.ToString(hyou[21, y].Value).Trim();
				yy = Convert.ToString(hyou[26, y].Value).Trim();
				if (xx == null)
				{
					xx = "";
				}
				if (yy == null)
				{
					yy = "";
				}
				// Only rows with both vendor and product are renumbered, by their 1-based
				// position.
				if (xx != "" && yy != "")
				{
					hyou[0, y].Value = Convert.ToString(y + 1);
				}
			}
		}

		#region 入力フォーム入力処理　ここから

		// 仕入先番号
		private void 仕入先番号_txt_siire_Leave(object sender, System.EventArgs e)
		{
			// While the panel is hidden, the row fields are not written.
			if (pl_ent.Visible == false)
			{
				return;
			}
			string txt_siire_tmp = Convert.ToString(txt_siire.Text).Trim().ToUpper();
			string siire_no = Convert.ToString(hyou[21, SelectedRowIndex].Value).Trim();
			string siire_mei = Convert.ToString(hyou[22, SelectedRowIndex].Value).Trim();
			// A total row's vendor is fixed; the box gets the name back.
			if (Convert.ToString(hyou[40, SelectedRowIndex].Value) == "2")
			{
				txt_siire.Text = siire_mei;
				return;
			}
			// A changed vendor invalidates the last check, so 伝票登録 is hidden until 登録前確認 runs
			// again.
			if (Convert.ToString(hyou[21, SelectedRowIndex].Value) != txt_siire_tmp)
			{
				lab_den_make.Text = "明細を入力してください。終わったら「登録前確認」を押してください。";
				bt_den_make_02.Visible = false;
			}

			
			// Emptying the vendor clears the whole row from column 1 onward and all the panel
			// boxes.
			if (txt_siire_tmp == "" || txt_siire_tmp == null)
			{
				for (int i = 1; i <= hyou.Columns.Count - 1; i++)
				{
					hyou[i, SelectedRowIndex].Value = "";
				}
				txt_siire.Text = "";
				txt_syouhin.Text = "";
				txt_syain.Text = "";
				txt_tanka.Text = "";
				txt_suryou.Text = "";
				txt_syoukei.Text = "";
				txt_bikou.Text = "";
				return;
			}

			// A new vendor code is looked up in siiresaki. The MasterTable slots are copied into
			// the row: number, name, employee, tax settings and sort number.
			if (siire_no != txt_siire_tmp && txt_siire_tmp != "")
			{
				clfun.マスター取得("siiresaki", txt_siire_tmp, "担当社員,ソート番号");
				hyou[21, SelectedRowIndex].Value = clfun.MasterTable[1];
				hyou[22, SelectedRowIndex].Value = clfun.MasterTable[2];
				hyou[25, SelectedRowIndex].Value = clfun.MasterTable[15];
				hyou[50, SelectedRowIndex].Value = clfun.MasterTable[4];
				hyou[51, SelectedRowIndex].Value = clfun.MasterTable[5];
				hyou[52, SelectedRowIndex].Value = clfun.MasterTable[6];
				hyou[10, SelectedRowIndex].Value = clfun.MasterTable[16];

				txt_siire.Text = Convert.ToString(hyou[22, SelectedRowIndex].Value).Trim();
				// When the vendor has an employee number, that employee is looked up and set on
				// the row.
				if (clfun.MasterTable[15] != "")
				{
					clfun.マスター取得("syain", clfun.MasterTable[15], "");
					hyou[24, SelectedRowIndex].Value = clfun.MasterTable[1];
					hyou[25, SelectedRowIndex].Value = clfun.MasterTable[2];
				}
			}
			else
			{
				// An unchanged code just puts the name back in the box. The box shows the code
				// only while focused.
				txt_siire.Text = siire_mei;
			}
			表に表示する(SelectedRowIndex);
			データー作成ボタン表示判断();
		}
		private void 仕入先番号_txt_siire_Enter(object sender, System.EventArgs e)
		{
			if (pl_ent.Visible == false)
			{
				return;
			}
			// On entry the box switches from the displayed name to the stored code so the code can
			// be edited.
			txt_siire.Text = Convert.ToString(hyou[21, SelectedRowIndex].Value).Trim();
		}

		// 商品番号
		private void 商品番号_txt_syouhin_Leave(object sender, System.EventArgs e)
		{
			if (pl_ent.Visible == false)
			{
				return;
			}
			string syouhinno_tmp = Convert.ToString(txt_syouhin.Text).Trim().ToUpper();
			string syouhinno = Convert.ToString(hyou[26, SelectedRowIndex].Value).Trim();
			string syouhinmei = Convert.ToString(hyou[27, SelectedRowIndex].Value).Trim();
			// The check runs before the total-row test, so typing in a total row still resets the
			// confirmation state.
			if (Convert.ToString(hyou[26, SelectedRowIndex].Value) != syouhinno_tmp)
			{
				lab_den_make.Text = "明細を入力してください。終わったら「登録前確認」を押してください。";
				bt_den_make_02.Visible = false;
			}
			// Total rows have no product; the box is blanked.
			if (Convert.ToString(hyou[40, SelectedRowIndex].Value) == "2")
			{
				txt_syouhin.Text = "";
				return;
			}

			//　単価クリア
			if (syouhinno_tmp == "" || syouhinno_tmp == null)
			{
				// Clearing the product clears the product, price, amount and tax columns (2, 11,
				// 4–8, 26–39) but keeps the vendor and employee.
				hyou[2, SelectedRowIndex].Value = "";
				hyou[11, SelectedRowIndex].Value = "";
				for (int i = 4; i <= 8; i++)
				{
					hyou[i, SelectedRowIndex].Value = "";
				}
				for (int i = 26; i <= 39; i++)
				{
					hyou[i, SelectedRowIndex].Value = "";
				}
				txt_syouhin.Text = "";
				txt_tanka.Text = "";
				txt_suryou.Text = "";
				cb_tani.SelectedItem = "";
				txt_syoukei.Text = "";
				txt_bikou.Text = "";
				return;
			}

			if (syouhinno != syouhinno_tmp && syouhinno_tmp != "")
			{
				// A new product code fills name, quantity, unit, remark and tax rate from the
				// syouhin master, and marks the row as a detail row.
				clfun.マスター取得("syouhin", syouhinno_tmp, "ソート番号");
				hyou[11, SelectedRowIndex].Value = clfun.MasterTable[15];
				hyou[26, SelectedRowIndex].Value = clfun.MasterTable[1];
				hyou[27, SelectedRowIndex].Value = clfun.MasterTable[2];
				hyou[30, SelectedRowIndex].Value = clfun.MasterTable[12];
				hyou[34, SelectedRowIndex].Value = clfun.MasterTable[8];
				hyou[35, SelectedRowIndex].Value = clfun.MasterTable[10];
				hyou[39, SelectedRowIndex].Value = clfun.MasterTable[11];
				hyou[40, SelectedRowIndex].Value = "1";

				// The quantity from the master is then replaced with the one 発注数量取得 returns for
				// this vendor and product.
				clfun.発注数量取得(Convert.ToString(hyou[21, SelectedRowIndex].Value), Convert.ToString(hyou[26, SelectedRowIndex].Value), 1);
				hyou[30, SelectedRowIndex].Value = clfun.g_siire_hachu.put_suryou;
				// A stored remark replaces the master's remark only when it is not empty.
				if (clfun.g_siire_hachu.put_bikou != "" && clfun.g_siire_hachu.put_bikou != null)
				{
					hyou[35, SelectedRowIndex].Value = clfun.g_siire_hachu.put_bikou;
				}
				// Looks up the price and recalculates the row for the new product.
				単価マスター取得処理();

				txt_syouhin.Text = Convert.ToString(hyou[27, SelectedRowIndex].Value).Trim();
			}
			else
			{
				txt_syouhin.Text = syouhinmei;
			}
			表に表示する(SelectedRowIndex);
			データー作成ボタン表示判断();
		}
		private void 商品番号_txt_syouhin_Enter(object sender, System.EventArgs e)
		{
			if (pl_ent.Visible == false)
			{
				return;
			}
			txt_syouhin.Text = Convert.ToString(hyou[26, SelectedRowIndex].Value).Trim();
		}

		// 単価マスター取得
		private void 単価マスター取得処理()
		{
			int denno = 1;
			string torihiki_no = Convert.ToString(txt_siire.Text).Trim().ToUpper();
			string syouhin_no = Convert.ToString(hyou[26, SelectedRowIndex].Value).Trim();
			string tori_mei = Convert.ToString(hyou[21, SelectedRowIndex].Value).Trim();
			// Keyed by vendor number (21) and product number (26) of the row at SelectedRowIndex,
			// so callers must set that index first.
			ReceiveFileHelper.単価マスター呼出(denno, tori_mei, syouhin_no, c_syousu[0]);
			hyou[28, SelectedRowIndex].Value = ReceiveFileHelper.cl2_tanka.a税抜;
			hyou[29, SelectedRowIndex].Value = ReceiveFileHelper.cl2_tanka.c消費税額;
			hyou[36, SelectedRowIndex].Value = ReceiveFileHelper.cl2_tanka.税区分;
			// Recalculates amounts as soon as the price is known.
			計算_商品行(SelectedRowIndex);
		}


		// 社員番号
		private void 社員番号_txt_syain_Leave(object sender, System.EventArgs e)
		{
			if (pl_ent.Visible == false)
			{
				return;
			}
			string syuu_t = Convert.ToString(txt_syain.Text).Trim().ToUpper();
			string syuu = Convert.ToString(hyou[24, SelectedRowIndex].Value).Trim();
			string syuu_m = Convert.ToString(hyou[25, SelectedRowIndex].Value).Trim();
			// A changed employee code invalidates the last check.
			if (Convert.ToString(hyou[24, SelectedRowIndex].Value) != syuu_t)
			{
				lab_den_make.Text = "明細を入力してください。終わったら「登録前確認」を押してください。";
				bt_den_make_02.Visible = false;
			}
			// Emptying the box clears the employee number, the name and the display column.
			if (syuu_t == "" || syuu_t == null)
			{
				txt_syain.Text = "";
				hyou[3, SelectedRowIndex].Value = "";
				hyou[24, SelectedRowIndex].Value = "";
				hyou[25, SelectedRowIndex].Value = "";
				return;
			}

			// A new code is looked up in syain; an unchanged one just restores the name.
			if (syuu != syuu_t && syuu_t != "")
			{
				clfun.マスター取得("syain", syuu_t, "");
				hyou[24, SelectedRowIndex].Value = clfun.MasterTable[1];
				hyou[25, SelectedRowIndex].Value = clfun.MasterTable[2];
				txt_syain.Text = Convert.ToString(hyou[25, SelectedRowIndex].Value).Trim();
			}
			else
			{
				txt_syain.Text = syuu_m;
			}
			表に表示する(SelectedRowIndex);
		}
		private void 社員番号_txt_syain_Enter(object sender, System.EventArgs e)
		{
			if (pl_ent.Visible == false)
			{
				return;
			}
			txt_syain.Text = Convert.ToString(hyou[24, SelectedRowIndex].Value).Trim();
		}

		// 表に表示する
		private void 表に表示する(int get_hyouy)
		{
			// Also renumbers the row's No column with its 1-based index.
			hyou[0, get_hyouy].Value = Convert.ToString(get_hyouy + 1);
			hyou[1, get_hyouy].Value = Convert.ToString(hyou[22, get_hyouy].Value);
			hyou[2, get_hyouy].Value = Convert.ToString(hyou[27, get_hyouy].Value);
			hyou[3, get_hyouy].Value = Convert.ToString(hyou[25, get_hyouy].Value);
			hyou[4, get_hyouy].Value = clfun.数字表示(hyou[28, get_hyouy].Value);
			hyou[5, get_hyouy].Value = clfun.数字表示(hyou[30, get_hyouy].Value);
			hyou[6, get_hyouy].Value = Convert.ToString(hyou[34, get_hyouy].Value);
			hyou[7, get_hyouy].Value = clfun.数字表示(hyou[31, get_hyouy].Value);
			hyou[8, get_hyouy].Value = Convert.ToString(hyou[35, get_hyouy].Value);
			// The tax class is saved so the override below affects this rendering only.
			string tmp_zei = clfun.Val(hyou[36, get_hyouy].Value);
			// When the vendor's calculation method (52) is "0", the row is shown as tax-included
			// even if its class is different.
			if (clfun.Val(hyou[52, get_hyouy].Value) == "0" && Convert.ToString(hyou[21, get_hyouy].Value) != "" && Convert.ToString(hyou[21, get_hyouy].Value) != null)
			{
				hyou[36, get_hyouy].Value = "2";
			}
			switch (clfun.Val(hyou[36, get_hyouy].Value))
			{
				case "0":
					hyou[9, get_hyouy].Value = "(外)";
					break;
				case "1":
					hyou[9, get_hyouy].Value = "(非)";
					break;
				// Class 2 shows the tax-included unit price 28 + 29 and the tax-included subtotal.
				// Example: 100 + 10 is shown as 110.
				case "2":
					// 表示は 税込み額で表示
					hyou[4, get_hyouy].Value = clfun.数字表示(Convert.ToDouble(clfun.Val(hyou[28, get_hyouy].Value)) + Convert.ToDouble(clfun.Val(hyou[29, get_hyouy].Value)));
					hyou[7, get_hyouy].Value = clfun.数字表示(hyou[33, get_hyouy].Value);
					hyou[9, get_hyouy].Value = "(内)";
					break;
				default:
					break;
			}
			// Puts the saved tax class back.
			hyou[36, get_hyouy].Value = tmp_zei;
			// The panel boxes always show the display text afterwards, so codes reappear only
			// through the Enter handlers.
			txt_siire.Text = Convert.ToString(hyou[1, get_hyouy].Value);
			txt_syouhin.Text = Convert.ToString(hyou[2, get_hyouy].Value);
			txt_syain.Text = Convert.ToString(hyou[3, get_hyouy].Value);
			txt_tanka.Text = Convert.ToString(hyou[4, get_hyouy].Value);
			txt_suryou.Text = Convert.ToString(hyou[5, get_hyouy].Value);
			cb_tani.SelectedItem = Convert.ToString(hyou[6, get_hyouy].Value);
			txt_syoukei.Text = Convert.ToString(hyou[7, get_hyouy].Value);
			txt_bikou.Text = Convert.ToString(hyou[8, get_hyouy].Value);
			lab_tax.Text = Convert.ToString(hyou[9, get_hyouy].Value);

			// On total rows the product, quantity, subtotal and unit inputs are hidden.
			if (clfun.Val(hyou[40, get_hyouy].Value) == "2")
			{
				cb_tani.Visible = false;
				txt_syouhin.Visible = false;
				txt_syoukei.Visible = false;
				txt_suryou.Visible = false;
			}
			else
			{
				cb_tani.Visible = true;
				txt_syouhin.Visible = true;
				txt_syoukei.Visible = true;
				txt_suryou.Visible = true;
			}

		}

		#endregion

		#region 数字入力後処理　ここから

		// 入力項目
		private void 入力項目_Leave(object sender, System.EventArgs e)
		{
			if (pl_ent.Visible == false)
			{
				return;
			}

			// On a total row only the remark can be edited; other numeric boxes are blanked.
			if (Convert.ToString(hyou[40, SelectedRowIndex].Value) == "2" && Convert.ToString(((TextBox)sender).Name) != "txt_bikou")
			{
				((TextBox)sender).Text = "";
				return;
			}
			// kin is the typed value in clfun.Val form. It is compared with the stored columns to
			// detect a change.
			string kin = clfun.Val(((TextBox)sender).Text);
			string data = "";
			switch (Convert.ToString(((TextBox)sender).Name))
			{
				// Quantity is stored, redisplayed in 数字表示 form, cleared again when the row has no
				// product, then the row is recalculated.
				case "txt_suryou":
					if (Convert.ToString(hyou[30, SelectedRowIndex].Value) != kin)
					{
						lab_den_make.Text = "明細を入力してください。終わったら「登録前確認」を押してください。";
						bt_den_make_02.Visible = false;
					}
					hyou[30, SelectedRowIndex].Value = kin;
					((TextBox)sender).Text = clfun.数字表示(kin);
					if (Convert.ToString(hyou[26, SelectedRowIndex].Value) == "" || Convert.ToString(hyou[26, SelectedRowIndex].Value) == null)
					{
						((TextBox)sender).Text = "";
						hyou[30, SelectedRowIndex].Value = "";
					}
					計算_商品行(SelectedRowIndex);
					break;

				case "txt_tanka":
					// Tax class 0 with a calculation method other than "0": the input is a
					// tax-excluded price, and its tax is computed in mode 0.
					if (Convert.ToString(hyou[36, SelectedRowIndex].Value) == "0" && clfun.Val(hyou[52, SelectedRowIndex].Value) != "0")
					{
						if (Convert.ToString(hyou[28, SelectedRowIndex].Value) != kin)
						{
							lab_den_make.Text = "明細を入力してください。終わったら「登録前確認」を押してください。";
							bt_den_make_02.Visible = false;
						}
						hyou[28, SelectedRowIndex].Value = kin;
						clfun.消費税計算(Convert.ToDecimal(clfun.Val(hyou[39, SelectedRowIndex].Value)), Convert.ToDecimal(kin), 0, 0, 0, Convert.ToInt16(clfun.Val(hyou[51, SelectedRowIndex].Value)), c_syousu[0], 0);
						hyou[36, SelectedRowIndex].Value = "0";
						hyou[28, SelectedRowIndex].Value = Convert.ToDouble(clfun.g_taxatai.b税抜);
						hyou[29, SelectedRowIndex].Value = Convert.ToDouble(clfun.g_taxatai.c消費税額);
						data = kin;
					}
					// Class 1 takes the input as the price with zero unit tax.
					if (Convert.ToString(hyou[36, SelectedRowIndex].Value) == "1")
					{
						if (Convert.ToString(hyou[28, SelectedRowIndex].Value) != kin)
						{
							lab_den_make.Text = "明細を入力してください。終わったら「登録前確認」を押してください。";
							bt_den_make_02.Visible = false;
						}
						hyou[28, SelectedRowIndex].Value = kin;
						hyou[29, SelectedRowIndex].Value = "0";
						data = kin;
					}
					// Class 2, or calculation method "0": the input is a tax-included price. It is
					// split again only when it differs from the stored 28 + 29.
					if (Convert.ToString(hyou[36, SelectedRowIndex].Value) == "2" || clfun.Val(hyou[52, SelectedRowIndex].Value) == "0")
					{
						// Example: 28 = 100 and 29 = 10 with input 110 means nothing changed, so
						// no split is done; input 220 is split in mode 1 into excluded price and
						// tax.
						if (Convert.ToString(Convert.ToDouble(clfun.Val(hyou[28, SelectedRowIndex].Value)) + Convert.ToDouble(clfun.Val(hyou[29, SelectedRowIndex].Value))) != kin)
						{
							if (Convert.ToString(Convert.ToDouble(clfun.Val(hyou[28, SelectedRowIndex].Value)) + Convert.ToDouble(clfun.Val(hyou[29, SelectedRowIndex].Value))) != kin)
							{
								lab_den_make.Text = "明細を入力してください。終わったら「登録前確認」を押してください。";
								bt_den_make_02.Visible = false;
							}
							clfun.消費税計算(Convert.ToDecimal(clfun.Val(hyou[39, SelectedRowIndex].Value)), Convert.ToDecimal(kin), 0, 0, 1, Convert.ToInt16(clfun.Val(hyou[51, SelectedRowIndex].Value)), c_syousu[0], 0);
							hyou[36, SelectedRowIndex].Value = "2";
							hyou[28, SelectedRowIndex].Value = Convert.ToDouble(clfun.g_taxatai.b税抜);
							hyou[29, SelectedRowIndex].Value = Convert.ToDouble(clfun.g_taxatai.c消費税額);
							data = Convert.ToString(clfun.g_taxatai.d税込額);
						}
					}
					// Recalculates the row from the stored price before the box is rewritten.
					計算_商品行(SelectedRowIndex);
					((TextBox)sender).Text = clfun.数字表示(data);

					// 商品番号が空白の場合はクリア
					if (Convert.ToString(hyou[26, SelectedRowIndex].Value) == "" || Convert.ToString(hyou[26, SelectedRowIndex].Value) == null)
					{
						((TextBox)sender).Text = "";
						hyou[28, SelectedRowIndex].Value = "";
					}
					break;

				case "txt_bikou":
					hyou[35, SelectedRowIndex].Value = Convert.ToString(((TextBox)sender).Text);
					break;

				default:
					break;
			}
			// Refreshes the display and panel boxes, overwriting the box text set above.
			表に表示する(SelectedRowIndex);
		}

		// 数字項目
		private void 数字項目_Enter(object sender, System.EventArgs e)
		{
			// On entry a numeric box's formatted text is replaced with its clfun.Val form for
			// editing.
			if (pl_ent.Visible == false)
			{
				return;
			}
			((TextBox)sender).Text = clfun.Val(((TextBox)sender).Text);
		}

		#endregion
		// 行削除処理
		private void 行削除処理_Click(object sender, System.EventArgs e)
		{
			// Any deletion invalidates the last check.
			lab_den_make.Text = "明細を入力してください。終わったら「登録前確認」を押してください。";
			bt_den_make_02.Visible = false;
			// Returns when no row has been chosen.
			if (SelectedRowIndex == -1)
			{
				return;
			}
			SelectedRowIndex = hyou.CurrentCell.RowIndex;

			// The only remaining row is never deleted.
			if (SelectedRowIndex == 0 && hyou.RowCount == 1)
			{
				return;
			}

			// Commits the open field before the row goes away, so the Leave handler does not write
			// into a shifted index.
			trn_box.Focus();
			pl_ent.Visible = false;
			// The grid's uncommitted new row cannot be removed.
			if (hyou.Rows[SelectedRowIndex].IsNewRow)
			{
				return;
			}
			hyou.Rows.RemoveAt(SelectedRowIndex);
			// Renumbers every row except the last.
			for (int i = 0; i < hyou.Rows.Count - 1; i++)
			{
				hyou[0, i].Value = Convert.ToString(i + 1);
				if (hyou.Rows.Count == 1 || hyou.Rows.Count - 1 <= i)
				{
					break;
				}
			}
			SelectedRowIndex = -1;
		}

		// 全クリア処理
		private void 全クリア処理()
		{
			ymd.Focus();
			pl_ent.Visible = false;
			// Cuts the grid back to one blank row.
			hyou.RowCount = 1;
			for (int i = 0; i <= hyou.Columns.Count - 1; i++)
			{
				hyou[i, 0].Value = "";
			}
			SelectedRowIndex = -1;
			txt_siire.Text = "";
			txt_syouhin.Text = "";
			txt_syain.Text = "";
			txt_tanka.Text = "";
			txt_suryou.Text = "";
			txt_syoukei.Text = "";
			txt_bikou.Text = "";
			lab_tax.Text = "";
			cb_tani.SelectedIndex = -1;
			ymd.Focus();

			// 確認用
			lab_den_make.Text = "明細を入力してください。終わったら「登録前確認」を押してください。";
			bt_den_make_01.Visible = false;
			bt_den_make_02.Visible = false;
			bt_ha_tou.Visible = false;
			bt_syou_del.Visible = false;
		}

		// 仕入発注設定登録
		private void 仕入発注設定登録_Click(object sender, System.EventArgs e)
		{
			string torihiki_no = "";
			string syouhin_no = "";
			decimal suryo_su = 0;
			int yy = SelectedRowIndex;
			// The order setting is saved from the selected row's stored values, not from the panel
			// text.
			torihiki_no = Convert.ToString(hyou[21, yy].Value);
			syouhin_no = Convert.ToString(hyou[26, yy].Value);
			suryo_su = Convert.ToDecimal(clfun.Val(hyou[30, yy].Value));
			string bikou = Convert.ToString(hyou[35, yy].Value);
			long xs = ReceiveFileHelper.当日日付();

			// Nothing is saved without both a vendor and a product.
			if (torihiki_no == "" || syouhin_no == "")
			{
				return;
			}
			if (torihiki_no == null || syouhin_no == null)
			{
				return;
			}
			ADODB.Connection w_con = new ADODB.Connection();
			ADODB.Recordset w_rs = new ADODB.Recordset();

			string DSN = Convert.ToString(clfun.f_dbpro("uridata"));
			w_con.Open(DSN, "", "");
			w_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			// Replaces the setting: any existing siire_set record for this vendor and product pair
			// is deleted first, with single quotes doubled in the SQL text.
			string strSQL =
					"delete from siire_set where 仕入先番号='" 
					+ torihiki_no.Replace("'", "''") + "' and 商品番号='" + syouhin_no.Replace("'", "''") + "'";
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly);
			w_rs.Open("siire_set", w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			// Adds the new setting. 発注数量取得 and the CSV fill-in step read siire_set for quantity
			// and remark.
			w_rs.AddNew("仕入先番号", torihiki_no);
			w_rs.Fields["商品番号"].Value = syouhin_no;
			w_rs.Fields["発注数量"].Value = suryo_su;
			w_rs.Fields["備考"].Value = bikou;
			w_rs.Fields["更新日付"].Value = xs;
			w_rs.Update("仕入先番号", torihiki_no);
			w_rs.Close();
			w_con.Close();
			lab_set_msg.Text = "設定登録完了";
		}

		// CSV読取処理
		private void csv読取処理_Click(object sender, System.EventArgs e)
		{
			trn_box.Focus();
			// Clears the screen before the file dialog opens, even if the dialog is then
			// cancelled.
			全クリア処理();
			ファイル読取処理_ダイアログ();
		}

		// ファイル読取処理_ダイアログ
		private void ファイル読取処理_ダイアログ()
		{
			// The default file name matches the sample that bt_csv_Click writes to the desktop.
			ofd.FileName = "all_hachu.csv";
			ofd.Filter = "CSVファイル(*.CSV)|*.csv|テキストファイル(*.txt)|*.txt";
			DialogResult result = ofd.ShowDialog();

			if (result == DialogResult.OK)
			{
				// Same pipeline as the automatic import on load.
				ファイル読取処理_trnファイル作成();
				ファイル読取処理_読込(ofd.FileName);
				ファイル読取処理_加工処理();
				ファイル読取処理_表示処理();
				bt_den_make_01.Visible = true;
			}
		}

		// ファイル読取処理_trnファイル作成
		private void ファイル読取処理_trnファイル作成()
		{
			//一時ファイルコピー
			string moto_tbl = "trn_all_ikatu";
			ADOX.CatalogClass cat = new ADOX.CatalogClass();
			ADOX.TableClass tabl = new ADOX.TableClass();
			ADODB.Connection CONADO;

			// The scratch database is rebuilt on every import.
			string fi_name = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\" + moto_tbl + ".mdb";

			// A delete that fails is ignored.
			if (System.IO.File.Exists(fi_name) == true)	//削除できないfileは無視する
			{
				try
				{
					System.IO.File.Delete(fi_name);
				}
				catch
				{
				}
			}

			// Creates an empty database file through ADOX.
			cat.Create(
			  "Provider=Microsoft.Jet.OLEDB.4.0;" +
			  "Data Source = " + fi_name + "; " +
			  "Jet OLEDB:Database Password='DB_PASSWORD'");

			// The catalog's creation connection is closed, and the catalog is reattached through
			// the DSN from f_dbpro.
			CONADO = (ADODB.Connection)cat.ActiveConnection;
			CONADO.Close();

			String DSN = "";
			DSN = clfun.f_dbpro(moto_tbl);
			cat.ActiveConnection = DSN;

			tabl = new ADOX.TableClass();

			tabl.ParentCatalog = cat;

			// ihatu holds one row per CSV line, plus columns that the fill-in step supplies from
			// the masters.
			tabl.Name = "ihatu";
			ADOX.ColumnClass col;
			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 40;
			col.Type = ADOX.DataTypeEnum.adVarWChar;
			col.Name = "仕入先番号";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 40);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 100;
			col.Type = ADOX.DataTypeEnum.adVarWChar;
			col.Name = "仕入先名";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 100);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 100;
			col.Type = ADOX.DataTypeEnum.adVarWChar;
			col.Name = "仕入先ソート番号";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 40);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.Type = ADOX.DataTypeEnum.adInteger;
			col.Name = "仕入先消費税区分";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adInteger);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.Type = ADOX.DataTypeEnum.adInteger;
			col.Name = "仕入先消費税端数";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adInteger);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.Type = ADOX.DataTypeEnum.adInteger;
			col.Name = "仕入先消費税計算";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adInteger);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 40;
			col.Type = ADOX.DataTypeEnum.adVarWChar;
			col.Name = "商品番号";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 40);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 100;
			col.Type = ADOX.DataTypeEnum.adVarWChar;
			col.Name = "商品名";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 100);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 100;
			col.Type = ADOX.DataTypeEnum.adVarWChar;
			col.Name = "商品ソート番号";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 40);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.Type = ADOX.DataTypeEnum.adInteger;
			col.Name = "税区分";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adInteger);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.Type = ADOX.DataTypeEnum.adSmallInt;
			col.Name = "システム消費税番号";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adSmallInt);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.Type = ADOX.DataTypeEnum.adDouble;
			col.Name = "消費税率";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adDouble);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.Type = ADOX.DataTypeEnum.adDouble;
			col.Name = "基本単価_税抜";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adDouble);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.Type = ADOX.DataTypeEnum.adDouble;
			col.Name = "基本単価_税込";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adDouble);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 40;
			col.Type = ADOX.DataTypeEnum.adVarWChar;
			col.Name = "社員番号";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 40);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 100;
			col.Type = ADOX.DataTypeEnum.adVarWChar;
			col.Name = "社員名";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 100);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 14;
			col.Type = ADOX.DataTypeEnum.adDouble;
			col.Name = "単価";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adDouble);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 14;
			col.Type = ADOX.DataTypeEnum.adDouble;
			col.Name = "数量";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adDouble);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 60;
			col.Type = ADOX.DataTypeEnum.adVarWChar;
			col.Name = "備考";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 60);

			col = new ADOX.ColumnClass();
			col.ParentCatalog = cat;
			col.DefinedSize = 10;
			col.Type = ADOX.DataTypeEnum.adVarWChar;
			col.Name = "単位";
			col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
			tabl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 10);

			// The table exists only after this Append.
			cat.Tables.Append(tabl);

			CONADO = (ADODB.Connection)cat.ActiveConnection;
			CONADO.Close();

			ADODB.Connection w_con = new ADODB.Connection();
			ADODB.Recordset w_rs = new ADODB.Recordset();
			w_con.Open(clfun.f_dbpro("uridata"), "", "");

			string chkfilename;
			string chkfilename1;
			chkfilename = ";Provider=Microsoft.Jet.OLEDB.4.0;";
			chkfilename1 = fi_name;
			chkfilename = chkfilename + chkfilename1;
			string strSQL = "";

			// 商品
			strSQL = "select * into [" + chkfilename1 + ";pwd=DB_PASSWORD].[syouhin] from syouhin";
			// Copies the syouhin, tax, syain, siiresaki and siire_set tables from uridata into the
			// scratch file with SELECT INTO, so the fill-in joins run inside one database.
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);
			
			// 消費税
			strSQL = "select * into [" + chkfilename1 + ";pwd=DB_PASSWORD].[tax] from tax";
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);


			// 社員
			strSQL = "select * into [" + chkfilename1 + ";pwd=DB_PASSWORD].[syain] from syain";
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			// 仕入先
			strSQL = "select * into [" + chkfilename1 + ";pwd=DB_PASSWORD].[siiresaki] from siiresaki";
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);
			
			// 仕入設定
			strSQL = "select * into [" + chkfilename1 + ";pwd=DB_PASSWORD].[siire_set] from siire_set";
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			w_con.Close();

		}

		// ファイル読取処理_読込
		private void ファイル読取処理_読込(string finame)
		{
			ADODB.Connection w_con = new ADODB.Connection();
			ADODB.Recordset w_rs = new ADODB.Recordset();
			w_con.Open(clfun.f_dbpro("trn_all_ikatu"), "", "");
			w_rs.Open("ihatu", w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			string str = "";
			string n = "";

			// The CSV is read as Shift-JIS.
			System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift-JIS");
			System.IO.StreamReader sr;
			try
			{
				// The file is likely open elsewhere when this fails; a message is shown and the
				// connections are closed.
				sr = new System.IO.StreamReader(finame, enc);
			}
			catch
			{
				MessageBox.Show("読取対象のファイルが開いている可能性があります。\r\rファイルを閉じてからもう一度読み取りしてください", "ファイルオープンエラー", MessageBoxButtons.OK);
				w_rs.Close();
				w_con.Close();
				return;
			}

			int yy = 0;
			while (sr.Peek() != -1)
			{
				str = sr.ReadLine();

				if (str == null)
				{
					break;
				}

				// Up to six fields per line, in the order of the sample header: vendor, product,
				// employee, price, quantity, remark.
				for (int i = 1; i <= 6; i++)
				{
					if (str.Length == 0)
					{
						//空行の場合はENDとなる為、whileからでる
						break;
					}

					// A quoted field runs to the next quote, and a following comma is removed. An
					// unquoted field runs to the next comma, and the last field takes the rest of
					// the line. Example: "A01",P10,,120,3,memo yields A01, P10, empty, 120, 3,
					// memo.
					if (str.Substring(0, 1) == "\"")
					{
						//　"の後の文字から抽出
						str = str.Substring(1);
						//　次に"が表れる前までの文字の抽出
						n = str.Substring(0, str.IndexOf("\""));
						//　次の項目に移動
						str = str.Substring(str.IndexOf("\"") + 1);
						if (str.Length != 0)
						{
							if (str.Substring(0, 1) == ",")
							{
								str = str.Substring(1);
							}
						}
					}
					else if (str.IndexOf(",") != -1)
					{
						//項目が１つの時、項目の間にスペースがある時
						n = str.Substring(0, (str.IndexOf(",")));
						//項目削除
						str = str.Substring((str.IndexOf(",")) + 1);
					}
					else
					{
						//項目が１つの時、項目の間にスペースがない時
						n = str;
					}

					// A first field equal to the header text means the line is the header line,
					// and it is skipped.
					if (Convert.ToString(n) == "仕入先番号" && i == 1)
					{
						yy = -1;
						break;
					}

					// The first field opens a new ihatu record; later fields fill it.
					switch (i)
					{
						case 1:
							w_rs.AddNew("仕入先番号", n);
							break;
						case 2:
							w_rs.Fields["商品番号"].Value = n;
							break;
						case 3:
							w_rs.Fields["社員番号"].Value = n;
							break;
						case 4:
							w_rs.Fields["単価"].Value = Convert.ToDouble(clfun.Val(n));
							break;
						case 5:
							w_rs.Fields["数量"].Value = Convert.ToDouble(clfun.Val(n));
							break;
						case 6:
							w_rs.Fields["備考"].Value = n;
							break;
						default:
							break;
					}
				}

				// Writes the record unless the line was the header.
				if (Convert.ToString(n) != "仕入先番号")
				{
					w_rs.Update("仕入先番号", Convert.ToString(w_rs.Fields["仕入先番号"].Value));
				}

				yy++;
				Application.DoEvents();
			}

			//ファイルを閉じる
			sr.Close();
			w_rs.Close();

			//商品番号がないカラの行削除
			string strSQL = "delete from ihatu where 商品番号='' or 商品番号=null";
			// Lines without a product number are removed.
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);
			w_con.Close();

		}

		// ファイル読取処理_加工処理
		private void ファイル読取処理_加工処理()
		{
			string strSQL;

			ADODB.Connection w_con = new ADODB.Connection();
			ADODB.Recordset w_rs = new ADODB.Recordset();
			w_con.Open(clfun.f_dbpro("trn_all_ikatu"), "", "");

			// 商品から拾う
			strSQL = "update ihatu INNER JOIN syouhin ON ihatu.商品番号 = syouhin.商品番号";
			strSQL += " set ihatu.商品名 = syouhin.商品名,商品ソート番号 = ソート番号,システム消費税番号=税率,ihatu.税区分=syouhin.税区分,ihatu.基本単価_税抜=syouhin.仕入単価税抜,ihatu.基本単価_税込=syouhin.仕入単価税込,ihatu.単位=syouhin.販売単位";
			// Product data comes first, because later steps need the vendor default, tax class and
			// system tax number it provides.
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			// 商品から追加
			strSQL = "update ihatu INNER JOIN syouhin ON ihatu.商品番号 = syouhin.商品番号";
			// A blank vendor takes the product's default vendor.
			strSQL += " set 仕入先番号 = 基本仕入先番号";
			strSQL += " where (仕入先番号=null or 仕入先番号='')";
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			// 設定から拾う
			strSQL = "update ihatu INNER JOIN siire_set ON ihatu.商品番号 = siire_set.商品番号" +
					" set ihatu.数量 = siire_set.発注数量,ihatu.備考 = siire_set.備考" +
					" where ((ihatu.数量=null or ihatu.数量=0) and " +
					"ihatu.仕入先番号=siire_set.仕入先番号 and ihatu.商品番号=siire_set.商品番号)";
			// A quantity that is empty or 0 takes the order setting for this exact vendor and
			// product.
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			// 商品設定か基準数で設定
			strSQL = "update ihatu INNER JOIN syouhin ON ihatu.商品番号=syouhin.商品番号 set ihatu.数量 = syouhin.基準数量" +
					" where ((ihatu.数量=null or ihatu.数量=0) and " +
					"ihatu.商品番号=syouhin.商品番号)";
			// A quantity still empty or 0 after the order setting falls back to the product's
			// standard quantity. Example: a line with quantity 0 and no setting gets the product's
			// 基準数量.
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);
			// 取引から拾う
			strSQL = "update ihatu INNER JOIN siiresaki ON ihatu.仕入先番号 = siiresaki.仕入先番号" +
					" set ihatu.仕入先名 = siiresaki.仕入先名,仕入先ソート番号 = ソート番号,仕入先消費税区分=消費税区分" +
					" ,仕入先消費税端数 = 消費税端数,仕入先消費税計算=消費税計算";
			// Vendor name, sort and tax settings can only be filled once the vendor number is
			// known from the steps above.
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			// 取引から追加
			strSQL = "update ihatu INNER JOIN siiresaki ON ihatu.仕入先番号 = siiresaki.仕入先番号" +
					" set 社員番号 = 担当社員" +
					" where (社員番号=null or 社員番号='')";
			// A blank employee takes the vendor's employee in charge; the name is filled in the
			// next step.
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			// 社員から拾う
			strSQL = "update ihatu INNER JOIN syain ON ihatu.社員番号 = syain.社員番号" +
					" set ihatu.社員名 = syain.社員名";
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			// 消費税
			strSQL = "update ihatu INNER JOIN tax ON ihatu.システム消費税番号=tax.システム税率番号 " +
					" set ihatu.消費税率 = tax.消費税率";
			// The tax rate is found through the system tax number copied from the product.
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);

			w_con.Close();

		}

		// ファイル読取処理_表示処理
		private void ファイル読取処理_表示処理()
		{
			int i;
			int j;
			// Removes colours left by an earlier check.
			for (i = 0; i <= hyou.RowCount - 1; i++)
			{
				for (j = 0; j <= hyou.ColumnCount - 1; j++)
				{

					hyou[j, i].Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
				}
			}

			ADODB.Connection w_con = new ADODB.Connection();
			ADODB.Recordset w_rs = new ADODB.Recordset();
			string DSN = Convert.ToString(clfun.f_dbpro("trn_all_ikatu"));
			w_con.Open(DSN, "", "");
			string strSQL = "select * from ihatu";
			w_rs.Open(strSQL, w_con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic);
			// One extra row keeps a blank row after the imported lines.
			hyou.RowCount = w_rs.RecordCount + 1;
			// SelectedRowIndex serves as the loop's row cursor, because 単価マスター取得処理 below reads it.
			// After the loop it points at the trailing blank row.
			SelectedRowIndex = 0;

			while (w_rs.EOF != true)
			{
				hyou[0, SelectedRowIndex].Value = "";
				hyou[1, SelectedRowIndex].Value = "";
				hyou[2, SelectedRowIndex].Value = "";
				hyou[3, SelectedRowIndex].Value = "";
				hyou[4, SelectedRowIndex].Value = "";
				hyou[5, SelectedRowIndex].Value = "";
				hyou[6, SelectedRowIndex].Value = "";
				hyou[7, SelectedRowIndex].Value = "";
				hyou[8, SelectedRowIndex].Value = "";
				hyou[10, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["仕入先ソート番号"].Value);
				hyou[11, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["商品ソート番号"].Value);
				hyou[12, SelectedRowIndex].Value = "";
				hyou[20, SelectedRowIndex].Value = "";
				hyou[21, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["仕入先番号"].Value);
				hyou[22, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["仕入先名"].Value);
				hyou[24, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["社員番号"].Value);
				hyou[25, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["社員名"].Value);
				hyou[26, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["商品番号"].Value);
				hyou[27, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["商品名"].Value);
				hyou[30, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["数量"].Value);
				hyou[31, SelectedRowIndex].Value = "";
				hyou[32, SelectedRowIndex].Value = "";
				hyou[33, SelectedRowIndex].Value = "";
				hyou[34, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["単位"].Value);
				hyou[35, SelectedRowIndex].Value = Convert.ToString(w_rs.Fields["備考"].Value);
				hyou[36, SelectedRowIndex].Value = Convert.ToString(clfun.Val(w_rs.Fields["税区分"].Value));
				hyou[37, SelectedRowIndex].Value = "";
				hyou[38, SelectedRowIndex].Value = "";
				hyou[39, SelectedRowIndex].Value = Convert.ToString(clfun.Val(w_rs.Fields["消費税率"].Value));
				// Every imported line becomes a detail row.
				hyou[40, SelectedRowIndex].Value = "1";
				hyou[50, SelectedRowIndex].Value = Convert.ToString(clfun.Val(w_rs.Fields["仕入先消費税区分"].Value));
				hyou[51, SelectedRowIndex].Value = Convert.ToString(clfun.Val(w_rs.Fields["仕入先消費税端数"].Value));
				hyou[52, SelectedRowIndex].Value = Convert.ToString(clfun.Val(w_rs.Fields["仕入先消費税計算"].Value));


				// A price given in the CSV is used as it is; an empty or 0 price is looked up from
				// the price master instead.
				if (Convert.ToString(w_rs.Fields["単価"].Value) != "0" && Convert.ToString(w_rs.Fields["単価"].Value) != "" && Convert.ToString(w_rs.Fields["単価"].Value) != null)
				{
					switch (Convert.ToString(clfun.Val(w_rs.Fields["税区分"].Value)))
					{
						// Class 0: the CSV price is tax-excluded, and its tax is computed with the
						// price decimals.
						case "0":
							hyou[28, SelectedRowIndex].Value = Convert.ToString(clfun.Val(w_rs.Fields["単価"].Value));
							clfun.消費税計算(Convert.ToDecimal(clfun.Val(hyou[39, SelectedRowIndex].Value)), Convert.ToDecimal(clfun.Val(hyou[28, SelectedRowIndex].Value)), 0, 0, 0, Convert.ToInt16(clfun.Val(hyou[51, SelectedRowIndex].Value)), c_syousu[0], 0);
							hyou[29, SelectedRowIndex].Value = clfun.g_taxatai.c消費税額;
							break;
						case "1":
							hyou[28, SelectedRowIndex].Value = Convert.ToString(clfun.Val(w_rs.Fields["単価"].Value));
							hyou[29, SelectedRowIndex].Value = "";
							break;
						// Class 2: the CSV price is tax-included and is split into excluded price
						// and tax in mode 1.
						case "2":
							hyou[28, SelectedRowIndex].Value = Convert.ToString(clfun.Val(w_rs.Fields["単価"].Value));
							clfun.消費税計算(Convert.ToDecimal(clfun.Val(hyou[39, SelectedRowIndex].Value)), Convert.ToDecimal(clfun.Val(hyou[28, SelectedRowIndex].Value)), 0, 0, 1, Convert.ToInt16(clfun.Val(hyou[51, SelectedRowIndex].Value)), c_syousu[0], 0);
							hyou[28, SelectedRowIndex].Value = clfun.g_taxatai.b税抜;
							hyou[29, SelectedRowIndex].Value = clfun.g_taxatai.c消費税額;
							break;
						default:
							break;
					}
				}
				else
				{
					単価マスター取得処理();
				}

				//行計算処理
				計算_商品行(SelectedRowIndex);

				// Recalculated amounts and display text are written for each row before moving on.
				表に表示する(SelectedRowIndex);
				w_rs.MoveNext();
				SelectedRowIndex++;
			}
			w_rs.Close();
			w_con.Close();
		}
		#region 操作キー入力処理

		// 共通キー操作
		private void 共通キー操作(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The form handles KeyDown too (KeyPreview), so these keys work from any control.
			switch (e.KeyCode)
			{
				case Keys.Escape:
					// The label click handler is reused by passing the label as sender, because it
					// chooses its action by the sender's name.
					lab_bt_dentou_Click(lab_bt_end, e);
					break;
				case Keys.F8:
					lab_bt_dentou_Click(lab_bt_gamencls, e);
					break;
				default:
					break;
			}
		}

		// 伝票画面共通ラベル上
		private void lab_bt_dentou_MouseEnter(object sender, System.EventArgs e)
		{
			((Label)sender).Image = hanbai200.Properties.Resources.bt_back_focus;
			((Label)sender).ForeColor = System.Drawing.Color.White;
		}
		// 伝票画面ラベル共通外
		private void lab_bt_dentou_MouseLeave(object sender, System.EventArgs e)
		{
			((Label)sender).Image = hanbai200.Properties.Resources.bt_back_up;
			((Label)sender).ForeColor = System.Drawing.Color.Black;
		}

		// 伝票画面最初への移動
		private void lab_bt_dentou_Click(object sender, System.EventArgs e)
		{
			switch (((Label)sender).Name)
			{
				case "lab_bt_end":
					// Sets the screen number to 200, then opens siire in the same MDI parent and
					// closes this form.
					clfun.g_kihon.gamenno = 200;
					siire 仕入入力 = new siire();
					仕入入力.MdiParent = this.MdiParent;
					this.Close();
					仕入入力.Show();
					break;
				case "lab_bt_gamencls":
					// Clearing asks for confirmation; No leaves everything as it is.
					if (MessageBox.Show("画面をクリアします", "画面クリア",
							MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					{
						return;
					}

					全クリア処理();
					ymd.Focus();
					bt_den_make_01.Visible = false;
					bt_den_make_02.Visible = false;
					bt_ha_tou.Visible = false;
					bt_syou_del.Visible = false;
					break;
				default:
					break;
			}

		}

		// コメント表示
		private void 説明メッセージ表示_MouseEnter(object sender, System.EventArgs e)
		{
			// The help text is chosen by the screen number and the control's name; the control
			// type only decides the cast.
			switch (Convert.ToString(((Control)sender).GetType().Name))
			{
				case "TextBox":
					lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((TextBox)sender).Name);
					break;
				case "Label":
					lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((Label)sender).Name);
					break;
				case "Button":
					lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((Button)sender).Name);
					break;
				default:
					break;
			}
		}

		// コメント削除
		private void 説明メッセージ削除_MouseLeave(object sender, System.EventArgs e)
		{
			lab_komento.Text = "";
		}

		#endregion

		private void bt_csv_Click(object sender, System.EventArgs e)
		{
			// Writes a sample header file to the desktop, in the format ファイル読取処理_読込 reads.
			string fpath = clfun.g_kihon.desktop_path + "\\all_hachu.csv";
			string kanma = "";
			char[] kanmamoji = { Convert.ToChar(",") };
			string ctok = "\"";

			// テキストファイルの初期化削除
			int erorredx = clfun.テキストファイル_初期化削除(fpath);
			// A result of 1 from the reset call stops the export.
			if (erorredx == 1)
			{
				return;
			}

			// Six quoted column names in import order. The first, 仕入先番号, is the text the reader
			// uses to recognise and skip the header line.
			kanma = kanma + ctok + "仕入先番号" + ctok + kanmamoji[0];
			kanma = kanma + ctok + "商品番号" + ctok + kanmamoji[0];
			kanma = kanma + ctok + "社員番号" + ctok + kanmamoji[0];
			kanma = kanma + ctok + "単価" + ctok + kanmamoji[0];
			kanma = kanma + ctok + "数量" + ctok + kanmamoji[0];
			kanma = kanma + ctok + "備考" + ctok + kanmamoji[0];
			clfun.テキストファイル_作成追加(fpath, kanma);
			MessageBox.Show("デスクトップ上に「all_hachu」という名前のファイルが作成されました\r\rエクセルなどの表計算ソフトで開いてください。");

		}

		private void cb_tani_TextChanged(object sender, System.EventArgs e)
		{
			// Setting SelectedItem during display also fires this event; the row is only written
			// while the panel is open.
			if (pl_ent.Visible == false)
			{
				return;
			}
			// The unit is stored in the data column and mirrored into display column 6.
			hyou[34, SelectedRowIndex].Value = Convert.ToString(cb_tani.Text).Trim();
			hyou[6, SelectedRowIndex].Value = Convert.ToString(hyou[34, SelectedRowIndex].Value);
		}


		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components when disposing is true.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ent_ikatu));
            this.hyou = new System.Windows.Forms.DataGridView();
            this.bt_den_make_01 = new System.Windows.Forms.Button();
            this.bt_syou_del = new System.Windows.Forms.Button();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_gamencls = new System.Windows.Forms.Label();
            this.pl_ent = new System.Windows.Forms.Panel();
            this.lab_tax = new System.Windows.Forms.Label();
            this.txt_syoukei = new System.Windows.Forms.TextBox();
            this.txt_suryou = new System.Windows.Forms.TextBox();
            this.txt_tanka = new System.Windows.Forms.TextBox();
            this.txt_bikou = new System.Windows.Forms.TextBox();
            this.txt_syain = new System.Windows.Forms.TextBox();
            this.txt_syouhin = new System.Windows.Forms.TextBox();
            this.txt_siire = new System.Windows.Forms.TextBox();
            this.cb_tani = new System.Windows.Forms.ComboBox();
            this.trn_box = new System.Windows.Forms.TextBox();
            this.ymd = new System.Windows.Forms.TextBox();
            this.lab_mi_ymd = new System.Windows.Forms.Label();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.bt_csv = new System.Windows.Forms.Button();
            this.lab_den_make = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.bt_den_make_02 = new System.Windows.Forms.Button();
            this.bt_ha_tou = new System.Windows.Forms.Button();
            this.lab_set_msg = new System.Windows.Forms.Label();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cb_setsyouhin = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.pl_ent.SuspendLayout();
            this.pl_msg_ms.SuspendLayout();
            this.SuspendLayout();
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(18, 192);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(915, 418);
            this.hyou.TabIndex = 0;
            this.hyou.TabStop = false;
            this.hyou.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hyou_Scroll);
            this.hyou.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            this.hyou.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellClick);
            // 
            // bt_den_make_01
            // 
            this.bt_den_make_01.Location = new System.Drawing.Point(344, 134);
            this.bt_den_make_01.Name = "bt_den_make_01";
            this.bt_den_make_01.Size = new System.Drawing.Size(79, 35);
            this.bt_den_make_01.TabIndex = 1;
            this.bt_den_make_01.TabStop = false;
            this.bt_den_make_01.Text = "登録前確認";
            this.bt_den_make_01.UseVisualStyleBackColor = true;
            this.bt_den_make_01.Visible = false;
            this.bt_den_make_01.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_den_make_01.Click += new System.EventHandler(this.伝票データ作成処理_Click);
            this.bt_den_make_01.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // bt_syou_del
            // 
            this.bt_syou_del.Location = new System.Drawing.Point(18, 134);
            this.bt_syou_del.Name = "bt_syou_del";
            this.bt_syou_del.Size = new System.Drawing.Size(79, 35);
            this.bt_syou_del.TabIndex = 1;
            this.bt_syou_del.TabStop = false;
            this.bt_syou_del.Text = "商品削除";
            this.bt_syou_del.UseVisualStyleBackColor = true;
            this.bt_syou_del.Visible = false;
            this.bt_syou_del.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_syou_del.Click += new System.EventHandler(this.行削除処理_Click);
            this.bt_syou_del.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(853, 9);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 37;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // lab_bt_gamencls
            // 
            this.lab_bt_gamencls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_gamencls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_gamencls.Image = hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_gamencls.Location = new System.Drawing.Point(772, 9);
            this.lab_bt_gamencls.Name = "lab_bt_gamencls";
            this.lab_bt_gamencls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_gamencls.TabIndex = 38;
            this.lab_bt_gamencls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_gamencls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_gamencls.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
            this.lab_bt_gamencls.Click += new System.EventHandler(this.lab_bt_dentou_Click);
            this.lab_bt_gamencls.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
            // 
            // pl_ent
            // 
            this.pl_ent.BackColor = System.Drawing.Color.LightBlue;
            this.pl_ent.Controls.Add(this.lab_tax);
            this.pl_ent.Controls.Add(this.txt_syoukei);
            this.pl_ent.Controls.Add(this.txt_suryou);
            this.pl_ent.Controls.Add(this.txt_tanka);
            this.pl_ent.Controls.Add(this.txt_bikou);
            this.pl_ent.Controls.Add(this.txt_syain);
            this.pl_ent.Controls.Add(this.txt_syouhin);
            this.pl_ent.Controls.Add(this.txt_siire);
            this.pl_ent.Controls.Add(this.cb_tani);
            this.pl_ent.Location = new System.Drawing.Point(18, 400);
            this.pl_ent.Name = "pl_ent";
            this.pl_ent.Size = new System.Drawing.Size(843, 19);
            this.pl_ent.TabIndex = 39;
            this.pl_ent.Visible = false;
            this.pl_ent.VisibleChanged += new System.EventHandler(this.pl_ent_VisibleChanged);
            // 
            // lab_tax
            // 
            this.lab_tax.BackColor = System.Drawing.Color.LightBlue;
            this.lab_tax.Location = new System.Drawing.Point(810, 0);
            this.lab_tax.Name = "lab_tax";
            this.lab_tax.Size = new System.Drawing.Size(36, 20);
            this.lab_tax.TabIndex = 1;
            this.lab_tax.Text = "label1";
            this.lab_tax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_syoukei
            // 
            this.txt_syoukei.BackColor = System.Drawing.Color.LightBlue;
            this.txt_syoukei.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_syoukei.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_syoukei.Location = new System.Drawing.Point(605, -1);
            this.txt_syoukei.Name = "txt_syoukei";
            this.txt_syoukei.ReadOnly = true;
            this.txt_syoukei.Size = new System.Drawing.Size(65, 20);
            this.txt_syoukei.TabIndex = 5;
            this.txt_syoukei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_syoukei.KeyUp += new System.Windows.Forms.KeyEventHandler(this.エンター処理);
            // 
            // txt_suryou
            // 
            this.txt_suryou.BackColor = System.Drawing.Color.LightBlue;
            this.txt_suryou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_suryou.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_suryou.Location = new System.Drawing.Point(495, -1);
            this.txt_suryou.Name = "txt_suryou";
            this.txt_suryou.Size = new System.Drawing.Size(65, 20);
            this.txt_suryou.TabIndex = 4;
            this.txt_suryou.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_suryou.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_suryou.Leave += new System.EventHandler(this.入力項目_Leave);
            this.txt_suryou.KeyUp += new System.Windows.Forms.KeyEventHandler(this.エンター処理);
            this.txt_suryou.Enter += new System.EventHandler(this.数字項目_Enter);
            this.txt_suryou.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_tanka
            // 
            this.txt_tanka.BackColor = System.Drawing.Color.LightBlue;
            this.txt_tanka.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_tanka.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_tanka.Location = new System.Drawing.Point(430, -1);
            this.txt_tanka.Name = "txt_tanka";
            this.txt_tanka.Size = new System.Drawing.Size(65, 20);
            this.txt_tanka.TabIndex = 3;
            this.txt_tanka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_tanka.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_tanka.Leave += new System.EventHandler(this.入力項目_Leave);
            this.txt_tanka.KeyUp += new System.Windows.Forms.KeyEventHandler(this.エンター処理);
            this.txt_tanka.Enter += new System.EventHandler(this.数字項目_Enter);
            this.txt_tanka.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_bikou
            // 
            this.txt_bikou.BackColor = System.Drawing.Color.LightBlue;
            this.txt_bikou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_bikou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_bikou.Location = new System.Drawing.Point(670, -1);
            this.txt_bikou.Name = "txt_bikou";
            this.txt_bikou.Size = new System.Drawing.Size(140, 20);
            this.txt_bikou.TabIndex = 6;
            this.txt_bikou.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_bikou.Leave += new System.EventHandler(this.入力項目_Leave);
            this.txt_bikou.KeyUp += new System.Windows.Forms.KeyEventHandler(this.エンター処理);
            this.txt_bikou.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_syain
            // 
            this.txt_syain.BackColor = System.Drawing.Color.LightBlue;
            this.txt_syain.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_syain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_syain.Location = new System.Drawing.Point(335, -1);
            this.txt_syain.Name = "txt_syain";
            this.txt_syain.Size = new System.Drawing.Size(95, 20);
            this.txt_syain.TabIndex = 2;
            this.txt_syain.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_syain.Leave += new System.EventHandler(this.社員番号_txt_syain_Leave);
            this.txt_syain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.エンター処理);
            this.txt_syain.Enter += new System.EventHandler(this.社員番号_txt_syain_Enter);
            this.txt_syain.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_syouhin
            // 
            this.txt_syouhin.BackColor = System.Drawing.Color.LightBlue;
            this.txt_syouhin.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_syouhin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_syouhin.Location = new System.Drawing.Point(145, -1);
            this.txt_syouhin.Name = "txt_syouhin";
            this.txt_syouhin.Size = new System.Drawing.Size(190, 20);
            this.txt_syouhin.TabIndex = 1;
            this.txt_syouhin.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_syouhin.Leave += new System.EventHandler(this.商品番号_txt_syouhin_Leave);
            this.txt_syouhin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.エンター処理);
            this.txt_syouhin.Enter += new System.EventHandler(this.商品番号_txt_syouhin_Enter);
            this.txt_syouhin.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // txt_siire
            // 
            this.txt_siire.BackColor = System.Drawing.Color.LightBlue;
            this.txt_siire.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_siire.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_siire.Location = new System.Drawing.Point(0, -1);
            this.txt_siire.Name = "txt_siire";
            this.txt_siire.Size = new System.Drawing.Size(145, 20);
            this.txt_siire.TabIndex = 0;
            this.txt_siire.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.txt_siire.Leave += new System.EventHandler(this.仕入先番号_txt_siire_Leave);
            this.txt_siire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.エンター処理);
            this.txt_siire.Enter += new System.EventHandler(this.仕入先番号_txt_siire_Enter);
            this.txt_siire.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // cb_tani
            // 
            this.cb_tani.BackColor = System.Drawing.Color.LightBlue;
            this.cb_tani.FormattingEnabled = true;
            this.cb_tani.Location = new System.Drawing.Point(560, -1);
            this.cb_tani.Name = "cb_tani";
            this.cb_tani.Size = new System.Drawing.Size(45, 20);
            this.cb_tani.TabIndex = 45;
            this.cb_tani.TextChanged += new System.EventHandler(this.cb_tani_TextChanged);
            // 
            // trn_box
            // 
            this.trn_box.Location = new System.Drawing.Point(267, 12);
            this.trn_box.Name = "trn_box";
            this.trn_box.Size = new System.Drawing.Size(62, 19);
            this.trn_box.TabIndex = 40;
            this.trn_box.TabStop = false;
            // 
            // ymd
            // 
            this.ymd.Location = new System.Drawing.Point(113, 105);
            this.ymd.MaxLength = 12;
            this.ymd.Name = "ymd";
            this.ymd.Size = new System.Drawing.Size(104, 19);
            this.ymd.TabIndex = 0;
            this.ymd.Text = "2008/01/01";
            this.ymd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ymd.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.ymd.Leave += new System.EventHandler(this.ymd_Leave);
            this.ymd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ymd_KeyUp);
            this.ymd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd_KeyPress);
            this.ymd.Enter += new System.EventHandler(this.ymd_Enter);
            this.ymd.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // lab_mi_ymd
            // 
            this.lab_mi_ymd.BackColor = System.Drawing.Color.RoyalBlue;
            this.lab_mi_ymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_mi_ymd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_mi_ymd.ForeColor = System.Drawing.Color.White;
            this.lab_mi_ymd.Location = new System.Drawing.Point(18, 105);
            this.lab_mi_ymd.Name = "lab_mi_ymd";
            this.lab_mi_ymd.Size = new System.Drawing.Size(92, 19);
            this.lab_mi_ymd.TabIndex = 41;
            this.lab_mi_ymd.Text = "発注日付";
            this.lab_mi_ymd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ofd
            // 
            this.ofd.FileName = "openFileDialog1";
            // 
            // bt_csv
            // 
            this.bt_csv.Location = new System.Drawing.Point(769, 134);
            this.bt_csv.Name = "bt_csv";
            this.bt_csv.Size = new System.Drawing.Size(79, 35);
            this.bt_csv.TabIndex = 1;
            this.bt_csv.TabStop = false;
            this.bt_csv.Text = "CSVサンプル";
            this.bt_csv.UseVisualStyleBackColor = true;
            this.bt_csv.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_csv.Click += new System.EventHandler(this.bt_csv_Click);
            this.bt_csv.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // lab_den_make
            // 
            this.lab_den_make.BackColor = System.Drawing.Color.White;
            this.lab_den_make.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_den_make.Location = new System.Drawing.Point(18, 172);
            this.lab_den_make.Name = "lab_den_make";
            this.lab_den_make.Size = new System.Drawing.Size(915, 18);
            this.lab_den_make.TabIndex = 42;
            this.lab_den_make.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.Transparent;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = hanbai200.Properties.Resources.ent_midasi_siire;
            this.lab_midasi.Location = new System.Drawing.Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(368, 24);
            this.lab_midasi.TabIndex = 43;
            this.lab_midasi.Text = "仕入発注一括入力";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_den_make_02
            // 
            this.bt_den_make_02.Location = new System.Drawing.Point(429, 134);
            this.bt_den_make_02.Name = "bt_den_make_02";
            this.bt_den_make_02.Size = new System.Drawing.Size(79, 35);
            this.bt_den_make_02.TabIndex = 1;
            this.bt_den_make_02.TabStop = false;
            this.bt_den_make_02.Text = "伝票登録";
            this.bt_den_make_02.UseVisualStyleBackColor = true;
            this.bt_den_make_02.Visible = false;
            this.bt_den_make_02.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_den_make_02.Click += new System.EventHandler(this.伝票登録_Click);
            this.bt_den_make_02.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // bt_ha_tou
            // 
            this.bt_ha_tou.Location = new System.Drawing.Point(113, 134);
            this.bt_ha_tou.Name = "bt_ha_tou";
            this.bt_ha_tou.Size = new System.Drawing.Size(103, 35);
            this.bt_ha_tou.TabIndex = 1;
            this.bt_ha_tou.TabStop = false;
            this.bt_ha_tou.Text = "発注設定登録";
            this.bt_ha_tou.UseVisualStyleBackColor = true;
            this.bt_ha_tou.Visible = false;
            this.bt_ha_tou.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.bt_ha_tou.Click += new System.EventHandler(this.仕入発注設定登録_Click);
            this.bt_ha_tou.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // lab_set_msg
            // 
            this.lab_set_msg.BackColor = System.Drawing.Color.White;
            this.lab_set_msg.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_set_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_set_msg.Location = new System.Drawing.Point(212, 151);
            this.lab_set_msg.Name = "lab_set_msg";
            this.lab_set_msg.Size = new System.Drawing.Size(126, 18);
            this.lab_set_msg.TabIndex = 42;
            this.lab_set_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pl_msg_ms.BackgroundImage")));
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 44;
            // 
            // lab_komento
            // 
            this.lab_komento.BackColor = System.Drawing.Color.Transparent;
            this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_komento.Location = new System.Drawing.Point(8, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new System.Drawing.Size(550, 50);
            this.lab_komento.TabIndex = 9;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(854, 134);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 35);
            this.button1.TabIndex = 1;
            this.button1.TabStop = false;
            this.button1.Text = "CSV読取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
            this.button1.Click += new System.EventHandler(this.csv読取処理_Click);
            this.button1.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
            // 
            // cb_setsyouhin
            // 
            this.cb_setsyouhin.AutoSize = true;
            this.cb_setsyouhin.Location = new System.Drawing.Point(514, 144);
            this.cb_setsyouhin.Name = "cb_setsyouhin";
            this.cb_setsyouhin.Size = new System.Drawing.Size(128, 16);
            this.cb_setsyouhin.TabIndex = 45;
            this.cb_setsyouhin.Text = "セット商品は内容のみ";
            this.cb_setsyouhin.UseVisualStyleBackColor = true;
            this.cb_setsyouhin.Visible = false;
            // 
            // ent_ikatu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1014, 773);
            this.ControlBox = false;
            this.Controls.Add(this.cb_setsyouhin);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.lab_den_make);
            this.Controls.Add(this.lab_mi_ymd);
            this.Controls.Add(this.ymd);
            this.Controls.Add(this.trn_box);
            this.Controls.Add(this.pl_ent);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_gamencls);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bt_csv);
            this.Controls.Add(this.bt_den_make_02);
            this.Controls.Add(this.bt_den_make_01);
            this.Controls.Add(this.bt_ha_tou);
            this.Controls.Add(this.bt_syou_del);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.lab_set_msg);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ent_ikatu";
            this.Text = "一括入力";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ent_ikatu_Load);
            this.Activated += new System.EventHandler(this.ent_ikatu_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.エンター処理);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.pl_ent.ResumeLayout(false);
            this.pl_ent.PerformLayout();
            this.pl_msg_ms.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
