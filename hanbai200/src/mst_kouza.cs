/*
 * Maintains account master records in the kouza table through a form with name, bank, type, holder
 * and number fields, plus a two-column list of every record. Loading fills the list, and clicking
 * a row reloads that record into the fields by the system number kept in a hidden column. Register
 * and delete write to the database first, then patch the list row in place through リスト再表示処理
 * instead of re-reading the table, then clear the fields. Buttons are labels, and function keys
 * route to the same click handler through the form-level KeyDown. Each database step opens and
 * closes its own ADODB connection to the path returned by clfun.f_dbpro("uridata").
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using ADODB;
using ADOX;
using JRO;

namespace hanbai200
{
    public partial class mst_kouza : Form
    {
        public mst_kouza()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the combo and list, then places this form 50 pixels right of and 50 pixels below
        /// whichever form is active when it loads.
        /// </summary>
        private void mst_kouza_Load(object sender, EventArgs e)
        {
            画面初期設定();
            リスト表示処理();

            Location = new System.Drawing.Point(System.Windows.Forms.Form.ActiveForm.Location.X  + 50, System.Windows.Forms.Form.ActiveForm.Location.Y + 50);

        }

        /// <summary>
        /// The blank first item lets the type be left empty. SelectedIndex -1 starts the combo with
        /// no selection.
        /// </summary>
        private void 画面初期設定()
        {
            syurui.Items.Clear();
            syurui.Items.Add("");
            syurui.Items.Add("普通");
            syurui.Items.Add("当座");
            syurui.Items.Add("定期");
            syurui.Items.Add("郵便振替");
            syurui.SelectedIndex = -1;

            表書式設定();
        }

        /// <summary>
        /// Column 0 shows the account name and column 1 is hidden and holds the system number.
        /// Clicks and list updates match rows on that hidden number.
        /// </summary>
        private void 表書式設定()
        {
            // The header height set below is ignored while the mode is AutoSize, which the
            // designer sets, so the mode is switched before the height is assigned and then
            // locked.
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 25;
            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            hyou.ReadOnly = true;
            hyou.AllowUserToAddRows = false;   // Mono は新規行に入れた値を保たない
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            hyou.ColumnCount = 2;
            // One row is created so that hyou[0, 0] exists for CurrentCell below, even before any
            // data is loaded.
            hyou.RowCount = 1;
            hyou.ScrollBars = ScrollBars.Vertical;
            hyou.RowHeadersVisible = false;
            hyou.Columns[0].Width = 300;
            hyou.Columns[1].Visible = false;
            hyou.Columns[0].HeaderText = "名　　称";
            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            foreach (DataGridViewColumn c in hyou.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            hyou.CurrentCell = hyou[0, 0];
            hyou.FirstDisplayedScrollingColumnIndex = 0;
        }

//============================================================================================

        // ボタン【動作処理】
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            // Dispatches on the control's Name, so a renamed button label would silently do
            // nothing.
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

                case "lab_bt_end":      // 閉じる
                    Close();
                    break;
                case "lab_bt_print":    // 印刷
                    // The Tag passed here is the designer value "kouza". Returning here skips the
                    // focus reset below.
                    clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
                    return;
            }
            name.Focus();       // 戻りカーソルセット
        }

        // 共通メインボタン混合【マウス移動時の背景色変更】
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;

            // The help text is looked up by form name plus control name.
            lab_komento.Text = HelpText.操作説明(this.Name, ((Label)sender).Name);      // 操作説明
        }

        // 共通：ボタン【マウスが外れた時の背景色】
        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;

            lab_komento.Text = "";
        }

        // 共通：【ファンクションキー処理】
        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            // This fires for keys typed in any child control because the designer sets KeyPreview
            // on the form.
            switch (e.KeyCode)
            {
                case Keys.F10:  // 印刷
                    メインボタン_リック処理(lab_bt_print, e);
                    break;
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
//=================================================================================

//===================================================================================
        // マスター登録
        private void マスター登録()
        {

            // strs is an empty separator, so only the account name is required. For example, an
            // empty name gives the message "口座名称 が未入力です" and nothing is written.
            string error_msg = "";
            string strs = "";

            // 無条件チェック

            if (Convert.ToString(name.Text).Trim() == "")
            {
                error_msg = error_msg + strs + "口座名称";
            }

            if (error_msg != "")
            {
                MessageBox.Show(error_msg + " が未入力です", "未入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // システム番号チェック
            if (sysno.Text.Trim() == "")
            {
                // A blank system number means a new record, so a number is fetched from
                // ReceiveFileHelper.番号取得. Any non-numeric text left in sysno makes the
                // Convert.ToInt64 calls below throw.
                sysno.Text = Convert.ToString( ReceiveFileHelper.番号取得("", 1));
            }

            // レコード存在チェック
            int flg_rec = 0;

            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs_tes = new RecordsetClass();

            string DB_NAME = Convert.ToString(clfun.f_dbpro("uridata"));

            conn.Open(DB_NAME, "", "", 0);

            string strsql = "select * from kouza ";
            string strSQL2 = "where システム番号=" + Convert.ToInt64(sysno.Text.Trim());
            string SQL = strsql + strSQL2;

            rs_tes.CursorLocation = CursorLocationEnum.adUseClient;
            rs_tes.Open(SQL, conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            // Any returned row means the number already exists, and this sets the overwrite prompt
            // below.
            if (!rs_tes.EOF)
            {
                flg_rec = 1;
            }

            rs_tes.Close();
            conn.Close();

            // 上書確認
            if (flg_rec == 1)
            {
                DialogResult result = MessageBox.Show("既に同番号が存在します。上書しますか。" + "\r" + "\r" + "【は　い】：上書登録" + "\r" + "【いいえ】：登録しない", "上書", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.No)
                {
                    return;
                }

            }

            // マスター更新
            conn.Open(DB_NAME, "", "", 0);

            // An overwrite is done as delete-then-insert. The old row for this number is removed
            // before a new one is added, so the register path works the same for new and existing
            // numbers.
            strsql = "delete * from kouza ";
            strSQL2 = "where システム番号=" + Convert.ToInt64(sysno.Text.Trim());
            SQL = strsql + strSQL2;

            rs_tes.CursorLocation = CursorLocationEnum.adUseClient;
            rs_tes.Open(SQL, conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            // Opens the whole table updatable so AddNew can append a row.
            rs_tes.Open("kouza", conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            rs_tes.AddNew("システム番号", Convert.ToInt64(sysno.Text));
            // Each text value goes through clfun.マスター文字数揃 with its field width: 20 for most fields
            // and 40 for the account number, matching the MaxLength values of those boxes.
            rs_tes.Fields["口座名称"].Value = clfun.マスター文字数揃(name.Text, 20);
            rs_tes.Fields["金融機関名"].Value = clfun.マスター文字数揃(kinyu_mei.Text, 20);
            rs_tes.Fields["口座種類"].Value = clfun.マスター文字数揃(syurui.Text, 20);
            rs_tes.Fields["名義人名"].Value = clfun.マスター文字数揃(meigininmei.Text, 20);
            rs_tes.Fields["口座番号"].Value = clfun.マスター文字数揃(bangou.Text, 40);
            rs_tes.Fields["更新日"].Value = ReceiveFileHelper.当日日付();

            rs_tes.Update("システム番号", Convert.ToInt64(sysno.Text));

            rs_tes.Close();
            conn.Close();

            // Patches the visible list instead of reloading. The number just saved is matched
            // against the hidden column and either renamed or inserted at the top.
            リスト再表示処理("tou", Convert.ToString(sysno.Text), Convert.ToString(name.Text));

            // 画面クリア
            画面クリア処理();

            // Set after the clear, because the clear routine does not touch lab_msg. The next
            // keystroke in an input field erases it through カーソル移動処理.
            lab_msg.Text = "登録完了";

            name.Focus();

        }

//===================================================================================
        // マスター削除
        private void マスター削除()
        {
            // An empty sysno means no record has been loaded or registered on screen.
            if (Convert.ToString(sysno.Text) == "")
            {
                MessageBox.Show("削除できる口座が表示されていません。", "削除未表示");
                return;
            }

            DialogResult result = MessageBox.Show("現在表示されている口座を削除します。" + "\r" + "\r" + "【は　い】：削除" + "\r" + "【いいえ】：削除しない", "削除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.No)
            {
                return;
            }

            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs_tes = new RecordsetClass();
            string sikn = "";
            string SQL = "";
            string DB_NAME = Convert.ToString(clfun.f_dbpro("uridata"));

            // 口座が使用されていないかチェック
            conn.Open(DB_NAME, "", "", 0);
            rs_tes.CursorLocation = CursorLocationEnum.adUseClient;
            // The loop body runs at most once, because both paths break. sikn collects the names
            // of the tables that reference this account, for the message shown below.
            while (sikn == "")
            {
                // 顧客
                SQL = "select * from kokyaku where 振込口座=" + Convert.ToInt64(sysno.Text);
                // The account is treated as in use if any customer row has this system number in
                // 振込口座.
                rs_tes.Open(SQL, conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
                if (!rs_tes.EOF)
                {
                    sikn = "顧客" + "\r";
                    rs_tes.Close();
                    break;
                }
                rs_tes.Close();
                break;
            }
            conn.Close();

            if (sikn != "")
            {
                MessageBox.Show("削除対象の口座は既に使用されています。削除できません。" + "\r" + "\r" + sikn, "削除使用");
                return;
            }

            // 削除実行
            conn.Open(DB_NAME, "", "", 0);

            string strsql = "delete * from kouza ";
            string strSQL2 = "where システム番号=" + Convert.ToInt64(sysno.Text.Trim());
            SQL = strsql + strSQL2;

            rs_tes.CursorLocation = CursorLocationEnum.adUseClient;
            rs_tes.Open(SQL, conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            conn.Close();

            // The deleted row is left in the list but both of its cells become "   －－－", so the
            // row order stays stable until the next full load.
            リスト再表示処理("del", Convert.ToString(sysno.Text), Convert.ToString(name.Text));

            // 画面クリア
            画面クリア処理();

            lab_msg.Text = "削除完了";

            name.Focus();
        }

//===================================================================================
        private void マスター呼出(string get_mst_no)
        {
            // 画面クリア
            画面クリア処理();
            
            // Rows marked "   －－－" by a delete trim to "－－－", so clicking them only clears the
            // fields. An empty value comes from the blank placeholder row of an empty table.
            if (get_mst_no == "" || get_mst_no == null || get_mst_no.Trim() == "－－－")
            {
                return;
            }

//===================================================================================
            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs_tes = new RecordsetClass();

            string DB_NAME = Convert.ToString(clfun.f_dbpro("uridata"));

            conn.Open(DB_NAME, "", "", 0);

            string strsql = "select * from kouza";
            string strSQL2 = " where システム番号=" + Convert.ToInt64(get_mst_no);
            string SQL = strsql + strSQL2;

            rs_tes.CursorLocation = CursorLocationEnum.adUseClient;
            rs_tes.Open(SQL, conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            // If the number no longer exists, the fields stay cleared from the call above.
            if (!rs_tes.EOF)
            {
                sysno.Text = Convert.ToString(rs_tes.Fields["システム番号"].Value);
                name.Text = Convert.ToString(rs_tes.Fields["口座名称"].Value);
                kinyu_mei.Text = Convert.ToString(rs_tes.Fields["金融機関名"].Value);
                // Assigning Text also restores a type string that is not one of the combo items.
                syurui.Text = Convert.ToString(rs_tes.Fields["口座種類"].Value);
                meigininmei.Text = Convert.ToString(rs_tes.Fields["名義人名"].Value);
                bangou.Text = Convert.ToString(rs_tes.Fields["口座番号"].Value);

            }

            rs_tes.Close();
            conn.Close();

            name.Focus();

        }

//===================================================================================

        // 画面クリア
        private void 画面クリア処理()
        {

            sysno.Text = "";
            name.Text = "";
            kinyu_mei.Text = "";
            meigininmei.Text = "";
            bangou.Text = "";
            // lab_msg is not cleared here, so callers can set a result message after calling this.
            syurui.Text = "";

            name.Focus();

        }

//===================================================================================

        // キーイベント
        private void カーソル移動処理(object sender, KeyEventArgs e)
        {
            // Any keystroke in an input field clears the last result message.
            lab_msg.Text = "";

            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the next control in tab order, wrapping at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

//===================================================================================
//===================================================================================
        // リスト表示処理
        private void リスト表示処理()
        {
            // Resets to a single blank row, so an empty table still shows one selectable row with
            // an empty hidden number.
            hyou.RowCount = 1;
            hyou[0, 0].Value = "";
            hyou[1, 0].Value = "";

            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs_tes = new RecordsetClass();

            string DB_NAME = Convert.ToString(clfun.f_dbpro("uridata"));

            conn.Open(DB_NAME, "", "", 0);

            string strsql = "select * from kouza";
            string strsql2 = " order by システム番号 asc";
            string SQL = strsql + strsql2;

            rs_tes.CursorLocation = CursorLocationEnum.adUseClient;
            rs_tes.Open(SQL, conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

            // RecordCount is reliable here because the cursor is client-side and static. The rows
            // are sized once and then filled in system-number order.
            if (rs_tes.RecordCount > 0)
            {
                hyou.RowCount = rs_tes.RecordCount;
            }

            int i = 0;

            while (!rs_tes.EOF)
            {
                hyou[0, i].Value = Convert.ToString(rs_tes.Fields["口座名称"].Value);
                hyou[1, i].Value = Convert.ToString(rs_tes.Fields["システム番号"].Value);
                i = i + 1;
                rs_tes.MoveNext();
            }

            rs_tes.Close();
            conn.Close();

            hyou.CurrentCell = hyou[0, 0];

        }

        // リスト再表示処理
        private void リスト再表示処理(string flg_syori, string get_cd, string get_name)
        {
            // flg_sen records whether the number was found. At most one row is changed, because
            // the loop breaks on the first match.
            int flg_sen = 0;

            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {

                if (Convert.ToString(hyou[1, i].Value) == get_cd)
                {
                    if (flg_syori == "tou")
                    {
                        hyou[1, i].Value = get_cd;
                        hyou[0, i].Value = get_name;
                    }
                    else
                    {
                        hyou[1, i].Value = "   －－－";
                        hyou[0, i].Value = "   －－－";
                    }

                    flg_sen = 1;
                    break;

                }
            }

            if (flg_sen == 0)
            {
                // A number not already in the list is inserted at row 0, not in sorted position.
                // For example, registering a new record with system number 15 puts it at the top
                // until the list is reloaded.
                hyou.Rows.Insert(0);
                hyou[1, 0].Value = get_cd;
                hyou[0, 0].Value = get_name;
            }

        }

//===================================================================================
        // リストクリック
        private void リスト表_Click(object sender, EventArgs e)
        {
            // Reads the hidden system number from the clicked row and loads that record.
            マスター呼出(Convert.ToString(hyou[1, hyou.CurrentCell.RowIndex].Value));
        }

//===================================================================================
//===================================================================================

        // 説明表示
        private void キー操作表示_取得_テキストボックス(object sender, EventArgs e)
        {
            // Each of these handlers casts the sender to the control type its name states, so
            // wiring one to a different control type throws InvalidCastException.
            lab_komento.Text = HelpText.操作説明(this.Name, ((TextBox)sender).Name);      // 操作説明
        }
        // 説明表示
        private void キー操作表示_取得_コンボボックス(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name, ((ComboBox)sender).Name);      // 操作説明
        }
        // 説明表示
        private void キー操作表示_取得_ボタン(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name, ((Button)sender).Name);      // 操作説明
        }
        // 説明削除
        private void キー操作表示_削除(object sender, EventArgs e)
        {
            // Clearing on mouse leave keeps the help panel empty when the pointer is over nothing.
            lab_komento.Text = "";
        }

//===============================================================================================

    }
}
