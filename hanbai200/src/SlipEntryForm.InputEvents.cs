/*
 * Handles the events that drive slip entry on this form: detail-row edits, top-of-slip fields
 * (voucher numbers, dates, customer and staff codes), and the label-style command buttons. Detail
 * values are written into the clfun.VoucherDetails arrays at the current row hyouy, recalculated
 * through ReceiveFileHelper, and then redrawn. Header lookups fill clfun.g_den_top from
 * clfun.MasterTable after a clfun.マスター取得 call or a picker dialog. The flag flg_hyous is set to 1
 * while code itself writes into text boxes, so that the Leave and TextChanged handlers here return
 * early instead of treating the write as user input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ADODB;
using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace hanbai200
{
	public partial class SlipEntryForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Shared Leave handler for the detail-row text boxes; the box's Name decides which
		/// VoucherDetails array at row hyouy receives the reformatted text. Returns at once while
		/// flg_hyous is 1, so programmatic fills don't write back or recalculate.
		/// </summary>
		private void tanka_un_Leave(object sender, System.EventArgs e)
		{
			if (flg_hyous == 1) {
				return;
			}
			((System.Windows.Forms.TextBox)sender).Text = clfun.数字表示(System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Text));

			// Set to 1 only when a change affects amounts; only the suryou and s_tax cases act on
			// it below, so a recalculation flag raised by other names has no effect.
			int recalc = 0;

			switch (((System.Windows.Forms.TextBox)sender).Name.ToString()) {
				case "sname":
					clfun.VoucherDetails.商品名[hyouy] = ((System.Windows.Forms.TextBox)sender).Text;
					break;
				case "suryou":
					// Compares before storing, so leaving the quantity box without changing the
					// number doesn't trigger a recalculation.
					if (clfun.VoucherDetails.数量[hyouy] != System.Convert.ToDecimal(clfun.Val(((System.Windows.Forms.TextBox)sender).Text))) {
						recalc = 1;
					}
					clfun.VoucherDetails.数量[hyouy] = System.Convert.ToDecimal(clfun.Val(((System.Windows.Forms.TextBox)sender).Text));

					if (clfun.g_kihon.gamenno == 102 || clfun.g_kihon.gamenno == 201) {
						// On screens 102 and 201, a row whose 受注数初期 is still 0 has its 残数 follow
						// the quantity, and the z_suryou box is refreshed to match.
						if (clfun.VoucherDetails.受注数初期[hyouy] == 0) {
							clfun.VoucherDetails.残数[hyouy] = clfun.VoucherDetails.数量[hyouy];
							z_suryou.Text = clfun.数字表示(clfun.VoucherDetails.残数[hyouy]);
							recalc = 1;
						}
					}

					if (flg_uri_jyu == 1) {
						// Only a non-empty quantity box sets 計上フラグ to 2, but recalc is forced
						// either way when flg_uri_jyu is 1.
						if (System.Convert.ToString(suryou.Text) != "" && System.Convert.ToString(suryou.Text) != null) {
							clfun.VoucherDetails.計上フラグ[hyouy] = 2;
						}
						recalc = 1;
					}

					break;
				case "z_suryou":
					clfun.VoucherDetails.残数[hyouy] = System.Convert.ToDecimal(clfun.Val(((System.Windows.Forms.TextBox)sender).Text));
					break;
				case "cbt_tani":
					clfun.VoucherDetails.小計[hyouy] = System.Convert.ToDecimal(clfun.Val(((System.Windows.Forms.TextBox)sender).Text));
					break;
				case "s_tax":
					clfun.VoucherDetails.小計消費税[hyouy] = System.Convert.ToDecimal(clfun.Val(((System.Windows.Forms.TextBox)sender).Text));
					recalc = 1;
					break;
				case "bikou":
					clfun.VoucherDetails.備考[hyouy] = ((System.Windows.Forms.TextBox)sender).Text;
					break;
			}

			if (recalc == 1) {
				string s_tax_str, round_str;
				switch (((System.Windows.Forms.TextBox)sender).Name.ToString()) {
					case "suryou":
						// Recomputes the row first, then the slip totals, since the totals are
						// built from the row values.
						ReceiveFileHelper.明細計算処理商品行(hyouy, c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
						ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], flg_uri_jyu);
						// Matches only the main row of a set: key code "setsyo" with a set main
						// number equal to the row's own product number. Component rows fail the
						// last test and never push quantities on.
						if (clfun.VoucherDetails.キーコード[hyouy] != null && clfun.VoucherDetails.キーコード[hyouy] != "" && clfun.VoucherDetails.キーコード[hyouy].Trim() == "setsyo" && clfun.VoucherDetails.セット商品メイン番号[hyouy] != null && clfun.VoucherDetails.セット商品メイン番号[hyouy] != "" && clfun.VoucherDetails.セット商品メイン番号[hyouy].Trim() == clfun.VoucherDetails.商品番号[hyouy].Trim()) {
							// Propagates the main row's new quantity to the set, then redraws the
							// set product table.
							ReceiveFileHelper.商品セット数量変更(hyouy, clfun.VoucherDetails.商品番号[hyouy], clfun.VoucherDetails.数量[hyouy]);
							セット商品表表示処理();
						}
						break;
					case "s_tax":
						// Compares the entered line tax, as text, with the unit tax times quantity
						// converted to a string; both sides go through string form, so the match
						// depends on identical formatting.
						s_tax_str = clfun.Val(ProductTax.Text);
						round_str = System.Convert.ToString(System.Convert.ToDouble(clfun.VoucherDetails.単価消費税[hyouy]) * System.Convert.ToDouble(clfun.VoucherDetails.数量[hyouy]));
						// When the entered tax equals the computed one, the row keeps a derived
						// tax class. Example: unit price 100 and unit tax 10 give d2 = 1000, d1 =
						// 100 and d3 = 1100; if 消費税計算 on 1000 leaves d税込額 at 1100, 税区分 becomes 0,
						// otherwise 2.
						if (s_tax_str == round_str) {
							decimal d1, d2, d3;
							d1 = clfun.VoucherDetails.単価消費税[hyouy] * 10;
							d2 = clfun.VoucherDetails.単価[hyouy] * 10;
							d3 = d1 + d2;
							clfun.消費税計算(clfun.VoucherDetails.消費税率[hyouy], d2, 0, 0, 0, c_tax_hasu[0], c_syousu[0], 0);
							if (d3 == clfun.g_taxatai.d税込額) {
								clfun.VoucherDetails.税区分[hyouy] = 0;
							} else {
								clfun.VoucherDetails.税区分[hyouy] = 2;
							}
						} else {
							// An entered tax that differs from the computed one marks the row with
							// 税区分 3 and recalculates the row and slip totals.
							clfun.VoucherDetails.税区分[hyouy] = 3;
							ReceiveFileHelper.明細計算処理商品行(hyouy, c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
							ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], flg_uri_jyu);
						}

						break;
				}
			}
			// Runs on every non-suppressed leave, even with no recalculation, so the input area,
			// list, totals and gross profit stay in step with the arrays.
			明細行入力表示処理();
			明細行リスト表示処理();
			合計表表示処理();
			行粗利計算処理();
		}

		/// <summary>
		/// KeyPress filter for the detail boxes: キー判定 sees the key, the current text and the
		/// selection, and a return of 0 swallows the keystroke.
		/// </summary>
		private void tanka_un_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int intRtn;

			intRtn = clfun.キー判定(e.KeyChar, 1, 1, ((System.Windows.Forms.TextBox)sender).Text, ((System.Windows.Forms.TextBox)sender).SelectionStart, ((System.Windows.Forms.TextBox)sender).SelectionLength);
			if (intRtn == 0) {
				e.Handled = true;
			}

		}
		#region Event handling methods - private
		/// <summary>
		/// Focus is immediately sent to ProductCode, so this box cannot be edited by tabbing into
		/// it.
		/// </summary>
		private void s_zeinuki_Enter(object sender, System.EventArgs e)
		{
			ProductCode.Focus();
		}

		#endregion
		/// <summary>
		/// After confirmation, deletes row hyouy. The helper returns the row that becomes current,
		/// which is stored back into hyouy before the totals are recomputed and the grid is
		/// redrawn.
		/// </summary>
		private void meisai_del_Click(object sender, System.EventArgs e)
		{
			DialogResult resulst = MessageBox.Show("選択されている行を削除しますか", "行削除", MessageBoxButtons.YesNo);

			if (resulst == DialogResult.Yes) {
				hyouy = ReceiveFileHelper.伝票明細行削除(hyouy);
				ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], flg_uri_jyu);
				合計表表示処理();
				明細行全体表示処理(hyouy, DetailGrid.FirstDisplayedScrollingRowIndex);
				// Column 1 of the new current row is selected so the grid and hyouy agree before
				// the focus and input-form position are worked out.
				DetailGrid.CurrentCell = DetailGrid[1, hyouy];
				int mm = エンターフォーカス移動(-1);
				入力フォーム位置表示();
				クリックフォーカス移動(mm);
                明細行入力表示処理();
			}
		}

		private void meisai_ins_Click(object sender, System.EventArgs e)
		{
			// Refuses an insert once the grid already holds more than DetailCapacity minus 5 rows.
			// For example, with a capacity of 100, an insert is rejected at 96 rows or more.
			if (DetailGrid.RowCount > (clfun.DetailCapacity - 5)) {
				System.Windows.Forms.MessageBox.Show("これ以上行を挿入する事が出来ません");
				return;
			}
			DialogResult resulst = MessageBox.Show("選択されている行に行を挿入しますか", "行挿入", MessageBoxButtons.YesNo);

			if (resulst == DialogResult.Yes) {
				// Unlike delete, no totals recalculation follows the insert; only the grid and
				// input area are redrawn.
				hyouy = ReceiveFileHelper.伝票明細行挿入(hyouy);
				明細行全体表示処理(hyouy, DetailGrid.FirstDisplayedScrollingRowIndex);
				DetailGrid.CurrentCell = DetailGrid[1, hyouy];
				int mm = エンターフォーカス移動(-1);
				入力フォーム位置表示();
				クリックフォーカス移動(mm);
                明細行入力表示処理();
			}
		}

		/// <summary>
		/// Hover styling shared by the command labels; the help line text is looked up by screen
		/// number and the label's Name.
		/// </summary>
		private void lab_bt_dentou_MouseEnter(object sender, System.EventArgs e)
		{
			((Label)sender).Image = (System.Drawing.Image)(hanbai200.Properties.Resources.bt_back_focus);
			((Label)sender).ForeColor = System.Drawing.Color.White;
			lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((Label)sender).Name);
		}

		private void lab_bt_dentou_MouseLeave(object sender, System.EventArgs e)
		{
			((Label)sender).Image = (System.Drawing.Image)(hanbai200.Properties.Resources.bt_back_up);
			((Label)sender).ForeColor = System.Drawing.Color.Black;
			lab_komento.Text = "";
		}

		/// <summary>
		/// One Click handler serves all the command labels and branches on the sender's Name.
		/// </summary>
		private void lab_bt_dentou_Click(object sender, System.EventArgs e)
		{
			kencom frm36;
			denprint f;
			uriage frm2;
			siire frm3;
			DialogResult resulst;

			switch (((Label)sender).Name) {
				case "lab_bt_dentou":
					伝票登録処理("tou");
					break;
				case "lab_bt_densaku":
					伝票登録処理("del");
					break;
				case "lab_bt_denken":
					// KenFlag 0 is set before the search dialog opens. After it closes, the found
					// slip is shown and the header adjusted to the loaded data type.
					clfun.KenFlag = 0;
					frm36 = new kencom();
					frm36.ShowDialog();
					伝票全表示処理();
                    // A data type of 0 skips all relabeling and button visibility changes below.
                    if(clfun.g_den_top.データー区分 != 0) {
						if (clfun.g_den_top.データー区分 == (int)clfun.在庫区分.売上) {
							VoucherTypeLabel.Text = "売上";
						}
						if (clfun.g_den_top.データー区分 == (int)clfun.在庫区分.返品) {
							VoucherTypeLabel.Text = "返品";
						}
						if (clfun.g_den_top.データー区分 == (int)clfun.在庫区分.受注) {
							VoucherTypeLabel.Text = "受注";
						}
						if (clfun.g_den_top.データー区分 == (int)clfun.在庫区分.見積) {
							VoucherTypeLabel.Text = "見積";
						}
						if (clfun.g_den_top.データー区分 == (int)clfun.在庫区分.仕入) {
							VoucherTypeLabel.Text = "仕入";
						}
						if (clfun.g_den_top.データー区分 == (int)clfun.在庫区分.仕入返品) {
							VoucherTypeLabel.Text = "仕入返品";
						}

						if (clfun.g_den_top.データー区分 == (int)clfun.在庫区分.仕入発注) {
							VoucherTypeLabel.Text = "仕入発注";
						}        
						VoucherTypeLabel.Visible = true;

						lab_den_syu_mida.Visible = true;
						// The copy button is first hidden and repositioned, then shown only for
						// the specific screen number and data type pairs listed below.
						lab_bt_dencopy.Visible = false;
						lab_bt_dencopy.Location = new System.Drawing.Point(536, 24);
						if (clfun.g_kihon.gamenno == 101 && clfun.g_den_top.データー区分 == 5) {
							lab_bt_dencopy.Visible = true;
						}
						if (clfun.g_kihon.gamenno == 102 && clfun.g_den_top.データー区分 == 4) {
							lab_bt_dencopy.Visible = true;
						}
						if (clfun.g_kihon.gamenno == 103) {
							if (clfun.g_den_top.データー区分 == 1 || clfun.g_den_top.データー区分 == 2) {
								lab_bt_dencopy.Visible = true;
							}
						}
						if (clfun.g_kihon.gamenno == 201 && clfun.g_den_top.データー区分 == (int)clfun.在庫区分.仕入発注) {
							lab_bt_dencopy.Visible = true;
						}
						if (clfun.g_kihon.gamenno == 202) {
							if (clfun.g_den_top.データー区分 == 11 || clfun.g_den_top.データー区分 == 12) {
								lab_bt_dencopy.Visible = true;
							}
						}

						//明細を持たない場合は整列しない。
						if (clfun.g_kihon.gamenno == 103 && clfun.g_den_top.データー区分 == 4) {
							lab_bt_seiretu.Visible = false;
						}
						if (clfun.g_kihon.gamenno == 102 && clfun.g_den_top.データー区分 == 14) {
							lab_bt_seiretu.Visible = false;
						}

					}

					// Screens 201 and 202 read the supplier master and others the customer master,
					// so that the tax rounding (index 5) and tax calculation (index 6) settings
					// match the loaded partner.
					if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202) {
						//マスター取得 仕入先
						clfun.マスター取得("siiresaki", CustomerCode.Text, "担当社員");
					} else {
						//マスター取得 顧客
						clfun.マスター取得("kokyaku", CustomerCode.Text, "担当社員");
					}

					if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "") {
						c_tax_hasu[0] = (System.Convert.ToInt16(clfun.MasterTable[5]));
						c_tax_keisan[0] = (System.Convert.ToInt16(clfun.MasterTable[6]));
					}

					break;
				case "lab_bt_end":
					trntext.Focus();
					// Screens 100–199 return to the uriage menu and 200–299 to siire, each under
					// the same MDI parent. Because the first branch sets gamenno to 100, the
					// second range test then fails, so only one menu opens.
					if (100 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 199) {
						clfun.g_kihon.gamenno = 100;
                        frm2 = new hanbai200.uriage();
						frm2.MdiParent = this.MdiParent;
						this.Close();
						frm2.Show();
					}

					if (200 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 299) {
						clfun.g_kihon.gamenno = 200;
						frm3 = new siire();
						frm3.MdiParent = MdiParent;
						this.Close();
						frm3.Show();
					}
					break;
				case "lab_bt_gamencls":
					resulst = MessageBox.Show("画面をクリアします", "画面クリア", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
					// Any answer other than No clears the screen.
					if (resulst != DialogResult.No) {
						全クリア処理();
					}
					break;
				case "lab_bt_option":
					pl_option.Location = new System.Drawing.Point(388, 205);
					pl_option.Visible = true;
					break;
				case "lab_bt_dencopy":
					// After confirmation, 伝票複写処理 copies the shown slip.
					resulst = MessageBox.Show("伝票の内容を複写します" + '\r' + '\r' + "複写後は「伝票登録」で新規登録されます。", "伝票複写", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
					if (resulst != DialogResult.No) {
						伝票複写処理();
					}
					break;
				case "lab_bt_denprint":
					clfun.KenFlag = 0;
					f = new denprint();
					f.ShowDialog();

					break;
				case "lab_bt_seiretu":
					明細整列処理();
					break;

			}

		}

		/// <summary>
		/// Gross profit is recalculated even during programmatic changes. Only the saving of the
		/// selection is skipped while flg_hyous is 1.
		/// </summary>
		private void cb_lab_top_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			行粗利計算処理();
			if (flg_hyous == 1) { return; }
			// The key uses a four-digit screen number; screen 102 gives "入力画面0102cb_lab_top".
			string basepath = "入力画面" + System.Convert.ToString(clfun.g_kihon.gamenno).PadLeft(4, '0') + "cb_lab_top";
			string val = System.Convert.ToString(cb_lab_top.SelectedIndex);
			clfun.f_dwrite("losystem", basepath, val);
		}

		/// <summary>
		/// Writes the picked date into the transaction date box and copies it to the billing date
		/// only if that box is still empty.
		/// </summary>
		private void car1_CloseUp(object sender, System.EventArgs e)
		{
			TransactionDateBox.Text = clfun.dateent(System.Convert.ToString(clfun.カレンダーから取得(System.Convert.ToString(DateFromPicker.Value))), 99, 1);
			if (BillingDateBox.Text == "") {
				BillingDateBox.Text = TransactionDateBox.Text;
			}
			TransactionDateBox.Focus();
		}

		/// <summary>
		/// Writes the picked date into the billing date box only.
		/// </summary>
		private void car2_CloseUp(object sender, System.EventArgs e)
		{
			BillingDateBox.Text = clfun.dateent(System.Convert.ToString(clfun.カレンダーから取得(System.Convert.ToString(DateToPicker.Value))), 99, 1);
			BillingDateBox.Focus();
		}

		private void z_00_Click(object sender, System.EventArgs e)
		{
			// The index comes from characters 2–3 of the label name, for example "z_05" gives 5.
			// The key uses a three-digit screen number, so screen 102 and index 5 give
			// "入力画面102_05".
			int index = System.Convert.ToInt16(((Label)sender).Name.ToString().Substring(2, 2));
			string basepath = "入力画面" + clfun.Right(("000" + System.Convert.ToString(clfun.g_kihon.gamenno)), 3) + "_" + clfun.Right(("00" + System.Convert.ToString(index)), 2);
	
			// Toggles whether Enter stops at this field, with pink meaning on. The state is saved
			// after every click.
			if (ent_focus[index] == 1) {
				ent_focus[index] = 0;
				((Label)sender).BackColor = System.Drawing.Color.White;
			} else {
				ent_focus[index] = 1;
				((Label)sender).BackColor = System.Drawing.Color.Pink;
			}
			// Index 2 is forced back on after the toggle, so it can never be switched off.
			if (index == 2) {
				ent_focus[index] = 1;
                ((System.Windows.Forms.Label)sender).BackColor = System.Drawing.Color.Pink;
			}
			clfun.f_dwrite("losystem", basepath, System.Convert.ToString(ent_focus[index]));
		}

		/// <summary>
		/// Arrow and Return keys in the header boxes map the box name to a field index for
		/// トップ画面カーソル移動処理. A name not listed leaves the index at 0.
		/// </summary>
		private void ymd1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int hscd = 0;
			if (System.Convert.ToString(e.KeyCode) == "Right" || System.Convert.ToString(e.KeyCode) == "Left" || System.Convert.ToString(e.KeyCode) == "Return") {
				switch (((System.Windows.Forms.TextBox)sender).Name.ToString()) {
					case "denno_m":
						hscd = 0;
						break;
					case "denno_j":
						hscd = 1;
						break;
					case "denno_u":
						hscd = 2;
						break;
					case "ymd1":
						hscd = 3;
						break;
					case "ymd2":
						hscd = 4;
						break;
					case "kocd":
						hscd = 5;
						break;
					case "koname":
						hscd = 6;
						break;
					case "syaincd":
						hscd = 7;
						break;
					case "syainname":
						hscd = 8;
						break;
					case "top_bikou":
						hscd = 11;
						break;
					case "top_mitu01":
						hscd = 12;
						break;
					case "top_mitu02":
						hscd = 13;
						break;
					case "top_mitu03":
						hscd = 14;
						break;
					case "top_mitu04":
						hscd = 15;
						break;
				}
				トップ画面カーソル移動処理(hscd, System.Convert.ToString(e.KeyCode));
			}

			// F1 opens a picker for the focused header box. A non-empty clfun.MasterTable[1] after
			// the dialog is taken as the chosen code, and the master variables are cleared
			// afterwards.
			if (System.Convert.ToString(e.KeyCode) == "F1") {

				if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "kocd") {
					kenmst frm37 = new kenmst();
					clfun.KenMasterFlag = "kokyaku";
					if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202) { clfun.KenMasterFlag = "siiresaki"; }
					frm37.ShowDialog();
					if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null) {
						CustomerCode.Text = (clfun.MasterTable[1]);
						// kocd_Leave is called directly to load the chosen customer. It reads
						// CustomerCode and ignores its sender, so the ProductCode passed in the
						// name-search branch below has no effect.
						kocd_Leave(CustomerCode, e);
					}
					clfun.マスター変数クリア処理();
				}
				if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "syaincd") {
					kenmst frm37 = new kenmst();
					clfun.KenMasterFlag = "syain";
					frm37.ShowDialog();
					if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null) {
						syaincd.Text = (clfun.MasterTable[1]);
						syaincd_Leave(syaincd, e);
					}
					clfun.マスター変数クリア処理();
				}
				if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "koname") {
					kenmst frm37 = new kenmst();
					if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202) {
						clfun.KenMasterFlag = "siiresaki";
					} else {
						clfun.KenMasterFlag = "kokyaku";
					}
					// Name search: MasterTable[0] and [1] are seeded with "文字検索" and the trimmed
					// name before the dialog opens.
					clfun.MasterTable[0] = "文字検索";
					clfun.MasterTable[1] = System.Convert.ToString(koname.Text).Trim();
					frm37.ShowDialog();
					if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null) {
						CustomerCode.Text = (clfun.MasterTable[1]);
						kocd_Leave(ProductCode, e);
					}
					clfun.マスター変数クリア処理();
				}
				if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "syainname") {
					kenmst frm37 = new kenmst();
					clfun.KenMasterFlag = "syain";
					clfun.MasterTable[0] = "文字検索";
					clfun.MasterTable[1] = System.Convert.ToString(syainname.Text).Trim();
					frm37.ShowDialog();
					if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null) {
						syaincd.Text = (clfun.MasterTable[1]);
						syaincd_Leave(ProductCode, e);
					}
					clfun.マスター変数クリア処理();
				}
				// Voucher number search: the typed number and a KenFlag chosen from the box and
				// the screen number are handed to kencom before it opens.
				if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "denno_m" || ((System.Windows.Forms.TextBox)sender).Name.ToString() == "denno_j" || ((System.Windows.Forms.TextBox)sender).Name.ToString() == "denno_u") {
					//伝票検索
					if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "denno_m") {
						kencom.ken_denno = denno_m.Text;
						clfun.KenFlag = 101;
					}
					if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "denno_j") {
						if (clfun.g_kihon.gamenno == 102 || clfun.g_kihon.gamenno == 103) {
							kencom.ken_denno = denno_j.Text;
							clfun.KenFlag = 102;
						} else{
							kencom.ken_denno = denno_j.Text;
							clfun.KenFlag = 201;
						}
					}
					if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "denno_u") {
						if (clfun.g_kihon.gamenno == 103) {
							kencom.ken_denno = denno_u.Text;
							clfun.KenFlag = 103;
						} else {
							kencom.ken_denno = denno_u.Text;
							clfun.KenFlag = 202;
						}
					}

					kencom tmpForm38 = new kencom();
					tmpForm38.ShowDialog();
					伝票全表示処理();
					// If all three number boxes are blank after redisplay, nothing was loaded and
					// a message is shown instead.
					if (System.Convert.ToString(denno_j.Text).Trim() == "" && System.Convert.ToString(denno_u.Text).Trim() == "" && System.Convert.ToString(denno_m.Text).Trim() == "") {
						lab_top_a.Text = "該当の伝票はありませんでした";
					}

				}

                // Remark fields: the simple picker is chosen by KenMasterFlag, and whatever text
                // it leaves in KenMasterFlag becomes the field's text.
                if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "top_mitu01" || ((System.Windows.Forms.TextBox)sender).Name.ToString() == "top_mitu02" || ((System.Windows.Forms.TextBox)sender).Name.ToString() == "top_mitu03" || ((System.Windows.Forms.TextBox)sender).Name.ToString() == "top_mitu04")
                {
					if (e.KeyCode == System.Windows.Forms.Keys.F1)
                    {
						if(((System.Windows.Forms.TextBox)sender).Name.ToString() == "top_mitu01") { clfun.KenMasterFlag = "mitumori_kigen"; }
						if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "top_mitu02") { clfun.KenMasterFlag = "mitumori_nounyu"; }
						if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "top_mitu03") { clfun.KenMasterFlag = "mitumori_basyo"; }
						if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "top_mitu04") { clfun.KenMasterFlag = "mitumori_houhou"; }
						kenmst_easy frm_k_easy = new kenmst_easy();
						frm_k_easy.ShowDialog();
						if (clfun.KenMasterFlag != "")
                        {
						    ((System.Windows.Forms.TextBox)sender).Text = System.Convert.ToString(clfun.KenMasterFlag);
						}
					}
				}
                if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "top_bikou")
                {
					if (e.KeyCode == System.Windows.Forms.Keys.F1)
					{
                        // The comment picker category depends on which entry screen is open. On
                        // any other screen, KenMasterFlag keeps its earlier value.
                        if (clfun.g_kihon.gamenno == (int)clfun.入力フォーム.見積伝入力) { clfun.KenMasterFlag = "komento_mitumori"; }
                        if (clfun.g_kihon.gamenno == (int)clfun.入力フォーム.受注伝入力) { clfun.KenMasterFlag = "komento_jyuchu"; }
                        if (clfun.g_kihon.gamenno == (int)clfun.入力フォーム.売上伝入力) { clfun.KenMasterFlag = "komento_uriage"; }
                        if (clfun.g_kihon.gamenno == (int)clfun.入力フォーム.発注伝入力) { clfun.KenMasterFlag = "komento_hachu"; }
                        if (clfun.g_kihon.gamenno == (int)clfun.入力フォーム.仕入伝入力) { clfun.KenMasterFlag = "komento_siire"; }
						kenmst_easy frm_k_easy = new kenmst_easy();
						frm_k_easy.ShowDialog();
						if (clfun.KenMasterFlag != "")
                        {
							top_bikou.Text = System.Convert.ToString(clfun.KenMasterFlag);
						}
					}
				}

			}

			// F3 opens master maintenance with "%msteasy:" plus the typed name. A value coming
			// back longer than that nine-character prefix carries the code after it, for example
			// "%msteasy:123" gives "123". Anything else returns focus to the name box.
			if (System.Convert.ToString(e.KeyCode) == "F3") {
				if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "koname" && System.Convert.ToString(koname.Text.Trim()) != "") {
					if (clfun.g_kihon.gamenno >= 201 && clfun.g_kihon.gamenno <= 299) {
						mst_siiresaki tmpForm38 = new mst_siiresaki();
						clfun.KenMasterFlag = "%msteasy:" + System.Convert.ToString(koname.Text.Trim());
						tmpForm38.ShowDialog();
					} else {
						CustomerMaster tmpForm38 = new CustomerMaster();
						clfun.KenMasterFlag = "%msteasy:" + System.Convert.ToString(koname.Text.Trim());
						tmpForm38.ShowDialog();
					}
					
					if (clfun.KenMasterFlag.Length > 9) {
						if (clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:") {
							CustomerCode.Text = clfun.KenMasterFlag.Substring(9);
							kocd_Leave(CustomerCode, e);
						}
					} else {
						koname.Focus();
					}
					
				}
				if (((System.Windows.Forms.TextBox)sender).Name.ToString() == "syainname" && System.Convert.ToString(syainname.Text.Trim()) != "") {
					mst_syain tmpForm38 = new mst_syain();
					clfun.KenMasterFlag = "%msteasy:" + System.Convert.ToString(syainname.Text.Trim());
					tmpForm38.ShowDialog();
					if (clfun.KenMasterFlag.Length > 9) {
						if (clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:") {
							syaincd.Text = clfun.KenMasterFlag.Substring(9);
							syaincd_Leave(syaincd, e);
						}
					} else {
						syainname.Focus();
					}
				}
			}


		}

		/// <summary>
		/// On entry the stored date text is converted for editing according to 和西暦表示フラグ.
		/// </summary>
		private void ymd1_Enter(object sender, System.EventArgs e)
		{
			((System.Windows.Forms.TextBox)sender).Text = clfun.dateget(((System.Windows.Forms.TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ);
		}

		private void ymd1_Leave(object sender, System.EventArgs e)
		{
			// On screens 102 and 201, ymd2 is formatted with a third argument of 0 and other date
			// boxes with 1. All other screens use 1 for every date box.
			if (clfun.g_kihon.gamenno == 102 || clfun.g_kihon.gamenno == 201) {
				if (((TextBox)sender).Name == "ymd2") {
					((TextBox)sender).Text = clfun.dateent(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ, 0);
				} else {
					((TextBox)sender).Text = clfun.dateent(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ, 1);
				}
			} else {
				((TextBox)sender).Text = clfun.dateent(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ, 1);
			}
        }

		private void ymd1_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int intRtn;
			// Keystrokes rejected by 文字入力制御 (return 0) are swallowed.
			intRtn = clfun.文字入力制御(e.KeyChar, 1, 0, 1);
			if (intRtn == 0) {
				e.Handled = true;
			}
		}

		private void kocd_Leave(object sender, System.EventArgs e)
		{
			// Skips while the form writes the fields itself, and when 取引先番号 is already set.
			// kocd_TextChanged clears that number on user edits, so a lookup only happens after
			// the code text has changed.
			if (flg_hyous == 1) { return; }
			if (clfun.g_den_top.取引先番号 != "") {
				return;
			}

			if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202) {
				clfun.マスター取得("siiresaki", CustomerCode.Text, "担当社員");
			} else {
				clfun.マスター取得("kokyaku", CustomerCode.Text, "担当社員");
			}

			if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "") {
				// flg_hyous is raised so that the code and name writes below don't fire
				// kocd_TextChanged and wipe the customer just loaded.
				flg_hyous = 1;
				CustomerCode.Text = (clfun.MasterTable[1]);
				koname.Text = (clfun.MasterTable[2]);
				トップ画面カーソル移動処理(6, "Return");

				// Master columns 5, 6 and 7 set the tax rounding, the tax calculation and the
				// sales method. Index 0 of each array holds the current value.
				c_tax_hasu[0] = System.Convert.ToInt16(clfun.MasterTable[5]);
				c_tax_keisan[0] = System.Convert.ToInt16(clfun.MasterTable[6]);
				cb_kake.SelectedIndex = System.Convert.ToInt16(clfun.MasterTable[7]);
				c_hanbaihou[0] = System.Convert.ToInt16(clfun.MasterTable[7]);
				clfun.g_den_top.取引先番号 = (clfun.MasterTable[1]);
				clfun.g_den_top.取引先名 = (clfun.MasterTable[2]);
				// 担当社員にチェックが入っている場合は 先方担当が詰められていてれば、
				if (cb_tori_syain.Checked && clfun.MasterTable[15] != "" && clfun.MasterTable[15] != null && clfun.MasterTable[15] != "0") {
					clfun.g_den_top.社員番号 = "";
					clfun.g_den_top.社員名 = "";
					syaincd.Text = "";
					syainname.Text = "";
					syaincd.Text = (clfun.MasterTable[15]);
					syaincd_Leave(syaincd, e);
				}
				flg_hyous = 0;
				// On screen 103 with the point feature on, the customer's earned points are loaded
				// unless the customer is the configured catch-all customer number.
				if (clfun.g_kihon.gamenno == 103) {
					if (clfun.point.set_ポイント機能 == 1) {
						if (clfun.g_den_top.取引先番号 != clfun.point.set_その他顧客番号) {
                            txt_point_ho.Text = "";
							txt_point_ko.Text = "";
							ReceiveFileHelper.ポイント顧客ポイント数(clfun.g_den_top.取引先番号, "point");
							txt_point_ho.Text = clfun.数字表示(clfun.point.獲得済ポイント数);
							ポイント取得済今回ポイント表示();
						}
					}
                 }
			} else {
				CustomerCode.Text = "";
				koname.Text = "";
				clfun.g_den_top.取引先番号 = "";
				clfun.g_den_top.取引先名 = "";
				// On a failed lookup, the fields are cleared and index 1 of each settings array is
				// copied into index 0 as the fallback.
				cb_kake.SelectedIndex = c_hanbaihou[1];
				c_tax_hasu[0] = c_tax_hasu[1];
				c_tax_keisan[0] = c_tax_keisan[1];
				c_hanbaihou[0] = c_hanbaihou[1];
			}
            lab_use_warm_kokyaku.Visible = true;
            Application.DoEvents();
			// The customer usage list is loaded on a background worker only if it isn't already
			// running. DoEvents lets the notice label repaint around the start.
			if ( !bgw_use_list_kokyaku.IsBusy ) {
                bgw_use_list_kokyaku.RunWorkerAsync();
            }
			lab_use_warm_kokyaku.Visible = false;
            Application.DoEvents();
		}
        /// <summary>
        /// Any user edit to the customer code drops the stored customer and points, which lets the
        /// next kocd_Leave look it up again.
        /// </summary>
        private void kocd_TextChanged(object sender, EventArgs e)
        {
            if (flg_hyous == 1) { return; }
            koname.Text = "";
            clfun.g_den_top.取引先番号 = "";
            clfun.g_den_top.取引先名 = "";
            txt_point_ho.Text = "";
            txt_point_ko.Text = "";
        }
		private void kocd_Enter(object sender, System.EventArgs e)
		{
			((TextBox)sender).SelectionStart = 0;
			((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
		}

		/// <summary>
		/// Does not check flg_hyous. After a hit it sets flg_hyous to 1 and then 0, so a caller
		/// that had raised the flag finds it at 0 on return.
		/// </summary>
		private void syaincd_Leave(object sender, System.EventArgs e)
		{
			// A staff number that is already set blocks the lookup; syaincd_TextChanged clears it
			// when the user edits the code.
			if (clfun.g_den_top.社員番号 != "") {
				return;
			}

			clfun.マスター取得("syain", syaincd.Text, "");

			if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "") {
				flg_hyous = 1;
				syaincd.Text = (clfun.MasterTable[1]);
				syainname.Text = (clfun.MasterTable[2]);
				トップ画面カーソル移動処理(8, "Return");
				clfun.g_den_top.社員番号 = (clfun.MasterTable[1]);
				clfun.g_den_top.社員名 = (clfun.MasterTable[2]);
				flg_hyous = 0;
			} else {
				syaincd.Text = "";
				syainname.Text = "";
				clfun.g_den_top.社員番号 = "";
				clfun.g_den_top.社員名 = "";
			}
		}

		/// <summary>
		/// A user edit to the staff code clears the name and stored staff so the next Leave
		/// performs a fresh lookup.
		/// </summary>
		private void syaincd_TextChanged(object sender, System.EventArgs e)
		{
			if (flg_hyous == 1) {
				return;
			}
			syainname.Text = "";
			clfun.g_den_top.社員番号 = "";
			clfun.g_den_top.社員名 = "";

		}
	}
}
