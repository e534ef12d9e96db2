/*
 * Drives a slip entry form that runs as screen 104 or screen 203, chosen by clfun.g_kihon.gamenno.
 * 差額計算 shows the gap between the entered total and the amount fields. 登録処理 validates the form,
 * fills the shared slip header clfun.g_den_top through 登録処理_入金 or 登録処理_支払, then hands it to
 * ReceiveFileHelper and clears the form. The key, enter and mouse handlers route function keys,
 * filter typed characters, open lookup dialogs and show help text. 顧客リスト取得 reads an invoice and
 * its grouped customers over ADODB into hyou_kolist, and a cell click there copies the picked
 * customer back into the entry fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
	public partial class entnyusyukin : Form
	{
		/// <summary>
		/// Each of the eight amount boxes counts as 0 when empty; otherwise it is parsed through
		/// clfun.Val and ToInt64, so the whole calculation uses integer amounts.
		/// </summary>
		private void 差額計算()
		{
			long val = 0L;
			long val2 = 0L;
			long val3 = 0L;
			long val4 = 0L;
			long val5 = 0L;
			long val6 = 0L;
			long val7 = 0L;
			long val8 = 0L;
			if (System.Convert.ToString(UnitPrice.Text) != "")
			{
				val = System.Convert.ToInt64(clfun.Val(UnitPrice.Text));
			}
			if (System.Convert.ToString(sousai.Text) != "")
			{
				val2 = System.Convert.ToInt64(clfun.Val(sousai.Text));
			}
			if (System.Convert.ToString(Quantity.Text) != "")
			{
				val3 = System.Convert.ToInt64(clfun.Val(Quantity.Text));
			}
			if (System.Convert.ToString(nemasi.Text) != "")
			{
				val4 = System.Convert.ToInt64(clfun.Val(nemasi.Text));
			}
			if (System.Convert.ToString(furikomi.Text) != "")
			{
				val5 = System.Convert.ToInt64(clfun.Val(furikomi.Text));
			}
			if (System.Convert.ToString(sonota.Text) != "")
			{
				val6 = System.Convert.ToInt64(clfun.Val(sonota.Text));
			}
			if (System.Convert.ToString(sagaku.Text) != "")
			{
				val7 = System.Convert.ToInt64(clfun.Val(sagaku.Text));
			}
			if (System.Convert.ToString(Total.Text) != "")
			{
				val8 = System.Convert.ToInt64(clfun.Val(Total.Text));
			}
			// nemasi is the only field subtracted. Example: Total 10000, UnitPrice 9000, sousai
			// 500, nemasi 200 and the rest 0 gives 10000 - (9000 + 500 - 200) = 700.
			val7 = val8 - (val + val2 + val3 - val4 + val5 + val6);
			// A zero difference blanks sagaku and leaves focus where it is; only a nonzero
			// difference is formatted and moves focus back to UnitPrice.
			if (val7 == 0L)
			{
				sagaku.Text = "";
				return;
			}
			sagaku.Text = clfun.数字表示(System.Convert.ToString(val7));
			UnitPrice.Focus();
		}

		/// <summary>
		/// The callee returns "0" when the user cancels or validation fails, or "1" followed by the
		/// slip number on success. Any gamenno other than 104 or 203 does nothing beyond moving
		/// focus to trntext.
		/// </summary>
		private void 登録処理(string get_kubun)
		{
			string text = "";
			// Moves focus off the field being edited; the callee repeats this and calls DoEvents
			// so queued UI messages are handled before any field is read.
			trntext.Focus();
			if (clfun.g_kihon.gamenno == 104)
			{
				text = 登録処理_入金(get_kubun);
				if (text == "0")
				{
					seikyuno.Focus();
					return;
				}
				// The callee has already filled clfun.g_den_top, so the transfer must come before
				// 全クリア処理 empties the form.
				ReceiveFileHelper.更新trnファイル転送();
				全クリア処理();
				ReceiveFileHelper.受信プログラム起動();
				lab_top_a.Text = "";
				if (get_kubun == "tou")
				{
					string str = "";
					// Drops the leading status character, so "112345" shows slip number 12345; a
					// bare "1" leaves the number blank.
					if (text.Length > 1)
					{
						str = text.Substring(1, text.Length - 1);
					}
					lab_top_a.Text = "【前回登録伝票番号:  " + str + " 】";
				}
				seikyuno.Focus();
			}
			// Same sequence as the 104 branch, but it uses 登録処理_支払 and ends with focus on
			// TransactionDate.
			if (clfun.g_kihon.gamenno == 203)
			{
				text = 登録処理_支払(get_kubun);
				if (text == "0")
				{
					seikyuno.Focus();
					return;
				}
				ReceiveFileHelper.更新trnファイル転送();
				全クリア処理();
				ReceiveFileHelper.受信プログラム起動();
				lab_top_a.Text = "";
				if (get_kubun == "tou")
				{
					string str = "";
					if (text.Length > 1)
					{
						str = text.Substring(1, text.Length - 1);
					}
					lab_top_a.Text = "【前回登録伝票番号:  " + str + " 】";
				}
				TransactionDate.Focus();
			}
		}

		/// <summary>
		/// Returns "0" without touching clfun.g_den_top when the delete prompt is declined or
		/// validation fails. Otherwise it rebuilds the header from the form and returns "1" plus
		/// the slip number.
		/// </summary>
		private string 登録処理_入金(string get_kubun)
		{
			trntext.Focus();
			System.Windows.Forms.Application.DoEvents();
			// The converted dates are kept in each box's Tag; the checks and the ToInt64
			// conversions below read Tag, not Text.
			TransactionDate.Tag = System.Convert.ToString(clfun.datehtos(TransactionDate.Text));
			InvoiceDate.Tag = System.Convert.ToString(clfun.datehtos(InvoiceDate.Text));
			PostingDate.Tag = System.Convert.ToString(clfun.datehtos(PostingDate.Text));
			if (get_kubun == "del")
			{
				if (System.Windows.Forms.MessageBox.Show("この伝票を削除します。\r\r【はい】：削除\r【いいえ】：削除しない", "伝票削除", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
				{
					return "0";
				}
			}
			string text = "";
			string text2 = "";
			string text3 = "";
			if (get_kubun == "tou")
			{
				if (System.Convert.ToString(TransactionDate.Tag) == "" || System.Convert.ToString(TransactionDate.Tag) == "0")
				{
					text = "入金日付";
					text2 = "　,　";
				}
				if (System.Convert.ToString(InvoiceDate.Tag) == "" || System.Convert.ToString(InvoiceDate.Tag) == "0")
				{
					text = text + text2 + "請求日付";
					text2 = "　,　";
				}
				if (System.Convert.ToString(CustomerCode.Text) == "")
				{
					text = text + text2 + "顧客番号";
					text2 = "　,　";
				}
				if (text != "")
				{
					text += "\r\rが未入力です。";
					text3 = "入力エラー";
				}
			}
			else if (System.Convert.ToString(lab_denno.Text) == "")
			{
				// Any get_kubun other than "tou" is only checked for a displayed slip number in
				// lab_denno.
				text = "削除する伝票がありません。";
				text3 = "削除伝票未表示エラー";
			}
			if (text != "")
			{
				System.Windows.Forms.MessageBox.Show(text, text3, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return "0";
			}
			// clfun.g_den_top is global and may still hold the previous slip, so the shared slip
			// variables are reset before it is filled.
			ReceiveFileHelper.伝票明細行変数クリア処理();
			ReceiveFileHelper.伝票トップ行変数クリア処理();
			// The current time as a 14-digit yyyyMMddHHmmss number serves as the update stamp and,
			// for new slips, as the creation stamp.
			long num = System.Convert.ToInt64(System.DateTime.Now.ToString("yyyyMMddHHmmss"));
			clfun.g_den_top.存在フラグ = "1";
			clfun.g_den_top.データー区分 = 3;
			clfun.g_den_top.伝票区分 = 0;
			// 伝票区分 is 0 for registration and 2 for deletion; データー区分 is 3 here and 20 in 登録処理_支払.
			if (get_kubun == "del")
			{
				clfun.g_den_top.伝票区分 = 2;
			}
			// A loaded slip keeps the creation stamp shown in CreatedAtLabel; only an empty label
			// falls back to the current time.
			clfun.g_den_top.データー作成日時 = CreatedAtLabel.Text;
			if (clfun.g_den_top.データー作成日時 == null || clfun.g_den_top.データー作成日時 == "")
			{
				clfun.g_den_top.データー作成日時 = System.Convert.ToString(num);
			}
			clfun.g_den_top.データー最終更新日時 = UpdatedAtLabel.Text;
			clfun.g_den_top.データー最終更新日時 = System.Convert.ToString(num);
			clfun.g_den_top.明細区分 = 2;
			clfun.g_den_top.行番号 = 0;
			// A new number comes from ReceiveFileHelper.番号取得 only for "tou" with an empty
			// lab_denno; deletion has already required a displayed number.
			clfun.g_den_top.売買番号 = System.Convert.ToString(lab_denno.Text.Trim());
			if (clfun.g_den_top.売買番号 == "" || clfun.g_den_top.売買番号 == null)
			{
				if (get_kubun == "tou")
				{
					clfun.g_den_top.売買番号 = ReceiveFileHelper.番号取得("", 1);
				}
			}
			clfun.g_den_top.システム売買番号 = System.Convert.ToInt64(clfun.g_den_top.売買番号);
			// An empty or non-numeric seikyuno becomes "0", and the value is stored both as a
			// number and as its string form.
			string num2 = clfun.Val(System.Convert.ToString(seikyuno.Text).Trim());
			if (num2 == null || num2 == "")
			{
				num2 = "0";
			}
			clfun.g_den_top.システム見積番号 = System.Convert.ToInt64(num2);
			clfun.g_den_top.見積番号 = System.Convert.ToString(clfun.g_den_top.システム見積番号);
			clfun.g_den_top.システム予約番号 = 0L;
			clfun.g_den_top.予約番号 = "";
			clfun.g_den_top.取引日付 = System.Convert.ToInt64(TransactionDate.Tag);
			clfun.g_den_top.請求日付 = System.Convert.ToInt64(InvoiceDate.Tag);
			clfun.g_den_top.取引先番号 = System.Convert.ToString(CustomerCode.Text);
			clfun.g_den_top.取引先名 = System.Convert.ToString(lab_koname.Text);
			clfun.g_den_top.社員番号 = "";
			clfun.g_den_top.社員名 = "";
			clfun.g_den_top.商品番号 = "";
			clfun.g_den_top.商品名 = "";
			// The amount boxes are copied in the same order 差額計算 reads them, into header fields
			// whose names differ from the control names, with Total going to 仕入税込小計.
			clfun.g_den_top.単価 = System.Convert.ToDecimal(clfun.Val(UnitPrice.Text));
			clfun.g_den_top.単価消費税 = System.Convert.ToDecimal(clfun.Val(sousai.Text));
			clfun.g_den_top.数量 = System.Convert.ToDecimal(clfun.Val(Quantity.Text));
			clfun.g_den_top.小計 = System.Convert.ToDecimal(clfun.Val(nemasi.Text));
			clfun.g_den_top.小計消費税 = System.Convert.ToDecimal(clfun.Val(furikomi.Text));
			clfun.g_den_top.税込小計 = System.Convert.ToDecimal(clfun.Val(sonota.Text));
			clfun.g_den_top.単位 = "";
			clfun.g_den_top.備考 = System.Convert.ToString(Remarks.Text).Trim();
			clfun.g_den_top.取引方法 = System.Convert.ToInt16(clfun.Val(PaymentMethod.Text));
			clfun.g_den_top.計上フラグ = 0;
			clfun.g_den_top.その他１ = System.Convert.ToString(PostingDate.Tag);
			// その他１ gets the converted PostingDate; その他２ gets BankAccount passed through clfun.Val.
			clfun.g_den_top.その他２ = clfun.Val(BankAccount.Text);
			clfun.g_den_top.その他４ = "";
			clfun.g_den_top.仕入税込小計 = System.Convert.ToDecimal(clfun.Val(Total.Text));
			clfun.g_den_top.入力画面 = System.Convert.ToInt16(clfun.g_kihon.gamenno);
			return "1" + clfun.g_den_top.売買番号;
		}

		/// <summary>
		/// Matches 登録処理_入金 except for three things: データー区分 is 20, the estimate number is always
		/// zeroed, and BankAccount is stored as text split over two fields.
		/// </summary>
		private string 登録処理_支払(string get_kubun)
		{
			trntext.Focus();
			System.Windows.Forms.Application.DoEvents();
			TransactionDate.Tag = System.Convert.ToString(clfun.datehtos(TransactionDate.Text));
			InvoiceDate.Tag = System.Convert.ToString(clfun.datehtos(InvoiceDate.Text));
			PostingDate.Tag = System.Convert.ToString(clfun.datehtos(PostingDate.Text));
			if (get_kubun == "del")
			{
				if (System.Windows.Forms.MessageBox.Show("この伝票を削除します。\r\r【はい】：削除\r【いいえ】：削除しない", "伝票削除", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
				{
					return "0";
				}
			}
			string text = "";
			string text2 = "";
			string text3 = "";
			if (get_kubun == "tou")
			{
				if (System.Convert.ToString(TransactionDate.Tag) == "" || System.Convert.ToString(TransactionDate.Tag) == "0")
				{
					text = "支払日付";
					text2 = "　,　";
				}
				if (System.Convert.ToString(InvoiceDate.Tag) == "" || System.Convert.ToString(InvoiceDate.Tag) == "0")
				{
					text = text + text2 + "計上日付";
					text2 = "　,　";
				}
				if (System.Convert.ToString(CustomerCode.Text) == "")
				{
					text = text + text2 + "仕入先番号";
					text2 = "　,　";
				}
				if (text != "")
				{
					text += "\r\rが未入力です。";
					text3 = "入力エラー";
				}
			}
			else if (System.Convert.ToString(lab_denno.Text) == "")
			{
				text = "削除する伝票がありません。";
				text3 = "削除伝票未表示エラー";
			}
			if (text != "")
			{
				System.Windows.Forms.MessageBox.Show(text, text3, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return "0";
			}
			ReceiveFileHelper.伝票明細行変数クリア処理();
			ReceiveFileHelper.伝票トップ行変数クリア処理();
			long num = System.Convert.ToInt64(System.DateTime.Now.ToString("yyyyMMddHHmmss"));
			clfun.g_den_top.存在フラグ = "1";
			clfun.g_den_top.データー区分 = 20;
			clfun.g_den_top.伝票区分 = 0;
			if (get_kubun == "del")
			{
				clfun.g_den_top.伝票区分 = 2;
			}
			clfun.g_den_top.データー作成日時 = CreatedAtLabel.Text;
			if (clfun.g_den_top.データー作成日時 == null || clfun.g_den_top.データー作成日時 == "")
			{
				clfun.g_den_top.データー作成日時 = System.Convert.ToString(num);
			}
			clfun.g_den_top.データー最終更新日時 = UpdatedAtLabel.Text;
			clfun.g_den_top.データー最終更新日時 = System.Convert.ToString(num);
			clfun.g_den_top.明細区分 = 2;
			clfun.g_den_top.行番号 = 0;
			clfun.g_den_top.売買番号 = System.Convert.ToString(lab_denno.Text.Trim());
			if (clfun.g_den_top.売買番号 == "" || clfun.g_den_top.売買番号 == null)
			{
				if (get_kubun == "tou")
				{
					clfun.g_den_top.売買番号 = ReceiveFileHelper.番号取得("", 1);
				}
			}
			clfun.g_den_top.システム売買番号 = System.Convert.ToInt64(clfun.g_den_top.売買番号);
			clfun.g_den_top.システム見積番号 = 0L;
			clfun.g_den_top.見積番号 = "";
			clfun.g_den_top.システム予約番号 = 0L;
			clfun.g_den_top.予約番号 = "";
			clfun.g_den_top.取引日付 = System.Convert.ToInt64(TransactionDate.Tag);
			clfun.g_den_top.請求日付 = System.Convert.ToInt64(InvoiceDate.Tag);
			clfun.g_den_top.取引先番号 = System.Convert.ToString(CustomerCode.Text);
			clfun.g_den_top.取引先名 = System.Convert.ToString(lab_koname.Text);
			clfun.g_den_top.社員番号 = "";
			clfun.g_den_top.社員名 = "";
			clfun.g_den_top.商品番号 = "";
			clfun.g_den_top.商品名 = "";
			clfun.g_den_top.単価 = System.Convert.ToDecimal(clfun.Val(UnitPrice.Text));
			clfun.g_den_top.単価消費税 = System.Convert.ToDecimal(clfun.Val(sousai.Text));
			clfun.g_den_top.数量 = System.Convert.ToDecimal(clfun.Val(Quantity.Text));
			clfun.g_den_top.小計 = System.Convert.ToDecimal(clfun.Val(nemasi.Text));
			clfun.g_den_top.小計消費税 = System.Convert.ToDecimal(clfun.Val(furikomi.Text));
			clfun.g_den_top.税込小計 = System.Convert.ToDecimal(clfun.Val(sonota.Text));
			clfun.g_den_top.単位 = "";
			clfun.g_den_top.備考 = System.Convert.ToString(Remarks.Text).Trim();
			clfun.g_den_top.取引方法 = System.Convert.ToInt16(clfun.Val(PaymentMethod.Text));
			clfun.g_den_top.計上フラグ = 0;
			clfun.g_den_top.その他１ = System.Convert.ToString(PostingDate.Tag);
			clfun.g_den_top.その他２ = System.Convert.ToString(BankAccount.Text).Trim();
			clfun.g_den_top.その他４ = "";
			// Splits the untrimmed text into 30-character parts. A 75-character value puts
			// characters 0–29 in その他２ and 30–59 in その他４, and drops the last 15.
			if (BankAccount.Text.Length > 30)
			{
				clfun.g_den_top.その他２ = BankAccount.Text.Substring(0, 30);
				clfun.g_den_top.その他４ = BankAccount.Text.Substring(30);
				if (clfun.g_den_top.その他４.Length > 30)
				{
					clfun.g_den_top.その他４ = clfun.g_den_top.その他４.Substring(0, 30);
				}
			}
			// 取引方法 1 stores no account text at all, whatever was typed.
			if (System.Convert.ToString(clfun.g_den_top.取引方法) == "1")
			{
				clfun.g_den_top.その他２ = "";
				clfun.g_den_top.その他４ = "";
			}
			clfun.g_den_top.仕入税込小計 = System.Convert.ToDecimal(clfun.Val(Total.Text));
			clfun.g_den_top.入力画面 = System.Convert.ToInt16(clfun.g_kihon.gamenno);
			return "1" + clfun.g_den_top.売買番号;
		}

		/// <summary>
		/// Each shortcut is turned into a click on a button label through lab_bt_dentou_Click. F9
		/// and F12 act only when tab_kobetu or tab_ichi is selected.
		/// </summary>
		private void 共通キー操作(object sender, KeyEventArgs e)
		{
			KeyEventArgs e2 = e;
			Keys keyCode;
			if ((keyCode = e2.KeyCode) != Keys.F8)
			{
				switch (keyCode)
				{
				case Keys.F9:
					if (tab_main.SelectedTab == tab_kobetu)
					{
						lab_bt_dentou_Click(lab_bt_denken, e);
					}
					else if (tab_main.SelectedTab == tab_ichi)
					{
						lab_bt_dentou_Click(lab_bt_ichichu, e);
					}
					break;
				case Keys.F11:
					lab_bt_dentou_Click(lab_bt_densaku, e);
					break;
				case Keys.F12:
					if (tab_main.SelectedTab == tab_kobetu)
					{
						lab_bt_dentou_Click(lab_bt_dentou, e);
					}
					else if (tab_main.SelectedTab == tab_ichi)
					{
						lab_bt_dentou_Click(lab_bt_ichitou, e);
					}
					break;
				case Keys.Escape:
					lab_bt_dentou_Click(lab_bt_end, e);
					break;
				}
			}
			else
			{
				lab_bt_dentou_Click(lab_bt_gamencls, e);
			}
		}

		/// <summary>
		/// Every key is first passed to フォーカス移動 by control name. F1 then opens a lookup chosen by
		/// the sender's Name property, not by the field variable.
		/// </summary>
		private void denno_KeyDown(object sender, KeyEventArgs e)
		{
			string name = ((TextBox)sender).Name;
			string eventCode = System.Convert.ToString(e.KeyCode);
			フォーカス移動(name, eventCode);
			if (System.Convert.ToString(e.KeyCode) == "F1")
			{
				if (((TextBox)sender).Name.ToString() == "denno")
				{
					// Any screen other than 104 sets KenFlag to 203.
					if (clfun.g_kihon.gamenno == 104)
					{
						kencom.ken_denno = lab_denno.Text;
						clfun.KenFlag = 104;
					}
					else
					{
						kencom.ken_denno = lab_denno.Text;
						clfun.KenFlag = 203;
					}
					kencom searchForm = new kencom();
					searchForm.ShowDialog();
					clfun.マスター変数クリア処理();
				}
				if (((TextBox)sender).Name.ToString() == "bikou")
				{
					if (clfun.g_kihon.gamenno == 104)
					{
						clfun.KenMasterFlag = "komento_nyukin";
					}
					else
					{
						clfun.KenMasterFlag = "komento_siharai";
					}
					kenmst_easy kenmst_easy = new kenmst_easy();
					kenmst_easy.ShowDialog();
					// KenMasterFlag names the master before the dialog opens and holds the chosen
					// text afterwards; an empty result leaves Remarks unchanged.
					if (clfun.KenMasterFlag != "")
					{
						Remarks.Text = System.Convert.ToString(clfun.KenMasterFlag);
					}
				}
				if (((TextBox)sender).Name.ToString() == "kocd")
				{
					kenmst kenmst = new kenmst();
					if (clfun.g_kihon.gamenno == 104)
					{
						clfun.KenMasterFlag = "kokyaku";
					}
					else
					{
						clfun.KenMasterFlag = "siiresaki";
					}
					kenmst.ShowDialog();
					// The chosen code arrives in MasterTable[1]; kocd_Leave then runs as if the
					// box had been left, and the master variables are cleared afterwards.
					if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
					{
						CustomerCode.Text = clfun.MasterTable[1];
						kocd_Leave(CustomerCode, e);
					}
					clfun.マスター変数クリア処理();
				}
			}
		}

		/// <summary>
		/// Setting Handled suppresses a character whenever a helper returns 0. The money boxes pass
		/// their current text and selection so the check can judge the resulting value; names not
		/// listed accept any key.
		/// </summary>
		private void denno_KeyPress(object sender, KeyPressEventArgs e)
		{
			switch (((TextBox)sender).Name.ToString())
			{
			case "denno":
			case "bikou":
			case "kocd":
			case "kaisyu":
				return;
			case "seikyuno":
				if (clfun.文字入力制御(e.KeyChar, 0, 0, 0) == 0)
				{
					e.Handled = true;
				}
				break;
			case "ymd1":
			case "ymd2":
			case "ymd3":
			case "ymd4":
				if (clfun.文字入力制御(e.KeyChar, 1, 0, 1) == 0)
				{
					e.Handled = true;
				}
				break;
			case "nyugaku":
			case "sousai":
			case "nebiki":
			case "nemasi":
			case "furikomi":
			case "sonota":
			case "goukei":
				if (clfun.キー判定(e.KeyChar, 1, 1, ((TextBox)sender).Text, ((TextBox)sender).SelectionStart, ((TextBox)sender).SelectionLength) == 0)
				{
					e.Handled = true;
				}
				break;
			}
		}

		/// <summary>
		/// bikou, and kouza on screen 203, get a caret at the start with nothing selected. Other
		/// boxes are reformatted (dates via clfun.dateget, nonempty boxes other than kocd via
		/// clfun.Val) and fully selected so typing replaces them.
		/// </summary>
		private void denno_Enter(object sender, System.EventArgs e)
		{
			if (((TextBox)sender).Name.ToString() == "bikou" || (clfun.g_kihon.gamenno == 203 && ((TextBox)sender).Name.ToString() == "kouza"))
			{
				((TextBox)sender).SelectionStart = 0;
				((TextBox)sender).SelectionLength = 0;
			}
			else
			{
				if (((TextBox)sender).Name.ToString() == "ymd1" || ((TextBox)sender).Name.ToString() == "ymd2" || ((TextBox)sender).Name.ToString() == "ymd3" || ((TextBox)sender).Name.ToString() == "ymd4")
				{
					((TextBox)sender).Text = clfun.dateget(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ);
				}
				else if (((TextBox)sender).Name.ToString() != "kocd" && ((TextBox)sender).Text != "")
				{
					((TextBox)sender).Text = clfun.Val(((TextBox)sender).Text);
				}
				((TextBox)sender).SelectionStart = 0;
				((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
			}
			// Entering goukei blanks sagaku until the difference is computed again.
			if (((TextBox)sender).Name == "goukei")
			{
				sagaku.Text = "";
			}
		}

		/// <summary>
		/// Resets hyou_kolist to four read-only, non-sortable columns with 10 rows and full-row
		/// selection.
		/// </summary>
		private void 書式設定_顧客リスト()
		{
			hyou_kolist.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			hyou_kolist.ColumnHeadersHeight = 25;
			hyou_kolist.RowTemplate.Height = 20;
			hyou_kolist.AllowUserToResizeColumns = false;
			hyou_kolist.AllowUserToResizeRows = false;
			hyou_kolist.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			hyou_kolist.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			hyou_kolist.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
			hyou_kolist.DefaultCellStyle.SelectionForeColor = Color.Black;
			hyou_kolist.ColumnCount = 4;
			hyou_kolist.RowCount = 10;
			hyou_kolist.RowHeadersVisible = false;
			hyou_kolist.Columns[0].Width = 45;
			hyou_kolist.Columns[1].Width = 120;
			hyou_kolist.Columns[2].Width = 170;
			hyou_kolist.Columns[3].Width = 80;
			hyou_kolist.Columns[0].HeaderText = "親子";
			hyou_kolist.Columns[1].HeaderText = "顧客番号";
			hyou_kolist.Columns[2].HeaderText = "顧客名";
			hyou_kolist.Columns[3].HeaderText = "金額";
			hyou_kolist.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			hyou_kolist.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			hyou_kolist.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			hyou_kolist.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			hyou_kolist.ReadOnly = true;
			int num = 0;
			foreach (DataGridViewColumn current in hyou_kolist.Columns)
			{
				current.SortMode = DataGridViewColumnSortMode.NotSortable;
				current.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				// num tracks the column index, so only row 0 is blanked, one cell per column.
				hyou_kolist[num, 0].Value = "";
				num++;
			}
		}

		/// <summary>
		/// Returns 1 without querying when seikyuno is 0 or empty, or when that invoice is already
		/// shown in lab_kolist_seino. Otherwise it returns 0 after three read-only queries on one
		/// connection.
		/// </summary>
		private int 顧客リスト取得()
		{
			long num = System.Convert.ToInt64(clfun.Val(seikyuno.Text));
			long num2 = System.Convert.ToInt64(clfun.Val(lab_kolist_seino.Text));
			if (num == 0L)
			{
				return 1;
			}
			if (num == num2)
			{
				return 1;
			}
			書式設定_顧客リスト();
			lab_kolist_seikyuinfo.Text = "";
			lab_kolist_seino.Text = "";
			lab_kolist_kin.Text = "";
			lab_kolist_ymd.Text = "";
			ConnectionClass connectionClass = new ConnectionClass();
			RecordsetClass recordsetClass = new RecordsetClass();
			connectionClass.Open(clfun.f_dbpro("uridata"), "", "", 0);
			long num3 = 0L;
			string text = "";
			string cmdText = "select * from seikyu_no";
			// num is a long, so only digits enter this query; the customer number used later is
			// quoted with doubled apostrophes instead.
			cmdText = cmdText + " where 請求書番号 = " + System.Convert.ToString(num);
			recordsetClass.CursorLocation = CursorLocationEnum.adUseClient;
			recordsetClass.Open(cmdText, connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
			if (!recordsetClass.EOF)
			{
				num3 = System.Convert.ToInt64(clfun.Val(recordsetClass.Fields["請求締年月日"].Value));
				text = System.Convert.ToString(recordsetClass.Fields["取引先番号"].Value);
				lab_kolist_seino.Text = System.Convert.ToString(num);
				lab_kolist_kin.Text = clfun.数字表示(clfun.Val(recordsetClass.Fields["請求金額"].Value));
				// Characters 6–7 of the close date are read as the day: "31" shows 末日締, and a
				// value ending in 20 shows "20日締".
				if (System.Convert.ToString(num3).Length >= 8)
				{
					clfun.datestohyouji(System.Convert.ToString(num3), 99);
					string text2 = "末日締";
					if (System.Convert.ToString(num3).Substring(6, 2) != "31")
					{
						text2 = System.Convert.ToString(num3).Substring(6, 2) + "日締";
					}
					// clfun.datestohyouji on the previous lines fills clfun.DateParts, which
					// supplies the year and month parts here.
					lab_kolist_ymd.Text = clfun.DateParts.h_yy + clfun.DateParts.h_mm + text2;
				}
			}
			recordsetClass.Close();
			// With no seikyu_no row, text stays "" and num3 stays 0, so the next two queries run
			// with an empty customer number and date 0.
			string textSql = text.Replace("'", "''");
			cmdText = "select * from kokyaku";
			cmdText = cmdText + " where 顧客番号='" + textSql + "'";
			recordsetClass.Open(cmdText, connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
			if (!recordsetClass.EOF)
			{
				lab_kolist_seikyuinfo.Text = "【" + text + "】" + System.Convert.ToString(recordsetClass.Fields["顧客名"].Value);
			}
			recordsetClass.Close();
			cmdText = "select * from syuuri,kokyaku";
			string text3 = cmdText;
			cmdText = text3 + " where (対象取引先番号=顧客番号) and 売上年月日 = " + System.Convert.ToString(num3) + " and 請求表示番号= '" + textSql + "' order by ソート番号 asc";
			recordsetClass.Open(cmdText, connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
			// The client cursor set before the first query gives a usable RecordCount; the grid
			// gets one row beyond the results, is hidden while filling, and stays hidden when
			// there are no rows.
			hyou_kolist.RowCount = recordsetClass.RecordCount + 1;
			hyou_kolist.Visible = false;
			if (recordsetClass.RecordCount > 0)
			{
				int num4 = 0;
				while (!recordsetClass.EOF)
				{
					hyou_kolist[0, num4].Value = "";
					hyou_kolist[1, num4].Value = System.Convert.ToString(recordsetClass.Fields["顧客番号"].Value);
					hyou_kolist[2, num4].Value = System.Convert.ToString(recordsetClass.Fields["顧客名"].Value);
					hyou_kolist[3, num4].Value = clfun.数字表示(System.Convert.ToString(recordsetClass.Fields["合計"].Value));
					// The row for the invoice's own customer is marked 請求先 in the first column.
					if (System.Convert.ToString(hyou_kolist[1, num4].Value) == System.Convert.ToString(text))
					{
						hyou_kolist[0, num4].Value = "請求先";
					}
					num4++;
					recordsetClass.MoveNext();
				}
				hyou_kolist.Visible = true;
			}
			recordsetClass.Close();
			connectionClass.Close();
			return 0;
		}

		/// <summary>
		/// Works from CurrentCell, so clicking the extra blank row copies empty values.
		/// </summary>
		private void 一括請求_個店選択表示処理_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			int rowIndex = hyou_kolist.CurrentCell.RowIndex;
			string text = System.Convert.ToString(hyou_kolist[1, rowIndex].Value);
			string text2 = System.Convert.ToString(hyou_kolist[3, rowIndex].Value);
			// seikyuno.Tag is "1" only while Text is being set, so a handler that runs on that
			// change can see the flag.
			seikyuno.Tag = "1";
			seikyuno.Text = System.Convert.ToString(lab_kolist_seino.Text);
			seikyuno.Tag = "";
			CustomerCode.Text = text;
			// Called with null arguments to load the customer details for the code just set.
			kocd_Leave(null, null);
			UnitPrice.Text = text2;
			Total.Text = text2;
			TransactionDate.Text = System.Convert.ToString(lastymd.Text);
			InvoiceDate.Text = System.Convert.ToString(lastymd.Text);
		}

		/// <summary>
		/// Only the five listed control types are matched, by their exact type name; any other
		/// sender passes an empty name to HelpText.操作説明.
		/// </summary>
		private void キー操作ヘルプ表示_MouseEnter(object sender, System.EventArgs e)
		{
			string text = System.Convert.ToString(sender.GetType().Name);
			string arg = "";
			switch (text)
			{
			case "Label":
				arg = System.Convert.ToString(((Label)sender).Name);
				break;
			case "Button":
				arg = System.Convert.ToString(((Button)sender).Name);
				break;
			case "DataGridView":
				arg = System.Convert.ToString(((DataGridView)sender).Name);
				break;
			case "TextBox":
				arg = System.Convert.ToString(((TextBox)sender).Name);
				break;
			case "ComboBox":
				arg = System.Convert.ToString(((ComboBox)sender).Name);
				break;
			}
			lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, arg);
		}

		/// <summary>
		/// Blanks the help text set by キー操作ヘルプ表示_MouseEnter.
		/// </summary>
		private void キー操作ヘルプ削除_MouseLeave(object sender, System.EventArgs e)
		{
			lab_komento.Text = "";
		}
	}
}
