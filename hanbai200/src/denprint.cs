/*
 * Searches the vouchers of one screen type and prints the ones the user checks. The type comes
 * from clfun.g_kihon.gamenno, and the search uses a date range plus an optional voucher number and
 * partner code. 伝票抽出表示処理 fills the grid hyou with one row per voucher, keeping its keys in hidden
 * columns 8–11. 印刷クリック処理 walks the checked rows and calls 印刷実行呼出設定, which loads the voucher into
 * clfun globals, opens the layout recordset setrs_print and fills the partner, office and employee
 * arrays. For each ticked copy type it then sets a printer and paper and calls pd_syu.Print, whose
 * PrintPage handler dispatches by screen number to a layout routine. The layout routines share
 * paging state through the static print_flg fields and use 印刷表示変数 to turn 【%…%】 tokens into text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
	/// <summary>
	/// denprint の概要の説明です。
	/// </summary>
		
	public class denprint : System.Windows.Forms.Form
	{
		//クラス内で使用する変数
		private double[,] print_margin = new double[2,4];
		/// <summary>
		/// Static print state shared by the click handler, the data loader and every PrintPage
		/// routine. Because the members are static, their values outlive a single print job and
		/// even the form instance. 印刷クリック処理 resets meiy and page_su before each copy type, so stale
		/// values never reach a new job.
		/// </summary>
		private struct print_flg {
		/// <summary>
		/// Index into the clfun.VoucherDetails arrays at which the next page resumes. It is set to
		/// 0 before each copy, then advanced by the layout routines as they print detail lines or
		/// reach a page break.
		/// </summary>
		public static int meiy;
		/// <summary>
		/// Copy type being printed: 1 original (chk_hon), 2 copy (chk_hikae), 3 invoice (chk_sei),
		/// 4 receipt (chk_jyu). It is read by pd_syu_PrintPage, by the 【%見出%】 token and by the
		/// purchase order title.
		/// </summary>
		public static int ji_syurui;
		/// <summary>
		/// Filled from the セット枚数 column of the first layout row in 印刷実行呼出設定.
		/// </summary>
		public static int set_su;
		/// <summary>
		/// Grid row index of the voucher currently being printed, recorded in 印刷クリック処理.
		/// </summary>
		public static int hyouy;
		public static string kocd;
		public static int denset_no;
		public static int datakubun;
		public static int sysdenno;
		public static int flgend;
		/// <summary>
		/// 1-based page counter. It is set to 1 before each Print call and incremented at the end
		/// of every rendered page, so tokens and headers on page n see n.
		/// </summary>
		public static int page_su;
		/// <summary>
		/// Total page count, computed only by the purchase order routine for its "n/ total" header.
		/// </summary>
		public static int all_page_su;
		/// <summary>
		/// Number of detail lines in the loaded voucher: the first index below 200 whose データー区分 is
		/// 0. It stays at its previous value if none of the first 200 entries is 0.
		/// </summary>
		public static int all_gyou_su;
		}
		/// <summary>
		/// Partner number and name registered under the その他 setting, read once on load. 印刷表示変数
		/// blanks the addressee when a voucher's partner matches both values.
		/// </summary>
		private struct sonota_data
		{
		public static string no;
		public static string name;
		}
		
		/// <summary>
		/// Partner master fields at fixed slots (for example 6 name, 8 formal name, 42 tax class,
		/// 62 employee, 66 office). 顧客マスター取得 or 仕入先マスター取得 reallocate it for every voucher, so
		/// values from the previous voucher cannot carry over. When slot 42 equals "1", the layouts
		/// print tax-included prices.
		/// </summary>
		private string[] kodata= new string[80];
		/// <summary>
		/// Employee fields in slots 0–5 (number, name, phone, fax, mobile, mail), reallocated by
		/// each 社員マスター取得 call.
		/// </summary>
		private string[] syaindata= new string[80];
		/// <summary>
		/// Office fields in slots 1–12. Slot 1 holds the office system number and doubles as a
		/// cache key in 事業所マスター取得, so the array is reused across vouchers.
		/// </summary>
		private string[] jigyodata= new string[13];
		/// <summary>
		/// Connection to the uridata database. 印刷実行呼出設定 opens it for each voucher and 印刷クリック処理
		/// closes it after that voucher's copies. All master lookups query through it, so it must
		/// be open when they run.
		/// </summary>
		private Connection setcn=new Connection();
		private Recordset setrs=new Recordset();
		/// <summary>
		/// Connection to the set_den_data database that holds the print layout rows, opened per
		/// voucher in 印刷実行呼出設定.
		/// </summary>
		private Connection setcn_print = new Connection();
		/// <summary>
		/// Layout rows of the chosen print setting. Each row describes one drawn item: its type,
		/// position, colour, size and print conditions. It uses a client cursor because the print
		/// routines repeatedly change Filter and call MoveFirst on it while rendering a page.
		/// </summary>
		private Recordset setrs_print = new Recordset();
		/// <summary>
		/// Printer settings used by every copy. 印刷クリック処理 replaces it with the print dialog's
		/// settings object and then changes PrinterName for each copy type, so the document and the
		/// dialog share the same settings.
		/// </summary>
		private System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Voucher list. Visible columns 0–7 show sequence, date, number, partner, name, class,
		/// amount and the print flag. Hidden columns 8–11 carry the system voucher number, data
		/// class, partner number and voucher type that printing reads back.
		/// </summary>
		private System.Windows.Forms.DataGridView hyou;
		private System.Windows.Forms.TextBox ymd1;
		private System.Windows.Forms.TextBox ymd2;
		private System.Windows.Forms.TextBox denno;
		private System.Windows.Forms.Label lab_kocd;
		private System.Windows.Forms.TextBox kocd;
		private System.Windows.Forms.Label lab_ymd;
		private System.Windows.Forms.Label lab_denno;
		private System.Windows.Forms.Label lab_kokyaku;
		/// <summary>
		/// Hidden text box that load moves above the visible area. It is the last stop of the
		/// Enter/Down focus chain after kocd.
		/// </summary>
		private System.Windows.Forms.TextBox trntext;
		private System.Windows.Forms.DateTimePicker car2;
		private System.Windows.Forms.DateTimePicker car1;
		private System.Windows.Forms.Label lab_ymd_kara;
		private System.Windows.Forms.DataGridViewTextBoxColumn col0;
		private System.Windows.Forms.DataGridViewTextBoxColumn col1;
		private System.Windows.Forms.DataGridViewTextBoxColumn col2;
		private System.Windows.Forms.DataGridViewTextBoxColumn col3;
		private System.Windows.Forms.DataGridViewTextBoxColumn col4;
		private System.Windows.Forms.DataGridViewTextBoxColumn col5;
		private System.Windows.Forms.DataGridViewTextBoxColumn col6;
		private System.Windows.Forms.DataGridViewCheckBoxColumn col7;
		private System.Windows.Forms.DataGridViewTextBoxColumn col8;
		private System.Windows.Forms.DataGridViewTextBoxColumn col9;
		private System.Windows.Forms.DataGridViewTextBoxColumn col10;
		private System.Windows.Forms.DataGridViewTextBoxColumn co11;
		private System.Windows.Forms.Panel pl_set_den;
		private System.Windows.Forms.CheckBox chk_sei;
		private System.Windows.Forms.CheckBox chk_hikae;
		private System.Windows.Forms.CheckBox chk_hon;
		private System.Windows.Forms.CheckBox chk_jyu;
		private System.Windows.Forms.Label lab_pl_set;
		private System.Windows.Forms.Label lab_midsi;
		private System.Windows.Forms.Label lab_bt_end;
		private System.Windows.Forms.Label lab_bt_denken;
		private System.Windows.Forms.Label lab_bt_gamencls;
		private System.Windows.Forms.Label lab_bt_denprint;
		private System.Windows.Forms.Panel pl_print;
		private System.Windows.Forms.ComboBox cb_printer_jyu;
		private System.Windows.Forms.Label lab_pr_jyu;
		private System.Windows.Forms.ComboBox cb_printer_sei;
		private System.Windows.Forms.Label lab_pr_sei;
		private System.Windows.Forms.ComboBox cb_printer_hikae;
		private System.Windows.Forms.Label lab_pr_hikae;
		private System.Windows.Forms.ComboBox cb_printer_hon;
		private System.Windows.Forms.Label lab_pr_hon;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button bt_pr_close;
		private System.Windows.Forms.Button bt_pr_open;
		private System.Windows.Forms.Button bt_ck;
		private System.Windows.Forms.Button bt_ck_no;
		private System.Windows.Forms.Label lab_msg;
		/// <summary>
		/// Single PrintDocument reused for every copy and every voucher. Its PrintPage event drives
		/// all page layout, and the page setup, print and preview dialogs are bound to it.
		/// </summary>
		private System.Drawing.Printing.PrintDocument pd_syu;
		private System.Windows.Forms.PageSetupDialog ps_syu;
		private System.Windows.Forms.PrintDialog pdialog_syu;
		private System.Windows.Forms.PrintPreviewDialog pp_syu;

		public denprint()
		{
			//
			// Windows フォーム デザイナ サポートに必須です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(denprint));
            this.hyou = new System.Windows.Forms.DataGridView();
            this.col0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.co11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ymd1 = new System.Windows.Forms.TextBox();
            this.ymd2 = new System.Windows.Forms.TextBox();
            this.denno = new System.Windows.Forms.TextBox();
            this.lab_kocd = new System.Windows.Forms.Label();
            this.kocd = new System.Windows.Forms.TextBox();
            this.lab_ymd = new System.Windows.Forms.Label();
            this.lab_denno = new System.Windows.Forms.Label();
            this.lab_kokyaku = new System.Windows.Forms.Label();
            this.trntext = new System.Windows.Forms.TextBox();
            this.car2 = new System.Windows.Forms.DateTimePicker();
            this.car1 = new System.Windows.Forms.DateTimePicker();
            this.lab_ymd_kara = new System.Windows.Forms.Label();
            this.pd_syu = new System.Drawing.Printing.PrintDocument();
            this.ps_syu = new System.Windows.Forms.PageSetupDialog();
            this.pdialog_syu = new System.Windows.Forms.PrintDialog();
            this.pp_syu = new System.Windows.Forms.PrintPreviewDialog();
            this.pl_set_den = new System.Windows.Forms.Panel();
            this.lab_pl_set = new System.Windows.Forms.Label();
            this.chk_jyu = new System.Windows.Forms.CheckBox();
            this.chk_sei = new System.Windows.Forms.CheckBox();
            this.chk_hikae = new System.Windows.Forms.CheckBox();
            this.chk_hon = new System.Windows.Forms.CheckBox();
            this.lab_midsi = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_denken = new System.Windows.Forms.Label();
            this.lab_bt_gamencls = new System.Windows.Forms.Label();
            this.lab_bt_denprint = new System.Windows.Forms.Label();
            this.pl_print = new System.Windows.Forms.Panel();
            this.bt_pr_close = new System.Windows.Forms.Button();
            this.cb_printer_jyu = new System.Windows.Forms.ComboBox();
            this.lab_pr_jyu = new System.Windows.Forms.Label();
            this.cb_printer_sei = new System.Windows.Forms.ComboBox();
            this.lab_pr_sei = new System.Windows.Forms.Label();
            this.cb_printer_hikae = new System.Windows.Forms.ComboBox();
            this.lab_pr_hikae = new System.Windows.Forms.Label();
            this.cb_printer_hon = new System.Windows.Forms.ComboBox();
            this.lab_pr_hon = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_pr_open = new System.Windows.Forms.Button();
            this.bt_ck = new System.Windows.Forms.Button();
            this.bt_ck_no = new System.Windows.Forms.Button();
            this.lab_msg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.pl_set_den.SuspendLayout();
            this.pl_print.SuspendLayout();
            this.SuspendLayout();
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col0,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.col10,
            this.co11});
            this.hyou.Location = new System.Drawing.Point(10, 148);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(830, 484);
            this.hyou.TabIndex = 0;
            this.hyou.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.hyou_RowPrePaint);
            this.hyou.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellClick);
            // 
            // col0
            // 
            this.col0.HeaderText = "";
            this.col0.Name = "col0";
            // 
            // col1
            // 
            this.col1.HeaderText = "日付";
            this.col1.Name = "col1";
            // 
            // col2
            // 
            this.col2.HeaderText = "伝票番号";
            this.col2.Name = "col2";
            // 
            // col3
            // 
            this.col3.HeaderText = "顧客番号";
            this.col3.Name = "col3";
            // 
            // col4
            // 
            this.col4.HeaderText = "顧客名";
            this.col4.Name = "col4";
            // 
            // col5
            // 
            this.col5.HeaderText = "区分";
            this.col5.Name = "col5";
            // 
            // col6
            // 
            this.col6.HeaderText = "金額";
            this.col6.Name = "col6";
            // 
            // col7
            // 
            this.col7.HeaderText = "印刷";
            this.col7.Name = "col7";
            // 
            // col8
            // 
            this.col8.HeaderText = "システム伝票番号";
            this.col8.Name = "col8";
            // 
            // col9
            // 
            this.col9.HeaderText = "データー区分";
            this.col9.Name = "col9";
            // 
            // col10
            // 
            this.col10.HeaderText = "システム取引先番号";
            this.col10.Name = "col10";
            // 
            // co11
            // 
            this.co11.HeaderText = "伝票タイプ";
            this.co11.Name = "co11";
            this.co11.Visible = false;
            // 
            // ymd1
            // 
            this.ymd1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ymd1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ymd1.Location = new System.Drawing.Point(92, 50);
            this.ymd1.MaxLength = 10;
            this.ymd1.Name = "ymd1";
            this.ymd1.Size = new System.Drawing.Size(141, 23);
            this.ymd1.TabIndex = 0;
            this.ymd1.Text = "H 20/01/01";
            this.ymd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ymd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.ymd1.Leave += new System.EventHandler(this.ymd1_Leave);
            this.ymd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.ymd1.Enter += new System.EventHandler(this.ymd1_Enter);
            // 
            // ymd2
            // 
            this.ymd2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ymd2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ymd2.Location = new System.Drawing.Point(290, 49);
            this.ymd2.MaxLength = 10;
            this.ymd2.Name = "ymd2";
            this.ymd2.Size = new System.Drawing.Size(141, 23);
            this.ymd2.TabIndex = 31;
            this.ymd2.Text = "H 20/12/31";
            this.ymd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ymd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.ymd2.Leave += new System.EventHandler(this.ymd1_Leave);
            this.ymd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.ymd2.Enter += new System.EventHandler(this.ymd1_Enter);
            // 
            // denno
            // 
            this.denno.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.denno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.denno.Location = new System.Drawing.Point(92, 72);
            this.denno.MaxLength = 40;
            this.denno.Name = "denno";
            this.denno.Size = new System.Drawing.Size(141, 26);
            this.denno.TabIndex = 31;
            this.denno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.denno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.denno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.denno.Enter += new System.EventHandler(this.ymd1_Enter);
            // 
            // lab_kocd
            // 
            this.lab_kocd.BackColor = System.Drawing.Color.Peru;
            this.lab_kocd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kocd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kocd.ForeColor = System.Drawing.Color.White;
            this.lab_kocd.Location = new System.Drawing.Point(12, 97);
            this.lab_kocd.Name = "lab_kocd";
            this.lab_kocd.Size = new System.Drawing.Size(81, 26);
            this.lab_kocd.TabIndex = 34;
            this.lab_kocd.Text = "顧客";
            this.lab_kocd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kocd
            // 
            this.kocd.BackColor = System.Drawing.Color.White;
            this.kocd.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kocd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.kocd.Location = new System.Drawing.Point(92, 97);
            this.kocd.MaxLength = 40;
            this.kocd.Name = "kocd";
            this.kocd.Size = new System.Drawing.Size(141, 26);
            this.kocd.TabIndex = 32;
            this.kocd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.kocd.TextChanged += new System.EventHandler(this.kocd_TextChanged);
            this.kocd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.kocd.Leave += new System.EventHandler(this.kocd_Leave);
            this.kocd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.kocd.Enter += new System.EventHandler(this.ymd1_Enter);
            // 
            // lab_ymd
            // 
            this.lab_ymd.BackColor = System.Drawing.Color.Peru;
            this.lab_ymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_ymd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_ymd.ForeColor = System.Drawing.Color.White;
            this.lab_ymd.Location = new System.Drawing.Point(12, 50);
            this.lab_ymd.Name = "lab_ymd";
            this.lab_ymd.Size = new System.Drawing.Size(81, 23);
            this.lab_ymd.TabIndex = 36;
            this.lab_ymd.Text = "日付";
            this.lab_ymd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_denno
            // 
            this.lab_denno.BackColor = System.Drawing.Color.Peru;
            this.lab_denno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_denno.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_denno.ForeColor = System.Drawing.Color.White;
            this.lab_denno.Location = new System.Drawing.Point(12, 72);
            this.lab_denno.Name = "lab_denno";
            this.lab_denno.Size = new System.Drawing.Size(81, 26);
            this.lab_denno.TabIndex = 35;
            this.lab_denno.Text = "伝票番号";
            this.lab_denno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_kokyaku
            // 
            this.lab_kokyaku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kokyaku.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kokyaku.Location = new System.Drawing.Point(232, 97);
            this.lab_kokyaku.Name = "lab_kokyaku";
            this.lab_kokyaku.Size = new System.Drawing.Size(268, 26);
            this.lab_kokyaku.TabIndex = 33;
            this.lab_kokyaku.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trntext
            // 
            this.trntext.Location = new System.Drawing.Point(348, 10);
            this.trntext.Name = "trntext";
            this.trntext.Size = new System.Drawing.Size(104, 19);
            this.trntext.TabIndex = 37;
            this.trntext.Visible = false;
            // 
            // car2
            // 
            this.car2.CalendarFont = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car2.CalendarForeColor = System.Drawing.Color.Black;
            this.car2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car2.Location = new System.Drawing.Point(430, 49);
            this.car2.Name = "car2";
            this.car2.Size = new System.Drawing.Size(21, 22);
            this.car2.TabIndex = 40;
            this.car2.CloseUp += new System.EventHandler(this.car2_CloseUp);
            // 
            // car1
            // 
            this.car1.CalendarFont = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car1.CalendarForeColor = System.Drawing.Color.Black;
            this.car1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car1.Location = new System.Drawing.Point(233, 50);
            this.car1.Name = "car1";
            this.car1.Size = new System.Drawing.Size(21, 22);
            this.car1.TabIndex = 39;
            this.car1.CloseUp += new System.EventHandler(this.car1_CloseUp);
            // 
            // lab_ymd_kara
            // 
            this.lab_ymd_kara.BackColor = System.Drawing.Color.White;
            this.lab_ymd_kara.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_ymd_kara.ForeColor = System.Drawing.Color.Black;
            this.lab_ymd_kara.Location = new System.Drawing.Point(257, 51);
            this.lab_ymd_kara.Name = "lab_ymd_kara";
            this.lab_ymd_kara.Size = new System.Drawing.Size(32, 22);
            this.lab_ymd_kara.TabIndex = 38;
            this.lab_ymd_kara.Text = "～";
            this.lab_ymd_kara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pd_syu
            // 
            this.pd_syu.DocumentName = "販売管理";
            this.pd_syu.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_syu_PrintPage);
            // 
            // ps_syu
            // 
            this.ps_syu.Document = this.pd_syu;
            // 
            // pdialog_syu
            // 
            this.pdialog_syu.AllowSelection = true;
            this.pdialog_syu.Document = this.pd_syu;
            this.pdialog_syu.UseEXDialog = true;
            // 
            // pp_syu
            // 
            this.pp_syu.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pp_syu.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pp_syu.ClientSize = new System.Drawing.Size(400, 300);
            this.pp_syu.Document = this.pd_syu;
            this.pp_syu.Enabled = true;
            this.pp_syu.Icon = ((System.Drawing.Icon)(resources.GetObject("pp_syu.Icon")));
            this.pp_syu.Name = "pp_syu";
            this.pp_syu.ShowIcon = false;
            this.pp_syu.UseAntiAlias = true;
            this.pp_syu.Visible = false;
            // 
            // pl_set_den
            // 
            this.pl_set_den.Controls.Add(this.lab_pl_set);
            this.pl_set_den.Controls.Add(this.chk_jyu);
            this.pl_set_den.Controls.Add(this.chk_sei);
            this.pl_set_den.Controls.Add(this.chk_hikae);
            this.pl_set_den.Controls.Add(this.chk_hon);
            this.pl_set_den.Location = new System.Drawing.Point(612, 48);
            this.pl_set_den.Name = "pl_set_den";
            this.pl_set_den.Size = new System.Drawing.Size(135, 94);
            this.pl_set_den.TabIndex = 43;
            // 
            // lab_pl_set
            // 
            this.lab_pl_set.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lab_pl_set.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pl_set.Location = new System.Drawing.Point(11, 3);
            this.lab_pl_set.Name = "lab_pl_set";
            this.lab_pl_set.Size = new System.Drawing.Size(113, 21);
            this.lab_pl_set.TabIndex = 1;
            this.lab_pl_set.Text = "印刷伝票の種類";
            this.lab_pl_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk_jyu
            // 
            this.chk_jyu.AutoSize = true;
            this.chk_jyu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk_jyu.Location = new System.Drawing.Point(16, 74);
            this.chk_jyu.Name = "chk_jyu";
            this.chk_jyu.Size = new System.Drawing.Size(71, 19);
            this.chk_jyu.TabIndex = 0;
            this.chk_jyu.Text = "受領書";
            this.chk_jyu.UseVisualStyleBackColor = true;
            // 
            // chk_sei
            // 
            this.chk_sei.AutoSize = true;
            this.chk_sei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk_sei.Location = new System.Drawing.Point(16, 58);
            this.chk_sei.Name = "chk_sei";
            this.chk_sei.Size = new System.Drawing.Size(71, 19);
            this.chk_sei.TabIndex = 0;
            this.chk_sei.Text = "請求書";
            this.chk_sei.UseVisualStyleBackColor = true;
            // 
            // chk_hikae
            // 
            this.chk_hikae.AutoSize = true;
            this.chk_hikae.Checked = true;
            this.chk_hikae.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_hikae.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk_hikae.Location = new System.Drawing.Point(16, 42);
            this.chk_hikae.Name = "chk_hikae";
            this.chk_hikae.Size = new System.Drawing.Size(71, 19);
            this.chk_hikae.TabIndex = 0;
            this.chk_hikae.Text = "控伝票";
            this.chk_hikae.UseVisualStyleBackColor = true;
            // 
            // chk_hon
            // 
            this.chk_hon.AutoSize = true;
            this.chk_hon.Checked = true;
            this.chk_hon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_hon.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk_hon.Location = new System.Drawing.Point(16, 26);
            this.chk_hon.Name = "chk_hon";
            this.chk_hon.Size = new System.Drawing.Size(71, 19);
            this.chk_hon.TabIndex = 0;
            this.chk_hon.Text = "本伝票";
            this.chk_hon.UseVisualStyleBackColor = true;
            // 
            // lab_midsi
            // 
            this.lab_midsi.BackColor = System.Drawing.Color.Peru;
            this.lab_midsi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midsi.ForeColor = System.Drawing.Color.White;
            this.lab_midsi.Location = new System.Drawing.Point(12, 10);
            this.lab_midsi.Name = "lab_midsi";
            this.lab_midsi.Size = new System.Drawing.Size(330, 24);
            this.lab_midsi.TabIndex = 44;
            this.lab_midsi.Text = "伝票印刷";
            this.lab_midsi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(760, 10);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 47;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.lab_bt_ken_MouseLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.lab_bt_ken_Click);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.lab_bt_ken_MouseEnter);
            // 
            // lab_bt_denken
            // 
            this.lab_bt_denken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_denken.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_denken.ForeColor = System.Drawing.Color.Black;
            this.lab_bt_denken.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_denken.Location = new System.Drawing.Point(508, 10);
            this.lab_bt_denken.Name = "lab_bt_denken";
            this.lab_bt_denken.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_denken.TabIndex = 48;
            this.lab_bt_denken.Text = "伝票検索\r\n[F9]";
            this.lab_bt_denken.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_denken.MouseLeave += new System.EventHandler(this.lab_bt_ken_MouseLeave);
            this.lab_bt_denken.Click += new System.EventHandler(this.lab_bt_ken_Click);
            this.lab_bt_denken.MouseEnter += new System.EventHandler(this.lab_bt_ken_MouseEnter);
            // 
            // lab_bt_gamencls
            // 
            this.lab_bt_gamencls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_gamencls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_gamencls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_gamencls.Location = new System.Drawing.Point(681, 10);
            this.lab_bt_gamencls.Name = "lab_bt_gamencls";
            this.lab_bt_gamencls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_gamencls.TabIndex = 45;
            this.lab_bt_gamencls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_gamencls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_gamencls.MouseLeave += new System.EventHandler(this.lab_bt_ken_MouseLeave);
            this.lab_bt_gamencls.Click += new System.EventHandler(this.lab_bt_ken_Click);
            this.lab_bt_gamencls.MouseEnter += new System.EventHandler(this.lab_bt_ken_MouseEnter);
            // 
            // lab_bt_denprint
            // 
            this.lab_bt_denprint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_denprint.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_denprint.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_denprint.Location = new System.Drawing.Point(588, 10);
            this.lab_bt_denprint.Name = "lab_bt_denprint";
            this.lab_bt_denprint.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_denprint.TabIndex = 46;
            this.lab_bt_denprint.Text = "伝票印刷\r\n[F10]";
            this.lab_bt_denprint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_denprint.MouseLeave += new System.EventHandler(this.lab_bt_ken_MouseLeave);
            this.lab_bt_denprint.Click += new System.EventHandler(this.lab_bt_ken_Click);
            this.lab_bt_denprint.MouseEnter += new System.EventHandler(this.lab_bt_ken_MouseEnter);
            // 
            // pl_print
            // 
            this.pl_print.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_print.Controls.Add(this.bt_pr_close);
            this.pl_print.Controls.Add(this.cb_printer_jyu);
            this.pl_print.Controls.Add(this.lab_pr_jyu);
            this.pl_print.Controls.Add(this.cb_printer_sei);
            this.pl_print.Controls.Add(this.lab_pr_sei);
            this.pl_print.Controls.Add(this.cb_printer_hikae);
            this.pl_print.Controls.Add(this.lab_pr_hikae);
            this.pl_print.Controls.Add(this.cb_printer_hon);
            this.pl_print.Controls.Add(this.lab_pr_hon);
            this.pl_print.Controls.Add(this.label6);
            this.pl_print.Location = new System.Drawing.Point(12, 125);
            this.pl_print.Name = "pl_print";
            this.pl_print.Size = new System.Drawing.Size(392, 152);
            this.pl_print.TabIndex = 49;
            this.pl_print.Visible = false;
            // 
            // bt_pr_close
            // 
            this.bt_pr_close.Location = new System.Drawing.Point(26, 1);
            this.bt_pr_close.Name = "bt_pr_close";
            this.bt_pr_close.Size = new System.Drawing.Size(64, 30);
            this.bt_pr_close.TabIndex = 43;
            this.bt_pr_close.Text = "閉じる";
            this.bt_pr_close.UseVisualStyleBackColor = true;
            this.bt_pr_close.Click += new System.EventHandler(this.bt_pr_close_Click);
            // 
            // cb_printer_jyu
            // 
            this.cb_printer_jyu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_printer_jyu.FormattingEnabled = true;
            this.cb_printer_jyu.Location = new System.Drawing.Point(107, 121);
            this.cb_printer_jyu.Name = "cb_printer_jyu";
            this.cb_printer_jyu.Size = new System.Drawing.Size(262, 20);
            this.cb_printer_jyu.TabIndex = 42;
            this.cb_printer_jyu.SelectionChangeCommitted += new System.EventHandler(this.プリンターリストセレクト変更_SelectionChangeCommitted);
            // 
            // lab_pr_jyu
            // 
            this.lab_pr_jyu.BackColor = System.Drawing.Color.Peru;
            this.lab_pr_jyu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_pr_jyu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pr_jyu.ForeColor = System.Drawing.Color.White;
            this.lab_pr_jyu.Location = new System.Drawing.Point(26, 121);
            this.lab_pr_jyu.Name = "lab_pr_jyu";
            this.lab_pr_jyu.Size = new System.Drawing.Size(81, 20);
            this.lab_pr_jyu.TabIndex = 34;
            this.lab_pr_jyu.Text = "受領書";
            this.lab_pr_jyu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_printer_sei
            // 
            this.cb_printer_sei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_printer_sei.FormattingEnabled = true;
            this.cb_printer_sei.Location = new System.Drawing.Point(107, 102);
            this.cb_printer_sei.Name = "cb_printer_sei";
            this.cb_printer_sei.Size = new System.Drawing.Size(262, 20);
            this.cb_printer_sei.TabIndex = 42;
            this.cb_printer_sei.SelectionChangeCommitted += new System.EventHandler(this.プリンターリストセレクト変更_SelectionChangeCommitted);
            // 
            // lab_pr_sei
            // 
            this.lab_pr_sei.BackColor = System.Drawing.Color.Peru;
            this.lab_pr_sei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_pr_sei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pr_sei.ForeColor = System.Drawing.Color.White;
            this.lab_pr_sei.Location = new System.Drawing.Point(26, 102);
            this.lab_pr_sei.Name = "lab_pr_sei";
            this.lab_pr_sei.Size = new System.Drawing.Size(81, 20);
            this.lab_pr_sei.TabIndex = 34;
            this.lab_pr_sei.Text = "請求書";
            this.lab_pr_sei.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_printer_hikae
            // 
            this.cb_printer_hikae.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_printer_hikae.FormattingEnabled = true;
            this.cb_printer_hikae.Location = new System.Drawing.Point(107, 83);
            this.cb_printer_hikae.Name = "cb_printer_hikae";
            this.cb_printer_hikae.Size = new System.Drawing.Size(262, 20);
            this.cb_printer_hikae.TabIndex = 42;
            this.cb_printer_hikae.SelectionChangeCommitted += new System.EventHandler(this.プリンターリストセレクト変更_SelectionChangeCommitted);
            // 
            // lab_pr_hikae
            // 
            this.lab_pr_hikae.BackColor = System.Drawing.Color.Peru;
            this.lab_pr_hikae.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_pr_hikae.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pr_hikae.ForeColor = System.Drawing.Color.White;
            this.lab_pr_hikae.Location = new System.Drawing.Point(26, 83);
            this.lab_pr_hikae.Name = "lab_pr_hikae";
            this.lab_pr_hikae.Size = new System.Drawing.Size(81, 20);
            this.lab_pr_hikae.TabIndex = 34;
            this.lab_pr_hikae.Text = "控伝票";
            this.lab_pr_hikae.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_printer_hon
            // 
            this.cb_printer_hon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_printer_hon.FormattingEnabled = true;
            this.cb_printer_hon.Location = new System.Drawing.Point(107, 64);
            this.cb_printer_hon.Name = "cb_printer_hon";
            this.cb_printer_hon.Size = new System.Drawing.Size(262, 20);
            this.cb_printer_hon.TabIndex = 42;
            this.cb_printer_hon.SelectionChangeCommitted += new System.EventHandler(this.プリンターリストセレクト変更_SelectionChangeCommitted);
            // 
            // lab_pr_hon
            // 
            this.lab_pr_hon.BackColor = System.Drawing.Color.Peru;
            this.lab_pr_hon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_pr_hon.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_pr_hon.ForeColor = System.Drawing.Color.White;
            this.lab_pr_hon.Location = new System.Drawing.Point(26, 64);
            this.lab_pr_hon.Name = "lab_pr_hon";
            this.lab_pr_hon.Size = new System.Drawing.Size(81, 20);
            this.lab_pr_hon.TabIndex = 34;
            this.lab_pr_hon.Text = "本伝票";
            this.lab_pr_hon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.OrangeRed;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(26, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(253, 20);
            this.label6.TabIndex = 34;
            this.label6.Text = "　伝票別　プリンター設定";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_pr_open
            // 
            this.bt_pr_open.Location = new System.Drawing.Point(12, 126);
            this.bt_pr_open.Name = "bt_pr_open";
            this.bt_pr_open.Size = new System.Drawing.Size(112, 21);
            this.bt_pr_open.TabIndex = 50;
            this.bt_pr_open.Text = "プリンター選択";
            this.bt_pr_open.UseVisualStyleBackColor = true;
            this.bt_pr_open.Click += new System.EventHandler(this.bt_pr_close_Click);
            // 
            // bt_ck
            // 
            this.bt_ck.Location = new System.Drawing.Point(752, 73);
            this.bt_ck.Name = "bt_ck";
            this.bt_ck.Size = new System.Drawing.Size(86, 34);
            this.bt_ck.TabIndex = 51;
            this.bt_ck.Text = "すべてチェック";
            this.bt_ck.UseVisualStyleBackColor = true;
            this.bt_ck.Click += new System.EventHandler(this.bt_ck_Click);
            // 
            // bt_ck_no
            // 
            this.bt_ck_no.Location = new System.Drawing.Point(752, 108);
            this.bt_ck_no.Name = "bt_ck_no";
            this.bt_ck_no.Size = new System.Drawing.Size(86, 34);
            this.bt_ck_no.TabIndex = 51;
            this.bt_ck_no.Text = "すべてチェック\r\nしない";
            this.bt_ck_no.UseVisualStyleBackColor = true;
            this.bt_ck_no.Click += new System.EventHandler(this.bt_ck_Click);
            // 
            // lab_msg
            // 
            this.lab_msg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_msg.Location = new System.Drawing.Point(511, 48);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(95, 25);
            this.lab_msg.TabIndex = 52;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // denprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(850, 644);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.bt_ck_no);
            this.Controls.Add(this.bt_ck);
            this.Controls.Add(this.pl_print);
            this.Controls.Add(this.bt_pr_open);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_denken);
            this.Controls.Add(this.lab_bt_gamencls);
            this.Controls.Add(this.lab_bt_denprint);
            this.Controls.Add(this.lab_midsi);
            this.Controls.Add(this.pl_set_den);
            this.Controls.Add(this.car2);
            this.Controls.Add(this.car1);
            this.Controls.Add(this.lab_ymd_kara);
            this.Controls.Add(this.trntext);
            this.Controls.Add(this.lab_kocd);
            this.Controls.Add(this.kocd);
            this.Controls.Add(this.lab_ymd);
            this.Controls.Add(this.lab_denno);
            this.Controls.Add(this.ymd2);
            this.Controls.Add(this.denno);
            this.Controls.Add(this.ymd1);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.lab_kokyaku);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "denprint";
            this.Text = "伝票印刷画面";
            this.Load += new System.EventHandler(this.denprint_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.pl_set_den.ResumeLayout(false);
            this.pl_set_den.PerformLayout();
            this.pl_print.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		//画面ロード時の処理
		private void denprint_Load(object sender, System.EventArgs e)
		{
			// Places trntext at a negative Y so it can take focus without being seen.
			trntext.Location= new Point(0,-50);
			trntext.Visible=true;
			表書式設定();
			pl_print.Location= new Point(10,-200);
			pl_print.Visible=true;

			// Tag "1" makes プリンターリストセレクト変更 return early, so the selections made below during setup
			// are not written back to storage.
			cb_printer_hon.Tag="1";
			cb_printer_hikae.Tag="1";
			cb_printer_sei.Tag="1";
			cb_printer_jyu.Tag="1";
			cb_printer_hon.Items.Clear();
			cb_printer_hikae.Items.Clear();
			cb_printer_sei.Items.Clear();
			cb_printer_jyu.Items.Clear();
			// Every combo box gets the same list of installed printer names, in the same order.
			foreach (string i in System.Drawing.Printing.PrinterSettings.InstalledPrinters){
				cb_printer_hon.Items.Add(i);
				cb_printer_hikae.Items.Add(i);
				cb_printer_sei.Items.Add(i);
				cb_printer_jyu.Items.Add(i);
			}

			// Screen number padded to four digits for the storage key. For example, screen 103
			// gives "0103", and the original-copy key becomes "pri_den_0103_本伝".
			string wk_gamenno=System.Convert.ToString(clfun.g_kihon.gamenno).PadLeft(4,System.Convert.ToChar("0"));
			// Name of the default printer, taken from a freshly constructed PrinterSettings. It is
			// used as the fallback choice.
			string wk_defp=System.Convert.ToString(ps.PrinterName);
			// Reads the saved printer name for each copy type from "losystem", with wk_defp passed
			// as the third argument.
			string wk_honpr=clfun.f_dread("losystem","pri_den_" + wk_gamenno + "_本伝",wk_defp,1);
			string wk_hikpr=clfun.f_dread("losystem","pri_den_" + wk_gamenno + "_控伝",wk_defp,2);
			string wk_seipr=clfun.f_dread("losystem","pri_den_" + wk_gamenno + "_請求",wk_defp,2);
			string wk_jyupr=clfun.f_dread("losystem","pri_den_" + wk_gamenno + "_受注",wk_defp,3);
			// Assigning a name that is not in Items leaves SelectedItem null. The checks below
			// therefore catch a saved printer that is no longer installed.
			cb_printer_hon.SelectedItem=wk_honpr;
			cb_printer_hikae.SelectedItem=wk_hikpr;
			cb_printer_sei.SelectedItem=wk_seipr;
			cb_printer_jyu.SelectedItem=wk_jyupr;
			// Falls back to the default printer for any combo box whose saved name was not found.
			if (cb_printer_hon.SelectedItem == null){
				cb_printer_hon.SelectedItem=wk_defp;
			}
			if (cb_printer_hikae.SelectedItem == null){
				cb_printer_hikae.SelectedItem=wk_defp;
			}
			if (cb_printer_sei.SelectedItem == null){
				cb_printer_sei.SelectedItem=wk_defp;
			}
			if (cb_printer_jyu.SelectedItem == null){
				cb_printer_jyu.SelectedItem=wk_defp;
			}
			// Clears the tags so that later user changes to the combo boxes are saved.
			cb_printer_hon.Tag="";
			cb_printer_hikae.Tag="";
			cb_printer_sei.Tag="";
			cb_printer_jyu.Tag="";
			pl_print.Visible=false;

			// Screens 200–299 work with suppliers (siiresaki); all other screens work with
			// customers (kokyaku).
			string wk_gpcds="顧客";
			string wk_gotycd="kokyaku"; 
			if ((clfun.g_kihon.gamenno >= 200) && (clfun.g_kihon.gamenno <= 299)){
				wk_gpcds="仕入先";
				wk_gotycd="siiresaki"; 
			}
			// Reads the partner code stored under その他顧客 or その他仕入先. If the master lookup finds no
			// such partner, both values are cleared so the addressee check in 印刷表示変数 can never
			// match.
			denprint.sonota_data.no=clfun.f_dread("han_kihon","その他" + wk_gpcds,"",0);
			if (denprint.sonota_data.no!= ""){
				clfun.マスター取得(wk_gotycd,denprint.sonota_data.no,"");
				if ((clfun.MasterTable[1] != null) && (clfun.MasterTable[1] != "")){
					denprint.sonota_data.name=clfun.MasterTable[2];
				}else{
					denprint.sonota_data.no=""; 
					denprint.sonota_data.name=""; 
				}
			}

			// Both date boxes start at today's date, so the first search covers a single day.
			ymd1.Text=clfun.日付取得("today",0);
			ymd2.Text=System.Convert.ToString(ymd1.Text);
			// Opens the form 30 pixels right of and below whichever form is active at load time.
			Location= new Point(System.Windows.Forms.Form.ActiveForm.Location.X + 30,System.Windows.Forms.Form.ActiveForm.Location.Y + 30);
		}

		//グリッド選択変更の場合の処理
		private void hyou_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Clicking any cell in a row toggles that row's print flag in column 7. Row indices
			// below 0 are ignored.
			int wk_yy=hyou.CurrentCell.RowIndex;
			string wk_ck="";
			if (wk_yy >=0){
				// Convert.ToString gives "True" or "False" for a bool and "" for a null cell. An
				// unset cell is therefore treated as unchecked and becomes true.
				wk_ck=System.Convert.ToString(hyou[7,wk_yy].Value);
				if (wk_ck== "False"||wk_ck==""){
					hyou[7,wk_yy].Value=(object)true;
				}else{
					hyou[7,wk_yy].Value=(object)false;
				}
			}
		}

        //グリッド描画直前の内容書き換え処理
		private void hyou_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			// Strips the focus rectangle from each row before painting.
			e.PaintParts &= ~DataGridViewPaintParts.Focus;	
		}

        //入力項目離脱処理
		private void ymd1_Leave(object sender, System.EventArgs e)
		{
			// Shared by ymd1 and ymd2. It reformats the typed date through clfun.dateent using the
			// era/western display flag, then stores the clfun.datehtos form of the result in Tag.
			string wk_text = ((TextBox)sender).Text;
			((TextBox)sender).Text = clfun.dateent(wk_text, clfun.g_kihon.和西暦表示フラグ,0);
			((TextBox)sender).Tag=clfun.datehtos(((TextBox)sender).Text);
		}

        //入力文字制御
		private void ymd1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Shared KeyPress filter for all four input boxes. When clfun.文字入力制御 returns 0, the
			// key is swallowed.
			if (clfun.文字入力制御(e.KeyChar,1,0,1)==0){
				e.Handled=true;
			}
		}

        //キーダウン時の操作
		private void ymd1_KeyDown(object sender, KeyEventArgs e)
		{
			//入力エンター、下矢印処理
			if (System.Convert.ToString(e.KeyCode)== "Return" || System.Convert.ToString(e.KeyCode)== "Down" ){
				// Enter or Down moves focus forward: ymd1 → ymd2 → denno → kocd → trntext.
				switch (((TextBox)sender).Name.ToString()){
					case "ymd1":
						ymd2.Focus();
						break;
					case "ymd2":
						denno.Focus();
						break;
					case "denno":
						kocd.Focus();
						break;
					case "kocd":
						trntext.Focus();
						break;
				}
			}
			//入力上矢印処理
			if (System.Convert.ToString(e.KeyCode)== "Up" ){
				// Up moves focus back along the same chain.
				switch (((TextBox)sender).Name.ToString()){
					case "ymd2":
						ymd1.Focus();
						break;
					case "denno":
						ymd2.Focus();
						break;
					case "kocd":
						denno.Focus();
						break;
					case "trntext":
						kocd.Focus();
						break;
				}
			}
			//ファンクションキー処理
			if (System.Convert.ToString(e.KeyCode)== "F1" ){
				// F1 opens the search dialog only from the partner box. In the other boxes it only
				// clears the master variables.
				if (((TextBox)sender).Name.ToString() == "kocd"){
					// Only screens 201 and 202 switch the search to suppliers. Every other screen
					// searches customers.
					kenmst kenmstfrm=new kenmst();
					clfun.KenMasterFlag="kokyaku";
					if ((clfun.g_kihon.gamenno ==201) || (clfun.g_kihon.gamenno ==202)){
						clfun.KenMasterFlag="siiresaki";
					}
					// The modal search returns its pick in clfun.MasterTable[1]. kocd_Leave is
					// then called directly so the name label fills at once, without waiting for
					// focus to move.
					kenmstfrm.ShowDialog();
					if ((clfun.MasterTable[1] != "") && (clfun.MasterTable[1] != null)){
						kocd.Text=clfun.MasterTable[1];
						kocd_Leave (kocd, new System.EventArgs());
					}
				}
				// Clears the master variables after every F1 press, so a later lookup does not see
				// this result.
				clfun.マスター変数クリア処理();
			}
		}

        //エンター時の処理
		private void ymd1_Enter(object sender, System.EventArgs e)
		{
			// Date boxes switch to the clfun.dateget form on entry. All boxes then select their
			// whole text so that typing replaces it.
			if ((((TextBox)sender).Name=="ymd1" ) || (((TextBox)sender).Name=="ymd2" )){
				((TextBox)sender).Text = clfun.dateget(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ);
			}
			((TextBox)sender).SelectionStart = 0;
			((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
		}

        //顧客コード離脱処理
		private void kocd_Leave(object sender, System.EventArgs e)
		{
			// Looks the code up in the supplier or customer master, matching the 200–299 rule used
			// elsewhere.
			if ((clfun.g_kihon.gamenno >= 200) && (clfun.g_kihon.gamenno <= 299)){
				clfun.マスター取得("siiresaki" ,kocd.Text,"");
			}else{
				clfun.マスター取得("kokyaku" ,kocd.Text,"");
			}
			if ((clfun.MasterTable[1] != null) && (clfun.MasterTable[1] != "")){
				// The code is normalised to the master's value before the label is written.
				// Setting kocd.Text fires kocd_TextChanged, which clears lab_kokyaku, so writing
				// the label first would erase it.
				kocd.Text=clfun.MasterTable[1];
				lab_kokyaku.Text=clfun.MasterTable[2];
			}else{
				// An unknown code clears both the box and the name.
				kocd.Text="";
				lab_kokyaku.Text="";
			}
		}

        //顧客コード中身変化時の処理
		private void kocd_TextChanged(object sender, System.EventArgs e)
		{
			// Any edit to the code, including programmatic ones, drops the stored tag and the
			// displayed name until kocd_Leave looks the code up again.
			kocd.Tag="";
			lab_kokyaku.Text="";
		}

        //開始日付からカレンダーボタンで選択時の処理
		private void car1_CloseUp(object sender, System.EventArgs e)
		{
			// Converts the picked calendar value to the start date text with display flag 99. The
			// end date is filled the same way when it is still empty.
			ymd1.Text=clfun.dateent(System.Convert.ToString(clfun.カレンダーから取得(System.Convert.ToString(car1.Value))),99,0);
			if (ymd2.Text==""){
				ymd2.Text=ymd1.Text;
			}
			// Both Tags are refreshed because either text may have changed.
			ymd1.Tag = (object) clfun.datehtos(ymd1.Text);
			ymd2.Tag = (object) clfun.datehtos(ymd2.Text);
		}

		//終了日付からカレンダーボタンで選択時の処理
		private void car2_CloseUp(object sender, System.EventArgs e)
		{
			// Sets only the end date, but refreshes both Tags to keep them in step with the texts.
			ymd2.Text=clfun.dateent(System.Convert.ToString(clfun.カレンダーから取得(System.Convert.ToString(car2.Value))),99,0);
			ymd1.Tag = (object) clfun.datehtos(ymd1.Text);
			ymd2.Tag = (object) clfun.datehtos(ymd2.Text);
		}

        //プリンター選択欄の開閉処理
		private void bt_pr_close_Click(object sender, System.EventArgs e)
		{
			// One handler serves both buttons. The open button moves the panel back from its
			// off-screen load position to 12,125 and shows it; the close button only hides it.
			if (System.Convert.ToString(((Button)sender).Name)=="bt_pr_open"){
				pl_print.Location=new Point(12,125);
				pl_print.Visible=true;
				return;
			}
			pl_print.Visible=false;
		}
        //全チェック用処理
		private void bt_ck_Click(object sender, System.EventArgs e)
		{
			// bt_ck sets every print flag and bt_ck_no clears them all.
			for (int i=0; i<=hyou.RowCount - 1;i++){
				// Rows whose print cell is empty are left untouched. These include the extra row
				// that the search appends after the records.
				if (System.Convert.ToString(hyou[7,i].Value) != "" && System.Convert.ToString(hyou[7,i].Value) != null){
					if (System.Convert.ToString(((Button)sender).Name)=="bt_ck"){
						hyou[7,i].Value=(object)true;
					}else{
						hyou[7,i].Value=(object)false;
					}
				}
			}
		}

		// グリッド表書式設定
		private void 表書式設定()
		{
			// 1行目の設定
			hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			// Header height is fixed before the size mode is switched to DisableResizing further
			// down.
			hyou.ColumnHeadersHeight = 20;
			// 行の高さを設定（セル内フォントに依存）
			hyou.RowTemplate.Height = 25;
			// ユーザによる行サイズの変更を禁止
			hyou.AllowUserToResizeColumns = false;
			hyou.AllowUserToResizeRows = false;

			// The grid stays editable as a whole, while columns 0–6 are read-only.
			hyou.ReadOnly = false;
			hyou.Columns[0].ReadOnly = true;
			hyou.Columns[1].ReadOnly = true;
			hyou.Columns[2].ReadOnly = true;
			hyou.Columns[3].ReadOnly = true;
			hyou.Columns[4].ReadOnly = true;
			hyou.Columns[5].ReadOnly = true;
			hyou.Columns[6].ReadOnly = true;

			// 1行目の設定
			hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// 選択行の表示色
			hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
			// Selected rows keep black text on a light background. With FullRowSelect, a click
			// highlights the whole voucher row.
			hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
			hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			//グリッドの行数
			hyou.RowCount=2;
			// Two rows exist, with the second collapsed to zero height, so an empty screen shows a
			// single blank row.
			hyou.Rows[1].Height=0; 
			hyou.ScrollBars=System.Windows.Forms.ScrollBars.Vertical;
			hyou.RowHeadersVisible=false;
			hyou.Columns[0].Width=40; 
			hyou.Columns[1].Width=100; 
			hyou.Columns[2].Width=120; 
			hyou.Columns[3].Width=150; 
			hyou.Columns[4].Width=200; 
			hyou.Columns[5].Width=80; 
			hyou.Columns[6].Width=80; 
			hyou.Columns[7].Width=50; 
			// Columns 8–11 are hidden. They only carry the keys that 印刷クリック処理 reads back.
			hyou.Columns[8].Visible=false; 
			hyou.Columns[9].Visible=false; 
			hyou.Columns[10].Visible=false; 
			hyou.Columns[11].Visible=false; 
			
			hyou.Columns[0].HeaderText="";
			hyou.Columns[1].HeaderText="売上日付";
			hyou.Columns[2].HeaderText="伝票番号"; 
			hyou.Columns[3].HeaderText="顧客番号"; 
			hyou.Columns[4].HeaderText="顧 客 名"; 
			hyou.Columns[5].HeaderText="処理区分"; 
			hyou.Columns[6].HeaderText="金　　額";
			hyou.Columns[7].HeaderText="印刷";
			hyou.Columns[8].HeaderText="システム伝票番号";
			hyou.Columns[9].HeaderText="データー区分";
			hyou.Columns[10].HeaderText="取引先システム番号";
			hyou.Columns[11].HeaderText="伝票タイプ";
			hyou.Columns[0].DefaultCellStyle.Alignment= DataGridViewContentAlignment.MiddleCenter;
			hyou.Columns[1].DefaultCellStyle.Alignment= DataGridViewContentAlignment.MiddleCenter;
			hyou.Columns[2].DefaultCellStyle.Alignment= DataGridViewContentAlignment.MiddleLeft;
			hyou.Columns[3].DefaultCellStyle.Alignment= DataGridViewContentAlignment.MiddleLeft;
			hyou.Columns[4].DefaultCellStyle.Alignment= DataGridViewContentAlignment.MiddleLeft;
			hyou.Columns[5].DefaultCellStyle.Alignment= DataGridViewContentAlignment.MiddleCenter;
			hyou.Columns[6].DefaultCellStyle.Alignment= DataGridViewContentAlignment.MiddleRight;
			// ソート禁止とすると、他のコントロールと対応がつかなくなる
			foreach ( DataGridViewColumn col in hyou.Columns){
				col.SortMode   = DataGridViewColumnSortMode.NotSortable;
				col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}
			// Starts with the first cell current and the grid scrolled fully left.
			hyou.CurrentCell=hyou[0, 0];
			hyou.FirstDisplayedScrollingColumnIndex=0;
			//画面毎の項目名及び表示設定
			if ((clfun.g_kihon.gamenno >= 201) && (clfun.g_kihon.gamenno <= 299)){
				//仕入先
				lab_kocd.Text="仕入先"; 
				// Screens 201–299 relabel the date, number and name columns for suppliers, and
				// screen 201 labels the date as an order date.
				hyou.Columns[1].HeaderText="仕入日付";
				hyou.Columns[3].HeaderText="仕入先番号"; 
				hyou.Columns[4].HeaderText="仕入先名";
				if (clfun.g_kihon.gamenno == 201){
					hyou.Columns[1].HeaderText="発注日付";
				}
			}else{
				//得意先
				lab_kocd.Text="顧　客"; 
				hyou.Columns[1].HeaderText="売上日付";
				if (clfun.g_kihon.gamenno ==101){
					hyou.Columns[1].HeaderText="見積日付";
				}
				if (clfun.g_kihon.gamenno ==102){
					hyou.Columns[1].HeaderText="受注日付";
				}
				hyou.Columns[3].HeaderText="顧客番号"; 
				hyou.Columns[4].HeaderText="顧 客 名";
			}

			// Screens 101, 102 and 201 hide the invoice and receipt options and their printer
			// pickers. Those checkboxes start unchecked, so these copies are not printed on those
			// screens.
			switch(clfun.g_kihon.gamenno){
				case 101:
				case 102:
				case 201:
					chk_sei.Visible=false; 
					chk_jyu.Visible=false; 
					cb_printer_sei.Visible=false; 
					cb_printer_jyu.Visible=false; 
					lab_pr_sei.Visible=false; 
					lab_pr_jyu.Visible=false;
					break; 
			}
		}

		// 画面項目から伝票抽出処理
		private void 伝票抽出表示処理()
		{
			// DoEvents lets the status text paint before the blocking query runs.
			lab_msg.Text="該当伝票検索中";
			Application.DoEvents();
			// Converts both dates to numeric strings and swaps them when the start is later. For
			// example, 20081231 and 20080101 become the range 20080101–20081231.
			string wk_ymd1=clfun.datehtos(System.Convert.ToString(ymd1.Text));
			string wk_ymd2=clfun.datehtos(System.Convert.ToString(ymd2.Text));
			string wk_ymdchanch="";
			//日付入れ替え処理
			if (System.Convert.ToInt64(wk_ymd1) > System.Convert.ToInt64(wk_ymd2)){
				wk_ymdchanch=wk_ymd1; 
				wk_ymd1=wk_ymd2; 
				wk_ymd2=wk_ymdchanch; 
			}
			string wk_1,wk_2,wk_3,wk_4,wk_5,wk_6,wk_7,wk_8,wk_9,wk_10,wk_11,wk_12,wk_13,wk_14; 
			Connection cn;
			Recordset rs;
			int wk_rs_i;
			string[] wk_sql =new string[5];
			// Builds the date clause " and (20080101<=取引日付 and 取引日付<=20081231)" from the five
			// pieces.
			wk_sql[0]=" and ("; wk_sql[1]=wk_ymd1; wk_sql[2]="<=取引日付 and 取引日付<="; wk_sql[3]=wk_ymd2; wk_sql[4]=")"; 
			wk_1=string.Concat(wk_sql);
			//打出伝票番号入力フィールド
			wk_2=""; 
			// Single quotes are doubled so the typed number stays inside its SQL string literal.
			wk_3=System.Convert.ToString(denno.Text).Trim().Replace("'","''");
			if (wk_3 != ""){
				// The voucher number column depends on the screen: 101 and 201 use 見積番号, 102 uses
				// 予約番号, and 103 and 202 use 売買番号. Other screens ignore the number box.
				switch (clfun.g_kihon.gamenno){
					case 101:
						wk_2=" and (" + "見積番号" + "='" + wk_3 + "')"; 
						break; 
					case 102:
						wk_2=" and (" + "予約番号" + "='" + wk_3 + "')"; 
						break; 
					case 103:
						wk_2=" and (" + "売買番号" + "='" + wk_3 + "')"; 
						break; 
					case 201:
						wk_2=" and (" + "見積番号" + "='" + wk_3 + "')"; 
						break; 
					case 202:
						wk_2=" and (" + "売買番号" + "='" + wk_3 + "')"; 
						break; 
				}
			}
			//顧客番号別入力フィールド
			wk_4=""; 
			// The partner table joined to the detail table follows the same 200–299 supplier rule.
			wk_5="kokyaku"; 
			if ((clfun.g_kihon.gamenno >= 200) && (clfun.g_kihon.gamenno <= 299)){
				wk_5="siiresaki"; 
			}
			wk_6=""; 
			// An empty partner code adds no filter. Otherwise the query matches 取引先番号 exactly.
			wk_7=System.Convert.ToString(kocd.Text).Trim().Replace("'","''");
			if (wk_7 != ""){
				wk_6=" and (取引先番号='" + wk_7 + "')"; 
			}
			//伝票タイプ別処理
			wk_8=""; 
			// The defaults (table urimei, column 売買番号, no class filter) apply to screens not
			// listed. Each listed screen sets its own data-class filter, detail table, number
			// column and join key.
			wk_9="urimei"; 
			wk_10="売買番号"; 
			wk_11="顧客番号"; 
			switch(clfun.g_kihon.gamenno){
				case 101:
					wk_8=" and (データー区分=5)";
					wk_9="hamimei"; 
					wk_10="見積番号"; 
					wk_11="顧客番号"; 
					break; 
				case 102:
					wk_8=" and (データー区分=4)"; 
					wk_9="hamimei"; 
					wk_10="予約番号"; 
					wk_11="顧客番号"; 
					break; 
				case 103:
					wk_8=" and (データー区分=1 or データー区分=2)";
					wk_11="顧客番号"; 
					break; 
				case 201:
					wk_8=" and (データー区分=14)";
					wk_9="hamimei"; 
					wk_10="予約番号"; 
					wk_11="仕入先番号"; 
					break; 
				case 202:
					wk_8=" and (データー区分=11 or データー区分=12)"; 
					wk_11="仕入先番号"; 
					break; 
			}
			//見出し染め用フィールド判断
			wk_12="売上伝票タイプ"; 
			// Chooses the voucher-type column that later becomes the layout setting number. Screen
			// 201 has none, so grid column 11 stays empty there.
			if (clfun.g_kihon.gamenno ==102){
				wk_12="受注伝票タイプ"; 
			}
			if (clfun.g_kihon.gamenno ==101){
				wk_12="見積書タイプ"; 
			}
			if (clfun.g_kihon.gamenno ==201){
				wk_12=""; 
			}
			wk_13="";
			// When a type column exists, it becomes the first selected field. The rest of the
			// field list is the same in both branches.
			if (wk_12==""){
				wk_13="select 取引先番号,取引先番号,取引先名,取引日付," + wk_10 + ",システム" + wk_10 + ",税込小計,データー区分,取引方法 as 取方法 from " + wk_9 + "," + wk_5;
			}else{
				wk_13="select " + wk_12 + ",取引先番号,取引先番号,取引先名,取引日付," + wk_10 + ",システム" + wk_10 + ",税込小計,データー区分,取引方法 as 取方法 from " + wk_9 + "," + wk_5;
			}

			wk_sql=new string[5];
			// The where clause joins the partner table on wk_11, keeps only 明細区分=2 rows, and then
			// appends the class, date, number and partner filters in that order.
			wk_sql[0]=" where (" + wk_11 + "=取引先番号) and (明細区分=2) "; wk_sql[1]=wk_8; wk_sql[2]=wk_1; wk_sql[3]=wk_2; wk_sql[4]=wk_6; 
			wk_14=string.Concat(wk_sql);
			// Newest dates come first. Within a day, rows are ordered by ソート番号 and then by voucher
			// number.
			wk_14 =wk_13 + wk_14 + " order by 取引日付 desc,ソート番号 asc," + wk_10 + " asc";
			cn=new Connection();
			// clfun.f_dbpro("uridata") supplies the connection string.
			cn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")),"","",0);
			rs=new Recordset();
			// A client-side static cursor is used so that RecordCount holds the real row count
			// before the loop sizes the grid.
			rs.CursorLocation=CursorLocationEnum.adUseClient;
			rs.Open(wk_14, cn,CursorTypeEnum.adOpenStatic,LockTypeEnum.adLockReadOnly,0);
			//一覧表にデータを挿入
			hyou.RowCount=1; //行初めに戻す
			// Clears the only remaining row's flag and hides the grid while it is refilled.
			hyou[7,0].Value=(object)false;
			hyou.Visible=false;
			Application.DoEvents();
			// Allocates one row more than the records. With 3 records, rows 0–2 are filled and row
			// 3 stays blank with an empty print cell, which the check-all and print loops skip.
			hyou.RowCount=rs.RecordCount + 1;
			wk_rs_i=0;
			while (rs.EOF==false){
				// Column 0 is a 1-based display sequence, not a database value.
				hyou[0,wk_rs_i].Value=(object)System.Convert.ToString(wk_rs_i+1);
				hyou[1,wk_rs_i].Value=(object)clfun.datestoh(System.Convert.ToString(rs.Fields["取引日付"].Value),99);
				hyou[2,wk_rs_i].Value=(object)System.Convert.ToString(rs.Fields[wk_10].Value);
				hyou[3,wk_rs_i].Value=(object)System.Convert.ToString(rs.Fields["取引先番号"].Value);
				hyou[4,wk_rs_i].Value=(object)System.Convert.ToString(rs.Fields["取引先名"].Value);
				//データー区分名取得処理
				clfun.データー区分変換(System.Convert.ToString(rs.Fields["データー区分"].Value),System.Convert.ToString(rs.Fields["取方法"].Value),"");
				// clfun.データー区分変換 leaves a name and RGB colour in clfun.g_data_kubun, which become
				// the class text and its cell background.
				hyou[5,wk_rs_i].Value=(object)clfun.g_data_kubun.name;
				hyou[5,wk_rs_i].Style.BackColor=Color.FromArgb(clfun.g_data_kubun.red, clfun.g_data_kubun.gre, clfun.g_data_kubun.blu);
				hyou[6,wk_rs_i].Value=(object)clfun.数字表示(clfun.Val(System.Convert.ToString(rs.Fields["税込小計"].Value)));
				hyou[7,wk_rs_i].Value=(object)false;
				hyou[8,wk_rs_i].Value=(object)System.Convert.ToString(rs.Fields["システム" + wk_10].Value);
				hyou[9,wk_rs_i].Value=(object)System.Convert.ToString(rs.Fields["データー区分"].Value);
				hyou[10,wk_rs_i].Value=(object)System.Convert.ToString(rs.Fields["取引先番号"].Value);
				// The voucher type is copied only when the query selected a type column.
				if (wk_12 != ""){
					hyou[11,wk_rs_i].Value=(object)System.Convert.ToString(rs.Fields[wk_12].Value);
				}
				wk_rs_i++;
				rs.MoveNext();
			}
			rs.Close();
			cn.Close();
			lab_msg.Text="抽出終了";
			hyou.Visible=true;
			Application.DoEvents();
		}

        //印刷データの呼出及び設定処理
		private void 印刷実行呼出設定(string ji_kocd, int ji_denset_no,int ji_datakubun,long ji_sysdenno)
		{
			//送り変数初期化
			ReceiveFileHelper.伝票トップ行変数クリア処理();
			// The two clear calls run before 伝票呼出処理. The counts and checks below then read
			// clfun.VoucherDetails and clfun.g_den_top as loaded for this voucher.
			ReceiveFileHelper.伝票明細行変数クリア処理();

			//カレント行の伝票データーを呼び出す
			ReceiveFileHelper.伝票呼出処理(ji_datakubun,ji_sysdenno);

			//全行数をカウント
			int i;
			// Counts detail lines by finding the first zero data class. For example, lines at
			// indexes 0–2 followed by a zero at index 3 give all_gyou_su = 3.
			for (i=0;i < 200; i++){
				if (clfun.VoucherDetails.データー区分[i] == 0){
					denprint.print_flg.all_gyou_su=i;
					break; 
				}
			}

			//イレギュラーの場合は処理終了
			int wk_satei=1;
			// Compares the loaded header with the requested voucher. The system number field
			// depends on the class: 5 uses 見積, 4 or 14 use 予約, and the rest use 売買. A mismatch in
			// class or number returns before any connection opens or any layout loads.
			long wk_den_sysno=clfun.g_den_top.システム売買番号; 
			if (ji_datakubun==5){
				wk_den_sysno=clfun.g_den_top.システム見積番号; 
			}
			if ((ji_datakubun==4) || (ji_datakubun==14)){
				wk_den_sysno=clfun.g_den_top.システム予約番号; 
			}
			if (System.Convert.ToInt16(ji_datakubun) != clfun.g_den_top.データー区分){
				wk_satei=0; 
			}
			if (ji_sysdenno != wk_den_sysno){
				wk_satei=0; 
			}
			if (wk_satei==0){
				return; 
			}


			// setcn is opened for every voucher. 印刷クリック処理 closes it after that voucher's copies.
			setcn.Open(System.Convert.ToString(clfun.f_dbpro("uridata")),"","",0);
			//セット伝票の場合は印刷枚数をセットデータから取得
			if (clfun.g_kihon.gamenno==101 || clfun.g_kihon.gamenno==102 || clfun.g_kihon.gamenno==103){
				// Only screens 101–103 load a print layout. A missing setting number becomes 1,
				// and the class used for the layout lookup is remapped: 103 to 1, 101 to 4, 102 to
				// 2.
				if (ji_denset_no==0){
					ji_denset_no=1;
				}
				ji_datakubun=1; 
				if (clfun.g_kihon.gamenno == 101){
					ji_datakubun=4; 
				}
				if (clfun.g_kihon.gamenno == 102){
					ji_datakubun=2; 
				}
				// Selects every layout row of this class and setting, in 行番号 order.
				string wk_sql="select * from set_den_print";
				string wk_s1=" where (データー区分=" + System.Convert.ToString(ji_datakubun) + ") and (伝票印刷設定番号=" + ji_denset_no + ")"; 
				string wk_s2=" order by 行番号 asc"; 
				string wk_sqls=wk_sql + wk_s1 + wk_s2;
				setcn_print.Open(System.Convert.ToString(clfun.f_dbpro("set_den_data")),"","",0);
				setrs_print.CursorLocation=CursorLocationEnum.adUseClient;
				setrs_print.Open(wk_sqls,setcn_print,CursorTypeEnum.adOpenStatic,LockTypeEnum.adLockReadOnly,0);
				int wk_rs_count=setrs_print.RecordCount;
				// When the chosen setting has no rows, the layout is reopened with a default
				// setting per class: class 1 uses "1", class 2 uses "3", and class 4 uses "7". For
				// example, screen 102 with an unknown type falls back to setting 3.
				if (setrs_print.EOF==true){
					setrs_print.Close();
					//データが存在しない場合はデフォルト印刷番号にて再度呼出
					string wk_defaltpri="1"; 
					switch(ji_datakubun){
						case 1:
							wk_defaltpri="1"; 
							break; 
						case 2:
							wk_defaltpri="3"; 
							break; 
						case 4:
							wk_defaltpri="7"; 
							break; 
					}
					wk_sql="select * from set_den_print";
					wk_s1=" where (データー区分=" + ji_datakubun + ") and (伝票印刷設定番号=" + wk_defaltpri + ")"; 
					wk_s2=" order by 行番号 asc,商品行数 asc"; 
					wk_sqls=wk_sql + wk_s1 + wk_s2;
					setrs_print.CursorLocation=CursorLocationEnum.adUseClient;
					setrs_print.Open(wk_sqls,setcn_print,CursorTypeEnum.adOpenStatic,LockTypeEnum.adLockReadOnly,0);
				}
				// Stores the set count from the first layout row.
				if (setrs_print.EOF==false){
					denprint.print_flg.set_su=System.Convert.ToInt16(clfun.Val(System.Convert.ToString(setrs_print.Fields["セット枚数"].Value)));
				}
			}

			//顧客情報取得
			if ((clfun.g_kihon.gamenno >= 200) && (clfun.g_kihon.gamenno <= 299)){
				// The partner lookup must run before the office lookup, because 事業所マスター取得 reads
				// kodata[66], which the partner lookup fills. The employee comes from the header's
				// 社員番号.
				仕入先マスター取得(ji_kocd);
			}else{
				顧客マスター取得(ji_kocd);
			}
			//事業所情報取得
			事業所マスター取得(kodata[66]);
			//社員情報取得
			社員マスター取得(clfun.g_den_top.社員番号);

		}

		//印刷開始関数
		private void pd_syu_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			
			// Routes each page by screen. On 101, the original uses the layout-driven routine and
			// the copy uses the fixed 控 layout, and other copy types draw nothing. 102 and 103 use
			// the layout-driven routine for every copy type, and 201 uses the purchase order.
			// Unlisted screens print blank pages.
			switch (clfun.g_kihon.gamenno){
				case 101://見積書
					if ((chk_hon.Checked == true) &&(denprint.print_flg.ji_syurui == 1)){
						印刷処理_通常伝票(sender,e); 
					}
					if ((chk_hikae.Checked == true) &&(denprint.print_flg.ji_syurui == 2)){
						印刷処理_見積書_控伝(sender,e); 
					}
					break;
				case 102://受注伝票
				case 103://売上伝票
					印刷処理_通常伝票(sender,e); 
					break;
				case 201://発注書
					印刷処理_仕入発注書(sender,e);
					break; 
			}
		}

        //通常印刷処理
		private void 印刷処理_通常伝票(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Graphics units are set to millimetres, so every coordinate in the layout rows and
			// literals below is in mm.
			pd_syu.PrinterSettings=ps;
			Graphics g = e.Graphics;
			g.PageUnit = GraphicsUnit.Millimeter;
			string wk_w1="";
			string wk_hyouji="";
			string wk_ginzatype="";
			string wk_gamenno="";
			string wk_w3="";
			string wk_w4="";
			double wk_sty=0; 
			double wk_stx=0; 
			double wk_eny=0; 
			double wk_enx=0; 
			int wk_tempkikan=0; 
			string wk_colour="Black"; 
			int wk_size=0;
			int wk_del_mei_msi=0;
			// The filter is cleared before moving, so MoveFirst starts from the full row set.
			setrs_print.Filter="";
			if (setrs_print.EOF==false){
				setrs_print.MoveFirst();
			}
			//明細部がなしの場合に印字するため先に見出し部を印字
			setrs_print.Filter="商品行数=0 and 行番号>0";
			// The header pass covers the rows with 商品行数=0 and 行番号>0. The 行番号=0 row holds the paper
			// settings read by 印刷クリック処理, and rows with a 商品行数 belong to detail slots.
			if (setrs_print.EOF==false){
				setrs_print.MoveFirst();
			}
			// Header items are drawn before the details, so they still appear when the voucher has
			// no detail lines.
			while (setrs_print.EOF==false)
			{
				wk_w1=System.Convert.ToString(setrs_print.Fields["表示内容"].Value);
				if (wk_w1 == "【%その他１%】"){
					wk_sty=1; 
				}
				// 種類 selects the drawing kind: 0 text, 3 detail text, 1 line, 2 rectangle, 4
				// filled rectangle, 5 image.
				wk_tempkikan=System.Convert.ToInt16(setrs_print.Fields["種類"].Value);
				// The 全体用紙向 column is passed on as the alignment code pr_soroe of print_印刷実行_文字.
				wk_gamenno=System.Convert.ToString(setrs_print.Fields["全体用紙向"].Value);
				wk_sty=System.Convert.ToDouble(setrs_print.Fields["STY位置"].Value);
				wk_stx=System.Convert.ToDouble(setrs_print.Fields["STX位置"].Value);
				wk_eny=System.Convert.ToDouble(setrs_print.Fields["ENＹ位置"].Value);
				wk_enx=System.Convert.ToDouble(setrs_print.Fields["ENX位置"].Value);
				wk_colour=System.Convert.ToString(setrs_print.Fields["色"].Value);
				wk_size=System.Convert.ToInt32(setrs_print.Fields["サイズ"].Value);
				wk_w3=System.Convert.ToString(setrs_print.Fields["合条件"].Value);
				wk_w4=System.Convert.ToString(setrs_print.Fields["否条件"].Value);
				wk_ginzatype=System.Convert.ToString(setrs_print.Fields["条件値"].Value);
				wk_hyouji=wk_w1;
				// When ２枚目印刷フラグ is 1, the item prints on page 1 only. Later pages force the kind
				// to 99, which draws nothing.
				wk_del_mei_msi=System.Convert.ToInt16(clfun.Val(System.Convert.ToString(setrs_print.Fields["２枚目印刷フラグ"].Value)));
				if ((wk_del_mei_msi == 1) && (denprint.print_flg.page_su != 1)){
					wk_tempkikan=99;
				}
				
				switch(wk_tempkikan){
					case 0://文字
					case 3://明細
						wk_hyouji=印刷表示変数(wk_w1,0,0);
						// 合条件 is resolved through 印刷表示変数, and the item is skipped unless 条件値
						// equals the result. 否条件 works the other way round: if it resolves to "0"
						// and 条件値 is "0", the item is skipped.
						if (wk_w3 != "" && wk_w3 != null){
							wk_w3=印刷表示変数(wk_w3,0,0);
							if (wk_ginzatype != wk_w3){
								break; 
							}
						}
						if (wk_w4 != "" && wk_w4 != null){
							wk_w4=印刷表示変数(wk_w4,0,0);
							if (wk_ginzatype == wk_w4){
								break; 
							}
						}
						// These five barcode tokens go to print_バーコード with the full start–end box.
						// Everything else is printed as text from the left edge and Y start.
						if ((wk_w1 == "【%見積伝票番号バーコード%】") || (wk_w1 == "【%受注伝票番号バーコード%】") || (wk_w1 == "【%売上伝票番号バーコード%】") || (wk_w1 == "【%顧客バーコード%】") || (wk_w1 == "【%仕入先バーコード%】")){
							wk_hyouji=印刷表示変数(wk_w1,0,0);
							print_バーコード(wk_hyouji,wk_stx,wk_sty,wk_enx,wk_eny,e); 
						}else{
							//文字印字
							print_印刷実行_文字(wk_hyouji,wk_stx,wk_enx,wk_sty,wk_gamenno,wk_size,wk_colour,sender,e); 
						}
						break; 
					case 1://縦横線
					case 2://長方形
					case  4://塗つぶし四角
						if (wk_w3 != "" && wk_w3 != null){
							wk_w3=印刷表示変数(wk_w3,0,0);
							if (wk_ginzatype != wk_w3){
								break; 
							}
						}
						if (wk_w4 != "" && wk_w4 != null){
							wk_w4=印刷表示変数(wk_w4,0,0);
							if (wk_ginzatype == wk_w4){
								break; 
							}
						}
						// For shapes, サイズ is the pen width, and 種類 picks line, outline or fill in
						// print_印刷実行_ライン.
						print_印刷実行_ライン(wk_stx,wk_sty,wk_enx,wk_eny,wk_size,wk_colour,wk_tempkikan,sender,e); 
						break; 
					case 5://画像
						wk_hyouji=印刷表示変数(wk_w1,0,0);
						if (wk_w3 != "" && wk_w3 != null){
							wk_w3=印刷表示変数(wk_w3,0,0);
							if (wk_ginzatype != wk_w3){
								break; 
							}
						}
						if (wk_w4 != "" && wk_w4 != null){
							wk_w4=印刷表示変数(wk_w4,0,0);
							if (wk_ginzatype == wk_w4){
								break; 
							}
						}
						// The resolved token is used as an image file path, drawn at its natural
						// size from the start point.
						print_印刷実行_画像(wk_hyouji,wk_stx,wk_sty,sender,e);
						break; 
					case 99:
					break;
				}
				setrs_print.MoveNext();
			}
			//見出し部印刷終了
			setrs_print.Filter="";
			if (setrs_print.EOF==false){
				setrs_print.MoveFirst();
			}

			//明細部開始
			int wk_flg=0; 
			// wk_flg counts the detail slots used on this page. wk_ari ends as 1 when the page is
			// full and 2 when the voucher's lines are exhausted.
			int wk_ari=0; 
			int wk_use=0; 
			// Each pass prints voucher line j into layout slot wk_flg+1. When the layout has no
			// rows for the next slot, the page is full: meiy records j and the page asks for more.
			// For example, with slots 1–10 and 23 lines, page 1 prints 0–9, page 2 prints 10–19
			// and page 3 prints 20–22.
			for (int j=denprint.print_flg.meiy; j<= 200; j++){
				setrs_print.Filter="商品行数=" + System.Convert.ToString(wk_flg+1); 
				if (setrs_print.EOF==true){
					denprint.print_flg.meiy=j; 
					wk_ari=1; 
					break; 
				}
				if (setrs_print.EOF==false){
					setrs_print.MoveFirst();
				}
				while (setrs_print.EOF==false){
					wk_use=0; 
					wk_w1=System.Convert.ToString(setrs_print.Fields["表示内容"].Value);
					wk_gamenno=System.Convert.ToString(setrs_print.Fields["全体用紙向"].Value);
					wk_sty=System.Convert.ToDouble(setrs_print.Fields["STY位置"].Value);
					wk_stx=System.Convert.ToDouble(setrs_print.Fields["STX位置"].Value);
					wk_eny=System.Convert.ToDouble(setrs_print.Fields["ENＹ位置"].Value);
					wk_enx=System.Convert.ToDouble(setrs_print.Fields["ENX位置"].Value);
					wk_colour=System.Convert.ToString(setrs_print.Fields["色"].Value);
					wk_size=System.Convert.ToInt32(setrs_print.Fields["サイズ"].Value);
					// Detail tokens resolve against line j, while condition tokens use index 0.
					wk_w1=印刷表示変数(wk_w1,j,0);
					wk_w3=System.Convert.ToString(setrs_print.Fields["合条件"].Value);
					wk_w4=System.Convert.ToString(setrs_print.Fields["否条件"].Value);
					wk_ginzatype=System.Convert.ToString(setrs_print.Fields["条件値"].Value);
					// Here a failed condition only suppresses this one row (wk_use=1) instead of
					// leaving the loop, so the remaining rows of the slot still print.
					if (wk_w3 != "" && wk_w3 != null){
						wk_w3=印刷表示変数(wk_w3,0,0);
						if (wk_ginzatype != wk_w3){
							wk_use=1; 
						}
					}
					if (wk_w4 != "" && wk_w4 != null){
						wk_w4=印刷表示変数(wk_w4,0,0);
						if (wk_ginzatype == wk_w4){
							wk_use=1; 
						}
					}
					if (wk_use == 0){
						print_印刷実行_文字(wk_w1,wk_stx,wk_enx,wk_sty,wk_gamenno,wk_size,wk_colour,sender,e); 
					}
					setrs_print.MoveNext();
				}
				// Advances to the next slot on the page.
				wk_flg++;
				//繰返し行数制御
				if (clfun.VoucherDetails.データー区分[j + 1] == 0){
					// The loop stops when the next line's data class is 0, meaning no further
					// detail line follows.
					wk_ari=2; 
					break; 
				}
			}

			// Only a full page (wk_ari 1) requests another page. meiy already points at the first
			// unprinted line.
			if (wk_ari==1){
				e.HasMorePages = true; 
			}else{
				e.HasMorePages = false; 
			}
			// The page counter is incremented after every page, including the last.
			denprint.print_flg.page_su++;
		}

		//見積書控え印刷処理
		private void 印刷処理_見積書_控伝(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Fixed landscape layout for the 101 copy. Coordinates reach x = 280 mm, which is why
			// 印刷クリック処理 forces landscape for it.
			Graphics g = e.Graphics;
			g.PageUnit = GraphicsUnit.Millimeter;
			string wk_w1="";
			string wk_Mdai="";
			decimal wk_di,wk_shikarr,wk_sirerr,wk_arari;
			wk_di=new decimal(0); wk_shikarr=new decimal(0); wk_sirerr=new decimal(0); wk_arari=new decimal(0);
			int wk_kikan=0; 
			setrs_print.Filter="";
			// Each framed box is filled first and outlined second, so the outline stays visible on
			// top of the fill.
			print_印刷実行_ライン(20,10,70,16,0,"灰2",4,sender,e); 
			print_印刷実行_ライン(20,10,70,16,0,"黒",2,sender,e); 
			print_印刷実行_文字("御 見 積 書 控",20,70,11,"C",11,"黒",sender,e); 
			wk_w1="伝票番号　" + clfun.g_den_top.見積番号;
			print_印刷実行_文字(wk_w1,75,125,11,"L",12,"黒",sender,e); 
			print_印刷実行_文字("発行日 :",130,150,11,"L",12,"黒",sender,e); 
			// clfun.datestohyouji leaves its result in clfun.DateParts, which is read on the next
			// line.
			clfun.datestohyouji(System.Convert.ToString(clfun.g_den_top.取引日付),99);
			wk_w1=clfun.DateParts.h_yymmdd;
			print_印刷実行_文字(wk_w1,151,180,11,"L",12,"黒",sender,e); 
			print_印刷実行_文字(System.Convert.ToString(denprint.print_flg.page_su) + " ページ",260,280,10,"R",10,"黒",sender,e);
			
			print_印刷実行_ライン(20,17,35,22,0,"灰2",4,sender,e); 
			print_印刷実行_ライン(20,17,35,22,0,"黒",2,sender,e); 
			print_印刷実行_ライン(20,17,215,33,0,"黒",2,sender,e); 
			print_印刷実行_ライン(140,17,155,33,0,"黒",2,sender,e); 
			print_印刷実行_ライン(140,21,215,25,0,"黒",2,sender,e); 
			print_印刷実行_ライン(140,29,215,33,0,"黒",2,sender,e); 
			print_印刷実行_文字("顧客情報",20,35,18,"C",9,"黒",sender,e); 
			print_印刷実行_文字("電話番号",140,155,17.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("FAX番号",140,155,21.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("Eメール",140,155,25.5,"C",9,"黒",sender,e); 
			// These calls pass an empty token, which matches no case. The value comes only from
			// the 前文/後文 columns of setrs_print's current row, and it is "" when that recordset is
			// closed.
			wk_w1="顧客番号：" + 印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1,36,140,18,"L",10,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			wk_Mdai=印刷表示変数("",0,0);
			// A non-empty name with no honorific gets 様 appended.
			if (wk_w1 != "" && wk_Mdai == ""){
				wk_Mdai="様"; 
			}
			wk_w1=wk_w1 + "   " + wk_Mdai;
			print_印刷実行_文字(wk_w1,21,140,22.5,"L",10,"黒",sender,e);
			wk_w1=印刷表示変数("",0,0);
			if (wk_w1 != ""){
				wk_w1="〒 " + wk_w1;
			}else{
				wk_w1="         "; 
			}
			wk_w1=wk_w1 + 印刷表示変数("",0,0) + 印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1,21,140,26,"L",10,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1,21,140,29.5,"L",10,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1,156,215,17.5,"L",9,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1,156,215,22,"L",9,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1,156,21,26.5,"L",9,"黒",sender,e); 

			// Terms, heading texts and the totals box print on the first page only.
			if (denprint.print_flg.page_su==1){ //初回のみ印刷
				print_印刷実行_文字("有効期限 :",20,36,34,"L",9,"黒",sender,e); 
				print_印刷実行_文字(clfun.g_den_top.その他１,40,100,34,"L",9,"黒",sender,e); 
				print_印刷実行_文字("納入期限 :",20,36,37,"L",9,"黒",sender,e); 
				print_印刷実行_文字(clfun.g_den_top.その他２,40,100,37,"L",9,"黒",sender,e); 
				print_印刷実行_文字("納入場所 :",20,36,40,"L",9,"黒",sender,e); 
				print_印刷実行_文字(clfun.g_den_top.その他３,40,100,40,"L",9,"黒",sender,e); 
				print_印刷実行_文字("取引方法 :",20,36,43,"L",9,"黒",sender,e); 
				print_印刷実行_文字(clfun.g_den_top.その他４,40,100,43,"L",9,"黒",sender,e); 
			
				// Heading texts are read straight from columns of the current layout row.
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出売掛本伝"].Value);
				print_印刷実行_文字(wk_w1,110,200,34,"L",9,"黒",sender,e); 
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出現金本伝"].Value);
				print_印刷実行_文字(wk_w1,110,200,37,"L",9,"黒",sender,e); 
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出売掛返品本伝"].Value);
				print_印刷実行_文字(wk_w1,110,200,40,"L",9,"黒",sender,e); 
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出現金返品本伝"].Value);
				print_印刷実行_文字(wk_w1,110,200,43,"L",9,"黒",sender,e); 
				print_印刷実行_ライン(20,47,110,51,0,"黒",2,sender,e); 
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出売掛控伝"].Value);
				print_印刷実行_文字(wk_w1,21,110,47.5,"L",9,"黒",sender,e); 
				print_印刷実行_ライン(110,47,280,51,0,"黒",2,sender,e); 
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出現金控伝"].Value);
				print_印刷実行_文字(wk_w1,111,280,47.5,"L",9,"黒",sender,e); 
				
				print_印刷実行_ライン(220,17,240,42,0,"灰2",4,sender,e); 
				print_印刷実行_ライン(220,17,240,42,0,"黒",2,sender,e); 
				print_印刷実行_ライン(220,17,280,42,0,"黒",2,sender,e); 
				print_印刷実行_ライン(220,22,280,27,0,"黒",2,sender,e); 
				print_印刷実行_ライン(220,32,280,37,0,"黒",2,sender,e); 
				print_印刷実行_文字("小　計",221,239,18,"C",9,"黒",sender,e); 
				print_印刷実行_文字("合　計",221,239,28,"C",9,"黒",sender,e); 
				print_印刷実行_文字("粗利額",221,239,33,"C",9,"黒",sender,e); 
				print_印刷実行_文字("粗利率",221,239,38,"C",9,"黒",sender,e); 
				// The tax label depends on the partner's tax class in kodata[42].
				if (kodata[42]=="1"){
					print_印刷実行_文字("含消税",221,239,23,"C",9,"黒",sender,e);
				}else{
					print_印刷実行_文字("消税税",221,239,23,"C",9,"黒",sender,e);
				}
				wk_w1=clfun.数字表示(clfun.g_den_top.小計);
				print_印刷実行_文字(wk_w1,241,279,18,"R",11,"黒",sender,e);
				wk_w1=clfun.数字表示(clfun.g_den_top.小計消費税);
				print_印刷実行_文字(wk_w1,241,279,23,"R",11,"黒",sender,e);
				wk_w1=clfun.数字表示(clfun.g_den_top.税込小計);
				print_印刷実行_文字(wk_w1,241,279,28,"R",11,"黒",sender,e);
				// Gross profit is the tax-included sales subtotal minus the tax-included purchase
				// subtotal, each parsed back from its display string. The rate is profit ÷ sales ×
				// 100, and stays 0 when sales are 0. For example, 10000 and 7000 give 3000 and 30
				// %.
				wk_di=new decimal(0);
				wk_shikarr=System.Convert.ToDecimal(clfun.数字表示(clfun.g_den_top.税込小計));
				wk_sirerr=System.Convert.ToDecimal(clfun.数字表示(clfun.g_den_top.仕入税込小計));
				wk_arari=wk_shikarr - wk_sirerr;
				wk_w1=clfun.数字表示(System.Convert.ToString(wk_arari));
				print_印刷実行_文字(wk_w1,241,279,33,"R",11,"黒",sender,e);
				if (wk_shikarr != 0){
					wk_di=(wk_arari / wk_shikarr) * 100;
				}
				print_印刷実行_文字(clfun.数字表示(System.Convert.ToString(wk_di)) + " %",241,279,38,"R",11,"黒",sender,e);
				
			}
			// The detail grid has a blue header band from 51 to 55 mm and rules every 4 mm down to
			// 195 mm. That leaves 35 detail rows below the header.
			print_印刷実行_ライン(20,51,280,55,0,"薄青",4,sender,e); 
			for (int h=51; h <= 195; h=h + 4){
				print_印刷実行_ライン(20,h,280,h,0,"黒",1,sender,e); 
			}
			print_印刷実行_ライン(20,51,20,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(30,51,30,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(54,51,54,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(107,51,107,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(127,51,127,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(146,51,146,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(161,51,161,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(180,51,180,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(210,51,210,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(229,51,229,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(248,51,248,195,0,"黒",1,sender,e); 
			print_印刷実行_ライン(280,51,280,195,0,"黒",1,sender,e); 
			print_印刷実行_文字("No",20,30,51.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("商品番号",30,54,51.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("商　品　名",54,107,51.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("単　価",107,126,51.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("数　量",127,144,51.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("単位",147,160,51.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("合　計",161,180,51.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("備　　考",180,210,51.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("粗利額",210,229,51.5,"C",9,"黒",sender,e); 
			print_印刷実行_文字("粗利率",229,248,51.5,"C",9,"黒",sender,e);

			int wk_meiy=denprint.print_flg.meiy;
			int wk_gyoc=0,wk_hyouc;
			// The printed row number is taken from each line's 行番号 inside the loop.
			wk_hyouc=denprint.print_flg.page_su * 37 - 36;
			string wk_shin,wk_san,wk_tan,wk_su,wk_tani,wk_koukei,wk_biko;
			wk_shin="";
			wk_san="";
			wk_tan="";
			wk_su="" ;
			wk_tani="";
			wk_koukei="";
			wk_biko="";
			// At most 35 lines print per page, at y = 55 + 4h mm (55 to 191). For example, 40
			// lines put indexes 0–34 on page 1 and 35–39 on page 2.
			for (int h=0; h < 35;h++){
				wk_di=new decimal(0);
				wk_shikarr=new decimal(0);
				wk_sirerr=new decimal(0);
				wk_arari=new decimal(0);
				wk_w1=clfun.数字表示(System.Convert.ToString(wk_arari));
				wk_tani="";
				//明細ラインが終わった場合
				if (clfun.VoucherDetails.データー区分[wk_meiy + h] == 0){
					// The first line with data class 0 ends the voucher, and no further page is
					// requested.
					wk_kikan=0; 
					break; 
				}
				wk_hyouc=System.Convert.ToInt16(clfun.Val(clfun.VoucherDetails.行番号[wk_meiy + h]));
				wk_gyoc=h*4 + 55;

				wk_shin=clfun.VoucherDetails.商品番号[wk_meiy + h];
				wk_san=clfun.VoucherDetails.商品名[wk_meiy + h];
				//単位がインプットなのでトリム処理
				wk_tani=System.Convert.ToString(clfun.VoucherDetails.単位[wk_meiy + h]).Trim();
				// When kodata[42] is "1", the unit price includes its tax and the line total is
				// the tax-included subtotal. Otherwise both are net.
				if (kodata[42]=="1"){
					wk_tan=clfun.数字表示(clfun.VoucherDetails.単価[wk_meiy + h] + clfun.VoucherDetails.単価消費税[wk_meiy + h]);
					wk_su=clfun.数字表示(clfun.VoucherDetails.数量[wk_meiy + h]);
					wk_koukei=clfun.数字表示(clfun.VoucherDetails.税込小計[wk_meiy + h]);
				}else{
					wk_tan=clfun.数字表示(clfun.VoucherDetails.単価[wk_meiy + h]);
					wk_su=clfun.数字表示(clfun.VoucherDetails.数量[wk_meiy + h]);
					wk_koukei=clfun.数字表示(clfun.VoucherDetails.小計[wk_meiy + h]);
				}
				wk_biko=clfun.VoucherDetails.備考[wk_meiy + h];
				// Per-line profit and rate are computed the same way as the totals on page 1, but
				// from the raw detail values.
				wk_shikarr = System.Convert.ToDecimal(clfun.Val(clfun.VoucherDetails.税込小計[wk_meiy + h]));
				wk_sirerr = System.Convert.ToDecimal(clfun.Val(clfun.VoucherDetails.仕入税込小計[wk_meiy + h]));
				//粗利額
				wk_arari=wk_shikarr - wk_sirerr;
				if (wk_shikarr != 0){
					wk_di=(wk_arari / wk_shikarr) * 100;
				}
				// The rate passes through clfun.f_端数処理 with arguments 0 and 2 before it is printed
				// with a % sign.
				wk_di=clfun.f_端数処理(wk_di,0,2); 
				print_印刷実行_文字(System.Convert.ToString(wk_hyouc),20,30,wk_gyoc,"C",9,"黒",sender,e); 
				print_印刷実行_文字(wk_shin,31,54,wk_gyoc,"L",9,"黒",sender,e); 
				print_印刷実行_文字(wk_san,55,107,wk_gyoc,"L",9,"黒",sender,e); 
				print_印刷実行_文字(wk_tan,107,126,wk_gyoc,"R",9,"黒",sender,e); 
				print_印刷実行_文字(wk_su,127,144,wk_gyoc,"R",9,"黒",sender,e); 
				print_印刷実行_文字(wk_tani,146,161,wk_gyoc,"L",9,"黒",sender,e); 
				print_印刷実行_文字(wk_koukei,161,179,wk_gyoc,"R",9,"黒",sender,e); 
				print_印刷実行_文字(wk_biko,181,210,wk_gyoc,"L",9,"黒",sender,e); 
				print_印刷実行_文字(clfun.数字表示(System.Convert.ToString(wk_arari)),211,228,wk_gyoc,"R",9,"黒",sender,e);
				print_印刷実行_文字(wk_di + "%",230,247,wk_gyoc,"R",9,"黒",sender,e);

				// meiy advances once per printed line, so the next page resumes at the first
				// unprinted line.
				denprint.print_flg.meiy++; 
				//改ページ判断
				if (h==34 && clfun.VoucherDetails.データー区分[wk_meiy + h+1] != 0){
					// After the 35th line, a following non-zero line requests another page.
					wk_kikan=1; 
					break; 
				}
			}
			if (wk_kikan==1){
				e.HasMorePages = true; 
			}else{
				e.HasMorePages = false; 
			}
			denprint.print_flg.page_su++; 

		}

        //見積本伝専用
		private void 印刷処理_見積書_本伝(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Portrait original layout with a 5 mm detail pitch. It follows the same page-state
			// rules as the copy routine: print_flg.meiy resumes and print_flg.page_su counts
			// pages.
			pd_syu.PrinterSettings=ps;
			Graphics g = e.Graphics;
			g.PageUnit = GraphicsUnit.Millimeter;
			string wk_w1="";
			string wk_ka="";
			string wk_Sa="";
			string wk_jyu="";
			int wk_kikan=0; 
			setrs_print.Filter="";
			print_印刷実行_ライン(118,9,195,16,0,"灰2",4,sender,e); 
			print_印刷実行_ライン(118,9,195,16,0,"黒",2,sender,e); 
			print_印刷実行_文字("御 見 積 書",118,195,10,"C",16,"黒",sender,e); 
			print_印刷実行_文字(System.Convert.ToString(denprint.print_flg.page_su) + " ページ",165,195,17,"R",10,"黒",sender,e);
			//住所記述処理
			wk_w1=印刷表示変数("",0,0);
			// The postal mark is added only when a postal code text is present.
			if (wk_w1 != ""){
				wk_w1="〒 " + wk_w1;
			}
			print_印刷実行_文字(wk_w1,25,110,15,"L",13,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			wk_w1=wk_w1 + 印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1,25,110,22,"L",12,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1,25,110,28,"L",13,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			wk_ka=印刷表示変数("",0,0);
			wk_Sa=印刷表示変数("",0,0);
			wk_jyu=印刷表示変数("",0,0);
			// When wk_Sa differs from wk_jyu, wk_Sa replaces the addressee line. 様 is added under
			// the same rule as in the copy layout.
			if (wk_Sa != wk_jyu){
				wk_w1=wk_Sa; 
			}
			if (wk_w1 != ""&& wk_ka == ""){
				wk_ka="様"; 
			}
			wk_w1=wk_w1 + "   " + wk_ka;
			print_印刷実行_文字(wk_w1,25,110,35,"L",12,"黒",sender,e); 
			// Issue date, terms, heading texts and the total boxes print on the first page only.
			if (denprint.print_flg.page_su==1){ //初回のみ印刷
				//右上枠
				print_印刷実行_文字("発 行 日 :",20,36,62,"L",9,"黒",sender,e); 
				clfun.datestohyouji(System.Convert.ToString(clfun.g_den_top.取引日付),99);
				wk_w1=clfun.DateParts.h_yymmdd;
				print_印刷実行_文字(wk_w1,40,100,62,"L",9,"黒",sender,e); 
				print_印刷実行_文字("有効期限 :",20,36,66,"L",9,"黒",sender,e); 
				print_印刷実行_文字(clfun.g_den_top.その他１,40,100,66,"L",9,"黒",sender,e); 
				print_印刷実行_文字("納入期限 :",20,36,70,"L",9,"黒",sender,e); 
				print_印刷実行_文字(clfun.g_den_top.その他２,40,100,70,"L",9,"黒",sender,e); 
				print_印刷実行_文字("納入場所 :",20,36,74,"L",9,"黒",sender,e); 
				print_印刷実行_文字(clfun.g_den_top.その他３,40,100,74,"L",9,"黒",sender,e); 
				print_印刷実行_文字("取引方法 :",20,36,78,"L",9,"黒",sender,e); 
				print_印刷実行_文字(clfun.g_den_top.その他４,40,100,78,"L",9,"黒",sender,e); 
				//右下枠
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出売掛本伝"].Value);
				print_印刷実行_文字(wk_w1,120,195,50,"L",9,"黒",sender,e); 
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出現金本伝"].Value);
				print_印刷実行_文字(wk_w1,120,195,55,"L",9,"黒",sender,e); 
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出売掛返品本伝"].Value);
				print_印刷実行_文字(wk_w1,120,195,60,"L",9,"黒",sender,e); 
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出現金返品本伝"].Value);
				print_印刷実行_文字(wk_w1,120,195,65,"L",9,"黒",sender,e); 
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出売掛控伝"].Value);
				print_印刷実行_文字(wk_w1,20,110,84,"L",9,"黒",sender,e); 
				wk_w1=System.Convert.ToString(setrs_print.Fields["見出現金控伝"].Value);
				print_印刷実行_文字(wk_w1,20,195,275,"L",9,"黒",sender,e); 
				
				//1行目項目
				if (kodata[42]=="1"){
					// For tax class "1", two boxes show the included tax and the total. Otherwise
					// three boxes show the subtotal, the tax and the total.
					print_印刷実行_ライン(145,70,170,79,0,"緑L",4,sender,e); 
					print_印刷実行_ライン(145,70,170,79,0,"黒",2,sender,e); 
					print_印刷実行_ライン(145,79,170,87,0,"黒",2,sender,e); 
					print_印刷実行_文字("含消費税",146,169,72,"C",13,"黒",sender,e); 
					wk_w1=clfun.数字表示(clfun.g_den_top.小計消費税);
					print_印刷実行_文字(wk_w1,146,169,81,"R",11,"黒",sender,e); 
					print_印刷実行_ライン(170,70,195,79,0,"緑L",4,sender,e); 
					print_印刷実行_ライン(170,70,195,79,0,"黒",2,sender,e); 
					print_印刷実行_ライン(170,79,195,87,0,"黒",2,sender,e); 
					print_印刷実行_文字("合　計",171,194,72,"C",13,"黒",sender,e); 
					wk_w1=clfun.数字表示(clfun.g_den_top.税込小計);
					print_印刷実行_文字(wk_w1,171,194,81,"R",11,"黒",sender,e); 
				}else{
					print_印刷実行_ライン(120,70,145,79,0,"緑L",4,sender,e); 
					print_印刷実行_ライン(120,70,145,79,0,"黒",2,sender,e); 
					print_印刷実行_ライン(120,79,145,87,0,"黒",2,sender,e); 
					print_印刷実行_文字("小　計",121,144,72,"C",13,"黒",sender,e); 
					wk_w1=clfun.数字表示(clfun.g_den_top.小計);
					print_印刷実行_文字(wk_w1,121,144,81,"R",11,"黒",sender,e); 
					print_印刷実行_ライン(145,70,170,79,0,"緑L",4,sender,e); 
					print_印刷実行_ライン(145,70,170,79,0,"黒",2,sender,e); 
					print_印刷実行_ライン(145,79,170,87,0,"黒",2,sender,e); 
					print_印刷実行_文字("消費税",146,169,72,"C",13,"黒",sender,e); 
					wk_w1=clfun.数字表示(clfun.g_den_top.小計消費税);
					print_印刷実行_文字(wk_w1,146,169,81,"R",11,"黒",sender,e); 
					print_印刷実行_ライン(170,70,195,79,0,"緑L",4,sender,e); 
					print_印刷実行_ライン(170,70,195,79,0,"黒",2,sender,e); 
					print_印刷実行_ライン(170,79,195,87,0,"黒",2,sender,e); 
					print_印刷実行_文字("合　計",171,194,72,"C",13,"黒",sender,e); 
					wk_w1=clfun.数字表示(clfun.g_den_top.税込小計);
					print_印刷実行_文字(wk_w1,171,194,81,"R",11,"黒",sender,e); 
				}
			}
			print_印刷実行_ライン(20,90,195,95,0,"薄青",4,sender,e); 
			// Rules every 5 mm from 90 to 270 mm, with the header band from 90 to 95 mm.
			for (int h=90; h <= 270; h=h + 5){
				print_印刷実行_ライン(20,h,195,h,0,"黒",1,sender,e); 
			}
			print_印刷実行_ライン(20,90,20,270,0,"黒",1,sender,e); 
			print_印刷実行_ライン(30,90,30,270,0,"黒",1,sender,e); 
			print_印刷実行_ライン(54,90,54,270,0,"黒",1,sender,e); 
			print_印刷実行_ライン(107,90,107,270,0,"黒",1,sender,e); 
			print_印刷実行_ライン(127,90,127,270,0,"黒",1,sender,e); 
			print_印刷実行_ライン(146,90,146,270,0,"黒",1,sender,e); 
			print_印刷実行_ライン(165,90,165,270,0,"黒",1,sender,e); 
			print_印刷実行_ライン(195,90,195,270,0,"黒",1,sender,e); 
			print_印刷実行_文字("No",20,30,91,"C",9,"黒",sender,e); 
			print_印刷実行_文字("商品番号",30,54,91,"C",9,"黒",sender,e); 
			print_印刷実行_文字("商　品　名",54,107,91,"C",9,"黒",sender,e); 
			print_印刷実行_文字("単　価",107,126,91,"C",9,"黒",sender,e); 
			print_印刷実行_文字("数　量",127,144,91,"C",9,"黒",sender,e); 
			print_印刷実行_文字("合　計",146,164,91,"C",9,"黒",sender,e); 
			print_印刷実行_文字("備　　考",166,194,91,"C",9,"黒",sender,e); 
			int wk_meiy=denprint.print_flg.meiy;
			int wk_gyoc=0,wk_hyouc;
			wk_hyouc=denprint.print_flg.page_su * 37 - 36;
			string wk_shin,wk_san,wk_tan,wk_su,wk_koukei,wk_biko;
			wk_shin="";
			wk_san="";
			wk_tan="";
			wk_su="" ;
			wk_koukei="";
			wk_biko="";
			// Up to 35 lines print at y = 96 + 5h mm (96 to 266), using the same end-of-data and
			// page-break tests as the copy layout.
			for (int h=0; h < 35; h++){
				//明細ラインが終わった場合
				if (clfun.VoucherDetails.データー区分[wk_meiy + h] == 0){
					wk_kikan=0; 
					break; 
				}
				wk_hyouc=System.Convert.ToInt16(clfun.Val(clfun.VoucherDetails.行番号[wk_meiy + h]));
				wk_gyoc=h*5 + 96;
				wk_san=clfun.VoucherDetails.商品名[wk_meiy + h];
				wk_shin=clfun.VoucherDetails.商品番号[wk_meiy + h];
				wk_tan=clfun.数字表示(clfun.VoucherDetails.単価[wk_meiy + h]);
				wk_su=clfun.数字表示(clfun.VoucherDetails.数量[wk_meiy + h]);
				wk_koukei=clfun.数字表示(clfun.VoucherDetails.小計[wk_meiy + h]);
				wk_biko=clfun.VoucherDetails.備考[wk_meiy + h];

				print_印刷実行_文字(System.Convert.ToString(wk_hyouc),20,30,wk_gyoc,"C",9,"黒",sender,e); 
				print_印刷実行_文字(wk_shin,31,54,wk_gyoc,"L",9,"黒",sender,e); 
				print_印刷実行_文字(wk_san,55,107,wk_gyoc,"L",9,"黒",sender,e); 
				print_印刷実行_文字(wk_tan,107,126,wk_gyoc,"R",9,"黒",sender,e); 
				print_印刷実行_文字(wk_su,127,144,wk_gyoc,"R",9,"黒",sender,e); 
				print_印刷実行_文字(wk_koukei,146,164,wk_gyoc,"R",9,"黒",sender,e); 
				print_印刷実行_文字(wk_biko,166,190,wk_gyoc,"L",9,"黒",sender,e); 
				denprint.print_flg.meiy++; 

				//改ページ判断
				if (h==34 && clfun.VoucherDetails.データー区分[wk_meiy + h+1] != 0){
					wk_kikan=1; 
					break; 
				}
			}
			if (wk_kikan==1){
				e.HasMorePages = true; 
			}else{
				e.HasMorePages = false; 
			}
			denprint.print_flg.page_su++; 
		}

        //仕入発注書印刷処理
		private void 印刷処理_仕入発注書(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			//最大行数変更の場合はここを変更
			int wk_gyousu=25;
			// Fixed portrait purchase order with 25 detail rows per page.
			pd_syu.PrinterSettings=ps;
			Graphics g = e.Graphics;
			g.PageUnit = GraphicsUnit.Millimeter;
			// Total pages are the integer quotient of lines ÷ 25, plus one when a remainder
			// exists. For example, 60 lines give 2, then 50 < 60 adds 1, making 3; 50 lines stay
			// at 2.
			denprint.print_flg.all_page_su=System.Convert.ToInt16(clfun.f_端数処理((decimal)(denprint.print_flg.all_gyou_su / wk_gyousu),1,0));
			if (denprint.print_flg.all_page_su * wk_gyousu < denprint.print_flg.all_gyou_su){
				denprint.print_flg.all_page_su ++; 
			}
			string wk_w1="";
			string wk_w2="";
			//送り変数用
			int wk_i=0; 
			int wk_ari=0;
			//上部部分
			print_印刷実行_ライン(25,30,185,38,0,"灰2",4,sender,e); 
			print_印刷実行_ライン(25,30,185,38,0,"黒",2,sender,e); 
			string wk_kaata="";
			// The copy (ji_syurui 2) gets (控) appended to the title.
			if (denprint.print_flg.ji_syurui==2){
				wk_kaata="(控)"; 
			}
			print_印刷実行_文字("注文書" + wk_kaata,92,115,32,"C",16,"黒",sender,e); 
			print_印刷実行_文字(System.Convert.ToString(denprint.print_flg.page_su) + "/ " + System.Convert.ToString(denprint.print_flg.all_page_su),165,185,25,"R",10,"黒",sender,e);

			print_印刷実行_文字("下記の通り注文いたしますのでよろしくお願い致します。",25,130,61,"L",9,"黒",sender,e);
			// The header remark goes through clfun.備考印字制御 before printing.
			wk_w1=clfun.備考印字制御(clfun.g_den_top.備考);
			print_印刷実行_文字(wk_w1,25,185,66,"L",9,"黒",sender,e);
			clfun.datestohyouji(clfun.g_den_top.取引日付.ToString(),99);
			wk_w1=clfun.DateParts.h_yymmdd;
			print_印刷実行_文字("注文日 :" + wk_w1,135,185,61,"R",9,"黒",sender,e);
			wk_w1=clfun.g_den_top.予約番号;
			print_印刷実行_文字("No:" + wk_w1,150,185,41,"L",9,"黒",sender,e);
			// 【%取引先名%】 is resolved with index 0, i.e. from the first detail line.
			wk_w1=印刷表示変数("【%取引先名%】",0,0);
			wk_w2=印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1 + " " + wk_w2,25,150,48,"L",13,"黒",sender,e);
			wk_w1=印刷表示変数("",0,0);
			print_印刷実行_文字("S-No: " + wk_w1,25,92,41,"L",9,"黒",sender,e);
			// The barcode box spans x 150–185 and y 250–255 mm. Its argument order is start x,
			// start y, end x, end y.
			wk_w1=印刷表示変数("【%受注伝票番号バーコード%】",0,0);
			print_バーコード(wk_w1,150,250,185,255,e); 

			print_印刷実行_ライン(25,70,185,76,0,"灰2",4,sender,e); 
			//表
			print_印刷実行_ライン(25,70,25,226,0,"黒",1,sender,e); 
			print_印刷実行_ライン(52,70,52,226,0,"黒",1,sender,e); 
			print_印刷実行_ライン(96,70,96,226,0,"黒",1,sender,e); 
			print_印刷実行_ライン(113,70,113,226,0,"黒",1,sender,e); 
			print_印刷実行_ライン(135,70,135,226,0,"黒",1,sender,e); 
			print_印刷実行_ライン(152,70,152,226,0,"黒",1,sender,e); 
			print_印刷実行_ライン(185,70,185,226,0,"黒",1,sender,e);
			// Draws 27 horizontal rules 6 mm apart from 70 to 226 mm: one header row plus 25
			// detail rows.
			for (wk_i=0; wk_i < 27; wk_i++){
				print_印刷実行_ライン(25,wk_i*6 + 70,185,(wk_i * 6)+ 70,0,"黒",1,sender,e); 
			}
			wk_w1=印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1,25,150,240,"L",11,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			print_印刷実行_文字("〒" + wk_w1,25,50,245,"L",11,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			wk_w1=wk_w1 + 印刷表示変数("",0,0);
			wk_w2=印刷表示変数("",0,0);
			print_印刷実行_文字(wk_w1 + " " + wk_w2,50,185,245,"L",11,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			wk_w2=印刷表示変数("",0,0);
			print_印刷実行_文字("TEL" + wk_w1 + " FAX" + wk_w2,25,185,250,"L",11,"黒",sender,e); 
			wk_w1=印刷表示変数("",0,0);
			print_印刷実行_文字("担当者：" + wk_w1,25,50,255,"L",11,"黒",sender,e); 

			wk_w1="価格は税抜です";
			if (kodata[42]=="1"){
				wk_w1="価格は税込です";
			}
			print_印刷実行_文字(wk_w1,152,185,229,"L",9,"黒",sender,e);
			// The tax and total box prints on page 1 only. Its label follows the partner's tax
			// class.
			if (denprint.print_flg.page_su==1){
				wk_w1="消費税";
				if (kodata[42]=="1"){
					wk_w1="含消費税";
				}
				print_印刷実行_ライン(98,228,116,238,0,"灰2",4,sender,e);
				print_印刷実行_ライン(98,228,151,238,0,"黒",2,sender,e);
				print_印刷実行_ライン(98,233,151,233,0,"黒",1,sender,e);
				print_印刷実行_ライン(116,228,116,238,0,"黒",1,sender,e);
				print_印刷実行_文字(wk_w1,98,116,229,"C",9,"黒",sender,e);
				print_印刷実行_文字("合 計",98,116,234,"C",9,"黒",sender,e);
				wk_w1=clfun.数字表示(clfun.g_den_top.小計消費税);
				print_印刷実行_文字(wk_w1,120,149,229,"R",11,"黒",sender,e);
				wk_w1=clfun.数字表示(clfun.g_den_top.税込小計);
				print_印刷実行_文字(wk_w1,120,149,234,"R",11,"黒",sender,e);
			}
			print_印刷実行_文字("商品番号",25,52,71,"C",9,"黒",sender,e);
			print_印刷実行_文字("商　品　名",52,96,71,"C",9,"黒",sender,e); 
			print_印刷実行_文字("単価",96,113,71,"C",9,"黒",sender,e); 
			print_印刷実行_文字("数量/単位",113,135,71,"C",9,"黒",sender,e); 
			print_印刷実行_文字("合計",135,152,71,"C",9,"黒",sender,e); 
			print_印刷実行_文字("備　　考",152,185,71,"C",9,"黒",sender,e);

			int wk_meiy=denprint.print_flg.meiy;
			double wk_gyoc=0;
			string wk_shin,wk_san,wk_tan,wk_su,wk_tani,wk_koukei,wk_biko;
			wk_shin="";
			wk_san="";
			wk_tan="";
			wk_su="";
			wk_tani="";
			wk_koukei="";
			wk_biko="";
			// The loop runs one index past the page size. When index 25 still holds a line, the
			// page is full and another is requested; a zero data class ends the voucher.
			for (wk_i=0; wk_i <= wk_gyousu; wk_i++){
				if (wk_i == wk_gyousu && clfun.VoucherDetails.データー区分[wk_meiy + wk_i] != 0){
					wk_ari=1; 
					break; 
				}
				//明細ラインが終わった場合
				if (clfun.VoucherDetails.データー区分[wk_meiy + wk_i] == 0){
					wk_ari=0; 
					break; 
				}

				// Row text sits at 77.5 + 6i mm, one row below the header.
				wk_gyoc=System.Convert.ToDouble(wk_i) * 6 + 77.5;
				wk_shin=clfun.VoucherDetails.商品番号[wk_meiy + wk_i];
				wk_san=clfun.VoucherDetails.商品名[wk_meiy + wk_i];
				wk_su=clfun.数字表示(clfun.VoucherDetails.数量[wk_meiy + wk_i]);
				wk_tani=System.Convert.ToString(clfun.VoucherDetails.単位[wk_meiy + wk_i]).Trim();
				// The price basis follows kodata[42], as in the copy layout.
				if (kodata[42]=="1"){
					wk_tan=clfun.数字表示(clfun.VoucherDetails.単価[wk_meiy + wk_i] + clfun.VoucherDetails.単価消費税[wk_meiy + wk_i]);
					wk_koukei=clfun.数字表示(clfun.VoucherDetails.税込小計[wk_meiy + wk_i]);
				}else{
					wk_tan=clfun.数字表示(clfun.VoucherDetails.単価[wk_meiy + wk_i]);
					wk_koukei=clfun.数字表示(clfun.VoucherDetails.小計[wk_meiy + wk_i]);
				}
				// Each line remark also passes through clfun.備考印字制御.
				wk_biko=clfun.備考印字制御(clfun.VoucherDetails.備考[wk_meiy + wk_i]);

				//商品番号
				print_印刷実行_文字(wk_shin,26,52,wk_gyoc,"L",9,"黒",sender,e); 
				//商品名
				print_印刷実行_文字(wk_san,53,95,wk_gyoc,"L",9,"黒",sender,e); 
				print_印刷実行_文字(wk_tan,97,112,wk_gyoc,"R",9,"黒",sender,e); 
				print_印刷実行_文字(wk_su,114,128,wk_gyoc,"R",9,"黒",sender,e); 
				print_印刷実行_文字(wk_tani,129,134,wk_gyoc,"L",9,"黒",sender,e); 
				print_印刷実行_文字(wk_koukei,136,151,wk_gyoc,"R",9,"黒",sender,e); 
				//備考
				print_印刷実行_文字(wk_biko,153,184,wk_gyoc,"L",9,"黒",sender,e); 

				denprint.print_flg.meiy++; 
			}
			if (wk_ari==1){
				e.HasMorePages = true; 
			} else{
				e.HasMorePages = false; 
			}
			denprint.print_flg.page_su++; 
		}

        //印刷ルーチン文字
		private void print_印刷実行_文字(string pr_text, double pr_stx, double pr_enx, double pr_y,
										 string pr_soroe, int pr_size, string pr_coloer, 
										 object sender,System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Text is placed within the span from pr_stx to pr_enx.
			double wk_stx=0; 
			// clfun.stx印刷文字位置 returns the X offset for the alignment code. The next lines read
			// clfun.print_moji_size, and for "N" clfun.print_kaigyou_moji, as left by this call.
			wk_stx=clfun.stx印刷文字位置(pr_text,pr_enx - pr_stx,pr_size,pr_soroe);
			pr_size=clfun.print_moji_size;
			if (pr_soroe=="N" || pr_soroe=="n"){
				pr_text=clfun.print_kaigyou_moji; 
			}
			// The font size is in points, while the page coordinates are in millimetres.
			Font drawFont =new Font("ＭＳ 明朝",(float)(pr_size));
			//色取得
			Brush drawBrush =clfun.色取得brushes(pr_coloer);
			// Subtracts the printable-area offsets (print_margin[0,2] left, [0,0] top) so layout
			// positions count from the paper edge rather than from the printer's hard margin. The
			// offsets are computed by print_共通初期設定 and are zero until it runs.
			e.Graphics.DrawString (pr_text,drawFont, drawBrush, (float)(pr_stx+wk_stx-print_margin[0,2]), (float)((pr_y)-print_margin[0,0]));
		}

        //印刷ルーチンライン
		private void print_印刷実行_ライン(double pr_st_x, double pr_st_y, double pr_en_x,double pr_en_y, 
										   int pr_size, string pr_coloer, int pr_kubun, object sender,
										   System.Drawing.Printing.PrintPageEventArgs e)
		{
			// The brush normally comes from clfun.色取得brushes. Four colour names are mapped locally
			// to fixed brushes instead.
			Brush drawBrush =clfun.色取得brushes(pr_coloer);
			//色取得
			if (pr_coloer=="赤"){
				drawBrush=Brushes.Red; 
			}
			if (pr_coloer=="緑L"){
				drawBrush=Brushes.LightSeaGreen; 
			}
			if (pr_coloer=="灰2"){
				drawBrush=Brushes.LightGray; 
			}
			if (pr_coloer=="薄青"){
				drawBrush=Brushes.LightSkyBlue; 
			}

			// pr_kubun 1 draws a line, 2 an outline rectangle and 4 a filled rectangle; any other
			// value draws nothing.
			switch(pr_kubun){
				case 1://線
					// Both end points of a line are shifted by the margin offsets.
					e.Graphics.DrawLine(new Pen(drawBrush,(float)pr_size),(float)(pr_st_x-print_margin[0,2]),(float)(pr_st_y - print_margin[0,0]), (float)(pr_en_x - print_margin[0,2]),(float)(pr_en_y - print_margin[0,0]));
					break; 
				case 2://線で四角
					// Only the corner is shifted. Width and height come from the end minus the
					// start, so the size is unaffected by the margins.
					e.Graphics.DrawRectangle( new Pen(drawBrush,(float)pr_size),(float)(pr_st_x-print_margin[0,2]),(float)(pr_st_y - print_margin[0,0]),(float)(pr_en_x - pr_st_x),(float)(pr_en_y - pr_st_y));
					break; 
				case 4://塗つぶし四角
					e.Graphics.FillRectangle(drawBrush,(float)(pr_st_x-print_margin[0,2]),(float)(pr_st_y - print_margin[0,0]),(float)(pr_en_x - pr_st_x),(float)(pr_en_y - pr_st_y));
					break; 
			}
		}
        //印刷ルーチン画像
		private void print_印刷実行_画像(string get_imgpath, double pr_st_x, double pr_st_y, 
										 object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			//イメージを印字
			if (get_imgpath=="" || get_imgpath==null){
				// No path means no image.
				return; 
			}
			// A missing file, or an exception while checking for it, skips the image silently.
			try{
				if (System.IO.File.Exists(get_imgpath)== false){
					return; 
				}
			}catch{
				return; 
			}
			
			// The image is drawn at its own resolution-based size from the shifted start point.
			e.Graphics.DrawImage(Image.FromFile(get_imgpath),(float)(pr_st_x-print_margin[0,2]),(float)(pr_st_y - print_margin[0,0]));
		}

		/// <summary>
		/// 印刷ルーチンバーコード作成処理
		/// </summary>
		/// <param name="get_cd">印刷実行関数から渡されたコードデータ</param>
		/// <param name="st_xichi">印刷距離X開始位置</param>
		/// <param name="st_yichi">印刷距離Y開始位置</param>
		/// <param name="en_xichi">印刷距離X終了位置</param>
		/// <param name="en_yichi">印刷距離Y終了位置</param>
		/// <param name="e">印刷関数から渡される値</param>
		private void print_バーコード(string get_cd, double st_xichi, double st_yichi, double en_xichi, double en_yichi, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// clfun.バーコード変換 returns the bar pattern as a string of digit characters.
			string wk_B=clfun.バーコード変換(get_cd);

			// The module width is the box width divided by the pattern length. For example, 35 mm
			// and 105 characters give about 0.333 mm per module.
			float wk_du = (float)(en_xichi - st_xichi) / wk_B.Length;
			float wk_dv = (float)(en_yichi - st_yichi);

			// xsp is the running X position of the next module.
			double xsp = st_xichi; 
			// The loop reads the first 105 pattern characters.
			for (int j = 0; j <= 104; j++)
			{
				// A "1" draws a black bar one module wide and the full box height.
				if (System.Convert.ToInt16(wk_B.Substring(j, 1)) == 1)
				{
				    e.Graphics.FillRectangle(Brushes.Black, (float)(xsp - print_margin[0,2]), (float)(st_yichi - print_margin[0, 0]), wk_du, wk_dv);
				}
				// Every character advances by one module.
				xsp = xsp + wk_du;
				// A "2" takes that step back again, so it adds no width.
				if (System.Convert.ToInt16(wk_B.Substring(j, 1)) == 2)
				{
					xsp = xsp - wk_du;
				}
			}
			// The readable code prints 1 mm below the bars, starting 1 mm inside the box.
			print_印刷実行_文字(get_cd, st_xichi + 1, en_xichi, en_yichi + 1, "L", 10, "black", pd_syu, e);
		}

        //印刷開始前の各クラス変数初期化処理
		private void print_共通初期設定()
		{
			//プリンター上のオフセットを加える
			double wk_x=0;
			// PrintableArea is in hundredths of an inch. It is converted to tenths of a millimetre
			// and then divided by 10.
			double wk_y=0;
			// For example, a top of 16.7 hundredths gives 42.4 tenths, which is 4.24 mm.
			double wk_yy=ps.DefaultPageSettings.PrintableArea.Top;
			wk_y=System.Drawing.Printing.PrinterUnitConvert.Convert(wk_yy,System.Drawing.Printing.PrinterUnit.Display,System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter);
			wk_y=wk_y/10; //10分の１ミリを切る分
			double wk_xx=ps.DefaultPageSettings.PrintableArea.Left;
			wk_x=System.Drawing.Printing.PrinterUnitConvert.Convert(wk_xx,System.Drawing.Printing.PrinterUnit.Display, System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter);
			wk_x=wk_x/10; //10分の１ミリを切る分
			// Only the top slot [0,0] and left slot [0,2] are set. Both are passed through
			// clfun.f_端数処理 first.
			print_margin[0,0]=Convert.ToDouble(clfun.f_端数処理(Convert.ToDecimal(wk_y),0,0));
			print_margin[0,2]=Convert.ToDouble(clfun.f_端数処理(Convert.ToDecimal(wk_x),0,0));
		}

        //用紙サイズ縦横切替
		private void 用紙設定処理(string get_papersize, string get_paper_muki)
		{
			// A missing paper name falls back to "A4".
			if (get_papersize== "" || get_papersize==null){
				get_papersize="A4";
			}
			// wk_gc counts the matching position in ps.PaperSizes.
			int wk_gc;
			wk_gc=0; 
			// That position is used to index pd_syu.PrinterSettings.PaperSizes. 印刷クリック処理 assigns
			// ps to pd_syu.PrinterSettings before calling this method, so both name the same
			// collection. If no name matches, the paper size stays as it is.
			foreach (System.Drawing.Printing.PaperSize pgs in ps.PaperSizes){
				if (System.Convert.ToString(pgs.PaperName) == get_papersize){
					System.Drawing.Printing.PrinterSettings.PaperSizeCollection temp =  pd_syu.PrinterSettings.PaperSizes;
					ps.DefaultPageSettings.PaperSize=temp[wk_gc];
					pd_syu.DefaultPageSettings.PaperSize=temp[wk_gc];
					break; 
				}
				wk_gc++;
			}
			// "tate" means portrait and "yoko" means landscape; anything else is treated as
			// portrait.
			if (get_paper_muki== "" || get_paper_muki==null ){
				get_paper_muki="tate";
			}
			if (get_paper_muki != "tate" && get_paper_muki != "yoko" ){
				get_paper_muki="tate";
			}
			// Orientation is set on both ps and the document so that both agree.
			ps.DefaultPageSettings.Landscape=false;
			pd_syu.DefaultPageSettings.Landscape=false;
			if (get_paper_muki== "tate"){
				ps.DefaultPageSettings.Landscape=false;
				pd_syu.DefaultPageSettings.Landscape=false;
			}else{
				ps.DefaultPageSettings.Landscape=true;
				pd_syu.DefaultPageSettings.Landscape=true;
			}
		}

		//顧客マスター取得処理
		private void 顧客マスター取得(string get_scd)
		{
			// The array is reset even when the code is empty, so a voucher without a partner
			// prints empty master tokens and takes the net-price branch, since kodata[42] is null.
			kodata= new string[80];
			if (get_scd== ""){
				return;
			}
			Recordset rs;
			string wk_sql;
			//伝票発行元取得
			rs=new Recordset();
			// The code has its quotes doubled for the literal. setcn must already be open.
			wk_sql="select * from kokyaku where 顧客番号='" + (get_scd + "").Replace("'","''") + "'";
			rs.CursorLocation=CursorLocationEnum.adUseClient;
			rs.Open(wk_sql, setcn,CursorTypeEnum.adOpenStatic,LockTypeEnum.adLockReadOnly,0);
			// Fields go into fixed slots that the 【%M…%】 tokens in 印刷表示変数 read.
			if (!rs.EOF){
				kodata[2]=System.Convert.ToString(rs.Fields["顧客番号"].Value);
				kodata[4]=System.Convert.ToString(rs.Fields["付加番号１"].Value);
				kodata[5]=System.Convert.ToString(rs.Fields["付加番号２"].Value);
				kodata[6]=System.Convert.ToString(rs.Fields["顧客名"].Value);
				kodata[7]=System.Convert.ToString(rs.Fields["フリガナ"].Value);
				kodata[8]=System.Convert.ToString(rs.Fields["正式名"].Value);
				kodata[9]=System.Convert.ToString(rs.Fields["法人区分"].Value);
				kodata[10]=System.Convert.ToString(rs.Fields["郵便番号"].Value);
				kodata[11]=System.Convert.ToString(rs.Fields["県名"].Value);
				kodata[12]=System.Convert.ToString(rs.Fields["住所１"].Value);
				kodata[13]=System.Convert.ToString(rs.Fields["住所２"].Value);
				kodata[14]=System.Convert.ToString(rs.Fields["代表者１"].Value);
				kodata[15]=System.Convert.ToString(rs.Fields["代表者１役職"].Value);
				kodata[20]=System.Convert.ToString(rs.Fields["電話番号"].Value);
				kodata[21]=System.Convert.ToString(rs.Fields["ＦＡＸ番号"].Value);
				kodata[22]=System.Convert.ToString(rs.Fields["メールアドレス"].Value);
				kodata[23]=System.Convert.ToString(rs.Fields["ホームページ"].Value);
				kodata[24]=System.Convert.ToString(rs.Fields["担当者"].Value);
				kodata[25]=System.Convert.ToString(rs.Fields["敬称"].Value);
				kodata[26]=System.Convert.ToString(rs.Fields["従業員数"].Value);
				kodata[27]=System.Convert.ToString(rs.Fields["本店表示番号"].Value);
				kodata[29]=System.Convert.ToString(rs.Fields["本店社名"].Value);
				kodata[30]=System.Convert.ToString(rs.Fields["本店郵便番号"].Value);
				kodata[31]=System.Convert.ToString(rs.Fields["本店県名"].Value);
				kodata[32]=System.Convert.ToString(rs.Fields["本店住所１"].Value);
				kodata[33]=System.Convert.ToString(rs.Fields["本店住所２"].Value);
				kodata[34]=System.Convert.ToString(rs.Fields["本店電話番号"].Value);
				kodata[35]=System.Convert.ToString(rs.Fields["本店ＦＡＸ番号"].Value);

				kodata[36]=System.Convert.ToString(rs.Fields["本店担当部署"].Value);
				kodata[37]=System.Convert.ToString(rs.Fields["本店担当者"].Value);
				kodata[39]=System.Convert.ToString(rs.Fields["本店敬称"].Value);
				kodata[40]=System.Convert.ToString(rs.Fields["販売方法"].Value);
				kodata[41]=System.Convert.ToString(rs.Fields["締日"].Value);
				kodata[42]=System.Convert.ToString(rs.Fields["消費税区分"].Value);
				kodata[43]=System.Convert.ToString(rs.Fields["消費税端数"].Value);
				kodata[44]=System.Convert.ToString(rs.Fields["消費税計算"].Value);
				kodata[48]=System.Convert.ToString(rs.Fields["振込口座"].Value);
				kodata[50]=System.Convert.ToString(rs.Fields["請求表示番号"].Value);
				kodata[52]=System.Convert.ToString(rs.Fields["請求名称"].Value);
				kodata[53]=System.Convert.ToString(rs.Fields["請求郵便番号"].Value);
				kodata[54]=System.Convert.ToString(rs.Fields["請求県名"].Value);
				kodata[55]=System.Convert.ToString(rs.Fields["請求住所１"].Value);
				kodata[56]=System.Convert.ToString(rs.Fields["請求住所２"].Value);
				kodata[57]=System.Convert.ToString(rs.Fields["請求電話番号"].Value);
				kodata[58]=System.Convert.ToString(rs.Fields["請求ＦＡＸ番号"].Value);
				kodata[59]=System.Convert.ToString(rs.Fields["請求担当者"].Value);
				kodata[60]=System.Convert.ToString(rs.Fields["請求敬称"].Value);
				kodata[61]=System.Convert.ToString(rs.Fields["請求メールアドレス"].Value);
				kodata[62]=System.Convert.ToString(rs.Fields["担当社員"].Value);
				kodata[66]=System.Convert.ToString(rs.Fields["担当事業所"].Value);
				kodata[67]=System.Convert.ToString(rs.Fields["資本金"].Value);
				kodata[68]=System.Convert.ToString(rs.Fields["バーコード番号"].Value);
			}
			rs.Close();
			// The responsible employee's number in slot 62 is replaced by the employee name when
			// that employee exists.
			if (kodata[62] != "" && kodata[62] != null){
				Recordset rssyo;
				rssyo=new Recordset();
				wk_sql="select * from syain where 社員番号='" + kodata[62].Replace("'","''") + "'";
				rssyo.CursorLocation=CursorLocationEnum.adUseClient;
				rssyo.Open(wk_sql, setcn,CursorTypeEnum.adOpenStatic,LockTypeEnum.adLockReadOnly,0);
				if (!rssyo.EOF){
					kodata[62]=System.Convert.ToString(rssyo.Fields["社員名"].Value);
				}
				rssyo.Close();
			}
			//振込口座名
			if (kodata[48] != "" && kodata[48] != null){
				// The account system number in slot 48 is replaced with "bank(type)number:holder"
				// text when the account is found. Otherwise the number stays.
				Recordset rsfuri;
				rsfuri=new Recordset();
				wk_sql="select * from kouza where システム番号=" + System.Convert.ToString(clfun.Val(kodata[48]));
				rsfuri.CursorLocation=CursorLocationEnum.adUseClient;
				rsfuri.Open(wk_sql, setcn,CursorTypeEnum.adOpenStatic,LockTypeEnum.adLockReadOnly,0);
				if (!rsfuri.EOF){
					kodata[48]=System.Convert.ToString(rsfuri.Fields["金融機関名"].Value) + "(" + System.Convert.ToString(rsfuri.Fields["口座種類"].Value) + ")" + System.Convert.ToString(rsfuri.Fields["口座番号"].Value) + ":" + System.Convert.ToString(rsfuri.Fields["名義人名"].Value);
				}
				rsfuri.Close();
			}
		}

		//社員マスター取得処理
		private void 社員マスター取得(string get_scd)
		{
			// Reset before the empty-code return, so an employee-less voucher prints empty
			// employee tokens.
			syaindata= new string[80];
			if (get_scd== ""){
				return;
			}
			Recordset rs;
			string wk_sql;
			//伝票発行元取得
			rs=new Recordset();
			// Uses the same setcn connection as the partner lookup.
			wk_sql="select * from syain where 社員番号='" + (get_scd + "").Replace("'","''") + "'";
			rs.CursorLocation=CursorLocationEnum.adUseClient;
			rs.Open(wk_sql, setcn,CursorTypeEnum.adOpenStatic,LockTypeEnum.adLockReadOnly,0);
			if (!rs.EOF){
				syaindata[0]=System.Convert.ToString(rs.Fields["社員番号"].Value);
				syaindata[1]=System.Convert.ToString(rs.Fields["社員名"].Value);
				syaindata[2]=System.Convert.ToString(rs.Fields["電話番号"].Value);
				syaindata[3]=System.Convert.ToString(rs.Fields["ＦＡＸ番号"].Value);
				syaindata[4]=System.Convert.ToString(rs.Fields["携帯番号"].Value);
				syaindata[5]=System.Convert.ToString(rs.Fields["メールアドレス"].Value);
			}
			rs.Close();
		}

		//仕入先マスター取得処理
		private void 仕入先マスター取得(string get_scd)
		{
			// Supplier data goes into the same kodata slots as customer data, so the same tokens
			// print it. 購入方法 takes the 販売方法 slot, 40.
			kodata= new string[80];
			if (get_scd== ""){
				return;
			}
			Recordset rs;
			string wk_sql;
			//伝票発行元取得
			rs=new Recordset();
			wk_sql="select * from siiresaki where 仕入先番号='" + (get_scd + "").Replace("'","''") + "'";
			rs.CursorLocation=CursorLocationEnum.adUseClient;
			rs.Open(wk_sql, setcn,CursorTypeEnum.adOpenStatic,LockTypeEnum.adLockReadOnly,0);
			if (!rs.EOF){
				kodata[2]=System.Convert.ToString(rs.Fields["仕入先番号"].Value);
				kodata[6]=System.Convert.ToString(rs.Fields["仕入先名"].Value);
				kodata[7]=System.Convert.ToString(rs.Fields["フリガナ"].Value);
				kodata[8]=System.Convert.ToString(rs.Fields["正式名"].Value);
				kodata[10]=System.Convert.ToString(rs.Fields["郵便番号"].Value);
				kodata[11]=System.Convert.ToString(rs.Fields["県名"].Value);
				kodata[12]=System.Convert.ToString(rs.Fields["住所１"].Value);
				kodata[13]=System.Convert.ToString(rs.Fields["住所２"].Value);
				kodata[20]=System.Convert.ToString(rs.Fields["電話番号"].Value);
				kodata[21]=System.Convert.ToString(rs.Fields["ＦＡＸ番号"].Value);
				kodata[22]=System.Convert.ToString(rs.Fields["メールアドレス"].Value);
				kodata[23]=System.Convert.ToString(rs.Fields["ホームページ"].Value);
				kodata[24]=System.Convert.ToString(rs.Fields["担当者"].Value);
				kodata[25]=System.Convert.ToString(rs.Fields["敬称"].Value);
				// Slot 42 carries the supplier's tax class, which switches the purchase order to
				// tax-included prices when it is "1".
				kodata[40]=System.Convert.ToString(rs.Fields["購入方法"].Value);
				kodata[41]=System.Convert.ToString(rs.Fields["締日"].Value);
				kodata[42]=System.Convert.ToString(rs.Fields["消費税区分"].Value);
				kodata[43]=System.Convert.ToString(rs.Fields["消費税端数"].Value);
				kodata[44]=System.Convert.ToString(rs.Fields["消費税計算"].Value);
				kodata[62]=System.Convert.ToString(rs.Fields["担当社員"].Value);
				kodata[66]=System.Convert.ToString(rs.Fields["担当事業所"].Value);
				kodata[68]=System.Convert.ToString(rs.Fields["バーコード番号"].Value);
			}
			rs.Close();
			// Slot 62 is swapped for the employee name in the same way as for customers.
			if (kodata[62] != "" && kodata[62] != null){
				Recordset rssyo;
				rssyo=new Recordset();
				wk_sql="select * from syain where 社員番号='" + kodata[62].Replace("'","''") + "'";
				rssyo.CursorLocation=CursorLocationEnum.adUseClient;
				rssyo.Open(wk_sql, setcn,CursorTypeEnum.adOpenStatic,LockTypeEnum.adLockReadOnly,0);
				if (!rssyo.EOF){
					kodata[62]=System.Convert.ToString(rssyo.Fields["社員名"].Value);
				}
				rssyo.Close();
			}
		}

		//事業所マスター取得処理
		private void 事業所マスター取得(string get_trn_sysno)
		{
			//送り値でない場合は処理終了
			long wk_cde=System.Convert.ToInt64(clfun.Val(System.Convert.ToString(get_trn_sysno))); 
			// A missing, zero or negative office number becomes 1.
			if (wk_cde <= 0){
				wk_cde=1; 
			}
			// When the cached office already matches, the previous data is kept and no query runs.
			// This cache persists across vouchers.
			if (System.Convert.ToString(wk_cde) == jigyodata[1]){
				return;
			}

			//配列変数初期化
			jigyodata= new string[13];
			//会社情報取得
			Recordset rs;
			// A fresh array is queried only when the office changes.
			string wk_sql;
			rs=new Recordset();
			wk_sql="select * from jigyousyo where システム番号=" + System.Convert.ToString(wk_cde);
			rs.CursorLocation=CursorLocationEnum.adUseClient;
			rs.Open(wk_sql, setcn,CursorTypeEnum.adOpenStatic,LockTypeEnum.adLockReadOnly,0);
			if (!rs.EOF){
				jigyodata[1]=System.Convert.ToString(rs.Fields["システム番号"].Value);
				jigyodata[2]=System.Convert.ToString(rs.Fields["事業所名"].Value);
				// Slot 3, used by 【%J正式名%】, repeats the office name.
				jigyodata[3]=jigyodata[2]; 
				jigyodata[4]=System.Convert.ToString(rs.Fields["郵便番号"].Value);
				jigyodata[5]=System.Convert.ToString(rs.Fields["県名"].Value);
				jigyodata[6]=System.Convert.ToString(rs.Fields["住所１"].Value);
				jigyodata[7]=System.Convert.ToString(rs.Fields["住所２"].Value);
				jigyodata[8]=System.Convert.ToString(rs.Fields["電話番号"].Value);
				jigyodata[9]=System.Convert.ToString(rs.Fields["ＦＡＸ番号"].Value);
				jigyodata[10]=System.Convert.ToString(rs.Fields["メールアドレス"].Value);
				jigyodata[11]=System.Convert.ToString(rs.Fields["ホームページ"].Value);
				jigyodata[12]=System.Convert.ToString(rs.Fields["代表者名"].Value);
			}
			rs.Close();
		}

		//印刷表示変数
		private string 印刷表示変数(string get_hensu, int get_y, int get_loop_flg)
		{
			// Resolves one placeholder token to its print text.
			string wk_w; //計算結果格納用
			string wk_a; //保存用
			// Text that matches no token is returned unchanged, so literal layout text prints as
			// written.
			wk_a=get_hensu; 
			int wk_asen=0; 
			// Detail tokens read clfun.VoucherDetails at index get_y. Header, master, office and
			// employee tokens ignore get_y.
			switch(get_hensu){

				//明細データー変数
				case "【%行番号%】":
					// get_y must be a valid detail index. The callers pass the current line or 0.
					wk_a=System.Convert.ToString(clfun.VoucherDetails.行番号[get_y]);
					break; 
				case "【%売買番号%】":
					wk_a=clfun.VoucherDetails.売買番号[get_y];
					break; 
				case "【%見積番号%】":
					wk_a=clfun.VoucherDetails.見積番号[get_y];
					break; 
				case "【%予約番号%】":
					wk_a=clfun.VoucherDetails.予約番号[get_y];
					break; 
				case "【%見積伝票番号バーコード%】":
					// The barcode tokens convert a system number together with that line's data
					// class through clfun.バーコード伝票番号変換.
					wk_a=clfun.バーコード伝票番号変換(System.Convert.ToString(clfun.VoucherDetails.システム見積番号[get_y]), clfun.VoucherDetails.データー区分[get_y]);
					break; 
				case "【%受注伝票番号バーコード%】":
					wk_a=clfun.バーコード伝票番号変換(System.Convert.ToString(clfun.VoucherDetails.システム予約番号[get_y]), clfun.VoucherDetails.データー区分[get_y]);
					break; 
				case "【%売上伝票番号バーコード%】":
					wk_a=clfun.バーコード伝票番号変換(System.Convert.ToString(clfun.VoucherDetails.システム売買番号[get_y]), clfun.VoucherDetails.データー区分[get_y]);
					break; 
				case "【%取引日付%】":
					clfun.datestohyouji(System.Convert.ToString(clfun.VoucherDetails.取引日付[get_y]),99);
					wk_a=clfun.DateParts.h_yymmdd;
					break; 
				case "【%取引日付・月日%】":
					clfun.datestohyouji(System.Convert.ToString(clfun.VoucherDetails.取引日付[get_y]),99);
					wk_a=clfun.DateParts.h_mm + clfun.DateParts.h_dd;
					break; 
				case "【%請求日付%】":
					clfun.datestohyouji(System.Convert.ToString(clfun.VoucherDetails.請求日付[get_y]),99);
					wk_a=clfun.DateParts.h_yymmdd;
					break; 
				case "【%請求日付・月日%】":
					clfun.datestohyouji(System.Convert.ToString(clfun.VoucherDetails.請求日付[get_y]),99);
					wk_a=clfun.DateParts.h_mm + clfun.DateParts.h_dd;
					break; 
				case "【%取引先番号%】":
					wk_a=clfun.VoucherDetails.取引先番号[get_y];
					break; 
				case "【%取引先名%】":
					wk_a=clfun.VoucherDetails.取引先名[get_y];
					break; 
				case "【%取引先伝票宛名%】":
					// The addressee defaults to the partner's formal name in kodata[8].
					wk_a=kodata[8];
					// If the voucher's partner name differs from the master name in kodata[6], the
					// voucher's own name is used instead.
					if (clfun.g_den_top.取引先名 != kodata[6]){
						wk_a=clfun.g_den_top.取引先名; 
					}
					// A voucher for the その他 partner, matching both number and name, prints blanks
					// instead of a name.
					if (clfun.g_den_top.取引先番号==denprint.sonota_data.no && clfun.g_den_top.取引先名==denprint.sonota_data.name){
						wk_a="　　　　　　　　　　"; 
					}
					break; 
				case "【%社員番号%】":
					wk_a=clfun.VoucherDetails.社員番号[get_y];
					break; 
				case "【%社員名%】":
					wk_a=clfun.VoucherDetails.社員名[get_y];
					break; 
				case "【%商品番号%】":
					wk_a=clfun.VoucherDetails.商品番号[get_y];
					break; 
				case "【%商品名%】":
					wk_a=clfun.VoucherDetails.商品名[get_y];
					break; 
				case "【%単価%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.単価[get_y]));
					break; 
				case "【%単価消費税%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.単価消費税[get_y]));
					break; 
				case "【%税込単価%】":
					// The tax-included price is the unit price plus its tax, added before
					// formatting.
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.単価消費税[get_y] + clfun.VoucherDetails.単価[get_y]));
					break; 
				case "【%表示単価%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.単価[get_y]));
					// The "display" price and subtotal switch to tax-included values when
					// kodata[42] is "1".
					if (kodata[42]=="1"){
						wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.単価消費税[get_y] + clfun.VoucherDetails.単価[get_y]));
					}
					break; 
				case "【%数量%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.数量[get_y]));
					break; 
				case "【%小計%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.小計[get_y]));
					break; 
				case "【%小計消費税%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.小計消費税[get_y]));
					break; 
				case "【%税込小計%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.税込小計[get_y]));
					break; 
				case "【%表示小計%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.小計[get_y]));
					if (kodata[42]=="1"){
						wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.税込小計[get_y]));
					}
					break; 
				case "【%単位%】":
					wk_a=clfun.VoucherDetails.単位[get_y];
					break; 
				case "【%備考%】":
					wk_a=clfun.VoucherDetails.備考[get_y];
					break; 
				case "【%残数%】":
					wk_a=System.Convert.ToString(clfun.VoucherDetails.残数[get_y]);
					break; 
				case "【%その他１%】":
					wk_a=clfun.VoucherDetails.その他１[get_y];
					break; 
				case "【%その他２%】":
					wk_a=clfun.VoucherDetails.その他２[get_y];
					break; 
				case "【%その他３%】":
					wk_a=clfun.VoucherDetails.その他３[get_y];
					break; 
				case "【%その他４%】":
					wk_a=clfun.VoucherDetails.その他４[get_y];
					break; 
				case "【%仕入単価%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入単価[get_y]));
					break; 
				case "【%仕入単価消費税%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入単価消費税[get_y]));
					break; 
				case "【%仕入税込単価%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入単価消費税[get_y] + clfun.VoucherDetails.仕入単価[get_y]));
					break; 
				case "【%仕入小計%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入小計[get_y]));
					break; 
				case "【%仕入小計消費税%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入小計消費税[get_y]));
					break; 
				case "【%仕入税込小計%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.VoucherDetails.仕入税込小計[get_y]));
					break; 
				case "【%ポイント%】":
					wk_a=System.Convert.ToString(clfun.VoucherDetails.ポイント[get_y]);
					break; 
				case "【%消費税率%】":
					wk_a=System.Convert.ToString(clfun.VoucherDetails.消費税率[get_y]);
					break; 
				//社員情報
				case "【%M社員番号%】":
					wk_a=syaindata[0];
					break; 
				case "【%M社員名%】":
					wk_a=syaindata[1];
					break; 
				case "【%M社員電話番号%】":
					wk_a=syaindata[2];
					break; 
				case "【%M社員ＦＡＸ番号%】":
					wk_a=syaindata[3];
					break; 
				case "【%M社員携帯番号%】":
					wk_a=syaindata[4];
					break; 
				case "【%M社員メールアドレス%】":
					wk_a=syaindata[5];
					break; 
				//伝票合計
				case "【%合数量%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.g_den_top.数量));
					break; 
				case "【%合小計%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.g_den_top.小計));
					break; 
				case "【%合小計消費税%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.g_den_top.小計消費税));
					break; 
				case "【%合税込小計%】":
					wk_a=clfun.数字表示(System.Convert.ToString(clfun.g_den_top.税込小計));
					break; 
				case "【%合備考%】":
					wk_a=clfun.g_den_top.備考;
					break; 
				// Builds the name of a layout column and returns that column's value.
				case "【%見出%】":
					wk_a="見出現金";
					// 取引方法 0 starts the name with 見出売掛; any other value starts it with 見出現金.
					if (clfun.g_den_top.取引方法 ==0){
						wk_a="見出売掛"; 
					}
					// Class 2 appends 返品.
					if (clfun.g_den_top.データー区分==2){
						wk_a=wk_a + "返品"; 
					}

					//見積等は常に売掛扱い
					if (clfun.g_den_top.データー区分==5){
						// Classes 5 and 4 always use 見出売掛.
						wk_a="見出売掛"; 
					}
					if (clfun.g_den_top.データー区分==4){
						wk_a="見出売掛"; 
					}


					// The copy type adds 本伝 or 控伝, or replaces the whole name with 見出請求書 or 見出受領書.
					// For example, class 2 with 取引方法 1 on a copy gives 見出現金返品控伝.
					switch (denprint.print_flg.ji_syurui){
						case 1:
							wk_a=wk_a + "本伝"; 
							break; 
						case 2:
							wk_a=wk_a + "控伝"; 
							break; 
						case 3:
							wk_a="見出請求書"; 
							break; 
						case 4:
							wk_a="見出受領書"; 
							break; 
					}
					// The column is read from setrs_print's current row.
					wk_a=System.Convert.ToString(setrs_print.Fields[wk_a].Value);
					break; 
				case "【%サブ項目01%】":
					// Each sub-item token looks up the item slot for the header's data class, then
					// formats the value by that slot's data type.
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目01,clfun.g_submeisai.項目データタイプ[wk_asen,1]);
					break; 
				case "【%サブ項目02%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目02,clfun.g_submeisai.項目データタイプ[wk_asen,2]);
					break; 
				case "【%サブ項目03%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目03,clfun.g_submeisai.項目データタイプ[wk_asen,3]);
					break; 
				case "【%サブ項目04%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目04,clfun.g_submeisai.項目データタイプ[wk_asen,4]);
					break; 
				case "【%サブ項目05%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目05,clfun.g_submeisai.項目データタイプ[wk_asen,5]);
					break; 
				case "【%サブ項目06%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目06,clfun.g_submeisai.項目データタイプ[wk_asen,6]);
					break; 
				case "【%サブ項目07%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目07,clfun.g_submeisai.項目データタイプ[wk_asen,7]);
					break; 
				case "【%サブ項目08%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目08,clfun.g_submeisai.項目データタイプ[wk_asen,8]);
					break; 
				case "【%サブ項目09%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目09,clfun.g_submeisai.項目データタイプ[wk_asen,9]);
					break; 
				case "【%サブ項目10%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目10,clfun.g_submeisai.項目データタイプ[wk_asen,10]);
					break; 
				case "【%サブ項目含後表示01%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目01,clfun.g_submeisai.項目データタイプ[wk_asen,1]);
					// The 含後表示 variants append the slot's suffix only when the formatted value is
					// non-empty.
					if (wk_a != "" && wk_a != null){
						wk_a=wk_a + clfun.g_submeisai.後表示[wk_asen,1]; 
					}
					break; 
				case "【%サブ項目含後表示02%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目02,clfun.g_submeisai.項目データタイプ[wk_asen,2]);
					if (wk_a != "" && wk_a != null){
						wk_a=wk_a + clfun.g_submeisai.後表示[wk_asen,2]; 
					}
					break; 
				case "【%サブ項目含後表示03%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目03,clfun.g_submeisai.項目データタイプ[wk_asen,3]);
					if (wk_a != "" && wk_a != null){
						wk_a=wk_a + clfun.g_submeisai.後表示[wk_asen,3]; 
					}
					break; 
				case "【%サブ項目含後表示04%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目04,clfun.g_submeisai.項目データタイプ[wk_asen,4]);
					if (wk_a != "" && wk_a != null){
						wk_a=wk_a + clfun.g_submeisai.後表示[wk_asen,4]; 
					}
					break; 
				case "【%サブ項目含後表示05%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目05,clfun.g_submeisai.項目データタイプ[wk_asen,5]);
					if (wk_a != "" && wk_a != null){
						wk_a=wk_a + clfun.g_submeisai.後表示[wk_asen,5]; 
					}
					break; 
				case "【%サブ項目含後表示06%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目06,clfun.g_submeisai.項目データタイプ[wk_asen,6]);
					if (wk_a != "" && wk_a != null){
						wk_a=wk_a + clfun.g_submeisai.後表示[wk_asen,6]; 
					}
					break; 
				case "【%サブ項目含後表示07%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目07,clfun.g_submeisai.項目データタイプ[wk_asen,7]);
					if (wk_a != "" && wk_a != null){
						wk_a=wk_a + clfun.g_submeisai.後表示[wk_asen,7]; 
					}
					break; 
				case "【%サブ項目含後表示08%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目08,clfun.g_submeisai.項目データタイプ[wk_asen,8]);
					if (wk_a != "" && wk_a != null){
						wk_a=wk_a + clfun.g_submeisai.後表示[wk_asen,8]; 
					}
					break; 
				case "【%サブ項目含後表示09%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目09,clfun.g_submeisai.項目データタイプ[wk_asen,9]);
					if (wk_a != "" && wk_a != null){
						wk_a=wk_a + clfun.g_submeisai.後表示[wk_asen,9]; 
					}
					break; 
				case "【%サブ項目含後表示10%】":
					wk_asen=clfun.サブ明細ファイル項目番号変換(0,clfun.g_den_top.データー区分);
					wk_a=clfun.サブ明細ファイル項目表示用変換(clfun.g_den_top.サブ明細項目10,clfun.g_submeisai.項目データタイプ[wk_asen,10]);
					if (wk_a != "" && wk_a != null){
						wk_a=wk_a + clfun.g_submeisai.後表示[wk_asen,10]; 
					}
					break; 
				case "【%ページ数%】":
					// The current page number followed by " ページ".
					wk_a=denprint.print_flg.page_su + " ページ";
					break; 
				case "【%合計その他１%】":
					wk_a=clfun.g_den_top.その他１;
					break; 
				case "【%合計その他２%】":
					wk_a=clfun.g_den_top.その他２;
					break; 
				case "【%合計その他３%】":
					wk_a=clfun.g_den_top.その他３;
					break; 
				case "【%合計その他４%】":
					wk_a=clfun.g_den_top.その他４;
					break; 
				//ポイント
				case "【%今回ポイント%】":
					// Point figures are read from clfun.point and formatted through clfun.数字表示.
					wk_a=clfun.数字表示(clfun.point.取得_ポイント数);
					break; 
				case "【%保有ポイント%】":
					wk_a=clfun.数字表示(clfun.point.獲得済ポイント数);
					break; 
				case "【%使用ポイント%】":
					wk_a=clfun.数字表示(clfun.point.使用_ポイント数);
					break; 

				//顧客マスター情報
				case "【%M顧客番号%】":
					wk_a=kodata[2];
					break; 
				case "【%M付加番号１%】":
					wk_a=kodata[4];
					break; 
				case "【%M付加番号２%】":
					wk_a=kodata[5];
					break; 
				case "【%M顧客名%】":
					wk_a=kodata[6];
					break; 
				case "【%Mフリガナ%】":
					wk_a=kodata[7];
					break; 
				case "【%M正式名%】":
					wk_a=kodata[8];
					break; 
				case "【%M法人区分%】":
					wk_a=kodata[9];
					break; 
				case "【%M郵便番号%】":
					wk_a=kodata[10];
					break; 
				case "【%M県名%】":
					wk_a=kodata[11];
					break; 
				case "【%M住所１%】":
					wk_a=kodata[12];
					break; 
				case "【%M住所２%】":
					wk_a=kodata[13];
					break; 
				case "【%M代表者１%】":
					wk_a=kodata[14];
					break; 
				case "【%M代表者１役職%】":
					wk_a=kodata[15];
					break; 
				case "【%M代表者２%】":
					wk_a=kodata[16];
					break; 
				case "【%M代表者２役職%】":
					wk_a=kodata[17];
					break; 
				case "【%M代表者３%】":
					wk_a=kodata[18];
					break; 
				case "【%M代表者３役職%】":
					wk_a=kodata[19];
					break; 
				case "【%M電話番号%】":
					wk_a=kodata[20];
					break; 
				case "【%MＦＡＸ番号%】":
					wk_a=kodata[21];
					break; 
				case "【%Mメールアドレス%】":
					wk_a=kodata[22];
					break; 
				case "【%Mホームページ%】":
					wk_a=kodata[23];
					break; 
				case "【%M担当者%】":
					wk_a=kodata[24];
					break; 
				case "【%M敬称%】":
					wk_a=kodata[25];
					// An empty honorific becomes 様. A null slot, which happens when the partner
					// was not found, stays null.
					if (wk_a== ""){
						wk_a="様"; 
					}
					break; 
				case "【%M従業員数%】":
					wk_a=kodata[26];
					break; 
				case "【%M本店表示番号%】":
					wk_a=kodata[27];
					break; 
				case "【%M本店社名%】":
					wk_a=kodata[29];
					break; 
				case "【%M本店郵便番号%】":
					wk_a=kodata[30];
					break; 
				case "【%M本店県名%】":
					wk_a=kodata[31];
					break; 
				case "【%M本店住所１%】":
					wk_a=kodata[32];
					break; 
				case "【%M本店住所２%】":
					wk_a=kodata[33];
					break; 
				case "【%M本店電話番号%】":
					wk_a=kodata[34];
					break; 
				case "【%M本店ＦＡＸ番号%】":
					wk_a=kodata[35];
					break; 
				case "【%M本店担当部署%】":
					wk_a=kodata[36];
					break; 
				case "【%M本店担当者%】":
					wk_a=kodata[37];
					break; 
				case "【%M本店役職名%】":
					wk_a=kodata[38];
					break; 
				case "【%M本店敬称%】":
					wk_a=kodata[39];
					if (wk_a== ""){
						wk_a="様"; 
					}
					break; 
				case "【%M販売方法%】":
					wk_a=kodata[40];
					break; 
				case "【%M締日%】":
					wk_a=kodata[41];
					break; 
				case "【%M消費税区分%】":
					wk_a=kodata[42];
					break; 
				case "【%M消費税端数%】":
					wk_a=kodata[43];
					break; 
				case "【%M消費税計算%】":
					wk_a=kodata[44];
					break; 
				case "【%M振込口座%】":
					wk_a=kodata[48];
					break; 
				case "【%M請求表示番号%】":
					wk_a=kodata[50];
					break; 
				case "【%M請求名称%】":
					wk_a=kodata[52];
					break; 
				case "【%M請求郵便番号%】":
					wk_a=kodata[53];
					break; 
				case "【%M請求県名%】":
					wk_a=kodata[54];
					break; 
				case "【%M請求住所１%】":
					wk_a=kodata[55];
					break; 
				case "【%M請求住所２%】":
					wk_a=kodata[56];
					break; 
				case "【%M請求電話番号%】":
					wk_a=kodata[57];
					break; 
				case "【%M請求ＦＡＸ番号%】":
					wk_a=kodata[58];
					break; 
				case "【%M請求担当者%】":
					wk_a=kodata[59];
					break; 
				case "【%M請求敬称%】":
					wk_a=kodata[60];
					if (wk_a== ""){
						wk_a="様"; 
					}
					break; 
				case "【%M請求メールアドレス%】":
					wk_a=kodata[61];
					break; 
				case "【%M担当社員%】":
					wk_a=kodata[62];
					break; 
				case "【%M担当事業所%】":
					wk_a=kodata[66];
					break; 
				case "【%M資本金%】":
					wk_a=kodata[67];
					break; 
				case "【%Mバーコード%】":
					wk_a=kodata[68];
					break; 

				//事業所情報
				case "【%J事業所名%】":
					// The office tokens read jigyodata as cached by 事業所マスター取得.
					wk_a=jigyodata[2];
					break; 
				case "【%J正式名%】":
					wk_a=jigyodata[3];
					break; 
				case "【%J郵便番号%】":
					wk_a=jigyodata[4];
					break; 
				case "【%J県名%】":
					wk_a=jigyodata[5];
					break; 
				case "【%J住所１%】":
					wk_a=jigyodata[6];
					break; 
				case "【%J住所２%】":
					wk_a=jigyodata[7];
					break; 
				case "【%J電話番号%】":
					wk_a=jigyodata[8];
					break; 
				case "【%JＦＡＸ番号%】":
					wk_a=jigyodata[9];
					break; 
				case "【%Jメールアドレス%】":
					wk_a=jigyodata[10];
					break; 
				case "【%Jホームページ%】":
					wk_a=jigyodata[11];
					break; 
				case "【%J代表者名%】":
					wk_a=jigyodata[12];
					break; 
				//画像ファイル挿入枠
				case "【%画像1%】":
					// The image tokens yield file paths from the その他 columns of the current layout
					// row.
					wk_a=System.Convert.ToString(setrs_print.Fields["その他1"].Value);
					break; 
				case "【%画像2%】":
					wk_a=System.Convert.ToString(setrs_print.Fields["その他2"].Value);
					break; 
				case "【%画像3%】":
					wk_a=System.Convert.ToString(setrs_print.Fields["その他3"].Value);
					break; 
			}
			//前後文章を入れる
			if (get_loop_flg== 0 && setrs_print.State != (int)ObjectStateEnum.adStateClosed){
				// For a top-level call (get_loop_flg 0) with the layout open, the value is wrapped
				// with 前文1, 前文2, 後文1 and 後文2 from the current layout row.
				wk_w=System.Convert.ToString(setrs_print.Fields["前文1"].Value) ;
				if (wk_w != "" && wk_w != null){
					// Each wrapper is itself resolved with flag 1, so wrappers are not wrapped
					// again and the recursion stops after one level.
					wk_w=印刷表示変数(wk_w,get_y,1); 
				}
				string wk_w1=System.Convert.ToString(setrs_print.Fields["前文2"].Value);
				if (wk_w1 != "" && wk_w1 != null){
					wk_w1=印刷表示変数(wk_w1,get_y,1); 
				}
				string wk_w3=System.Convert.ToString(setrs_print.Fields["後文1"].Value);
				if (wk_w3 != "" && wk_w3 != null){
					wk_w3=印刷表示変数(wk_w3,get_y,1); 
				}
				string wk_w4=System.Convert.ToString(setrs_print.Fields["後文2"].Value);
				if (wk_w4 != "" && wk_w4 != null){
					wk_w4=印刷表示変数(wk_w4,get_y,1); 
				}
				// The final text is prefix1 + prefix2 + value + suffix1 + suffix2.
				wk_a=wk_w + wk_w1 + wk_a + wk_w3 + wk_w4;
			}
			// Returns the resolved text, or the untouched input when no token matched and no
			// wrapping applied.
			return wk_a;
		}

		//戻るラベル制御処理
		private void lab_bt_ken_MouseEnter(object sender, System.EventArgs e)
		{
			((Label)sender).Image = Properties.Resources.bt_back_focus;
			((Label)sender).ForeColor=Color.White;
		}
		/// <summary>
		/// Restores the normal image and black text when the pointer leaves the label.
		/// </summary>
		private void lab_bt_ken_MouseLeave(object sender, System.EventArgs e)
		{
			((Label)sender).Image = Properties.Resources.bt_back_up;
			((Label)sender).ForeColor=Color.Black;
		}
		//伝票抽出クリックの場合
		private void lab_bt_ken_Click(object sender, System.EventArgs e)
		{
			// Hides the printer panel and lets the screen repaint before the chosen action runs.
			pl_print.Visible=false;
			Application.DoEvents();//画面固まる対応

			// The action is chosen by the sender label's name. 共通キー操作 passes the matching label
			// for the function keys, so keys and clicks share this path.
			switch(((Label)sender).Name){
				case "lab_bt_denken":
					伝票抽出表示処理();
					break;
				case "lab_bt_end":
					Close();
					break;
				case "lab_bt_gamencls":
					画面クリア処理();
					ymd1.Focus();
					break;
				case "lab_bt_denprint":
					印刷クリック処理(sender,e);
					break;
			}
		}


		//画面クリア処理
		private void 画面クリア処理()
		{
			// The grid is hidden while it is reset to its empty two-row state.
			hyou.Visible=false;
			hyou.RowCount=2;
			// Row 0's check cell is set to false and every other cell to "", so no stale voucher
			// keys remain. The date boxes are not changed.
			for (int j=0; j <= hyou.ColumnCount - 1; j++){
				if (System.Convert.ToString(hyou[j,0].ValueType.Name) == "Boolean"){
					hyou[j,0].Value=(object)false;
				}else{
					hyou[j,0].Value=(object)"";
				}
			}
			// The search inputs, name label and status text are cleared.
			denno.Text="";
			kocd.Text="";
			lab_kokyaku.Text="";
			lab_msg.Text="";
			hyou.Visible=true;
		}

		//印刷クリック処理
		private void 印刷クリック処理(object sender, System.EventArgs e)
		{
			// Printer names are read once, before the loop, so every voucher in this run uses the
			// same choices.
			string wk_hon_prt=System.Convert.ToString(cb_printer_hon.SelectedItem);
			string wk_hiki_prt=System.Convert.ToString(cb_printer_hikae.SelectedItem);
			string wk_sei_prt=System.Convert.ToString(cb_printer_sei.SelectedItem);
			string wk_jyu_prt=System.Convert.ToString(cb_printer_jyu.SelectedItem);
			// Only rows with a system number and a print flag of "True" print. Blank rows are
			// skipped.
			for (int i=0; i <= hyou.RowCount-1; i++){
				if (System.Convert.ToString(hyou[8,i].Value) != "" && System.Convert.ToString(hyou[7,i].Value) == "True"){
					
					// ps now refers to the dialog's settings object, so later PrinterName changes
					// affect the dialog and the document too.
					ps=pdialog_syu.PrinterSettings;
					// The row's keys are kept in print_flg, and the same keys are passed to
					// 印刷実行呼出設定 on the next line.
					denprint.print_flg.hyouy=i; 
					denprint.print_flg.kocd=System.Convert.ToString(hyou[10,i].Value).ToUpper();
					denprint.print_flg.denset_no=System.Convert.ToInt32(clfun.Val(hyou[11,i].Value));
					denprint.print_flg.datakubun=System.Convert.ToInt16(clfun.Val(System.Convert.ToString(hyou[9,i].Value)));
					denprint.print_flg.sysdenno=System.Convert.ToInt32(clfun.Val(System.Convert.ToString(hyou[8,i].Value)));
					denprint.print_flg.flgend=0; 

					//編集送り出し固定で処理
					印刷実行呼出設定(System.Convert.ToString(hyou[10,i].Value),System.Convert.ToInt32(clfun.Val(System.Convert.ToString(hyou[11,i].Value))),System.Convert.ToInt16(clfun.Val(System.Convert.ToString(hyou[9,i].Value))),System.Convert.ToInt32(clfun.Val(System.Convert.ToString(hyou[8,i].Value))));

					// The shared settings are attached to the dialog and the document before any
					// copy prints.
					pdialog_syu.PrinterSettings=ps;
					pd_syu.PrinterSettings=ps;
					// StandardPrintController prints without the progress dialog.
					pd_syu.PrintController=new System.Drawing.Printing.StandardPrintController();

					//原本印刷処理
					denprint.print_flg.meiy=0; 
					// Each copy type resets the detail index to 0 and the page number to 1 before
					// its own checkbox test. The copies print in the order original, invoice,
					// receipt, copy.
					denprint.print_flg.page_su=1; 
					denprint.print_flg.ji_syurui=1; 
					// Each copy goes to the printer chosen for its type.
					if (chk_hon.Checked == true){
						ps.PrinterName=wk_hon_prt; // 指定したプリンター名を指定
						// Screens other than 101 and 201 take the paper size and orientation from
						// the 行番号=0 layout row, then clear the filter for the page routines.
						if (clfun.g_kihon.gamenno != 201 & clfun.g_kihon.gamenno != 101){
							setrs_print.MoveFirst();
							setrs_print.Filter="行番号=0";
							用紙設定処理(System.Convert.ToString(setrs_print.Fields["全体用紙サイズ"].Value),System.Convert.ToString(setrs_print.Fields["全体用紙向"].Value));
							setrs_print.Filter="";
							setrs_print.MoveFirst();
						}

						// The 101 and 201 originals are forced to portrait.
						if (clfun.g_kihon.gamenno == 101 || clfun.g_kihon.gamenno == 201){
							pd_syu.DefaultPageSettings.Landscape=false;
						}
						// Print raises PrintPage repeatedly until a page sets HasMorePages to
						// false.
						pd_syu.Print();
						if (clfun.g_kihon.gamenno != 201){
							setrs_print.MoveLast();
						}
					}

					//請求書
					denprint.print_flg.meiy=0; 
					// The invoice copy (type 3) reads paper settings from the layout on every
					// screen except 101.
					denprint.print_flg.page_su=1; 
					denprint.print_flg.ji_syurui=3; 
					if (chk_sei.Checked == true){
						ps.PrinterName=wk_sei_prt; // 指定したプリンター名を指定
						if (clfun.g_kihon.gamenno != 101){
							setrs_print.MoveFirst();
							setrs_print.Filter="行番号=0";
							用紙設定処理(System.Convert.ToString(setrs_print.Fields["全体用紙サイズ"].Value),System.Convert.ToString(setrs_print.Fields["全体用紙向"].Value));
							setrs_print.Filter="";
							setrs_print.MoveFirst();
						}

						pd_syu.Print();
						setrs_print.MoveLast();
					}

					//受領書
					denprint.print_flg.meiy=0; 
					// The receipt copy (type 4) follows the same paper rule as the invoice.
					denprint.print_flg.page_su=1; 
					denprint.print_flg.ji_syurui=4; 
					if (chk_jyu.Checked == true){
						ps.PrinterName=wk_jyu_prt; // 指定したプリンター名を指定
						if (clfun.g_kihon.gamenno != 101){
							setrs_print.MoveFirst();
							setrs_print.Filter="行番号=0";
							用紙設定処理(System.Convert.ToString(setrs_print.Fields["全体用紙サイズ"].Value),System.Convert.ToString(setrs_print.Fields["全体用紙向"].Value));
							setrs_print.Filter="";
							setrs_print.MoveFirst();
						}

						pd_syu.Print();
						setrs_print.MoveLast();
					}

					//控伝印刷処理
					denprint.print_flg.meiy=0; 
					// The copy prints last. On 101 it is forced to landscape for the 280 mm-wide 控
					// layout, and on 201 it is portrait.
					denprint.print_flg.page_su=1; 
					denprint.print_flg.ji_syurui=2; 
					if (chk_hikae.Checked == true){
						ps.PrinterName=wk_hiki_prt; // 指定したプリンター名を指定
						// Screens other than 101 and 201 read the copy's paper from the layout,
						// like the other copies.
						if (clfun.g_kihon.gamenno != 101 & clfun.g_kihon.gamenno != 201){
							setrs_print.MoveFirst();
							setrs_print.Filter="行番号=0";
							用紙設定処理(System.Convert.ToString(setrs_print.Fields["全体用紙サイズ"].Value),System.Convert.ToString(setrs_print.Fields["全体用紙向"].Value));
							setrs_print.Filter="";
							setrs_print.MoveFirst();
						}
						if (clfun.g_kihon.gamenno == 101){
							pd_syu.DefaultPageSettings.Landscape=true;
							pd_syu.DefaultPageSettings.Landscape=true;
						}
						if (clfun.g_kihon.gamenno == 201){
							pd_syu.DefaultPageSettings.Landscape=false;
						}

						pd_syu.Print();
						if (clfun.g_kihon.gamenno != 201){
							setrs_print.MoveLast();
						}
					}
					// setcn is closed after each voucher and reopened for the next by 印刷実行呼出設定.
					setcn.Close();
					// On screen 201, 印刷実行呼出設定 never opens the layout recordset or its connection,
					// so they are closed only for other screens.
					if (clfun.g_kihon.gamenno != 201){
						setrs_print.Close();
						setcn_print.Close();
					}
				}
			}
		}

		//印刷プリンター設定保存処理
		private void プリンターリストセレクト変更_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Tag "1" marks setup in progress on load, so the choice is not saved.
			if (System.Convert.ToString(((ComboBox)sender).Tag)== "1"){
				return;
			}
			// The combo box name decides which copy type's key is written.
			string wk_nm=System.Convert.ToString(((ComboBox)sender).Name);
			string wk_nm1="";
			// Builds the same four-digit screen number as load. For example, screen 102 with the
			// receipt picker writes "pri_den_0102_受注".
			string wk_gamenno=System.Convert.ToString(clfun.g_kihon.gamenno).PadLeft(4,System.Convert.ToChar("0"));
			string wk_prt=System.Convert.ToString(((ComboBox)sender).SelectedItem);
			switch(wk_nm){
				case "cb_printer_hon":
					wk_nm1="pri_den_" + wk_gamenno + "_本伝";
					break; 
				case "cb_printer_hikae":
					wk_nm1="pri_den_" + wk_gamenno + "_控伝";
					break; 
				case "cb_printer_sei":
					wk_nm1="pri_den_" + wk_gamenno + "_請求";
					break; 
				case "cb_printer_jyu":
					wk_nm1="pri_den_" + wk_gamenno + "_受注";
					break; 
			}
			// Saves the chosen printer name under that key in "losystem", where load reads it
			// back.
			clfun.f_dwrite("losystem",wk_nm1,wk_prt);
		}

		//共通キー操作

		private void 共通キー操作(object sender, KeyEventArgs e){
			// KeyPreview lets the form see these keys first. F9 searches, F10 prints, Esc closes
			// and F8 clears, each by calling the click handler with the matching label as sender.
			switch(e.KeyCode){
				case Keys.F9:
					lab_bt_ken_Click (lab_bt_denken, new System.EventArgs());
					break; 
				case Keys.F10:
					lab_bt_ken_Click (lab_bt_denprint, new System.EventArgs());
					break; 
				case Keys.Escape:
					lab_bt_ken_Click (lab_bt_end, new System.EventArgs());
					break; 
				case Keys.F8:
					lab_bt_ken_Click (lab_bt_gamencls, new System.EventArgs());
					break; 
			}
		}

	}
}
