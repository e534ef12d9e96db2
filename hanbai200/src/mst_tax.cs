/*
 * Maintains the tax table through ADODB. The grid lists every tax row sorted by system rate
 * number, and clicking a row loads it into the name and rate boxes. Save and delete act on the
 * single row keyed by the hidden sysno box. Rates are stored as fractions and shown as percents,
 * so input is divided by 100 on save and stored values are multiplied by 100 for display. Clicks
 * on the label buttons and function keys both go through one dispatcher, and each database step
 * opens and closes its own connection.
 */
using ADODB;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
    public class mst_tax : Form
    {
        private IContainer components;

        private Label lab_midasi;

        private Panel pl_msg_ms;

        private Label lab_komento;

        private Label lab_bt_tou;

        private Label lab_bt_del;

        private Label lab_bt_end;

        private DataGridView hyou;

        private Label lab_msg;

        private Label label2;

        private TextBox name;

        private Label label38;

        private TextBox tax;

        /// <summary>
        /// Hidden box holding the system rate number of the row loaded from the grid. Empty or zero
        /// means nothing is loaded; both save and delete key on this value.
        /// </summary>
        private TextBox sysno;

        private Label label20;

        private Label lab_bt_cls;

        private Label lab_bt_print;

        private Label label1;



		public mst_tax()
		{
			InitializeComponent();
		}
		
		private void mst_tax_Load(object sender, EventArgs e)
		{
			// Formatting must run first, because リスト表示処理 writes to column indexes 0 to 2 and sets
			// CurrentCell, and both need the columns and the first row created here.
			this.表書式設定();
			this.リスト表示処理();
			// Places this form 50 pixels right of and below whichever form is active while it
			// loads.
			base.Location = new Point(Form.ActiveForm.Location.X + 50, Form.ActiveForm.Location.Y + 50);
		}
		
		private void 表書式設定()
		{
			this.hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			this.hyou.ColumnHeadersHeight = 20;
			this.hyou.RowTemplate.Height = 25;
			this.hyou.AllowUserToResizeColumns = false;
			this.hyou.AllowUserToResizeRows = false;
			this.hyou.ReadOnly = true;
			this.hyou.AllowUserToAddRows = false;	// Mono は新規行に入れた値を保たない
			this.hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
			this.hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
			this.hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.hyou.ColumnCount = 3;
			this.hyou.RowCount = 1;
			this.hyou.ScrollBars = ScrollBars.Vertical;
			this.hyou.RowHeadersVisible = false;
			this.hyou.Columns[0].Width = 210;
			this.hyou.Columns[1].Width = 80;
			// Column 2 carries the system rate number out of sight; マスター呼出 reads it to know which
			// record a clicked row stands for.
			this.hyou.Columns[2].Visible = false;
			this.hyou.Columns[0].HeaderText = "名　　称";
			this.hyou.Columns[1].HeaderText = "税率（％）";
			this.hyou.Columns[2].HeaderText = "番　号";
			this.hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.hyou.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			foreach (DataGridViewColumn dataGridViewColumn in this.hyou.Columns)
			{
				dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}
			// Valid only because RowCount was set to 1 above, so row 0 exists even before any data
			// is loaded.
			this.hyou.CurrentCell = this.hyou[0, 0];
			this.hyou.FirstDisplayedScrollingColumnIndex = 0;
		}
		
		/// <summary>
		/// Chooses the action by the sender label's Name, so keyboard shortcuts reuse it by passing
		/// the matching label. Every path except print ends by returning focus to the name box.
		/// </summary>
		private void メインボタン_リック処理(object sender, EventArgs e)
		{
			string text;
			if ((text = Convert.ToString(((Label)sender).Name)) != null)
			{
				if (text == "lab_bt_tou")
				{
					this.マスター登録();
				}
				else if (text == "lab_bt_del")
				{
					this.マスター削除();
				}
				else if (text == "lab_bt_end")
				{
					base.Close();
				}
				else if (text == "lab_bt_cls")
				{
					this.画面クリア処理();
				}
				else if (text == "lab_bt_print")
				{
					// Passes the label's Tag, which InitializeComponent sets to "tax", and returns
					// before the focus call.
					clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
					return;
				}
			}
			this.name.Focus();
		}
		
		private void メインボタン_マウスEnter(object sender, EventArgs e)
		{
			((Label)sender).Image = Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
			this.lab_komento.Text = HelpText.操作説明(base.Name, ((Label)sender).Name);
		}
		
		private void メインボタン_マウスLeave(object sender, EventArgs e)
		{
			((Label)sender).Image = Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
			this.lab_komento.Text = "";
		}
		
		/// <summary>
		/// Esc closes, F8 clears, F10 prints, F11 deletes and F12 saves; any other key is ignored.
		/// KeyPreview is set, so these keys work while a text box has focus. The split at F10 only
		/// branches on the Keys enum order.
		/// </summary>
		private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
		{
			Keys keyCode = e.KeyCode;
			if (keyCode <= Keys.F10)
			{
				if (keyCode == Keys.Escape)
				{
					this.メインボタン_リック処理(this.lab_bt_end, e);
					return;
				}
				if (keyCode == Keys.F8)
				{
					this.メインボタン_リック処理(this.lab_bt_cls, e);
					return;
				}
				if (keyCode != Keys.F10)
				{
					return;
				}
				this.メインボタン_リック処理(this.lab_bt_print, e);
			}
			else
			{
				if (keyCode == Keys.F11)
				{
					this.メインボタン_リック処理(this.lab_bt_del, e);
					return;
				}
				if (keyCode != Keys.F12)
				{
					return;
				}
				this.メインボタン_リック処理(this.lab_bt_tou, e);
			}
		}
		
		/// <summary>
		/// Validates the inputs, picks or assigns a rate number, asks before overwriting an
		/// existing row, and then writes the row.
		/// </summary>
		private void マスター登録()
		{
			string text = "";
			string text2 = "";
			long num = Convert.ToInt64(clfun.Val(this.sysno.Text));
			// The box holds a percent; for example, 8 is stored as 0.08.
			decimal d = Convert.ToDecimal(clfun.Val(this.tax.Text)) / 100m;
			string text3 = clfun.マスター文字数揃(this.name.Text, 10);
			if (text3 == "")
			{
				text = text + text2 + "名称";
			}
			if (Convert.ToString(this.tax.Text).Trim() == "")
			{
				text = "税率";
				text2 = " , ";
			}
			if (text != "")
			{
				MessageBox.Show(text + " が未入力です", "未入力", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Zero means no grid row was loaded, so a fresh number is requested from
			// ReceiveFileHelper.番号取得.
			if (num == 0L)
			{
				num = Convert.ToInt64(ReceiveFileHelper.番号取得("", 1));
			}
			ADODB.Connection connectionClass = new ConnectionClass();
			ADODB.Recordset recordsetClass = new RecordsetClass();
			string text4 = Convert.ToString(clfun.f_dbpro("uridata"));
			connectionClass.Open(text4, "", "", 0);
			string text5 = "select * from tax ";
			string text6 = "where システム税率番号=" + Convert.ToString(num);
			string text7 = text5 + text6;
			recordsetClass.CursorLocation = CursorLocationEnum.adUseClient;
			recordsetClass.Open(text7, connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
			int num2 = 0;
			// num2 only records whether a row with this number already exists, so the user is
			// asked before it is overwritten.
			if (!recordsetClass.EOF)
			{
				num2 = 1;
			}
			recordsetClass.Close();
			connectionClass.Close();
			if (num2 == 1)
			{
				DialogResult dialogResult = MessageBox.Show("上書しますか。\r\r【は　い】：上書登録\r【いいえ】：登録しない", "上書", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (dialogResult == DialogResult.No)
				{
					return;
				}
			}
			// Replacement works by deleting any row with this number and then adding a new row
			// under the same number, so new and existing entries follow one path.
			connectionClass.Open(text4, "", "", 0);
			text5 = "delete * from tax ";
			text6 = "where システム税率番号=" + Convert.ToString(num);
			text7 = text5 + text6;
			recordsetClass.CursorLocation = CursorLocationEnum.adUseClient;
			recordsetClass.Open(text7, connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
			recordsetClass.Open("tax", connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
			recordsetClass.AddNew("システム税率番号", num);
			recordsetClass.Fields["消費税名"].Value = text3;
			recordsetClass.Fields["消費税率"].Value = d;
			recordsetClass.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
			// Writes the new row under the same number that the delete used, so the key stays
			// stable across edits.
			recordsetClass.Update("システム税率番号", num);
			recordsetClass.Close();
			connectionClass.Close();
			// The grid is rebuilt before the inputs are cleared, so it shows the saved row at
			// once.
			this.リスト表示処理();
			this.画面クリア処理();
			this.lab_msg.Text = "登録完了";
			this.name.Focus();
		}
		
		/// <summary>
		/// Number 1 is never deletable, and zero means nothing is loaded. A rate referenced by any
		/// syouhin row is refused; otherwise its tax row is deleted.
		/// </summary>
		private void マスター削除()
		{
			long num = Convert.ToInt64(clfun.Val(this.sysno.Text));
			decimal num2 = Convert.ToDecimal(clfun.Val(this.tax.Text)) / 100m;
			string text = clfun.マスター文字数揃(this.name.Text, 10);
			if (num == 1L)
			{
				MessageBox.Show("この税率は削除する事が出来ません。", "システム設定");
				return;
			}
			if (num == 0L)
			{
				MessageBox.Show("削除できる税項目が表示されていません。", "削除未表示");
				return;
			}
			DialogResult dialogResult = MessageBox.Show("現在表示されている税率を削除します。\r\r【は　い】：削除\r【いいえ】：削除しない", "削除", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (dialogResult == DialogResult.No)
			{
				return;
			}
			ADODB.Connection connectionClass = new ConnectionClass();
			ADODB.Recordset recordsetClass = new RecordsetClass();
			string text2 = "";
			string text3 = "";
			string text4 = Convert.ToString(clfun.f_dbpro("uridata"));
			connectionClass.Open(text4, "", "", 0);
			recordsetClass.CursorLocation = CursorLocationEnum.adUseClient;
			// Every path through the body ends in break, so the loop runs once; text2 collects the
			// name of a table found using the rate and blocks deletion when non-empty.
			while (text2 == "")
			{
				// Products refer to a rate by its system rate number in the 税率 column, so any
				// match means the rate is in use.
				text3 = "select * from syouhin where 税率=" + Convert.ToString(num);
				recordsetClass.Open(text3, connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
				if (!recordsetClass.EOF)
				{
					text2 = "商品マスター\r";
					recordsetClass.Close();
					break;
				}
				recordsetClass.Close();
				break;
			}
			connectionClass.Close();
			if (text2 != "")
			{
				MessageBox.Show("削除対象の税率は既に使用されています。削除できません。\r\r" + text2, "削除使用");
				return;
			}
			connectionClass.Open(text4, "", "", 0);
			string text5 = "delete * from tax ";
			string text6 = "where システム税率番号=" + Convert.ToString(num).Trim();
			string text7 = text5 + text6;
			recordsetClass.CursorLocation = CursorLocationEnum.adUseClient;
			recordsetClass.Open(text7, connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
			connectionClass.Close();
			this.リスト表示処理();
			this.画面クリア処理();
			this.lab_msg.Text = "削除完了";
			this.name.Focus();
		}
		
		/// <summary>
		/// Reads the grid's current row. If its hidden number evaluates to zero, the inputs are
		/// left unchanged.
		/// </summary>
		private void マスター呼出(string get_mst_no)
		{
			int rowIndex = this.hyou.CurrentCell.RowIndex;
			long num = Convert.ToInt64(clfun.Val(this.hyou[2, rowIndex].Value));
			double num2 = Convert.ToDouble(clfun.Val(this.hyou[1, rowIndex].Value));
			string text = Convert.ToString(this.hyou[0, rowIndex].Value).Trim();
			if (num == 0L)
			{
				return;
			}
			this.name.Text = text;
			// The grid already holds the percent, so the value is copied as it is; a stored 0.1
			// appears here as 10.
			this.tax.Text = Convert.ToString(num2);
			this.sysno.Text = Convert.ToString(num);
			this.name.Focus();
		}
		
		private void 画面クリア処理()
		{
			this.sysno.Text = "";
			this.name.Text = "";
			this.tax.Text = "";
		}
		
		/// <summary>
		/// Rebuilds the grid from the tax table. It first shrinks the grid to one blank row, so a
		/// current cell remains even when the table is empty. It then sizes the grid to the record
		/// count and fills one row per record.
		/// </summary>
		private void リスト表示処理()
		{
			this.hyou.RowCount = 1;
			this.hyou[0, 0].Value = "";
			this.hyou[1, 0].Value = "";
			ADODB.Connection connectionClass = new ConnectionClass();
			ADODB.Recordset recordsetClass = new RecordsetClass();
			string text = Convert.ToString(clfun.f_dbpro("uridata"));
			connectionClass.Open(text, "", "", 0);
			string text2 = "select * from tax";
			string text3 = " order by システム税率番号 asc";
			string text4 = text2 + text3;
			// A client-side static cursor is used so that RecordCount gives the real number of
			// rows before the loop.
			recordsetClass.CursorLocation = CursorLocationEnum.adUseClient;
			recordsetClass.Open(text4, connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
			this.lab_msg.Text = clfun.数字表示(recordsetClass.RecordCount) + "件抽出";
			if (recordsetClass.RecordCount > 0)
			{
				this.hyou.RowCount = recordsetClass.RecordCount;
			}
			int num = 0;
			while (!recordsetClass.EOF)
			{
				this.hyou[0, num].Value = Convert.ToString(recordsetClass.Fields["消費税名"].Value);
				// Multiplies the stored fraction back to a percent; for example, 0.08 becomes 8.
				this.hyou[1, num].Value = Convert.ToString(Convert.ToDouble(clfun.Val(recordsetClass.Fields["消費税率"].Value)) * 100.0);
				this.hyou[2, num].Value = Convert.ToString(clfun.Val(recordsetClass.Fields["システム税率番号"].Value));
				num++;
				recordsetClass.MoveNext();
			}
			recordsetClass.Close();
			connectionClass.Close();
			this.hyou.CurrentCell = this.hyou[0, 0];
		}
		
		/// <summary>
		/// Any key clears the status message. Enter moves focus to the next control in tab order,
		/// wrapping at the end.
		/// </summary>
		private void カーソル移動処理(object sender, KeyEventArgs e)
		{
			this.lab_msg.Text = "";
			if (e.KeyCode == Keys.Return)
			{
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			}
		}
		
		private void リスト表_Click(object sender, EventArgs e)
		{
			this.マスター呼出(Convert.ToString(this.hyou[2, this.hyou.CurrentCell.RowIndex].Value));
		}
		
		/// <summary>
		/// Passes the key together with the box's current text and selection to clfun.キー判定, and
		/// discards the character when it returns 0.
		/// </summary>
		private void 数字小数マイナス_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (clfun.キー判定(e.KeyChar, 1, 1, ((TextBox)sender).Text, ((TextBox)sender).SelectionStart, ((TextBox)sender).SelectionLength) == 0)
			{
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// Strips the focus rectangle from each row as it is painted, so only the selection colours
		/// mark the current row.
		/// </summary>
		private void 表のフォーカス消す_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			e.PaintParts &= ~DataGridViewPaintParts.Focus;
		}
		
		/// <summary>
		/// Shows help text looked up by this form's name and the hovered control's name; キー操作表示_削除
		/// clears it when the mouse leaves.
		/// </summary>
		private void キー操作表示_取得_テキストボックス(object sender, EventArgs e)
		{
			this.lab_komento.Text = HelpText.操作説明(base.Name, ((TextBox)sender).Name);
		}
		
		private void キー操作表示_取得_コンボボックス(object sender, EventArgs e)
		{
			this.lab_komento.Text = HelpText.操作説明(base.Name, ((ComboBox)sender).Name);
		}
		
		private void キー操作表示_取得_ボタン(object sender, EventArgs e)
		{
			this.lab_komento.Text = HelpText.操作説明(base.Name, ((Button)sender).Name);
		}
		
		private void キー操作表示_削除(object sender, EventArgs e)
		{
			this.lab_komento.Text = "";
		}
		
		/// <summary>
		/// Disposes the designer container's components before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


        /// <summary>
        /// Label controls stand in as buttons: each is wired to the shared click, enter and leave
        /// handlers, and the form-level KeyDown supplies the function-key shortcuts.
        /// </summary>
        private void InitializeComponent()
		{
            this.lab_midasi = new System.Windows.Forms.Label();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_bt_tou = new System.Windows.Forms.Label();
            this.lab_bt_del = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.lab_msg = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tax = new System.Windows.Forms.TextBox();
            this.sysno = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lab_bt_cls = new System.Windows.Forms.Label();
            this.lab_bt_print = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pl_msg_ms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            this.lab_midasi.Location = new System.Drawing.Point(12, 6);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(367, 23);
            this.lab_midasi.TabIndex = 129;
            this.lab_midasi.Text = "　税率マスター";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = global::hanbai200.Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 130;
            // 
            // lab_komento
            // 
            this.lab_komento.BackColor = System.Drawing.Color.Transparent;
            this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_komento.ForeColor = System.Drawing.Color.Black;
            this.lab_komento.Location = new System.Drawing.Point(7, 6);
            this.lab_komento.Name = "lab_komento";
            this.lab_komento.Size = new System.Drawing.Size(534, 50);
            this.lab_komento.TabIndex = 9;
            // 
            // lab_bt_tou
            // 
            this.lab_bt_tou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_tou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_tou.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_tou.Location = new System.Drawing.Point(246, 122);
            this.lab_bt_tou.Name = "lab_bt_tou";
            this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_tou.TabIndex = 138;
            this.lab_bt_tou.Text = "登録\r\n[F12]";
            this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_del
            // 
            this.lab_bt_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_del.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_del.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_del.Location = new System.Drawing.Point(169, 122);
            this.lab_bt_del.Name = "lab_bt_del";
            this.lab_bt_del.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_del.TabIndex = 137;
            this.lab_bt_del.Text = "削除\r\n[F11]";
            this.lab_bt_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_del.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_del.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_del.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(505, 4);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 139;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(16, 256);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(310, 331);
            this.hyou.TabIndex = 146;
            this.hyou.TabStop = false;
            this.hyou.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            this.hyou.Click += new System.EventHandler(this.リスト表_Click);
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.White;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.Location = new System.Drawing.Point(16, 163);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(310, 30);
            this.lab_msg.TabIndex = 144;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 132;
            this.label2.Text = "税率名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // name
            // 
            this.name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.name.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.name.Location = new System.Drawing.Point(128, 196);
            this.name.MaxLength = 10;
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(198, 22);
            this.name.TabIndex = 1;
            this.name.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.name.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.SteelBlue;
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label38.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(16, 216);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(106, 22);
            this.label38.TabIndex = 80;
            this.label38.Text = "税率(%)";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tax
            // 
            this.tax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tax.Location = new System.Drawing.Point(128, 216);
            this.tax.MaxLength = 7;
            this.tax.Name = "tax";
            this.tax.Size = new System.Drawing.Size(87, 22);
            this.tax.TabIndex = 2;
            this.tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tax.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.tax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.tax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.数字小数マイナス_KeyPress);
            this.tax.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // sysno
            // 
            this.sysno.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sysno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sysno.Location = new System.Drawing.Point(300, 221);
            this.sysno.MaxLength = 40;
            this.sysno.Name = "sysno";
            this.sysno.Size = new System.Drawing.Size(63, 22);
            this.sysno.TabIndex = 53;
            this.sysno.Visible = false;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(221, 221);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 22);
            this.label20.TabIndex = 52;
            this.label20.Text = "SYS番号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Visible = false;
            // 
            // lab_bt_cls
            // 
            this.lab_bt_cls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_cls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_cls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_cls.Location = new System.Drawing.Point(83, 122);
            this.lab_bt_cls.Name = "lab_bt_cls";
            this.lab_bt_cls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_cls.TabIndex = 143;
            this.lab_bt_cls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_cls.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_cls.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_cls.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_print
            // 
            this.lab_bt_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_print.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_print.Location = new System.Drawing.Point(425, 4);
            this.lab_bt_print.Name = "lab_bt_print";
            this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_print.TabIndex = 147;
            this.lab_bt_print.Tag = "tax";
            this.lab_bt_print.Text = "印　刷\r\n[F10]";
            this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.MediumBlue;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            this.label1.Location = new System.Drawing.Point(16, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(367, 23);
            this.label1.TabIndex = 129;
            this.label1.Text = "　税率マスター";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mst_tax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(599, 608);
            this.Controls.Add(this.lab_bt_print);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.sysno);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_bt_del);
            this.Controls.Add(this.lab_bt_tou);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.name);
            this.Controls.Add(this.lab_bt_cls);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tax);
            this.KeyPreview = true;
            this.Name = "mst_tax";
            this.Text = "税率マスター";
            this.Load += new System.EventHandler(this.mst_tax_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            this.pl_msg_ms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
