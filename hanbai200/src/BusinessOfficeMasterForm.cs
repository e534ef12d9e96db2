/*
 * Maintains the jigyousyo table of business offices through ADODB on one Windows Forms screen. On
 * load the grid is formatted and filled with every office name, with the system number kept in a
 * hidden column. Clicking a row loads that record into the text boxes. Registering replaces the
 * row by deleting and re-inserting it, and deleting first checks kokyaku and siiresaki for
 * references. Both update the grid in place rather than re-querying. The hidden sysno box holds
 * the key of the loaded record (empty means a new one), and each database step opens and closes
 * its own connection from clfun.f_dbpro("uridata").
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    /// <summary>
    /// Form whose state lives entirely in its controls; no fields beyond the designer-created ones
    /// are kept.
    /// </summary>
    public class mst_jigyousyo : Form
    {
        public mst_jigyousyo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Formatting must run before the list is filled, because the list writes hyou[0,0] and
        /// hyou[1,0], which only exist once ColumnCount is 2 and RowCount is 1.
        /// </summary>
        private void 画面初期設定() {

            //表書式設定
            表書式設定();

            // 表リスト表示
            リスト表示処理();

        }
        /// <summary>
        /// Builds a read-only, full-row-select grid of two columns: column 0 shows the office name
        /// and column 1 is hidden and carries the system number used as the record key.
        /// </summary>
        private void 表書式設定() {

            // The designer sets AutoSize, under which ColumnHeadersHeight is not honoured, so the
            // mode is switched to EnableResizing before the height is set and then locked with
            // DisableResizing.
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 25;

            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            hyou.ReadOnly = true;
            hyou.AllowUserToAddRows = false;   // Mono は新規行に入れた値を保たない
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            //表カーソル行の背景色
            hyou.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            //表列
            hyou.ColumnCount = 2;

            //表行
            hyou.RowCount = 1;

            //表スクロールバー
            hyou.ScrollBars = ScrollBars.Vertical;
            hyou.RowHeadersVisible = false;

            //表列サイズ
            hyou.Columns[0].Width = 360;
            // The hidden key column is what リスト表_Click reads and what リスト再表示処理 matches against.
            hyou.Columns[1].Visible = false;
            
            //表列見出し
            hyou.Columns[0].HeaderText = "事　業　所　名";
            hyou.Columns[1].HeaderText = "システム番号";
            

            //表列の寄せ
            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            
            // Sorting is disabled so rows keep the load order (ascending システム番号) plus the rows
            // inserted at the top by リスト再表示処理.
            foreach (DataGridViewColumn c in hyou.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }


            //表カレント指示
            hyou.CurrentCell = hyou[0, 0];
            hyou.FirstDisplayedScrollingColumnIndex = 0;

        }
        /// <summary>
        /// Shared handler for the five label buttons, selected by the sender Label's Name; the key
        /// handler also calls it, passing the label itself as sender. Print returns before the
        /// final focus step, while the other cases fall through to it.
        /// </summary>
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            switch (Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_tou":
                    // 登録作業処理
                    マスター登録();
                    break;
                case "lab_bt_del":
                    // 削除作業処理
                    マスター削除();
                    break;
                case "lab_bt_cls":
                    // 画面クリア処理
                    画面クリア処理();
                    break;
                case "lab_bt_end":
                    // 終了処理
                    Close();
                    break;
                case "lab_bt_print":
                    // 印刷
                    clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
                    return;
            }

            name.Focus();

        }
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {

            ((Label)sender).Image = hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
            // Help text is looked up by the pair of form name and control name.
            lab_komento.Text = HelpText.操作説明(this.Name, ((Label)sender).Name);

        }
        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
            lab_komento.Text = "";
        }
        /// <summary>
        /// The form has KeyPreview set, so these shortcuts fire whichever control has focus: F11
        /// delete, F12 register, Esc close, F8 clear, F10 print.
        /// </summary>
        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F11:
                    メインボタン_リック処理(lab_bt_del, e);
                    break;
                case Keys.F12:
                    メインボタン_リック処理(lab_bt_tou, e);
                    break;
                case Keys.Escape:
                    メインボタン_リック処理(lab_bt_end, e);
                    break;
                case Keys.F8:
                    メインボタン_リック処理(lab_bt_cls, e);
                    break;
                case Keys.F10:
                    メインボタン_リック処理(lab_bt_print, e);
                    break;
            }
        }
        /// <summary>
        /// Validates the name, picks a key, asks before overwriting an existing row, then writes
        /// the record as delete followed by AddNew, so a new record and an overwrite take the same
        /// path.
        /// </summary>
        private void マスター登録()
        {
            string hissu_c = "";
            string hissu_m = "";

            // Missing field names are appended to hissu_c; with only one required field the
            // message reads "事業所名 が未入力です".
            if (Convert.ToString(name.Text).Trim() == "") { hissu_c = hissu_c + hissu_m + "事業所名"; }


            if (hissu_c != "") { MessageBox.Show(hissu_c + " が未入力です", "未入力", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            // An empty sysno means nothing was loaded, so a new key is taken from
            // ReceiveFileHelper.番号取得; otherwise the loaded record's key is reused and the row will
            // be overwritten.
            if (sysno.Text.Trim() == "") { sysno.Text = Convert.ToString(ReceiveFileHelper.番号取得("", 1)); }

            ADODB.Connection wk_cn = new ADODB.ConnectionClass();
            ADODB.Recordset wk_rs = new ADODB.RecordsetClass();


            //同じコードがデータベースにあるか判定
            #region "同じコードがデータベースにあるか判定"

            string db_pass = Convert.ToString(clfun.f_dbpro("uridata"));
            wk_cn.Open(db_pass, "", "", 0);
            //レコードセットを開く
            string wk_sql = "select * from jigyousyo ";
            // sysno is hidden inside the invisible pl_hind panel, so its text comes only from
            // code: the number source or a loaded record.
            string wk_where = "where システム番号=" + Convert.ToInt64(sysno.Text.Trim());
            string wk_txt = wk_sql + wk_where;
            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            wk_rs.Open(wk_txt, wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // ed_flg is 1 when a row with this key already exists, which is what triggers the
            // overwrite prompt.
            int ed_flg = 0;
            if (wk_rs.EOF == false) { ed_flg = 1; }
            else { ed_flg = 0; }
            wk_rs.Close();
            wk_cn.Close();

            #endregion

            if (ed_flg == 1)
            {

                DialogResult result = MessageBox.Show("上書しますか。\r\r【は　い】：上書登録\r【いいえ】：登録しない", "上書",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                // Answering No returns before any write, leaving the table and screen unchanged.
                if (result == DialogResult.No) { return; }

            }

            // The connection is opened again because the existence check closed it.
            wk_cn.Open(db_pass, "", "", 0);
            wk_sql = "delete * from jigyousyo ";
            wk_where = "where システム番号=" + Convert.ToInt64(sysno.Text.Trim());
            wk_txt = wk_sql + wk_where;
            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            //レコードセットを開く
            wk_rs.Open(wk_txt, wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            wk_rs.Open("jigyousyo", wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            // AddNew sets the key; each text field is passed through マスター文字数揃 with the same width
            // as its TextBox MaxLength (name 40, postal 10, prefecture 8, addresses 50, phone and
            // fax 20, mail and homepage 100, representative 20).
            wk_rs.AddNew("システム番号", Convert.ToInt64(sysno.Text));
            wk_rs.Fields["事業所名"].Value = clfun.マスター文字数揃(name.Text, 40);
            wk_rs.Fields["郵便番号"].Value = clfun.マスター文字数揃(k_yubin.Text, 10); 
            wk_rs.Fields["県名"].Value = clfun.マスター文字数揃(k_kenmei.Text, 8);
            wk_rs.Fields["住所１"].Value = clfun.マスター文字数揃(k_add1.Text, 50);
            wk_rs.Fields["住所２"].Value = clfun.マスター文字数揃(k_add2.Text, 50);
            wk_rs.Fields["電話番号"].Value = clfun.マスター文字数揃(k_tel.Text, 20);
            wk_rs.Fields["ＦＡＸ番号"].Value = clfun.マスター文字数揃(k_fax.Text, 20);
            wk_rs.Fields["メールアドレス"].Value = clfun.マスター文字数揃(k_mail.Text, 100);
            wk_rs.Fields["ホームページ"].Value = clfun.マスター文字数揃(k_hp.Text, 100);
            wk_rs.Fields["代表者名"].Value = clfun.マスター文字数揃(k_daihyou.Text, 20);
            // The update date comes from ReceiveFileHelper.当日日付, not from the screen.
            wk_rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();

            wk_rs.Update("システム番号", Convert.ToInt64(sysno.Text));
            wk_rs.Close();
            wk_cn.Close();

            //作業ウィンドウへデータ追加（リスト先頭行）
            リスト再表示処理("tou", Convert.ToString(sysno.Text), Convert.ToString(name.Text));

            画面クリア処理();
            // Set after clearing because the clear routine does not reset lab_msg.
            lab_msg.Text = "登録完了";

            name.Focus();

        }
        /// <summary>
        /// Refuses office 1 and empty screens, asks for confirmation, refuses offices still
        /// referenced by customer or supplier rows, then deletes and marks the grid row.
        /// </summary>
        private void マスター削除()
        {
            // Compared as text, so only exactly "1" is protected.
            if (Convert.ToString(sysno.Text) == "1")
            { MessageBox.Show("この事業所はシステム上、削除する事はできません。", "削除不可"); return; }


            if (Convert.ToString(sysno.Text) == "" || Convert.ToString(name.Text) == "") { MessageBox.Show("削除できる事業所が表示されていません。", "削除未表示"); return; }

            DialogResult result = MessageBox.Show("現在表示されている事業所を削除します。\r\r【は　い】：削除\r【いいえ】：削除しない", "削除",
            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.No) { return; }

            ADODB.Connection wk_cn = new ADODB.ConnectionClass();
            ADODB.Recordset wk_rs = new ADODB.RecordsetClass();

            #region "売上データ重複確認"

            string srh_cd = "";
            string sel_txt = "";
            string dbname = Convert.ToString(clfun.f_dbpro("uridata"));
            wk_cn.Open(dbname, "", "", 0);

            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            // The while loop serves as a block that break leaves early. It always ends after one
            // pass, and srh_cd names the first referencing table found: kokyaku is checked before
            // siiresaki, so if both refer to the office only 顧客マスター is reported.
            while(srh_cd=="")
            {
                // 顧客マスター
                sel_txt = "select * from kokyaku where 担当事業所=" + Convert.ToInt64(sysno.Text);
                wk_rs.Open(sel_txt, wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

                if (wk_rs.EOF == false)
                {
                    srh_cd = "顧客マスター" + "\r";
                    wk_rs.Close();
                    break;
                }
                wk_rs.Close();

                // 仕入先マスター
                sel_txt = "select * from siiresaki where 担当事業所=" + Convert.ToInt64(sysno.Text);
                wk_rs.Open(sel_txt, wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

                if (wk_rs.EOF == false)
                {
                    srh_cd = "仕入先マスター" + "\r";
                    wk_rs.Close();
                    break;
                }
                wk_rs.Close();

                break;

            }

            wk_cn.Close();

            // The connection is already closed here, so returning leaves nothing open.
            if (srh_cd != "") { MessageBox.Show("削除対象の事業所は既に使用されています。削除できません。\r\r" + srh_cd, "削除使用"); return; }
            #endregion

            wk_cn.Open(dbname, "", "", 0);

            //削除
            string wk_sql = "delete * from jigyousyo ";
            string wk_where = "where システム番号=" + Convert.ToInt64(Convert.ToString(sysno.Text).Trim());
            string wk_txt = wk_sql + wk_where;

            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // The delete statement is executed by opening it as a recordset command.
            wk_rs.Open(wk_txt, wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            wk_cn.Close();

            //作業
            リスト再表示処理("del", Convert.ToString(sysno.Text), Convert.ToString(name.Text));
            画面クリア処理();
            lab_msg.Text = "削除完了";

            name.Focus();

        }
        /// <summary>
        /// Loads one record by key into the text boxes. The grid's delete marker "   －－－" trims to
        /// "－－－" and is ignored, so clicking a deleted row does nothing.
        /// </summary>
        private void マスター呼出(string get_mst_no)
        {
            if (get_mst_no.Trim() == "" || get_mst_no.Trim() == "－－－" || get_mst_no == null) { return; }

            // Clearing first means that if no row matches, the form is left empty rather than
            // showing the previous record.
            画面クリア処理();

            ADODB.Connection wk_cn = new ADODB.ConnectionClass();
            ADODB.Recordset wk_rs = new ADODB.RecordsetClass();

            #region "マスター読出"

            string dbname = Convert.ToString(clfun.f_dbpro("uridata"));
            wk_cn.Open(dbname, "", "", 0);
            string sel_sql = "select * from jigyousyo";
            string sel_where = " where システム番号=" + Convert.ToInt64(get_mst_no);
            string sel_txt = sel_sql + sel_where;
            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            wk_rs.Open(sel_txt, wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            if (wk_rs.EOF == false)
            {
                //各コントロールに、呼び出しデータ表示
                sysno.Text = Convert.ToString(wk_rs.Fields["システム番号"].Value);
                name.Text = Convert.ToString(wk_rs.Fields["事業所名"].Value);
                k_yubin.Text = Convert.ToString(wk_rs.Fields["郵便番号"].Value);
                k_kenmei.Text = Convert.ToString(wk_rs.Fields["県名"].Value);
                k_add1.Text = Convert.ToString(wk_rs.Fields["住所１"].Value);
                k_add2.Text = Convert.ToString(wk_rs.Fields["住所２"].Value);
                k_tel.Text = Convert.ToString(wk_rs.Fields["電話番号"].Value);
                k_fax.Text = Convert.ToString(wk_rs.Fields["ＦＡＸ番号"].Value);
                k_mail.Text = Convert.ToString(wk_rs.Fields["メールアドレス"].Value);
                k_hp.Text = Convert.ToString(wk_rs.Fields["ホームページ"].Value);
                k_daihyou.Text = Convert.ToString(wk_rs.Fields["代表者名"].Value);                   

            }
            wk_rs.Close();
            wk_cn.Close();
            #endregion
            name.Focus();

        }
        /// <summary>
        /// Emptying sysno makes the next register treat the input as a new office.
        /// </summary>
        private void 画面クリア処理()
        {
            sysno.Text = "";
            name.Text = "";
            k_yubin.Text = "";
            k_kenmei.Text = "";
            k_add1.Text = "";
            k_add2.Text = "";
            k_tel.Text = "";
            k_fax.Text = "";
            k_mail.Text = "";
            k_hp.Text = "";
            k_daihyou.Text = "";

            name.Focus();
        }
        /// <summary>
        /// Enter moves to the next tab stop, wrapping past the last one, and clears the status
        /// message.
        /// </summary>
        private void カーソル移動処理(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.Enter)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                lab_msg.Text = "";
            }

        }
        /// <summary>
        /// Rebuilds the list from the whole table. The reset to one blank row keeps hyou[0,0]
        /// available for an empty table; with, for example, three records RowCount becomes 3 and
        /// rows 0 to 2 are filled in ascending key order.
        /// </summary>
        private void リスト表示処理()
        {
            //データグリッドビュー初期化(行)
            hyou.RowCount = 1;
            hyou[0, 0].Value = "";
            hyou[1, 0].Value = "";

            //リスト件数取得
            ADODB.Connection wk_cn = new ADODB.ConnectionClass();
            ADODB.Recordset wk_rs = new ADODB.RecordsetClass();

            #region "リスト"

            string dbname = Convert.ToString(clfun.f_dbpro("uridata"));
            wk_cn.Open(dbname, "", "", 0);
            string sel_sql = "select * from jigyousyo";
            string sel_where = " order by システム番号 asc";
            string sel_txt = sel_sql + sel_where;
            wk_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            wk_rs.Open(sel_txt, wk_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            if (wk_rs.RecordCount > 0)
            {
                //リスト行数確定
                hyou.RowCount = wk_rs.RecordCount;
            }

            int i = 0;
            while (wk_rs.EOF == false)
            {
                hyou[0, i].Value = Convert.ToString(wk_rs.Fields["事業所名"].Value);
                hyou[1, i].Value = Convert.ToString(wk_rs.Fields["システム番号"].Value);

                i = i + 1;
                wk_rs.MoveNext();

            }
            wk_rs.Close();
            wk_cn.Close();
            #endregion

            //表カレント指示
            hyou.CurrentCell = hyou[0, 0];

        }
        /// <summary>
        /// Scans the hidden key column for get_cd. On a match, "tou" rewrites the name and any
        /// other flag writes the delete markers. With no match a row is inserted at index 0, so a
        /// newly registered office, for example key 15, appears at the top of the list.
        /// </summary>
        private void リスト再表示処理(string flg_syori, string get_cd, string get_name)
        {

            int fl = 0;

            for(int i=0;i<=hyou.RowCount-1;i++)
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

                    fl = 1;

                    break;
                }

            }

            if (fl == 0)
            {
                // Inserting at the top also works when the grid holds only the blank placeholder
                // row from an empty table; the placeholder stays below.
                hyou.Rows.Insert(0, new object[] { });
                hyou[1, 0].Value = get_cd;
                hyou[0, 0].Value = get_name;
            }


        }
        private void 郵便電話KeyPress(object sender, KeyPressEventArgs e) {

            // A key is swallowed whenever 郵便電話番号入力press returns 0 for the character.
            if (clfun.郵便電話番号入力press(e.KeyChar) == 0) { e.Handled = true; }
        }
        /// <summary>
        /// On leaving the postal box its text is replaced by whatever clfun.郵便番号leave returns for
        /// it.
        /// </summary>
        private void 郵便_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = clfun.郵便番号leave(Convert.ToString(((TextBox)sender).Text));

        }
        private void リスト表_Click(object sender, EventArgs e)
        {

            // Reads the hidden key of the row holding the current cell, not the clicked cell
            // itself.
            マスター呼出(Convert.ToString(hyou[1, hyou.CurrentCell.RowIndex].Value));

        }
        /// <summary>
        /// Selecting all text on entry lets typing replace the whole value.
        /// </summary>
        private void 文字テキスト_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionStart = 0;
            ((TextBox)sender).SelectionLength = (((TextBox)sender).Text.Length);
        }
        private void 表のフォーカス消す_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Clears the Focus flag so rows are painted without the focus rectangle.
            e.PaintParts &= ~DataGridViewPaintParts.Focus;

        }
        private void mst_kaisya_Load(object sender, EventArgs e)
        {

            //画面初期設定
            画面初期設定();

            // Placed 50 pixels right of and below whichever form is active while this one loads.
            this.Location = new Point(ActiveForm.Location .X+ 50, ActiveForm.Location .Y+ 50); 

        }
        /// <summary>
        /// These handlers show or clear help text while the mouse is over a control.
        /// </summary>
        private void キー操作表示_取得_テキストボックス(object sender, EventArgs e) { lab_komento.Text = HelpText.操作説明(this.Name,((TextBox)sender).Name); }
        private void キー操作表示_取得_コンボボックス(object sender, EventArgs e) { lab_komento.Text = HelpText.操作説明(this.Name, ((ComboBox)sender).Name); }
        private void キー操作表示_取得_ボタン(object sender, EventArgs e) { lab_komento.Text = HelpText.操作説明(this.Name, ((Button)sender).Name); }
        private void キー操作表示_削除(object sender, EventArgs e) { lab_komento.Text = ""; }


     
        #region コントロールの変数定義など

        /// <summary>
        /// Designer container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pl_msg_ms;
        private System.Windows.Forms.Label lab_komento;
        private System.Windows.Forms.Label lab_midasi;
        private System.Windows.Forms.TextBox k_mail;
        private System.Windows.Forms.TextBox k_fax;
        private System.Windows.Forms.TextBox k_tel;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox k_add2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox k_add1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox k_kenmei;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox k_yubin;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.Panel pl_hind;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Holds the key of the loaded record; empty means a new record.
        /// </summary>
        private System.Windows.Forms.TextBox sysno;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_cls;
        private System.Windows.Forms.Label lab_bt_del;
        private System.Windows.Forms.Label lab_bt_tou;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox k_hp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox k_daihyou;
        private System.Windows.Forms.Label lab_bt_print;

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コントロールの書式設定など

        /// <summary>
        /// Designer layout. The grid's header sizing and RowTemplate height of 21 are overridden by
        /// 表書式設定, which sets 25.
        /// </summary>
        private void InitializeComponent()
        {
            this.pl_msg_ms = new System.Windows.Forms.Panel();
            this.lab_komento = new System.Windows.Forms.Label();
            this.lab_midasi = new System.Windows.Forms.Label();
            this.k_mail = new System.Windows.Forms.TextBox();
            this.k_fax = new System.Windows.Forms.TextBox();
            this.k_tel = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.k_add2 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.k_add1 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.k_kenmei = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.k_yubin = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.pl_hind = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.sysno = new System.Windows.Forms.TextBox();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_cls = new System.Windows.Forms.Label();
            this.lab_bt_del = new System.Windows.Forms.Label();
            this.lab_bt_tou = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.k_hp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.k_daihyou = new System.Windows.Forms.TextBox();
            this.lab_bt_print = new System.Windows.Forms.Label();
            this.pl_msg_ms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.pl_hind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_msg_ms
            // 
            this.pl_msg_ms.BackgroundImage = hanbai200.Properties.Resources.msg_back;
            this.pl_msg_ms.Controls.Add(this.lab_komento);
            this.pl_msg_ms.Location = new System.Drawing.Point(16, 38);
            this.pl_msg_ms.Name = "pl_msg_ms";
            this.pl_msg_ms.Size = new System.Drawing.Size(569, 61);
            this.pl_msg_ms.TabIndex = 132;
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
            // lab_midasi
            // 
            this.lab_midasi.BackColor = System.Drawing.Color.MediumBlue;
            this.lab_midasi.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_midasi.ForeColor = System.Drawing.Color.White;
            this.lab_midasi.Image = hanbai200.Properties.Resources.ent_midasi_uri;
            this.lab_midasi.Location = new System.Drawing.Point(12, 6);
            this.lab_midasi.Name = "lab_midasi";
            this.lab_midasi.Size = new System.Drawing.Size(367, 23);
            this.lab_midasi.TabIndex = 131;
            this.lab_midasi.Text = "　事業所情報マスター";
            this.lab_midasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // k_mail
            // 
            this.k_mail.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_mail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_mail.Location = new System.Drawing.Point(125, 284);
            this.k_mail.MaxLength = 100;
            this.k_mail.Name = "k_mail";
            this.k_mail.Size = new System.Drawing.Size(306, 22);
            this.k_mail.TabIndex = 151;
            this.k_mail.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_mail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_mail.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_mail.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // k_fax
            // 
            this.k_fax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_fax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_fax.Location = new System.Drawing.Point(125, 256);
            this.k_fax.MaxLength = 20;
            this.k_fax.Name = "k_fax";
            this.k_fax.Size = new System.Drawing.Size(133, 22);
            this.k_fax.TabIndex = 149;
            this.k_fax.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_fax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_fax.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_fax.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // k_tel
            // 
            this.k_tel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_tel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_tel.Location = new System.Drawing.Point(125, 235);
            this.k_tel.MaxLength = 20;
            this.k_tel.Name = "k_tel";
            this.k_tel.Size = new System.Drawing.Size(133, 22);
            this.k_tel.TabIndex = 148;
            this.k_tel.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_tel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_tel.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_tel.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.SteelBlue;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(16, 284);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(106, 22);
            this.label40.TabIndex = 184;
            this.label40.Text = "メールアドレス";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.SteelBlue;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(16, 256);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(106, 22);
            this.label39.TabIndex = 186;
            this.label39.Text = "FAX番号";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.SteelBlue;
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label38.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(16, 235);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(106, 22);
            this.label38.TabIndex = 188;
            this.label38.Text = "電話番号";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_add2
            // 
            this.k_add2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_add2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_add2.Location = new System.Drawing.Point(125, 207);
            this.k_add2.MaxLength = 50;
            this.k_add2.Name = "k_add2";
            this.k_add2.Size = new System.Drawing.Size(306, 22);
            this.k_add2.TabIndex = 147;
            this.k_add2.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_add2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_add2.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_add2.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.SteelBlue;
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(16, 207);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(106, 22);
            this.label35.TabIndex = 187;
            this.label35.Text = "住所２";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_add1
            // 
            this.k_add1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_add1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_add1.Location = new System.Drawing.Point(125, 186);
            this.k_add1.MaxLength = 50;
            this.k_add1.Name = "k_add1";
            this.k_add1.Size = new System.Drawing.Size(306, 22);
            this.k_add1.TabIndex = 146;
            this.k_add1.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_add1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_add1.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_add1.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.SteelBlue;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(16, 186);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(106, 22);
            this.label34.TabIndex = 182;
            this.label34.Text = "住所１";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_kenmei
            // 
            this.k_kenmei.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_kenmei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_kenmei.Location = new System.Drawing.Point(339, 159);
            this.k_kenmei.MaxLength = 8;
            this.k_kenmei.Name = "k_kenmei";
            this.k_kenmei.Size = new System.Drawing.Size(92, 22);
            this.k_kenmei.TabIndex = 145;
            this.k_kenmei.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_kenmei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_kenmei.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_kenmei.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.SteelBlue;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(230, 159);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(106, 22);
            this.label33.TabIndex = 181;
            this.label33.Text = "県名";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_yubin
            // 
            this.k_yubin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_yubin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_yubin.Location = new System.Drawing.Point(125, 159);
            this.k_yubin.MaxLength = 10;
            this.k_yubin.Name = "k_yubin";
            this.k_yubin.Size = new System.Drawing.Size(92, 22);
            this.k_yubin.TabIndex = 144;
            this.k_yubin.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_yubin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_yubin.Leave += new System.EventHandler(this.郵便_Leave);
            this.k_yubin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.郵便電話KeyPress);
            this.k_yubin.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_yubin.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.SteelBlue;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(16, 159);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(106, 22);
            this.label32.TabIndex = 183;
            this.label32.Text = "郵便番号";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(495, 119);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(380, 426);
            this.hyou.TabIndex = 177;
            this.hyou.TabStop = false;
            this.hyou.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.表のフォーカス消す_RowPrePaint);
            this.hyou.Click += new System.EventHandler(this.リスト表_Click);
            // 
            // pl_hind
            // 
            this.pl_hind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_hind.Controls.Add(this.label20);
            this.pl_hind.Controls.Add(this.sysno);
            this.pl_hind.Location = new System.Drawing.Point(371, 449);
            this.pl_hind.Name = "pl_hind";
            this.pl_hind.Size = new System.Drawing.Size(269, 64);
            this.pl_hind.TabIndex = 176;
            this.pl_hind.Visible = false;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(3, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 22);
            this.label20.TabIndex = 52;
            this.label20.Text = "SYS番号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sysno
            // 
            this.sysno.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sysno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sysno.Location = new System.Drawing.Point(82, 9);
            this.sysno.MaxLength = 40;
            this.sysno.Name = "sysno";
            this.sysno.Size = new System.Drawing.Size(63, 22);
            this.sysno.TabIndex = 53;
            // 
            // lab_msg
            // 
            this.lab_msg.BackColor = System.Drawing.Color.LemonChiffon;
            this.lab_msg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_msg.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_msg.Location = new System.Drawing.Point(600, 44);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(276, 30);
            this.lab_msg.TabIndex = 175;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(793, 4);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 170;
            this.lab_bt_end.Text = "閉じる\r\n[Esc]";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_cls
            // 
            this.lab_bt_cls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_cls.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_cls.Image = hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_cls.Location = new System.Drawing.Point(712, 4);
            this.lab_bt_cls.Name = "lab_bt_cls";
            this.lab_bt_cls.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_cls.TabIndex = 174;
            this.lab_bt_cls.Text = "画面クリア\r\n[F8]";
            this.lab_bt_cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_cls.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_cls.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_cls.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_del
            // 
            this.lab_bt_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_del.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_del.Image = hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_del.Location = new System.Drawing.Point(544, 4);
            this.lab_bt_del.Name = "lab_bt_del";
            this.lab_bt_del.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_del.TabIndex = 168;
            this.lab_bt_del.Text = "削除\r\n[F11]";
            this.lab_bt_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_del.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_del.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_del.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_tou
            // 
            this.lab_bt_tou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_tou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_tou.Image = hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_tou.Location = new System.Drawing.Point(621, 4);
            this.lab_bt_tou.Name = "lab_bt_tou";
            this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_tou.TabIndex = 169;
            this.lab_bt_tou.Text = "登録\r\n[F12]";
            this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // name
            // 
            this.name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.name.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.name.Location = new System.Drawing.Point(125, 119);
            this.name.MaxLength = 40;
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(364, 22);
            this.name.TabIndex = 142;
            this.name.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.name.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.name.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 166;
            this.label2.Text = "事業所名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SteelBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 305);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 22);
            this.label1.TabIndex = 184;
            this.label1.Text = "ホームページ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_hp
            // 
            this.k_hp.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_hp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.k_hp.Location = new System.Drawing.Point(125, 305);
            this.k_hp.MaxLength = 100;
            this.k_hp.Name = "k_hp";
            this.k_hp.Size = new System.Drawing.Size(306, 22);
            this.k_hp.TabIndex = 151;
            this.k_hp.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_hp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_hp.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_hp.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SteelBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(16, 345);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 22);
            this.label4.TabIndex = 184;
            this.label4.Text = "代表者";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // k_daihyou
            // 
            this.k_daihyou.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.k_daihyou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.k_daihyou.Location = new System.Drawing.Point(125, 345);
            this.k_daihyou.MaxLength = 20;
            this.k_daihyou.Name = "k_daihyou";
            this.k_daihyou.Size = new System.Drawing.Size(186, 22);
            this.k_daihyou.TabIndex = 151;
            this.k_daihyou.MouseLeave += new System.EventHandler(this.キー操作表示_削除);
            this.k_daihyou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.カーソル移動処理);
            this.k_daihyou.Enter += new System.EventHandler(this.文字テキスト_Enter);
            this.k_daihyou.MouseEnter += new System.EventHandler(this.キー操作表示_取得_テキストボックス);
            // 
            // lab_bt_print
            // 
            this.lab_bt_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_print.Image = hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_print.Location = new System.Drawing.Point(451, 4);
            this.lab_bt_print.Name = "lab_bt_print";
            this.lab_bt_print.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_print.TabIndex = 189;
            this.lab_bt_print.Tag = "jigyousyo";
            this.lab_bt_print.Text = "印　刷\r\n[F10]";
            this.lab_bt_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_print.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_print.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_print.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // mst_jigyousyo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(908, 578);
            this.Controls.Add(this.lab_bt_print);
            this.Controls.Add(this.k_daihyou);
            this.Controls.Add(this.k_hp);
            this.Controls.Add(this.k_mail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.k_fax);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.k_tel);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.k_add2);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.k_add1);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.k_kenmei);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.k_yubin);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.pl_hind);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_cls);
            this.Controls.Add(this.lab_bt_del);
            this.Controls.Add(this.lab_bt_tou);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pl_msg_ms);
            this.Controls.Add(this.lab_midasi);
            this.KeyPreview = true;
            this.Name = "mst_jigyousyo";
            this.Text = "事業所情報マスター";
            this.Load += new System.EventHandler(this.mst_kaisya_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.メインボタン_共通キー操作Keydown);
            this.pl_msg_ms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.pl_hind.ResumeLayout(false);
            this.pl_hind.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

    }
}
