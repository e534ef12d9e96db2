/*
 * Event handlers and reset helpers for a print-layout editing form. Clearing routines blank the
 * detail grid and the field-editing controls. Grid rows are swapped in place, and the preview is
 * redrawn through プレビュー表示処理 after changes. Combo selections drive dependent state: the page list
 * is built from cb_set_su, and the visible copy fields are chosen from a type code inside the
 * cb_set_syurui item. The reset handler swaps the layout database file for a template copy, clears
 * the screen, then rewrites customer type columns in the uridata database.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ADODB;
using ADOX;
using JRO;
using hanbai200.Properties;

namespace hanbai200
{
	public partial class mst_denmake : Form
	{
		private void 画面クリア_表()
		{
			// The row count is forced to two before blanking, so any extra rows are dropped and
			// only rows 0 and 1 remain, with every cell set to an empty string.
			this.DetailGrid.RowCount = 2;
			for (int i = 0; i <= this.DetailGrid.ColumnCount - 1; i++)
			{
				this.DetailGrid[i, 0].Value = "";
				this.DetailGrid[i, 1].Value = "";
			}
		}

		private void 画面クリア_明細()
		{
			this.txt_print_bf1.Text = "";
			this.txt_print_bf2.Text = "";
			this.txt_print_honbun.Text = "";
			this.txt_print_af1.Text = "";
			this.txt_print_af2.Text = "";
			this.cb_print_syou_row.SelectedIndex = -1;
			this.txt_sty.Text = "";
			this.txt_stx.Text = "";
			this.txt_eny.Text = "";
			this.txt_enx.Text = "";
			this.cb_moji_size.SelectedIndex = -1;
			this.pic_iro.BackColor = Color.Black;
			this.cb_moji_2.SelectedIndex = -1;
			this.cb_moji_soroe.SelectedIndex = -1;
			this.cb_if_table.SelectedIndex = -1;
			this.cb_jf_syori.SelectedIndex = -1;
			this.txt_if_atai.Text = "";
			this.txt_urikake_hon.Text = "";
			this.txt_genkin_hon.Text = "";
			this.txt_urihen_hon.Text = "";
			this.txt_gehen_hon.Text = "";
			this.txt_seikyuu_hon.Text = "";
			this.txt_jyuryou_hon.Text = "";
			this.txt_urikake_hikae.Text = "";
			this.txt_genkin_hikae.Text = "";
			this.txt_urihen_hikae.Text = "";
			this.txt_gehen_hikae.Text = "";
			this.txt_seikyuu_hikae.Text = "";
			this.txt_jyuryou_hikae.Text = "";
			// Unlike the other combos here, the max-characters combo is reset to its tenth entry
			// rather than to no selection.
			this.cb_print_moji_max.SelectedIndex = 9;
			this.SlipNoLabel.Text = "";
			this.txt_syurui.Text = "";
			this.txt_syurui.Tag = "";
			this.txt_koumoku_name.Text = "";
		}

		private void メインボタン_リック処理(object sender, EventArgs e)
		{
			// Dispatch is by the sender label's Name. Only lab_bt_end does anything, closing the
			// form; any other name has no effect.
			string text = Convert.ToString(((Label)sender).Name);
			if (text != null && text == "lab_bt_end")
			{
				base.Close();
			}
		}

		private void メインボタン_マウスEnter(object sender, EventArgs e)
		{
			((Label)sender).Image = Resources.bt_back_focus;
			((Label)sender).ForeColor = Color.White;
		}

		private void メインボタン_マウスLeave(object sender, EventArgs e)
		{
			((Label)sender).Image = Resources.bt_back_up;
			((Label)sender).ForeColor = Color.Black;
		}

		private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
		{
			Keys keyCode = e.KeyCode;
			if (keyCode == Keys.Escape)
			{
				// Escape goes through the click handler with lab_bt_end as the sender, so it
				// closes the form exactly as clicking that label does.
				メインボタン_リック処理(this.lab_bt_end, e);
			}
		}

		private void pic_iro_Click(object sender, EventArgs e)
		{
			kencolor kencolor = new kencolor();
			kencolor.MdiParent = base.MdiParent;
			kencolor.ShowDialog();
			// The colour dialog returns its choice through Tag. A null or empty Tag converts to an
			// empty string and leaves the current colour unchanged.
			string text = Convert.ToString(kencolor.Tag);
			if (text != "")
			{
				this.pic_iro.BackColor = clfun.色取得color(text);
			}
		}

		private void cb_set_su_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.cb_hyouji_page.Items.Clear();
			// The page list holds 1 through SelectedIndex+1; for example, index 2 gives pages 1, 2
			// and 3. With no selection (-1), num is 0, so the list stays empty and no page is
			// selected. Selecting page 1 raises cb_hyouji_page_SelectedIndexChanged, which redraws
			// the preview.
			int num = Convert.ToInt16(this.cb_set_su.SelectedIndex) + 1;
			if (num != 0)
			{
				for (int i = 1; i <= num; i++)
				{
					this.cb_hyouji_page.Items.Add(Convert.ToString(i));
				}
				this.cb_hyouji_page.SelectedIndex = 0;
			}
		}

		private void cb_hyouji_page_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.プレビュー表示処理();
		}

		private void cb_set_syurui_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The type code is the item text from character 99 onward. Padding to 200 stops
			// Substring(99) from throwing on short items, which yield only spaces there. The
			// trimmed text is then passed through clfun.Val.
			string text = clfun.Val(Convert.ToString(this.cb_set_syurui.SelectedItem).PadRight(200, ' ').Substring(99).Trim());
			string a;
			// Codes 2, 3 and 4 show only the lab_urikake pair, with its label text chosen per
			// code. Any other code shows all six field pairs under the default label.
			if ((a = text) != null && (a == "2" || a == "3" || a == "4"))
			{
				if (text == "2")
				{
					this.lab_urikake.Text = "受注書";
				}
				if (text == "3")
				{
					this.lab_urikake.Text = "請求書";
				}
				if (text == "4")
				{
					this.lab_urikake.Text = "見積書";
				}
				this.txt_urikake_hon.Visible = true;
				this.txt_urikake_hikae.Visible = true;
				this.lab_genuri.Visible = false;
				this.txt_genkin_hon.Visible = false;
				this.txt_genkin_hikae.Visible = false;
				this.lab_urihen.Visible = false;
				this.txt_urihen_hon.Visible = false;
				this.txt_urihen_hikae.Visible = false;
				this.lab_genhen.Visible = false;
				this.txt_gehen_hon.Visible = false;
				this.txt_gehen_hikae.Visible = false;
				this.lab_seikyuu.Visible = false;
				this.txt_seikyuu_hon.Visible = false;
				this.txt_seikyuu_hikae.Visible = false;
				this.lab_jyuryou.Visible = false;
				this.txt_jyuryou_hon.Visible = false;
				this.txt_jyuryou_hikae.Visible = false;
			}
			else
			{
				this.lab_urikake.Text = "売掛";
				this.txt_urikake_hon.Visible = true;
				this.txt_urikake_hikae.Visible = true;
				this.lab_genuri.Visible = true;
				this.txt_genkin_hon.Visible = true;
				this.txt_genkin_hikae.Visible = true;
				this.lab_urihen.Visible = true;
				this.txt_urihen_hon.Visible = true;
				this.txt_urihen_hikae.Visible = true;
				this.lab_genhen.Visible = true;
				this.txt_gehen_hon.Visible = true;
				this.txt_gehen_hikae.Visible = true;
				this.lab_seikyuu.Visible = true;
				this.txt_seikyuu_hon.Visible = true;
				this.txt_seikyuu_hikae.Visible = true;
				this.lab_jyuryou.Visible = true;
				this.txt_jyuryou_hon.Visible = true;
				this.txt_jyuryou_hikae.Visible = true;
			}
			// The copy fields are emptied on every type change, whether or not they stay visible.
			this.txt_urikake_hikae.Text = "";
			this.txt_urikake_hon.Text = "";
			this.txt_genkin_hon.Text = "";
			this.txt_genkin_hikae.Text = "";
			this.txt_urihen_hon.Text = "";
			this.txt_urihen_hikae.Text = "";
			this.txt_gehen_hon.Text = "";
			this.txt_gehen_hikae.Text = "";
			this.txt_seikyuu_hon.Text = "";
			this.txt_seikyuu_hikae.Text = "";
			this.txt_jyuryou_hon.Text = "";
			this.txt_jyuryou_hikae.Text = "";
		}

		private void bt_gazou_open_Click(object sender, EventArgs e)
		{
			this.of_gazou.Title = "画像ファイル取得";
			this.of_gazou.FileName = "";
			this.of_gazou.Filter = "BMPファイル(*.BMP)|*.bmp|GIFファイル(*.GIF)|*.gif|jpegファイル(*.jpeg)|*.jpeg|jpgファイル(*.jpg)|*.jpg|すべて(*.*)|*.*";
			string path = "";
			DialogResult dialogResult = this.of_gazou.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				path = Convert.ToString(this.of_gazou.FileName);
				// Only an OK result stores the chosen path. Cancelling leaves the previous
				// txt_gazou text untouched.
				this.txt_gazou.Text = path;
			}
		}

		private void cb_printer_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.プリンター別用紙設定();
		}

		private void bt_up_Click(object sender, EventArgs e)
		{
			// This handler serves both move buttons. bt_up swaps the current row with the one
			// above; any other sender swaps it with the one below. The first row cannot move up
			// and the last cannot move down, so both cases return early.
			int rowIndex = this.DetailGrid.CurrentCell.RowIndex;
			int num = 0;
			int num2 = 0;
			if (Convert.ToString(((Button)sender).Name) == "bt_up")
			{
				if (rowIndex == 0)
				{
					return;
				}
				num = rowIndex;
				num2 = rowIndex - 1;
			}
			else
			{
				if (rowIndex >= this.DetailGrid.RowCount - 1)
				{
					return;
				}
				num = rowIndex;
				num2 = rowIndex + 1;
			}
			string text = "";
			string text2 = "";
			// Cells are swapped column by column through their string values, so non-string cell
			// values come back as strings.
			for (int i = 0; i <= this.DetailGrid.ColumnCount - 1; i++)
			{
				text = Convert.ToString(this.DetailGrid[i, num].Value);
				text2 = Convert.ToString(this.DetailGrid[i, num2].Value);
				this.DetailGrid[i, num].Value = text2;
				this.DetailGrid[i, num2].Value = text;
			}
			this.プレビュー表示処理();
			this.pl_meisai.Visible = false;
		}

		private static int 伝票タイプ数値(string value, int defaultValue)
		{
			int result;
			// Whitespace is trimmed before parsing: " 3 " gives 3, while "" or "abc" gives
			// defaultValue.
			if (!int.TryParse(Convert.ToString(value).Trim(), out result))
			{
				result = defaultValue;
			}
			return result;
		}

		private void 全表初期化_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("全ての伝票を初期化します。\r\r【はい】：初期化\r【いいえ】：初期化しない", "伝票初期化", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			// Only an explicit No cancels the reset.
			if (dialogResult != DialogResult.No)
			{
				string path = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system";
				// If the template file is absent, the handler returns before set_den_data.mdb is
				// touched.
				if (!File.Exists(path + "\\set_den_data_trn.mdb"))
				{
					MessageBox.Show("初期化データファイル('set_den_data_trn.mdb')がありません。初期化できません。", "伝票初期化", MessageBoxButtons.OK);
					return;
				}
				// The existing file is deleted first because File.Copy without overwrite throws
				// when the target already exists.
				if (File.Exists(path + "\\set_den_data.mdb"))
				{
					File.Delete(path + "\\set_den_data.mdb");
				}
				File.Copy(path + "\\set_den_data_trn.mdb", path + "\\set_den_data.mdb");
				this.pl_den_midasi_data.Visible = true;
				this.画面クリア_見出();
				this.画面クリア_明細();
				this.画面クリア_表();
				this.プレビュー表示処理();
				// Each default is read with clfun.f_dread. The number passed as its last argument
				// is also the fallback used when that value is not an integer: 1 for the estimate,
				// 2 for order and invoice, 3 for sales.
				string text = clfun.f_dread("han_kihon", "共通売上伝票_見積", "", 1);
				string text2 = clfun.f_dread("han_kihon", "共通売上伝票_受注", "", 2);
				string text3 = clfun.f_dread("han_kihon", "共通売上伝票_請求", "", 2);
				string text4 = clfun.f_dread("han_kihon", "共通売上伝票_売上", "", 3);
				string sSql = "";
				ADODB.Connection connection = new ADODB.ConnectionClass();
				ADODB.Recordset recordset = new ADODB.RecordsetClass();
				connection.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
				recordset.CursorLocation = CursorLocationEnum.adUseClient;
				// Each update sets one kokyaku type column to its default but skips rows holding
				// certain values: 1 or 2 for 売上伝票タイプ, 5 or 6 for 請求書タイプ, 3 or 4 for 受注伝票タイプ, and 7
				// for 見積書タイプ. The value comes from 伝票タイプ数値, so only integers are placed into the
				// SQL.
				sSql = "update kokyaku set 売上伝票タイプ=" + 伝票タイプ数値(text4, 3) + " where (売上伝票タイプ<>1 and 売上伝票タイプ<>2)";
				recordset.Open(sSql, connection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
				sSql = "update kokyaku set 請求書タイプ=" + 伝票タイプ数値(text3, 2) + " where (請求書タイプ<>5 and 請求書タイプ<>6)";
				recordset.Open(sSql, connection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
				sSql = "update kokyaku set 受注伝票タイプ=" + 伝票タイプ数値(text2, 2) + " where (受注伝票タイプ<>3 and 受注伝票タイプ<>4)";
				recordset.Open(sSql, connection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
				sSql = "update kokyaku set 見積書タイプ=" + 伝票タイプ数値(text, 1) + " where (見積書タイプ<>7)";
				recordset.Open(sSql, connection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
				connection.Close();
				MessageBox.Show("初期化終わりました。", "伝票初期化", MessageBoxButtons.OK);
			}
		}

		private void 全表初期化ベース入替_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// components is released only on explicit disposal, while the base Dispose always
			// runs.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
