/*
 * Lets the user build a slip print layout as an ordered list of objects (text, line, rectangle,
 * filled rectangle, image). Each object is one row of DetailGrid, and the row's hidden columns
 * mirror the fields of the set_den_print table. Button handlers create default objects through
 * オブジェクト作成_Click, which sets the type code in txt_syurui.Tag and then arranges the edit panel
 * through 入力フォーム初期化. 明細項目_表示処理 copies a row's hidden columns into the edit controls, and 明細項目_保存処理
 * copies them back into the row that is CurrentCell, so the current cell must point at the
 * intended row before either runs. flg_mei_print is shared state that mutes
 * txt_print_honbun_TextChanged while a row is being loaded, and most edits end with プレビュー表示処理 so
 * the preview follows the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using hanbai200;
using ADODB;

namespace hanbai200
{
    public partial class mst_denmake : Form
    {
        #region 表初期化処理

        //----------------------------------------------
        // 表示画面：表初期化処理
        //----------------------------------------------
        private void 書式設定()
        {
            //列ヘッダー表示位置指定
            DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // The header height mode is switched to a manual mode first so the fixed height of 20
            // takes effect; it is then set to DisableResizing further down so the user cannot drag
            // it afterwards.
            DetailGrid.ColumnHeadersHeight = 20;

            //行の高さ
            DetailGrid.RowTemplate.Height = 25;
            // Users cannot resize rows or columns, so the one-pixel row set below cannot be
            // dragged open and the hidden columns cannot be widened.
            DetailGrid.AllowUserToResizeColumns = false;
            DetailGrid.AllowUserToResizeRows = false;

            //表を読取専用にする
            DetailGrid.ReadOnly = true;

            DetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DetailGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            DetailGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // Clicking any cell selects the whole row; the handlers only read
            // CurrentCell.RowIndex, so the row, not the column, is what counts.
            DetailGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            //データグリッドビューの列数の設定
            DetailGrid.ColumnCount = 43;
            // Starts with two rows: row 0 for a first object and row 1, shrunk below to a height
            // of one pixel.
            DetailGrid.RowCount = 2;

            //スクロールバーの表示設定
            DetailGrid.ScrollBars = ScrollBars.Vertical;

            //行ヘッダーを非表示
            DetailGrid.RowHeadersVisible = false;

            //列幅の設定
            DetailGrid.Columns[0].Width = 200;
            DetailGrid.Columns[1].Width = 142;
            // Columns 2 to 42 hold the raw field values of each object and stay hidden; only the
            // name and type columns are shown.
            for (int i = 2; i <= DetailGrid.ColumnCount - 1; i++)
            {
                //列を非表示に
                DetailGrid.Columns[i].Visible = false;
            }
            //隠し行
            DetailGrid.Rows[1].Height = 1;

            DetailGrid.Columns[0].HeaderText = "表示内容";
            DetailGrid.Columns[1].HeaderText = "種　類";

            //コネクション作成
            ADODB.Connection sqlcon = new ADODB.Connection();
            // The recordset is opened only to read the field names of set_den_print; no rows are
            // copied into the grid here.
            ADODB.Recordset dbr = new ADODB.Recordset();

            //コネクションオープン
            sqlcon.Open(Convert.ToString(clfun.f_dbpro("set_den_data")), "", "", 0);

            //カーソル設定　（サーバーサイド、クライアントサイド）
            dbr.CursorLocation = CursorLocationEnum.adUseClient;

            //オープン(テーブル名、コネクション）
            dbr.Open("set_den_print", sqlcon, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            //ヘッダー設定
            for (int i = 1; i <= dbr.Fields.Count; i++)
            {
                // Field k of set_den_print (zero-based) becomes the header of column k+3, so
                // column 2 gets no header and the table can have at most 40 fields to fit into
                // column 42. Elsewhere columns are written as n + shiftnum with shiftnum 2, where
                // n is the one-based field position: 6 + shiftnum is column 8, the sixth field,
                // which holds the object type code.
                DetailGrid.Columns[i + 2].HeaderText = Convert.ToString(dbr.Fields[i - 1].Name);
            }

            //閉じる（連結解除）
            dbr.Close();

            //コネクションクローズ
            sqlcon.Close();

            DetailGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DetailGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Sorting is switched off on every column, so a header click never reorders rows,
            // whose top-to-bottom order is what 明細リスト行番号 numbers.
            foreach (DataGridViewColumn Col in DetailGrid.Columns)
            {
                Col.SortMode = DataGridViewColumnSortMode.NotSortable;
                Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // Gives the grid a current cell at row 0 from the start, so handlers that read
            // DetailGrid.CurrentCell.RowIndex have a valid row.
            DetailGrid.CurrentCell = DetailGrid[0, 0];
            DetailGrid.FirstDisplayedScrollingColumnIndex = 0;
        }
        #endregion

        #region 入力フォーム初期化
        /// <summary>
        /// Shows or hides the edit controls to suit the type code in txt_syurui.Tag: 0 and 3 get
        /// the text controls, 1 the line controls, 2 and 4 the rectangle controls, and 5 the image
        /// panel. A code outside these falls to the default case, so only the text panel and the
        /// end-coordinate fields are switched on and the other controls stay as they were.
        /// </summary>
        private void 入力フォーム初期化()
        {
            Int16 flg_syurui = Convert.ToInt16(clfun.Val(txt_syurui.Tag));
            // The image panel is hidden first and turned back on only in the type-5 branch.
            this.pl_hyouji_gazou.Visible = false;

            // Type 5 hides all text, size and color controls and the end coordinates, since no end
            // point is edited for it here, and returns before the shared setup below.
            if (flg_syurui == 5)
            {
                this.lab_moji_iro.Visible = false;
                this.pic_iro.Visible = false;
                this.cb_moji_size.Visible = false;
                this.lab_moji_size.Visible = false;
                this.cb_moji_soroe.Visible = false;
                this.lab_moji_soroe.Visible = false;
                this.pl_den_midasi.Visible = false;
                this.pl_moji_hyouji.Visible = false;

                // Moves the image panel to the top-left corner of its container before showing it.
                this.pl_hyouji_gazou.Location = new Point(0, 0);
                this.pl_hyouji_gazou.Visible = true;
                this.label7.Visible = false;
                this.txt_eny.Visible = false;
                this.label9.Visible = false;
                this.txt_enx.Visible = false;

                return;
            }

            // Every non-image type starts with the text panel and the end-coordinate fields shown;
            // the cases below then hide what a type does not use.
            this.pl_moji_hyouji.Visible = true;
            this.label7.Visible = true;
            this.txt_eny.Visible = true;
            this.label9.Visible = true;
            this.txt_enx.Visible = true;
            switch (flg_syurui)
            {
                case 0:
                case 3:
                    this.lab_moji_iro.Text = "文字の色";
                    this.lab_moji_iro.Visible = true;
                    this.pic_iro.Visible = true;
                    this.pl_den_midasi.Visible = true;
                    this.cb_moji_soroe.Visible = true;
                    this.lab_moji_soroe.Visible = true;
                    this.cb_moji_size.Visible = true;
                    this.lab_moji_size.Visible = true;
                    this.pl_den_midasi.Visible = true;
                    this.label7.Visible = true;
                    this.txt_eny.Visible = true;
                    this.pl_moji_hyouji.Visible = true;
                    break;
                case 1:
                    // A line reuses the color picker, labelled as line color, and the size combo,
                    // but gets no alignment or heading controls.
                    this.lab_moji_iro.Text = "線の色";
                    this.lab_moji_iro.Visible = true;
                    this.pic_iro.Visible = true;
                    this.pl_den_midasi.Visible = false;
                    this.cb_moji_size.Visible = true;
                    this.lab_moji_size.Visible = true;
                    this.cb_moji_soroe.Visible = false;
                    this.lab_moji_soroe.Visible = false;
                    this.pl_moji_hyouji.Visible = false;
                    this.pl_den_midasi.Visible = false;
                    break;
                case 2:
                case 4:
                    // Rectangles (2 and 4) get the same controls as a line, with the label reading
                    // just 色.
                    this.lab_moji_iro.Text = "色";
                    this.lab_moji_iro.Visible = true;
                    this.pic_iro.Visible = true;
                    this.cb_moji_size.Visible = true;
                    this.lab_moji_size.Visible = true;
                    this.cb_moji_soroe.Visible = false;
                    this.lab_moji_soroe.Visible = false;
                    this.pl_moji_hyouji.Visible = false;
                    this.pl_den_midasi.Visible = false;
                    break;
                default:
                    break;
            }
        }
        #endregion

        private void _04mst01_denmake_Load(object sender, EventArgs e)
        {
            初期設定();
            // 書式設定 builds the grid before 帳票リスト取得 fills cb_densyu. Selecting index 0 there raises
            // cb_densyu_SelectedIndexChanged, which clears the screen and calls 帳票リスト選択処理 unless
            // cb_densyu.Tag is "1".
            書式設定();
            帳票リスト取得();
            try
            {
                // Offsets this form 50 pixels right and down from the active form; if
                // Form.ActiveForm is null, the exception is swallowed and the form keeps its
                // default location.
                this.Location = new Point(ActiveForm.Location.X + 50, ActiveForm.Location.Y + 50);
            }
            catch
            {
            }
        }

        #region 表示項目一覧表示処理
        private void pic_syou_list_end_Click(object sender, EventArgs e)
        {
            pl_print_list.Visible = false;
            // Clearing the Tag leaves 表示項目_選択処理 with no target until a button opens the list
            // again.
            pl_print_list.Tag = "";
        }
        #endregion

        #region 文章が変更された時
        private void txt_print_honbun_TextChanged(object sender, EventArgs e)
        {
            // While 明細項目_表示処理 loads a row it sets flg_mei_print to 1; this return keeps the loaded
            // name and type from being overwritten as the text box is filled.
            if (flg_mei_print == 1)
            {
                return;
            }
            string tex = Convert.ToString(((TextBox)sender).Text).Trim();
            // Blank text leaves the name, the type label and the Tag unchanged.
            if (tex == "")
            {
                return;
            }
            // Text of four or more characters that starts with 【% and ends with %】 is a data item:
            // 【%得意先%】 takes the else branch. 請求書, by contrast, is plain text and resets the type
            // code to 0.
            if (tex.PadRight(4, ' ').Substring(0, 2) != "【%" || tex.PadLeft(4, ' ').Substring(tex.Length - 2, 2) != "%】")
            {
                txt_syurui.Tag = "0";
                txt_koumoku_name.Text = "文字:" + Convert.ToString(txt_print_honbun.Text);
                txt_syurui.Text = "文字";
            }
            else
            {
                // The data-item branch relabels the row but leaves txt_syurui.Tag as it was.
                txt_koumoku_name.Text = "データ項目" + Convert.ToString(txt_print_honbun.Text);
                txt_syurui.Text = "項目内容";
            }
        }
        #endregion

        #region スクロールバー
        private void bar_h_Scroll(object sender, ScrollEventArgs e)
        {
            Int16 h;
            h = Convert.ToInt16(bar_h.Value);
            // The scroll value moves the paper picture the opposite way with a 3-pixel margin: a
            // value of 100 puts pic_yousi.Top at -97. The value goes through Int16, so it has to
            // stay within 32767.
            pic_yousi.Top = (h * -1) + 3;
            プレビュー表示処理();
        }

        private void bar_w_Scroll(object sender, ScrollEventArgs e)
        {
            Int16 w;
            w = Convert.ToInt16(bar_w.Value);
            // Same rule horizontally: a value of 40 puts pic_yousi.Left at -37.
            pic_yousi.Left = (w * -1) + 3;
            プレビュー表示処理();
        }
        #endregion

        #region 終了ボタン
        private void pic_exit_Click(object sender, EventArgs e)
        {
            // Closes the insert panel without inserting; InsertPanel.Tag keeps the last button
            // name.
            InsertPanel.Visible = false;
        }
        #endregion

        #region 種類が選択された時
        private void cb_densyu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A Tag of "1" suppresses this handler, so the selection can be changed without
            // clearing the screen.
            if (Convert.ToString(cb_densyu.Tag) == "1")
            {
                return;
            }
            // Heading, detail and grid are cleared before 帳票リスト選択処理 loads the chosen layout.
            画面クリア_見出();
            画面クリア_明細();
            画面クリア_表();
            帳票リスト選択処理();
        }
        #endregion

        #region 印刷物_表示ボタンクリック
        private void bt_can_Click(object sender, EventArgs e)
        {
            // Closes the edit panel without saving; for a newly added object the row keeps the
            // default values saved when it was created.
            pl_meisai.Visible = false;
            SlipNoLabel.Text = "";
            プレビュー表示処理();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // Saves the panel into the current row before closing, so the preview drawn afterwards
            // shows the edit.
            明細項目_保存処理();
            pl_meisai.Visible = false;
            SlipNoLabel.Text = "";
            プレビュー表示処理();
        }
        #endregion

        #region 各定義変更時
        private void cb_set_size_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 means no paper size is selected; without this return that index would be used
            // against the printer_yousi arrays.
            if (cb_set_size.SelectedIndex == -1)
            {
                return;
            }
            // The selected index is used as a position in printer_yousi.Height and
            // printer_yousi.Width, so the combo's items must be in the same order as those arrays.
            txt_yousi_h.Text = Convert.ToString(mst_denmake.printer_yousi.Height[cb_set_size.SelectedIndex]);
            txt_yousi_w.Text = Convert.ToString(mst_denmake.printer_yousi.Width[cb_set_size.SelectedIndex]);
            用紙サイズ向変更();
        }

        private void cb_set_muki_SelectedIndexChanged(object sender, EventArgs e)
        {
            用紙サイズ向変更();
        }
        #endregion

        #region オブジェクト作成ボタンクリック

        /// <summary>
        /// Loads default values for a new object of the kind named by the clicked button and sets
        /// txt_syurui.Tag to its type code (0 text, 1 line, 2 rectangle, 4 filled rectangle, 5
        /// image). Other handlers call it directly with a button to reuse these defaults.
        /// </summary>
        private void オブジェクト作成_Click(object sender, EventArgs e)
        {

            switch (Convert.ToString(((Button)sender).Name))
            {
                case "bt_moji":
                    // The name is built from the current text before the text box is reset. When
                    // "表示文字" differs from that text, TextChanged fires and, unless flg_mei_print
                    // is 1, renames the object to 文字:表示文字.
                    txt_koumoku_name.Text = "文字" + Convert.ToString(txt_print_honbun.Text);
                    txt_syurui.Text = "文字";
                    txt_syurui.Tag = "0";
                    txt_print_honbun.Text = "表示文字";
                    // The default box runs from x 10, y 10 to x 20, y 15.
                    txt_sty.Text = "10";
                    txt_stx.Text = "10";
                    txt_eny.Text = "15";
                    txt_enx.Text = "20";
                    pic_iro.BackColor = Color.Black;
                    cb_moji_size.SelectedItem = "10";
                    cb_moji_soroe.SelectedIndex = 0;
                    cb_moji_2.SelectedIndex = 0;
                    break;
                case "bt_sikaku":
                    txt_koumoku_name.Text = "四角";
                    txt_syurui.Text = "四角";
                    txt_syurui.Tag = "2";
                    txt_sty.Text = "10";
                    txt_stx.Text = "10";
                    txt_eny.Text = "15";
                    txt_enx.Text = "20";
                    pic_iro.BackColor = Color.Black;
                    cb_moji_size.SelectedItem = "0";
                    cb_moji_2.SelectedIndex = 0;
                    break;
                case "bt_line":
                    txt_koumoku_name.Text = "線";
                    txt_syurui.Text = "線";
                    txt_syurui.Tag = "1";
                    txt_sty.Text = "10";
                    txt_stx.Text = "10";
                    // A line defaults to end y equal to start y, giving a horizontal line from x
                    // 10 to x 20.
                    txt_eny.Text = "10";
                    txt_enx.Text = "20";
                    pic_iro.BackColor = Color.Black;
                    cb_moji_size.SelectedItem = "0";
                    cb_moji_2.SelectedIndex = 0;
                    break;
                case "bt_sikaku_nuri":
                    txt_koumoku_name.Text = "四角(塗）";
                    txt_syurui.Text = "四角(塗）";
                    txt_syurui.Tag = "4";
                    txt_sty.Text = "10";
                    txt_stx.Text = "10";
                    txt_eny.Text = "15";
                    txt_enx.Text = "20";
                    pic_iro.BackColor = Color.Black;
                    cb_moji_size.SelectedItem = "0";
                    cb_moji_2.SelectedIndex = 0;
                    break;
                case "bt_gazou":
                    // An image gets only its name and type; its coordinates and color keep
                    // whatever the controls held.
                    txt_koumoku_name.Text = "画像";
                    txt_syurui.Text = "画像";
                    txt_syurui.Tag = "5";
                    cb_moji_2.SelectedIndex = 0;
                    break;
                case "bt_del":
                    // The delete button resets the panel to an unnamed text object.
                    txt_koumoku_name.Text = "";
                    txt_syurui.Tag = "0";
                    cb_moji_2.SelectedIndex = 0;
                    break;
                default:
                    break;
            }
            // Runs after every case, including unknown names, so the layout follows the Tag as it
            // now stands.
            入力フォーム初期化();
        }
        #endregion

        #region 各オブジェクトボタンクリック
        /// <summary>
        /// bt_del removes the current row. Any other object button either fills an empty current
        /// row with a new object or asks through InsertPanel where to add one.
        /// </summary>
        private void 各オブジェクトボタンクリック_Click(object sender, EventArgs e)
        {
            int rno = DetailGrid.CurrentCell.RowIndex;

            if (Convert.ToString(((Button)sender).Name) == "bt_del")
            {
                // The current row is never removed when it is the last row of the grid, which also
                // covers the single-row case.
                if (rno < DetailGrid.RowCount)
                {
                    if (rno == 0 && DetailGrid.RowCount == 1)
                    {
                        return;
                    }
                    if (rno == DetailGrid.RowCount - 1)
                    {
                        return;
                    }
                    DetailGrid.Rows.RemoveAt(rno);
                }
                // After a deletion the edit panel is closed and the remaining object rows are
                // renumbered.
                pl_meisai.Visible = false;
                明細リスト行番号();
            }
            else
            {
                // The button name is kept in InsertPanel.Tag so 新規行挿入_Click knows which object to
                // create once a position is chosen.
                InsertPanel.Tag = Convert.ToString(((Button)sender).Name);
                画面クリア_明細();
                // With only one row left, a new row is inserted at index 0 and made current, so
                // the object is written above that last row.
                if (DetailGrid.RowCount == 1)
                {
                    DetailGrid.Rows.Insert(0);
                    rno = 0;
                    DetailGrid.CurrentCell = DetailGrid[0, rno];
                    DetailGrid.FirstDisplayedScrollingColumnIndex = 0;
                }
                // Column 8 holds the type code. An empty code means the current row has no object
                // yet, so it is filled in place and opened for editing instead of asking for a
                // position.
                if (Convert.ToString(DetailGrid[8, rno].Value) == "" || Convert.ToString(DetailGrid[8, rno].Value) == null)
                {
                    switch (Convert.ToString(InsertPanel.Tag))
                    {
                        case "bt_moji":
                            オブジェクト作成_Click(bt_moji, e);
                            break;
                        case "bt_sikaku":
                            オブジェクト作成_Click(bt_sikaku, e);
                            break;
                        case "bt_line":
                            オブジェクト作成_Click(bt_line, e);
                            break;
                        case "bt_sikaku_nuri":
                            オブジェクト作成_Click(bt_sikaku_nuri, e);
                            break;
                        case "bt_gazou":
                            オブジェクト作成_Click(bt_gazou, e);
                            break;
                        default:
                            break;
                    }
                    // Saves the defaults into the row straight away; cancelling the edit panel
                    // later leaves these defaults in the grid.
                    明細項目_保存処理();
                    // SlipNoLabel gets "1" here, whereas 明細項目_表示処理 fills it from column 7 of the
                    // row.
                    SlipNoLabel.Text = "1";

                    pl_meisai.Location = new Point(10, 2);
                    pl_meisai.Visible = true;
                }
                else
                {
                    // For a row that already holds an object, InsertPanel lets the user choose
                    // bt_ue (above) or the other button (below).
                    InsertPanel.Location = new Point(3, 54);
                    InsertPanel.Visible = true;
                }
            }
        }
        #endregion

        #region 新規行挿入ボタンクリック
        /// <summary>
        /// Inserts an empty row above (bt_ue) or below the current row, fills it with defaults for
        /// the object stored in InsertPanel.Tag and renumbers the list. Example: with row 2
        /// current, bt_ue inserts at 2 and the old row moves to 3, while the other button inserts
        /// at 3.
        /// </summary>
        private void 新規行挿入_Click(object sender, EventArgs e)
        {
            int rno;
            rno = DetailGrid.CurrentCell.RowIndex;

            if (Convert.ToString(((Button)sender).Name) == "bt_ue")
            {
                // A row index of -1 is treated as 0, so the insert goes at the top.
                if (rno < 0)
                {
                    rno = 0;
                }
                DetailGrid.Rows.Insert(rno);
            }
            else
            {
                rno = rno + 1;
                DetailGrid.Rows.Insert(rno);
            }

            switch (Convert.ToString(InsertPanel.Tag))
            {
                case "bt_moji":
                    オブジェクト作成_Click(bt_moji, e);
                    break;
                case "bt_sikaku":
                    オブジェクト作成_Click(bt_sikaku, e);
                    break;
                case "bt_sikaku_nuri":
                    オブジェクト作成_Click(bt_sikaku_nuri, e);
                    break;
                case "bt_line":
                    オブジェクト作成_Click(bt_line, e);
                    break;
                case "bt_gazou":
                    オブジェクト作成_Click(bt_gazou, e);
                    break;
                default:
                    break;
            }

            // The new row must become the current cell before 明細項目_保存処理, which writes to
            // DetailGrid.CurrentCell.RowIndex; otherwise the defaults would overwrite the row the
            // user started from.
            DetailGrid.CurrentCell = DetailGrid[0, rno];
            DetailGrid.FirstDisplayedScrollingColumnIndex = 0;
            明細項目_保存処理();

            明細リスト行番号();

            // The insert panel is hidden only after the row is saved and numbered.
            InsertPanel.Visible = false;

        }
        #endregion

        #region 表示項目一覧表示処理
        /// <summary>
        /// Opens the item list and records which button opened it, which decides the text box that
        /// 表示項目_選択処理 fills.
        /// </summary>
        private void 表示項目_表示処理(object sender, EventArgs e)
        {
            pl_print_list.Location = new Point(3, 3);
            pl_print_list.Visible = true;
            pl_print_list.Tag = Convert.ToString(((Button)sender).Name);
        }

        private void 表示項目_選択処理(object sender, EventArgs e)
        {
            string tex = Convert.ToString(list_print.SelectedItem);
            if (tex == "")
            {
                return;
            }
            // Only entries starting with 【% are data items and can be picked; anything else,
            // including a blank selection, leaves the list open.
            if (tex.Substring(0, 2) != "【%")
            {
                return;
            }

            // Each case copies the item into its own text box, sets the type label from
            // txt_print_honbun and resets txt_syurui.Tag to 0. For bt_print_honbun, the assignment
            // first raises txt_print_honbun_TextChanged, which names the row as a data item before
            // the label here is set.
            switch (Convert.ToString(pl_print_list.Tag))
            {
                case "bt_print_bf1":
                    txt_print_bf1.Text = tex;
                    txt_syurui.Text = "文字：" + Convert.ToString(txt_print_honbun.Text);
                    txt_syurui.Tag = "0";
                    break;
                case "bt_print_bf2":
                    txt_print_bf2.Text = tex;
                    txt_syurui.Text = "文字：" + Convert.ToString(txt_print_honbun.Text);
                    txt_syurui.Tag = "0";
                    break;
                case "bt_print_honbun":
                    txt_print_honbun.Text = tex;
                    txt_syurui.Text = "文字：" + Convert.ToString(txt_print_honbun.Text);
                    txt_syurui.Tag = "0";
                    break;
                case "bt_print_af1":
                    txt_print_af1.Text = tex;
                    txt_syurui.Text = "文字：" + Convert.ToString(txt_print_honbun.Text);
                    txt_syurui.Tag = "0";
                    break;
                case "bt_print_af2":
                    txt_print_af2.Text = tex;
                    txt_syurui.Text = "文字：" + Convert.ToString(txt_print_honbun.Text);
                    txt_syurui.Tag = "0";
                    break;
                default:
                    break;
            }
            pl_print_list.Visible = false;
            pl_print_list.Tag = "";
        }

        #endregion

        #region 明細項目_表示処理
        /// <summary>
        /// Loads the current row into the edit panel. It first calls オブジェクト作成_Click with the button
        /// for the row's type code to get that layout and its defaults, then overwrites the
        /// controls with the row's stored values and opens the panel.
        /// </summary>
        private void 明細項目_表示処理(object sender, EventArgs e)
        {
            // Set before anything touches txt_print_honbun, so its TextChanged handler does
            // nothing until the values are in; it is cleared again before the size and image
            // fields are set.
            flg_mei_print = 1;
            int Nrow;
            string flg_syurui;
            Nrow = DetailGrid.CurrentCell.RowIndex;
            flg_syurui = Convert.ToString(DetailGrid[8, Nrow].Value);
            this.lab_midasi_mojimax.Visible = true;
            this.cb_print_moji_max.Visible = true;

            switch (flg_syurui)
            {
                case "0":
                    オブジェクト作成_Click(bt_moji, e);
                    // For text, the default name is replaced by 文字: plus the stored main text from
                    // column 9.
                    txt_koumoku_name.Text = "文字:" + Convert.ToString(DetailGrid[9, Nrow].Value);
                    // The mojimax controls, shown for every type above, are hidden again for text
                    // objects.
                    this.lab_midasi_mojimax.Visible = false;
                    this.cb_print_moji_max.Visible = false;
                    break;
                case "1":
                    オブジェクト作成_Click(bt_line, e);
                    break;
                case "2":
                    オブジェクト作成_Click(bt_sikaku, e);
                    break;
                case "4":
                    オブジェクト作成_Click(bt_sikaku_nuri, e);
                    break;
                case "5":
                    オブジェクト作成_Click(bt_gazou, e);
                    break;
                default:
                    break;
            }

            // shiftnum turns a one-based field position into a grid column: field 5 is column 7,
            // field 7 is column 9, and so on.
            int shiftnum = 2;


            //行数保存
            SlipNoLabel.Text = Convert.ToString(DetailGrid[5 + shiftnum, Nrow].Value);

            txt_print_bf1.Text = Convert.ToString(DetailGrid[11 + shiftnum, Nrow].Value);
            txt_print_bf2.Text = Convert.ToString(DetailGrid[12 + shiftnum, Nrow].Value);
            txt_print_honbun.Text = Convert.ToString(DetailGrid[7 + shiftnum, Nrow].Value);
            txt_print_af1.Text = Convert.ToString(DetailGrid[13 + shiftnum, Nrow].Value);
            txt_print_af2.Text = Convert.ToString(DetailGrid[14 + shiftnum, Nrow].Value);

            // A stored 0 means no row choice and clears cb_print_syou_row; the save side writes 0
            // when nothing is selected.
            if (Convert.ToString(DetailGrid[24 + shiftnum, Nrow].Value) == "0")
            {
                this.cb_print_syou_row.SelectedIndex = -1;
            }
            else
            {
                this.cb_print_syou_row.SelectedItem = Convert.ToString(DetailGrid[24 + shiftnum, Nrow].Value);
            }
            //座標
            txt_stx.Text = Convert.ToString(DetailGrid[15 + shiftnum, Nrow].Value);
            txt_sty.Text = Convert.ToString(DetailGrid[16 + shiftnum, Nrow].Value);
            txt_enx.Text = Convert.ToString(DetailGrid[17 + shiftnum, Nrow].Value);
            txt_eny.Text = Convert.ToString(DetailGrid[18 + shiftnum, Nrow].Value);

            //文字サイズ
            cb_moji_size.SelectedItem = Convert.ToString(DetailGrid[24 + shiftnum, Nrow].Value);

            //文字揃え
            switch (Convert.ToString(DetailGrid[22 + shiftnum, Nrow].Value).ToLower())
            {
                case "l":
                    cb_moji_soroe.SelectedIndex = 0;
                    break;
                case "c":
                    cb_moji_soroe.SelectedIndex = 1;
                    break;
                case "r":
                    cb_moji_soroe.SelectedIndex = 2;
                    break;
                case "n":
                    cb_moji_soroe.SelectedIndex = 3;
                    break;
                default:
                    break;
            }
            //色
            pic_iro.BackColor = clfun.色取得color(Convert.ToString(DetailGrid[19 + shiftnum, Nrow].Value));

            // Column 37 holds 1 when cb_moji_2 is on its second entry; anything else maps to the
            // first entry.
            if (Convert.ToString(DetailGrid[35 + shiftnum, Nrow].Value) == "1")
            {
                cb_moji_2.SelectedIndex = 1;
            }
            else
            {
                cb_moji_2.SelectedIndex = 0;
            }
            string i_zen = "", i_tan = "", i_atai = "";
            i_zen = Convert.ToString(DetailGrid[8 + shiftnum, Nrow].Value);
            i_tan = Convert.ToString(DetailGrid[9 + shiftnum, Nrow].Value);
            i_atai = Convert.ToString(DetailGrid[10 + shiftnum, Nrow].Value);

            // Columns 10 and 11 are two alternative condition targets sharing the value in column
            // 12. A value in column 10 selects mode 1 and a value in column 11 selects mode 2; if
            // both are filled, mode 2 wins because it is checked last.
            if (i_zen != "")
            {
                cb_jf_syori.SelectedIndex = 1;
                cb_if_table.SelectedItem = i_zen;
                txt_if_atai.Text = i_atai;

            }
            if (i_tan != "")
            {
                cb_jf_syori.SelectedIndex = 2;
                cb_if_table.SelectedItem = i_tan;
                txt_if_atai.Text = i_atai;
            }
            if ((i_tan == "" && i_zen == ""))
            {
                cb_jf_syori.SelectedIndex = -1;
                cb_if_table.SelectedIndex = -1;
                txt_if_atai.Text = "";

            }


            //分類コード
            txt_urikake_hon.Text = Convert.ToString(DetailGrid[25 + shiftnum, Nrow].Value);
            txt_genkin_hon.Text = Convert.ToString(DetailGrid[26 + shiftnum, Nrow].Value);
            txt_urihen_hon.Text = Convert.ToString(DetailGrid[27 + shiftnum, Nrow].Value);
            txt_gehen_hon.Text = Convert.ToString(DetailGrid[28 + shiftnum, Nrow].Value);
            txt_seikyuu_hon.Text = Convert.ToString(DetailGrid[33 + shiftnum, Nrow].Value);
            txt_jyuryou_hon.Text = Convert.ToString(DetailGrid[37 + shiftnum, Nrow].Value);
            txt_urikake_hikae.Text = Convert.ToString(DetailGrid[29 + shiftnum, Nrow].Value);
            txt_genkin_hikae.Text = Convert.ToString(DetailGrid[30 + shiftnum, Nrow].Value);
            txt_urihen_hikae.Text = Convert.ToString(DetailGrid[31 + shiftnum, Nrow].Value);
            txt_gehen_hikae.Text = Convert.ToString(DetailGrid[32 + shiftnum, Nrow].Value);

            // Column 41 holds mojimax, and values outside 0 to 100 become 0. The index is mojimax
            // - 1, so 0 clears the selection with -1 and 5 selects the fifth entry.
            Int32 mojimax = Convert.ToInt32(clfun.Val(DetailGrid[39 + shiftnum, Nrow].Value));
            if (mojimax > 100 || mojimax < 0)
            {
                mojimax = 0;
            }
            cb_print_moji_max.SelectedIndex = mojimax - 1;



            // Cleared here, so later edits to txt_print_honbun act normally again.
            this.flg_mei_print = 0;
            //オブジェクトでボタン変更
            if (flg_syurui != "5")
            {
                // Types 1, 2 and 4 store their size one lower than shown, so a stored 0 selects
                // "1" in the combo. Other non-image types select the stored value as it is.
                if (flg_syurui == "1" || flg_syurui == "2" || flg_syurui == "4")
                {
                    cb_moji_size.SelectedItem = Convert.ToString((Convert.ToInt16(clfun.Val(DetailGrid[20 + shiftnum, Nrow].Value)) + 1));
                }
                else
                {
                    this.cb_moji_size.SelectedItem = DetailGrid[20 + shiftnum, Nrow].Value;
                }
            }
            else
            {
                // For an image, columns 13 to 16 are joined back into txt_gazou; these are the
                // same columns that hold the before and after texts of a text object.
                txt_gazou.Text =
                    (Convert.ToString(DetailGrid[11 + shiftnum, Nrow].Value) +
                    Convert.ToString(DetailGrid[12 + shiftnum, Nrow].Value) +
                    Convert.ToString(DetailGrid[13 + shiftnum, Nrow].Value) +
                    Convert.ToString(DetailGrid[14 + shiftnum, Nrow].Value)).Trim();
            }

            pl_meisai.Location = new Point(10, 2);
            pl_meisai.Visible = true;
            プレビュー表示処理();
        }
        #endregion

        #region 明細項目_保存処理
        /// <summary>
        /// Writes the edit panel into the current row and redraws the preview. The new type code in
        /// txt_syurui.Tag decides which fields are written, except the size, which follows the type
        /// already stored in column 8 before this save.
        /// </summary>
        private void 明細項目_保存処理()
        {
            int shiftnum = 2;


            int rno;
            int denzyoutype;
            string obj;

            rno = DetailGrid.CurrentCell.RowIndex;
            denzyoutype = Convert.ToInt16(clfun.Val(txt_syurui.Tag));
            // Read before column 8 is overwritten below, so obj is the row's previous type; for a
            // freshly added row it is empty.
            obj = Convert.ToString(DetailGrid[8, rno].Value);

            DetailGrid[0, rno].Value = Convert.ToString(txt_koumoku_name.Text);
            DetailGrid[1, rno].Value = Convert.ToString(txt_syurui.Text);

            DetailGrid[3 + shiftnum, rno].Value = Convert.ToString(txt_koumoku_name.Text);
            // Column 8 receives the numeric type code, and a filled code is what marks the row as
            // an object for 明細リスト行番号 and the object buttons.
            DetailGrid[6 + shiftnum, rno].Value = Convert.ToString(clfun.Val(txt_syurui.Tag));

            // The texts, the row choice and mojimax are saved only for types 0 and 3; other types
            // leave whatever those columns held.
            if (denzyoutype == 0 || denzyoutype == 3)
            {
                DetailGrid[7 + shiftnum, rno].Value = Convert.ToString(txt_print_honbun.Text);
                DetailGrid[11 + shiftnum, rno].Value = Convert.ToString(txt_print_bf1.Text);
                DetailGrid[12 + shiftnum, rno].Value = Convert.ToString(txt_print_bf2.Text);
                DetailGrid[13 + shiftnum, rno].Value = Convert.ToString(txt_print_af1.Text);
                DetailGrid[14 + shiftnum, rno].Value = Convert.ToString(txt_print_af2.Text);

                // No selection is stored as "0", which 明細項目_表示処理 reads back as no selection.
                if (cb_print_syou_row.SelectedItem == null)
                {
                    DetailGrid[24 + shiftnum, rno].Value = "0";
                }
                else
                {
                    DetailGrid[24 + shiftnum, rno].Value = cb_print_syou_row.SelectedItem;
                }
                //表示文字最大行　
                DetailGrid[39 + shiftnum, rno].Value = this.cb_print_moji_max.SelectedItem;
            }

            //座標
            DetailGrid[15 + shiftnum, rno].Value = Convert.ToString(txt_stx.Text);
            DetailGrid[16 + shiftnum, rno].Value = Convert.ToString(txt_sty.Text);
            DetailGrid[17 + shiftnum, rno].Value = Convert.ToString(txt_enx.Text);
            DetailGrid[18 + shiftnum, rno].Value = Convert.ToString(txt_eny.Text);

            //消し込みチェック
            if (Convert.ToString(cb_moji_2.SelectedIndex) == "1")
            {
                DetailGrid[35 + shiftnum, rno].Value = "1";
            }
            else
            {
                DetailGrid[35 + shiftnum, rno].Value = "0";
            }

            // An end coordinate smaller than its start is replaced by start plus 20: start x 50
            // with end x 30 stores end x 70. The replacement is stored as a number, not as text.
            if (Convert.ToDouble(clfun.Val(DetailGrid[15 + shiftnum, rno].Value)) > Convert.ToDouble(clfun.Val(DetailGrid[17 + shiftnum, rno].Value)))
            {
                DetailGrid[17 + shiftnum, rno].Value = Convert.ToDouble(clfun.Val(DetailGrid[15 + shiftnum, rno].Value)) + 20;
            }
            if (Convert.ToDouble(clfun.Val(DetailGrid[16 + shiftnum, rno].Value)) > Convert.ToDouble(clfun.Val(DetailGrid[18 + shiftnum, rno].Value)))
            {
                DetailGrid[18 + shiftnum, rno].Value = Convert.ToDouble(clfun.Val(DetailGrid[16 + shiftnum, rno].Value)) + 20;
            }
            //文字色
            DetailGrid[19 + shiftnum, rno].Value = Convert.ToString(this.pic_iro.BackColor.Name);

            // With a previous type of 1, 2 or 4, the shown size is lowered by one before storing
            // (combo 3 stores 2); image rows store no size.
            if (obj != "5")
            {
                if (obj == "1" || obj == "2" || obj == "4")
                {
                    DetailGrid[20 + shiftnum, rno].Value = Convert.ToString(Convert.ToInt16(clfun.Val(this.cb_moji_size.SelectedItem)) - 1);
                }
                else
                {
                    DetailGrid[20 + shiftnum, rno].Value = this.cb_moji_size.SelectedItem;
                }
            }
            // Alignment is saved only for types 0 and 3, as the letter matching the combo index.
            if (denzyoutype == 0 || denzyoutype == 3)
            {
                switch (Convert.ToInt16(cb_moji_soroe.SelectedIndex))
                {
                    case 0:
                        DetailGrid[22 + shiftnum, rno].Value = "l";
                        break;
                    case 1:
                        DetailGrid[22 + shiftnum, rno].Value = "c";
                        break;
                    case 2:
                        DetailGrid[22 + shiftnum, rno].Value = "r";
                        break;
                    case 3:
                        DetailGrid[22 + shiftnum, rno].Value = "n";
                        break;
                    default:
                        break;
                }
            }
            // Both condition targets and the value are cleared first, so at most one of columns 10
            // and 11 ends up set.
            DetailGrid[8 + shiftnum, rno].Value = "";
            DetailGrid[9 + shiftnum, rno].Value = "";
            DetailGrid[10 + shiftnum, rno].Value = "";

            if (cb_jf_syori.SelectedIndex == 1)
            {
                DetailGrid[8 + shiftnum, rno].Value = cb_if_table.SelectedItem;
                DetailGrid[9 + shiftnum, rno].Value = "";
                DetailGrid[10 + shiftnum, rno].Value = Convert.ToString(txt_if_atai.Text);
            }
            if (cb_jf_syori.SelectedIndex == 2)
            {
                DetailGrid[8 + shiftnum, rno].Value = "";
                DetailGrid[9 + shiftnum, rno].Value = cb_if_table.SelectedItem;
                DetailGrid[10 + shiftnum, rno].Value = Convert.ToString(txt_if_atai.Text);
            }

            // The ten classification fields are saved only for type 0.
            if (denzyoutype == 0)
            {
                //表示項目
                DetailGrid[25 + shiftnum, rno].Value = Convert.ToString(txt_urikake_hon.Text);
                DetailGrid[26 + shiftnum, rno].Value = Convert.ToString(txt_genkin_hon.Text);
                DetailGrid[27 + shiftnum, rno].Value = Convert.ToString(txt_urihen_hon.Text);
                DetailGrid[28 + shiftnum, rno].Value = Convert.ToString(txt_gehen_hon.Text);
                DetailGrid[33 + shiftnum, rno].Value = Convert.ToString(txt_seikyuu_hon.Text);
                DetailGrid[37 + shiftnum, rno].Value = Convert.ToString(txt_jyuryou_hon.Text);
                DetailGrid[29 + shiftnum, rno].Value = Convert.ToString(txt_urikake_hikae.Text);
                DetailGrid[30 + shiftnum, rno].Value = Convert.ToString(txt_genkin_hikae.Text);
                DetailGrid[31 + shiftnum, rno].Value = Convert.ToString(txt_urihen_hikae.Text);
                DetailGrid[32 + shiftnum, rno].Value = Convert.ToString(txt_gehen_hikae.Text);
            }

            string str;
            // An image text is trimmed, padded to 200 characters and split into four 50-character
            // pieces in columns 13 to 16, so anything past 200 characters is not stored. A
            // 70-character text puts characters 1–50 in column 13 and 51–70 in column 14.
            if (denzyoutype == 5)
            {
                str = Convert.ToString(txt_gazou.Text).Trim().PadRight(200, ' ');
                DetailGrid[11 + shiftnum, rno].Value = str.Substring(0, 50).Trim();
                DetailGrid[12 + shiftnum, rno].Value = str.Substring(50, 50).Trim();
                DetailGrid[13 + shiftnum, rno].Value = str.Substring(100, 50).Trim();
                DetailGrid[14 + shiftnum, rno].Value = str.Substring(150, 50).Trim();
            }
            プレビュー表示処理();
        }
        #endregion

        #region 明細_行数取得
        /// <summary>
        /// Numbers every row whose column 8 holds a type code, counting from 1 in grid order, and
        /// writes the number to column 7; rows with no code are skipped and keep their old value.
        /// Example: codes 0, empty and 2 give the first and third rows the numbers 1 and 2.
        /// </summary>
        private void 明細リスト行番号()
        {
            int Ecnt = 0;
            for (int i = 0; i <= DetailGrid.RowCount - 1; i++)
            {
                if (Convert.ToString(DetailGrid[8, i].Value) != "" && Convert.ToString(DetailGrid[8, i].Value) != null)
                {
                    Ecnt += 1;
                    DetailGrid[7, i].Value = Convert.ToString(Ecnt);

                }
            }
        }
        #endregion

        #region 帳票リスト取得
        /// <summary>
        /// Fills cb_densyu with the saved layouts, read as the rows of set_den_print whose 行番号 is
        /// 0, ordered by データー区分.
        /// </summary>
        private void 帳票リスト取得()
        {
            //コネクション作成
            ADODB.Connection sqlcon = new ADODB.Connection();
            ADODB.Recordset dbr = new ADODB.Recordset();

            //コネクションオープン
            sqlcon.Open(Convert.ToString(clfun.f_dbpro("set_den_data")), "", "", 0);
            string s1 = "select * from set_den_print ";
            string s2 = "where 行番号=0 order by データー区分 asc";
            string s3 = s1 + s2;
            //カーソル設定　（サーバーサイド、クライアントサイド）
            dbr.CursorLocation = CursorLocationEnum.adUseClient;

            //オープン(テーブル名、コネクション）
            dbr.Open(s3, sqlcon, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            string i_memo = "";
            string i_no = "";
            Int16 i_dennsyu = 0;
            string tol = "";

            this.cb_densyu.Items.Clear();
            // Each item is a label padded to 100 characters followed by its setting number; the
            // two fixed items are a blank entry and 新規作成 with -1.
            this.cb_densyu.Items.Add(("".PadRight(100)) + " ");
            this.cb_densyu.Items.Add(("新規作成".PadRight(100)) + "-1");
            while (!dbr.EOF)
            {
                i_dennsyu = Convert.ToInt16(clfun.Val(dbr.Fields["データー区分"].Value));
                i_memo = Convert.ToString(dbr.Fields["伝票種類名"].Value);
                i_no = Convert.ToString(clfun.Val(dbr.Fields["伝票印刷設定番号"].Value));
                tol = "";
                // データー区分 values 1 to 4 add a category prefix to the label; other values add none.
                switch (i_dennsyu)
                {
                    case 1:
                        tol = "【売上】 ";
                        break;
                    case 2:
                        tol = "【受注】 ";
                        break;
                    case 3:
                        tol = "【請求】 ";
                        break;
                    case 4:
                        tol = "【見積】 ";
                        break;
                    default:
                        break;

                }

                // Rows with an empty number or name are left out of the list.
                if (i_no != "" && i_memo != "")
                {
                    this.cb_densyu.Items.Add(Convert.ToString((tol + i_memo)).PadRight(100) + Convert.ToString(i_no));
                }
                dbr.MoveNext();
            }
            dbr.Close();
            sqlcon.Close();
            // Items.Clear left the selection at -1, so selecting the blank first entry raises
            // cb_densyu_SelectedIndexChanged.
            this.cb_densyu.SelectedIndex = 0;
            用紙サイズ向変更();
        }
        #endregion

    }
}
