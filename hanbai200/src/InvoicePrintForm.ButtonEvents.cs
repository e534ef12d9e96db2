/*
 * Gives the invoice print form's labels hover styling and an Escape shortcut, refreshes the screen
 * when a check box changes, and declares static totals and print counters. Escape acts as a click
 * on the end button, and every check box reruns the display routine with the same key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace hanbai200
{
	public partial class InvoicePrintForm : Form
	{

		private void メインボタン_マウスEnter(object sender, EventArgs e)
		{
			// If the sender is not a Label, the cast throws and the exception is swallowed, so the
			// look stays as it was.
			try {
				((Label)sender).Image = hanbai200.Properties.Resources.bt_back_focus;
				((Label)sender).ForeColor = Color.White;
			}
			catch (Exception ex) {
			}
		}
		private void メインボタン_マウスLeave(object sender, EventArgs e)
		{
			try {
				((Label)sender).Image = hanbai200.Properties.Resources.bt_back_up;
				((Label)sender).ForeColor = Color.Black;
			}
			catch (Exception ex) {
			}
		}
		private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) {
				case Keys.Escape:
					メインボタン_リック処理(lab_bt_end, e);
					break;
			}
		}
		private void ck_sei_konyukin_CheckedChanged(object sender, EventArgs e)
		{
			画面表示処理("bt_kolist_re");
		}

		private void ck_sei_nyukin_CheckedChanged(object sender, EventArgs e)
		{
			画面表示処理("bt_kolist_re");
		}

		//明細出力
		private void cb_pri_meisai_CheckedChanged(object sender, EventArgs e)
		{
			画面表示処理("bt_kolist_re");
		}
		/// <summary>
		/// The fields are static, so every form instance shares one set of values.
		/// </summary>
		private struct CustomerTotals
		{

			//得意先集計スートラクチャ
			public static decimal uriage;
			//売上金額
			public static decimal Tax;
			//税額
			public static decimal uriage_tax;
			//売上金額税込み
		}
		private struct print_flg
		{

			//印刷関係専用
			public static int DetailRowY;
			//40行用
			public static int hyouy;
			//42行用
			public static int flgend;
			//印刷終了
			public static int page_su;
			//改頁行
			public static int ji_syurui;
		}
	}
}
