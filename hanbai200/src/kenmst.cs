/*
 * Lets the user search one of several master tables, picked by clfun.KenMasterFlag, and hands the
 * chosen record number back through clfun.MasterTable[1]. On load it takes any preset search text
 * from MasterTable, calls the clfun clear routine, lays out the grid for the current master and
 * may search at once. マスター検索処理 turns the search boxes into like or equality conditions, joins them
 * with AND or OR, runs one select through an ADODB client-side recordset and fills the grid. A
 * click on a data row or Enter in the grid runs マスター選択処理, which writes the first column back and
 * closes the form. Label clicks and the F1, F8 and Esc keys all go through lab_bt_ken_Click, which
 * picks the action by label name.
 */
using ADODB;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace hanbai200
{
	/// <summary>
	/// Load, the grid layout and the query all read clfun.KenMasterFlag, so the caller must set it
	/// before the form is shown.
	/// </summary>
	public class kenmst : Form
	{
		private IContainer components;
		private Label label4;
		private Label label3;
		private Label label2;
		private TextBox ken_kana;
		private TextBox ken_name;
		private TextBox ken_no;
		private DataGridView hyou;
		private Label lab_msg;
		private TextBox ken_tanka;
		private Label label5;
		private Label lab_midsi;
		private Label lab_bt_end;
		private Label lab_bt_ken;
		private Label lab_bt_gamencls;
		private TextBox trntext;
		private RadioButton rb_and;
		private RadioButton rb_or;
		private Label label1;

		/// <summary>
		/// Holds the preset search text captured at load; while it stays "" no search runs
		/// automatically.
		/// </summary>
		public string mojikensaku = "";

		public kenmst()
		{
			InitializeComponent();
		}

		private void kenmst_Load(object sender, EventArgs e)
		{
			// Parked off-screen but visible, because a hidden control cannot take focus; this box
			// is the last Enter stop, and Enter there runs the search.
			trntext.Location = new Point(0, -50);
			trntext.Visible = true;
			// A caller can pass preset search text in MasterTable[1] when MasterTable[0] is
			// "文字検索". It is copied out before the clear call below.
			if (clfun.MasterTable[0] == "文字検索")
			{
				mojikensaku = clfun.MasterTable[1];
			}
			clfun.マスター変数クリア処理();
			表書式設定();
			// Offsets the dialog 30 pixels right and down from whichever form is active at load
			// time; ActiveForm must not be null at this point.
			Location = new Point(ActiveForm.Location.X + 30, ActiveForm.Location.Y + 30);
			// Preset text goes into both name and kana with OR selected, so a row matching either
			// field is found, and the search runs at once.
			if (mojikensaku != "")
			{
				ken_name.Text = mojikensaku;
				ken_kana.Text = mojikensaku;
				rb_and.Checked = false;
				rb_or.Checked = true;
				// The search runs inside Load, before the form first appears, so the grid is
				// already filled when kenmst_Activated chooses where focus goes.
				lab_bt_ken_Click(lab_bt_ken, e);
			}
		}

		private void hyou_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for a header click, so clicking a header does not select anything.
			if (e.RowIndex < 0)
			{
				return;
			}
			マスター選択処理();
		}

		/// <summary>
		/// Hands the first column (the record number) of the current row back through
		/// MasterTable[1], or "" when that cell is empty, then closes.
		/// </summary>
		private void マスター選択処理()
		{
			// Reads the row from CurrentCell rather than from the event args, so the click path
			// and the grid Enter path read the same row.
			string text = Convert.ToString(hyou[0, hyou.CurrentCell.RowIndex].Value);
			// Picking the blank row that is kept after zero hits writes "" back, which the caller
			// gets as no selection.
			if (text != "" && text != null)
			{
				clfun.MasterTable[1] = text;
			}
			else
			{
				clfun.MasterTable[1] = "";
			}
			Close();
		}

		private void lab_bt_ken_MouseEnter(object sender, EventArgs e)
		{
			((Label)sender).Image = Properties.Resources.bt_back_focus;
			((Label)sender).ForeColor = Color.White;
		}

		private void lab_bt_ken_MouseLeave(object sender, EventArgs e)
		{
			((Label)sender).Image = Properties.Resources.bt_back_up;
			((Label)sender).ForeColor = Color.Black;
		}

		private void lab_bt_ken_Click(object sender, EventArgs e)
		{
			// Dispatches on the label's Name, so the key handlers pass the matching label as
			// sender and the same paths run for keys and clicks.
			switch (((Label)sender).Name)
			{
			case "lab_bt_ken":
				マスター検索処理();
				break;
			case "lab_bt_end":
				Close();
				break;
			case "lab_bt_gamencls":
				画面クリア処理();
				break;
			}
		}

		private void 画面クリア処理()
		{
			// Re-running the layout drops the grid to one row; blanking that row then makes
			// kenmst_Activated send focus to the number box.
			表書式設定();
			for (int i = 0; i <= hyou.ColumnCount - 1; i++)
			{
				hyou[i, 0].Value = "";
			}
			ken_no.Text = "";
			ken_name.Text = "";
			ken_kana.Text = "";
			ken_tanka.Text = "";
			ken_no.Tag = "";
			ken_name.Tag = "";
			ken_kana.Tag = "";
			ken_tanka.Tag = "";
			lab_msg.Text = "";
			ken_no.Focus();
		}

		/// <summary>
		/// Reformats a price with the invariant culture, e.g. "1,200.50" gives "1200.50". Text that
		/// does not parse becomes the keyword NULL instead of being inserted as typed.
		/// </summary>
		private static string 数値条件(string value)
		{
			decimal d;
			// NumberStyles.Number accepts a sign, thousands separators and a decimal point but no
			// currency symbol or exponent, e.g. "-1,000" gives "-1000".
			if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
			{
				return d.ToString(CultureInfo.InvariantCulture);
			}
			return "NULL";
		}

		/// <summary>
		/// Builds one select statement from the search boxes for the current master, runs it, fills
		/// the grid and shows the hit count in lab_msg.
		/// </summary>
		private void マスター検索処理()
		{
			// Single quotes are doubled so typed text stays inside the quoted like literal.
			string text = ken_name.Text.Trim().Replace("'", "''");
			string text2 = ken_no.Text.Trim().Replace("'", "''");
			string text3 = ken_kana.Text.Trim().Replace("'", "''");
			// The price/phone box is read twice: unescaped for the numeric price path and escaped
			// for phone digits. Each master blanks the one it does not use.
			string text4 = ken_tanka.Text.Trim();
			string text5 = ken_tanka.Text.Trim().Replace("'", "''");
			// Roles: text6 table, text7 column list, text8 number column, text9 name column,
			// text10 and text11 price columns, text12 select part, text13 where part, text14
			// joined conditions, text15 chosen joiner, text16 pending joiner, text17 order by,
			// text18 full statement.
			string text6 = "";
			string text7 = "";
			string text8 = "";
			string text9 = "";
			string text10 = "";
			string text11 = "";
			string text12 = "";
			string text13 = "";
			string text14 = "";
			string text15 = "";
			string text16 = "";
			string text17 = "";
			string text18 = "";
			// Each case maps the boxes onto that master's column names and blanks the condition
			// slots it does not support, so the joining step below only sees conditions that
			// apply.
			switch (clfun.KenMasterFlag)
			{
			case "urisyouhin":
			case "siiresyouhin":
				text6 = "syouhin";
				text8 = "商品番号";
				text9 = "商品名";
				text10 = "販売単価税抜";
				text11 = "販売単価税込";
				// Purchase products use the same table and differ only in which pair of price
				// columns is selected and compared.
				if (clfun.KenMasterFlag == "siiresyouhin")
				{
					text10 = "仕入単価税抜";
					text11 = "仕入単価税込";
				}
				if (text != "")
				{
					text = "(商品名 like '%" + text + "%')";
				}
				if (text2 != "")
				{
					text2 = "(商品番号 like '%" + text2 + "%')";
				}
				if (text3 != "")
				{
					text3 = "(フリガナ like '%" + text3 + "%')";
				}
				if (text4 != "")
				{
					// Text that does not parse becomes NULL, and a "= NULL" comparison is never
					// true under standard SQL null rules, so that condition on its own matches
					// nothing.
					text4 = 数値条件(text4);
					// A price matches either the tax-excluded or the tax-included column, e.g.
					// 1200 gives "(販売単価税抜 = 1200 or 販売単価税込 = 1200)".
					text4 = "(" + text10 + " = " + text4 + " or " + text11 + " = " + text4 + ")";
				}
				text7 = text8 + "," + text9 + "," + text10 + "," + text11;
				text5 = "";
				break;
			case "kokyaku":
				text6 = "kokyaku";
				text8 = "顧客番号";
				text9 = "顧客名";
				if (text != "")
				{
					// Each condition is wrapped in parentheses, so this inner "or" stays grouped
					// when conditions are joined with AND.
					text = "(顧客名 like '%" + text + "%' or 正式名 like '%" + text + "%')";
				}
				if (text2 != "")
				{
					text2 = "(顧客番号 like '%" + text2 + "%')";
				}
				if (text3 != "")
				{
					text3 = "(フリガナ like '%" + text3 + "%')";
				}
				// Customers and suppliers treat the box as phone digits, matched by like on the
				// escaped copy; the price condition is blanked just below.
				if (text5 != "")
				{
					text5 = "(検索電話番号 like '%" + text5 + "%')";
				}
				text4 = "";
				break;
			case "siiresaki":
				text6 = "siiresaki";
				text8 = "仕入先番号";
				text9 = "仕入先名";
				if (text != "")
				{
					text = "(仕入先名 like '%" + text + "%')";
				}
				if (text2 != "")
				{
					text2 = "(仕入先番号 like '%" + text2 + "%')";
				}
				if (text3 != "")
				{
					text3 = "(フリガナ like '%" + text3 + "%')";
				}
				if (text5 != "")
				{
					text5 = "(検索電話番号 like '%" + text5 + "%')";
				}
				text4 = "";
				break;
			case "syain":
				text6 = "syain";
				text8 = "社員番号";
				text9 = "社員名";
				if (text != "")
				{
					text = "(社員名 like '%" + text + "%')";
				}
				if (text2 != "")
				{
					text2 = "(社員番号 like '%" + text2 + "%')";
				}
				if (text3 != "")
				{
					text3 = "(フリガナ like '%" + text3 + "%')";
				}
				// Employees use neither price nor phone, and the box stays hidden for this master.
				text5 = "";
				break;
			}
			// Only products select price columns; the other masters fetch number and name only.
			if (text7 == "" || text7 == null)
			{
				text7 = text8 + "," + text9;
			}
			// The joiner stays empty until the first non-empty condition, so the where clause
			// never starts with and/or. Order: name, number, kana, price, phone.
			text16 = "";
			text15 = " and ";
			if (rb_or.Checked)
			{
				text15 = " or ";
			}
			text14 = "";
			// E.g. for syain with name "abc", kana "ア" and OR chosen, text14 becomes "(社員名 like
			// '%abc%') or (フリガナ like '%ア%')".
			if (text != "")
			{
				text14 = text;
				text16 = text15;
			}
			if (text2 != "")
			{
				text14 = text14 + text16 + text2;
				text16 = text15;
			}
			if (text3 != "")
			{
				text14 = text14 + text16 + text3;
				text16 = text15;
			}
			if (text4 != "")
			{
				text14 = text14 + text16 + text4;
				text16 = text15;
			}
			if (text5 != "")
			{
				text14 = text14 + text16 + text5;
				text16 = text15;
			}
			text12 = "select " + text7 + " from " + text6;
			text13 = "";
			// With no conditions the whole table is listed.
			if (text14 != "")
			{
				text13 = " where " + text14;
			}
			// Rows come back in ソート番号 order, and that is the order the grid shows.
			text17 = " order by ソート番号 asc";
			text18 = text12 + text13 + text17;
			lab_msg.Text = "抽出中";
			// Lets "抽出中" paint before the blocking query.
			Application.DoEvents();
			ConnectionClass connectionClass = new ConnectionClass();
			RecordsetClass recordsetClass = new RecordsetClass();
			string connectionString = Convert.ToString(clfun.f_dbpro("uridata"));
			long num = 0L;
			// Hidden while rows are filled so the grid does not repaint per row.
			hyou.Visible = false;
			try
			{
				connectionClass.Open(connectionString, "", "", 0);
				// A client-side static cursor makes RecordCount return the real count, which sizes
				// the grid before the loop.
				recordsetClass.CursorLocation = CursorLocationEnum.adUseClient;
				recordsetClass.Open(text18, connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
				// Copied out so that the focus choice after the try block does not depend on the
				// recordset, which has been closed by then on success.
				num = recordsetClass.RecordCount;
				// With zero hits one blank row is kept so hyou[0, 0] still exists for CurrentCell
				// and the Activated check.
				if (recordsetClass.RecordCount != 0)
				{
					hyou.RowCount = recordsetClass.RecordCount;
				}
				else
				{
					hyou.RowCount = 1;
					for (int i = 0; i <= hyou.ColumnCount - 1; i++)
					{
						hyou[i, 0].Value = "";
					}
				}
				// The grid was already sized to RecordCount, so every row index reached in this
				// loop exists.
				int num2 = 0;
				while (!recordsetClass.EOF)
				{
					hyou[0, num2].Value = Convert.ToString(recordsetClass.Fields[text8].Value);
					hyou[1, num2].Value = Convert.ToString(recordsetClass.Fields[text9].Value);
					if (clfun.KenMasterFlag == "urisyouhin" || clfun.KenMasterFlag == "siiresyouhin")
					{
						hyou[2, num2].Value = clfun.数字表示(Convert.ToString(recordsetClass.Fields[text10].Value));
						hyou[3, num2].Value = clfun.数字表示(Convert.ToString(recordsetClass.Fields[text11].Value));
					}
					num2++;
					recordsetClass.MoveNext();
				}
				lab_msg.Text = "抽出件数： " + Convert.ToString(recordsetClass.RecordCount) + "件";
				recordsetClass.Close();
			}
			catch
			{
			}
			// Reached after both success and failure, so the grid does not stay hidden after a
			// failed query.
			hyou.Visible = true;
			// The connection is closed here on both paths; the state check avoids calling Close
			// when Open itself failed.
			if (connectionClass.State != (int)ObjectStateEnum.adStateClosed)
			{
				connectionClass.Close();
			}
			// num stays 0 when nothing matched or the query threw, so focus returns to the number
			// box.
			if (num == 0L)
			{
				ken_no.Focus();
				return;
			}
			hyou.Focus();
			// Putting the current cell on the first hit means an Enter in the grid selects that
			// row.
			hyou.CurrentCell = hyou[0, 0];
		}

		/// <summary>
		/// Also resets the grid to five columns and one row, which discards earlier results.
		/// Visible widths total 640 in both layouts.
		/// </summary>
		private void 表書式設定()
		{
			// The header height can only be set while the mode is not AutoSize (the designer's
			// value), hence enable, set, then disable.
			hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			hyou.ColumnHeadersHeight = 20;
			hyou.RowTemplate.Height = 25;
			hyou.AllowUserToResizeColumns = false;
			hyou.AllowUserToResizeRows = false;
			hyou.ReadOnly = true;
			hyou.AllowUserToAddRows = false;	// Mono は新規行に入れた値を保たない
			hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
			hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
			hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			// Columns are created before RowCount is set, because a DataGridView with no columns
			// cannot hold rows.
			hyou.ColumnCount = 5;
			hyou.RowCount = 1;
			hyou.ScrollBars = ScrollBars.Vertical;
			hyou.RowHeadersVisible = false;
			hyou.Columns[0].Width = 130;
			hyou.Columns[1].Width = 250;
			hyou.Columns[2].Width = 130;
			hyou.Columns[3].Width = 130;
			hyou.Columns[4].Visible = false;
			hyou.Columns[0].HeaderText = "番　号";
			hyou.Columns[1].HeaderText = "名　　称";
			if (clfun.KenMasterFlag == "urisyouhin" || clfun.KenMasterFlag == "siiresyouhin")
			{
				hyou.Columns[2].HeaderText = "税抜単価";
				hyou.Columns[3].HeaderText = "税込単価";
				label5.Visible = true;
				ken_tanka.Visible = true;
			}
			else
			{
				hyou.Columns[0].Width = 130;
				hyou.Columns[1].Width = 510;
				hyou.Columns[2].Visible = false;
				hyou.Columns[3].Visible = false;
				// syain shows neither label5 nor the box, which stay hidden as the designer left
				// them, so Enter from kana goes straight to trntext.
				if (clfun.KenMasterFlag == "kokyaku" || clfun.KenMasterFlag == "siiresaki")
				{
					label5.Text = "電話番号(数字)";
					label5.Visible = true;
					ken_tanka.Visible = true;
				}
			}
			hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			hyou.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			hyou.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			foreach (DataGridViewColumn column in hyou.Columns)
			{
				column.SortMode = DataGridViewColumnSortMode.NotSortable;
				column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}
			// RowCount was set to 1 above, so cell [0,0] exists here, and setting it also scrolls
			// back to the top.
			hyou.CurrentCell = hyou[0, 0];
			hyou.FirstDisplayedScrollingColumnIndex = 0;
			switch (clfun.KenMasterFlag)
			{
			case "urisyouhin":
			case "siiresyouhin":
				lab_midsi.Text = "商品マスター検索";
				lab_midsi.BackColor = Color.DarkGoldenrod;
				break;
			case "kokyaku":
				lab_midsi.Text = "顧客マスター検索";
				lab_midsi.BackColor = Color.Crimson;
				break;
			case "siiresaki":
				lab_midsi.Text = "仕入先マスター検索";
				lab_midsi.BackColor = Color.Crimson;
				break;
			case "syain":
				lab_midsi.Text = "社員マスター検索";
				lab_midsi.BackColor = Color.CornflowerBlue;
				break;
			}
		}

		/// <summary>
		/// Works from any control because KeyPreview is on: F1 searches, Esc closes, F8 clears.
		/// </summary>
		private void 共通キー操作(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.F1:
				lab_bt_ken_Click(lab_bt_ken, e);
				break;
			case Keys.Escape:
				lab_bt_ken_Click(lab_bt_end, e);
				break;
			case Keys.F8:
				lab_bt_ken_Click(lab_bt_gamencls, e);
				break;
			}
		}

		private void kenmst_Activated(object sender, EventArgs e)
		{
			// A filled first row means results are showing, so the grid gets focus; otherwise the
			// number box does.
			if (Convert.ToString(hyou[0, 0].Value) != "" && Convert.ToString(hyou[0, 0].Value) != null)
			{
				hyou.CurrentCell = hyou[0, 0];
				hyou.Focus();
			}
			else
			{
				ken_no.Focus();
			}
		}

		/// <summary>
		/// Shared KeyDown for the four search boxes and trntext: Enter moves from number to name,
		/// then kana, then price or phone, then trntext, and Enter on trntext searches.
		/// </summary>
		private void ken_no_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				switch (((TextBox)sender).Name)
				{
				case "ken_no":
					ken_name.Focus();
					break;
				case "ken_name":
					ken_kana.Focus();
					break;
				case "ken_kana":
					// The price/phone box is skipped when the current master hides it.
					if (ken_tanka.Visible)
					{
						ken_tanka.Focus();
					}
					else
					{
						trntext.Focus();
					}
					break;
				case "ken_tanka":
					trntext.Focus();
					break;
				case "trntext":
					// Passing lab_bt_ken as sender makes the name dispatch run the search.
					lab_bt_ken_Click(lab_bt_ken, e);
					break;
				}
			}
		}

		private void ken_tanka_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A zero result from clfun.キー判定 rejects the keystroke by marking it handled, so the
			// character never reaches the box.
			if (clfun.キー判定(e.KeyChar, 1, 1, ((TextBox)sender).Text, ((TextBox)sender).SelectionStart, ((TextBox)sender).SelectionLength) == 0)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Also attached to ken_no; selecting all the text on entry means typing replaces the old
		/// value.
		/// </summary>
		private void ken_tanka_Enter(object sender, EventArgs e)
		{
			((TextBox)sender).SelectionStart = 0;
			((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
		}

		private void hyou_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			// Drops the focus rectangle so only the full-row selection colour shows.
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}

		private void hyou_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				マスター選択処理();
			}
		}

		/// <summary>
		/// Highlights the search button while the hidden Enter stop has focus, showing that Enter
		/// will search.
		/// </summary>
		private void trntext_Enter(object sender, EventArgs e)
		{
			lab_bt_gamencls.Image = Properties.Resources.bt_back_up;
			lab_bt_gamencls.ForeColor = Color.Black;
			lab_bt_end.Image = Properties.Resources.bt_back_up;
			lab_bt_end.ForeColor = Color.Black;
			lab_bt_ken.Image = Properties.Resources.bt_back_focus;
			lab_bt_ken.ForeColor = Color.White;
		}

		/// <summary>
		/// Returns all three labels to the idle look, including one left highlighted by mouse
		/// hover.
		/// </summary>
		private void trntext_Leave(object sender, EventArgs e)
		{
			lab_bt_gamencls.Image = Properties.Resources.bt_back_up;
			lab_bt_gamencls.ForeColor = Color.Black;
			lab_bt_end.Image = Properties.Resources.bt_back_up;
			lab_bt_end.ForeColor = Color.Black;
			lab_bt_ken.Image = Properties.Resources.bt_back_up;
			lab_bt_ken.ForeColor = Color.Black;
		}

		/// <summary>
		/// Attached to the number, name, kana and trntext boxes; ken_tanka uses its own key filter.
		/// </summary>
		private void non_beep_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Swallows Enter and Esc characters so single-line boxes do not beep.
			if (e.KeyChar == '\r' || e.KeyChar == '\u001b')
			{
				e.Handled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and wires their events; several handlers named after one control
		/// are shared, e.g. ken_no_KeyDown serves every search box and lab_bt_ken_Click serves all
		/// three label buttons. trntext starts hidden here and Load makes it visible off-screen.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(kenmst));
			label4 = new Label();
			label3 = new Label();
			label2 = new Label();
			ken_kana = new TextBox();
			ken_name = new TextBox();
			ken_no = new TextBox();
			hyou = new DataGridView();
			lab_msg = new Label();
			ken_tanka = new TextBox();
			label5 = new Label();
			lab_midsi = new Label();
			lab_bt_end = new Label();
			lab_bt_ken = new Label();
			lab_bt_gamencls = new Label();
			trntext = new TextBox();
			rb_and = new RadioButton();
			rb_or = new RadioButton();
			label1 = new Label();
			((ISupportInitialize)hyou).BeginInit();
			SuspendLayout();
			label4.BackColor = Color.SkyBlue;
			label4.BorderStyle = BorderStyle.FixedSingle;
			label4.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			label4.ForeColor = Color.Black;
			label4.Location = new Point(12, 115);
			label4.Name = "label4";
			label4.Size = new Size(128, 22);
			label4.TabIndex = 31;
			label4.Text = "カ  ナ";
			label4.TextAlign = ContentAlignment.MiddleCenter;
			label3.BackColor = Color.SkyBlue;
			label3.BorderStyle = BorderStyle.FixedSingle;
			label3.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			label3.ForeColor = Color.Black;
			label3.Location = new Point(12, 94);
			label3.Name = "label3";
			label3.Size = new Size(128, 22);
			label3.TabIndex = 32;
			label3.Text = "名  称";
			label3.TextAlign = ContentAlignment.MiddleCenter;
			label2.BackColor = Color.SkyBlue;
			label2.BorderStyle = BorderStyle.FixedSingle;
			label2.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			label2.ForeColor = Color.Black;
			label2.Location = new Point(12, 73);
			label2.Name = "label2";
			label2.Size = new Size(128, 22);
			label2.TabIndex = 33;
			label2.Text = "番  号";
			label2.TextAlign = ContentAlignment.MiddleCenter;
			ken_kana.BackColor = Color.White;
			ken_kana.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			ken_kana.ImeMode = ImeMode.Katakana;
			ken_kana.Location = new Point(141, 115);
			ken_kana.MaxLength = 20;
			ken_kana.Name = "ken_kana";
			ken_kana.Size = new Size(174, 22);
			ken_kana.TabIndex = 22;
			ken_kana.KeyDown += ken_no_KeyDown;
			ken_kana.KeyPress += non_beep_KeyPress;
			ken_name.BackColor = Color.White;
			ken_name.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			ken_name.ImeMode = ImeMode.On;
			ken_name.Location = new Point(141, 94);
			ken_name.MaxLength = 20;
			ken_name.Name = "ken_name";
			ken_name.Size = new Size(174, 22);
			ken_name.TabIndex = 23;
			ken_name.KeyDown += ken_no_KeyDown;
			ken_name.KeyPress += non_beep_KeyPress;
			ken_no.BackColor = Color.White;
			ken_no.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			ken_no.ImeMode = ImeMode.Disable;
			ken_no.Location = new Point(141, 73);
			ken_no.MaxLength = 20;
			ken_no.Name = "ken_no";
			ken_no.Size = new Size(174, 22);
			ken_no.TabIndex = 24;
			ken_no.KeyDown += ken_no_KeyDown;
			ken_no.KeyPress += non_beep_KeyPress;
			ken_no.Enter += ken_tanka_Enter;
			hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			hyou.Location = new Point(12, 161);
			hyou.Name = "hyou";
			hyou.RowTemplate.Height = 21;
			hyou.Size = new Size(711, 446);
			hyou.TabIndex = 21;
			hyou.RowPrePaint += hyou_RowPrePaint;
			hyou.CellClick += hyou_CellClick;
			hyou.KeyDown += hyou_KeyDown;
			lab_msg.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			lab_msg.ForeColor = Color.Red;
			lab_msg.Location = new Point(321, 138);
			lab_msg.Name = "lab_msg";
			lab_msg.Size = new Size(271, 19);
			lab_msg.TabIndex = 34;
			lab_msg.TextAlign = ContentAlignment.MiddleRight;
			ken_tanka.BackColor = Color.White;
			ken_tanka.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			ken_tanka.ImeMode = ImeMode.Disable;
			ken_tanka.Location = new Point(141, 136);
			ken_tanka.MaxLength = 20;
			ken_tanka.Name = "ken_tanka";
			ken_tanka.Size = new Size(174, 22);
			ken_tanka.TabIndex = 22;
			ken_tanka.Visible = false;
			ken_tanka.KeyDown += ken_no_KeyDown;
			ken_tanka.KeyPress += ken_tanka_KeyPress;
			ken_tanka.Enter += ken_tanka_Enter;
			label5.BackColor = Color.SkyBlue;
			label5.BorderStyle = BorderStyle.FixedSingle;
			label5.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			label5.ForeColor = Color.Black;
			label5.Location = new Point(12, 136);
			label5.Name = "label5";
			label5.Size = new Size(128, 22);
			label5.TabIndex = 31;
			label5.Text = "価  格";
			label5.TextAlign = ContentAlignment.MiddleCenter;
			label5.Visible = false;
			lab_midsi.BackColor = Color.CornflowerBlue;
			lab_midsi.Font = new Font("MS UI Gothic", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 128);
			lab_midsi.ForeColor = Color.White;
			lab_midsi.Location = new Point(10, 20);
			lab_midsi.Name = "lab_midsi";
			lab_midsi.Size = new Size(330, 24);
			lab_midsi.TabIndex = 35;
			lab_midsi.Text = "label6";
			lab_midsi.TextAlign = ContentAlignment.MiddleLeft;
			lab_bt_end.Cursor = Cursors.Hand;
			lab_bt_end.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 128);
			lab_bt_end.Image = Properties.Resources.bt_back_up;
			lab_bt_end.Location = new Point(643, 20);
			lab_bt_end.Name = "lab_bt_end";
			lab_bt_end.Size = new Size(80, 30);
			lab_bt_end.TabIndex = 50;
			lab_bt_end.Text = "閉じる\r\n[Esc]";
			lab_bt_end.TextAlign = ContentAlignment.MiddleCenter;
			lab_bt_end.MouseLeave += lab_bt_ken_MouseLeave;
			lab_bt_end.Click += lab_bt_ken_Click;
			lab_bt_end.MouseEnter += lab_bt_ken_MouseEnter;
			lab_bt_ken.Cursor = Cursors.Hand;
			lab_bt_ken.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 128);
			lab_bt_ken.ForeColor = Color.Black;
			lab_bt_ken.Image = Properties.Resources.bt_back_up;
			lab_bt_ken.Location = new Point(470, 20);
			lab_bt_ken.Name = "lab_bt_ken";
			lab_bt_ken.Size = new Size(80, 30);
			lab_bt_ken.TabIndex = 51;
			lab_bt_ken.Text = "検　索\r\n[F1]";
			lab_bt_ken.TextAlign = ContentAlignment.MiddleCenter;
			lab_bt_ken.MouseLeave += lab_bt_ken_MouseLeave;
			lab_bt_ken.Click += lab_bt_ken_Click;
			lab_bt_ken.MouseEnter += lab_bt_ken_MouseEnter;
			lab_bt_gamencls.Cursor = Cursors.Hand;
			lab_bt_gamencls.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 128);
			lab_bt_gamencls.Image = Properties.Resources.bt_back_up;
			lab_bt_gamencls.Location = new Point(566, 20);
			lab_bt_gamencls.Name = "lab_bt_gamencls";
			lab_bt_gamencls.Size = new Size(80, 30);
			lab_bt_gamencls.TabIndex = 52;
			lab_bt_gamencls.Text = "条件クリア\r\n[F8]";
			lab_bt_gamencls.TextAlign = ContentAlignment.MiddleCenter;
			lab_bt_gamencls.MouseLeave += lab_bt_ken_MouseLeave;
			lab_bt_gamencls.Click += lab_bt_ken_Click;
			lab_bt_gamencls.MouseEnter += lab_bt_ken_MouseEnter;
			trntext.ImeMode = ImeMode.Disable;
			trntext.Location = new Point(248, 23);
			trntext.Name = "trntext";
			trntext.Size = new Size(90, 19);
			trntext.TabIndex = 53;
			trntext.Visible = false;
			trntext.KeyDown += ken_no_KeyDown;
			trntext.Leave += trntext_Leave;
			trntext.KeyPress += non_beep_KeyPress;
			trntext.Enter += trntext_Enter;
			rb_and.AutoSize = true;
			rb_and.Checked = true;
			rb_and.Location = new Point(601, 94);
			rb_and.Name = "rb_and";
			rb_and.Size = new Size(122, 16);
			rb_and.TabIndex = 55;
			rb_and.TabStop = true;
			rb_and.Text = "すべてを含む（ＡＮＤ）";
			rb_and.UseVisualStyleBackColor = true;
			rb_or.AutoSize = true;
			rb_or.Location = new Point(601, 115);
			rb_or.Name = "rb_or";
			rb_or.Size = new Size(112, 16);
			rb_or.TabIndex = 55;
			rb_or.Text = "どれかを含む（OR）";
			rb_or.UseVisualStyleBackColor = true;
			label1.BackColor = Color.Moccasin;
			label1.BorderStyle = BorderStyle.FixedSingle;
			label1.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
			label1.Location = new Point(601, 66);
			label1.Name = "label1";
			label1.Size = new Size(122, 25);
			label1.TabIndex = 56;
			label1.Text = "検索方法";
			label1.TextAlign = ContentAlignment.MiddleCenter;
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			AutoScroll = true;
			BackColor = Color.White;
			ClientSize = new Size(743, 636);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(hyou);
			Controls.Add(lab_bt_end);
			Controls.Add(rb_or);
			Controls.Add(lab_bt_ken);
			Controls.Add(ken_no);
			Controls.Add(lab_bt_gamencls);
			Controls.Add(rb_and);
			Controls.Add(lab_midsi);
			Controls.Add(ken_name);
			Controls.Add(trntext);
			Controls.Add(ken_kana);
			Controls.Add(lab_msg);
			Controls.Add(ken_tanka);
			Controls.Add(label5);
			Controls.Add(label3);
			Controls.Add(label4);
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "kenmst";
			Text = "マスター検索";
			Load += kenmst_Load;
			Activated += kenmst_Activated;
			KeyDown += 共通キー操作;
			((ISupportInitialize)hyou).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
