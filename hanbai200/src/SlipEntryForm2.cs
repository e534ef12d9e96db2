using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    public class SlipEntryForm2 : Form
    {
        int zen_hyouy;
        int st_hyouy;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_dentou;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_komento;
        private System.Windows.Forms.Label lab_bt_denchu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.TextBox trn_text;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lab_syain;
        private System.Windows.Forms.TextBox syaincd;
        private System.Windows.Forms.Label lab_kokyaku;
        private System.Windows.Forms.Label lab_midasi_torihiki;
        private System.Windows.Forms.TextBox kocd;
        private System.Windows.Forms.DateTimePicker car2;
        private System.Windows.Forms.DateTimePicker car1;
        private System.Windows.Forms.Label lab_midasi_ymd;
        private System.Windows.Forms.TextBox ymd2;
        private System.Windows.Forms.TextBox ymd1;
        private System.Windows.Forms.Label lab_ymd_kara;
        private System.Windows.Forms.Panel pl_cd_ksyouhin;
        private System.Windows.Forms.Label lab_syouhin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox scd;
        private System.Windows.Forms.Label lab_bt_gamencls;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private Label lab_msg;

        public SlipEntryForm2() { InitializeComponent(); }

        #region 起動時
        private void SlipEntryForm2_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;//最大化
            // Screen 107 sets up sales orders and 206 sets up purchase orders. The grid setup runs
            // before the common date defaults.
            if (clfun.g_kihon.gamenno == 107)
            {
                画面初期設定_売上受注();
            }
            if (clfun.g_kihon.gamenno == 206)
            {
                画面初期設定_仕入発注();
            }
            画面初期設定_全共通();
            ymd1.SelectionStart = 0;
            ymd1.SelectionLength = ymd1.Text.Length;            
        }
        private void 画面初期設定_仕入発注()
        {
            // The designer sets header sizing to AutoSize, which ignores ColumnHeadersHeight.
            // Switching to EnableResizing lets the height of 25 apply, and DisableResizing then
            // fixes it.
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou.ColumnHeadersHeight = 25;
            hyou.RowTemplate.Height = 20;
            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightBlue;
            hyou.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // Nine columns: partner code, partner name, slip number, slip date, delivery date (the
            // only one edited), then hidden columns for the system slip number, update flag (6),
            // input flag (7) and the delivery date before edits (8). Other methods use these
            // indexes directly.
            hyou.ColumnCount = 9;
            // One empty row is shown until an extraction fills the grid.
            hyou.RowCount = 1;
            hyou.RowHeadersVisible = false;//行の拡張メニューを消す　（▼マークとか）
            hyou.Columns[0].Width = 150;
            hyou.Columns[1].Width = 200;
            hyou.Columns[2].Width = 100;
            hyou.Columns[3].Width = 100;
            hyou.Columns[4].Width = 100;
            hyou.Columns[5].Width = 100;
            hyou.Columns[6].Width = 100;
            hyou.Columns[7].Width = 100;
            hyou.Columns[5].Visible = false;
            hyou.Columns[6].Visible = false;
            hyou.Columns[7].Visible = false;
            hyou.Columns[8].Visible = false;

            hyou.Columns[0].HeaderText = "仕入先番号";
            hyou.Columns[1].HeaderText = "仕入先名";
            hyou.Columns[2].HeaderText = "発注伝票番号";
            hyou.Columns[3].HeaderText = "発注日付";
            hyou.Columns[4].HeaderText = "納品予定日";
            hyou.Columns[5].HeaderText = "システム伝票番号";
            hyou.Columns[6].HeaderText = "更新フラグ";
            hyou.Columns[7].HeaderText = "入力フラグ";
            hyou.Columns[8].HeaderText = "変更前納品日";

            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            hyou.AllowUserToAddRows = false; //行の追加を不可とする
            hyou.AllowUserToDeleteRows = false; //行の削除を不可とする
            int i = 0;
            foreach (DataGridViewColumn dgvcol in hyou.Columns)//ヘッダーのセンタリング
            {
                dgvcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                i++;
            }

            //---------
            lab_midasi.Text = "納品予定日入力";
            lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_siire;
            lab_midasi_torihiki.Text = "仕入先";
            lab_midasi_ymd.Text = "仕入発注日";
            // This assignment replaces the heading text set just above.
            lab_midasi.Text = "仕入発注　納品予定日入力";
        }
        private void 画面初期設定_売上受注()
        {
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou.ColumnHeadersHeight = 25;
            hyou.RowTemplate.Height = 20;
            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightBlue;
            hyou.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            hyou.ColumnCount = 9;
            hyou.RowCount = 1;
            hyou.RowHeadersVisible = false;//行の拡張メニューを消す　（▼マークとか）
            hyou.Columns[0].Width = 150;
            hyou.Columns[1].Width = 200;
            hyou.Columns[2].Width = 100;
            hyou.Columns[3].Width = 100;
            hyou.Columns[4].Width = 100;
            hyou.Columns[5].Width = 100;
            hyou.Columns[6].Width = 100;
            hyou.Columns[7].Width = 100;
            hyou.Columns[5].Visible = false;
            hyou.Columns[6].Visible = false;
            hyou.Columns[7].Visible = false;
            hyou.Columns[8].Visible = false;

            hyou.Columns[0].HeaderText = "顧客番号";
            hyou.Columns[1].HeaderText = "顧客名";
            hyou.Columns[2].HeaderText = "受注伝票番号";
            hyou.Columns[3].HeaderText = "受注日付";
            hyou.Columns[4].HeaderText = "納品予定日";
            hyou.Columns[5].HeaderText = "システム伝票番号";
            hyou.Columns[6].HeaderText = "更新フラグ";
            hyou.Columns[7].HeaderText = "入力フラグ";
            hyou.Columns[8].HeaderText = "変更前納品日";

            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hyou.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            hyou.AllowUserToAddRows = false; //行の追加を不可とする
            hyou.AllowUserToDeleteRows = false; //行の削除を不可とする
            int i = 0;
            foreach (DataGridViewColumn dgvcol in hyou.Columns)//ヘッダーのセンタリング
            {
                dgvcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                i++;
            }

            //---------
            lab_midasi.Text = "納品予定日入力";
            lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_uri;
            lab_midasi_torihiki.Text = "顧客";
            lab_midasi_ymd.Text = "受注日付";
            lab_midasi.Text = "売上受注　納品予定日入力";
        }
        private void 画面初期設定_全共通()
        {            
            //---------
            string st_biz = clfun.datehtos(clfun.date_now());
            // The first six characters plus "01" give the first day of the month. "20240515"
            // becomes "20240501", so the default range runs from the start of this month to today.
            string st_bizz = st_biz.Substring(0, 6) + "01";
            ymd1.Text = clfun.dateget(clfun.datestoh(st_bizz, clfun.g_kihon.和西暦表示フラグ), clfun.g_kihon.和西暦表示フラグ);
            // Tag holds the datehtos string that the extraction reads, and Text holds the display
            // form.
            ymd1.Tag = st_bizz;
            ymd2.Text = clfun.datestoh(st_biz, clfun.g_kihon.和西暦表示フラグ);
            ymd2.Tag = st_biz;
        }
        #endregion

        #region ----- hyou -----
        private void hyou_KeyPress(object sender, KeyPressEventArgs e)
        {
            int cc = hyou.CurrentCell.ColumnIndex;  //列
            int cr = hyou.CurrentCell.RowIndex;  //行
            //納品日
            if (cc == 4)
            {
                if (e.KeyChar == (char)8) //バックスペース
                {
                    // Backspace trims one character. When one or no characters remain, the cell
                    // and the input flag are both cleared, so the next digit starts a fresh value.
                    if (Convert.ToString(hyou[cc, cr].Value).Length >= 2)
                    {
                        hyou[cc, cr].Value = Convert.ToString(hyou[cc, cr].Value).Substring(0, Convert.ToString(hyou[cc, cr].Value).Length - 1);
                    }
                    else
                    {
                        hyou[cc, cr].Value = "";
                        hyou[7, cr].Value = "";
                    }
                    return;
                }
                if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar =='.')
                {
                    // Column 7 is the input flag. The first digit typed after entering the cell
                    // replaces the old date, and later digits append. For example, typing 5 then 1
                    // over a loaded date gives Val("5"), then Val("51").
                    if (Convert.ToString(hyou[7, cr].Value) != "1")
                    {
                        hyou[cc, cr].Value = "";
                    }
                    hyou[cc, cr].Value = clfun.Val(Convert.ToString(hyou[cc, cr].Value) + e.KeyChar);
                    hyou[7, cr].Value = "1";
                }
                else
                {
                    // Any other key is swallowed while in the date column, so only digits, '.' and
                    // backspace change it.
                    e.Handled = true;
                }
           }
        }
        private void hyou_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            zen_hyouy = hyou.CurrentCell.RowIndex;  //行
        }
        private void hyou_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The catch covers key presses when the grid has no current cell.
                int cc = hyou.CurrentCell.ColumnIndex;  //列
                int cr = hyou.CurrentCell.RowIndex;  //行
                //納期
                if (cc == 4)
                {
                    // Delete clears the date and its input flag together, the same as backspacing
                    // to empty.
                    if (e.KeyCode == Keys.Delete)
                    {
                        hyou[4, cr].Value = "";
                        hyou[7, cr].Value = "";
                    }
                }
            }
            catch { }
        }
        #endregion
        #region ----- textbox -----
        private void kocd_Enter(object sender, EventArgs e)
        {
            // Date boxes are put into dateget form for editing. The text is selected so typing
            // replaces it.
            if (((TextBox)sender).Name == "ymd1" || ((TextBox)sender).Name == "ymd2")
            {
                ((TextBox)sender).Text = clfun.dateget(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ);   
            }
            ((TextBox)sender).SelectionStart = 0;
            ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
        }
        private void kocd_Leave(object sender, EventArgs e)
        {
            switch (((TextBox)sender).Name.ToString())
            {
                //顧客
                case "kocd":
                    // Screens 200–299 look codes up in the supplier master, and all others use the
                    // customer master.
                    if (clfun.g_kihon.gamenno >= 200 && clfun.g_kihon.gamenno <= 299)
                    {
                        clfun.マスター取得("siiresaki", kocd.Text, "");
                    }
                    else
                    {
                        clfun.マスター取得("kokyaku", kocd.Text, "");
                    }
                    // MasterTable[1] is the matched code and [2] its name. No match clears both
                    // the code and the name label.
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
                //商品
                case "scd":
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
                //社員
                case "syaincd":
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
        private void kocd_TextChanged(object sender, EventArgs e)
        {
            switch (((TextBox)sender).Name.ToString())
            {
                    //顧客
                case "kocd":
                    // Editing a code clears its name so a stale name is not shown next to a
                    // changed code.
                    lab_kokyaku.Text = "";
                    break;
                    //商品
                case "scd":
                    lab_syouhin.Text = "";
                    break;
                    //社員
                case "syaincd":
                    lab_syain.Text = "";
                    break;
            }
        }
        private void ymd1_Leave(object sender, EventArgs e)
        {
            string st_no2 = ((TextBox)sender).Text;
            ((TextBox)sender).Text = clfun.dateent(st_no2, clfun.g_kihon.和西暦表示フラグ, 0);
            ((TextBox)sender).Tag = clfun.datehtos(((TextBox)sender).Text);
        }
        private void ymd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (clfun.文字入力制御(e.KeyChar, 1, 0, 1) == 0)
            {
                e.Handled = true;
            }
        }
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
                        kocd.Focus();
                        break;
                    case "kocd":
                        // Enter or Down from the customer box moves on only while the product box
                        // is visible.
                        if (scd.Visible == true)
                        {
                            scd.Focus();
                        }
                        break;
                    case "scd":
                        if (scd.Visible == true)
                        {
                            syaincd.Focus();
                        }
                        break;
                    case "syaincd":
                        // On the employee box, Enter parks focus on trn_text and Down moves into
                        // the grid at its first cell.
                        if (Convert.ToString(e.KeyCode) == "Return")
                        {
                            trn_text.Focus();
                        }
                        else
                        {
                            if (hyou.RowCount > 0)
                            {
                                hyou.CurrentCell = hyou[0, 0];
                            }
                            hyou.Focus();
                        }
                        break;
                }
            }
            //↑キーを押下
            if (Convert.ToString(e.KeyCode) == "Up")
            {
                switch (((TextBox)sender).Name.ToString())
                {
                    //T終了日キー
                    case "ymd2":
                        ymd1.Focus();
                        break;
                    case "den_no":
                        ymd2.Focus();
                        break;
                    case "kocd":
                        ymd2.Focus();
                        break;
                    case "scd":
                        kocd.Focus();
                        break;
                    case "syaincd":
                        scd.Focus();
                        break;
                }
            }
            //function
            if (Convert.ToString(e.KeyCode) == "F1")
            {
                //顧客
                if (((TextBox)sender).Name.ToString() == "kocd")
                {
                    kenmst ken_ks = new kenmst();
                    clfun.KenMasterFlag = "kokyaku";
                    // Screens 200–299 search the supplier master instead of the customer master.
                    if (clfun.g_kihon.gamenno >= 200 && clfun.g_kihon.gamenno <= 299)
                    {
                        clfun.KenMasterFlag = "siiresaki";
                    }
                    ken_ks.ShowDialog();
                    // After the search dialog closes, MasterTable[1] holds the chosen code.
                    // Calling kocd_Leave then fills in the name the same way as typing the code
                    // would.
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        kocd.Text = clfun.MasterTable[1];
                        kocd_Leave(kocd, e);
                    }
                }
                //社員
                if (((TextBox)sender).Name.ToString() == "syaincd")
                {
                    kenmst ken_ks = new kenmst();
                    clfun.KenMasterFlag = "syain";
                    ken_ks.ShowDialog();
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        syaincd.Text = clfun.MasterTable[1];
                        kocd_Leave(syaincd, e);
                    }
                }
                //商品
                if (((TextBox)sender).Name.ToString() == "scd")
                {
                    kenmst ken_ks = new kenmst();
                    // Screens 201 and 202 search purchase products, and all others search sales
                    // products.
                    if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202)
                    {
                        clfun.KenMasterFlag = "siiresyouhin";
                    }
                    else
                    {
                        clfun.KenMasterFlag = "urisyouhin";
                    }
                    ken_ks.ShowDialog();
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        scd.Text = clfun.MasterTable[1];
                        kocd_Leave(scd, e);
                    }
                }
                // The shared master variables are reset so the next lookup does not see this
                // result.
                clfun.マスター変数クリア処理();
            }
        }
        #endregion

        #region ----- datepicker ycar_y_ClisedPopup -----
        private void car1_CloseUp(object sender, EventArgs e)
        {
            ymd1.Text = clfun.dateent(Convert.ToString(clfun.カレンダーから取得(Convert.ToString(car1.Value))), 99, 0);
            // Picking a start date fills an empty end date with the same day.
            if (ymd2.Text == "")
            {
                ymd2.Text = ymd1.Text;
            }
            ymd1.Tag = clfun.datehtos(ymd1.Text);
            ymd2.Tag = clfun.datehtos(ymd2.Text);
        }
        private void car2_CloseUp(object sender, EventArgs e)
        {
            ymd2.Text = clfun.dateent(Convert.ToString(clfun.カレンダーから取得(Convert.ToString(car2.Value))), 99, 0);
            ymd1.Tag = clfun.datehtos(ymd1.Text);
            ymd2.Tag = clfun.datehtos(ymd2.Text);
        }
        private void ymd1_MouseEnter(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((TextBox)sender).Name);
        }

        private void ymd1_MouseLeave(object sender, EventArgs e)
        {
            lab_komento.Text = "";
        }
        #endregion

        #region ----- 共通項目 -----
        private void 共通キー操作(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these function keys from any control. Each one is
            // routed through the click handler with the matching label, because that handler
            // switches on the sender's Name.
            switch (e.KeyCode)
            {
                //条件クリア
                case Keys.F8:
                    lab_bt_end_Click(lab_bt_gamencls, e);
                    break;
                //伝票抽出
                case Keys.F9:
                    lab_bt_end_Click(lab_bt_denchu, e);
                    break;
                //伝票登録
                case Keys.F12:
                    lab_bt_end_Click(lab_bt_dentou, e);
                    break;
            }
        }
        private void lab_bt_end_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = System.Drawing.Color.White;
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((Label)sender).Name);
        }
        private void lab_bt_end_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = System.Drawing.Color.Black;
            lab_komento.Text = "";
        }
        private void lab_bt_end_Click(object sender, EventArgs e)
        {
            switch (((Label)sender).Name)
            {
                case "lab_bt_denchu":
                    抽出処理();
                    break;
                case "lab_bt_gamencls":
                    抽出条件クリア処理();
                    break;
                case "lab_bt_end":
                    trn_text.Focus();
                    // The two range checks run in sequence. The first one resets gamenno to 100,
                    // so the second cannot also match and only one menu form opens.
                    if (100 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 199)
                    {
                        clfun.g_kihon.gamenno = 100;
                        uriage f = new uriage();
                        f.MdiParent = this.MdiParent;
                        // This form is closed before the menu form is shown. The new form inherits
                        // this form's MDI parent.
                        this.Close();
                        f.Show();
                    }
                    if (200 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 299)
                    {
                        clfun.g_kihon.gamenno = 200;
                        siire f = new siire();
                        f.MdiParent = this.MdiParent;
                        this.Close();
                        f.Show();
                    }
                    break;
                case "lab_bt_dentou":
                    // Moving focus off the grid ends cell editing and raises its leave events.
                    // DoEvents lets them run before the last row's date is reformatted and saved.
                    trn_text.Focus();
                    System.Windows.Forms.Application.DoEvents();
                    //最後の位置が納品日の場合

                    if (zen_hyouy >= 0 && zen_hyouy <= hyou.RowCount - 1)
                    {
                        hyou[4, zen_hyouy].Value = clfun.dateent(Convert.ToString(hyou[4, zen_hyouy].Value), 99, 0);
                    }
                    登録trnファイル転送();
                    break;
            }
        }
        private void hyou_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //１回上書き
            if (zen_hyouy >= 0 && zen_hyouy <= hyou.RowCount - 1)
            {
                hyou[4, zen_hyouy].Value = clfun.dateent(Convert.ToString(hyou[4, zen_hyouy].Value), 99, 0);
            }
            //納品日
            int cc = hyou.CurrentCell.ColumnIndex;  //列
            if (cc == 4)
            {
                int cr = hyou.CurrentCell.RowIndex;  //行
                // Clearing the input flag makes the first keystroke in this cell overwrite rather
                // than append.
                hyou[7, cr].Value = "";  //入力フラグ　再セット
                string miweek_c = Convert.ToString(hyou[4, cr].Value);
                // The cell is shown in dateget form while being edited, and turned back by dateent
                // when the row is left.
                hyou[4, cr].Value = clfun.dateget(miweek_c, 99);
            }
        }
        private void hyou_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A press on a header gives RowIndex -1, which this check excludes.
            if (st_hyouy >= 0 && st_hyouy <= hyou.RowCount - 1)
            {
                //終了位置（マウスのボタンを離した位置）
                int ed_hyouy = hyou.CurrentCell.RowIndex;
                //納品日
                int sai_c;
                string miweek_c;
                // A drag that spans rows copies the start row's date into every row from start to
                // end, inclusive.
                if (ed_hyouy != st_hyouy)
                {
                    sai_c = 0;
                    miweek_c = clfun.dateent(Convert.ToString(hyou[4, st_hyouy].Value), 99, 0);
                    //ドラッグの方向で、差し込む値が違ってくる
                    if (ed_hyouy <= st_hyouy)
                    {
                        sai_c = ed_hyouy;
                        ed_hyouy = st_hyouy;
                        st_hyouy = sai_c;
                    }
                    //コードの差込処理
                    for (int i = st_hyouy; i <= ed_hyouy; i++)
                    {
                        hyou[4, i].Value = miweek_c;
                    }
                }
            }
        }
        private void hyou_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //開始位置をメモリする
            st_hyouy = e.RowIndex;  //行
        }
        private void 全画面クリア処理()
        {
            hyou.RowCount = 0;
        }
        private void 抽出条件クリア処理()
        {
            kocd.Text = "";
            lab_kokyaku.Text = "";
            scd.Text = "";
            lab_syouhin.Text = "";
            syaincd.Text = "";
            lab_syain.Text = "";
        }
        private void 抽出処理()
        {
            // One blank row is shown while the query runs. The grid is hidden during the fill to
            // avoid repainting each cell, and DoEvents lets the "抽出中" message paint first.
            hyou.RowCount = 1;
            for (int c = 0; c <= 6; c++)
            {
                hyou[c, 0].Value = "";
            }
            lab_msg.Text = "抽出中";
            System.Windows.Forms.Application.DoEvents();

            hyou.Visible = false;

            string meisai_kubun = "2";
            // Filtering by product switches the detail kind from "2" to "1", and that kind also
            // selects the query shape below.
            if (scd.Text != "" && scd.Text != null)
            {
                meisai_kubun = "1";
            }

            string ts_men = "urimei";
            string ts_jyo = "(データー区分=1 or データー区分=2) and (明細区分=" + meisai_kubun + ")";
            string ts_no = "売買番号";
            string systs_no = "システム売買番号";
            string sikibetu = "05";
            // Only "03" (screen 107) and "05" (every other screen) can be chosen here. The other
            // cases give the table and number columns for the remaining slip kinds.
            if (clfun.g_kihon.gamenno == 107)
            {
                sikibetu = "03";
            }
            switch (sikibetu)
            {
                //売上伝票
                case "01":
                    ts_men = "urimei";
                    ts_jyo = "(データー区分=1 or データー区分=2) and (明細区分=" + meisai_kubun + ")";
                    ts_no = "売買番号";
                    systs_no = "システム売買番号";
                    break;
                //見積書
                case "02":
                    ts_men = "hamimei";
                    ts_jyo = "(データー区分=5) and (明細区分=" + meisai_kubun + ")";
                    ts_no = "見積番号";
                    systs_no = "システム見積番号";
                    break;
                //売上受注
                case "03":
                    ts_men = "hamimei";
                    ts_jyo = "(データー区分=4) and (明細区分=" + meisai_kubun + ")";
                    ts_no = "予約番号";
                    systs_no = "システム予約番号";
                    break;
                //売上返品
                case "04":
                    ts_men = "urimei";
                    ts_jyo = "(データー区分=11 or データー区分=12) and (明細区分=" + meisai_kubun + ")";
                    ts_no = "売買番号";
                    systs_no = "システム売買番号";
                    break;
                //仕入発注
                case "05":
                    ts_men = "hamimei";
                    ts_jyo = "(データー区分=14) and (明細区分=" + meisai_kubun + ")";
                    ts_no = "予約番号";
                    systs_no = "システム予約番号";
                    break;
                //仕入伝票
                case "06":
                    ts_men = "urimei";
                    ts_jyo = "(データー区分=3) and (明細区分=" + meisai_kubun + ")";
                    ts_no = "売買番号";
                    systs_no = "システム売買番号";
                    break;
                //仕入返品
                case "07":
                    ts_men = "urimei";
                    ts_jyo = "(データー区分=20) and (明細区分=" + meisai_kubun + ")";
                    ts_no = "売買番号";
                    systs_no = "システム売買番号";
                    break;
            }
            int dd;
            int de;
            dd = 0;
            de = 0;
            // An empty Tag falls back to today for that end of the range.
            if (Convert.ToString(ymd1.Tag) == "")
            {
                dd = Convert.ToInt32(clfun.datehtos(clfun.date_now()));
            }
            else
            {
                dd = Convert.ToInt32(ymd1.Tag);
            }
            if (Convert.ToString(ymd2.Tag) == "")
            {
                de = Convert.ToInt32(clfun.datehtos(clfun.date_now()));
            }
            else
            {
                de = Convert.ToInt32(ymd2.Tag);
            }
            // A reversed range is swapped, so 20240531 to 20240501 searches 20240501 to 20240531
            // with both ends included.
            if (dd > de)
            {
                int tmp = dd;
                dd = de;
                de = tmp;
            }
            string st_hiduke = " and ( 取引日付 >=" + Convert.ToString(dd) + " and " + Convert.ToString(de) + ">=取引日付)";
            string st_order = "取引日付";
            string st_jyoken1 = "";
            if (Convert.ToString(kocd.Text) != "")
            {
                // Single quotes are doubled because the code is placed inside a quoted SQL
                // literal.
                st_jyoken1 = " and (取引先番号='" + kocd.Text.Replace("'", "''") + "')";
            }
            string st_jyoken2 = "";
            if (Convert.ToString(scd.Text) != "")
            {
                st_jyoken2 = " and (商品番号='" + scd.Text.Replace("'", "''") + "')";
            }
            string st_jyoken3 = "";
            if (Convert.ToString(syaincd.Text) != "")
            {
                st_jyoken3 = " and (社員番号='" + syaincd.Text.Replace("'", "''") + "')";
            }
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            string st_cn = Convert.ToString(clfun.f_dbpro("uridata"));
            string st_sq9 = "";
            string st_sq1 = "";
            string st_sq2 = "";
            string st_sq3 = "";
            string st_sq4 = "";
            if (meisai_kubun == "2")
            {
                st_sq1 = "select * from " + ts_men;
                st_sq2 = " where " + ts_jyo + st_hiduke + st_jyoken1 + st_jyoken2 + st_jyoken3;
                st_sq3 = " order by " + st_order + " desc," + systs_no + " desc,売買番号 asc";
                st_sq9 = st_sq1 + st_sq2 + st_sq3;
            }
            else
            {
                st_sq1 = "select distinct " + st_order + "," + ts_no + ",取引先番号,取引先名,データー区分,取引方法,計上フラグ,"
                    + systs_no + ",請求日付,取引日付 from " + ts_men;
                st_sq2 = " where " + ts_jyo + st_hiduke + st_jyoken1 + st_jyoken2 + st_jyoken3;
                st_sq3 = " group by " + st_order + "," + ts_no + ",取引先番号,取引方法,取引先名,データー区分,計上フラグ,"
                    + systs_no + ",請求日付,取引日付";
                st_sq4 = " order by " + st_order + " desc," + systs_no + " desc,取引先番号 asc";
                st_sq9 = st_sq1 + st_sq2 + st_sq3 + st_sq4;
            }
            //スペシャル
            st_sq9 = st_sq1 + st_sq2;
            cn.Open(st_cn, "", "", 0);
            // A client-side static cursor is needed for RecordCount to hold the true count that
            // sizes the grid. With zero records the grid ends up with no rows.
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open(st_sq9, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            lab_msg.Text = "抽出件数： " + Convert.ToString(rs.RecordCount) + "件";
            hyou.RowCount = rs.RecordCount;
            int i = 0;
            while (!rs.EOF)
            {
                hyou[0, i].Value = Convert.ToString(rs.Fields["取引先番号"].Value);
                hyou[1, i].Value = Convert.ToString(rs.Fields["取引先名"].Value);
                hyou[2, i].Value = Convert.ToString(rs.Fields[ts_no].Value);
                hyou[3, i].Value = clfun.datestoh(Convert.ToString(rs.Fields["取引日付"].Value), 99);
                // The editable delivery date column is loaded from 請求日付. Column 8 copies it as the
                // baseline that registration compares against.
                hyou[4, i].Value = clfun.datestoh(Convert.ToString(rs.Fields["請求日付"].Value), 99);
                hyou[5, i].Value = Convert.ToString(rs.Fields[systs_no].Value);
                hyou[6, i].Value = "";
                hyou[7, i].Value = "";
                hyou[8, i].Value = Convert.ToString(hyou[4, i].Value);
                i = i + 1;
                rs.MoveNext();
            }
            rs.Close();
            cn.Close();

            hyou.Visible = true;

            ymd1.Focus();
        }
        //---------------------------   
        private void 登録trnファイル転送()
        {
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            string 話1 = "";
            string 話2 = "";
            int i_flg = 0;
            // Both dates go through dateget before comparing, so the same date held in different
            // display forms does not count as a change. Column 8 holds the date as loaded by 抽出処理.
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                話1 = clfun.dateget(Convert.ToString(hyou[4, i].Value), 99);
                話2 = clfun.dateget(Convert.ToString(hyou[8, i].Value), 99);
                if (話1 != 話2)
                {
                    hyou[6, i].Value = "1";
                    i_flg = 1;
                }
            }
            // When nothing changed this returns with no message and creates no receive file.
            if (i_flg == 0)
            {
                return;
            }
            string sendusr_idg;
            int row2;
            // The sender id depends on the screen: "1021" for screen 206, otherwise "1020".
            sendusr_idg = "1020";
            if (clfun.g_kihon.gamenno == 206)
            {
                sendusr_idg = "1021";
            }
            // An empty name means the receive file could not be created. Nothing is written, and
            // the grid keeps its edits so the user can register again.
            string dbnm = ReceiveFileHelper.受信ファイル作成();
            if (dbnm == "")
            {
                lab_msg.Text = "もう一度登録してください";
                return;
            }
            cn.Open(clfun.f_dbpro(dbnm), "", "", 0);
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open("select * from jyushin", cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, (int)CommandTypeEnum.adCmdText);
            row2 = 0;
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                // Only rows flagged in column 6 by the loop above are written, so unchanged slips
                // never reach the receive file.
                if (Convert.ToString(hyou[6, i].Value) == "1")
                {
                    // 受信2 numbers the written rows 0, 1, 2… in grid order and counts only changed
                    // rows. Three changed rows out of ten get 0, 1 and 2.
                    rs.AddNew("受信0", "1");
                    rs.Fields["受信1"].Value = sendusr_idg;
                    rs.Fields["受信2"].Value = row2;
                    rs.Fields["受信3"].Value = Convert.ToString(clfun.Val(hyou[5, i].Value));
                    rs.Fields["受信4"].Value = clfun.dateget(Convert.ToString(hyou[4, i].Value), 99);
                    rs.Update("受信0", "1");
                    row2++;
                }
            }
            rs.Close();
            cn.Close();

            //受信ファイル終了処理
            ReceiveFileHelper.受信ファイル完了処理(dbnm);
            //受信プログラム起動
            ReceiveFileHelper.受信プログラム起動();
            lab_msg.Text = "登録終了しました。";
            // The grid is cleared only after the file is completed and the receive program is
            // started, so a failure before this point leaves the edits on screen.
            全画面クリア処理();
        }

        private void hyou_MouseEnter(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(clfun.g_kihon.gamenno, ((DataGridView)sender).Name);
        }

        private void hyou_MouseLeave(object sender, EventArgs e)
        {
            lab_komento.Text = "";
        }
        #endregion

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。 
        /// </summary> 
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary> 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SlipEntryForm2));
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_dentou = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_bt_denchu = new System.Windows.Forms.Label();
            this.trn_text = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lab_syain = new System.Windows.Forms.Label();
            this.syaincd = new System.Windows.Forms.TextBox();
            this.lab_kokyaku = new System.Windows.Forms.Label();
            this.lab_midasi_torihiki = new System.Windows.Forms.Label();
            this.kocd = new System.Windows.Forms.TextBox();
            this.car2 = new System.Windows.Forms.DateTimePicker();
            this.car1 = new System.Windows.Forms.DateTimePicker();
            this.lab_midasi_ymd = new System.Windows.Forms.Label();
            this.ymd2 = new System.Windows.Forms.TextBox();
            this.ymd1 = new System.Windows.Forms.TextBox();
            this.lab_ymd_kara = new System.Windows.Forms.Label();
            this.pl_cd_ksyouhin = new System.Windows.Forms.Panel();
            this.lab_syouhin = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.scd = new System.Windows.Forms.TextBox();
            this.lab_bt_gamencls = new System.Windows.Forms.Label();
            this.lab_msg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.pl_msg_ms.SuspendLayout();
            this.pl_cd_ksyouhin.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(726, 3);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 31;
            this.lab_bt_end.Text = "閉じる";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.lab_bt_end_MouseLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.lab_bt_end_Click);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.lab_bt_end_MouseEnter);
            // 
            // lab_bt_dentou
            // 
            this.lab_bt_dentou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_dentou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_dentou.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_dentou.Location = new System.Drawing.Point(646, 3);
            this.lab_bt_dentou.Name = "lab_bt_dentou";
            this.lab_bt_dentou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_dentou.TabIndex = 30;
            this.lab_bt_dentou.Text = "伝票登録\r\n[F12]";
            this.lab_bt_dentou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_dentou.MouseLeave += new System.EventHandler(this.lab_bt_end_MouseLeave);
            this.lab_bt_dentou.Click += new System.EventHandler(this.lab_bt_end_Click);
            this.lab_bt_dentou.MouseEnter += new System.EventHandler(this.lab_bt_end_MouseEnter);
            // 
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.Transparent;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = global::hanbai200.Properties.Resources.ent_midasi_siire;
            this.lab_midasi.Location = new System.Drawing.Point(12, 9);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(368, 24);
            this.lab_midasi.TabIndex = 44;
            this.lab_midasi.Text = "仕入発注一括入力";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column3,
            this.Column2,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9});
            this.hyou.Location = new System.Drawing.Point(16, 223);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(680, 360);
            this.hyou.TabIndex = 45;
            this.hyou.TabStop = false;
            this.hyou.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.hyou_CellMouseUp);
            this.hyou.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellLeave);
            this.hyou.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.hyou_CellMouseDown);
            this.hyou.MouseLeave += new System.EventHandler(this.hyou_MouseLeave);
            this.hyou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hyou_KeyDown);
            this.hyou.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellEnter);
            this.hyou.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hyou_KeyPress);
            this.hyou.MouseEnter += new System.EventHandler(this.hyou_MouseEnter);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "仕入先番号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "仕入先名";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "発注番号";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "発注日付";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "納品日";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "システム伝票番号";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "更新フラグ";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "入力フラグ";
            this.Column8.Name = "Column8";
            // 
            // Column9
            // 
            this.Column9.HeaderText = "変更前納品日";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pl_msg_ms.BackgroundImage")));
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 46;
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
            // lab_bt_denchu
            // 
            this.lab_bt_denchu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_denchu.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_denchu.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_denchu.Location = new System.Drawing.Point(560, 3);
            this.lab_bt_denchu.Name = "lab_bt_denchu";
            this.lab_bt_denchu.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_denchu.TabIndex = 30;
            this.lab_bt_denchu.Text = "伝票抽出\r\n[F9]";
            this.lab_bt_denchu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_denchu.MouseLeave += new System.EventHandler(this.lab_bt_end_MouseLeave);
            this.lab_bt_denchu.Click += new System.EventHandler(this.lab_bt_end_Click);
            this.lab_bt_denchu.MouseEnter += new System.EventHandler(this.lab_bt_end_MouseEnter);
            // 
            // trn_text
            // 
            this.trn_text.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.trn_text.Location = new System.Drawing.Point(434, 103);
            this.trn_text.Name = "trn_text";
            this.trn_text.Size = new System.Drawing.Size(110, 19);
            this.trn_text.TabIndex = 10;
            this.trn_text.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SkyBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(0, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 22);
            this.label4.TabIndex = 56;
            this.label4.Text = "社員";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_syain
            // 
            this.lab_syain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_syain.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syain.Location = new System.Drawing.Point(195, 42);
            this.lab_syain.Name = "lab_syain";
            this.lab_syain.Size = new System.Drawing.Size(268, 22);
            this.lab_syain.TabIndex = 53;
            this.lab_syain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // syaincd
            // 
            this.syaincd.BackColor = System.Drawing.Color.White;
            this.syaincd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syaincd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syaincd.Location = new System.Drawing.Point(80, 42);
            this.syaincd.MaxLength = 20;
            this.syaincd.Name = "syaincd";
            this.syaincd.Size = new System.Drawing.Size(116, 22);
            this.syaincd.TabIndex = 4;
            this.syaincd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.syaincd.MouseLeave += new System.EventHandler(this.ymd1_MouseLeave);
            this.syaincd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.syaincd.Leave += new System.EventHandler(this.kocd_Leave);
            this.syaincd.Enter += new System.EventHandler(this.kocd_Enter);
            this.syaincd.MouseEnter += new System.EventHandler(this.ymd1_MouseEnter);
            // 
            // lab_kokyaku
            // 
            this.lab_kokyaku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_kokyaku.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_kokyaku.Location = new System.Drawing.Point(195, 0);
            this.lab_kokyaku.Name = "lab_kokyaku";
            this.lab_kokyaku.Size = new System.Drawing.Size(268, 22);
            this.lab_kokyaku.TabIndex = 19;
            this.lab_kokyaku.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_midasi_torihiki
            // 
            this.lab_midasi_torihiki.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_midasi_torihiki.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_midasi_torihiki.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi_torihiki.ForeColor = System.Drawing.Color.Black;
            this.lab_midasi_torihiki.Location = new System.Drawing.Point(0, 0);
            this.lab_midasi_torihiki.Name = "lab_midasi_torihiki";
            this.lab_midasi_torihiki.Size = new System.Drawing.Size(81, 22);
            this.lab_midasi_torihiki.TabIndex = 20;
            this.lab_midasi_torihiki.Text = "顧客";
            this.lab_midasi_torihiki.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kocd
            // 
            this.kocd.BackColor = System.Drawing.Color.White;
            this.kocd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kocd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.kocd.Location = new System.Drawing.Point(80, 0);
            this.kocd.MaxLength = 20;
            this.kocd.Name = "kocd";
            this.kocd.Size = new System.Drawing.Size(116, 22);
            this.kocd.TabIndex = 2;
            this.kocd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.kocd.MouseLeave += new System.EventHandler(this.ymd1_MouseLeave);
            this.kocd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.kocd.Leave += new System.EventHandler(this.kocd_Leave);
            this.kocd.Enter += new System.EventHandler(this.kocd_Enter);
            this.kocd.MouseEnter += new System.EventHandler(this.ymd1_MouseEnter);
            // 
            // car2
            // 
            this.car2.CalendarForeColor = System.Drawing.Color.Black;
            this.car2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car2.Location = new System.Drawing.Point(407, 103);
            this.car2.Name = "car2";
            this.car2.Size = new System.Drawing.Size(21, 22);
            this.car2.TabIndex = 59;
            this.car2.TabStop = false;
            this.car2.CloseUp += new System.EventHandler(this.car2_CloseUp);
            // 
            // car1
            // 
            this.car1.CalendarForeColor = System.Drawing.Color.Black;
            this.car1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.car1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.car1.Location = new System.Drawing.Point(246, 102);
            this.car1.Name = "car1";
            this.car1.Size = new System.Drawing.Size(21, 22);
            this.car1.TabIndex = 58;
            this.car1.TabStop = false;
            this.car1.CloseUp += new System.EventHandler(this.car1_CloseUp);
            // 
            // lab_midasi_ymd
            // 
            this.lab_midasi_ymd.BackColor = System.Drawing.Color.SkyBlue;
            this.lab_midasi_ymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_midasi_ymd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi_ymd.ForeColor = System.Drawing.Color.Black;
            this.lab_midasi_ymd.Location = new System.Drawing.Point(16, 102);
            this.lab_midasi_ymd.Name = "lab_midasi_ymd";
            this.lab_midasi_ymd.Size = new System.Drawing.Size(116, 22);
            this.lab_midasi_ymd.TabIndex = 55;
            this.lab_midasi_ymd.Text = "日付";
            this.lab_midasi_ymd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ymd2
            // 
            this.ymd2.BackColor = System.Drawing.Color.White;
            this.ymd2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ymd2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ymd2.Location = new System.Drawing.Point(292, 103);
            this.ymd2.MaxLength = 12;
            this.ymd2.Name = "ymd2";
            this.ymd2.Size = new System.Drawing.Size(116, 22);
            this.ymd2.TabIndex = 1;
            this.ymd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ymd2.MouseLeave += new System.EventHandler(this.ymd1_MouseLeave);
            this.ymd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.ymd2.Leave += new System.EventHandler(this.ymd1_Leave);
            this.ymd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.ymd2.Enter += new System.EventHandler(this.kocd_Enter);
            this.ymd2.MouseEnter += new System.EventHandler(this.ymd1_MouseEnter);
            // 
            // ymd1
            // 
            this.ymd1.BackColor = System.Drawing.Color.White;
            this.ymd1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ymd1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ymd1.Location = new System.Drawing.Point(131, 102);
            this.ymd1.MaxLength = 12;
            this.ymd1.Name = "ymd1";
            this.ymd1.Size = new System.Drawing.Size(116, 22);
            this.ymd1.TabIndex = 0;
            this.ymd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ymd1.MouseLeave += new System.EventHandler(this.ymd1_MouseLeave);
            this.ymd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.ymd1.Leave += new System.EventHandler(this.ymd1_Leave);
            this.ymd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ymd1_KeyPress);
            this.ymd1.Enter += new System.EventHandler(this.kocd_Enter);
            this.ymd1.MouseEnter += new System.EventHandler(this.ymd1_MouseEnter);
            // 
            // lab_ymd_kara
            // 
            this.lab_ymd_kara.BackColor = System.Drawing.Color.White;
            this.lab_ymd_kara.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_ymd_kara.ForeColor = System.Drawing.Color.Black;
            this.lab_ymd_kara.Location = new System.Drawing.Point(265, 103);
            this.lab_ymd_kara.Name = "lab_ymd_kara";
            this.lab_ymd_kara.Size = new System.Drawing.Size(32, 22);
            this.lab_ymd_kara.TabIndex = 57;
            this.lab_ymd_kara.Text = "～";
            this.lab_ymd_kara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pl_cd_ksyouhin
            // 
            this.pl_cd_ksyouhin.Controls.Add(this.label4);
            this.pl_cd_ksyouhin.Controls.Add(this.lab_syain);
            this.pl_cd_ksyouhin.Controls.Add(this.lab_kokyaku);
            this.pl_cd_ksyouhin.Controls.Add(this.syaincd);
            this.pl_cd_ksyouhin.Controls.Add(this.lab_syouhin);
            this.pl_cd_ksyouhin.Controls.Add(this.label3);
            this.pl_cd_ksyouhin.Controls.Add(this.lab_midasi_torihiki);
            this.pl_cd_ksyouhin.Controls.Add(this.kocd);
            this.pl_cd_ksyouhin.Controls.Add(this.scd);
            this.pl_cd_ksyouhin.Location = new System.Drawing.Point(16, 132);
            this.pl_cd_ksyouhin.Name = "pl_cd_ksyouhin";
            this.pl_cd_ksyouhin.Size = new System.Drawing.Size(475, 67);
            this.pl_cd_ksyouhin.TabIndex = 61;
            // 
            // lab_syouhin
            // 
            this.lab_syouhin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_syouhin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syouhin.Location = new System.Drawing.Point(195, 21);
            this.lab_syouhin.Name = "lab_syouhin";
            this.lab_syouhin.Size = new System.Drawing.Size(268, 22);
            this.lab_syouhin.TabIndex = 19;
            this.lab_syouhin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SkyBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(0, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 22);
            this.label3.TabIndex = 20;
            this.label3.Text = "商品";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scd
            // 
            this.scd.BackColor = System.Drawing.Color.White;
            this.scd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.scd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.scd.Location = new System.Drawing.Point(80, 21);
            this.scd.MaxLength = 20;
            this.scd.Name = "scd";
            this.scd.Size = new System.Drawing.Size(116, 22);
            this.scd.TabIndex = 3;
            this.scd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scd.MouseLeave += new System.EventHandler(this.ymd1_MouseLeave);
            this.scd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ymd1_KeyDown);
            this.scd.Leave += new System.EventHandler(this.kocd_Leave);
            this.scd.Enter += new System.EventHandler(this.kocd_Enter);
            this.scd.MouseEnter += new System.EventHandler(this.ymd1_MouseEnter);
            // 
            // lab_bt_gamencls
            // 
            this.lab_bt_gamencls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_gamencls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_gamencls.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_gamencls.Location = new System.Drawing.Point(480, 3);
            this.lab_bt_gamencls.Name = "lab_bt_gamencls";
            this.lab_bt_gamencls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_gamencls.TabIndex = 62;
            this.lab_bt_gamencls.Text = "条件クリア\r\n[F8]";
            this.lab_bt_gamencls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_gamencls.MouseLeave += new System.EventHandler(this.lab_bt_end_MouseLeave);
            this.lab_bt_gamencls.Click += new System.EventHandler(this.lab_bt_end_Click);
            this.lab_bt_gamencls.MouseEnter += new System.EventHandler(this.lab_bt_end_MouseEnter);
            // 
            // lab_msg
            // 
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.Location = new System.Drawing.Point(14, 202);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(477, 18);
            this.lab_msg.TabIndex = 63;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SlipEntryForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(837, 574);
            this.ControlBox = false;
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.lab_bt_gamencls);
            this.Controls.Add(this.pl_cd_ksyouhin);
            this.Controls.Add(this.car2);
            this.Controls.Add(this.car1);
            this.Controls.Add(this.lab_midasi_ymd);
            this.Controls.Add(this.ymd2);
            this.Controls.Add(this.ymd1);
            this.Controls.Add(this.lab_ymd_kara);
            this.Controls.Add(this.trn_text);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.lab_midasi);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_denchu);
            this.Controls.Add(this.lab_bt_dentou);
            this.KeyPreview = true;
            this.Name = "SlipEntryForm2";
            this.Text = "_01ent_ymd";
            this.Load += new System.EventHandler(this.SlipEntryForm2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.共通キー操作);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.pl_msg_ms.ResumeLayout(false);
            this.pl_cd_ksyouhin.ResumeLayout(false);
            this.pl_cd_ksyouhin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
