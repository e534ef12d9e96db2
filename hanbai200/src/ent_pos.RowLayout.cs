/*
 * Fits the number of visible detail rows to the height of main_panel and handles a few form
 * events. Resizing the form clamps main_panel's height, which raises main_panel_SizeChanged. That
 * handler picks a row count from height thresholds, shows or hides label rows 3 to 10, and then
 * redraws the detail display.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using JRO;


namespace hanbai200
{
	public partial class ent_pos : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each threshold below overrides the last, so the lowest one the height falls under wins.
		/// For example, a height of 300 is under 315 but not under 281, giving 7 rows. Heights of
		/// 383 or more give 10, heights under 132 give 2, and rows 1 and 2 are never hidden here.
		/// </summary>
		private void 行数変動取得変更()
		{
			int height = main_panel.Height;
			cunt_meisai = 10;
			if (height < 383)
			{
				cunt_meisai = 9;
			}
			if (height < 349)
			{
				cunt_meisai = 8;
			}
			if (height < 315)
			{
				cunt_meisai = 7;
			}
			if (height < 281)
			{
				cunt_meisai = 6;
			}
			if (height < 247)
			{
				cunt_meisai = 5;
			}
			if (height < 213)
			{
				cunt_meisai = 4;
			}
			if (height < 166)
			{
				cunt_meisai = 3;
			}
			if (height < 132)
			{
				cunt_meisai = 2;
			}
			if (cunt_meisai >= 3)
			{
				lab_m_no_03.Visible = true;
				lab_m_mei_03.Visible = true;
			}
			else
			{
				lab_m_no_03.Visible = false;
				lab_m_mei_03.Visible = false;
			}
			if (cunt_meisai >= 4)
			{
				lab_m_no_04.Visible = true;
				lab_m_mei_04.Visible = true;
			}
			else
			{
				lab_m_no_04.Visible = false;
				lab_m_mei_04.Visible = false;
			}
			if (cunt_meisai >= 5)
			{
				lab_m_no_05.Visible = true;
				lab_m_mei_05.Visible = true;
			}
			else
			{
				lab_m_no_05.Visible = false;
				lab_m_mei_05.Visible = false;
			}
			if (cunt_meisai >= 6)
			{
				lab_m_no_06.Visible = true;
				lab_m_mei_06.Visible = true;
			}
			else
			{
				lab_m_no_06.Visible = false;
				lab_m_mei_06.Visible = false;
			}
			if (cunt_meisai >= 7)
			{
				lab_m_no_07.Visible = true;
				lab_m_mei_07.Visible = true;
			}
			else
			{
				lab_m_no_07.Visible = false;
				lab_m_mei_07.Visible = false;
			}
			if (cunt_meisai >= 8)
			{
				lab_m_no_08.Visible = true;
				lab_m_mei_08.Visible = true;
			}
			else
			{
				lab_m_no_08.Visible = false;
				lab_m_mei_08.Visible = false;
			}
			if (cunt_meisai >= 9)
			{
				lab_m_no_09.Visible = true;
				lab_m_mei_09.Visible = true;
			}
			else
			{
				lab_m_no_09.Visible = false;
				lab_m_mei_09.Visible = false;
			}
			if (cunt_meisai >= 10)
			{
				lab_m_no_10.Visible = true;
				lab_m_mei_10.Visible = true;
			}
			else
			{
				lab_m_no_10.Visible = false;
				lab_m_mei_10.Visible = false;
			}
			// The redraw runs only after cunt_meisai and the label visibility have been updated.
			hyouy = ReceiveFileHelper.伝票明細最終行();
			表番号登録時表示処理();
			表示処理_商品明細情報();
		}

		private void main_panel_SizeChanged(object sender, EventArgs e)
		{
			行数変動取得変更();
		}

		private void ent_pos_SizeChanged(object sender, EventArgs e)
		{
			// Clamps the panel height to 100..385. A 700-pixel form gives 450, which is cut to 385
			// and yields 10 rows; tabmain stays 54 pixels taller than the panel.
			int num = base.Height - 250;
			if (num > 385)
			{
				num = 385;
			}
			if (num < 100)
			{
				num = 100;
			}
			main_panel.Height = num;
			tabmain.Height = main_panel.Height + 54;
		}

		private void bt_op_sonota_Click(object sender, EventArgs e)
		{
			clfun.フォームオープン処理("system");
		}

		private void non_beep_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Marks Enter and Escape as handled so these keys are swallowed.
			if (e.KeyChar == '\r' || e.KeyChar == '\u001b')
			{
				e.Handled = true;
			}
		}

		private void ent_pos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F10)
			{
				e.Handled = true;
			}
		}

		private void lab_bt_po_end_Click(object sender, EventArgs e)
		{
			tabmain.SelectedTab = tab_uriage;
			posent.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
