/*
 * Event handlers for the summary form. They print a test page, save a combo box selection under a
 * key built from the current screen number, and open the bulk-order form after writing a CSV.
 * Others select and filter text box input, re-run the summary handler, show buttons when the
 * heading text changes, and dispose components. Several handlers share the global screen number
 * clfun.g_kihon.gamenno: some read it, some set it before handing control to another form or
 * handler.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace hanbai200
{
	public partial class SummaryForm : Form
	{
		/// <summary>
		/// Print-page handler that draws 21 rows at x 4.0, with y rising by 10.0 per row from 10.0
		/// to 200.0. The third number passed to print_印刷実行_文字 grows from 6 to 48, and each row's
		/// text begins with that same number in brackets, so every row is labelled with the value
		/// it was drawn with.
		/// </summary>
		private void testprint(object sender, PrintPageEventArgs e)
		{
			print_印刷実行_文字("( 6)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (10.0), 6, Brushes.Black, sender, e);

			print_印刷実行_文字("( 8)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (20.0), (8), Brushes.Black, sender, e);
			print_印刷実行_文字("( 9)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (30.0), (9), Brushes.Black, sender, e);
			print_印刷実行_文字("(10)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (40.0), (10), Brushes.Black, sender, e);
			print_印刷実行_文字("(12)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (50.0), (12), Brushes.Black, sender, e);
			print_印刷実行_文字("(14)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (60.0), (14), Brushes.Black, sender, e);
			print_印刷実行_文字("(16)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (70.0), (16), Brushes.Black, sender, e);
			print_印刷実行_文字("(18)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (80.0), (18), Brushes.Black, sender, e);

			print_印刷実行_文字("(20)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (90.0), (20), Brushes.Black, sender, e);
			print_印刷実行_文字("(22)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (100.0), (22), Brushes.Black, sender, e);
			print_印刷実行_文字("(24)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (110.0), (24), Brushes.Black, sender, e);

			print_印刷実行_文字("(26)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (120.0), (26), Brushes.Black, sender, e);
			print_印刷実行_文字("(28)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (130.0), (28), Brushes.Black, sender, e);
			print_印刷実行_文字("(30)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (140.0), (30), Brushes.Black, sender, e);

			print_印刷実行_文字("(32)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (150.0), (32), Brushes.Black, sender, e);
			print_印刷実行_文字("(34)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (160.0), (34), Brushes.Black, sender, e);
			print_印刷実行_文字("(36)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (170.0), (36), Brushes.Black, sender, e);

			print_印刷実行_文字("(38)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (180.0), (38), Brushes.Black, sender, e);
			print_印刷実行_文字("(40)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (190.0), (40), Brushes.Black, sender, e);
			print_印刷実行_文字("(48)1234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789", (4.0), (200.0), (48), Brushes.Black, sender, e);
		}

		/// <summary>
		/// Saves the chosen index of whichever combo box raised the event, so one handler can serve
		/// several combo boxes.
		/// </summary>
		private void cb_tax_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// While open_set_flg is 1, selection changes are not saved.
			if (this.open_set_flg == 1)
			{
				return;
			}
			string kind = Convert.ToString(((ComboBox)sender).Name);
			string index = Convert.ToString(((ComboBox)sender).SelectedIndex);
			// The screen number is zero-padded to four digits. For example, gamenno 7 on a combo
			// box named cb_tax with index 2 writes "2" under key "帳票画面0007cb_tax" in "losystem".
			string gamenread = Convert.ToString(clfun.g_kihon.gamenno).PadLeft(4, '0');
			clfun.f_dwrite("losystem", "帳票画面" + gamenread + kind, index);
		}

		private void 一括発注処理bt_ika_zero_Click(object sender, EventArgs e)
		{
			// When the third element of tax_hasu is zero, only a license message is shown, and no
			// CSV or form is produced.
			if (clfun.TaxRoundingSettings.tax_hasu[2] == 0)
			{
				MessageBox.Show("仕入ライセンスが必要です。トップページの「ライセンスのお申込みはこちら」からご購入ください。");
				return;
			}
			// The CSV is written with three zero arguments before the screen number changes and
			// this form closes.
			発注データCSV作成_在庫数予測表(0L, 0L, 0L);
			clfun.g_kihon.gamenno = 205;
			// MdiParent is copied from this form before base.Close(), so the new form opens inside
			// the same MDI container.
			ent_ikatu entイカ = new ent_ikatu();
			entイカ.MdiParent = base.MdiParent;
			base.Close();
			entイカ.Show();
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
			this.pl_ikatu_hachu.Visible = false;
		}

		private void txt_ikat_day_Enter(object sender, EventArgs e)
		{
			((TextBox)sender).SelectionStart = 0;
			((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
		}

		/// <summary>
		/// Any key for which clfun.文字入力制御 returns 0 is marked handled, which keeps the character
		/// out of the box.
		/// </summary>
		private void txt_ikat_day_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (clfun.文字入力制御(e.KeyChar, 0, 0, 0) == 0)
			{
				e.Handled = true;
			}
		}

		private void button2_Click_1(object sender, EventArgs e)
		{
			// Sets the global screen number to 99999 first, because lab_bt_syukei_Click runs with
			// this value in place and with lab_bt_print as its sender.
			clfun.g_kihon.gamenno = 99999;
			lab_bt_syukei_Click(lab_bt_print, e);
		}

		private void t_mi_name_TextChanged(object sender, EventArgs e)
		{
			// A Tag of "1" on the heading box stops the two heading buttons from being shown.
			string tag = Convert.ToString(t_mi_name.Tag);
			if (tag == "1")
			{
				return;
			}
			bt_midasi_tou.Visible = true;
			bt_midasi_reset.Visible = true;
		}

		protected override void Dispose(bool disposing)
		{
			// Managed components are disposed only when disposing is true. base.Dispose runs in
			// every case.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
