/*
 * Edits the POS customer display. Three settings are kept in losystem through clfun.f_dread and
 * clfun.f_dwrite, and schedule rows are kept in the poscd table of the uridata database through
 * ADODB. Load reads the settings, builds the schedule list and the 15-row image grid, and lists
 * every schedule sorted by weekday and start time. Clicking a listed row loads it into the editor
 * and sets sysno and sakusei; register and delete then act on that number, where 0 means a new
 * row. After a schedule is saved or deleted, clfun.g_posdis.next_c_time is zeroed, the list is
 * rebuilt and the editor is cleared.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ADODB;

namespace hanbai200
{
    // POSカスタマディスプレイ設定：表示スケジュール（poscd）と losystem の POSカスタマ使用/サイズ/表示時間
    // poscd は 曜日（0:毎日 1:月～7:日）、st時間～en時間（hhmm、en時間は2400まで）、画像ファイル01～15
    // 画像は data\img\poscd に置き、ファイル名だけを持つ（posdis が順に表示）
    public partial class mst01poscd : mst_kihon
    {
        private int sysno = 0;          // 表示中のシステム番号（0:新規）
        private string sakusei = "";    // 表示中のデーター作成日時
        /// <summary>
        /// Each index equals the stored 曜日 value. The combo's SelectedIndex is therefore written
        /// and read without conversion, and the list uses the value to look up the name.
        /// </summary>
        private static readonly string[] youbi_mei = { "毎日", "月", "火", "水", "木", "金", "土", "日" };

        public mst01poscd()
        {
            InitializeComponent();
        }

        private void mst01poscd_Load(object sender, EventArgs e)
        {
            youbi.Items.AddRange(youbi_mei);
            youbi.SelectedIndex = 0;
            // Only a stored "1" checks the box; any other value leaves it unchecked.
            chk_use.Checked = clfun.f_dread("losystem", "POSカスタマ使用", "0", 0) == "1";
            mojisize.Text = clfun.f_dread("losystem", "POSカスタマサイズ", "28", 0);
            hyouji_time.Text = clfun.f_dread("losystem", "POSカスタマ表示時間", "10", 0);

            hyou.ColumnCount = 3;
            hyou.RowCount = 1;
            hyou.ReadOnly = true;
            hyou.RowHeadersVisible = false;
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou.Columns[0].HeaderText = "曜日";
            hyou.Columns[0].Width = 60;
            hyou.Columns[1].HeaderText = "表示時間";
            hyou.Columns[1].Width = 150;
            // The hidden third column holds システム番号 for リスト表_Click to load.
            hyou.Columns[2].Visible = false;

            hyou_img.ColumnCount = 2;
            // Fifteen rows map to the fields 画像ファイル01 to 15, with row index i paired with field i
            // + 1.
            hyou_img.RowCount = 15;
            hyou_img.RowHeadersVisible = false;
            hyou_img.Columns[0].HeaderText = "No";
            hyou_img.Columns[0].Width = 40;
            hyou_img.Columns[0].ReadOnly = true;
            hyou_img.Columns[1].HeaderText = "画像ファイル（data\\img\\poscd）";
            hyou_img.Columns[1].Width = 355;
            for (int i = 0; i < 15; i++) hyou_img[0, i].Value = Convert.ToString(i + 1);

            リスト表示処理();

            // Opens 50 pixels right of and below the form that is active at load.
            Location = new System.Drawing.Point(System.Windows.Forms.Form.ActiveForm.Location.X + 50, System.Windows.Forms.Form.ActiveForm.Location.Y + 50);
        }

        /// <summary>
        /// Formats an hhmm number as h:mm; for example, 930 gives 9:30 and 2400 gives 24:00.
        /// </summary>
        private static string 時刻表示(object get_time)
        {
            int t = Convert.ToInt16(clfun.Val(get_time));
            return Convert.ToString(t / 100) + ":" + (t % 100).ToString("00");
        }

        private string 画像フォルダ()
        {
            // Rebuilt from lopath and softpath on each call. It ends in a backslash, so a file
            // name can be appended directly.
            return clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + @"\data\img\poscd\";
        }

//============================================================================================
        // ボタン【動作処理】
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            // Dispatches on the label's Name, which lets the key handler reuse it by passing a
            // button label as sender.
            switch (Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_tou":      // 登録
                    マスター登録();
                    break;
                case "lab_bt_del":      // 削除
                    マスター削除();
                    break;
                case "lab_bt_cls":      // 画面クリア
                    画面クリア処理();
                    break;
                case "lab_bt_img":      // 画像選択（data\img\poscd に無ければコピー）
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.Filter = "画像ファイル|*.jpg;*.jpeg;*.png;*.bmp;*.gif|すべてのファイル|*.*";
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // Only the file name is stored in the grid. If a file with that name
                        // already exists in the folder, it is kept and reused rather than
                        // overwritten.
                        string fname = Path.GetFileName(dlg.FileName);
                        if (!File.Exists(画像フォルダ() + fname))
                        {
                            File.Copy(dlg.FileName, 画像フォルダ() + fname);
                        }
                        // The name goes into whichever image row holds the current cell.
                        hyou_img[1, hyou_img.CurrentCell.RowIndex].Value = fname;
                    }
                    break;
                case "lab_bt_end":      // 閉じる
                    Close();
                    break;
            }
        }

        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F11:  // 削除
                    メインボタン_リック処理(lab_bt_del, e);
                    break;
                case Keys.F12:  // 登録
                    メインボタン_リック処理(lab_bt_tou, e);
                    break;
                case Keys.Escape: // 閉じる
                    メインボタン_リック処理(lab_bt_end, e);
                    break;
                case Keys.F8: // 表示クリア
                    メインボタン_リック処理(lab_bt_cls, e);
                    break;
            }
        }

//===================================================================================
        // マスター登録：表示設定を losystem へ、時間が入っていればスケジュールを poscd へ
        private void マスター登録()
        {
            hyou_img.EndEdit();       // 編集中のセルを確定

            // The settings are saved and mirrored into clfun.g_posdis before the time check, so
            // they are kept even when the schedule below is rejected.
            clfun.f_dwrite("losystem", "POSカスタマ使用", chk_use.Checked ? "1" : "0");
            clfun.f_dwrite("losystem", "POSカスタマサイズ", clfun.Val(mojisize.Text));
            clfun.f_dwrite("losystem", "POSカスタマ表示時間", clfun.Val(hyouji_time.Text));
            clfun.g_posdis.use = (short)(chk_use.Checked ? 1 : 0);
            clfun.g_posdis.mojisize = Convert.ToInt16(clfun.Val(mojisize.Text));
            clfun.g_posdis.time = Convert.ToInt16(clfun.Val(hyouji_time.Text));

            // With both time boxes blank, only the settings are saved, and the list and editor are
            // left as they are.
            if (st_time.Text.Trim() != "" || en_time.Text.Trim() != "")
            {
                int st = Convert.ToInt16(clfun.Val(st_time.Text));
                int en = Convert.ToInt16(clfun.Val(en_time.Text));
                // Start must be before end, and end at most 2400. For example, 900 to 1800 passes,
                // while 1800 to 900 and 900 to 2500 are rejected.
                if (st >= en || en > 2400)
                {
                    MessageBox.Show("表示時間が正しくありません。（例）900～1800", "時間", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // One timestamp serves as the update time and, for a new row, as the creation
                // time.
                string timeset = DateTime.Now.ToString("yyyyMMddHHmmss");

                ADODB.Connection conn = new ConnectionClass();
                ADODB.Recordset rs = new RecordsetClass();
                conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
                rs.CursorLocation = CursorLocationEnum.adUseClient;
                if (sysno == 0)
                {
                    rs.Open("select * from poscd order by システム番号 desc", conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
                    // The descending sort puts the highest number first, so a new row gets that
                    // number plus 1, or 1 when the table is empty.
                    sysno = rs.EOF ? 1 : Convert.ToInt32(clfun.Val(rs.Fields["システム番号"].Value)) + 1;
                    rs.Close();
                }
                else
                {
                    // An existing schedule is replaced by deleting its row and then adding a new
                    // one with the same number.
                    パラメータ付きオープン(rs, conn, "delete * from poscd where システム番号=?", LockTypeEnum.adLockOptimistic, sysno);
                }
                rs.Open("poscd", conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
                rs.AddNew("システム番号", sysno);
                rs.Fields["st時間"].Value = st;
                rs.Fields["en時間"].Value = en;
                rs.Fields["曜日"].Value = youbi.SelectedIndex;
                // An edited row keeps the creation time loaded in マスター呼出; only a new row takes the
                // current time.
                rs.Fields["データー作成日時"].Value = sakusei == "" ? timeset : sakusei;
                rs.Fields["データー最終更新日時"].Value = timeset;
                for (int i = 1; i <= 15; i++)
                {
                    // Grid rows 0 to 14 fill fields 01 to 15, trimmed.
                    rs.Fields["画像ファイル" + i.ToString("00")].Value = Convert.ToString(hyou_img[1, i - 1].Value).Trim();
                }
                rs.Update("システム番号", sysno);
                rs.Close();
                conn.Close();

                // 表示中のカスタマディスプレイは次の更新でスケジュールを読み直す
                clfun.g_posdis.next_c_time = 0;
                // Clearing after the refresh resets sysno to 0, so the next register makes a new
                // row.
                リスト表示処理();
                画面クリア処理();
            }
            // Also shown when only the settings were saved, but not after the time check returns
            // early.
            lab_msg.Text = "登録完了";
        }

        private void マスター削除()
        {
            // Only a schedule loaded from the list can be deleted.
            if (sysno == 0)
            {
                MessageBox.Show("削除できるスケジュールが表示されていません。", "削除未表示");
                return;
            }
            DialogResult result = MessageBox.Show("表示されているスケジュールを削除します。" + "\r" + "\r" + "【は　い】：削除" + "\r" + "【いいえ】：削除しない", "削除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // The dialog offers only Yes and No, so any answer other than No goes on to delete.
            if (result == DialogResult.No)
            {
                return;
            }
            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs = new RecordsetClass();
            conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            パラメータ付きオープン(rs, conn, "delete * from poscd where システム番号=?", LockTypeEnum.adLockOptimistic, sysno);
            conn.Close();

            clfun.g_posdis.next_c_time = 0;
            リスト表示処理();
            画面クリア処理();
            lab_msg.Text = "削除完了";
        }

        private void マスター呼出(int get_no)
        {
            // Clearing first means that a number with no matching row leaves an empty editor with
            // sysno 0.
            画面クリア処理();
            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs = new RecordsetClass();
            conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            パラメータ付きオープン(rs, conn, "select * from poscd where システム番号=?", LockTypeEnum.adLockOptimistic, get_no);
            if (!rs.EOF)
            {
                sysno = get_no;
                sakusei = Convert.ToString(rs.Fields["データー作成日時"].Value);
                // The stored weekday value is used directly as the combo index.
                youbi.SelectedIndex = Convert.ToInt16(clfun.Val(rs.Fields["曜日"].Value));
                st_time.Text = Convert.ToString(rs.Fields["st時間"].Value);
                en_time.Text = Convert.ToString(rs.Fields["en時間"].Value);
                for (int i = 1; i <= 15; i++)
                {
                    hyou_img[1, i - 1].Value = Convert.ToString(rs.Fields["画像ファイル" + i.ToString("00")].Value);
                }
            }
            rs.Close();
            conn.Close();
        }

        private void 画面クリア処理()
        {
            sysno = 0;
            sakusei = "";
            youbi.SelectedIndex = 0;
            st_time.Text = "";
            en_time.Text = "";
            for (int i = 0; i < 15; i++) hyou_img[1, i].Value = "";
        }

        private void リスト表示処理()
        {
            // The grid is reset to one blank row, which is all that remains when poscd is empty;
            // リスト表_Click ignores that row's empty hidden number.
            hyou.RowCount = 1;
            for (int i = 0; i <= 2; i++) hyou[i, 0].Value = "";

            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs = new RecordsetClass();
            conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            // A client-side cursor supplies RecordCount, which sizes the grid before it is filled.
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            rs.Open("select * from poscd order by 曜日 asc,st時間 asc", conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            if (rs.RecordCount > 0)
            {
                hyou.RowCount = rs.RecordCount;
            }
            int l = 0;
            while (!rs.EOF)
            {
                hyou[0, l].Value = youbi_mei[Convert.ToInt16(clfun.Val(rs.Fields["曜日"].Value))];
                hyou[1, l].Value = 時刻表示(rs.Fields["st時間"].Value) + "～" + 時刻表示(rs.Fields["en時間"].Value);
                hyou[2, l].Value = Convert.ToString(rs.Fields["システム番号"].Value);
                l = l + 1;
                rs.MoveNext();
            }
            rs.Close();
            conn.Close();
        }

        private void リスト表_Click(object sender, EventArgs e)
        {
            string no = Convert.ToString(hyou[2, hyou.CurrentCell.RowIndex].Value);
            // Blank rows carry no number and load nothing.
            if (no != "") マスター呼出(Convert.ToInt32(no));
        }

        private void カーソル移動処理(object sender, KeyEventArgs e)
        {
            lab_msg.Text = "";
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next control in tab order, wrapping at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
