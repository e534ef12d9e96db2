/*
 * Edits the era table "wareki" as up to seven rows of name, abbreviation, start date and end date.
 * On Load, マスター呼出 clears the boxes and fills them from the table, newest start date first.
 * Registration runs in three phases that pass data through the controls' Tag properties. First it
 * copies the entered values into the Tags. Then it derives each row's end date from the row above
 * and validates every row. Only after all checks pass does it delete every table row and re-insert
 * the used rows inside one transaction. Clicks on the three label buttons and the Esc, F12 and F10
 * keys all route through メインボタン_リック処理.
 */
using ADODB;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace hanbai200
{
	public partial class mst_wareki : Form
	{
		/// <summary>
		/// Dispatches on the sender's Name rather than on the object, so the key handler can reuse
		/// this method by passing a label directly. Any other name falls through and does nothing.
		/// </summary>
		private void メインボタン_リック処理(System.Object sender, System.EventArgs e)
		{
			switch (Convert.ToString(((Label)sender).Name)) {
				case "lab_bt_end":
					//終了ボタン
					this.Close();
					break;
				case "lab_bt_tou":
					//登録ボタン
					マスター登録処理();
					break;
				case "lab_bt_print":
					// The print label's Tag is set to "wareki" in the designer, and that string is
					// what tells the print form which master to print.
					clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
					break;
			}
		}
		/// <summary>
		/// Shows the hover state of a label button and puts the help text for it, looked up by form
		/// name and control name, into the comment panel. メインボタン_マウスLeave undoes both changes.
		/// </summary>
		private void メインボタン_マウスEnter(System.Object sender, System.EventArgs e)
		{
			((Label)sender).Image = hanbai200.Properties.Resources.bt_back_focus;
			((Label)sender).ForeColor = Color.White;
			lab_komento.Text = HelpText.操作説明(this.Name, ((Label)sender).Name);
		}
		private void メインボタン_マウスLeave(System.Object sender, System.EventArgs e)
		{
			((Label)sender).Image = hanbai200.Properties.Resources.bt_back_up;
			((Label)sender).ForeColor = Color.Black;
			lab_komento.Text = "";
		}
		/// <summary>
		/// KeyPreview is set on the form, so it sees these keys before the focused box does. Each
		/// shortcut acts exactly like a click on its label. F11 is caught but has no action.
		/// </summary>
		private void メインボタン_共通キー操作Keydown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode) {
				//'Esc キー
				case System.Windows.Forms.Keys.Escape:
					メインボタン_リック処理(lab_bt_end, e);
					break;
				//登録
				case System.Windows.Forms.Keys.F12:
					メインボタン_リック処理(lab_bt_tou, e);
					break;
				//Fキー F10 切替
				case System.Windows.Forms.Keys.F10:
					メインボタン_リック処理(lab_bt_print, e);
					break;
				case System.Windows.Forms.Keys.F11:
					break;
			}
		}
		/// <summary>
		/// Enter moves focus to the next tab stop, wrapping past the last one, and clears the
		/// status message so a stale "登録完了" disappears once editing resumes.
		/// </summary>
		private void カーソル移動処理(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) {
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
				lab_msg.Text = "";
			}
		}
		/// <summary>
		/// Date boxes are rewritten by clfun.dateget when focus arrives and by clfun.dateent when
		/// it leaves, so the text shown outside editing is always what dateent produced.
		/// </summary>
		private void 日付_Enter(System.Object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = clfun.dateget(((TextBox)sender).Text, 0);
		}
		private void 日付_Leave(System.Object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = clfun.dateent(((TextBox)sender).Text, 0, 0);
		}
		/// <summary>
		/// A keystroke is swallowed whenever clfun.文字入力制御 returns 0 for it.
		/// </summary>
		private void 日付_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (clfun.文字入力制御(e.KeyChar, 1, 0, 1) == 0) {
				e.Handled = true;
			}
		}
		/// <summary>
		/// Places the form 50 pixels right and down from whichever form is active while this one
		/// loads.
		/// </summary>
		private void mst_wareki_Load(System.Object sender, System.EventArgs e)
		{
			マスター呼出();
			this.Location = new Point(Form.ActiveForm.Location.X + 50, Form.ActiveForm.Location.Y + 50);
		}
		/// <summary>
		/// Blanks all 28 boxes, seven rows of four. It runs before each reload so that rows missing
		/// from the table show empty.
		/// </summary>
		private void 画面クリア処理()
		{
			name1.Text = "";
			name2.Text = "";
			name3.Text = "";
			name4.Text = "";
			name5.Text = "";
			name6.Text = "";
			name7.Text = "";
			ryaku1.Text = "";
			ryaku2.Text = "";
			ryaku3.Text = "";
			ryaku4.Text = "";
			ryaku5.Text = "";
			ryaku6.Text = "";
			ryaku7.Text = "";
			stymd1.Text = "";
			stymd2.Text = "";
			stymd3.Text = "";
			stymd4.Text = "";
			stymd5.Text = "";
			stymd6.Text = "";
			stymd7.Text = "";
			enymd1.Text = "";
			enymd2.Text = "";
			enymd3.Text = "";
			enymd4.Text = "";
			enymd5.Text = "";
			enymd6.Text = "";
			enymd7.Text = "";
		}
		/// <summary>
		/// Reads the whole table through a client-side, static, read-only recordset on the database
		/// that clfun.f_dbpro returns for "uridata".
		/// </summary>
		private void マスター呼出()
		{
			画面クリア処理();
			ADODB.Connection db = new ADODB.ConnectionClass();
			ADODB.Recordset rs = new ADODB.RecordsetClass();

			string database_name = Convert.ToString(clfun.f_dbpro("uridata"));
			db.Open(database_name, "", "", 0);
			string sql1 = "select * from wareki";
			string sql2 = " order by 開始年月日 desc";
			string sql = sql1 + sql2;
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			rs.Open(sql, db, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
			// The slot counter starts at 2, so the newest record fills row 2 and row 1 stays
			// blank. Records past the sixth reach a count above 7, match no case and are not
			// shown.
			int cnt = 2;
			string name_Renamed = "";
			string ryaku = "";
			string stdate = "";
			string enddate = "";

			while (!rs.EOF) {
				name_Renamed = Convert.ToString(rs.Fields["和暦名"].Value);
				ryaku = Convert.ToString(rs.Fields["略称"].Value);
				// Stored dates go through clfun.Val and then clfun.datestoh before display, the
				// reverse of the clfun.datehtos step used on save.
				stdate = clfun.datestoh(clfun.Val(Convert.ToString(rs.Fields["開始年月日"].Value)), 0);
				enddate = clfun.datestoh(clfun.Val(Convert.ToString(rs.Fields["終了年月日"].Value)), 0);
				switch (cnt) {
					case 1:
						name1.Text = name_Renamed;
						ryaku1.Text = ryaku;
						stymd1.Text = stdate;
						enymd1.Text = enddate;
						break;
					case 2:
						name2.Text = name_Renamed;
						ryaku2.Text = ryaku;
						stymd2.Text = stdate;
						enymd2.Text = enddate;
						break;
					case 3:
						name3.Text = name_Renamed;
						ryaku3.Text = ryaku;
						stymd3.Text = stdate;
						enymd3.Text = enddate;
						break;
					case 4:
						name4.Text = name_Renamed;
						ryaku4.Text = ryaku;
						stymd4.Text = stdate;
						enymd4.Text = enddate;
						break;
					case 5:
						name5.Text = name_Renamed;
						ryaku5.Text = ryaku;
						stymd5.Text = stdate;
						enymd5.Text = enddate;
						break;
					case 6:
						name6.Text = name_Renamed;
						ryaku6.Text = ryaku;
						stymd6.Text = stdate;
						enymd6.Text = enddate;
						break;
					case 7:
						name7.Text = name_Renamed;
						ryaku7.Text = ryaku;
						stymd7.Text = stdate;
						enymd7.Text = enddate;
						break;
				}
				cnt += 1;
				rs.MoveNext();
			}
			rs.Close();
			db.Close();
			// Focus lands on row 1's name box, the row this load leaves empty.
			this.name1.Focus();
		}
		/// <summary>
		/// Phase one copies values into Tags. A row counts as used only when its trimmed name is
		/// not blank. The abbreviation is also uppercased here, so the check and the save see the
		/// same text.
		/// </summary>
		private void マスター登録処理()
		{
			if (Convert.ToString(name1.Text).Trim() != "" & Convert.ToString(name1.Text).Trim() != null) {
				name1.Tag = Convert.ToString(name1.Text).Trim();
				ryaku1.Tag = Convert.ToString(ryaku1.Text).Trim().ToUpper();
				stymd1.Tag = clfun.datehtos(Convert.ToString(stymd1.Text));
			}
			if (Convert.ToString(name2.Text).Trim() != "" & Convert.ToString(name2.Text).Trim() != null) {
				name2.Tag = Convert.ToString(name2.Text).Trim();
				ryaku2.Tag = Convert.ToString(ryaku2.Text).Trim().ToUpper();
				stymd2.Tag = clfun.datehtos(Convert.ToString(stymd2.Text));
			}
			if (Convert.ToString(name3.Text).Trim() != "" & Convert.ToString(name3.Text).Trim() != null) {
				name3.Tag = Convert.ToString(name3.Text).Trim();
				ryaku3.Tag = Convert.ToString(ryaku3.Text).Trim().ToUpper();
				stymd3.Tag = clfun.datehtos(Convert.ToString(stymd3.Text));
			}
			if (Convert.ToString(name4.Text).Trim() != "" & Convert.ToString(name4.Text).Trim() != null) {
				name4.Tag = Convert.ToString(name4.Text).Trim();
				ryaku4.Tag = Convert.ToString(ryaku4.Text).Trim().ToUpper();
				stymd4.Tag = clfun.datehtos(Convert.ToString(stymd4.Text));
			}
			if (Convert.ToString(name5.Text).Trim() != "" & Convert.ToString(name5.Text).Trim() != null) {
				name5.Tag = Convert.ToString(name5.Text).Trim();
				ryaku5.Tag = Convert.ToString(ryaku5.Text).Trim().ToUpper();
				stymd5.Tag = clfun.datehtos(Convert.ToString(stymd5.Text));
			}
			if (Convert.ToString(name6.Text).Trim() != "" & Convert.ToString(name6.Text).Trim() != null) {
				name6.Tag = Convert.ToString(name6.Text).Trim();
				ryaku6.Tag = Convert.ToString(ryaku6.Text).Trim().ToUpper();
				stymd6.Tag = clfun.datehtos(Convert.ToString(stymd6.Text));
			}
			if (Convert.ToString(name7.Text).Trim() != "" & Convert.ToString(name7.Text).Trim() != null) {
				name7.Tag = Convert.ToString(name7.Text).Trim();
				ryaku7.Tag = Convert.ToString(ryaku7.Text).Trim().ToUpper();
				stymd7.Tag = clfun.datehtos(Convert.ToString(stymd7.Text));
			}
			// Row 1 has no row above it, so its end date is fixed at 21001231 instead of being
			// derived.
			if (Convert.ToString(name1.Text) != "" & Convert.ToString(name1.Text) != null) {
				enymd1.Tag = "21001231";
			}

			// Each row's end date is the day before the start date of the row above it. For
			// example, stymd1.Tag "20190501" becomes 2019-05-01, minus one day gives 2019-04-30,
			// and enymd2.Tag becomes "20190430".
			string year = null;
			string date = null;

			if (Convert.ToString(name2.Text) != "" & Convert.ToString(name2.Text) != null) {
				year = Convert.ToString(stymd1.Tag);
				date = "";
				// When the row above has no start date, the placeholder 21010101 is used. Minus
				// one day it gives "21001231", the same open end that row 1 gets.
				if (year == "" || year == null) {
					year = "21010101";
				}
				DateTime edate = new DateTime(Convert.ToInt16(year.Substring(0, 4)), Convert.ToInt16(year.Substring(4, 2)), Convert.ToInt16(year.Substring(6, 2)), 0, 0, 0);
				long yy = edate.AddDays(-1).Year;
				long mm = edate.AddDays(-1).Month;
				long dd = edate.AddDays(-1).Day;
				// Each part is padded with zeros so the result is always eight digits, yyyyMMdd,
				// matching the form the comparisons below read with clfun.Val.
				date = Convert.ToString(yy).PadLeft(4, '0') + Convert.ToString(mm).PadLeft(2, '0') + Convert.ToString(dd).PadLeft(2, '0');
				enymd2.Tag = date;
			}
			if (Convert.ToString(name3.Text) != "" & Convert.ToString(name3.Text) != null) {
				year = Convert.ToString(stymd2.Tag);
				date = "";
				if (year == "" || year == null) {
					year = "21010101";
				}
				DateTime edate = new DateTime(Convert.ToInt16(year.Substring(0, 4)), Convert.ToInt16(year.Substring(4, 2)), Convert.ToInt16(year.Substring(6, 2)), 0, 0, 0);
				long yy = edate.AddDays(-1).Year;
				long mm = edate.AddDays(-1).Month;
				long dd = edate.AddDays(-1).Day;
				date = Convert.ToString(yy).PadLeft(4, '0') + Convert.ToString(mm).PadLeft(2, '0') + Convert.ToString(dd).PadLeft(2, '0');
				enymd3.Tag = date;
			}
			if (Convert.ToString(name4.Text) != "" & Convert.ToString(name4.Text) != null) {
				year = Convert.ToString(stymd3.Tag);
				date = "";
				if (year == "" || year == null) {
					year = "21010101";
				}
				DateTime edate = new DateTime(Convert.ToInt16(year.Substring(0, 4)), Convert.ToInt16(year.Substring(4, 2)), Convert.ToInt16(year.Substring(6, 2)), 0, 0, 0);
				long yy = edate.AddDays(-1).Year;
				long mm = edate.AddDays(-1).Month;
				long dd = edate.AddDays(-1).Day;
				date = Convert.ToString(yy).PadLeft(4, '0') + Convert.ToString(mm).PadLeft(2, '0') + Convert.ToString(dd).PadLeft(2, '0');
				enymd4.Tag = date;
			}
			if (Convert.ToString(name5.Text) != "" & Convert.ToString(name5.Text) != null) {
				year = Convert.ToString(stymd4.Tag);
				date = "";
				if (year == "" || year == null) {
					year = "21010101";
				}
				DateTime edate = new DateTime(Convert.ToInt16(year.Substring(0, 4)), Convert.ToInt16(year.Substring(4, 2)), Convert.ToInt16(year.Substring(6, 2)), 0, 0, 0);
				long yy = edate.AddDays(-1).Year;
				long mm = edate.AddDays(-1).Month;
				long dd = edate.AddDays(-1).Day;
				date = Convert.ToString(yy).PadLeft(4, '0') + Convert.ToString(mm).PadLeft(2, '0') + Convert.ToString(dd).PadLeft(2, '0');
				enymd5.Tag = date;
			}
			if (Convert.ToString(name6.Text) != "" & Convert.ToString(name6.Text) != null) {
				year = Convert.ToString(stymd5.Tag);
				date = "";
				if (year == "" || year == null) {
					year = "21010101";
				}
				DateTime edate = new DateTime(Convert.ToInt16(year.Substring(0, 4)), Convert.ToInt16(year.Substring(4, 2)), Convert.ToInt16(year.Substring(6, 2)), 0, 0, 0);
				long yy = edate.AddDays(-1).Year;
				long mm = edate.AddDays(-1).Month;
				long dd = edate.AddDays(-1).Day;
				date = Convert.ToString(yy).PadLeft(4, '0') + Convert.ToString(mm).PadLeft(2, '0') + Convert.ToString(dd).PadLeft(2, '0');
				enymd6.Tag = date;
			}
			if (Convert.ToString(name7.Text) != "" & Convert.ToString(name7.Text) != null) {
				year = Convert.ToString(stymd6.Tag);
				date = "";
				if (year == "" || year == null) {
					year = "21010101";
				}
				DateTime edate = new DateTime(Convert.ToInt16(year.Substring(0, 4)), Convert.ToInt16(year.Substring(4, 2)), Convert.ToInt16(year.Substring(6, 2)), 0, 0, 0);
				long yy = edate.AddDays(-1).Year;
				long mm = edate.AddDays(-1).Month;
				long dd = edate.AddDays(-1).Day;
				date = Convert.ToString(yy).PadLeft(4, '0') + Convert.ToString(mm).PadLeft(2, '0') + Convert.ToString(dd).PadLeft(2, '0');
				enymd7.Tag = date;
			}

			// Phase two validates rows from top to bottom and stops at the first failure before
			// the database is opened, so nothing is written. Dates are compared as yyyyMMdd
			// numbers. A row's start may not be earlier than the derived end of the row below it,
			// and may not be later than its own end.
			if (Convert.ToString(name1.Tag) != "" & Convert.ToString(name1.Tag) != null) {
				if (Convert.ToInt64(clfun.Val(stymd1.Tag)) < Convert.ToInt64(clfun.Val(enymd2.Tag))) {
					System.Windows.Forms.MessageBox.Show("１番目の項目の開始日が２番目項目の終了日より前日になっています");
					return;
				} else if (Convert.ToInt64(clfun.Val(stymd1.Tag)) > Convert.ToInt64(clfun.Val(enymd1.Tag))) {
					System.Windows.Forms.MessageBox.Show("１番目の項目の開始日が終了日より後日になっています");
					return;
				} else if (Convert.ToString(ryaku1.Tag) == "" | Convert.ToString(ryaku1.Tag) == null) {
					System.Windows.Forms.MessageBox.Show("１番目の項目の略名が未入力です。");
					return;
				}
			}
			if (Convert.ToString(name2.Tag) != "" & Convert.ToString(name2.Tag) != null) {
				if (Convert.ToInt64(clfun.Val(stymd2.Tag)) < Convert.ToInt64(clfun.Val(enymd3.Tag))) {
					System.Windows.Forms.MessageBox.Show("2番目の項目の開始日が3番目項目の終了日より前日になっています");
					return;
				} else if (Convert.ToInt64(clfun.Val(stymd2.Tag)) > Convert.ToInt64(clfun.Val(enymd2.Tag))) {
					System.Windows.Forms.MessageBox.Show("2番目の項目の開始日が終了日より後日になっています");
					return;
				} else if (Convert.ToString(ryaku2.Tag) == "" | Convert.ToString(ryaku2.Tag) == null) {
					System.Windows.Forms.MessageBox.Show("2番目の項目の略名が未入力です。");
					return;
				}
			}
			if (Convert.ToString(name3.Tag) != "" & Convert.ToString(name3.Tag) != null) {
				if (Convert.ToInt64(clfun.Val(stymd3.Tag)) < Convert.ToInt64(clfun.Val(enymd4.Tag))) {
					System.Windows.Forms.MessageBox.Show("3番目の項目の開始日が4番目項目の終了日より前日になっています");
					return;
				} else if (Convert.ToInt64(clfun.Val(stymd3.Tag)) > Convert.ToInt64(clfun.Val(enymd3.Tag))) {
					System.Windows.Forms.MessageBox.Show("3番目の項目の開始日が終了日より後日になっています");
					return;
				} else if (Convert.ToString(ryaku3.Tag) == "" | Convert.ToString(ryaku3.Tag) == null) {
					System.Windows.Forms.MessageBox.Show("3番目の項目の略名が未入力です。");
					return;
				}
			}
			if (Convert.ToString(name4.Tag) != "" & Convert.ToString(name4.Tag) != null) {
				if (Convert.ToInt64(clfun.Val(stymd4.Tag)) < Convert.ToInt64(clfun.Val(enymd5.Tag))) {
					System.Windows.Forms.MessageBox.Show("4番目の項目の開始日が5番目項目の終了日より前日になっています");
					return;
				} else if (Convert.ToInt64(clfun.Val(stymd4.Tag)) > Convert.ToInt64(clfun.Val(enymd4.Tag))) {
					System.Windows.Forms.MessageBox.Show("4番目の項目の開始日が終了日より後日になっています");
					return;
				} else if (Convert.ToString(ryaku4.Tag) == "" | Convert.ToString(ryaku4.Tag) == null) {
					System.Windows.Forms.MessageBox.Show("4番目の項目の略名が未入力です。");
					return;
				}
			}
			if (Convert.ToString(name5.Tag) != "" & Convert.ToString(name5.Tag) != null) {
				if (Convert.ToInt64(clfun.Val(stymd5.Tag)) < Convert.ToInt64(clfun.Val(enymd6.Tag))) {
					System.Windows.Forms.MessageBox.Show("5番目の項目の開始日が6番目項目の終了日より前日になっています");
					return;
				} else if (Convert.ToInt64(clfun.Val(stymd5.Tag)) > Convert.ToInt64(clfun.Val(enymd5.Tag))) {
					System.Windows.Forms.MessageBox.Show("5番目の項目の開始日が終了日より後日になっています");
					return;
				} else if (Convert.ToString(ryaku5.Tag) == "" | Convert.ToString(ryaku5.Tag) == null) {
					System.Windows.Forms.MessageBox.Show("5番目の項目の略名が未入力です。");
					return;
				}
			}
			if (Convert.ToString(name6.Tag) != "" & Convert.ToString(name6.Tag) != null) {
				if (Convert.ToInt64(clfun.Val(stymd6.Tag)) < Convert.ToInt64(clfun.Val(enymd7.Tag))) {
					System.Windows.Forms.MessageBox.Show("6番目の項目の開始日が7番目項目の終了日より前日になっています");
					return;
				} else if (Convert.ToInt64(clfun.Val(stymd6.Tag)) > Convert.ToInt64(clfun.Val(enymd6.Tag))) {
					System.Windows.Forms.MessageBox.Show("6番目の項目の開始日が終了日より後日になっています");
					return;
				} else if (Convert.ToString(ryaku6.Tag) == "" | Convert.ToString(ryaku6.Tag) == null) {
					System.Windows.Forms.MessageBox.Show("6番目の項目の略名が未入力です。");
					return;
				}
			}
			// Row 7 has no row below it, so only its own start-to-end order and its abbreviation
			// are checked.
			if (Convert.ToString(name7.Tag) != "" & Convert.ToString(name7.Tag) != null) {
				if (Convert.ToInt64(clfun.Val(stymd7.Tag)) > Convert.ToInt64(clfun.Val(enymd7.Tag))) {
					System.Windows.Forms.MessageBox.Show("7番目の項目の開始日が終了日より後日になっています");
					return;
				} else if (Convert.ToString(ryaku7.Tag) == "" | Convert.ToString(ryaku7.Tag) == null) {
					System.Windows.Forms.MessageBox.Show("7番目の項目の略名が未入力です。");
					return;
				}
			}
			ADODB.Connection db = null;
			ADODB.Recordset rs = null;

			db = new ADODB.ConnectionClass();
			rs = new ADODB.RecordsetClass();

			string database_name = Convert.ToString(clfun.f_dbpro("uridata"));
			db.Open(database_name, "", "", 0);
			// The delete and all the inserts share one transaction, so a failure partway through
			// leaves the earlier table contents in place.
			db.BeginTrans();
			try {
			// Every existing row is removed first, and the table is then rebuilt from the screen.
			// The same recordset object is opened again on the table itself to receive the new
			// rows.
			string sql = "delete * from wareki ";
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			rs.Open(sql, db, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			rs.Open("wareki", db, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
			if (Convert.ToString(name1.Tag) != "" & Convert.ToString(name1.Tag) != null) {
				// Each used row is added with its start date, then the other fields are set and
				// the row is committed by Update. Name and abbreviation pass through
				// clfun.マスター文字数揃 with 5, the same limit as the boxes' MaxLength. The update date
				// comes from ReceiveFileHelper.当日日付.
				rs.AddNew("開始年月日", Convert.ToInt64(clfun.Val(stymd1.Tag)));
				rs.Fields["終了年月日"].Value = Convert.ToInt64(clfun.Val(enymd1.Tag));
				rs.Fields["和暦名"].Value = clfun.マスター文字数揃(name1.Tag, 5);
				rs.Fields["略称"].Value = clfun.マスター文字数揃(ryaku1.Tag, 5);
				rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
				rs.Update("開始年月日", Convert.ToInt64(clfun.Val(stymd1.Tag)));
			}
			if (Convert.ToString(name2.Tag) != "" & Convert.ToString(name2.Tag) != null) {
				rs.AddNew("開始年月日", Convert.ToInt64(clfun.Val(stymd2.Tag)));
				rs.Fields["終了年月日"].Value = Convert.ToInt64(clfun.Val(enymd2.Tag));
				rs.Fields["和暦名"].Value = clfun.マスター文字数揃(name2.Tag, 5);
				rs.Fields["略称"].Value = clfun.マスター文字数揃(ryaku2.Tag, 5);
				rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
				rs.Update("開始年月日", Convert.ToInt64(clfun.Val(stymd2.Tag)));
			}
			if (Convert.ToString(name3.Tag) != "" & Convert.ToString(name3.Tag) != null) {
				rs.AddNew("開始年月日", Convert.ToInt64(clfun.Val(stymd3.Tag)));
				rs.Fields["終了年月日"].Value = Convert.ToInt64(clfun.Val(enymd3.Tag));
				rs.Fields["和暦名"].Value = clfun.マスター文字数揃(name3.Tag, 5);
				rs.Fields["略称"].Value = clfun.マスター文字数揃(ryaku3.Tag, 5);
				rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
				rs.Update("開始年月日", Convert.ToInt64(clfun.Val(stymd3.Tag)));
			}
			if (Convert.ToString(name4.Tag) != "" & Convert.ToString(name4.Tag) != null) {
				rs.AddNew("開始年月日", Convert.ToInt64(clfun.Val(stymd4.Tag)));
				rs.Fields["終了年月日"].Value = Convert.ToInt64(clfun.Val(enymd4.Tag));
				rs.Fields["和暦名"].Value = clfun.マスター文字数揃(name4.Tag, 5);
				rs.Fields["略称"].Value = clfun.マスター文字数揃(ryaku4.Tag, 5);
				rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
				rs.Update("開始年月日", Convert.ToInt64(clfun.Val(stymd4.Tag)));
			}
			if (Convert.ToString(name5.Tag) != "" & Convert.ToString(name5.Tag) != null) {
				rs.AddNew("開始年月日", Convert.ToInt64(clfun.Val(stymd5.Tag)));
				rs.Fields["終了年月日"].Value = Convert.ToInt64(clfun.Val(enymd5.Tag));
				rs.Fields["和暦名"].Value = clfun.マスター文字数揃(name5.Tag, 5);
				rs.Fields["略称"].Value = clfun.マスター文字数揃(ryaku5.Tag, 5);
				rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
				rs.Update("開始年月日", Convert.ToInt64(clfun.Val(stymd5.Tag)));
			}
			if (Convert.ToString(name6.Tag) != "" & Convert.ToString(name6.Tag) != null) {
				rs.AddNew("開始年月日", Convert.ToInt64(clfun.Val(stymd6.Tag)));
				rs.Fields["終了年月日"].Value = Convert.ToInt64(clfun.Val(enymd6.Tag));
				rs.Fields["和暦名"].Value = clfun.マスター文字数揃(name6.Tag, 5);
				rs.Fields["略称"].Value = clfun.マスター文字数揃(ryaku6.Tag, 5);
				rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
				rs.Update("開始年月日", Convert.ToInt64(clfun.Val(stymd6.Tag)));
			}
			if (Convert.ToString(name7.Tag) != "" & Convert.ToString(name7.Tag) != null) {
				rs.AddNew("開始年月日", Convert.ToInt64(clfun.Val(stymd7.Tag)));
				rs.Fields["終了年月日"].Value = Convert.ToInt64(clfun.Val(enymd7.Tag));
				rs.Fields["和暦名"].Value = clfun.マスター文字数揃(name7.Tag, 5);
				rs.Fields["略称"].Value = clfun.マスター文字数揃(ryaku7.Tag, 5);
				rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
				rs.Update("開始年月日", Convert.ToInt64(clfun.Val(stymd7.Tag)));
			}
			rs.Close();
			db.CommitTrans();
			} catch {
				// Any error undoes the whole delete and insert and is thrown again, so the success
				// message below is never shown after a failure.
				db.RollbackTrans();
				throw;
			} finally {
				// On the success path the recordset is already closed and this block is skipped.
				// After a failure it may still hold a pending new row, which is cancelled before
				// the recordset closes. The connection is closed on both paths.
				if (rs.State != (int)ADODB.ObjectStateEnum.adStateClosed) {
					if (rs.EditMode != ADODB.EditModeEnum.adEditNone) { rs.CancelUpdate(); }
					rs.Close();
				}
				db.Close();
			}
			lab_msg.Text = "登録完了";
		}
		private void mst_wareki_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
		}
		/// <summary>
		/// This handler is shared by all seven abbreviation boxes and uppercases whatever box
		/// raised the event.
		/// </summary>
		private void ryaku1_Leave(System.Object sender, System.EventArgs e)
		{
			//時代フォント対応で大文字に変換
			((TextBox)sender).Text = Convert.ToString(((TextBox)sender).Text).ToUpper();
		}
		/// <summary>
		/// Help text is looked up by the form's name and the hovered control's name. The ComboBox
		/// and Button variants below differ only in the cast applied to the sender.
		/// </summary>
		private void キー操作表示_取得_テキストボックス(System.Object sender, System.EventArgs e)
		{
			lab_komento.Text = HelpText.操作説明(this.Name, ((TextBox)sender).Name);
		}
		private void キー操作表示_取得_コンボボックス(System.Object sender, System.EventArgs e)
		{
			lab_komento.Text = HelpText.操作説明(this.Name, ((ComboBox)sender).Name);
		}
		private void キー操作表示_取得_ボタン(System.Object sender, System.EventArgs e)
		{
			lab_komento.Text = HelpText.操作説明(this.Name, ((Button)sender).Name);
		}
		/// <summary>
		/// Clears the comment panel when the mouse leaves a text box.
		/// </summary>
		private void キー操作表示_削除(System.Object sender, System.EventArgs e)
		{
			lab_komento.Text = "";
		}
	}
}
