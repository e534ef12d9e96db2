/*
 * Lets the user edit the list of product unit names held in the syou_tani table of the "uridata"
 * database, shown as one editable grid column. On load the grid is styled and then filled from the
 * table in ascending name order, with one blank row left at the end for new entries. Row deletion
 * only changes the grid; the table is rewritten by マスター登録, which deletes every stored row and
 * re-adds the grid's non-empty names. That save runs when the form closes, so Esc, the close
 * button and the window's own close all save the list. F10 and the print button open the master
 * print for this table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace hanbai200
{
	public class mst_syou_tani:Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lab_midasi;
		private System.Windows.Forms.Label lab_komento;
		private System.Windows.Forms.DataGridView hyou;
		private System.Windows.Forms.Label lab_bt_end;
		private System.Windows.Forms.Panel pl_msg_ms;
		private System.Windows.Forms.Label lab_bt_gyou_del;
		private System.Windows.Forms.TextBox btfocus;
		private System.Windows.Forms.Label lab_msg;
		private System.Windows.Forms.Label lab_bt_print;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lab_midasi = new System.Windows.Forms.Label();
			this.lab_komento = new System.Windows.Forms.Label();
			this.hyou = new System.Windows.Forms.DataGridView();
			this.lab_bt_end = new System.Windows.Forms.Label();
			this.pl_msg_ms = new System.Windows.Forms.Panel();
			this.lab_bt_gyou_del = new System.Windows.Forms.Label();
			this.btfocus = new System.Windows.Forms.TextBox();
			this.lab_msg = new System.Windows.Forms.Label();
			this.lab_bt_print = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
			this.pl_msg_ms.SuspendLayout();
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
			this.lab_midasi.TabIndex = 148;
			this.lab_midasi.Text = "　商品単位マスター";
			this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lab_komento.BackColor = System.Drawing.Color.Transparent;
			this.lab_komento.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_komento.ForeColor = System.Drawing.Color.Black;
			this.lab_komento.Location = new System.Drawing.Point(7, 6);
			this.lab_komento.Name = "lab_komento";
			this.lab_komento.Size = new System.Drawing.Size(534, 50);
			this.lab_komento.TabIndex = 9;
			// 
			// hyou
			// 
			this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.hyou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.hyou.Location = new System.Drawing.Point(16, 153);
			this.hyou.Name = "hyou";
			this.hyou.RowTemplate.Height = 21;
			this.hyou.Size = new System.Drawing.Size(120, 323);
			this.hyou.TabIndex = 153;
			this.hyou.TabStop = false;
			this.hyou.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellLeave);
			// 
			// lab_bt_end
			// 
			this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_end.Location = new System.Drawing.Point(505, 4);
			this.lab_bt_end.Name = "lab_bt_end";
			this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_end.TabIndex = 151;
			this.lab_bt_end.Text = "閉じる\r\n[Esc]";
			this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			// 
			// pl_msg_ms
			// 
			this.pl_msg_ms.BackgroundImage = global::hanbai200.Properties.Resources.msg_back;
			this.pl_msg_ms.Controls.Add(this.lab_komento);
			this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
			this.pl_msg_ms.Name = "pl_msg_ms";
			this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
			this.pl_msg_ms.TabIndex = 149;
			// 
			// lab_bt_gyou_del
			// 
			this.lab_bt_gyou_del.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_gyou_del.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_bt_gyou_del.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_gyou_del.Location = new System.Drawing.Point(13, 120);
			this.lab_bt_gyou_del.Name = "lab_bt_gyou_del";
			this.lab_bt_gyou_del.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_gyou_del.TabIndex = 152;
			this.lab_bt_gyou_del.Text = "行削除";
			this.lab_bt_gyou_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_gyou_del.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_gyou_del.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_gyou_del.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			// 
			// btfocus
			// 
			this.btfocus.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btfocus.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.btfocus.Location = new System.Drawing.Point(254, -100);
			this.btfocus.MaxLength = 15;
			this.btfocus.Name = "btfocus";
			this.btfocus.Size = new System.Drawing.Size(36, 22);
			this.btfocus.TabIndex = 147;
			this.btfocus.TabStop = false;
			// 
			// lab_msg
			// 
			this.lab_msg.BackColor = System.Drawing.Color.White;
			this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_msg.ForeColor = System.Drawing.Color.Red;
			this.lab_msg.Location = new System.Drawing.Point(309, 120);
			this.lab_msg.Name = "lab_msg";
			this.lab_msg.Size = new System.Drawing.Size(276, 30);
			this.lab_msg.TabIndex = 154;
			this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lab_bt_print
			// 
			this.lab_bt_print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lab_bt_print.Image = global::hanbai200.Properties.Resources.bt_back_up;
			this.lab_bt_print.Location = new System.Drawing.Point(425, 4);
			this.lab_bt_print.Name = "lab_bt_print";
			this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
			this.lab_bt_print.TabIndex = 155;
			this.lab_bt_print.Tag = "syou_tani";
			this.lab_bt_print.Text = "印　刷\r\n[F10]";
			this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
			this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
			this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
			// 
			// mst_syou_tani
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(633, 495);
			this.Controls.Add(this.lab_bt_print);
			this.Controls.Add(this.lab_msg);
			this.Controls.Add(this.lab_midasi);
			this.Controls.Add(this.hyou);
			this.Controls.Add(this.lab_bt_end);
			this.Controls.Add(this.pl_msg_ms);
			this.Controls.Add(this.lab_bt_gyou_del);
			this.Controls.Add(this.btfocus);
			this.KeyPreview = true;
			this.Name = "mst_syou_tani";
			this.Text = "商品単位";
			this.Load += new System.EventHandler(this.mst_syou_tani_Load);
			this.Activated += new System.EventHandler(this.mst_syou_tani_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mst_syou_tani_FormClosed);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
			((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
			this.pl_msg_ms.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public mst_syou_tani()
		{
			InitializeComponent();
		}

		//起動時
		private void mst_syou_tani_Load(object sender, EventArgs e)
		{
			// Styling runs first because it sets ColumnCount; リスト表示 then writes into column 0 and
			// resizes the row count.
			表書式設定();
			リスト表示();

			// Form.ActiveForm is still the opening form at this point, so the window opens 50
			// pixels right of and below it.
			this.Location = new Point(Form.ActiveForm.Location.X + 50, Form.ActiveForm.Location.Y + 50);
		}

		private void mst_syou_tani_Activated(object sender, EventArgs e)
		{
			hyou.Focus();
		}

		//*******************************************************
		//入力表書式
		//*******************************************************
		private void 表書式設定()
		{
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 25;	//Rowの高さ
            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            hyou.ReadOnly = false;

            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            hyou.ColumnCount = 2;
            hyou.RowCount = 1;
            hyou.ScrollBars = ScrollBars.Vertical;
            hyou.RowHeadersVisible = false;
            hyou.Columns[0].Width = 100;
            hyou.Columns[1].Visible = false;
            hyou.Columns[0].HeaderText = "商品単位";
			hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// 行ヘッダー及び列ヘッダー部分の書式設定
			foreach(DataGridViewColumn c in hyou.Columns){
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // Keeps the current cell on row 0, column 0, which 行削除 reads through
            // CurrentCell.RowIndex.
            hyou.CurrentCell = hyou[0, 0];
            hyou.FirstDisplayedScrollingColumnIndex = 0;
		}

		//*******************************************************
		// リスト表示
		//*******************************************************
		private void リスト表示()
		{
			hyou.RowCount = 1;
			// Clears the one remaining row, so an empty table leaves a single blank entry row.
			hyou[0, 0].Value = "";
			ADODB.Connection cn = new ADODB.Connection();
			ADODB.Recordset rs = new ADODB.Recordset();
			string strdb = Convert.ToString(clfun.f_dbpro("uridata"));
			cn.Open(strdb, "", "", 0);
			string cmd1 = "select * from syou_tani";
			string cmd2 = " order by 商品単位 asc";
			string cmd3 = cmd1 + cmd2;
			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			//Access 
			rs.Open(cmd3, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
			if(rs.RecordCount > 0)
			{
				// One more row than there are records leaves a blank row for a new unit, e.g. 3
				// records give 4 rows, and the loop fills rows 0 to 2.
				hyou.RowCount = rs.RecordCount + 1;
			}
			int rec = 0;
			//Access 
			while(!rs.EOF){
				hyou[0, rec].Value = Convert.ToString(rs.Fields["商品単位"].Value);
				rec = rec + 1;
				rs.MoveNext();
			}
			rs.Close();
			cn.Close();
		}

		//*******************************************************
		// 行削除　処理
		//*******************************************************
		private void 行削除()
		{
			int gyou = hyou.CurrentCell.RowIndex;
			// The last row is the blank entry row and is only cleared, never removed, so the grid
			// always keeps one row to type into.
			if(hyou.RowCount - 1 <= gyou)
			{
				hyou[0, gyou].Value = "";
				return;
			}
			hyou.Rows.RemoveAt(gyou);
		}

		//*******************************************************
		// 登録DB処理
		//*******************************************************
		private void マスター登録()
		{
			// Moves focus to btfocus, which sits off screen at y = -100, so the grid is left
			// before its values are read.
			btfocus.Focus();
			string wk_strb = "";
			ADODB.Connection cn = new ADODB.Connection();
			ADODB.Recordset rs = new ADODB.Recordset();
			string strdb = Convert.ToString(clfun.f_dbpro("uridata"));
			cn.Open(strdb, "", "", 0);

			rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
			//Access
			string cmd1 = "delete * from syou_tani ";
			// Empties the table; every name is then written again from the grid, so names deleted
			// from the grid are gone after the save.
			rs.Open(cmd1, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

			//Access
			rs.Open("syou_tani", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
			for(int gyou = 0;gyou <= hyou.RowCount - 1;gyou++)
			{
				// Empty rows give an empty or null result and are skipped, so the blank entry row
				// adds nothing.
				wk_strb = clfun.マスター文字数揃(hyou[0, gyou].Value, 10);
				hyou[1, gyou].Value = Convert.ToString(hyou[0, gyou].Value);
				if(wk_strb != "" && wk_strb != null)
				{
					// Single quotes are doubled inside the filter literal; if a name appears twice
					// in the grid, the second pass finds the first one's record and adds nothing.
					rs.Filter = "商品単位='" + wk_strb.Replace("'", "''") + "'";
					if(rs.EOF == true)
					{
						rs.AddNew("商品単位", wk_strb);
						rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
						rs.Update("商品単位", wk_strb);
					}
					rs.Filter = "";
					// Clearing the filter and going back to the first record leaves the recordset
					// ready for the next row's search.
					rs.MoveFirst();
				}
			}
			rs.Close();
			cn.Close();
			hyou.Focus();
			lab_msg.Text = "登録完了";
		}

		//*******************************************************
		// ボタン処理
		//*******************************************************
		private void メインボタン_リック処理(object sender, EventArgs e)
		{
			// Buttons are labels picked out by their control Name, so a renamed label no longer
			// matches any case.
			switch(Convert.ToString(((Label)sender).Name))
			{
			case "lab_bt_gyou_del":
				行削除();
				return;
			case "lab_bt_tou":
				マスター登録();
				return;
			case "lab_bt_end":
				this.Close();
				return;
			case "lab_bt_print":
				// The print label's Tag, "syou_tani", tells the print form which master table to
				// print.
				clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
				return;
			}
		}

		private void メインボタン_マウスEnter(object sender, EventArgs e)
		{
			((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
			((Label)sender).ForeColor = System.Drawing.Color.White;
			// The help text is looked up by this form's Name together with the label's Name.
			lab_komento.Text = HelpText.操作説明(this.Name, ((Label)sender).Name);
		}

		private void メインボタン_マウスLeave(object sender, EventArgs e)
		{
			((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
			((Label)sender).ForeColor = System.Drawing.Color.Black;
			lab_komento.Text = "";
		}

		// 共通キーイベント(KeyDown)
		private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
		{
			// KeyPreview is true, so these keys reach the form even while the grid has focus.
			switch(e.KeyCode)
			{
			case Keys.Escape:
				メインボタン_リック処理(lab_bt_end, e);
				break;
			case Keys.F10:
				メインボタン_リック処理(lab_bt_print, e);
				break;
			}
		}

		private void hyou_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			// Clears the "登録完了" message as soon as the user moves on in the grid.
			lab_msg.Text = "";
		}
		//*******************************************************
		// フォーム終了
		//*******************************************************
		private void mst_syou_tani_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Closing always saves the grid into the table, with no prompt first.
			マスター登録();
		}
	}
}
