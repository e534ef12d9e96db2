/*
 * Reads a CSV of stock movements into a Jet work database, checks each row against product,
 * employee and tax tables copied from the sales database, and lists the result in a grid. When no
 * row has an error, it numbers the rows into vouchers and writes them to a receive file. A read
 * runs 全クリア, trndb作成, 読込, 加工処理 and 表示処理 in that order. Each of these steps opens its own ADODB
 * connection to the trn_zaiko_ikatu database and leaves its result in the zaiko_ikatu table for
 * the next step. Registration runs 保存処理_01データ加工, which can merge duplicate rows through
 * zaiko_ikatu_sum, assigns voucher and line numbers and shifts them by the value from 番号取得; then
 * 保存処理_02trnファイル作成 writes the file and the receive program is started. The grid's 11 column
 * positions are shared by 書式設定, 表示処理 and the error CSV export.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using ADOX;
using ADODB;
using JRO;
using hanbai200;

namespace hanbai200
{
    /// <summary>
    /// The form runs inside an MDI parent. Closing it opens StockForm in the same parent, so this
    /// screen is swapped out rather than stacked.
    /// </summary>
    public class ent_ikatu_zaiko : Form {
		#region イニシャライズ

			private IContainer components;
			/// <summary>
			/// Panel whose background image frames lab_komento, the help line at the top that the
			/// MouseEnter and MouseLeave handlers fill and empty.
			/// </summary>
			private Panel pl_msg_ms;
			private Label lab_komento;
			/// <summary>
			/// Takes focus when the read button is clicked. TabStop is off, so the Tab key skips
			/// it.
			/// </summary>
			private TextBox trn_box;
			/// <summary>
			/// The close and clear labels act as image buttons. Their Click, Enter, Leave and mouse
			/// events all go to the lab_bt_dentou handlers, which tell them apart by Name.
			/// </summary>
			private Label lab_bt_end;
			private Label lab_bt_gamencls;
			/// <summary>
			/// Summary line that 表示処理 fills with the total row count, a count for each error type
			/// and, on a clean import, the prompt to register.
			/// </summary>
			private Label lab_den_make;
			/// <summary>
			/// Read-only result grid. 書式設定 fixes it at 11 columns, and 表示処理 fills one row per
			/// zaiko_ikatu record plus one empty row.
			/// </summary>
			private DataGridView hyou;
			private Button bt_file_read;
			private Button bt_csv;
			private Label lab_midasi;
			/// <summary>
			/// Import file dialog. ファイル読取処理_Click sets its default name and filter each time it
			/// opens.
			/// </summary>
			private OpenFileDialog ofd;
			/// <summary>
			/// Status text: the running count while 読込 reads, then the outcome of a registration
			/// attempt.
			/// </summary>
			private Label lab_msg;
			/// <summary>
			/// Starts hidden. 表示処理 shows it only after an error-free import, and 全クリア hides it
			/// again.
			/// </summary>
			private Button bt_touroku;
			/// <summary>
			/// Starts hidden. 表示処理 shows it whenever any row carries an error flag.
			/// </summary>
			private Button bt_err_csv;
			/// <summary>
			/// Checked by default. While checked, 保存処理_01データ加工 merges rows that share the same keys
			/// before it numbers them.
			/// </summary>
			private CheckBox ch_sum;

		protected override void Dispose(bool disposing){
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides positions and text, this wires every event handler, starts the register and
		/// error buttons hidden, ticks ch_sum, and turns on KeyPreview so 共通キー操作 sees key presses
		/// first.
		/// </summary>
		private void InitializeComponent(){
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ent_ikatu_zaiko));
			this.pl_msg_ms = new System.Windows.Forms.Panel();
			this.lab_komento = new System.Windows.Forms.Label();
			this.trn_box = new System.Windows.Forms.TextBox();
			this.lab_bt_end = new System.Windows.Forms.Label();
			this.lab_bt_gamencls = new System.Windows.Forms.Label();
			this.lab_den_make = new System.Windows.Forms.Label();
			this.hyou = new System.Windows.Forms.DataGridView();
			this.bt_file_read = new System.Windows.Forms.Button();
			this.bt_csv = new System.Windows.Forms.Button();
			this.lab_midasi = new System.Windows.Forms.Label();
			this.ofd = new System.Windows.Forms.OpenFileDialog();
			this.lab_msg = new System.Windows.Forms.Label();
			this.bt_touroku = new System.Windows.Forms.Button();
			this.bt_err_csv = new System.Windows.Forms.Button();
			this.ch_sum = new System.Windows.Forms.CheckBox();
			this.pl_msg_ms.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
			this.SuspendLayout();
			// 
			// pl_msg_ms
			// 
			this.pl_msg_ms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pl_msg_ms.BackgroundImage")));
			this.pl_msg_ms.Controls.Add(this.lab_komento);
			this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
			this.pl_msg_ms.Name = "pl_msg_ms";
			this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
			this.pl_msg_ms.TabIndex = 50;
			// 
			// lab_komento
			// 
			this.lab_komento.BackColor = System.Drawing.Color.Transparent;
			this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_komento.Location = new System.Drawing.Point(8, 6);
			this.lab_komento.Name = "lab_komento";
			this.lab_komento.Size = new System.Drawing.Size(550, 50);
			this.lab_komento.TabIndex = 9;
			// 
			// trn_box
			// 
			this.trn_box.Location = new System.Drawing.Point(267, 12);
			this.trn_box.Name = "trn_box";
			this.trn_box.Size = new System.Drawing.Size(62, 19);
			this.trn_box.TabIndex = 48;
			this.trn_box.TabStop = false;
			// 
			// lab_bt_end
			// 
			this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_end.Location = new System.Drawing.Point(853, 9);
			this.lab_bt_end.Name = "lab_bt_end";
			this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_end.TabIndex = 46;
			this.lab_bt_end.Text = "閉じる\r\n[Esc]";
			this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_end.Click += new System.EventHandler(this.lab_bt_dentou_Click);
			this.lab_bt_end.Enter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
			this.lab_bt_end.Leave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
			this.lab_bt_end.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
			this.lab_bt_end.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
			// 
			// lab_bt_gamencls
			// 
			this.lab_bt_gamencls.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_gamencls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_bt_gamencls.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_gamencls.Location = new System.Drawing.Point(772, 9);
			this.lab_bt_gamencls.Name = "lab_bt_gamencls";
			this.lab_bt_gamencls.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_gamencls.TabIndex = 47;
			this.lab_bt_gamencls.Text = "画面クリア\r\n[F8]";
			this.lab_bt_gamencls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_gamencls.Click += new System.EventHandler(this.lab_bt_dentou_Click);
			this.lab_bt_gamencls.Enter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
			this.lab_bt_gamencls.Leave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
			this.lab_bt_gamencls.MouseEnter += new System.EventHandler(this.lab_bt_dentou_MouseEnter);
			this.lab_bt_gamencls.MouseLeave += new System.EventHandler(this.lab_bt_dentou_MouseLeave);
			// 
			// lab_den_make
			// 
			this.lab_den_make.BackColor = System.Drawing.Color.White;
			this.lab_den_make.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lab_den_make.Location = new System.Drawing.Point(16, 146);
			this.lab_den_make.Name = "lab_den_make";
			this.lab_den_make.Size = new System.Drawing.Size(915, 18);
			this.lab_den_make.TabIndex = 53;
			this.lab_den_make.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// hyou
			// 
			this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.hyou.Location = new System.Drawing.Point(16, 166);
			this.hyou.Name = "hyou";
			this.hyou.RowTemplate.Height = 21;
			this.hyou.Size = new System.Drawing.Size(915, 418);
			this.hyou.TabIndex = 52;
			this.hyou.TabStop = false;
			// 
			// bt_file_read
			// 
			this.bt_file_read.Location = new System.Drawing.Point(16, 105);
			this.bt_file_read.Name = "bt_file_read";
			this.bt_file_read.Size = new System.Drawing.Size(103, 35);
			this.bt_file_read.TabIndex = 55;
			this.bt_file_read.TabStop = false;
			this.bt_file_read.Text = "CSV読取";
			this.bt_file_read.UseVisualStyleBackColor = true;
			this.bt_file_read.Click += new System.EventHandler(this.ファイル読取処理_Click);
			this.bt_file_read.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.bt_file_read.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			// 
			// bt_csv
			// 
			this.bt_csv.Location = new System.Drawing.Point(843, 105);
			this.bt_csv.Name = "bt_csv";
			this.bt_csv.Size = new System.Drawing.Size(88, 35);
			this.bt_csv.TabIndex = 54;
			this.bt_csv.TabStop = false;
			this.bt_csv.Text = "CSVサンプル";
			this.bt_csv.UseVisualStyleBackColor = true;
			this.bt_csv.Click += new System.EventHandler(this.bt_csv_Click);
			this.bt_csv.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.bt_csv.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			// 
			// lab_midasi
			// 
			this.lab_midasi.BackColor = System.Drawing.Color.Transparent;
			this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_midasi.ForeColor = System.Drawing.Color.White;
			this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_zaiko;
			this.lab_midasi.Location = new System.Drawing.Point(12, 9);
			this.lab_midasi.Name = "lab_midasi";
			this.lab_midasi.Size = new System.Drawing.Size(368, 24);
			this.lab_midasi.TabIndex = 49;
			this.lab_midasi.Text = "在庫一括処理";
			this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ofd
			// 
			this.ofd.FileName = "openFileDialog1";
			// 
			// lab_msg
			// 
			this.lab_msg.Location = new System.Drawing.Point(363, 103);
			this.lab_msg.Name = "lab_msg";
			this.lab_msg.Size = new System.Drawing.Size(199, 19);
			this.lab_msg.TabIndex = 56;
			this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// bt_touroku
			// 
			this.bt_touroku.Location = new System.Drawing.Point(125, 105);
			this.bt_touroku.Name = "bt_touroku";
			this.bt_touroku.Size = new System.Drawing.Size(111, 35);
			this.bt_touroku.TabIndex = 57;
			this.bt_touroku.Text = "在庫登録";
			this.bt_touroku.UseVisualStyleBackColor = true;
			this.bt_touroku.Visible = false;
			this.bt_touroku.Click += new System.EventHandler(this.保存処理_Click);
			this.bt_touroku.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.bt_touroku.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			// 
			// bt_err_csv
			// 
			this.bt_err_csv.Location = new System.Drawing.Point(242, 105);
			this.bt_err_csv.Name = "bt_err_csv";
			this.bt_err_csv.Size = new System.Drawing.Size(113, 35);
			this.bt_err_csv.TabIndex = 58;
			this.bt_err_csv.Text = "エラーリスト\r\nCSV作成";
			this.bt_err_csv.UseVisualStyleBackColor = true;
			this.bt_err_csv.Visible = false;
			this.bt_err_csv.Click += new System.EventHandler(this.bt_err_csv_Click);
			this.bt_err_csv.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.bt_err_csv.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			// 
			// ch_sum
			// 
			this.ch_sum.AutoSize = true;
			this.ch_sum.Checked = true;
			this.ch_sum.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ch_sum.Location = new System.Drawing.Point(361, 124);
			this.ch_sum.Name = "ch_sum";
			this.ch_sum.Size = new System.Drawing.Size(210, 16);
			this.ch_sum.TabIndex = 59;
			this.ch_sum.TabStop = false;
			this.ch_sum.Text = "同じ日付、商品番号、社員は合計する";
			this.ch_sum.UseVisualStyleBackColor = true;
			this.ch_sum.MouseEnter += new System.EventHandler(this.説明メッセージ表示_MouseEnter);
			this.ch_sum.MouseLeave += new System.EventHandler(this.説明メッセージ削除_MouseLeave);
			// 
			// ent_ikatu_zaiko
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1014, 773);
			this.ControlBox = false;
			this.Controls.Add(this.ch_sum);
			this.Controls.Add(this.bt_err_csv);
			this.Controls.Add(this.bt_touroku);
			this.Controls.Add(this.lab_msg);
			this.Controls.Add(this.bt_file_read);
			this.Controls.Add(this.bt_csv);
			this.Controls.Add(this.lab_den_make);
			this.Controls.Add(this.hyou);
			this.Controls.Add(this.pl_msg_ms);
			this.Controls.Add(this.lab_midasi);
			this.Controls.Add(this.trn_box);
			this.Controls.Add(this.lab_bt_end);
			this.Controls.Add(this.lab_bt_gamencls);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "ent_ikatu_zaiko";
			this.Text = "在庫一括処理";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.ent_ikatu_zaiko_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
			this.pl_msg_ms.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion


		#region 共通動作

			public ent_ikatu_zaiko() {
				InitializeComponent();
			}

			private void ent_ikatu_zaiko_Load(object sender,EventArgs e) {
				WindowState = FormWindowState.Maximized;		//フォームを最大化の設定
			}

			// 共通キー動作
			//---------------------------------------------
			private void 共通キー操作(object sender, System.Windows.Forms.KeyEventArgs e) {
				// KeyPreview is on, so Esc and F8 reach the form whatever control has focus.
				switch (e.KeyCode) {
				// Esc and F8 pass the matching label as sender, so lab_bt_dentou_Click can pick
				// the action by that label's Name, just as a click would.
				case System.Windows.Forms.Keys.Escape:
					lab_bt_dentou_Click(lab_bt_end,e);
					break;
				case System.Windows.Forms.Keys.F8:
					lab_bt_dentou_Click(lab_bt_gamencls,e);
					break;
				}
			}

			//背景画像、フィルター色指定
			private void lab_bt_dentou_MouseEnter(object sender, System.EventArgs e) {
				((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
				((Label)sender).ForeColor = System.Drawing.Color.White;
				// The Enter event is wired here as well as MouseEnter, so keyboard focus shows the
				// same highlight and help text as hovering.
				説明メッセージ表示_MouseEnter(sender,e);
			}

			//背景画像、フィルター色指定
			private void lab_bt_dentou_MouseLeave(object sender, System.EventArgs e) {
				((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
				((Label)sender).ForeColor = System.Drawing.Color.Black;
				// Restores the normal image and black text, and empties the help line.
				説明メッセージ削除_MouseLeave(sender,e);
			}

			//画像ボタンクリック
			//--------------------------
			private void lab_bt_dentou_Click(object sender, System.EventArgs e) {
				// The action is chosen by the control's Name string, so a label renamed in the
				// designer no longer matches any case and its click does nothing.
				switch (((Label)sender).Name) {
				case "lab_bt_end":				//閉じる
					// gamenno is switched before StockForm opens, because the help text lookup
					// uses it as the screen key.
					clfun.g_kihon.gamenno=300;
					StockForm z_form = new StockForm();
					z_form.MdiParent = this.MdiParent;
					// This form is closed before the next one is shown, and the new form takes
					// over this form's MDI parent.
					this.Close();
					z_form.Show();
					break;
				case "lab_bt_gamencls":			//クリア
					DialogResult msgans;
					// Only Yes goes on to clear. No returns and leaves the grid and work tables
					// untouched.
					msgans = MessageBox.Show("画面をクリアします","画面クリア",MessageBoxButtons.YesNo,MessageBoxIcon.Warning );
					if (msgans == DialogResult.No) return;
					全クリア();
					break;
				}
			}
			
			//画面上部説明コメント処理
			//--------------------------
			private void 説明メッセージ表示_MouseEnter(object sender, System.EventArgs e){
				// The dispatch uses the runtime type name, so only these four exact control types
				// show help text.
				switch (Convert.ToString(sender.GetType().Name)) {
				// The current screen number and the control's Name are passed to HelpText.操作説明,
				// and its result replaces the help line.
				case "TextBox":		lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno,((TextBox)sender).Name);		break;
				case "Label":		lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno,((Label)sender).Name);		break;
				case "Button":		lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno,((Button)sender).Name);		break;
				case "CheckBox":	lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno,((CheckBox)sender).Name);		break;
				}
			}

			/// <summary>
			/// Empties the help line when the pointer or focus leaves any control wired to the help
			/// handlers.
			/// </summary>
			private void 説明メッセージ削除_MouseLeave(object sender, System.EventArgs e){
				lab_komento.Text = "";
			}
		#endregion


		#region 固有動作

			/// <summary>
			/// The whole import chain runs only when the dialog returns OK. Cancel leaves the
			/// current grid and work tables as they were.
			/// </summary>
			private void ファイル読取処理_Click(object sender, System.EventArgs e) {
				trn_box.Focus();
				// The default name matches the sample file that bt_csv_Click writes to the
				// desktop.
				ofd.FileName = "zaiko_all.csv";
				ofd.Filter = "CSVファイル(*.CSV)|*.csv|テキストファイル(*.txt)|*.txt";						//ＣＳＶではない普通のテキストファイルを開く時
				DialogResult sen = ofd.ShowDialog() ;
				if (sen == DialogResult.OK) {
					// The clear runs first, so the register button is hidden and the grid reset
					// before any new data is read.
					全クリア();
					// The work tables are rebuilt before every read, so each import starts from an
					// empty zaiko_ikatu.
					trndb作成();
					読込(ofd.FileName);
					加工処理();
					表示処理();
				}
			}

			/// <summary>
			/// Resets the screen: status and summary text are emptied, the register button is
			/// hidden and the grid is rebuilt empty. It is used before an import, after a confirmed
			/// F8 clear and after a successful registration.
			/// </summary>
			private void 全クリア() {
				lab_msg.Text = "";
				lab_den_make.Text = "";
				bt_touroku.Visible = false;
				書式設定();
			}

			private void 書式設定() {
				int ix;

				// The designer's AutoSize mode is switched off before the height is set, so the
				// height of 25 takes effect. Resizing is then locked.
				hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
				hyou.ColumnHeadersHeight = 25;
				hyou.RowTemplate.Height = 20;
				hyou.AllowUserToResizeColumns = false;
				hyou.AllowUserToResizeRows = false;
				hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				// The selection colours match the normal cell colours, so a selected cell looks
				// unselected.
				hyou.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
				hyou.DefaultCellStyle.SelectionForeColor = Color.Black;

				// The grid is fixed at 11 columns. 表示処理 and the error export address the columns
				// by these indexes.
				hyou.ColumnCount = 11;
				// Setting RowCount to 1 throws away every earlier row, which is what clears a
				// previous import from the grid.
				hyou.RowCount = 1;
				hyou.RowHeadersVisible = false;

				hyou.Columns[ 0].Width =  50;
				hyou.Columns[ 1].Width = 100;
				hyou.Columns[ 2].Width =  80;
				hyou.Columns[ 3].Width =  80;
				hyou.Columns[ 4].Width =  80;
				hyou.Columns[ 5].Width = 140;
				hyou.Columns[ 6].Width = 190;
				hyou.Columns[ 7].Width =  75;
				hyou.Columns[ 8].Width =  75;
				hyou.Columns[ 9].Width =  75;
				hyou.Columns[10].Width = 100;

				hyou.Columns[ 0].HeaderText = "No";
				hyou.Columns[ 1].HeaderText = "エラー";
				hyou.Columns[ 2].HeaderText = "処理区分";
				hyou.Columns[ 3].HeaderText = "処理日付";
				hyou.Columns[ 4].HeaderText = "社員名";
				hyou.Columns[ 5].HeaderText = "商品番号";
				hyou.Columns[ 6].HeaderText = "商品名";
				hyou.Columns[ 7].HeaderText = "数量";
				hyou.Columns[ 8].HeaderText = "単価";
				hyou.Columns[ 9].HeaderText = "合計";
				hyou.Columns[10].HeaderText = "備考";

				hyou.Columns[ 0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				hyou.Columns[ 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				hyou.Columns[ 2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				hyou.Columns[ 3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				hyou.Columns[ 4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				hyou.Columns[ 5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				hyou.Columns[ 6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				hyou.Columns[ 7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				hyou.Columns[ 8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				hyou.Columns[ 9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				hyou.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

				hyou.ReadOnly = true;

				ix=0;
				foreach(DataGridViewColumn wk_column in hyou.Columns){
					// Sorting is turned off so the rows stay in the 連番 order that 表示処理 reads them
					// in.
					wk_column.SortMode = DataGridViewColumnSortMode.NotSortable;
					wk_column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					// This blanks the single row left after a clear.
					hyou[ix,0].Value = "";
					ix++;
				}
			}

			/// <summary>
			/// Builds the work database for one import. clfun.trnテーブル作成 prepares the
			/// trn_zaiko_ikatu database, ADOX defines the zaiko_ikatu table, SQL adds four indexes,
			/// and two SELECT INTO statements copy its shape. Every later step uses these column
			/// names literally, so a rename here must be repeated in all the SQL below.
			/// </summary>
			private void trndb作成() {
				//テーブル作成
				clfun.trnテーブル作成("trn_zaiko_ikatu");

				//インデックス作成
				ADOX.Catalog cat = new ADOX.Catalog();
				ADODB.Connection cn = new ADODB.Connection();
				ADODB.Recordset rs = new ADODB.Recordset();
				string kstr="";

				kstr = clfun.f_dbpro("trn_zaiko_ikatu");
				cat.let_ActiveConnection(kstr);
				ADOX.Table t = new ADOX.Table();
				t.ParentCatalog = cat;
				t.Name = "zaiko_ikatu";
				ADOX.Column cols;
				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adInteger;
				cols.Name = "連番";
				// Text columns allow zero-length strings and numeric columns do not, so empty text
				// from the CSV is stored as '' while numbers must carry a value.
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adInteger, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adSmallInt;
				cols.Name = "データー区分";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adSmallInt, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adSmallInt;
				cols.Name = "伝票区分";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adSmallInt, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				// Fourteen characters fit the yyyyMMddHHmmss stamp that 保存処理_01データ加工 writes into
				// both timestamp columns.
				cols.DefinedSize=14;
				cols.Type = ADOX.DataTypeEnum.adWChar;
				cols.Name = "データー作成日時";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =true;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adWChar, 14);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.DefinedSize=14;
				cols.Type = ADOX.DataTypeEnum.adWChar;
				cols.Name = "データー最終更新日時";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =true;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adWChar, 14);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adInteger;
				cols.Name = "在庫伝票番号";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adInteger, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adSmallInt;
				cols.Name = "行番号";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adSmallInt, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adInteger;
				// 処理日付 is an integer that holds the date as a yyyyMMdd number. The range check in
				// 加工処理 and the substring slicing in 表示処理 both depend on that form.
				cols.Name = "処理日付";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adInteger, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.DefinedSize=40;
				cols.Type = ADOX.DataTypeEnum.adWChar;
				// The column is forty characters wide, but 読込 stores an employee number only when
				// it has at most 20 characters.
				cols.Name = "社員番号";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =true;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adWChar, 40);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.DefinedSize=40;
				cols.Type = ADOX.DataTypeEnum.adWChar;
				cols.Name = "社員名";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =true;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adWChar, 40);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.DefinedSize=40;
				cols.Type = ADOX.DataTypeEnum.adWChar;
				cols.Name = "商品番号";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =true;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adWChar, 40);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.DefinedSize=100;
				cols.Type = ADOX.DataTypeEnum.adWChar;
				cols.Name = "商品名";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =true;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adWChar, 100);

				// 数量, 金額 and 合計 are doubles, so fractional quantities and the two-decimal net
				// price are kept without rounding to whole numbers.
				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adDouble;
				cols.Name = "数量";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adDouble, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adDouble;
				cols.Name = "金額";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adDouble, 0);
				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adDouble;
				cols.Name = "金額税込";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adDouble, 0);
				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adDouble;
				cols.Name = "合計";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;

				t.Columns.Append(cols, ADOX.DataTypeEnum.adDouble, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.DefinedSize=20;
				cols.Type = ADOX.DataTypeEnum.adWChar;
				// Twenty characters wide. 読込 cuts a longer note to this length before storing it.
				cols.Name = "備考";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =true;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adWChar, 20);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adSmallInt;
				// The four error columns hold 9 for an error and 0 otherwise. 読込 and 加工処理 set
				// them, and 表示処理 tests them as the string "9".
				cols.Name = "社員エラー";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adSmallInt, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adSmallInt;
				cols.Name = "商品エラー";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adSmallInt, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adSmallInt;
				cols.Name = "処理区分エラー";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adSmallInt, 0);

				cols = new ADOX.Column();
				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adSmallInt;
				cols.Name = "日付エラー";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adSmallInt, 0);
				cols = new ADOX.Column();

				cols.ParentCatalog = cat;
				cols.Type = ADOX.DataTypeEnum.adDouble;
				cols.Name = "消費税率";
				cols.Properties["Jet OLEDB:Allow Zero Length"].Value =false;
				t.Columns.Append(cols, ADOX.DataTypeEnum.adDouble, 0);

				//インデックス設定
				//-------------------
				cat.Tables.Append(t);

				// The catalog's own connection is closed before the same database is opened again
				// for the indexes.
				ADODB.Connection cat_cn =(ADODB.Connection)cat.ActiveConnection;
				cat_cn.Close();

				cn.Open(Convert.ToString(clfun.f_dbpro("trn_zaiko_ikatu")),  "", "", 0);
				rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				string sql_in="";
				// Each index covers a column used later: 商品番号 in the joins of 加工処理, 行番号 in the
				// header filter of 保存処理_02trnファイル作成, and 在庫伝票番号 and 連番 for voucher numbering and
				// display order.
				sql_in= "CREATE INDEX index_pri01  ON zaiko_ikatu (商品番号)";
				rs.Open(sql_in, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				sql_in= "CREATE INDEX index_pri02  ON zaiko_ikatu (行番号)";
				rs.Open(sql_in, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				sql_in= "CREATE INDEX index_pri03  ON zaiko_ikatu (在庫伝票番号)";
				rs.Open(sql_in, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				sql_in= "CREATE INDEX index_pri04  ON zaiko_ikatu (連番)";
				rs.Open(sql_in, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				cn.Close();

				cn.Open(Convert.ToString(clfun.f_dbpro("trn_zaiko_ikatu")),  "", "", 0);
				// SELECT INTO from the still empty zaiko_ikatu creates zaiko_ikatu_sum and
				// zaiko_ikatu_sum_trn with the same columns and no rows. This must run after the
				// table is created.
				sql_in= "SELECT * INTO zaiko_ikatu_sum FROM zaiko_ikatu";
				rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				rs.Open(sql_in, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				sql_in= "SELECT * INTO zaiko_ikatu_sum_trn FROM zaiko_ikatu";
				rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
				rs.Open(sql_in, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				cn.Close();

			}

			/// <summary>
			/// Reads the chosen file line by line into zaiko_ikatu, then copies the lookup tables
			/// from the sales database. intdata counts every line read, including blank and skipped
			/// lines, so 連番 follows each row's position in the file, with gaps where lines were
			/// skipped.
			/// </summary>
			private void 読込(string finame) {
				ADODB.Connection cn = new ADODB.Connection();
				ADODB.Recordset rs = new ADODB.Recordset();
				cn.Open(clfun.f_dbpro("trn_zaiko_ikatu"),"","",0);
				rs.Open("zaiko_ikatu", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				string buf="";
				string wk="";
				string zh="";
				Encoding sjisEnc = Encoding.GetEncoding("Shift-JIS");
				StreamReader fin;
				try{
					// Opening fails when another program holds the file. The recordset and
					// connection are closed before returning, so nothing is imported.
					fin=new StreamReader(finame,sjisEnc);
				}catch{
					MessageBox.Show("読取対象のファイルが開いている可能性があります。\r\rファイルを閉じてからもう一度読み取りしてください","ファイルオープンエラー",MessageBoxButtons.OK);
					rs.Close();
					cn.Close();
					return;
				}

				int		intdata;
				int		e_flg;
				string	kugiri;
				int		retu;

				intdata=0;
				while (fin.Peek()!=-1) {
					e_flg=0;

					buf=fin.ReadLine();
					// The separator is chosen per line by clfun.文字区切種類取得. Each field is then taken
					// from the front of buf, and the rest of the line is kept for the next pass.
					kugiri=clfun.文字区切種類取得(buf);
					zh="";

					if (buf==null) {break;}
					// At most seven fields are read per line. Any further fields are ignored, and
					// a line that runs out early leaves the rest of its columns unset.
					for (retu=1;retu<=7;retu++) {
						// A line that is empty from the start sets e_flg and inserts nothing. A
						// line that runs out after some fields just stops, keeping the fields
						// already set on the new row.
						if (buf.Length==0) {if (retu==1) {e_flg=1;} break;}
						zh=clfun.文字区切01_文字取出(buf,kugiri);
						buf=clfun.文字区切02_元文字列(buf,kugiri);

						//ＣＳＶ取込の場合ヘッダー行をスキップする
						if (retu==1 && zh.Length>=4) {
							// A first field beginning with 処理区分 marks the sample header line.
							// e_flg=1 skips the insert, and intdata -1 becomes 0 after the
							// increment below, so the first data row still gets 連番 0.
							if (Convert.ToString(zh).Substring(0,4)=="処理区分") {
								intdata=-1;
								e_flg=1;
								break;
							}
						}

						switch(retu){
						case 1:
							// The row starts with データー区分 0. A first field matching none of the
							// names or codes keeps 0, which the range check in 加工処理 later flags.
							rs.AddNew("データー区分",0);
							// Either the label or its numeric code is accepted, so 棚卸 and 6 both
							// store 6.
							if (zh=="棚卸" || zh=="6") {rs.Fields["データー区分"].Value=6;}
							if (zh=="販促" || zh=="7") {rs.Fields["データー区分"].Value=7;}
							if (zh=="廃棄" || zh=="8") {rs.Fields["データー区分"].Value=8;}
							if (zh=="入庫" || zh=="9") {rs.Fields["データー区分"].Value=9;}
							if (zh=="出庫" || zh=="10") {rs.Fields["データー区分"].Value=10;}
							break;
						case 2:
							wk=zh;
							// An empty result from the date conversion counts as an invalid date.
							// The raw number is kept so it can be shown in the list, and 日付エラー is
							// set to 9.
							zh=clfun.dateIsdate(0,0,0,System.Convert.ToInt64(clfun.Val(zh)));
							if (zh!="") {
								rs.Fields["処理日付"].Value=zh;
							} else {
								rs.Fields["処理日付"].Value=System.Convert.ToInt64(clfun.Val(wk));
								rs.Fields["日付エラー"].Value=9;
							}
							break;
						case 3:
							// The employee number is upper-cased and passed through
							// clfun.Convhanzen before it is stored. The product number and
							// quantity are treated the same way, so the joins in 加工処理 compare the
							// converted text.
							zh=clfun.Convhanzen(zh.ToUpper(),"zh");
							// Employee numbers longer than 20 characters are not stored.
							if (zh.Length>20) {break;}
							rs.Fields["社員番号"].Value=zh;
							break;
						case 4:
							zh=clfun.Convhanzen(zh.ToUpper(),"zh");
							// A product number over 40 characters is left unset. The row then
							// fails the product join in 加工処理 and is listed as 商品無.
							if (zh.Length>40) {break;}
							rs.Fields["商品番号"].Value=zh;
							break;
						case 5:
							rs.Fields["商品名"].Value=zh;
							break;
						case 6:
							zh=clfun.Convhanzen(zh.ToUpper(),"zh");
							rs.Fields["数量"].Value=System.Convert.ToDouble(clfun.Val(zh));
							break;
						case 7:
							// A note longer than the 20-character column is cut to fit rather than
							// dropped.
							if (zh.Length>20) {zh=zh.Substring(0,20);}
							rs.Fields["備考"].Value=zh;
							break;
						}
					}
					if (e_flg==0) {
						rs.Fields["連番"].Value=Convert.ToInt64(intdata);
						// This writes データー区分 and commits the new row with its 連番.
						rs.Update("データー区分",Convert.ToString(rs.Fields["データー区分"].Value));
					}
					// intdata rises for every line, whether it was inserted or not, so the count
					// shown in lab_msg includes skipped lines.
					intdata++;
					lab_msg.Text=Convert.ToString(intdata)+ " 件読取";
					// This lets the count label repaint while a long file is being read.
					Application.DoEvents();
				}
				fin.Close();

				lab_msg.Text=lab_msg.Text+ "　終了";
				rs.Close();
				cn.Close();

				//売上データベースから商品名、単価、税率を読む
				ADODB.Connection cz = new ADODB.Connection();
				ADODB.Recordset rz = new ADODB.Recordset();
				// Path to the sales database, built from the server and software folders held in
				// clfun.g_kihon.
				string uriname = (clfun.g_kihon.svpath +"\\"+clfun.g_kihon.softpath+"\\data\\system\\"+"uridata.mdb");
				cz.Open(clfun.f_dbpro("trn_zaiko_ikatu"),"","",0);

				// 商品, 社員 and tax tables are copied from the sales database into the work database,
				// so the joins in 加工処理 run within one connection.
				zh="select * INTO "+"syouhin"+" from ["+uriname+";pwd=YOUR_DB_PASSWORD"+"].["+"syouhin"+"]";
				// The bracketed [path;pwd=...].[table] form lets Jet read a table from another
				// database file inside this SELECT INTO. The copy is made through the work
				// database's connection.
				rz.Open(zh,cz,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockPessimistic,0);

				zh="select * INTO "+"syain"+" from ["+uriname+";pwd=YOUR_DB_PASSWORD"+"].["+"syain"+"]";
				rz.Open(zh,cz,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockPessimistic,0);

				zh="select * INTO "+"tax"+" from ["+uriname+";pwd=YOUR_DB_PASSWORD"+"].["+"tax"+"]";
				rz.Open(zh,cz,ADODB.CursorTypeEnum.adOpenStatic,ADODB.LockTypeEnum.adLockPessimistic,0);

				cz.Close();


			}

			/// <summary>
			/// Fills in names, amounts and error flags for every imported row with set-based
			/// UPDATEs over the copied syouhin, syain and tax tables. A row without errors ends
			/// with all four flags at 0, and with 金額 and 合計 taken from its product's net price.
			/// </summary>
			private void 加工処理() {
				ADODB.Connection cn = new ADODB.Connection();
				ADODB.Recordset rs = new ADODB.Recordset();
				cn.Open(clfun.f_dbpro("trn_zaiko_ikatu"),"","",0);

				string sql="";
				// Amounts are reset first, so a row whose product is not found keeps 0 instead of
				// an old value.
				sql="UPDATE zaiko_ikatu set 金額=0,金額税込=0,合計=0,伝票区分=0";
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				//単価と商品名を設定
				sql="UPDATE zaiko_ikatu INNER JOIN syouhin ON zaiko_ikatu.商品番号=syouhin.商品番号"
					+" set zaiko_ikatu.商品名=syouhin.商品名"
					+" where zaiko_ikatu.商品名='' or zaiko_ikatu.商品名 is null";
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				//存在チェック
				sql="UPDATE zaiko_ikatu set zaiko_ikatu.商品エラー=9";
				// Every row is flagged first. The join below clears the flag only for rows whose
				// product exists, so the order of these two statements matters.
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
		
				// For a matched row, システム番号*0 evaluates to 0 when システム番号 is set, which clears the
				// flag set by the statement before.
				sql="UPDATE zaiko_ikatu INNER JOIN syouhin ON zaiko_ikatu.商品番号=syouhin.商品番号"
					+" set zaiko_ikatu.商品エラー=syouhin.システム番号*0 ";		//空白に
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				//金額を計算
				sql="select 商品番号,iif(税区分=1,1,iif(消費税率>0,消費税率+1,0)) as 消費税率1,仕入単価税抜 as 税抜単価,仕入単価税込 as 税込単価"
					+" INTO syouhin_tax_01 from syouhin,tax where 税率=システム税率番号";
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				// The net price is derived from the gross price, for example 1100 / 1.1 = 1000.00.
				// A factor of 0 is excluded to avoid division by zero, and those rows keep 仕入単価税抜.
				sql="update syouhin_tax_01 set 税抜単価 = round(税込単価/消費税率1,2) where "
					+" 税込単価<>0 and 消費税率1>0 ";
				rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				// 金額 is the net unit price and 合計 is that price times the quantity, for example
				// 1000 × 3 = 3000. Rows with no match in syouhin_tax_01 keep the 0 from the reset
				// at the top.
				sql="UPDATE zaiko_ikatu INNER JOIN syouhin_tax_01 ON zaiko_ikatu.商品番号=syouhin_tax_01.商品番号"
					+" set zaiko_ikatu.金額=syouhin_tax_01.税抜単価,zaiko_ikatu.合計=syouhin_tax_01.税抜単価*zaiko_ikatu.数量 ";
				rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				//社員名チェック
				sql="UPDATE zaiko_ikatu INNER JOIN syain ON zaiko_ikatu.社員番号=syain.社員番号"
					+" set zaiko_ikatu.社員名=syain.社員名";
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				//存在チェック
				sql="UPDATE zaiko_ikatu set zaiko_ikatu.社員エラー=9";
				// As with products, all rows are flagged and then matched rows are cleared. An
				// employee number that was not stored never matches.
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
		
				sql="UPDATE zaiko_ikatu INNER JOIN syain ON zaiko_ikatu.社員番号=syain.社員番号"
					+" set zaiko_ikatu.社員エラー=syain.システム番号*0";		//空白に
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				//処理区分　エラー
				sql="update zaiko_ikatu set 処理区分エラー = 0";
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				// Only categories 6 to 10 are valid.
				sql="update zaiko_ikatu set 処理区分エラー = 9 where "
					+" データー区分>10 or データー区分<6 ";
				rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				//処理日　エラー
				sql="update zaiko_ikatu set 日付エラー = 0 where"
					+" 日付エラー<>9 ";
				rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				// Dates must fall between 19000000 and 21000000, read as yyyyMMdd.
				sql="update zaiko_ikatu set 日付エラー  = 9 where "
					+" 処理日付>21000000 or 処理日付<19000000 ";
				rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);


				cn.Close();

			}

			/// <summary>
			/// Loads zaiko_ikatu into the grid in 連番 order, counts each error type, and then shows
			/// either the register button or the error-export button. A row with several problems
			/// is counted once in each matching counter.
			/// </summary>
			private void 表示処理() {
				ADODB.Connection cn = new ADODB.Connection();
				ADODB.Recordset rs = new ADODB.Recordset();

				cn.Open(clfun.f_dbpro("trn_zaiko_ikatu"),"","",0);

				string	sql="select * from "+"zaiko_ikatu"+" order by 連番";
				rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

				// The grid is hidden while the cells are written and shown again once all rows are
				// in.
				hyou.Visible=false;
				// One extra grid row is added beyond the records, and it stays empty.
				hyou.RowCount = rs.RecordCount + 1;

				int i=0,e_sha=0,e_syo=0,e_shoriku=0;
				int e_date=0;

				while(!rs.EOF){
					hyou[0,i].Value=Convert.ToString(i+1);

					// Error labels are added in a fixed order. For example, a row missing both its
					// employee and its product shows "社員無 商品無 ".
					if (Convert.ToString(rs.Fields["社員エラー"].Value)=="9") {hyou[1,i].Value="社員無 ";e_sha++;}
					if (Convert.ToString(rs.Fields["商品エラー"].Value)=="9") {hyou[1,i].Value=Convert.ToString(hyou[1,i].Value)+"商品無 ";e_syo++;}
					if (Convert.ToString(rs.Fields["処理区分エラー"].Value)=="9") {hyou[1,i].Value=Convert.ToString(hyou[1,i].Value)+"処理区分エラー ";e_shoriku++;}
					if (Convert.ToString(rs.Fields["日付エラー"].Value)=="9") {hyou[1,i].Value=Convert.ToString(hyou[1,i].Value)+"日付エラー ";e_date++;}

					switch(Convert.ToString(rs.Fields["データー区分"].Value)){
					case "6":		hyou[2,i].Value="棚卸";		break;
					case "7":		hyou[2,i].Value="販促";		break;
					case "8":		hyou[2,i].Value="廃棄";		break;
					case "9":		hyou[2,i].Value="入庫";		break;
					case "10":		hyou[2,i].Value="出庫";		break;
					default:		hyou[2,i].Value="エラー";	break;
					}

					// Flagged dates are shown raw, because the Substring slicing needs at least
					// eight digits.
					if (Convert.ToString(rs.Fields["日付エラー"].Value)=="9") {
						hyou[3,i].Value=Convert.ToString(rs.Fields["処理日付"].Value);
					} else {
						// A valid yyyyMMdd value is shown as yyyy/MM/dd by slicing the digits at
						// positions 0, 4 and 6.
						hyou[3,i].Value=Convert.ToString(rs.Fields["処理日付"].Value).Substring(0,4)+
										"/"+Convert.ToString(rs.Fields["処理日付"].Value).Substring(4,2)+
										"/"+Convert.ToString(rs.Fields["処理日付"].Value).Substring(6,2);
					}

					hyou[4,i].Value=Convert.ToString(rs.Fields["社員名"].Value);
					hyou[5,i].Value=Convert.ToString(rs.Fields["商品番号"].Value);
					hyou[6,i].Value=Convert.ToString(rs.Fields["商品名"].Value);
					// Numbers are formatted as text by clfun.数字表示 before they go into the grid, so
					// the cells hold strings, not numeric values.
					hyou[7,i].Value=clfun.数字表示(Convert.ToString(rs.Fields["数量"].Value));
					hyou[8,i].Value=clfun.数字表示(Convert.ToString(rs.Fields["金額"].Value));
					hyou[9,i].Value=clfun.数字表示(Convert.ToString(rs.Fields["合計"].Value));
					hyou[10,i].Value=Convert.ToString(rs.Fields["備考"].Value);

					rs.MoveNext();
					i++;
				}
				rs.Close();
				cn.Close();

				// The total counts every record read. The per-error counts are added only when
				// they are non-zero.
				lab_den_make.Text="全読取件数: "+Convert.ToString(i)+"件";
				if (e_sha!=0) {lab_den_make.Text=lab_den_make.Text+"  該当社員番号無件数:"+Convert.ToString(e_sha)+"件";}
				if (e_syo!=0) {lab_den_make.Text=lab_den_make.Text+"  該当商品番号無件数:"+Convert.ToString(e_syo)+"件";}
				if (e_shoriku!=0) {lab_den_make.Text=lab_den_make.Text+"  該当処理区分エラー件数:"+Convert.ToString(e_shoriku)+"件";}
				if (e_date!=0) {lab_den_make.Text=lab_den_make.Text+"  該当日付エラー件数:"+Convert.ToString(e_date)+"件";}

				// Registration is offered only when no row has any error and at least one row was
				// read. Otherwise the error export is offered instead.
				if (e_sha==0 && e_syo==0 && e_shoriku==0 && e_date==0 && i>0) {
					bt_touroku.Visible=true;
					bt_err_csv.Visible=false;
					lab_den_make.Text=lab_den_make.Text+"  「在庫登録」ボタンを押して登録します。";
				} else {
					bt_touroku.Visible=false;
					bt_err_csv.Visible=true;
				}
				
				hyou.Visible=true;
			}

			/// <summary>
			/// Registration numbers the rows, writes the receive file, starts the receive program
			/// and clears the screen. When no receive file name is obtained, the screen is kept and
			/// a retry message is shown.
			/// </summary>
			private void 保存処理_Click(object sender, System.EventArgs e) {

				保存処理_01データ加工();

				int flg = 保存処理_02trnファイル作成();
				if (flg==1) {
					lab_msg.Text = "データ処理に失敗しました。もう一度　「在庫登録」　を押してください。";
					return;
				}

				// The receive program is started only after the receive file has been completed.
				ReceiveFileHelper.受信プログラム起動();

				// The screen is cleared only after success, so a failed attempt leaves the checked
				// list on screen.
				全クリア();
				lab_msg.Text = "登録完了しました。";

			}

			/// <summary>
			/// Assigns 在庫伝票番号 and 行番号 to every row and stamps both timestamp columns. Voucher
			/// numbers start at 0 here and are shifted by the value from ReceiveFileHelper.番号取得
			/// once the number of vouchers is known.
			/// </summary>
			private void 保存処理_01データ加工() {
				ADODB.Connection cn = new ADODB.Connection();
				ADODB.Recordset rs = new ADODB.Recordset();
				string wk_c="";
				string b_codec="";
				long wk_n=0;
				string b_coden="";
				string wk="";
				long b_daten=0;
				int tableno=-1,kaisuu=1;
				// A voucher holds at most this many lines. A longer run of matching rows spills
				// over into a new voucher.
				int row_no_ari=50;
				string sw_ukeire=System.Convert.ToString(System.DateTime.Now.ToString("yyyyMMddHHmmss"));
				string sql="";

				// When summing is on, rows with the same category, date, employee, product, name
				// and note are merged into zaiko_ikatu_sum. Then zaiko_ikatu is replaced by those
				// merged rows before numbering.
				if (ch_sum.Checked==true) {
					// This connection stays open while 保存処理_01_2データ合算処理 opens a second connection
					// to the same database to rebuild zaiko_ikatu_sum.
					cn.Open(clfun.f_dbpro("trn_zaiko_ikatu"),"","",0);

					//重複しているデータは消す。
					保存処理_01_2データ合算処理();

					// Deleting and re-inserting from zaiko_ikatu_sum replaces the rows with their
					// merged form. Each merged row keeps the smallest 連番 of its group.
					sql="delete from zaiko_ikatu";
					rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
					sql="INSERT INTO zaiko_ikatu select * from zaiko_ikatu_sum ";
					rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
			
					cn.Close();
				}


				//.伝票番号を次のように設定する。
				//　（処理日付＋データ区分コード＋社員コード）が異なったものは（伝票番号＋１）で番号を割り当てる。
				//.行番号を次のように設定する。
				//　　伝票番号ごとに最大５０順に　（行番号＋１）で番号を割り当てる。
				cn.Open(clfun.f_dbpro("trn_zaiko_ikatu"),"","",0);
				// Sorting by date, category and employee puts rows that share a voucher next to
				// each other. The loop below starts a new voucher only when one of these three
				// keys changes from the previous row.
				sql="select * from zaiko_ikatu order by 処理日付 asc,データー区分 asc,社員番号 asc";
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
		
				while(!rs.EOF){
					wk=System.Convert.ToString(rs.Fields["データー区分"].Value);
					wk_c=System.Convert.ToString(rs.Fields["社員番号"].Value);
					wk_n =System.Convert.ToInt64(rs.Fields["処理日付"].Value);

					if (wk==null) {wk="";}
					if (wk_c==null) {wk_c="";}
					// The previous keys start as "", "" and 0, and tableno starts at -1, so the
					// first row always opens voucher 0.
					if (wk!=b_coden || wk_c!=b_codec ||wk_n!=b_daten) {
						// A change in any of the three keys restarts the line counter at 1 and
						// moves on to the next voucher number.
						kaisuu=1 ;
						tableno =  tableno + 1;
					}
					//.伝票番号が５０行を超えていたら区切る
					if (row_no_ari<kaisuu ) {
						kaisuu=1 ;
						tableno =  tableno + 1;
					}
					//データ最終更新日時
					rs.Fields["データー最終更新日時"].Value=sw_ukeire;
					//データー作成日時
					rs.Fields["データー作成日時"].Value=sw_ukeire;

					rs.Fields["行番号"].Value=kaisuu;
					// This writes 在庫伝票番号 and commits the row together with the 行番号 and timestamps
					// set above. Every row in one run gets the same timestamp.
					rs.Update("在庫伝票番号",tableno);
					b_coden=wk;
					b_codec=wk_c;
					b_daten=wk_n;
					kaisuu++;
					rs.MoveNext();
				}
				rs.Close();
				cn.Close();


				//最初（現状）のＮｏを取得する　
				//.realのNo＋加算された番号　＝　変換し　updateする
				long sabunn  = Convert.ToInt64(ReceiveFileHelper.番号取得("在庫番号",tableno+1));
				cn.Open(clfun.f_dbpro("trn_zaiko_ikatu"),"","",0);
				sql="UPDATE zaiko_ikatu set 在庫伝票番号=zaiko_ikatu.在庫伝票番号 + " +Convert.ToString(sabunn) ;
				rs.Open(sql,  cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				cn.Close();

			}

			/// <summary>
			/// Writes the vouchers into the jyushin table of a new receive file: one header record
			/// per voucher, then one detail record per row. Returns 0 on success, or 1 when no file
			/// name is obtained.
			/// </summary>
			private int 保存処理_02trnファイル作成() {
				ADODB.Connection cn = new ADODB.Connection();
				ADODB.Recordset rs = new ADODB.Recordset();
				// sw names the zaiko_ikatu table in the work database in Jet's bracketed
				// external-database form. This lets the INSERTs run on the receive file's
				// connection while reading the work table.
				string sw = "[" + clfun.g_kihon.trn_path+ "\\" + "trn_zaiko_ikatu.mdb"+";pwd="+ "YOUR_DB_PASSWORD" + "].[zaiko_ikatu]";
				string sql="";
				string filename = ReceiveFileHelper.受信ファイル作成();
				// An empty file name aborts with 1. The caller then shows the retry message and
				// does not start the receive program.
				if (filename=="") {return 1;}

				string strCn = Convert.ToString(clfun.f_dbpro(filename));
				cn.Open(strCn,"","",0);
				rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

				//ヘッダーフィールドに当年分の売上番号のレコードのセット
				sql="INSERT INTO jyushin (受信0,受信1,受信2,受信3,受信4,受信5,受信6,受信7,受信8,受信9,受信10,受信11,受信12,受信13,受信14,受信15)";
				// Header and detail records share the same 16 columns. A header has 0 in 受信6 and
				// blanks or zeros in the item fields, while a detail carries its 行番号, which starts
				// at 1.
				sql=sql+" select"
						+" val(1) as a0,"
						+" データー区分 as a1,"
						+" 伝票区分 as a2,"
						+" データー作成日時 as a3,"
						+" データー最終更新日時 as a4,"
						+" 在庫伝票番号 as a5,"
						+" 0 as a6,"
						+" 処理日付 as a7,"
						+" 社員番号 as a8,"
						+" 社員名 as a9,"
						+" '' as a10,"
						+" '' as a11,"
						+" 0 as a12,"
						+" 0 as a13,"
						+" 0 as a14,"
						+" '' as a15";
				// Each voucher has exactly one line numbered 1, so this filter yields one header
				// per voucher.
				sql=sql+" from "+ sw +" where 行番号=1";
				// The final argument 1 is adCmdText, which marks the string as an SQL command.
				rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);

				//明細
				sql="INSERT INTO jyushin (受信0,受信1,受信2,受信3,受信4,受信5,受信6,受信7,受信8,受信9,受信10,受信11,受信12,受信13,受信14,受信15)";
				sql=sql+" select"
						+" val(1) as a0,"
						+" データー区分 as a1,"
						+" 伝票区分 as a2,"
						+" データー作成日時 as a3,"
						+" データー最終更新日時 as a4,"
						+" 在庫伝票番号 as a5,"
						+" 行番号 as a6,"
						+" 処理日付 as a7,"
						+" 社員番号 as a8,"
						+" 社員名 as a9,"
						+" 商品番号 as a10,"
						+" 商品名 as a11,"
						+" 数量 as a12,"
						+" 金額 as a13,"
						+" 合計 as a14,"
						+" 備考 as a15";
				// Every row becomes a detail record. It must come after the header insert, because
				// both go into the same jyushin table in that order.
				sql=sql+" from "+ sw ;
				rs.Open(sql,cn,ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 1);
				cn.Close();

				// The file is finished only after both inserts have run and the connection is
				// closed.
				ReceiveFileHelper.受信ファイル完了処理(filename);
				return 0;
			}

			/// <summary>
			/// Rebuilds zaiko_ikatu_sum from zaiko_ikatu, grouped by category, date, employee
			/// number and name, product number and name, and note. Quantities and totals are summed
			/// and 金額 takes the group minimum; for example, rows of 3 and 2 units at 1000 become
			/// one row of 5 units with 合計 5000.
			/// </summary>
			private void 保存処理_01_2データ合算処理() {
				string 		sql = "";
				
				ADODB.Connection cn2 = new ADODB.Connection();
				ADODB.Recordset rs2 = new ADODB.Recordset();
		
				cn2.Open(clfun.f_dbpro("trn_zaiko_ikatu"),"","",0);

				sql="delete from zaiko_ikatu_sum";
				rs2.Open(sql,  cn2, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

				sql="INSERT INTO zaiko_ikatu_sum select"
						+" データー区分,処理日付,社員番号,社員名,商品番号,商品名"
						+",min(連番) as 連番"
						+",sum(数量) as 数量,min(金額) as 金額,sum(合計) as 合計,備考" ;
				sql=sql+" from zaiko_ikatu " ;
				sql=sql+" group by データー区分,処理日付,社員番号,社員名,商品番号,商品名,備考" ;
				rs2.Open(sql,  cn2, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				
				// The grouped insert does not fill these two columns, so they are set to 0 here.
				sql="UPDATE zaiko_ikatu_sum set 金額税込=0,伝票区分=0";
				rs2.Open(sql,  cn2, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
				cn2.Close();

			}

			//一覧のエラー内容をＣＳＶファイルにする
			//-------------------------------
			private void bt_err_csv_Click(object sender, System.EventArgs e) {
				// The base name is on the desktop path held in clfun.g_kihon. The extension and
				// any suffix are added by the search below.
				string finame = clfun.g_kihon.desktop_path + "\\" + "zaiko_err";
				string buf;
				char sepa = ',';
				string dw = "";
				string suffix = "";

				// This finds the first free name on the desktop: zaiko_err.csv, then
				// zaiko_err_1.csv, and so on up to _999.
				for (int i=1;i<=1000;i++) {
					if (File.Exists(finame + suffix + ".csv")==false) {
						finame = finame + suffix + ".csv";
						break;
					}else {
						// suffix lags i by one, so the first pass tests the plain name and the
						// second pass tests _1.
						suffix = "_"+Convert.ToString(i);
					}		
				}

				// A return of 1 from clfun.テキストファイル_初期化削除 ends the export before anything is
				// written.
				int retu=clfun.テキストファイル_初期化削除(finame);
				if (retu==1) {return;}

				buf="";

				// Each field is wrapped in double quotes and followed by a comma, so every line
				// ends with a separator.
				buf=buf+dw+"\""+"行番号"+"\""+sepa;
				buf=buf+dw+"\""+"エラー種類"+"\""+sepa;
				buf=buf+dw+"\""+"商品番号"+"\""+sepa;
				buf=buf+dw+"\""+"商品名"+"\""+sepa;

				clfun.テキストファイル_作成追加(finame,buf);

				string	wk0,wk1,wk5,wk6;
				// The loop runs over every grid row, including rows without errors and the empty
				// last row.
				for(int i=0;i<=hyou.RowCount-1;i++){
					// Columns 0, 1, 5 and 6 hold the row number, error text, product number and
					// product name written by 表示処理.
					wk0=Convert.ToString(hyou[0,i].Value);
					wk1=Convert.ToString(hyou[1,i].Value);
					wk5=Convert.ToString(hyou[5,i].Value);
					wk6=Convert.ToString(hyou[6,i].Value);

					buf=dw+"\""+wk0+"\""+sepa;
					buf=buf+dw+"\""+wk1+"\""+sepa;
					buf=buf+dw+"\""+wk5+"\""+sepa;
					buf=buf+dw+"\""+wk6+"\""+sepa;
					clfun.テキストファイル_作成追加(finame,buf);
				}
				MessageBox.Show("デスクトップ上に「zaiko_err" + suffix + "」という名前のファイルが作成されました\r\r"+"エクセルなどの表計算ソフトで開いてください。");
			}

			//CSV読取インポート用の例ファイル
			//--------------------------
			private void bt_csv_Click(object sender, System.EventArgs e) {
				// Writes a sample file that holds only the seven column headings, in the same
				// order that 読込 reads the fields.
				string finame = clfun.g_kihon.desktop_path + "\\" + "zaiko_all";
				string buf;
				char sepa = ',';
				string dw = "";
				string suffix = "";

				// This uses the same free-name search as the error list, with zaiko_all as the
				// base name.
				for (int i=1;i<=1000;i++) {
					if (File.Exists(finame + suffix + ".csv")==false) {
						finame = finame + suffix + ".csv";
						break;
					}else {
						suffix = "_"+Convert.ToString(i);
					}		
				}

				// A return of 1 ends without writing the heading line or showing the message.
				int retu=clfun.テキストファイル_初期化削除(finame);
				if (retu==1) {return;}

				buf="";

				// The sample header's first field begins with 処理区分, which 読込 recognises and skips
				// when this file is read back.
				buf=buf+dw+"\""+"処理区分（6棚卸：7販促：8廃棄：9入庫：10出庫）文字数字どちらでも可"+"\""+sepa;
				buf=buf+dw+"\""+"処理日（西暦8桁 例2011年1月23日→ 20110123)"+"\""+sepa;
				buf=buf+dw+"\""+"社員番号"+"\""+sepa;
				buf=buf+dw+"\""+"商品番号"+"\""+sepa;
				buf=buf+dw+"\""+"商品名(空白可)"+"\""+sepa;
				buf=buf+dw+"\""+"数量"+"\""+sepa;
				buf=buf+dw+"\""+"備考"+"\""+sepa;

				clfun.テキストファイル_作成追加(finame,buf);
				MessageBox.Show("デスクトップ上に「zaiko_all" + suffix + "」という名前のファイルが作成されました\r\r"+"エクセルなどの表計算ソフトで開いてください。");
			}
		#endregion


	}
}
