/*
 * Shows a pick-list of preset comment texts for one category and hands the chosen text back
 * through the shared string clfun.KenMasterFlag. On load, that string selects one of 31 category
 * numbers (0 to 30). The grid is then formatted and filled from the bikou_komento table, filtered
 * by that number and ordered by 連番. A click or Enter on a row writes that row's trimmed text into
 * the flag and closes the form. The close label or Escape writes "" instead. Formatting runs
 * before the load in every case, so the single column and the 25 px row template exist before rows
 * are created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    /// <summary>
    /// Pick-list of preset comments for one document kind. clfun.KenMasterFlag is both the input
    /// and the output: on load it selects the kind, and on close it holds the chosen text, or ""
    /// when closed with the button or Escape.
    /// </summary>
    public class kenmst_easy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.Label lab_tit;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_kome;

        /// <summary>
        /// Disposes components only on an explicit dispose, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. KeyPreview = true here lets the form-level KeyDown
        /// handler see Escape first. The grid's AutoSize header mode and 21 px rows are later
        /// replaced by 書式設定_見積コメント.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kenmst_easy));
            this.hyou = new System.Windows.Forms.DataGridView();
            this.lab_tit = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_kome = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.SuspendLayout();
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(16, 100);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(270, 345);
            this.hyou.TabIndex = 0;
            this.hyou.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellClick);
            this.hyou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hyou_KeyDown);
            // 
            // lab_tit
            // 
            this.lab_tit.BackColor = System.Drawing.Color.DarkGreen;
            this.lab_tit.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_tit.ForeColor = System.Drawing.Color.White;
            this.lab_tit.Location = new System.Drawing.Point(12, 20);
            this.lab_tit.Name = "lab_tit";
            this.lab_tit.Size = new System.Drawing.Size(230, 26);
            this.lab_tit.TabIndex = 1;
            this.lab_tit.Text = "label1";
            this.lab_tit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(265, 20);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 54;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_kome
            // 
            this.lab_kome.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kome.Location = new System.Drawing.Point(16, 61);
            this.lab_kome.Name = "lab_kome";
            this.lab_kome.Size = new System.Drawing.Size(327, 29);
            this.lab_kome.TabIndex = 55;
            this.lab_kome.Text = "・[↑↓]キーで選択して、[Enter]で確定します。\r\n・マウスでクリックします。";
            // 
            // kenmst_easy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(357, 457);
            this.Controls.Add(this.lab_kome);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_tit);
            this.Controls.Add(this.hyou);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "kenmst_easy";
            this.Text = "_02kenmst_easy";
            this.Load += new System.EventHandler(this.kenmst_easy_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent must run before anything touches hyou or the labels, because it
        /// creates them and attaches every handler.
        /// </summary>
        public kenmst_easy()
            : base()
        {
            
            InitializeComponent();
        }
        /// <summary>
        /// Shared by every known key in Load. It turns the grid into a read-only, single-column,
        /// full-row-select list with one blank row and the current cell at the top.
        /// </summary>
        void 書式設定_見積コメント()
        {
            {
                var withBlock = hyou;
                // Header height is ignored while the size mode is AutoSize, so resizing is enabled
                // first to apply the 20 px height, then locked below.
                withBlock.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                withBlock.ColumnHeadersHeight = 20;
                // The template height applies only to rows created after this line, so it must
                // come before RowCount is set.
                withBlock.RowTemplate.Height = 25;

                // Fixed sizes keep the 250 px column inside the grid, which is 270 px wide.
                withBlock.AllowUserToResizeColumns = false;
                withBlock.AllowUserToResizeRows = false;

                // Read-only, so a click or Enter selects a row and never opens a cell editor.
                withBlock.ReadOnly = true;

                withBlock.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                withBlock.DefaultCellStyle.SelectionBackColor = Color.FromArgb(176, 196, 222);
                withBlock.DefaultCellStyle.SelectionForeColor = Color.Black;
                withBlock.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                // The column must exist before RowCount is set, so the row gets a cell at [0, 0].
                withBlock.ColumnCount = 1;
                withBlock.RowCount = 1;
                withBlock.ScrollBars = ScrollBars.Vertical;
                withBlock.RowHeadersVisible = false;

                // This leaves about 20 px of the 270 px grid for the vertical scroll bar.
                withBlock.Columns[0].Width = 250;

                withBlock.Columns[0].HeaderText = "コメント";
                withBlock.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                foreach (DataGridViewColumn dc in hyou.Columns)
                {
                    // With sorting off, a header click cannot reorder the rows, and they stay in
                    // the 連番 order they were loaded in.
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                // Needs the single row created above. Without it, setting CurrentCell here would
                // throw.
                hyou.CurrentCell = hyou[0, 0];
                hyou.FirstDisplayedScrollingColumnIndex = 0;
            }
        }

        private void kenmst_easy_Load(System.Object sender, System.EventArgs e)
        {
            // Each key maps to one データー区分 value, e.g. "komento_jyuchu" to 5, "uri_sonota01" to 11.
            // A key not listed here leaves the grid unformatted and unqueried, and the title keeps
            // the designer text.
            switch (clfun.KenMasterFlag)
            {
                case "mitumori_kigen":
                    書式設定_見積コメント();
                    this.Text = "見積コメント　有効期限";
                    備考コメント表示処理(1);
                    break;
                case "mitumori_nounyu":
                    書式設定_見積コメント();
                    this.Text = "見積コメント　納入期限";
                    備考コメント表示処理(2);
                    break;
                case "mitumori_basyo":
                    書式設定_見積コメント();
                    this.Text = "見積コメント　納入場所";
                    備考コメント表示処理(3);
                    break;
                case "mitumori_houhou":
                    書式設定_見積コメント();
                    this.Text = "見積コメント　取引方法";
                    備考コメント表示処理(4);
                    break;
                case "komento_mitumori":
                    書式設定_見積コメント();
                    this.Text = "見積コメント";
                    備考コメント表示処理(0);
                    break;
                case "komento_jyuchu":
                    書式設定_見積コメント();
                    this.Text = "受注コメント";
                    備考コメント表示処理(5);
                    break;
                case "komento_uriage":
                    書式設定_見積コメント();
                    this.Text = "売上コメント";
                    備考コメント表示処理(6);
                    break;
                case "komento_hachu":
                    書式設定_見積コメント();
                    this.Text = "発注コメント";
                    備考コメント表示処理(7);
                    break;
                case "komento_siire":
                    書式設定_見積コメント();
                    this.Text = "仕入コメント";
                    備考コメント表示処理(8);
                    break;
                case "komento_nyukin":
                    書式設定_見積コメント();
                    this.Text = "入金コメント";
                    備考コメント表示処理(9);
                    break;
                case "komento_siharai":
                    書式設定_見積コメント();
                    this.Text = "支払コメント";
                    備考コメント表示処理(10);
                    break;
                case "uri_sonota01":
                    書式設定_見積コメント();
                    this.Text = "売上サブ明細01コメント";
                    備考コメント表示処理(11);
                    break;
                case "uri_sonota02":
                    書式設定_見積コメント();
                    this.Text = "売上サブ明細02コメント";
                    備考コメント表示処理(12);
                    break;
                case "uri_sonota03":
                    書式設定_見積コメント();
                    this.Text = "売上サブ明細03コメント";
                    備考コメント表示処理(13);
                    break;
                case "uri_sonota04":
                    書式設定_見積コメント();
                    this.Text = "売上サブ明細04コメント";
                    備考コメント表示処理(14);
                    break;
                case "uri_sonota05":
                    書式設定_見積コメント();
                    this.Text = "売上サブ明細05コメント";
                    備考コメント表示処理(15);
                    break;
                case "uri_sonota06":
                    書式設定_見積コメント();
                    this.Text = "売上サブ明細06コメント";
                    備考コメント表示処理(16);
                    break;
                case "uri_sonota07":
                    書式設定_見積コメント();
                    this.Text = "売上サブ明細07コメント";
                    備考コメント表示処理(17);
                    break;
                case "uri_sonota08":
                    書式設定_見積コメント();
                    this.Text = "売上サブ明細08コメント";
                    備考コメント表示処理(18);
                    break;
                case "uri_sonota09":
                    書式設定_見積コメント();
                    this.Text = "売上サブ明細09コメント";
                    備考コメント表示処理(19);
                    break;
                case "uri_sonota10":
                    書式設定_見積コメント();
                    this.Text = "売上サブ明細10コメント";
                    備考コメント表示処理(20);
                    break;
                case "sii_sonota01":
                    書式設定_見積コメント();
                    this.Text = "仕入サブ明細01コメント";
                    備考コメント表示処理(21);
                    break;
                case "sii_sonota02":
                    書式設定_見積コメント();
                    this.Text = "仕入サブ明細02コメント";
                    備考コメント表示処理(22);
                    break;
                case "sii_sonota03":
                    書式設定_見積コメント();
                    this.Text = "仕入サブ明細03コメント";
                    備考コメント表示処理(23);
                    break;
                case "sii_sonota04":
                    書式設定_見積コメント();
                    this.Text = "仕入サブ明細04コメント";
                    備考コメント表示処理(24);
                    break;
                case "sii_sonota05":
                    書式設定_見積コメント();
                    this.Text = "仕入サブ明細05コメント";
                    備考コメント表示処理(25);
                    break;
                case "sii_sonota06":
                    書式設定_見積コメント();
                    this.Text = "仕入サブ明細06コメント";
                    備考コメント表示処理(26);
                    break;
                case "sii_sonota07":
                    書式設定_見積コメント();
                    this.Text = "仕入サブ明細07コメント";
                    備考コメント表示処理(27);
                    break;
                case "sii_sonota08":
                    書式設定_見積コメント();
                    this.Text = "仕入サブ明細08コメント";
                    備考コメント表示処理(28);
                    break;
                case "sii_sonota09":
                    書式設定_見積コメント();
                    this.Text = "仕入サブ明細09コメント";
                    備考コメント表示処理(29);
                    break;
                case "sii_sonota10":
                    書式設定_見積コメント();
                    this.Text = "仕入サブ明細10コメント";
                    備考コメント表示処理(30);
                    break;

            }
            // The title label mirrors whatever the window title ended up as after the switch.
            this.lab_tit.Text = Convert.ToString(this.Text);

            //フォームの位置指定
            this.Location = new System.Drawing.Point(System.Windows.Forms.Form.ActiveForm.Location.X + 150, System.Windows.Forms.Form.ActiveForm.Location.Y + 150);

        }

        /// <summary>
        /// Header clicks arrive with RowIndex -1 and are ignored, so the header text can never be
        /// returned as a choice.
        /// </summary>
        private void hyou_CellClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // The row comes from CurrentCell rather than e.RowIndex. With full-row selection, this
            // is the row the user is on.
            項目選択処理(hyou.CurrentCell.RowIndex);
        }

        /// <summary>
        /// The form-level KeyDown runs first because of KeyPreview, but it only handles Escape, so
        /// Enter reaches this handler.
        /// </summary>
        private void hyou_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                項目選択処理(hyou.CurrentCell.RowIndex);
            }
        }


        /// <summary>
        /// get_datakubun is one of the numbers 0 to 30 passed by Load. It is an int, so the text
        /// spliced into the WHERE clause is only digits and an optional minus sign.
        /// </summary>
        void 備考コメント表示処理(int get_datakubun)
        {

            // Both objects are opened and closed inside this call, and nothing keeps them between
            // categories.
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();

            // One blank row is kept even when nothing matches, so the later CurrentCell = hyou[0,
            // 0] always has a cell to point at.
            hyou.RowCount = 1;
            // This clears any text left from an earlier fill before the query runs.
            hyou[0, 0].Value = "";
            // The connection source comes from clfun.f_dbpro("uridata"). The empty user and
            // password arguments leave credentials to that source.
            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);

            string SQLcmd;
            SQLcmd = "select * from bikou_komento where データー区分=" + Convert.ToString(get_datakubun) + " order by 連番 asc";
            // A client-side static cursor makes RecordCount return the real row count; other
            // cursor types can report -1, and then the grid would not be sized to fit the rows.
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // Read-only, because the form only displays the rows.
            rs.Open(SQLcmd, cn, CursorTypeEnum.adOpenStatic, (LockTypeEnum.adLockReadOnly), 0);

            if (rs.RecordCount > 0)
            {
                // Example: three matching records give RowCount 3, and the blank row 0 is
                // overwritten by the first record. With zero records the count stays 1 and the row
                // stays "".
                hyou.RowCount = Convert.ToInt32(rs.RecordCount);
            }

            // Rows are filled in 連番 ascending order, so row i holds the i-th record of this
            // データー区分.
            int i = 0;
            // i runs from 0 to RecordCount - 1, which matches the rows created above, so hyou[0,
            // i] never goes past the last row.
            while (!(rs.EOF == true))
            {
                // Convert.ToString turns a DBNull field into "", so a null 表示内容 shows as a blank
                // row.
                hyou[0, i].Value = Convert.ToString(rs.Fields["表示内容"].Value).Trim();
                i++;
                rs.MoveNext();
            }

            // The recordset is closed before the connection it was opened on.
            rs.Close();
            cn.Close();

            // Focus goes to the grid, so the arrow keys and Enter from the hint text work without
            // a click first.
            hyou.Focus();
            hyou.CurrentCell = hyou[0, 0];
            hyou.FirstDisplayedScrollingColumnIndex = 0;


        }

        /// <summary>
        /// Overwrites the selector flag with the trimmed text of the given row before closing, so
        /// the caller must read clfun.KenMasterFlag only after this form closes. Choosing the blank
        /// row left by an empty list also yields "", the same as cancelling.
        /// </summary>
        void 項目選択処理(int get_y)
        {
            // Convert.ToString also maps a null cell value to "". The result is trimmed a second
            // time, so surrounding spaces never reach the caller.
            clfun.KenMasterFlag = Convert.ToString(hyou[0, get_y].Value).Trim();
            // Close ends the form. Because the flag was already overwritten, the caller sees the
            // selection once the form has closed.
            this.Close();
        }


        /// <summary>
        /// Dispatches on the control name, and only lab_bt_end is handled. Escape also comes
        /// through here, so both ways of cancelling clear the flag the same way.
        /// </summary>
        private void メインボタン_リック処理(System.Object sender, System.EventArgs e)
        {
            // The cast holds for both callers. The Click event comes from the lab_bt_end Label,
            // and the Escape path passes lab_bt_end directly. Any other Label name falls through
            // and does nothing.
            switch (Convert.ToString(((System.Windows.Forms.Label)sender).Name))
            {
                case "lab_bt_end":
                    // Clearing the flag here keeps the category key from being read back as if it
                    // were a chosen comment.
                    clfun.KenMasterFlag = "";
                    this.Close();
                    break;
            }

        }

        /// <summary>
        /// Casts sender to Label, so attach this handler only to Label controls. The same applies
        /// to the MouseLeave handler.
        /// </summary>
        private void メインボタン_マウスEnter(System.Object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((System.Windows.Forms.Label)sender).ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// This undoes the MouseEnter change by swapping back to the up image and black text.
        /// </summary>
        private void メインボタン_マウスLeave(System.Object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((System.Windows.Forms.Label)sender).ForeColor = System.Drawing.Color.Black;
        }


        //ボタンに対するショートカットキー
        private void メインボタン_共通キー操作Keydown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Escape is acted on. Every other key, including Enter and the arrow keys, falls
            // through to the grid's own handling.
            switch (e.KeyCode)
            {
                // The form has KeyPreview on, so Escape reaches this handler even while the grid
                // has focus.
                case Keys.Escape:
                    メインボタン_リック処理(lab_bt_end, e);
                    break;
                default:
                    break;
            }
        }
    }
}
