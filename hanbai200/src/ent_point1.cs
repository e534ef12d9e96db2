/*
 * Runs a point-entry screen: ledger rows are pulled into the grid hyou, edited through the
 * floating panel pl_ent, and sent out as a receive file. Three tabs fill the grid in different
 * ways: filtered extraction from pointmei, a per-customer sum up to a date, and a write-off list
 * for customers whose latest activity is before a date; a CSV import fills it through a temporary
 * database. Every edit handler writes into the row held in hyou_y, and hidden column 11 carries a
 * status code ("0" incomplete, "1" to register, "2" loaded unchanged, "3" delete) that
 * registration reads. Focusing trn_text hides the panel and fires the pending Leave handler, so
 * most actions focus it first to commit the open field.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using ADODB;
using ADOX;

namespace hanbai200
{
    public partial class ent_point : Form
    {
        /// <summary>
        /// Row index that pl_ent is editing. Cell clicks and Up, Down and Enter navigation set it,
        /// and every Leave and SelectedIndexChanged handler reads it to know which grid row to
        /// write back. It becomes -1 after 行削除_Click removes the row. The extraction methods
        /// declare a local of the same name, so filling the grid does not move this field.
        /// </summary>
        public int hyou_y = -1;

        /// <summary>
        /// Static fields keep the last date and kind picked, so a new row opened by 入力フォーム表示 starts
        /// with them; being static, they also outlive this form instance within the process.
        /// </summary>
        public struct g_main
        {
            /// <summary>
            /// Starts as today's date in the integer form clfun.datehtos produces; txt入力フォーム_Leave
            /// overwrites it with every non-empty date typed.
            /// </summary>
            public static int last_ymd = Convert.ToInt32(clfun.datehtos(clfun.date_now()));
            /// <summary>
            /// Index into cb_kubun's items, so 4 selects 調整 until the user picks another kind.
            /// </summary>
            public static int last_kubun = 4;
        }

        /// <summary>
        /// The grid must be formatted before 初期設定 and before focus goes to trn_text, whose Enter
        /// handler hides pl_ent, so the screen opens with no row in edit.
        /// </summary>
        private void ent_point_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            表書式設定();
            初期設定();
            trn_text.Focus();
        }
        private void 表書式設定()
        {
            // The header and rows are fixed at 20 because 表Ｙ位置取得 uses both heights to place pl_ent
            // exactly over a row; the final DisableResizing keeps the header from drifting away
            // from that value.
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 20;
            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            hyou.ReadOnly = true;
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou.DefaultCellStyle.SelectionBackColor = Color.White;
            hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
            // Only the second assignment takes effect. It leaves single-cell selection, so
            // CurrentCell.ColumnIndex tells 入力フォーム表示 which panel box to focus.
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            hyou.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // Also run by 全クリア処理, where setting RowCount to 2 cuts the grid back after a load.
            // Columns 10 and 11 are hidden: 10 holds the point slip number and 11 the status code.
            hyou.ColumnCount = 12;
            hyou.RowCount = 2;
            hyou.ScrollBars = ScrollBars.Vertical;
            hyou.RowHeadersVisible = false;
            // The widths add up to the left edges of the controls in pl_ent: 100, 180, 280, 380,
            // 500, 580, 660, 740 and 840 match cb_kubun, txt_ymd, txt_kocd, lab_koname,
            // lab_point_be, txt_point, lab_point_af, txt_bikou and lab_urino, while bt_del and
            // lab_update share column 0. Changing a width here without moving the matching panel
            // control puts the edit box over the wrong column.
            hyou.Columns[0].Width = 100;
            hyou.Columns[1].Width = 80;
            hyou.Columns[2].Width = 100;
            hyou.Columns[3].Width = 100;
            hyou.Columns[4].Width = 120;
            hyou.Columns[5].Width = 80;
            hyou.Columns[6].Width = 80;
            hyou.Columns[7].Width = 80;
            hyou.Columns[8].Width = 100;
            hyou.Columns[9].Width = 100;
            hyou.Columns[10].Visible = false;
            hyou.Columns[11].Visible = false;
            // Column 1 holds the kind as display text. ポイント合計計算処理 and 登録処理メイン_Click match on that
            // text, so it must equal the cb_kubun items.
            hyou.Columns[0].HeaderText = "更新";
            hyou.Columns[1].HeaderText = "処理区分";
            hyou.Columns[2].HeaderText = "日　付";
            hyou.Columns[3].HeaderText = "顧客番号";
            hyou.Columns[4].HeaderText = "顧客名";
            hyou.Columns[5].HeaderText = "保有ポイント";
            hyou.Columns[6].HeaderText = "ポイント";
            hyou.Columns[7].HeaderText = "ポイント合計";
            hyou.Columns[8].HeaderText = "備　考";
            hyou.Columns[9].HeaderText = "該当売上伝番";
            hyou.Columns[10].HeaderText = "ポイント伝票番号";
            hyou.Columns[11].HeaderText = "登録削除区分";
            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Sorting is switched off because row indices double as hyou_y, and the rows are
            // worked through in the order the query or file gave them.
            foreach (DataGridViewColumn cn in hyou.Columns)
            {
                cn.SortMode = DataGridViewColumnSortMode.NotSortable;
                cn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // Leaves a current cell in place, so the code that reads hyou.CurrentCell.ColumnIndex
            // has a cell to read.
            hyou.CurrentCell = this.hyou[0, 0];
            hyou.FirstDisplayedScrollingColumnIndex = 0;
        }
        private void 初期設定()
        {
            // Item order matters: index 4 is what g_main.last_kubun starts at, and the first entry
            // is blank. 削除 exists only in this list, so it can be set on an edited row but never
            // used as an extraction filter.
            cb_kubun.Items.Clear();
            cb_kubun.Items.Add(""                );
            cb_kubun.Items.Add("売上加算"          );
            cb_kubun.Items.Add("返品減算"          );
            cb_kubun.Items.Add("ポイント使用"      );
            cb_kubun.Items.Add("調整"              );
            cb_kubun.Items.Add("合算"              );
            cb_kubun.Items.Add("削除"              );

            // 抽出処理_通常 turns indexes 1 to 5 into data codes 55 to 59; index 0 (全て) adds no kind
            // condition.
            cb_chu_kubun.Items.Clear();
            cb_chu_kubun.Items.Add("全て");
            cb_chu_kubun.Items.Add("売上加算");
            cb_chu_kubun.Items.Add("返品減算");
            cb_chu_kubun.Items.Add("ポイント使用");
            cb_chu_kubun.Items.Add("調整");
            cb_chu_kubun.Items.Add("合算");
            cb_chu_kubun.SelectedIndex = 0;

            // Today's date goes through datehtos and then datestoh with format 99 to get the
            // display text, which seeds all four filter date boxes.
            string hizuke = clfun.datehtos(clfun.date_now());
            txt_chu_ymd_st.Text = clfun.datestoh(hizuke, 99);
            txt_chu_ymd_en.Text = Convert.ToString(txt_chu_ymd_st.Text);
            txt_chu_ymd_gs.Text = Convert.ToString(txt_chu_ymd_st.Text);
            txt_chu_ymd_sk.Text = Convert.ToString(txt_chu_ymd_st.Text);
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys reach here before the focused control. F8
        /// passes lab_bt_gamencls as sender because lab_bt_dentou_Click picks its action from the
        /// sender's name. F9 passes the button of the shown tab for the same reason in
        /// 抽出処理メイン_Click.
        /// </summary>
        private void 共通キー操作(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F12:
                    登録処理メイン_Click(sender, e);
                    break;
                case Keys.F8:
                    lab_bt_dentou_Click(lab_bt_gamencls, e);
                    break;
                case Keys.F9:
                    // Moving focus to trn_text and pumping messages lets the Leave handler of a
                    // filter date box reformat its text before the extraction reads it.
                    trn_text.Focus();
                    Application.DoEvents();
                    if (tab_main.SelectedTab == this.tab_chu)
                    {
                        抽出処理メイン_Click(bt_chu_main, e);
                    }
                    if (tab_main.SelectedTab == this.tab_gasan)
                    {
                        抽出処理メイン_Click(bt_chu_sum , e);
                    }
                    if (tab_main.SelectedTab == this.tab_syoukyaku)
                    {
                        抽出処理メイン_Click(bt_chu_syoukyaku, e);
                    }
                    break;
                // These keys are listed with no action, so they do nothing on this screen.
                case Keys.Escape:
                case Keys.F10:
                case Keys.F11:
                    break;
            }
        }
        //***********************************************
        //lab_操作説明ラベル配色（半透明化）_MouseEnter
        //lab_操作説明ラベル配色（半透明化）_MouseLeave
        //***********************************************
        private void lab_bt_dentou_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
            // Hovering a label button also shows its help text.
            説明メッセージ表示_MouseEnter(sender, e);
        }
        private void lab_bt_dentou_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
            説明メッセージ削除_MouseLeave(sender, e);
        }
        /// <summary>
        /// The action is picked by the Label's Name, so the F8 shortcut and a mouse click take the
        /// same path.
        /// </summary>
        private void lab_bt_dentou_Click(object sender, EventArgs e)
        {
            switch (((Label)sender).Name)
            {
                // gamenno is the same screen key that 説明メッセージ表示_MouseEnter passes to
                // HelpText.操作説明.
                case "lab_bt_end":
                    //画面ジャンプパラメータ
                    clfun.g_kihon.gamenno = 500;
                    // The next screen takes this form's MdiParent before Close, so it opens under
                    // the same MDI parent; it is shown only after this form has closed.
                    pointmain mainGamen = new pointmain();
                    mainGamen.MdiParent = this.MdiParent;
                    Close();
                    mainGamen.Show();
                    break;
                case "lab_bt_gamencls":
                    System.Windows.Forms.DialogResult result0 = System.Windows.Forms.MessageBox.Show(
                        "画面をクリアします", "画面クリア",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                    if (result0 == System.Windows.Forms.DialogResult.No)
                    {//「いいえ」が選択された時
                        return;
                    }
                    // The clear runs only after a Yes answer.
                    全クリア処理();
                    break;
            }
        }
        /// <summary>
        /// Chooses by the exact runtime type name, so a control type outside the four named cases
        /// leaves the previous help text on screen.
        /// </summary>
        private void 説明メッセージ表示_MouseEnter(object sender, EventArgs e)
        {
            string s_type = Convert.ToString(sender.GetType().Name);
            switch (s_type)
            {
                case "TextBox":
                    lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((TextBox)sender).Name);
                    break;
                case "Label":
                    lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((Label)sender).Name);
                    break;
                case "Button":
                    lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((Button)sender).Name);
                    break;
                case "ComboBox":
                    lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((ComboBox)sender).Name);
                    break;
            }
        }
        private void 説明メッセージ削除_MouseLeave(object sender, EventArgs e)
        {
            lab_komento.Text = "";
        }
        /// <summary>
        /// Shared by the four entry boxes. Each case copies its box into the matching column of row
        /// hyou_y and, when the value changed, recomputes the status code. The guards matter
        /// because Leave still fires when focus moves to trn_text after the panel was hidden, or
        /// after a row delete set hyou_y to -1; returning then keeps a hidden panel's leftovers out
        /// of the grid.
        /// </summary>
        private void txt入力フォーム_Leave(object sender, EventArgs e)
        { 
            if (pl_ent.Top < 0) return;
            if (!pl_ent.Visible) return;
            string after = "";
            string befor = "";

            switch (Convert.ToString(((TextBox)sender).Name))
            {
                case "txt_ymd":
                    befor = Convert.ToString(hyou[2, hyou_y].Value);
                    // clfun.dateent normalizes the typed date, and the result goes back to both
                    // the box and column 2, so the grid holds the same text the panel shows.
                    after = clfun.dateent(Convert.ToString(txt_ymd.Text), 99, 0);
                    txt_ymd.Text = after;
                    hyou[2, hyou_y].Value = Convert.ToString(txt_ymd.Text);
                    if (Convert.ToString(txt_ymd.Text) != "")
                    {
                        // Remembered so the next empty row opened in 入力フォーム表示 defaults to this
                        // date.
                        g_main.last_ymd = Convert.ToInt32(clfun.datehtos(Convert.ToString(txt_ymd.Text)));
                    }
                    if (befor != after) 更新メッセージ取得(hyou_y);
                    break;
                case "txt_kocd":
                    // An unchanged, non-empty customer number needs no new lookup; the break still
                    // reaches 更新メッセージ変更 after the switch.
                    if (Convert.ToString(txt_kocd.Text) == Convert.ToString(hyou[3, hyou_y].Value) && Convert.ToString(txt_kocd.Text) != "" && Convert.ToString(txt_kocd.Text) != null) 
                    {
                        break;
                    }
                    // The typed number is looked up first. Then columns 3 to 8 and their panel
                    // fields are emptied, so a changed customer also loses the points and note
                    // typed for the old one. When the lookup finds nothing, the customer number
                    // stays empty and 更新メッセージ取得 then marks the row "0".
                    clfun.マスター取得("kokyaku", txt_kocd.Text, "");
                    txt_kocd.Text    = "";
                    lab_koname.Text  = "";

                    hyou[3, hyou_y].Value = "";
                    hyou[4, hyou_y].Value = "";
                    hyou[5, hyou_y].Value = "";
                    hyou[6, hyou_y].Value = "";
                    hyou[7, hyou_y].Value = "";
                    hyou[8, hyou_y].Value = "";
                    lab_point_be.Text = "";
                    lab_point_af.Text = "";
                    txt_point.Text    = "";
                    txt_bikou.Text    = "";
                    if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
                    {
                        txt_kocd.Text = clfun.MasterTable[1];
                        lab_koname.Text = clfun.MasterTable[2];
                        // Fetches the customer's held points into clfun.point.獲得済ポイント数, which
                        // fills column 5. The total is recomputed at once because it depends on
                        // that figure.
                        ReceiveFileHelper.ポイント顧客ポイント数(clfun.MasterTable[1], "point");
                        hyou[5, hyou_y].Value = clfun.数字表示(clfun.point.獲得済ポイント数);
                        lab_point_be.Text = Convert.ToString(hyou[5, hyou_y].Value);
                        ポイント合計計算処理(hyou_y);
                    }
                    hyou[3, hyou_y].Value = Convert.ToString(txt_kocd.Text);
                    hyou[4, hyou_y].Value = Convert.ToString(lab_koname.Text);
                    更新メッセージ取得(hyou_y);
                    break;
                case "txt_point":
                    befor = Convert.ToString(hyou[6, hyou_y].Value);
                    // Column 6 stores the text after clfun.数字表示 and clfun.数字ゼロto空白. The stored
                    // text, not the raw typing, is compared with the old cell to decide whether
                    // the row changed.
                    after = clfun.数字ゼロto空白(clfun.数字表示(txt_point.Text));
                    hyou[6, hyou_y].Value = after;
                    ポイント合計計算処理(hyou_y);
                    if (befor != after) 更新メッセージ取得(hyou_y);
                    break;
                case "txt_bikou":
                    befor = Convert.ToString(hyou[8, hyou_y].Value);
                    after = Convert.ToString(txt_bikou.Text);
                    hyou[8, hyou_y].Value = after;
                    if (befor != after) 更新メッセージ取得(hyou_y);
                    break;

            }
            // Runs after every case, so column 0 always shows the status text that matches column
            // 11.
            更新メッセージ変更(hyou_y);
        }
        /// <summary>
        /// Pairs with the dateent call on Leave: while the box is being edited, it holds the
        /// clfun.dateget form of the date.
        /// </summary>
        private void txt入力日付フォーム_Enter(object sender, EventArgs e)
        {
            if (pl_ent.Top < 0) return;
            if (!pl_ent.Visible) return;
            txt_ymd.Text = clfun.dateget(Convert.ToString(txt_ymd.Text), 99);
        }
        /// <summary>
        /// Column 7 is column 5 plus column 6, except that ポイント使用 subtracts and 合算 replaces. With
        /// 1,200 held and 300 entered, 売上加算 gives 1,500, ポイント使用 gives 900 and 合算 gives 300. 返品減算
        /// falls to the default and adds, which is why returns are keyed as negative numbers, as
        /// lab_msg_point tells the user.
        /// </summary>
        private void ポイント合計計算処理(int hyouy)
        { 
            Int64 zenkai    = Convert.ToInt64(clfun.Val(hyou[5,hyouy].Value));
            Int64 point = Convert.ToInt64(clfun.Val(hyou[6, hyouy].Value));
            Int64 keisan=0;
            switch (Convert.ToString(hyou[1, hyouy].Value))
            {
                case "ポイント使用":
                    keisan = zenkai - point;
                    break;
                case "合算":
                    keisan = point;
                    break;
                default:
                    keisan = zenkai + point;
                    break;
            }
            hyou[7, hyouy].Value = clfun.数字表示(keisan);
            // The label is read from row hyou_y; every caller passes hyou_y, so it shows the row
            // just computed.
            lab_point_af.Text  = Convert.ToString(hyou[7, hyou_y].Value);
        }
        /// <summary>
        /// Copies row hyouy into pl_ent and lays the panel over that row, or hides and empties the
        /// panel when the row is scrolled out of view. Callers hide the panel first, directly or
        /// through trn_text. That way, assigning cb_kubun.SelectedItem here hits the visibility
        /// guard in cb_kubun_SelectedIndexChanged, and loading a row is not taken as an edit.
        /// </summary>
        private void 入力フォーム表示(int hyouy)
        {
            // Lets a just-added row or a changed CurrentCell settle, so
            // FirstDisplayedScrollingRowIndex is current when the position is computed.
            System.Windows.Forms.Application.DoEvents();
            int txt_yichi = 表Ｙ位置取得(hyouy);
            if (txt_yichi == -1)
            {
                pl_ent.Visible = false;
                txt_ymd.Text        = "";
                txt_point.Text      = "";
                txt_kocd.Text       = "";
                return;
            }
            lab_update.Text     = Convert.ToString(hyou[0, hyouy].Value);
            txt_ymd.Text        = Convert.ToString(hyou[2, hyouy].Value);
            txt_kocd.Text       = Convert.ToString(hyou[3, hyouy].Value);
            lab_koname.Text     = Convert.ToString(hyou[4, hyouy].Value);
            lab_point_be.Text   = Convert.ToString(hyou[5, hyouy].Value);
            // The point box gets the plain numeric value from clfun.Val rather than the formatted
            // cell text.
            txt_point.Text      = clfun.Val(hyou[6, hyouy].Value);
            lab_point_af.Text   = Convert.ToString(hyou[7, hyouy].Value);
            txt_bikou.Text      = Convert.ToString(hyou[8, hyouy].Value);
            lab_urino.Text      = Convert.ToString(hyou[9, hyouy].Value);

            cb_kubun.SelectedItem = Convert.ToString(hyou[1, hyouy].Value);

            // An empty date and an empty kind are filled from g_main and written straight into the
            // grid, so a fresh row already holds them even if the user types nothing there.
            if (Convert.ToString(txt_ymd.Text) == "" || Convert.ToString(txt_ymd.Text) == null)
            {
                txt_ymd.Text        = clfun.datestoh(Convert.ToString(g_main.last_ymd), 99);
                hyou[2, hyouy].Value = Convert.ToString(txt_ymd.Text);
            }
            if (Convert.ToString(hyou[1, hyouy].Value) == "" || Convert.ToString(hyou[1, hyouy].Value) == null)
            {
                cb_kubun.SelectedIndex = g_main.last_kubun;
                hyou[1, hyouy].Value = cb_kubun.SelectedItem;
            }
            // Two pixels right of the grid's left edge, at the y worked out by 表Ｙ位置取得.
            pl_ent.Location = new Point(Convert.ToInt16(hyou.Left) + 2, txt_yichi);
            pl_ent.Visible = true;
            // Focus goes to the box for the clicked column. The hidden columns 10 and 11 fall to
            // default, which returns with the panel shown and nothing focused.
            switch (hyou.CurrentCell.ColumnIndex)
            {
                default: return;
                case 0:
                case 1:
                    cb_kubun.Focus();
                    break;
                case 2:
                    txt_ymd.Focus();
                    break;
                case 3:
                case 4:
                    txt_kocd.Focus();
                    break;
                case 5:
                case 6:
                case 7:
                    txt_point.Focus();
                    break;
                case 8:
                    txt_bikou.Focus();
                    break;
                case 9:
                    txt_kocd.Focus();
                    break;
            }
        }
        /// <summary>
        /// Returns the top y of row get_yichi in form coordinates, or -1 when that row is not on
        /// screen. With the designer height 442, header 20 and rows 20, (442-20)/20 gives 21 whole
        /// rows. If row 5 is first displayed, row 10 sits at 202+20+(10-5)*20 = 322, while row 26
        /// or later returns -1.
        /// </summary>
        private int 表Ｙ位置取得(int get_yichi)
        {
            int 表高さ = hyou.Height;
            int 表見出し = Convert.ToInt16(hyou.ColumnHeadersHeight);
            int 表行の高さ = Convert.ToInt16(hyou.RowTemplate.Height);
            int 表行数 = (表高さ - 表見出し) / 表行の高さ;
            int 先頭行 = Convert.ToInt16(hyou.FirstDisplayedScrollingRowIndex);
            int 最終行 = 先頭行 + 表行数;
            if (先頭行 <= get_yichi && get_yichi < 最終行)
            {
                return hyou.Top + 表見出し + (get_yichi - 先頭行) * 表行の高さ;
            }
            return -1;
        }
        /// <summary>
        /// Acts only when hyou_y is on the grid's last row. On row 0 a row is always added. Further
        /// down, a row is added only when the row above has a customer number; otherwise hyou_y
        /// steps back onto that empty row, so moving down past a row with no customer does not keep
        /// adding rows. With three rows and hyou_y 2, an empty customer in row 1 moves hyou_y to 1.
        /// </summary>
        private void 行クリック挿入確認処理()
        {
            if (hyou_y == hyou.RowCount - 1)
            {
                if (hyou_y == 0)
                {
                    hyou.Rows.Add();
                }
                else
                {
                    if (Convert.ToString(hyou[3, hyou_y - 1].Value) == "" || Convert.ToString(hyou[3, hyou_y - 1].Value) == null)
                    {
                        hyou_y--;
                    }
                    else
                    {
                        hyou.Rows.Add();
                    }
                }
            }
            // CurrentCell keeps its column and moves to row hyou_y; 入力フォーム表示 reads that column to
            // pick the box to focus.
            hyou.CurrentCell = hyou[hyou.CurrentCell.ColumnIndex, hyou_y];
        }
        /// <summary>
        /// Maps an entry box to its grid column, so Up and Down keep the same column; any other
        /// name gives 0.
        /// </summary>
        private int テキストボックス横位置設定(string get_txt_name)
        {
            int iti=0;
            switch (get_txt_name)
            { 
                case "txt_ymd":
                    iti = 2;
                    break;
                case "txt_kocd":
                    iti = 3;
                    break;
                case "txt_point":
                    iti = 6;
                    break;
                case "txt_bikou":
                    iti = 8;
                    break;
            }
            return iti;
        }
        /// <summary>
        /// Turns the code in column 11 into the text in column 0: "1" gives 更新, "2" blank, "3" 削除
        /// and "0" "-". Any other value, such as null on a row never touched, leaves lab_update as
        /// it was, and that text is still copied into column 0.
        /// </summary>
        private void 更新メッセージ変更(int hyouy)
        {
            switch (Convert.ToString(hyou[11, hyouy].Value))
            {
                case "1":
                    lab_update.Text = "更新";
                    break;
                case "2":
                    lab_update.Text = "";
                    break;
                case "3":
                    lab_update.Text = "削除";
                    break;
                case "0":
                    lab_update.Text = "-";
                    break;
            }
            hyou[0, hyouy].Value = Convert.ToString(lab_update.Text);
        }
        /// <summary>
        /// Sets column 11 of row hyou_y: "1" when kind, date and customer number are all present,
        /// "3" when that kind is 削除, and "0" otherwise. Callers run it only on a real change, so a
        /// row loaded by 抽出処理_通常 keeps "2" until edited; changing just its note turns it into "1".
        /// </summary>
        private void 更新メッセージ取得(int hyoy)
        {
            string kubun  = Convert.ToString(hyou[1, hyou_y].Value);
            string ymd    = Convert.ToString(hyou[2, hyou_y].Value);
            string kocd = Convert.ToString(hyou[3, hyou_y].Value);
            hyou[11, hyou_y].Value = "0";
            if (kubun != "" && kubun != null && ymd != "" && ymd != null && kocd != "" && kocd != null)
            {
                hyou[11, hyou_y].Value = "1";
                if (kubun == "削除") hyou[11, hyou_y].Value = "3";
            }
        }
        /// <summary>
        /// Removes the row from the grid only. As the message tells the user, stored data is
        /// deleted by choosing 削除 and registering instead.
        /// </summary>
        private void 行削除_Click(object sender, EventArgs e)
        {
            
            string kocd = Convert.ToString(hyou[3, hyou_y].Value);
            string koname = Convert.ToString(hyou[4, hyou_y].Value);
            System.Windows.Forms.DialogResult result0 = System.Windows.Forms.MessageBox.Show(
                "選択されている下記の行を削除します。" +
                "\r" + "\r" + "【顧客番号:" + kocd +"】" + koname + " 様" +
                "\r" + "\r" + "\r" + "【注意！】"+
                "\r" + "\r" + "　この「行削除」は画面表示上削除するだけで" +
                "\r" + "　登録済の該当データは削除されません。" +
                "\r" + "　登録済の該当データを削除するには" +
                "\r" + "　「処理区分」を「削除」にしてから" +
                "\r" + "　「登録・更新」を押してください。" +
                "", "行削除",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Warning);
            if (result0 == System.Windows.Forms.DialogResult.No)
            {//「いいえ」が選択された時
                return;
            }
            // Focus moves off the panel before the removal, so any pending Leave writes into the
            // row while it still exists. hyou_y is then reset, so no later handler writes into
            // whichever row took over that index.
            trn_text.Focus();
            hyou.Rows.RemoveAt(hyou_y);
            hyou_y = -1;
        }
        /// <summary>
        /// Shared by the F9 key and the three extraction buttons; the button name picks the query.
        /// The wait panel is shown and the grid hidden, with DoEvents so both repaint before the
        /// database work blocks the message loop. ReceiveFileHelper.初期ポイントDBコピー処理 runs first, and
        /// the grid is cleared before any query fills it.
        /// </summary>
        private void 抽出処理メイン_Click(object sender, EventArgs e)
        {
            pl_msg_st.Location = new Point(180, 250);
            pl_msg_st.Visible = true;
            hyou.Visible = false;
            System.Windows.Forms.Application.DoEvents();
            ReceiveFileHelper.初期ポイントDBコピー処理();
            全クリア処理();
            switch (((Button)sender).Name)
            {
                case "bt_chu_main":
                    抽出処理_通常();
                    break;
                case "bt_chu_sum":
                    抽出処理_合算();
                    break;
                case "bt_chu_syoukyaku":
                    抽出処理_償却();
                    break;
            }
            pl_msg_st.Visible = false;
            hyou.Visible = true;
            System.Windows.Forms.Application.DoEvents();
        }
        /// <summary>
        /// Builds a WHERE clause from whichever filters are set and lists the matching pointmei
        /// rows, newest first. Each condition is prefixed by where_kugiri, which is empty before
        /// the first condition and " and " after it. With only an end date and kind index 3 set,
        /// the clause becomes 処理日付&lt;=end and データー区分=57.
        /// </summary>
        private void 抽出処理_通常()
        {
            string ymd_st = clfun.datehtos(txt_chu_ymd_st.Text);
            string ymd_en = clfun.datehtos(txt_chu_ymd_en.Text);
            // The customer bounds come from the Tags, which txt_chu_ko_st_Leave fills with the
            // customer's sort number, because the range is compared against ソート顧客番号 rather than
            // the number typed.
            string kocd_st = Convert.ToString(txt_chu_ko_st.Tag);
            string kocd_en = Convert.ToString(txt_chu_ko_en.Tag);
            int kubun = cb_chu_kubun.SelectedIndex;
            string data_kubun = "";
            switch (kubun)
            {
                case 1:
                    data_kubun = "55";
                    break;
                case 2:
                    data_kubun = "56";
                    break;
                case 3:
                    data_kubun = "57";
                    break;
                case 4:
                    data_kubun = "58";
                    break;
                case 5:
                    data_kubun = "59";
                    break;
                default:
                    data_kubun = "";
                    break;
            }
            string denno = Convert.ToString(txt_chu_denno.Text);

            string where = "";
            string where_kugiri = "";

            // The code reads "0" from clfun.datehtos as an empty date box, which leaves that side
            // of the range open.
            if (ymd_st != "0")
            {
                where = where + where_kugiri + "処理日付>=" + ymd_st;
                where_kugiri = " and ";
            }
            if (ymd_en != "0")
            {
                where = where + where_kugiri + "処理日付<=" + ymd_en;
                where_kugiri = " and ";
            }
            // Single quotes in the value are doubled, so the value stays inside the SQL string
            // literal.
            if (kocd_st != "" && kocd_st != null)
            {
                where = where + where_kugiri + "ソート顧客番号>='" + kocd_st.Replace("'", "''") + "'";
                where_kugiri = " and ";
            }
            if (kocd_en != "" && kocd_en != null)
            {
                where = where + where_kugiri + "ソート顧客番号<='" + kocd_en.Replace("'", "''") + "'";
                where_kugiri = " and ";
            }
            if (denno != "" && denno != null)
            {
                where = where + where_kugiri + "対象売買番号='" + denno.Replace("'", "''") + "'";
                where_kugiri = " and ";
            }
            if (data_kubun != "" && data_kubun != null)
            {
                where = where + where_kugiri + "データー区分=" + data_kubun;
                where_kugiri = " and ";
            }

            ADODB.Connection conn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            conn.Open(clfun.f_dbpro("trn_pointmei"), "", "", 0);
            string sql1 = "select * from pointmei ";
            string sql2 = "";
            if (where != "")
            {
                sql2 = " where " + where;
            }
            string sql3 = " order by 処理日付 desc,ポイント伝票番号 desc,ソート顧客番号 asc,データー区分 asc"; 
            string sql = sql1 + sql2 + sql3;
            rs.Open(sql, conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockReadOnly, 0);
            // One row more than the record count leaves a blank line at the end for new entries.
            hyou.RowCount = rs.RecordCount + 1;

            // Local counter for the row being filled; it hides the field of the same name.
            int hyou_y = 0;
            int mixe = 1;
            while (!rs.EOF)
            {
                //データー区分0=初期登録,55=売上,56=返品,57=使用,58=調整,59=合算(プラスマイナスサイン応答)
                mixe = 1;
                // Usage rows are stored negative by 登録処理メイン_Click, so negating them here shows the
                // positive figure the user typed: a stored -300 appears as 300 and registers again
                // as -300.
                if (Convert.ToString(rs.Fields["データー区分"].Value).Trim() == "57") mixe = -1;

                // Sets clfun.g_data_kubun.name, which becomes the kind text in column 1.
                clfun.データー区分変換(Convert.ToString(rs.Fields["データー区分"].Value).Trim(), "0", "0");
                hyou[1, hyou_y].Value = Convert.ToString(clfun.g_data_kubun.name);
                hyou[2, hyou_y].Value = Convert.ToString(clfun.dateent(Convert.ToString(rs.Fields["処理日付"].Value).Trim(), 99, 0));
                hyou[3, hyou_y].Value = Convert.ToString(rs.Fields["顧客番号"].Value).Trim();
                hyou[4, hyou_y].Value = Convert.ToString(rs.Fields["顧客名"].Value).Trim();
                // Held points and total stay empty on loaded rows; they are filled only when the
                // customer number is changed in the panel.
                hyou[5, hyou_y].Value = "";//現在保有ポイント取得処理
                hyou[6, hyou_y].Value = clfun.数字表示(Convert.ToInt64(clfun.Val(rs.Fields["ポイント数"].Value)) * mixe);
                hyou[7, hyou_y].Value = "";//現在保有ポイント計算
                hyou[8, hyou_y].Value = Convert.ToString(rs.Fields["備考"].Value).Trim();
                hyou[9, hyou_y].Value = Convert.ToString(rs.Fields["対象売買番号"].Value).Trim();
                hyou[10, hyou_y].Value = Convert.ToString(rs.Fields["ポイント伝票番号"].Value).Trim();
                // "2" marks a loaded, unchanged row, which registration skips.
                hyou[11, hyou_y].Value = "2";
                hyou_y++;
                rs.MoveNext();
            }
            rs.Close();
            conn.Close();
        }
        /// <summary>
        /// Sums ポイント数 per customer over every row dated on or before the given date and offers each
        /// sum as a code 59 row on that date. The rows come marked "1" and 更新, so registering sends
        /// them without further editing.
        /// </summary>
        private void 抽出処理_合算()
        {
            string ymd = clfun.datehtos(txt_chu_ymd_gs.Text);
            if (ymd == "0")
            {
                // The wait panel is hidden before the message so it does not sit over the dialog;
                // the caller shows the grid again afterwards.
                pl_msg_st.Visible = false;
                MessageBox.Show("合算日を入力してください。",
                    "日付未入力", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ADODB.Connection conn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            conn.Open(clfun.f_dbpro("trn_pointmei"), "", "", 0);
            string sql1 = "select sum(ポイント数) as 合計ポイント数 ,ソート顧客番号,顧客名,顧客番号 from pointmei ";
            string sql2 = " where 処理日付<=" + ymd ;
            string sql3 = " group by ソート顧客番号,顧客名,顧客番号";
            string sql4 = " order by ソート顧客番号 asc";
            string sql = sql1 + sql2 + sql3 + sql4;
            rs.Open(sql, conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockReadOnly, 0);
            hyou.RowCount = rs.RecordCount + 1;

            int hyou_y = 0;
            while (!rs.EOF)
            {
                clfun.データー区分変換("59","0","0");
                hyou[0, hyou_y].Value = "更新";
                hyou[1, hyou_y].Value = Convert.ToString(clfun.g_data_kubun.name);
                // Column 2 gets the datehtos form directly, not the display form the entry panel
                // writes.
                hyou[2, hyou_y].Value = ymd;
                hyou[3, hyou_y].Value = Convert.ToString(rs.Fields["顧客番号"].Value).Trim();
                hyou[4, hyou_y].Value = Convert.ToString(rs.Fields["顧客名"].Value).Trim();
                hyou[5, hyou_y].Value = "";//現在保有ポイント取得処理
                hyou[6, hyou_y].Value = clfun.数字表示(Convert.ToInt64(clfun.Val(rs.Fields["合計ポイント数"].Value)));
                hyou[7, hyou_y].Value = "";//現在保有ポイント計算
                hyou[8, hyou_y].Value = "";
                hyou[9, hyou_y].Value = "";
                hyou[10, hyou_y].Value = "";
                hyou[11, hyou_y].Value = "1";
                hyou_y++;
                rs.MoveNext();
            }
            rs.Close();
            conn.Close();
        }
        /// <summary>
        /// Works in two steps on one connection. An INSERT copies each customer's latest 処理日付 and
        /// summed points from pointmei into point_syoukyaku. A select then keeps the rows whose
        /// latest date is before the given date, that is, customers with no activity on or after
        /// it. Each becomes a code 58 row dated that day with the sum negated and the note ポイント償却,
        /// so a customer holding 450 gets -450.
        /// </summary>
        private void 抽出処理_償却()
        {
            string ymd = clfun.datehtos(txt_chu_ymd_sk.Text);
            if (ymd == "0")
            {
                pl_msg_st.Visible = false;
                MessageBox.Show("償却日を入力してください。",
                    "日付未入力", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ADODB.Connection conn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            conn.Open(clfun.f_dbpro("trn_pointmei"), "", "", 0);
            string sql1 = "INSERT INTO point_syoukyaku ";
            string sql2 = " (処理日付,顧客番号,顧客名,ソート顧客番号,ポイント数) ";
            string sql3 = " select ";
            string sql32 = "max(処理日付),顧客番号,顧客名,ソート顧客番号,sum(ポイント数)";
            sql32 += " from pointmei ";
            sql32 += " group by 顧客番号,顧客名,ソート顧客番号";
            string sql = sql1 + sql2 + sql3 + sql32;
            // This Open runs the INSERT as an action query; the same Recordset object is then
            // opened again for the select.
            rs.Open(sql, conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic, 0);

            sql1 = "select * from point_syoukyaku ";
            sql2 = " where 処理日付<" + ymd;
            sql3 = " order by ソート顧客番号 asc";
            sql = sql1 + sql2 + sql3;
            rs.Open(sql, conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockReadOnly, 0);
            hyou.RowCount = rs.RecordCount + 1;
            

            int hyou_y = 0;
            while (!rs.EOF)
            {
                clfun.データー区分変換("58","0","0");
                hyou[0, hyou_y].Value = "更新";
                hyou[1, hyou_y].Value = Convert.ToString(clfun.g_data_kubun.name);
                hyou[2, hyou_y].Value = ymd;
                hyou[3, hyou_y].Value = Convert.ToString(rs.Fields["顧客番号"].Value).Trim();
                hyou[4, hyou_y].Value = Convert.ToString(rs.Fields["顧客名"].Value).Trim();
                hyou[5, hyou_y].Value = "";//現在保有ポイント取得処理
                hyou[6, hyou_y].Value = clfun.数字表示(Convert.ToInt64(clfun.Val(rs.Fields["ポイント数"].Value))*(-1));
                hyou[7, hyou_y].Value = "";//現在保有ポイント計算
                hyou[8, hyou_y].Value = "ポイント償却";
                hyou[9, hyou_y].Value = "";
                hyou[10, hyou_y].Value = "";
                hyou[11, hyou_y].Value = "1";
                hyou_y++;
                rs.MoveNext();
            }
            rs.Close();
            conn.Close();
        }
        /// <summary>
        /// Moving focus off the panel and pumping messages first commits the field being edited.
        /// After confirmation, the method checks the marked rows and gives new rows slip numbers.
        /// It then writes every row to send into the jyushin table of a new receive file, finishes
        /// the file, starts the receive program and clears the screen.
        /// </summary>
        private void 登録処理メイン_Click(object sender, EventArgs e)
        {
            trn_text.Focus();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.DialogResult result0 = System.Windows.Forms.MessageBox.Show(
                "更新行を登録します。", "登録処理",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Warning);
            if (result0 == System.Windows.Forms.DialogResult.No)
            {//「いいえ」が選択された時
                return;
            }
            string i_pro = "";
            // Only rows marked "1" or "3" are checked. Each missing field adds a line with the
            // 1-based row number, such as 3行目、日付未入力, and any such line stops registration before
            // anything is numbered or written.
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                if (Convert.ToString(hyou[11, i].Value) == "1" ||
                    Convert.ToString(hyou[11, i].Value) == "3")
                {
                    if (Convert.ToString(hyou[3, i].Value) == "" ||
                        Convert.ToString(hyou[3, i].Value) == null
                        )
                    {
                        i_pro = i_pro + Convert.ToString(i + 1) + "行目、顧客番号無し\r";
                    }
                    if (Convert.ToString(hyou[2, i].Value) == "" ||
                               Convert.ToString(hyou[2, i].Value) == null
                               )
                    {
                        i_pro = i_pro + Convert.ToString(i + 1) + "行目、日付未入力\r";
                    }
                    if (Convert.ToString(hyou[1, i].Value) == "" ||
                        Convert.ToString(hyou[1, i].Value) == null
                                    )
                    {
                        i_pro = i_pro + Convert.ToString(i + 1) + "行目、区分未選択\r";
                    }
                }
            }
            if (i_pro != "")
            {
                MessageBox.Show("入力エラーがあります。入力内容を確認してください\r\r" + i_pro);
                return;
            }


            //ポイント番号算出
            int seq_kensu=0;
            // Counts the "1" rows still without a slip number in column 10 and asks
            // ReceiveFileHelper.番号取得 for that many. The code treats its result as the first number
            // and hands out consecutive numbers: with three such rows and a first number of 1001,
            // they get 1001, 1002 and 1003.
            Int64 seq_ban = 0;

            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                if (Convert.ToString(hyou[11, i].Value) == "1")
                {
                    if (Convert.ToString(hyou[10, i].Value) == "" ||
                        Convert.ToString(hyou[10, i].Value) == null)
                    {
                        seq_kensu++;
                    }
                }
            }
            // No numbers are requested when every row to register already has one.
            if (seq_kensu > 0)
            {
                seq_ban = Convert.ToInt64(clfun.Val(ReceiveFileHelper.番号取得("", seq_kensu)));
            }
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                if (Convert.ToString(hyou[11, i].Value) == "1")
                {
                    if (Convert.ToString(hyou[10, i].Value) == "" ||
                        Convert.ToString(hyou[10, i].Value) == null)
                    {
                        hyou[10, i].Value = Convert.ToString(seq_ban);
                        seq_ban++;
                    }
                }
            }

            //加工ファイルへ登録（通信ファイル作成）
            ADODB.Connection conn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            // An empty result stops before anything is written. Numbers already placed in column
            // 10 stay there, so pressing register again reuses them instead of requesting more.
            string s_pr = ReceiveFileHelper.受信ファイル作成();
            if (s_pr == "")
            {
                MessageBox.Show("登録中、エラーがありました。再度登録ボタンを押してください。");
                return;
            }
            conn.Open(clfun.f_dbpro(s_pr), "", "", 0);
            string sql = "select * from jyushin";
            // The recordset is opened with a client-side cursor and optimistic locking, so AddNew
            // and Update can append rows.
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open(sql, conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockOptimistic, 1);

            string s_kubun = "";
            string sid = "";
            string date_now = Convert.ToString(ReceiveFileHelper.当日日付());
            string hizuke = "";
            string point = "";
            string s_denno = "";
            string seq_ini = "";
            string seq_no = "";
            string bikou = "";
            string pcid = clfun.g_kihon.pcid;
            int mixe  = 1;

            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {//データー区分0=初期登録,55=売上,56=返品,57=使用,58=調整,59=合算(プラスマイナスサイン応答)
                // Unmatched kinds, 削除 included, default to code 58; a 削除 row is told apart by sid
                // "2" instead of "0".
                s_kubun = "58";
                mixe = 1;
                switch (Convert.ToString(hyou[1, i].Value))
                {
                    case "売上加算":
                        s_kubun = "55";
                        break;
                    case "返品減算":
                        s_kubun = "56";
                        break;
                    case "ポイント使用":
                        s_kubun = "57";
                        // Usage is entered positive and sent negative: 300 typed for ポイント使用 goes
                        // out as -300.
                        mixe = -1;
                        break;
                    case "調整":
                        s_kubun = "58";
                        break;
                    case "合算":
                        s_kubun = "59";
                        break;
                }
                sid = "0";
                if (Convert.ToString(hyou[1, i].Value) == "削除")
                {
                    sid = "2";
                }
                hizuke     = clfun.datehtos(Convert.ToString(hyou[2, i].Value));
                seq_ini    = Convert.ToString(hyou[3, i].Value);
                point      = Convert.ToString(Convert.ToInt64(clfun.Val(hyou[6, i].Value)) * mixe);
                s_denno    = Convert.ToString(hyou[9, i].Value);
                seq_no     = Convert.ToString(hyou[10, i].Value);
                bikou      = Convert.ToString(hyou[8, i].Value);

                if (Convert.ToString(hyou[11, i].Value) == "1" || Convert.ToString(hyou[11, i].Value) == "3")
                {
                    // A row is written only when it has a slip number. Every "1" row was given one
                    // above, while a "3" row has one only if it came from pointmei, so marking a
                    // never-registered row for deletion sends nothing.
                    if (Convert.ToString(hyou[10, i].Value) != "" && Convert.ToString(hyou[10, i].Value) != null)
                    {
                        //データー区分0=初期登録,55=売上,56=返品,57=使用,58=調整,59=合算(プラスマイナスサイン応答)
                        rs.AddNew("受信0", "1");
                        // AddNew set 受信0 to "1". 受信1 to 受信10 then carry, in order, the kind code,
                        // the delete flag, today's date, the entry date, the slip number, the
                        // customer number, the points, the note, the sales slip number and the PC
                        // id.
                        rs.Fields["受信1"].Value = s_kubun;
                        rs.Fields["受信2"].Value = sid;
                        rs.Fields["受信3"].Value = date_now;
                        rs.Fields["受信4"].Value = hizuke;
                        rs.Fields["受信5"].Value = seq_no;
                        rs.Fields["受信6"].Value = seq_ini; 
                        rs.Fields["受信7"].Value = point;
                        rs.Fields["受信8"].Value = bikou;
                        rs.Fields["受信9"].Value = s_denno;
                        rs.Fields["受信10"].Value = pcid;
                        rs.Update("受信0", "1");                                
                    }
                }
            }
            rs.Close();
            conn.Close();
            // The file is finished before the receive program starts. The grid is cleared
            // afterwards, so registered rows show again only through a new extraction.
            ReceiveFileHelper.受信ファイル完了処理(s_pr);

            //受信プログラム起動
            ReceiveFileHelper.受信プログラム起動();


            全クリア処理();
        }
        /// <summary>
        /// Hides pl_ent before resetting cb_kubun, so the change handler meets its visibility guard
        /// and writes nothing. Running 表書式設定 again cuts the grid back to two rows, and row 0 is
        /// blanked cell by cell because the formatting leaves its values in place.
        /// </summary>
        private void 全クリア処理()
        {
            pl_ent.Visible = false;
            lab_update.Text    = "";
            cb_kubun.SelectedIndex  = 0;
            txt_ymd.Text       = "";
            txt_kocd.Text      = "";
            lab_koname.Text    = "";
            lab_point_be.Text  = "";
            txt_point.Text     = "";
            lab_point_af.Text  = "";
            txt_bikou.Text     = "";
            lab_urino.Text      = "";

            表書式設定();

            for (int i = 0; i <= hyou.ColumnCount - 1; i++)
            {
                hyou[i, 0].Value = "";
            }
            trn_text.Focus();
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Focus goes to trn_text before hyou_y changes, so the Leave of the open panel box still
        /// writes into the row being left.
        /// </summary>
        private void hyou_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            trn_text.Focus();
            hyou_y = hyou.CurrentCell.RowIndex;
            //ここにこないとコントロール中の行の前に新規行が作られる

            行クリック挿入確認処理();

            System.Windows.Forms.Application.DoEvents();
            // The panel is hidden while the row loads, so the change handlers ignore the loading,
            // and is shown afterwards.
            pl_ent.Visible = false;
            入力フォーム表示(hyou_y);
            pl_ent.Visible = true;
        }
        /// <summary>
        /// trn_text is the focus target used to close the panel: entering it hides pl_ent, and the
        /// box just left gets its Leave first.
        /// </summary>
        private void trn_text_Enter(object sender, EventArgs e)
        {
            pl_ent.Visible = false;
        }
        /// <summary>
        /// After a scroll the panel would no longer line up with its row, so it is closed.
        /// </summary>
        private void hyou_Scroll(object sender, ScrollEventArgs e)
        {
            trn_text.Focus();
            pl_ent.Visible = false;
        }
        /// <summary>
        /// Shared key handler for the four entry boxes. Return moves from date to customer to
        /// points to note, and from the note opens the next row at the customer box. Up and Down
        /// change row while keeping the column. Left at the start of the text, or Right at its end,
        /// moves to the neighbouring box. F1 in the customer box opens the kenmst search dialog.
        /// </summary>
        private void txt_ymd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                switch (Convert.ToString(((TextBox)sender).Name))
                {
                    case "txt_ymd":
                        txt_kocd.Focus();
                        break;
                    case "txt_kocd":
                        txt_point.Focus();
                        break;
                    case "txt_point":
                        txt_bikou.Focus();
                        break;
                    case "txt_bikou":
                        trn_text.Focus();
                        // Moving down may add a row or step back, so 行クリック挿入確認処理 settles hyou_y
                        // before the panel is placed.
                        hyou_y++;
                        行クリック挿入確認処理();
                        入力フォーム表示(hyou_y);
                        txt_kocd.Focus();
                        break;
                }
            }
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Up on the first row does nothing.
                    if (hyou_y == 0) return;
                    trn_text.Focus();
                    hyou_y--;
                    行クリック挿入確認処理();
                    // CurrentCell takes the column of the box being left, so 入力フォーム表示 focuses the
                    // same kind of box on the new row.
                    hyou.CurrentCell = hyou[テキストボックス横位置設定(Convert.ToString(((TextBox)sender).Name)), hyou_y];
                    入力フォーム表示(hyou_y); break;
                case Keys.Down:
                    trn_text.Focus();
                    hyou_y++;
                    行クリック挿入確認処理();
                    hyou.CurrentCell = hyou[テキストボックス横位置設定(Convert.ToString(((TextBox)sender).Name)), hyou_y];
                    入力フォーム表示(hyou_y); break;
                case Keys.Left:
                    // Left moves to another box only when the caret is at position 0 with nothing
                    // selected, so ordinary caret movement inside the text still works.
                    if (((TextBox)sender).SelectionStart == 0 && ((TextBox)sender).SelectionLength == 0)
                    {
                        switch (Convert.ToString(((TextBox)sender).Name))
                        {
                            case "txt_ymd":
                                break;
                            case "txt_kocd":
                                txt_ymd.Focus();
                                break;
                            case "txt_point":
                                txt_kocd.Focus();
                                break;
                            case "txt_bikou":
                                txt_point.Focus();
                                break;
                        }
                    }
                    break;
                case Keys.Right:
                    if (((TextBox)sender).SelectionStart == Convert.ToString(((TextBox)sender).Text).Length && ((TextBox)sender).SelectionLength == 0)
                    {
                        switch (Convert.ToString(((TextBox)sender).Name))
                        {
                            case "txt_ymd":
                                txt_kocd.Focus();
                                break;
                            case "txt_kocd":
                                txt_point.Focus();
                                break;
                            case "txt_point":
                                txt_bikou.Focus();
                                break;
                            case "txt_bikou":
                                txt_bikou.Focus();
                                break;
                        }
                    }
                    break;
            }

            if (Convert.ToString(e.KeyCode) == "F1" && ((TextBox)sender).Name.ToString() == "txt_kocd")
            {
                kenmst kensaku = new kenmst();
                clfun.KenMasterFlag = "kokyaku";
                kensaku.ShowDialog();
                // A customer chosen in the dialog is written to the box, and the Leave handler is
                // called directly: focus never left the box, so the lookup would not run
                // otherwise.
                if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] !=null)
                {
                    txt_kocd.Text = clfun.MasterTable[1];
                    txt入力フォーム_Leave(((TextBox)sender), e);
                }
            }
        }
        /// <summary>
        /// Keys for which clfun.文字入力制御 returns 0 are dropped; the date boxes and the point box
        /// below pass different option values.
        /// </summary>
        private void txt_ymd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (clfun.文字入力制御(e.KeyChar, 1, 0, 1) == 0) e.Handled = true;
        }
        private void txt_point_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (clfun.文字入力制御(e.KeyChar, 0, 2, 0) == 0) e.Handled = true;
        }
        /// <summary>
        /// Same guards as txt入力フォーム_Leave. The kind text goes into column 1 and its index into
        /// g_main.last_kubun. The total is recomputed because ポイント使用 and 合算 change how it is worked
        /// out, and focus then moves to the date box.
        /// </summary>
        private void cb_kubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pl_ent.Top < 0) return;
            if (!pl_ent.Visible) return;
            string after = "";
            string befor = "";

            befor = Convert.ToString(hyou[1, hyou_y].Value);
            after = Convert.ToString(cb_kubun.SelectedItem);
            hyou[1, hyou_y].Value = after;
            g_main.last_kubun = cb_kubun.SelectedIndex;
            ポイント合計計算処理(hyou_y);
            if (befor != after) 更新メッセージ取得(hyou_y);
            txt_ymd.Focus();
            更新メッセージ変更(hyou_y);
        }

        private void non_beep_KeyPress(object sender, KeyPressEventArgs e)
        {
            //リターンキー時のビープ音制御
            if (e.KeyChar == (char)(Keys.Enter) || e.KeyChar == (char)(Keys.Escape)) e.Handled = true;
        }

        private void cb_kubun_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txt_kocd.Focus();
        }

        /// <summary>
        /// The filter date boxes use the same pairing as the entry date box: dateent when leaving,
        /// dateget when entering.
        /// </summary>
        private void txt_chu_ymd_st_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = clfun.dateent(((TextBox)sender).Text, 99, 0);
        }

        private void txt_chu_ymd_st_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = clfun.dateget(((TextBox)sender).Text, 99);
        }

        private void txt_chu_ymd_st_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (clfun.文字入力制御(e.KeyChar, 1, 0, 1) == 0) e.Handled = true;
        }

        /// <summary>
        /// Converts the picker's value through clfun.カレンダーから取得 and clfun.dateent, then writes it
        /// into the text box next to that picker, chosen by the picker's name. Choosing a start
        /// date also fills an empty end date with it.
        /// </summary>
        private void カレンダー_CloseUp(object sender, EventArgs e)
        {
            string hizuke = clfun.dateent(Convert.ToString(clfun.カレンダーから取得(Convert.ToString(((DateTimePicker)sender).Value))), 99, 1);
            switch (((DateTimePicker)sender).Name)
            { 
                case "car1":
                    txt_chu_ymd_st.Text = hizuke;
                    if (txt_chu_ymd_en.Text == "") txt_chu_ymd_en.Text = txt_chu_ymd_st.Text;
                    txt_chu_ymd_st.Focus();
                    break;
                case "car2":
                    txt_chu_ymd_en.Text = hizuke;
                    txt_chu_ymd_en.Focus();
                    break;
                case "car_sk":
                    txt_chu_ymd_sk.Text = hizuke;
                    txt_chu_ymd_sk.Focus();
                    break;
                case "car_gs":
                    txt_chu_ymd_gs.Text = hizuke;
                    txt_chu_ymd_gs.Focus();
                    break;
                case "car_del":
                    break;
            }
        }

        private void txt_chu_ko_st_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                kenmst kensaku = new kenmst();
                clfun.KenMasterFlag = "kokyaku";
                kensaku.ShowDialog();
                if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                {
                    ((TextBox)sender).Text = clfun.MasterTable[1];
                    txt_chu_ko_st_Leave(sender, e);
                }
            }
        }

        /// <summary>
        /// Label and Tag are cleared first, so a number that no longer matches leaves no stale sort
        /// number for 抽出処理_通常. For a found customer, the box gets the number from MasterTable[1],
        /// the Tag gets the sort number from MasterTable[15], and the label beside the box gets the
        /// name. An empty box leaves that bound unset.
        /// </summary>
        private void txt_chu_ko_st_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Name == "txt_chu_ko_st") { lab_chu_kona_st.Text = ""; txt_chu_ko_st.Tag = ""; }
            else { lab_chu_kona_en.Text = ""; txt_chu_ko_en.Tag = ""; }
            if (((TextBox)sender).Text.Trim() == "" || ((TextBox)sender).Text.Trim() == null) return;
            clfun.マスター取得("kokyaku", ((TextBox)sender).Text.Trim(), "ソート番号");
            if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
            {
                ((TextBox)sender).Text = clfun.MasterTable[1];
                ((TextBox)sender).Tag = clfun.MasterTable[15];
                if (((TextBox)sender).Name == "txt_chu_ko_st") { lab_chu_kona_st.Text = clfun.MasterTable[2]; }
                else { lab_chu_kona_en.Text = clfun.MasterTable[2]; }
            }
        }
        /// <summary>
        /// On KeyUp of Return, focus moves through the filter boxes in a loop, from the start date
        /// round to the sales slip box and back.
        /// </summary>
        private void txt_chu_ymd_st_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                switch (((TextBox)sender).Name)
                { 
                    case "txt_chu_ymd_st":
                        txt_chu_ymd_en.Focus();
                        break;
                    case "txt_chu_ymd_en":
                        txt_chu_ko_st.Focus();
                        break;
                    case "txt_chu_ko_st":
                        txt_chu_ko_en.Focus();
                        break;
                    case "txt_chu_ko_en":
                        txt_chu_denno.Focus();
                        break;
                    case "txt_chu_denno":
                        txt_chu_ymd_st.Focus();
                        break;

                }
            }
        }
        /// <summary>
        /// Clears the screen and asks for a file, offering pointmeisai.csv (the sample file's name)
        /// as the default. It then rebuilds the temporary database and loads the chosen file into
        /// it; cancelling leaves the screen cleared.
        /// </summary>
        private void csv読取処理_Click(object sender, EventArgs e)
        {
            trn_box.Focus();
            全クリア処理();

            ofd.FileName = "pointmeisai" + ".csv";
            ofd.Filter = "CSVファイル(*.CSV)|*.csv|テキストファイル(*.txt)|*.txt";
            DialogResult ress = ofd.ShowDialog();
            if (ress == DialogResult.OK)
            {
                ファイル読取処理_trnファイル作成();
                ファイル読取処理_読込(ofd.FileName);
            }
        }

        /// <summary>
        /// Builds trn_read_point.mdb under the data\trn folder of the install path. Any old file is
        /// deleted, with a failed delete ignored, and a new database is created with one table,
        /// point. The kokyaku table is then copied in from the uridata_out database so names can be
        /// joined later. The import relies on every column created here.
        /// </summary>
        private void ファイル読取処理_trnファイル作成()
        {
            string tbl1 = "trn_read_point";
            string trn_file = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + @"\data\trn\" + tbl1 + ".mdb";
            if (System.IO.File.Exists(trn_file))
            {
                try { System.IO.File.Delete(trn_file); }
                catch { }
            }
            //テンポラリーDB定義作成
            ADOX.CatalogClass cat = new ADOX.CatalogClass();
            ADOX.TableClass tbl = new ADOX.TableClass();

            cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source = " + trn_file + "; Jet OLEDB:Database Password='YOUR_DB_PASSWORD'");
            // The connection opened by Create is closed, and the catalog is pointed at the
            // connection string from clfun.f_dbpro for the new file before the table is defined.
            ADODB.Connection conn = (ADODB.Connection)cat.ActiveConnection;
            conn.Close();

            string rp = "";
            rp = clfun.f_dbpro(tbl1);
            cat.let_ActiveConnection(rp);


            tbl = new ADOX.TableClass();
            tbl.ParentCatalog = cat;
            tbl.Name = "point";

            ADOX.ColumnClass c1 = new ADOX.ColumnClass();
            c1.ParentCatalog = cat;
            c1.Type = ADOX.DataTypeEnum.adInteger;
            c1.Name = "連番";
            c1.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(c1, ADOX.DataTypeEnum.adInteger, 0);

            ADOX.ColumnClass c_kubun = new ADOX.ColumnClass();
            c_kubun.ParentCatalog = cat;
            c_kubun.Type = ADOX.DataTypeEnum.adSmallInt;
            c_kubun.Name = "処理区分";
            c_kubun.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(c_kubun, ADOX.DataTypeEnum.adSmallInt, 0);

            ADOX.ColumnClass c_date = new ADOX.ColumnClass();
            c_date.ParentCatalog = cat;
            c_date.Type = ADOX.DataTypeEnum.adInteger;
            c_date.Name = "処理日付";
            c_date.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(c_date, ADOX.DataTypeEnum.adInteger, 0);

            ADOX.ColumnClass c_banto = new ADOX.ColumnClass();
            c_banto.ParentCatalog = cat;
            c_banto.Type = ADOX.DataTypeEnum.adInteger;
            // During import, ポイント番号 holds no slip number: ファイル読取処理_読込 uses it as an error count.
            c_banto.Name = "ポイント番号";
            c_banto.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(c_banto, ADOX.DataTypeEnum.adInteger, 0);

            ADOX.ColumnClass c_kocd = new ADOX.ColumnClass();
            c_kocd.ParentCatalog = cat;
            c_kocd.DefinedSize = 40;
            c_kocd.Type = ADOX.DataTypeEnum.adWChar;
            c_kocd.Name = "顧客番号";
            c_kocd.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(c_kocd, ADOX.DataTypeEnum.adWChar, 40);

            ADOX.ColumnClass c_koname = new ADOX.ColumnClass();
            c_koname.ParentCatalog = cat;
            c_koname.DefinedSize = 100;
            c_koname.Type = ADOX.DataTypeEnum.adWChar;
            c_koname.Name = "顧客名";
            c_koname.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(c_koname, ADOX.DataTypeEnum.adWChar, 100);

            ADOX.ColumnClass c_point = new ADOX.ColumnClass();
            c_point.ParentCatalog = cat;
            c_point.Type = ADOX.DataTypeEnum.adInteger;
            c_point.Name = "ポイント数";
            c_point.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(c_point, ADOX.DataTypeEnum.adInteger, 0);

            ADOX.ColumnClass c_bikou = new ADOX.ColumnClass();
            c_bikou.ParentCatalog = cat;
            c_bikou.DefinedSize = 40;
            c_bikou.Type = ADOX.DataTypeEnum.adWChar;
            c_bikou.Name = "備考";
            c_bikou.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(c_bikou, ADOX.DataTypeEnum.adWChar, 40);


            cat.Tables.Append(tbl);

            ADODB.Connection conn2 = (ADODB.Connection)cat.ActiveConnection;
            conn2.Close();



            ADODB.Connection conn3 = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            conn3.Open(clfun.f_dbpro("trn_read_point"), "", "", 0);
            // SELECT INTO copies the customer table across databases through the bracketed
            // connection string, so the later UPDATE join runs inside this one file.
            string sql = "select * into kokyaku from [" + clfun.f_dbpro("uridata_out") + "].[kokyaku]";
            rs.Open(sql, conn3, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockPessimistic, 0);
            conn3.Close();


        }

        /// <summary>
        /// Reads the Shift-JIS CSV into table point, fills in names and error marks with SQL, then
        /// shows the table in the grid. ar_name maps codes 55 to 59 to their display names from
        /// clfun.データー区分変換; with sixty slots, a code can be used directly as the index.
        /// </summary>
        private void ファイル読取処理_読込(string finame)
        {

            string[] ar_name = new string[60];
            clfun.データー区分変換("55","0","0");
            ar_name[55] = clfun.g_data_kubun.name;
            clfun.データー区分変換("56","0","0");
            ar_name[56] = clfun.g_data_kubun.name;
            clfun.データー区分変換("57","0","0");
            ar_name[57] = clfun.g_data_kubun.name;
            clfun.データー区分変換("58","0","0");
            ar_name[58] = clfun.g_data_kubun.name;
            clfun.データー区分変換("59","0","0");
            ar_name[59] = clfun.g_data_kubun.name;


            ADODB.Connection conn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            conn.Open(clfun.f_dbpro("trn_read_point"), "", "", 0);
            //接続
            rs.Open("point", conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockPessimistic, 0);//テーブル名

            string s_pr = "";
            string ReadText;
            Encoding enc;
            enc = Encoding.GetEncoding("Shift-JIS");
            StreamReader cvs;
            try
            {
                cvs = new StreamReader(finame, enc);
            }
            catch
            {
                MessageBox.Show("読取対象のファイルが開いている可能性があります。" +
                    "\r" + "\r" + "ファイルを閉じてからもう一度読み取りしてください", "ファイルオープンエラー",
                    MessageBoxButtons.OK);
                rs.Close();
                conn.Close();
                return;
            }
            int n = 0;
            int n0 = 0;
            // Each line yields up to six comma-separated fields, taken one at a time from the
            // front of the remaining text. Anything after the sixth field is ignored, and the
            // fourth field, the name, is read but not stored.
            while (cvs.Peek() != -1)
            {
                ReadText = cvs.ReadLine();        //１行読み込み
                if (ReadText == null)
                {
                    break;
                }
                for (int m = 1; m <= 6; m++)
                {
                    if ((ReadText.Length == 0))
                    {
                        break;
                    }
                    //カンマがなくなるまで繰返し
                    s_pr = clfun.IsGetString(clfun.文字区切01_文字取出(ReadText, ""));
                    ReadText = clfun.文字区切02_元文字列(ReadText, "");
                    // A first field reading 処理区分 marks the header line. n is set to -1, and the
                    // n++ below brings it back to 0, so 連番 numbers data lines from 0 whether or
                    // not a header is present. n ends up as the count of data lines shown in the
                    // final message.
                    if (s_pr == "処理区分" && m == 1)
                    { n = -1; break; }
                    switch (m)
                    {
                        case 1:
                            // Accepts the codes as well as kind names in full-width or half-width
                            // katakana; anything unrecognized becomes 55.
                            n0 = 55;
                            switch (s_pr)
                            {
                                case "55":
                                case "売上ポイント":
                                case "売上ﾎﾟｲﾝﾄ":
                                case "売上":
                                    n0 = 55;
                                    break;
                                case "56":
                                case "返品ポイント":
                                case "返品ﾎﾟｲﾝﾄ":
                                case "返品":
                                    n0 = 56;
                                    break;
                                case "57":
                                case "使用ポイント":
                                case "使用ﾎﾟｲﾝﾄ":
                                case "使用":
                                    n0 = 57;
                                    break;
                                case "58":
                                case "調整ポイント":
                                case "調整ﾎﾟｲﾝﾄ":
                                case "調整":
                                    n0 = 58;
                                    break;
                                case "59":
                                case "合算ポイント":
                                case "合算ﾎﾟｲﾝﾄ":
                                case "合算":
                                    n0 = 59;
                                    break;
                            }
                            break;
                    }
                    switch (m)
                    {
                        case 1:
                            rs.AddNew("処理区分", n0);
                            rs.Fields["連番"].Value = n;
                            break;
                        case 2:
                            rs.Fields["処理日付"].Value = Convert.ToInt64(clfun.Val(s_pr));
                            break;
                        case 3:
                            // The customer number goes through clfun.マスター文字数揃 with 40, and the
                            // note with 20, before being stored.
                            rs.Fields["顧客番号"].Value = clfun.マスター文字数揃(s_pr, 40);
                            break;
                        case 5:
                            rs.Fields["ポイント数"].Value = Convert.ToInt64(clfun.Val(s_pr));
                            break;
                        case 6:
                            rs.Fields["備考"].Value = clfun.マスター文字数揃(s_pr, 20);
                            break;
                    }
                }
                // The header line was never added, so it is not saved.
                if (Convert.ToString(s_pr) != "処理区分")
                {
                    rs.Update("処理区分", Convert.ToString(rs.Fields["処理区分"].Value));
                }

                n++;
                System.Windows.Forms.Application.DoEvents();
            }
            cvs.Close();
            // Next, the import table's names are filled from kokyaku. Then ポイント番号 is reset and
            // used as an error count: +1 when no name was found, and +1 when the date is 0 or
            // missing. A line with an unknown customer and no date ends at 2; only rows at 0 count
            // as valid.
            rs.Close();

            //顧客名処理
            s_pr = "update point INNER JOIN kokyaku ON point.顧客番号 = kokyaku.顧客番号";
            s_pr = s_pr + " set point.顧客名 = kokyaku.顧客名";
            rs.Open(s_pr, conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockPessimistic, 0);
            s_pr = "update point set ポイント番号=0";
            rs.Open(s_pr, conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockPessimistic, 0);
            s_pr = "update point set ポイント番号=ポイント番号+1";
            s_pr = s_pr + " where trim(顧客名)='' or 顧客名 is null";
            rs.Open(s_pr, conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockPessimistic, 0);

            s_pr = "update point set ポイント番号=ポイント番号+1";
            s_pr = s_pr + " where 処理日付=0 or 処理日付 is null";
            rs.Open(s_pr, conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockPessimistic, 0);
            conn.Close();

            // The grid is reloaded in file order by 連番; columns 5 and 7 stay empty.
            全クリア処理();
            conn.Open(clfun.f_dbpro("trn_read_point"), "", "", 0);
            rs.Open("select * from point order by 連番 asc", conn, CursorTypeEnum.adOpenDynamic, LockTypeEnum.adLockPessimistic, 0);//テーブル名
            hyou.RowCount = rs.RecordCount + 1;

            int txt_kensu = rs.RecordCount;

            int err_kensu = 0;
            int syoriy = 0;
            while (!rs.EOF)
            {
                hyou[1, syoriy].Value = ar_name[Convert.ToInt16(clfun.Val(rs.Fields["処理区分"].Value))];
                hyou[2, syoriy].Value = clfun.datestoh(clfun.Val(rs.Fields["処理日付"].Value), 99);
                hyou[3, syoriy].Value = Convert.ToString(rs.Fields["顧客番号"].Value);
                hyou[4, syoriy].Value = Convert.ToString(rs.Fields["顧客名"].Value);
                hyou[6, syoriy].Value = Convert.ToString(rs.Fields["ポイント数"].Value);
                hyou[8, syoriy].Value = Convert.ToString(rs.Fields["備考"].Value);

                // Valid rows are marked "1" and 更新, so they register as they are; the rest get "0"
                // and "-" and are counted as errors. For example, 10 records with 2 errors are
                // reported as 8 normal and 2 errors.
                if (Convert.ToString(rs.Fields["ポイント番号"].Value) == "0" &&
                    Convert.ToString(rs.Fields["処理日付"].Value) != "0")
                {
                    hyou[0, syoriy].Value = "更新";
                    //データー区分0=初期登録,55=売上,56=返品,57=使用,58=調整,59=合算(プラスマイナスサイン応答)
                    hyou[11, syoriy].Value = "1";
                }
                else
                {
                    hyou[0, syoriy].Value = "-";
                    hyou[11, syoriy].Value = "0";
                    err_kensu++;
                }
                rs.MoveNext();
                syoriy++;
            }
            rs.Close();
            conn.Close();


            s_pr = "読取完了いたしました。" +
                "\r" + "\r【全読取件数：" + Convert.ToString(n) + "】" +
                "\r" + "\r正常読込 ：" + Convert.ToString(txt_kensu - err_kensu) +
                "\rエラー読込：" + Convert.ToString(err_kensu)
                ;

            MessageBox.Show(s_pr, "ファイル読取り",
                MessageBoxButtons.OK
                );

        }

        private void ファイル読取加工表示()
        { }

        /// <summary>
        /// Writes a one-line header to pointmeisai.csv on the desktop with the six column labels,
        /// each quoted and followed by a comma. The first label is 処理区分, the value the importer
        /// checks to skip a header line. A return of 1 from clfun.テキストファイル_初期化削除 stops before
        /// anything is written.
        /// </summary>
        private void サンプルファイル作成_Click(object sender, EventArgs e)
        {

            //ひな形ファイル作成

            string vFileName = clfun.g_kihon.desktop_path + "\\pointmeisai.csv";
            string vData = "";
            char   vCh = ',';
            string mj = "\"";
            int r0 = clfun.テキストファイル_初期化削除(vFileName);
            if (r0 == 1) return;
            vData = vData + mj + "処理区分" + mj + vCh;
            vData = vData + mj + "処理日付(西暦8桁)" + mj + vCh;
            vData = vData + mj + "顧客番号" + mj + vCh;
            vData = vData + mj + "顧客名(省略可)" + mj + vCh;
            vData = vData + mj + "ポイント数" + mj + vCh;
            vData = vData + mj + "備考" + mj + vCh;

            clfun.テキストファイル_作成追加(vFileName, vData);
            System.Windows.Forms.MessageBox.Show("デスクトップ上に「pointmeisai」という名前のファイルが作成されました" +
                "\r" + "\r" + "エクセルなどの表計算ソフトで開いてください。");
        }

        /// <summary>
        /// Switching tabs clears the grid, so rows built for one mode cannot be registered from
        /// another.
        /// </summary>
        private void tab_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            全クリア処理();
        }
    }
}
