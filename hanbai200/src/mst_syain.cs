/*
 * Maintains the employee master (table syain) through ADODB, working alongside the hyou result
 * grid. On load, the gender combo and the first-level group combo are filled, and the search grid
 * is formatted. Searches fill hyou from the input fields, and clicking a row loads that record.
 * Saving deletes any row with the same number and then adds a fresh one. Deleting is refused while
 * detail tables still use the number. Renaming the number rewrites it in every related table, and
 * a bulk change applies the filled fields to every listed employee. Combo items pack display text
 * and code into one string: the text is padded to a fixed width and the code is appended. cd.Tag
 * keeps the number as loaded. A clfun.KenMasterFlag that starts with "%msteasy:" switches on a
 * quick-registration mode: the text after the prefix is searched as a name, the flag is rewritten
 * to the prefix plus the current number, and the form closes after a save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ADODB;


namespace hanbai200
{
    public partial class mst_syain : Form
    {
        //セット値構造体
        public struct mst_atai
        {
            /// <summary>
            /// Static, so one value is shared by every instance of the form; it starts at 0.
            /// </summary>
            public static int seibetu = 0;
        }
        //============================================

        public mst_syain()
        {
            // Builds the controls and wires every event handler, so it has to run before any
            // handler or setup method touches a control.
            InitializeComponent();
        }

        //画面初期設定
        private void mst_syain_Load(object sender, EventArgs e)
        {
            //┣画面初期設定
            画面初期設定();
            // The length test guards the Substring(0, 9) in 簡易登録表示処理, which would throw on a flag
            // shorter than nine characters.
            if (clfun.KenMasterFlag.Length >= 9)
            {
                // The whole flag is passed on; the called method checks the "%msteasy:" prefix
                // itself and uses the text after it as the employee name to search.
                簡易登録表示処理(clfun.KenMasterFlag);
            }
            // Places this form 50 pixels right of and below whichever form is active when loading
            // finishes.
            this.Location = new Point(Form.ActiveForm.Location.X + 50, Form.ActiveForm.Location.Y + 50);
        }


        //==============================================================
        //画面初期設定
        private void 画面初期設定()
        {
            //性別
            seibetu.Items.Clear();
            // Each item is display text padded to 100 characters with the code appended, and the
            // blank first item carries code 2. For "男性", the code "0" lands at index 100.
            // Substring(99) gives " 0", which trims to "0". That is how リストボックス表示選択処理 matches it,
            // and マスターリスト取得 is given the same width of 100.
            seibetu.Items.Add("".PadRight(100, ' ') + "2");
            seibetu.Items.Add("男性".PadRight(100, ' ') + "0");
            seibetu.Items.Add("女性".PadRight(100, ' ') + "1");
            // Nothing is selected. マスター登録 turns an unselected gender into index 0, the blank item
            // with code 2.
            seibetu.SelectedIndex = -1;
            //グループ情報
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            // The connection string comes from clfun.f_dbpro("uridata"), and every database method
            // in this form opens its connection the same way.
            string dbCs = (clfun.f_dbpro("uridata"));                                                      //2019/08/09 DB新設対応
            cn.Open(dbCs, "", "", 0);
            // Reads only first-level groups of 区分 4: GL1 nonzero with GL2 and GL3 both zero, in
            // GL1 order. グループコンボボックス変更処理 loads the lower levels on demand.
            rs.Open("select * from gl " + "where GL1 <>0 and GL2=0 and GL3=0 and 区分=4 order by GL1 asc", cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            gl1.Items.Clear();
            gl2.Items.Clear();
            gl3.Items.Clear();
            // Each group combo starts with a blank entry coded 0, so "no group" can be chosen.
            gl1.Items.Add("".PadRight(100, ' ') + "0");
            gl2.Items.Add("".PadRight(100, ' ') + "0");
            gl3.Items.Add("".PadRight(100, ' ') + "0");
            while (!rs.EOF)
            {
                // The name is padded to 40 characters, and GL1 is passed through Int16 and
                // zero-padded to two digits. GL1 = 5 gives "05" at positions 40–41, which is where
                // グループコンボボックス変更処理 reads with Substring(40).
                gl1.Items.Add(Convert.ToString(rs.Fields["名称"].Value).PadRight(40, ' ') + Convert.ToString(Convert.ToInt16(rs.Fields["GL1"].Value)).PadLeft(2, '0'));
                rs.MoveNext();
            }
            // The recordset is closed before the connection; the Connection object is opened again
            // in each later method.
            rs.Close();
            // No group is preselected. An unselected group is stored as 0 by マスター登録 and ignored by
            // the search.
            gl1.SelectedIndex = -1;
            gl2.SelectedIndex = -1;
            gl3.SelectedIndex = -1;
            cn.Close();
            //┣表書式設定
            表書式設定();
        }


        //┏表書式設定
        //
        //  機能介説：
        //　引数：
        //　戻り値：なし
        //
        private void 表書式設定()
        {
            // 表示前の処理
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // Height 20 only takes effect because the size mode was switched away from AutoSize
            // first; under AutoSize the grid computes the header height itself.
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 25;
            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            hyou.ReadOnly = true;
            hyou.AllowUserToAddRows = false;   // Mono は新規行に入れた値を保たない
            // その他書式設定
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; // ヘッダの高さ変更不可
            // 行選択時の色
            hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;       // セルを選択した時に行全て選択させる
            // Column 0 holds 社員番号 and column 1 holds 社員名. Every method that reads the list (row
            // click, rename, bulk change, re-display) relies on column 0 being the number.
            hyou.ColumnCount = 2;
            // One empty row exists from the start, so hyou[0, 0] is valid for the CurrentCell
            // assignment below.
            hyou.RowCount = 1;
            hyou.ScrollBars = ScrollBars.Vertical;                           // 縦スクロールバーだけ表示
            hyou.RowHeadersVisible = false;                                   // 最左列の行ヘッダを不可視に。
            hyou.Columns[0].Width = 150;
            hyou.Columns[1].Width = 210;

            hyou.Columns[0].HeaderText = "番　号";
            hyou.Columns[1].HeaderText = "名　　称";

            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // すべての列で行わせる場合
            foreach (DataGridViewColumn column in hyou.Columns)
            {
                // 並び替え不可
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Aligmentプロパティを指定して、セル内の表示位置を変更できます
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;   //列見出しのテキストを配置
            }
            // 表示位置を左上に
            hyou.CurrentCell = hyou[0, 0];
            // Resets horizontal scrolling to the first column.
            hyou.FirstDisplayedScrollingColumnIndex = 0;

        }

        //==============================================================
        //メインボタンリック処理
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            // Dispatches on the Label's Name. The function-key handler passes the same Label
            // objects, so mouse clicks and keys share this one path; sender must be a Label.
            switch (Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_tou":
                    マスター登録();
                    break;
                case "lab_bt_del":
                    マスター削除();
                    break;
                case "lab_bt_cls":
                    画面クリア処理();
                    break;
                case "lab_bt_end":			//閉じる
                    this.Close();
                    break;
                case "lab_bt_copy":			//内容コピー
                    // The copy button first checks for a barcode entered with no number and no
                    // name.
                    string wk_name = name.Text.Trim();
                    string wk_cd = cd.Text.Trim();
                    string wk_barcdw = barcd.Text.Trim();
                    // In that case nothing is copied. The barcode text is checked with
                    // clfun.日付再確認処理, and a result of 1 paints the field IndianRed.
                    if (wk_name == "" && wk_cd == "" && wk_barcdw != "")
                    {
                        // This call only decides the field colour here; the copy is skipped either
                        // way.
                        if (clfun.日付再確認処理(wk_barcdw) == 1)
                        {
                            barcd.BackColor = Color.IndianRed;
                        }
                        break;
                    }
                    マスターコピー処理();
                    break;
                case "lab_bt_list":         //リスト表示
                    リスト表示処理();
                    break;
                case "lab_bt_cdchange":     //業種番号変更
                    マスター番号変更フォーム表示();
                    break;
                case "lab_bt_print":        //印刷
                    // The Tag set in the designer ("syain") names the master for the print form.
                    // The return skips the cd.Focus below.
                    clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
                    return;
                case "lab_bt_ika":        //一括変更
                    マスター一括変更_処理();
                    break;
            }
            // Every action except print returns focus to the number field, including after Close.
            cd.Focus();
        }

        //┏メインボタンマウスEnter処理 / 背景色を黄色に
        //
        //  機能介説：
        //　引数：
        //　戻り値：なし
        //
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
            // HelpText.操作説明 is keyed by this form's name and the control's name, and the text is
            // shown in lab_komento until the mouse leaves.
            lab_komento.Text = HelpText.操作説明(this.Name, ((Label)sender).Name);
        }

        //┏メインボタンマウスLeave処理 / 背景色を水色に
        //
        //  機能介説：
        //　引数：
        //　戻り値：なし
        //
        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
            lab_komento.Text = "";  // 操作説明表示行クリア
        }



        //┏メインボタン共通キー操作Keydown処理
        //
        //  機能介説：
        //　引数：
        //　戻り値：なし
        //
        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so these keys reach the form even while a
            // text box has focus. F3 and F4 are handled separately in カーソル移動処理, and only for the
            // number field.
            switch (e.KeyCode)
            {
                case Keys.F2:                 //リスト表示
                    メインボタン_リック処理(lab_bt_list, e);
                    break;
                case Keys.F8:               //クリア
                    メインボタン_リック処理(lab_bt_cls, e);
                    break;
                case Keys.F9:               //内容コピー
                    メインボタン_リック処理(lab_bt_copy, e);
                    break;
                case Keys.F10:             //印刷
                    メインボタン_リック処理(lab_bt_print, e);
                    break;
                case Keys.F11:              //削除
                    メインボタン_リック処理(lab_bt_del, e);
                    break;
                case Keys.F12:              //登録
                    メインボタン_リック処理(lab_bt_tou, e);
                    break;
                case Keys.Escape:           //閉じる
                    メインボタン_リック処理(lab_bt_end, e);
                    break;
            }
        }

        //パラメータ付きコマンド作成
        private static ADODB.Command パラメータコマンド作成(ADODB.Connection cn, string sql, params string[] values)
        {
            // Builds a text command with positional "?" placeholders. Values are appended in
            // argument order, so callers must pass them in the same left-to-right order as the
            // placeholders.
            ADODB.Command cmd = new ADODB.Command();
            cmd.ActiveConnection = cn;
            cmd.CommandText = sql;
            cmd.CommandType = CommandTypeEnum.adCmdText;
            foreach (string value in values)
            {
                // A null value is sent as an empty string.
                string wk = value ?? "";
                // Every parameter is an input adVarWChar. Its declared size is the value's length,
                // raised to 1 so an empty string still gets a nonzero size.
                cmd.Parameters.Append(cmd.CreateParameter("", ADODB.DataTypeEnum.adVarWChar, ParameterDirectionEnum.adParamInput, Math.Max(wk.Length, 1), wk));
            }
            return cmd;
        }

        //パラメータ付き抽出
        private static void パラメータ抽出(ADODB.Recordset rs, ADODB.Connection cn, string sql, params string[] values)
        {
            // The command object is the source, so no connection argument is passed. Callers set
            // CursorLocation to client beforehand, which makes RecordCount usable in リスト表示処理.
            rs.Open(パラメータコマンド作成(cn, sql, values), Type.Missing, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, -1);
        }

        //パラメータ付き実行
        private static void パラメータ実行(ADODB.Connection cn, string sql, params string[] values)
        {
            object wk_cnt;
            object wk_prm = Type.Missing;
            // Runs a statement that returns no rows; the affected-row count ends up in wk_cnt and
            // is not used.
            パラメータコマンド作成(cn, sql, values).Execute(out wk_cnt, ref wk_prm, -1);
        }

        //=================================================================
        //マスター登録
        private void マスター登録()
        {
            //必須入力制限チェック、 未入力があればエスケープ
            string wk_msg_ken = "";
            // The separator is set only after the first missing item, so two missing items read
            // "社員番号 , 社員名 が未入力です" and one reads just its own name.
            string wk_msg_kan = "";
            if (Convert.ToString(cd.Text).Trim() == "")
            {
                wk_msg_ken += "社員番号";
                wk_msg_kan = " , ";
            }
            if (Convert.ToString(name.Text).Trim() == "")
            {
                wk_msg_ken += wk_msg_kan + "社員名";
            }
            if (wk_msg_ken != "")
            {
                MessageBox.Show(wk_msg_ken + " が未入力です", "未入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //┣番号変更チェック
            if (Convert.ToString(cd.Text) != Convert.ToString(cd.Tag))
            {
                // cd.Tag holds the number the record was loaded with, and is empty for a new,
                // cleared or copied record. If a loaded record's number has been edited, saving is
                // refused and the old number is restored, because renaming has to go through 番号変更,
                // which also rewrites the related tables.
                if (Convert.ToString(cd.Tag) != "" && Convert.ToString(cd.Tag) != null)
                {
                    MessageBox.Show("番号を変更する場合は上部ボタン「番号変更」ボタンを押して\r変更処理をしてください。", "番号変更処理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cd.Text = Convert.ToString(cd.Tag);
                    return;
                }
            }
            //システム番号取得
            if (sysno.Text.Trim() == "")
            {
                // A blank system number, meaning a new or copied record, gets a fresh value from
                // ReceiveFileHelper.番号取得. An existing record keeps the one it was loaded with.
                sysno.Text = Convert.ToString(ReceiveFileHelper.番号取得("", 1));                       //システム番号
            }
            //バーコード番号
            if (barcd.Text.Trim() == "")
            {
                // A blank barcode is built from "2003" plus the system number zero-padded to eight
                // digits. System number 123 passes "200300000123", a 12-digit string, to the same
                // helper that チェックデジット追加_Click applies to a typed 12-digit code.
                barcd.Text = clfun.バーコード番号作成("2003" + Convert.ToString(sysno.Text).Trim().PadLeft(8, '0'));
            }
            //性別
            if (seibetu.SelectedIndex == -1)
            {
                // Index 0 is the blank gender item, stored as code 2.
                seibetu.SelectedIndex = 0;
            }
            //強制大文字化
            cd.Text = Convert.ToString(cd.Text).ToUpper();
            //ソート番号取得
            sortno.Text = ReceiveFileHelper.ソート番号作成(Convert.ToString(cd.Text));                               //ソート番号
            //同番チェック
            //とりあえず取得
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            string dbCs = (clfun.f_dbpro("uridata"));                                                     //2019/08/09 DB新設対応
            cn.Open(dbCs, "", "", 0);
            // The client-side cursor lets the existence check below be read directly.
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // Matches the trimmed, upper-cased number exactly.
            パラメータ抽出(rs, cn, "select * from syain " + "where 社員番号=?", Convert.ToString(cd.Text).Trim());
            int wk_int = 0;
            if (!rs.EOF)
            {
                wk_int = 1;
            }
            rs.Close();
            cn.Close();
            // If the number exists, the user must confirm an overwrite. Answering No returns
            // before anything is written.
            if (wk_int == 1)
            {
                DialogResult ret_yn = MessageBox.Show("既に同番号が存在します。上書しますか。\r\r【は　い】：上書登録\r【いいえ】：登録しない", "上書", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (ret_yn == DialogResult.No)
                {
                    return;
                }
            }
            //対象番号が存在していたら
            cn.Open(dbCs, "", "", 0);
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // An overwrite is done as a delete followed by an add: every row with this number is
            // removed, and then one new row is inserted with the form's current values.
            パラメータ実行(cn, "delete * from syain " + "where 社員番号=?", Convert.ToString(cd.Text).Trim());

            //指定情報取得
            rs.Open("syain", cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            //同番号がないので新規追加 
            rs.AddNew("システム番号", Convert.ToInt64(sysno.Text));
            // Each text goes through clfun.マスター文字数揃 with its column's width (20, 50, 10, 8, 100 or
            // 25 below).
            rs.Fields["社員番号"].Value = clfun.マスター文字数揃(cd.Text, 20);
            rs.Fields["ソート番号"].Value = clfun.マスター文字数揃(sortno.Text, 20);
            rs.Fields["社員名"].Value = clfun.マスター文字数揃(name.Text, 50);
            rs.Fields["フリガナ"].Value = clfun.マスター文字数揃(kana.Text, 50);
            rs.Fields["郵便番号"].Value = clfun.マスター文字数揃(k_yubin.Text, 10);
            rs.Fields["県名"].Value = clfun.マスター文字数揃(k_kenmei.Text, 8);
            rs.Fields["住所１"].Value = clfun.マスター文字数揃(k_add1.Text, 50);
            rs.Fields["住所２"].Value = clfun.マスター文字数揃(k_add2.Text, 50);
            rs.Fields["電話番号"].Value = clfun.マスター文字数揃(k_tel.Text, 20);
            rs.Fields["ＦＡＸ番号"].Value = clfun.マスター文字数揃(k_fax.Text, 20);
            rs.Fields["携帯番号"].Value = clfun.マスター文字数揃(k_keitaitel.Text, 20);
            rs.Fields["メールアドレス"].Value = clfun.マスター文字数揃(k_mail.Text, 100);
            // The gender code is read back from the combo item at width 100 and stored as Int16;
            // the blank item yields 2.
            rs.Fields["性別"].Value = Convert.ToInt16(clfun.マスターリスト取得(seibetu.SelectedItem, 100));
            // Dates are stored in the form produced by clfun.datehtos, the same conversion the
            // search uses for its date conditions.
            rs.Fields["誕生日"].Value = clfun.datehtos(tanjyoubi.Text);
            rs.Fields["入社日"].Value = clfun.datehtos(nyuusyabi.Text);
            //グループ
            if (gl1.SelectedIndex == -1)
            {
                rs.Fields["第１グループ"].Value = 0;
            }
            else
            {
                rs.Fields["第１グループ"].Value = Convert.ToInt16(clfun.マスターリスト取得(gl1.SelectedItem, 40));
            }
            if (gl2.SelectedIndex == -1)
            {
                rs.Fields["第２グループ"].Value = 0;
            }
            else
            {
                rs.Fields["第２グループ"].Value = Convert.ToInt16(clfun.マスターリスト取得(gl2.SelectedItem, 40));
            }
            if (gl3.SelectedIndex == -1)
            {
                rs.Fields["第３グループ"].Value = 0;
            }
            else
            {
                rs.Fields["第３グループ"].Value = Convert.ToInt16(clfun.マスターリスト取得(gl3.SelectedItem, 40));
            }
            rs.Fields["バーコード番号"].Value = clfun.マスター文字数揃(barcd.Text, 25);
            rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
            // Passing the key field and value again commits the new row.
            rs.Update("システム番号", Convert.ToInt64(sysno.Text));
            rs.Close();
            cn.Close();
            //終了
            リスト再表示処理("tou", Convert.ToString(cd.Text), Convert.ToString(name.Text));
            // Must run before 画面クリア処理, because it reads cd.Text; after clearing, the quick-mode
            // flag would get an empty number.
            簡易登録番号取得();
            画面クリア処理();
            lab_msg.Text = "登録完了";
            cd.Focus();
            // In quick mode the form closes after the first successful save, leaving KenMasterFlag
            // as "%msteasy:" plus the saved number.
            if (clfun.KenMasterFlag.Length >= 9)
            {
                if (clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:")
                {
                    this.Close();
                }
            }
        }
        //==============================================================
        private void マスター削除()
        {
            // Both a system number and an employee number are required, which a copied record
            // (system number cleared) never has.
            if (Convert.ToString(sysno.Text) == "" || Convert.ToString(cd.Text) == "")
            {
                MessageBox.Show("削除できる社員が表示されていません。", "削除未表示");
                return;
            }
            DialogResult ret_yn = MessageBox.Show("現在表示されている社員を削除します。\r\r【は　い】：削除\r【いいえ】：削除しない", "削除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (ret_yn == DialogResult.No)
            {
                return;
            }
            //マスター使用確認
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            string wk_edit = "";
            string wk_inst = "";
            string dbCs = (clfun.f_dbpro("uridata"));                                                      //2019/08/09 DB新設対応
            cn.Open(dbCs, "", "", 0);
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // The endless for loop runs exactly once and acts as a breakable block. The first
            // table that still uses the number sets wk_edit and breaks, so later checks are
            // skipped and only one usage is reported.
            for (; ; )
            {
                // Sales details (データー区分 1 or 2) are checked first, then purchase details (11 or
                // 12) in the same urimei table.
                wk_inst = "select * from urimei where (データー区分=1 or データー区分=2) and 社員番号=?";
                パラメータ抽出(rs, cn, wk_inst, Convert.ToString(cd.Text));
                if (!rs.EOF)
                {
                    wk_edit = "売上\r";
                    rs.Close();
                    break;
                }
                rs.Close();
                wk_inst = "select * from urimei where (データー区分=11 or データー区分=12) and 社員番号=?";
                パラメータ抽出(rs, cn, wk_inst, Convert.ToString(cd.Text));
                if (!rs.EOF)
                {
                    wk_edit = "仕入\r";
                    rs.Close();
                    break;
                }
                rs.Close();
                // In hamimei, データー区分 14 is reported as 仕入発注 and 4 as 発注.
                wk_inst = "select * from hamimei where データー区分=14 and 社員番号=?";
                パラメータ抽出(rs, cn, wk_inst, Convert.ToString(cd.Text));
                if (!rs.EOF)
                {
                    wk_edit = "仕入発注\r";
                    rs.Close();
                    break;
                }
                rs.Close();
                wk_inst = "select * from hamimei where データー区分=4 and 社員番号=?";
                パラメータ抽出(rs, cn, wk_inst, Convert.ToString(cd.Text));
                if (!rs.EOF)
                {
                    wk_edit = "発注\r";
                    rs.Close();
                    break;
                }
                rs.Close();
                // In zaimei, データー区分 7 through 10 count as 在庫 use and 6 as 棚卸.
                wk_inst = "select * from zaimei where (データー区分=7 or データー区分=8 or データー区分=9 or データー区分=10) and 社員番号=?";
                パラメータ抽出(rs, cn, wk_inst, Convert.ToString(cd.Text));
                if (!rs.EOF)
                {
                    wk_edit = "在庫\r";
                    rs.Close();
                    break;
                }
                rs.Close();
                wk_inst = "select * from zaimei where (データー区分=6) and 社員番号=?";
                パラメータ抽出(rs, cn, wk_inst, Convert.ToString(cd.Text));
                if (!rs.EOF)
                {
                    wk_edit = "棚卸\r";
                    rs.Close();
                    break;
                }
                rs.Close();
                break;
            }
            cn.Close();
            // Any usage blocks the delete entirely, and the message names the kind of slip found.
            if (wk_edit != "")
            {
                MessageBox.Show("削除対象の社員は既に使用されています。削除できません。\r\r" + wk_edit, "削除使用");
                return;
            }

            //指定削除　実行
            cn.Open(dbCs, "", "", 0);

            wk_inst = "delete * from syain " + "where 社員番号=?";
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // Removes every syain row with the trimmed number.
            パラメータ実行(cn, wk_inst, Convert.ToString(cd.Text).Trim());
            cn.Close();
            // The deleted number's list row is replaced with "   －－－" placeholders instead of
            // being removed. Clicking that row later finds no record.
            リスト再表示処理("del", Convert.ToString(cd.Text), Convert.ToString(name.Text));
            画面クリア処理();
            lab_msg.Text = "削除完了";
            cd.Focus();
        }

        //==============================================================
        //マスター呼出
        private void マスター呼出(string get_mst_no)
        {
            //呼び出し番号
            if (get_mst_no == "" || get_mst_no == null)
            {
                // An empty or null number returns without clearing the screen.
                return;
            }
            //┣画面クリア処理
            画面クリア処理();
            //一単位
            ADODB.Connection cn = new ADODB.Connection();
            Recordset rs = new ADODB.Recordset();
            string dbCs = (clfun.f_dbpro("uridata"));                                                      //2019/08/09 DB新設対応
            cn.Open(dbCs, "", "", 0);
            string wk_inst = "select * from syain";
            string wk_wh = " where 社員番号=?";
            wk_inst = wk_inst + wk_wh;
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // Looks the number up exactly as given (column 0 of the grid, untrimmed). If it is not
            // found, the screen stays as cleared above.
            パラメータ抽出(rs, cn, wk_inst, get_mst_no);
            if (!rs.EOF)
            {
                sysno.Text = Convert.ToString(rs.Fields["システム番号"].Value);
                barcd.Text = Convert.ToString(rs.Fields["バーコード番号"].Value);
                sortno.Text = Convert.ToString(rs.Fields["ソート番号"].Value);
                cd.Text = Convert.ToString(rs.Fields["社員番号"].Value);
                // This snapshot is what マスター登録 compares against to refuse saving an edited number.
                cd.Tag = Convert.ToString(rs.Fields["社員番号"].Value);
                name.Text = Convert.ToString(rs.Fields["社員名"].Value);
                kana.Text = Convert.ToString(rs.Fields["フリガナ"].Value);
                k_yubin.Text = Convert.ToString(rs.Fields["郵便番号"].Value);
                k_kenmei.Text = Convert.ToString(rs.Fields["県名"].Value);
                k_add1.Text = Convert.ToString(rs.Fields["住所１"].Value);
                k_add2.Text = Convert.ToString(rs.Fields["住所２"].Value);
                k_tel.Text = Convert.ToString(rs.Fields["電話番号"].Value);
                k_fax.Text = Convert.ToString(rs.Fields["ＦＡＸ番号"].Value);
                k_keitaitel.Text = Convert.ToString(rs.Fields["携帯番号"].Value);
                k_mail.Text = Convert.ToString(rs.Fields["メールアドレス"].Value);
                // The stored gender code is formatted by clfun.数字表示 and matched against the code
                // at the end of each combo item.
                リストボックス表示選択処理(seibetu, clfun.数字表示(rs.Fields["性別"].Value));
                // Stored dates are turned back into display text with clfun.datestoh, using mode
                // 99.
                tanjyoubi.Text = clfun.datestoh(clfun.Val(rs.Fields["誕生日"].Value), 99);
                nyuusyabi.Text = clfun.datestoh(clfun.Val(rs.Fields["入社日"].Value), 99);
                // The order matters. Selecting gl1 refills gl2 through グループコンボボックス変更処理, so gl2 can
                // only be matched after gl1, and gl3 only after gl2.
                リストボックス表示選択処理(gl1, clfun.数字表示(rs.Fields["第１グループ"].Value));
                リストボックス表示選択処理(gl2, clfun.数字表示(rs.Fields["第２グループ"].Value));
                リストボックス表示選択処理(gl3, clfun.数字表示(rs.Fields["第３グループ"].Value));
            }
            rs.Close();
            cn.Close();
            cd.Focus();
            // In quick mode, this records the loaded number in KenMasterFlag.
            簡易登録番号取得();
        }
        //==============================================================
        //マスターコピー
        private void マスターコピー処理()
        {
            //社員情報が表示されていなければリターン
            if (Convert.ToString(cd.Text) == "" || Convert.ToString(sysno.Text) == "")
            {
                // Nothing happens unless a saved record (number and system number) is on screen.
                return;
            }
            DialogResult ret_yn = MessageBox.Show("この社員情報をコピーして新規で社員を作成しますか\r\r【はい】：内容コピー\r【いいえ】：コピーしない", "内容コピー", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (ret_yn == DialogResult.No)
            {
                return;
            }
            //処理設定
            cd.Text = "";
            // Clearing the number, its Tag, the system number and the barcode makes the next save
            // treat the data as a new record, with a fresh system number and barcode. All other
            // fields are kept as the template.
            cd.Tag = "";
            sysno.Text = "";
            barcd.Text = "";
            lab_msg.Text = "内容情報コピー完了";
            cd.Focus();
        }
        //==============================================================
        //マスター番号変更フォーム表示
        private void マスター番号変更フォーム表示()
        {
            //変更番号
            if (Convert.ToString(cd.Text).Trim() == "")
            {
                MessageBox.Show("社員番号を変更したい社員を呼び出してください。\r\r右の「リスト表示」ボタンを押してから、該当社員をクリックしてください");
                return;
            }
            // The old number is taken from the current text of cd, not from cd.Tag.
            lab_cdcg_bf.Text = Convert.ToString(cd.Text);
            tb_cdcg_af.Text = "";
            // The panel is moved over the form and shown; the 閉じる button hides it again through
            // マスター番号変更処理.
            pl_cdchange.Location = new Point(376, 74);
            pl_cdchange.Visible = true;
            tb_cdcg_af.Focus();
        }
        //==============================================================
        //マスター番号変更処理
        private void マスター番号変更処理(object sender, EventArgs e)
        {
            //終了
            if (Convert.ToString(((Button)sender).Name) == "bt_cdcange_can")
            {
                pl_cdchange.Visible = false;
                return;
            }
            //ワーク
            string bf_no = Convert.ToString(lab_cdcg_bf.Text).Trim();
            // The new number is trimmed and upper-cased, as マスター登録 does, and its sort number is
            // derived the same way.
            string af_no = Convert.ToString(tb_cdcg_af.Text).Trim().ToUpper();
            string af_sortno = ReceiveFileHelper.ソート番号作成(af_no);
            //変更不能
            if (af_no == "")
            {
                MessageBox.Show("「　変更後番号　」を入力してください", "変更後番号未入力エラー");
                return;
            }
            //同番チェック
            //とりあえず取得
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            string dbCs = (clfun.f_dbpro("uridata"));                                                       //2019/08/09 DB新設対応
            cn.Open(dbCs, "", "", 0);
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // If the new number already exists, the change is refused before any table is touched.
            パラメータ抽出(rs, cn, "select * from syain where 社員番号=?", af_no);
            int wk_int = 0;
            if (!rs.EOF)
            {
                wk_int = 1;
            }
            rs.Close();
            cn.Close();
            if (wk_int == 1)
            {
                MessageBox.Show("この番号は既に存在します。他の番号を入力してください", "番号重複エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lab_cdcg_msg.Text = "只今処理中です。ボタン等には触らないでください";
            // Lets the busy message repaint before the updates run.
            Application.DoEvents();
            cn.Open(dbCs, "", "", 0);
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            string wk_inst;
            string wk_wh;
            //マスター
            wk_inst = "Update syain set 社員番号=?,ソート番号=?";
            wk_wh = " where 社員番号=?";
            wk_inst = wk_inst + wk_wh;
            // The parameters follow the placeholder order: new number, new sort number, then the
            // old number in the WHERE clause.
            パラメータ実行(cn, wk_inst, af_no, af_sortno, bf_no);
            //客先マスターに使用している社員番号
            wk_inst = "Update kokyaku set 担当社員=?";
            wk_wh = " where 担当社員=?";
            wk_inst = wk_inst + wk_wh;
            パラメータ実行(cn, wk_inst, af_no, bf_no);
            //仕入先マスターに使用している社員番号
            wk_inst = "Update siiresaki set 担当社員=?";
            wk_wh = " where 担当社員=?";
            wk_inst = wk_inst + wk_wh;
            パラメータ実行(cn, wk_inst, af_no, bf_no);
            //売上明細の社員番号
            wk_inst = "update urimei set 社員番号=?";
            // In urimei, only データー区分 1, 2, 11 and 12 rows are renamed; rows of other kinds keep
            // the old number.
            wk_wh = " where (データー区分=1 or データー区分=2 or データー区分=11 or データー区分=12  ) and 社員番号=?";
            wk_inst = wk_inst + wk_wh;
            パラメータ実行(cn, wk_inst, af_no, bf_no);
            //発注明細の社員番号
            wk_inst = "update hamimei set 社員番号=?";
            // In hamimei, データー区分 4, 5 and 14 are renamed.
            wk_wh = " where (データー区分=4 or データー区分=5 or データー区分=14) and 社員番号=?";
            wk_inst = wk_inst + wk_wh;
            パラメータ実行(cn, wk_inst, af_no, bf_no);
            //在庫伝票の社員番号
            wk_inst = "update zaimei set 社員番号=?";
            // In zaimei, every row with the old number is renamed, whatever its データー区分.
            wk_wh = " where 社員番号=?";
            wk_inst = wk_inst + wk_wh;
            パラメータ実行(cn, wk_inst, af_no, bf_no);
            //関連場所修正
            cd.Text = af_no;
            // The Tag is moved to the new number too, so a following save is not blocked by the
            // edited-number check.
            cd.Tag = af_no;
            sortno.Text = af_sortno;
            //表の番号を変える
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                if (Convert.ToString(hyou[0, i].Value) == bf_no)
                {
                    hyou[0, i].Value = af_no;
                }
            }
            lab_cdcg_msg.Text = "変更処理が終わりました";
        }
        //==============================================================
        //┏画面クリア処理
        //
        //  機能介説：
        //　引数：なし
        //　戻り値：なし
        //
        private void 画面クリア処理()
        {
            //画面クリア
            sysno.Text = "";
            barcd.Text = "";
            sortno.Text = "";
            cd.Text = "";
            // An empty Tag marks the screen as holding a new record.
            cd.Tag = "";
            name.Text = "";
            kana.Text = "";
            k_yubin.Text = "";
            k_kenmei.Text = "";
            k_add1.Text = "";
            k_add2.Text = "";
            k_tel.Text = "";
            k_fax.Text = "";
            k_keitaitel.Text = "";
            k_mail.Text = "";
            seibetu.SelectedIndex = -1;
            tanjyoubi.Text = "";
            nyuusyabi.Text = "";
            // gl1 keeps its items and only loses its selection. gl2 and gl3 lose their items
            // entirely, because their contents depend on the gl1 and gl2 choice and are reloaded
            // by グループコンボボックス変更処理.
            gl1.SelectedIndex = -1;
            gl2.Items.Clear();
            gl3.Items.Clear();
            sysno.Text = "";
            sortno.Text = "";
        }

        //=========================================================
        //リストボックス表示選択
        private void リストボックス表示選択処理(object sender, string get_atai)
        {
            int wk_flg = 0;
            // The code is compared from index 99 for the 100-wide combos. For the group combos it
            // is compared from index 39, with the wanted value zero-padded to two digits: "5"
            // becomes "05", and an item padded to 40 with "05" appended gives " 05", which trims
            // to "05".
            int wk_len = 99;
            if (Convert.ToString(((ComboBox)sender).Name) == "gl1" || Convert.ToString(((ComboBox)sender).Name) == "gl2" || Convert.ToString(((ComboBox)sender).Name) == "gl3")
            {
                wk_len = 39;
                get_atai = get_atai.PadLeft(2, '0');
            }
            for (int i = 0; i <= ((ComboBox)sender).Items.Count - 1; i++)
            {
                if (Convert.ToString(((ComboBox)sender).Items[i]).Substring(wk_len).Trim() == get_atai)
                {
                    ((ComboBox)sender).SelectedIndex = i;
                    wk_flg = 1;
                    if (Convert.ToString(((ComboBox)sender).Name) == "gl1" || Convert.ToString(((ComboBox)sender).Name) == "gl2" || Convert.ToString(((ComboBox)sender).Name) == "gl3")
                    {
                        // After a group match, the next-level combo is refilled as if the user had
                        // chosen the item; nothing is refilled when no item matches.
                        グループコンボボックス変更処理(sender, System.EventArgs.Empty);
                    }
                    break;
                }
            }
            // With no match, the combo is left with nothing selected.
            if (wk_flg == 0)
            {
                ((ComboBox)sender).SelectedIndex = -1;
            }
        }

        //┏グループコンボボックス変更処理
        //
        //	機能説明　：　グループコンボボックスのインデックスを変更する時の事後処理
        //
        //	引　数　　：　なし
        //	戻り値　　：　なし
        //
        private void グループコンボボックス変更処理(object sender, EventArgs e)

        {
            int wk1 = 0;
            // Group type 4 is the same 区分 used for the first-level query in 画面初期設定.
            int wk2 = 4;
            int wk_gl1 = 0;
            int wk_gl2 = 0;
            if (gl1.SelectedIndex != -1)
            {
                // The selected codes are read from index 40 of the item text, where the two-digit
                // code was appended.
                wk_gl1 = Convert.ToInt16(clfun.数字表示(Convert.ToString(gl1.SelectedItem).Substring(40)));
            }
            if (gl2.SelectedIndex != -1)
            {
                wk_gl2 = Convert.ToInt16(clfun.数字表示(Convert.ToString(gl2.SelectedItem).Substring(40)));
            }
            if (gl3.SelectedIndex != -1)
            {
                Convert.ToInt16(clfun.数字表示(Convert.ToString(gl3.SelectedItem).Substring(40)));
            }
            int len_s = Convert.ToString(((ComboBox)sender).Name).Length;
            // The level is the last character of the combo's name: "gl2" gives 2.
            wk1 = Convert.ToInt16(Convert.ToString(((ComboBox)sender).Name).Substring(len_s - 1, 1));
            // gl3 has no lower level, so changing it needs no query.
            if (wk1 == 3)
            {
                return;
            }
            //DB
            ADODB.Connection cn = new ADODB.Connection();
            cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.Recordset();
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            string wk_sentaku = "";

            switch (wk1)
            {
                case 1:
                    // Choosing a gl1 item loads the second-level groups under that GL1 (GL2
                    // nonzero, GL3 zero). The codes are integers, written straight into the SQL.
                    wk_sentaku = "select * from gl where 区分=" + Convert.ToString(wk2) + " and GL1 =" + Convert.ToString(wk_gl1) + " and GL2<>0 and GL3=0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
                case 2:
                    // Choosing a gl2 item loads the third-level groups under the chosen GL1 and
                    // GL2 pair.
                    wk_sentaku = "select * from gl where 区分=" + Convert.ToString(wk2) + " and GL1 =" + Convert.ToString(wk_gl1) + " and GL2=" + Convert.ToString(wk_gl2) + " and GL3<>0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
            }
            rs.Open(wk_sentaku, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            // A new gl1 choice invalidates both lower combos; a new gl2 choice invalidates only
            // gl3.
            switch (((ComboBox)sender).Name)
            {
                case "gl1":
                    gl2.Items.Clear();
                    gl3.Items.Clear();
                    gl2.SelectedIndex = -1;
                    gl3.SelectedIndex = -1;
                    break;
                case "gl2":
                    gl3.Items.Clear();
                    break;
            }
            string wk_mei = "";
            string wk_gl2str = "";
            string wk_gl3str = "";
            if (((ComboBox)sender).Name == "gl1")
            {
                // The blank entry in a lower combo carries code 0 at index 40, so "no group" stays
                // selectable there.
                gl2.Items.Add("".PadRight(40, ' ') + "0");
            }
            if (((ComboBox)sender).Name == "gl2")
            {
                gl3.Items.Add("".PadRight(40, ' ') + "0");
            }
            while (!rs.EOF)
            {
                wk_mei = Convert.ToString(rs.Fields["名称"].Value);
                wk_gl2str = Convert.ToString(rs.Fields["GL2"].Value);
                wk_gl3str = Convert.ToString(rs.Fields["GL3"].Value);
                switch (((ComboBox)sender).Name)
                {
                    case "gl1":			//gl1
                        //gl2にデータセット
                        gl2.Items.Add((wk_mei ?? "").PadRight(40, ' ') + Convert.ToString(wk_gl2str).PadLeft(2, '0'));
                        gl2.SelectedIndex = -1;
                        break;
                    case "gl2":			//gl2
                        //gl3にデータセット
                        gl3.Items.Add((wk_mei ?? "").PadRight(40, ' ') + Convert.ToString(wk_gl3str).PadLeft(2, '0'));
                        gl3.SelectedIndex = -1;
                        break;
                }
                rs.MoveNext();
            }
            rs.Close();
            cn.Close();
        }


        //====================================================================
        //郵便電話KeyPress
        private void 郵便電話KeyPress(object sender, KeyPressEventArgs e)
        {
            // clfun.郵便電話番号入力press returns 0 for a character that is not allowed, and marking the
            // event handled drops that keystroke.
            if (clfun.郵便電話番号入力press(e.KeyChar) == 0)
            {
                e.Handled = true;
            }
        }
        //郵便_Leave
        private void 郵便_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = clfun.郵便番号leave(Convert.ToString(((TextBox)sender).Text));
        }
        private void 数字のみ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The checker receives the current text and the selection as well as the key, so it
            // can judge the character in context; 0 rejects it.
            if (clfun.キー判定(e.KeyChar, 0, 0,
                ((TextBox)sender).Text, ((TextBox)sender).SelectionStart, ((TextBox)sender).SelectionLength) == 0)
            {
                e.Handled = true;
            }
        }

        //リスト表クリック
        private void リスト表_Click(object sender, EventArgs e)
        {
            // Loads the record whose number is in column 0 of the clicked row. A blank or "   －－－"
            // row finds nothing and leaves the screen cleared.
            マスター呼出(Convert.ToString(hyou[0, hyou.CurrentCell.RowIndex].Value));
        }

        //日付_Enter
        private void 日付_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = clfun.dateget(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ);
        }

        //日付_Leave
        private void 日付_Leave(object sender, EventArgs e)
        {
            // Only screens numbered 102 or 201 treat a box named ymd2 with mode 0. Neither date
            // box on this form has that name, so both take the mode 1 call below.
            if (clfun.g_kihon.gamenno == 102 || clfun.g_kihon.gamenno == 201)
            {
                if (((TextBox)sender).Name == "ymd2")
                {
                    ((TextBox)sender).Text = clfun.dateent(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ, 0);
                    return;
                }
            }
            ((TextBox)sender).Text = clfun.dateent(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ, 1);
        }
        //日付_KeyPress
        private void 日付_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes rejected by clfun.文字入力制御 with these settings are dropped from the date
            // fields.
            if (clfun.文字入力制御(e.KeyChar, 1, 0, 1) == 0)
            {
                e.Handled = true;
            }
        }
        //┏カーソル移動
        //
        //	機能説明　：　各カーソル移動処理
        //
        //	引　数　　：　sender(Object)　
        //                e(KeyEventArgs)
        //	戻り値　　：　なし
        //
        private void カーソル移動処理(object sender, KeyEventArgs e)
        {
            //番号複写
            if (sender.GetType().Name == "TextBox" && Convert.ToString(((TextBox)sender).Name) == "cd")
            {
                // In the number field, F3 and F4 fill it from clfun.マスタ番号取得 with mode 0 or 1 and
                // return before any other handling.
                if (e.KeyCode == Keys.F3)
                {
                    cd.Text = clfun.マスタ番号取得("syain", 0);
                    return;
                }
                if (e.KeyCode == Keys.F4)
                {
                    cd.Text = clfun.マスタ番号取得("syain", 1);
                    return;
                }
            }
            //操作説明文クリア
            lab_msg.Text = "";                                                  //メッセージ
            // Enter moves to the next tab stop, wrapping from the last control back to the first.
            if (e.KeyCode == Keys.Return) this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        //┏リスト表示処理
        //
        //	機能介説：
        //	引　数　：
        //	戻り値　：
        //
        private void リスト表示処理()
        {
            // The grid is hidden while it is refilled, and DoEvents lets the "抽出中" message paint
            // first.
            hyou.Visible = false;
            lab_msg.Text = "抽出中";
            Application.DoEvents();
            // Resetting to one blank row means an empty result leaves a single blank row.
            // マスター一括変更_処理 treats that as "nothing listed".
            hyou.RowCount = 1;
            hyou[0, 0].Value = "";
            hyou[1, 0].Value = "";

            string wk_flg = "";
            string wk_wh = "";
            string wk_kan = "";
            // Values are added in the same order their "?" placeholders are appended to the WHERE
            // text, which the positional parameters require.
            List<string> wk_prm = new List<string>();

            wk_flg = Convert.ToString(cd.Text).Trim();
            if (wk_flg != "")
            {
                // The number must match exactly, while the text fields below match anywhere in the
                // column.
                wk_wh += wk_kan + "社員番号 = ?";
                wk_prm.Add(wk_flg);
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(sortno.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "ソート番号  like ?";
                // A value is wrapped in % on both sides. A name of "田" becomes "社員名 like ?" with
                // the value "%田%".
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(name.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "社員名  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(kana.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "フリガナ  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(k_yubin.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "郵便番号  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(k_kenmei.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "県名  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(k_add1.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "住所１  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(k_add2.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "住所２  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }

            wk_flg = Convert.ToString(k_tel.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "電話番号  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(k_fax.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "ＦＡＸ番号  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(k_keitaitel.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "携帯番号  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(k_mail.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "メールアドレス  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            if (seibetu.SelectedIndex > -1)
            {
                wk_flg = clfun.マスターリスト取得(seibetu.SelectedItem, 100);
                if (wk_flg != "")
                {
                    // The gender, date and group conditions are numeric and go straight into the
                    // SQL text instead of parameters. The blank gender item adds "性別 =2".
                    wk_wh += wk_kan + "性別  =" + wk_flg;
                    wk_kan = " and ";
                }
            }
            // A date field only adds a condition when its converted value is non-empty, and it is
            // matched exactly.
            wk_flg = clfun.datehtos(tanjyoubi.Text);
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "誕生日 =" + wk_flg;
                wk_kan = " and ";
            }
            wk_flg = clfun.datehtos(nyuusyabi.Text);
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "入社日 =" + wk_flg;
                wk_kan = " and ";
            }
            wk_flg = Convert.ToString(barcd.Text).Trim();
            if (wk_flg != "")
            {
                wk_wh += wk_kan + "バーコード番号  like ?";
                wk_prm.Add("%" + wk_flg + "%");
                wk_kan = " and ";
            }
            if (gl1.SelectedIndex > -1)
            {
                wk_flg = clfun.マスターリスト取得(gl1.SelectedItem, 40);
                if (wk_flg != "")
                {
                    wk_wh += wk_kan + "第１グループ =" + wk_flg;
                    wk_kan = " and ";
                }
            }
            if (gl2.SelectedIndex > -1)
            {
                wk_flg = clfun.マスターリスト取得(gl2.SelectedItem, 40);
                if (wk_flg != "")
                {
                    wk_wh += wk_kan + "第２グループ =" + wk_flg;
                    wk_kan = " and ";
                }
            }
            if (gl3.SelectedIndex > -1)
            {
                wk_flg = clfun.マスターリスト取得(gl3.SelectedItem, 40);
                if (wk_flg != "")
                {
                    wk_wh += wk_kan + "第３グループ =" + wk_flg;
                    wk_kan = " and ";
                }
            }
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            string wk_cs = Convert.ToString(clfun.f_dbpro("uridata"));
            cn.Open(wk_cs, "", "", 0);
            string wk_inst = "select * from syain";
            string wk_wh2 = " where " + wk_wh;
            // With no conditions at all, every employee is listed.
            if (wk_wh == "")
            {
                wk_wh2 = "";
            }
            string wk_order = " order by ソート番号 asc; ";

            string wk_sel = wk_inst + wk_wh2 + wk_order;
            // The client-side cursor makes RecordCount valid before reading, and that count sizes
            // the grid.
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            パラメータ抽出(rs, cn, wk_sel, wk_prm.ToArray());
            //表表示
            lab_msg.Text = clfun.数字表示(rs.RecordCount) + "件抽出";
            // レコード数分だけ表を拡張する
            if (rs.RecordCount > 0)
            {
                // With zero records, the grid keeps its one blank row.
                hyou.RowCount = rs.RecordCount;
            }

            int s_cnt = 0;
            int s_max = rs.RecordCount;
            while (!rs.EOF)
            {
                hyou[0, s_cnt].Value = Convert.ToString(rs.Fields["社員番号"].Value);
                hyou[1, s_cnt].Value = Convert.ToString(rs.Fields["社員名"].Value);
                s_cnt++;
                rs.MoveNext();
            }
            rs.Close();
            cn.Close();
            hyou.Visible = true;
            hyou.CurrentCell = hyou[0, 0];
            // When exactly one employee matches, it is loaded into the form at once.
            if (s_max == 1)
            {
                マスター呼出(Convert.ToString(hyou[0, 0].Value));
            }
        }
        //リスト再表示処理
        private void リスト再表示処理(string flg_syori, string get_cd, string get_name)
        {
            // Looks for the number in column 0. "tou" rewrites the name in that row, and any other
            // flag replaces the row with dashes. Only the first matching row changes.
            int wk_flg = 0;
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                if (Convert.ToString(hyou[0, i].Value) == get_cd)
                {
                    if (flg_syori == "tou")
                    {
                        hyou[0, i].Value = get_cd;
                        hyou[1, i].Value = get_name;
                    }
                    else
                    {
                        hyou[0, i].Value = "   －－－";
                        hyou[1, i].Value = "   －－－";
                    }
                    wk_flg = 1;
                    break;
                }
            }
            if (wk_flg == 0)
            {
                // A number not found in the list is inserted as a new top row, for either flag.
                // Saving a new number "A01" puts it first.
                hyou.Rows.Insert(0);
                hyou[0, 0].Value = get_cd;
                hyou[1, 0].Value = get_name;
            }
        }

        //┏ファイルイン・アウト

        private void file_in_Click(object sender, EventArgs e)
        {
            // Both file buttons share this handler. The mode string is "syain_in" only for the
            // read button and "syain_out" otherwise, and it is set before the import/export form
            // is created and shown without blocking this form.
            clfun.g_kihon.st_mst_gamen = "syain_out";
            if (Convert.ToString(((Button)sender).Name) == "file_in")
            { clfun.g_kihon.st_mst_gamen = "syain_in"; }
            mst_data_in_out frmdlg = new mst_data_in_out();
            frmdlg.Show();
        }
        //文字テキスト_Enter
        private void 文字テキスト_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionStart = 0;
            ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
        }
        private void 表のフォーカス消す_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Removes the focus rectangle from each row's painting, so only the selection colour
            // marks the current row.
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }
        private void 簡易登録表示処理(string get_name)
        {
            // Only a flag with the quick-registration prefix acts here. The text after the nine
            // prefix characters becomes the name to search.
            if (get_name.Substring(0, 9) != "%msteasy:")
            {
                return;
            }
            string wk_str = get_name.Substring(9);
            name.Text = wk_str;
            // Searches by that partial name; if exactly one employee matches, it is loaded
            // straight away.
            リスト表示処理();
            簡易登録番号取得();
        }

        private void 簡易登録番号取得()
        {
            // Outside quick mode the flag is left untouched. In quick mode it becomes the prefix
            // plus the trimmed number on screen, so it tracks the last loaded or saved record.
            if (clfun.KenMasterFlag.Length >= 9)
            {
                if (clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:")
                {
                    clfun.KenMasterFlag = "%msteasy:" + Convert.ToString(cd.Text).Trim();
                }
            }
        }
        /// <summary>
        /// Each help handler casts sender to the control type it is wired to and looks up that
        /// control's help text by name.
        /// </summary>
        private void キー操作表示_取得_テキストボックス(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name, ((TextBox)sender).Name);
        }
        private void キー操作表示_取得_コンボボックス(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name, ((ComboBox)sender).Name);
        }
        private void キー操作表示_取得_ボタン(object sender, EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name, ((Button)sender).Name);
        }
        private void キー操作表示_削除(object sender, EventArgs e)
        {
            lab_komento.Text = "";
        }
        //マスター一括変更
        private void button1_Click(object sender, EventArgs e)
        {
            マスター一括変更_処理();
        }

        //マスター一括変更処理
        private void マスター一括変更_処理()
        {
            // Nothing happens when the list is empty or holds only the blank first row left by a
            // search with no results.
            if (hyou.RowCount <= 0)
            {
                return;
            }
            if (Convert.ToString(hyou[1, 0].Value).Trim() == "" && Convert.ToString(hyou[0, 0].Value).Trim() == "")
            {
                return;
            }
            // The confirmation grid is reformatted first, which also resets it to one row.
            マスター一括変更_表書式設定();
            string wkst = "";
            // Each row holds the field name, the value to write and the value to show. Only 17
            // fields can contribute, so 100 rows is more than enough. The trailing spaces in the
            // field names are trimmed off before the names are used as recordset fields.
            string[,] wkar = new string[100, 3];
            int wkIn = 0;
            // Only non-empty inputs become changes. Number, sort number and system number are
            // never included, so they cannot be bulk-changed.
            wkst = Convert.ToString(name.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "社員名 ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(kana.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "フリガナ ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(k_yubin.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "郵便番号 ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(k_kenmei.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "県名 ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(k_add1.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "住所１ ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(k_add2.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "住所２ ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(k_tel.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "電話番号 ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(k_fax.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "ＦＡＸ番号 ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(k_keitaitel.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "携帯番号 ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(k_mail.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "メールアドレス ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            if (seibetu.SelectedIndex > -1)
            {
                wkst = clfun.マスターリスト取得(seibetu.SelectedItem, 100);
                if (wkst != "")
                {
                    wkar[wkIn, 0] = "性別 ";
                    wkar[wkIn, 1] = wkst;
                    // The gender is written as its code, while the shown text is the first 90
                    // characters of the item, trimmed, for example "男性".
                    wkar[wkIn, 2] = Convert.ToString(seibetu.SelectedItem).Substring(0, 90).Trim();
                    wkIn++;
                }
            }
            wkst = Convert.ToString(tanjyoubi.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "誕生日 ";
                // Dates are written in clfun.datehtos form while the typed text is shown.
                wkar[wkIn, 1] = clfun.datehtos(wkst);
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(nyuusyabi.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "入社日 ";
                wkar[wkIn, 1] = clfun.datehtos(wkst);
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            wkst = Convert.ToString(barcd.Text).Trim();
            if (wkst != "")
            {
                wkar[wkIn, 0] = "バーコード番号 ";
                wkar[wkIn, 1] = wkst;
                wkar[wkIn, 2] = wkst;
                wkIn++;
            }
            if (gl1.SelectedIndex > -1)
            {
                wkst = clfun.マスターリスト取得(gl1.SelectedItem, 40);
                if (wkst != "")
                {
                    wkar[wkIn, 0] = "第１グループ";
                    wkar[wkIn, 1] = wkst;
                    // A group is written as its two-digit code and shown as the first 38
                    // characters of the item, trimmed, which is the group name.
                    wkar[wkIn, 2] = Convert.ToString(gl1.SelectedItem).Substring(0, 38).Trim();
                    wkIn++;
                }
            }
            if (gl2.SelectedIndex > -1)
            {
                wkst = clfun.マスターリスト取得(gl2.SelectedItem, 40);
                if (wkst != "")
                {
                    wkar[wkIn, 0] = "第２グループ";
                    wkar[wkIn, 1] = wkst;
                    wkar[wkIn, 2] = Convert.ToString(gl2.SelectedItem).Substring(0, 38).Trim();
                    wkIn++;
                }
            }
            if (gl3.SelectedIndex > -1)
            {
                wkst = clfun.マスターリスト取得(gl3.SelectedItem, 40);
                if (wkst != "")
                {
                    wkar[wkIn, 0] = "第３グループ";
                    wkar[wkIn, 1] = wkst;
                    wkar[wkIn, 2] = Convert.ToString(gl3.SelectedItem).Substring(0, 38).Trim();
                    wkIn++;
                }
            }
            // If no field is filled in, there is nothing to apply and the panel is not shown.
            if (wkIn == 0)
            {
                MessageBox.Show("項目の一括変更内容がありません。\r\r一括で変更登録したい項目を入力・選択してもう一度処理してください。");
                return;
            }
            // The grid gets one row per change. Column 1 shows the value and the hidden column 2
            // keeps what will be written.
            hyou_ikatu.RowCount = wkIn;
            for (int i = 0; i < wkIn; i++)
            {
                hyou_ikatu[0, i].Value = wkar[i, 0];
                hyou_ikatu[1, i].Value = wkar[i, 2];
                hyou_ikatu[2, i].Value = wkar[i, 1];
            }
            // Showing the panel only asks for confirmation; nothing is written until the 実行 button
            // runs マスター一括変更_Click.
            pl_ixtukatu.Location = new Point(339, 153);
            pl_ixtukatu.Visible = true;

        }
        //マスター一括変更_表書式設定
        private void マスター一括変更_表書式設定()
        {
            // 表示前の処理
            hyou_ikatu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou_ikatu.ColumnHeadersHeight = 20;
            hyou_ikatu.RowTemplate.Height = 25;
            hyou_ikatu.AllowUserToResizeColumns = false;
            hyou_ikatu.AllowUserToResizeRows = false;
            hyou_ikatu.ReadOnly = true;
            hyou_ikatu.AllowUserToAddRows = false;   // Mono は新規行に入れた値を保たない
            // その他書式設定
            hyou_ikatu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; // ヘッダの高さ変更不可
            // 行選択時の色
            hyou_ikatu.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou_ikatu.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou_ikatu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;       // セルを選択した時に行全て選択させる
            // The third column holds the value to be written and is hidden below, so the user sees
            // only field and display value.
            hyou_ikatu.ColumnCount = 3;
            hyou_ikatu.RowCount = 1;
            hyou_ikatu.ScrollBars = ScrollBars.Vertical;                           // 縦スクロールバーだけ表示
            hyou_ikatu.RowHeadersVisible = false;                                   // 最左列の行ヘッダを不可視に。
            hyou_ikatu.Columns[0].Width = 150;
            hyou_ikatu.Columns[1].Width = 233;
            hyou_ikatu.Columns[2].Visible = false;

            hyou_ikatu.Columns[0].HeaderText = "変更項目";
            hyou_ikatu.Columns[1].HeaderText = "変更内容";
            hyou_ikatu.Columns[2].HeaderText = "更新内容";
            // The blank first row makes hyou_ikatu[0, 0] valid for the CurrentCell assignment
            // below.
            hyou_ikatu[0, 0].Value = "";
            hyou_ikatu[1, 0].Value = "";
            hyou_ikatu[2, 0].Value = "";
            hyou_ikatu.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou_ikatu.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // すべての列で行わせる場合
            foreach (DataGridViewColumn column in hyou_ikatu.Columns)
            {
                // 並び替え不可
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Aligmentプロパティを指定して、セル内の表示位置を変更できます
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;   //列見出しのテキストを配置
            }
            // 表示位置を左上に
            hyou_ikatu.CurrentCell = hyou_ikatu[0, 0];
            hyou_ikatu.FirstDisplayedScrollingColumnIndex = 0;

        }
        //マスター一括変更_click
        private void マスター一括変更_Click(object sender, EventArgs e)
        {
            // Both panel buttons share this handler; 中止 just hides the panel.
            if (Convert.ToString(((Button)sender).Name) == "bt_ika_no")
            {
                pl_ixtukatu.Visible = false;
                return;
            }
            string wk_tb = "syain";                         //テーブル名
            string wk_ken = "社員番号";                   //検索用
            // The index of the last change row, so the inner loop covers every change.
            int hy_max = Convert.ToInt32(hyou_ikatu.RowCount - 1);
            //とりあえず取得
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);
            string wk_filter;
            rs.CursorLocation = CursorLocationEnum.adUseClient;
            // The whole syain table is opened once with a client cursor. Each listed number is
            // then found by filtering, instead of issuing a query per employee.
            rs.Open(wk_tb, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            if (!rs.EOF)
            {
                string wkty = "";
                string wkkm = "";
                string wkau = "";
                string wkkn = "";
                // Goes over every row of the search list. Blank rows are skipped, and dash rows
                // left by deletions match no record.
                for (int i = 0; i <= hyou.RowCount - 1; i++)
                {
                    lab_msg_ikatu.Text = "只今処理中。操作しないでください。(" + Convert.ToString(i) + ")";
                    // DoEvents lets the progress counter repaint between employees.
                    Application.DoEvents();
                    //とりあえず検索コード
                    wkkn = Convert.ToString(hyou[0, i].Value).Trim();
                    if (wkkn != "")
                    {
                        // The old filter is cleared and the cursor moved to the first row before
                        // the next number's filter is applied.
                        rs.Filter = "";
                        rs.MoveFirst();
                        // The number is quoted into the filter text: 社員番号='A01'.
                        wk_filter = wk_ken + "='" + wkkn + "'";
                        rs.Filter = wk_filter;
                        //データーがあれば
                        if (!rs.EOF)
                        {
                            for (int j = 0; j <= hy_max; j++)
                            {
                                //項目名
                                wkkm = Convert.ToString(hyou_ikatu[0, j].Value).Trim();
                                //置換文字
                                wkau = Convert.ToString(hyou_ikatu[2, j].Value);
                                //型式
                                wkty = Convert.ToString(rs.Fields[wkkm].Type);
                                //型式により代入方法を変える
                                switch (wkty)
                                {
                                    // Byte and small-integer fields take Int16, integer fields
                                    // Int64, doubles Double, and every other type the text as is.
                                    // A gender value "1" becomes Int16 1, and text that cannot be
                                    // converted throws here.
                                    case "adUnsignedTinyInt":        //数字 _xB
                                    case "adSmallInt":        //数字 _2B
                                        rs.Fields[wkkm].Value = Convert.ToInt16(wkau);
                                        break;
                                    case "adInteger":        //数字 _4B
                                        rs.Fields[wkkm].Value = Convert.ToInt64(wkau);
                                        break;
                                    case "adDouble":        //数字 _8B
                                        rs.Fields[wkkm].Value = Convert.ToDouble(wkau);
                                        break;
                                    case "adVarWChar":      //文字
                                    default:
                                        rs.Fields[wkkm].Value = Convert.ToString(wkau);
                                        break;
                                }
                            }
                            // Each matched employee's changes are committed one row at a time,
                            // with the key field and its current value passed.
                            rs.Update(wk_ken, rs.Fields[wk_ken].Value);
                        }
                    }
                }
            }
            rs.Close();
            cn.Close();
            // The panel closes and the completion message appears once every listed row has been
            // processed.
            pl_ixtukatu.Visible = false;
            MessageBox.Show("一括変更の処理が終わりました。", "一括変更終了");
        }

        private void bt_bar_Click(object sender, EventArgs e)
        {
            // Opens the barcode printing form modally, so this form waits until it closes.
            bar_print frmdlg = new bar_print();
            frmdlg.ShowDialog();
        }

        private void bt_bar_reset_Click(object sender, EventArgs e)
        {
            // Opens the barcode settings form modally.
            bar_reset frmdlg = new bar_reset();
            frmdlg.ShowDialog();

        }

        private void チェックデジット追加_Click(object sender, EventArgs e)
        {
            // The barcode text goes through clfun.IsGetString first, and the check-digit step only
            // accepts a result of exactly 12 characters.
            string wkby = clfun.IsGetString(barcd.Text);
            if ((wkby).Length != 12)
            {
                MessageBox.Show("バーコード番号欄に12桁の数字を入力してください", "バーコードエラー");
                return;
            }
            else if (clfun.Val(wkby) == "0")
            {
                MessageBox.Show("12桁の数字を入力してください。文字は使用できません。全て0も使用できません。", "バーコードエラー");
                return;
            }
            // The 12-digit code is replaced by the helper's result, the same helper マスター登録 uses
            // for generated barcodes.
            barcd.Text = clfun.バーコード番号作成(wkby);
            MessageBox.Show("チェックデジットが追加されました。", "チェックデジット追加完了");
        }
    }
}
