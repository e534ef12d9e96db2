/*
 * A Windows Forms dialog that edits the point-program settings and can wipe point data. On load it
 * fills the combo boxes, reads the stored settings from clfun.point into the controls, and holds a
 * loading flag in pl_point_set.Tag so the change and leave handlers stay quiet meanwhile. The user
 * edits up to four contiguous amount bands (start, upper bound, yen per step, bonus points) plus
 * optional voucher settings. Saving validates everything first, then writes each value through
 * clfun.f_dwrite and reloads the settings. A second tab deletes the point detail table over ADODB,
 * and optionally the settings table too.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace hanbai200
{
	public class point_set : Form
	{

		/// <summary>
		/// Designer container released in Dispose; it stays null unless the designer adds
		/// components to it.
		/// </summary>
		private IContainer components;

		private Label label1;

		private Label lab_midasi;

		private Panel pl_msg_ms;

		private Label lab_komento;

		private Label lab_bt_end;

		private TextBox txt_pt_hani_01;

		private Label label2;

		private ComboBox cb_point;

		private Label label3;

		private Label label4;

		private Label label5;

		private ComboBox cb_point_tax;

		private ComboBox cb_point_use;

		private ComboBox cb_point_syou;

		private Label label6;

		private TextBox txt_pt_point_01;

		private Label label7;

		private Label label8;

		private TextBox txt_pt_hani_02;

		private TextBox txt_pt_point_02;

		private Label label9;

		private Label label10;

		private TextBox txt_pt_hani_03;

		private TextBox txt_pt_point_03;

		private Label label11;

		private Label label12;

		private TextBox txt_pt_hani_04;

		private TextBox txt_pt_point_04;

		private Label label13;

		private Label label14;

		private Label lab_pt_hani_02;

		private Label lab_pt_hani_03;

		private Label lab_pt_hani_04;

		private Label lab_pt_hani_01;

		private Label label21;

		private Label label22;

		private Label label23;

		private Label label24;

		private Label label25;

		private Label label26;

		private Label label29;

		private TextBox txt_syou_p;

		private Label label30;

		private TextBox txt_syou_kin;

		private Label label31;

		private Panel pl_syouhinken;

		private Label lab_bt_tou;

		/// <summary>
		/// Besides holding the settings controls, this panel's Tag is used as a flag: "1" while
		/// point_set_Load fills the fields, and "" afterwards. 金額入力チェック_Leave and
		/// 金額入力処理_TextChanged do nothing while it is "1".
		/// </summary>
		private Panel pl_point_set;

		private Panel pl_po_04;

		private Panel pl_po_03;

		private Panel panel2;

		private Panel panel1;

		/// <summary>
		/// Lower bound of band 1. It is the only band start the user types; bands 2 to 4 take their
		/// start from the previous band's upper bound.
		/// </summary>
		private TextBox txt_pt_hani_01s;

		/// <summary>
		/// "Saving, please wait" panel. It is placed off the visible area by the designer and moved
		/// to (120,120) only while マスター登録 writes.
		/// </summary>
		private Panel pl_tou_msg;

		private Label label15;

		private Label label16;

		private Label label20;

		private Label label19;

		private Label label18;

		private Label label17;

		private TextBox txt_syou_msg3;

		private TextBox txt_syou_msg2;

		private TextBox txt_syou_msg1;

		private TextBox txt_syou_midasi;

		private Label label27;

		/// <summary>
		/// Expiry choice for vouchers. Its item index is translated to and from a stored numeric
		/// code by the two switch statements in 設定呼出 and マスター登録, so those switches must change
		/// together with the item list.
		/// </summary>
		private ComboBox cb_yukou;

		private TabControl tabmain;

		private TabPage tab_kihon;

		private TabPage tab_delete;

		private Button bt_point_delete;

		private Label label32;

		private Label label28;

		private Label label33;

		private TextBox txt_pt_addpoint_02;

		private TextBox txt_pt_addpoint_01;

		private TextBox txt_pt_addpoint_04;

		private TextBox txt_pt_addpoint_03;

		private Label label35;

		private Label label34;

		private Label label37;

		private Label label36;

		/// <summary>
		/// When checked, ポイント明細全削除処理_Click also deletes han_kihonpoint, the same name マスター登録 passes
		/// to f_dwrite for the settings.
		/// </summary>
		private CheckBox cb_alldel;

		public point_set()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Positions the dialog 50 px right of and below the currently active form. The Tag flag
		/// wraps both setup calls, so the TextChanged handlers fired by filling the boxes skip
		/// validation and label rebuilding.
		/// </summary>
		private void point_set_Load(object sender, EventArgs e)
		{
			Location = new Point(ActiveForm.Location.X + 50, ActiveForm.Location.Y + 50);
			pl_point_set.Tag = "1";
			初期設定();
			設定呼出();
			pl_point_set.Tag = "";
		}

		/// <summary>
		/// Fills every combo box with fixed items and picks defaults. The stored settings are
		/// indexes into these lists, so item order is part of the saved format. Index 17 of
		/// cb_yukou is the default expiry.
		/// </summary>
		private void 初期設定()
		{
			cb_point.Items.Clear();
			cb_point.Items.Add("ポイント機能を使用しない");
			cb_point.Items.Add("ポイント機能を使用する");
			cb_point.SelectedIndex = 0;
			cb_point_tax.Items.Clear();
			cb_point_tax.Items.Add("税込み小計に対してポイント計算");
			cb_point_tax.Items.Add("税抜き小計に対してポイント計算");
			cb_point_tax.SelectedIndex = 0;
			cb_point_use.Items.Clear();
			cb_point_use.Items.Add("ポイントで支払いした時でも購入金額からポイント計算");
			cb_point_use.Items.Add("ポイントで支払いした時ポイント分引いた残金からポイント計算");
			cb_point_use.SelectedIndex = 0;
			cb_point_syou.Items.Clear();
			cb_point_syou.Items.Add("ポイントは累積する");
			cb_point_syou.Items.Add("一定ポイント毎に商品券を印字する");
			cb_point_syou.SelectedIndex = 0;
			cb_yukou.Items.Clear();
			cb_yukou.Items.Add("表示しない");
			cb_yukou.Items.Add("無期限");
			cb_yukou.Items.Add("１週間");
			cb_yukou.Items.Add("２週間");
			cb_yukou.Items.Add("３週間");
			cb_yukou.Items.Add("４週間");
			cb_yukou.Items.Add(" 1ヶ月");
			cb_yukou.Items.Add(" 2ヶ月");
			cb_yukou.Items.Add(" 3ヶ月");
			cb_yukou.Items.Add(" 4ヶ月");
			cb_yukou.Items.Add(" 5ヶ月");
			cb_yukou.Items.Add(" 6ヶ月");
			cb_yukou.Items.Add(" 7ヶ月");
			cb_yukou.Items.Add(" 8ヶ月");
			cb_yukou.Items.Add(" 9ヶ月");
			cb_yukou.Items.Add("10ヶ月");
			cb_yukou.Items.Add("11ヶ月");
			cb_yukou.Items.Add("１年");
			cb_yukou.Items.Add("１年６ヶ月");
			cb_yukou.Items.Add("２年");
			cb_yukou.Items.Add("３年");
			cb_yukou.Items.Add("４年");
			cb_yukou.SelectedIndex = 17;
		}

		/// <summary>
		/// Copies the stored settings into the controls. ReceiveFileHelper.ポイント基本設定呼出 runs first,
		/// before any clfun.point field is read. The mode fields are used directly as
		/// SelectedIndex, so they must be within each list's range.
		/// </summary>
		private void 設定呼出()
		{
			ReceiveFileHelper.ポイント基本設定呼出();
			cb_point.SelectedIndex = clfun.point.set_ポイント機能;
			cb_point_tax.SelectedIndex = clfun.point.set_ポイント対象税;
			cb_point_use.SelectedIndex = clfun.point.set_使用ポイント処理;
			cb_point_syou.SelectedIndex = clfun.point.set_商品券印刷;
			txt_syou_p.Text = Convert.ToString(clfun.point.set_商品券達成額);
			txt_syou_kin.Text = Convert.ToString(clfun.point.set_商品券発行額);
			txt_syou_midasi.Text = clfun.point.set_商品券タイトル;
			txt_syou_msg1.Text = clfun.point.set_商品券コメント1;
			txt_syou_msg2.Text = clfun.point.set_商品券コメント2;
			txt_syou_msg3.Text = clfun.point.set_商品券コメント3;
			// Maps the stored expiry code back to a list index. 17 has no case of its own: any
			// unmatched code, including the one saved for index 17, lands on the default and
			// selects 17.
			switch (clfun.point.set_商品券有効期限ON)
			{
			case 0:
				cb_yukou.SelectedIndex = 0;
				break;
			case 999999:
				cb_yukou.SelectedIndex = 1;
				break;
			case 7:
				cb_yukou.SelectedIndex = 2;
				break;
			case 14:
				cb_yukou.SelectedIndex = 3;
				break;
			case 21:
				cb_yukou.SelectedIndex = 4;
				break;
			case 28:
				cb_yukou.SelectedIndex = 5;
				break;
			case 100:
				cb_yukou.SelectedIndex = 6;
				break;
			case 200:
				cb_yukou.SelectedIndex = 7;
				break;
			case 300:
				cb_yukou.SelectedIndex = 8;
				break;
			case 400:
				cb_yukou.SelectedIndex = 9;
				break;
			case 500:
				cb_yukou.SelectedIndex = 10;
				break;
			case 600:
				cb_yukou.SelectedIndex = 11;
				break;
			case 700:
				cb_yukou.SelectedIndex = 12;
				break;
			case 800:
				cb_yukou.SelectedIndex = 13;
				break;
			case 900:
				cb_yukou.SelectedIndex = 14;
				break;
			case 1000:
				cb_yukou.SelectedIndex = 15;
				break;
			case 1100:
				cb_yukou.SelectedIndex = 16;
				break;
			case 10600:
				cb_yukou.SelectedIndex = 18;
				break;
			case 20000:
				cb_yukou.SelectedIndex = 19;
				break;
			case 30000:
				cb_yukou.SelectedIndex = 20;
				break;
			case 40000:
				cb_yukou.SelectedIndex = 21;
				break;
			default:
				cb_yukou.SelectedIndex = 17;
				break;
			}
			// Bands 3 and 4 start hidden and are only revealed when stored data exists for them.
			// Band 1 shows both bounds in text boxes. Bands 2 to 4 show their start only as label
			// text, because that start is derived.
			pl_po_03.Visible = false;
			pl_po_04.Visible = false;
			lab_pt_hani_01.Text = "円以上 ～";
			txt_pt_hani_01s.Text = clfun.数字ゼロto空白(clfun.point.set_st金額範囲[1]);
			txt_pt_hani_01.Text = clfun.数字ゼロto空白(clfun.point.set_en金額範囲[1]);
			txt_pt_point_01.Text = clfun.数字ゼロto空白(clfun.point.set_ポイント金額[1]);
			txt_pt_addpoint_01.Text = clfun.数字ゼロto空白(clfun.point.set_ポイント付加数[1]);
			// A band counts as present when its stored start is above zero. Finding band 2 reveals
			// band 3's row, so the next band can be entered; finding band 3 reveals both rows.
			if (clfun.point.set_st金額範囲[2] > 0)
			{
				lab_pt_hani_02.Text = clfun.数字ゼロto空白(clfun.point.set_st金額範囲[2]) + "円以上 ～";
				txt_pt_hani_02.Text = clfun.数字ゼロto空白(clfun.point.set_en金額範囲[2]);
				txt_pt_point_02.Text = clfun.数字ゼロto空白(clfun.point.set_ポイント金額[2]);
				txt_pt_addpoint_02.Text = clfun.数字ゼロto空白(clfun.point.set_ポイント付加数[2]);
				pl_po_03.Visible = true;
			}
			if (clfun.point.set_st金額範囲[3] > 0)
			{
				lab_pt_hani_03.Text = clfun.数字ゼロto空白(clfun.point.set_st金額範囲[3]) + "円以上 ～";
				txt_pt_hani_03.Text = clfun.数字ゼロto空白(clfun.point.set_en金額範囲[3]);
				txt_pt_point_03.Text = clfun.数字ゼロto空白(clfun.point.set_ポイント金額[3]);
				txt_pt_addpoint_03.Text = clfun.数字ゼロto空白(clfun.point.set_ポイント付加数[3]);
				pl_po_03.Visible = true;
				pl_po_04.Visible = true;
			}
			if (clfun.point.set_st金額範囲[4] > 0)
			{
				lab_pt_hani_04.Text = clfun.数字ゼロto空白(clfun.point.set_st金額範囲[4]) + "円以上 ～";
				txt_pt_hani_04.Text = clfun.数字ゼロto空白(clfun.point.set_en金額範囲[4]);
				txt_pt_point_04.Text = clfun.数字ゼロto空白(clfun.point.set_ポイント金額[4]);
				txt_pt_addpoint_04.Text = clfun.数字ゼロto空白(clfun.point.set_ポイント付加数[4]);
				pl_po_04.Visible = true;
			}
		}

		/// <summary>
		/// Reads all inputs, derives the band starts, and validates. Any error shows every message
		/// at once and returns before anything is written. Only then does it write each key under
		/// han_kihonpoint and reload the settings.
		/// </summary>
		private void マスター登録()
		{
			int pointMode = cb_point.SelectedIndex;
			int taxMode = cb_point_tax.SelectedIndex;
			int useMode = cb_point_use.SelectedIndex;
			int voucherMode = cb_point_syou.SelectedIndex;
			long voucherPoints = Convert.ToInt64(clfun.Val(txt_syou_p.Text));
			long voucherAmount = Convert.ToInt64(clfun.Val(txt_syou_kin.Text));
			// Index 17 has no case below, so it keeps this initial code; the default branch
			// re-selects 17 without changing the code.
			string expiryCode = "010000";
			switch (cb_yukou.SelectedIndex)
			{
			case 0:
				expiryCode = "000000";
				break;
			case 1:
				expiryCode = "999999";
				break;
			case 2:
				expiryCode = "000007";
				break;
			case 3:
				expiryCode = "000014";
				break;
			case 4:
				expiryCode = "000021";
				break;
			case 5:
				expiryCode = "000028";
				break;
			case 6:
				expiryCode = "000100";
				break;
			case 7:
				expiryCode = "000200";
				break;
			case 8:
				expiryCode = "000300";
				break;
			case 9:
				expiryCode = "000400";
				break;
			case 10:
				expiryCode = "000500";
				break;
			case 11:
				expiryCode = "000600";
				break;
			case 12:
				expiryCode = "000700";
				break;
			case 13:
				expiryCode = "000800";
				break;
			case 14:
				expiryCode = "000900";
				break;
			case 15:
				expiryCode = "001000";
				break;
			case 16:
				expiryCode = "001100";
				break;
			case 18:
				expiryCode = "010600";
				break;
			case 19:
				expiryCode = "020000";
				break;
			case 20:
				expiryCode = "030000";
				break;
			case 21:
				expiryCode = "040000";
				break;
			default:
				cb_yukou.SelectedIndex = 17;
				break;
			}
			// Pads or trims the voucher texts to 8 and 50, the same lengths as the MaxLength of
			// their text boxes.
			string voucherTitle = clfun.マスター文字数揃(txt_syou_midasi.Text, 8);
			string voucherComment1 = clfun.マスター文字数揃(txt_syou_msg1.Text, 50);
			string voucherComment2 = clfun.マスター文字数揃(txt_syou_msg2.Text, 50);
			string voucherComment3 = clfun.マスター文字数揃(txt_syou_msg3.Text, 50);
			// When voucher printing is off, the hidden voucher fields are zeroed, so stale values
			// are neither validated nor saved.
			if (voucherMode == 0)
			{
				voucherPoints = 0L;
				voucherAmount = 0L;
			}
			long from1 = Convert.ToInt64(clfun.Val(txt_pt_hani_01s.Text));
			long to1 = Convert.ToInt64(clfun.Val(txt_pt_hani_01.Text));
			long rate1 = Convert.ToInt64(clfun.Val(txt_pt_point_01.Text));
			long bonus1 = Convert.ToInt64(clfun.Val(txt_pt_addpoint_01.Text));
			// Each band's start is the previous band's upper bound, which keeps the bands
			// contiguous. Example: band 1 is 1 to 1000 and band 2's upper bound is 5000, so from2
			// is 1000.
			long from2 = Convert.ToInt64(clfun.Val(txt_pt_hani_01.Text));
			long to2 = Convert.ToInt64(clfun.Val(txt_pt_hani_02.Text));
			long rate2 = Convert.ToInt64(clfun.Val(txt_pt_point_02.Text));
			long bonus2 = Convert.ToInt64(clfun.Val(txt_pt_addpoint_02.Text));
			// An empty upper bound (Val of "" compared as 0) marks the band as unused, so its
			// start, rate and bonus are stored as 0 rather than the derived start.
			if (to2 == 0L)
			{
				from2 = 0L;
				rate2 = 0L;
				bonus2 = 0L;
			}
			long from3 = Convert.ToInt64(clfun.Val(txt_pt_hani_02.Text));
			long to3 = Convert.ToInt64(clfun.Val(txt_pt_hani_03.Text));
			long rate3 = Convert.ToInt64(clfun.Val(txt_pt_point_03.Text));
			long bonus3 = Convert.ToInt64(clfun.Val(txt_pt_addpoint_03.Text));
			if (to3 == 0L)
			{
				from3 = 0L;
				rate3 = 0L;
				bonus3 = 0L;
			}
			long from4 = Convert.ToInt64(clfun.Val(txt_pt_hani_03.Text));
			long to4 = Convert.ToInt64(clfun.Val(txt_pt_hani_04.Text));
			long rate4 = Convert.ToInt64(clfun.Val(txt_pt_point_04.Text));
			long bonus4 = Convert.ToInt64(clfun.Val(txt_pt_addpoint_04.Text));
			if (to4 == 0L)
			{
				from4 = 0L;
				rate4 = 0L;
				bonus4 = 0L;
			}
			string errors = "";
			if (voucherMode == 1)
			{
				if (voucherPoints == 0L)
				{
					errors += "商品券の発行ポイントは0ポイント以上を入力してください。\r";
				}
				if (voucherAmount == 0L)
				{
					errors += "商品券の発行金額は0円以上を入力してください。\r";
				}
			}
			// An empty band-1 upper bound gives to1 = 0, so with from1 at least 1 this check
			// reports the range as reversed.
			if (from1 > to1)
			{
				errors += "金額範囲１）の金額範囲が逆になってます\r";
			}
			if (from1 < 1)
			{
				errors += "金額範囲１）は１円以上の金額を登録してください。\r";
			}
			// Upper bounds must rise band by band, but a 0 (unused) later band is exempt. Example:
			// to1 = 1000 and to2 = 500 reports band 2; to1 = 1000 and to2 = 0 passes.
			if (to1 > to2 && to2 > 0)
			{
				errors += "金額範囲２）は金額範囲１）より金額が小さくなっています。\r";
			}
			if (to2 > to3 && to3 > 0)
			{
				errors += "金額範囲３）は金額範囲２）より金額が小さくなっています。\r";
			}
			if (to3 > to4 && to4 > 0)
			{
				errors += "金額範囲４）は金額範囲３）より金額が小さくなっています。\r";
			}
			// Every band with an upper bound needs a nonzero yen-per-step value. The bonus count
			// may be 0.
			if (to1 != 0L && rate1 == 0L)
			{
				errors += "付加ポイント数１）が空白になっています。\r";
			}
			if (to2 != 0L && rate2 == 0L)
			{
				errors += "付加ポイント数２）が空白になっています。\r";
			}
			if (to3 != 0L && rate3 == 0L)
			{
				errors += "付加ポイント数３）が空白になっています。\r";
			}
			if (to4 != 0L && rate4 == 0L)
			{
				errors += "付加ポイント数４）が空白になっています。\r";
			}
			if (errors != "")
			{
				MessageBox.Show(errors, "エラー");
				return;
			}
			// Shows the wait panel. DoEvents lets it paint before the writes, which run on the UI
			// thread and would otherwise block redrawing.
			pl_tou_msg.Location = new Point(120, 120);
			pl_tou_msg.Visible = true;
			Application.DoEvents();
			clfun.f_dwrite("han_kihonpoint", "ポイント機能", Convert.ToString(pointMode));
			clfun.f_dwrite("han_kihonpoint", "ポイント対象税", Convert.ToString(taxMode));
			clfun.f_dwrite("han_kihonpoint", "ポイント使用時処理", Convert.ToString(useMode));
			clfun.f_dwrite("han_kihonpoint", "ポイント商品券", Convert.ToString(voucherMode));
			clfun.f_dwrite("han_kihonpoint", "ポイント商品券達成額", Convert.ToString(voucherPoints));
			clfun.f_dwrite("han_kihonpoint", "ポイント商品券発行額", Convert.ToString(voucherAmount));
			clfun.f_dwrite("han_kihonpoint", "ポイント商品券有効期限ON", Convert.ToString(clfun.Val(expiryCode)));
			clfun.f_dwrite("han_kihonpoint", "ポイント商品券タイトル", Convert.ToString(voucherTitle));
			clfun.f_dwrite("han_kihonpoint", "ポイント商品券コメント1", Convert.ToString(voucherComment1));
			clfun.f_dwrite("han_kihonpoint", "ポイント商品券コメント2", Convert.ToString(voucherComment2));
			clfun.f_dwrite("han_kihonpoint", "ポイント商品券コメント3", Convert.ToString(voucherComment3));
			clfun.f_dwrite("han_kihonpoint", "ポイント01以上", Convert.ToString(from1));
			clfun.f_dwrite("han_kihonpoint", "ポイント01未満", Convert.ToString(to1));
			clfun.f_dwrite("han_kihonpoint", "ポイント01金額", Convert.ToString(rate1));
			clfun.f_dwrite("han_kihonpoint", "ポイント01付加数", Convert.ToString(bonus1));
			clfun.f_dwrite("han_kihonpoint", "ポイント02以上", Convert.ToString(from2));
			clfun.f_dwrite("han_kihonpoint", "ポイント02未満", Convert.ToString(to2));
			clfun.f_dwrite("han_kihonpoint", "ポイント02金額", Convert.ToString(rate2));
			clfun.f_dwrite("han_kihonpoint", "ポイント02付加数", Convert.ToString(bonus2));
			clfun.f_dwrite("han_kihonpoint", "ポイント03以上", Convert.ToString(from3));
			clfun.f_dwrite("han_kihonpoint", "ポイント03未満", Convert.ToString(to3));
			clfun.f_dwrite("han_kihonpoint", "ポイント03金額", Convert.ToString(rate3));
			clfun.f_dwrite("han_kihonpoint", "ポイント03付加数", Convert.ToString(bonus3));
			clfun.f_dwrite("han_kihonpoint", "ポイント04以上", Convert.ToString(from4));
			clfun.f_dwrite("han_kihonpoint", "ポイント04未満", Convert.ToString(to4));
			clfun.f_dwrite("han_kihonpoint", "ポイント04金額", Convert.ToString(rate4));
			clfun.f_dwrite("han_kihonpoint", "ポイント04付加数", Convert.ToString(bonus4));
			// Re-runs the same load call that 設定呼出 begins with, after all keys are written.
			ReceiveFileHelper.ポイント基本設定呼出();
			pl_tou_msg.Visible = false;
			MessageBox.Show("登録しました。", "登録終了");
		}

		/// <summary>
		/// Dispatches clicks from the two image labels by control Name. lab_bt_tou saves and keeps
		/// the form open; lab_bt_end closes it; any other sender is ignored. The keyboard handler
		/// calls this too, passing the label as sender.
		/// </summary>
		private void メインボタン_リック処理(object sender, EventArgs e)
		{
			string name;
			if ((name = Convert.ToString(((Label)sender).Name)) != null)
			{
				if (!(name == "lab_bt_tou"))
				{
					if (!(name == "lab_bt_end"))
					{
						return;
					}
				}
				else
				{
					マスター登録();
					return;
				}
				Close();
			}
		}

		/// <summary>
		/// Hover effect for the two label buttons, showing the focus image, white text and the help
		/// line for that control.
		/// </summary>
		private void メインボタン_マウスEnter(object sender, EventArgs e)
		{
			((Label)sender).Image = hanbai200.Properties.Resources.bt_back_focus;
			((Label)sender).ForeColor = Color.White;
			// Help text is looked up by this form's Name and the control's Name.
			lab_komento.Text = HelpText.操作説明(Name, ((Label)sender).Name);
		}

		private void メインボタン_マウスLeave(object sender, EventArgs e)
		{
			((Label)sender).Image = hanbai200.Properties.Resources.bt_back_up;
			((Label)sender).ForeColor = Color.Black;
			lab_komento.Text = "";
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so Esc and F12 reach this handler from
		/// whichever control has focus and act like the close and save labels.
		/// </summary>
		private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Escape:
				メインボタン_リック処理(lab_bt_end, e);
				break;
			case Keys.F12:
				メインボタン_リック処理(lab_bt_tou, e);
				break;
			}
		}

		/// <summary>
		/// Index 0 means points only accumulate, so the voucher panel is shown only for the
		/// voucher-printing choice.
		/// </summary>
		private void cb_point_syou_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_point_syou.SelectedIndex == 0)
			{
				pl_syouhinken.Visible = false;
			}
			else
			{
				pl_syouhinken.Visible = true;
			}
		}

		/// <summary>
		/// Index 0 disables the point feature and hides all detailed settings; their values are
		/// still saved by マスター登録.
		/// </summary>
		private void cb_point_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cb_point.SelectedIndex == 0)
			{
				pl_point_set.Visible = false;
			}
			else
			{
				pl_point_set.Visible = true;
			}
		}

		/// <summary>
		/// Gives an immediate warning when leaving a band text box. Kind 1 is a value below 1,
		/// checked only for band 1's two boxes. Kind 2 is a nonzero value smaller than the previous
		/// box. Example: 800 typed after a previous bound of 1000 gives kind 2. It only warns;
		/// focus and text are left unchanged.
		/// </summary>
		private void 金額入力チェック_Leave(object sender, EventArgs e)
		{
			if (!(Convert.ToString(pl_point_set.Tag) == "1"))
			{
				int errorKind = 0;
				long previousAmount = 0L;
				long amount = 0L;
				amount = Convert.ToInt64(clfun.Val(((TextBox)sender).Text));
				switch (Convert.ToString(((TextBox)sender).Name))
				{
				case "txt_pt_hani_01s":
					if (amount < 1)
					{
						errorKind = 1;
					}
					break;
				case "txt_pt_hani_01":
					if (amount < 1)
					{
						errorKind = 1;
					}
					previousAmount = Convert.ToInt64(clfun.Val(txt_pt_hani_01s.Text));
					if (amount < previousAmount && amount > 0)
					{
						errorKind = 2;
					}
					break;
				case "txt_pt_hani_02":
					previousAmount = Convert.ToInt64(clfun.Val(txt_pt_hani_01.Text));
					if (amount < previousAmount && amount > 0)
					{
						errorKind = 2;
					}
					break;
				case "txt_pt_hani_03":
					previousAmount = Convert.ToInt64(clfun.Val(txt_pt_hani_02.Text));
					if (amount < previousAmount && amount > 0)
					{
						errorKind = 2;
					}
					break;
				case "txt_pt_hani_04":
					previousAmount = Convert.ToInt64(clfun.Val(txt_pt_hani_03.Text));
					if (amount < previousAmount && amount > 0)
					{
						errorKind = 2;
					}
					break;
				}
				if (errorKind == 1)
				{
					MessageBox.Show("１以上の金額を入力してください", "金額エラー");
				}
				if (errorKind == 2)
				{
					MessageBox.Show("前行より金額が小さくなっています。\r前行より大きい金額を入力してください.", "金額エラー");
				}
			}
		}

		/// <summary>
		/// Rebuilds the derived band labels on every edit of a band bound, except while the form is
		/// loading.
		/// </summary>
		private void 金額入力処理_TextChanged(object sender, EventArgs e)
		{
			if (!(Convert.ToString(pl_point_set.Tag) == "1"))
			{
				全金額表示処理();
			}
		}

		/// <summary>
		/// Recomputes the start labels of bands 2 to 4 from the text of the previous upper bound. A
		/// label shows that number only when both the previous box and this band's own upper box
		/// are non-empty. That same condition reveals the next band's row for bands 2 and 3. Band 4
		/// has no following row.
		/// </summary>
		private void 全金額表示処理()
		{
			TextBox lowerBox = txt_pt_hani_01s;
			TextBox upperBox = txt_pt_hani_01;
			string lowerText = Convert.ToString(lowerBox.Text);
			string upperText = Convert.ToString(upperBox.Text);
			string startText = "";
			// An emptied band-1 start is reset to "1". Setting Text raises TextChanged again,
			// which re-enters this method once with a non-empty value.
			if (lowerText == "" || lowerText == null)
			{
				txt_pt_hani_01s.Text = "1";
			}
			lowerBox = txt_pt_hani_01;
			upperBox = txt_pt_hani_02;
			lowerText = Convert.ToString(lowerBox.Text);
			upperText = Convert.ToString(upperBox.Text);
			startText = "";
			if (upperText != "" && upperText != null && lowerText != "" && lowerText != null)
			{
				startText = lowerText;
			}
			lab_pt_hani_02.Text = startText + " 円以上　～";
			if (startText != "")
			{
				pl_po_03.Visible = true;
			}
			else
			{
				pl_po_03.Visible = false;
			}
			lowerBox = txt_pt_hani_02;
			upperBox = txt_pt_hani_03;
			lowerText = Convert.ToString(lowerBox.Text);
			upperText = Convert.ToString(upperBox.Text);
			startText = "";
			if (upperText != "" && upperText != null && lowerText != "" && lowerText != null)
			{
				startText = lowerText;
			}
			lab_pt_hani_03.Text = startText + " 円以上　～";
			if (startText != "")
			{
				pl_po_04.Visible = true;
			}
			else
			{
				pl_po_04.Visible = false;
			}
			lowerBox = txt_pt_hani_03;
			upperBox = txt_pt_hani_04;
			lowerText = Convert.ToString(lowerBox.Text);
			upperText = Convert.ToString(upperBox.Text);
			startText = "";
			if (upperText != "" && upperText != null && lowerText != "" && lowerText != null)
			{
				startText = lowerText;
			}
			lab_pt_hani_04.Text = startText + " 円以上　～";
		}

		/// <summary>
		/// Picks the help text by the sender's exact runtime type name. A control whose type is not
		/// one of these four names shows nothing.
		/// </summary>
		private void 説明メッセージ表示_MouseEnter(object sender, EventArgs e)
		{
			switch (Convert.ToString(sender.GetType().Name))
			{
			case "TextBox":
				lab_komento.Text = HelpText.操作説明(Name, ((TextBox)sender).Name);
				break;
			case "Label":
				lab_komento.Text = HelpText.操作説明(Name, ((Label)sender).Name);
				break;
			case "Button":
				lab_komento.Text = HelpText.操作説明(Name, ((Button)sender).Name);
				break;
			case "ComboBox":
				lab_komento.Text = HelpText.操作説明(Name, ((ComboBox)sender).Name);
				break;
			}
		}

		private void 説明メッセージ削除_MouseLeave(object sender, EventArgs e)
		{
			lab_komento.Text = "";
		}

		/// <summary>
		/// Enter moves focus along a fixed chain: voucher points to voucher amount, then within
		/// each band start, end, rate, bonus, and on to the next band's end. The voucher amount and
		/// band 4's bonus end the chain, so Enter does nothing there.
		/// </summary>
		private void txt_pt_hani_01s_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Return)
			{
				return;
			}
			switch (Convert.ToString(((TextBox)sender).Name))
			{
			case "txt_syou_p":
				txt_syou_kin.Focus();
				break;
			case "txt_syou_kin":
				break;
			case "txt_pt_hani_01s":
				txt_pt_hani_01.Focus();
				break;
			case "txt_pt_hani_01":
				txt_pt_point_01.Focus();
				break;
			case "txt_pt_point_01":
				txt_pt_addpoint_01.Focus();
				break;
			case "txt_pt_addpoint_01":
				txt_pt_hani_02.Focus();
				break;
			case "txt_pt_hani_02":
				txt_pt_point_02.Focus();
				break;
			case "txt_pt_point_02":
				txt_pt_addpoint_02.Focus();
				break;
			case "txt_pt_addpoint_02":
				txt_pt_hani_03.Focus();
				break;
			case "txt_pt_hani_03":
				txt_pt_point_03.Focus();
				break;
			case "txt_pt_point_03":
				txt_pt_addpoint_03.Focus();
				break;
			case "txt_pt_addpoint_03":
				txt_pt_hani_04.Focus();
				break;
			case "txt_pt_hani_04":
				txt_pt_point_04.Focus();
				break;
			case "txt_pt_point_04":
				txt_pt_addpoint_04.Focus();
				break;
			}
		}

		/// <summary>
		/// Every numeric box shares this filter. A keystroke is swallowed (Handled = true) when
		/// clfun.文字入力制御 returns 0.
		/// </summary>
		private void txt_pt_hani_01s_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (clfun.文字入力制御(e.KeyChar, 0, 0, 0) == 0)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Irreversible purge after a Yes/No prompt; any result other than No proceeds. It opens
		/// the "point" database from clfun.f_dbpro and runs the DELETE statements through
		/// Recordset.Open. The message asks the user to restart the sales software afterwards.
		/// </summary>
		private void ポイント明細全削除処理_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("ポイント明細のデータを全て削除します\r削除したら元に戻せません。\r\r【はい】：削除\r【いいえ】：削除しない", "明細削除", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (dialogResult != DialogResult.No)
			{
				ADODB.Connection connection = new ADODB.Connection();
				ADODB.Recordset recordset = new ADODB.Recordset();
				connection.Open(Convert.ToString(clfun.f_dbpro("point")), "", "", 0);
				string query = "delete * from pointmei ";
				recordset.Open(query, connection, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				if (cb_alldel.Checked)
				{
					query = "delete * from han_kihonpoint";
					recordset.Open(query, connection, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				}
				connection.Close();
				MessageBox.Show("ポイント明細のデータを全てを削除しました。\r\r販売管理ソフトを終了させ、再起動してください。\r再起動するまでは他の操作をしないでください。", "明細削除完了", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Standard designer disposal: releases the component container, then lets Form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. It creates every control, nests the band rows, voucher panel and
		/// settings panel, and attaches the shared handlers by event. The settings panel, voucher
		/// panel, band rows 3 and 4 and the wait panel all start hidden and are revealed by the
		/// handlers above. The voucher title box gets a design-time text that 設定呼出 overwrites.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(hanbai200.point_set));
			this.label1 = new System.Windows.Forms.Label();
			this.lab_midasi = new System.Windows.Forms.Label();
			this.pl_msg_ms = new System.Windows.Forms.Panel();
			this.lab_komento = new System.Windows.Forms.Label();
			this.lab_bt_end = new System.Windows.Forms.Label();
			this.txt_pt_hani_01 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cb_point = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cb_point_tax = new System.Windows.Forms.ComboBox();
			this.cb_point_use = new System.Windows.Forms.ComboBox();
			this.cb_point_syou = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txt_pt_point_01 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txt_pt_hani_02 = new System.Windows.Forms.TextBox();
			this.txt_pt_point_02 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txt_pt_hani_03 = new System.Windows.Forms.TextBox();
			this.txt_pt_point_03 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.txt_pt_hani_04 = new System.Windows.Forms.TextBox();
			this.txt_pt_point_04 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lab_pt_hani_02 = new System.Windows.Forms.Label();
			this.lab_pt_hani_03 = new System.Windows.Forms.Label();
			this.lab_pt_hani_04 = new System.Windows.Forms.Label();
			this.lab_pt_hani_01 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.txt_syou_p = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txt_syou_kin = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.pl_syouhinken = new System.Windows.Forms.Panel();
			this.cb_yukou = new System.Windows.Forms.ComboBox();
			this.txt_syou_msg3 = new System.Windows.Forms.TextBox();
			this.txt_syou_msg2 = new System.Windows.Forms.TextBox();
			this.txt_syou_msg1 = new System.Windows.Forms.TextBox();
			this.txt_syou_midasi = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.lab_bt_tou = new System.Windows.Forms.Label();
			this.pl_point_set = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txt_pt_addpoint_02 = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txt_pt_hani_01s = new System.Windows.Forms.TextBox();
			this.txt_pt_addpoint_01 = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.pl_po_04 = new System.Windows.Forms.Panel();
			this.txt_pt_addpoint_04 = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.pl_po_03 = new System.Windows.Forms.Panel();
			this.txt_pt_addpoint_03 = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.pl_tou_msg = new System.Windows.Forms.Panel();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.tabmain = new System.Windows.Forms.TabControl();
			this.tab_kihon = new System.Windows.Forms.TabPage();
			this.tab_delete = new System.Windows.Forms.TabPage();
			this.bt_point_delete = new System.Windows.Forms.Button();
			this.label33 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.cb_alldel = new System.Windows.Forms.CheckBox();
			this.pl_msg_ms.SuspendLayout();
			this.pl_syouhinken.SuspendLayout();
			this.pl_point_set.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pl_po_04.SuspendLayout();
			this.pl_po_03.SuspendLayout();
			this.pl_tou_msg.SuspendLayout();
			this.tabmain.SuspendLayout();
			this.tab_kihon.SuspendLayout();
			this.tab_delete.SuspendLayout();
			base.SuspendLayout();
			this.label1.BackColor = System.Drawing.Color.MediumBlue;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Image = hanbai200.Properties.Resources.ent_midasi_uri;
			this.label1.Location = new System.Drawing.Point(13, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(367, 23);
			this.label1.TabIndex = 148;
			this.label1.Text = "\u3000ポイント設定";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
			this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.lab_midasi.ForeColor = System.Drawing.Color.White;
			this.lab_midasi.Image = hanbai200.Properties.Resources.ent_midasi_uri;
			this.lab_midasi.Location = new System.Drawing.Point(9, 7);
			this.lab_midasi.Name = "lab_midasi";
			this.lab_midasi.Size = new System.Drawing.Size(367, 23);
			this.lab_midasi.TabIndex = 149;
			this.lab_midasi.Text = "\u3000税率マスター";
			this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pl_msg_ms.BackgroundImage = hanbai200.Properties.Resources.msg_back;
			this.pl_msg_ms.Controls.Add(this.lab_komento);
			this.pl_msg_ms.Location = new System.Drawing.Point(13, 39);
			this.pl_msg_ms.Name = "pl_msg_ms";
			this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
			this.pl_msg_ms.TabIndex = 150;
			this.lab_komento.BackColor = System.Drawing.Color.Transparent;
			this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.lab_komento.ForeColor = System.Drawing.Color.Black;
			this.lab_komento.Location = new System.Drawing.Point(7, 6);
			this.lab_komento.Name = "lab_komento";
			this.lab_komento.Size = new System.Drawing.Size(534, 50);
			this.lab_komento.TabIndex = 9;
			this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.lab_bt_end.Image = hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_end.Location = new System.Drawing.Point(502, 6);
			this.lab_bt_end.Name = "lab_bt_end";
			this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_end.TabIndex = 151;
			this.lab_bt_end.Text = "閉じる\r\n[Esc]";
			this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_end.MouseLeave += new System.EventHandler(メインボタン_マウスLeave);
			this.lab_bt_end.Click += new System.EventHandler(メインボタン_リック処理);
			this.lab_bt_end.MouseEnter += new System.EventHandler(メインボタン_マウスEnter);
			this.txt_pt_hani_01.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_hani_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_hani_01.Location = new System.Drawing.Point(153, 0);
			this.txt_pt_hani_01.MaxLength = 10;
			this.txt_pt_hani_01.Name = "txt_pt_hani_01";
			this.txt_pt_hani_01.Size = new System.Drawing.Size(63, 22);
			this.txt_pt_hani_01.TabIndex = 153;
			this.txt_pt_hani_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_hani_01.TextChanged += new System.EventHandler(金額入力処理_TextChanged);
			this.txt_pt_hani_01.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_hani_01.Leave += new System.EventHandler(金額入力チェック_Leave);
			this.txt_pt_hani_01.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_hani_01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_hani_01.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label2.BackColor = System.Drawing.Color.SteelBlue;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(6, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(133, 20);
			this.label2.TabIndex = 154;
			this.label2.Text = "ポイント機能";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cb_point.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_point.FormattingEnabled = true;
			this.cb_point.Location = new System.Drawing.Point(145, 13);
			this.cb_point.Name = "cb_point";
			this.cb_point.Size = new System.Drawing.Size(211, 20);
			this.cb_point.TabIndex = 155;
			this.cb_point.SelectedIndexChanged += new System.EventHandler(cb_point_SelectedIndexChanged);
			this.cb_point.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.cb_point.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.label3.BackColor = System.Drawing.Color.SteelBlue;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(133, 20);
			this.label3.TabIndex = 154;
			this.label3.Text = "ポイント対象金額";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label4.BackColor = System.Drawing.Color.SteelBlue;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(0, 21);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(133, 20);
			this.label4.TabIndex = 154;
			this.label4.Text = "ポイント使用時";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label5.BackColor = System.Drawing.Color.SteelBlue;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(0, 42);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(133, 20);
			this.label5.TabIndex = 154;
			this.label5.Text = "ポイントの累積";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cb_point_tax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_point_tax.FormattingEnabled = true;
			this.cb_point_tax.Location = new System.Drawing.Point(139, 0);
			this.cb_point_tax.Name = "cb_point_tax";
			this.cb_point_tax.Size = new System.Drawing.Size(211, 20);
			this.cb_point_tax.TabIndex = 155;
			this.cb_point_tax.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.cb_point_tax.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.cb_point_use.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_point_use.FormattingEnabled = true;
			this.cb_point_use.Location = new System.Drawing.Point(139, 21);
			this.cb_point_use.Name = "cb_point_use";
			this.cb_point_use.Size = new System.Drawing.Size(331, 20);
			this.cb_point_use.TabIndex = 155;
			this.cb_point_use.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.cb_point_use.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.cb_point_syou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_point_syou.FormattingEnabled = true;
			this.cb_point_syou.Location = new System.Drawing.Point(139, 42);
			this.cb_point_syou.Name = "cb_point_syou";
			this.cb_point_syou.Size = new System.Drawing.Size(211, 20);
			this.cb_point_syou.TabIndex = 155;
			this.cb_point_syou.SelectedIndexChanged += new System.EventHandler(cb_point_syou_SelectedIndexChanged);
			this.cb_point_syou.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.cb_point_syou.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.label6.BackColor = System.Drawing.Color.SteelBlue;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(0, 214);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(239, 20);
			this.label6.TabIndex = 154;
			this.label6.Text = "ポイントの貯まり方（金額別段階）";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.txt_pt_point_01.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_point_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_point_01.Location = new System.Drawing.Point(274, 0);
			this.txt_pt_point_01.MaxLength = 10;
			this.txt_pt_point_01.Name = "txt_pt_point_01";
			this.txt_pt_point_01.Size = new System.Drawing.Size(58, 22);
			this.txt_pt_point_01.TabIndex = 153;
			this.txt_pt_point_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_point_01.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_point_01.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_point_01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_point_01.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(221, 8);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(51, 12);
			this.label7.TabIndex = 156;
			this.label7.Text = "円未満で";
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(339, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(38, 12);
			this.label8.TabIndex = 156;
			this.label8.Text = "円毎に";
			this.txt_pt_hani_02.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_hani_02.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_hani_02.Location = new System.Drawing.Point(153, 0);
			this.txt_pt_hani_02.MaxLength = 10;
			this.txt_pt_hani_02.Name = "txt_pt_hani_02";
			this.txt_pt_hani_02.Size = new System.Drawing.Size(63, 22);
			this.txt_pt_hani_02.TabIndex = 153;
			this.txt_pt_hani_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_hani_02.TextChanged += new System.EventHandler(金額入力処理_TextChanged);
			this.txt_pt_hani_02.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_hani_02.Leave += new System.EventHandler(金額入力チェック_Leave);
			this.txt_pt_hani_02.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_hani_02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_hani_02.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.txt_pt_point_02.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_point_02.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_point_02.Location = new System.Drawing.Point(274, 0);
			this.txt_pt_point_02.MaxLength = 10;
			this.txt_pt_point_02.Name = "txt_pt_point_02";
			this.txt_pt_point_02.Size = new System.Drawing.Size(58, 22);
			this.txt_pt_point_02.TabIndex = 153;
			this.txt_pt_point_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_point_02.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_point_02.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_point_02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_point_02.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(221, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(51, 12);
			this.label9.TabIndex = 156;
			this.label9.Text = "円未満で";
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(339, 8);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(38, 12);
			this.label10.TabIndex = 156;
			this.label10.Text = "円毎に";
			this.txt_pt_hani_03.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_hani_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_hani_03.Location = new System.Drawing.Point(153, 0);
			this.txt_pt_hani_03.MaxLength = 10;
			this.txt_pt_hani_03.Name = "txt_pt_hani_03";
			this.txt_pt_hani_03.Size = new System.Drawing.Size(63, 22);
			this.txt_pt_hani_03.TabIndex = 153;
			this.txt_pt_hani_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_hani_03.TextChanged += new System.EventHandler(金額入力処理_TextChanged);
			this.txt_pt_hani_03.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_hani_03.Leave += new System.EventHandler(金額入力チェック_Leave);
			this.txt_pt_hani_03.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_hani_03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_hani_03.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.txt_pt_point_03.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_point_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_point_03.Location = new System.Drawing.Point(274, 0);
			this.txt_pt_point_03.MaxLength = 10;
			this.txt_pt_point_03.Name = "txt_pt_point_03";
			this.txt_pt_point_03.Size = new System.Drawing.Size(58, 22);
			this.txt_pt_point_03.TabIndex = 153;
			this.txt_pt_point_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_point_03.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_point_03.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_point_03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_point_03.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(221, 8);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(51, 12);
			this.label11.TabIndex = 156;
			this.label11.Text = "円未満で";
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(339, 8);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(38, 12);
			this.label12.TabIndex = 156;
			this.label12.Text = "円毎に";
			this.txt_pt_hani_04.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_hani_04.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_hani_04.Location = new System.Drawing.Point(154, 0);
			this.txt_pt_hani_04.MaxLength = 10;
			this.txt_pt_hani_04.Name = "txt_pt_hani_04";
			this.txt_pt_hani_04.Size = new System.Drawing.Size(63, 22);
			this.txt_pt_hani_04.TabIndex = 153;
			this.txt_pt_hani_04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_hani_04.TextChanged += new System.EventHandler(金額入力処理_TextChanged);
			this.txt_pt_hani_04.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_hani_04.Leave += new System.EventHandler(金額入力チェック_Leave);
			this.txt_pt_hani_04.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_hani_04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_hani_04.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.txt_pt_point_04.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_point_04.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_point_04.Location = new System.Drawing.Point(275, 0);
			this.txt_pt_point_04.MaxLength = 10;
			this.txt_pt_point_04.Name = "txt_pt_point_04";
			this.txt_pt_point_04.Size = new System.Drawing.Size(58, 22);
			this.txt_pt_point_04.TabIndex = 153;
			this.txt_pt_point_04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_point_04.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_point_04.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_point_04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_point_04.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(221, 8);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(51, 12);
			this.label13.TabIndex = 156;
			this.label13.Text = "円未満で";
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(340, 8);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(38, 12);
			this.label14.TabIndex = 156;
			this.label14.Text = "円毎に";
			this.lab_pt_hani_02.Location = new System.Drawing.Point(30, 8);
			this.lab_pt_hani_02.Name = "lab_pt_hani_02";
			this.lab_pt_hani_02.Size = new System.Drawing.Size(120, 12);
			this.lab_pt_hani_02.TabIndex = 156;
			this.lab_pt_hani_02.Text = "円以上 ～";
			this.lab_pt_hani_02.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lab_pt_hani_03.Location = new System.Drawing.Point(30, 8);
			this.lab_pt_hani_03.Name = "lab_pt_hani_03";
			this.lab_pt_hani_03.Size = new System.Drawing.Size(120, 12);
			this.lab_pt_hani_03.TabIndex = 156;
			this.lab_pt_hani_03.Text = "円以上 ～";
			this.lab_pt_hani_03.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lab_pt_hani_04.Location = new System.Drawing.Point(31, 8);
			this.lab_pt_hani_04.Name = "lab_pt_hani_04";
			this.lab_pt_hani_04.Size = new System.Drawing.Size(120, 12);
			this.lab_pt_hani_04.TabIndex = 156;
			this.lab_pt_hani_04.Text = "円以上 ～";
			this.lab_pt_hani_04.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lab_pt_hani_01.Location = new System.Drawing.Point(30, 8);
			this.lab_pt_hani_01.Name = "lab_pt_hani_01";
			this.lab_pt_hani_01.Size = new System.Drawing.Size(120, 12);
			this.lab_pt_hani_01.TabIndex = 156;
			this.lab_pt_hani_01.Text = "円以上 ～";
			this.lab_pt_hani_01.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label21.BackColor = System.Drawing.Color.LightBlue;
			this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label21.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label21.ForeColor = System.Drawing.Color.Black;
			this.label21.Location = new System.Drawing.Point(0, 237);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(270, 20);
			this.label21.TabIndex = 154;
			this.label21.Text = "金額範囲（以上～未満）\u3000単位：円";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label22.BackColor = System.Drawing.Color.LightBlue;
			this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label22.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label22.ForeColor = System.Drawing.Color.Black;
			this.label22.Location = new System.Drawing.Point(269, 237);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(221, 20);
			this.label22.TabIndex = 154;
			this.label22.Text = "付加ポイント数";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label23.Location = new System.Drawing.Point(6, 3);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(27, 15);
			this.label23.TabIndex = 157;
			this.label23.Text = "１）";
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label24.Location = new System.Drawing.Point(6, 3);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(27, 15);
			this.label24.TabIndex = 157;
			this.label24.Text = "２）";
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label25.Location = new System.Drawing.Point(6, 3);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(27, 15);
			this.label25.TabIndex = 157;
			this.label25.Text = "３）";
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label26.Location = new System.Drawing.Point(7, 3);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(27, 15);
			this.label26.TabIndex = 157;
			this.label26.Text = "４）";
			this.label29.BackColor = System.Drawing.Color.SteelBlue;
			this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label29.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label29.ForeColor = System.Drawing.Color.White;
			this.label29.Location = new System.Drawing.Point(1, 1);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(133, 113);
			this.label29.TabIndex = 154;
			this.label29.Text = "商品券の発行";
			this.label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.txt_syou_p.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_syou_p.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_syou_p.Location = new System.Drawing.Point(140, 1);
			this.txt_syou_p.MaxLength = 10;
			this.txt_syou_p.Name = "txt_syou_p";
			this.txt_syou_p.Size = new System.Drawing.Size(63, 22);
			this.txt_syou_p.TabIndex = 153;
			this.txt_syou_p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_syou_p.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_syou_p.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_syou_p.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_syou_p.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(204, 8);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(79, 12);
			this.label30.TabIndex = 156;
			this.label30.Text = "ポイント貯まると";
			this.txt_syou_kin.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_syou_kin.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_syou_kin.Location = new System.Drawing.Point(283, 1);
			this.txt_syou_kin.MaxLength = 10;
			this.txt_syou_kin.Name = "txt_syou_kin";
			this.txt_syou_kin.Size = new System.Drawing.Size(63, 22);
			this.txt_syou_kin.TabIndex = 153;
			this.txt_syou_kin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_syou_kin.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_syou_kin.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_syou_kin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_syou_kin.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(348, 9);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(115, 12);
			this.label31.TabIndex = 156;
			this.label31.Text = "円の商品券を発行する";
			this.pl_syouhinken.Controls.Add(this.cb_yukou);
			this.pl_syouhinken.Controls.Add(this.txt_syou_msg3);
			this.pl_syouhinken.Controls.Add(this.txt_syou_msg2);
			this.pl_syouhinken.Controls.Add(this.txt_syou_msg1);
			this.pl_syouhinken.Controls.Add(this.txt_syou_midasi);
			this.pl_syouhinken.Controls.Add(this.label27);
			this.pl_syouhinken.Controls.Add(this.label20);
			this.pl_syouhinken.Controls.Add(this.label19);
			this.pl_syouhinken.Controls.Add(this.label18);
			this.pl_syouhinken.Controls.Add(this.label17);
			this.pl_syouhinken.Controls.Add(this.label29);
			this.pl_syouhinken.Controls.Add(this.txt_syou_p);
			this.pl_syouhinken.Controls.Add(this.txt_syou_kin);
			this.pl_syouhinken.Controls.Add(this.label30);
			this.pl_syouhinken.Controls.Add(this.label31);
			this.pl_syouhinken.Location = new System.Drawing.Point(-1, 64);
			this.pl_syouhinken.Name = "pl_syouhinken";
			this.pl_syouhinken.Size = new System.Drawing.Size(471, 125);
			this.pl_syouhinken.TabIndex = 160;
			this.pl_syouhinken.Visible = false;
			this.cb_yukou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_yukou.FormattingEnabled = true;
			this.cb_yukou.Location = new System.Drawing.Point(140, 40);
			this.cb_yukou.Name = "cb_yukou";
			this.cb_yukou.Size = new System.Drawing.Size(127, 20);
			this.cb_yukou.TabIndex = 158;
			this.txt_syou_msg3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.txt_syou_msg3.Location = new System.Drawing.Point(140, 95);
			this.txt_syou_msg3.MaxLength = 50;
			this.txt_syou_msg3.Name = "txt_syou_msg3";
			this.txt_syou_msg3.Size = new System.Drawing.Size(323, 19);
			this.txt_syou_msg3.TabIndex = 157;
			this.txt_syou_msg2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.txt_syou_msg2.Location = new System.Drawing.Point(140, 77);
			this.txt_syou_msg2.MaxLength = 50;
			this.txt_syou_msg2.Name = "txt_syou_msg2";
			this.txt_syou_msg2.Size = new System.Drawing.Size(323, 19);
			this.txt_syou_msg2.TabIndex = 157;
			this.txt_syou_msg1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.txt_syou_msg1.Location = new System.Drawing.Point(140, 59);
			this.txt_syou_msg1.MaxLength = 50;
			this.txt_syou_msg1.Name = "txt_syou_msg1";
			this.txt_syou_msg1.Size = new System.Drawing.Size(323, 19);
			this.txt_syou_msg1.TabIndex = 157;
			this.txt_syou_midasi.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.txt_syou_midasi.Location = new System.Drawing.Point(140, 22);
			this.txt_syou_midasi.MaxLength = 8;
			this.txt_syou_midasi.Name = "txt_syou_midasi";
			this.txt_syou_midasi.Size = new System.Drawing.Size(127, 19);
			this.txt_syou_midasi.TabIndex = 157;
			this.txt_syou_midasi.Text = "あいうえおかきくけこ";
			this.label27.BackColor = System.Drawing.Color.CadetBlue;
			this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label27.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label27.ForeColor = System.Drawing.Color.White;
			this.label27.Location = new System.Drawing.Point(24, 40);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(110, 20);
			this.label27.TabIndex = 154;
			this.label27.Text = "有効期限";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label20.BackColor = System.Drawing.Color.CadetBlue;
			this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label20.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label20.ForeColor = System.Drawing.Color.White;
			this.label20.Location = new System.Drawing.Point(24, 95);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(110, 19);
			this.label20.TabIndex = 154;
			this.label20.Text = "コメント３行目";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label19.BackColor = System.Drawing.Color.CadetBlue;
			this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label19.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label19.ForeColor = System.Drawing.Color.White;
			this.label19.Location = new System.Drawing.Point(24, 77);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(110, 19);
			this.label19.TabIndex = 154;
			this.label19.Text = "コメント２行目";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label18.BackColor = System.Drawing.Color.CadetBlue;
			this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label18.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label18.ForeColor = System.Drawing.Color.White;
			this.label18.Location = new System.Drawing.Point(24, 59);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(110, 19);
			this.label18.TabIndex = 154;
			this.label18.Text = "コメント１行目";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label17.BackColor = System.Drawing.Color.CadetBlue;
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label17.ForeColor = System.Drawing.Color.White;
			this.label17.Location = new System.Drawing.Point(24, 22);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(110, 19);
			this.label17.TabIndex = 154;
			this.label17.Text = "商品券の見出";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_tou.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_tou.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.lab_bt_tou.Image = hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_tou.Location = new System.Drawing.Point(421, 6);
			this.lab_bt_tou.Name = "lab_bt_tou";
			this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_tou.TabIndex = 161;
			this.lab_bt_tou.Text = "登録\r\n[F12]";
			this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_tou.MouseLeave += new System.EventHandler(メインボタン_マウスLeave);
			this.lab_bt_tou.Click += new System.EventHandler(メインボタン_リック処理);
			this.lab_bt_tou.MouseEnter += new System.EventHandler(メインボタン_マウスEnter);
			this.pl_point_set.Controls.Add(this.panel2);
			this.pl_point_set.Controls.Add(this.panel1);
			this.pl_point_set.Controls.Add(this.pl_po_04);
			this.pl_point_set.Controls.Add(this.pl_po_03);
			this.pl_point_set.Controls.Add(this.label3);
			this.pl_point_set.Controls.Add(this.label4);
			this.pl_point_set.Controls.Add(this.pl_syouhinken);
			this.pl_point_set.Controls.Add(this.label5);
			this.pl_point_set.Controls.Add(this.label6);
			this.pl_point_set.Controls.Add(this.label21);
			this.pl_point_set.Controls.Add(this.label22);
			this.pl_point_set.Controls.Add(this.cb_point_tax);
			this.pl_point_set.Controls.Add(this.cb_point_use);
			this.pl_point_set.Controls.Add(this.cb_point_syou);
			this.pl_point_set.Location = new System.Drawing.Point(6, 38);
			this.pl_point_set.Name = "pl_point_set";
			this.pl_point_set.Size = new System.Drawing.Size(531, 380);
			this.pl_point_set.TabIndex = 162;
			this.pl_point_set.Visible = false;
			this.panel2.Controls.Add(this.lab_pt_hani_02);
			this.panel2.Controls.Add(this.label24);
			this.panel2.Controls.Add(this.txt_pt_addpoint_02);
			this.panel2.Controls.Add(this.label9);
			this.panel2.Controls.Add(this.txt_pt_point_02);
			this.panel2.Controls.Add(this.label35);
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.txt_pt_hani_02);
			this.panel2.Location = new System.Drawing.Point(3, 286);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(487, 26);
			this.panel2.TabIndex = 163;
			this.txt_pt_addpoint_02.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_addpoint_02.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_addpoint_02.Location = new System.Drawing.Point(379, 0);
			this.txt_pt_addpoint_02.MaxLength = 10;
			this.txt_pt_addpoint_02.Name = "txt_pt_addpoint_02";
			this.txt_pt_addpoint_02.Size = new System.Drawing.Size(34, 22);
			this.txt_pt_addpoint_02.TabIndex = 164;
			this.txt_pt_addpoint_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_addpoint_02.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_addpoint_02.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_addpoint_02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_addpoint_02.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(416, 8);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(65, 12);
			this.label35.TabIndex = 156;
			this.label35.Text = "ポイント付加";
			this.panel1.Controls.Add(this.txt_pt_hani_01s);
			this.panel1.Controls.Add(this.label23);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.txt_pt_addpoint_01);
			this.panel1.Controls.Add(this.lab_pt_hani_01);
			this.panel1.Controls.Add(this.label34);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.txt_pt_point_01);
			this.panel1.Controls.Add(this.txt_pt_hani_01);
			this.panel1.Location = new System.Drawing.Point(3, 260);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(487, 26);
			this.panel1.TabIndex = 163;
			this.txt_pt_hani_01s.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_hani_01s.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_hani_01s.Location = new System.Drawing.Point(30, 0);
			this.txt_pt_hani_01s.MaxLength = 10;
			this.txt_pt_hani_01s.Name = "txt_pt_hani_01s";
			this.txt_pt_hani_01s.Size = new System.Drawing.Size(63, 22);
			this.txt_pt_hani_01s.TabIndex = 153;
			this.txt_pt_hani_01s.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_hani_01s.TextChanged += new System.EventHandler(金額入力処理_TextChanged);
			this.txt_pt_hani_01s.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_hani_01s.Leave += new System.EventHandler(金額入力チェック_Leave);
			this.txt_pt_hani_01s.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_hani_01s.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_hani_01s.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.txt_pt_addpoint_01.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_addpoint_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_addpoint_01.Location = new System.Drawing.Point(379, 0);
			this.txt_pt_addpoint_01.MaxLength = 10;
			this.txt_pt_addpoint_01.Name = "txt_pt_addpoint_01";
			this.txt_pt_addpoint_01.Size = new System.Drawing.Size(34, 22);
			this.txt_pt_addpoint_01.TabIndex = 164;
			this.txt_pt_addpoint_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_addpoint_01.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_addpoint_01.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_addpoint_01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_addpoint_01.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(416, 8);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(65, 12);
			this.label34.TabIndex = 156;
			this.label34.Text = "ポイント付加";
			this.pl_po_04.Controls.Add(this.txt_pt_addpoint_04);
			this.pl_po_04.Controls.Add(this.label26);
			this.pl_po_04.Controls.Add(this.lab_pt_hani_04);
			this.pl_po_04.Controls.Add(this.label13);
			this.pl_po_04.Controls.Add(this.txt_pt_point_04);
			this.pl_po_04.Controls.Add(this.label37);
			this.pl_po_04.Controls.Add(this.txt_pt_hani_04);
			this.pl_po_04.Controls.Add(this.label14);
			this.pl_po_04.Location = new System.Drawing.Point(3, 338);
			this.pl_po_04.Name = "pl_po_04";
			this.pl_po_04.Size = new System.Drawing.Size(487, 26);
			this.pl_po_04.TabIndex = 162;
			this.pl_po_04.Visible = false;
			this.txt_pt_addpoint_04.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_addpoint_04.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_addpoint_04.Location = new System.Drawing.Point(379, 0);
			this.txt_pt_addpoint_04.MaxLength = 10;
			this.txt_pt_addpoint_04.Name = "txt_pt_addpoint_04";
			this.txt_pt_addpoint_04.Size = new System.Drawing.Size(34, 22);
			this.txt_pt_addpoint_04.TabIndex = 164;
			this.txt_pt_addpoint_04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_addpoint_04.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_addpoint_04.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_addpoint_04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_addpoint_04.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(416, 8);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(65, 12);
			this.label37.TabIndex = 156;
			this.label37.Text = "ポイント付加";
			this.pl_po_03.Controls.Add(this.txt_pt_hani_03);
			this.pl_po_03.Controls.Add(this.txt_pt_addpoint_03);
			this.pl_po_03.Controls.Add(this.label25);
			this.pl_po_03.Controls.Add(this.lab_pt_hani_03);
			this.pl_po_03.Controls.Add(this.label11);
			this.pl_po_03.Controls.Add(this.label36);
			this.pl_po_03.Controls.Add(this.txt_pt_point_03);
			this.pl_po_03.Controls.Add(this.label12);
			this.pl_po_03.Location = new System.Drawing.Point(3, 312);
			this.pl_po_03.Name = "pl_po_03";
			this.pl_po_03.Size = new System.Drawing.Size(487, 26);
			this.pl_po_03.TabIndex = 161;
			this.pl_po_03.Visible = false;
			this.txt_pt_addpoint_03.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.txt_pt_addpoint_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_pt_addpoint_03.Location = new System.Drawing.Point(379, 0);
			this.txt_pt_addpoint_03.MaxLength = 10;
			this.txt_pt_addpoint_03.Name = "txt_pt_addpoint_03";
			this.txt_pt_addpoint_03.Size = new System.Drawing.Size(34, 22);
			this.txt_pt_addpoint_03.TabIndex = 164;
			this.txt_pt_addpoint_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_pt_addpoint_03.MouseLeave += new System.EventHandler(説明メッセージ削除_MouseLeave);
			this.txt_pt_addpoint_03.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_pt_hani_01s_KeyUp);
			this.txt_pt_addpoint_03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_pt_hani_01s_KeyPress);
			this.txt_pt_addpoint_03.MouseEnter += new System.EventHandler(説明メッセージ表示_MouseEnter);
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(416, 8);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(65, 12);
			this.label36.TabIndex = 156;
			this.label36.Text = "ポイント付加";
			this.pl_tou_msg.BackColor = System.Drawing.Color.MistyRose;
			this.pl_tou_msg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pl_tou_msg.Controls.Add(this.label16);
			this.pl_tou_msg.Controls.Add(this.label15);
			this.pl_tou_msg.Location = new System.Drawing.Point(625, 390);
			this.pl_tou_msg.Name = "pl_tou_msg";
			this.pl_tou_msg.Size = new System.Drawing.Size(352, 231);
			this.pl_tou_msg.TabIndex = 163;
			this.pl_tou_msg.Visible = false;
			this.label16.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Location = new System.Drawing.Point(69, 121);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(233, 50);
			this.label16.TabIndex = 0;
			this.label16.Text = "登録が終了するまで\r\n何も触らずお待ちください。";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.label15.ForeColor = System.Drawing.Color.Red;
			this.label15.Location = new System.Drawing.Point(33, 64);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(278, 47);
			this.label15.TabIndex = 0;
			this.label15.Text = "只今、登録中です";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tabmain.Controls.Add(this.tab_kihon);
			this.tabmain.Controls.Add(this.tab_delete);
			this.tabmain.Location = new System.Drawing.Point(13, 115);
			this.tabmain.Name = "tabmain";
			this.tabmain.SelectedIndex = 0;
			this.tabmain.Size = new System.Drawing.Size(565, 461);
			this.tabmain.TabIndex = 164;
			this.tab_kihon.Controls.Add(this.label2);
			this.tab_kihon.Controls.Add(this.pl_point_set);
			this.tab_kihon.Controls.Add(this.cb_point);
			this.tab_kihon.Location = new System.Drawing.Point(4, 21);
			this.tab_kihon.Name = "tab_kihon";
			this.tab_kihon.Padding = new System.Windows.Forms.Padding(3);
			this.tab_kihon.Size = new System.Drawing.Size(557, 436);
			this.tab_kihon.TabIndex = 0;
			this.tab_kihon.Text = "ポイント設定";
			this.tab_kihon.UseVisualStyleBackColor = true;
			this.tab_delete.Controls.Add(this.cb_alldel);
			this.tab_delete.Controls.Add(this.bt_point_delete);
			this.tab_delete.Controls.Add(this.label33);
			this.tab_delete.Controls.Add(this.label32);
			this.tab_delete.Controls.Add(this.label28);
			this.tab_delete.Location = new System.Drawing.Point(4, 21);
			this.tab_delete.Name = "tab_delete";
			this.tab_delete.Padding = new System.Windows.Forms.Padding(3);
			this.tab_delete.Size = new System.Drawing.Size(557, 436);
			this.tab_delete.TabIndex = 1;
			this.tab_delete.Text = "ポイント明細削除";
			this.tab_delete.UseVisualStyleBackColor = true;
			this.bt_point_delete.BackColor = System.Drawing.Color.Red;
			this.bt_point_delete.Font = new System.Drawing.Font("MS UI Gothic", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.bt_point_delete.ForeColor = System.Drawing.Color.White;
			this.bt_point_delete.Location = new System.Drawing.Point(153, 276);
			this.bt_point_delete.Name = "bt_point_delete";
			this.bt_point_delete.Size = new System.Drawing.Size(190, 47);
			this.bt_point_delete.TabIndex = 157;
			this.bt_point_delete.TabStop = false;
			this.bt_point_delete.Text = "ポイント明細削除";
			this.bt_point_delete.UseVisualStyleBackColor = false;
			this.bt_point_delete.Click += new System.EventHandler(ポイント明細全削除処理_Click);
			this.label33.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.label33.ForeColor = System.Drawing.Color.Black;
			this.label33.Location = new System.Drawing.Point(6, 127);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(522, 135);
			this.label33.TabIndex = 156;
			this.label33.Text = "【削除範囲】\r\n・ポイント明細入力にて入力したデータ。\r\n・各顧客毎の累積ポイントデータ。\r\n・ポイント累積で発行した商品券データ等の上記を含む　「ポイント明細」　関連。\r\n\r\n※顧客マスター、商品マスターなどの情報や売上明細などは削除されません。";
			this.label32.Font = new System.Drawing.Font("MS UI Gothic", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label32.ForeColor = System.Drawing.Color.Red;
			this.label32.Location = new System.Drawing.Point(6, 45);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(448, 73);
			this.label32.TabIndex = 156;
			this.label32.Text = "・登録済のポイント明細データを全て削除します。\r\n・削除後元に戻すことは出来ません\r\n・十分に注意して処理してください。";
			this.label28.BackColor = System.Drawing.Color.SteelBlue;
			this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label28.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label28.ForeColor = System.Drawing.Color.White;
			this.label28.Location = new System.Drawing.Point(6, 12);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(179, 20);
			this.label28.TabIndex = 155;
			this.label28.Text = "ポイント明細完全削除";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cb_alldel.AutoSize = true;
			this.cb_alldel.Location = new System.Drawing.Point(153, 366);
			this.cb_alldel.Name = "cb_alldel";
			this.cb_alldel.Size = new System.Drawing.Size(218, 16);
			this.cb_alldel.TabIndex = 158;
			this.cb_alldel.Text = "ポイント機能の設定も含めて削除します。";
			this.cb_alldel.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(710, 633);
			base.Controls.Add(this.pl_tou_msg);
			base.Controls.Add(this.tabmain);
			base.Controls.Add(this.lab_bt_tou);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.lab_midasi);
			base.Controls.Add(this.pl_msg_ms);
			base.Controls.Add(this.lab_bt_end);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.Name = "point_set";
			this.Text = "ポイント管理";
			base.Load += new System.EventHandler(point_set_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(メインボタン_共通キー操作Keydown);
			this.pl_msg_ms.ResumeLayout(false);
			this.pl_syouhinken.ResumeLayout(false);
			this.pl_syouhinken.PerformLayout();
			this.pl_point_set.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pl_po_04.ResumeLayout(false);
			this.pl_po_04.PerformLayout();
			this.pl_po_03.ResumeLayout(false);
			this.pl_po_03.PerformLayout();
			this.pl_tou_msg.ResumeLayout(false);
			this.tabmain.ResumeLayout(false);
			this.tab_kihon.ResumeLayout(false);
			this.tab_delete.ResumeLayout(false);
			this.tab_delete.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
