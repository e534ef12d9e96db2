/*
 * Search window for vouchers. It builds a filter from the date range, voucher number, partner,
 * product and employee codes and the remark boxes. The filter runs over ADODB against the database
 * named by clfun.f_dbpro("uridata"), and the hits are listed in the grid hyou. The screen number
 * clfun.g_kihon.gamenno decides the column headings, which voucher and date kinds are offered, and
 * whether 抽出処理 or the stock variant 抽出処理在庫 runs. Choosing a row hands its hidden system number and
 * data kind to ReceiveFileHelper.伝票呼出処理, sets clfun.KenFlag to 1 and closes the window. On load,
 * the static ken_denno and clfun.KenFlag, shared with the caller, decide whether to search one
 * day, look up one voucher number, or restore the last search saved in a per-screen chu_list file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ADODB;


namespace hanbai200
{
    public partial class kencom : Form
    {
        public kencom()
        {
            InitializeComponent();
        }
        // 伝票呼び出し用
        public static string ken_denno = "";

        #region "画面load"

        /// <summary>
        /// Chooses one of three start modes from ken_denno and clfun.KenFlag. The form stays
        /// invisible until the chosen branch shows it, so a direct lookup can finish without the
        /// window ever appearing.
        /// </summary>
        private void kencom_Load(object sender, EventArgs e)
        {
            // textbotan is parked above the client area but made visible, because a hidden control
            // cannot take focus. It is the focus stop that stands in for the search button: Enter
            // on it runs the search.
            textbotan.Location = new Point(0, -50);
            textbotan.Visible = true;
            this.Visible = false;

            // The sub-detail boxes are set up before the grid and any search, since 抽出処理 builds
            // the submeisai join from their text and visibility.
            set_サブ明細フォーム初期表示();

            // 表書式設定 also fills both combo boxes and sets the date range to the current month; the
            // branches below may overwrite those dates.
            表書式設定();

            // A ken_denno made of "%pos" followed by a date string searches that one day.
            // Everything after the four-character prefix becomes both ymd Tags, which is the form
            // 抽出処理 reads, and through datestoh it becomes the shown text. For example "%pos" plus
            // a date D gives ymd1.Tag = ymd2.Tag = D and a one-day range.
            if (ken_denno.Length >= 4 && ken_denno.Substring(0, 4) == "%pos")
            {
                ymd1.Text = clfun.datestoh(Convert.ToString(ken_denno.Substring(4)), 99);
                ymd2.Text = Convert.ToString(ymd1.Text);
                ymd1.Tag = Convert.ToString(ken_denno.Substring(4));
                ymd2.Tag = Convert.ToString(ymd1.Tag);
                // ken_denno is emptied before the search, so a later load of this window falls
                // into the other branches instead of repeating this one.
                ken_denno = "";
                抽出処理();
                // Form.ActiveForm is null when no form of the application is active. Placing the
                // window 50 pixels right and below it is therefore wrapped, and on any failure the
                // position is left as it was.
                try
                {
                    Location = new Point(ActiveForm.Location.X + 50, ActiveForm.Location.Y + 50);
                }
                catch
                {
                }
                this.Visible = true;
                // Focus goes to the grid only when the first row has a value. An empty result
                // still leaves one blank row, so RowCount alone cannot tell.
                if (hyou.RowCount >= 1)
                {
                    if (Convert.ToString(hyou[0, 0].Value) != "" && Convert.ToString(hyou[0, 0].Value) != null)
                    {
                        hyou.Focus();
                    }
                }
            }
            else
            {
                // Any nonzero KenFlag takes this path, and the search runs while the form is still
                // hidden. With KenFlag 1, 抽出処理 runs the normal filter but saves no list. With
                // other nonzero values it looks up the number held in ken_denno.
                if (clfun.KenFlag != 0)
                //伝票から呼出（その他の着色伝票）
                {
                    this.Visible = false;

                    // Voucher header and detail buffers are emptied first, so if nothing gets
                    // chosen the caller is not left with an earlier voucher's values.
                    ReceiveFileHelper.伝票トップ行変数クリア処理();
                    ReceiveFileHelper.伝票明細行変数クリア処理();

                    抽出処理();
                    // With two or more rows the user must choose one. With a single row, 抽出処理 has
                    // already opened it through 選択抽出処理, which sets KenFlag to 1 and closes the
                    // window.
                    if (hyou.RowCount >= 2)
                    {
                        Location = new Point(ActiveForm.Location.X + 50, ActiveForm.Location.Y + 50);
                        this.Visible = true;
                    }
                    else
                    {
                        // The window's own width and height plus 100 pixels are taken off the
                        // origin so it sits wholly off screen before closing. For example a 900 by
                        // 600 window moves to (-1000, -700).
                        Location = new Point(-Convert.ToInt32(this.Width) - 100, -Convert.ToInt32(this.Height) - 100);
                        this.Close();
                    }
                }
                else
                {
                    // Normal start: the window opens 50 pixels right and below the active form.
                    // KenFlag is reset to 0, which is the value that makes 抽出処理 save its results
                    // to the chu_list file.
                    Location = new Point(ActiveForm.Location.X + 50, ActiveForm.Location.Y + 50);
                    this.Visible = true;
                    clfun.KenFlag = 0;

                    // The file name ends in chu_list plus the screen number cut to three digits.
                    // gamenno 103 gives "000103", Right keeps "103", so the name is
                    // chu_list103.dat; screen 5 would give chu_list005.dat. 抽出処理 writes to the
                    // same path.
                    string get_finame = "";
                    //抽出リスト検索
                    get_finame = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\" + "chu_list" + clfun.Right("000" + Convert.ToString(clfun.g_kihon.gamenno), 3) + ".dat";
                    // If the file exists, the last saved conditions and result rows for this
                    // screen are restored from it without touching the database.
                    if (File.Exists(get_finame) == true)
                    {
                        抽出リスト表示(get_finame);
                        // Relies on there being at least one grid row, which 表書式設定 guarantees by
                        // setting RowCount to 1.
                        hyou.CurrentCell = hyou[0, 0];
                    }
                }
            }
        }


        #endregion"画面load"


        #region "アクティベート"

        /// <summary>
        /// Runs every time the window becomes active again, including right after a modal kenmst or
        /// dataout window closes.
        /// </summary>
        private void kencom_Activated(object sender, EventArgs e)
        {
            //Focusが余計なイベントを起こさないように
            Application.DoEvents();

            // MasterTable is shared with the master lookups. While its code slot holds a value,
            // such as a pick just returned by the F1 picker and not yet cleared, the grid cursor
            // is left alone. Otherwise it is put back on the first row.
            if (clfun.MasterTable[1] == "" || clfun.MasterTable[1] == null)
            {
                hyou.CurrentCell = hyou[0, 0];
            }

        }


        #endregion"アクティベート"



        #region "データー表関連"

        //データー表の選択行色取りつぶし
        private void hyou_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            //行の選択文字色消去
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }
        /// <summary>
        /// Clicks on the column header arrive with RowIndex -1 and are ignored. A click on any cell
        /// of a data row opens that row's voucher at once.
        /// </summary>
        private void hyou_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            選択抽出処理();
        }


        #endregion"データー表関連"


        #region "検索条件コントロールイベント等"

        //得意顧客コード セーブ後
        private void kocd_Leave(object sender, EventArgs e)
        {
            // Shared by kocd, scd and syaincd; the sender's Name picks which master is queried. A
            // hit writes the code from MasterTable[1] back into the box and the name from
            // MasterTable[2] into the label beside it. A miss empties both, so an unknown code is
            // never kept as a filter.
            switch (((TextBox)sender).Name.ToString())
            {
                case "kocd":
                    // Screens 200 to 299 look the partner code up among suppliers. Every other
                    // screen looks it up among customers.
                    if (clfun.g_kihon.gamenno >= 200 && clfun.g_kihon.gamenno <= 299)
                    {
                        clfun.マスター取得("siiresaki", kocd.Text, "");
                    }
                    else
                    {
                        clfun.マスター取得("kokyaku", kocd.Text, "");
                    }
                    if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
                    {
                        kocd.Text = clfun.MasterTable[1];
                        lab_kokyaku.Text = clfun.MasterTable[2];
                    }
                    else
                    {
                        kocd.Text = "";
                        lab_kokyaku.Text = "";
                    }
                    break;
                case "scd":
                    // Products are always looked up in the one product master here, whatever the
                    // screen.
                    clfun.マスター取得("syouhin", scd.Text, "");
                    if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
                    {
                        scd.Text = clfun.MasterTable[1];
                        lab_syouhin.Text = clfun.MasterTable[2];
                    }
                    else
                    {
                        scd.Text = "";
                        lab_syouhin.Text = "";
                    }
                    break;
                case "syaincd":
                    // Employees use the same master on every screen.
                    clfun.マスター取得("syain", syaincd.Text, "");
                    if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
                    {
                        syaincd.Text = clfun.MasterTable[1];
                        lab_syain.Text = clfun.MasterTable[2];
                    }
                    else
                    {
                        syaincd.Text = "";
                        lab_syain.Text = "";
                    }
                    break;
            }


        }
        /// <summary>
        /// Typing in a code box empties its name label at once. The label therefore only shows a
        /// name that kocd_Leave has confirmed for the code now in the box.
        /// </summary>
        private void kocd_TextChanged(object sender, EventArgs e)
        {
            switch (((TextBox)sender).Name.ToString())
            {
                case "kocd":
                    lab_kokyaku.Text = "";
                    break;
                case "scd":
                    lab_syouhin.Text = "";
                    break;
                case "syaincd":
                    lab_syain.Text = "";
                    break;
            }
        }
        //kocd1,ymd1等(test以外)に入ったときには全選択にする
        private void kocd_Enter(object sender, EventArgs e)
        {
            //日付確認
            if (((TextBox)sender).Name == "ymd1" || ((TextBox)sender).Name == "ymd2")
            {
                ((TextBox)sender).Text = clfun.dateget(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ);
            }

            ((TextBox)sender).SelectionStart = 0;
            ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
        }
        //ymd1,ymd2,kocd1,kocd2(test以外)で離れたときには日付、数値チェック
        private void ymd1_Leave(object sender, EventArgs e)
        {
            // Leaving a date box reformats its text with dateent and stores datehtos of that text
            // in Tag. The searches and the saved list read the Tag, not the text, so the two must
            // always change together. When the box is entered again, kocd_Enter turns the text
            // back into its editing form with dateget.
            string atump = ((TextBox)sender).Text;
            ((TextBox)sender).Text = clfun.dateent(atump, clfun.g_kihon.和西暦表示フラグ, 0);
            ((TextBox)sender).Tag = clfun.datehtos(((TextBox)sender).Text);
        }
        //ymd1,ymd2,kocd1,kocd2(test以外)で離れたときには数値チェック
        private void ymd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 文字入力制御 returns 0 for a character the date boxes must not accept. Marking the key
            // handled keeps that character out of the box.
            if (clfun.文字入力制御(e.KeyChar, 1, 0, 1) == 0)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Shared by every condition box and by textbotan. Enter or Down moves forward through
        /// ymd1, ymd2, den_no, kocd, scd and syaincd, and Up moves back along the same chain. F1
        /// opens the master picker for a code box.
        /// </summary>
        private void ymd1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Convert.ToString(e.KeyCode) == "Return" || Convert.ToString(e.KeyCode) == "Down")
            {
                switch (((TextBox)sender).Name.ToString())
                {
                    case "ymd1":
                        ymd2.Focus();
                        break;
                    case "ymd2":
                        den_no.Focus();
                        break;

                    case "den_no":
                        kocd.Focus();
                        break;
                    case "kocd":
                        // On screens 104 and 203 scd is hidden, so Enter in kocd leaves focus
                        // where it is.
                        if (scd.Visible == true)
                        {
                            scd.Focus();
                        }
                        break;
                    case "scd":
                        // syaincd is focused only while scd is visible; 表書式設定 hides both together
                        // on screens 104 and 203.
                        if (scd.Visible == true)
                        {
                            syaincd.Focus();
                        }
                        break;
                    case "syaincd":
                        // From the last box, Enter goes to textbotan, where the next Enter runs
                        // the search. Down instead jumps into the result grid at its first row.
                        if (Convert.ToString(e.KeyCode) == "Return")
                        {
                            textbotan.Focus();
                        }
                        else
                        {
                            hyou.CurrentCell = hyou[0, 0];
                            hyou.Focus();
                        }
                        break;
                    case "textbotan":
                        // Enter on textbotan counts as a click on the search label, with the same
                        // focus and message handling.
                        lab_bt_ken_Click(lab_bt_ken, e);
                        break;
                }
            }
            if (Convert.ToString(e.KeyCode) == "Up")
            {
                switch (((TextBox)sender).Name.ToString())
                {
                    case "ymd2":
                        ymd1.Focus();
                        break;
                    case "den_no":
                        ymd2.Focus();
                        break;
                    case "kocd":
                        den_no.Focus();
                        break;
                    case "scd":
                        kocd.Focus();
                        break;
                    case "syaincd":
                        scd.Focus();
                        break;
                }
            }

            // F1 opens kenmst for the focused box. KenMasterFlag tells it which master to list:
            // screens 201 to 203 list suppliers, the others customers. A pick comes back in
            // MasterTable[1].
            if (Convert.ToString(e.KeyCode) == "F1")
            {
                // Each F1 branch opens kenmst modally after choosing its list through
                // KenMasterFlag. A chosen code is then run through kocd_Leave, so the code is
                // normalised and the name label filled just as if the user had typed it.
                if (((TextBox)sender).Name.ToString() == "kocd")
                {
                    kenmst frm140;
                    frm140 = new kenmst();
                    if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202 || clfun.g_kihon.gamenno == 203)
                    {
                        clfun.KenMasterFlag = "siiresaki";
                    }
                    else
                    {
                        clfun.KenMasterFlag = "kokyaku";
                    }
                    // ShowDialog blocks until the picker closes, so MasterTable is read only after
                    // the user has picked or cancelled.
                    frm140.ShowDialog();
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        kocd.Text = clfun.MasterTable[1];
                        kocd_Leave(kocd, e);
                    }
                }
                // The employee picker uses the same list on every screen.
                if (((TextBox)sender).Name.ToString() == "syaincd")
                {
                    kenmst frm140;
                    frm140 = new kenmst();
                    clfun.KenMasterFlag = "syain";
                    frm140.ShowDialog();
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        syaincd.Text = clfun.MasterTable[1];
                        kocd_Leave(syaincd, e);
                    }
                }
                if (((TextBox)sender).Name.ToString() == "scd")
                {
                    kenmst frm140;
                    frm140 = new kenmst();
                    // Products come from the supplier-side list on screens 201 and 202 and from
                    // the sales-side list on every other screen.
                    if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202)
                    {
                        clfun.KenMasterFlag = "siiresyouhin";
                    }
                    else
                    {
                        clfun.KenMasterFlag = "urisyouhin";
                    }
                    frm140.ShowDialog();
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        scd.Text = clfun.MasterTable[1];
                        kocd_Leave(scd, e);
                    }
                }
                // The shared master variables are reset after every F1, whichever box sent it.
                // That way kencom_Activated or a later lookup cannot read an old pick.
                clfun.マスター変数クリア処理();
            }

        }
        //カレンダー
        private void car1_CloseUp(object sender, EventArgs e)
        {
            // The date picked in the calendar becomes ymd1's text. An empty ymd2 copies it, so a
            // single pick gives a one-day range. Both Tags are refreshed because 抽出処理 reads Tags,
            // not text.
            ymd1.Text = clfun.dateent(Convert.ToString(clfun.カレンダーから取得(Convert.ToString(car1.Value))), 99, 0);

            if (ymd2.Text == "")
            {
                ymd2.Text = ymd1.Text;
            }

            ymd1.Tag = clfun.datehtos(ymd1.Text);
            ymd2.Tag = clfun.datehtos(ymd2.Text);
        }

        //カレンダー
        private void car2_CloseUp(object sender, EventArgs e)
        {
            // Only ymd2's text changes here, but both Tags are recomputed so that each Tag matches
            // the text shown beside it.
            ymd2.Text = clfun.dateent(Convert.ToString(clfun.カレンダーから取得(Convert.ToString(car2.Value))), 99, 0);

            ymd1.Tag = clfun.datehtos(ymd1.Text);
            ymd2.Tag = clfun.datehtos(ymd2.Text);
        }
        #endregion"検索条件コントロールイベント等"


        #region "表書式設定"

        /// <summary>
        /// Resets the grid and every search condition. It runs at load and again for 条件クリア (F8), so
        /// any new condition control should be reset here as well.
        /// </summary>
        private void 表書式設定()
        {
            // A header height of 20 only takes effect while the sizing mode is not AutoSize, which
            // is what the designer set. Resizing is switched off again below so the header cannot
            // be dragged.
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 25;

            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            // Rows are created only by setting RowCount, in the searches and in 抽出リスト表示.
            hyou.AllowUserToAddRows = false;
            hyou.ReadOnly = true;

            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // 色
            hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
            // Whole-row selection together with ReadOnly means any click or Enter refers to a row,
            // never to an editable cell.
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // ---列数、行数指定
            hyou.ColumnCount = 8;
            // One blank row is kept even with no data, because several methods address hyou[0, 0]
            // directly.
            hyou.RowCount = 1;

            // スクロールバー
            hyou.ScrollBars = ScrollBars.Vertical;

            // --- 行ヘッダー非表示
            hyou.RowHeadersVisible = false;

            // ---カラム幅設定
            hyou.Columns[0].Width = 130;
            hyou.Columns[1].Width = 130;
            hyou.Columns[2].Width = 130;
            hyou.Columns[3].Width = 250;
            hyou.Columns[4].Width = 100;
            hyou.Columns[5].Width = 80;
            hyou.Columns[6].Width = 80;
            hyou.Columns[7].Width = 80;

            //システム売買番号
            hyou.Columns[6].Visible = false;
            //データー区分
            hyou.Columns[7].Visible = false;

            // Columns 0 and 1 are headed with the date and number of the voucher kind each screen
            // handles. Screens not listed, such as 401, keep the grid's default headings.
            switch (clfun.g_kihon.gamenno)
            {
                case 101:
                    hyou.Columns[0].HeaderText = "見積日付";
                    hyou.Columns[1].HeaderText = "見積伝票番号";
                    break;
                case 102:
                    hyou.Columns[0].HeaderText = "受注日付";
                    hyou.Columns[1].HeaderText = "受注伝票番号";
                    break;
                case 103:
                    hyou.Columns[0].HeaderText = "売上日付";
                    hyou.Columns[1].HeaderText = "売上伝票番号";
                    break;
                case 104:
                    hyou.Columns[0].HeaderText = "入金日付";
                    hyou.Columns[1].HeaderText = "入金伝票番号";
                    break;
                case 201:
                    hyou.Columns[0].HeaderText = "発注日付";
                    hyou.Columns[1].HeaderText = "発注伝票番号";
                    break;
                case 202:
                    hyou.Columns[0].HeaderText = "仕入日付";
                    hyou.Columns[1].HeaderText = "仕入伝票番号";
                    break;
                case 203:
                    hyou.Columns[0].HeaderText = "支払日付";
                    hyou.Columns[1].HeaderText = "支払伝票番号";
                    break;
                case 301:
                    hyou.Columns[0].HeaderText = "処理日付";
                    hyou.Columns[1].HeaderText = "在庫伝票番号";
                    break;
            }

            // Columns 2 and 3 show the partner. label2 is renamed to match the master that
            // kocd_Leave queries on that screen. Screen 301 lists stock vouchers, which carry an
            // employee in these columns instead.
            switch (clfun.g_kihon.gamenno)
            {
                case 101:
                case 102:
                case 103:
                case 104:
                    hyou.Columns[2].HeaderText = "顧客番号";
                    hyou.Columns[3].HeaderText = "顧客名";
                    label2.Text = "顧客";
                    break;
                case 201:
                case 202:
                case 203:
                    hyou.Columns[2].HeaderText = "仕入先番号";
                    hyou.Columns[3].HeaderText = "仕入先名";
                    label2.Text = "仕入先";
                    break;
                case 301:
                    hyou.Columns[2].HeaderText = "社員番号";
                    hyou.Columns[3].HeaderText = "社員名";
                    break;
            }
            hyou.Columns[4].HeaderText = "金　額";
            hyou.Columns[5].HeaderText = "種類";
            // Hidden columns 6 and 7 hold the system number and the data kind that 選択抽出処理 passes
            // on, so they need no heading.
            hyou.Columns[6].HeaderText = "";
            hyou.Columns[7].HeaderText = "";


            //配置
            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Dates and numbers are centred, names left-aligned, amounts right-aligned.
            hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // ヘッダー列
            foreach (DataGridViewColumn dc in hyou.Columns)
            // 各列のソート機能禁止
            {
                // Sorting is disabled for every column, so rows always stay in the order the
                // query's order by gave them.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            hyou.CurrentCell = hyou[0, 0];
            hyou.FirstDisplayedScrollingColumnIndex = 0;

            //伝票種類リスト作成
            cb_select_syurui.Items.Clear();
            // Each item is a caption padded with spaces so that its two-digit voucher-kind code
            // starts at character 20. 抽出処理 and 抽出処理在庫 read it with Substring(20, 2), so any new
            // caption must keep that layout. Screen 401 shares screen 103's list.
            switch (clfun.g_kihon.gamenno)
            {
                case 101:
                    cb_select_syurui.Items.Add("見積                  02");
                    break;
                case 102:
                    cb_select_syurui.Items.Add("受注                  03");
                    cb_select_syurui.Items.Add("見積                  02");
                    break;
                case 103:
                case 401:
                    cb_select_syurui.Items.Add("売上・返品               01");
                    cb_select_syurui.Items.Add("見積                  02");
                    cb_select_syurui.Items.Add("受注                  03");
                    break;
                case 104:
                    cb_select_syurui.Items.Add("入金                  06");
                    break;
                case 201:
                    cb_select_syurui.Items.Add("発注                  05");
                    break;
                case 202:
                    cb_select_syurui.Items.Add("仕入・返品               04");
                    cb_select_syurui.Items.Add("発注                  05");
                    break;
                case 203:
                    cb_select_syurui.Items.Add("支払                  07");
                    break;
                case 301:
                    cb_select_syurui.Items.Add("全部                  16");
                    cb_select_syurui.Items.Add("出庫                  11");
                    cb_select_syurui.Items.Add("入庫                  12");
                    cb_select_syurui.Items.Add("販促使用                13");
                    cb_select_syurui.Items.Add("廃棄                  14");
                    cb_select_syurui.Items.Add("棚卸                  15");
                    break;
            }

            // Selecting the first item fires cb_select_syurui_SelectedIndexChanged, which builds
            // the date kinds. The call just below builds them again in the same way.
            cb_select_syurui.SelectedIndex = 0;

            //日付種類リスト作成
            日付種類リスト追加();

            //コントロール制御
            if (clfun.g_kihon.gamenno == 203 || clfun.g_kihon.gamenno == 104)
            {
                // Screens 203 and 104 hide the product and employee conditions. Their text is
                // emptied further down, so 抽出処理 adds no filter for them.
                syaincd.Visible = false;
                scd.Visible = false;
                label3.Visible = false;
                label4.Visible = false;
                lab_syain.Visible = false;
                lab_syouhin.Visible = false;
                txt_jyou_bikou_syou.Visible = false;
                lab_jyou_bikou_syou.Visible = false;
            }
            if (clfun.g_kihon.gamenno == 301)
            {
                // Screen 301 keeps only the dates, voucher number and employee. The partner and
                // product panel and both remark boxes are hidden, and the remark tab loses its
                // caption.
                hyou.Columns[4].HeaderText = "";
                pl_cd_ksyouhin.Visible = false;
                lab_jyou_bikou_den.Visible = false;
                txt_jyou_bikou_den.Visible = false;
                lab_jyou_bikou_syou.Visible = false;
                txt_jyou_bikou_syou.Visible = false;
                bt_bikou.Text = "";
            }

            // ---当月
            {
                // c is today's date in Tag form. Its first six characters followed by "01" form
                // the first day of the month for ymd1, and ymd2 gets today, so the default range
                // runs from the 1st of the current month to today.
                string c = clfun.datehtos(clfun.date_now());
                ymd1.Text = clfun.dateget(clfun.datestoh(c.Substring(0, 6) + "01", clfun.g_kihon.和西暦表示フラグ), clfun.g_kihon.和西暦表示フラグ);
                ymd1.Tag = c.Substring(0, 6) + "01";
                ymd2.Text = clfun.datestoh(c, clfun.g_kihon.和西暦表示フラグ);
                ymd2.Tag = c;
            }

            {
                // Tags on the code boxes are cleared as well, because the saved list writes them
                // out and restores them.
                kocd.Text = "";
                kocd.Tag = "";
                lab_kokyaku.Text = "";
                scd.Text = "";
                scd.Tag = "";
                lab_syouhin.Text = "";
                syaincd.Text = "";
                syaincd.Tag = "";
                lab_syain.Text = "";
                txt_jyou_bikou_den.Text = "";
                txt_jyou_bikou_syou.Text = "";
                txt_sonota01.Text = "";
                txt_sonota02.Text = "";
                txt_sonota03.Text = "";
                txt_sonota04.Text = "";
                txt_sonota05.Text = "";
                txt_sonota06.Text = "";
                txt_sonota07.Text = "";
                txt_sonota08.Text = "";
                txt_sonota09.Text = "";
                txt_sonota10.Text = "";
            }

        }

        #endregion"表書式設定"


        #region "日付種類リスト追加"

        /// <summary>
        /// Rebuilds the date-kind list for the voucher kind selected in cb_select_syurui.
        /// PadRight(50) makes the text at least 50 characters long, so Substring(20) can always be
        /// taken, and Trim leaves only the code, for example "01".
        /// </summary>
        private void 日付種類リスト追加()
        {
            //伝票種類チェックにより、取引日付、納品予定等を切り替える
            string wfhead = Convert.ToString(Convert.ToString(cb_select_syurui.SelectedItem).PadRight(50)).Substring(20).Trim();

            cb_select_ymd.Items.Clear();
            // The code at the end of each date item is what the searches switch on. In 抽出処理, 01
            // and 04 filter 取引日付, 02 filters 請求日付 and 03 filters the last-update timestamp; in
            // 抽出処理在庫, 01 filters 処理日付. Each caption again puts its code at character 20.
            switch (wfhead)
            {
                //売上
                case "01":
                    cb_select_ymd.Items.Add("売上日付                01");
                    cb_select_ymd.Items.Add("請求日付                02");
                    cb_select_ymd.Items.Add("入力日付                03");
                    break;
                //見積
                case "02":
                    cb_select_ymd.Items.Add("見積日付                04");
                    cb_select_ymd.Items.Add("入力日付                03");
                    break;
                //受注
                case "03":
                    cb_select_ymd.Items.Add("受注日付                01");
                    cb_select_ymd.Items.Add("納品予定日付              02");
                    cb_select_ymd.Items.Add("入力日付                03");
                    break;
                //入金
                case "06":
                    cb_select_ymd.Items.Add("入金日付                01");
                    cb_select_ymd.Items.Add("計上日付                02");
                    cb_select_ymd.Items.Add("入力日付                03");
                    break;
                //仕入
                case "04":
                    cb_select_ymd.Items.Add("仕入日付                01");
                    cb_select_ymd.Items.Add("計上日付                02");
                    cb_select_ymd.Items.Add("入力日付                03");
                    break;
                //発注
                case "05":
                    cb_select_ymd.Items.Add("発注日付                01");
                    cb_select_ymd.Items.Add("納品予定日付              02");
                    cb_select_ymd.Items.Add("入力日付                03");
                    break;
                //支払
                case "07":
                    cb_select_ymd.Items.Add("支払日付                01");
                    cb_select_ymd.Items.Add("計上日付                02");
                    cb_select_ymd.Items.Add("入力日付                03");
                    break;
                //在庫関連
                case "11":
                case "12":
                case "13":
                case "14":
                case "15":
                case "16":
                    cb_select_ymd.Items.Add("処理日付                01");
                    cb_select_ymd.Items.Add("入力日付                03");
                    break;
            }

            // The first date kind of each voucher kind is selected by default.
            cb_select_ymd.SelectedIndex = 0;


        }

        #endregion"日付種類リスト追加"

        #region "SQL文字列変換"

        //SQL文字列内の引用符を二重化する
        private static string SQL文字列変換(string get_atai)
        {
            // A null value gives an empty string, so callers can concatenate the result without
            // checking.
            if (get_atai == null)
            {
                return "";
            }
            // Every single quote is doubled so the value stays inside the quoted SQL literal it is
            // pasted into; for example a'b becomes a''b.
            return get_atai.Replace("'", "''");
        }

        #endregion"SQL文字列変換"

        #region "抽出処理"

        /// <summary>
        /// Builds one SQL select from the condition boxes, runs it, fills the grid and, on a normal
        /// search, writes the conditions and rows to the chu_list file. The text is assembled from
        /// pieces: the table and kind filter (wtbl, wfjyouken), the date range (wfymd), the code
        /// filters (wca to wcd), the remarks (wfbikou, wfmbikou) and the sub-detail filters
        /// (povwhere).
        /// </summary>
        private void 抽出処理()
        {
            //見えないようにして作業した方が早い
            hyou.RowCount = 1;
            // Cell values 0 to 6 of the one remaining row are emptied, so an empty result shows a
            // blank line.
            for (int i = 0; i <= 6; i++)
            {
                hyou[i, 0].Value = "";
            }
            lab_msg.Text = "抽出中";
            // DoEvents lets "抽出中" paint before the grid is hidden and the query holds up the UI
            // thread.
            Application.DoEvents();

            hyou.Visible = false;

            //データーベース準備
            string povwhere = "";
            string wbikou = "";
            string wpov = "";
            // Each filled sub-detail box adds an and-condition matching any part of the item with
            // the same number, txt_sonota01 for 項目1 through txt_sonota10 for 項目10. With "AB" in
            // txt_sonota02 the piece added is " and (項目2 like '%AB%')".
            wbikou = Convert.ToString(txt_sonota01.Text).Trim();
            if (wbikou != "" && wbikou != null)
            {
                povwhere = povwhere + " and (項目1 like '%" + SQL文字列変換(wbikou) + "%')";
            }
            wbikou = Convert.ToString(txt_sonota02.Text).Trim();
            if (wbikou != "" && wbikou != null)
            {
                povwhere = povwhere + " and (項目2 like '%" + SQL文字列変換(wbikou) + "%')";
            }
            wbikou = Convert.ToString(txt_sonota03.Text).Trim();
            if (wbikou != "" && wbikou != null)
            {
                povwhere = povwhere + " and (項目3 like '%" + SQL文字列変換(wbikou) + "%')";
            }
            wbikou = Convert.ToString(txt_sonota04.Text).Trim();
            if (wbikou != "" && wbikou != null)
            {
                povwhere = povwhere + " and (項目4 like '%" + SQL文字列変換(wbikou) + "%')";
            }
            wbikou = Convert.ToString(txt_sonota05.Text).Trim();
            if (wbikou != "" && wbikou != null)
            {
                povwhere = povwhere + " and (項目5 like '%" + SQL文字列変換(wbikou) + "%')";
            }
            wbikou = Convert.ToString(txt_sonota06.Text).Trim();
            if (wbikou != "" && wbikou != null)
            {
                povwhere = povwhere + " and (項目6 like '%" + SQL文字列変換(wbikou) + "%')";
            }
            wbikou = Convert.ToString(txt_sonota07.Text).Trim();
            if (wbikou != "" && wbikou != null)
            {
                povwhere = povwhere + " and (項目7 like '%" + SQL文字列変換(wbikou) + "%')";
            }
            wbikou = Convert.ToString(txt_sonota08.Text).Trim();
            if (wbikou != "" && wbikou != null)
            {
                povwhere = povwhere + " and (項目8 like '%" + SQL文字列変換(wbikou) + "%')";
            }
            wbikou = Convert.ToString(txt_sonota09.Text).Trim();
            if (wbikou != "" && wbikou != null)
            {
                povwhere = povwhere + " and (項目9 like '%" + SQL文字列変換(wbikou) + "%')";
            }
            wbikou = Convert.ToString(txt_sonota10.Text).Trim();
            if (wbikou != "" && wbikou != null)
            {
                povwhere = povwhere + " and (項目10 like '%" + SQL文字列変換(wbikou) + "%')";
            }
            if (povwhere == "" || povwhere == null)
            {
                povwhere = "";
            }

            //売上伝票（作業中チェックを省くため）
            string wdata_kubun = "2";
            if ((scd.Text != "" && scd.Text != null) || Convert.ToString(txt_jyou_bikou_syou.Text).Trim() != "")
            {
                wdata_kubun = "1";
            }
            string wtbl = "urimei";


            //データー全体の指定（＜明細ファイル＞ まず2と３）
            string wfjyouken = "";
            // Default filter for sales data. Every case of the switch below replaces it, and since
            // wpov is still empty here, データー区分 is unqualified.
            wfjyouken = "(" + wpov + "データー区分=1 or " + wpov + "データー区分=2) and (明細区分=" + wdata_kubun + ")";
            //押し直し項目
            string wfdenno = "売買番号";
            string wfdenno_system = "システム売買番号";

            //伝票種類選別
            string wfhead = Convert.ToString(cb_select_syurui.SelectedItem).Substring(20, 2);
            switch (wfhead)
            {
                //売上
                case "01":
                    wtbl = "urimei";
                    if (povwhere != "")
                    {
                        wpov = "urimei.";
                    }
                    wfjyouken = "(" + wpov + "データー区分=1 or " + wpov + "データー区分=2) and (明細区分=" + wdata_kubun + ")";
                    wfdenno = "売買番号";
                    wfdenno_system = "システム売買番号";
                    break;
                //見積書データー
                case "02":
                    wtbl = "hamimei";
                    if (povwhere != "")
                    {
                        wpov = "hamimei.";
                    }
                    wfjyouken = "(" + wpov + "データー区分=5) and (明細区分=" + wdata_kubun + ")";
                    wfdenno = "見積番号";
                    wfdenno_system = "システム見積番号";
                    break;
                //受注データー
                case "03":
                    wtbl = "hamimei";
                    if (povwhere != "")
                    {
                        wpov = "hamimei.";
                    }
                    wfjyouken = "(" + wpov + "データー区分=4) and (明細区分=" + wdata_kubun + ")";
                    wfdenno = "予約番号";
                    wfdenno_system = "システム予約番号";
                    break;
                //返品仕入れ
                case "04":
                    wtbl = "urimei";
                    if (povwhere != "")
                    {
                        wpov = "urimei.";
                    }
                    wfjyouken = "(" + wpov + "データー区分=11 or " + wpov + "データー区分=12) and (明細区分=" + wdata_kubun + ")";
                    wfdenno = "売買番号";
                    wfdenno_system = "システム売買番号";
                    break;
                //発注
                case "05":
                    wtbl = "hamimei";
                    if (povwhere != "")
                    {
                        wpov = "hamimei.";
                    }
                    wfjyouken = "(" + wpov + "データー区分=14) and (明細区分=" + wdata_kubun + ")";
                    wfdenno = "予約番号";
                    wfdenno_system = "システム予約番号";
                    break;
                //入金
                case "06":
                    wtbl = "urimei";
                    if (povwhere != "")
                    {
                        wpov = "urimei.";
                    }
                    wfjyouken = "(" + wpov + "データー区分=3) and (明細区分=" + wdata_kubun + ")";
                    wfdenno = "売買番号";
                    wfdenno_system = "システム売買番号";
                    break;
                //出金
                case "07":
                    wtbl = "urimei";
                    if (povwhere != "")
                    {
                        wpov = "urimei.";
                    }
                    wfjyouken = "(" + wpov + "データー区分=20) and (明細区分=" + wdata_kubun + ")";
                    wfdenno = "売買番号";
                    wfdenno_system = "システム売買番号";
                    break;
            }

            //日付取得
            int wf1 = 0;
            int wf2 = 0;
            // An empty Tag falls back to today for that end of the range.
            if (System.Convert.ToString(ymd1.Tag) == "")
            {
                wf1 = Convert.ToInt32(clfun.datehtos(clfun.date_now()));
            }
            else
            {
                wf1 = Convert.ToInt32(ymd1.Tag);
            }
            if (System.Convert.ToString(ymd2.Tag) == "")
            {
                wf2 = Convert.ToInt32(clfun.datehtos(clfun.date_now()));
            }
            else
            {
                wf2 = Convert.ToInt32(ymd2.Tag);
            }

            //大小逆の場合相当
            if (wf1 > wf2)
            {
                // Reversed ends are swapped, so entering the later date first still gives a valid
                // range.
                int wftmp = wf1;
                wf1 = wf2;
                wf2 = wftmp;
            }

            string wfymd = "";
            string wfymdhead = "";

            // The date-kind code is read at character 20 of the selected item. For entry date, the
            // integer ends are turned into text by appending "000000" and "999999", so a Tag of
            // the form YYYYMMDD spans every time on those days in データー最終更新日時. The select list
            // still shows 取引日付 for that kind.
            switch (Convert.ToString(cb_select_ymd.SelectedItem).Substring(20, 2))
            {

                //売上・受注
                case "01":
                case "04":
                    wfymd = " and ( 取引日付 >=" + Convert.ToString(wf1) + " and " + Convert.ToString(wf2) + ">=取引日付)";
                    wfymdhead = "取引日付";
                    break;
                //請求日付
                case "02":
                    wfymd = " and ( 請求日付 >=" + Convert.ToString(wf1) + " and " + Convert.ToString(wf2) + ">=請求日付)";
                    wfymdhead = "請求日付";
                    break;
                //入力日付
                case "03":
                    wfymd = " and ( データー最終更新日時 >='" + Convert.ToString(wf1) + "000000' and '" + Convert.ToString(wf2) + "999999'>=データー最終更新日時)";
                    wfymdhead = "取引日付";
                    break;
            }
            string wca = "";
            // The code filters are exact matches: 取引先番号, 商品番号 and 社員番号 are compared with the box
            // text after its quotes are doubled.
            if (Convert.ToString(kocd.Text) != "")
            {
                wca = " and (取引先番号='" + SQL文字列変換(kocd.Text) + "')";
            }
            string wcb = "";
            if (Convert.ToString(scd.Text) != "")
            {
                wcb = " and (商品番号='" + SQL文字列変換(scd.Text) + "')";
            }
            string wcc = "";
            if (Convert.ToString(syaincd.Text) != "")
            {
                wcc = " and (社員番号='" + SQL文字列変換(syaincd.Text) + "')";
            }
            string wcd = "";

            // den_no is matched against the visible number column of the chosen kind, for example
            // 見積番号 for kind 02.
            if (Convert.ToString(den_no.Text) != "" && Convert.ToString(den_no.Text) != null)
            {
                wcd = " and (" + wfdenno + "='" + SQL文字列変換(den_no.Text) + "')";
            }
            //伝票備考
            string wfbikou = Convert.ToString(txt_jyou_bikou_den.Text).Trim();
            if (wfbikou == "" || wfbikou == null)
            {
                wfbikou = "";
            }
            else
            {
                // The voucher remark matches any part of 備考.
                wfbikou = " and (備考 like '%" + SQL文字列変換(wfbikou) + "%')";
            }
            //商品備考
            string wfmbikou = Convert.ToString(txt_jyou_bikou_syou.Text).Trim();
            if (wfmbikou == "" || wfmbikou == null)
            {
                wfmbikou = "";
            }
            else
            {
                // The product remark also filters 備考 but is appended only in the 明細区分=1 query
                // shape. wdata_kubun was already "1" whenever this box is not empty.
                wfmbikou = " and (備考 like '%" + SQL文字列変換(wfmbikou) + "%')";
                wdata_kubun = "1";
            }


            if (povwhere == "" || povwhere == null)
            {
                povwhere = "";
            }
            else
            {
                // With sub-detail filters the query becomes a join. The table list turns into, for
                // example, "urimei,submeisai", and two conditions tie 対象データー区分 to the voucher's
                // データー区分 and システム伝票番号 to its system-number column.
                wpov = wtbl + ".";
                povwhere = povwhere + " and (対象データー区分=" + wtbl + ".データー区分) and (システム伝票番号=" + wfdenno_system + ")";
                wtbl = wtbl + ",submeisai";
            }


            //ここからアクセス接続
            ADODB.Connection myCN = new ADODB.ConnectionClass();
            ADODB.Recordset myRS = new ADODB.RecordsetClass();
            //文とコマンド文の分割
            string wf密 = Convert.ToString(clfun.f_dbpro("uridata"));
            string wfsq = "";
            string wfsq1 = "";
            string wfsq2 = "";
            string wfsq3 = "";
            string wfsq4 = "";


            // With wdata_kubun "2", each matching row is listed together with its subtotals. With
            // "1", several matching lines of one voucher collapse into one result row through
            // distinct and group by, and no amount is selected. Both shapes put the newest date
            // first, then the highest system number.
            if (wdata_kubun == "2")
            {
                wfsq1 = "select 仕入税込小計,小計," + wfymdhead + "," + wfdenno + ",取引先番号,取引先名," + wpov + "データー区分,取引方法,計上フラグ," + wfdenno_system + " from " + wtbl;
                wfsq2 = " where " + wfjyouken + wfymd + wca + wcb + wcc + wcd + wfbikou + povwhere;
                wfsq3 = " order by " + wfymdhead + " desc," + wfdenno_system + " desc,売買番号 asc";
            }
            else
            {
                // ---------取引先と
                wfsq1 = "select distinct " + wfymdhead + "," + wfdenno + ",取引先番号,取引先名," + wpov + "データー区分,取引方法,計上フラグ," + wfdenno_system + " from " + wtbl;
                wfsq2 = " where " + wfjyouken + wfymd + wca + wcb + wcc + wcd + wfbikou + wfmbikou + povwhere;
                wfsq3 = " group by " + wfymdhead + "," + wfdenno + ",取引先番号,取引方法,取引先名," + wpov + "データー区分,計上フラグ," + wfdenno_system;
                wfsq4 = " order by " + wfymdhead + " desc," + wfdenno_system + " desc,取引先番号 asc";
            }
            // The pieces are joined in select, where, group by, order by order; wfsq4 stays empty
            // in the first shape.
            wfsq = wfsq1 + wfsq2 + wfsq3 + wfsq4;

            // KenFlag values other than 0 and 1 replace the whole query with a lookup of the
            // number in ken_denno. The flag picks the table and データー区分; for example 103 searches
            // urimei kinds 1 or 2 by 売買番号. Only 明細区分=2 rows are returned, oldest first, and each
            // flag is honoured only on screens of its own group, 10x or 20x.
            if (clfun.KenFlag != 1 && clfun.KenFlag != 0)
            {
                //伝票から呼び出しの場合（着色伝票から呼ばれる）
                if (clfun.g_kihon.gamenno == 101 || clfun.g_kihon.gamenno == 102 || clfun.g_kihon.gamenno == 103 || clfun.g_kihon.gamenno == 104)
                {
                    if (clfun.KenFlag == 101)
                    {
                        wtbl = "hamimei";
                        wfdenno = "見積番号";
                        wfdenno_system = "システム見積番号";
                        wfsq1 = "select * from hamimei where データー区分=5 and 見積番号='";
                        wfsq2 = "' and 明細区分=2 order by 取引日付 asc,見積番号";
                    }
                    if (clfun.KenFlag == 102)
                    {
                        wtbl = "hamimei";
                        wfdenno = "予約番号";
                        wfdenno_system = "システム予約番号";
                        wfsq1 = "select * from hamimei where データー区分=4 and 予約番号='";
                        wfsq2 = "' and 明細区分=2 order by 取引日付 asc,予約番号";
                    }
                    if (clfun.KenFlag == 103)
                    {
                        wtbl = "urimei";
                        wfdenno = "売買番号";
                        wfdenno_system = "システム売買番号";
                        wfsq1 = "select * from urimei where (データー区分=1 or データー区分=2) and 売買番号='";
                        wfsq2 = "' and 明細区分=2 order by 取引日付 asc,売買番号";
                    }
                    if (clfun.KenFlag == 104)
                    {
                        wtbl = "urimei";
                        wfdenno = "売買番号";
                        wfdenno_system = "システム売買番号";
                        wfsq1 = "select * from urimei where (データー区分=3) and 売買番号='";
                        wfsq2 = "' and 明細区分=2 order by 取引日付 asc,売買番号";
                    }
                }
                if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202 || clfun.g_kihon.gamenno == 203)
                {
                    if (clfun.KenFlag == 201)
                    {
                        wtbl = "hamimei";
                        wfdenno = "予約番号";
                        wfdenno_system = "システム予約番号";
                        wfsq1 = "select * from hamimei where データー区分=14 and 予約番号='";
                        wfsq2 = "' and 明細区分=2 order by 取引日付 asc,予約番号";
                    }
                    if (clfun.KenFlag == 202)
                    {
                        wtbl = "urimei";
                        wfdenno = "売買番号";
                        wfdenno_system = "システム売買番号";
                        wfsq1 = "select * from urimei where (データー区分=11 or データー区分=12) and 売買番号='";
                        wfsq2 = "' and 明細区分=2 order by 取引日付 asc,売買番号";
                    }
                    if (clfun.KenFlag == 203)
                    {
                        wtbl = "urimei";
                        wfdenno = "売買番号";
                        wfdenno_system = "システム売買番号";
                        wfsq1 = "select * from urimei where (データー区分=20) and 売買番号='";
                        wfsq2 = "' and 明細区分=2 order by 取引日付 asc,売買番号";
                    }
                }
                // ken_denno is quoted and pasted between the two halves of the statement.
                wfsq = wfsq1 + SQL文字列変換(ken_denno) + wfsq2;
            }
            //ここからリコードセット作成（カーソルは静的カーソル）
            try
            {
                myCN.Open(wf密, "", "", 0);
                // A client-side static cursor makes RecordCount give the real number of rows, and
                // that number sizes the grid before the loop.
                myRS.CursorLocation = CursorLocationEnum.adUseClient;

                myRS.Open(wfsq, myCN, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
                lab_msg.Text = "抽出件数： " + Convert.ToString(myRS.RecordCount) + "件";
                if (myRS.RecordCount != 0)
                {
                    // A zero count keeps one blank row, so hyou[0, 0] stays addressable.
                    hyou.RowCount = myRS.RecordCount;
                }
                else
                {
                    hyou.RowCount = 1;
                }

                // ------------抽出条件記録（伝票からの呼び出しの時はセーブしない）
                string wfsaka = "";
                // Only a normal search (KenFlag 0) saves. The old file is deleted first. If there
                // are hits, a "0" line with the count, "1" lines with each condition's key and
                // values, and one "2" line per row follow, all split by ∴ in the layout 抽出リスト表示
                // reads back. With no hits, only the deletion happens, so nothing is restored next
                // time.
                if (clfun.KenFlag == 0)
                {
                    wfsaka = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\" + "chu_list" + clfun.Right("000" + Convert.ToString(clfun.g_kihon.gamenno), 3) + ".dat";
                    抽出リスト初期化(wfsaka);
                    if (myRS.RecordCount != 0)
                    {
                        抽出リスト追加(wfsaka, "0∴" + Convert.ToString(myRS.RecordCount));

                        抽出リスト追加(wfsaka, "1∴ymd1∴" + Convert.ToString(ymd1.Text) + "∴" + Convert.ToString(ymd1.Tag));
                        抽出リスト追加(wfsaka, "1∴ymd2∴" + Convert.ToString(ymd2.Text) + "∴" + Convert.ToString(ymd2.Tag));
                        抽出リスト追加(wfsaka, "1∴kocd∴" + Convert.ToString(kocd.Text) + "∴" + Convert.ToString(kocd.Tag) + "∴" + Convert.ToString(lab_kokyaku.Text));
                        抽出リスト追加(wfsaka, "1∴scd∴" + Convert.ToString(scd.Text) + "∴" + Convert.ToString(scd.Tag) + "∴" + Convert.ToString(lab_syouhin.Text));
                        抽出リスト追加(wfsaka, "1∴syaincd∴" + Convert.ToString(syaincd.Text) + "∴" + Convert.ToString(syaincd.Tag) + "∴" + Convert.ToString(lab_syain.Text));
                        // The combo captions are saved as text, and on restore they select the
                        // item with the same caption.
                        抽出リスト追加(wfsaka, "1∴cb_select_syurui∴" + Convert.ToString(cb_select_syurui.Text));
                        抽出リスト追加(wfsaka, "1∴cb_select_ymd∴" + Convert.ToString(cb_select_ymd.Text));
                        抽出リスト追加(wfsaka, "1∴lab_msg∴" + Convert.ToString(lab_msg.Text));
                        抽出リスト追加(wfsaka, "1∴bikou_den∴" + Convert.ToString(txt_jyou_bikou_den.Text));
                        抽出リスト追加(wfsaka, "1∴bikou_syou∴" + Convert.ToString(txt_jyou_bikou_syou.Text));
                        抽出リスト追加(wfsaka, "1∴submei_01∴" + Convert.ToString(txt_sonota01.Text));
                        抽出リスト追加(wfsaka, "1∴submei_02∴" + Convert.ToString(txt_sonota02.Text));
                        抽出リスト追加(wfsaka, "1∴submei_03∴" + Convert.ToString(txt_sonota03.Text));
                        抽出リスト追加(wfsaka, "1∴submei_04∴" + Convert.ToString(txt_sonota04.Text));
                        抽出リスト追加(wfsaka, "1∴submei_05∴" + Convert.ToString(txt_sonota05.Text));
                        抽出リスト追加(wfsaka, "1∴submei_06∴" + Convert.ToString(txt_sonota06.Text));
                        抽出リスト追加(wfsaka, "1∴submei_07∴" + Convert.ToString(txt_sonota07.Text));
                        抽出リスト追加(wfsaka, "1∴submei_08∴" + Convert.ToString(txt_sonota08.Text));
                        抽出リスト追加(wfsaka, "1∴submei_09∴" + Convert.ToString(txt_sonota09.Text));
                        抽出リスト追加(wfsaka, "1∴submei_10∴" + Convert.ToString(txt_sonota10.Text));
                    }
                }


                // wfctr is the grid row being filled; it matches the recordset position because
                // RowCount was set to RecordCount.
                int wfctr = 0;
                while (!myRS.EOF)
                {
                    // Column 0 shows the wfymdhead date in display form, and columns 1 to 3 the
                    // voucher number and the partner.
                    hyou[0, wfctr].Value = clfun.datestoh(Convert.ToString(myRS.Fields[wfymdhead].Value), clfun.g_kihon.和西暦表示フラグ);
                    hyou[1, wfctr].Value = Convert.ToString(myRS.Fields[wfdenno].Value);
                    hyou[2, wfctr].Value = Convert.ToString(myRS.Fields["取引先番号"].Value);
                    hyou[3, wfctr].Value = Convert.ToString(myRS.Fields["取引先名"].Value);
                    // In the subtotal shape, kinds 3 and 20 show 仕入税込小計 and all other kinds show
                    // 小計. The grouped shape has no amount, so the cell shows a dash.
                    if (wdata_kubun == "2")
                    {
                        if (Convert.ToString(Convert.ToString(myRS.Fields["データー区分"].Value)) == "3" || Convert.ToString(Convert.ToString(myRS.Fields["データー区分"].Value)) == "20")
                        {
                            hyou[4, wfctr].Value = clfun.数字表示(Convert.ToString(myRS.Fields["仕入税込小計"].Value));
                        }
                        else
                        {
                            hyou[4, wfctr].Value = clfun.数字表示(Convert.ToString(myRS.Fields["小計"].Value));
                        }
                    }
                    else
                    {
                        hyou[4, wfctr].Value = "-       ";
                    }
                    //データー区分参照
                    clfun.データー区分変換(System.Convert.ToString(clfun.Val(myRS.Fields["データー区分"].Value)), System.Convert.ToString(clfun.Val(myRS.Fields["取引方法"].Value)), System.Convert.ToString(clfun.Val(myRS.Fields["計上フラグ"].Value)));
                    hyou[5, wfctr].Value = clfun.g_data_kubun.name;
                    hyou[5, wfctr].Style.BackColor = Color.FromArgb(clfun.g_data_kubun.red, clfun.g_data_kubun.gre, clfun.g_data_kubun.blu);

                    // The hidden columns carry the system number and the kind that 選択抽出処理 needs.
                    hyou[6, wfctr].Value = Convert.ToString(myRS.Fields[wfdenno_system].Value);
                    hyou[7, wfctr].Value = Convert.ToString(myRS.Fields["データー区分"].Value);

                    if (clfun.KenFlag == 0)
                    {
                        // Each saved row line holds the eight cell values and the three colour
                        // components, so a restored grid looks the same without the database.
                        抽出リスト追加(wfsaka, "2∴" + Convert.ToString(hyou[0, wfctr].Value) + "∴" + Convert.ToString(hyou[1, wfctr].Value) + "∴" + Convert.ToString(hyou[2, wfctr].Value) + "∴" + Convert.ToString(hyou[3, wfctr].Value) + "∴" + Convert.ToString(hyou[4, wfctr].Value) + "∴" + Convert.ToString(hyou[5, wfctr].Value) + "∴" + Convert.ToString(hyou[6, wfctr].Value) + "∴" + Convert.ToString(hyou[7, wfctr].Value) + "∴" + Convert.ToString(clfun.g_data_kubun.red) + "∴" + Convert.ToString(clfun.g_data_kubun.gre) + "∴" + Convert.ToString(clfun.g_data_kubun.blu));
                    }

                    wfctr = wfctr + 1;
                    myRS.MoveNext();
                }
                myRS.Close();
            }
            catch (Exception ex)
            {
                // Any failure while opening, querying, saving or filling is shown as a message.
                // Rows filled before the failure stay in the grid.
                MessageBox.Show(ex.Message);
            }

            // State is a bit set, so the open bit is tested with & before closing.
            if ((myCN.State & (int)ObjectStateEnum.adStateOpen) != 0)
            {
                myCN.Close();
            }

            // The grid is shown again whether or not the query succeeded.
            hyou.Visible = true;

            //抽出件数によっては詳細に移動する
            if (clfun.KenFlag != 1 && clfun.KenFlag != 0)
            {
                //伝票から呼び出しの場合（着色伝票から呼ばれる）
                if (hyou.RowCount == 1)
                {
                    // In voucher mode a single row is opened at once. 選択抽出処理 closes the window, so
                    // the return skips the focus handling.
                    hyou.CurrentCell = hyou[0, 0];
                    選択抽出処理();
                    return;
                }
            }
            else
            {
                // In normal mode the cursor always starts on the first row.
                hyou.CurrentCell = hyou[0, 0];
            }
            //フォーカス制御
            if (clfun.KenFlag == 1 || clfun.KenFlag == 0)
            {
                // An empty result sends focus back to the first date box, and any result sends it
                // to the grid.
                if (hyou.RowCount == 1 && Convert.ToString(hyou[0, 0].Value) == "")
                {
                    ymd1.Focus();
                }
                else
                {
                    hyou.Focus();
                }
            }
        }

        #endregion"抽出処理"

        #region "set_サブ明細フォーム初期表示"

        private void set_サブ明細フォーム初期表示()
        {
            // Shows the sub-detail condition boxes configured for the screen's voucher kind. wf
            // indexes clfun.g_submeisai: 101 uses 2, 102 uses 1, 103 uses 3, 201 uses 4, 202 uses
            // 5, and every other screen uses 0.
            int wf = 0;
            switch (clfun.g_kihon.gamenno)
            {
                case 101:
                    //見積書
                    wf = 2;
                    break;
                case 102:
                    //受注
                    wf = 1;
                    break;
                case 103:
                    //売上
                    wf = 3;
                    break;
                case 201:
                    //発注
                    wf = 4;
                    break;
                case 202:
                    //仕入
                    wf = 5;
                    break;
            }

            // If the display flag for that slot is zero, the whole panel stays hidden. Otherwise,
            // each of the ten items with a nonzero data type gets its caption and box shown. Item
            // n maps to txt_sonota0n, or txt_sonota10 for n = 10, which 抽出処理 matches against 項目n.
            if (clfun.g_submeisai.項目表示[wf] != 0)
            {
                pl_sonota.Visible = true;
                if (clfun.g_submeisai.項目データタイプ[wf, 1] != 0)
                {
                    lab_sonota01.Visible = true;
                    lab_sonota01.Text = clfun.g_submeisai.項目名[wf, 1];
                    txt_sonota01.Visible = true;
                    // Data types 2 to 4 switch the box's IME off; other types keep the designer's
                    // setting of On.
                    if (clfun.g_submeisai.項目データタイプ[wf, 1] >= 2 && clfun.g_submeisai.項目データタイプ[wf, 1] <= 4)
                    {
                        txt_sonota01.ImeMode = ImeMode.Disable;
                    }
                }
                if (clfun.g_submeisai.項目データタイプ[wf, 2] != 0)
                {
                    lab_sonota02.Visible = true;
                    lab_sonota02.Text = clfun.g_submeisai.項目名[wf, 2];
                    if (clfun.g_submeisai.項目データタイプ[wf, 2] >= 2 && clfun.g_submeisai.項目データタイプ[wf, 2] <= 4)
                    {
                        txt_sonota02.ImeMode = ImeMode.Disable;
                    }
                    txt_sonota02.Visible = true;
                }
                if (clfun.g_submeisai.項目データタイプ[wf, 3] != 0)
                {
                    lab_sonota03.Visible = true;
                    lab_sonota03.Text = clfun.g_submeisai.項目名[wf, 3];
                    if (clfun.g_submeisai.項目データタイプ[wf, 3] >= 2 && clfun.g_submeisai.項目データタイプ[wf, 3] <= 4)
                    {
                        txt_sonota03.ImeMode = ImeMode.Disable;
                    }
                    txt_sonota03.Visible = true;
                }
                if (clfun.g_submeisai.項目データタイプ[wf, 4] != 0)
                {
                    lab_sonota04.Visible = true;
                    lab_sonota04.Text = clfun.g_submeisai.項目名[wf, 4];
                    if (clfun.g_submeisai.項目データタイプ[wf, 4] >= 2 && clfun.g_submeisai.項目データタイプ[wf, 4] <= 4)
                    {
                        txt_sonota04.ImeMode = ImeMode.Disable;
                    }
                    txt_sonota04.Visible = true;
                }
                if (clfun.g_submeisai.項目データタイプ[wf, 5] != 0)
                {
                    lab_sonota05.Visible = true;
                    lab_sonota05.Text = clfun.g_submeisai.項目名[wf, 5];
                    if (clfun.g_submeisai.項目データタイプ[wf, 5] >= 2 && clfun.g_submeisai.項目データタイプ[wf, 5] <= 4)
                    {
                        txt_sonota05.ImeMode = ImeMode.Disable;
                    }
                    txt_sonota05.Visible = true;
                }
                if (clfun.g_submeisai.項目データタイプ[wf, 6] != 0)
                {
                    lab_sonota06.Visible = true;
                    lab_sonota06.Text = clfun.g_submeisai.項目名[wf, 6];
                    if (clfun.g_submeisai.項目データタイプ[wf, 6] >= 2 && clfun.g_submeisai.項目データタイプ[wf, 6] <= 4)
                    {
                        txt_sonota06.ImeMode = ImeMode.Disable;
                    }
                    txt_sonota06.Visible = true;
                }
                if (clfun.g_submeisai.項目データタイプ[wf, 7] != 0)
                {
                    lab_sonota07.Visible = true;
                    lab_sonota07.Text = clfun.g_submeisai.項目名[wf, 7];
                    if (clfun.g_submeisai.項目データタイプ[wf, 7] >= 2 && clfun.g_submeisai.項目データタイプ[wf, 7] <= 4)
                    {
                        txt_sonota07.ImeMode = ImeMode.Disable;
                    }
                    txt_sonota07.Visible = true;
                }
                if (clfun.g_submeisai.項目データタイプ[wf, 8] != 0)
                {
                    lab_sonota08.Visible = true;
                    lab_sonota08.Text = clfun.g_submeisai.項目名[wf, 8];
                    if (clfun.g_submeisai.項目データタイプ[wf, 8] >= 2 && clfun.g_submeisai.項目データタイプ[wf, 8] <= 4)
                    {
                        txt_sonota08.ImeMode = ImeMode.Disable;
                    }
                    txt_sonota08.Visible = true;
                }
                if (clfun.g_submeisai.項目データタイプ[wf, 9] != 0)
                {
                    lab_sonota09.Visible = true;
                    lab_sonota09.Text = clfun.g_submeisai.項目名[wf, 9];
                    if (clfun.g_submeisai.項目データタイプ[wf, 9] >= 2 && clfun.g_submeisai.項目データタイプ[wf, 9] <= 4)
                    {
                        txt_sonota09.ImeMode = ImeMode.Disable;
                    }
                    txt_sonota09.Visible = true;
                }
                if (clfun.g_submeisai.項目データタイプ[wf, 10] != 0)
                {
                    lab_sonota10.Visible = true;
                    lab_sonota10.Text = clfun.g_submeisai.項目名[wf, 10];
                    if (clfun.g_submeisai.項目データタイプ[wf, 10] >= 2 && clfun.g_submeisai.項目データタイプ[wf, 10] <= 4)
                    {
                        txt_sonota10.ImeMode = ImeMode.Disable;
                    }
                    txt_sonota10.Visible = true;
                }
            }
        }


        #endregion"サブ明細フォーム初期表示"

        #region "抽出処理在庫"

        /// <summary>
        /// Stock variant of the search, used on screen 301. It reads zaimei, lists one row per
        /// voucher (行番号=0) with the employee in place of the partner, and colours the kind cell
        /// itself. It writes no chu_list file.
        /// </summary>
        private void 抽出処理在庫()
        {

            //見えないようにして作業した方が早い
            hyou.RowCount = 1;
            for (int i = 0; i <= 6; i++)
            {
                hyou[i, 0].Value = "";
            }
            lab_msg.Text = "抽出中";
            Application.DoEvents();

            hyou.Visible = false;


            //伝票種類選別
            string wtbl = "urimei";
            string wfjyouken = "(データー区分=1 or データー区分=2) ";
            string wfdenno = "売買番号";
            string wfdenno_system = "システム売買番号";
            string wfhead = Convert.ToString(cb_select_syurui.SelectedItem).Substring(20, 2);
            // Kind 16 covers data kinds 6 to 10. Codes 11 to 15 each pick one kind: 出庫 10, 入庫 9,
            // 販促使用 7, 廃棄 8, 棚卸 6. In zaimei the visible number and the system number are the same
            // column.
            switch (wfhead)
            {
                //全部
                case "16":
                    wtbl = "zaimei";
                    wfjyouken = "(データー区分=6 or データー区分=7 or データー区分=8 or データー区分=9 or データー区分=10)";
                    wfdenno = "在庫伝票番号";
                    wfdenno_system = "在庫伝票番号";
                    break;
                //出庫
                case "11":
                    wtbl = "zaimei";
                    wfjyouken = "(データー区分=10)";
                    wfdenno = "在庫伝票番号";
                    wfdenno_system = "在庫伝票番号";
                    break;
                //入庫
                case "12":
                    wtbl = "zaimei";
                    wfjyouken = "(データー区分=9)";
                    wfdenno = "在庫伝票番号";
                    wfdenno_system = "在庫伝票番号";
                    break;
                //販促使用
                case "13":
                    wtbl = "zaimei";
                    wfjyouken = "(データー区分=7)";
                    wfdenno = "在庫伝票番号";
                    wfdenno_system = "在庫伝票番号";
                    break;
                //廃棄
                case "14":
                    wtbl = "zaimei";
                    wfjyouken = "(データー区分=8)";
                    wfdenno = "在庫伝票番号";
                    wfdenno_system = "在庫伝票番号";
                    break;
                //棚卸
                case "15":
                    wtbl = "zaimei";
                    wfjyouken = "(データー区分=6)";
                    wfdenno = "在庫伝票番号";
                    wfdenno_system = "在庫伝票番号";
                    break;
            }

            //日付取得
            int wf1 = 0;
            int wf2 = 0;
            if (System.Convert.ToString(ymd1.Tag) == "")
            {
                wf1 = Convert.ToInt32(clfun.datehtos(clfun.date_now()));
            }
            else
            {
                wf1 = Convert.ToInt32(ymd1.Tag);
            }
            if (System.Convert.ToString(ymd2.Tag) == "")
            {
                wf2 = Convert.ToInt32(clfun.datehtos(clfun.date_now()));
            }
            else
            {
                wf2 = Convert.ToInt32(ymd2.Tag);
            }

            //大小逆の場合相当
            if (wf1 > wf2)
            {
                int wftmp = wf1;
                wf1 = wf2;
                wf2 = wftmp;
            }

            string wfymd = "";

            // Stock kinds offer only code 01 (処理日付) and code 03 (the entry timestamp), and both
            // are handled here.
            switch (Convert.ToString(cb_select_ymd.SelectedItem).Substring(20, 2))
            {
                //入力日付
                case "03":
                    wfymd = " and ( データー最終更新日時 >='" + Convert.ToString(wf1) + "000000' and '" + Convert.ToString(wf2) + "999999'>=データー最終更新日時)";
                    break;
                //処理日付（入力日付も動的に設定）
                case "01":
                    wfymd = " and ( 処理日付 >=" + Convert.ToString(wf1) + " and " + Convert.ToString(wf2) + ">=処理日付)";
                    break;
            }

            string wcc = "";
            // The employee code is trimmed before it is quoted.
            if (Convert.ToString(syaincd.Text) != null && Convert.ToString(syaincd.Text) != "")
            {
                wcc = " and (社員番号='" + SQL文字列変換(Convert.ToString(syaincd.Text).Trim()) + "')";
            }
            string wcd = "";
            // den_no is compared as a number here. Text that does not parse leaves 0 from
            // TryParse, so the filter becomes 在庫伝票番号=0.
            if (Convert.ToString(den_no.Text) != "" && Convert.ToString(den_no.Text) != null)
            {
                long wfno = 0;
                long.TryParse(Convert.ToString(den_no.Text).Trim(), out wfno);
                wcd = " and (" + wfdenno + "=" + Convert.ToString(wfno) + ")";
            }


            //ここからアクセス接続
            ADODB.Connection myCN = new ADODB.ConnectionClass();
            ADODB.Recordset myRS = new ADODB.RecordsetClass();
            //文とコマンド文の分割
            string wf密 = Convert.ToString(clfun.f_dbpro("uridata"));
            string wfsq = "";
            string wfsq1 = "";
            string wfsq2 = "";
            string wfsq3 = "";

            wfsq1 = "select * from " + wtbl;
            // 行番号=0 keeps one row per stock voucher. Results are ordered newest first, then by
            // data kind.
            wfsq2 = " where 行番号=0 and " + wfjyouken + wfymd + wcc + wcd;
            wfsq3 = " order by 処理日付 desc,データー区分 asc";
            wfsq = wfsq1 + wfsq2 + wfsq3;

            myCN.Open(wf密, "", "", 0);
            myRS.CursorLocation = CursorLocationEnum.adUseClient;

            myRS.Open(wfsq, myCN, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            lab_msg.Text = "抽出件数： " + Convert.ToString(myRS.RecordCount) + "件";

            if (myRS.RecordCount != 0)
            {
                hyou.RowCount = myRS.RecordCount;
            }
            else
            {
                hyou.RowCount = 1;
            }

            int wfctr = 0;
            string wfmeisyou = "";
            string wfdata = "0";
            while (!myRS.EOF)
            {
                // The date column always comes from 処理日付, whichever date kind is selected.
                hyou[0, wfctr].Value = clfun.datestoh(Convert.ToString(myRS.Fields["処理日付"].Value), 99);
                hyou[1, wfctr].Value = Convert.ToString(myRS.Fields[wfdenno].Value);
                hyou[2, wfctr].Value = Convert.ToString(myRS.Fields["社員番号"].Value);
                hyou[3, wfctr].Value = Convert.ToString(myRS.Fields["社員名"].Value);

                wfdata = Convert.ToString(myRS.Fields["データー区分"].Value);

                wfmeisyou = "";
                // Each kind number maps back to a caption, and each caption to a fixed tint. An
                // unknown kind gets an empty caption and white.
                switch (wfdata)
                {
                    //棚卸
                    case "6":
                        wfmeisyou = "棚卸";
                        break;
                    //販促使用
                    case "7":
                        wfmeisyou = "販促使用";
                        break;
                    //廃棄
                    case "8":
                        wfmeisyou = "廃棄";
                        break;
                    //入庫
                    case "9":
                        wfmeisyou = "入庫";
                        break;
                    //出庫
                    case "10":
                        wfmeisyou = "出庫";
                        break;
                }

                hyou[5, wfctr].Value = wfmeisyou;
                // The tint starts as white. For example a 廃棄 row gets RGB 255, 200, 200 and a 出庫
                // row 200, 255, 255.
                int wfr = 255;
                int wfg = 255;
                int wfb = 255;
                //着色
                switch (wfmeisyou)
                {
                    case "棚卸":
                        wfr = 200;
                        wfg = 200;
                        wfb = 255;
                        break;
                    case "販促使用":
                        wfr = 200;
                        wfg = 220;
                        wfb = 250;
                        break;
                    case "廃棄":
                        wfr = 255;
                        wfg = 200;
                        wfb = 200;
                        break;
                    case "入庫":
                        wfr = 250;
                        wfg = 220;
                        wfb = 200;
                        break;
                    case "出庫":
                        wfr = 200;
                        wfg = 255;
                        wfb = 255;
                        break;
                }
                hyou[5, wfctr].Style.BackColor = Color.FromArgb(wfr, wfg, wfb);

                hyou[6, wfctr].Value = Convert.ToString(myRS.Fields[wfdenno_system].Value);
                hyou[7, wfctr].Value = Convert.ToString(myRS.Fields["データー区分"].Value);

                wfctr = wfctr + 1;
                myRS.MoveNext();
            }
            myRS.Close();
            myCN.Close();

            hyou.Visible = true;

            // The cursor starts on the first row, and focus goes to the dates when the result is
            // empty.
            hyou.CurrentCell = hyou[0, 0];
            //フォーカス制御
            if (hyou.RowCount == 1 && Convert.ToString(hyou[0, 0].Value) == "")
            {
                ymd1.Focus();
            }
            else
            {
                hyou.Focus();
            }
        }


        #endregion"抽出処理在庫"


        #region "選択抽出処理"

        //明細へ移行する場合の抽出
        private void 選択抽出処理()
        {
            // Loads the voucher of the current grid row for the caller. The buffers are cleared
            // first, so only the chosen voucher's values remain in them.
            ReceiveFileHelper.伝票トップ行変数クリア処理();
            ReceiveFileHelper.伝票明細行変数クリア処理();
            //念のためドロー
            string wfsystem = Convert.ToString(hyou[6, hyou.CurrentCell.RowIndex].Value);
            if (wfsystem == "")
            {
                wfsystem = null;
            }
            //在庫管理では詳細移動は無し
            if (clfun.g_kihon.gamenno == 301)
            {
                // Screen 301 only hands the system number back through 存在フラグ and closes.
                clfun.g_den_top.存在フラグ = wfsystem;
                this.Close();
            }


            // Column 7 holds the data kind and is converted the same way, with null becoming 0.
            string wfdatakubun = Convert.ToString(hyou[7, hyou.CurrentCell.RowIndex].Value);
            if (wfdatakubun == "")
            {
                wfdatakubun = null;
            }

            // 伝票呼出処理 gets the kind and the system number. The checks below then read
            // clfun.g_den_top and clfun.VoucherDetails.
            ReceiveFileHelper.伝票呼出処理(Convert.ToInt16(wfdatakubun), Convert.ToInt32(wfsystem));


            // On screen 102, when the loaded header has data kind 5 (the 見積 kind in 抽出処理), each
            // detail line of kind 5 gets its remaining quantity set to its full quantity. Its その他１
            // and the header's その他 fields are emptied. The loop runs over all DetailCapacity
            // slots.
            if (clfun.g_kihon.gamenno == 102)
            {
                //受注明細データーから見積明細行は計算外
                if (clfun.g_den_top.データー区分 == 5)
                {
                    for (int wf = 0; wf < clfun.DetailCapacity; wf++)
                    {
                        if (clfun.VoucherDetails.データー区分[wf] == 5)
                        {
                            clfun.g_den_top.その他１ = "";
                            clfun.g_den_top.その他２ = "";
                            clfun.g_den_top.その他３ = "";
                            clfun.g_den_top.その他４ = "";
                            clfun.VoucherDetails.残数[wf] = clfun.VoucherDetails.数量[wf];
                            clfun.VoucherDetails.その他１[wf] = "";
                        }
                    }

                }
            }
            if (clfun.g_kihon.gamenno == 103 || clfun.g_kihon.gamenno == 401)
            {
                //ポイント修正用
                ReceiveFileHelper.ポイント情報呼出_売上伝票時(Convert.ToInt64(wfsystem));
            }
            // KenFlag 1 tells the caller a voucher was chosen; closing through lab_bt_end leaves
            // it at 0 instead.
            clfun.KenFlag = 1;
            this.Close();
        }


        #endregion"選択抽出処理"

        #region "抽出リスト処理"
        //抽出リスト_初期化
        private void 抽出リスト初期化(string get_finame)
        {
            // ---File.Openを使うまでもない場合
            if (File.Exists(get_finame) == true)
            {
                // The old file is deleted rather than truncated, so 抽出リスト追加 always starts
                // appending to a fresh file.
                System.IO.File.Delete(get_finame);
            }
        }
        //抽出リスト_追加
        private void 抽出リスト追加(string get_finame, string get_atai)
        {
            // Each call opens the file in append mode, creating it if needed, writes one
            // CRLF-terminated line and closes it, so the line is on disk when the call returns.
            // This StreamWriter constructor writes UTF-8, which matches the reader.
            StreamWriter sw = new StreamWriter(new FileStream(get_finame, FileMode.Append));
            sw.Write(get_atai + "\r\n");//先頭以降に追加。　
            sw.Close();
        }
        //抽出リスト_表示
        private void 抽出リスト表示(string get_finame)
        {
            // Reads the saved file line by line. The first character picks the record type, and
            // the fields are split on ∴.
            hyou.Visible = false;
            string rd_line = "";
            StreamReader sr = new StreamReader(get_finame, Encoding.UTF8);
            string[] fstmp1 = new string[2];
            string[] fstmp = new string[5];
            string[] fstmp3 = new string[15];
            int co1 = 255;
            int co2 = 255;
            int co3 = 255;
            int wfctr = 0;
            while (true)
            {
                rd_line = sr.ReadLine();
                if (rd_line == null)
                {
                    break;
                }
                switch (rd_line.Substring(0, 1))
                {
                    //0は特殊：件数読みだし
                    case "0":
                        fstmp1 = rd_line.Split('∴');
                        if (fstmp1[1] != "0")
                        {
                            // The "0" line sizes the grid before any row line arrives; the writer
                            // always puts it first.
                            hyou.RowCount = (Int16)Convert.ToInt16(fstmp1[1]);
                        }
                        break;
                    //1はシングルコントロール
                    case "1":
                        // A "1" line carries a control key and its values: fstmp[2] is the text,
                        // fstmp[3] the Tag and fstmp[4] the name label for the code boxes. Order
                        // matters for the combos: cb_select_syurui is written before
                        // cb_select_ymd, and selecting the voucher kind rebuilds the date list, so
                        // the date kind can only be chosen afterwards.
                        fstmp = rd_line.Split('∴');

                        //マスター①
                        if (fstmp[1] == "ymd1") { ymd1.Text = fstmp[2]; ymd1.Tag = fstmp[3]; }//マスター①
                        if (fstmp[1] == "ymd2") { ymd2.Text = fstmp[2]; ymd2.Tag = fstmp[3]; }//マスター①
                        if (fstmp[1] == "kocd") { kocd.Text = fstmp[2]; kocd.Tag = fstmp[3]; lab_kokyaku.Text = fstmp[4]; }//マスター①
                        if (fstmp[1] == "scd") { scd.Text = fstmp[2]; scd.Tag = fstmp[3]; lab_syouhin.Text = fstmp[4]; }//マスター①
                        if (fstmp[1] == "syaincd") { syaincd.Text = fstmp[2]; syaincd.Tag = fstmp[3]; lab_syain.Text = fstmp[4]; }//マスター①
                        if (fstmp[1] == "cb_select_syurui") { cb_select_syurui.Text = fstmp[2]; }//マスター②リスト
                        if (fstmp[1] == "cb_select_ymd") { cb_select_ymd.Text = fstmp[2]; }//マスター②リスト
                        if (fstmp[1] == "lab_msg") { lab_msg.Text = fstmp[2]; }//マスター②ラベル
                                                                               //マスター②テキスト
                        if (fstmp[1] == "bikou_den") { txt_jyou_bikou_den.Text = fstmp[2]; }
                        if (fstmp[1] == "bikou_syou") { txt_jyou_bikou_syou.Text = fstmp[2]; }
                        if (fstmp[1] == "submei_01") { txt_sonota01.Text = fstmp[2]; }
                        if (fstmp[1] == "submei_02") { txt_sonota02.Text = fstmp[2]; }
                        if (fstmp[1] == "submei_03") { txt_sonota03.Text = fstmp[2]; }
                        if (fstmp[1] == "submei_04") { txt_sonota04.Text = fstmp[2]; }
                        if (fstmp[1] == "submei_05") { txt_sonota05.Text = fstmp[2]; }
                        if (fstmp[1] == "submei_06") { txt_sonota06.Text = fstmp[2]; }
                        if (fstmp[1] == "submei_07") { txt_sonota07.Text = fstmp[2]; }
                        if (fstmp[1] == "submei_08") { txt_sonota08.Text = fstmp[2]; }
                        if (fstmp[1] == "submei_09") { txt_sonota09.Text = fstmp[2]; }
                        if (fstmp[1] == "submei_10") { txt_sonota10.Text = fstmp[2]; }
                        break;
                        //2は明細情報
                    case "2":
                        // A "2" line fills the next grid row. Fields 1 to 8 are the cell values,
                        // and fields 9 to 11 are the red, green and blue of column 5.
                        fstmp3 = rd_line.Split('∴');
                        hyou[0, wfctr].Value = fstmp3[1];
                        hyou[1, wfctr].Value = fstmp3[2];
                        hyou[2, wfctr].Value = fstmp3[3];
                        hyou[3, wfctr].Value = fstmp3[4];
                        hyou[4, wfctr].Value = fstmp3[5];
                        hyou[5, wfctr].Value = fstmp3[6];
                        hyou[6, wfctr].Value = fstmp3[7];
                        hyou[7, wfctr].Value = fstmp3[8];

                        co1 = Convert.ToInt16(fstmp3[9]);
                        co2 = Convert.ToInt16(fstmp3[10]);
                        co3 = Convert.ToInt16(fstmp3[11]);

                        hyou[5, wfctr].Style.BackColor = Color.FromArgb(co1, co2, co3);

                        // Rows are filled in file order, the same order in which 抽出処理 wrote them.
                        wfctr = wfctr + 1;
                        break;
                }


            }
            //閉じる
            sr.Close();

            hyou.Visible = true;

        }


        #endregion"抽出リスト処理"


        #region "汎用ボタン"

        /// ---
        /// <summary>
        /// ボタン_Enter
        /// </summary>
        private void lab_bt_ken_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
        }
        /// <summary>
        /// ボタン_Leave
        /// </summary>
        private void lab_bt_ken_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
        }
        /// ---
        /// <summary>
        /// ボタン_Click
        /// 松：検索　梅：キャンセル　竹：ファイル　1：条件クリア
        /// </summary>
        private void lab_bt_ken_Click(object sender, EventArgs e)
        {
            //このイベント発生後、フォーカスを移動するとmsg.textが更新される
            //抽出ボタンにフォーカスを先に持たせないとダメ
            switch (((Label)sender).Name)
            {
                case "lab_bt_ken":
                    //抽出
                    textbotan.Focus();
                    Application.DoEvents();
                    // Screen 301 uses 抽出処理在庫; every other screen uses 抽出処理.
                    if (clfun.g_kihon.gamenno == 301)
                    {
                        抽出処理在庫();
                    }
                    else
                    {
                        抽出処理();
                    }
                    break;
                //未処理"キーが押された場合の処理
                case "lab_bt_end"://伝票検索梅指定時
                    // Closing with KenFlag 0 tells the caller that nothing was chosen.
                    clfun.KenFlag = 0;
                    this.Close();
                    break;
                case "lab_bt_gamencls"://伝票検索1指定時
                    // 条件クリア empties the voucher buffers and reruns 表書式設定, which resets the grid
                    // and every condition to its defaults.
                    ReceiveFileHelper.伝票トップ行変数クリア処理();
                    ReceiveFileHelper.伝票明細行変数クリア処理();
                    表書式設定();
                    ymd1.Focus();
                    break;
                case "lab_bt_file":
                    Form frm14;
                    // The dataout window opens modally over this one, and kencom_Activated runs
                    // when it closes.
                    frm14 = new dataout();
                    frm14.ShowDialog();
                    break;
            }
        }
        /// <summary>
        /// フォームキー操作
        /// </summary>
        private void 共通キー操作(object sender, KeyEventArgs e)
        {
            //未処理テンキーが押された場合の処理
            switch (e.KeyCode)
            {
                // KeyPreview is on, so the form sees these keys before the focused control. Each
                // key runs the same code as clicking its label.
                case Keys.F9://伝票検索松指定時
                    lab_bt_ken_Click(lab_bt_ken, e);
                    break;
                case Keys.Escape://伝票検索梅指定時
                    lab_bt_ken_Click(lab_bt_end, e);
                    break;
                case Keys.F8://区分検索1指定時
                    lab_bt_ken_Click(lab_bt_gamencls, e);
                    break;
                case Keys.F12:
                    lab_bt_ken_Click(lab_bt_file, e);
                    break;
                // F10 and F11 match a case but do nothing.
                case Keys.F10:
                case Keys.F11:
                    break;

            }

        }

        //データー表でエンターを押したら選択伝票を呼び出す
        private void hyou_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the voucher of the current row, just like a click on one of its cells.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                選択抽出処理();
            }
        }



        #endregion"汎用ボタン"


        #region "下の機能ボタン関連"




        private void textbotan_Enter(object sender, EventArgs e)
        {
            // While textbotan holds focus, the search label is drawn in its focused look and the
            // other two in their normal look, showing that Enter will search. Leaving textbotan
            // restores all three.
            lab_bt_gamencls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            lab_bt_gamencls.ForeColor = Color.Black;
            lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            lab_bt_end.ForeColor = Color.Black;
            lab_bt_ken.Image = global::hanbai200.Properties.Resources.bt_back_focus;
            lab_bt_ken.ForeColor = Color.White;
        }
        private void textbotan_Leave(object sender, EventArgs e)
        {
            lab_bt_gamencls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            lab_bt_gamencls.ForeColor = Color.Black;
            lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            lab_bt_end.ForeColor = Color.Black;
            lab_bt_ken.Image = global::hanbai200.Properties.Resources.bt_back_up;
            lab_bt_ken.ForeColor = Color.Black;
        }

        #endregion"下の機能ボタン関連"

        #region "備考条件"

        /// <summary>
        /// Enter in a remark box moves focus to the next visible box in a fixed order: 伝票備考 is 0,
        /// 商品備考 is 1, and txt_sonota01 to txt_sonota10 are 2 to 11. The loop starts just after the
        /// sender's position and stops at the first visible box.
        /// </summary>
        private void txt_jyou_bikou_den_KeyDown(object sender, KeyEventArgs e)
        {
            int wf1 = 0;
            int wf2 = 0;
            if (Convert.ToString(e.KeyCode) == "Return")
            {
                switch (((TextBox)sender).Name.ToString())
                {
                    case "txt_jyou_bikou_den":
                        wf1 = 0;
                        break;
                    case "txt_jyou_bikou_syou":
                        wf1 = 1;
                        break;
                    case "txt_sonota01":
                        wf1 = 2;
                        break;
                    case "txt_sonota02":
                        wf1 = 3;
                        break;
                    case "txt_sonota03":
                        wf1 = 4;
                        break;
                    case "txt_sonota04":
                        wf1 = 5;
                        break;
                    case "txt_sonota05":
                        wf1 = 6;
                        break;
                    case "txt_sonota06":
                        wf1 = 7;
                        break;
                    case "txt_sonota07":
                        wf1 = 8;
                        break;
                    case "txt_sonota08":
                        wf1 = 9;
                        break;
                    case "txt_sonota09":
                        wf1 = 10;
                        break;
                    case "txt_sonota10":
                        wf1 = 11;
                        break;
                }
                wf2 = 0;
                // Example: Enter in txt_sonota03 (position 4), with txt_sonota04 hidden and
                // txt_sonota05 shown, moves focus to txt_sonota05.
                for (int wf3 = wf1 + 1; wf3 <= 11; wf3++)
                {
                    if (wf3 == 1 && txt_jyou_bikou_syou.Visible == true)
                    {
                        txt_jyou_bikou_syou.Focus();
                        wf2 = 1;
                        break;
                    }
                    if (wf3 == 2 && txt_sonota01.Visible == true)
                    {
                        txt_sonota01.Focus();
                        wf2 = 1;
                        break;
                    }
                    if (wf3 == 3 && txt_sonota02.Visible == true)
                    {
                        txt_sonota02.Focus();
                        wf2 = 1;
                        break;
                    }
                    if (wf3 == 4 && txt_sonota03.Visible == true)
                    {
                        txt_sonota03.Focus();
                        wf2 = 1;
                        break;
                    }
                    if (wf3 == 5 && txt_sonota04.Visible == true)
                    {
                        txt_sonota04.Focus();
                        wf2 = 1;
                        break;
                    }
                    if (wf3 == 6 && txt_sonota05.Visible == true)
                    {
                        txt_sonota05.Focus();
                        wf2 = 1;
                        break;
                    }
                    if (wf3 == 7 && txt_sonota06.Visible == true)
                    {
                        txt_sonota06.Focus();
                        wf2 = 1;
                        break;
                    }
                    if (wf3 == 8 && txt_sonota07.Visible == true)
                    {
                        txt_sonota07.Focus();
                        wf2 = 1;
                        break;
                    }
                    if (wf3 == 9 && txt_sonota08.Visible == true)
                    {
                        txt_sonota08.Focus();
                        wf2 = 1;
                        break;
                    }
                    if (wf3 == 10 && txt_sonota09.Visible == true)
                    {
                        txt_sonota09.Focus();
                        wf2 = 1;
                        break;
                    }
                    if (wf3 == 11 && txt_sonota10.Visible == true)
                    {
                        txt_sonota10.Focus();
                        wf2 = 1;
                        break;
                    }
                }
                // If no visible box follows, focus goes to textbotan, where the next Enter runs
                // the search.
                if (wf2 == 0)
                {
                    textbotan.Focus();
                }
            }
        }
        #endregion"備考条件"

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void cb_select_syurui_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date kinds depend on the voucher kind, so they are rebuilt on every change,
            // including changes made by 抽出リスト表示 and 表書式設定.
            日付種類リスト追加();
        }

        private void non_beep_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (\r) and Esc (27) are marked handled so the text box does not process them.
            // The form keys and the KeyDown navigation still act on them, since KeyDown is raised
            // before KeyPress.
            if (e.KeyChar == '\r' || e.KeyChar == 27)
            {
                // Enter もしくは Esc キーの場合は
                // 入力しない
                e.Handled = true;
            }
        }
    }
}
