/*
 * Handles the events of a summary form, covering startup, range fields, date boxes, cascading
 * group lists, printer choice and key filtering. The six code boxes for product, customer or
 * supplier, and employee share one Enter/Leave/KeyDown set: Enter swaps the shown name for its
 * code, and Leave looks the code up and caches name, code and a third value in mst_para. The row
 * index for each box comes from a switch on the control's Name, repeated in several handlers. The
 * group combos form three-level cascades: a choice at level 1 or 2 refills the level below from
 * the gl table. Load shows a cover panel and sets open_set_flg to 1 while the setup routines run
 * in a fixed order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Drawing.Printing;



namespace hanbai200
{
	public partial class SummaryForm : System.Windows.Forms.Form
	{
		//'共通変数
		short open_set_flg;				//' 0:表示_未 1:表示_済
		/// <summary>
		/// Cache for the code boxes, one row per box: 0 syouhin1, 1 syouhin2, 2 kokyaku1, 3
		/// kokyaku2, 4 syain1, 5 syain2. Column 0 is the shown text (MasterTable[2]), 1 is the code
		/// (MasterTable[1]) and 2 is MasterTable[15]. Rows are set to empty strings when a box is
		/// cleared or a lookup fails, and start out null.
		/// </summary>
		string[,] mst_para = new string[6,3];	//'訂正用保存

		//印刷サイズによる余白

		double[,] print_margin = new double[2,4];

		//' マイプリンター制御用
		System.Drawing.Printing.PrinterSettings PrinterConfig=new System.Drawing.Printing.PrinterSettings();
		short[,] p_set = new short[40,4];
		int p_ji_hyouy,pageColumnIndex,p_ji_page_su=1;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lab_midasi;
		private System.Windows.Forms.Panel pl_ymd1;
		private System.Windows.Forms.Label lab_ymd1;
		private System.Windows.Forms.Panel pl_ymd1_1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox EndDateBox;
		private System.Windows.Forms.TextBox StartDateBox;
		private System.Windows.Forms.Panel MiddlePanel;
		private System.Windows.Forms.Panel pl_sya;
		private System.Windows.Forms.Panel pl_sya_1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox syain2;
		private System.Windows.Forms.TextBox syain1;
		private System.Windows.Forms.Label lab_sya;
		private System.Windows.Forms.Panel pl_ko;
		private System.Windows.Forms.Panel pl_ko_1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox kokyaku2;
		private System.Windows.Forms.TextBox kokyaku1;
		private System.Windows.Forms.Label PartyTypeLabel;
		private System.Windows.Forms.Panel pl_syou;
		private System.Windows.Forms.Panel pl_syou_1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox syouhin2;
		private System.Windows.Forms.TextBox syouhin1;
		private System.Windows.Forms.Label lab_syou;
		private System.Windows.Forms.DataGridView ResultGrid;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel pl_midasi_list;
		private System.Windows.Forms.TextBox t_mi_name;
		private System.Windows.Forms.TextBox Field2TextBox;
		private System.Windows.Forms.TextBox Field1TextBox;
		private System.Windows.Forms.TextBox DateTextBox;
		private System.Windows.Forms.Panel pl_syurui;
		private System.Windows.Forms.ComboBox cb_syurui;
		private System.Windows.Forms.Label lab_pl_syurui;
		private System.Windows.Forms.Panel pl_ikatu;
		private System.Windows.Forms.ComboBox cb_ikatu;
		private System.Windows.Forms.Label lab_pl_ikatu;
		private System.Windows.Forms.Panel TaxPanel;
		private System.Windows.Forms.ComboBox TaxComboBox;
		private System.Windows.Forms.Label lab_pl_tax;
		private System.Windows.Forms.Panel pl_ymdselect;
		private System.Windows.Forms.ComboBox cb_ymdselect;
		private System.Windows.Forms.Label lab_pl_ymdselect;
		private System.Windows.Forms.Panel pl_meisai;
		private System.Windows.Forms.ComboBox cb_meisai;
		private System.Windows.Forms.Label lab_pl_meisai;
		private System.Windows.Forms.ComboBox cb_syouhin_gl3;
		private System.Windows.Forms.ComboBox cb_syouhin_gl2;
		private System.Windows.Forms.ComboBox cb_syouhin_gl1;
		private System.Windows.Forms.Panel pl_ko_gl;
		private System.Windows.Forms.ComboBox CustomerGroup3Combo;
		private System.Windows.Forms.ComboBox CustomerGroup2Combo;
		private System.Windows.Forms.ComboBox CustomerGroup1Combo;
		private System.Windows.Forms.Panel pl_syou_gl;
		private System.Windows.Forms.Panel pl_sya_gl;
		private System.Windows.Forms.ComboBox cb_syain_gl3;
		private System.Windows.Forms.ComboBox cb_syain_gl2;
		private System.Windows.Forms.ComboBox cb_syain_gl1;
		private System.Windows.Forms.Panel pl_gl_midasi;
		private System.Windows.Forms.Label labe_gl3;
		private System.Windows.Forms.Label labe_gl2;
		private System.Windows.Forms.Label labe_gl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox Field3TextBox;
		private System.Windows.Forms.Panel pl_ymd3;
		private System.Windows.Forms.Panel MonthPanel;
		private System.Windows.Forms.Label lab_ymd3_m;
		private System.Windows.Forms.TextBox MonthBox;
		private System.Windows.Forms.TextBox YearBox;
		private System.Windows.Forms.Label lab_y_m_d;
		private System.Windows.Forms.Panel pl_ymd3_d;
		private System.Windows.Forms.Label lab_ymd3_d;
		private System.Windows.Forms.TextBox DayBox;
		private System.Windows.Forms.Label lab_ymd3_y;
		private System.Drawing.Printing.PrintDocument SummaryPrintDocument;
		private System.Windows.Forms.PrintDialog pdialog_syu;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog;
		private System.Windows.Forms.ComboBox cb_printer;
		private System.Windows.Forms.Button bt_glcls_syain;
		private System.Windows.Forms.Button bt_glcls_kokyaku;
		private System.Windows.Forms.Button bt_glcls_syouhin;
		private System.Windows.Forms.Panel pl_botan;
		private System.Windows.Forms.TextBox textbotan;
		private System.Windows.Forms.Panel SecondMonthPanel;
		private System.Windows.Forms.Label lab_ymd3_m2;
		private System.Windows.Forms.TextBox SecondMonthBox;
		private System.Windows.Forms.Panel SecondYearPanel;
		private System.Windows.Forms.Label lab_ymd3_y2;
		private System.Windows.Forms.TextBox SecondYearBox;
		private System.Windows.Forms.DateTimePicker car1;
		private System.Windows.Forms.DateTimePicker car2;
		private System.Windows.Forms.Label lab_bt_end;
		private System.Windows.Forms.Label AggregateButton;
		private System.Windows.Forms.Label ConditionButton;
		private System.Windows.Forms.Label lab_bt_print;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lab_bt_save;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog;
		private System.Windows.Forms.Label lab_msg;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel pl_printer;
		private System.Windows.Forms.Panel pl_st_gamen;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lab_bt_ikahachu;
		private System.Windows.Forms.Panel pl_ikatu_hachu;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button bt_ika_zero;
		private System.Windows.Forms.Label lab_ikatu_ha_msg01;
		private System.Windows.Forms.TextBox txt_ikat_day;
		private System.Windows.Forms.Label lab_ikatu_ha_msg02;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button bt_midasi_right;
		private System.Windows.Forms.Button bt_midasi_tou;
		private System.Windows.Forms.Button bt_midasi_reset;
		private System.Windows.Forms.Button bt_midasi_left;
		private System.Windows.Forms.TextBox txt_midasi_05;
		private System.Windows.Forms.TextBox txt_midasi_04;
		private System.Windows.Forms.TextBox txt_midasi_03;
		private System.Windows.Forms.TextBox txt_midasi_02;
		private System.Windows.Forms.TextBox txt_midasi_01;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lab_msg_midasi;

		public SummaryForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs the startup sequence under a full-form cover panel, so the half-built layout is not
		/// seen, and clears open_set_flg only when every step has finished.
		/// </summary>
		private void syukei_Load(System.Object eventSender,System.EventArgs eventArgs) 
		{
			// Stays 1 until the setup calls below return, and is reset to 0 at the end of this
			// method.
			this.open_set_flg = 1;
			
			this.pl_st_gamen.Location = new System.Drawing.Point(0, 0);
			// The cover takes the form's size before maximizing plus 100 pixels each way.
			this.pl_st_gamen.Size = new System.Drawing.Size(this.Width + 100, this.Height + 100);
			this.pl_st_gamen.Visible = true;
			this.WindowState = FormWindowState.Maximized;
			// Pumps pending messages so the cover and the maximized window are painted before the
			// setup calls run.
			System.Windows.Forms.Application.DoEvents();

			// Puts the middle panel's top at minus its own height minus 150, which is wholly above
			// the client area; button1 hides it the same way and button2 brings it back.
			this.MiddlePanel.Location = new System.Drawing.Point(this.MiddlePanel.Left,  - this.MiddlePanel.Height - 150);

			// The four setup routines run in this order before focus is placed and the cover is
			// removed.
			this.共通初期_表書式設定();
			this.共通初期_集計表名表示処理();
			this.共通初期_プリンター類設定();
			this.設定_項目サイズ();


			this.StartDateBox.Focus();
			// The cover is hidden only after focus is set, and open_set_flg drops back to 0 right
			// after.
			this.pl_st_gamen.Visible = false;
			this.open_set_flg = 0;

		}
		/// <summary>
		/// Shared Leave handler for the six code boxes: it turns the typed code into the master
		/// record's name and caches the result in mst_para.
		/// </summary>
		private void syouhin1_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			string W_cod = System.Convert.ToString(((System.Windows.Forms.TextBox)eventSender).Text);
			// Starts at 1, so a sender whose name matches no case below uses row 1.
			short i = 1;

			// マスター検索を行い、名称とコードを取得する。

			switch(((System.Windows.Forms.TextBox)eventSender).Name)
			{
				case "syouhin1" : 
					i = 0; 
					break;
				case "syouhin2" : 
					i = 1; 
					break;
				case "kokyaku1" : 
					i = 2; 
					break;
				case "kokyaku2" : 
					i = 3; 
					break;
				case "syain1" : 
					i = 4; 
					break;
				case "syain2" : 
					i = 5; 
					break;
			}

			// An empty box clears its cache row, so the next Enter shows an empty code.
			if (W_cod == "" || W_cod == null)
			{
				this.mst_para[i, 0] = "";
				this.mst_para[i, 1] = "";
				this.mst_para[i, 2] = "";

				return;
			}



			// If the text still equals the cached code (the user entered, saw the code and left
			// unchanged), the cached name comes back without a new lookup.
			if (W_cod == this.mst_para[i, 1])
			{
				((System.Windows.Forms.TextBox)eventSender).Text = this.mst_para[i, 0];
				return;
			}

			// Chooses the master table by field: the kokyaku boxes use siiresaki when
			// PartyTypeLabel reads 仕入先 and kokyaku otherwise.
			switch(((System.Windows.Forms.TextBox)eventSender).Name)
			{
				case "syouhin1" : 
					clfun.マスター取得("syouhin", W_cod, "ソート番号"); 
					break;
				case "syouhin2" : 
					clfun.マスター取得("syouhin", W_cod, "ソート番号"); 
					break;
				case "kokyaku1" : 
					if (System.Convert.ToString(this.PartyTypeLabel.Text) == "仕入先")
					{
						clfun.マスター取得("siiresaki", W_cod, "ソート番号"); 
					} 
					else
					{
						clfun.マスター取得("kokyaku", W_cod, "ソート番号"); 
					} 
					break;
				case "kokyaku2" : 
					if (System.Convert.ToString(this.PartyTypeLabel.Text) == "仕入先")
					{
						clfun.マスター取得("siiresaki", W_cod, "ソート番号"); 
					} 
					else
					{
						clfun.マスター取得("kokyaku", W_cod, "ソート番号"); 
					} 
					break;
				case "syain1" : 
					clfun.マスター取得("syain", W_cod, "ソート番号"); 
					break;
				case "syain2" : 
					clfun.マスター取得("syain", W_cod, "ソート番号"); 
					break;
			}

			// A non-empty MasterTable[1] counts as found: the name, code and column 15 are cached
			// and the name is shown. Otherwise the box and cache row are emptied, so an unknown
			// code disappears from the box.
			if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
			{
				this.mst_para[i, 0] = clfun.MasterTable[2];
				this.mst_para[i, 1] = clfun.MasterTable[1];
				this.mst_para[i, 2] = clfun.MasterTable[15];
				((System.Windows.Forms.TextBox)eventSender).Text = this.mst_para[i, 0];

			}
			else
			{
				((System.Windows.Forms.TextBox)eventSender).Text = "";
				this.mst_para[i, 0] = "";
				this.mst_para[i, 1] = "";
				this.mst_para[i, 2] = "";
			}
		}
		/// <summary>
		/// Shared Enter handler: it replaces the shown name with the cached code (column 1) and
		/// selects all of it, so typing overwrites the code while an untouched exit lets Leave
		/// restore the name.
		/// </summary>
		private void syouhin1_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			short i = 1;

			switch(((System.Windows.Forms.TextBox)eventSender).Name)
			{
				case "syouhin1" : 
					i = 0; 
					break;
				case "syouhin2" : 
					i = 1; 
					break;
				case "kokyaku1" : 
					i = 2; 
					break;
				case "kokyaku2" : 
					i = 3; 
					break;
				case "syain1" : 
					i = 4; 
					break;
				case "syain2" : 
					i = 5; 
					break;
			}

			((System.Windows.Forms.TextBox)eventSender).Text = this.mst_para[i, 1];
			((System.Windows.Forms.TextBox)eventSender).SelectionStart = 0;
			((System.Windows.Forms.TextBox)eventSender).SelectionLength = ((System.Windows.Forms.TextBox)eventSender).Text.Length;
		}

		/// <summary>
		/// On Leave the typed text is reformatted through clfun.dateent with the era display flag
		/// and mode 1.
		/// </summary>
		private void ymd1_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			((System.Windows.Forms.TextBox)eventSender).Text = clfun.dateent(((System.Windows.Forms.TextBox)eventSender).Text, clfun.g_kihon.和西暦表示フラグ, 1);
		}

		/// <summary>
		/// Enter reverses the Leave formatting with clfun.dateget, then selects all the text for
		/// retyping.
		/// </summary>
		private void ymd1_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			((System.Windows.Forms.TextBox)eventSender).Text = clfun.dateget(((System.Windows.Forms.TextBox)eventSender).Text, clfun.g_kihon.和西暦表示フラグ);
			((System.Windows.Forms.TextBox)eventSender).SelectionStart = 0;
			((System.Windows.Forms.TextBox)eventSender).SelectionLength = ((System.Windows.Forms.TextBox)eventSender).Text.Length;
		}

		/// <summary>
		/// Shared key handler: Enter moves focus forward, Right moves forward only at the end of
		/// the text with nothing selected, and Left moves back only at position 0. Otherwise the
		/// arrows move the caret as usual.
		/// </summary>
		private void ymd1_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			// The key is compared by its enum name, so Enter matches the string "Return".
			string a = System.Convert.ToString((object) eventArgs.KeyCode);
			if (a == "Return")
			{
				this.エンターフォーカス移動処理(System.Convert.ToString(((System.Windows.Forms.TextBox)eventSender).Name));
			}
			if (a == "Right")
			{
				if (((System.Windows.Forms.TextBox)eventSender).SelectionStart == ((System.Windows.Forms.TextBox)eventSender).Text.Length && ((System.Windows.Forms.TextBox)eventSender).SelectionLength == 0)
				{
					this.エンターフォーカス移動処理(System.Convert.ToString(((System.Windows.Forms.TextBox)eventSender).Name));
				}
			}
			if (a == "Left")
			{
				if (((System.Windows.Forms.TextBox)eventSender).SelectionStart == 0 && ((System.Windows.Forms.TextBox)eventSender).SelectionLength == 0)
				{
					this.レフトフォーカス移動処理(System.Convert.ToString(((System.Windows.Forms.TextBox)eventSender).Name));
				}
			}
			// F1 opens the kenmst search dialog for the box's master type. Beforehand,
			// KenMasterFlag is set: urisyouhin for products, syain for employees, and kokyaku or
			// siiresaki for the customer boxes, depending on PartyTypeLabel.
			if (a == System.Windows.Forms.Keys.F1.ToString())
			{
				// Same name-to-row mapping as the Enter and Leave handlers, with 1 as the default.
				short i = 1;
				switch(((System.Windows.Forms.TextBox)eventSender).Name)
				{
					case "syouhin1" : 
						i = 0; 
						break;
					case "syouhin2" : 
						i = 1; 
						break;
					case "kokyaku1" : 
						i = 2; 
						break;
					case "kokyaku2" : 
						i = 3; 
						break;
					case "syain1" : 
						i = 4; 
						break;
					case "syain2" : 
						i = 5; 
						break;
				}
				//'■■■■HP10-04 Sta
				switch(System.Convert.ToString(((System.Windows.Forms.TextBox)eventSender).Name))
				{
					case "syouhin1" : 
						clfun.KenMasterFlag = "urisyouhin";
						kenmst MyKenMst_0 = new kenmst();
						MyKenMst_0.ShowDialog();
						break;
					case "syouhin2" : 
						clfun.KenMasterFlag = "urisyouhin";
						kenmst MyKenMst_1 = new kenmst();
						MyKenMst_1.ShowDialog();
						break;
					case "kokyaku1" : 
						clfun.KenMasterFlag = "kokyaku"; 
						if (System.Convert.ToString(this.PartyTypeLabel.Text) == "仕入先")
						{
							clfun.KenMasterFlag = "siiresaki"; 
						} 
						kenmst MyKenMst_2 = new kenmst();
						MyKenMst_2.ShowDialog();
						break;
					case "kokyaku2" : 
						clfun.KenMasterFlag = "kokyaku"; 
						if (System.Convert.ToString(this.PartyTypeLabel.Text) == "仕入先")
						{
							clfun.KenMasterFlag = "siiresaki"; 
						} 
						kenmst MyKenMst_3 = new kenmst();
						MyKenMst_3.ShowDialog();
						break;
					case "syain1" : 
						clfun.KenMasterFlag = "syain"; 
						kenmst MyKenMst_4 = new kenmst();
						MyKenMst_4.ShowDialog();
						break;
					case "syain2" : 
						clfun.KenMasterFlag = "syain"; 
						kenmst MyKenMst_5 = new kenmst();
						MyKenMst_5.ShowDialog();
						break;
				}
				//'■■■■HP10-04 End

				if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
				{
					((System.Windows.Forms.TextBox)eventSender).Text = clfun.MasterTable[1];

					this.mst_para[i, 0] = "";
					this.mst_para[i, 1] = "";
					this.mst_para[i, 2] = "";
					this.エンターフォーカス移動処理(System.Convert.ToString(((System.Windows.Forms.TextBox)eventSender).Name));
				}
			}

		}

		/// <summary>
		/// Any character for which clfun.文字入力制御 returns 0 is marked Handled and never reaches the
		/// box. The handlers below pass different argument sets (1,0,1 here; 1,0,0 for years; 0,0,0
		/// for month).
		/// </summary>
		private void ymd1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			if (clfun.文字入力制御(eventArgs.KeyChar, 1, 0, 1) == 0)
			{
				eventArgs.Handled = true;
			}

		}


		private void ymd3_y_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			if (clfun.文字入力制御(eventArgs.KeyChar, 1, 0, 0) == 0)
			{
				eventArgs.Handled = true;
			}
		}

		/// <summary>
		/// Selects the whole year text on entry so typing replaces it.
		/// </summary>
		private void ymd3_y_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			((System.Windows.Forms.TextBox)eventSender).SelectionStart = 0;
			((System.Windows.Forms.TextBox)eventSender).SelectionLength = ((System.Windows.Forms.TextBox)eventSender).Text.Length;
		}

		/// <summary>
		/// Checks a typed year by making it a full date with "/01/01" and converting it with
		/// clfun.datehtos. An empty result clears YearBox. Otherwise the date is converted back
		/// with clfun.datestoh using the era flag, and only its year part is kept in the box.
		/// </summary>
		private void ymd3_y_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			string w_ymd = System.Convert.ToString(((System.Windows.Forms.TextBox)eventSender).Text) + "/01/01";
			string wh_ymd = clfun.datehtos(w_ymd);
			if (wh_ymd == null || wh_ymd == "")
			{
				this.YearBox.Text = "";
				return;
			}
			string ws_ymd = clfun.datestoh(wh_ymd, clfun.g_kihon.和西暦表示フラグ);
			if (ws_ymd.Length > 0)
			{
				string ya = ws_ymd.Substring(0, 1);
				string w_text = "";
				// A leading digit means the result starts with the year, so the first four
				// characters are kept.
				if (clfun.Isnumeric(ya))
				{
					//''和暦対応
					w_text = ws_ymd.Substring(0, 4);
					((System.Windows.Forms.TextBox)eventSender).Text = w_text;
				}
				else
				{

					//'''西暦元号を削除して取得する。

					w_text = ws_ymd.Substring(2, ws_ymd.IndexOf('/') - 2);
					((System.Windows.Forms.TextBox)eventSender).Text = ya + w_text;
				}
			}
		}

		private void ymd3_m_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			if (clfun.文字入力制御(eventArgs.KeyChar, 0, 0, 0) == 0)
			{
				eventArgs.Handled = true;
			}
		}

		/// <summary>
		/// A failed parse leaves chk at 0, so non-numeric text is cleared along with values outside
		/// 1 to 12; "13" is cleared and "7" kept.
		/// </summary>
		private void ymd3_m_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			short chk;
			short.TryParse(this.MonthBox.Text, out chk);
			if (chk < 1 || chk > 12)
			{
				this.MonthBox.Text = "";
			}

		}
		/// <summary>
		/// Only the 1 to 31 range is checked, not the length of a given month, so 31 is kept
		/// whatever the month.
		/// </summary>
		private void ymd3_d_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			short chk;
			short.TryParse(this.DayBox.Text, out chk);
			if (chk < 1 || chk > 31)
			{
				this.DayBox.Text = "";
			}

		}

		/// <summary>
		/// Hides the middle panel by moving it above the visible area, to the same position used on
		/// load.
		/// </summary>
		private void button1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.MiddlePanel.Location = new System.Drawing.Point(this.MiddlePanel.Left,  - this.MiddlePanel.Height - 150);
		}

		/// <summary>
		/// Brings the middle panel back into view at a top of 110.
		/// </summary>
		private void button2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.MiddlePanel.Location = new System.Drawing.Point(this.MiddlePanel.Left, 110);
		}

		private void hyou_RowPrePaint(System.Object eventSender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs MyEvent)
		{
			// Removes the selection background from each row's paint parts, so selected rows are
			// drawn like unselected ones.
			MyEvent.PaintParts = MyEvent.PaintParts & ~DataGridViewPaintParts.SelectionBackground;
		}

		/// <summary>
		/// Shared handler for the group combos. Each item holds a name padded to 40 characters
		/// followed by a two-digit group number, so Substring(40, 2) recovers the number. The
		/// chosen level-1 and level-2 numbers and a type code (1 customer, 2 supplier, 3 product, 4
		/// employee) select the rows of the gl table that fill the next level down. The switch
		/// matches the controls' Name values, not their field names.
		/// </summary>
		private void cb_syouhin_gl1_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
		{
			short nextindex = 0;
			short add_kbn = 0;
			short add_gl1 = 0;
			short add_gl2 = 0;
			switch(System.Convert.ToString(((System.Windows.Forms.ComboBox)eventSender).Name))
			{
				case "cb_kokyaku_gl1" : 
				case "cb_kokyaku_gl2" : 
					if (System.Convert.ToString(this.PartyTypeLabel.Text) == "仕入先")
					{
						add_kbn = 2;
					} 

					if (System.Convert.ToString(this.PartyTypeLabel.Text) == "顧　客")
					{
						add_kbn = 1;
					} 

					Convert.ToInt16(System.Convert.ToString(((System.Windows.Forms.ComboBox)eventSender).SelectedItem).Substring(40, 2));

					if (CustomerGroup1Combo.SelectedIndex != -1)
					{
						add_gl1 = Convert.ToInt16(System.Convert.ToString(this.CustomerGroup1Combo.SelectedItem).Substring(40, 2));
					} 

					if (this.CustomerGroup2Combo.SelectedIndex != -1)
					{
						add_gl2 = Convert.ToInt16(System.Convert.ToString(this.CustomerGroup2Combo.SelectedItem).Substring(40, 2));
					} 

					if (this.CustomerGroup3Combo.SelectedIndex != -1)
					{
						short add_gl3 = Convert.ToInt16(System.Convert.ToString(this.CustomerGroup3Combo.SelectedItem).Substring(40, 2));

					} 

					break;
				case "cb_syouhin_gl1" : 
				case "cb_syouhin_gl2" : 
					add_kbn = 3;

					if (this.cb_syouhin_gl1.SelectedIndex != -1)
					{
						add_gl1 = Convert.ToInt16(System.Convert.ToString(this.cb_syouhin_gl1.SelectedItem).Substring(40, 2));
					} 

					if (this.cb_syouhin_gl2.SelectedIndex != -1)
					{
						add_gl2 = Convert.ToInt16(System.Convert.ToString(this.cb_syouhin_gl2.SelectedItem).Substring(40, 2));
					} 

					if (this.cb_syouhin_gl3.SelectedIndex != -1)
					{
						short add_gl3 = Convert.ToInt16(System.Convert.ToString(this.cb_syouhin_gl3.SelectedItem).Substring(40, 2));

					} 

					break;
				case "cb_syain_gl1" : 
				case "cb_syain_gl2" : 
					add_kbn = 4;

					if (this.cb_syain_gl1.SelectedIndex != -1)
					{
						add_gl1 = Convert.ToInt16(System.Convert.ToString(this.cb_syain_gl1.SelectedItem).Substring(40, 2));
					} 

					if (this.cb_syain_gl2.SelectedIndex != -1)
					{
						add_gl2 = Convert.ToInt16(System.Convert.ToString(this.cb_syain_gl2.SelectedItem).Substring(40, 2));
					} 

					if (this.cb_syain_gl3.SelectedIndex != -1)
					{
						short add_gl3 = Convert.ToInt16(System.Convert.ToString(this.cb_syain_gl3.SelectedItem).Substring(40, 2));

					} 

					break;
			}

			//■■■■■コンボボックスのケア文字でリストボックスメソッド使用できないので、文字列を切り取ったものから上記を導いている。
			int w_l = 0;
			// The last character of the control's Name gives its level: "cb_syain_gl2" yields 2.
			// Level 3 has nothing below it, so the method returns before opening the database.
			w_l = System.Convert.ToString(((System.Windows.Forms.ComboBox)eventSender).Name).Length;
			nextindex = Convert.ToInt16(System.Convert.ToString(((System.Windows.Forms.ComboBox)eventSender).Name).Substring(w_l - 1, 1));

			if (nextindex == 3)
			{
				return;
			}

			// Opens an ADODB connection from the string returned by clfun.f_dbpro("uridata") and
			// uses a client-side cursor for a static, read-only recordset.
			ADODB.Connection adc = new ADODB.ConnectionClass();
			adc.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

			ADODB.Recordset rs = new ADODB.RecordsetClass();
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

			string sqls = "";
			// Level 1 selects the second-level rows of the chosen GL1 (GL2 not 0, GL3 0). Level 2
			// selects the third-level rows under the chosen GL1 and GL2. For example, type 3 with
			// GL1 5 gives "区分=3 and GL1 =5 and GL2<>0 and GL3=0". The values are shorts, so they
			// go into the SQL unquoted.
			switch(nextindex)
			{
				case 1 : 
					sqls = "select * from gl where 区分=" + Convert.ToString(add_kbn) + " and GL1 =" + Convert.ToString(add_gl1) + " and GL2<>0 and GL3=0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc"; 
					break;
				case 2 : 
					sqls = "select * from gl where 区分=" + Convert.ToString(add_kbn) + " and GL1 =" + Convert.ToString(add_gl1) + " and GL2=" + Convert.ToString(add_gl2) + " and GL3<>0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc"; 
					break;
			}
			rs.Open(sqls, adc, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

			// Empties the lists below the changed combo before refilling. A level-1 change clears
			// and deselects both lower levels, because their entries belong to the old GL1.
			switch(System.Convert.ToString(((System.Windows.Forms.ComboBox)eventSender).Name))
			{
				case "cb_kokyaku_gl1" : 
					this.CustomerGroup2Combo.Items.Clear();
					this.CustomerGroup3Combo.Items.Clear();
					this.CustomerGroup2Combo.SelectedIndex = -1;
					this.CustomerGroup3Combo.SelectedIndex = -1;
					break;
				case "cb_kokyaku_gl2" : 
					this.CustomerGroup3Combo.Items.Clear();
					///2003/11/06メモ　リスト内の文字が3段目が再表示されず不具合あり。clear文で解決。２は正常
					break;
				case "cb_syouhin_gl1" : 
					this.cb_syouhin_gl2.Items.Clear();
					this.cb_syouhin_gl3.Items.Clear();
					this.cb_syouhin_gl2.SelectedIndex = -1;
					this.cb_syouhin_gl3.SelectedIndex = -1;
					break;
				case "cb_syouhin_gl2" : 
					this.cb_syouhin_gl3.Items.Clear();
					break;
				case "cb_syain_gl1" : 
					this.cb_syain_gl2.Items.Clear();
					this.cb_syain_gl3.Items.Clear();
					this.cb_syain_gl2.SelectedIndex = -1;
					this.cb_syain_gl3.SelectedIndex = -1;
					break;
				case "cb_syain_gl2" : 
					this.cb_syain_gl3.Items.Clear();
					break;
			}

			string W_text = "";
			string W_toNumber = "";
			string W_toChar = "";

			// Each row becomes the name padded to 40 characters plus a two-digit code: GL2 for
			// level-2 lists, GL3 for level-3 lists. A GL2 of 7 gives "07" at positions 40 and 41,
			// where Substring(40, 2) reads it back.
			while (!rs.EOF)
			{

				W_text = System.Convert.ToString(rs.Fields["名称"].Value);
				W_toNumber = System.Convert.ToString(rs.Fields["GL2"].Value);
				W_toChar = System.Convert.ToString(rs.Fields["GL3"].Value);

				switch(System.Convert.ToString(((System.Windows.Forms.ComboBox)eventSender).Name))
				{
					case "cb_kokyaku_gl1" : 
						//■■■■■コンボボックスから情報追加を行うとindexが0から振られてしまう。どうせ取ったIndexなんか使わないのでいったん-1にしている。
						this.CustomerGroup2Combo.Items.Add(W_text.PadRight(40, ' ') + Convert.ToString(W_toNumber).PadLeft(2, '0'));
						// Reset after every Add so the refilled list shows no selection.
						this.CustomerGroup2Combo.SelectedIndex = -1; 
						break;
					case "cb_kokyaku_gl2" : 
						this.CustomerGroup3Combo.Items.Add(W_text.PadRight(40, ' ') + Convert.ToString(W_toChar).PadLeft(2, '0')); 
						this.CustomerGroup3Combo.SelectedIndex = -1; 
						break;
					case "cb_syouhin_gl1" : 
						this.cb_syouhin_gl2.Items.Add(W_text.PadRight(40, ' ') + Convert.ToString(W_toNumber).PadLeft(2, '0'));
						this.cb_syouhin_gl2.SelectedIndex = -1; 
						break;
					case "cb_syouhin_gl2" : 
						this.cb_syouhin_gl3.Items.Add(W_text.PadRight(40, ' ') + Convert.ToString(W_toChar).PadLeft(2, '0')); 
						this.cb_syouhin_gl3.SelectedIndex = -1;
						break;
					case "cb_syain_gl1" : 
						this.cb_syain_gl2.Items.Add(W_text.PadRight(40, ' ') + Convert.ToString(W_toNumber).PadLeft(2, '0'));
						this.cb_syain_gl2.SelectedIndex = -1; 
						break;
					case "cb_syain_gl2" : 
						this.cb_syain_gl3.Items.Add(W_text.PadRight(40, ' ') + Convert.ToString(W_toChar).PadLeft(2, '0'));
						this.cb_syain_gl3.SelectedIndex = -1;
						break;
				}
				rs.MoveNext();
			}
			// The recordset is closed before the connection it was opened on.
			rs.Close();
			adc.Close();

		}

		/// <summary>
		/// Saves the printer chosen in the combo as soon as the user commits the choice.
		/// </summary>
		private void cb_printer_SelectionChangeCommitted(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.設定_選択プリンター保存();
		}
		/// <summary>
		/// Shared by the three clear buttons and switched on the button's Name. Each button
		/// deselects its own three group combos but leaves their item lists filled.
		/// </summary>
		private void bt_glcls_syouhin_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			switch(((System.Windows.Forms.Button)eventSender).Name)
			{
				case "bt_glcls_syouhin" : 
					this.cb_syouhin_gl1.SelectedIndex = - 1;
					this.cb_syouhin_gl2.SelectedIndex = - 1;
					this.cb_syouhin_gl3.SelectedIndex = - 1;
					break;
				case "bt_glcls_kokyaku" : 
					this.CustomerGroup1Combo.SelectedIndex = - 1;
					this.CustomerGroup2Combo.SelectedIndex = - 1;
					this.CustomerGroup3Combo.SelectedIndex = - 1;
					break;
				case "bt_glcls_syain" : 
					this.cb_syain_gl1.SelectedIndex = - 1;
					this.cb_syain_gl2.SelectedIndex = - 1;
					this.cb_syain_gl3.SelectedIndex = - 1;
					break;
			}
		}
		/// <summary>
		/// Puts the picked calendar date into StartDateBox through clfun.dateent with mode 99. An
		/// empty EndDateBox is given the same date, so one pick makes a one-day range. Both boxes'
		/// Tag then receives the clfun.datehtos form of their text.
		/// </summary>
		private void car1_CloseUp(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.StartDateBox.Text = clfun.dateent(System.Convert.ToString(clfun.カレンダーから取得(System.Convert.ToString(this.car1.Value))), 99, 0);
			if (this.EndDateBox.Text == "")
			{
				this.EndDateBox.Text = this.StartDateBox.Text;
			}
			this.StartDateBox.Tag = clfun.datehtos(this.StartDateBox.Text);
			this.EndDateBox.Tag = clfun.datehtos(this.EndDateBox.Text);
		}

		/// <summary>
		/// Sets only EndDateBox from the second calendar, but refreshes both Tags so each always
		/// matches its box's current text.
		/// </summary>
		private void car2_CloseUp(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.EndDateBox.Text = clfun.dateent(System.Convert.ToString(clfun.カレンダーから取得(System.Convert.ToString(this.car2.Value))), 99, 0);
			this.StartDateBox.Tag = clfun.datehtos(this.StartDateBox.Text);
			this.EndDateBox.Tag = clfun.datehtos(this.EndDateBox.Text);
		}




		/// <summary>
		/// Marks Enter (13) and Escape (27) as handled so a box does not beep on them. Focus
		/// movement for Enter is done in the KeyDown handler.
		/// </summary>
		private void non_beep_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs MyEvent)
		{
			if (MyEvent.KeyChar == 13 || MyEvent.KeyChar == 27)
			{
				MyEvent.Handled = true;
			}
		}

	}
}
