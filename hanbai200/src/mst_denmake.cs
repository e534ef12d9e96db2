/*
 * Sets up the form where slip print layouts are designed. 初期設定 fills the option lists with their
 * fixed choices and default selections. プリンター別用紙設定 loads the paper sizes of the printer chosen in
 * cb_printer into both cb_set_size and the class-level printer_yousi arrays. 初期設定 must select a
 * printer before it calls プリンター別用紙設定, because that method reads the printer from the combo's
 * current selection. The paper list and the arrays are filled in the same loop, so position i in
 * cb_set_size matches position i in printer_yousi. Insertable fields in list_print and condition
 * fields in cb_if_table are written as 【%name%】 tokens grouped under ■ headings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ADODB;

namespace hanbai200
{
	public partial class mst_denmake : System.Windows.Forms.Form
	{
	
		/// <summary>
		/// Only builds the designer controls through InitializeComponent. The choice lists stay
		/// empty until 初期設定 fills them.
		/// </summary>
		public  mst_denmake()
		{
			InitializeComponent();
		}
		public int flg_mei_print;
		public int flg_tou_run;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView DetailGrid;
		private System.Windows.Forms.PictureBox pic_yousi;
		private System.Windows.Forms.ComboBox cb_densyu;
		private System.Windows.Forms.Label lab_msg;
		private System.Windows.Forms.Label lab_midasi;
		private System.Windows.Forms.Panel pl_msg_ms;
		private System.Windows.Forms.Label lab_komento;
		private System.Windows.Forms.Label lab_bt_end;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_den_name;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cb_set_syurui;
		private System.Windows.Forms.ComboBox cb_set_size;
		private System.Windows.Forms.ComboBox cb_set_muki;
		private System.Windows.Forms.ComboBox cb_set_su;
		private System.Windows.Forms.Button bt_sikaku;
		private System.Windows.Forms.Button bt_gazou;
		private System.Windows.Forms.Button bt_line;
		private System.Windows.Forms.TabControl tab_set;
		private System.Windows.Forms.TabPage tab_hyouji;
		private System.Windows.Forms.TabPage tab_ichi;
		private System.Windows.Forms.TabPage tab_if;
		private System.Windows.Forms.TabPage tab_midasi;
		private System.Windows.Forms.TextBox txt_syurui;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox SlipNoLabel;
		private System.Windows.Forms.Label lab_jyuryou;
		private System.Windows.Forms.Label lab_genhen;
		private System.Windows.Forms.Label lab_genuri;
		private System.Windows.Forms.Label lab_seikyuu;
		private System.Windows.Forms.Label lab_urihen;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label lab_urikake;
		private System.Windows.Forms.TextBox txt_jyuryou_hikae;
		private System.Windows.Forms.TextBox txt_jyuryou_hon;
		private System.Windows.Forms.TextBox txt_seikyuu_hikae;
		private System.Windows.Forms.TextBox txt_seikyuu_hon;
		private System.Windows.Forms.TextBox txt_gehen_hikae;
		private System.Windows.Forms.TextBox txt_gehen_hon;
		private System.Windows.Forms.TextBox txt_urihen_hikae;
		private System.Windows.Forms.TextBox txt_urihen_hon;
		private System.Windows.Forms.TextBox txt_genkin_hikae;
		private System.Windows.Forms.TextBox txt_genkin_hon;
		private System.Windows.Forms.TextBox txt_urikake_hikae;
		private System.Windows.Forms.TextBox txt_urikake_hon;
		private System.Windows.Forms.Button bt_moji;
		private System.Windows.Forms.Label lab_print_af2;
		private System.Windows.Forms.TextBox txt_print_honbun;
		private System.Windows.Forms.Label lab_print_pr1;
		private System.Windows.Forms.TextBox txt_print_af2;
		private System.Windows.Forms.Label lab_print_pr2;
		private System.Windows.Forms.Label lab_print_af1;
		private System.Windows.Forms.TextBox txt_print_bf2;
		private System.Windows.Forms.TextBox txt_print_bf1;
		private System.Windows.Forms.Label lab_print_honbun;
		private System.Windows.Forms.TextBox txt_print_af1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txt_enx;
		private System.Windows.Forms.Label lab_moji_iro;
		private System.Windows.Forms.TextBox txt_stx;
		private System.Windows.Forms.Label lab_moji_soroe;
		private System.Windows.Forms.Label lab_moji_size;
		private System.Windows.Forms.TextBox txt_eny;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cb_moji_soroe;
		private System.Windows.Forms.ComboBox cb_moji_size;
		private System.Windows.Forms.TextBox txt_sty;
		private System.Windows.Forms.TextBox txt_if_atai;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox cb_jf_syori;
		private System.Windows.Forms.ComboBox cb_if_table;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Button bt_del;
		private System.Windows.Forms.Panel pl_den_midasi;
		private System.Windows.Forms.Panel pl_moji_hyouji;
		private System.Windows.Forms.Button bt_print_af2;
		private System.Windows.Forms.Button bt_print_bf2;
		private System.Windows.Forms.Button bt_print_af1;
		private System.Windows.Forms.Button bt_print_bf1;
		private System.Windows.Forms.Button bt_print_honbun;
		private System.Windows.Forms.Panel pl_print_list;
		private System.Windows.Forms.ListBox list_print;
		private System.Windows.Forms.PictureBox pic_syou_list_end;
		private System.Windows.Forms.ComboBox cb_print_syou_row;
		private System.Windows.Forms.Label lab_print_syou_row;
		private System.Windows.Forms.TextBox txt_koumoku_name;
		private System.Windows.Forms.Panel pl_main;
		private System.Windows.Forms.HScrollBar bar_w;
		private System.Windows.Forms.VScrollBar bar_h;
		private System.Windows.Forms.ComboBox cb_print_moji_max;
		private System.Windows.Forms.Label lab_midasi_mojimax;
		private System.Windows.Forms.Panel InsertPanel;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button bt_ue;
		private System.Windows.Forms.PictureBox pic_exit;
		private System.Windows.Forms.Panel pl_meisai;
		private System.Windows.Forms.Button bt_can;
		private System.Windows.Forms.Button bt_ok;
		private System.Windows.Forms.Button bt_sikaku_nuri;
		private System.Windows.Forms.Panel pl_den_midasi_data;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lab_moji_2;
		private System.Windows.Forms.ComboBox cb_moji_2;
		private System.Windows.Forms.Button bt_den_update;
		private System.Windows.Forms.Button bt_den_del;
		private System.Windows.Forms.TextBox txt_main_den;
		private System.Windows.Forms.PictureBox pic_iro;
		private System.Windows.Forms.ComboBox cb_hyouji_page;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button bt_den_copy;
		private System.Windows.Forms.Panel pl_hyouji_gazou;
		private System.Windows.Forms.Label lab_gazou;
		private System.Windows.Forms.TextBox txt_gazou;
		private System.Windows.Forms.Button bt_gazou_open;
		private System.Windows.Forms.OpenFileDialog of_gazou;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox cb_printer;
		private System.Windows.Forms.TextBox txt_yousi_h;
		private System.Windows.Forms.TextBox txt_yousi_w;
		private System.Windows.Forms.Button bt_down;
		private System.Windows.Forms.Button bt_up;
		private System.Windows.Forms.Button bt_syoki;
		private System.Windows.Forms.Panel ProgressPanel;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// Rebuilds the paper-size choices for the printer selected in cb_printer. Each PaperSize
		/// the printer reports becomes one cb_set_size item and one printer_yousi entry at the same
		/// index, so a selected index in cb_set_size can be used directly to read that paper's
		/// name, width and height. The method must run again after the printer changes, or the list
		/// and table keep the previous printer's sizes.
		/// </summary>
		void プリンター別用紙設定()
		{
			// A new PrinterSettings starts on the default printer. Assigning PrinterName below
			// changes which printer's PaperSizes the loop enumerates.
			System.Drawing.Printing.PrinterSettings PrintSettings = new System.Drawing.Printing.PrinterSettings();
			
			// Cleared first so a second call does not append the new printer's sizes after the old
			// ones, which would break the index match with printer_yousi.
			cb_set_size.Items.Clear();
			// The printer name is read from the combo's current selection, so cb_printer must
			// already hold a selection before this runs.
			// An empty name means the default printer, as in .NET (Mono refuses the empty name).
			if (Convert.ToString(cb_printer.SelectedItem) != "")
			{
				PrintSettings.PrinterName = Convert.ToString(cb_printer.SelectedItem);
			}

			string pysiz_na = "";
			// The table is reached through the class name, so it is shared by every instance of
			// this form rather than held per window. The three arrays are replaced rather than
			// cleared, and slots past the last paper size stay null or 0. They hold 200 entries
			// each, so loop_cnt must stay below 200 or the assignment throws
			// IndexOutOfRangeException.
			mst_denmake.printer_yousi.Name = new string[200];
			mst_denmake.printer_yousi.Width = new short[200];
			mst_denmake.printer_yousi.Height = new short[200];
			
			// loop_cnt is the single index that keeps the three arrays and the cb_set_size items
			// aligned. It ends equal to the number of paper sizes reported.
			int loop_cnt = 0;

			foreach (System.Drawing.Printing.PaperSize ps in PrintSettings.PaperSizes)
			{
				
				mst_denmake.printer_yousi.Name[loop_cnt] = Convert.ToString(ps.PaperName);
				// PaperSize.Width is given in hundredths of an inch. Convert.ToInt16 throws
				// OverflowException above 32767, and the cast to short truncates the quotient
				// toward zero. For example, a width of 827 gives 827 / 3.93 = 210.43, which is
				// stored as 210.
				mst_denmake.printer_yousi.Width[loop_cnt] = (short)(Convert.ToInt16(ps.Width) / 3.93);
				// Height goes through the same conversion. For example, 1169 / 3.93 = 297.45 is
				// stored as 297.
				mst_denmake.printer_yousi.Height[loop_cnt] = (short)(Convert.ToInt16(ps.Height) / 3.93);
				
				pysiz_na = Convert.ToString(ps.PaperName);
				// The item text is only the paper name. The width and height are read back through
				// the item's index, not parsed from the text.
				cb_set_size.Items.Add(pysiz_na);
				loop_cnt = loop_cnt + 1;
				
			}
			// No paper is preselected, so SelectedIndex is -1 after every printer change, and code
			// reading cb_set_size must handle the case where no size is chosen.
			cb_set_size.SelectedIndex =  - 1;
		}
		/// <summary>
		/// Fills each option list on the form with its fixed entries and default selection, loads
		/// printers and their paper sizes, and resets txt_syurui. Every list it touches is cleared
		/// before it is filled, so calling it again replaces the entries instead of duplicating
		/// them.
		/// </summary>
		void 初期設定()
		{
			cb_set_syurui.Items.Clear();
			// Each slip type name is padded to 100 characters and followed by a one-digit code, so
			// the code always sits at character index 100 whatever the name's length. For example,
			// 売上伝票 is 4 characters plus 96 spaces, which makes "1" the 101st character of the
			// item.
			cb_set_syurui.Items.Add("売上伝票".PadRight(100) + "1");
			cb_set_syurui.Items.Add("受注伝票".PadRight(100) + "2");
			cb_set_syurui.Items.Add("請求書".PadRight(100) + "3");
			cb_set_syurui.Items.Add("見積伝票".PadRight(100) + "4");
			// Index 0 makes 売上伝票, code 1, the default slip type.
			cb_set_syurui.SelectedIndex = 0;
			
			cb_moji_size.Items.Clear();
			int siz_cnt;
			// Font sizes run from 1 to 48, so an item's index is always its size minus one.
			for (siz_cnt = 1; siz_cnt <= 48; siz_cnt++)
			{
				cb_moji_size.Items.Add(Convert.ToString(siz_cnt));
			}
			// Index 10 selects size 11.
			cb_moji_size.SelectedIndex = 10;
			
			
			cb_printer.Items.Clear();
			
			// InstalledPrinters yields the printer names known to the machine. When none are
			// installed, cb_printer stays empty and the paper lookup below uses the default
			// settings.
			foreach (string prt in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
			{
				cb_printer.Items.Add(prt);
			}
			
			// A new PrintDocument starts on the system default printer, so its PrinterName is used
			// to preselect that printer in cb_printer.
			System.Drawing.Printing.PrintDocument PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			cb_printer.SelectedItem = PrintDocument1.PrinterSettings.PrinterName;
			// This call must come after the printer is selected, because プリンター別用紙設定 reads
			// cb_printer.SelectedItem to decide which printer's paper sizes to load.
			プリンター別用紙設定();
			
			
			cb_set_muki.Items.Clear();
			// Orientation choices: index 0 is 縦 and index 1 is 横.
			cb_set_muki.Items.Add("縦");
			cb_set_muki.Items.Add("横");
			cb_set_muki.SelectedIndex = 0;
			
			cb_set_su.Items.Clear();
			// The count choices run from 1 to 4, so an item's index is the count minus one.
			cb_set_su.Items.Add("1");
			cb_set_su.Items.Add("2");
			cb_set_su.Items.Add("3");
			cb_set_su.Items.Add("4");
			cb_set_su.SelectedIndex = 0;
			
			cb_jf_syori.Items.Clear();
			// The blank first entry is the default, so the match mode starts unset until one of
			// the two choices is picked.
			cb_jf_syori.Items.Add("");
			cb_jf_syori.Items.Add("一致する時");
			cb_jf_syori.Items.Add("一致しない時");
			cb_jf_syori.SelectedIndex = 0;
			
			cb_moji_soroe.Items.Clear();
			
			// Index 0 to 2 are left, centre and right alignment. Index 3 is 改行.
			cb_moji_soroe.Items.Add("左");
			cb_moji_soroe.Items.Add("中央");
			cb_moji_soroe.Items.Add("右");
			cb_moji_soroe.Items.Add("改行");
			cb_moji_soroe.SelectedIndex = 0;
			
			cb_moji_2.Items.Clear();
			// Index 0 shows the item and index 1 hides it. Index 0 is the default.
			cb_moji_2.Items.Add("表示する");
			cb_moji_2.Items.Add("表示しない");
			cb_moji_2.SelectedIndex = 0;
			
			cb_print_moji_max.Items.Clear();
			int moj_cnt;
			// The list runs from 0 to 100, so an item's index equals the character count it shows.
			// Index 9 below selects 9.
			for (moj_cnt = 0; moj_cnt <= 100; moj_cnt++)
			{
				cb_print_moji_max.Items.Add(Convert.ToString(moj_cnt));
			}
			cb_print_moji_max.SelectedIndex = 9;
			
			cb_print_syou_row.Items.Clear();
			// The leading blank entry shifts the numbers by one, so index n holds row n for 1 to
			// 100, and index 0 leaves the row unset.
			cb_print_syou_row.Items.Add("");
			int ropu_cnt;
			for (ropu_cnt = 1; ropu_cnt <= 100; ropu_cnt++)
			{
				cb_print_syou_row.Items.Add(Convert.ToString(ropu_cnt));
			}
			cb_print_syou_row.SelectedIndex = 0;
			
			// Insertable fields are written as 【%name%】 tokens and grouped under ■ headings, with
			// blank separator entries between most groups. Headings and blanks are list items too,
			// so a selected entry is not always a token and the text must be checked before use.
			list_print.Items.Clear();
			list_print.Items.Add("■伝票明細");
			list_print.Items.Add("【%行番号%】");
			list_print.Items.Add("【%売買番号%】");
			list_print.Items.Add("【%見積番号%】");
			list_print.Items.Add("【%予約番号%】");
			list_print.Items.Add("【%取引日付%】");
			list_print.Items.Add("【%取引日付・月日%】");
			list_print.Items.Add("【%請求日付%】");
			list_print.Items.Add("【%請求日付・月日%】");
			list_print.Items.Add("【%取引先番号%】");
			list_print.Items.Add("【%取引先名%】");
			list_print.Items.Add("【%取引先伝票宛名%】");
			list_print.Items.Add("【%社員番号%】");
			list_print.Items.Add("【%社員名%】");
			list_print.Items.Add("【%商品番号%】");
			list_print.Items.Add("【%商品名%】");
			list_print.Items.Add("【%単価%】");
			list_print.Items.Add("【%単価消費税%】");
			list_print.Items.Add("【%税込単価%】");
			list_print.Items.Add("【%表示単価%】");
			list_print.Items.Add("【%数量%】");
			list_print.Items.Add("【%小計%】");
			list_print.Items.Add("【%小計消費税%】");
			list_print.Items.Add("【%税込小計%】");
			list_print.Items.Add("【%表示小計%】");
			list_print.Items.Add("【%単位%】");
			list_print.Items.Add("【%備考%】");
			list_print.Items.Add("【%残数%】");
			list_print.Items.Add("【%その他１%】");
			list_print.Items.Add("【%その他２%】");
			list_print.Items.Add("【%その他３%】");
			list_print.Items.Add("【%その他４%】");
			list_print.Items.Add("【%仕入単価%】");
			list_print.Items.Add("【%仕入単価消費税%】");
			list_print.Items.Add("【%仕入小計%】");
			list_print.Items.Add("【%仕入小計消費税%】");
			list_print.Items.Add("【%仕入税込小計%】");
			list_print.Items.Add("【%ポイント%】");
			list_print.Items.Add("【%消費税率%】");
			list_print.Items.Add("【%合数量%】");
			list_print.Items.Add("【%合小計%】");
			list_print.Items.Add("【%合小計消費税%】");
			list_print.Items.Add("【%合税込小計%】");
			list_print.Items.Add("【%合備考%】");
			list_print.Items.Add("【%見出%】");
			list_print.Items.Add("【%サブ項目01%】");
			list_print.Items.Add("【%サブ項目02%】");
			list_print.Items.Add("【%サブ項目03%】");
			list_print.Items.Add("【%サブ項目04%】");
			list_print.Items.Add("【%サブ項目05%】");
			list_print.Items.Add("【%サブ項目06%】");
			list_print.Items.Add("【%サブ項目07%】");
			list_print.Items.Add("【%サブ項目08%】");
			list_print.Items.Add("【%サブ項目含後表示01%】");
			list_print.Items.Add("【%サブ項目含後表示02%】");
			list_print.Items.Add("【%サブ項目含後表示03%】");
			list_print.Items.Add("【%サブ項目含後表示04%】");
			list_print.Items.Add("【%サブ項目含後表示05%】");
			list_print.Items.Add("【%サブ項目含後表示06%】");
			list_print.Items.Add("【%サブ項目含後表示07%】");
			list_print.Items.Add("【%サブ項目含後表示08%】");


			
			// Totals, page count and slip-number barcodes follow the detail fields within the same
			// 伝票明細 group.
			list_print.Items.Add("【%合計その他１%】");
			list_print.Items.Add("【%合計その他２%】");
			list_print.Items.Add("【%合計その他３%】");
			list_print.Items.Add("【%合計その他４%】");
			list_print.Items.Add("【%仕入単価%】");
			list_print.Items.Add("【%ページ数%】");
			list_print.Items.Add("【%見積伝票番号バーコード%】");
			list_print.Items.Add("【%売上伝票番号バーコード%】");
			list_print.Items.Add("【%受注伝票番号バーコード%】");

			list_print.Items.Add("【%今回ポイント%】");
			list_print.Items.Add("【%保有ポイント%】");
			list_print.Items.Add("【%使用ポイント%】");


			// The employee master fields form their own ■ group and carry an M prefix inside the
			// token.
			list_print.Items.Add("■社員マスター");
			list_print.Items.Add("【%M社員番号%】");
			list_print.Items.Add("【%M社員名%】");
			list_print.Items.Add("【%M社員電話番号%】");
			list_print.Items.Add("【%M社員ＦＡＸ番号%】");
			list_print.Items.Add("【%M社員携帯番号%】");
			list_print.Items.Add("【%M社員メールアドレス%】");
			
			list_print.Items.Add("");
			// The closing and billing fields form their own ■ group, added after a blank
			// separator.
			list_print.Items.Add("■締請求情報");
			list_print.Items.Add("【%締前残%】");
			list_print.Items.Add("【%締入金%】");
			list_print.Items.Add("【%締売上%】");
			list_print.Items.Add("【%締消費税%】");
			list_print.Items.Add("【%締合計%】");
			list_print.Items.Add("【%締末残%】");
			list_print.Items.Add("【%締請求書番号バーコード%】");
			list_print.Items.Add("【%締請求書締日%】");
			list_print.Items.Add("【%締振込先口座%】");
			

			list_print.Items.Add("");
			// Customer master tokens all use an M prefix, including the head-office and
			// billing-address variants that follow.
			list_print.Items.Add("■顧客情報");
			list_print.Items.Add("【%M顧客番号%】");
			list_print.Items.Add("【%M付加番号１%】");
			list_print.Items.Add("【%M付加番号２%】");
			list_print.Items.Add("【%M顧客名%】");
			list_print.Items.Add("【%Mフリガナ%】");
			list_print.Items.Add("【%M正式名%】");
			list_print.Items.Add("【%M法人区分%】");
			list_print.Items.Add("【%M郵便番号%】");
			list_print.Items.Add("【%M県名%】");
			list_print.Items.Add("【%M住所１%】");
			list_print.Items.Add("【%M住所２%】");
			list_print.Items.Add("【%M代表者１%】");
			list_print.Items.Add("【%M代表者１役職%】");
			list_print.Items.Add("【%M代表者２%】");
			list_print.Items.Add("【%M代表者２役職%】");
			list_print.Items.Add("【%M代表者３%】");
			list_print.Items.Add("【%M代表者３役職%】");
			list_print.Items.Add("【%M電話番号%】");
			list_print.Items.Add("【%MＦＡＸ番号%】");
			list_print.Items.Add("【%Mメールアドレス%】");
			list_print.Items.Add("【%Mホームページ%】");
			list_print.Items.Add("【%M担当者%】");
			list_print.Items.Add("【%M敬称%】");
			list_print.Items.Add("【%M従業員数%】");
			list_print.Items.Add("【%M本店表示番号%】");
			list_print.Items.Add("【%M本店社名%】");
			list_print.Items.Add("【%M本店郵便番号%】");
			list_print.Items.Add("【%M本店県名%】");
			list_print.Items.Add("【%M本店住所１%】");
			list_print.Items.Add("【%M本店住所２%】");
			list_print.Items.Add("【%M本店電話番号%】");
			list_print.Items.Add("【%M本店ＦＡＸ番号%】");
			list_print.Items.Add("【%M本店担当部署%】");
			list_print.Items.Add("【%M本店担当者%】");
			list_print.Items.Add("【%M本店役職名%】");
			list_print.Items.Add("【%M本店敬称%】");
			
			list_print.Items.Add("【%M販売方法%】");
			list_print.Items.Add("【%M締日%】");
			list_print.Items.Add("【%M消費税区分%】");
			list_print.Items.Add("【%M消費税端数%】");
			list_print.Items.Add("【%M消費税計算%】");
			list_print.Items.Add("【%M振込口座%】");
			list_print.Items.Add("【%M請求表示番号%】");
			list_print.Items.Add("【%M請求名称%】");
			list_print.Items.Add("【%M請求郵便番号%】");
			list_print.Items.Add("【%M請求県名%】");
			list_print.Items.Add("【%M請求住所１%】");
			list_print.Items.Add("【%M請求住所２%】");
			list_print.Items.Add("【%M請求電話番号%】");
			list_print.Items.Add("【%M請求ＦＡＸ番号%】");
			list_print.Items.Add("【%M請求担当者%】");
			list_print.Items.Add("【%M請求敬称%】");
			list_print.Items.Add("【%M請求メールアドレス%】");
			list_print.Items.Add("【%M担当社員%】");
			list_print.Items.Add("【%M担当事業所%】");
			
			list_print.Items.Add("【%M資本金%】");
			list_print.Items.Add("【%顧客バーコード%】");
			
			list_print.Items.Add("");
			// The own-company tokens use a J prefix.
			list_print.Items.Add("■自社情報");
			list_print.Items.Add("【%J事業所名%】");
			list_print.Items.Add("【%J正式名%】");
			list_print.Items.Add("【%J郵便番号%】");
			list_print.Items.Add("【%J県名%】");
			list_print.Items.Add("【%J住所１%】");
			list_print.Items.Add("【%J住所２%】");
			list_print.Items.Add("【%J電話番号%】");
			list_print.Items.Add("【%JＦＡＸ番号%】");
			list_print.Items.Add("【%Jメールアドレス%】");
			list_print.Items.Add("【%Jホームページ%】");
			list_print.Items.Add("【%J代表者名%】");
			
			list_print.Items.Add("");
			list_print.Items.Add("■その他");
			// The three image tokens are the last insertable entries in the list.
			list_print.Items.Add("【%画像1%】");
			list_print.Items.Add("【%画像2%】");
			list_print.Items.Add("【%画像3%】");
			
			
			// Index 0 is the ■伝票明細 heading, so no insertable field is selected at start.
			list_print.SelectedIndex = 0;
			
			// Condition fields use the same token form but a different set from list_print. This
			// list starts with a blank entry and has no 社員マスター or 締請求情報 group. It leaves out
			// entries such as 取引日付・月日, 表示単価, the sub-items, barcodes and points, and it adds
			// 仕入税込単価. Because of this, an index in this list does not point to the same field at
			// that index in list_print.
			cb_if_table.Items.Clear();
			
			cb_if_table.Items.Add("");
			cb_if_table.Items.Add("■伝票明細");
			cb_if_table.Items.Add("【%行番号%】");
			cb_if_table.Items.Add("【%売買番号%】");
			cb_if_table.Items.Add("【%見積番号%】");
			cb_if_table.Items.Add("【%予約番号%】");
			cb_if_table.Items.Add("【%取引日付%】");
			cb_if_table.Items.Add("【%請求日付%】");
			cb_if_table.Items.Add("【%取引先番号%】");
			cb_if_table.Items.Add("【%取引先名%】");
			cb_if_table.Items.Add("【%社員番号%】");
			cb_if_table.Items.Add("【%社員名%】");
			cb_if_table.Items.Add("【%商品番号%】");
			cb_if_table.Items.Add("【%商品名%】");
			cb_if_table.Items.Add("【%単価%】");
			cb_if_table.Items.Add("【%単価消費税%】");
			cb_if_table.Items.Add("【%税込単価%】");
			cb_if_table.Items.Add("【%数量%】");
			cb_if_table.Items.Add("【%小計%】");
			cb_if_table.Items.Add("【%小計消費税%】");
			cb_if_table.Items.Add("【%税込小計%】");
			cb_if_table.Items.Add("【%単位%】");
			cb_if_table.Items.Add("【%備考%】");
			cb_if_table.Items.Add("【%残数%】");
			cb_if_table.Items.Add("【%その他１%】");
			cb_if_table.Items.Add("【%その他２%】");
			cb_if_table.Items.Add("【%その他３%】");
			cb_if_table.Items.Add("【%その他４%】");
			cb_if_table.Items.Add("【%仕入単価%】");
			cb_if_table.Items.Add("【%仕入単価消費税%】");
			cb_if_table.Items.Add("【%仕入税込単価%】");
			cb_if_table.Items.Add("【%仕入小計%】");
			cb_if_table.Items.Add("【%仕入小計消費税%】");
			cb_if_table.Items.Add("【%仕入税込小計%】");
			cb_if_table.Items.Add("【%ポイント%】");
			cb_if_table.Items.Add("【%消費税率%】");
			cb_if_table.Items.Add("【%合数量%】");
			cb_if_table.Items.Add("【%合小計%】");
			cb_if_table.Items.Add("【%合小計消費税%】");
			cb_if_table.Items.Add("【%合税込小計%】");
			cb_if_table.Items.Add("【%合備考%】");
			cb_if_table.Items.Add("【%見出%】");
			cb_if_table.Items.Add("【%ページ数%】");
			
			// A blank entry precedes each later ■ heading here, as in list_print.
			cb_if_table.Items.Add("");
			cb_if_table.Items.Add("■顧客情報");
			cb_if_table.Items.Add("【%M顧客番号%】");
			cb_if_table.Items.Add("【%M付加番号１%】");
			cb_if_table.Items.Add("【%M付加番号２%】");
			cb_if_table.Items.Add("【%M顧客名%】");
			cb_if_table.Items.Add("【%Mフリガナ%】");
			cb_if_table.Items.Add("【%M正式名%】");
			cb_if_table.Items.Add("【%M法人区分%】");
			cb_if_table.Items.Add("【%M郵便番号%】");
			cb_if_table.Items.Add("【%M県名%】");
			cb_if_table.Items.Add("【%M住所１%】");
			cb_if_table.Items.Add("【%M住所２%】");
			cb_if_table.Items.Add("【%M代表者１%】");
			cb_if_table.Items.Add("【%M代表者１役職%】");
			cb_if_table.Items.Add("【%M代表者２%】");
			cb_if_table.Items.Add("【%M代表者２役職%】");
			cb_if_table.Items.Add("【%M代表者３%】");
			cb_if_table.Items.Add("【%M代表者３役職%】");
			cb_if_table.Items.Add("【%M電話番号%】");
			cb_if_table.Items.Add("【%MＦＡＸ番号%】");
			cb_if_table.Items.Add("【%Mメールアドレス%】");
			cb_if_table.Items.Add("【%Mホームページ%】");
			cb_if_table.Items.Add("【%M担当者%】");
			cb_if_table.Items.Add("【%M敬称%】");
			cb_if_table.Items.Add("【%M従業員数%】");
			cb_if_table.Items.Add("【%M本店表示番号%】");
			cb_if_table.Items.Add("【%M本店社名%】");
			cb_if_table.Items.Add("【%M本店郵便番号%】");
			cb_if_table.Items.Add("【%M本店県名%】");
			cb_if_table.Items.Add("【%M本店住所１%】");
			cb_if_table.Items.Add("【%M本店住所２%】");
			cb_if_table.Items.Add("【%M本店電話番号%】");
			cb_if_table.Items.Add("【%M本店ＦＡＸ番号%】");
			cb_if_table.Items.Add("【%M本店担当部署%】");
			cb_if_table.Items.Add("【%M本店担当者%】");
			cb_if_table.Items.Add("【%M本店役職名%】");
			cb_if_table.Items.Add("【%M本店敬称%】");
			
			cb_if_table.Items.Add("【%M販売方法%】");
			cb_if_table.Items.Add("【%M締日%】");
			cb_if_table.Items.Add("【%M消費税区分%】");
			cb_if_table.Items.Add("【%M消費税端数%】");
			cb_if_table.Items.Add("【%M消費税計算%】");
			cb_if_table.Items.Add("【%M振込口座%】");
			cb_if_table.Items.Add("【%M請求表示番号%】");
			cb_if_table.Items.Add("【%M請求名称%】");
			cb_if_table.Items.Add("【%M請求郵便番号%】");
			cb_if_table.Items.Add("【%M請求県名%】");
			cb_if_table.Items.Add("【%M請求住所１%】");
			cb_if_table.Items.Add("【%M請求住所２%】");
			cb_if_table.Items.Add("【%M請求電話番号%】");
			cb_if_table.Items.Add("【%M請求ＦＡＸ番号%】");
			cb_if_table.Items.Add("【%M請求担当者%】");
			cb_if_table.Items.Add("【%M請求敬称%】");
			cb_if_table.Items.Add("【%M請求メールアドレス%】");
			cb_if_table.Items.Add("【%M担当社員%】");
			cb_if_table.Items.Add("【%M担当事業所%】");
			cb_if_table.Items.Add("【%M資本金%】");
			
			cb_if_table.Items.Add("");
			cb_if_table.Items.Add("■自社情報");
			cb_if_table.Items.Add("【%J事業所名%】");
			cb_if_table.Items.Add("【%J正式名%】");
			cb_if_table.Items.Add("【%J郵便番号%】");
			cb_if_table.Items.Add("【%J県名%】");
			cb_if_table.Items.Add("【%J住所１%】");
			cb_if_table.Items.Add("【%J住所２%】");
			cb_if_table.Items.Add("【%J電話番号%】");
			cb_if_table.Items.Add("【%JＦＡＸ番号%】");
			cb_if_table.Items.Add("【%Jメールアドレス%】");
			cb_if_table.Items.Add("【%Jホームページ%】");
			cb_if_table.Items.Add("【%J代表者名%】");
			
			cb_if_table.Items.Add("");
			cb_if_table.Items.Add("■その他");
			cb_if_table.Items.Add("【%画像1%】");
			cb_if_table.Items.Add("【%画像2%】");
			cb_if_table.Items.Add("【%画像3%】");
			
			// The blank entry at index 0 is selected, so no condition field is chosen by default.
			cb_if_table.SelectedIndex = 0;
			
			txt_syurui.Text = "";
			// Tag is cleared along with Text, so both start as empty strings rather than keeping a
			// value from an earlier layout.
			txt_syurui.Tag = "";
			
		}
	}
}
